/*
 * Groups static check methods that each build a new error list and return it; none of them reads
 * its arguments, so every call yields zero errors and the ref sequences come back as passed.
 */
using System.Collections.Generic;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;

namespace PRINELIX.CheckCalc
{
    public class Gaiyo
    {
        #region 外装チェック処理

        /// <summary>
        /// The sequence is taken by ref but never reassigned, so the caller's reference is
        /// unchanged.
        /// </summary>
        public static IList<UdtProofErrorInf> CheckCaiyo1(ref IEnumerable<UdtGaiyo1Inf> gaiyo1)
        {
            IList<UdtProofErrorInf> proofErrList = new List<UdtProofErrorInf>();

            return proofErrList;
        }

        #endregion

        #region 集計チェック処理

        /// <summary>
        /// 集計パターンチェック処理
        /// </summary>
        /// <param name="gaiyo3Kamoku">外装３科目情報</param>
        /// <returns>エラー情報</returns>
        public static IList<UdtProofErrorInf> CheckShukeiPattern(ref IEnumerable<UdtGaiyo3KamokuInf> gaiyo3Kamoku, UdtMstComOptionInf mstComOpt)
        {
            // Neither parameter is read, so null input still returns an empty list.
            IList<UdtProofErrorInf> proofErrList = new List<UdtProofErrorInf>();

            return proofErrList;
        }

        #endregion

        #region 外装３設定チェック処理

        /// <summary>
        /// 外装３設定の種別がマスターと一致するかチェック
        /// </summary>
        /// <param name="gaiyo3Type">外装３種別情報</param>
        public static IList<UdtProofErrorInf> CheckTypeSettei(ref IEnumerable<UdtGaiyo3TypeInf> gaiyo3Type)
        {
            // Each call returns its own new list, so callers can add to it without affecting other
            // results.
            IList<UdtProofErrorInf> proofErrList = new List<UdtProofErrorInf>();

            return proofErrList;
        }

        #endregion
    }
}
