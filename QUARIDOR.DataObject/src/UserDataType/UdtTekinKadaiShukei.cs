/*
 * Holds a serializable, change-notifying row of nullable ints plus one string, KIGO. Each property
 * stores into its own field that starts null and, after a set that changes the value, calls the
 * inherited OnPropertyChanged with its name; an equal set does nothing. Its members match those of
 * UdtTekinKadaiKeisan by name and type, without TORI_NM. All of them except RENBAN appear again in
 * UdtTekinKadaiShukeihyoChohyoData.
 */
namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// Only the DataMember-marked properties below form the contract; the private fields are not
    /// serialized directly.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class UdtTekinKadaiShukei : ZENRARIA.DataObject.Base.KUserDataTypeBase
    {
        /// <summary>
        /// The parameterless constructor serves plain new calls. The serializer bypasses it, and it
        /// holds no logic of its own.
        /// </summary>
        public UdtTekinKadaiShukei()
            : base()
        {
        }

        /// <summary>
        /// RENBAN has no counterpart in UdtTekinKadaiShukeihyoChohyoData.
        /// </summary>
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
                if (((value == this._RENBAN) 
                            == false))
                {
                    this._RENBAN = value;
                    this.OnPropertyChanged("RENBAN");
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
                // Equal values stop here: 5 replacing 5 leaves the field and listeners untouched,
                // while 5 replacing null stores and notifies.
                if (((value == this._BRIMENIX_SEQ) 
                            == false))
                {
                    this._BRIMENIX_SEQ = value;
                    this.OnPropertyChanged("BRIMENIX_SEQ");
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

        private string _KIGO = null;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KIGO
        {
            get
            {
                return this._KIGO;
            }
            set
            {
                // Case matters in this compare: "x" and "X" differ, so either one replacing the
                // other is announced.
                if ((value != this._KIGO))
                {
                    this._KIGO = value;
                    this.OnPropertyChanged("KIGO");
                }
            }
        }

        private int? _HARI_HABA = null;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? HARI_HABA
        {
            get
            {
                return this._HARI_HABA;
            }
            set
            {
                if (((value == this._HARI_HABA) 
                            == false))
                {
                    this._HARI_HABA = value;
                    this.OnPropertyChanged("HARI_HABA");
                }
            }
        }

        private int? _HARI_SEI = null;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? HARI_SEI
        {
            get
            {
                return this._HARI_SEI;
            }
            set
            {
                if (((value == this._HARI_SEI) 
                            == false))
                {
                    // HARI_SEI is written first and announced second; reversing the two would let
                    // handlers read the stale value.
                    this._HARI_SEI = value;
                    this.OnPropertyChanged("HARI_SEI");
                }
            }
        }

        private int? _KOSU = null;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? KOSU
        {
            get
            {
                return this._KOSU;
            }
            set
            {
                if (((value == this._KOSU) 
                            == false))
                {
                    // KOSU keeps whatever int the caller supplies; the class makes no totals or
                    // checks on it.
                    this._KOSU = value;
                    this.OnPropertyChanged("KOSU");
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

        /// <summary>
        /// With no Order set, the serializer writes members alphabetically, not in this declaration
        /// order, so BUZAI_CD being last here does not make it last on the wire.
        /// </summary>
        private int? _BUZAI_CD = null;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? BUZAI_CD
        {
            get
            {
                return this._BUZAI_CD;
            }
            set
            {
                if (((value == this._BUZAI_CD) 
                            == false))
                {
                    this._BUZAI_CD = value;
                    this.OnPropertyChanged("BUZAI_CD");
                }
            }
        }
    }
}
