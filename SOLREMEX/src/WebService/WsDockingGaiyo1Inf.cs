using System.Collections.Generic;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;


namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// K-FnSvc FN概要取り込みメソッド間で受け渡しするデータ項目の定義
    /// </summary>
    [DataContract]
    public class WsDockingGaiyo1Inf : WsQueryBukenBase
    {
        // WSクラスに入れるデータ項目は全てプロパティで受け渡しする仕様になっています

        // 概要１情報
        [DataMember]
        public IEnumerable<UdtGaiyo1Inf> Gaiyo1Inf { get; set; }
    }
}
