/*
 * Shows the quantity rows of one Buken_No in the TekotsuSpreadDetail grid, lets the user edit
 * them, and turns the edits into insert, update and delete records for the K010 service. On load,
 * setComboAsync makes two service calls and fills the BRIMENIX_CD and BUI_NM combo columns;
 * shiborikomiDetailData then calls GetData and binds VmBrimenixBuiBetsu_Detail to the grid. Before
 * binding, it copies that collection into VmBrimenixBuiBetsu_Detail_Save. UpdateDataSelect
 * compares the edited rows with their ORG_ values and with that saved copy to fill SuryoData, so
 * it must run before UpdateData sends SuryoData. Context-menu handlers copy, cut, paste and delete
 * cells, insert blank rows marked "I", and push undo snapshots first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BRATEFEN.Utility;
using ZENRARIA.DataObject.Base;
using ZENRARIA.DataObject.UserDataType;
using ZENRARIA.Utility;
using K_BH_CLIENT.Common.Utility;
using TELMETIA.Constant;
using ServiceStatusConstant = SOLREMEX.Constant.ServiceStatusConstant;
using TELMETIA.DataObject.UserDataType;
using TELMETIA.DataObject.ViewModel;
using TELMETIA.DataObject.WebService;
using GrapeCity.Windows.SpreadGrid;
using System.Net.Http;
using IG_CLIENT_CUSTOM;

namespace K_BH_CLIENT.View.RC
{
    /// <summary>
    /// 駆体数量手配部位別画面
    /// </summary>
    public partial class K010_003_KutaiSuryoTekotsuBuiBetsu : KXamRibbonWindow
    {
        /// <summary>
        /// 部件番号
        /// </summary>
        public int? Buken_No { get; set; }
        /// <summary>
        /// 範用名称リスト
        /// </summary>
        private IEnumerable<UdtHanyoNameRet> retHanyoNameList { get; set; }
        /// <summary>
        /// 部位名称リスト
        /// </summary>
        private IDictionary<int?, string> BuiList { get; set; }
        /// <summary>
        /// 会名称リスト
        /// </summary>
        private IDictionary<string, string> BrimenixList { get; set; }
        /// <summary>
        /// 明細アクティブスプレッド定義
        /// </summary>
        protected enum ActiveSpread
        {
            /// <summary>
            /// The only member, so activeSpread is either its default or this value set by the
            /// detail grid's GotFocus handler.
            /// </summary>
            DETAIL,
        }

        /// <summary>
        /// コマンドパラメーター(コピー貼付の右クリック)識別子
        /// </summary>
        public enum COMMAND_PARAMETER
        {
            ///<summary>TBDB400F2 - コピー</summary>
            TYPE_BUKEN_COPY,             //TBDB400F2
            ///<summary>TBDB400F2 - 貼付</summary>
            TYPE_BUKEN_PASTE,            //TBDB400F2
            ///<summary>TBDB400F2 - 削除</summary>
            TYPE_BUKEN_CUT,            //TBDB400F2
            ///<summary>TBDB400F2 - 行追加</summary>
            TYPE_BUKEN_InsertBlank,      //TBDB400F2
            ///<summary>TBDB400F2 - 上に挿入</summary>
            TYPE_BUKEN_InsertCopiedRows, //TBDB400F2
            ///<summary>TBDB400F2 - 行削除</summary>
            TYPE_BUKEN_DeleteRows,       //TBDB400F2
        };

        /// <summary>
        /// 効果定義
        /// </summary>
        private enum DATA_EDIT_KEY_ASSIGN
        {
            /// <summary>
            /// Zero. The named actions that follow are numbered 1 to 6 explicitly.
            /// </summary>
            NONE,
            COPY = 1,
            CUT = 2,
            PASTE = 3,
            InsertBlankRow = 4,
            InsertCopiedRows = 5,
            DeleteRows = 6,
        }
        /// <summary>
        /// 画面InstanceGet
        /// </summary>
        /// <param name="sysName">システム名</param>
        /// <param name="loginId">ログインID</param>
        /// <param name="bukenNo">入力した部件番号</param>
        /// <returns>K010_003_KutaiSuryoTekotsuBuiBetsu</returns>
        public static K010_003_KutaiSuryoTekotsuBuiBetsu GetInstance(string sysName, string loginId, int? bukenNo)
        {
            // Only creates the window and stores the number. The data is not fetched until the
            // Loaded handler runs.
            K010_003_KutaiSuryoTekotsuBuiBetsu win = new K010_003_KutaiSuryoTekotsuBuiBetsu();
            //画面をインスタンスを呼び出す
            win.Buken_No = bukenNo;
            //画面を戻す
            return win;
        }
        //雑区分リスト
        private IEnumerable<UdtHanyoNameRet> _BUZAI_LIST = Enumerable.Range(0, 10).Select(x => new UdtHanyoNameRet { HANYO_MEISHO_KBN = x, HANYO_NM = (x + 1).ToString() }).ToList();
        /// <summary>UNDO履歴の上限数</summary>
        private int maxCapacity = 10;
        /// <summary>作業スプレッド</summary>
        protected ActiveSpread activeSpread { get; set; }
        // <summary>詳細フラグ</summary>
        protected bool DetailUpdateFlg { get; set; }
        // <summary>ViewModel全体</summary>
        private IEnumerable<UdtTekotsuBrimenixBuiBetsuInf> All_BrimenixBuiBetsu { get; set; }
        // <summary>駆体数量Web</summary>
        private List<UdtTekotsuBrimenixBuiBetsuInf> SuryoData { get; set; }
        // <summary>手配会部別</summary>
        private List<VmTekotsuBrimenixBuiBetsu> BrimenixBuiDataList { get; set; }
        // <summary>ViewModel全体</summary>
        private IEnumerable<VmTekotsuBrimenixBuiBetsu> All_BrimenixBuiBetsu_Disp { get; set; }
        // <summary>ViewModelトリミング</summary>
        private IEnumerable<VmTekotsuBrimenixBuiBetsu> BrimenixBuiBetsu_Detail_Disp { get; set; }
        /// <summary>手配会部別</summary>
        private ObservableCollection<VmTekotsuBrimenixBuiBetsu> VmBrimenixBuiBetsu_Detail { get; set; }
        /// <summary>手配会部別復元用</summary>
        private ObservableCollection<VmTekotsuBrimenixBuiBetsu> VmBrimenixBuiBetsu_Detail_Save { get; set; }
        /// <summary>雑出しスプレッド用ViewModel</summary>
        private ObservableCollection<VmTekotsuBrimenixBuiBetsu> VmBuzai { get; set; }
        /// <summary>雑区分</summary>
        private IEnumerable<UdtHanyoNameRet> BUZAI_LIST { get { return _BUZAI_LIST; } }

        #region Undo・Redo用
        /// <summary>
        /// MyUndoPush inserts snapshots at index 0, so the newest snapshot is first. The list is
        /// created in the Loaded handler and is null before that, so pushing earlier would throw.
        /// </summary>
        protected ArrayList UndoList { get; set; }
        /// <summary>
        /// Created alongside UndoList in the Loaded handler.
        /// </summary>
        protected ArrayList RedoList { get; set; }
        #endregion

        /// <summary>画面終了可否フラグ</summary>
        private bool canClosingFlg { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public K010_003_KutaiSuryoTekotsuBuiBetsu()
        {
            // Leaves Buken_No null. A caller must set it before the window loads, because every
            // service call reads it.
            InitializeComponent();
        }
        /// <summary>
        /// Takes a non-nullable number, which is stored in the nullable Buken_No property.
        /// </summary>
        public K010_003_KutaiSuryoTekotsuBuiBetsu(int bukenNo)
        {
            // Builds the XAML controls before Buken_No is set, so the grid columns already exist
            // when the window loads.
            InitializeComponent();
            // Only stores the number. Nothing is fetched until the Loaded event fires.
            this.Buken_No = bukenNo;
        }

        #region input_gotFocus
        /// <summary>
        /// 明細スプレッドクリック
        /// </summary>
        /// <param name="sender">イベント送信オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void TekotsuSpreadDetail_GotFocus(object sender, RoutedEventArgs e)
        {
            // Records the detail grid as the grid the user is working in.
            activeSpread = ActiveSpread.DETAIL;
        }
        #endregion

        /// <summary>
        /// The selection captured by Copy_Click. PasteInsertData reads it to decide how many blank
        /// rows to insert, so it stays null until a copy is made from the context menu.
        /// </summary>
        protected ReadOnlyCollection<CellRange> range { get; set; }

        #region ContextMenuEventHandler
        /// <summary>
        /// スプレッド右クリック(COPY)操作処理（方法統一）
        /// </summary>
        /// <param name="sender">イベント送信オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void Copy_Click(object sender, RoutedEventArgs e)
        {
            // The selection is stored before copying so that a later insert-paste knows the copied
            // row count. For example, a copy of rows 3 to 5 stores one range with RowCount 3.
            this.range = this.TekotsuSpreadDetail.SelectedRanges;
            // The grid's own clipboard copy. Only the stored range is kept in this class.
            this.TekotsuSpreadDetail.PerformCopy();
        }
        /// <summary>
        /// スプレッド右クリック(CUT)操作処理（方法統一）
        /// </summary>
        /// <param name="sender">イベント送信オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void Cut_Click(object sender, RoutedEventArgs e)
        {
            // The grid's built-in cut. It does not store the selection in range, so a later
            // insert-paste after a cut inserts no rows.
            this.TekotsuSpreadDetail.PerformCut();
        }
        /// <summary>
        /// スプレッド右クリック(PASTE)操作処理（方法統一）
        /// </summary>
        /// <param name="sender">イベント送信オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void Paste_Click(object sender, RoutedEventArgs e)
        {
            // Pastes over the existing cells with the grid's built-in paste. No rows are inserted
            // and no undo snapshot is pushed.
            this.TekotsuSpreadDetail.PerformPaste();
        }
        /// <summary>
        /// スプレッド右クリック(Delete)操作処理（過負荷にがでる）
        /// </summary>
        /// <param name="sender">イベント送信オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void Delete_Click(object sender, RoutedEventArgs e)
        {
            // Row indexes from every selected range go in here first. Rows are only removed after
            // all indexes are known, because each removal shifts the rows below it.
            List<int> deleteRows = new List<int>();
            foreach (CellRange range in this.TekotsuSpreadDetail.SelectedRanges)
            {
                int rangeRow;
                int rangeRowCount;
                switch (range.RangeType)
                {
                    // A whole-column or whole-sheet selection carries no usable row span, so every
                    // row from 0 to RowCount - 1 is taken instead.
                    case CellRangeType.Columns:
                    case CellRangeType.All:
                        rangeRow = 0;
                        rangeRowCount = this.TekotsuSpreadDetail.RowCount;
                        break;
                    default:
                        // Cell and row ranges give their own start row and height. For example,
                        // Row 2 with RowCount 3 adds rows 2, 3 and 4.
                        rangeRow = range.Row;
                        rangeRowCount = range.RowCount;
                        break;
                }
                for (int i = 0; i < rangeRowCount; i++)
                {
                    deleteRows.Add(rangeRow + i);
                }
            }
            // Overlapping ranges can list a row twice, so Distinct drops repeats. Removing from
            // the highest index down keeps the lower indexes valid. For example, selections of
            // rows 2–3 and 3–5 give {2,3,4,5}, which are removed in the order 5, 4, 3, 2.
            foreach (int deleteRowNo in deleteRows.Distinct().OrderByDescending(x => x))
            {
                // 入力可能行（最終行）は削除しない。
                if (deleteRowNo != this.TekotsuSpreadDetail.NewRowIndex)
                {
                    // Removes one grid row at a time. No undo snapshot is taken for this deletion.
                    this.TekotsuSpreadDetail.Rows.Remove(deleteRowNo, 1);
                }
            }
        }
        /// <summary>
        /// スプレッド右クリック(InsertPaste)操作処理（統合）
        /// </summary>
        /// <param name="sender">イベント送信オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void InsertPaste_Click(object sender, RoutedEventArgs e)
        {
            // The snapshot is taken before any row is added, so it holds the collection as it was
            // before the insert.
            this.MakingUndoList();
            // Inserts one blank row for each copied row. The paste below then fills those new rows
            // instead of overwriting existing ones.
            this.PasteInsertData();
            // Pastes at the active cell, which PasteInsertData puts back where it was after its
            // inserts.
            this.TekotsuSpreadDetail.PerformPaste();
        }
        /// <summary>
        /// スプレッド右クリック(InsertBlank)操作処理（統合）
        /// </summary>
        /// <param name="sender">イベント送信オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void InsertBlank_Click(object sender, RoutedEventArgs e)
        {
            // Snapshots the rows before the blank row is added.
            this.MakingUndoList();
            // IndexOf gives -1 when nothing is selected or the selected item is not in the
            // collection, for example the grid's new-row line. In that case the blank row is
            // appended at the end.
            int activeIndex = this.VmBrimenixBuiBetsu_Detail.IndexOf((VmTekotsuBrimenixBuiBetsu)this.TekotsuSpreadDetail.SelectedItem);
            VmTekotsuBrimenixBuiBetsu VmBrimenixBuiBetsu = new VmTekotsuBrimenixBuiBetsu();
            // "I" marks the row as new. The PropertyChanged handler keeps "I" once it is set,
            // instead of overwriting it with "U".
            VmBrimenixBuiBetsu.UPDATE_CD = "I";
            // The handler is attached so that later edits to this row keep its UPDATE_CD current.
            VmBrimenixBuiBetsu.PropertyChanged += this.VmBrimenixBuiBetsu_Detail_PropertyChanged;
            // Otherwise the blank row goes in at the selected row's index, which pushes the
            // selected row down by one.
            if (activeIndex < 0)
                this.VmBrimenixBuiBetsu_Detail.Add(VmBrimenixBuiBetsu);
            else
                this.VmBrimenixBuiBetsu_Detail.Insert(activeIndex, VmBrimenixBuiBetsu);
        }
        #endregion
        /// <summary>
        /// UNDO用ロジック
        /// </summary>
        private void MakingUndoList()
        {
            // Pushes a copy of the whole bound collection, not of a single row.
            this.MyUndoPush<ObservableCollection<VmTekotsuBrimenixBuiBetsu>>(this.VmBrimenixBuiBetsu_Detail);
        }

        /// <summary>
        /// データをUNDOリストに格納する。
        /// </summary>
        /// <typeparam name="T">格納するデータの型</typeparam>
        /// <param name="obj">格納するデータ</param>
        private void MyUndoPush<T>(object obj)
        {
            //UNDO履歴が上限に達した場合は最も古い履歴を破棄
            if (this.UndoList.Count > 0 && this.UndoList.Count >= this.maxCapacity)
            {
                // At the cap of 10, the entry at index 9 is the oldest one and is dropped. For
                // example, with 10 entries, index 9 is removed and the new snapshot inserted at 0
                // brings the count back to 10.
                this.UndoList.Remove(this.UndoList[this.maxCapacity - 1]);
            }
            // Stores what CommonUtility.DeepCopy returns, not the live collection that the grid
            // keeps changing.
            this.UndoList.Insert(0, CommonUtility.DeepCopy<T>((T)obj));
        }

        /// <summary>
        /// 挿入用ロジック
        /// </summary>
        private void PasteInsertData()
        {
            // With no prior Copy_Click there is no copied range, so nothing is inserted and the
            // caller's paste writes over the existing cells.
            if (this.range != null)
            {
                // The inserts below can move the grid's current cell, so the position is saved
                // first and restored at the end.
                CellPosition activeCellPosition = this.TekotsuSpreadDetail.ActiveCellPosition;

                // Total row count across all copied ranges. For example, ranges of 2 and 3 rows
                // give 5 blank rows.
                int rows = 0;
                foreach (CellRange range in this.range)
                {
                    // Each range's own height is used here. Unlike Delete_Click, whole-column
                    // ranges are not expanded to the grid's row count.
                    rows += range.RowCount;
                }

                //選択位置が新規行上の場合は末尾に行を追加する
                if (this.TekotsuSpreadDetail.ActiveRowIndex == this.TekotsuSpreadDetail.NewRowIndex)
                {
                    // On the grid's new-row line there is no existing row to insert above, so the
                    // blank rows are appended at the end of the collection.
                    for (int i = 1; i <= rows; i++)
                    {
                        // The index is looked up here but the row below is appended, so the
                        // selection does not affect where it goes.
                        int activeIndex = this.VmBrimenixBuiBetsu_Detail.IndexOf((VmTekotsuBrimenixBuiBetsu)this.TekotsuSpreadDetail.SelectedItem);

                        VmTekotsuBrimenixBuiBetsu VmBrimenixBuiBetsu = new VmTekotsuBrimenixBuiBetsu();
                        VmBrimenixBuiBetsu.UPDATE_CD = "I";
                        VmBrimenixBuiBetsu.PropertyChanged += this.VmBrimenixBuiBetsu_Detail_PropertyChanged;
                        this.VmBrimenixBuiBetsu_Detail.Add(VmBrimenixBuiBetsu);
                    }
                }
                else
                {
                    // Each pass looks up the selected item again, because every insert above it
                    // moves it down one index.
                    for (int i = 1; i <= rows; i++)
                    {
                        // When the selected item stays the same, each new blank row goes directly
                        // above it, so all the rows land together in front of the selection.
                        int activeIndex = this.VmBrimenixBuiBetsu_Detail.IndexOf((VmTekotsuBrimenixBuiBetsu)this.TekotsuSpreadDetail.SelectedItem);

                        VmTekotsuBrimenixBuiBetsu VmBrimenixBuiBetsu = new VmTekotsuBrimenixBuiBetsu();
                        VmBrimenixBuiBetsu.UPDATE_CD = "I";
                        VmBrimenixBuiBetsu.PropertyChanged += this.VmBrimenixBuiBetsu_Detail_PropertyChanged;
                        // New rows carry "I" and the update handler, just like InsertBlank_Click.
                        this.VmBrimenixBuiBetsu_Detail.Insert(activeIndex, VmBrimenixBuiBetsu);
                    }
                }
                // Puts the current cell back where the copy will be pasted, so PerformPaste starts
                // at the first inserted row.
                this.TekotsuSpreadDetail.ActiveCellPosition = activeCellPosition;
            }
        }

        /// <summary>
        /// 明細のプロパティ変更時に更新区分を設定する。
        /// </summary>
        /// <param name="sender">イベント送信オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void VmBrimenixBuiBetsu_Detail_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Changes to UPDATE_CD itself are ignored, so the handler does not act on the values
            // it writes below.
            if ((e.PropertyName != CommonUtility.GetPropertyName(() => ((VmTekotsuBrimenixBuiBetsu)sender).UPDATE_CD)))
            {
                // A change of BUI_CD always marks the row "I", even for a row that was loaded from
                // the service.
                if (e.PropertyName == CommonUtility.GetPropertyName(() => ((VmTekotsuBrimenixBuiBetsu)sender).BUI_CD))
                {
                    ((VmTekotsuBrimenixBuiBetsu)sender).UPDATE_CD = "I";
                }

                // Any other field change marks the row "U", unless it is already "I". So a new row
                // keeps "I" after later edits.
                if (((VmTekotsuBrimenixBuiBetsu)sender).UPDATE_CD != "I")
                {
                    ((VmTekotsuBrimenixBuiBetsu)sender).UPDATE_CD = "U";
                }
            }
        }
        /// <summary>
        /// スプレッド選択変更直前前処理
        /// </summary>
        /// <param name="sender">イベント送信オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private async void ZaisyuSpread_SelectionChanging(object sender, SelectionChangingEventArgs e)
        {
            bool ret = true;
        }
        /// <summary>
        /// Runs once the window is shown. It gets the combo lists first and only then the detail
        /// rows, so the combo columns have their item lists before rows are bound.
        /// </summary>
        private async void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            #region UNDO・REDO初期化処理
            // Without these lists, the first undo push would throw.
            this.UndoList = new ArrayList();
            // Initialized here alongside UndoList.
            this.RedoList = new ArrayList();
            #endregion
            // Starts empty so the list exists before GetData fills it.
            this.BrimenixBuiDataList = new List<VmTekotsuBrimenixBuiBetsu>();

            // 画面コントロール要素初期化処理
            var result1 = await this.setComboAsync();
            // If a combo list fails, the error dialog is shown and the rows are never loaded. The
            // window stays open and empty.
            if (!result1)
            {
                // エラーメッセージ出力
                MessageBox.Show(this, K_BH_CLIENT.Resource.Message.EZ999_011, K_BH_CLIENT.Resource.Display.DLG_ERROR, MessageBoxButton.OK, MessageBoxImage.Error);
                // shiborikomiDetailData is async void and is not awaited, so this handler finishes
                // before the rows arrive.
                return;
            }
            //データ抽出処理
            this.shiborikomiDetailData();
        }
        /// <summary>
        /// 全体データ
        /// </summary>
        private IEnumerable<VmTekotsuBrimenixBuiBetsu> SelectBuzaiDisp { get; set; }
        /// <summary>
        /// 選択処理
        /// </summary>
        private void SelectUpdateData()
        {
            // Delegates to UpdateDataSelect and discards its result.
            this.UpdateDataSelect();
        }
        /// <summary>
        /// 画面起動メソッド
        /// </summary>
        /// <param name="Buken_No">部件番号</param>
        private async Task<bool> GetData(int? Buken_No)
        {
            // The catch only rethrows, so a failure from the service call reaches the caller
            // unchanged.
            try
            {
                WsKutaiSuryo retParam = new WsKutaiSuryo();

                // The call reads this.Buken_No, so the Buken_No parameter of this method has no
                // effect on the request.
                WsKutaiSuryo retData = await this.getKutaiSuryoData(this.Buken_No);
                retParam = retData;

                // A null reply comes from an Error status in getKutaiSuryoData, which has already
                // shown a message. Returning false makes shiborikomiDetailData close the window.
                if (retParam == null)
                {
                    return false;
                }

                //画面DATA初期化
                this.BrimenixBuiDataList = new List<VmTekotsuBrimenixBuiBetsu>();
                // View用のリストに戻す
                foreach (UdtTekotsuBrimenixBuiBetsuInf item in retParam.TekotsuBrimenixBuiBetsuSuryo)
                {
                    // Each row from the service becomes one view-model row. The ORG_ fields
                    // receive the same values as the editable fields, and UpdateDataSelect later
                    // compares the two sets to find changed rows.
                    VmTekotsuBrimenixBuiBetsu VmBrimenixBuiBetsuData = new VmTekotsuBrimenixBuiBetsu();
                    VmBrimenixBuiBetsuData.BUKEN_NO = item.BUKEN_NO;
                    VmBrimenixBuiBetsuData.BUZAI_CD = item.BUZAI_CD;
                    VmBrimenixBuiBetsuData.BUZAI_SEQ = item.BUZAI_SEQ;
                    VmBrimenixBuiBetsuData.BRIMENIX_CD = item.BRIMENIX_CD;
                    VmBrimenixBuiBetsuData.BUI_CD = item.BUI_CD;
                    VmBrimenixBuiBetsuData.NM = item.NM;
                    VmBrimenixBuiBetsuData.KIKAKU_1 = item.KIKAKU_1;
                    VmBrimenixBuiBetsuData.KIKAKU_2 = item.KIKAKU_2;
                    VmBrimenixBuiBetsuData.TEKOTSU_SURYO = item.TEKOTSU_SURYO;
                    VmBrimenixBuiBetsuData.TEKOTSU_JURYO = item.TEKOTSU_JURYO;
                    //初期値
                    VmBrimenixBuiBetsuData.ORG_BRIMENIX_CD = item.BRIMENIX_CD;
                    VmBrimenixBuiBetsuData.ORG_BUI_CD = item.BUI_CD;
                    VmBrimenixBuiBetsuData.ORG_NM = item.NM;
                    VmBrimenixBuiBetsuData.ORG_KIKAKU_1 = item.KIKAKU_1;
                    VmBrimenixBuiBetsuData.ORG_KIKAKU_2 = item.KIKAKU_2;
                    VmBrimenixBuiBetsuData.ORG_TEKOTSU_SURYO = item.TEKOTSU_SURYO;
                    VmBrimenixBuiBetsuData.ORG_TEKOTSU_JURYO = item.TEKOTSU_JURYO;
                    BrimenixBuiDataList.Add(VmBrimenixBuiBetsuData);
                }
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// 更新データ作成処理
        /// </summary>
        private bool UpdateDataSelect()
        {
            // Returns false when the rows were never loaded, for example when the fetch failed. In
            // that case SuryoData keeps whatever it held before.
            if (VmBrimenixBuiBetsu_Detail == null)
            {
                return false;
            }
            //明細データ
            UdtTekotsuBrimenixBuiBetsuInf SuryoWeb = new UdtTekotsuBrimenixBuiBetsuInf();
            // データ登録配列初期化処理
            SuryoData = new List<UdtTekotsuBrimenixBuiBetsuInf>();
            //コマンドパラメーター初期化処理
            string ComandParameter = "I";
            //BUZAI_SEQ初期化処理
            int? BUZAI_SEQ = 0;


            // Only rows with a BUI_CD are considered, so a blank inserted row that was never
            // filled is never sent. The counter below counts every such row, changed or not.
            foreach (VmTekotsuBrimenixBuiBetsu item in this.VmBrimenixBuiBetsu_Detail.Where(x => x.BUI_CD != null))
            {
                // The counter is the row's 1-based position among rows that have a BUI_CD. For
                // example, a new row third in that list gets BUZAI_SEQ 3.
                BUZAI_SEQ = BUZAI_SEQ + 1;

                //変更がない行は登録しない
                if (item.ORG_BRIMENIX_CD == item.BRIMENIX_CD
                    && item.ORG_BUI_CD == item.BUI_CD
                    && item.ORG_NM == item.NM
                    && item.ORG_KIKAKU_1 == item.KIKAKU_1
                    && item.ORG_KIKAKU_2 == item.KIKAKU_2
                    && item.ORG_TEKOTSU_SURYO == item.TEKOTSU_SURYO
                    && item.ORG_TEKOTSU_JURYO == item.TEKOTSU_JURYO)
                {
                    // All seven ORG_ values equal the current ones, so nothing is sent. An
                    // unchanged loaded row still uses up a counter value.
                    continue;
                }

                //初期値が全て未設定の場合は新規、それ以外は更新
                if (item.ORG_BRIMENIX_CD == null
                    && item.ORG_BUI_CD == null
                    && item.ORG_NM == null
                    && item.ORG_KIKAKU_1 == null
                    && item.ORG_KIKAKU_2 == null
                    && item.ORG_TEKOTSU_SURYO == null
                    && item.ORG_TEKOTSU_JURYO == null)
                {
                    // All seven ORG_ values are null, which is only the case for a row added in
                    // this session, so it is sent as an insert with the counter value as its
                    // sequence.
                    ComandParameter = "I";
                }
                else
                {
                    // At least one ORG_ value exists, so the row came from the service and is sent
                    // as an update under its own BUZAI_SEQ.
                    ComandParameter = "U";
                }
                
                //Webに値をセット
                SuryoWeb = new UdtTekotsuBrimenixBuiBetsuInf
                                    {
                                        BUKEN_NO       = Buken_No,
                                        BUZAI_CD       = 99,
                                        BUZAI_SEQ      = ComandParameter == "U" ? item.BUZAI_SEQ : BUZAI_SEQ,
                                        BRIMENIX_CD         = item.BRIMENIX_CD,
                                        BUI_CD         = item.BUI_CD,
                                        NM             = item.NM,
                                        KIKAKU_1       = item.KIKAKU_1,
                                        KIKAKU_2       = item.KIKAKU_2,
                                        TEKOTSU_SURYO  = item.TEKOTSU_SURYO,
                                        TEKOTSU_JURYO  = item.TEKOTSU_JURYO,
                                        UPDATE_CD      = ComandParameter,
                                        };
                // BUZAI_CD is always 99 in these records, and BUKEN_NO comes from the window
                // rather than from the row.
                SuryoData.Add(SuryoWeb); 
            }



            //削除されたデータを抽出
            foreach (VmTekotsuBrimenixBuiBetsu item in this.VmBrimenixBuiBetsu_Detail_Save.Where(x => x.BUI_CD != null))
            {
                //比較するためSeq抜き出し。
                var WORK = VmBrimenixBuiBetsu_Detail.Where(x => x.BUZAI_SEQ == item.BUZAI_SEQ).Select(s => s.BUZAI_SEQ);
                //バックアップにしかないデータは削除として登録する
                if (WORK.Count() == 0)
                {
                    //Webに値をセット
                    SuryoWeb = new UdtTekotsuBrimenixBuiBetsuInf
                                        {
                                            BUKEN_NO = Buken_No,
                                            BUZAI_CD = 99,
                                            BUZAI_SEQ = item.BUZAI_SEQ,
                                            BRIMENIX_CD = item.BRIMENIX_CD,
                                            BUI_CD = item.BUI_CD,
                                            NM = item.NM,
                                            KIKAKU_1 = item.KIKAKU_1,
                                            KIKAKU_2 = item.KIKAKU_2,
                                            TEKOTSU_SURYO = item.TEKOTSU_SURYO,
                                            TEKOTSU_JURYO = item.TEKOTSU_JURYO,
                                            UPDATE_CD = "D",
                                        };
                    // A saved row's BUZAI_SEQ that no current row carries is sent as "D" with the
                    // saved values. A row that is still present but whose BUZAI_SEQ was changed is
                    // also treated this way.
                    SuryoData.Add(SuryoWeb);
                }
            }
            // The flag is set to true only when there is something to send. It is never set back
            // to false here, so it stays true after a later empty pass.
            if (SuryoData.Count() > 0)
            {
                DetailUpdateFlg = true;
            }
            // True whenever the rows were loaded, even if SuryoData ended up empty.
            return true;
        }
        /// <summary>
        /// 駆体数量データを取得する。
        /// </summary>
        /// <param name="Buken_No">部件番号</param>
        /// <returns>駆体数量データ（失敗時はnull）</returns>
        private async Task<WsKutaiSuryo> getKutaiSuryoData(int? Buken_No)
        {
            //リクエストパラメータ作成
            WsKutaiSuryo requestObj = new TELMETIA.DataObject.WebService.WsKutaiSuryo();

            // Sends the window's Buken_No. The method's Buken_No parameter is not read.
            requestObj.BUKEN_NO = this.Buken_No;

            // HttpClient取得
            BhHttpClient httpClient = BhHttpClient.Instance;

            // サーバProxyに接続し
            HttpResponseMessage response = await httpClient.SendRequestAsync<WsKutaiSuryo>(this, "K010_KutaiSuryo.svc/getTekotsuBuiBetsuSuryoData", requestObj);

            //ステータス取得、判定処理
            string status = ServiceUtility.GetStatus(response);
            // Enum.Parse throws if the status string does not name a member of the enum. Only the
            // Error member is treated as failure.
            if ((ServiceStatusConstant.K010_KUTAISURYO)Enum.Parse(typeof(ServiceStatusConstant.K010_KUTAISURYO), status) == ServiceStatusConstant.K010_KUTAISURYO.Error)
            {
                // The user sees the error here, so callers only need to handle the null result.
                MessageBox.Show(this, K_BH_CLIENT.Resource.Message.EZ999_003, this.Title, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                //　処理終了
                return null;
            }

            //返却値を取得する
            return ServiceUtility.GetResponseObject<WsKutaiSuryo>(response);

        }

        /// <summary>
        /// 画面設定処理をラベルの要素にセットする
        /// </summary>
        private void setKojiKingaku()
        {
            #region 範用名称取得処理
            // makeHanyoColumns is async void, so this returns before the combo lists are set.
            this.makeHanyoColumns();
            #endregion
        }
        /// <summary>
        /// 範用名称列を生成する。
        /// </summary>
        private async void makeHanyoColumns()
        {
            // 画面コントロール要素初期化処理
            var result1 = await this.setComboAsync();
            // Shows the load-error dialog if either combo list could not be fetched.
            if (!result1)
            {
                // エラーメッセージ出力
                MessageBox.Show(this, K_BH_CLIENT.Resource.Message.EZ999_003, K_BH_CLIENT.Resource.Display.DLG_LOAD_ERROR, MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
        }
        /// <summary>
        /// 多言語化対応
        /// </summary>
        public override void setWindowText()
        {
            //ウィンドウタイトル
            this.Title = K_BH_CLIENT.Resource.Display.WIN_K010_003;

            // 会ラベル。
            this.BRIMENIX_CD.Header   = K_BH_CLIENT.Resource.Display.TXT_BRIMENIX_NM;
            //部位名
            this.BUI_NM.Header   = K_BH_CLIENT.Resource.Display.TXT_BUI_NM;
            //名称
            this.NM.Header       = K_BH_CLIENT.Resource.Display.TXT_NM;
            //規格１
            this.KIKAKU_1.Header = K_BH_CLIENT.Resource.Display.TXT_KIKAKU_1;
            //規格２
            this.KIKAKU_2.Header = K_BH_CLIENT.Resource.Display.TXT_KIKAKU_2;
            // 手配数量。
            this.TEKOTSU_SURYO.Header = K_BH_CLIENT.Resource.Display.TXT_SURYO_M;
            //手配重量
            this.TEKOTSU_JURYO.Header = K_BH_CLIENT.Resource.Display.TXT_JURYO_KG;
        }

        /// <summary>
        /// Called after the rows are bound.
        /// </summary>
        public void HeaderSet() { }

        #region GridSetter
        /// <summary>
        /// INSテーブルセルプロパティ更新
        /// </summary>
        /// <param name="sender">イベント送信オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void ins_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
        }
        #endregion  GridSetter

        /// <summary>
        /// データを更新する。
        /// </summary>
        /// <param name="Buken_No">部件番号</param>
        /// <returns>更新に成功したかどうか</returns>
        private async Task<bool> UpdateData(int? Buken_No)
        {
            //リクエストパラメータ作成
            WsKutaiSuryo requestObj = new TELMETIA.DataObject.WebService.WsKutaiSuryo();
            // Unlike getKutaiSuryoData, this method sends its own parameter.
            requestObj.BUKEN_NO = Buken_No;
            // Sends the list that UpdateDataSelect built last. If it has not run, the value is
            // null or a stale list.
            requestObj.TekotsuBrimenixBuiBetsuSuryo = this.SuryoData;

            // HttpClient取得
            BhHttpClient httpClient = BhHttpClient.Instance;

            //サーバProxyに接続し
            HttpResponseMessage response = await httpClient.SendRequestAsync<WsKutaiSuryo>(this, "K010_KutaiSuryo.svc/WriteTekotsuBuiBetsuSuryoData", requestObj);
            
            //ステータス取得、判定処理
            string status = ServiceUtility.GetStatus(response);
            // Only Ng counts as failure. Any other member of STATUS_OK_NG returns true.
            if ((ServiceStatusConstant.STATUS_OK_NG)Enum.Parse(typeof(ServiceStatusConstant.STATUS_OK_NG), status) == ServiceStatusConstant.STATUS_OK_NG.Ng)
            {
                // The dialog is shown here, so the false result needs no further message from the
                // caller.
                MessageBox.Show(this, K_BH_CLIENT.Resource.Message.EZ999_006, this.Title, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                //　処理終了
                return false;
            }

            // True means only that the status was not Ng. The grid and the Save copy are not
            // refreshed afterwards.
            return true;
        }
        /// <summary>
        /// メニュー項目クリック処理
        /// </summary>
        /// <param name="sender">イベント送信オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {
        }
        /// <summary>
        /// 駆体数量手配登録画面のスプレッドのコピー処理
        /// </summary>
        private void TekotsuSpreadDetailCopy()
        {
            //選択されているコピー元のセルを取得する
            var aa = this.TekotsuSpreadDetail.SelectedRanges;
            // Copies only when at least one range is selected, so an empty selection leaves the
            // clipboard unchanged.
            if (aa != null && aa.Any())
            {
                //最初のコピー元のセルを取得する
                var cellRange = aa.First();

                //コピー元のセルをコピーする
                this.TekotsuSpreadDetail.EditCommands.Copy.Execute(null);
            }
        }

        /// <summary>
        /// 画面Closing処理
        /// </summary>
        /// <param name="sender">イベント送信オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private async void KXamRibbonWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool ret = true;
        }
        /// <summary>
        /// 範囲名称リストのをセットする。
        /// </summary>
        /// <returns>非同期タスク</returns>
        private async Task<bool> setComboAsync()
        {
            //会
            //データ取得
            IEnumerable<UdtBrimenixKijunInf> brimenixKijunInfList = await this.getBrimenixKijunInfAsync(this.Buken_No);
            // A null list means the service returned Ng. The caller then shows an error and the
            // rows are not loaded.
            if (brimenixKijunInfList == null)
            {
                return false;
            }

            // Code and display text are the same string, because this key column needs no separate
            // label.
            this.BrimenixList = new Dictionary<string, string>();

            // Holds the previous code seen in the sorted loop, so each distinct code is added
            // once.
            string suichokuBrimenixCd = null;
            //会CD取得
            foreach (UdtBrimenixKijunInf item in brimenixKijunInfList.OrderBy(x => x.SUICHOKU_BRIMENIX_CD))
            {
                // Sorting puts equal codes next to each other, so comparing with the previous one
                // skips repeats that Dictionary.Add would reject. For example, A, A, B adds only A
                // and B.
                if (suichokuBrimenixCd != item.SUICHOKU_BRIMENIX_CD)
                {
                    // The code is used as both key and value.
                    this.BrimenixList.Add(item.SUICHOKU_BRIMENIX_CD, item.SUICHOKU_BRIMENIX_CD);
                }
                // Updated after every item, including skipped repeats.
                suichokuBrimenixCd = item.SUICHOKU_BRIMENIX_CD;
            }
            //取得したデータをスプレッドのComboBoxに設定する。
            // スプレッドのComboBox列を取得、取得したデータを設定する。
            (this.BRIMENIX_CD.CellType as ComboBoxCellType).ItemsSource = this.BrimenixList;

            //部位名カテゴリ
            //Input用のList作製
            List<UdtHanyoNamePrm> kbnMeiList = new List<UdtHanyoNamePrm>();
            //部位名はカテゴリ（8500）を使用
            kbnMeiList.Add(new UdtHanyoNamePrm(8500));

            //範用名称取得処理
            this.retHanyoNameList = await this.getHanyoNameListAsync(kbnMeiList);

            //範用名称リストがnullの場合
            if (this.retHanyoNameList == null)
            {
                // Failing here leaves the BRIMENIX_CD combo already filled but the BUI_NM combo
                // without a new list.
                return false;
            }

            //部位Listの作製
            this.BuiList = new Dictionary<int?, string>();

            //範用名称リスト表示順番に値格納
            foreach (var hanyoNameRet in this.retHanyoNameList.Where(x => x.CATEGORY_NO == 8500).OrderBy(z => z.DISP_NO))
            {
                // Keyed by HANYO_MEISHO_KBN, which the BUI_NM column shows as HANYO_NM text. Rows
                // are added in DISP_NO order, which sets the order of the combo list.
                this.BuiList.Add(hanyoNameRet.HANYO_MEISHO_KBN, hanyoNameRet.HANYO_NM);

            }

            //部位名称
            // スプレッドのComboBox列を取得、取得したデータを設定する。
            (this.BUI_NM.CellType as ComboBoxCellType).ItemsSource = this.BuiList;

            // True only after both combo columns have new item lists.
            return true;
        }
        /// <summary>
        /// 範囲名称リストを取得する。
        /// </summary>
        /// <param name="kbnMeiList">区分名称リスト</param>
        /// <returns>範囲名称リスト</returns>
        private async Task<IEnumerable<UdtHanyoNameRet>> getHanyoNameListAsync(IEnumerable<UdtHanyoNamePrm> kbnMeiList)
        {
            // 範囲名称取得処理
            WsHanyoMeisho requestObj = new TELMETIA.DataObject.WebService.WsHanyoMeisho();
            // The request carries every category in kbnMeiList. setComboAsync sends only 8500 and
            // filters again by CATEGORY_NO.
            requestObj.HanyoMeishoList = kbnMeiList;
            // サービスクラス生成
            BhHttpClient httpClient = BhHttpClient.Instance;
            // 処理実行
            var response = await httpClient.SendRequestAsync<WsHanyoMeisho>(this, "Z010_HanyoName.svc/GetHanyoNameList", requestObj);
            // 返却データのステータス解析

            string status = ServiceUtility.GetStatus(response);
            // NG時はnull返却
            if ((ServiceStatusConstant.Z010_GET_HANYO_NAME_LIST)Enum.Parse(typeof(ServiceStatusConstant.Z010_GET_HANYO_NAME_LIST), status) == ServiceStatusConstant.Z010_GET_HANYO_NAME_LIST.Error)
            {
                // Error gives null and shows no message, so the caller decides what to show.
                return null;
            }

            // Any status other than Error is read as a list of names.
            return ServiceUtility.GetResponseObject<IEnumerable<UdtHanyoNameRet>>(response);
        }
        /// <summary>
        /// 各項目を抽出する。
        /// </summary>
        private async void shiborikomiDetailData()
        {
            // 画面ロード時メソッド
            // 画面データ取得
            var retDataGyomu = await this.GetData(this.Buken_No);
            // 取得結果判定
            if (!retDataGyomu)
            {
                // Failure closes the window. The service call already showed the reason.
                this.Close();
                return;
            }

            // Both display views point to the same list, so no rows are filtered out before
            // binding.
            this.All_BrimenixBuiBetsu_Disp = this.BrimenixBuiDataList;
            // The same list as All_BrimenixBuiBetsu_Disp.
            this.BrimenixBuiBetsu_Detail_Disp = this.All_BrimenixBuiBetsu_Disp;

            // A fresh ObservableCollection lets the grid see rows added or removed later by the
            // insert handlers.
            this.VmBrimenixBuiBetsu_Detail = new ObservableCollection<VmTekotsuBrimenixBuiBetsu>();
            //実際のコントロールにバインディで行表示される部分
            foreach (var item in this.BrimenixBuiBetsu_Detail_Disp)
            {
                // The same row objects are added, not copies. Edits in the grid change the objects
                // held in BrimenixBuiDataList too.
                this.VmBrimenixBuiBetsu_Detail.Add(item);
            }

            #region Undo/Redo用

            // Taken before any edit. UpdateDataSelect reports as deleted any saved BUZAI_SEQ that
            // the bound rows no longer contain.
            this.VmBrimenixBuiBetsu_Detail_Save = CommonUtility.DeepCopy(this.VmBrimenixBuiBetsu_Detail);
            #endregion Undo/Redo用

            // Binding happens only after the Save copy exists, so that copy holds the rows exactly
            // as they were loaded.
            this.TekotsuSpreadDetail.ItemsSource = this.VmBrimenixBuiBetsu_Detail;

            // Applies the item lists set in setComboAsync to the combo columns now that rows are
            // bound.
            this.BRIMENIX_CD.CellType.UpdateProperties();
            this.BUI_NM.CellType.UpdateProperties();
            // ヘッダーに合計を表示
            this.HeaderSet();
        }
        /// <summary>
        /// 会基準一覧を取得する。
        /// </summary>
        /// <param name="bukenNo">部件番号</param>
        /// <returns>会基準一覧（失敗時はnull）</returns>
        private async Task<IEnumerable<UdtBrimenixKijunInf>> getBrimenixKijunInfAsync(int? bukenNo)
        {
            // Only the BrimenixKijun part of the reply is returned.
            IEnumerable<UdtBrimenixKijunInf> retBrimenixKijunInf;
            // サービスクラス生成
            BhHttpClient httpClient = BhHttpClient.Instance;

            // 処理実行
            var response = await httpClient.SendRequestAsync<int?>(this, "B010_BukenGaiyo.svc/GetBukenGaiyoData", bukenNo);

            // 返却データのステータス解析

            string status = ServiceUtility.GetStatus(response);
            // NG時はnull返却
            if ((ServiceStatusConstant.STATUS_OK_NG)Enum.Parse(typeof(ServiceStatusConstant.STATUS_OK_NG), status) == ServiceStatusConstant.STATUS_OK_NG.Ng)
            {
                // Ng gives null and shows no message.
                return null;
            }

            // Any status other than Ng is read as the reply object.
            WsBukenGaiyo retObj = ServiceUtility.GetResponseObject<WsBukenGaiyo>(response);

            //会基準一覧取得処理
            retBrimenixKijunInf = retObj.BrimenixKijun;

            // Returns BrimenixKijun as received, whether or not it is null.
            return retBrimenixKijunInf;
        }
    }
}
