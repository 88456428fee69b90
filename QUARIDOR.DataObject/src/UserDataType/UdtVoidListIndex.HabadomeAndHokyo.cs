/*
 * Holds one record's nullable values as serializable properties: lettered groups of a ZAI_CD
 * string, a KEI int? and a PITCH_METER decimal? under TANPEN_HABADOME and CHOHEN_HABADOME
 * prefixes, eight L1 to L4 TAN_SUNPO strings in UWA and SHITA forms, and UWA and SHITA HOKYO
 * triples under TANPEN and CHOHEN. Every setter follows one path: compare the incoming value with
 * its own backing field, and only on a difference store it and then call OnPropertyChanged with
 * the property's name as a literal. No property reads or writes another's field, so the order in
 * which callers assign them never changes the outcome.
 */
using ZENRARIA;

using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    public partial class UdtVoidListIndex : ZENRARIA.DataObject.Base.KUserDataTypeBase
    {
        #region 短辺幅止め
        [DataMember()]
        public int? TANPEN_HABADOME_G_KEI
        {
            get
            {
                // Returns the field exactly as stored, null included; no default value is
                // substituted here, so callers must handle null themselves.
                return _TANPEN_HABADOME_G_KEI;
            }
            set
            {
                // The lifted != on int? treats two nulls as equal and null against any number as
                // unequal: null to 0 counts as a change and notifies, while 5 to 5 does nothing.
                if (value != _TANPEN_HABADOME_G_KEI)
                {
                    // The field is written before the notification so that a handler reading
                    // TANPEN_HABADOME_G_KEI back during OnPropertyChanged sees the new value
                    // rather than the old one.
                    _TANPEN_HABADOME_G_KEI = value;
                    // The name is a hand-written literal, not derived from the property, so it
                    // must be edited to match if the property is renamed; listeners keyed on the
                    // name would otherwise stop seeing updates for this property.
                    OnPropertyChanged("TANPEN_HABADOME_G_KEI");
                }
            }
        }
        /// <summary>
        /// Typed decimal? so values such as 0.1m are held exactly, without the binary rounding a
        /// double would introduce, and null stays distinct from 0m.
        /// </summary>
        [DataMember()]
        public decimal? TANPEN_HABADOME_G_PITCH_METER
        {
            get
            {
                return _TANPEN_HABADOME_G_PITCH_METER;
            }
            set
            {
                // decimal != compares numeric value and ignores scale: with 1.5m stored, assigning
                // 1.50m is judged equal, so the field keeps 1.5m and no notification is raised.
                // Code that depends on trailing zeros being kept must not rely on this setter to
                // replace them.
                if (value != _TANPEN_HABADOME_G_PITCH_METER)
                {
                    _TANPEN_HABADOME_G_PITCH_METER = value;
                    OnPropertyChanged("TANPEN_HABADOME_G_PITCH_METER");
                }
            }
        }
        /// <summary>
        /// Each letter's ZAI_CD, KEI and PITCH_METER are set independently, so a code can be
        /// present while its KEI or PITCH_METER is still null; nothing here keeps the three in
        /// step.
        /// </summary>
        [DataMember()]
        public string TANPEN_HABADOME_H_ZAI_CD
        {
            get
            {
                return _TANPEN_HABADOME_H_ZAI_CD;
            }
            set
            {
                // string != compares characters ordinally and case-sensitively: "ab" to "AB" is a
                // change, null to "" is also a change that notifies, and surrounding spaces are
                // not trimmed, so " ab" differs from "ab".
                if (value != _TANPEN_HABADOME_H_ZAI_CD)
                {
                    _TANPEN_HABADOME_H_ZAI_CD = value;
                    // If a handler throws from inside OnPropertyChanged, the assignment above has
                    // already happened, so the new value stays stored even though the caller sees
                    // an exception.
                    OnPropertyChanged("TANPEN_HABADOME_H_ZAI_CD");
                }
            }
        }
        [DataMember()]
        public int? TANPEN_HABADOME_H_KEI
        {
            get
            {
                return _TANPEN_HABADOME_H_KEI;
            }
            set
            {
                // There is no range check: zero and negative numbers are stored as given, so any
                // limit on TANPEN_HABADOME_H_KEI has to be enforced by callers.
                if (value != _TANPEN_HABADOME_H_KEI)
                {
                    _TANPEN_HABADOME_H_KEI = value;
                    OnPropertyChanged("TANPEN_HABADOME_H_KEI");
                }
            }
        }
        [DataMember()]
        public decimal? TANPEN_HABADOME_H_PITCH_METER
        {
            get
            {
                return _TANPEN_HABADOME_H_PITCH_METER;
            }
            set
            {
                // Clearing a value is an ordinary change: going from 2.0m to null stores null and
                // notifies, and a second null assignment afterwards is then ignored.
                if (value != _TANPEN_HABADOME_H_PITCH_METER)
                {
                    _TANPEN_HABADOME_H_PITCH_METER = value;
                    OnPropertyChanged("TANPEN_HABADOME_H_PITCH_METER");
                }
            }
        }
        [DataMember()]
        public string TANPEN_HABADOME_I_ZAI_CD
        {
            get
            {
                return _TANPEN_HABADOME_I_ZAI_CD;
            }
            set
            {
                // Because the comparison runs first, a handler that assigns back the value it was
                // just notified about falls through this check and raises nothing further, which
                // stops a notification loop.
                if (value != _TANPEN_HABADOME_I_ZAI_CD)
                {
                    _TANPEN_HABADOME_I_ZAI_CD = value;
                    OnPropertyChanged("TANPEN_HABADOME_I_ZAI_CD");
                }
            }
        }
        [DataMember()]
        public int? TANPEN_HABADOME_I_KEI
        {
            get
            {
                return _TANPEN_HABADOME_I_KEI;
            }
            set
            {
                // Assigning 3, then 3 again, yields exactly one OnPropertyChanged call, on the
                // first assignment only; assigning 3 then 4 yields two.
                if (value != _TANPEN_HABADOME_I_KEI)
                {
                    _TANPEN_HABADOME_I_KEI = value;
                    OnPropertyChanged("TANPEN_HABADOME_I_KEI");
                }
            }
        }
        [DataMember()]
        public decimal? TANPEN_HABADOME_I_PITCH_METER
        {
            get
            {
                return _TANPEN_HABADOME_I_PITCH_METER;
            }
            set
            {
                // Since the type is decimal, a value computed as 0.1m + 0.2m compares equal to a
                // stored 0.3m and raises nothing, where the same sum in double would count as a
                // change.
                if (value != _TANPEN_HABADOME_I_PITCH_METER)
                {
                    _TANPEN_HABADOME_I_PITCH_METER = value;
                    OnPropertyChanged("TANPEN_HABADOME_I_PITCH_METER");
                }
            }
        }
        #endregion
        #region 長辺幅止め
        /// <summary>
        /// From here CHOHEN_HABADOME repeats the full ZAI_CD, KEI and PITCH_METER triple for every
        /// letter A through I, nine triples in all, each behaving like its TANPEN_HABADOME
        /// counterpart.
        /// </summary>
        [DataMember()]
        public string CHOHEN_HABADOME_A_ZAI_CD
        {
            get
            {
                return _CHOHEN_HABADOME_A_ZAI_CD;
            }
            set
            {
                // A different string instance holding the same characters as the stored one counts
                // as unchanged, because string != compares contents rather than references; the
                // stored instance is kept as it was.
                if (value != _CHOHEN_HABADOME_A_ZAI_CD)
                {
                    _CHOHEN_HABADOME_A_ZAI_CD = value;
                    OnPropertyChanged("CHOHEN_HABADOME_A_ZAI_CD");
                }
            }
        }
        [DataMember()]
        public int? CHOHEN_HABADOME_A_KEI
        {
            get
            {
                return _CHOHEN_HABADOME_A_KEI;
            }
            set
            {
                // DataMember on a property makes the serializer read through get and write through
                // set, so this comparison and notification also run when a value is deserialized
                // into the object.
                if (value != _CHOHEN_HABADOME_A_KEI)
                {
                    _CHOHEN_HABADOME_A_KEI = value;
                    OnPropertyChanged("CHOHEN_HABADOME_A_KEI");
                }
            }
        }
        [DataMember()]
        public decimal? CHOHEN_HABADOME_A_PITCH_METER
        {
            get
            {
                return _CHOHEN_HABADOME_A_PITCH_METER;
            }
            set
            {
                // The value is stored exactly as passed; this setter does no rounding, so 0.4567m
                // stays 0.4567m rather than being cut to a fixed number of places.
                if (value != _CHOHEN_HABADOME_A_PITCH_METER)
                {
                    _CHOHEN_HABADOME_A_PITCH_METER = value;
                    OnPropertyChanged("CHOHEN_HABADOME_A_PITCH_METER");
                }
            }
        }
        [DataMember()]
        public string CHOHEN_HABADOME_B_ZAI_CD
        {
            get
            {
                return _CHOHEN_HABADOME_B_ZAI_CD;
            }
            set
            {
                // A null assignment to a ZAI_CD is compared like any other value: with null
                // already stored nothing happens, otherwise the field is cleared and listeners are
                // told.
                if (value != _CHOHEN_HABADOME_B_ZAI_CD)
                {
                    _CHOHEN_HABADOME_B_ZAI_CD = value;
                    OnPropertyChanged("CHOHEN_HABADOME_B_ZAI_CD");
                }
            }
        }
        [DataMember()]
        public int? CHOHEN_HABADOME_B_KEI
        {
            get
            {
                return _CHOHEN_HABADOME_B_KEI;
            }
            set
            {
                if (value != _CHOHEN_HABADOME_B_KEI)
                {
                    // int? holds only the int range, so values outside it cannot reach this setter
                    // without an explicit cast by the caller; nothing here widens or checks them.
                    _CHOHEN_HABADOME_B_KEI = value;
                    OnPropertyChanged("CHOHEN_HABADOME_B_KEI");
                }
            }
        }
        [DataMember()]
        public decimal? CHOHEN_HABADOME_B_PITCH_METER
        {
            get
            {
                return _CHOHEN_HABADOME_B_PITCH_METER;
            }
            set
            {
                if (value != _CHOHEN_HABADOME_B_PITCH_METER)
                {
                    _CHOHEN_HABADOME_B_PITCH_METER = value;
                    // The literal passed here must stay identical to
                    // CHOHEN_HABADOME_B_PITCH_METER, including case, for listeners matching on the
                    // name to recognise this update.
                    OnPropertyChanged("CHOHEN_HABADOME_B_PITCH_METER");
                }
            }
        }
        [DataMember()]
        public string CHOHEN_HABADOME_C_ZAI_CD
        {
            get
            {
                return _CHOHEN_HABADOME_C_ZAI_CD;
            }
            set
            {
                if (value != _CHOHEN_HABADOME_C_ZAI_CD)
                {
                    _CHOHEN_HABADOME_C_ZAI_CD = value;
                    OnPropertyChanged("CHOHEN_HABADOME_C_ZAI_CD");
                }
            }
        }
        [DataMember()]
        public int? CHOHEN_HABADOME_C_KEI
        {
            get
            {
                return _CHOHEN_HABADOME_C_KEI;
            }
            set
            {
                if (value != _CHOHEN_HABADOME_C_KEI)
                {
                    // The same CHOHEN_HABADOME_C_KEI value assigned repeatedly is stored once and
                    // notifies once, so callers may assign unconditionally without causing extra
                    // notifications.
                    _CHOHEN_HABADOME_C_KEI = value;
                    OnPropertyChanged("CHOHEN_HABADOME_C_KEI");
                }
            }
        }
        [DataMember()]
        public decimal? CHOHEN_HABADOME_C_PITCH_METER
        {
            get
            {
                return _CHOHEN_HABADOME_C_PITCH_METER;
            }
            set
            {
                if (value != _CHOHEN_HABADOME_C_PITCH_METER)
                {
                    _CHOHEN_HABADOME_C_PITCH_METER = value;
                    OnPropertyChanged("CHOHEN_HABADOME_C_PITCH_METER");
                }
            }
        }
        [DataMember()]
        public string CHOHEN_HABADOME_D_ZAI_CD
        {
            get
            {
                return _CHOHEN_HABADOME_D_ZAI_CD;
            }
            set
            {
                if (value != _CHOHEN_HABADOME_D_ZAI_CD)
                {
                    _CHOHEN_HABADOME_D_ZAI_CD = value;
                    // Store and notify stay in this order so that anything reading
                    // CHOHEN_HABADOME_D_ZAI_CD from a handler sees the code just assigned.
                    OnPropertyChanged("CHOHEN_HABADOME_D_ZAI_CD");
                }
            }
        }
        [DataMember()]
        public int? CHOHEN_HABADOME_D_KEI
        {
            get
            {
                return _CHOHEN_HABADOME_D_KEI;
            }
            set
            {
                if (value != _CHOHEN_HABADOME_D_KEI)
                {
                    _CHOHEN_HABADOME_D_KEI = value;
                    OnPropertyChanged("CHOHEN_HABADOME_D_KEI");
                }
            }
        }
        [DataMember()]
        public decimal? CHOHEN_HABADOME_D_PITCH_METER
        {
            get
            {
                return _CHOHEN_HABADOME_D_PITCH_METER;
            }
            set
            {
                // With 0m stored, assigning 0.00m is judged equal and ignored, while assigning
                // null is a change; zero and null are not interchangeable for this property.
                if (value != _CHOHEN_HABADOME_D_PITCH_METER)
                {
                    _CHOHEN_HABADOME_D_PITCH_METER = value;
                    OnPropertyChanged("CHOHEN_HABADOME_D_PITCH_METER");
                }
            }
        }
        [DataMember()]
        public string CHOHEN_HABADOME_E_ZAI_CD
        {
            get
            {
                return _CHOHEN_HABADOME_E_ZAI_CD;
            }
            set
            {
                if (value != _CHOHEN_HABADOME_E_ZAI_CD)
                {
                    _CHOHEN_HABADOME_E_ZAI_CD = value;
                    // A code that differs only in case, such as "e1" against "E1", is a change
                    // here and is stored and notified as given.
                    OnPropertyChanged("CHOHEN_HABADOME_E_ZAI_CD");
                }
            }
        }
        [DataMember()]
        public int? CHOHEN_HABADOME_E_KEI
        {
            get
            {
                return _CHOHEN_HABADOME_E_KEI;
            }
            set
            {
                if (value != _CHOHEN_HABADOME_E_KEI)
                {
                    _CHOHEN_HABADOME_E_KEI = value;
                    OnPropertyChanged("CHOHEN_HABADOME_E_KEI");
                }
            }
        }
        [DataMember()]
        public decimal? CHOHEN_HABADOME_E_PITCH_METER
        {
            get
            {
                return _CHOHEN_HABADOME_E_PITCH_METER;
            }
            set
            {
                // No sign or range check applies, so a negative pitch such as -1.5m is stored like
                // any other value.
                if (value != _CHOHEN_HABADOME_E_PITCH_METER)
                {
                    _CHOHEN_HABADOME_E_PITCH_METER = value;
                    OnPropertyChanged("CHOHEN_HABADOME_E_PITCH_METER");
                }
            }
        }
        [DataMember()]
        public string CHOHEN_HABADOME_F_ZAI_CD
        {
            get
            {
                return _CHOHEN_HABADOME_F_ZAI_CD;
            }
            set
            {
                if (value != _CHOHEN_HABADOME_F_ZAI_CD)
                {
                    _CHOHEN_HABADOME_F_ZAI_CD = value;
                    OnPropertyChanged("CHOHEN_HABADOME_F_ZAI_CD");
                }
            }
        }
        [DataMember()]
        public int? CHOHEN_HABADOME_F_KEI
        {
            get
            {
                return _CHOHEN_HABADOME_F_KEI;
            }
            set
            {
                if (value != _CHOHEN_HABADOME_F_KEI)
                {
                    // Moving from any number back to null is recorded as a change, so readers can
                    // distinguish a cleared CHOHEN_HABADOME_F_KEI from one set to 0.
                    _CHOHEN_HABADOME_F_KEI = value;
                    OnPropertyChanged("CHOHEN_HABADOME_F_KEI");
                }
            }
        }
        [DataMember()]
        public decimal? CHOHEN_HABADOME_F_PITCH_METER
        {
            get
            {
                return _CHOHEN_HABADOME_F_PITCH_METER;
            }
            set
            {
                if (value != _CHOHEN_HABADOME_F_PITCH_METER)
                {
                    _CHOHEN_HABADOME_F_PITCH_METER = value;
                    OnPropertyChanged("CHOHEN_HABADOME_F_PITCH_METER");
                }
            }
        }
        [DataMember()]
        public string CHOHEN_HABADOME_G_ZAI_CD
        {
            get
            {
                return _CHOHEN_HABADOME_G_ZAI_CD;
            }
            set
            {
                if (value != _CHOHEN_HABADOME_G_ZAI_CD)
                {
                    _CHOHEN_HABADOME_G_ZAI_CD = value;
                    OnPropertyChanged("CHOHEN_HABADOME_G_ZAI_CD");
                }
            }
        }
        [DataMember()]
        public int? CHOHEN_HABADOME_G_KEI
        {
            get
            {
                return _CHOHEN_HABADOME_G_KEI;
            }
            set
            {
                if (value != _CHOHEN_HABADOME_G_KEI)
                {
                    _CHOHEN_HABADOME_G_KEI = value;
                    OnPropertyChanged("CHOHEN_HABADOME_G_KEI");
                }
            }
        }
        [DataMember()]
        public decimal? CHOHEN_HABADOME_G_PITCH_METER
        {
            get
            {
                return _CHOHEN_HABADOME_G_PITCH_METER;
            }
            set
            {
                // Equality is numeric, so 2.50m and 2.5m leave the stored form untouched; only a
                // value of different magnitude replaces the field.
                if (value != _CHOHEN_HABADOME_G_PITCH_METER)
                {
                    _CHOHEN_HABADOME_G_PITCH_METER = value;
                    OnPropertyChanged("CHOHEN_HABADOME_G_PITCH_METER");
                }
            }
        }
        [DataMember()]
        public string CHOHEN_HABADOME_H_ZAI_CD
        {
            get
            {
                return _CHOHEN_HABADOME_H_ZAI_CD;
            }
            set
            {
                if (value != _CHOHEN_HABADOME_H_ZAI_CD)
                {
                    _CHOHEN_HABADOME_H_ZAI_CD = value;
                    OnPropertyChanged("CHOHEN_HABADOME_H_ZAI_CD");
                }
            }
        }
        [DataMember()]
        public int? CHOHEN_HABADOME_H_KEI
        {
            get
            {
                return _CHOHEN_HABADOME_H_KEI;
            }
            set
            {
                if (value != _CHOHEN_HABADOME_H_KEI)
                {
                    _CHOHEN_HABADOME_H_KEI = value;
                    // If a handler throws from here, CHOHEN_HABADOME_H_KEI already holds the new
                    // value, so state and the caller's exception can disagree.
                    OnPropertyChanged("CHOHEN_HABADOME_H_KEI");
                }
            }
        }
        [DataMember()]
        public decimal? CHOHEN_HABADOME_H_PITCH_METER
        {
            get
            {
                return _CHOHEN_HABADOME_H_PITCH_METER;
            }
            set
            {
                if (value != _CHOHEN_HABADOME_H_PITCH_METER)
                {
                    _CHOHEN_HABADOME_H_PITCH_METER = value;
                    OnPropertyChanged("CHOHEN_HABADOME_H_PITCH_METER");
                }
            }
        }
        [DataMember()]
        public string CHOHEN_HABADOME_I_ZAI_CD
        {
            get
            {
                return _CHOHEN_HABADOME_I_ZAI_CD;
            }
            set
            {
                if (value != _CHOHEN_HABADOME_I_ZAI_CD)
                {
                    _CHOHEN_HABADOME_I_ZAI_CD = value;
                    // Empty string and null are different values for this check, so assigning ""
                    // over null stores the empty string and notifies.
                    OnPropertyChanged("CHOHEN_HABADOME_I_ZAI_CD");
                }
            }
        }
        [DataMember()]
        public int? CHOHEN_HABADOME_I_KEI
        {
            get
            {
                return _CHOHEN_HABADOME_I_KEI;
            }
            set
            {
                if (value != _CHOHEN_HABADOME_I_KEI)
                {
                    _CHOHEN_HABADOME_I_KEI = value;
                    OnPropertyChanged("CHOHEN_HABADOME_I_KEI");
                }
            }
        }
        [DataMember()]
        public decimal? CHOHEN_HABADOME_I_PITCH_METER
        {
            get
            {
                return _CHOHEN_HABADOME_I_PITCH_METER;
            }
            set
            {
                if (value != _CHOHEN_HABADOME_I_PITCH_METER)
                {
                    _CHOHEN_HABADOME_I_PITCH_METER = value;
                    // CHOHEN_HABADOME_I_PITCH_METER closes the lettered triples; its literal must
                    // be kept in step with the property name like every other one in this class.
                    OnPropertyChanged("CHOHEN_HABADOME_I_PITCH_METER");
                }
            }
        }
        #endregion

        #region 短辺
        /// <summary>
        /// L1 to L4 in both UWA and SHITA forms are strings, not numbers, so the setter compares
        /// text: "100" and "100.0" count as different values, and nothing here parses or validates
        /// them.
        /// </summary>
        [DataMember()]
        public string L1_UWA_TAN_SUNPO
        {
            get
            {
                return _L1_UWA_TAN_SUNPO;
            }
            set
            {
                if (value != _L1_UWA_TAN_SUNPO)
                {
                    _L1_UWA_TAN_SUNPO = value;
                    // The literal must match L1_UWA_TAN_SUNPO exactly; each of the eight L
                    // properties notifies only under its own name.
                    OnPropertyChanged("L1_UWA_TAN_SUNPO");
                }
            }
        }
        [DataMember()]
        public string L2_UWA_TAN_SUNPO
        {
            get
            {
                return _L2_UWA_TAN_SUNPO;
            }
            set
            {
                if (value != _L2_UWA_TAN_SUNPO)
                {
                    _L2_UWA_TAN_SUNPO = value;
                    OnPropertyChanged("L2_UWA_TAN_SUNPO");
                }
            }
        }
        [DataMember()]
        public string L3_UWA_TAN_SUNPO
        {
            get
            {
                return _L3_UWA_TAN_SUNPO;
            }
            set
            {
                if (value != _L3_UWA_TAN_SUNPO)
                {
                    _L3_UWA_TAN_SUNPO = value;
                    OnPropertyChanged("L3_UWA_TAN_SUNPO");
                }
            }
        }
        [DataMember()]
        public string L4_UWA_TAN_SUNPO
        {
            get
            {
                return _L4_UWA_TAN_SUNPO;
            }
            set
            {
                if (value != _L4_UWA_TAN_SUNPO)
                {
                    _L4_UWA_TAN_SUNPO = value;
                    OnPropertyChanged("L4_UWA_TAN_SUNPO");
                }
            }
        }
        /// <summary>
        /// The SHITA series mirrors the UWA series field for field, but each value is stored and
        /// notified independently of its UWA counterpart.
        /// </summary>
        [DataMember()]
        public string L1_SHITA_TAN_SUNPO
        {
            get
            {
                return _L1_SHITA_TAN_SUNPO;
            }
            set
            {
                if (value != _L1_SHITA_TAN_SUNPO)
                {
                    _L1_SHITA_TAN_SUNPO = value;
                    OnPropertyChanged("L1_SHITA_TAN_SUNPO");
                }
            }
        }
        [DataMember()]
        public string L2_SHITA_TAN_SUNPO
        {
            get
            {
                return _L2_SHITA_TAN_SUNPO;
            }
            set
            {
                if (value != _L2_SHITA_TAN_SUNPO)
                {
                    _L2_SHITA_TAN_SUNPO = value;
                    OnPropertyChanged("L2_SHITA_TAN_SUNPO");
                }
            }
        }
        [DataMember()]
        public string L3_SHITA_TAN_SUNPO
        {
            get
            {
                return _L3_SHITA_TAN_SUNPO;
            }
            set
            {
                if (value != _L3_SHITA_TAN_SUNPO)
                {
                    _L3_SHITA_TAN_SUNPO = value;
                    // A value with surrounding spaces such as " 50" differs from "50" here and is
                    // stored untrimmed.
                    OnPropertyChanged("L3_SHITA_TAN_SUNPO");
                }
            }
        }
        [DataMember()]
        public string L4_SHITA_TAN_SUNPO
        {
            get
            {
                return _L4_SHITA_TAN_SUNPO;
            }
            set
            {
                if (value != _L4_SHITA_TAN_SUNPO)
                {
                    _L4_SHITA_TAN_SUNPO = value;
                    OnPropertyChanged("L4_SHITA_TAN_SUNPO");
                }
            }
        }
        /// <summary>
        /// The HOKYO properties repeat the ZAI_CD, KEI and PITCH_METER triple once for UWA and once
        /// for SHITA under the TANPEN prefix, with the same comparison and notification rules as
        /// the lettered groups.
        /// </summary>
        [DataMember()]
        public string TANPEN_UWA_HOKYO_ZAI_CD
        {
            get
            {
                return _TANPEN_UWA_HOKYO_ZAI_CD;
            }
            set
            {
                if (value != _TANPEN_UWA_HOKYO_ZAI_CD)
                {
                    _TANPEN_UWA_HOKYO_ZAI_CD = value;
                    OnPropertyChanged("TANPEN_UWA_HOKYO_ZAI_CD");
                }
            }
        }
        [DataMember()]
        public int? TANPEN_UWA_HOKYO_KEI
        {
            get
            {
                return _TANPEN_UWA_HOKYO_KEI;
            }
            set
            {
                // Null to a number, a number to null, and one number to another all count as
                // changes; only null to null and equal numbers are skipped.
                if (value != _TANPEN_UWA_HOKYO_KEI)
                {
                    _TANPEN_UWA_HOKYO_KEI = value;
                    OnPropertyChanged("TANPEN_UWA_HOKYO_KEI");
                }
            }
        }
        [DataMember()]
        public decimal? TANPEN_UWA_HOKYO_PITCH_METER
        {
            get
            {
                return _TANPEN_UWA_HOKYO_PITCH_METER;
            }
            set
            {
                if (value != _TANPEN_UWA_HOKYO_PITCH_METER)
                {
                    _TANPEN_UWA_HOKYO_PITCH_METER = value;
                    OnPropertyChanged("TANPEN_UWA_HOKYO_PITCH_METER");
                }
            }
        }
        [DataMember()]
        public string TANPEN_SHITA_HOKYO_ZAI_CD
        {
            get
            {
                return _TANPEN_SHITA_HOKYO_ZAI_CD;
            }
            set
            {
                if (value != _TANPEN_SHITA_HOKYO_ZAI_CD)
                {
                    _TANPEN_SHITA_HOKYO_ZAI_CD = value;
                    // The field is updated before listeners run, so a handler reading
                    // TANPEN_SHITA_HOKYO_ZAI_CD sees the code just assigned.
                    OnPropertyChanged("TANPEN_SHITA_HOKYO_ZAI_CD");
                }
            }
        }
        [DataMember()]
        public int? TANPEN_SHITA_HOKYO_KEI
        {
            get
            {
                return _TANPEN_SHITA_HOKYO_KEI;
            }
            set
            {
                if (value != _TANPEN_SHITA_HOKYO_KEI)
                {
                    _TANPEN_SHITA_HOKYO_KEI = value;
                    OnPropertyChanged("TANPEN_SHITA_HOKYO_KEI");
                }
            }
        }
        [DataMember()]
        public decimal? TANPEN_SHITA_HOKYO_PITCH_METER
        {
            get
            {
                return _TANPEN_SHITA_HOKYO_PITCH_METER;
            }
            set
            {
                // decimal equality ignores scale, so replacing 3.0m with 3.000m keeps the stored
                // 3.0m and raises no notification.
                if (value != _TANPEN_SHITA_HOKYO_PITCH_METER)
                {
                    _TANPEN_SHITA_HOKYO_PITCH_METER = value;
                    OnPropertyChanged("TANPEN_SHITA_HOKYO_PITCH_METER");
                }
            }
        }
        #endregion


        #region 長辺
        /// <summary>
        /// The CHOHEN HOKYO triples match the TANPEN ones member for member, and no setter here
        /// reads or adjusts its TANPEN counterpart.
        /// </summary>
        [DataMember()]
        public string CHOHEN_UWA_HOKYO_ZAI_CD
        {
            get
            {
                return _CHOHEN_UWA_HOKYO_ZAI_CD;
            }
            set
            {
                if (value != _CHOHEN_UWA_HOKYO_ZAI_CD)
                {
                    _CHOHEN_UWA_HOKYO_ZAI_CD = value;
                    OnPropertyChanged("CHOHEN_UWA_HOKYO_ZAI_CD");
                }
            }
        }
        [DataMember()]
        public int? CHOHEN_UWA_HOKYO_KEI
        {
            get
            {
                return _CHOHEN_UWA_HOKYO_KEI;
            }
            set
            {
                if (value != _CHOHEN_UWA_HOKYO_KEI)
                {
                    _CHOHEN_UWA_HOKYO_KEI = value;
                    // Renaming CHOHEN_UWA_HOKYO_KEI needs this literal changed too, and, because
                    // of the bare DataMember, also changes the name used when serializing.
                    OnPropertyChanged("CHOHEN_UWA_HOKYO_KEI");
                }
            }
        }
        [DataMember()]
        public decimal? CHOHEN_UWA_HOKYO_PITCH_METER
        {
            get
            {
                return _CHOHEN_UWA_HOKYO_PITCH_METER;
            }
            set
            {
                if (value != _CHOHEN_UWA_HOKYO_PITCH_METER)
                {
                    _CHOHEN_UWA_HOKYO_PITCH_METER = value;
                    OnPropertyChanged("CHOHEN_UWA_HOKYO_PITCH_METER");
                }
            }
        }
        [DataMember()]
        public string CHOHEN_SHITA_HOKYO_ZAI_CD
        {
            get
            {
                return _CHOHEN_SHITA_HOKYO_ZAI_CD;
            }
            set
            {
                // Case-sensitive ordinal comparison applies, so "x" over "X" is stored and
                // notified as a change.
                if (value != _CHOHEN_SHITA_HOKYO_ZAI_CD)
                {
                    _CHOHEN_SHITA_HOKYO_ZAI_CD = value;
                    OnPropertyChanged("CHOHEN_SHITA_HOKYO_ZAI_CD");
                }
            }
        }
        [DataMember()]
        public int? CHOHEN_SHITA_HOKYO_KEI
        {
            get
            {
                return _CHOHEN_SHITA_HOKYO_KEI;
            }
            set
            {
                if (value != _CHOHEN_SHITA_HOKYO_KEI)
                {
                    _CHOHEN_SHITA_HOKYO_KEI = value;
                    OnPropertyChanged("CHOHEN_SHITA_HOKYO_KEI");
                }
            }
        }
        [DataMember()]
        public decimal? CHOHEN_SHITA_HOKYO_PITCH_METER
        {
            get
            {
                return _CHOHEN_SHITA_HOKYO_PITCH_METER;
            }
            set
            {
                if (value != _CHOHEN_SHITA_HOKYO_PITCH_METER)
                {
                    _CHOHEN_SHITA_HOKYO_PITCH_METER = value;
                    // Like the other setters, a handler that assigns this same value back gets no
                    // second notification, because the equality check short-circuits before the
                    // store.
                    OnPropertyChanged("CHOHEN_SHITA_HOKYO_PITCH_METER");
                }
            }
        }
        #endregion

    }
}
