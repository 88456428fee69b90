using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.DataObject.UserDataType;

namespace K_FN_SERVER
{
    /// <summary>
    /// 姿図マスター一覧画面のインターフェイス定義クラス
    /// </summary>
    [ServiceContract]
    public interface IS170_SugatazuMasterMaintenance
    {
        /// <summary>
        /// 姿図本体情報マスターを取得
        /// </summary>
        /// <param name="wsBukenBase">物件情報基本WSクラス</param>
        /// <returns>姿図本体情報マスター</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        IEnumerable<UdtMstSugatazuHontaiInf> GetSugatazuHontaiInf(WsQueryBukenBase wsBukenBase);

        /// <summary>
        /// 姿図本体企画情報マスターを取得
        /// </summary>
        /// <param name="wsBukenBase">物件情報基本WSクラス</param>
        /// <returns>姿図本体企画情報マスター</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        IEnumerable<UdtMstSugatazuHontaiKikakuInf> GetSugatazuHontaiKikakuInf(WsQueryBukenBase wsBukenBase);

        /// <summary>
        /// 姿図見え情報マスターを取得
        /// </summary>
        /// <param name="wsBukenBase">物件情報基本WSクラス</param>
        /// <returns>姿図見え情報マスター</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        IEnumerable<UdtMstSugatazuMawariInf> GetSugatazuMawariInf(WsQueryBukenBase wsBukenBase);

        /// <summary>
        /// 姿図見え企画情報マスターを取得
        /// </summary>
        /// <param name="wsBukenBase">物件情報基本WSクラス</param>
        /// <returns>姿図見え企画情報マスター</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        IEnumerable<UdtMstSugatazuMawariKikakuInf> GetSugatazuMawariKikakuInf(WsQueryBukenBase wsBukenBase);

        /// <summary>
        /// 姿図マスターを登録する
        /// </summary>
        /// <returns>結果</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        bool WriteSugatazuMasterInf(WsSugatazuMasterInf wsSugatazuMasterInf);
    }
}
