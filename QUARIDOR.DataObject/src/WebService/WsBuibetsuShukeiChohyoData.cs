/*
 * Carries the UdtBuibetsuShukeihyoChohyoData rows for one report together with its print settings
 * and the connection, user and project set by RcWsBase.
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
    public class WsBuibetsuShukeiChohyoData : RcWsBase
    {

        #region ****** プロパティ ******

        /// <summary>部位別集計帳票データプロパティ</summary>
        [DataMember]
        public IEnumerable<UdtBuibetsuShukeihyoChohyoData> BuiShukeiChohyoData { get; set; }
        /// <summary>
        /// Applies to every row in BuiShukeiChohyoData.
        /// </summary>
        [DataMember]
        public UdtPrintConf PrintConf { get; set; }

        #endregion ****** プロパティ ******

    }
}
