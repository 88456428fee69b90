/*
 * Carries one row of aggregation data as a serializable property bag. Each private field backs one
 * public [DataMember] property whose setter stores the value and calls OnPropertyChanged with the
 * property name only when the value differs. Equal reassignments therefore raise nothing, and
 * unassigned members read as null.
 */
using System;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// UdtPcSogokozoRatioshukeiChohyoData 総括表コンクリート比集計データ
    /// </summary>
    [DataContract]
    public class UdtPcSogokozoRatioshukeiChohyoData : ZENRARIA.DataObject.Base.KUserDataTypeBase			// 総括表コンクリート比集計データ
    {
        #region プロパティ
        #region メンバ変数

        /// <summary>
        /// Starts as null. With DataContractSerializer, members without an Order are serialized
        /// alphabetically, so the field declaration order here has no effect on the serialized
        /// form.
        /// </summary>
        private Nullable<int> _KUTAI_KBN_CD;

        private Nullable<int> _BUI_CD;

        private Nullable<int> _BUZAI_CD;

        private Nullable<decimal> _SURYO;

        private String _PC_KBN_CD;

        private Nullable<int> _RECORD_TYPE;

        private Nullable<int> _KUTAI_COUNT;

        private Nullable<int> _SORT_BUI_SEQ;
        #endregion

        #region パブリックプロパティ
        [DataMember]
        public Nullable<int> KUTAI_KBN_CD
        {
            get { return _KUTAI_KBN_CD; }
            set
            {
                if (value != _KUTAI_KBN_CD)
                {
                    _KUTAI_KBN_CD = value;
                    base.OnPropertyChanged("KUTAI_KBN_CD");
                }
            }
        }

        [DataMember]
        public Nullable<int> BUI_CD
        {
            get { return _BUI_CD; }
            set
            {
                if (value != _BUI_CD)
                {
                    _BUI_CD = value;
                    base.OnPropertyChanged("BUI_CD");
                }
            }
        }

        [DataMember]
        public Nullable<int> BUZAI_CD
        {
            get { return _BUZAI_CD; }
            set
            {
                if (value != _BUZAI_CD)
                {
                    _BUZAI_CD = value;
                    base.OnPropertyChanged("BUZAI_CD");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> SURYO
        {
            get { return _SURYO; }
            set
            {
                // Numeric equality on decimals: 10m and 10.00m compare equal, so assigning one
                // over the other keeps the old scale and raises nothing.
                if (value != _SURYO)
                {
                    _SURYO = value;
                    base.OnPropertyChanged("SURYO");
                }
            }
        }

        [DataMember]
        public String PC_KBN_CD
        {
            get { return _PC_KBN_CD; }
            set
            {
                // Ordinal content comparison: an equal string in a new instance is no change, but
                // a difference in case or trailing spaces is.
                if (value != _PC_KBN_CD)
                {
                    _PC_KBN_CD = value;
                    base.OnPropertyChanged("PC_KBN_CD");
                }
            }
        }

        [DataMember]
        public Nullable<int> RECORD_TYPE
        {
            get { return _RECORD_TYPE; }
            set
            {
                // No validation: any int, zero, negative or null is stored as given.
                if (value != _RECORD_TYPE)
                {
                    _RECORD_TYPE = value;
                    base.OnPropertyChanged("RECORD_TYPE");
                }
            }
        }

        [DataMember]
        public Nullable<int> KUTAI_COUNT
        {
            get { return _KUTAI_COUNT; }
            set
            {
                if (value != _KUTAI_COUNT)
                {
                    _KUTAI_COUNT = value;
                    base.OnPropertyChanged("KUTAI_COUNT");
                }
            }
        }

        [DataMember]
        public Nullable<int> SORT_BUI_SEQ
        {
            get { return _SORT_BUI_SEQ; }
            set
            {
                if (value != _SORT_BUI_SEQ)
                {
                    _SORT_BUI_SEQ = value;
                    // The field is updated before the event, so handlers see the new SORT_BUI_SEQ;
                    // the literal name must track any rename.
                    base.OnPropertyChanged("SORT_BUI_SEQ");
                }
            }
        }
        #endregion
        #endregion
    }
}
