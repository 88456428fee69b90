/*
 * Holds one row of report data, made of nullable integer codes, counts and sequences, one symbol
 * string and one decimal length-or-area value. It is serialized through its DataMember properties.
 * Every setter follows one pattern: compare the new value with the stored field, and only if they
 * differ, store it and pass the property's name to the base class's OnPropertyChanged. Property
 * names serve both as the default data contract member names and as the notification names, so
 * renaming a property changes both. No call order is required, and unset values stay null.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 記号チェック表帳票データに関するユーザー定義データタイプクラスです。
    /// </summary>
    [DataContract]
    public class UdtKigoCheckChohyoData : KUserDataTypeBase
    {
        /// <summary>
        /// 部位CDを設定・取得します。
        /// </summary>
        [DataMember]
        public int? BUI_CD
        {
            get
            {
                // The getter returns the stored field directly and never substitutes a default for
                // null.
                return this._BUI_CD;
            }

            set
            {
                if (this._BUI_CD != value)
                {
                    this._BUI_CD = value;
                    this.OnPropertyChanged("BUI_CD");
                }
            }
        }

        /// <summary>
        /// 階SEQを設定・取得します。
        /// </summary>
        [DataMember]
        public int? BRIMENIX_SEQ
        {
            get
            {
                return this._BRIMENIX_SEQ;
            }

            set
            {
                // For int? the != operator is lifted. Two nulls compare equal, a single null
                // compares unequal, and otherwise the integers are compared. So 4 over 4 is
                // skipped, while null over 4 notifies.
                if (this._BRIMENIX_SEQ != value)
                {
                    this._BRIMENIX_SEQ = value;
                    this.OnPropertyChanged("BRIMENIX_SEQ");
                }
            }
        }

        /// <summary>
        /// 記号を設定・取得します。
        /// </summary>
        [DataMember]
        public string KIGO
        {
            get
            {
                return this._KIGO;
            }

            set
            {
                // String comparison is by content and is case sensitive, so "A1" over "a1" counts
                // as a change and notifies.
                if (value != this._KIGO)
                {
                    this._KIGO = value;
                    this.OnPropertyChanged("KIGO");
                }
            }
        }

        /// <summary>
        /// 区隔区分CDを設定・取得します。
        /// </summary>
        [DataMember]
        public int? KUTAI_KBN_CD
        {
            get
            {
                return this._KUTAI_KBN_CD;
            }

            set
            {
                if (this._KUTAI_KBN_CD != value)
                {
                    this._KUTAI_KBN_CD = value;
                    this.OnPropertyChanged("KUTAI_KBN_CD");
                }
            }
        }

        /// <summary>
        /// 代数を設定・取得します。
        /// </summary>
        [DataMember]
        public int? DAISU
        {
            get
            {
                return this._DAISU;
            }

            set
            {
                if (this._DAISU != value)
                {
                    this._DAISU = value;
                    this.OnPropertyChanged("DAISU");
                }
            }
        }

        /// <summary>
        /// 長さ・面積を設定・取得します。
        /// </summary>
        [DataMember]
        public decimal? LEN_MENSEKI
        {
            get
            {
                return this._LEN_MENSEKI;
            }

            set
            {
                // Decimal equality compares the numeric value, not the scale. With 2.5 stored,
                // assigning 2.50 counts as equal, so the field keeps 2.5 and no notification is
                // raised.
                if (this._LEN_MENSEKI != value)
                {
                    this._LEN_MENSEKI = value;
                    this.OnPropertyChanged("LEN_MENSEKI");
                }
            }
        }

        /// <summary>
        /// 幅を設定・取得します。
        /// </summary>
        [DataMember]
        public int? HARI_HABA
        {
            get
            {
                return this._HARI_HABA;
            }

            set
            {
                if (this._HARI_HABA != value)
                {
                    this._HARI_HABA = value;
                    // Each literal equals its own property's name. If a setter is copied for a new
                    // property and this string is left unchanged, the wrong property is reported.
                    this.OnPropertyChanged("HARI_HABA");
                }
            }
        }

        /// <summary>
        /// 区隔数を設定・取得します。
        /// </summary>
        [DataMember]
        public int? KUTAI_COUNT
        {
            get
            {
                return this._KUTAI_COUNT;
            }

            set
            {
                if (this._KUTAI_COUNT != value)
                {
                    this._KUTAI_COUNT = value;
                    this.OnPropertyChanged("KUTAI_COUNT");
                }
            }
        }

        /// <summary>
        /// 部位並びSEQを設定・取得します。
        /// </summary>
        [DataMember]
        public int? SORT_BUI_SEQ
        {
            get
            {
                return this._SORT_BUI_SEQ;
            }

            set
            {
                if (this._SORT_BUI_SEQ != value)
                {
                    this._SORT_BUI_SEQ = value;
                    // The field is assigned before the call, so a handler that reads SORT_BUI_SEQ
                    // gets the new value rather than the old one.
                    this.OnPropertyChanged("SORT_BUI_SEQ");
                }
            }
        }

        /// <summary>
        /// 部位CDを格納するフィールドです。
        /// </summary>
        private int? _BUI_CD;

        /// <summary>
        /// 階SEQを格納するフィールドです。
        /// </summary>
        private int? _BRIMENIX_SEQ;

        /// <summary>
        /// 記号を格納するフィールドです。
        /// </summary>
        private string _KIGO;

        /// <summary>
        /// 区隔区分CDを格納するフィールドです。
        /// </summary>
        private int? _KUTAI_KBN_CD;

        /// <summary>
        /// 代数を格納するフィールドです。
        /// </summary>
        private int? _DAISU;

        /// <summary>
        /// 長さ・面積を格納するフィールドです。
        /// </summary>
        private decimal? _LEN_MENSEKI;

        /// <summary>
        /// 幅を格納するフィールドです。
        /// </summary>
        private int? _HARI_HABA;

        /// <summary>
        /// 区隔数を格納するフィールドです。
        /// </summary>
        private int? _KUTAI_COUNT;

        /// <summary>
        /// 部位並びSEQを格納するフィールドです。
        /// </summary>
        private int? _SORT_BUI_SEQ;
    }
}
