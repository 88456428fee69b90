/*
 * Carries one serializable, change-notifying record of nullable int members, two string members
 * and one decimal? member. Each property keeps a private field that starts null. Its setter writes
 * the field and then calls the inherited OnPropertyChanged with its own name, and does so only
 * when the value actually changes. The class stores what callers give it and derives nothing from
 * one member to another.
 */
namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// Because the contract is opt-in, a new property added here is ignored by the serializer
    /// unless it also gets DataMemberAttribute.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class UdtTeijakuShukei : ZENRARIA.DataObject.Base.KUserDataTypeBase
    {
        /// <summary>
        /// Nothing runs here beyond the base constructor. The fields rely on their null initial
        /// values, which also hold for instances the serializer builds without calling a
        /// constructor.
        /// </summary>
        public UdtTeijakuShukei()
            : base()
        {
        }

        private int? _RENBAN = null;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? RENBAN
        {
            get
            {
                return this._RENBAN;
            }
            set
            {
                // A set with the value already stored returns at once with no event, so
                // re-applying a whole row notifies only for the members that moved.
                if (((value == this._RENBAN) 
                            == false))
                {
                    this._RENBAN = value;
                    this.OnPropertyChanged("RENBAN");
                }
            }
        }

        private int? _TEKIN_TYPE = null;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? TEKIN_TYPE
        {
            get
            {
                return this._TEKIN_TYPE;
            }
            set
            {
                if (((value == this._TEKIN_TYPE) 
                            == false))
                {
                    this._TEKIN_TYPE = value;
                    this.OnPropertyChanged("TEKIN_TYPE");
                }
            }
        }

        private int? _BUI_CD = null;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? BUI_CD
        {
            get
            {
                return this._BUI_CD;
            }
            set
            {
                if (((value == this._BUI_CD) 
                            == false))
                {
                    this._BUI_CD = value;
                    this.OnPropertyChanged("BUI_CD");
                }
            }
        }

        private string _ZAI_CD = null;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZAI_CD
        {
            get
            {
                return this._ZAI_CD;
            }
            set
            {
                // Text is compared by content: setting ZAI_CD to a new string equal to the current
                // one stores nothing and raises nothing.
                if ((value != this._ZAI_CD))
                {
                    this._ZAI_CD = value;
                    this.OnPropertyChanged("ZAI_CD");
                }
            }
        }

        private int? _TEKIN_KEI = null;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? TEKIN_KEI
        {
            get
            {
                return this._TEKIN_KEI;
            }
            set
            {
                if (((value == this._TEKIN_KEI) 
                            == false))
                {
                    this._TEKIN_KEI = value;
                    this.OnPropertyChanged("TEKIN_KEI");
                }
            }
        }

        /// <summary>
        /// HENSHU_LEN is the only decimal? member here. Decimal keeps base-10 digits exactly, so a
        /// value such as 0.1 is held without binary rounding.
        /// </summary>
        private decimal? _HENSHU_LEN = null;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? HENSHU_LEN
        {
            get
            {
                return this._HENSHU_LEN;
            }
            set
            {
                // Decimal equality ignores scale. With 1.0 stored, setting 1.00 compares equal, so
                // the field keeps 1.0 and no event fires; setting 1.01 would be stored and
                // announced.
                if (((value == this._HENSHU_LEN) 
                            == false))
                {
                    // The assignment comes before the notification, so handlers reading HENSHU_LEN
                    // see the new value.
                    this._HENSHU_LEN = value;
                    this.OnPropertyChanged("HENSHU_LEN");
                }
            }
        }

        /// <summary>
        /// HENSHU_HON is a separate int? with no tie to HENSHU_LEN; each is set and announced on
        /// its own.
        /// </summary>
        private int? _HENSHU_HON = null;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? HENSHU_HON
        {
            get
            {
                return this._HENSHU_HON;
            }
            set
            {
                if (((value == this._HENSHU_HON) 
                            == false))
                {
                    this._HENSHU_HON = value;
                    this.OnPropertyChanged("HENSHU_HON");
                }
            }
        }

        private int? _BRIMENIX_SEQ = null;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? BRIMENIX_SEQ
        {
            get
            {
                return this._BRIMENIX_SEQ;
            }
            set
            {
                if (((value == this._BRIMENIX_SEQ) 
                            == false))
                {
                    this._BRIMENIX_SEQ = value;
                    this.OnPropertyChanged("BRIMENIX_SEQ");
                }
            }
        }

        private int? _KUTAI_KBN_CD = null;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? KUTAI_KBN_CD
        {
            get
            {
                return this._KUTAI_KBN_CD;
            }
            set
            {
                if (((value == this._KUTAI_KBN_CD) 
                            == false))
                {
                    this._KUTAI_KBN_CD = value;
                    this.OnPropertyChanged("KUTAI_KBN_CD");
                }
            }
        }

        private string _PC_KBN_CD = null;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PC_KBN_CD
        {
            get
            {
                return this._PC_KBN_CD;
            }
            set
            {
                // Like ZAI_CD, this compare is case-sensitive, so changing only the letter case
                // counts as a change.
                if ((value != this._PC_KBN_CD))
                {
                    this._PC_KBN_CD = value;
                    this.OnPropertyChanged("PC_KBN_CD");
                }
            }
        }
    }
}
