/*
 * Carries a CalcKijuncd string, nine typed sequences and two single objects, UdtVoidKijun and
 * UdtBukenGaiyo, as one data-contract message. Here VoidKijun is one object, while
 * WsKeisanKijunBetsuMasterFileInf holds a sequence of the same type. Copying between the two
 * classes therefore means converting between a single item and a collection.
 */
using System.Collections.Generic;
using QUARIDOR.DataObject.UserDataType;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.WebService
{
    [DataContract]
    public class WsKijunMasterInf : RcWsBase
    {

        /// <summary>
        /// This string is serialized under the exact element name CalcKijuncd. XML element names
        /// are case-sensitive, so a sender that uses different casing leaves this property null.
        /// </summary>
        [DataMember]
        public string CalcKijuncd { get; set; }

        /// <summary>
        /// 基礎情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKisoKijun> KisoKijun { get; set; }

        /// <summary>
        /// 柱情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtHashiraKijun> HashiraKijun { get; set; }

        /// <summary>
        /// 梁情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtHariKijun> HariKijun { get; set; }

        /// <summary>
        /// 床情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtYukaKijun> YukaKijun { get; set; }

        /// <summary>
        /// 壁情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKabeKijun> KabeKijun { get; set; }

        /// <summary>
        /// 階段情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKaidanKijun> KaidanKijun { get; set; }

        /// <summary>
        /// 雑情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtZatsuKijun> ZatsuKijun { get; set; }

        /// <summary>
        /// On the wire this member comes after KisoKijun and before VoidKijun, because members are
        /// sorted alphabetically, not by where they are declared.
        /// </summary>
        [DataMember]
        public IEnumerable<UdtTeiChakuHyo> TeiChakuHyo { get; set; }

        /// <summary>
        /// This member is written first among this class's members, ahead of BukenGaiyo, because an
        /// ordinal comparison puts "i" before "k".
        /// </summary>
        [DataMember]
        public IEnumerable<UdtBuiKeiTgtConf> BuiKeiTgtConf { get; set; }

        /// <summary>
        /// ボイド情報
        /// </summary>
        [DataMember]
        public UdtVoidKijun VoidKijun { get; set; }

        /// <summary>
        /// 物件情報
        /// </summary>
        [DataMember]
        public UdtBukenGaiyo BukenGaiyo { get; set; }
    }
}
