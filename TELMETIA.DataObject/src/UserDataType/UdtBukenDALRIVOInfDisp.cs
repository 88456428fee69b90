/*
 * Carries one flat record of nullable numbers, text, dates and a flag, so that it can be
 * serialized with DataContractSerializer and report changes through the inherited
 * OnPropertyChanged. Every property has the same shape: a private backing field, a getter that
 * returns it, and a setter that stores the new value and calls OnPropertyChanged with the
 * property's name only when the value differs from the one held. No member computes, validates or
 * links another, so totals, ratios and paired name/ID values are whatever a caller assigns, and
 * they never update when the values they relate to change. Data enters only through setters,
 * whether from code or from the serializer, and leaves through getters. No call order is required,
 * and the backing fields are the only state. Two regions split the members into a long business
 * block and a trailing group that opens with creation and update audit fields.
 */
using ZENRARIA.DataObject.Base;
using System;
using System.Runtime.Serialization;

namespace TELMETIA.DataObject.UserDataType
{
    /// <summary>
    /// DataContract makes serialization opt-in: only members marked DataMember are written, so the
    /// private backing fields travel only through their properties. With no Name or Namespace
    /// given, the contract name comes from the class name and the contract namespace from the CLR
    /// namespace, so renaming or moving the class changes what the receiving side must expect. With
    /// no Order given, members are written after any base-class members, in alphabetical order
    /// rather than in the order they are declared here.
    /// </summary>
    [DataContract]
    public class UdtBukenDALRIVOInfDisp : KUserDataTypeBase
    {
        #region (物件受注データ)
        /// <summary>
        /// This is the only backing field given an initial value: a new instance reports BUKEN_NO
        /// as 0, while every other member starts as null. DataContractSerializer runs neither field
        /// initializers nor constructors, so an instance deserialized from a payload that lacks
        /// BUKEN_NO holds null here, not 0. Because the setter compares against this 0, assigning 0
        /// to a fresh instance raises no notification, but assigning null does.
        /// </summary>
        private int? _BUKEN_NO = 0;
        /// <summary>
        /// DataMember with no Name uses the property name as the element name, so renaming
        /// BUKEN_NO, or any sibling, changes the serialized contract as well as the meaning of the
        /// string passed to OnPropertyChanged. On deserialization the serializer assigns through
        /// the setter, so each incoming value that differs from the field's current value also
        /// triggers OnPropertyChanged.
        /// </summary>
        [DataMember]
        public int? BUKEN_NO
        {
            // The getter returns the stored field with no substituted default, so readers must
            // deal with null, or with 0 on a new instance, themselves.
            get { return _BUKEN_NO; }
            // Every setter in the class follows this order: compare, store, then notify. Because
            // the field is stored before OnPropertyChanged runs, code reacting to the notification
            // already reads the new value through the getter.
            set
            {
                // For int? the != operator is lifted: null and null count as equal and skip the
                // update, while null and any number count as different. Trace: with the field at
                // 0, setting 0 does nothing; setting null stores null and calls
                // OnPropertyChanged("BUKEN_NO"); setting null again does nothing. If a handler
                // assigns the same value back during the notification, this check stops a second
                // call.
                if (_BUKEN_NO != value)
                { _BUKEN_NO = value; OnPropertyChanged("BUKEN_NO"); }
            }
        }

        /// <summary>
        /// CP_BUKEN_NO starts as null, unlike BUKEN_NO just above. Nothing in the class ties the
        /// two numbers together, so setting one leaves the other unchanged and raises no
        /// notification for it.
        /// </summary>
        private int? _CP_BUKEN_NO;
        [DataMember]
        public int? CP_BUKEN_NO
        {
            get { return _CP_BUKEN_NO; }
            set
            {
                if (_CP_BUKEN_NO != value)
                { _CP_BUKEN_NO = value; OnPropertyChanged("CP_BUKEN_NO"); }
            }
        }

        /// <summary>
        /// String setters compare with the string != operator, which checks content ordinally
        /// rather than references. "A" and "a" therefore differ and raise a notification, while a
        /// separate instance with the same characters does not. Null and the empty string also
        /// count as different, so switching between them raises OnPropertyChanged.
        /// </summary>
        private string _TOU_CD;
        [DataMember]
        public string TOU_CD
        {
            get { return _TOU_CD; }
            set
            {
                // No trimming or normalising happens before this check, so "A1" and "A1 " are
                // stored as distinct values, and each change between them is notified.
                if (_TOU_CD != value)
                { _TOU_CD = value; OnPropertyChanged("TOU_CD"); }
            }
        }

        /// <summary>
        /// This starts the first of three numbered groups (_1, _2, _3), each made of a
        /// TATEMONO_YOTO_CHU_NM, a YOTO_SHISU and a HEKIN_MENSEKI member. The groups are separate
        /// properties, not a collection, so nothing can loop over them. Code that handles a group
        /// must name each member, and a fourth group would need three new properties, each with its
        /// own DataMember and notification string.
        /// </summary>
        private string _TATEMONO_YOTO_CHU_NM_1;
        [DataMember]
        public string TATEMONO_YOTO_CHU_NM_1
        {
            get { return _TATEMONO_YOTO_CHU_NM_1; }
            set
            {
                if (_TATEMONO_YOTO_CHU_NM_1 != value)
                { _TATEMONO_YOTO_CHU_NM_1 = value; OnPropertyChanged("TATEMONO_YOTO_CHU_NM_1"); }
            }
        }

        /// <summary>
        /// No range check exists, so zero, negative values and values of any size are stored
        /// exactly as given, and any bound a caller expects must be enforced outside this class.
        /// </summary>
        private decimal? _SHU_YOTO_HIRITSU;
        [DataMember]
        public decimal? SHU_YOTO_HIRITSU
        {
            get { return _SHU_YOTO_HIRITSU; }
            set
            {
                // Decimal equality ignores scale, so 1.5m and 1.50m compare equal here. Setting
                // 1.50 over a stored 1.5 raises nothing and keeps 1.5, so a later ToString shows
                // "1.5" rather than "1.50".
                if (_SHU_YOTO_HIRITSU != value)
                { _SHU_YOTO_HIRITSU = value; OnPropertyChanged("SHU_YOTO_HIRITSU"); }
            }
        }

        /// <summary>
        /// Although it sits among numeric members, YOTO_SHISU_1 is a string, so "10" and "10.0" are
        /// different values and each raises a notification. Any numeric use needs parsing by the
        /// caller.
        /// </summary>
        private string _YOTO_SHISU_1;
        [DataMember]
        public string YOTO_SHISU_1
        {
            get { return _YOTO_SHISU_1; }
            set
            {
                if (_YOTO_SHISU_1 != value)
                { _YOTO_SHISU_1 = value; OnPropertyChanged("YOTO_SHISU_1"); }
            }
        }

        /// <summary>
        /// This is kept as decimal? so that an absent value stays null rather than reading as 0. A
        /// caller that adds the three HEKIN_MENSEKI members with + gets null if any one of them is
        /// null, because lifted decimal arithmetic carries null through.
        /// </summary>
        private decimal? _HEKIN_MENSEKI_1;
        [DataMember]
        public decimal? HEKIN_MENSEKI_1
        {
            get { return _HEKIN_MENSEKI_1; }
            set
            {
                if (_HEKIN_MENSEKI_1 != value)
                { _HEKIN_MENSEKI_1 = value; OnPropertyChanged("HEKIN_MENSEKI_1"); }
            }
        }

        /// <summary>
        /// This has the same shape as TATEMONO_YOTO_CHU_NM_1. Each numbered member is stored and
        /// notified on its own, so filling group 2 never clears or shifts group 1.
        /// </summary>
        private string _TATEMONO_YOTO_CHU_NM_2;
        [DataMember]
        public string TATEMONO_YOTO_CHU_NM_2
        {
            get { return _TATEMONO_YOTO_CHU_NM_2; }
            set
            {
                if (_TATEMONO_YOTO_CHU_NM_2 != value)
                { _TATEMONO_YOTO_CHU_NM_2 = value; OnPropertyChanged("TATEMONO_YOTO_CHU_NM_2"); }
            }
        }

        private string _YOTO_SHISU_2;
        [DataMember]
        public string YOTO_SHISU_2
        {
            get { return _YOTO_SHISU_2; }
            set
            {
                if (_YOTO_SHISU_2 != value)
                { _YOTO_SHISU_2 = value; OnPropertyChanged("YOTO_SHISU_2"); }
            }
        }

        /// <summary>
        /// The three HEKIN_MENSEKI members are independent, and no property here averages or totals
        /// them.
        /// </summary>
        private decimal? _HEKIN_MENSEKI_2;
        [DataMember]
        public decimal? HEKIN_MENSEKI_2
        {
            get { return _HEKIN_MENSEKI_2; }
            set
            {
                if (_HEKIN_MENSEKI_2 != value)
                { _HEKIN_MENSEKI_2 = value; OnPropertyChanged("HEKIN_MENSEKI_2"); }
            }
        }

        private string _TATEMONO_YOTO_CHU_NM_3;
        [DataMember]
        public string TATEMONO_YOTO_CHU_NM_3
        {
            get { return _TATEMONO_YOTO_CHU_NM_3; }
            set
            {
                if (_TATEMONO_YOTO_CHU_NM_3 != value)
                { _TATEMONO_YOTO_CHU_NM_3 = value; OnPropertyChanged("TATEMONO_YOTO_CHU_NM_3"); }
            }
        }

        private string _YOTO_SHISU_3;
        [DataMember]
        public string YOTO_SHISU_3
        {
            get { return _YOTO_SHISU_3; }
            set
            {
                if (_YOTO_SHISU_3 != value)
                { _YOTO_SHISU_3 = value; OnPropertyChanged("YOTO_SHISU_3"); }
            }
        }

        private decimal? _HEKIN_MENSEKI_3;
        [DataMember]
        public decimal? HEKIN_MENSEKI_3
        {
            get { return _HEKIN_MENSEKI_3; }
            set
            {
                if (_HEKIN_MENSEKI_3 != value)
                { _HEKIN_MENSEKI_3 = value; OnPropertyChanged("HEKIN_MENSEKI_3"); }
            }
        }

        /// <summary>
        /// SEKO_KETAI takes any text, including null or empty, with no list of allowed entries
        /// enforced here.
        /// </summary>
        private string _SEKO_KETAI;
        [DataMember]
        public string SEKO_KETAI
        {
            get { return _SEKO_KETAI; }
            set
            {
                if (_SEKO_KETAI != value)
                { _SEKO_KETAI = value; OnPropertyChanged("SEKO_KETAI"); }
            }
        }

        /// <summary>
        /// This holds the SEKININSYA name; the matching identifier is SEKININSYA_ID further down.
        /// The two are set separately and never cross-checked, so a name and an ID that disagree
        /// are both kept as given.
        /// </summary>
        private string _SEKININSYA_NM;
        [DataMember]
        public string SEKININSYA_NM
        {
            get { return _SEKININSYA_NM; }
            set
            {
                if (_SEKININSYA_NM != value)
                { _SEKININSYA_NM = value; OnPropertyChanged("SEKININSYA_NM"); }
            }
        }

        /// <summary>
        /// ISHO_TANTO_NM_1 and _2 pair by suffix with ISHO_TANTO_LOGIN_ID_1 and _2 below. The third
        /// pair, ISHO_TANTO_NM_3 and ISHO_TANTO_LOGIN_ID_3, is declared in the later region after
        /// the audit fields, so code that handles all three must look in both places.
        /// </summary>
        private string _ISHO_TANTO_NM_1;
        [DataMember]
        public string ISHO_TANTO_NM_1
        {
            get { return _ISHO_TANTO_NM_1; }
            set
            {
                if (_ISHO_TANTO_NM_1 != value)
                { _ISHO_TANTO_NM_1 = value; OnPropertyChanged("ISHO_TANTO_NM_1"); }
            }
        }

        private string _ISHO_TANTO_NM_2;
        [DataMember]
        public string ISHO_TANTO_NM_2
        {
            get { return _ISHO_TANTO_NM_2; }
            set
            {
                if (_ISHO_TANTO_NM_2 != value)
                { _ISHO_TANTO_NM_2 = value; OnPropertyChanged("ISHO_TANTO_NM_2"); }
            }
        }

        /// <summary>
        /// KOZO_TANTO_NM_1 to _3 pair by suffix with KOZO_TANTO_LOGIN_ID_1 to _3. Unlike the
        /// ISHO_TANTO set, all three KOZO_TANTO pairs sit in this region.
        /// </summary>
        private string _KOZO_TANTO_NM_1;
        [DataMember]
        public string KOZO_TANTO_NM_1
        {
            get { return _KOZO_TANTO_NM_1; }
            set
            {
                if (_KOZO_TANTO_NM_1 != value)
                { _KOZO_TANTO_NM_1 = value; OnPropertyChanged("KOZO_TANTO_NM_1"); }
            }
        }

        private string _KOZO_TANTO_NM_2;
        [DataMember]
        public string KOZO_TANTO_NM_2
        {
            get { return _KOZO_TANTO_NM_2; }
            set
            {
                if (_KOZO_TANTO_NM_2 != value)
                { _KOZO_TANTO_NM_2 = value; OnPropertyChanged("KOZO_TANTO_NM_2"); }
            }
        }

        private string _KOZO_TANTO_NM_3;
        [DataMember]
        public string KOZO_TANTO_NM_3
        {
            get { return _KOZO_TANTO_NM_3; }
            set
            {
                if (_KOZO_TANTO_NM_3 != value)
                { _KOZO_TANTO_NM_3 = value; OnPropertyChanged("KOZO_TANTO_NM_3"); }
            }
        }

        /// <summary>
        /// This is text, not a number, even though it holds an identifier. Comparison is exact, so
        /// leading zeros or letter case make two IDs differ and raise a notification.
        /// </summary>
        private string _SEKININSYA_ID;
        [DataMember]
        public string SEKININSYA_ID
        {
            get { return _SEKININSYA_ID; }
            set
            {
                if (_SEKININSYA_ID != value)
                { _SEKININSYA_ID = value; OnPropertyChanged("SEKININSYA_ID"); }
            }
        }

        /// <summary>
        /// Login IDs are kept as text apart from the names above. Updating a name neither updates
        /// nor validates the login ID with the same suffix.
        /// </summary>
        private string _ISHO_TANTO_LOGIN_ID_1;
        [DataMember]
        public string ISHO_TANTO_LOGIN_ID_1
        {
            get { return _ISHO_TANTO_LOGIN_ID_1; }
            set
            {
                if (_ISHO_TANTO_LOGIN_ID_1 != value)
                { _ISHO_TANTO_LOGIN_ID_1 = value; OnPropertyChanged("ISHO_TANTO_LOGIN_ID_1"); }
            }
        }

        private string _ISHO_TANTO_LOGIN_ID_2;
        [DataMember]
        public string ISHO_TANTO_LOGIN_ID_2
        {
            get { return _ISHO_TANTO_LOGIN_ID_2; }
            set
            {
                if (_ISHO_TANTO_LOGIN_ID_2 != value)
                { _ISHO_TANTO_LOGIN_ID_2 = value; OnPropertyChanged("ISHO_TANTO_LOGIN_ID_2"); }
            }
        }

        private string _KOZO_TANTO_LOGIN_ID_1;
        [DataMember]
        public string KOZO_TANTO_LOGIN_ID_1
        {
            get { return _KOZO_TANTO_LOGIN_ID_1; }
            set
            {
                if (_KOZO_TANTO_LOGIN_ID_1 != value)
                { _KOZO_TANTO_LOGIN_ID_1 = value; OnPropertyChanged("KOZO_TANTO_LOGIN_ID_1"); }
            }
        }

        private string _KOZO_TANTO_LOGIN_ID_2;
        [DataMember]
        public string KOZO_TANTO_LOGIN_ID_2
        {
            get { return _KOZO_TANTO_LOGIN_ID_2; }
            set
            {
                if (_KOZO_TANTO_LOGIN_ID_2 != value)
                { _KOZO_TANTO_LOGIN_ID_2 = value; OnPropertyChanged("KOZO_TANTO_LOGIN_ID_2"); }
            }
        }

        private string _KOZO_TANTO_LOGIN_ID_3;
        [DataMember]
        public string KOZO_TANTO_LOGIN_ID_3
        {
            get { return _KOZO_TANTO_LOGIN_ID_3; }
            set
            {
                if (_KOZO_TANTO_LOGIN_ID_3 != value)
                { _KOZO_TANTO_LOGIN_ID_3 = value; OnPropertyChanged("KOZO_TANTO_LOGIN_ID_3"); }
            }
        }

        /// <summary>
        /// NOBEYUKA_TSUBO and SEKOYUKA_TSUBO are independent decimals. No rule here relates their
        /// sizes, and neither is converted from another area member.
        /// </summary>
        private decimal? _NOBEYUKA_TSUBO;
        [DataMember]
        public decimal? NOBEYUKA_TSUBO
        {
            get { return _NOBEYUKA_TSUBO; }
            set
            {
                if (_NOBEYUKA_TSUBO != value)
                { _NOBEYUKA_TSUBO = value; OnPropertyChanged("NOBEYUKA_TSUBO"); }
            }
        }

        private decimal? _SEKOYUKA_TSUBO;
        [DataMember]
        public decimal? SEKOYUKA_TSUBO
        {
            get { return _SEKOYUKA_TSUBO; }
            set
            {
                if (_SEKOYUKA_TSUBO != value)
                { _SEKOYUKA_TSUBO = value; OnPropertyChanged("SEKOYUKA_TSUBO"); }
            }
        }

        /// <summary>
        /// CHIJO_SKO_MENSEKI is stored as given and is not derived from the TSUBO members above; no
        /// unit conversion happens anywhere in the class.
        /// </summary>
        private decimal? _CHIJO_SKO_MENSEKI;
        [DataMember]
        public decimal? CHIJO_SKO_MENSEKI
        {
            get { return _CHIJO_SKO_MENSEKI; }
            set
            {
                if (_CHIJO_SKO_MENSEKI != value)
                { _CHIJO_SKO_MENSEKI = value; OnPropertyChanged("CHIJO_SKO_MENSEKI"); }
            }
        }

        /// <summary>
        /// HOU_SEKO_SA holds text even though its neighbours are numeric, so it is compared and
        /// stored as a string.
        /// </summary>
        private string _HOU_SEKO_SA;
        [DataMember]
        public string HOU_SEKO_SA
        {
            get { return _HOU_SEKO_SA; }
            set
            {
                if (_HOU_SEKO_SA != value)
                { _HOU_SEKO_SA = value; OnPropertyChanged("HOU_SEKO_SA"); }
            }
        }

        /// <summary>
        /// NINKU_SHOKUIN and NINKU_HOJO are separate decimals, and NINKU_JIYUNYURYOKU adds a third
        /// value with its own label. No total of the three is kept here, so a caller that needs one
        /// must add them and handle null, since null + 2.5m gives null.
        /// </summary>
        private decimal? _NINKU_SHOKUIN;
        [DataMember]
        public decimal? NINKU_SHOKUIN
        {
            get { return _NINKU_SHOKUIN; }
            set
            {
                if (_NINKU_SHOKUIN != value)
                { _NINKU_SHOKUIN = value; OnPropertyChanged("NINKU_SHOKUIN"); }
            }
        }

        private decimal? _NINKU_HOJO;
        [DataMember]
        public decimal? NINKU_HOJO
        {
            get { return _NINKU_HOJO; }
            set
            {
                if (_NINKU_HOJO != value)
                { _NINKU_HOJO = value; OnPropertyChanged("NINKU_HOJO"); }
            }
        }

        /// <summary>
        /// This text label pairs by name with the decimal NINKU_JIYUNYURYOKU below. The label and
        /// the value are set and notified separately, so either can be filled while the other stays
        /// null.
        /// </summary>
        private string _NINKU_JIYUNYURYOKU_NM;
        [DataMember]
        public string NINKU_JIYUNYURYOKU_NM
        {
            get { return _NINKU_JIYUNYURYOKU_NM; }
            set
            {
                if (_NINKU_JIYUNYURYOKU_NM != value)
                { _NINKU_JIYUNYURYOKU_NM = value; OnPropertyChanged("NINKU_JIYUNYURYOKU_NM"); }
            }
        }

        private decimal? _NINKU_JIYUNYURYOKU;
        [DataMember]
        public decimal? NINKU_JIYUNYURYOKU
        {
            get { return _NINKU_JIYUNYURYOKU; }
            set
            {
                if (_NINKU_JIYUNYURYOKU != value)
                { _NINKU_JIYUNYURYOKU = value; OnPropertyChanged("NINKU_JIYUNYURYOKU"); }
            }
        }

        /// <summary>
        /// KISO_FUKASA accepts any decimal, zero and negatives included; no rounding happens on
        /// set.
        /// </summary>
        private decimal? _KISO_FUKASA;
        [DataMember]
        public decimal? KISO_FUKASA
        {
            get { return _KISO_FUKASA; }
            set
            {
                if (_KISO_FUKASA != value)
                { _KISO_FUKASA = value; OnPropertyChanged("KISO_FUKASA"); }
            }
        }

        /// <summary>
        /// This is declared int?, so only whole numbers fit. A decimal must be cast explicitly, and
        /// a C# cast truncates toward zero, so 3.9m becomes 3. The same applies to
        /// TEKOTSU_IRI_CHIJO_BRIMENIX_SU below.
        /// </summary>
        private int? _TEKOTSU_IRI_CHIKA_BRIMENIX_SU;
        [DataMember]
        public int? TEKOTSU_IRI_CHIKA_BRIMENIX_SU
        {
            get { return _TEKOTSU_IRI_CHIKA_BRIMENIX_SU; }
            set
            {
                // For int? counts, 0 and null differ, so clearing a count from 0 to null raises a
                // notification, as does the reverse.
                if (_TEKOTSU_IRI_CHIKA_BRIMENIX_SU != value)
                { _TEKOTSU_IRI_CHIKA_BRIMENIX_SU = value; OnPropertyChanged("TEKOTSU_IRI_CHIKA_BRIMENIX_SU"); }
            }
        }

        private int? _TEKOTSU_IRI_CHIJO_BRIMENIX_SU;
        [DataMember]
        public int? TEKOTSU_IRI_CHIJO_BRIMENIX_SU
        {
            get { return _TEKOTSU_IRI_CHIJO_BRIMENIX_SU; }
            set
            {
                if (_TEKOTSU_IRI_CHIJO_BRIMENIX_SU != value)
                { _TEKOTSU_IRI_CHIJO_BRIMENIX_SU = value; OnPropertyChanged("TEKOTSU_IRI_CHIJO_BRIMENIX_SU"); }
            }
        }

        /// <summary>
        /// TEKOTSU_IRI_MENSEKI is decimal? while the two counts above are int?, so arithmetic that
        /// mixes them converts the int? values to decimal? and yields decimal?.
        /// </summary>
        private decimal? _TEKOTSU_IRI_MENSEKI;
        [DataMember]
        public decimal? TEKOTSU_IRI_MENSEKI
        {
            get { return _TEKOTSU_IRI_MENSEKI; }
            set
            {
                if (_TEKOTSU_IRI_MENSEKI != value)
                { _TEKOTSU_IRI_MENSEKI = value; OnPropertyChanged("TEKOTSU_IRI_MENSEKI"); }
            }
        }

        /// <summary>
        /// KUI_KUIKO_NM and KUI_BIKO are free text. KUI_FLG, the bool? in the later region, is not
        /// set from them, so a filled KUI_ member and a false or null KUI_FLG can exist together.
        /// </summary>
        private string _KUI_KUIKO_NM;
        [DataMember]
        public string KUI_KUIKO_NM
        {
            get { return _KUI_KUIKO_NM; }
            set
            {
                if (_KUI_KUIKO_NM != value)
                { _KUI_KUIKO_NM = value; OnPropertyChanged("KUI_KUIKO_NM"); }
            }
        }

        private string _KUI_BIKO;
        [DataMember]
        public string KUI_BIKO
        {
            get { return _KUI_BIKO; }
            set
            {
                if (_KUI_BIKO != value)
                { _KUI_BIKO = value; OnPropertyChanged("KUI_BIKO"); }
            }
        }

        /// <summary>
        /// This starts a run of string members that ends at TOKUSYU_SETSUBI. Each is compared
        /// exactly, so differences in whitespace, or full-width versus half-width characters, make
        /// values differ and raise notifications.
        /// </summary>
        private string _FL1_YUKA_KEISHIKI;
        [DataMember]
        public string FL1_YUKA_KEISHIKI
        {
            get { return _FL1_YUKA_KEISHIKI; }
            set
            {
                if (_FL1_YUKA_KEISHIKI != value)
                { _FL1_YUKA_KEISHIKI = value; OnPropertyChanged("FL1_YUKA_KEISHIKI"); }
            }
        }

        private string _SAKAUCHI;
        [DataMember]
        public string SAKAUCHI
        {
            get { return _SAKAUCHI; }
            set
            {
                if (_SAKAUCHI != value)
                { _SAKAUCHI = value; OnPropertyChanged("SAKAUCHI"); }
            }
        }

        private string _MEN_SEISHIN;
        [DataMember]
        public string MEN_SEISHIN
        {
            get { return _MEN_SEISHIN; }
            set
            {
                if (_MEN_SEISHIN != value)
                { _MEN_SEISHIN = value; OnPropertyChanged("MEN_SEISHIN"); }
            }
        }

        private string _YO_JU_KI;
        [DataMember]
        public string YO_JU_KI
        {
            get { return _YO_JU_KI; }
            set
            {
                if (_YO_JU_KI != value)
                { _YO_JU_KI = value; OnPropertyChanged("YO_JU_KI"); }
            }
        }

        private string _TATEGU_SHIAGE;
        [DataMember]
        public string TATEGU_SHIAGE
        {
            get { return _TATEGU_SHIAGE; }
            set
            {
                if (_TATEGU_SHIAGE != value)
                { _TATEGU_SHIAGE = value; OnPropertyChanged("TATEGU_SHIAGE"); }
            }
        }

        private string _NAIBU_YUKA_SHIAGE;
        [DataMember]
        public string NAIBU_YUKA_SHIAGE
        {
            get { return _NAIBU_YUKA_SHIAGE; }
            set
            {
                if (_NAIBU_YUKA_SHIAGE != value)
                { _NAIBU_YUKA_SHIAGE = value; OnPropertyChanged("NAIBU_YUKA_SHIAGE"); }
            }
        }

        private string _NAIBU_KABE_SHIAGE;
        [DataMember]
        public string NAIBU_KABE_SHIAGE
        {
            get { return _NAIBU_KABE_SHIAGE; }
            set
            {
                if (_NAIBU_KABE_SHIAGE != value)
                { _NAIBU_KABE_SHIAGE = value; OnPropertyChanged("NAIBU_KABE_SHIAGE"); }
            }
        }

        private string _NAIBU_TENJO_SHIAGE;
        [DataMember]
        public string NAIBU_TENJO_SHIAGE
        {
            get { return _NAIBU_TENJO_SHIAGE; }
            set
            {
                if (_NAIBU_TENJO_SHIAGE != value)
                { _NAIBU_TENJO_SHIAGE = value; OnPropertyChanged("NAIBU_TENJO_SHIAGE"); }
            }
        }

        private string _GAIKO_SHIAGE;
        [DataMember]
        public string GAIKO_SHIAGE
        {
            get { return _GAIKO_SHIAGE; }
            set
            {
                if (_GAIKO_SHIAGE != value)
                { _GAIKO_SHIAGE = value; OnPropertyChanged("GAIKO_SHIAGE"); }
            }
        }

        private string _TOKUSYU_SETSUBI;
        [DataMember]
        public string TOKUSYU_SETSUBI
        {
            get { return _TOKUSYU_SETSUBI; }
            set
            {
                if (_TOKUSYU_SETSUBI != value)
                { _TOKUSYU_SETSUBI = value; OnPropertyChanged("TOKUSYU_SETSUBI"); }
            }
        }

        /// <summary>
        /// GAIHEKI_MENSEKI and the three _RT values after it are stored independently. No _RT value
        /// is recomputed when GAIHEKI_MENSEKI changes, and no range is enforced, so 0, negative
        /// values and values above 1 or 100 are all accepted.
        /// </summary>
        private decimal? _GAIHEKI_MENSEKI;
        [DataMember]
        public decimal? GAIHEKI_MENSEKI
        {
            get { return _GAIHEKI_MENSEKI; }
            set
            {
                if (_GAIHEKI_MENSEKI != value)
                { _GAIHEKI_MENSEKI = value; OnPropertyChanged("GAIHEKI_MENSEKI"); }
            }
        }

        private decimal? _GAIHEKI_SHIAGE_RT;
        [DataMember]
        public decimal? GAIHEKI_SHIAGE_RT
        {
            get { return _GAIHEKI_SHIAGE_RT; }
            set
            {
                if (_GAIHEKI_SHIAGE_RT != value)
                { _GAIHEKI_SHIAGE_RT = value; OnPropertyChanged("GAIHEKI_SHIAGE_RT"); }
            }
        }

        private decimal? _GAIHEKI_KAIKO_RT;
        [DataMember]
        public decimal? GAIHEKI_KAIKO_RT
        {
            get { return _GAIHEKI_KAIKO_RT; }
            set
            {
                if (_GAIHEKI_KAIKO_RT != value)
                { _GAIHEKI_KAIKO_RT = value; OnPropertyChanged("GAIHEKI_KAIKO_RT"); }
            }
        }

        private decimal? _NAIHEKI_SHIAGE_RT;
        [DataMember]
        public decimal? NAIHEKI_SHIAGE_RT
        {
            get { return _NAIHEKI_SHIAGE_RT; }
            set
            {
                if (_NAIHEKI_SHIAGE_RT != value)
                { _NAIHEKI_SHIAGE_RT = value; OnPropertyChanged("NAIHEKI_SHIAGE_RT"); }
            }
        }

        /// <summary>
        /// TO_NM and TOU_CD near the top are separate strings, and no link between them is
        /// enforced.
        /// </summary>
        private string _TO_NM;
        [DataMember]
        public string TO_NM
        {
            get { return _TO_NM; }
            set
            {
                if (_TO_NM != value)
                { _TO_NM = value; OnPropertyChanged("TO_NM"); }
            }
        }

        /// <summary>
        /// MENSHIN_SOCHI is text while MENSHIN_KG further down is a decimal; they are set
        /// independently.
        /// </summary>
        private string _MENSHIN_SOCHI;
        [DataMember]
        public string MENSHIN_SOCHI
        {
            get { return _MENSHIN_SOCHI; }
            set
            {
                if (_MENSHIN_SOCHI != value)
                { _MENSHIN_SOCHI = value; OnPropertyChanged("MENSHIN_SOCHI"); }
            }
        }

        /// <summary>
        /// This is the first of the _KG decimals that run down to MENSHIN_KG, followed by
        /// KUTAIKOJI_KEI. Each is a stored value and none is summed here, so changing one raises a
        /// notification only for itself.
        /// </summary>
        private decimal? _CHOKUSETSU_KASETSU_KG;
        [DataMember]
        public decimal? CHOKUSETSU_KASETSU_KG
        {
            get { return _CHOKUSETSU_KASETSU_KG; }
            set
            {
                if (_CHOKUSETSU_KASETSU_KG != value)
                { _CHOKUSETSU_KASETSU_KG = value; OnPropertyChanged("CHOKUSETSU_KASETSU_KG"); }
            }
        }

        private decimal? _DOKOJI_KG;
        [DataMember]
        public decimal? DOKOJI_KG
        {
            get { return _DOKOJI_KG; }
            set
            {
                if (_DOKOJI_KG != value)
                { _DOKOJI_KG = value; OnPropertyChanged("DOKOJI_KG"); }
            }
        }

        private decimal? _YAMADOME_KG;
        [DataMember]
        public decimal? YAMADOME_KG
        {
            get { return _YAMADOME_KG; }
            set
            {
                if (_YAMADOME_KG != value)
                { _YAMADOME_KG = value; OnPropertyChanged("YAMADOME_KG"); }
            }
        }

        private decimal? _KUIKOJI_KG;
        [DataMember]
        public decimal? KUIKOJI_KG
        {
            get { return _KUIKOJI_KG; }
            set
            {
                if (_KUIKOJI_KG != value)
                { _KUIKOJI_KG = value; OnPropertyChanged("KUIKOJI_KG"); }
            }
        }

        private decimal? _KUIKOJI_HI_KG;
        [DataMember]
        public decimal? KUIKOJI_HI_KG
        {
            get { return _KUIKOJI_HI_KG; }
            set
            {
                if (_KUIKOJI_HI_KG != value)
                { _KUIKOJI_HI_KG = value; OnPropertyChanged("KUIKOJI_HI_KG"); }
            }
        }

        private decimal? _CONCRETE_KG;
        [DataMember]
        public decimal? CONCRETE_KG
        {
            get { return _CONCRETE_KG; }
            set
            {
                if (_CONCRETE_KG != value)
                { _CONCRETE_KG = value; OnPropertyChanged("CONCRETE_KG"); }
            }
        }

        private decimal? _KATAWAKU_KG;
        [DataMember]
        public decimal? KATAWAKU_KG
        {
            get { return _KATAWAKU_KG; }
            set
            {
                if (_KATAWAKU_KG != value)
                { _KATAWAKU_KG = value; OnPropertyChanged("KATAWAKU_KG"); }
            }
        }

        private decimal? _TEKIN_KG;
        [DataMember]
        public decimal? TEKIN_KG
        {
            get { return _TEKIN_KG; }
            set
            {
                if (_TEKIN_KG != value)
                { _TEKIN_KG = value; OnPropertyChanged("TEKIN_KG"); }
            }
        }

        private decimal? _TEKOTSU_KG;
        [DataMember]
        public decimal? TEKOTSU_KG
        {
            get { return _TEKOTSU_KG; }
            set
            {
                if (_TEKOTSU_KG != value)
                { _TEKOTSU_KG = value; OnPropertyChanged("TEKOTSU_KG"); }
            }
        }

        private decimal? _PC_KG;
        [DataMember]
        public decimal? PC_KG
        {
            get { return _PC_KG; }
            set
            {
                if (_PC_KG != value)
                { _PC_KG = value; OnPropertyChanged("PC_KG"); }
            }
        }

        private decimal? _MENSHIN_KG;
        [DataMember]
        public decimal? MENSHIN_KG
        {
            get { return _MENSHIN_KG; }
            set
            {
                if (_MENSHIN_KG != value)
                { _MENSHIN_KG = value; OnPropertyChanged("MENSHIN_KG"); }
            }
        }

        /// <summary>
        /// KUTAIKOJI_KEI is not computed from the _KG members above. Trace: with DOKOJI_KG at 10
        /// and KUTAIKOJI_KEI at 50, setting DOKOJI_KG to 12 notifies only DOKOJI_KG, and
        /// KUTAIKOJI_KEI stays 50 until a caller sets it.
        /// </summary>
        private decimal? _KUTAIKOJI_KEI;
        [DataMember]
        public decimal? KUTAIKOJI_KEI
        {
            get { return _KUTAIKOJI_KEI; }
            set
            {
                if (_KUTAIKOJI_KEI != value)
                { _KUTAIKOJI_KEI = value; OnPropertyChanged("KUTAIKOJI_KEI"); }
            }
        }

        /// <summary>
        /// NEGIRI_SU comes with the NEGIRI_FROM and NEGIRI_TO pair below. The setters do not check
        /// that FROM is no greater than TO, so a pair set as 5 and 2 is kept in that order.
        /// </summary>
        private decimal? _NEGIRI_SU;
        [DataMember]
        public decimal? NEGIRI_SU
        {
            get { return _NEGIRI_SU; }
            set
            {
                if (_NEGIRI_SU != value)
                { _NEGIRI_SU = value; OnPropertyChanged("NEGIRI_SU"); }
            }
        }

        /// <summary>
        /// Setting FROM and then TO raises two separate notifications. Between the two calls, a
        /// reader can see the new FROM together with the old TO.
        /// </summary>
        private decimal? _NEGIRI_FROM;
        [DataMember]
        public decimal? NEGIRI_FROM
        {
            get { return _NEGIRI_FROM; }
            set
            {
                if (_NEGIRI_FROM != value)
                { _NEGIRI_FROM = value; OnPropertyChanged("NEGIRI_FROM"); }
            }
        }

        private decimal? _NEGIRI_TO;
        [DataMember]
        public decimal? NEGIRI_TO
        {
            get { return _NEGIRI_TO; }
            set
            {
                if (_NEGIRI_TO != value)
                { _NEGIRI_TO = value; OnPropertyChanged("NEGIRI_TO"); }
            }
        }

        /// <summary>
        /// DOJO_KAIRYO_SU is followed by DOJI_KAIRYO_FROM and DOJI_KAIRYO_TO, whose prefix is
        /// spelled DOJI, not DOJO. A search or mapping by one prefix will not find the other
        /// members.
        /// </summary>
        private decimal? _DOJO_KAIRYO_SU;
        [DataMember]
        public decimal? DOJO_KAIRYO_SU
        {
            get { return _DOJO_KAIRYO_SU; }
            set
            {
                if (_DOJO_KAIRYO_SU != value)
                { _DOJO_KAIRYO_SU = value; OnPropertyChanged("DOJO_KAIRYO_SU"); }
            }
        }

        private decimal? _DOJI_KAIRYO_FROM;
        [DataMember]
        public decimal? DOJI_KAIRYO_FROM
        {
            get { return _DOJI_KAIRYO_FROM; }
            set
            {
                if (_DOJI_KAIRYO_FROM != value)
                { _DOJI_KAIRYO_FROM = value; OnPropertyChanged("DOJI_KAIRYO_FROM"); }
            }
        }

        private decimal? _DOJI_KAIRYO_TO;
        [DataMember]
        public decimal? DOJI_KAIRYO_TO
        {
            get { return _DOJI_KAIRYO_TO; }
            set
            {
                if (_DOJI_KAIRYO_TO != value)
                { _DOJI_KAIRYO_TO = value; OnPropertyChanged("DOJI_KAIRYO_TO"); }
            }
        }

        /// <summary>
        /// YAMADOME_MITSUKE_MENSEKI and PITO_MENSEKI are int?, while most other area members are
        /// decimal?. A fractional area must therefore be cast and is truncated toward zero, so
        /// 120.8m becomes 120.
        /// </summary>
        private int? _YAMADOME_MITSUKE_MENSEKI;
        [DataMember]
        public int? YAMADOME_MITSUKE_MENSEKI
        {
            get { return _YAMADOME_MITSUKE_MENSEKI; }
            set
            {
                if (_YAMADOME_MITSUKE_MENSEKI != value)
                { _YAMADOME_MITSUKE_MENSEKI = value; OnPropertyChanged("YAMADOME_MITSUKE_MENSEKI"); }
            }
        }

        private int? _PITO_MENSEKI;
        [DataMember]
        public int? PITO_MENSEKI
        {
            get { return _PITO_MENSEKI; }
            set
            {
                if (_PITO_MENSEKI != value)
                { _PITO_MENSEKI = value; OnPropertyChanged("PITO_MENSEKI"); }
            }
        }

        /// <summary>
        /// The underscore before KENCHIKUMENSEKI in this field, its property and its notification
        /// string is the full-width low line, not the ASCII _. Code, bindings or mappings that name
        /// this member must use the same character, and the serialized element name contains it as
        /// well.
        /// </summary>
        private decimal? _PITOMENSEKI_PER＿KENCHIKUMENSEKI;
        [DataMember]
        public decimal? PITOMENSEKI_PER＿KENCHIKUMENSEKI
        {
            get { return _PITOMENSEKI_PER＿KENCHIKUMENSEKI; }
            set
            {
                // The literal passed here also holds the full-width character, so it matches the
                // property name exactly; any code that compares property names relies on this
                // match.
                if (_PITOMENSEKI_PER＿KENCHIKUMENSEKI != value)
                { _PITOMENSEKI_PER＿KENCHIKUMENSEKI = value; OnPropertyChanged("PITOMENSEKI_PER＿KENCHIKUMENSEKI"); }
            }
        }

        private decimal? _NEGIRI_KAISHI_LEVEL;
        [DataMember]
        public decimal? NEGIRI_KAISHI_LEVEL
        {
            get { return _NEGIRI_KAISHI_LEVEL; }
            set
            {
                if (_NEGIRI_KAISHI_LEVEL != value)
                { _NEGIRI_KAISHI_LEVEL = value; OnPropertyChanged("NEGIRI_KAISHI_LEVEL"); }
            }
        }

        /// <summary>
        /// YAMADOME_JOGAI_TN and ZANRYUDO_SHOBUN_TN are separate stored decimals.
        /// NEGIRIRYO_PER_KENCHIKUMENSEKI below is not recomputed from them, so no division takes
        /// place here and none can fail on a zero area.
        /// </summary>
        private decimal? _YAMADOME_JOGAI_TN;
        [DataMember]
        public decimal? YAMADOME_JOGAI_TN
        {
            get { return _YAMADOME_JOGAI_TN; }
            set
            {
                if (_YAMADOME_JOGAI_TN != value)
                { _YAMADOME_JOGAI_TN = value; OnPropertyChanged("YAMADOME_JOGAI_TN"); }
            }
        }

        private decimal? _ZANRYUDO_SHOBUN_TN;
        [DataMember]
        public decimal? ZANRYUDO_SHOBUN_TN
        {
            get { return _ZANRYUDO_SHOBUN_TN; }
            set
            {
                if (_ZANRYUDO_SHOBUN_TN != value)
                { _ZANRYUDO_SHOBUN_TN = value; OnPropertyChanged("ZANRYUDO_SHOBUN_TN"); }
            }
        }

        private decimal? _NEGIRIRYO_PER_KENCHIKUMENSEKI;
        [DataMember]
        public decimal? NEGIRIRYO_PER_KENCHIKUMENSEKI
        {
            get { return _NEGIRIRYO_PER_KENCHIKUMENSEKI; }
            set
            {
                if (_NEGIRIRYO_PER_KENCHIKUMENSEKI != value)
                { _NEGIRIRYO_PER_KENCHIKUMENSEKI = value; OnPropertyChanged("NEGIRIRYO_PER_KENCHIKUMENSEKI"); }
            }
        }

        /// <summary>
        /// DOKOJI_TOKUCHO is one of several _TOKUCHO text members, along with KUI_, CONCRETE_,
        /// TEKIN_, TEKOTSU_ and PC_. TOKUCHO_KATAWAKU, despite its similar name, is a decimal, so
        /// code that treats every TOKUCHO member as text will not fit it.
        /// </summary>
        private string _DOKOJI_TOKUCHO;
        [DataMember]
        public string DOKOJI_TOKUCHO
        {
            get { return _DOKOJI_TOKUCHO; }
            set
            {
                if (_DOKOJI_TOKUCHO != value)
                { _DOKOJI_TOKUCHO = value; OnPropertyChanged("DOKOJI_TOKUCHO"); }
            }
        }

        private string _GENBA_KUIKO_NM;
        [DataMember]
        public string GENBA_KUIKO_NM
        {
            get { return _GENBA_KUIKO_NM; }
            set
            {
                if (_GENBA_KUIKO_NM != value)
                { _GENBA_KUIKO_NM = value; OnPropertyChanged("GENBA_KUIKO_NM"); }
            }
        }

        /// <summary>
        /// Like the PITOMENSEKI member, GENBA＿KUI_SIYO uses a full-width low line after GENBA,
        /// while KISEI_KUI_SIYO further down uses ASCII underscores throughout, so the two cannot
        /// be matched by a simple prefix swap.
        /// </summary>
        private string _GENBA＿KUI_SIYO;
        [DataMember]
        public string GENBA＿KUI_SIYO
        {
            get { return _GENBA＿KUI_SIYO; }
            set
            {
                if (_GENBA＿KUI_SIYO != value)
                { _GENBA＿KUI_SIYO = value; OnPropertyChanged("GENBA＿KUI_SIYO"); }
            }
        }

        /// <summary>
        /// The GENBA_KUI_ counts are decimal? rather than int?, so fractional values are stored
        /// unchanged, unlike the int? counts elsewhere in the class.
        /// </summary>
        private decimal? _GENBA_KUI_KUSAKU_SU;
        [DataMember]
        public decimal? GENBA_KUI_KUSAKU_SU
        {
            get { return _GENBA_KUI_KUSAKU_SU; }
            set
            {
                if (_GENBA_KUI_KUSAKU_SU != value)
                { _GENBA_KUI_KUSAKU_SU = value; OnPropertyChanged("GENBA_KUI_KUSAKU_SU"); }
            }
        }

        private decimal? _GENBA_KUI_CONCRETE_SU;
        [DataMember]
        public decimal? GENBA_KUI_CONCRETE_SU
        {
            get { return _GENBA_KUI_CONCRETE_SU; }
            set
            {
                if (_GENBA_KUI_CONCRETE_SU != value)
                { _GENBA_KUI_CONCRETE_SU = value; OnPropertyChanged("GENBA_KUI_CONCRETE_SU"); }
            }
        }

        private decimal? _GENBA_KUI_TEKIN_SU;
        [DataMember]
        public decimal? GENBA_KUI_TEKIN_SU
        {
            get { return _GENBA_KUI_TEKIN_SU; }
            set
            {
                if (_GENBA_KUI_TEKIN_SU != value)
                { _GENBA_KUI_TEKIN_SU = value; OnPropertyChanged("GENBA_KUI_TEKIN_SU"); }
            }
        }

        /// <summary>
        /// KISEI_KUIKO_NM and KISEI_KUI_SIYO are text. The numeric KISEI_ members (KISEI_KUIHONSU,
        /// KISEI_HEKINKUIKEI and KISEI_KUIFUKASA) are declared in the later region.
        /// </summary>
        private string _KISEI_KUIKO_NM;
        [DataMember]
        public string KISEI_KUIKO_NM
        {
            get { return _KISEI_KUIKO_NM; }
            set
            {
                if (_KISEI_KUIKO_NM != value)
                { _KISEI_KUIKO_NM = value; OnPropertyChanged("KISEI_KUIKO_NM"); }
            }
        }

        private string _KISEI_KUI_SIYO;
        [DataMember]
        public string KISEI_KUI_SIYO
        {
            get { return _KISEI_KUI_SIYO; }
            set
            {
                if (_KISEI_KUI_SIYO != value)
                { _KISEI_KUI_SIYO = value; OnPropertyChanged("KISEI_KUI_SIYO"); }
            }
        }

        private decimal? _KISEI_KUI_UCHIKOMI_CHO;
        [DataMember]
        public decimal? KISEI_KUI_UCHIKOMI_CHO
        {
            get { return _KISEI_KUI_UCHIKOMI_CHO; }
            set
            {
                if (_KISEI_KUI_UCHIKOMI_CHO != value)
                { _KISEI_KUI_UCHIKOMI_CHO = value; OnPropertyChanged("KISEI_KUI_UCHIKOMI_CHO"); }
            }
        }

        /// <summary>
        /// GENBAKUI_KOJIHI_TN and GENBAKUI_KOJIHI_KEI are both stored. The KEI value is not derived
        /// from the TN value or from any other member, so a caller must set both.
        /// </summary>
        private decimal? _GENBAKUI_KOJIHI_TN;
        [DataMember]
        public decimal? GENBAKUI_KOJIHI_TN
        {
            get { return _GENBAKUI_KOJIHI_TN; }
            set
            {
                if (_GENBAKUI_KOJIHI_TN != value)
                { _GENBAKUI_KOJIHI_TN = value; OnPropertyChanged("GENBAKUI_KOJIHI_TN"); }
            }
        }

        private decimal? _GENBAKUI_KOJIHI_KEI;
        [DataMember]
        public decimal? GENBAKUI_KOJIHI_KEI
        {
            get { return _GENBAKUI_KOJIHI_KEI; }
            set
            {
                if (_GENBAKUI_KOJIHI_KEI != value)
                { _GENBAKUI_KOJIHI_KEI = value; OnPropertyChanged("GENBAKUI_KOJIHI_KEI"); }
            }
        }

        /// <summary>
        /// The prefix here is KISEIAKUI, while the matching member below is KISEIKUI_KOJIHI_KEI, so
        /// mapping code must use each name exactly as declared.
        /// </summary>
        private decimal? _KISEIAKUI_KOJIHI_TN;
        [DataMember]
        public decimal? KISEIAKUI_KOJIHI_TN
        {
            get { return _KISEIAKUI_KOJIHI_TN; }
            set
            {
                if (_KISEIAKUI_KOJIHI_TN != value)
                { _KISEIAKUI_KOJIHI_TN = value; OnPropertyChanged("KISEIAKUI_KOJIHI_TN"); }
            }
        }

        private decimal? _KISEIKUI_KOJIHI_KEI;
        [DataMember]
        public decimal? KISEIKUI_KOJIHI_KEI
        {
            get { return _KISEIKUI_KOJIHI_KEI; }
            set
            {
                if (_KISEIKUI_KOJIHI_KEI != value)
                { _KISEIKUI_KOJIHI_KEI = value; OnPropertyChanged("KISEIKUI_KOJIHI_KEI"); }
            }
        }

        /// <summary>
        /// GENBA_KUI_TEKINRYO is separate from GENBA_KUI_TEKIN_SU above, and setting one does not
        /// touch the other.
        /// </summary>
        private decimal? _GENBA_KUI_TEKINRYO;
        [DataMember]
        public decimal? GENBA_KUI_TEKINRYO
        {
            get { return _GENBA_KUI_TEKINRYO; }
            set
            {
                if (_GENBA_KUI_TEKINRYO != value)
                { _GENBA_KUI_TEKINRYO = value; OnPropertyChanged("GENBA_KUI_TEKINRYO"); }
            }
        }

        private string _KUI_TOKUCHO;
        [DataMember]
        public string KUI_TOKUCHO
        {
            get { return _KUI_TOKUCHO; }
            set
            {
                if (_KUI_TOKUCHO != value)
                { _KUI_TOKUCHO = value; OnPropertyChanged("KUI_TOKUCHO"); }
            }
        }

        /// <summary>
        /// CONCRETE_ZAIRAI_DOMA_SU and CONCRETE_ZAIRAI_KISO_SU feed no computation here; the
        /// DOMA_IGAI_KEI and KEI members that follow are stored values. Trace: with parts at 30 and
        /// 70 and KEI at 100, setting KISO_SU to 80 leaves KEI at 100 and notifies only
        /// CONCRETE_ZAIRAI_KISO_SU.
        /// </summary>
        private decimal? _CONCRETE_ZAIRAI_DOMA_SU;
        [DataMember]
        public decimal? CONCRETE_ZAIRAI_DOMA_SU
        {
            get { return _CONCRETE_ZAIRAI_DOMA_SU; }
            set
            {
                if (_CONCRETE_ZAIRAI_DOMA_SU != value)
                { _CONCRETE_ZAIRAI_DOMA_SU = value; OnPropertyChanged("CONCRETE_ZAIRAI_DOMA_SU"); }
            }
        }

        private decimal? _CONCRETE_ZAIRAI_KISO_SU;
        [DataMember]
        public decimal? CONCRETE_ZAIRAI_KISO_SU
        {
            get { return _CONCRETE_ZAIRAI_KISO_SU; }
            set
            {
                if (_CONCRETE_ZAIRAI_KISO_SU != value)
                { _CONCRETE_ZAIRAI_KISO_SU = value; OnPropertyChanged("CONCRETE_ZAIRAI_KISO_SU"); }
            }
        }

        private decimal? _CONCRETE_ZAIRAI_DOMA_IGAI_KEI;
        [DataMember]
        public decimal? CONCRETE_ZAIRAI_DOMA_IGAI_KEI
        {
            get { return _CONCRETE_ZAIRAI_DOMA_IGAI_KEI; }
            set
            {
                if (_CONCRETE_ZAIRAI_DOMA_IGAI_KEI != value)
                { _CONCRETE_ZAIRAI_DOMA_IGAI_KEI = value; OnPropertyChanged("CONCRETE_ZAIRAI_DOMA_IGAI_KEI"); }
            }
        }

        private decimal? _CONCRETE_ZAIRAI_KEI;
        [DataMember]
        public decimal? CONCRETE_ZAIRAI_KEI
        {
            get { return _CONCRETE_ZAIRAI_KEI; }
            set
            {
                if (_CONCRETE_ZAIRAI_KEI != value)
                { _CONCRETE_ZAIRAI_KEI = value; OnPropertyChanged("CONCRETE_ZAIRAI_KEI"); }
            }
        }

        /// <summary>
        /// CONCRETE_PC_KISO_SU is stored beside the ZAIRAI totals, not inside them, and changing it
        /// does not alter CONCRETE_ZAIRAI_KEI.
        /// </summary>
        private decimal? _CONCRETE_PC_KISO_SU;
        [DataMember]
        public decimal? CONCRETE_PC_KISO_SU
        {
            get { return _CONCRETE_PC_KISO_SU; }
            set
            {
                if (_CONCRETE_PC_KISO_SU != value)
                { _CONCRETE_PC_KISO_SU = value; OnPropertyChanged("CONCRETE_PC_KISO_SU"); }
            }
        }

        private decimal? _SUTEKONTOUIRI_SURYO_CONCRETE;
        [DataMember]
        public decimal? SUTEKONTOUIRI_SURYO_CONCRETE
        {
            get { return _SUTEKONTOUIRI_SURYO_CONCRETE; }
            set
            {
                if (_SUTEKONTOUIRI_SURYO_CONCRETE != value)
                { _SUTEKONTOUIRI_SURYO_CONCRETE = value; OnPropertyChanged("SUTEKONTOUIRI_SURYO_CONCRETE"); }
            }
        }

        /// <summary>
        /// CONCRETE_ZAIRAI_BASE_TN, CONCRETE_ZAIRAI_CONCRETE_TN and CONCRETE_ZAIRAI_CRF_TN are
        /// three separate decimals, and none is a sum of the others here.
        /// </summary>
        private decimal? _CONCRETE_ZAIRAI_BASE_TN;
        [DataMember]
        public decimal? CONCRETE_ZAIRAI_BASE_TN
        {
            get { return _CONCRETE_ZAIRAI_BASE_TN; }
            set
            {
                if (_CONCRETE_ZAIRAI_BASE_TN != value)
                { _CONCRETE_ZAIRAI_BASE_TN = value; OnPropertyChanged("CONCRETE_ZAIRAI_BASE_TN"); }
            }
        }

        private decimal? _CONCRETE_ZAIRAI_CONCRETE_TN;
        [DataMember]
        public decimal? CONCRETE_ZAIRAI_CONCRETE_TN
        {
            get { return _CONCRETE_ZAIRAI_CONCRETE_TN; }
            set
            {
                if (_CONCRETE_ZAIRAI_CONCRETE_TN != value)
                { _CONCRETE_ZAIRAI_CONCRETE_TN = value; OnPropertyChanged("CONCRETE_ZAIRAI_CONCRETE_TN"); }
            }
        }

        private decimal? _CONCRETE_ZAIRAI_CRF_TN;
        [DataMember]
        public decimal? CONCRETE_ZAIRAI_CRF_TN
        {
            get { return _CONCRETE_ZAIRAI_CRF_TN; }
            set
            {
                if (_CONCRETE_ZAIRAI_CRF_TN != value)
                { _CONCRETE_ZAIRAI_CRF_TN = value; OnPropertyChanged("CONCRETE_ZAIRAI_CRF_TN"); }
            }
        }

        /// <summary>
        /// The three ZAIRAI_ ...PER... members hold values assigned from outside. The class
        /// performs no division, so a zero area never causes an exception here, and a stale value
        /// stays until it is reassigned.
        /// </summary>
        private decimal? _ZAIRAI_KISOSUPERKENCHIKUMENSEKI;
        [DataMember]
        public decimal? ZAIRAI_KISOSUPERKENCHIKUMENSEKI
        {
            get { return _ZAIRAI_KISOSUPERKENCHIKUMENSEKI; }
            set
            {
                if (_ZAIRAI_KISOSUPERKENCHIKUMENSEKI != value)
                { _ZAIRAI_KISOSUPERKENCHIKUMENSEKI = value; OnPropertyChanged("ZAIRAI_KISOSUPERKENCHIKUMENSEKI"); }
            }
        }

        private decimal? _ZAIRAI_CHIKASUPERCHIKAMENSEKI;
        [DataMember]
        public decimal? ZAIRAI_CHIKASUPERCHIKAMENSEKI
        {
            get { return _ZAIRAI_CHIKASUPERCHIKAMENSEKI; }
            set
            {
                if (_ZAIRAI_CHIKASUPERCHIKAMENSEKI != value)
                { _ZAIRAI_CHIKASUPERCHIKAMENSEKI = value; OnPropertyChanged("ZAIRAI_CHIKASUPERCHIKAMENSEKI"); }
            }
        }

        private decimal? _ZAIRAI_CHIKASUPERCHIJOMENSEKI;
        [DataMember]
        public decimal? ZAIRAI_CHIKASUPERCHIJOMENSEKI
        {
            get { return _ZAIRAI_CHIKASUPERCHIJOMENSEKI; }
            set
            {
                if (_ZAIRAI_CHIKASUPERCHIJOMENSEKI != value)
                { _ZAIRAI_CHIKASUPERCHIJOMENSEKI = value; OnPropertyChanged("ZAIRAI_CHIKASUPERCHIJOMENSEKI"); }
            }
        }

        /// <summary>
        /// CONCRETE_TOKUCHO closes the CONCRETE_ members and, like the other _TOKUCHO text members,
        /// has no length limit in this class.
        /// </summary>
        private string _CONCRETE_TOKUCHO;
        [DataMember]
        public string CONCRETE_TOKUCHO
        {
            get { return _CONCRETE_TOKUCHO; }
            set
            {
                if (_CONCRETE_TOKUCHO != value)
                { _CONCRETE_TOKUCHO = value; OnPropertyChanged("CONCRETE_TOKUCHO"); }
            }
        }

        /// <summary>
        /// KATAWAKU_ZAIRAI_KISO_SU, IPANKATAWAKU_ZAIRAI_SU and KATAWAKU_PC_KISO_SU are independent
        /// of KATAWAKU_SO_SU below, which is stored, not summed.
        /// </summary>
        private decimal? _KATAWAKU_ZAIRAI_KISO_SU;
        [DataMember]
        public decimal? KATAWAKU_ZAIRAI_KISO_SU
        {
            get { return _KATAWAKU_ZAIRAI_KISO_SU; }
            set
            {
                if (_KATAWAKU_ZAIRAI_KISO_SU != value)
                { _KATAWAKU_ZAIRAI_KISO_SU = value; OnPropertyChanged("KATAWAKU_ZAIRAI_KISO_SU"); }
            }
        }

        private decimal? _IPANKATAWAKU_ZAIRAI_SU;
        [DataMember]
        public decimal? IPANKATAWAKU_ZAIRAI_SU
        {
            get { return _IPANKATAWAKU_ZAIRAI_SU; }
            set
            {
                if (_IPANKATAWAKU_ZAIRAI_SU != value)
                { _IPANKATAWAKU_ZAIRAI_SU = value; OnPropertyChanged("IPANKATAWAKU_ZAIRAI_SU"); }
            }
        }

        /// <summary>
        /// KATAWAKU_ZAIRAI_TOKUCHO_SURABU is int? among decimal? neighbours, so a fractional value
        /// must be cast and is truncated. Its text counterpart is TOKUCHO_SURABU_SHIYO, just below.
        /// </summary>
        private int? _KATAWAKU_ZAIRAI_TOKUCHO_SURABU;
        [DataMember]
        public int? KATAWAKU_ZAIRAI_TOKUCHO_SURABU
        {
            get { return _KATAWAKU_ZAIRAI_TOKUCHO_SURABU; }
            set
            {
                if (_KATAWAKU_ZAIRAI_TOKUCHO_SURABU != value)
                { _KATAWAKU_ZAIRAI_TOKUCHO_SURABU = value; OnPropertyChanged("KATAWAKU_ZAIRAI_TOKUCHO_SURABU"); }
            }
        }

        private string _TOKUCHO_SURABU_SHIYO;
        [DataMember]
        public string TOKUCHO_SURABU_SHIYO
        {
            get { return _TOKUCHO_SURABU_SHIYO; }
            set
            {
                if (_TOKUCHO_SURABU_SHIYO != value)
                { _TOKUCHO_SURABU_SHIYO = value; OnPropertyChanged("TOKUCHO_SURABU_SHIYO"); }
            }
        }

        private decimal? _KATAWAKU_PC_KISO_SU;
        [DataMember]
        public decimal? KATAWAKU_PC_KISO_SU
        {
            get { return _KATAWAKU_PC_KISO_SU; }
            set
            {
                if (_KATAWAKU_PC_KISO_SU != value)
                { _KATAWAKU_PC_KISO_SU = value; OnPropertyChanged("KATAWAKU_PC_KISO_SU"); }
            }
        }

        private decimal? _KATAWAKU_SO_SU;
        [DataMember]
        public decimal? KATAWAKU_SO_SU
        {
            get { return _KATAWAKU_SO_SU; }
            set
            {
                if (_KATAWAKU_SO_SU != value)
                { _KATAWAKU_SO_SU = value; OnPropertyChanged("KATAWAKU_SO_SU"); }
            }
        }

        /// <summary>
        /// KATAWAKU_IPAN_ZAIJO_TN is a decimal that sits next to the text IPAN_ZAI_SHIYO; the two
        /// are set and notified separately.
        /// </summary>
        private decimal? _KATAWAKU_IPAN_ZAIJO_TN;
        [DataMember]
        public decimal? KATAWAKU_IPAN_ZAIJO_TN
        {
            get { return _KATAWAKU_IPAN_ZAIJO_TN; }
            set
            {
                if (_KATAWAKU_IPAN_ZAIJO_TN != value)
                { _KATAWAKU_IPAN_ZAIJO_TN = value; OnPropertyChanged("KATAWAKU_IPAN_ZAIJO_TN"); }
            }
        }

        private string _IPAN_ZAI_SHIYO;
        [DataMember]
        public string IPAN_ZAI_SHIYO
        {
            get { return _IPAN_ZAI_SHIYO; }
            set
            {
                if (_IPAN_ZAI_SHIYO != value)
                { _IPAN_ZAI_SHIYO = value; OnPropertyChanged("IPAN_ZAI_SHIYO"); }
            }
        }

        /// <summary>
        /// These two decimals hold values supplied by the caller, and neither is recomputed when
        /// KATAWAKU_SO_SU or the CONCRETE_ members change. The second is spelled
        /// KATAWAKU_SO_SU_PAESEKOYUKAMENSEKI, which mappings must match as declared.
        /// </summary>
        private decimal? _KISOKATAWAKUPERKISOCONCRETE_1;
        [DataMember]
        public decimal? KISOKATAWAKUPERKISOCONCRETE_1
        {
            get { return _KISOKATAWAKUPERKISOCONCRETE_1; }
            set
            {
                if (_KISOKATAWAKUPERKISOCONCRETE_1 != value)
                { _KISOKATAWAKUPERKISOCONCRETE_1 = value; OnPropertyChanged("KISOKATAWAKUPERKISOCONCRETE_1"); }
            }
        }

        private decimal? _KATAWAKU_SO_SU_PAESEKOYUKAMENSEKI;
        [DataMember]
        public decimal? KATAWAKU_SO_SU_PAESEKOYUKAMENSEKI
        {
            get { return _KATAWAKU_SO_SU_PAESEKOYUKAMENSEKI; }
            set
            {
                if (_KATAWAKU_SO_SU_PAESEKOYUKAMENSEKI != value)
                { _KATAWAKU_SO_SU_PAESEKOYUKAMENSEKI = value; OnPropertyChanged("KATAWAKU_SO_SU_PAESEKOYUKAMENSEKI"); }
            }
        }

        /// <summary>
        /// This is a decimal despite the TOKUCHO name, so 0 and null are distinct: setting 0 on a
        /// fresh instance stores 0 and raises a notification.
        /// </summary>
        private decimal? _TOKUCHO_KATAWAKU;
        [DataMember]
        public decimal? TOKUCHO_KATAWAKU
        {
            get { return _TOKUCHO_KATAWAKU; }
            set
            {
                if (_TOKUCHO_KATAWAKU != value)
                { _TOKUCHO_KATAWAKU = value; OnPropertyChanged("TOKUCHO_KATAWAKU"); }
            }
        }

        /// <summary>
        /// This starts the TEKIN_ZAIRAI_ and TEKIN_PC_ counts. Each is stored and notified on its
        /// own, and TEKIN_SO_SU later in the region is not their sum.
        /// </summary>
        private decimal? _TEKIN_ZAIRAI_KISO_SU;
        [DataMember]
        public decimal? TEKIN_ZAIRAI_KISO_SU
        {
            get { return _TEKIN_ZAIRAI_KISO_SU; }
            set
            {
                if (_TEKIN_ZAIRAI_KISO_SU != value)
                { _TEKIN_ZAIRAI_KISO_SU = value; OnPropertyChanged("TEKIN_ZAIRAI_KISO_SU"); }
            }
        }

        private decimal? _TEKIN_ZAIRAI_HONTAI_SU;
        [DataMember]
        public decimal? TEKIN_ZAIRAI_HONTAI_SU
        {
            get { return _TEKIN_ZAIRAI_HONTAI_SU; }
            set
            {
                if (_TEKIN_ZAIRAI_HONTAI_SU != value)
                { _TEKIN_ZAIRAI_HONTAI_SU = value; OnPropertyChanged("TEKIN_ZAIRAI_HONTAI_SU"); }
            }
        }

        private decimal? _TEKIN_ZAIRAI_SLEEVE_SU;
        [DataMember]
        public decimal? TEKIN_ZAIRAI_SLEEVE_SU
        {
            get { return _TEKIN_ZAIRAI_SLEEVE_SU; }
            set
            {
                if (_TEKIN_ZAIRAI_SLEEVE_SU != value)
                { _TEKIN_ZAIRAI_SLEEVE_SU = value; OnPropertyChanged("TEKIN_ZAIRAI_SLEEVE_SU"); }
            }
        }

        private decimal? _TEKIN_ZAIRAI_MESH_SU;
        [DataMember]
        public decimal? TEKIN_ZAIRAI_MESH_SU
        {
            get { return _TEKIN_ZAIRAI_MESH_SU; }
            set
            {
                if (_TEKIN_ZAIRAI_MESH_SU != value)
                { _TEKIN_ZAIRAI_MESH_SU = value; OnPropertyChanged("TEKIN_ZAIRAI_MESH_SU"); }
            }
        }

        private decimal? _TEKIN_ZAIRAI_HENKO_SU;
        [DataMember]
        public decimal? TEKIN_ZAIRAI_HENKO_SU
        {
            get { return _TEKIN_ZAIRAI_HENKO_SU; }
            set
            {
                if (_TEKIN_ZAIRAI_HENKO_SU != value)
                { _TEKIN_ZAIRAI_HENKO_SU = value; OnPropertyChanged("TEKIN_ZAIRAI_HENKO_SU"); }
            }
        }

        private decimal? _TEKIN_PC_KISO_SU;
        [DataMember]
        public decimal? TEKIN_PC_KISO_SU
        {
            get { return _TEKIN_PC_KISO_SU; }
            set
            {
                if (_TEKIN_PC_KISO_SU != value)
                { _TEKIN_PC_KISO_SU = value; OnPropertyChanged("TEKIN_PC_KISO_SU"); }
            }
        }

        /// <summary>
        /// TEKOTSU_SO_SU sits among the TEKIN_ members but is a separate value, not linked to
        /// TEKOTSU_TN or TEKOTSU_KG.
        /// </summary>
        private decimal? _TEKOTSU_SO_SU;
        [DataMember]
        public decimal? TEKOTSU_SO_SU
        {
            get { return _TEKOTSU_SO_SU; }
            set
            {
                if (_TEKOTSU_SO_SU != value)
                { _TEKOTSU_SO_SU = value; OnPropertyChanged("TEKOTSU_SO_SU"); }
            }
        }

        private decimal? _TEKIN_ZAIRAI_D13_SU;
        [DataMember]
        public decimal? TEKIN_ZAIRAI_D13_SU
        {
            get { return _TEKIN_ZAIRAI_D13_SU; }
            set
            {
                if (_TEKIN_ZAIRAI_D13_SU != value)
                { _TEKIN_ZAIRAI_D13_SU = value; OnPropertyChanged("TEKIN_ZAIRAI_D13_SU"); }
            }
        }

        private decimal? _TEKIN_ZAIRAI_ASHUKUKEI_SU;
        [DataMember]
        public decimal? TEKIN_ZAIRAI_ASHUKUKEI_SU
        {
            get { return _TEKIN_ZAIRAI_ASHUKUKEI_SU; }
            set
            {
                if (_TEKIN_ZAIRAI_ASHUKUKEI_SU != value)
                { _TEKIN_ZAIRAI_ASHUKUKEI_SU = value; OnPropertyChanged("TEKIN_ZAIRAI_ASHUKUKEI_SU"); }
            }
        }

        /// <summary>
        /// The joint members here are spelled TSUGITE, while the per-part blocks from HASHIRA_
        /// onward use TUGITE. Both spellings must be used as declared.
        /// </summary>
        private decimal? _TEKIN_ZAIRAI_TSUGITE_SU;
        [DataMember]
        public decimal? TEKIN_ZAIRAI_TSUGITE_SU
        {
            get { return _TEKIN_ZAIRAI_TSUGITE_SU; }
            set
            {
                if (_TEKIN_ZAIRAI_TSUGITE_SU != value)
                { _TEKIN_ZAIRAI_TSUGITE_SU = value; OnPropertyChanged("TEKIN_ZAIRAI_TSUGITE_SU"); }
            }
        }

        private decimal? _TEKIN_PC_TSUGITE_SU;
        [DataMember]
        public decimal? TEKIN_PC_TSUGITE_SU
        {
            get { return _TEKIN_PC_TSUGITE_SU; }
            set
            {
                if (_TEKIN_PC_TSUGITE_SU != value)
                { _TEKIN_PC_TSUGITE_SU = value; OnPropertyChanged("TEKIN_PC_TSUGITE_SU"); }
            }
        }

        /// <summary>
        /// TEKIN_TSUGITE_SO_SU is stored, not the sum of TEKIN_ZAIRAI_TSUGITE_SU and
        /// TEKIN_PC_TSUGITE_SU. With 40 and 10 stored in those two, it still reads null until a
        /// caller sets it.
        /// </summary>
        private decimal? _TEKIN_TSUGITE_SO_SU;
        [DataMember]
        public decimal? TEKIN_TSUGITE_SO_SU
        {
            get { return _TEKIN_TSUGITE_SO_SU; }
            set
            {
                if (_TEKIN_TSUGITE_SO_SU != value)
                { _TEKIN_TSUGITE_SO_SU = value; OnPropertyChanged("TEKIN_TSUGITE_SO_SU"); }
            }
        }

        private decimal? _TEKIN_ZAIRAI_BASE_TN;
        [DataMember]
        public decimal? TEKIN_ZAIRAI_BASE_TN
        {
            get { return _TEKIN_ZAIRAI_BASE_TN; }
            set
            {
                if (_TEKIN_ZAIRAI_BASE_TN != value)
                { _TEKIN_ZAIRAI_BASE_TN = value; OnPropertyChanged("TEKIN_ZAIRAI_BASE_TN"); }
            }
        }

        /// <summary>
        /// TEKIN_ZAIRAI_KAKO_SHIYO is text that pairs by name with the decimal TEKIN_ZAIRAI_KAKO_TN
        /// below.
        /// </summary>
        private string _TEKIN_ZAIRAI_KAKO_SHIYO;
        [DataMember]
        public string TEKIN_ZAIRAI_KAKO_SHIYO
        {
            get { return _TEKIN_ZAIRAI_KAKO_SHIYO; }
            set
            {
                if (_TEKIN_ZAIRAI_KAKO_SHIYO != value)
                { _TEKIN_ZAIRAI_KAKO_SHIYO = value; OnPropertyChanged("TEKIN_ZAIRAI_KAKO_SHIYO"); }
            }
        }

        private decimal? _TEKIN_ZAIRAI_KAKO_TN;
        [DataMember]
        public decimal? TEKIN_ZAIRAI_KAKO_TN
        {
            get { return _TEKIN_ZAIRAI_KAKO_TN; }
            set
            {
                if (_TEKIN_ZAIRAI_KAKO_TN != value)
                { _TEKIN_ZAIRAI_KAKO_TN = value; OnPropertyChanged("TEKIN_ZAIRAI_KAKO_TN"); }
            }
        }

        private decimal? _TEKIN_ZAIRAI_SPACER_TN;
        [DataMember]
        public decimal? TEKIN_ZAIRAI_SPACER_TN
        {
            get { return _TEKIN_ZAIRAI_SPACER_TN; }
            set
            {
                if (_TEKIN_ZAIRAI_SPACER_TN != value)
                { _TEKIN_ZAIRAI_SPACER_TN = value; OnPropertyChanged("TEKIN_ZAIRAI_SPACER_TN"); }
            }
        }

        private decimal? _TEKIN_ZAIRAI_UNPAN_TN;
        [DataMember]
        public decimal? TEKIN_ZAIRAI_UNPAN_TN
        {
            get { return _TEKIN_ZAIRAI_UNPAN_TN; }
            set
            {
                if (_TEKIN_ZAIRAI_UNPAN_TN != value)
                { _TEKIN_ZAIRAI_UNPAN_TN = value; OnPropertyChanged("TEKIN_ZAIRAI_UNPAN_TN"); }
            }
        }

        /// <summary>
        /// TEKIN_TN is not summed from the TEKIN_ZAIRAI_..._TN members above; each of them is
        /// assigned by the caller.
        /// </summary>
        private decimal? _TEKIN_TN;
        [DataMember]
        public decimal? TEKIN_TN
        {
            get { return _TEKIN_TN; }
            set
            {
                if (_TEKIN_TN != value)
                { _TEKIN_TN = value; OnPropertyChanged("TEKIN_TN"); }
            }
        }

        private decimal? _KISOKATAWAKUPERTEKIN_1;
        [DataMember]
        public decimal? KISOKATAWAKUPERTEKIN_1
        {
            get { return _KISOKATAWAKUPERTEKIN_1; }
            set
            {
                if (_KISOKATAWAKUPERTEKIN_1 != value)
                { _KISOKATAWAKUPERTEKIN_1 = value; OnPropertyChanged("KISOKATAWAKUPERTEKIN_1"); }
            }
        }

        /// <summary>
        /// CHIKO_PERFLOOR and HOSONAGAHI_RT are plain stored decimals with no range check.
        /// </summary>
        private decimal? _CHIKO_PERFLOOR;
        [DataMember]
        public decimal? CHIKO_PERFLOOR
        {
            get { return _CHIKO_PERFLOOR; }
            set
            {
                if (_CHIKO_PERFLOOR != value)
                { _CHIKO_PERFLOOR = value; OnPropertyChanged("CHIKO_PERFLOOR"); }
            }
        }

        private decimal? _HOSONAGAHI_RT;
        [DataMember]
        public decimal? HOSONAGAHI_RT
        {
            get { return _HOSONAGAHI_RT; }
            set
            {
                if (_HOSONAGAHI_RT != value)
                { _HOSONAGAHI_RT = value; OnPropertyChanged("HOSONAGAHI_RT"); }
            }
        }

        /// <summary>
        /// The two TEKIN_TSUGITE_SO_SU_PER... members are not refreshed when TEKIN_TSUGITE_SO_SU or
        /// TEKIN_SO_SU change.
        /// </summary>
        private decimal? _TEKIN_TSUGITE_SO_SU_PERSOTEKINSU;
        [DataMember]
        public decimal? TEKIN_TSUGITE_SO_SU_PERSOTEKINSU
        {
            get { return _TEKIN_TSUGITE_SO_SU_PERSOTEKINSU; }
            set
            {
                if (_TEKIN_TSUGITE_SO_SU_PERSOTEKINSU != value)
                { _TEKIN_TSUGITE_SO_SU_PERSOTEKINSU = value; OnPropertyChanged("TEKIN_TSUGITE_SO_SU_PERSOTEKINSU"); }
            }
        }

        private decimal? _TEKIN_TSUGITE_SO_SU_PERASETSUKEI;
        [DataMember]
        public decimal? TEKIN_TSUGITE_SO_SU_PERASETSUKEI
        {
            get { return _TEKIN_TSUGITE_SO_SU_PERASETSUKEI; }
            set
            {
                if (_TEKIN_TSUGITE_SO_SU_PERASETSUKEI != value)
                { _TEKIN_TSUGITE_SO_SU_PERASETSUKEI = value; OnPropertyChanged("TEKIN_TSUGITE_SO_SU_PERASETSUKEI"); }
            }
        }

        private string _TEKIN_TOKUCHO;
        [DataMember]
        public string TEKIN_TOKUCHO
        {
            get { return _TEKIN_TOKUCHO; }
            set
            {
                if (_TEKIN_TOKUCHO != value)
                { _TEKIN_TOKUCHO = value; OnPropertyChanged("TEKIN_TOKUCHO"); }
            }
        }

        /// <summary>
        /// TEKIN_SO_SU holds a stored value that nothing updates from the TEKIN_ counts above. It
        /// is declared here, below the members that precede it, but the serializer sorts members
        /// alphabetically, so declaration order has no effect on the output.
        /// </summary>
        private decimal? _TEKIN_SO_SU;
        [DataMember]
        public decimal? TEKIN_SO_SU
        {
            get { return _TEKIN_SO_SU; }
            set
            {
                if (_TEKIN_SO_SU != value)
                { _TEKIN_SO_SU = value; OnPropertyChanged("TEKIN_SO_SU"); }
            }
        }

        /// <summary>
        /// HONTAI_TEKOTSU_TN, TEKOTSU_TN and the two TEKOTSU_TATEKATA_ values are independent, and
        /// TEKOTSU_TN does not include the others automatically.
        /// </summary>
        private decimal? _HONTAI_TEKOTSU_TN;
        [DataMember]
        public decimal? HONTAI_TEKOTSU_TN
        {
            get { return _HONTAI_TEKOTSU_TN; }
            set
            {
                if (_HONTAI_TEKOTSU_TN != value)
                { _HONTAI_TEKOTSU_TN = value; OnPropertyChanged("HONTAI_TEKOTSU_TN"); }
            }
        }

        private decimal? _TEKOTSU_TN;
        [DataMember]
        public decimal? TEKOTSU_TN
        {
            get { return _TEKOTSU_TN; }
            set
            {
                if (_TEKOTSU_TN != value)
                { _TEKOTSU_TN = value; OnPropertyChanged("TEKOTSU_TN"); }
            }
        }

        private decimal? _TEKOTSU_TATEKATA_ROMUHI_TN;
        [DataMember]
        public decimal? TEKOTSU_TATEKATA_ROMUHI_TN
        {
            get { return _TEKOTSU_TATEKATA_ROMUHI_TN; }
            set
            {
                if (_TEKOTSU_TATEKATA_ROMUHI_TN != value)
                { _TEKOTSU_TATEKATA_ROMUHI_TN = value; OnPropertyChanged("TEKOTSU_TATEKATA_ROMUHI_TN"); }
            }
        }

        private decimal? _TEKOTSU_TATEKATA_JUKIHI_TN;
        [DataMember]
        public decimal? TEKOTSU_TATEKATA_JUKIHI_TN
        {
            get { return _TEKOTSU_TATEKATA_JUKIHI_TN; }
            set
            {
                if (_TEKOTSU_TATEKATA_JUKIHI_TN != value)
                { _TEKOTSU_TATEKATA_JUKIHI_TN = value; OnPropertyChanged("TEKOTSU_TATEKATA_JUKIHI_TN"); }
            }
        }

        /// <summary>
        /// These two members hold values that are not recomputed, so changing TEKOTSU_IRI_MENSEKI
        /// or any ZAIRAI concrete member leaves them as they were.
        /// </summary>
        private decimal? _HONTAITEKOTSU_PER_TEKOTSUIRI_MENSEKI;
        [DataMember]
        public decimal? HONTAITEKOTSU_PER_TEKOTSUIRI_MENSEKI
        {
            get { return _HONTAITEKOTSU_PER_TEKOTSUIRI_MENSEKI; }
            set
            {
                if (_HONTAITEKOTSU_PER_TEKOTSUIRI_MENSEKI != value)
                { _HONTAITEKOTSU_PER_TEKOTSUIRI_MENSEKI = value; OnPropertyChanged("HONTAITEKOTSU_PER_TEKOTSUIRI_MENSEKI"); }
            }
        }

        private decimal? _HONTAITEKOTSU_PER_ZAIRAI_CONCRETE;
        [DataMember]
        public decimal? HONTAITEKOTSU_PER_ZAIRAI_CONCRETE
        {
            get { return _HONTAITEKOTSU_PER_ZAIRAI_CONCRETE; }
            set
            {
                if (_HONTAITEKOTSU_PER_ZAIRAI_CONCRETE != value)
                { _HONTAITEKOTSU_PER_ZAIRAI_CONCRETE = value; OnPropertyChanged("HONTAITEKOTSU_PER_ZAIRAI_CONCRETE"); }
            }
        }

        private string _TEKOTSU_TOKUCHO;
        [DataMember]
        public string TEKOTSU_TOKUCHO
        {
            get { return _TEKOTSU_TOKUCHO; }
            set
            {
                if (_TEKOTSU_TOKUCHO != value)
                { _TEKOTSU_TOKUCHO = value; OnPropertyChanged("TEKOTSU_TOKUCHO"); }
            }
        }

        /// <summary>
        /// This is the first of the per-part blocks. HASHIRA_, TAIRYO_, KOBARI_, YUKA_, SHIGUCHI_
        /// and KABE_ each carry the same six decimals: PC_SU, KATAWAKU_SU, TEKIN_SU,
        /// JURYOPERTAISEKI, TUGITE_SU and TN. Code written for one block can be repeated for the
        /// others by prefix, except that the YUKA_ block adds YUKA_NAGASA.
        /// </summary>
        private decimal? _HASHIRA_PC_SU;
        [DataMember]
        public decimal? HASHIRA_PC_SU
        {
            get { return _HASHIRA_PC_SU; }
            set
            {
                if (_HASHIRA_PC_SU != value)
                { _HASHIRA_PC_SU = value; OnPropertyChanged("HASHIRA_PC_SU"); }
            }
        }

        private decimal? _HASHIRA_KATAWAKU_SU;
        [DataMember]
        public decimal? HASHIRA_KATAWAKU_SU
        {
            get { return _HASHIRA_KATAWAKU_SU; }
            set
            {
                if (_HASHIRA_KATAWAKU_SU != value)
                { _HASHIRA_KATAWAKU_SU = value; OnPropertyChanged("HASHIRA_KATAWAKU_SU"); }
            }
        }

        private decimal? _HASHIRA_TEKIN_SU;
        [DataMember]
        public decimal? HASHIRA_TEKIN_SU
        {
            get { return _HASHIRA_TEKIN_SU; }
            set
            {
                if (_HASHIRA_TEKIN_SU != value)
                { _HASHIRA_TEKIN_SU = value; OnPropertyChanged("HASHIRA_TEKIN_SU"); }
            }
        }

        /// <summary>
        /// HASHIRA_JURYOPERTAISEKI is not derived from HASHIRA_TN or the counts, so a caller that
        /// changes HASHIRA_TN must set it separately.
        /// </summary>
        private decimal? _HASHIRA_JURYOPERTAISEKI;
        [DataMember]
        public decimal? HASHIRA_JURYOPERTAISEKI
        {
            get { return _HASHIRA_JURYOPERTAISEKI; }
            set
            {
                if (_HASHIRA_JURYOPERTAISEKI != value)
                { _HASHIRA_JURYOPERTAISEKI = value; OnPropertyChanged("HASHIRA_JURYOPERTAISEKI"); }
            }
        }

        private decimal? _HASHIRA_TUGITE_SU;
        [DataMember]
        public decimal? HASHIRA_TUGITE_SU
        {
            get { return _HASHIRA_TUGITE_SU; }
            set
            {
                if (_HASHIRA_TUGITE_SU != value)
                { _HASHIRA_TUGITE_SU = value; OnPropertyChanged("HASHIRA_TUGITE_SU"); }
            }
        }

        /// <summary>
        /// HASHIRA_TN is the last member of the block, and no member here totals the _TN values of
        /// the blocks.
        /// </summary>
        private decimal? _HASHIRA_TN;
        [DataMember]
        public decimal? HASHIRA_TN
        {
            get { return _HASHIRA_TN; }
            set
            {
                if (_HASHIRA_TN != value)
                { _HASHIRA_TN = value; OnPropertyChanged("HASHIRA_TN"); }
            }
        }

        /// <summary>
        /// TAIRYO_ repeats the HASHIRA_ shape exactly. The blocks share no fields, so values in one
        /// never carry into another.
        /// </summary>
        private decimal? _TAIRYO_PC_SU;
        [DataMember]
        public decimal? TAIRYO_PC_SU
        {
            get { return _TAIRYO_PC_SU; }
            set
            {
                if (_TAIRYO_PC_SU != value)
                { _TAIRYO_PC_SU = value; OnPropertyChanged("TAIRYO_PC_SU"); }
            }
        }

        private decimal? _TAIRYO_KATAWAKU_SU;
        [DataMember]
        public decimal? TAIRYO_KATAWAKU_SU
        {
            get { return _TAIRYO_KATAWAKU_SU; }
            set
            {
                if (_TAIRYO_KATAWAKU_SU != value)
                { _TAIRYO_KATAWAKU_SU = value; OnPropertyChanged("TAIRYO_KATAWAKU_SU"); }
            }
        }

        private decimal? _TAIRYO_TEKIN_SU;
        [DataMember]
        public decimal? TAIRYO_TEKIN_SU
        {
            get { return _TAIRYO_TEKIN_SU; }
            set
            {
                if (_TAIRYO_TEKIN_SU != value)
                { _TAIRYO_TEKIN_SU = value; OnPropertyChanged("TAIRYO_TEKIN_SU"); }
            }
        }

        private decimal? _TAIRYO_JURYOPERTAISEKI;
        [DataMember]
        public decimal? TAIRYO_JURYOPERTAISEKI
        {
            get { return _TAIRYO_JURYOPERTAISEKI; }
            set
            {
                if (_TAIRYO_JURYOPERTAISEKI != value)
                { _TAIRYO_JURYOPERTAISEKI = value; OnPropertyChanged("TAIRYO_JURYOPERTAISEKI"); }
            }
        }

        private decimal? _TAIRYO_TUGITE_SU;
        [DataMember]
        public decimal? TAIRYO_TUGITE_SU
        {
            get { return _TAIRYO_TUGITE_SU; }
            set
            {
                if (_TAIRYO_TUGITE_SU != value)
                { _TAIRYO_TUGITE_SU = value; OnPropertyChanged("TAIRYO_TUGITE_SU"); }
            }
        }

        private decimal? _TAIRYO_TN;
        [DataMember]
        public decimal? TAIRYO_TN
        {
            get { return _TAIRYO_TN; }
            set
            {
                if (_TAIRYO_TN != value)
                { _TAIRYO_TN = value; OnPropertyChanged("TAIRYO_TN"); }
            }
        }

        /// <summary>
        /// The KOBARI_ block has the same six members as HASHIRA_, each stored and notified
        /// separately.
        /// </summary>
        private decimal? _KOBARI_PC_SU;
        [DataMember]
        public decimal? KOBARI_PC_SU
        {
            get { return _KOBARI_PC_SU; }
            set
            {
                if (_KOBARI_PC_SU != value)
                { _KOBARI_PC_SU = value; OnPropertyChanged("KOBARI_PC_SU"); }
            }
        }

        private decimal? _KOBARI_KATAWAKU_SU;
        [DataMember]
        public decimal? KOBARI_KATAWAKU_SU
        {
            get { return _KOBARI_KATAWAKU_SU; }
            set
            {
                if (_KOBARI_KATAWAKU_SU != value)
                { _KOBARI_KATAWAKU_SU = value; OnPropertyChanged("KOBARI_KATAWAKU_SU"); }
            }
        }

        private decimal? _KOBARI_TEKIN_SU;
        [DataMember]
        public decimal? KOBARI_TEKIN_SU
        {
            get { return _KOBARI_TEKIN_SU; }
            set
            {
                if (_KOBARI_TEKIN_SU != value)
                { _KOBARI_TEKIN_SU = value; OnPropertyChanged("KOBARI_TEKIN_SU"); }
            }
        }

        private decimal? _KOBARI_JURYOPERTAISEKI;
        [DataMember]
        public decimal? KOBARI_JURYOPERTAISEKI
        {
            get { return _KOBARI_JURYOPERTAISEKI; }
            set
            {
                if (_KOBARI_JURYOPERTAISEKI != value)
                { _KOBARI_JURYOPERTAISEKI = value; OnPropertyChanged("KOBARI_JURYOPERTAISEKI"); }
            }
        }

        private decimal? _KOBARI_TUGITE_SU;
        [DataMember]
        public decimal? KOBARI_TUGITE_SU
        {
            get { return _KOBARI_TUGITE_SU; }
            set
            {
                if (_KOBARI_TUGITE_SU != value)
                { _KOBARI_TUGITE_SU = value; OnPropertyChanged("KOBARI_TUGITE_SU"); }
            }
        }

        private decimal? _KOBARI_TN;
        [DataMember]
        public decimal? KOBARI_TN
        {
            get { return _KOBARI_TN; }
            set
            {
                if (_KOBARI_TN != value)
                { _KOBARI_TN = value; OnPropertyChanged("KOBARI_TN"); }
            }
        }

        /// <summary>
        /// YUKA_NAGASA is the only extra member in any per-part block, so code that maps the blocks
        /// by a fixed list of six suffixes will skip it.
        /// </summary>
        private decimal? _YUKA_NAGASA;
        [DataMember]
        public decimal? YUKA_NAGASA
        {
            get { return _YUKA_NAGASA; }
            set
            {
                if (_YUKA_NAGASA != value)
                { _YUKA_NAGASA = value; OnPropertyChanged("YUKA_NAGASA"); }
            }
        }

        private decimal? _YUKA_PC_SU;
        [DataMember]
        public decimal? YUKA_PC_SU
        {
            get { return _YUKA_PC_SU; }
            set
            {
                if (_YUKA_PC_SU != value)
                { _YUKA_PC_SU = value; OnPropertyChanged("YUKA_PC_SU"); }
            }
        }

        private decimal? _YUKA_KATAWAKU_SU;
        [DataMember]
        public decimal? YUKA_KATAWAKU_SU
        {
            get { return _YUKA_KATAWAKU_SU; }
            set
            {
                if (_YUKA_KATAWAKU_SU != value)
                { _YUKA_KATAWAKU_SU = value; OnPropertyChanged("YUKA_KATAWAKU_SU"); }
            }
        }

        private decimal? _YUKA_TEKIN_SU;
        [DataMember]
        public decimal? YUKA_TEKIN_SU
        {
            get { return _YUKA_TEKIN_SU; }
            set
            {
                if (_YUKA_TEKIN_SU != value)
                { _YUKA_TEKIN_SU = value; OnPropertyChanged("YUKA_TEKIN_SU"); }
            }
        }

        private decimal? _YUKA_JURYOPERTAISEKI;
        [DataMember]
        public decimal? YUKA_JURYOPERTAISEKI
        {
            get { return _YUKA_JURYOPERTAISEKI; }
            set
            {
                if (_YUKA_JURYOPERTAISEKI != value)
                { _YUKA_JURYOPERTAISEKI = value; OnPropertyChanged("YUKA_JURYOPERTAISEKI"); }
            }
        }

        private decimal? _YUKA_TUGITE_SU;
        [DataMember]
        public decimal? YUKA_TUGITE_SU
        {
            get { return _YUKA_TUGITE_SU; }
            set
            {
                if (_YUKA_TUGITE_SU != value)
                { _YUKA_TUGITE_SU = value; OnPropertyChanged("YUKA_TUGITE_SU"); }
            }
        }

        private decimal? _YUKA_TN;
        [DataMember]
        public decimal? YUKA_TN
        {
            get { return _YUKA_TN; }
            set
            {
                if (_YUKA_TN != value)
                { _YUKA_TN = value; OnPropertyChanged("YUKA_TN"); }
            }
        }

        /// <summary>
        /// The SHIGUCHI_ block has the same shape as HASHIRA_; its members are independent of the
        /// YUKA_ block above.
        /// </summary>
        private decimal? _SHIGUCHI_PC_SU;
        [DataMember]
        public decimal? SHIGUCHI_PC_SU
        {
            get { return _SHIGUCHI_PC_SU; }
            set
            {
                if (_SHIGUCHI_PC_SU != value)
                { _SHIGUCHI_PC_SU = value; OnPropertyChanged("SHIGUCHI_PC_SU"); }
            }
        }

        private decimal? _SHIGUCHI_KATAWAKU_SU;
        [DataMember]
        public decimal? SHIGUCHI_KATAWAKU_SU
        {
            get { return _SHIGUCHI_KATAWAKU_SU; }
            set
            {
                if (_SHIGUCHI_KATAWAKU_SU != value)
                { _SHIGUCHI_KATAWAKU_SU = value; OnPropertyChanged("SHIGUCHI_KATAWAKU_SU"); }
            }
        }

        private decimal? _SHIGUCHI_TEKIN_SU;
        [DataMember]
        public decimal? SHIGUCHI_TEKIN_SU
        {
            get { return _SHIGUCHI_TEKIN_SU; }
            set
            {
                if (_SHIGUCHI_TEKIN_SU != value)
                { _SHIGUCHI_TEKIN_SU = value; OnPropertyChanged("SHIGUCHI_TEKIN_SU"); }
            }
        }

        private decimal? _SHIGUCHI_JURYOPERTAISEKI;
        [DataMember]
        public decimal? SHIGUCHI_JURYOPERTAISEKI
        {
            get { return _SHIGUCHI_JURYOPERTAISEKI; }
            set
            {
                if (_SHIGUCHI_JURYOPERTAISEKI != value)
                { _SHIGUCHI_JURYOPERTAISEKI = value; OnPropertyChanged("SHIGUCHI_JURYOPERTAISEKI"); }
            }
        }

        private decimal? _SHIGUCHI_TUGITE_SU;
        [DataMember]
        public decimal? SHIGUCHI_TUGITE_SU
        {
            get { return _SHIGUCHI_TUGITE_SU; }
            set
            {
                if (_SHIGUCHI_TUGITE_SU != value)
                { _SHIGUCHI_TUGITE_SU = value; OnPropertyChanged("SHIGUCHI_TUGITE_SU"); }
            }
        }

        private decimal? _SHIGUCHI_TN;
        [DataMember]
        public decimal? SHIGUCHI_TN
        {
            get { return _SHIGUCHI_TN; }
            set
            {
                if (_SHIGUCHI_TN != value)
                { _SHIGUCHI_TN = value; OnPropertyChanged("SHIGUCHI_TN"); }
            }
        }

        /// <summary>
        /// KABE_ is the last named block before the three numbered SONOTA_ sets.
        /// </summary>
        private decimal? _KABE_PC_SU;
        [DataMember]
        public decimal? KABE_PC_SU
        {
            get { return _KABE_PC_SU; }
            set
            {
                if (_KABE_PC_SU != value)
                { _KABE_PC_SU = value; OnPropertyChanged("KABE_PC_SU"); }
            }
        }

        private decimal? _KABE_KATAWAKU_SU;
        [DataMember]
        public decimal? KABE_KATAWAKU_SU
        {
            get { return _KABE_KATAWAKU_SU; }
            set
            {
                if (_KABE_KATAWAKU_SU != value)
                { _KABE_KATAWAKU_SU = value; OnPropertyChanged("KABE_KATAWAKU_SU"); }
            }
        }

        private decimal? _KABE_TEKIN_SU;
        [DataMember]
        public decimal? KABE_TEKIN_SU
        {
            get { return _KABE_TEKIN_SU; }
            set
            {
                if (_KABE_TEKIN_SU != value)
                { _KABE_TEKIN_SU = value; OnPropertyChanged("KABE_TEKIN_SU"); }
            }
        }

        private decimal? _KABE_JURYOPERTAISEKI;
        [DataMember]
        public decimal? KABE_JURYOPERTAISEKI
        {
            get { return _KABE_JURYOPERTAISEKI; }
            set
            {
                if (_KABE_JURYOPERTAISEKI != value)
                { _KABE_JURYOPERTAISEKI = value; OnPropertyChanged("KABE_JURYOPERTAISEKI"); }
            }
        }

        private decimal? _KABE_TUGITE_SU;
        [DataMember]
        public decimal? KABE_TUGITE_SU
        {
            get { return _KABE_TUGITE_SU; }
            set
            {
                if (_KABE_TUGITE_SU != value)
                { _KABE_TUGITE_SU = value; OnPropertyChanged("KABE_TUGITE_SU"); }
            }
        }

        private decimal? _KABE_TN;
        [DataMember]
        public decimal? KABE_TN
        {
            get { return _KABE_TN; }
            set
            {
                if (_KABE_TN != value)
                { _KABE_TN = value; OnPropertyChanged("KABE_TN"); }
            }
        }

        private string _SONOTA_BIKO_1;
        [DataMember]
        public string SONOTA_BIKO_1
        {
            get { return _SONOTA_BIKO_1; }
            set
            {
                if (_SONOTA_BIKO_1 != value)
                { _SONOTA_BIKO_1 = value; OnPropertyChanged("SONOTA_BIKO_1"); }
            }
        }

        private decimal? _SONOTA_PC_SU_1;
        [DataMember]
        public decimal? SONOTA_PC_SU_1
        {
            get { return _SONOTA_PC_SU_1; }
            set
            {
                if (_SONOTA_PC_SU_1 != value)
                { _SONOTA_PC_SU_1 = value; OnPropertyChanged("SONOTA_PC_SU_1"); }
            }
        }

        private decimal? _SONOTA_KATAWAKU_SU_1;
        [DataMember]
        public decimal? SONOTA_KATAWAKU_SU_1
        {
            get { return _SONOTA_KATAWAKU_SU_1; }
            set
            {
                if (_SONOTA_KATAWAKU_SU_1 != value)
                { _SONOTA_KATAWAKU_SU_1 = value; OnPropertyChanged("SONOTA_KATAWAKU_SU_1"); }
            }
        }

        private decimal? _SONOTA_TEKIN_SU_1;
        [DataMember]
        public decimal? SONOTA_TEKIN_SU_1
        {
            get { return _SONOTA_TEKIN_SU_1; }
            set
            {
                if (_SONOTA_TEKIN_SU_1 != value)
                { _SONOTA_TEKIN_SU_1 = value; OnPropertyChanged("SONOTA_TEKIN_SU_1"); }
            }
        }

        private decimal? _SONOTA_JURYOPERTAISEK_1;
        [DataMember]
        public decimal? SONOTA_JURYOPERTAISEK_1
        {
            get { return _SONOTA_JURYOPERTAISEK_1; }
            set
            {
                if (_SONOTA_JURYOPERTAISEK_1 != value)
                { _SONOTA_JURYOPERTAISEK_1 = value; OnPropertyChanged("SONOTA_JURYOPERTAISEK_1"); }
            }
        }

        private decimal? _SONOTA_TUGITE_SU_1;
        [DataMember]
        public decimal? SONOTA_TUGITE_SU_1
        {
            get { return _SONOTA_TUGITE_SU_1; }
            set
            {
                if (_SONOTA_TUGITE_SU_1 != value)
                { _SONOTA_TUGITE_SU_1 = value; OnPropertyChanged("SONOTA_TUGITE_SU_1"); }
            }
        }

        private decimal? _SONOTA_TN_1;
        [DataMember]
        public decimal? SONOTA_TN_1
        {
            get { return _SONOTA_TN_1; }
            set
            {
                if (_SONOTA_TN_1 != value)
                { _SONOTA_TN_1 = value; OnPropertyChanged("SONOTA_TN_1"); }
            }
        }

        /// <summary>
        /// Set 2 repeats set 1. Members with different numbers are independent, so clearing
        /// SONOTA_BIKO_2 leaves SONOTA_PC_SU_2 and the rest of set 2 untouched.
        /// </summary>
        private string _SONOTA_BIKO_2;
        [DataMember]
        public string SONOTA_BIKO_2
        {
            get { return _SONOTA_BIKO_2; }
            set
            {
                if (_SONOTA_BIKO_2 != value)
                { _SONOTA_BIKO_2 = value; OnPropertyChanged("SONOTA_BIKO_2"); }
            }
        }

        private decimal? _SONOTA_PC_SU_2;
        [DataMember]
        public decimal? SONOTA_PC_SU_2
        {
            get { return _SONOTA_PC_SU_2; }
            set
            {
                if (_SONOTA_PC_SU_2 != value)
                { _SONOTA_PC_SU_2 = value; OnPropertyChanged("SONOTA_PC_SU_2"); }
            }
        }

        private decimal? _SONOTA_KATAWAKU_SU_2;
        [DataMember]
        public decimal? SONOTA_KATAWAKU_SU_2
        {
            get { return _SONOTA_KATAWAKU_SU_2; }
            set
            {
                if (_SONOTA_KATAWAKU_SU_2 != value)
                { _SONOTA_KATAWAKU_SU_2 = value; OnPropertyChanged("SONOTA_KATAWAKU_SU_2"); }
            }
        }

        private decimal? _SONOTA_TEKIN_SU_2;
        [DataMember]
        public decimal? SONOTA_TEKIN_SU_2
        {
            get { return _SONOTA_TEKIN_SU_2; }
            set
            {
                if (_SONOTA_TEKIN_SU_2 != value)
                { _SONOTA_TEKIN_SU_2 = value; OnPropertyChanged("SONOTA_TEKIN_SU_2"); }
            }
        }

        private decimal? _SONOTA_JURYOPERTAISEK_2;
        [DataMember]
        public decimal? SONOTA_JURYOPERTAISEK_2
        {
            get { return _SONOTA_JURYOPERTAISEK_2; }
            set
            {
                if (_SONOTA_JURYOPERTAISEK_2 != value)
                { _SONOTA_JURYOPERTAISEK_2 = value; OnPropertyChanged("SONOTA_JURYOPERTAISEK_2"); }
            }
        }

        private decimal? _SONOTA_TUGITE_SU_2;
        [DataMember]
        public decimal? SONOTA_TUGITE_SU_2
        {
            get { return _SONOTA_TUGITE_SU_2; }
            set
            {
                if (_SONOTA_TUGITE_SU_2 != value)
                { _SONOTA_TUGITE_SU_2 = value; OnPropertyChanged("SONOTA_TUGITE_SU_2"); }
            }
        }

        private decimal? _SONOTA_TN_2;
        [DataMember]
        public decimal? SONOTA_TN_2
        {
            get { return _SONOTA_TN_2; }
            set
            {
                if (_SONOTA_TN_2 != value)
                { _SONOTA_TN_2 = value; OnPropertyChanged("SONOTA_TN_2"); }
            }
        }

        /// <summary>
        /// Set 3 is the last numbered set. The five SONOTA_KOJIKOMOKU_ strings in the later region
        /// are separate members, and no code here ties them to these three sets.
        /// </summary>
        private string _SONOTA_BIKO_3;
        [DataMember]
        public string SONOTA_BIKO_3
        {
            get { return _SONOTA_BIKO_3; }
            set
            {
                if (_SONOTA_BIKO_3 != value)
                { _SONOTA_BIKO_3 = value; OnPropertyChanged("SONOTA_BIKO_3"); }
            }
        }

        private decimal? _SONOTA_PC_SU_3;
        [DataMember]
        public decimal? SONOTA_PC_SU_3
        {
            get { return _SONOTA_PC_SU_3; }
            set
            {
                if (_SONOTA_PC_SU_3 != value)
                { _SONOTA_PC_SU_3 = value; OnPropertyChanged("SONOTA_PC_SU_3"); }
            }
        }

        private decimal? _SONOTA_KATAWAKU_SU_3;
        [DataMember]
        public decimal? SONOTA_KATAWAKU_SU_3
        {
            get { return _SONOTA_KATAWAKU_SU_3; }
            set
            {
                if (_SONOTA_KATAWAKU_SU_3 != value)
                { _SONOTA_KATAWAKU_SU_3 = value; OnPropertyChanged("SONOTA_KATAWAKU_SU_3"); }
            }
        }

        private decimal? _SONOTA_TEKIN_SU_3;
        [DataMember]
        public decimal? SONOTA_TEKIN_SU_3
        {
            get { return _SONOTA_TEKIN_SU_3; }
            set
            {
                if (_SONOTA_TEKIN_SU_3 != value)
                { _SONOTA_TEKIN_SU_3 = value; OnPropertyChanged("SONOTA_TEKIN_SU_3"); }
            }
        }

        private decimal? _SONOTA_JURYOPERTAISEK_3;
        [DataMember]
        public decimal? SONOTA_JURYOPERTAISEK_3
        {
            get { return _SONOTA_JURYOPERTAISEK_3; }
            set
            {
                if (_SONOTA_JURYOPERTAISEK_3 != value)
                { _SONOTA_JURYOPERTAISEK_3 = value; OnPropertyChanged("SONOTA_JURYOPERTAISEK_3"); }
            }
        }

        private decimal? _SONOTA_TUGITE_SU_3;
        [DataMember]
        public decimal? SONOTA_TUGITE_SU_3
        {
            get { return _SONOTA_TUGITE_SU_3; }
            set
            {
                if (_SONOTA_TUGITE_SU_3 != value)
                { _SONOTA_TUGITE_SU_3 = value; OnPropertyChanged("SONOTA_TUGITE_SU_3"); }
            }
        }

        private decimal? _SONOTA_TN_3;
        [DataMember]
        public decimal? SONOTA_TN_3
        {
            get { return _SONOTA_TN_3; }
            set
            {
                if (_SONOTA_TN_3 != value)
                { _SONOTA_TN_3 = value; OnPropertyChanged("SONOTA_TN_3"); }
            }
        }

        /// <summary>
        /// SO_PC_SU, SO_KATAWAKU_SU, SO_TEKIN_SU, SO_JURYOPERTAISEK and SO_TUGITE_SU are stored
        /// values, not sums over the blocks. Trace: with HASHIRA_PC_SU at 5 and TAIRYO_PC_SU at 3,
        /// SO_PC_SU stays null until a caller assigns 8 or any other value.
        /// </summary>
        private decimal? _SO_PC_SU;
        [DataMember]
        public decimal? SO_PC_SU
        {
            get { return _SO_PC_SU; }
            set
            {
                if (_SO_PC_SU != value)
                { _SO_PC_SU = value; OnPropertyChanged("SO_PC_SU"); }
            }
        }

        private decimal? _SO_KATAWAKU_SU;
        [DataMember]
        public decimal? SO_KATAWAKU_SU
        {
            get { return _SO_KATAWAKU_SU; }
            set
            {
                if (_SO_KATAWAKU_SU != value)
                { _SO_KATAWAKU_SU = value; OnPropertyChanged("SO_KATAWAKU_SU"); }
            }
        }

        private decimal? _SO_TEKIN_SU;
        [DataMember]
        public decimal? SO_TEKIN_SU
        {
            get { return _SO_TEKIN_SU; }
            set
            {
                if (_SO_TEKIN_SU != value)
                { _SO_TEKIN_SU = value; OnPropertyChanged("SO_TEKIN_SU"); }
            }
        }

        private decimal? _SO_JURYOPERTAISEK;
        [DataMember]
        public decimal? SO_JURYOPERTAISEK
        {
            get { return _SO_JURYOPERTAISEK; }
            set
            {
                if (_SO_JURYOPERTAISEK != value)
                { _SO_JURYOPERTAISEK = value; OnPropertyChanged("SO_JURYOPERTAISEK"); }
            }
        }

        private decimal? _SO_TUGITE_SU;
        [DataMember]
        public decimal? SO_TUGITE_SU
        {
            get { return _SO_TUGITE_SU; }
            set
            {
                if (_SO_TUGITE_SU != value)
                { _SO_TUGITE_SU = value; OnPropertyChanged("SO_TUGITE_SU"); }
            }
        }

        /// <summary>
        /// PC_TOKUCHO is the last member of the first region. The region split only groups the code
        /// for reading and has no effect on serialization or notification.
        /// </summary>
        private string _PC_TOKUCHO;
        [DataMember]
        public string PC_TOKUCHO
        {
            get { return _PC_TOKUCHO; }
            set
            {
                if (_PC_TOKUCHO != value)
                { _PC_TOKUCHO = value; OnPropertyChanged("PC_TOKUCHO"); }
            }
        }
        #endregion

        #region (システム情報)
        /// <summary>
        /// CREATE_LOGIN_ID and the other CREATE_ and UPDATE_ members are not filled in by this
        /// class; they hold only what a caller or the serializer assigns.
        /// </summary>
        private string _CREATE_LOGIN_ID;
        [DataMember]
        public string CREATE_LOGIN_ID
        {
            get { return _CREATE_LOGIN_ID; }
            set
            {
                if (_CREATE_LOGIN_ID != value)
                { _CREATE_LOGIN_ID = value; OnPropertyChanged("CREATE_LOGIN_ID"); }
            }
        }

        /// <summary>
        /// CREATE_DT has no default, so a new instance, or one deserialized without this member,
        /// reads null rather than DateTime.MinValue, and nothing here fills in the current time.
        /// </summary>
        private DateTime? _CREATE_DT;
        [DataMember]
        public DateTime? CREATE_DT
        {
            get { return _CREATE_DT; }
            set
            {
                // DateTime equality compares ticks only and ignores DateTime.Kind. Assigning a
                // value with the same ticks but a different Kind therefore fails this check,
                // raises nothing and keeps the old Kind.
                if (_CREATE_DT != value)
                { _CREATE_DT = value; OnPropertyChanged("CREATE_DT"); }
            }
        }

        private string _CREATE_PG;
        [DataMember]
        public string CREATE_PG
        {
            get { return _CREATE_PG; }
            set
            {
                if (_CREATE_PG != value)
                { _CREATE_PG = value; OnPropertyChanged("CREATE_PG"); }
            }
        }

        /// <summary>
        /// UPDATE_LOGIN_ID is separate from CREATE_LOGIN_ID, and setting one never copies into the
        /// other.
        /// </summary>
        private string _UPDATE_LOGIN_ID;
        [DataMember]
        public string UPDATE_LOGIN_ID
        {
            get { return _UPDATE_LOGIN_ID; }
            set
            {
                if (_UPDATE_LOGIN_ID != value)
                { _UPDATE_LOGIN_ID = value; OnPropertyChanged("UPDATE_LOGIN_ID"); }
            }
        }

        /// <summary>
        /// UPDATE_DT is not checked against CREATE_DT, so an update time earlier than the creation
        /// time is stored as given.
        /// </summary>
        private DateTime? _UPDATE_DT;
        [DataMember]
        public DateTime? UPDATE_DT
        {
            get { return _UPDATE_DT; }
            set
            {
                if (_UPDATE_DT != value)
                { _UPDATE_DT = value; OnPropertyChanged("UPDATE_DT"); }
            }
        }

        private string _UPDATE_PG;
        [DataMember]
        public string UPDATE_PG
        {
            get { return _UPDATE_PG; }
            set
            {
                if (_UPDATE_PG != value)
                { _UPDATE_PG = value; OnPropertyChanged("UPDATE_PG"); }
            }
        }

        /// <summary>
        /// ISHO_TANTO_NM_3 completes the ISHO_TANTO_NM_1/_2 set from the first region, although it
        /// sits after the audit fields. Its placement has no effect on how it is stored, notified
        /// or serialized.
        /// </summary>
        private string _ISHO_TANTO_NM_3;
        [DataMember]
        public string ISHO_TANTO_NM_3
        {
            get { return _ISHO_TANTO_NM_3; }
            set
            {
                if (_ISHO_TANTO_NM_3 != value)
                { _ISHO_TANTO_NM_3 = value; OnPropertyChanged("ISHO_TANTO_NM_3"); }
            }
        }

        /// <summary>
        /// ISHO_TANTO_LOGIN_ID_3 pairs by suffix with ISHO_TANTO_NM_3 just above; as with the other
        /// pairs, neither validates the other.
        /// </summary>
        private string _ISHO_TANTO_LOGIN_ID_3;
        [DataMember]
        public string ISHO_TANTO_LOGIN_ID_3
        {
            get { return _ISHO_TANTO_LOGIN_ID_3; }
            set
            {
                if (_ISHO_TANTO_LOGIN_ID_3 != value)
                { _ISHO_TANTO_LOGIN_ID_3 = value; OnPropertyChanged("ISHO_TANTO_LOGIN_ID_3"); }
            }
        }

        /// <summary>
        /// bool? has three states, and the lifted != treats null, false and true as distinct, so
        /// null to false and false to true each raise a notification. Reading .Value while the
        /// field is null throws InvalidOperationException, so readers need GetValueOrDefault or a
        /// null check.
        /// </summary>
        private bool? _KUI_FLG;
        [DataMember]
        public bool? KUI_FLG
        {
            get { return _KUI_FLG; }
            set
            {
                // On a fresh instance the field is null, so the first assignment of either false
                // or true always passes this check and notifies.
                if (_KUI_FLG != value)
                { _KUI_FLG = value; OnPropertyChanged("KUI_FLG"); }
            }
        }

        /// <summary>
        /// The five SONOTA_KOJIKOMOKU_ strings, numbered 1 to 5, are independent of each other and
        /// of the SONOTA_ sets.
        /// </summary>
        private string _SONOTA_KOJIKOMOKU_1;
        [DataMember]
        public string SONOTA_KOJIKOMOKU_1
        {
            get { return _SONOTA_KOJIKOMOKU_1; }
            set
            {
                if (_SONOTA_KOJIKOMOKU_1 != value)
                { _SONOTA_KOJIKOMOKU_1 = value; OnPropertyChanged("SONOTA_KOJIKOMOKU_1"); }
            }
        }

        private string _SONOTA_KOJIKOMOKU_2;
        [DataMember]
        public string SONOTA_KOJIKOMOKU_2
        {
            get { return _SONOTA_KOJIKOMOKU_2; }
            set
            {
                if (_SONOTA_KOJIKOMOKU_2 != value)
                { _SONOTA_KOJIKOMOKU_2 = value; OnPropertyChanged("SONOTA_KOJIKOMOKU_2"); }
            }
        }

        private string _SONOTA_KOJIKOMOKU_3;
        [DataMember]
        public string SONOTA_KOJIKOMOKU_3
        {
            get { return _SONOTA_KOJIKOMOKU_3; }
            set
            {
                if (_SONOTA_KOJIKOMOKU_3 != value)
                { _SONOTA_KOJIKOMOKU_3 = value; OnPropertyChanged("SONOTA_KOJIKOMOKU_3"); }
            }
        }

        private string _SONOTA_KOJIKOMOKU_4;
        [DataMember]
        public string SONOTA_KOJIKOMOKU_4
        {
            get { return _SONOTA_KOJIKOMOKU_4; }
            set
            {
                if (_SONOTA_KOJIKOMOKU_4 != value)
                { _SONOTA_KOJIKOMOKU_4 = value; OnPropertyChanged("SONOTA_KOJIKOMOKU_4"); }
            }
        }

        private string _SONOTA_KOJIKOMOKU_5;
        [DataMember]
        public string SONOTA_KOJIKOMOKU_5
        {
            get { return _SONOTA_KOJIKOMOKU_5; }
            set
            {
                if (_SONOTA_KOJIKOMOKU_5 != value)
                { _SONOTA_KOJIKOMOKU_5 = value; OnPropertyChanged("SONOTA_KOJIKOMOKU_5"); }
            }
        }

        /// <summary>
        /// KISEI_KUISHUBETSU_NM and the numeric KISEI_ members after it share their prefix with
        /// KISEI_KUIKO_NM and KISEI_KUI_SIYO in the first region, though they sit in a different
        /// region.
        /// </summary>
        private string _KISEI_KUISHUBETSU_NM;
        [DataMember]
        public string KISEI_KUISHUBETSU_NM
        {
            get { return _KISEI_KUISHUBETSU_NM; }
            set
            {
                if (_KISEI_KUISHUBETSU_NM != value)
                { _KISEI_KUISHUBETSU_NM = value; OnPropertyChanged("KISEI_KUISHUBETSU_NM"); }
            }
        }

        /// <summary>
        /// KISEI_KUIHONSU is int?, so only whole counts fit, whereas KISEI_HEKINKUIKEI and
        /// KISEI_KUIFUKASA below are decimal? and accept fractions.
        /// </summary>
        private int? _KISEI_KUIHONSU;
        [DataMember]
        public int? KISEI_KUIHONSU
        {
            get { return _KISEI_KUIHONSU; }
            set
            {
                if (_KISEI_KUIHONSU != value)
                { _KISEI_KUIHONSU = value; OnPropertyChanged("KISEI_KUIHONSU"); }
            }
        }

        /// <summary>
        /// No member derives KISEI_HEKINKUIKEI from other values; it is assigned like any other
        /// field.
        /// </summary>
        private decimal? _KISEI_HEKINKUIKEI;
        [DataMember]
        public decimal? KISEI_HEKINKUIKEI
        {
            get { return _KISEI_HEKINKUIKEI; }
            set
            {
                if (_KISEI_HEKINKUIKEI != value)
                { _KISEI_HEKINKUIKEI = value; OnPropertyChanged("KISEI_HEKINKUIKEI"); }
            }
        }

        /// <summary>
        /// KISEI_KUIFUKASA is the last member. Adding a member after it takes a backing field, a
        /// DataMember property and a notification string that matches the property name exactly.
        /// </summary>
        private decimal? _KISEI_KUIFUKASA;
        [DataMember]
        public decimal? KISEI_KUIFUKASA
        {
            get { return _KISEI_KUIFUKASA; }
            set
            {
                if (_KISEI_KUIFUKASA != value)
                { _KISEI_KUIFUKASA = value; OnPropertyChanged("KISEI_KUIFUKASA"); }
            }
        }
        #endregion
    }
}
