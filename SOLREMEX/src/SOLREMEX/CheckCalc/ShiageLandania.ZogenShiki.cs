/*
 * Provides static helpers for the partial ShiageLandania class: an input check that hands back an
 * error sequence built empty, a calculation entry point over the same input, and private helpers
 * that set corner Z values on a room shape and append nullable decimals to a list. getSlanting
 * writes into the UdtHeyaKeijoInf it receives, so callers see the change on their own object. The
 * AddRangeToList overloads share no state; each appends to the list it is given.
 */
using System.Collections.Generic;

using SOLREMEX.DataObject.UserDataType;

using System.Linq;

namespace SOLREMEX.CheckCalc
{
    /// <summary>
    /// 【QB-0004:Ver1.1】仕上げ展開図画面用の共通ライブラリークラスです
    /// </summary>
    public partial class ShiageLandania
    {
        /// <summary>
        /// 【QB-0004:Ver1.1】増減計算を行う前に事前入力チェックを行います
        /// </summary>
        /// <param name="pmShiageLandaniaInf">仕上げ展開図情報</param>
        /// <returns>計算エラー情報</returns>
        public static IEnumerable<UdtProofErrorInf> CheckZogenShiki(IEnumerable<UdtShiageLandaniaInf> pmShiageLandaniaInf)
        {
            // 計算エラー情報
            var lstProofErrorInf = Enumerable.Empty<UdtProofErrorInf>();

            // The sequence is returned as created and the argument is never read, so even a null
            // argument yields an empty result.
            return lstProofErrorInf;
        }

        /// <summary>
        /// 【QB-0004:Ver1.1】増減計算を行います
        /// </summary>
        /// <param name="pmShiageLandaniaInf">仕上げ展開図情報</param>
        public static void CalcZogenShiki(IEnumerable<UdtShiageLandaniaInf> pmShiageLandaniaInf)
        {

        }


        //  【QB-0004:Ver1.1】add start
        private static Dictionary<CIRCULAR_REFERENCE, decimal?> circularReference { get; set; }
        private static Dictionary<CIRCULAR_REFERENCE, decimal?> previewChangeing { get; set; }
        private static void getSlanting(UdtHeyaKeijoInf shape)
        {
            // Only a HEYA_KEIJHO_KBN of 0 is processed; for any other value all four Z fields keep
            // whatever they held before.
            if (shape.HEYA_KEIJHO_KBN == 0)
            {
                //   左上(y.z)
                if (shape.HIDARI_UE_KEIJO_KBN == 2)
                {
                    // A corner kind of 2 takes Z from getDistance over that corner's X and Y; the
                    // same rule repeats for the other three corners below.
                    shape.HIDARI_UE_Z = getDistance(shape.HIDARI_UE_X, shape.HIDARI_UE_Y);
                }
                else
                {
                    // Any other corner kind resets Z to 0, so a value set by an earlier call with
                    // kind 2 does not carry over.
                    shape.HIDARI_UE_Z = 0;
                }
                //   右上(y.z)
                if (shape.MIGI_UE_KEIJO_KBN == 2)
                {
                    shape.MIGI_UE_Z = getDistance(shape.MIGI_UE_X, shape.MIGI_UE_Y);
                }
                else
                {
                    shape.MIGI_UE_Z = 0;
                }
                //   左下(y.z)
                if (shape.HIDARI_SHITA_KEIJO_KBN == 2)
                {
                    shape.HIDARI_SHITA_Z = getDistance(shape.HIDARI_SHITA_X, shape.HIDARI_SHITA_Y);
                }
                else
                {
                    shape.HIDARI_SHITA_Z = 0;
                }
                //   右下(y.z)
                if (shape.MIGI_SHITA_KEIJO_KBN == 2)
                {
                    shape.MIGI_SHITA_Z = getDistance(shape.MIGI_SHITA_X, shape.MIGI_SHITA_Y);
                }
                else
                {
                    shape.MIGI_SHITA_Z = 0;
                }
            }
        }
        private static void AddRangeToList(List<decimal?> d, decimal? d1, decimal? d2, decimal? d3, decimal? d4)
        {
            // Values are appended in argument order and nulls are kept, so with d holding [5],
            // passing 1, null, 2, 3 leaves [5, 1, null, 2, 3].
            d.AddRange(new List<decimal?> { d1, d2, d3, d4 });
        }
        private static void AddRangeToList(List<decimal?> d, decimal? d1, decimal? d2, decimal? d3)
        {
            d.AddRange(new List<decimal?> { d1, d2, d3 });
        }
        private static void AddRangeToList(List<decimal?> d, decimal? d1, decimal? d2)
        {
            // The three- and two-value forms behave the same way, and d must not be null since
            // AddRange is called on it directly.
            d.AddRange(new List<decimal?> { d1, d2 });
        }
        //  【QB-0004:Ver1.1】add end
    }
};
