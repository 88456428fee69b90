/*
 * Recalculates the finish quantities for the first room in the view model from its current finish
 * rows, and sends only the changed summary rows to the UpdateBuibetsuData service. It reads shared
 * window state: HeyaInf, uTateList, uYokoList, shiageLandaniaInf, equalD1YokoList and
 * naigaiShiageKbn. Rows from the uTateList and uYokoList fields are edited in place and collected
 * into local lists with the same names. Each collected row is tagged U (update) or I (insert)
 * before it is sent. The Boolean result tells the caller whether the service reported OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// M010_004_InputZogenShiki.xaml の相互作用ロジック
    /// </summary>
    public partial class M010_004_InputZogenShiki : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        /// <summary>
        /// Members have explicit values, and none is numbered 1 to 3, so only 0 and 4 through 10
        /// convert to a named member.
        /// </summary>
        private enum GAIBU_KEIJO
        {
            /// <summary>ＮＯＮＥ</summary>
            NONE = 0,
            /// <summary>リブ屋根</summary>
            RIKU_YANE = 4,
            /// <summary>リブ屋根変形（重ね形）</summary>
            RIKU_YANE_HENKEI = 5,
            /// <summary>小梁屋根</summary>
            KOBAI_YANE = 6,
            /// <summary>外壁</summary>
            GAIHEKI = 7,
            /// <summary>屋根四角・横目</summary>
            YANE_YOSENUME = 8,
            /// <summary>屋根四角・片流れ</summary>
            YANE_KATANAGARE = 9,
            /// <summary>屋根四角・曲面</summary>
            YANE_KYOKUMEN = 10
        }

        /// <summary>
        /// HeyaInf must hold at least one row, because heya is used without a null check. Returns
        /// false after showing a warning when the service status is not OK.
        /// </summary>
        private async Task<bool> ImportManualKosuAsync()
        {
            // These locals hide the fields of the same name, and they gather only the rows whose
            // quantity changed.
            var uTateList = new List<UdtBuiShukeiTateInf>();
            var uYokoList = new List<UdtBuiShukeiYokoInf>();
            var heya = this.vmInputZogenShiki.HeyaInf.FirstOrDefault();
            var brimenixKoseiNo = getBrimenixKoseiNo(heya.BRIMENIX_CD_S);
            var brimenixKoseiNoE = getBrimenixKoseiNo(heya.BRIMENIX_CD_E);
            // Gives the number of rooms from the start composition number to the end one. For
            // example, start 3 and end 5 give 3; with no end the count is 1, and with no start the
            // whole expression falls back to 1.
            int heyaCount = (brimenixKoseiNoE ?? brimenixKoseiNo) - brimenixKoseiNo + 1 ?? 1;

            // Keeps existing detail rows for the room's start code and horizontal axis, leaving
            // out rows whose MINUS_KBN is 1.
            var UdtBuiShukeiTateList = this.uTateList.Where(x => x.BRIMENIX_CD == heya.BRIMENIX_CD_S && x.YOKOJIKU_NO == heya.YOKOJIKU_NO && x.MINUS_KBN != 1).ToList();
            var UdtBuiShukeiYokoList = this.uYokoList.Where(x => x.EDA_NO == 1).ToList();
            var uTateListTmp = new List<UdtBuiShukeiTateInf>();
            var uYokoListTmp = new List<UdtBuiShukeiYokoInf>();
            var validData = this.createValidData();
            // Adds every shiageLandaniaInf row whose division, room and detail-number key is not
            // already in validData.
            foreach (var item in this.shiageLandaniaInf)
            {
                if (!validData.Where(x => x.BUI_CD_KBN == item.BUI_CD_KBN && x.SHIAGE_HEYA_NO == item.SHIAGE_HEYA_NO && x.SHIAGE_MEISAI_NO == item.SHIAGE_MEISAI_NO).Any())
                {
                    validData = validData.Union(shiageLandaniaInf.Where(x => x.BUI_CD_KBN == item.BUI_CD_KBN && x.SHIAGE_HEYA_NO == item.SHIAGE_HEYA_NO && x.SHIAGE_MEISAI_NO == item.SHIAGE_MEISAI_NO).ToList()).ToList();
                }
            }
            // Codes are trimmed and left-padded with zeros so stored forms compare equal; " 123"
            // becomes "0000000123".
            foreach (var item in validData.Select(x => new { x.BUI_CD_KBN, SHIAGE_CD = (x.SHIAGE_CD ?? "").Trim().PadLeft(10, '0') }).Distinct())
            {
                var before_After = UdtBuiShukeiTateList.Where(x => x.BUI_CD_KBN == item.BUI_CD_KBN && x.SHIAGE_CD == item.SHIAGE_CD).Select(x => x.SU).FirstOrDefault();
                // The new quantity is the sum of the matching finish totals, multiplied by the
                // room's KASHO, which counts as 1 when null.
                decimal? afterSu = validData.Where(x => x.BUI_CD_KBN == item.BUI_CD_KBN && (x.SHIAGE_CD ?? "").Trim().PadLeft(10, '0') == item.SHIAGE_CD).Sum(x => x.BUI_SHIAGE_KEI) * (heya.KASHO ?? 1);
                // Only pairs whose new quantity differs from the stored detail quantity are
                // written back.
                if (before_After != afterSu)
                {
                    uYokoListTmp = UdtBuiShukeiYokoList.Where(x => x.BUI_CD_KBN == item.BUI_CD_KBN && x.SHIAGE_CD == item.SHIAGE_CD).ToList();
                    // Reads the unfiltered field list for other rooms with the same pair, so their
                    // quantities are kept in the grand total.
                    uTateListTmp = this.uTateList.Where(x => x.SHIAGE_HEYA_NO != heya.SHIAGE_HEYA_NO && x.BUI_CD_KBN == item.BUI_CD_KBN && x.SHIAGE_CD == item.SHIAGE_CD).ToList();
                    var equalHeyaSum = uTateListTmp.Select(x => x.SU).Sum();

                    if (afterSu != null || equalHeyaSum != null)
                    {
                        var uYokoListTmpFirst = uYokoListTmp.FirstOrDefault();
                        if (uYokoListTmpFirst != null)
                        {
                            // For example, afterSu 10, heyaCount 3 and other rooms summing to 5
                            // give a GOKEI_SU of 35. Only the first matching summary row is
                            // updated.
                            uYokoListTmpFirst.GOKEI_SU = (afterSu ?? 0) * heyaCount + (equalHeyaSum ?? 0);
                            uYokoListTmpFirst.UPDATE_CD = "U";
                        }
                    }

                    //明細テーブルにデータがあれば
                    uTateListTmp = UdtBuiShukeiTateList.Where(x => x.BUI_CD_KBN == item.BUI_CD_KBN && x.SHIAGE_CD == item.SHIAGE_CD).ToList();
                    // With no detail row for this pair, a new row is made for each entry of
                    // equalD1YokoList, all of them carrying the same afterSu.
                    if (!uTateListTmp.Any())
                    {
                        uTateListTmp = this.equalD1YokoList.Select(x => new UdtBuiShukeiTateInf()
                        {
                            TYPE_BETSU_FLG = this.naigaiShiageKbn.TYPE_BETSU_FLG,
                            NAIGAI_KBN = this.naigaiShiageKbn.NAIGAI_KBN,
                            SHIAGE_KBN = this.naigaiShiageKbn.SHIAGE_KBN,
                            BRIMENIX_CD = x.BRIMENIX_CD,
                            HEYA_NO = heya.HEYA_NO,
                            BUI_CD_KBN = x.HeyaInf.BUI_CD_KBN,
                            SHIAGE_CD = x.HeyaInf.SHIAGE_CD,
                            SHIAGE_CD_MOJIJUN = x.HeyaInf.SHIAGE_CD_MOJIJUN,
                            OUTPUT_JUN = x.HeyaInf.OUTPUT_JUN,
                            HEYA_NM_CD_KBN = x.HeyaInf.HEYA_NM_CD_KBN,
                            KASHO = x.KASHO,
                            YOKOJIKU_NO = x.HeyaInf.YOKOJIKU_NO,
                            SHIAGE_HEYA_NO = x.HeyaInf.SHIAGE_HEYA_NO,
                            SHIAGE_MEISAI_NO = x.HeyaInf.SHIAGE_MEISAI_NO,
                            HEYA_NM = x.HeyaInf.HEYA_NM,
                            MINUS_KBN = x.HeyaInf.MINUS_KBN,
                            BRIMENIX_KOSEI_NO = x.HeyaInf.BRIMENIX_KOSEI_NO,
                            BEFORE_HENKO_HEYA_NO = x.HeyaInf.HEYA_NO,
                            BEFORE_HENKO_KASHO = x.HeyaInf.KASHO,
                            SU = afterSu,
                            UPDATE_CD = "I"
                        }).ToList();
                    }
                    else
                    {
                        // When rows exist, only the first one gets the new quantity.
                        uTateListTmp[0].SU = afterSu;
                        uTateListTmp[0].UPDATE_CD = "U";
                    }
                    // Union merges this pair's rows into the result without adding a row already
                    // collected.
                    uTateList = uTateList.Union(uTateListTmp).ToList();
                    uYokoList = uYokoList.Union(uYokoListTmp).ToList();
                }
            }

            // The service receives the current connection, the selected property name and only the
            // changed rows.
            var wsData = new WsBuibetsuTateYokoData
            {
                DBConnection = SOLREMEX.DataObject.DObject.DObjClientUserInfo.Instance.DBConnection,
                BukenName = SOLREMEX.DataObject.DObject.DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
                YokoList = uYokoList.AsEnumerable(),
                TateList = uTateList.AsEnumerable()
            };

            var client = BRATEFEN.Utility.KHttpClient.Instance;

            var response = await client.SendAbsoluteRequestAsync<WsBuibetsuTateYokoData>(@"M010_BuibetsuShukei.svc/UpdateBuibetsuData", wsData);
            var status = BRATEFEN.Utility.ServiceUtility.GetStatus(response);
            // Any status other than OK, after conversion to the enum, counts as a failure.
            if (PRINELIX.Utility.EnumExtensions.ToEnum<SOLREMEX.Constant.ServiceStatusConstant.M010_UPDATE_BUIBETSU_DATA>(status) != SOLREMEX.Constant.ServiceStatusConstant.M010_UPDATE_BUIBETSU_DATA.OK)
            {
                System.Windows.MessageBox.Show(K_FN_CLIENT.Resource.Message.EZ999_004, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }

            return true;
        }
    }
}
