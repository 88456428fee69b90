using System.ServiceModel;
using SOLREMEX.DataObject.WebService;
using System.ServiceModel.Web;

namespace K_FN_SERVER
{
    /// <summary>
    /// システムマスター管理のインターフェイス定義クラス
    /// </summary>
    [ServiceContract]
    public interface IS500_SystemMasterManagement
    {
        /// <summary>
        /// システムマスターをNAS(内部。圧縮フォルダからローカルパスへ)
        /// </summary>
        /// <param name="wsMasterManagementInf">mstフォルダのダウンロード情報WSクラス</param>
        /// <returns>mstフォルダのデータ</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        byte[] GetMasterInf(WsMasterManagementInf wsMasterManagementInf);

        /// <summary>
        /// システムマスター解凍（API経由）
        /// </summary>
        /// <param name="wsSystemMasterFile">API経由マスター情報WSクラス</param>
        /// <returns>解凍状態</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        string DecompSystemMaster(WsSystemMasterFile wsSystemMasterFile);
        
    }
}
