/*
 * Builds blank rows for the E010_001_ShiageList grid, applies a chosen colour to the selected
 * rows, and validates the grid before it is used. addBlankline fills a new row with default values
 * and keeps deep copies of them as the row's saved state; it calls addSaimokuBlankline only when a
 * building name is set. Both check methods run their checks in a fixed order and stop at the first
 * one that fails. Each failing path only sets strErrMsg and returns false, and the shared finally
 * block then shows that message as a warning.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using IG_CLIENT_CUSTOM;
using Infragistics.Windows.DataPresenter.Events;
using K_FN_CLIENT.Resource;
using SOLRADOR;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using ZENRARIA.Constant;
using ZENRARIA.Utility;
namespace K_FN_CLIENT.View
{
    public partial class E010_001_ShiageList : KXamRibbonWindow, IReceivableFromParent
    {
        private VmShiageListInf addBlankline()
        {
            VmShiageListInf newRecord = new VmShiageListInf();
            // The new row starts with UPDATE_CD "Z", SAIMOKU_LANDANIA_KBN 1 and every flag false,
            // and its KikakuInf starts with UPDATE_CD "Z" as well.
            UdtShiageListInf shiageInf = new UdtShiageListInf()
            {
                UPDATE_CD = "Z",
                SAIMOKU_LANDANIA_KBN = 1,
                SHIRYO_UMU_FLG = false,
                GOSEI_FLG = false,
                KETSUGO_FLG = false,
                GOSEI_SHUKEI_FLG = false
            };
            UdtShiageListKikakuInf kikakuInf = new UdtShiageListKikakuInf()
            {
                UPDATE_CD = "Z"
            };
            IList<UdtShiageListSaimokuInf> saimokuInf;
            newRecord.ShiageInf = shiageInf;
            newRecord.KikakuInf = kikakuInf;

            //新規明細行保存用
            newRecord.SaveShiageInf = CommonUtility.DeepCopy(shiageInf);
            // ShiageInf and SaveShiageInf are separate deep copies, so later edits to the row do
            // not change the stored starting values.
            newRecord.SaveKikakuInf = CommonUtility.DeepCopy(kikakuInf);

            // When BukenName is null or empty, no saimoku rows are built, and SaimokuInf and
            // SaveSaimokuInf are not assigned here.
            if (!string.IsNullOrEmpty(this.QueryBukenBase.BukenName))
            {
                //建物情報がセットされている場合
                saimokuInf = this.addSaimokuBlankline();
                newRecord.SaimokuInf = saimokuInf;
                // The saved list is a deep copy of the live list, so the two do not share
                // elements.
                newRecord.SaveSaimokuInf = CommonUtility.DeepCopy(saimokuInf);
            }

            return newRecord;
        }

        private IList<UdtShiageListSaimokuInf> addSaimokuBlankline()
        {
            // One blank entry is made for each pair of SaimokuNaigaiKbn and ShiageKbnSeteiInf
            // items. For example, 2 × 3 gives 6 entries, and if either list is empty the result is
            // an empty list.
            var saimokuBlankCount = this.vmShiageList.SaimokuNaigaiKbn.Count() *
                                    this.vmShiageList.ShiageKbnSeteiInf.Count();

            IList<UdtShiageListSaimokuInf> tempSaimokuInf = new List<UdtShiageListSaimokuInf>();

            for (int i = 0; i < saimokuBlankCount; i++)
            {
                tempSaimokuInf.Add(new UdtShiageListSaimokuInf() { UPDATE_CD = "Z"});
            }
            return tempSaimokuInf;
        }

        /// <summary>
        /// 更新処理中フラグ
        /// </summary>
        private bool isProcessing { get; set; }

        /// <summary>
        /// 指定色ボタン選択時の処理
        /// 各行データペアレントの色変更
        /// 基本部分情報の色変更
        /// </summary>
        private bool onTagColorChanged(int? value)
        {
            // Only the rows returned as the grid's current selection are changed.
            var ribinf = this.shiageListGrid.CollectSelectionData<VmShiageListInf>();
            foreach (var inf in ribinf)
            {
                inf.ShiageInf.SHITEI_COLOR = value;
                // The KikakuInf colour is copied only when the ShiageShiageName blank check is
                // true and the ShiageHoshu blank check is false. In every other case only
                // ShiageInf gets the colour.
                if (IsBlankShiageListGridInf(inf,FnShiageListConstant.CHK_BLANK.ShiageShiageName)
               && !IsBlankShiageListGridInf(inf, FnShiageListConstant.CHK_BLANK.ShiageHoshu))
                {
                    inf.KikakuInf.SHIAGE_LIST_SHITEI_COLOR = value;
                }
            }
            // Always returns true, whatever was selected.
            return true;
        }
        /// <summary>
        /// チェック処理 ← for Validation
        /// </summary>
        /// <returns>true:チェックOK,false:チェックNG</returns>
        private bool gridErroeCheck()
        {
            string strErrMsg = string.Empty;

            try
            {
                //①単語コード重複
                var errCheck01 = this.vmShiageList.ShiageListGridInf
                                    .GroupBy(k => new { k.BuiCodeKbn, k.ShiageCode })
                                    .OrderByDescending(g => g.Count())
                                    .Where(g => !string.IsNullOrWhiteSpace(g.Key.ShiageCode))
                                    .Select(g => new { g.Key.BuiCodeKbn, g.Key.ShiageCode, count = g.Count() })
                                    .FirstOrDefault();
                // The groups are sorted by size, so the first non-blank group is the largest one.
                // A count above 1 means two or more rows share the same BuiCodeKbn and ShiageCode;
                // for example, two rows with kbn 1 and code "A01" give a count of 2 and fail.
                if (errCheck01 != null && errCheck01.count > 1)
                {
                    // str is null when BuiNmInf has no entry for this BuiCodeKbn.
                    string str = this.vmShiageList.BuiNmInf.Where(A => A.BUI_CD_KBN == errCheck01.BuiCodeKbn)
                                    .Select(A => A.BUI_NM).FirstOrDefault();
                    // {0, 3} and {0, 10} right-align the values, so kbn 1 appears as "  1" and the
                    // code is padded to ten characters.
                    strErrMsg = string.Format(Message.EE010_006, string.Format("{0, 3}", errCheck01.BuiCodeKbn) + " " + str, string.Format("{0, 10}", errCheck01.ShiageCode));
                    return false;
                }

                //②品番入力されてない行
                var errCheck02 = this.vmShiageList.ShiageListGridInf
                                    .Count(m => string.IsNullOrWhiteSpace(m.ShiageCode));
                // Any row whose ShiageCode is null, empty or whitespace fails this check. An empty
                // grid passes it, because its count is 0.
                if (errCheck02 > 0)
                {
                    strErrMsg = Message.EE010_007;
                    return false;
                }

                //③「ZZZZZZZZZZ」
                var errCheck03 = this.vmShiageList.ShiageListGridInf
                                     .Select((n, index) => new { index, n })
                                     .Where(A => A.n.ShiageCode == "ZZZZZZZZZZ")
                                     .FirstOrDefault();
                if (errCheck03 != null && errCheck03.n != null)
                {
                    // The index from Select is zero-based, so adding 1 reports the row as it is
                    // shown to the user; for example, the third row is reported as 3.
                    strErrMsg = string.Format(Message.EE010_008, (errCheck03.index + 1));
                    return false;
                }

                //④品番入力されている行の有無
                var shiagecode = this.vmShiageList.ShiageListGridInf.Where(A => !string.IsNullOrWhiteSpace(A.ShiageCode))
                                    .Count();
                // The check is reached with an empty grid, because check 2 passed with zero rows,
                // and an empty grid fails here.
                if (shiagecode == 0)
                {
                    strErrMsg = Message.EE010_009;
                    return false;
                }
                else
                {
                    //品番入力されている場合
                    var chkFlg = this.vmShiageList.ShiageListGridInf.Where(x => IsBlankShiageListGridInf(x, FnShiageListConstant.CHK_BLANK.ShiageCode) == false)
                                    .FirstOrDefault();
                    if (chkFlg != null && string.IsNullOrWhiteSpace(chkFlg.ShiageCode))
                    {
                        strErrMsg = Message.EE010_009;
                        return false;
                    }

                }

                //⑤科目がなく結合のみの行を判定
                var errCheck05 = this.vmShiageList.ShiageListGridInf
                                    .Select((n, index) => new { index, n })
                                    .Where(A => !string.IsNullOrWhiteSpace(A.n.ShiageCode)
                                             && !A.n.ShiageInf.KAMOKU_CD_KBN.HasValue
                                             && A.n.ShiageInf.KETSUGO_FLG == true)
                                    .FirstOrDefault();
                // This fails on the first row that has a code and KETSUGO_FLG set but no
                // KAMOKU_CD_KBN value.
                if (errCheck05 != null)
                {
                    strErrMsg = string.Format(Message.EE010_010, (errCheck05.index + 1));
                    return false;
                }

                //⑥品番がなく合成がある行を判定
                var errCheck06 = this.vmShiageList.ShiageListGridInf
                                    .Select((n, index) => new { index, n })
                                    .Where(A => string.IsNullOrWhiteSpace(A.n.ShiageCode)
                                             && A.n.ShiageInf.GOSEI_FLG == true)
                                    .FirstOrDefault();
                // This fails on the first row that has a blank code and GOSEI_FLG set.
                if (errCheck06 != null)
                {
                    strErrMsg = string.Format(Message.EE010_011, (errCheck06.index + 1));
                    return false;
                }

                return true;
            }
            finally
            {
                // The finally block runs on every return, so the warning appears before the caller
                // sees false. On success strErrMsg is still empty and nothing is shown.
                if (!string.IsNullOrEmpty(strErrMsg))
                {
                    MessageBox.Show(strErrMsg, this.msgTitle, 
                        MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
        }

        /// <summary>
        /// チェック処理 ←  for Strong check
        /// </summary>
        /// <returns>true:チェックOK,false:チェックNG</returns>
        private bool gridBuibetsuErroeCheck()
        {
            string strErrMsg = string.Empty;

            try
            {
                //建物別仕上げ集計表出力ためのダミーメッセージ
                if (!vmShiageList.intBuiCdKbn.HasValue
                    || string.IsNullOrWhiteSpace(this.vmShiageList.ShiageCode))
                {
                    // Both intBuiCdKbn and ShiageCode are values on vmShiageList itself, not on a
                    // grid row, and each must be set.
                    strErrMsg = Message.EE010_038;
                    return false;
                }

                //仕上げデータが存在しない場合
                var errCheck1 = this.vmShiageList.ShiageListGridInf
                                    .Where(A => IsBlankShiageListGridInf(A, FnShiageListConstant.CHK_BLANK.ShiageName) == false)
                                    .Count();
                
                // errCheck1 counts the rows for which the ShiageName blank check is false. It
                // drives both this zero check and the 40-row limit below.
                if (errCheck1 == 0)
                {
                    strErrMsg = Message.EE010_039;
                    return false;
                }

                //40行以内チェック(表の縦40行以内)
                if (errCheck1 > 40)
                {
                    // A count of 41 or more fails with WE010_037. This method still returns false
                    // here, even though the message is shown with the same warning box as the
                    // others.
                    strErrMsg = Message.WE010_037;
                    return false;
                }
                return true;
            }
            finally
            {
                // Like gridErroeCheck, this shows the message only on a failing path and shows
                // nothing on success.
                if (!string.IsNullOrEmpty(strErrMsg))
                {
                    MessageBox.Show(strErrMsg, this.msgTitle,
                        MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
        }        
    }
}
