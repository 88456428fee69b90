/*
 * Builds the formula text and area figures for a finishing-calculation printout and writes its
 * area-evidence sheet into an Excel workbook. setKeisanShiki and nakanukiKeisan append text to
 * instance fields held elsewhere in the class (wKeisanShiki, wKetsujoShiki, the wNakanuki strings,
 * nakanukiRet). Each area goes either into the included formula or into the list of areas not
 * deducted, according to the room's column-deduction rule. buibetsuSuryoShukei adds wSuryo times
 * henkanKeisu to one per-part total. outShotMensekiKonkyo checks for and copies a template sheet,
 * then writes the header, the images and the data, in that order, because the header sets
 * currentRow and the page counter.
 */
using System;
using System.Linq;
using System.Text;
using K_FN_CLIENT;
using ZENRARIA.Utility;
using JalvoRia.ExcelCreator;
using JalvoRia.ExcelCreator.Xlsx;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using K_FN_CAD_CLIENT;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 仕上計算書印刷クラスです
    /// </summary>
    public partial class P010_003_PrintShiageKeisansho
    {
        /// <summary>
        /// 仕上計算書で使う区分値
        /// </summary>
        private static class CommonConstants
        {
            /// <summary>形状区分(部屋形状の欠け)</summary>
            public enum KEIJO_KBN
            {
                /// <summary>長方(四角)</summary>
                KEIJO_KBN_NAGAHO = 1,
                /// <summary>横面(三角)</summary>
                KEIJO_KBN_YOKOMEN = 2,
            }

            /// <summary>柱欠除区分</summary>
            public enum HASHIRA_KETSUJO_KBN
            {
                /// <summary>寸法(0.5以下は控除しない)</summary>
                HASHIRA_KETSUJO_KBN_SUNPO = 1,
                /// <summary>面積(0.1以下は控除しない)</summary>
                HASHIRA_KETSUJO_KBN_MENSEKI = 2,
            }

            /// <summary>ページ番号の位置</summary>
            public enum PAGE_POSITION
            {
                /// <summary>上</summary>
                POSITION_POST = 1,
                /// <summary>下</summary>
                POSITION_UNDER = 2,
                /// <summary>上下</summary>
                POSITION_BOTH = 3,
            }
        }

        /// <summary>
        ///計算式をセットします
        /// </summary>
        /// <param name="heya">仕上計算部屋情報</param>
        /// <param name="keijo_kbn">形状区分</param>
        /// <param name="xLen">X寸法</param>
        /// <param name="yLen">Y寸法</param>
        private void setKeisanShiki(UdtShiageKeisanHeyaInf heya, int? keijo_kbn, decimal? xLen, decimal? yLen)
        {
            // Stays null when keijo_kbn is neither a rectangle nor a triangle, and then nothing is
            // appended.
            decimal? Menseki = null;

            // Set when the area is at or under the threshold for the room's deduction rule: 0.5
            // for SUNPO, 0.1 for MENSEKI.
            bool hasFukaFlg = false;

            if (keijo_kbn == (int)CommonConstants.KEIJO_KBN.KEIJO_KBN_NAGAHO)
            {

                // A null xLen or yLen gives a null product, and every <= comparison below is then
                // false, so the term is treated as included.
                Menseki = CommonUtility.EffectiveDigit(xLen * yLen, 2);

                // With an area of 0.48, SUNPO (<= 0.5) sends the term to the excluded list, while
                // MENSEKI (<= 0.1) keeps it in the formula. Any other HASHIRA_KETSUJO_KBN value
                // never excludes.
                if ((heya.HASHIRA_KETSUJO_KBN == (int)CommonConstants.HASHIRA_KETSUJO_KBN.HASHIRA_KETSUJO_KBN_SUNPO && Menseki <= 0.5m) ||
                    (heya.HASHIRA_KETSUJO_KBN == (int)CommonConstants.HASHIRA_KETSUJO_KBN.HASHIRA_KETSUJO_KBN_MENSEKI && Menseki <= 0.1m))
                {
                    hasFukaFlg = true;
                }

                if (!hasFukaFlg)
                {
                    // Included terms are joined with " + " (spaces around the sign). Excluded
                    // terms below are joined with "," and show their computed area after "=".
                    if (!string.IsNullOrEmpty(wKeisanShiki)) { wKeisanShiki += " + "; }

                    StringBuilder sb = new StringBuilder();
                    sb.Append("(");
                    sb.Append(roundToFormatShosu2(xLen, 2, true));
                    sb.Append(" * ");
                    sb.Append(roundToFormatShosu2(yLen, 2, true));
                    sb.Append(")");

                    wKeisanShiki += sb.ToString();
                    // Incremented only for included rectangle terms.
                    ketsujoElementSu += 1;
                }
                else
                {
                    // Excluded terms keep the raw x*y text and the area, so the printout can show
                    // why each one was left out.
                    if (!string.IsNullOrEmpty(wKetsujoShiki)) { wKetsujoShiki += ","; }

                    StringBuilder sb = new StringBuilder();
                    sb.Append("(");
                    sb.Append(roundToFormatShosu2(xLen, 2, true));
                    sb.Append("*");
                    sb.Append(roundToFormatShosu2(yLen, 2, true));
                    sb.Append("=");
                    sb.Append(roundToFormatShosu2(Menseki, 2, true));
                    sb.Append(")");

                    wKetsujoShiki += sb.ToString();
                }
            }
            else if (keijo_kbn == (int)CommonConstants.KEIJO_KBN.KEIJO_KBN_YOKOMEN)
            {
                // The triangle area is half the product, so x = 1.0 and y = 0.8 give 0.4. That is
                // excluded under SUNPO and included under MENSEKI.
                Menseki = CommonUtility.EffectiveDigit(xLen * yLen / 2, 2);

                if ((heya.HASHIRA_KETSUJO_KBN == (int)CommonConstants.HASHIRA_KETSUJO_KBN.HASHIRA_KETSUJO_KBN_SUNPO && Menseki <= 0.5m) ||
                    (heya.HASHIRA_KETSUJO_KBN == (int)CommonConstants.HASHIRA_KETSUJO_KBN.HASHIRA_KETSUJO_KBN_MENSEKI && Menseki <= 0.1m))
                {
                    hasFukaFlg = true;
                }

                if (!hasFukaFlg)
                {
                    if (!string.IsNullOrEmpty(wKeisanShiki)) { wKeisanShiki += " + "; }

                    StringBuilder sb = new StringBuilder();
                    // The included triangle term reads as ((x * y)/2), matching the halving used
                    // for Menseki.
                    sb.Append("((");
                    sb.Append(roundToFormatShosu2(xLen, 2, true));
                    sb.Append(" * ");
                    sb.Append(roundToFormatShosu2(yLen, 2, true));
                    sb.Append(")");
                    sb.Append("/2)");

                    wKeisanShiki += sb.ToString();
                }
                else
                {
                    if (!string.IsNullOrEmpty(wKetsujoShiki)) { wKetsujoShiki += ","; }

                    StringBuilder sb = new StringBuilder();
                    // In the excluded text, "=" shows the already halved area inside the
                    // parentheses, before the closing "/2)".
                    sb.Append("((");
                    sb.Append(roundToFormatShosu2(xLen, 2, true));
                    sb.Append("*");
                    sb.Append(roundToFormatShosu2(yLen, 2, true));
                    sb.Append("=");
                    sb.Append(roundToFormatShosu2(Menseki, 2, true));
                    sb.Append(")");
                    sb.Append("/2)");

                    wKetsujoShiki += sb.ToString();
                }
            }
        }

        /// <summary>
        ///中抜寸法の中抜き収壁と面積を算出します。
        /// </summary>
        /// <param name="heya">仕上計算部屋情報</param>
        private void nakanukiKeisan(UdtShiageKeisanHeyaInf heya)
        {
            // Rooms with a positive SHOT_NO skip the column calculation and leave the nakanuki
            // fields as the previous call set them.
            if (heya.SHOT_NO > 0)
            {
                return;
            }

            // The fields are cleared before appending because the appends below add to whatever is
            // already there, including text left from an earlier room.
            wNakanukiKeisanShiki = string.Empty;
            wNakanukiKetsujoShiki = string.Empty;
            wNakanukiShucho = string.Empty;
            nakanukiRet = 0;

            //部屋NOで抜き出しを行う
            var hashiraList = keisanHashiraKataInf.Where(x => x.SHIAGE_HEYA_NO == heya.SHIAGE_HEYA_NO).OrderBy(x => x.EDA_NO).ToArray();

            // Columns are filtered by SHIAGE_HEYA_NO and ordered by EDA_NO, so the terms appear in
            // branch-number order.
            foreach (UdtHashiraGataInf hashiraItem in hashiraList)
            {
                bool hasFukaFlg = false;
                
                // The same threshold rule as setKeisanShiki is used, but applied to each column's
                // stored MENSEKI instead of a computed product.
                if ((heya.HASHIRA_KETSUJO_KBN == (int)CommonConstants.HASHIRA_KETSUJO_KBN.HASHIRA_KETSUJO_KBN_SUNPO && hashiraItem.MENSEKI <= 0.5m) ||
                    (heya.HASHIRA_KETSUJO_KBN == (int)CommonConstants.HASHIRA_KETSUJO_KBN.HASHIRA_KETSUJO_KBN_MENSEKI && hashiraItem.MENSEKI <= 0.1m))
                {
                    hasFukaFlg = true;
                }

                if (!hasFukaFlg)
                {
                    if (!string.IsNullOrEmpty(wNakanukiKeisanShiki)) { wNakanukiKeisanShiki += " + "; }
                    StringBuilder sb = new StringBuilder();
                    sb.Append("(");
                    sb.Append(roundToFormatShosu2(hashiraItem.MAX_SUNPO_X, 2, true));
                    sb.Append(" * ");
                    sb.Append(roundToFormatShosu2(hashiraItem.MAX_SUNPO_Y, 2, true));
                    sb.Append(")");

                    wNakanukiKeisanShiki += sb.ToString();
                    // Only included columns add to the deducted total, so a room whose columns are
                    // all below the threshold ends with nakanukiRet = 0.
                    nakanukiRet += hashiraItem.MENSEKI.Value;
                }
                else
                {
                    if (!string.IsNullOrEmpty(wNakanukiKetsujoShiki)) { wNakanukiKetsujoShiki += ","; }
                    StringBuilder sb = new StringBuilder();
                    sb.Append("(");
                    sb.Append(roundToFormatShosu2(hashiraItem.MAX_SUNPO_X, 2, true));
                    sb.Append("*");
                    sb.Append(roundToFormatShosu2(hashiraItem.MAX_SUNPO_Y, 2, true));
                    sb.Append("=");
                    sb.Append(roundToFormatShosu2(hashiraItem.MENSEKI, 2, true));
                    sb.Append(")");

                    wNakanukiKetsujoShiki += sb.ToString(); 
                }

                // Every column gets a "KIGO=perimeter" entry, whether or not its area was
                // included. Entries are separated by single spaces.
                if (!string.IsNullOrEmpty(wNakanukiShucho)) { wNakanukiShucho += " "; }
                StringBuilder sbShucho = new StringBuilder();
                sbShucho.Append(hashiraItem.SHUCHO_KIGO);
                sbShucho.Append("=");
                sbShucho.Append(roundToFormatShosu2(hashiraItem.SHUCHO, 2, true));

                wNakanukiShucho += sbShucho.ToString();
            }

            // The summed areas are passed through EffectiveDigit to 2 digits once, after the loop,
            // rather than once per column.
            nakanukiRet = CommonUtility.EffectiveDigit(nakanukiRet, 2).Value;
        }

        /// <summary>
        ///勾配率を算出します。
        /// </summary>
        /// <param name="E1">長辺</param>
        /// <param name="E2">短辺</param>
        /// <returns>勾配率</returns>
        private string getKobaiRt(decimal E1, decimal E2)
        {
            decimal val = 0;
            string ret = string.Empty;

            // If either side is zero, the method returns an empty string instead of a ratio.
            if (E1 != 0 && E2 != 0)
            {
                double e1 = Math.Pow((double)E1, 2);
                double e2 = Math.Pow((double)E2, 2);

                // The hypotenuse is found from the two sides: sqrt(E1² + E2²), computed in double.
                double a = Math.Pow(e1 + e2 , 0.50);
                // The ratio is hypotenuse over the long side. For E1 = 4 and E2 = 3, the
                // hypotenuse is 5 and the ratio is 1.25, kept to YaneKobaiKeta digits.
                val = CommonUtility.EffectiveDigit((decimal)(a / (double)E1), (int)shiageKeisanOption.YaneKobaiKeta).Value;

                //少数点第3位までの設定なら小数点3位まで表示
                if ((int)shiageKeisanOption.YaneKobaiKeta == 3)
                {
                    // With 3 digits configured, 1.25 prints as "1.250". Any other setting uses two
                    // decimals, giving "1.25".
                    ret = val.ToString("#0.000");
                }
                else
                {
                    ret = val.ToString("#0.00");
                }
            }

            return ret;
        }

        /// <summary>
        /// 部位別仕様積算集計
        /// </summary>
        /// <param name="mei">部位情報</param>
        private void buibetsuSuryoShukei(UdtShiageKeisanMeisaiInf mei)
        {
            //資料有無
            if (mei.SHIRYO_UMU_FLG == true)
            {
                //床
                if ((shiryoSuList[0].StartBui <= mei.BUI_CD_KBN) && (mei.BUI_CD_KBN <= shiryoSuList[0].EndBui))
                {
                    // Runs only when SHIRYO_UMU_FLG is true; false or null adds nothing. The
                    // ranges are checked in list order and the first match returns, so overlapping
                    // ranges go to the earlier entry. Entries 0–1 add to Yuka, 2–3 to Habaki, 4–5
                    // to Kabe, 6–7 to Tenjo and 8–9 to Mawarifuchi. shiryoSuList must hold as many
                    // entries as the checks reach. For example, wSuryo 12.5 times henkanKeisu 1.2
                    // adds 15.00. A code outside every range adds nothing.
                    gokeiSuryoYuka += (CommonUtility.EffectiveDigit(wSuryo, 2) * CommonUtility.EffectiveDigit(henkanKeisu, 2)).Value;
                    return;
                }

                //巾木
                if ((shiryoSuList[1].StartBui <= mei.BUI_CD_KBN) && (mei.BUI_CD_KBN <= shiryoSuList[1].EndBui))
                {
                    gokeiSuryoYuka += (CommonUtility.EffectiveDigit(wSuryo, 2) * CommonUtility.EffectiveDigit(henkanKeisu, 2)).Value;
                    return;
                }

                //廻縁
                if ((shiryoSuList[2].StartBui <= mei.BUI_CD_KBN) && (mei.BUI_CD_KBN <= shiryoSuList[2].EndBui))
                {
                    gokeiSuryoHabaki += (CommonUtility.EffectiveDigit(wSuryo, 2) * CommonUtility.EffectiveDigit(henkanKeisu, 2)).Value;
                    return;
                }

                //天井（造作）
                if ((shiryoSuList[3].StartBui <= mei.BUI_CD_KBN) && (mei.BUI_CD_KBN <= shiryoSuList[3].EndBui))
                {
                    gokeiSuryoHabaki += (CommonUtility.EffectiveDigit(wSuryo, 2) * CommonUtility.EffectiveDigit(henkanKeisu, 2)).Value;
                    return;
                }

                //壁（造作）
                if ((shiryoSuList[4].StartBui <= mei.BUI_CD_KBN) && (mei.BUI_CD_KBN <= shiryoSuList[4].EndBui))
                {
                    gokeiSuryoKabe += (CommonUtility.EffectiveDigit(wSuryo, 2) * CommonUtility.EffectiveDigit(henkanKeisu, 2)).Value;
                    return;
                }

                //壁（造作）
                if ((shiryoSuList[5].StartBui <= mei.BUI_CD_KBN) && (mei.BUI_CD_KBN <= shiryoSuList[5].EndBui))
                {
                    gokeiSuryoKabe += (CommonUtility.EffectiveDigit(wSuryo, 2) * CommonUtility.EffectiveDigit(henkanKeisu, 2)).Value;
                    return;
                }

                //天井（下地）
                if ((shiryoSuList[6].StartBui <= mei.BUI_CD_KBN) && (mei.BUI_CD_KBN <= shiryoSuList[6].EndBui))
                {
                    gokeiSuryoTenjo += (CommonUtility.EffectiveDigit(wSuryo, 2) * CommonUtility.EffectiveDigit(henkanKeisu, 2)).Value;
                    return;
                }

                //天井（下地）
                if ((shiryoSuList[7].StartBui <= mei.BUI_CD_KBN) && (mei.BUI_CD_KBN <= shiryoSuList[7].EndBui))
                {
                    gokeiSuryoTenjo += (CommonUtility.EffectiveDigit(wSuryo, 2) * CommonUtility.EffectiveDigit(henkanKeisu, 2)).Value;
                    return;
                }

                //廻縁（下地）
                if ((shiryoSuList[8].StartBui <= mei.BUI_CD_KBN) && (mei.BUI_CD_KBN <= shiryoSuList[8].EndBui))
                {
                    gokeiSuryoMawarifuchi += (CommonUtility.EffectiveDigit(wSuryo, 2) * CommonUtility.EffectiveDigit(henkanKeisu, 2)).Value;
                    return;
                }

                //蹴込み（下地）
                if ((shiryoSuList[9].StartBui <= mei.BUI_CD_KBN) && (mei.BUI_CD_KBN <= shiryoSuList[9].EndBui))
                {
                    gokeiSuryoMawarifuchi += (CommonUtility.EffectiveDigit(wSuryo, 2) * CommonUtility.EffectiveDigit(henkanKeisu, 2)).Value;
                    return;
                }
            }
        }

        /// <summary>
        ///面積根拠を出力します。
        /// </summary>
        /// <param name="heya">仕上計算部屋情報</param>
        /// <returns>出力結果</returns>
        private bool outShotMensekiKonkyo(UdtShiageKeisanHeyaInf heya)
        {
            string templateSheetNm = "W_ショット面積根拠";

            // A negative sheet number means the template sheet is not in the workbook. The method
            // then returns false before writing anything.
            templateSheetNo = excelCreater.SheetNo2(templateSheetNm);

            if (templateSheetNo < 0)
            {
                return false;
            }

            // The template is copied first so that the header, images and data are written to the
            // new sheet and not to the template.
            if (!this.copyTemplate(templateSheetNm))
            {
                return false;
            }

            // The header must come before the data, because it resets currentRow and advances
            // currentPage.
            this.outKonkyoHeader(heya);

            //画像オブジェクトの設定はUIスレッドで行う
            System.Windows.Application.Current.Dispatcher.Invoke(() =>
            {
                // Dispatcher.Invoke runs the image setup on the WPF UI thread and blocks until it
                // finishes, so the data step starts only after the images are placed.
                this.setGazoObject(heya, true);
            });

            this.outKonkyoData(heya);

            return true;
        }

        /// <summary>
        /// 面積根拠Excelにヘッダ情報を出力します。
        /// </summary>
        /// <param name="heya">部屋情報</param>
        private void outKonkyoHeader(UdtShiageKeisanHeyaInf heya)
        {
            // setCellStr takes the column first and then the row, judging by the fixed (23, 2)
            // date cell. Row 1 holds the bracketed project name.
            this.currentRow = 1;

            //案件名
            setCellStr(0, currentRow, TITLE_LEFT + ChohyoOutInf.KojiNm + TITLE_RIGHT);

            //発行日
            if (ChohyoOutInf.HizukePrintShiji ?? false) setCellStr(23, 2, ChohyoOutInf.Hizuke);

            //ページ
            string pageNo = K_FN_CLIENT.Resource.Print.PRT_LBL_PAGE_TITLE + this.currentPage.ToString().PadLeft(4);
            // The page label pads the number to width 4, so page 7 becomes "   7". POST writes it
            // at column 23, row 3. UNDER writes it at the bottom row and right-aligns it. BOTH
            // writes it at the bottom row here without changing the alignment. Any other value
            // writes no label.
            switch (ChohyoOutInf.PagePosition)
            {
                case (int)CommonConstants.PAGE_POSITION.POSITION_POST:
                    setCellStr(23, 3, pageNo);
                    break;
                case (int)CommonConstants.PAGE_POSITION.POSITION_UNDER:
                    setCellStr(0, ROW_PAGE_BOTTOM, pageNo);
                    setCellHorizontalAlignment(0, ROW_PAGE_BOTTOM, HorizontalAlignment.Right);
                    break;
                case (int)CommonConstants.PAGE_POSITION.POSITION_BOTH:
                    setCellStr(0, ROW_PAGE_BOTTOM, pageNo);
                    break;
                default:
                    break;
            }
            // The page counter advances even when no label was written, so numbering stays in step
            // with the sheets.
            this.currentPage++;

            //建具別
            currentRow = 5;
            // Row 5 holds the labels and row 6 the values, for type-based output only.
            if (typeBetsuFlg)
            {
                //建具名
                setCellStr(5, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_TYPE_NM);
                //個所数
                setCellStr(7, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_KOSU);
            }

            currentRow++;

            //建具別
            if (typeBetsuFlg)
            {
                //建具名
                setCellStr(5, currentRow, heya.HEYA_TYPE_NM);
                //個所数
                setCellStr(7, currentRow, heya.TYPE_KOSU.ToString());
            }

            currentRow++;

            // At this point currentRow is 7. A blank finishing-category name clears column 0 of
            // row 5 instead of writing the name.
            if (!string.IsNullOrWhiteSpace(heya.SHIAGE_KBN_NM))
            {
                setCellStr(0, currentRow, heya.SHIAGE_KBN_NM);
                cellMerge(heya.SHIAGE_KBN_NM, 19, 0 , currentRow ,2 , currentRow);
            }
            else
            {
                setCellStr(0, currentRow - 2, string.Empty);
            }

            //階CD、部屋NO
            bool fugoCountFlg = true;

            if (!typeBetsuFlg)
            {
                // The trimmed code is used only for the "GG" and "ZZ" checks. The untrimmed
                // BRIMENIX_CD_S is what gets printed.
                string brimenixCd = stringTrim(heya.BRIMENIX_CD_S, TRIM_PRM.NONE);

                // An end code is checked first, so a range "S-E" is printed even when the start
                // code is "GG" or "ZZ".
                if (!string.IsNullOrWhiteSpace(heya.BRIMENIX_CD_E))
                {
                    setCellStr(3, currentRow, heya.BRIMENIX_CD_S + "-" + heya.BRIMENIX_CD_E);
                }
                else if (brimenixCd == "GG")
                {
                    // Codes "GG" and "ZZ" print a fixed label instead of the code and turn off the
                    // symbol count.
                    setCellStr(3, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_GAIBU);
                    fugoCountFlg = false;
                }
                else if (brimenixCd == "ZZ")
                {
                    setCellStr(3, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_ZATSU);
                    fugoCountFlg = false;
                }
                else
                {
                    setCellStr(3, currentRow, heya.BRIMENIX_CD_S);
                }
            }
            else
            {
                // Type-based output prints TYPE_CD and has no symbol count.
                setCellStr(3, currentRow, heya.TYPE_CD);

                fugoCountFlg = false;
            }

            // Without a symbol count, column 3 of row 5 (currentRow - 2) is cleared, leaving a
            // gap.
            if(!fugoCountFlg)
            {
                //建具別は符号数が無いため、間隔を開ける
                setCellStr(3, currentRow - 2, string.Empty);
            }

            setCellStr(4, currentRow, heya.HEYA_NO.ToString());

            //部屋名
            setCellStr(5, currentRow, heya.HEYA_NM);

            //個所数
            if (heya.KASHO == 0)
            {
                // A KASHO of 0 is printed as one location, never as "0".
                setCellStr(7, currentRow, "1");
            }
            else
            {
                setCellStr(7, currentRow, heya.KASHO.ToString());
            }
        }

    }
}
