/*
 * Holds one record of eight nullable values behind setters that store a value and call the
 * inherited OnPropertyChanged only when it differs from the current one. The lengths and HON are
 * int? values kept exactly as given, with no check that they are positive, and nothing here
 * computes one from another. UPDATE_CD is free text that this class does not interpret, so any
 * meaning it carries is applied by the code that reads the record.
 */
namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// UDT 杭拾い情報
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class UdtKuiLandania : ZENRARIA.DataObject.Base.KUserDataTypeBase
    {
        /// <summary>
        /// All eight fields start null and change only through the property setters.
        /// </summary>
        private string _UPDATE_CD;

        private System.Nullable<int> _KEY;

        private System.Nullable<int> _SEQ;

        private string _KIGO;

        private System.Nullable<int> _KUI_SENTAN_LEN;

        private System.Nullable<int> _KUI_TENBA_LEN;

        private System.Nullable<int> _HON;

        private System.Nullable<int> _HYOJI_JUN;
    
        //--------------------------------------------------------//
        // プロパティ
        //--------------------------------------------------------//
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UPDATE_CD
        {
            get
            {
                return this._UPDATE_CD;
            }
            set
            {
                if ((value != this._UPDATE_CD))
                {
                    this._UPDATE_CD = value;
                    this.OnPropertyChanged("UPDATE_CD");
                }
            }
        }

        /// <summary>
        /// KEY and SEQ are two separate int? values; the class does not combine them or enforce
        /// that any pair of them is unique.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> KEY
        {
            get
            {
                return this._KEY;
            }
            set
            {
                // Null and 0 compare as different through the lifted !=, so setting KEY to 0 on a
                // new record raises a notification.
                if ((value != this._KEY))
                {
                    this._KEY = value;
                    this.OnPropertyChanged("KEY");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SEQ
        {
            get
            {
                return this._SEQ;
            }
            set
            {
                if ((value != this._SEQ))
                {
                    this._SEQ = value;
                    this.OnPropertyChanged("SEQ");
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
                // Assigning a KIGO string equal in content to the stored one is a no-op, since
                // string != compares characters.
                if ((value != this._KIGO))
                {
                    this._KIGO = value;
                    this.OnPropertyChanged("KIGO");
                }
            }
        }

        /// <summary>
        /// int? holds whole numbers only, so a caller with a fractional length must convert it
        /// before assigning; no decimal form exists here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> KUI_SENTAN_LEN
        {
            get
            {
                return this._KUI_SENTAN_LEN;
            }
            set
            {
                if ((value != this._KUI_SENTAN_LEN))
                {
                    this._KUI_SENTAN_LEN = value;
                    this.OnPropertyChanged("KUI_SENTAN_LEN");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> KUI_TENBA_LEN
        {
            get
            {
                return this._KUI_TENBA_LEN;
            }
            set
            {
                if ((value != this._KUI_TENBA_LEN))
                {
                    this._KUI_TENBA_LEN = value;
                    this.OnPropertyChanged("KUI_TENBA_LEN");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HON
        {
            get
            {
                return this._HON;
            }
            set
            {
                // HON accepts zero and negative values without complaint.
                if ((value != this._HON))
                {
                    this._HON = value;
                    this.OnPropertyChanged("HON");
                }
            }
        }

        /// <summary>
        /// HYOJI_JUN is stored only; this class neither sorts by it nor keeps it unique.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HYOJI_JUN
        {
            get
            {
                return this._HYOJI_JUN;
            }
            set
            {
                if ((value != this._HYOJI_JUN))
                {
                    this._HYOJI_JUN = value;
                    this.OnPropertyChanged("HYOJI_JUN");
                }
            }
        }
        
        /// <summary>
        /// The constructor sets nothing, so a new record has all eight properties null.
        /// </summary>
        public UdtKuiLandania()
        {
        }
    }
}
