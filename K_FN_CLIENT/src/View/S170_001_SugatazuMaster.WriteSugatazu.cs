/*
 * Saves one sugatazu master record by collecting the edited body row, its spec rows, the
 * surrounding rows and their spec rows into four lists. Each row is tagged "I" (insert), "U"
 * (update) or "D" (delete) by comparing it against the previously loaded rows. The lists are
 * posted to the WriteSugatazuMasterInf web service. On success, the method reloads the data
 * through readSugatazu and then rebuilds the merged display through createMerge.
 */
#region Namespace

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Threading;
using System.Windows.Forms.Integration;
using ZENRARIA.Utility;

using IG_CLIENT_CUSTOM;
using BRATEFEN.Utility;
using SOLREMEX.Utility;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using K_FN_CLIENT_USER;

using SOLREMEX.DataObject;
using Infragistics.Windows.Editors;
using Infragistics.Controls.Editors;
using Infragistics;

#endregion

namespace K_FN_CLIENT.View
{
    public partial class S170_001_SugatazuMaster : KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// 姿図マスタ情報を保存
        /// </summary>
        /// <returns>True：保存成功 False：保存失敗</returns>
        private async Task<bool> writeSugatazuMasterInf()
        {
            // Disables the window while the lists are built and the request runs; it is re-enabled
            // just before returning.
            this.IsEnabled = false;

            #region 保存データの作成

            var sugatazu = new List<UdtMstSugatazuHontaiInf>();

            vmSugatazuSetting.SugatazuHontaiDisplayInf.HontaiInf.SHIAGE_NM_JODAN = this.inputShiageMeishoUpper.Text;
            vmSugatazuSetting.SugatazuHontaiDisplayInf.HontaiInf.SHIAGE_NM_GEDAN = this.inputShiageMeishoLower.Text;
            vmSugatazuSetting.SugatazuHontaiDisplayInf.HontaiInf.MEMO = this.inputMemo.Text;
            vmSugatazuSetting.SugatazuHontaiDisplayInf.HontaiInf.MEN_SHIJI = this.selectSide.Text;

            // An empty coefficient box leaves the previous TATEGU_TOSO_KEISU unchanged, and
            // Decimal.Parse throws a FormatException on non-numeric text.
            if (inputKeisu.Text.Length > 0)
            {
                vmSugatazuSetting.SugatazuHontaiDisplayInf.HontaiInf.TATEGU_TOSO_KEISU = Decimal.Parse(inputKeisu.Text);
            }

            var elemSugatazu = vmSugatazuSetting.SugatazuHontaiDisplayInf.HontaiInf;
            // A null UPDATE_CD counts as "U". It is cleared on the view-model row before the deep
            // copy and restored only on the copy, so the row sent to the service carries the state
            // and the view-model row is left with null.
            var beforeState = elemSugatazu.UPDATE_CD ?? "U";

            elemSugatazu.UPDATE_CD = null;
            elemSugatazu = CommonUtility.DeepCopy<UdtMstSugatazuHontaiInf>(elemSugatazu);
            elemSugatazu.UPDATE_CD = beforeState;

            sugatazu.Add(elemSugatazu);

            // Keeps only spec rows with a non-blank upper or lower name. If none remain, the first
            // row (even if blank) or a new empty row is sent, so the list never goes out empty.
            var sugatazuKikaku = vmSugatazuSetting.SugatazuHontaiDisplayInf.KikakuInf
                .Where(x => !String.IsNullOrWhiteSpace(x.KIKAKU_NM_JODAN) || !String.IsNullOrWhiteSpace(x.KIKAKU_NM_GEDAN)).ToList();
            if (sugatazuKikaku.Count == 0)
            {
                if (vmSugatazuSetting.SugatazuHontaiDisplayInf.KikakuInf.Any())
                {
                    sugatazuKikaku.Add(vmSugatazuSetting.SugatazuHontaiDisplayInf.KikakuInf.ElementAt(0));
                }
                else
                {
                    sugatazuKikaku.Add(new UdtMstSugatazuHontaiKikakuInf()
                    {
                        KIKAKU_NM_JODAN = string.Empty,
                        KIKAKU_NM_GEDAN = string.Empty
                    });
                }
            }

            var narabiJun = 1;

            // A row whose NARABI_JUN matches no row in KikakuCopy is an insert and takes the
            // body's SUGATAZU_NO. Matching uses the old order before renumbering, and the rows are
            // then renumbered 1, 2, 3 in list order.
            foreach (UdtMstSugatazuHontaiKikakuInf item in sugatazuKikaku)
            {
                if (!vmSugatazuSetting.SugatazuHontaiDisplayInf.KikakuCopy.Any(x => x.NARABI_JUN == item.NARABI_JUN))
                {
                    // 挿入
                    item.UPDATE_CD = "I";
                    item.SUGATAZU_NO = elemSugatazu.SUGATAZU_NO;

                }
                else
                {
                    // 更新
                    item.UPDATE_CD = "U";

                }

                item.NARABI_JUN = narabiJun;
                narabiJun++;
            }

            // 削除
            foreach (var item in vmSugatazuSetting.SugatazuHontaiDisplayInf.KikakuCopy)
            {
                // Compares against the renumbered orders. For example, if KikakuCopy held orders
                // 1, 2, 3 and two rows were kept (now 1 and 2), the copy row with order 3 is
                // marked "D" and appended.
                if (!sugatazuKikaku.Any(x => x.NARABI_JUN == item.NARABI_JUN))
                {
                    item.UPDATE_CD = "D";
                    sugatazuKikaku.Add(item);
                }
            }

            // Surrounding rows whose SIZE_SHUBETSU is "0" are neither saved nor used as the delete
            // baseline.
            var mawariMerge = vmSugatazuSetting.SugatazuMawariDisplayInf.Where(x => x.MawariInf.SIZE_SHUBETSU != "0").ToList();

            var sugatazuMawari = new List<UdtMstSugatazuMawariInf>();
            var sugatazuMawariKikaku = new List<UdtMstSugatazuMawariKikakuInf>();

            // These filtered lists for the current SUGATAZU_NO are the baseline that decides
            // insert, update and delete for surrounding rows and their specs.
            var sugatazuMawariUI = sugatazuMawariInf.Where(x => x.SIZE_SHUBETSU != "0" && x.SUGATAZU_NO == elemSugatazu.SUGATAZU_NO).ToList();
            var sugatazuMawariKikakuUI = sugatazuMawariKikakuInf.Where(x => x.SIZE_SHUBETSU != "0" && x.SUGATAZU_NO == elemSugatazu.SUGATAZU_NO).ToList();

            UdtMstSugatazuMawariInf beforeElem = null;
            narabiJun = 1;

            var mawariSubNarabiJun = 1;

            foreach (var item in mawariMerge)
            {
                var elemMawari = item.MawariInf;
                var elemKikaku = item.KikakuInf;

                // Each merged entry carries one spec row. A new surrounding row starts at the
                // first entry or whenever isMawariMergeHasValue(item, false) is true; otherwise
                // the entry's spec attaches to the last started surrounding row.
                if (beforeElem == null || isMawariMergeHasValue(item, false))
                {
                    if (elemMawari.KAMOKU_CD_KBN == null)
                    {
                        // A missing KAMOKU_CD_KBN is taken from the BunruiInf row whose
                        // HANYO_MEISHO_KBN equals ZAIRYO_KBN, or the type's default value if none
                        // matches.
                        elemMawari.KAMOKU_CD_KBN = vmSugatazuSetting.BunruiInf.Where(x => x.HANYO_MEISHO_KBN == elemMawari.ZAIRYO_KBN)
                                                                              .Select(x => x.KamokuCodeKbn).DefaultIfEmpty().First();
                    }

                    // A new surrounding row has no real number yet, so it gets the next temporary
                    // number from kariSugatazuMawariNo, which its spec rows use to link to it.
                    if (!sugatazuMawariUI.Any(x => x.SUGATAZU_MAWARI_NO == elemMawari.SUGATAZU_MAWARI_NO))
                    {
                        // 挿入
                        elemMawari.UPDATE_CD = "I";
                        elemMawari.SUGATAZU_NO = elemSugatazu.SUGATAZU_NO;
                        elemMawari.SUGATAZU_MAWARI_NO = null;

                        elemMawari.KARI_SUGATAZU_MAWARI_NO = kariSugatazuMawariNo;
                        kariSugatazuMawariNo++;
                    }
                    else
                    {
                        // 更新
                        elemMawari.UPDATE_CD = "U";

                    }

                    elemMawari.NARABI_JUN = narabiJun;
                    narabiJun++;

                    sugatazuMawari.Add(elemMawari);

                    // Spec order restarts at 1 for each surrounding row, so a row with three specs
                    // gets 1, 2, 3.
                    mawariSubNarabiJun = 1;

                    beforeElem = elemMawari;
                }

                // Specs of an inserted surrounding row are deep-copied and linked by the temporary
                // number. Otherwise they link by the real number and are classified by the pair
                // (SUGATAZU_MAWARI_NO, current NARABI_JUN) before being renumbered below.
                if (beforeElem.UPDATE_CD == "I")
                {
                    elemKikaku = CommonUtility.DeepCopy<UdtMstSugatazuMawariKikakuInf>(elemKikaku);
                    elemKikaku.UPDATE_CD = "I";
                    elemKikaku.SUGATAZU_NO = elemSugatazu.SUGATAZU_NO;
                    elemKikaku.SUGATAZU_MAWARI_NO = null;
                    elemKikaku.KARI_SUGATAZU_MAWARI_NO = beforeElem.KARI_SUGATAZU_MAWARI_NO;
                }
                else
                {
                    elemKikaku.SUGATAZU_MAWARI_NO = beforeElem.SUGATAZU_MAWARI_NO;
                    elemKikaku.KARI_SUGATAZU_MAWARI_NO = null;
                    if (!sugatazuMawariKikakuUI.Any(x => x.SUGATAZU_MAWARI_NO == elemKikaku.SUGATAZU_MAWARI_NO && x.NARABI_JUN == elemKikaku.NARABI_JUN))
                    {
                        // 挿入
                        elemKikaku.UPDATE_CD = "I";
                        elemKikaku.SUGATAZU_NO = elemSugatazu.SUGATAZU_NO;
                    }
                    else
                    {
                        // 更新
                        elemKikaku.UPDATE_CD = "U";

                    }
                }

                elemKikaku.NARABI_JUN = mawariSubNarabiJun;
                mawariSubNarabiJun++;

                sugatazuMawariKikaku.Add(elemKikaku);
            }

            // 削除
            foreach (var item in sugatazuMawariUI)
            {
                // Baseline surrounding rows whose number is absent from the sent list are appended
                // as "D". Inserted rows carry a null number and so match none of them.
                if (!sugatazuMawari.Any(x => x.SUGATAZU_MAWARI_NO == item.SUGATAZU_MAWARI_NO))
                {
                    item.UPDATE_CD = "D";
                    sugatazuMawari.Add(item);
                }
            }

            foreach (var item in sugatazuMawariKikakuUI)
            {
                // The same delete rule applies to spec rows, keyed on the number and order pair.
                if (!sugatazuMawariKikaku.Any(x => x.SUGATAZU_MAWARI_NO == item.SUGATAZU_MAWARI_NO && x.NARABI_JUN == item.NARABI_JUN))
                {
                    item.UPDATE_CD = "D";
                    sugatazuMawariKikaku.Add(item);
                }
            }

            #endregion

            var wsin = new WsSugatazuMasterInf
                    {
                        SugatazuHontaiInf = sugatazu,
                        SugatazuMawariInf = sugatazuMawari,
                        SugatazuHontaiKikakuInf = sugatazuKikaku,
                        SugatazuMawariKikakuInf = sugatazuMawariKikaku,
                        DBConnection = clientUserInfo.DBConnection
                    };

            var webService = KHttpClient.Instance;
            HttpResponseMessage response = await webService.SendAbsoluteRequestAsync("S170_SugatazuMasterMaintenance.svc/WriteSugatazuMasterInf"
                                                                              , wsin);
            // The service reply is read as a bool indicating whether the write succeeded.
            var flag = ServiceUtility.GetResponseObject<bool>(response);

            if (flag)
            {
                // The reload runs only after a successful write, and the merged view is rebuilt
                // only if the reload also returns true. A false from either step becomes the
                // method's result.
                flag = await this.readSugatazu();
            }

            if (flag)
            {
                this.createMerge();
            }

            this.IsEnabled = true;

            return flag;
        }

    }
}
