using SOLREMEX.DataObject.UserDataType;
using System.ServiceModel;
using SOLREMEX.DataObject.WebService;
using System.ServiceModel.Web;

namespace K_FN_SERVER
{
    /// <summary>
    /// ファイル情報画面のインターフェース定義クラス
    /// </summary>
    [ServiceContract]
    public interface IW400_FileInfo
    {
        /// <summary>
        /// バージョン情報を取得する
        /// </summary>
        /// <param name="ws">物件情報WSクラス</param>
        /// <returns>バージョン情報</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        UdtVersionInf ReadVersionInf(WsQueryBukenBase ws);
    }
}
