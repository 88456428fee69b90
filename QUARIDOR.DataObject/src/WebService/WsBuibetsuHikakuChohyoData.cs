/*
 * Carries the UdtBuibetsuHikakuChohyoData rows and print settings for one report, plus the
 * RcWsBase connection, user and project.
 */
using System.Collections.Generic;
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;
using QUARIDOR.DataObject;
using QUARIDOR.DataObject.DObject;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>WebServiceクラス</summary>  
    [DataContract]
    public class WsBuibetsuHikakuChohyoData : RcWsBase
    {

        #region ****** プロパティ ******

        /// <summary>部位別比較帳票データプロパティ</summary>
        [DataMember]
        public IEnumerable<UdtBuibetsuHikakuChohyoData> buibetsuHikakuChohyoData { get; set; }
        /// <summary>
        /// The wire name of each member is its property name, lowercase first letter included, so a
        /// rename must happen on both sides.
        /// </summary>
        [DataMember]
        public UdtPrintConf PrintConf { get; set; }


        #endregion ****** プロパティ ******

    }
}
