/*
 * Holds one record as a serializable data contract of fifty-two properties, each a string or int?
 * backed by a private field with the same name and a leading underscore. Every setter compares the
 * incoming value with its stored field. Only when they differ does it store the value and pass the
 * property's own name to OnPropertyChanged, which is inherited from KUserDataTypeBase. Because
 * each property carries DataMember, DataContractSerializer reads and writes them through these
 * getters and setters, so deserializing also runs the change call for each member whose value
 * differs from the field. No property reads another, so they can be set in any order.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
    // <summary>
    //   ユーザーデータタイプクラス
    // </summary>
    [DataContract()]
    public class UdtKuiList : KUserDataTypeBase
    {

        #region Member Valiable
        /// <summary>
        /// Backing fields, one per public property below. Each is a reference type or int?, so each
        /// starts as null, and a property returns null until its setter has stored something else.
        /// </summary>
        private string _UPDATE_CD;
        /// <summary>
        /// KEY and SEQ are plain nullable integers; this class checks neither for uniqueness, sign
        /// nor range, so any int or null is accepted.
        /// </summary>
        private int? _KEY;
        private int? _SEQ;
        /// <summary>
        /// KIGO and KEIJO_KBN are free strings; the setters accept any content, including empty or
        /// whitespace-only text.
        /// </summary>
        private string _KIGO;
        private string _KEIJO_KBN;
        /// <summary>
        /// The three numbered CHOKEI fields, like the three KUISOKO_TAKASA fields further down, are
        /// independent slots: none is derived from another, and any one may be null while the
        /// others hold values.
        /// </summary>
        private int? _CHOKEI_1;
        private int? _CHOKEI_2;
        private int? _CHOKEI_3;
        private int? _KUITO_TAKASA;
        private int? _KUISOKO_TAKASA_1;
        private int? _KUISOKO_TAKASA_2;
        private int? _KUISOKO_TAKASA_3;
        private int? _AMARIMORI_TAKASA;
        /// <summary>
        /// Fields ending in _SHIKI are held as strings while the neighbouring measurements are
        /// int?, so whatever they contain is stored as text and is not parsed or checked anywhere
        /// in this class.
        /// </summary>
        private string _JOBU_HANI_SHIKI;
        /// <summary>
        /// The KUITO_SHUKIN and KUIKYAKU_SHUKIN groups share one shape: a string _ZAI_CD, int? _KEI
        /// and _HON, and a string _TEI_LEN_SHIKI.
        /// </summary>
        private string _KUITO_SHUKIN_ZAI_CD;
        private int? _KUITO_SHUKIN_KEI;
        private int? _KUITO_SHUKIN_HON;
        private string _KUITO_SHUKIN_TEI_LEN_SHIKI;
        private string _KUIKYAKU_SHUKIN_ZAI_CD;
        private int? _KUIKYAKU_SHUKIN_KEI;
        private int? _KUIKYAKU_SHUKIN_HON;
        private string _KUIKYAKU_SHUKIN_TEI_LEN_SHIKI;
        /// <summary>
        /// The KUITO, KUIKYAKU and HOKYO HOOP groups each pair a string _ZAI_CD with int? _KEI and
        /// _PITCH; the three groups share no storage.
        /// </summary>
        private string _KUITO_HOOP_ZAI_CD;
        private int? _KUITO_HOOP_KEI;
        private int? _KUITO_HOOP_PITCH;
        private string _KUIKYAKU_HOOP_ZAI_CD;
        private int? _KUIKYAKU_HOOP_KEI;
        private int? _KUIKYAKU_HOOP_PITCH;
        private string _HOKYO_HOOP_ZAI_CD;
        private int? _HOKYO_HOOP_KEI;
        private int? _HOKYO_HOOP_PITCH;
        /// <summary>
        /// SPACER_KASHO and SPACER_PITCH are stored side by side but are set and compared
        /// separately, with no rule tying one to the other.
        /// </summary>
        private int? _SPACER_KASHO;
        private int? _SPACER_PITCH;
        /// <summary>
        /// HOKA_1 to HOKA_4 repeat one layout of a string _ZAI_CD with int? _KEI, _LEN and _HON. A
        /// further slot would need its own field, property and name literal in the same pattern.
        /// </summary>
        private string _HOKA_1_ZAI_CD;
        private int? _HOKA_1_KEI;
        private int? _HOKA_1_LEN;
        private int? _HOKA_1_HON;
        private string _HOKA_2_ZAI_CD;
        private int? _HOKA_2_KEI;
        private int? _HOKA_2_LEN;
        private int? _HOKA_2_HON;
        private string _HOKA_3_ZAI_CD;
        private int? _HOKA_3_KEI;
        private int? _HOKA_3_LEN;
        private int? _HOKA_3_HON;
        private string _HOKA_4_ZAI_CD;
        private int? _HOKA_4_KEI;
        private int? _HOKA_4_LEN;
        private int? _HOKA_4_HON;
        /// <summary>
        /// TGT_LEN_SHIKI and CON_KYODO_CD are stored as text, unchecked, like the other string
        /// fields.
        /// </summary>
        private string _TGT_LEN_SHIKI;
        private string _CON_KYODO_CD;
        /// <summary>
        /// HYOJI_JUN is a nullable integer; this class neither sorts by it nor checks it for
        /// duplicates across instances.
        /// </summary>
        private int? _HYOJI_JUN;

        #endregion

        #region Constructor

        #endregion


        #region Public Property


        /// <summary>
        /// Every property below follows this pattern: the getter returns the backing field as
        /// stored, and the setter writes and notifies only on an actual change. DataMember without
        /// a Name argument makes the serialized member name equal to the property name, so renaming
        /// a property changes the data contract.
        /// </summary>
        [DataMember()]
        public string UPDATE_CD
        {
            get
            {
                return _UPDATE_CD;
            }
            set
            {
                // For strings, != compares contents ordinally, so assigning an equal string held
                // in a different instance is ignored. Case and whitespace differences count as
                // changes, and null and "" count as different, so setting "" over null stores and
                // notifies.
                if (value != _UPDATE_CD)
                {
                    // The field is written before OnPropertyChanged is called, so code reading
                    // UPDATE_CD during the notification already sees the new value.
                    _UPDATE_CD = value;
                    // The name is a literal, not derived from the property, so it has to be kept
                    // identical to the property name by hand; a mismatch reports the change under
                    // the wrong name.
                    OnPropertyChanged("UPDATE_CD");
                }
            }
        }

        [DataMember()]
        public int? KEY
        {
            get
            {
                return _KEY;
            }
            set
            {
                // For int? the comparison is lifted: null != null is false, null != 5 is true and
                // 5 != 5 is false. For example, setting 5 twice stores and notifies once, and
                // setting null over 5 notifies again.
                if (value != _KEY)
                {
                    _KEY = value;
                    OnPropertyChanged("KEY");
                }
            }
        }

        /// <summary>
        /// SEQ is separate from KEY; setting one never changes or reports the other.
        /// </summary>
        [DataMember()]
        public int? SEQ
        {
            get
            {
                return _SEQ;
            }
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
        /// An assignment here that differs only in case, such as "a" over "A", passes the != test
        /// and is stored and notified.
        /// </summary>
        [DataMember()]
        public string KIGO
        {
            get
            {
                return _KIGO;
            }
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
        /// The setter takes any string; it does not compare the value against a fixed set of codes.
        /// </summary>
        [DataMember()]
        public string KEIJO_KBN
        {
            get
            {
                return _KEIJO_KBN;
            }
            set
            {
                if (value != _KEIJO_KBN)
                {
                    _KEIJO_KBN = value;
                    OnPropertyChanged("KEIJO_KBN");
                }
            }
        }

        /// <summary>
        /// Each CHOKEI_n notifies only under its own name; setting CHOKEI_1 never reports CHOKEI_2
        /// or CHOKEI_3 as changed.
        /// </summary>
        [DataMember()]
        public int? CHOKEI_1
        {
            get
            {
                return _CHOKEI_1;
            }
            set
            {
                if (value != _CHOKEI_1)
                {
                    _CHOKEI_1 = value;
                    OnPropertyChanged("CHOKEI_1");
                }
            }
        }

        [DataMember()]
        public int? CHOKEI_2
        {
            get
            {
                return _CHOKEI_2;
            }
            set
            {
                if (value != _CHOKEI_2)
                {
                    _CHOKEI_2 = value;
                    OnPropertyChanged("CHOKEI_2");
                }
            }
        }

        [DataMember()]
        public int? CHOKEI_3
        {
            get
            {
                return _CHOKEI_3;
            }
            set
            {
                if (value != _CHOKEI_3)
                {
                    _CHOKEI_3 = value;
                    OnPropertyChanged("CHOKEI_3");
                }
            }
        }

        /// <summary>
        /// Zero and negative values are stored unchanged; the setter only compares, it never clamps
        /// or rejects.
        /// </summary>
        [DataMember()]
        public int? KUITO_TAKASA
        {
            get
            {
                return _KUITO_TAKASA;
            }
            set
            {
                if (value != _KUITO_TAKASA)
                {
                    _KUITO_TAKASA = value;
                    OnPropertyChanged("KUITO_TAKASA");
                }
            }
        }

        /// <summary>
        /// Each setter compares only against its own field, so giving KUISOKO_TAKASA_1 the value
        /// KUITO_TAKASA holds still counts as a change if _KUISOKO_TAKASA_1 differs.
        /// </summary>
        [DataMember()]
        public int? KUISOKO_TAKASA_1
        {
            get
            {
                return _KUISOKO_TAKASA_1;
            }
            set
            {
                if (value != _KUISOKO_TAKASA_1)
                {
                    _KUISOKO_TAKASA_1 = value;
                    OnPropertyChanged("KUISOKO_TAKASA_1");
                }
            }
        }

        [DataMember()]
        public int? KUISOKO_TAKASA_2
        {
            get
            {
                return _KUISOKO_TAKASA_2;
            }
            set
            {
                if (value != _KUISOKO_TAKASA_2)
                {
                    _KUISOKO_TAKASA_2 = value;
                    OnPropertyChanged("KUISOKO_TAKASA_2");
                }
            }
        }

        [DataMember()]
        public int? KUISOKO_TAKASA_3
        {
            get
            {
                return _KUISOKO_TAKASA_3;
            }
            set
            {
                if (value != _KUISOKO_TAKASA_3)
                {
                    _KUISOKO_TAKASA_3 = value;
                    OnPropertyChanged("KUISOKO_TAKASA_3");
                }
            }
        }

        /// <summary>
        /// Stored as given; it is not computed from KUITO_TAKASA or the KUISOKO_TAKASA values.
        /// </summary>
        [DataMember()]
        public int? AMARIMORI_TAKASA
        {
            get
            {
                return _AMARIMORI_TAKASA;
            }
            set
            {
                if (value != _AMARIMORI_TAKASA)
                {
                    _AMARIMORI_TAKASA = value;
                    OnPropertyChanged("AMARIMORI_TAKASA");
                }
            }
        }

        /// <summary>
        /// The string is kept verbatim; this class neither parses nor evaluates it.
        /// </summary>
        [DataMember()]
        public string JOBU_HANI_SHIKI
        {
            get
            {
                return _JOBU_HANI_SHIKI;
            }
            set
            {
                if (value != _JOBU_HANI_SHIKI)
                {
                    _JOBU_HANI_SHIKI = value;
                    OnPropertyChanged("JOBU_HANI_SHIKI");
                }
            }
        }

        /// <summary>
        /// Null and empty are both allowed and distinct, so clearing with "" and clearing with null
        /// leave different values, which DataContractSerializer also writes differently.
        /// </summary>
        [DataMember()]
        public string KUITO_SHUKIN_ZAI_CD
        {
            get
            {
                return _KUITO_SHUKIN_ZAI_CD;
            }
            set
            {
                if (value != _KUITO_SHUKIN_ZAI_CD)
                {
                    _KUITO_SHUKIN_ZAI_CD = value;
                    OnPropertyChanged("KUITO_SHUKIN_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// _KEI and _HON of a group are set independently; nothing checks that one is present when
        /// the other is.
        /// </summary>
        [DataMember()]
        public int? KUITO_SHUKIN_KEI
        {
            get
            {
                return _KUITO_SHUKIN_KEI;
            }
            set
            {
                if (value != _KUITO_SHUKIN_KEI)
                {
                    _KUITO_SHUKIN_KEI = value;
                    OnPropertyChanged("KUITO_SHUKIN_KEI");
                }
            }
        }

        [DataMember()]
        public int? KUITO_SHUKIN_HON
        {
            get
            {
                return _KUITO_SHUKIN_HON;
            }
            set
            {
                if (value != _KUITO_SHUKIN_HON)
                {
                    _KUITO_SHUKIN_HON = value;
                    OnPropertyChanged("KUITO_SHUKIN_HON");
                }
            }
        }

        /// <summary>
        /// Stored as text even though its siblings are int?, so no numeric conversion happens when
        /// it is set.
        /// </summary>
        [DataMember()]
        public string KUITO_SHUKIN_TEI_LEN_SHIKI
        {
            get
            {
                return _KUITO_SHUKIN_TEI_LEN_SHIKI;
            }
            set
            {
                if (value != _KUITO_SHUKIN_TEI_LEN_SHIKI)
                {
                    _KUITO_SHUKIN_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("KUITO_SHUKIN_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Same members and types as the KUITO_SHUKIN group, with separate fields, so a value set
        /// in one group never appears in the other.
        /// </summary>
        [DataMember()]
        public string KUIKYAKU_SHUKIN_ZAI_CD
        {
            get
            {
                return _KUIKYAKU_SHUKIN_ZAI_CD;
            }
            set
            {
                if (value != _KUIKYAKU_SHUKIN_ZAI_CD)
                {
                    _KUIKYAKU_SHUKIN_ZAI_CD = value;
                    OnPropertyChanged("KUIKYAKU_SHUKIN_ZAI_CD");
                }
            }
        }

        [DataMember()]
        public int? KUIKYAKU_SHUKIN_KEI
        {
            get
            {
                return _KUIKYAKU_SHUKIN_KEI;
            }
            set
            {
                if (value != _KUIKYAKU_SHUKIN_KEI)
                {
                    _KUIKYAKU_SHUKIN_KEI = value;
                    OnPropertyChanged("KUIKYAKU_SHUKIN_KEI");
                }
            }
        }

        [DataMember()]
        public int? KUIKYAKU_SHUKIN_HON
        {
            get
            {
                return _KUIKYAKU_SHUKIN_HON;
            }
            set
            {
                if (value != _KUIKYAKU_SHUKIN_HON)
                {
                    _KUIKYAKU_SHUKIN_HON = value;
                    OnPropertyChanged("KUIKYAKU_SHUKIN_HON");
                }
            }
        }

        [DataMember()]
        public string KUIKYAKU_SHUKIN_TEI_LEN_SHIKI
        {
            get
            {
                return _KUIKYAKU_SHUKIN_TEI_LEN_SHIKI;
            }
            set
            {
                if (value != _KUIKYAKU_SHUKIN_TEI_LEN_SHIKI)
                {
                    _KUIKYAKU_SHUKIN_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("KUIKYAKU_SHUKIN_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// A HOOP group's code, KEI and PITCH can each be null on their own.
        /// </summary>
        [DataMember()]
        public string KUITO_HOOP_ZAI_CD
        {
            get
            {
                return _KUITO_HOOP_ZAI_CD;
            }
            set
            {
                if (value != _KUITO_HOOP_ZAI_CD)
                {
                    _KUITO_HOOP_ZAI_CD = value;
                    OnPropertyChanged("KUITO_HOOP_ZAI_CD");
                }
            }
        }

        [DataMember()]
        public int? KUITO_HOOP_KEI
        {
            get
            {
                return _KUITO_HOOP_KEI;
            }
            set
            {
                if (value != _KUITO_HOOP_KEI)
                {
                    _KUITO_HOOP_KEI = value;
                    OnPropertyChanged("KUITO_HOOP_KEI");
                }
            }
        }

        /// <summary>
        /// A zero or negative pitch is stored like any other value; nothing in this class divides
        /// by it or checks it.
        /// </summary>
        [DataMember()]
        public int? KUITO_HOOP_PITCH
        {
            get
            {
                return _KUITO_HOOP_PITCH;
            }
            set
            {
                if (value != _KUITO_HOOP_PITCH)
                {
                    _KUITO_HOOP_PITCH = value;
                    OnPropertyChanged("KUITO_HOOP_PITCH");
                }
            }
        }

        /// <summary>
        /// Independent of KUITO_HOOP_ZAI_CD; equal codes in both are allowed.
        /// </summary>
        [DataMember()]
        public string KUIKYAKU_HOOP_ZAI_CD
        {
            get
            {
                return _KUIKYAKU_HOOP_ZAI_CD;
            }
            set
            {
                if (value != _KUIKYAKU_HOOP_ZAI_CD)
                {
                    _KUIKYAKU_HOOP_ZAI_CD = value;
                    OnPropertyChanged("KUIKYAKU_HOOP_ZAI_CD");
                }
            }
        }

        [DataMember()]
        public int? KUIKYAKU_HOOP_KEI
        {
            get
            {
                return _KUIKYAKU_HOOP_KEI;
            }
            set
            {
                if (value != _KUIKYAKU_HOOP_KEI)
                {
                    _KUIKYAKU_HOOP_KEI = value;
                    OnPropertyChanged("KUIKYAKU_HOOP_KEI");
                }
            }
        }

        [DataMember()]
        public int? KUIKYAKU_HOOP_PITCH
        {
            get
            {
                return _KUIKYAKU_HOOP_PITCH;
            }
            set
            {
                if (value != _KUIKYAKU_HOOP_PITCH)
                {
                    _KUIKYAKU_HOOP_PITCH = value;
                    OnPropertyChanged("KUIKYAKU_HOOP_PITCH");
                }
            }
        }

        /// <summary>
        /// Same three-member layout as the other HOOP groups.
        /// </summary>
        [DataMember()]
        public string HOKYO_HOOP_ZAI_CD
        {
            get
            {
                return _HOKYO_HOOP_ZAI_CD;
            }
            set
            {
                if (value != _HOKYO_HOOP_ZAI_CD)
                {
                    _HOKYO_HOOP_ZAI_CD = value;
                    OnPropertyChanged("HOKYO_HOOP_ZAI_CD");
                }
            }
        }

        [DataMember()]
        public int? HOKYO_HOOP_KEI
        {
            get
            {
                return _HOKYO_HOOP_KEI;
            }
            set
            {
                if (value != _HOKYO_HOOP_KEI)
                {
                    _HOKYO_HOOP_KEI = value;
                    OnPropertyChanged("HOKYO_HOOP_KEI");
                }
            }
        }

        [DataMember()]
        public int? HOKYO_HOOP_PITCH
        {
            get
            {
                return _HOKYO_HOOP_PITCH;
            }
            set
            {
                if (value != _HOKYO_HOOP_PITCH)
                {
                    _HOKYO_HOOP_PITCH = value;
                    OnPropertyChanged("HOKYO_HOOP_PITCH");
                }
            }
        }

        /// <summary>
        /// An int? count-style value with no lower bound enforced; null and 0 are distinct and
        /// switching between them notifies.
        /// </summary>
        [DataMember()]
        public int? SPACER_KASHO
        {
            get
            {
                return _SPACER_KASHO;
            }
            set
            {
                if (value != _SPACER_KASHO)
                {
                    _SPACER_KASHO = value;
                    OnPropertyChanged("SPACER_KASHO");
                }
            }
        }

        [DataMember()]
        public int? SPACER_PITCH
        {
            get
            {
                return _SPACER_PITCH;
            }
            set
            {
                if (value != _SPACER_PITCH)
                {
                    _SPACER_PITCH = value;
                    OnPropertyChanged("SPACER_PITCH");
                }
            }
        }

        /// <summary>
        /// First of four HOKA slots; the slots are not kept contiguous, so HOKA_2 may hold values
        /// while HOKA_1 is null.
        /// </summary>
        [DataMember()]
        public string HOKA_1_ZAI_CD
        {
            get
            {
                return _HOKA_1_ZAI_CD;
            }
            set
            {
                if (value != _HOKA_1_ZAI_CD)
                {
                    _HOKA_1_ZAI_CD = value;
                    OnPropertyChanged("HOKA_1_ZAI_CD");
                }
            }
        }

        [DataMember()]
        public int? HOKA_1_KEI
        {
            get
            {
                return _HOKA_1_KEI;
            }
            set
            {
                if (value != _HOKA_1_KEI)
                {
                    _HOKA_1_KEI = value;
                    OnPropertyChanged("HOKA_1_KEI");
                }
            }
        }

        /// <summary>
        /// _LEN and _HON are separate nullable values; no product of them is kept here.
        /// </summary>
        [DataMember()]
        public int? HOKA_1_LEN
        {
            get
            {
                return _HOKA_1_LEN;
            }
            set
            {
                if (value != _HOKA_1_LEN)
                {
                    _HOKA_1_LEN = value;
                    OnPropertyChanged("HOKA_1_LEN");
                }
            }
        }

        [DataMember()]
        public int? HOKA_1_HON
        {
            get
            {
                return _HOKA_1_HON;
            }
            set
            {
                if (value != _HOKA_1_HON)
                {
                    _HOKA_1_HON = value;
                    OnPropertyChanged("HOKA_1_HON");
                }
            }
        }

        /// <summary>
        /// Same layout as HOKA_1, with separate storage.
        /// </summary>
        [DataMember()]
        public string HOKA_2_ZAI_CD
        {
            get
            {
                return _HOKA_2_ZAI_CD;
            }
            set
            {
                if (value != _HOKA_2_ZAI_CD)
                {
                    _HOKA_2_ZAI_CD = value;
                    OnPropertyChanged("HOKA_2_ZAI_CD");
                }
            }
        }

        [DataMember()]
        public int? HOKA_2_KEI
        {
            get
            {
                return _HOKA_2_KEI;
            }
            set
            {
                if (value != _HOKA_2_KEI)
                {
                    _HOKA_2_KEI = value;
                    OnPropertyChanged("HOKA_2_KEI");
                }
            }
        }

        [DataMember()]
        public int? HOKA_2_LEN
        {
            get
            {
                return _HOKA_2_LEN;
            }
            set
            {
                if (value != _HOKA_2_LEN)
                {
                    _HOKA_2_LEN = value;
                    OnPropertyChanged("HOKA_2_LEN");
                }
            }
        }

        [DataMember()]
        public int? HOKA_2_HON
        {
            get
            {
                return _HOKA_2_HON;
            }
            set
            {
                if (value != _HOKA_2_HON)
                {
                    _HOKA_2_HON = value;
                    OnPropertyChanged("HOKA_2_HON");
                }
            }
        }

        /// <summary>
        /// Same layout as HOKA_1, with separate storage.
        /// </summary>
        [DataMember()]
        public string HOKA_3_ZAI_CD
        {
            get
            {
                return _HOKA_3_ZAI_CD;
            }
            set
            {
                if (value != _HOKA_3_ZAI_CD)
                {
                    _HOKA_3_ZAI_CD = value;
                    OnPropertyChanged("HOKA_3_ZAI_CD");
                }
            }
        }

        [DataMember()]
        public int? HOKA_3_KEI
        {
            get
            {
                return _HOKA_3_KEI;
            }
            set
            {
                if (value != _HOKA_3_KEI)
                {
                    _HOKA_3_KEI = value;
                    OnPropertyChanged("HOKA_3_KEI");
                }
            }
        }

        [DataMember()]
        public int? HOKA_3_LEN
        {
            get
            {
                return _HOKA_3_LEN;
            }
            set
            {
                if (value != _HOKA_3_LEN)
                {
                    _HOKA_3_LEN = value;
                    OnPropertyChanged("HOKA_3_LEN");
                }
            }
        }

        [DataMember()]
        public int? HOKA_3_HON
        {
            get
            {
                return _HOKA_3_HON;
            }
            set
            {
                if (value != _HOKA_3_HON)
                {
                    _HOKA_3_HON = value;
                    OnPropertyChanged("HOKA_3_HON");
                }
            }
        }

        /// <summary>
        /// Last HOKA slot; there is no overflow slot beyond HOKA_4.
        /// </summary>
        [DataMember()]
        public string HOKA_4_ZAI_CD
        {
            get
            {
                return _HOKA_4_ZAI_CD;
            }
            set
            {
                if (value != _HOKA_4_ZAI_CD)
                {
                    _HOKA_4_ZAI_CD = value;
                    OnPropertyChanged("HOKA_4_ZAI_CD");
                }
            }
        }

        [DataMember()]
        public int? HOKA_4_KEI
        {
            get
            {
                return _HOKA_4_KEI;
            }
            set
            {
                if (value != _HOKA_4_KEI)
                {
                    _HOKA_4_KEI = value;
                    OnPropertyChanged("HOKA_4_KEI");
                }
            }
        }

        [DataMember()]
        public int? HOKA_4_LEN
        {
            get
            {
                return _HOKA_4_LEN;
            }
            set
            {
                if (value != _HOKA_4_LEN)
                {
                    _HOKA_4_LEN = value;
                    OnPropertyChanged("HOKA_4_LEN");
                }
            }
        }

        [DataMember()]
        public int? HOKA_4_HON
        {
            get
            {
                return _HOKA_4_HON;
            }
            set
            {
                if (value != _HOKA_4_HON)
                {
                    _HOKA_4_HON = value;
                    OnPropertyChanged("HOKA_4_HON");
                }
            }
        }

        /// <summary>
        /// Kept as text, like the other _SHIKI members, with no parsing on set.
        /// </summary>
        [DataMember()]
        public string TGT_LEN_SHIKI
        {
            get
            {
                return _TGT_LEN_SHIKI;
            }
            set
            {
                if (value != _TGT_LEN_SHIKI)
                {
                    _TGT_LEN_SHIKI = value;
                    OnPropertyChanged("TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Stored as any string; no lookup against a list of codes takes place.
        /// </summary>
        [DataMember()]
        public string CON_KYODO_CD
        {
            get
            {
                return _CON_KYODO_CD;
            }
            set
            {
                if (value != _CON_KYODO_CD)
                {
                    _CON_KYODO_CD = value;
                    OnPropertyChanged("CON_KYODO_CD");
                }
            }
        }

        /// <summary>
        /// Setting the same order value on two instances is allowed, since each instance compares
        /// only with its own field.
        /// </summary>
        [DataMember()]
        public int? HYOJI_JUN
        {
            get
            {
                return _HYOJI_JUN;
            }
            set
            {
                if (value != _HYOJI_JUN)
                {
                    _HYOJI_JUN = value;
                    OnPropertyChanged("HYOJI_JUN");
                }
            }
        }

        #endregion


    }
}
