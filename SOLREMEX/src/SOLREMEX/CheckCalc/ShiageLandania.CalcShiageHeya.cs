/*
 * Computes floor area, perimeter, wall areas and related slope and side values for one finishing
 * room, and writes them back onto the passed UdtShiageHeyaInf during automatic allocation.
 * CalcShiageHeya first copies each nullable dimension into a local, using zero and raising an
 * error flag when one is missing. It then branches on naigaiKbn: code 1 uses closed-form formulas
 * chosen by the exterior shape type, and code 2 gets area and perimeter from CalcHeyaShape,
 * CalcKeijoYukaMenseki and CalcKeijoShucho, then deducts pillar areas. Rooms with a non-zero
 * SHOT_NO instead take area and perimeter from the passed UdtShotInf. Exceptions during the
 * calculation are absorbed into the returned flag, and a finally block turns zero results into
 * null.
 */
using System;
using System.Collections.Generic;
using SOLREMEX.DataObject.UserDataType;
using ZENRARIA.Utility;

namespace SOLREMEX.CheckCalc
{
    /// <summary>
    /// [自動割付時に使用する] 仕上げ室・面積計算ロジックを提供する静的クラスです。
    /// </summary>
    public partial class ShiageLandania
    {
        /// <summary>
        /// 仕上げ室・面積情報を計算します。
        /// </summary>
        /// <param name="naigaiKbn">内外区分</param>
        /// <param name="heyaKeijo">部屋形状情報</param>
        /// <param name="shiageRoom">仕上げ室情報</param>
        /// <param name="shotInf">通声渡り情報</param>
        /// <param name="hasira">柱型形状情報</param>
        /// <param name="ketaSu">小数点以下の桁数</param>
        /// <returns>処理結果: 0-正常終了、0以外-エラー発生</returns>
        public static int CalcShiageHeya(int naigaiKbn,
                                         IEnumerable<UdtHeyaKeijoInf> heyaKeijo,
                                         UdtShiageHeyaInf shiageRoom,
                                         UdtShotInf shotInf,
                                         IEnumerable<UdtHashiraGataInf> hasira,
                                         int ketaSu)
        {
            // Returned as the status. It stays 0 only when every input dimension below is present
            // and no calculation throws; any missing value or caught exception sets it to 1. The
            // one exception is the naigaiKbn 2 branch, which returns the code from CalcHeyaShape
            // first when that code is non-zero.
            int naigaiChk = 0;
            int retCalcHeyaShape = 0;
            // Running sum of pillar areas from hasira, subtracted from the room floor area in the
            // naigaiKbn 2 branch. Because the sum is nullable, a single null item area makes it
            // null, and that in turn makes the resulting floor area null.
            Decimal? KeijoYukaMensekiTotal = 0.0m;
            Decimal? KeijoShuchoTotal = 0.0m;

            Decimal? maxSunpoX = 0.0m;                     // 最大寸法（ｘ軸）
            Decimal? maxSunpoY = 0.0m;                     // 最大寸法（ｙ軸）
            Decimal? zogenSunpoX = 0.0m;                   // 増減寸法（ｘ軸）
            Decimal? zogenSunpoY = 0.0m;                   // 増減寸法（ｙ軸）
            Decimal? tenjo = 0.0m;                         // 天井 
            Decimal? habaki = 0.0m;                        // 巾木
            Decimal? koubaiKeisuF1 = 0.0m;                 // 勾配係数Ｆ１
            Decimal? koubaiKeisuF2 = 0.0m;                 // 勾配係数Ｆ２
            Decimal? takasa = 0.0m;                        // 高さ

            // A missing room is not treated as an error: nothing is computed and 0 is returned
            // before any field is touched.
            if (shiageRoom == null)
            {
                return 0;
            }

            // Each nullable input below follows the same pattern. A missing value is replaced by
            // zero so the formulas can still run, and naigaiChk is set to 1 to report it, even
            // when the current shape never uses that value.
            if (shiageRoom.MAX_SUNPO_X == null)
            {
                maxSunpoX = 0.0m;
                naigaiChk = 1;
            }
            else
            {
                maxSunpoX = shiageRoom.MAX_SUNPO_X;
            }

            if (shiageRoom.MAX_SUNPO_Y == null)
            {
                maxSunpoY = 0.0m;
                naigaiChk = 1;
            }
            else
            {
                maxSunpoY = shiageRoom.MAX_SUNPO_Y;
            }

            if (shiageRoom.ZOGEN_SUNPO_X == null)
            {
                zogenSunpoX = 0.0m;
                naigaiChk = 1;
            }
            else
            {
                zogenSunpoX = shiageRoom.ZOGEN_SUNPO_X;
            }

            if (shiageRoom.ZOGEN_SUNPO_Y == null)
            {
                zogenSunpoY = 0.0m;
                naigaiChk = 1;
            }
            else
            {
                zogenSunpoY = shiageRoom.ZOGEN_SUNPO_Y;
            }

            if (shiageRoom.TENJO == null)
            {
                tenjo = 0.0m;
                naigaiChk = 1;
            }
            else
            {
                tenjo = shiageRoom.TENJO;
            }

            if (shiageRoom.HABAKI == null)
            {
                habaki = 0.0m;
                naigaiChk = 1;
            }
            else
            {
                // HABAKI is divided by 100 here and by a further 10 for every shape type except 6,
                // 8 and 9. So HABAKI 100 becomes 0.1 for a plain room but 1 for those three types,
                // which combine habaki with tenjo in a slope factor.
                habaki = shiageRoom.HABAKI / 100; //単位mmを単位mに
                if (shiageRoom.GAIBU_KEIJO_TYPE != 6 &&
                    shiageRoom.GAIBU_KEIJO_TYPE != 8 &&
                    shiageRoom.GAIBU_KEIJO_TYPE != 9)
                {
                   habaki = habaki / 10;
                }
            }

            if (shiageRoom.KOUBAI_KEISU_F1 == null)
            {
                koubaiKeisuF1 = 0.0m;
                naigaiChk = 1;
            }
            else
            {
                koubaiKeisuF1 = shiageRoom.KOUBAI_KEISU_F1;
            }

            if (shiageRoom.KOUBAI_KEISU_F2 == null)
            {
                koubaiKeisuF2 = 0.0m;
                naigaiChk = 1;
            }
            else
            {
                koubaiKeisuF2 = shiageRoom.KOUBAI_KEISU_F2;
            }

            if (shiageRoom.TAKASA == null)
            {
                takasa = 0.0m;
                naigaiChk = 1;
            }
            else
            {
                takasa = shiageRoom.TAKASA;
            }

            try
            {
                // Only naigaiKbn 1 and 2 compute anything. Any other value leaves the room fields
                // unchanged apart from the zero-to-null step in finally.
                switch (naigaiKbn)
                {
                    case 1:
                        // With SHOT_NO 0 the room's own dimensions drive the formulas; otherwise
                        // area and perimeter come from shotInf in the else branch.
                        if (shiageRoom.SHOT_NO == 0)
                        {
                            // Shape types not listed here (for example 1 to 3) match no case and
                            // assign nothing, so the room keeps whatever values it already held.
                            switch (shiageRoom.GAIBU_KEIJO_TYPE)
                            {
                                // Rectangle: with X 5, Y 4, tenjo 2.5 and habaki 0.1 this gives
                                // floor 20, perimeter 18, wall 45 and wall net of skirting 18 ×
                                // 2.4 = 43.2. SHUCHO is assigned first because both wall areas
                                // read the stored value.
                                case null:
                                    //床面積
                                    shiageRoom.YUKA_MENSEKI = CommonUtility.EffectiveDigit(maxSunpoX * maxSunpoY, 2);
                                    //周長
                                    shiageRoom.SHUCHO = CommonUtility.EffectiveDigit((maxSunpoX + maxSunpoY) * 2, 2);
                                    //壁面積
                                    shiageRoom.KABE_MENSEKI = CommonUtility.EffectiveDigit(shiageRoom.SHUCHO * tenjo, 2);
                                    //壁面積（巾木）
                                    shiageRoom.KABE_MENSEKI_HABAKI_GEN = CommonUtility.EffectiveDigit(
                                                                         (shiageRoom.SHUCHO * (tenjo - habaki)), 2);
                                    break;
                                // Arch: floor and perimeter are computed as for a rectangle, but
                                // the plain wall area is cleared, and the skirting wall field gets
                                // perimeter times tenjo with no habaki subtracted.
                                case 4: //アーチ
                                    //床面積
                                    shiageRoom.YUKA_MENSEKI = CommonUtility.EffectiveDigit(maxSunpoX * maxSunpoY, 2);
                                    //周長
                                    shiageRoom.SHUCHO = CommonUtility.EffectiveDigit((maxSunpoX + maxSunpoY) * 2, 2);
                                    //壁面積
                                    shiageRoom.KABE_MENSEKI = null;
                                    //壁面積（巾木）
                                    shiageRoom.KABE_MENSEKI_HABAKI_GEN = CommonUtility.EffectiveDigit(
                                                                        (shiageRoom.SHUCHO * tenjo), 2);
                                    break;
                                // Dome: the rectangle floor is reduced by the ZOGEN_SUNPO_X by
                                // ZOGEN_SUNPO_Y area, e.g. 5 × 4 − 1 × 2 = 18. The perimeter still
                                // uses the full maximum dimensions.
                                case 5: //ドーム
                                    //床面積
                                    shiageRoom.YUKA_MENSEKI = CommonUtility.EffectiveDigit(maxSunpoX * maxSunpoY - zogenSunpoX * zogenSunpoY, 2);
                                    //周長
                                    shiageRoom.SHUCHO = CommonUtility.EffectiveDigit((maxSunpoX + maxSunpoY) * 2, 2);
                                    //壁面積
                                    shiageRoom.KABE_MENSEKI = null;
                                    //壁面積（巾木）
                                    shiageRoom.KABE_MENSEKI_HABAKI_GEN = CommonUtility.EffectiveDigit(
                                                                        (shiageRoom.SHUCHO * tenjo), 2);
                                    break;
                                case 6: //円錐
                                    //勾配係数
                                    decimal? koubai_keisu = 0.0m;
                                    // Cone: only X is stretched by the factor k, so floor = X × Y
                                    // × k and perimeter = 2X × k + 2Y. With X 5, Y 4 and k 1.67
                                    // that gives floor 33.4 and perimeter 24.7, and both wall
                                    // fields are cleared.
                                    try
                                    {
                                        // Slope factor k = √(tenjo² + habaki²) / tenjo, e.g. tenjo
                                        // 3 and habaki 4 give 5 / 3 ≈ 1.667 before EffectiveDigit
                                        // with ketaSu. A tenjo of 0 makes the double result
                                        // infinite or NaN, and the cast to decimal then throws
                                        // OverflowException into the catch below.
                                        koubai_keisu = CommonUtility.EffectiveDigit((decimal?)(Math.Pow(Math.Pow((double)tenjo.Value, 2) + Math.Pow((double)habaki.Value, 2), 0.5) / (double)tenjo.Value), ketaSu);
                                    }
                                    catch
                                    {
                                        //床面積
                                        shiageRoom.YUKA_MENSEKI = null;
                                        //周長
                                        shiageRoom.SHUCHO = CommonUtility.EffectiveDigit((maxSunpoX * 2 + maxSunpoY * 2), 2);
                                        //勾配係数
                                        shiageRoom.KOUBAI_KEISU = null;
                                        //壁面積
                                        shiageRoom.KABE_MENSEKI = null;
                                        //壁面積（巾木）
                                        shiageRoom.KABE_MENSEKI_HABAKI_GEN = null;

                                        // After leaving fallback values (only a rectangular
                                        // perimeter), the exception is rethrown so the outer catch
                                        // sets naigaiChk to 1. Without the rethrow, execution
                                        // would continue and compute areas with a factor of zero.
                                        throw;
                                    }
                                    //床面積
                                    shiageRoom.YUKA_MENSEKI = CommonUtility.EffectiveDigit((maxSunpoX * maxSunpoY * koubai_keisu), 2);
                                    //周長
                                    shiageRoom.SHUCHO = CommonUtility.EffectiveDigit(((maxSunpoX * 2) * koubai_keisu + (maxSunpoY * 2)), 2);
                                    //勾配係数
                                    shiageRoom.KOUBAI_KEISU = koubai_keisu;
                                    //壁面積
                                    shiageRoom.KABE_MENSEKI = null;
                                    //壁面積（巾木）
                                    shiageRoom.KABE_MENSEKI_HABAKI_GEN = null;
                                    break;
                                // Wall-only shape: X by Y is itself the wall area, floor and
                                // perimeter are cleared, and the skirting strip is taken off the Y
                                // side, e.g. 5 × (3 − 0.1) = 14.5.
                                case 7: //壁面積
                                    //床面積
                                    shiageRoom.YUKA_MENSEKI = null;
                                    //周長
                                    shiageRoom.SHUCHO = null;
                                    //壁面積
                                    shiageRoom.KABE_MENSEKI = CommonUtility.EffectiveDigit(maxSunpoX * maxSunpoY, 2);
                                    //壁面積（巾木）
                                    shiageRoom.KABE_MENSEKI_HABAKI_GEN = CommonUtility.EffectiveDigit(
                                                                        (maxSunpoX * (maxSunpoY - habaki)), 2);
                                    break;
                                case 8: //円柱
                                    //勾配係数
                                    decimal? KoubaiKeisu = 0.0m;
                                    //勾配係数Ｆ
                                    decimal? KoubaiKeisuF = 0.0m;
                                    try
                                    {
                                        // Cylinder: besides the tenjo/habaki factor, a second
                                        // factor KoubaiKeisuF = √(F1² + F2²) / F1 is built from
                                        // KOUBAI_KEISU_F1 and F2. An F1 of 0 throws in the same
                                        // way a tenjo of 0 does.
                                        KoubaiKeisu = CommonUtility.EffectiveDigit((decimal?)(Math.Pow(Math.Pow((double)tenjo.Value, 2) + Math.Pow((double)habaki.Value, 2), 0.5) / (double)tenjo.Value), ketaSu);
                                        KoubaiKeisuF = CommonUtility.EffectiveDigit((decimal?)(Math.Pow(Math.Pow((double)koubaiKeisuF1.Value, 2) + Math.Pow((double)koubaiKeisuF2.Value, 2), 0.5) / (double)koubaiKeisuF1.Value), ketaSu);
                                    }
                                    catch
                                    {
                                        //床面積
                                        shiageRoom.YUKA_MENSEKI = null;
                                        //周長
                                        shiageRoom.SHUCHO = CommonUtility.EffectiveDigit((maxSunpoX * 2 + maxSunpoY * 2), 2);
                                        //勾配係数
                                        shiageRoom.KOUBAI_KEISU = null;
                                        //勾配係数Ｆ
                                        shiageRoom.KOUBAI_KEISU_F = null;
                                        //壁面積
                                        shiageRoom.KABE_MENSEKI = null;
                                        //壁面積（巾木）
                                        shiageRoom.KABE_MENSEKI_HABAKI_GEN = null;
                                        // Rethrown for the same reason as in the cone case, after
                                        // leaving only a rectangular perimeter.
                                        throw;
                                    }
                                    // R = X/2 × KoubaiKeisuF and r = √(R² − (X/2)²); e.g. X 6, F1
                                    // 4 and F2 3 give KoubaiKeisuF 1.25, R 3.75 and r 2.25. If R
                                    // were below X/2, the square root would be NaN and the decimal
                                    // cast would throw. That step is outside the inner try, so no
                                    // fallback values are written and only the outer catch sets
                                    // naigaiChk.
                                    decimal? R = CommonUtility.EffectiveDigit(maxSunpoX / 2 * KoubaiKeisuF, 2);
                                    decimal? r = CommonUtility.EffectiveDigit((decimal?)Math.Pow(Math.Pow((double)R.Value, 2) - Math.Pow((double)maxSunpoX.Value / 2, 2), 0.5)
                                                 , ketaSu);
                                    // X scales r by tenjo / habaki, and L is the hypotenuse of X
                                    // and r; with tenjo 3 and habaki 4 this gives X 1.6875 and L
                                    // 2.8125, ignoring EffectiveDigit. A habaki of 0 makes the
                                    // decimal division throw DivideByZeroException, which only the
                                    // outer handler catches.
                                    decimal? X = CommonUtility.EffectiveDigit((r * (tenjo / habaki)), ketaSu);
                                    decimal? L = CommonUtility.EffectiveDigit((decimal?)Math.Pow(Math.Pow((double)X.Value, 2) 
                                                  + Math.Pow((double)r.Value, 2), 0.5), ketaSu);
                                    // Hsita = Y − 2X, and floor = 2·S1 + 2·S2 with S1 = X_max·L/2
                                    // and S2 = (Hsita + Y)·r/2. With Y 10, the example gives Hsita
                                    // 6.625, S1 8.4375, S2 18.703125 and floor 54.28125. Unlike
                                    // the other cases, this floor value is not passed through
                                    // EffectiveDigit.
                                    decimal? Hsita = maxSunpoY.Value - X * 2;
                                    decimal? S1 = maxSunpoX.Value * L / 2;
                                    decimal? S2 = (Hsita + maxSunpoY).Value * r / 2;

                                    //床面積
                                    shiageRoom.YUKA_MENSEKI = S1 * 2 + S2 * 2;
                                    //周長
                                    shiageRoom.SHUCHO = CommonUtility.EffectiveDigit(maxSunpoX * 2 + maxSunpoY * 2, 2);
                                    //勾配係数
                                    shiageRoom.KOUBAI_KEISU = KoubaiKeisu;
                                    //勾配係数Ｆ
                                    shiageRoom.KOUBAI_KEISU_F = KoubaiKeisuF;
                                    //壁面積
                                    shiageRoom.KABE_MENSEKI = null;
                                    //壁面積（巾木）
                                    shiageRoom.KABE_MENSEKI_HABAKI_GEN = null;
                                    break;
                                case 9: //弧壁
                                    //勾配係数
                                    decimal? KoubaiKeisu2 = 0.0m;
                                    try
                                    {
                                        KoubaiKeisu2 = CommonUtility.EffectiveDigit((decimal?)(Math.Pow(Math.Pow((double)tenjo.Value, 2) + Math.Pow((double)habaki.Value, 2), 0.5) / (double)tenjo.Value), ketaSu);
                                    }
                                    catch
                                    {
                                        //床面積
                                        shiageRoom.YUKA_MENSEKI = null;
                                        //周長
                                        shiageRoom.SHUCHO = CommonUtility.EffectiveDigit((maxSunpoX * 2 + maxSunpoY * 2), 2);
                                        //勾配係数
                                        shiageRoom.KOUBAI_KEISU = null;
                                        //壁面積
                                        shiageRoom.KABE_MENSEKI = null;
                                        //壁面積（巾木）
                                        shiageRoom.KABE_MENSEKI_HABAKI_GEN = null;
                                        // Rethrown so the outer catch reports the failure through
                                        // naigaiChk.
                                        throw;
                                    }
                                    // Arc wall: the tenjo/habaki factor stretches X into Svx = X ×
                                    // k, giving floor = Y × Svx and perimeter = 2Y + 2Svx. With X
                                    // 5, Y 4 and k 1.67 that is Svx 8.35, floor 33.4 and perimeter
                                    // 24.7.
                                    decimal? Svx = maxSunpoX.Value * KoubaiKeisu2;
                                    //床面積
                                    shiageRoom.YUKA_MENSEKI = CommonUtility.EffectiveDigit(maxSunpoY * Svx, 2);
                                    //周長
                                    shiageRoom.SHUCHO = CommonUtility.EffectiveDigit(maxSunpoY * 2 + Svx * 2, 2);
                                    //勾配係数
                                    shiageRoom.KOUBAI_KEISU = KoubaiKeisu2;
                                    //壁面積
                                    shiageRoom.KABE_MENSEKI = null;
                                    //壁面積（巾木）
                                    shiageRoom.KABE_MENSEKI_HABAKI_GEN = null;
                                    break;
                                case 10: //扇形
                                    decimal? S = 0.0m;
                                    decimal? L2 = 0.0m;
                                    decimal? dtheta = 0.0m;

                                    try
                                    {
                                        // Fan shape: X is treated as a chord and takasa as its
                                        // rise. So S = ((X/2)² + takasa²) / (2·takasa) is the
                                        // radius, dtheta = 2·acos(1 − takasa/S) is the central
                                        // angle in radians, and L2 = S·dtheta is the arc length.
                                        // For X 4 and takasa 2 this gives S 2, dtheta π and L2 ≈
                                        // 6.283, and with Y 10 the floor is about 62.83.
                                        double dD = Math.Pow((double)maxSunpoX.Value / 2, 2) + Math.Pow((double)takasa.Value, 2);
                                        decimal? Hs2Mulkyori = 2 * takasa;
                                        // A takasa of 0 makes this double division infinite, so
                                        // the cast to decimal throws and the catch below writes
                                        // the fallback values.
                                        S = CommonUtility.EffectiveDigit((decimal?)(dD / (double)Hs2Mulkyori.Value), ketaSu);
                                        double x = 2;
                                        decimal? lValue = 1 - takasa / S;
                                        dtheta = (decimal?)(x * Math.Acos((double)lValue.Value));
                                        L2 = (S * dtheta).Value;
                                        //床面積
                                        shiageRoom.YUKA_MENSEKI = CommonUtility.EffectiveDigit((maxSunpoY * L2).Value, ketaSu);
                                        // Each end face is a circular segment: the sector
                                        // S²·dtheta/2 minus the triangle (S − takasa)·√(takasa·(2S
                                        // − takasa)). The result is doubled for the two ends; in
                                        // the example the triangle term is 0 and each segment is
                                        // 2π ≈ 6.28, giving about 12.57.
                                        double theta = (double)(dtheta / 2).Value * Math.Pow((double)S.Value, 2);
                                        double thetaTakasa = (double)(S - takasa).Value;
                                        decimal? hS2Mul2h = takasa * (2 * S - takasa);
                                        double tketaS2Mul2 = thetaTakasa * Math.Pow((double)hS2Mul2h.Value, 0.5);
                                        //側面積
                                        shiageRoom.SOKUMEN_MENSEKI = CommonUtility.EffectiveDigit((decimal?)(theta - tketaS2Mul2), ketaSu);
                                        //側面積
                                        shiageRoom.SOKUMEN_MENSEKI = shiageRoom.SOKUMEN_MENSEKI * 2;

                                        //周長
                                        shiageRoom.SHUCHO = CommonUtility.EffectiveDigit(L2 * 2 + maxSunpoY * 2, 2);
                                        //壁面積
                                        shiageRoom.KABE_MENSEKI = null;
                                        //壁面積（巾木）
                                        shiageRoom.KABE_MENSEKI_HABAKI_GEN = null;
                                    }
                                    catch
                                    {   //周長
                                        // Unlike the other shapes, this catch covers the whole
                                        // calculation. Fields set before the failure are
                                        // overwritten with the rectangular perimeter and nulls,
                                        // then the exception is rethrown.
                                        shiageRoom.SHUCHO = CommonUtility.EffectiveDigit((maxSunpoX * 2 + maxSunpoY * 2), 2);
                                        //床面積
                                        shiageRoom.YUKA_MENSEKI = null;
                                        //側面積
                                        shiageRoom.SOKUMEN_MENSEKI = null;
                                        //壁面積
                                        shiageRoom.KABE_MENSEKI = null;
                                        //壁面積（巾木）
                                        shiageRoom.KABE_MENSEKI_HABAKI_GEN = null;
                                        throw;
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            // With a non-zero SHOT_NO, area and perimeter are copied from shotInf.
                            // If shotInf is null, the room's existing SHUCHO is kept and still
                            // used for the wall areas below.
                            if (shotInf != null)
                            {
                                shiageRoom.YUKA_MENSEKI = shotInf.MENSEKI;
                                shiageRoom.SHUCHO = shotInf.SHUCHO;
                            }
                            //壁面積
                            shiageRoom.KABE_MENSEKI = CommonUtility.EffectiveDigit(shiageRoom.SHUCHO * tenjo, 2);
                            //壁面積（巾木）
                            shiageRoom.KABE_MENSEKI_HABAKI_GEN = CommonUtility.EffectiveDigit(
                                                                (shiageRoom.SHUCHO * (tenjo - habaki)), 2);
                        }
                        break;
                    case 2:
                        // Pillar areas and perimeters are summed before the SHOT_NO check, so this
                        // runs for both branches. A null hasira makes the foreach throw, which the
                        // outer catch turns into naigaiChk 1.
                        foreach (UdtHashiraGataInf item in hasira)
                        {
                            KeijoYukaMensekiTotal = KeijoYukaMensekiTotal + item.MENSEKI;
                            KeijoShuchoTotal = KeijoShuchoTotal + item.SHUCHO;
                        }
                        if (shiageRoom.SHOT_NO == 0)
                        {
                            // CalcHeyaShape runs first, and a non-zero result is returned as the
                            // status instead of naigaiChk. The finally block still runs on that
                            // return.
                            retCalcHeyaShape = (int)(CalcHeyaShape(heyaKeijo, shiageRoom));
                            if (retCalcHeyaShape != 0)
                            {
                                return retCalcHeyaShape;
                            }
                            // The shape floor area has the pillar total deducted, e.g. 30 − 1.2 =
                            // 28.8. Both wall areas below are then derived from the perimeter
                            // stored from CalcKeijoShucho.
                            shiageRoom.YUKA_MENSEKI = CalcKeijoYukaMenseki(heyaKeijo, shiageRoom, shiageRoom.HASHIRA_KETSUJO_KBN);
                            shiageRoom.YUKA_MENSEKI = CommonUtility.EffectiveDigit(shiageRoom.YUKA_MENSEKI - KeijoYukaMensekiTotal, 2);
                            shiageRoom.SHUCHO = CalcKeijoShucho(heyaKeijo, shiageRoom, shiageRoom.HASHIRA_KETSUJO_KBN);
                            shiageRoom.SHUCHO = CommonUtility.EffectiveDigit(shiageRoom.SHUCHO, 2);
                            //壁面積（巾木無し）
                            shiageRoom.KABE_MENSEKI = CommonUtility.EffectiveDigit(shiageRoom.SHUCHO * tenjo, 2);
                            //壁面積（巾木有り）
                            shiageRoom.KABE_MENSEKI_HABAKI_GEN = CommonUtility.EffectiveDigit(
                                                                 (shiageRoom.SHUCHO * (tenjo - habaki)), 2);

                        }
                        else
                        {
                            // Same as the SHOT_NO branch of naigaiKbn 1: shotInf supplies area and
                            // perimeter when present, and the wall areas use whatever SHUCHO the
                            // room then holds.
                            if (shotInf != null)
                            {
                                shiageRoom.YUKA_MENSEKI = shotInf.MENSEKI;
                                shiageRoom.SHUCHO = shotInf.SHUCHO;
                            }
                            //壁面積（巾木無し）
                            shiageRoom.KABE_MENSEKI = CommonUtility.EffectiveDigit(shiageRoom.SHUCHO * tenjo, 2);
                            //壁面積（巾木有り）
                            shiageRoom.KABE_MENSEKI_HABAKI_GEN = CommonUtility.EffectiveDigit(
                                                                 (shiageRoom.SHUCHO * (tenjo - habaki)), 2);
                        }
                        break;
                }
            }
            catch (Exception)
            {
                // Every exception in the calculation, including those rethrown by the
                // shape-specific catches, is absorbed here and reported only as status 1. Fields
                // already written keep their values.
                naigaiChk = 1;
            }
            finally
            {
                //床面積・周長
                if (shiageRoom.YUKA_MENSEKI == 0 && shiageRoom.YUKA_MENSEKI != null)
                {
                    // Runs after every path through the try, including the early return of a
                    // CalcHeyaShape code. A zero floor area, perimeter or skirting wall area is
                    // stored as null, while KABE_MENSEKI and SOKUMEN_MENSEKI keep a zero.
                    shiageRoom.YUKA_MENSEKI = null;
                }
                if (shiageRoom.SHUCHO == 0 && shiageRoom.SHUCHO != null)
                {
                    shiageRoom.SHUCHO = null;
                }
                //壁面積（巾木）
                if (shiageRoom.KABE_MENSEKI_HABAKI_GEN == 0 && shiageRoom.KABE_MENSEKI_HABAKI_GEN != null)
                {
                    shiageRoom.KABE_MENSEKI_HABAKI_GEN = null;
                }
            }

            // The caller also gets 1 when results were computed but some input the chosen shape
            // never reads was null.
            return naigaiChk;
        }
    }
}
