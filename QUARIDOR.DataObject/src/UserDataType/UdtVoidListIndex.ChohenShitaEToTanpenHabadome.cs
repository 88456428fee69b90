/*
 * Holds one record of bar data for a list row as a flat set of public properties, grouped by a
 * prefix, a letter and, for the CHOHEN_SHITA groups, a slot number 1 or 2. Every property works
 * the same way. The getter returns the stored value untouched. The setter compares the incoming
 * value with the stored one, stores it only when they differ, and then calls the inherited
 * OnPropertyChanged with the property's own name. No property reads or writes any other, so
 * members can be set in any order, and a caller may fill only some groups.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    public partial class UdtVoidListIndex : KUserDataTypeBase
    {

        /// <summary>
        /// String inequality here compares contents, ordinal and case-sensitive. Changing "abc" to
        /// "ABC" counts as a change, and so does going from null to an empty string, because the
        /// two are unequal. Assigning the value already held, including null over null, skips both
        /// the store and the notice.
        /// </summary>
        [DataMember]
        public string CHOHEN_SHITA_E_ZAI_CD_1
        {
            get
            {
                return _CHOHEN_SHITA_E_ZAI_CD_1;
            }
            set
            {
                // The comparison must run before the store. If the assignment came first, the test
                // would always see equal values and the notice would never fire. It also stops
                // loops: a handler that writes the same value back returns here without raising
                // again.
                if (value != _CHOHEN_SHITA_E_ZAI_CD_1)
                {
                    _CHOHEN_SHITA_E_ZAI_CD_1 = value;
                    // Runs after the store, so a listener that reads the property in response
                    // already sees the new value. The string must stay identical to the property
                    // name. Renaming the property without updating it leaves the notice naming a
                    // member that no longer exists.
                    OnPropertyChanged("CHOHEN_SHITA_E_ZAI_CD_1");
                }
            }
        }

        /// <summary>
        /// Comparison of int? values is lifted. Null to 13 and 13 to null both count as changes,
        /// and null to null does not. Zero differs from null, so clearing to null and setting to
        /// zero are distinct states, and each raises its own notice.
        /// </summary>
        [DataMember]
        public int? CHOHEN_SHITA_E_KEI_1
        {
            get
            {
                return _CHOHEN_SHITA_E_KEI_1;
            }
            set
            {
                if (value != _CHOHEN_SHITA_E_KEI_1)
                {
                    _CHOHEN_SHITA_E_KEI_1 = value;
                    OnPropertyChanged("CHOHEN_SHITA_E_KEI_1");
                }
            }
        }

        /// <summary>
        /// Any int value is stored as given. Zero or a negative count passes through with no range
        /// check, so any range rule has to be kept by the caller.
        /// </summary>
        [DataMember]
        public int? CHOHEN_SHITA_E_HON_1
        {
            get
            {
                return _CHOHEN_SHITA_E_HON_1;
            }
            set
            {
                if (value != _CHOHEN_SHITA_E_HON_1)
                {
                    _CHOHEN_SHITA_E_HON_1 = value;
                    OnPropertyChanged("CHOHEN_SHITA_E_HON_1");
                }
            }
        }

        /// <summary>
        /// The second slot of the E group is independent of the first: setting ZAI_CD_2 leaves
        /// every _1 member untouched. Clearing a group therefore means setting each of the six slot
        /// members and the pitch one by one.
        /// </summary>
        [DataMember]
        public string CHOHEN_SHITA_E_ZAI_CD_2
        {
            get
            {
                return _CHOHEN_SHITA_E_ZAI_CD_2;
            }
            set
            {
                if (value != _CHOHEN_SHITA_E_ZAI_CD_2)
                {
                    _CHOHEN_SHITA_E_ZAI_CD_2 = value;
                    OnPropertyChanged("CHOHEN_SHITA_E_ZAI_CD_2");
                }
            }
        }

        [DataMember]
        public int? CHOHEN_SHITA_E_KEI_2
        {
            get
            {
                return _CHOHEN_SHITA_E_KEI_2;
            }
            set
            {
                if (value != _CHOHEN_SHITA_E_KEI_2)
                {
                    _CHOHEN_SHITA_E_KEI_2 = value;
                    OnPropertyChanged("CHOHEN_SHITA_E_KEI_2");
                }
            }
        }

        [DataMember]
        public int? CHOHEN_SHITA_E_HON_2
        {
            get
            {
                return _CHOHEN_SHITA_E_HON_2;
            }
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
        /// Decimal comparison is by numeric value and ignores scale. With 0.2 stored, assigning
        /// 0.20 counts as equal, so nothing is stored, 0.2 with its one decimal place is kept, and
        /// no notice fires. Code that formats the pitch from its stored scale will show the first
        /// form written. The group has one pitch, shared by both slots, rather than one per slot.
        /// </summary>
        [DataMember]
        public decimal? CHOHEN_SHITA_E_PITCH_METER
        {
            get
            {
                return _CHOHEN_SHITA_E_PITCH_METER;
            }
            set
            {
                if (value != _CHOHEN_SHITA_E_PITCH_METER)
                {
                    _CHOHEN_SHITA_E_PITCH_METER = value;
                    OnPropertyChanged("CHOHEN_SHITA_E_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// The F group repeats the E group's shape: two slots of ZAI_CD, KEI and HON plus one
        /// PITCH_METER, with the same compare, store and notify steps in every setter. A change to
        /// the setter rules must be copied to each letter by hand.
        /// </summary>
        [DataMember]
        public string CHOHEN_SHITA_F_ZAI_CD_1
        {
            get
            {
                return _CHOHEN_SHITA_F_ZAI_CD_1;
            }
            set
            {
                if (value != _CHOHEN_SHITA_F_ZAI_CD_1)
                {
                    _CHOHEN_SHITA_F_ZAI_CD_1 = value;
                    OnPropertyChanged("CHOHEN_SHITA_F_ZAI_CD_1");
                }
            }
        }

        /// <summary>
        /// No Name or Order is given on the DataMember. A data contract serializer therefore uses
        /// the property name as the element name and writes members in ordinal alphabetical order,
        /// so CHOHEN_SHITA_F_HON_1 is written before CHOHEN_SHITA_F_KEI_1 although it is declared
        /// after it. Renaming a property changes its element name, and data written under the old
        /// name is then not read back into it.
        /// </summary>
        [DataMember]
        public int? CHOHEN_SHITA_F_KEI_1
        {
            get
            {
                return _CHOHEN_SHITA_F_KEI_1;
            }
            set
            {
                if (value != _CHOHEN_SHITA_F_KEI_1)
                {
                    _CHOHEN_SHITA_F_KEI_1 = value;
                    OnPropertyChanged("CHOHEN_SHITA_F_KEI_1");
                }
            }
        }

        [DataMember]
        public int? CHOHEN_SHITA_F_HON_1
        {
            get
            {
                return _CHOHEN_SHITA_F_HON_1;
            }
            set
            {
                if (value != _CHOHEN_SHITA_F_HON_1)
                {
                    _CHOHEN_SHITA_F_HON_1 = value;
                    OnPropertyChanged("CHOHEN_SHITA_F_HON_1");
                }
            }
        }

        [DataMember]
        public string CHOHEN_SHITA_F_ZAI_CD_2
        {
            get
            {
                return _CHOHEN_SHITA_F_ZAI_CD_2;
            }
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
        public int? CHOHEN_SHITA_F_KEI_2
        {
            get
            {
                return _CHOHEN_SHITA_F_KEI_2;
            }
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
        public int? CHOHEN_SHITA_F_HON_2
        {
            get
            {
                return _CHOHEN_SHITA_F_HON_2;
            }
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
        /// A data contract serializer fills DataMember properties through their setters. While an
        /// object is being read, each incoming value that differs from the stored one passes the
        /// comparison and reaches OnPropertyChanged, as if a caller had set it.
        /// </summary>
        [DataMember]
        public decimal? CHOHEN_SHITA_F_PITCH_METER
        {
            get
            {
                return _CHOHEN_SHITA_F_PITCH_METER;
            }
            set
            {
                if (value != _CHOHEN_SHITA_F_PITCH_METER)
                {
                    _CHOHEN_SHITA_F_PITCH_METER = value;
                    OnPropertyChanged("CHOHEN_SHITA_F_PITCH_METER");
                }
            }
        }

        [DataMember]
        public string CHOHEN_SHITA_G_ZAI_CD_1
        {
            get
            {
                // The getter hands back the stored string itself. .NET strings are immutable, so a
                // caller holding it cannot change what this record holds except through the
                // setter.
                return _CHOHEN_SHITA_G_ZAI_CD_1;
            }
            set
            {
                if (value != _CHOHEN_SHITA_G_ZAI_CD_1)
                {
                    _CHOHEN_SHITA_G_ZAI_CD_1 = value;
                    OnPropertyChanged("CHOHEN_SHITA_G_ZAI_CD_1");
                }
            }
        }

        [DataMember]
        public int? CHOHEN_SHITA_G_KEI_1
        {
            get
            {
                return _CHOHEN_SHITA_G_KEI_1;
            }
            set
            {
                if (value != _CHOHEN_SHITA_G_KEI_1)
                {
                    _CHOHEN_SHITA_G_KEI_1 = value;
                    OnPropertyChanged("CHOHEN_SHITA_G_KEI_1");
                }
            }
        }

        [DataMember]
        public int? CHOHEN_SHITA_G_HON_1
        {
            get
            {
                return _CHOHEN_SHITA_G_HON_1;
            }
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
            get
            {
                return _CHOHEN_SHITA_G_ZAI_CD_2;
            }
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
        public int? CHOHEN_SHITA_G_KEI_2
        {
            get
            {
                return _CHOHEN_SHITA_G_KEI_2;
            }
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
        public int? CHOHEN_SHITA_G_HON_2
        {
            get
            {
                return _CHOHEN_SHITA_G_HON_2;
            }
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
        public decimal? CHOHEN_SHITA_G_PITCH_METER
        {
            get
            {
                return _CHOHEN_SHITA_G_PITCH_METER;
            }
            set
            {
                if (value != _CHOHEN_SHITA_G_PITCH_METER)
                {
                    _CHOHEN_SHITA_G_PITCH_METER = value;
                    OnPropertyChanged("CHOHEN_SHITA_G_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// Group H keeps the same member suffixes as the other groups: ZAI_CD_1, KEI_1, HON_1,
        /// ZAI_CD_2, KEI_2, HON_2 and PITCH_METER. Code that fills groups by letter can address
        /// each group through the same suffix list.
        /// </summary>
        [DataMember]
        public string CHOHEN_SHITA_H_ZAI_CD_1
        {
            get
            {
                return _CHOHEN_SHITA_H_ZAI_CD_1;
            }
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
        public int? CHOHEN_SHITA_H_KEI_1
        {
            get
            {
                return _CHOHEN_SHITA_H_KEI_1;
            }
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
        public int? CHOHEN_SHITA_H_HON_1
        {
            get
            {
                return _CHOHEN_SHITA_H_HON_1;
            }
            set
            {
                if (value != _CHOHEN_SHITA_H_HON_1)
                {
                    _CHOHEN_SHITA_H_HON_1 = value;
                    OnPropertyChanged("CHOHEN_SHITA_H_HON_1");
                }
            }
        }

        [DataMember]
        public string CHOHEN_SHITA_H_ZAI_CD_2
        {
            get
            {
                return _CHOHEN_SHITA_H_ZAI_CD_2;
            }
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
        public int? CHOHEN_SHITA_H_KEI_2
        {
            get
            {
                return _CHOHEN_SHITA_H_KEI_2;
            }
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
        public int? CHOHEN_SHITA_H_HON_2
        {
            get
            {
                return _CHOHEN_SHITA_H_HON_2;
            }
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
        /// No member raises a notice on behalf of another, and there is no batch update. Filling a
        /// whole group with new values raises up to seven separate notices, one per member whose
        /// value actually changed, in the order the caller sets them.
        /// </summary>
        [DataMember]
        public decimal? CHOHEN_SHITA_H_PITCH_METER
        {
            get
            {
                return _CHOHEN_SHITA_H_PITCH_METER;
            }
            set
            {
                if (value != _CHOHEN_SHITA_H_PITCH_METER)
                {
                    _CHOHEN_SHITA_H_PITCH_METER = value;
                    OnPropertyChanged("CHOHEN_SHITA_H_PITCH_METER");
                }
            }
        }

        [DataMember]
        public string CHOHEN_SHITA_I_ZAI_CD_1
        {
            get
            {
                return _CHOHEN_SHITA_I_ZAI_CD_1;
            }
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
        public int? CHOHEN_SHITA_I_KEI_1
        {
            get
            {
                return _CHOHEN_SHITA_I_KEI_1;
            }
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
        public int? CHOHEN_SHITA_I_HON_1
        {
            get
            {
                return _CHOHEN_SHITA_I_HON_1;
            }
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
            get
            {
                return _CHOHEN_SHITA_I_ZAI_CD_2;
            }
            set
            {
                if (value != _CHOHEN_SHITA_I_ZAI_CD_2)
                {
                    _CHOHEN_SHITA_I_ZAI_CD_2 = value;
                    OnPropertyChanged("CHOHEN_SHITA_I_ZAI_CD_2");
                }
            }
        }

        [DataMember]
        public int? CHOHEN_SHITA_I_KEI_2
        {
            get
            {
                return _CHOHEN_SHITA_I_KEI_2;
            }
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
        public int? CHOHEN_SHITA_I_HON_2
        {
            get
            {
                return _CHOHEN_SHITA_I_HON_2;
            }
            set
            {
                if (value != _CHOHEN_SHITA_I_HON_2)
                {
                    _CHOHEN_SHITA_I_HON_2 = value;
                    OnPropertyChanged("CHOHEN_SHITA_I_HON_2");
                }
            }
        }

        /// <summary>
        /// The pitch is stored exactly as written, with no unit conversion or rounding, so 0.125
        /// keeps all three decimal places. Any rounding for display is left to whatever reads the
        /// record.
        /// </summary>
        [DataMember]
        public decimal? CHOHEN_SHITA_I_PITCH_METER
        {
            get
            {
                return _CHOHEN_SHITA_I_PITCH_METER;
            }
            set
            {
                if (value != _CHOHEN_SHITA_I_PITCH_METER)
                {
                    _CHOHEN_SHITA_I_PITCH_METER = value;
                    OnPropertyChanged("CHOHEN_SHITA_I_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// Each TANPEN_HABADOME letter has a single unnumbered entry rather than two slots, made up
        /// of ZAI_CD, KEI and PITCH_METER. These are set independently of the CHOHEN_SHITA groups
        /// and of each other.
        /// </summary>
        [DataMember]
        public string TANPEN_HABADOME_A_ZAI_CD
        {
            get
            {
                return _TANPEN_HABADOME_A_ZAI_CD;
            }
            set
            {
                if (value != _TANPEN_HABADOME_A_ZAI_CD)
                {
                    _TANPEN_HABADOME_A_ZAI_CD = value;
                    OnPropertyChanged("TANPEN_HABADOME_A_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// The lifted comparison applies here as well: changing A_KEI from 10 to null raises a
        /// notice and leaves the letter with no KEI value. There is no second slot for this letter
        /// that could still hold one.
        /// </summary>
        [DataMember]
        public int? TANPEN_HABADOME_A_KEI
        {
            get
            {
                return _TANPEN_HABADOME_A_KEI;
            }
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
        /// Pitch values compare by numeric value, so 0.3 written over 0.300 is no change. The
        /// stored form stays 0.300 and no notice fires.
        /// </summary>
        [DataMember]
        public decimal? TANPEN_HABADOME_A_PITCH_METER
        {
            get
            {
                return _TANPEN_HABADOME_A_PITCH_METER;
            }
            set
            {
                if (value != _TANPEN_HABADOME_A_PITCH_METER)
                {
                    _TANPEN_HABADOME_A_PITCH_METER = value;
                    OnPropertyChanged("TANPEN_HABADOME_A_PITCH_METER");
                }
            }
        }

        [DataMember]
        public string TANPEN_HABADOME_B_ZAI_CD
        {
            get
            {
                return _TANPEN_HABADOME_B_ZAI_CD;
            }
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
        public int? TANPEN_HABADOME_B_KEI
        {
            get
            {
                return _TANPEN_HABADOME_B_KEI;
            }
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
        public decimal? TANPEN_HABADOME_B_PITCH_METER
        {
            get
            {
                return _TANPEN_HABADOME_B_PITCH_METER;
            }
            set
            {
                if (value != _TANPEN_HABADOME_B_PITCH_METER)
                {
                    _TANPEN_HABADOME_B_PITCH_METER = value;
                    OnPropertyChanged("TANPEN_HABADOME_B_PITCH_METER");
                }
            }
        }

        [DataMember]
        public string TANPEN_HABADOME_C_ZAI_CD
        {
            get
            {
                return _TANPEN_HABADOME_C_ZAI_CD;
            }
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
        public int? TANPEN_HABADOME_C_KEI
        {
            get
            {
                return _TANPEN_HABADOME_C_KEI;
            }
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
        public decimal? TANPEN_HABADOME_C_PITCH_METER
        {
            get
            {
                return _TANPEN_HABADOME_C_PITCH_METER;
            }
            set
            {
                if (value != _TANPEN_HABADOME_C_PITCH_METER)
                {
                    _TANPEN_HABADOME_C_PITCH_METER = value;
                    OnPropertyChanged("TANPEN_HABADOME_C_PITCH_METER");
                }
            }
        }

        [DataMember]
        public string TANPEN_HABADOME_D_ZAI_CD
        {
            get
            {
                return _TANPEN_HABADOME_D_ZAI_CD;
            }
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
        public int? TANPEN_HABADOME_D_KEI
        {
            get
            {
                return _TANPEN_HABADOME_D_KEI;
            }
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
        public decimal? TANPEN_HABADOME_D_PITCH_METER
        {
            get
            {
                return _TANPEN_HABADOME_D_PITCH_METER;
            }
            set
            {
                if (value != _TANPEN_HABADOME_D_PITCH_METER)
                {
                    _TANPEN_HABADOME_D_PITCH_METER = value;
                    OnPropertyChanged("TANPEN_HABADOME_D_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// Letters A through G are separate property sets, with no indexer or collection over them.
        /// Code that walks the letters must name each property, and adding a letter means adding
        /// its members and notice strings together.
        /// </summary>
        [DataMember]
        public string TANPEN_HABADOME_E_ZAI_CD
        {
            get
            {
                return _TANPEN_HABADOME_E_ZAI_CD;
            }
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
        public int? TANPEN_HABADOME_E_KEI
        {
            get
            {
                return _TANPEN_HABADOME_E_KEI;
            }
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
        public decimal? TANPEN_HABADOME_E_PITCH_METER
        {
            get
            {
                return _TANPEN_HABADOME_E_PITCH_METER;
            }
            set
            {
                if (value != _TANPEN_HABADOME_E_PITCH_METER)
                {
                    _TANPEN_HABADOME_E_PITCH_METER = value;
                    OnPropertyChanged("TANPEN_HABADOME_E_PITCH_METER");
                }
            }
        }

        [DataMember]
        public string TANPEN_HABADOME_F_ZAI_CD
        {
            get
            {
                return _TANPEN_HABADOME_F_ZAI_CD;
            }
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
        public int? TANPEN_HABADOME_F_KEI
        {
            get
            {
                return _TANPEN_HABADOME_F_KEI;
            }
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
        public decimal? TANPEN_HABADOME_F_PITCH_METER
        {
            get
            {
                return _TANPEN_HABADOME_F_PITCH_METER;
            }
            set
            {
                if (value != _TANPEN_HABADOME_F_PITCH_METER)
                {
                    _TANPEN_HABADOME_F_PITCH_METER = value;
                    OnPropertyChanged("TANPEN_HABADOME_F_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// The string rule holds here as well. Text equal by content, such as the same characters
        /// built at runtime rather than taken from a literal, is treated as no change, because
        /// string inequality compares contents, not references.
        /// </summary>
        [DataMember]
        public string TANPEN_HABADOME_G_ZAI_CD
        {
            get
            {
                return _TANPEN_HABADOME_G_ZAI_CD;
            }
            set
            {
                if (value != _TANPEN_HABADOME_G_ZAI_CD)
                {
                    _TANPEN_HABADOME_G_ZAI_CD = value;
                    OnPropertyChanged("TANPEN_HABADOME_G_ZAI_CD");
                }
            }
        }
    }
}
