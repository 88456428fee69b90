using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// ボイドリスト索引情報
    /// </summary>
    public partial class UdtVoidListIndex : KUserDataTypeBase
    {
        /// <summary>
        /// ■プロパティ
        /// </summary>
        #region "短辺下Ｇ"
        [DataMember]
        public int? TANPEN_SHITA_G_HON_2
        {
            // Returns the backing field as stored, with no default substituted, so a value that
            // was never set reads as null, not 0.
            get { return _TANPEN_SHITA_G_HON_2; }
            // Each setter in this file uses the same compare, store, then notify steps, so a
            // change to the pattern has to be made in every property here.
            set
            {
                // The lifted int? operator treats null and null as equal and null and 0 as
                // different. Setting 0 over null stores and notifies, while setting null over null
                // does nothing.
                if (_TANPEN_SHITA_G_HON_2 != value)
                {
                    // The field is written before the notification so that any handler reading
                    // TANPEN_SHITA_G_HON_2 during the event sees the new value, not the old one.
                    _TANPEN_SHITA_G_HON_2 = value;
                    // The name is a string literal, not nameof. Renaming the property without
                    // editing this text leaves listeners that match on the name waiting for a name
                    // that no longer exists.
                    OnPropertyChanged("TANPEN_SHITA_G_HON_2");
                }
            }
        }
        /// <summary>
        /// Unlike the HON and KEI members, the pitch is a nullable decimal. Its change check
        /// therefore compares decimal values, as described at the comparison below.
        /// </summary>
        [DataMember]
        public decimal? TANPEN_SHITA_G_PITCH_METER
        {
            get { return _TANPEN_SHITA_G_PITCH_METER; }
            set
            {
                // Decimal equality ignores scale. With 1.5m stored, setting 1.50m makes != false,
                // so nothing is stored or raised, and the field keeps the scale of 1.5m.
                if (_TANPEN_SHITA_G_PITCH_METER != value)
                {
                    _TANPEN_SHITA_G_PITCH_METER = value;
                    // A notification comes only after a real change. Repeatedly assigning the same
                    // value, as a form refresh might, raises no events.
                    OnPropertyChanged("TANPEN_SHITA_G_PITCH_METER");
                }
            }
        }
        #endregion

        /// <summary>
        /// ■プロパティ
        /// </summary>
        #region "短辺下Ｈ"
        [DataMember]
        public string TANPEN_SHITA_H_ZAI_CD_1
        {
            // Null and the empty string are different values here. The getter passes back
            // whichever was stored, so callers that treat both as blank must check for each.
            get { return _TANPEN_SHITA_H_ZAI_CD_1; }
            set
            {
                // String != compares ordinally and is case-sensitive. Replacing "ab" with "AB"
                // counts as a change and notifies, and so does replacing null with "".
                if (_TANPEN_SHITA_H_ZAI_CD_1 != value)
                {
                    _TANPEN_SHITA_H_ZAI_CD_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_H_ZAI_CD_1");
                }
            }
        }
        /// <summary>
        /// No code here links the _1 members together. Setting TANPEN_SHITA_H_ZAI_CD_1 leaves KEI_1
        /// and HON_1 as they were, so callers must keep them consistent themselves.
        /// </summary>
        [DataMember]
        public int? TANPEN_SHITA_H_KEI_1
        {
            get { return _TANPEN_SHITA_H_KEI_1; }
            set
            {
                // The same null-aware comparison applies as for the other int? members: only a
                // real difference, including null to a number, gets past this check.
                if (_TANPEN_SHITA_H_KEI_1 != value)
                {
                    _TANPEN_SHITA_H_KEI_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_H_KEI_1");
                }
            }
        }
        /// <summary>
        /// The setter has no range check. Zero, negative numbers and int.MaxValue are all stored
        /// and notified like any other change.
        /// </summary>
        [DataMember]
        public int? TANPEN_SHITA_H_HON_1
        {
            get { return _TANPEN_SHITA_H_HON_1; }
            set
            {
                // A handler that sets this property again with the value just stored sees it equal
                // here, so the re-entrant call returns without a second event.
                if (_TANPEN_SHITA_H_HON_1 != value)
                {
                    _TANPEN_SHITA_H_HON_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_H_HON_1");
                }
            }
        }
        /// <summary>
        /// The _2 members repeat the _1 set with their own backing fields. Changing one set never
        /// changes or notifies the other.
        /// </summary>
        [DataMember]
        public string TANPEN_SHITA_H_ZAI_CD_2
        {
            get { return _TANPEN_SHITA_H_ZAI_CD_2; }
            set
            {
                // The compare and store work on the string reference. Whatever instance is passed
                // in is the one kept, and other callers later receive that same instance.
                if (_TANPEN_SHITA_H_ZAI_CD_2 != value)
                {
                    _TANPEN_SHITA_H_ZAI_CD_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_H_ZAI_CD_2");
                }
            }
        }
        /// <summary>
        /// The [DataMember] attribute has no Name, so the serialized member name is the property
        /// name. Renaming the property changes the data's member name as well.
        /// </summary>
        [DataMember]
        public int? TANPEN_SHITA_H_KEI_2
        {
            get { return _TANPEN_SHITA_H_KEI_2; }
            set
            {
                // Equality short-circuits the setter, so assigning the same KEI_2 value during a
                // bulk copy raises nothing.
                if (_TANPEN_SHITA_H_KEI_2 != value)
                {
                    _TANPEN_SHITA_H_KEI_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_H_KEI_2");
                }
            }
        }
        /// <summary>
        /// The [DataMember] attribute has no Order. Under DataContractSerializer, members without
        /// Order are written after base-class members, in alphabetical order, not in the order they
        /// are declared here.
        /// </summary>
        [DataMember]
        public int? TANPEN_SHITA_H_HON_2
        {
            get { return _TANPEN_SHITA_H_HON_2; }
            set
            {
                if (_TANPEN_SHITA_H_HON_2 != value)
                {
                    _TANPEN_SHITA_H_HON_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_H_HON_2");
                }
            }
        }
        [DataMember]
        public decimal? TANPEN_SHITA_H_PITCH_METER
        {
            get { return _TANPEN_SHITA_H_PITCH_METER; }
            set
            {
                // Here too decimal equality is numeric. 2m and 2.0m count as equal, so switching
                // between them neither stores nor notifies.
                if (_TANPEN_SHITA_H_PITCH_METER != value)
                {
                    _TANPEN_SHITA_H_PITCH_METER = value;
                    OnPropertyChanged("TANPEN_SHITA_H_PITCH_METER");
                }
            }
        }
        #endregion

        /// <summary>
        /// ■プロパティ
        /// </summary>
        #region "短辺下Ｉ"
        [DataMember]
        public string TANPEN_SHITA_I_ZAI_CD_1
        {
            get { return _TANPEN_SHITA_I_ZAI_CD_1; }
            set
            {
                if (_TANPEN_SHITA_I_ZAI_CD_1 != value)
                {
                    _TANPEN_SHITA_I_ZAI_CD_1 = value;
                    // The literal must match this exact name. A typo would send a notification
                    // under a name that no property has.
                    OnPropertyChanged("TANPEN_SHITA_I_ZAI_CD_1");
                }
            }
        }
        [DataMember]
        public int? TANPEN_SHITA_I_KEI_1
        {
            get { return _TANPEN_SHITA_I_KEI_1; }
            set
            {
                // Setting null over a stored number makes the lifted != true, so the field is
                // cleared to null and a change is reported.
                if (_TANPEN_SHITA_I_KEI_1 != value)
                {
                    _TANPEN_SHITA_I_KEI_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_I_KEI_1");
                }
            }
        }
        [DataMember]
        public int? TANPEN_SHITA_I_HON_1
        {
            get { return _TANPEN_SHITA_I_HON_1; }
            set
            {
                if (_TANPEN_SHITA_I_HON_1 != value)
                {
                    _TANPEN_SHITA_I_HON_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_I_HON_1");
                }
            }
        }
        [DataMember]
        public string TANPEN_SHITA_I_ZAI_CD_2
        {
            get { return _TANPEN_SHITA_I_ZAI_CD_2; }
            set
            {
                // Strings that differ only in trailing spaces are not equal under ordinal
                // comparison. "A " over "A" is stored and notifies.
                if (_TANPEN_SHITA_I_ZAI_CD_2 != value)
                {
                    _TANPEN_SHITA_I_ZAI_CD_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_I_ZAI_CD_2");
                }
            }
        }
        [DataMember]
        public int? TANPEN_SHITA_I_KEI_2
        {
            get { return _TANPEN_SHITA_I_KEI_2; }
            set
            {
                // The only guard is equality. There is no validation, so any int or null that
                // differs from the stored value is kept.
                if (_TANPEN_SHITA_I_KEI_2 != value)
                {
                    _TANPEN_SHITA_I_KEI_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_I_KEI_2");
                }
            }
        }
        [DataMember]
        public int? TANPEN_SHITA_I_HON_2
        {
            get { return _TANPEN_SHITA_I_HON_2; }
            set
            {
                if (_TANPEN_SHITA_I_HON_2 != value)
                {
                    _TANPEN_SHITA_I_HON_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_I_HON_2");
                }
            }
        }
        /// <summary>
        /// A null pitch stays null through the getter. Arithmetic by callers on a null pitch yields
        /// null, not zero.
        /// </summary>
        [DataMember]
        public decimal? TANPEN_SHITA_I_PITCH_METER
        {
            get { return _TANPEN_SHITA_I_PITCH_METER; }
            set
            {
                if (_TANPEN_SHITA_I_PITCH_METER != value)
                {
                    _TANPEN_SHITA_I_PITCH_METER = value;
                    OnPropertyChanged("TANPEN_SHITA_I_PITCH_METER");
                }
            }
        }
        #endregion

        /// <summary>
        /// ■プロパティ
        /// </summary>
        #region "長辺上Ａ"
        [DataMember]
        public string CHOHEN_UWA_A_ZAI_CD_1
        {
            // The 長辺上 groups A to F use the same member layout and setter pattern as the 短辺下
            // groups above.
            get { return _CHOHEN_UWA_A_ZAI_CD_1; }
            set
            {
                if (_CHOHEN_UWA_A_ZAI_CD_1 != value)
                {
                    _CHOHEN_UWA_A_ZAI_CD_1 = value;
                    // When DataContractSerializer fills a property it calls this setter, so the
                    // comparison and the notification run during deserialization as well.
                    OnPropertyChanged("CHOHEN_UWA_A_ZAI_CD_1");
                }
            }
        }
        /// <summary>
        /// CHOHEN_UWA_A_KEI_1 shares no storage with TANPEN_SHITA_H_KEI_1 or any other KEI member.
        /// Each letter and side has its own field.
        /// </summary>
        [DataMember]
        public int? CHOHEN_UWA_A_KEI_1
        {
            get { return _CHOHEN_UWA_A_KEI_1; }
            set
            {
                if (_CHOHEN_UWA_A_KEI_1 != value)
                {
                    _CHOHEN_UWA_A_KEI_1 = value;
                    OnPropertyChanged("CHOHEN_UWA_A_KEI_1");
                }
            }
        }
        /// <summary>
        /// As with the other HON members, any int value including zero or a negative passes through
        /// unchanged.
        /// </summary>
        [DataMember]
        public int? CHOHEN_UWA_A_HON_1
        {
            get { return _CHOHEN_UWA_A_HON_1; }
            set
            {
                if (_CHOHEN_UWA_A_HON_1 != value)
                {
                    _CHOHEN_UWA_A_HON_1 = value;
                    OnPropertyChanged("CHOHEN_UWA_A_HON_1");
                }
            }
        }
        /// <summary>
        /// Setting CHOHEN_UWA_A_ZAI_CD_2 to null when a code is stored counts as a change, so the
        /// field is cleared and listeners are told.
        /// </summary>
        [DataMember]
        public string CHOHEN_UWA_A_ZAI_CD_2
        {
            get { return _CHOHEN_UWA_A_ZAI_CD_2; }
            set
            {
                if (_CHOHEN_UWA_A_ZAI_CD_2 != value)
                {
                    _CHOHEN_UWA_A_ZAI_CD_2 = value;
                    OnPropertyChanged("CHOHEN_UWA_A_ZAI_CD_2");
                }
            }
        }
        [DataMember]
        public int? CHOHEN_UWA_A_KEI_2
        {
            get { return _CHOHEN_UWA_A_KEI_2; }
            set
            {
                if (_CHOHEN_UWA_A_KEI_2 != value)
                {
                    _CHOHEN_UWA_A_KEI_2 = value;
                    OnPropertyChanged("CHOHEN_UWA_A_KEI_2");
                }
            }
        }
        /// <summary>
        /// Nothing here checks HON_2 against HON_1. Any pair of values is accepted.
        /// </summary>
        [DataMember]
        public int? CHOHEN_UWA_A_HON_2
        {
            get { return _CHOHEN_UWA_A_HON_2; }
            set
            {
                if (_CHOHEN_UWA_A_HON_2 != value)
                {
                    _CHOHEN_UWA_A_HON_2 = value;
                    OnPropertyChanged("CHOHEN_UWA_A_HON_2");
                }
            }
        }
        /// <summary>
        /// The A group's pitch uses the same numeric decimal check: 0m over 0.00m is treated as no
        /// change.
        /// </summary>
        [DataMember]
        public decimal? CHOHEN_UWA_A_PITCH_METER
        {
            get { return _CHOHEN_UWA_A_PITCH_METER; }
            set
            {
                if (_CHOHEN_UWA_A_PITCH_METER != value)
                {
                    _CHOHEN_UWA_A_PITCH_METER = value;
                    OnPropertyChanged("CHOHEN_UWA_A_PITCH_METER");
                }
            }
        }

        #endregion

        /// <summary>
        /// ■プロパティ
        /// </summary>
        #region "長辺上Ｂ"
        [DataMember]
        public string CHOHEN_UWA_B_ZAI_CD_1
        {
            // The B group uses the same layout as group A. Only the property and field names
            // differ.
            get { return _CHOHEN_UWA_B_ZAI_CD_1; }
            set
            {
                if (_CHOHEN_UWA_B_ZAI_CD_1 != value)
                {
                    _CHOHEN_UWA_B_ZAI_CD_1 = value;
                    OnPropertyChanged("CHOHEN_UWA_B_ZAI_CD_1");
                }
            }
        }
        [DataMember]
        public int? CHOHEN_UWA_B_KEI_1
        {
            get { return _CHOHEN_UWA_B_KEI_1; }
            set
            {
                if (_CHOHEN_UWA_B_KEI_1 != value)
                {
                    _CHOHEN_UWA_B_KEI_1 = value;
                    OnPropertyChanged("CHOHEN_UWA_B_KEI_1");
                }
            }
        }
        [DataMember]
        public int? CHOHEN_UWA_B_HON_1
        {
            get { return _CHOHEN_UWA_B_HON_1; }
            set
            {
                // A null-to-null assignment stops at this check, so clearing an already-empty
                // field raises no event.
                if (_CHOHEN_UWA_B_HON_1 != value)
                {
                    _CHOHEN_UWA_B_HON_1 = value;
                    OnPropertyChanged("CHOHEN_UWA_B_HON_1");
                }
            }
        }
        [DataMember]
        public string CHOHEN_UWA_B_ZAI_CD_2
        {
            get { return _CHOHEN_UWA_B_ZAI_CD_2; }
            set
            {
                if (_CHOHEN_UWA_B_ZAI_CD_2 != value)
                {
                    _CHOHEN_UWA_B_ZAI_CD_2 = value;
                    OnPropertyChanged("CHOHEN_UWA_B_ZAI_CD_2");
                }
            }
        }
        [DataMember]
        public int? CHOHEN_UWA_B_KEI_2
        {
            get { return _CHOHEN_UWA_B_KEI_2; }
            set
            {
                if (_CHOHEN_UWA_B_KEI_2 != value)
                {
                    _CHOHEN_UWA_B_KEI_2 = value;
                    OnPropertyChanged("CHOHEN_UWA_B_KEI_2");
                }
            }
        }
        [DataMember]
        public int? CHOHEN_UWA_B_HON_2
        {
            get { return _CHOHEN_UWA_B_HON_2; }
            set
            {
                if (_CHOHEN_UWA_B_HON_2 != value)
                {
                    _CHOHEN_UWA_B_HON_2 = value;
                    OnPropertyChanged("CHOHEN_UWA_B_HON_2");
                }
            }
        }
        /// <summary>
        /// The B pitch is independent of the A and C pitches. Copying between groups must assign
        /// each property separately.
        /// </summary>
        [DataMember]
        public decimal? CHOHEN_UWA_B_PITCH_METER
        {
            get { return _CHOHEN_UWA_B_PITCH_METER; }
            set
            {
                if (_CHOHEN_UWA_B_PITCH_METER != value)
                {
                    _CHOHEN_UWA_B_PITCH_METER = value;
                    OnPropertyChanged("CHOHEN_UWA_B_PITCH_METER");
                }
            }
        }
        #endregion

        /// <summary>
        /// ■プロパティ
        /// </summary>
        #region "長辺上Ｃ"
        [DataMember]
        public string CHOHEN_UWA_C_ZAI_CD_1
        {
            // The C group follows the same pattern. Each setter checks only its own field.
            get { return _CHOHEN_UWA_C_ZAI_CD_1; }
            set
            {
                if (_CHOHEN_UWA_C_ZAI_CD_1 != value)
                {
                    _CHOHEN_UWA_C_ZAI_CD_1 = value;
                    OnPropertyChanged("CHOHEN_UWA_C_ZAI_CD_1");
                }
            }
        }
        [DataMember]
        public int? CHOHEN_UWA_C_KEI_1
        {
            get { return _CHOHEN_UWA_C_KEI_1; }
            set
            {
                if (_CHOHEN_UWA_C_KEI_1 != value)
                {
                    _CHOHEN_UWA_C_KEI_1 = value;
                    OnPropertyChanged("CHOHEN_UWA_C_KEI_1");
                }
            }
        }
        [DataMember]
        public int? CHOHEN_UWA_C_HON_1
        {
            get { return _CHOHEN_UWA_C_HON_1; }
            set
            {
                if (_CHOHEN_UWA_C_HON_1 != value)
                {
                    _CHOHEN_UWA_C_HON_1 = value;
                    OnPropertyChanged("CHOHEN_UWA_C_HON_1");
                }
            }
        }
        [DataMember]
        public string CHOHEN_UWA_C_ZAI_CD_2
        {
            get { return _CHOHEN_UWA_C_ZAI_CD_2; }
            set
            {
                // Ordinal comparison means strings that look alike but differ in their characters
                // are treated as a change.
                if (_CHOHEN_UWA_C_ZAI_CD_2 != value)
                {
                    _CHOHEN_UWA_C_ZAI_CD_2 = value;
                    OnPropertyChanged("CHOHEN_UWA_C_ZAI_CD_2");
                }
            }
        }
        [DataMember]
        public int? CHOHEN_UWA_C_KEI_2
        {
            get { return _CHOHEN_UWA_C_KEI_2; }
            set
            {
                if (_CHOHEN_UWA_C_KEI_2 != value)
                {
                    _CHOHEN_UWA_C_KEI_2 = value;
                    OnPropertyChanged("CHOHEN_UWA_C_KEI_2");
                }
            }
        }
        [DataMember]
        public int? CHOHEN_UWA_C_HON_2
        {
            get { return _CHOHEN_UWA_C_HON_2; }
            set
            {
                if (_CHOHEN_UWA_C_HON_2 != value)
                {
                    _CHOHEN_UWA_C_HON_2 = value;
                    OnPropertyChanged("CHOHEN_UWA_C_HON_2");
                }
            }
        }
        /// <summary>
        /// 3.10m and 3.1m compare equal, so the first stored form is kept and no notification
        /// follows.
        /// </summary>
        [DataMember]
        public decimal? CHOHEN_UWA_C_PITCH_METER
        {
            get { return _CHOHEN_UWA_C_PITCH_METER; }
            set
            {
                if (_CHOHEN_UWA_C_PITCH_METER != value)
                {
                    _CHOHEN_UWA_C_PITCH_METER = value;
                    OnPropertyChanged("CHOHEN_UWA_C_PITCH_METER");
                }
            }
        }
        #endregion

        /// <summary>
        /// ■プロパティ
        /// </summary>
        #region "長辺上Ｄ"
        [DataMember]
        public string CHOHEN_UWA_D_ZAI_CD_1
        {
            // The D group repeats the layout. Its members are serialized under their own property
            // names, like the rest.
            get { return _CHOHEN_UWA_D_ZAI_CD_1; }
            set
            {
                if (_CHOHEN_UWA_D_ZAI_CD_1 != value)
                {
                    _CHOHEN_UWA_D_ZAI_CD_1 = value;
                    OnPropertyChanged("CHOHEN_UWA_D_ZAI_CD_1");
                }
            }
        }
        [DataMember]
        public int? CHOHEN_UWA_D_KEI_1
        {
            get { return _CHOHEN_UWA_D_KEI_1; }
            set
            {
                if (_CHOHEN_UWA_D_KEI_1 != value)
                {
                    _CHOHEN_UWA_D_KEI_1 = value;
                    OnPropertyChanged("CHOHEN_UWA_D_KEI_1");
                }
            }
        }
        [DataMember]
        public int? CHOHEN_UWA_D_HON_1
        {
            get { return _CHOHEN_UWA_D_HON_1; }
            set
            {
                if (_CHOHEN_UWA_D_HON_1 != value)
                {
                    _CHOHEN_UWA_D_HON_1 = value;
                    OnPropertyChanged("CHOHEN_UWA_D_HON_1");
                }
            }
        }
        [DataMember]
        public string CHOHEN_UWA_D_ZAI_CD_2
        {
            get { return _CHOHEN_UWA_D_ZAI_CD_2; }
            set
            {
                if (_CHOHEN_UWA_D_ZAI_CD_2 != value)
                {
                    _CHOHEN_UWA_D_ZAI_CD_2 = value;
                    OnPropertyChanged("CHOHEN_UWA_D_ZAI_CD_2");
                }
            }
        }
        [DataMember]
        public int? CHOHEN_UWA_D_KEI_2
        {
            get { return _CHOHEN_UWA_D_KEI_2; }
            set
            {
                if (_CHOHEN_UWA_D_KEI_2 != value)
                {
                    _CHOHEN_UWA_D_KEI_2 = value;
                    OnPropertyChanged("CHOHEN_UWA_D_KEI_2");
                }
            }
        }
        /// <summary>
        /// Zero and null are distinct here. Replacing null with 0 for CHOHEN_UWA_D_HON_2 is a
        /// change and notifies.
        /// </summary>
        [DataMember]
        public int? CHOHEN_UWA_D_HON_2
        {
            get { return _CHOHEN_UWA_D_HON_2; }
            set
            {
                if (_CHOHEN_UWA_D_HON_2 != value)
                {
                    _CHOHEN_UWA_D_HON_2 = value;
                    OnPropertyChanged("CHOHEN_UWA_D_HON_2");
                }
            }
        }
        /// <summary>
        /// The pitch for D is stored as given, with no rounding or unit conversion in this setter.
        /// </summary>
        [DataMember]
        public decimal? CHOHEN_UWA_D_PITCH_METER
        {
            get { return _CHOHEN_UWA_D_PITCH_METER; }
            set
            {
                if (_CHOHEN_UWA_D_PITCH_METER != value)
                {
                    _CHOHEN_UWA_D_PITCH_METER = value;
                    OnPropertyChanged("CHOHEN_UWA_D_PITCH_METER");
                }
            }
        }
        #endregion

        /// <summary>
        /// ■プロパティ
        /// </summary>
        #region "長辺上Ｅ"
        [DataMember]
        public string CHOHEN_UWA_E_ZAI_CD_1
        {
            // The E group follows the same per-field compare, store and notify sequence.
            get { return _CHOHEN_UWA_E_ZAI_CD_1; }
            set
            {
                if (_CHOHEN_UWA_E_ZAI_CD_1 != value)
                {
                    _CHOHEN_UWA_E_ZAI_CD_1 = value;
                    OnPropertyChanged("CHOHEN_UWA_E_ZAI_CD_1");
                }
            }
        }
        [DataMember]
        public int? CHOHEN_UWA_E_KEI_1
        {
            get { return _CHOHEN_UWA_E_KEI_1; }
            set
            {
                if (_CHOHEN_UWA_E_KEI_1 != value)
                {
                    _CHOHEN_UWA_E_KEI_1 = value;
                    OnPropertyChanged("CHOHEN_UWA_E_KEI_1");
                }
            }
        }
        [DataMember]
        public int? CHOHEN_UWA_E_HON_1
        {
            get { return _CHOHEN_UWA_E_HON_1; }
            set
            {
                if (_CHOHEN_UWA_E_HON_1 != value)
                {
                    _CHOHEN_UWA_E_HON_1 = value;
                    OnPropertyChanged("CHOHEN_UWA_E_HON_1");
                }
            }
        }
        [DataMember]
        public string CHOHEN_UWA_E_ZAI_CD_2
        {
            get { return _CHOHEN_UWA_E_ZAI_CD_2; }
            set
            {
                if (_CHOHEN_UWA_E_ZAI_CD_2 != value)
                {
                    _CHOHEN_UWA_E_ZAI_CD_2 = value;
                    OnPropertyChanged("CHOHEN_UWA_E_ZAI_CD_2");
                }
            }
        }
        [DataMember]
        public int? CHOHEN_UWA_E_KEI_2
        {
            get { return _CHOHEN_UWA_E_KEI_2; }
            set
            {
                if (_CHOHEN_UWA_E_KEI_2 != value)
                {
                    _CHOHEN_UWA_E_KEI_2 = value;
                    OnPropertyChanged("CHOHEN_UWA_E_KEI_2");
                }
            }
        }
        [DataMember]
        public int? CHOHEN_UWA_E_HON_2
        {
            get { return _CHOHEN_UWA_E_HON_2; }
            set
            {
                if (_CHOHEN_UWA_E_HON_2 != value)
                {
                    _CHOHEN_UWA_E_HON_2 = value;
                    OnPropertyChanged("CHOHEN_UWA_E_HON_2");
                }
            }
        }
        /// <summary>
        /// As with the other pitches, only a numeric difference or a change to or from null updates
        /// the field.
        /// </summary>
        [DataMember]
        public decimal? CHOHEN_UWA_E_PITCH_METER
        {
            get { return _CHOHEN_UWA_E_PITCH_METER; }
            set
            {
                if (_CHOHEN_UWA_E_PITCH_METER != value)
                {
                    _CHOHEN_UWA_E_PITCH_METER = value;
                    OnPropertyChanged("CHOHEN_UWA_E_PITCH_METER");
                }
            }
        }
        #endregion

        /// <summary>
        /// ■プロパティ
        /// </summary>
        #region "長辺上Ｆ"
        [DataMember]
        public string CHOHEN_UWA_F_ZAI_CD_1
        {
            // In the F region this file declares ZAI_CD_1, KEI_1 and HON_1, each with the same
            // setter pattern.
            get { return _CHOHEN_UWA_F_ZAI_CD_1; }
            set
            {
                if (_CHOHEN_UWA_F_ZAI_CD_1 != value)
                {
                    _CHOHEN_UWA_F_ZAI_CD_1 = value;
                    OnPropertyChanged("CHOHEN_UWA_F_ZAI_CD_1");
                }
            }
        }
        [DataMember]
        public int? CHOHEN_UWA_F_KEI_1
        {
            get { return _CHOHEN_UWA_F_KEI_1; }
            set
            {
                if (_CHOHEN_UWA_F_KEI_1 != value)
                {
                    _CHOHEN_UWA_F_KEI_1 = value;
                    OnPropertyChanged("CHOHEN_UWA_F_KEI_1");
                }
            }
        }
        [DataMember]
        public int? CHOHEN_UWA_F_HON_1
        {
            // HON_1 of group F returns its field directly, so an unset value reads as null.
            get { return _CHOHEN_UWA_F_HON_1; }
            set
            {
                if (_CHOHEN_UWA_F_HON_1 != value)
                {
                    _CHOHEN_UWA_F_HON_1 = value;
                    // This is the last notification in the file. Like the others, its name string
                    // must stay equal to the property name.
                    OnPropertyChanged("CHOHEN_UWA_F_HON_1");
                }
            }
        }

        #endregion


    }
}
