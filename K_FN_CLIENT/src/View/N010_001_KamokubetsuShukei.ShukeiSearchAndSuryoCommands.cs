/*
 * Implements the command handlers of a summary-editing window: bulk aggregation of selected grid
 * rows, search and replace, the output-order sort, rebuilding the grid from edit data, quantity
 * input, shortcut-key settings and Enter-move mode, plus small helpers. Aggregation takes the
 * selected records, checks each one against a reference row, asks for confirmation when other rows
 * share its NAIGAI_KBN, SHIAGE_KBN and SAIMOKU, and then calls shukeiEditGrid.calcSummary once
 * over a contiguous range, between redoUndoBufferReserve and redoUndoBufferCollect. When the
 * selection skips rows, the separate runs are first cut and inserted after the first row with the
 * move-line commands, and the joined range is then reselected. Most CanExecute handlers rely on
 * isGridEditable, pending moveLineSelectedIndexies and the searchReplace field. switchEnabled
 * locks the tree and grid together and is paired with a finally block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using GrapeCity.Win.MultiRow;
using System.Windows.Forms.Integration;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLRADOR;
using System.Windows.Controls.Primitives;
using Infragistics.Windows.DockManager;
using SOLREMEX.DataObject;
using GrapeCity.Win.Editors;
using K_FN_CLIENT.Resource;
using SOLREMEX.ViewEnum;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using System.Windows.Input;
using ZENRARIA.DataObject.ViewModel;


namespace K_FN_CLIENT.View
{
    public partial class N010_001_KamokubetsuShukei : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent
    {
        #region 一括変更
        /// <summary>
        /// 集計を親子にしない（一括）コマンド処理。
        /// </summary>
        /// <param name="parameter">集計コマンドパラメータ</param>
        private void ShukeiCommand_Execute(object parameter)
        {
            // 科目別集詳編集(F)/編集(E) メニューにて 集計 を複数行にまたがって行っていた場合、表形式金入力へ行を反映する処理（.Calc）が[n-1]回実行される。
            // （数値が大きい場合、かなりの時間がかかる。）
            // 改善にあたり、以下の上記処理が１回だけ実行される仕様とする。

            // 集計処理 複数行候補
            IList<VmKamokuBetsuShukeiInf> block = getSelectedDataRecords();
            // Aggregation needs at least two selected data records; with zero or one the command
            // ends quietly, with no message.
            if (block.Count < 2)
            {
                return;
            }

            // スキップ行を含むかのフラグ
            bool isSkipSelectedRows = this.isSkipSelectedRows(block);

            // This branch is taken when the selection contains skipped rows; the usable rows are
            // then physically moved together before a single calcSummary, while the else branch
            // aggregates the selected range in place.
            if (isSkipSelectedRows)
            {
                // 選択された範囲のうち、項目の表示のみ行であるデータレコードは除く
                // ※上記の理由：一行ごとに行編集してきたところへ、処理を通すので、整合性をとるため。

                // 集計処理に使用したブロック
                var useBlock = SkipRowsBlockSelectRange(block).ToList();

                // 集計処理に使用できた複数行リスト
                List<VmKamokuBetsuShukeiInf> useableList = new List<VmKamokuBetsuShukeiInf>();

                // 最初の実行行
                VmKamokuBetsuShukeiInf firstLine = useBlock.FirstOrDefault();
                // Each row of the used block is checked against firstLine before anything is
                // moved, so a single failing row cancels the whole command with the grid
                // unchanged.
                foreach (VmKamokuBetsuShukeiInf line in useBlock)
                {
                    // 金額行又は項目計行の対象外
                    if (line.LineData.DATA_SHUBETSU_KBN == 1 ||
                        line.LineData.DATA_SHUBETSU_KBN == 21)
                    {
                        // The warning is shown and the method returns at once; none of the later
                        // move, undo or summary steps run.
                        showMessageBox(Message.EN010_021, MessageBoxButton.OK, MessageBoxImage.Warning);
                        return;
                    }

                    // Only rows with IsKikakuData false must match firstLine on NAIGAI_KBN,
                    // SHIAGE_KBN and TANI_CD; kikaku rows pass these checks whatever their values.
                    if (line.IsKikakuData == false)
                    {
                        // -- 要素 --

                        // 内外訳コード
                        if (line.LineData.NAIGAI_KBN != firstLine.LineData.NAIGAI_KBN)
                        {
                            showMessageBox(Message.EN010_009, MessageBoxButton.OK, MessageBoxImage.Warning);
                            return;
                        }

                        // 仕上区分
                        if (line.LineData.SHIAGE_KBN != firstLine.LineData.SHIAGE_KBN)
                        {
                            showMessageBox(Message.EN010_010, MessageBoxButton.OK, MessageBoxImage.Warning);
                            return;
                        }

                        // 単位コード
                        if (line.LineData.TANI_CD != firstLine.LineData.TANI_CD)
                        {
                            showMessageBox(Message.EN010_011, MessageBoxButton.OK, MessageBoxImage.Warning);
                            return;
                        }
                    }
                } // end foreach

                // Set when any row outside the selection shares NAIGAI_KBN, SHIAGE_KBN and SAIMOKU
                // with firstLine, so that the user is asked before amounts that involve those rows
                // change.
                bool editValueEffectLinesExist = false;
                for (int i = 0; i < vmKamokubetsuShukei.GridData.Count; i++)
                {
                    VmKamokuBetsuShukeiInf value = vmKamokubetsuShukei.GridData[i];

                    // 当該複数行を対象外とします
                    if (useBlock.Where(x => x.RowIndex == i).Count() > 0)
                    {
                        // Selected rows are excluded by comparing RowIndex with the loop position
                        // i, which relies on RowIndex matching the record's position in GridData.
                        continue;
                    }

                    // 空行データ
                    if (value.IsBlankData)
                    {
                        // The scan ends at the first blank row, so rows placed after it are never
                        // compared.
                        break;
                    }

                    // - 要素 -
                    if (value.LineData.NAIGAI_KBN == firstLine.LineData.NAIGAI_KBN &&
                        value.LineData.SHIAGE_KBN == firstLine.LineData.SHIAGE_KBN &&
                        value.LineData.SAIMOKU == firstLine.LineData.SAIMOKU)
                    {
                        editValueEffectLinesExist = true;
                        break;
                    }
                }

                // The question is asked only when such a row was found; answering No returns
                // before any row is moved or the undo buffer is touched.
                if (editValueEffectLinesExist)
                {
                    // 集計する表形式の金額に影響が出ます。よろしいですか?
                    var mb = showMessageBox(Message.QN010_012, MessageBoxButton.YesNo, MessageBoxImage.Question);
                    if (mb == MessageBoxResult.No)
                    {
                        return;
                    }
                }

                // 最初の実行行を集計対象とする
                useableList.Add(firstLine);

                // 選択された項目計の複数先頭行インデックス
                int firstIndex = firstLine.RowIndex;

                // 選択された項目計の複数最終行インデックス
                int lastIndex = -1;

                // 選択された複数行の先頭行を計算対象として、拡張対象の中でかつ選択された行が存在する場合、
                // 計算対象に含めて処理を行う。
                // （既存機能「一行の場合」に合わせるため。）
                for (int i = firstIndex + 1; i < vmKamokubetsuShukei.GridData.Count; i++)
                {
                    // Starting just below firstLine, consecutive rows that are kikaku and not
                    // blank join useableList and push firstIndex down to the last of them; with
                    // firstLine at row 5, kikaku rows 6 and 7 and a plain row 8, firstIndex ends
                    // at 7.
                    VmKamokuBetsuShukeiInf value = vmKamokubetsuShukei.GridData[i];
                    // A blank or non-kikaku row ends the run that belongs to firstLine.
                    if (value.IsBlankData || !value.IsKikakuData)
                    {
                        break;
                    }
                    useableList.Add(value);
                    ++firstIndex;
                }

                // Each selected row that is not yet in useableList starts a run of consecutive
                // selected rows; the run is cut and inserted below firstIndex, and its rows join
                // useableList so that the loop skips them when it reaches them.
                foreach (VmKamokuBetsuShukeiInf selectItem in useBlock)
                {
                    // The selection is cleared first so that getSelectedDataRecords below returns
                    // only the run selected in this pass.
                    shukeiEditGrid.MultiRow.ClearSelection();

                    // 当該複数行を対象外とします
                    if (useableList.Where(x => x.RowIndex == selectItem.RowIndex).Count() == 0)
                    {
                        // ※制御対象：上記以外

                        // 単数、複数行共通：計算対象」先頭行
                        int row = selectItem.RowIndex;
                        ((GrapeCity.Win.MultiRow.Section)(shukeiEditGrid.MultiRow.Rows[row])).Selected = true;

                        // 選択された複数行の
                        var idx = useBlock.FindIndex(x => x.RowIndex == selectItem.RowIndex);
                        // rowIndex tracks the end of the run; with selected rows 10, 11 and 13 and
                        // the pass starting at 10, rows 10 and 11 are selected and 13 stops the
                        // run because 12 is not 13.
                        int rowIndex = row;
                        for (int j = (idx + 1); j < useBlock.Count; j++)
                        {
                            var add = useBlock[j];
                            if ((rowIndex + 1) == add.RowIndex)
                            {
                                ((GrapeCity.Win.MultiRow.Section)(shukeiEditGrid.MultiRow.Rows[add.RowIndex])).Selected = true;
                                ++rowIndex;
                            }
                            else
                            {
                                break;
                            }
                        }

                        // The rows now selected are exactly the current run; adding them to
                        // useableList marks them as handled for the rest of the foreach.
                        var frontBlock = getSelectedDataRecords();

                        foreach (VmKamokuBetsuShukeiInf line in frontBlock)
                        {
                            useableList.Add(line);
                        }

                        // 行をまたがって範囲選択したブロックを切り取りで行を入れ替える機能を使用する
                        SelectMoveLineCommand_Execute(parameter);

                        // The number of rows cut gives the insertion offset; row firstIndex + 1 is
                        // selected as the insert position, and firstIndex then moves to the new
                        // end, e.g. firstIndex 7 with 2 rows cut gives lastIndex 9, so the next
                        // run goes in at row 10.
                        int selectedRowCount = moveLineSelectedIndexies.Count();

                        // 項目計の最終行を選択する
                        shukeiEditGrid.MultiRow.ClearSelection();
                        ((GrapeCity.Win.MultiRow.Section)(shukeiEditGrid.MultiRow.Rows[firstIndex + 1])).Selected = true;

                        // 編集行の追加位置を計算する

                        // 今まで編集した、最終先頭インデックス値
                        lastIndex = selectedRowCount + firstIndex;
                        // 次回のインデックスを計算するため先頭インデックスを更新する。
                        firstIndex = lastIndex;

                        // 先頭行の切り貼り編集行する
                        InsertMoveLineCommand_Execute(parameter);

                        setMoveLineSelection(false);
                    }
                } // end foreach

                // Rows firstLine.RowIndex through lastIndex are now adjacent and are reselected so
                // that the summary range can be read from the selection.
                shukeiEditGrid.MultiRow.ClearSelection();

                // 集計される複数行のみ選択した状態とします
                for (int i = firstLine.RowIndex; i <= lastIndex; i++)
                {
                    ((GrapeCity.Win.MultiRow.Section)(shukeiEditGrid.MultiRow.Rows[i])).Selected = true;
                }

                // 選択された行の集計前のデータレコードブロック
                var beforeCalcBlock = getSelectedDataRecords();

                // queryBlockSelectRange fills these with the first and last row of the reselected
                // block, which become the bounds passed to calcSummary.
                int beforecalcStartIndex;
                int beforeCalcLastIndex;

                // 集計前の先頭最終行を取得
                queryBlockSelectRange(beforeCalcBlock, out beforecalcStartIndex, out beforeCalcLastIndex);

                // 集計が行われた行を表示するため先頭行インデックスを取得する。
                VmKamokuBetsuShukeiInf lastLine = vmKamokubetsuShukei.GridData[beforecalcStartIndex];

                // 選択された複数行を集計した行に企画名がある場合、
                // 誤集計防止ダイアログ
                bool isBlankRowExist = false;

                // 選択された科目が本体科目の場合のみ、誤集計の確認を行う
                if (selectedTreeItem != null)
                {
                    // The duplicate kikaku-name check runs only when the selected tree item has a
                    // KAMOKU_CD_KBN equal to COM_MOK_HONTAI_KMK_CD_KBN; otherwise isBlankRowExist
                    // stays false and no notice follows.
                    if (selectedTreeItem.Tree.KAMOKU_CD_KBN.HasValue &&
                        (selectedTreeItem.Tree.KAMOKU_CD_KBN == commonOptionInfo.COM_MOK_HONTAI_KMK_CD_KBN))
                    {
                        // 集計行ブロックのみリスト
                        var blankRowList = new List<VmKamokuBetsuShukeiInf>();

                        // 判定対象の行を取得
                        for (int i = beforecalcStartIndex; i <= beforeCalcLastIndex; i++)
                        {
                            // Only rows in the range whose DATA_SHUBETSU_KBN is 31 or 41 are
                            // collected for the name comparison.
                            VmKamokuBetsuShukeiInf r = vmKamokubetsuShukei.GridData[i];

                            // 対象外データ種別区分
                            if (r.LineData.DATA_SHUBETSU_KBN != 31 &&
                                r.LineData.DATA_SHUBETSU_KBN != 41)
                            {
                                continue;
                            }

                            blankRowList.Add(r);
                        } // end for

                        // Every pair of collected rows is compared on both KIKAKU_NM_JODAN and
                        // KIKAKU_NM_GEDAN; rows named (A,B), (C,D), (A,B) match at i = 0, ii = 2.
                        for (int i = 0; i < blankRowList.Count - 1; i++)
                        {
                            for (int ii = i + 1; ii < blankRowList.Count; ii++)
                            {
                                if (blankRowList[i].LineData.KIKAKU_NM_JODAN == blankRowList[ii].LineData.KIKAKU_NM_JODAN &&
                                    blankRowList[i].LineData.KIKAKU_NM_GEDAN == blankRowList[ii].LineData.KIKAKU_NM_GEDAN)
                                {
                                    isBlankRowExist = true;
                                    // Leaves the inner loop at the first match; the check below
                                    // then ends the outer loop too, so only one match is needed.
                                    break;
                                }
                            }
                            if (isBlankRowExist)
                            {
                                break;
                            }
                        } // end for i
                    }
                }

                // この後、金額が大幅に変更される可能性があるため、
                // Undoバッファをバックアップする。（Ctrl+Zキーを押すと、行が消えなかったので。）
                redoUndoBufferReserve();

                // 集計実行
                shukeiEditGrid.calcSummary(beforecalcStartIndex, beforeCalcLastIndex, false, lastLine.LineData.SAIMOKU);

                // 入力中行黄色表示対応
                shukeiEditGrid.SetFusenColorInit();

                // DataGridの編集処理が１回無駄実行されていたので、移動処理が加算分となります。
                // 今までのundoを有効にすると今まで通りのCtrl+Zの動きと表示されます。
                redoUndoBufferCollect(false);

                // The notice comes after calcSummary and the undo collection, so a name match
                // informs the user but does not stop the aggregation.
                if (isBlankRowExist)
                {
                    // 選択された集計誤集計の危険性がある行が含まれている場合
                    showMessageBox(Message.IN010_014, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
            }
            else
            {
                // 行編集シートで未編集の行
                int startIndex;
                // Here the rows are not moved; the selected block's first and last index are used
                // directly as the summary range.
                int lastIndex;

                // 集計前の先頭最終行を取得
                queryBlockSelectRange(block, out startIndex, out lastIndex);

                // 集計が行われた行を表示するため先頭行インデックスを取得する。
                VmKamokuBetsuShukeiInf lastLine = vmKamokubetsuShukei.GridData[startIndex];

                // Validation covers every grid row from startIndex to lastIndex, including
                // unselected rows inside that span, and uses lastLine, read at startIndex, as the
                // reference row.
                for (int i = startIndex; i <= lastIndex; i++)
                {
                    // 注意：ここは空白系の行までみているので。
                    VmKamokuBetsuShukeiInf value = vmKamokubetsuShukei.GridData[i];

                    // 金額行又は項目計行の対象外
                    if (value.LineData.DATA_SHUBETSU_KBN == 1 ||
                        value.LineData.DATA_SHUBETSU_KBN == 21)
                    {
                        showMessageBox(Message.EN010_021, MessageBoxButton.OK, MessageBoxImage.Warning);
                        return;
                    }

                    // As in the first branch, kikaku rows are exempt from the NAIGAI_KBN,
                    // SHIAGE_KBN and TANI_CD match.
                    if (value.IsKikakuData == false)
                    {
                        // -- 要素 --

                        // 内外訳コード
                        if (value.LineData.NAIGAI_KBN != lastLine.LineData.NAIGAI_KBN)
                        {
                            showMessageBox(Message.EN010_009, MessageBoxButton.OK, MessageBoxImage.Warning);
                            return;
                        }

                        // 仕上区分
                        if (value.LineData.SHIAGE_KBN != lastLine.LineData.SHIAGE_KBN)
                        {
                            showMessageBox(Message.EN010_010, MessageBoxButton.OK, MessageBoxImage.Warning);
                            return;
                        }

                        // 単位コード
                        if (value.LineData.TANI_CD != lastLine.LineData.TANI_CD)
                        {
                            showMessageBox(Message.EN010_011, MessageBoxButton.OK, MessageBoxImage.Warning);
                            return;
                        }

                    }
                }

                // 集計する表形式の金額に影響があるかを判定する
                bool editValueEffectLinesExist = false;
                // Rows outside startIndex..lastIndex are scanned up to the first blank row for a
                // match on NAIGAI_KBN, SHIAGE_KBN and SAIMOKU with lastLine.
                for (int i = 0; i < vmKamokubetsuShukei.GridData.Count; i++)
                {
                    // The selected span is excluded by index range here, not by membership in the
                    // block.
                    if (startIndex <= i && i <= lastIndex)
                    {
                        continue;
                    }

                    VmKamokuBetsuShukeiInf value = vmKamokubetsuShukei.GridData[i];
                    if (value.IsBlankData)
                    {
                        break;
                    }

                    // - 要素 -
                    if (value.LineData.NAIGAI_KBN == lastLine.LineData.NAIGAI_KBN &&
                        value.LineData.SHIAGE_KBN == lastLine.LineData.SHIAGE_KBN &&
                        value.LineData.SAIMOKU == lastLine.LineData.SAIMOKU)
                    {
                        editValueEffectLinesExist = true;
                        break;
                    }
                }

                // Answering No ends the command before the undo buffer or the grid is changed.
                if (editValueEffectLinesExist)
                {
                    // 集計する表形式の金額に影響が出ます。よろしいですか?
                    var mb = showMessageBox(Message.QN010_012, MessageBoxButton.YesNo, MessageBoxImage.Question);
                    if (mb == MessageBoxResult.No)
                    {
                        return;
                    }
                }

                // Set when two rows of type 31 or 41 in the range share both kikaku name fields,
                // checked only for the account kind that matches COM_MOK_HONTAI_KMK_CD_KBN.
                bool isBlankRowExist = false;
                if (selectedTreeItem != null)
                {
                    if (selectedTreeItem.Tree.KAMOKU_CD_KBN.HasValue &&
                        (selectedTreeItem.Tree.KAMOKU_CD_KBN == commonOptionInfo.COM_MOK_HONTAI_KMK_CD_KBN))
                    {
                        // 空白行リスト
                        var blankRowList = new List<VmKamokuBetsuShukeiInf>();

                        // Gathers the rows of type 31 or 41 within the aggregated span.
                        for (int i = startIndex; i <= lastIndex; i++)
                        {
                            var r = vmKamokubetsuShukei.GridData[i];

                            // 対象外データ種別区分
                            if (r.LineData.DATA_SHUBETSU_KBN != 31 &&
                                r.LineData.DATA_SHUBETSU_KBN != 41)
                            {
                                continue;
                            }

                            blankRowList.Add(r);
                        }

                        // Pairwise comparison stops at the first pair with equal upper and lower
                        // kikaku names.
                        for (int i = 0; i < blankRowList.Count - 1; i++)
                        {
                            for (int ii = i + 1; ii < blankRowList.Count; ii++)
                            {
                                if (blankRowList[i].LineData.KIKAKU_NM_JODAN == blankRowList[ii].LineData.KIKAKU_NM_JODAN &&
                                    blankRowList[i].LineData.KIKAKU_NM_GEDAN == blankRowList[ii].LineData.KIKAKU_NM_GEDAN)
                                {
                                    isBlankRowExist = true;
                                    break;
                                }
                            }
                            if (isBlankRowExist)
                            {
                                break;
                            }
                        } // end for i
                    }
                }

                // この後、金額が大幅に変更される可能性があるため、
                // Undoバッファをバックアップする。（Ctrl+Zキーを押すと、行が消えなかったので。）
                redoUndoBufferReserve();

                // 集計実行
                shukeiEditGrid.calcSummary(startIndex, lastIndex, false, lastLine.LineData.SAIMOKU);

                // 入力中行黄色表示対応
                shukeiEditGrid.SetFusenColorInit();

                // DataGridの編集処理が１回無駄実行されていたので、移動処理が加算分となります。
                // 今までのundoを有効にすると今まで通りのCtrl+Zの動きと表示されます。
                redoUndoBufferCollect(false);

                // Shown after the summary has been applied, for information only.
                if (isBlankRowExist)
                {
                    // 選択された集計誤集計の危険性がある行が含まれている場合
                    showMessageBox(Message.IN010_014, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
            }
        }
        #endregion

        #region 検索／置換
        /// <summary>
        /// 検索コマンド判定処理。
        /// </summary>
        /// <param name="parameter">検索コマンドパラメータ</param>
        /// <returns>判定結果</returns>
        private bool SearchCommand_CanExecute(object parameter)
        {
            // Search and replace share canShowSearchReplace and showSearchReplace; the bool
            // argument picks the mode, false for search and true for replace.
            return canShowSearchReplace(false);
        }

        /// <summary>
        /// 検索コマンド実行処理。
        /// </summary>
        /// <param name="parameter">検索コマンドパラメータ</param>
        private void SearchCommand_Execute(object parameter)
        {
            showSearchReplace(false);
        }

        /// <summary>
        /// 置換コマンド判定処理。
        /// </summary>
        /// <param name="parameter">置換コマンドパラメータ</param>
        /// <returns>判定結果</returns>
        private bool ReplaceCommand_CanExecute(object parameter)
        {
            // The same check as search, in replace mode.
            return canShowSearchReplace(true);
        }

        /// <summary>
        /// 置換コマンド実行処理。
        /// </summary>
        /// <param name="parameter">置換コマンドパラメータ</param>
        private void ReplaceCommand_Execute(object parameter)
        {
            showSearchReplace(true);
        }
        #endregion

        #region 並べ替え
        /// <summary>
        /// 金額行並び変えデータソートダイアログの起動コマンド判定処理。
        /// </summary>
        /// <param name="parameter">金額行並び変えデータソートダイアログの起動コマンドパラメータ</param>
        /// <returns>判定結果</returns>
        private bool ChangeOutputOrderCommand_CanExecute(object parameter)
        {
            // The sort dialog is unavailable while move-line rows are pending in
            // moveLineSelectedIndexies.
            return isMoveLineSelected() == false;
        }

        /// <summary>
        /// 金額行並び変えデータソートダイアログの起動コマンド実行処理。
        /// </summary>
        /// <param name="parameter">金額行並び変えデータソートダイアログの起動コマンドパラメータ</param>
        private void ChangeOutputOrderCommand_Execute(object parameter)
        {
            // 科目鏡の出力順の並び替え
            this.OutputOrderButton_Click(null, null);
        }
        #endregion
        
        #region 行編集呼出し直し
        /// <summary>
        /// 行編集呼出し直し時のコマンドの実行可能性を判定する。
        /// </summary>
        /// <param name="parameter">試行対象の値</param>
        /// <returns>実行可能な場合はtrue、不可の場合はfalse。</returns>
        private bool ReturnToSelectedCommand_CanExecute(object parameter)
        {
            // Rebuilding needs an editable grid, no pending move-line rows and a null
            // searchReplace field.
            return isGridEditable() && isMoveLineSelected() == false && searchReplace == null;
        }

        /// <summary>
        /// 行編集呼出し直し時のコマンドを実行する。
        /// </summary>
        /// <param name="parameter">実行を指示する値</param>
        private void ReturnToSelectedCommand_Execute(object parameter)
        {
            // The user must confirm; No leaves the grid and the undo history as they are.
            var mb = showMessageBox(Message.QN010_013, MessageBoxButton.YesNo, MessageBoxImage.Question);
            if (mb == MessageBoxResult.No)
            {
                return;
            }

            // The finally block re-enables the screen, restores focus and requeries command states
            // even when makeGridData throws.
            try
            {
                //ドッキングペインを無効にする
                switchEnabled(false);

                //グリッドデータを編集データで書き換える
                makeGridData();

                // The undo history is cleared only after makeGridData returns normally, so undo
                // cannot reach edits made before the rebuild.
                redoUndoBuffer.Clear();
            }
            finally
            {
                //オブジェクトを有効にする
                switchEnabled(true);
                //グリッドにフォーカスを戻す
                initializeFocus();
                //キー操作の有効を再評価する
                CommandManager.InvalidateRequerySuggested();
            }
        }
        #endregion

        #region 数量入力
        /// <summary>
        /// 数量入力コマンドの実行可能性を判別する。
        /// </summary>
        /// <param name="parameter">試行対象の値</param>
        /// <returns>実行可能な場合はtrue、不可の場合はfalse。</returns>
        private bool EditSuryoCommand_CanExecute(object parameter)
        {
            // isGridEditable is false while switchEnabled(false) is in force, because it reads
            // shukeiTree.IsEnabled, so the command cannot start again during another locked
            // operation.
            if (!isGridEditable())
            {
                // 初期化処理中は表示可能なものを全部無効とする
                return false;
            }

            // 行移動の複数行が選択された場合
            if ((isMoveLineSelected() == true))
            {
                return false;
            }

            // At least one selected grid row is required.
            if (shukeiEditGrid.MultiRow.SelectedRows.Count == 0)
            {
                // 選択行がない場合
                return false;
            }

            // 現在編集中のデータのカテゴリを取得します
            var editData = getActiveRecord();

            int buiCd;
            // The active record must exist, have LandaniaType _2_KINGAKU and an HYOJI_BUI_CD that
            // parses as int; "12" passes and "1A" fails, and the parsed value itself is not used.
            if (editData == null ||
                editData.LandaniaType != N010_LANDANIA_TYPE._2_KINGAKU ||
                (editData.LandaniaType == N010_LANDANIA_TYPE._2_KINGAKU &&
                !int.TryParse(editData.HYOJI_BUI_CD, out buiCd)))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Declared async void to serve as a command handler; the finally block runs only when the
        /// awaited EditSuryoCommand completes or throws, so the tree and grid stay disabled for the
        /// whole edit.
        /// </summary>
        private async void EditSuryoCommand_Execute(object parameter)
        {
            try
            {
                switchEnabled(false);

                // 数量編集実行する
                await EditSuryoCommand();
            }
            finally
            {
                switchEnabled(true);
            }
        }
        #endregion

        #region ショートカットキー設定
        /// <summary>
        /// コマンド判定処理。
        /// </summary>
        /// <param name="parameter">コマンドパラメータ</param>
        /// <returns>判定結果</returns>
        private bool KickCommandEditShortCutKey_CanExecute(object parameter)
        {
            // Shortcut-key settings can be opened in any screen state.
            return true;
        }

        /// <summary>
        /// コマンド実行処理。
        /// Z680_001_EditShortCutKeyダイアログ起動
        /// </summary>
        /// <param name="parameter">コマンドパラメータ</param>
        private void KickCommandEditShortCutKey_Execute(object parameter)
        {
            // editShortCutKey holds the open dialog, so a second call while it is open does
            // nothing; the closing callback resets it.
            if (editShortCutKey == null)
            {
                editShortCutKey = Z680_001_EditShortCutKey.Execute(
                    this,
                    this.vmEditShortCutKeyList,
                    onEditShortCutKeySavingEventReceived,
                    onEditShortCutKeyClosingEventReceived,
                    FnCommonConstant.CALLER_EDIT_SHORT_CUT.KAMOKUBETSU);
            }
        }

        /// <summary>
        /// ショートカットキー設定ダイアログ保存ボタン。
        /// </summary>
        /// <param name="saveList">ショートカットキー設定リスト</param>
        private void onEditShortCutKeySavingEventReceived(List<VmEditShortCutKeyInf> saveList)
        {
            // An empty list changes nothing; stored settings and key registration stay as they
            // were.
            if (saveList.Count() != 0)
            {
                // The list is serialized to an XML string, saved in user settings and read back,
                // so vmEditShortCutKeyList holds what was actually stored.
                K_FN_CLIENT.Properties.Settings.Default.KAMOKUBETSU_SHORT_CUT_KEY_LIST = XmlSerializerUtility.InstanceToString<List<VmEditShortCutKeyInf>>(saveList);
                K_FN_CLIENT.Properties.Settings.Default.Save();

                // 設定値読込
                string sstring = K_FN_CLIENT.Properties.Settings.Default.KAMOKUBETSU_SHORT_CUT_KEY_LIST;
                if (!string.IsNullOrWhiteSpace(sstring))
                {
                    try
                    {
                        // A deserialization failure is ignored and the previous list stays in use,
                        // but registShortCutKey still runs.
                        this.vmEditShortCutKeyList = XmlSerializerUtility.StringToInstance<List<VmEditShortCutKeyInf>>(sstring);
                    }
                    catch { }
                }

                registShortCutKey();
            }
        }

        /// <summary>
        /// ショートカットキー設定ダイアログ閉じるボタン。
        /// </summary>
        private void onEditShortCutKeyClosingEventReceived()
        {
            // Clearing the field lets the next Execute open a new dialog.
            editShortCutKey = null;
        }
        #endregion

        #region 右移動 編集内容
        /// <summary>
        /// 移動料理の判定処理
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool SwitchMoveCommandEditRightUnderAllow_CanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// 移動料理実行処理。
        /// </summary>
        /// <param name="parameter"></param>
        private void SwitcMoveCommandEditRightUnderAllow_Execute(object parameter)
        {
            // Parameters that are not N010_SWITCH_MOVE_ENTER_MODE are ignored, and EnterMoveMode
            // is assigned only when the value differs.
            if (parameter is N010_SWITCH_MOVE_ENTER_MODE)
            {
                N010_SWITCH_MOVE_ENTER_MODE mode = (N010_SWITCH_MOVE_ENTER_MODE)parameter;
                if (vmKamokubetsuShukei.EnterMoveMode != mode)
                {
                    vmKamokubetsuShukei.EnterMoveMode = mode;
                }
            }
        }
        #endregion

        /// <summary>
        /// アクティブなセルのマスタ種別を参照する。
        /// </summary>
        /// <returns>参照可能な場合はマスタ種別、不可の場合は未定義値を示すnull。</returns>
        private N010_MASTER_SHUBETSU? referenceMasterType()
        {
            // Returns null when there is no current cell or its column is none of the five listed;
            // upper and lower SHIAGE and KIKAKU columns map to the same type.
            if (shukeiEditGrid.MultiRow.CurrentCell != null)
            {
                var name = shukeiEditGrid.MultiRow.CurrentCell.Name;
                if (name == shukeiEditGrid.Template.BASHO_NMColumnName)
                {
                    return N010_MASTER_SHUBETSU.BASHO_NM;
                }
                else if (name == shukeiEditGrid.Template.SHIAGE_NM_JODANColumnName ||
                         name == shukeiEditGrid.Template.SHIAGE_NM_GEDANColumnName)
                {
                    return N010_MASTER_SHUBETSU.SHIAGE_NM;
                }
                else if (name == shukeiEditGrid.Template.KIKAKU_NM_JODANColumnName ||
                         name == shukeiEditGrid.Template.KIKAKU_NM_GEDANColumnName)
                {
                    return N010_MASTER_SHUBETSU.KIKAKU_NM;
                }
            }
            return null;
        }

        /// <summary>
        /// Z010_SelectMeishoクラスの検索対象となっているマスタの名称区分に対応するマスタ種別に変換する。
        /// </summary>
        /// <param name="value">変換する名称マスタ種別</param>
        /// <returns>変換後の値。マスタの照会処理に使用できないものの場合はnull。</returns>
        private FnCommonConstant.MASTER_SHUBETSU? convertToMeishoMasterShubetsu(N010_MASTER_SHUBETSU value)
        {
            // BASHO_NM maps to NM_N, SHIAGE_NM and KIKAKU_NM both map to MK_Z, and any other value
            // gives null.
            switch (value)
            {
                case N010_MASTER_SHUBETSU.BASHO_NM:
                    // 場所：名称
                    return FnCommonConstant.MASTER_SHUBETSU.NM_N;
                case N010_MASTER_SHUBETSU.SHIAGE_NM:
                    // 仕上区分：装飾
                    return FnCommonConstant.MASTER_SHUBETSU.MK_Z;
                case N010_MASTER_SHUBETSU.KIKAKU_NM:
                    // 企画区分：装飾
                    return FnCommonConstant.MASTER_SHUBETSU.MK_Z;
                default:
                    return null;
            }
        }

        /// <summary>
        /// 集計表操作の可否を判断する。
        /// </summary>
        /// <returns>操作可能な場合はtrue、不能な場合はfalse。</returns>
        private bool isGridOperatable()
        {
            // The grid counts as operable exactly when shukeiEditGrid is visible.
            return shukeiEditGrid.Visible;
        }

        /// <summary>
        /// 集計表を編集可能な状態かを判別する。
        /// </summary>
        /// <returns>編集可能な状態の場合にtrue、編集不可の状態の場合はfalseを返却する。</returns>
        private bool isGridEditable()
        {
            // Editing additionally needs AllowEdit on the view model and an enabled tree, which
            // ties this check to switchEnabled.
            return isGridOperatable() && vmKamokubetsuShukei.AllowEdit && shukeiTree.IsEnabled;
        }

        /// <summary>
        /// 行移動に関する情報があることを判断する。
        /// </summary>
        /// <returns>行移動を行う条件が存在する場合はtrue、不可の場合はfalse。</returns>
        private bool isMoveLineSelected()
        {
            // A non-empty moveLineSelectedIndexies means rows cut for moving have not yet been
            // inserted; several commands are disabled while it holds entries.
            return moveLineSelectedIndexies.Count > 0;
        }

        /// <summary>
        /// 値を数値として表現可能な値に変換する
        /// </summary>
        /// <param name="value">変換対象の値</param>
        /// <returns>変換された値、変換失敗の場合はnull</returns>
        private int? unboxCodeValue(object value)
        {
            // A string is parsed and a boxed int is unboxed; null, other types such as long, and
            // unparsable strings give null, e.g. "007" gives 7 and "abc" gives null.
            if (value != null)
            {
                if (value is string)
                {
                    int converted;
                    if (int.TryParse((string)value, out converted))
                    {
                        return converted;
                    }
                }
                else if (value is int)
                {
                    return (int)value;
                }
            }
            return null;
        }


        /// <summary>
        /// 単位コードの値を表示するのに適した値に整形する。
        /// </summary>
        /// <param name="value">整形するコード</param>
        /// <returns>整形された値</returns>
        private string formatTaniCode(string value)
        {
            // Null or empty input gives an empty string, while input with non-digits gives null,
            // so callers can tell the two cases apart.
            if (string.IsNullOrEmpty(value))
            {
                return string.Empty;
            }

            string formatted = value;
            // One-character codes are left-padded with '0', so "5" becomes "05".
            if (value.Length < 2)
            {
                formatted = value.PadLeft(2, '0');
            }

            // Longer codes keep only their first two characters, so "123" becomes "12".
            if (formatted.Length > 2)
            {
                formatted = formatted.Substring(0, 2);
            }

            // Both kept characters must be ASCII digits; "A1" returns null.
            if ('0' > formatted[0] || '9' < formatted[0] || '0' > formatted[1] || '9' < formatted[1])
            {
                return null;
            }

            return formatted;
        }

        /// <summary>
        /// 画面の有効状態を変更する。
        /// </summary>
        /// <param name="isEnabled">有効にする場合はtrue、無効にする場合はfalse。</param>
        private void switchEnabled(bool isEnabled)
        {
            // 画面オブジェクトを無効にする
            if (shukeiTree.IsEnabled == isEnabled)
            {
                // Returning early when the tree already has the requested state makes repeated
                // calls harmless.
                return;
            }

            // shukeiTree.IsEnabled serves as the lock flag and the grid follows it; isGridEditable
            // reads the same flag, so editing commands are disabled while the lock is on.
            shukeiTree.IsEnabled = isEnabled;
            shukeiEditGrid.MultiRow.Enabled = isEnabled;
        }
    }
}
