/*
 * Carries the UdtSDaiShukei rows and the UdtPrintConf print settings for one report call, plus the
 * connection, user and project that RcWsBase fills at construction.
 */
using System.Collections.Generic;
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;
using QUARIDOR.DataObject;
using QUARIDOR.DataObject.DObject;
using QUARIDOR.DataObject.UserDataTypeSS;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>WebServiceクラス</summary>  
    [DataContract]
    public class WsDaiShukeiChohyoData : RcWsBase
    {

        #region ****** プロパティ ******


        [DataMember]
        public IEnumerable<UdtSDaiShukei> DaishukeiChohyoData { get; set; }
        [DataMember]
        public UdtPrintConf PrintConf { get; set; }

        #endregion ****** プロパティ ******

    }
}
