/*
 * Holds one row of values for the plate calculation report as a serializable record that reports
 * changes and has no logic beyond assignment. Each public property is a [DataMember] over a
 * private nullable backing field that starts as null, so an unfilled row carries nulls rather than
 * zeros. A setter stores the value and calls the inherited OnPropertyChanged with the property's
 * name, but only when the new value differs from the stored one, so assigning the same value again
 * does nothing. No setter reads or changes another property, so the order of assignment does not
 * affect the final state.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 定着プレート計算書帳票出力用データクラス
    /// </summary>
    [DataContract]
    public class UdtTeichakuPlateKeisanshoChohyoData : KUserDataTypeBase
    {
        #region 定着プレート計算書帳票出力用

        /// <summary>
        /// Null means "not supplied". DataContractSerializer fills a [DataMember] property through
        /// its setter, so deserializing a row raises a notification for each incoming non-null
        /// value. An incoming null matches the null field and stays silent.
        /// </summary>
        private int? _RENBAN = null;
        /// <summary>
        /// 連番
        /// </summary>
        [DataMember()]
        public int? RENBAN
        {
            get { return _RENBAN; }
            set
            {
                // The lifted int? comparison treats two nulls as equal and null as unequal to any
                // number. On a new object, assigning null does nothing, while assigning 0 stores 0
                // and notifies because 0 != null.
                if (value != _RENBAN)
                {
                    _RENBAN = value;
                    // This literal must stay identical to the property name. If the property is
                    // renamed without it, notifications go out under the old name.
                    OnPropertyChanged("RENBAN");
                }
            }
        }
        /// <summary>
        /// Codes are kept as int? so that a missing code can be told apart from a real code of 0.
        /// </summary>
        private int? _BUI_CD = null;
        /// <summary>
        /// ブロック符号
        /// </summary>
        [DataMember()]
        public int? BUI_CD
        {
            get { return _BUI_CD; }
            set
            {
                if (value != _BUI_CD)
                {
                    _BUI_CD = value;
                    OnPropertyChanged("BUI_CD");
                }
            }
        }
        /// <summary>
        /// [DataMember] has no Name argument, so the serialized member name is the property name
        /// itself. Renaming BRIMENIX_SEQ therefore changes the data contract that the other side
        /// reads.
        /// </summary>
        private int? _BRIMENIX_SEQ = null;
        /// <summary>
        /// 階々順
        /// </summary>
        [DataMember()]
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
        private string _SUICHOKU_SUIHEI_KBN = null;
        /// <summary>
        /// 水直水平区分
        /// </summary>
        [DataMember()]
        public string SUICHOKU_SUIHEI_KBN
        {
            get { return _SUICHOKU_SUIHEI_KBN; }
            set
            {
                // String != compares contents ordinally and case-sensitively. A different instance
                // with the same characters is a no-op, while "abc" assigned over null, or "ab"
                // changed to "AB", counts as a change and notifies.
                if (value != _SUICHOKU_SUIHEI_KBN)
                {
                    _SUICHOKU_SUIHEI_KBN = value;
                    OnPropertyChanged("SUICHOKU_SUIHEI_KBN");
                }
            }
        }
        private string _KIGO = null;
        /// <summary>
        /// 記号
        /// </summary>
        [DataMember()]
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
        private int? _PROOF_SEQ = null;
        /// <summary>
        /// 証明書連番
        /// </summary>
        [DataMember()]
        public int? PROOF_SEQ
        {
            get { return _PROOF_SEQ; }
            set
            {
                if (value != _PROOF_SEQ)
                {
                    _PROOF_SEQ = value;
                    OnPropertyChanged("PROOF_SEQ");
                }
            }
        }
        /// <summary>
        /// Text is stored exactly as passed, with no trimming or validation, so the report receives
        /// whatever the caller supplies.
        /// </summary>
        private string _TORI_NM = null;
        /// <summary>
        /// 取・柱名
        /// </summary>
        [DataMember()]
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
        private int? _BUZAI_CD = null;
        /// <summary>
        /// 部材符号
        /// </summary>
        [DataMember()]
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
        private int? _TEKIN_TYPE = null;
        /// <summary>
        /// 鉄筋加工形状
        /// </summary>
        [DataMember()]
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
        private string _ZAI_CD = null;
        /// <summary>
        /// 材料記号
        /// </summary>
        [DataMember()]
        public string ZAI_CD
        {
            get { return _ZAI_CD; }
            set
            {
                // Like the other string properties, this one compares case-sensitively: changing
                // "x1" to "X1" rewrites the field and raises a notification.
                if (value != _ZAI_CD)
                {
                    _ZAI_CD = value;
                    OnPropertyChanged("ZAI_CD");
                }
            }
        }
        private int? _TEKIN_KEI = null;
        /// <summary>
        /// 定着鉄筋径
        /// </summary>
        [DataMember()]
        public int? TEKIN_KEI
        {
            get { return _TEKIN_KEI; }
            set
            {
                // There is no range check. Zero or negative values are stored and passed on
                // unchanged.
                if (value != _TEKIN_KEI)
                {
                    _TEKIN_KEI = value;
                    OnPropertyChanged("TEKIN_KEI");
                }
            }
        }
        private int? _KASHO = null;
        /// <summary>
        /// 加工所
        /// </summary>
        [DataMember()]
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
        private int? _BAISU = null;
        /// <summary>
        /// 倍数
        /// </summary>
        [DataMember()]
        public int? BAISU
        {
            get { return _BAISU; }
            set
            {
                if (value != _BAISU)
                {
                    _BAISU = value;
                    OnPropertyChanged("BAISU");
                }
            }
        }
        /// <summary>
        /// TOTAL_KOSU is not computed from BAISU or from any other property here. Callers set each
        /// one themselves, and nothing keeps them consistent.
        /// </summary>
        private int? _TOTAL_KOSU = null;
        /// <summary>
        /// 枚数
        /// </summary>
        [DataMember()]
        public int? TOTAL_KOSU
        {
            get { return _TOTAL_KOSU; }
            set
            {
                if (value != _TOTAL_KOSU)
                {
                    _TOTAL_KOSU = value;
                    OnPropertyChanged("TOTAL_KOSU");
                }
            }
        }
        private int? _KUTAI_KBN_CD = null;
        /// <summary>
        /// 区隊区分
        /// </summary>
        [DataMember()]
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
        /// PC_KBN_CD and PC_KBN_CD_SUB are independent fields. Setting or clearing one never
        /// touches the other.
        /// </summary>
        private string _PC_KBN_CD = null;
        /// <summary>
        /// プレファブ区分
        /// </summary>
        [DataMember()]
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
        private string _PC_KBN_CD_SUB = null;
        /// <summary>
        /// プレファブ区分 サブ
        /// </summary>
        [DataMember()]
        public string PC_KBN_CD_SUB
        {
            get { return _PC_KBN_CD_SUB; }
            set
            {
                if (value != _PC_KBN_CD_SUB)
                {
                    _PC_KBN_CD_SUB = value;
                    OnPropertyChanged("PC_KBN_CD_SUB");
                }
            }
        }
        /// <summary>
        /// Despite the name, nothing in this class increments KUTAI_COUNT or RCPC_COUNT. They are
        /// plain stored values set by the caller.
        /// </summary>
        private int? _KUTAI_COUNT = null;
        /// <summary>
        /// 区隊番号
        /// </summary>
        [DataMember()]
        public int? KUTAI_COUNT
        {
            get { return _KUTAI_COUNT; }
            set
            {
                if (value != _KUTAI_COUNT)
                {
                    _KUTAI_COUNT = value;
                    OnPropertyChanged("KUTAI_COUNT");
                }
            }
        }
        private int? _RCPC_COUNT = null;
        /// <summary>
        /// RCPC番号
        /// </summary>
        [DataMember()]
        public int? RCPC_COUNT
        {
            get { return _RCPC_COUNT; }
            set
            {
                if (value != _RCPC_COUNT)
                {
                    _RCPC_COUNT = value;
                    // The field is written before the notification is raised. A handler that reads
                    // RCPC_COUNT during this call therefore already sees the new value.
                    OnPropertyChanged("RCPC_COUNT");
                }
            }
        }

        #endregion
    }
}
