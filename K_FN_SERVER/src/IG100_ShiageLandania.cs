/*
 * Declares the WCF contract through which clients send queries and writes for 仕上 rooms, Landania
 * details, shot files and folders. Every operation is marked WebInvoke POST with no UriTemplate,
 * so each one is reached at the service base address plus its method name, and renaming a method
 * changes its URL. Each operation takes exactly one parameter. The default bare body style
 * requires this, so adding a second parameter would also need a wrapped body style. The interface
 * only defines the messages, so any signature change must be matched in the class that implements
 * it and in the clients.
 */
using System.Collections.Generic;
using System.ServiceModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.DataObject.UserDataType;

namespace K_FN_SERVER
{
    /// <summary>
    /// 仕上編集／比率計算サービスクラス
    /// 　リクエストメッセージ（URLを含む）、レスポンスメッセージを定義する（Request/Replyスタイルを使用している）
    /// </summary>
    [ServiceContract]
    public interface IG100_ShiageLandania
    {
        /// <summary>
        /// This read and GetRoomNarabiJun share the WsQueryShiageRoomInfo request type, so a change
        /// to that class affects both operations and their callers.
        /// </summary>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        WsQueryShiageRoomInfoResult GetShiageRoomData(WsQueryShiageRoomInfo query);

        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        IEnumerable<UdtShiageHeyaNarabiJunInf> GetRoomNarabiJun(WsQueryShiageRoomInfo query);

        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        WsQueryShiageLandaniaInfoResult GetShiageLandaniaData(WsQueryShiageLandaniaInfo query);

        /// <summary>
        /// Returns a nullable int, so the reply may carry null instead of a number and clients must
        /// check it before use. WriteShotData has the same return type.
        /// </summary>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        int? GetNewRoomNo(WsQueryShiageLandaniaNewRoomNo query);

        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        IEnumerable<UdtBuiShiage> GetNewShiageCode(WsQueryShiageLandaniaNewShiageCode query);

        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        WsQueryShiageLandaniaExistPartsListResult GetShiageListExistPartsData(WsQueryShiageLandaniaExistPartsList query);

        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        IEnumerable<UdtMstMemoryShikiInf> GetMemoryFormulaMaster(WsQueryBukenBase query);

        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        IEnumerable<UdtTateguHontaiInf> GetTateguHontaiList(WsQueryBukenBase query);

        /// <summary>
        /// Void does not make this call one-way, because IsOneWay is left false. The client still
        /// waits for an empty reply and receives any fault the service raises.
        /// </summary>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        void WriteRoomListData(WsQueryShiageRoomListWrite query);

        /// <summary>
        /// Unlike WriteRoomListData, this write returns a result object, so the client gets data
        /// back from the same POST that sends the edits.
        /// </summary>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        WsQueryShiageLandaniaEditedWriteResult WriteShiageLandaniaData(WsQueryShiageLandaniaEditedWrite query);

        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        void SortShiageRoomList(WsQueryShiageRoomListSort query);

        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        int? WriteShotData(WsWriteShiageLandaniaShotData query);

        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        void ReWriteShiageListData(WsReWriteShiageLandaniaShiageList query);

        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        WsQueryShiageLandaniaAutoBuiSettingResult GetAutoBuiSetting(WsQueryBukenBase query);

        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        void UpdateShiageRoomListFusen(WsUpdateShiageLandaniaRoomListFusen query);

        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        IEnumerable<UdtShiageTypeLinkInf> GetShiageTypeLink(WsQueryBukenBase query);

        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        string GetSystemFolderFnShot(WsQueryBukenBase query);

        /// <summary>
        /// The same WsShiageLandaniaFluctuationData type is used as both request and response, so
        /// fields added for one direction also travel in the other.
        /// </summary>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        WsShiageLandaniaFluctuationData GetFluctuationData(WsShiageLandaniaFluctuationData query);

        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        IEnumerable<UdtShiageLandaniaInf> GetAllShiageLandaniaData(WsQueryBukenBase bukenBase);

        /// <summary>
        /// This operation and the five after it take a single string instead of a request object,
        /// so with the bare body style the POST body is just that one serialized string.
        /// </summary>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        void ExistShotFolder(string path);

        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        IEnumerable<UdtShiageHeyaInf> GetShiageHeyaDeserialize(string strXmlFullName);

        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        IEnumerable<UdtShiageLandaniaInf> GetLandaniaDeserialize(string strFile);

        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        IEnumerable<UdtShotInf> GetShotDeserialize(string strFile);

        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        IEnumerable<UdtShotZahyoInf> GetShotZahyoDeserialize(string strFile);

        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        IEnumerable<UdtShotKonkyoInf> GetShotKonkyoDeserialize(string strFile);

        /// <summary>
        /// The lower-case name is used as written, both for the operation name and for the default
        /// URL segment clients post to.
        /// </summary>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        void setDbgShotKonkyoEdaRenumber(WsShotKonkyoSerialize ws);

        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        void CreateShotFolder(string path);

        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        string[] GetAllTargetFileNames(WsTargetFileNames ws);

        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        void MoveFusezuToFNSHOT(WsBukenOperationInfSplit ws);

        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        void CADMoveFusezuToFNSHOT(WsBukenOperationInfSplit ws);

        /// <summary>
        /// Takes and returns WsBukenOperationInfSplit, the same type that MoveFusezuToFNSHOT and
        /// CADMoveFusezuToFNSHOT take as input.
        /// </summary>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        WsBukenOperationInfSplit DownloadFDRFile(WsBukenOperationInfSplit ws);

        /// <summary>
        /// WCF contracts cannot overload operations, so near-duplicate calls such as
        /// GetSystemFolderRSS2 and GetSystemFolderRSS must keep distinct names, which also keeps
        /// their default URLs distinct.
        /// </summary>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        string GetSystemFolderRSS2(WsQueryBukenBase query);

        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        string GetSystemFolderRSS(WsQueryBukenBase query);

    }
}
