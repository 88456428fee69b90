using System.Collections.Generic;
using System.Runtime.Serialization;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;


namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// K-FnSvc 上げ計算結果メソッド間で受け渡しするデータ項目の定義
    /// </summary>
    [DataContract]
    public class WsShiageListKikaku : WsQueryBukenBase
    {
        // WSクラスに入れるデータ項目は全てプロパティで受け渡しする仕様になっています
        /// <summary>
        /// 処理区分
        /// </summary>
        [DataMember]
        public int? SHORI_KBN { get; set; }

        /// <summary>
        /// 元部位コード区分
        /// </summary>
        [DataMember]
        public int? MOTO_BUI_CD_KBN { get; set; }

        /// <summary>
        /// 先部位コード区分
        /// </summary>
        [DataMember]
        public int? SAKI_BUI_CD_KBN { get; set; }

        /// <summary>
        /// レポートに設定されている仕上コードの表示順
        /// </summary>
        [DataMember]
        public char SHIAGE_CD_SORT { get; set; }

        /// <summary>
        /// 部位コード区分
        /// </summary>
        [DataMember]
        public int? BUI_CD_KBN { get; set; }

        [DataMember]
        public bool NeedHaita { get; set; }

        /// <summary>
        /// 呼出元区分
        /// </summary>
        [DataMember]
        public int CallKbn { get; set; }

        /// <summary>
        /// 排他処理区分
        /// </summary>
        [DataMember]
        public int HaitaShoriKbn { get; set; }

        /// <summary>
        /// 排他区分
        /// </summary>
        [DataMember]
        public int HaitaKbn { get; set; }

        ///<summary>
        ///呼出区分
        ///</summary>
        [DataMember]
        public FnCommonConstant.CALL_KBN CALL_KBN { get; set; }

        /// <summary>
        /// 元になった物件名
        /// </summary>
        [DataMember]
        public string SanshoMotoBukenName { get; set; }

        /// <summary>
        /// 上げ集計結果データ(規格単価表示)
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShiageListInf> ShiageList { get; set; }

        /// <summary>
        /// 上げ集計結果データ
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShiageListKikakuInf> KikakuList { get; set; }

        /// <summary>
        /// 細目情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShiageListSaimokuInf> SaimokuInf { get; set; }

        /// <summary>
        /// 排他状態情報格納用
        /// </summary>
        [DataMember]
        public UdtHaitaStatus HaitaStatus { get; set; }
    }
}
