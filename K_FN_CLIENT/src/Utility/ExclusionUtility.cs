using System.Threading.Tasks;
using BRATEFEN.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;

namespace K_FN_CLIENT.Utility
{
    /// <summary>
    /// 排他制御
    /// </summary>
    public static class ExclusionUtility
    {
        /// <summary>
        /// 排他制御サービス（Z010_ExclusionUtility.svc/ExclusionControl）を呼び出し、排他状態を取得する
        /// </summary>
        /// <param name="haitaKbn">排他区分</param>
        /// <param name="userNm">ユーザー名</param>
        /// <param name="bukenNm">物件名（物件に依らない排他はnull）</param>
        /// <param name="lockKbn">チェック・開放区分（省略時はロック）</param>
        /// <param name="meishoTableKbn">名称テーブル区分</param>
        /// <param name="kamokuCodeKbn">科目コード区分</param>
        /// <returns>排他状態（通信・サービスエラー時はnull）</returns>
        public static async Task<UdtHaitaStatus> ExclusionControl(
            FnCommonConstant.EXCUSION_KBN haitaKbn,
            string userNm,
            string bukenNm = null,
            FnCommonConstant.LOCK_KBN lockKbn = FnCommonConstant.LOCK_KBN.LOCK,
            FnCommonConstant.MEISHO_MASTER_KBN? meishoTableKbn = null,
            int? kamokuCodeKbn = null)
        {
            var param = new WsHaitaSeigyoInf
            {
                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                BukenName = bukenNm,
                HaitaKbn = (int)haitaKbn,
                UserNm = userNm,
                BukenNm = bukenNm,
                CheckKaihoKbn = (int)lockKbn,
                MeishoTableKbn = (int?)meishoTableKbn,
                KamokuCodeKbn = kamokuCodeKbn
            };

            var response = await KHttpClient.Instance.SendAbsoluteRequestAsync("Z010_ExclusionUtility.svc/ExclusionControl", param);
            // 正常終了(SUCCESS)以外の処理結果はすべてエラー（null）として返す
            ServiceStatusConstant.Z010_EXCLUSION_CONTROL status;
            if (!System.Enum.TryParse(ServiceUtility.GetStatus(response), out status) || status != ServiceStatusConstant.Z010_EXCLUSION_CONTROL.SUCCESS)
            {
                return null;
            }
            return ServiceUtility.GetResponseObject<UdtHaitaStatus>(response);
        }
    }
}
