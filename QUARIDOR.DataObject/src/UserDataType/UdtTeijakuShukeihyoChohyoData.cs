/*
 * Holds one row of the summary table report as a serializable record that reports changes. Each
 * property is a [DataMember] over a nullable field that starts as null. Its setter writes the
 * field and calls the inherited OnPropertyChanged with its own name only when the value changes.
 * HENSHU_LEN is held as a decimal, and the other numeric values are int?. No property depends on
 * another, so callers may assign them in any order.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 定着集計表帳票出力用データクラス
    /// </summary>
    [DataContract]
    public class UdtTeijakuShukeihyoChohyoData : KUserDataTypeBase
    {
        #region 定着集計表帳票出力用

        /// <summary>
        /// Null means "not given". Under the lifted int? comparison, null versus 0 is a change,
        /// while null versus null is not.
        /// </summary>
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
        /// Comparison is ordinal and case-sensitive, so equal text in a new string instance leaves
        /// the field alone and raises nothing.
        /// </summary>
        private string _ZAI_CD = null;
        /// <summary>
        /// 適用材料_材料記号
        /// </summary>
        [DataMember()]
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
        private int? _TEKIN_KEI = null;
        /// <summary>
        /// 適用材料_鉄筋径
        /// </summary>
        [DataMember()]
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
        /// <summary>
        /// HENSHU_LEN and HENSHU_HON are stored exactly as set. Nothing here edits, rounds or
        /// derives them from other fields.
        /// </summary>
        private decimal? _HENSHU_LEN = null;
        /// <summary>
        /// 加工長さ_編集済
        /// </summary>
        [DataMember()]
        public decimal? HENSHU_LEN
        {
            get { return _HENSHU_LEN; }
            set
            {
                // Decimal comparison ignores trailing zeros. With 1200.0m stored, assigning
                // 1200.00m compares equal and is skipped, so the stored scale stays at one decimal
                // place.
                if (value != _HENSHU_LEN)
                {
                    _HENSHU_LEN = value;
                    OnPropertyChanged("HENSHU_LEN");
                }
            }
        }
        /// <summary>
        /// Zero and negative counts are accepted without checks.
        /// </summary>
        private int? _HENSHU_HON = null;
        /// <summary>
        /// 本数_編集済
        /// </summary>
        [DataMember()]
        public int? HENSHU_HON
        {
            get { return _HENSHU_HON; }
            set
            {
                if (value != _HENSHU_HON)
                {
                    _HENSHU_HON = value;
                    OnPropertyChanged("HENSHU_HON");
                }
            }
        }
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
        private int? _KUTAI_KBN_CD = null;
        /// <summary>
        /// クタイ区分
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
        private string _PC_KBN_CD = null;
        /// <summary>
        /// PC区分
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
        /// <summary>
        /// RECORD_TYPE is a plain stored value. This class does not restrict it to any set of codes
        /// or react to it.
        /// </summary>
        private int? _RECORD_TYPE = null;
        /// <summary>
        /// レコード区分
        /// </summary>
        [DataMember()]
        public int? RECORD_TYPE
        {
            get { return _RECORD_TYPE; }
            set
            {
                // Deserialization goes through this setter, so an incoming non-null value raises a
                // notification, while an incoming null matches the initial null and stays silent.
                if (value != _RECORD_TYPE)
                {
                    _RECORD_TYPE = value;
                    OnPropertyChanged("RECORD_TYPE");
                }
            }
        }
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
                    OnPropertyChanged("RCPC_COUNT");
                }
            }
        }
        /// <summary>
        /// SORT_BUI_SEQ is not kept in step with BUI_CD or BRIMENIX_SEQ. Whoever fills the row must
        /// set each one.
        /// </summary>
        private int? _SORT_BUI_SEQ = null;
        /// <summary>
        /// 並び順
        /// </summary>
        [DataMember()]
        public int? SORT_BUI_SEQ
        {
            get { return _SORT_BUI_SEQ; }
            set
            {
                if (value != _SORT_BUI_SEQ)
                {
                    _SORT_BUI_SEQ = value;
                    // The string must match the property name. The field is already updated when
                    // it is raised, so handlers see the new SORT_BUI_SEQ.
                    OnPropertyChanged("SORT_BUI_SEQ");
                }
            }
        }
        #endregion
    }
}
