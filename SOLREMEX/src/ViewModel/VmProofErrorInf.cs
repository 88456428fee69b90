/*
 * Bindable record for one check error. It holds the rows involved, its code, level and text, the
 * data it concerns, several numeric keys and location texts, and a few flags. Every property
 * follows one pattern: the setter compares the new value with its field, stores it and raises
 * OnPropertyChanged with the property's own name only when they differ, so writing an equal value
 * raises nothing. Nullable fields start null, which lets a consumer tell "not set" apart from 0 or
 * false. Nothing links each notification string to its property at compile time, so keep the two
 * equal when renaming.
 */
namespace SOLREMEX.DataObject.ViewModel
{
    using System.Runtime.Serialization;
    using SOLREMEX.DataObject.UserDataType;
    using ZENRARIA.DataObject.Base;
    using ZENRARIA.DataObject.UserDataType;

    [DataContract]
    public class VmProofErrorInf : KViewModelBase
    {
        /// <summary>
        /// Text fields compare by contents through string !=, so assigning a different string
        /// object with the same characters raises nothing.
        /// </summary>
        private string _UPDATE_CD = null;
        /// <summary>
        /// Row numbers are held as int?; null means no row was given, which is distinct from row 0.
        /// </summary>
        private int? _GYO_NO = null;
        private string _ERROR_CD = null;
        private string _ERROR_LEVEL = null;
        private string _DATA_ID = null;
        private string _DATA_NM = null;
        private string _ERROR_NAIYO = null;
        private string _ERROR_TAISHO = null;
        /// <summary>
        /// A second row number, stored and notified independently of GYO_NO; setting one never
        /// changes the other.
        /// </summary>
        private int? _PAIR_GYO_NO = null;
        private string _ERROR_ITEM_NM = null;
        /// <summary>
        /// Flags held as bool? have three distinct states, so null to false raises a change just as
        /// true to false does.
        /// </summary>
        private bool? _ERROR_LIST_CHECK_FLG = null;
        /// <summary>
        /// These int? fields take any integer, including negatives, with no range check; any value
        /// that differs from the stored one is accepted and notified.
        /// </summary>
        private int? _SHIAGE_GYO_SENTAKU_KBN = null;
        private int? _ERROR_SHIAGE_GYO_NO = null;
        private int? _ERROR_ZOGEN_GYO_NO = null;
        private bool? _TYPE_BETSU_FLG = null;
        /// <summary>
        /// Three numeric keys, each set and notified on its own; no setter here keeps them
        /// consistent with one another.
        /// </summary>
        private int? _ERROR_KEY_1 = null;
        private int? _ERROR_KEY_2 = null;
        private int? _ERROR_KEY_3 = null;
        /// <summary>
        /// The four location text names use the ERROE_ spelling, and their notification strings
        /// repeat it, so bindings must use that spelling too.
        /// </summary>
        private string _ERROE_KASHO_INF_1 = null;
        private string _ERROE_KASHO_INF_2 = null;
        private string _ERROE_KASHO_INF_3 = null;
        private string _ERROE_KASHO_INF_4 = null;
        /// <summary>
        /// Like the other int? fields, these compare with lifted rules: 2 to 2 raises nothing,
        /// while 2 to null or null to 2 stores and notifies.
        /// </summary>
        private int? _BUI_CD_KBN = null;
        private int? _NAIGAI_KBN = null; 
        /// <summary>
        /// Starts null, so code reading this flag must handle null as well as true and false.
        /// </summary>
        private bool? _IS_NOT_COUNT_CHECK = null;
        private string _ERROR_KASHO_COMPLICATION = null;

        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public string UPDATE_CD
        {
            get
            {
                return this._UPDATE_CD;
            }
            set
            {
                if (this._UPDATE_CD != value)
                {
                    this._UPDATE_CD = value;
                    this.OnPropertyChanged("UPDATE_CD");
                }
            }
        }

        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public int? GYO_NO
        {
            get
            {
                return this._GYO_NO;
            }
            set
            {
                // The current value is copied to a local before comparing. For example, 3 to 3
                // does nothing, and 3 to null or null to 3 stores the value and raises GYO_NO.
                int? chage = this._GYO_NO;
                if (chage != value)
                {
                    this._GYO_NO = value;
                    this.OnPropertyChanged("GYO_NO");
                }
            }
        }

        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public string ERROR_CD
        {
            get
            {
                return this._ERROR_CD;
            }
            set
            {
                // Null and the empty string count as different here, so switching between them
                // raises ERROR_CD.
                if (this._ERROR_CD != value)
                {
                    this._ERROR_CD = value;
                    this.OnPropertyChanged("ERROR_CD");
                }
            }
        }

        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public string ERROR_LEVEL
        {
            get
            {
                return this._ERROR_LEVEL;
            }
            set
            {
                if (this._ERROR_LEVEL != value)
                {
                    // Stored as free text; any string is accepted, and only a change of contents
                    // raises ERROR_LEVEL.
                    this._ERROR_LEVEL = value;
                    this.OnPropertyChanged("ERROR_LEVEL");
                }
            }
        }

        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public string DATA_ID
        {
            get
            {
                return this._DATA_ID;
            }
            set
            {
                if (this._DATA_ID != value)
                {
                    // DATA_ID and DATA_NM are independent, so setting one raises only its own
                    // name.
                    this._DATA_ID = value;
                    this.OnPropertyChanged("DATA_ID");
                }
            }
        }

        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public string DATA_NM
        {
            get
            {
                return this._DATA_NM;
            }
            set
            {
                if (this._DATA_NM != value)
                {
                    this._DATA_NM = value;
                    this.OnPropertyChanged("DATA_NM");
                }
            }
        }

        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public string ERROR_NAIYO
        {
            get
            {
                return this._ERROR_NAIYO;
            }
            set
            {
                if (this._ERROR_NAIYO != value)
                {
                    this._ERROR_NAIYO = value;
                    this.OnPropertyChanged("ERROR_NAIYO");
                }
            }
        }

        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public string ERROR_TAISHO
        {
            get
            {
                return this._ERROR_TAISHO;
            }
            set
            {
                if (this._ERROR_TAISHO != value)
                {
                    this._ERROR_TAISHO = value;
                    this.OnPropertyChanged("ERROR_TAISHO");
                }
            }
        }

        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public int? PAIR_GYO_NO
        {
            get
            {
                return this._PAIR_GYO_NO;
            }
            set
            {
                int? chage = this._PAIR_GYO_NO;
                if (chage != value)
                {
                    this._PAIR_GYO_NO = value;
                    this.OnPropertyChanged("PAIR_GYO_NO");
                }
            }
        }

        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public string ERROR_ITEM_NM
        {
            get
            {
                return this._ERROR_ITEM_NM;
            }
            set
            {
                if (this._ERROR_ITEM_NM != value)
                {
                    this._ERROR_ITEM_NM = value;
                    this.OnPropertyChanged("ERROR_ITEM_NM");
                }
            }
        }

        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public bool? ERROR_LIST_CHECK_FLG
        {
            get
            {
                return this._ERROR_LIST_CHECK_FLG;
            }
            set
            {
                // Example: starting from null, setting true raises, setting true again raises
                // nothing, and then setting null raises again.
                bool? chage = this._ERROR_LIST_CHECK_FLG;
                if (chage != value)
                {
                    this._ERROR_LIST_CHECK_FLG = value;
                    this.OnPropertyChanged("ERROR_LIST_CHECK_FLG");
                }
            }
        }

        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public int? SHIAGE_GYO_SENTAKU_KBN
        {
            get
            {
                return this._SHIAGE_GYO_SENTAKU_KBN;
            }
            set
            {
                int? chage = this._SHIAGE_GYO_SENTAKU_KBN;
                if (chage != value)
                {
                    this._SHIAGE_GYO_SENTAKU_KBN = value;
                    this.OnPropertyChanged("SHIAGE_GYO_SENTAKU_KBN");
                }
            }
        }

        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public int? ERROR_SHIAGE_GYO_NO
        {
            get
            {
                return this._ERROR_SHIAGE_GYO_NO;
            }
            set
            {
                int? chage = this._ERROR_SHIAGE_GYO_NO;
                if (chage != value)
                {
                    this._ERROR_SHIAGE_GYO_NO = value;
                    this.OnPropertyChanged("ERROR_SHIAGE_GYO_NO");
                }
            }
        }

        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public int? ERROR_ZOGEN_GYO_NO
        {
            get
            {
                return this._ERROR_ZOGEN_GYO_NO;
            }
            set
            {
                int? chage = this._ERROR_ZOGEN_GYO_NO;
                if (chage != value)
                {
                    this._ERROR_ZOGEN_GYO_NO = value;
                    this.OnPropertyChanged("ERROR_ZOGEN_GYO_NO");
                }
            }
        }

        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public bool? TYPE_BETSU_FLG
        {
            get
            {
                return this._TYPE_BETSU_FLG;
            }
            set
            {
                bool? chage = this._TYPE_BETSU_FLG;
                if (chage != value)
                {
                    this._TYPE_BETSU_FLG = value;
                    this.OnPropertyChanged("TYPE_BETSU_FLG");
                }
            }
        }

        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public int? ERROR_KEY_1
        {
            get
            {
                return this._ERROR_KEY_1;
            }
            set
            {
                int? chage = this._ERROR_KEY_1;
                if (chage != value)
                {
                    this._ERROR_KEY_1 = value;
                    this.OnPropertyChanged("ERROR_KEY_1");
                }
            }
        }

        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public int? ERROR_KEY_2
        {
            get
            {
                return this._ERROR_KEY_2;
            }
            set
            {
                int? chage = this._ERROR_KEY_2;
                if (chage != value)
                {
                    this._ERROR_KEY_2 = value;
                    this.OnPropertyChanged("ERROR_KEY_2");
                }
            }
        }

        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public int? ERROR_KEY_3
        {
            get
            {
                return this._ERROR_KEY_3;
            }
            set
            {
                int? chage = this._ERROR_KEY_3;
                if (chage != value)
                {
                    this._ERROR_KEY_3 = value;
                    this.OnPropertyChanged("ERROR_KEY_3");
                }
            }
        }

        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public string ERROE_KASHO_INF_1
        {
            get
            {
                return this._ERROE_KASHO_INF_1;
            }
            set
            {
                if (this._ERROE_KASHO_INF_1 != value)
                {
                    this._ERROE_KASHO_INF_1 = value;
                    // The raised name repeats the field's ERROE_ spelling, so it matches the
                    // property name exactly.
                    this.OnPropertyChanged("ERROE_KASHO_INF_1");
                }
            }
        }

        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public string ERROE_KASHO_INF_2
        {
            get
            {
                return this._ERROE_KASHO_INF_2;
            }
            set
            {
                if (this._ERROE_KASHO_INF_2 != value)
                {
                    this._ERROE_KASHO_INF_2 = value;
                    this.OnPropertyChanged("ERROE_KASHO_INF_2");
                }
            }
        }

        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public string ERROE_KASHO_INF_3
        {
            get
            {
                return this._ERROE_KASHO_INF_3;
            }
            set
            {
                if (this._ERROE_KASHO_INF_3 != value)
                {
                    this._ERROE_KASHO_INF_3 = value;
                    this.OnPropertyChanged("ERROE_KASHO_INF_3");
                }
            }
        }

        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public string ERROE_KASHO_INF_4
        {
            get
            {
                return this._ERROE_KASHO_INF_4;
            }
            set
            {
                if (this._ERROE_KASHO_INF_4 != value)
                {
                    this._ERROE_KASHO_INF_4 = value;
                    this.OnPropertyChanged("ERROE_KASHO_INF_4");
                }
            }
        }

        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public int? BUI_CD_KBN
        {
            get
            {
                return this._BUI_CD_KBN;
            }
            set
            {
                int? chage = this._BUI_CD_KBN;
                if (chage != value)
                {
                    this._BUI_CD_KBN = value;
                    this.OnPropertyChanged("BUI_CD_KBN");
                }
            }
        }

        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public int? NAIGAI_KBN
        {
            get
            {
                return this._NAIGAI_KBN;
            }
            set
            {
                int? chage = this._NAIGAI_KBN;
                if (chage != value)
                {
                    this._NAIGAI_KBN = value;
                    this.OnPropertyChanged("NAIGAI_KBN");
                }
            }
        }

        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public bool? IS_NOT_COUNT_CHECK
        {
            get
            {
                return this._IS_NOT_COUNT_CHECK;
            }
            set
            {
                bool? chage = this._IS_NOT_COUNT_CHECK;
                if (chage != value)
                {
                    this._IS_NOT_COUNT_CHECK = value;
                    this.OnPropertyChanged("IS_NOT_COUNT_CHECK");
                }
            }
        }

        /// <summary>
        /// 型
        /// </summary>
        [DataMember]
        public string ERROR_KASHO_COMPLICATION
        {
            get
            {
                return this._ERROR_KASHO_COMPLICATION;
            }
            set
            {
                // The operands are in the reverse order of the other setters, which gives the same
                // result because string != is symmetric.
                if (value != this._ERROR_KASHO_COMPLICATION)
                {
                    this._ERROR_KASHO_COMPLICATION = value;
                    this.OnPropertyChanged("ERROR_KASHO_COMPLICATION");
                }
            }
        }
    }
}
