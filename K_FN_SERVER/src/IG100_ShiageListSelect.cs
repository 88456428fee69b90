using SOLREMEX.DataObject.WebService;
using System.ServiceModel;

namespace K_FN_SERVER
{
    /// <summary>
    /// 仕上一覧画面サービスクラス
    /// </summary>
    [ServiceContract]
    public interface IG100_ShiageListSelect
    {
        /// <summary>
        /// 仕上一覧の生成を返却する
        /// </summary>
        /// <param name="shiageSelect"></param>
        /// <returns></returns>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        WsQueryShiageListSelectDataResult GetShiageListSelectData(WsQueryShiageListSelectData shiageSelect);
    }
}
