/*
 * Holds one row of 29 values as data-contract properties, which DataContractSerializer reads and
 * writes under their own property names because no DataMember gives a Name. With no Order set, the
 * serializer writes base-class members first and then these alphabetically, not in the order they
 * appear here. Every setter follows one pattern: compare with the backing field, and only on a
 * difference store the value and then call the inherited OnPropertyChanged with a string literal
 * naming the property. No member computes, validates or defaults anything, so the class has no
 * call-order rules and keeps exactly what it is given.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 部位別階別集計表ワークテーブルデータクラス
    /// </summary>
    [DataContract]
    public class UdtBuiKaibetsuShukeihyoChohyoData : KUserDataTypeBase
    {
        /// <summary>
        /// All 29 fields are int?, decimal? or string, so a freshly created row reports null for
        /// every column until assigned.
        /// </summary>
        private int? _BUI_CD;
        private int? _BRIMENIX_SEQ;
        private int? _BUZAI_CD;
        /// <summary>
        /// Codes typed as string compare by exact content, so "01" and "1", or "A" and "a", are
        /// different values and each change notifies.
        /// </summary>
        private string _CHIKA_CHIJO_KBN;
        private string _CON_KYODO_CD;
        private string _KATASHU_CD;
        private int? _TEKIN_TYPE;
        private string _ZAI_CD;
        private int? _TEKIN_KEI;
        private int? _GASATSU_KEI_1;
        private int? _GASATSU_KEI_2;
        private string _YOSETSU_CD;
        private int? _YOSETSU_KEI;
        private string _WIRE_CD;
        /// <summary>
        /// SURYO is the only decimal field, so it alone can hold fractional values. Every other
        /// numeric column is a whole-number int?.
        /// </summary>
        private decimal? _SURYO;
        /// <summary>
        /// The four KIKAISHIKI_ fields use the same int?, string, int?, int? layout as TEKIN_TYPE,
        /// ZAI_CD, GASATSU_KEI_1 and GASATSU_KEI_2. The class never links or copies values between
        /// these groups.
        /// </summary>
        private int? _KIKAISHIKI_TEKIN_TYPE;
        private string _KIKAISHIKI_ZAI_CD;
        private int? _KIKAISHIKI_KEI_1;
        private int? _KIKAISHIKI_KEI_2;
        /// <summary>
        /// The YOSETSU_TGT_ group repeats that same int?, string, int?, int? layout and is likewise
        /// stored independently of the other groups.
        /// </summary>
        private int? _YOSETSU_TGT_TEKIN_TYPE;
        private string _YOSETSU_TGT_ZAI_CD;
        private int? _YOSETSU_TGT_KEI_1;
        private int? _YOSETSU_TGT_KEI_2;
        private int? _KUTAI_KBN_CD;
        private string _PC_KBN_CD;
        private int? _BUZAI_CD_SHUKEI_JUN;
        /// <summary>
        /// No range check exists, so zero or negative counts are stored as given.
        /// </summary>
        private int? _KUTAI_COUNT;
        private int? _RCPC_COUNT;
        private int? _SORT_BUI_SEQ;


        /// <summary>
        /// BUI_CD
        /// </summary>
        [DataMember]
        public int? BUI_CD
        {
            get { return _BUI_CD; }
            set
            {
                // Lifted int? comparison: null to 3 stores and notifies, 3 to 3 is skipped, and 3
                // to null stores null and notifies.
                if (value != _BUI_CD)
                {
                    _BUI_CD = value;
                    // The literal must match the property name exactly. Renaming the property
                    // without editing this string makes listeners receive a name that no longer
                    // exists.
                    OnPropertyChanged("BUI_CD");
                }
            }
        }


        /// <summary>
        /// BRIMENIX_SEQ
        /// </summary>
        [DataMember]
        public int? BRIMENIX_SEQ
        {
            get { return _BRIMENIX_SEQ; }
            set
            {
                if (value != _BRIMENIX_SEQ)
                {
                    _BRIMENIX_SEQ = value;
                    OnPropertyChanged("BRIMENIX_SEQ");
                }
            }
        }


        /// <summary>
        /// BUZAI_CD
        /// </summary>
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


        /// <summary>
        /// CHIKA_CHIJO_KBN
        /// </summary>
        [DataMember]
        public string CHIKA_CHIJO_KBN
        {
            get { return _CHIKA_CHIJO_KBN; }
            set
            {
                // Content comparison means null to "" counts as a change and notifies, although
                // both may look empty to a caller.
                if (value != _CHIKA_CHIJO_KBN)
                {
                    _CHIKA_CHIJO_KBN = value;
                    OnPropertyChanged("CHIKA_CHIJO_KBN");
                }
            }
        }


        /// <summary>
        /// CON_KYODO_CD
        /// </summary>
        [DataMember]
        public string CON_KYODO_CD
        {
            get { return _CON_KYODO_CD; }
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
        /// KATASHU_CD
        /// </summary>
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


        /// <summary>
        /// TEKIN_TYPE
        /// </summary>
        [DataMember]
        public int? TEKIN_TYPE
        {
            get { return _TEKIN_TYPE; }
            set
            {
                // Zero is a real value distinct from null: null to 0 notifies, and 0 to null
                // notifies again.
                if (value != _TEKIN_TYPE)
                {
                    _TEKIN_TYPE = value;
                    OnPropertyChanged("TEKIN_TYPE");
                }
            }
        }


        /// <summary>
        /// ZAI_CD
        /// </summary>
        [DataMember]
        public string ZAI_CD
        {
            get { return _ZAI_CD; }
            set
            {
                if (value != _ZAI_CD)
                {
                    _ZAI_CD = value;
                    OnPropertyChanged("ZAI_CD");
                }
            }
        }


        /// <summary>
        /// TEKIN_KEI
        /// </summary>
        [DataMember]
        public int? TEKIN_KEI
        {
            get { return _TEKIN_KEI; }
            set
            {
                // When DataContractSerializer fills an object it assigns through these setters, so
                // any incoming value that differs from null notifies during deserialization as
                // well.
                if (value != _TEKIN_KEI)
                {
                    _TEKIN_KEI = value;
                    OnPropertyChanged("TEKIN_KEI");
                }
            }
        }


        /// <summary>
        /// GASATSU_KEI_1
        /// </summary>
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


        /// <summary>
        /// GASATSU_KEI_2
        /// </summary>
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


        /// <summary>
        /// YOSETSU_CD
        /// </summary>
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


        /// <summary>
        /// YOSETSU_KEI
        /// </summary>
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


        /// <summary>
        /// WIRE_CD
        /// </summary>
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
        /// SURYO
        /// </summary>
        [DataMember]
        public decimal? SURYO
        {
            get { return _SURYO; }
            set
            {
                // Decimal equality ignores trailing zeros: with 2.5 stored, assigning 2.50
                // compares equal, so the field keeps 2.5 and nothing is raised.
                if (value != _SURYO)
                {
                    _SURYO = value;
                    // Notification follows the assignment, so a handler reading SURYO sees the
                    // value just stored.
                    OnPropertyChanged("SURYO");
                }
            }
        }


        /// <summary>
        /// KIKAISHIKI_TEKIN_TYPE
        /// </summary>
        [DataMember]
        public int? KIKAISHIKI_TEKIN_TYPE
        {
            get { return _KIKAISHIKI_TEKIN_TYPE; }
            set
            {
                // Each property guards itself alone. Setting several related columns one after
                // another raises one notification per changed column, with no batching.
                if (value != _KIKAISHIKI_TEKIN_TYPE)
                {
                    _KIKAISHIKI_TEKIN_TYPE = value;
                    OnPropertyChanged("KIKAISHIKI_TEKIN_TYPE");
                }
            }
        }


        /// <summary>
        /// KIKAISHIKI_ZAI_CD
        /// </summary>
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


        /// <summary>
        /// KIKAISHIKI_KEI_1
        /// </summary>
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


        /// <summary>
        /// KIKAISHIKI_KEI_2
        /// </summary>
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


        /// <summary>
        /// YOSETSU_TGT_TEKIN_TYPE
        /// </summary>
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


        /// <summary>
        /// YOSETSU_TGT_ZAI_CD
        /// </summary>
        [DataMember]
        public string YOSETSU_TGT_ZAI_CD
        {
            get { return _YOSETSU_TGT_ZAI_CD; }
            set
            {
                // Assigning a string equal in content but from a different instance is treated as
                // unchanged and raises nothing.
                if (value != _YOSETSU_TGT_ZAI_CD)
                {
                    _YOSETSU_TGT_ZAI_CD = value;
                    OnPropertyChanged("YOSETSU_TGT_ZAI_CD");
                }
            }
        }


        /// <summary>
        /// YOSETSU_TGT_KEI_1
        /// </summary>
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


        /// <summary>
        /// YOSETSU_TGT_KEI_2
        /// </summary>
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


        /// <summary>
        /// KUTAI_KBN_CD
        /// </summary>
        [DataMember]
        public int? KUTAI_KBN_CD
        {
            get { return _KUTAI_KBN_CD; }
            set
            {
                // KUTAI_KBN_CD is an int? while PC_KBN_CD below is a string, so code comparisons
                // follow numeric rules here and ordinal text rules there.
                if (value != _KUTAI_KBN_CD)
                {
                    _KUTAI_KBN_CD = value;
                    OnPropertyChanged("KUTAI_KBN_CD");
                }
            }
        }


        /// <summary>
        /// PC_KBN_CD
        /// </summary>
        [DataMember]
        public string PC_KBN_CD
        {
            get { return _PC_KBN_CD; }
            set
            {
                if (value != _PC_KBN_CD)
                {
                    _PC_KBN_CD = value;
                    OnPropertyChanged("PC_KBN_CD");
                }
            }
        }


        /// <summary>
        /// BUZAI_CD_SHUKEI_JUN
        /// </summary>
        [DataMember]
        public int? BUZAI_CD_SHUKEI_JUN
        {
            get { return _BUZAI_CD_SHUKEI_JUN; }
            set
            {
                // The value is stored as given; the class itself never sorts, ranks or renumbers
                // rows by it.
                if (value != _BUZAI_CD_SHUKEI_JUN)
                {
                    _BUZAI_CD_SHUKEI_JUN = value;
                    OnPropertyChanged("BUZAI_CD_SHUKEI_JUN");
                }
            }
        }


        /// <summary>
        /// KUTAI_COUNT
        /// </summary>
        [DataMember]
        public int? KUTAI_COUNT
        {
            get { return _KUTAI_COUNT; }
            set
            {
                // Both counts are plain int? columns filled from outside; the class does not
                // derive them from other fields.
                if (value != _KUTAI_COUNT)
                {
                    _KUTAI_COUNT = value;
                    OnPropertyChanged("KUTAI_COUNT");
                }
            }
        }


        /// <summary>
        /// RCPC_COUNT
        /// </summary>
        [DataMember]
        public int? RCPC_COUNT
        {
            get { return _RCPC_COUNT; }
            set
            {
                if (value != _RCPC_COUNT)
                {
                    _RCPC_COUNT = value;
                    OnPropertyChanged("RCPC_COUNT");
                }
            }
        }


        /// <summary>
        /// SORT_BUI_SEQ
        /// </summary>
        [DataMember]
        public int? SORT_BUI_SEQ
        {
            get { return _SORT_BUI_SEQ; }
            set
            {
                // SORT_BUI_SEQ is only stored and notified here; ordering rows by it is left to
                // whatever code reads the row.
                if (value != _SORT_BUI_SEQ)
                {
                    _SORT_BUI_SEQ = value;
                    // Notification for the last member works exactly like the first, since no
                    // property in the class depends on any other.
                    OnPropertyChanged("SORT_BUI_SEQ");
                }
            }
        }
    }
}
