/*
 * Holds one row of the plate summary report as a serializable record that reports changes. Every
 * property is a [DataMember] over a nullable field that starts as null. Its setter writes the
 * field and then calls the inherited OnPropertyChanged with the property's name, but only when the
 * value actually differs. Properties are independent of one another, and SURYO is the only decimal
 * field.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 定着プレート集計表帳票出力用データクラス
    /// </summary>
    [DataContract]
    public class UdtTeichakuPlateShukeiChohyoData : KUserDataTypeBase
    {
        #region 定着プレート集計表帳票出力用

        /// <summary>
        /// Null marks an unset code. The int? comparison in the setter treats null and 0 as
        /// different, so moving between them always raises a notification.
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
                // Assigning the value already held, including null over null, skips both the write
                // and the notification.
                if (value != _BUI_CD)
                {
                    _BUI_CD = value;
                    OnPropertyChanged("BUI_CD");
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
        /// <summary>
        /// String comparison is by content, so a new instance with the same text is ignored. Case
        /// does count, so "a" and "A" are treated as different.
        /// </summary>
        private string _CHIKA_CHIJO_KBN = null;
        /// <summary>
        /// 地下地上区分
        /// </summary>
        [DataMember()]
        public string CHIKA_CHIJO_KBN
        {
            get { return _CHIKA_CHIJO_KBN; }
            set
            {
                if (value != _CHIKA_CHIJO_KBN)
                {
                    _CHIKA_CHIJO_KBN = value;
                    OnPropertyChanged("CHIKA_CHIJO_KBN");
                }
            }
        }
        private int? _TEKIN_TYPE = null;
        /// <summary>
        /// 定着形状番号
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
        /// <summary>
        /// The serialized name comes from the property name, because [DataMember] sets no Name.
        /// Renaming this property changes the wire format.
        /// </summary>
        private string _ZAI_CD = null;
        /// <summary>
        /// 材料符号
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
        /// SURYO is stored as given and is never recalculated from other properties in this class.
        /// </summary>
        private decimal? _SURYO = null;
        /// <summary>
        /// 数量
        /// </summary>
        [DataMember()]
        public decimal? SURYO
        {
            get { return _SURYO; }
            set
            {
                // Decimal equality ignores scale. If 2.5m is stored and 2.50m is assigned, they
                // compare equal, so the field keeps 2.5m and formatting it still yields "2.5", not
                // "2.50".
                if (value != _SURYO)
                {
                    _SURYO = value;
                    // This literal must match the property name exactly. Renaming the property
                    // without updating it would send notifications under a stale name.
                    OnPropertyChanged("SURYO");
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
        /// <summary>
        /// No setter here increments or derives KUTAI_COUNT or RCPC_COUNT. Callers fill them in
        /// directly.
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
                    // The new value is already in the field when the notification fires, so
                    // handlers read the updated RCPC_COUNT.
                    OnPropertyChanged("RCPC_COUNT");
                }
            }
        }

        #endregion
    }
}
