/*
 * Holds one row as a flat set of independent nullable values and has no methods of its own. Each
 * getter returns its backing field. Each setter stores the new value and calls the base class's
 * OnPropertyChanged with the property's own name, but only when the value differs under !=. No
 * setter touches any other field, so a formula string and the decimal beside it are never kept in
 * step here. Every property is a DataMember, so DataContractSerializer writes them all. When
 * reading, it assigns through these same setters, so each non-null incoming value triggers an
 * OnPropertyChanged call.
 */
using System;
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 連続基礎データリストインデックスを表す UDT です。
    /// </summary>
    [DataContract]
    public class UdtRenzokuKisoListIndex : KUserDataTypeBase
    {
        #region プロパティ
        /// <summary>
        /// Like every backing field in the class, _BUI_CD starts null. There is no constructor, and
        /// DataContractSerializer creates instances without running one. So null is the only
        /// starting state a reader can count on, whether the row was built with new or received
        /// over the wire.
        /// </summary>
        private global::System.Nullable<int> _BUI_CD;
        /// <summary>
        /// DataMember has no Name or Order here, so the serialized element is called BUI_CD.
        /// Renaming the property changes the contract, and a peer that still expects the old name
        /// leaves its field null. Without Order, DataContractSerializer writes the base class's
        /// members first and then these in alphabetical order, so moving declarations in this class
        /// does not change the wire layout.
        /// </summary>
        [DataMember]
        public global::System.Nullable<int> BUI_CD
        {
            get
            {
                // Returns the stored value unchanged. Null can mean either never set or explicitly
                // cleared, and the class keeps no flag that tells the two apart.
                return this._BUI_CD;
            }
            set
            {
                // For int? the != is lifted: null != null is false, 3 != null is true, and 3 != 3
                // is false. So assigning 3 when BUI_CD already holds 3 stores nothing and raises
                // nothing. Assigning null over 3 clears the field and notifies.
                if ((value != this._BUI_CD))
                {
                    // The field is written before the notification. A handler that reads BUI_CD
                    // while OnPropertyChanged runs therefore already sees the new value, not the
                    // old one.
                    this._BUI_CD = value;
                    // The property name is passed as a plain string literal that the compiler does
                    // not check. Renaming BUI_CD without editing this text would announce a name
                    // that no longer exists, and anything matching on the name would miss the
                    // change.
                    this.OnPropertyChanged("BUI_CD");
                }
            }
        }

        private string _KIGO;
        [DataMember]
        public string KIGO
        {
            get
            {
                return this._KIGO;
            }
            set
            {
                // The string != operator compares content, ordinal and case-sensitive, not
                // references. Assigning a new instance with the same characters is ignored.
                // Changing "a1" to "A1", or adding a trailing space, counts as a change and is
                // announced.
                if ((value != this._KIGO))
                {
                    this._KIGO = value;
                    this.OnPropertyChanged("KIGO");
                }
            }
        }

        /// <summary>
        /// Any int is accepted, zero and negatives included. Nothing here checks the range or
        /// uniqueness across rows, so two rows may carry the same BRIMENIX_SEQ unless the caller
        /// prevents it.
        /// </summary>
        private global::System.Nullable<int> _BRIMENIX_SEQ;
        [DataMember]
        public global::System.Nullable<int> BRIMENIX_SEQ
        {
            get
            {
                return this._BRIMENIX_SEQ;
            }
            set
            {
                // Because the check runs before the write, assigning unconditionally is cheap. A
                // caller can set BRIMENIX_SEQ from a source value on every refresh, and only real
                // changes reach listeners.
                if ((value != this._BRIMENIX_SEQ))
                {
                    this._BRIMENIX_SEQ = value;
                    this.OnPropertyChanged("BRIMENIX_SEQ");
                }
            }
        }

        /// <summary>
        /// Kept as text rather than a number, so "07" and "7" are different values. Switching
        /// between them stores the new text and notifies, and ordering on this field follows
        /// characters, not numeric value.
        /// </summary>
        private string _CON_KYODO_CD;
        [DataMember]
        public string CON_KYODO_CD
        {
            get
            {
                return this._CON_KYODO_CD;
            }
            set
            {
                if ((value != this._CON_KYODO_CD))
                {
                    this._CON_KYODO_CD = value;
                    this.OnPropertyChanged("CON_KYODO_CD");
                }
            }
        }

        /// <summary>
        /// KATASHU_CD is separate from KATASHU_CD_SOKO and from HOKA_1_KATASHU_CD through
        /// HOKA_4_KATASHU_CD. Setting it neither copies into nor clears any of them.
        /// </summary>
        private string _KATASHU_CD;
        [DataMember]
        public string KATASHU_CD
        {
            get
            {
                return this._KATASHU_CD;
            }
            set
            {
                if ((value != this._KATASHU_CD))
                {
                    this._KATASHU_CD = value;
                    this.OnPropertyChanged("KATASHU_CD");
                }
            }
        }

        /// <summary>
        /// SHUKEI_BUI_CD and BUI_CD are two unrelated int? fields. The class neither requires them
        /// to match nor fills one from the other, so a row may hold BUI_CD 2 with SHUKEI_BUI_CD
        /// still null.
        /// </summary>
        private global::System.Nullable<int> _SHUKEI_BUI_CD;
        [DataMember]
        public global::System.Nullable<int> SHUKEI_BUI_CD
        {
            get
            {
                return this._SHUKEI_BUI_CD;
            }
            set
            {
                if ((value != this._SHUKEI_BUI_CD))
                {
                    this._SHUKEI_BUI_CD = value;
                    this.OnPropertyChanged("SHUKEI_BUI_CD");
                }
            }
        }

        /// <summary>
        /// bool? has three states: null, true and false. The lifted != treats null as unequal to
        /// both true and false, so moving from null to false notifies. A test such as
        /// KIGO_PRINT_FLG == true gives false for both of those states. HasValue tells an unset
        /// flag from an explicit false.
        /// </summary>
        private global::System.Nullable<bool> _KIGO_PRINT_FLG;
        [DataMember]
        public global::System.Nullable<bool> KIGO_PRINT_FLG
        {
            get
            {
                return this._KIGO_PRINT_FLG;
            }
            set
            {
                // Going from true to null is also a change and is announced. A listener that turns
                // this value into a plain bool must choose what null becomes.
                if ((value != this._KIGO_PRINT_FLG))
                {
                    this._KIGO_PRINT_FLG = value;
                    this.OnPropertyChanged("KIGO_PRINT_FLG");
                }
            }
        }

        /// <summary>
        /// Compared by content like the other strings and stored independently of KATASHU_CD. The
        /// two may hold the same code or different codes, or one may be null.
        /// </summary>
        private string _KATASHU_CD_SOKO;
        [DataMember]
        public string KATASHU_CD_SOKO
        {
            get
            {
                return this._KATASHU_CD_SOKO;
            }
            set
            {
                if ((value != this._KATASHU_CD_SOKO))
                {
                    this._KATASHU_CD_SOKO = value;
                    this.OnPropertyChanged("KATASHU_CD_SOKO");
                }
            }
        }

        /// <summary>
        /// No list of allowed values is checked for KEIJO_KBN. Any string of any length is stored
        /// as given and announced, so callers that branch on it must handle values they do not
        /// expect.
        /// </summary>
        private string _KEIJO_KBN;
        [DataMember]
        public string KEIJO_KBN
        {
            get
            {
                return this._KEIJO_KBN;
            }
            set
            {
                if ((value != this._KEIJO_KBN))
                {
                    this._KEIJO_KBN = value;
                    this.OnPropertyChanged("KEIJO_KBN");
                }
            }
        }

        /// <summary>
        /// Lifted decimal comparison ignores scale. With 0.50 stored, assigning 0.5 compares equal,
        /// so the field keeps 0.50 and nothing is announced. A later ToString() still gives "0.50",
        /// which matters wherever the text of this value is shown or compared.
        /// </summary>
        private global::System.Nullable<decimal> _DANMEN_TANPEN_1_METER;
        [DataMember]
        public global::System.Nullable<decimal> DANMEN_TANPEN_1_METER
        {
            get
            {
                return this._DANMEN_TANPEN_1_METER;
            }
            set
            {
                if ((value != this._DANMEN_TANPEN_1_METER))
                {
                    this._DANMEN_TANPEN_1_METER = value;
                    this.OnPropertyChanged("DANMEN_TANPEN_1_METER");
                }
            }
        }

        /// <summary>
        /// Stored exactly as assigned, with no rounding. decimal keeps 28 to 29 significant digits
        /// of base-ten fractions, so 0.1m + 0.2m lands here as exactly 0.3, unlike the same sum in
        /// double.
        /// </summary>
        private global::System.Nullable<decimal> _DANMEN_TANPEN_2_METER;
        [DataMember]
        public global::System.Nullable<decimal> DANMEN_TANPEN_2_METER
        {
            get
            {
                return this._DANMEN_TANPEN_2_METER;
            }
            set
            {
                if ((value != this._DANMEN_TANPEN_2_METER))
                {
                    this._DANMEN_TANPEN_2_METER = value;
                    this.OnPropertyChanged("DANMEN_TANPEN_2_METER");
                }
            }
        }

        /// <summary>
        /// DANMEN_TAKASA_1_METER through DANMEN_TAKASA_4_METER are four separate fields. Nothing
        /// orders them or requires later ones to be set when earlier ones are, so _3 may be filled
        /// while _2 is null.
        /// </summary>
        private global::System.Nullable<decimal> _DANMEN_TAKASA_1_METER;
        [DataMember]
        public global::System.Nullable<decimal> DANMEN_TAKASA_1_METER
        {
            get
            {
                return this._DANMEN_TAKASA_1_METER;
            }
            set
            {
                if ((value != this._DANMEN_TAKASA_1_METER))
                {
                    this._DANMEN_TAKASA_1_METER = value;
                    this.OnPropertyChanged("DANMEN_TAKASA_1_METER");
                }
            }
        }

        /// <summary>
        /// Zero and negative values pass the same != check as any other. Moving from null to 0 is a
        /// change and is announced, and so is moving from 0 to -0.1.
        /// </summary>
        private global::System.Nullable<decimal> _DANMEN_TAKASA_2_METER;
        [DataMember]
        public global::System.Nullable<decimal> DANMEN_TAKASA_2_METER
        {
            get
            {
                return this._DANMEN_TAKASA_2_METER;
            }
            set
            {
                if ((value != this._DANMEN_TAKASA_2_METER))
                {
                    this._DANMEN_TAKASA_2_METER = value;
                    this.OnPropertyChanged("DANMEN_TAKASA_2_METER");
                }
            }
        }

        private global::System.Nullable<decimal> _DANMEN_TAKASA_3_METER;
        [DataMember]
        public global::System.Nullable<decimal> DANMEN_TAKASA_3_METER
        {
            get
            {
                return this._DANMEN_TAKASA_3_METER;
            }
            set
            {
                // Assigning 1.2 over a stored 1.20 compares equal and does nothing. Assigning 1.21
                // over 1.20 stores the new value and raises exactly one notification.
                if ((value != this._DANMEN_TAKASA_3_METER))
                {
                    this._DANMEN_TAKASA_3_METER = value;
                    this.OnPropertyChanged("DANMEN_TAKASA_3_METER");
                }
            }
        }

        /// <summary>
        /// The class offers no total of the four heights. With lifted addition, 0.3m + null is
        /// null. A caller summing all four without GetValueOrDefault() therefore gets null as soon
        /// as one height is unset.
        /// </summary>
        private global::System.Nullable<decimal> _DANMEN_TAKASA_4_METER;
        [DataMember]
        public global::System.Nullable<decimal> DANMEN_TAKASA_4_METER
        {
            get
            {
                return this._DANMEN_TAKASA_4_METER;
            }
            set
            {
                if ((value != this._DANMEN_TAKASA_4_METER))
                {
                    this._DANMEN_TAKASA_4_METER = value;
                    this.OnPropertyChanged("DANMEN_TAKASA_4_METER");
                }
            }
        }

        /// <summary>
        /// TANPEN_BASE_ZAI_CD_1 and TANPEN_BASE_ZAI_CD_2 each pair with a KEI field by name only.
        /// Filling _2 does not require _1, and clearing _1 leaves _2 and both KEI values untouched.
        /// </summary>
        private string _TANPEN_BASE_ZAI_CD_1;
        [DataMember]
        public string TANPEN_BASE_ZAI_CD_1
        {
            get
            {
                return this._TANPEN_BASE_ZAI_CD_1;
            }
            set
            {
                if ((value != this._TANPEN_BASE_ZAI_CD_1))
                {
                    this._TANPEN_BASE_ZAI_CD_1 = value;
                    this.OnPropertyChanged("TANPEN_BASE_ZAI_CD_1");
                }
            }
        }

        /// <summary>
        /// int? with no bounds check: 0, negative values and int.MaxValue are all stored and
        /// announced as given.
        /// </summary>
        private global::System.Nullable<int> _TANPEN_BASE_KEI_1;
        [DataMember]
        public global::System.Nullable<int> TANPEN_BASE_KEI_1
        {
            get
            {
                return this._TANPEN_BASE_KEI_1;
            }
            set
            {
                if ((value != this._TANPEN_BASE_KEI_1))
                {
                    this._TANPEN_BASE_KEI_1 = value;
                    this.OnPropertyChanged("TANPEN_BASE_KEI_1");
                }
            }
        }

        /// <summary>
        /// This is the second material slot of the group. Its equality check is the ordinal string
        /// comparison, so values that differ only in case or spacing are treated as different and
        /// replace each other.
        /// </summary>
        private string _TANPEN_BASE_ZAI_CD_2;
        [DataMember]
        public string TANPEN_BASE_ZAI_CD_2
        {
            get
            {
                return this._TANPEN_BASE_ZAI_CD_2;
            }
            set
            {
                if ((value != this._TANPEN_BASE_ZAI_CD_2))
                {
                    this._TANPEN_BASE_ZAI_CD_2 = value;
                    this.OnPropertyChanged("TANPEN_BASE_ZAI_CD_2");
                }
            }
        }

        /// <summary>
        /// TANPEN_BASE_KEI_2 stays null on a received row if the sender leaves the element out. In
        /// that case the setter is never called and no constructor runs.
        /// </summary>
        private global::System.Nullable<int> _TANPEN_BASE_KEI_2;
        [DataMember]
        public global::System.Nullable<int> TANPEN_BASE_KEI_2
        {
            get
            {
                return this._TANPEN_BASE_KEI_2;
            }
            set
            {
                if ((value != this._TANPEN_BASE_KEI_2))
                {
                    this._TANPEN_BASE_KEI_2 = value;
                    this.OnPropertyChanged("TANPEN_BASE_KEI_2");
                }
            }
        }

        /// <summary>
        /// TANPEN_BASE_PITCH_METER and TANPEN_BASE_HON are stored side by side, but neither is
        /// computed from the other in this class. Changing the pitch from 0.2 to 0.25 leaves HON at
        /// whatever it held.
        /// </summary>
        private global::System.Nullable<decimal> _TANPEN_BASE_PITCH_METER;
        [DataMember]
        public global::System.Nullable<decimal> TANPEN_BASE_PITCH_METER
        {
            get
            {
                return this._TANPEN_BASE_PITCH_METER;
            }
            set
            {
                if ((value != this._TANPEN_BASE_PITCH_METER))
                {
                    this._TANPEN_BASE_PITCH_METER = value;
                    this.OnPropertyChanged("TANPEN_BASE_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// Lifted arithmetic on this count keeps null: TANPEN_BASE_HON * 2 is null, not 0, when the
        /// field is unset. GetValueOrDefault() reads null as 0 where a caller needs a number.
        /// </summary>
        private global::System.Nullable<int> _TANPEN_BASE_HON;
        [DataMember]
        public global::System.Nullable<int> TANPEN_BASE_HON
        {
            get
            {
                return this._TANPEN_BASE_HON;
            }
            set
            {
                if ((value != this._TANPEN_BASE_HON))
                {
                    this._TANPEN_BASE_HON = value;
                    this.OnPropertyChanged("TANPEN_BASE_HON");
                }
            }
        }

        /// <summary>
        /// The CHOHEN_BASE_1 group repeats the TANPEN_BASE layout field for field: string, int?,
        /// string, int?, a decimal? pitch and an int? count. Each field has its own backing
        /// storage.
        /// </summary>
        private string _CHOHEN_BASE_1_ZAI_CD_1;
        [DataMember]
        public string CHOHEN_BASE_1_ZAI_CD_1
        {
            get
            {
                return this._CHOHEN_BASE_1_ZAI_CD_1;
            }
            set
            {
                if ((value != this._CHOHEN_BASE_1_ZAI_CD_1))
                {
                    this._CHOHEN_BASE_1_ZAI_CD_1 = value;
                    this.OnPropertyChanged("CHOHEN_BASE_1_ZAI_CD_1");
                }
            }
        }

        /// <summary>
        /// CHOHEN_BASE_1_KEI_1 is set on its own. Assigning it does not check or require that
        /// CHOHEN_BASE_1_ZAI_CD_1 holds a value.
        /// </summary>
        private global::System.Nullable<int> _CHOHEN_BASE_1_KEI_1;
        [DataMember]
        public global::System.Nullable<int> CHOHEN_BASE_1_KEI_1
        {
            get
            {
                return this._CHOHEN_BASE_1_KEI_1;
            }
            set
            {
                if ((value != this._CHOHEN_BASE_1_KEI_1))
                {
                    this._CHOHEN_BASE_1_KEI_1 = value;
                    this.OnPropertyChanged("CHOHEN_BASE_1_KEI_1");
                }
            }
        }

        /// <summary>
        /// Strings are immutable. Putting the same instance into CHOHEN_BASE_1_ZAI_CD_2 on two rows
        /// therefore lets neither row change the other's value.
        /// </summary>
        private string _CHOHEN_BASE_1_ZAI_CD_2;
        [DataMember]
        public string CHOHEN_BASE_1_ZAI_CD_2
        {
            get
            {
                return this._CHOHEN_BASE_1_ZAI_CD_2;
            }
            set
            {
                if ((value != this._CHOHEN_BASE_1_ZAI_CD_2))
                {
                    this._CHOHEN_BASE_1_ZAI_CD_2 = value;
                    this.OnPropertyChanged("CHOHEN_BASE_1_ZAI_CD_2");
                }
            }
        }

        /// <summary>
        /// A received value of 0 differs from the initial null, so it raises a notification during
        /// deserialization. An element sent as nil leaves the field null and raises none.
        /// </summary>
        private global::System.Nullable<int> _CHOHEN_BASE_1_KEI_2;
        [DataMember]
        public global::System.Nullable<int> CHOHEN_BASE_1_KEI_2
        {
            get
            {
                return this._CHOHEN_BASE_1_KEI_2;
            }
            set
            {
                if ((value != this._CHOHEN_BASE_1_KEI_2))
                {
                    this._CHOHEN_BASE_1_KEI_2 = value;
                    this.OnPropertyChanged("CHOHEN_BASE_1_KEI_2");
                }
            }
        }

        /// <summary>
        /// Assigning null after a value clears CHOHEN_BASE_1_PITCH_METER and notifies. Assigning
        /// null again compares equal under the lifted != and does nothing.
        /// </summary>
        private global::System.Nullable<decimal> _CHOHEN_BASE_1_PITCH_METER;
        [DataMember]
        public global::System.Nullable<decimal> CHOHEN_BASE_1_PITCH_METER
        {
            get
            {
                return this._CHOHEN_BASE_1_PITCH_METER;
            }
            set
            {
                if ((value != this._CHOHEN_BASE_1_PITCH_METER))
                {
                    this._CHOHEN_BASE_1_PITCH_METER = value;
                    this.OnPropertyChanged("CHOHEN_BASE_1_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// CHOHEN_BASE_1_HON is separate from CHOHEN_BASE_2_HON, and the class keeps no sum. A
        /// caller adding them with + gets null when either is null; for example, 12 + null is null.
        /// </summary>
        private global::System.Nullable<int> _CHOHEN_BASE_1_HON;
        [DataMember]
        public global::System.Nullable<int> CHOHEN_BASE_1_HON
        {
            get
            {
                return this._CHOHEN_BASE_1_HON;
            }
            set
            {
                if ((value != this._CHOHEN_BASE_1_HON))
                {
                    this._CHOHEN_BASE_1_HON = value;
                    this.OnPropertyChanged("CHOHEN_BASE_1_HON");
                }
            }
        }

        /// <summary>
        /// The CHOHEN_BASE_2 group has the same six fields as CHOHEN_BASE_1 with separate storage.
        /// A change in one group never reaches the other.
        /// </summary>
        private string _CHOHEN_BASE_2_ZAI_CD_1;
        [DataMember]
        public string CHOHEN_BASE_2_ZAI_CD_1
        {
            get
            {
                return this._CHOHEN_BASE_2_ZAI_CD_1;
            }
            set
            {
                if ((value != this._CHOHEN_BASE_2_ZAI_CD_1))
                {
                    this._CHOHEN_BASE_2_ZAI_CD_1 = value;
                    this.OnPropertyChanged("CHOHEN_BASE_2_ZAI_CD_1");
                }
            }
        }

        private global::System.Nullable<int> _CHOHEN_BASE_2_KEI_1;
        [DataMember]
        public global::System.Nullable<int> CHOHEN_BASE_2_KEI_1
        {
            get
            {
                return this._CHOHEN_BASE_2_KEI_1;
            }
            set
            {
                if ((value != this._CHOHEN_BASE_2_KEI_1))
                {
                    this._CHOHEN_BASE_2_KEI_1 = value;
                    this.OnPropertyChanged("CHOHEN_BASE_2_KEI_1");
                }
            }
        }

        private string _CHOHEN_BASE_2_ZAI_CD_2;
        [DataMember]
        public string CHOHEN_BASE_2_ZAI_CD_2
        {
            get
            {
                return this._CHOHEN_BASE_2_ZAI_CD_2;
            }
            set
            {
                if ((value != this._CHOHEN_BASE_2_ZAI_CD_2))
                {
                    this._CHOHEN_BASE_2_ZAI_CD_2 = value;
                    this.OnPropertyChanged("CHOHEN_BASE_2_ZAI_CD_2");
                }
            }
        }

        private global::System.Nullable<int> _CHOHEN_BASE_2_KEI_2;
        [DataMember]
        public global::System.Nullable<int> CHOHEN_BASE_2_KEI_2
        {
            get
            {
                return this._CHOHEN_BASE_2_KEI_2;
            }
            set
            {
                if ((value != this._CHOHEN_BASE_2_KEI_2))
                {
                    this._CHOHEN_BASE_2_KEI_2 = value;
                    this.OnPropertyChanged("CHOHEN_BASE_2_KEI_2");
                }
            }
        }

        /// <summary>
        /// Two pitches that differ only in trailing zeros, such as 0.150 and 0.15, are the same
        /// value here. Only a numerically different pitch replaces the stored one.
        /// </summary>
        private global::System.Nullable<decimal> _CHOHEN_BASE_2_PITCH_METER;
        [DataMember]
        public global::System.Nullable<decimal> CHOHEN_BASE_2_PITCH_METER
        {
            get
            {
                return this._CHOHEN_BASE_2_PITCH_METER;
            }
            set
            {
                if ((value != this._CHOHEN_BASE_2_PITCH_METER))
                {
                    this._CHOHEN_BASE_2_PITCH_METER = value;
                    this.OnPropertyChanged("CHOHEN_BASE_2_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// A count of 0 is stored and is not the same as null. Going from null to 0 notifies, and a
        /// caller checking HasValue sees true for 0.
        /// </summary>
        private global::System.Nullable<int> _CHOHEN_BASE_2_HON;
        [DataMember]
        public global::System.Nullable<int> CHOHEN_BASE_2_HON
        {
            get
            {
                return this._CHOHEN_BASE_2_HON;
            }
            set
            {
                if ((value != this._CHOHEN_BASE_2_HON))
                {
                    this._CHOHEN_BASE_2_HON = value;
                    this.OnPropertyChanged("CHOHEN_BASE_2_HON");
                }
            }
        }

        /// <summary>
        /// This _SHIKI string and the _METER decimal after it form a pair that this class never
        /// links. Nothing parses the string or fills the decimal from it. After
        /// BASE_TACHIAGARI_LEN_SHIKI changes, BASE_TACHIAGARI_LEN_METER keeps its old value until a
        /// caller assigns it too.
        /// </summary>
        private string _BASE_TACHIAGARI_LEN_SHIKI;
        [DataMember]
        public string BASE_TACHIAGARI_LEN_SHIKI
        {
            get
            {
                return this._BASE_TACHIAGARI_LEN_SHIKI;
            }
            set
            {
                if ((value != this._BASE_TACHIAGARI_LEN_SHIKI))
                {
                    this._BASE_TACHIAGARI_LEN_SHIKI = value;
                    this.OnPropertyChanged("BASE_TACHIAGARI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// This numeric half of the pair stays null until assigned, even when the formula string
        /// above is filled in. It can also hold a number that the string would not produce.
        /// </summary>
        private global::System.Nullable<decimal> _BASE_TACHIAGARI_LEN_METER;
        [DataMember]
        public global::System.Nullable<decimal> BASE_TACHIAGARI_LEN_METER
        {
            get
            {
                return this._BASE_TACHIAGARI_LEN_METER;
            }
            set
            {
                if ((value != this._BASE_TACHIAGARI_LEN_METER))
                {
                    this._BASE_TACHIAGARI_LEN_METER = value;
                    this.OnPropertyChanged("BASE_TACHIAGARI_LEN_METER");
                }
            }
        }

        /// <summary>
        /// TANPEN_HAKAMA and CHOHEN_HAKAMA each hold a single material string, an int?, a decimal?
        /// pitch and an int? count. Unlike the BASE groups, they have no second material slot.
        /// </summary>
        private string _TANPEN_HAKAMA_ZAI_CD;
        [DataMember]
        public string TANPEN_HAKAMA_ZAI_CD
        {
            get
            {
                return this._TANPEN_HAKAMA_ZAI_CD;
            }
            set
            {
                if ((value != this._TANPEN_HAKAMA_ZAI_CD))
                {
                    this._TANPEN_HAKAMA_ZAI_CD = value;
                    this.OnPropertyChanged("TANPEN_HAKAMA_ZAI_CD");
                }
            }
        }

        private global::System.Nullable<int> _TANPEN_HAKAMA_KEI;
        [DataMember]
        public global::System.Nullable<int> TANPEN_HAKAMA_KEI
        {
            get
            {
                return this._TANPEN_HAKAMA_KEI;
            }
            set
            {
                if ((value != this._TANPEN_HAKAMA_KEI))
                {
                    this._TANPEN_HAKAMA_KEI = value;
                    this.OnPropertyChanged("TANPEN_HAKAMA_KEI");
                }
            }
        }

        /// <summary>
        /// Pitch and count again have no derivation. If TANPEN_HAKAMA_PITCH_METER goes from 0.3 to
        /// 0.15, TANPEN_HAKAMA_HON is not doubled or otherwise updated.
        /// </summary>
        private global::System.Nullable<decimal> _TANPEN_HAKAMA_PITCH_METER;
        [DataMember]
        public global::System.Nullable<decimal> TANPEN_HAKAMA_PITCH_METER
        {
            get
            {
                return this._TANPEN_HAKAMA_PITCH_METER;
            }
            set
            {
                if ((value != this._TANPEN_HAKAMA_PITCH_METER))
                {
                    this._TANPEN_HAKAMA_PITCH_METER = value;
                    this.OnPropertyChanged("TANPEN_HAKAMA_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// Counts are whole numbers, so a caller deriving one from a decimal must convert it. A
        /// plain (int) cast truncates toward zero, so 3.7m becomes 3 before it is stored here.
        /// </summary>
        private global::System.Nullable<int> _TANPEN_HAKAMA_HON;
        [DataMember]
        public global::System.Nullable<int> TANPEN_HAKAMA_HON
        {
            get
            {
                return this._TANPEN_HAKAMA_HON;
            }
            set
            {
                if ((value != this._TANPEN_HAKAMA_HON))
                {
                    this._TANPEN_HAKAMA_HON = value;
                    this.OnPropertyChanged("TANPEN_HAKAMA_HON");
                }
            }
        }

        /// <summary>
        /// Independent of TANPEN_HAKAMA_ZAI_CD. The two may hold the same code or different ones,
        /// and either may be null while the other is set.
        /// </summary>
        private string _CHOHEN_HAKAMA_ZAI_CD;
        [DataMember]
        public string CHOHEN_HAKAMA_ZAI_CD
        {
            get
            {
                return this._CHOHEN_HAKAMA_ZAI_CD;
            }
            set
            {
                if ((value != this._CHOHEN_HAKAMA_ZAI_CD))
                {
                    this._CHOHEN_HAKAMA_ZAI_CD = value;
                    this.OnPropertyChanged("CHOHEN_HAKAMA_ZAI_CD");
                }
            }
        }

        private global::System.Nullable<int> _CHOHEN_HAKAMA_KEI;
        [DataMember]
        public global::System.Nullable<int> CHOHEN_HAKAMA_KEI
        {
            get
            {
                return this._CHOHEN_HAKAMA_KEI;
            }
            set
            {
                if ((value != this._CHOHEN_HAKAMA_KEI))
                {
                    this._CHOHEN_HAKAMA_KEI = value;
                    this.OnPropertyChanged("CHOHEN_HAKAMA_KEI");
                }
            }
        }

        /// <summary>
        /// With 0.300 stored, assigning 0.3 keeps the three-decimal form. Any display built from
        /// the raw ToString() of CHOHEN_HAKAMA_PITCH_METER therefore keeps showing 0.300.
        /// </summary>
        private global::System.Nullable<decimal> _CHOHEN_HAKAMA_PITCH_METER;
        [DataMember]
        public global::System.Nullable<decimal> CHOHEN_HAKAMA_PITCH_METER
        {
            get
            {
                return this._CHOHEN_HAKAMA_PITCH_METER;
            }
            set
            {
                if ((value != this._CHOHEN_HAKAMA_PITCH_METER))
                {
                    this._CHOHEN_HAKAMA_PITCH_METER = value;
                    this.OnPropertyChanged("CHOHEN_HAKAMA_PITCH_METER");
                }
            }
        }

        private global::System.Nullable<int> _CHOHEN_HAKAMA_HON;
        [DataMember]
        public global::System.Nullable<int> CHOHEN_HAKAMA_HON
        {
            get
            {
                return this._CHOHEN_HAKAMA_HON;
            }
            set
            {
                if ((value != this._CHOHEN_HAKAMA_HON))
                {
                    this._CHOHEN_HAKAMA_HON = value;
                    this.OnPropertyChanged("CHOHEN_HAKAMA_HON");
                }
            }
        }

        /// <summary>
        /// HAKAMA_MAGE_LEN_SHIKI and HAKAMA_MAGE_LEN_METER follow the same unlinked text/decimal
        /// rule as the BASE_TACHIAGARI pair, and they can disagree.
        /// </summary>
        private string _HAKAMA_MAGE_LEN_SHIKI;
        [DataMember]
        public string HAKAMA_MAGE_LEN_SHIKI
        {
            get
            {
                return this._HAKAMA_MAGE_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HAKAMA_MAGE_LEN_SHIKI))
                {
                    this._HAKAMA_MAGE_LEN_SHIKI = value;
                    this.OnPropertyChanged("HAKAMA_MAGE_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Each property announces only itself. A caller that updates the formula above and then
        /// this value raises two calls, and a listener acting on the first call still reads the old
        /// HAKAMA_MAGE_LEN_METER.
        /// </summary>
        private global::System.Nullable<decimal> _HAKAMA_MAGE_LEN_METER;
        [DataMember]
        public global::System.Nullable<decimal> HAKAMA_MAGE_LEN_METER
        {
            get
            {
                return this._HAKAMA_MAGE_LEN_METER;
            }
            set
            {
                if ((value != this._HAKAMA_MAGE_LEN_METER))
                {
                    this._HAKAMA_MAGE_LEN_METER = value;
                    this.OnPropertyChanged("HAKAMA_MAGE_LEN_METER");
                }
            }
        }

        /// <summary>
        /// A lone decimal with no formula string beside it. It is stored and announced under the
        /// same scale rule, so assigning 1.0 over 1.00 is ignored.
        /// </summary>
        private global::System.Nullable<decimal> _KUI_JOIN_TAKASA_METER;
        [DataMember]
        public global::System.Nullable<decimal> KUI_JOIN_TAKASA_METER
        {
            get
            {
                return this._KUI_JOIN_TAKASA_METER;
            }
            set
            {
                if ((value != this._KUI_JOIN_TAKASA_METER))
                {
                    this._KUI_JOIN_TAKASA_METER = value;
                    this.OnPropertyChanged("KUI_JOIN_TAKASA_METER");
                }
            }
        }

        /// <summary>
        /// HAKAMA_GEN_FLG starts null and stays null when a sender omits it. A listener reacting to
        /// it must therefore handle null as well as true and false.
        /// </summary>
        private global::System.Nullable<bool> _HAKAMA_GEN_FLG;
        [DataMember]
        public global::System.Nullable<bool> HAKAMA_GEN_FLG
        {
            get
            {
                return this._HAKAMA_GEN_FLG;
            }
            set
            {
                if ((value != this._HAKAMA_GEN_FLG))
                {
                    this._HAKAMA_GEN_FLG = value;
                    this.OnPropertyChanged("HAKAMA_GEN_FLG");
                }
            }
        }

        /// <summary>
        /// HAKAMA_TEI_LEN_SHIKI is text only and its content is not checked. Any string,
        /// well-formed or not, is stored and announced.
        /// </summary>
        private string _HAKAMA_TEI_LEN_SHIKI;
        [DataMember]
        public string HAKAMA_TEI_LEN_SHIKI
        {
            get
            {
                return this._HAKAMA_TEI_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HAKAMA_TEI_LEN_SHIKI))
                {
                    this._HAKAMA_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HAKAMA_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Set independently of HAKAMA_TEI_LEN_SHIKI. Assigning 0.45 when 0.450 is stored is
        /// ignored, and the stored scale is kept.
        /// </summary>
        private global::System.Nullable<decimal> _HAKAMA_TEI_LEN_METER;
        [DataMember]
        public global::System.Nullable<decimal> HAKAMA_TEI_LEN_METER
        {
            get
            {
                return this._HAKAMA_TEI_LEN_METER;
            }
            set
            {
                if ((value != this._HAKAMA_TEI_LEN_METER))
                {
                    this._HAKAMA_TEI_LEN_METER = value;
                    this.OnPropertyChanged("HAKAMA_TEI_LEN_METER");
                }
            }
        }

        /// <summary>
        /// HARI_UWA_SHUKIN and HARI_SHITA_SHUKIN each come in two slots of a material string, an
        /// int? and an int? count. Unlike the BASE and HAKAMA groups, they have no pitch field.
        /// </summary>
        private string _HARI_UWA_SHUKIN_ZAI_CD_1;
        [DataMember]
        public string HARI_UWA_SHUKIN_ZAI_CD_1
        {
            get
            {
                return this._HARI_UWA_SHUKIN_ZAI_CD_1;
            }
            set
            {
                if ((value != this._HARI_UWA_SHUKIN_ZAI_CD_1))
                {
                    this._HARI_UWA_SHUKIN_ZAI_CD_1 = value;
                    this.OnPropertyChanged("HARI_UWA_SHUKIN_ZAI_CD_1");
                }
            }
        }

        /// <summary>
        /// HARI_UWA_SHUKIN_KEI_1 can change while HARI_UWA_SHUKIN_ZAI_CD_1 stays as it was.
        /// Listeners receive one call naming only the property that changed.
        /// </summary>
        private global::System.Nullable<int> _HARI_UWA_SHUKIN_KEI_1;
        [DataMember]
        public global::System.Nullable<int> HARI_UWA_SHUKIN_KEI_1
        {
            get
            {
                return this._HARI_UWA_SHUKIN_KEI_1;
            }
            set
            {
                if ((value != this._HARI_UWA_SHUKIN_KEI_1))
                {
                    this._HARI_UWA_SHUKIN_KEI_1 = value;
                    this.OnPropertyChanged("HARI_UWA_SHUKIN_KEI_1");
                }
            }
        }

        /// <summary>
        /// HARI_UWA_SHUKIN_HON_1 and HARI_UWA_SHUKIN_HON_2 are kept apart with no total. Code that
        /// wants the combined count must add them itself and decide how a null slot counts.
        /// </summary>
        private global::System.Nullable<int> _HARI_UWA_SHUKIN_HON_1;
        [DataMember]
        public global::System.Nullable<int> HARI_UWA_SHUKIN_HON_1
        {
            get
            {
                return this._HARI_UWA_SHUKIN_HON_1;
            }
            set
            {
                if ((value != this._HARI_UWA_SHUKIN_HON_1))
                {
                    this._HARI_UWA_SHUKIN_HON_1 = value;
                    this.OnPropertyChanged("HARI_UWA_SHUKIN_HON_1");
                }
            }
        }

        /// <summary>
        /// Slot _2 may be filled while slot _1 is null. Nothing shifts values down to keep the
        /// first slot filled first.
        /// </summary>
        private string _HARI_UWA_SHUKIN_ZAI_CD_2;
        [DataMember]
        public string HARI_UWA_SHUKIN_ZAI_CD_2
        {
            get
            {
                return this._HARI_UWA_SHUKIN_ZAI_CD_2;
            }
            set
            {
                if ((value != this._HARI_UWA_SHUKIN_ZAI_CD_2))
                {
                    this._HARI_UWA_SHUKIN_ZAI_CD_2 = value;
                    this.OnPropertyChanged("HARI_UWA_SHUKIN_ZAI_CD_2");
                }
            }
        }

        private global::System.Nullable<int> _HARI_UWA_SHUKIN_KEI_2;
        [DataMember]
        public global::System.Nullable<int> HARI_UWA_SHUKIN_KEI_2
        {
            get
            {
                return this._HARI_UWA_SHUKIN_KEI_2;
            }
            set
            {
                if ((value != this._HARI_UWA_SHUKIN_KEI_2))
                {
                    this._HARI_UWA_SHUKIN_KEI_2 = value;
                    this.OnPropertyChanged("HARI_UWA_SHUKIN_KEI_2");
                }
            }
        }

        private global::System.Nullable<int> _HARI_UWA_SHUKIN_HON_2;
        [DataMember]
        public global::System.Nullable<int> HARI_UWA_SHUKIN_HON_2
        {
            get
            {
                return this._HARI_UWA_SHUKIN_HON_2;
            }
            set
            {
                if ((value != this._HARI_UWA_SHUKIN_HON_2))
                {
                    this._HARI_UWA_SHUKIN_HON_2 = value;
                    this.OnPropertyChanged("HARI_UWA_SHUKIN_HON_2");
                }
            }
        }

        /// <summary>
        /// HARI_SHITA_SHUKIN repeats the HARI_UWA_SHUKIN layout with its own fields. Setting one
        /// group never writes the other.
        /// </summary>
        private string _HARI_SHITA_SHUKIN_ZAI_CD_1;
        [DataMember]
        public string HARI_SHITA_SHUKIN_ZAI_CD_1
        {
            get
            {
                return this._HARI_SHITA_SHUKIN_ZAI_CD_1;
            }
            set
            {
                if ((value != this._HARI_SHITA_SHUKIN_ZAI_CD_1))
                {
                    this._HARI_SHITA_SHUKIN_ZAI_CD_1 = value;
                    this.OnPropertyChanged("HARI_SHITA_SHUKIN_ZAI_CD_1");
                }
            }
        }

        private global::System.Nullable<int> _HARI_SHITA_SHUKIN_KEI_1;
        [DataMember]
        public global::System.Nullable<int> HARI_SHITA_SHUKIN_KEI_1
        {
            get
            {
                return this._HARI_SHITA_SHUKIN_KEI_1;
            }
            set
            {
                if ((value != this._HARI_SHITA_SHUKIN_KEI_1))
                {
                    this._HARI_SHITA_SHUKIN_KEI_1 = value;
                    this.OnPropertyChanged("HARI_SHITA_SHUKIN_KEI_1");
                }
            }
        }

        /// <summary>
        /// An int? cannot hold a fraction, so a count worked out from a length and a pitch must be
        /// converted before it is assigned. For example, 1.0 over 0.3 is 3.333...; Math.Ceiling
        /// turns that into 4, and a cast turns it into 3.
        /// </summary>
        private global::System.Nullable<int> _HARI_SHITA_SHUKIN_HON_1;
        [DataMember]
        public global::System.Nullable<int> HARI_SHITA_SHUKIN_HON_1
        {
            get
            {
                return this._HARI_SHITA_SHUKIN_HON_1;
            }
            set
            {
                if ((value != this._HARI_SHITA_SHUKIN_HON_1))
                {
                    this._HARI_SHITA_SHUKIN_HON_1 = value;
                    this.OnPropertyChanged("HARI_SHITA_SHUKIN_HON_1");
                }
            }
        }

        private string _HARI_SHITA_SHUKIN_ZAI_CD_2;
        [DataMember]
        public string HARI_SHITA_SHUKIN_ZAI_CD_2
        {
            get
            {
                return this._HARI_SHITA_SHUKIN_ZAI_CD_2;
            }
            set
            {
                if ((value != this._HARI_SHITA_SHUKIN_ZAI_CD_2))
                {
                    this._HARI_SHITA_SHUKIN_ZAI_CD_2 = value;
                    this.OnPropertyChanged("HARI_SHITA_SHUKIN_ZAI_CD_2");
                }
            }
        }

        private global::System.Nullable<int> _HARI_SHITA_SHUKIN_KEI_2;
        [DataMember]
        public global::System.Nullable<int> HARI_SHITA_SHUKIN_KEI_2
        {
            get
            {
                return this._HARI_SHITA_SHUKIN_KEI_2;
            }
            set
            {
                if ((value != this._HARI_SHITA_SHUKIN_KEI_2))
                {
                    this._HARI_SHITA_SHUKIN_KEI_2 = value;
                    this.OnPropertyChanged("HARI_SHITA_SHUKIN_KEI_2");
                }
            }
        }

        /// <summary>
        /// When null, this field is written by DataContractSerializer as a nil element. A receiver
        /// therefore sees it as unset rather than as 0.
        /// </summary>
        private global::System.Nullable<int> _HARI_SHITA_SHUKIN_HON_2;
        [DataMember]
        public global::System.Nullable<int> HARI_SHITA_SHUKIN_HON_2
        {
            get
            {
                return this._HARI_SHITA_SHUKIN_HON_2;
            }
            set
            {
                if ((value != this._HARI_SHITA_SHUKIN_HON_2))
                {
                    this._HARI_SHITA_SHUKIN_HON_2 = value;
                    this.OnPropertyChanged("HARI_SHITA_SHUKIN_HON_2");
                }
            }
        }

        /// <summary>
        /// ST_SW_KBN is compared by content and is not tied to ST_ZAI_CD, ST_KEI or ST_PITCH_METER.
        /// Setting or clearing it leaves those fields as they are.
        /// </summary>
        private string _ST_SW_KBN;
        [DataMember]
        public string ST_SW_KBN
        {
            get
            {
                return this._ST_SW_KBN;
            }
            set
            {
                if ((value != this._ST_SW_KBN))
                {
                    this._ST_SW_KBN = value;
                    this.OnPropertyChanged("ST_SW_KBN");
                }
            }
        }

        private string _ST_ZAI_CD;
        [DataMember]
        public string ST_ZAI_CD
        {
            get
            {
                return this._ST_ZAI_CD;
            }
            set
            {
                if ((value != this._ST_ZAI_CD))
                {
                    this._ST_ZAI_CD = value;
                    this.OnPropertyChanged("ST_ZAI_CD");
                }
            }
        }

        private global::System.Nullable<int> _ST_KEI;
        [DataMember]
        public global::System.Nullable<int> ST_KEI
        {
            get
            {
                return this._ST_KEI;
            }
            set
            {
                if ((value != this._ST_KEI))
                {
                    this._ST_KEI = value;
                    this.OnPropertyChanged("ST_KEI");
                }
            }
        }

        /// <summary>
        /// The ST group has a pitch but no count field, so the class holds no count for it.
        /// </summary>
        private global::System.Nullable<decimal> _ST_PITCH_METER;
        [DataMember]
        public global::System.Nullable<decimal> ST_PITCH_METER
        {
            get
            {
                return this._ST_PITCH_METER;
            }
            set
            {
                if ((value != this._ST_PITCH_METER))
                {
                    this._ST_PITCH_METER = value;
                    this.OnPropertyChanged("ST_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// HARA is the reverse of ST: it has a material, an int? and a count, but no pitch.
        /// </summary>
        private string _HARA_ZAI_CD;
        [DataMember]
        public string HARA_ZAI_CD
        {
            get
            {
                return this._HARA_ZAI_CD;
            }
            set
            {
                if ((value != this._HARA_ZAI_CD))
                {
                    this._HARA_ZAI_CD = value;
                    this.OnPropertyChanged("HARA_ZAI_CD");
                }
            }
        }

        private global::System.Nullable<int> _HARA_KEI;
        [DataMember]
        public global::System.Nullable<int> HARA_KEI
        {
            get
            {
                return this._HARA_KEI;
            }
            set
            {
                if ((value != this._HARA_KEI))
                {
                    this._HARA_KEI = value;
                    this.OnPropertyChanged("HARA_KEI");
                }
            }
        }

        /// <summary>
        /// HARA_HON accepts any int. A negative count is stored and announced like any other value.
        /// </summary>
        private global::System.Nullable<int> _HARA_HON;
        [DataMember]
        public global::System.Nullable<int> HARA_HON
        {
            get
            {
                return this._HARA_HON;
            }
            set
            {
                if ((value != this._HARA_HON))
                {
                    this._HARA_HON = value;
                    this.OnPropertyChanged("HARA_HON");
                }
            }
        }

        /// <summary>
        /// HABADOME has the full set of material, int?, decimal? pitch and int? count. As in the
        /// other groups, pitch and count are stored independently.
        /// </summary>
        private string _HABADOME_ZAI_CD;
        [DataMember]
        public string HABADOME_ZAI_CD
        {
            get
            {
                return this._HABADOME_ZAI_CD;
            }
            set
            {
                if ((value != this._HABADOME_ZAI_CD))
                {
                    this._HABADOME_ZAI_CD = value;
                    this.OnPropertyChanged("HABADOME_ZAI_CD");
                }
            }
        }

        private global::System.Nullable<int> _HABADOME_KEI;
        [DataMember]
        public global::System.Nullable<int> HABADOME_KEI
        {
            get
            {
                return this._HABADOME_KEI;
            }
            set
            {
                if ((value != this._HABADOME_KEI))
                {
                    this._HABADOME_KEI = value;
                    this.OnPropertyChanged("HABADOME_KEI");
                }
            }
        }

        /// <summary>
        /// With 0.600 stored, assigning 0.6 leaves 0.600 in place and raises nothing. Assigning
        /// 0.61 replaces it and raises one notification.
        /// </summary>
        private global::System.Nullable<decimal> _HABADOME_PITCH_METER;
        [DataMember]
        public global::System.Nullable<decimal> HABADOME_PITCH_METER
        {
            get
            {
                return this._HABADOME_PITCH_METER;
            }
            set
            {
                if ((value != this._HABADOME_PITCH_METER))
                {
                    this._HABADOME_PITCH_METER = value;
                    this.OnPropertyChanged("HABADOME_PITCH_METER");
                }
            }
        }

        private global::System.Nullable<int> _HABADOME_HON;
        [DataMember]
        public global::System.Nullable<int> HABADOME_HON
        {
            get
            {
                return this._HABADOME_HON;
            }
            set
            {
                if ((value != this._HABADOME_HON))
                {
                    this._HABADOME_HON = value;
                    this.OnPropertyChanged("HABADOME_HON");
                }
            }
        }

        /// <summary>
        /// HOKA_1 to HOKA_16 are fixed numbered slots, each with the nine fields that start here.
        /// There is no collection or indexer, so each slot is reached only through its own
        /// properties, and a seventeenth item has nowhere to go.
        /// </summary>
        private string _HOKA_1_NM;
        [DataMember]
        public string HOKA_1_NM
        {
            get
            {
                return this._HOKA_1_NM;
            }
            set
            {
                if ((value != this._HOKA_1_NM))
                {
                    this._HOKA_1_NM = value;
                    this.OnPropertyChanged("HOKA_1_NM");
                }
            }
        }

        /// <summary>
        /// A slot carries no in-use flag. Whether it is used can only be judged from its fields,
        /// which are all null in a slot that was never filled.
        /// </summary>
        private string _HOKA_1_ZAI_CD;
        [DataMember]
        public string HOKA_1_ZAI_CD
        {
            get
            {
                return this._HOKA_1_ZAI_CD;
            }
            set
            {
                if ((value != this._HOKA_1_ZAI_CD))
                {
                    this._HOKA_1_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_1_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// HOKA_1_KEI is an int? like the group KEI fields above. It is set without reference to
        /// HOKA_1_ZAI_CD.
        /// </summary>
        private global::System.Nullable<int> _HOKA_1_KEI;
        [DataMember]
        public global::System.Nullable<int> HOKA_1_KEI
        {
            get
            {
                return this._HOKA_1_KEI;
            }
            set
            {
                if ((value != this._HOKA_1_KEI))
                {
                    this._HOKA_1_KEI = value;
                    this.OnPropertyChanged("HOKA_1_KEI");
                }
            }
        }

        /// <summary>
        /// Three formula strings follow: LEN_SHIKI, TEI_LEN_SHIKI and TGT_LEN_SHIKI. None of them
        /// has a decimal partner in the class, so only their text is kept.
        /// </summary>
        private string _HOKA_1_LEN_SHIKI;
        [DataMember]
        public string HOKA_1_LEN_SHIKI
        {
            get
            {
                return this._HOKA_1_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_1_LEN_SHIKI))
                {
                    this._HOKA_1_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_1_LEN_SHIKI");
                }
            }
        }

        private string _HOKA_1_TEI_LEN_SHIKI;
        [DataMember]
        public string HOKA_1_TEI_LEN_SHIKI
        {
            get
            {
                return this._HOKA_1_TEI_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_1_TEI_LEN_SHIKI))
                {
                    this._HOKA_1_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_1_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Text-only like its two neighbours. Assigning the same formula again, even from a freshly
        /// built string, compares equal and raises nothing.
        /// </summary>
        private string _HOKA_1_TGT_LEN_SHIKI;
        [DataMember]
        public string HOKA_1_TGT_LEN_SHIKI
        {
            get
            {
                return this._HOKA_1_TGT_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_1_TGT_LEN_SHIKI))
                {
                    this._HOKA_1_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_1_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// HOKA_1_HON is the slot's only count and accepts any int, 0 included. 0 and null remain
        /// distinct values.
        /// </summary>
        private global::System.Nullable<int> _HOKA_1_HON;
        [DataMember]
        public global::System.Nullable<int> HOKA_1_HON
        {
            get
            {
                return this._HOKA_1_HON;
            }
            set
            {
                if ((value != this._HOKA_1_HON))
                {
                    this._HOKA_1_HON = value;
                    this.OnPropertyChanged("HOKA_1_HON");
                }
            }
        }

        /// <summary>
        /// HOKA_1_PITCH_LEN_SHIKI and HOKA_1_PITCH_METER form an unlinked text/decimal pair.
        /// Assigning one leaves the other unchanged.
        /// </summary>
        private string _HOKA_1_PITCH_LEN_SHIKI;
        [DataMember]
        public string HOKA_1_PITCH_LEN_SHIKI
        {
            get
            {
                return this._HOKA_1_PITCH_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_1_PITCH_LEN_SHIKI))
                {
                    this._HOKA_1_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_1_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Nothing rejects a pitch of 0 here. A caller dividing a length by HOKA_1_PITCH_METER must
        /// guard against 0 itself, because decimal division by zero throws DivideByZeroException.
        /// </summary>
        private global::System.Nullable<decimal> _HOKA_1_PITCH_METER;
        [DataMember]
        public global::System.Nullable<decimal> HOKA_1_PITCH_METER
        {
            get
            {
                return this._HOKA_1_PITCH_METER;
            }
            set
            {
                if ((value != this._HOKA_1_PITCH_METER))
                {
                    this._HOKA_1_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_1_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// HOKA_2 repeats the nine-field layout with its own backing fields. Copying a slot means
        /// assigning each property separately: nine here, plus the CON_ and WAKU fields further
        /// down for slots 1 to 4. Each changed value raises one notification on the target.
        /// </summary>
        private string _HOKA_2_NM;
        [DataMember]
        public string HOKA_2_NM
        {
            get
            {
                return this._HOKA_2_NM;
            }
            set
            {
                if ((value != this._HOKA_2_NM))
                {
                    this._HOKA_2_NM = value;
                    this.OnPropertyChanged("HOKA_2_NM");
                }
            }
        }

        private string _HOKA_2_ZAI_CD;
        [DataMember]
        public string HOKA_2_ZAI_CD
        {
            get
            {
                return this._HOKA_2_ZAI_CD;
            }
            set
            {
                if ((value != this._HOKA_2_ZAI_CD))
                {
                    this._HOKA_2_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_2_ZAI_CD");
                }
            }
        }

        private global::System.Nullable<int> _HOKA_2_KEI;
        [DataMember]
        public global::System.Nullable<int> HOKA_2_KEI
        {
            get
            {
                return this._HOKA_2_KEI;
            }
            set
            {
                if ((value != this._HOKA_2_KEI))
                {
                    this._HOKA_2_KEI = value;
                    this.OnPropertyChanged("HOKA_2_KEI");
                }
            }
        }

        /// <summary>
        /// Changes to HOKA_2_LEN_SHIKI are announced on their own. No single notification covers
        /// the slot as a whole.
        /// </summary>
        private string _HOKA_2_LEN_SHIKI;
        [DataMember]
        public string HOKA_2_LEN_SHIKI
        {
            get
            {
                return this._HOKA_2_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_2_LEN_SHIKI))
                {
                    this._HOKA_2_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_2_LEN_SHIKI");
                }
            }
        }

        private string _HOKA_2_TEI_LEN_SHIKI;
        [DataMember]
        public string HOKA_2_TEI_LEN_SHIKI
        {
            get
            {
                return this._HOKA_2_TEI_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_2_TEI_LEN_SHIKI))
                {
                    this._HOKA_2_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_2_TEI_LEN_SHIKI");
                }
            }
        }

        private string _HOKA_2_TGT_LEN_SHIKI;
        [DataMember]
        public string HOKA_2_TGT_LEN_SHIKI
        {
            get
            {
                return this._HOKA_2_TGT_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_2_TGT_LEN_SHIKI))
                {
                    this._HOKA_2_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_2_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// HOKA_2_HON is independent of HOKA_1_HON. Equal counts in two slots are allowed, and
        /// nothing merges them.
        /// </summary>
        private global::System.Nullable<int> _HOKA_2_HON;
        [DataMember]
        public global::System.Nullable<int> HOKA_2_HON
        {
            get
            {
                return this._HOKA_2_HON;
            }
            set
            {
                if ((value != this._HOKA_2_HON))
                {
                    this._HOKA_2_HON = value;
                    this.OnPropertyChanged("HOKA_2_HON");
                }
            }
        }

        private string _HOKA_2_PITCH_LEN_SHIKI;
        [DataMember]
        public string HOKA_2_PITCH_LEN_SHIKI
        {
            get
            {
                return this._HOKA_2_PITCH_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_2_PITCH_LEN_SHIKI))
                {
                    this._HOKA_2_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_2_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// A negative pitch such as -0.2 passes the != check and is stored. The class does not keep
        /// pitches positive.
        /// </summary>
        private global::System.Nullable<decimal> _HOKA_2_PITCH_METER;
        [DataMember]
        public global::System.Nullable<decimal> HOKA_2_PITCH_METER
        {
            get
            {
                return this._HOKA_2_PITCH_METER;
            }
            set
            {
                if ((value != this._HOKA_2_PITCH_METER))
                {
                    this._HOKA_2_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_2_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// Slots need not be filled in order. HOKA_3 may hold values while HOKA_2 is entirely null,
        /// and nothing compacts the slots.
        /// </summary>
        private string _HOKA_3_NM;
        [DataMember]
        public string HOKA_3_NM
        {
            get
            {
                return this._HOKA_3_NM;
            }
            set
            {
                if ((value != this._HOKA_3_NM))
                {
                    this._HOKA_3_NM = value;
                    this.OnPropertyChanged("HOKA_3_NM");
                }
            }
        }

        private string _HOKA_3_ZAI_CD;
        [DataMember]
        public string HOKA_3_ZAI_CD
        {
            get
            {
                return this._HOKA_3_ZAI_CD;
            }
            set
            {
                if ((value != this._HOKA_3_ZAI_CD))
                {
                    this._HOKA_3_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_3_ZAI_CD");
                }
            }
        }

        private global::System.Nullable<int> _HOKA_3_KEI;
        [DataMember]
        public global::System.Nullable<int> HOKA_3_KEI
        {
            get
            {
                return this._HOKA_3_KEI;
            }
            set
            {
                if ((value != this._HOKA_3_KEI))
                {
                    this._HOKA_3_KEI = value;
                    this.OnPropertyChanged("HOKA_3_KEI");
                }
            }
        }

        /// <summary>
        /// HOKA_3_LEN_SHIKI may hold a formula while HOKA_3_NM is null. The class requires no field
        /// of a slot to be set before another.
        /// </summary>
        private string _HOKA_3_LEN_SHIKI;
        [DataMember]
        public string HOKA_3_LEN_SHIKI
        {
            get
            {
                return this._HOKA_3_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_3_LEN_SHIKI))
                {
                    this._HOKA_3_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_3_LEN_SHIKI");
                }
            }
        }

        private string _HOKA_3_TEI_LEN_SHIKI;
        [DataMember]
        public string HOKA_3_TEI_LEN_SHIKI
        {
            get
            {
                return this._HOKA_3_TEI_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_3_TEI_LEN_SHIKI))
                {
                    this._HOKA_3_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_3_TEI_LEN_SHIKI");
                }
            }
        }

        private string _HOKA_3_TGT_LEN_SHIKI;
        [DataMember]
        public string HOKA_3_TGT_LEN_SHIKI
        {
            get
            {
                return this._HOKA_3_TGT_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_3_TGT_LEN_SHIKI))
                {
                    this._HOKA_3_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_3_TGT_LEN_SHIKI");
                }
            }
        }

        private global::System.Nullable<int> _HOKA_3_HON;
        [DataMember]
        public global::System.Nullable<int> HOKA_3_HON
        {
            get
            {
                return this._HOKA_3_HON;
            }
            set
            {
                if ((value != this._HOKA_3_HON))
                {
                    this._HOKA_3_HON = value;
                    // Suppose a handler responds to this call by setting HOKA_3_HON to the same
                    // value; that causes no further call. Setting a different value starts a
                    // nested set and a second notification before the first handler returns.
                    this.OnPropertyChanged("HOKA_3_HON");
                }
            }
        }

        private string _HOKA_3_PITCH_LEN_SHIKI;
        [DataMember]
        public string HOKA_3_PITCH_LEN_SHIKI
        {
            get
            {
                return this._HOKA_3_PITCH_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_3_PITCH_LEN_SHIKI))
                {
                    this._HOKA_3_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_3_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Assigning 0.250 over 0.25 leaves 0.25 stored. The trailing zero in the new value is
        /// dropped along with the assignment.
        /// </summary>
        private global::System.Nullable<decimal> _HOKA_3_PITCH_METER;
        [DataMember]
        public global::System.Nullable<decimal> HOKA_3_PITCH_METER
        {
            get
            {
                return this._HOKA_3_PITCH_METER;
            }
            set
            {
                if ((value != this._HOKA_3_PITCH_METER))
                {
                    this._HOKA_3_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_3_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// HOKA_4 is the last slot that has a CON_ set and a KATASHU/WAKU set further down. Slots 5
        /// to 16 have only the nine basic fields.
        /// </summary>
        private string _HOKA_4_NM;
        [DataMember]
        public string HOKA_4_NM
        {
            get
            {
                return this._HOKA_4_NM;
            }
            set
            {
                if ((value != this._HOKA_4_NM))
                {
                    this._HOKA_4_NM = value;
                    this.OnPropertyChanged("HOKA_4_NM");
                }
            }
        }

        private string _HOKA_4_ZAI_CD;
        [DataMember]
        public string HOKA_4_ZAI_CD
        {
            get
            {
                return this._HOKA_4_ZAI_CD;
            }
            set
            {
                if ((value != this._HOKA_4_ZAI_CD))
                {
                    this._HOKA_4_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_4_ZAI_CD");
                }
            }
        }

        private global::System.Nullable<int> _HOKA_4_KEI;
        [DataMember]
        public global::System.Nullable<int> HOKA_4_KEI
        {
            get
            {
                return this._HOKA_4_KEI;
            }
            set
            {
                if ((value != this._HOKA_4_KEI))
                {
                    this._HOKA_4_KEI = value;
                    this.OnPropertyChanged("HOKA_4_KEI");
                }
            }
        }

        /// <summary>
        /// Formula text is stored verbatim, with leading and trailing spaces kept. A string that
        /// differs only by such spaces replaces the stored one.
        /// </summary>
        private string _HOKA_4_LEN_SHIKI;
        [DataMember]
        public string HOKA_4_LEN_SHIKI
        {
            get
            {
                return this._HOKA_4_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_4_LEN_SHIKI))
                {
                    this._HOKA_4_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_4_LEN_SHIKI");
                }
            }
        }

        private string _HOKA_4_TEI_LEN_SHIKI;
        [DataMember]
        public string HOKA_4_TEI_LEN_SHIKI
        {
            get
            {
                return this._HOKA_4_TEI_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_4_TEI_LEN_SHIKI))
                {
                    this._HOKA_4_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_4_TEI_LEN_SHIKI");
                }
            }
        }

        private string _HOKA_4_TGT_LEN_SHIKI;
        [DataMember]
        public string HOKA_4_TGT_LEN_SHIKI
        {
            get
            {
                return this._HOKA_4_TGT_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_4_TGT_LEN_SHIKI))
                {
                    this._HOKA_4_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_4_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Like every count here, HOKA_4_HON has no upper limit of its own. Values up to
        /// int.MaxValue are stored.
        /// </summary>
        private global::System.Nullable<int> _HOKA_4_HON;
        [DataMember]
        public global::System.Nullable<int> HOKA_4_HON
        {
            get
            {
                return this._HOKA_4_HON;
            }
            set
            {
                if ((value != this._HOKA_4_HON))
                {
                    this._HOKA_4_HON = value;
                    this.OnPropertyChanged("HOKA_4_HON");
                }
            }
        }

        private string _HOKA_4_PITCH_LEN_SHIKI;
        [DataMember]
        public string HOKA_4_PITCH_LEN_SHIKI
        {
            get
            {
                return this._HOKA_4_PITCH_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_4_PITCH_LEN_SHIKI))
                {
                    this._HOKA_4_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_4_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// decimal keeps the exact base-ten value, so a pitch of 0.1 stays 0.1 here rather than
        /// becoming the nearest binary fraction.
        /// </summary>
        private global::System.Nullable<decimal> _HOKA_4_PITCH_METER;
        [DataMember]
        public global::System.Nullable<decimal> HOKA_4_PITCH_METER
        {
            get
            {
                return this._HOKA_4_PITCH_METER;
            }
            set
            {
                if ((value != this._HOKA_4_PITCH_METER))
                {
                    this._HOKA_4_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_4_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// HOKA_1 to HOKA_4 each get six CON_ fields starting here: a code string, a MINUS_SHIJI
        /// string, TAKASA, HABA and LEN formula strings, and an int? KASHO. They are linked to the
        /// slot's first nine fields only by the number in their names. Nothing requires them to be
        /// set together.
        /// </summary>
        private string _HOKA_1_CON_KYODO_CD;
        [DataMember]
        public string HOKA_1_CON_KYODO_CD
        {
            get
            {
                return this._HOKA_1_CON_KYODO_CD;
            }
            set
            {
                if ((value != this._HOKA_1_CON_KYODO_CD))
                {
                    this._HOKA_1_CON_KYODO_CD = value;
                    this.OnPropertyChanged("HOKA_1_CON_KYODO_CD");
                }
            }
        }

        /// <summary>
        /// HOKA_1_CON_MINUS_SHIJI is a string, not a bool or a number, so it is compared as text.
        /// "1" and "01" are different values.
        /// </summary>
        private string _HOKA_1_CON_MINUS_SHIJI;
        [DataMember]
        public string HOKA_1_CON_MINUS_SHIJI
        {
            get
            {
                return this._HOKA_1_CON_MINUS_SHIJI;
            }
            set
            {
                if ((value != this._HOKA_1_CON_MINUS_SHIJI))
                {
                    this._HOKA_1_CON_MINUS_SHIJI = value;
                    this.OnPropertyChanged("HOKA_1_CON_MINUS_SHIJI");
                }
            }
        }

        /// <summary>
        /// The CON_ formula strings for TAKASA, HABA and LEN have no decimal partners in the class,
        /// so only their text is kept.
        /// </summary>
        private string _HOKA_1_CON_TAKASA_SHIKI;
        [DataMember]
        public string HOKA_1_CON_TAKASA_SHIKI
        {
            get
            {
                return this._HOKA_1_CON_TAKASA_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_1_CON_TAKASA_SHIKI))
                {
                    this._HOKA_1_CON_TAKASA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_1_CON_TAKASA_SHIKI");
                }
            }
        }

        private string _HOKA_1_CON_HABA_SHIKI;
        [DataMember]
        public string HOKA_1_CON_HABA_SHIKI
        {
            get
            {
                return this._HOKA_1_CON_HABA_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_1_CON_HABA_SHIKI))
                {
                    this._HOKA_1_CON_HABA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_1_CON_HABA_SHIKI");
                }
            }
        }

        private string _HOKA_1_CON_LEN_SHIKI;
        [DataMember]
        public string HOKA_1_CON_LEN_SHIKI
        {
            get
            {
                return this._HOKA_1_CON_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_1_CON_LEN_SHIKI))
                {
                    this._HOKA_1_CON_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_1_CON_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// HOKA_1_CON_KASHO is the only number in the CON_ set. null and 0 differ, so going from
        /// null to 0 notifies.
        /// </summary>
        private global::System.Nullable<int> _HOKA_1_CON_KASHO;
        [DataMember]
        public global::System.Nullable<int> HOKA_1_CON_KASHO
        {
            get
            {
                return this._HOKA_1_CON_KASHO;
            }
            set
            {
                if ((value != this._HOKA_1_CON_KASHO))
                {
                    this._HOKA_1_CON_KASHO = value;
                    this.OnPropertyChanged("HOKA_1_CON_KASHO");
                }
            }
        }

        /// <summary>
        /// HOKA_2's CON_ set has the same six types as HOKA_1's and is stored separately from it.
        /// </summary>
        private string _HOKA_2_CON_KYODO_CD;
        [DataMember]
        public string HOKA_2_CON_KYODO_CD
        {
            get
            {
                return this._HOKA_2_CON_KYODO_CD;
            }
            set
            {
                if ((value != this._HOKA_2_CON_KYODO_CD))
                {
                    this._HOKA_2_CON_KYODO_CD = value;
                    this.OnPropertyChanged("HOKA_2_CON_KYODO_CD");
                }
            }
        }

        /// <summary>
        /// Set without reference to HOKA_2_CON_KYODO_CD. A MINUS_SHIJI value may be present with no
        /// code beside it.
        /// </summary>
        private string _HOKA_2_CON_MINUS_SHIJI;
        [DataMember]
        public string HOKA_2_CON_MINUS_SHIJI
        {
            get
            {
                return this._HOKA_2_CON_MINUS_SHIJI;
            }
            set
            {
                if ((value != this._HOKA_2_CON_MINUS_SHIJI))
                {
                    this._HOKA_2_CON_MINUS_SHIJI = value;
                    this.OnPropertyChanged("HOKA_2_CON_MINUS_SHIJI");
                }
            }
        }

        private string _HOKA_2_CON_TAKASA_SHIKI;
        [DataMember]
        public string HOKA_2_CON_TAKASA_SHIKI
        {
            get
            {
                return this._HOKA_2_CON_TAKASA_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_2_CON_TAKASA_SHIKI))
                {
                    this._HOKA_2_CON_TAKASA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_2_CON_TAKASA_SHIKI");
                }
            }
        }

        private string _HOKA_2_CON_HABA_SHIKI;
        [DataMember]
        public string HOKA_2_CON_HABA_SHIKI
        {
            get
            {
                return this._HOKA_2_CON_HABA_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_2_CON_HABA_SHIKI))
                {
                    this._HOKA_2_CON_HABA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_2_CON_HABA_SHIKI");
                }
            }
        }

        private string _HOKA_2_CON_LEN_SHIKI;
        [DataMember]
        public string HOKA_2_CON_LEN_SHIKI
        {
            get
            {
                return this._HOKA_2_CON_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_2_CON_LEN_SHIKI))
                {
                    this._HOKA_2_CON_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_2_CON_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// HOKA_2_CON_KASHO and HOKA_2_WAKU_KASHO further down are different fields. A value in one
        /// is never copied to the other.
        /// </summary>
        private global::System.Nullable<int> _HOKA_2_CON_KASHO;
        [DataMember]
        public global::System.Nullable<int> HOKA_2_CON_KASHO
        {
            get
            {
                return this._HOKA_2_CON_KASHO;
            }
            set
            {
                if ((value != this._HOKA_2_CON_KASHO))
                {
                    this._HOKA_2_CON_KASHO = value;
                    this.OnPropertyChanged("HOKA_2_CON_KASHO");
                }
            }
        }

        /// <summary>
        /// HOKA_3's CON_ set is also independent. A slot's CON_ fields can be filled even when the
        /// slot's nine basic fields are all null.
        /// </summary>
        private string _HOKA_3_CON_KYODO_CD;
        [DataMember]
        public string HOKA_3_CON_KYODO_CD
        {
            get
            {
                return this._HOKA_3_CON_KYODO_CD;
            }
            set
            {
                if ((value != this._HOKA_3_CON_KYODO_CD))
                {
                    this._HOKA_3_CON_KYODO_CD = value;
                    this.OnPropertyChanged("HOKA_3_CON_KYODO_CD");
                }
            }
        }

        private string _HOKA_3_CON_MINUS_SHIJI;
        [DataMember]
        public string HOKA_3_CON_MINUS_SHIJI
        {
            get
            {
                return this._HOKA_3_CON_MINUS_SHIJI;
            }
            set
            {
                if ((value != this._HOKA_3_CON_MINUS_SHIJI))
                {
                    this._HOKA_3_CON_MINUS_SHIJI = value;
                    this.OnPropertyChanged("HOKA_3_CON_MINUS_SHIJI");
                }
            }
        }

        /// <summary>
        /// Changing HOKA_3_CON_TAKASA_SHIKI leaves HOKA_3_CON_HABA_SHIKI and HOKA_3_CON_LEN_SHIKI
        /// as they were. Each formula string notifies on its own.
        /// </summary>
        private string _HOKA_3_CON_TAKASA_SHIKI;
        [DataMember]
        public string HOKA_3_CON_TAKASA_SHIKI
        {
            get
            {
                return this._HOKA_3_CON_TAKASA_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_3_CON_TAKASA_SHIKI))
                {
                    this._HOKA_3_CON_TAKASA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_3_CON_TAKASA_SHIKI");
                }
            }
        }

        private string _HOKA_3_CON_HABA_SHIKI;
        [DataMember]
        public string HOKA_3_CON_HABA_SHIKI
        {
            get
            {
                return this._HOKA_3_CON_HABA_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_3_CON_HABA_SHIKI))
                {
                    this._HOKA_3_CON_HABA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_3_CON_HABA_SHIKI");
                }
            }
        }

        private string _HOKA_3_CON_LEN_SHIKI;
        [DataMember]
        public string HOKA_3_CON_LEN_SHIKI
        {
            get
            {
                return this._HOKA_3_CON_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_3_CON_LEN_SHIKI))
                {
                    this._HOKA_3_CON_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_3_CON_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Negative values are accepted for HOKA_3_CON_KASHO, just as for the counts. The setter
        /// only compares and stores.
        /// </summary>
        private global::System.Nullable<int> _HOKA_3_CON_KASHO;
        [DataMember]
        public global::System.Nullable<int> HOKA_3_CON_KASHO
        {
            get
            {
                return this._HOKA_3_CON_KASHO;
            }
            set
            {
                if ((value != this._HOKA_3_CON_KASHO))
                {
                    this._HOKA_3_CON_KASHO = value;
                    this.OnPropertyChanged("HOKA_3_CON_KASHO");
                }
            }
        }

        /// <summary>
        /// HOKA_4's CON_ set is the last one; there is no HOKA_5_CON_KYODO_CD or later. Code
        /// walking slot numbers must stop at 4 for CON_ fields.
        /// </summary>
        private string _HOKA_4_CON_KYODO_CD;
        [DataMember]
        public string HOKA_4_CON_KYODO_CD
        {
            get
            {
                return this._HOKA_4_CON_KYODO_CD;
            }
            set
            {
                if ((value != this._HOKA_4_CON_KYODO_CD))
                {
                    this._HOKA_4_CON_KYODO_CD = value;
                    this.OnPropertyChanged("HOKA_4_CON_KYODO_CD");
                }
            }
        }

        private string _HOKA_4_CON_MINUS_SHIJI;
        [DataMember]
        public string HOKA_4_CON_MINUS_SHIJI
        {
            get
            {
                return this._HOKA_4_CON_MINUS_SHIJI;
            }
            set
            {
                if ((value != this._HOKA_4_CON_MINUS_SHIJI))
                {
                    this._HOKA_4_CON_MINUS_SHIJI = value;
                    this.OnPropertyChanged("HOKA_4_CON_MINUS_SHIJI");
                }
            }
        }

        private string _HOKA_4_CON_TAKASA_SHIKI;
        [DataMember]
        public string HOKA_4_CON_TAKASA_SHIKI
        {
            get
            {
                return this._HOKA_4_CON_TAKASA_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_4_CON_TAKASA_SHIKI))
                {
                    this._HOKA_4_CON_TAKASA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_4_CON_TAKASA_SHIKI");
                }
            }
        }

        private string _HOKA_4_CON_HABA_SHIKI;
        [DataMember]
        public string HOKA_4_CON_HABA_SHIKI
        {
            get
            {
                return this._HOKA_4_CON_HABA_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_4_CON_HABA_SHIKI))
                {
                    this._HOKA_4_CON_HABA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_4_CON_HABA_SHIKI");
                }
            }
        }

        private string _HOKA_4_CON_LEN_SHIKI;
        [DataMember]
        public string HOKA_4_CON_LEN_SHIKI
        {
            get
            {
                return this._HOKA_4_CON_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_4_CON_LEN_SHIKI))
                {
                    this._HOKA_4_CON_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_4_CON_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// The final CON_ field. After deserialization it holds the number that was sent, or it
        /// stays null if the element was left out.
        /// </summary>
        private global::System.Nullable<int> _HOKA_4_CON_KASHO;
        [DataMember]
        public global::System.Nullable<int> HOKA_4_CON_KASHO
        {
            get
            {
                return this._HOKA_4_CON_KASHO;
            }
            set
            {
                if ((value != this._HOKA_4_CON_KASHO))
                {
                    this._HOKA_4_CON_KASHO = value;
                    this.OnPropertyChanged("HOKA_4_CON_KASHO");
                }
            }
        }

        /// <summary>
        /// Each of HOKA_1 to HOKA_4 gets five more fields starting here: a KATASHU_CD string and
        /// four WAKU_ fields. MINUS_SHIJI, HABA_SHIKI and LEN_SHIKI are strings, and KASHO is an
        /// int?. Unlike the CON_ set, there is no TAKASA_SHIKI.
        /// </summary>
        private string _HOKA_1_KATASHU_CD;
        [DataMember]
        public string HOKA_1_KATASHU_CD
        {
            get
            {
                return this._HOKA_1_KATASHU_CD;
            }
            set
            {
                if ((value != this._HOKA_1_KATASHU_CD))
                {
                    this._HOKA_1_KATASHU_CD = value;
                    this.OnPropertyChanged("HOKA_1_KATASHU_CD");
                }
            }
        }

        /// <summary>
        /// HOKA_1_WAKU_MINUS_SHIJI is a separate field from HOKA_1_CON_MINUS_SHIJI. Setting one
        /// does not set or clear the other.
        /// </summary>
        private string _HOKA_1_WAKU_MINUS_SHIJI;
        [DataMember]
        public string HOKA_1_WAKU_MINUS_SHIJI
        {
            get
            {
                return this._HOKA_1_WAKU_MINUS_SHIJI;
            }
            set
            {
                if ((value != this._HOKA_1_WAKU_MINUS_SHIJI))
                {
                    this._HOKA_1_WAKU_MINUS_SHIJI = value;
                    this.OnPropertyChanged("HOKA_1_WAKU_MINUS_SHIJI");
                }
            }
        }

        /// <summary>
        /// HOKA_1_WAKU_HABA_SHIKI and HOKA_1_CON_HABA_SHIKI are distinct strings. The class keeps
        /// no rule that they match.
        /// </summary>
        private string _HOKA_1_WAKU_HABA_SHIKI;
        [DataMember]
        public string HOKA_1_WAKU_HABA_SHIKI
        {
            get
            {
                return this._HOKA_1_WAKU_HABA_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_1_WAKU_HABA_SHIKI))
                {
                    this._HOKA_1_WAKU_HABA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_1_WAKU_HABA_SHIKI");
                }
            }
        }

        private string _HOKA_1_WAKU_LEN_SHIKI;
        [DataMember]
        public string HOKA_1_WAKU_LEN_SHIKI
        {
            get
            {
                return this._HOKA_1_WAKU_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_1_WAKU_LEN_SHIKI))
                {
                    this._HOKA_1_WAKU_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_1_WAKU_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// A change from 2 to 2 here is silent. A change from 2 to 3 raises one call naming
        /// HOKA_1_WAKU_KASHO, and no notification is raised for the slot's other fields.
        /// </summary>
        private global::System.Nullable<int> _HOKA_1_WAKU_KASHO;
        [DataMember]
        public global::System.Nullable<int> HOKA_1_WAKU_KASHO
        {
            get
            {
                return this._HOKA_1_WAKU_KASHO;
            }
            set
            {
                if ((value != this._HOKA_1_WAKU_KASHO))
                {
                    this._HOKA_1_WAKU_KASHO = value;
                    this.OnPropertyChanged("HOKA_1_WAKU_KASHO");
                }
            }
        }

        /// <summary>
        /// HOKA_2_KATASHU_CD is stored apart from the row-level KATASHU_CD. A row may carry a code
        /// at both levels or at only one.
        /// </summary>
        private string _HOKA_2_KATASHU_CD;
        [DataMember]
        public string HOKA_2_KATASHU_CD
        {
            get
            {
                return this._HOKA_2_KATASHU_CD;
            }
            set
            {
                if ((value != this._HOKA_2_KATASHU_CD))
                {
                    this._HOKA_2_KATASHU_CD = value;
                    this.OnPropertyChanged("HOKA_2_KATASHU_CD");
                }
            }
        }

        private string _HOKA_2_WAKU_MINUS_SHIJI;
        [DataMember]
        public string HOKA_2_WAKU_MINUS_SHIJI
        {
            get
            {
                return this._HOKA_2_WAKU_MINUS_SHIJI;
            }
            set
            {
                if ((value != this._HOKA_2_WAKU_MINUS_SHIJI))
                {
                    this._HOKA_2_WAKU_MINUS_SHIJI = value;
                    this.OnPropertyChanged("HOKA_2_WAKU_MINUS_SHIJI");
                }
            }
        }

        private string _HOKA_2_WAKU_HABA_SHIKI;
        [DataMember]
        public string HOKA_2_WAKU_HABA_SHIKI
        {
            get
            {
                return this._HOKA_2_WAKU_HABA_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_2_WAKU_HABA_SHIKI))
                {
                    this._HOKA_2_WAKU_HABA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_2_WAKU_HABA_SHIKI");
                }
            }
        }

        private string _HOKA_2_WAKU_LEN_SHIKI;
        [DataMember]
        public string HOKA_2_WAKU_LEN_SHIKI
        {
            get
            {
                return this._HOKA_2_WAKU_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_2_WAKU_LEN_SHIKI))
                {
                    this._HOKA_2_WAKU_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_2_WAKU_LEN_SHIKI");
                }
            }
        }

        private global::System.Nullable<int> _HOKA_2_WAKU_KASHO;
        [DataMember]
        public global::System.Nullable<int> HOKA_2_WAKU_KASHO
        {
            get
            {
                return this._HOKA_2_WAKU_KASHO;
            }
            set
            {
                if ((value != this._HOKA_2_WAKU_KASHO))
                {
                    this._HOKA_2_WAKU_KASHO = value;
                    this.OnPropertyChanged("HOKA_2_WAKU_KASHO");
                }
            }
        }

        /// <summary>
        /// HOKA_3's KATASHU/WAKU set has the same five types and its own storage.
        /// </summary>
        private string _HOKA_3_KATASHU_CD;
        [DataMember]
        public string HOKA_3_KATASHU_CD
        {
            get
            {
                return this._HOKA_3_KATASHU_CD;
            }
            set
            {
                if ((value != this._HOKA_3_KATASHU_CD))
                {
                    this._HOKA_3_KATASHU_CD = value;
                    this.OnPropertyChanged("HOKA_3_KATASHU_CD");
                }
            }
        }

        private string _HOKA_3_WAKU_MINUS_SHIJI;
        [DataMember]
        public string HOKA_3_WAKU_MINUS_SHIJI
        {
            get
            {
                return this._HOKA_3_WAKU_MINUS_SHIJI;
            }
            set
            {
                if ((value != this._HOKA_3_WAKU_MINUS_SHIJI))
                {
                    this._HOKA_3_WAKU_MINUS_SHIJI = value;
                    this.OnPropertyChanged("HOKA_3_WAKU_MINUS_SHIJI");
                }
            }
        }

        /// <summary>
        /// Formula text in HOKA_3_WAKU_HABA_SHIKI is not parsed here. A malformed formula is stored
        /// and announced like a valid one.
        /// </summary>
        private string _HOKA_3_WAKU_HABA_SHIKI;
        [DataMember]
        public string HOKA_3_WAKU_HABA_SHIKI
        {
            get
            {
                return this._HOKA_3_WAKU_HABA_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_3_WAKU_HABA_SHIKI))
                {
                    this._HOKA_3_WAKU_HABA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_3_WAKU_HABA_SHIKI");
                }
            }
        }

        private string _HOKA_3_WAKU_LEN_SHIKI;
        [DataMember]
        public string HOKA_3_WAKU_LEN_SHIKI
        {
            get
            {
                return this._HOKA_3_WAKU_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_3_WAKU_LEN_SHIKI))
                {
                    this._HOKA_3_WAKU_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_3_WAKU_LEN_SHIKI");
                }
            }
        }

        private global::System.Nullable<int> _HOKA_3_WAKU_KASHO;
        [DataMember]
        public global::System.Nullable<int> HOKA_3_WAKU_KASHO
        {
            get
            {
                return this._HOKA_3_WAKU_KASHO;
            }
            set
            {
                if ((value != this._HOKA_3_WAKU_KASHO))
                {
                    this._HOKA_3_WAKU_KASHO = value;
                    this.OnPropertyChanged("HOKA_3_WAKU_KASHO");
                }
            }
        }

        /// <summary>
        /// HOKA_4 has the last KATASHU/WAKU set. Slots 5 to 16 have no KATASHU_CD or WAKU_ fields.
        /// </summary>
        private string _HOKA_4_KATASHU_CD;
        [DataMember]
        public string HOKA_4_KATASHU_CD
        {
            get
            {
                return this._HOKA_4_KATASHU_CD;
            }
            set
            {
                if ((value != this._HOKA_4_KATASHU_CD))
                {
                    this._HOKA_4_KATASHU_CD = value;
                    this.OnPropertyChanged("HOKA_4_KATASHU_CD");
                }
            }
        }

        private string _HOKA_4_WAKU_MINUS_SHIJI;
        [DataMember]
        public string HOKA_4_WAKU_MINUS_SHIJI
        {
            get
            {
                return this._HOKA_4_WAKU_MINUS_SHIJI;
            }
            set
            {
                if ((value != this._HOKA_4_WAKU_MINUS_SHIJI))
                {
                    this._HOKA_4_WAKU_MINUS_SHIJI = value;
                    this.OnPropertyChanged("HOKA_4_WAKU_MINUS_SHIJI");
                }
            }
        }

        private string _HOKA_4_WAKU_HABA_SHIKI;
        [DataMember]
        public string HOKA_4_WAKU_HABA_SHIKI
        {
            get
            {
                return this._HOKA_4_WAKU_HABA_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_4_WAKU_HABA_SHIKI))
                {
                    this._HOKA_4_WAKU_HABA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_4_WAKU_HABA_SHIKI");
                }
            }
        }

        private string _HOKA_4_WAKU_LEN_SHIKI;
        [DataMember]
        public string HOKA_4_WAKU_LEN_SHIKI
        {
            get
            {
                return this._HOKA_4_WAKU_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_4_WAKU_LEN_SHIKI))
                {
                    this._HOKA_4_WAKU_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_4_WAKU_LEN_SHIKI");
                }
            }
        }

        private global::System.Nullable<int> _HOKA_4_WAKU_KASHO;
        [DataMember]
        public global::System.Nullable<int> HOKA_4_WAKU_KASHO
        {
            get
            {
                return this._HOKA_4_WAKU_KASHO;
            }
            set
            {
                if ((value != this._HOKA_4_WAKU_KASHO))
                {
                    this._HOKA_4_WAKU_KASHO = value;
                    this.OnPropertyChanged("HOKA_4_WAKU_KASHO");
                }
            }
        }

        /// <summary>
        /// HOKA_5 starts the slots that have only the nine basic fields. On the wire,
        /// DataContractSerializer orders members alphabetically by ordinal comparison. So all
        /// HOKA_10_ to HOKA_16_ elements come before the HOKA_1_ ones, and HOKA_5_ comes after
        /// HOKA_4_; declaration order here plays no part.
        /// </summary>
        private string _HOKA_5_NM;
        [DataMember]
        public string HOKA_5_NM
        {
            get
            {
                return this._HOKA_5_NM;
            }
            set
            {
                if ((value != this._HOKA_5_NM))
                {
                    this._HOKA_5_NM = value;
                    this.OnPropertyChanged("HOKA_5_NM");
                }
            }
        }

        private string _HOKA_5_ZAI_CD;
        [DataMember]
        public string HOKA_5_ZAI_CD
        {
            get
            {
                return this._HOKA_5_ZAI_CD;
            }
            set
            {
                if ((value != this._HOKA_5_ZAI_CD))
                {
                    this._HOKA_5_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_5_ZAI_CD");
                }
            }
        }

        private global::System.Nullable<int> _HOKA_5_KEI;
        [DataMember]
        public global::System.Nullable<int> HOKA_5_KEI
        {
            get
            {
                return this._HOKA_5_KEI;
            }
            set
            {
                if ((value != this._HOKA_5_KEI))
                {
                    this._HOKA_5_KEI = value;
                    this.OnPropertyChanged("HOKA_5_KEI");
                }
            }
        }

        /// <summary>
        /// HOKA_5_LEN_SHIKI may be null, like every formula string in the slots. Null differs from
        /// any text, so the first text to arrive raises a notification.
        /// </summary>
        private string _HOKA_5_LEN_SHIKI;
        [DataMember]
        public string HOKA_5_LEN_SHIKI
        {
            get
            {
                return this._HOKA_5_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_5_LEN_SHIKI))
                {
                    this._HOKA_5_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_5_LEN_SHIKI");
                }
            }
        }

        private string _HOKA_5_TEI_LEN_SHIKI;
        [DataMember]
        public string HOKA_5_TEI_LEN_SHIKI
        {
            get
            {
                return this._HOKA_5_TEI_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_5_TEI_LEN_SHIKI))
                {
                    this._HOKA_5_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_5_TEI_LEN_SHIKI");
                }
            }
        }

        private string _HOKA_5_TGT_LEN_SHIKI;
        [DataMember]
        public string HOKA_5_TGT_LEN_SHIKI
        {
            get
            {
                return this._HOKA_5_TGT_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_5_TGT_LEN_SHIKI))
                {
                    this._HOKA_5_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_5_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// HOKA_5_HON holds whole numbers only, so a count of 4.5 cannot be stored. Converting with
        /// Convert.ToInt32 gives 4 because it rounds half to even. Math.Round with
        /// MidpointRounding.AwayFromZero would give 5.
        /// </summary>
        private global::System.Nullable<int> _HOKA_5_HON;
        [DataMember]
        public global::System.Nullable<int> HOKA_5_HON
        {
            get
            {
                return this._HOKA_5_HON;
            }
            set
            {
                if ((value != this._HOKA_5_HON))
                {
                    this._HOKA_5_HON = value;
                    this.OnPropertyChanged("HOKA_5_HON");
                }
            }
        }

        private string _HOKA_5_PITCH_LEN_SHIKI;
        [DataMember]
        public string HOKA_5_PITCH_LEN_SHIKI
        {
            get
            {
                return this._HOKA_5_PITCH_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_5_PITCH_LEN_SHIKI))
                {
                    this._HOKA_5_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_5_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// HOKA_5_PITCH_METER is set independently of HOKA_5_PITCH_LEN_SHIKI. After either one
        /// changes, the other keeps its previous value.
        /// </summary>
        private global::System.Nullable<decimal> _HOKA_5_PITCH_METER;
        [DataMember]
        public global::System.Nullable<decimal> HOKA_5_PITCH_METER
        {
            get
            {
                return this._HOKA_5_PITCH_METER;
            }
            set
            {
                if ((value != this._HOKA_5_PITCH_METER))
                {
                    this._HOKA_5_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_5_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// HOKA_6_NM is free text. The same name may appear in several slots, and nothing checks
        /// for duplicates across them.
        /// </summary>
        private string _HOKA_6_NM;
        [DataMember]
        public string HOKA_6_NM
        {
            get
            {
                return this._HOKA_6_NM;
            }
            set
            {
                if ((value != this._HOKA_6_NM))
                {
                    this._HOKA_6_NM = value;
                    this.OnPropertyChanged("HOKA_6_NM");
                }
            }
        }

        private string _HOKA_6_ZAI_CD;
        [DataMember]
        public string HOKA_6_ZAI_CD
        {
            get
            {
                return this._HOKA_6_ZAI_CD;
            }
            set
            {
                if ((value != this._HOKA_6_ZAI_CD))
                {
                    this._HOKA_6_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_6_ZAI_CD");
                }
            }
        }

        private global::System.Nullable<int> _HOKA_6_KEI;
        [DataMember]
        public global::System.Nullable<int> HOKA_6_KEI
        {
            get
            {
                return this._HOKA_6_KEI;
            }
            set
            {
                if ((value != this._HOKA_6_KEI))
                {
                    this._HOKA_6_KEI = value;
                    this.OnPropertyChanged("HOKA_6_KEI");
                }
            }
        }

        /// <summary>
        /// Suppose a formula is built at run time, for example by concatenation, and has the same
        /// characters as the stored text. It compares equal and raises nothing.
        /// </summary>
        private string _HOKA_6_LEN_SHIKI;
        [DataMember]
        public string HOKA_6_LEN_SHIKI
        {
            get
            {
                return this._HOKA_6_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_6_LEN_SHIKI))
                {
                    this._HOKA_6_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_6_LEN_SHIKI");
                }
            }
        }

        private string _HOKA_6_TEI_LEN_SHIKI;
        [DataMember]
        public string HOKA_6_TEI_LEN_SHIKI
        {
            get
            {
                return this._HOKA_6_TEI_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_6_TEI_LEN_SHIKI))
                {
                    this._HOKA_6_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_6_TEI_LEN_SHIKI");
                }
            }
        }

        private string _HOKA_6_TGT_LEN_SHIKI;
        [DataMember]
        public string HOKA_6_TGT_LEN_SHIKI
        {
            get
            {
                return this._HOKA_6_TGT_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_6_TGT_LEN_SHIKI))
                {
                    this._HOKA_6_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_6_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// HOKA_6_HON at int.MaxValue is stored as is. A caller adding 1 to it overflows: it wraps
        /// to int.MinValue in an unchecked context and throws OverflowException in a checked one.
        /// </summary>
        private global::System.Nullable<int> _HOKA_6_HON;
        [DataMember]
        public global::System.Nullable<int> HOKA_6_HON
        {
            get
            {
                return this._HOKA_6_HON;
            }
            set
            {
                if ((value != this._HOKA_6_HON))
                {
                    this._HOKA_6_HON = value;
                    this.OnPropertyChanged("HOKA_6_HON");
                }
            }
        }

        private string _HOKA_6_PITCH_LEN_SHIKI;
        [DataMember]
        public string HOKA_6_PITCH_LEN_SHIKI
        {
            get
            {
                return this._HOKA_6_PITCH_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_6_PITCH_LEN_SHIKI))
                {
                    this._HOKA_6_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_6_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// HOKA_6_PITCH_METER keeps whichever scale it was first given among equal values. 0.2
        /// stays 0.2 if 0.20 is later assigned, and 0.20 stays 0.20 if 0.2 is.
        /// </summary>
        private global::System.Nullable<decimal> _HOKA_6_PITCH_METER;
        [DataMember]
        public global::System.Nullable<decimal> HOKA_6_PITCH_METER
        {
            get
            {
                return this._HOKA_6_PITCH_METER;
            }
            set
            {
                if ((value != this._HOKA_6_PITCH_METER))
                {
                    this._HOKA_6_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_6_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// HOKA_7 repeats the nine fields. Setting HOKA_7_NM alone marks nothing else in the slot,
        /// so the other eight stay null until they are set.
        /// </summary>
        private string _HOKA_7_NM;
        [DataMember]
        public string HOKA_7_NM
        {
            get
            {
                return this._HOKA_7_NM;
            }
            set
            {
                if ((value != this._HOKA_7_NM))
                {
                    this._HOKA_7_NM = value;
                    this.OnPropertyChanged("HOKA_7_NM");
                }
            }
        }

        private string _HOKA_7_ZAI_CD;
        [DataMember]
        public string HOKA_7_ZAI_CD
        {
            get
            {
                return this._HOKA_7_ZAI_CD;
            }
            set
            {
                if ((value != this._HOKA_7_ZAI_CD))
                {
                    this._HOKA_7_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_7_ZAI_CD");
                }
            }
        }

        private global::System.Nullable<int> _HOKA_7_KEI;
        [DataMember]
        public global::System.Nullable<int> HOKA_7_KEI
        {
            get
            {
                return this._HOKA_7_KEI;
            }
            set
            {
                if ((value != this._HOKA_7_KEI))
                {
                    this._HOKA_7_KEI = value;
                    this.OnPropertyChanged("HOKA_7_KEI");
                }
            }
        }

        /// <summary>
        /// HOKA_7_LEN_SHIKI and the two formula strings after it are compared case-sensitively. Two
        /// formulas that differ only in letter case replace each other.
        /// </summary>
        private string _HOKA_7_LEN_SHIKI;
        [DataMember]
        public string HOKA_7_LEN_SHIKI
        {
            get
            {
                return this._HOKA_7_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_7_LEN_SHIKI))
                {
                    this._HOKA_7_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_7_LEN_SHIKI");
                }
            }
        }

        private string _HOKA_7_TEI_LEN_SHIKI;
        [DataMember]
        public string HOKA_7_TEI_LEN_SHIKI
        {
            get
            {
                return this._HOKA_7_TEI_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_7_TEI_LEN_SHIKI))
                {
                    this._HOKA_7_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_7_TEI_LEN_SHIKI");
                }
            }
        }

        private string _HOKA_7_TGT_LEN_SHIKI;
        [DataMember]
        public string HOKA_7_TGT_LEN_SHIKI
        {
            get
            {
                return this._HOKA_7_TGT_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_7_TGT_LEN_SHIKI))
                {
                    this._HOKA_7_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_7_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// A count for slot 7 arrives through this setter during deserialization like any other. A
        /// sent value of 5 on a fresh row raises one call naming HOKA_7_HON.
        /// </summary>
        private global::System.Nullable<int> _HOKA_7_HON;
        [DataMember]
        public global::System.Nullable<int> HOKA_7_HON
        {
            get
            {
                return this._HOKA_7_HON;
            }
            set
            {
                if ((value != this._HOKA_7_HON))
                {
                    this._HOKA_7_HON = value;
                    this.OnPropertyChanged("HOKA_7_HON");
                }
            }
        }

        private string _HOKA_7_PITCH_LEN_SHIKI;
        [DataMember]
        public string HOKA_7_PITCH_LEN_SHIKI
        {
            get
            {
                return this._HOKA_7_PITCH_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_7_PITCH_LEN_SHIKI))
                {
                    this._HOKA_7_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_7_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// A pitch of 0.0001 and one of 1000 are both stored unchanged. There is no range check,
        /// and decimal holds either value exactly.
        /// </summary>
        private global::System.Nullable<decimal> _HOKA_7_PITCH_METER;
        [DataMember]
        public global::System.Nullable<decimal> HOKA_7_PITCH_METER
        {
            get
            {
                return this._HOKA_7_PITCH_METER;
            }
            set
            {
                if ((value != this._HOKA_7_PITCH_METER))
                {
                    this._HOKA_7_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_7_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// HOKA_8_NM changes are announced under that exact name. A listener filtering on
        /// "HOKA_8_NM" would not see changes to HOKA_8_ZAI_CD or any other field of the slot.
        /// </summary>
        private string _HOKA_8_NM;
        [DataMember]
        public string HOKA_8_NM
        {
            get
            {
                return this._HOKA_8_NM;
            }
            set
            {
                if ((value != this._HOKA_8_NM))
                {
                    this._HOKA_8_NM = value;
                    this.OnPropertyChanged("HOKA_8_NM");
                }
            }
        }

        private string _HOKA_8_ZAI_CD;
        [DataMember]
        public string HOKA_8_ZAI_CD
        {
            get
            {
                return this._HOKA_8_ZAI_CD;
            }
            set
            {
                if ((value != this._HOKA_8_ZAI_CD))
                {
                    this._HOKA_8_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_8_ZAI_CD");
                }
            }
        }

        private global::System.Nullable<int> _HOKA_8_KEI;
        [DataMember]
        public global::System.Nullable<int> HOKA_8_KEI
        {
            get
            {
                return this._HOKA_8_KEI;
            }
            set
            {
                if ((value != this._HOKA_8_KEI))
                {
                    this._HOKA_8_KEI = value;
                    this.OnPropertyChanged("HOKA_8_KEI");
                }
            }
        }

        /// <summary>
        /// Setting HOKA_8_LEN_SHIKI does not clear or recompute HOKA_8_TEI_LEN_SHIKI or
        /// HOKA_8_TGT_LEN_SHIKI. All three are independent strings.
        /// </summary>
        private string _HOKA_8_LEN_SHIKI;
        [DataMember]
        public string HOKA_8_LEN_SHIKI
        {
            get
            {
                return this._HOKA_8_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_8_LEN_SHIKI))
                {
                    this._HOKA_8_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_8_LEN_SHIKI");
                }
            }
        }

        private string _HOKA_8_TEI_LEN_SHIKI;
        [DataMember]
        public string HOKA_8_TEI_LEN_SHIKI
        {
            get
            {
                return this._HOKA_8_TEI_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_8_TEI_LEN_SHIKI))
                {
                    this._HOKA_8_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_8_TEI_LEN_SHIKI");
                }
            }
        }

        private string _HOKA_8_TGT_LEN_SHIKI;
        [DataMember]
        public string HOKA_8_TGT_LEN_SHIKI
        {
            get
            {
                return this._HOKA_8_TGT_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_8_TGT_LEN_SHIKI))
                {
                    this._HOKA_8_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_8_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// HOKA_8_HON moving from 0 to null is a change and is announced. A listener that shows
        /// null as 0 may therefore get a notification with no visible difference.
        /// </summary>
        private global::System.Nullable<int> _HOKA_8_HON;
        [DataMember]
        public global::System.Nullable<int> HOKA_8_HON
        {
            get
            {
                return this._HOKA_8_HON;
            }
            set
            {
                if ((value != this._HOKA_8_HON))
                {
                    this._HOKA_8_HON = value;
                    this.OnPropertyChanged("HOKA_8_HON");
                }
            }
        }

        private string _HOKA_8_PITCH_LEN_SHIKI;
        [DataMember]
        public string HOKA_8_PITCH_LEN_SHIKI
        {
            get
            {
                return this._HOKA_8_PITCH_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_8_PITCH_LEN_SHIKI))
                {
                    this._HOKA_8_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_8_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Between two equal pitches, the stored scale wins. With 1.5 stored, assigning 1.500 is
        /// ignored.
        /// </summary>
        private global::System.Nullable<decimal> _HOKA_8_PITCH_METER;
        [DataMember]
        public global::System.Nullable<decimal> HOKA_8_PITCH_METER
        {
            get
            {
                return this._HOKA_8_PITCH_METER;
            }
            set
            {
                if ((value != this._HOKA_8_PITCH_METER))
                {
                    this._HOKA_8_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_8_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// HOKA_9 is another plain nine-field slot. Strings stored here are immutable, so later
        /// reassigning the variable they came from does not affect the stored value.
        /// </summary>
        private string _HOKA_9_NM;
        [DataMember]
        public string HOKA_9_NM
        {
            get
            {
                return this._HOKA_9_NM;
            }
            set
            {
                if ((value != this._HOKA_9_NM))
                {
                    this._HOKA_9_NM = value;
                    this.OnPropertyChanged("HOKA_9_NM");
                }
            }
        }

        private string _HOKA_9_ZAI_CD;
        [DataMember]
        public string HOKA_9_ZAI_CD
        {
            get
            {
                return this._HOKA_9_ZAI_CD;
            }
            set
            {
                if ((value != this._HOKA_9_ZAI_CD))
                {
                    this._HOKA_9_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_9_ZAI_CD");
                }
            }
        }

        private global::System.Nullable<int> _HOKA_9_KEI;
        [DataMember]
        public global::System.Nullable<int> HOKA_9_KEI
        {
            get
            {
                return this._HOKA_9_KEI;
            }
            set
            {
                if ((value != this._HOKA_9_KEI))
                {
                    this._HOKA_9_KEI = value;
                    this.OnPropertyChanged("HOKA_9_KEI");
                }
            }
        }

        /// <summary>
        /// HOKA_9_LEN_SHIKI can hold text of any length. The class sets no maximum, so any length
        /// limit imposed elsewhere is not checked here.
        /// </summary>
        private string _HOKA_9_LEN_SHIKI;
        [DataMember]
        public string HOKA_9_LEN_SHIKI
        {
            get
            {
                return this._HOKA_9_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_9_LEN_SHIKI))
                {
                    this._HOKA_9_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_9_LEN_SHIKI");
                }
            }
        }

        private string _HOKA_9_TEI_LEN_SHIKI;
        [DataMember]
        public string HOKA_9_TEI_LEN_SHIKI
        {
            get
            {
                return this._HOKA_9_TEI_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_9_TEI_LEN_SHIKI))
                {
                    this._HOKA_9_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_9_TEI_LEN_SHIKI");
                }
            }
        }

        private string _HOKA_9_TGT_LEN_SHIKI;
        [DataMember]
        public string HOKA_9_TGT_LEN_SHIKI
        {
            get
            {
                return this._HOKA_9_TGT_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_9_TGT_LEN_SHIKI))
                {
                    this._HOKA_9_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_9_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// HOKA_9_HON has no tie to HOKA_9_PITCH_METER. Even if a length of 2.4 divided by a 0.2
        /// pitch gives 12, the class leaves HOKA_9_HON as whatever was last assigned.
        /// </summary>
        private global::System.Nullable<int> _HOKA_9_HON;
        [DataMember]
        public global::System.Nullable<int> HOKA_9_HON
        {
            get
            {
                return this._HOKA_9_HON;
            }
            set
            {
                if ((value != this._HOKA_9_HON))
                {
                    this._HOKA_9_HON = value;
                    this.OnPropertyChanged("HOKA_9_HON");
                }
            }
        }

        private string _HOKA_9_PITCH_LEN_SHIKI;
        [DataMember]
        public string HOKA_9_PITCH_LEN_SHIKI
        {
            get
            {
                return this._HOKA_9_PITCH_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_9_PITCH_LEN_SHIKI))
                {
                    this._HOKA_9_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_9_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Setting HOKA_9_PITCH_METER to null when it is already null is silent. Clearing a whole
        /// slot twice therefore raises notifications only the first time.
        /// </summary>
        private global::System.Nullable<decimal> _HOKA_9_PITCH_METER;
        [DataMember]
        public global::System.Nullable<decimal> HOKA_9_PITCH_METER
        {
            get
            {
                return this._HOKA_9_PITCH_METER;
            }
            set
            {
                if ((value != this._HOKA_9_PITCH_METER))
                {
                    this._HOKA_9_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_9_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// HOKA_10_NM is written before HOKA_1_NM in the serialized form, because member order is
        /// by name, not by number. Anyone reading that XML sees slot 10 ahead of slot 1.
        /// </summary>
        private string _HOKA_10_NM;
        [DataMember]
        public string HOKA_10_NM
        {
            get
            {
                return this._HOKA_10_NM;
            }
            set
            {
                if ((value != this._HOKA_10_NM))
                {
                    this._HOKA_10_NM = value;
                    this.OnPropertyChanged("HOKA_10_NM");
                }
            }
        }

        private string _HOKA_10_ZAI_CD;
        [DataMember]
        public string HOKA_10_ZAI_CD
        {
            get
            {
                return this._HOKA_10_ZAI_CD;
            }
            set
            {
                if ((value != this._HOKA_10_ZAI_CD))
                {
                    this._HOKA_10_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_10_ZAI_CD");
                }
            }
        }

        private global::System.Nullable<int> _HOKA_10_KEI;
        [DataMember]
        public global::System.Nullable<int> HOKA_10_KEI
        {
            get
            {
                return this._HOKA_10_KEI;
            }
            set
            {
                if ((value != this._HOKA_10_KEI))
                {
                    this._HOKA_10_KEI = value;
                    this.OnPropertyChanged("HOKA_10_KEI");
                }
            }
        }

        /// <summary>
        /// HOKA_10_LEN_SHIKI is never evaluated here. A formula that refers to values in other
        /// fields is kept only as text and yields no number in this class.
        /// </summary>
        private string _HOKA_10_LEN_SHIKI;
        [DataMember]
        public string HOKA_10_LEN_SHIKI
        {
            get
            {
                return this._HOKA_10_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_10_LEN_SHIKI))
                {
                    this._HOKA_10_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_10_LEN_SHIKI");
                }
            }
        }

        private string _HOKA_10_TEI_LEN_SHIKI;
        [DataMember]
        public string HOKA_10_TEI_LEN_SHIKI
        {
            get
            {
                return this._HOKA_10_TEI_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_10_TEI_LEN_SHIKI))
                {
                    this._HOKA_10_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_10_TEI_LEN_SHIKI");
                }
            }
        }

        private string _HOKA_10_TGT_LEN_SHIKI;
        [DataMember]
        public string HOKA_10_TGT_LEN_SHIKI
        {
            get
            {
                return this._HOKA_10_TGT_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_10_TGT_LEN_SHIKI))
                {
                    this._HOKA_10_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_10_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// HOKA_10_HON takes any whole number. Assigning 7 twice raises one notification, because
        /// the second assignment is equal and silent.
        /// </summary>
        private global::System.Nullable<int> _HOKA_10_HON;
        [DataMember]
        public global::System.Nullable<int> HOKA_10_HON
        {
            get
            {
                return this._HOKA_10_HON;
            }
            set
            {
                if ((value != this._HOKA_10_HON))
                {
                    this._HOKA_10_HON = value;
                    this.OnPropertyChanged("HOKA_10_HON");
                }
            }
        }

        private string _HOKA_10_PITCH_LEN_SHIKI;
        [DataMember]
        public string HOKA_10_PITCH_LEN_SHIKI
        {
            get
            {
                return this._HOKA_10_PITCH_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_10_PITCH_LEN_SHIKI))
                {
                    this._HOKA_10_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_10_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// The value sits inside a Nullable&lt;decimal&gt;, which is a value type. Reading
        /// HOKA_10_PITCH_METER gives a copy, and changing that copy does not change the row.
        /// </summary>
        private global::System.Nullable<decimal> _HOKA_10_PITCH_METER;
        [DataMember]
        public global::System.Nullable<decimal> HOKA_10_PITCH_METER
        {
            get
            {
                return this._HOKA_10_PITCH_METER;
            }
            set
            {
                if ((value != this._HOKA_10_PITCH_METER))
                {
                    this._HOKA_10_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_10_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// HOKA_11 is a plain slot. Its NM, ZAI_CD and formula strings are compared with ordinal
        /// rules, so two texts that are equal under a culture-aware comparison may still differ
        /// here.
        /// </summary>
        private string _HOKA_11_NM;
        [DataMember]
        public string HOKA_11_NM
        {
            get
            {
                return this._HOKA_11_NM;
            }
            set
            {
                if ((value != this._HOKA_11_NM))
                {
                    this._HOKA_11_NM = value;
                    this.OnPropertyChanged("HOKA_11_NM");
                }
            }
        }

        private string _HOKA_11_ZAI_CD;
        [DataMember]
        public string HOKA_11_ZAI_CD
        {
            get
            {
                return this._HOKA_11_ZAI_CD;
            }
            set
            {
                if ((value != this._HOKA_11_ZAI_CD))
                {
                    this._HOKA_11_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_11_ZAI_CD");
                }
            }
        }

        private global::System.Nullable<int> _HOKA_11_KEI;
        [DataMember]
        public global::System.Nullable<int> HOKA_11_KEI
        {
            get
            {
                return this._HOKA_11_KEI;
            }
            set
            {
                if ((value != this._HOKA_11_KEI))
                {
                    this._HOKA_11_KEI = value;
                    this.OnPropertyChanged("HOKA_11_KEI");
                }
            }
        }

        /// <summary>
        /// HOKA_11_LEN_SHIKI is independent of HOKA_11_PITCH_LEN_SHIKI. The class sets no order in
        /// which the two must be filled.
        /// </summary>
        private string _HOKA_11_LEN_SHIKI;
        [DataMember]
        public string HOKA_11_LEN_SHIKI
        {
            get
            {
                return this._HOKA_11_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_11_LEN_SHIKI))
                {
                    this._HOKA_11_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_11_LEN_SHIKI");
                }
            }
        }

        private string _HOKA_11_TEI_LEN_SHIKI;
        [DataMember]
        public string HOKA_11_TEI_LEN_SHIKI
        {
            get
            {
                return this._HOKA_11_TEI_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_11_TEI_LEN_SHIKI))
                {
                    this._HOKA_11_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_11_TEI_LEN_SHIKI");
                }
            }
        }

        private string _HOKA_11_TGT_LEN_SHIKI;
        [DataMember]
        public string HOKA_11_TGT_LEN_SHIKI
        {
            get
            {
                return this._HOKA_11_TGT_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_11_TGT_LEN_SHIKI))
                {
                    this._HOKA_11_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_11_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// HOKA_11_HON and HOKA_11_KEI are both int? but unrelated. The class does not check one
        /// against the other.
        /// </summary>
        private global::System.Nullable<int> _HOKA_11_HON;
        [DataMember]
        public global::System.Nullable<int> HOKA_11_HON
        {
            get
            {
                return this._HOKA_11_HON;
            }
            set
            {
                if ((value != this._HOKA_11_HON))
                {
                    this._HOKA_11_HON = value;
                    this.OnPropertyChanged("HOKA_11_HON");
                }
            }
        }

        private string _HOKA_11_PITCH_LEN_SHIKI;
        [DataMember]
        public string HOKA_11_PITCH_LEN_SHIKI
        {
            get
            {
                return this._HOKA_11_PITCH_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_11_PITCH_LEN_SHIKI))
                {
                    this._HOKA_11_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_11_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// With 0.125 stored, assigning 0.1250 changes nothing, while 0.126 replaces it. The
        /// comparison is exact, with no tolerance for small differences.
        /// </summary>
        private global::System.Nullable<decimal> _HOKA_11_PITCH_METER;
        [DataMember]
        public global::System.Nullable<decimal> HOKA_11_PITCH_METER
        {
            get
            {
                return this._HOKA_11_PITCH_METER;
            }
            set
            {
                if ((value != this._HOKA_11_PITCH_METER))
                {
                    this._HOKA_11_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_11_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// HOKA_12_NM uses the same check-then-store rule. A listener is called only after the
        /// stored name has changed.
        /// </summary>
        private string _HOKA_12_NM;
        [DataMember]
        public string HOKA_12_NM
        {
            get
            {
                return this._HOKA_12_NM;
            }
            set
            {
                if ((value != this._HOKA_12_NM))
                {
                    this._HOKA_12_NM = value;
                    this.OnPropertyChanged("HOKA_12_NM");
                }
            }
        }

        private string _HOKA_12_ZAI_CD;
        [DataMember]
        public string HOKA_12_ZAI_CD
        {
            get
            {
                return this._HOKA_12_ZAI_CD;
            }
            set
            {
                if ((value != this._HOKA_12_ZAI_CD))
                {
                    this._HOKA_12_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_12_ZAI_CD");
                }
            }
        }

        private global::System.Nullable<int> _HOKA_12_KEI;
        [DataMember]
        public global::System.Nullable<int> HOKA_12_KEI
        {
            get
            {
                return this._HOKA_12_KEI;
            }
            set
            {
                if ((value != this._HOKA_12_KEI))
                {
                    this._HOKA_12_KEI = value;
                    this.OnPropertyChanged("HOKA_12_KEI");
                }
            }
        }

        /// <summary>
        /// Formula text in HOKA_12_LEN_SHIKI may contain any characters, including line breaks, and
        /// is stored unchanged.
        /// </summary>
        private string _HOKA_12_LEN_SHIKI;
        [DataMember]
        public string HOKA_12_LEN_SHIKI
        {
            get
            {
                return this._HOKA_12_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_12_LEN_SHIKI))
                {
                    this._HOKA_12_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_12_LEN_SHIKI");
                }
            }
        }

        private string _HOKA_12_TEI_LEN_SHIKI;
        [DataMember]
        public string HOKA_12_TEI_LEN_SHIKI
        {
            get
            {
                return this._HOKA_12_TEI_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_12_TEI_LEN_SHIKI))
                {
                    this._HOKA_12_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_12_TEI_LEN_SHIKI");
                }
            }
        }

        private string _HOKA_12_TGT_LEN_SHIKI;
        [DataMember]
        public string HOKA_12_TGT_LEN_SHIKI
        {
            get
            {
                return this._HOKA_12_TGT_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_12_TGT_LEN_SHIKI))
                {
                    this._HOKA_12_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_12_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// HOKA_12_HON reads back as null until it is first set. Until then, HOKA_12_HON.Value
        /// throws InvalidOperationException, while GetValueOrDefault() returns 0.
        /// </summary>
        private global::System.Nullable<int> _HOKA_12_HON;
        [DataMember]
        public global::System.Nullable<int> HOKA_12_HON
        {
            get
            {
                return this._HOKA_12_HON;
            }
            set
            {
                if ((value != this._HOKA_12_HON))
                {
                    this._HOKA_12_HON = value;
                    this.OnPropertyChanged("HOKA_12_HON");
                }
            }
        }

        private string _HOKA_12_PITCH_LEN_SHIKI;
        [DataMember]
        public string HOKA_12_PITCH_LEN_SHIKI
        {
            get
            {
                return this._HOKA_12_PITCH_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_12_PITCH_LEN_SHIKI))
                {
                    this._HOKA_12_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_12_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Decimal equality treats 0 and negative zero as equal. Assigning -0.0m over a stored 0 is
        /// therefore ignored.
        /// </summary>
        private global::System.Nullable<decimal> _HOKA_12_PITCH_METER;
        [DataMember]
        public global::System.Nullable<decimal> HOKA_12_PITCH_METER
        {
            get
            {
                return this._HOKA_12_PITCH_METER;
            }
            set
            {
                if ((value != this._HOKA_12_PITCH_METER))
                {
                    this._HOKA_12_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_12_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// HOKA_13 is another plain slot. Setting its fields one by one raises one call per changed
        /// field, so filling all nine on an empty slot raises up to nine calls.
        /// </summary>
        private string _HOKA_13_NM;
        [DataMember]
        public string HOKA_13_NM
        {
            get
            {
                return this._HOKA_13_NM;
            }
            set
            {
                if ((value != this._HOKA_13_NM))
                {
                    this._HOKA_13_NM = value;
                    this.OnPropertyChanged("HOKA_13_NM");
                }
            }
        }

        private string _HOKA_13_ZAI_CD;
        [DataMember]
        public string HOKA_13_ZAI_CD
        {
            get
            {
                return this._HOKA_13_ZAI_CD;
            }
            set
            {
                if ((value != this._HOKA_13_ZAI_CD))
                {
                    this._HOKA_13_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_13_ZAI_CD");
                }
            }
        }

        private global::System.Nullable<int> _HOKA_13_KEI;
        [DataMember]
        public global::System.Nullable<int> HOKA_13_KEI
        {
            get
            {
                return this._HOKA_13_KEI;
            }
            set
            {
                if ((value != this._HOKA_13_KEI))
                {
                    this._HOKA_13_KEI = value;
                    this.OnPropertyChanged("HOKA_13_KEI");
                }
            }
        }

        /// <summary>
        /// HOKA_13_LEN_SHIKI keeps exactly the characters given. Normalising spaces or case is left
        /// to whoever sets it.
        /// </summary>
        private string _HOKA_13_LEN_SHIKI;
        [DataMember]
        public string HOKA_13_LEN_SHIKI
        {
            get
            {
                return this._HOKA_13_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_13_LEN_SHIKI))
                {
                    this._HOKA_13_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_13_LEN_SHIKI");
                }
            }
        }

        private string _HOKA_13_TEI_LEN_SHIKI;
        [DataMember]
        public string HOKA_13_TEI_LEN_SHIKI
        {
            get
            {
                return this._HOKA_13_TEI_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_13_TEI_LEN_SHIKI))
                {
                    this._HOKA_13_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_13_TEI_LEN_SHIKI");
                }
            }
        }

        private string _HOKA_13_TGT_LEN_SHIKI;
        [DataMember]
        public string HOKA_13_TGT_LEN_SHIKI
        {
            get
            {
                return this._HOKA_13_TGT_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_13_TGT_LEN_SHIKI))
                {
                    this._HOKA_13_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_13_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// A HOKA_13_HON of 0 is a stored value, so HasValue is true. A test for null will not
        /// treat the slot's count as missing.
        /// </summary>
        private global::System.Nullable<int> _HOKA_13_HON;
        [DataMember]
        public global::System.Nullable<int> HOKA_13_HON
        {
            get
            {
                return this._HOKA_13_HON;
            }
            set
            {
                if ((value != this._HOKA_13_HON))
                {
                    this._HOKA_13_HON = value;
                    this.OnPropertyChanged("HOKA_13_HON");
                }
            }
        }

        private string _HOKA_13_PITCH_LEN_SHIKI;
        [DataMember]
        public string HOKA_13_PITCH_LEN_SHIKI
        {
            get
            {
                return this._HOKA_13_PITCH_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_13_PITCH_LEN_SHIKI))
                {
                    this._HOKA_13_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_13_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Assigning HOKA_13_PITCH_METER the result of 1m / 3m stores the full
        /// 0.3333333333333333333333333333. No rounding to fewer places is done here.
        /// </summary>
        private global::System.Nullable<decimal> _HOKA_13_PITCH_METER;
        [DataMember]
        public global::System.Nullable<decimal> HOKA_13_PITCH_METER
        {
            get
            {
                return this._HOKA_13_PITCH_METER;
            }
            set
            {
                if ((value != this._HOKA_13_PITCH_METER))
                {
                    this._HOKA_13_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_13_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// HOKA_14_NM and the other string fields accept null at any time. Assigning null over a
        /// name clears it and notifies.
        /// </summary>
        private string _HOKA_14_NM;
        [DataMember]
        public string HOKA_14_NM
        {
            get
            {
                return this._HOKA_14_NM;
            }
            set
            {
                if ((value != this._HOKA_14_NM))
                {
                    this._HOKA_14_NM = value;
                    this.OnPropertyChanged("HOKA_14_NM");
                }
            }
        }

        private string _HOKA_14_ZAI_CD;
        [DataMember]
        public string HOKA_14_ZAI_CD
        {
            get
            {
                return this._HOKA_14_ZAI_CD;
            }
            set
            {
                if ((value != this._HOKA_14_ZAI_CD))
                {
                    this._HOKA_14_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_14_ZAI_CD");
                }
            }
        }

        private global::System.Nullable<int> _HOKA_14_KEI;
        [DataMember]
        public global::System.Nullable<int> HOKA_14_KEI
        {
            get
            {
                return this._HOKA_14_KEI;
            }
            set
            {
                if ((value != this._HOKA_14_KEI))
                {
                    this._HOKA_14_KEI = value;
                    this.OnPropertyChanged("HOKA_14_KEI");
                }
            }
        }

        /// <summary>
        /// HOKA_14_LEN_SHIKI and HOKA_14_TEI_LEN_SHIKI may hold the same text. The class keeps no
        /// rule that they differ.
        /// </summary>
        private string _HOKA_14_LEN_SHIKI;
        [DataMember]
        public string HOKA_14_LEN_SHIKI
        {
            get
            {
                return this._HOKA_14_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_14_LEN_SHIKI))
                {
                    this._HOKA_14_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_14_LEN_SHIKI");
                }
            }
        }

        private string _HOKA_14_TEI_LEN_SHIKI;
        [DataMember]
        public string HOKA_14_TEI_LEN_SHIKI
        {
            get
            {
                return this._HOKA_14_TEI_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_14_TEI_LEN_SHIKI))
                {
                    this._HOKA_14_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_14_TEI_LEN_SHIKI");
                }
            }
        }

        private string _HOKA_14_TGT_LEN_SHIKI;
        [DataMember]
        public string HOKA_14_TGT_LEN_SHIKI
        {
            get
            {
                return this._HOKA_14_TGT_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_14_TGT_LEN_SHIKI))
                {
                    this._HOKA_14_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_14_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// HOKA_14_HON is an int?, not a long, so counts beyond about 2.1 billion cannot be stored.
        /// </summary>
        private global::System.Nullable<int> _HOKA_14_HON;
        [DataMember]
        public global::System.Nullable<int> HOKA_14_HON
        {
            get
            {
                return this._HOKA_14_HON;
            }
            set
            {
                if ((value != this._HOKA_14_HON))
                {
                    this._HOKA_14_HON = value;
                    this.OnPropertyChanged("HOKA_14_HON");
                }
            }
        }

        private string _HOKA_14_PITCH_LEN_SHIKI;
        [DataMember]
        public string HOKA_14_PITCH_LEN_SHIKI
        {
            get
            {
                return this._HOKA_14_PITCH_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_14_PITCH_LEN_SHIKI))
                {
                    this._HOKA_14_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_14_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Scale is kept from the first of two equal values. With 2 stored, assigning 2.00 leaves 2
        /// in place.
        /// </summary>
        private global::System.Nullable<decimal> _HOKA_14_PITCH_METER;
        [DataMember]
        public global::System.Nullable<decimal> HOKA_14_PITCH_METER
        {
            get
            {
                return this._HOKA_14_PITCH_METER;
            }
            set
            {
                if ((value != this._HOKA_14_PITCH_METER))
                {
                    this._HOKA_14_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_14_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// HOKA_15 is the second-last slot and has the plain nine fields. Its name is not checked
        /// against HOKA_16_NM or any other slot's name.
        /// </summary>
        private string _HOKA_15_NM;
        [DataMember]
        public string HOKA_15_NM
        {
            get
            {
                return this._HOKA_15_NM;
            }
            set
            {
                if ((value != this._HOKA_15_NM))
                {
                    this._HOKA_15_NM = value;
                    this.OnPropertyChanged("HOKA_15_NM");
                }
            }
        }

        private string _HOKA_15_ZAI_CD;
        [DataMember]
        public string HOKA_15_ZAI_CD
        {
            get
            {
                return this._HOKA_15_ZAI_CD;
            }
            set
            {
                if ((value != this._HOKA_15_ZAI_CD))
                {
                    this._HOKA_15_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_15_ZAI_CD");
                }
            }
        }

        private global::System.Nullable<int> _HOKA_15_KEI;
        [DataMember]
        public global::System.Nullable<int> HOKA_15_KEI
        {
            get
            {
                return this._HOKA_15_KEI;
            }
            set
            {
                if ((value != this._HOKA_15_KEI))
                {
                    this._HOKA_15_KEI = value;
                    this.OnPropertyChanged("HOKA_15_KEI");
                }
            }
        }

        /// <summary>
        /// HOKA_15_LEN_SHIKI notifies under its own name only. A listener tracking the whole slot
        /// must watch each of its nine properties.
        /// </summary>
        private string _HOKA_15_LEN_SHIKI;
        [DataMember]
        public string HOKA_15_LEN_SHIKI
        {
            get
            {
                return this._HOKA_15_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_15_LEN_SHIKI))
                {
                    this._HOKA_15_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_15_LEN_SHIKI");
                }
            }
        }

        private string _HOKA_15_TEI_LEN_SHIKI;
        [DataMember]
        public string HOKA_15_TEI_LEN_SHIKI
        {
            get
            {
                return this._HOKA_15_TEI_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_15_TEI_LEN_SHIKI))
                {
                    this._HOKA_15_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_15_TEI_LEN_SHIKI");
                }
            }
        }

        private string _HOKA_15_TGT_LEN_SHIKI;
        [DataMember]
        public string HOKA_15_TGT_LEN_SHIKI
        {
            get
            {
                return this._HOKA_15_TGT_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_15_TGT_LEN_SHIKI))
                {
                    this._HOKA_15_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_15_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// HOKA_15_HON moving from 3 to 4 raises one call, and moving back to 3 raises another.
        /// Each assignment is compared only with the current value, not with any earlier one.
        /// </summary>
        private global::System.Nullable<int> _HOKA_15_HON;
        [DataMember]
        public global::System.Nullable<int> HOKA_15_HON
        {
            get
            {
                return this._HOKA_15_HON;
            }
            set
            {
                if ((value != this._HOKA_15_HON))
                {
                    this._HOKA_15_HON = value;
                    this.OnPropertyChanged("HOKA_15_HON");
                }
            }
        }

        private string _HOKA_15_PITCH_LEN_SHIKI;
        [DataMember]
        public string HOKA_15_PITCH_LEN_SHIKI
        {
            get
            {
                return this._HOKA_15_PITCH_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_15_PITCH_LEN_SHIKI))
                {
                    this._HOKA_15_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_15_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// HOKA_15_PITCH_METER is compared exactly. 0.3333 and 0.33333 are different values, so the
        /// second replaces the first.
        /// </summary>
        private global::System.Nullable<decimal> _HOKA_15_PITCH_METER;
        [DataMember]
        public global::System.Nullable<decimal> HOKA_15_PITCH_METER
        {
            get
            {
                return this._HOKA_15_PITCH_METER;
            }
            set
            {
                if ((value != this._HOKA_15_PITCH_METER))
                {
                    this._HOKA_15_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_15_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// HOKA_16 is the highest-numbered slot in the class. Code that iterates slot numbers must
        /// stop here for the basic fields, and at 4 for the CON_ and WAKU fields.
        /// </summary>
        private string _HOKA_16_NM;
        [DataMember]
        public string HOKA_16_NM
        {
            get
            {
                return this._HOKA_16_NM;
            }
            set
            {
                if ((value != this._HOKA_16_NM))
                {
                    this._HOKA_16_NM = value;
                    this.OnPropertyChanged("HOKA_16_NM");
                }
            }
        }

        private string _HOKA_16_ZAI_CD;
        [DataMember]
        public string HOKA_16_ZAI_CD
        {
            get
            {
                return this._HOKA_16_ZAI_CD;
            }
            set
            {
                if ((value != this._HOKA_16_ZAI_CD))
                {
                    this._HOKA_16_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_16_ZAI_CD");
                }
            }
        }

        private global::System.Nullable<int> _HOKA_16_KEI;
        [DataMember]
        public global::System.Nullable<int> HOKA_16_KEI
        {
            get
            {
                return this._HOKA_16_KEI;
            }
            set
            {
                if ((value != this._HOKA_16_KEI))
                {
                    this._HOKA_16_KEI = value;
                    this.OnPropertyChanged("HOKA_16_KEI");
                }
            }
        }

        /// <summary>
        /// HOKA_16_LEN_SHIKI is text only, like every LEN_SHIKI of the slots. Nothing in the class
        /// turns it into a number.
        /// </summary>
        private string _HOKA_16_LEN_SHIKI;
        [DataMember]
        public string HOKA_16_LEN_SHIKI
        {
            get
            {
                return this._HOKA_16_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_16_LEN_SHIKI))
                {
                    this._HOKA_16_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_16_LEN_SHIKI");
                }
            }
        }

        private string _HOKA_16_TEI_LEN_SHIKI;
        [DataMember]
        public string HOKA_16_TEI_LEN_SHIKI
        {
            get
            {
                return this._HOKA_16_TEI_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_16_TEI_LEN_SHIKI))
                {
                    this._HOKA_16_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_16_TEI_LEN_SHIKI");
                }
            }
        }

        private string _HOKA_16_TGT_LEN_SHIKI;
        [DataMember]
        public string HOKA_16_TGT_LEN_SHIKI
        {
            get
            {
                return this._HOKA_16_TGT_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_16_TGT_LEN_SHIKI))
                {
                    this._HOKA_16_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_16_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// HOKA_16_HON follows the same int? rules as the other counts. A sender that omits it
        /// leaves it null on the receiving row.
        /// </summary>
        private global::System.Nullable<int> _HOKA_16_HON;
        [DataMember]
        public global::System.Nullable<int> HOKA_16_HON
        {
            get
            {
                return this._HOKA_16_HON;
            }
            set
            {
                if ((value != this._HOKA_16_HON))
                {
                    this._HOKA_16_HON = value;
                    this.OnPropertyChanged("HOKA_16_HON");
                }
            }
        }

        private string _HOKA_16_PITCH_LEN_SHIKI;
        [DataMember]
        public string HOKA_16_PITCH_LEN_SHIKI
        {
            get
            {
                return this._HOKA_16_PITCH_LEN_SHIKI;
            }
            set
            {
                if ((value != this._HOKA_16_PITCH_LEN_SHIKI))
                {
                    this._HOKA_16_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_16_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// The last field of the class. HOKA_16_PITCH_METER pairs with HOKA_16_PITCH_LEN_SHIKI by
        /// name only, and neither is updated when the other changes.
        /// </summary>
        private global::System.Nullable<decimal> _HOKA_16_PITCH_METER;
        [DataMember]
        public global::System.Nullable<decimal> HOKA_16_PITCH_METER
        {
            get
            {
                return this._HOKA_16_PITCH_METER;
            }
            set
            {
                if ((value != this._HOKA_16_PITCH_METER))
                {
                    this._HOKA_16_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_16_PITCH_METER");
                }
            }
        }
        #endregion
    }
}
