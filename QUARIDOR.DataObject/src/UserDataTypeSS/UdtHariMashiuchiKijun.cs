/*
 * Defines UdtHariMashiuchiKijun as a [DataContract] record whose values are grouped under the
 * SHUKIN, ST and HARA prefixes, with KEY, KIJUNCHI_FLG and MIN_MASHI_ATSU alongside. Each value
 * sits in a nullable private field behind a [DataMember] property. The serializer therefore reads
 * and writes through the accessors, and every field starts as null. A setter stores the value and
 * calls the inherited OnPropertyChanged with the property name, but only when the value differs
 * from the one held. No property reads, checks or updates another, so the *_TYPE values and the
 * values beside them are kept independently.
 */
using System.Runtime.Serialization;

using ZENRARIA.DataObject;
using ZENRARIA.DataObject.Base;
using ZENRARIA.Utility;

namespace QUARIDOR.DataObject.UserDataTypeSS
{
    /// <summary>
    /// 針内過基準
    /// </summary>
    [DataContract]
    public class UdtHariMashiuchiKijun : KUserDataTypeBase
    {
        #region Binding用プロパティ
        #region KEY
        /// <summary>
        /// Nullable so that a missing KEY can be represented. A newly built instance holds null
        /// here. DataContractSerializer creates instances without running the constructor and
        /// leaves fields of absent elements untouched, so a KEY missing from the data also stays
        /// null.
        /// </summary>
        private int? _KEY;
        /// <summary>
        /// KEY
        /// </summary>
        [DataMember]
        public int? KEY
        {
            // The [DataMember] sets no Name, so the serialized element is named KEY after the
            // property. Renaming the property changes the data contract, and earlier data would no
            // longer map onto it.
            get
            {
                return this._KEY;
            }
            set
            {
                // Example: on a fresh instance, assigning null compares null with null, gives
                // false, and nothing happens. Assigning 5 compares 5 with null, gives true, stores
                // 5 and raises KEY.
                if (value != this._KEY)
                {
                    this._KEY = value;
                    // The name is a plain string literal that the compiler does not tie to the
                    // property. A rename has to change both, or the notification will name a
                    // property that no longer exists.
                    OnPropertyChanged("KEY");
                }
            }
        }
        #endregion
        #region KIJUNCHI_FLG
        /// <summary>
        /// KIJUNCHI_FLG is only stored and raised. Nothing in this class reads it, so switching it
        /// does not change or clear any other value.
        /// </summary>
        private bool? _KIJUNCHI_FLG;
        /// <summary>
        /// KIJUNCHI_FLG
        /// </summary>
        [DataMember]
        public bool? KIJUNCHI_FLG
        {
            get
            {
                return this._KIJUNCHI_FLG;
            }
            set
            {
                // bool? has three states. Null to false and true to null both count as changes
                // here, while false to false does not.
                if (value != this._KIJUNCHI_FLG)
                {
                    this._KIJUNCHI_FLG = value;
                    OnPropertyChanged("KIJUNCHI_FLG");
                }
            }
        }
        #endregion
        #region SHUKIN_NM
        /// <summary>
        /// The private fields carry no [DataMember]. With [DataContract] on the class, only marked
        /// members are serialized, so data goes through these properties' getters and setters
        /// rather than into the fields directly.
        /// </summary>
        private string _SHUKIN_NM;
        /// <summary>
        /// SHUKIN_NM
        /// </summary>
        [DataMember]
        public string SHUKIN_NM
        {
            get
            {
                return this._SHUKIN_NM;
            }
            set
            {
                // String != compares contents, so assigning an equal string produced elsewhere
                // raises nothing. Null and the empty string are different values, and switching
                // between them does raise SHUKIN_NM.
                if (value != this._SHUKIN_NM)
                {
                    this._SHUKIN_NM = value;
                    OnPropertyChanged("SHUKIN_NM");
                }
            }
        }
        #endregion
        #region SHUKIN_KEI_TYPE
        /// <summary>
        /// Any int is accepted. The setter neither limits SHUKIN_KEI_TYPE to a set of values nor
        /// touches SHUKIN_KOTEI_KEI when it changes.
        /// </summary>
        private int? _SHUKIN_KEI_TYPE;
        /// <summary>
        /// SHUKIN_KEI_TYPE
        /// </summary>
        [DataMember]
        public int? SHUKIN_KEI_TYPE
        {
            // DataContractSerializer writes members without an Order alphabetically, not in
            // declaration order. The grouping in this file therefore does not decide the order of
            // elements in serialized data.
            get
            {
                return this._SHUKIN_KEI_TYPE;
            }
            set
            {
                if (value != this._SHUKIN_KEI_TYPE)
                {
                    this._SHUKIN_KEI_TYPE = value;
                    OnPropertyChanged("SHUKIN_KEI_TYPE");
                }
            }
        }
        #endregion
        #region SHUKIN_KOTEI_KEI
        private int? _SHUKIN_KOTEI_KEI;
        /// <summary>
        /// SHUKIN_KOTEI_KEI
        /// </summary>
        [DataMember]
        public int? SHUKIN_KOTEI_KEI
        {
            get
            {
                return this._SHUKIN_KOTEI_KEI;
            }
            set
            {
                if (value != this._SHUKIN_KOTEI_KEI)
                {
                    // The value is stored even when SHUKIN_KEI_TYPE is null. The two are kept
                    // independently, and no combination is rejected.
                    this._SHUKIN_KOTEI_KEI = value;
                    OnPropertyChanged("SHUKIN_KOTEI_KEI");
                }
            }
        }
        #endregion
        #region SHUKIN_TEI_LEN_SHIKI
        private string _SHUKIN_TEI_LEN_SHIKI;
        /// <summary>
        /// SHUKIN_TEI_LEN_SHIKI
        /// </summary>
        [DataMember]
        public string SHUKIN_TEI_LEN_SHIKI
        {
            get
            {
                // Returns the stored string exactly as set, or null when it was never set.
                return this._SHUKIN_TEI_LEN_SHIKI;
            }
            set
            {
                if (value != this._SHUKIN_TEI_LEN_SHIKI)
                {
                    // Stored verbatim without parsing or validation, so any text, including the
                    // empty string, is accepted.
                    this._SHUKIN_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("SHUKIN_TEI_LEN_SHIKI");
                }
            }
        }
        #endregion
        #region SHUKIN_TGT_LEN_SHIKI
        private string _SHUKIN_TGT_LEN_SHIKI;
        /// <summary>
        /// SHUKIN_TGT_LEN_SHIKI
        /// </summary>
        [DataMember]
        public string SHUKIN_TGT_LEN_SHIKI
        {
            get
            {
                return this._SHUKIN_TGT_LEN_SHIKI;
            }
            set
            {
                if (value != this._SHUKIN_TGT_LEN_SHIKI)
                {
                    // Writing SHUKIN_TGT_LEN_SHIKI does not affect SHUKIN_TEI_LEN_SHIKI. The two
                    // strings have separate fields and separate notifications.
                    this._SHUKIN_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("SHUKIN_TGT_LEN_SHIKI");
                }
            }
        }
        #endregion
        #region SHUKIN_ASETSU_FLG
        private bool? _SHUKIN_ASETSU_FLG;
        /// <summary>
        /// SHUKIN_ASETSU_FLG
        /// </summary>
        [DataMember]
        public bool? SHUKIN_ASETSU_FLG
        {
            get
            {
                return this._SHUKIN_ASETSU_FLG;
            }
            set
            {
                // Example: with true stored, assigning true gives false at the check and the event
                // is skipped. Assigning null gives true, clears the field and raises
                // SHUKIN_ASETSU_FLG.
                if (value != this._SHUKIN_ASETSU_FLG)
                {
                    this._SHUKIN_ASETSU_FLG = value;
                    OnPropertyChanged("SHUKIN_ASETSU_FLG");
                }
            }
        }
        #endregion
        #region SHUKIN_HON_TYPE
        private int? _SHUKIN_HON_TYPE;
        /// <summary>
        /// SHUKIN_HON_TYPE
        /// </summary>
        [DataMember]
        public int? SHUKIN_HON_TYPE
        {
            get
            {
                return this._SHUKIN_HON_TYPE;
            }
            set
            {
                // The check uses lifted !=, so 0 replacing null counts as a change and is raised.
                if (value != this._SHUKIN_HON_TYPE)
                {
                    this._SHUKIN_HON_TYPE = value;
                    OnPropertyChanged("SHUKIN_HON_TYPE");
                }
            }
        }
        #endregion
        #region SHUKIN_KOTEI_HON
        private int? _SHUKIN_KOTEI_HON;
        /// <summary>
        /// SHUKIN_KOTEI_HON
        /// </summary>
        [DataMember]
        public int? SHUKIN_KOTEI_HON
        {
            get
            {
                return this._SHUKIN_KOTEI_HON;
            }
            set
            {
                if (value != this._SHUKIN_KOTEI_HON)
                {
                    this._SHUKIN_KOTEI_HON = value;
                    OnPropertyChanged("SHUKIN_KOTEI_HON");
                }
            }
        }
        #endregion
        #region SHUKIN_HON_HARI_HABA
        private int? _SHUKIN_HON_HARI_HABA;
        /// <summary>
        /// SHUKIN_HON_HARI_HABA
        /// </summary>
        [DataMember]
        public int? SHUKIN_HON_HARI_HABA
        {
            get
            {
                return this._SHUKIN_HON_HARI_HABA;
            }
            set
            {
                if (value != this._SHUKIN_HON_HARI_HABA)
                {
                    // No bounds check is made: zero or a negative value is stored and raised like
                    // any other.
                    this._SHUKIN_HON_HARI_HABA = value;
                    OnPropertyChanged("SHUKIN_HON_HARI_HABA");
                }
            }
        }
        #endregion
        #region SHUKIN_SHO_HON
        private int? _SHUKIN_SHO_HON;
        /// <summary>
        /// SHUKIN_SHO_HON
        /// </summary>
        [DataMember]
        public int? SHUKIN_SHO_HON
        {
            get
            {
                return this._SHUKIN_SHO_HON;
            }
            set
            {
                if (value != this._SHUKIN_SHO_HON)
                {
                    this._SHUKIN_SHO_HON = value;
                    OnPropertyChanged("SHUKIN_SHO_HON");
                }
            }
        }
        #endregion
        #region SHUKIN_DAI_HON
        private int? _SHUKIN_DAI_HON;
        /// <summary>
        /// SHUKIN_DAI_HON
        /// </summary>
        [DataMember]
        public int? SHUKIN_DAI_HON
        {
            get
            {
                return this._SHUKIN_DAI_HON;
            }
            set
            {
                if (value != this._SHUKIN_DAI_HON)
                {
                    // The field is assigned before OnPropertyChanged is called, so a handler that
                    // reads SHUKIN_DAI_HON back during the notification sees the new value.
                    this._SHUKIN_DAI_HON = value;
                    OnPropertyChanged("SHUKIN_DAI_HON");
                }
            }
        }
        #endregion
        #region SHUKIN_HON_PITCH
        private int? _SHUKIN_HON_PITCH;
        /// <summary>
        /// SHUKIN_HON_PITCH
        /// </summary>
        [DataMember]
        public int? SHUKIN_HON_PITCH
        {
            get
            {
                return this._SHUKIN_HON_PITCH;
            }
            set
            {
                if (value != this._SHUKIN_HON_PITCH)
                {
                    // Setting several SHUKIN values in a row raises one notification per value
                    // that actually changed, in the order of the assignments. Unchanged values are
                    // skipped.
                    this._SHUKIN_HON_PITCH = value;
                    OnPropertyChanged("SHUKIN_HON_PITCH");
                }
            }
        }
        #endregion
        #region ST_NM
        private string _ST_NM;
        /// <summary>
        /// ST_NM
        /// </summary>
        [DataMember]
        public string ST_NM
        {
            get
            {
                return this._ST_NM;
            }
            set
            {
                if (value != this._ST_NM)
                {
                    this._ST_NM = value;
                    OnPropertyChanged("ST_NM");
                }
            }
        }
        #endregion
        #region ST_KEI_TYPE
        private int? _ST_KEI_TYPE;
        /// <summary>
        /// ST_KEI_TYPE
        /// </summary>
        [DataMember]
        public int? ST_KEI_TYPE
        {
            get
            {
                return this._ST_KEI_TYPE;
            }
            set
            {
                if (value != this._ST_KEI_TYPE)
                {
                    // When ST_KEI_TYPE changes, no other ST value is reset or recalculated, and
                    // only ST_KEI_TYPE is raised.
                    this._ST_KEI_TYPE = value;
                    OnPropertyChanged("ST_KEI_TYPE");
                }
            }
        }
        #endregion
        #region ST_KOTEI_KEI
        private int? _ST_KOTEI_KEI;
        /// <summary>
        /// ST_KOTEI_KEI
        /// </summary>
        [DataMember]
        public int? ST_KOTEI_KEI
        {
            get
            {
                return this._ST_KOTEI_KEI;
            }
            set
            {
                if (value != this._ST_KOTEI_KEI)
                {
                    this._ST_KOTEI_KEI = value;
                    OnPropertyChanged("ST_KOTEI_KEI");
                }
            }
        }
        #endregion
        #region ST_LEN_TYPE
        private int? _ST_LEN_TYPE;
        /// <summary>
        /// ST_LEN_TYPE
        /// </summary>
        [DataMember]
        public int? ST_LEN_TYPE
        {
            get
            {
                return this._ST_LEN_TYPE;
            }
            set
            {
                if (value != this._ST_LEN_TYPE)
                {
                    // ST_LEN_TYPE does not decide which of ST_LEN_KEISU_1 and ST_LEN_KEISU_2 are
                    // kept. All three are stored whatever their values.
                    this._ST_LEN_TYPE = value;
                    OnPropertyChanged("ST_LEN_TYPE");
                }
            }
        }
        #endregion
        #region ST_LEN_KEISU_1
        private int? _ST_LEN_KEISU_1;
        /// <summary>
        /// ST_LEN_KEISU_1
        /// </summary>
        [DataMember]
        public int? ST_LEN_KEISU_1
        {
            get
            {
                return this._ST_LEN_KEISU_1;
            }
            set
            {
                if (value != this._ST_LEN_KEISU_1)
                {
                    this._ST_LEN_KEISU_1 = value;
                    OnPropertyChanged("ST_LEN_KEISU_1");
                }
            }
        }
        #endregion
        #region ST_LEN_KEISU_2
        private int? _ST_LEN_KEISU_2;
        /// <summary>
        /// ST_LEN_KEISU_2
        /// </summary>
        [DataMember]
        public int? ST_LEN_KEISU_2
        {
            get
            {
                return this._ST_LEN_KEISU_2;
            }
            set
            {
                if (value != this._ST_LEN_KEISU_2)
                {
                    // ST_LEN_KEISU_1 and ST_LEN_KEISU_2 are separate int? fields. Assigning one
                    // leaves the other as it was, and each raises its own change.
                    this._ST_LEN_KEISU_2 = value;
                    OnPropertyChanged("ST_LEN_KEISU_2");
                }
            }
        }
        #endregion
        #region ST_TEI_LEN_SHIKI
        private string _ST_TEI_LEN_SHIKI;
        /// <summary>
        /// ST_TEI_LEN_SHIKI
        /// </summary>
        [DataMember]
        public string ST_TEI_LEN_SHIKI
        {
            get
            {
                return this._ST_TEI_LEN_SHIKI;
            }
            set
            {
                if (value != this._ST_TEI_LEN_SHIKI)
                {
                    // Because string != compares contents, assigning the same text again keeps the
                    // reference already held rather than the new one.
                    this._ST_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("ST_TEI_LEN_SHIKI");
                }
            }
        }
        #endregion
        #region ST_TGT_LEN_SHIKI
        private string _ST_TGT_LEN_SHIKI;
        /// <summary>
        /// ST_TGT_LEN_SHIKI
        /// </summary>
        [DataMember]
        public string ST_TGT_LEN_SHIKI
        {
            get
            {
                return this._ST_TGT_LEN_SHIKI;
            }
            set
            {
                if (value != this._ST_TGT_LEN_SHIKI)
                {
                    this._ST_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("ST_TGT_LEN_SHIKI");
                }
            }
        }
        #endregion
        #region ST_HON_TYPE
        private int? _ST_HON_TYPE;
        /// <summary>
        /// ST_HON_TYPE
        /// </summary>
        [DataMember]
        public int? ST_HON_TYPE
        {
            get
            {
                return this._ST_HON_TYPE;
            }
            set
            {
                if (value != this._ST_HON_TYPE)
                {
                    this._ST_HON_TYPE = value;
                    OnPropertyChanged("ST_HON_TYPE");
                }
            }
        }
        #endregion
        #region ST_HON_PITCH
        private int? _ST_HON_PITCH;
        /// <summary>
        /// ST_HON_PITCH
        /// </summary>
        [DataMember]
        public int? ST_HON_PITCH
        {
            get
            {
                return this._ST_HON_PITCH;
            }
            set
            {
                if (value != this._ST_HON_PITCH)
                {
                    // A 0 in ST_HON_PITCH is stored like any other value. Nothing in this class
                    // divides by it or checks it.
                    this._ST_HON_PITCH = value;
                    OnPropertyChanged("ST_HON_PITCH");
                }
            }
        }
        #endregion
        #region HARA_NM
        private string _HARA_NM;
        /// <summary>
        /// HARA_NM
        /// </summary>
        [DataMember]
        public string HARA_NM
        {
            get
            {
                return this._HARA_NM;
            }
            set
            {
                if (value != this._HARA_NM)
                {
                    this._HARA_NM = value;
                    OnPropertyChanged("HARA_NM");
                }
            }
        }
        #endregion
        #region HARA_KEI_TYPE
        private int? _HARA_KEI_TYPE;
        /// <summary>
        /// HARA_KEI_TYPE
        /// </summary>
        [DataMember]
        public int? HARA_KEI_TYPE
        {
            get
            {
                return this._HARA_KEI_TYPE;
            }
            set
            {
                if (value != this._HARA_KEI_TYPE)
                {
                    // HARA_KEI_TYPE is not limited to particular values. Any int or null is stored
                    // and raised.
                    this._HARA_KEI_TYPE = value;
                    OnPropertyChanged("HARA_KEI_TYPE");
                }
            }
        }
        #endregion
        #region HARA_KOTEI_KEI
        private int? _HARA_KOTEI_KEI;
        /// <summary>
        /// HARA_KOTEI_KEI
        /// </summary>
        [DataMember]
        public int? HARA_KOTEI_KEI
        {
            get
            {
                return this._HARA_KOTEI_KEI;
            }
            set
            {
                if (value != this._HARA_KOTEI_KEI)
                {
                    this._HARA_KOTEI_KEI = value;
                    OnPropertyChanged("HARA_KOTEI_KEI");
                }
            }
        }
        #endregion
        #region HARA_TEI_LEN_SHIKI
        private string _HARA_TEI_LEN_SHIKI;
        /// <summary>
        /// HARA_TEI_LEN_SHIKI
        /// </summary>
        [DataMember]
        public string HARA_TEI_LEN_SHIKI
        {
            get
            {
                return this._HARA_TEI_LEN_SHIKI;
            }
            set
            {
                if (value != this._HARA_TEI_LEN_SHIKI)
                {
                    this._HARA_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HARA_TEI_LEN_SHIKI");
                }
            }
        }
        #endregion
        #region HARA_TGT_LEN_SHIKI
        private string _HARA_TGT_LEN_SHIKI;
        /// <summary>
        /// HARA_TGT_LEN_SHIKI
        /// </summary>
        [DataMember]
        public string HARA_TGT_LEN_SHIKI
        {
            get
            {
                return this._HARA_TGT_LEN_SHIKI;
            }
            set
            {
                if (value != this._HARA_TGT_LEN_SHIKI)
                {
                    // HARA_TGT_LEN_SHIKI and HARA_TEI_LEN_SHIKI are independent strings. The
                    // setter does not compare them or keep them in step.
                    this._HARA_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("HARA_TGT_LEN_SHIKI");
                }
            }
        }
        #endregion
        #region HARA_HON_TYPE
        private int? _HARA_HON_TYPE;
        /// <summary>
        /// HARA_HON_TYPE
        /// </summary>
        [DataMember]
        public int? HARA_HON_TYPE
        {
            get
            {
                return this._HARA_HON_TYPE;
            }
            set
            {
                if (value != this._HARA_HON_TYPE)
                {
                    this._HARA_HON_TYPE = value;
                    OnPropertyChanged("HARA_HON_TYPE");
                }
            }
        }
        #endregion
        #region HARA_KOTEI_HON
        private int? _HARA_KOTEI_HON;
        /// <summary>
        /// HARA_KOTEI_HON
        /// </summary>
        [DataMember]
        public int? HARA_KOTEI_HON
        {
            get
            {
                return this._HARA_KOTEI_HON;
            }
            set
            {
                if (value != this._HARA_KOTEI_HON)
                {
                    // HARA_KOTEI_HON is stored whatever HARA_HON_TYPE holds, including null. The
                    // setter checks only its own field.
                    this._HARA_KOTEI_HON = value;
                    OnPropertyChanged("HARA_KOTEI_HON");
                }
            }
        }
        #endregion
        #region HARA_HON_PITCH
        private int? _HARA_HON_PITCH;
        /// <summary>
        /// HARA_HON_PITCH
        /// </summary>
        [DataMember]
        public int? HARA_HON_PITCH
        {
            get
            {
                // Returns null until a value is assigned, because the constructor sets no
                // defaults.
                return this._HARA_HON_PITCH;
            }
            set
            {
                if (value != this._HARA_HON_PITCH)
                {
                    this._HARA_HON_PITCH = value;
                    OnPropertyChanged("HARA_HON_PITCH");
                }
            }
        }
        #endregion
        #region MIN_MASHI_ATSU
        /// <summary>
        /// MIN_MASHI_ATSU is nullable like every field here, so null stays a value distinct from 0
        /// until a caller assigns one.
        /// </summary>
        private int? _MIN_MASHI_ATSU;
        /// <summary>
        /// MIN_MASHI_ATSU
        /// </summary>
        [DataMember]
        public int? MIN_MASHI_ATSU
        {
            get
            {
                return this._MIN_MASHI_ATSU;
            }
            set
            {
                // Example: with 3 stored, assigning 3 gives false and nothing happens. Assigning
                // -3 gives true, stores -3 and raises MIN_MASHI_ATSU, since no sign or range is
                // checked.
                if (value != this._MIN_MASHI_ATSU)
                {
                    this._MIN_MASHI_ATSU = value;
                    // The constructor only calls the base constructor, so every property in this
                    // class starts null and takes values only through its setter, including when
                    // the serializer fills it.
                    OnPropertyChanged("MIN_MASHI_ATSU");
                }
            }
        }
        #endregion
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UdtHariMashiuchiKijun() : base()
        {
        }
        #endregion
    }
}
