/*
 * Carries the UdtBuiKaibetsuShukeihyoChohyoData rows and print settings for one report, plus the
 * connection, user and project that RcWsBase reads from the shared client instance.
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
    public class WsBuikaishukeiChohyoData : RcWsBase
    {

        #region ****** プロパティ ******

        /// <summary>部位階別集計表帳票データプロパティ</summary>
        [DataMember]
        public IEnumerable<UdtBuiKaibetsuShukeihyoChohyoData> BuiKaibetsuShukeihyoChohyoData { get; set; }
        /// <summary>
        /// One print setting applies to the whole row set.
        /// </summary>
        [DataMember]
        public UdtPrintConf PrintConf { get; set; }


        #endregion ****** プロパティ ******

    }
}
