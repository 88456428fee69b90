/*
 * Defines two serializable value holders with no behaviour beyond storing values and raising
 * change notifications. UdtKaidanLandania has 23 nullable members. UdtKaidanLandaniaAll has a
 * leading block of 12 members, followed by a block that repeats UdtKaidanLandania's 23 members in
 * the same order, seven of them renamed with an _H suffix. Both derive from KUserDataTypeBase and
 * share one property pattern: a private backing field, a getter that returns it, and a setter that
 * writes the field and then calls the inherited OnPropertyChanged with the property's name, but
 * only when the new value differs from the stored one. Nothing here converts between the classes
 * or validates a value.
 */
namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// With DataContract, only members marked DataMember go through DataContractSerializer. The
    /// private backing fields carry no attribute, so the serialized form is built from the public
    /// properties alone. Each appears under its own name, since no DataMember here sets a Name.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class UdtKaidanLandania : ZENRARIA.DataObject.Base.KUserDataTypeBase
    {

        /// <summary>
        /// No field has an initializer and no constructor is declared, so a new instance starts
        /// with every string and every int? member at null. Callers must set each value they need
        /// before use or serialization.
        /// </summary>
        private string _UPDATE_CD;

        /// <summary>
        /// Nullable&lt;int&gt; keeps a missing value (null) distinct from a stored 0, and both the
        /// setter's comparison and the serialized form preserve that difference.
        /// </summary>
        private System.Nullable<int> _TORI_KEY;

        private System.Nullable<int> _LANDANIA_KEY;

        private System.Nullable<int> _HYOJI_JUN;

        private string _INPUT_KBN;

        private System.Nullable<int> _ROW_COLOR;

        private string _JOIN_KBN;

        private System.Nullable<int> _DAN_LEN;

        private System.Nullable<int> _DAN_TAKASA;

        private System.Nullable<int> _DAN_HABA;

        private System.Nullable<int> _DAN_KABE_ATSU_HIDARI;

        private System.Nullable<int> _DAN_KABE_ATSU_MIGI;

        private System.Nullable<int> _DAN_DANSU;

        private System.Nullable<int> _DAN_KASHO;

        private string _ODORI_TANPEN_JOIN_KBN;

        private System.Nullable<int> _ODORI_TANPEN_LEN;

        private string _ODORI_CHOHEN_JOIN_KBN;

        private System.Nullable<int> _ODORI_CHOHEN_LEN;

        private System.Nullable<int> _ODORI_TOME_LEN;

        private System.Nullable<int> _ODORI_KASHO;

        private System.Nullable<int> _ID;

        private System.Nullable<int> _SEQ;
        
        private string _MEMO;

        /// <summary>
        /// DataMember without arguments serializes the property under its own name, so renaming
        /// UPDATE_CD changes the data contract and breaks exchange with any peer that still expects
        /// the old name.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UPDATE_CD
        {
            get
            {
                return _UPDATE_CD;
            }
            set
            {
                // C# string != compares contents ordinally, not references. Storing "A" over an
                // existing "A" raises nothing, while null to "", or "a" to "A", counts as a change
                // and notifies.
                if ((value != _UPDATE_CD))
                {
                    // The field is written before OnPropertyChanged runs, so anything that reads
                    // UPDATE_CD back during that call already sees the new value.
                    _UPDATE_CD = value;
                    // The name is passed as a string literal, not derived from the property. A
                    // rename must update this literal by hand, or the notification will carry a
                    // name that matches no property.
                    this.OnPropertyChanged("UPDATE_CD");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TORI_KEY
        {
            get
            {
                return _TORI_KEY;
            }
            set
            {
                // For int? the != operator is lifted. Null against null is equal and raises
                // nothing, null against 0 is unequal and notifies, and 5 against 5 compares the
                // values and is skipped.
                if ((value != _TORI_KEY))
                {
                    _TORI_KEY = value;
                    this.OnPropertyChanged("TORI_KEY");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> LANDANIA_KEY
        {
            get
            {
                return _LANDANIA_KEY;
            }
            set
            {
                // When DataContractSerializer reads an instance, it assigns each member through
                // these setters while the fields are still null. Every member that arrives with a
                // value therefore raises OnPropertyChanged during deserialization, while members
                // that arrive as null pass the check silently.
                if ((value != _LANDANIA_KEY))
                {
                    _LANDANIA_KEY = value;
                    this.OnPropertyChanged("LANDANIA_KEY");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HYOJI_JUN
        {
            get
            {
                return _HYOJI_JUN;
            }
            set
            {
                // No range or uniqueness is enforced: negative numbers, zero and the same value on
                // several instances are all stored as given, so any rule on these values has to be
                // kept by the caller.
                if ((value != _HYOJI_JUN))
                {
                    _HYOJI_JUN = value;
                    this.OnPropertyChanged("HYOJI_JUN");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string INPUT_KBN
        {
            get
            {
                return _INPUT_KBN;
            }
            set
            {
                // Any string is accepted, including empty or whitespace. The setter neither trims
                // the value nor checks it against a set of allowed codes, and "" and null are
                // stored as different values.
                if ((value != _INPUT_KBN))
                {
                    _INPUT_KBN = value;
                    this.OnPropertyChanged("INPUT_KBN");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ROW_COLOR
        {
            get
            {
                return _ROW_COLOR;
            }
            set
            {
                // Stored as a plain int? with no mapping or limits; whatever integer arrives,
                // including a negative one, is kept as is.
                if ((value != _ROW_COLOR))
                {
                    _ROW_COLOR = value;
                    this.OnPropertyChanged("ROW_COLOR");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JOIN_KBN
        {
            get
            {
                return _JOIN_KBN;
            }
            set
            {
                // Each property is independent: assigning JOIN_KBN does not clear, recompute or
                // notify for any DAN_ or ODORI_ member. Related values must be set one by one, and
                // each raises its own notification.
                if ((value != _JOIN_KBN))
                {
                    _JOIN_KBN = value;
                    this.OnPropertyChanged("JOIN_KBN");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DAN_LEN
        {
            get
            {
                return _DAN_LEN;
            }
            set
            {
                if ((value != _DAN_LEN))
                {
                    // Values are not checked against each other or against zero, so a combination
                    // such as DAN_LEN of 0 with DAN_DANSU of 12 is stored unchanged.
                    _DAN_LEN = value;
                    this.OnPropertyChanged("DAN_LEN");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DAN_TAKASA
        {
            get
            {
                return _DAN_TAKASA;
            }
            set
            {
                if ((value != _DAN_TAKASA))
                {
                    _DAN_TAKASA = value;
                    this.OnPropertyChanged("DAN_TAKASA");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DAN_HABA
        {
            get
            {
                return _DAN_HABA;
            }
            set
            {
                if ((value != _DAN_HABA))
                {
                    _DAN_HABA = value;
                    this.OnPropertyChanged("DAN_HABA");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DAN_KABE_ATSU_HIDARI
        {
            get
            {
                return _DAN_KABE_ATSU_HIDARI;
            }
            set
            {
                if ((value != _DAN_KABE_ATSU_HIDARI))
                {
                    // DAN_KABE_ATSU_HIDARI and DAN_KABE_ATSU_MIGI are separate fields with
                    // separate notifications; setting one never copies its value into the other.
                    _DAN_KABE_ATSU_HIDARI = value;
                    this.OnPropertyChanged("DAN_KABE_ATSU_HIDARI");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DAN_KABE_ATSU_MIGI
        {
            get
            {
                return _DAN_KABE_ATSU_MIGI;
            }
            set
            {
                if ((value != _DAN_KABE_ATSU_MIGI))
                {
                    _DAN_KABE_ATSU_MIGI = value;
                    this.OnPropertyChanged("DAN_KABE_ATSU_MIGI");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DAN_DANSU
        {
            get
            {
                return _DAN_DANSU;
            }
            set
            {
                if ((value != _DAN_DANSU))
                {
                    _DAN_DANSU = value;
                    this.OnPropertyChanged("DAN_DANSU");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DAN_KASHO
        {
            get
            {
                return _DAN_KASHO;
            }
            set
            {
                // Repeating a value notifies only once. For example, 3 then 3 gives one
                // notification, while 3, then null, then 3 gives three, because each step differs
                // from the value stored before it.
                if ((value != _DAN_KASHO))
                {
                    _DAN_KASHO = value;
                    this.OnPropertyChanged("DAN_KASHO");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ODORI_TANPEN_JOIN_KBN
        {
            get
            {
                return _ODORI_TANPEN_JOIN_KBN;
            }
            set
            {
                // The *_JOIN_KBN members are strings while the *_LEN members are int?, so the same
                // equality check is an ordinal text comparison here and a numeric comparison for
                // the lengths.
                if ((value != _ODORI_TANPEN_JOIN_KBN))
                {
                    _ODORI_TANPEN_JOIN_KBN = value;
                    this.OnPropertyChanged("ODORI_TANPEN_JOIN_KBN");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ODORI_TANPEN_LEN
        {
            get
            {
                return _ODORI_TANPEN_LEN;
            }
            set
            {
                if ((value != _ODORI_TANPEN_LEN))
                {
                    _ODORI_TANPEN_LEN = value;
                    this.OnPropertyChanged("ODORI_TANPEN_LEN");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ODORI_CHOHEN_JOIN_KBN
        {
            get
            {
                return _ODORI_CHOHEN_JOIN_KBN;
            }
            set
            {
                if ((value != _ODORI_CHOHEN_JOIN_KBN))
                {
                    _ODORI_CHOHEN_JOIN_KBN = value;
                    this.OnPropertyChanged("ODORI_CHOHEN_JOIN_KBN");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ODORI_CHOHEN_LEN
        {
            get
            {
                return _ODORI_CHOHEN_LEN;
            }
            set
            {
                if ((value != _ODORI_CHOHEN_LEN))
                {
                    _ODORI_CHOHEN_LEN = value;
                    this.OnPropertyChanged("ODORI_CHOHEN_LEN");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ODORI_TOME_LEN
        {
            get
            {
                return _ODORI_TOME_LEN;
            }
            set
            {
                // Nothing ties ODORI_TOME_LEN to ODORI_TANPEN_LEN or ODORI_CHOHEN_LEN; each length
                // is stored and compared on its own.
                if ((value != _ODORI_TOME_LEN))
                {
                    _ODORI_TOME_LEN = value;
                    this.OnPropertyChanged("ODORI_TOME_LEN");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ODORI_KASHO
        {
            get
            {
                return _ODORI_KASHO;
            }
            set
            {
                if ((value != _ODORI_KASHO))
                {
                    _ODORI_KASHO = value;
                    this.OnPropertyChanged("ODORI_KASHO");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // ID is just another nullable value here. Nothing assigns it automatically or
                // keeps it unique across instances, and a null ID is a valid state of the object.
                if ((value != _ID))
                {
                    _ID = value;
                    this.OnPropertyChanged("ID");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SEQ
        {
            get
            {
                return _SEQ;
            }
            set
            {
                if ((value != _SEQ))
                {
                    _SEQ = value;
                    this.OnPropertyChanged("SEQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MEMO
        {
            get
            {
                return _MEMO;
            }
            set
            {
                // MEMO has no length limit in this type; any string, including one with line
                // breaks, is stored and compared in full.
                if ((value != _MEMO))
                {
                    _MEMO = value;
                    this.OnPropertyChanged("MEMO");
                }
            }
        }

    }

    /// <summary>
    /// UdtKaidanLandaniaAll neither inherits from nor holds a UdtKaidanLandania; its second block
    /// repeats that class's members as separate fields. A class cannot declare two properties with
    /// one name, so the seven that collide with the leading block (UPDATE_CD, TORI_KEY, HYOJI_JUN,
    /// INPUT_KBN, ROW_COLOR, SEQ, MEMO) carry an _H suffix.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class UdtKaidanLandaniaAll : ZENRARIA.DataObject.Base.KUserDataTypeBase
    {

        /// <summary>
        /// Leading block of 12 fields. UPDATE_CD through ROW_COLOR, SEQ and MEMO share names with
        /// members of UdtKaidanLandania, while KUTAI_KBN_CD, KIGO, BRIMENIX_CD_S, BRIMENIX_CD_E and
        /// TORI_NM appear only in this class.
        /// </summary>
        private string _UPDATE_CD;

        private System.Nullable<int> _TORI_KEY;

        private System.Nullable<int> _HYOJI_JUN;

        private string _INPUT_KBN;

        private System.Nullable<int> _ROW_COLOR;

        private System.Nullable<int> _KUTAI_KBN_CD;

        private string _KIGO;

        private string _BRIMENIX_CD_S;

        private string _BRIMENIX_CD_E;

        private string _TORI_NM;
        
        private string _MEMO;

        private System.Nullable<int> _SEQ;
        
        /// <summary>
        /// Start of the mirrored block. It follows UdtKaidanLandania's member order exactly, with
        /// the same names apart from the _H ones, so members can be paired by position or by name
        /// with the suffix removed.
        /// </summary>
        private string _UPDATE_CD_H;

        private System.Nullable<int> _TORI_KEY_H;

        /// <summary>
        /// LANDANIA_KEY keeps its plain name because the leading block has no member called that.
        /// The same holds for JOIN_KBN, the DAN_ and ODORI_ members, and ID.
        /// </summary>
        private System.Nullable<int> _LANDANIA_KEY;

        private System.Nullable<int> _HYOJI_JUN_H;

        private string _INPUT_KBN_H;

        private System.Nullable<int> _ROW_COLOR_H;

        private string _JOIN_KBN;

        private System.Nullable<int> _DAN_LEN;

        private System.Nullable<int> _DAN_TAKASA;

        private System.Nullable<int> _DAN_HABA;

        private System.Nullable<int> _DAN_KABE_ATSU_HIDARI;

        private System.Nullable<int> _DAN_KABE_ATSU_MIGI;

        private System.Nullable<int> _DAN_DANSU;

        private System.Nullable<int> _DAN_KASHO;

        private string _ODORI_TANPEN_JOIN_KBN;

        private System.Nullable<int> _ODORI_TANPEN_LEN;

        private string _ODORI_CHOHEN_JOIN_KBN;

        private System.Nullable<int> _ODORI_CHOHEN_LEN;

        private System.Nullable<int> _ODORI_TOME_LEN;

        private System.Nullable<int> _ODORI_KASHO;
        
        private System.Nullable<int> _ID;

        private System.Nullable<int> _SEQ_H;

        private string _MEMO_H;


        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UPDATE_CD
        {
            get
            {
                return _UPDATE_CD;
            }
            set
            {
                // Same change-only rule as in UdtKaidanLandania. UPDATE_CD and UPDATE_CD_H are
                // compared and notified separately, so writing one value to both raises two
                // notifications, one per name.
                if ((value != _UPDATE_CD))
                {
                    _UPDATE_CD = value;
                    this.OnPropertyChanged("UPDATE_CD");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TORI_KEY
        {
            get
            {
                return _TORI_KEY;
            }
            set
            {
                if ((value != _TORI_KEY))
                {
                    _TORI_KEY = value;
                    this.OnPropertyChanged("TORI_KEY");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HYOJI_JUN
        {
            get
            {
                return _HYOJI_JUN;
            }
            set
            {
                if ((value != _HYOJI_JUN))
                {
                    _HYOJI_JUN = value;
                    this.OnPropertyChanged("HYOJI_JUN");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string INPUT_KBN
        {
            get
            {
                return _INPUT_KBN;
            }
            set
            {
                if ((value != _INPUT_KBN))
                {
                    _INPUT_KBN = value;
                    this.OnPropertyChanged("INPUT_KBN");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ROW_COLOR
        {
            get
            {
                return _ROW_COLOR;
            }
            set
            {
                if ((value != _ROW_COLOR))
                {
                    _ROW_COLOR = value;
                    this.OnPropertyChanged("ROW_COLOR");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> KUTAI_KBN_CD
        {
            get
            {
                return _KUTAI_KBN_CD;
            }
            set
            {
                // Unlike INPUT_KBN and JOIN_KBN, which are strings, KUTAI_KBN_CD is int?, so the
                // change check is numeric and null stays distinct from 0.
                if ((value != _KUTAI_KBN_CD))
                {
                    _KUTAI_KBN_CD = value;
                    this.OnPropertyChanged("KUTAI_KBN_CD");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KIGO
        {
            get
            {
                return _KIGO;
            }
            set
            {
                if ((value != _KIGO))
                {
                    _KIGO = value;
                    this.OnPropertyChanged("KIGO");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BRIMENIX_CD_S
        {
            get
            {
                return _BRIMENIX_CD_S;
            }
            set
            {
                // To the setters, BRIMENIX_CD_S and BRIMENIX_CD_E are two unrelated strings.
                // Nothing checks their relative order or that both are set together, so one may be
                // null while the other holds a value.
                if ((value != _BRIMENIX_CD_S))
                {
                    _BRIMENIX_CD_S = value;
                    this.OnPropertyChanged("BRIMENIX_CD_S");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BRIMENIX_CD_E
        {
            get
            {
                return _BRIMENIX_CD_E;
            }
            set
            {
                if ((value != _BRIMENIX_CD_E))
                {
                    _BRIMENIX_CD_E = value;
                    this.OnPropertyChanged("BRIMENIX_CD_E");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TORI_NM
        {
            get
            {
                return _TORI_NM;
            }
            set
            {
                // TORI_NM is not kept in step with TORI_KEY or TORI_KEY_H; changing a key leaves
                // the name as it was unless the caller also sets it.
                if ((value != _TORI_NM))
                {
                    _TORI_NM = value;
                    this.OnPropertyChanged("TORI_NM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MEMO
        {
            get
            {
                return _MEMO;
            }
            set
            {
                if ((value != _MEMO))
                {
                    _MEMO = value;
                    this.OnPropertyChanged("MEMO");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SEQ
        {
            get
            {
                return _SEQ;
            }
            set
            {
                if ((value != _SEQ))
                {
                    _SEQ = value;
                    this.OnPropertyChanged("SEQ");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UPDATE_CD_H
        {
            get
            {
                return _UPDATE_CD_H;
            }
            set
            {
                if ((value != _UPDATE_CD_H))
                {
                    _UPDATE_CD_H = value;
                    this.OnPropertyChanged("UPDATE_CD_H");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TORI_KEY_H
        {
            get
            {
                return _TORI_KEY_H;
            }
            set
            {
                // Nothing requires TORI_KEY_H to equal TORI_KEY. The two are stored and serialized
                // independently, so for example 7 and null can coexist.
                if ((value != _TORI_KEY_H))
                {
                    _TORI_KEY_H = value;
                    this.OnPropertyChanged("TORI_KEY_H");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> LANDANIA_KEY
        {
            get
            {
                return _LANDANIA_KEY;
            }
            set
            {
                if ((value != _LANDANIA_KEY))
                {
                    _LANDANIA_KEY = value;
                    this.OnPropertyChanged("LANDANIA_KEY");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HYOJI_JUN_H
        {
            get
            {
                return _HYOJI_JUN_H;
            }
            set
            {
                if ((value != _HYOJI_JUN_H))
                {
                    _HYOJI_JUN_H = value;
                    this.OnPropertyChanged("HYOJI_JUN_H");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string INPUT_KBN_H
        {
            get
            {
                return _INPUT_KBN_H;
            }
            set
            {
                if ((value != _INPUT_KBN_H))
                {
                    _INPUT_KBN_H = value;
                    this.OnPropertyChanged("INPUT_KBN_H");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ROW_COLOR_H
        {
            get
            {
                return _ROW_COLOR_H;
            }
            set
            {
                if ((value != _ROW_COLOR_H))
                {
                    _ROW_COLOR_H = value;
                    this.OnPropertyChanged("ROW_COLOR_H");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JOIN_KBN
        {
            get
            {
                return _JOIN_KBN;
            }
            set
            {
                if ((value != _JOIN_KBN))
                {
                    _JOIN_KBN = value;
                    this.OnPropertyChanged("JOIN_KBN");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DAN_LEN
        {
            get
            {
                return _DAN_LEN;
            }
            set
            {
                if ((value != _DAN_LEN))
                {
                    _DAN_LEN = value;
                    this.OnPropertyChanged("DAN_LEN");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DAN_TAKASA
        {
            get
            {
                return _DAN_TAKASA;
            }
            set
            {
                if ((value != _DAN_TAKASA))
                {
                    _DAN_TAKASA = value;
                    this.OnPropertyChanged("DAN_TAKASA");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DAN_HABA
        {
            get
            {
                return _DAN_HABA;
            }
            set
            {
                if ((value != _DAN_HABA))
                {
                    _DAN_HABA = value;
                    this.OnPropertyChanged("DAN_HABA");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DAN_KABE_ATSU_HIDARI
        {
            get
            {
                return _DAN_KABE_ATSU_HIDARI;
            }
            set
            {
                // As in UdtKaidanLandania, the left and right values are independent fields;
                // setting one here does not touch the other or any member of the leading block.
                if ((value != _DAN_KABE_ATSU_HIDARI))
                {
                    _DAN_KABE_ATSU_HIDARI = value;
                    this.OnPropertyChanged("DAN_KABE_ATSU_HIDARI");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DAN_KABE_ATSU_MIGI
        {
            get
            {
                return _DAN_KABE_ATSU_MIGI;
            }
            set
            {
                if ((value != _DAN_KABE_ATSU_MIGI))
                {
                    _DAN_KABE_ATSU_MIGI = value;
                    this.OnPropertyChanged("DAN_KABE_ATSU_MIGI");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DAN_DANSU
        {
            get
            {
                return _DAN_DANSU;
            }
            set
            {
                if ((value != _DAN_DANSU))
                {
                    _DAN_DANSU = value;
                    this.OnPropertyChanged("DAN_DANSU");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DAN_KASHO
        {
            get
            {
                return _DAN_KASHO;
            }
            set
            {
                if ((value != _DAN_KASHO))
                {
                    _DAN_KASHO = value;
                    this.OnPropertyChanged("DAN_KASHO");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ODORI_TANPEN_JOIN_KBN
        {
            get
            {
                return _ODORI_TANPEN_JOIN_KBN;
            }
            set
            {
                if ((value != _ODORI_TANPEN_JOIN_KBN))
                {
                    _ODORI_TANPEN_JOIN_KBN = value;
                    this.OnPropertyChanged("ODORI_TANPEN_JOIN_KBN");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ODORI_TANPEN_LEN
        {
            get
            {
                return _ODORI_TANPEN_LEN;
            }
            set
            {
                if ((value != _ODORI_TANPEN_LEN))
                {
                    _ODORI_TANPEN_LEN = value;
                    this.OnPropertyChanged("ODORI_TANPEN_LEN");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ODORI_CHOHEN_JOIN_KBN
        {
            get
            {
                return _ODORI_CHOHEN_JOIN_KBN;
            }
            set
            {
                if ((value != _ODORI_CHOHEN_JOIN_KBN))
                {
                    _ODORI_CHOHEN_JOIN_KBN = value;
                    this.OnPropertyChanged("ODORI_CHOHEN_JOIN_KBN");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ODORI_CHOHEN_LEN
        {
            get
            {
                return _ODORI_CHOHEN_LEN;
            }
            set
            {
                if ((value != _ODORI_CHOHEN_LEN))
                {
                    _ODORI_CHOHEN_LEN = value;
                    this.OnPropertyChanged("ODORI_CHOHEN_LEN");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ODORI_TOME_LEN
        {
            get
            {
                return _ODORI_TOME_LEN;
            }
            set
            {
                if ((value != _ODORI_TOME_LEN))
                {
                    _ODORI_TOME_LEN = value;
                    this.OnPropertyChanged("ODORI_TOME_LEN");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ODORI_KASHO
        {
            get
            {
                return _ODORI_KASHO;
            }
            set
            {
                if ((value != _ODORI_KASHO))
                {
                    _ODORI_KASHO = value;
                    this.OnPropertyChanged("ODORI_KASHO");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // This class has a single ID, placed in the mirrored block with no counterpart in
                // the leading block, so it notifies under the plain name ID.
                if ((value != _ID))
                {
                    _ID = value;
                    this.OnPropertyChanged("ID");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SEQ_H
        {
            get
            {
                return _SEQ_H;
            }
            set
            {
                // SEQ_H uses the same lifted int? comparison as SEQ: moving from 2 to null
                // notifies, while moving from null to null does not.
                if ((value != _SEQ_H))
                {
                    _SEQ_H = value;
                    this.OnPropertyChanged("SEQ_H");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MEMO_H
        {
            get
            {
                return _MEMO_H;
            }
            set
            {
                if ((value != _MEMO_H))
                {
                    // MEMO_H is the last member. A member added after it needs its own field, a
                    // DataMember property and a matching OnPropertyChanged literal to be
                    // serialized and notified like the rest.
                    _MEMO_H = value;
                    this.OnPropertyChanged("MEMO_H");
                }
            }
        }
        
    }
    
}
