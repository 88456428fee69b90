/*
 * Holds part of the state of UdtVoidList as string and nullable-int properties. They are arranged
 * in eight repeated groups: UWA_I, then SHITA_A through SHITA_G. Each group holds ZAI_CD, KEI and
 * HON values for slots 1 and 2, and most groups add a PITCH value. Every getter returns its own
 * field. Every setter stores the new value and calls the inherited OnPropertyChanged with its own
 * name, but only when the value differs from what is stored. No property reads or changes another,
 * so the properties can be set in any order. Each property carries [DataMember], so data contract
 * serialization goes through these same accessors.
 */
using System.Windows;
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    public partial class UdtVoidList : KUserDataTypeBase
    {
        # region プロパティ

        /// <summary>
        /// Every setter in this region uses the same three steps: compare the incoming value with
        /// the field, store it, then notify. String != compares contents rather than references, so
        /// assigning an equal string built elsewhere raises no notification.
        /// </summary>
        [DataMember]
        public string TANPEN_UWA_I_ZAI_CD_1
        {
            // The getter returns the field exactly as stored, with no defaulting or trimming, so a
            // null code reaches callers unchanged.
            get
            {
                return _TANPEN_UWA_I_ZAI_CD_1;
            }

            set
            {
                // Skipping equal values keeps listeners from reacting to writes that change
                // nothing. Example: with "A01" stored, assigning "A01" does nothing, while
                // assigning null or "A02" stores the new value and notifies.
                if (value != _TANPEN_UWA_I_ZAI_CD_1)
                {
                    // The field is written before the notification, so a handler that reads this
                    // property back during the event sees the new value, not the old one.
                    _TANPEN_UWA_I_ZAI_CD_1 = value;
                    // The name is a plain string literal that the compiler does not check against
                    // the property. It must stay identical to the property name, or listeners
                    // matching on that name miss this change.
                    OnPropertyChanged("TANPEN_UWA_I_ZAI_CD_1");
                }
            }
        }
        /// <summary>
        /// A nullable int keeps "no value" apart from zero. Lifted != treats two nulls as equal and
        /// null against any number as unequal. So null to 0 notifies, while 0 to 0 or null to null
        /// does not.
        /// </summary>
        [DataMember]
        public int? TANPEN_UWA_I_KEI_1
        {
            get
            {
                return _TANPEN_UWA_I_KEI_1;
            }

            set
            {
                // No range check is made before storing, so negative numbers or int.MinValue are
                // kept as given and reported like any other change.
                if (value != _TANPEN_UWA_I_KEI_1)
                {
                    _TANPEN_UWA_I_KEI_1 = value;
                    OnPropertyChanged("TANPEN_UWA_I_KEI_1");
                }
            }
        }
        /// <summary>
        /// Same int? pattern as the member above. Each property owns its own field, and writing one
        /// never touches or notifies for another.
        /// </summary>
        [DataMember]
        public int? TANPEN_UWA_I_HON_1
        {
            get
            {
                return _TANPEN_UWA_I_HON_1;
            }

            set
            {
                // Only a real change reaches the notification. Setting a whole group from a record
                // that matches the current values therefore raises no events at all.
                if (value != _TANPEN_UWA_I_HON_1)
                {
                    _TANPEN_UWA_I_HON_1 = value;
                    OnPropertyChanged("TANPEN_UWA_I_HON_1");
                }
            }
        }
        /// <summary>
        /// Slot 2 repeats slot 1's three members with separate fields. Nothing here ties the two
        /// slots together, so code, KEI and HON for either slot may be set independently or left
        /// null.
        /// </summary>
        [DataMember]
        public string TANPEN_UWA_I_ZAI_CD_2
        {
            get
            {
                return _TANPEN_UWA_I_ZAI_CD_2;
            }

            set
            {
                // Two distinct string instances with equal text compare as equal here. Values that
                // come back from serialization as new instances therefore notify only if their
                // text differs.
                if (value != _TANPEN_UWA_I_ZAI_CD_2)
                {
                    _TANPEN_UWA_I_ZAI_CD_2 = value;
                    OnPropertyChanged("TANPEN_UWA_I_ZAI_CD_2");
                }
            }
        }
        /// <summary>
        /// With no Name given on [DataMember], the serialized member name is the property name
        /// itself. Renaming this property changes what is written and which stored data can be read
        /// back into it.
        /// </summary>
        [DataMember]
        public int? TANPEN_UWA_I_KEI_2
        {
            get
            {
                return _TANPEN_UWA_I_KEI_2;
            }

            set
            {
                if (value != _TANPEN_UWA_I_KEI_2)
                {
                    _TANPEN_UWA_I_KEI_2 = value;
                    OnPropertyChanged("TANPEN_UWA_I_KEI_2");
                }
            }
        }
        /// <summary>
        /// With no Order given on [DataMember], data contract serialization writes members in
        /// alphabetical order, not declaration order. Rearranging properties in this file therefore
        /// does not change the serialized layout.
        /// </summary>
        [DataMember]
        public int? TANPEN_UWA_I_HON_2
        {
            get
            {
                return _TANPEN_UWA_I_HON_2;
            }

            // During data contract deserialization the serializer assigns through this setter.
            // Loaded values pass the same equality check and can raise notifications as they are
            // filled in.
            set
            {
                if (value != _TANPEN_UWA_I_HON_2)
                {
                    _TANPEN_UWA_I_HON_2 = value;
                    OnPropertyChanged("TANPEN_UWA_I_HON_2");
                }
            }
        }
        /// <summary>
        /// PITCH closes the UWA_I group and is a single value for the group, not one per slot.
        /// </summary>
        [DataMember]
        public int? TANPEN_UWA_I_PITCH
        {
            get
            {
                return _TANPEN_UWA_I_PITCH;
            }

            set
            {
                // Example: with 150 stored, assigning 150 leaves everything as it is. Assigning
                // null stores null and notifies with the name below.
                if (value != _TANPEN_UWA_I_PITCH)
                {
                    _TANPEN_UWA_I_PITCH = value;
                    OnPropertyChanged("TANPEN_UWA_I_PITCH");
                }
            }
        }
        /// <summary>
        /// The SHITA_A group starts here with the same layout and order as UWA_I: ZAI_CD, KEI and
        /// HON for slot 1, the same three for slot 2, then PITCH.
        /// </summary>
        [DataMember]
        public string TANPEN_SHITA_A_ZAI_CD_1
        {
            get
            {
                return _TANPEN_SHITA_A_ZAI_CD_1;
            }

            set
            {
                // The comparison is ordinal and case-sensitive. So "a01" replacing "A01" counts as
                // a change, stores the lowercase text and notifies.
                if (value != _TANPEN_SHITA_A_ZAI_CD_1)
                {
                    _TANPEN_SHITA_A_ZAI_CD_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_A_ZAI_CD_1");
                }
            }
        }
        /// <summary>
        /// Same nullable pattern as the UWA_I KEI members. The notification carries this property's
        /// own name, not a name for the group.
        /// </summary>
        [DataMember]
        public int? TANPEN_SHITA_A_KEI_1
        {
            get
            {
                return _TANPEN_SHITA_A_KEI_1;
            }

            set
            {
                if (value != _TANPEN_SHITA_A_KEI_1)
                {
                    _TANPEN_SHITA_A_KEI_1 = value;
                    // Each literal has to carry this property's own letter and slot number. A
                    // literal naming a sibling would report this change as that sibling's and
                    // leave this property's listeners stale.
                    OnPropertyChanged("TANPEN_SHITA_A_KEI_1");
                }
            }
        }
        [DataMember]
        public int? TANPEN_SHITA_A_HON_1
        {
            get
            {
                return _TANPEN_SHITA_A_HON_1;
            }

            set
            {
                if (value != _TANPEN_SHITA_A_HON_1)
                {
                    _TANPEN_SHITA_A_HON_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_A_HON_1");
                }
            }
        }
        /// <summary>
        /// SHITA_A slot 2 begins. Its fields are separate from slot 1's, so clearing slot 1 leaves
        /// these values in place.
        /// </summary>
        [DataMember]
        public string TANPEN_SHITA_A_ZAI_CD_2
        {
            get
            {
                return _TANPEN_SHITA_A_ZAI_CD_2;
            }

            set
            {
                if (value != _TANPEN_SHITA_A_ZAI_CD_2)
                {
                    _TANPEN_SHITA_A_ZAI_CD_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_A_ZAI_CD_2");
                }
            }
        }
        [DataMember]
        public int? TANPEN_SHITA_A_KEI_2
        {
            get
            {
                return _TANPEN_SHITA_A_KEI_2;
            }

            set
            {
                if (value != _TANPEN_SHITA_A_KEI_2)
                {
                    _TANPEN_SHITA_A_KEI_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_A_KEI_2");
                }
            }
        }
        /// <summary>
        /// As with every int? here, assigning null to a stored number is a change and notifies, so
        /// null can serve to clear HON.
        /// </summary>
        [DataMember]
        public int? TANPEN_SHITA_A_HON_2
        {
            get
            {
                return _TANPEN_SHITA_A_HON_2;
            }

            set
            {
                if (value != _TANPEN_SHITA_A_HON_2)
                {
                    _TANPEN_SHITA_A_HON_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_A_HON_2");
                }
            }
        }
        /// <summary>
        /// A's PITCH ends the group. The setter takes any int value or null without validation.
        /// </summary>
        [DataMember]
        public int? TANPEN_SHITA_A_PITCH
        {
            get
            {
                return _TANPEN_SHITA_A_PITCH;
            }

            set
            {
                if (value != _TANPEN_SHITA_A_PITCH)
                {
                    _TANPEN_SHITA_A_PITCH = value;
                    OnPropertyChanged("TANPEN_SHITA_A_PITCH");
                }
            }
        }
        /// <summary>
        /// SHITA_B starts the next group. Its members are independent of SHITA_A's, so copying one
        /// group to another means assigning each of the seven properties in turn.
        /// </summary>
        [DataMember]
        public string TANPEN_SHITA_B_ZAI_CD_1
        {
            get
            {
                return _TANPEN_SHITA_B_ZAI_CD_1;
            }

            set
            {
                if (value != _TANPEN_SHITA_B_ZAI_CD_1)
                {
                    // Strings are immutable, so once stored, this code can change only through
                    // this setter, which keeps every change of it announced.
                    _TANPEN_SHITA_B_ZAI_CD_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_B_ZAI_CD_1");
                }
            }
        }
        [DataMember]
        public int? TANPEN_SHITA_B_KEI_1
        {
            get
            {
                return _TANPEN_SHITA_B_KEI_1;
            }

            set
            {
                if (value != _TANPEN_SHITA_B_KEI_1)
                {
                    _TANPEN_SHITA_B_KEI_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_B_KEI_1");
                }
            }
        }
        /// <summary>
        /// HON for slot 1 of SHITA_B follows the same store-then-notify order as the members above.
        /// </summary>
        [DataMember]
        public int? TANPEN_SHITA_B_HON_1
        {
            get
            {
                return _TANPEN_SHITA_B_HON_1;
            }

            set
            {
                if (value != _TANPEN_SHITA_B_HON_1)
                {
                    _TANPEN_SHITA_B_HON_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_B_HON_1");
                }
            }
        }
        /// <summary>
        /// Slot 2 of SHITA_B. Same string comparison rules as every ZAI_CD member: ordinal,
        /// case-sensitive, with null distinct from any text.
        /// </summary>
        [DataMember]
        public string TANPEN_SHITA_B_ZAI_CD_2
        {
            get
            {
                return _TANPEN_SHITA_B_ZAI_CD_2;
            }

            set
            {
                if (value != _TANPEN_SHITA_B_ZAI_CD_2)
                {
                    _TANPEN_SHITA_B_ZAI_CD_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_B_ZAI_CD_2");
                }
            }
        }
        [DataMember]
        public int? TANPEN_SHITA_B_KEI_2
        {
            get
            {
                return _TANPEN_SHITA_B_KEI_2;
            }

            set
            {
                if (value != _TANPEN_SHITA_B_KEI_2)
                {
                    _TANPEN_SHITA_B_KEI_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_B_KEI_2");
                }
            }
        }
        [DataMember]
        public int? TANPEN_SHITA_B_HON_2
        {
            get
            {
                return _TANPEN_SHITA_B_HON_2;
            }

            set
            {
                if (value != _TANPEN_SHITA_B_HON_2)
                {
                    _TANPEN_SHITA_B_HON_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_B_HON_2");
                }
            }
        }
        /// <summary>
        /// B's PITCH is an int? like every PITCH here, with no unit or bounds enforced by the
        /// setter.
        /// </summary>
        [DataMember]
        public int? TANPEN_SHITA_B_PITCH
        {
            get
            {
                return _TANPEN_SHITA_B_PITCH;
            }

            set
            {
                if (value != _TANPEN_SHITA_B_PITCH)
                {
                    _TANPEN_SHITA_B_PITCH = value;
                    OnPropertyChanged("TANPEN_SHITA_B_PITCH");
                }
            }
        }
        /// <summary>
        /// SHITA_C begins with the same seven-member layout and the same compare-store-notify
        /// setters. A change to that pattern has to be repeated in every group for the groups to
        /// keep behaving alike.
        /// </summary>
        [DataMember]
        public string TANPEN_SHITA_C_ZAI_CD_1
        {
            get
            {
                return _TANPEN_SHITA_C_ZAI_CD_1;
            }

            set
            {
                if (value != _TANPEN_SHITA_C_ZAI_CD_1)
                {
                    _TANPEN_SHITA_C_ZAI_CD_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_C_ZAI_CD_1");
                }
            }
        }
        [DataMember]
        public int? TANPEN_SHITA_C_KEI_1
        {
            get
            {
                return _TANPEN_SHITA_C_KEI_1;
            }

            set
            {
                // Example: with KEI held as null, assigning 12 stores 12 and notifies. Assigning
                // 12 again is ignored, and assigning null afterwards notifies once more.
                if (value != _TANPEN_SHITA_C_KEI_1)
                {
                    _TANPEN_SHITA_C_KEI_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_C_KEI_1");
                }
            }
        }
        [DataMember]
        public int? TANPEN_SHITA_C_HON_1
        {
            get
            {
                return _TANPEN_SHITA_C_HON_1;
            }

            set
            {
                if (value != _TANPEN_SHITA_C_HON_1)
                {
                    _TANPEN_SHITA_C_HON_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_C_HON_1");
                }
            }
        }
        /// <summary>
        /// SHITA_C slot 2 code, compared and stored exactly like slot 1's.
        /// </summary>
        [DataMember]
        public string TANPEN_SHITA_C_ZAI_CD_2
        {
            get
            {
                return _TANPEN_SHITA_C_ZAI_CD_2;
            }

            set
            {
                if (value != _TANPEN_SHITA_C_ZAI_CD_2)
                {
                    _TANPEN_SHITA_C_ZAI_CD_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_C_ZAI_CD_2");
                }
            }
        }
        [DataMember]
        public int? TANPEN_SHITA_C_KEI_2
        {
            get
            {
                return _TANPEN_SHITA_C_KEI_2;
            }

            set
            {
                if (value != _TANPEN_SHITA_C_KEI_2)
                {
                    _TANPEN_SHITA_C_KEI_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_C_KEI_2");
                }
            }
        }
        [DataMember]
        public int? TANPEN_SHITA_C_HON_2
        {
            get
            {
                return _TANPEN_SHITA_C_HON_2;
            }

            set
            {
                if (value != _TANPEN_SHITA_C_HON_2)
                {
                    _TANPEN_SHITA_C_HON_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_C_HON_2");
                }
            }
        }
        /// <summary>
        /// C's PITCH follows the same rule: only a changed value is stored and announced.
        /// </summary>
        [DataMember]
        public int? TANPEN_SHITA_C_PITCH
        {
            get
            {
                return _TANPEN_SHITA_C_PITCH;
            }

            set
            {
                if (value != _TANPEN_SHITA_C_PITCH)
                {
                    _TANPEN_SHITA_C_PITCH = value;
                    OnPropertyChanged("TANPEN_SHITA_C_PITCH");
                }
            }
        }
        /// <summary>
        /// SHITA_D begins. Its members mirror those of every earlier group, each with a field and
        /// name literal of its own.
        /// </summary>
        [DataMember]
        public string TANPEN_SHITA_D_ZAI_CD_1
        {
            get
            {
                return _TANPEN_SHITA_D_ZAI_CD_1;
            }

            set
            {
                if (value != _TANPEN_SHITA_D_ZAI_CD_1)
                {
                    _TANPEN_SHITA_D_ZAI_CD_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_D_ZAI_CD_1");
                }
            }
        }
        [DataMember]
        public int? TANPEN_SHITA_D_KEI_1
        {
            get
            {
                return _TANPEN_SHITA_D_KEI_1;
            }

            set
            {
                if (value != _TANPEN_SHITA_D_KEI_1)
                {
                    _TANPEN_SHITA_D_KEI_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_D_KEI_1");
                }
            }
        }
        [DataMember]
        public int? TANPEN_SHITA_D_HON_1
        {
            get
            {
                return _TANPEN_SHITA_D_HON_1;
            }

            set
            {
                // The equality guard means repeated assignment from a polling or refresh loop
                // costs no notifications while the value holds steady.
                if (value != _TANPEN_SHITA_D_HON_1)
                {
                    _TANPEN_SHITA_D_HON_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_D_HON_1");
                }
            }
        }
        /// <summary>
        /// Slot 2 of SHITA_D. Its code can be set even while slot 1 stays empty, since nothing
        /// checks slot order.
        /// </summary>
        [DataMember]
        public string TANPEN_SHITA_D_ZAI_CD_2
        {
            get
            {
                return _TANPEN_SHITA_D_ZAI_CD_2;
            }

            set
            {
                if (value != _TANPEN_SHITA_D_ZAI_CD_2)
                {
                    _TANPEN_SHITA_D_ZAI_CD_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_D_ZAI_CD_2");
                }
            }
        }
        [DataMember]
        public int? TANPEN_SHITA_D_KEI_2
        {
            get
            {
                return _TANPEN_SHITA_D_KEI_2;
            }

            set
            {
                if (value != _TANPEN_SHITA_D_KEI_2)
                {
                    _TANPEN_SHITA_D_KEI_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_D_KEI_2");
                }
            }
        }
        [DataMember]
        public int? TANPEN_SHITA_D_HON_2
        {
            get
            {
                return _TANPEN_SHITA_D_HON_2;
            }

            set
            {
                if (value != _TANPEN_SHITA_D_HON_2)
                {
                    _TANPEN_SHITA_D_HON_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_D_HON_2");
                }
            }
        }
        /// <summary>
        /// D's PITCH, with the same lifted-null comparison as every int? member.
        /// </summary>
        [DataMember]
        public int? TANPEN_SHITA_D_PITCH
        {
            get
            {
                return _TANPEN_SHITA_D_PITCH;
            }

            set
            {
                if (value != _TANPEN_SHITA_D_PITCH)
                {
                    _TANPEN_SHITA_D_PITCH = value;
                    OnPropertyChanged("TANPEN_SHITA_D_PITCH");
                }
            }
        }
        /// <summary>
        /// SHITA_E begins with the same layout. Its setters behave identically to those of SHITA_D.
        /// </summary>
        [DataMember]
        public string TANPEN_SHITA_E_ZAI_CD_1
        {
            get
            {
                return _TANPEN_SHITA_E_ZAI_CD_1;
            }

            set
            {
                if (value != _TANPEN_SHITA_E_ZAI_CD_1)
                {
                    _TANPEN_SHITA_E_ZAI_CD_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_E_ZAI_CD_1");
                }
            }
        }
        [DataMember]
        public int? TANPEN_SHITA_E_KEI_1
        {
            get
            {
                return _TANPEN_SHITA_E_KEI_1;
            }

            set
            {
                if (value != _TANPEN_SHITA_E_KEI_1)
                {
                    _TANPEN_SHITA_E_KEI_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_E_KEI_1");
                }
            }
        }
        [DataMember]
        public int? TANPEN_SHITA_E_HON_1
        {
            get
            {
                return _TANPEN_SHITA_E_HON_1;
            }

            set
            {
                if (value != _TANPEN_SHITA_E_HON_1)
                {
                    _TANPEN_SHITA_E_HON_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_E_HON_1");
                }
            }
        }
        /// <summary>
        /// SHITA_E slot 2 code. An equal string assigned again raises nothing.
        /// </summary>
        [DataMember]
        public string TANPEN_SHITA_E_ZAI_CD_2
        {
            get
            {
                return _TANPEN_SHITA_E_ZAI_CD_2;
            }

            set
            {
                if (value != _TANPEN_SHITA_E_ZAI_CD_2)
                {
                    _TANPEN_SHITA_E_ZAI_CD_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_E_ZAI_CD_2");
                }
            }
        }
        [DataMember]
        public int? TANPEN_SHITA_E_KEI_2
        {
            get
            {
                return _TANPEN_SHITA_E_KEI_2;
            }

            set
            {
                if (value != _TANPEN_SHITA_E_KEI_2)
                {
                    _TANPEN_SHITA_E_KEI_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_E_KEI_2");
                }
            }
        }
        [DataMember]
        public int? TANPEN_SHITA_E_HON_2
        {
            get
            {
                return _TANPEN_SHITA_E_HON_2;
            }

            set
            {
                if (value != _TANPEN_SHITA_E_HON_2)
                {
                    _TANPEN_SHITA_E_HON_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_E_HON_2");
                }
            }
        }
        /// <summary>
        /// E's PITCH. Example: 0 over null notifies, and null over 0 notifies back.
        /// </summary>
        [DataMember]
        public int? TANPEN_SHITA_E_PITCH
        {
            get
            {
                return _TANPEN_SHITA_E_PITCH;
            }

            set
            {
                if (value != _TANPEN_SHITA_E_PITCH)
                {
                    _TANPEN_SHITA_E_PITCH = value;
                    OnPropertyChanged("TANPEN_SHITA_E_PITCH");
                }
            }
        }
        /// <summary>
        /// SHITA_F begins. These members serialize under their own property names, like all the
        /// others.
        /// </summary>
        [DataMember]
        public string TANPEN_SHITA_F_ZAI_CD_1
        {
            get
            {
                return _TANPEN_SHITA_F_ZAI_CD_1;
            }

            set
            {
                if (value != _TANPEN_SHITA_F_ZAI_CD_1)
                {
                    _TANPEN_SHITA_F_ZAI_CD_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_F_ZAI_CD_1");
                }
            }
        }
        [DataMember]
        public int? TANPEN_SHITA_F_KEI_1
        {
            get
            {
                return _TANPEN_SHITA_F_KEI_1;
            }

            set
            {
                if (value != _TANPEN_SHITA_F_KEI_1)
                {
                    _TANPEN_SHITA_F_KEI_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_F_KEI_1");
                }
            }
        }
        [DataMember]
        public int? TANPEN_SHITA_F_HON_1
        {
            get
            {
                return _TANPEN_SHITA_F_HON_1;
            }

            set
            {
                if (value != _TANPEN_SHITA_F_HON_1)
                {
                    _TANPEN_SHITA_F_HON_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_F_HON_1");
                }
            }
        }
        /// <summary>
        /// Slot 2 of SHITA_F, independent of slot 1 and of every other group.
        /// </summary>
        [DataMember]
        public string TANPEN_SHITA_F_ZAI_CD_2
        {
            get
            {
                return _TANPEN_SHITA_F_ZAI_CD_2;
            }

            set
            {
                if (value != _TANPEN_SHITA_F_ZAI_CD_2)
                {
                    _TANPEN_SHITA_F_ZAI_CD_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_F_ZAI_CD_2");
                }
            }
        }
        [DataMember]
        public int? TANPEN_SHITA_F_KEI_2
        {
            get
            {
                return _TANPEN_SHITA_F_KEI_2;
            }

            set
            {
                if (value != _TANPEN_SHITA_F_KEI_2)
                {
                    _TANPEN_SHITA_F_KEI_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_F_KEI_2");
                }
            }
        }
        [DataMember]
        public int? TANPEN_SHITA_F_HON_2
        {
            get
            {
                return _TANPEN_SHITA_F_HON_2;
            }

            set
            {
                if (value != _TANPEN_SHITA_F_HON_2)
                {
                    _TANPEN_SHITA_F_HON_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_F_HON_2");
                }
            }
        }
        /// <summary>
        /// F's PITCH is the last PITCH in this region.
        /// </summary>
        [DataMember]
        public int? TANPEN_SHITA_F_PITCH
        {
            get
            {
                return _TANPEN_SHITA_F_PITCH;
            }

            set
            {
                if (value != _TANPEN_SHITA_F_PITCH)
                {
                    _TANPEN_SHITA_F_PITCH = value;
                    OnPropertyChanged("TANPEN_SHITA_F_PITCH");
                }
            }
        }
        /// <summary>
        /// SHITA_G begins. Its ZAI_CD, KEI and HON members for both slots behave exactly like the
        /// matching members of the earlier groups.
        /// </summary>
        [DataMember]
        public string TANPEN_SHITA_G_ZAI_CD_1
        {
            get
            {
                return _TANPEN_SHITA_G_ZAI_CD_1;
            }

            set
            {
                if (value != _TANPEN_SHITA_G_ZAI_CD_1)
                {
                    _TANPEN_SHITA_G_ZAI_CD_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_G_ZAI_CD_1");
                }
            }
        }
        [DataMember]
        public int? TANPEN_SHITA_G_KEI_1
        {
            get
            {
                return _TANPEN_SHITA_G_KEI_1;
            }

            set
            {
                if (value != _TANPEN_SHITA_G_KEI_1)
                {
                    _TANPEN_SHITA_G_KEI_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_G_KEI_1");
                }
            }
        }
        [DataMember]
        public int? TANPEN_SHITA_G_HON_1
        {
            get
            {
                return _TANPEN_SHITA_G_HON_1;
            }

            set
            {
                if (value != _TANPEN_SHITA_G_HON_1)
                {
                    _TANPEN_SHITA_G_HON_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_G_HON_1");
                }
            }
        }
        /// <summary>
        /// SHITA_G slot 2 code. The ordinal comparison and notify-on-change rules hold here as
        /// everywhere else.
        /// </summary>
        [DataMember]
        public string TANPEN_SHITA_G_ZAI_CD_2
        {
            get
            {
                return _TANPEN_SHITA_G_ZAI_CD_2;
            }

            set
            {
                if (value != _TANPEN_SHITA_G_ZAI_CD_2)
                {
                    _TANPEN_SHITA_G_ZAI_CD_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_G_ZAI_CD_2");
                }
            }
        }
        [DataMember]
        public int? TANPEN_SHITA_G_KEI_2
        {
            get
            {
                return _TANPEN_SHITA_G_KEI_2;
            }

            set
            {
                if (value != _TANPEN_SHITA_G_KEI_2)
                {
                    _TANPEN_SHITA_G_KEI_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_G_KEI_2");
                }
            }
        }
        /// <summary>
        /// Last member of the region. A property added after it needs its own field, the same
        /// equality guard and a name literal matching the property to behave like the rest.
        /// </summary>
        [DataMember]
        public int? TANPEN_SHITA_G_HON_2
        {
            get
            {
                return _TANPEN_SHITA_G_HON_2;
            }

            set
            {
                if (value != _TANPEN_SHITA_G_HON_2)
                {
                    _TANPEN_SHITA_G_HON_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_G_HON_2");
                }
            }
        }

        #endregion
    }
}
