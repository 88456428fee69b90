using System.Collections.Generic;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;


namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// K-FnSvc システムログイン情報を受け渡しするデータ項目の定義
    /// </summary>
    [DataContract]
    public class WsSystemLoginData : WsQueryBukenBase
    {
        // WSクラスに入れるデータ項目は全てプロパティで受け渡しする仕様になっています
        [DataMember]
        public IEnumerable<UdtSystemLoginInf> SystemLoginData { get; set; }
    }
}
