/*
 * Carries a flat record of thirty nullable int, decimal and string values for data-contract
 * serialization, and reports every change through the inherited OnPropertyChanged. Each setter
 * stores the new value and calls OnPropertyChanged with its own name only when the value differs
 * from the backing field, so assigning an equal value raises nothing. The properties are
 * independent: none derives one value from another, checks ranges or needs a set order of
 * assignment, and the empty constructor leaves all thirty at null. TORI_KEY, INPUT_KBN and SEQ
 * have the same names and types as the sleeve record's properties.
 */
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型定義：針計算_取合いデータ
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class UdtHariKeisanToriData : KUserDataTypeBase
    {
        #region フィールド
        /// <summary>
        /// Only the setters assign these backing fields, and only the getters and the setters'
        /// change tests read them.
        /// </summary>
        private int? _TORI_KEY;
        private string _INPUT_KBN;
        private int? _KUTAI_KBN_CD;
        private int? _BRIMENIX_SEQ;
        private string _TORI_NM;
        private int? _TORI_BAISU;
        private int? _SHUKEI_BRIMENIX_SEQ;
        /// <summary>
        /// A decimal keeps the scale it was given, so 2.50 stays 2.50 rather than 2.5 when later
        /// formatted as text.
        /// </summary>
        private decimal? _SPAN_METER;
        private decimal? _HARI_MAHASHIRA_HABA_SUNPO_METER;
        private string _SLAB_TORIAI_KBN;
        private string _YUKA_KIGO;
        private decimal? _YUKAATSU_METER;
        private string _SOBAN_TORIAI_KBN;
        private string _SOBAN_KIGO;
        private decimal? _SOBAN_ATSU_METER;
        private decimal? _HIDARI_H_METER;
        private decimal? _HIDARI_I_METER;
        private decimal? _HIDARI_J_METER;
        private decimal? _HIDARI_K_METER;
        private decimal? _MIGI_H_METER;
        private decimal? _MIGI_I_METER;
        private decimal? _MIGI_J_METER;
        private decimal? _MIGI_K_METER;
        private decimal? _HIDARI_SUNPO_METER;
        private decimal? _MIGI_SUNPO_METER;
        private string _SAIJO_PLATE_SHIJI;
        private string _MEMO;
        private int? _SEQ;
        private int? _TORI_RENSU;
        private int? _KAIBAI_TYPE;
        #endregion

        #region プロパティ
        /// <summary>
        /// No Name or Order is set on DataMemberAttribute, so DataContractSerializer uses the
        /// property names. It writes the members in alphabetical order, not in the order declared
        /// here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? TORI_KEY
        {
            get { return this._TORI_KEY; }
            set
            {
                // GetValueOrDefault maps null to 0, so only the HasValue comparison tells null
                // from 0. For example, null to 0 stores and notifies, 7 to 7 is skipped, and 7 to
                // null stores and notifies.
                if ((this._TORI_KEY.GetValueOrDefault() != value.GetValueOrDefault() ||
                    (this._TORI_KEY.HasValue != value.HasValue)))
                {
                    this._TORI_KEY = value;
                    // Keep this literal identical to the property name. A mismatch still compiles
                    // but reports a different name to whatever handles the change.
                    this.OnPropertyChanged("TORI_KEY");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string INPUT_KBN
        {
            get { return this._INPUT_KBN; }
            set
            {
                // Strings compare by content, ordinally and case-sensitively, so "a" to "A" is a
                // change but a new instance holding the same text is not; null and "" differ from
                // each other.
                if ((value != this._INPUT_KBN))
                {
                    this._INPUT_KBN = value;
                    this.OnPropertyChanged("INPUT_KBN");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? KUTAI_KBN_CD
        {
            get { return this._KUTAI_KBN_CD; }
            set
            {
                // KUTAI_KBN_CD is an int?, unlike the string KBN members, so it uses the numeric
                // null-aware test rather than string comparison.
                if ((this._KUTAI_KBN_CD.GetValueOrDefault() != value.GetValueOrDefault() ||
                    (this._KUTAI_KBN_CD.HasValue != value.HasValue)))
                {
                    this._KUTAI_KBN_CD = value;
                    this.OnPropertyChanged("KUTAI_KBN_CD");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? BRIMENIX_SEQ
        {
            get { return this._BRIMENIX_SEQ; }
            set
            {
                if ((this._BRIMENIX_SEQ.GetValueOrDefault() != value.GetValueOrDefault() ||
                    (this._BRIMENIX_SEQ.HasValue != value.HasValue)))
                {
                    this._BRIMENIX_SEQ = value;
                    this.OnPropertyChanged("BRIMENIX_SEQ");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TORI_NM
        {
            get { return this._TORI_NM; }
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
        public int? TORI_BAISU
        {
            get { return this._TORI_BAISU; }
            set
            {
                if ((this._TORI_BAISU.GetValueOrDefault() != value.GetValueOrDefault() ||
                    (this._TORI_BAISU.HasValue != value.HasValue)))
                {
                    this._TORI_BAISU = value;
                    this.OnPropertyChanged("TORI_BAISU");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? SHUKEI_BRIMENIX_SEQ
        {
            get { return this._SHUKEI_BRIMENIX_SEQ; }
            set
            {
                // SHUKEI_BRIMENIX_SEQ is stored independently of BRIMENIX_SEQ; the class does not
                // copy, compare or validate one against the other.
                if ((this._SHUKEI_BRIMENIX_SEQ.GetValueOrDefault() != value.GetValueOrDefault() ||
                    (this._SHUKEI_BRIMENIX_SEQ.HasValue != value.HasValue)))
                {
                    this._SHUKEI_BRIMENIX_SEQ = value;
                    this.OnPropertyChanged("SHUKEI_BRIMENIX_SEQ");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? SPAN_METER
        {
            get { return this._SPAN_METER; }
            set
            {
                // Decimal equality ignores scale, so with 1.5 stored, assigning 1.50 counts as no
                // change. The field keeps 1.5, no notification is raised, and the scale of the
                // earlier value is kept.
                if ((this._SPAN_METER.GetValueOrDefault() != value.GetValueOrDefault() ||
                    (this._SPAN_METER.HasValue != value.HasValue)))
                {
                    this._SPAN_METER = value;
                    this.OnPropertyChanged("SPAN_METER");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? HARI_MAHASHIRA_HABA_SUNPO_METER
        {
            get { return this._HARI_MAHASHIRA_HABA_SUNPO_METER; }
            set
            {
                // The same decimal rule applies: a value that differs only in trailing zeros is
                // dropped, while null to 0.0 still counts as a change through the HasValue test.
                if ((this._HARI_MAHASHIRA_HABA_SUNPO_METER.GetValueOrDefault() != value.GetValueOrDefault() ||
                    (this._HARI_MAHASHIRA_HABA_SUNPO_METER.HasValue != value.HasValue)))
                {
                    this._HARI_MAHASHIRA_HABA_SUNPO_METER = value;
                    this.OnPropertyChanged("HARI_MAHASHIRA_HABA_SUNPO_METER");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SLAB_TORIAI_KBN
        {
            get { return this._SLAB_TORIAI_KBN; }
            set
            {
                // Any string is accepted, including null, empty or whitespace, and it is stored
                // untrimmed, so two values that differ only by spaces are distinct.
                if ((value != this._SLAB_TORIAI_KBN))
                {
                    this._SLAB_TORIAI_KBN = value;
                    this.OnPropertyChanged("SLAB_TORIAI_KBN");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string YUKA_KIGO
        {
            get { return this._YUKA_KIGO; }
            set
            {
                if ((value != this._YUKA_KIGO))
                {
                    this._YUKA_KIGO = value;
                    this.OnPropertyChanged("YUKA_KIGO");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? YUKAATSU_METER
        {
            get { return this._YUKAATSU_METER; }
            set
            {
                // No sign or range check is made before storing, so zero and negative values are
                // kept as given, as in every decimal? setter here.
                if ((this._YUKAATSU_METER.GetValueOrDefault() != value.GetValueOrDefault() ||
                    (this._YUKAATSU_METER.HasValue != value.HasValue)))
                {
                    this._YUKAATSU_METER = value;
                    this.OnPropertyChanged("YUKAATSU_METER");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SOBAN_TORIAI_KBN
        {
            get { return this._SOBAN_TORIAI_KBN; }
            set
            {
                if ((value != this._SOBAN_TORIAI_KBN))
                {
                    this._SOBAN_TORIAI_KBN = value;
                    this.OnPropertyChanged("SOBAN_TORIAI_KBN");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SOBAN_KIGO
        {
            get { return this._SOBAN_KIGO; }
            set
            {
                if ((value != this._SOBAN_KIGO))
                {
                    this._SOBAN_KIGO = value;
                    this.OnPropertyChanged("SOBAN_KIGO");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? SOBAN_ATSU_METER
        {
            get { return this._SOBAN_ATSU_METER; }
            set
            {
                if ((this._SOBAN_ATSU_METER.GetValueOrDefault() != value.GetValueOrDefault() ||
                    (this._SOBAN_ATSU_METER.HasValue != value.HasValue)))
                {
                    this._SOBAN_ATSU_METER = value;
                    this.OnPropertyChanged("SOBAN_ATSU_METER");
                }
            }
        }

        /// <summary>
        /// The eight HIDARI_ and MIGI_ H, I, J and K properties are independent. Setting a HIDARI
        /// value neither updates nor checks its MIGI counterpart.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? HIDARI_H_METER
        {
            get { return this._HIDARI_H_METER; }
            set
            {
                if ((this._HIDARI_H_METER.GetValueOrDefault() != value.GetValueOrDefault() ||
                    (this._HIDARI_H_METER.HasValue != value.HasValue)))
                {
                    this._HIDARI_H_METER = value;
                    this.OnPropertyChanged("HIDARI_H_METER");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? HIDARI_I_METER
        {
            get { return this._HIDARI_I_METER; }
            set
            {
                if ((this._HIDARI_I_METER.GetValueOrDefault() != value.GetValueOrDefault() ||
                    (this._HIDARI_I_METER.HasValue != value.HasValue)))
                {
                    this._HIDARI_I_METER = value;
                    this.OnPropertyChanged("HIDARI_I_METER");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? HIDARI_J_METER
        {
            get { return this._HIDARI_J_METER; }
            set
            {
                if ((this._HIDARI_J_METER.GetValueOrDefault() != value.GetValueOrDefault() ||
                    (this._HIDARI_J_METER.HasValue != value.HasValue)))
                {
                    this._HIDARI_J_METER = value;
                    this.OnPropertyChanged("HIDARI_J_METER");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? HIDARI_K_METER
        {
            get { return this._HIDARI_K_METER; }
            set
            {
                if ((this._HIDARI_K_METER.GetValueOrDefault() != value.GetValueOrDefault() ||
                    (this._HIDARI_K_METER.HasValue != value.HasValue)))
                {
                    this._HIDARI_K_METER = value;
                    this.OnPropertyChanged("HIDARI_K_METER");
                }
            }
        }

        /// <summary>
        /// Each MIGI_ setter notifies under its own name only, so a listener tracking both sides
        /// gets two separate notifications when both are set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? MIGI_H_METER
        {
            get { return this._MIGI_H_METER; }
            set
            {
                if ((this._MIGI_H_METER.GetValueOrDefault() != value.GetValueOrDefault() ||
                    (this._MIGI_H_METER.HasValue != value.HasValue)))
                {
                    this._MIGI_H_METER = value;
                    this.OnPropertyChanged("MIGI_H_METER");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? MIGI_I_METER
        {
            get { return this._MIGI_I_METER; }
            set
            {
                if ((this._MIGI_I_METER.GetValueOrDefault() != value.GetValueOrDefault() ||
                    (this._MIGI_I_METER.HasValue != value.HasValue)))
                {
                    this._MIGI_I_METER = value;
                    this.OnPropertyChanged("MIGI_I_METER");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? MIGI_J_METER
        {
            get { return this._MIGI_J_METER; }
            set
            {
                if ((this._MIGI_J_METER.GetValueOrDefault() != value.GetValueOrDefault() ||
                    (this._MIGI_J_METER.HasValue != value.HasValue)))
                {
                    this._MIGI_J_METER = value;
                    this.OnPropertyChanged("MIGI_J_METER");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? MIGI_K_METER
        {
            get { return this._MIGI_K_METER; }
            set
            {
                if ((this._MIGI_K_METER.GetValueOrDefault() != value.GetValueOrDefault() ||
                    (this._MIGI_K_METER.HasValue != value.HasValue)))
                {
                    this._MIGI_K_METER = value;
                    this.OnPropertyChanged("MIGI_K_METER");
                }
            }
        }

        /// <summary>
        /// HIDARI_SUNPO_METER is a stored value that is never recalculated from the H to K values.
        /// If it must stay consistent with them, the caller has to keep it so.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? HIDARI_SUNPO_METER
        {
            get { return this._HIDARI_SUNPO_METER; }
            set
            {
                if ((this._HIDARI_SUNPO_METER.GetValueOrDefault() != value.GetValueOrDefault() ||
                    (this._HIDARI_SUNPO_METER.HasValue != value.HasValue)))
                {
                    this._HIDARI_SUNPO_METER = value;
                    this.OnPropertyChanged("HIDARI_SUNPO_METER");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? MIGI_SUNPO_METER
        {
            get { return this._MIGI_SUNPO_METER; }
            set
            {
                if ((this._MIGI_SUNPO_METER.GetValueOrDefault() != value.GetValueOrDefault() ||
                    (this._MIGI_SUNPO_METER.HasValue != value.HasValue)))
                {
                    this._MIGI_SUNPO_METER = value;
                    this.OnPropertyChanged("MIGI_SUNPO_METER");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SAIJO_PLATE_SHIJI
        {
            get { return this._SAIJO_PLATE_SHIJI; }
            set
            {
                // The field is assigned before OnPropertyChanged is called, so a handler that
                // reads the property during the notification already sees the new value.
                if ((value != this._SAIJO_PLATE_SHIJI))
                {
                    this._SAIJO_PLATE_SHIJI = value;
                    this.OnPropertyChanged("SAIJO_PLATE_SHIJI");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MEMO
        {
            get { return this._MEMO; }
            set
            {
                // MEMO has no length limit here; a string of any length is stored as given.
                if ((value != this._MEMO))
                {
                    this._MEMO = value;
                    this.OnPropertyChanged("MEMO");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? SEQ
        {
            get { return this._SEQ; }
            set
            {
                // This class does not keep SEQ unique or ordered, so two instances may hold the
                // same SEQ.
                if ((this._SEQ.GetValueOrDefault() != value.GetValueOrDefault() ||
                    (this._SEQ.HasValue != value.HasValue)))
                {
                    this._SEQ = value;
                    this.OnPropertyChanged("SEQ");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? TORI_RENSU
        {
            get { return this._TORI_RENSU; }
            set
            {
                // TORI_RENSU and TORI_BAISU are separate int? values. Neither setter reads or
                // adjusts the other, and 0 or negative values are stored unchanged.
                if ((this._TORI_RENSU.GetValueOrDefault() != value.GetValueOrDefault() ||
                    (this._TORI_RENSU.HasValue != value.HasValue)))
                {
                    this._TORI_RENSU = value;
                    this.OnPropertyChanged("TORI_RENSU");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? KAIBAI_TYPE
        {
            get { return this._KAIBAI_TYPE; }
            set
            {
                // To add a property, give it a backing field, a DataMemberAttribute so it is
                // serialized, and a setter that uses this change test and passes its own name to
                // OnPropertyChanged.
                if ((this._KAIBAI_TYPE.GetValueOrDefault() != value.GetValueOrDefault() ||
                    (this._KAIBAI_TYPE.HasValue != value.HasValue)))
                {
                    this._KAIBAI_TYPE = value;
                    this.OnPropertyChanged("KAIBAI_TYPE");
                }
            }
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UdtHariKeisanToriData() : base()
        {
        }
        #endregion
    }

}
