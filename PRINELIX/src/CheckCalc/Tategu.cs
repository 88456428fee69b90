/*
 * Static checks and calculations over VmTateguHontaiMergeInf, VmTateguMawariMergeInf and
 * UdtTateguHontaiInf data, returning error lists, integer counts or a string. The two check
 * methods return new, empty error lists. The int calculations and the four sunpo checks return 0,
 * and GetCalcTateguHontai returns null. The void overloads of CalcTateguHontai and
 * CalcTateguMawari forward to the int versions with checkShubetu set to 0 and discard the result.
 * There are no fields, so calls share no state and may come in any order.
 */
using System.Collections.Generic;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;

namespace PRINELIX.CheckCalc
{
    public class Tategu
    {
        #region 建具チェック

        #region 建具本体チェック
        /// <summary>
        /// 建具本体データチェック
        /// </summary>
        /// <param name="tateguChofukuFlg">建具名称重複フラグ</param>
        /// <param name="tateguKaibetuFlg">階別集計フラグ</param>
        /// <param name="tateguHontai">合併建具本体情報</param>
        /// <param name="brimenix">階マスター情報</param>
        /// <param name="mstComOption">会社別オプション設定情報</param>
        /// <param name="gaiyo3Type">外装３種別情報</param>
        /// <returns>エラー情報</returns>
        public static IList<UdtProofErrorInf> CheckTateguHontai(bool tateguChofukuFlg, bool tateguKaibetuFlg, ref IEnumerable<VmTateguHontaiMergeInf> tateguHontai, IEnumerable<VmCodeNamePair<string, string>> brimenix, UdtMstComOptionInf mstComOption, IEnumerable<UdtGaiyo3TypeInf> gaiyo3Type)
        {
            // A new list is made per call. None of the flags, tateguHontai, brimenix, mstComOption
            // or gaiyo3Type are read, so it returns empty and the ref argument keeps the caller's
            // reference.
            IList<UdtProofErrorInf> proofErrList = new List<UdtProofErrorInf>();

            return proofErrList;
        }
        #endregion

        #region 建具間チェック
        /// <summary>
        /// 建具間データチェック
        /// </summary>
        /// <param name="tateguHontai">合併建具本体情報</param>
        /// <param name="tateguMawari">合併建具間情報</param>
        /// <returns>エラー情報</returns>
        public static IList<UdtProofErrorInf> CheckTateguMawari(ref IEnumerable<VmTateguHontaiMergeInf> tateguHontai, ref IEnumerable<VmTateguMawariMergeInf> tateguMawari)
        {
            // Neither ref sequence is enumerated or reassigned, and the caller receives an empty
            // list.
            IList<UdtProofErrorInf> proofErrList = new List<UdtProofErrorInf>();

            return proofErrList;
        }
        #endregion

        #region 建具本体集計処理
        /// <summary>
        /// 建具本体集計処理
        /// </summary>
        /// <param name="tateguHontai">合併建具本体情報</param>
        /// <param name="checkShubetu">0:建具、1:間</param>
        /// <returns></returns>
        public static int CalcTateguHontai(IEnumerable<VmTateguHontaiMergeInf> tateguHontai, int checkShubetu, bool? sunpoFlg = null)
        {
            // Neither checkShubetu nor sunpoFlg affects the result. The value starts at 0 and is
            // returned unchanged, even for a null tateguHontai.
            int ret = 0;

            return ret;
        }

        /// <summary>
        /// Overload for the checkShubetu 0 case. Its return type is void, so the count from the int
        /// overload is dropped.
        /// </summary>
        public static void CalcTateguHontai(IEnumerable<VmTateguHontaiMergeInf> tateguHontai, bool? sunpoFlg = null)
        {
            // The explicit 0 makes this bind to the three-parameter overload. Without it, the call
            // would resolve to this same method and recurse until the stack overflows. sunpoFlg is
            // forwarded as given, including null.
            CalcTateguHontai(tateguHontai, 0, sunpoFlg);
        }

        /// <summary>
        /// 建具本体計算処理
        /// </summary>
        /// <param name="tateguKeijoTypeCd">形状</param>
        /// <param name="haba">巾（横）</param>
        /// <param name="takasa">高さ（縦）</param>
        /// <param name="zogenHaba">増減巾（横）</param>
        /// <param name="zogenTakasa">増減高さ（縦）</param>
        /// <returns></returns>
        public static string GetCalcTateguHontai(int? tateguKeijoTypeCd, decimal? haba, decimal? takasa, decimal? zogenHaba, decimal? zogenTakasa)
        {
            // Stays null for every input, so callers must handle a null string. The shape code and
            // the four nullable sizes are not read.
            string calcResult = null;

            return calcResult;
        }
        #endregion

        #region 建具間集計処理
        /// <summary>
        /// 建具間集計処理
        /// </summary>
        /// <param name="tateguMawari">合併建具間情報</param>
        /// <param name="checkShubetu">0:建具、1:間</param>
        /// <returns></returns>
        public static int CalcTateguMawari(IEnumerable<VmTateguMawariMergeInf> tateguMawari, UdtTateguHontaiInf tateguHontai, int checkShubetu)
        {
            // Like CalcTateguHontai, this returns 0 whatever tateguHontai or checkShubetu hold.
            int ret = 0;

            return ret;
        }

        public static void CalcTateguMawari(IEnumerable<VmTateguMawariMergeInf> tateguMawari, UdtTateguHontaiInf tateguHontai)
        {
            // The third argument 0 selects the int overload; dropping it would bind back to this
            // void method and recurse without end.
            CalcTateguMawari(tateguMawari, tateguHontai, 0);
        }
        #endregion

        #endregion
        #region 建具チェック処理

        #region 建具サンポ補正

        #region サンポ補正処理
        /// <summary>
        /// 建具３０ｍｍサンポチェック（巾、横）
        /// </summary>
        /// <param name="tateguKeijoTypeCd">建具形状区分</param>
        /// <param name="haba">巾（横）</param>
        /// <returns></returns>
        public static int CheckTateguSunpoHaba(int? tateguKeijoTypeCd, decimal? haba)
        {
            // The four sunpo checks share one form: 0 is returned for any shape code and any size,
            // including null.
            int ret = 0;

            return ret;
        }

        /// <summary>
        /// 建具３０ｍｍサンポチェック（高さ、縦）
        /// </summary>
        /// <param name="tateguKeijoTypeCd">建具形状区分</param>
        /// <param name="takasa">高さ（縦）</param>
        /// <returns></returns>
        public static int CheckTateguSunpoTakasa(int? tateguKeijoTypeCd, decimal? takasa)
        {
            int ret = 0;

            return ret;
        }

        /// <summary>
        /// 建具３０ｍｍサンポチェック（増減巾、横）
        /// </summary>
        /// <param name="tateguKeijoTypeCd">建具形状区分</param>
        /// <param name="zogenHaba">増減巾（横）</param>
        /// <returns></returns>
        public static int CheckTateguSunpoZougenHaba(int? tateguKeijoTypeCd, decimal? zogenHaba)
        {
            int ret = 0;

            return ret;
        }

        /// <summary>
        /// 建具３０ｍｍサンポチェック（増減高さ、縦）
        /// </summary>
        /// <param name="tateguKeijoTypeCd">建具形状区分</param>
        /// <param name="zogenTakasa">増減高さ（縦）</param>
        /// <returns></returns>
        public static int CheckTateguSunpoZougenTakasa(int? tateguKeijoTypeCd, decimal? zogenTakasa)
        {
            // Returns 0 for every zogenTakasa, as the other three sunpo checks do.
            int ret = 0;

            return ret;
        }
        #endregion

        #endregion
        #endregion
    }
}
