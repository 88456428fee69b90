/*
 * Computes a room's floor finish area and its skirting perimeter from the room's bounding
 * dimensions (MAX_SUNPO_X, MAX_SUNPO_Y) and the first record of the heyaKeijo sequence. For shape
 * class 0, the bounding rectangle is the starting value, and eight positions adjust it: the four
 * corners and the four side midpoints. Area deductions go through HekomiCalc or NanameCalc and
 * then mensekiKoujo, which can drop a small deduction depending on ketsujoKbn. Perimeter
 * adjustments come from the corner and side helpers instead. Other shape classes use trapezoid
 * formulas built from DAIKEI_CHUO and the DAIKEI offsets. A separate check rejects codes that are
 * blank or parse as zero.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.Utility;

namespace SOLREMEX.CheckCalc
{
    /// <summary>
    /// 仕上広域管理クラス
    /// </summary>
    public partial class ShiageLandania    
    {
        #region private static function

        /// <summary>
        /// 床の仕上げ面積算出(控除面積は切り放しの処理を除いて算出)
        /// </summary>
        /// <param name="heyaKeijo"></param>
        /// <param name="shiageRoom"></param>
        /// <param name="ketsujoKbn"></param>
        /// <returns></returns>
        private static decimal? CalcKeijoYukaMenseki(IEnumerable<UdtHeyaKeijoInf> heyaKeijo, 
            UdtShiageHeyaInf shiageRoom, int? ketsujoKbn)
        {
            decimal? result;

            // Only the first shape record is read. First() throws on an empty sequence, so callers
            // must pass at least one record.
            if (heyaKeijo.First().HEYA_KEIJHO_KBN == 0
                ) // 床面積の基本形は0（形状３は欠床ないので、４では計算しない）
            {
                // Both operands are nullable, so if either bounding dimension is null the product
                // is null. The check before the subtraction then leaves the result null.
                result = shiageRoom.MAX_SUNPO_X * shiageRoom.MAX_SUNPO_Y; // 目一杯囲った寸法で床の面積初期化
                decimal decKessjoMenseki = 0.0M; //欠床控除面積

                if (heyaKeijo != null && heyaKeijo.Any())
                {
                    var heyaKeijoInf = heyaKeijo.First();

                    // Corners accept class 1 and class 2. Class 1 is a rectangular notch that
                    // deducts the full X×Y, and class 2 is a diagonal cut that deducts half of it.
                    // The side midpoints below accept only class 1. Example: a 1000 by 500 notch
                    // deducts 500000, and a 1000 by 500 diagonal deducts 250000.
                    switch (heyaKeijoInf.HIDARI_UE_KEIJO_KBN)
                    {
                        case 1:
                            decKessjoMenseki += HekomiCalc(ketsujoKbn,
                                heyaKeijoInf.HIDARI_UE_X, heyaKeijoInf.HIDARI_UE_Y);
                            break;
                        case 2:
                            decKessjoMenseki += NanameCalc(ketsujoKbn,
                                heyaKeijoInf.HIDARI_UE_X, heyaKeijoInf.HIDARI_UE_Y);
                            break;
                    }

                    switch (heyaKeijoInf.UE_NAKA_KEIJO_KBN)
                    {
                        case 1:
                            decKessjoMenseki += HekomiCalc(ketsujoKbn,
                                heyaKeijoInf.UE_NAKA_X, heyaKeijoInf.UE_NAKA_Y);
                            break;
                    }

                    switch (heyaKeijoInf.MIGI_UE_KEIJO_KBN)
                    {
                        case 1:
                            decKessjoMenseki += HekomiCalc(ketsujoKbn,
                                heyaKeijoInf.MIGI_UE_X, heyaKeijoInf.MIGI_UE_Y);
                            break;
                        case 2:
                            decKessjoMenseki += NanameCalc(ketsujoKbn,
                                heyaKeijoInf.MIGI_UE_X, heyaKeijoInf.MIGI_UE_Y);
                            break;
                    }

                    switch (heyaKeijoInf.MIGI_NAKA_KEIJO_KBN)
                    {
                        case 1:
                            decKessjoMenseki += HekomiCalc(ketsujoKbn,
                                heyaKeijoInf.MIGI_NAKA_X, heyaKeijoInf.MIGI_NAKA_Y);
                            break;
                    }

                    switch (heyaKeijoInf.MIGI_SHITA_KEIJO_KBN)
                    {
                        case 1:
                            decKessjoMenseki += HekomiCalc(ketsujoKbn,
                                heyaKeijoInf.MIGI_SHITA_X, heyaKeijoInf.MIGI_SHITA_Y);
                            break;
                        case 2:
                            decKessjoMenseki += NanameCalc(ketsujoKbn,
                                heyaKeijoInf.MIGI_SHITA_X, heyaKeijoInf.MIGI_SHITA_Y);
                            break;
                    }

                    switch (heyaKeijoInf.SHITA_NAKA_KEIJO_KBN)
                    {
                        case 1:
                            decKessjoMenseki += HekomiCalc(ketsujoKbn,
                                heyaKeijoInf.SHITA_NAKA_X, heyaKeijoInf.SHITA_NAKA_Y);
                            break;
                    }

                    switch (heyaKeijoInf.HIDARI_SHITA_KEIJO_KBN)
                    {
                        case 1:
                            decKessjoMenseki += HekomiCalc(ketsujoKbn,
                                heyaKeijoInf.HIDARI_SHITA_X, heyaKeijoInf.HIDARI_SHITA_Y);
                            break;
                        case 2:
                            decKessjoMenseki += NanameCalc(ketsujoKbn,
                                heyaKeijoInf.HIDARI_SHITA_X, heyaKeijoInf.HIDARI_SHITA_Y);
                            break;
                    }

                    switch (heyaKeijoInf.HIDARI_NAKA_KEIJO_KBN)
                    {
                        case 1:
                            decKessjoMenseki += HekomiCalc(ketsujoKbn,
                                heyaKeijoInf.HIDARI_NAKA_X, heyaKeijoInf.HIDARI_NAKA_Y);
                            break;
                    }
                }

                // Example: a 4000 by 3000 room with one 1000 by 500 corner notch and a null
                // ketsujoKbn gives 12000000 − 500000 = 11500000.
                if (result != null)
                {
                    result = result - decKessjoMenseki; //面積算出
                }
            }
            else
            {
                var heyaKeijoInf = heyaKeijo.First();
                decimal? decYukamensekiUtidorisu = 0; //床面積_内どり寸

                // A positive centre length with both offsets zero is treated as having no slant,
                // so the plain bounding rectangle is returned. Comparisons against null are false,
                // so a null DAIKEI_CHUO falls through to the formulas below.
                if(heyaKeijoInf.DAIKEI_CHUO > 0 && heyaKeijoInf.DAIKEI_HIDARI == 0 && heyaKeijoInf.DAIKEI_MIGI == 0)
                {
                    result = shiageRoom.MAX_SUNPO_X * shiageRoom.MAX_SUNPO_Y;
                    return result;
                }
                switch (heyaKeijoInf.HEYA_KEIJHO_KBN)
                {
                    // Trapezoid area, with parallel sides DAIKEI_CHUO and MAX_SUNPO_X and height
                    // MAX_SUNPO_Y. Example: (2000 + 4000) × 3000 / 2 = 9000000.
                    case 1: //方形　台形
                    case 3: //Ｌ形左　台形
                        decYukamensekiUtidorisu = heyaKeijoInf.DAIKEI_CHUO + shiageRoom.MAX_SUNPO_X;
                        decYukamensekiUtidorisu = decYukamensekiUtidorisu * shiageRoom.MAX_SUNPO_Y;
                        decYukamensekiUtidorisu = decYukamensekiUtidorisu / 2;
                        break;
                    // Same formula with the axes swapped: DAIKEI_CHUO pairs with MAX_SUNPO_Y, and
                    // MAX_SUNPO_X is the height.
                    case 2: //ひし形
                    case 4: //Ｌ形右　台形
                        decYukamensekiUtidorisu = heyaKeijoInf.DAIKEI_CHUO + shiageRoom.MAX_SUNPO_Y;
                        decYukamensekiUtidorisu = decYukamensekiUtidorisu * shiageRoom.MAX_SUNPO_X;
                        decYukamensekiUtidorisu = decYukamensekiUtidorisu / 2;
                        break;
                }

                // A shape class outside 1 to 4 matches no case and returns 0. A null operand
                // anywhere in the formula makes the returned value null.
                return decYukamensekiUtidorisu;
            }

            return result;
        }

        /// <summary>
        /// 床面積の欠床でへこみ形状は計算して、面積の欠床値を返す
        /// </summary>
        /// <param name="kbn">欠床区分</param>
        /// <param name="hen1"></param>
        /// <param name="hen2"></param>
        /// <returns></returns>
        private static decimal HekomiCalc(int? kbn, decimal? hen1, decimal? hen2)
        {
            decimal result;
            // Null sides count as zero, so a position with a missing dimension deducts nothing.
            result = (hen1 ?? 0.0M) * (hen2 ?? 0.0M);
            result = mensekiKoujo(kbn, result);
            return result;
        }

        /// <summary>
        /// 床面積の欠床ならな形状は計算して、面積の欠床値を返す
        /// </summary>
        /// <param name="kbn">欠床区分</param>
        /// <param name="hen1"></param>
        /// <param name="hen2"></param>
        /// <returns></returns>
        private static decimal NanameCalc(int? kbn, decimal? hen1, decimal? hen2)
        {
            decimal result;
            // Half the product is the right triangle cut off by a diagonal across the corner.
            // Example: 600 by 400 gives 120000 before the threshold test.
            result = (hen1 ?? 0.0M) * (hen2 ?? 0.0M) / 2;
            result = mensekiKoujo(kbn, result);
            return result;
        }

        /// <summary>
        /// 面積控除
        /// </summary>
        /// <param name="ketsujoKbn"></param>
        /// <param name="menseki"></param>
        /// <returns></returns>
        private static decimal mensekiKoujo(int? ketsujoKbn, decimal? menseki)
        {
            decimal result = 0.0M;
            // A null ketsujoKbn becomes 0, which matches no case, so the full area is returned
            // with no threshold test. Values other than 1 and 2 behave the same way.
            int kbn = ketsujoKbn ?? 0;
            switch (kbn)
            {
                // A deduction at or below the class threshold returns 0, so the area stays in the
                // floor total. A larger deduction is returned in full, not just the part above the
                // threshold.
                case 1:
                    if ((menseki ?? 0.0M) <= HASHIRA_KETSUJO_KBN_1_VAL)
                    {
                        return 0.0M;
                    }
                    break;
                case 2:
                    if ((menseki ?? 0.0M) <= HASHIRA_KETSUJO_KBN_2_VAL)
                    {
                        return 0.0M;
                    }
                    break;
            }

            result = menseki ?? 0.0M;

            return result;
        }


        /// <summary>
        /// 幅木巾の周長を算出（控除面積は切り放しの処理を除いて算出）
        /// </summary>
        /// <param name="heyaKeijo"></param>
        /// <param name="shiageRoom"></param>
		/// <param name="ketsujoKbn"></param>
        /// <returns></returns>
        private static decimal? CalcKeijoShucho(IEnumerable<UdtHeyaKeijoInf> heyaKeijo,
        		UdtShiageHeyaInf shiageRoom, int? ketsujoKbn)
        {
            decimal result;

            // Same precondition as the area method: the first record must exist, or First()
            // throws.
            if (heyaKeijo.First().HEYA_KEIJHO_KBN == 0
                ) // 床面積の基本形は0（形状３は欠床ないので、４では計算しない）
            {
                // Unlike the area method, null bounding dimensions count as zero here, so this
                // branch never returns null. Example: 4000 and 3000 give 14000.
                result = ((shiageRoom.MAX_SUNPO_X ?? 0.0M) + (shiageRoom.MAX_SUNPO_Y ?? 0.0M)) * 2; // 目一杯囲った寸法で床のしゅう長初期化

                if (heyaKeijo != null && heyaKeijo.Any())
                {
                    var heyaKeijoInf = heyaKeijo.First();

                    // Each helper returns a signed adjustment to the rectangle perimeter. Diagonal
                    // corners shorten it, and midpoint notches lengthen it by twice their depth.
                    result += shuchoCornerCalc(ketsujoKbn,
                        heyaKeijoInf.HIDARI_UE_KEIJO_KBN, heyaKeijoInf.HIDARI_UE_X,
                        heyaKeijoInf.HIDARI_UE_Y, heyaKeijoInf.HIDARI_UE_Z);

                    result += shuchoSideCalcHorizontal(ketsujoKbn,
                        heyaKeijoInf.UE_NAKA_KEIJO_KBN, heyaKeijoInf.UE_NAKA_X,
                        heyaKeijoInf.UE_NAKA_Y);

                    result += shuchoCornerCalc(ketsujoKbn,
                        heyaKeijoInf.MIGI_UE_KEIJO_KBN, heyaKeijoInf.MIGI_UE_X,
                        heyaKeijoInf.MIGI_UE_Y, heyaKeijoInf.MIGI_UE_Z);

                    result += shuchoSideCalcVvertical(ketsujoKbn,
                        heyaKeijoInf.MIGI_NAKA_KEIJO_KBN, heyaKeijoInf.MIGI_NAKA_X,
                        heyaKeijoInf.MIGI_NAKA_Y);

                    result += shuchoCornerCalc(ketsujoKbn,
                        heyaKeijoInf.MIGI_SHITA_KEIJO_KBN, heyaKeijoInf.MIGI_SHITA_X,
                        heyaKeijoInf.MIGI_SHITA_Y, heyaKeijoInf.MIGI_SHITA_Z);

                    result += shuchoSideCalcHorizontal(ketsujoKbn,
                        heyaKeijoInf.SHITA_NAKA_KEIJO_KBN, heyaKeijoInf.SHITA_NAKA_X,
                        heyaKeijoInf.SHITA_NAKA_Y);

                    result += shuchoCornerCalc(ketsujoKbn,
                        heyaKeijoInf.HIDARI_SHITA_KEIJO_KBN, heyaKeijoInf.HIDARI_SHITA_X,
                        heyaKeijoInf.HIDARI_SHITA_Y, heyaKeijoInf.HIDARI_SHITA_Z);

                    result += shuchoSideCalcVvertical(ketsujoKbn,
                        heyaKeijoInf.HIDARI_NAKA_KEIJO_KBN, heyaKeijoInf.HIDARI_NAKA_X,
                        heyaKeijoInf.HIDARI_NAKA_Y);
                }
                // Example: 14000, plus a corner with X 300, Y 400 and Z 500 (−200), plus a
                // top-middle notch with Y 200 (+400), gives 14200.
                return result;
            }
            else
            {
                decimal? decShufonshu = 0.0m;

                var heyaKeijoInf = heyaKeijo.First();

                // The same no-slant test as the area method, returning the bounding-rectangle
                // perimeter.
                if (heyaKeijoInf.DAIKEI_CHUO > 0 && heyaKeijoInf.DAIKEI_HIDARI == 0 && heyaKeijoInf.DAIKEI_MIGI == 0)
                {
                    return ((shiageRoom.MAX_SUNPO_X ?? 0.0M) + (shiageRoom.MAX_SUNPO_Y ?? 0.0M)) * 2;
                }

                switch (heyaKeijoInf.HEYA_KEIJHO_KBN)
                {
                    case 1: //方形　台形
                    case 3: //Ｌ形左　台形
                        // The perimeter is the two parallel sides plus the two ends. For each end,
                        // a positive offset passes through getDistance together with the height
                        // MAX_SUNPO_Y; otherwise the end is the height itself.
                        decShufonshu = decShufonshu + heyaKeijoInf.DAIKEI_CHUO;
                        decShufonshu = decShufonshu + shiageRoom.MAX_SUNPO_X;
                        if (heyaKeijoInf.DAIKEI_HIDARI > 0)
                        {
                            decShufonshu = decShufonshu + getDistance(heyaKeijoInf.DAIKEI_HIDARI, shiageRoom.MAX_SUNPO_Y);
                        }
                        else
                        {
                            decShufonshu = decShufonshu + shiageRoom.MAX_SUNPO_Y;
                        }

                        if (heyaKeijoInf.DAIKEI_MIGI > 0)
                        {
                            decShufonshu = decShufonshu + getDistance(heyaKeijoInf.DAIKEI_MIGI, shiageRoom.MAX_SUNPO_Y);
                        }
                        else
                        {
                            decShufonshu = decShufonshu + shiageRoom.MAX_SUNPO_Y;
                        }
                        break;
                    case 2: //ひし形
                    case 4: //Ｌ形右　台形
                        // Axes swapped relative to the case above: MAX_SUNPO_Y is the parallel
                        // side, and MAX_SUNPO_X serves as the height for both ends.
                        decShufonshu = decShufonshu + heyaKeijoInf.DAIKEI_CHUO;
                        decShufonshu = decShufonshu + shiageRoom.MAX_SUNPO_Y;
                        if (heyaKeijoInf.DAIKEI_HIDARI > 0)
                        {
                            decShufonshu = decShufonshu + getDistance(heyaKeijoInf.DAIKEI_HIDARI, shiageRoom.MAX_SUNPO_X);
                        }
                        else
                        {
                            decShufonshu = decShufonshu + shiageRoom.MAX_SUNPO_X;
                        }

                        if (heyaKeijoInf.DAIKEI_MIGI > 0)
                        {
                            decShufonshu = decShufonshu + getDistance(heyaKeijoInf.DAIKEI_MIGI, shiageRoom.MAX_SUNPO_X);
                        }
                        else
                        {
                            decShufonshu = decShufonshu + shiageRoom.MAX_SUNPO_X;
                        }
                        break;
                }

                // Because the additions are on nullable values, the total is null if DAIKEI_CHUO
                // or any dimension it used is null. Unmatched shape classes return 0.
                return decShufonshu;
            }
        }
        /// <summary>
        /// 幅木周長計算（斜めがあるかどうか）コーナー用
        /// </summary>
        /// <param name="ketsujoKbn"></param>
        /// <param name="keijoKbn"></param>
        /// <param name="henX"></param>
        /// <param name="henY"></param>
        /// <param name="henZ"></param>
        /// <returns></returns>
        private static decimal shuchoCornerCalc(int? ketsujoKbn, int? keijoKbn,decimal? henX, decimal? henY, decimal? henZ)
        {
            decimal result = 0.0M;

            // Classes 0 and 1 return 0, since a rectangular notch at a corner keeps the perimeter
            // of the full rectangle. Class 2 replaces the legs X and Y with the diagonal Z.
            // Example: 500 − (300 + 400) = −200.
            switch (keijoKbn ?? 0)
            {
                case 0:
                case 1:
                    break; //直角を何もしない
                case 2:
                    result = (henZ ?? 0.0m) - ((henX ?? 0.0m) + (henY ?? 0.0m));
                    break;
            }

            return result;
        }
        /// <summary>
        /// 幅木周長計算（斜めがあるかどうか）横方向用
        /// </summary>
        /// <param name="ketsujoKbn"></param>
        /// <param name="keijoKbn"></param>
        /// <param name="henX"></param>
        /// <param name="henY"></param>
        /// <returns></returns>
        private static decimal shuchoSideCalcHorizontal(int? ketsujoKbn, int? keijoKbn, decimal? henX, decimal? henY)
        {
            decimal result = 0.0M;

            // A notch in a top or bottom side adds its two walls of depth henY. Example: a depth
            // of 200 adds 400. Any other class adds nothing.
            switch (keijoKbn ?? 0)
            {
                case 0:
                    break; //ないを何もしない
                case 1:
                    result = (henY ?? 0.0m) * 2;
                    break;
            }

            return result;
        }
        /// <summary>
        /// 幅木周長計算（斜めがあるかどうか）縦方向用
        /// </summary>
        /// <param name="ketsujoKbn"></param>
        /// <param name="keijoKbn"></param>
        /// <param name="henX"></param>
        /// <param name="henY"></param>
        /// <returns></returns>
        private static decimal shuchoSideCalcVvertical(int? ketsujoKbn, int? keijoKbn, decimal? henX, decimal? henY)
        {
            decimal result = 0.0M;

            // Same rule for a left or right side, except the depth is read from henX. Example: a
            // henX of 150 adds 300.
            switch (keijoKbn ?? 0)
            {
                case 0:
                    break; //ないを何もしない
                case 1:
                    result = (henX ?? 0.0m) * 2;
                    break;
            }

            return result;
        }

        /// <summary>
        /// システムの仕上げ書式７つで合致するかどうか
        /// </summary>
        /// <param name="cd">仕上げ補正後コード番号＋2桁</param>
        /// <returns></returns>
        private static Boolean chkMinusShiageCd(string cd)
        {
            Boolean result = true;

            int start = 0;
            // Returns false for a null, empty or whitespace code and for any code that parses as
            // the integer zero, such as "0" or "00". Any other string, numeric or not, stays true.
            // Example: "12" and "A1" both return true.
            if (string.IsNullOrWhiteSpace(cd) || (Int32.TryParse(cd, out start) && (start == 0)))
            {
                result = false;
            }
            return result;
        }
        #endregion
    }
}
