/*
 * Gathers everything one summary report needs: a single UdtBukenGaiyo, eleven master sequences, a
 * single UdtTsusoku and the print settings, all sent with the connection, user and project that
 * RcWsBase fills when the object is created.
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
    public class WsBukenGaiyoChohyoData : RcWsBase
    {

        #region ****** プロパティ ******

        /// <summary>
        /// Single object rather than a sequence, unlike the master tables that follow.
        /// </summary>
        [DataMember]
        public UdtBukenGaiyo BukenGaiyo { get; set; }

        [DataMember]
        public IEnumerable<UdtTekinZaishu> TekinZaishu { get; set; }

        [DataMember]
        public IEnumerable<UdtConKyodo> ConKyodo { get; set; }

        [DataMember]
        public IEnumerable<UdtKatawakuShubetsu> KatawakuShubetsu { get; set; }

        [DataMember]
        public IEnumerable<UdtWireZaishu> WireZaishu { get; set; }

        [DataMember]
        public IEnumerable<UdtYosetsuZaishu> YosetsuZaishu { get; set; }

        [DataMember]
        public IEnumerable<UdtTaniJuryo> TaniJuryo { get; set; }

        [DataMember]
        public IEnumerable<UdtFook> Fook { get; set; }

        [DataMember]
        public IEnumerable<QUARIDOR.DataObject.UserDataTypeSS.UdtLossRt> LossRt { get; set; }

        [DataMember]
        public IEnumerable<UdtTeiChakuHyo> TeiChakuHyo { get; set; }

        [DataMember]
        public IEnumerable<UdtTekinKeiBetsuZaishu> TekinKeiBetsuZaishu { get; set; }

        /// <summary>
        /// Also a single object, sent alongside the sequences above.
        /// </summary>
        [DataMember]
        public UdtTsusoku Tsusoku { get; set; }

        [DataMember]
        public UdtPrintConf PrintConf { get; set; }



        #endregion ****** プロパティ ******

    }
}
