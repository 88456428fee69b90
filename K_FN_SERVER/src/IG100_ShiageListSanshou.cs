using SOLREMEX.DataObject.WebService;
using System.ServiceModel;


namespace K_FN_SERVER
{
    /// <summary>
    /// 仕上参照画面サービスクラス
    /// </summary>
    [ServiceContract]
    public interface IG100_ShiageListSanshou
    {
        /// <summary>
        /// 仕上一覧の生成を返却する
        /// </summary>
        /// <param name="shiageList"></param>
        /// <returns></returns>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        WsQueryShiageLandaniaExistPartsListResult GetShiageListData(WsQueryShiageList shiageList);
    }
}
