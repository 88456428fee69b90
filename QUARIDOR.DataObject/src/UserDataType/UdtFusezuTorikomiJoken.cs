/*
 * Holds a set of nullable settings (an int? KEY, many bool? flags, a few int? values and several
 * string codes) as a serializable data contract derived from KUserDataTypeBase. Every property
 * wraps a private backing field, and every setter follows one pattern. It compares the incoming
 * value with the stored one and, only when they differ, stores it and then passes the property's
 * own name as a string to the inherited OnPropertyChanged. No constructor is declared and no field
 * has an initializer, so a new instance reports null for every property until a setter runs.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// Marks the type for DataContractSerializer, which writes only members that carry
    /// [DataMember], so the private backing fields travel only through the public properties. When
    /// that serializer reads an instance it runs no constructor and fills the members through these
    /// setters. Each field therefore starts at null, and only an incoming non-null value passes the
    /// change check and is notified.
    /// </summary>
    [DataContract]
    public class UdtFusezuTorikomiJoken : KUserDataTypeBase
    {
        #region 属性

        /// <summary>
        /// Backing store for KEY. Null is a distinct state that the setter tracks, so clearing a
        /// set value back to null is also stored and reported.
        /// </summary>
        private int? _KEY;
        /// <summary>
        /// Get, Set KEY
        /// </summary>
        [DataMember]
        public int? KEY
        {
            // Returns the stored value with no default applied, so callers must handle null
            // themselves, for example with KEY ?? 0 where a number is required.
            get { return _KEY; }
            set
            {
                // The lifted != on int? treats two nulls as equal and treats null as different
                // from any number. Setting null over null does nothing, while assigning 0 over
                // null stores 0 and notifies.
                if (value != _KEY)
                {
                    // The field is written before the notification, so anything that reacts to
                    // OnPropertyChanged and reads KEY back sees the new value rather than the old
                    // one.
                    _KEY = value;
                    // This string must match the property name exactly. It is a literal rather
                    // than nameof, so a rename has to update it by hand.
                    OnPropertyChanged("KEY");
                }
            }
        }

        /// <summary>
        /// A bool? keeps three states apart (true, false and null), so false is not treated the
        /// same as unset.
        /// </summary>
        private bool? _HARI_SHUKIN_TEI_FLG_KISO_BRIMENIX;
        /// <summary>
        /// Get, Set HARI_SHUKIN_TEI_FLG_KISO_BRIMENIX
        /// </summary>
        [DataMember]
        public bool? HARI_SHUKIN_TEI_FLG_KISO_BRIMENIX
        {
            get { return _HARI_SHUKIN_TEI_FLG_KISO_BRIMENIX; }
            set
            {
                // Example: with the field null, assigning false gives false != null, which is
                // true, so false is stored and notified. Assigning false a second time compares
                // equal and is skipped.
                if (value != _HARI_SHUKIN_TEI_FLG_KISO_BRIMENIX)
                {
                    _HARI_SHUKIN_TEI_FLG_KISO_BRIMENIX = value;
                    OnPropertyChanged("HARI_SHUKIN_TEI_FLG_KISO_BRIMENIX");
                }
            }
        }

        private bool? _HARI_SHUKIN_TEI_FLG_OKUJO;
        /// <summary>
        /// Get, Set HARI_SHUKIN_TEI_FLG_OKUJO
        /// </summary>
        [DataMember]
        public bool? HARI_SHUKIN_TEI_FLG_OKUJO
        {
            get { return _HARI_SHUKIN_TEI_FLG_OKUJO; }
            set
            {
                if (value != _HARI_SHUKIN_TEI_FLG_OKUJO)
                {
                    _HARI_SHUKIN_TEI_FLG_OKUJO = value;
                    OnPropertyChanged("HARI_SHUKIN_TEI_FLG_OKUJO");
                }
            }
        }

        private bool? _HARI_SHUKIN_TEI_FLG_PENT_OKUJO;
        /// <summary>
        /// Get, Set HARI_SHUKIN_TEI_FLG_PENT_OKUJO
        /// </summary>
        [DataMember]
        public bool? HARI_SHUKIN_TEI_FLG_PENT_OKUJO
        {
            get { return _HARI_SHUKIN_TEI_FLG_PENT_OKUJO; }
            set
            {
                if (value != _HARI_SHUKIN_TEI_FLG_PENT_OKUJO)
                {
                    _HARI_SHUKIN_TEI_FLG_PENT_OKUJO = value;
                    // Each setter notifies only its own name and never raises a notification for
                    // another property, so code watching one flag is not told when a neighbouring
                    // flag changes.
                    OnPropertyChanged("HARI_SHUKIN_TEI_FLG_PENT_OKUJO");
                }
            }
        }

        private bool? _SOBAN_SHITA_TEI_HARI_HABA_KASAN_FLG;
        /// <summary>
        /// Get, Set SOBAN_SHITA_TEI_HARI_HABA_KASAN_FLG
        /// </summary>
        [DataMember]
        public bool? SOBAN_SHITA_TEI_HARI_HABA_KASAN_FLG
        {
            get { return _SOBAN_SHITA_TEI_HARI_HABA_KASAN_FLG; }
            set
            {
                if (value != _SOBAN_SHITA_TEI_HARI_HABA_KASAN_FLG)
                {
                    _SOBAN_SHITA_TEI_HARI_HABA_KASAN_FLG = value;
                    OnPropertyChanged("SOBAN_SHITA_TEI_HARI_HABA_KASAN_FLG");
                }
            }
        }

        private bool? _KATA_SLAB_UE_TEI_HARI_HABA_KASAN_FLG;
        /// <summary>
        /// Get, Set KATA_SLAB_UE_TEI_HARI_HABA_KASAN_FLG
        /// </summary>
        [DataMember]
        public bool? KATA_SLAB_UE_TEI_HARI_HABA_KASAN_FLG
        {
            get { return _KATA_SLAB_UE_TEI_HARI_HABA_KASAN_FLG; }
            set
            {
                if (value != _KATA_SLAB_UE_TEI_HARI_HABA_KASAN_FLG)
                {
                    _KATA_SLAB_UE_TEI_HARI_HABA_KASAN_FLG = value;
                    OnPropertyChanged("KATA_SLAB_UE_TEI_HARI_HABA_KASAN_FLG");
                }
            }
        }

        private bool? _MASHI_ZATSU_FLG;
        /// <summary>
        /// Get, Set MASHI_ZATSU_FLG
        /// </summary>
        [DataMember]
        public bool? MASHI_ZATSU_FLG
        {
            get { return _MASHI_ZATSU_FLG; }
            set
            {
                if (value != _MASHI_ZATSU_FLG)
                {
                    _MASHI_ZATSU_FLG = value;
                    OnPropertyChanged("MASHI_ZATSU_FLG");
                }
            }
        }

        private bool? _HARI_OKI_SLAB_KASANARI_HANTEI_FLG;
        /// <summary>
        /// Get, Set HARI_OKI_SLAB_KASANARI_HANTEI_FLG
        /// </summary>
        [DataMember]
        public bool? HARI_OKI_SLAB_KASANARI_HANTEI_FLG
        {
            get { return _HARI_OKI_SLAB_KASANARI_HANTEI_FLG; }
            set
            {
                if (value != _HARI_OKI_SLAB_KASANARI_HANTEI_FLG)
                {
                    _HARI_OKI_SLAB_KASANARI_HANTEI_FLG = value;
                    OnPropertyChanged("HARI_OKI_SLAB_KASANARI_HANTEI_FLG");
                }
            }
        }

        private bool? _KISO_BRIMENIX_TORIKOMI_FLG;
        /// <summary>
        /// Get, Set KISO_BRIMENIX_TORIKOMI_FLG
        /// </summary>
        [DataMember]
        public bool? KISO_BRIMENIX_TORIKOMI_FLG
        {
            get { return _KISO_BRIMENIX_TORIKOMI_FLG; }
            set
            {
                if (value != _KISO_BRIMENIX_TORIKOMI_FLG)
                {
                    _KISO_BRIMENIX_TORIKOMI_FLG = value;
                    OnPropertyChanged("KISO_BRIMENIX_TORIKOMI_FLG");
                }
            }
        }

        private bool? _HASHIRA_SHIGUCHI_HANI_MIN_FLG;
        /// <summary>
        /// Get, Set HASHIRA_SHIGUCHI_HANI_MIN_FLG
        /// </summary>
        [DataMember]
        public bool? HASHIRA_SHIGUCHI_HANI_MIN_FLG
        {
            get { return _HASHIRA_SHIGUCHI_HANI_MIN_FLG; }
            set
            {
                if (value != _HASHIRA_SHIGUCHI_HANI_MIN_FLG)
                {
                    _HASHIRA_SHIGUCHI_HANI_MIN_FLG = value;
                    OnPropertyChanged("HASHIRA_SHIGUCHI_HANI_MIN_FLG");
                }
            }
        }

        private bool? _HASHIRA_DAKA_HARI_TENBA_HOSEI_FLG;
        /// <summary>
        /// Get, Set HASHIRA_DAKA_HARI_TENBA_HOSEI_FLG
        /// </summary>
        [DataMember]
        public bool? HASHIRA_DAKA_HARI_TENBA_HOSEI_FLG
        {
            get { return _HASHIRA_DAKA_HARI_TENBA_HOSEI_FLG; }
            set
            {
                if (value != _HASHIRA_DAKA_HARI_TENBA_HOSEI_FLG)
                {
                    _HASHIRA_DAKA_HARI_TENBA_HOSEI_FLG = value;
                    OnPropertyChanged("HASHIRA_DAKA_HARI_TENBA_HOSEI_FLG");
                }
            }
        }

        private bool? _KOBAI_SLAB_TEI_FLG;
        /// <summary>
        /// Get, Set KOBAI_SLAB_TEI_FLG
        /// </summary>
        [DataMember]
        public bool? KOBAI_SLAB_TEI_FLG
        {
            get { return _KOBAI_SLAB_TEI_FLG; }
            set
            {
                if (value != _KOBAI_SLAB_TEI_FLG)
                {
                    _KOBAI_SLAB_TEI_FLG = value;
                    OnPropertyChanged("KOBAI_SLAB_TEI_FLG");
                }
            }
        }

        private bool? _YUKA_KOBAI_UWA_WAKU_CHIKAN_FLG;
        /// <summary>
        /// Get, Set YUKA_KOBAI_UWA_WAKU_CHIKAN_FLG
        /// </summary>
        [DataMember]
        public bool? YUKA_KOBAI_UWA_WAKU_CHIKAN_FLG
        {
            get { return _YUKA_KOBAI_UWA_WAKU_CHIKAN_FLG; }
            set
            {
                if (value != _YUKA_KOBAI_UWA_WAKU_CHIKAN_FLG)
                {
                    _YUKA_KOBAI_UWA_WAKU_CHIKAN_FLG = value;
                    OnPropertyChanged("YUKA_KOBAI_UWA_WAKU_CHIKAN_FLG");
                }
            }
        }

        /// <summary>
        /// Held as int? with no range check in the setter, so any int, including zero or a negative
        /// number, is stored as given, and null stays distinct from 0.
        /// </summary>
        private int? _YUKA_KOBAI_KEISU_1;
        /// <summary>
        /// Get, Set YUKA_KOBAI_KEISU_1
        /// </summary>
        [DataMember]
        public int? YUKA_KOBAI_KEISU_1
        {
            get { return _YUKA_KOBAI_KEISU_1; }
            set
            {
                if (value != _YUKA_KOBAI_KEISU_1)
                {
                    _YUKA_KOBAI_KEISU_1 = value;
                    OnPropertyChanged("YUKA_KOBAI_KEISU_1");
                }
            }
        }

        /// <summary>
        /// Follows the same rules as YUKA_KOBAI_KEISU_1 but is stored and notified independently.
        /// Setting both values to new numbers therefore fires two notifications, one for each
        /// property.
        /// </summary>
        private int? _YUKA_KOBAI_KEISU_2;
        /// <summary>
        /// Get, Set YUKA_KOBAI_KEISU_2
        /// </summary>
        [DataMember]
        public int? YUKA_KOBAI_KEISU_2
        {
            get { return _YUKA_KOBAI_KEISU_2; }
            set
            {
                if (value != _YUKA_KOBAI_KEISU_2)
                {
                    _YUKA_KOBAI_KEISU_2 = value;
                    OnPropertyChanged("YUKA_KOBAI_KEISU_2");
                }
            }
        }

        /// <summary>
        /// For string, != compares the characters rather than the references, so assigning a
        /// different instance that holds the same text counts as unchanged and is not notified.
        /// </summary>
        private string _YUKA_KOBAI_UWA_WAKU_SHUBETSU_CD;
        /// <summary>
        /// Get, Set YUKA_KOBAI_UWA_WAKU_SHUBETSU_CD
        /// </summary>
        [DataMember]
        public string YUKA_KOBAI_UWA_WAKU_SHUBETSU_CD
        {
            get { return _YUKA_KOBAI_UWA_WAKU_SHUBETSU_CD; }
            set
            {
                // Null and the empty string differ here, so replacing null with "" stores it and
                // notifies. No trimming or case folding is applied, so changing "a" to "A" also
                // counts as a change.
                if (value != _YUKA_KOBAI_UWA_WAKU_SHUBETSU_CD)
                {
                    _YUKA_KOBAI_UWA_WAKU_SHUBETSU_CD = value;
                    OnPropertyChanged("YUKA_KOBAI_UWA_WAKU_SHUBETSU_CD");
                }
            }
        }

        private bool? _HARI_LIST_SHIJI_UCHINAKAUCHI_TORIKOMI_FLG;
        /// <summary>
        /// Get, Set HARI_LIST_SHIJI_UCHINAKAUCHI_TORIKOMI_FLG
        /// </summary>
        [DataMember]
        public bool? HARI_LIST_SHIJI_UCHINAKAUCHI_TORIKOMI_FLG
        {
            get { return _HARI_LIST_SHIJI_UCHINAKAUCHI_TORIKOMI_FLG; }
            set
            {
                if (value != _HARI_LIST_SHIJI_UCHINAKAUCHI_TORIKOMI_FLG)
                {
                    _HARI_LIST_SHIJI_UCHINAKAUCHI_TORIKOMI_FLG = value;
                    OnPropertyChanged("HARI_LIST_SHIJI_UCHINAKAUCHI_TORIKOMI_FLG");
                }
            }
        }

        private bool? _KEISHA_HARI_DO_KEISHA_HANTEI_FLG;
        /// <summary>
        /// Get, Set KEISHA_HARI_DO_KEISHA_HANTEI_FLG
        /// </summary>
        [DataMember]
        public bool? KEISHA_HARI_DO_KEISHA_HANTEI_FLG
        {
            get { return _KEISHA_HARI_DO_KEISHA_HANTEI_FLG; }
            set
            {
                if (value != _KEISHA_HARI_DO_KEISHA_HANTEI_FLG)
                {
                    _KEISHA_HARI_DO_KEISHA_HANTEI_FLG = value;
                    OnPropertyChanged("KEISHA_HARI_DO_KEISHA_HANTEI_FLG");
                }
            }
        }

        /// <summary>
        /// A plain int? with no check against a fixed set of values, so whatever number is assigned
        /// is kept as is.
        /// </summary>
        private int? _KEISHA_HARI_DO_KEISHA_TORIKOMI_TYPE;
        /// <summary>
        /// Get, Set KEISHA_HARI_DO_KEISHA_TORIKOMI_TYPE
        /// </summary>
        [DataMember]
        public int? KEISHA_HARI_DO_KEISHA_TORIKOMI_TYPE
        {
            get { return _KEISHA_HARI_DO_KEISHA_TORIKOMI_TYPE; }
            set
            {
                if (value != _KEISHA_HARI_DO_KEISHA_TORIKOMI_TYPE)
                {
                    _KEISHA_HARI_DO_KEISHA_TORIKOMI_TYPE = value;
                    OnPropertyChanged("KEISHA_HARI_DO_KEISHA_TORIKOMI_TYPE");
                }
            }
        }

        private bool? _KEISHA_HARI_I_KEISHA_HANTEI_FLG;
        /// <summary>
        /// Get, Set KEISHA_HARI_I_KEISHA_HANTEI_FLG
        /// </summary>
        [DataMember]
        public bool? KEISHA_HARI_I_KEISHA_HANTEI_FLG
        {
            get { return _KEISHA_HARI_I_KEISHA_HANTEI_FLG; }
            set
            {
                if (value != _KEISHA_HARI_I_KEISHA_HANTEI_FLG)
                {
                    _KEISHA_HARI_I_KEISHA_HANTEI_FLG = value;
                    OnPropertyChanged("KEISHA_HARI_I_KEISHA_HANTEI_FLG");
                }
            }
        }

        /// <summary>
        /// Stored and notified separately from KEISHA_HARI_I_KEISHA_HANTEI_FLG. Nothing ties the
        /// two together, so either can be set or left null on its own.
        /// </summary>
        private int? _KEISHA_HARI_I_KEISHA_TORIKOMI_TYPE;
        /// <summary>
        /// Get, Set KEISHA_HARI_I_KEISHA_TORIKOMI_TYPE
        /// </summary>
        [DataMember]
        public int? KEISHA_HARI_I_KEISHA_TORIKOMI_TYPE
        {
            get { return _KEISHA_HARI_I_KEISHA_TORIKOMI_TYPE; }
            set
            {
                if (value != _KEISHA_HARI_I_KEISHA_TORIKOMI_TYPE)
                {
                    _KEISHA_HARI_I_KEISHA_TORIKOMI_TYPE = value;
                    OnPropertyChanged("KEISHA_HARI_I_KEISHA_TORIKOMI_TYPE");
                }
            }
        }

        private bool? _ARC_HARI_WAKU_CHIKAN_FLG;
        /// <summary>
        /// Get, Set ARC_HARI_WAKU_CHIKAN_FLG
        /// </summary>
        [DataMember]
        public bool? ARC_HARI_WAKU_CHIKAN_FLG
        {
            get { return _ARC_HARI_WAKU_CHIKAN_FLG; }
            set
            {
                // Assigning the same value twice, for example true then true, notifies only the
                // first time, so handlers cannot count assignments through this path.
                if (value != _ARC_HARI_WAKU_CHIKAN_FLG)
                {
                    _ARC_HARI_WAKU_CHIKAN_FLG = value;
                    OnPropertyChanged("ARC_HARI_WAKU_CHIKAN_FLG");
                }
            }
        }

        private bool? _ARC_KABE_WAKU_CHIKAN_FLG;
        /// <summary>
        /// Get, Set ARC_KABE_WAKU_CHIKAN_FLG
        /// </summary>
        [DataMember]
        public bool? ARC_KABE_WAKU_CHIKAN_FLG
        {
            get { return _ARC_KABE_WAKU_CHIKAN_FLG; }
            set
            {
                if (value != _ARC_KABE_WAKU_CHIKAN_FLG)
                {
                    _ARC_KABE_WAKU_CHIKAN_FLG = value;
                    OnPropertyChanged("ARC_KABE_WAKU_CHIKAN_FLG");
                }
            }
        }

        /// <summary>
        /// Like the other code strings in this type, stored exactly as given; the setter does no
        /// lookup or validation of the code.
        /// </summary>
        private string _ARC_HARI_KATASHU_CD;
        /// <summary>
        /// Get, Set ARC_HARI_KATASHU_CD
        /// </summary>
        [DataMember]
        public string ARC_HARI_KATASHU_CD
        {
            get { return _ARC_HARI_KATASHU_CD; }
            set
            {
                if (value != _ARC_HARI_KATASHU_CD)
                {
                    _ARC_HARI_KATASHU_CD = value;
                    OnPropertyChanged("ARC_HARI_KATASHU_CD");
                }
            }
        }

        private string _ARC_KABE_KATASHU_CD;
        /// <summary>
        /// Get, Set ARC_KABE_KATASHU_CD
        /// </summary>
        [DataMember]
        public string ARC_KABE_KATASHU_CD
        {
            get { return _ARC_KABE_KATASHU_CD; }
            set
            {
                if (value != _ARC_KABE_KATASHU_CD)
                {
                    _ARC_KABE_KATASHU_CD = value;
                    OnPropertyChanged("ARC_KABE_KATASHU_CD");
                }
            }
        }

        /// <summary>
        /// Uses the same three-state bool? handling as the flag members, with its serialized name
        /// taken directly from the property name.
        /// </summary>
        private bool? _YUKA_TORIKOMI_SAKI;
        /// <summary>
        /// Get, Set YUKA_TORIKOMI_SAKI
        /// </summary>
        [DataMember]
        public bool? YUKA_TORIKOMI_SAKI
        {
            get { return _YUKA_TORIKOMI_SAKI; }
            set
            {
                if (value != _YUKA_TORIKOMI_SAKI)
                {
                    _YUKA_TORIKOMI_SAKI = value;
                    OnPropertyChanged("YUKA_TORIKOMI_SAKI");
                }
            }
        }

        private bool? _ARC_PARA_WAKU_CHIKAN_FLG;
        /// <summary>
        /// Get, Set ARC_PARA_WAKU_CHIKAN_FLG
        /// </summary>
        [DataMember]
        public bool? ARC_PARA_WAKU_CHIKAN_FLG
        {
            get { return _ARC_PARA_WAKU_CHIKAN_FLG; }
            set
            {
                if (value != _ARC_PARA_WAKU_CHIKAN_FLG)
                {
                    _ARC_PARA_WAKU_CHIKAN_FLG = value;
                    OnPropertyChanged("ARC_PARA_WAKU_CHIKAN_FLG");
                }
            }
        }

        private string _ARC_PARA_KATASHU_CD;
        /// <summary>
        /// Get, Set ARC_PARA_KATASHU_CD
        /// </summary>
        [DataMember]
        public string ARC_PARA_KATASHU_CD
        {
            get { return _ARC_PARA_KATASHU_CD; }
            set
            {
                // As in every setter of this type, the check compares only this property's old and
                // new value. No property is checked against another, so combinations such as a
                // null flag next to a set code are accepted.
                if (value != _ARC_PARA_KATASHU_CD)
                {
                    _ARC_PARA_KATASHU_CD = value;
                    OnPropertyChanged("ARC_PARA_KATASHU_CD");
                }
            }
        }
        #endregion

        #region コンストラクタ
        #endregion
    }
}
