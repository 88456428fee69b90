/*
 * Carries six member lists in one call, with the RcWsBase connection, user and project. They are
 * typed as IList rather than the IEnumerable used by the report objects, which gives the receiver
 * indexed access.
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
    [DataContract]
    public class WsAddList : RcWsBase
    {
        #region ****** プロパティ ******

        /// <summary>
        /// Each list is sent as its own member, so a call may carry some kinds of member and not
        /// others.
        /// </summary>
        [DataMember]
        public IList<UdtDokuritsuKisoList> DokuritsuKisoList { get; set; }

        [DataMember]
        public IList<UdtHashiraList> HashiraList { get; set; }

        [DataMember]
        public IList<UdtHariList> HariList { get; set; }

        [DataMember]
        public IList<UdtYukaList> YukaList { get; set; }

        [DataMember]
        public IList<UdtKabeList> KabeList { get; set; }

        [DataMember]
        public IList<UdtTateguList> TateguList { get; set; }

        #endregion ****** プロパティ ******

    }
}
