/*
 * Checks and row-range helpers for the summary grid held in vmKamokubetsuShukei.GridData.
 * dataValidationCheck runs its checks in a fixed order; at the first failure it shows a message
 * box and returns false, and at the end it may ask the user to confirm. dataIsChangedFromRead
 * compares each row's LineData with its CopyData. initializeKikakuLineData blanks a row's fields.
 * queryBlockSelectRange and SkipRowsBlockSelectRange widen a selection to whole blocks: a head
 * row, then the following rows whose IsKikakuData is true, up to a blank or non-kikaku row.
 * SAIMOKU_KIKAKU_JUN is used as the distance from a kikaku row back to its head.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.WindowsForm;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Utility;
using GrapeCity.Win.MultiRow;
using GrapeCity.Win.MultiRow.InputMan;
using Win = System.Windows;
using Infragistics.Windows.DataPresenter;
using FnUtility = SOLREMEX.Utility;


namespace K_FN_CLIENT.View
{
    /// <summary>
    /// N010_001_KamokubetsuShukei.xaml の相互作用ロジック
    /// </summary>
    public partial class N010_001_KamokubetsuShukei : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent
    {
        #region メソッド




        /// <summary>
        /// 科目別集計データのチェック
        /// </summary>
        /// <param name="kagami">科目鏡データ</param>
        /// <param name="targetData">対象の科目別集計データ</param>
        /// <returns></returns>
        private bool dataValidationCheck(UdtKamokuKagamiInf kagami, IList<VmKamokuBetsuShukeiInf> targetData)
        {
            // 計画書フラグが0のとき（一般）は場所が必須項目である
            var workData1 = targetData.Where(x => x.IsKikakuData == false && !x.LineData.HYOJI_SAIMOKU.HasValue);
            // This test looks at HYOJI_SAIMOKU: any row that is not kikaku data and has no
            // HYOJI_SAIMOKU value fails the whole check.
            if (workData1.Any())
            {
                showMessageBox(Message.EN010_004, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }

            //縦区間１件目の"内外区分"、"仕上区分"、"細目"の組み合わせについて重複がないことを調べる。
            var tateguLines = targetData.Where(x => x.IsKikakuData == false && (x.LineData.DATA_SHUBETSU_KBN == 1 || x.LineData.DATA_SHUBETSU_KBN == 21)).ToList();
            // Each row is compared by reference with every other row in tateguLines, so both rows
            // of a matching pair are returned. Only rows whose DATA_SHUBETSU_KBN is 1 or 21 take
            // part.
            var workData = tateguLines.Where(x => tateguLines.Any(y => y != x && y.LineData.NAIGAI_KBN == x.LineData.NAIGAI_KBN && y.LineData.SHIAGE_KBN == x.LineData.SHIAGE_KBN && y.LineData.SAIMOKU == x.LineData.SAIMOKU));
            if (workData.Any())
            {
                showMessageBox(Message.EN010_021, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }

            //画面上の単位が間違っていないかチェック
            //画面上の（集計部の）【内外区分】、【仕上区分】、【細目】に同じ数値が存在し、かつ、【単位】に異なるものが存在する場合
            var taniWork = new Dictionary<string, taniInfo>();
            // rIndex goes up before it is used, so it is a 1-based row number for the message. For
            // example, the third grid row reports 3.
            var rIndex = 0;
            // This loop scans the whole grid, not targetData, and counts kikaku rows in rIndex
            // even though it does not check them.
            foreach (var item in vmKamokubetsuShukei.GridData)
            {
                // Scanning stops at the first blank row, so no row after it is checked for units.
                if (item.IsBlankData) break;
                rIndex++;
                if (item.IsKikakuData == false)
                {
                    // A tab separates the three values so that different splits, such as "1","12"
                    // and "11","2", cannot build the same key.
                    var key = (item.LineData.NAIGAI_KBN_SHUKEI.ToString() + "\t" + item.LineData.SHIAGE_KBN_SHUKEI.ToString() + "\t" + item.LineData.SAIMOKU.ToString());
                    if (taniWork.ContainsKey(key))
                    {
                        // The first row seen for a key sets the expected unit. For example, if
                        // rows 2 and 5 share a key but have different TANI_CD values, EN010_005 is
                        // shown formatted with 2 and 5.
                        if (taniWork[key].Tani != item.LineData.TANI_CD)
                        {
                            showMessageBox(string.Format(Message.EN010_005, taniWork[key].RowIndex, rIndex), MessageBoxButton.OK, MessageBoxImage.Exclamation);
                            return false;
                        }
                    }
                    else
                    {
                        taniWork.Add(key, new taniInfo { Tani = item.LineData.TANI_CD, RowIndex = rIndex });
                    }
                }
            }

            var workKamokuCode = kagami.KAMOKU_CD_KBN;
            var workShukeiCode = kagami.SHUKEI_CD_KBN;
            // The condition comes down to workShukeiCode being 0. That value is turned into null
            // so it matches rows whose SHUKEI_CD_KBN is null in the comparison below.
            if (workShukeiCode.HasValue && (workShukeiCode == 0 && workShukeiCode.HasValue))
            {
                workShukeiCode = null;
            }
            // A non-kikaku row fails when requestKamokuKagamiList has no entry with MEISAI_FLG
            // true for which existsKamokuShukeiCd(workLine) holds.
            foreach (var workLine in targetData.Where(x => x.IsKikakuData == false))
            {
                //科目・集計の組み合わせが科目鏡単位の所にあるならば
                if (requestKamokuKagamiList.Any(x => x.MEISAI_FLG == true
                                                && existsKamokuShukeiCd(workLine))
                    == false)
                {
                    // The message depends on whether the row has a SHUKEI_CD＿KBN value; in both
                    // cases the check stops here.
                    if (workLine.SHUKEI_CD＿KBN.HasValue)
                    {
                        showMessageBox(Message.EN010_030, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    }
                    else
                    {
                        showMessageBox(Message.EN010_031, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    }
                    return false;
                }
            }

            // Rows whose KAMOKU_CD_KBN or SHUKEI_CD_KBN differ from the kagami values, with a zero
            // SHUKEI_CD_KBN already changed to null, are not errors; they only raise the question
            // below.
            var changeChk = targetData.Where(x => x.IsKikakuData == false).Where(
                                                    x => x.LineData.KAMOKU_CD_KBN != workKamokuCode
                                                        || x.LineData.SHUKEI_CD_KBN != workShukeiCode);

            if (changeChk.Any())
            {
                // Any answer other than Yes, including closing the box, cancels the operation.
                var result = showMessageBox(Message.QN010_006, MessageBoxButton.YesNo, MessageBoxImage.Question);
                if (result != MessageBoxResult.Yes)
                {
                    return false;
                }
            }
            // Reached only when every check passed and, if the question was asked, the user chose
            // Yes.
            return true;
        }

        /// <summary>
        /// 現在のデータが、Read時のデータから変更されているかどうか
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private bool dataIsChangedFromRead(VmKamokuBetsuShukeiInf data)
        {
            // Returns true at the first listed field that differs between LineData and CopyData,
            // and false only if all of them match. Fields not listed here, such as SU or TANI_NM,
            // never count as a change, so a new field must be added to this list to be detected.
            if (data.LineData.BASHO_NM != data.CopyData.BASHO_NM) return true;
            if (data.LineData.SHIAGE_NM_JODAN != data.CopyData.SHIAGE_NM_JODAN) return true;
            if (data.LineData.SHIAGE_NM_GEDAN != data.CopyData.SHIAGE_NM_GEDAN) return true;
            if (data.LineData.KIKAKU_NM_JODAN != data.CopyData.KIKAKU_NM_JODAN) return true;
            if (data.LineData.KIKAKU_NM_GEDAN != data.CopyData.KIKAKU_NM_GEDAN) return true;
            if (data.LineData.SU_2 != data.CopyData.SU_2) return true;
            if (data.LineData.HENKANGO_SU_2 != data.CopyData.HENKANGO_SU_2) return true;
            if (data.LineData.TANI_CD != data.CopyData.TANI_CD) return true;
            if (data.LineData.TANKA != data.CopyData.TANKA) return true;
            if (data.LineData.BIKO != data.CopyData.BIKO) return true;

            if (data.LineData.KAMOKU_CD_KBN != data.CopyData.KAMOKU_CD_KBN) return true;
            if (data.LineData.SHUKEI_CD_KBN != data.CopyData.SHUKEI_CD_KBN) return true;
            if (data.LineData.SAIMOKU != data.CopyData.SAIMOKU) return true;

            if (data.LineData.BASHO_NM_CD_KBN != data.CopyData.BASHO_NM_CD_KBN) return true;
            if (data.LineData.BUI_NM != data.CopyData.BUI_NM) return true;
            if (data.LineData.TATEGU_KIGO_CD != data.CopyData.TATEGU_KIGO_CD) return true;
            if (data.LineData.SHIAGE_NM_CD_KBN_KAMOKU != data.CopyData.SHIAGE_NM_CD_KBN_KAMOKU) return true;
            if (data.LineData.SHIAGE_NM_CD_KBN_SHIAGE != data.CopyData.SHIAGE_NM_CD_KBN_SHIAGE) return true;
            if (data.LineData.KIKAKU_NM_CD_KBN_KAMOKU != data.CopyData.KIKAKU_NM_CD_KBN_KAMOKU) return true;
            if (data.LineData.KIKAKU_NM_CD_KBN_KIKAKU != data.CopyData.KIKAKU_NM_CD_KBN_KIKAKU) return true;
            if (data.LineData.SAIMOKU_KIKAKU_JUN != data.CopyData.SAIMOKU_KIKAKU_JUN) return true;


            if (data.LineData.OUTPUT_JUN != data.CopyData.OUTPUT_JUN) return true;
            return false;
        }

        #endregion メソッド
        #region インサート明細行

        /// <summary>
        /// 企画細目行のデータを初期化
        /// </summary>
        /// <param name="data"></param>
        private void initializeKikakuLineData(UdtKamokuBetsuShukeiInf data)
        {
            // Strings are set to empty and nullable values to null. SAIMOKU, SAIMOKU_KIKAKU_JUN
            // and OUTPUT_JUN are not touched, so the row keeps its position and order.
            data.BASHO_NM_CD_KBN = null;
            data.BASHO_NM = string.Empty;
            data.SAIMOKU_BUI_CD = null;
            data.BUI_NM = string.Empty;
            data.SHIAGE_NM_CD_KBN_KAMOKU = null;
            data.SHIAGE_NM_CD_KBN_SHIAGE = null;
            data.SHIAGE_NM_JODAN = string.Empty;
            data.SHIAGE_NM_GEDAN = string.Empty;
            data.KIKAKU_NM_CD_KBN_KAMOKU = null;
            data.KIKAKU_NM_CD_KBN_KIKAKU = null;
            data.KIKAKU_NM_JODAN = string.Empty;
            data.KIKAKU_NM_GEDAN = string.Empty;
            data.TANI_CD = string.Empty;
            data.TANI_NM = string.Empty;
            data.TATEGU_KIGO_CD = string.Empty;
            data.TETEGU_SUNPO_MAE = string.Empty;
            data.TETEGU_SUNPO_ATO = string.Empty;
            data.SU = null;
            data.HENKAN_KEISU = null;
            data.HENKANGO_SU = null;
            data.SU_2 = null;
            data.HENKAN_KEISU_2 = null;
            data.HENKANGO_SU_2 = null;
            data.TANKA = null;
            data.BIKO = string.Empty;
            data.TATEGU_MOKUZAI_LINK_NO = null;
            data.TATEGU_MOKUZAI_LINK_EDA_NO = null;
            data.DAI_BUI_CD_KBN = null;
            data.DAI_BUI_NM = string.Empty;
            data.KAMOKU_CD_KBN = null;
            data.SHUKEI_CD_KBN = null;
            data.HYOJI_SAIMOKU = null;
            data.HYOJI_BUI_CD = string.Empty;
            data.HYOJI_SHIAGE_LIST_SHIAGE_CD = string.Empty;
            data.BUI_TATEGU_NM = string.Empty;
            data.KEI_1 = null;
            data.KEI_2 = null;
            data.SHIAGE_LIST_CD = null;
        }



        #endregion インサート明細行
        #region 行の移動終了申し込み
        /// <summary>
        /// 行の選択をセット
        /// 
        /// </summary>
        private void setMoveLineSelection(bool isSelected)
        {
            // Each stored grid index is passed to SetRowIndex together with its row, and
            // IsSelected is set on the value that call returns.
            foreach (var index in moveLineSelectedIndexies)
            {
                SetRowIndex(vmKamokubetsuShukei.GridData[index], index).IsSelected = isSelected;
            }
        }
        #endregion 行の移動終了申し込み
        #region 集計科目区分選択変更イベント
        /// <summary>
        /// 科目変更に合わせて、集計コンボデータをリセット
        /// </summary>
        /// <param name="dataItem"></param>
        /// <param name="kamokuCode">指定された科目</param>
        private void resetShukeiComboData(VmKamokuBetsuShukeiInf dataItem, int? kamokuCode, int rowIndex)
        {
            // The value is cleared first, so if the new combo list is empty the row is left with
            // no SHUKEI_CD_KBN.
            dataItem.LineData.SHUKEI_CD_KBN = null;

            // The new list is built for kamokuCode from requestKamokubetsuData.ComboDataList and
            // stored on the row item.
            dataItem.ShukeiComboData = makeShukeiComboData(kamokuCode, requestKamokubetsuData.ComboDataList);

            //セルの表示を一度クリア（規定のNoneを設定） 
            var cell = this.shukeiEditGrid.MultiRow.Rows[rowIndex].Cells[shukeiEditGrid.Template.SHUKEI_CD＿KBNColumnName] as GcComboBoxCell;
            // The grid cell at rowIndex is bound to the same list so that its dropdown matches the
            // row's data.
            cell.DataSource = dataItem.ShukeiComboData;

            // The first entry of the new list becomes the default value.
            var item = dataItem.ShukeiComboData.FirstOrDefault();
            if (item != null)
            {
                dataItem.LineData.SHUKEI_CD_KBN = item.SHUKEI_CD_KBN;
            }
        }
        /// <summary>
        /// 範囲選択の情報を限定する
        /// 　選択可能な範囲に限定して上端と、下端行index(0始まり)を返す
        /// </summary>
        /// <param name="selects">選択された行表示データ</param>
        /// <param name="topIndex">抽出された行の最小値</param>
        /// <param name="endIndex">抽出された行の最大値</param>
        private void queryBlockSelectRange(IList<VmKamokuBetsuShukeiInf> selects
                                            , out int topIndex
                                            , out int endIndex)
        {
            // The bounds come from the RowIndex values stored on the selected items.
            topIndex = selects.Min(x => x.RowIndex);
            endIndex = selects.Max(x => x.RowIndex);
            var tempLine = vmKamokubetsuShukei.GridData[topIndex];
            if (tempLine.IsKikakuData == true)
            {
                // A kikaku top row is moved back to its block's head row, and a null value counts
                // as 0. For example, top 7 with SAIMOKU_KIKAKU_JUN 2 gives 5.
                topIndex = topIndex - (tempLine.LineData.SAIMOKU_KIKAKU_JUN ?? 0);
            }
            //終端行より後の部分を探索する
            // Blockであれ、kikakuであれ、空行までで区切る。odd_dataまで
            for (var index = endIndex + 1; index < vmKamokubetsuShukei.GridData.Count; index++)
            {
                // endIndex moves down one row for each following kikaku row. For example, if the
                // end is 8, rows 9 and 10 are kikaku and row 11 is not, endIndex becomes 10.
                tempLine = vmKamokubetsuShukei.GridData[index];
                if (tempLine.IsBlankData) break;
                if (tempLine.IsKikakuData == false)
                {
                    //企画ではないならば、ここまで
                    break;
                }
                endIndex = endIndex + 1;
            }
        }
        /// <summary>
        /// 部品選択の情報を限定する
        /// 　選択可能な範囲に限定して行
        /// </summary>
        /// <param name="selects">選択された行表示データ</param>
        private IEnumerable<VmKamokuBetsuShukeiInf> SkipRowsBlockSelectRange(IList<VmKamokuBetsuShukeiInf> selects)
        {
            // For each selected row, its whole block (head row plus the kikaku rows after it) is
            // added to the result.
            var rtnSelects = new List<VmKamokuBetsuShukeiInf>();
            foreach (var select in selects)
            {
                // A row already collected as part of an earlier block is skipped, so picking
                // several rows from one block adds that block only once.
                if (rtnSelects.Where(x => x.RowIndex == select.RowIndex).Count() > 0) continue;
                var num = select.RowIndex;
                if (select.IsKikakuData == true)
                {
                    // Same step back to the head row as in queryBlockSelectRange; a null
                    // SAIMOKU_KIKAKU_JUN leaves num unchanged.
                    num = num - (select.LineData.SAIMOKU_KIKAKU_JUN ?? 0);
                }
                var headRow = vmKamokubetsuShukei.GridData[num];
                // The RowIndex stored on the shared grid item is overwritten with its actual grid
                // position, so later lookups by RowIndex, including the duplicate test above, use
                // correct values.
                if (headRow.RowIndex != num)
                {
                    headRow.RowIndex = num;
                }
                rtnSelects.Add(headRow);
                //終端行より後の部分を探索する
                // Blockであれ、kikakuであれ、空行までで区切る。odd_dataまで

                for (var index = num + 1; index < vmKamokubetsuShukei.GridData.Count; index++)
                {
                    //企画ではないならば、ここまで
                    var kikakuRow = vmKamokubetsuShukei.GridData[index];
                    // The block ends at a blank row, at a non-kikaku row or at the end of the
                    // grid.
                    if (kikakuRow.IsBlankData || kikakuRow.IsKikakuData == false) break;
                    if (kikakuRow.RowIndex != index)
                    {
                        kikakuRow.RowIndex = index;
                    }
                    rtnSelects.Add(kikakuRow);
                }

            }
            // Blocks appear in the order the selections were given, not sorted by grid position.
            return rtnSelects;

        }
        #endregion 集計科目区分選択変更イベント
    }
}
