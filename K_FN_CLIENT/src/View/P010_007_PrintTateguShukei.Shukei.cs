/*
 * Writes one tally row per fitting into a worksheet and keeps running totals in shared fields.
 * outHontai writes the fitting symbol. On side page 1 it also writes the shape code, a formula
 * string, the area or perimeter and the count. outMawari writes the surround formula.
 * outZairyoSuryo writes one material-quantity cell and adds its rounded value to the subtotal,
 * middle-total and grand-total fields. outShokei writes the subtotal row, hands the subtotals to
 * keiPropInitialize and moves row down. Quantities must be added before outShokei runs, because
 * the subtotal fields are read there and then passed on for initialization.
 */
using JalvoRia.ExcelCreator;
using SOLREMEX.DataObject.UserDataType;
using ZENRARIA.Utility;
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 集計データの出力を処理するパートクラスです。
    /// </summary>
    public partial class P010_007_PrintTateguShukei
    {
        /// <summary>
        /// 本体情報を出力します。
        /// </summary>
        /// <param name="hontai">本体情報</param>
        private void outHontai(UdtTateguShukeiInf hontai)
        {
            string kigo = hontai.TATEGU_KIGO_CD;
            // When tateguKigoCnvFlg is set, underscores become hyphens, so "A_1" is written as
            // "A-1". A null symbol is passed through unchanged.
            if (tateguKigoCnvFlg)
            {
                if (kigo != null)
                    kigo = kigo.Replace('_', '-');
            }
            //建具種類
            setCellStr(KSC_01_TATEGU_KIGO, row, kigo);

            // On later side pages only the symbol column is written. Area, perimeter and count are
            // therefore written and accumulated only on side page 1.
            if (sidePageNo != 1)
                return;

            setCellStr(KSC_02, row, hontai.TATEGU_KEIJO_TYPE_CD.ToString());

            //計算式(周長算出)
            if (currentZairyoKbn != ZAIRYOKUBUN.MORUTARU && currentZairyoKbn != ZAIRYOKUBUN.KOKING)//モルタル・ＫＯＫＩＮＧ以外はそのまま計算式
            {
                // The display formula and the extra formula are joined with a plus sign unless the
                // extra part already starts with a minus. For example, "1.2*2" with "0.5" gives
                // "1.2*2+0.5", and with "-0.5" gives "1.2*2-0.5". A null display formula with
                // "0.5" gives "+0.5".
                string shukeihyo_keisanshiki = hontai.HYOJI_KEISAN_SHIKI ?? string.Empty;
                if (!string.IsNullOrEmpty(hontai.KEISAN_SHIKI))
                {
                    if (hontai.KEISAN_SHIKI.Substring(0, 1) != "-")
                        shukeihyo_keisanshiki += ("+" + hontai.KEISAN_SHIKI);
                    else
                        shukeihyo_keisanshiki += hontai.KEISAN_SHIKI;
                }
                setCellStr(KSC_03, row, shukeihyo_keisanshiki);
            }
            else
            {
                decimal HabaM, TakasaM, ZougenHabaM, ZougenTakasaM;
                string joge = string.Empty;
                // Millimetre values are divided by 1000 to get metres, then rounded by
                // EffectiveDigit with 3 and ROUND. A null result becomes 0 through
                // GetValueOrDefault.
                HabaM = CommonUtility.EffectiveDigit(hontai.HABA / 1000, 3, CommonUtility.EFFECTIVE_TYPE.ROUND).GetValueOrDefault();
                TakasaM = CommonUtility.EffectiveDigit(hontai.TAKASA / 1000, 3, CommonUtility.EFFECTIVE_TYPE.ROUND).GetValueOrDefault();
                ZougenHabaM = CommonUtility.EffectiveDigit(hontai.ZOGEN_HABA / 1000, 3, CommonUtility.EFFECTIVE_TYPE.ROUND).GetValueOrDefault();
                ZougenTakasaM = CommonUtility.EffectiveDigit(hontai.ZOGEN_TAKASA / 1000, 3, CommonUtility.EFFECTIVE_TYPE.ROUND).GetValueOrDefault();

                // Shape codes 5 and 7 add twice the height allowance to the rectangle perimeter.
                // With HabaM 1.2, TakasaM 2.0 and ZougenTakasaM 0.1, the result is
                // "(1.2+2.0)*2+0.1*2".
                if (hontai.TATEGU_KEIJO_TYPE_CD == 5 || hontai.TATEGU_KEIJO_TYPE_CD == 7)
                {
                    joge = "(" + HabaM.ToString() + "+" + TakasaM.ToString() + ")*2+" + ZougenTakasaM + "*2";
                }
                else if (hontai.TATEGU_KEIJO_TYPE_CD == 6 || hontai.TATEGU_KEIJO_TYPE_CD == 8)
                {
                    // Codes 6 and 8 use the width allowance in the same way instead of the height
                    // allowance.
                    joge = "(" + HabaM.ToString() + "+" + TakasaM.ToString() + ")*2+" + ZougenHabaM + "*2";
                }
                else if (hontai.TATEGU_KEIJO_TYPE_CD == 13)
                {
                    // Code 13 ignores height and writes width times 2 times 3.14.
                    joge = HabaM.ToString() + "*2*3.14";
                }
                else
                {
                    joge = "(" + HabaM.ToString() + "+" + TakasaM.ToString() + ")*2";
                }
                setCellStr(KSC_03, row, joge);
            }

            //建具面積
            decimal? shucho;
            if (currentZairyoKbn != ZAIRYOKUBUN.MORUTARU && currentZairyoKbn != ZAIRYOKUBUN.KOKING)//モルタル・ＫＯＫＩＮＧ以外は建具面積
            {
                // A null area stays null. Otherwise it is multiplied by KASHO, which defaults to
                // 1, and rounded with 2. For example, an area of 2.5 with KASHO 3 gives 7.5.
                shucho = CommonUtility.EffectiveDigit(!hontai.TATEGU_MENSEKI.HasValue ?
                                                      hontai.TATEGU_MENSEKI : hontai.TATEGU_MENSEKI * (hontai.KASHO ?? 1), 2, CommonUtility.EFFECTIVE_TYPE.ROUND);
                setCellMensekiShucho(KSC_05, row, shucho);

                // Totals are updated only when needOutHontai is 0. Subtotal and middle total take
                // the plain value, while the grand total is weighted by currentTypeKosu, so 7.5
                // with currentTypeKosu 4 adds 30.
                if (needOutHontai == 0)//本体集計
                {
                    shokeiMenseki += shucho ?? 0;
                    chukeiMenseki += shucho ?? 0;
                    goukeiMenseki += (shucho ?? 0) * currentTypeKosu;
                }
            }
            else//モルタル・ＫＯＫＩＮＧ
            {
                // Mortar and KOKING rows use the perimeter instead of the area, with the same null
                // and KASHO handling.
                shucho = CommonUtility.EffectiveDigit(!hontai.SHUCHO.HasValue ?
                                                      hontai.SHUCHO : hontai.SHUCHO * (hontai.KASHO ?? 1), 2, CommonUtility.EFFECTIVE_TYPE.ROUND);
                setCellMensekiShucho(KSC_05, row, shucho);

                if (needOutHontai == 0)//本体集計
                {
                    shokeiShucho += shucho ?? 0;
                    chukeiShucho += shucho ?? 0;
                    goukeiShucho += (shucho ?? 0) * currentTypeKosu;
                }
            }

            //箇所数
            setCellNum(KSC_06, row, hontai.KASHO ?? 1);
            // A missing KASHO counts as 1 here as well, both in the written cell and in all three
            // count totals.
            if (needOutHontai == 0)//本体集計
            {
                shokeiKasho += (hontai.KASHO ?? 1);
                chukeiKasho += (hontai.KASHO ?? 1);
                goukeiKasho += (hontai.KASHO ?? 1) * currentTypeKosu;
            }
        }
        /// <summary>
        /// 周の情報を出力します。
        /// </summary>
        /// <param name="mawari">周の情報</param>
        private void outMawari(UdtTateguShukeiInf mawari)
        {
            //計算式
            if (!string.IsNullOrWhiteSpace(mawari.TATEGU_MAWARI_KEISAN_SHIKI))
            {
                string format = "{0}";
                // Formulas containing plus, minus or slash are wrapped in parentheses so that the
                // multiplication that follows applies to the whole expression. "1+2" becomes
                // "(1+2)", while "3*4" stays bare.
                if (mawari.TATEGU_MAWARI_KEISAN_SHIKI.Contains("+")
                    || mawari.TATEGU_MAWARI_KEISAN_SHIKI.Contains("-")
                    || mawari.TATEGU_MAWARI_KEISAN_SHIKI.Contains("/"))
                {
                    format = "({0})";
                }

                string keisanShiki = string.Format(format, mawari.TATEGU_MAWARI_KEISAN_SHIKI);
                // The multiplier is written with two decimals and defaults to 1, giving "1.00".
                // The count comes from TATEGU_MAWARI_KASHO, falling back to KASHO. For example,
                // "(1+2)" with multiplier 1.5 and count 3 gives "(1+2)*1.50*3".
                keisanShiki = keisanShiki + "*" + string.Format("{0:0.00}", mawari.TATEGU_BAISU ?? 1) + "*" + (mawari.TATEGU_MAWARI_KASHO ?? mawari.KASHO);
                setCellStr(KSC_07_MAWARI_KEISAN_SHIKI, row, keisanShiki);
            }
        }
        /// <summary>
        /// 材料数量を出力します。
        /// </summary>
        /// <param name="index">対象の行番号</param>
        /// <param name="val">値</param>
        private void outZairyoSuryo(int index, decimal? val)
        {
            int idx;
            int shiftCol;
            // On side page 1 the index is used directly, with columns counted from KSC_09_RYO1. On
            // later pages SIDE_1_ZAIRYO_NUM is subtracted and the remainder modulo
            // SIDE_OTHER_ZAIRYO_NUM picks a column counted from KSC_03_RYO1.
            if (sidePageNo == 1)
            {
                idx = index;
                shiftCol = KSC_09_RYO1;
            }
            else
            {
                idx = (index - SIDE_1_ZAIRYO_NUM) % SIDE_OTHER_ZAIRYO_NUM;
                shiftCol = KSC_03_RYO1;
            }
            // The unrounded value is written to the cell, but the totals below add the value
            // rounded with 2.
            setCellSuryo(shiftCol + getOutZairyoShiftCol(idx, true), row, val);

            decimal SurATmp;
            decimal SurBTmp;
            decimal SurCTmp;
            decimal SurDTmp;
            decimal SurETmp;
            decimal SurFTmp;
            // Positions 0 to 6 feed total sets 1 to 7. Any other position still writes its cell
            // but adds nothing to the totals. A null value adds 0.
            switch (idx)
            {
                case 0:
                    SurATmp = CommonUtility.EffectiveDigit(val, 2, CommonUtility.EFFECTIVE_TYPE.ROUND).GetValueOrDefault();
                    shokeiSuryo1 += SurATmp;
                    chukeiSuryo1 += SurATmp;
                    goukeiSuryo1 += SurATmp * currentTypeKosu;
                    break;
                case 1:
                    SurBTmp = CommonUtility.EffectiveDigit(val, 2, CommonUtility.EFFECTIVE_TYPE.ROUND).GetValueOrDefault();
                    shokeiSuryo2 += SurBTmp;
                    chukeiSuryo2 += SurBTmp;
                    goukeiSuryo2 += SurBTmp * currentTypeKosu;
                    break;
                case 2:
                    SurCTmp = CommonUtility.EffectiveDigit(val, 2, CommonUtility.EFFECTIVE_TYPE.ROUND).GetValueOrDefault();
                    shokeiSuryo3 += SurCTmp;
                    chukeiSuryo3 += SurCTmp;
                    goukeiSuryo3 += SurCTmp * currentTypeKosu;
                    break;
                case 3:
                    SurDTmp = CommonUtility.EffectiveDigit(val, 2, CommonUtility.EFFECTIVE_TYPE.ROUND).GetValueOrDefault();
                    shokeiSuryo4 += SurDTmp;
                    chukeiSuryo4 += SurDTmp;
                    goukeiSuryo4 += SurDTmp * currentTypeKosu;
                    break;
                case 4:
                    SurETmp = CommonUtility.EffectiveDigit(val, 2, CommonUtility.EFFECTIVE_TYPE.ROUND).GetValueOrDefault();
                    shokeiSuryo5 += SurETmp; //合計用
                    chukeiSuryo5 += SurETmp; //中計用
                    goukeiSuryo5 += SurETmp * currentTypeKosu; //総計用
                    break;
                case 5:
                    SurFTmp = CommonUtility.EffectiveDigit(val, 2, CommonUtility.EFFECTIVE_TYPE.ROUND).GetValueOrDefault();
                    shokeiSuryo6 += SurFTmp; //合計用
                    chukeiSuryo6 += SurFTmp; //中計用
                    goukeiSuryo6 += SurFTmp * currentTypeKosu; //総計用
                    break;
                case 6:
                    var SurGTmp = CommonUtility.EffectiveDigit(val, 2, CommonUtility.EFFECTIVE_TYPE.ROUND).GetValueOrDefault();
                    shokeiSuryo7 += SurGTmp; //合計用
                    chukeiSuryo7 += SurGTmp; //中計用
                    goukeiSuryo7 += SurGTmp * currentTypeKosu; //総計用
                    break;
            }
        }
        /// <summary>
        /// 小計の合計値を出力します。
        /// </summary>
        private void outShokei()
        {
            int shiftCol;
            // Side page 1 puts the subtotal label in KSC_03 and also writes area or perimeter and
            // count. Later pages put the label in KSC_02 and write only material columns.
            if (sidePageNo == 1)
            {
                setCellStr(KSC_03, row, K_FN_CLIENT.Resource.Print.PRT_LBL_SHO_KEI);
                if (currentZairyoKbn != ZAIRYOKUBUN.MORUTARU && currentZairyoKbn != ZAIRYOKUBUN.KOKING)
                {
                    //建具面積合計
                    setCellMensekiShucho(KSC_05, row, shokeiMenseki == 0 ? null : shokeiMenseki);
                }
                else
                {
                    //周長合計
                    setCellMensekiShucho(KSC_05, row, shokeiShucho == 0 ? null : shokeiShucho);
                }
                //箇所数合計
                setCellNum(KSC_06, row, (shokeiKasho == 0 || shokeiKasho == null ? null : (decimal?)shokeiKasho));
                // Zero totals are passed as null, leaving the cell blank rather than showing 0.
                shiftCol = KSC_09_RYO1;
            }
            else
            {
                setCellStr(KSC_02, row, K_FN_CLIENT.Resource.Print.PRT_LBL_SHO_KEI);
                shiftCol = KSC_03_RYO1;
            }

            //材料合計
            setCellSuryo(shiftCol + getOutZairyoShiftCol(0, true), row, shokeiSuryo1 == 0 ? null : shokeiSuryo1);
            setCellSuryo(shiftCol + getOutZairyoShiftCol(1, true), row, shokeiSuryo2 == 0 ? null : shokeiSuryo2);
            setCellSuryo(shiftCol + getOutZairyoShiftCol(2, true), row, shokeiSuryo3 == 0 ? null : shokeiSuryo3);
            setCellSuryo(shiftCol + getOutZairyoShiftCol(3, true), row, shokeiSuryo4 == 0 ? null : shokeiSuryo4);
            // Material totals 5 to 7 are written only on later side pages, while side page 1
            // writes the first four.
            if (sidePageNo > 1)
            {
                setCellSuryo(shiftCol + getOutZairyoShiftCol(4, true), row, shokeiSuryo5 == 0 ? null : shokeiSuryo5);
                setCellSuryo(shiftCol + getOutZairyoShiftCol(5, true), row, shokeiSuryo6 == 0 ? null : shokeiSuryo6);
                setCellSuryo(shiftCol + getOutZairyoShiftCol(6, true), row, shokeiSuryo7 == 0 ? null : shokeiSuryo7);
            }

            //小計用定義を初期化
            keiPropInitialize(KEI_TYPE.SHOKEI);

            // The row moves down and a thin bottom border is drawn from column 0 to 11 only while
            // the next row stays above PAGE_BUTTOM_ROW_POS. Otherwise row is left unchanged.
            if (row + 1 < PAGE_BUTTOM_ROW_POS)
            {
                row += 1;
                setBorder(0, row, 11, row, BORDER_POS.BOTTOM, BorderStyle.Thin);
            }
        }

    }
}
