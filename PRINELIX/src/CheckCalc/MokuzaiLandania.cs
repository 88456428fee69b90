/*
 * Static checks and calculations over UdtMokuzaiHeyaInf and VmMokuzaiLandaniaMergeInf data. The
 * class has no fields, so calls share no state and may be made in any order. Each of the three
 * check methods builds a new UdtProofErrorInf list and returns it with nothing added. Both
 * calculation methods return 0 for any input.
 */
using System.Collections;
using System.Collections.Generic;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;

namespace PRINELIX.CheckCalc
{
    public class MokuzaiLandania
    {
        #region 木材広比較表チェック

        #region 部屋データチェック

        /// <summary>
        /// 木材広部屋データチェック
        /// </summary>
        /// <param name="heyaNoChofukuFlg">部屋名称重複フラグ</param>
        /// <param name="naigaiKbn">内外区分</param>
        /// <param name="kaibetuFlg">階別集計フラグ</param>
        /// <param name="brimenix">階マスター情報</param>
        /// <param name="mokuzaiHeya">木材広部屋情報</param>
        /// <returns></returns>
        public static IList<UdtProofErrorInf> CheckMokuzaiHeya(bool heyaNoChofukuFlg, int naigaiKbn, bool kaibetuFlg, IEnumerable<VmCodeNamePair<string, string>> brimenix, ref IEnumerable<UdtMokuzaiHeyaInf> mokuzaiHeya)
        {
            // Each call gets a new list, so the caller owns the result. It stays empty because
            // none of the flags, brimenix or mokuzaiHeya are read.
            IList<UdtProofErrorInf> proofErrList = new List<UdtProofErrorInf>();

            return proofErrList;
        }

        #endregion

        #region 木材広明細チェック

        /// <summary>
        /// 木材広明細データチェック
        /// </summary>
        /// <param name="naigaiKbn">内外区分</param>
        /// <param name="mokuzaiLandania">合併木材広比較表情報</param>
        /// <param name="mokuzaiHeya">木材広部屋情報</param>
        /// <returns></returns>
        public static IList<UdtProofErrorInf> CheckMokuzaiMeisai(bool naigaiKbn, ref IEnumerable<VmMokuzaiLandaniaMergeInf> mokuzaiLandania, IEnumerable<UdtMokuzaiHeyaInf> mokuzaiHeya)
        {
            // mokuzaiLandania is passed by ref but never reassigned, so the caller's reference is
            // unchanged on return.
            IList<UdtProofErrorInf> proofErrList = new List<UdtProofErrorInf>();

            return proofErrList;
        }

        #endregion

        #region 木材広唐草データチェック

        /// <summary>
        /// 木材広唐草データチェック
        /// </summary>
        /// <param name="naigaiKbn">内外区分</param>
        /// <param name="mokuzaiLandania">合併木材広比較表情報</param>
        /// <param name="mokuzaiHeya">木材広部屋情報</param>
        /// <returns></returns>
        public static IList<UdtProofErrorInf> CheckMokuzaiToso(bool naigaiKbn, ref IEnumerable<VmMokuzaiLandaniaMergeInf> mokuzaiLandania, IEnumerable<UdtMokuzaiHeyaInf> mokuzaiHeya)
        {
            // Works like CheckMokuzaiMeisai: the input sequences are never enumerated, and the
            // returned list is empty.
            IList<UdtProofErrorInf> proofErrList = new List<UdtProofErrorInf>();

            return proofErrList;
        }

        #endregion

        #region 木材広計算処理

        /// <summary>
        /// 木材広計算処理(合併)
        /// </summary>
        /// <param name="mokuzaiLandania">合併木材広比較表情報</param>
        /// <returns>登録モジュール数</returns>
        public static int CalcMokuzai(ref IEnumerable<VmMokuzaiLandaniaMergeInf> mokuzaiLandania)
        {
            // The count starts at 0 and nothing changes it. A null or empty mokuzaiLandania also
            // yields 0.
            int ret = 0;

            return ret;
        }

        /// <summary>
        /// 木材広唐草計算処理(合併)
        /// </summary>
        /// <param name="mokuzaiLandania">合併木材広比較表情報</param>
        /// <returns>登録モジュール数</returns>
        public static int CalcMokuzaiToso(ref IEnumerable<VmMokuzaiLandaniaMergeInf> mokuzaiLandania)
        {
            // Returns 0 like CalcMokuzai; the ref argument is neither read nor replaced.
            int ret = 0;

            return ret;
        }

        #endregion

        #endregion
    }
}
