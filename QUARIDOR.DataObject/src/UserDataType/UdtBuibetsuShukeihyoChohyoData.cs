/*
 * Carries one row of per-part summary report data: integer and text codes, type and diameter
 * values in several parallel groups, a quantity with a loss rate, and counts and ordering keys.
 * The class has no logic beyond its twenty-eight properties, each backed by a nullable or string
 * field. Every setter stores a value and calls OnPropertyChanged with its own name only when the
 * new value differs from the stored one, so repeated equal assignments are silent. All properties
 * are contract data members, so these property names and types form the serialized shape of a row.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 部位別集計表帳票データ
    /// </summary>
    [DataContract]
    public class UdtBuibetsuShukeihyoChohyoData : KUserDataTypeBase
    {
        /// <summary>
        /// All fields start as null; a row built without setting a member reports null for it
        /// rather than a default number or empty text.
        /// </summary>
        private int? _BUI_CD;
        private int? _BUZAI_CD;
        /// <summary>
        /// Several codes are kept as text, compared ordinally and case-sensitively, so "a" and "A"
        /// or "01" and "1" are distinct.
        /// </summary>
        private string _CON_KYODO_CD;
        private string _KATASHU_CD;
        private int? _TEKIN_TYPE;
        private string _ZAI_CD;
        private int? _TEKIN_KEI;
        /// <summary>
        /// The two GASATSU diameters are independent fields; neither setter touches the other and
        /// no order between them is enforced.
        /// </summary>
        private int? _GASATSU_KEI_1;
        private int? _GASATSU_KEI_2;
        private string _YOSETSU_CD;
        private int? _YOSETSU_KEI;
        private string _WIRE_CD;
        /// <summary>
        /// SURYO and LOSS_RT are decimal? and are stored exactly as given, with no rounding or
        /// scaling here.
        /// </summary>
        private decimal? _SURYO;
        private decimal? _LOSS_RT;
        private int? _KIKAISHIKI_TEKIN_TYPE;
        private string _KIKAISHIKI_ZAI_CD;
        private int? _KIKAISHIKI_KEI_1;
        private int? _KIKAISHIKI_KEI_2;
        private int? _YOSETSU_TGT_TEKIN_TYPE;
        private string _YOSETSU_TGT_ZAI_CD;
        private int? _YOSETSU_TGT_KEI_1;
        private int? _YOSETSU_TGT_KEI_2;
        private int? _KUTAI_KBN_CD;
        private string _PC_KBN_CD;
        private int? _BUZAI_CD_SHUKEI_JUN;
        private int? _KUTAI_COUNT;
        private int? _RCPC_COUNT;
        private int? _SORT_BUI_SEQ;

        /// <summary>
        /// 部位ｺｰﾄﾞ
        /// </summary>
        [DataMember]
        public int? BUI_CD
        {
            get { return this._BUI_CD; }
            set
            {
                // Compare first, then assign and notify: assigning 12 twice stores once and raises
                // one notice for BUI_CD, not two.
                if (value != this._BUI_CD)
                {
                    this._BUI_CD = value;
                    this.OnPropertyChanged("BUI_CD");
                }
            }
        }

        /// <summary>
        /// 部材ｺｰﾄﾞ
        /// </summary>
        [DataMember]
        public int? BUZAI_CD
        {
            get { return this._BUZAI_CD; }
            set
            {
                // BUZAI_CD is int? while BUZAI_CD_SHUKEI_JUN holds a separate ordering value;
                // setting one never updates the other.
                if (value != this._BUZAI_CD)
                {
                    this._BUZAI_CD = value;
                    this.OnPropertyChanged("BUZAI_CD");
                }
            }
        }

        /// <summary>
        /// ｺﾝｸﾘｰﾄ強度ｺｰﾄﾞ
        /// </summary>
        [DataMember]
        public string CON_KYODO_CD
        {
            get { return this._CON_KYODO_CD; }
            set
            {
                // Assigning "" over a stored null counts as a change and notifies, because string
                // inequality treats null and empty text as different.
                if (value != this._CON_KYODO_CD)
                {
                    this._CON_KYODO_CD = value;
                    this.OnPropertyChanged("CON_KYODO_CD");
                }
            }
        }

        /// <summary>
        /// 型種ｺｰﾄﾞ
        /// </summary>
        [DataMember]
        public string KATASHU_CD
        {
            get { return this._KATASHU_CD; }
            set
            {
                if (value != this._KATASHU_CD)
                {
                    this._KATASHU_CD = value;
                    this.OnPropertyChanged("KATASHU_CD");
                }
            }
        }

        /// <summary>
        /// 鉄筋種類
        /// </summary>
        [DataMember]
        public int? TEKIN_TYPE
        {
            get { return this._TEKIN_TYPE; }
            set
            {
                // Lifted int? inequality: changing 0 to null, or null to 0, is a change and raises
                // a notice.
                if (value != this._TEKIN_TYPE)
                {
                    this._TEKIN_TYPE = value;
                    this.OnPropertyChanged("TEKIN_TYPE");
                }
            }
        }

        /// <summary>
        /// 材料ｺｰﾄﾞ
        /// </summary>
        [DataMember]
        public string ZAI_CD
        {
            get { return this._ZAI_CD; }
            set
            {
                if (value != this._ZAI_CD)
                {
                    // The order matters: the field is updated before OnPropertyChanged, so a
                    // handler reading ZAI_CD during the notice sees the new value.
                    this._ZAI_CD = value;
                    this.OnPropertyChanged("ZAI_CD");
                }
            }
        }

        /// <summary>
        /// 鉄筋径
        /// </summary>
        [DataMember]
        public int? TEKIN_KEI
        {
            get { return this._TEKIN_KEI; }
            set
            {
                // No validation is applied; a zero or negative diameter is stored and notified
                // like any other value.
                if (value != this._TEKIN_KEI)
                {
                    this._TEKIN_KEI = value;
                    this.OnPropertyChanged("TEKIN_KEI");
                }
            }
        }

        /// <summary>
        /// ｶﾞｽ圧接径1
        /// </summary>
        [DataMember]
        public int? GASATSU_KEI_1
        {
            get { return this._GASATSU_KEI_1; }
            set
            {
                if (value != this._GASATSU_KEI_1)
                {
                    this._GASATSU_KEI_1 = value;
                    this.OnPropertyChanged("GASATSU_KEI_1");
                }
            }
        }

        /// <summary>
        /// ｶﾞｽ圧接径2
        /// </summary>
        [DataMember]
        public int? GASATSU_KEI_2
        {
            get { return this._GASATSU_KEI_2; }
            set
            {
                if (value != this._GASATSU_KEI_2)
                {
                    this._GASATSU_KEI_2 = value;
                    this.OnPropertyChanged("GASATSU_KEI_2");
                }
            }
        }

        /// <summary>
        /// 溶接ｺｰﾄﾞ
        /// </summary>
        [DataMember]
        public string YOSETSU_CD
        {
            get { return this._YOSETSU_CD; }
            set
            {
                // YOSETSU_CD is text while YOSETSU_KEI is int?, so the same inequality rule
                // applies with ordinal text comparison here and numeric comparison there.
                if (value != this._YOSETSU_CD)
                {
                    this._YOSETSU_CD = value;
                    this.OnPropertyChanged("YOSETSU_CD");
                }
            }
        }

        /// <summary>
        /// 溶接径
        /// </summary>
        [DataMember]
        public int? YOSETSU_KEI
        {
            get { return this._YOSETSU_KEI; }
            set
            {
                if (value != this._YOSETSU_KEI)
                {
                    this._YOSETSU_KEI = value;
                    this.OnPropertyChanged("YOSETSU_KEI");
                }
            }
        }

        /// <summary>
        /// ﾜｲﾔ材料ｺｰﾄﾞ
        /// </summary>
        [DataMember]
        public string WIRE_CD
        {
            get { return this._WIRE_CD; }
            set
            {
                if (value != this._WIRE_CD)
                {
                    this._WIRE_CD = value;
                    this.OnPropertyChanged("WIRE_CD");
                }
            }
        }

        /// <summary>
        /// 数量
        /// </summary>
        [DataMember]
        public decimal? SURYO
        {
            get { return this._SURYO; }
            set
            {
                // Decimal equality ignores trailing zeros: with 2.50 stored, assigning 2.5 tests
                // equal, so 2.50 remains and nothing is raised.
                if (value != this._SURYO)
                {
                    this._SURYO = value;
                    this.OnPropertyChanged("SURYO");
                }
            }
        }

        /// <summary>
        /// ﾛｽ率
        /// </summary>
        [DataMember]
        public decimal? LOSS_RT
        {
            get { return this._LOSS_RT; }
            set
            {
                // Nothing in this class combines LOSS_RT with SURYO; each is only stored and
                // reported on change.
                if (value != this._LOSS_RT)
                {
                    this._LOSS_RT = value;
                    this.OnPropertyChanged("LOSS_RT");
                }
            }
        }

        /// <summary>
        /// 機械式種類
        /// </summary>
        [DataMember]
        public int? KIKAISHIKI_TEKIN_TYPE
        {
            get { return this._KIKAISHIKI_TEKIN_TYPE; }
            set
            {
                // The four KIKAISHIKI properties mirror the TEKIN_TYPE, ZAI_CD and diameter
                // layout, with two diameters instead of one, and are set independently.
                if (value != this._KIKAISHIKI_TEKIN_TYPE)
                {
                    this._KIKAISHIKI_TEKIN_TYPE = value;
                    this.OnPropertyChanged("KIKAISHIKI_TEKIN_TYPE");
                }
            }
        }

        /// <summary>
        /// 機械式材料ｺｰﾄﾞ
        /// </summary>
        [DataMember]
        public string KIKAISHIKI_ZAI_CD
        {
            get { return this._KIKAISHIKI_ZAI_CD; }
            set
            {
                if (value != this._KIKAISHIKI_ZAI_CD)
                {
                    this._KIKAISHIKI_ZAI_CD = value;
                    this.OnPropertyChanged("KIKAISHIKI_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// 機械式径1
        /// </summary>
        [DataMember]
        public int? KIKAISHIKI_KEI_1
        {
            get { return this._KIKAISHIKI_KEI_1; }
            set
            {
                if (value != this._KIKAISHIKI_KEI_1)
                {
                    this._KIKAISHIKI_KEI_1 = value;
                    this.OnPropertyChanged("KIKAISHIKI_KEI_1");
                }
            }
        }

        /// <summary>
        /// 機械式径2
        /// </summary>
        [DataMember]
        public int? KIKAISHIKI_KEI_2
        {
            get { return this._KIKAISHIKI_KEI_2; }
            set
            {
                // Assigning null over a stored diameter counts as a change, so clearing
                // KIKAISHIKI_KEI_2 raises a notice.
                if (value != this._KIKAISHIKI_KEI_2)
                {
                    this._KIKAISHIKI_KEI_2 = value;
                    this.OnPropertyChanged("KIKAISHIKI_KEI_2");
                }
            }
        }

        /// <summary>
        /// 溶接対象鉄筋種類
        /// </summary>
        [DataMember]
        public int? YOSETSU_TGT_TEKIN_TYPE
        {
            get { return this._YOSETSU_TGT_TEKIN_TYPE; }
            set
            {
                // The four YOSETSU_TGT properties form another parallel group of type, text code
                // and two diameters, with no cross-checks against the other groups.
                if (value != this._YOSETSU_TGT_TEKIN_TYPE)
                {
                    this._YOSETSU_TGT_TEKIN_TYPE = value;
                    this.OnPropertyChanged("YOSETSU_TGT_TEKIN_TYPE");
                }
            }
        }

        /// <summary>
        /// 溶接対象材料ｺｰﾄﾞ
        /// </summary>
        [DataMember]
        public string YOSETSU_TGT_ZAI_CD
        {
            get { return this._YOSETSU_TGT_ZAI_CD; }
            set
            {
                if (value != this._YOSETSU_TGT_ZAI_CD)
                {
                    this._YOSETSU_TGT_ZAI_CD = value;
                    this.OnPropertyChanged("YOSETSU_TGT_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// 溶接対象径1
        /// </summary>
        [DataMember]
        public int? YOSETSU_TGT_KEI_1
        {
            get { return this._YOSETSU_TGT_KEI_1; }
            set
            {
                if (value != this._YOSETSU_TGT_KEI_1)
                {
                    this._YOSETSU_TGT_KEI_1 = value;
                    this.OnPropertyChanged("YOSETSU_TGT_KEI_1");
                }
            }
        }

        /// <summary>
        /// 溶接対象径2
        /// </summary>
        [DataMember]
        public int? YOSETSU_TGT_KEI_2
        {
            get { return this._YOSETSU_TGT_KEI_2; }
            set
            {
                if (value != this._YOSETSU_TGT_KEI_2)
                {
                    this._YOSETSU_TGT_KEI_2 = value;
                    this.OnPropertyChanged("YOSETSU_TGT_KEI_2");
                }
            }
        }

        /// <summary>
        /// 躯体区分ｺｰﾄﾞ
        /// </summary>
        [DataMember]
        public int? KUTAI_KBN_CD
        {
            get { return this._KUTAI_KBN_CD; }
            set
            {
                // KUTAI_KBN_CD, PC_KBN_CD, KUTAI_COUNT, RCPC_COUNT and SORT_BUI_SEQ share name and
                // type with the comparison report row, so values can be copied between the two
                // classes directly.
                if (value != this._KUTAI_KBN_CD)
                {
                    this._KUTAI_KBN_CD = value;
                    this.OnPropertyChanged("KUTAI_KBN_CD");
                }
            }
        }

        /// <summary>
        /// PC区分ｺｰﾄﾞ
        /// </summary>
        [DataMember]
        public string PC_KBN_CD
        {
            get { return this._PC_KBN_CD; }
            set
            {
                if (value != this._PC_KBN_CD)
                {
                    this._PC_KBN_CD = value;
                    this.OnPropertyChanged("PC_KBN_CD");
                }
            }
        }

        /// <summary>
        /// 部材集計順
        /// </summary>
        [DataMember]
        public int? BUZAI_CD_SHUKEI_JUN
        {
            get { return this._BUZAI_CD_SHUKEI_JUN; }
            set
            {
                // Only an ordering value is held here; no sorting is done in this class.
                if (value != this._BUZAI_CD_SHUKEI_JUN)
                {
                    this._BUZAI_CD_SHUKEI_JUN = value;
                    this.OnPropertyChanged("BUZAI_CD_SHUKEI_JUN");
                }
            }
        }

        /// <summary>
        /// 躯体ｶｳﾝﾄ
        /// </summary>
        [DataMember]
        public int? KUTAI_COUNT
        {
            get { return this._KUTAI_COUNT; }
            set
            {
                if (value != this._KUTAI_COUNT)
                {
                    this._KUTAI_COUNT = value;
                    this.OnPropertyChanged("KUTAI_COUNT");
                }
            }
        }

        /// <summary>
        /// RCPCｶｳﾝﾄ
        /// </summary>
        [DataMember]
        public int? RCPC_COUNT
        {
            get { return this._RCPC_COUNT; }
            set
            {
                if (value != this._RCPC_COUNT)
                {
                    // When a data contract serializer fills a row through these setters, each
                    // non-null incoming value differs from the initial null, so one notice per
                    // such member is raised.
                    this._RCPC_COUNT = value;
                    this.OnPropertyChanged("RCPC_COUNT");
                }
            }
        }

        /// <summary>
        /// ｿｰﾄ用部位SEQ
        /// </summary>
        [DataMember]
        public int? SORT_BUI_SEQ
        {
            get { return this._SORT_BUI_SEQ; }
            set
            {
                if (value != this._SORT_BUI_SEQ)
                {
                    // With no Order on the data members, a data contract serializer writes them
                    // alphabetically by name, not in declaration order.
                    this._SORT_BUI_SEQ = value;
                    this.OnPropertyChanged("SORT_BUI_SEQ");
                }
            }
        }
    }
}
