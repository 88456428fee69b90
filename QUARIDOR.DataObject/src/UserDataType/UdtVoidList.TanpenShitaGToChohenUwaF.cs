using System.Runtime.Serialization;

using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
    public partial class UdtVoidList:KUserDataTypeBase
    {
        #region TANPEN_SHITA

        #region 段変

        [DataMember]
        public int? TANPEN_SHITA_G_PITCH
        {
            // Returns the backing field exactly as stored, with no default substituted, so callers
            // must handle null as "no value".
            get { return this._TANPEN_SHITA_G_PITCH; }
            set
            {
                // The lifted int? comparison treats two nulls as equal. Clearing an already-null
                // value does nothing, while going from null to 250 or from 250 to null counts as a
                // change and is written and announced.
                if (value != this._TANPEN_SHITA_G_PITCH)
                {
                    this._TANPEN_SHITA_G_PITCH = value;
                    // The literal must match the property name character for character. After a
                    // rename, listeners would otherwise receive a name that no property carries.
                    OnPropertyChanged("TANPEN_SHITA_G_PITCH");
                }
            }
        }

        #endregion

        #region Ｈ段

        /// <summary>
        /// The H block starts its first triple here. The _1 and _2 suffixes select which of the two
        /// ZAI_CD/KEI/HON triples a property belongs to.
        /// </summary>
        [DataMember]
        public string TANPEN_SHITA_H_ZAI_CD_1
        {
            get { return this._TANPEN_SHITA_H_ZAI_CD_1; }
            set
            {
                // String != compares content ordinally rather than references. Assigning a
                // separately built "A1" over a stored "A1" therefore raises nothing, whereas null
                // against any non-null string, or a change of case, counts as different.
                if (value != this._TANPEN_SHITA_H_ZAI_CD_1)
                {
                    this._TANPEN_SHITA_H_ZAI_CD_1 = value;
                    // Notification comes after the field is written, so a handler that reads
                    // TANPEN_SHITA_H_ZAI_CD_1 back already sees the new value.
                    OnPropertyChanged("TANPEN_SHITA_H_ZAI_CD_1");
                }
            }
        }
        /// <summary>
        /// The setter accepts any int, including zero and negatives, and performs no range check or
        /// cross-check against the ZAI_CD or HON of the same triple.
        /// </summary>
        [DataMember]
        public int? TANPEN_SHITA_H_KEI_1
        {
            get { return this._TANPEN_SHITA_H_KEI_1; }
            set
            {
                if (value != this._TANPEN_SHITA_H_KEI_1)
                {
                    // Writing before notifying matters here as everywhere else in this class.
                    // Reversing the two lines would hand listeners the old value.
                    this._TANPEN_SHITA_H_KEI_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_H_KEI_1");
                }
            }
        }
        /// <summary>
        /// Holds no link to KEI_1 or ZAI_CD_1 beyond the shared name, so setting one of the triple
        /// never updates or validates the others.
        /// </summary>
        [DataMember]
        public int? TANPEN_SHITA_H_HON_1
        {
            get { return this._TANPEN_SHITA_H_HON_1; }
            set
            {
                if (value != this._TANPEN_SHITA_H_HON_1)
                {
                    this._TANPEN_SHITA_H_HON_1 = value;
                    // Fires only on a real change, so code that sets HON_1 to the value it already
                    // has triggers no handlers.
                    OnPropertyChanged("TANPEN_SHITA_H_HON_1");
                }
            }
        }
        /// <summary>
        /// The second triple of the H block mirrors the first, and only the _2 suffix in the field
        /// and the notification literal distinguishes it.
        /// </summary>
        [DataMember]
        public string TANPEN_SHITA_H_ZAI_CD_2
        {
            get { return this._TANPEN_SHITA_H_ZAI_CD_2; }
            set
            {
                if (value != this._TANPEN_SHITA_H_ZAI_CD_2)
                {
                    this._TANPEN_SHITA_H_ZAI_CD_2 = value;
                    // If the value equals the stored one, the method returns before this call, so
                    // no event is raised when a listener writes back what it just read.
                    OnPropertyChanged("TANPEN_SHITA_H_ZAI_CD_2");
                }
            }
        }
        [DataMember]
        public int? TANPEN_SHITA_H_KEI_2
        {
            get { return this._TANPEN_SHITA_H_KEI_2; }
            set
            {
                // Null to null is no change, while null to 0 is a change, because 0 and null are
                // distinct for int?.
                if (value != this._TANPEN_SHITA_H_KEI_2)
                {
                    this._TANPEN_SHITA_H_KEI_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_H_KEI_2");
                }
            }
        }
        [DataMember]
        public int? TANPEN_SHITA_H_HON_2
        {
            get { return this._TANPEN_SHITA_H_HON_2; }
            set
            {
                // Same compare-assign-notify sequence as HON_1, applied to the second triple's
                // field.
                if (value != this._TANPEN_SHITA_H_HON_2)
                {
                    this._TANPEN_SHITA_H_HON_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_H_HON_2");
                }
            }
        }
        /// <summary>
        /// The H pitch is independent of the counts in the triples above. Setting 0 over a stored
        /// null is treated as a change and announced.
        /// </summary>
        [DataMember]
        public int? TANPEN_SHITA_H_PITCH
        {
            get { return this._TANPEN_SHITA_H_PITCH; }
            set
            {
                // Comparing before writing keeps deserialization or repeated assignment of an
                // identical pitch from producing extra change events.
                if (value != this._TANPEN_SHITA_H_PITCH)
                {
                    this._TANPEN_SHITA_H_PITCH = value;
                    OnPropertyChanged("TANPEN_SHITA_H_PITCH");
                }
            }
        }

        #endregion

        #region Ｉ段

        [DataMember]
        public string TANPEN_SHITA_I_ZAI_CD_1
        {
            get { return this._TANPEN_SHITA_I_ZAI_CD_1; }
            set
            {
                // An identical string value leaves the field untouched and raises nothing. Null
                // against a non-null code counts as a change.
                if (value != this._TANPEN_SHITA_I_ZAI_CD_1)
                {
                    this._TANPEN_SHITA_I_ZAI_CD_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_I_ZAI_CD_1");
                }
            }
        }
        [DataMember]
        public int? TANPEN_SHITA_I_KEI_1
        {
            get { return this._TANPEN_SHITA_I_KEI_1; }
            set
            {
                // Nullable, so the property can record that no KEI is set as well as any int
                // value.
                if (value != this._TANPEN_SHITA_I_KEI_1)
                {
                    this._TANPEN_SHITA_I_KEI_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_I_KEI_1");
                }
            }
        }
        [DataMember]
        public int? TANPEN_SHITA_I_HON_1
        {
            get { return this._TANPEN_SHITA_I_HON_1; }
            set
            {
                // Writes and notifies only when the stored value differs, as with every setter in
                // this class.
                if (value != this._TANPEN_SHITA_I_HON_1)
                {
                    this._TANPEN_SHITA_I_HON_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_I_HON_1");
                }
            }
        }
        [DataMember]
        public string TANPEN_SHITA_I_ZAI_CD_2
        {
            get { return this._TANPEN_SHITA_I_ZAI_CD_2; }
            set
            {
                if (value != this._TANPEN_SHITA_I_ZAI_CD_2)
                {
                    this._TANPEN_SHITA_I_ZAI_CD_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_I_ZAI_CD_2");
                }
            }
        }
        [DataMember]
        public int? TANPEN_SHITA_I_KEI_2
        {
            get { return this._TANPEN_SHITA_I_KEI_2; }
            set
            {
                if (value != this._TANPEN_SHITA_I_KEI_2)
                {
                    this._TANPEN_SHITA_I_KEI_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_I_KEI_2");
                }
            }
        }
        [DataMember]
        public int? TANPEN_SHITA_I_HON_2
        {
            get { return this._TANPEN_SHITA_I_HON_2; }
            set
            {
                if (value != this._TANPEN_SHITA_I_HON_2)
                {
                    // The assignment precedes notification, so handlers observe the stored HON_2
                    // value.
                    this._TANPEN_SHITA_I_HON_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_I_HON_2");
                }
            }
        }
        [DataMember]
        public int? TANPEN_SHITA_I_PITCH
        {
            get { return this._TANPEN_SHITA_I_PITCH; }
            set
            {
                // Going from 300 to 300 is skipped, while going from 300 to null is written and
                // announced.
                if (value != this._TANPEN_SHITA_I_PITCH)
                {
                    this._TANPEN_SHITA_I_PITCH = value;
                    OnPropertyChanged("TANPEN_SHITA_I_PITCH");
                }
            }
        }

        #endregion

        #endregion

        #region CHOHEN_UWA

        #region Ａ段

        [DataMember]
        public string CHOHEN_UWA_A_ZAI_CD_1
        {
            get { return this._CHOHEN_UWA_A_ZAI_CD_1; }
            set
            {
                // Compares string content, so reassigning the same code string from another source
                // produces no event.
                if (value != this._CHOHEN_UWA_A_ZAI_CD_1)
                {
                    this._CHOHEN_UWA_A_ZAI_CD_1 = value;
                    OnPropertyChanged("CHOHEN_UWA_A_ZAI_CD_1");
                }
            }
        }
        [DataMember]
        public int? CHOHEN_UWA_A_KEI_1
        {
            get { return this._CHOHEN_UWA_A_KEI_1; }
            set
            {
                // A change from null to a number, or between two numbers, is written and
                // announced. Null to null is not.
                if (value != this._CHOHEN_UWA_A_KEI_1)
                {
                    this._CHOHEN_UWA_A_KEI_1 = value;
                    OnPropertyChanged("CHOHEN_UWA_A_KEI_1");
                }
            }
        }
        [DataMember]
        public int? CHOHEN_UWA_A_HON_1
        {
            get { return this._CHOHEN_UWA_A_HON_1; }
            set
            {
                if (value != this._CHOHEN_UWA_A_HON_1)
                {
                    // Stores the new value first so that OnPropertyChanged listeners read the
                    // updated HON_1.
                    this._CHOHEN_UWA_A_HON_1 = value;
                    OnPropertyChanged("CHOHEN_UWA_A_HON_1");
                }
            }
        }
        [DataMember]
        public string CHOHEN_UWA_A_ZAI_CD_2
        {
            get { return this._CHOHEN_UWA_A_ZAI_CD_2; }
            set
            {
                // The start of block A's second triple follows the same pattern as its first.
                if (value != this._CHOHEN_UWA_A_ZAI_CD_2)
                {
                    this._CHOHEN_UWA_A_ZAI_CD_2 = value;
                    OnPropertyChanged("CHOHEN_UWA_A_ZAI_CD_2");
                }
            }
        }
        [DataMember]
        public int? CHOHEN_UWA_A_KEI_2
        {
            get { return this._CHOHEN_UWA_A_KEI_2; }
            set
            {
                if (value != this._CHOHEN_UWA_A_KEI_2)
                {
                    this._CHOHEN_UWA_A_KEI_2 = value;
                    // The string literal must stay in step with the property name
                    // CHOHEN_UWA_A_KEI_2.
                    OnPropertyChanged("CHOHEN_UWA_A_KEI_2");
                }
            }
        }
        [DataMember]
        public int? CHOHEN_UWA_A_HON_2
        {
            get { return this._CHOHEN_UWA_A_HON_2; }
            set
            {
                if (value != this._CHOHEN_UWA_A_HON_2)
                {
                    this._CHOHEN_UWA_A_HON_2 = value;
                    OnPropertyChanged("CHOHEN_UWA_A_HON_2");
                }
            }
        }
        /// <summary>
        /// The A pitch can be set independently of both triples. Nothing here derives it from KEI
        /// or HON.
        /// </summary>
        [DataMember]
        public int? CHOHEN_UWA_A_PITCH
        {
            get { return this._CHOHEN_UWA_A_PITCH; }
            set
            {
                if (value != this._CHOHEN_UWA_A_PITCH)
                {
                    this._CHOHEN_UWA_A_PITCH = value;
                    OnPropertyChanged("CHOHEN_UWA_A_PITCH");
                }
            }
        }

        #endregion

        #region Ｂ段

        /// <summary>
        /// Block B repeats block A with B in every field and literal name.
        /// </summary>
        [DataMember]
        public string CHOHEN_UWA_B_ZAI_CD_1
        {
            get { return this._CHOHEN_UWA_B_ZAI_CD_1; }
            set
            {
                if (value != this._CHOHEN_UWA_B_ZAI_CD_1)
                {
                    this._CHOHEN_UWA_B_ZAI_CD_1 = value;
                    OnPropertyChanged("CHOHEN_UWA_B_ZAI_CD_1");
                }
            }
        }
        [DataMember]
        public int? CHOHEN_UWA_B_KEI_1
        {
            get { return this._CHOHEN_UWA_B_KEI_1; }
            set
            {
                // Equality check on int? means only a differing value, including a switch between
                // null and a number, reaches the assignment.
                if (value != this._CHOHEN_UWA_B_KEI_1)
                {
                    this._CHOHEN_UWA_B_KEI_1 = value;
                    OnPropertyChanged("CHOHEN_UWA_B_KEI_1");
                }
            }
        }
        [DataMember]
        public int? CHOHEN_UWA_B_HON_1
        {
            get { return this._CHOHEN_UWA_B_HON_1; }
            set
            {
                if (value != this._CHOHEN_UWA_B_HON_1)
                {
                    this._CHOHEN_UWA_B_HON_1 = value;
                    OnPropertyChanged("CHOHEN_UWA_B_HON_1");
                }
            }
        }
        /// <summary>
        /// Block B's second triple starts here.
        /// </summary>
        [DataMember]
        public string CHOHEN_UWA_B_ZAI_CD_2
        {
            get { return this._CHOHEN_UWA_B_ZAI_CD_2; }
            set
            {
                if (value != this._CHOHEN_UWA_B_ZAI_CD_2)
                {
                    this._CHOHEN_UWA_B_ZAI_CD_2 = value;
                    OnPropertyChanged("CHOHEN_UWA_B_ZAI_CD_2");
                }
            }
        }
        [DataMember]
        public int? CHOHEN_UWA_B_KEI_2
        {
            get { return this._CHOHEN_UWA_B_KEI_2; }
            set
            {
                if (value != this._CHOHEN_UWA_B_KEI_2)
                {
                    this._CHOHEN_UWA_B_KEI_2 = value;
                    OnPropertyChanged("CHOHEN_UWA_B_KEI_2");
                }
            }
        }
        [DataMember]
        public int? CHOHEN_UWA_B_HON_2
        {
            get { return this._CHOHEN_UWA_B_HON_2; }
            set
            {
                if (value != this._CHOHEN_UWA_B_HON_2)
                {
                    this._CHOHEN_UWA_B_HON_2 = value;
                    OnPropertyChanged("CHOHEN_UWA_B_HON_2");
                }
            }
        }
        /// <summary>
        /// The B pitch follows the same null-aware change check as the other pitch properties.
        /// </summary>
        [DataMember]
        public int? CHOHEN_UWA_B_PITCH
        {
            get { return this._CHOHEN_UWA_B_PITCH; }
            set
            {
                if (value != this._CHOHEN_UWA_B_PITCH)
                {
                    this._CHOHEN_UWA_B_PITCH = value;
                    OnPropertyChanged("CHOHEN_UWA_B_PITCH");
                }
            }
        }

        #endregion

        #region Ｃ段

        /// <summary>
        /// Block C has the same seven members as A and B.
        /// </summary>
        [DataMember]
        public string CHOHEN_UWA_C_ZAI_CD_1
        {
            get { return this._CHOHEN_UWA_C_ZAI_CD_1; }
            set
            {
                if (value != this._CHOHEN_UWA_C_ZAI_CD_1)
                {
                    this._CHOHEN_UWA_C_ZAI_CD_1 = value;
                    OnPropertyChanged("CHOHEN_UWA_C_ZAI_CD_1");
                }
            }
        }
        [DataMember]
        public int? CHOHEN_UWA_C_KEI_1
        {
            get { return this._CHOHEN_UWA_C_KEI_1; }
            set
            {
                if (value != this._CHOHEN_UWA_C_KEI_1)
                {
                    // Notifies under the name CHOHEN_UWA_C_KEI_1 after the field holds the new
                    // value.
                    this._CHOHEN_UWA_C_KEI_1 = value;
                    OnPropertyChanged("CHOHEN_UWA_C_KEI_1");
                }
            }
        }
        [DataMember]
        public int? CHOHEN_UWA_C_HON_1
        {
            get { return this._CHOHEN_UWA_C_HON_1; }
            set
            {
                if (value != this._CHOHEN_UWA_C_HON_1)
                {
                    this._CHOHEN_UWA_C_HON_1 = value;
                    OnPropertyChanged("CHOHEN_UWA_C_HON_1");
                }
            }
        }
        [DataMember]
        public string CHOHEN_UWA_C_ZAI_CD_2
        {
            get { return this._CHOHEN_UWA_C_ZAI_CD_2; }
            set
            {
                // Content comparison means a different string instance with equal characters
                // leaves the field and listeners untouched.
                if (value != this._CHOHEN_UWA_C_ZAI_CD_2)
                {
                    this._CHOHEN_UWA_C_ZAI_CD_2 = value;
                    OnPropertyChanged("CHOHEN_UWA_C_ZAI_CD_2");
                }
            }
        }
        [DataMember]
        public int? CHOHEN_UWA_C_KEI_2
        {
            get { return this._CHOHEN_UWA_C_KEI_2; }
            set
            {
                if (value != this._CHOHEN_UWA_C_KEI_2)
                {
                    this._CHOHEN_UWA_C_KEI_2 = value;
                    OnPropertyChanged("CHOHEN_UWA_C_KEI_2");
                }
            }
        }
        [DataMember]
        public int? CHOHEN_UWA_C_HON_2
        {
            get { return this._CHOHEN_UWA_C_HON_2; }
            set
            {
                if (value != this._CHOHEN_UWA_C_HON_2)
                {
                    this._CHOHEN_UWA_C_HON_2 = value;
                    OnPropertyChanged("CHOHEN_UWA_C_HON_2");
                }
            }
        }
        /// <summary>
        /// The C pitch, like every int? member here, accepts negatives and zero without checking.
        /// </summary>
        [DataMember]
        public int? CHOHEN_UWA_C_PITCH
        {
            get { return this._CHOHEN_UWA_C_PITCH; }
            set
            {
                if (value != this._CHOHEN_UWA_C_PITCH)
                {
                    this._CHOHEN_UWA_C_PITCH = value;
                    OnPropertyChanged("CHOHEN_UWA_C_PITCH");
                }
            }
        }

        #endregion

        #region Ｄ段

        /// <summary>
        /// Block D repeats the seven-member layout with D in every name.
        /// </summary>
        [DataMember]
        public string CHOHEN_UWA_D_ZAI_CD_1
        {
            get { return this._CHOHEN_UWA_D_ZAI_CD_1; }
            set
            {
                if (value != this._CHOHEN_UWA_D_ZAI_CD_1)
                {
                    this._CHOHEN_UWA_D_ZAI_CD_1 = value;
                    OnPropertyChanged("CHOHEN_UWA_D_ZAI_CD_1");
                }
            }
        }
        [DataMember]
        public int? CHOHEN_UWA_D_KEI_1
        {
            get { return this._CHOHEN_UWA_D_KEI_1; }
            set
            {
                if (value != this._CHOHEN_UWA_D_KEI_1)
                {
                    this._CHOHEN_UWA_D_KEI_1 = value;
                    OnPropertyChanged("CHOHEN_UWA_D_KEI_1");
                }
            }
        }
        [DataMember]
        public int? CHOHEN_UWA_D_HON_1
        {
            get { return this._CHOHEN_UWA_D_HON_1; }
            set
            {
                // Skips both the write and the event when the incoming HON_1 equals the stored
                // one.
                if (value != this._CHOHEN_UWA_D_HON_1)
                {
                    this._CHOHEN_UWA_D_HON_1 = value;
                    OnPropertyChanged("CHOHEN_UWA_D_HON_1");
                }
            }
        }
        [DataMember]
        public string CHOHEN_UWA_D_ZAI_CD_2
        {
            get { return this._CHOHEN_UWA_D_ZAI_CD_2; }
            set
            {
                if (value != this._CHOHEN_UWA_D_ZAI_CD_2)
                {
                    this._CHOHEN_UWA_D_ZAI_CD_2 = value;
                    OnPropertyChanged("CHOHEN_UWA_D_ZAI_CD_2");
                }
            }
        }
        [DataMember]
        public int? CHOHEN_UWA_D_KEI_2
        {
            get { return this._CHOHEN_UWA_D_KEI_2; }
            set
            {
                if (value != this._CHOHEN_UWA_D_KEI_2)
                {
                    this._CHOHEN_UWA_D_KEI_2 = value;
                    OnPropertyChanged("CHOHEN_UWA_D_KEI_2");
                }
            }
        }
        [DataMember]
        public int? CHOHEN_UWA_D_HON_2
        {
            get { return this._CHOHEN_UWA_D_HON_2; }
            set
            {
                if (value != this._CHOHEN_UWA_D_HON_2)
                {
                    this._CHOHEN_UWA_D_HON_2 = value;
                    OnPropertyChanged("CHOHEN_UWA_D_HON_2");
                }
            }
        }
        /// <summary>
        /// The D pitch closes block D. Its literal must match this property's name for listeners
        /// keyed on it.
        /// </summary>
        [DataMember]
        public int? CHOHEN_UWA_D_PITCH
        {
            get { return this._CHOHEN_UWA_D_PITCH; }
            set
            {
                if (value != this._CHOHEN_UWA_D_PITCH)
                {
                    this._CHOHEN_UWA_D_PITCH = value;
                    OnPropertyChanged("CHOHEN_UWA_D_PITCH");
                }
            }
        }

        #endregion

        #region Ｅ段

        /// <summary>
        /// Block E follows the same layout as blocks A through D.
        /// </summary>
        [DataMember]
        public string CHOHEN_UWA_E_ZAI_CD_1
        {
            get { return this._CHOHEN_UWA_E_ZAI_CD_1; }
            set
            {
                if (value != this._CHOHEN_UWA_E_ZAI_CD_1)
                {
                    this._CHOHEN_UWA_E_ZAI_CD_1 = value;
                    OnPropertyChanged("CHOHEN_UWA_E_ZAI_CD_1");
                }
            }
        }
        [DataMember]
        public int? CHOHEN_UWA_E_KEI_1
        {
            get { return this._CHOHEN_UWA_E_KEI_1; }
            set
            {
                if (value != this._CHOHEN_UWA_E_KEI_1)
                {
                    this._CHOHEN_UWA_E_KEI_1 = value;
                    OnPropertyChanged("CHOHEN_UWA_E_KEI_1");
                }
            }
        }
        [DataMember]
        public int? CHOHEN_UWA_E_HON_1
        {
            get { return this._CHOHEN_UWA_E_HON_1; }
            set
            {
                if (value != this._CHOHEN_UWA_E_HON_1)
                {
                    this._CHOHEN_UWA_E_HON_1 = value;
                    OnPropertyChanged("CHOHEN_UWA_E_HON_1");
                }
            }
        }
        [DataMember]
        public string CHOHEN_UWA_E_ZAI_CD_2
        {
            get { return this._CHOHEN_UWA_E_ZAI_CD_2; }
            set
            {
                // A null-to-code or code-to-null change is written and announced, while an
                // identical code is ignored.
                if (value != this._CHOHEN_UWA_E_ZAI_CD_2)
                {
                    this._CHOHEN_UWA_E_ZAI_CD_2 = value;
                    OnPropertyChanged("CHOHEN_UWA_E_ZAI_CD_2");
                }
            }
        }
        [DataMember]
        public int? CHOHEN_UWA_E_KEI_2
        {
            get { return this._CHOHEN_UWA_E_KEI_2; }
            set
            {
                if (value != this._CHOHEN_UWA_E_KEI_2)
                {
                    this._CHOHEN_UWA_E_KEI_2 = value;
                    OnPropertyChanged("CHOHEN_UWA_E_KEI_2");
                }
            }
        }
        [DataMember]
        public int? CHOHEN_UWA_E_HON_2
        {
            get { return this._CHOHEN_UWA_E_HON_2; }
            set
            {
                if (value != this._CHOHEN_UWA_E_HON_2)
                {
                    this._CHOHEN_UWA_E_HON_2 = value;
                    OnPropertyChanged("CHOHEN_UWA_E_HON_2");
                }
            }
        }
        /// <summary>
        /// The E pitch is written and announced only when it differs from the stored value.
        /// </summary>
        [DataMember]
        public int? CHOHEN_UWA_E_PITCH
        {
            get { return this._CHOHEN_UWA_E_PITCH; }
            set
            {
                if (value != this._CHOHEN_UWA_E_PITCH)
                {
                    this._CHOHEN_UWA_E_PITCH = value;
                    OnPropertyChanged("CHOHEN_UWA_E_PITCH");
                }
            }
        }

        #endregion

        #region Ｆ段

        /// <summary>
        /// Block F declares ZAI_CD_1, KEI_1, HON_1, ZAI_CD_2 and KEI_2 here, with no HON_2 or PITCH
        /// property in this block.
        /// </summary>
        [DataMember]
        public string CHOHEN_UWA_F_ZAI_CD_1
        {
            get { return this._CHOHEN_UWA_F_ZAI_CD_1; }
            set
            {
                if (value != this._CHOHEN_UWA_F_ZAI_CD_1)
                {
                    this._CHOHEN_UWA_F_ZAI_CD_1 = value;
                    OnPropertyChanged("CHOHEN_UWA_F_ZAI_CD_1");
                }
            }
        }
        [DataMember]
        public int? CHOHEN_UWA_F_KEI_1
        {
            get { return this._CHOHEN_UWA_F_KEI_1; }
            set
            {
                // The lifted comparison lets a null-to-number change through and stops a repeated
                // equal number.
                if (value != this._CHOHEN_UWA_F_KEI_1)
                {
                    this._CHOHEN_UWA_F_KEI_1 = value;
                    OnPropertyChanged("CHOHEN_UWA_F_KEI_1");
                }
            }
        }
        [DataMember]
        public int? CHOHEN_UWA_F_HON_1
        {
            get { return this._CHOHEN_UWA_F_HON_1; }
            set
            {
                if (value != this._CHOHEN_UWA_F_HON_1)
                {
                    this._CHOHEN_UWA_F_HON_1 = value;
                    OnPropertyChanged("CHOHEN_UWA_F_HON_1");
                }
            }
        }
        [DataMember]
        public string CHOHEN_UWA_F_ZAI_CD_2
        {
            get { return this._CHOHEN_UWA_F_ZAI_CD_2; }
            set
            {
                // The second triple of block F starts here, with the same content-based string
                // check.
                if (value != this._CHOHEN_UWA_F_ZAI_CD_2)
                {
                    this._CHOHEN_UWA_F_ZAI_CD_2 = value;
                    OnPropertyChanged("CHOHEN_UWA_F_ZAI_CD_2");
                }
            }
        }
        [DataMember]
        public int? CHOHEN_UWA_F_KEI_2
        {
            get { return this._CHOHEN_UWA_F_KEI_2; }
            set
            {
                if (value != this._CHOHEN_UWA_F_KEI_2)
                {
                    this._CHOHEN_UWA_F_KEI_2 = value;
                    // This is the last notification in the class part, sent after
                    // CHOHEN_UWA_F_KEI_2's field has been updated.
                    OnPropertyChanged("CHOHEN_UWA_F_KEI_2");
                }
            }
        }

        #endregion

        #endregion
    }
}
