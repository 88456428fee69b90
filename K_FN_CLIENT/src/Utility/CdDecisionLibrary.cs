using System.Collections.Generic;
using System.Threading.Tasks;
using SOLREMEX.DataObject.UserDataType;
using static SOLREMEX.Constant.FnCommonConstant;

namespace K_FN_CLIENT.Utility
{
    /// <summary>
    /// 科目・集計コードの判定用情報を取得するクラス
    /// </summary>
    public static class CdDecisionLibrary
    {
        /// <summary>
        /// 科目名コードマスタから科目コード情報を取得する
        /// </summary>
        /// <param name="shutokuKbn">取得区分</param>
        /// <returns>科目コード情報（取得できない場合はnull）</returns>
        public static IList<UdtMstKamokuNmInf> GetKamokuCodeInfo(byte shutokuKbn)
        {
            // 画面スレッドを止めずにサーバーから取得する
            return Task.Run(() => DataLoader.GetKamokuNmInf(null, (MASTER_KETSUGO_KBN)shutokuKbn)).Result;
        }

        /// <summary>
        /// 科目名コードマスタから集計コード情報を取得する
        /// </summary>
        /// <param name="shutokuKbn">取得区分</param>
        /// <returns>集計コード情報（取得できない場合はnull）</returns>
        public static IList<UdtMstShukeiNmInf> GetShukeiCodeInfo(byte shutokuKbn)
        {
            // 画面スレッドを止めずにサーバーから取得する
            return Task.Run(() => DataLoader.GetShukeiNmInf(null, (MASTER_KETSUGO_KBN)shutokuKbn)).Result;
        }
    }
}
