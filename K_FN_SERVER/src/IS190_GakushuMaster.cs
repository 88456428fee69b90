using System.Collections.Generic;
using System.ServiceModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.UserDataType;
using System.ServiceModel.Web;

namespace K_FN_SERVER
{
    /// <summary>
    /// 学習マスターのインターフェイス定義クラス
    /// </summary>
    [ServiceContract]
    public interface IS190_GakushuMaster
    {
        /// <summary>
        /// 学習マスター情報を取得する
        /// </summary>
        /// <param name="query">物件情報基本WSクラス</param>
        /// <returns>学習マスター一覧VMクラスコレクション</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        IEnumerable<UdtMstGakushuInf> GetGakushuMasterInf(WsQueryBukenBase query);

        /// <summary>
        /// 学習マスターを登録する
        /// </summary>
        /// <param name="gakushuMst">学習マスターWSクラス</param>
        /// <returns>結果</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        bool WriteGakushuMasterInf(WsGakushuMasterInf gakushuMst);
    }
}
