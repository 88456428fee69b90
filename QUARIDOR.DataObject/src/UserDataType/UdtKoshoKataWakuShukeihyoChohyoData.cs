/*
 * Holds one record of eleven nullable values as a serializable bag with change notification. Each
 * property writes its private field and then calls the inherited OnPropertyChanged, but only when
 * the new value differs from the stored one. Nothing is computed or validated, so SURYO,
 * CALC_SHIKI and the counts keep whatever the caller or deserializer supplied, and every field is
 * null until set.
 */
namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// UDTクラス 呼称型枠集計表（帳票データ）
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class UdtKoshoKataWakuShukeihyoChohyoData : ZENRARIA.DataObject.Base.KUserDataTypeBase
    {
        /// <summary>
        /// Fields start null; the property setters are the only code in this class that changes
        /// them.
        /// </summary>
        private System.Nullable<int> _RENBAN;

        private System.Nullable<int> _BUI_CD;

        private System.Nullable<int> _BRIMENIX_SEQ;

        private string _KIGO;

        private string _TORI_NM;

        private System.Nullable<decimal> _SURYO;

        private System.Nullable<int> _KUTAI_KBN_CD;

        private System.Nullable<bool> _WAKU_FLG;

        private string _CALC_SHIKI;

        private System.Nullable<int> _BUZAI_CD;

        private System.Nullable<int> _KUTAI_COUNT;

        /// <summary>
        /// The DataMember name defaults to the property name, so RENBAN and its siblings together
        /// form the serialized contract of this record.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> RENBAN
        {
            get
            {
                return this._RENBAN;
            }
            // Reassigning the current RENBAN, including null over null, changes nothing and raises
            // nothing.
            set
            {
                if ((value != this._RENBAN))
                {
                    this._RENBAN = value;
                    this.OnPropertyChanged("RENBAN");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BUI_CD
        {
            get
            {
                return this._BUI_CD;
            }
            set
            {
                if ((value != this._BUI_CD))
                {
                    this._BUI_CD = value;
                    this.OnPropertyChanged("BUI_CD");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BRIMENIX_SEQ
        {
            get
            {
                return this._BRIMENIX_SEQ;
            }
            set
            {
                if ((value != this._BRIMENIX_SEQ))
                {
                    this._BRIMENIX_SEQ = value;
                    this.OnPropertyChanged("BRIMENIX_SEQ");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KIGO
        {
            get
            {
                return this._KIGO;
            }
            set
            {
                if ((value != this._KIGO))
                {
                    this._KIGO = value;
                    this.OnPropertyChanged("KIGO");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TORI_NM
        {
            get
            {
                return this._TORI_NM;
            }
            set
            {
                if ((value != this._TORI_NM))
                {
                    this._TORI_NM = value;
                    this.OnPropertyChanged("TORI_NM");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SURYO
        {
            get
            {
                return this._SURYO;
            }
            set
            {
                // SURYO is decimal?, so setting 2.0 over a stored 2 compares equal and leaves both
                // the value and its scale untouched, raising nothing.
                if ((value != this._SURYO))
                {
                    this._SURYO = value;
                    this.OnPropertyChanged("SURYO");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> KUTAI_KBN_CD
        {
            get
            {
                return this._KUTAI_KBN_CD;
            }
            set
            {
                if ((value != this._KUTAI_KBN_CD))
                {
                    this._KUTAI_KBN_CD = value;
                    this.OnPropertyChanged("KUTAI_KBN_CD");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> WAKU_FLG
        {
            get
            {
                return this._WAKU_FLG;
            }
            set
            {
                // For bool? the lifted != sees null, false and true as three distinct states, so
                // moving from null to false raises a notification even though false is the default
                // of bool.
                if ((value != this._WAKU_FLG))
                {
                    this._WAKU_FLG = value;
                    this.OnPropertyChanged("WAKU_FLG");
                }
            }
        }

        /// <summary>
        /// CALC_SHIKI is stored as plain text; nothing here evaluates it or ties it to SURYO.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CALC_SHIKI
        {
            get
            {
                return this._CALC_SHIKI;
            }
            set
            {
                if ((value != this._CALC_SHIKI))
                {
                    this._CALC_SHIKI = value;
                    this.OnPropertyChanged("CALC_SHIKI");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BUZAI_CD
        {
            get
            {
                return this._BUZAI_CD;
            }
            set
            {
                if ((value != this._BUZAI_CD))
                {
                    this._BUZAI_CD = value;
                    this.OnPropertyChanged("BUZAI_CD");
                }
            }
        }

        /// <summary>
        /// KUTAI_COUNT accepts any int, zero and negative numbers included; no check limits it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> KUTAI_COUNT
        {
            get
            {
                return this._KUTAI_COUNT;
            }
            set
            {
                if ((value != this._KUTAI_COUNT))
                {
                    // OnPropertyChanged runs after the field is updated, so a listener reading
                    // KUTAI_COUNT gets the value just set.
                    this._KUTAI_COUNT = value;
                    this.OnPropertyChanged("KUTAI_COUNT");
                }
            }
        }
        
        /// <summary>
        /// Leaves all eleven properties null; a caller then fills them through the setters, and
        /// each non-null assignment raises its own notification.
        /// </summary>
        public UdtKoshoKataWakuShukeihyoChohyoData()
        {
        }
    }
}
