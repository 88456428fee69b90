using System.Runtime.Serialization;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;


namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// K-FnSvc 物件管理情報用メソッド間で受け渡しするデータ項目の定義[参照渡し用データに対応]
    /// </summary>
    [DataContract]
    public class WsTabukenInf : RcWsBase
    {
        // WSクラスに入れるデータ項目は全てプロパティで受け渡しする仕様になっています

        /// <summary>
        /// Tabuken DB 接続情報
        /// </summary>
        [DataMember]
        public DObjDBConnectionInfoFromRC TabukenDBConnection { get; set; }

        /// <summary>
        /// 物件管理情報
        /// </summary>
        [DataMember]
        public UdtBukenKanriFromRC Tabuken { get; set; }

        /// <summary>
        /// FN判別フラグ true: FN
        /// </summary>
        [DataMember]
        public bool FnFlg { get; set; }
    }
}
