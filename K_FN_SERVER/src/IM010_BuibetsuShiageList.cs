using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.DataObject.UserDataType;

namespace K_FN_SERVER
{
    /// <summary>
    /// 部位別仕上げ一覧画面サービスクラス
    /// </summary>
    [ServiceContract]
    public interface IM010_BuibetsuShiageList
    {
        /// <summary>
        /// 部位別表画面明細情報取得
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        WsBuiShiageListResult GetBuibetsuShiageList(WsQueryBuiShiageList query);

        /// <summary>
        /// 部位別表画面登録時チェック
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        WsBuiShiageListResult BuibetsuShiageListCheck(WsQueryBuiShiageList query);

        /// <summary>
        /// 部位別表画面登録
        /// </summary>
        /// <param name="ws"></param>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        void WriteBuiBetsuShukeiShiageList_Update(WsBuibestuShiageListParam ws);
    }
}
