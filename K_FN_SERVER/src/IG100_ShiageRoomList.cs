using System.Collections.Generic;
using SOLREMEX.DataObject.WebService;
using System.ServiceModel;
using SOLREMEX.DataObject.UserDataType;
namespace K_FN_SERVER
{
    /// <summary>
    /// 仕上部屋一覧サービスクラス
    /// </summary>
    [ServiceContract]
    public interface IG100_ShiageRoomList
    {
        /// <summary>
        /// 仕上呼出し画面の仕上呼出情報を返却する
        /// </summary>
        /// <param name="shiageRoomList"></param>
        /// <returns></returns>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        IEnumerable<UdtShiageHeyaInf> GetShiageRoomList(WsQueryShiageRoomList shiageRoomList);

    }
}
