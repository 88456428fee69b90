/*
 * Checks the finishing-list grid row by row, treating each row that has a ShiageCode as the head
 * of a group and the code-less rows after it as its children. It checks how the unit (TANI_CD) and
 * conversion coefficient (HENKAN_KEISU) are combined on head and child rows. Messages carry the
 * 1-based record number and go into an error list, plus a separate warning list for the two BIM
 * call kinds. When paramCostBim is set, several failures are repaired in place on the bound
 * VmShiageListInf items instead, so grid data can change even when the check passes. Returns false
 * after a blocking dialog or a No answer, and true otherwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using IG_CLIENT_CUSTOM;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using ZENRARIA.Constant;
using ZENRARIA.DataObject.ViewModel;
using K_FN_CLIENT.Common;
using K_FN_CLIENT.Resource;
using ZENRARIA.Utility;
using System.Windows.Threading;
using AxCADBuilderLib;
using CADBuilderLib;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 仕上グリッド
    /// </summary>
    public partial class E010_001_ShiageList : KXamRibbonWindow, IReceivableFromParent
    {
        #region プロパティ

        /// <summary>画面のグリッドに表示する仕上一覧の入力チェック</summary>
        /// <returns>チェック結果</returns>
        private bool gridWarningCheck()
        {
            // For the two BIM call kinds, any entry here blocks with a warning dialog; in other
            // call kinds these entries only lead to a Yes/No confirmation.
            IList<string> error = new List<string>();
            IList<string> warningError = new List<string>();
            // paramTaniCode and paramGoseiFlg hold the unit and GOSEI_FLG of the latest row with a
            // ShiageCode. Until such a row appears they keep these initial values.
            string paramTaniCode = string.Empty;
            bool? paramGoseiFlg = false;
            // Counts non-blank child rows since the latest code row: the code row itself sees 0,
            // its first child 1, its second child 2.
            int goseiCount = 0;
            var shiageInfList = this.shiageListGrid.DataSource as IEnumerable<VmShiageListInf>;
            // Holds the 1-based number and item of the last non-blank row. The seed key -1 and
            // empty item mean nothing precedes the first row.
            var preGridInf = new KeyValuePair<int, VmShiageListInf>(-1, new VmShiageListInf());

            // Row numbers in messages are i + 1 over all records, blank rows included.
            for (int i = 0; i < this.shiageListGrid.Records.Count(); i++)
            {
                DataRecord dataItem = this.shiageListGrid.Records[i] as DataRecord;
                VmShiageListInf grigInf = dataItem.DataItem as VmShiageListInf;

                //空の行のチェック
                if (IsBlankShiageListGridInf(grigInf, FnShiageListConstant.CHK_BLANK.ALL_BLANK))
                {
                    // Fully blank rows leave preGridInf untouched, so the WE010_047 check below
                    // compares against the previous non-blank row.
                    continue;
                }
                //仕上コードの数
                if (!string.IsNullOrWhiteSpace(grigInf.ShiageCode))
                {
                    // A code row starts a new group and resets the child count.
                    goseiCount = 0;
                    paramTaniCode = grigInf.ShiageInf.TANI_CD;
                    paramGoseiFlg = grigInf.ShiageInf.GOSEI_FLG;
                    if (!string.IsNullOrWhiteSpace(preGridInf.Value.ShiageCode))
                    {
                        // The previous non-blank row here is a GOSEI code row without KETSUGO_FLG
                        // that is directly followed by another code row, so it has no children.
                        // For example, with code rows at records 3 and 4 and record 3 flagged
                        // GOSEI, WE010_047 is reported for record 3.
                        if (preGridInf.Value.ShiageInf.GOSEI_FLG == true && preGridInf.Value.ShiageInf.KETSUGO_FLG != true)
                        {
                            error.Add(string.Format(Message.WE010_047, preGridInf.Key) + "\n");
                        }
                    }
                }
                // This is updated for every non-blank row, code or child, after the check above
                // has used the old value.
                preGridInf = new KeyValuePair<int, VmShiageListInf>(i + 1, grigInf);
                if (string.IsNullOrWhiteSpace(grigInf.ShiageCode) && !IsBlankShiageListGridInf(grigInf, FnShiageListConstant.CHK_BLANK.SHARD_FLG_BLANK))
                {
                    goseiCount += 1;
                }

                if (paramCostBim)
                {
                    string cbTaniName = string.Empty;
                    // The CB_TANI value is matched against TANI_CD in CBTaniList and its UPDATE_CD
                    // is taken. If nothing matches, FirstOrDefault leaves TANI_CD null.
                    if (string.IsNullOrWhiteSpace(grigInf.ShiageInf.TANI_CD) && grigInf.ShiageInf.CB_TANI != null)
                    {
                        cbTaniName = this.vmShiageList.CBTaniList
                       .Where(x => x.TANI_CD == grigInf.ShiageInf.CB_TANI.ToString())
                       .Select(x => x.UPDATE_CD).FirstOrDefault();
                        grigInf.ShiageInf.TANI_CD = cbTaniName;
                    }
                    // A child unit equal to the head's unit is cleared. For example, a head with
                    // "01" and a child with "01" leaves the child with null, so under a GOSEI head
                    // that first child then hits WE010_020.
                    if (goseiCount != 0 && paramTaniCode == grigInf.ShiageInf.TANI_CD)
                    {
                        grigInf.ShiageInf.TANI_CD = null;
                    }
                }

                if (paramCallKbn == FnCommonConstant.CALL_KBN.JIDORENDO_BIM ||
                    paramCallKbn == FnCommonConstant.CALL_KBN.ZAIKOSETTEI_BIM)
                {
                    // Rows that are blank by the SHARD_FLG criterion skip the KAMOKU/SHUKEI pair
                    // check.
                    if (!IsBlankShiageListGridInf(grigInf, FnShiageListConstant.CHK_BLANK.SHARD_FLG_BLANK)
                        && !existsKamokuShukeiCd(grigInf.ShiageInf.KAMOKU_CD_KBN, grigInf.ShiageInf.SHUKEI_CD_KBN))
                    {
                        error.Add(string.Format(Message.WE010_044, i + 1) + "\n");
                    }
                    else
                    {
                        if (string.IsNullOrWhiteSpace(grigInf.ShiageCode))
                        {
                            if (grigInf.ShiageInf.SHIRYO_UMU_FLG == true)
                            {
                                // The count covers the whole data source, not just this group.
                                // Once two or more rows anywhere are flagged, each flagged
                                // code-less row reports WE010_046.
                                if (shiageInfList.Where(x => x.ShiageInf.SHIRYO_UMU_FLG == true).Count() > 1)
                                {
                                    error.Add(string.Format(Message.WE010_046, i + 1) + "\n");
                                }
                            }
                        }
                    }
                }

                // This combination is reported, and continue skips the unit and coefficient checks
                // for the row. The child count and preGridInf have already been updated for it.
                if (grigInf.ShiageInf.GOSEI_FLG == false && grigInf.ShiageInf.KETSUGO_FLG == true)
                {
                    if (paramCallKbn == FnCommonConstant.CALL_KBN.JIDORENDO_BIM ||
                           paramCallKbn == FnCommonConstant.CALL_KBN.ZAIKOSETTEI_BIM)
                    {
                        warningError.Add(string.Format(Message.WE010_012, i + 1) + "\n");
                    }
                    else
                    {
                        error.Add(string.Format(Message.WE010_012, i + 1) + "\n");
                    }
                    continue;
                }

                if (!string.IsNullOrWhiteSpace(grigInf.ShiageCode))
                {
                    // The first three branches apply only to GOSEI head rows. A GOSEI head with a
                    // zero coefficient, or with a unit and a null coefficient, passes every
                    // branch. The later branches are therefore reached only by non-GOSEI heads.
                    if (grigInf.ShiageInf.GOSEI_FLG == true && string.IsNullOrWhiteSpace(grigInf.ShiageInf.TANI_CD) && grigInf.ShiageInf.HENKAN_KEISU == null)
                    {
                        error.Add(string.Format(Message.WE010_017, i + 1) + "\n");
                    }
                    else if (grigInf.ShiageInf.GOSEI_FLG == true && string.IsNullOrWhiteSpace(grigInf.ShiageInf.TANI_CD) && grigInf.ShiageInf.HENKAN_KEISU != null
                                && grigInf.ShiageInf.HENKAN_KEISU != 0)
                    {
                        error.Add(string.Format(Message.WE010_018, i + 1) + "\n");
                    }
                    else if (grigInf.ShiageInf.GOSEI_FLG == true && !string.IsNullOrWhiteSpace(grigInf.ShiageInf.TANI_CD) && grigInf.ShiageInf.HENKAN_KEISU != null
                                && grigInf.ShiageInf.HENKAN_KEISU != 0)
                    {
                        error.Add(string.Format(Message.WE010_019, i + 1) + "\n");
                    }
                    else if (string.IsNullOrWhiteSpace(grigInf.ShiageInf.TANI_CD) && grigInf.ShiageInf.HENKAN_KEISU == null)
                    {
                        // Under paramCostBim a missing unit is filled from CB_TANI, or defaults to
                        // "01", instead of raising WE010_014.
                        if (paramCostBim)
                        {
                            string cbTaniName = string.Empty;
                            if (grigInf.ShiageInf.CB_TANI != null)
                            {
                                cbTaniName = this.vmShiageList.CBTaniList
                               .Where(x => x.TANI_CD == grigInf.ShiageInf.CB_TANI.ToString())
                               .Select(x => x.UPDATE_CD).FirstOrDefault();
                                grigInf.ShiageInf.TANI_CD = cbTaniName;
                            }
                            else
                            {
                                grigInf.ShiageInf.TANI_CD = "01";
                            }
                        }
                        else
                        {
                            error.Add(string.Format(Message.WE010_014, i + 1) + "\n");
                        }
                    }
                    else if (!string.IsNullOrWhiteSpace(grigInf.ShiageInf.TANI_CD) && grigInf.ShiageInf.HENKAN_KEISU != null && grigInf.ShiageInf.HENKAN_KEISU != 0)
                    {
                        // A non-GOSEI head may not have both a unit and a nonzero coefficient.
                        // Under paramCostBim the coefficient is dropped instead of reporting
                        // WE010_015.
                        if (paramCostBim)
                        {
                            grigInf.ShiageInf.HENKAN_KEISU = null;
                        }
                        else
                        {
                            error.Add(string.Format(Message.WE010_015, i + 1) + "\n");
                        }
                    }
                    else if (string.IsNullOrWhiteSpace(grigInf.ShiageInf.TANI_CD) && grigInf.ShiageInf.HENKAN_KEISU != null && grigInf.ShiageInf.HENKAN_KEISU != 0)
                    {
                        // Same rule when the unit is blank: paramCostBim drops the coefficient
                        // instead of reporting WE010_016.
                        if (paramCostBim)
                        {
                            grigInf.ShiageInf.HENKAN_KEISU = null;
                        }
                        else
                        {
                            error.Add(string.Format(Message.WE010_016, i + 1) + "\n");
                        }

                    }
                }
                else
                {
                    // Child rows under a GOSEI head: the first non-blank child must carry a unit.
                    if (paramGoseiFlg == true)
                    {
                        if (goseiCount == 1 && string.IsNullOrWhiteSpace(grigInf.ShiageInf.TANI_CD) && !IsBlankShiageListGridInf(grigInf, FnShiageListConstant.CHK_BLANK.SHARD_FLG_BLANK))
                        {
                            error.Add(string.Format(Message.WE010_020, i + 1) + "\n");
                        }
                        else
                        {
                            // The first child needs a coefficient only when its unit differs from
                            // the head's unit. From the second child on, any unit needs a
                            // coefficient.
                            if (!string.IsNullOrWhiteSpace(grigInf.ShiageInf.TANI_CD) && goseiCount == 1 && grigInf.ShiageInf.TANI_CD != paramTaniCode && grigInf.ShiageInf.HENKAN_KEISU == null)
                            {
                                error.Add(string.Format(Message.WE010_021, i + 1) + "\n");
                            }
                            else if (goseiCount >= 2 && !string.IsNullOrWhiteSpace(grigInf.ShiageInf.TANI_CD) && grigInf.ShiageInf.HENKAN_KEISU == null)
                            {
                                error.Add(string.Format(Message.WE010_022, i + 1) + "\n");
                            }
                        }
                    }
                    else if (!string.IsNullOrWhiteSpace(grigInf.ShiageInf.TANI_CD))
                    {
                        // Under a non-GOSEI head, or before any code row, a child unit needs a
                        // nonzero coefficient. paramCostBim defaults it to 1 instead.
                        if (grigInf.ShiageInf.HENKAN_KEISU == null || grigInf.ShiageInf.HENKAN_KEISU == 0)
                        {
                            if (paramCostBim)
                            {
                                grigInf.ShiageInf.HENKAN_KEISU = 1;
                            }
                            else
                            {
                                error.Add(string.Format(Message.WE010_013, i + 1) + "\n");
                            }
                        }
                    }
                }

            }

            // Repeats the WE010_047 check for the last non-blank row, because no following code
            // row triggers it inside the loop.
            if (preGridInf.Value != null && !string.IsNullOrEmpty(preGridInf.Value.ShiageCode))
            {
                if (preGridInf.Value.ShiageInf.GOSEI_FLG == true && preGridInf.Value.ShiageInf.KETSUGO_FLG != true)
                {
                    error.Add(string.Format(Message.WE010_047, preGridInf.Key) + "\n");
                }
            }

            //積算時は警告
            if (paramCallKbn == FnCommonConstant.CALL_KBN.JIDORENDO_BIM ||
                    paramCallKbn == FnCommonConstant.CALL_KBN.ZAIKOSETTEI_BIM)
            {
                if (error.Count() > 0)
                {
                    // Only the first 20 messages are shown, and the method returns false however
                    // many there are.
                    MessageBox.Show(string.Format(string.Join("", error.Take(20).ToArray())), msgTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
                    return false;
                }
                else
                {
                    // With no errors, the WE010_012 warnings collected for these call kinds go to
                    // the confirmation below. In other call kinds warningError stays empty and the
                    // error list is used as is.
                    error = warningError;
                }
            }

            if (error.Count() > 0)
            {
                System.Windows.MessageBoxResult result = MessageBox.Show(string.Format(
                        Message.IE010_036, string.Join("", error.Take(20).ToArray())), msgTitle, MessageBoxButton.YesNo, MessageBoxImage.Information);
                // Answering Yes falls through to true even though messages were listed.
                if (MessageBoxResult.No == result)
                {
                    return false;
                }
            }
            return true;
        }
        #endregion
    }
}
