using SOLREMEX.DataObject.WebService;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace K_FN_SERVER
{
    /// <summary>
    /// 概要コメント設定_オプションのインターフェース定義クラス
    /// </summary>
    [ServiceContract]
    public interface IW070_SettingGaiyoComment
    {
        /// <summary>
        /// 共通設定オプションの登録をする
        /// </summary>
        /// <param name="wsComOption">概要コメント設定WSクラス</param>
        /// <returns>なし</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        void WriteComOption(WsComOption wsComOption);
    }
}
