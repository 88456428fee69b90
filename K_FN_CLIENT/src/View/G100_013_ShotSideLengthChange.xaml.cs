/*
 * Shows a modeless window, owned by the shot setting window, for editing a shot's MENSEKI and the
 * HEN_NAGASA of each side in a grid, and for saving those edits to the server. Execute builds the
 * window with three data sets. The first is a deep-copied working set bound to the controls. The
 * second is a deep-copied pre-edit snapshot used to detect edits and to reset them. The third is
 * the taihi set, used to set HENKO_FLG and to decide what gets written. processingCorrection
 * recomputes SHUCHO and the change flags from the working rows, and it runs before every
 * comparison or hand-off. A confirmed close validates, writes through writeShotInf, and reports
 * the result through henchoChangingAction, while windowClosingAction runs on every close.
 */
using System;
using System.Windows;
using System.Threading.Tasks;
using IG_CLIENT_CUSTOM;
using Infragistics.Windows.Controls;
using K_FN_CLIENT.Properties;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using SOLRADOR;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using PRINELIX.Utility;
using BRATEFEN.Utility;
using ZENRARIA.Utility;
using System.Windows.Media;
using System.Linq;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.DataPresenter;
using System.Collections.Generic;
using System.ComponentModel;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G100_013_ShotSideLengthChange.xaml の相互作用ロジック
    /// </summary>
    public partial class G100_013_ShotSideLengthChange : KXamRibbonWindow
    {
        #region プロパティ
        /// <summary>
        /// 照射延長線作図指示設定画面
        /// </summary>
        private G100_012_ShotSetting shotSetting { get; set; }

        /// <summary>
        /// 変更時に行うアクション
        /// </summary>
        private Action<UdtShotInf, List<UdtShotZahyoInf>> henchoChangingAction { get; set; }

        /// <summary>
        /// 画面を閉じる際に行うアクション
        /// </summary>
        private Action windowClosingAction { get; set; }

        /// <summary>
        /// 照射設定テーブルの面積情報
        /// </summary>
        private UdtShotInf shotSettingMensekiInf { get; set; }

        /// <summary>
        /// 照射設定テーブルの変長情報
        /// </summary>
        private IEnumerable<UdtShotZahyoInf> shotSettingHenchoInf { get; set; }

        /// <summary>
        /// 編集前の面積情報
        /// </summary>
        private UdtShotInf beforeEditShotMenseki { get; set; }

        /// <summary>
        /// 編集前の変長情報
        /// </summary>
        private IEnumerable<UdtShotZahyoInf> beforeEditShotHencho { get; set; }

        /// <summary>
        /// 対比用の面積情報
        /// </summary>
        private UdtShotInf taihiShotMenseki { get; set; }

        /// <summary>
        /// 対比用の変長情報
        /// </summary>
        private IEnumerable<UdtShotZahyoInf> taihiShotHencho { get; set; }
        #endregion

        /// <summary>
        /// 閉じても良いか
        /// </summary>
        private bool canClosing { get; set; }

        #region コンストラクタ
        /// <summary>
        /// 照射変長変更画面を表示する
        /// </summary>
        public static G100_013_ShotSideLengthChange Execute(G100_012_ShotSetting shotSetting, Action<UdtShotInf, List<UdtShotZahyoInf>> henchoChangedAction
            , Action windowClosedAction
            , UdtShotInf shotSeteiMenseki, IEnumerable<UdtShotZahyoInf> shotSeteiHencho, UdtShotInf taihiShotSeteiMenseki, IEnumerable<UdtShotZahyoInf> taihiShotSeteiHencho)
        {
            // The working set and the snapshot are each deep-copied separately, so grid edits
            // never reach the snapshot that init_Click restores from. The taihi arguments are
            // stored without DeepCopy.
            var window = new G100_013_ShotSideLengthChange()
            {
                shotSetting = shotSetting,
                henchoChangingAction = henchoChangedAction,
                windowClosingAction = windowClosedAction,
                // メソッド側の破壊を防ぐためにディープコピー
                shotSettingMensekiInf = CommonUtility.DeepCopy(shotSeteiMenseki),
                shotSettingHenchoInf = CommonUtility.DeepCopy(shotSeteiHencho),
                taihiShotMenseki = taihiShotSeteiMenseki,
                taihiShotHencho = taihiShotSeteiHencho,
                // 编辑前
                beforeEditShotMenseki = CommonUtility.DeepCopy(shotSeteiMenseki),
                beforeEditShotHencho = CommonUtility.DeepCopy(shotSeteiHencho)
            };

            // Setting Owner keeps this window tied to the shot setting window that opened it.
            window.Owner = shotSetting;
            // Show is modeless, so the method returns at once. The caller keeps the window and can
            // read the current edits through QuerySetting.
            window.Show();

            // Returned so the caller can reach QuerySetting while the window stays open.
            return window;
        }
        #endregion

        /// <summary>
        /// The constructor is private, so Execute is the only way to create the window with its
        /// data and callbacks filled in.
        /// </summary>
        private G100_013_ShotSideLengthChange()
        {
            this.InitializeComponent();
        }

        #region 画面初期化処理
        /// <summary>
        /// ウィンドウタイトルの設定FOR日本語改修
        /// </summary>
        public override void setWindowText()
        {
            // Title and captions come from the Display resources, so the text follows the display
            // language.
            this.Title = Display.WIN_G100_013;
            this.close.Content = Display.BTN_CLOSE;
            this.cancel.Content = Display.BTN_CANCEL;
            this.init.Content = Display.BTN_INITIALIZATION;
            this.areaLabel.Content = Display.TXT_MENSEKI;
            this.kigo.Label = Display.TXT_KIGO;
            this.henNagasa.Label = Display.TXT_HEN_NAGASA_M;
            this.comment.Text = Display.TXT_G100013_COMMENT;

            //参照モード対応
            SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }

        /// <summary>
        /// ウィンドウ読み込み時
        /// </summary>
        private void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // The controls bind to the working copies, not to the caller's objects, so grid edits
            // change only shotSettingMensekiInf and shotSettingHenchoInf until a save succeeds.
            this.menseki.DataContext = this.shotSettingMensekiInf;
            this.zahyoIchiran.DataSource = this.shotSettingHenchoInf;

            // The standard setting colour is the default. SafeRead returns a nullable value, and
            // when it has one, the configured non-enterable colour replaces the default.
            var nonEnterableColor = Settings.Default.SHIAGEHIROI_STANDARD_NON_ENTERABLE_CELL_COLOR;
            if (ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => Settings.Default.SHIAGEHIROI_NON_ENTERABLE_CELL_COLOR)) is var b && b.HasValue)
            {
                nonEnterableColor = b.Value;
            }

            // Stored under the resource key NonEnterableColor, so styles in the window can refer
            // to it by that key.
            this.Resources["NonEnterableColor"] = new SolidColorBrush(nonEnterableColor);

            // The editable-cell colour follows the same pattern: a default setting, replaced by
            // the configured value when SafeRead finds one.
            var enterableColor = Settings.Default.SHIAGEHIROI_CELLCOLOR_EDITABLE_DEFAULT;
            if (ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => Settings.Default.SHIAGEHIROI_CELLCOLOR_EDITABLE)) is var b2 && b2.HasValue)
            {
                enterableColor = b2.Value;
            }

            this.Resources["EnterableColor"] = new SolidColorBrush(enterableColor);


            // 設定済みフラグが落ちている場合のみ共通設定の取得
            if (!zahyoIchiran.SettingCompleted)
            {
                // The shared grid defaults are applied only when SettingCompleted is false, so
                // settings already applied are not reset.
                zahyoIchiran.SettingDefaultProperties();
            }

            // KXamDataGrid用　セル編集設定
            zahyoIchiran.CellClickEditable = true; // セルのクリックと同時に編集

            // セルとレコードの選択方法の設定
            zahyoIchiran.FieldLayoutSettings.SelectionTypeCell = SelectionType.Range;
            zahyoIchiran.FieldLayoutSettings.SelectionTypeRecord = SelectionType.Range;

            // Together with CellClickEditable, one click puts an editable cell straight into edit
            // mode.
            zahyoIchiran.FieldSettings.CellClickAction = CellClickAction.EnterEditModeIfAllowed; // クリック1回で編集モード
        }
        #endregion

        #region 座標一覧操作
        /// <summary>
        /// セルをクリックした時に行う
        /// </summary>
        private void zahyoIchiran_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Clicks from anything other than a CellValuePresenter are ignored, so only cell
            // clicks reach the grid's handler.
            if (!(sender is CellValuePresenter))
            {
                return;
            }

            // The grid's own handler does the click-to-edit work for cell clicks.
            zahyoIchiran.CellMouseLeftButtonDownHandler(sender, e);
        }

        /// <summary>
        /// セルに値設定時
        /// </summary>
        private void zahyoIchiran_CellChanged(object sender, CellChangedEventArgs e)
        {
            // Editor.Valueを使用して値を設定する
            // Cell.Valueはセルの編集が終了しないと、値が確定しないため注意
            e.Cell.Record.SetCellValue(e.Cell.Field, e.Editor.Value, true);
        }

        /// <summary>
        /// クリップボード操作エラー時
        /// </summary>
        private void xam_ClipboardOperationError(object sender, ClipboardOperationErrorEventArgs e)
        {
            // Clearing DisplayErrorMessage stops the grid from showing its own popup when a
            // clipboard paste or copy fails.
            e.DisplayErrorMessage = false;
        }
        #endregion


        #region 画面イベント
        /// <summary>
        /// Runs processingCorrection so SHUCHO and the HENKO_FLG values match the current edits. It
        /// then hands back the working objects themselves, not copies, and it always returns true.
        /// </summary>
        public bool QuerySetting(ref UdtShotInf shotInfArg, ref IEnumerable<UdtShotZahyoInf> shotZahyoInfArg)
        {
            this.processingCorrection();

            shotInfArg = this.shotSettingMensekiInf;
            shotZahyoInfArg = this.shotSettingHenchoInf;

            return true;
        }

        /// <summary>
        /// ウィンドウを閉じる時
        /// </summary>
        private void KXamRibbonWindow_Closing(object sender, CancelEventArgs e)
        {
            // 照射変長設定画面変更の反映(閉じる時の処理はここで実行する)
            this.windowClosingAction.Invoke();
        }

        /// <summary>
        /// 「閉じる」ボタンクリック直後
        /// </summary>
        private async void close_Click(object sender, RoutedEventArgs e)
        {
            this.canClosing = false;

            // If confirmChanged finds no edit against the snapshot, the window closes without a
            // prompt or a save. confirmChanged also runs processingCorrection as a side effect.
            if (!confirmChanged())
            {
                this.Close();
                return;
            }

            // Yes saves and closes. No closes without saving.
            var result = MessageBox.Show(this, Message.QG100_011, this.Title, MessageBoxButton.YesNo, MessageBoxImage.Question);
            if (result == MessageBoxResult.Yes)
            {
                // 辺の長さが0または未入力の場合は登録せずに警告する
                if (this.shotSettingHenchoInf.Any(henNagasa => henNagasa.HEN_NAGASA == 0 || !henNagasa.HEN_NAGASA.HasValue))
                {
                    // The check above blocks saving when any side's HEN_NAGASA is 0 or null. The
                    // warning leaves the window open so the user can fix the grid.
                    System.Windows.MessageBox.Show(this, Message.EG100_045, this.Title, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                    return;
                }

                // writeShotInf shows its own error message on failure, so returning here just
                // keeps the window open with the edits in place.
                this.canClosing = await this.writeShotInf();
                if (!this.canClosing)
                {
                    // 登録処理を行い、登録処理に失敗した時点で終了する
                    return;
                }

                // henchoChangingAction runs before Close. The caller therefore gets the saved
                // values before windowClosingAction runs from the Closing handler. The rows are
                // passed as a new List that holds the same row objects.
                this.henchoChangingAction.Invoke(this.shotSettingMensekiInf, this.shotSettingHenchoInf.ToList());
                this.Close();
            }
            else if (result == MessageBoxResult.No)
            {
                // No discards the edits, but windowClosingAction still runs through the Closing
                // handler.
                this.Close();
            }
        }

        /// <summary>
        /// 「中止」ボタンクリック後
        /// </summary>
        private void cancel_Click(object sender, RoutedEventArgs e)
        {
            // Unedited data closes at once. Otherwise the user must confirm discarding the edits.
            if (!confirmChanged())
            {
                this.Close();
                return;
            }

            // Yes discards and closes. No leaves the window open with the edits kept.
            var result = MessageBox.Show(this, Message.QG100_012, this.Title, MessageBoxButton.YesNo, MessageBoxImage.Question);
            if (result == MessageBoxResult.Yes)
            {
                this.Close();
            }
            else if (result == MessageBoxResult.No)
            {
                return;
            }
        }

        /// <summary>
        /// 「初期化」ボタンクリック後
        /// </summary>
        private void init_Click(object sender, RoutedEventArgs e)
        {
            // The reset asks for confirmation either way. QG100_013 is used when nothing has
            // changed and QG100_014 when there are edits, and answering No keeps the current
            // values.
            if (!confirmChanged())
            {
                var result = MessageBox.Show(this, Message.QG100_013, this.Title, MessageBoxButton.YesNo, MessageBoxImage.Question);
                if (result == MessageBoxResult.No)
                {
                    return;
                }
            }
            else
            {
                var result = MessageBox.Show(this, Message.QG100_014, this.Title, MessageBoxButton.YesNo, MessageBoxImage.Question);
                if (result == MessageBoxResult.No)
                {
                    return;
                }
            }

            // Values are copied field by field into the existing working objects instead of
            // replacing them. The menseki DataContext and the grid DataSource therefore keep
            // pointing at the same instances. This also overwrites the SHUCHO and HENKO_FLG values
            // that confirmChanged just recomputed.
            this.shotSettingMensekiInf.HENKO_FLG = this.beforeEditShotMenseki.HENKO_FLG;
            this.shotSettingMensekiInf.KARI_SHOT_NO = this.beforeEditShotMenseki.KARI_SHOT_NO;
            this.shotSettingMensekiInf.MENSEKI = this.beforeEditShotMenseki.MENSEKI;
            this.shotSettingMensekiInf.MOJI_SIZE = this.beforeEditShotMenseki.MOJI_SIZE;
            this.shotSettingMensekiInf.SHOT_NO = this.beforeEditShotMenseki.SHOT_NO;
            this.shotSettingMensekiInf.SHUCHO = this.beforeEditShotMenseki.SHUCHO;
            this.shotSettingMensekiInf.UPDATE_CD = this.beforeEditShotMenseki.UPDATE_CD;

            // The rows are matched by position. The loop assumes the working rows are in the same
            // order as the snapshot and have at least as many elements, otherwise ElementAt
            // throws.
            for (var count = 0; count < this.beforeEditShotHencho.Count(); count++)
            {
                this.shotSettingHenchoInf.ElementAt(count).CENTER_X_ZAHYO = this.beforeEditShotHencho.ElementAt(count).CENTER_X_ZAHYO;
                this.shotSettingHenchoInf.ElementAt(count).CENTER_Y_ZAHYO = this.beforeEditShotHencho.ElementAt(count).CENTER_Y_ZAHYO;
                this.shotSettingHenchoInf.ElementAt(count).EDA_NO = this.beforeEditShotHencho.ElementAt(count).EDA_NO;
                this.shotSettingHenchoInf.ElementAt(count).ENKO_FLG = this.beforeEditShotHencho.ElementAt(count).ENKO_FLG;
                this.shotSettingHenchoInf.ElementAt(count).HANKEI = this.beforeEditShotHencho.ElementAt(count).HANKEI;
                this.shotSettingHenchoInf.ElementAt(count).HEN_NAGASA = this.beforeEditShotHencho.ElementAt(count).HEN_NAGASA;
                this.shotSettingHenchoInf.ElementAt(count).HENKO_FLG = this.beforeEditShotHencho.ElementAt(count).HENKO_FLG;
                this.shotSettingHenchoInf.ElementAt(count).KARI_SHOT_NO = this.beforeEditShotHencho.ElementAt(count).KARI_SHOT_NO;
                this.shotSettingHenchoInf.ElementAt(count).SHIKAKU = this.beforeEditShotHencho.ElementAt(count).SHIKAKU;
                this.shotSettingHenchoInf.ElementAt(count).SHITEN_X_ZAHYO = this.beforeEditShotHencho.ElementAt(count).SHITEN_X_ZAHYO;
                this.shotSettingHenchoInf.ElementAt(count).SHITEN_Y_ZAHYO = this.beforeEditShotHencho.ElementAt(count).SHITEN_Y_ZAHYO;
                this.shotSettingHenchoInf.ElementAt(count).SHOT_HEN_KIGO = this.beforeEditShotHencho.ElementAt(count).SHOT_HEN_KIGO;
                this.shotSettingHenchoInf.ElementAt(count).SHOT_NO = this.beforeEditShotHencho.ElementAt(count).SHOT_NO;
                this.shotSettingHenchoInf.ElementAt(count).SHUKAKU = this.beforeEditShotHencho.ElementAt(count).SHUKAKU;
                this.shotSettingHenchoInf.ElementAt(count).SHUTEN_X_ZAHYO = this.beforeEditShotHencho.ElementAt(count).SHUTEN_X_ZAHYO;
                this.shotSettingHenchoInf.ElementAt(count).SHUTEN_Y_ZAHYO = this.beforeEditShotHencho.ElementAt(count).SHUTEN_Y_ZAHYO;
                this.shotSettingHenchoInf.ElementAt(count).UPDATE_CD = this.beforeEditShotHencho.ElementAt(count).UPDATE_CD;
            }
        }
        #endregion


        /// <summary>
        /// 面積の変更有無、周長、変長情報の編集有無を確認する
        /// </summary>
        private bool confirmChanged()
        {
            // processingCorrection runs first, so SHUCHO and the HENKO_FLG values are up to date
            // even when the method returns false.
            this.processingCorrection();

            // 面積の変更有無を変える
            if (this.shotSettingMensekiInf.MENSEKI != this.beforeEditShotMenseki.MENSEKI)
            {
                // Only MENSEKI is compared for the area record. SHUCHO is not compared here,
                // because it comes from the side lengths checked below.
                return true;
            }

            // 変長情報の変更有無
            for (var i = 0; i < this.shotSettingHenchoInf.Count(); i++)
            {
                // Rows are compared by position on HEN_NAGASA alone. For example, a side edited
                // from 3.0 to 3.5 returns true, and editing it back to 3.0 makes it count as
                // unchanged again.
                if (this.shotSettingHenchoInf.ElementAt(i).HEN_NAGASA != this.beforeEditShotHencho.ElementAt(i).HEN_NAGASA)
                {
                    return true;
                }
            }

            // False means MENSEKI and every HEN_NAGASA equal the pre-edit snapshot.
            return false;
        }


        #region 登録処理
        /// <summary>
        /// 入力値修正
        /// 照射図有無、面積変更有無、周長、変長情報をもとに
        /// </summary>
        private void processingCorrection()
        {
            #region 変長、周長
            {
                // The sum is a nullable decimal, so any row with a null HEN_NAGASA makes SHUCHO
                // null. For example, 2.5 + null + 4.0 gives null, not 6.5.
                decimal? henchoSum = 0;

                // The loop indexes taihiShotHencho with the same position, so the taihi rows must
                // be in the same order and at least as many, otherwise ElementAt throws.
                for (var i = 0; i < this.shotSettingHenchoInf.Count(); i++)
                {
                    henchoSum += (decimal?)this.shotSettingHenchoInf.ElementAt(i).HEN_NAGASA;

                    // A row's HENKO_FLG is only ever set to true here, never back to false. A row
                    // edited and then restored to its taihi length keeps the flag until init_Click
                    // copies the snapshot back.
                    if (this.shotSettingHenchoInf.ElementAt(i).HEN_NAGASA != this.taihiShotHencho.ElementAt(i).HEN_NAGASA)
                    {
                        this.shotSettingHenchoInf.ElementAt(i).HENKO_FLG = true;
                    }
                }

                // SHUCHO is overwritten on every call with the sum of the current side lengths.
                this.shotSettingMensekiInf.SHUCHO = henchoSum;
            }
            #endregion


            // MENSEKI is checked against taihi first. SHUCHO is only checked when MENSEKI matches,
            // and either difference sets the area record's HENKO_FLG.
            if (this.shotSettingMensekiInf.MENSEKI != this.taihiShotMenseki.MENSEKI)
            {
                this.shotSettingMensekiInf.HENKO_FLG = true;
            }
            else
            {
                // 変長情報の変更有無
                if (this.shotSettingMensekiInf.SHUCHO != this.taihiShotMenseki.SHUCHO)
                {
                    // A change in total side length flags the area record even when MENSEKI itself
                    // is unchanged. As above, this only sets the flag and never clears it.
                    this.shotSettingMensekiInf.HENKO_FLG = true;
                }
            }
        }

        /// <summary>
        /// 面積情報更新処理
        /// </summary>
        private async Task<bool> writeShotInf()
        {
            // 面積情報
            var shotInfList = new List<UdtShotInf>();

            // The area record is sent only when MENSEKI, HENKO_FLG or SHUCHO differs from taihi.
            // In that case a deep copy marked U is sent, so the working object's UPDATE_CD is not
            // changed.
            if (this.shotSettingMensekiInf.MENSEKI != this.taihiShotMenseki.MENSEKI ||
                    this.shotSettingMensekiInf.HENKO_FLG != this.taihiShotMenseki.HENKO_FLG ||
                    this.shotSettingMensekiInf.SHUCHO != this.taihiShotMenseki.SHUCHO)
            {
                var internalShotMenseki = CommonUtility.DeepCopy(this.shotSettingMensekiInf);
                internalShotMenseki.UPDATE_CD = "U";
                shotInfList.Add(internalShotMenseki);
            }


            // 照射変長情報
            var isChangedHenchoInf = false;

            // This starting list is replaced further down by the list of all working rows.
            var shotZahyoInfList = new List<UdtShotZahyoInf>();

            // 照射変長情報を検査し、有る時のみ計算処理を行う
            for (var count = 0; count < this.shotSettingHenchoInf.Count(); count++)
            {
                // Every field of the row is compared with the taihi row at the same position. A
                // difference in any field marks the side data as changed.
                if (this.shotSettingHenchoInf.ElementAt(count).CENTER_X_ZAHYO != this.taihiShotHencho.ElementAt(count).CENTER_X_ZAHYO
                    || this.shotSettingHenchoInf.ElementAt(count).CENTER_Y_ZAHYO != this.taihiShotHencho.ElementAt(count).CENTER_Y_ZAHYO
                    || this.shotSettingHenchoInf.ElementAt(count).EDA_NO != this.taihiShotHencho.ElementAt(count).EDA_NO
                    || this.shotSettingHenchoInf.ElementAt(count).ENKO_FLG != this.taihiShotHencho.ElementAt(count).ENKO_FLG
                    || this.shotSettingHenchoInf.ElementAt(count).HANKEI != this.taihiShotHencho.ElementAt(count).HANKEI
                    || this.shotSettingHenchoInf.ElementAt(count).HEN_NAGASA != this.taihiShotHencho.ElementAt(count).HEN_NAGASA
                    || this.shotSettingHenchoInf.ElementAt(count).HENKO_FLG != this.taihiShotHencho.ElementAt(count).HENKO_FLG
                    || this.shotSettingHenchoInf.ElementAt(count).KARI_SHOT_NO != this.taihiShotHencho.ElementAt(count).KARI_SHOT_NO
                    || this.shotSettingHenchoInf.ElementAt(count).SHIKAKU != this.taihiShotHencho.ElementAt(count).SHIKAKU
                    || this.shotSettingHenchoInf.ElementAt(count).SHITEN_X_ZAHYO != this.taihiShotHencho.ElementAt(count).SHITEN_X_ZAHYO
                    || this.shotSettingHenchoInf.ElementAt(count).SHITEN_Y_ZAHYO != this.taihiShotHencho.ElementAt(count).SHITEN_Y_ZAHYO
                    || this.shotSettingHenchoInf.ElementAt(count).SHOT_HEN_KIGO != this.taihiShotHencho.ElementAt(count).SHOT_HEN_KIGO
                    || this.shotSettingHenchoInf.ElementAt(count).SHOT_NO != this.taihiShotHencho.ElementAt(count).SHOT_NO
                    || this.shotSettingHenchoInf.ElementAt(count).SHUKAKU != this.taihiShotHencho.ElementAt(count).SHUKAKU
                    || this.shotSettingHenchoInf.ElementAt(count).SHUTEN_X_ZAHYO != this.taihiShotHencho.ElementAt(count).SHUTEN_X_ZAHYO
                    || this.shotSettingHenchoInf.ElementAt(count).SHUTEN_Y_ZAHYO != this.taihiShotHencho.ElementAt(count).SHUTEN_Y_ZAHYO
                    || this.shotSettingHenchoInf.ElementAt(count).UPDATE_CD != this.taihiShotHencho.ElementAt(count).UPDATE_CD)
                {
                    isChangedHenchoInf = true;
                }
            }

            // 登録処理
            shotZahyoInfList = this.shotSettingHenchoInf.Select(x => x).ToList();
            shotZahyoInfList.ForEach(hen => hen.UPDATE_CD = "I"); // 挿入とはいえ入れておかないとサーバーで弾かれる


            // When neither the area record nor any row differs from taihi, no request is made and
            // the save counts as successful.
            if (shotInfList.Count == 0 && !isChangedHenchoInf) // どちらも変更なし時は変更処理0で成功を返す
            {
                return true;
            }

            // Every side row is sent, whether or not it changed, together with the area record
            // when it was added above. The Shot list may be empty when only the side data changed.
            var wsData = new WsWriteShiageLandaniaShotData
            {
                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
                Shot = shotInfList, // 面積情報
                ShotCoordinates = shotZahyoInfList // 変長情報
            };

            // パラメータを渡し、WCF実行
            var httpClient = KHttpClient.Instance;
            // The request goes through the shared KHttpClient instance, and the method waits for
            // the response before checking the status.
            var response = await httpClient.SendAbsoluteRequestAsync("G100_ShiageLandania.svc/WriteShotData", wsData);

            // 処理結果 更新が失敗した場合
            var status = ServiceUtility.GetStatus(response);
            // Any status other than OK counts as a failed save.
            if (status.ToEnum<ServiceStatusConstant.G100_WRITE_SHOT_DATA>() != ServiceStatusConstant.G100_WRITE_SHOT_DATA.OK)
            {
                // The failure message is shown here, and false tells close_Click to keep the
                // window open.
                MessageBox.Show(this, Message.EG100_014, this.Title, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return false;
            }

            return true;
        }
        #endregion
    }
}
