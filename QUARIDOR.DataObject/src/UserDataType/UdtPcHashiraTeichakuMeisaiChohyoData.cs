/*
 * Holds the same detail values as UdtPcHashiraTeichakuMeisai plus one extra integer, KUTAI_COUNT,
 * as a separate serializable data contract that reports changes. It does not inherit from that
 * class, so the two match only member by member. A change to a shared property's type or name has
 * to be made in both, and copying data between them means assigning each property in turn. Every
 * setter compares first, writes the field only on a real change, then passes the property name to
 * the base class's OnPropertyChanged.
 */
using System;
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 手摺＿サポート支柱定着明細クラス
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute]
    public class UdtPcHashiraTeichakuMeisaiChohyoData : KUserDataTypeBase
    {
        /// <summary>
        /// 連番
        /// </summary>
        private Nullable<int> _RENBAN;
        /// <summary>
        /// No member sets an Order, so DataContractSerializer emits them alphabetically;
        /// KUTAI_COUNT therefore lands just before KUTAI_KBN_CD rather than at the end of the
        /// element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> RENBAN
        {
            get
            {
                return this._RENBAN;
            }
            set
            {
                if ((this._RENBAN.Equals(value) != true))
                {
                    this._RENBAN = value;
                    this.OnPropertyChanged("RENBAN");
                }
            }
        }

        /// <summary>
        /// 工程区分コード
        /// </summary>
        private Nullable<int> _KUTAI_KBN_CD;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> KUTAI_KBN_CD
        {
            get
            {
                return this._KUTAI_KBN_CD;
            }
            set
            {
                // Both null, or both holding the same number, skip the write. For example, 3 to 3
                // does nothing, while 3 to 4 stores 4 and notifies.
                if ((this._KUTAI_KBN_CD.Equals(value) != true))
                {
                    this._KUTAI_KBN_CD = value;
                    this.OnPropertyChanged("KUTAI_KBN_CD");
                }
            }
        }

        /// <summary>
        /// 支柱会SEQ
        /// </summary>
        private Nullable<int> _HASHIRA_BRIMENIX_SEQ;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> HASHIRA_BRIMENIX_SEQ
        {
            get
            {
                return this._HASHIRA_BRIMENIX_SEQ;
            }
            set
            {
                if ((this._HASHIRA_BRIMENIX_SEQ.Equals(value) != true))
                {
                    this._HASHIRA_BRIMENIX_SEQ = value;
                    this.OnPropertyChanged("HASHIRA_BRIMENIX_SEQ");
                }
            }
        }

        /// <summary>
        /// 支柱記号
        /// </summary>
        private string _HASHIRA_KIGO;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HASHIRA_KIGO
        {
            get
            {
                return this._HASHIRA_KIGO;
            }
            set
            {
                // A string equal in content to the stored one is ignored, but null to empty string
                // counts as a change and notifies.
                if ((this._HASHIRA_KIGO != value))
                {
                    this._HASHIRA_KIGO = value;
                    this.OnPropertyChanged("HASHIRA_KIGO");
                }
            }
        }

        /// <summary>
        /// 材料CD
        /// </summary>
        private string _ZAI_CD;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZAI_CD
        {
            get
            {
                return this._ZAI_CD;
            }
            set
            {
                if ((this._ZAI_CD != value))
                {
                    this._ZAI_CD = value;
                    this.OnPropertyChanged("ZAI_CD");
                }
            }
        }

        /// <summary>
        /// 定着系
        /// </summary>
        private Nullable<int> _TEKIN_KEI;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> TEKIN_KEI
        {
            get
            {
                return this._TEKIN_KEI;
            }
            set
            {
                // Stored as given with no range check; zero and negative numbers are accepted.
                if ((this._TEKIN_KEI.Equals(value) != true))
                {
                    this._TEKIN_KEI = value;
                    this.OnPropertyChanged("TEKIN_KEI");
                }
            }
        }

        /// <summary>
        /// 定着長
        /// </summary>
        private Nullable<decimal> _TEKIN_LEN;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> TEKIN_LEN
        {
            get
            {
                return this._TEKIN_LEN;
            }
            set
            {
                // Decimal equality ignores trailing zeros. With 2.50 stored, assigning 2.5 changes
                // nothing and 2.50 is kept, so formatted output still shows two decimals.
                if ((this._TEKIN_LEN.Equals(value) != true))
                {
                    this._TEKIN_LEN = value;
                    this.OnPropertyChanged("TEKIN_LEN");
                }
            }
        }

        /// <summary>
        /// 定着本数
        /// </summary>
        private Nullable<int> _TEKIN_HON;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> TEKIN_HON
        {
            get
            {
                return this._TEKIN_HON;
            }
            set
            {
                if ((this._TEKIN_HON.Equals(value) != true))
                {
                    this._TEKIN_HON = value;
                    this.OnPropertyChanged("TEKIN_HON");
                }
            }
        }

        /// <summary>
        /// 定着ｍ
        /// </summary>
        private Nullable<decimal> _TEKIN_SURYO_METER;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> TEKIN_SURYO_METER
        {
            get
            {
                return this._TEKIN_SURYO_METER;
            }
            set
            {
                // Not computed from TEKIN_LEN or TEKIN_HON. Whoever fills this object sets it, and
                // it does not follow later edits to those members.
                if ((this._TEKIN_SURYO_METER.Equals(value) != true))
                {
                    this._TEKIN_SURYO_METER = value;
                    this.OnPropertyChanged("TEKIN_SURYO_METER");
                }
            }
        }

        /// <summary>
        /// 鉄骨会CD（支柱会CD）
        /// </summary>
        private string _HARI_KIGO;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HARI_KIGO
        {
            get
            {
                return this._HARI_KIGO;
            }
            set
            {
                // Comparison is ordinal, so differences in case or in full-width versus half-width
                // characters count as changes and notify.
                if ((this._HARI_KIGO != value))
                {
                    this._HARI_KIGO = value;
                    this.OnPropertyChanged("HARI_KIGO");
                }
            }
        }

        /// <summary>
        /// 鉄骨取引名
        /// </summary>
        private string _HARI_TORI_NM;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HARI_TORI_NM
        {
            get
            {
                return this._HARI_TORI_NM;
            }
            set
            {
                if ((this._HARI_TORI_NM != value))
                {
                    this._HARI_TORI_NM = value;
                    this.OnPropertyChanged("HARI_TORI_NM");
                }
            }
        }

        /// <summary>
        /// ID
        /// </summary>
        private Nullable<int> _ID;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // Null means no value was assigned or deserialized; it is not turned into zero.
                if ((this._ID.Equals(value) != true))
                {
                    this._ID = value;
                    this.OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// 工程数量
        /// </summary>
        private Nullable<int> _KUTAI_COUNT;
        /// <summary>
        /// This member exists only in this class. Setting the other properties leaves it untouched,
        /// so it stays null until it is assigned or read from serialized data.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> KUTAI_COUNT
        {
            get
            {
                // The field is accessed without the this. prefix used elsewhere; the behavior is
                // the same.
                return _KUTAI_COUNT;
            }
            set
            {
                // Nullable<int>.Equals treats null over null as equal and null versus 0 as
                // different, so clearing a 0 notifies.
                if ((_KUTAI_COUNT.Equals(value) != true))
                {
                    _KUTAI_COUNT = value;
                    // As in the other setters, the name passed here must equal the property name,
                    // or listeners keyed on KUTAI_COUNT would not see the change.
                    this.OnPropertyChanged("KUTAI_COUNT");
                }
            }
        }

    }
}
