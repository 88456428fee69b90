/*
 * Handles two grid-editing tasks for a name master window: moving the grid cursor to the last row
 * that holds data, and checking the rows of the active list before they are used. Both methods
 * switch on masterShubetu and work on only the one list field that matches it, such as
 * shumokuNmInf or naigaiShiageKbnInf, leaving the other lists untouched. Validation stops at the
 * first problem it finds. It reports that problem through one of the outputErrorMessage methods,
 * with 1-based row numbers where the method takes them, and returns false; otherwise it returns
 * true.
 */
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using IG_CLIENT_CUSTOM;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using RALVELOR;
using TORLEFEN;
using Microsoft.VisualBasic.FileIO;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// Z040_001_MeishoMaster.xaml の相互作用ロジック
    /// </summary>
    public partial class Z040_001_MeishoMaster : KXamRibbonWindow
    {
        /// <summary>
        /// Moves the grid's active record to the last row of the active list that has a code or a
        /// name, so trailing blank rows are not landed on. It first finds that row's 0-based index
        /// by scanning the list, then steps there from the first displayed record with repeated
        /// RecordNext commands.
        /// </summary>
        private void MoveLastRecord_Execute(Object sender, ExecutedRoutedEventArgs e)
        {
            // i is the 0-based position of the row being scanned. count ends as the position of
            // the last filled row and stays 0 when no row is filled or masterShubetu matches no
            // case, which leaves the cursor on the first displayed record.
            int i = 0;
            int count = 0;
            #region データ件数を取得
            // Every case scans its own list with the same rule: a row is filled when its code is
            // non-null or its name is non-empty. Example: rows filled, blank, filled, blank give
            // count = 2.
            switch (this.masterShubetu)
            {
                case FnCommonConstant.MASTER_SHUBETSU.SHUMOKU:

                    foreach (UdtMstShumokuNmInf item in this.shumokuNmInf)
                    {
                        // count is overwritten on every match rather than only the first, so it
                        // ends at the last filled row. A code of 0 counts as filled here, even
                        // though inputValueCheck treats a 0 code as missing for this master.
                        if (item.SHUMOKU_CD_KBN != null || !string.IsNullOrEmpty(item.SHUMOKU_NM))
                        {
                            count = i;
                        }
                        // i advances for every row, filled or not, so count is a position in the
                        // full list with blank rows included.
                        i++;
                    }
                    break;
                case FnCommonConstant.MASTER_SHUBETSU.KAMOKU:

                    foreach (UdtMstKamokuNmInf item in this.kamokuNmInf)
                    {
                        if (item.KAMOKU_CD_KBN != null || !string.IsNullOrEmpty(item.KAMOKU_NM))
                        {
                            count = i;
                        }
                        i++;
                    }
                    break;
                case FnCommonConstant.MASTER_SHUBETSU.BUI:

                    foreach (UdtMstBuiNmInf item in this.buiNmInf)
                    {
                        if (item.BUI_CD_KBN != null || !string.IsNullOrEmpty(item.BUI_NM))
                        {
                            count = i;
                        }
                        i++;
                    }
                    break;
                case FnCommonConstant.MASTER_SHUBETSU.SHUKEI:

                    foreach (UdtMstShukeiNmInf item in this.shukeiNmInf)
                    {
                        if (item.SHUKEI_CD_KBN != null || !string.IsNullOrEmpty(item.SHUKEI_NM))
                        {
                            count = i;
                        }
                        i++;
                    }
                    break;
                case FnCommonConstant.MASTER_SHUBETSU.HEYA_TYPE:
                    foreach (UdtMstHeyaTypeNmInf item in this.heyaTypeNmInf)
                    {
                        if (item.HEYA_TYPE_CD_KBN != null || !string.IsNullOrEmpty(item.HEYA_TYPE_NM))
                        {
                            count = i;
                        }
                        i++;
                    }
                    break;
                case FnCommonConstant.MASTER_SHUBETSU.HEYA_NM:
                    foreach (UdtMstHeyaNmInf item in this.heyaNmInf)
                    {
                        if (item.HEYA_NM_CD_KBN != null || !string.IsNullOrEmpty(item.HEYA_NM))
                        {
                            count = i;
                        }
                        i++;
                    }
                    break;
                case FnCommonConstant.MASTER_SHUBETSU.BASHO_NM:
                    foreach (UdtMstBashoNmInf item in this.bashoNmInf)
                    {
                        if (item.BASHO_NM_CD_KBN != null || !string.IsNullOrEmpty(item.BASHO_NM))
                        {
                            count = i;
                        }
                        i++;
                    }
                    break;
                case FnCommonConstant.MASTER_SHUBETSU.SHIAGE_KBN:
                    foreach (UdtMstShiageKbnNmInf item in this.shiageKbnNmInf)
                    {
                        if ((item.SHIAGE_KBN != null || !string.IsNullOrEmpty(item.SHIAGE_KBN_NM)))
                        {
                            count = i;
                        }
                        i++;
                    }
                    break;
                case FnCommonConstant.MASTER_SHUBETSU.NAIGAI_KBN:
                    foreach (UdtMstNaigaiNmInf item in this.naigaiNmInf)
                    {
                        if (item.NAIGAI_KBN != null || !string.IsNullOrEmpty(item.NAIGAI_NM))
                        {
                            count = i;
                        }
                        i++;
                    }
                    break;
                case FnCommonConstant.MASTER_SHUBETSU.NAIGAI_SHIAGE_KBN:
                    // This case iterates DObjNaigaiShiageKbnInf items instead of a Udt type, but
                    // it applies the same filled-row rule.
                    foreach (DObjNaigaiShiageKbnInf item in this.naigaiShiageKbnInf)
                    {
                        if ((item.NAIGAI_SHIAGE_CD_KBN != null || !string.IsNullOrEmpty(item.NAIGAI_SHIAGE_NM)))
                        {
                            count = i;
                        }
                        i++;
                    }
                    break;
            }
            #endregion
            //１行目まで移動
            this.grid.ExecuteCommand(DataPresenterCommands.RecordFirstDisplayed);
            #region データ件数文、下に移動
            // Starting from the first displayed record, count RecordNext steps reach the row at
            // 0-based index count. With the example above, two steps land on the third row; when
            // count is 0, no step is taken.
            for (int j = 0; j < count; j++)
            {
                this.grid.ExecuteCommand(DataPresenterCommands.RecordNext);
            }
            #endregion
        }

        /// <summary>
        /// 入力値のフォーマットチェックを行います
        /// </summary>
        /// <returns>フォーマットチェック結果(true: 入力値OK, false: 入力値NG)</returns>
        private bool inputValueCheck()
        {
            // Each case checks the active list in a fixed order and returns false at the first
            // failure, so each call shows at most one error message. If masterShubetu matches no
            // case, the switch is skipped and the method returns true.
            switch (this.masterShubetu)
            {
                #region 種目
                case FnCommonConstant.MASTER_SHUBETSU.SHUMOKU:
                    // Rows with a null code are left out of the duplicate check, so blank rows
                    // never clash with one another. GroupBy yields groups in the order each key
                    // first appears, so the duplicate reported is the one whose first row comes
                    // earliest among the duplicated keys.
                    foreach (var data in this.shumokuNmInf.Where(a => a.SHUMOKU_CD_KBN != null).GroupBy(a => a.SHUMOKU_CD_KBN))
                    {
                        // A group with more than one row means at least two rows share this code.
                        // The list is then rescanned to find the row numbers of the first two of
                        // them.
                        if (data.Count() > 1)
                        {
                            // count holds the 1-based row of the first match, and 0 means no match
                            // yet. Using 0 as that marker works because a stored value is always
                            // at least 1. Example: codes 5, 3, 5 set count = 1 at i = 0, and the
                            // match at i = 2 then reports rows 1 and 3.
                            int count = 0;
                            for (int i = 0; i < this.shumokuNmInf.Count; i++)
                            {
                                // The scan runs from the top of the list, so the two rows reported
                                // are the two lowest row numbers holding this code.
                                if (this.shumokuNmInf[i].SHUMOKU_CD_KBN == data.Key)
                                {
                                    if (count == 0)
                                    {
                                        count = i + 1;
                                    }
                                    else
                                    {
                                        // 種目区分重複エラー
                                        this.outputErrorMessageCodeOverlap(count, i + 1);
                                        return false;
                                    }
                                }
                            }
                        }
                    }

                    // The missing-code check runs after the duplicate check. A list in which two
                    // rows both hold 0 is therefore reported as a duplicate before this loop can
                    // see them.
                    for (int i = 0; i < this.shumokuNmInf.Count; i++)
                    {
                        // For this master, a code of 0 is treated the same as a missing code; rows
                        // with any other non-null code pass.
                        if (this.shumokuNmInf[i].SHUMOKU_CD_KBN != null && this.shumokuNmInf[i].SHUMOKU_CD_KBN != 0)
                        {
                            continue;
                        }
                        // A row with no usable code but with a name is an error. A row with
                        // neither a code nor a name is a blank row and is skipped.
                        if (!string.IsNullOrEmpty(this.shumokuNmInf[i].SHUMOKU_NM))
                        {
                            // A 0 code is cleared to null on the item before the error is
                            // reported, so the item holds null rather than 0 afterwards; a code
                            // that was already null stays null.
                            this.shumokuNmInf[i].SHUMOKU_CD_KBN = null;
                            // 種目区分未入力エラー
                            this.outputErrorMessageCodeNotEntry(i + 1);
                            // Returning here leaves later rows unchecked, so only the first row
                            // that has a name and no code is reported.
                            return false;
                        }
                    }
                    break;
                #endregion
                #region 科目
                // The cases from here on repeat the same two checks as the case above, except that
                // only a null code counts as missing. A code of 0 is accepted here and is never
                // cleared.
                case FnCommonConstant.MASTER_SHUBETSU.KAMOKU:
                    foreach (var data in this.kamokuNmInf.Where(a => a.KAMOKU_CD_KBN != null).GroupBy(a => a.KAMOKU_CD_KBN))
                    {
                        if (data.Count() > 1)
                        {
                            int count = 0;
                            for (int i = 0; i < this.kamokuNmInf.Count; i++)
                            {
                                if (this.kamokuNmInf[i].KAMOKU_CD_KBN == data.Key)
                                {
                                    if (count == 0)
                                    {
                                        count = i + 1;
                                    }
                                    else
                                    {
                                        // 科目区分重複エラー
                                        this.outputErrorMessageCodeOverlap(count, i + 1);
                                        return false;
                                    }
                                }
                            }
                        }
                    }

                    for (int i = 0; i < this.kamokuNmInf.Count; i++)
                    {
                        // A name with a null code is an error, while a code with an empty name is
                        // accepted.
                        if (this.kamokuNmInf[i].KAMOKU_CD_KBN == null && !string.IsNullOrEmpty(this.kamokuNmInf[i].KAMOKU_NM))
                        {
                            // 科目区分未入力エラー
                            this.outputErrorMessageCodeNotEntry(i + 1);
                            return false;
                        }
                    }
                    break;
                #endregion
                #region 部位
                case FnCommonConstant.MASTER_SHUBETSU.BUI:
                    foreach (var data in this.buiNmInf.Where(a => a.BUI_CD_KBN != null).GroupBy(a => a.BUI_CD_KBN))
                    {
                        if (data.Count() > 1)
                        {
                            int count = 0;
                            for (int i = 0; i < this.buiNmInf.Count; i++)
                            {
                                if (this.buiNmInf[i].BUI_CD_KBN == data.Key)
                                {
                                    if (count == 0)
                                    {
                                        count = i + 1;
                                    }
                                    else
                                    {
                                        // 部位区分重複エラー
                                        this.outputErrorMessageCodeOverlap(count, i + 1);
                                        return false;
                                    }
                                }
                            }
                        }
                    }

                    for (int i = 0; i < this.buiNmInf.Count; i++)
                    {
                        if (this.buiNmInf[i].BUI_CD_KBN == null && !string.IsNullOrEmpty(this.buiNmInf[i].BUI_NM))
                        {
                            //部位区分未入力エラー
                            this.outputErrorMessageCodeNotEntry(i + 1);
                            return false;
                        }
                    }
                    break;
                #endregion
                #region 集計
                case FnCommonConstant.MASTER_SHUBETSU.SHUKEI:
                    foreach (var data in this.shukeiNmInf.Where(a => a.SHUKEI_CD_KBN != null).GroupBy(a => a.SHUKEI_CD_KBN))
                    {
                        if (data.Count() > 1)
                        {
                            int count = 0;
                            for (int i = 0; i < this.shukeiNmInf.Count; i++)
                            {
                                if (this.shukeiNmInf[i].SHUKEI_CD_KBN == data.Key)
                                {
                                    if (count == 0)
                                    {
                                        count = i + 1;
                                    }
                                    else
                                    {
                                        // 集計区分重複エラー
                                        this.outputErrorMessageCodeOverlap(count, i + 1);
                                        return false;
                                    }
                                }
                            }
                        }
                    }

                    for (int i = 0; i < this.shukeiNmInf.Count; i++)
                    {
                        if (this.shukeiNmInf[i].SHUKEI_CD_KBN == null && !string.IsNullOrEmpty(this.shukeiNmInf[i].SHUKEI_NM))
                        {
                            // 集計区分未入力エラー
                            this.outputErrorMessageCodeNotEntry(i + 1);
                            return false;
                        }
                    }
                    break;
                #endregion
                #region 部屋分類
                case FnCommonConstant.MASTER_SHUBETSU.HEYA_TYPE:
                    foreach (var data in this.heyaTypeNmInf.Where(a => a.HEYA_TYPE_CD_KBN != null).GroupBy(a => a.HEYA_TYPE_CD_KBN))
                    {
                        if (data.Count() > 1)
                        {
                            int count = 0;
                            for (int i = 0; i < this.heyaTypeNmInf.Count; i++)
                            {
                                if (this.heyaTypeNmInf[i].HEYA_TYPE_CD_KBN == data.Key)
                                {
                                    if (count == 0)
                                    {
                                        count = i + 1;
                                    }
                                    else
                                    {
                                        // 部屋分類区分重複エラー
                                        this.outputErrorMessageCodeOverlap(count, i + 1);
                                        return false;
                                    }
                                }
                            }
                        }
                    }

                    for (int i = 0; i < this.heyaTypeNmInf.Count; i++)
                    {
                        if (this.heyaTypeNmInf[i].HEYA_TYPE_CD_KBN == null && !string.IsNullOrEmpty(this.heyaTypeNmInf[i].HEYA_TYPE_NM))
                        {
                            // 部屋分類区分未入力エラー
                            this.outputErrorMessageCodeNotEntry(i + 1);
                            return false;
                        }
                    }
                    break;
                #endregion
                #region 部屋名
                case FnCommonConstant.MASTER_SHUBETSU.HEYA_NM:
                    foreach (var data in this.heyaNmInf.Where(a => a.HEYA_NM_CD_KBN != null).GroupBy(a => a.HEYA_NM_CD_KBN))
                    {
                        if (data.Count() > 1)
                        {
                            int count = 0;
                            for (int i = 0; i < this.heyaNmInf.Count; i++)
                            {
                                if (this.heyaNmInf[i].HEYA_NM_CD_KBN == data.Key)
                                {
                                    if (count == 0)
                                    {
                                        count = i + 1;
                                    }
                                    else
                                    {
                                        // 部屋名区分重複エラー
                                        this.outputErrorMessageCodeOverlap(count, i + 1);
                                        return false;
                                    }
                                }
                            }
                        }
                    }

                    for (int i = 0; i < this.heyaNmInf.Count; i++)
                    {
                        if (this.heyaNmInf[i].HEYA_NM_CD_KBN == null && !string.IsNullOrEmpty(this.heyaNmInf[i].HEYA_NM))
                        {
                            // 部屋名区分未入力エラー
                            this.outputErrorMessageCodeNotEntry(i + 1);
                            return false;
                        }
                    }
                    break;
                #endregion
                #region 場所名
                case FnCommonConstant.MASTER_SHUBETSU.BASHO_NM:
                    foreach (var data in this.bashoNmInf.Where(a => a.BASHO_NM_CD_KBN != null).GroupBy(a => a.BASHO_NM_CD_KBN))
                    {
                        if (data.Count() > 1)
                        {
                            int count = 0;
                            for (int i = 0; i < this.bashoNmInf.Count; i++)
                            {
                                if (this.bashoNmInf[i].BASHO_NM_CD_KBN == data.Key)
                                {
                                    if (count == 0)
                                    {
                                        count = i + 1;
                                    }
                                    else
                                    {
                                        // 場所名区分重複エラー
                                        this.outputErrorMessageCodeOverlap(count, i + 1);
                                        return false;
                                    }
                                }
                            }
                        }
                    }

                    for (int i = 0; i < this.bashoNmInf.Count; i++)
                    {
                        if (this.bashoNmInf[i].BASHO_NM_CD_KBN == null && !string.IsNullOrEmpty(this.bashoNmInf[i].BASHO_NM))
                        {
                            // 場所名区分未入力エラー
                            this.outputErrorMessageCodeNotEntry(i + 1);
                            return false;
                        }
                    }
                    break;
                #endregion
                #region 仕上区分
                // This case adds a range check before the shared checks. Any non-null code below
                // 11 fails with its own message, which carries no row number. Example: 10 fails
                // and 11 passes; a negative code also fails.
                case FnCommonConstant.MASTER_SHUBETSU.SHIAGE_KBN:
                    for (int i = 0; i < this.shiageKbnNmInf.Count; i++)
                    {
                        // This loop returns before the duplicate check runs. A list that has both
                        // an out-of-range code and a duplicate therefore reports only the range
                        // error.
                        if (this.shiageKbnNmInf[i].SHIAGE_KBN != null && this.shiageKbnNmInf[i].SHIAGE_KBN < 11)
                        {
                            // 入力エラー
                            outputErrorMessageShiageKbnNotEntry();
                            return false;
                        }
                    }
                    // Duplicates are looked for only after every non-null code is known to be 11
                    // or more.
                    foreach (var data in this.shiageKbnNmInf.Where(a => a.SHIAGE_KBN != null).GroupBy(a => a.SHIAGE_KBN))
                    {
                        if (data.Count() > 1)
                        {
                            int count = 0;
                            for (int i = 0; i < this.shiageKbnNmInf.Count; i++)
                            {
                                if (this.shiageKbnNmInf[i].SHIAGE_KBN == data.Key)
                                {
                                    if (count == 0)
                                    {
                                        count = i + 1;
                                    }
                                    else
                                    {
                                        // 仕上区分重複エラー
                                        this.outputErrorMessageCodeOverlap(count, i + 1);
                                        return false;
                                    }
                                }
                            }
                        }
                    }

                    for (int i = 0; i < this.shiageKbnNmInf.Count; i++)
                    {
                        if (this.shiageKbnNmInf[i].SHIAGE_KBN == null && !string.IsNullOrEmpty(this.shiageKbnNmInf[i].SHIAGE_KBN_NM))
                        {
                            // 仕上区分未入力エラー
                            this.outputErrorMessageCodeNotEntry(i + 1);
                            return false;
                        }
                    }
                    break;
                #endregion
                #region 内外区分
                case FnCommonConstant.MASTER_SHUBETSU.NAIGAI_KBN:
                    foreach (var data in this.naigaiNmInf.Where(a => a.NAIGAI_KBN != null).GroupBy(a => a.NAIGAI_KBN))
                    {
                        if (data.Count() > 1)
                        {
                            int count = 0;
                            for (int i = 0; i < this.naigaiNmInf.Count; i++)
                            {
                                if (this.naigaiNmInf[i].NAIGAI_KBN == data.Key)
                                {
                                    if (count == 0)
                                    {
                                        count = i + 1;
                                    }
                                    else
                                    {
                                        // 内外区分重複エラー
                                        this.outputErrorMessageCodeOverlap(count, i + 1);
                                        return false;
                                    }
                                }
                            }
                        }
                    }

                    for (int i = 0; i < this.naigaiNmInf.Count; i++)
                    {
                        if (this.naigaiNmInf[i].NAIGAI_KBN == null && !string.IsNullOrEmpty(this.naigaiNmInf[i].NAIGAI_NM))
                        {
                            // 内外区分未入力エラー
                            this.outputErrorMessageCodeNotEntry(i + 1);
                            return false;
                        }
                    }
                    break;
                #endregion
                #region 内外仕上区分
                case FnCommonConstant.MASTER_SHUBETSU.NAIGAI_SHIAGE_KBN:
                    // Non-null codes are allowed when they are 1 to 3, or 11 and above. The
                    // condition rejects a code that is outside 1 to 3 and also below 11. Examples:
                    // 0 fails, 2 passes, 5 fails and 11 passes.
                    for (int i = 0; i < this.naigaiShiageKbnInf.Count; i++)
                    {
                        if (this.naigaiShiageKbnInf[i].NAIGAI_SHIAGE_CD_KBN != null && ((this.naigaiShiageKbnInf[i].NAIGAI_SHIAGE_CD_KBN < 1 || 3 < this.naigaiShiageKbnInf[i].NAIGAI_SHIAGE_CD_KBN) && this.naigaiShiageKbnInf[i].NAIGAI_SHIAGE_CD_KBN < 11))
                        {
                            // 入力エラー
                            outputErrorMessageNaigaiShiageKbnNotEntry();
                            return false;
                        }
                    }
                    // The duplicate and missing-code checks that follow match those of the other
                    // cases, so they run only once every code is in an allowed range.
                    foreach (var data in this.naigaiShiageKbnInf.Where(a => a.NAIGAI_SHIAGE_CD_KBN != null).GroupBy(a => a.NAIGAI_SHIAGE_CD_KBN))
                    {
                        if (data.Count() > 1)
                        {
                            int count = 0;
                            for (int i = 0; i < this.naigaiShiageKbnInf.Count; i++)
                            {
                                if (this.naigaiShiageKbnInf[i].NAIGAI_SHIAGE_CD_KBN == data.Key)
                                {
                                    if (count == 0)
                                    {
                                        count = i + 1;
                                    }
                                    else
                                    {
                                        // 仕上区分重複エラー
                                        this.outputErrorMessageCodeOverlap(count, i + 1);
                                        return false;
                                    }
                                }
                            }
                        }
                    }

                    for (int i = 0; i < this.naigaiShiageKbnInf.Count; i++)
                    {
                        // Rows with a name but no code fail here. A row with an allowed, unique
                        // code and an empty name passes every check.
                        if (this.naigaiShiageKbnInf[i].NAIGAI_SHIAGE_CD_KBN == null && !string.IsNullOrEmpty(this.naigaiShiageKbnInf[i].NAIGAI_SHIAGE_NM))
                        {
                            // 仕上区分未入力エラー
                            this.outputErrorMessageCodeNotEntry(i + 1);
                            return false;
                        }
                    }
                    break;
                    #endregion
            }
            // Reached only when every check of the active case has passed, or when masterShubetu
            // matches no case.
            return true;
        }
    }
}
