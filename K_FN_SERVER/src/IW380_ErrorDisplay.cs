using SOLREMEX.DataObject.WebService;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace K_FN_SERVER
{
    /// <summary>
    /// 図面画面_エラー表示に使用するメソッドを定義しています。
    /// </summary>
    [ServiceContract]
    public interface IW380_ErrorDisplay
    {
        /// <summary>
        /// 校正エラー情報を取得する
        /// </summary>
        /// <param name="bukenBase">物件情報基本WSクラス</param>
        /// <returns>エラー表示WSクラス</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        WsErrorDisplay ReadProofErrorInf(WsQueryBukenBase bukenBase);
    }
}
