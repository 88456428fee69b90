using System.Runtime.Serialization;
using QUARIDOR.DataObject.DObject;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// 【共通】　他物件接続設定を取得
    /// </summary>
    [DataContract]
    public class WsTabukenInf : RcWsBase
    {
        /// <summary>
        ///     TabukenDBConnection
        /// </summary>
        [DataMember]
        public DObjDBConnectionInfo TabukenDBConnection { get; set; }
        /// <summary>
        ///     Tabuken
        /// </summary>
        [DataMember]
        public UdtBukenKanri Tabuken { get; set; }
        /// <summary>
        ///     FnFlg
        /// </summary>
        [DataMember]
        public bool FnFlg { get; set; }
        /// <summary>
        ///     TabukenDbPrefix
        /// </summary>
        [DataMember]
        public string TabukenDbPrefix { get; set; }
    }
}
