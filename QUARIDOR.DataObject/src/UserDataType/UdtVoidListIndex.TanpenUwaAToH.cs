/*
 * Stores, for each lettered position, a set of nullable properties marked [DataMember], each held
 * in a backing field named like the property with a leading underscore. Every setter takes the
 * same path: compare the incoming value with the stored one, return at once if they are equal,
 * otherwise store it and then call the inherited OnPropertyChanged with the property's own name.
 * No property reads or writes another, so setters can run in any order, and nothing checks values
 * across fields. A position may hold a pitch with no bar entries, or the reverse, and each
 * property may be null on its own.
 */
using System.Windows;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
    public partial class UdtVoidListIndex : KUserDataTypeBase
    {
        /// <summary>
        /// The A group here begins with the first KEI entry rather than a ZAI_CD code. From B
        /// onward, each position lists ZAI_CD_1, KEI_1, HON_1, ZAI_CD_2, KEI_2, HON_2 and then
        /// PITCH_METER, so a new position should repeat that shape.
        /// </summary>
        [DataMember]
        public int? TANPEN_UWA_A_KEI_1
        {
            get { return _TANPEN_UWA_A_KEI_1; }
            set
            {
                // For int? this is the lifted equality operator. Two nulls compare equal and
                // return here, while null against 0 compares unequal. So clearing a value of 0 to
                // null stores the null and raises a notice, even though both may look blank on a
                // screen.
                if (value == _TANPEN_UWA_A_KEI_1)
                {
                    return;
                }
                // The store comes before the notice so that any listener reading
                // TANPEN_UWA_A_KEI_1 inside its handler already sees the new value. Swapping these
                // two lines would let handlers read the stale value.
                _TANPEN_UWA_A_KEI_1 = value;
                // The string must match the property name exactly, character for character.
                // Listeners match on this text, so renaming the property without changing the
                // literal leaves bound views silently stale.
                OnPropertyChanged("TANPEN_UWA_A_KEI_1");
            }
        }

        /// <summary>
        /// Same guard, store and notify sequence as the diameter entry above it, applied to the
        /// first count for position A. A repeated set such as 4 then 4 returns without a notice.
        /// </summary>
        [DataMember]
        public int? TANPEN_UWA_A_HON_1
        {
            get { return _TANPEN_UWA_A_HON_1; }
            set
            {
                if (value == _TANPEN_UWA_A_HON_1)
                {
                    return;
                }
                _TANPEN_UWA_A_HON_1 = value;
                OnPropertyChanged("TANPEN_UWA_A_HON_1");
            }
        }

        /// <summary>
        /// This is the first string-typed entry. For strings, == compares contents ordinally, so a
        /// different string instance with the same characters counts as unchanged.
        /// </summary>
        [DataMember]
        public string TANPEN_UWA_A_ZAI_CD_2
        {
            get { return _TANPEN_UWA_A_ZAI_CD_2; }
            set
            {
                // null and an empty string are not equal under string ==. A bound text box that
                // turns a null code into "" on first edit therefore stores "" and raises a notice,
                // and later comparisons run against "". Letter case also matters: "x1" replacing
                // "X1" counts as a change.
                if (value == _TANPEN_UWA_A_ZAI_CD_2)
                {
                    return;
                }
                _TANPEN_UWA_A_ZAI_CD_2 = value;
                OnPropertyChanged("TANPEN_UWA_A_ZAI_CD_2");
            }
        }

        /// <summary>
        /// The second diameter entry for A, kept apart from the first so that two bar kinds can be
        /// recorded per position. The two entries are never compared or combined here.
        /// </summary>
        [DataMember]
        public int? TANPEN_UWA_A_KEI_2
        {
            get { return _TANPEN_UWA_A_KEI_2; }
            set
            {
                if (value == _TANPEN_UWA_A_KEI_2)
                {
                    return;
                }
                _TANPEN_UWA_A_KEI_2 = value;
                OnPropertyChanged("TANPEN_UWA_A_KEI_2");
            }
        }

        /// <summary>
        /// The second count for A. A negative or zero count passes straight through, because the
        /// setter's only check is equality with the stored value.
        /// </summary>
        [DataMember]
        public int? TANPEN_UWA_A_HON_2
        {
            get { return _TANPEN_UWA_A_HON_2; }
            set
            {
                if (value == _TANPEN_UWA_A_HON_2)
                {
                    return;
                }
                _TANPEN_UWA_A_HON_2 = value;
                OnPropertyChanged("TANPEN_UWA_A_HON_2");
            }
        }

        /// <summary>
        /// Pitch is the only decimal? entry per position. It is compared and stored as given, with
        /// no rounding and no range check.
        /// </summary>
        [DataMember]
        public decimal? TANPEN_UWA_A_PITCH_METER
        {
            get { return _TANPEN_UWA_A_PITCH_METER; }
            set
            {
                // Decimal equality ignores trailing zeros. Setting 0.20 when 0.2 is stored returns
                // here, so the stored value keeps its old scale and still prints as 0.2. Going
                // from 0.2 to 0.25 stores the new value and raises a notice.
                if (value == _TANPEN_UWA_A_PITCH_METER)
                {
                    return;
                }
                // Only this backing field changes. The other entries for position A are left
                // untouched, even if the pitch becomes null.
                _TANPEN_UWA_A_PITCH_METER = value;
                OnPropertyChanged("TANPEN_UWA_A_PITCH_METER");
            }
        }

        /// <summary>
        /// Position B starts the full seven-entry pattern, beginning with its first material code.
        /// As with every string entry, null, empty and whitespace-only codes are kept as given.
        /// </summary>
        [DataMember]
        public string TANPEN_UWA_B_ZAI_CD_1
        {
            get { return _TANPEN_UWA_B_ZAI_CD_1; }
            set
            {
                // Comparing before storing also stops a two-way binding that writes back the value
                // it just read from triggering another round of notices.
                if (value == _TANPEN_UWA_B_ZAI_CD_1)
                {
                    return;
                }
                _TANPEN_UWA_B_ZAI_CD_1 = value;
                OnPropertyChanged("TANPEN_UWA_B_ZAI_CD_1");
            }
        }

        /// <summary>
        /// The first diameter entry for B follows the same int? rules as A's: null and 0 are
        /// distinct values, and each transition between them raises a notice.
        /// </summary>
        [DataMember]
        public int? TANPEN_UWA_B_KEI_1
        {
            get { return _TANPEN_UWA_B_KEI_1; }
            set
            {
                if (value == _TANPEN_UWA_B_KEI_1)
                {
                    return;
                }
                _TANPEN_UWA_B_KEI_1 = value;
                OnPropertyChanged("TANPEN_UWA_B_KEI_1");
            }
        }

        /// <summary>
        /// The first count for B. When the serializer fills this member through the property, the
        /// same guard runs, so a loaded value that differs from the field's current value also
        /// raises a notice.
        /// </summary>
        [DataMember]
        public int? TANPEN_UWA_B_HON_1
        {
            get { return _TANPEN_UWA_B_HON_1; }
            set
            {
                if (value == _TANPEN_UWA_B_HON_1)
                {
                    return;
                }
                _TANPEN_UWA_B_HON_1 = value;
                OnPropertyChanged("TANPEN_UWA_B_HON_1");
            }
        }

        /// <summary>
        /// The second material code for B. Keeping it separate from ZAI_CD_1 means clearing one
        /// code never affects the other code or its diameter and count entries.
        /// </summary>
        [DataMember]
        public string TANPEN_UWA_B_ZAI_CD_2
        {
            get { return _TANPEN_UWA_B_ZAI_CD_2; }
            set
            {
                // Ordinal string comparison applies here as well, so trailing spaces make a code
                // differ. "X1 " replacing "X1" stores the padded text and raises a notice.
                if (value == _TANPEN_UWA_B_ZAI_CD_2)
                {
                    return;
                }
                _TANPEN_UWA_B_ZAI_CD_2 = value;
                OnPropertyChanged("TANPEN_UWA_B_ZAI_CD_2");
            }
        }

        /// <summary>
        /// The second diameter entry for B. Copying this block to add a new entry means changing
        /// the property name in four places: the declaration, the getter, the setter's two field
        /// uses and the notice literal.
        /// </summary>
        [DataMember]
        public int? TANPEN_UWA_B_KEI_2
        {
            get { return _TANPEN_UWA_B_KEI_2; }
            set
            {
                if (value == _TANPEN_UWA_B_KEI_2)
                {
                    return;
                }
                _TANPEN_UWA_B_KEI_2 = value;
                OnPropertyChanged("TANPEN_UWA_B_KEI_2");
            }
        }

        /// <summary>
        /// The second count for B. Its value has no tie to the pitch or to any other count, since
        /// no setter reads a sibling field.
        /// </summary>
        [DataMember]
        public int? TANPEN_UWA_B_HON_2
        {
            get { return _TANPEN_UWA_B_HON_2; }
            set
            {
                if (value == _TANPEN_UWA_B_HON_2)
                {
                    return;
                }
                _TANPEN_UWA_B_HON_2 = value;
                OnPropertyChanged("TANPEN_UWA_B_HON_2");
            }
        }

        /// <summary>
        /// The pitch for position B. Its comparison is by decimal value, as for position A, so 1.0
        /// and 1.00 count as the same pitch.
        /// </summary>
        [DataMember]
        public decimal? TANPEN_UWA_B_PITCH_METER
        {
            get { return _TANPEN_UWA_B_PITCH_METER; }
            set
            {
                // A null pitch replacing 0 is a change, because lifted equality with a null
                // operand on only one side is false. Such a change stores null and raises a
                // notice.
                if (value == _TANPEN_UWA_B_PITCH_METER)
                {
                    return;
                }
                _TANPEN_UWA_B_PITCH_METER = value;
                OnPropertyChanged("TANPEN_UWA_B_PITCH_METER");
            }
        }

        /// <summary>
        /// Position C repeats B's layout exactly. Each property raises a notice under its own name
        /// only, so a listener that wants all of C's entries must watch all seven names.
        /// </summary>
        [DataMember]
        public string TANPEN_UWA_C_ZAI_CD_1
        {
            get { return _TANPEN_UWA_C_ZAI_CD_1; }
            set
            {
                if (value == _TANPEN_UWA_C_ZAI_CD_1)
                {
                    return;
                }
                _TANPEN_UWA_C_ZAI_CD_1 = value;
                OnPropertyChanged("TANPEN_UWA_C_ZAI_CD_1");
            }
        }

        /// <summary>
        /// The first diameter entry for C, under the same int? equality and notice rules as the
        /// other diameter entries.
        /// </summary>
        [DataMember]
        public int? TANPEN_UWA_C_KEI_1
        {
            get { return _TANPEN_UWA_C_KEI_1; }
            set
            {
                if (value == _TANPEN_UWA_C_KEI_1)
                {
                    return;
                }
                _TANPEN_UWA_C_KEI_1 = value;
                OnPropertyChanged("TANPEN_UWA_C_KEI_1");
            }
        }

        /// <summary>
        /// The first count for C. Because the guard returns before storing, setting the same count
        /// repeatedly has no effect at all, not even a notice.
        /// </summary>
        [DataMember]
        public int? TANPEN_UWA_C_HON_1
        {
            get { return _TANPEN_UWA_C_HON_1; }
            set
            {
                if (value == _TANPEN_UWA_C_HON_1)
                {
                    return;
                }
                _TANPEN_UWA_C_HON_1 = value;
                OnPropertyChanged("TANPEN_UWA_C_HON_1");
            }
        }

        /// <summary>
        /// The second material code for C. String values are stored as references to the given
        /// strings, with no trimming or case change.
        /// </summary>
        [DataMember]
        public string TANPEN_UWA_C_ZAI_CD_2
        {
            get { return _TANPEN_UWA_C_ZAI_CD_2; }
            set
            {
                if (value == _TANPEN_UWA_C_ZAI_CD_2)
                {
                    return;
                }
                _TANPEN_UWA_C_ZAI_CD_2 = value;
                OnPropertyChanged("TANPEN_UWA_C_ZAI_CD_2");
            }
        }

        /// <summary>
        /// The second diameter entry for C.
        /// </summary>
        [DataMember]
        public int? TANPEN_UWA_C_KEI_2
        {
            get { return _TANPEN_UWA_C_KEI_2; }
            set
            {
                if (value == _TANPEN_UWA_C_KEI_2)
                {
                    return;
                }
                _TANPEN_UWA_C_KEI_2 = value;
                OnPropertyChanged("TANPEN_UWA_C_KEI_2");
            }
        }

        /// <summary>
        /// The second count for C. Any int value passes, including values far outside a plausible
        /// count, because the equality test is the only check in the setter.
        /// </summary>
        [DataMember]
        public int? TANPEN_UWA_C_HON_2
        {
            get { return _TANPEN_UWA_C_HON_2; }
            set
            {
                if (value == _TANPEN_UWA_C_HON_2)
                {
                    return;
                }
                _TANPEN_UWA_C_HON_2 = value;
                OnPropertyChanged("TANPEN_UWA_C_HON_2");
            }
        }

        /// <summary>
        /// The pitch for position C. It follows the same decimal rule as the other positions, so
        /// only a change in numeric value raises a notice.
        /// </summary>
        [DataMember]
        public decimal? TANPEN_UWA_C_PITCH_METER
        {
            get { return _TANPEN_UWA_C_PITCH_METER; }
            set
            {
                if (value == _TANPEN_UWA_C_PITCH_METER)
                {
                    return;
                }
                _TANPEN_UWA_C_PITCH_METER = value;
                OnPropertyChanged("TANPEN_UWA_C_PITCH_METER");
            }
        }

        /// <summary>
        /// Position D opens with its first material code, following the same comparison as every
        /// other string entry here.
        /// </summary>
        [DataMember]
        public string TANPEN_UWA_D_ZAI_CD_1
        {
            get { return _TANPEN_UWA_D_ZAI_CD_1; }
            set
            {
                if (value == _TANPEN_UWA_D_ZAI_CD_1)
                {
                    return;
                }
                _TANPEN_UWA_D_ZAI_CD_1 = value;
                OnPropertyChanged("TANPEN_UWA_D_ZAI_CD_1");
            }
        }

        /// <summary>
        /// The first diameter entry for D.
        /// </summary>
        [DataMember]
        public int? TANPEN_UWA_D_KEI_1
        {
            get { return _TANPEN_UWA_D_KEI_1; }
            set
            {
                if (value == _TANPEN_UWA_D_KEI_1)
                {
                    return;
                }
                _TANPEN_UWA_D_KEI_1 = value;
                OnPropertyChanged("TANPEN_UWA_D_KEI_1");
            }
        }

        /// <summary>
        /// The first count for D. The notice names only TANPEN_UWA_D_HON_1, so a view showing a
        /// total of the counts must listen for each count name itself.
        /// </summary>
        [DataMember]
        public int? TANPEN_UWA_D_HON_1
        {
            get { return _TANPEN_UWA_D_HON_1; }
            set
            {
                if (value == _TANPEN_UWA_D_HON_1)
                {
                    return;
                }
                _TANPEN_UWA_D_HON_1 = value;
                OnPropertyChanged("TANPEN_UWA_D_HON_1");
            }
        }

        /// <summary>
        /// The second material code for D.
        /// </summary>
        [DataMember]
        public string TANPEN_UWA_D_ZAI_CD_2
        {
            get { return _TANPEN_UWA_D_ZAI_CD_2; }
            set
            {
                if (value == _TANPEN_UWA_D_ZAI_CD_2)
                {
                    return;
                }
                _TANPEN_UWA_D_ZAI_CD_2 = value;
                OnPropertyChanged("TANPEN_UWA_D_ZAI_CD_2");
            }
        }

        /// <summary>
        /// The second diameter entry for D.
        /// </summary>
        [DataMember]
        public int? TANPEN_UWA_D_KEI_2
        {
            get { return _TANPEN_UWA_D_KEI_2; }
            set
            {
                if (value == _TANPEN_UWA_D_KEI_2)
                {
                    return;
                }
                _TANPEN_UWA_D_KEI_2 = value;
                OnPropertyChanged("TANPEN_UWA_D_KEI_2");
            }
        }

        /// <summary>
        /// The second count for D.
        /// </summary>
        [DataMember]
        public int? TANPEN_UWA_D_HON_2
        {
            get { return _TANPEN_UWA_D_HON_2; }
            set
            {
                if (value == _TANPEN_UWA_D_HON_2)
                {
                    return;
                }
                _TANPEN_UWA_D_HON_2 = value;
                OnPropertyChanged("TANPEN_UWA_D_HON_2");
            }
        }

        /// <summary>
        /// The pitch for position D. Like every pitch here, it is a nullable decimal, so it keeps
        /// exact decimal fractions such as 0.15 without binary rounding.
        /// </summary>
        [DataMember]
        public decimal? TANPEN_UWA_D_PITCH_METER
        {
            get { return _TANPEN_UWA_D_PITCH_METER; }
            set
            {
                if (value == _TANPEN_UWA_D_PITCH_METER)
                {
                    return;
                }
                _TANPEN_UWA_D_PITCH_METER = value;
                OnPropertyChanged("TANPEN_UWA_D_PITCH_METER");
            }
        }

        /// <summary>
        /// Position E opens with its first material code. Its setter compares, stores and then
        /// notifies in that order, the same as the rest.
        /// </summary>
        [DataMember]
        public string TANPEN_UWA_E_ZAI_CD_1
        {
            get { return _TANPEN_UWA_E_ZAI_CD_1; }
            set
            {
                if (value == _TANPEN_UWA_E_ZAI_CD_1)
                {
                    return;
                }
                _TANPEN_UWA_E_ZAI_CD_1 = value;
                OnPropertyChanged("TANPEN_UWA_E_ZAI_CD_1");
            }
        }

        /// <summary>
        /// The first diameter entry for E.
        /// </summary>
        [DataMember]
        public int? TANPEN_UWA_E_KEI_1
        {
            get { return _TANPEN_UWA_E_KEI_1; }
            set
            {
                if (value == _TANPEN_UWA_E_KEI_1)
                {
                    return;
                }
                _TANPEN_UWA_E_KEI_1 = value;
                OnPropertyChanged("TANPEN_UWA_E_KEI_1");
            }
        }

        /// <summary>
        /// The first count for E.
        /// </summary>
        [DataMember]
        public int? TANPEN_UWA_E_HON_1
        {
            get { return _TANPEN_UWA_E_HON_1; }
            set
            {
                if (value == _TANPEN_UWA_E_HON_1)
                {
                    return;
                }
                _TANPEN_UWA_E_HON_1 = value;
                OnPropertyChanged("TANPEN_UWA_E_HON_1");
            }
        }

        /// <summary>
        /// The second material code for E.
        /// </summary>
        [DataMember]
        public string TANPEN_UWA_E_ZAI_CD_2
        {
            get { return _TANPEN_UWA_E_ZAI_CD_2; }
            set
            {
                if (value == _TANPEN_UWA_E_ZAI_CD_2)
                {
                    return;
                }
                _TANPEN_UWA_E_ZAI_CD_2 = value;
                OnPropertyChanged("TANPEN_UWA_E_ZAI_CD_2");
            }
        }

        /// <summary>
        /// The second diameter entry for E.
        /// </summary>
        [DataMember]
        public int? TANPEN_UWA_E_KEI_2
        {
            get { return _TANPEN_UWA_E_KEI_2; }
            set
            {
                if (value == _TANPEN_UWA_E_KEI_2)
                {
                    return;
                }
                _TANPEN_UWA_E_KEI_2 = value;
                OnPropertyChanged("TANPEN_UWA_E_KEI_2");
            }
        }

        /// <summary>
        /// The second count for E.
        /// </summary>
        [DataMember]
        public int? TANPEN_UWA_E_HON_2
        {
            get { return _TANPEN_UWA_E_HON_2; }
            set
            {
                if (value == _TANPEN_UWA_E_HON_2)
                {
                    return;
                }
                _TANPEN_UWA_E_HON_2 = value;
                OnPropertyChanged("TANPEN_UWA_E_HON_2");
            }
        }

        /// <summary>
        /// The pitch for position E. Setting 0.300 when 0.3 is stored raises no notice and keeps
        /// 0.3.
        /// </summary>
        [DataMember]
        public decimal? TANPEN_UWA_E_PITCH_METER
        {
            get { return _TANPEN_UWA_E_PITCH_METER; }
            set
            {
                if (value == _TANPEN_UWA_E_PITCH_METER)
                {
                    return;
                }
                _TANPEN_UWA_E_PITCH_METER = value;
                OnPropertyChanged("TANPEN_UWA_E_PITCH_METER");
            }
        }

        /// <summary>
        /// Position F opens with its first material code. A wrong literal in any of the notices
        /// below would only show up as a screen that fails to refresh for that one entry.
        /// </summary>
        [DataMember]
        public string TANPEN_UWA_F_ZAI_CD_1
        {
            get { return _TANPEN_UWA_F_ZAI_CD_1; }
            set
            {
                if (value == _TANPEN_UWA_F_ZAI_CD_1)
                {
                    return;
                }
                _TANPEN_UWA_F_ZAI_CD_1 = value;
                OnPropertyChanged("TANPEN_UWA_F_ZAI_CD_1");
            }
        }

        /// <summary>
        /// The first diameter entry for F.
        /// </summary>
        [DataMember]
        public int? TANPEN_UWA_F_KEI_1
        {
            get { return _TANPEN_UWA_F_KEI_1; }
            set
            {
                if (value == _TANPEN_UWA_F_KEI_1)
                {
                    return;
                }
                _TANPEN_UWA_F_KEI_1 = value;
                OnPropertyChanged("TANPEN_UWA_F_KEI_1");
            }
        }

        /// <summary>
        /// The first count for F.
        /// </summary>
        [DataMember]
        public int? TANPEN_UWA_F_HON_1
        {
            get { return _TANPEN_UWA_F_HON_1; }
            set
            {
                if (value == _TANPEN_UWA_F_HON_1)
                {
                    return;
                }
                _TANPEN_UWA_F_HON_1 = value;
                OnPropertyChanged("TANPEN_UWA_F_HON_1");
            }
        }

        /// <summary>
        /// The second material code for F.
        /// </summary>
        [DataMember]
        public string TANPEN_UWA_F_ZAI_CD_2
        {
            get { return _TANPEN_UWA_F_ZAI_CD_2; }
            set
            {
                if (value == _TANPEN_UWA_F_ZAI_CD_2)
                {
                    return;
                }
                _TANPEN_UWA_F_ZAI_CD_2 = value;
                OnPropertyChanged("TANPEN_UWA_F_ZAI_CD_2");
            }
        }

        /// <summary>
        /// The second diameter entry for F.
        /// </summary>
        [DataMember]
        public int? TANPEN_UWA_F_KEI_2
        {
            get { return _TANPEN_UWA_F_KEI_2; }
            set
            {
                if (value == _TANPEN_UWA_F_KEI_2)
                {
                    return;
                }
                _TANPEN_UWA_F_KEI_2 = value;
                OnPropertyChanged("TANPEN_UWA_F_KEI_2");
            }
        }

        /// <summary>
        /// The second count for F.
        /// </summary>
        [DataMember]
        public int? TANPEN_UWA_F_HON_2
        {
            get { return _TANPEN_UWA_F_HON_2; }
            set
            {
                if (value == _TANPEN_UWA_F_HON_2)
                {
                    return;
                }
                _TANPEN_UWA_F_HON_2 = value;
                OnPropertyChanged("TANPEN_UWA_F_HON_2");
            }
        }

        /// <summary>
        /// The pitch for position F.
        /// </summary>
        [DataMember]
        public decimal? TANPEN_UWA_F_PITCH_METER
        {
            get { return _TANPEN_UWA_F_PITCH_METER; }
            set
            {
                if (value == _TANPEN_UWA_F_PITCH_METER)
                {
                    return;
                }
                _TANPEN_UWA_F_PITCH_METER = value;
                OnPropertyChanged("TANPEN_UWA_F_PITCH_METER");
            }
        }

        /// <summary>
        /// Position G opens with its first material code.
        /// </summary>
        [DataMember]
        public string TANPEN_UWA_G_ZAI_CD_1
        {
            get { return _TANPEN_UWA_G_ZAI_CD_1; }
            set
            {
                if (value == _TANPEN_UWA_G_ZAI_CD_1)
                {
                    return;
                }
                _TANPEN_UWA_G_ZAI_CD_1 = value;
                OnPropertyChanged("TANPEN_UWA_G_ZAI_CD_1");
            }
        }

        /// <summary>
        /// The first diameter entry for G.
        /// </summary>
        [DataMember]
        public int? TANPEN_UWA_G_KEI_1
        {
            get { return _TANPEN_UWA_G_KEI_1; }
            set
            {
                if (value == _TANPEN_UWA_G_KEI_1)
                {
                    return;
                }
                _TANPEN_UWA_G_KEI_1 = value;
                OnPropertyChanged("TANPEN_UWA_G_KEI_1");
            }
        }

        /// <summary>
        /// The first count for G.
        /// </summary>
        [DataMember]
        public int? TANPEN_UWA_G_HON_1
        {
            get { return _TANPEN_UWA_G_HON_1; }
            set
            {
                if (value == _TANPEN_UWA_G_HON_1)
                {
                    return;
                }
                _TANPEN_UWA_G_HON_1 = value;
                OnPropertyChanged("TANPEN_UWA_G_HON_1");
            }
        }

        /// <summary>
        /// The second material code for G.
        /// </summary>
        [DataMember]
        public string TANPEN_UWA_G_ZAI_CD_2
        {
            get { return _TANPEN_UWA_G_ZAI_CD_2; }
            set
            {
                if (value == _TANPEN_UWA_G_ZAI_CD_2)
                {
                    return;
                }
                _TANPEN_UWA_G_ZAI_CD_2 = value;
                OnPropertyChanged("TANPEN_UWA_G_ZAI_CD_2");
            }
        }

        /// <summary>
        /// The second diameter entry for G.
        /// </summary>
        [DataMember]
        public int? TANPEN_UWA_G_KEI_2
        {
            get { return _TANPEN_UWA_G_KEI_2; }
            set
            {
                if (value == _TANPEN_UWA_G_KEI_2)
                {
                    return;
                }
                _TANPEN_UWA_G_KEI_2 = value;
                OnPropertyChanged("TANPEN_UWA_G_KEI_2");
            }
        }

        /// <summary>
        /// The second count for G.
        /// </summary>
        [DataMember]
        public int? TANPEN_UWA_G_HON_2
        {
            get { return _TANPEN_UWA_G_HON_2; }
            set
            {
                if (value == _TANPEN_UWA_G_HON_2)
                {
                    return;
                }
                _TANPEN_UWA_G_HON_2 = value;
                OnPropertyChanged("TANPEN_UWA_G_HON_2");
            }
        }

        /// <summary>
        /// The pitch for position G.
        /// </summary>
        [DataMember]
        public decimal? TANPEN_UWA_G_PITCH_METER
        {
            get { return _TANPEN_UWA_G_PITCH_METER; }
            set
            {
                if (value == _TANPEN_UWA_G_PITCH_METER)
                {
                    return;
                }
                _TANPEN_UWA_G_PITCH_METER = value;
                OnPropertyChanged("TANPEN_UWA_G_PITCH_METER");
            }
        }

        /// <summary>
        /// Position H is the last position and opens with its first material code. It follows the
        /// same seven-entry shape as B through G.
        /// </summary>
        [DataMember]
        public string TANPEN_UWA_H_ZAI_CD_1
        {
            get { return _TANPEN_UWA_H_ZAI_CD_1; }
            set
            {
                if (value == _TANPEN_UWA_H_ZAI_CD_1)
                {
                    return;
                }
                _TANPEN_UWA_H_ZAI_CD_1 = value;
                OnPropertyChanged("TANPEN_UWA_H_ZAI_CD_1");
            }
        }

        /// <summary>
        /// The first diameter entry for H.
        /// </summary>
        [DataMember]
        public int? TANPEN_UWA_H_KEI_1
        {
            get { return _TANPEN_UWA_H_KEI_1; }
            set
            {
                if (value == _TANPEN_UWA_H_KEI_1)
                {
                    return;
                }
                _TANPEN_UWA_H_KEI_1 = value;
                OnPropertyChanged("TANPEN_UWA_H_KEI_1");
            }
        }

        /// <summary>
        /// The first count for H.
        /// </summary>
        [DataMember]
        public int? TANPEN_UWA_H_HON_1
        {
            get { return _TANPEN_UWA_H_HON_1; }
            set
            {
                if (value == _TANPEN_UWA_H_HON_1)
                {
                    return;
                }
                _TANPEN_UWA_H_HON_1 = value;
                OnPropertyChanged("TANPEN_UWA_H_HON_1");
            }
        }

        /// <summary>
        /// The second material code for H.
        /// </summary>
        [DataMember]
        public string TANPEN_UWA_H_ZAI_CD_2
        {
            get { return _TANPEN_UWA_H_ZAI_CD_2; }
            set
            {
                if (value == _TANPEN_UWA_H_ZAI_CD_2)
                {
                    return;
                }
                _TANPEN_UWA_H_ZAI_CD_2 = value;
                OnPropertyChanged("TANPEN_UWA_H_ZAI_CD_2");
            }
        }

        /// <summary>
        /// The second diameter entry for H.
        /// </summary>
        [DataMember]
        public int? TANPEN_UWA_H_KEI_2
        {
            get { return _TANPEN_UWA_H_KEI_2; }
            set
            {
                if (value == _TANPEN_UWA_H_KEI_2)
                {
                    return;
                }
                _TANPEN_UWA_H_KEI_2 = value;
                OnPropertyChanged("TANPEN_UWA_H_KEI_2");
            }
        }

        /// <summary>
        /// The second count for H.
        /// </summary>
        [DataMember]
        public int? TANPEN_UWA_H_HON_2
        {
            get { return _TANPEN_UWA_H_HON_2; }
            set
            {
                if (value == _TANPEN_UWA_H_HON_2)
                {
                    return;
                }
                _TANPEN_UWA_H_HON_2 = value;
                OnPropertyChanged("TANPEN_UWA_H_HON_2");
            }
        }

        /// <summary>
        /// The last entry in the record is the pitch for position H. Its setter returns on an equal
        /// decimal value just as the others do.
        /// </summary>
        [DataMember]
        public decimal? TANPEN_UWA_H_PITCH_METER
        {
            get { return _TANPEN_UWA_H_PITCH_METER; }
            set
            {
                // The same decimal rule applies here: 2 against 2.00 returns, while null against
                // any number stores the new value and notifies.
                if (value == _TANPEN_UWA_H_PITCH_METER)
                {
                    return;
                }
                _TANPEN_UWA_H_PITCH_METER = value;
                // This is the final notice in the type. Nothing runs after it, so callers that set
                // several entries in a row see one notice per changed entry, in the order they set
                // them.
                OnPropertyChanged("TANPEN_UWA_H_PITCH_METER");
            }
        }

    }
}
