/*
 * Holds one row of named values as a data-contract object whose public properties are each a
 * string, a nullable int or a nullable bool, marked [DataMember] and backed by a private field of
 * the same name with a leading underscore. Values come in by direct assignment or through a
 * DataContractSerializer that calls the same setters, and they go out unchanged through the
 * getters. Each setter stores a new value only when it differs from the stored one, then calls
 * OnPropertyChanged with the property's own name. Two flag setters, KIGO_PRINT_FLG and
 * HAKAMA_GEN_FLG, also write a derived value into their _DISP partner before raising their own
 * notification. No other property reads or writes another, and there is no validation, clamping,
 * locking or constructor logic.
 */
namespace QUARIDOR.DataObject.UserDataType
{
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using ZENRARIA.DataObject.Base;

    /// <summary>
    /// Because the class is a [DataContract], only members marked [DataMember] take part in
    /// serialization. Every property here carries the attribute, and none of the private fields do,
    /// so each value goes over the wire under its property name. DataContractSerializer writes
    /// base-type members first and then the rest in alphabetical order by name, not in the order of
    /// this file. Moving a region changes nothing on the wire, but renaming a property renames its
    /// element and stops old data from being read into it.
    /// </summary>
    [DataContract]
    public class UdtRenzokuKisoList : KUserDataTypeBase
    {
        #region Properties

        #region UPDATE_CD
        /// <summary>
        /// Starts as null, like every field in the class, since there is no constructor or
        /// initializer. A row that was never assigned reads null here, not an empty string.
        /// </summary>
        private string _UPDATE_CD;
        /// <summary>
        /// A [DataMember] on a property makes the serializer go through its set accessor when
        /// reading data back in, so the change check and OnPropertyChanged run during
        /// deserialization too. Example: a stream holding UPDATE_CD as "X" finds the field still
        /// null, the two differ, and one notification is raised. A stream holding an explicit null
        /// finds null, so nothing is stored and nothing is raised. Dropping the set accessor would
        /// stop DataContractSerializer from reading this member back.
        /// </summary>
        [DataMember]
        public string UPDATE_CD
        {
            get { return _UPDATE_CD; }
            set
            {
                // For string, != compares contents ordinally and case-sensitively, not by
                // reference. Assigning a new "A" over a stored "A" raises nothing, while "a" over
                // "A" stores and notifies. Null and "" are distinct, so clearing a null value to
                // "" counts as a change and notifies, as does the reverse.
                if (value != _UPDATE_CD)
                {
                    _UPDATE_CD = value;
                    // The literal has to match the property name exactly. The compiler does not
                    // check it, so a listener keyed on the name would not see changes if the
                    // property were renamed and this string was not.
                    this.OnPropertyChanged("UPDATE_CD");
                }
            }
        }
        #endregion

        #region KEY
        /// <summary>
        /// Nothing in this class assigns KEY. Any value comes from a caller or from
        /// deserialization, and a row that never received one reads null.
        /// </summary>
        private int? _KEY;
        [DataMember]
        public int? KEY
        {
            get { return _KEY; }
            set
            {
                // For int?, != is the lifted operator: null != null is false, null != 0 is true,
                // and 5 != 5 is false. So clearing a KEY that is already null raises nothing, and
                // moving between 0 and null is a real change that notifies.
                if (value != _KEY)
                {
                    _KEY = value;
                    this.OnPropertyChanged("KEY");
                }
            }
        }
        #endregion

        #region HYOJI_JUN
        /// <summary>
        /// No ordering, uniqueness or range is enforced. Two rows may hold the same HYOJI_JUN, and
        /// a negative or zero value is stored exactly as given.
        /// </summary>
        private int? _HYOJI_JUN;
        [DataMember]
        public int? HYOJI_JUN
        {
            get { return _HYOJI_JUN; }
            set
            {
                // Assigning 3 when 3 is already stored skips both the store and the notification,
                // so re-applying the same value to many rows raises no events for rows that
                // already match.
                if (value != _HYOJI_JUN)
                {
                    _HYOJI_JUN = value;
                    this.OnPropertyChanged("HYOJI_JUN");
                }
            }
        }
        #endregion

        #region ROW_COLOR
        /// <summary>
        /// Held as a bare int? with no conversion or checks. Whatever integer is assigned,
        /// including 0 or a negative number, is stored and serialized unchanged, and null stays
        /// distinct from 0.
        /// </summary>
        private int? _ROW_COLOR;
        [DataMember]
        public int? ROW_COLOR
        {
            get { return _ROW_COLOR; }
            set
            {
                if (value != _ROW_COLOR)
                {
                    _ROW_COLOR = value;
                    this.OnPropertyChanged("ROW_COLOR");
                }
            }
        }
        #endregion

        #region KIGO
        /// <summary>
        /// Stored exactly as given, with no trimming or case folding. "X " and "X" are therefore
        /// different values, and switching between them notifies. No code here ties KIGO to
        /// KIGO_PRINT_FLG; each is set on its own.
        /// </summary>
        private string _KIGO;
        [DataMember]
        public string KIGO
        {
            get { return _KIGO; }
            set
            {
                if (value != _KIGO)
                {
                    _KIGO = value;
                    this.OnPropertyChanged("KIGO");
                }
            }
        }
        #endregion

        #region BRIMENIX_CD_S
        /// <summary>
        /// BRIMENIX_CD_S and BRIMENIX_CD_E share a stem but are separate fields. Neither setter
        /// reads the other, so nothing here checks that they are both set or how they compare.
        /// </summary>
        private string _BRIMENIX_CD_S;
        [DataMember]
        public string BRIMENIX_CD_S
        {
            get { return _BRIMENIX_CD_S; }
            set
            {
                if (value != _BRIMENIX_CD_S)
                {
                    _BRIMENIX_CD_S = value;
                    this.OnPropertyChanged("BRIMENIX_CD_S");
                }
            }
        }
        #endregion

        #region BRIMENIX_CD_E
        /// <summary>
        /// Setting this leaves BRIMENIX_CD_S untouched. If a caller relies on the pair being
        /// consistent, both have to be assigned; each raises its own notification only if its own
        /// value changed.
        /// </summary>
        private string _BRIMENIX_CD_E;
        [DataMember]
        public string BRIMENIX_CD_E
        {
            get { return _BRIMENIX_CD_E; }
            set
            {
                if (value != _BRIMENIX_CD_E)
                {
                    _BRIMENIX_CD_E = value;
                    this.OnPropertyChanged("BRIMENIX_CD_E");
                }
            }
        }
        #endregion

        #region MEMO
        /// <summary>
        /// Any string, of any length, including null or "", is accepted. A change from null to ""
        /// notifies, because the comparison treats them as different.
        /// </summary>
        private string _MEMO;
        [DataMember]
        public string MEMO
        {
            get { return _MEMO; }
            set
            {
                if (value != _MEMO)
                {
                    _MEMO = value;
                    this.OnPropertyChanged("MEMO");
                }
            }
        }
        #endregion

        #region CON_KYODO_CD
        /// <summary>
        /// This top-level CON_KYODO_CD is its own field. HOKA slots 1 to 4 each have their own
        /// CON_KYODO_CD, and setting one never copies to the others.
        /// </summary>
        private string _CON_KYODO_CD;
        [DataMember]
        public string CON_KYODO_CD
        {
            get { return _CON_KYODO_CD; }
            set
            {
                if (value != _CON_KYODO_CD)
                {
                    _CON_KYODO_CD = value;
                    this.OnPropertyChanged("CON_KYODO_CD");
                }
            }
        }
        #endregion

        #region KATASHU_CD
        /// <summary>
        /// Independent of KATASHU_CD_SOKO and of the per-slot HOKA_n_KATASHU_CD properties. No
        /// setter here copies one into another.
        /// </summary>
        private string _KATASHU_CD;
        [DataMember]
        public string KATASHU_CD
        {
            get { return _KATASHU_CD; }
            set
            {
                if (value != _KATASHU_CD)
                {
                    _KATASHU_CD = value;
                    this.OnPropertyChanged("KATASHU_CD");
                }
            }
        }
        #endregion

        #region SHUKEI_BUI_MOJI
        /// <summary>
        /// Stored as given. Like the other strings, a value that differs only by letter case is
        /// treated as a change.
        /// </summary>
        private string _SHUKEI_BUI_MOJI;
        [DataMember]
        public string SHUKEI_BUI_MOJI
        {
            get { return _SHUKEI_BUI_MOJI; }
            set
            {
                if (value != _SHUKEI_BUI_MOJI)
                {
                    _SHUKEI_BUI_MOJI = value;
                    this.OnPropertyChanged("SHUKEI_BUI_MOJI");
                }
            }
        }
        #endregion

        #region KIGO_PRINT_FLG
        /// <summary>
        /// A bool? has three states: null, false and true. The setter below treats each pair of
        /// differing states as a change, so null to false notifies even though both read as "not
        /// true".
        /// </summary>
        private bool? _KIGO_PRINT_FLG;
        [DataMember]
        public bool? KIGO_PRINT_FLG
        {
            get { return _KIGO_PRINT_FLG; }
            set
            {
                // Lifted comparison for bool?: true != true is false, so re-assigning true skips
                // everything, including the _DISP update. Null != false is true, so that move goes
                // through.
                if (value != _KIGO_PRINT_FLG)
                {
                    _KIGO_PRINT_FLG = value;
                    // Derives the display value: true gives 1, and false or null give null. Going
                    // through the KIGO_PRINT_FLG_DISP property rather than its field is what makes
                    // a _DISP notification fire. Example: null to true sets _DISP from null to 1
                    // and raises "KIGO_PRINT_FLG_DISP", then "KIGO_PRINT_FLG". True to false sets
                    // _DISP to null, again two notifications. False to null leaves _DISP null, so
                    // its guard skips it and only "KIGO_PRINT_FLG" is raised.
                    this.KIGO_PRINT_FLG_DISP = (value == true) ? 1 : (int?)null;
                    // Raised after _DISP has been updated, so a listener reacting to
                    // KIGO_PRINT_FLG already sees the matching KIGO_PRINT_FLG_DISP.
                    this.OnPropertyChanged("KIGO_PRINT_FLG");
                }
            }
        }
        #endregion

        #region KATASHU_CD_SOKO
        /// <summary>
        /// Held apart from KATASHU_CD. Assigning one does not touch the other, and they may hold
        /// different or identical codes.
        /// </summary>
        private string _KATASHU_CD_SOKO;
        [DataMember]
        public string KATASHU_CD_SOKO
        {
            get { return _KATASHU_CD_SOKO; }
            set
            {
                if (value != _KATASHU_CD_SOKO)
                {
                    _KATASHU_CD_SOKO = value;
                    this.OnPropertyChanged("KATASHU_CD_SOKO");
                }
            }
        }
        #endregion

        #region KEIJO_KBN
        /// <summary>
        /// Stored as given. No set of allowed values is checked here, so any string, null or "" is
        /// kept.
        /// </summary>
        private string _KEIJO_KBN;
        [DataMember]
        public string KEIJO_KBN
        {
            get { return _KEIJO_KBN; }
            set
            {
                if (value != _KEIJO_KBN)
                {
                    _KEIJO_KBN = value;
                    this.OnPropertyChanged("KEIJO_KBN");
                }
            }
        }
        #endregion

        #region DANMEN_TANPEN_1
        /// <summary>
        /// DANMEN_TANPEN_1 and _2 and DANMEN_TAKASA_1 to _4 are six independent int? slots. None is
        /// derived from another, and setting one leaves the rest as they were.
        /// </summary>
        private int? _DANMEN_TANPEN_1;
        [DataMember]
        public int? DANMEN_TANPEN_1
        {
            get { return _DANMEN_TANPEN_1; }
            set
            {
                // Lifted comparison: 0 over null stores and notifies, and null over null does
                // nothing. Blank and zero can therefore be told apart later.
                if (value != _DANMEN_TANPEN_1)
                {
                    _DANMEN_TANPEN_1 = value;
                    this.OnPropertyChanged("DANMEN_TANPEN_1");
                }
            }
        }
        #endregion

        #region DANMEN_TANPEN_2
        /// <summary>
        /// The second DANMEN_TANPEN slot. It is not filled from the first when empty; a null here
        /// stays null until assigned.
        /// </summary>
        private int? _DANMEN_TANPEN_2;
        [DataMember]
        public int? DANMEN_TANPEN_2
        {
            get { return _DANMEN_TANPEN_2; }
            set
            {
                if (value != _DANMEN_TANPEN_2)
                {
                    _DANMEN_TANPEN_2 = value;
                    this.OnPropertyChanged("DANMEN_TANPEN_2");
                }
            }
        }
        #endregion

        #region DANMEN_TAKASA_1
        /// <summary>
        /// DANMEN_TAKASA slots are numbered 1 to 4 with no array behind them. Code that walks them
        /// has to name each property.
        /// </summary>
        private int? _DANMEN_TAKASA_1;
        [DataMember]
        public int? DANMEN_TAKASA_1
        {
            get { return _DANMEN_TAKASA_1; }
            set
            {
                if (value != _DANMEN_TAKASA_1)
                {
                    _DANMEN_TAKASA_1 = value;
                    this.OnPropertyChanged("DANMEN_TAKASA_1");
                }
            }
        }
        #endregion

        #region DANMEN_TAKASA_2
        /// <summary>
        /// Independent of DANMEN_TAKASA_1. Assigning a value here raises only "DANMEN_TAKASA_2".
        /// </summary>
        private int? _DANMEN_TAKASA_2;
        [DataMember]
        public int? DANMEN_TAKASA_2
        {
            get { return _DANMEN_TAKASA_2; }
            set
            {
                if (value != _DANMEN_TAKASA_2)
                {
                    _DANMEN_TAKASA_2 = value;
                    this.OnPropertyChanged("DANMEN_TAKASA_2");
                }
            }
        }
        #endregion

        #region DANMEN_TAKASA_3
        /// <summary>
        /// As with the other DANMEN slots, no range is enforced, and negative numbers are stored as
        /// given.
        /// </summary>
        private int? _DANMEN_TAKASA_3;
        [DataMember]
        public int? DANMEN_TAKASA_3
        {
            get { return _DANMEN_TAKASA_3; }
            set
            {
                if (value != _DANMEN_TAKASA_3)
                {
                    _DANMEN_TAKASA_3 = value;
                    this.OnPropertyChanged("DANMEN_TAKASA_3");
                }
            }
        }
        #endregion

        #region DANMEN_TAKASA_4
        /// <summary>
        /// The last DANMEN_TAKASA slot. Adding a fifth would need a new field, property and region
        /// in the same pattern, with a matching name literal.
        /// </summary>
        private int? _DANMEN_TAKASA_4;
        [DataMember]
        public int? DANMEN_TAKASA_4
        {
            get { return _DANMEN_TAKASA_4; }
            set
            {
                if (value != _DANMEN_TAKASA_4)
                {
                    _DANMEN_TAKASA_4 = value;
                    this.OnPropertyChanged("DANMEN_TAKASA_4");
                }
            }
        }
        #endregion

        #region TANPEN_BASE_ZAI_CD_1
        /// <summary>
        /// Begins the TANPEN_BASE group: two ZAI_CD/KEI pairs numbered _1 and _2, then PITCH and
        /// HON. The same shape recurs in both CHOHEN_BASE groups. Pairs are linked only by their
        /// names; no setter keeps a code and its KEI in step.
        /// </summary>
        private string _TANPEN_BASE_ZAI_CD_1;
        [DataMember]
        public string TANPEN_BASE_ZAI_CD_1
        {
            get { return _TANPEN_BASE_ZAI_CD_1; }
            set
            {
                // String comparison by content: assigning an equal code built elsewhere raises
                // nothing, while a code that differs only in case stores and notifies.
                if (value != _TANPEN_BASE_ZAI_CD_1)
                {
                    _TANPEN_BASE_ZAI_CD_1 = value;
                    this.OnPropertyChanged("TANPEN_BASE_ZAI_CD_1");
                }
            }
        }
        #endregion

        #region TANPEN_BASE_KEI_1
        /// <summary>
        /// Setting this does not look at TANPEN_BASE_ZAI_CD_1. A KEI can be stored with a null
        /// code, and a code with a null KEI.
        /// </summary>
        private int? _TANPEN_BASE_KEI_1;
        [DataMember]
        public int? TANPEN_BASE_KEI_1
        {
            get { return _TANPEN_BASE_KEI_1; }
            set
            {
                if (value != _TANPEN_BASE_KEI_1)
                {
                    _TANPEN_BASE_KEI_1 = value;
                    this.OnPropertyChanged("TANPEN_BASE_KEI_1");
                }
            }
        }
        #endregion

        #region TANPEN_BASE_ZAI_CD_2
        /// <summary>
        /// The second code slot of TANPEN_BASE. It is separate from _1 and is not defaulted from
        /// it.
        /// </summary>
        private string _TANPEN_BASE_ZAI_CD_2;
        [DataMember]
        public string TANPEN_BASE_ZAI_CD_2
        {
            get { return _TANPEN_BASE_ZAI_CD_2; }
            set
            {
                if (value != _TANPEN_BASE_ZAI_CD_2)
                {
                    _TANPEN_BASE_ZAI_CD_2 = value;
                    this.OnPropertyChanged("TANPEN_BASE_ZAI_CD_2");
                }
            }
        }
        #endregion

        #region TANPEN_BASE_KEI_2
        /// <summary>
        /// The KEI partner of TANPEN_BASE_ZAI_CD_2. Its guard works like the others: 0 over null
        /// notifies, and null over null does not.
        /// </summary>
        private int? _TANPEN_BASE_KEI_2;
        [DataMember]
        public int? TANPEN_BASE_KEI_2
        {
            get { return _TANPEN_BASE_KEI_2; }
            set
            {
                if (value != _TANPEN_BASE_KEI_2)
                {
                    _TANPEN_BASE_KEI_2 = value;
                    this.OnPropertyChanged("TANPEN_BASE_KEI_2");
                }
            }
        }
        #endregion

        #region TANPEN_BASE_PITCH
        /// <summary>
        /// One PITCH per group, not per numbered slot. No code here derives it from HON or any
        /// length.
        /// </summary>
        private int? _TANPEN_BASE_PITCH;
        [DataMember]
        public int? TANPEN_BASE_PITCH
        {
            get { return _TANPEN_BASE_PITCH; }
            set
            {
                if (value != _TANPEN_BASE_PITCH)
                {
                    _TANPEN_BASE_PITCH = value;
                    this.OnPropertyChanged("TANPEN_BASE_PITCH");
                }
            }
        }
        #endregion

        #region TANPEN_BASE_HON
        /// <summary>
        /// Stored as given, so 0, negative and null are all accepted. Nothing here multiplies or
        /// cross-checks it against PITCH.
        /// </summary>
        private int? _TANPEN_BASE_HON;
        [DataMember]
        public int? TANPEN_BASE_HON
        {
            get { return _TANPEN_BASE_HON; }
            set
            {
                if (value != _TANPEN_BASE_HON)
                {
                    _TANPEN_BASE_HON = value;
                    this.OnPropertyChanged("TANPEN_BASE_HON");
                }
            }
        }
        #endregion

        #region CHOHEN_BASE_1_ZAI_CD_1
        /// <summary>
        /// CHOHEN_BASE_1 repeats the TANPEN_BASE shape, with two ZAI_CD/KEI pairs, PITCH and HON,
        /// in separate fields. Changing a TANPEN_BASE value never touches these, and the reverse
        /// holds too.
        /// </summary>
        private string _CHOHEN_BASE_1_ZAI_CD_1;
        [DataMember]
        public string CHOHEN_BASE_1_ZAI_CD_1
        {
            get { return _CHOHEN_BASE_1_ZAI_CD_1; }
            set
            {
                if (value != _CHOHEN_BASE_1_ZAI_CD_1)
                {
                    _CHOHEN_BASE_1_ZAI_CD_1 = value;
                    this.OnPropertyChanged("CHOHEN_BASE_1_ZAI_CD_1");
                }
            }
        }
        #endregion

        #region CHOHEN_BASE_1_KEI_1
        /// <summary>
        /// The KEI partner of CHOHEN_BASE_1_ZAI_CD_1. It is independent, so an empty code does not
        /// clear it.
        /// </summary>
        private int? _CHOHEN_BASE_1_KEI_1;
        [DataMember]
        public int? CHOHEN_BASE_1_KEI_1
        {
            get { return _CHOHEN_BASE_1_KEI_1; }
            set
            {
                if (value != _CHOHEN_BASE_1_KEI_1)
                {
                    _CHOHEN_BASE_1_KEI_1 = value;
                    this.OnPropertyChanged("CHOHEN_BASE_1_KEI_1");
                }
            }
        }
        #endregion

        #region CHOHEN_BASE_1_ZAI_CD_2
        /// <summary>
        /// The second code slot for CHOHEN_BASE_1. Like every string property here, null and "" are
        /// distinct.
        /// </summary>
        private string _CHOHEN_BASE_1_ZAI_CD_2;
        [DataMember]
        public string CHOHEN_BASE_1_ZAI_CD_2
        {
            get { return _CHOHEN_BASE_1_ZAI_CD_2; }
            set
            {
                if (value != _CHOHEN_BASE_1_ZAI_CD_2)
                {
                    _CHOHEN_BASE_1_ZAI_CD_2 = value;
                    this.OnPropertyChanged("CHOHEN_BASE_1_ZAI_CD_2");
                }
            }
        }
        #endregion

        #region CHOHEN_BASE_1_KEI_2
        /// <summary>
        /// The KEI for the second code of CHOHEN_BASE_1. Raises only its own name when it changes.
        /// </summary>
        private int? _CHOHEN_BASE_1_KEI_2;
        [DataMember]
        public int? CHOHEN_BASE_1_KEI_2
        {
            get { return _CHOHEN_BASE_1_KEI_2; }
            set
            {
                if (value != _CHOHEN_BASE_1_KEI_2)
                {
                    _CHOHEN_BASE_1_KEI_2 = value;
                    this.OnPropertyChanged("CHOHEN_BASE_1_KEI_2");
                }
            }
        }
        #endregion

        #region CHOHEN_BASE_1_PITCH
        /// <summary>
        /// The PITCH for CHOHEN_BASE_1 only. CHOHEN_BASE_2_PITCH is a different field.
        /// </summary>
        private int? _CHOHEN_BASE_1_PITCH;
        [DataMember]
        public int? CHOHEN_BASE_1_PITCH
        {
            get { return _CHOHEN_BASE_1_PITCH; }
            set
            {
                if (value != _CHOHEN_BASE_1_PITCH)
                {
                    _CHOHEN_BASE_1_PITCH = value;
                    this.OnPropertyChanged("CHOHEN_BASE_1_PITCH");
                }
            }
        }
        #endregion

        #region CHOHEN_BASE_1_HON
        /// <summary>
        /// The HON for CHOHEN_BASE_1. No link to the PITCH above it, or to any length, exists in
        /// this class.
        /// </summary>
        private int? _CHOHEN_BASE_1_HON;
        [DataMember]
        public int? CHOHEN_BASE_1_HON
        {
            get { return _CHOHEN_BASE_1_HON; }
            set
            {
                if (value != _CHOHEN_BASE_1_HON)
                {
                    _CHOHEN_BASE_1_HON = value;
                    this.OnPropertyChanged("CHOHEN_BASE_1_HON");
                }
            }
        }
        #endregion

        #region CHOHEN_BASE_2_ZAI_CD_1
        /// <summary>
        /// CHOHEN_BASE_2 has the same six-member shape as CHOHEN_BASE_1. The _2 in the group name
        /// and the _1/_2 at the end number different things: the group, and the slot within it.
        /// </summary>
        private string _CHOHEN_BASE_2_ZAI_CD_1;
        [DataMember]
        public string CHOHEN_BASE_2_ZAI_CD_1
        {
            get { return _CHOHEN_BASE_2_ZAI_CD_1; }
            set
            {
                if (value != _CHOHEN_BASE_2_ZAI_CD_1)
                {
                    _CHOHEN_BASE_2_ZAI_CD_1 = value;
                    this.OnPropertyChanged("CHOHEN_BASE_2_ZAI_CD_1");
                }
            }
        }
        #endregion

        #region CHOHEN_BASE_2_KEI_1
        /// <summary>
        /// KEI for slot 1 of CHOHEN_BASE_2. Assigning it raises "CHOHEN_BASE_2_KEI_1" only, and
        /// only when the value changes.
        /// </summary>
        private int? _CHOHEN_BASE_2_KEI_1;
        [DataMember]
        public int? CHOHEN_BASE_2_KEI_1
        {
            get { return _CHOHEN_BASE_2_KEI_1; }
            set
            {
                if (value != _CHOHEN_BASE_2_KEI_1)
                {
                    _CHOHEN_BASE_2_KEI_1 = value;
                    this.OnPropertyChanged("CHOHEN_BASE_2_KEI_1");
                }
            }
        }
        #endregion

        #region CHOHEN_BASE_2_ZAI_CD_2
        /// <summary>
        /// The second code slot of CHOHEN_BASE_2. It is stored as given, with no lookup or check.
        /// </summary>
        private string _CHOHEN_BASE_2_ZAI_CD_2;
        [DataMember]
        public string CHOHEN_BASE_2_ZAI_CD_2
        {
            get { return _CHOHEN_BASE_2_ZAI_CD_2; }
            set
            {
                if (value != _CHOHEN_BASE_2_ZAI_CD_2)
                {
                    _CHOHEN_BASE_2_ZAI_CD_2 = value;
                    this.OnPropertyChanged("CHOHEN_BASE_2_ZAI_CD_2");
                }
            }
        }
        #endregion

        #region CHOHEN_BASE_2_KEI_2
        /// <summary>
        /// KEI for slot 2 of CHOHEN_BASE_2. A value equal to the stored one, such as 13 over 13,
        /// raises nothing.
        /// </summary>
        private int? _CHOHEN_BASE_2_KEI_2;
        [DataMember]
        public int? CHOHEN_BASE_2_KEI_2
        {
            get { return _CHOHEN_BASE_2_KEI_2; }
            set
            {
                if (value != _CHOHEN_BASE_2_KEI_2)
                {
                    _CHOHEN_BASE_2_KEI_2 = value;
                    this.OnPropertyChanged("CHOHEN_BASE_2_KEI_2");
                }
            }
        }
        #endregion

        #region CHOHEN_BASE_2_PITCH
        /// <summary>
        /// The PITCH for CHOHEN_BASE_2. It is not shared with TANPEN_BASE_PITCH or
        /// CHOHEN_BASE_1_PITCH.
        /// </summary>
        private int? _CHOHEN_BASE_2_PITCH;
        [DataMember]
        public int? CHOHEN_BASE_2_PITCH
        {
            get { return _CHOHEN_BASE_2_PITCH; }
            set
            {
                if (value != _CHOHEN_BASE_2_PITCH)
                {
                    _CHOHEN_BASE_2_PITCH = value;
                    this.OnPropertyChanged("CHOHEN_BASE_2_PITCH");
                }
            }
        }
        #endregion

        #region CHOHEN_BASE_2_HON
        /// <summary>
        /// The HON for CHOHEN_BASE_2, stored as given with no range check.
        /// </summary>
        private int? _CHOHEN_BASE_2_HON;
        [DataMember]
        public int? CHOHEN_BASE_2_HON
        {
            get { return _CHOHEN_BASE_2_HON; }
            set
            {
                if (value != _CHOHEN_BASE_2_HON)
                {
                    _CHOHEN_BASE_2_HON = value;
                    this.OnPropertyChanged("CHOHEN_BASE_2_HON");
                }
            }
        }
        #endregion

        #region BASE_TACHIAGARI_LEN_SHIKI
        /// <summary>
        /// A _SHIKI string paired by name with the int? BASE_TACHIAGARI_LEN below. Nothing here
        /// turns the string into the number, so setting this leaves BASE_TACHIAGARI_LEN unchanged
        /// and the two can disagree until a caller assigns both.
        /// </summary>
        private string _BASE_TACHIAGARI_LEN_SHIKI;
        [DataMember]
        public string BASE_TACHIAGARI_LEN_SHIKI
        {
            get { return _BASE_TACHIAGARI_LEN_SHIKI; }
            set
            {
                if (value != _BASE_TACHIAGARI_LEN_SHIKI)
                {
                    _BASE_TACHIAGARI_LEN_SHIKI = value;
                    this.OnPropertyChanged("BASE_TACHIAGARI_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region BASE_TACHIAGARI_LEN
        /// <summary>
        /// The numeric partner of BASE_TACHIAGARI_LEN_SHIKI. It is stored as given and never
        /// computed here; clearing the _SHIKI string does not clear it.
        /// </summary>
        private int? _BASE_TACHIAGARI_LEN;
        [DataMember]
        public int? BASE_TACHIAGARI_LEN
        {
            get { return _BASE_TACHIAGARI_LEN; }
            set
            {
                if (value != _BASE_TACHIAGARI_LEN)
                {
                    _BASE_TACHIAGARI_LEN = value;
                    this.OnPropertyChanged("BASE_TACHIAGARI_LEN");
                }
            }
        }
        #endregion

        #region TANPEN_HAKAMA_ZAI_CD
        /// <summary>
        /// TANPEN_HAKAMA has one code with KEI, PITCH and HON, unlike the two-slot BASE groups. All
        /// four are independent fields.
        /// </summary>
        private string _TANPEN_HAKAMA_ZAI_CD;
        [DataMember]
        public string TANPEN_HAKAMA_ZAI_CD
        {
            get { return _TANPEN_HAKAMA_ZAI_CD; }
            set
            {
                if (value != _TANPEN_HAKAMA_ZAI_CD)
                {
                    _TANPEN_HAKAMA_ZAI_CD = value;
                    this.OnPropertyChanged("TANPEN_HAKAMA_ZAI_CD");
                }
            }
        }
        #endregion

        #region TANPEN_HAKAMA_KEI
        /// <summary>
        /// The KEI for TANPEN_HAKAMA_ZAI_CD. Null and 0 are distinct and switching between them
        /// notifies.
        /// </summary>
        private int? _TANPEN_HAKAMA_KEI;
        [DataMember]
        public int? TANPEN_HAKAMA_KEI
        {
            get { return _TANPEN_HAKAMA_KEI; }
            set
            {
                if (value != _TANPEN_HAKAMA_KEI)
                {
                    _TANPEN_HAKAMA_KEI = value;
                    this.OnPropertyChanged("TANPEN_HAKAMA_KEI");
                }
            }
        }
        #endregion

        #region TANPEN_HAKAMA_PITCH
        /// <summary>
        /// The PITCH for TANPEN_HAKAMA only. It has no tie to the BASE group pitches.
        /// </summary>
        private int? _TANPEN_HAKAMA_PITCH;
        [DataMember]
        public int? TANPEN_HAKAMA_PITCH
        {
            get { return _TANPEN_HAKAMA_PITCH; }
            set
            {
                if (value != _TANPEN_HAKAMA_PITCH)
                {
                    _TANPEN_HAKAMA_PITCH = value;
                    this.OnPropertyChanged("TANPEN_HAKAMA_PITCH");
                }
            }
        }
        #endregion

        #region TANPEN_HAKAMA_HON
        /// <summary>
        /// The HON for TANPEN_HAKAMA, stored unchanged.
        /// </summary>
        private int? _TANPEN_HAKAMA_HON;
        [DataMember]
        public int? TANPEN_HAKAMA_HON
        {
            get { return _TANPEN_HAKAMA_HON; }
            set
            {
                if (value != _TANPEN_HAKAMA_HON)
                {
                    _TANPEN_HAKAMA_HON = value;
                    this.OnPropertyChanged("TANPEN_HAKAMA_HON");
                }
            }
        }
        #endregion

        #region CHOHEN_HAKAMA_ZAI_CD
        /// <summary>
        /// CHOHEN_HAKAMA mirrors TANPEN_HAKAMA with its own four fields. Setting one group never
        /// updates the other.
        /// </summary>
        private string _CHOHEN_HAKAMA_ZAI_CD;
        [DataMember]
        public string CHOHEN_HAKAMA_ZAI_CD
        {
            get { return _CHOHEN_HAKAMA_ZAI_CD; }
            set
            {
                if (value != _CHOHEN_HAKAMA_ZAI_CD)
                {
                    _CHOHEN_HAKAMA_ZAI_CD = value;
                    this.OnPropertyChanged("CHOHEN_HAKAMA_ZAI_CD");
                }
            }
        }
        #endregion

        #region CHOHEN_HAKAMA_KEI
        /// <summary>
        /// The KEI for CHOHEN_HAKAMA_ZAI_CD, stored and compared like the other int? members.
        /// </summary>
        private int? _CHOHEN_HAKAMA_KEI;
        [DataMember]
        public int? CHOHEN_HAKAMA_KEI
        {
            get { return _CHOHEN_HAKAMA_KEI; }
            set
            {
                if (value != _CHOHEN_HAKAMA_KEI)
                {
                    _CHOHEN_HAKAMA_KEI = value;
                    this.OnPropertyChanged("CHOHEN_HAKAMA_KEI");
                }
            }
        }
        #endregion

        #region CHOHEN_HAKAMA_PITCH
        /// <summary>
        /// The PITCH for CHOHEN_HAKAMA. Assigning the same number again raises nothing.
        /// </summary>
        private int? _CHOHEN_HAKAMA_PITCH;
        [DataMember]
        public int? CHOHEN_HAKAMA_PITCH
        {
            get { return _CHOHEN_HAKAMA_PITCH; }
            set
            {
                if (value != _CHOHEN_HAKAMA_PITCH)
                {
                    _CHOHEN_HAKAMA_PITCH = value;
                    this.OnPropertyChanged("CHOHEN_HAKAMA_PITCH");
                }
            }
        }
        #endregion

        #region CHOHEN_HAKAMA_HON
        /// <summary>
        /// The HON for CHOHEN_HAKAMA. It is not derived from the pitch or from any length.
        /// </summary>
        private int? _CHOHEN_HAKAMA_HON;
        [DataMember]
        public int? CHOHEN_HAKAMA_HON
        {
            get { return _CHOHEN_HAKAMA_HON; }
            set
            {
                if (value != _CHOHEN_HAKAMA_HON)
                {
                    _CHOHEN_HAKAMA_HON = value;
                    this.OnPropertyChanged("CHOHEN_HAKAMA_HON");
                }
            }
        }
        #endregion

        #region HAKAMA_MAGE_LEN_SHIKI
        /// <summary>
        /// A text/number pair with HAKAMA_MAGE_LEN, like BASE_TACHIAGARI. The string is kept as
        /// given and never evaluated or parsed here.
        /// </summary>
        private string _HAKAMA_MAGE_LEN_SHIKI;
        [DataMember]
        public string HAKAMA_MAGE_LEN_SHIKI
        {
            get { return _HAKAMA_MAGE_LEN_SHIKI; }
            set
            {
                if (value != _HAKAMA_MAGE_LEN_SHIKI)
                {
                    _HAKAMA_MAGE_LEN_SHIKI = value;
                    this.OnPropertyChanged("HAKAMA_MAGE_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HAKAMA_MAGE_LEN
        /// <summary>
        /// Not derived from HAKAMA_MAGE_LEN_SHIKI. A caller that changes the string must also
        /// assign this if both are meant to match.
        /// </summary>
        private int? _HAKAMA_MAGE_LEN;
        [DataMember]
        public int? HAKAMA_MAGE_LEN
        {
            get { return _HAKAMA_MAGE_LEN; }
            set
            {
                if (value != _HAKAMA_MAGE_LEN)
                {
                    _HAKAMA_MAGE_LEN = value;
                    this.OnPropertyChanged("HAKAMA_MAGE_LEN");
                }
            }
        }
        #endregion

        #region KUI_JOIN_TAKASA
        /// <summary>
        /// A single int? with no partner _SHIKI string. It is stored as given, including 0 or
        /// negative values.
        /// </summary>
        private int? _KUI_JOIN_TAKASA;
        [DataMember]
        public int? KUI_JOIN_TAKASA
        {
            get { return _KUI_JOIN_TAKASA; }
            set
            {
                if (value != _KUI_JOIN_TAKASA)
                {
                    _KUI_JOIN_TAKASA = value;
                    this.OnPropertyChanged("KUI_JOIN_TAKASA");
                }
            }
        }
        #endregion

        #region HAKAMA_GEN_FLG
        /// <summary>
        /// The same three-state pattern as KIGO_PRINT_FLG, with HAKAMA_GEN_FLG_DISP as the derived
        /// partner.
        /// </summary>
        private bool? _HAKAMA_GEN_FLG;
        [DataMember]
        public bool? HAKAMA_GEN_FLG
        {
            get { return _HAKAMA_GEN_FLG; }
            set
            {
                if (value != _HAKAMA_GEN_FLG)
                {
                    _HAKAMA_GEN_FLG = value;
                    // Maps true to 1 and false or null to null, through the property so that
                    // HAKAMA_GEN_FLG_DISP raises its own notification first. Example: false to
                    // true gives _DISP null to 1, then two notifications. Null to false leaves
                    // _DISP null, so only "HAKAMA_GEN_FLG" is raised. During deserialization, the
                    // default alphabetical order places HAKAMA_GEN_FLG before HAKAMA_GEN_FLG_DISP,
                    // so a _DISP value present in the stream is applied afterwards and is the one
                    // kept.
                    this.HAKAMA_GEN_FLG_DISP = (value == true) ? 1 : (int?)null;
                    this.OnPropertyChanged("HAKAMA_GEN_FLG");
                }
            }
        }
        #endregion

        #region HAKAMA_TEI_LEN_SHIKI
        /// <summary>
        /// A text/number pair with HAKAMA_TEI_LEN. As with the other _SHIKI strings, no code here
        /// reads its content.
        /// </summary>
        private string _HAKAMA_TEI_LEN_SHIKI;
        [DataMember]
        public string HAKAMA_TEI_LEN_SHIKI
        {
            get { return _HAKAMA_TEI_LEN_SHIKI; }
            set
            {
                if (value != _HAKAMA_TEI_LEN_SHIKI)
                {
                    _HAKAMA_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HAKAMA_TEI_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HAKAMA_TEI_LEN
        /// <summary>
        /// The numeric partner of HAKAMA_TEI_LEN_SHIKI, assigned independently and never
        /// recomputed.
        /// </summary>
        private int? _HAKAMA_TEI_LEN;
        [DataMember]
        public int? HAKAMA_TEI_LEN
        {
            get { return _HAKAMA_TEI_LEN; }
            set
            {
                if (value != _HAKAMA_TEI_LEN)
                {
                    _HAKAMA_TEI_LEN = value;
                    this.OnPropertyChanged("HAKAMA_TEI_LEN");
                }
            }
        }
        #endregion

        #region HARI_UWA_SHUKIN_ZAI_CD_1
        /// <summary>
        /// HARI_UWA_SHUKIN has two numbered slots, each with ZAI_CD, KEI and HON and no PITCH.
        /// HARI_SHITA_SHUKIN further down has the same shape in separate fields.
        /// </summary>
        private string _HARI_UWA_SHUKIN_ZAI_CD_1;
        [DataMember]
        public string HARI_UWA_SHUKIN_ZAI_CD_1
        {
            get { return _HARI_UWA_SHUKIN_ZAI_CD_1; }
            set
            {
                if (value != _HARI_UWA_SHUKIN_ZAI_CD_1)
                {
                    _HARI_UWA_SHUKIN_ZAI_CD_1 = value;
                    this.OnPropertyChanged("HARI_UWA_SHUKIN_ZAI_CD_1");
                }
            }
        }
        #endregion

        #region HARI_UWA_SHUKIN_KEI_1
        /// <summary>
        /// KEI for slot 1 of HARI_UWA_SHUKIN. It raises only its own name, and only when the value
        /// differs.
        /// </summary>
        private int? _HARI_UWA_SHUKIN_KEI_1;
        [DataMember]
        public int? HARI_UWA_SHUKIN_KEI_1
        {
            get { return _HARI_UWA_SHUKIN_KEI_1; }
            set
            {
                if (value != _HARI_UWA_SHUKIN_KEI_1)
                {
                    _HARI_UWA_SHUKIN_KEI_1 = value;
                    this.OnPropertyChanged("HARI_UWA_SHUKIN_KEI_1");
                }
            }
        }
        #endregion

        #region HARI_UWA_SHUKIN_HON_1
        /// <summary>
        /// HON for slot 1. Each slot has its own HON, unlike the BASE groups where HON is one per
        /// group.
        /// </summary>
        private int? _HARI_UWA_SHUKIN_HON_1;
        [DataMember]
        public int? HARI_UWA_SHUKIN_HON_1
        {
            get { return _HARI_UWA_SHUKIN_HON_1; }
            set
            {
                if (value != _HARI_UWA_SHUKIN_HON_1)
                {
                    _HARI_UWA_SHUKIN_HON_1 = value;
                    this.OnPropertyChanged("HARI_UWA_SHUKIN_HON_1");
                }
            }
        }
        #endregion

        #region HARI_UWA_SHUKIN_ZAI_CD_2
        /// <summary>
        /// The second code slot of HARI_UWA_SHUKIN, independent of slot 1.
        /// </summary>
        private string _HARI_UWA_SHUKIN_ZAI_CD_2;
        [DataMember]
        public string HARI_UWA_SHUKIN_ZAI_CD_2
        {
            get { return _HARI_UWA_SHUKIN_ZAI_CD_2; }
            set
            {
                if (value != _HARI_UWA_SHUKIN_ZAI_CD_2)
                {
                    _HARI_UWA_SHUKIN_ZAI_CD_2 = value;
                    this.OnPropertyChanged("HARI_UWA_SHUKIN_ZAI_CD_2");
                }
            }
        }
        #endregion

        #region HARI_UWA_SHUKIN_KEI_2
        /// <summary>
        /// KEI for slot 2 of HARI_UWA_SHUKIN. Null over null is skipped by the lifted != check.
        /// </summary>
        private int? _HARI_UWA_SHUKIN_KEI_2;
        [DataMember]
        public int? HARI_UWA_SHUKIN_KEI_2
        {
            get { return _HARI_UWA_SHUKIN_KEI_2; }
            set
            {
                if (value != _HARI_UWA_SHUKIN_KEI_2)
                {
                    _HARI_UWA_SHUKIN_KEI_2 = value;
                    this.OnPropertyChanged("HARI_UWA_SHUKIN_KEI_2");
                }
            }
        }
        #endregion

        #region HARI_UWA_SHUKIN_HON_2
        /// <summary>
        /// HON for slot 2 of HARI_UWA_SHUKIN, stored as given.
        /// </summary>
        private int? _HARI_UWA_SHUKIN_HON_2;
        [DataMember]
        public int? HARI_UWA_SHUKIN_HON_2
        {
            get { return _HARI_UWA_SHUKIN_HON_2; }
            set
            {
                if (value != _HARI_UWA_SHUKIN_HON_2)
                {
                    _HARI_UWA_SHUKIN_HON_2 = value;
                    this.OnPropertyChanged("HARI_UWA_SHUKIN_HON_2");
                }
            }
        }
        #endregion

        #region HARI_SHITA_SHUKIN_ZAI_CD_1
        /// <summary>
        /// HARI_SHITA_SHUKIN has the same shape as HARI_UWA_SHUKIN. Editing an UWA value never
        /// changes a SHITA value, and the reverse holds too.
        /// </summary>
        private string _HARI_SHITA_SHUKIN_ZAI_CD_1;
        [DataMember]
        public string HARI_SHITA_SHUKIN_ZAI_CD_1
        {
            get { return _HARI_SHITA_SHUKIN_ZAI_CD_1; }
            set
            {
                if (value != _HARI_SHITA_SHUKIN_ZAI_CD_1)
                {
                    _HARI_SHITA_SHUKIN_ZAI_CD_1 = value;
                    this.OnPropertyChanged("HARI_SHITA_SHUKIN_ZAI_CD_1");
                }
            }
        }
        #endregion

        #region HARI_SHITA_SHUKIN_KEI_1
        /// <summary>
        /// KEI for slot 1 of HARI_SHITA_SHUKIN, kept separately from HARI_UWA_SHUKIN_KEI_1.
        /// </summary>
        private int? _HARI_SHITA_SHUKIN_KEI_1;
        [DataMember]
        public int? HARI_SHITA_SHUKIN_KEI_1
        {
            get { return _HARI_SHITA_SHUKIN_KEI_1; }
            set
            {
                if (value != _HARI_SHITA_SHUKIN_KEI_1)
                {
                    _HARI_SHITA_SHUKIN_KEI_1 = value;
                    this.OnPropertyChanged("HARI_SHITA_SHUKIN_KEI_1");
                }
            }
        }
        #endregion

        #region HARI_SHITA_SHUKIN_HON_1
        /// <summary>
        /// HON for slot 1 of HARI_SHITA_SHUKIN. 0 and null are distinct.
        /// </summary>
        private int? _HARI_SHITA_SHUKIN_HON_1;
        [DataMember]
        public int? HARI_SHITA_SHUKIN_HON_1
        {
            get { return _HARI_SHITA_SHUKIN_HON_1; }
            set
            {
                if (value != _HARI_SHITA_SHUKIN_HON_1)
                {
                    _HARI_SHITA_SHUKIN_HON_1 = value;
                    this.OnPropertyChanged("HARI_SHITA_SHUKIN_HON_1");
                }
            }
        }
        #endregion

        #region HARI_SHITA_SHUKIN_ZAI_CD_2
        /// <summary>
        /// The second code slot of HARI_SHITA_SHUKIN.
        /// </summary>
        private string _HARI_SHITA_SHUKIN_ZAI_CD_2;
        [DataMember]
        public string HARI_SHITA_SHUKIN_ZAI_CD_2
        {
            get { return _HARI_SHITA_SHUKIN_ZAI_CD_2; }
            set
            {
                if (value != _HARI_SHITA_SHUKIN_ZAI_CD_2)
                {
                    _HARI_SHITA_SHUKIN_ZAI_CD_2 = value;
                    this.OnPropertyChanged("HARI_SHITA_SHUKIN_ZAI_CD_2");
                }
            }
        }
        #endregion

        #region HARI_SHITA_SHUKIN_KEI_2
        /// <summary>
        /// KEI for slot 2 of HARI_SHITA_SHUKIN.
        /// </summary>
        private int? _HARI_SHITA_SHUKIN_KEI_2;
        [DataMember]
        public int? HARI_SHITA_SHUKIN_KEI_2
        {
            get { return _HARI_SHITA_SHUKIN_KEI_2; }
            set
            {
                if (value != _HARI_SHITA_SHUKIN_KEI_2)
                {
                    _HARI_SHITA_SHUKIN_KEI_2 = value;
                    this.OnPropertyChanged("HARI_SHITA_SHUKIN_KEI_2");
                }
            }
        }
        #endregion

        #region HARI_SHITA_SHUKIN_HON_2
        /// <summary>
        /// HON for slot 2 of HARI_SHITA_SHUKIN and the last member of that group.
        /// </summary>
        private int? _HARI_SHITA_SHUKIN_HON_2;
        [DataMember]
        public int? HARI_SHITA_SHUKIN_HON_2
        {
            get { return _HARI_SHITA_SHUKIN_HON_2; }
            set
            {
                if (value != _HARI_SHITA_SHUKIN_HON_2)
                {
                    _HARI_SHITA_SHUKIN_HON_2 = value;
                    this.OnPropertyChanged("HARI_SHITA_SHUKIN_HON_2");
                }
            }
        }
        #endregion

        #region ST_SW_KBN
        /// <summary>
        /// A string kind value stored as given. No code here limits it to a set of values, and no
        /// other ST_ property reads it.
        /// </summary>
        private string _ST_SW_KBN;
        [DataMember]
        public string ST_SW_KBN
        {
            get { return _ST_SW_KBN; }
            set
            {
                if (value != _ST_SW_KBN)
                {
                    _ST_SW_KBN = value;
                    this.OnPropertyChanged("ST_SW_KBN");
                }
            }
        }
        #endregion

        #region ST_ZAI_CD
        /// <summary>
        /// ST has ZAI_CD, KEI and PITCH but no HON. A caller expecting the four-member shape will
        /// find no ST_HON property.
        /// </summary>
        private string _ST_ZAI_CD;
        [DataMember]
        public string ST_ZAI_CD
        {
            get { return _ST_ZAI_CD; }
            set
            {
                if (value != _ST_ZAI_CD)
                {
                    _ST_ZAI_CD = value;
                    this.OnPropertyChanged("ST_ZAI_CD");
                }
            }
        }
        #endregion

        #region ST_KEI
        /// <summary>
        /// The KEI for ST_ZAI_CD, independent of ST_SW_KBN.
        /// </summary>
        private int? _ST_KEI;
        [DataMember]
        public int? ST_KEI
        {
            get { return _ST_KEI; }
            set
            {
                if (value != _ST_KEI)
                {
                    _ST_KEI = value;
                    this.OnPropertyChanged("ST_KEI");
                }
            }
        }
        #endregion

        #region ST_PITCH
        /// <summary>
        /// The PITCH for the ST group. It is stored as given; nothing computes a count from it
        /// here.
        /// </summary>
        private int? _ST_PITCH;
        [DataMember]
        public int? ST_PITCH
        {
            get { return _ST_PITCH; }
            set
            {
                if (value != _ST_PITCH)
                {
                    _ST_PITCH = value;
                    this.OnPropertyChanged("ST_PITCH");
                }
            }
        }
        #endregion

        #region HARA_ZAI_CD
        /// <summary>
        /// HARA has ZAI_CD, KEI and HON with no PITCH, the reverse of the ST group.
        /// </summary>
        private string _HARA_ZAI_CD;
        [DataMember]
        public string HARA_ZAI_CD
        {
            get { return _HARA_ZAI_CD; }
            set
            {
                if (value != _HARA_ZAI_CD)
                {
                    _HARA_ZAI_CD = value;
                    this.OnPropertyChanged("HARA_ZAI_CD");
                }
            }
        }
        #endregion

        #region HARA_KEI
        /// <summary>
        /// The KEI for HARA_ZAI_CD.
        /// </summary>
        private int? _HARA_KEI;
        [DataMember]
        public int? HARA_KEI
        {
            get { return _HARA_KEI; }
            set
            {
                if (value != _HARA_KEI)
                {
                    _HARA_KEI = value;
                    this.OnPropertyChanged("HARA_KEI");
                }
            }
        }
        #endregion

        #region HARA_HON
        /// <summary>
        /// The HON for HARA. Values such as 0 are stored and notify when replacing null.
        /// </summary>
        private int? _HARA_HON;
        [DataMember]
        public int? HARA_HON
        {
            get { return _HARA_HON; }
            set
            {
                if (value != _HARA_HON)
                {
                    _HARA_HON = value;
                    this.OnPropertyChanged("HARA_HON");
                }
            }
        }
        #endregion

        #region HABADOME_ZAI_CD
        /// <summary>
        /// HABADOME has all four members: ZAI_CD, KEI, PITCH and HON.
        /// </summary>
        private string _HABADOME_ZAI_CD;
        [DataMember]
        public string HABADOME_ZAI_CD
        {
            get { return _HABADOME_ZAI_CD; }
            set
            {
                if (value != _HABADOME_ZAI_CD)
                {
                    _HABADOME_ZAI_CD = value;
                    this.OnPropertyChanged("HABADOME_ZAI_CD");
                }
            }
        }
        #endregion

        #region HABADOME_KEI
        /// <summary>
        /// The KEI for HABADOME_ZAI_CD.
        /// </summary>
        private int? _HABADOME_KEI;
        [DataMember]
        public int? HABADOME_KEI
        {
            get { return _HABADOME_KEI; }
            set
            {
                if (value != _HABADOME_KEI)
                {
                    _HABADOME_KEI = value;
                    this.OnPropertyChanged("HABADOME_KEI");
                }
            }
        }
        #endregion

        #region HABADOME_PITCH
        /// <summary>
        /// The PITCH for HABADOME. It is not shared with any other group's pitch.
        /// </summary>
        private int? _HABADOME_PITCH;
        [DataMember]
        public int? HABADOME_PITCH
        {
            get { return _HABADOME_PITCH; }
            set
            {
                if (value != _HABADOME_PITCH)
                {
                    _HABADOME_PITCH = value;
                    this.OnPropertyChanged("HABADOME_PITCH");
                }
            }
        }
        #endregion

        #region HABADOME_HON
        /// <summary>
        /// The HON for HABADOME, the last member of the named groups before the numbered HOKA
        /// slots.
        /// </summary>
        private int? _HABADOME_HON;
        [DataMember]
        public int? HABADOME_HON
        {
            get { return _HABADOME_HON; }
            set
            {
                if (value != _HABADOME_HON)
                {
                    _HABADOME_HON = value;
                    this.OnPropertyChanged("HABADOME_HON");
                }
            }
        }
        #endregion

        #region HOKA_1_NM
        /// <summary>
        /// Begins HOKA slot 1. Slots 1 to 16 each have the same nine members: NM, ZAI_CD, KEI,
        /// LEN_SHIKI, TEI_LEN_SHIKI, TGT_LEN_SHIKI, HON, PITCH_LEN_SHIKI and PITCH. The slots are
        /// separate properties, not a collection, so code that handles slot n must name its
        /// properties directly, and an empty slot is simply one whose members are all null.
        /// </summary>
        private string _HOKA_1_NM;
        [DataMember]
        public string HOKA_1_NM
        {
            get { return _HOKA_1_NM; }
            set
            {
                // A slot name differing only in case, such as "a" over "A", counts as a change and
                // notifies.
                if (value != _HOKA_1_NM)
                {
                    _HOKA_1_NM = value;
                    this.OnPropertyChanged("HOKA_1_NM");
                }
            }
        }
        #endregion

        #region HOKA_1_ZAI_CD
        /// <summary>
        /// The material-code member of slot 1. It is set independently of HOKA_1_NM, so a slot can
        /// carry a code with no name or a name with no code.
        /// </summary>
        private string _HOKA_1_ZAI_CD;
        [DataMember]
        public string HOKA_1_ZAI_CD
        {
            get { return _HOKA_1_ZAI_CD; }
            set
            {
                if (value != _HOKA_1_ZAI_CD)
                {
                    _HOKA_1_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_1_ZAI_CD");
                }
            }
        }
        #endregion

        #region HOKA_1_KEI
        /// <summary>
        /// The KEI for slot 1. Null and 0 stay distinct here as everywhere else.
        /// </summary>
        private int? _HOKA_1_KEI;
        [DataMember]
        public int? HOKA_1_KEI
        {
            get { return _HOKA_1_KEI; }
            set
            {
                if (value != _HOKA_1_KEI)
                {
                    _HOKA_1_KEI = value;
                    this.OnPropertyChanged("HOKA_1_KEI");
                }
            }
        }
        #endregion

        #region HOKA_1_LEN_SHIKI
        /// <summary>
        /// The first of three length strings in the slot, alongside TEI_LEN_SHIKI and
        /// TGT_LEN_SHIKI. None of these three has a numeric partner in this class, and their text
        /// is never read here.
        /// </summary>
        private string _HOKA_1_LEN_SHIKI;
        [DataMember]
        public string HOKA_1_LEN_SHIKI
        {
            get { return _HOKA_1_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_1_LEN_SHIKI)
                {
                    _HOKA_1_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_1_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_1_TEI_LEN_SHIKI
        /// <summary>
        /// Independent of HOKA_1_LEN_SHIKI. Setting one never fills or clears the other.
        /// </summary>
        private string _HOKA_1_TEI_LEN_SHIKI;
        [DataMember]
        public string HOKA_1_TEI_LEN_SHIKI
        {
            get { return _HOKA_1_TEI_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_1_TEI_LEN_SHIKI)
                {
                    _HOKA_1_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_1_TEI_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_1_TGT_LEN_SHIKI
        /// <summary>
        /// The third length string of slot 1, stored as given.
        /// </summary>
        private string _HOKA_1_TGT_LEN_SHIKI;
        [DataMember]
        public string HOKA_1_TGT_LEN_SHIKI
        {
            get { return _HOKA_1_TGT_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_1_TGT_LEN_SHIKI)
                {
                    _HOKA_1_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_1_TGT_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_1_HON
        /// <summary>
        /// The count member of slot 1, stored without any check against the pitch or length
        /// strings.
        /// </summary>
        private int? _HOKA_1_HON;
        [DataMember]
        public int? HOKA_1_HON
        {
            get { return _HOKA_1_HON; }
            set
            {
                if (value != _HOKA_1_HON)
                {
                    _HOKA_1_HON = value;
                    this.OnPropertyChanged("HOKA_1_HON");
                }
            }
        }
        #endregion

        #region HOKA_1_PITCH_LEN_SHIKI
        /// <summary>
        /// The only _SHIKI string in the slot with a numeric partner, HOKA_1_PITCH. The pair is
        /// matched by name only; setting this does not update HOKA_1_PITCH.
        /// </summary>
        private string _HOKA_1_PITCH_LEN_SHIKI;
        [DataMember]
        public string HOKA_1_PITCH_LEN_SHIKI
        {
            get { return _HOKA_1_PITCH_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_1_PITCH_LEN_SHIKI)
                {
                    _HOKA_1_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_1_PITCH_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_1_PITCH
        /// <summary>
        /// The numeric partner of HOKA_1_PITCH_LEN_SHIKI. It is assigned separately, so clearing
        /// the string leaves this number in place.
        /// </summary>
        private int? _HOKA_1_PITCH;
        [DataMember]
        public int? HOKA_1_PITCH
        {
            get { return _HOKA_1_PITCH; }
            set
            {
                if (value != _HOKA_1_PITCH)
                {
                    _HOKA_1_PITCH = value;
                    this.OnPropertyChanged("HOKA_1_PITCH");
                }
            }
        }
        #endregion

        #region HOKA_2_NM
        /// <summary>
        /// Begins slot 2, with the same nine members as slot 1 and no shared storage.
        /// </summary>
        private string _HOKA_2_NM;
        [DataMember]
        public string HOKA_2_NM
        {
            get { return _HOKA_2_NM; }
            set
            {
                if (value != _HOKA_2_NM)
                {
                    _HOKA_2_NM = value;
                    this.OnPropertyChanged("HOKA_2_NM");
                }
            }
        }
        #endregion

        #region HOKA_2_ZAI_CD
        /// <summary>
        /// The material code for slot 2.
        /// </summary>
        private string _HOKA_2_ZAI_CD;
        [DataMember]
        public string HOKA_2_ZAI_CD
        {
            get { return _HOKA_2_ZAI_CD; }
            set
            {
                if (value != _HOKA_2_ZAI_CD)
                {
                    _HOKA_2_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_2_ZAI_CD");
                }
            }
        }
        #endregion

        #region HOKA_2_KEI
        /// <summary>
        /// The KEI for slot 2. Assigning 10 when 10 is stored raises nothing.
        /// </summary>
        private int? _HOKA_2_KEI;
        [DataMember]
        public int? HOKA_2_KEI
        {
            get { return _HOKA_2_KEI; }
            set
            {
                if (value != _HOKA_2_KEI)
                {
                    _HOKA_2_KEI = value;
                    this.OnPropertyChanged("HOKA_2_KEI");
                }
            }
        }
        #endregion

        #region HOKA_2_LEN_SHIKI
        /// <summary>
        /// The first length string of slot 2, with no numeric partner.
        /// </summary>
        private string _HOKA_2_LEN_SHIKI;
        [DataMember]
        public string HOKA_2_LEN_SHIKI
        {
            get { return _HOKA_2_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_2_LEN_SHIKI)
                {
                    _HOKA_2_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_2_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_2_TEI_LEN_SHIKI
        /// <summary>
        /// The TEI length string of slot 2, independent of the other two.
        /// </summary>
        private string _HOKA_2_TEI_LEN_SHIKI;
        [DataMember]
        public string HOKA_2_TEI_LEN_SHIKI
        {
            get { return _HOKA_2_TEI_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_2_TEI_LEN_SHIKI)
                {
                    _HOKA_2_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_2_TEI_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_2_TGT_LEN_SHIKI
        /// <summary>
        /// The TGT length string of slot 2.
        /// </summary>
        private string _HOKA_2_TGT_LEN_SHIKI;
        [DataMember]
        public string HOKA_2_TGT_LEN_SHIKI
        {
            get { return _HOKA_2_TGT_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_2_TGT_LEN_SHIKI)
                {
                    _HOKA_2_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_2_TGT_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_2_HON
        /// <summary>
        /// The count for slot 2. 0, negative values and null are all accepted.
        /// </summary>
        private int? _HOKA_2_HON;
        [DataMember]
        public int? HOKA_2_HON
        {
            get { return _HOKA_2_HON; }
            set
            {
                if (value != _HOKA_2_HON)
                {
                    _HOKA_2_HON = value;
                    this.OnPropertyChanged("HOKA_2_HON");
                }
            }
        }
        #endregion

        #region HOKA_2_PITCH_LEN_SHIKI
        /// <summary>
        /// Paired by name with HOKA_2_PITCH, which it never updates.
        /// </summary>
        private string _HOKA_2_PITCH_LEN_SHIKI;
        [DataMember]
        public string HOKA_2_PITCH_LEN_SHIKI
        {
            get { return _HOKA_2_PITCH_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_2_PITCH_LEN_SHIKI)
                {
                    _HOKA_2_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_2_PITCH_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_2_PITCH
        /// <summary>
        /// The pitch number for slot 2, set apart from its _SHIKI string.
        /// </summary>
        private int? _HOKA_2_PITCH;
        [DataMember]
        public int? HOKA_2_PITCH
        {
            get { return _HOKA_2_PITCH; }
            set
            {
                if (value != _HOKA_2_PITCH)
                {
                    _HOKA_2_PITCH = value;
                    this.OnPropertyChanged("HOKA_2_PITCH");
                }
            }
        }
        #endregion

        #region HOKA_3_NM
        /// <summary>
        /// Begins slot 3, which has the same nine-member shape.
        /// </summary>
        private string _HOKA_3_NM;
        [DataMember]
        public string HOKA_3_NM
        {
            get { return _HOKA_3_NM; }
            set
            {
                if (value != _HOKA_3_NM)
                {
                    _HOKA_3_NM = value;
                    this.OnPropertyChanged("HOKA_3_NM");
                }
            }
        }
        #endregion

        #region HOKA_3_ZAI_CD
        /// <summary>
        /// The material code for slot 3.
        /// </summary>
        private string _HOKA_3_ZAI_CD;
        [DataMember]
        public string HOKA_3_ZAI_CD
        {
            get { return _HOKA_3_ZAI_CD; }
            set
            {
                if (value != _HOKA_3_ZAI_CD)
                {
                    _HOKA_3_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_3_ZAI_CD");
                }
            }
        }
        #endregion

        #region HOKA_3_KEI
        /// <summary>
        /// The KEI for slot 3.
        /// </summary>
        private int? _HOKA_3_KEI;
        [DataMember]
        public int? HOKA_3_KEI
        {
            get { return _HOKA_3_KEI; }
            set
            {
                if (value != _HOKA_3_KEI)
                {
                    _HOKA_3_KEI = value;
                    this.OnPropertyChanged("HOKA_3_KEI");
                }
            }
        }
        #endregion

        #region HOKA_3_LEN_SHIKI
        /// <summary>
        /// The first length string of slot 3.
        /// </summary>
        private string _HOKA_3_LEN_SHIKI;
        [DataMember]
        public string HOKA_3_LEN_SHIKI
        {
            get { return _HOKA_3_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_3_LEN_SHIKI)
                {
                    _HOKA_3_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_3_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_3_TEI_LEN_SHIKI
        /// <summary>
        /// The TEI length string of slot 3.
        /// </summary>
        private string _HOKA_3_TEI_LEN_SHIKI;
        [DataMember]
        public string HOKA_3_TEI_LEN_SHIKI
        {
            get { return _HOKA_3_TEI_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_3_TEI_LEN_SHIKI)
                {
                    _HOKA_3_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_3_TEI_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_3_TGT_LEN_SHIKI
        /// <summary>
        /// The TGT length string of slot 3.
        /// </summary>
        private string _HOKA_3_TGT_LEN_SHIKI;
        [DataMember]
        public string HOKA_3_TGT_LEN_SHIKI
        {
            get { return _HOKA_3_TGT_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_3_TGT_LEN_SHIKI)
                {
                    _HOKA_3_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_3_TGT_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_3_HON
        /// <summary>
        /// The count for slot 3.
        /// </summary>
        private int? _HOKA_3_HON;
        [DataMember]
        public int? HOKA_3_HON
        {
            get { return _HOKA_3_HON; }
            set
            {
                if (value != _HOKA_3_HON)
                {
                    _HOKA_3_HON = value;
                    this.OnPropertyChanged("HOKA_3_HON");
                }
            }
        }
        #endregion

        #region HOKA_3_PITCH_LEN_SHIKI
        /// <summary>
        /// The pitch string for slot 3. Assigning it leaves HOKA_3_PITCH unchanged.
        /// </summary>
        private string _HOKA_3_PITCH_LEN_SHIKI;
        [DataMember]
        public string HOKA_3_PITCH_LEN_SHIKI
        {
            get { return _HOKA_3_PITCH_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_3_PITCH_LEN_SHIKI)
                {
                    _HOKA_3_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_3_PITCH_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_3_PITCH
        /// <summary>
        /// The pitch number for slot 3.
        /// </summary>
        private int? _HOKA_3_PITCH;
        [DataMember]
        public int? HOKA_3_PITCH
        {
            get { return _HOKA_3_PITCH; }
            set
            {
                if (value != _HOKA_3_PITCH)
                {
                    _HOKA_3_PITCH = value;
                    this.OnPropertyChanged("HOKA_3_PITCH");
                }
            }
        }
        #endregion

        #region HOKA_4_NM
        /// <summary>
        /// Begins slot 4, the last slot whose nine base members come before SEQ. Slots 1 to 4 also
        /// have the CON_ and WAKU_ members further down, which slots 5 to 16 lack.
        /// </summary>
        private string _HOKA_4_NM;
        [DataMember]
        public string HOKA_4_NM
        {
            get { return _HOKA_4_NM; }
            set
            {
                if (value != _HOKA_4_NM)
                {
                    _HOKA_4_NM = value;
                    this.OnPropertyChanged("HOKA_4_NM");
                }
            }
        }
        #endregion

        #region HOKA_4_ZAI_CD
        /// <summary>
        /// The material code for slot 4.
        /// </summary>
        private string _HOKA_4_ZAI_CD;
        [DataMember]
        public string HOKA_4_ZAI_CD
        {
            get { return _HOKA_4_ZAI_CD; }
            set
            {
                if (value != _HOKA_4_ZAI_CD)
                {
                    _HOKA_4_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_4_ZAI_CD");
                }
            }
        }
        #endregion

        #region HOKA_4_KEI
        /// <summary>
        /// The KEI for slot 4.
        /// </summary>
        private int? _HOKA_4_KEI;
        [DataMember]
        public int? HOKA_4_KEI
        {
            get { return _HOKA_4_KEI; }
            set
            {
                if (value != _HOKA_4_KEI)
                {
                    _HOKA_4_KEI = value;
                    this.OnPropertyChanged("HOKA_4_KEI");
                }
            }
        }
        #endregion

        #region HOKA_4_LEN_SHIKI
        /// <summary>
        /// The first length string of slot 4.
        /// </summary>
        private string _HOKA_4_LEN_SHIKI;
        [DataMember]
        public string HOKA_4_LEN_SHIKI
        {
            get { return _HOKA_4_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_4_LEN_SHIKI)
                {
                    _HOKA_4_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_4_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_4_TEI_LEN_SHIKI
        /// <summary>
        /// The TEI length string of slot 4.
        /// </summary>
        private string _HOKA_4_TEI_LEN_SHIKI;
        [DataMember]
        public string HOKA_4_TEI_LEN_SHIKI
        {
            get { return _HOKA_4_TEI_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_4_TEI_LEN_SHIKI)
                {
                    _HOKA_4_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_4_TEI_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_4_TGT_LEN_SHIKI
        /// <summary>
        /// The TGT length string of slot 4.
        /// </summary>
        private string _HOKA_4_TGT_LEN_SHIKI;
        [DataMember]
        public string HOKA_4_TGT_LEN_SHIKI
        {
            get { return _HOKA_4_TGT_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_4_TGT_LEN_SHIKI)
                {
                    _HOKA_4_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_4_TGT_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_4_HON
        /// <summary>
        /// The count for slot 4.
        /// </summary>
        private int? _HOKA_4_HON;
        [DataMember]
        public int? HOKA_4_HON
        {
            get { return _HOKA_4_HON; }
            set
            {
                if (value != _HOKA_4_HON)
                {
                    _HOKA_4_HON = value;
                    this.OnPropertyChanged("HOKA_4_HON");
                }
            }
        }
        #endregion

        #region HOKA_4_PITCH_LEN_SHIKI
        /// <summary>
        /// The pitch string for slot 4, paired by name with HOKA_4_PITCH.
        /// </summary>
        private string _HOKA_4_PITCH_LEN_SHIKI;
        [DataMember]
        public string HOKA_4_PITCH_LEN_SHIKI
        {
            get { return _HOKA_4_PITCH_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_4_PITCH_LEN_SHIKI)
                {
                    _HOKA_4_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_4_PITCH_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_4_PITCH
        /// <summary>
        /// The pitch number for slot 4, set independently of its string.
        /// </summary>
        private int? _HOKA_4_PITCH;
        [DataMember]
        public int? HOKA_4_PITCH
        {
            get { return _HOKA_4_PITCH; }
            set
            {
                if (value != _HOKA_4_PITCH)
                {
                    _HOKA_4_PITCH = value;
                    this.OnPropertyChanged("HOKA_4_PITCH");
                }
            }
        }
        #endregion

        #region SEQ
        /// <summary>
        /// Nothing in this class assigns or increments SEQ. It is stored as given, so duplicates or
        /// gaps across rows are not prevented here.
        /// </summary>
        private int? _SEQ;
        [DataMember]
        public int? SEQ
        {
            get { return _SEQ; }
            set
            {
                if (value != _SEQ)
                {
                    _SEQ = value;
                    this.OnPropertyChanged("SEQ");
                }
            }
        }
        #endregion

        #region KIGO_PRINT_FLG_DISP
        /// <summary>
        /// Normally written by the KIGO_PRINT_FLG setter as 1 or null, but its own setter is public
        /// and checks nothing. Assigning it directly leaves KIGO_PRINT_FLG as it is, and any
        /// integer can be stored this way. Its guard is also what keeps a repeated null from the
        /// flag setter from raising a second "KIGO_PRINT_FLG_DISP".
        /// </summary>
        private int? _KIGO_PRINT_FLG_DISP;
        [DataMember]
        public int? KIGO_PRINT_FLG_DISP
        {
            get { return _KIGO_PRINT_FLG_DISP; }
            set
            {
                if (value != _KIGO_PRINT_FLG_DISP)
                {
                    _KIGO_PRINT_FLG_DISP = value;
                    this.OnPropertyChanged("KIGO_PRINT_FLG_DISP");
                }
            }
        }
        #endregion

        #region HAKAMA_GEN_FLG_DISP
        /// <summary>
        /// The derived partner of HAKAMA_GEN_FLG, with the same rules: written as 1 or null by the
        /// flag setter, and directly settable to any integer without touching the flag.
        /// </summary>
        private int? _HAKAMA_GEN_FLG_DISP;
        [DataMember]
        public int? HAKAMA_GEN_FLG_DISP
        {
            get { return _HAKAMA_GEN_FLG_DISP; }
            set
            {
                if (value != _HAKAMA_GEN_FLG_DISP)
                {
                    _HAKAMA_GEN_FLG_DISP = value;
                    this.OnPropertyChanged("HAKAMA_GEN_FLG_DISP");
                }
            }
        }
        #endregion

        #region HOKA_1_CON_KYODO_CD
        /// <summary>
        /// Begins the CON_ members, which exist only for slots 1 to 4. Each slot has six: KYODO_CD,
        /// MINUS_SHIJI, TAKASA_SHIKI, HABA_SHIKI, LEN_SHIKI and KASHO. They are separate from the
        /// top-level CON_KYODO_CD.
        /// </summary>
        private string _HOKA_1_CON_KYODO_CD;
        [DataMember]
        public string HOKA_1_CON_KYODO_CD
        {
            get { return _HOKA_1_CON_KYODO_CD; }
            set
            {
                if (value != _HOKA_1_CON_KYODO_CD)
                {
                    _HOKA_1_CON_KYODO_CD = value;
                    this.OnPropertyChanged("HOKA_1_CON_KYODO_CD");
                }
            }
        }
        #endregion

        #region HOKA_1_CON_MINUS_SHIJI
        /// <summary>
        /// A string with no link to any numeric member. "" and null are distinct values.
        /// </summary>
        private string _HOKA_1_CON_MINUS_SHIJI;
        [DataMember]
        public string HOKA_1_CON_MINUS_SHIJI
        {
            get { return _HOKA_1_CON_MINUS_SHIJI; }
            set
            {
                if (value != _HOKA_1_CON_MINUS_SHIJI)
                {
                    _HOKA_1_CON_MINUS_SHIJI = value;
                    this.OnPropertyChanged("HOKA_1_CON_MINUS_SHIJI");
                }
            }
        }
        #endregion

        #region HOKA_1_CON_TAKASA_SHIKI
        /// <summary>
        /// A _SHIKI string with no numeric partner in this class, kept as given.
        /// </summary>
        private string _HOKA_1_CON_TAKASA_SHIKI;
        [DataMember]
        public string HOKA_1_CON_TAKASA_SHIKI
        {
            get { return _HOKA_1_CON_TAKASA_SHIKI; }
            set
            {
                if (value != _HOKA_1_CON_TAKASA_SHIKI)
                {
                    _HOKA_1_CON_TAKASA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_1_CON_TAKASA_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_1_CON_HABA_SHIKI
        /// <summary>
        /// The HABA_SHIKI string for slot 1's CON members, independent of TAKASA_SHIKI.
        /// </summary>
        private string _HOKA_1_CON_HABA_SHIKI;
        [DataMember]
        public string HOKA_1_CON_HABA_SHIKI
        {
            get { return _HOKA_1_CON_HABA_SHIKI; }
            set
            {
                if (value != _HOKA_1_CON_HABA_SHIKI)
                {
                    _HOKA_1_CON_HABA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_1_CON_HABA_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_1_CON_LEN_SHIKI
        /// <summary>
        /// Separate from HOKA_1_LEN_SHIKI in the base members. Setting one does not copy to the
        /// other.
        /// </summary>
        private string _HOKA_1_CON_LEN_SHIKI;
        [DataMember]
        public string HOKA_1_CON_LEN_SHIKI
        {
            get { return _HOKA_1_CON_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_1_CON_LEN_SHIKI)
                {
                    _HOKA_1_CON_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_1_CON_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_1_CON_KASHO
        /// <summary>
        /// The only int? among the CON members of a slot. It is stored as given, so 0 and null
        /// remain distinct.
        /// </summary>
        private int? _HOKA_1_CON_KASHO;
        [DataMember]
        public int? HOKA_1_CON_KASHO
        {
            get { return _HOKA_1_CON_KASHO; }
            set
            {
                if (value != _HOKA_1_CON_KASHO)
                {
                    _HOKA_1_CON_KASHO = value;
                    this.OnPropertyChanged("HOKA_1_CON_KASHO");
                }
            }
        }
        #endregion

        #region HOKA_2_CON_KYODO_CD
        /// <summary>
        /// The CON member set for slot 2, with the same six members in separate fields.
        /// </summary>
        private string _HOKA_2_CON_KYODO_CD;
        [DataMember]
        public string HOKA_2_CON_KYODO_CD
        {
            get { return _HOKA_2_CON_KYODO_CD; }
            set
            {
                if (value != _HOKA_2_CON_KYODO_CD)
                {
                    _HOKA_2_CON_KYODO_CD = value;
                    this.OnPropertyChanged("HOKA_2_CON_KYODO_CD");
                }
            }
        }
        #endregion

        #region HOKA_2_CON_MINUS_SHIJI
        /// <summary>
        /// The MINUS_SHIJI string for slot 2's CON members.
        /// </summary>
        private string _HOKA_2_CON_MINUS_SHIJI;
        [DataMember]
        public string HOKA_2_CON_MINUS_SHIJI
        {
            get { return _HOKA_2_CON_MINUS_SHIJI; }
            set
            {
                if (value != _HOKA_2_CON_MINUS_SHIJI)
                {
                    _HOKA_2_CON_MINUS_SHIJI = value;
                    this.OnPropertyChanged("HOKA_2_CON_MINUS_SHIJI");
                }
            }
        }
        #endregion

        #region HOKA_2_CON_TAKASA_SHIKI
        /// <summary>
        /// The TAKASA_SHIKI string for slot 2's CON members.
        /// </summary>
        private string _HOKA_2_CON_TAKASA_SHIKI;
        [DataMember]
        public string HOKA_2_CON_TAKASA_SHIKI
        {
            get { return _HOKA_2_CON_TAKASA_SHIKI; }
            set
            {
                if (value != _HOKA_2_CON_TAKASA_SHIKI)
                {
                    _HOKA_2_CON_TAKASA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_2_CON_TAKASA_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_2_CON_HABA_SHIKI
        /// <summary>
        /// The HABA_SHIKI string for slot 2's CON members.
        /// </summary>
        private string _HOKA_2_CON_HABA_SHIKI;
        [DataMember]
        public string HOKA_2_CON_HABA_SHIKI
        {
            get { return _HOKA_2_CON_HABA_SHIKI; }
            set
            {
                if (value != _HOKA_2_CON_HABA_SHIKI)
                {
                    _HOKA_2_CON_HABA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_2_CON_HABA_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_2_CON_LEN_SHIKI
        /// <summary>
        /// The CON length string for slot 2, distinct from HOKA_2_LEN_SHIKI.
        /// </summary>
        private string _HOKA_2_CON_LEN_SHIKI;
        [DataMember]
        public string HOKA_2_CON_LEN_SHIKI
        {
            get { return _HOKA_2_CON_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_2_CON_LEN_SHIKI)
                {
                    _HOKA_2_CON_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_2_CON_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_2_CON_KASHO
        /// <summary>
        /// The CON count for slot 2, an int? with no range check.
        /// </summary>
        private int? _HOKA_2_CON_KASHO;
        [DataMember]
        public int? HOKA_2_CON_KASHO
        {
            get { return _HOKA_2_CON_KASHO; }
            set
            {
                if (value != _HOKA_2_CON_KASHO)
                {
                    _HOKA_2_CON_KASHO = value;
                    this.OnPropertyChanged("HOKA_2_CON_KASHO");
                }
            }
        }
        #endregion

        #region HOKA_3_CON_KYODO_CD
        /// <summary>
        /// The CON member set for slot 3.
        /// </summary>
        private string _HOKA_3_CON_KYODO_CD;
        [DataMember]
        public string HOKA_3_CON_KYODO_CD
        {
            get { return _HOKA_3_CON_KYODO_CD; }
            set
            {
                if (value != _HOKA_3_CON_KYODO_CD)
                {
                    _HOKA_3_CON_KYODO_CD = value;
                    this.OnPropertyChanged("HOKA_3_CON_KYODO_CD");
                }
            }
        }
        #endregion

        #region HOKA_3_CON_MINUS_SHIJI
        /// <summary>
        /// The MINUS_SHIJI string for slot 3's CON members.
        /// </summary>
        private string _HOKA_3_CON_MINUS_SHIJI;
        [DataMember]
        public string HOKA_3_CON_MINUS_SHIJI
        {
            get { return _HOKA_3_CON_MINUS_SHIJI; }
            set
            {
                if (value != _HOKA_3_CON_MINUS_SHIJI)
                {
                    _HOKA_3_CON_MINUS_SHIJI = value;
                    this.OnPropertyChanged("HOKA_3_CON_MINUS_SHIJI");
                }
            }
        }
        #endregion

        #region HOKA_3_CON_TAKASA_SHIKI
        /// <summary>
        /// The TAKASA_SHIKI string for slot 3's CON members.
        /// </summary>
        private string _HOKA_3_CON_TAKASA_SHIKI;
        [DataMember]
        public string HOKA_3_CON_TAKASA_SHIKI
        {
            get { return _HOKA_3_CON_TAKASA_SHIKI; }
            set
            {
                if (value != _HOKA_3_CON_TAKASA_SHIKI)
                {
                    _HOKA_3_CON_TAKASA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_3_CON_TAKASA_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_3_CON_HABA_SHIKI
        /// <summary>
        /// The HABA_SHIKI string for slot 3's CON members.
        /// </summary>
        private string _HOKA_3_CON_HABA_SHIKI;
        [DataMember]
        public string HOKA_3_CON_HABA_SHIKI
        {
            get { return _HOKA_3_CON_HABA_SHIKI; }
            set
            {
                if (value != _HOKA_3_CON_HABA_SHIKI)
                {
                    _HOKA_3_CON_HABA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_3_CON_HABA_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_3_CON_LEN_SHIKI
        /// <summary>
        /// The CON length string for slot 3.
        /// </summary>
        private string _HOKA_3_CON_LEN_SHIKI;
        [DataMember]
        public string HOKA_3_CON_LEN_SHIKI
        {
            get { return _HOKA_3_CON_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_3_CON_LEN_SHIKI)
                {
                    _HOKA_3_CON_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_3_CON_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_3_CON_KASHO
        /// <summary>
        /// The CON count for slot 3.
        /// </summary>
        private int? _HOKA_3_CON_KASHO;
        [DataMember]
        public int? HOKA_3_CON_KASHO
        {
            get { return _HOKA_3_CON_KASHO; }
            set
            {
                if (value != _HOKA_3_CON_KASHO)
                {
                    _HOKA_3_CON_KASHO = value;
                    this.OnPropertyChanged("HOKA_3_CON_KASHO");
                }
            }
        }
        #endregion

        #region HOKA_4_CON_KYODO_CD
        /// <summary>
        /// The CON member set for slot 4, the last slot that has them.
        /// </summary>
        private string _HOKA_4_CON_KYODO_CD;
        [DataMember]
        public string HOKA_4_CON_KYODO_CD
        {
            get { return _HOKA_4_CON_KYODO_CD; }
            set
            {
                if (value != _HOKA_4_CON_KYODO_CD)
                {
                    _HOKA_4_CON_KYODO_CD = value;
                    this.OnPropertyChanged("HOKA_4_CON_KYODO_CD");
                }
            }
        }
        #endregion

        #region HOKA_4_CON_MINUS_SHIJI
        /// <summary>
        /// The MINUS_SHIJI string for slot 4's CON members.
        /// </summary>
        private string _HOKA_4_CON_MINUS_SHIJI;
        [DataMember]
        public string HOKA_4_CON_MINUS_SHIJI
        {
            get { return _HOKA_4_CON_MINUS_SHIJI; }
            set
            {
                if (value != _HOKA_4_CON_MINUS_SHIJI)
                {
                    _HOKA_4_CON_MINUS_SHIJI = value;
                    this.OnPropertyChanged("HOKA_4_CON_MINUS_SHIJI");
                }
            }
        }
        #endregion

        #region HOKA_4_CON_TAKASA_SHIKI
        /// <summary>
        /// The TAKASA_SHIKI string for slot 4's CON members.
        /// </summary>
        private string _HOKA_4_CON_TAKASA_SHIKI;
        [DataMember]
        public string HOKA_4_CON_TAKASA_SHIKI
        {
            get { return _HOKA_4_CON_TAKASA_SHIKI; }
            set
            {
                if (value != _HOKA_4_CON_TAKASA_SHIKI)
                {
                    _HOKA_4_CON_TAKASA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_4_CON_TAKASA_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_4_CON_HABA_SHIKI
        /// <summary>
        /// The HABA_SHIKI string for slot 4's CON members.
        /// </summary>
        private string _HOKA_4_CON_HABA_SHIKI;
        [DataMember]
        public string HOKA_4_CON_HABA_SHIKI
        {
            get { return _HOKA_4_CON_HABA_SHIKI; }
            set
            {
                if (value != _HOKA_4_CON_HABA_SHIKI)
                {
                    _HOKA_4_CON_HABA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_4_CON_HABA_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_4_CON_LEN_SHIKI
        /// <summary>
        /// The CON length string for slot 4.
        /// </summary>
        private string _HOKA_4_CON_LEN_SHIKI;
        [DataMember]
        public string HOKA_4_CON_LEN_SHIKI
        {
            get { return _HOKA_4_CON_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_4_CON_LEN_SHIKI)
                {
                    _HOKA_4_CON_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_4_CON_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_4_CON_KASHO
        /// <summary>
        /// The CON count for slot 4, which ends the CON block.
        /// </summary>
        private int? _HOKA_4_CON_KASHO;
        [DataMember]
        public int? HOKA_4_CON_KASHO
        {
            get { return _HOKA_4_CON_KASHO; }
            set
            {
                if (value != _HOKA_4_CON_KASHO)
                {
                    _HOKA_4_CON_KASHO = value;
                    this.OnPropertyChanged("HOKA_4_CON_KASHO");
                }
            }
        }
        #endregion

        #region HOKA_1_KATASHU_CD
        /// <summary>
        /// Begins the per-slot KATASHU_CD and WAKU_ members, which exist only for slots 1 to 4.
        /// Each slot has five: KATASHU_CD, WAKU_MINUS_SHIJI, WAKU_HABA_SHIKI, WAKU_LEN_SHIKI and
        /// WAKU_KASHO. This code is separate from the top-level KATASHU_CD and KATASHU_CD_SOKO.
        /// </summary>
        private string _HOKA_1_KATASHU_CD;
        [DataMember]
        public string HOKA_1_KATASHU_CD
        {
            get { return _HOKA_1_KATASHU_CD; }
            set
            {
                if (value != _HOKA_1_KATASHU_CD)
                {
                    _HOKA_1_KATASHU_CD = value;
                    this.OnPropertyChanged("HOKA_1_KATASHU_CD");
                }
            }
        }
        #endregion

        #region HOKA_1_WAKU_MINUS_SHIJI
        /// <summary>
        /// The WAKU counterpart of HOKA_1_CON_MINUS_SHIJI. The two are independent, and setting one
        /// does not affect the other.
        /// </summary>
        private string _HOKA_1_WAKU_MINUS_SHIJI;
        [DataMember]
        public string HOKA_1_WAKU_MINUS_SHIJI
        {
            get { return _HOKA_1_WAKU_MINUS_SHIJI; }
            set
            {
                if (value != _HOKA_1_WAKU_MINUS_SHIJI)
                {
                    _HOKA_1_WAKU_MINUS_SHIJI = value;
                    this.OnPropertyChanged("HOKA_1_WAKU_MINUS_SHIJI");
                }
            }
        }
        #endregion

        #region HOKA_1_WAKU_HABA_SHIKI
        /// <summary>
        /// The WAKU width string for slot 1. There is no WAKU TAKASA member, unlike the CON set.
        /// </summary>
        private string _HOKA_1_WAKU_HABA_SHIKI;
        [DataMember]
        public string HOKA_1_WAKU_HABA_SHIKI
        {
            get { return _HOKA_1_WAKU_HABA_SHIKI; }
            set
            {
                if (value != _HOKA_1_WAKU_HABA_SHIKI)
                {
                    _HOKA_1_WAKU_HABA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_1_WAKU_HABA_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_1_WAKU_LEN_SHIKI
        /// <summary>
        /// The WAKU length string for slot 1, distinct from the CON and base length strings.
        /// </summary>
        private string _HOKA_1_WAKU_LEN_SHIKI;
        [DataMember]
        public string HOKA_1_WAKU_LEN_SHIKI
        {
            get { return _HOKA_1_WAKU_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_1_WAKU_LEN_SHIKI)
                {
                    _HOKA_1_WAKU_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_1_WAKU_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_1_WAKU_KASHO
        /// <summary>
        /// The WAKU count for slot 1, an int? stored as given.
        /// </summary>
        private int? _HOKA_1_WAKU_KASHO;
        [DataMember]
        public int? HOKA_1_WAKU_KASHO
        {
            get { return _HOKA_1_WAKU_KASHO; }
            set
            {
                if (value != _HOKA_1_WAKU_KASHO)
                {
                    _HOKA_1_WAKU_KASHO = value;
                    this.OnPropertyChanged("HOKA_1_WAKU_KASHO");
                }
            }
        }
        #endregion

        #region HOKA_2_KATASHU_CD
        /// <summary>
        /// The KATASHU_CD and WAKU_ member set for slot 2.
        /// </summary>
        private string _HOKA_2_KATASHU_CD;
        [DataMember]
        public string HOKA_2_KATASHU_CD
        {
            get { return _HOKA_2_KATASHU_CD; }
            set
            {
                if (value != _HOKA_2_KATASHU_CD)
                {
                    _HOKA_2_KATASHU_CD = value;
                    this.OnPropertyChanged("HOKA_2_KATASHU_CD");
                }
            }
        }
        #endregion

        #region HOKA_2_WAKU_MINUS_SHIJI
        /// <summary>
        /// The WAKU MINUS_SHIJI string for slot 2.
        /// </summary>
        private string _HOKA_2_WAKU_MINUS_SHIJI;
        [DataMember]
        public string HOKA_2_WAKU_MINUS_SHIJI
        {
            get { return _HOKA_2_WAKU_MINUS_SHIJI; }
            set
            {
                if (value != _HOKA_2_WAKU_MINUS_SHIJI)
                {
                    _HOKA_2_WAKU_MINUS_SHIJI = value;
                    this.OnPropertyChanged("HOKA_2_WAKU_MINUS_SHIJI");
                }
            }
        }
        #endregion

        #region HOKA_2_WAKU_HABA_SHIKI
        /// <summary>
        /// The WAKU width string for slot 2.
        /// </summary>
        private string _HOKA_2_WAKU_HABA_SHIKI;
        [DataMember]
        public string HOKA_2_WAKU_HABA_SHIKI
        {
            get { return _HOKA_2_WAKU_HABA_SHIKI; }
            set
            {
                if (value != _HOKA_2_WAKU_HABA_SHIKI)
                {
                    _HOKA_2_WAKU_HABA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_2_WAKU_HABA_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_2_WAKU_LEN_SHIKI
        /// <summary>
        /// The WAKU length string for slot 2.
        /// </summary>
        private string _HOKA_2_WAKU_LEN_SHIKI;
        [DataMember]
        public string HOKA_2_WAKU_LEN_SHIKI
        {
            get { return _HOKA_2_WAKU_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_2_WAKU_LEN_SHIKI)
                {
                    _HOKA_2_WAKU_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_2_WAKU_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_2_WAKU_KASHO
        /// <summary>
        /// The WAKU count for slot 2.
        /// </summary>
        private int? _HOKA_2_WAKU_KASHO;
        [DataMember]
        public int? HOKA_2_WAKU_KASHO
        {
            get { return _HOKA_2_WAKU_KASHO; }
            set
            {
                if (value != _HOKA_2_WAKU_KASHO)
                {
                    _HOKA_2_WAKU_KASHO = value;
                    this.OnPropertyChanged("HOKA_2_WAKU_KASHO");
                }
            }
        }
        #endregion

        #region HOKA_3_KATASHU_CD
        /// <summary>
        /// The KATASHU_CD and WAKU_ member set for slot 3.
        /// </summary>
        private string _HOKA_3_KATASHU_CD;
        [DataMember]
        public string HOKA_3_KATASHU_CD
        {
            get { return _HOKA_3_KATASHU_CD; }
            set
            {
                if (value != _HOKA_3_KATASHU_CD)
                {
                    _HOKA_3_KATASHU_CD = value;
                    this.OnPropertyChanged("HOKA_3_KATASHU_CD");
                }
            }
        }
        #endregion

        #region HOKA_3_WAKU_MINUS_SHIJI
        /// <summary>
        /// The WAKU MINUS_SHIJI string for slot 3.
        /// </summary>
        private string _HOKA_3_WAKU_MINUS_SHIJI;
        [DataMember]
        public string HOKA_3_WAKU_MINUS_SHIJI
        {
            get { return _HOKA_3_WAKU_MINUS_SHIJI; }
            set
            {
                if (value != _HOKA_3_WAKU_MINUS_SHIJI)
                {
                    _HOKA_3_WAKU_MINUS_SHIJI = value;
                    this.OnPropertyChanged("HOKA_3_WAKU_MINUS_SHIJI");
                }
            }
        }
        #endregion

        #region HOKA_3_WAKU_HABA_SHIKI
        /// <summary>
        /// The WAKU width string for slot 3.
        /// </summary>
        private string _HOKA_3_WAKU_HABA_SHIKI;
        [DataMember]
        public string HOKA_3_WAKU_HABA_SHIKI
        {
            get { return _HOKA_3_WAKU_HABA_SHIKI; }
            set
            {
                if (value != _HOKA_3_WAKU_HABA_SHIKI)
                {
                    _HOKA_3_WAKU_HABA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_3_WAKU_HABA_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_3_WAKU_LEN_SHIKI
        /// <summary>
        /// The WAKU length string for slot 3.
        /// </summary>
        private string _HOKA_3_WAKU_LEN_SHIKI;
        [DataMember]
        public string HOKA_3_WAKU_LEN_SHIKI
        {
            get { return _HOKA_3_WAKU_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_3_WAKU_LEN_SHIKI)
                {
                    _HOKA_3_WAKU_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_3_WAKU_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_3_WAKU_KASHO
        /// <summary>
        /// The WAKU count for slot 3.
        /// </summary>
        private int? _HOKA_3_WAKU_KASHO;
        [DataMember]
        public int? HOKA_3_WAKU_KASHO
        {
            get { return _HOKA_3_WAKU_KASHO; }
            set
            {
                if (value != _HOKA_3_WAKU_KASHO)
                {
                    _HOKA_3_WAKU_KASHO = value;
                    this.OnPropertyChanged("HOKA_3_WAKU_KASHO");
                }
            }
        }
        #endregion

        #region HOKA_4_KATASHU_CD
        /// <summary>
        /// The KATASHU_CD and WAKU_ member set for slot 4, the last slot that has them.
        /// </summary>
        private string _HOKA_4_KATASHU_CD;
        [DataMember]
        public string HOKA_4_KATASHU_CD
        {
            get { return _HOKA_4_KATASHU_CD; }
            set
            {
                if (value != _HOKA_4_KATASHU_CD)
                {
                    _HOKA_4_KATASHU_CD = value;
                    this.OnPropertyChanged("HOKA_4_KATASHU_CD");
                }
            }
        }
        #endregion

        #region HOKA_4_WAKU_MINUS_SHIJI
        /// <summary>
        /// The WAKU MINUS_SHIJI string for slot 4.
        /// </summary>
        private string _HOKA_4_WAKU_MINUS_SHIJI;
        [DataMember]
        public string HOKA_4_WAKU_MINUS_SHIJI
        {
            get { return _HOKA_4_WAKU_MINUS_SHIJI; }
            set
            {
                if (value != _HOKA_4_WAKU_MINUS_SHIJI)
                {
                    _HOKA_4_WAKU_MINUS_SHIJI = value;
                    this.OnPropertyChanged("HOKA_4_WAKU_MINUS_SHIJI");
                }
            }
        }
        #endregion

        #region HOKA_4_WAKU_HABA_SHIKI
        /// <summary>
        /// The WAKU width string for slot 4.
        /// </summary>
        private string _HOKA_4_WAKU_HABA_SHIKI;
        [DataMember]
        public string HOKA_4_WAKU_HABA_SHIKI
        {
            get { return _HOKA_4_WAKU_HABA_SHIKI; }
            set
            {
                if (value != _HOKA_4_WAKU_HABA_SHIKI)
                {
                    _HOKA_4_WAKU_HABA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_4_WAKU_HABA_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_4_WAKU_LEN_SHIKI
        /// <summary>
        /// The WAKU length string for slot 4.
        /// </summary>
        private string _HOKA_4_WAKU_LEN_SHIKI;
        [DataMember]
        public string HOKA_4_WAKU_LEN_SHIKI
        {
            get { return _HOKA_4_WAKU_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_4_WAKU_LEN_SHIKI)
                {
                    _HOKA_4_WAKU_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_4_WAKU_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_4_WAKU_KASHO
        /// <summary>
        /// The WAKU count for slot 4, which ends the WAKU block.
        /// </summary>
        private int? _HOKA_4_WAKU_KASHO;
        [DataMember]
        public int? HOKA_4_WAKU_KASHO
        {
            get { return _HOKA_4_WAKU_KASHO; }
            set
            {
                if (value != _HOKA_4_WAKU_KASHO)
                {
                    _HOKA_4_WAKU_KASHO = value;
                    this.OnPropertyChanged("HOKA_4_WAKU_KASHO");
                }
            }
        }
        #endregion

        #region HOKA_5_NM
        /// <summary>
        /// Begins slot 5. From here to slot 16, each slot has only the nine base members and no
        /// CON_, KATASHU_CD or WAKU_ members.
        /// </summary>
        private string _HOKA_5_NM;
        [DataMember]
        public string HOKA_5_NM
        {
            get { return _HOKA_5_NM; }
            set
            {
                if (value != _HOKA_5_NM)
                {
                    _HOKA_5_NM = value;
                    this.OnPropertyChanged("HOKA_5_NM");
                }
            }
        }
        #endregion

        #region HOKA_5_ZAI_CD
        /// <summary>
        /// The material code for slot 5.
        /// </summary>
        private string _HOKA_5_ZAI_CD;
        [DataMember]
        public string HOKA_5_ZAI_CD
        {
            get { return _HOKA_5_ZAI_CD; }
            set
            {
                if (value != _HOKA_5_ZAI_CD)
                {
                    _HOKA_5_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_5_ZAI_CD");
                }
            }
        }
        #endregion

        #region HOKA_5_KEI
        /// <summary>
        /// The KEI for slot 5.
        /// </summary>
        private int? _HOKA_5_KEI;
        [DataMember]
        public int? HOKA_5_KEI
        {
            get { return _HOKA_5_KEI; }
            set
            {
                if (value != _HOKA_5_KEI)
                {
                    _HOKA_5_KEI = value;
                    this.OnPropertyChanged("HOKA_5_KEI");
                }
            }
        }
        #endregion

        #region HOKA_5_LEN_SHIKI
        /// <summary>
        /// The first length string of slot 5.
        /// </summary>
        private string _HOKA_5_LEN_SHIKI;
        [DataMember]
        public string HOKA_5_LEN_SHIKI
        {
            get { return _HOKA_5_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_5_LEN_SHIKI)
                {
                    _HOKA_5_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_5_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_5_TEI_LEN_SHIKI
        /// <summary>
        /// The TEI length string of slot 5.
        /// </summary>
        private string _HOKA_5_TEI_LEN_SHIKI;
        [DataMember]
        public string HOKA_5_TEI_LEN_SHIKI
        {
            get { return _HOKA_5_TEI_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_5_TEI_LEN_SHIKI)
                {
                    _HOKA_5_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_5_TEI_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_5_TGT_LEN_SHIKI
        /// <summary>
        /// The TGT length string of slot 5.
        /// </summary>
        private string _HOKA_5_TGT_LEN_SHIKI;
        [DataMember]
        public string HOKA_5_TGT_LEN_SHIKI
        {
            get { return _HOKA_5_TGT_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_5_TGT_LEN_SHIKI)
                {
                    _HOKA_5_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_5_TGT_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_5_HON
        /// <summary>
        /// The count for slot 5.
        /// </summary>
        private int? _HOKA_5_HON;
        [DataMember]
        public int? HOKA_5_HON
        {
            get { return _HOKA_5_HON; }
            set
            {
                if (value != _HOKA_5_HON)
                {
                    _HOKA_5_HON = value;
                    this.OnPropertyChanged("HOKA_5_HON");
                }
            }
        }
        #endregion

        #region HOKA_5_PITCH_LEN_SHIKI
        /// <summary>
        /// The pitch string for slot 5, matched to HOKA_5_PITCH by name only.
        /// </summary>
        private string _HOKA_5_PITCH_LEN_SHIKI;
        [DataMember]
        public string HOKA_5_PITCH_LEN_SHIKI
        {
            get { return _HOKA_5_PITCH_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_5_PITCH_LEN_SHIKI)
                {
                    _HOKA_5_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_5_PITCH_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_5_PITCH
        /// <summary>
        /// The pitch number for slot 5.
        /// </summary>
        private int? _HOKA_5_PITCH;
        [DataMember]
        public int? HOKA_5_PITCH
        {
            get { return _HOKA_5_PITCH; }
            set
            {
                if (value != _HOKA_5_PITCH)
                {
                    _HOKA_5_PITCH = value;
                    this.OnPropertyChanged("HOKA_5_PITCH");
                }
            }
        }
        #endregion

        #region HOKA_6_NM
        /// <summary>
        /// Begins slot 6.
        /// </summary>
        private string _HOKA_6_NM;
        [DataMember]
        public string HOKA_6_NM
        {
            get { return _HOKA_6_NM; }
            set
            {
                if (value != _HOKA_6_NM)
                {
                    _HOKA_6_NM = value;
                    this.OnPropertyChanged("HOKA_6_NM");
                }
            }
        }
        #endregion

        #region HOKA_6_ZAI_CD
        /// <summary>
        /// The material code for slot 6.
        /// </summary>
        private string _HOKA_6_ZAI_CD;
        [DataMember]
        public string HOKA_6_ZAI_CD
        {
            get { return _HOKA_6_ZAI_CD; }
            set
            {
                if (value != _HOKA_6_ZAI_CD)
                {
                    _HOKA_6_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_6_ZAI_CD");
                }
            }
        }
        #endregion

        #region HOKA_6_KEI
        /// <summary>
        /// The KEI for slot 6.
        /// </summary>
        private int? _HOKA_6_KEI;
        [DataMember]
        public int? HOKA_6_KEI
        {
            get { return _HOKA_6_KEI; }
            set
            {
                if (value != _HOKA_6_KEI)
                {
                    _HOKA_6_KEI = value;
                    this.OnPropertyChanged("HOKA_6_KEI");
                }
            }
        }
        #endregion

        #region HOKA_6_LEN_SHIKI
        /// <summary>
        /// The first length string of slot 6.
        /// </summary>
        private string _HOKA_6_LEN_SHIKI;
        [DataMember]
        public string HOKA_6_LEN_SHIKI
        {
            get { return _HOKA_6_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_6_LEN_SHIKI)
                {
                    _HOKA_6_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_6_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_6_TEI_LEN_SHIKI
        /// <summary>
        /// The TEI length string of slot 6.
        /// </summary>
        private string _HOKA_6_TEI_LEN_SHIKI;
        [DataMember]
        public string HOKA_6_TEI_LEN_SHIKI
        {
            get { return _HOKA_6_TEI_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_6_TEI_LEN_SHIKI)
                {
                    _HOKA_6_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_6_TEI_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_6_TGT_LEN_SHIKI
        /// <summary>
        /// The TGT length string of slot 6.
        /// </summary>
        private string _HOKA_6_TGT_LEN_SHIKI;
        [DataMember]
        public string HOKA_6_TGT_LEN_SHIKI
        {
            get { return _HOKA_6_TGT_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_6_TGT_LEN_SHIKI)
                {
                    _HOKA_6_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_6_TGT_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_6_HON
        /// <summary>
        /// The count for slot 6.
        /// </summary>
        private int? _HOKA_6_HON;
        [DataMember]
        public int? HOKA_6_HON
        {
            get { return _HOKA_6_HON; }
            set
            {
                if (value != _HOKA_6_HON)
                {
                    _HOKA_6_HON = value;
                    this.OnPropertyChanged("HOKA_6_HON");
                }
            }
        }
        #endregion

        #region HOKA_6_PITCH_LEN_SHIKI
        /// <summary>
        /// The pitch string for slot 6.
        /// </summary>
        private string _HOKA_6_PITCH_LEN_SHIKI;
        [DataMember]
        public string HOKA_6_PITCH_LEN_SHIKI
        {
            get { return _HOKA_6_PITCH_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_6_PITCH_LEN_SHIKI)
                {
                    _HOKA_6_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_6_PITCH_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_6_PITCH
        /// <summary>
        /// The pitch number for slot 6.
        /// </summary>
        private int? _HOKA_6_PITCH;
        [DataMember]
        public int? HOKA_6_PITCH
        {
            get { return _HOKA_6_PITCH; }
            set
            {
                if (value != _HOKA_6_PITCH)
                {
                    _HOKA_6_PITCH = value;
                    this.OnPropertyChanged("HOKA_6_PITCH");
                }
            }
        }
        #endregion

        #region HOKA_7_NM
        /// <summary>
        /// Begins slot 7.
        /// </summary>
        private string _HOKA_7_NM;
        [DataMember]
        public string HOKA_7_NM
        {
            get { return _HOKA_7_NM; }
            set
            {
                if (value != _HOKA_7_NM)
                {
                    _HOKA_7_NM = value;
                    this.OnPropertyChanged("HOKA_7_NM");
                }
            }
        }
        #endregion

        #region HOKA_7_ZAI_CD
        /// <summary>
        /// The material code for slot 7.
        /// </summary>
        private string _HOKA_7_ZAI_CD;
        [DataMember]
        public string HOKA_7_ZAI_CD
        {
            get { return _HOKA_7_ZAI_CD; }
            set
            {
                if (value != _HOKA_7_ZAI_CD)
                {
                    _HOKA_7_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_7_ZAI_CD");
                }
            }
        }
        #endregion

        #region HOKA_7_KEI
        /// <summary>
        /// The KEI for slot 7.
        /// </summary>
        private int? _HOKA_7_KEI;
        [DataMember]
        public int? HOKA_7_KEI
        {
            get { return _HOKA_7_KEI; }
            set
            {
                if (value != _HOKA_7_KEI)
                {
                    _HOKA_7_KEI = value;
                    this.OnPropertyChanged("HOKA_7_KEI");
                }
            }
        }
        #endregion

        #region HOKA_7_LEN_SHIKI
        /// <summary>
        /// The first length string of slot 7.
        /// </summary>
        private string _HOKA_7_LEN_SHIKI;
        [DataMember]
        public string HOKA_7_LEN_SHIKI
        {
            get { return _HOKA_7_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_7_LEN_SHIKI)
                {
                    _HOKA_7_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_7_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_7_TEI_LEN_SHIKI
        /// <summary>
        /// The TEI length string of slot 7.
        /// </summary>
        private string _HOKA_7_TEI_LEN_SHIKI;
        [DataMember]
        public string HOKA_7_TEI_LEN_SHIKI
        {
            get { return _HOKA_7_TEI_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_7_TEI_LEN_SHIKI)
                {
                    _HOKA_7_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_7_TEI_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_7_TGT_LEN_SHIKI
        /// <summary>
        /// The TGT length string of slot 7.
        /// </summary>
        private string _HOKA_7_TGT_LEN_SHIKI;
        [DataMember]
        public string HOKA_7_TGT_LEN_SHIKI
        {
            get { return _HOKA_7_TGT_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_7_TGT_LEN_SHIKI)
                {
                    _HOKA_7_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_7_TGT_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_7_HON
        /// <summary>
        /// The count for slot 7.
        /// </summary>
        private int? _HOKA_7_HON;
        [DataMember]
        public int? HOKA_7_HON
        {
            get { return _HOKA_7_HON; }
            set
            {
                if (value != _HOKA_7_HON)
                {
                    _HOKA_7_HON = value;
                    this.OnPropertyChanged("HOKA_7_HON");
                }
            }
        }
        #endregion

        #region HOKA_7_PITCH_LEN_SHIKI
        /// <summary>
        /// The pitch string for slot 7.
        /// </summary>
        private string _HOKA_7_PITCH_LEN_SHIKI;
        [DataMember]
        public string HOKA_7_PITCH_LEN_SHIKI
        {
            get { return _HOKA_7_PITCH_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_7_PITCH_LEN_SHIKI)
                {
                    _HOKA_7_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_7_PITCH_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_7_PITCH
        /// <summary>
        /// The pitch number for slot 7.
        /// </summary>
        private int? _HOKA_7_PITCH;
        [DataMember]
        public int? HOKA_7_PITCH
        {
            get { return _HOKA_7_PITCH; }
            set
            {
                if (value != _HOKA_7_PITCH)
                {
                    _HOKA_7_PITCH = value;
                    this.OnPropertyChanged("HOKA_7_PITCH");
                }
            }
        }
        #endregion

        #region HOKA_8_NM
        /// <summary>
        /// Begins slot 8.
        /// </summary>
        private string _HOKA_8_NM;
        [DataMember]
        public string HOKA_8_NM
        {
            get { return _HOKA_8_NM; }
            set
            {
                if (value != _HOKA_8_NM)
                {
                    _HOKA_8_NM = value;
                    this.OnPropertyChanged("HOKA_8_NM");
                }
            }
        }
        #endregion

        #region HOKA_8_ZAI_CD
        /// <summary>
        /// The material code for slot 8.
        /// </summary>
        private string _HOKA_8_ZAI_CD;
        [DataMember]
        public string HOKA_8_ZAI_CD
        {
            get { return _HOKA_8_ZAI_CD; }
            set
            {
                if (value != _HOKA_8_ZAI_CD)
                {
                    _HOKA_8_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_8_ZAI_CD");
                }
            }
        }
        #endregion

        #region HOKA_8_KEI
        /// <summary>
        /// The KEI for slot 8.
        /// </summary>
        private int? _HOKA_8_KEI;
        [DataMember]
        public int? HOKA_8_KEI
        {
            get { return _HOKA_8_KEI; }
            set
            {
                if (value != _HOKA_8_KEI)
                {
                    _HOKA_8_KEI = value;
                    this.OnPropertyChanged("HOKA_8_KEI");
                }
            }
        }
        #endregion

        #region HOKA_8_LEN_SHIKI
        /// <summary>
        /// The first length string of slot 8.
        /// </summary>
        private string _HOKA_8_LEN_SHIKI;
        [DataMember]
        public string HOKA_8_LEN_SHIKI
        {
            get { return _HOKA_8_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_8_LEN_SHIKI)
                {
                    _HOKA_8_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_8_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_8_TEI_LEN_SHIKI
        /// <summary>
        /// The TEI length string of slot 8.
        /// </summary>
        private string _HOKA_8_TEI_LEN_SHIKI;
        [DataMember]
        public string HOKA_8_TEI_LEN_SHIKI
        {
            get { return _HOKA_8_TEI_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_8_TEI_LEN_SHIKI)
                {
                    _HOKA_8_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_8_TEI_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_8_TGT_LEN_SHIKI
        /// <summary>
        /// The TGT length string of slot 8.
        /// </summary>
        private string _HOKA_8_TGT_LEN_SHIKI;
        [DataMember]
        public string HOKA_8_TGT_LEN_SHIKI
        {
            get { return _HOKA_8_TGT_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_8_TGT_LEN_SHIKI)
                {
                    _HOKA_8_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_8_TGT_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_8_HON
        /// <summary>
        /// The count for slot 8.
        /// </summary>
        private int? _HOKA_8_HON;
        [DataMember]
        public int? HOKA_8_HON
        {
            get { return _HOKA_8_HON; }
            set
            {
                if (value != _HOKA_8_HON)
                {
                    _HOKA_8_HON = value;
                    this.OnPropertyChanged("HOKA_8_HON");
                }
            }
        }
        #endregion

        #region HOKA_8_PITCH_LEN_SHIKI
        /// <summary>
        /// The pitch string for slot 8.
        /// </summary>
        private string _HOKA_8_PITCH_LEN_SHIKI;
        [DataMember]
        public string HOKA_8_PITCH_LEN_SHIKI
        {
            get { return _HOKA_8_PITCH_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_8_PITCH_LEN_SHIKI)
                {
                    _HOKA_8_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_8_PITCH_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_8_PITCH
        /// <summary>
        /// The pitch number for slot 8.
        /// </summary>
        private int? _HOKA_8_PITCH;
        [DataMember]
        public int? HOKA_8_PITCH
        {
            get { return _HOKA_8_PITCH; }
            set
            {
                if (value != _HOKA_8_PITCH)
                {
                    _HOKA_8_PITCH = value;
                    this.OnPropertyChanged("HOKA_8_PITCH");
                }
            }
        }
        #endregion

        #region HOKA_9_NM
        /// <summary>
        /// Begins slot 9.
        /// </summary>
        private string _HOKA_9_NM;
        [DataMember]
        public string HOKA_9_NM
        {
            get { return _HOKA_9_NM; }
            set
            {
                if (value != _HOKA_9_NM)
                {
                    _HOKA_9_NM = value;
                    this.OnPropertyChanged("HOKA_9_NM");
                }
            }
        }
        #endregion

        #region HOKA_9_ZAI_CD
        /// <summary>
        /// The material code for slot 9.
        /// </summary>
        private string _HOKA_9_ZAI_CD;
        [DataMember]
        public string HOKA_9_ZAI_CD
        {
            get { return _HOKA_9_ZAI_CD; }
            set
            {
                if (value != _HOKA_9_ZAI_CD)
                {
                    _HOKA_9_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_9_ZAI_CD");
                }
            }
        }
        #endregion

        #region HOKA_9_KEI
        /// <summary>
        /// The KEI for slot 9.
        /// </summary>
        private int? _HOKA_9_KEI;
        [DataMember]
        public int? HOKA_9_KEI
        {
            get { return _HOKA_9_KEI; }
            set
            {
                if (value != _HOKA_9_KEI)
                {
                    _HOKA_9_KEI = value;
                    this.OnPropertyChanged("HOKA_9_KEI");
                }
            }
        }
        #endregion

        #region HOKA_9_LEN_SHIKI
        /// <summary>
        /// The first length string of slot 9.
        /// </summary>
        private string _HOKA_9_LEN_SHIKI;
        [DataMember]
        public string HOKA_9_LEN_SHIKI
        {
            get { return _HOKA_9_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_9_LEN_SHIKI)
                {
                    _HOKA_9_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_9_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_9_TEI_LEN_SHIKI
        /// <summary>
        /// The TEI length string of slot 9.
        /// </summary>
        private string _HOKA_9_TEI_LEN_SHIKI;
        [DataMember]
        public string HOKA_9_TEI_LEN_SHIKI
        {
            get { return _HOKA_9_TEI_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_9_TEI_LEN_SHIKI)
                {
                    _HOKA_9_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_9_TEI_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_9_TGT_LEN_SHIKI
        /// <summary>
        /// The TGT length string of slot 9.
        /// </summary>
        private string _HOKA_9_TGT_LEN_SHIKI;
        [DataMember]
        public string HOKA_9_TGT_LEN_SHIKI
        {
            get { return _HOKA_9_TGT_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_9_TGT_LEN_SHIKI)
                {
                    _HOKA_9_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_9_TGT_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_9_HON
        /// <summary>
        /// The count for slot 9.
        /// </summary>
        private int? _HOKA_9_HON;
        [DataMember]
        public int? HOKA_9_HON
        {
            get { return _HOKA_9_HON; }
            set
            {
                if (value != _HOKA_9_HON)
                {
                    _HOKA_9_HON = value;
                    this.OnPropertyChanged("HOKA_9_HON");
                }
            }
        }
        #endregion

        #region HOKA_9_PITCH_LEN_SHIKI
        /// <summary>
        /// The pitch string for slot 9.
        /// </summary>
        private string _HOKA_9_PITCH_LEN_SHIKI;
        [DataMember]
        public string HOKA_9_PITCH_LEN_SHIKI
        {
            get { return _HOKA_9_PITCH_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_9_PITCH_LEN_SHIKI)
                {
                    _HOKA_9_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_9_PITCH_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_9_PITCH
        /// <summary>
        /// The pitch number for slot 9.
        /// </summary>
        private int? _HOKA_9_PITCH;
        [DataMember]
        public int? HOKA_9_PITCH
        {
            get { return _HOKA_9_PITCH; }
            set
            {
                if (value != _HOKA_9_PITCH)
                {
                    _HOKA_9_PITCH = value;
                    this.OnPropertyChanged("HOKA_9_PITCH");
                }
            }
        }
        #endregion

        #region HOKA_10_NM
        /// <summary>
        /// Begins slot 10. Alphabetical serializer order puts HOKA_10_ members between HOKA_1_ and
        /// HOKA_2_, though that does not affect how they are read.
        /// </summary>
        private string _HOKA_10_NM;
        [DataMember]
        public string HOKA_10_NM
        {
            get { return _HOKA_10_NM; }
            set
            {
                if (value != _HOKA_10_NM)
                {
                    _HOKA_10_NM = value;
                    this.OnPropertyChanged("HOKA_10_NM");
                }
            }
        }
        #endregion

        #region HOKA_10_ZAI_CD
        /// <summary>
        /// The material code for slot 10.
        /// </summary>
        private string _HOKA_10_ZAI_CD;
        [DataMember]
        public string HOKA_10_ZAI_CD
        {
            get { return _HOKA_10_ZAI_CD; }
            set
            {
                if (value != _HOKA_10_ZAI_CD)
                {
                    _HOKA_10_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_10_ZAI_CD");
                }
            }
        }
        #endregion

        #region HOKA_10_KEI
        /// <summary>
        /// The KEI for slot 10.
        /// </summary>
        private int? _HOKA_10_KEI;
        [DataMember]
        public int? HOKA_10_KEI
        {
            get { return _HOKA_10_KEI; }
            set
            {
                if (value != _HOKA_10_KEI)
                {
                    _HOKA_10_KEI = value;
                    this.OnPropertyChanged("HOKA_10_KEI");
                }
            }
        }
        #endregion

        #region HOKA_10_LEN_SHIKI
        /// <summary>
        /// The first length string of slot 10.
        /// </summary>
        private string _HOKA_10_LEN_SHIKI;
        [DataMember]
        public string HOKA_10_LEN_SHIKI
        {
            get { return _HOKA_10_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_10_LEN_SHIKI)
                {
                    _HOKA_10_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_10_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_10_TEI_LEN_SHIKI
        /// <summary>
        /// The TEI length string of slot 10.
        /// </summary>
        private string _HOKA_10_TEI_LEN_SHIKI;
        [DataMember]
        public string HOKA_10_TEI_LEN_SHIKI
        {
            get { return _HOKA_10_TEI_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_10_TEI_LEN_SHIKI)
                {
                    _HOKA_10_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_10_TEI_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_10_TGT_LEN_SHIKI
        /// <summary>
        /// The TGT length string of slot 10.
        /// </summary>
        private string _HOKA_10_TGT_LEN_SHIKI;
        [DataMember]
        public string HOKA_10_TGT_LEN_SHIKI
        {
            get { return _HOKA_10_TGT_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_10_TGT_LEN_SHIKI)
                {
                    _HOKA_10_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_10_TGT_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_10_HON
        /// <summary>
        /// The count for slot 10.
        /// </summary>
        private int? _HOKA_10_HON;
        [DataMember]
        public int? HOKA_10_HON
        {
            get { return _HOKA_10_HON; }
            set
            {
                if (value != _HOKA_10_HON)
                {
                    _HOKA_10_HON = value;
                    this.OnPropertyChanged("HOKA_10_HON");
                }
            }
        }
        #endregion

        #region HOKA_10_PITCH_LEN_SHIKI
        /// <summary>
        /// The pitch string for slot 10.
        /// </summary>
        private string _HOKA_10_PITCH_LEN_SHIKI;
        [DataMember]
        public string HOKA_10_PITCH_LEN_SHIKI
        {
            get { return _HOKA_10_PITCH_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_10_PITCH_LEN_SHIKI)
                {
                    _HOKA_10_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_10_PITCH_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_10_PITCH
        /// <summary>
        /// The pitch number for slot 10.
        /// </summary>
        private int? _HOKA_10_PITCH;
        [DataMember]
        public int? HOKA_10_PITCH
        {
            get { return _HOKA_10_PITCH; }
            set
            {
                if (value != _HOKA_10_PITCH)
                {
                    _HOKA_10_PITCH = value;
                    this.OnPropertyChanged("HOKA_10_PITCH");
                }
            }
        }
        #endregion

        #region HOKA_11_NM
        /// <summary>
        /// Begins slot 11.
        /// </summary>
        private string _HOKA_11_NM;
        [DataMember]
        public string HOKA_11_NM
        {
            get { return _HOKA_11_NM; }
            set
            {
                if (value != _HOKA_11_NM)
                {
                    _HOKA_11_NM = value;
                    this.OnPropertyChanged("HOKA_11_NM");
                }
            }
        }
        #endregion

        #region HOKA_11_ZAI_CD
        /// <summary>
        /// The material code for slot 11.
        /// </summary>
        private string _HOKA_11_ZAI_CD;
        [DataMember]
        public string HOKA_11_ZAI_CD
        {
            get { return _HOKA_11_ZAI_CD; }
            set
            {
                if (value != _HOKA_11_ZAI_CD)
                {
                    _HOKA_11_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_11_ZAI_CD");
                }
            }
        }
        #endregion

        #region HOKA_11_KEI
        /// <summary>
        /// The KEI for slot 11.
        /// </summary>
        private int? _HOKA_11_KEI;
        [DataMember]
        public int? HOKA_11_KEI
        {
            get { return _HOKA_11_KEI; }
            set
            {
                if (value != _HOKA_11_KEI)
                {
                    _HOKA_11_KEI = value;
                    this.OnPropertyChanged("HOKA_11_KEI");
                }
            }
        }
        #endregion

        #region HOKA_11_LEN_SHIKI
        /// <summary>
        /// The first length string of slot 11.
        /// </summary>
        private string _HOKA_11_LEN_SHIKI;
        [DataMember]
        public string HOKA_11_LEN_SHIKI
        {
            get { return _HOKA_11_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_11_LEN_SHIKI)
                {
                    _HOKA_11_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_11_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_11_TEI_LEN_SHIKI
        /// <summary>
        /// The TEI length string of slot 11.
        /// </summary>
        private string _HOKA_11_TEI_LEN_SHIKI;
        [DataMember]
        public string HOKA_11_TEI_LEN_SHIKI
        {
            get { return _HOKA_11_TEI_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_11_TEI_LEN_SHIKI)
                {
                    _HOKA_11_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_11_TEI_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_11_TGT_LEN_SHIKI
        /// <summary>
        /// The TGT length string of slot 11.
        /// </summary>
        private string _HOKA_11_TGT_LEN_SHIKI;
        [DataMember]
        public string HOKA_11_TGT_LEN_SHIKI
        {
            get { return _HOKA_11_TGT_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_11_TGT_LEN_SHIKI)
                {
                    _HOKA_11_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_11_TGT_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_11_HON
        /// <summary>
        /// The count for slot 11.
        /// </summary>
        private int? _HOKA_11_HON;
        [DataMember]
        public int? HOKA_11_HON
        {
            get { return _HOKA_11_HON; }
            set
            {
                if (value != _HOKA_11_HON)
                {
                    _HOKA_11_HON = value;
                    this.OnPropertyChanged("HOKA_11_HON");
                }
            }
        }
        #endregion

        #region HOKA_11_PITCH_LEN_SHIKI
        /// <summary>
        /// The pitch string for slot 11.
        /// </summary>
        private string _HOKA_11_PITCH_LEN_SHIKI;
        [DataMember]
        public string HOKA_11_PITCH_LEN_SHIKI
        {
            get { return _HOKA_11_PITCH_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_11_PITCH_LEN_SHIKI)
                {
                    _HOKA_11_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_11_PITCH_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_11_PITCH
        /// <summary>
        /// The pitch number for slot 11.
        /// </summary>
        private int? _HOKA_11_PITCH;
        [DataMember]
        public int? HOKA_11_PITCH
        {
            get { return _HOKA_11_PITCH; }
            set
            {
                if (value != _HOKA_11_PITCH)
                {
                    _HOKA_11_PITCH = value;
                    this.OnPropertyChanged("HOKA_11_PITCH");
                }
            }
        }
        #endregion

        #region HOKA_12_NM
        /// <summary>
        /// Begins slot 12.
        /// </summary>
        private string _HOKA_12_NM;
        [DataMember]
        public string HOKA_12_NM
        {
            get { return _HOKA_12_NM; }
            set
            {
                if (value != _HOKA_12_NM)
                {
                    _HOKA_12_NM = value;
                    this.OnPropertyChanged("HOKA_12_NM");
                }
            }
        }
        #endregion

        #region HOKA_12_ZAI_CD
        /// <summary>
        /// The material code for slot 12.
        /// </summary>
        private string _HOKA_12_ZAI_CD;
        [DataMember]
        public string HOKA_12_ZAI_CD
        {
            get { return _HOKA_12_ZAI_CD; }
            set
            {
                if (value != _HOKA_12_ZAI_CD)
                {
                    _HOKA_12_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_12_ZAI_CD");
                }
            }
        }
        #endregion

        #region HOKA_12_KEI
        /// <summary>
        /// The KEI for slot 12.
        /// </summary>
        private int? _HOKA_12_KEI;
        [DataMember]
        public int? HOKA_12_KEI
        {
            get { return _HOKA_12_KEI; }
            set
            {
                if (value != _HOKA_12_KEI)
                {
                    _HOKA_12_KEI = value;
                    this.OnPropertyChanged("HOKA_12_KEI");
                }
            }
        }
        #endregion

        #region HOKA_12_LEN_SHIKI
        /// <summary>
        /// The first length string of slot 12.
        /// </summary>
        private string _HOKA_12_LEN_SHIKI;
        [DataMember]
        public string HOKA_12_LEN_SHIKI
        {
            get { return _HOKA_12_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_12_LEN_SHIKI)
                {
                    _HOKA_12_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_12_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_12_TEI_LEN_SHIKI
        /// <summary>
        /// The TEI length string of slot 12.
        /// </summary>
        private string _HOKA_12_TEI_LEN_SHIKI;
        [DataMember]
        public string HOKA_12_TEI_LEN_SHIKI
        {
            get { return _HOKA_12_TEI_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_12_TEI_LEN_SHIKI)
                {
                    _HOKA_12_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_12_TEI_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_12_TGT_LEN_SHIKI
        /// <summary>
        /// The TGT length string of slot 12.
        /// </summary>
        private string _HOKA_12_TGT_LEN_SHIKI;
        [DataMember]
        public string HOKA_12_TGT_LEN_SHIKI
        {
            get { return _HOKA_12_TGT_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_12_TGT_LEN_SHIKI)
                {
                    _HOKA_12_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_12_TGT_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_12_HON
        /// <summary>
        /// The count for slot 12.
        /// </summary>
        private int? _HOKA_12_HON;
        [DataMember]
        public int? HOKA_12_HON
        {
            get { return _HOKA_12_HON; }
            set
            {
                if (value != _HOKA_12_HON)
                {
                    _HOKA_12_HON = value;
                    this.OnPropertyChanged("HOKA_12_HON");
                }
            }
        }
        #endregion

        #region HOKA_12_PITCH_LEN_SHIKI
        /// <summary>
        /// The pitch string for slot 12.
        /// </summary>
        private string _HOKA_12_PITCH_LEN_SHIKI;
        [DataMember]
        public string HOKA_12_PITCH_LEN_SHIKI
        {
            get { return _HOKA_12_PITCH_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_12_PITCH_LEN_SHIKI)
                {
                    _HOKA_12_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_12_PITCH_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_12_PITCH
        /// <summary>
        /// The pitch number for slot 12.
        /// </summary>
        private int? _HOKA_12_PITCH;
        [DataMember]
        public int? HOKA_12_PITCH
        {
            get { return _HOKA_12_PITCH; }
            set
            {
                if (value != _HOKA_12_PITCH)
                {
                    _HOKA_12_PITCH = value;
                    this.OnPropertyChanged("HOKA_12_PITCH");
                }
            }
        }
        #endregion

        #region HOKA_13_NM
        /// <summary>
        /// Begins slot 13.
        /// </summary>
        private string _HOKA_13_NM;
        [DataMember]
        public string HOKA_13_NM
        {
            get { return _HOKA_13_NM; }
            set
            {
                if (value != _HOKA_13_NM)
                {
                    _HOKA_13_NM = value;
                    this.OnPropertyChanged("HOKA_13_NM");
                }
            }
        }
        #endregion

        #region HOKA_13_ZAI_CD
        /// <summary>
        /// The material code for slot 13.
        /// </summary>
        private string _HOKA_13_ZAI_CD;
        [DataMember]
        public string HOKA_13_ZAI_CD
        {
            get { return _HOKA_13_ZAI_CD; }
            set
            {
                if (value != _HOKA_13_ZAI_CD)
                {
                    _HOKA_13_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_13_ZAI_CD");
                }
            }
        }
        #endregion

        #region HOKA_13_KEI
        /// <summary>
        /// The KEI for slot 13.
        /// </summary>
        private int? _HOKA_13_KEI;
        [DataMember]
        public int? HOKA_13_KEI
        {
            get { return _HOKA_13_KEI; }
            set
            {
                if (value != _HOKA_13_KEI)
                {
                    _HOKA_13_KEI = value;
                    this.OnPropertyChanged("HOKA_13_KEI");
                }
            }
        }
        #endregion

        #region HOKA_13_LEN_SHIKI
        /// <summary>
        /// The first length string of slot 13.
        /// </summary>
        private string _HOKA_13_LEN_SHIKI;
        [DataMember]
        public string HOKA_13_LEN_SHIKI
        {
            get { return _HOKA_13_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_13_LEN_SHIKI)
                {
                    _HOKA_13_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_13_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_13_TEI_LEN_SHIKI
        /// <summary>
        /// The TEI length string of slot 13.
        /// </summary>
        private string _HOKA_13_TEI_LEN_SHIKI;
        [DataMember]
        public string HOKA_13_TEI_LEN_SHIKI
        {
            get { return _HOKA_13_TEI_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_13_TEI_LEN_SHIKI)
                {
                    _HOKA_13_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_13_TEI_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_13_TGT_LEN_SHIKI
        /// <summary>
        /// The TGT length string of slot 13.
        /// </summary>
        private string _HOKA_13_TGT_LEN_SHIKI;
        [DataMember]
        public string HOKA_13_TGT_LEN_SHIKI
        {
            get { return _HOKA_13_TGT_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_13_TGT_LEN_SHIKI)
                {
                    _HOKA_13_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_13_TGT_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_13_HON
        /// <summary>
        /// The count for slot 13.
        /// </summary>
        private int? _HOKA_13_HON;
        [DataMember]
        public int? HOKA_13_HON
        {
            get { return _HOKA_13_HON; }
            set
            {
                if (value != _HOKA_13_HON)
                {
                    _HOKA_13_HON = value;
                    this.OnPropertyChanged("HOKA_13_HON");
                }
            }
        }
        #endregion

        #region HOKA_13_PITCH_LEN_SHIKI
        /// <summary>
        /// The pitch string for slot 13.
        /// </summary>
        private string _HOKA_13_PITCH_LEN_SHIKI;
        [DataMember]
        public string HOKA_13_PITCH_LEN_SHIKI
        {
            get { return _HOKA_13_PITCH_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_13_PITCH_LEN_SHIKI)
                {
                    _HOKA_13_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_13_PITCH_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_13_PITCH
        /// <summary>
        /// The pitch number for slot 13.
        /// </summary>
        private int? _HOKA_13_PITCH;
        [DataMember]
        public int? HOKA_13_PITCH
        {
            get { return _HOKA_13_PITCH; }
            set
            {
                if (value != _HOKA_13_PITCH)
                {
                    _HOKA_13_PITCH = value;
                    this.OnPropertyChanged("HOKA_13_PITCH");
                }
            }
        }
        #endregion

        #region HOKA_14_NM
        /// <summary>
        /// Begins slot 14.
        /// </summary>
        private string _HOKA_14_NM;
        [DataMember]
        public string HOKA_14_NM
        {
            get { return _HOKA_14_NM; }
            set
            {
                if (value != _HOKA_14_NM)
                {
                    _HOKA_14_NM = value;
                    this.OnPropertyChanged("HOKA_14_NM");
                }
            }
        }
        #endregion

        #region HOKA_14_ZAI_CD
        /// <summary>
        /// The material code for slot 14.
        /// </summary>
        private string _HOKA_14_ZAI_CD;
        [DataMember]
        public string HOKA_14_ZAI_CD
        {
            get { return _HOKA_14_ZAI_CD; }
            set
            {
                if (value != _HOKA_14_ZAI_CD)
                {
                    _HOKA_14_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_14_ZAI_CD");
                }
            }
        }
        #endregion

        #region HOKA_14_KEI
        /// <summary>
        /// The KEI for slot 14.
        /// </summary>
        private int? _HOKA_14_KEI;
        [DataMember]
        public int? HOKA_14_KEI
        {
            get { return _HOKA_14_KEI; }
            set
            {
                if (value != _HOKA_14_KEI)
                {
                    _HOKA_14_KEI = value;
                    this.OnPropertyChanged("HOKA_14_KEI");
                }
            }
        }
        #endregion

        #region HOKA_14_LEN_SHIKI
        /// <summary>
        /// The first length string of slot 14.
        /// </summary>
        private string _HOKA_14_LEN_SHIKI;
        [DataMember]
        public string HOKA_14_LEN_SHIKI
        {
            get { return _HOKA_14_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_14_LEN_SHIKI)
                {
                    _HOKA_14_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_14_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_14_TEI_LEN_SHIKI
        /// <summary>
        /// The TEI length string of slot 14.
        /// </summary>
        private string _HOKA_14_TEI_LEN_SHIKI;
        [DataMember]
        public string HOKA_14_TEI_LEN_SHIKI
        {
            get { return _HOKA_14_TEI_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_14_TEI_LEN_SHIKI)
                {
                    _HOKA_14_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_14_TEI_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_14_TGT_LEN_SHIKI
        /// <summary>
        /// The TGT length string of slot 14.
        /// </summary>
        private string _HOKA_14_TGT_LEN_SHIKI;
        [DataMember]
        public string HOKA_14_TGT_LEN_SHIKI
        {
            get { return _HOKA_14_TGT_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_14_TGT_LEN_SHIKI)
                {
                    _HOKA_14_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_14_TGT_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_14_HON
        /// <summary>
        /// The count for slot 14.
        /// </summary>
        private int? _HOKA_14_HON;
        [DataMember]
        public int? HOKA_14_HON
        {
            get { return _HOKA_14_HON; }
            set
            {
                if (value != _HOKA_14_HON)
                {
                    _HOKA_14_HON = value;
                    this.OnPropertyChanged("HOKA_14_HON");
                }
            }
        }
        #endregion

        #region HOKA_14_PITCH_LEN_SHIKI
        /// <summary>
        /// The pitch string for slot 14.
        /// </summary>
        private string _HOKA_14_PITCH_LEN_SHIKI;
        [DataMember]
        public string HOKA_14_PITCH_LEN_SHIKI
        {
            get { return _HOKA_14_PITCH_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_14_PITCH_LEN_SHIKI)
                {
                    _HOKA_14_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_14_PITCH_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_14_PITCH
        /// <summary>
        /// The pitch number for slot 14.
        /// </summary>
        private int? _HOKA_14_PITCH;
        [DataMember]
        public int? HOKA_14_PITCH
        {
            get { return _HOKA_14_PITCH; }
            set
            {
                if (value != _HOKA_14_PITCH)
                {
                    _HOKA_14_PITCH = value;
                    this.OnPropertyChanged("HOKA_14_PITCH");
                }
            }
        }
        #endregion

        #region HOKA_15_NM
        /// <summary>
        /// Begins slot 15.
        /// </summary>
        private string _HOKA_15_NM;
        [DataMember]
        public string HOKA_15_NM
        {
            get { return _HOKA_15_NM; }
            set
            {
                if (value != _HOKA_15_NM)
                {
                    _HOKA_15_NM = value;
                    this.OnPropertyChanged("HOKA_15_NM");
                }
            }
        }
        #endregion

        #region HOKA_15_ZAI_CD
        /// <summary>
        /// The material code for slot 15.
        /// </summary>
        private string _HOKA_15_ZAI_CD;
        [DataMember]
        public string HOKA_15_ZAI_CD
        {
            get { return _HOKA_15_ZAI_CD; }
            set
            {
                if (value != _HOKA_15_ZAI_CD)
                {
                    _HOKA_15_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_15_ZAI_CD");
                }
            }
        }
        #endregion

        #region HOKA_15_KEI
        /// <summary>
        /// The KEI for slot 15.
        /// </summary>
        private int? _HOKA_15_KEI;
        [DataMember]
        public int? HOKA_15_KEI
        {
            get { return _HOKA_15_KEI; }
            set
            {
                if (value != _HOKA_15_KEI)
                {
                    _HOKA_15_KEI = value;
                    this.OnPropertyChanged("HOKA_15_KEI");
                }
            }
        }
        #endregion

        #region HOKA_15_LEN_SHIKI
        /// <summary>
        /// The first length string of slot 15.
        /// </summary>
        private string _HOKA_15_LEN_SHIKI;
        [DataMember]
        public string HOKA_15_LEN_SHIKI
        {
            get { return _HOKA_15_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_15_LEN_SHIKI)
                {
                    _HOKA_15_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_15_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_15_TEI_LEN_SHIKI
        /// <summary>
        /// The TEI length string of slot 15.
        /// </summary>
        private string _HOKA_15_TEI_LEN_SHIKI;
        [DataMember]
        public string HOKA_15_TEI_LEN_SHIKI
        {
            get { return _HOKA_15_TEI_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_15_TEI_LEN_SHIKI)
                {
                    _HOKA_15_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_15_TEI_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_15_TGT_LEN_SHIKI
        /// <summary>
        /// The TGT length string of slot 15.
        /// </summary>
        private string _HOKA_15_TGT_LEN_SHIKI;
        [DataMember]
        public string HOKA_15_TGT_LEN_SHIKI
        {
            get { return _HOKA_15_TGT_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_15_TGT_LEN_SHIKI)
                {
                    _HOKA_15_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_15_TGT_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_15_HON
        /// <summary>
        /// The count for slot 15.
        /// </summary>
        private int? _HOKA_15_HON;
        [DataMember]
        public int? HOKA_15_HON
        {
            get { return _HOKA_15_HON; }
            set
            {
                if (value != _HOKA_15_HON)
                {
                    _HOKA_15_HON = value;
                    this.OnPropertyChanged("HOKA_15_HON");
                }
            }
        }
        #endregion

        #region HOKA_15_PITCH_LEN_SHIKI
        /// <summary>
        /// The pitch string for slot 15.
        /// </summary>
        private string _HOKA_15_PITCH_LEN_SHIKI;
        [DataMember]
        public string HOKA_15_PITCH_LEN_SHIKI
        {
            get { return _HOKA_15_PITCH_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_15_PITCH_LEN_SHIKI)
                {
                    _HOKA_15_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_15_PITCH_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_15_PITCH
        /// <summary>
        /// The pitch number for slot 15.
        /// </summary>
        private int? _HOKA_15_PITCH;
        [DataMember]
        public int? HOKA_15_PITCH
        {
            get { return _HOKA_15_PITCH; }
            set
            {
                if (value != _HOKA_15_PITCH)
                {
                    _HOKA_15_PITCH = value;
                    this.OnPropertyChanged("HOKA_15_PITCH");
                }
            }
        }
        #endregion

        #region HOKA_16_NM
        /// <summary>
        /// Begins slot 16, the highest numbered slot. A seventeenth would need nine new fields,
        /// properties and name literals in the same pattern.
        /// </summary>
        private string _HOKA_16_NM;
        [DataMember]
        public string HOKA_16_NM
        {
            get { return _HOKA_16_NM; }
            set
            {
                if (value != _HOKA_16_NM)
                {
                    _HOKA_16_NM = value;
                    this.OnPropertyChanged("HOKA_16_NM");
                }
            }
        }
        #endregion

        #region HOKA_16_ZAI_CD
        /// <summary>
        /// The material code for slot 16.
        /// </summary>
        private string _HOKA_16_ZAI_CD;
        [DataMember]
        public string HOKA_16_ZAI_CD
        {
            get { return _HOKA_16_ZAI_CD; }
            set
            {
                if (value != _HOKA_16_ZAI_CD)
                {
                    _HOKA_16_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_16_ZAI_CD");
                }
            }
        }
        #endregion

        #region HOKA_16_KEI
        /// <summary>
        /// The KEI for slot 16.
        /// </summary>
        private int? _HOKA_16_KEI;
        [DataMember]
        public int? HOKA_16_KEI
        {
            get { return _HOKA_16_KEI; }
            set
            {
                if (value != _HOKA_16_KEI)
                {
                    _HOKA_16_KEI = value;
                    this.OnPropertyChanged("HOKA_16_KEI");
                }
            }
        }
        #endregion

        #region HOKA_16_LEN_SHIKI
        /// <summary>
        /// The first length string of slot 16.
        /// </summary>
        private string _HOKA_16_LEN_SHIKI;
        [DataMember]
        public string HOKA_16_LEN_SHIKI
        {
            get { return _HOKA_16_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_16_LEN_SHIKI)
                {
                    _HOKA_16_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_16_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_16_TEI_LEN_SHIKI
        /// <summary>
        /// The TEI length string of slot 16.
        /// </summary>
        private string _HOKA_16_TEI_LEN_SHIKI;
        [DataMember]
        public string HOKA_16_TEI_LEN_SHIKI
        {
            get { return _HOKA_16_TEI_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_16_TEI_LEN_SHIKI)
                {
                    _HOKA_16_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_16_TEI_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_16_TGT_LEN_SHIKI
        /// <summary>
        /// The TGT length string of slot 16.
        /// </summary>
        private string _HOKA_16_TGT_LEN_SHIKI;
        [DataMember]
        public string HOKA_16_TGT_LEN_SHIKI
        {
            get { return _HOKA_16_TGT_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_16_TGT_LEN_SHIKI)
                {
                    _HOKA_16_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_16_TGT_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_16_HON
        /// <summary>
        /// The count for slot 16.
        /// </summary>
        private int? _HOKA_16_HON;
        [DataMember]
        public int? HOKA_16_HON
        {
            get { return _HOKA_16_HON; }
            set
            {
                if (value != _HOKA_16_HON)
                {
                    _HOKA_16_HON = value;
                    this.OnPropertyChanged("HOKA_16_HON");
                }
            }
        }
        #endregion

        #region HOKA_16_PITCH_LEN_SHIKI
        /// <summary>
        /// The pitch string for slot 16, paired by name with HOKA_16_PITCH.
        /// </summary>
        private string _HOKA_16_PITCH_LEN_SHIKI;
        [DataMember]
        public string HOKA_16_PITCH_LEN_SHIKI
        {
            get { return _HOKA_16_PITCH_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_16_PITCH_LEN_SHIKI)
                {
                    _HOKA_16_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_16_PITCH_LEN_SHIKI");
                }
            }
        }
        #endregion

        #region HOKA_16_PITCH
        /// <summary>
        /// The last property. Like every int? here, it is stored only when it differs from the
        /// current value under the lifted != check, and it then raises its own name.
        /// </summary>
        private int? _HOKA_16_PITCH;
        [DataMember]
        public int? HOKA_16_PITCH
        {
            get { return _HOKA_16_PITCH; }
            set
            {
                // No locking surrounds the check and the store, so two threads setting this at
                // once can both pass the guard. The class gives no ordering between them.
                if (value != _HOKA_16_PITCH)
                {
                    _HOKA_16_PITCH = value;
                    this.OnPropertyChanged("HOKA_16_PITCH");
                }
            }
        }
        #endregion

        #endregion
    }
}
