namespace QUARIDOR.DataObject.UserDataType
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Windows;
    using ZENRARIA.DataObject.Base;

    #pragma warning disable  1591
    #pragma warning disable  1574

    public partial class UdtVoidList : KUserDataTypeBase
    {
        /// <summary>
        /// The E group here is ZAI_CD_2, KEI_2, HON_2 and PITCH. DataMember without a Name uses the
        /// property name as the serialized member name, so renaming any property here also changes
        /// its serialized name and stops earlier serialized data from filling it.
        /// </summary>
        [DataMember]
        public string CHOHEN_SHITA_E_ZAI_CD_2
        {
            // Returns the stored field as is, with no fallback when nothing has been assigned.
            get { return _CHOHEN_SHITA_E_ZAI_CD_2; }
            set
            {
                // String != compares contents ordinally and case-sensitively. So "a" replaced by
                // "A" counts as a change, while an equal string from a different instance does
                // not. Null and an empty string are treated as different values.
                if (value != _CHOHEN_SHITA_E_ZAI_CD_2)
                {
                    // The field is written before the notification, so any handler that reads
                    // CHOHEN_SHITA_E_ZAI_CD_2 back during the event already sees the new value.
                    _CHOHEN_SHITA_E_ZAI_CD_2 = value;
                    // This literal must match the property name exactly; listeners that key on the
                    // name will miss the change if the property is renamed and this string is not.
                    OnPropertyChanged("CHOHEN_SHITA_E_ZAI_CD_2");
                }
            }
        }
        [DataMember]
        public Nullable<int> CHOHEN_SHITA_E_KEI_2
        {
            get { return _CHOHEN_SHITA_E_KEI_2; }
            set
            {
                // Nullable<int> != is lifted. Null against null is no change, null against 0 is a
                // change, and two numbers compare by value, so assigning 5 over a stored 5 raises
                // nothing.
                if (value != _CHOHEN_SHITA_E_KEI_2)
                {
                    _CHOHEN_SHITA_E_KEI_2 = value;
                    OnPropertyChanged("CHOHEN_SHITA_E_KEI_2");
                }
            }
        }
        /// <summary>
        /// No range check is made, so zero and negative numbers are stored and announced like any
        /// other value.
        /// </summary>
        [DataMember]
        public Nullable<int> CHOHEN_SHITA_E_HON_2
        {
            get { return _CHOHEN_SHITA_E_HON_2; }
            set
            {
                if (value != _CHOHEN_SHITA_E_HON_2)
                {
                    _CHOHEN_SHITA_E_HON_2 = value;
                    OnPropertyChanged("CHOHEN_SHITA_E_HON_2");
                }
            }
        }
        /// <summary>
        /// PITCH closes the E group. Assigning null clears it, and that raises a notification only
        /// if a number was stored before.
        /// </summary>
        [DataMember]
        public Nullable<int> CHOHEN_SHITA_E_PITCH
        {
            get { return _CHOHEN_SHITA_E_PITCH; }
            set
            {
                if (value != _CHOHEN_SHITA_E_PITCH)
                {
                    _CHOHEN_SHITA_E_PITCH = value;
                    OnPropertyChanged("CHOHEN_SHITA_E_PITCH");
                }
            }
        }
        [DataMember]
        public string CHOHEN_SHITA_F_ZAI_CD_1
        {
            get { return _CHOHEN_SHITA_F_ZAI_CD_1; }
            set
            {
                // The value is not trimmed or normalized, so "X" and "X " count as different codes
                // and each assignment between them notifies.
                if (value != _CHOHEN_SHITA_F_ZAI_CD_1)
                {
                    _CHOHEN_SHITA_F_ZAI_CD_1 = value;
                    OnPropertyChanged("CHOHEN_SHITA_F_ZAI_CD_1");
                }
            }
        }
        [DataMember]
        public Nullable<int> CHOHEN_SHITA_F_KEI_1
        {
            get { return _CHOHEN_SHITA_F_KEI_1; }
            set
            {
                if (value != _CHOHEN_SHITA_F_KEI_1)
                {
                    _CHOHEN_SHITA_F_KEI_1 = value;
                    OnPropertyChanged("CHOHEN_SHITA_F_KEI_1");
                }
            }
        }
        /// <summary>
        /// HON_1 is independent of KEI_1 and ZAI_CD_1; setting one never reads, clears or notifies
        /// for the others in its set.
        /// </summary>
        [DataMember]
        public Nullable<int> CHOHEN_SHITA_F_HON_1
        {
            get { return _CHOHEN_SHITA_F_HON_1; }
            set
            {
                if (value != _CHOHEN_SHITA_F_HON_1)
                {
                    _CHOHEN_SHITA_F_HON_1 = value;
                    OnPropertyChanged("CHOHEN_SHITA_F_HON_1");
                }
            }
        }
        /// <summary>
        /// Slot 2 is stored apart from slot 1, so a caller filling both must assign each property;
        /// nothing copies or defaults one from the other.
        /// </summary>
        [DataMember]
        public string CHOHEN_SHITA_F_ZAI_CD_2
        {
            get { return _CHOHEN_SHITA_F_ZAI_CD_2; }
            set
            {
                if (value != _CHOHEN_SHITA_F_ZAI_CD_2)
                {
                    _CHOHEN_SHITA_F_ZAI_CD_2 = value;
                    OnPropertyChanged("CHOHEN_SHITA_F_ZAI_CD_2");
                }
            }
        }
        [DataMember]
        public Nullable<int> CHOHEN_SHITA_F_KEI_2
        {
            get { return _CHOHEN_SHITA_F_KEI_2; }
            set
            {
                if (value != _CHOHEN_SHITA_F_KEI_2)
                {
                    _CHOHEN_SHITA_F_KEI_2 = value;
                    OnPropertyChanged("CHOHEN_SHITA_F_KEI_2");
                }
            }
        }
        [DataMember]
        public Nullable<int> CHOHEN_SHITA_F_HON_2
        {
            get { return _CHOHEN_SHITA_F_HON_2; }
            set
            {
                if (value != _CHOHEN_SHITA_F_HON_2)
                {
                    _CHOHEN_SHITA_F_HON_2 = value;
                    OnPropertyChanged("CHOHEN_SHITA_F_HON_2");
                }
            }
        }
        /// <summary>
        /// There is one PITCH per letter rather than one per numbered slot.
        /// </summary>
        [DataMember]
        public Nullable<int> CHOHEN_SHITA_F_PITCH
        {
            get { return _CHOHEN_SHITA_F_PITCH; }
            set
            {
                if (value != _CHOHEN_SHITA_F_PITCH)
                {
                    _CHOHEN_SHITA_F_PITCH = value;
                    OnPropertyChanged("CHOHEN_SHITA_F_PITCH");
                }
            }
        }
        /// <summary>
        /// The G group follows the same seven-member layout as F.
        /// </summary>
        [DataMember]
        public string CHOHEN_SHITA_G_ZAI_CD_1
        {
            get { return _CHOHEN_SHITA_G_ZAI_CD_1; }
            set
            {
                // Skipping equal values makes a repeated assignment a no-op. This also ends the
                // chain when a change handler writes the same value straight back into this
                // property.
                if (value != _CHOHEN_SHITA_G_ZAI_CD_1)
                {
                    _CHOHEN_SHITA_G_ZAI_CD_1 = value;
                    OnPropertyChanged("CHOHEN_SHITA_G_ZAI_CD_1");
                }
            }
        }
        [DataMember]
        public Nullable<int> CHOHEN_SHITA_G_KEI_1
        {
            get { return _CHOHEN_SHITA_G_KEI_1; }
            set
            {
                if (value != _CHOHEN_SHITA_G_KEI_1)
                {
                    _CHOHEN_SHITA_G_KEI_1 = value;
                    OnPropertyChanged("CHOHEN_SHITA_G_KEI_1");
                }
            }
        }
        /// <summary>
        /// For example, setting HON_1 from null to 3 notifies once, then setting 3 again does
        /// nothing, and setting null afterwards notifies again.
        /// </summary>
        [DataMember]
        public Nullable<int> CHOHEN_SHITA_G_HON_1
        {
            get { return _CHOHEN_SHITA_G_HON_1; }
            set
            {
                if (value != _CHOHEN_SHITA_G_HON_1)
                {
                    _CHOHEN_SHITA_G_HON_1 = value;
                    OnPropertyChanged("CHOHEN_SHITA_G_HON_1");
                }
            }
        }
        [DataMember]
        public string CHOHEN_SHITA_G_ZAI_CD_2
        {
            get { return _CHOHEN_SHITA_G_ZAI_CD_2; }
            set
            {
                if (value != _CHOHEN_SHITA_G_ZAI_CD_2)
                {
                    _CHOHEN_SHITA_G_ZAI_CD_2 = value;
                    OnPropertyChanged("CHOHEN_SHITA_G_ZAI_CD_2");
                }
            }
        }
        [DataMember]
        public Nullable<int> CHOHEN_SHITA_G_KEI_2
        {
            get { return _CHOHEN_SHITA_G_KEI_2; }
            set
            {
                if (value != _CHOHEN_SHITA_G_KEI_2)
                {
                    _CHOHEN_SHITA_G_KEI_2 = value;
                    OnPropertyChanged("CHOHEN_SHITA_G_KEI_2");
                }
            }
        }
        [DataMember]
        public Nullable<int> CHOHEN_SHITA_G_HON_2
        {
            get { return _CHOHEN_SHITA_G_HON_2; }
            set
            {
                if (value != _CHOHEN_SHITA_G_HON_2)
                {
                    _CHOHEN_SHITA_G_HON_2 = value;
                    OnPropertyChanged("CHOHEN_SHITA_G_HON_2");
                }
            }
        }
        [DataMember]
        public Nullable<int> CHOHEN_SHITA_G_PITCH
        {
            get { return _CHOHEN_SHITA_G_PITCH; }
            set
            {
                if (value != _CHOHEN_SHITA_G_PITCH)
                {
                    _CHOHEN_SHITA_G_PITCH = value;
                    OnPropertyChanged("CHOHEN_SHITA_G_PITCH");
                }
            }
        }
        /// <summary>
        /// The H group follows the same seven-member layout as F and G.
        /// </summary>
        [DataMember]
        public string CHOHEN_SHITA_H_ZAI_CD_1
        {
            get { return _CHOHEN_SHITA_H_ZAI_CD_1; }
            set
            {
                if (value != _CHOHEN_SHITA_H_ZAI_CD_1)
                {
                    _CHOHEN_SHITA_H_ZAI_CD_1 = value;
                    OnPropertyChanged("CHOHEN_SHITA_H_ZAI_CD_1");
                }
            }
        }
        [DataMember]
        public Nullable<int> CHOHEN_SHITA_H_KEI_1
        {
            get { return _CHOHEN_SHITA_H_KEI_1; }
            set
            {
                if (value != _CHOHEN_SHITA_H_KEI_1)
                {
                    _CHOHEN_SHITA_H_KEI_1 = value;
                    OnPropertyChanged("CHOHEN_SHITA_H_KEI_1");
                }
            }
        }
        [DataMember]
        public Nullable<int> CHOHEN_SHITA_H_HON_1
        {
            get { return _CHOHEN_SHITA_H_HON_1; }
            set
            {
                if (value != _CHOHEN_SHITA_H_HON_1)
                {
                    _CHOHEN_SHITA_H_HON_1 = value;
                    OnPropertyChanged("CHOHEN_SHITA_H_HON_1");
                }
            }
        }
        /// <summary>
        /// Like every setter here, this raises only its own name; no combined or empty-name
        /// notification is sent, so a listener that needs the whole group must watch each member.
        /// </summary>
        [DataMember]
        public string CHOHEN_SHITA_H_ZAI_CD_2
        {
            get { return _CHOHEN_SHITA_H_ZAI_CD_2; }
            set
            {
                if (value != _CHOHEN_SHITA_H_ZAI_CD_2)
                {
                    _CHOHEN_SHITA_H_ZAI_CD_2 = value;
                    OnPropertyChanged("CHOHEN_SHITA_H_ZAI_CD_2");
                }
            }
        }
        [DataMember]
        public Nullable<int> CHOHEN_SHITA_H_KEI_2
        {
            get { return _CHOHEN_SHITA_H_KEI_2; }
            set
            {
                if (value != _CHOHEN_SHITA_H_KEI_2)
                {
                    _CHOHEN_SHITA_H_KEI_2 = value;
                    OnPropertyChanged("CHOHEN_SHITA_H_KEI_2");
                }
            }
        }
        [DataMember]
        public Nullable<int> CHOHEN_SHITA_H_HON_2
        {
            get { return _CHOHEN_SHITA_H_HON_2; }
            set
            {
                if (value != _CHOHEN_SHITA_H_HON_2)
                {
                    _CHOHEN_SHITA_H_HON_2 = value;
                    OnPropertyChanged("CHOHEN_SHITA_H_HON_2");
                }
            }
        }
        /// <summary>
        /// The data contract serializer reads through the getter and writes through the setter, so
        /// restoring an object runs this same comparison and notification.
        /// </summary>
        [DataMember]
        public Nullable<int> CHOHEN_SHITA_H_PITCH
        {
            get { return _CHOHEN_SHITA_H_PITCH; }
            set
            {
                if (value != _CHOHEN_SHITA_H_PITCH)
                {
                    _CHOHEN_SHITA_H_PITCH = value;
                    OnPropertyChanged("CHOHEN_SHITA_H_PITCH");
                }
            }
        }
        [DataMember]
        public string CHOHEN_SHITA_I_ZAI_CD_1
        {
            get { return _CHOHEN_SHITA_I_ZAI_CD_1; }
            set
            {
                if (value != _CHOHEN_SHITA_I_ZAI_CD_1)
                {
                    _CHOHEN_SHITA_I_ZAI_CD_1 = value;
                    OnPropertyChanged("CHOHEN_SHITA_I_ZAI_CD_1");
                }
            }
        }
        [DataMember]
        public Nullable<int> CHOHEN_SHITA_I_KEI_1
        {
            get { return _CHOHEN_SHITA_I_KEI_1; }
            set
            {
                if (value != _CHOHEN_SHITA_I_KEI_1)
                {
                    _CHOHEN_SHITA_I_KEI_1 = value;
                    OnPropertyChanged("CHOHEN_SHITA_I_KEI_1");
                }
            }
        }
        [DataMember]
        public Nullable<int> CHOHEN_SHITA_I_HON_1
        {
            get { return _CHOHEN_SHITA_I_HON_1; }
            set
            {
                if (value != _CHOHEN_SHITA_I_HON_1)
                {
                    _CHOHEN_SHITA_I_HON_1 = value;
                    OnPropertyChanged("CHOHEN_SHITA_I_HON_1");
                }
            }
        }
        [DataMember]
        public string CHOHEN_SHITA_I_ZAI_CD_2
        {
            get { return _CHOHEN_SHITA_I_ZAI_CD_2; }
            set
            {
                // Because the comparison is by value, assigning a string with the same characters
                // leaves the field holding the earlier instance.
                if (value != _CHOHEN_SHITA_I_ZAI_CD_2)
                {
                    _CHOHEN_SHITA_I_ZAI_CD_2 = value;
                    OnPropertyChanged("CHOHEN_SHITA_I_ZAI_CD_2");
                }
            }
        }
        [DataMember]
        public Nullable<int> CHOHEN_SHITA_I_KEI_2
        {
            get { return _CHOHEN_SHITA_I_KEI_2; }
            set
            {
                if (value != _CHOHEN_SHITA_I_KEI_2)
                {
                    _CHOHEN_SHITA_I_KEI_2 = value;
                    OnPropertyChanged("CHOHEN_SHITA_I_KEI_2");
                }
            }
        }
        [DataMember]
        public Nullable<int> CHOHEN_SHITA_I_HON_2
        {
            get { return _CHOHEN_SHITA_I_HON_2; }
            set
            {
                if (value != _CHOHEN_SHITA_I_HON_2)
                {
                    _CHOHEN_SHITA_I_HON_2 = value;
                    OnPropertyChanged("CHOHEN_SHITA_I_HON_2");
                }
            }
        }
        [DataMember]
        public Nullable<int> CHOHEN_SHITA_I_PITCH
        {
            get { return _CHOHEN_SHITA_I_PITCH; }
            set
            {
                if (value != _CHOHEN_SHITA_I_PITCH)
                {
                    _CHOHEN_SHITA_I_PITCH = value;
                    OnPropertyChanged("CHOHEN_SHITA_I_PITCH");
                }
            }
        }
        /// <summary>
        /// Each TANPEN_HABADOME letter has a ZAI_CD, a KEI and usually a PITCH, with no numbered
        /// slots and no HON value.
        /// </summary>
        [DataMember]
        public string TANPEN_HABADOME_A_ZAI_CD
        {
            get { return _TANPEN_HABADOME_A_ZAI_CD; }
            set
            {
                // A null code is accepted and stored; switching between null and any string
                // notifies.
                if (value != _TANPEN_HABADOME_A_ZAI_CD)
                {
                    _TANPEN_HABADOME_A_ZAI_CD = value;
                    OnPropertyChanged("TANPEN_HABADOME_A_ZAI_CD");
                }
            }
        }
        [DataMember]
        public Nullable<int> TANPEN_HABADOME_A_KEI
        {
            get { return _TANPEN_HABADOME_A_KEI; }
            set
            {
                if (value != _TANPEN_HABADOME_A_KEI)
                {
                    _TANPEN_HABADOME_A_KEI = value;
                    OnPropertyChanged("TANPEN_HABADOME_A_KEI");
                }
            }
        }
        /// <summary>
        /// Zero and negative numbers are stored without checks, and null is the only way to hold no
        /// value.
        /// </summary>
        [DataMember]
        public Nullable<int> TANPEN_HABADOME_A_PITCH
        {
            get { return _TANPEN_HABADOME_A_PITCH; }
            set
            {
                if (value != _TANPEN_HABADOME_A_PITCH)
                {
                    _TANPEN_HABADOME_A_PITCH = value;
                    OnPropertyChanged("TANPEN_HABADOME_A_PITCH");
                }
            }
        }
        /// <summary>
        /// The B group repeats the A layout of ZAI_CD, KEI and PITCH.
        /// </summary>
        [DataMember]
        public string TANPEN_HABADOME_B_ZAI_CD
        {
            get { return _TANPEN_HABADOME_B_ZAI_CD; }
            set
            {
                if (value != _TANPEN_HABADOME_B_ZAI_CD)
                {
                    _TANPEN_HABADOME_B_ZAI_CD = value;
                    OnPropertyChanged("TANPEN_HABADOME_B_ZAI_CD");
                }
            }
        }
        [DataMember]
        public Nullable<int> TANPEN_HABADOME_B_KEI
        {
            get { return _TANPEN_HABADOME_B_KEI; }
            set
            {
                if (value != _TANPEN_HABADOME_B_KEI)
                {
                    _TANPEN_HABADOME_B_KEI = value;
                    OnPropertyChanged("TANPEN_HABADOME_B_KEI");
                }
            }
        }
        [DataMember]
        public Nullable<int> TANPEN_HABADOME_B_PITCH
        {
            get { return _TANPEN_HABADOME_B_PITCH; }
            set
            {
                if (value != _TANPEN_HABADOME_B_PITCH)
                {
                    _TANPEN_HABADOME_B_PITCH = value;
                    OnPropertyChanged("TANPEN_HABADOME_B_PITCH");
                }
            }
        }
        /// <summary>
        /// The C group repeats the same three-member layout.
        /// </summary>
        [DataMember]
        public string TANPEN_HABADOME_C_ZAI_CD
        {
            get { return _TANPEN_HABADOME_C_ZAI_CD; }
            set
            {
                if (value != _TANPEN_HABADOME_C_ZAI_CD)
                {
                    _TANPEN_HABADOME_C_ZAI_CD = value;
                    OnPropertyChanged("TANPEN_HABADOME_C_ZAI_CD");
                }
            }
        }
        [DataMember]
        public Nullable<int> TANPEN_HABADOME_C_KEI
        {
            get { return _TANPEN_HABADOME_C_KEI; }
            set
            {
                if (value != _TANPEN_HABADOME_C_KEI)
                {
                    _TANPEN_HABADOME_C_KEI = value;
                    OnPropertyChanged("TANPEN_HABADOME_C_KEI");
                }
            }
        }
        [DataMember]
        public Nullable<int> TANPEN_HABADOME_C_PITCH
        {
            get { return _TANPEN_HABADOME_C_PITCH; }
            set
            {
                if (value != _TANPEN_HABADOME_C_PITCH)
                {
                    _TANPEN_HABADOME_C_PITCH = value;
                    OnPropertyChanged("TANPEN_HABADOME_C_PITCH");
                }
            }
        }
        /// <summary>
        /// The D group repeats the same three-member layout.
        /// </summary>
        [DataMember]
        public string TANPEN_HABADOME_D_ZAI_CD
        {
            get { return _TANPEN_HABADOME_D_ZAI_CD; }
            set
            {
                if (value != _TANPEN_HABADOME_D_ZAI_CD)
                {
                    _TANPEN_HABADOME_D_ZAI_CD = value;
                    OnPropertyChanged("TANPEN_HABADOME_D_ZAI_CD");
                }
            }
        }
        [DataMember]
        public Nullable<int> TANPEN_HABADOME_D_KEI
        {
            get { return _TANPEN_HABADOME_D_KEI; }
            set
            {
                if (value != _TANPEN_HABADOME_D_KEI)
                {
                    _TANPEN_HABADOME_D_KEI = value;
                    OnPropertyChanged("TANPEN_HABADOME_D_KEI");
                }
            }
        }
        [DataMember]
        public Nullable<int> TANPEN_HABADOME_D_PITCH
        {
            get { return _TANPEN_HABADOME_D_PITCH; }
            set
            {
                if (value != _TANPEN_HABADOME_D_PITCH)
                {
                    _TANPEN_HABADOME_D_PITCH = value;
                    OnPropertyChanged("TANPEN_HABADOME_D_PITCH");
                }
            }
        }
        /// <summary>
        /// The E group here belongs to TANPEN_HABADOME and is stored apart from the CHOHEN_SHITA E
        /// group above; neither reads or updates the other.
        /// </summary>
        [DataMember]
        public string TANPEN_HABADOME_E_ZAI_CD
        {
            get { return _TANPEN_HABADOME_E_ZAI_CD; }
            set
            {
                if (value != _TANPEN_HABADOME_E_ZAI_CD)
                {
                    _TANPEN_HABADOME_E_ZAI_CD = value;
                    OnPropertyChanged("TANPEN_HABADOME_E_ZAI_CD");
                }
            }
        }
        [DataMember]
        public Nullable<int> TANPEN_HABADOME_E_KEI
        {
            get { return _TANPEN_HABADOME_E_KEI; }
            set
            {
                if (value != _TANPEN_HABADOME_E_KEI)
                {
                    _TANPEN_HABADOME_E_KEI = value;
                    OnPropertyChanged("TANPEN_HABADOME_E_KEI");
                }
            }
        }
        [DataMember]
        public Nullable<int> TANPEN_HABADOME_E_PITCH
        {
            get { return _TANPEN_HABADOME_E_PITCH; }
            set
            {
                if (value != _TANPEN_HABADOME_E_PITCH)
                {
                    _TANPEN_HABADOME_E_PITCH = value;
                    OnPropertyChanged("TANPEN_HABADOME_E_PITCH");
                }
            }
        }
        /// <summary>
        /// The F group repeats the three-member layout.
        /// </summary>
        [DataMember]
        public string TANPEN_HABADOME_F_ZAI_CD
        {
            get { return _TANPEN_HABADOME_F_ZAI_CD; }
            set
            {
                if (value != _TANPEN_HABADOME_F_ZAI_CD)
                {
                    _TANPEN_HABADOME_F_ZAI_CD = value;
                    OnPropertyChanged("TANPEN_HABADOME_F_ZAI_CD");
                }
            }
        }
        [DataMember]
        public Nullable<int> TANPEN_HABADOME_F_KEI
        {
            get { return _TANPEN_HABADOME_F_KEI; }
            set
            {
                if (value != _TANPEN_HABADOME_F_KEI)
                {
                    _TANPEN_HABADOME_F_KEI = value;
                    OnPropertyChanged("TANPEN_HABADOME_F_KEI");
                }
            }
        }
        [DataMember]
        public Nullable<int> TANPEN_HABADOME_F_PITCH
        {
            get { return _TANPEN_HABADOME_F_PITCH; }
            set
            {
                if (value != _TANPEN_HABADOME_F_PITCH)
                {
                    _TANPEN_HABADOME_F_PITCH = value;
                    OnPropertyChanged("TANPEN_HABADOME_F_PITCH");
                }
            }
        }
        /// <summary>
        /// The G group repeats the three-member layout.
        /// </summary>
        [DataMember]
        public string TANPEN_HABADOME_G_ZAI_CD
        {
            get { return _TANPEN_HABADOME_G_ZAI_CD; }
            set
            {
                if (value != _TANPEN_HABADOME_G_ZAI_CD)
                {
                    _TANPEN_HABADOME_G_ZAI_CD = value;
                    OnPropertyChanged("TANPEN_HABADOME_G_ZAI_CD");
                }
            }
        }
        [DataMember]
        public Nullable<int> TANPEN_HABADOME_G_KEI
        {
            get { return _TANPEN_HABADOME_G_KEI; }
            set
            {
                if (value != _TANPEN_HABADOME_G_KEI)
                {
                    _TANPEN_HABADOME_G_KEI = value;
                    OnPropertyChanged("TANPEN_HABADOME_G_KEI");
                }
            }
        }
        [DataMember]
        public Nullable<int> TANPEN_HABADOME_G_PITCH
        {
            get { return _TANPEN_HABADOME_G_PITCH; }
            set
            {
                if (value != _TANPEN_HABADOME_G_PITCH)
                {
                    _TANPEN_HABADOME_G_PITCH = value;
                    OnPropertyChanged("TANPEN_HABADOME_G_PITCH");
                }
            }
        }
        /// <summary>
        /// H is the last TANPEN_HABADOME letter here; its members in this file are ZAI_CD and KEI.
        /// </summary>
        [DataMember]
        public string TANPEN_HABADOME_H_ZAI_CD
        {
            get { return _TANPEN_HABADOME_H_ZAI_CD; }
            set
            {
                if (value != _TANPEN_HABADOME_H_ZAI_CD)
                {
                    _TANPEN_HABADOME_H_ZAI_CD = value;
                    OnPropertyChanged("TANPEN_HABADOME_H_ZAI_CD");
                }
            }
        }
        [DataMember]
        public Nullable<int> TANPEN_HABADOME_H_KEI
        {
            get { return _TANPEN_HABADOME_H_KEI; }
            set
            {
                // The last setter here follows the same rule as the others: a changed value is
                // stored, then announced under the literal name, which must be kept in step with
                // the property name.
                if (value != _TANPEN_HABADOME_H_KEI)
                {
                    _TANPEN_HABADOME_H_KEI = value;
                    OnPropertyChanged("TANPEN_HABADOME_H_KEI");
                }
            }
        }
    }
    #pragma warning restore 1591
    #pragma warning restore  1574
}
