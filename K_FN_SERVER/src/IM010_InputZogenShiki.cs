using System.ServiceModel;
using SOLREMEX.DataObject.WebService;

namespace K_FN_SERVER
{
    /// <summary>
    /// メモリ増減式登録サービスクラス
    /// </summary>
    [ServiceContract]
    public interface IM010_InputZogenShiki
    {
        /// <summary>
        /// メモリー増減式一覧を取得
        /// </summary>
        /// <param name="request">
        /// ベース物件情報</param>
        /// <returns></returns>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        WsZogenShikiResult GetZogenFormulaList(WsZogenShikiKey request);
        
        /// <summary>
        /// メモリー増減式の一覧を更新
        /// </summary>
        /// <param name="request">
        /// ベース物件情報
        /// 五項目の情報(メモリ増減情報結果)</param>
        /// <returns></returns>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        void UpdateZogenFormulaList(WsZogenShikiResult request);
    }
}
