using System.ServiceModel;
using System.ServiceModel.Web;
using SOLREMEX.DataObject.WebService;

namespace K_FN_SERVER
{
    /// <summary>
    /// 仕上表名称マスターのインターフェイス定義クラス
    /// </summary>
    [ServiceContract]
    public interface IS110_ShiageMeishoMaster
    {
        /// <summary>
        /// 集計表名称マスターを登録する
        /// </summary>
        /// <param name="wsShumokuNmInf">集計表名称インフォメーションクラス</param>
        /// <returns>なし</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        void WriteShumokuMeisho(WsMstShumokuNmInf wsShumokuNmInf);

        /// <summary>
        /// 科目名称マスターを登録する
        /// </summary>
        /// <param name="wsKamokuNmInf">科目名称インフォメーションクラス</param>
        /// <returns>なし</returns>
         [OperationContract]
         [WebInvoke(Method = "POST")]
        void WriteKamokuMeisho(WsMstKamokuNmInf wsKamokuNmInf);

        /// <summary>
        /// 部位名称マスターを登録する
        /// </summary>
        /// <param name="wsBuiNmInf">部位名称インフォメーションクラス</param>
        /// <returns>なし</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        void WriteBuiMeisho(WsMstBuiNmInf wsBuiNmInf);

        /// <summary>
        /// 集計名称マスターを登録する
        /// </summary>
        /// <param name="wsShukeiNmInf">集計名称インフォメーションクラス</param>
        /// <returns>なし</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        void WriteShukeiMeisho(WsMstShukeiNmInf wsShukeiNmInf);

        /// <summary>
        /// 内外名称マスターを登録する
        /// </summary>
        /// <param name="wsNaigaiNmInf">内外名称インフォメーションクラス</param>
        /// <returns>なし</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        void WriteNaigaiMeisho(WsMstNaigaiNmInf wsNaigaiNmInf);

        /// <summary>
        /// 精算区分名称マスターを登録する
        /// </summary>
        /// <param name="wsShiageKbnNmInf">精算区分名称インフォメーションクラス</param>
        /// <returns>なし</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        void WriteShiageKbnMeisho(WsMstShiageKbnNmInf wsShiageKbnNmInf);

        /// <summary>
        /// 部屋種名称マスターを登録する
        /// </summary>
        /// <param name="wsHeyaTypeNmInf">部屋種名称インフォメーションクラス</param>
        /// <returns>なし</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        void WriteHeyaTypeMeisho(WsMstHeyaTypeNmInf wsHeyaTypeNmInf);

        /// <summary>
        /// 部屋名称マスターを登録する
        /// </summary>
        /// <param name="wsHeyaNmInf">部屋名称インフォメーションクラス</param>
        /// <returns>なし</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        void WriteHeyaMeisho(WsMstHeyaNmInf wsHeyaNmInf);

        /// <summary>
        /// 場所名称マスターを登録する
        /// </summary>
        /// <param name="wsBashoNmInf">場所名称インフォメーションクラス</param>
        /// <returns>なし</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        void WriteBashoMeisho(WsMstBashoNmInf wsBashoNmInf);

        /// <summary>
        /// 仕上名称マスターを登録する
        /// </summary>
        /// <param name="wsShiageNmInf">仕上名称インフォメーションクラス</param>
        /// <returns>なし</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        void WriteShiageMeisho(WsMstShiageNmInf wsShiageNmInf);

        /// <summary>
        /// 企画名称マスターを登録する
        /// </summary>
        /// <param name="wsKikakuNmInf">企画名称インフォメーションクラス</param>
        /// <returns>なし</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        void WriteKikakuMeisho(WsMstKikakuNmInf wsKikakuNmInf);

        /// <summary>
        /// 仕上名称グループマスターを登録する
        /// </summary>
        /// <param name="wsShiageMeishoGrpInf">仕上名称グループマスター</param>
        /// <returns>なし</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        void WriteShiageMeishoGrp(WsMstShiageMeishoGrpInf wsShiageMeishoGrpInf);
    }
}
