using SOLREMEX.DataObject.WebService;
using SOLREMEX.DataObject.UserDataType;
using System.Collections.Generic;
using System.ServiceModel;

namespace K_FN_SERVER
{
    /// <summary>
    /// 木材比率計算サービスコントラクト
    /// </summary>
    [ServiceContract]
    public interface IH100_MokuzaiLandania
    {
        /// <summary>
        /// 木材部屋情報取得
        /// </summary>
        /// <param name="ws"></param>
        /// <returns></returns>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        WsMokuzaiHeyaInf GetMokuzaiHeyaInf(WsMokuzaiHeyaKey ws);

        /// <summary>
        /// 木材明細情報取得
        /// </summary>
        /// <param name="ws"></param>
        /// <returns></returns>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        WsMokuzaiLandaniaInf GetMokuzaiLandaniaInf(WsMokuzaiLandaniaInf ws);

        /// <summary>
        /// 木材比率明細一覧取得
        /// 
        /// 引数に指定したmokuzaiLandaniaListのKeyを基に、
        /// 木材比率明細テーブルを検索し、WsMokuzaiLandaniaInfのリストを返却する。
        /// </summary>
        /// <param name="ws"></param>
        /// <returns></returns>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        IEnumerable<WsMokuzaiLandaniaInf> GetMokuzaiLandaniaList(WsNumericList ws);

        /// <summary>
        /// 木材比率更新
        /// 
        /// 水平の場合
        ///     部屋番号でUPDATE  Dan=NULL 
        /// 垂直の場合
        ///     Dan=..で別れ 部屋番号でUPDATE 
        /// </summary>
        /// <param name="ws"></param>
        /// <returns></returns>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        IEnumerable<UdtMokuzaiHeyaTreeInf>  UpdateMokuzaiLandaniaInf(WsMokuzaiLandaniaInf ws);

        /// <summary>
        /// 木材部屋のクリア
        /// </summary>
        /// <param name="ws"></param>
        /// <returns></returns>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        void MokuzaiHeyaHaitaClear(WsNumericList ws);

        /// <summary>
        /// 木材部屋の並び順更新
        /// </summary>
        /// <param name="ws"></param>
        /// <returns></returns>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        void UpdateMokuzaiHeyaNarabiJun(WsMokuzaiHeyaKey ws);

        /// <summary>
        /// 木材データクリア
        /// </summary>
        /// <param name="ws"></param>
        /// <returns></returns>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        void UpdateMokuzaiSaimokuClear(WsMokuzaiSaimokuClearInf ws);

        /// <summary>
        /// 木材比率データ取得(W-C-NENDO設定あり)
        /// </summary>
        /// <param name="ws"></param>
        /// <returns></returns>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        WsMokuzaiLandaniaInf GetMokuzaiLandaniaData(WsMokuzaiLandaniaInf ws);

        /// <summary>
        /// 物件情報(引数は仕上比率計算画面と共通)
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        WsMokuzaiLandaniaCommonData GetMokuzaiLandaniaCommonData(WsMokuzaiLandaniaCommonData request);
    }
}
