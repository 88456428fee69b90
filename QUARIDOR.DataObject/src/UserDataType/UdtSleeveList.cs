/*
 * Holds one row of values as a serializable data object that raises change notifications. Each
 * private field backs exactly one public property marked [DataMember], so serialization and any
 * binding code read and write through the property accessors, not the fields. Every setter follows
 * the same order: it compares the incoming value with the stored one, returns silently when they
 * are equal, and otherwise stores it and calls the inherited OnPropertyChanged with the property's
 * own name. Nothing validates, parses or derives values here, so ranges and consistency between
 * members are left to callers.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// With [DataContract] only members carrying [DataMember] are serialized, and here those are
    /// the properties, never the fields. On deserialization the setters run, so non-null incoming
    /// values also trigger OnPropertyChanged.
    /// </summary>
    [DataContract()]
    public class UdtSleeveList : KUserDataTypeBase
    {
        /// <summary>
        /// Backing fields start as null. The nullable ints let "no value" stay distinct from 0, and
        /// the strings distinguish null from the empty string.
        /// </summary>
        private string _UPDATE_CD;
        /// <summary>
        /// Nothing in the class ties KEY and SEQ together or checks them for uniqueness; any
        /// identity rule sits with the code that fills these rows.
        /// </summary>
        private int? _KEY;
        private int? _SEQ;
        private string _SLEEVE_KIGO;
        private string _KEIJO_KBN;
        /// <summary>
        /// Like every other int? here, CHOKEI has no range or sign check, so negative or zero
        /// values are stored as given.
        /// </summary>
        private int? _CHOKEI;
        /// <summary>
        /// From here the members come in groups sharing a prefix: a string ending _ZAI_CD plus int?
        /// values ending _KEI and _HON, and in some groups _LEN and _PITCH as well.
        /// </summary>
        private string _SHAKIN_ZAI_CD;
        private int? _SHAKIN_KEI;
        private int? _SHAKIN_HON;
        private string _TATEKIN_ZAI_CD;
        private int? _TATEKIN_KEI;
        private int? _TATEKIN_HON;
        private string _YOKO_ZAI_CD;
        private int? _YOKO_KEI;
        private int? _YOKO_HON;
        /// <summary>
        /// The UE_TATEKIN and SHITA_TATEKIN groups each hold five members, adding _LEN and _PITCH
        /// to the three-member shape used above.
        /// </summary>
        private string _UE_TATEKIN_ZAI_CD;
        private int? _UE_TATEKIN_KEI;
        private int? _UE_TATEKIN_LEN;
        private int? _UE_TATEKIN_HON;
        private int? _UE_TATEKIN_PITCH;
        private string _SHITA_TATEKIN_ZAI_CD;
        private int? _SHITA_TATEKIN_KEI;
        private int? _SHITA_TATEKIN_LEN;
        private int? _SHITA_TATEKIN_HON;
        private int? _SHITA_TATEKIN_PITCH;
        /// <summary>
        /// HOKA_1 to HOKA_4 repeat one four-member shape; nothing shown fills them in any order, so
        /// a later group can be set while an earlier one stays null.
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
        /// The three _SHIKI members are kept as strings, not numbers, and nothing here parses or
        /// evaluates them.
        /// </summary>
        private string _SHAKIN_TEI_LEN_SHIKI;
        private string _YOKO_TEI_LEN_SHIKI;
        private string _TGT_LEN_SHIKI;
        /// <summary>
        /// ROW_COLOR is plain data like the rest; this class does not interpret or limit it.
        /// </summary>
        private int? _ROW_COLOR;
        private int? _SHUKEI_SAKI_GAIKO_CD;
        private int? _HYOJI_JUN;

        /// <summary>
        /// 更新を行った人のCD
        /// </summary> 
        [DataMember()]
		public string UPDATE_CD
		{
			get { return _UPDATE_CD; }
			set
			{
				// string != compares contents ordinally and case-sensitively, so assigning equal
				// text raises no notification, while changing null to "" or "a" to "A" does.
				if (value != _UPDATE_CD)
				{
					// The field is written before the notification so that a handler reading
					// UPDATE_CD back sees the new value rather than the old one.
					_UPDATE_CD = value;
					// The literal must match the property name exactly; the compiler does not
					// check it, so renaming the property means changing this string too.
					OnPropertyChanged("UPDATE_CD");
				}
			}
		}

        /// <summary>
        /// キー
        /// </summary> 
        [DataMember()]
		public int? KEY
		{
			get { return _KEY; }
			set
			{
				// For int? the comparison is lifted: null against null counts as equal and no call
				// is made, but null against 0 counts as different and notifies.
				if (value != _KEY)
				{
					_KEY = value;
					OnPropertyChanged("KEY");
				}
			}
		}

        /// <summary>
        /// SEQ
        /// </summary> 
        [DataMember()]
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
        /// スリーブ記号
        /// </summary> 
        [DataMember()]
		public string SLEEVE_KIGO
		{
			get { return _SLEEVE_KIGO; }
			set
			{
				if (value != _SLEEVE_KIGO)
				{
					_SLEEVE_KIGO = value;
					OnPropertyChanged("SLEEVE_KIGO");
				}
			}
		}

        /// <summary>
        /// 形状区分
        /// </summary> 
        [DataMember()]
		public string KEIJO_KBN
		{
			get { return _KEIJO_KBN; }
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
        /// 長径/外径
        /// </summary> 
        [DataMember()]
		public int? CHOKEI
		{
			get { return _CHOKEI; }
			set
			{
				if (value != _CHOKEI)
				{
					_CHOKEI = value;
					OnPropertyChanged("CHOKEI");
				}
			}
		}

        /// <summary>
        /// No summary is attached from here on, but the accessors work the same way as those above.
        /// </summary>
        [DataMember()]
		public string SHAKIN_ZAI_CD
		{
			get { return _SHAKIN_ZAI_CD; }
			set
			{
				if (value != _SHAKIN_ZAI_CD)
				{
					_SHAKIN_ZAI_CD = value;
					OnPropertyChanged("SHAKIN_ZAI_CD");
				}
			}
		}

        [DataMember()]
		public int? SHAKIN_KEI
		{
			get { return _SHAKIN_KEI; }
			set
			{
				if (value != _SHAKIN_KEI)
				{
					// [DataMember] without a Name uses the property name as the serialized member
					// name, so renaming a property also changes the data the serializer reads and
					// writes.
					_SHAKIN_KEI = value;
					OnPropertyChanged("SHAKIN_KEI");
				}
			}
		}

        [DataMember()]
		public int? SHAKIN_HON
		{
			get { return _SHAKIN_HON; }
			set
			{
				if (value != _SHAKIN_HON)
				{
					_SHAKIN_HON = value;
					OnPropertyChanged("SHAKIN_HON");
				}
			}
		}

        [DataMember()]
		public string TATEKIN_ZAI_CD
		{
			get { return _TATEKIN_ZAI_CD; }
			set
			{
				if (value != _TATEKIN_ZAI_CD)
				{
					_TATEKIN_ZAI_CD = value;
					OnPropertyChanged("TATEKIN_ZAI_CD");
				}
			}
		}

        [DataMember()]
		public int? TATEKIN_KEI
		{
			get { return _TATEKIN_KEI; }
			set
			{
				if (value != _TATEKIN_KEI)
				{
					_TATEKIN_KEI = value;
					OnPropertyChanged("TATEKIN_KEI");
				}
			}
		}

        [DataMember()]
		public int? TATEKIN_HON
		{
			get { return _TATEKIN_HON; }
			set
			{
				if (value != _TATEKIN_HON)
				{
					_TATEKIN_HON = value;
					OnPropertyChanged("TATEKIN_HON");
				}
			}
		}

        [DataMember()]
		public string YOKO_ZAI_CD
		{
			get { return _YOKO_ZAI_CD; }
			set
			{
				if (value != _YOKO_ZAI_CD)
				{
					_YOKO_ZAI_CD = value;
					OnPropertyChanged("YOKO_ZAI_CD");
				}
			}
		}

        [DataMember()]
		public int? YOKO_KEI
		{
			get { return _YOKO_KEI; }
			set
			{
				if (value != _YOKO_KEI)
				{
					_YOKO_KEI = value;
					OnPropertyChanged("YOKO_KEI");
				}
			}
		}

        [DataMember()]
		public int? YOKO_HON
		{
			get { return _YOKO_HON; }
			set
			{
				if (value != _YOKO_HON)
				{
					_YOKO_HON = value;
					OnPropertyChanged("YOKO_HON");
				}
			}
		}

        [DataMember()]
		public string UE_TATEKIN_ZAI_CD
		{
			get { return _UE_TATEKIN_ZAI_CD; }
			set
			{
				if (value != _UE_TATEKIN_ZAI_CD)
				{
					_UE_TATEKIN_ZAI_CD = value;
					OnPropertyChanged("UE_TATEKIN_ZAI_CD");
				}
			}
		}

        [DataMember()]
		public int? UE_TATEKIN_KEI
		{
			get { return _UE_TATEKIN_KEI; }
			set
			{
				if (value != _UE_TATEKIN_KEI)
				{
					_UE_TATEKIN_KEI = value;
					OnPropertyChanged("UE_TATEKIN_KEI");
				}
			}
		}

        /// <summary>
        /// _LEN appears only in some groups, always between _KEI and _HON; code that loops over the
        /// groups cannot assume every group has it.
        /// </summary>
        [DataMember()]
		public int? UE_TATEKIN_LEN
		{
			get { return _UE_TATEKIN_LEN; }
			set
			{
				if (value != _UE_TATEKIN_LEN)
				{
					_UE_TATEKIN_LEN = value;
					OnPropertyChanged("UE_TATEKIN_LEN");
				}
			}
		}

        [DataMember()]
		public int? UE_TATEKIN_HON
		{
			get { return _UE_TATEKIN_HON; }
			set
			{
				if (value != _UE_TATEKIN_HON)
				{
					_UE_TATEKIN_HON = value;
					OnPropertyChanged("UE_TATEKIN_HON");
				}
			}
		}

        /// <summary>
        /// PITCH exists only in the UE_TATEKIN and SHITA_TATEKIN groups.
        /// </summary>
        [DataMember()]
		public int? UE_TATEKIN_PITCH
		{
			get { return _UE_TATEKIN_PITCH; }
			set
			{
				if (value != _UE_TATEKIN_PITCH)
				{
					_UE_TATEKIN_PITCH = value;
					OnPropertyChanged("UE_TATEKIN_PITCH");
				}
			}
		}

        [DataMember()]
		public string SHITA_TATEKIN_ZAI_CD
		{
			get { return _SHITA_TATEKIN_ZAI_CD; }
			set
			{
				if (value != _SHITA_TATEKIN_ZAI_CD)
				{
					_SHITA_TATEKIN_ZAI_CD = value;
					OnPropertyChanged("SHITA_TATEKIN_ZAI_CD");
				}
			}
		}

        [DataMember()]
		public int? SHITA_TATEKIN_KEI
		{
			get { return _SHITA_TATEKIN_KEI; }
			set
			{
				if (value != _SHITA_TATEKIN_KEI)
				{
					_SHITA_TATEKIN_KEI = value;
					OnPropertyChanged("SHITA_TATEKIN_KEI");
				}
			}
		}

        [DataMember()]
		public int? SHITA_TATEKIN_LEN
		{
			get { return _SHITA_TATEKIN_LEN; }
			set
			{
				if (value != _SHITA_TATEKIN_LEN)
				{
					_SHITA_TATEKIN_LEN = value;
					OnPropertyChanged("SHITA_TATEKIN_LEN");
				}
			}
		}

        [DataMember()]
		public int? SHITA_TATEKIN_HON
		{
			get { return _SHITA_TATEKIN_HON; }
			set
			{
				if (value != _SHITA_TATEKIN_HON)
				{
					_SHITA_TATEKIN_HON = value;
					OnPropertyChanged("SHITA_TATEKIN_HON");
				}
			}
		}

        /// <summary>
        /// Same accessor pattern; a repeated assignment of an equal value, including null over
        /// null, leaves the row untouched and silent.
        /// </summary>
        [DataMember()]
		public int? SHITA_TATEKIN_PITCH
		{
			get { return _SHITA_TATEKIN_PITCH; }
			set
			{
				if (value != _SHITA_TATEKIN_PITCH)
				{
					_SHITA_TATEKIN_PITCH = value;
					OnPropertyChanged("SHITA_TATEKIN_PITCH");
				}
			}
		}

        /// <summary>
        /// その他1材質
        /// </summary> 
        [DataMember()]
		public string HOKA_1_ZAI_CD
		{
			get { return _HOKA_1_ZAI_CD; }
			set
			{
				if (value != _HOKA_1_ZAI_CD)
				{
					_HOKA_1_ZAI_CD = value;
					OnPropertyChanged("HOKA_1_ZAI_CD");
				}
			}
		}

        /// <summary>
        /// その他1径
        /// </summary> 
        [DataMember()]
		public int? HOKA_1_KEI
		{
			get { return _HOKA_1_KEI; }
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
        /// その他1長さ(本)
        /// </summary> 
        [DataMember()]
		public int? HOKA_1_LEN
		{
			get { return _HOKA_1_LEN; }
			set
			{
				// A value equal to the stored one is dropped before the assignment, so callers
				// cannot use a repeated set to force a notification.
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
			get { return _HOKA_1_HON; }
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
        /// その他2材質
        /// </summary> 
        [DataMember()]
		public string HOKA_2_ZAI_CD
		{
			get { return _HOKA_2_ZAI_CD; }
			set
			{
				if (value != _HOKA_2_ZAI_CD)
				{
					_HOKA_2_ZAI_CD = value;
					OnPropertyChanged("HOKA_2_ZAI_CD");
				}
			}
		}

        /// <summary>
        /// その他2径
        /// </summary> 
        [DataMember()]
		public int? HOKA_2_KEI
		{
			get { return _HOKA_2_KEI; }
			set
			{
				if (value != _HOKA_2_KEI)
				{
					_HOKA_2_KEI = value;
					OnPropertyChanged("HOKA_2_KEI");
				}
			}
		}

        /// <summary>
        /// その他2長さ(本)
        /// </summary> 
        [DataMember()]
		public int? HOKA_2_LEN
		{
			get { return _HOKA_2_LEN; }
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
			get { return _HOKA_2_HON; }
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
        /// その他3材質
        /// </summary> 
        [DataMember()]
		public string HOKA_3_ZAI_CD
		{
			get { return _HOKA_3_ZAI_CD; }
			set
			{
				if (value != _HOKA_3_ZAI_CD)
				{
					_HOKA_3_ZAI_CD = value;
					OnPropertyChanged("HOKA_3_ZAI_CD");
				}
			}
		}

        /// <summary>
        /// その他3径
        /// </summary> 
        [DataMember()]
		public int? HOKA_3_KEI
		{
			get { return _HOKA_3_KEI; }
			set
			{
				if (value != _HOKA_3_KEI)
				{
					_HOKA_3_KEI = value;
					OnPropertyChanged("HOKA_3_KEI");
				}
			}
		}

        /// <summary>
        /// その他3長さ(本)
        /// </summary> 
        [DataMember()]
		public int? HOKA_3_LEN
		{
			get { return _HOKA_3_LEN; }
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
			get { return _HOKA_3_HON; }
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
        /// その他4材質
        /// </summary> 
        [DataMember()]
		public string HOKA_4_ZAI_CD
		{
			get { return _HOKA_4_ZAI_CD; }
			set
			{
				if (value != _HOKA_4_ZAI_CD)
				{
					_HOKA_4_ZAI_CD = value;
					OnPropertyChanged("HOKA_4_ZAI_CD");
				}
			}
		}

        /// <summary>
        /// その他4径
        /// </summary> 
        [DataMember()]
		public int? HOKA_4_KEI
		{
			get { return _HOKA_4_KEI; }
			set
			{
				if (value != _HOKA_4_KEI)
				{
					_HOKA_4_KEI = value;
					OnPropertyChanged("HOKA_4_KEI");
				}
			}
		}

        /// <summary>
        /// その他4長さ(本)
        /// </summary> 
        [DataMember()]
		public int? HOKA_4_LEN
		{
			get { return _HOKA_4_LEN; }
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
			get { return _HOKA_4_HON; }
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
        /// Setting one of these strings to text equal to what is stored does nothing; different
        /// text is stored as given, with nothing here checking its content.
        /// </summary>
        [DataMember()]
        public string SHAKIN_TEI_LEN_SHIKI
        {
            get { return _SHAKIN_TEI_LEN_SHIKI; }
            set
            {
                if (value != _SHAKIN_TEI_LEN_SHIKI)
                {
                    _SHAKIN_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("SHAKIN_TEI_LEN_SHIKI");
                }
            }
        }

        [DataMember()]
        public string YOKO_TEI_LEN_SHIKI
        {
            get { return _YOKO_TEI_LEN_SHIKI; }
            set
            {
                if (value != _YOKO_TEI_LEN_SHIKI)
                {
                    _YOKO_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("YOKO_TEI_LEN_SHIKI");
                }
            }
        }

        [DataMember()]
        public string TGT_LEN_SHIKI
        {
            get { return _TGT_LEN_SHIKI; }
            set
            {
                if (value != _TGT_LEN_SHIKI)
                {
                    _TGT_LEN_SHIKI = value;
                    OnPropertyChanged("TGT_LEN_SHIKI");
                }
            }
        }

        [DataMember()]
        public int? ROW_COLOR
        {
            get { return _ROW_COLOR; }
            set
            {
                // Setting ROW_COLOR back to null from a value counts as a change and notifies.
                if (value != _ROW_COLOR)
                {
                    _ROW_COLOR = value;
                    OnPropertyChanged("ROW_COLOR");
                }
            }
        }

        [DataMember()]
        public int? SHUKEI_SAKI_GAIKO_CD
        {
            get { return _SHUKEI_SAKI_GAIKO_CD; }
            set
            {
                // SHUKEI_SAKI_GAIKO_CD is an int? even though its name ends in _CD, unlike the
                // string _ZAI_CD members, so 0 and null are different values.
                if (value != _SHUKEI_SAKI_GAIKO_CD)
                {
                    _SHUKEI_SAKI_GAIKO_CD = value;
                    OnPropertyChanged("SHUKEI_SAKI_GAIKO_CD");
                }
            }
        }

        [DataMember()]
        public int? HYOJI_JUN
        {
            get { return _HYOJI_JUN; }
            set
            {
                // HYOJI_JUN is stored only; this class neither sorts rows by it nor checks for
                // duplicates.
                if (value != _HYOJI_JUN)
                {
                    _HYOJI_JUN = value;
                    OnPropertyChanged("HYOJI_JUN");
                }
            }
        }
    }
}
