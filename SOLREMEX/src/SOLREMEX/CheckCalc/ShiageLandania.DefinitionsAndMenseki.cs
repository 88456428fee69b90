/*
 * Builds error keys that point at a room (data id D1) or at one detail row (data id C1), and
 * forwards error-list building to the overload that takes the room object. It computes a
 * triangle's area from three sides, and the area cut off by a circular arc from its radius and arc
 * length. It also picks a default aggregation category from the common option master, using an
 * inside/outside/other code. All members are static. EnMenseki reuses SankakuMenseki on the same
 * item, so that item's three side lengths feed both results.
 */
using System;
using System.Collections.Generic;
using SOLREMEX.CheckCalc;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.ViewEnum;
using SOLREMEX.DataObject.ViewModel;

namespace SOLREMEX.CheckCalc
{
    /// <summary>
    /// 拾い出し集計計算
    /// </summary>
    public partial class ShiageLandania
    {

        /// <summary>
        /// 柱欠損面積控除区分名
        /// </summary>
        private static readonly decimal HASHIRA_KETSUJO_KBN_1_VAL = 0.5m;

        /// <summary>
        /// 柱欠損面積控除区分名
        /// </summary>
        private static readonly decimal HASHIRA_KETSUJO_KBN_2_VAL = 0.1m;

        

  

        /// <summary>
        /// 計算区分
        /// </summary>
        public enum CALL_KBN : int
        {
            BUI_BETSU = 0, //コード部別一覧表・工事費内訳書で参照
            SHIAGE_LANDANIA = 1, // 拾い出し集計画面で参照
            CALC = 2, // 面積集計・工事費内訳書・型枠チェックリストで参照
            SHUKEI_KUBUN = 3,
            CHK = 4
        }

        /// <summary>
        /// 循環参照
        /// </summary>
        private enum CIRCULAR_REFERENCE : int
        {
            REF1 = 0,
            REF2 = 1,
            REF3 = 2,
            REF4 = 3,
            REF5 = 4,
            REF6 = 5,
            REF7 = 6,
            REF8 = 7
        }

        /// <summary>
        /// 形状区分
        /// </summary>
        private enum SHAPE_KBN : int
        {
            NORHING = 0,
            SQUARE = 1,
            TRIANGLE = 2
        }



        /// <summary>
        /// エラーキー作成
        /// </summary>
        /// <param name="heyaInf">拾い出し集計室VM</param>
        /// <returns>エラー情報</returns>
        private static UdtProofErrorInf createErrorKey(VmShiageRoomInf heyaInf)
        {
            // A room-level key fills only ERROR_KEY_1 with the room number. The detail overload
            // below also sets ERROR_KEY_2 to the detail number.
            return new UdtProofErrorInf
            {
                DATA_ID = L010_DATA_ID.D1.ToString()
                , TYPE_BETSU_FLG = heyaInf.TYPE_BETSU_FLG
                , ERROR_KEY_1 = heyaInf.SHIAGE_HEYA_NO
                , ERROR_KEY_2 = null
                , ERROR_KEY_3 = null
            };
        }

        /// <summary>
        /// エラーキー作成
        /// </summary>
        /// <param name="landaniaInf">拾い出し集計拾集計VM</param>
        /// <returns>エラー情報</returns>
        public static UdtProofErrorInf createErrorKey(VmShiageLandaniaInf landaniaInf)
        {
            // Every field is read through MeisaiInfo, so landaniaInf and its MeisaiInfo must both
            // be non-null.
            return new UdtProofErrorInf
            {
                DATA_ID = L010_DATA_ID.C1.ToString()
                , TYPE_BETSU_FLG = landaniaInf.MeisaiInfo.TYPE_BETSU_FLG
                , ERROR_KEY_1 = landaniaInf.MeisaiInfo.SHIAGE_HEYA_NO
                , ERROR_KEY_2 = landaniaInf.MeisaiInfo.SHIAGE_MEISAI_NO
                , ERROR_KEY_3 = null
            };
        }

        /// <summary>
        /// エラー情報作成
        /// </summary>
        /// <param name="errorList">計算エラー情報</param>
        /// <param name="g100_NAIGAI_KBN">内外区分</param>
        /// <param name="vmShiageRoomInf">拾い出し新規登録室</param>
        /// <param name="observableCollection">拾い出し新規登録集計</param>
        /// <returns>エラー情報</returns>
        public static IList<UdtProofErrorInf> MakeErrorInf(List<VmCodeNamePair<int, List<SOLREMEX.ViewEnum.L010_CAL_ERROR>>> errorList, SOLREMEX.ViewEnum.G100_NAIGAI_KBN g100_NAIGAI_KBN, VmShiageRoomInf vmShiageRoomInf, IEnumerable<VmShiageLandaniaInf> observableCollection)
        {
            // A null room wrapper is passed on as a null room instead of being dereferenced. The
            // other arguments go to the overload unchanged.
            return ShiageLandania.MakeErrorInf(errorList, g100_NAIGAI_KBN, vmShiageRoomInf == null ? null : vmShiageRoomInf.Room, observableCollection);
        }

        /// <summary>
        /// 三角面積高さ単位
        /// </summary>
        /// <param name="item">拾い出し単位VM</param>
        /// <returns>三角面積高さ単位</returns>
        public static decimal SankakuMenseki(UdtShotKonkyoInf item)
        {

            // Any side length left null counts as 0.
            decimal henB = item.HEN_CHO_1 ?? 0;//辺長1
            decimal henC = item.HEN_CHO_2 ?? 0;//辺長2
            decimal henA = item.HEN_CHO_3 ?? 0;//辺長3
            decimal Tanrai = 0;//半周長
            decimal Menseki = 0;//面積

            //半周長を求める
            Tanrai = (henB + henC + henA) / 2;

            //面積を求める
            Menseki = Tanrai * System.Math.Abs(Tanrai - henB) * System.Math.Abs(Tanrai - henC) * System.Math.Abs((Tanrai - henA));
            // Heron's formula gives area = sqrt(s(s-a)(s-b)(s-c)). Abs keeps each factor
            // non-negative, so the square root never receives a negative value. The root is taken
            // in double, cast back to decimal, then rounded to 4 places half away from zero.
            // Example: sides 3, 4, 5 give s = 6 and a product of 6*3*2*1 = 36, so the result is
            // 6.0000.
            Menseki = System.Math.Round((decimal)System.Math.Sqrt((double)Menseki), 4, MidpointRounding.AwayFromZero);

            return Menseki;
        }

        /// <summary>
        /// 円（弧）の面積高さ単位
        /// </summary>
        /// <param name="item">拾い出し単位VM</param>
        /// <returns>円（弧）の面積高さ</returns>
        public static decimal EnMenseki(UdtShotKonkyoInf item)
        {
            // A null radius or arc length counts as 0.
            decimal hankei = item.HANKEI ?? 0;//半径
            decimal soutana = item.ENKO_CHO ?? 0;//線長
            // The central angle in degrees is the arc length divided by the circumference, times
            // 360. A zero radius makes the decimal divisor zero, which throws
            // DivideByZeroException. Example: radius 1 and arc length 3.14159265358979 give
            // exactly 0.5 * 360 = 180.
            decimal Enkaku = soutana / (6.28318530717958m * hankei) * 360;//円角
            decimal Menseki = 0;//面積

            //円角が180度なら扇形面積
            if (Enkaku == 180)
            {
                // Only an angle of exactly 180 lands here. The area is the bare sector
                // πr²·angle/360 with no triangle term. Example: radius 2 gives π*4*0.5, which
                // rounds to 6.2832.
                Menseki = Math.Round(3.14159265358979m * (decimal)System.Math.Pow((double)hankei, 2.0) * (Enkaku / 360), 4, MidpointRounding.AwayFromZero);
            }
            //円角が180度より大きい場合、扇形面積に三角形面積を加算する
            else if (Enkaku > 180)
            {
                // For an arc wider than a half circle, the triangle area from the item's three
                // sides is added to the sector area.
                Menseki = Math.Round(3.14159265358979m * (decimal)System.Math.Pow((double)hankei, 2.0) * (Enkaku / 360) + SankakuMenseki(item), 4, MidpointRounding.AwayFromZero);
            }
            //円角が180度より小さい場合、扇形面積から三角形面積を減算する
            else
            {
                // For an arc narrower than a half circle, the triangle area is subtracted from the
                // sector area. The result is negative when the triangle area exceeds the sector,
                // for example when the arc length is 0.
                Menseki = Math.Round(3.14159265358979m * (decimal)System.Math.Pow((double)hankei, 2.0) * (Enkaku / 360) - SankakuMenseki(item), 4, MidpointRounding.AwayFromZero);
            }
            return Menseki;
        }

        /// <summary>
        /// 集計区分(拾い出し種類と端数カットパターンから判定)
        /// </summary>
        /// <param name="naigai">内外区分</param>
        /// <param name="mstComOption">共通マスタ POSTCOSTのVM</param>
        /// <param name="tateguHontai">立具本体構成のVM 指定された場合 拾い出し種類判定に使用する</param>
        /// <returns>集計区分</returns>
        public static int? GetShiageShukeiKbnKijun(int? naigai, UdtMstComOptionInf mstComOption
           , UdtTateguHontaiInf tateguHontai = null)
        {
            // When a fitting body is given, only exterior (1) is told apart. Every other code,
            // including null and 3, takes the interior branch.
            if (tateguHontai != null)
            {
                // The lambda is called at once with tateguHontai, but its body reads only naigai
                // and mstComOption.
                return ((Func<UdtTateguHontaiInf, int?>)(item =>
                {
                    if (naigai == 1 && naigai != null) //外部
                    {
                        // An aggregation setting of 2 means no default, so null is returned. Any
                        // other setting returns the configured exterior default.
                        if (mstComOption.COM_GAIBU_SHIAGE_SHUKEI_KBN != 2)
                        {
                            return mstComOption.COM_SHIAGE_DEF_GAIBU;
                        }
                        else
                        {
                            return null;
                        }
                    }
                    else //内部
                    {
                        // Here an "other" code such as 3 gets the interior default, not the ZATSU
                        // default used in the branch below.
                        if (mstComOption.COM_NAIBU_SHIAGE_SHUKEI_KBN != 2)
                        {
                            return mstComOption.COM_SHIAGE_DEF_NAIBU;
                        }
                        else
                        {
                            return null;
                        }
                    }
                }))(tateguHontai);
            }

            // Without a fitting body, codes 1, 2 and 3 are each mapped on their own. Any other
            // value, including null, falls to the final null.
            return ((Func<int?, int?>)(item =>
            {
                if (naigai == 1 && naigai != null) //外部
                {
                    if (mstComOption.COM_GAIBU_SHIAGE_SHUKEI_KBN != 2)
                    {
                        return mstComOption.COM_SHIAGE_DEF_GAIBU;
                    }
                    else
                    {
                        return null;
                    }

                }
                else if (naigai == 2 && naigai != null) //内部
                {
                    if (mstComOption.COM_NAIBU_SHIAGE_SHUKEI_KBN != 2)
                    {
                        return mstComOption.COM_SHIAGE_DEF_NAIBU;
                    }
                    else
                    {
                        return null;
                    }
                }
                else if (naigai == 3 && naigai != null) //雑（特記）
                {
                    // Code 3 is gated by the interior setting but returns the ZATSU default.
                    // Example: with COM_NAIBU_SHIAGE_SHUKEI_KBN = 1 the result is
                    // COM_SHIAGE_DEF_ZATSU, and with 2 it is null whatever the exterior setting
                    // is.
                    if (mstComOption.COM_NAIBU_SHIAGE_SHUKEI_KBN != 2)
                    {
                        return mstComOption.COM_SHIAGE_DEF_ZATSU;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }))(naigai);
        }

    }
}
