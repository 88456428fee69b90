/*
 * Declares a WCF contract of three POST operations. One returns a collection of
 * UdtShiageHeyaTeikeiInf, one writes from a WsShiageHeyaCreateInf, and one returns a
 * UdtRecordCount for that same request type.
 */
using System.Collections.Generic;
using System.ServiceModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.DataObject.UserDataType;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;

namespace K_FN_SERVER
{
    /// <summary>
    /// WsShiageHeyaCreateInf is also the request of IJ010_RoomMaking.CreateShiageHeya, so changing
    /// that class affects this contract and that one together.
    /// </summary>
    [ServiceContract]
    public interface IJ010_ShiageHyo
    {
        /// <summary>
        /// 仕上表画面の定型情報を返却する
        /// </summary>
        /// <param name="request">
        /// </param>
        /// <returns></returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        IEnumerable<UdtShiageHeyaTeikeiInf> ReadShiageHeyaTeikeiList(WsShiageHeyaTeikeiList request);

        /// <summary>
        ///  仕上表画面の定型情報登録する
        /// </summary>
        /// <param name="request">
        /// </param>
        /// <returns></returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        void WriteShiageHeyaTeikei(WsShiageHeyaCreateInf request);

        /// <summary>
        /// 同一部屋の集計範囲に受注番号を持っていないかをチェックする
        /// </summary>
        /// <param name="request">
        /// </param>
        /// <returns></returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        UdtRecordCount ReadShiageHeyaDoitsuHeyaCheck(WsShiageHeyaCreateInf request);
        
    }
}
