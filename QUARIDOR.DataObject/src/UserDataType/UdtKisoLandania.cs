/*
 * Holds a flat set of nullable integers and strings as a data contract, each value kept in a
 * private backing field behind a public property. Every setter compares the incoming value with
 * the stored one. Only when they differ does it store the value and pass the property's own name
 * to OnPropertyChanged, which the class gets from KUserDataTypeBase. Assigning an equal value
 * therefore changes nothing and raises nothing. The properties share no state and need no call
 * order, and serialization reads and writes them through the same getters and setters.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// With DataContract only members marked DataMember are serialized, and here the marks sit on
    /// the properties rather than the fields, so the serializer goes through the accessors.
    /// Deserializing a non-null value runs the setter and so raises OnPropertyChanged. No Name is
    /// given on any DataMember, so wire names equal property names, and renaming a property changes
    /// the contract. No Order is given either, so the serializer emits members alphabetically
    /// rather than in declaration order.
    /// </summary>
    [DataContract]
    public class UdtKisoLandania : KUserDataTypeBase
    {
        /// <summary>
        /// This field is the property's only storage and starts as null. Writing it directly from
        /// inside the class skips both the equality check and the change notification.
        /// </summary>
        private string _UPDATE_CD;
        [DataMember]
        public string UPDATE_CD
        {
            // The getter returns the stored reference as is, so a null or empty value passes
            // straight through to the caller.
            get { return _UPDATE_CD; }
            set
            {
                // String inequality compares characters ordinally and is case-sensitive. A
                // different instance holding the same text, such as a second "AB", is treated as
                // equal and raises nothing. Null and "" count as different values, so setting ""
                // over null stores it and notifies once.
                if (value != this._UPDATE_CD)
                {
                    this._UPDATE_CD = value;
                    // The name is a plain literal that the compiler does not check against the
                    // property. A rename must update it by hand, or notifications will carry the
                    // old name.
                    this.OnPropertyChanged("UPDATE_CD");
                }
            }
        }

        /// <summary>
        /// Like every int? field here, this starts as null, meaning no value has been set, which
        /// the setters keep distinct from zero.
        /// </summary>
        private int? _TORI_KEY;
        [DataMember]
        public int? TORI_KEY
        {
            get { return _TORI_KEY; }
            set
            {
                // The nullable inequality is lifted: null against null is equal, while null
                // against any number is unequal. Tracing it, an unset value given 0 stores 0 and
                // notifies; then 0 given 0 does nothing; then 0 given null clears it and notifies
                // again.
                if (value != this._TORI_KEY)
                {
                    this._TORI_KEY = value;
                    // The field is assigned before notification, so anything reacting to the
                    // change and reading the property already sees the new value.
                    this.OnPropertyChanged("TORI_KEY");
                }
            }
        }

        private int? _LANDANIA_KEY;
        [DataMember]
        public int? LANDANIA_KEY
        {
            get { return _LANDANIA_KEY; }
            set
            {
                if (value != this._LANDANIA_KEY)
                {
                    this._LANDANIA_KEY = value;
                    this.OnPropertyChanged("LANDANIA_KEY");
                }
            }
        }

        /// <summary>
        /// No range check is made, so negative, zero and duplicate values across instances are all
        /// accepted unchanged.
        /// </summary>
        private int? _HYOJI_JUN;
        [DataMember]
        public int? HYOJI_JUN
        {
            get { return _HYOJI_JUN; }
            set
            {
                if (value != this._HYOJI_JUN)
                {
                    this._HYOJI_JUN = value;
                    this.OnPropertyChanged("HYOJI_JUN");
                }
            }
        }

        private string _INPUT_KBN;
        [DataMember]
        public string INPUT_KBN
        {
            get { return _INPUT_KBN; }
            set
            {
                if (value != this._INPUT_KBN)
                {
                    this._INPUT_KBN = value;
                    this.OnPropertyChanged("INPUT_KBN");
                }
            }
        }

        /// <summary>
        /// Although stored as an int?, the value is not validated or converted here; whatever
        /// integer a caller or the serializer supplies is kept.
        /// </summary>
        private int? _ROW_COLOR;
        [DataMember]
        public int? ROW_COLOR
        {
            get { return _ROW_COLOR; }
            set
            {
                if (value != this._ROW_COLOR)
                {
                    this._ROW_COLOR = value;
                    this.OnPropertyChanged("ROW_COLOR");
                }
            }
        }

        /// <summary>
        /// Any int value, including negatives and zero, is stored without a bound check; only
        /// equality with the current value is tested.
        /// </summary>
        private int? _DAISU;
        [DataMember]
        public int? DAISU
        {
            get { return _DAISU; }
            set
            {
                if (value != this._DAISU)
                {
                    this._DAISU = value;
                    this.OnPropertyChanged("DAISU");
                }
            }
        }

        /// <summary>
        /// The eight numbered string properties that start here are independent: no code keeps them
        /// filled in order, unique or consistent with one another. Setting one never touches
        /// another, and each raises its notification under its own numbered name.
        /// </summary>
        private string _KATASHU_CD_1;
        [DataMember]
        public string KATASHU_CD_1
        {
            get { return _KATASHU_CD_1; }
            set
            {
                if (value != this._KATASHU_CD_1)
                {
                    this._KATASHU_CD_1 = value;
                    this.OnPropertyChanged("KATASHU_CD_1");
                }
            }
        }

        private string _KATASHU_CD_2;
        [DataMember]
        public string KATASHU_CD_2
        {
            get { return _KATASHU_CD_2; }
            set
            {
                if (value != this._KATASHU_CD_2)
                {
                    this._KATASHU_CD_2 = value;
                    this.OnPropertyChanged("KATASHU_CD_2");
                }
            }
        }

        private string _KATASHU_CD_3;
        [DataMember]
        public string KATASHU_CD_3
        {
            get { return _KATASHU_CD_3; }
            set
            {
                if (value != this._KATASHU_CD_3)
                {
                    this._KATASHU_CD_3 = value;
                    this.OnPropertyChanged("KATASHU_CD_3");
                }
            }
        }

        private string _KATASHU_CD_4;
        [DataMember]
        public string KATASHU_CD_4
        {
            get { return _KATASHU_CD_4; }
            set
            {
                if (value != this._KATASHU_CD_4)
                {
                    this._KATASHU_CD_4 = value;
                    this.OnPropertyChanged("KATASHU_CD_4");
                }
            }
        }

        private string _KATASHU_CD_5;
        [DataMember]
        public string KATASHU_CD_5
        {
            get { return _KATASHU_CD_5; }
            set
            {
                if (value != this._KATASHU_CD_5)
                {
                    this._KATASHU_CD_5 = value;
                    this.OnPropertyChanged("KATASHU_CD_5");
                }
            }
        }

        private string _KATASHU_CD_6;
        [DataMember]
        public string KATASHU_CD_6
        {
            get { return _KATASHU_CD_6; }
            set
            {
                if (value != this._KATASHU_CD_6)
                {
                    this._KATASHU_CD_6 = value;
                    this.OnPropertyChanged("KATASHU_CD_6");
                }
            }
        }

        private string _KATASHU_CD_7;
        [DataMember]
        public string KATASHU_CD_7
        {
            get { return _KATASHU_CD_7; }
            set
            {
                if (value != this._KATASHU_CD_7)
                {
                    this._KATASHU_CD_7 = value;
                    this.OnPropertyChanged("KATASHU_CD_7");
                }
            }
        }

        private string _KATASHU_CD_8;
        [DataMember]
        public string KATASHU_CD_8
        {
            get { return _KATASHU_CD_8; }
            set
            {
                if (value != this._KATASHU_CD_8)
                {
                    this._KATASHU_CD_8 = value;
                    this.OnPropertyChanged("KATASHU_CD_8");
                }
            }
        }

        /// <summary>
        /// This and the next two integer properties are separate fields with no derived
        /// relationship enforced, so no setter recomputes or checks one from another.
        /// </summary>
        private int? _KOBAI_KISO_TANPEN;
        [DataMember]
        public int? KOBAI_KISO_TANPEN
        {
            get { return _KOBAI_KISO_TANPEN; }
            set
            {
                if (value != this._KOBAI_KISO_TANPEN)
                {
                    this._KOBAI_KISO_TANPEN = value;
                    this.OnPropertyChanged("KOBAI_KISO_TANPEN");
                }
            }
        }

        private int? _KOBAI_KISO_CHOHEN;
        [DataMember]
        public int? KOBAI_KISO_CHOHEN
        {
            get { return _KOBAI_KISO_CHOHEN; }
            set
            {
                if (value != this._KOBAI_KISO_CHOHEN)
                {
                    this._KOBAI_KISO_CHOHEN = value;
                    this.OnPropertyChanged("KOBAI_KISO_CHOHEN");
                }
            }
        }

        private int? _SHIN_SUNPO;
        [DataMember]
        public int? SHIN_SUNPO
        {
            get { return _SHIN_SUNPO; }
            set
            {
                if (value != this._SHIN_SUNPO)
                {
                    this._SHIN_SUNPO = value;
                    this.OnPropertyChanged("SHIN_SUNPO");
                }
            }
        }

        /// <summary>
        /// The three properties beginning here mirror the three beginning at MIGI_KBN in type and
        /// behaviour, but nothing links the two groups. Updating one side never updates or
        /// validates the other.
        /// </summary>
        private string _HIDARI_KBN;
        [DataMember]
        public string HIDARI_KBN
        {
            get { return _HIDARI_KBN; }
            set
            {
                if (value != this._HIDARI_KBN)
                {
                    this._HIDARI_KBN = value;
                    this.OnPropertyChanged("HIDARI_KBN");
                }
            }
        }

        private string _HIDARI_KIGO;
        [DataMember]
        public string HIDARI_KIGO
        {
            get { return _HIDARI_KIGO; }
            set
            {
                if (value != this._HIDARI_KIGO)
                {
                    this._HIDARI_KIGO = value;
                    this.OnPropertyChanged("HIDARI_KIGO");
                }
            }
        }

        private int? _HIDARI_SUNPO;
        [DataMember]
        public int? HIDARI_SUNPO
        {
            get { return _HIDARI_SUNPO; }
            set
            {
                if (value != this._HIDARI_SUNPO)
                {
                    this._HIDARI_SUNPO = value;
                    this.OnPropertyChanged("HIDARI_SUNPO");
                }
            }
        }

        private string _MIGI_KBN;
        [DataMember]
        public string MIGI_KBN
        {
            get { return _MIGI_KBN; }
            set
            {
                if (value != this._MIGI_KBN)
                {
                    this._MIGI_KBN = value;
                    this.OnPropertyChanged("MIGI_KBN");
                }
            }
        }

        private string _MIGI_KIGO;
        [DataMember]
        public string MIGI_KIGO
        {
            get { return _MIGI_KIGO; }
            set
            {
                if (value != this._MIGI_KIGO)
                {
                    this._MIGI_KIGO = value;
                    this.OnPropertyChanged("MIGI_KIGO");
                }
            }
        }

        private int? _MIGI_SUNPO;
        [DataMember]
        public int? MIGI_SUNPO
        {
            get { return _MIGI_SUNPO; }
            set
            {
                if (value != this._MIGI_SUNPO)
                {
                    this._MIGI_SUNPO = value;
                    this.OnPropertyChanged("MIGI_SUNPO");
                }
            }
        }

        /// <summary>
        /// This and the two following integer properties are stored independently, and no setter
        /// compares or sums them.
        /// </summary>
        private int? _RENKISO_HARI_HABA;
        [DataMember]
        public int? RENKISO_HARI_HABA
        {
            get { return _RENKISO_HARI_HABA; }
            set
            {
                if (value != this._RENKISO_HARI_HABA)
                {
                    this._RENKISO_HARI_HABA = value;
                    this.OnPropertyChanged("RENKISO_HARI_HABA");
                }
            }
        }

        private int? _HIDARI_HARI_HABA;
        [DataMember]
        public int? HIDARI_HARI_HABA
        {
            get { return _HIDARI_HARI_HABA; }
            set
            {
                if (value != this._HIDARI_HARI_HABA)
                {
                    this._HIDARI_HARI_HABA = value;
                    this.OnPropertyChanged("HIDARI_HARI_HABA");
                }
            }
        }

        private int? _MIGI_HARI_HABA;
        [DataMember]
        public int? MIGI_HARI_HABA
        {
            get { return _MIGI_HARI_HABA; }
            set
            {
                if (value != this._MIGI_HARI_HABA)
                {
                    this._MIGI_HARI_HABA = value;
                    this.OnPropertyChanged("MIGI_HARI_HABA");
                }
            }
        }

        /// <summary>
        /// Although the name suggests a code, this is stored as an int?, unlike the string-typed
        /// code properties above. Values are compared numerically, so 1 and 01 from a caller are
        /// the same value.
        /// </summary>
        private int? _KUTAI_KBN_CD_HIDARI;
        [DataMember]
        public int? KUTAI_KBN_CD_HIDARI
        {
            get { return _KUTAI_KBN_CD_HIDARI; }
            set
            {
                if (value != this._KUTAI_KBN_CD_HIDARI)
                {
                    this._KUTAI_KBN_CD_HIDARI = value;
                    this.OnPropertyChanged("KUTAI_KBN_CD_HIDARI");
                }
            }
        }

        private int? _KUTAI_KBN_CD_MIGI;
        [DataMember]
        public int? KUTAI_KBN_CD_MIGI
        {
            get { return _KUTAI_KBN_CD_MIGI; }
            set
            {
                if (value != this._KUTAI_KBN_CD_MIGI)
                {
                    this._KUTAI_KBN_CD_MIGI = value;
                    this.OnPropertyChanged("KUTAI_KBN_CD_MIGI");
                }
            }
        }

        /// <summary>
        /// This string and the next one follow the same string comparison rules as the others;
        /// null, empty and whitespace are all stored as given.
        /// </summary>
        private string _KATASHU_CD_HIDARI_KOGUCHI;
        [DataMember]
        public string KATASHU_CD_HIDARI_KOGUCHI
        {
            get { return _KATASHU_CD_HIDARI_KOGUCHI; }
            set
            {
                if (value != this._KATASHU_CD_HIDARI_KOGUCHI)
                {
                    this._KATASHU_CD_HIDARI_KOGUCHI = value;
                    this.OnPropertyChanged("KATASHU_CD_HIDARI_KOGUCHI");
                }
            }
        }

        private string _KATASHU_CD_MIGI_KOGUCHI;
        [DataMember]
        public string KATASHU_CD_MIGI_KOGUCHI
        {
            get { return _KATASHU_CD_MIGI_KOGUCHI; }
            set
            {
                if (value != this._KATASHU_CD_MIGI_KOGUCHI)
                {
                    this._KATASHU_CD_MIGI_KOGUCHI = value;
                    this.OnPropertyChanged("KATASHU_CD_MIGI_KOGUCHI");
                }
            }
        }

        /// <summary>
        /// The class does not assign, generate or check uniqueness of this value; it stays null
        /// until a caller or the serializer sets it.
        /// </summary>
        private int? _ID;
        [DataMember]
        public int? ID
        {
            get { return _ID; }
            set
            {
                if (value != this._ID)
                {
                    this._ID = value;
                    this.OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Like ID, this is only stored and compared; nothing in the class increments it or orders
        /// instances by it.
        /// </summary>
        private int? _SEQ;
        [DataMember]
        public int? SEQ
        {
            get { return _SEQ; }
            set
            {
                if (value != this._SEQ)
                {
                    this._SEQ = value;
                    this.OnPropertyChanged("SEQ");
                }
            }
        }

        /// <summary>
        /// The text is stored without trimming or a length limit, and null is a valid value that a
        /// later non-null assignment replaces with a notification.
        /// </summary>
        private string _MEMO;
        [DataMember]
        public string MEMO
        {
            get { return _MEMO; }
            set
            {
                // Because the comparison is ordinal, changing only letter case or trailing spaces
                // counts as a change and notifies.
                if (value != this._MEMO)
                {
                    this._MEMO = value;
                    this.OnPropertyChanged("MEMO");
                }
            }
        }
    }
}
