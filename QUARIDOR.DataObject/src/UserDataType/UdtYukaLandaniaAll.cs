/*
 * Holds one flat record of nullable text and integer values as a serializable data contract. Each
 * value lives in a private backing field and is reached through a public property with the same
 * name minus the leading underscore. Each setter writes its field only when the incoming value
 * differs from the stored one, then passes the property's name as a string to OnPropertyChanged,
 * which is inherited from KUserDataTypeBase. Assigning an equal value again is therefore silent.
 * No property reads or writes another property's field, so values can be assigned in any order.
 * The class declares no constructor or logic of its own, so every field stays null until something
 * assigns it.
 */
namespace QUARIDOR.DataObject.UserDataType
{
    using System.Runtime.Serialization;
    using ZENRARIA.DataObject.Base;

    /// <summary>
    /// Under DataContract serialization only members marked DataMember take part. The private
    /// fields carry no attribute, so their values travel only through the property getters and
    /// setters. No DataMember sets Name or Order, so each element is named after its property, and
    /// elements are ordered alphabetically after any data members of the base type. Renaming a
    /// property therefore changes the serialized form.
    /// </summary>
    [DataContract]
    public class UdtYukaLandaniaAll : KUserDataTypeBase
    {
        #region member variable

        /// <summary>
        /// Backing fields, one for each property below. Each starts as null, whether it is a string
        /// or an int?. Within this class each field is written only inside its own property setter.
        /// </summary>
        private string _UPDATE_CD;
        /// <summary>
        /// The int? fields keep null apart from 0. An unset value and an explicit zero therefore
        /// stay distinguishable, both to callers and to the change check in the setters.
        /// </summary>
        private int? _TORI_KEY;
        private int? _HYOJI_JUN;
        private string _INPUT_KBN;
        private int? _ROW_COLOR;
        private int? _KUTAI_KBN_CD;
        private string _BUI_MOJI;
        private string _KIGO;
        private string _BRIMENIX_CD_S;
        private string _BRIMENIX_CD_E;
        private string _TORI_NM;
        private string _SHUKEI_BRIMENIX_CD;
        private string _KOZO_DOMA_SHIJI;
        private string _MEMO;
        private int? _SEQ;
        /// <summary>
        /// Fields ending in _H repeat the names of other fields: UPDATE_CD, TORI_KEY, HYOJI_JUN,
        /// INPUT_KBN, ROW_COLOR and, further down, SEQ and MEMO. Each is stored separately, so
        /// assigning one member of such a pair never touches the other.
        /// </summary>
        private string _UPDATE_CD_H;
        private int? _TORI_KEY_H;
        private int? _LANDANIA_KEY;
        private int? _HYOJI_JUN_H;
        private string _INPUT_KBN_H;
        private int? _ROW_COLOR_H;
        private string _MINUS_SHIJI;
        private int? _UCHI_SUNPO_X;
        private int? _UCHI_SUNPO_Y;
        private int? _KASHO;
        /// <summary>
        /// Four groups follow, one for each suffix X_1, X_2, Y_1 and Y_2. Each group has the same
        /// TEI_KBN, JOIN_BUI_MOJI, JOIN_KIGO and JOIN_SUNPO pattern. These are sixteen independent
        /// named slots, not an array, so callers must address each one by name.
        /// </summary>
        private string _TEI_KBN_X_1;
        private string _JOIN_BUI_MOJI_X_1;
        private string _JOIN_KIGO_X_1;
        private int? _JOIN_SUNPO_X_1;
        private string _TEI_KBN_X_2;
        private string _JOIN_BUI_MOJI_X_2;
        private string _JOIN_KIGO_X_2;
        private int? _JOIN_SUNPO_X_2;
        private string _TEI_KBN_Y_1;
        private string _JOIN_BUI_MOJI_Y_1;
        private string _JOIN_KIGO_Y_1;
        private int? _JOIN_SUNPO_Y_1;
        private string _TEI_KBN_Y_2;
        private string _JOIN_BUI_MOJI_Y_2;
        private string _JOIN_KIGO_Y_2;
        private int? _JOIN_SUNPO_Y_2;
        private string _TGT_SHIJI_X;
        private string _TGT_SHIJI_Y;
        private string _KAIKO_ZAI_CD;
        private int? _KAIKO_KEI;
        private int? _KAIKO_HOKYO_HON_X;
        private int? _KAIKO_HOKYO_HON_Y;
        private int? _KAIKO_HOKYO_NANA;
        private int? _KISO_TORIAI_SUNPO_X;
        private int? _KISO_TORIAI_SUNPO_Y;
        private int? _KISO_TORIAI_KASHO;
        private string _KATASHU_CD_SOKO;
        private string _KATASHU_CD_UE;
        private string _KATASHU_CD_SOKUMEN;
        /// <summary>
        /// Two more four-way sets use the X_1, X_2, Y_1 and Y_2 suffixes: RINSETSU_YUKA_SHIJI as
        /// strings and, below, JOIN_MASHI_ATSU as int?. Nothing here ties them to the join groups
        /// above beyond the shared suffix.
        /// </summary>
        private string _RINSETSU_YUKA_SHIJI_X_1;
        private string _RINSETSU_YUKA_SHIJI_X_2;
        private string _RINSETSU_YUKA_SHIJI_Y_1;
        private string _RINSETSU_YUKA_SHIJI_Y_2;
        private string _TANCHO_GYAKU_SHIJI;
        private int? _JOIN_MASHI_ATSU_X_1;
        private int? _JOIN_MASHI_ATSU_X_2;
        private int? _JOIN_MASHI_ATSU_Y_1;
        private int? _JOIN_MASHI_ATSU_Y_2;
        private int? _KOSHO_BUN_SOKO_SUNPO_X;
        private int? _KOSHO_BUN_SOKO_SUNPO_Y;
        private int? _KOSHO_BUN_SOKUMEN_ATSU;
        private int? _KOSHO_BUN_TEIMEN_LEN;
        private int? _ID;
        private int? _SEQ_H;
        private string _MEMO_H;

        #endregion
        
        #region define Property
        
        /// <summary>
        /// Every property below follows this shape: the getter returns the field exactly as stored,
        /// and the setter compares, assigns, then notifies. Because DataMember marks the property
        /// rather than the field, the deserializer fills the object through this setter. A
        /// notification therefore fires for each incoming value that differs from null.
        /// </summary>
        [DataMember]
        public string UPDATE_CD
        {
            get { return _UPDATE_CD; }
            set
            {
                // For strings, != compares contents ordinally rather than references, so assigning
                // an equal but distinct string instance does nothing. A null and an empty string
                // compare unequal, so switching between them does raise a notification.
                if (value != _UPDATE_CD)
                {
                    // The field is written before OnPropertyChanged is called. Any code that
                    // reacts to the notification and reads the property back therefore sees the
                    // new value, not the old one.
                    _UPDATE_CD = value;
                    // The name is a hard-coded literal, not derived from the property. It must be
                    // kept identical to the property name by hand, or the change is reported under
                    // a name other than the property that actually changed.
                    OnPropertyChanged("UPDATE_CD");
                }
            }
        }

        [DataMember]
        public int? TORI_KEY
        {
            get { return _TORI_KEY; }
            set
            {
                // For int?, the lifted != treats two nulls as equal and treats null against any
                // number, 0 included, as unequal. Traced: null to 0 notifies, null to null does
                // not, 5 to 5 does not, and 5 to 6 does.
                if (value != _TORI_KEY)
                {
                    _TORI_KEY = value;
                    OnPropertyChanged("TORI_KEY");
                }
            }
        }

        /// <summary>
        /// Stored as int? with no range check in the setter. Negative numbers, zero and duplicates
        /// across instances are all accepted, and nothing here sorts or renumbers.
        /// </summary>
        [DataMember]
        public int? HYOJI_JUN
        {
            get { return _HYOJI_JUN; }
            set
            {
                if (value != _HYOJI_JUN)
                {
                    _HYOJI_JUN = value;
                    OnPropertyChanged("HYOJI_JUN");
                }
            }
        }

        [DataMember]
        public string INPUT_KBN
        {
            get { return _INPUT_KBN; }
            set
            {
                if (value != _INPUT_KBN)
                {
                    _INPUT_KBN = value;
                    OnPropertyChanged("INPUT_KBN");
                }
            }
        }

        /// <summary>
        /// No conversion or validation happens on assignment. The setter stores whatever int?
        /// arrives and reports the change only when it differs from the current value.
        /// </summary>
        [DataMember]
        public int? ROW_COLOR
        {
            get { return _ROW_COLOR; }
            set
            {
                if (value != _ROW_COLOR)
                {
                    _ROW_COLOR = value;
                    OnPropertyChanged("ROW_COLOR");
                }
            }
        }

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

        /// <summary>
        /// A string passed through unchanged, with no trimming, case folding or length limit. Two
        /// values differing only in case or trailing spaces count as different and notify.
        /// </summary>
        [DataMember]
        public string BUI_MOJI
        {
            get { return _BUI_MOJI; }
            set
            {
                if (value != _BUI_MOJI)
                {
                    _BUI_MOJI = value;
                    OnPropertyChanged("BUI_MOJI");
                }
            }
        }

        [DataMember]
        public string KIGO
        {
            get { return _KIGO; }
            set
            {
                if (value != _KIGO)
                {
                    _KIGO = value;
                    OnPropertyChanged("KIGO");
                }
            }
        }

        /// <summary>
        /// BRIMENIX_CD_S and BRIMENIX_CD_E are set independently. No code here compares them or
        /// requires one to be set when the other is.
        /// </summary>
        [DataMember]
        public string BRIMENIX_CD_S
        {
            get { return _BRIMENIX_CD_S; }
            set
            {
                if (value != _BRIMENIX_CD_S)
                {
                    _BRIMENIX_CD_S = value;
                    OnPropertyChanged("BRIMENIX_CD_S");
                }
            }
        }

        [DataMember]
        public string BRIMENIX_CD_E
        {
            get { return _BRIMENIX_CD_E; }
            set
            {
                if (value != _BRIMENIX_CD_E)
                {
                    _BRIMENIX_CD_E = value;
                    OnPropertyChanged("BRIMENIX_CD_E");
                }
            }
        }

        [DataMember]
        public string TORI_NM
        {
            get { return _TORI_NM; }
            set
            {
                if (value != _TORI_NM)
                {
                    _TORI_NM = value;
                    OnPropertyChanged("TORI_NM");
                }
            }
        }

        /// <summary>
        /// Independent of BRIMENIX_CD_S and BRIMENIX_CD_E. Assigning it neither reads nor updates
        /// either of them.
        /// </summary>
        [DataMember]
        public string SHUKEI_BRIMENIX_CD
        {
            get { return _SHUKEI_BRIMENIX_CD; }
            set
            {
                if (value != _SHUKEI_BRIMENIX_CD)
                {
                    _SHUKEI_BRIMENIX_CD = value;
                    OnPropertyChanged("SHUKEI_BRIMENIX_CD");
                }
            }
        }

        [DataMember]
        public string KOZO_DOMA_SHIJI
        {
            get { return _KOZO_DOMA_SHIJI; }
            set
            {
                if (value != _KOZO_DOMA_SHIJI)
                {
                    _KOZO_DOMA_SHIJI = value;
                    OnPropertyChanged("KOZO_DOMA_SHIJI");
                }
            }
        }

        /// <summary>
        /// Free text stored as given. Because the check is on contents, re-entering the same text
        /// does not notify, while a change in whitespace alone does.
        /// </summary>
        [DataMember]
        public string MEMO
        {
            get { return _MEMO; }
            set
            {
                if (value != _MEMO)
                {
                    _MEMO = value;
                    OnPropertyChanged("MEMO");
                }
            }
        }

        /// <summary>
        /// Nothing in this class generates, increments or checks this value. It holds only what a
        /// caller or the deserializer assigns.
        /// </summary>
        [DataMember]
        public int? SEQ
        {
            get { return _SEQ; }
            set
            {
                if (value != _SEQ)
                {
                    _SEQ = value;
                    OnPropertyChanged("SEQ");
                }
            }
        }

        /// <summary>
        /// First of the _H properties. It has its own field and its own notification name, so
        /// setting UPDATE_CD_H leaves UPDATE_CD and its listeners untouched, and the reverse holds
        /// too.
        /// </summary>
        [DataMember]
        public string UPDATE_CD_H
        {
            get { return _UPDATE_CD_H; }
            set
            {
                if (value != _UPDATE_CD_H)
                {
                    _UPDATE_CD_H = value;
                    OnPropertyChanged("UPDATE_CD_H");
                }
            }
        }

        /// <summary>
        /// Separate from TORI_KEY. Copying one into the other is the caller's job, and a later
        /// change to either is not mirrored.
        /// </summary>
        [DataMember]
        public int? TORI_KEY_H
        {
            get { return _TORI_KEY_H; }
            set
            {
                if (value != _TORI_KEY_H)
                {
                    _TORI_KEY_H = value;
                    OnPropertyChanged("TORI_KEY_H");
                }
            }
        }

        /// <summary>
        /// An int? with no uniqueness or non-null rule enforced here. Uniqueness across records is
        /// not checked by this class.
        /// </summary>
        [DataMember]
        public int? LANDANIA_KEY
        {
            get { return _LANDANIA_KEY; }
            set
            {
                if (value != _LANDANIA_KEY)
                {
                    _LANDANIA_KEY = value;
                    OnPropertyChanged("LANDANIA_KEY");
                }
            }
        }

        [DataMember]
        public int? HYOJI_JUN_H
        {
            get { return _HYOJI_JUN_H; }
            set
            {
                if (value != _HYOJI_JUN_H)
                {
                    _HYOJI_JUN_H = value;
                    OnPropertyChanged("HYOJI_JUN_H");
                }
            }
        }

        [DataMember]
        public string INPUT_KBN_H
        {
            get { return _INPUT_KBN_H; }
            set
            {
                if (value != _INPUT_KBN_H)
                {
                    _INPUT_KBN_H = value;
                    OnPropertyChanged("INPUT_KBN_H");
                }
            }
        }

        /// <summary>
        /// Separate from ROW_COLOR. Each reports under its own literal name, so a listener watching
        /// one does not hear changes to the other.
        /// </summary>
        [DataMember]
        public int? ROW_COLOR_H
        {
            get { return _ROW_COLOR_H; }
            set
            {
                if (value != _ROW_COLOR_H)
                {
                    _ROW_COLOR_H = value;
                    OnPropertyChanged("ROW_COLOR_H");
                }
            }
        }

        /// <summary>
        /// Stored as an arbitrary string. No code here reads it to alter any other value, so
        /// setting it has no effect on the int? dimensions that follow.
        /// </summary>
        [DataMember]
        public string MINUS_SHIJI
        {
            get { return _MINUS_SHIJI; }
            set
            {
                if (value != _MINUS_SHIJI)
                {
                    _MINUS_SHIJI = value;
                    OnPropertyChanged("MINUS_SHIJI");
                }
            }
        }

        /// <summary>
        /// UCHI_SUNPO_X and UCHI_SUNPO_Y are plain int? values with no bounds check. Zero or a
        /// negative number is stored as given, and no area or other derived value is computed from
        /// them here.
        /// </summary>
        [DataMember]
        public int? UCHI_SUNPO_X
        {
            get { return _UCHI_SUNPO_X; }
            set
            {
                if (value != _UCHI_SUNPO_X)
                {
                    _UCHI_SUNPO_X = value;
                    OnPropertyChanged("UCHI_SUNPO_X");
                }
            }
        }

        [DataMember]
        public int? UCHI_SUNPO_Y
        {
            get { return _UCHI_SUNPO_Y; }
            set
            {
                if (value != _UCHI_SUNPO_Y)
                {
                    _UCHI_SUNPO_Y = value;
                    OnPropertyChanged("UCHI_SUNPO_Y");
                }
            }
        }

        /// <summary>
        /// No relation to the other values is enforced. For example, setting it to 0 does not clear
        /// any dimension, and setting it to 3 does not require any.
        /// </summary>
        [DataMember]
        public int? KASHO
        {
            get { return _KASHO; }
            set
            {
                if (value != _KASHO)
                {
                    _KASHO = value;
                    OnPropertyChanged("KASHO");
                }
            }
        }

        /// <summary>
        /// Start of the X_1 group. Its four properties notify separately, so filling the whole
        /// group raises up to four notifications, one for each value that actually changed.
        /// </summary>
        [DataMember]
        public string TEI_KBN_X_1
        {
            get { return _TEI_KBN_X_1; }
            set
            {
                if (value != _TEI_KBN_X_1)
                {
                    _TEI_KBN_X_1 = value;
                    OnPropertyChanged("TEI_KBN_X_1");
                }
            }
        }

        [DataMember]
        public string JOIN_BUI_MOJI_X_1
        {
            get { return _JOIN_BUI_MOJI_X_1; }
            set
            {
                if (value != _JOIN_BUI_MOJI_X_1)
                {
                    _JOIN_BUI_MOJI_X_1 = value;
                    OnPropertyChanged("JOIN_BUI_MOJI_X_1");
                }
            }
        }

        [DataMember]
        public string JOIN_KIGO_X_1
        {
            get { return _JOIN_KIGO_X_1; }
            set
            {
                if (value != _JOIN_KIGO_X_1)
                {
                    _JOIN_KIGO_X_1 = value;
                    OnPropertyChanged("JOIN_KIGO_X_1");
                }
            }
        }

        /// <summary>
        /// The numeric member of the X_1 group. Leaving it null while the string members of the
        /// group are filled is allowed, as no setter checks the others.
        /// </summary>
        [DataMember]
        public int? JOIN_SUNPO_X_1
        {
            get { return _JOIN_SUNPO_X_1; }
            set
            {
                if (value != _JOIN_SUNPO_X_1)
                {
                    _JOIN_SUNPO_X_1 = value;
                    OnPropertyChanged("JOIN_SUNPO_X_1");
                }
            }
        }

        /// <summary>
        /// Start of the X_2 group. It mirrors X_1 in shape but stores nothing shared with it, so
        /// copying X_1 to X_2 needs four separate assignments.
        /// </summary>
        [DataMember]
        public string TEI_KBN_X_2
        {
            get { return _TEI_KBN_X_2; }
            set
            {
                if (value != _TEI_KBN_X_2)
                {
                    _TEI_KBN_X_2 = value;
                    OnPropertyChanged("TEI_KBN_X_2");
                }
            }
        }

        [DataMember]
        public string JOIN_BUI_MOJI_X_2
        {
            get { return _JOIN_BUI_MOJI_X_2; }
            set
            {
                if (value != _JOIN_BUI_MOJI_X_2)
                {
                    _JOIN_BUI_MOJI_X_2 = value;
                    OnPropertyChanged("JOIN_BUI_MOJI_X_2");
                }
            }
        }

        [DataMember]
        public string JOIN_KIGO_X_2
        {
            get { return _JOIN_KIGO_X_2; }
            set
            {
                if (value != _JOIN_KIGO_X_2)
                {
                    _JOIN_KIGO_X_2 = value;
                    OnPropertyChanged("JOIN_KIGO_X_2");
                }
            }
        }

        [DataMember]
        public int? JOIN_SUNPO_X_2
        {
            get { return _JOIN_SUNPO_X_2; }
            set
            {
                if (value != _JOIN_SUNPO_X_2)
                {
                    _JOIN_SUNPO_X_2 = value;
                    OnPropertyChanged("JOIN_SUNPO_X_2");
                }
            }
        }

        /// <summary>
        /// Start of the Y_1 group, laid out like the X groups. Each of its setters compares only
        /// its own field before notifying.
        /// </summary>
        [DataMember]
        public string TEI_KBN_Y_1
        {
            get { return _TEI_KBN_Y_1; }
            set
            {
                if (value != _TEI_KBN_Y_1)
                {
                    _TEI_KBN_Y_1 = value;
                    OnPropertyChanged("TEI_KBN_Y_1");
                }
            }
        }

        [DataMember]
        public string JOIN_BUI_MOJI_Y_1
        {
            get { return _JOIN_BUI_MOJI_Y_1; }
            set
            {
                if (value != _JOIN_BUI_MOJI_Y_1)
                {
                    _JOIN_BUI_MOJI_Y_1 = value;
                    OnPropertyChanged("JOIN_BUI_MOJI_Y_1");
                }
            }
        }

        [DataMember]
        public string JOIN_KIGO_Y_1
        {
            get { return _JOIN_KIGO_Y_1; }
            set
            {
                if (value != _JOIN_KIGO_Y_1)
                {
                    _JOIN_KIGO_Y_1 = value;
                    OnPropertyChanged("JOIN_KIGO_Y_1");
                }
            }
        }

        [DataMember]
        public int? JOIN_SUNPO_Y_1
        {
            get { return _JOIN_SUNPO_Y_1; }
            set
            {
                if (value != _JOIN_SUNPO_Y_1)
                {
                    _JOIN_SUNPO_Y_1 = value;
                    OnPropertyChanged("JOIN_SUNPO_Y_1");
                }
            }
        }

        /// <summary>
        /// Start of the Y_2 group, the last of the four. Its values are independent of Y_1 even
        /// where the two hold equal content.
        /// </summary>
        [DataMember]
        public string TEI_KBN_Y_2
        {
            get { return _TEI_KBN_Y_2; }
            set
            {
                if (value != _TEI_KBN_Y_2)
                {
                    _TEI_KBN_Y_2 = value;
                    OnPropertyChanged("TEI_KBN_Y_2");
                }
            }
        }

        [DataMember]
        public string JOIN_BUI_MOJI_Y_2
        {
            get { return _JOIN_BUI_MOJI_Y_2; }
            set
            {
                if (value != _JOIN_BUI_MOJI_Y_2)
                {
                    _JOIN_BUI_MOJI_Y_2 = value;
                    OnPropertyChanged("JOIN_BUI_MOJI_Y_2");
                }
            }
        }

        [DataMember]
        public string JOIN_KIGO_Y_2
        {
            get { return _JOIN_KIGO_Y_2; }
            set
            {
                if (value != _JOIN_KIGO_Y_2)
                {
                    _JOIN_KIGO_Y_2 = value;
                    OnPropertyChanged("JOIN_KIGO_Y_2");
                }
            }
        }

        [DataMember]
        public int? JOIN_SUNPO_Y_2
        {
            get { return _JOIN_SUNPO_Y_2; }
            set
            {
                if (value != _JOIN_SUNPO_Y_2)
                {
                    _JOIN_SUNPO_Y_2 = value;
                    OnPropertyChanged("JOIN_SUNPO_Y_2");
                }
            }
        }

        /// <summary>
        /// TGT_SHIJI_X and TGT_SHIJI_Y are separate strings. Setting one to a value never implies
        /// or changes the other.
        /// </summary>
        [DataMember]
        public string TGT_SHIJI_X
        {
            get { return _TGT_SHIJI_X; }
            set
            {
                if (value != _TGT_SHIJI_X)
                {
                    _TGT_SHIJI_X = value;
                    OnPropertyChanged("TGT_SHIJI_X");
                }
            }
        }

        [DataMember]
        public string TGT_SHIJI_Y
        {
            get { return _TGT_SHIJI_Y; }
            set
            {
                if (value != _TGT_SHIJI_Y)
                {
                    _TGT_SHIJI_Y = value;
                    OnPropertyChanged("TGT_SHIJI_Y");
                }
            }
        }

        /// <summary>
        /// A string kept apart from the int? values that follow. No lookup or validation against
        /// those numbers happens on assignment.
        /// </summary>
        [DataMember]
        public string KAIKO_ZAI_CD
        {
            get { return _KAIKO_ZAI_CD; }
            set
            {
                if (value != _KAIKO_ZAI_CD)
                {
                    _KAIKO_ZAI_CD = value;
                    OnPropertyChanged("KAIKO_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// An int? with no bounds check. Null means unassigned and stays distinct from 0 in both
        /// storage and change detection.
        /// </summary>
        [DataMember]
        public int? KAIKO_KEI
        {
            get { return _KAIKO_KEI; }
            set
            {
                if (value != _KAIKO_KEI)
                {
                    _KAIKO_KEI = value;
                    OnPropertyChanged("KAIKO_KEI");
                }
            }
        }

        /// <summary>
        /// KAIKO_HOKYO_HON_X and KAIKO_HOKYO_HON_Y are set independently. A value of 0 in one does
        /// not clear or constrain the other.
        /// </summary>
        [DataMember]
        public int? KAIKO_HOKYO_HON_X
        {
            get { return _KAIKO_HOKYO_HON_X; }
            set
            {
                if (value != _KAIKO_HOKYO_HON_X)
                {
                    _KAIKO_HOKYO_HON_X = value;
                    OnPropertyChanged("KAIKO_HOKYO_HON_X");
                }
            }
        }

        [DataMember]
        public int? KAIKO_HOKYO_HON_Y
        {
            get { return _KAIKO_HOKYO_HON_Y; }
            set
            {
                if (value != _KAIKO_HOKYO_HON_Y)
                {
                    _KAIKO_HOKYO_HON_Y = value;
                    OnPropertyChanged("KAIKO_HOKYO_HON_Y");
                }
            }
        }

        [DataMember]
        public int? KAIKO_HOKYO_NANA
        {
            get { return _KAIKO_HOKYO_NANA; }
            set
            {
                if (value != _KAIKO_HOKYO_NANA)
                {
                    _KAIKO_HOKYO_NANA = value;
                    OnPropertyChanged("KAIKO_HOKYO_NANA");
                }
            }
        }

        /// <summary>
        /// KISO_TORIAI_SUNPO_X, KISO_TORIAI_SUNPO_Y and KISO_TORIAI_KASHO each notify on their own.
        /// No total or product of them is kept.
        /// </summary>
        [DataMember]
        public int? KISO_TORIAI_SUNPO_X
        {
            get { return _KISO_TORIAI_SUNPO_X; }
            set
            {
                if (value != _KISO_TORIAI_SUNPO_X)
                {
                    _KISO_TORIAI_SUNPO_X = value;
                    OnPropertyChanged("KISO_TORIAI_SUNPO_X");
                }
            }
        }

        [DataMember]
        public int? KISO_TORIAI_SUNPO_Y
        {
            get { return _KISO_TORIAI_SUNPO_Y; }
            set
            {
                if (value != _KISO_TORIAI_SUNPO_Y)
                {
                    _KISO_TORIAI_SUNPO_Y = value;
                    OnPropertyChanged("KISO_TORIAI_SUNPO_Y");
                }
            }
        }

        [DataMember]
        public int? KISO_TORIAI_KASHO
        {
            get { return _KISO_TORIAI_KASHO; }
            set
            {
                if (value != _KISO_TORIAI_KASHO)
                {
                    _KISO_TORIAI_KASHO = value;
                    OnPropertyChanged("KISO_TORIAI_KASHO");
                }
            }
        }

        /// <summary>
        /// First of three KATASHU_CD strings: SOKO, UE and SOKUMEN. They are independent, and equal
        /// text in two of them is not merged or rejected.
        /// </summary>
        [DataMember]
        public string KATASHU_CD_SOKO
        {
            get { return _KATASHU_CD_SOKO; }
            set
            {
                if (value != _KATASHU_CD_SOKO)
                {
                    _KATASHU_CD_SOKO = value;
                    OnPropertyChanged("KATASHU_CD_SOKO");
                }
            }
        }

        [DataMember]
        public string KATASHU_CD_UE
        {
            get { return _KATASHU_CD_UE; }
            set
            {
                if (value != _KATASHU_CD_UE)
                {
                    _KATASHU_CD_UE = value;
                    OnPropertyChanged("KATASHU_CD_UE");
                }
            }
        }

        [DataMember]
        public string KATASHU_CD_SOKUMEN
        {
            get { return _KATASHU_CD_SOKUMEN; }
            set
            {
                if (value != _KATASHU_CD_SOKUMEN)
                {
                    _KATASHU_CD_SOKUMEN = value;
                    OnPropertyChanged("KATASHU_CD_SOKUMEN");
                }
            }
        }

        /// <summary>
        /// First of four RINSETSU_YUKA_SHIJI strings. As with the other string setters, a null to
        /// empty-string change counts as a change and notifies.
        /// </summary>
        [DataMember]
        public string RINSETSU_YUKA_SHIJI_X_1
        {
            get { return _RINSETSU_YUKA_SHIJI_X_1; }
            set
            {
                if (value != _RINSETSU_YUKA_SHIJI_X_1)
                {
                    _RINSETSU_YUKA_SHIJI_X_1 = value;
                    OnPropertyChanged("RINSETSU_YUKA_SHIJI_X_1");
                }
            }
        }

        [DataMember]
        public string RINSETSU_YUKA_SHIJI_X_2
        {
            get { return _RINSETSU_YUKA_SHIJI_X_2; }
            set
            {
                if (value != _RINSETSU_YUKA_SHIJI_X_2)
                {
                    _RINSETSU_YUKA_SHIJI_X_2 = value;
                    OnPropertyChanged("RINSETSU_YUKA_SHIJI_X_2");
                }
            }
        }

        [DataMember]
        public string RINSETSU_YUKA_SHIJI_Y_1
        {
            get { return _RINSETSU_YUKA_SHIJI_Y_1; }
            set
            {
                if (value != _RINSETSU_YUKA_SHIJI_Y_1)
                {
                    _RINSETSU_YUKA_SHIJI_Y_1 = value;
                    OnPropertyChanged("RINSETSU_YUKA_SHIJI_Y_1");
                }
            }
        }

        [DataMember]
        public string RINSETSU_YUKA_SHIJI_Y_2
        {
            get { return _RINSETSU_YUKA_SHIJI_Y_2; }
            set
            {
                if (value != _RINSETSU_YUKA_SHIJI_Y_2)
                {
                    _RINSETSU_YUKA_SHIJI_Y_2 = value;
                    OnPropertyChanged("RINSETSU_YUKA_SHIJI_Y_2");
                }
            }
        }

        /// <summary>
        /// A single string with no X or Y counterpart. Its setter follows the same compare, assign
        /// and notify order as the rest.
        /// </summary>
        [DataMember]
        public string TANCHO_GYAKU_SHIJI
        {
            get { return _TANCHO_GYAKU_SHIJI; }
            set
            {
                if (value != _TANCHO_GYAKU_SHIJI)
                {
                    _TANCHO_GYAKU_SHIJI = value;
                    OnPropertyChanged("TANCHO_GYAKU_SHIJI");
                }
            }
        }

        /// <summary>
        /// First of four JOIN_MASHI_ATSU int? values, one for each of the X_1 to Y_2 suffixes. The
        /// setters do not add them to or check them against the matching JOIN_SUNPO values.
        /// </summary>
        [DataMember]
        public int? JOIN_MASHI_ATSU_X_1
        {
            get { return _JOIN_MASHI_ATSU_X_1; }
            set
            {
                if (value != _JOIN_MASHI_ATSU_X_1)
                {
                    _JOIN_MASHI_ATSU_X_1 = value;
                    OnPropertyChanged("JOIN_MASHI_ATSU_X_1");
                }
            }
        }

        [DataMember]
        public int? JOIN_MASHI_ATSU_X_2
        {
            get { return _JOIN_MASHI_ATSU_X_2; }
            set
            {
                if (value != _JOIN_MASHI_ATSU_X_2)
                {
                    _JOIN_MASHI_ATSU_X_2 = value;
                    OnPropertyChanged("JOIN_MASHI_ATSU_X_2");
                }
            }
        }

        [DataMember]
        public int? JOIN_MASHI_ATSU_Y_1
        {
            get { return _JOIN_MASHI_ATSU_Y_1; }
            set
            {
                if (value != _JOIN_MASHI_ATSU_Y_1)
                {
                    _JOIN_MASHI_ATSU_Y_1 = value;
                    OnPropertyChanged("JOIN_MASHI_ATSU_Y_1");
                }
            }
        }

        [DataMember]
        public int? JOIN_MASHI_ATSU_Y_2
        {
            get { return _JOIN_MASHI_ATSU_Y_2; }
            set
            {
                if (value != _JOIN_MASHI_ATSU_Y_2)
                {
                    _JOIN_MASHI_ATSU_Y_2 = value;
                    OnPropertyChanged("JOIN_MASHI_ATSU_Y_2");
                }
            }
        }

        /// <summary>
        /// KOSHO_BUN_SOKO_SUNPO_X and KOSHO_BUN_SOKO_SUNPO_Y are plain int? values. No sign or
        /// range rule is applied, so a negative number is stored and reported like any other.
        /// </summary>
        [DataMember]
        public int? KOSHO_BUN_SOKO_SUNPO_X
        {
            get { return _KOSHO_BUN_SOKO_SUNPO_X; }
            set
            {
                if (value != _KOSHO_BUN_SOKO_SUNPO_X)
                {
                    _KOSHO_BUN_SOKO_SUNPO_X = value;
                    OnPropertyChanged("KOSHO_BUN_SOKO_SUNPO_X");
                }
            }
        }

        [DataMember]
        public int? KOSHO_BUN_SOKO_SUNPO_Y
        {
            get { return _KOSHO_BUN_SOKO_SUNPO_Y; }
            set
            {
                if (value != _KOSHO_BUN_SOKO_SUNPO_Y)
                {
                    _KOSHO_BUN_SOKO_SUNPO_Y = value;
                    OnPropertyChanged("KOSHO_BUN_SOKO_SUNPO_Y");
                }
            }
        }

        /// <summary>
        /// KOSHO_BUN_SOKUMEN_ATSU and KOSHO_BUN_TEIMEN_LEN are independent of each other and of the
        /// SOKO dimensions. No combined value is derived here.
        /// </summary>
        [DataMember]
        public int? KOSHO_BUN_SOKUMEN_ATSU
        {
            get { return _KOSHO_BUN_SOKUMEN_ATSU; }
            set
            {
                if (value != _KOSHO_BUN_SOKUMEN_ATSU)
                {
                    _KOSHO_BUN_SOKUMEN_ATSU = value;
                    OnPropertyChanged("KOSHO_BUN_SOKUMEN_ATSU");
                }
            }
        }

        [DataMember]
        public int? KOSHO_BUN_TEIMEN_LEN
        {
            get { return _KOSHO_BUN_TEIMEN_LEN; }
            set
            {
                if (value != _KOSHO_BUN_TEIMEN_LEN)
                {
                    _KOSHO_BUN_TEIMEN_LEN = value;
                    OnPropertyChanged("KOSHO_BUN_TEIMEN_LEN");
                }
            }
        }

        /// <summary>
        /// Follows the same int? rule as the other numbers: null to 0 notifies, and re-assigning
        /// the current value does not.
        /// </summary>
        [DataMember]
        public int? ID
        {
            get { return _ID; }
            set
            {
                if (value != _ID)
                {
                    _ID = value;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Separate from SEQ. Neither is derived from the other, and this class assigns neither
        /// automatically.
        /// </summary>
        [DataMember]
        public int? SEQ_H
        {
            get { return _SEQ_H; }
            set
            {
                if (value != _SEQ_H)
                {
                    _SEQ_H = value;
                    OnPropertyChanged("SEQ_H");
                }
            }
        }

        /// <summary>
        /// The last data member. Separate from MEMO, so the two texts can differ freely and each
        /// reports its own change.
        /// </summary>
        [DataMember]
        public string MEMO_H
        {
            get { return _MEMO_H; }
            set
            {
                // As in every other setter, an equal value returns without writing or notifying. A
                // caller that needs a notification for an unchanged value cannot get one through
                // this property.
                if (value != _MEMO_H)
                {
                    _MEMO_H = value;
                    OnPropertyChanged("MEMO_H");
                }
            }
        }

        #endregion
    }
}
