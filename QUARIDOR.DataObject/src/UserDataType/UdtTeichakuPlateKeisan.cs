/*
 * Holds one row of values as a serializable, change-notifying object made of nullable int and
 * string properties. Each property has its own private field that starts null. Each setter stores
 * a new value and calls the inherited OnPropertyChanged with the property's name, but only when
 * the value differs from the stored one, so listeners hear real changes and nothing else. Nothing
 * in the class computes, relates or checks values; it keeps exactly what callers set, and the data
 * contract attributes let the serializer move the same members in and out.
 */
namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// DataContractSerializer is opt-in here: only members carrying DataMemberAttribute are
    /// written. With no Name or Order given, they go out under their member names, base-class
    /// members first and then alphabetically.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class UdtTeichakuPlateKeisan : ZENRARIA.DataObject.Base.KUserDataTypeBase
    {
        /// <summary>
        /// Only chains to the base constructor. DataContractSerializer builds instances without
        /// running constructors, so any setup placed here would be skipped for deserialized
        /// objects.
        /// </summary>
        public UdtTeichakuPlateKeisan()
            : base()
        {
        }

        /// <summary>
        /// A null backing field means the value was never given, which is distinct from 0, so a
        /// caller can tell an unset member from a zero.
        /// </summary>
        private int? _RENBAN = null;
        /// <summary>
        /// The attribute sits on the property, not the field, so the serializer reads through the
        /// getter and writes through the setter. On deserialization, a non-null incoming value
        /// differs from the null field and therefore raises a change notification.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? RENBAN
        {
            get
            {
                return this._RENBAN;
            }
            set
            {
                // The lifted int? comparison treats two nulls as equal and null against any number
                // as unequal. With the field null, setting 0 stores it and notifies, while setting
                // null again does nothing. The == false form is the same test as !=.
                if (((value == this._RENBAN) 
                            == false))
                {
                    // The field is written before the notification, so a handler that reads RENBAN
                    // back sees the new value; swapping these two lines would give listeners the
                    // old one.
                    this._RENBAN = value;
                    // The literal must spell the property name exactly. A property rename that
                    // leaves this string unchanged would announce a name that no longer exists.
                    this.OnPropertyChanged("RENBAN");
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

        private string _SUICHOKU_SUIHEI_KBN = null;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SUICHOKU_SUIHEI_KBN
        {
            get
            {
                return this._SUICHOKU_SUIHEI_KBN;
            }
            set
            {
                // String != compares characters with ordinal, case-sensitive rules rather than
                // references. Assigning a fresh string with the same text is a no-op, while "a"
                // replacing "A" raises the event. Null and the empty string count as different
                // values.
                if ((value != this._SUICHOKU_SUIHEI_KBN))
                {
                    this._SUICHOKU_SUIHEI_KBN = value;
                    this.OnPropertyChanged("SUICHOKU_SUIHEI_KBN");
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
                if ((value != this._KIGO))
                {
                    this._KIGO = value;
                    this.OnPropertyChanged("KIGO");
                }
            }
        }

        private int? _PROOF_SEQ = null;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? PROOF_SEQ
        {
            get
            {
                return this._PROOF_SEQ;
            }
            set
            {
                if (((value == this._PROOF_SEQ) 
                            == false))
                {
                    this._PROOF_SEQ = value;
                    this.OnPropertyChanged("PROOF_SEQ");
                }
            }
        }

        private string _TORI_NM = null;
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
        /// No range check is made on any int? member: negative numbers and int.MinValue are stored
        /// and announced like any other change.
        /// </summary>
        private int? _KASHO = null;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? KASHO
        {
            get
            {
                return this._KASHO;
            }
            set
            {
                if (((value == this._KASHO) 
                            == false))
                {
                    this._KASHO = value;
                    this.OnPropertyChanged("KASHO");
                }
            }
        }

        private int? _BAISU = null;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? BAISU
        {
            get
            {
                return this._BAISU;
            }
            set
            {
                if (((value == this._BAISU) 
                            == false))
                {
                    this._BAISU = value;
                    this.OnPropertyChanged("BAISU");
                }
            }
        }

        /// <summary>
        /// TOTAL_KOSU is stored as given. The class does not derive it from KASHO or BAISU, and
        /// setting those leaves it unchanged.
        /// </summary>
        private int? _TOTAL_KOSU = null;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? TOTAL_KOSU
        {
            get
            {
                return this._TOTAL_KOSU;
            }
            set
            {
                if (((value == this._TOTAL_KOSU) 
                            == false))
                {
                    this._TOTAL_KOSU = value;
                    this.OnPropertyChanged("TOTAL_KOSU");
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
        /// PC_KBN_CD and PC_KBN_CD_SUB are independent fields; changing one neither clears the
        /// other nor notifies for it.
        /// </summary>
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
                if ((value != this._PC_KBN_CD))
                {
                    this._PC_KBN_CD = value;
                    this.OnPropertyChanged("PC_KBN_CD");
                }
            }
        }

        private string _PC_KBN_CD_SUB = null;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PC_KBN_CD_SUB
        {
            get
            {
                return this._PC_KBN_CD_SUB;
            }
            set
            {
                // Like the other string setters, re-assigning equal text raises nothing, so a
                // listener can count changes but not assignments.
                if ((value != this._PC_KBN_CD_SUB))
                {
                    this._PC_KBN_CD_SUB = value;
                    this.OnPropertyChanged("PC_KBN_CD_SUB");
                }
            }
        }
    }
}
