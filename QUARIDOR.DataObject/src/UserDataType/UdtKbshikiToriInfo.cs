/*
 * Holds one record of string and nullable int values as a serializable data contract, and reports
 * each property change to the base class. Each property wraps a private backing field. Its setter
 * compares the incoming value with the stored one and, only when they differ, stores it and then
 * calls OnPropertyChanged with the property's own name. No property reads, checks or updates
 * another, so any consistency between values is left to the code that fills or listens to the
 * object.
 */
namespace QUARIDOR.DataObject.UserDataType {
    using System;
    using ZENRARIA.DataObject.Base;
    using System.Runtime.Serialization;

    /// <summary>
    /// Only members that carry [DataMember] join the contract. With no Name or Order given, each
    /// member is named after its property, and DataContractSerializer writes them in alphabetical
    /// order, so renaming a property changes the serialized form.
    /// </summary>
    [DataContract]
    public class UdtKbshikiToriInfo : KUserDataTypeBase {
        #region プロパティ
        /// <summary>
        /// Backing fields start as null, including the Nullable&lt;int&gt; ones, so a fresh
        /// instance reports null for every property until a setter runs.
        /// </summary>
        private string _UPDATE_CD;
        /// <summary>
        /// The attribute is on the property rather than on the field, so deserialization goes
        /// through the setter. A non-null incoming value therefore raises a change notification,
        /// while a null one matches the initial null and raises none.
        /// </summary>
        [DataMember]
        public string UPDATE_CD
        {
            get
            {
                return this._UPDATE_CD;
            }
            set
            {
                // For strings, != compares contents ordinally and case-sensitively, not
                // references. Setting "A" over "a" notifies, setting an equal copy of the current
                // text does not, and null versus an empty string counts as a change.
                if(value != this._UPDATE_CD)
                {
                    // The field is written before OnPropertyChanged so anything reacting to the
                    // notification reads the new value. The name passed must stay identical to the
                    // property name, because it is a plain literal the compiler does not check.
                    this._UPDATE_CD = value; OnPropertyChanged("UPDATE_CD");
                }
            }
        }
        private Nullable<int> _TORI_KEY;
        [DataMember]
        public Nullable<int> TORI_KEY
        {
            get
            {
                return this._TORI_KEY;
            }
            set
            {
                // Nullable<int> uses lifted inequality. Null to null and 5 to 5 are equal and skip
                // the update, while null to 0 or 0 to null are unequal, so 0 and null are distinct
                // states here.
                if(value != this._TORI_KEY)
                {
                    this._TORI_KEY = value; OnPropertyChanged("TORI_KEY");
                }
            }
        }
        private Nullable<int> _HYOJI_JUN;
        [DataMember]
        public Nullable<int> HYOJI_JUN
        {
            get
            {
                return this._HYOJI_JUN;
            }
            set
            {
                // Re-assigning the current value is a complete no-op: setting HYOJI_JUN to 3 when
                // it already holds 3 touches neither the field nor any listener.
                if(value != this._HYOJI_JUN)
                {
                    this._HYOJI_JUN = value; OnPropertyChanged("HYOJI_JUN");
                }
            }
        }
        private string _INPUT_KBN;
        [DataMember]
        public string INPUT_KBN
        {
            get
            {
                return this._INPUT_KBN;
            }
            set
            {
                // An empty string and null are different values for this check, so setting
                // INPUT_KBN to "" after it was null still raises a notification.
                if(value != this._INPUT_KBN)
                {
                    this._INPUT_KBN = value; OnPropertyChanged("INPUT_KBN");
                }
            }
        }
        private Nullable<int> _ROW_COLOR;
        [DataMember]
        public Nullable<int> ROW_COLOR
        {
            get
            {
                return this._ROW_COLOR;
            }
            set
            {
                if(value != this._ROW_COLOR)
                {
                    this._ROW_COLOR = value; OnPropertyChanged("ROW_COLOR");
                }
            }
        }
        private Nullable<int> _KUTAI_KBN_CD;
        [DataMember]
        public Nullable<int> KUTAI_KBN_CD
        {
            get
            {
                return this._KUTAI_KBN_CD;
            }
            set
            {
                // Any int, including negatives, is accepted, since no range check is applied here;
                // the same holds for every numeric property below.
                if(value != this._KUTAI_KBN_CD)
                {
                    this._KUTAI_KBN_CD = value; OnPropertyChanged("KUTAI_KBN_CD");
                }
            }
        }
        private string _KIGO;
        [DataMember]
        public string KIGO
        {
            get
            {
                return this._KIGO;
            }
            set
            {
                if(value != this._KIGO)
                {
                    this._KIGO = value; OnPropertyChanged("KIGO");
                }
            }
        }
        private string _BRIMENIX_CD_S;
        [DataMember]
        public string BRIMENIX_CD_S
        {
            get
            {
                return this._BRIMENIX_CD_S;
            }
            set
            {
                // BRIMENIX_CD_S and BRIMENIX_CD_E are stored and notified independently, and
                // nothing here enforces an ordering or relation between the two values.
                if(value != this._BRIMENIX_CD_S)
                {
                    this._BRIMENIX_CD_S = value; OnPropertyChanged("BRIMENIX_CD_S");
                }
            }
        }
        private string _BRIMENIX_CD_E;
        [DataMember]
        public string BRIMENIX_CD_E
        {
            get
            {
                return this._BRIMENIX_CD_E;
            }
            set
            {
                if(value != this._BRIMENIX_CD_E)
                {
                    this._BRIMENIX_CD_E = value; OnPropertyChanged("BRIMENIX_CD_E");
                }
            }
        }
        private string _TORI_NM;
        [DataMember]
        public string TORI_NM
        {
            get
            {
                return this._TORI_NM;
            }
            set
            {
                if(value != this._TORI_NM)
                {
                    this._TORI_NM = value; OnPropertyChanged("TORI_NM");
                }
            }
        }
        private Nullable<int> _TORI_BAISU;
        [DataMember]
        public Nullable<int> TORI_BAISU
        {
            get
            {
                return this._TORI_BAISU;
            }
            set
            {
                // The value is stored as given and no computation in this class uses it, so
                // reading it back returns exactly what was last set, including 0 or null.
                if(value != this._TORI_BAISU)
                {
                    this._TORI_BAISU = value; OnPropertyChanged("TORI_BAISU");
                }
            }
        }
        private string _HIDARI_KBN;
        [DataMember]
        public string HIDARI_KBN
        {
            get
            {
                return this._HIDARI_KBN;
            }
            set
            {
                if(value != this._HIDARI_KBN)
                {
                    this._HIDARI_KBN = value; OnPropertyChanged("HIDARI_KBN");
                }
            }
        }
        private Nullable<int> _HIDARI_SUNPO;
        [DataMember]
        public Nullable<int> HIDARI_SUNPO
        {
            get
            {
                return this._HIDARI_SUNPO;
            }
            set
            {
                // Changing this value does not touch SPAN or MIGI_SUNPO. Each setter notifies only
                // its own name, so listeners that combine these values must react to each
                // notification separately.
                if(value != this._HIDARI_SUNPO)
                {
                    this._HIDARI_SUNPO = value; OnPropertyChanged("HIDARI_SUNPO");
                }
            }
        }
        private Nullable<int> _SPAN;
        [DataMember]
        public Nullable<int> SPAN
        {
            get
            {
                return this._SPAN;
            }
            set
            {
                if(value != this._SPAN)
                {
                    this._SPAN = value; OnPropertyChanged("SPAN");
                }
            }
        }
        private string _MIGI_KBN;
        [DataMember]
        public string MIGI_KBN
        {
            get
            {
                return this._MIGI_KBN;
            }
            set
            {
                if(value != this._MIGI_KBN)
                {
                    this._MIGI_KBN = value; OnPropertyChanged("MIGI_KBN");
                }
            }
        }
        private Nullable<int> _MIGI_SUNPO;
        [DataMember]
        public Nullable<int> MIGI_SUNPO
        {
            get
            {
                return this._MIGI_SUNPO;
            }
            set
            {
                if(value != this._MIGI_SUNPO)
                {
                    this._MIGI_SUNPO = value; OnPropertyChanged("MIGI_SUNPO");
                }
            }
        }
        private Nullable<int> _KAIDAKA;
        [DataMember]
        public Nullable<int> KAIDAKA
        {
            get
            {
                return this._KAIDAKA;
            }
            set
            {
                if(value != this._KAIDAKA)
                {
                    this._KAIDAKA = value; OnPropertyChanged("KAIDAKA");
                }
            }
        }
        private string _JOIN_KBN_UE;
        [DataMember]
        public string JOIN_KBN_UE
        {
            get
            {
                return this._JOIN_KBN_UE;
            }
            set
            {
                // Setting several of these JOIN_ properties in sequence raises one notification
                // per value that actually changed. For example, three assignments that each differ
                // from the stored value produce three calls, while an unchanged one produces none.
                if(value != this._JOIN_KBN_UE)
                {
                    this._JOIN_KBN_UE = value; OnPropertyChanged("JOIN_KBN_UE");
                }
            }
        }
        private string _JOIN_BUI_MOJI_UE;
        [DataMember]
        public string JOIN_BUI_MOJI_UE
        {
            get
            {
                return this._JOIN_BUI_MOJI_UE;
            }
            set
            {
                if(value != this._JOIN_BUI_MOJI_UE)
                {
                    this._JOIN_BUI_MOJI_UE = value; OnPropertyChanged("JOIN_BUI_MOJI_UE");
                }
            }
        }
        private string _JOIN_KIGO_UE;
        [DataMember]
        public string JOIN_KIGO_UE
        {
            get
            {
                return this._JOIN_KIGO_UE;
            }
            set
            {
                if(value != this._JOIN_KIGO_UE)
                {
                    this._JOIN_KIGO_UE = value; OnPropertyChanged("JOIN_KIGO_UE");
                }
            }
        }
        private Nullable<int> _JOIN_SUNPO_UE;
        [DataMember]
        public Nullable<int> JOIN_SUNPO_UE
        {
            get
            {
                return this._JOIN_SUNPO_UE;
            }
            set
            {
                if(value != this._JOIN_SUNPO_UE)
                {
                    this._JOIN_SUNPO_UE = value; OnPropertyChanged("JOIN_SUNPO_UE");
                }
            }
        }
        private string _JOIN_KATA_SHIJI_UE;
        [DataMember]
        public string JOIN_KATA_SHIJI_UE
        {
            get
            {
                return this._JOIN_KATA_SHIJI_UE;
            }
            set
            {
                if(value != this._JOIN_KATA_SHIJI_UE)
                {
                    this._JOIN_KATA_SHIJI_UE = value; OnPropertyChanged("JOIN_KATA_SHIJI_UE");
                }
            }
        }
        private string _JOIN_BUI_MOJI_SHITA;
        [DataMember]
        public string JOIN_BUI_MOJI_SHITA
        {
            get
            {
                return this._JOIN_BUI_MOJI_SHITA;
            }
            set
            {
                if(value != this._JOIN_BUI_MOJI_SHITA)
                {
                    this._JOIN_BUI_MOJI_SHITA = value; OnPropertyChanged("JOIN_BUI_MOJI_SHITA");
                }
            }
        }
        private string _JOIN_KIGO_SHITA;
        [DataMember]
        public string JOIN_KIGO_SHITA
        {
            get
            {
                return this._JOIN_KIGO_SHITA;
            }
            set
            {
                if(value != this._JOIN_KIGO_SHITA)
                {
                    this._JOIN_KIGO_SHITA = value; OnPropertyChanged("JOIN_KIGO_SHITA");
                }
            }
        }
        private Nullable<int> _JOIN_SUNPO_SHITA;
        [DataMember]
        public Nullable<int> JOIN_SUNPO_SHITA
        {
            get
            {
                return this._JOIN_SUNPO_SHITA;
            }
            set
            {
                if(value != this._JOIN_SUNPO_SHITA)
                {
                    this._JOIN_SUNPO_SHITA = value; OnPropertyChanged("JOIN_SUNPO_SHITA");
                }
            }
        }
        private Nullable<int> _JOIN_KUTAI_KBN_CD_HIDARI;
        [DataMember]
        public Nullable<int> JOIN_KUTAI_KBN_CD_HIDARI
        {
            get
            {
                return this._JOIN_KUTAI_KBN_CD_HIDARI;
            }
            set
            {
                // The check compares only against this property's own previous value, so holding
                // the same number as JOIN_KUTAI_KBN_CD_MIGI or KUTAI_KBN_CD is neither detected
                // nor prevented.
                if(value != this._JOIN_KUTAI_KBN_CD_HIDARI)
                {
                    this._JOIN_KUTAI_KBN_CD_HIDARI = value; OnPropertyChanged("JOIN_KUTAI_KBN_CD_HIDARI");
                }
            }
        }
        private Nullable<int> _JOIN_KUTAI_KBN_CD_MIGI;
        [DataMember]
        public Nullable<int> JOIN_KUTAI_KBN_CD_MIGI
        {
            get
            {
                return this._JOIN_KUTAI_KBN_CD_MIGI;
            }
            set
            {
                if(value != this._JOIN_KUTAI_KBN_CD_MIGI)
                {
                    this._JOIN_KUTAI_KBN_CD_MIGI = value; OnPropertyChanged("JOIN_KUTAI_KBN_CD_MIGI");
                }
            }
        }
        private string _KATASHU_CD_HIDARI_KOGUCHI;
        [DataMember]
        public string KATASHU_CD_HIDARI_KOGUCHI
        {
            get
            {
                return this._KATASHU_CD_HIDARI_KOGUCHI;
            }
            set
            {
                // Whitespace is significant in the comparison because nothing is trimmed or
                // normalized first: "X " over "X" counts as a change.
                if(value != this._KATASHU_CD_HIDARI_KOGUCHI)
                {
                    this._KATASHU_CD_HIDARI_KOGUCHI = value; OnPropertyChanged("KATASHU_CD_HIDARI_KOGUCHI");
                }
            }
        }
        private string _KATASHU_CD_MIGI_KOGUCHI;
        [DataMember]
        public string KATASHU_CD_MIGI_KOGUCHI
        {
            get
            {
                return this._KATASHU_CD_MIGI_KOGUCHI;
            }
            set
            {
                if(value != this._KATASHU_CD_MIGI_KOGUCHI)
                {
                    this._KATASHU_CD_MIGI_KOGUCHI = value; OnPropertyChanged("KATASHU_CD_MIGI_KOGUCHI");
                }
            }
        }
        private Nullable<int> _YOSETSU_KASHO_TATE;
        [DataMember]
        public Nullable<int> YOSETSU_KASHO_TATE
        {
            get
            {
                return this._YOSETSU_KASHO_TATE;
            }
            set
            {
                // Readers of this and the other Nullable<int> properties must check HasValue
                // before using Value, since an instance whose setter never ran with a number still
                // holds null.
                if(value != this._YOSETSU_KASHO_TATE)
                {
                    this._YOSETSU_KASHO_TATE = value; OnPropertyChanged("YOSETSU_KASHO_TATE");
                }
            }
        }
        private Nullable<int> _YOSETSU_KASHO_YOKO;
        [DataMember]
        public Nullable<int> YOSETSU_KASHO_YOKO
        {
            get
            {
                return this._YOSETSU_KASHO_YOKO;
            }
            set
            {
                if(value != this._YOSETSU_KASHO_YOKO)
                {
                    this._YOSETSU_KASHO_YOKO = value; OnPropertyChanged("YOSETSU_KASHO_YOKO");
                }
            }
        }
        private string _MEMO;
        [DataMember]
        public string MEMO
        {
            get
            {
                return this._MEMO;
            }
            set
            {
                // Text of any length is stored as is: the setter neither trims nor truncates, and
                // the string passed in is the instance kept.
                if(value != this._MEMO)
                {
                    this._MEMO = value; OnPropertyChanged("MEMO");
                }
            }
        }
        private Nullable<int> _ID;
        [DataMember]
        public Nullable<int> ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // Like every other member, ID can be set at any time and raises a notification
                // when it changes; nothing in this class treats it as fixed once assigned.
                if(value != this._ID)
                {
                    this._ID = value; OnPropertyChanged("ID");
                }
            }
        }
        private Nullable<int> _SEQ;
        [DataMember]
        public Nullable<int> SEQ
        {
            get
            {
                return this._SEQ;
            }
            set
            {
                // SEQ is not generated or incremented here. It changes only when a caller assigns
                // a different value, and that raises the final notification a full population of
                // this object can produce.
                if(value != this._SEQ)
                {
                    this._SEQ = value; OnPropertyChanged("SEQ");
                }
            }
        }
        #endregion
    }
}
