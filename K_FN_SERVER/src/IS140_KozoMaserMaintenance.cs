using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.DataObject.UserDataType;

namespace K_FN_SERVER
{
    /// <summary>
    /// 構造一覧画面のインターフェイス定義クラス
    /// </summary>
    [ServiceContract]
    public interface IS140_KozoMaserMaintenance
    {
        /// <summary>
        /// 構造マスターを取得
        /// </summary>
        /// <param name="BukenBase">物件情報基本WSクラス</param>
        /// <returns>構造マスター</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        IEnumerable<UdtMstKozoInf> GetKozoList(WsQueryBukenBase BukenBase);

        /// <summary>
        /// 構造マスターを登録する
        /// </summary>
        /// <param name="newKozoMasterInf">構造マスターWSクラス</param>
        /// <returns>結果</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        bool WriteKozoList(WsKozoMasterInf newKozoMasterInf);
    }
}
