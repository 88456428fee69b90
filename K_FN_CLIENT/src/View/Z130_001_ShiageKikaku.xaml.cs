/*
 * Shows a window with two Infragistics grids, gridShiage and gridKikaku, plus a paged group area
 * and a linkage toggle, opened from either of two menu windows. Each Execute overload fills the
 * caller-specific fields, applies the saved toggle state, sizes the window in preShow and then
 * calls Show, which raises OnSourceInitialized to position the window against hyojimotoWindow.
 * Column widths round-trip through user settings as comma-separated numbers: setFieldWidths parses
 * the reference-mode or append-mode string, falling back to defaults, and saveFieldWidths writes
 * the current widths back. The group area pages five items at a time, driven by shiageGrpPage and
 * switchPage.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using SOLREMEX.DataObject.DObject;
using Infragistics.Windows.DataPresenter;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.Properties;
using K_FN_CLIENT.Resource;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Constant;
using K_FN_CLIENT.Common;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// Z130_001_ShiageKikaku.xaml の相互作用ロジック
    /// </summary>
    public partial class Z130_001_ShiageKikaku : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReloadKamoku
    {
        #region Classes of member variable.

        // 仕上げ規格連動作成ウィンドウ内で使用する仕上名テーブル値を設定する変数.
        private ObservableCollection<UdtMstShiageNmInf> shiageNmList;
        // 仕上げ規格連動作成ウィンドウ内で使用する規格テーブル値を設定する変数.
        private ObservableCollection<UdtMstKikakuNmInf> kikakuNmList;

        #endregion　Classes of member variable.

        #region Constant fields.

        /// <summary>分割文字(カンマ)を表す定数</summary>
        private const char CHAR_COMMA = ',';

        #endregion Constant fields.
        
        #region Member variables.

        // ログインユーザー情報を設定する変数.
        DObjClientUserInfo userInfo;

        // 物件情報、FAX情報、階層レベル情報をDBから取得し設定する変数.
        private WsQueryBukenBase bukenBase;

        // 仕上げ規格・規格名称グループエリアのページ番号を設定する変数.
        private Int32 shiageGrpPage;

        // 仕上げ規格・規格名称グループエリアのページ最大値を設定する変数.
        private Int32 shiageGrpMaxPage;

        // 仕上げ規格・規格名称グループエリアののロード完了フラグ値を設定する変数.
        private bool isLoadedFlg;

        // 入力エリアチェック処理の実行中フラグ.
        private bool isInputCheckFlg;

        // データの列幅のデフォルト値
        private IList<FieldLength> defaultFieldWidthCollection_SHIAGE { get; set; }
        /// <summary>
        /// setFieldWidths rebuilds both default lists on every call from whichever default string
        /// matches the current mode, so they always reflect the last mode applied rather than a
        /// fixed value.
        /// </summary>
        private IList<FieldLength> defaultFieldWidthCollection_KIKAKU { get; set; }

        #endregion Member variables.

        #region " << Static Constructors >> "

        /// <summary>
        /// K_FN_CLIENT.View.Z130_001_ShiageKikaku のインスタンスの生成と初期化を行い、ウィンドウを返します
        /// </summary>
        /// <param name="processMenu">C010_001_ProcessMenu</param>
        /// <param name="shubetu">FnCommonConstant.MASTER_SHUBETSU</param>
        /// <param name="kamokuCdKbn">int?</param>
        /// <returns>Z130_001_ShiageKikaku</returns>
        public static Z130_001_ShiageKikaku Execute(
            C010_001_ProcessMenu processMenu,
            FnCommonConstant.MASTER_SHUBETSU shubetu,
            int? kamokuCdKbn)
        {
            // Every field is assigned before preShow and Show because Show creates the window
            // handle and raises SourceInitialized, whose handler reads hyojimotoWindow; setting it
            // afterwards would position the window against a null caller.
            Z130_001_ShiageKikaku work = new Z130_001_ShiageKikaku();

            // マスター種別値をセットする
            work.masterShubetu = shubetu;
            // 科目コード区分値をセットする
            if (kamokuCdKbn != null)
            {
                // When kamokuCdKbn is null, the field keeps whatever value it already holds rather
                // than being overwritten with null.
                work.kamokuCdKbn = kamokuCdKbn;
            }

            // メニューウィンドウのオブジェクトをセットする.
            work.c010 = processMenu;

            // 追加更新報知フラグに未報知状態(false)をセットする.
            work.addUpdateFlg = false;

            // 仕上げ規格連動ボタン状態初期設定
            work.shiageKikakuKanren.IsChecked = Settings.Default.SHIAGE_KIKAKU_KANRENZUKE_FLG;

            // 呼出し画面識別子(メニュー画面)をセット
            work.callerMemberNum = CALLER_MEMBER_NUM.SHORI_MENU;

            // 表示元画面をセットする.
            work.hyojimotoWindow = processMenu;

            // Size comes from the saved settings before Show, so the window opens at the last
            // stored dimensions instead of resizing visibly after appearing.
            work.preShow();

            //---------------------
            work.Show();
            //---------------------

            return work;
        }

        /// <summary>
        /// K_FN_CLIENT.View.Z130_001_ShiageKikaku のインスタンスの生成と初期化を行い、ウィンドウを返します
        /// </summary>
        /// <param name="bukenMenu">B010_001_BukenMenu</param>
        /// <param name="shubetu">FnCommonConstant.MASTER_SHUBETSU</param>
        /// <param name="kamokuCdKbn">int?</param>
        /// <returns>Z130_001_ShiageKikaku</returns>
        public static Z130_001_ShiageKikaku Execute(
            B010_001_BukenMenu bukenMenu,
            FnCommonConstant.MASTER_SHUBETSU shubetu,
            int? kamokuCdKbn)
        {
            // This overload differs from the menu overload only in storing b010 instead of c010
            // and recording BUKEN_SELECT_MENU as the caller id; keep the step order identical for
            // the same positioning reason.
            Z130_001_ShiageKikaku work = new Z130_001_ShiageKikaku();

            // マスター種別値をセットする
            work.masterShubetu = shubetu;
            // 科目コード区分値をセットする
            if (kamokuCdKbn != null)
            {
                work.kamokuCdKbn = kamokuCdKbn;
            }

            // メニューウィンドウのオブジェクトをセットする.
            work.b010 = bukenMenu;

            // 追加更新報知フラグに未報知状態(false)をセットする.
            work.addUpdateFlg = false;

            // 仕上げ規格連動ボタン状態初期設定
            work.shiageKikakuKanren.IsChecked = Settings.Default.SHIAGE_KIKAKU_KANRENZUKE_FLG;

            // 呼出し画面識別子(検索画面)をセット
            work.callerMemberNum = CALLER_MEMBER_NUM.BUKEN_SELECT_MENU;

            // 表示元画面をセットする.
            work.hyojimotoWindow = bukenMenu;

            work.preShow();

            //---------------------
            work.Show();
            //---------------------

            return work;
        }

        #endregion " << Static Constructors >> "

        #region  << Constructor >>

        /// <summary>
        /// Z130_001_ShiageKikaku クラスのインスタンスを初期化します
        /// </summary>
        public Z130_001_ShiageKikaku()
        {
            // Builds the XAML-named controls; every member that Execute touches, such as
            // shiageKikakuKanren, is null until this returns.
            InitializeComponent();
        }

        #endregion  << Constructor >>

        #region setWindowText() - ウィンドウ表示テキスト設定

        /// <summary>
        /// ウィンドウ表示テキストを設定する
        /// </summary>
        public override void setWindowText()
        {
            // All visible text is read from Display resource strings, so changing a caption means
            // editing the resource, not this method.
            this.Title = Display.WIN_Z130_001;

            this.close.Header = Display.MENU_CLOSE_C;
            this.kamoku.Header = Display.MENU_KAMOKU_K;
            this.appendMeisho.Header = Display.MENU_APPEND_MEISHO_M;

            this.shiageKikakuKanren.Content = Display.TXT_SHIAGE_KIKAKU_KANRENZUKE;
            this.shiageGrpLabel.Content = Display.TXT_SHIAGE_GROUP;
            this.shiageGrpUp.Content = Display.BTN_UP;
            this.shiageGrpDown.Content = Display.BTN_DOWN;
            this.reference.Content = Display.TXT_SANSHO;
            this.append.Content = Display.TXT_APPEND;
            this.shiageMeisho.Content = Display.TXT_SHIAGE_MEISHO;
            this.kikakuMeisho.Content = Display.TXT_KIKAKU_MEISHO;

            // The two code fields get blank labels; only the upper and lower name fields of each
            // grid carry a caption.
            this.shiageKamokuCode.Label = "";
            this.shiageNmCode.Label = "";
            this.shiageNmJodan.Label = Display.TXT_SHIAGE_MEISHO_UPPER;
            this.shiageNmGedan.Label = Display.TXT_SHIAGE_MEISHO_LOWER;
            this.kikakuKamokuCode.Label = "";
            this.kikakuCode.Label = "";
            this.kikakuNmJodan.Label = Display.TXT_KIKAKU_MEISHO_UPPER;
            this.kikakuNmGedan.Label = Display.TXT_KIKAKU_MEISHO_LOWER;

            this.menuShiageCut.Header = Display.MENU_CUT_X;
            this.menuShiageCopy.Header = Display.MENU_COPY_C;
            this.menuShiagePast.Header = Display.MENU_PASTE_V;
            this.menuShiageInsertSpaceLine.Header = Display.MENU_INS_SPACE_LINE_H;
            this.menuShiageInsertCopyLine.Header = Display.MENU_INS_COPY_LINE_I;
            this.menuShiageClear.Header = Display.MENU_CLEAR_K;
            this.menuShiageDeleteRow.Header = Display.MENU_DEL_LINE_D;

            this.menuKikakuCut.Header = Display.MENU_CUT_X;
            this.menuKikakuCopy.Header = Display.MENU_COPY_C;
            this.menuKikakuPast.Header = Display.MENU_PASTE_V;
            this.menuKikakuInsertSpaceLine.Header = Display.MENU_INS_SPACE_LINE_H;
            this.menuKikakuInsertCopyLine.Header = Display.MENU_INS_COPY_LINE_I;
            this.menuKikakuClear.Header = Display.MENU_CLEAR_K;
            this.menuKikakuDeleteRow.Header = Display.MENU_DEL_LINE_D;

            this.SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }

        #endregion setWindowText() - ウィンドウ表示テキスト設定

        #region preShow() - 画面プリセット

        /// <summary>
        /// 画面プリセット
        /// </summary>
        private void preShow()
        {
            // 操作画面サイズ高さを更新する
            this.Height = Settings.Default.SHIAGE_KIKAKU_KANRENZUKE_WIN_SIZE_H;
            // 操作画面サイズ幅を更新する
            this.Width = Settings.Default.SHIAGE_KIKAKU_KANRENZUKE_WIN_SIZE_W;
        }

        #endregion preShow() - 画面プリセット

        #region OnSourceInitialized - ウィンドウソース読み込み時イベント

        /// <summary>
        /// Windowのソース初期化時イベント
        /// </summary>
        protected override void OnSourceInitialized(EventArgs e)
        {
            // The base call runs first so the window's source exists before it is justified to the
            // upper right of hyojimotoWindow.
            base.OnSourceInitialized(e);

            // 画面を右上にジャスティファイする
            MasterSanshoUtility.UpperRightJustification(this, this.hyojimotoWindow);
        }

        #endregion OnSourceInitialized

        #region ReloadKamoku - 科目再読み込み

        /// <summary>
        /// 科目の再読み込み
        /// </summary>
        public void ReloadKamoku(int? kamokuCdKbn)
        {
            // Picks the entry whose KAMOKU_CD_KBN matches; on duplicates FirstOrDefault takes the
            // first. For example, kamokuCdKbn 3 with no matching entry, or a null argument, both
            // fall through to index 0.
            UdtMstKamokuNmInf selectKamokuCode = null;
            if (kamokuCdKbn != null)
            {
                selectKamokuCode = this.kamokuNmInf.Where(p => p.KAMOKU_CD_KBN == kamokuCdKbn).FirstOrDefault<UdtMstKamokuNmInf>();
            }
            if (selectKamokuCode != null)
            {
                // 部位初期表示
                this.kamokuList.SelectedItem = selectKamokuCode;
            }
            else
            {
                // Fallback selection of the first entry, used both when no code is given and when
                // the code matches nothing.
                this.kamokuList.SelectedIndex = 0;
            }
        }

        #endregion ReloadKamoku - 科目再読み込み

        #region イベントハンドラ

        #region アプリケーションイベントハンドラ

        #region setFieldWidths() - フィールドの幅の設定

        /// <summary>
        /// フィールド幅の設定処理
        /// </summary>
        private void setFieldWidths()
        {
            // 仕上
            this.defaultFieldWidthCollection_SHIAGE = this.getFieldWidthCollection(Settings.Default.SHIAGE_KIKAKU_SHIAGE_COLUMN_WIDTH_DEFAULT);
            // Reference mode reads SHIAGE_KIKAKU_SHIAGE_COLUMN_WIDTH; the block below swaps both
            // the default and the saved string to their _ADD counterparts when append is checked.
            string fieldWidthSettings = Settings.Default.SHIAGE_KIKAKU_SHIAGE_COLUMN_WIDTH;

            //  「追加」選択時
            if (this.append.IsChecked == true)
            {
                // IsChecked is a nullable bool, so a null state is treated as unchecked and
                // reference-mode settings stay in effect.
                this.defaultFieldWidthCollection_SHIAGE = this.getFieldWidthCollection(Settings.Default.SHIAGE_KIKAKU_SHIAGE_COLUMN_WIDTH_ADD_DEFAULT);
                fieldWidthSettings = Settings.Default.SHIAGE_KIKAKU_SHIAGE_COLUMN_WIDTH_ADD;
            }

            // A null or empty saved string means nothing was stored yet, so the parsed defaults
            // for the current mode are applied instead.
            if (!string.IsNullOrEmpty(fieldWidthSettings))
            {
                IList<FieldLength> shiageFieldWidthCollection = this.getFieldWidthCollection(fieldWidthSettings);
                this.setEachFieldWidth(shiageFieldWidthCollection, true);
            }
            else
            {
                this.setEachFieldWidth(this.defaultFieldWidthCollection_SHIAGE, true);
            }

            // 規格
            this.defaultFieldWidthCollection_KIKAKU = this.getFieldWidthCollection(Settings.Default.SHIAGE_KIKAKU_KIKAKU_COLUMN_WIDTH_DEFAULT);
            // Same selection as the shiage grid, but for the kikaku settings; the boolean passed
            // to setEachFieldWidth below chooses the target grid.
            fieldWidthSettings = Settings.Default.SHIAGE_KIKAKU_KIKAKU_COLUMN_WIDTH;

            //  「追加」選択時
            if (this.append.IsChecked == true)
            {
                this.defaultFieldWidthCollection_KIKAKU = this.getFieldWidthCollection(Settings.Default.SHIAGE_KIKAKU_KIKAKU_COLUMN_WIDTH_ADD_DEFAULT);
                fieldWidthSettings = Settings.Default.SHIAGE_KIKAKU_KIKAKU_COLUMN_WIDTH_ADD;
            }

            // Empty saved kikaku widths fall back to the defaults parsed just above for the active
            // mode.
            if (!string.IsNullOrEmpty(fieldWidthSettings))
            {
                IList<FieldLength> kikakuFieldWidthCollection = this.getFieldWidthCollection(fieldWidthSettings);
                this.setEachFieldWidth(kikakuFieldWidthCollection, false);
            }
            else
            {
                this.setEachFieldWidth(this.defaultFieldWidthCollection_KIKAKU, false);
            }
        }

        #endregion setFieldWidths() - フィールドの幅の設定

        #region getFieldWidthCollection() - フィールド幅一覧の取得

        /// <summary>
        /// カンマ区切りの列幅設定値からフィールド幅の一覧を作成する
        /// </summary>
        /// <param name="fieldWidthSettings">カンマ区切りの列幅設定値</param>
        /// <returns>フィールド幅の一覧</returns>
        private IList<FieldLength> getFieldWidthCollection(string fieldWidthSettings)
        {
            IList<FieldLength> fieldWidthCollection = new List<FieldLength>();
            // The input must not be null, because Split would throw. Tokens that fail to parse
            // become width 0; for example "120,80,,abc" yields 120, 80, 0, 0, and an empty string
            // yields a single 0.
            foreach (string widthText in fieldWidthSettings.Split(CHAR_COMMA))
            {
                double width;
                // TryParse uses the current culture, matching the culture that saveFieldWidths
                // uses when it formats widths with ToString.
                if (!double.TryParse(widthText, out width))
                {
                    width = 0d;
                }
                fieldWidthCollection.Add(new FieldLength(width));
            }
            return fieldWidthCollection;
        }

        #endregion getFieldWidthCollection() - フィールド幅一覧の取得

        #region setEachFieldWidth() - 各フィールド幅の設定

        /// <summary>
        /// 各フィールドに幅を設定する
        /// </summary>
        /// <param name="fieldLengthCollection">フィールド幅の一覧</param>
        /// <param name="shiageKikakuSelect">true:仕上 false:規格</param>
        private void setEachFieldWidth(IEnumerable<FieldLength> fieldLengthCollection, bool shiageKikakuSelect)
        {
            // Only the first field layout of each grid is used; true selects gridShiage and false
            // switches to gridKikaku.
            FieldCollection fields = this.gridShiage.FieldLayouts[0].Fields;
            if (!shiageKikakuSelect)
            {
                fields = this.gridKikaku.FieldLayouts[0].Fields;
            }

            // Widths are matched to fields by position. More widths than fields would make the
            // indexer throw, while fewer widths leave the remaining fields unchanged.
            foreach (var item in fieldLengthCollection.Select((width, index) => new { width, index }))
            {
                // The width is cleared to null and then assigned, so each field ends up with
                // exactly the parsed value for its position.
                fields[item.index].Width = null;
                fields[item.index].Width = item.width;
            }
        }

        #endregion setEachFieldWidth() - 各フィールド幅の設定

        #region saveFieldWidths() - フィールドの幅の保存

        /// <summary>
        /// フィールド幅の保存処理
        /// </summary>
        /// <param name="referenceAppendSelect"></param>
        private async Task<bool> saveFieldWidths(bool referenceAppendSelect = false)
        {
            // シガエ
            double columnWidthSum = 0d;
            // Builds a string such as "120,80,200," from the resolved cell widths; the trailing
            // comma is trimmed after the loop.
            StringBuilder columnWidthStr = new StringBuilder(128);
            foreach (Field field in this.gridShiage.FieldLayouts[0].Fields)
            {
                columnWidthStr.Append(field.CellWidthResolved.ToString() + CHAR_COMMA);
                // The running total is what detects collapsed columns, which drives the default
                // fallback below.
                columnWidthSum += field.CellWidthResolved;
            }
            // Drops the trailing comma. The grid must have at least one field, because with none
            // the length is 0 and Remove(-1, 1) throws.
            columnWidthStr.Remove(columnWidthStr.Length - 1, 1);

            //  連動作成ボタン状態設定
            //  「参照」選択時
            if (reference.IsChecked == true)
            {
                // In reference mode the current widths always go to the reference setting; the
                // _ADD setting changes only when referenceAppendSelect is true.
                Settings.Default.SHIAGE_KIKAKU_SHIAGE_COLUMN_WIDTH = columnWidthStr.ToString();
                // column width setting size is 0, when displaying standard setting.
                if (columnWidthSum < 30)
                {
                    // A total under 30 is treated as collapsed columns. For example, three fields
                    // at widths 0, 10 and 10 sum to 20, so the default string is stored instead.
                    Settings.Default.SHIAGE_KIKAKU_SHIAGE_COLUMN_WIDTH = Settings.Default.SHIAGE_KIKAKU_SHIAGE_COLUMN_WIDTH_DEFAULT;
                }
                // With referenceAppendSelect, the same width string is also copied to the
                // append-mode setting so both modes share one layout.
                if (referenceAppendSelect == true)
                {
                    Settings.Default.SHIAGE_KIKAKU_SHIAGE_COLUMN_WIDTH_ADD = columnWidthStr.ToString();
                    if (columnWidthSum < 30)
                    {
                        Settings.Default.SHIAGE_KIKAKU_SHIAGE_COLUMN_WIDTH_ADD = Settings.Default.SHIAGE_KIKAKU_SHIAGE_COLUMN_WIDTH_ADD_DEFAULT;
                    }
                }
            }

            //  「追加」選択時
            if (append.IsChecked == true)
            {
                // In append mode the roles swap: the current widths go to the _ADD setting, and
                // the reference setting changes only when referenceAppendSelect is true.
                Settings.Default.SHIAGE_KIKAKU_SHIAGE_COLUMN_WIDTH_ADD = columnWidthStr.ToString();
                // column width setting size is 0, when displaying standard setting.
                if (columnWidthSum < 30)
                {
                    Settings.Default.SHIAGE_KIKAKU_SHIAGE_COLUMN_WIDTH_ADD = Settings.Default.SHIAGE_KIKAKU_SHIAGE_COLUMN_WIDTH_ADD_DEFAULT;
                }
                if (referenceAppendSelect == true)
                {
                    Settings.Default.SHIAGE_KIKAKU_SHIAGE_COLUMN_WIDTH = columnWidthStr.ToString();
                    if (columnWidthSum < 30)
                    {
                        Settings.Default.SHIAGE_KIKAKU_SHIAGE_COLUMN_WIDTH = Settings.Default.SHIAGE_KIKAKU_SHIAGE_COLUMN_WIDTH_DEFAULT;
                    }
                }
            }
            
            // Persists the shiage values; when neither radio is checked, nothing above is assigned
            // but Save still runs.
            Settings.Default.Save();   // Save User Setting Values

            // キカク
            columnWidthSum = 0d;
            // Counter and builder are reset before the kikaku pass so the shiage totals do not
            // leak into it.
            columnWidthStr = new StringBuilder(128);
            foreach (Field field in this.gridKikaku.FieldLayouts[0].Fields)
            {
                columnWidthStr.Append(field.CellWidthResolved.ToString() + CHAR_COMMA);
                columnWidthSum += field.CellWidthResolved;
            }
            // Same trailing-comma trim as the shiage pass, with the same requirement that the grid
            // has at least one field.
            columnWidthStr.Remove(columnWidthStr.Length - 1, 1);

            //  連動作成ボタン状態設定
            //  「参照」選択時
            if (reference.IsChecked == true)
            {
                // Kikaku reference-mode storage follows the same rules as the shiage pass: current
                // widths, with defaults substituted for totals under 30.
                Settings.Default.SHIAGE_KIKAKU_KIKAKU_COLUMN_WIDTH = columnWidthStr.ToString();
                // column width setting size is 0, when displaying standard setting.
                if (columnWidthSum < 30)
                {
                    Settings.Default.SHIAGE_KIKAKU_KIKAKU_COLUMN_WIDTH = Settings.Default.SHIAGE_KIKAKU_KIKAKU_COLUMN_WIDTH_DEFAULT;
                }
                if (referenceAppendSelect == true)
                {
                    // Cross-copy to the append-mode kikaku setting applies only with
                    // referenceAppendSelect.
                    Settings.Default.SHIAGE_KIKAKU_KIKAKU_COLUMN_WIDTH_ADD = columnWidthStr.ToString();
                    if (columnWidthSum < 30)
                    {
                        Settings.Default.SHIAGE_KIKAKU_KIKAKU_COLUMN_WIDTH_ADD = Settings.Default.SHIAGE_KIKAKU_KIKAKU_COLUMN_WIDTH_ADD_DEFAULT;
                    }
                }
            }

            //  「追加」選択時
            if (append.IsChecked == true)
            {
                // Append-mode storage for the kikaku widths; the reference setting is overwritten
                // only when referenceAppendSelect is true.
                Settings.Default.SHIAGE_KIKAKU_KIKAKU_COLUMN_WIDTH_ADD = columnWidthStr.ToString();
                // column width setting size is 0, when displaying standard setting.
                if (columnWidthSum < 30)
                {
                    Settings.Default.SHIAGE_KIKAKU_KIKAKU_COLUMN_WIDTH_ADD = Settings.Default.SHIAGE_KIKAKU_KIKAKU_COLUMN_WIDTH_ADD_DEFAULT;
                }
                if (referenceAppendSelect == true)
                {
                    Settings.Default.SHIAGE_KIKAKU_KIKAKU_COLUMN_WIDTH = columnWidthStr.ToString();
                    if (columnWidthSum < 30)
                    {
                        Settings.Default.SHIAGE_KIKAKU_KIKAKU_COLUMN_WIDTH = Settings.Default.SHIAGE_KIKAKU_KIKAKU_COLUMN_WIDTH_DEFAULT;
                    }
                }
            }
            
            // Second Save persists the kikaku values independently of the first.
            Settings.Default.Save();   // Save User Setting Values

            // The method contains no await, so the returned task is already complete, and its
            // result is true on every path that does not throw.
            return true;
        }

        #endregion saveFieldWidths() - フィールドの幅の保存

        #endregion アプリケーションイベントハンドラ

        #region メニューイベントハンドラ

        #region BTN_close_Click - 閉じるボタンイベントハンドラ

        /// <summary>
        /// 閉じるボタン Clickイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void close_Click(object sender, RoutedEventArgs e)
        {
            // 画面を閉じる
            this.Close();
        }

        #endregion BTN_close_Click - 閉じるボタンイベントハンドラ

        #endregion メニューイベントハンドラ

        #region CommandBindings, KeyBindings

        #region CloseWindow_Executed - 閉じるボタンコマンドイベントハンドラ

        /// <summary>
        /// 登録・削除 閉じるボタン Clickイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CloseWindow_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // Delegates with null arguments, so close_Click must not rely on sender or e; it only
            // calls Close.
            this.close_Click(null, null);
        }

        #endregion CloseWindow_Executed - 閉じるボタンコマンドイベントハンドラ

        #region OpenKamoku_Executed - 科目をクリックしてコンテキストメニューを開くコマンドイベントハンドラ

        /// <summary>
        /// 科目をクリックしてコンテキストメニューを開くボタン Executedイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OpenKamoku_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // The command path reuses kamoku_Click with null arguments, so that handler has to
            // tolerate a null sender and null event data.
            this.kamoku_Click(null, null);
        }

        #endregion OpenKamoku_Executed - 科目をクリックしてコンテキストメニューを開くコマンドイベントハンドラ

        #region OpenAppendMeisho_Executed - 名称追加コマンドイベントイベントハンドラ

        /// <summary>
        /// 名称追加ボタン Executedイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OpenAppendMeisho_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // Same delegation pattern as the other commands; appendMeisho_Click receives null
            // sender and event arguments.
            this.appendMeisho_Click(null, null);
        }

        #endregion OpenAppendMeisho_Executed - 名称追加コマンドイベントハンドラ

        #endregion CommandBindings

        #region 仕上げグループイベントハンドラ

        #region pageUp_Click - 仕上げグループ 前ページ表示イベントハンドラ

        /// <summary>
        /// 仕上げグループ 前ページ表示 Clickイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pageUp_Click(object sender, RoutedEventArgs e)
        {
            // The guard keeps the page at 0 or above; at page 0 the click does nothing and
            // switchPage is not called.
            if (this.shiageGrpPage > 0)
            {
                this.shiageGrpPage--;
                // Visibility is recomputed only after the page actually changes.
                this.switchPage();
            }
        }

        #endregion pageUp_Click - 仕上げグループ 前ページ表示イベントハンドラ

        #region pageDn_Click -　仕上げグループ 次ページ表示イベントハンドラ

        /// <summary>
        /// 仕上げグループ 次ページ表示 Clickイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pageDn_Click(object sender, RoutedEventArgs e)
        {
            // The upper bound is shiageGrpMaxPage, so the page never passes the last index stored
            // in that field.
            if (this.shiageGrpPage < this.shiageGrpMaxPage)
            {
                this.shiageGrpPage++;
                this.switchPage();
            }
        }

        #endregion pageDn_Click -　仕上げグループ 次ページ表示イベントハンドラ

        #region switchPage() - 前ページ/次ページ表示

        /// <summary>
        /// 前ページ/次ページ切替
        /// </summary>
        private void switchPage()
        {
            // Position counter across ItemsSource; every element must be a VmMappedItem, or the
            // foreach cast throws.
            int i = 0;
            foreach (VmMappedItem vm in shiageGrp.ItemsSource)
            {
                // Integer division groups items five per page; for example, page 1 shows positions
                // 5 through 9 and collapses all others.
                vm.Visibility = (i / 5 == this.shiageGrpPage ? Visibility.Visible : Visibility.Collapsed);
                i++;
            }
        }

        #endregion switchPage() - 前ページ/次ページ表示

        #endregion 仕上げグループイベントハンドラ

        #region 仕上げ規格連動ボタンイベントハンドラ

        #region shiageKikakuKanren_Checked - 仕上げ規格連動ボタンチェック時イベントハンドラ

        /// <summary>
        /// 仕上げ規格連動ボタン Checkedイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void shiageKikakuKanren_Checked(object sender, RoutedEventArgs e)
        {
            // Execute sets IsChecked before the window loads, which can raise Checked; the flag
            // stops the grid handler from running against an unloaded window.
            if (this.isLoadedFlg == true)
            {
                // Re-runs the shiage grid selection logic with null arguments so the new toggle
                // state applies to the current selection immediately.
                this.gridShiage_SelectedItemsChanging(null, null);
            }
        }

        #endregion shiageKikakuKanren_Checked - 仕上げ規格連動ボタンチェック時イベントハンドラ

        #endregion 仕上げ規格連動ボタンイベントハンドラ

        #endregion イベントハンドラ
    }
}
