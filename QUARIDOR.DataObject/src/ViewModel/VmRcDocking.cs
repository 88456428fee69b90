/*
 * Holds one screen's state as a serializable contract. It has about fifty on/off flags, one
 * WsTabukenInf reference and a long run of "moto" data sets, most of them sequences of Udt
 * records. The flags and TabukenInf use one pattern: the setter compares the new value with its
 * private backing field, stores it, and then calls the base class's OnPropertyChanged with the
 * property's name. The moto members are plain auto-properties that store whatever they are given
 * and raise no notification. Every public member is marked DataMember, so the whole object travels
 * as one message.
 */
using System.Collections.Generic;
using QUARIDOR.DataObject.UserDataType;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.WebService;

namespace QUARIDOR.DataObject.ViewModel
{
    /// <summary>
    /// No Name or Namespace is given, so the contract name is the class name and the XML namespace
    /// comes from the CLR namespace. Renaming or moving the class therefore changes the contract
    /// that the other side must match.
    /// </summary>
    [DataContract]
    public class VmRcDocking : RcVmBase
    {
        /// <summary>
        /// Backing fields for the flags start as false, and only the property of the same name
        /// reads or writes each one. Writing a field directly skips the change notification.
        /// </summary>
        private bool _BrimenixKijun;
        private bool _KisoKijun;
        private bool _HashiraKijun;
        private bool _HariKijun;
        private bool _YukaKijun;
        private bool _KabeKijun;
        private bool _KaidanKijun;
        private bool _ZatsuKijun;
        /// <summary>
        /// These two flags have moto members of similar name further down (motoBukengaiyo and
        /// motoKeisanJoken). They are separate members, and nothing in this class keeps a flag and
        /// its data in step.
        /// </summary>
        private bool _BukenGaiyo;
        private bool _KeisanJoken;
        /// <summary>
        /// Flags whose names end in List. Most have a moto sequence of matching name below, but the
        /// match is by name only.
        /// </summary>
        private bool _DokuritsuKisoList;
        private bool _RenzokuKisoList;
        private bool _HashiraList;
        private bool _HariList;
        private bool _YukaList;
        private bool _VoidList;
        private bool _KabeList;
        private bool _ChikakabeList;
        private bool _TateguKaikoList;
        private bool _KaidanList;
        private bool _ParapetList;
        private bool _SleeveList;
		private bool _ZatsuShiryoList;
        /// <summary>
        /// Flags ending in LandaniaTantai cover Kiso, Hashira, Hari, Yuka, Kabe, Kabeshiki, Kaidan
        /// and Parapet. This set differs from the Fusezu set below.
        /// </summary>
        private bool _KisoLandaniaTantai;
        private bool _HashiraLandaniaTantai;
        private bool _HariLandaniaTantai;
        private bool _YukaLandaniaTantai;
        private bool _KabeLandaniaTantai;
        private bool _KabeshikiLandaniaTantai;
        private bool _KaidanLandaniaTantai;
        private bool _ParapetLandaniaTantai;
        /// <summary>
        /// These three Zatsu flags have no Tantai or Fusezu suffix, unlike their neighbours. Each
        /// is independent, and setting one never changes another.
        /// </summary>
        private bool _ZatsuShiryoLandania;
        private bool _ZatsuLandaniaA;
        private bool _ZatsuLandaniaB;
        /// <summary>
        /// Flags ending in LandaniaFusezu cover Kiso, Hashira, Hari, Yuka, Kabe, Kaidan, Parapet
        /// and Zatsu. Kabeshiki has no Fusezu flag here, and Zatsu has no Tantai flag above, so
        /// adding a part type may need both lists checked.
        /// </summary>
        private bool _KisoLandaniaFusezu;
        private bool _HashiraLandaniaFusezu;
        private bool _HariLandaniaFusezu;
        private bool _YukaLandaniaFusezu;
        private bool _KabeLandaniaFusezu;
        private bool _KaidanLandaniaFusezu;
        private bool _ParapetLandaniaFusezu;
        private bool _ZatsuLandaniaFusezu;
        private bool _NotImportListChofuku;
        /// <summary>
        /// This is the only reference-typed backing field among the notifying members. It is null
        /// until TabukenInf is assigned or deserialized.
        /// </summary>
        private WsTabukenInf _TabukenInf;
        /// <summary>
        /// These fields are declared after the others, but source order does not affect the wire.
        /// DataContractSerializer writes members with no Order alphabetically by name, after any
        /// members of the base class.
        /// </summary>
        private bool _YukaHanyoList;
        private bool _SobanShiryoLandaniaTantai;
        private bool _SobanShiryoLandaniaFusezu;
        private bool _YukaShiryoLandaniaTantai;
        private bool _YukaShiryoLandaniaFusezu;

        /// <summary>
        /// The getter returns the field unchanged. The setter stores the value before it notifies,
        /// so a handler that reads BrimenixKijun during the notification already sees the new
        /// value.
        /// </summary>
        [DataMember]
        public bool BrimenixKijun
        {
            get { return this._BrimenixKijun; }
            set
            {
                // The guard makes assigning the current value a no-op. For example, writing true
                // twice raises one notification, not two, so a two-way binding that writes the
                // same value back does not loop.
                if (value != this._BrimenixKijun)
                {
                    this._BrimenixKijun = value;
                    // The string must equal the property name exactly. If the property is renamed
                    // and this literal is not, listeners hear about a name that no longer exists
                    // and bound views stop refreshing.
                    base.OnPropertyChanged("BrimenixKijun");
                }
            }
        }

        /// <summary>
        /// DataMember with no Name serializes under the property name, so KisoKijun is also the
        /// element name in the message. Renaming the property breaks exchange with any peer that
        /// still uses the old name.
        /// </summary>
        [DataMember]
        public bool KisoKijun
        {
            get { return this._KisoKijun; }
            set
            {
                if (value != this._KisoKijun)
                {
                    this._KisoKijun = value;
                    base.OnPropertyChanged("KisoKijun");
                }
            }
        }

        /// <summary>
        /// When DataContractSerializer reads a message, it assigns members through these setters. A
        /// true value arrives against a field that starts false, so it passes the guard and raises
        /// a notification during deserialization, while a false value raises none.
        /// </summary>
        [DataMember]
        public bool HashiraKijun
        {
            get { return this._HashiraKijun; }
            set
            {
                if (value != this._HashiraKijun)
                {
                    this._HashiraKijun = value;
                    base.OnPropertyChanged("HashiraKijun");
                }
            }
        }

        /// <summary>
        /// Same pattern as the flags above: compare with the field, store, then notify under this
        /// property's own name.
        /// </summary>
        [DataMember]
        public bool HariKijun
        {
            get { return this._HariKijun; }
            set
            {
                if (value != this._HariKijun)
                {
                    this._HariKijun = value;
                    base.OnPropertyChanged("HariKijun");
                }
            }
        }

        [DataMember]
        public bool YukaKijun
        {
            get { return this._YukaKijun; }
            set
            {
                if (value != this._YukaKijun)
                {
                    this._YukaKijun = value;
                    base.OnPropertyChanged("YukaKijun");
                }
            }
        }

        [DataMember]
        public bool KabeKijun
        {
            get { return this._KabeKijun; }
            set
            {
                if (value != this._KabeKijun)
                {
                    this._KabeKijun = value;
                    base.OnPropertyChanged("KabeKijun");
                }
            }
        }

        [DataMember]
        public bool KaidanKijun
        {
            get { return this._KaidanKijun; }
            set
            {
                if (value != this._KaidanKijun)
                {
                    this._KaidanKijun = value;
                    base.OnPropertyChanged("KaidanKijun");
                }
            }
        }

        /// <summary>
        /// ZatsuKijun follows the same pattern, and its data is motoZatsuKijun further down.
        /// </summary>
        [DataMember]
        public bool ZatsuKijun
        {
            get { return this._ZatsuKijun; }
            set
            {
                if (value != this._ZatsuKijun)
                {
                    this._ZatsuKijun = value;
                    base.OnPropertyChanged("ZatsuKijun");
                }
            }
        }

        /// <summary>
        /// The flag is spelled BukenGaiyo, but the object below is motoBukengaiyo with a lower-case
        /// g. A case-sensitive search for one will not find the other.
        /// </summary>
        [DataMember]
        public bool BukenGaiyo
        {
            get { return this._BukenGaiyo; }
            set
            {
                if (value != this._BukenGaiyo)
                {
                    this._BukenGaiyo = value;
                    base.OnPropertyChanged("BukenGaiyo");
                }
            }
        }

        [DataMember]
        public bool KeisanJoken
        {
            get { return this._KeisanJoken; }
            set
            {
                if (value != this._KeisanJoken)
                {
                    this._KeisanJoken = value;
                    base.OnPropertyChanged("KeisanJoken");
                }
            }
        }

        /// <summary>
        /// This begins the List flags. Each setter notifies only under its own name and never
        /// touches a moto collection.
        /// </summary>
        [DataMember]
        public bool DokuritsuKisoList
        {
            get { return this._DokuritsuKisoList; }
            set
            {
                if (value != this._DokuritsuKisoList)
                {
                    this._DokuritsuKisoList = value;
                    base.OnPropertyChanged("DokuritsuKisoList");
                }
            }
        }
        [DataMember]
        public bool RenzokuKisoList
        {
            get { return this._RenzokuKisoList; }
            set
            {
                if (value != this._RenzokuKisoList)
                {
                    this._RenzokuKisoList = value;
                    base.OnPropertyChanged("RenzokuKisoList");
                }
            }
        }
        [DataMember]
        public bool HashiraList
        {
            get { return this._HashiraList; }
            set
            {
                if (value != this._HashiraList)
                {
                    this._HashiraList = value;
                    base.OnPropertyChanged("HashiraList");
                }
            }
        }
        [DataMember]
        public bool HariList
        {
            get { return this._HariList; }
            set
            {
                if (value != this._HariList)
                {
                    this._HariList = value;
                    base.OnPropertyChanged("HariList");
                }
            }
        }
        [DataMember]
        public bool YukaList
        {
            get { return this._YukaList; }
            set
            {
                if (value != this._YukaList)
                {
                    this._YukaList = value;
                    base.OnPropertyChanged("YukaList");
                }
            }
        }
        /// <summary>
        /// VoidList has both a motoVoidList sequence and a separate motoVoidKijun sequence below.
        /// The flag is not tied to either by code.
        /// </summary>
        [DataMember]
        public bool VoidList
        {
            get { return this._VoidList; }
            set
            {
                if (value != this._VoidList)
                {
                    this._VoidList = value;
                    base.OnPropertyChanged("VoidList");
                }
            }
        }
        [DataMember]
        public bool KabeList
        {
            get { return this._KabeList; }
            set
            {
                if (value != this._KabeList)
                {
                    this._KabeList = value;
                    base.OnPropertyChanged("KabeList");
                }
            }
        }
        [DataMember]
        public bool ChikakabeList
        {
            get { return this._ChikakabeList; }
            set
            {
                if (value != this._ChikakabeList)
                {
                    this._ChikakabeList = value;
                    base.OnPropertyChanged("ChikakabeList");
                }
            }
        }
        /// <summary>
        /// The sequence of nearest name is motoTateguList, without Kaiko. Code that pairs flags
        /// with data by string matching would miss this pair.
        /// </summary>
        [DataMember]
        public bool TateguKaikoList
        {
            get { return this._TateguKaikoList; }
            set
            {
                if (value != this._TateguKaikoList)
                {
                    this._TateguKaikoList = value;
                    base.OnPropertyChanged("TateguKaikoList");
                }
            }
        }
        [DataMember]
        public bool KaidanList
        {
            get { return this._KaidanList; }
            set
            {
                if (value != this._KaidanList)
                {
                    this._KaidanList = value;
                    base.OnPropertyChanged("KaidanList");
                }
            }
        }
        [DataMember]
        public bool ParapetList
        {
            get { return this._ParapetList; }
            set
            {
                if (value != this._ParapetList)
                {
                    this._ParapetList = value;
                    base.OnPropertyChanged("ParapetList");
                }
            }
        }
        /// <summary>
        /// SleeveList sits next to motoSleeveList and motoHariSleeve below only by name. Setting
        /// the flag changes neither sequence.
        /// </summary>
        [DataMember]
        public bool SleeveList
        {
            get { return this._SleeveList; }
            set
            {
                if (value != this._SleeveList)
                {
                    this._SleeveList = value;
                    base.OnPropertyChanged("SleeveList");
                }
            }
        }
		/// <summary>
		/// ZatsuShiryoList uses the same compare-store-notify pattern as the List flags before it.
		/// </summary>
		[DataMember]
        public bool ZatsuShiryoList
        {
            get { return this._ZatsuShiryoList; }
            set
            {
                if (value != this._ZatsuShiryoList)
                {
                    this._ZatsuShiryoList = value;
                    base.OnPropertyChanged("ZatsuShiryoList");
                }
            }
        }
        /// <summary>
        /// This begins the LandaniaTantai flags. Each one raises a notification only when its value
        /// actually flips between false and true.
        /// </summary>
        [DataMember]
        public bool KisoLandaniaTantai
        {
            get { return this._KisoLandaniaTantai; }
            set
            {
                if (value != this._KisoLandaniaTantai)
                {
                    this._KisoLandaniaTantai = value;
                    base.OnPropertyChanged("KisoLandaniaTantai");
                }
            }
        }
        [DataMember]
        public bool HashiraLandaniaTantai
        {
            get { return this._HashiraLandaniaTantai; }
            set
            {
                if (value != this._HashiraLandaniaTantai)
                {
                    this._HashiraLandaniaTantai = value;
                    base.OnPropertyChanged("HashiraLandaniaTantai");
                }
            }
        }
        [DataMember]
        public bool HariLandaniaTantai
        {
            get { return this._HariLandaniaTantai; }
            set
            {
                if (value != this._HariLandaniaTantai)
                {
                    this._HariLandaniaTantai = value;
                    base.OnPropertyChanged("HariLandaniaTantai");
                }
            }
        }
        [DataMember]
        public bool YukaLandaniaTantai
        {
            get { return this._YukaLandaniaTantai; }
            set
            {
                if (value != this._YukaLandaniaTantai)
                {
                    this._YukaLandaniaTantai = value;
                    base.OnPropertyChanged("YukaLandaniaTantai");
                }
            }
        }
        [DataMember]
        public bool KabeLandaniaTantai
        {
            get { return this._KabeLandaniaTantai; }
            set
            {
                if (value != this._KabeLandaniaTantai)
                {
                    this._KabeLandaniaTantai = value;
                    base.OnPropertyChanged("KabeLandaniaTantai");
                }
            }
        }
        /// <summary>
        /// Its data members below are spelled Kbshiki (motoKbshikiToriInfo and
        /// motoKbshikiLandania), not Kabeshiki.
        /// </summary>
        [DataMember]
        public bool KabeshikiLandaniaTantai
        {
            get { return this._KabeshikiLandaniaTantai; }
            set
            {
                if (value != this._KabeshikiLandaniaTantai)
                {
                    this._KabeshikiLandaniaTantai = value;
                    base.OnPropertyChanged("KabeshikiLandaniaTantai");
                }
            }
        }
        [DataMember]
        public bool KaidanLandaniaTantai
        {
            get { return this._KaidanLandaniaTantai; }
            set
            {
                if (value != this._KaidanLandaniaTantai)
                {
                    this._KaidanLandaniaTantai = value;
                    base.OnPropertyChanged("KaidanLandaniaTantai");
                }
            }
        }
        [DataMember]
        public bool ParapetLandaniaTantai
        {
            get { return this._ParapetLandaniaTantai; }
            set
            {
                if (value != this._ParapetLandaniaTantai)
                {
                    this._ParapetLandaniaTantai = value;
                    base.OnPropertyChanged("ParapetLandaniaTantai");
                }
            }
        }
        /// <summary>
        /// The name has no Tantai or Fusezu suffix. It is a separate flag from ZatsuShiryoList,
        /// even though both share the ZatsuShiryo prefix.
        /// </summary>
        [DataMember]
        public bool ZatsuShiryoLandania
        {
            get { return this._ZatsuShiryoLandania; }
            set
            {
                if (value != this._ZatsuShiryoLandania)
                {
                    this._ZatsuShiryoLandania = value;
                    base.OnPropertyChanged("ZatsuShiryoLandania");
                }
            }
        }
        /// <summary>
        /// ZatsuLandaniaA and ZatsuLandaniaB are distinct members with their own notifications,
        /// while only one motoZatsuLandania sequence is declared below.
        /// </summary>
        [DataMember]
        public bool ZatsuLandaniaA
        {
            get { return this._ZatsuLandaniaA; }
            set
            {
                if (value != this._ZatsuLandaniaA)
                {
                    this._ZatsuLandaniaA = value;
                    base.OnPropertyChanged("ZatsuLandaniaA");
                }
            }
        }
        [DataMember]
        public bool ZatsuLandaniaB
        {
            get { return this._ZatsuLandaniaB; }
            set
            {
                if (value != this._ZatsuLandaniaB)
                {
                    this._ZatsuLandaniaB = value;
                    base.OnPropertyChanged("ZatsuLandaniaB");
                }
            }
        }
        /// <summary>
        /// This begins the LandaniaFusezu flags. Each mirrors a Tantai flag by prefix, and both
        /// flags may be true at the same time because nothing here makes them exclusive.
        /// </summary>
        [DataMember]
        public bool KisoLandaniaFusezu
        {
            get { return this._KisoLandaniaFusezu; }
            set
            {
                if (value != this._KisoLandaniaFusezu)
                {
                    this._KisoLandaniaFusezu = value;
                    base.OnPropertyChanged("KisoLandaniaFusezu");
                }
            }
        }
        [DataMember]
        public bool HashiraLandaniaFusezu
        {
            get { return this._HashiraLandaniaFusezu; }
            set
            {
                if (value != this._HashiraLandaniaFusezu)
                {
                    this._HashiraLandaniaFusezu = value;
                    base.OnPropertyChanged("HashiraLandaniaFusezu");
                }
            }
        }
        [DataMember]
        public bool HariLandaniaFusezu
        {
            get { return this._HariLandaniaFusezu; }
            set
            {
                if (value != this._HariLandaniaFusezu)
                {
                    this._HariLandaniaFusezu = value;
                    base.OnPropertyChanged("HariLandaniaFusezu");
                }
            }
        }
        [DataMember]
        public bool YukaLandaniaFusezu
        {
            get { return this._YukaLandaniaFusezu; }
            set
            {
                if (value != this._YukaLandaniaFusezu)
                {
                    this._YukaLandaniaFusezu = value;
                    base.OnPropertyChanged("YukaLandaniaFusezu");
                }
            }
        }
        [DataMember]
        public bool KabeLandaniaFusezu
        {
            get { return this._KabeLandaniaFusezu; }
            set
            {
                if (value != this._KabeLandaniaFusezu)
                {
                    this._KabeLandaniaFusezu = value;
                    base.OnPropertyChanged("KabeLandaniaFusezu");
                }
            }
        }
        [DataMember]
        public bool KaidanLandaniaFusezu
        {
            get { return this._KaidanLandaniaFusezu; }
            set
            {
                if (value != this._KaidanLandaniaFusezu)
                {
                    this._KaidanLandaniaFusezu = value;
                    base.OnPropertyChanged("KaidanLandaniaFusezu");
                }
            }
        }
        [DataMember]
        public bool ParapetLandaniaFusezu
        {
            get { return this._ParapetLandaniaFusezu; }
            set
            {
                if (value != this._ParapetLandaniaFusezu)
                {
                    this._ParapetLandaniaFusezu = value;
                    base.OnPropertyChanged("ParapetLandaniaFusezu");
                }
            }
        }
        /// <summary>
        /// ZatsuLandaniaFusezu has no Tantai counterpart in this class.
        /// </summary>
        [DataMember]
        public bool ZatsuLandaniaFusezu
        {
            get { return this._ZatsuLandaniaFusezu; }
            set
            {
                if (value != this._ZatsuLandaniaFusezu)
                {
                    this._ZatsuLandaniaFusezu = value;
                    base.OnPropertyChanged("ZatsuLandaniaFusezu");
                }
            }
        }
        /// <summary>
        /// No moto member has a name that matches this flag.
        /// </summary>
        [DataMember]
        public bool NotImportListChofuku
        {
            get { return this._NotImportListChofuku; }
            set
            {
                if (value != this._NotImportListChofuku)
                {
                    this._NotImportListChofuku = value;
                    base.OnPropertyChanged("NotImportListChofuku");
                }
            }
        }
        /// <summary>
        /// The guard uses the != operator of WsTabukenInf. Unless that type overloads it, this is a
        /// reference comparison.
        /// </summary>
        [DataMember]
        public WsTabukenInf TabukenInf
        {
            get { return this._TabukenInf; }
            set
            {
                // Under a reference comparison, assigning a different instance with equal contents
                // still notifies, and assigning null over a non-null value notifies too. Changing
                // fields inside the instance already held raises nothing from here.
                if (value != this._TabukenInf)
                {
                    this._TabukenInf = value;
                    base.OnPropertyChanged("TabukenInf");
                }
            }
        }

        /// <summary>
        /// This flag is declared after TabukenInf, but on the wire it is ordered alphabetically
        /// with the other members, not by its place in the source.
        /// </summary>
        [DataMember]
        public bool YukaHanyoList
        {
            get { return this._YukaHanyoList; }
            set
            {
                if (value != this._YukaHanyoList)
                {
                    this._YukaHanyoList = value;
                    base.OnPropertyChanged("YukaHanyoList");
                }
            }
        }
        /// <summary>
        /// SobanShiryoLandaniaTantai and SobanShiryoLandaniaFusezu form a pair like the part-type
        /// flags above. Both relate by name to the single motoSobanShiryoLandania sequence.
        /// </summary>
        [DataMember]
        public bool SobanShiryoLandaniaTantai
        {
            get { return this._SobanShiryoLandaniaTantai; }
            set
            {
                if (value != this._SobanShiryoLandaniaTantai)
                {
                    this._SobanShiryoLandaniaTantai = value;
                    base.OnPropertyChanged("SobanShiryoLandaniaTantai");
                }
            }
        }

        /// <summary>
        /// The Fusezu half of the Soban pair is independent of the Tantai half.
        /// </summary>
        [DataMember]
        public bool SobanShiryoLandaniaFusezu
        {
            get { return this._SobanShiryoLandaniaFusezu; }
            set
            {
                if (value != this._SobanShiryoLandaniaFusezu)
                {
                    this._SobanShiryoLandaniaFusezu = value;
                    base.OnPropertyChanged("SobanShiryoLandaniaFusezu");
                }
            }
        }
        /// <summary>
        /// YukaShiryoLandaniaTantai and YukaShiryoLandaniaFusezu form a pair that is separate from
        /// YukaLandaniaTantai and YukaLandaniaFusezu.
        /// </summary>
        [DataMember]
        public bool YukaShiryoLandaniaTantai
        {
            get { return this._YukaShiryoLandaniaTantai; }
            set
            {
                if (value != this._YukaShiryoLandaniaTantai)
                {
                    this._YukaShiryoLandaniaTantai = value;
                    base.OnPropertyChanged("YukaShiryoLandaniaTantai");
                }
            }
        }

        /// <summary>
        /// This is the last of the notifying flags, apart from TekotsuMaster further down.
        /// </summary>
        [DataMember]
        public bool YukaShiryoLandaniaFusezu
        {
            get { return this._YukaShiryoLandaniaFusezu; }
            set
            {
                if (value != this._YukaShiryoLandaniaFusezu)
                {
                    this._YukaShiryoLandaniaFusezu = value;
                    base.OnPropertyChanged("YukaShiryoLandaniaFusezu");
                }
            }
        }
		/// <summary>
		/// From here on the moto members are auto-properties. Assigning them raises no
		/// property-changed notification, so a view bound to one will not refresh when the whole
		/// object is replaced. Each starts as null.
		/// </summary>
		[DataMember]
        public UdtBukenGaiyo motoBukengaiyo { get; set; }

        /// <summary>
        /// The sequences are typed as IEnumerable. If a lazy query is assigned, the serializer runs
        /// it when writing the message, so any error surfaces then, and each later enumeration runs
        /// the query again.
        /// </summary>
        [DataMember]
        public IEnumerable<UdtBrimenixKijun> motoBrimenixKijun { get; set; }

        [DataMember]
        public IEnumerable<UdtKisoKijun> motoKisoKijun { get; set; }

        /// <summary>
        /// motoBuiKeiTgtConf has no flag of similar name among the notifying properties.
        /// </summary>
        [DataMember]
        public IEnumerable<UdtBuiKeiTgtConf> motoBuiKeiTgtConf { get; set; }

        [DataMember]
        public IEnumerable<UdtHashiraKijun> motoHashiraKijun { get; set; }

        [DataMember]
        public IEnumerable<UdtHariKijun> motoHariKijun { get; set; }

        [DataMember]
        public IEnumerable<UdtVoidKijun> motoVoidKijun { get; set; }

        [DataMember]
        public IEnumerable<UdtYukaKijun> motoYukaKijun { get; set; }

        [DataMember]
        public IEnumerable<UdtKabeKijun> motoKabeKijun { get; set; }

        [DataMember]
        public IEnumerable<UdtKaidanKijun> motoKaidanKijun { get; set; }

        [DataMember]
        public IEnumerable<UdtZatsuKijun> motoZatsuKijun { get; set; }

        [DataMember]
        public IEnumerable<UdtTekinZaishu> motoTekinZaishu { get; set; }

        /// <summary>
        /// This element type is named through UserDataTypeSS rather than through the UserDataType
        /// namespace imported at the top, unlike most other element types here.
        /// </summary>
        [DataMember]
        public IEnumerable<UserDataTypeSS.UdtLossRt> motoLossRt { get; set; }

        [DataMember]
        public IEnumerable<UdtFook> motoFook { get; set; }

        [DataMember]
        public IEnumerable<UdtTaniJuryo> motoTaniJuryo { get; set; }

        [DataMember]
        public IEnumerable<UdtConKyodo> motoConKyodo { get; set; }

        [DataMember]
        public IEnumerable<UdtKatawakuShubetsu> motoKatawakuShubetsu { get; set; }

        [DataMember]
        public IEnumerable<UdtWireZaishu> motoWireZaishu { get; set; }

        [DataMember]
        public IEnumerable<UdtYosetsuZaishu> motoYosetsuZaishu { get; set; }

        /// <summary>
        /// This is the second element type qualified with UserDataTypeSS, alongside motoLossRt
        /// above.
        /// </summary>
        [DataMember]
        public IEnumerable<UserDataTypeSS.UdtKutaiKbnNm> motoKutaiKbnNm { get; set; }

        [DataMember]
        public IEnumerable<UdtGaikoNm> motoGaikoNm { get; set; }

        [DataMember]
        public IEnumerable<UdtBuiNm> motoBuiNm { get; set; }

        [DataMember]
        public IEnumerable<UdtTeiChakuHyo> motoTeiChakuHyo { get; set; }

        [DataMember]
        public IEnumerable<UdtTekinKeiBetsuZaishu> motoTekinKeiBetsuZaishu { get; set; }

        /// <summary>
        /// Like motoBukengaiyo and motoKeisanJoken, this is a single object rather than a sequence,
        /// so it serializes as one element and may be null.
        /// </summary>
        [DataMember]
        public UdtTsusoku motoTsusoku { get; set; }

        [DataMember]
        public UdtKeisanJoken motoKeisanJoken { get; set; }

        [DataMember]
        public IEnumerable<UdtKeisanShoTekinNm> motoKeisanShoTekinNm { get; set; }

        [DataMember]
        public IEnumerable<UdtKeisanShoZatsuTekinNm> motoKeisanShoZatsuTekinNm { get; set; }

        /// <summary>
        /// The List data sequences follow in roughly the same order as the List flags, but only
        /// their names link them.
        /// </summary>
        [DataMember]
        public IEnumerable<UdtDokuritsuKisoList> motoDokuritsuKisoList { get; set; }

        [DataMember]
        public IEnumerable<UdtRenzokuKisoList> motoRenzokuKisoList { get; set; }

        [DataMember]
        public IEnumerable<UdtHashiraList> motoHashiraList { get; set; }

        [DataMember]
        public IEnumerable<UdtHariList> motoHariList { get; set; }

        [DataMember]
        public IEnumerable<UdtYukaList> motoYukaList { get; set; }

        [DataMember]
        public IEnumerable<UdtVoidList> motoVoidList { get; set; }

        [DataMember]
        public IEnumerable<UdtKabeList> motoKabeList { get; set; }

        [DataMember]
        public IEnumerable<UdtChikakabeList> motoChikakabeList { get; set; }

        [DataMember]
        public IEnumerable<UdtTateguList> motoTateguList { get; set; }

        [DataMember]
        public IEnumerable<UdtKaidanList> motoKaidanList { get; set; }

        [DataMember]
        public IEnumerable<UdtParapetList> motoParapetList { get; set; }
        /// <summary>
        /// motoSleeveList holds the list data. The Hari sleeve data is a separate sequence,
        /// motoHariSleeve, further down.
        /// </summary>
        [DataMember]
        public IEnumerable<UdtSleeveList> motoSleeveList { get; set; }
		[DataMember]
        public IEnumerable<UdtZatsuShiryoList> motoZatsuShiryoList { get; set; }

        /// <summary>
        /// motoYukaHanyoList pairs by name with the YukaHanyoList flag declared near the end of the
        /// flags.
        /// </summary>
        [DataMember]
        public IEnumerable<UdtYukaHanyoList> motoYukaHanyoList { get; set; }

        /// <summary>
        /// From here, most part types have a ToriInfo sequence and a Landania sequence, declared in
        /// that order.
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKisoToriInfo> motoKisoToriInfo { get; set; }

        [DataMember]
        public IEnumerable<UdtKisoLandania> motoKisoLandania { get; set; }

        [DataMember]
        public IEnumerable<UdtHashiraToriInfo> motoHashiraToriInfo { get; set; }

        [DataMember]
        public IEnumerable<UdtHashiraLandania> motoHashiraLandania { get; set; }

        [DataMember]
        public IEnumerable<UdtHariToriInfo> motoHariToriInfo { get; set; }

        [DataMember]
        public IEnumerable<UdtHariLandania> motoHariLandania { get; set; }
        /// <summary>
        /// Besides its ToriInfo and Landania sequences, Hari has this third sequence.
        /// </summary>
        [DataMember]
        public IEnumerable<UdtHariSleeve> motoHariSleeve { get; set; }

        [DataMember]
        public IEnumerable<UdtYukaToriInfo> motoYukaToriInfo { get; set; }

        [DataMember]
        public IEnumerable<UdtYukaLandania> motoYukaLandania { get; set; }

        [DataMember]
        public IEnumerable<UdtKabeToriInfo> motoKabeToriInfo { get; set; }

        [DataMember]
        public IEnumerable<UdtKabeLandania> motoKabeLandania { get; set; }

        /// <summary>
        /// Kabe also has a third sequence, motoKabeTategu, in addition to its ToriInfo and Landania
        /// data.
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKabeTategu> motoKabeTategu { get; set; }

        [DataMember]
        public IEnumerable<UdtKbshikiToriInfo> motoKbshikiToriInfo { get; set; }

        [DataMember]
        public IEnumerable<UdtKbshikiLandania> motoKbshikiLandania { get; set; }

        [DataMember]
        public IEnumerable<UdtKaidanToriInfo> motoKaidanToriInfo { get; set; }

        [DataMember]
        public IEnumerable<UdtKaidanLandania> motoKaidanLandania { get; set; }

        [DataMember]
        public IEnumerable<UdtParapetToriInfo> motoParapetToriInfo { get; set; }

        [DataMember]
        public IEnumerable<UdtParapetLandania> motoParapetLandania { get; set; }

        [DataMember]
        public IEnumerable<UdtZatsuShiryoToriInfo> motoZatsuShiryoToriInfo { get; set; }

        [DataMember]
        public IEnumerable<UdtZatsuShiryoLandania> motoZatsuShiryoLandania { get; set; }

        [DataMember]
        public IEnumerable<UdtZatsuToriInfo> motoZatsuToriInfo { get; set; }

        [DataMember]
        public IEnumerable<UdtZatsuLandania> motoZatsuLandania { get; set; }

        /// <summary>
        /// These last two Landania sequences have no ToriInfo partner declared here.
        /// </summary>
        [DataMember]
        public IEnumerable<UdtSobanShiryoLandania> motoSobanShiryoLandania { get; set; }

        [DataMember]
        public IEnumerable<UdtYukaShiryoLandania> motoYukaShiryoLandania { get; set; }

        /// <summary>
        /// This backing field sits beside its property rather than with the other fields. It still
        /// starts false and follows the same guard.
        /// </summary>
        private bool _TekotsuMaster;
        /// <summary>
        /// TekotsuMaster behaves like the other flags: it raises a notification only when the value
        /// changes, and it serializes under its own name.
        /// </summary>
        [DataMember]
        public bool TekotsuMaster
        {
            get { return this._TekotsuMaster; }
            set
            {
                if (value != this._TekotsuMaster)
                {
                    this._TekotsuMaster = value;
                    base.OnPropertyChanged("TekotsuMaster");
                }
            }
        }
		/// <summary>
		/// The property is named motoJidoTanju, but its type is spelled UdtSJidotanju. It is a
		/// single object, not a sequence.
		/// </summary>
		[DataMember]
        public UdtSJidotanju motoJidoTanju { get; set; }

        /// <summary>
        /// These three sequences use UdtS element types, which differ from the Udt types used
        /// above.
        /// </summary>
        [DataMember]
        public IEnumerable<UdtSZaishitsu> motoZaishitsu { get; set; }

        /// <summary>
        /// The property is named motoBukenZaishu, but its elements are UdtSZaishu. A search by
        /// property name will not find the type, and a search by type will not find the property.
        /// </summary>
        [DataMember]
        public IEnumerable<UdtSZaishu> motoBukenZaishu { get; set; }

        [DataMember]
        public IEnumerable<UdtSZairyo> motoBukenZairyo { get; set; }

    }
}
