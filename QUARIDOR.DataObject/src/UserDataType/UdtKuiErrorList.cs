/*
 * Holds one entry of a list as nine nullable properties, each raising the inherited
 * OnPropertyChanged only when its setter receives a value different from the stored one. The class
 * only stores. ERROR_LEVEL, ERROR_CD and the other strings are never parsed or checked against
 * allowed values, and SEQ and SORT are not kept unique or ordered here.
 */
namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// UDTクラス エラー一覧
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class UdtKuiErrorList : ZENRARIA.DataObject.Base.KUserDataTypeBase
    {
        /// <summary>
        /// Every field starts null, so an entry built by the constructor has no FUNCTION_ID, SEQ or
        /// error text until assigned.
        /// </summary>
        private string _FUNCTION_ID;

        private System.Nullable<int> _SEQ;

        private string _ERROR_CD;

        private System.Nullable<bool> _CHECK_FLG;

        private string _ERROR_LEVEL;

        private string _ERROR_NAIYO;

        private string _ERROR_TAISHO;

        private string _ERROR_ITEM_NM;
        
        private System.Nullable<int> _SORT;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FUNCTION_ID
        {
            get
            {
                return this._FUNCTION_ID;
            }
            set
            {
                if ((value != this._FUNCTION_ID))
                {
                    this._FUNCTION_ID = value;
                    this.OnPropertyChanged("FUNCTION_ID");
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
        public string ERROR_CD
        {
            get
            {
                return this._ERROR_CD;
            }
            set
            {
                if ((value != this._ERROR_CD))
                {
                    this._ERROR_CD = value;
                    this.OnPropertyChanged("ERROR_CD");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> CHECK_FLG
        {
            get
            {
                return this._CHECK_FLG;
            }
            set
            {
                // CHECK_FLG is bool?, so null, false and true are three states: setting false on a
                // fresh entry counts as a change and raises a notification.
                if ((value != this._CHECK_FLG))
                {
                    this._CHECK_FLG = value;
                    this.OnPropertyChanged("CHECK_FLG");
                }
            }
        }

        /// <summary>
        /// ERROR_LEVEL is a string, not a number, so if entries are ordered by it the ordering is
        /// textual, where "10" sorts before "9".
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ERROR_LEVEL
        {
            get
            {
                return this._ERROR_LEVEL;
            }
            set
            {
                if ((value != this._ERROR_LEVEL))
                {
                    this._ERROR_LEVEL = value;
                    this.OnPropertyChanged("ERROR_LEVEL");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ERROR_NAIYO
        {
            get
            {
                return this._ERROR_NAIYO;
            }
            set
            {
                // String != compares contents, so storing an identical message again raises
                // nothing.
                if ((value != this._ERROR_NAIYO))
                {
                    this._ERROR_NAIYO = value;
                    this.OnPropertyChanged("ERROR_NAIYO");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ERROR_TAISHO
        {
            get
            {
                return this._ERROR_TAISHO;
            }
            set
            {
                if ((value != this._ERROR_TAISHO))
                {
                    // The field changes before OnPropertyChanged runs, so a listener reading
                    // ERROR_TAISHO sees the new text.
                    this._ERROR_TAISHO = value;
                    this.OnPropertyChanged("ERROR_TAISHO");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ERROR_ITEM_NM
        {
            get
            {
                return this._ERROR_ITEM_NM;
            }
            set
            {
                if ((value != this._ERROR_ITEM_NM))
                {
                    this._ERROR_ITEM_NM = value;
                    this.OnPropertyChanged("ERROR_ITEM_NM");
                }
            }
        }

        /// <summary>
        /// SORT is independent of SEQ; assigning one never updates the other, and duplicates are
        /// accepted.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SORT
        {
            get
            {
                return this._SORT;
            }
            set
            {
                if ((value != this._SORT))
                {
                    this._SORT = value;
                    this.OnPropertyChanged("SORT");
                }
            }
        }
        
        /// <summary>
        /// Creates an empty entry; every property stays null until set.
        /// </summary>
        public UdtKuiErrorList()
        {
        }
    }
}
