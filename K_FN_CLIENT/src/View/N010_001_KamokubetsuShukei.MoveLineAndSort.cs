/*
 * Moves a marked block of rows above the selected row, re-sorts all non-blank rows while
 * rebuilding OUTPUT_JUN and group totals, and decides whether a kikaku-only line may be inserted.
 * The move and the sort both call redoUndoBufferReserve before changing rows and
 * redoUndoBufferCollect afterwards, then rebind shukeiEditGrid. Both work on the row list
 * vmKamokubetsuShukei.GridData. The move reads the marked indices in moveLineSelectedIndexies and
 * clears them when done. After a move, calcSummary recomputes totals for each group touched at the
 * insertion point and at the vacated position, using the row range that shukeiEditGrid reports for
 * the group.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Management;
using System.Windows;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.WindowsForm;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// N010_001_KamokubetsuShukei.xaml の相互作用ロジック
    /// </summary>
    public partial class N010_001_KamokubetsuShukei : KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// 選択行の上に選択行を移動
        /// </summary>
        /// <param name="parameter">パラメータなし</param>
        private void InsertMoveLineCommand_Execute(object parameter)
        {
            // Set when the move would mix NAIGAI_KBN values or cross a NAIGAI_KBN boundary; it is
            // checked before the kikaku check, so its message takes precedence.
            var flg = false;

            var target = getSelectedDataRecords().FirstOrDefault();
            if (target == null) { return; }
            // Nothing happens when no record is selected or when the target is itself one of the
            // marked rows.
            if (moveLineSelectedIndexies.Contains(target.RowIndex)) { return; }

            // 選択行のリスト
            var firstLine = new List<VmKamokuBetsuShukeiInf>();
            foreach (var line in moveLineSelectedIndexies)
            {
                firstLine.Add(vmKamokubetsuShukei.GridData[line]);
            }

            // 選択行の内外区分の重複チェック
            if (firstLine.Select(x => x.NAIGAI_KBN).Distinct().Count() > 1)
            {
                flg = true;
            }
            // 内外区分の変わり目を跨ぐ場合はNG
            else if (vmKamokubetsuShukei.GridData[target.RowIndex].NAIGAI_KBN != firstLine[0].NAIGAI_KBN)
            {
                // A target in another NAIGAI_KBN group is still allowed when the row above it has
                // the moved rows' NAIGAI_KBN, which puts the block at the end of its own group;
                // row 0 has no row above, so it is refused.
                if (target.RowIndex == 0
                    || vmKamokubetsuShukei.GridData[(target.RowIndex) - 1].NAIGAI_KBN != firstLine[0].NAIGAI_KBN)
                { flg = true; }
            }

            if (flg)
            {
                showMessageBox(Message.EN010_024, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            // A kikaku row cannot be the move target.
            if (target.IsKikakuData)
            {
                showMessageBox(Message.EN010_022, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            // 行選択解除
            setMoveLineSelection(false);

            // Undo/Redoバッファに格納
            redoUndoBufferReserve();

            var moveData = new List<VmKamokuBetsuShukeiInf>();
            // Removing in descending index order keeps the indices not yet removed valid, and
            // inserting each later row at the front leaves moveData in ascending original order.
            // Example: marks {3,5} remove row 5 then row 3, giving [row3, row5].
            foreach (var index in moveLineSelectedIndexies.OrderBy(x => x * -1))
            {
                if (moveData.Count > 0)
                {
                    moveData.Insert(0, SetRowIndex(vmKamokubetsuShukei.GridData[index], index));
                }
                else
                {
                    moveData.Add(SetRowIndex(vmKamokubetsuShukei.GridData[index], index));
                }
                vmKamokubetsuShukei.GridData.RemoveAt(index);
            }

            // 移動先の行番号
            var moveIndex = target.RowIndex;
            // 移動行番号（元）
            var fromIndex = target.RowIndex;
            // 行挿入位置の調整
            if (moveLineSelectedIndexies.FirstOrDefault() < moveIndex)
            {
                // When the first marked index lies above the target, removing the block shifted
                // the target up by the block size. Example: marks {2,3} and target 6 leave the
                // target row at 4, so the block goes in at 4 and 5, directly above it.
                moveIndex = moveIndex - moveData.Count;
            }

            #region 行挿入処理

            // 挿入開始位置の退避
            var startInsertIndex = moveIndex;
            foreach (var vmDss01Inf in moveData)
            {
                // After this loop moveIndex is one past the last inserted row, which the
                // recalculations below rely on.
                vmKamokubetsuShukei.GridData.Insert(moveIndex, vmDss01Inf);
                moveIndex++;
            }

            // 挿入開始位置の上下のサマリ再計算
            calcSummary(startInsertIndex - 1);
            // Groups on both sides of each block edge are recalculated; calcSummary ignores
            // indices of 0 or less, so startInsertIndex - 1 is harmless at the top.
            calcSummary(startInsertIndex);

            var index2 = moveIndex - 1;
            calcSummary(index2);

            index2 = moveIndex;
            calcSummary(index2);

            // 移動元
            if (fromIndex < moveLineSelectedIndexies.FirstOrDefault())
            {
                // This is the row just above the block's old position. After an upward move, the
                // rows between the target and that position shifted down by the block size.
                // Example: marks {5,6} and target 2 put old row 4 at index 6.
                index2 = moveLineSelectedIndexies.FirstOrDefault() - 1 + moveData.Count;
            }
            else
            {
                index2 = moveLineSelectedIndexies.FirstOrDefault() - 1;
            }
            calcSummary(index2);

            if (fromIndex < moveLineSelectedIndexies.FirstOrDefault())
            {
                // This is the row just below the block's old position. After an upward move it
                // keeps its index, so old row 7 stays at 7 in the example above; otherwise it
                // shifted up by the block size.
                index2 = moveLineSelectedIndexies.Last() + 1;
            }
            else
            {
                index2 = moveLineSelectedIndexies.Last() + 1 - moveData.Count;
            }
            calcSummary(index2);

            #endregion

            // Undo/Redoバッファに格納
            redoUndoBufferCollect(false);

            // 選択行解除
            moveLineSelectedIndexies.Clear();

            // データ再設定
            shukeiEditGrid.ReSetDataSourceKeepScroll();
        }

        /// <summary>
        /// サマリ計算
        /// </summary>
        /// <param name="rowIndex">サマリを取る行番号</param>
        private void calcSummary(int rowIndex)
        {
            // Row 0 and negative indices are skipped. From a kikaku row, the walk goes upward,
            // clearing KEI_1 and KEI_2 on each row it reaches, and stops on the first non-kikaku
            // row, whose group is then recalculated; the starting kikaku row itself is not
            // cleared.
            if (rowIndex <= 0) { return; }

            VmKamokuBetsuShukeiInf targetData = null;
            targetData = vmKamokubetsuShukei.GridData[rowIndex];

            if (targetData.IsKikakuData)
            {
                // 規格行があったら規格行より上を計算する
                do
                {
                    // データ再取得
                    targetData = vmKamokubetsuShukei.GridData[--rowIndex];

                    // サマリクリア
                    targetData.KEI_1 = null;
                    targetData.KEI_2 = null;

                } while (targetData.IsKikakuData);    // 規格行が無くなるまで続ける
            }

            // 取得
            int fromIndex, toIndex;
            // If the grid reports no range, nothing more is done; a one-row range gets no total
            // and a top border.
            if (shukeiEditGrid.QueryReCalcSummaryRange(rowIndex, out fromIndex, out toIndex, false))
            {
                if (fromIndex == toIndex)
                {
                    // サマリクリア
                    targetData.KEI_1 = null;
                    targetData.KEI_2 = null;
                    targetData.HasTopBorder = true;  // 最上部罫線あり
                    return;
                }
                // The grid computes totals over the whole range, using the base row's SAIMOKU.
                shukeiEditGrid.calcSummary(fromIndex, toIndex, false, targetData.LineData.SAIMOKU);
                // 範囲内の品番が全て同じ場合は最終行以外のサマリを消す
                var seqOld = vmKamokubetsuShukei.GridData[fromIndex].LineData.SEQ_NO;
                // When every row in the range shares one SEQ_NO, LineData totals are cleared on
                // all rows except toIndex, so only the last row keeps them.
                bool sameSeqNo = true;
                for (var index = fromIndex; index <= toIndex; index++)
                {
                    var seqNo = vmKamokubetsuShukei.GridData[index].LineData.SEQ_NO;
                    if (seqOld != seqNo)
                    {
                        sameSeqNo = false;
                    }
                }
                if (sameSeqNo)
                {
                    for (int i = fromIndex; i < toIndex; i++)
                    {
                        vmKamokubetsuShukei.GridData[i].LineData.KEI_1 = null;
                        vmKamokubetsuShukei.GridData[i].LineData.KEI_2 = null;
                    }
                }
            }
        }

        #region 科目を順に再取得
        /// <summary>
        /// 科目Noのソート順の変更が可能ならTrue
        /// </summary>
        /// <param name="parameter">パラメータなし</param>
        private bool SortBySaimokuCommand_CanExecute(object parameter)
        {
            // Sorting is offered only while the grid is editable and no rows are marked for
            // moving.
            return (isGridEditable() && isMoveLineSelected() == false);
        }

        /// <summary>
        /// 科目Noの順に並び変える
        /// </summary>
        /// <param name="parameter">パラメータなし</param>
        private void SortBySaimokuCommand_Execute(object parameter)
        {
            ///元情報情報を保存
            List<VmKamokuBetsuShukeiInf> oldList;
            List<VmKamokuBetsuShukeiInf> searchList;
            List<VmKamokuBetsuShukeiInf> blankList;

            //空白行 規格除外 科目なし以外
            oldList = vmKamokubetsuShukei.GridData.Where(x => x.IsBlankData == false).ToList();
            // Blank rows are set aside and appended after the sorted rows. The sort is refused
            // when any non-blank, non-kikaku row has no HYOJI_SAIMOKU, and this check returns
            // before any row is changed.
            searchList = oldList.Where(x => x.IsKikakuData == false && x.LineData.HYOJI_SAIMOKU == null).ToList();
            if (searchList.Any())
            {
                //科目なし行あり
                showMessageBox(Message.EN010_004, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            //空白行のみ
            blankList = vmKamokubetsuShukei.GridData.Where(x =>x.IsBlankData ==true).ToList();
            //Undo・Redoバッファに保持
            redoUndoBufferReserve();

            int rowIndex = 1; //行Noをあわせる為のカウンタ

            //科目Noの再採番
            foreach (var item in oldList)
            {
                // Numbering rows in their current grid order makes SAIMO_JUN_SORT a tie-breaker
                // that keeps the existing order of rows whose earlier keys match, ahead of
                // SAIMOKU_KIKAKU_JUN.
                item.LineData.SAIMO_JUN_SORT = rowIndex++;
            }

            //科目No、内外、仕上げ区分順に並び変える
            var sortList = oldList.OrderBy(a => a.LineData.NAIGAI_KBN)
                .ThenBy(a => a.LineData.SHIAGE_KBN)
                .ThenBy(a => a.LineData.SAIMOKU)
                .ThenBy(a => a.LineData.SAIMOKU_TATEGU_MOKUZAI)
                .ThenBy(a => a.LineData.SAIMO_JUN_SORT)
                .ThenBy(a => a.LineData.SAIMOKU_KIKAKU_JUN)
                .ToList();

            //科目Noワーク
            int? saimokuWork = null;

            //サマリー初期化
            decimal? keiWork = 0;
            decimal? kei2Work = 0;

            bool isWritten = false;

            // outputOrder rises once per row and then skips any value used as a SAIMOKU in
            // jogaiData. Example: with 2 and 3 in jogaiData, three rows get OUTPUT_JUN 1, 4 and 5.
            int outputOrder = 0;
            //出力順書き込み
            for (var index = 0; index < sortList.Count; index++)
            {
                var item = sortList[index];

                outputOrder++;
                //除外対象科目の増減に送りが連動しないように
                //まずは1から順に科目NOを付与して歯抜けを作った状態で
                //除外対象科目以外に採番を行うことで歯抜けを埋めている

                //科目Noが除外対象だったらスルー
                while (jogaiData.Any(a => a.SAIMOKU == outputOrder))
                {
                    outputOrder++;
                }

                //除外対象を飛ばしたカウンタで出力順を振り直す
                item.LineData.OUTPUT_JUN = outputOrder;

                #region サマリー重複目明細行対応
                //サマリークリア
                item.KEI_1 = null;
                item.KEI_2 = null;

                // saimokuWork holds the current group's HYOJI_SAIMOKU. Once a group exists, a row
                // without HYOJI_SAIMOKU neither starts a group nor adds to the totals. Before any
                // group exists, a null HYOJI_SAIMOKU equals the null work value, so such a row
                // takes the same-group branch.
                if (saimokuWork != null && item.HYOJI_SAIMOKU == null)
                {
                    //科目Noが無い行は集計しない
                    item.HasTopBorder = false;
                }
                else
                {
                    if (saimokuWork == item.HYOJI_SAIMOKU)
                    {
                        //最上部罫線なし
                        item.HasTopBorder = false;
                        // isWritten marks a group that has at least two counted rows; single-row
                        // groups never get a total.
                        isWritten = true;
                    }
                    else
                    {
                        //最上部罫線あり
                        item.HasTopBorder = true;
                        //科目がかわったので科目Noワークを更新
                        saimokuWork = item.HYOJI_SAIMOKU;
                        keiWork = 0;
                        kei2Work = 0;
                    }
                    //計加算
                    keiWork += (item.HENKANGO_SU ?? 0);
                    //計加算2
                    kei2Work += (item.HENKANGO_SU_2 ?? 0);
                }
                #endregion

                //次の行があるかチェック
                if (index + 1 < sortList.Count)
                {
                    // A group's totals are written on its last row, which is found when the next
                    // row has a different non-null HYOJI_SAIMOKU; a following row with null
                    // HYOJI_SAIMOKU does not end the group. Example: HYOJI_SAIMOKU 10, 10, 11 with
                    // HENKANGO_SU 2 and 3 on the first two rows puts KEI_1 = 5 on the second row.
                    var nextItem = sortList[index + 1];
                    //次の科目が異なる場合は書き込み
                    if (nextItem.HYOJI_SAIMOKU.HasValue
                        && saimokuWork != nextItem.HYOJI_SAIMOKU)
                    {
                        if (isWritten)
                        {
                            //計
                            item.KEI_1 = keiWork;
                            item.KEI_2 = kei2Work;

                            keiWork = 0;
                            kei2Work = 0;
                            isWritten = false;
                        }
                    }
                }
                else
                {
                    // The final row closes its group only if that group has more than one counted
                    // row.
                    if (isWritten)
                    {
                        item.KEI_1 = keiWork;
                        item.KEI_2 = kei2Work;
                    }
                }

            }

            // The collection is replaced rather than reordered in place, and blank rows stay at
            // the end.
            vmKamokubetsuShukei.GridData = new ObservableCollection<VmKamokuBetsuShukeiInf>(sortList.Concat(blankList));

            //データ再設定
            shukeiEditGrid.ReSetDataSource();
            //付箋色の初期化
            shukeiEditGrid.SetFusenColorInit();
            //Undo/Redoバッファに格納
            redoUndoBufferCollect(false);
        }
        #endregion

        /// <summary>
        /// 下に規格行のみを挿入
        /// </summary>
        /// <param name="parameter">パラメータなし</param>
        private bool InsertKikakuLineCommand_CanExecute(object parameter)
        {
            // Insertion needs a selected record below row 0 whose preceding row is not blank, and
            // isSkipSelectedRows must return false for the selection.
            if (isGridEditable()
                && isMoveLineSelected() == false)
            {
                var target = getSelectedDataRecords().FirstOrDefault();
                if (target != null
                    && target.RowIndex > 0
                    && !vmKamokubetsuShukei.GridData[target.RowIndex - 1].IsBlankData
                    && !isSkipSelectedRows(getSelectedDataRecords()))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
