/*
 * Holds one flat record of nullable codes, sizes, quantities and rates, and does nothing beyond
 * storing them. Each property pairs a private backing field with a setter that compares the
 * incoming value with the stored one. Only when they differ does the setter assign the value and
 * then call the inherited OnPropertyChanged with the property's name. No property reads or updates
 * another, so they can be set in any order, and setting an equal value again does nothing. The
 * DataContract and DataMember attributes expose the public properties, not the fields, to
 * serialization.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 改訂集計表帳票データオブジェクト
    /// </summary>
    [DataContract]
    public class UdtKaibetsuShukeihyoChohyoData : KUserDataTypeBase
    {
        /// <summary>回数SEQ</summary>
        private int? _BRIMENIX_SEQ;
        /// <summary>回数SEQ</summary>
        [DataMember]
        public int? BRIMENIX_SEQ
        {
            // Returns the stored value as is; until a caller or deserialization sets it, the field
            // holds null, because nothing here assigns a default.
            get { return _BRIMENIX_SEQ; }
            set
            {
                // The lifted != on int? counts two nulls as equal and null against any number as
                // different, so clearing an already-null value is silent while changing 3 to null
                // notifies.
                if (value != _BRIMENIX_SEQ)
                {
                    _BRIMENIX_SEQ = value;
                    // The property name is passed as a string literal that the compiler does not
                    // check, so renaming BRIMENIX_SEQ means editing this text too; the call comes
                    // after the assignment, so a handler that reads the property sees the new
                    // value.
                    OnPropertyChanged("BRIMENIX_SEQ");
                }
            }
        }

        /// <summary>部材記号</summary>
        private int? _BUZAI_CD;
        /// <summary>部材記号</summary>
        [DataMember]
        public int? BUZAI_CD
        {
            // DataMember carries no Name here, so the serialized member name is the property name
            // itself, and renaming BUZAI_CD changes the serialized form.
            get { return _BUZAI_CD; }
            set
            {
                if (value != _BUZAI_CD)
                {
                    // No range check is made: 0, negatives and any other int are stored as given.
                    _BUZAI_CD = value;
                    OnPropertyChanged("BUZAI_CD");
                }
            }
        }

        /// <summary>地下地上区分</summary>
        private string _CHIKA_CHIJO_KBN;
        /// <summary>地下地上区分</summary>
        [DataMember]
        public string CHIKA_CHIJO_KBN
        {
            get { return _CHIKA_CHIJO_KBN; }
            set
            {
                // String != compares contents ordinally, so an equal string held in another
                // instance keeps the old reference and raises nothing, while a change of case
                // alone counts as a change.
                if (value != _CHIKA_CHIJO_KBN)
                {
                    // Strings are immutable, so keeping the caller's reference cannot let later
                    // changes outside this object alter the stored code.
                    _CHIKA_CHIJO_KBN = value;
                    OnPropertyChanged("CHIKA_CHIJO_KBN");
                }
            }
        }

        /// <summary>強度記号</summary>
        private string _CON_KYODO_CD;
        /// <summary>強度記号</summary>
        [DataMember]
        public string CON_KYODO_CD
        {
            // The getter does no trimming or conversion, so a code read back is exactly what was
            // last stored.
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

        /// <summary>形状記号</summary>
        private string _KATASHU_CD;
        /// <summary>形状記号</summary>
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

        /// <summary>捨筋タイプ</summary>
        private int? _TEKIN_TYPE;
        /// <summary>捨筋タイプ</summary>
        [DataMember]
        public int? TEKIN_TYPE
        {
            get { return _TEKIN_TYPE; }
            set
            {
                if (value != _TEKIN_TYPE)
                {
                    _TEKIN_TYPE = value;
                    OnPropertyChanged("TEKIN_TYPE");
                }
            }
        }

        /// <summary>捨筋材質記号</summary>
        private string _ZAI_CD;
        /// <summary>捨筋材質記号</summary>
        [DataMember]
        public string ZAI_CD
        {
            get { return _ZAI_CD; }
            // When DataContractSerializer reads this object, it sets each member through its
            // setter on a new instance whose fields are still null, so every non-null incoming
            // value, ZAI_CD included, raises its notification during deserialization.
            set
            {
                if (value != _ZAI_CD)
                {
                    _ZAI_CD = value;
                    OnPropertyChanged("ZAI_CD");
                }
            }
        }

        /// <summary>捨筋径区分</summary>
        private int? _TEKIN_KEI;
        /// <summary>捨筋径区分</summary>
        [DataMember]
        public int? TEKIN_KEI
        {
            get { return _TEKIN_KEI; }
            set
            {
                if (value != _TEKIN_KEI)
                {
                    _TEKIN_KEI = value;
                    OnPropertyChanged("TEKIN_KEI");
                }
            }
        }

        /// <summary>合成径区分１（呼び径区分＋１）</summary>
        private int? _GASATSU_KEI_1;
        /// <summary>合成径区分１（呼び径区分＋１）</summary>
        [DataMember]
        public int? GASATSU_KEI_1
        {
            get { return _GASATSU_KEI_1; }
            set
            {
                if (value != _GASATSU_KEI_1)
                {
                    // GASATSU_KEI_1 and GASATSU_KEI_2 are stored independently: nothing here
                    // derives either from TEKIN_KEI or keeps them in step, so a caller that
                    // changes one must set the others itself.
                    _GASATSU_KEI_1 = value;
                    OnPropertyChanged("GASATSU_KEI_1");
                }
            }
        }

        /// <summary>合成径区分２（呼び径区分＋２）</summary>
        private int? _GASATSU_KEI_2;
        /// <summary>合成径区分２（呼び径区分＋２）</summary>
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

        /// <summary>余長基準記号</summary>
        private string _YOSETSU_CD;
        /// <summary>余長基準記号</summary>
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

        /// <summary>余長径区分</summary>
        private int? _YOSETSU_KEI;
        /// <summary>余長径区分</summary>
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

        /// <summary>線材記号</summary>
        private string _WIRE_CD;
        /// <summary>線材記号</summary>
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

        /// <summary>数量</summary>
        private decimal? _SURYO;
        /// <summary>数量</summary>
        [DataMember]
        public decimal? SURYO
        {
            get { return _SURYO; }
            set
            {
                // Decimal equality ignores trailing zeros, so setting 1.50 while 1.5 is held
                // compares equal and skips the assignment; the stored scale is kept, and
                // formatting SURYO still shows 1.5, not 1.50.
                if (value != _SURYO)
                {
                    _SURYO = value;
                    OnPropertyChanged("SURYO");
                }
            }
        }

        /// <summary>ロス割増率</summary>
        private decimal? _LOSS_RT;
        /// <summary>ロス割増率</summary>
        [DataMember]
        public decimal? LOSS_RT
        {
            get { return _LOSS_RT; }
            set
            {
                // LOSS_RT follows the same decimal rule as SURYO: replacing 0.1 with 0.10 neither
                // stores the new scale nor notifies.
                if (value != _LOSS_RT)
                {
                    _LOSS_RT = value;
                    OnPropertyChanged("LOSS_RT");
                }
            }
        }

        /// <summary>機械式継手種別</summary>
        private int? _KIKAISHIKI_TEKIN_TYPE;
        /// <summary>機械式継手種別</summary>
        [DataMember]
        public int? KIKAISHIKI_TEKIN_TYPE
        {
            get { return _KIKAISHIKI_TEKIN_TYPE; }
            set
            {
                if (value != _KIKAISHIKI_TEKIN_TYPE)
                {
                    _KIKAISHIKI_TEKIN_TYPE = value;
                    OnPropertyChanged("KIKAISHIKI_TEKIN_TYPE");
                }
            }
        }

        /// <summary>機械式継手材質記号</summary>
        private string _KIKAISHIKI_ZAI_CD;
        /// <summary>機械式継手材質記号</summary>
        [DataMember]
        public string KIKAISHIKI_ZAI_CD
        {
            get { return _KIKAISHIKI_ZAI_CD; }
            set
            {
                if (value != _KIKAISHIKI_ZAI_CD)
                {
                    _KIKAISHIKI_ZAI_CD = value;
                    // The notification names the property whose field just changed, one call per
                    // changed value; no setter here raises for another property.
                    OnPropertyChanged("KIKAISHIKI_ZAI_CD");
                }
            }
        }

        /// <summary>機械式継手径区分１（呼び径区分＋１）</summary>
        private int? _KIKAISHIKI_KEI_1;
        /// <summary>機械式継手径区分１（呼び径区分＋１）</summary>
        [DataMember]
        public int? KIKAISHIKI_KEI_1
        {
            get { return _KIKAISHIKI_KEI_1; }
            set
            {
                // KIKAISHIKI_KEI_1 and KIKAISHIKI_KEI_2 are, like the GASATSU pair, separate
                // values with no link to each other or to KIKAISHIKI_TEKIN_TYPE.
                if (value != _KIKAISHIKI_KEI_1)
                {
                    _KIKAISHIKI_KEI_1 = value;
                    OnPropertyChanged("KIKAISHIKI_KEI_1");
                }
            }
        }

        /// <summary>機械式継手径区分２（呼び径区分＋２）</summary>
        private int? _KIKAISHIKI_KEI_2;
        /// <summary>機械式継手径区分２（呼び径区分＋２）</summary>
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

        /// <summary>余長対象梱包用捨筋種別</summary>
        private int? _YOSETSU_TGT_TEKIN_TYPE;
        /// <summary>余長対象梱包用捨筋種別</summary>
        [DataMember]
        public int? YOSETSU_TGT_TEKIN_TYPE
        {
            get { return _YOSETSU_TGT_TEKIN_TYPE; }
            set
            {
                // Each YOSETSU_TGT_ value is tracked on its own, so setting YOSETSU_TGT_TEKIN_TYPE
                // to null does not clear the matching ZAI_CD or KEI values.
                if (value != _YOSETSU_TGT_TEKIN_TYPE)
                {
                    _YOSETSU_TGT_TEKIN_TYPE = value;
                    OnPropertyChanged("YOSETSU_TGT_TEKIN_TYPE");
                }
            }
        }

        /// <summary>余長対象梱包用捨筋材質記号</summary>
        private string _YOSETSU_TGT_ZAI_CD;
        /// <summary>余長対象梱包用捨筋材質記号</summary>
        [DataMember]
        public string YOSETSU_TGT_ZAI_CD
        {
            get { return _YOSETSU_TGT_ZAI_CD; }
            set
            {
                if (value != _YOSETSU_TGT_ZAI_CD)
                {
                    _YOSETSU_TGT_ZAI_CD = value;
                    OnPropertyChanged("YOSETSU_TGT_ZAI_CD");
                }
            }
        }

        /// <summary>余長対象梱包用捨筋径区分１（呼び径区分＋１）</summary>
        private int? _YOSETSU_TGT_KEI_1;
        /// <summary>余長対象梱包用捨筋径区分１（呼び径区分＋１）</summary>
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

        /// <summary>余長対象梱包用捨筋径区分２（呼び径区分＋２）</summary>
        private int? _YOSETSU_TGT_KEI_2;
        /// <summary>余長対象梱包用捨筋径区分２（呼び径区分＋２）</summary>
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

        /// <summary>組立区分」</summary>
        private int? _KUTAI_KBN_CD;
        /// <summary>組立区分」</summary>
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

        /// <summary>PC区分コード</summary>
        private string _PC_KBN_CD;
        /// <summary>PC区分コード</summary>
        [DataMember]
        public string PC_KBN_CD
        {
            get { return _PC_KBN_CD; }
            set
            {
                // PC_KBN_CD is a string, unlike KUTAI_KBN_CD above, so it is compared as text and
                // a padded code such as "1 " differs from "1".
                if (value != _PC_KBN_CD)
                {
                    _PC_KBN_CD = value;
                    OnPropertyChanged("PC_KBN_CD");
                }
            }
        }

        /// <summary>部材記号集計順</summary>
        private int? _BUZAI_CD_SHUKEI_JUN;
        /// <summary>部材記号集計順</summary>
        [DataMember]
        public int? BUZAI_CD_SHUKEI_JUN
        {
            get { return _BUZAI_CD_SHUKEI_JUN; }
            set
            {
                // The class never sorts or compares rows by BUZAI_CD_SHUKEI_JUN; it only carries
                // the value.
                if (value != _BUZAI_CD_SHUKEI_JUN)
                {
                    _BUZAI_CD_SHUKEI_JUN = value;
                    OnPropertyChanged("BUZAI_CD_SHUKEI_JUN");
                }
            }
        }

        /// <summary>組立本数</summary>
        private int? _KUTAI_COUNT;
        /// <summary>組立本数</summary>
        [DataMember]
        public int? KUTAI_COUNT
        {
            get { return _KUTAI_COUNT; }
            set
            {
                // The setter also runs on compound assignment: KUTAI_COUNT++ on a held 4 stores 5
                // and notifies once, while on a null count null + 1 stays null and nothing is
                // raised.
                if (value != _KUTAI_COUNT)
                {
                    _KUTAI_COUNT = value;
                    OnPropertyChanged("KUTAI_COUNT");
                }
            }
        }

        /// <summary>RCPCフラグ</summary>
        private int? _RCPC_COUNT;
        /// <summary>RCPCフラグ</summary>
        [DataMember]
        public int? RCPC_COUNT
        {
            get { return _RCPC_COUNT; }
            set
            {
                // RCPC_COUNT accepts any int or null; nothing here limits it to a set of values.
                if (value != _RCPC_COUNT)
                {
                    _RCPC_COUNT = value;
                    OnPropertyChanged("RCPC_COUNT");
                }
            }
        }

    }
}
