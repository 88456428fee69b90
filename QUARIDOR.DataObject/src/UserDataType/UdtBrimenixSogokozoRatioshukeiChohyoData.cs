/*
 * Carries one row for the per-BRIMENIX_SEQ summary report as a data contract, following the same
 * pattern as the aggregate class. Each [DataMember] property wraps a private nullable field and
 * calls the inherited OnPropertyChanged only when the new value differs from the stored one. SURYO
 * is the only decimal and the rest are nullable ints. Nothing in the class validates, totals or
 * derives one value from another.
 */
using System;
using System.Runtime.Serialization;
using ZENRARIA;
using ZENRARIA.DataObject.Base;
using ZENRARIA.DataObject.UserDataType;

namespace QUARIDOR.DataObject.UserDataType
{
    #region 回総括表用データ

    /// <summary>
    /// 回ごと総括表フォーマット用データのクラス
    /// </summary>
    [DataContract]
    public class UdtBrimenixSogokozoRatioshukeiChohyoData : KUserDataTypeBase
    {
        #region Fields

        /// <summary>
        /// Serialized only through the properties, since the fields carry no [DataMember]. Every
        /// value starts as null.
        /// </summary>
        private Nullable<int> _KUTAI_KBN_CD;
        private Nullable<int> _BUI_CD;
        private Nullable<int> _BRIMENIX_SEQ;
        private Nullable<int> _BUZAI_CD;
        private Nullable<decimal> _SURYO;
        private Nullable<int> _SOU_CD;
        private Nullable<int> _KUTAI_COUNT;
        private Nullable<int> _SORT_BUI_SEQ;

        #endregion

        #region プロパティ

        /// <summary>
        /// 躯体区分
        /// </summary>
        [DataMember]
        public Nullable<int> KUTAI_KBN_CD
        {
            get { return this._KUTAI_KBN_CD; }
            set
            {
                if (this._KUTAI_KBN_CD != value)
                {
                    this._KUTAI_KBN_CD = value;
                    OnPropertyChanged("KUTAI_KBN_CD");
                }
            }
        }

        /// <summary>
        /// 部位
        /// </summary>
        [DataMember]
        public Nullable<int> BUI_CD
        {
            get { return this._BUI_CD; }
            set
            {
                if (this._BUI_CD != value)
                {
                    this._BUI_CD = value;
                    OnPropertyChanged("BUI_CD");
                }
            }
        }

        /// <summary>
        /// 回
        /// </summary>
        [DataMember]
        public Nullable<int> BRIMENIX_SEQ
        {
            // BRIMENIX_SEQ and BUZAI_CD have the same names and types as in
            // UdtBrimenixShukeiTeijaku, so values copy across without conversion. This class does
            // not perform that copy.
            get { return this._BRIMENIX_SEQ; }
            set
            {
                if (this._BRIMENIX_SEQ != value)
                {
                    this._BRIMENIX_SEQ = value;
                    OnPropertyChanged("BRIMENIX_SEQ");
                }
            }
        }

        /// <summary>
        /// 部材
        /// </summary>
        [DataMember]
        public Nullable<int> BUZAI_CD
        {
            get { return this._BUZAI_CD; }
            set
            {
                if (this._BUZAI_CD != value)
                {
                    this._BUZAI_CD = value;
                    OnPropertyChanged("BUZAI_CD");
                }
            }
        }

        /// <summary>
        /// 数量
        /// </summary>
        [DataMember]
        public Nullable<decimal> SURYO
        {
            get { return this._SURYO; }
            set
            {
                // Decimal != ignores scale, so assigning 2.50 over a stored 2.5 is treated as no
                // change. The stored scale is kept and no notification is raised.
                if (this._SURYO != value)
                {
                    this._SURYO = value;
                    OnPropertyChanged("SURYO");
                }
            }
        }

        /// <summary>
        /// 総括表部材コード
        /// </summary>
        [DataMember]
        public Nullable<int> SOU_CD
        {
            get { return this._SOU_CD; }
            set
            {
                if (this._SOU_CD != value)
                {
                    this._SOU_CD = value;
                    OnPropertyChanged("SOU_CD");
                }
            }
        }

        /// <summary>
        /// 躯体数
        /// </summary>
        [DataMember]
        public Nullable<int> KUTAI_COUNT
        {
            get { return this._KUTAI_COUNT; }
            set
            {
                // Null and 0 are distinct. Setting 0 over null counts as a change and notifies,
                // and setting null over 0 does too. No check stops a negative count.
                if (this._KUTAI_COUNT != value)
                {
                    this._KUTAI_COUNT = value;
                    OnPropertyChanged("KUTAI_COUNT");
                }
            }
        }

        /// <summary>
        /// 部位出力順
        /// </summary>
        [DataMember]
        public Nullable<int> SORT_BUI_SEQ
        {
            get { return this._SORT_BUI_SEQ; }
            set
            {
                // Only stores the value. Nothing in this class sorts rows by it or keeps it unique
                // across rows.
                if (this._SORT_BUI_SEQ != value)
                {
                    this._SORT_BUI_SEQ = value;
                    OnPropertyChanged("SORT_BUI_SEQ");
                }
            }
        }

        #endregion
    }

    #endregion
}
