/*
 * Runs a modal bulk-edit window for the mawari and kikaku rows of every hontai record, one bunrui
 * at a time. Execute takes an exclusive lock, then loads the master lists, the hontai records and
 * the first mawari data, and shows the window only when every load succeeds; the lock is released
 * after the dialog closes or when startup fails. The grid rows are VmTateguMawariMergeInf objects
 * held in mawariList and bound through displayedData. Copy, paste, delete, append, filter and
 * bunrui handlers all change that list. Pending changes are written by updateMawariData before a
 * bunrui switch and before closing.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using K_FN_CLIENT.Command;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.WindowsForm;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Modeler;
using SOLREMEX.ViewEnum;
using ZENRARIA.Utility;
using BRATEFEN.Utility;
using K_FN_CLIENT.Properties;
using GrapeCity.Win.MultiRow;
using Color = System.Windows.Media.Color;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// F010_005_TateguIkatsuUpdate.xaml の相互作用ロジック
    /// </summary>
    public partial class F010_005_TateguIkatsuUpdate
    {
        /// <summary>編集可能項目</summary>
        private readonly IEnumerable<Column> EDITABLE_FIELD_COLLECTION;

        #region // 定数
        /// <summary>コンマ</summary>
        private const char CHAR_COMMA = ',';
        /// <summary>処理区分：１回目抽出</summary>
        private const int SHORI_KBN_FIRST_TIME_1 = 1;
        /// <summary>処理区分：２回目抽出／更新</summary>
        private const int SHORI_KBN_SECOND_TIME_2 = 2;

        #endregion

        #region // プロパティ

        /// <summary>S170_001_SugatazuMasterのインスタンスを保持・管理するフィールド</summary>
        private S170_001_SugatazuMaster sugatazuMaster { get; set; }

        /// <summary>現在の組織のオプション情報 1件</summary>
        private UdtMstComOptionInf option { get; set; }

        /// <summary>仕上区分リスト</summary>
        private IList<UdtMstShiageKbnNmInf> shiageKbnList { get; set; }

        /// <summary>表示対象の建具本体情報リスト</summary>
        private IEnumerable<VmTateguBatchViewHontaiInf> hontaiList { get; set; }

        /// <summary>表示対象の建具本体キー情報リスト</summary>
        private IEnumerable<UdtTateguHontaiKeyInf> hontaiKeyList { get; set; }

        /// <summary>建具回りのマスタデータ</summary>
        private WsQueryTateguMawariResult tateguMawariMasterData { get; set; }

        /// <summary>建具回り情報のOCollection</summary>
        private ObservableCollection<VmTateguMawariMergeInf> mawariList { get; set; }

        /// <summary>フィルター直後リスト</summary>
        private IList<VmTateguMawariMergeInf> filterList { get; set; }

        /// <summary>表示用のデータ</summary>
        private VmTateguIkatsuUpdate displayedData { get; set; }

        /// <summary>フィールド幅初期値(mm)</summary>
        private IList<double> defaultFieldWidthCollection { get; set; }

        /// <summary>値エディタ</summary>
        private Infragistics.Windows.Editors.ValueEditor tempEditor { get; set; }
        /// <summary>
        /// Holds one entry per grid column, keyed by the column. The constructor creates each entry
        /// with a null value.
        /// </summary>
        private IDictionary<GrapeCity.Win.MultiRow.Column, object> tempCellValueDict { get; set; }

        /// <summary>
        /// Wraps the MultiRow grid. Copy and paste first ask it whether a cell editor is open; if
        /// one is, it handles the clipboard text instead of the grid cells.
        /// </summary>
        private CellValueEditorUtility tateguMawariGridCellValueEditorHelper { get; set; }
        /// <summary>
        /// Bunrui of the last successful mawari load, set at the end of getTateguMawariData. A
        /// failed or cancelled bunrui switch puts the radio buttons back to this value.
        /// </summary>
        private F010_BUNRUI_KBN bunruiSave { get; set; }
        #endregion

        #region // プロパティ
        /// <summary>
        /// 画面を閉めてよいか
        /// </summary>
        private bool closable { get; set; }

        /// <summary>
        /// 姿図を表示中か
        /// </summary>
        private bool isSugatazuShowing { get; set; }

        /// <summary>
        /// 変更フラグ
        /// </summary>
#pragma warning disable IDE1006 // 命名スタイル
        internal bool isChanged { get; set; }
#pragma warning restore IDE1006 // 命名スタイル

        #endregion

        #region // 画面起動

        /// <summary>
        /// 画面を起動します。
        /// </summary>
        /// <param name="owner">親画面</param>
        /// <returns>終了コード</returns>
        public static async Task<FnTateguLandaniaConstant.EXIT_CODE> Execute(Window owner)
        {
            // 排他ロック
            var haita = await switchHaita(owner, FnCommonConstant.LOCK_KBN.LOCK);
            // A null result means the lock call failed or returned status 3, so startup ends with
            // ERROR. False means another user holds the lock and has already been named in a
            // message.
            if (haita.HasValue == false) return FnTateguLandaniaConstant.EXIT_CODE.ERROR;
            if (haita.Value == false) return FnTateguLandaniaConstant.EXIT_CODE.CANCEL;

            // The window is built only after the lock succeeds. The constructor is private, so
            // Execute is the only way to open this screen.
            var window = new F010_005_TateguIkatsuUpdate();
            window.Owner = owner;
            // The wait cursor stays until F010_005_Loaded clears it at idle priority, or until
            // failOnExecute resets it.
            window.Cursor = System.Windows.Input.Cursors.Wait;

            // 固定データ取得
            if (!await window.getFixedData())
            {
                // failOnExecute releases the lock and closes the window without running the
                // write-back in the Closing handler.
                await window.failOnExecute();
                return FnTateguLandaniaConstant.EXIT_CODE.ERROR;
            }

            // 本体・回りデータ取得
            var tasks = new List<Task<bool?>>();
            // Hontai data must finish first because getTateguMawariData iterates hontaiList. The
            // mawari request is started only when the hontai load returns true.
            var hontaiTask = window.getTateguHontaiData();
            tasks.Add(hontaiTask);
            if (await hontaiTask == true)
            {
                var mawariTask = window.getTateguMawariData(true);
                tasks.Add(mawariTask);
            }
            // Column widths and cell colours come from user settings and do not depend on server
            // data, so they are applied between the two loads.
            window.getSettingData();

            // hontaiTask has already completed, so WhenAll waits only on the mawari task when one
            // was started. Results are checked in list order. The first null shows EF010_001 and
            // the first false shows IF010_013; either one ends startup with ERROR.
            var results = await Task.WhenAll(tasks);
            foreach (var result in results)
            {
                if (result.HasValue == false)
                {
                    System.Windows.MessageBox.Show(owner, Message.EF010_001, Display.WIN_F010_005, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    await window.failOnExecute();
                    return FnTateguLandaniaConstant.EXIT_CODE.ERROR;
                }
                if (result.Value == false)
                {
                    System.Windows.MessageBox.Show(owner, Message.IF010_013, Display.WIN_F010_005, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    await window.failOnExecute();
                    return FnTateguLandaniaConstant.EXIT_CODE.ERROR;
                }
            }

            // The grid gets the view model only after all data is in place. ShowDialog blocks
            // until the window closes, and the lock is released after that.
            window.tateguMawariGrid.SetData(window.displayedData);
            window.tateguMawariGrid.createContextMenu();
            window.ShowDialog();

            // 排他解除
            await switchHaita(owner, FnCommonConstant.LOCK_KBN.UNLOCK);

            // NORMAL is returned whatever happened inside the dialog, and the unlock result is not
            // looked at.
            return FnTateguLandaniaConstant.EXIT_CODE.NORMAL;
        }

        /// <summary>
        /// 排他制御を切り替えます。
        /// </summary>
        /// <param name="owner">親画面</param>
        /// <param name="kubun">ロック区分</param>
        /// <returns>true:正常 / false:他ユーザー使用中 / null:異常</returns>
        private static async Task<bool?> switchHaita(Window owner, FnCommonConstant.LOCK_KBN kubun)
        {
            var svcUserInfo = DObjClientUserInfo.Instance;

            // The lock is keyed by this screen's exclusion kind, the user name and the selected
            // buken name. The same call with UNLOCK releases it.
            var haitaStatus = await ExclusionUtility.ExclusionControl(FnCommonConstant.EXCUSION_KBN.F010_005_TATEGU_IKATSU_UPDATE,
                                                                      svcUserInfo.SystemUserInfo.USER_NM,
                                                                      svcUserInfo.SelectedBuken.BUKEN_NM,
                                                                      kubun);

            // An unlock always reports success, whatever status the service returns.
            if (kubun == FnCommonConstant.LOCK_KBN.UNLOCK) return true;

            // Status 0 means the lock was taken and returns true. Statuses 1 and 2 pick one of two
            // messages, formatted with the holding user's name and shown before returning false. A
            // missing response, a missing status or status 3 returns null without a message.
            if (haitaStatus == null || haitaStatus.Status.HasValue == false || haitaStatus.Status.Value == 3) return null;

            string message = null;
            switch (haitaStatus.Status.Value)
            {
                case 0:
                    return true;
                case 1:
                    message = Message.IZ999_009;
                    break;
                case 2:
                    message = Message.IZ999_010;
                    break;
            }

            System.Windows.MessageBox.Show(owner, string.Format(message, haitaStatus.UserName), Display.WIN_F010_005, MessageBoxButton.OK, MessageBoxImage.Exclamation);
            return false;
        }

        /// <summary>
        /// 起動失敗時に排他を解除して画面を閉じます。
        /// </summary>
        private async Task failOnExecute()
        {
            // The Closing handler is detached first so that Close finishes at once. Otherwise
            // F010_005_Closing would cancel the close and start the write-back in
            // updateMawariData.
            this.Closing -= this.F010_005_Closing;
            this.Cursor = null;
            await switchHaita(this.Owner, FnCommonConstant.LOCK_KBN.UNLOCK);
            this.Close();
        }

        #endregion

        #region // 初期化

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private F010_005_TateguIkatsuUpdate()
        {
            // InitializeComponent must run first, because the grid columns, the DataContext and
            // the radio buttons used below come from the XAML.
            this.InitializeComponent();

            //初期化
            this.initializeControlSetting();

            #region 値エディタ用
            // Columns are read from the inner MultiRow control, so the dictionary holds every
            // column, column 0 included.
            tempCellValueDict = new Dictionary<GrapeCity.Win.MultiRow.Column, object>();
            foreach (var v in this.tateguMawariGrid.MultiRow.Columns.Select((x) => new KeyValuePair<GrapeCity.Win.MultiRow.Column, object>(x, null)))
                tempCellValueDict.Add(v);

            // Columns are looked up by name. A name missing from the grid leaves a null entry in
            // the array.
            this.EDITABLE_FIELD_COLLECTION = new GrapeCity.Win.MultiRow.Column[]
            {
                this.tateguMawariGrid.MultiRow.Columns.FirstOrDefault(x => x.Name == "shiageNmUeTxt"),
                this.tateguMawariGrid.MultiRow.Columns.FirstOrDefault(x => x.Name == "shiageNmShitaTxt"),
                this.tateguMawariGrid.MultiRow.Columns.FirstOrDefault(x => x.Name == "kikakuNmUeTxt"),
                this.tateguMawariGrid.MultiRow.Columns.FirstOrDefault(x => x.Name == "kikakuNmShitaTxt"),
                this.tateguMawariGrid.MultiRow.Columns.FirstOrDefault(x => x.Name == "taniCmb"),
                this.tateguMawariGrid.MultiRow.Columns.FirstOrDefault(x => x.Name == "keisanshikiTxt"),
                this.tateguMawariGrid.MultiRow.Columns.FirstOrDefault(x => x.Name == "baisuNu"),
                this.tateguMawariGrid.MultiRow.Columns.FirstOrDefault(x => x.Name == "kashoTxt"),
                this.tateguMawariGrid.MultiRow.Columns.FirstOrDefault(x => x.Name == "memoTxt"),
            };
            this.tateguMawariGridCellValueEditorHelper = new CellValueEditorUtility(this.tateguMawariGrid.MultiRow);
            #endregion

            // DataContext取得
            this.displayedData = (this.DataContext as VmTateguIkatsuUpdate);
            // The view model starts on the painting bunrui. On the first load, getTateguMawariData
            // switches it to the first loaded row's bunrui when the two differ.
            this.displayedData.Bunrui = F010_BUNRUI_KBN.BUNRUI_1_TOSO_PAINT;

            // コマンドの設定
            this.setEachCommand();

            // 行状況リンク
            this.tateguMawariGrid.SetParentControl(this);

            // ズーム
            double zoomPersent = Properties.Settings.Default.F010_005_TATEGU_IKATSU_UPDATE_ZOOM_PERSENT;
            // The saved zoom percentage goes both to the view model's ScaleValue and to the grid.
            // saveFieldWidths writes ScaleValue back when the window closes.
            displayedData.ScaleValue = zoomPersent;
            this.tateguMawariGrid.SetZoomPersent(zoomPersent);

            // 分類変更イベントを追加する
            this.painting.Checked += this.bunrui_Checked;
        }

        /// <summary>
        /// 初期化
        /// </summary>
        private void initializeControlSetting()
        {
        }

        /// <summary>
        /// Command(Button)を割り当てます。
        /// </summary>
        private void setEachCommand()
        {
            // 編集メニューボタン
            this.displayedData.EditCommandCopy = new RelayCommand
            {
                CanExecuteHandler = EditCommandCopy_CanExecute,
                ExecuteHandler = EditCommandCopy_Execute,
            };
            // Each edit command pairs a CanExecute check on the grid's selection or active row
            // with an execute handler in this class.
            this.displayedData.EditCommandPaste = new RelayCommand
            {
                CanExecuteHandler = EditCommandPaste_CanExecute,
                ExecuteHandler = EditCommandPaste_Execute,
            };

            this.displayedData.EditCommandDeleteRows = new RelayCommand
            {
                CanExecuteHandler = EditCommandDeleteRows_CanExecute,
                ExecuteHandler = EditCommandDeleteRows_Execute,
            };
            this.displayedData.EditCommandAppendKikakuRows = new RelayCommand
            {
                CanExecuteHandler = EditCommandAppendKikakuRows_CanExecute,
                ExecuteHandler = EditCommandAppendKikakuRows_Execute,
            };
            this.displayedData.ResetGridFieldWidthCommand = new RelayCommand
            {
                ExecuteHandler = ResetGridFieldWidthCommand_Execute,
            };
            this.displayedData.ToGoNextControlCommand = new RelayCommand
            {
                ExecuteHandler = ToGoNextControlCommand_Execute,
            };
        }

        /// <summary>
        /// コマンド：Copy が実行可能であるかを判定します。
        /// </summary>
        /// <param name="parameter">未使用</param>
        /// <returns>true:実行可能 / false:実行不可</returns>
        private bool EditCommandCopy_CanExecute(object parameter)
        {
            // 行が選択されている場合は、使用しない
            if (this.tateguMawariGrid.SelectedRowCount > 0) return false;

            // グリッドにフォーカスがない場合は、使用しない
            var rowData = this.tateguMawariGrid.QueryActiveRecordData<VmTateguMawariMergeInf>();
            // Copy is offered only for a single cell or a cell range on a normal row. A whole-row
            // selection, no active record, or a row of kind 3 disables it.
            if (rowData == null || rowData.RowKind == 3) return false;

            return true;
        }

        /// <summary>
        /// コマンド：Copy を実行します。
        /// </summary>
        /// <param name="obj">未使用</param>
        private void EditCommandCopy_Execute(object obj)
        {
            this.editCommandCopy();
        }

        /// <summary>
        /// 回り一括の行をコピーします
        /// </summary>
        private bool editCommandCopy()
        {
            // While the helper reports an open cell editor, copying goes to that editor and the
            // grid selection is ignored.
            if (tateguMawariGridCellValueEditorHelper.InEditing()) {
                tateguMawariGridCellValueEditorHelper.Copy();
                return true;
            }

            // 選択セルリストを取得する
            var cells = this.queryMawariCellSelection();
            // Returns false when nothing is selected or when committing the current edit fails.
            if (cells == null || cells.Count == 0)
                return false;

            // ClipboardのTSV形式に変換する
            var cellText = this.makeStringFromCellSelection(cells);
            // A single selected cell whose value is null yields an empty string, so nothing is
            // written to the clipboard.
            if (string.IsNullOrEmpty(cellText))
                return false;

            // Clipboardに格納する
            CopyAndPasteUtility.SaveClipboard(cellText);
            return true;
        }

        /// <summary>
        /// コマンド：Paste が実行可能であるかを判定します。
        /// </summary>
        /// <param name="obj">未使用</param>
        /// <returns>true:実行可能 / false:実行不可</returns>
        private bool EditCommandPaste_CanExecute(object obj)
        {
            // 行が選択されている場合は、使用しない
            if (this.tateguMawariGrid.SelectedRowCount > 0) return false;

            // 特殊行の場合は、使用しない
            var rowData = this.tateguMawariGrid.QueryActiveRecordData<VmTateguMawariMergeInf>();
            // Unlike copy, paste stays available when there is no active record. Only a whole-row
            // selection, a kind-3 row or a clipboard without text blocks it.
            if (rowData != null && rowData.RowKind == 3) return false;

            // Clipboardにテキストデータが入っていない場合は、使用しない
            if (CopyAndPasteUtility.HasClipboardTextData() == false) return false;

            return true;
        }

        /// <summary>
        /// 回り一括シートの貼り付け処理を行います。
        /// </summary>
        private void EditCommandPaste_Execute(object obj)
        {
            editCommandPaste();
        }

        /// <summary>
        /// 回り一括シートの貼り付け処理を行います。
        /// </summary>
        private bool editCommandPaste()
        {
            // Paste needs a current cell as the anchor for the top-left corner of the clipboard
            // block.
            if (tateguMawariGrid.CurrentCell == null) { return false; }

            // データ貼付
            var strConverted = CopyAndPasteUtility.LoadClipboard();
            if (string.IsNullOrEmpty(strConverted)) { return false; }
            // ConvertToTsvGrid turns the clipboard text into rows of cell strings. An empty result
            // ends the paste.
            var tsvGrid = CopyAndPasteUtility.ConvertToTsvGrid(CopyAndPasteUtility.LoadClipboard());
            if (tsvGrid == null || tsvGrid.Count == 0) { return false; }

            // Editing状態(GrapeCity.Win.MultiRowのInEdit()ではありません)の場合
            if (tsvGrid.Count == 1 && tsvGrid[0].Count == 1) {
                // A single value pasted while the helper's editor is open goes into that editor.
                // The grid is then refreshed and the screen is marked changed.
                if (tateguMawariGridCellValueEditorHelper.InEditing()) {
                    tateguMawariGridCellValueEditorHelper.Paste(tsvGrid[0][0]);
                    this.tateguMawariGrid.Refresh();
                    isChanged = true;
                    return true;
                }
            }

            // 編集状態を確定
            if (tateguMawariGridCellValueEditorHelper.InEditing()) {
                // Any other paste commits the open edit before values are written straight to the
                // row objects.
                this.tateguMawariGrid.MultiRow.EndEdit();
            }

            // 正方行列貼付
            if (squarePasteTateguMawari(tsvGrid) == false) { return false; }

            // isChanged makes updateMawariData ask before writing when the bunrui changes or the
            // window closes.
            isChanged = true;
            return true;
        }

        /// <summary>
        /// シートから行を削除します。
        /// </summary>
        /// <param name="obj">未使用</param>
        private void EditCommandDeleteRows_Execute(object obj)
        {
            this.deleteTateguMawariRecord();
        }

        /// <summary>
        /// コマンド：DeleteRows が実行可能であるかを判定します。
        /// </summary>
        /// <param name="obj">未使用</param>
        /// <returns>true:実行可能 / false:実行不可</returns>
        private bool EditCommandDeleteRows_CanExecute(object obj)
        {
            var rowData = this.tateguMawariGrid.QueryActiveRecordData<VmTateguMawariMergeInf>();
            // Deleting needs an active record that is not a kind-3 row.
            if (rowData == null || rowData.RowKind == 3) return false;

            return true;
        }

        /// <summary>
        /// シートに行を追加します。
        /// </summary>
        /// <param name="obj">未使用</param>
        private void EditCommandAppendKikakuRows_Execute(object obj)
        {
            // The new kikaku row is placed relative to the current grid row. Without a current row
            // the command does nothing.
            var rowTarget = this.tateguMawariGrid.CurrentRow;
            if (rowTarget == null) return;

            // 回りの特定
            VmTateguMawariMergeInf mawari = null;
            Row row;
            int r;
            int? insertIndex = null;

            // Scans upward from the row above the current one. The first visible row sets the
            // insert position just after it. The scan goes on to the nearest visible row whose
            // last cell holds 1, and that row's item becomes the parent. Example: current row 5,
            // rows 4 and 3 visible, only row 3 ending in 1 gives insertIndex 5 and parent
            // mawariList[3].
            for (r = rowTarget.Index - 1; r >= 0; r--) {
                row = this.tateguMawariGrid.MultiRow.Rows[r];
                if (row.Visible) {
                    // 追加位置は直前の表示行の次
                    if (insertIndex.HasValue == false)
                        insertIndex = r + 1;

                    // The last cell's value is cast to int. The row index r is used directly as an
                    // index into mawariList, so grid rows and list items must be in the same
                    // order.
                    if ((int)row.Cells.Last().Value == 1) {
                        mawari = this.mawariList[r];
                        break;
                    }
                }
            }
            // When no such parent row is found above the current row, IF010_015 is shown and
            // nothing is added.
            if (r < 0 || insertIndex.HasValue == false) { System.Windows.MessageBox.Show(this, Message.IF010_015, this.Title, MessageBoxButton.OK, MessageBoxImage.Asterisk); return; }

            // filterList作成中だったら中止していったん正しい順序に戻す
            if (this.filterList != null)
                this.visibilityChangedRecord(null);

            // 追加
            var newMawari = TateguLandaniaModeler.MakeMawariMergeInf_NewKikaku(mawari.HontaiView, mawari.MawariInfo.TATEGU_MAWARI_EDA_NO);
            // The new row takes the parent's HontaiView and TATEGU_MAWARI_EDA_NO. Row visibility
            // is restored before the insert and the filter is reapplied after it.
            this.mawariList.Insert(insertIndex.Value, newMawari);

            // グリッドに反映
            this.tateguMawariGrid.SetKikakuRows(insertIndex.Value);

            // ここでデータを取り込まないと罫線がくるう
            this.tateguMawariGrid.SetDataSource();

            // 回り番号を再割当
            var orderNo = 1;
            // After each insert, OrderNo is renumbered 1, 2, 3 and so on over the whole list.
            foreach (var v in this.mawariList) {
                v.OrderNo = orderNo++;
            }

            // フィルタリング中断している場合は再度表示限定で再フィルタリング
            if (this.filterList != null) {
                // The new row is added to the kept filter list, so it stays visible when the
                // filter is applied again.
                this.filterList.Add(newMawari);
                this.visibilityChangedRecord(this.filterList);
            }
        }

        /// <summary>
        /// コマンド：AppendKikakuRows が実行可能であるかを判定します。
        /// </summary>
        /// <param name="obj">未使用</param>
        /// <returns>true:実行可能 / false:実行不可</returns>
        private bool EditCommandAppendKikakuRows_CanExecute(object obj)
        {
            var targetRow = this.tateguMawariGrid.CurrentRow;
            // Appending needs a current row that is visible.
            if (targetRow == null || targetRow.Visible == false) return false;

            return true;
        }

        private void ResetGridFieldWidthCommand_Execute(object obj)
        {
            // When the command comes from a key binding, marking the key event handled stops the
            // key from reaching other handlers.
            if (obj != null) {
                KeyEventArgs keyEventArgs = obj as KeyEventArgs;
                keyEventArgs.Handled = true;
            }
            // Widths go back to the defaults parsed in setFieldWidths.
            this.setEachFieldWidth(defaultFieldWidthCollection);
        }

        /// <summary>
        /// 選択されている回り行を削除します
        /// </summary>
        private void deleteTateguMawariRecord()
        {
            // 削除対象を取得
            var rowTarget = this.tateguMawariGrid.CurrentRow;
            // With no current row, nothing is deleted and isChanged is cleared.
            if (rowTarget == null) { isChanged = false; return; }

            // 確認
            var res = System.Windows.MessageBox.Show(this, Message.QD010_010, this.Title, MessageBoxButton.YesNo, MessageBoxImage.Question);
            // Any answer other than Yes to the QD010_010 question leaves the rows untouched.
            if (res != MessageBoxResult.Yes) return;

            // 削除実行
            var targetGridRowIndex = rowTarget.Index;

            // 削除
            var target = this.displayedData.DataGridSource[targetGridRowIndex];
            // The row kind decides what is removed. Kind 2 removes only that row. Kind 1 removes
            // itself plus every row whose KikakuInfo has the same TYPE_BETSU_FLG, TATEGU_HONTAI_NO
            // and TATEGU_MAWARI_EDA_NO as the target's MawariInfo. Any other kind removes nothing.
            if (target.RowKind == 2) {
                // 回り行なら回りだけ削除
                this.displayedData.DataGridSource.Remove(target);
                this.mawariList.Remove(target);
            } else if (target.RowKind == 1) {
                // １行目の通常行ならセットで削除(規格行は回りコピーなので全モジュールから発見→削除)
                var list = this.displayedData.DataGridSource.Where(
                    a => (a.KikakuInfo.TYPE_BETSU_FLG == target.MawariInfo.TYPE_BETSU_FLG
                          && a.KikakuInfo.TATEGU_HONTAI_NO == target.MawariInfo.TATEGU_HONTAI_NO
                          && a.KikakuInfo.TATEGU_MAWARI_EDA_NO == target.MawariInfo.TATEGU_MAWARI_EDA_NO)).ToList();
                foreach (var v in list) {
                    this.displayedData.DataGridSource.Remove(v);
                    this.mawariList.Remove(v);
                }

                // 削除後にIndexが狂う場合があるので対象行は最後に削除
                this.displayedData.DataGridSource.Remove(target);
                this.mawariList.Remove(target);
            }

            // データを取り込まないと罫線がくるう
            this.tateguMawariGrid.MultiRow.CurrentCell = this.tateguMawariGrid.MultiRow.GetTopCell();
            this.tateguMawariGrid.SetDataSource();
            this.tateguMawariGrid.MultiRow.BeginEdit(true);
            isChanged = true;
        }

        /// <summary>
        /// 回りグリッドからコピー対象のセルを取得する
        /// </summary>
        /// <returns>選択対象セルコレクション</returns>
        private IList<GrapeCity.Win.MultiRow.Cell> queryMawariCellSelection()
        {
            // 複数選択の場合
            if (this.tateguMawariGrid.SelectedCellCount > 1)
            {
                // With several cells selected, only the visible ones are copied. They are ordered
                // by row and then by cell index, so the text reads left to right and top to
                // bottom.
                return this.tateguMawariGrid.SelectedCells.Cast<GrapeCity.Win.MultiRow.Cell>()
                    .Where(x => x.Visible)
                    .Cast<GrapeCity.Win.MultiRow.Cell>().OrderBy(x => x.RowIndex).ThenBy(x => x.CellIndex)
                    .ToList();
            }

            // 単一選択の場合
            GrapeCity.Win.MultiRow.Cell activeCell = this.tateguMawariGrid.CurrentCell;
            // With one cell, an open edit is committed so the copied value is the one being typed.
            // If EndEdit fails, the copy is abandoned by returning null.
            if (activeCell.IsInEditMode)  // 編集中の場合は既存値を確定する
            {
                if (!this.tateguMawariGrid.MultiRow.EndEdit()) return null;
            }

            return new List<GrapeCity.Win.MultiRow.Cell>() { activeCell };
        }

        /// <summary>
        /// セルリストを文字列に変換する
        /// </summary>
        /// <param name="cells">セルリスト</param>
        /// <returns>TSV形式の文字列</returns>
        private string makeStringFromCellSelection(IList<GrapeCity.Win.MultiRow.Cell> cells)
        {
            // Builds tab-separated text. A tab goes between cells of the same row, CRLF goes where
            // the row index changes, and a null value adds nothing. Example: cells (row 0, A),
            // (row 0, B), (row 1, null) give A, tab, B, CRLF and an empty last field.
            var buffer = new StringBuilder();
            // -1 marks the first cell, so no separator is written before it.
            var rowIdx = -1;
            object value;

            foreach (GrapeCity.Win.MultiRow.Cell cell in cells)
            {
                // 値取得
                value = cell.Value;

                // 最初以外の貼付
                if (rowIdx != -1)
                {
                    // 改行 or TAB区切り
                    if (rowIdx != cell.RowIndex)
                    {
                        buffer.Append("\r\n");
                    }
                    else
                    {
                        buffer.Append("\t");
                    }
                }

                // 評価用に記憶
                rowIdx = cell.RowIndex;

                // 貼付値追加
                if (value != null)
                {
                    if (value is string)
                    {
                        buffer.Append((string)value);
                    }
                    else
                    {
                        buffer.Append(value.ToString());
                    }
                }
            }

            return buffer.ToString();
        }

        /// <summary>
        /// 回り一括表で正方形貼付を行います。TSVGrid => 正方形に貼付
        /// </summary>
        /// <param name="tsvGrid">TsvGrid</param>
        private bool squarePasteTateguMawari(IList<IList<string>> tsvGrid)
        {
            // CurrentCellが未選択状態だったら貼り付け不能
            if (this.tateguMawariGrid.CurrentCell == null) return false;

            // 貼り付け開始列取得
            var currentField = this.tateguMawariGrid.MultiRow.Columns.FirstOrDefault(x => x.Index == this.tateguMawariGrid.CurrentCell.CellIndex);

            #region 貼り付け開始行取得
            // The start row is the current row, and its bound item must be a
            // VmTateguMawariMergeInf.
            GrapeCity.Win.MultiRow.Row currentRow = this.tateguMawariGrid.CurrentRow;
            VmTateguMawariMergeInf currentVm = currentRow.DataBoundItem as VmTateguMawariMergeInf;
            if (currentVm == null) return false;
            #endregion

            // 貼り付け対象の行データリスト
            IList<VmTateguMawariMergeInf> pasteCols = new List<VmTateguMawariMergeInf>();
            GrapeCity.Win.MultiRow.Row row;
            VmTateguMawariMergeInf vm;

            #region 開始行から貼り付け対象の行データを取得
            // Collects bound rows from the start row downward, one for each clipboard row,
            // stopping before the last grid row. Rows without a bound VmTateguMawariMergeInf are
            // skipped.
            for (int r = currentRow.Index; r < this.tateguMawariGrid.RowCount - 1; r++)
            {
                row = this.tateguMawariGrid.MultiRow.Rows[r];
                if (row == null) continue;
                vm = row.DataBoundItem as VmTateguMawariMergeInf;
                if (vm == null) continue;

                // 貼付配列に追加
                pasteCols.Add(vm);

                // 貼付データの行数に達したら終了
                if (tsvGrid.Count == pasteCols.Count) break;
            }
            if (pasteCols.Count <= 0) return false;
            #endregion

            #region 数合せ
            // Clipboard rows beyond the available grid rows are dropped. Example: pasting three
            // clipboard rows with only two rows left gives a pasteCols count of 2, and the third
            // line is removed.
            while (tsvGrid.Count > pasteCols.Count)
            {
                // 余剰分は末尾をカット
                tsvGrid.RemoveAt(pasteCols.Count);
            }
            #endregion

            // 貼り付け対象列取得
            IList<GrapeCity.Win.MultiRow.Column> goalCols = currentRow.Cells
                                                               .Where(x => x.Visible == true && x.CellIndex >= currentField.Index)
                                                               .OrderBy(x => x.CellIndex)
                                                               .Select(x => this.tateguMawariGrid.MultiRow.Columns.FirstOrDefault(y => y.Index == x.CellIndex))
                                                               .ToList();

            #region 貼り付け
            // 横一列先に取得して高速アクセスにしておく
            int j = 0;
            // Target columns are the visible cells of the start row, from the start column
            // rightward, in cell order. The column count comes from the first clipboard row and is
            // capped at that number. Example: a five-value line pasted where three visible columns
            // remain writes three values per row.
            var colsCount = tsvGrid[j].Count;
            if (colsCount > goalCols.Count) colsCount = goalCols.Count;

            foreach (var item in pasteCols)
            {
                var row2 = tsvGrid[j]; j++;

                for (int i = 0; i < colsCount; i++)
                {
                    var col = goalCols[i];
                    var value = row2[i];
                    // Missing values are treated as empty strings.
                    if (value == null) value = string.Empty;

                    #region 貼付

                    // Only the editable columns are handled; values for any other column are
                    // ignored. The shiage name, tani, keisanshiki, baisu, kasho and memo columns
                    // change only rows of kind 1. The kikaku name columns change rows of every
                    // kind.
                    if (col == this.tateguMawariGrid.MultiRow.Columns.FirstOrDefault(x => x.Name == "shiageNmUeTxt") && item.RowKind == 1)
                    {
                        // Name texts are cut by CutByteStrings to the upper and lower lengths read
                        // in getFixedData.
                        item.MawariInfo.SHIAGE_NM_JODAN = CopyAndPasteUtility.CutByteStrings(value, this.displayedData.ShiageJodanLength);
                    }
                    else if (col == this.tateguMawariGrid.MultiRow.Columns.FirstOrDefault(x => x.Name == "shiageNmShitaTxt") && item.RowKind == 1)
                    {
                        item.MawariInfo.SHIAGE_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(value, this.displayedData.ShiageGedanLength);
                    }
                    else if (col == this.tateguMawariGrid.MultiRow.Columns.FirstOrDefault(x => x.Name == "kikakuNmUeTxt"))
                    {
                        item.KikakuInfo.KIKAKU_NM_JODAN = CopyAndPasteUtility.CutByteStrings(value, this.displayedData.KikakuJodanLength);
                    }
                    else if (col == this.tateguMawariGrid.MultiRow.Columns.FirstOrDefault(x => x.Name == "kikakuNmShitaTxt"))
                    {
                        item.KikakuInfo.KIKAKU_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(value, this.displayedData.KikakuGedanLength);
                    }
                    else if (col == this.tateguMawariGrid.MultiRow.Columns.FirstOrDefault(x => x.Name == "taniCmb") && item.RowKind == 1)
                    {
                        // The tani code is normalised by FormatTaniCode. A null result keeps the
                        // old TANI_CD.
                        value = ItemEditorUtility.FormatTaniCode(value);
                        if (value != null)
                            item.MawariInfo.TANI_CD = value;
                    }
                    else if (col == this.tateguMawariGrid.MultiRow.Columns.FirstOrDefault(x => x.Name == "keisanshikiTxt") && item.RowKind == 1)
                    {
                        // The formula text goes through RevFormulaLiteral with 40 as its argument.
                        // It is stored only when IsMatchMawariFormulaFormat accepts it; otherwise
                        // KEISAN_SHIKI keeps its value.
                        value = ItemEditorUtility.RevFormulaLiteral(value, 40);

                        if (TateguLandaniaModeler.IsMatchMawariFormulaFormat(value))
                            item.MawariInfo.KEISAN_SHIKI = value;
                    }
                    else if (col == this.tateguMawariGrid.MultiRow.Columns.FirstOrDefault(x => x.Name == "baisuNu") && item.RowKind == 1)
                    {
                        decimal? decValue = null;
                        // TATEGU_BAISU and KASHO change only when ParseDecimalValue or
                        // ParseIntegerValue succeeds. A failed parse leaves the old value.
                        if (CopyAndPasteUtility.ParseDecimalValue(value, ref decValue, 3, 1, true))
                            item.MawariInfo.TATEGU_BAISU = decValue;
                    }
                    else if (col == this.tateguMawariGrid.MultiRow.Columns.FirstOrDefault(x => x.Name == "kashoTxt") && item.RowKind == 1)
                    {
                        int? valueInt = null;
                        if (CopyAndPasteUtility.ParseIntegerValue(value, ref valueInt, 3, true))
                            item.MawariInfo.KASHO = valueInt;
                    }
                    else if (col == this.tateguMawariGrid.MultiRow.Columns.FirstOrDefault(x => x.Name == "memoTxt") && item.RowKind == 1)
                    {
                        // MEMO is cut to a fixed length of 20, not to a length from the calc
                        // options.
                        item.MawariInfo.MEMO = CopyAndPasteUtility.CutByteStrings(value, 20);
                    }

                    #endregion
                }
            }
            #endregion

            // 表示を更新
            this.tateguMawariGrid.Refresh();
            return true;
        }

        private void ToGoNextControlCommand_Execute(object obj)
        {
            // The parameter must be an F010_MOVE_DIRECTION. GO_TO_BUNRUI moves focus to the edit
            // menu; every other value moves it to the search button.
            if ((F010_MOVE_DIRECTION)obj == F010_MOVE_DIRECTION.GO_TO_BUNRUI)
                this.menuEdit.Focus();
            else
                this.doSearch.Focus();
        }

        /// <summary>
        /// 画面遷移情報を再取得します。
        /// </summary>
        /// <returns>真偽値の判定結果（true: 正常取得 / false:異常）</returns>
        private async Task<bool> getFixedData()
        {
            // The master lists are loaded one after another and checked together afterwards. If
            // any of them is null, a single EZ999_008 message is shown and false is returned.
            var hanyoMeisho = await HanyoMeishoUtility.Instance.GetNaigaiNGK();
            var calcOption = await DataLoader.GetCalcOptionInf(null, FnCommonConstant.CAL_OPTION_SHORI_KBN.TATEGU);

            this.shiageKbnList = await DataLoader.GetShiageKbnNmInf();
            this.displayedData.KamokuList = await DataLoader.GetKamokuNmInf();
            this.displayedData.ShukeiList = await DataLoader.GetShukeiNmInf();
            this.displayedData.BrimenixList = await DataLoader.GetBrimenix();
            this.displayedData.TypeList = await DataLoader.GetGaiyo3TypeInf();
            var taniMaster = await DataLoader.GetTaniInf();

            if (hanyoMeisho == null || taniMaster == null || calcOption == null || this.shiageKbnList == null || this.displayedData.KamokuList == null
                || this.displayedData.ShukeiList == null || this.displayedData.BrimenixList == null || this.displayedData.TypeList == null) {
                System.Windows.MessageBox.Show(this.Owner, Message.EZ999_008, Display.WIN_F010_005, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }

            // A blank entry is inserted at the top of the naigai and tani lists.
            this.displayedData.NaigaiKbnList = hanyoMeisho.InsertBlankAtTop().ToList();
            this.displayedData.TaniList = taniMaster.InsertBlankAtTop().ToList();

            int shiageJodanLength = 0;
            int shiageGedanLength = 0;
            int kikakuJodanLength = 0;
            int kikakuGedanLength = 0;

            // GetJogedanLength fills the four upper and lower lengths from the calc option. Each
            // one stays 0 if the call leaves it unchanged.
            CalcOptionUtility.GetJogedanLength(calcOption,
                                               ref shiageJodanLength,
                                               ref shiageGedanLength,
                                               ref kikakuJodanLength,
                                               ref kikakuGedanLength);

            this.displayedData.ShiageJodanLength = shiageJodanLength;
            this.displayedData.ShiageGedanLength = shiageGedanLength;
            // The upper field may hold the upper and lower lengths combined, while the lower field
            // is limited to its own length. Example: upper 20 and lower 10 give maxima of 30 and
            // 10. A lower length of 0 turns off editing of that lower column.
            this.displayedData.ShiageJodanMaxLength = this.displayedData.ShiageJodanLength + this.displayedData.ShiageGedanLength;
            this.displayedData.ShiageGedanMaxLength = this.displayedData.ShiageGedanLength;

            this.displayedData.KikakuJodanLength = kikakuJodanLength;
            this.displayedData.KikakuGedanLength = kikakuGedanLength;
            this.displayedData.KikakuJodanMaxLength = this.displayedData.KikakuJodanLength + this.displayedData.KikakuGedanLength;
            this.displayedData.KikakuGedanMaxLength = this.displayedData.KikakuGedanLength;

            this.displayedData.AllowEditShiageGedan = (shiageGedanLength > 0);
            this.displayedData.AllowEditKikakuGedan = (kikakuGedanLength > 0);

            return true;
        }

        /// <summary>
        /// 建具本体データを取得します。
        /// </summary>
        /// <returns>真偽値の判定結果（true: 正常取得 / false:データなし / null:異常）</returns>
        private async Task<bool?> getTateguHontaiData()
        {
            #region 建具本体データ取得
            {
                var svcUserInfo = DObjClientUserInfo.Instance;

                var requestData = new WsQueryTateguHontai()
                {
                    DBConnection = svcUserInfo.DBConnection,
                    SystemUserName = svcUserInfo.SystemUserInfo.USER_NM,
                    BukenName = svcUserInfo.SelectedBuken.BUKEN_NM,
                };

                var httpClient = KHttpClient.Instance;
                // Posts the request with the DB connection, the user name and the buken name. Any
                // status other than NORMAL returns null, and an empty list returns false.
                HttpResponseMessage response = await httpClient.SendAbsoluteRequestAsync(svcUserInfo.WebServiceProviderUrl, "F010_TateguCommon.svc/GetTateguHontaiListIkatsu", requestData);
                string strServiceSts = response.GetStatus();

                if (strServiceSts.ToEnum<ServiceStatusConstant.F010_GET_TATEGU_HONTAI_LIST_IKATSU>() != ServiceStatusConstant.F010_GET_TATEGU_HONTAI_LIST_IKATSU.NORMAL) return null;

                var tateuHontaiResult = response.GetResponseObject<IEnumerable<UdtTateguHontaiInf>>();

                if (tateuHontaiResult.Any() == false) return false;
                #endregion

                // 建具本体情報から表示用のリストを先に作っておく
                var hontaiViews = tateuHontaiResult.Select(x => new VmTateguBatchViewHontaiInf() { TateguKigo = x.TATEGU_KIGO_CD, BrimenixCode = x.BRIMENIX_CD_S, TypeCode = x.TYPE_CD, IsSelected = false, HontaiInfo = x });
                // hontaiViews is a lazy Select, so it is materialised once here. The name lookups
                // below change these objects, and this same list becomes hontaiList.
                var htlist = hontaiViews.ToList();

                #region 内外区分
                foreach (var item in htlist) {
                    // Each name comes from the first matching master entry, or is an empty string
                    // when none matches.
                    var tmp = this.displayedData.NaigaiKbnList.Where(x => x.HANYO_MEISHO_KBN == item.HontaiInfo.NAIGAI_KBN);
                    item.NaigaiKubunName = tmp.Any() ? tmp.First().HANYO_NM : string.Empty;
                }
                #endregion

                #region 仕上区分
                foreach (var item in htlist) {
                    var tmp = this.shiageKbnList.Where(x => x.SHIAGE_KBN == item.HontaiInfo.SHIAGE_KBN);
                    item.ShiageKubunName = tmp.Any() ? tmp.First().SHIAGE_KBN_NM : string.Empty;
                }
                #endregion

                #region 科目
                // Each filter list is cut down to the codes that appear in the returned hontai
                // records. It then gets a blank first entry, which clearFilter selects as index 0.
                var cdCollection = tateuHontaiResult.Select((x) => x.KAMOKU_CD_KBN).Distinct().ToArray();
                this.displayedData.KamokuList = this.displayedData.KamokuList.Where((x) => cdCollection.Contains(x.KAMOKU_CD_KBN)).ToList().InsertBlankAtTop();
                #endregion

                #region 集計
                cdCollection = tateuHontaiResult.Select((x) => x.SHUKEI_CD_KBN).Distinct().ToArray();
                this.displayedData.ShukeiList = this.displayedData.ShukeiList.Where((x) => cdCollection.Contains(x.SHUKEI_CD_KBN)).ToList().InsertBlankAtTop();
                #endregion

                #region 階
                var strCdCollection = tateuHontaiResult.Select((x) => x.BRIMENIX_CD_S).Distinct().ToArray();
                this.displayedData.BrimenixList = this.displayedData.BrimenixList.Where((x) => strCdCollection.Contains(x.Code)).ToList().InsertBlankAtTop();
                #endregion

                #region タイプ
                strCdCollection = tateuHontaiResult.Select((x) => x.TYPE_CD).Distinct().ToArray();
                this.displayedData.TypeList = this.displayedData.TypeList.Where((x) => strCdCollection.Contains(x.TYPE_CD)).ToList().InsertBlankAtTop();
                #endregion

                #region 建具本体キー対象データ
                // The keys are kept for getTateguMawariData, which sends them with every later
                // load.
                var hontaiKeys = htlist.Select(a => new UdtTateguHontaiKeyInf { TYPE_BETSU_FLG = a.HontaiInfo.TYPE_BETSU_FLG, TATEGU_HONTAI_NO = a.HontaiInfo.TATEGU_HONTAI_NO });
                this.hontaiKeyList = hontaiKeys.ToArray();
                #endregion

                this.hontaiList = htlist;
            }

            return true;
        }

        /// <summary>
        /// 建具回りデータを取得します。
        /// </summary>
        /// <param name="isFirst">初回抽出か</param>
        /// <returns>真偽値の判定結果（true: 正常取得 / false:データなし / null:異常）</returns>
        private async Task<bool?> getTateguMawariData(bool isFirst = false)
        {
            IEnumerable<UdtTateguHontaiKeyInf> hontaiKeyList = null;
            // The first load sends processing kind 1 with an empty key list. Later loads send kind
            // 2 with the keys from getTateguHontaiData. Both send the current Bunrui as
            // ZairyoKubun.
            var shoriKbn = (isFirst) ? SHORI_KBN_FIRST_TIME_1 : SHORI_KBN_SECOND_TIME_2;

            if (shoriKbn == SHORI_KBN_SECOND_TIME_2)
                hontaiKeyList = this.hontaiKeyList;
            else if (shoriKbn == SHORI_KBN_FIRST_TIME_1)
                hontaiKeyList = new UdtTateguHontaiKeyInf[] { };

            var svcUserInfo = DObjClientUserInfo.Instance;

            var requestData = new WsQueryTateguMawariForBatchUpdate()
            {
                DBConnection = svcUserInfo.DBConnection,
                SystemUserName = svcUserInfo.SystemUserInfo.USER_NM,
                BukenName = svcUserInfo.SelectedBuken.BUKEN_NM,
                ShoriKubun = shoriKbn,
                HontaiKeyList = hontaiKeyList,
                ZairyoKubun = (int)this.displayedData.Bunrui,
            };

            var httpClient = KHttpClient.Instance;
            HttpResponseMessage response = await httpClient.SendAbsoluteRequestAsync(svcUserInfo.WebServiceProviderUrl, "F010_TateguMawariForBatchUpdate.svc/GetTateguMawariData", requestData);
            string strServiceSts = response.GetStatus();

            // A non-NORMAL status returns null. A result without mawari rows returns false and
            // leaves mawariList and the grid as they were.
            if (strServiceSts.ToEnum<ServiceStatusConstant.F010_GET_GET_TATEGU_MAWARI_DATA>() != ServiceStatusConstant.F010_GET_GET_TATEGU_MAWARI_DATA.NORMAL) return null;

            var tateuMawariResult = response.GetResponseObject<WsQueryTateguMawariResult>();

            if (tateuMawariResult.MawariList.Any() == false) return false;

            // The raw result is kept so updateMawariData can build write data by comparing against
            // it.
            this.tateguMawariMasterData = tateuMawariResult;

            var mgInfList = new List<VmTateguMawariMergeInf>();

            // Merged rows are built for each hontai record in hontaiList order, so each hontai's
            // rows stay together.
            foreach (var a in this.hontaiList)
            {
                var mgList = TateguLandaniaModeler.MakeMawariMerge(a, tateuMawariResult.MawariList, tateuMawariResult.MawariKikakuList);
                mgInfList.AddRange(mgList);
            }

            // 特殊データも追加
            mgInfList.Add(TateguLandaniaModeler.MakeMawariMergeInf_Final());

            // 回り番号を付与しておく
            foreach (var (x, index) in mgInfList.Select((x, index) => (x, index)))
            {
                // OrderNo here is the zero-based position in the list, and the special row comes
                // last.
                x.OrderNo = index;
            }

            // A new ObservableCollection replaces the old one, and the same instance becomes
            // DataGridSource.
            this.mawariList = new ObservableCollection<VmTateguMawariMergeInf>(mgInfList);
            this.displayedData.DataGridSource = this.mawariList;

            // 数量計算
            if (this.displayedData.DataGridSource.FirstOrDefault() != null)
            {
                var rowIndex = 0;
                foreach (VmTateguMawariMergeInf item in this.displayedData.DataGridSource)
                {
                    if (item.HontaiView != null)
                    {
                        // Rows with a HontaiView get their quantities from CalcTateguMawari, using
                        // their hontai record. SU and GOKEI_SU come back as strings and are parsed
                        // into MawariInfoCopy, or cleared there when null.
                        SOLREMEX.CheckCalc.Tategu.CalcTateguMawari(this.displayedData.DataGridSource[rowIndex], this.displayedData.DataGridSource[rowIndex].HontaiView.HontaiInfo);

                        if (this.displayedData.DataGridSource[rowIndex].SU != null)
                        {
                            if (this.mawariList[rowIndex].MawariInfoCopy != null)
                                this.mawariList[rowIndex].MawariInfoCopy.SU = decimal.Parse(this.displayedData.DataGridSource[rowIndex].SU);
                        }
                        else
                        {
                            if (this.mawariList[rowIndex].MawariInfoCopy != null)
                                this.mawariList[rowIndex].MawariInfoCopy.SU = null;
                        }

                        if (this.displayedData.DataGridSource[rowIndex].GOKEI_SU != null)
                        {
                            if (this.mawariList[rowIndex].MawariInfoCopy != null)
                                this.mawariList[rowIndex].MawariInfoCopy.GOKEI_SU = decimal.Parse(this.displayedData.DataGridSource[rowIndex].GOKEI_SU);
                        }
                        else
                        {
                            if (this.mawariList[rowIndex].MawariInfoCopy != null)
                                this.mawariList[rowIndex].MawariInfoCopy.GOKEI_SU = null;
                        }
                    }

                    // rowIndex moves forward for every row, with or without a HontaiView, so it
                    // stays in step with DataGridSource.
                    rowIndex++;
                }
            }

            if (isFirst)
            {
                // choose bunrui
                var actual = (F010_BUNRUI_KBN)Enum.ToObject(typeof(F010_BUNRUI_KBN), mgInfList.First().MawariInfo.BUNRUI_KBN);
                // On the first load, the bunrui is taken from the first merged row. resetBunrui
                // changes it with the Checked handlers detached, so no second load starts.
                if (this.displayedData.Bunrui != actual)
                {
                    this.resetBunrui(actual);
                }
            }
            else
            {
                // Later loads reset the search conditions.
                this.clearFilter();
            }
            //グリッドにここでデータを入れるのはOK
            this.tateguMawariGrid.SetDataSource();
            // Recorded only after a successful load, as the value to restore if a later switch
            // fails.
            this.bunruiSave = this.displayedData.Bunrui;

            return true;
        }

        /// <summary>
        /// 回りデータコレクションをフィルタリングします。
        /// </summary>
        private void filterTateguMawariData()
        {
            // リフレッシュして最初に戻す
            this.filterList = null;
            // The previous filter is dropped and every row is shown again before the new
            // conditions are applied.
            this.visibilityChangedRecord(null);

            // フィルター条件取得
            var kamokuCd = (this.kamoku.SelectedItem as UdtMstKamokuNmInf).KAMOKU_CD_KBN;
            var shukeiCd = (this.shukei.SelectedItem as UdtMstShukeiNmInf).SHUKEI_CD_KBN;
            var brimenixCd = (this.floor.SelectedItem as VmCodeNamePair<string, string>).Code;
            var typeCd = (this.type.SelectedItem as UdtGaiyo3TypeInf).TYPE_CD;
            var naigaiCd = (this.naigai.SelectedItem as UdtMstHanyoNmInf).HANYO_MEISHO_KBN;
            var tatKigo = this.kigo.Text;

            // A null code or an empty text means no condition for that field. Rows without a
            // HontaiView pass every condition. The kigo test is a prefix match, so A1 keeps A1 and
            // A12 but not BA1.
            var dispList = (kamokuCd == null) ? this.mawariList.ToList() : this.mawariList.Where((a) => (a.HontaiView == null) || (a.HontaiView.HontaiInfo.KAMOKU_CD_KBN == kamokuCd));
            if (shukeiCd != null)
                dispList = dispList.Where((a) => (a.HontaiView == null) || (a.HontaiView.HontaiInfo.SHUKEI_CD_KBN == shukeiCd));
            if (string.IsNullOrEmpty(brimenixCd) == false)
                dispList = dispList.Where((a) => (a.HontaiView == null) || (a.HontaiView.HontaiInfo.BRIMENIX_CD_S == brimenixCd));
            if (string.IsNullOrEmpty(typeCd) == false)
                dispList = dispList.Where((a) => (a.HontaiView == null) || (a.HontaiView.HontaiInfo.TYPE_CD == typeCd));
            if (naigaiCd != null)
                dispList = dispList.Where((a) => (a.HontaiView == null) || (a.HontaiView.HontaiInfo.NAIGAI_KBN == naigaiCd));
            // When every row passes, nothing is hidden and filterList stays null. Otherwise a
            // one-row result is treated as holding only the special row and is emptied. The rows
            // left out are hidden, and the result is kept in filterList for reuse after rows are
            // appended.
            if (string.IsNullOrWhiteSpace(tatKigo) == false)
                dispList = dispList.Where((a) => (a.HontaiView == null) || (a.HontaiView.HontaiInfo.TATEGU_KIGO_CD.StartsWith(tatKigo)));

            // フィルター処理
            if (this.mawariList.Count != dispList.Count())
            {
                // 特殊データは消しておく
                if (dispList.Count() == 1) dispList = new VmTateguMawariMergeInf[] { };

                // 可視プロパティを変更してリフレッシュ
                this.visibilityChangedRecord(dispList);

                // 追加の回り有り時の編集後に再度フィルタリングをかけるために保持しておく
                this.filterList = dispList.ToList();
            }
        }

        /// <summary>
        /// 回りデータコレクションの可視属性を変更します。
        /// </summary>
        private void visibilityChangedRecord(IEnumerable<VmTateguMawariMergeInf> dispList)
        {
            // Null makes every hidden row visible again. Otherwise grid row i is hidden when
            // mawariList[i] is not in dispList, so the grid rows must follow mawariList order.
            if (dispList == null) {
                // 可視属性を復元
                foreach (var v in this.tateguMawariGrid.MultiRow.Rows.Where(a => (a.Visible == false)))
                    v.Visible = true;
                return;
            }

            int length = this.mawariList.Count;

            for (int i = 0; i < length; i++)
            {
                VmTateguMawariMergeInf targetData = this.mawariList[i];
                if (!dispList.Contains(targetData))
                {
                    this.tateguMawariGrid.MultiRow.Rows.FirstOrDefault(x => x.Index == i).Visible = false;
                }
            }
        }

        /// <summary>
        /// 画面設定情報を取得する
        /// </summary>
        private void getSettingData()
        {
            // Both steps only read user settings.
            this.setFieldWidths();
            this.loadApplyColorConfig();
        }

        /// <summary>
        /// フィールドの幅を変更
        /// </summary>
        private void setFieldWidths()
        {
            // The defaults are always parsed first because the width reset command uses them
            // later. A saved width string, when present, is applied instead of them.
            this.defaultFieldWidthCollection = this.getFieldWidthCollection(Settings.Default.TATEGU_IKATSU_UPDATE_COLUMN_WIDTH_DEFAULT);

            string prevFieldWidth = Settings.Default.TATEGU_IKATSU_UPDATE_COLUMN_WIDTH;
            if (!string.IsNullOrEmpty(prevFieldWidth)) {
                IList<double> fieldWidth = this.getFieldWidthCollection(prevFieldWidth);

                this.setEachFieldWidth(fieldWidth);
            } else {
                this.setEachFieldWidth(this.defaultFieldWidthCollection);
            }
        }

        /// <summary>
        /// 各フィールド幅の doubleのCollectionを取得します。
        /// </summary>
        /// <param name="fieldWidthSettings">各フィールド幅設定値</param>
        /// <returns>各フィールド幅doubleのCollection</returns>
        private IList<double> getFieldWidthCollection(string fieldWidthSettings)
        {
            double d;  // 一時的な double
            IList<double> doubleCollection = new List<double>();
            // Each comma-separated entry becomes one width, and an entry that does not parse
            // becomes 0. Example: 80,abc,120 gives 80, 0 and 120.
            foreach (string s in fieldWidthSettings.Split(CHAR_COMMA)) {
                if (double.TryParse(s, out d) == false) {  // 数値の変換に失敗 = 設定不備な値になっている
                    d = 0;
                }
                doubleCollection.Add(d);
            }
            return doubleCollection;
        }

        /// <summary>
        /// 各フィールドの幅を設定する
        /// </summary>
        /// <param name="doubleCollection">各フィールド幅の doubleのCollection</param>
        private void setEachFieldWidth(IEnumerable<double> doubleCollection)
        {
            // Widths map to columns in order, skipping column 0, so the first width goes to the
            // column with index 1. Each width is truncated to int.
            var copiedCollection = this.tateguMawariGrid.MultiRow.Columns.Where(x => x.Index != 0).ToList();
            foreach (var v in doubleCollection.Select((width, index) => new { width, index }))  // select((item, index) =>...) の拡張構文
            {
                copiedCollection[v.index].Width = (int)v.width;
            }
        }

        /// <summary>
        /// セルの背景色をプロパティに保存する
        /// </summary>
        private void loadApplyColorConfig()
        {
            // Each of the four colours uses the saved setting when ConfigUtility.SafeRead returns
            // a value, and the default setting otherwise. The result is stored as a brush on the
            // view model.
            Color defaultShiageKikakuBackColor = Settings.Default.TATEGUHIROI_CELLCOLOR_SHIAGEKIKAKU_DEFAULT;
            Color? shiageKikakuBackColor = ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => Settings.Default.TATEGUHIROI_CELLCOLOR_SHIAGEKIKAKU));
            if (shiageKikakuBackColor.HasValue) defaultShiageKikakuBackColor = shiageKikakuBackColor.Value;
            this.displayedData.ShiageKikakuCellBackground = new System.Windows.Media.SolidColorBrush(defaultShiageKikakuBackColor);

            Color defaultTaniBackColor = Settings.Default.TATEGUHIROI_CELLCOLOR_TANI_DEFAULT;
            Color? taniBackColor = ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => Settings.Default.TATEGUHIROI_CELLCOLOR_TANI));
            if (taniBackColor.HasValue) defaultTaniBackColor = taniBackColor.Value;
            this.displayedData.TaniCellBackground = new System.Windows.Media.SolidColorBrush(defaultTaniBackColor);

            Color defaultEditableBackColor = Settings.Default.TATEGUHIROI_CELLCOLOR_EDITABLE_DEFAULT;
            Color? editableBackColor = ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => Settings.Default.TATEGUHIROI_CELLCOLOR_EDITABLE));
            if (editableBackColor.HasValue) defaultEditableBackColor = editableBackColor.Value;
            this.displayedData.EditableCellBackground = new System.Windows.Media.SolidColorBrush(defaultEditableBackColor);

            Color defaultReadOnlyBackColor = Settings.Default.TATEGUHIROI_CELLCOLOR_READONLY_DEFAULT;
            Color? readOnlyBackColor = ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => Settings.Default.TATEGUHIROI_CELLCOLOR_READONLY));
            if (readOnlyBackColor.HasValue) defaultReadOnlyBackColor = readOnlyBackColor.Value;
            this.displayedData.ReadOnlyCellBackground = new System.Windows.Media.SolidColorBrush(defaultReadOnlyBackColor);
        }

        /// <summary>
        /// 画面名称の変更
        /// </summary>
        public override void setWindowText()
        {
            // Every caption comes from the Display resources. The login label has the current user
            // name formatted into it.
            this.Title = Display.WIN_F010_005;

            // メニュー
            this.menuEdit.Header = Display.MENU_HENSHU_E;
            this.menuCopy.Header = Display.MENU_COPY_C;
            this.menuPaste.Header = Display.MENU_PASTE_V;
            this.menuDeleteLine.Header = Display.MENU_DEL_LINE_D;
            this.menuAppendLine.Header = Display.MENU_APPEND_KIKAKU_LINE_L;
            this.menuResetWidth.Header = Display.MENU_STANDARD_WIDTH_U;

            // ダイアログボタン
            this.doClose.Content = Display.BTN_CLOSE;
            this.bunruiGroup.Header = Display.TXT_BUNRUI;
            this.painting.Content = Display.TXT_TOSO;
            this.glass.Content = Display.TXT_GLASS;
            this.mortar.Content = Display.TXT_MORTAR;
            this.caulking.Content = Display.TXT_CAULKING;
            this.kanamono.Content = Display.TXT_KANAMONO;
            this.interior.Content = Display.TXT_NAISO;
            this.etcetera.Content = Display.TXT_SONOTA;
            this.doRefSugatazu.Content = Display.BTN_SUGATAZU_MASTER_REF;
            this.kensakuGroup.Header = Display.TXT_SEARCH;
            this.titleKamoku.Content = Display.TXT_KAMOKU;
            this.titleShukei.Content = Display.TXT_SHUKEI;
            this.titleFloor.Content = Display.TXT_BRIMENIX;
            this.titleKigo.Content = Display.TXT_TATEGU_KIGO;
            this.titleNaigai.Content = Display.TXT_NAIGAI;
            this.titleType.Content = Display.TXT_TYPE;
            this.doSearch.Content = Display.BTN_SEARCH;

            //ステータスバー
            this.func01.Content = string.Empty;

            // ラベル
            this.loginInfo.Content = string.Format(Display.TXT_FMT_LOGIN, DObjClientUserInfo.Instance.SystemUserInfo.USER_NM);

            // DataGird用ラベル
            this.displayedData.ComboTitleCode = Display.TXT_COMBOTITLE_CODE;
            this.displayedData.ComboTitleName = Display.TXT_COMBOTITLE_NAME;

            // SetSanshoString receives the reference-mode flag of the client connection.
            base.SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }
        #endregion

        /// <summary>
        /// 姿図表示ボタン
        /// </summary>
        private async void doRefSugatazu_Click(object sender, RoutedEventArgs e)
        {
            // Only one S170_001_SugatazuMaster window is kept. A later click brings it back from
            // the minimized state instead of opening another.
            if (this.sugatazuMaster == null)
            {
                Action close_action = this.clearSugatazuMasterVariable;    // 姿図画面の破棄時にここのメソッドがよばれる
                // The click handler is detached while Execute is awaited, so repeated clicks
                // cannot open several windows. The finally block attaches it again.
                this.doRefSugatazu.Click -= this.doRefSugatazu_Click;
                try
                {
                    // isSugatazuShowing blocks this window from closing until
                    // sugatazuLoadedNotification clears it.
                    this.isSugatazuShowing = true;
                    var exitCode = await S170_001_SugatazuMaster.Execute(this, close_action, this.sugatazuLoadedNotification);
                    this.sugatazuMaster = exitCode;
                    if (this.sugatazuMaster != null)
                    {
                        this.sugatazuMaster.Owner = this;
                    }
                }
                finally
                {
                    this.doRefSugatazu.Click += this.doRefSugatazu_Click;
                }
            }
            // 存在する場合は、アクティブにする
            else
            {
                if (this.sugatazuMaster.WindowState == WindowState.Minimized)
                {
                    this.sugatazuMaster.WindowState = WindowState.Normal;
                }
            }
        }

        private void sugatazuLoadedNotification()
        {
            // Passed to S170_001_SugatazuMaster.Execute. When called, it clears the flag that
            // F010_005_Closing checks.
            if (isSugatazuShowing)
            {
                isSugatazuShowing = false;
            }
        }

        /// <summary>
        /// 画面が破棄されたら、保持値の破棄
        /// </summary>
        private void clearSugatazuMasterVariable()
        {
            // After this, the next button click creates a new S170_001_SugatazuMaster window.
            this.sugatazuMaster = null;
        }

        private void bunrui_Checked(object sender, RoutedEventArgs e)
        {
            // Any bunrui radio button that becomes checked starts the write-and-reload sequence.
            this.updateAndRefresh();
        }

        private void doSearch_Click(object sender, RoutedEventArgs e)
        {
            // Filtering runs only from this button, not when a condition changes.
            this.filterTateguMawariData();
        }

        /// <summary>
        /// 材料区分が変更された場合に回りデータを更新して再表示し、失敗時は材料区分を復元します。
        /// </summary>
        private async void updateAndRefresh()
        {
            // The content is disabled during the async work so no other edit or bunrui change runs
            // at the same time. The finally block enables it again on every path.
            this.Cursor = System.Windows.Input.Cursors.Wait;
            this.windowContent.IsEnabled = false;

            try {
                // Pending edits are written for the data shown before the switch. If the user
                // cancels or the write fails, the radio buttons go back to bunruiSave and no
                // reload happens.
                if (!await this.updateMawariData()) {
                    this.resetBunrui(this.bunruiSave);
                    return;
                }

                // This later load (isFirst false) sends the hontai keys together with the new
                // Bunrui.
                var result = await this.getTateguMawariData();  // 表示しなおさせる

                // Null (a service error) shows EF010_001. False (no rows for that bunrui) shows
                // WF010_002 with the radio button's caption. Both restore bunruiSave and keep the
                // previous rows in the grid.
                if (result == null) {
                    System.Windows.MessageBox.Show(this, Message.EF010_001, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    this.resetBunrui(this.bunruiSave);
                } else if (result == false) {
                    var name = string.Empty;
                    // BUNRUI_9_ETC and any value not listed use the etcetera caption.
                    switch (this.displayedData.Bunrui) {
                        case F010_BUNRUI_KBN.BUNRUI_1_TOSO_PAINT:
                            name = this.painting.Content.ToString();
                            break;
                        case F010_BUNRUI_KBN.BUNRUI_2_GLASS:
                            name = this.glass.Content.ToString();
                            break;
                        case F010_BUNRUI_KBN.BUNRUI_3_MORTAR:
                            name = this.mortar.Content.ToString();
                            break;
                        case F010_BUNRUI_KBN.BUNRUI_4_CAULKING:
                            name = this.caulking.Content.ToString();
                            break;
                        case F010_BUNRUI_KBN.BUNRUI_5_KANAMONO:
                            name = this.kanamono.Content.ToString();
                            break;
                        case F010_BUNRUI_KBN.BUNRUI_6_NAISO:
                            name = this.interior.Content.ToString();
                            break;
                        case F010_BUNRUI_KBN.BUNRUI_9_ETC:
                        default:
                            name = this.etcetera.Content.ToString();
                            break;
                    }

                    System.Windows.MessageBox.Show(this, string.Format(Message.WF010_002, name), this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    this.resetBunrui(this.bunruiSave);
                }
            }
            finally {
                this.Cursor = null;
                this.windowContent.IsEnabled = true;
            }
        }

        /// <summary>
        /// 回りデータをDBに反映する処理をコールする。
        /// </summary>
        /// <returns>処理成功フラグ</returns>
        private async Task<bool> updateMawariData()
        {
            // 待機カーソル
            await Task.Delay(1);

            // The merged rows are turned into mawari and kikaku write sets by comparing them with
            // tateguMawariMasterData. When both sets are empty, nothing is written and true is
            // returned.
            var dObjTateguMawariDataSet = TateguLandaniaModeler.MawariMergeToWriteData(this.mawariList, this.tateguMawariMasterData);

            if (dObjTateguMawariDataSet.MawariData.Any() == false && dObjTateguMawariDataSet.KikakuData.Any() == false) return true;

            //値の変更がある場合
            if (this.isChanged) {
                // With isChanged set, QF010_006 asks first. Yes clears the flag and writes; No
                // clears it and returns true without writing; Cancel returns false. Without
                // isChanged, the write goes ahead without asking.
                var dialogResult = System.Windows.MessageBox.Show(this, Message.QF010_006, this.Title, System.Windows.MessageBoxButton.YesNoCancel, System.Windows.MessageBoxImage.Question);
                switch (dialogResult) {
                    case MessageBoxResult.Yes:
                        this.isChanged = false;
                        break;                                    //そのまま書き出し
                    case MessageBoxResult.No: this.isChanged = false; return true;        //書き出さずに続行する
                    case MessageBoxResult.Cancel: return false;   //処理を中止する
                }
            }

            #region 回り情報書き込み
            {
                var svcUserInfo = DObjClientUserInfo.Instance;

                // Only Mawari and MawariKikaku are filled. The hontai parts are null and
                // IsLearning is false.
                var requestData = new WsQueryTateguWrite()
                {
                    DBConnection = svcUserInfo.DBConnection,
                    SystemUserName = svcUserInfo.SystemUserInfo.USER_NM,
                    BukenName = svcUserInfo.SelectedBuken.BUKEN_NM,
                    Hontai = null,
                    HontaiKikaku = null,
                    Mawari = dObjTateguMawariDataSet.MawariData.ToArray(),
                    MawariKikaku = dObjTateguMawariDataSet.KikakuData.ToArray(),
                    HontaiNarabi = null,
                    IsLearning = false,
                };

                var httpClient = KHttpClient.Instance;
                HttpResponseMessage response = await httpClient.SendAbsoluteRequestAsync("F010_TateguLandania.svc/WriteTateguData", requestData);

                string strServiceSts = response.GetStatus();
                // A non-NORMAL status shows EF010_002 and returns false. That keeps the window
                // open, or makes the caller restore the previous bunrui.
                if (strServiceSts.ToEnum<ServiceStatusConstant.F010_WRITE_TATEGU_DATA>() != ServiceStatusConstant.F010_WRITE_TATEGU_DATA.NORMAL)
                {
                    System.Windows.MessageBox.Show(this, Message.EF010_002, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return false;
                }
            }
            #endregion

            return true;
        }

        /// <summary>
        /// 材料区分を設定する
        /// </summary>
        /// <param name="bunrui">材料区分</param>
        private void resetBunrui(F010_BUNRUI_KBN bunrui)
        {
            // 分類変更イベントを一時解除
            this.painting.Checked -= this.bunrui_Checked;
            // The Checked handler is detached from all seven buttons so that Bunrui can change
            // without starting updateAndRefresh again. The handlers are attached again right
            // after.
            this.glass.Checked -= this.bunrui_Checked;
            this.mortar.Checked -= this.bunrui_Checked;
            this.caulking.Checked -= this.bunrui_Checked;
            this.kanamono.Checked -= this.bunrui_Checked;
            this.interior.Checked -= this.bunrui_Checked;
            this.etcetera.Checked -= this.bunrui_Checked;

            this.displayedData.Bunrui = bunrui;

            // 分類変更イベントを再設定
            this.painting.Checked += this.bunrui_Checked;
            this.glass.Checked += this.bunrui_Checked;
            this.mortar.Checked += this.bunrui_Checked;
            this.caulking.Checked += this.bunrui_Checked;
            this.kanamono.Checked += this.bunrui_Checked;
            this.interior.Checked += this.bunrui_Checked;
            this.etcetera.Checked += this.bunrui_Checked;
        }

        private void doClose_Click(object sender, RoutedEventArgs e)
        {
            // Close raises F010_005_Closing, which does the write-back.
            this.Close();
        }

        /// <summary>
        /// Window_Loadedイベント
        /// </summary>
        private void F010_005_Loaded(object sender, RoutedEventArgs e)
        {
            // clearFilter and the focus change are queued at SystemIdle, so they run after the
            // pending dispatcher work. isChanged is reset so that setup does not count as an edit.
            this.clearFilter();
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                this.Cursor = null;
                this.kamoku.Focus();
            }), System.Windows.Threading.DispatcherPriority.SystemIdle, null);

            isChanged = false;
        }

        private void clearFilter()
        {
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                // Index 0 selects the blank entry that each filter list has at the top, which the
                // filter reads as no condition.
                this.kamoku.SelectedIndex = 0;
                this.shukei.SelectedIndex = 0;
                this.floor.SelectedIndex = 0;
                this.type.SelectedIndex = 0;
                this.naigai.SelectedIndex = 0;

                this.kigo.Text = string.Empty;
            }), System.Windows.Threading.DispatcherPriority.SystemIdle, null);
        }

        /// <summary>
        /// 画面が閉じるときのイベント
        /// </summary>
        private async void F010_005_Closing(object sender, CancelEventArgs e)
        {
            if (this.isSugatazuShowing)  // 姿図表示中は閉じない
            {
                e.Cancel = true;
                return;
            }

            // Closing takes two passes. The first pass cancels the close, writes pending data and,
            // on success, saves the widths and calls Close again. The second pass finds closable
            // true and lets the window close. A failed or cancelled write leaves the window open.
            if (!this.closable)
            {
                e.Cancel = true;

                this.Cursor = System.Windows.Input.Cursors.Wait;
                this.windowContent.IsEnabled = false;
                // This handler is async void, so e.Cancel has to be set before the first await.
                // The window stays open during the write, with its content disabled.
                this.closable = await this.updateMawariData();

                this.Cursor = null;
                this.windowContent.IsEnabled = true;

                if (this.closable) {
                    // 画面を閉じる
                    this.saveFieldWidths();
                    this.Close();
                }
            }
        }

        /// <summary>
        /// フィールドの幅を保存する
        /// </summary>
        private void saveFieldWidths()
        {
            // The widths of every column except column 0 are saved comma-separated, in the order
            // setEachFieldWidth reads them back, and the trailing comma is removed. Example:
            // widths 80 and 120 give 80,120.
            var settingSb = new StringBuilder(128);

            foreach (var v in this.tateguMawariGrid.MultiRow.Columns.Where(x => x.Index != 0))
            {
                settingSb.Append($"{v.Width}{CHAR_COMMA}");
            }
            settingSb.Remove(settingSb.Length - 1, 1);

            Settings.Default.TATEGU_IKATSU_UPDATE_COLUMN_WIDTH = settingSb.ToString();
            // The zoom value is saved along with the widths, and Save keeps both for the next
            // start.
            Settings.Default.F010_005_TATEGU_IKATSU_UPDATE_ZOOM_PERSENT = this.displayedData.ScaleValue;
            Settings.Default.Save();
        }


        /// <summary>
        /// 科目コンボボックステキストボックスのフォーカスが外れたイベント
        /// </summary>
        private void kamoku_LostFocus(object sender, RoutedEventArgs e)
        {

            // A code that is not a number, or a number not found in KamokuList, clears the text
            // and selects the blank first entry.
            if (int.TryParse(this.kamoku.Text, out int kamokuCd))
            {
                UdtMstKamokuNmInf item = this.displayedData.KamokuList.Where(x => x.KAMOKU_CD_KBN == kamokuCd).FirstOrDefault();

                // 存在しないコードを入力した場合には
                if (item == null)
                {
                    this.kamoku.Text = string.Empty;
                    this.kamoku.SelectedIndex = 0;
                }
            }
            else
            {
                // 数値以外を入力した場合
                this.kamoku.Text = string.Empty;
                this.kamoku.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 集計コンボボックステキストボックスのフォーカスが外れたイベント
        /// </summary>
        private void shukei_LostFocus(object sender, RoutedEventArgs e)
        {
            // Same rule as kamoku_LostFocus, checked against ShukeiList.
            if (int.TryParse(this.shukei.Text, out int shukeiCd))
            {
                UdtMstShukeiNmInf item = this.displayedData.ShukeiList.Where(x => x.SHUKEI_CD_KBN == shukeiCd).FirstOrDefault();

                // 存在しないコードを入力した場合には
                if (item == null)
                {
                    this.shukei.Text = string.Empty;
                    this.shukei.SelectedIndex = 0;
                }
            }
            else
            {
                // 数値以外を入力した場合
                this.shukei.Text = string.Empty;
                this.shukei.SelectedIndex = 0;
            }
        }

        private void winFormsTateguMawariGrid_Loaded(object sender, RoutedEventArgs e)
        {
            // SetFusenColorInit runs once the Windows Forms host has loaded.
            this.tateguMawariGrid.SetFusenColorInit();
        }

        /// <summary>
        /// 画面終了時のイベント
        /// </summary>
        private void KXamRibbonWindow_Closed(object sender, EventArgs e)
        {
            //Dispose()時にスレッドが落ちる予防
            var fi = typeof(System.Windows.Forms.Integration.WindowsFormsHost).GetProperty("HostContainerInternal",
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.NonPublic);
            // HostContainerInternal is a non-public WindowsFormsHost property read through
            // reflection. Its value is disposed when it implements IDisposable, and then the host
            // itself is disposed.
            var control = fi.GetValue(winFormsTateguMawariGrid);
            if (control is IDisposable) ((IDisposable)control).Dispose();
            winFormsTateguMawariGrid.Dispose();

        }

        private void KXamNumericSliderIkatsuUpdate_ThumbValueChanged(object sender, Infragistics.Controls.Editors.ThumbValueChangedEventArgs<double> e)
        {
            // 起動時は処理しない
            if (this.displayedData == null) return;

            // displayedData is null until the constructor reads the DataContext, so slider events
            // raised during InitializeComponent return early. Later values are passed to the grid
            // as the zoom percentage.
            this.tateguMawariGrid.SetZoomPersent(e.NewValue);
        }

    }
}
