/*
 * Carries a set of optional values as one serializable record. It has a nullable integer and
 * strings up front, paired _1/_2 members (strings, dates, integers and decimals), then further
 * strings and one more integer. Each property wraps a private field. Its setter compares the
 * assigned value with the stored one and, only on a difference, stores it and passes the
 * property's exact name to OnPropertyChanged inherited from KUserDataTypeBase. No property reads
 * or checks another, so nothing here enforces any order between a _1 member and its _2 partner.
 */
using System;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace TELMETIA.DataObject.UserDataType
{
    /// <summary>
    /// Only the [DataMember] properties are serialized, each under its property name. The private
    /// fields carry no attribute and are reached only through the setters, so deserialized values
    /// pass through the same change test and notification.
    /// </summary>
    [DataContract]
    public class UdtMstKensakuJokenInf_DALRIVO : KUserDataTypeBase
    {
        /// <summary>
        /// Backing fields start at null. DataMember's default EmitDefaultValue writes nulls out, so
        /// a member that is never assigned still appears in serialized output as a nil element.
        /// </summary>
        private Int32? _SYSTEM_KBN;
        private string _LOGIN_ID;
        private string _BUKEN_CD;
        private string _KOJI_NM_1;
        private string _KOJI_NM_2;
        private string _KENSETSUCHI;
        private string _KOJI_BASHO;
        private string _KANMIN_KBN_NM;
        private DateTime? _CHAKO_1;
        private DateTime? _CHAKO_2;
        private DateTime? _KANSEI_1;
        private DateTime? _KANSEI_2;
        private string _MITSUMORIKI;
        private string _TANTOUSHA_NM;
        private string _YOTO_NM;
        private string _KOZO_NM;
        private Int32? _KAISU_U_1;
        private Int32? _KAISU_U_2;
        private Int32? _KAISU_O_1;
        private Int32? _KAISU_O_2;
        private Int32? _KO_SU_1;
        private Int32? _KO_SU_2;
        private Decimal? _KENCHIKU_MENSEKI_1;
        private Decimal? _KENCHIKU_MENSEKI_2;
        private Decimal? _HOTEI_NOBE_MENSEKI_1;
        private Decimal? _HOTEI_NOBE_MENSEKI_2;
        private string _KUI_KOHO_SHUBETSU_NM;
        private string _KOJI_KBN_NM;
        private string _JUCHU_KBN_NM;
        private Int32? _SURYODATAFLG;
        private string _KENCHIKUNUSHI_NM;
        private string _SEKEI_JIMUSHO_NM;
        private string _MITSUMORIKI_FROM;
        private string _YOTO_NM_CHU_BUNRUI;
        private string _KOZO_NM_2;
        private string _KOZO_NM_3;
        private string _SAKAUCHI;
        private string _MEN_SEISHIN;

        [DataMember]
        public Int32? SYSTEM_KBN
        {
            get
            {
                return this._SYSTEM_KBN;
            }
            set
            {
                // Lifted == on Int32? counts two nulls as equal and null against any number as
                // unequal. Changing null to 0 is stored and reported, while assigning the stored
                // value again does nothing.
                if (!(this._SYSTEM_KBN == value))
                {
                    this._SYSTEM_KBN = value;
                    // The name is a string literal, so renaming the property without updating this
                    // argument would report changes under a name no longer on the class.
                    this.OnPropertyChanged("SYSTEM_KBN");
                }
            }
        }

        [DataMember]
        public string LOGIN_ID
        {
            get
            {
                return this._LOGIN_ID;
            }
            set
            {
                // String != compares content ordinally and case-sensitively. Null and "" differ,
                // as do "a" and "A", so each such assignment is stored and reported.
                if (this._LOGIN_ID != value)
                {
                    this._LOGIN_ID = value;
                    this.OnPropertyChanged("LOGIN_ID");
                }
            }
        }

        [DataMember]
        public string BUKEN_CD
        {
            get
            {
                return this._BUKEN_CD;
            }
            set
            {
                if (this._BUKEN_CD != value)
                {
                    // Assignment comes before the notification, so anything that reads BUKEN_CD
                    // through the getter in response to OnPropertyChanged already sees the new
                    // value.
                    this._BUKEN_CD = value;
                    this.OnPropertyChanged("BUKEN_CD");
                }
            }
        }

        [DataMember]
        public string KOJI_NM_1
        {
            get
            {
                return this._KOJI_NM_1;
            }
            set
            {
                // Each setter touches only its own field and reports only its own name. Setting
                // KOJI_NM_1 leaves KOJI_NM_2 and every other member as they were.
                if (this._KOJI_NM_1 != value)
                {
                    this._KOJI_NM_1 = value;
                    this.OnPropertyChanged("KOJI_NM_1");
                }
            }
        }

        [DataMember]
        public string KOJI_NM_2
        {
            get
            {
                return this._KOJI_NM_2;
            }
            set
            {
                if (this._KOJI_NM_2 != value)
                {
                    this._KOJI_NM_2 = value;
                    this.OnPropertyChanged("KOJI_NM_2");
                }
            }
        }

        [DataMember]
        public string KENSETSUCHI
        {
            get
            {
                return this._KENSETSUCHI;
            }
            set
            {
                if (this._KENSETSUCHI != value)
                {
                    this._KENSETSUCHI = value;
                    this.OnPropertyChanged("KENSETSUCHI");
                }
            }
        }

        [DataMember]
        public string KOJI_BASHO
        {
            get
            {
                return this._KOJI_BASHO;
            }
            set
            {
                if (this._KOJI_BASHO != value)
                {
                    this._KOJI_BASHO = value;
                    this.OnPropertyChanged("KOJI_BASHO");
                }
            }
        }

        [DataMember]
        public string KANMIN_KBN_NM
        {
            get
            {
                return this._KANMIN_KBN_NM;
            }
            set
            {
                if (this._KANMIN_KBN_NM != value)
                {
                    this._KANMIN_KBN_NM = value;
                    this.OnPropertyChanged("KANMIN_KBN_NM");
                }
            }
        }

        [DataMember]
        public DateTime? CHAKO_1
        {
            get
            {
                return this._CHAKO_1;
            }
            set
            {
                // DateTime == looks only at ticks and ignores Kind. A Utc value replacing a Local
                // one with identical ticks is treated as unchanged, and the stored Kind stays.
                DateTime? chako1 = value;
                DateTime? nullable = this._CHAKO_1;
                // Values are equal only when both are null, or both hold a date with the same
                // ticks. A stored null with any new date, or a stored date with a new null, gives
                // a HasValue mismatch, so the setter stores and reports. The ternary makes the
                // tick comparison matter only when both have values.
                if (!(chako1.HasValue == nullable.HasValue & (!chako1.HasValue ? true : chako1.GetValueOrDefault() == nullable.GetValueOrDefault())))
                {
                    this._CHAKO_1 = value;
                    this.OnPropertyChanged("CHAKO_1");
                }
            }
        }

        [DataMember]
        public DateTime? CHAKO_2
        {
            get
            {
                return this._CHAKO_2;
            }
            set
            {
                DateTime? chako2 = value;
                DateTime? nullable = this._CHAKO_2;
                // Same test as CHAKO_1. Nothing relates the two, so a CHAKO_2 earlier than
                // CHAKO_1, or one set while CHAKO_1 is null, is accepted as given.
                if (!(chako2.HasValue == nullable.HasValue & (!chako2.HasValue ? true : chako2.GetValueOrDefault() == nullable.GetValueOrDefault())))
                {
                    this._CHAKO_2 = value;
                    this.OnPropertyChanged("CHAKO_2");
                }
            }
        }

        [DataMember]
        public DateTime? KANSEI_1
        {
            get
            {
                return this._KANSEI_1;
            }
            set
            {
                DateTime? kansei1 = value;
                DateTime? nullable = this._KANSEI_1;
                // Setting null over a stored date fails the HasValue match and is stored and
                // reported like any other change.
                if (!(kansei1.HasValue == nullable.HasValue & (!kansei1.HasValue ? true : kansei1.GetValueOrDefault() == nullable.GetValueOrDefault())))
                {
                    this._KANSEI_1 = value;
                    this.OnPropertyChanged("KANSEI_1");
                }
            }
        }

        [DataMember]
        public DateTime? KANSEI_2
        {
            get
            {
                return this._KANSEI_2;
            }
            set
            {
                DateTime? kansei2 = value;
                DateTime? nullable = this._KANSEI_2;
                // The time of day is part of the tick comparison, so two values on the same day at
                // different times count as a change.
                if (!(kansei2.HasValue == nullable.HasValue & (!kansei2.HasValue ? true : kansei2.GetValueOrDefault() == nullable.GetValueOrDefault())))
                {
                    this._KANSEI_2 = value;
                    this.OnPropertyChanged("KANSEI_2");
                }
            }
        }

        [DataMember]
        public string MITSUMORIKI
        {
            get
            {
                return this._MITSUMORIKI;
            }
            set
            {
                // String comparison works as in LOGIN_ID. No trimming or length check happens, so
                // a value with surrounding spaces differs from one without.
                if (this._MITSUMORIKI != value)
                {
                    this._MITSUMORIKI = value;
                    this.OnPropertyChanged("MITSUMORIKI");
                }
            }
        }

        [DataMember]
        public string TANTOUSHA_NM
        {
            get
            {
                return this._TANTOUSHA_NM;
            }
            set
            {
                if (this._TANTOUSHA_NM != value)
                {
                    this._TANTOUSHA_NM = value;
                    this.OnPropertyChanged("TANTOUSHA_NM");
                }
            }
        }

        [DataMember]
        public string YOTO_NM
        {
            get
            {
                return this._YOTO_NM;
            }
            set
            {
                if (this._YOTO_NM != value)
                {
                    this._YOTO_NM = value;
                    this.OnPropertyChanged("YOTO_NM");
                }
            }
        }

        [DataMember]
        public string KOZO_NM
        {
            get
            {
                return this._KOZO_NM;
            }
            set
            {
                if (this._KOZO_NM != value)
                {
                    this._KOZO_NM = value;
                    this.OnPropertyChanged("KOZO_NM");
                }
            }
        }

        [DataMember]
        public Int32? KAISU_U_1
        {
            get
            {
                return this._KAISU_U_1;
            }
            set
            {
                // In this and the next three setters, kaisu1 holds the new value and kaisu2 the
                // stored one, whatever the property.
                Int32? kaisu1 = value;
                Int32? kaisu2 = this._KAISU_U_1;
                // Value and presence are compared separately. With old null and new 0,
                // GetValueOrDefault gives 0 == 0, but HasValue is false against true, so the
                // setter stores 0 and reports KAISU_U_1. With old 3 and new 3, both halves hold
                // and nothing happens.
                if (!(kaisu1.GetValueOrDefault() == kaisu2.GetValueOrDefault() & kaisu1.HasValue == kaisu2.HasValue))
                {
                    this._KAISU_U_1 = value;
                    this.OnPropertyChanged("KAISU_U_1");
                }
            }
        }

        [DataMember]
        public Int32? KAISU_U_2
        {
            get
            {
                return this._KAISU_U_2;
            }
            set
            {
                Int32? kaisu1 = value;
                Int32? kaisu2 = this._KAISU_U_2;
                // Same value-and-presence test as KAISU_U_1. Only equality is checked, so zero or
                // negative counts are stored as given.
                if (!(kaisu1.GetValueOrDefault() == kaisu2.GetValueOrDefault() & kaisu1.HasValue == kaisu2.HasValue))
                {
                    this._KAISU_U_2 = value;
                    this.OnPropertyChanged("KAISU_U_2");
                }
            }
        }

        [DataMember]
        public Int32? KAISU_O_1
        {
            get
            {
                return this._KAISU_O_1;
            }
            set
            {
                Int32? kaisu1 = value;
                Int32? kaisu2 = this._KAISU_O_1;
                // The KAISU_O pair is independent of the KAISU_U pair; setting one never changes
                // or reports the other.
                if (!(kaisu1.GetValueOrDefault() == kaisu2.GetValueOrDefault() & kaisu1.HasValue == kaisu2.HasValue))
                {
                    this._KAISU_O_1 = value;
                    this.OnPropertyChanged("KAISU_O_1");
                }
            }
        }

        [DataMember]
        public Int32? KAISU_O_2
        {
            get
            {
                return this._KAISU_O_2;
            }
            set
            {
                Int32? kaisu1 = value;
                Int32? kaisu2 = this._KAISU_O_2;
                if (!(kaisu1.GetValueOrDefault() == kaisu2.GetValueOrDefault() & kaisu1.HasValue == kaisu2.HasValue))
                {
                    this._KAISU_O_2 = value;
                    this.OnPropertyChanged("KAISU_O_2");
                }
            }
        }

        [DataMember]
        public Int32? KO_SU_1
        {
            get
            {
                return this._KO_SU_1;
            }
            set
            {
                Int32? koSu1 = value;
                Int32? koSu2 = this._KO_SU_1;
                // Same test on any Int32. For example, with old 5 and new -1, 5 == -1 is false, so
                // -1 is stored and reported as KO_SU_1.
                if (!(koSu1.GetValueOrDefault() == koSu2.GetValueOrDefault() & koSu1.HasValue == koSu2.HasValue))
                {
                    this._KO_SU_1 = value;
                    this.OnPropertyChanged("KO_SU_1");
                }
            }
        }

        [DataMember]
        public Int32? KO_SU_2
        {
            get
            {
                return this._KO_SU_2;
            }
            set
            {
                Int32? koSu1 = value;
                Int32? koSu2 = this._KO_SU_2;
                if (!(koSu1.GetValueOrDefault() == koSu2.GetValueOrDefault() & koSu1.HasValue == koSu2.HasValue))
                {
                    this._KO_SU_2 = value;
                    this.OnPropertyChanged("KO_SU_2");
                }
            }
        }

        [DataMember]
        public Decimal? KENCHIKU_MENSEKI_1
        {
            get
            {
                return this._KENCHIKU_MENSEKI_1;
            }
            set
            {
                Decimal? kenchikuMenseki1 = value;
                Decimal? kenchikuMenseki2 = this._KENCHIKU_MENSEKI_1;
                // Decimal == compares numeric value regardless of scale. A stored 120.5 and an
                // assigned 120.50 count as equal, so the setter does nothing and the stored value
                // keeps one decimal place when formatted later.
                if (!(kenchikuMenseki1.GetValueOrDefault() == kenchikuMenseki2.GetValueOrDefault() & kenchikuMenseki1.HasValue == kenchikuMenseki2.HasValue))
                {
                    this._KENCHIKU_MENSEKI_1 = value;
                    this.OnPropertyChanged("KENCHIKU_MENSEKI_1");
                }
            }
        }

        [DataMember]
        public Decimal? KENCHIKU_MENSEKI_2
        {
            get
            {
                return this._KENCHIKU_MENSEKI_2;
            }
            set
            {
                Decimal? kenchikuMenseki1 = value;
                Decimal? kenchikuMenseki2 = this._KENCHIKU_MENSEKI_2;
                // Works as in KENCHIKU_MENSEKI_1. Null against 0m is still a change:
                // GetValueOrDefault yields 0 for both, but HasValue differs.
                if (!(kenchikuMenseki1.GetValueOrDefault() == kenchikuMenseki2.GetValueOrDefault() & kenchikuMenseki1.HasValue == kenchikuMenseki2.HasValue))
                {
                    this._KENCHIKU_MENSEKI_2 = value;
                    this.OnPropertyChanged("KENCHIKU_MENSEKI_2");
                }
            }
        }

        [DataMember]
        public Decimal? HOTEI_NOBE_MENSEKI_1
        {
            get
            {
                return this._HOTEI_NOBE_MENSEKI_1;
            }
            set
            {
                Decimal? hoteiNobeMenseki1 = value;
                Decimal? hoteiNobeMenseki2 = this._HOTEI_NOBE_MENSEKI_1;
                // Same decimal test: the value is compared numerically, presence separately, and
                // scale is ignored.
                if (!(hoteiNobeMenseki1.GetValueOrDefault() == hoteiNobeMenseki2.GetValueOrDefault() & hoteiNobeMenseki1.HasValue == hoteiNobeMenseki2.HasValue))
                {
                    this._HOTEI_NOBE_MENSEKI_1 = value;
                    this.OnPropertyChanged("HOTEI_NOBE_MENSEKI_1");
                }
            }
        }

        [DataMember]
        public Decimal? HOTEI_NOBE_MENSEKI_2
        {
            get
            {
                return this._HOTEI_NOBE_MENSEKI_2;
            }
            set
            {
                Decimal? hoteiNobeMenseki1 = value;
                Decimal? hoteiNobeMenseki2 = this._HOTEI_NOBE_MENSEKI_2;
                if (!(hoteiNobeMenseki1.GetValueOrDefault() == hoteiNobeMenseki2.GetValueOrDefault() & hoteiNobeMenseki1.HasValue == hoteiNobeMenseki2.HasValue))
                {
                    this._HOTEI_NOBE_MENSEKI_2 = value;
                    this.OnPropertyChanged("HOTEI_NOBE_MENSEKI_2");
                }
            }
        }

        [DataMember]
        public string KUI_KOHO_SHUBETSU_NM
        {
            get
            {
                return this._KUI_KOHO_SHUBETSU_NM;
            }
            set
            {
                if (this._KUI_KOHO_SHUBETSU_NM != value)
                {
                    this._KUI_KOHO_SHUBETSU_NM = value;
                    this.OnPropertyChanged("KUI_KOHO_SHUBETSU_NM");
                }
            }
        }

        [DataMember]
        public string KOJI_KBN_NM
        {
            get
            {
                return this._KOJI_KBN_NM;
            }
            set
            {
                if (this._KOJI_KBN_NM != value)
                {
                    this._KOJI_KBN_NM = value;
                    this.OnPropertyChanged("KOJI_KBN_NM");
                }
            }
        }

        [DataMember]
        public string JUCHU_KBN_NM
        {
            get
            {
                return this._JUCHU_KBN_NM;
            }
            set
            {
                if (this._JUCHU_KBN_NM != value)
                {
                    this._JUCHU_KBN_NM = value;
                    this.OnPropertyChanged("JUCHU_KBN_NM");
                }
            }
        }

        [DataMember]
        public Int32? SURYODATAFLG
        {
            get
            {
                return this._SURYODATAFLG;
            }
            set
            {
                Int32? suryodataflg = value;
                Int32? suryodataflg1 = this._SURYODATAFLG;
                // Any Int32 is accepted, and the setter checks only for a change. For example, old
                // 1 and new 2 is stored and reported, while old null and new null does nothing.
                if (!(suryodataflg.GetValueOrDefault() == suryodataflg1.GetValueOrDefault() & suryodataflg.HasValue == suryodataflg1.HasValue))
                {
                    this._SURYODATAFLG = value;
                    this.OnPropertyChanged("SURYODATAFLG");
                }
            }
        }

        [DataMember]
        public string KENCHIKUNUSHI_NM
        {
            get
            {
                return this._KENCHIKUNUSHI_NM;
            }
            set
            {
                // Here the operands are in the other order from the earlier string setters, but
                // string != is symmetric, so the behaviour is identical.
                if (value != this._KENCHIKUNUSHI_NM)
                {
                    this._KENCHIKUNUSHI_NM = value;
                    this.OnPropertyChanged("KENCHIKUNUSHI_NM");
                }
            }
        }

        [DataMember]
        public string SEKEI_JIMUSHO_NM
        {
            get
            {
                return this._SEKEI_JIMUSHO_NM;
            }
            set
            {
                if (value != this._SEKEI_JIMUSHO_NM)
                {
                    this._SEKEI_JIMUSHO_NM = value;
                    this.OnPropertyChanged("SEKEI_JIMUSHO_NM");
                }
            }
        }

        [DataMember]
        public string MITSUMORIKI_FROM
        {
            get
            {
                return this._MITSUMORIKI_FROM;
            }
            set
            {
                // Independent of MITSUMORIKI; each keeps its own field and reports its own name.
                if (value != this._MITSUMORIKI_FROM)
                {
                    this._MITSUMORIKI_FROM = value;
                    this.OnPropertyChanged("MITSUMORIKI_FROM");
                }
            }
        }

        [DataMember]
        public string YOTO_NM_CHU_BUNRUI
        {
            get
            {
                return this._YOTO_NM_CHU_BUNRUI;
            }
            set
            {
                if (value != this._YOTO_NM_CHU_BUNRUI)
                {
                    this._YOTO_NM_CHU_BUNRUI = value;
                    this.OnPropertyChanged("YOTO_NM_CHU_BUNRUI");
                }
            }
        }

        [DataMember]
        public string KOZO_NM_2
        {
            get
            {
                return this._KOZO_NM_2;
            }
            set
            {
                // Independent of KOZO_NM and KOZO_NM_3; the three are never compared with or
                // copied to one another.
                if (value != this._KOZO_NM_2)
                {
                    this._KOZO_NM_2 = value;
                    this.OnPropertyChanged("KOZO_NM_2");
                }
            }
        }

        [DataMember]
        public string KOZO_NM_3
        {
            get
            {
                return this._KOZO_NM_3;
            }
            set
            {
                if (value != this._KOZO_NM_3)
                {
                    this._KOZO_NM_3 = value;
                    this.OnPropertyChanged("KOZO_NM_3");
                }
            }
        }

        [DataMember]
        public string SAKAUCHI
        {
            get
            {
                return this._SAKAUCHI;
            }
            set
            {
                if (value != this._SAKAUCHI)
                {
                    this._SAKAUCHI = value;
                    this.OnPropertyChanged("SAKAUCHI");
                }
            }
        }

        [DataMember]
        public string MEN_SEISHIN
        {
            get
            {
                return this._MEN_SEISHIN;
            }
            set
            {
                // The same ordinal, null-aware change test applies here. A null assigned over a
                // stored string is a change and is reported as MEN_SEISHIN.
                if (value != this._MEN_SEISHIN)
                {
                    this._MEN_SEISHIN = value;
                    this.OnPropertyChanged("MEN_SEISHIN");
                }
            }
        }
    }
}
