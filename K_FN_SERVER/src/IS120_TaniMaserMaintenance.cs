using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.DataObject.UserDataType;

namespace K_FN_SERVER
{
    /// <summary>
    /// 単位一覧画面のインターフェイス定義クラス
    /// </summary>
    [ServiceContract]
    public interface IS120_TaniMaserMaintenance
    {
        /// <summary>
        /// 単位マスターを取得
        /// </summary>
        /// <param name="BukenBase">物件情報基本WSクラス</param>
        /// <returns>単位マスター</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        IEnumerable<UdtMstTaniInf> GetTaniList(WsQueryBukenBase BukenBase);



        /// <summary>
        /// 単位マスターを登録する
        /// </summary>
        /// <param name="taniMasterInf">単位マスターWSクラス</param>
        /// <returns>結果</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        bool WriteTaniList(WsTaniMasterInf taniMasterInf);
    }
}
