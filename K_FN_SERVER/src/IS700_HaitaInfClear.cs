using System.ServiceModel;
using SOLREMEX.DataObject.WebService;
using System.ServiceModel.Web;

namespace K_FN_SERVER
{
    /// <summary>
    /// 名称マスター配多情報初期化のインターフェイス定義クラス
    /// </summary>
    [ServiceContract]
    public interface IS700_HaitaInfClear
    {
        /// <summary>
        /// 建具配多情報テーブルクリアをする
        /// </summary>
        /// <param name="wsBukenBase">物件情報基本WSクラス</param>
        /// <returns>結果</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        bool WriteMeishoHaitaClear(WsQueryBukenBase wsBukenBase);
    }
}
