/*
 * Stores a flat set of nullable integers and strings as data-contract members of the partial
 * UdtVoidList class. Each member is a property whose setter compares the incoming value with its
 * backing field, stores it only if it differs, and then calls OnPropertyChanged with the
 * property's own name. Members are grouped by a CHOHEN_UWA or CHOHEN_SHITA prefix plus a letter.
 * The complete groups (UWA G to I, SHITA A to D) each run ZAI_CD_1, KEI_1, HON_1, ZAI_CD_2, KEI_2,
 * HON_2, PITCH. No property reads another, so setters may be called in any order.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// ユーザー定義用クラス
    /// </summary>
    public partial class UdtVoidList : KUserDataTypeBase
    {
        /// <summary>
        /// DataMember puts this property into data contract serialization. The serializer assigns
        /// deserialized values through the setter, so the equality check and notification below
        /// also run while an object is being read back.
        /// </summary>
        [DataMember]
        public int? CHOHEN_UWA_F_HON_2
        {
            // Returns the backing field exactly as stored, with no defaulting or conversion, so
            // callers must handle null themselves.
            get { return _CHOHEN_UWA_F_HON_2; }
            set
            {
                // This uses the lifted int? comparison. Null against null counts as equal and
                // raises nothing. Null against 0 counts as different and raises a notification. 7
                // against 7 does nothing. Without this guard, every assignment would notify,
                // including one that writes back the value just read.
                if ( value != _CHOHEN_UWA_F_HON_2 )
                {
                    // The field is written before the notification, so a handler that reads the
                    // property inside OnPropertyChanged sees the new value. Swapping these two
                    // lines would hand listeners the stale value.
                    _CHOHEN_UWA_F_HON_2 = value;
                    // The literal must match the property name character for character. Renaming
                    // the property without updating this string leaves any listener that filters
                    // on the name unaware of changes to it.
                    OnPropertyChanged("CHOHEN_UWA_F_HON_2");
                }
            }
        }

        /// <summary>
        /// The pitch value follows the same guard, assign and notify sequence. For example, setting
        /// it from null to 0 raises one notification, and assigning 0 again raises none.
        /// </summary>
        [DataMember]
        public int? CHOHEN_UWA_F_PITCH
        {
            get { return _CHOHEN_UWA_F_PITCH; }
            set
            {
                if ( value != _CHOHEN_UWA_F_PITCH )
                {
                    _CHOHEN_UWA_F_PITCH = value;
                    OnPropertyChanged("CHOHEN_UWA_F_PITCH");
                }
            }
        }

        /// <summary>
        /// The UWA G group begins with the first of its two string codes. Its layout is code, KEI
        /// and HON for slot 1, then the same three for slot 2, then PITCH.
        /// </summary>
        [DataMember]
        public string CHOHEN_UWA_G_ZAI_CD_1
        {
            get { return _CHOHEN_UWA_G_ZAI_CD_1; }
            set
            {
                // String != compares content ordinally and case-sensitively, not by reference.
                // Assigning "ab" over "AB" notifies, assigning an equal string held in a different
                // instance does not, and null over "" notifies because the two are not equal.
                if ( value != _CHOHEN_UWA_G_ZAI_CD_1 )
                {
                    _CHOHEN_UWA_G_ZAI_CD_1 = value;
                    OnPropertyChanged("CHOHEN_UWA_G_ZAI_CD_1");
                }
            }
        }

        /// <summary>
        /// KEI_1 is nullable, so a cleared entry is stored as null rather than 0, and the two
        /// values are distinguishable to readers and to the change check.
        /// </summary>
        [DataMember]
        public int? CHOHEN_UWA_G_KEI_1
        {
            get { return _CHOHEN_UWA_G_KEI_1; }
            set
            {
                if ( value != _CHOHEN_UWA_G_KEI_1 )
                {
                    _CHOHEN_UWA_G_KEI_1 = value;
                    OnPropertyChanged("CHOHEN_UWA_G_KEI_1");
                }
            }
        }

        /// <summary>
        /// HON_1 closes slot 1 of the G group. Setting it has no effect on the ZAI_CD_1 or KEI_1
        /// values beside it.
        /// </summary>
        [DataMember]
        public int? CHOHEN_UWA_G_HON_1
        {
            get { return _CHOHEN_UWA_G_HON_1; }
            set
            {
                if ( value != _CHOHEN_UWA_G_HON_1 )
                {
                    _CHOHEN_UWA_G_HON_1 = value;
                    OnPropertyChanged("CHOHEN_UWA_G_HON_1");
                }
            }
        }

        /// <summary>
        /// The second string code of group G is independent of ZAI_CD_1. Giving both the same text
        /// is accepted and raises one notification per property.
        /// </summary>
        [DataMember]
        public string CHOHEN_UWA_G_ZAI_CD_2
        {
            get { return _CHOHEN_UWA_G_ZAI_CD_2; }
            set
            {
                // Only this property's own backing field is compared, so a change here does not
                // reset or revalidate the slot 2 integers that follow.
                if ( value != _CHOHEN_UWA_G_ZAI_CD_2 )
                {
                    _CHOHEN_UWA_G_ZAI_CD_2 = value;
                    OnPropertyChanged("CHOHEN_UWA_G_ZAI_CD_2");
                }
            }
        }

        [DataMember]
        public int? CHOHEN_UWA_G_KEI_2
        {
            get { return _CHOHEN_UWA_G_KEI_2; }
            set
            {
                if ( value != _CHOHEN_UWA_G_KEI_2 )
                {
                    _CHOHEN_UWA_G_KEI_2 = value;
                    OnPropertyChanged("CHOHEN_UWA_G_KEI_2");
                }
            }
        }

        /// <summary>
        /// HON_2 completes slot 2 of group G. As with slot 1, null and 0 are different values to
        /// the guard.
        /// </summary>
        [DataMember]
        public int? CHOHEN_UWA_G_HON_2
        {
            get { return _CHOHEN_UWA_G_HON_2; }
            set
            {
                if ( value != _CHOHEN_UWA_G_HON_2 )
                {
                    _CHOHEN_UWA_G_HON_2 = value;
                    OnPropertyChanged("CHOHEN_UWA_G_HON_2");
                }
            }
        }

        /// <summary>
        /// PITCH ends group G. A notification is raised only when the stored value actually
        /// changes.
        /// </summary>
        [DataMember]
        public int? CHOHEN_UWA_G_PITCH
        {
            get { return _CHOHEN_UWA_G_PITCH; }
            set
            {
                if ( value != _CHOHEN_UWA_G_PITCH )
                {
                    _CHOHEN_UWA_G_PITCH = value;
                    OnPropertyChanged("CHOHEN_UWA_G_PITCH");
                }
            }
        }

        /// <summary>
        /// Group H repeats the G layout exactly. The code, two integers, second code, two integers
        /// and pitch each raise their own notification under their own name.
        /// </summary>
        [DataMember]
        public string CHOHEN_UWA_H_ZAI_CD_1
        {
            get { return _CHOHEN_UWA_H_ZAI_CD_1; }
            set
            {
                // For example, changing the code from "X1" to "x1" counts as a change and
                // notifies, while assigning "X1" again does not.
                if ( value != _CHOHEN_UWA_H_ZAI_CD_1 )
                {
                    _CHOHEN_UWA_H_ZAI_CD_1 = value;
                    OnPropertyChanged("CHOHEN_UWA_H_ZAI_CD_1");
                }
            }
        }

        [DataMember]
        public int? CHOHEN_UWA_H_KEI_1
        {
            get { return _CHOHEN_UWA_H_KEI_1; }
            set
            {
                if ( value != _CHOHEN_UWA_H_KEI_1 )
                {
                    _CHOHEN_UWA_H_KEI_1 = value;
                    OnPropertyChanged("CHOHEN_UWA_H_KEI_1");
                }
            }
        }

        [DataMember]
        public int? CHOHEN_UWA_H_HON_1
        {
            get { return _CHOHEN_UWA_H_HON_1; }
            set
            {
                if ( value != _CHOHEN_UWA_H_HON_1 )
                {
                    _CHOHEN_UWA_H_HON_1 = value;
                    OnPropertyChanged("CHOHEN_UWA_H_HON_1");
                }
            }
        }

        [DataMember]
        public string CHOHEN_UWA_H_ZAI_CD_2
        {
            get { return _CHOHEN_UWA_H_ZAI_CD_2; }
            set
            {
                if ( value != _CHOHEN_UWA_H_ZAI_CD_2 )
                {
                    _CHOHEN_UWA_H_ZAI_CD_2 = value;
                    OnPropertyChanged("CHOHEN_UWA_H_ZAI_CD_2");
                }
            }
        }

        /// <summary>
        /// KEI_2 of group H behaves like KEI_1: assigning null over a stored number notifies, and
        /// null over null does not.
        /// </summary>
        [DataMember]
        public int? CHOHEN_UWA_H_KEI_2
        {
            get { return _CHOHEN_UWA_H_KEI_2; }
            set
            {
                if ( value != _CHOHEN_UWA_H_KEI_2 )
                {
                    _CHOHEN_UWA_H_KEI_2 = value;
                    OnPropertyChanged("CHOHEN_UWA_H_KEI_2");
                }
            }
        }

        [DataMember]
        public int? CHOHEN_UWA_H_HON_2
        {
            get { return _CHOHEN_UWA_H_HON_2; }
            set
            {
                if ( value != _CHOHEN_UWA_H_HON_2 )
                {
                    _CHOHEN_UWA_H_HON_2 = value;
                    OnPropertyChanged("CHOHEN_UWA_H_HON_2");
                }
            }
        }

        /// <summary>
        /// PITCH closes group H. Listeners that react to a whole group must watch all seven names,
        /// because no group-level notification is raised.
        /// </summary>
        [DataMember]
        public int? CHOHEN_UWA_H_PITCH
        {
            get { return _CHOHEN_UWA_H_PITCH; }
            set
            {
                if ( value != _CHOHEN_UWA_H_PITCH )
                {
                    _CHOHEN_UWA_H_PITCH = value;
                    OnPropertyChanged("CHOHEN_UWA_H_PITCH");
                }
            }
        }

        /// <summary>
        /// Group I, the last UWA group here, opens with its first string code under the same
        /// ordinal, case-sensitive comparison.
        /// </summary>
        [DataMember]
        public string CHOHEN_UWA_I_ZAI_CD_1
        {
            get { return _CHOHEN_UWA_I_ZAI_CD_1; }
            set
            {
                // Notification is skipped when the value is unchanged, so a bulk load that
                // rewrites identical codes produces no events for them.
                if ( value != _CHOHEN_UWA_I_ZAI_CD_1 )
                {
                    _CHOHEN_UWA_I_ZAI_CD_1 = value;
                    OnPropertyChanged("CHOHEN_UWA_I_ZAI_CD_1");
                }
            }
        }

        [DataMember]
        public int? CHOHEN_UWA_I_KEI_1
        {
            get { return _CHOHEN_UWA_I_KEI_1; }
            set
            {
                if ( value != _CHOHEN_UWA_I_KEI_1 )
                {
                    _CHOHEN_UWA_I_KEI_1 = value;
                    OnPropertyChanged("CHOHEN_UWA_I_KEI_1");
                }
            }
        }

        [DataMember]
        public int? CHOHEN_UWA_I_HON_1
        {
            get { return _CHOHEN_UWA_I_HON_1; }
            set
            {
                if ( value != _CHOHEN_UWA_I_HON_1 )
                {
                    _CHOHEN_UWA_I_HON_1 = value;
                    OnPropertyChanged("CHOHEN_UWA_I_HON_1");
                }
            }
        }

        [DataMember]
        public string CHOHEN_UWA_I_ZAI_CD_2
        {
            get { return _CHOHEN_UWA_I_ZAI_CD_2; }
            set
            {
                if ( value != _CHOHEN_UWA_I_ZAI_CD_2 )
                {
                    _CHOHEN_UWA_I_ZAI_CD_2 = value;
                    OnPropertyChanged("CHOHEN_UWA_I_ZAI_CD_2");
                }
            }
        }

        [DataMember]
        public int? CHOHEN_UWA_I_KEI_2
        {
            get { return _CHOHEN_UWA_I_KEI_2; }
            set
            {
                if ( value != _CHOHEN_UWA_I_KEI_2 )
                {
                    _CHOHEN_UWA_I_KEI_2 = value;
                    OnPropertyChanged("CHOHEN_UWA_I_KEI_2");
                }
            }
        }

        [DataMember]
        public int? CHOHEN_UWA_I_HON_2
        {
            get { return _CHOHEN_UWA_I_HON_2; }
            set
            {
                if ( value != _CHOHEN_UWA_I_HON_2 )
                {
                    _CHOHEN_UWA_I_HON_2 = value;
                    OnPropertyChanged("CHOHEN_UWA_I_HON_2");
                }
            }
        }

        [DataMember]
        public int? CHOHEN_UWA_I_PITCH
        {
            get { return _CHOHEN_UWA_I_PITCH; }
            set
            {
                if ( value != _CHOHEN_UWA_I_PITCH )
                {
                    _CHOHEN_UWA_I_PITCH = value;
                    OnPropertyChanged("CHOHEN_UWA_I_PITCH");
                }
            }
        }

        /// <summary>
        /// The SHITA A group starts here. It shares no fields with the UWA groups even where the
        /// suffixes match, so UWA and SHITA values with the same letter and suffix are stored and
        /// notified separately.
        /// </summary>
        [DataMember]
        public string CHOHEN_SHITA_A_ZAI_CD_1
        {
            get { return _CHOHEN_SHITA_A_ZAI_CD_1; }
            set
            {
                // The same string guard applies: null to "A" notifies, "A" to "A" does not.
                if ( value != _CHOHEN_SHITA_A_ZAI_CD_1 )
                {
                    _CHOHEN_SHITA_A_ZAI_CD_1 = value;
                    OnPropertyChanged("CHOHEN_SHITA_A_ZAI_CD_1");
                }
            }
        }

        [DataMember]
        public int? CHOHEN_SHITA_A_KEI_1
        {
            get { return _CHOHEN_SHITA_A_KEI_1; }
            set
            {
                if ( value != _CHOHEN_SHITA_A_KEI_1 )
                {
                    _CHOHEN_SHITA_A_KEI_1 = value;
                    OnPropertyChanged("CHOHEN_SHITA_A_KEI_1");
                }
            }
        }

        [DataMember]
        public int? CHOHEN_SHITA_A_HON_1
        {
            get { return _CHOHEN_SHITA_A_HON_1; }
            set
            {
                if ( value != _CHOHEN_SHITA_A_HON_1 )
                {
                    _CHOHEN_SHITA_A_HON_1 = value;
                    OnPropertyChanged("CHOHEN_SHITA_A_HON_1");
                }
            }
        }

        [DataMember]
        public string CHOHEN_SHITA_A_ZAI_CD_2
        {
            get { return _CHOHEN_SHITA_A_ZAI_CD_2; }
            set
            {
                if ( value != _CHOHEN_SHITA_A_ZAI_CD_2 )
                {
                    _CHOHEN_SHITA_A_ZAI_CD_2 = value;
                    OnPropertyChanged("CHOHEN_SHITA_A_ZAI_CD_2");
                }
            }
        }

        [DataMember]
        public int? CHOHEN_SHITA_A_KEI_2
        {
            get { return _CHOHEN_SHITA_A_KEI_2; }
            set
            {
                if ( value != _CHOHEN_SHITA_A_KEI_2 )
                {
                    _CHOHEN_SHITA_A_KEI_2 = value;
                    OnPropertyChanged("CHOHEN_SHITA_A_KEI_2");
                }
            }
        }

        [DataMember]
        public int? CHOHEN_SHITA_A_HON_2
        {
            get { return _CHOHEN_SHITA_A_HON_2; }
            set
            {
                if ( value != _CHOHEN_SHITA_A_HON_2 )
                {
                    _CHOHEN_SHITA_A_HON_2 = value;
                    OnPropertyChanged("CHOHEN_SHITA_A_HON_2");
                }
            }
        }

        /// <summary>
        /// PITCH ends group SHITA A. Like the other pitches it is a nullable integer with no range
        /// check, so negative numbers and zero are stored as given.
        /// </summary>
        [DataMember]
        public int? CHOHEN_SHITA_A_PITCH
        {
            get { return _CHOHEN_SHITA_A_PITCH; }
            set
            {
                if ( value != _CHOHEN_SHITA_A_PITCH )
                {
                    _CHOHEN_SHITA_A_PITCH = value;
                    OnPropertyChanged("CHOHEN_SHITA_A_PITCH");
                }
            }
        }

        /// <summary>
        /// Group SHITA B begins. Its seven members mirror group A, each with its own backing field
        /// and notification name.
        /// </summary>
        [DataMember]
        public string CHOHEN_SHITA_B_ZAI_CD_1
        {
            get { return _CHOHEN_SHITA_B_ZAI_CD_1; }
            set
            {
                if ( value != _CHOHEN_SHITA_B_ZAI_CD_1 )
                {
                    _CHOHEN_SHITA_B_ZAI_CD_1 = value;
                    OnPropertyChanged("CHOHEN_SHITA_B_ZAI_CD_1");
                }
            }
        }

        [DataMember]
        public int? CHOHEN_SHITA_B_KEI_1
        {
            get { return _CHOHEN_SHITA_B_KEI_1; }
            set
            {
                if ( value != _CHOHEN_SHITA_B_KEI_1 )
                {
                    _CHOHEN_SHITA_B_KEI_1 = value;
                    OnPropertyChanged("CHOHEN_SHITA_B_KEI_1");
                }
            }
        }

        [DataMember]
        public int? CHOHEN_SHITA_B_HON_1
        {
            get { return _CHOHEN_SHITA_B_HON_1; }
            set
            {
                if ( value != _CHOHEN_SHITA_B_HON_1 )
                {
                    _CHOHEN_SHITA_B_HON_1 = value;
                    OnPropertyChanged("CHOHEN_SHITA_B_HON_1");
                }
            }
        }

        [DataMember]
        public string CHOHEN_SHITA_B_ZAI_CD_2
        {
            get { return _CHOHEN_SHITA_B_ZAI_CD_2; }
            set
            {
                if ( value != _CHOHEN_SHITA_B_ZAI_CD_2 )
                {
                    _CHOHEN_SHITA_B_ZAI_CD_2 = value;
                    OnPropertyChanged("CHOHEN_SHITA_B_ZAI_CD_2");
                }
            }
        }

        [DataMember]
        public int? CHOHEN_SHITA_B_KEI_2
        {
            get { return _CHOHEN_SHITA_B_KEI_2; }
            set
            {
                if ( value != _CHOHEN_SHITA_B_KEI_2 )
                {
                    _CHOHEN_SHITA_B_KEI_2 = value;
                    OnPropertyChanged("CHOHEN_SHITA_B_KEI_2");
                }
            }
        }

        [DataMember]
        public int? CHOHEN_SHITA_B_HON_2
        {
            get { return _CHOHEN_SHITA_B_HON_2; }
            set
            {
                if ( value != _CHOHEN_SHITA_B_HON_2 )
                {
                    _CHOHEN_SHITA_B_HON_2 = value;
                    OnPropertyChanged("CHOHEN_SHITA_B_HON_2");
                }
            }
        }

        [DataMember]
        public int? CHOHEN_SHITA_B_PITCH
        {
            get { return _CHOHEN_SHITA_B_PITCH; }
            set
            {
                if ( value != _CHOHEN_SHITA_B_PITCH )
                {
                    _CHOHEN_SHITA_B_PITCH = value;
                    OnPropertyChanged("CHOHEN_SHITA_B_PITCH");
                }
            }
        }

        /// <summary>
        /// Group SHITA C begins with its first string code. There is no trimming or normalisation,
        /// so " A" and "A" are stored as different codes.
        /// </summary>
        [DataMember]
        public string CHOHEN_SHITA_C_ZAI_CD_1
        {
            get { return _CHOHEN_SHITA_C_ZAI_CD_1; }
            set
            {
                if ( value != _CHOHEN_SHITA_C_ZAI_CD_1 )
                {
                    _CHOHEN_SHITA_C_ZAI_CD_1 = value;
                    OnPropertyChanged("CHOHEN_SHITA_C_ZAI_CD_1");
                }
            }
        }

        [DataMember]
        public int? CHOHEN_SHITA_C_KEI_1
        {
            get { return _CHOHEN_SHITA_C_KEI_1; }
            set
            {
                if ( value != _CHOHEN_SHITA_C_KEI_1 )
                {
                    _CHOHEN_SHITA_C_KEI_1 = value;
                    OnPropertyChanged("CHOHEN_SHITA_C_KEI_1");
                }
            }
        }

        [DataMember]
        public int? CHOHEN_SHITA_C_HON_1
        {
            get { return _CHOHEN_SHITA_C_HON_1; }
            set
            {
                if ( value != _CHOHEN_SHITA_C_HON_1 )
                {
                    _CHOHEN_SHITA_C_HON_1 = value;
                    OnPropertyChanged("CHOHEN_SHITA_C_HON_1");
                }
            }
        }

        [DataMember]
        public string CHOHEN_SHITA_C_ZAI_CD_2
        {
            get { return _CHOHEN_SHITA_C_ZAI_CD_2; }
            set
            {
                if ( value != _CHOHEN_SHITA_C_ZAI_CD_2 )
                {
                    _CHOHEN_SHITA_C_ZAI_CD_2 = value;
                    OnPropertyChanged("CHOHEN_SHITA_C_ZAI_CD_2");
                }
            }
        }

        [DataMember]
        public int? CHOHEN_SHITA_C_KEI_2
        {
            get { return _CHOHEN_SHITA_C_KEI_2; }
            set
            {
                if ( value != _CHOHEN_SHITA_C_KEI_2 )
                {
                    _CHOHEN_SHITA_C_KEI_2 = value;
                    OnPropertyChanged("CHOHEN_SHITA_C_KEI_2");
                }
            }
        }

        [DataMember]
        public int? CHOHEN_SHITA_C_HON_2
        {
            get { return _CHOHEN_SHITA_C_HON_2; }
            set
            {
                if ( value != _CHOHEN_SHITA_C_HON_2 )
                {
                    _CHOHEN_SHITA_C_HON_2 = value;
                    OnPropertyChanged("CHOHEN_SHITA_C_HON_2");
                }
            }
        }

        /// <summary>
        /// PITCH closes group SHITA C under the usual change-only notification.
        /// </summary>
        [DataMember]
        public int? CHOHEN_SHITA_C_PITCH
        {
            get { return _CHOHEN_SHITA_C_PITCH; }
            set
            {
                if ( value != _CHOHEN_SHITA_C_PITCH )
                {
                    _CHOHEN_SHITA_C_PITCH = value;
                    OnPropertyChanged("CHOHEN_SHITA_C_PITCH");
                }
            }
        }

        /// <summary>
        /// Group SHITA D follows the same seven-member layout as groups A to C.
        /// </summary>
        [DataMember]
        public string CHOHEN_SHITA_D_ZAI_CD_1
        {
            get { return _CHOHEN_SHITA_D_ZAI_CD_1; }
            set
            {
                if ( value != _CHOHEN_SHITA_D_ZAI_CD_1 )
                {
                    _CHOHEN_SHITA_D_ZAI_CD_1 = value;
                    OnPropertyChanged("CHOHEN_SHITA_D_ZAI_CD_1");
                }
            }
        }

        [DataMember]
        public int? CHOHEN_SHITA_D_KEI_1
        {
            get { return _CHOHEN_SHITA_D_KEI_1; }
            set
            {
                if ( value != _CHOHEN_SHITA_D_KEI_1 )
                {
                    _CHOHEN_SHITA_D_KEI_1 = value;
                    OnPropertyChanged("CHOHEN_SHITA_D_KEI_1");
                }
            }
        }

        [DataMember]
        public int? CHOHEN_SHITA_D_HON_1
        {
            get { return _CHOHEN_SHITA_D_HON_1; }
            set
            {
                if ( value != _CHOHEN_SHITA_D_HON_1 )
                {
                    _CHOHEN_SHITA_D_HON_1 = value;
                    OnPropertyChanged("CHOHEN_SHITA_D_HON_1");
                }
            }
        }

        [DataMember]
        public string CHOHEN_SHITA_D_ZAI_CD_2
        {
            get { return _CHOHEN_SHITA_D_ZAI_CD_2; }
            set
            {
                if ( value != _CHOHEN_SHITA_D_ZAI_CD_2 )
                {
                    _CHOHEN_SHITA_D_ZAI_CD_2 = value;
                    OnPropertyChanged("CHOHEN_SHITA_D_ZAI_CD_2");
                }
            }
        }

        [DataMember]
        public int? CHOHEN_SHITA_D_KEI_2
        {
            get { return _CHOHEN_SHITA_D_KEI_2; }
            set
            {
                if ( value != _CHOHEN_SHITA_D_KEI_2 )
                {
                    _CHOHEN_SHITA_D_KEI_2 = value;
                    OnPropertyChanged("CHOHEN_SHITA_D_KEI_2");
                }
            }
        }

        [DataMember]
        public int? CHOHEN_SHITA_D_HON_2
        {
            get { return _CHOHEN_SHITA_D_HON_2; }
            set
            {
                if ( value != _CHOHEN_SHITA_D_HON_2 )
                {
                    _CHOHEN_SHITA_D_HON_2 = value;
                    OnPropertyChanged("CHOHEN_SHITA_D_HON_2");
                }
            }
        }

        /// <summary>
        /// PITCH closes group SHITA D. Because no value is copied between groups, editing D never
        /// touches C or E.
        /// </summary>
        [DataMember]
        public int? CHOHEN_SHITA_D_PITCH
        {
            get { return _CHOHEN_SHITA_D_PITCH; }
            set
            {
                if ( value != _CHOHEN_SHITA_D_PITCH )
                {
                    _CHOHEN_SHITA_D_PITCH = value;
                    OnPropertyChanged("CHOHEN_SHITA_D_PITCH");
                }
            }
        }

        /// <summary>
        /// The SHITA E group starts with its first string code, stored as given with the
        /// case-sensitive change check.
        /// </summary>
        [DataMember]
        public string CHOHEN_SHITA_E_ZAI_CD_1
        {
            get { return _CHOHEN_SHITA_E_ZAI_CD_1; }
            set
            {
                if ( value != _CHOHEN_SHITA_E_ZAI_CD_1 )
                {
                    _CHOHEN_SHITA_E_ZAI_CD_1 = value;
                    OnPropertyChanged("CHOHEN_SHITA_E_ZAI_CD_1");
                }
            }
        }

        [DataMember]
        public int? CHOHEN_SHITA_E_KEI_1
        {
            get { return _CHOHEN_SHITA_E_KEI_1; }
            set
            {
                if ( value != _CHOHEN_SHITA_E_KEI_1 )
                {
                    _CHOHEN_SHITA_E_KEI_1 = value;
                    OnPropertyChanged("CHOHEN_SHITA_E_KEI_1");
                }
            }
        }

        /// <summary>
        /// HON_1 of group E follows the same int? rules: null to 2 notifies, and 2 to 2 does not.
        /// </summary>
        [DataMember]
        public int? CHOHEN_SHITA_E_HON_1
        {
            get { return _CHOHEN_SHITA_E_HON_1; }
            set
            {
                if ( value != _CHOHEN_SHITA_E_HON_1 )
                {
                    _CHOHEN_SHITA_E_HON_1 = value;
                    OnPropertyChanged("CHOHEN_SHITA_E_HON_1");
                }
            }
        }

    }
}
