using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;


namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// K-FnSvc 上げ計算結果メソッド間で受け渡しするデータ項目の定義
    /// </summary>
    [DataContract]
    public class WsShiageListBuiRecHaita : WsQueryBukenBase
    {
        // WSクラスに入れるデータ項目は全てプロパティで受け渡しする仕様になっています
        /// <summary>
        /// 処理区分
        /// </summary>
        [DataMember]
        public int ShoriKbn { get; set; }

        /// <summary>
        /// 元部位コード区分
        /// </summary>
        [DataMember]
        public int? MotoBuiCdKbn { get; set; }

        /// <summary>
        /// 先部位コード区分
        /// </summary>
        [DataMember]
        public int? SakiBuiCdKbn { get; set; }

        [DataMember]
        public string UserNm { get; set; }

        /// <summary>
        /// 排他区分
        /// </summary>
        [DataMember]
        public int HaitaKbn { get; set; }
    }
}
