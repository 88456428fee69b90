using System.ServiceModel;
using System.ServiceModel.Web;
using SOLREMEX.DataObject.WebService;

namespace K_FN_SERVER
{
    [ServiceContract]
    public interface IJ010_RoomMaking
    {
        /// <summary>
        /// 仕上部屋集計
        /// </summary>
        /// <param name="request">
        /// 物件情報
        /// イヤーかける物件No
        /// 部屋内呼出しチェック
        /// </param>
        /// <returns></returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        void CreateShiageHeya(WsShiageHeyaCreateInf request);
    }
}
