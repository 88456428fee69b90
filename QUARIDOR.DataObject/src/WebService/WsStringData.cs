/*
 * Wraps two plain strings in a data contract derived from RcWsBase; data and data2 go on the wire
 * under those lowercase names.
 */
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.WebService
{
    [DataContract]
    public class WsStringData : RcWsBase
    {
        /// <summary>
        /// 格納用の文字列
        /// </summary>
        [DataMember]
        public string data { get; set; }
        
        /// <summary>
        /// 2回目以降の呼出し用の文字列
        /// </summary>
        [DataMember]
        public string data2 { get; set; }
    }
}
