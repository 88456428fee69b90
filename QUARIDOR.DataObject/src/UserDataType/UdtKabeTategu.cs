/*
 * Holds one row of values as twenty serializable, change-notifying properties on top of
 * KUserDataTypeBase: fourteen of type int? and six of type string. Every setter follows the same
 * path. It compares the incoming value with its private backing field, and only when they differ
 * does it store the value and call the inherited OnPropertyChanged with the property's name.
 * Assigning an equal value is therefore a no-op with no notification. No property depends on
 * another, no call order is required, and the type has no logic beyond storage and notification.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// DataContract makes serialization opt-in, so only the [DataMember] properties are written,
    /// and the unattributed private backing fields are reached only through the setters. With no
    /// Order or Name set, the serializer emits the members alphabetically under their property
    /// names, not in declaration order.
    /// </summary>
    [DataContract]
    public class UdtKabeTategu : KUserDataTypeBase
    {

        /// <summary>
        /// Starts as null, like every backing field here, so a fresh instance reports null for all
        /// properties until a setter stores something.
        /// </summary>
        private string _UPDATE_CD;
        [DataMember]
        public string UPDATE_CD
        {
            get { return this._UPDATE_CD; }
            set
            {
                // The string != operator compares contents ordinally. Setting "AB" over an
                // existing "AB" raises nothing, while "ab" over "AB", or "" over null, counts as a
                // change and notifies.
                if (value != this._UPDATE_CD)
                {
                    this._UPDATE_CD = value;
                    // The name is a literal that must equal the property name; renaming the
                    // property without editing this string leaves the notification announcing the
                    // old name.
                    this.OnPropertyChanged("UPDATE_CD");
                }
            }
        }

        private int? _TORI_KEY;

        [DataMember]
        public int? TORI_KEY
        {
            get { return this._TORI_KEY; }
            set
            {
                // For int? the != operator is lifted. Null against null is equal and skips the
                // notification, while 5 against null, or null against 5, is unequal and so stores
                // and notifies.
                if (value != this._TORI_KEY)
                {
                    this._TORI_KEY = value;
                    this.OnPropertyChanged("TORI_KEY");
                }
            }
        }

        private int? _LANDANIA_KEY;

        /// <summary>
        /// DataMember on a property means a deserializer fills it through this setter, so an
        /// incoming value that differs from the current field also goes through the
        /// compare-and-notify step.
        /// </summary>
        [DataMember]
        public int? LANDANIA_KEY
        {
            get { return this._LANDANIA_KEY; }
            set
            {
                if (value != this._LANDANIA_KEY)
                {
                    this._LANDANIA_KEY = value;
                    this.OnPropertyChanged("LANDANIA_KEY");
                }
            }
        }

        private int? _KABE_TATEGU_KAIKO_KEY;

        [DataMember]
        public int? KABE_TATEGU_KAIKO_KEY
        {
            get { return this._KABE_TATEGU_KAIKO_KEY; }
            set
            {
                if (value != this._KABE_TATEGU_KAIKO_KEY)
                {
                    this._KABE_TATEGU_KAIKO_KEY = value;
                    this.OnPropertyChanged("KABE_TATEGU_KAIKO_KEY");
                }
            }
        }

        private int? _HYOJI_JUN;
        [DataMember]
        public int? HYOJI_JUN
        {
            get { return this._HYOJI_JUN; }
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
            get { return this._INPUT_KBN; }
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
        /// No range check is made, so any int value, including zero and negatives, is stored and
        /// notified exactly as given.
        /// </summary>
        private int? _ROW_COLOR;
        [DataMember]
        public int? ROW_COLOR
        {
            get { return this._ROW_COLOR; }
            set
            {
                if (value != this._ROW_COLOR)
                {
                    this._ROW_COLOR = value;
                    this.OnPropertyChanged("ROW_COLOR");
                }
            }
        }

        private string _TATEGU_KIGO;

        [DataMember]
        public string TATEGU_KIGO
        {
            get { return this._TATEGU_KIGO; }
            set
            {
                if (value != this._TATEGU_KIGO)
                {
                    this._TATEGU_KIGO = value;
                    this.OnPropertyChanged("TATEGU_KIGO");
                }
            }
        }

        private int? _TATEGU_ICHI_TYPE;

        [DataMember]
        public int? TATEGU_ICHI_TYPE
        {
            get { return this._TATEGU_ICHI_TYPE; }
            set
            {
                if (value != this._TATEGU_ICHI_TYPE)
                {
                    this._TATEGU_ICHI_TYPE = value;
                    this.OnPropertyChanged("TATEGU_ICHI_TYPE");
                }
            }
        }

        private int? _TATEGU_KASHO;

        [DataMember]
        public int? TATEGU_KASHO
        {
            get { return this._TATEGU_KASHO; }
            set
            {
                if (value != this._TATEGU_KASHO)
                {
                    this._TATEGU_KASHO = value;
                    this.OnPropertyChanged("TATEGU_KASHO");
                }
            }
        }


        private int? _KAIKO_HABA;

        [DataMember]
        public int? KAIKO_HABA
        {
            get { return this._KAIKO_HABA; }
            set
            {
                if (value != this._KAIKO_HABA)
                {
                    this._KAIKO_HABA = value;
                    this.OnPropertyChanged("KAIKO_HABA");
                }
            }
        }


        private int? _KAIKO_TAKASA;

        [DataMember]
        public int? KAIKO_TAKASA
        {
            get { return this._KAIKO_TAKASA; }
            set
            {
                if (value != this._KAIKO_TAKASA)
                {
                    this._KAIKO_TAKASA = value;
                    this.OnPropertyChanged("KAIKO_TAKASA");
                }
            }
        }


        /// <summary>
        /// WIRE_CD_1 and WIRE_CD_2 and their _KASHO partners are independent properties; setting
        /// one of a pair never touches or validates the other.
        /// </summary>
        private string _WIRE_CD_1;

        [DataMember]
        public string WIRE_CD_1
        {
            get { return this._WIRE_CD_1; }
            set
            {
                if (value != this._WIRE_CD_1)
                {
                    this._WIRE_CD_1 = value;
                    this.OnPropertyChanged("WIRE_CD_1");
                }
            }
        }

        private int? _WIRE_KASHO_1;

        [DataMember]
        public int? WIRE_KASHO_1
        {
            get { return this._WIRE_KASHO_1; }
            set
            {
                if (value != this._WIRE_KASHO_1)
                {
                    this._WIRE_KASHO_1 = value;
                    this.OnPropertyChanged("WIRE_KASHO_1");
                }
            }
        }

        private string _WIRE_CD_2;
        [DataMember]
        public string WIRE_CD_2
        {
            get { return this._WIRE_CD_2; }
            set
            {
                if (value != this._WIRE_CD_2)
                {
                    this._WIRE_CD_2 = value;
                    this.OnPropertyChanged("WIRE_CD_2");
                }
            }
        }


        private int? _WIRE_KASHO_2;

        [DataMember]
        public int? WIRE_KASHO_2
        {
            get { return this._WIRE_KASHO_2; }
            set
            {
                if (value != this._WIRE_KASHO_2)
                {
                    this._WIRE_KASHO_2 = value;
                    this.OnPropertyChanged("WIRE_KASHO_2");
                }
            }
        }

        private int? _YOSETSU_KASHO_TATE;

        [DataMember]
        public int? YOSETSU_KASHO_TATE
        {
            get { return this._YOSETSU_KASHO_TATE; }
            set
            {
                if (value != this._YOSETSU_KASHO_TATE)
                {
                    this._YOSETSU_KASHO_TATE = value;
                    this.OnPropertyChanged("YOSETSU_KASHO_TATE");
                }
            }
        }

        private int? _YOSETSU_KASHO_YOKO;

        [DataMember]
        public int? YOSETSU_KASHO_YOKO
        {
            get { return this._YOSETSU_KASHO_YOKO; }
            set
            {
                if (value != this._YOSETSU_KASHO_YOKO)
                {
                    this._YOSETSU_KASHO_YOKO = value;
                    this.OnPropertyChanged("YOSETSU_KASHO_YOKO");
                }
            }
        }

        /// <summary>
        /// SEQ is an ordinary settable int?; nothing here generates it or checks that its value is
        /// unique.
        /// </summary>
        private int? _SEQ;

        [DataMember]
        public int? SEQ
        {
            get { return this._SEQ; }
            set
            {
                if (value != this._SEQ)
                {
                    this._SEQ = value;
                    this.OnPropertyChanged("SEQ");
                }
            }
        }

        private string _MEMO;
        [DataMember]
        public string MEMO
        {
            get { return this._MEMO; }
            set
            {
                // The comparison reads the field as it stands, so two back-to-back assignments of
                // the same new text notify once: the second sees the value already stored and
                // returns.
                if (value != this._MEMO)
                {
                    this._MEMO = value;
                    this.OnPropertyChanged("MEMO");
                }
            }
        }
    }
}
