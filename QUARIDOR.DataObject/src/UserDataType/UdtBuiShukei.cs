/*
 * Carries one flat row of twenty-six nullable values, mixing int?, decimal? and string, as a
 * data-contract object whose only behaviour is change detection. Every property wraps its own
 * private field. Its setter compares the new value with that field, and only when they differ does
 * it write the field and then call OnPropertyChanged from the base type, passing a literal
 * matching the property's name. No setter reads or writes any other field, so callers may assign
 * properties in any order. A new instance starts with null in all of them, since no field has an
 * initializer.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// With DataContract applied, DataContractSerializer writes only members marked DataMember, so
    /// the unmarked private fields travel through these properties. The contract name defaults to
    /// the class name.
    /// </summary>
    [DataContract]
    public class UdtBuiShukei : KUserDataTypeBase
    {
        /// <summary>
        /// Written only by the BUI_CD setter, so every change to it passes through the equality
        /// check and the notification below.
        /// </summary>
        private int? _BUI_CD;
        [DataMember]
        public int? BUI_CD
        {
            get { return _BUI_CD; }
            set
            {
                // For int?, != is false when both sides are null or both hold the same number.
                // Re-assigning 12 over 12 neither writes nor notifies, while 12 over null does
                // both.
                if (value != _BUI_CD)
                {
                    _BUI_CD = value;
                    // The field is written before this call, so anything that reads BUI_CD from
                    // inside OnPropertyChanged already sees the new value.
                    OnPropertyChanged("BUI_CD");
                }
            }
        }
        private int? _BUZAI_CD;
        [DataMember]
        public int? BUZAI_CD
        {
            get { return _BUZAI_CD; }
            set
            {
                if (value != _BUZAI_CD)
                {
                    _BUZAI_CD = value;
                    OnPropertyChanged("BUZAI_CD");
                }
            }
        }
        private int? _RENBAN;
        [DataMember]
        public int? RENBAN
        {
            get { return _RENBAN; }
            set
            {
                if (value != _RENBAN)
                {
                    _RENBAN = value;
                    // The compiler does not check this literal against the property name. Renaming
                    // RENBAN without changing the string means anything matching on the name
                    // passed here stops seeing its changes.
                    OnPropertyChanged("RENBAN");
                }
            }
        }
        private string _CON_KYODO_CD;
        [DataMember]
        public string CON_KYODO_CD
        {
            get { return _CON_KYODO_CD; }
            set
            {
                // String != compares characters ordinally. A different instance with the same text
                // is ignored, a change in letter case counts as a change, and null versus "" also
                // counts as a change.
                if (value != _CON_KYODO_CD)
                {
                    _CON_KYODO_CD = value;
                    OnPropertyChanged("CON_KYODO_CD");
                }
            }
        }
        private string _KATASHU_CD;
        [DataMember]
        public string KATASHU_CD
        {
            get { return _KATASHU_CD; }
            set
            {
                if (value != _KATASHU_CD)
                {
                    _KATASHU_CD = value;
                    OnPropertyChanged("KATASHU_CD");
                }
            }
        }
        private int? _TEKIN_TYPE;
        [DataMember]
        public int? TEKIN_TYPE
        {
            get { return _TEKIN_TYPE; }
            set
            {
                if (value != _TEKIN_TYPE)
                {
                    _TEKIN_TYPE = value;
                    OnPropertyChanged("TEKIN_TYPE");
                }
            }
        }
        private string _ZAI_CD;
        [DataMember]
        public string ZAI_CD
        {
            get { return _ZAI_CD; }
            set
            {
                if (value != _ZAI_CD)
                {
                    _ZAI_CD = value;
                    // No trimming or validation happens here. " AB" and "AB" are stored as
                    // different values, and switching between them notifies each time.
                    OnPropertyChanged("ZAI_CD");
                }
            }
        }
        private int? _TEKIN_KEI;
        [DataMember]
        public int? TEKIN_KEI
        {
            get { return _TEKIN_KEI; }
            set
            {
                if (value != _TEKIN_KEI)
                {
                    _TEKIN_KEI = value;
                    OnPropertyChanged("TEKIN_KEI");
                }
            }
        }
        private int? _GASATSU_KEI_1;
        [DataMember]
        public int? GASATSU_KEI_1
        {
            get { return _GASATSU_KEI_1; }
            set
            {
                if (value != _GASATSU_KEI_1)
                {
                    _GASATSU_KEI_1 = value;
                    OnPropertyChanged("GASATSU_KEI_1");
                }
            }
        }
        private int? _GASATSU_KEI_2;
        [DataMember]
        public int? GASATSU_KEI_2
        {
            get { return _GASATSU_KEI_2; }
            set
            {
                if (value != _GASATSU_KEI_2)
                {
                    _GASATSU_KEI_2 = value;
                    OnPropertyChanged("GASATSU_KEI_2");
                }
            }
        }
        private string _YOSETSU_CD;
        [DataMember]
        public string YOSETSU_CD
        {
            get { return _YOSETSU_CD; }
            set
            {
                if (value != _YOSETSU_CD)
                {
                    _YOSETSU_CD = value;
                    OnPropertyChanged("YOSETSU_CD");
                }
            }
        }
        private int? _YOSETSU_KEI;
        [DataMember]
        public int? YOSETSU_KEI
        {
            get { return _YOSETSU_KEI; }
            set
            {
                if (value != _YOSETSU_KEI)
                {
                    _YOSETSU_KEI = value;
                    OnPropertyChanged("YOSETSU_KEI");
                }
            }
        }
        private string _WIRE_CD;
        [DataMember]
        public string WIRE_CD
        {
            get { return _WIRE_CD; }
            set
            {
                if (value != _WIRE_CD)
                {
                    _WIRE_CD = value;
                    OnPropertyChanged("WIRE_CD");
                }
            }
        }
        /// <summary>
        /// A decimal? keeps fractional amounts exactly in base ten rather than as binary floating
        /// point.
        /// </summary>
        private decimal? _SURYO;
        [DataMember]
        public decimal? SURYO
        {
            get { return _SURYO; }
            set
            {
                // Decimal equality ignores trailing zeros. Assigning 2.50m when the field holds
                // 2.5m is judged equal, so the field keeps 2.5m with its original scale and no
                // notification is sent.
                if (value != _SURYO)
                {
                    _SURYO = value;
                    OnPropertyChanged("SURYO");
                }
            }
        }
        private decimal? _LOSS_RT;
        [DataMember]
        public decimal? LOSS_RT
        {
            get { return _LOSS_RT; }
            set
            {
                // Null and 0m are different values here. Clearing 0m to null, or setting 0m over
                // null, both store and notify.
                if (value != _LOSS_RT)
                {
                    _LOSS_RT = value;
                    OnPropertyChanged("LOSS_RT");
                }
            }
        }
        private int? _KIKAISHIKI_TEKIN_TYPE;
        [DataMember]
        public int? KIKAISHIKI_TEKIN_TYPE
        {
            get { return _KIKAISHIKI_TEKIN_TYPE; }
            set
            {
                if (value != _KIKAISHIKI_TEKIN_TYPE)
                {
                    // DataContractSerializer does not run constructors and calls this setter for
                    // each member it reads. Incoming values are compared against the still-null
                    // field, so any non-null value is stored and notified.
                    _KIKAISHIKI_TEKIN_TYPE = value;
                    OnPropertyChanged("KIKAISHIKI_TEKIN_TYPE");
                }
            }
        }
        private string _KIKAISHIKI_ZAI_CD;
        [DataMember]
        public string KIKAISHIKI_ZAI_CD
        {
            get { return _KIKAISHIKI_ZAI_CD; }
            set
            {
                if (value != _KIKAISHIKI_ZAI_CD)
                {
                    _KIKAISHIKI_ZAI_CD = value;
                    OnPropertyChanged("KIKAISHIKI_ZAI_CD");
                }
            }
        }
        private int? _KIKAISHIKI_KEI_1;
        [DataMember]
        public int? KIKAISHIKI_KEI_1
        {
            get { return _KIKAISHIKI_KEI_1; }
            set
            {
                if (value != _KIKAISHIKI_KEI_1)
                {
                    _KIKAISHIKI_KEI_1 = value;
                    OnPropertyChanged("KIKAISHIKI_KEI_1");
                }
            }
        }
        private int? _KIKAISHIKI_KEI_2;
        [DataMember]
        public int? KIKAISHIKI_KEI_2
        {
            get { return _KIKAISHIKI_KEI_2; }
            set
            {
                if (value != _KIKAISHIKI_KEI_2)
                {
                    _KIKAISHIKI_KEI_2 = value;
                    OnPropertyChanged("KIKAISHIKI_KEI_2");
                }
            }
        }
        private int? _YOSETSU_TGT_TEKIN_TYPE;
        [DataMember]
        public int? YOSETSU_TGT_TEKIN_TYPE
        {
            get { return _YOSETSU_TGT_TEKIN_TYPE; }
            set
            {
                if (value != _YOSETSU_TGT_TEKIN_TYPE)
                {
                    _YOSETSU_TGT_TEKIN_TYPE = value;
                    OnPropertyChanged("YOSETSU_TGT_TEKIN_TYPE");
                }
            }
        }
        private string _YOSETSU_TGT_ZAI_CD;
        [DataMember]
        public string YOSETSU_TGT_ZAI_CD
        {
            get { return _YOSETSU_TGT_ZAI_CD; }
            set
            {
                if (value != _YOSETSU_TGT_ZAI_CD)
                {
                    _YOSETSU_TGT_ZAI_CD = value;
                    OnPropertyChanged("YOSETSU_TGT_ZAI_CD");
                }
            }
        }
        private int? _YOSETSU_TGT_KEI_1;
        [DataMember]
        public int? YOSETSU_TGT_KEI_1
        {
            get { return _YOSETSU_TGT_KEI_1; }
            set
            {
                if (value != _YOSETSU_TGT_KEI_1)
                {
                    _YOSETSU_TGT_KEI_1 = value;
                    OnPropertyChanged("YOSETSU_TGT_KEI_1");
                }
            }
        }
        private int? _YOSETSU_TGT_KEI_2;
        [DataMember]
        public int? YOSETSU_TGT_KEI_2
        {
            get { return _YOSETSU_TGT_KEI_2; }
            set
            {
                if (value != _YOSETSU_TGT_KEI_2)
                {
                    _YOSETSU_TGT_KEI_2 = value;
                    OnPropertyChanged("YOSETSU_TGT_KEI_2");
                }
            }
        }
        private decimal? _TEKIN_LEN;
        [DataMember]
        public decimal? TEKIN_LEN
        {
            get { return _TEKIN_LEN; }
            set
            {
                if (value != _TEKIN_LEN)
                {
                    // The setter applies no range check, so negative or zero lengths are stored
                    // like any other value.
                    _TEKIN_LEN = value;
                    OnPropertyChanged("TEKIN_LEN");
                }
            }
        }
        private int? _KUTAI_KBN_CD;
        [DataMember]
        public int? KUTAI_KBN_CD
        {
            get { return _KUTAI_KBN_CD; }
            set
            {
                if (value != _KUTAI_KBN_CD)
                {
                    _KUTAI_KBN_CD = value;
                    OnPropertyChanged("KUTAI_KBN_CD");
                }
            }
        }
        private string _PC_KBN_CD;
        [DataMember]
        public string PC_KBN_CD
        {
            get { return _PC_KBN_CD; }
            set
            {
                // Two assignments of the same code in a row, such as "X" then "X", result in one
                // OnPropertyChanged call, from the first assignment only.
                if (value != _PC_KBN_CD)
                {
                    _PC_KBN_CD = value;
                    OnPropertyChanged("PC_KBN_CD");
                }
            }
        }
    }
}
