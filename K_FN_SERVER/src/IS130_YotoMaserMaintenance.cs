using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.DataObject.UserDataType;

namespace K_FN_SERVER
{
    /// <summary>
    /// 用途一覧画面のインターフェイス定義クラス
    /// </summary>
    [ServiceContract]
    public interface IS130_YotoMaserMaintenance
    {
        /// <summary>
        /// 用途マスターを取得
        /// </summary>
        /// <param name="BukenBase">物件情報基本WSクラス</param>
        /// <returns>用途マスター</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        IEnumerable<UdtMstYotoInf> GetYotoList(WsQueryBukenBase BukenBase);



        /// <summary>
        /// 用途マスターを登録する
        /// </summary>
        /// <param name="yotoMasterInf">用途マスターWSクラス</param>
        /// <returns>結果</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        bool WriteYotoList(WsYotoMasterInf yotoMasterInf);
    }
}
