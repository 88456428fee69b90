/*
 * Holds one record of nullable values as a data contract. Each public property wraps a private
 * backing field, and its setter stores a new value and calls the inherited OnPropertyChanged with
 * the property's name only when that value differs from the stored one. Because the properties
 * carry DataMember, data-contract serialization reads and writes them through these accessors, so
 * a deserialized instance passes through the same setters.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// With DataContract on the class, only members marked DataMember are serialized. The backing
    /// fields carry no attribute, so the property names, not the field names, become the serialized
    /// member names, and renaming a property changes the contract.
    /// </summary>
    [DataContract]
    public class UdtKabeKeisanTateguKaikoData : KUserDataTypeBase
    {
        /// <summary>
        /// Every backing field starts as null, also after data-contract deserialization, which does
        /// not run constructors; a property missing from the input stays null.
        /// </summary>
        private int? _TORI_KEY;

        private int? _LANDANIA_KEY;

        private int? _KABE_TATEGU_KAIKO_KEY;

        /// <summary>
        /// Setters compare string fields with the string equality operator, which is ordinal and
        /// case-sensitive, so changing "a" to "A" counts as a change while null to null does not.
        /// </summary>
        private string _INPUT_KBN;

        private string _TATEGU_KIGO;

        private int? _TATEGU_ICHI_TYPE;

        private int? _TATEGU_KASHO;

        /// <summary>
        /// Decimal fields compare by numeric value: storing 1.00 over 1.0 is treated as no change,
        /// so no notification is raised and the stored value keeps its earlier scale of one digit.
        /// </summary>
        private decimal? _KAIKO_HABA_METER;

        private decimal? _KAIKO_TAKASA_METER;

        private string _WIRE_CD_1;

        private int? _WIRE_KASHO_1;

        private string _WIRE_CD_2;

        private int? _WIRE_KASHO_2;

        private int? _YOSETSU_KASHO_TATE;

        private int? _YOSETSU_KASHO_YOKO;

        private int? _SEQ;

        private int? _TATEGU_KEIJO_TYPE;

        private decimal? _SUNPO_W_METER;

        private decimal? _SUNPO_H_METER;

        private decimal? _SUNPO_A_METER;

        private decimal? _SUNPO_B_METER;

        /// <summary>
        /// Every property below follows this pattern; a null-to-null assignment raises nothing,
        /// while null-to-0 or 0-to-null does, since the lifted comparison treats null as unequal to
        /// any value.
        /// </summary>
        [DataMember]
        public int? TORI_KEY
        {
            get { return _TORI_KEY; }
            // The name passed to OnPropertyChanged is a literal string; if the property is
            // renamed, this literal must be changed with it, or the call keeps passing the old
            // name.
            set { if ((_TORI_KEY != value)) { _TORI_KEY = value; OnPropertyChanged("TORI_KEY"); } }
        }

        [DataMember]
        public int? LANDANIA_KEY
        {
            get { return _LANDANIA_KEY; }
            set { if ((_LANDANIA_KEY != value)) { _LANDANIA_KEY = value; OnPropertyChanged("LANDANIA_KEY"); } }
        }

        [DataMember]
        public int? KABE_TATEGU_KAIKO_KEY
        {
            get { return _KABE_TATEGU_KAIKO_KEY; }
            set { if ((_KABE_TATEGU_KAIKO_KEY != value)) { _KABE_TATEGU_KAIKO_KEY = value; OnPropertyChanged("KABE_TATEGU_KAIKO_KEY"); } }
        }

        [DataMember]
        public string INPUT_KBN
        {
            get { return _INPUT_KBN; }
            set { if ((_INPUT_KBN != value)) { _INPUT_KBN = value; OnPropertyChanged("INPUT_KBN"); } }
        }

        [DataMember]
        public string TATEGU_KIGO
        {
            get { return _TATEGU_KIGO; }
            set { if ((_TATEGU_KIGO != value)) { _TATEGU_KIGO = value; OnPropertyChanged("TATEGU_KIGO"); } }
        }

        [DataMember]
        public int? TATEGU_ICHI_TYPE
        {
            get { return _TATEGU_ICHI_TYPE; }
            set { if ((_TATEGU_ICHI_TYPE != value)) { _TATEGU_ICHI_TYPE = value; OnPropertyChanged("TATEGU_ICHI_TYPE"); } }
        }

        [DataMember]
        public int? TATEGU_KASHO
        {
            get { return _TATEGU_KASHO; }
            set { if ((_TATEGU_KASHO != value)) { _TATEGU_KASHO = value; OnPropertyChanged("TATEGU_KASHO"); } }
        }

        [DataMember]
        public decimal? KAIKO_HABA_METER
        {
            get { return _KAIKO_HABA_METER; }
            set { if ((_KAIKO_HABA_METER != value)) { _KAIKO_HABA_METER = value; OnPropertyChanged("KAIKO_HABA_METER"); } }
        }

        [DataMember]
        public decimal? KAIKO_TAKASA_METER
        {
            get { return _KAIKO_TAKASA_METER; }
            set { if ((_KAIKO_TAKASA_METER != value)) { _KAIKO_TAKASA_METER = value; OnPropertyChanged("KAIKO_TAKASA_METER"); } }
        }

        [DataMember]
        public string WIRE_CD_1
        {
            get { return _WIRE_CD_1; }
            set { if ((_WIRE_CD_1 != value)) { _WIRE_CD_1 = value; OnPropertyChanged("WIRE_CD_1"); } }
        }

        [DataMember]
        public int? WIRE_KASHO_1
        {
            get { return _WIRE_KASHO_1; }
            // The paired WIRE fields 1 and 2 are set independently; no setter here checks one
            // against the other or against any other field, so keeping them consistent is up to
            // the caller.
            set { if ((_WIRE_KASHO_1 != value)) { _WIRE_KASHO_1 = value; OnPropertyChanged("WIRE_KASHO_1"); } }
        }

        [DataMember]
        public string WIRE_CD_2
        {
            get { return _WIRE_CD_2; }
            set { if ((_WIRE_CD_2 != value)) { _WIRE_CD_2 = value; OnPropertyChanged("WIRE_CD_2"); } }
        }

        [DataMember]
        public int? WIRE_KASHO_2
        {
            get { return _WIRE_KASHO_2; }
            set { if ((_WIRE_KASHO_2 != value)) { _WIRE_KASHO_2 = value; OnPropertyChanged("WIRE_KASHO_2"); } }
        }

        [DataMember]
        public int? YOSETSU_KASHO_TATE
        {
            get { return _YOSETSU_KASHO_TATE; }
            set { if ((_YOSETSU_KASHO_TATE != value)) { _YOSETSU_KASHO_TATE = value; OnPropertyChanged("YOSETSU_KASHO_TATE"); } }
        }

        [DataMember]
        public int? YOSETSU_KASHO_YOKO
        {
            get { return _YOSETSU_KASHO_YOKO; }
            set { if ((_YOSETSU_KASHO_YOKO != value)) { _YOSETSU_KASHO_YOKO = value; OnPropertyChanged("YOSETSU_KASHO_YOKO"); } }
        }

        [DataMember]
        public int? SEQ
        {
            get { return _SEQ; }
            // SEQ, like the keys above, is a plain nullable int with no range check; zero or
            // negative values are stored and reported like any other.
            set { if ((_SEQ != value)) { _SEQ = value; OnPropertyChanged("SEQ"); } }
        }

        [DataMember]
        public int? TATEGU_KEIJO_TYPE
        {
            get { return _TATEGU_KEIJO_TYPE; }
            set { if ((_TATEGU_KEIJO_TYPE != value)) { _TATEGU_KEIJO_TYPE = value; OnPropertyChanged("TATEGU_KEIJO_TYPE"); } }
        }

        [DataMember]
        public decimal? SUNPO_W_METER
        {
            get { return _SUNPO_W_METER; }
            set { if ((_SUNPO_W_METER != value)) { _SUNPO_W_METER = value; OnPropertyChanged("SUNPO_W_METER"); } }
        }

        [DataMember]
        public decimal? SUNPO_H_METER
        {
            get { return _SUNPO_H_METER; }
            set { if ((_SUNPO_H_METER != value)) { _SUNPO_H_METER = value; OnPropertyChanged("SUNPO_H_METER"); } }
        }

        [DataMember]
        public decimal? SUNPO_A_METER
        {
            get { return _SUNPO_A_METER; }
            set { if ((_SUNPO_A_METER != value)) { _SUNPO_A_METER = value; OnPropertyChanged("SUNPO_A_METER"); } }
        }

        [DataMember]
        public decimal? SUNPO_B_METER
        {
            get { return _SUNPO_B_METER; }
            // Adding a member takes a backing field, a DataMember property and a matching name
            // literal; a property without DataMember is not serialized.
            set { if ((_SUNPO_B_METER != value)) { _SUNPO_B_METER = value; OnPropertyChanged("SUNPO_B_METER"); } }
        }

    }
}
