using System.Runtime.Serialization;


namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// K-FnSvc 文字列データを受け渡しするデータ項目の定義
    /// </summary>
    [DataContract]
    public class WsStringData : WsQueryBukenBase
    {
        // WSクラスに入れるデータ項目は全てプロパティで受け渡しする仕様になっています
        [DataMember]
        public string data { get; set; }
    }
}
