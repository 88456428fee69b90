using System;
using System.Runtime.Serialization;

using QUARIDOR.DataObject.ViewModel;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// バージョンデータコントラクト
    /// </summary>
    [DataContract]
    public class WsVersion : RcWsBase
    {
        /// <summary>
        /// バージョン情報(Join結果)
        /// </summary>
        [DataMember]
        public UdtVersion Version { get; set; }
    }
}
