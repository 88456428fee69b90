/*
 * Keeps the finishing screen's room list grid (heyaListData) and detail grid (landaniaMeisaiData)
 * in step with the view model vmShiageLandania, whose LandaniaRoomList and LandaniaListData
 * collections are the grids' data. Methods rebind the grids, reset the screen to a blank added
 * room, insert, append, overwrite or delete rooms and detail rows, recalculate the detail after a
 * delete, and commit whichever grid or panel LogicalFocus points to. Room insertions renumber
 * NARABI_JUN over the whole room list so the order values match list positions. Detail insert and
 * delete record undo items in shiageRedoUndoBuffer in pairs, one through UndoPushReserve and one
 * through UndoPushCollect, and several paths set the shared isChanged flag. Many Task-returning
 * methods finish synchronously and wrap their result with Task.FromResult.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using IG_CLIENT_CUSTOM;
using SOLREMEX.Constant;
using ZENRARIA.Constant;
using ZENRARIA.Utility;
using Infragistics.Windows.DataPresenter;
using GrapeCity.Win.MultiRow;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using ZENRARIA.DataObject.ViewModel;
using K_FN_CLIENT.Resource;
using SOLREMEX.DataObject;
using SOLREMEX.ViewEnum;
using K_FN_CLIENT.WindowsForm;
using SOLREMEX.Modeler;
using K_FN_CLIENT.Properties;
using SOLRADOR;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G100_001_ShiageLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class G100_001_ShiageLandania : KXamRibbonWindow,
        IReceivableFromParent,
        IReceivableFromParentMaster
    {
        #region 初期処理
        /// <summary>
        /// 画面表示時のバインド設定
        /// </summary>
        private async Task<bool> SetDataBind(bool setHeyaListDataFlg)
        {
            // When the flag is false, only the detail grid is rebound and the room list grid keeps
            // the source it already has.
            if (setHeyaListDataFlg)
            {
                //部屋リストデータグリッドデータ設定
                this.heyaListData.SetDataSource();
            }

            //仕上拾い明細データグリッドデータ設定
            this.landaniaMeisaiData.SetDataSource();

            //エラー文言
            setErrorWord();

            // フォーカスデータ初期化
            this.vmShiageLandania.LogicalFocus = G100_FOCUS_POSITION.DETAIL;

            // Nothing here awaits real work, so the method always completes at once with true.
            return await Task.FromResult(true);
        }

        #endregion

        /// <summary>
        /// 追加部屋（空白の部屋）を編集対象にする
        /// </summary>
        private async Task<bool> modeMoveAddRoom(bool heyaReset = false)
        {
            //追加部屋（空白の部屋情報）を作成する
            var editShiageLandaniaRoom = new VmShiageLandaniaViewContent()
            {
                RoomBase = new List<SOLREMEX.DataObject.UserDataType.UdtShiageHeyaInf> { ShiageLandaniaModeler.CreateBlankShiageHeyaInf() },
                Figure = new List<SOLREMEX.DataObject.UserDataType.UdtHeyaKeijoInf>(),
                PillarShape = new List<SOLREMEX.DataObject.UserDataType.UdtHashiraGataInf>(),
                MemoryFormula = new List<SOLREMEX.DataObject.UserDataType.UdtMemoryBukenInf>(),
                Shot = new List<SOLREMEX.DataObject.UserDataType.UdtShotInf>(),
                ShotCoordinates = new List<SOLREMEX.DataObject.UserDataType.UdtShotZahyoInf>(),
                LandaniaList = new List<SOLREMEX.DataObject.UserDataType.UdtShiageLandaniaInf>()
            };

            //追加部屋はキーを持たない
            this.vmShiageLandania.ShiageHeyaKeyInf.TYPE_BETSU_FLG = null;
            // Both parts of the room key are cleared together, so no part of the previously edited
            // room's key stays on the view model.
            this.vmShiageLandania.ShiageHeyaKeyInf.SHIAGE_HEYA_NO = null;

            // RoomData is built from the blank room's RoomBase; shiageLandaniaRoomDelete later
            // reads the first entry of RoomData, and a blank room there has no GYO_NO, so it is
            // not deleted.
            this.vmShiageLandania.EditShiageLandaniaRoom = editShiageLandaniaRoom;
            this.vmShiageLandania.RoomData = this.CreateDataEditRoomList(editShiageLandaniaRoom.RoomBase, false);

            //仕上拾い明細は空欄行のみ
            this.vmShiageLandania.LandaniaListData = new System.ComponentModel.BindingList<VmShiageLandaniaInf>();
            // Adds SHIAGEHIROI_BLANK_LINES blank rows, each a separate deep copy, so editing one
            // row does not change the others; with a setting of 30 the list holds 30 rows, and
            // with 0 it stays empty.
            for (int blankCnt = 0; blankCnt < Settings.Default.SHIAGEHIROI_BLANK_LINES; blankCnt++)
            {
                this.vmShiageLandania.LandaniaListData.Add(CommonUtility.DeepCopy<VmShiageLandaniaInf>(ShiageLandaniaModeler.CreateBlankShiageLandaniaList()));
            }
            // Runs after the list is replaced because the new blank rows have empty error strings
            // that need the view model's default text.
            setErrorWord();

            // The blank room has an empty Shot list, so the shot flag is reset with it.
            this.shotUmuFlg = false;

            return await Task.FromResult(true);
        }

        /// <summary>
        /// Fills each detail row's empty GyoKei, MinusShiageKei and ShiageKei error strings with
        /// the matching text on the view model; rows whose string is already set keep their own
        /// text.
        /// </summary>
        private void setErrorWord()
        {
            // The assignment is inside Select, and Select runs lazily, so ToList forces it to run;
            // without ToList no row would be changed.
            this.vmShiageLandania.LandaniaListData.Where(x => string.IsNullOrEmpty(x.GyoKeiCalcErrorString)).Select(x => x.GyoKeiCalcErrorString = this.vmShiageLandania.GyoKeiCalcErrorString).ToList();
            this.vmShiageLandania.LandaniaListData.Where(x => string.IsNullOrEmpty(x.MinusShiageKeiCalcErrorString)).Select(x => x.MinusShiageKeiCalcErrorString = this.vmShiageLandania.MinusShiageKeiCalcErrorString).ToList();
            this.vmShiageLandania.LandaniaListData.Where(x => string.IsNullOrEmpty(x.ShiageKeiCalcErrorString)).Select(x => x.ShiageKeiCalcErrorString = this.vmShiageLandania.ShiageKeiCalcErrorString).ToList();
        }
        
        /// <summary>
        /// 部屋を削除する
        /// </summary>
        private async Task<bool> shiageLandaniaRoomDelete()
        {
            //対象の部屋が無い場合は、抜ける
            var room = this.vmShiageLandania.RoomData?.FirstOrDefault()?.Room;
            // A missing room, or a room without GYO_NO such as the blank added room, is treated as
            // nothing to delete, and true is returned as success.
            if (room == null || !room.GYO_NO.HasValue)
            {
                return true;
            }

            //選択中の部屋を部屋一覧から削除する（削除確認は呼出し元で済んでいる）
            return await this.shiageLandaniaRoomListDelete(FnCommonConstant.DATA_EDIT_KEY_ASSIGN.KEY_DELETE, new HashSet<int> { room.GYO_NO.Value });
        }

        /// <summary>
        /// 部屋一覧グリッドの選択行の前に貼り付ける部屋を追加する
        /// </summary>
        private async Task<bool> shiageLandaniaRoomListInsert(VmShiageLandaniaViewContent shiageLandaniaRoom)
        {
            // A null room or null RoomBase is treated as nothing to paste and reports success.
            if (shiageLandaniaRoom == null || shiageLandaniaRoom.RoomBase == null)
            {
                return true;
            }

            //行の取得
            int ownColumnHeaderRow = this.heyaListData.MultiRow.Rows.GetFirstRow(MultiRowElementStates.Selected); //選択されている行
            // GetFirstRow returns -1 when no row is selected; in that case nothing is inserted.
            if (ownColumnHeaderRow == -1)
            {
                return true;
            }

            //選択行の前に貼り付ける部屋を追加
            int insertIndex = Math.Min(ownColumnHeaderRow, this.vmShiageLandania.LandaniaRoomList.Count);
            // The insert point is clamped to the list size: with row 5 selected and only 3 rooms,
            // insertIndex is 3 and the rooms are appended; insertIndex++ keeps the pasted rooms in
            // their original order.
            foreach (VmShiageRoomInf insertRoom in this.CreateDataEditRoomList(shiageLandaniaRoom.RoomBase, false))
            {
                this.vmShiageLandania.LandaniaRoomList.Insert(insertIndex++, insertRoom);
            }

            //並順書き換え
            int indexNarabiJun = 1;
            // Renumbers every room from 1 so the order values match the new positions; inserting 2
            // rooms at index 1 into a list of 3 gives NARABI_JUN 1 to 5.
            foreach (VmShiageRoomInf item in this.vmShiageLandania.LandaniaRoomList)
            {
                item.Room.NARABI_JUN = indexNarabiJun++;
            }

            // The grid is rebound so it shows the changed list.
            this.heyaListData.SetDataSource();

            //部屋一覧データ更新フラグ
            this.isChanged = true;

            return await Task.FromResult(true);
        }

        /// <summary>
        /// 部屋一覧グリッドの一つ前にブランクの部屋を追加する
        /// (ユーザーの意思で投入作業しようとしている場合（ブランクのみ処理）
        /// </summary>
        private void shiageLandaniaRoomListInsertBlank()
        {
            // When cells are selected but no whole rows, the rows of those cells are marked
            // selected so the GetFirstRow and SelectedRows calls below see them; duplicate row
            // indexes are dropped first and any open cell edit is ended.
            if (heyaListData.SelectedRowCount == 0)
            {
                // Indexの重複を削除
                var distinctCell = heyaListData.SelectedCells.Select(cell => cell.RowIndex).Distinct();

                // 編集中のセルがあれば編集を終了
                if (heyaListData.MultiRow.IsCurrentCellInEditMode)
                {
                    heyaListData.MultiRow.EndEdit();
                }

                // 行選択状態解除
                foreach (int i in distinctCell)
                {
                    ((Row)heyaListData.MultiRow.Rows[i]).Selected = true;
                }
            }
            //行の取得
            int ownColumnHeaderRow = this.heyaListData.MultiRow.Rows.GetFirstRow(MultiRowElementStates.Selected); //選択されている行

            // No selected row means there is no insert point, so nothing is added.
            if (ownColumnHeaderRow == -1)
            {
                return;
            }

            //追加
            //選択行は行番号があるため、選択行を削除し、その後に追加する
            int count = this.heyaListData.MultiRow.SelectedRows.Count();

            // One blank room is made per selected row; with 3 rows selected, 3 blanks go in at the
            // first selected row and the selected rooms move down.
            IList<VmShiageRoomInf> blankLandaniaRoomList = new List<VmShiageRoomInf>();

            for (int i = 0; i < count; i++)
            {
                // Each blank is a deep copy, so the inserted rooms do not share one instance.
                blankLandaniaRoomList.Add(CommonUtility.DeepCopy<VmShiageRoomInf>(ShiageLandaniaModeler.CreateBlankRoom()));
            }

            int indexNarabiJun = 1;

            foreach (VmShiageRoomInf blankLandaniaRoom in blankLandaniaRoomList)
            {
                // The index is advanced after each insert so the blanks keep their order.
                this.vmShiageLandania.LandaniaRoomList.Insert(ownColumnHeaderRow++, blankLandaniaRoom);
            }

            // NARABI_JUN is renumbered from 1 across all rooms to match their new positions.
            foreach (VmShiageRoomInf blankLandaniaRoom in this.vmShiageLandania.LandaniaRoomList)
            {
                blankLandaniaRoom.Room.NARABI_JUN = indexNarabiJun++;
            }
        }

        /// <summary>
        /// 部屋一覧グリッドの最後尾にブランクの部屋を追加する
        /// </summary>
        private void shiageLandaniaRoomListAddBlank()
        {
            //データグリッドにブランクの部屋を格納しておく
            for (int i = 0; i < 50; i++)
            {
                // Inserting at Count appends, so 50 blank rooms are added at the end of the list.
                this.vmShiageLandania.LandaniaRoomList.Insert(this.vmShiageLandania.LandaniaRoomList.Count, CommonUtility.DeepCopy<VmShiageRoomInf>(ShiageLandaniaModeler.CreateBlankRoom()));
            }
        }

        /// <summary>
        /// 詳細明細グリッドの対象データを退避する
        /// </summary>
        private List<VmShiageLandaniaInf> shiageLandaniaListCopy()
        {
            // Returns an empty list when no detail row is selected.
            List<VmShiageLandaniaInf> selectBlankLandaniaList = new List<VmShiageLandaniaInf>();
            VmShiageLandaniaInf cpyBlankLandaniaList = new VmShiageLandaniaInf();

            if (this.landaniaMeisaiData.SelectedRowCount > 0)
            {
                foreach (var item in this.landaniaMeisaiData.MultiRow.CollectSelectionData<VmShiageLandaniaInf>())
                {
                    // Each selected row is deep copied, and UPDATE_CD "Z" is set on the copy's
                    // MeisaiInfo, ShiageInfo and KikakuInfo; the rows in the grid are not changed.
                    cpyBlankLandaniaList = CommonUtility.DeepCopy<VmShiageLandaniaInf>(item);
                    cpyBlankLandaniaList.MeisaiInfo.UPDATE_CD = "Z";
                    cpyBlankLandaniaList.ShiageInfo.UPDATE_CD = "Z";
                    cpyBlankLandaniaList.KikakuInfo.UPDATE_CD = "Z";
                    selectBlankLandaniaList.Add(cpyBlankLandaniaList);
                }
            }
            return selectBlankLandaniaList;
        }

        /// <summary>
        /// 詳細明細グリッドの対象データを削除する
        /// </summary>
        private void shiageLandaniaListDelete()
        {
            if (this.landaniaMeisaiData.SelectedRowCount > 0)
            {
                // This empty item is replaced once the user confirms the delete.
                DObjShiageLandaniaRedoUndoItem undoData = new DObjShiageLandaniaRedoUndoItem();
                var ownSelectedRows = this.landaniaMeisaiData.CollectSelectionData<VmShiageLandaniaInf>();
                // Returns before any dialog when the selection yields no data items.
                if (!ownSelectedRows.Any()) return;

                // Only a list window that is visible and topmost is lowered, and only that window
                // is raised again after the dialog, so each window returns to its earlier state.
                bool isShowShiageList = (ShiageListRef != null && ShiageListRef.Visibility == Visibility.Visible && ShiageListRef.Topmost == true);
                if (isShowShiageList)
                {
                    //処理を続行するためShiageListRef を背面にもどす
                    ShiageListRef.Topmost = false;
                }
                bool isShowShiageListFile = (ShiageListFile != null && ShiageListFile.Visibility == Visibility.Visible && ShiageListFile.Topmost == true);
                if (isShowShiageListFile)
                {
                    //処理を続行するためShiageListFile を背面にもどす
                    ShiageListFile.Topmost = false;
                }

                // The Yes/No question is owned by this window; on No the detail rows are left
                // unchanged.
                MessageBoxResult result = MessageBox.Show(this, Message.QD010_010, this.Title, MessageBoxButton.YesNo, MessageBoxImage.Question);

                if (isShowShiageList)
                {
                    //処理を終了したので ShiageListRef を最前面に戻す
                    ShiageListRef.Topmost = true;
                }
                if (isShowShiageListFile)
                {
                    //処理を終了したので ShiageListFile を最前面に戻す
                    ShiageListFile.Topmost = true;
                }
                if (result == MessageBoxResult.Yes)
                {
                    #region Undo_Redo(削除)
                    // The undo item stores the lowest selected row index and a deep copy of the
                    // selected rows, taken before they are removed.
                    undoData = new DObjShiageLandaniaRedoUndoItem()
                    {
                        Operation = G100_OPERATION.DELETE,
                        Provider = G100_FOCUS_POSITION.DETAIL,
                        StartIndex = this.landaniaMeisaiData.SelectedRows.Select(x => x.Index).Min(),
                        LandaniaList = CommonUtility.DeepCopy<IEnumerable<VmShiageLandaniaInf>>(ownSelectedRows),
                    };
                    #endregion

                    //行削除
                    foreach (var item in this.landaniaMeisaiData.CollectSelectionData<VmShiageLandaniaInf>())
                    {
                        // Rows are removed by item reference, not by index, so removing one row
                        // does not shift which rows are removed later.
                        this.vmShiageLandania.LandaniaListData.Remove(item);
                    }

                    //詳細明細のブランク行が選択行分の行数足りない場合は、選択した行数までブランク行を追加する
                    //選択データをInsertする前に行うと数が合わず意図しない結果になるため、選択データをRemoveする直後に行う

                    int ownBlankLandaniaNum = this.vmShiageLandania.LandaniaListData.Count(x => ShiageLandaniaModeler.IsBlankLandaniaMergeInf(x, false, false));

                    // Tops up blank rows from the current blank count up to the setting,
                    // inclusive; with a setting of 30 and 25 blank rows, 6 rows are added (i = 25
                    // to 30), and when the count is already above the setting nothing is added.
                    for (int i = ownBlankLandaniaNum; i <= Settings.Default.SHIAGEHIROI_BLANK_LINES; i++)
                    {
                        this.vmShiageLandania.LandaniaListData.Add(ShiageLandaniaModeler.CreateBlankShiageLandaniaList());
                    }

                    //詳細明細を計算する
                    if (this.processMenu.VmMenu.IsGamenHeyaKeisanAri)
                    {
                        // The room used for calculation is the active record of heyaSizeInf or,
                        // when there is none, the first record whose DataItem is a
                        // VmShiageRoomInf; it stays null when no such record exists.
                        VmShiageRoomInf ownActiveLandaniaRow = this.heyaSizeInf.QueryActiveRecordData<VmShiageRoomInf>();

                        if (ownActiveLandaniaRow == null)
                        {
                            foreach (var itemRec in this.heyaSizeInf.Records)
                            {
                                var drec = itemRec as DataRecord;
                                if (drec != null)
                                {
                                    VmShiageRoomInf itemRoomInf = drec.DataItem as VmShiageRoomInf;
                                    if (itemRoomInf != null)
                                    {
                                        ownActiveLandaniaRow = itemRoomInf;
                                        break;
                                    }
                                }
                            }
                        }
                        //計算実行
                        List<VmCodeNamePair<int, List<L010_CAL_ERROR>>> heyaCalErrorList = new List<VmCodeNamePair<int, List<L010_CAL_ERROR>>>();

                        // Recalculates the detail rows for that room, using the edit room's shot
                        // coordinates, figures, memory formulas and pillar shapes, the screen's
                        // calculation settings and the view model's option data; setErrorWord then
                        // fills the default error text on rows left with empty strings.
                        SOLREMEX.CheckCalc.ShiageLandania.CalcShiageMeisai(
                            ownActiveLandaniaRow,
                            this.vmShiageLandania.LandaniaListData,
                            this.vmShiageLandania.MemoryKigo,
                            heyaCalErrorList,
                            (int)this.vmShiageLandania.NaigaiKbnSave,
                            buiCategoryRangeInf,
                            shiageListBuiCodeCondition,
                            tateguFormulaSetting,
                            tateguQuantitySubtractMethod,
                            tateguCalcKbn,
                            teteguSunpoShosuKbn,
                            kobaiKeisuKetaSu,
                            vmShiageLandania.EditShiageLandaniaRoom.ShotCoordinates,
                            vmShiageLandania.EditShiageLandaniaRoom.Figure,
                            vmShiageLandania.EditShiageLandaniaRoom.MemoryFormula,
                            vmShiageLandania.EditShiageLandaniaRoom.PillarShape,
                            vmShiageLandania.TateguHontaiInf,
                            vmShiageLandania.AutoEnzanList,
                            vmShiageLandania.MstComOptionInf
                            );
                        setErrorWord();
                    }
                    //削除後、先頭の行にフォーカスを移しておく
                    this.landaniaMeisaiData.MultiRow.CurrentCell = this.landaniaMeisaiData.MultiRow.GetTopCell();
                    // After the delete, focus goes to the grid's top cell and editing starts
                    // there.
                    this.landaniaMeisaiData.MultiRow.BeginEdit(true);

                    //削除後、付箋色を全件再設定する
                    this.landaniaMeisaiData.SetFusenColor(K_FN_CLIENT.WindowsForm.G100_001_LandaniaMeisaiDataGrid.G100_SET_FUSEN_COLOR_MODE.ALL_CALC, null);

                    //undo追加
                    shiageRedoUndoBuffer.UndoPushReserve(new DObjShiageLandaniaRedoUndoItem[] { undoData });

                    //undo追加(undo実行後にIsChange==falseになり、保存確認メッセージが表示されないよう、もう一個バッファを作り置き）
                    shiageRedoUndoBuffer.UndoPushCollect(new DObjShiageLandaniaRedoUndoItem[] { undoData });

                    //データ更新フラグをtrueにする
                    this.isChanged = true;
                }
            }
        }

        /// <summary>
        /// 詳細明細グリッドの対象データの一つ上にブランクの明細を追加する
        /// </summary>
        private void shiageLandaniaListInsertBlank()
        {
            // As in the room list, selected cells are turned into selected rows once any open edit
            // has ended, so the row lookup below works when only cells are selected.
            if (this.landaniaMeisaiData.SelectedRowCount == 0)
            {
                // Indexの重複を削除
                var distinctCell = this.landaniaMeisaiData.SelectedCells.Select(cell => cell.RowIndex).Distinct();

                // 編集中のセルがあれば編集を終了
                if (this.landaniaMeisaiData.MultiRow.IsCurrentCellInEditMode)
                {
                    this.landaniaMeisaiData.MultiRow.EndEdit();
                }

                // 行選択状態解除
                foreach (int i in distinctCell)
                {
                    this.landaniaMeisaiData.MultiRow.Rows[i].Selected = true;
                }
            }
            //行の取得
            int ownColumnHeaderRow = this.landaniaMeisaiData.MultiRow.Rows.GetFirstRow(MultiRowElementStates.Selected); //選択されている行

            // No selected row means there is no insert point, so the method returns without
            // recording undo.
            if (ownColumnHeaderRow == -1)
            {
                return;
            }
            //選択行分の繰り返し回数を取得
            int rowCount = this.landaniaMeisaiData.MultiRow.SelectedRows.Count();

            // One deep-copied blank row is prepared per selected row.
            IList<VmShiageLandaniaInf> shiageLandaniaList = new List<VmShiageLandaniaInf>();

            for (int i = 0; i < rowCount; i++)
            {
                shiageLandaniaList.Add(CommonUtility.DeepCopy<VmShiageLandaniaInf>(ShiageLandaniaModeler.CreateBlankShiageLandaniaList()));
            }
            int blankcnt = ShiageLandaniaModeler.FilterAlivedLandaniaList(this.vmShiageLandania.LandaniaListData).Count();
            #region Undo_Redo(挿入)
            //選択行の最小インデックスを取得
            int startIndex = this.landaniaMeisaiData.SelectedRows.Select(x => x.Index).Min();
            //最後のデータ行のインデックスを取得
            int finalIndex = ShiageLandaniaModeler.QueryLastAlivedLandaniaRowIndex(this.vmShiageLandania.LandaniaListData, -1, false, false);

            // Takes the rows from the first selected row to the last data row before the insert;
            // with startIndex 2 and finalIndex 5 this is rows 2 to 5, and a finalIndex below
            // startIndex gives no rows.
            IEnumerable<Row> ownTakeRow = this.landaniaMeisaiData.MultiRow.Rows.Skip(startIndex).Take(finalIndex - startIndex + 1);
            IList<VmShiageLandaniaInf> landaniaData = new List<VmShiageLandaniaInf>();
            foreach(var item in ownTakeRow)
            {
                landaniaData.Add(item.DataBoundItem as VmShiageLandaniaInf);
            }

            // This item holds the rows from before the insert and goes to UndoPushReserve.
            DObjShiageLandaniaRedoUndoItem undoData = new DObjShiageLandaniaRedoUndoItem()
            {
                Operation = G100_OPERATION.ADD,
                Provider = G100_FOCUS_POSITION.DETAIL,
                StartIndex = this.landaniaMeisaiData.SelectedRows.Select(x => x.Index).Min(),
                LandaniaList = CommonUtility.DeepCopy<IList<VmShiageLandaniaInf>>(landaniaData),
            };
            #endregion

            //詳細明細の対象データの一つ上にブランク行を挿入する
            int rowIndex = ownColumnHeaderRow; //選択されている行
            foreach (VmShiageLandaniaInf blankLandaniaList in shiageLandaniaList)
            {
                // Blanks go in before the first selected row, in order, so the selected rows move
                // down.
                this.vmShiageLandania.LandaniaListData.Insert(rowIndex++, blankLandaniaList);
            }

            // After the insert the last data row moves down by the number of blanks; with 2 blanks
            // inserted at index 2, a last index of 5 becomes 7.
            int lastIdx = ShiageLandaniaModeler.QueryLastAlivedLandaniaRowIndex(this.vmShiageLandania.LandaniaListData, -1, false, false);

            //ブランク行は記憶する必要なしであるから、実際データが入る箇所以降をundoのHiroiListキーに格納する
            ownTakeRow = this.landaniaMeisaiData.MultiRow.Rows.Skip(startIndex).Take(lastIdx - startIndex + 1);
            // The rows are read again from the grid after the insert, so the list now covers the
            // blanks and the rows that moved down.
            landaniaData = new List<VmShiageLandaniaInf>();

            foreach (var item in ownTakeRow)
            {
                landaniaData.Add(item.DataBoundItem as VmShiageLandaniaInf);
            }

            // This item holds the rows from after the insert and goes to UndoPushCollect, while
            // the earlier snapshot goes to UndoPushReserve.
            DObjShiageLandaniaRedoUndoItem cmnundoData = new DObjShiageLandaniaRedoUndoItem()
            {
                Operation = G100_OPERATION.ADD,
                Provider = G100_FOCUS_POSITION.DETAIL,
                StartIndex = startIndex,
                LandaniaList = CommonUtility.DeepCopy<IList<VmShiageLandaniaInf>>(landaniaData),
            };

            //undo追加
            shiageRedoUndoBuffer.UndoPushReserve(new DObjShiageLandaniaRedoUndoItem[] { undoData });

            //undo追加(undo実行後にIsChange==falseになり、保存確認メッセージが表示されないよう、もう一個バッファを作り置き）
            shiageRedoUndoBuffer.UndoPushCollect(new DObjShiageLandaniaRedoUndoItem[] { cmnundoData });
        }

        /// <summary>
        /// 詳細明細グリッドの最後尾にブランク行を追加する
        /// </summary>
        private void shiageLandaniaListAddBlank()
        {
            // The pending cell edit is committed before rows are added, so the value being typed
            // is kept; then 50 deep-copied blank rows are appended.
            this.landaniaMeisaiData.MultiRow.CommitEdit();
            //データグリッドにブランク箇所を格納しておく
            for (int i = 0; i < 50; i++)
            {
                this.vmShiageLandania.LandaniaListData.Add(CommonUtility.DeepCopy<VmShiageLandaniaInf>(ShiageLandaniaModeler.CreateBlankShiageLandaniaList()));
            }
        }

        /// <summary>
        /// 指定した情報列を詳細明細に挿入、または上書きする
        /// </summary>
        /// <param name="shiageLandaniaList">対象の情報リスト</param>
        /// <param name="kbn">1.差込 2.上書き</param>
        /// <param name="rowIdxList">Undo、Redo用のインデックスを格納するリスト</param>
        private void shiageLandaniaListInsertReplacement(List<VmShiageLandaniaInf> shiageLandaniaList, int kbn, List<int> rowIdxList)
        {
            //野縁受け等、複数列挿入の場合はcopyIndexを都度インクリメントする必要がないためカウント変数を用意
            int indexCntr = 0;

            #region Undo_Redo(挿入)
            // The start point is the position in LandaniaListData of the first selected row's data
            // item.
            int currIndex = this.vmShiageLandania.LandaniaListData.IndexOf(
                (
                    this.landaniaMeisaiData.CollectSelectionData<VmShiageLandaniaInf>()
                    .FirstOrDefault()
                ));
            #endregion

            // kbn 1 inserts the items in order from that position, and kbn 2 overwrites rows from
            // it, both recording each touched index; with a start of 4 and 3 items the indexes are
            // 4, 5 and 6; any other kbn changes nothing.
            if (kbn == 1)
            {//差込

                foreach (VmShiageLandaniaInf item in shiageLandaniaList)
                {
                    //行挿入
                    this.vmShiageLandania.LandaniaListData.Insert(currIndex, item);

                    //undo代入用にindexをListに格納する
                    rowIdxList.Add(currIndex);

                    //行挿入数分カウントアップする
                    currIndex++;
                }
            }
            else if (kbn == 2)
            {//上書き

                //上書き箇所を取得する
                for (int intContainerCopyRowCnt = currIndex; intContainerCopyRowCnt < currIndex + shiageLandaniaList.Count; intContainerCopyRowCnt++)
                {
                    //対象行ごと入替え
                    this.vmShiageLandania.LandaniaListData[intContainerCopyRowCnt] = shiageLandaniaList[indexCntr];

                    //undo代入用にindexをListに格納する
                    rowIdxList.Add(intContainerCopyRowCnt);

                    //明細をインクリメントしていく
                    indexCntr++;
                }
            }
        }

        /// <summary>
        /// データ保存
        /// </summary>
        private async Task<bool> SaveInputData(bool isNaigaiHenko, bool isNarabiKae, bool isWindowClosing = false)
        {
            // 入力内容の検証・登録
            return await this.shiageLandaniaProcedure(isNaigaiHenko, isNarabiKae, isWindowClosing, null);
        }

        /// <summary>
        /// 仕上リスト参照前の保存
        /// 解説：これまで編集した部屋の入力内容を検証・登録する処理
        /// </summary>
        private async Task<bool> SaveInputDataForListSansho()
        {
            // 入力内容の検証・登録
            return await this.shiageLandaniaProcedure(false, false, false, null);
        }

        /// <summary>
        /// 現在アクティブなセルを確定する
        /// </summary>
        /// <returns>セルの確定チェックに失敗時はfalseを返却する</returns>
        private bool collectActiveCell()
        {
            // The result is false only when the commit reports false; a focus position not covered
            // below leaves collectOK null and counts as success.
            bool ret = true;
            bool? collectOK = null;

            switch (this.vmShiageLandania.LogicalFocus)
            {
                case G100_FOCUS_POSITION.HEYA_LIST:
                    // Room list focus ends the room grid's cell edit.
                    collectOK = this.heyaListData.MultiRow.EndEdit();
                    break;
                case G100_FOCUS_POSITION.HEADER:
                    // Header focus commits heyaListGrid's editing cell.
                    collectOK = this.heyaListGrid.CollectEditingCell();
                    break;
                case G100_FOCUS_POSITION.HEYA_SIZE:
                    // Room size focus commits heyaSizeInf's editing cell.
                    collectOK = this.heyaSizeInf.CollectEditingCell();
                    break;
                case G100_FOCUS_POSITION.DETAIL:
                    collectOK = this.landaniaMeisaiData.MultiRow.EndEdit();
                    // After the edit ends, the row-commit editing action is run on the detail
                    // grid; only the EndEdit result counts toward the return value.
                    GrapeCity.Win.MultiRow.EditingActions.CommitRow.Execute(this.landaniaMeisaiData.MultiRow);
                    break;
            }

            if (collectOK.HasValue && collectOK.Value == false)
            {
                ret = false;
            }

            return ret;
        }
    }
}
