/*
 * Inserts and deletes IsKikakuData rows in the summary grid, for every group that shares a
 * SHIAGE_LIST_CD and SHIAGE_LIST_EDA_NO, and decides when the delete and summary commands are
 * enabled. Both execute methods first find the nearest non-blank row that is not IsKikakuData
 * above the selection (the parent row). From it they gather the group headers, then visit the
 * groups from the bottom up so changes never shift the header indexes still to come. Each change
 * is wrapped between redoUndoBufferReserve and redoUndoBufferCollect(false), and the grid is
 * rebound with ReSetDataSource.
 */
using System.Linq;
using System.Windows;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Utility;
using ZENRARIA.DataObject.Base;
using ZENRARIA.Utility;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.WindowsForm;
using System.Collections.Generic;
using System;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// N010_001_KamokubetsuShukei.xaml の相互作用ロジック
    /// </summary>
    public partial class N010_001_KamokubetsuShukei : KXamRibbonWindow, IReceivableFromParent
    {
        #region コマンド

        /// <summary>
        /// 規格追加コマンド実行
        /// </summary>
        /// <param name="parameter"></param>
        private void InsertKikakuLineCommand_Execute(object parameter)
        {
            // With no selection nothing happens; this also makes sure Min below always gets at
            // least one record.
            var records = getSelectedDataRecords();
            if (records.Count == 0)
            {
                return;
            }
            // 現在のセルを確定する
            shukeiEditGrid.MultiRow.CommitEdit();

            // firstIndex is the topmost selected row; index 0 is rejected because the new lines
            // are modeled on the row directly above the selection.
            var firstIndex = records.Min(x => x.RowIndex);
            if (firstIndex < 1)
            {
                return;
            }
            // 追加先の集計データを取得
            VmKamokuBetsuShukeiInf addTargetList = null;
            int addTargetListIndex = 0;

            // インデックスは-1する
            for (int i = firstIndex - 1; i >= 0; i--)
            {
                // Walking upward from the row above the selection, the first row that is neither
                // blank nor IsKikakuData becomes the parent row; if row 0 is passed without one,
                // the grid is left unchanged.
                if (!vmKamokubetsuShukei.GridData[i].IsBlankData
                    && !vmKamokubetsuShukei.GridData[i].IsKikakuData)
                {
                    addTargetList = vmKamokubetsuShukei.GridData[i];
                    addTargetListIndex = i;
                    break;
                }
            }
            if (addTargetList == null)
            {
                return;
            }
            // 独立グループヘッダーを持っていたら、そちらを追加対象にする
            var independHeader =
                vmKamokubetsuShukei.GridData.Select((x, i) => new { data = x, index = i }).Where(x =>
                {
                    // The DATA_SHUBETSU_KBN test is on the parent row, not on x, so for any value
                    // other than 0 or 10 no row matches; for 0 or 10 the parent itself matches,
                    // along with every row sharing its SHIAGE_LIST_CD and SHIAGE_LIST_EDA_NO.
                    if ((addTargetList.LineData.DATA_SHUBETSU_KBN == 0 || addTargetList.LineData.DATA_SHUBETSU_KBN == 10)
                        && x.data.LineData.SHIAGE_LIST_CD == addTargetList.LineData.SHIAGE_LIST_CD
                        && x.data.LineData.SHIAGE_LIST_EDA_NO == addTargetList.LineData.SHIAGE_LIST_EDA_NO)
                    {
                        return true;
                    }
                    return false;
                }).ToList();
            if (independHeader == null || independHeader.Count == 0)
            {
                // Falls back to a one-element list holding just the parent row and its index;
                // Take(1) only serves to build the same anonymous type, and GridData cannot be
                // empty here because the parent row came from it.
                independHeader = vmKamokubetsuShukei.GridData.Take(1).Select(x =>
                     new { data = addTargetList, index = addTargetListIndex }
                ).ToList();
            }

            // 追加基準
            VmKamokuBetsuShukeiInf addKikaku = vmKamokubetsuShukei.GridData[firstIndex - 1];
            // 基準歳出科目より下の、同じ科目条件の歳出科目を取得
            var childItems = vmKamokubetsuShukei.GridData.Where(x =>
                            x.LineData.NAIGAI_KBN == addKikaku.LineData.NAIGAI_KBN
                        && x.LineData.SHIAGE_KBN == addKikaku.LineData.SHIAGE_KBN
                        && x.LineData.SAIMOKU == addKikaku.LineData.SAIMOKU
                        && x.LineData.SAIMOKU_TATEGU_MOKUZAI == addKikaku.LineData.SAIMOKU_TATEGU_MOKUZAI
                        && x.LineData.SAIMOKU_EDA_NO == addKikaku.LineData.SAIMOKU_EDA_NO
                );

            // 同じ科目条件の行数の上限チェック
            if (childItems.Count() + records.Count > 50)
            {
                // The limit counts every row in the grid matching the five SAIMOKU/kind fields of
                // the row just above the selection, plus the selected row count once: 48 matching
                // rows and 3 selected give 51, which is refused.
                showMessageBox(Resource.Message.EN010_023, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // Reserved only after every early return has passed and before the first change to
            // GridData.
            redoUndoBufferReserve();

            // 歳入グループ毎に規格の処理を行う（バッファを先頭からとると後続の行位置がずれるので、後ろから処理する）
            foreach (var independItem in independHeader.OrderByDescending(x => x.index))
            {
                // 追加基準
                VmKamokuBetsuShukeiInf keijunKikakuItem = null;

                // iniependItem.indexから下の行で、歳出科目の計上順が同じものを探す
                for (int i = independItem.index; i < vmKamokubetsuShukei.GridData.Count; i++)
                {
                    // iniependItemから下の行で、addKikakuと歳出科目の計上順が同じという条件
                    if (keijunKikakuItem == null)
                    {
                        // iniependItemからの行以下で、最初に規格行を見つけたものを計上順の確認対象にする
                        if (addKikaku.LineData.SAIMOKU_KIKAKU_JUN == vmKamokubetsuShukei.GridData[i].LineData.SAIMOKU_KIKAKU_JUN)
                        {
                            // The first row at or below the header whose SAIMOKU_KIKAKU_JUN equals
                            // the reference row's becomes the template; the continue makes the
                            // insert land at the next index, directly below it, and if the
                            // template is the grid's last row nothing is inserted for this group.
                            keijunKikakuItem = vmKamokubetsuShukei.GridData[i];
                        }
                        continue;
                    }
                    // ここから下の行は規格行に絞られているのでそれを前提とする

                    // 同じ計上順の規格行が見つかればそこに挿入する
                    if (keijunKikakuItem != null)
                    {
                        // 規格行には上記条件と同じ規格行データがが入るのでデータコピーしておく
                        // その後クリアして挿入する
                        var keijunKikakuItemData = keijunKikakuItem.LineData;
                        // 規格行データのコピーを作成
                        keijunKikakuItemData = CommonUtility.DeepCopy(keijunKikakuItemData);
                        // 規格行のデータを初期化する
                        initializeKikakuLineData(keijunKikakuItemData);
                        // 規格名称（上段）をクリアする
                        keijunKikakuItemData.KIKAKU_NM_JODAN = string.Empty;

                        // All new rows of this group are built from the template data after
                        // initializeKikakuLineData and the KIKAKU_NM_JODAN reset.
                        List<VmKamokuBetsuShukeiInf> insList = new List<VmKamokuBetsuShukeiInf>();

                        // 規格行挿入開始位置を決定
                        var kikakuJun = keijunKikakuItemData.SAIMOKU_KIKAKU_JUN ?? 0;

                        // 規格を末行に追加する（選択行数分）
                        for (int j = 0; j < records.Count; j++)
                        {
                            // Numbers continue from the template's SAIMOKU_KIKAKU_JUN, with null
                            // counted as 0: template 3 and two selected rows give 4 and 5.
                            kikakuJun++;
                            // 取得したデータを挿入
                            var keijunKikakuItemDataNew = CommonUtility.DeepCopy(keijunKikakuItemData);
                            // The number is set on this row's own DeepCopy result, and
                            // lineData_PropertyChanged is then attached to that object before it
                            // enters the grid.
                            keijunKikakuItemDataNew.SAIMOKU_KIKAKU_JUN = kikakuJun;
                            // PropertyChangedイベントを再登録する
                            keijunKikakuItemDataNew.PropertyChanged += lineData_PropertyChanged;
                            // New rows are non-blank IsKikakuData rows with no CopyData and no top
                            // border; they take LandaniaType and ShiageKubunCellBackground from
                            // the template row and get combo data from makeShukeiComboData.
                            insList.Add(new VmKamokuBetsuShukeiInf
                            {
                                LineData = keijunKikakuItemDataNew,
                                CopyData = null,
                                HasTopBorder = false,
                                LandaniaType = keijunKikakuItem.LandaniaType,
                                IsBlankData = false,
                                IsKikakuData = true,
                                IsSelected = false,
                                ShiageKubunCellBackground = keijunKikakuItem.ShiageKubunCellBackground,
                                ShukeiComboData = makeShukeiComboData(null, requestKamokubetsuData.ComboDataList)
                            });
                        }
                        // 規格行までrow移動
                        int line = i;
                        foreach (var ins in insList)
                        {
                            // Rows are inserted one after another from i, keeping insList order:
                            // with i = 12 and two rows they land at 12 and 13, and the old row 12
                            // moves to 14.
                            vmKamokubetsuShukei.GridData.Insert(line, ins);
                            line++;
                        }

                        // 順序再登録
                        // 挿入位置の行から計上順を採番し直す
                        var saimokuKikakuJun = keijunKikakuItemData.SAIMOKU_KIKAKU_JUN ?? 0;
                        for (int j = i; j < vmKamokubetsuShukei.GridData.Count; j++)
                        {
                            // Renumbering restarts from the template's number, so the inserted
                            // rows keep theirs and the IsKikakuData rows pushed below continue the
                            // sequence: template 3, inserted 4 and 5, old 4 and 5 become 6 and 7.
                            // SetRowIndex also gets the first blank or other row, where the loop
                            // stops.
                            var cursorItem = SetRowIndex(vmKamokubetsuShukei.GridData[j], j);
                            // 規格行にかかるまでインデックスの補正
                            if (cursorItem.IsBlankData || !cursorItem.IsKikakuData)
                            {
                                break;
                            }
                            // 挿入分の加算処理
                            cursorItem.LineData.SAIMOKU_KIKAKU_JUN = ++saimokuKikakuJun;
                        }
                        // 挿入処理終了
                        break;

                    }
                }

            }
            // The grid is rebound only after all groups are changed, and
            // redoUndoBufferCollect(false) then pairs the earlier reserve.
            shukeiEditGrid.ReSetDataSource();
            redoUndoBufferCollect(false);
        }

        /// <summary>
        /// 規格削除コマンド入力チェック
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool DeleteKikakuLineCommand_CanExecute(object parameter)
        {
            // Disabled when the grid can't be edited or a move-line selection is active.
            if (!isGridEditable() || isMoveLineSelected())
            {
                return false;
            }
            // Enabled only if every non-blank selected row is IsKikakuData and at least one
            // non-blank row is selected; isSkipSelectedRows can still disable it.
            var selectedData = shukeiEditGrid.MultiRow.CollectSelectionData<VmKamokuBetsuShukeiInf>();
            // 選択行に規格行以外が１つでもある場合、または空行のみの場合は非活性
            if (
                selectedData.Where(x => !x.IsBlankData && !x.IsKikakuData).Any()
                || !selectedData.Where(x => !x.IsBlankData).Any())
            {
                return false;
            }
            return !isSkipSelectedRows(getSelectedDataRecords());
        }

        /// <summary>
        /// 規格削除コマンド実行
        /// </summary>
        /// <param name="parameter"></param>
        private void DeleteKikakuLineCommand_Execute(object parameter)
        {
            // With no selection nothing happens, and Min below always gets at least one record.
            var records = getSelectedDataRecords();
            if (records.Count == 0)
            {
                return;
            }

            var firstIndex = records.Min(x => x.RowIndex);
            int cnt = records.Count;
            // The check walks the rows from firstIndex for as many rows as are selected, not the
            // records themselves; blank rows lower the delete count and any other non-IsKikakuData
            // row aborts. Three rows with one blank give cnt = 2.
            for (int i = 0; i < records.Count; i++)
            {
                var checkItem = vmKamokubetsuShukei.GridData[firstIndex + i];
                if (checkItem.IsBlankData)
                {
                    cnt--;
                }
                else if (!checkItem.IsKikakuData)
                {
                    return;
                }
            }
            // A selection of blank rows only leaves nothing to delete.
            if (cnt < 1)
            {
                return;
            }
            // Only a Yes answer continues.
            var ans = showMessageBox(Resource.Message.QN010_008, MessageBoxButton.YesNo, MessageBoxImage.Question);
            if (ans != MessageBoxResult.Yes)
            {
                return;
            }

            // Reserved after the confirmation, so a No answer leaves the undo buffer untouched.
            redoUndoBufferReserve();

            // 削除先の集計データを取得
            VmKamokuBetsuShukeiInf delTargetList = null;
            int delTargetListIndex = 0;

            // インデックスは-1する
            for (int i = firstIndex - 1; i >= 0; i--)
            {
                // Same upward search for the parent row as in the insert command.
                if (!vmKamokubetsuShukei.GridData[i].IsBlankData
                    && !vmKamokubetsuShukei.GridData[i].IsKikakuData)
                {
                    delTargetList = vmKamokubetsuShukei.GridData[i];
                    delTargetListIndex = i;
                    break;
                }
            }
            if (delTargetList == null)
            {
                return;
            }
            // 独立グループヘッダーを持っていたら、そちらを削除対象にする
            var independHeader =
                vmKamokubetsuShukei.GridData.Select((x, i) => new { data = x, index = i }).Where(x =>
                {
                    // Same header grouping as in the insert command, keyed on the parent's
                    // DATA_SHUBETSU_KBN.
                    if ((delTargetList.LineData.DATA_SHUBETSU_KBN == 0 || delTargetList.LineData.DATA_SHUBETSU_KBN == 10)
                        && x.data.LineData.SHIAGE_LIST_CD == delTargetList.LineData.SHIAGE_LIST_CD
                        && x.data.LineData.SHIAGE_LIST_EDA_NO == delTargetList.LineData.SHIAGE_LIST_EDA_NO)
                    {
                        return true;
                    }
                    return false;
                }).ToList();
            if (independHeader == null || independHeader.Count == 0)
            {
                // One-element fallback holding the parent row, built as in the insert command.
                independHeader = vmKamokubetsuShukei.GridData.Take(1).Select(x =>
                     new { data = delTargetList, index = delTargetListIndex }
                ).ToList();
            }

            // 削除基準
            var delKikaku = vmKamokubetsuShukei.GridData[firstIndex];
            // 歳入グループ毎に規格の処理を行う（バッファを先頭からとると後続の行位置がずれるので、後ろから処理する）
            foreach (var independItem in independHeader.OrderByDescending(x => x.index))
            {
                // Each group is scanned from the row below its header only through its unbroken
                // run of IsKikakuData rows; the first row whose SAIMOKU_KIKAKU_JUN matches the
                // first selected row's marks where cnt rows are removed.
                for (int i = independItem.index + 1; i < vmKamokubetsuShukei.GridData.Count; i++)
                {
                    if (vmKamokubetsuShukei.GridData[i].IsBlankData || !vmKamokubetsuShukei.GridData[i].IsKikakuData)
                    {
                        // 規格行じゃなくなった時点で終了する
                        break;
                    }
                    if (delKikaku.LineData.SAIMOKU_KIKAKU_JUN == vmKamokubetsuShukei.GridData[i].LineData.SAIMOKU_KIKAKU_JUN)
                    {
                        // 削除数分行削除
                        for (int j = 0; j < cnt; j++)
                        {
                            // Removing at the same index cnt times takes cnt consecutive rows,
                            // each removal pulling the next row up to i.
                            vmKamokubetsuShukei.GridData.RemoveAt(i);
                        }
                        // 削除数＋１行目から採番する
                        for (int j = i; j < vmKamokubetsuShukei.GridData.Count; j++)
                        {
                            var cursorItem = SetRowIndex(vmKamokubetsuShukei.GridData[j], j);

                            if (cursorItem.IsBlankData || !cursorItem.IsKikakuData)
                            {
                                // 結果セットにかかるまで
                                break;
                            }
                            else
                            {
                                // Remaining rows of the run lose cnt from their number, null
                                // counted as 0: with 2 to 6 and 3 and 4 removed, 5 becomes 3 and 6
                                // becomes 4. SetRowIndex runs before the stop test, so the first
                                // row outside the run also gets its position.
                                cursorItem.LineData.SAIMOKU_KIKAKU_JUN = (cursorItem.LineData.SAIMOKU_KIKAKU_JUN ?? 0) - cnt;
                            }
                        }
                        // Only the first match in each group is deleted.
                        break;
                    }
                }
            }
            // The current cell is reset to the grid's top cell before the data source is rebound
            // and the undo step collected.
            shukeiEditGrid.MultiRow.CurrentCell = shukeiEditGrid.MultiRow.GetTopCell();
            shukeiEditGrid.ReSetDataSource();
            redoUndoBufferCollect(false);
        }

        /// <summary>
        /// Enabled only when the grid is editable, no move-line selection is active and at least
        /// two rows are selected.
        /// </summary>
        private bool ShukeiCommand_CanExecute(object parameter)
        {
            return isGridEditable() && !isMoveLineSelected()
                // 複数行選択状態
                && shukeiEditGrid.MultiRow.SelectedRows.Count > 1;
        }
        #endregion
    }
}
