/*
 * Adds the YKHOKYO and TTHOKYO values of UdtHariKijun as bindable properties. Each property is
 * marked [DataMember] and backed by a private field. A read returns the stored field unchanged. A
 * write stores the value and calls OnPropertyChanged with the property's name, but only when the
 * new value differs from the one held, so assigning the same value twice raises nothing. No
 * property reads or writes another: a *_SHIKI string and the int? with the same prefix are kept
 * separately, and no setter checks ranges or signs.
 */
using System.Runtime.Serialization;

using ZENRARIA.DataObject;
using ZENRARIA.DataObject.Base;
using ZENRARIA.Utility;

namespace QUARIDOR.DataObject.UserDataTypeSS
{
    /// <summary>
    /// 針基準マスタ
    /// </summary>
    public partial class UdtHariKijun : KUserDataTypeBase
    {
        #region Binding用プロパティ
        #region YKHOKYO_KEI
        /// <summary>
        /// YKHOKYO_KEI
        /// </summary>
        [DataMember]
        public int? YKHOKYO_KEI
        {
            // Returns the backing field as it is, so null comes back whenever no value has been
            // assigned.
            get
            {
                return this._YKHOKYO_KEI;
            }
            set
            {
                // Lifted != on int? treats null and 0 as different. Stored null with new value 0
                // gives true, so 0 is stored and a change is raised. Null over null gives false,
                // and nothing happens.
                if (value != this._YKHOKYO_KEI)
                {
                    // The field is written before the notification, so anything reacting to the
                    // change that reads YKHOKYO_KEI back gets the new value.
                    this._YKHOKYO_KEI = value;
                    // The name is a plain string literal that the compiler does not tie to the
                    // property. Renaming the property without changing this literal makes the
                    // notification report a name no property has.
                    OnPropertyChanged("YKHOKYO_KEI");
                }
            }
        }
        #endregion
        #region YKHOKYO_PITCH
        /// <summary>
        /// YKHOKYO_PITCH
        /// </summary>
        [DataMember]
        public int? YKHOKYO_PITCH
        {
            get
            {
                return this._YKHOKYO_PITCH;
            }
            // DataContractSerializer fills [DataMember] properties through their setters, so
            // loading data into an instance runs this check and raises a change for each value
            // that differs from the field.
            set
            {
                // No range check is made: a pitch of 0 or a negative pitch is stored and raised
                // like any other value.
                if (value != this._YKHOKYO_PITCH)
                {
                    this._YKHOKYO_PITCH = value;
                    OnPropertyChanged("YKHOKYO_PITCH");
                }
            }
        }
        #endregion
        #region YKHOKYO_ST_FLG
        /// <summary>
        /// YKHOKYO_ST_FLG
        /// </summary>
        [DataMember]
        public bool? YKHOKYO_ST_FLG
        {
            get
            {
                return this._YKHOKYO_ST_FLG;
            }
            set
            {
                // bool? has three states. Null to false and true to null both count as a change
                // here, while false to false does not.
                if (value != this._YKHOKYO_ST_FLG)
                {
                    this._YKHOKYO_ST_FLG = value;
                    OnPropertyChanged("YKHOKYO_ST_FLG");
                }
            }
        }
        #endregion
        #region TTHOKYO_1_TEI_LEN_SHIKI
        /// <summary>
        /// TTHOKYO_1_TEI_LEN_SHIKI
        /// </summary>
        [DataMember]
        public string TTHOKYO_1_TEI_LEN_SHIKI
        {
            get
            {
                return this._TTHOKYO_1_TEI_LEN_SHIKI;
            }
            set
            {
                // String != compares contents, not references, so assigning an equal string built
                // elsewhere raises nothing. Null and the empty string differ, so switching between
                // them does raise a change.
                if (value != this._TTHOKYO_1_TEI_LEN_SHIKI)
                {
                    // The text is stored as given, with no trimming or parsing. TTHOKYO_1_TEI_LEN
                    // is not derived from it and keeps its own value.
                    this._TTHOKYO_1_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("TTHOKYO_1_TEI_LEN_SHIKI");
                }
            }
        }
        #endregion
        #region TTHOKYO_1_TEI_LEN
        /// <summary>
        /// TTHOKYO_1_TEI_LEN
        /// </summary>
        [DataMember]
        public int? TTHOKYO_1_TEI_LEN
        {
            get
            {
                return this._TTHOKYO_1_TEI_LEN;
            }
            set
            {
                // Setting TTHOKYO_1_TEI_LEN leaves TTHOKYO_1_TEI_LEN_SHIKI untouched, so keeping
                // the pair consistent is up to whoever assigns them.
                if (value != this._TTHOKYO_1_TEI_LEN)
                {
                    this._TTHOKYO_1_TEI_LEN = value;
                    OnPropertyChanged("TTHOKYO_1_TEI_LEN");
                }
            }
        }
        #endregion
        #region TTHOKYO_2_TEI_LEN_SHIKI
        /// <summary>
        /// TTHOKYO_2_TEI_LEN_SHIKI
        /// </summary>
        [DataMember]
        public string TTHOKYO_2_TEI_LEN_SHIKI
        {
            get
            {
                return this._TTHOKYO_2_TEI_LEN_SHIKI;
            }
            set
            {
                if (value != this._TTHOKYO_2_TEI_LEN_SHIKI)
                {
                    this._TTHOKYO_2_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("TTHOKYO_2_TEI_LEN_SHIKI");
                }
            }
        }
        #endregion
        #region TTHOKYO_2_TEI_LEN
        /// <summary>
        /// TTHOKYO_2_TEI_LEN
        /// </summary>
        [DataMember]
        public int? TTHOKYO_2_TEI_LEN
        {
            get
            {
                return this._TTHOKYO_2_TEI_LEN;
            }
            set
            {
                if (value != this._TTHOKYO_2_TEI_LEN)
                {
                    this._TTHOKYO_2_TEI_LEN = value;
                    OnPropertyChanged("TTHOKYO_2_TEI_LEN");
                }
            }
        }
        #endregion
        #region YKHOKYO_TEI_LEN_SHIKI
        /// <summary>
        /// YKHOKYO_TEI_LEN_SHIKI
        /// </summary>
        [DataMember]
        public string YKHOKYO_TEI_LEN_SHIKI
        {
            get
            {
                return this._YKHOKYO_TEI_LEN_SHIKI;
            }
            set
            {
                if (value != this._YKHOKYO_TEI_LEN_SHIKI)
                {
                    // When the same text arrives again, the check fails and the reference already
                    // held is kept rather than the new one.
                    this._YKHOKYO_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("YKHOKYO_TEI_LEN_SHIKI");
                }
            }
        }
        #endregion
        #region YKHOKYO_TEI_LEN
        /// <summary>
        /// YKHOKYO_TEI_LEN
        /// </summary>
        [DataMember]
        public int? YKHOKYO_TEI_LEN
        {
            get
            {
                return this._YKHOKYO_TEI_LEN;
            }
            set
            {
                // As with the other int? values, moving from a number back to null counts as a
                // change and is raised.
                if (value != this._YKHOKYO_TEI_LEN)
                {
                    this._YKHOKYO_TEI_LEN = value;
                    OnPropertyChanged("YKHOKYO_TEI_LEN");
                }
            }
        }
        #endregion
        #region TTHOKYO_1_TGT_LEN_SHIKI
        /// <summary>
        /// TTHOKYO_1_TGT_LEN_SHIKI
        /// </summary>
        [DataMember]
        public string TTHOKYO_1_TGT_LEN_SHIKI
        {
            get
            {
                return this._TTHOKYO_1_TGT_LEN_SHIKI;
            }
            set
            {
                if (value != this._TTHOKYO_1_TGT_LEN_SHIKI)
                {
                    this._TTHOKYO_1_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("TTHOKYO_1_TGT_LEN_SHIKI");
                }
            }
        }
        #endregion
        #region TTHOKYO_1_TGT_LEN
        /// <summary>
        /// TTHOKYO_1_TGT_LEN
        /// </summary>
        [DataMember]
        public int? TTHOKYO_1_TGT_LEN
        {
            get
            {
                return this._TTHOKYO_1_TGT_LEN;
            }
            set
            {
                if (value != this._TTHOKYO_1_TGT_LEN)
                {
                    this._TTHOKYO_1_TGT_LEN = value;
                    OnPropertyChanged("TTHOKYO_1_TGT_LEN");
                }
            }
        }
        #endregion
        #region TTHOKYO_2_TGT_LEN_SHIKI
        /// <summary>
        /// TTHOKYO_2_TGT_LEN_SHIKI
        /// </summary>
        [DataMember]
        public string TTHOKYO_2_TGT_LEN_SHIKI
        {
            get
            {
                return this._TTHOKYO_2_TGT_LEN_SHIKI;
            }
            set
            {
                if (value != this._TTHOKYO_2_TGT_LEN_SHIKI)
                {
                    // Example: with "x" stored, assigning "x" again gives false at the check and
                    // the event is skipped. Assigning "y" stores "y" and raises one change for
                    // TTHOKYO_2_TGT_LEN_SHIKI.
                    this._TTHOKYO_2_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("TTHOKYO_2_TGT_LEN_SHIKI");
                }
            }
        }
        #endregion
        #region TTHOKYO_2_TGT_LEN
        /// <summary>
        /// TTHOKYO_2_TGT_LEN
        /// </summary>
        [DataMember]
        public int? TTHOKYO_2_TGT_LEN
        {
            get
            {
                return this._TTHOKYO_2_TGT_LEN;
            }
            set
            {
                if (value != this._TTHOKYO_2_TGT_LEN)
                {
                    // TTHOKYO_2_TGT_LEN and TTHOKYO_1_TGT_LEN are separate fields. Changing one
                    // never changes the other.
                    this._TTHOKYO_2_TGT_LEN = value;
                    OnPropertyChanged("TTHOKYO_2_TGT_LEN");
                }
            }
        }
        #endregion
        #region YKHOKYO_TGT_LEN_SHIKI
        /// <summary>
        /// YKHOKYO_TGT_LEN_SHIKI
        /// </summary>
        [DataMember]
        public string YKHOKYO_TGT_LEN_SHIKI
        {
            get
            {
                return this._YKHOKYO_TGT_LEN_SHIKI;
            }
            set
            {
                if (value != this._YKHOKYO_TGT_LEN_SHIKI)
                {
                    this._YKHOKYO_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("YKHOKYO_TGT_LEN_SHIKI");
                }
            }
        }
        #endregion
        #region YKHOKYO_TGT_LEN
        /// <summary>
        /// YKHOKYO_TGT_LEN
        /// </summary>
        [DataMember]
        public int? YKHOKYO_TGT_LEN
        {
            get
            {
                return this._YKHOKYO_TGT_LEN;
            }
            set
            {
                if (value != this._YKHOKYO_TGT_LEN)
                {
                    this._YKHOKYO_TGT_LEN = value;
                    // Every setter in this block follows the same compare, store and notify steps.
                    // A caller that sets several values in a row gets one notification per value
                    // that actually changed, in the order of the assignments.
                    OnPropertyChanged("YKHOKYO_TGT_LEN");
                }
            }
        }
        #endregion
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UdtHariKijun() : base()
        {
        }
        #endregion
    }
}
