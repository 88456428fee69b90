/*
 * Shows and edits a room's memory-formula rows (symbol, formula, total, comment) in a grid, and
 * reports the result back through callbacks supplied by the caller. Instances come only from the
 * static Execute, because the constructor is private; Execute runs CalcMemoryShiki to build an
 * error list, stores the callbacks and room data, pads the rows up to ten, and shows the window.
 * Editing a formula or symbol reruns the calculation. The copy button opens a single copy window
 * whose callbacks replace the rows and recalculate. On closing, duplicate non-blank symbols cancel
 * the close; otherwise the non-empty rows and the error list go to shikiNotification, and close
 * notifications follow.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using RALVELOR;
using IG_CLIENT_CUSTOM;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Controls;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using K_FN_CLIENT.Properties;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.Resource;
using PRINELIX.Utility;
using SOLREMEX.ViewEnum;
using SOLREMEX.Utility;
using System.Collections.ObjectModel;
using SOLRADOR;
using SOLREMEX.CheckCalc;
using SOLREMEX.DataObject.DObject;
using ZENRARIA.Utility;
using System.Windows.Media;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// メモリ式入力画面
    /// </summary>
    public partial class G100_024_MemoryFormulaSetting : KXamRibbonWindow
    {
        #region プロパティ 

        /// <summary>
        /// 親ウィンドウインスタンス
        /// </summary>
        private G100_001_ShiageLandania shiageLandania { get; set; }

        /// <summary>
        /// 算出式情報取得処理
        /// </summary>
        private Action<
            IEnumerable<VmMemoryBukenInf>,
            List<VmCodeNamePair<int, List<L010_CAL_ERROR>>>>
                shikiNotification { get; set; }

        /// <summary>
        /// メモリ式複写画面起動通知
        /// </summary>
        private Action<Window> windowOpenNotification { get; set; }

        /// <summary>
        /// 画面終了通知
        /// </summary>
        private Action<FnShiageLandaniaConstant.MEMORYSHIKI_SCREEN_SYUBETU>
            windowCloseNotification { get; set; }

        /// <summary>
        /// 仕上年度_施工番号_部屋番号
        /// </summary>
        private UdtShiageHeyaKeyInf shiageLandaniaHeyaKeyInf { get; set; }

        /// <summary>
        /// メモリ式計算種別フラグ
        /// </summary>
        private bool typeBetsuFlg { get; set; }

        /// <summary>
        /// 対比メモリ式建具情報リスト(システム用)
        /// </summary>
        private ObservableCollection<VmMemoryBukenInf> taihiMemoryInf { get; set; }

        /// <summary>
        /// メモリ式複写画面インスタンス
        /// </summary>
        private G100_015_MemoryFormulaCopy memoryCopyWindow { get; set; }

        /// <summary>
        /// 部屋経情報
        /// </summary>
        private IEnumerable<UdtHeyaKeijoInf> heyaKeijo { get; set; }

        /// <summary>
        /// 仕上部屋情報
        /// </summary>
        private UdtShiageHeyaInf shiageRoom { get; set; }

        /// <summary>
        /// 転写ワーク情報
        /// </summary>
        private IEnumerable<UdtShotZahyoInf> shotZahyoInf { get; set; }

        /// <summary>
        /// 建具計算エラー情報
        /// </summary>
        private List<VmCodeNamePair<int, List<L010_CAL_ERROR>>> errorList { get; set; }

        /// <summary>
        /// 仕様情報(View)
        /// </summary>
        private VmMemoryFormulaSetting vmMemory { get; set; }

        //建具工数係数
        int kobaiKeisu { get; set; }

        #endregion

        #region 呼び出し元操作 

        /// <summary>
        /// 表示前共通処理
        /// </summary>
        /// <param name="shiageLandania">仕上拾い画面インスタス</param>
        /// <param name="getMemoryShikiInf">メモリ計算式情報取得処理</param>
        /// <param name="memoryShikiChildScreenStartUp">メモリ式小画面起動処理</param>
        /// <param name="closeCallBack">画面終了通知</param>
        /// <param name="readOnlyFlg">参照モードフラグ</param>
        /// <param name="editShiageHeyaKey">編集対象仕上年度_施工番号_部屋番のキー</param>
        /// <param name="typeBetsuFlg">メモリ式計算種別フラグ</param>
        /// <param name="vmMemoryBukenInf">対象建具メモリ式情報リスト</param>
        /// <param name="udtShotZahyoInf">転写ワーク</param>
       /// <returns>メモリ式入力画面インスタンス</returns>
        public static G100_024_MemoryFormulaSetting Execute(
            G100_001_ShiageLandania shiageLandania,
            Action<IEnumerable<VmMemoryBukenInf>,
                List<VmCodeNamePair<int, List<L010_CAL_ERROR>>>>
                getMemoryShikiInf,
            Action<Window> memoryShikiChildScreenStartUp,
            Action<FnShiageLandaniaConstant.MEMORYSHIKI_SCREEN_SYUBETU> closeCallBack,
            bool readOnlyFlg,
            UdtShiageHeyaKeyInf editShiageHeyaKey,
            bool typeBetsuFlg,
            ObservableCollection<VmMemoryBukenInf> vmMemoryBukenInf,
            UdtShiageHeyaInf udtShiageRoom,
            IEnumerable<UdtHeyaKeijoInf> udtHeyaKeijo,
            IEnumerable<UdtShotZahyoInf> udtShotZahyoInf,
            int kobaiKeisu)
        {
            // The private constructor runs InitializeComponent, so vmMemory is already taken from
            // DataContext before anything below uses it.
            var screen = new G100_024_MemoryFormulaSetting();

            // Clears every field to a known state; vmMemory must be non-null here because
            // IsReadOnly is written through it.
            screen.initVariable();

            //対比値計算
            List<VmCodeNamePair<int, List<L010_CAL_ERROR>>> errors =
                new List<VmCodeNamePair<int, List<L010_CAL_ERROR>>>();

            // Calculates the input rows against the room shape, room, transfer work and
            // coefficient, and collects calculation errors into errors; the error list is later
            // handed to shikiNotification on close.
            ShiageLandania.CalcMemoryShiki(
                vmMemoryBukenInf,
                errors,
                udtHeyaKeijo,
                udtShiageRoom,
                kobaiKeisu,
                udtShotZahyoInf);

            screen.shiageLandania = shiageLandania;
            // Kept so that closing can report it, and replaced on each recalculation after an edit
            // or a copy.
            screen.errorList = errors;

            screen.shikiNotification = getMemoryShikiInf;
            screen.windowOpenNotification = memoryShikiChildScreenStartUp;
            screen.windowCloseNotification = closeCallBack;
            screen.vmMemory.IsReadOnly = readOnlyFlg;

            screen.shiageLandaniaHeyaKeyInf = editShiageHeyaKey;
            screen.typeBetsuFlg = typeBetsuFlg;
            // Keeps the caller's collection reference, while the grid below is given a separate
            // collection.
            screen.taihiMemoryInf = vmMemoryBukenInf;
            screen.kobaiKeisu = kobaiKeisu;

            // 建具情報の初期セット
            if (vmMemoryBukenInf != null)
            {
                // The grid works on a new collection built from DeepCopy of the input, so grid row
                // edits go into that collection; the caller receives rows through
                // shikiNotification on close.
                screen.vmMemory.VmMemoryBukenInf = new ObservableCollection<VmMemoryBukenInf>(vmMemoryBukenInf.DeepCopy());
            }
            else
            {
                // A null input still gives an empty collection, so the padding step below produces
                // ten blank rows.
                screen.vmMemory.VmMemoryBukenInf = new ObservableCollection<VmMemoryBukenInf>();
            }
            screen.shiageRoom = udtShiageRoom;
            screen.heyaKeijo = udtHeyaKeijo;
            screen.shotZahyoInf = udtShotZahyoInf;

            // 最低行数補正
            screen.hoseiMemoryShikiBuken();

            // Replaces the manual position set in the constructor; the window opens centred.
            screen.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            screen.Show();
            // The owner is assigned after Show.
            screen.Owner = shiageLandania;

            return screen;
        }

        /// <summary>
        /// 初期値セット
        /// </summary>
        private void initVariable()
        {
            this.shiageLandania = null;

            this.shikiNotification = null;
            this.windowOpenNotification = null;
            this.windowCloseNotification = null;

            this.vmMemory.IsReadOnly = false;

            this.shiageLandaniaHeyaKeyInf = null;
            this.typeBetsuFlg = false;
            this.taihiMemoryInf = null;
            this.memoryCopyWindow = null;

            // IDE非対応のため、型のみ補完する。
            this.vmMemory = (VmMemoryFormulaSetting)this.DataContext;
        }

        #endregion

        #region 画面共通

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private G100_024_MemoryFormulaSetting()
        {
            // Registers the ReadOnlyCellColor key with an empty brush before the XAML loads;
            // setGrid later replaces it with the configured colour.
            this.Resources["ReadOnlyCellColor"] = new SolidColorBrush();

            InitializeComponent();

            // IDE非対応のため、型のみ補完する。
            this.vmMemory = (VmMemoryFormulaSetting)this.DataContext;

            // This position takes effect only if a caller does not change WindowStartupLocation;
            // Execute sets CenterScreen before showing.
            this.WindowStartupLocation = WindowStartupLocation.Manual;
            this.Left = 350;
            this.Top = 180;
        }

        /// <summary>
        /// 変更内容を画面に反映する
        /// </summary>
        /// <param name="memoryBukenInf">引き読み値</param>
        public void WriteChanged(ObservableCollection<VmMemoryBukenInf> memoryBukenInf)
        {
            // Clears and refills the same collection instance rather than replacing it, so the
            // grid's DataSource binding still points at the rows shown.
            this.vmMemory.VmMemoryBukenInf.Clear();
            this.vmMemory.VmMemoryBukenInf.AddRange(memoryBukenInf.DeepCopy());
        }

        /// <summary>
        /// 登録対象の入力内容を取得する
        /// </summary>
        /// <param name="memoryBukenInf">変更後の内容</param>
        /// <returns>変更可能でない場合false</returns>
        public Boolean QuerySetting(ref ObservableCollection<VmMemoryBukenInf> memoryBukenInf)
        {
            // Only rows with a symbol, formula or comment are returned. The method reports success
            // unconditionally.
            memoryBukenInf = this.getMemoryShikiRegistrationInf();
            return true;
        }

        /// <summary>
        /// 画面テキスト変更
        /// </summary>
        public override void setWindowText()
        {
            this.Title = Resource.Display.WIN_G100_024;

            this.close.Content = Resource.Display.BTN_CLOSE;
            this.copy.Content = Resource.Display.BTN_COPY_MEMORY_SHIKI;

            this.kigoField.Label = Resource.Display.TXT_KIGO;
            this.calcField.Label = Resource.Display.TXT_KEISANSHIKI;
            this.keiField.Label = Resource.Display.TXT_KEI;
            this.commentField.Label = Resource.Display.TXT_COMMENT;

            this.vmMemory.GyoKeiCalcErrorString = Resource.Display.TXT_CALC_ERROR;

            // Applies the reference-mode wording depending on whether the client runs in reference
            // mode.
            this.SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }

        #endregion

        #region ウィンドウ 

        /// <summary>
        /// 画面表示直後
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // 一旦イベントを解除
            this.memoryShikiIchiran.CellChanged -= this.memoryShikiIchiran_CellChanged;

            // 仕様一覧グリッドの設定
            this.memoryShikiIchiran.DataSource = this.vmMemory.VmMemoryBukenInf;
            // The CellChanged handler is detached during setup so that grid configuration does not
            // fire it; removing it first also avoids a double subscription if Loaded runs again.
            this.setGrid();

            // The total column is computed, so it is never editable, even outside reference mode.
            this.keiField.AllowEdit = false;

            // 参照モードの場合
            if (this.vmMemory.IsReadOnly)
            {
                // In reference mode the copy button is hidden and all cells become non-editable,
                // so no edit path can recalculate.
                this.copy.Visibility = Visibility.Hidden;
                this.memoryShikiIchiran.FieldSettings.AllowEdit = false;
            }

            // イベントを再登録
            this.memoryShikiIchiran.CellChanged += this.memoryShikiIchiran_CellChanged;
        }

        /// <summary>
        /// 仕様一覧グリッド設定
        /// </summary>
        private void setGrid()
        {
            // 共通設定
            if (!this.memoryShikiIchiran.SettingCompleted)
            {
                // Grid defaults are applied once; later calls skip this step because of
                // SettingCompleted.
                this.memoryShikiIchiran.SettingDefaultProperties();
            }

            // 表示フィールド設定
            if (!this.vmMemory.IsReadOnly)
            {
                this.memoryShikiIchiran.CellClickEditable = true;
            }

            // セル単位選択可能
            this.memoryShikiIchiran.FieldLayoutSettings.SelectionTypeCell = SelectionType.Range;
            // Cells and records can be selected as ranges, but whole columns cannot be selected.
            this.memoryShikiIchiran.FieldLayoutSettings.SelectionTypeRecord = SelectionType.Range;
            this.memoryShikiIchiran.FieldLayoutSettings.SelectionTypeField = SelectionType.None;

            // セル単位でクリック編集可能
            this.memoryShikiIchiran.FieldSettings.CellClickAction = CellClickAction.EnterEditModeIfAllowed;

            // クリップボード操作許可
            this.memoryShikiIchiran.FieldLayoutSettings.AllowClipboardOperations = Infragistics.Windows.DataPresenter.AllowClipboardOperations.All;

            // 非入力エリアの背景色を変更
            var color = Settings.Default.SHIAGEHIROI_STANDARD_NON_ENTERABLE_CELL_COLOR;
            // Starts from the standard non-enterable colour and overrides it only when SafeRead
            // returns a value for the configured key.
            var settingColor = ConfigUtility.SafeRead<Color>(
                    CommonUtility.GetPropertyName(
                        () => Settings.Default.SHIAGEHIROI_NON_ENTERABLE_CELL_COLOR));
            if (settingColor != null)
            {
                color = settingColor.Value;
            }

            // Replacing the resource brush recolours the cells that reference ReadOnlyCellColor.
            this.Resources["ReadOnlyCellColor"] = new SolidColorBrush(color);
        }

        /// <summary>
        /// ウィンドウ クローズ時
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void KXamRibbonWindow_Closing(object sender, CancelEventArgs e)
        {
            // メモリ式符号の重複チェック
            int kigoCnt = this.vmMemory.VmMemoryBukenInf
                .Where(x => !String.IsNullOrWhiteSpace(x.MemoryBukenInf.MEMORY_SHIKI_KIGO))
                .Select(x => x.MemoryBukenInf.MEMORY_SHIKI_KIGO).Count();

            // Compares the count of non-blank symbols with the count of distinct ones. For
            // example, symbols A, B, A give 3 against 2, so the close is refused.
            int distinctCnt = this.vmMemory.VmMemoryBukenInf
                .Where(x => !String.IsNullOrWhiteSpace(x.MemoryBukenInf.MEMORY_SHIKI_KIGO))
                .Select(x => x.MemoryBukenInf.MEMORY_SHIKI_KIGO).Distinct().Count();
            if (kigoCnt != distinctCnt)
            {
                // 符号重複エラー
                MessageBox.Show(
                    Resource.Message.WG100_002,
                    this.Title,
                    MessageBoxButton.OK,
                    MessageBoxImage.Exclamation);

                // Cancelling keeps the window open with the edits intact; no callback has been
                // invoked yet.
                e.Cancel = true;
                return;
            }

            // Runs before any close notification, so the caller receives the non-empty rows and
            // the latest error list while the copy window may still be open.
            this.shikiNotification(getMemoryShikiRegistrationInf(), errorList);

            // 複写ウィンドウが開いている場合
            if (this.memoryCopyWindow != null)
            {
                // The copy window's closure is reported before it is detached and closed; its
                // reference is then cleared.
                windowCloseNotification(FnShiageLandaniaConstant.MEMORYSHIKI_SCREEN_SYUBETU.MEMORYSHIKI_COPY);

                // Ownership is removed before Close so that closing the child does not act on this
                // owner window.
                this.memoryCopyWindow.Owner = null;
                this.memoryCopyWindow.Close();
                this.memoryCopyWindow = null;
            }

            // 画面終了通知
            this.windowCloseNotification(FnShiageLandaniaConstant.MEMORYSHIKI_SCREEN_SYUBETU.MEMORYSHIKI_FORMULASETTING);
        }

        #endregion

        #region 一覧共通
        #region ボタン押下

        /// <summary>
        /// 閉じるボタン押下時
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void close_Click(object sender, RoutedEventArgs e)
        {
            // Goes through Closing, so the duplicate-symbol check and the notifications apply here
            // too.
            this.Close();
        }

        /// <summary>
        /// 複写ボタン押下時
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private async void copy_Click(object sender, RoutedEventArgs e)
        {
            // Allows only one copy window; a second click brings the existing window into focus
            // instead of opening another.
            if (this.memoryCopyWindow != null)
            {
                this.memoryCopyWindow.Focus();
                return;
            }

            // Passes four callbacks: a pre-copy check, a receiver for copied rows, a close handler
            // that clears memoryCopyWindow, and the room key with the calculation-type flag.
            this.memoryCopyWindow = await G100_015_MemoryFormulaCopy.Execute(
                this,
                this.confirmBeforeCopying,
                this.acceptCopying,
                this.copyWindowClosing,
                this.shiageLandaniaHeyaKeyInf,
                this.typeBetsuFlg);

            // Lets the caller track the newly opened child window.
            this.windowOpenNotification(this.memoryCopyWindow);
        }

        /// <summary>
        /// コピー実行前の確認処理
        /// </summary>
        /// <returns>処理開始フラグ</returns>
        private Boolean confirmBeforeCopying()
        {
            // Copying is allowed only when at least one row has a symbol, formula or comment.
            bool hasRecord =
                this.getMemoryShikiRegistrationInf().Count() > 0;

            // 記録がない場合、コピーしない
            return hasRecord;
        }

        /// <summary>
        /// メモリ計算式情報複写された際の処理
        /// </summary>
        /// <param name="memoryBukenInf">複写された値</param>
        private void acceptCopying(
            IEnumerable<VmMemoryBukenInf> memoryBukenInf)
        {
            // Copied rows fully replace the current ones in the same collection instance bound to
            // the grid.
            this.vmMemory.VmMemoryBukenInf.Clear();
            this.vmMemory.VmMemoryBukenInf.AddRange(memoryBukenInf);

            // Pads the copied rows back up to ten by EDA_NO and re-sorts them, which also replaces
            // the collection instance.
            this.hoseiMemoryShikiBuken();

            //対比値計算
            this.errorList = new List<VmCodeNamePair<int, List<L010_CAL_ERROR>>>();
            // Recalculates the new rows and rebuilds errorList from scratch.
            ShiageLandania.CalcMemoryShiki(
                this.vmMemory.VmMemoryBukenInf,
                this.errorList,
                this.heyaKeijo,
                this.shiageRoom,
                this.kobaiKeisu,
                this.shotZahyoInf);

            // The caller is sent the rows received from the copy window, not the padded grid
            // collection.
            shikiNotification(memoryBukenInf, errorList);
        }

        /// <summary>
        /// 複写画面が閉じる前の処理
        /// </summary>
        private void copyWindowClosing()
        {
            // 複写画面終了通知
            this.windowCloseNotification(FnShiageLandaniaConstant.MEMORYSHIKI_SCREEN_SYUBETU.MEMORYSHIKI_COPY);
            // Detaches ownership and clears the reference, so the next copy click opens a new
            // window.
            this.memoryCopyWindow.Owner = null;

            // 複写ウィンドウの参照を解除
            this.memoryCopyWindow = null;
        }

        #endregion
        #region グリッドイベント

        /// <summary>
        /// セルの値変更時
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void memoryShikiIchiran_CellChanged(object sender, CellChangedEventArgs e)
        {
            // Writes the editor's current value into the record while the cell is still being
            // edited.
            e.Cell.Record.SetCellValue(e.Cell.Field, e.Editor.Value, true);
        }

        /// <summary>
        /// Excel計算式編集時
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void memoryShikiIchiran_EditModeEnded(object sender, EditModeEndedEventArgs e)
        {
            // Returns when the edit was cancelled or the value did not change, so no recalculation
            // happens for no-op edits.
            if (!e.ChangesAccepted || !e.Cell.IsDataChanged)
            {
                return;
            }

            // Excel計算式の場合
            if (e.Cell.Field == this.calcField && e.Cell.Value != null)
            {
                // Excelリテラルを内部リテラルに変換
                e.Cell.Value = ItemEditorUtility.RevFormulaLiteral(e.Cell.Value.ToString(), 1024);
            }

            // 対象が計算式、符号
            if ((e.Cell.Field == this.calcField)
                || (e.Cell.Field == this.kigoField))
            {
                //対比値計算
                this.errorList = new List<VmCodeNamePair<int, List<L010_CAL_ERROR>>>();
                // Only formula and symbol edits trigger recalculation, because other rows can
                // refer to a symbol; comment edits do not.
                ShiageLandania.CalcMemoryShiki(
                    this.vmMemory.VmMemoryBukenInf,
                    this.errorList,
                    this.heyaKeijo,
                    this.shiageRoom,
                    this.kobaiKeisu,
                    this.shotZahyoInf);
            }
        }

        #endregion
        #region 画面内処理関数

        /// <summary>
        /// メモリ式情報の行を作成し補正を行う
        /// </summary>
        private void hoseiMemoryShikiBuken()
        {
            // 空白行のみを追加する
            if (this.vmMemory.VmMemoryBukenInf.Count() >= 10)
            {
                // Ten or more rows are left as they are, with no padding or sorting.
                return;
            }

            // Branch numbers 1 to 10 that no existing row uses are added as blank rows. For
            // example, rows with EDA_NO 1, 2 and 5 get 3, 4, 6, 7, 8, 9 and 10 added, giving ten
            // rows in total.
            var noList = Enumerable.Range(1, 10);
            // Rows without an EDA_NO are ignored when looking for gaps, so they do not block any
            // number from being added.
            var memoryBukenNoList = this.vmMemory.VmMemoryBukenInf
                .Where(x => x.MemoryBukenInf.EDA_NO.HasValue)
                .Select(y => y.MemoryBukenInf.EDA_NO.Value);
            var supplementNoList = noList.Except(memoryBukenNoList);

            this.vmMemory.VmMemoryBukenInf.AddRange(supplementNoList.Select(x => new VmMemoryBukenInf
            {
                MemoryBukenInf = new UdtMemoryBukenInf { EDA_NO = x }
            }));

            // The grid receives a new collection sorted by EDA_NO, and the view model is then
            // pointed at that same instance, so later Clear and AddRange calls change what the
            // grid shows.
            this.memoryShikiIchiran.DataSource =
                new ObservableCollection<VmMemoryBukenInf>(
                    vmMemory.VmMemoryBukenInf.OrderBy(x => x.MemoryBukenInf.EDA_NO));
            this.vmMemory.VmMemoryBukenInf =
                (ObservableCollection<VmMemoryBukenInf>)memoryShikiIchiran.DataSource;
        }

        /// <summary>
        /// 部材情報一覧から登録対象の項目を抽出し、部材情報のリストを返す
        /// </summary>
        /// <returns>部材情報</returns>
        private ObservableCollection<VmMemoryBukenInf> getMemoryShikiRegistrationInf()
        {
            // A row counts as content if any one of symbol, formula or comment is non-empty; the
            // total alone does not count. Padding rows are therefore dropped.
            var memoryBukenInfList =
                this.vmMemory.VmMemoryBukenInf
                .Where(x =>
                !String.IsNullOrEmpty(x.MemoryBukenInf.MEMORY_SHIKI_KIGO)
                || !String.IsNullOrEmpty(x.MemoryBukenInf.KEISAN_SHIKI)
                || !String.IsNullOrEmpty(x.MemoryBukenInf.COMMENT))
                .ToList(); 

            // Returns a new collection of the same row objects, so later changes to the grid's
            // collection do not affect it.
            return new ObservableCollection<VmMemoryBukenInf>(memoryBukenInfList);
        }

        #endregion
        #region セルイベント

        /// <summary>
        /// セルの左クリック時
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void memoryShiki_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // セル部分のクリック以外は無視
            if (!(sender is CellValuePresenter))
            {
                // Clicks that did not come from a cell presenter are ignored.
                return;
            }

            // Hands the click to the grid's own handler so that a single click enters edit mode
            // where it is allowed.
            this.memoryShikiIchiran.CellMouseLeftButtonDownHandler(sender, e);
        }

        /// <summary>
        /// クリップボードからの貼り付けの際にエラー
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void memoryShikiIchiran_ClipboardOperationError(object sender,
            ClipboardOperationErrorEventArgs e)
        {
            // Stops the grid from showing its own message when a paste fails.
            e.DisplayErrorMessage = false;
        }

        #endregion
        #endregion
    }
}
