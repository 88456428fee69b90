/*
 * Implements clipboard copy and cut for the heyaListData grid and paste for the landaniaMeisaiData
 * grid. Each command first checks whether whole rows are selected. Row selections travel as
 * view-model objects through CopyAndPasteUtility's typed clipboard, keyed by this window's type.
 * Cell selections travel as tab-separated text. Cut repeats the copy steps and deletes the
 * selected rows only after the clipboard save succeeds. Row paste overwrites the detail rows
 * starting at the lowest selected row, adds rows when needed and records a redo/undo pair. Both
 * paste branches end by refreshing the grid and setting isChanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Interop;
using System.Threading.Tasks;
using System.Windows.Threading;
using GrapeCity.Win.MultiRow;
using IG_CLIENT_CUSTOM;
using ZENRARIA.Constant;
using ZENRARIA.Utility;
using K_FN_CLIENT.Properties;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.WindowsForm;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Modeler;
using SOLREMEX.ViewEnum;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// K-BH_CLIENT(K-FN) G100_001 仕上表画面
    /// </summary>
    /// <remarks>
    /// <para>■ログ初期化メソッド使用有無</para>
    /// <para>1) KeyDownイベントハンドラ</para>
    /// <para>　F1ヘルプ表示もしくはF7アプリケーション終了の場合は未使用。</para>
    /// <para>　上記以外は録画ログの記録開始箇所として必ず出力する。</para>
    /// <para>2) 注力メソッド直接使用箇所(追加・更新・削除、集計処理・採番、締処理等)</para>
    /// <para>　未使用。各イベントハンドラ内から呼ばれる</para>
    /// <para>　アクションメソッドの中で初期化しているため。</para>
    /// <para>3) 親画面から引数として受け渡しされ、登録ボタンクリックで返却する</para>
    /// <para>　ハンドラメソッド及び呼出されるアクションメソッド出力する</para>
    /// <para>　(検索・登録・削除ハンドラによる再検索は必要ない)。</para>
    /// <para>　例)</para>
    /// <para>　G994_001_HattyushoJoho.xaml.cs → G994_002_HomonKeiryoRenrakusho.Xaml.cs →</para>
    /// <para>　G994_001_HattyushoJoho.xaml.cs</para>
    /// <para>4) 他画面をフレーム表示する場合、その子画面内で初期化しているため</para>
    /// <para>　未使用。</para>
    /// </remarks>
    public partial class G100_001_ShiageLandania : KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        /// <summary>
        /// Returns true when something reached the clipboard or the cell editor, false otherwise.
        /// Selected rows take priority over the cell editor and the cell selection.
        /// </summary>
        private async Task<bool> heyaListEditCommandCopy()
        {
            if (this.heyaListData.SelectedRowCount > 0)
            {
                var heyaInf = new List<VmShiageLandaniaViewContent>();
                // LogUtility.LogInfo is set only for the duration of the data fetch and is always
                // reset to null in the finally block, even when GetDataAsync throws.
                LogUtility.InitializeLogInfo(this.GetType().Name, "heyaListEditCommandCopy");
                try
                {
                    heyaInf.Add(await this.GetDataAsync(this.vmShiageLandania.ShotInfCopy));
                }
                finally
                {
                    LogUtility.LogInfo = null;
                }

                if (heyaInf == null || heyaInf.Count == 0)
                {
                    return false;
                }

                // The typed save is keyed by this.GetType(), so the matching LoadClipboard in a
                // paste must use the same window type to read the list back.
                CopyAndPasteUtility.SaveClipboard<VmShiageLandaniaViewContent>(this.GetType(), heyaInf);

                return true;
            }

            // セル情報が編集中の場合、セルの文字列編集とする
            if (this.heyaListData.MultiRow.EditingControl != null && this.heyaListDataCellValueEditorHelper.InEditing())
            {
                // With no rows selected and a live text editor, only the editor's selected text is
                // copied, not the grid cells.
                this.heyaListDataCellValueEditorHelper.Copy();
                return true;
            }

            // セル情報を取得
            var cellSelection = this.queryHeyaCellSelection();
            // A null or empty selection returns false before any text is built, leaving the
            // clipboard unchanged.
            if (cellSelection == null || cellSelection.Count == 0)
            {
                return false;
            }

            // 文字列にして（行は改行、列はタブで区切って）クリップボードに格納
            var tsv = this.makeStringFromCellSelection(cellSelection);
            if (string.IsNullOrEmpty(tsv))
            {
                return false;
            }

            // クリップボードへ格納
            CopyAndPasteUtility.SaveClipboard(tsv);

            return true;
        }
        /// <summary>
        /// Mirrors the copy command, but also removes the source. The selected rows are deleted
        /// after a successful typed save; in the cell branch, EditCommandClear_Execute runs after
        /// the text is built.
        /// </summary>
        private async Task<bool> heyaListEditCommandCut()
        {
            // cutProcFlg stays true for the whole call, including the awaited row deletion, and is
            // cleared in the outer finally on every return path and on exceptions.
            this.cutProcFlg = true;

            try
            {
                HashSet<int> replacementList = null;
                if (this.heyaListData.SelectedRowCount > 0)
                {
                    // Row indexes are captured before deletion so they are still available after
                    // editCommandDeleteRows changes the grid.
                    this.selectedRowIndex = new List<int>();
                    foreach (Row row in this.heyaListData.SelectedRows)
                    {
                        this.selectedRowIndex.Add(row.Index);
                    }

                    // editCut is set before the clipboard save and reset to false if that save
                    // fails, so it stays true only when the rows are actually deleted.
                    this.editCut = true;
                    var heyaInf = new List<VmShiageLandaniaViewContent>();
                    if (this.vmShiageLandania.LandaniaRoomList != null)
                    {
                        // Collects the distinct SHIAGE_HEYA_NO values of the selected rows,
                        // skipping rows whose number has no value. When LandaniaRoomList is null
                        // the set stays null and is still passed to the delete call.
                        replacementList = new HashSet<int>(
                            this.heyaListData.CollectSelectionData<VmShiageRoomInf>().Where(x =>
                            x.SHIAGE_HEYA_NO
                            .HasValue).Select(
                            x => x.SHIAGE_HEYA_NO.Value));
                    }

                    LogUtility.InitializeLogInfo(this.GetType().Name, "heyaListEditCommandCut");
                    try
                    {
                        heyaInf.Add(await this.GetDataAsync(this.vmShiageLandania.ShotInfCopy));
                    }
                    finally
                    {
                        LogUtility.LogInfo = null;
                    }

                    if (heyaInf == null || heyaInf.Count == 0)
                    {
                        return false;
                    }

                    // クリップボードに保存できない場合は行を削除しない
                    if (CopyAndPasteUtility.SaveClipboard<VmShiageLandaniaViewContent>(this.GetType(), heyaInf) != true)
                    {
                        // Returning here keeps the rows in place, so a failed clipboard write
                        // never loses data.
                        this.editCut = false;
                        return false;
                    }

                    // Logging is initialised a second time because the first finally already reset
                    // LogInfo to null.
                    LogUtility.InitializeLogInfo(this.GetType().Name, "heyaListEditCommandCut");
                    try
                    {
                        // Deletion uses the F9 key assignment and receives the collected room
                        // numbers.
                        await this.editCommandDeleteRows(
                            FnCommonConstant.DATA_EDIT_KEY_ASSIGN.AssignF9,
                            replacementList);
                    }
                    finally
                    {
                        LogUtility.LogInfo = null;
                    }

                    return true;
                }

                // セル情報が編集中の場合、セルの文字列編集とする
                if (this.heyaListData.MultiRow.IsCurrentCellInEditMode)
                {
                    // This branch tests IsCurrentCellInEditMode alone, while copy also requires
                    // the editor helper to report InEditing.
                    this.heyaListDataCellValueEditorHelper.Cut();
                    return true;
                }

                // セル情報を取得
                var cellSelection = this.queryHeyaCellSelection();
                if (cellSelection == null || cellSelection.Count == 0)
                {
                    return false;
                }

                // 文字列にして（行は改行、列はタブで区切って）クリップボードに格納
                var tsv = this.makeStringFromCellSelection(cellSelection);

                // EditCommandClear_Execute is called after the text is built but before the empty
                // check, so it runs even when the resulting text is empty.
                this.EditCommandClear_Execute(null);
                if (string.IsNullOrEmpty(tsv))
                {
                    return false;
                }

                // クリップボードへ格納
                CopyAndPasteUtility.SaveClipboard(tsv);
            }
            finally
            {
                // Reset here rather than after each return so that no exit path leaves cutProcFlg
                // set.
                this.cutProcFlg = false;
            }

            return true;
        }

        /// <summary>
        /// With rows selected, pastes typed rows from the clipboard. Otherwise pastes tab-separated
        /// text at the current cell.
        /// </summary>
        private async Task<bool> landaniaMeisaiListEditCommandPaste()
        {
            var isSuccess = false;

            if (this.landaniaMeisaiData.SelectedRowCount > 0)
            {
                // クリップボードから貼付け情報を取得
                var copyList = CopyAndPasteUtility.LoadClipboard<VmShiageLandaniaInf>(this.GetType()).ToList();

                foreach (var item in copyList)
                {
                    // Order and number fields are nulled so the pasted rows do not carry the
                    // source rows' positions or detail numbers, and MeisaiInfoCopy is dropped.
                    if (item.MeisaiInfo != null)
                    {
                        item.MeisaiInfo.MEISAI_NARABI_JUN = null;
                        item.MeisaiInfo.LIST_NARABI_JUN = null;
                        item.MeisaiInfoCopy = null;
                        item.MeisaiInfo.SHIAGE_MEISAI_NO = null;
                    }

                    // Each text field is passed through TrimLf before the rows are written into
                    // the grid.
                    item.ShiageCode = item.ShiageCode.TrimLf();
                    item.FormShiageCode = item.FormShiageCode.TrimLf();
                    item.BASHO_NM = item.BASHO_NM.TrimLf();
                    item.SHIAGE_NM_JODAN = item.SHIAGE_NM_JODAN.TrimLf();
                    item.SHIAGE_NM_GEDAN = item.SHIAGE_NM_GEDAN.TrimLf();
                    item.TANI_CD = item.TANI_CD.TrimLf();
                    item.KIKAKU_NM_JODAN = item.KIKAKU_NM_JODAN.TrimLf();
                    item.KIKAKU_NM_GEDAN = item.KIKAKU_NM_GEDAN.TrimLf();
                    item.MEMO = item.MEMO.TrimLf();
                    item.ZOGEN_SHIKI = item.ZOGEN_SHIKI.TrimLf();
                    item.MEMORY_KIGO = item.MEMORY_KIGO.TrimLf();
                    item.MINUS_SHIAGE_CD = item.MINUS_SHIAGE_CD.TrimLf();
                }

                if (copyList == null || copyList.Count == 0)
                {
                    return false;
                }

                // The paste starts at the lowest selected row index, regardless of how many rows
                // were selected.
                var lowerlimitRow = this.landaniaMeisaiData.MultiRow.SelectedRows.Select(x => x.Index).Min();

                // 編集のRedoUndoアイテム作成
                var RePasteItem = new DObjShiageLandaniaRedoUndoItem
                {
                    Provider = G100_FOCUS_POSITION.LANDANIA_IP,
                    Operation = G100_OPERATION.REPLACE,
                    StartIndex = lowerlimitRow,
                };
                // RePasteItem gets a deep copy of the rows being overwritten further down, while
                // UnPasteItem holds the pasted list itself. Both start at the same index.
                var UnPasteItem = new DObjShiageLandaniaRedoUndoItem
                {
                    Provider = G100_FOCUS_POSITION.LANDANIA_IP,
                    Operation = G100_OPERATION.REPLACE,
                    StartIndex = lowerlimitRow,
                    LandaniaList = copyList,
                };

                // 貼付した結果が明細数の最大値を超えるとき、入るだけの行数を追加する
                if (lowerlimitRow + copyList.Count > this.landaniaMeisaiData.MultiRow.RowCount - 1)
                {
                    // Example: with RowCount 100, start 95 and 10 rows, 105 > 99 and addRowsCount
                    // = 105 - 100 - 1 = 4, so 54 blank rows are added. With start 90, addRowsCount
                    // is -1 and 49 rows are added.
                    var addRowsCount = lowerlimitRow + copyList.Count - this.landaniaMeisaiData.MultiRow.RowCount - 1;
                    for (int i = 0; i < 50 + addRowsCount; i++)
                    {
                        this.vmShiageLandania.LandaniaListData.Add(CommonUtility.DeepCopy(ShiageLandaniaModeler.CreateBlankShiageLandaniaList()));
                    }
                }

                // Marks every target row as selected, in addition to rows already selected.
                // lowerlimitRow ends one past the last target, so later code uses
                // RePasteItem.StartIndex instead.
                for (var i = 0; i < copyList.Count; i++)
                {
                    this.landaniaMeisaiData.MultiRow.Rows[lowerlimitRow].Selected = true;
                    lowerlimitRow++;
                }

                // The selection now covers all target rows, so this snapshot holds their content
                // before shiageLandaniaListInsertReplacement overwrites them.
                var collectSelectedList = this.landaniaMeisaiData.CollectSelectionData<VmShiageLandaniaInf>();
                RePasteItem.LandaniaList =
                    CommonUtility.DeepCopy(collectSelectedList);

                var replacementList = new List<int>();

                // 仕上表へ上書き
                this.shiageLandaniaListInsertReplacement(copyList.ToList(), 2, replacementList);

                // 貼付け位置にアクティブセルを移動する
                this.landaniaMeisaiData.setNewMeisaiActiveCell(
                    this.landaniaMeisaiData.gethiroiMeisaiDataSidesCell(RePasteItem.StartIndex, true, false));

                // Redo,Undoバッファ記録
                this.shiageRedoUndoBuffer.UndoPushReserve(new DObjShiageLandaniaRedoUndoItem[] { RePasteItem });
                // Both items are pushed only after the overwrite and the active-cell move. A
                // failure earlier in this branch records nothing for undo.
                this.shiageRedoUndoBuffer.UndoPushCollect(new DObjShiageLandaniaRedoUndoItem[] { UnPasteItem });
                this.landaniaMeisaiData.SetFusenColor(
                    G100_001_LandaniaMeisaiDataGrid.G100_SET_FUSEN_COLOR_MODE.SELECTED_ROWS,
                    replacementList);
            }
            else
            {
                // Text paste needs a current cell as its anchor; without one nothing is pasted.
                if (this.landaniaMeisaiData.CurrentCell == null)
                {
                    return false;
                }

                // クリップボードからセル情報を取得
                var tsv = CopyAndPasteUtility.LoadClipboard();
                if (string.IsNullOrEmpty(tsv))
                {
                    return false;
                }

                IList<IList<string>> cells;

                // クリップボードからセル情報を取得
                cells = CopyAndPasteUtility.ConvertToTsvGrid(tsv);

                // クリップボードに情報が入っていない場合は処理を抜ける
                if (cells == null || cells.Count == 0)
                {
                    return false;
                }

                // A single-value clipboard goes into the open cell editor as text, and the grid
                // data is left untouched.
                if (cells.Count == 1
                    && cells[0].Count == 1 &&
                    this.landaniaMeisaiDataCellValueEditorHelper.InEditing())
                {
                    this.landaniaMeisaiDataCellValueEditorHelper.Paste(cells[0][0]);
                    return true;
                }

                // Any open edit is committed first, so PasteFromLandaniaMeisaiData works on the
                // committed cell values.
                if (this.landaniaMeisaiData.MultiRow.IsCurrentCellInEditMode)
                {
                    this.landaniaMeisaiData.MultiRow.EndEdit();
                }

                // The grid is converted from IList rows to List rows. A false result skips the
                // fusen reset, the refresh and the change flag.
                isSuccess = await this.PasteFromLandaniaMeisaiData(cells.Select(x => x.ToList()).ToList());

                if (isSuccess == false)
                {
                    return false;
                }

                // 貼付けした付箋を解除する
                this.landaniaMeisaiData.SetFusenColor(G100_001_LandaniaMeisaiDataGrid.G100_SET_FUSEN_COLOR_MODE.ALL, null);
            }

            // 明細グリッド描画更新
            this.landaniaMeisaiData.Refresh();
            // Reached by both branches, so a successful paste of either kind marks the screen as
            // changed.
            this.isChanged = true;
            return true;
        }
    }
}
