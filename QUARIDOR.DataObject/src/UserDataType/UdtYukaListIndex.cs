/*
 * Holds one record as a flat set of nullable values. Each value lives in a private field and is
 * exposed through a property. The setter writes the field and then calls the inherited
 * OnPropertyChanged with the property's own name, but only when the new value differs from the
 * stored one. The values are strings, nullable ints, nullable decimals and nullable bools, and no
 * setter checks ranges, signs, formats or links between members, so zero, negative, empty and
 * mismatched values are kept exactly as given. Every property carries DataMember with no Name or
 * Order, so the serializer writes it under the property name, in ordinal name order, and assigns
 * it back through the same setter when reading.
 */
using System.Runtime.Serialization;

using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// DataContractSerializer serializes only members marked DataMember. Every property below is
    /// marked and the private fields are not, so the fields travel only through their properties.
    /// Any data members declared by KUserDataTypeBase are written ahead of this class's members. A
    /// member missing from an incoming payload is never assigned, so its field keeps the default
    /// null.
    /// </summary>
    [DataContract]
    public class UdtYukaListIndex : KUserDataTypeBase
    {
        /// <summary>
        /// Backing store for BUI_CD. It starts as null because nothing in this class initializes
        /// it. Code here writes it only through the setter, which keeps every change paired with a
        /// notification. Writing the field directly would skip that notification.
        /// </summary>
        private int? _BUI_CD;
        /// <summary>
        /// No Name is given, so the element name on the wire is the property name itself. Renaming
        /// the property changes the payload, and data written under the old name would no longer
        /// fill this value.
        /// </summary>
        [DataMember]
        public int? BUI_CD
        {
            // Returns the stored value as it is; nothing is computed, cached or defaulted on read.
            get { return _BUI_CD; }
            set
            {
                // This is the lifted int? comparison. It is true when exactly one side is null, or
                // when both sides hold different numbers. Setting 0 over null counts as a change
                // and notifies, while 5 over 5 or null over null returns without touching
                // anything.
                if (value != _BUI_CD)
                {
                    // The field is written before the notification, so a handler that reads BUI_CD
                    // back sees the new value. If the notification throws, the new value stays
                    // stored and the exception reaches the caller.
                    _BUI_CD = value;
                    // The literal has to match the property name exactly. A misspelling still
                    // compiles but passes a name other than this property's.
                    OnPropertyChanged("BUI_CD");
                }
            }
        }

        /// <summary>
        /// String != compares ordinally and is case-sensitive. So "a1" over "A1" is a change, and
        /// so is "" over null, because the operator treats an empty string and null as different
        /// values.
        /// </summary>
        private string _KIGO;
        [DataMember]
        public string KIGO
        {
            get { return _KIGO; }
            set
            {
                if (value != _KIGO)
                {
                    // Stores the reference passed in; no trimming, case folding or length check
                    // happens first.
                    _KIGO = value;
                    OnPropertyChanged("KIGO");
                }
            }
        }

        /// <summary>
        /// The nullable int is accepted as given. Zero and negative numbers go straight into the
        /// field, so -1 over null notifies and stores -1.
        /// </summary>
        private int? _BRIMENIX_SEQ;
        [DataMember]
        public int? BRIMENIX_SEQ
        {
            get { return _BRIMENIX_SEQ; }
            set
            {
                // If the caller assigns the number already held, for example 3 over 3, this guard
                // returns and no notification fires.
                if (value != _BRIMENIX_SEQ)
                {
                    _BRIMENIX_SEQ = value;
                    OnPropertyChanged("BRIMENIX_SEQ");
                }
            }
        }

        /// <summary>
        /// Independent of HALF_PC_CON_KYODO_CD and of the HOKA_1 to HOKA_4 CON_KYODO_CD values.
        /// Setting this one never copies into or clears any of them.
        /// </summary>
        private string _CON_KYODO_CD;
        [DataMember]
        public string CON_KYODO_CD
        {
            get { return _CON_KYODO_CD; }
            set
            {
                if (value != _CON_KYODO_CD)
                {
                    _CON_KYODO_CD = value;
                    OnPropertyChanged("CON_KYODO_CD");
                }
            }
        }

        /// <summary>
        /// Trailing spaces count in the comparison. "X " over "X" fires the notification and keeps
        /// the spaces, since nothing trims the value.
        /// </summary>
        private string _HALF_PC_CON_KYODO_CD;
        [DataMember]
        public string HALF_PC_CON_KYODO_CD
        {
            get { return _HALF_PC_CON_KYODO_CD; }
            set
            {
                if (value != _HALF_PC_CON_KYODO_CD)
                {
                    _HALF_PC_CON_KYODO_CD = value;
                    OnPropertyChanged("HALF_PC_CON_KYODO_CD");
                }
            }
        }

        /// <summary>
        /// Separate from HOKA_1_KATASHU_CD through HOKA_4_KATASHU_CD. Each of these codes is stored
        /// and announced on its own.
        /// </summary>
        private string _KATASHU_CD;
        [DataMember]
        public string KATASHU_CD
        {
            get { return _KATASHU_CD; }
            set
            {
                if (value != _KATASHU_CD)
                {
                    _KATASHU_CD = value;
                    OnPropertyChanged("KATASHU_CD");
                }
            }
        }

        /// <summary>
        /// Kept apart from BUI_CD. Assigning BUI_CD leaves this value as it was, so a caller that
        /// wants both to agree must set both.
        /// </summary>
        private int? _SHUKEI_BUI_CD;
        [DataMember]
        public int? SHUKEI_BUI_CD
        {
            get { return _SHUKEI_BUI_CD; }
            set
            {
                if (value != _SHUKEI_BUI_CD)
                {
                    _SHUKEI_BUI_CD = value;
                    OnPropertyChanged("SHUKEI_BUI_CD");
                }
            }
        }

        /// <summary>
        /// A bool? holds three states: null, false and true. Any move between them is a change, so
        /// null to false notifies while false to false does not. A reader that needs a plain bool
        /// has to choose what null stands for.
        /// </summary>
        private bool? _KIGO_PRINT_FLG;
        [DataMember]
        public bool? KIGO_PRINT_FLG
        {
            get { return _KIGO_PRINT_FLG; }
            set
            {
                if (value != _KIGO_PRINT_FLG)
                {
                    _KIGO_PRINT_FLG = value;
                    OnPropertyChanged("KIGO_PRINT_FLG");
                }
            }
        }

        /// <summary>
        /// Stored as free text. The setter accepts any string, including codes outside whatever set
        /// readers expect.
        /// </summary>
        private string _YUKA_SHUBETSU_KBN;
        [DataMember]
        public string YUKA_SHUBETSU_KBN
        {
            get { return _YUKA_SHUBETSU_KBN; }
            set
            {
                if (value != _YUKA_SHUBETSU_KBN)
                {
                    _YUKA_SHUBETSU_KBN = value;
                    OnPropertyChanged("YUKA_SHUBETSU_KBN");
                }
            }
        }

        /// <summary>
        /// decimal? equality compares numeric value and ignores scale. Setting 0.20 when 0.2 is
        /// stored is therefore no change: no notification fires, and the field keeps 0.2, which is
        /// also the form the serializer writes.
        /// </summary>
        private decimal? _ATSU_METER;
        [DataMember]
        public decimal? ATSU_METER
        {
            get { return _ATSU_METER; }
            set
            {
                if (value != _ATSU_METER)
                {
                    _ATSU_METER = value;
                    OnPropertyChanged("ATSU_METER");
                }
            }
        }

        /// <summary>
        /// Not derived from ATSU_METER or tied to it in any way. Each property holds whatever its
        /// caller last assigned.
        /// </summary>
        private decimal? _SENTAN_ATSU_METER;
        [DataMember]
        public decimal? SENTAN_ATSU_METER
        {
            get { return _SENTAN_ATSU_METER; }
            set
            {
                if (value != _SENTAN_ATSU_METER)
                {
                    _SENTAN_ATSU_METER = value;
                    OnPropertyChanged("SENTAN_ATSU_METER");
                }
            }
        }

        /// <summary>
        /// Null and empty are distinct here too. Clearing the value with "" after a real code
        /// notifies, and a later null notifies again.
        /// </summary>
        private string _SWE_KBN;
        [DataMember]
        public string SWE_KBN
        {
            get { return _SWE_KBN; }
            set
            {
                if (value != _SWE_KBN)
                {
                    _SWE_KBN = value;
                    OnPropertyChanged("SWE_KBN");
                }
            }
        }

        /// <summary>
        /// Any string is accepted without a lookup or check, so an unexpected code is stored and
        /// announced just like an expected one.
        /// </summary>
        private string _KATA_SHIJI_KBN;
        [DataMember]
        public string KATA_SHIJI_KBN
        {
            get { return _KATA_SHIJI_KBN; }
            set
            {
                if (value != _KATA_SHIJI_KBN)
                {
                    _KATA_SHIJI_KBN = value;
                    OnPropertyChanged("KATA_SHIJI_KBN");
                }
            }
        }

        /// <summary>
        /// This is the first of fifteen properties under the TANPEN_UWA prefix, in three runs of
        /// five: TAN, CHUO and CHURETSU. Each run holds ZAI_CD_1, KEI_1, ZAI_CD_2, KEI_2 and a
        /// single PITCH_METER, so both numbered pairs of a run share one pitch value.
        /// </summary>
        private string _TANPEN_UWA_TAN_ZAI_CD_1;
        [DataMember]
        public string TANPEN_UWA_TAN_ZAI_CD_1
        {
            get { return _TANPEN_UWA_TAN_ZAI_CD_1; }
            set
            {
                if (value != _TANPEN_UWA_TAN_ZAI_CD_1)
                {
                    _TANPEN_UWA_TAN_ZAI_CD_1 = value;
                    OnPropertyChanged("TANPEN_UWA_TAN_ZAI_CD_1");
                }
            }
        }

        /// <summary>
        /// Paired by suffix with TANPEN_UWA_TAN_ZAI_CD_1, but the setters do not link them. Giving
        /// a code leaves this value null until it is set separately, and the reverse holds as well.
        /// </summary>
        private int? _TANPEN_UWA_TAN_KEI_1;
        [DataMember]
        public int? TANPEN_UWA_TAN_KEI_1
        {
            get { return _TANPEN_UWA_TAN_KEI_1; }
            set
            {
                if (value != _TANPEN_UWA_TAN_KEI_1)
                {
                    _TANPEN_UWA_TAN_KEI_1 = value;
                    OnPropertyChanged("TANPEN_UWA_TAN_KEI_1");
                }
            }
        }

        /// <summary>
        /// Second slot of the TAN run. It may be filled while slot 1 is still empty, because no
        /// setter checks the order of slots.
        /// </summary>
        private string _TANPEN_UWA_TAN_ZAI_CD_2;
        [DataMember]
        public string TANPEN_UWA_TAN_ZAI_CD_2
        {
            get { return _TANPEN_UWA_TAN_ZAI_CD_2; }
            set
            {
                if (value != _TANPEN_UWA_TAN_ZAI_CD_2)
                {
                    _TANPEN_UWA_TAN_ZAI_CD_2 = value;
                    OnPropertyChanged("TANPEN_UWA_TAN_ZAI_CD_2");
                }
            }
        }

        /// <summary>
        /// Any int is stored, including 0. Replacing null with 0 is still a change and notifies.
        /// </summary>
        private int? _TANPEN_UWA_TAN_KEI_2;
        [DataMember]
        public int? TANPEN_UWA_TAN_KEI_2
        {
            get { return _TANPEN_UWA_TAN_KEI_2; }
            set
            {
                if (value != _TANPEN_UWA_TAN_KEI_2)
                {
                    _TANPEN_UWA_TAN_KEI_2 = value;
                    OnPropertyChanged("TANPEN_UWA_TAN_KEI_2");
                }
            }
        }

        /// <summary>
        /// One decimal? serves both numbered pairs of the TAN run. Zero and negative values are
        /// accepted, and 0.100 set after 0.1 is treated as unchanged.
        /// </summary>
        private decimal? _TANPEN_UWA_TAN_PITCH_METER;
        [DataMember]
        public decimal? TANPEN_UWA_TAN_PITCH_METER
        {
            get { return _TANPEN_UWA_TAN_PITCH_METER; }
            set
            {
                if (value != _TANPEN_UWA_TAN_PITCH_METER)
                {
                    _TANPEN_UWA_TAN_PITCH_METER = value;
                    OnPropertyChanged("TANPEN_UWA_TAN_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// Starts the CHUO run, which has the same shape as the TAN run above but its own
        /// independent fields.
        /// </summary>
        private string _TANPEN_UWA_CHUO_ZAI_CD_1;
        [DataMember]
        public string TANPEN_UWA_CHUO_ZAI_CD_1
        {
            get { return _TANPEN_UWA_CHUO_ZAI_CD_1; }
            set
            {
                if (value != _TANPEN_UWA_CHUO_ZAI_CD_1)
                {
                    _TANPEN_UWA_CHUO_ZAI_CD_1 = value;
                    OnPropertyChanged("TANPEN_UWA_CHUO_ZAI_CD_1");
                }
            }
        }

        /// <summary>
        /// A nullable int read back exactly as stored. Null means it was never assigned, or was
        /// last assigned null.
        /// </summary>
        private int? _TANPEN_UWA_CHUO_KEI_1;
        [DataMember]
        public int? TANPEN_UWA_CHUO_KEI_1
        {
            get { return _TANPEN_UWA_CHUO_KEI_1; }
            set
            {
                if (value != _TANPEN_UWA_CHUO_KEI_1)
                {
                    _TANPEN_UWA_CHUO_KEI_1 = value;
                    OnPropertyChanged("TANPEN_UWA_CHUO_KEI_1");
                }
            }
        }

        /// <summary>
        /// Case matters in the comparison, so "ab" replacing "AB" is stored and announced.
        /// </summary>
        private string _TANPEN_UWA_CHUO_ZAI_CD_2;
        [DataMember]
        public string TANPEN_UWA_CHUO_ZAI_CD_2
        {
            get { return _TANPEN_UWA_CHUO_ZAI_CD_2; }
            set
            {
                if (value != _TANPEN_UWA_CHUO_ZAI_CD_2)
                {
                    _TANPEN_UWA_CHUO_ZAI_CD_2 = value;
                    OnPropertyChanged("TANPEN_UWA_CHUO_ZAI_CD_2");
                }
            }
        }

        /// <summary>
        /// Assigning the same number twice in a row raises only one notification, on the first
        /// assignment.
        /// </summary>
        private int? _TANPEN_UWA_CHUO_KEI_2;
        [DataMember]
        public int? TANPEN_UWA_CHUO_KEI_2
        {
            get { return _TANPEN_UWA_CHUO_KEI_2; }
            set
            {
                if (value != _TANPEN_UWA_CHUO_KEI_2)
                {
                    _TANPEN_UWA_CHUO_KEI_2 = value;
                    OnPropertyChanged("TANPEN_UWA_CHUO_KEI_2");
                }
            }
        }

        /// <summary>
        /// Shared by CHUO slots 1 and 2. The setter does not compare it with the TAN or CHURETSU
        /// pitch.
        /// </summary>
        private decimal? _TANPEN_UWA_CHUO_PITCH_METER;
        [DataMember]
        public decimal? TANPEN_UWA_CHUO_PITCH_METER
        {
            get { return _TANPEN_UWA_CHUO_PITCH_METER; }
            set
            {
                if (value != _TANPEN_UWA_CHUO_PITCH_METER)
                {
                    _TANPEN_UWA_CHUO_PITCH_METER = value;
                    OnPropertyChanged("TANPEN_UWA_CHUO_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// Starts the last TANPEN_UWA run. Filling it has no effect on the TAN or CHUO runs.
        /// </summary>
        private string _TANPEN_UWA_CHURETSU_ZAI_CD_1;
        [DataMember]
        public string TANPEN_UWA_CHURETSU_ZAI_CD_1
        {
            get { return _TANPEN_UWA_CHURETSU_ZAI_CD_1; }
            set
            {
                if (value != _TANPEN_UWA_CHURETSU_ZAI_CD_1)
                {
                    _TANPEN_UWA_CHURETSU_ZAI_CD_1 = value;
                    OnPropertyChanged("TANPEN_UWA_CHURETSU_ZAI_CD_1");
                }
            }
        }

        /// <summary>
        /// Stored as given across the whole int range. The setter applies no bounds and no
        /// conversion.
        /// </summary>
        private int? _TANPEN_UWA_CHURETSU_KEI_1;
        [DataMember]
        public int? TANPEN_UWA_CHURETSU_KEI_1
        {
            get { return _TANPEN_UWA_CHURETSU_KEI_1; }
            set
            {
                if (value != _TANPEN_UWA_CHURETSU_KEI_1)
                {
                    _TANPEN_UWA_CHURETSU_KEI_1 = value;
                    OnPropertyChanged("TANPEN_UWA_CHURETSU_KEI_1");
                }
            }
        }

        /// <summary>
        /// Assigning null after a code is a change and notifies, which is how a caller clears this
        /// slot.
        /// </summary>
        private string _TANPEN_UWA_CHURETSU_ZAI_CD_2;
        [DataMember]
        public string TANPEN_UWA_CHURETSU_ZAI_CD_2
        {
            get { return _TANPEN_UWA_CHURETSU_ZAI_CD_2; }
            set
            {
                if (value != _TANPEN_UWA_CHURETSU_ZAI_CD_2)
                {
                    _TANPEN_UWA_CHURETSU_ZAI_CD_2 = value;
                    OnPropertyChanged("TANPEN_UWA_CHURETSU_ZAI_CD_2");
                }
            }
        }

        /// <summary>
        /// The guard stops repeated equal writes from notifying: writing 13 and then 13 again fires
        /// once.
        /// </summary>
        private int? _TANPEN_UWA_CHURETSU_KEI_2;
        [DataMember]
        public int? TANPEN_UWA_CHURETSU_KEI_2
        {
            get { return _TANPEN_UWA_CHURETSU_KEI_2; }
            set
            {
                if (value != _TANPEN_UWA_CHURETSU_KEI_2)
                {
                    _TANPEN_UWA_CHURETSU_KEI_2 = value;
                    OnPropertyChanged("TANPEN_UWA_CHURETSU_KEI_2");
                }
            }
        }

        /// <summary>
        /// Third pitch of TANPEN_UWA. A value such as 0.2000 set over 0.2 is ignored, and the
        /// stored form stays 0.2.
        /// </summary>
        private decimal? _TANPEN_UWA_CHURETSU_PITCH_METER;
        [DataMember]
        public decimal? TANPEN_UWA_CHURETSU_PITCH_METER
        {
            get { return _TANPEN_UWA_CHURETSU_PITCH_METER; }
            set
            {
                if (value != _TANPEN_UWA_CHURETSU_PITCH_METER)
                {
                    _TANPEN_UWA_CHURETSU_PITCH_METER = value;
                    OnPropertyChanged("TANPEN_UWA_CHURETSU_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// Opens the TANPEN_SHITA set, which repeats the fifteen-member TANPEN_UWA layout with its
        /// own fields. Nothing copies values between the two sets.
        /// </summary>
        private string _TANPEN_SHITA_TAN_ZAI_CD_1;
        [DataMember]
        public string TANPEN_SHITA_TAN_ZAI_CD_1
        {
            get { return _TANPEN_SHITA_TAN_ZAI_CD_1; }
            set
            {
                if (value != _TANPEN_SHITA_TAN_ZAI_CD_1)
                {
                    _TANPEN_SHITA_TAN_ZAI_CD_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_TAN_ZAI_CD_1");
                }
            }
        }

        /// <summary>
        /// There is no check that a number comes together with TANPEN_SHITA_TAN_ZAI_CD_1; either
        /// can be null while the other is set.
        /// </summary>
        private int? _TANPEN_SHITA_TAN_KEI_1;
        [DataMember]
        public int? TANPEN_SHITA_TAN_KEI_1
        {
            get { return _TANPEN_SHITA_TAN_KEI_1; }
            set
            {
                if (value != _TANPEN_SHITA_TAN_KEI_1)
                {
                    _TANPEN_SHITA_TAN_KEI_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_TAN_KEI_1");
                }
            }
        }

        /// <summary>
        /// An empty string over null counts as a change, because the two are unequal under string
        /// !=.
        /// </summary>
        private string _TANPEN_SHITA_TAN_ZAI_CD_2;
        [DataMember]
        public string TANPEN_SHITA_TAN_ZAI_CD_2
        {
            get { return _TANPEN_SHITA_TAN_ZAI_CD_2; }
            set
            {
                if (value != _TANPEN_SHITA_TAN_ZAI_CD_2)
                {
                    _TANPEN_SHITA_TAN_ZAI_CD_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_TAN_ZAI_CD_2");
                }
            }
        }

        /// <summary>
        /// Negative numbers pass through the setter unchanged, so -3 is stored and announced.
        /// </summary>
        private int? _TANPEN_SHITA_TAN_KEI_2;
        [DataMember]
        public int? TANPEN_SHITA_TAN_KEI_2
        {
            get { return _TANPEN_SHITA_TAN_KEI_2; }
            set
            {
                if (value != _TANPEN_SHITA_TAN_KEI_2)
                {
                    _TANPEN_SHITA_TAN_KEI_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_TAN_KEI_2");
                }
            }
        }

        /// <summary>
        /// Shared by both TAN slots of TANPEN_SHITA. No rounding is applied, so the full decimal
        /// precision given is kept.
        /// </summary>
        private decimal? _TANPEN_SHITA_TAN_PITCH_METER;
        [DataMember]
        public decimal? TANPEN_SHITA_TAN_PITCH_METER
        {
            get { return _TANPEN_SHITA_TAN_PITCH_METER; }
            set
            {
                if (value != _TANPEN_SHITA_TAN_PITCH_METER)
                {
                    _TANPEN_SHITA_TAN_PITCH_METER = value;
                    OnPropertyChanged("TANPEN_SHITA_TAN_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// CHUO run of TANPEN_SHITA, with the same five-member shape as the other runs.
        /// </summary>
        private string _TANPEN_SHITA_CHUO_ZAI_CD_1;
        [DataMember]
        public string TANPEN_SHITA_CHUO_ZAI_CD_1
        {
            get { return _TANPEN_SHITA_CHUO_ZAI_CD_1; }
            set
            {
                if (value != _TANPEN_SHITA_CHUO_ZAI_CD_1)
                {
                    _TANPEN_SHITA_CHUO_ZAI_CD_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_CHUO_ZAI_CD_1");
                }
            }
        }

        /// <summary>
        /// Null and 0 are different values here, so replacing null with 0 notifies.
        /// </summary>
        private int? _TANPEN_SHITA_CHUO_KEI_1;
        [DataMember]
        public int? TANPEN_SHITA_CHUO_KEI_1
        {
            get { return _TANPEN_SHITA_CHUO_KEI_1; }
            set
            {
                if (value != _TANPEN_SHITA_CHUO_KEI_1)
                {
                    _TANPEN_SHITA_CHUO_KEI_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_CHUO_KEI_1");
                }
            }
        }

        /// <summary>
        /// The comparison is ordinal, character by character. Strings that look alike but differ in
        /// any character count as different.
        /// </summary>
        private string _TANPEN_SHITA_CHUO_ZAI_CD_2;
        [DataMember]
        public string TANPEN_SHITA_CHUO_ZAI_CD_2
        {
            get { return _TANPEN_SHITA_CHUO_ZAI_CD_2; }
            set
            {
                if (value != _TANPEN_SHITA_CHUO_ZAI_CD_2)
                {
                    _TANPEN_SHITA_CHUO_ZAI_CD_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_CHUO_ZAI_CD_2");
                }
            }
        }

        /// <summary>
        /// Assigning the value already held returns at the guard without touching the field.
        /// </summary>
        private int? _TANPEN_SHITA_CHUO_KEI_2;
        [DataMember]
        public int? TANPEN_SHITA_CHUO_KEI_2
        {
            get { return _TANPEN_SHITA_CHUO_KEI_2; }
            set
            {
                if (value != _TANPEN_SHITA_CHUO_KEI_2)
                {
                    _TANPEN_SHITA_CHUO_KEI_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_CHUO_KEI_2");
                }
            }
        }

        /// <summary>
        /// Scale is ignored in the comparison: 1.0 over 1 is no change and raises no notification.
        /// </summary>
        private decimal? _TANPEN_SHITA_CHUO_PITCH_METER;
        [DataMember]
        public decimal? TANPEN_SHITA_CHUO_PITCH_METER
        {
            get { return _TANPEN_SHITA_CHUO_PITCH_METER; }
            set
            {
                if (value != _TANPEN_SHITA_CHUO_PITCH_METER)
                {
                    _TANPEN_SHITA_CHUO_PITCH_METER = value;
                    OnPropertyChanged("TANPEN_SHITA_CHUO_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// CHURETSU run of TANPEN_SHITA, fully independent of the CHURETSU run under TANPEN_UWA.
        /// </summary>
        private string _TANPEN_SHITA_CHURETSU_ZAI_CD_1;
        [DataMember]
        public string TANPEN_SHITA_CHURETSU_ZAI_CD_1
        {
            get { return _TANPEN_SHITA_CHURETSU_ZAI_CD_1; }
            set
            {
                if (value != _TANPEN_SHITA_CHURETSU_ZAI_CD_1)
                {
                    _TANPEN_SHITA_CHURETSU_ZAI_CD_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_CHURETSU_ZAI_CD_1");
                }
            }
        }

        /// <summary>
        /// The getter returns this exactly as stored, with no default substituted for null.
        /// </summary>
        private int? _TANPEN_SHITA_CHURETSU_KEI_1;
        [DataMember]
        public int? TANPEN_SHITA_CHURETSU_KEI_1
        {
            get { return _TANPEN_SHITA_CHURETSU_KEI_1; }
            set
            {
                if (value != _TANPEN_SHITA_CHURETSU_KEI_1)
                {
                    _TANPEN_SHITA_CHURETSU_KEI_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_CHURETSU_KEI_1");
                }
            }
        }

        /// <summary>
        /// Whitespace-only text is kept as it is, since nothing trims or rejects it.
        /// </summary>
        private string _TANPEN_SHITA_CHURETSU_ZAI_CD_2;
        [DataMember]
        public string TANPEN_SHITA_CHURETSU_ZAI_CD_2
        {
            get { return _TANPEN_SHITA_CHURETSU_ZAI_CD_2; }
            set
            {
                if (value != _TANPEN_SHITA_CHURETSU_ZAI_CD_2)
                {
                    _TANPEN_SHITA_CHURETSU_ZAI_CD_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_CHURETSU_ZAI_CD_2");
                }
            }
        }

        /// <summary>
        /// Holds any int. The setter does not compare it with the slot 1 number of the same run.
        /// </summary>
        private int? _TANPEN_SHITA_CHURETSU_KEI_2;
        [DataMember]
        public int? TANPEN_SHITA_CHURETSU_KEI_2
        {
            get { return _TANPEN_SHITA_CHURETSU_KEI_2; }
            set
            {
                if (value != _TANPEN_SHITA_CHURETSU_KEI_2)
                {
                    _TANPEN_SHITA_CHURETSU_KEI_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_CHURETSU_KEI_2");
                }
            }
        }

        /// <summary>
        /// Last member of the TANPEN_SHITA set. Its change notification names only this property,
        /// not the group.
        /// </summary>
        private decimal? _TANPEN_SHITA_CHURETSU_PITCH_METER;
        [DataMember]
        public decimal? TANPEN_SHITA_CHURETSU_PITCH_METER
        {
            get { return _TANPEN_SHITA_CHURETSU_PITCH_METER; }
            set
            {
                if (value != _TANPEN_SHITA_CHURETSU_PITCH_METER)
                {
                    _TANPEN_SHITA_CHURETSU_PITCH_METER = value;
                    OnPropertyChanged("TANPEN_SHITA_CHURETSU_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// Begins the CHOHEN_UWA set, the same fifteen-member layout under a third prefix. The four
        /// prefixed sets together make sixty properties that never read or write each other.
        /// </summary>
        private string _CHOHEN_UWA_TAN_ZAI_CD_1;
        [DataMember]
        public string CHOHEN_UWA_TAN_ZAI_CD_1
        {
            get { return _CHOHEN_UWA_TAN_ZAI_CD_1; }
            set
            {
                if (value != _CHOHEN_UWA_TAN_ZAI_CD_1)
                {
                    _CHOHEN_UWA_TAN_ZAI_CD_1 = value;
                    OnPropertyChanged("CHOHEN_UWA_TAN_ZAI_CD_1");
                }
            }
        }

        /// <summary>
        /// Stored without reference to the TANPEN_UWA value in the same position.
        /// </summary>
        private int? _CHOHEN_UWA_TAN_KEI_1;
        [DataMember]
        public int? CHOHEN_UWA_TAN_KEI_1
        {
            get { return _CHOHEN_UWA_TAN_KEI_1; }
            set
            {
                if (value != _CHOHEN_UWA_TAN_KEI_1)
                {
                    _CHOHEN_UWA_TAN_KEI_1 = value;
                    OnPropertyChanged("CHOHEN_UWA_TAN_KEI_1");
                }
            }
        }

        /// <summary>
        /// Slot 2 of the CHOHEN_UWA TAN run, usable whether or not slot 1 is filled.
        /// </summary>
        private string _CHOHEN_UWA_TAN_ZAI_CD_2;
        [DataMember]
        public string CHOHEN_UWA_TAN_ZAI_CD_2
        {
            get { return _CHOHEN_UWA_TAN_ZAI_CD_2; }
            set
            {
                if (value != _CHOHEN_UWA_TAN_ZAI_CD_2)
                {
                    _CHOHEN_UWA_TAN_ZAI_CD_2 = value;
                    OnPropertyChanged("CHOHEN_UWA_TAN_ZAI_CD_2");
                }
            }
        }

        /// <summary>
        /// Lifted int? inequality: null over 10 notifies, and 10 over 10 does not.
        /// </summary>
        private int? _CHOHEN_UWA_TAN_KEI_2;
        [DataMember]
        public int? CHOHEN_UWA_TAN_KEI_2
        {
            get { return _CHOHEN_UWA_TAN_KEI_2; }
            set
            {
                if (value != _CHOHEN_UWA_TAN_KEI_2)
                {
                    _CHOHEN_UWA_TAN_KEI_2 = value;
                    OnPropertyChanged("CHOHEN_UWA_TAN_KEI_2");
                }
            }
        }

        /// <summary>
        /// A decimal? value. Zero is accepted here and stored like any other number.
        /// </summary>
        private decimal? _CHOHEN_UWA_TAN_PITCH_METER;
        [DataMember]
        public decimal? CHOHEN_UWA_TAN_PITCH_METER
        {
            get { return _CHOHEN_UWA_TAN_PITCH_METER; }
            set
            {
                if (value != _CHOHEN_UWA_TAN_PITCH_METER)
                {
                    _CHOHEN_UWA_TAN_PITCH_METER = value;
                    OnPropertyChanged("CHOHEN_UWA_TAN_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// CHUO run of CHOHEN_UWA. It starts empty and is filled only by explicit assignment or
        /// deserialization.
        /// </summary>
        private string _CHOHEN_UWA_CHUO_ZAI_CD_1;
        [DataMember]
        public string CHOHEN_UWA_CHUO_ZAI_CD_1
        {
            get { return _CHOHEN_UWA_CHUO_ZAI_CD_1; }
            set
            {
                if (value != _CHOHEN_UWA_CHUO_ZAI_CD_1)
                {
                    _CHOHEN_UWA_CHUO_ZAI_CD_1 = value;
                    OnPropertyChanged("CHOHEN_UWA_CHUO_ZAI_CD_1");
                }
            }
        }

        /// <summary>
        /// Number for CHUO slot 1, independent of CHOHEN_UWA_CHUO_ZAI_CD_1.
        /// </summary>
        private int? _CHOHEN_UWA_CHUO_KEI_1;
        [DataMember]
        public int? CHOHEN_UWA_CHUO_KEI_1
        {
            get { return _CHOHEN_UWA_CHUO_KEI_1; }
            set
            {
                if (value != _CHOHEN_UWA_CHUO_KEI_1)
                {
                    _CHOHEN_UWA_CHUO_KEI_1 = value;
                    OnPropertyChanged("CHOHEN_UWA_CHUO_KEI_1");
                }
            }
        }

        /// <summary>
        /// The code is kept verbatim; a different case or extra spaces make it a different value.
        /// </summary>
        private string _CHOHEN_UWA_CHUO_ZAI_CD_2;
        [DataMember]
        public string CHOHEN_UWA_CHUO_ZAI_CD_2
        {
            get { return _CHOHEN_UWA_CHUO_ZAI_CD_2; }
            set
            {
                if (value != _CHOHEN_UWA_CHUO_ZAI_CD_2)
                {
                    _CHOHEN_UWA_CHUO_ZAI_CD_2 = value;
                    OnPropertyChanged("CHOHEN_UWA_CHUO_ZAI_CD_2");
                }
            }
        }

        /// <summary>
        /// Any int, negative included, goes straight into the field.
        /// </summary>
        private int? _CHOHEN_UWA_CHUO_KEI_2;
        [DataMember]
        public int? CHOHEN_UWA_CHUO_KEI_2
        {
            get { return _CHOHEN_UWA_CHUO_KEI_2; }
            set
            {
                if (value != _CHOHEN_UWA_CHUO_KEI_2)
                {
                    _CHOHEN_UWA_CHUO_KEI_2 = value;
                    OnPropertyChanged("CHOHEN_UWA_CHUO_KEI_2");
                }
            }
        }

        /// <summary>
        /// Both CHUO slots of CHOHEN_UWA read this one pitch. 2.50 set after 2.5 leaves 2.5 stored
        /// and fires nothing.
        /// </summary>
        private decimal? _CHOHEN_UWA_CHUO_PITCH_METER;
        [DataMember]
        public decimal? CHOHEN_UWA_CHUO_PITCH_METER
        {
            get { return _CHOHEN_UWA_CHUO_PITCH_METER; }
            set
            {
                if (value != _CHOHEN_UWA_CHUO_PITCH_METER)
                {
                    _CHOHEN_UWA_CHUO_PITCH_METER = value;
                    OnPropertyChanged("CHOHEN_UWA_CHUO_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// CHURETSU run of CHOHEN_UWA, the third run of the set.
        /// </summary>
        private string _CHOHEN_UWA_CHURETSU_ZAI_CD_1;
        [DataMember]
        public string CHOHEN_UWA_CHURETSU_ZAI_CD_1
        {
            get { return _CHOHEN_UWA_CHURETSU_ZAI_CD_1; }
            set
            {
                if (value != _CHOHEN_UWA_CHURETSU_ZAI_CD_1)
                {
                    _CHOHEN_UWA_CHURETSU_ZAI_CD_1 = value;
                    OnPropertyChanged("CHOHEN_UWA_CHURETSU_ZAI_CD_1");
                }
            }
        }

        /// <summary>
        /// The setter compares only against its own field, never against sibling slots.
        /// </summary>
        private int? _CHOHEN_UWA_CHURETSU_KEI_1;
        [DataMember]
        public int? CHOHEN_UWA_CHURETSU_KEI_1
        {
            get { return _CHOHEN_UWA_CHURETSU_KEI_1; }
            set
            {
                if (value != _CHOHEN_UWA_CHURETSU_KEI_1)
                {
                    _CHOHEN_UWA_CHURETSU_KEI_1 = value;
                    OnPropertyChanged("CHOHEN_UWA_CHURETSU_KEI_1");
                }
            }
        }

        /// <summary>
        /// Assigning null after a code clears it and notifies.
        /// </summary>
        private string _CHOHEN_UWA_CHURETSU_ZAI_CD_2;
        [DataMember]
        public string CHOHEN_UWA_CHURETSU_ZAI_CD_2
        {
            get { return _CHOHEN_UWA_CHURETSU_ZAI_CD_2; }
            set
            {
                if (value != _CHOHEN_UWA_CHURETSU_ZAI_CD_2)
                {
                    _CHOHEN_UWA_CHURETSU_ZAI_CD_2 = value;
                    OnPropertyChanged("CHOHEN_UWA_CHURETSU_ZAI_CD_2");
                }
            }
        }

        /// <summary>
        /// Because of the guard, a notification means the value really changed.
        /// </summary>
        private int? _CHOHEN_UWA_CHURETSU_KEI_2;
        [DataMember]
        public int? CHOHEN_UWA_CHURETSU_KEI_2
        {
            get { return _CHOHEN_UWA_CHURETSU_KEI_2; }
            set
            {
                if (value != _CHOHEN_UWA_CHURETSU_KEI_2)
                {
                    _CHOHEN_UWA_CHURETSU_KEI_2 = value;
                    OnPropertyChanged("CHOHEN_UWA_CHURETSU_KEI_2");
                }
            }
        }

        /// <summary>
        /// Last pitch of CHOHEN_UWA. Null, zero and negative decimals are all stored as given.
        /// </summary>
        private decimal? _CHOHEN_UWA_CHURETSU_PITCH_METER;
        [DataMember]
        public decimal? CHOHEN_UWA_CHURETSU_PITCH_METER
        {
            get { return _CHOHEN_UWA_CHURETSU_PITCH_METER; }
            set
            {
                if (value != _CHOHEN_UWA_CHURETSU_PITCH_METER)
                {
                    _CHOHEN_UWA_CHURETSU_PITCH_METER = value;
                    OnPropertyChanged("CHOHEN_UWA_CHURETSU_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// Opens CHOHEN_SHITA, the fourth and last set in the fifteen-member layout.
        /// </summary>
        private string _CHOHEN_SHITA_TAN_ZAI_CD_1;
        [DataMember]
        public string CHOHEN_SHITA_TAN_ZAI_CD_1
        {
            get { return _CHOHEN_SHITA_TAN_ZAI_CD_1; }
            set
            {
                if (value != _CHOHEN_SHITA_TAN_ZAI_CD_1)
                {
                    _CHOHEN_SHITA_TAN_ZAI_CD_1 = value;
                    OnPropertyChanged("CHOHEN_SHITA_TAN_ZAI_CD_1");
                }
            }
        }

        /// <summary>
        /// A nullable int with no tie to CHOHEN_SHITA_TAN_ZAI_CD_1.
        /// </summary>
        private int? _CHOHEN_SHITA_TAN_KEI_1;
        [DataMember]
        public int? CHOHEN_SHITA_TAN_KEI_1
        {
            get { return _CHOHEN_SHITA_TAN_KEI_1; }
            set
            {
                if (value != _CHOHEN_SHITA_TAN_KEI_1)
                {
                    _CHOHEN_SHITA_TAN_KEI_1 = value;
                    OnPropertyChanged("CHOHEN_SHITA_TAN_KEI_1");
                }
            }
        }

        /// <summary>
        /// String inequality here compares content, not reference, so a new string instance with
        /// the same text is no change.
        /// </summary>
        private string _CHOHEN_SHITA_TAN_ZAI_CD_2;
        [DataMember]
        public string CHOHEN_SHITA_TAN_ZAI_CD_2
        {
            get { return _CHOHEN_SHITA_TAN_ZAI_CD_2; }
            set
            {
                if (value != _CHOHEN_SHITA_TAN_ZAI_CD_2)
                {
                    _CHOHEN_SHITA_TAN_ZAI_CD_2 = value;
                    OnPropertyChanged("CHOHEN_SHITA_TAN_ZAI_CD_2");
                }
            }
        }

        /// <summary>
        /// Set to 0 over null, it notifies; set to 0 again, it does not.
        /// </summary>
        private int? _CHOHEN_SHITA_TAN_KEI_2;
        [DataMember]
        public int? CHOHEN_SHITA_TAN_KEI_2
        {
            get { return _CHOHEN_SHITA_TAN_KEI_2; }
            set
            {
                if (value != _CHOHEN_SHITA_TAN_KEI_2)
                {
                    _CHOHEN_SHITA_TAN_KEI_2 = value;
                    OnPropertyChanged("CHOHEN_SHITA_TAN_KEI_2");
                }
            }
        }

        /// <summary>
        /// Single pitch for the CHOHEN_SHITA TAN slots. Any number of decimal places given is kept
        /// as it is.
        /// </summary>
        private decimal? _CHOHEN_SHITA_TAN_PITCH_METER;
        [DataMember]
        public decimal? CHOHEN_SHITA_TAN_PITCH_METER
        {
            get { return _CHOHEN_SHITA_TAN_PITCH_METER; }
            set
            {
                if (value != _CHOHEN_SHITA_TAN_PITCH_METER)
                {
                    _CHOHEN_SHITA_TAN_PITCH_METER = value;
                    OnPropertyChanged("CHOHEN_SHITA_TAN_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// CHUO run of CHOHEN_SHITA.
        /// </summary>
        private string _CHOHEN_SHITA_CHUO_ZAI_CD_1;
        [DataMember]
        public string CHOHEN_SHITA_CHUO_ZAI_CD_1
        {
            get { return _CHOHEN_SHITA_CHUO_ZAI_CD_1; }
            set
            {
                if (value != _CHOHEN_SHITA_CHUO_ZAI_CD_1)
                {
                    _CHOHEN_SHITA_CHUO_ZAI_CD_1 = value;
                    OnPropertyChanged("CHOHEN_SHITA_CHUO_ZAI_CD_1");
                }
            }
        }

        /// <summary>
        /// Stored as given, without checking it against any other property.
        /// </summary>
        private int? _CHOHEN_SHITA_CHUO_KEI_1;
        [DataMember]
        public int? CHOHEN_SHITA_CHUO_KEI_1
        {
            get { return _CHOHEN_SHITA_CHUO_KEI_1; }
            set
            {
                if (value != _CHOHEN_SHITA_CHUO_KEI_1)
                {
                    _CHOHEN_SHITA_CHUO_KEI_1 = value;
                    OnPropertyChanged("CHOHEN_SHITA_CHUO_KEI_1");
                }
            }
        }

        /// <summary>
        /// "" and null are separate states, and switching between them notifies each time.
        /// </summary>
        private string _CHOHEN_SHITA_CHUO_ZAI_CD_2;
        [DataMember]
        public string CHOHEN_SHITA_CHUO_ZAI_CD_2
        {
            get { return _CHOHEN_SHITA_CHUO_ZAI_CD_2; }
            set
            {
                if (value != _CHOHEN_SHITA_CHUO_ZAI_CD_2)
                {
                    _CHOHEN_SHITA_CHUO_ZAI_CD_2 = value;
                    OnPropertyChanged("CHOHEN_SHITA_CHUO_ZAI_CD_2");
                }
            }
        }

        /// <summary>
        /// Equal reassignment is filtered by the guard before any write.
        /// </summary>
        private int? _CHOHEN_SHITA_CHUO_KEI_2;
        [DataMember]
        public int? CHOHEN_SHITA_CHUO_KEI_2
        {
            get { return _CHOHEN_SHITA_CHUO_KEI_2; }
            set
            {
                if (value != _CHOHEN_SHITA_CHUO_KEI_2)
                {
                    _CHOHEN_SHITA_CHUO_KEI_2 = value;
                    OnPropertyChanged("CHOHEN_SHITA_CHUO_KEI_2");
                }
            }
        }

        /// <summary>
        /// Numeric comparison with scale ignored: 0.3 and 0.30 are the same value to this setter.
        /// </summary>
        private decimal? _CHOHEN_SHITA_CHUO_PITCH_METER;
        [DataMember]
        public decimal? CHOHEN_SHITA_CHUO_PITCH_METER
        {
            get { return _CHOHEN_SHITA_CHUO_PITCH_METER; }
            set
            {
                if (value != _CHOHEN_SHITA_CHUO_PITCH_METER)
                {
                    _CHOHEN_SHITA_CHUO_PITCH_METER = value;
                    OnPropertyChanged("CHOHEN_SHITA_CHUO_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// CHURETSU run of CHOHEN_SHITA, the final run of the four prefixed sets.
        /// </summary>
        private string _CHOHEN_SHITA_CHURETSU_ZAI_CD_1;
        [DataMember]
        public string CHOHEN_SHITA_CHURETSU_ZAI_CD_1
        {
            get { return _CHOHEN_SHITA_CHURETSU_ZAI_CD_1; }
            set
            {
                if (value != _CHOHEN_SHITA_CHURETSU_ZAI_CD_1)
                {
                    _CHOHEN_SHITA_CHURETSU_ZAI_CD_1 = value;
                    OnPropertyChanged("CHOHEN_SHITA_CHURETSU_ZAI_CD_1");
                }
            }
        }

        /// <summary>
        /// Holds any int; null means unset.
        /// </summary>
        private int? _CHOHEN_SHITA_CHURETSU_KEI_1;
        [DataMember]
        public int? CHOHEN_SHITA_CHURETSU_KEI_1
        {
            get { return _CHOHEN_SHITA_CHURETSU_KEI_1; }
            set
            {
                if (value != _CHOHEN_SHITA_CHURETSU_KEI_1)
                {
                    _CHOHEN_SHITA_CHURETSU_KEI_1 = value;
                    OnPropertyChanged("CHOHEN_SHITA_CHURETSU_KEI_1");
                }
            }
        }

        /// <summary>
        /// Case-sensitive code for slot 2.
        /// </summary>
        private string _CHOHEN_SHITA_CHURETSU_ZAI_CD_2;
        [DataMember]
        public string CHOHEN_SHITA_CHURETSU_ZAI_CD_2
        {
            get { return _CHOHEN_SHITA_CHURETSU_ZAI_CD_2; }
            set
            {
                if (value != _CHOHEN_SHITA_CHURETSU_ZAI_CD_2)
                {
                    _CHOHEN_SHITA_CHURETSU_ZAI_CD_2 = value;
                    OnPropertyChanged("CHOHEN_SHITA_CHURETSU_ZAI_CD_2");
                }
            }
        }

        /// <summary>
        /// Negative or zero values pass through without a check.
        /// </summary>
        private int? _CHOHEN_SHITA_CHURETSU_KEI_2;
        [DataMember]
        public int? CHOHEN_SHITA_CHURETSU_KEI_2
        {
            get { return _CHOHEN_SHITA_CHURETSU_KEI_2; }
            set
            {
                if (value != _CHOHEN_SHITA_CHURETSU_KEI_2)
                {
                    _CHOHEN_SHITA_CHURETSU_KEI_2 = value;
                    OnPropertyChanged("CHOHEN_SHITA_CHURETSU_KEI_2");
                }
            }
        }

        /// <summary>
        /// Last member of the sixty-property block. Like the other pitches it is a decimal? with no
        /// range check.
        /// </summary>
        private decimal? _CHOHEN_SHITA_CHURETSU_PITCH_METER;
        [DataMember]
        public decimal? CHOHEN_SHITA_CHURETSU_PITCH_METER
        {
            get { return _CHOHEN_SHITA_CHURETSU_PITCH_METER; }
            set
            {
                if (value != _CHOHEN_SHITA_CHURETSU_PITCH_METER)
                {
                    _CHOHEN_SHITA_CHURETSU_PITCH_METER = value;
                    OnPropertyChanged("CHOHEN_SHITA_CHURETSU_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// Stored as text, separate from UKE_ZAI_CD and UKE_KEI. No setter clears those when this
        /// changes, so they keep their values whatever this one holds.
        /// </summary>
        private string _UKE_UMU_KBN;
        [DataMember]
        public string UKE_UMU_KBN
        {
            get { return _UKE_UMU_KBN; }
            set
            {
                if (value != _UKE_UMU_KBN)
                {
                    _UKE_UMU_KBN = value;
                    OnPropertyChanged("UKE_UMU_KBN");
                }
            }
        }

        /// <summary>
        /// Part of a three-member UKE group that has no pitch and no count property.
        /// </summary>
        private string _UKE_ZAI_CD;
        [DataMember]
        public string UKE_ZAI_CD
        {
            get { return _UKE_ZAI_CD; }
            set
            {
                if (value != _UKE_ZAI_CD)
                {
                    _UKE_ZAI_CD = value;
                    OnPropertyChanged("UKE_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// A nullable int, independent of UKE_ZAI_CD.
        /// </summary>
        private int? _UKE_KEI;
        [DataMember]
        public int? UKE_KEI
        {
            get { return _UKE_KEI; }
            set
            {
                if (value != _UKE_KEI)
                {
                    _UKE_KEI = value;
                    OnPropertyChanged("UKE_KEI");
                }
            }
        }

        /// <summary>
        /// Opens a group of ZAI_CD, KEI and HON. Unlike the slot runs above, it carries a count
        /// instead of a pitch.
        /// </summary>
        private string _KATA_HOKYO_ZAI_CD;
        [DataMember]
        public string KATA_HOKYO_ZAI_CD
        {
            get { return _KATA_HOKYO_ZAI_CD; }
            set
            {
                if (value != _KATA_HOKYO_ZAI_CD)
                {
                    _KATA_HOKYO_ZAI_CD = value;
                    OnPropertyChanged("KATA_HOKYO_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// Any int is accepted; 0 over null notifies.
        /// </summary>
        private int? _KATA_HOKYO_KEI;
        [DataMember]
        public int? KATA_HOKYO_KEI
        {
            get { return _KATA_HOKYO_KEI; }
            set
            {
                if (value != _KATA_HOKYO_KEI)
                {
                    _KATA_HOKYO_KEI = value;
                    OnPropertyChanged("KATA_HOKYO_KEI");
                }
            }
        }

        /// <summary>
        /// Count stored as a plain int?. Negative values are not refused, so -2 would be stored.
        /// </summary>
        private int? _KATA_HOKYO_HON;
        [DataMember]
        public int? KATA_HOKYO_HON
        {
            get { return _KATA_HOKYO_HON; }
            set
            {
                if (value != _KATA_HOKYO_HON)
                {
                    _KATA_HOKYO_HON = value;
                    OnPropertyChanged("KATA_HOKYO_HON");
                }
            }
        }

        /// <summary>
        /// A three-state bool?, so null, false and true are all distinct. Under ordinal name order
        /// 'K' sorts before '_', so this member is written ahead of KATA_HOKYO_ZAI_CD even though
        /// it is declared after it.
        /// </summary>
        private bool? _KATAKIN_FUYO_FLG;
        [DataMember]
        public bool? KATAKIN_FUYO_FLG
        {
            get { return _KATAKIN_FUYO_FLG; }
            set
            {
                if (value != _KATAKIN_FUYO_FLG)
                {
                    _KATAKIN_FUYO_FLG = value;
                    OnPropertyChanged("KATAKIN_FUYO_FLG");
                }
            }
        }

        /// <summary>
        /// Text kept verbatim. Nothing in this class parses or evaluates it, so any string, valid
        /// expression or not, is stored and announced alike.
        /// </summary>
        private string _KATA_UWA_TEI_LEN_SHIKI;
        [DataMember]
        public string KATA_UWA_TEI_LEN_SHIKI
        {
            get { return _KATA_UWA_TEI_LEN_SHIKI; }
            set
            {
                if (value != _KATA_UWA_TEI_LEN_SHIKI)
                {
                    _KATA_UWA_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("KATA_UWA_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// decimal? with no range check. The stored scale comes from whichever assignment set the
        /// current number, since later equal values are ignored.
        /// </summary>
        private decimal? _KAKARI_METER;
        [DataMember]
        public decimal? KAKARI_METER
        {
            get { return _KAKARI_METER; }
            set
            {
                if (value != _KAKARI_METER)
                {
                    _KAKARI_METER = value;
                    OnPropertyChanged("KAKARI_METER");
                }
            }
        }

        /// <summary>
        /// Independent of ATSU_METER and of OMNIA_ATSU_METER; none of them is computed from the
        /// others here.
        /// </summary>
        private decimal? _DECK_GEN_ATSU_METER;
        [DataMember]
        public decimal? DECK_GEN_ATSU_METER
        {
            get { return _DECK_GEN_ATSU_METER; }
            set
            {
                if (value != _DECK_GEN_ATSU_METER)
                {
                    _DECK_GEN_ATSU_METER = value;
                    OnPropertyChanged("DECK_GEN_ATSU_METER");
                }
            }
        }

        /// <summary>
        /// Follows the same numeric-equality rule, so 0.15 followed by 0.150 raises one
        /// notification.
        /// </summary>
        private decimal? _OMNIA_ATSU_METER;
        [DataMember]
        public decimal? OMNIA_ATSU_METER
        {
            get { return _OMNIA_ATSU_METER; }
            set
            {
                if (value != _OMNIA_ATSU_METER)
                {
                    _OMNIA_ATSU_METER = value;
                    OnPropertyChanged("OMNIA_ATSU_METER");
                }
            }
        }

        /// <summary>
        /// First of four HABADOME members (KBN, ZAI_CD, KEI and one PITCH_METER), a single-slot
        /// version of the runs above.
        /// </summary>
        private string _HABADOME_KBN;
        [DataMember]
        public string HABADOME_KBN
        {
            get { return _HABADOME_KBN; }
            set
            {
                if (value != _HABADOME_KBN)
                {
                    _HABADOME_KBN = value;
                    OnPropertyChanged("HABADOME_KBN");
                }
            }
        }

        /// <summary>
        /// Ordinal, case-sensitive comparison against the stored code.
        /// </summary>
        private string _HABADOME_ZAI_CD;
        [DataMember]
        public string HABADOME_ZAI_CD
        {
            get { return _HABADOME_ZAI_CD; }
            set
            {
                if (value != _HABADOME_ZAI_CD)
                {
                    _HABADOME_ZAI_CD = value;
                    OnPropertyChanged("HABADOME_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// Not linked to HABADOME_ZAI_CD; each can be set or cleared alone.
        /// </summary>
        private int? _HABADOME_KEI;
        [DataMember]
        public int? HABADOME_KEI
        {
            get { return _HABADOME_KEI; }
            set
            {
                if (value != _HABADOME_KEI)
                {
                    _HABADOME_KEI = value;
                    OnPropertyChanged("HABADOME_KEI");
                }
            }
        }

        /// <summary>
        /// decimal?; setting null after a number clears it and notifies.
        /// </summary>
        private decimal? _HABADOME_PITCH_METER;
        [DataMember]
        public decimal? HABADOME_PITCH_METER
        {
            get { return _HABADOME_PITCH_METER; }
            set
            {
                if (value != _HABADOME_PITCH_METER)
                {
                    _HABADOME_PITCH_METER = value;
                    OnPropertyChanged("HABADOME_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// A plain string with no companion count or pitch property.
        /// </summary>
        private string _WIRE_CD;
        [DataMember]
        public string WIRE_CD
        {
            get { return _WIRE_CD; }
            set
            {
                if (value != _WIRE_CD)
                {
                    _WIRE_CD = value;
                    OnPropertyChanged("WIRE_CD");
                }
            }
        }

        /// <summary>
        /// Opens the TANPEN_HANCHI set: KEIJO_KBN, two decimal values, a SHAKIN run of five members
        /// and a TSUNAGI run of six.
        /// </summary>
        private string _TANPEN_HANCHI_KEIJO_KBN;
        [DataMember]
        public string TANPEN_HANCHI_KEIJO_KBN
        {
            get { return _TANPEN_HANCHI_KEIJO_KBN; }
            set
            {
                if (value != _TANPEN_HANCHI_KEIJO_KBN)
                {
                    _TANPEN_HANCHI_KEIJO_KBN = value;
                    OnPropertyChanged("TANPEN_HANCHI_KEIJO_KBN");
                }
            }
        }

        /// <summary>
        /// decimal? with no tie in code to TANPEN_HANCHI_LEN_METER; neither is derived from the
        /// other.
        /// </summary>
        private decimal? _TANPEN_HANCHI_SEI_METER;
        [DataMember]
        public decimal? TANPEN_HANCHI_SEI_METER
        {
            get { return _TANPEN_HANCHI_SEI_METER; }
            set
            {
                if (value != _TANPEN_HANCHI_SEI_METER)
                {
                    _TANPEN_HANCHI_SEI_METER = value;
                    OnPropertyChanged("TANPEN_HANCHI_SEI_METER");
                }
            }
        }

        /// <summary>
        /// Stored as given, including 0 or negative values.
        /// </summary>
        private decimal? _TANPEN_HANCHI_LEN_METER;
        [DataMember]
        public decimal? TANPEN_HANCHI_LEN_METER
        {
            get { return _TANPEN_HANCHI_LEN_METER; }
            set
            {
                if (value != _TANPEN_HANCHI_LEN_METER)
                {
                    _TANPEN_HANCHI_LEN_METER = value;
                    OnPropertyChanged("TANPEN_HANCHI_LEN_METER");
                }
            }
        }

        /// <summary>
        /// The SHAKIN run holds two code and number pairs and one shared PITCH_METER, the same
        /// shape as the TAN, CHUO and CHURETSU runs.
        /// </summary>
        private string _TANPEN_HANCHI_SHAKIN_ZAI_CD_1;
        [DataMember]
        public string TANPEN_HANCHI_SHAKIN_ZAI_CD_1
        {
            get { return _TANPEN_HANCHI_SHAKIN_ZAI_CD_1; }
            set
            {
                if (value != _TANPEN_HANCHI_SHAKIN_ZAI_CD_1)
                {
                    _TANPEN_HANCHI_SHAKIN_ZAI_CD_1 = value;
                    OnPropertyChanged("TANPEN_HANCHI_SHAKIN_ZAI_CD_1");
                }
            }
        }

        /// <summary>
        /// Number for SHAKIN slot 1, set independently of its code.
        /// </summary>
        private int? _TANPEN_HANCHI_SHAKIN_KEI_1;
        [DataMember]
        public int? TANPEN_HANCHI_SHAKIN_KEI_1
        {
            get { return _TANPEN_HANCHI_SHAKIN_KEI_1; }
            set
            {
                if (value != _TANPEN_HANCHI_SHAKIN_KEI_1)
                {
                    _TANPEN_HANCHI_SHAKIN_KEI_1 = value;
                    OnPropertyChanged("TANPEN_HANCHI_SHAKIN_KEI_1");
                }
            }
        }

        /// <summary>
        /// Slot 2 code. It may be set while slot 1 is empty.
        /// </summary>
        private string _TANPEN_HANCHI_SHAKIN_ZAI_CD_2;
        [DataMember]
        public string TANPEN_HANCHI_SHAKIN_ZAI_CD_2
        {
            get { return _TANPEN_HANCHI_SHAKIN_ZAI_CD_2; }
            set
            {
                if (value != _TANPEN_HANCHI_SHAKIN_ZAI_CD_2)
                {
                    _TANPEN_HANCHI_SHAKIN_ZAI_CD_2 = value;
                    OnPropertyChanged("TANPEN_HANCHI_SHAKIN_ZAI_CD_2");
                }
            }
        }

        /// <summary>
        /// Any int; null over a number notifies and clears it.
        /// </summary>
        private int? _TANPEN_HANCHI_SHAKIN_KEI_2;
        [DataMember]
        public int? TANPEN_HANCHI_SHAKIN_KEI_2
        {
            get { return _TANPEN_HANCHI_SHAKIN_KEI_2; }
            set
            {
                if (value != _TANPEN_HANCHI_SHAKIN_KEI_2)
                {
                    _TANPEN_HANCHI_SHAKIN_KEI_2 = value;
                    OnPropertyChanged("TANPEN_HANCHI_SHAKIN_KEI_2");
                }
            }
        }

        /// <summary>
        /// A single pitch covers both SHAKIN slots. 0.2 and 0.20 compare equal.
        /// </summary>
        private decimal? _TANPEN_HANCHI_SHAKIN_PITCH_METER;
        [DataMember]
        public decimal? TANPEN_HANCHI_SHAKIN_PITCH_METER
        {
            get { return _TANPEN_HANCHI_SHAKIN_PITCH_METER; }
            set
            {
                if (value != _TANPEN_HANCHI_SHAKIN_PITCH_METER)
                {
                    _TANPEN_HANCHI_SHAKIN_PITCH_METER = value;
                    OnPropertyChanged("TANPEN_HANCHI_SHAKIN_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// The TSUNAGI run differs from SHAKIN: each numbered slot has its own HON count and there
        /// is no pitch, giving six members instead of five.
        /// </summary>
        private string _TANPEN_HANCHI_TSUNAGI_ZAI_CD_1;
        [DataMember]
        public string TANPEN_HANCHI_TSUNAGI_ZAI_CD_1
        {
            get { return _TANPEN_HANCHI_TSUNAGI_ZAI_CD_1; }
            set
            {
                if (value != _TANPEN_HANCHI_TSUNAGI_ZAI_CD_1)
                {
                    _TANPEN_HANCHI_TSUNAGI_ZAI_CD_1 = value;
                    OnPropertyChanged("TANPEN_HANCHI_TSUNAGI_ZAI_CD_1");
                }
            }
        }

        /// <summary>
        /// Number for TSUNAGI slot 1, unconstrained by the slot's code.
        /// </summary>
        private int? _TANPEN_HANCHI_TSUNAGI_KEI_1;
        [DataMember]
        public int? TANPEN_HANCHI_TSUNAGI_KEI_1
        {
            get { return _TANPEN_HANCHI_TSUNAGI_KEI_1; }
            set
            {
                if (value != _TANPEN_HANCHI_TSUNAGI_KEI_1)
                {
                    _TANPEN_HANCHI_TSUNAGI_KEI_1 = value;
                    OnPropertyChanged("TANPEN_HANCHI_TSUNAGI_KEI_1");
                }
            }
        }

        /// <summary>
        /// Count for slot 1 only; slot 2 keeps its own in TANPEN_HANCHI_TSUNAGI_HON_2.
        /// </summary>
        private int? _TANPEN_HANCHI_TSUNAGI_HON_1;
        [DataMember]
        public int? TANPEN_HANCHI_TSUNAGI_HON_1
        {
            get { return _TANPEN_HANCHI_TSUNAGI_HON_1; }
            set
            {
                if (value != _TANPEN_HANCHI_TSUNAGI_HON_1)
                {
                    _TANPEN_HANCHI_TSUNAGI_HON_1 = value;
                    OnPropertyChanged("TANPEN_HANCHI_TSUNAGI_HON_1");
                }
            }
        }

        /// <summary>
        /// Slot 2 code, compared ordinally.
        /// </summary>
        private string _TANPEN_HANCHI_TSUNAGI_ZAI_CD_2;
        [DataMember]
        public string TANPEN_HANCHI_TSUNAGI_ZAI_CD_2
        {
            get { return _TANPEN_HANCHI_TSUNAGI_ZAI_CD_2; }
            set
            {
                if (value != _TANPEN_HANCHI_TSUNAGI_ZAI_CD_2)
                {
                    _TANPEN_HANCHI_TSUNAGI_ZAI_CD_2 = value;
                    OnPropertyChanged("TANPEN_HANCHI_TSUNAGI_ZAI_CD_2");
                }
            }
        }

        /// <summary>
        /// A nullable int stored as given.
        /// </summary>
        private int? _TANPEN_HANCHI_TSUNAGI_KEI_2;
        [DataMember]
        public int? TANPEN_HANCHI_TSUNAGI_KEI_2
        {
            get { return _TANPEN_HANCHI_TSUNAGI_KEI_2; }
            set
            {
                if (value != _TANPEN_HANCHI_TSUNAGI_KEI_2)
                {
                    _TANPEN_HANCHI_TSUNAGI_KEI_2 = value;
                    OnPropertyChanged("TANPEN_HANCHI_TSUNAGI_KEI_2");
                }
            }
        }

        /// <summary>
        /// Count for slot 2. Zero is accepted and differs from null.
        /// </summary>
        private int? _TANPEN_HANCHI_TSUNAGI_HON_2;
        [DataMember]
        public int? TANPEN_HANCHI_TSUNAGI_HON_2
        {
            get { return _TANPEN_HANCHI_TSUNAGI_HON_2; }
            set
            {
                if (value != _TANPEN_HANCHI_TSUNAGI_HON_2)
                {
                    _TANPEN_HANCHI_TSUNAGI_HON_2 = value;
                    OnPropertyChanged("TANPEN_HANCHI_TSUNAGI_HON_2");
                }
            }
        }

        /// <summary>
        /// Opens the CHOHEN_HANCHI set, which mirrors the TANPEN_HANCHI layout member for member
        /// with separate fields.
        /// </summary>
        private string _CHOHEN_HANCHI_KEIJO_KBN;
        [DataMember]
        public string CHOHEN_HANCHI_KEIJO_KBN
        {
            get { return _CHOHEN_HANCHI_KEIJO_KBN; }
            set
            {
                if (value != _CHOHEN_HANCHI_KEIJO_KBN)
                {
                    _CHOHEN_HANCHI_KEIJO_KBN = value;
                    OnPropertyChanged("CHOHEN_HANCHI_KEIJO_KBN");
                }
            }
        }

        /// <summary>
        /// decimal?, independent of TANPEN_HANCHI_SEI_METER.
        /// </summary>
        private decimal? _CHOHEN_HANCHI_SEI_METER;
        [DataMember]
        public decimal? CHOHEN_HANCHI_SEI_METER
        {
            get { return _CHOHEN_HANCHI_SEI_METER; }
            set
            {
                if (value != _CHOHEN_HANCHI_SEI_METER)
                {
                    _CHOHEN_HANCHI_SEI_METER = value;
                    OnPropertyChanged("CHOHEN_HANCHI_SEI_METER");
                }
            }
        }

        /// <summary>
        /// No check ties it to CHOHEN_HANCHI_SEI_METER, so either may be larger or null.
        /// </summary>
        private decimal? _CHOHEN_HANCHI_LEN_METER;
        [DataMember]
        public decimal? CHOHEN_HANCHI_LEN_METER
        {
            get { return _CHOHEN_HANCHI_LEN_METER; }
            set
            {
                if (value != _CHOHEN_HANCHI_LEN_METER)
                {
                    _CHOHEN_HANCHI_LEN_METER = value;
                    OnPropertyChanged("CHOHEN_HANCHI_LEN_METER");
                }
            }
        }

        /// <summary>
        /// SHAKIN run of CHOHEN_HANCHI: two pairs plus one pitch.
        /// </summary>
        private string _CHOHEN_HANCHI_SHAKIN_ZAI_CD_1;
        [DataMember]
        public string CHOHEN_HANCHI_SHAKIN_ZAI_CD_1
        {
            get { return _CHOHEN_HANCHI_SHAKIN_ZAI_CD_1; }
            set
            {
                if (value != _CHOHEN_HANCHI_SHAKIN_ZAI_CD_1)
                {
                    _CHOHEN_HANCHI_SHAKIN_ZAI_CD_1 = value;
                    OnPropertyChanged("CHOHEN_HANCHI_SHAKIN_ZAI_CD_1");
                }
            }
        }

        /// <summary>
        /// Nullable int for slot 1.
        /// </summary>
        private int? _CHOHEN_HANCHI_SHAKIN_KEI_1;
        [DataMember]
        public int? CHOHEN_HANCHI_SHAKIN_KEI_1
        {
            get { return _CHOHEN_HANCHI_SHAKIN_KEI_1; }
            set
            {
                if (value != _CHOHEN_HANCHI_SHAKIN_KEI_1)
                {
                    _CHOHEN_HANCHI_SHAKIN_KEI_1 = value;
                    OnPropertyChanged("CHOHEN_HANCHI_SHAKIN_KEI_1");
                }
            }
        }

        /// <summary>
        /// Slot 2 code; "" and null are different states.
        /// </summary>
        private string _CHOHEN_HANCHI_SHAKIN_ZAI_CD_2;
        [DataMember]
        public string CHOHEN_HANCHI_SHAKIN_ZAI_CD_2
        {
            get { return _CHOHEN_HANCHI_SHAKIN_ZAI_CD_2; }
            set
            {
                if (value != _CHOHEN_HANCHI_SHAKIN_ZAI_CD_2)
                {
                    _CHOHEN_HANCHI_SHAKIN_ZAI_CD_2 = value;
                    OnPropertyChanged("CHOHEN_HANCHI_SHAKIN_ZAI_CD_2");
                }
            }
        }

        /// <summary>
        /// Any int, including negatives.
        /// </summary>
        private int? _CHOHEN_HANCHI_SHAKIN_KEI_2;
        [DataMember]
        public int? CHOHEN_HANCHI_SHAKIN_KEI_2
        {
            get { return _CHOHEN_HANCHI_SHAKIN_KEI_2; }
            set
            {
                if (value != _CHOHEN_HANCHI_SHAKIN_KEI_2)
                {
                    _CHOHEN_HANCHI_SHAKIN_KEI_2 = value;
                    OnPropertyChanged("CHOHEN_HANCHI_SHAKIN_KEI_2");
                }
            }
        }

        /// <summary>
        /// The shared SHAKIN pitch, compared numerically with scale ignored.
        /// </summary>
        private decimal? _CHOHEN_HANCHI_SHAKIN_PITCH_METER;
        [DataMember]
        public decimal? CHOHEN_HANCHI_SHAKIN_PITCH_METER
        {
            get { return _CHOHEN_HANCHI_SHAKIN_PITCH_METER; }
            set
            {
                if (value != _CHOHEN_HANCHI_SHAKIN_PITCH_METER)
                {
                    _CHOHEN_HANCHI_SHAKIN_PITCH_METER = value;
                    OnPropertyChanged("CHOHEN_HANCHI_SHAKIN_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// TSUNAGI run of CHOHEN_HANCHI, with a count per slot and no pitch.
        /// </summary>
        private string _CHOHEN_HANCHI_TSUNAGI_ZAI_CD_1;
        [DataMember]
        public string CHOHEN_HANCHI_TSUNAGI_ZAI_CD_1
        {
            get { return _CHOHEN_HANCHI_TSUNAGI_ZAI_CD_1; }
            set
            {
                if (value != _CHOHEN_HANCHI_TSUNAGI_ZAI_CD_1)
                {
                    _CHOHEN_HANCHI_TSUNAGI_ZAI_CD_1 = value;
                    OnPropertyChanged("CHOHEN_HANCHI_TSUNAGI_ZAI_CD_1");
                }
            }
        }

        /// <summary>
        /// Slot 1 number with no link to its code.
        /// </summary>
        private int? _CHOHEN_HANCHI_TSUNAGI_KEI_1;
        [DataMember]
        public int? CHOHEN_HANCHI_TSUNAGI_KEI_1
        {
            get { return _CHOHEN_HANCHI_TSUNAGI_KEI_1; }
            set
            {
                if (value != _CHOHEN_HANCHI_TSUNAGI_KEI_1)
                {
                    _CHOHEN_HANCHI_TSUNAGI_KEI_1 = value;
                    OnPropertyChanged("CHOHEN_HANCHI_TSUNAGI_KEI_1");
                }
            }
        }

        /// <summary>
        /// Slot 1 count; setting the same count again fires nothing.
        /// </summary>
        private int? _CHOHEN_HANCHI_TSUNAGI_HON_1;
        [DataMember]
        public int? CHOHEN_HANCHI_TSUNAGI_HON_1
        {
            get { return _CHOHEN_HANCHI_TSUNAGI_HON_1; }
            set
            {
                if (value != _CHOHEN_HANCHI_TSUNAGI_HON_1)
                {
                    _CHOHEN_HANCHI_TSUNAGI_HON_1 = value;
                    OnPropertyChanged("CHOHEN_HANCHI_TSUNAGI_HON_1");
                }
            }
        }

        /// <summary>
        /// Slot 2 code, case-sensitive.
        /// </summary>
        private string _CHOHEN_HANCHI_TSUNAGI_ZAI_CD_2;
        [DataMember]
        public string CHOHEN_HANCHI_TSUNAGI_ZAI_CD_2
        {
            get { return _CHOHEN_HANCHI_TSUNAGI_ZAI_CD_2; }
            set
            {
                if (value != _CHOHEN_HANCHI_TSUNAGI_ZAI_CD_2)
                {
                    _CHOHEN_HANCHI_TSUNAGI_ZAI_CD_2 = value;
                    OnPropertyChanged("CHOHEN_HANCHI_TSUNAGI_ZAI_CD_2");
                }
            }
        }

        /// <summary>
        /// Slot 2 number stored as given.
        /// </summary>
        private int? _CHOHEN_HANCHI_TSUNAGI_KEI_2;
        [DataMember]
        public int? CHOHEN_HANCHI_TSUNAGI_KEI_2
        {
            get { return _CHOHEN_HANCHI_TSUNAGI_KEI_2; }
            set
            {
                if (value != _CHOHEN_HANCHI_TSUNAGI_KEI_2)
                {
                    _CHOHEN_HANCHI_TSUNAGI_KEI_2 = value;
                    OnPropertyChanged("CHOHEN_HANCHI_TSUNAGI_KEI_2");
                }
            }
        }

        /// <summary>
        /// Slot 2 count, the last member of the CHOHEN_HANCHI set.
        /// </summary>
        private int? _CHOHEN_HANCHI_TSUNAGI_HON_2;
        [DataMember]
        public int? CHOHEN_HANCHI_TSUNAGI_HON_2
        {
            get { return _CHOHEN_HANCHI_TSUNAGI_HON_2; }
            set
            {
                if (value != _CHOHEN_HANCHI_TSUNAGI_HON_2)
                {
                    _CHOHEN_HANCHI_TSUNAGI_HON_2 = value;
                    OnPropertyChanged("CHOHEN_HANCHI_TSUNAGI_HON_2");
                }
            }
        }

        /// <summary>
        /// A three-state bool?: moving from null to false is a change and notifies.
        /// </summary>
        private bool? _KOZO_DOMA_FLG;
        [DataMember]
        public bool? KOZO_DOMA_FLG
        {
            get { return _KOZO_DOMA_FLG; }
            set
            {
                if (value != _KOZO_DOMA_FLG)
                {
                    _KOZO_DOMA_FLG = value;
                    OnPropertyChanged("KOZO_DOMA_FLG");
                }
            }
        }

        /// <summary>
        /// Independent of KOZO_DOMA_FLG. Setting one flag leaves the other as it was.
        /// </summary>
        private bool? _E_HANI_FLG;
        [DataMember]
        public bool? E_HANI_FLG
        {
            get { return _E_HANI_FLG; }
            set
            {
                if (value != _E_HANI_FLG)
                {
                    _E_HANI_FLG = value;
                    OnPropertyChanged("E_HANI_FLG");
                }
            }
        }

        /// <summary>
        /// Held as a string, unlike the decimal? SUNPO_METER values further down, so it compares as
        /// text. "100" and "100.0" are different values, and switching between them notifies.
        /// </summary>
        private string _TAN_SUNPO;
        [DataMember]
        public string TAN_SUNPO
        {
            get { return _TAN_SUNPO; }
            set
            {
                if (value != _TAN_SUNPO)
                {
                    _TAN_SUNPO = value;
                    OnPropertyChanged("TAN_SUNPO");
                }
            }
        }

        /// <summary>
        /// First of nine properties for HOKA slot 1: NM, ZAI_CD, KEI, three LEN_SHIKI strings, HON,
        /// PITCH_LEN_SHIKI and PITCH_METER. Slots 1 to 16 all repeat these nine, and slots 1 to 4
        /// also have CON, KATASHU and WAKU members declared further down.
        /// </summary>
        private string _HOKA_1_NM;
        [DataMember]
        public string HOKA_1_NM
        {
            get { return _HOKA_1_NM; }
            set
            {
                if (value != _HOKA_1_NM)
                {
                    _HOKA_1_NM = value;
                    OnPropertyChanged("HOKA_1_NM");
                }
            }
        }

        /// <summary>
        /// Slot 1 code; nothing requires HOKA_1_NM to be set first.
        /// </summary>
        private string _HOKA_1_ZAI_CD;
        [DataMember]
        public string HOKA_1_ZAI_CD
        {
            get { return _HOKA_1_ZAI_CD; }
            set
            {
                if (value != _HOKA_1_ZAI_CD)
                {
                    _HOKA_1_ZAI_CD = value;
                    OnPropertyChanged("HOKA_1_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// Nullable int stored as given.
        /// </summary>
        private int? _HOKA_1_KEI;
        [DataMember]
        public int? HOKA_1_KEI
        {
            get { return _HOKA_1_KEI; }
            set
            {
                if (value != _HOKA_1_KEI)
                {
                    _HOKA_1_KEI = value;
                    OnPropertyChanged("HOKA_1_KEI");
                }
            }
        }

        /// <summary>
        /// Kept as text. This class never evaluates it, so its content is whatever the caller
        /// supplied.
        /// </summary>
        private string _HOKA_1_LEN_SHIKI;
        [DataMember]
        public string HOKA_1_LEN_SHIKI
        {
            get { return _HOKA_1_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_1_LEN_SHIKI)
                {
                    _HOKA_1_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_1_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Another text value stored verbatim and compared ordinally with the old one.
        /// </summary>
        private string _HOKA_1_TEI_LEN_SHIKI;
        [DataMember]
        public string HOKA_1_TEI_LEN_SHIKI
        {
            get { return _HOKA_1_TEI_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_1_TEI_LEN_SHIKI)
                {
                    _HOKA_1_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_1_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Independent of the other two LEN_SHIKI strings of slot 1.
        /// </summary>
        private string _HOKA_1_TGT_LEN_SHIKI;
        [DataMember]
        public string HOKA_1_TGT_LEN_SHIKI
        {
            get { return _HOKA_1_TGT_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_1_TGT_LEN_SHIKI)
                {
                    _HOKA_1_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_1_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Count stored as an int?; 0 and negative values are accepted.
        /// </summary>
        private int? _HOKA_1_HON;
        [DataMember]
        public int? HOKA_1_HON
        {
            get { return _HOKA_1_HON; }
            set
            {
                if (value != _HOKA_1_HON)
                {
                    _HOKA_1_HON = value;
                    OnPropertyChanged("HOKA_1_HON");
                }
            }
        }

        /// <summary>
        /// Text counterpart to HOKA_1_PITCH_METER. The two are set separately, and nothing keeps
        /// them consistent.
        /// </summary>
        private string _HOKA_1_PITCH_LEN_SHIKI;
        [DataMember]
        public string HOKA_1_PITCH_LEN_SHIKI
        {
            get { return _HOKA_1_PITCH_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_1_PITCH_LEN_SHIKI)
                {
                    _HOKA_1_PITCH_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_1_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Numeric pitch for slot 1. It is not parsed from HOKA_1_PITCH_LEN_SHIKI and does not
        /// update it.
        /// </summary>
        private decimal? _HOKA_1_PITCH_METER;
        [DataMember]
        public decimal? HOKA_1_PITCH_METER
        {
            get { return _HOKA_1_PITCH_METER; }
            set
            {
                if (value != _HOKA_1_PITCH_METER)
                {
                    _HOKA_1_PITCH_METER = value;
                    OnPropertyChanged("HOKA_1_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// HOKA slot 2, with the same nine members as slot 1 and its own fields.
        /// </summary>
        private string _HOKA_2_NM;
        [DataMember]
        public string HOKA_2_NM
        {
            get { return _HOKA_2_NM; }
            set
            {
                if (value != _HOKA_2_NM)
                {
                    _HOKA_2_NM = value;
                    OnPropertyChanged("HOKA_2_NM");
                }
            }
        }

        /// <summary>
        /// Slot 2 code, compared ordinally.
        /// </summary>
        private string _HOKA_2_ZAI_CD;
        [DataMember]
        public string HOKA_2_ZAI_CD
        {
            get { return _HOKA_2_ZAI_CD; }
            set
            {
                if (value != _HOKA_2_ZAI_CD)
                {
                    _HOKA_2_ZAI_CD = value;
                    OnPropertyChanged("HOKA_2_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// int?; null over a number clears it and notifies.
        /// </summary>
        private int? _HOKA_2_KEI;
        [DataMember]
        public int? HOKA_2_KEI
        {
            get { return _HOKA_2_KEI; }
            set
            {
                if (value != _HOKA_2_KEI)
                {
                    _HOKA_2_KEI = value;
                    OnPropertyChanged("HOKA_2_KEI");
                }
            }
        }

        /// <summary>
        /// Text stored without evaluation.
        /// </summary>
        private string _HOKA_2_LEN_SHIKI;
        [DataMember]
        public string HOKA_2_LEN_SHIKI
        {
            get { return _HOKA_2_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_2_LEN_SHIKI)
                {
                    _HOKA_2_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_2_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Kept verbatim, including leading or trailing spaces.
        /// </summary>
        private string _HOKA_2_TEI_LEN_SHIKI;
        [DataMember]
        public string HOKA_2_TEI_LEN_SHIKI
        {
            get { return _HOKA_2_TEI_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_2_TEI_LEN_SHIKI)
                {
                    _HOKA_2_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_2_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// A separate text value, not derived from the other LEN_SHIKI strings.
        /// </summary>
        private string _HOKA_2_TGT_LEN_SHIKI;
        [DataMember]
        public string HOKA_2_TGT_LEN_SHIKI
        {
            get { return _HOKA_2_TGT_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_2_TGT_LEN_SHIKI)
                {
                    _HOKA_2_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_2_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Slot 2 count; repeated equal writes notify only once.
        /// </summary>
        private int? _HOKA_2_HON;
        [DataMember]
        public int? HOKA_2_HON
        {
            get { return _HOKA_2_HON; }
            set
            {
                if (value != _HOKA_2_HON)
                {
                    _HOKA_2_HON = value;
                    OnPropertyChanged("HOKA_2_HON");
                }
            }
        }

        /// <summary>
        /// Text pitch for slot 2, unlinked to HOKA_2_PITCH_METER.
        /// </summary>
        private string _HOKA_2_PITCH_LEN_SHIKI;
        [DataMember]
        public string HOKA_2_PITCH_LEN_SHIKI
        {
            get { return _HOKA_2_PITCH_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_2_PITCH_LEN_SHIKI)
                {
                    _HOKA_2_PITCH_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_2_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Numeric pitch for slot 2; 0.5 and 0.50 compare equal.
        /// </summary>
        private decimal? _HOKA_2_PITCH_METER;
        [DataMember]
        public decimal? HOKA_2_PITCH_METER
        {
            get { return _HOKA_2_PITCH_METER; }
            set
            {
                if (value != _HOKA_2_PITCH_METER)
                {
                    _HOKA_2_PITCH_METER = value;
                    OnPropertyChanged("HOKA_2_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// HOKA slot 3.
        /// </summary>
        private string _HOKA_3_NM;
        [DataMember]
        public string HOKA_3_NM
        {
            get { return _HOKA_3_NM; }
            set
            {
                if (value != _HOKA_3_NM)
                {
                    _HOKA_3_NM = value;
                    OnPropertyChanged("HOKA_3_NM");
                }
            }
        }

        /// <summary>
        /// Slot 3 code, case-sensitive.
        /// </summary>
        private string _HOKA_3_ZAI_CD;
        [DataMember]
        public string HOKA_3_ZAI_CD
        {
            get { return _HOKA_3_ZAI_CD; }
            set
            {
                if (value != _HOKA_3_ZAI_CD)
                {
                    _HOKA_3_ZAI_CD = value;
                    OnPropertyChanged("HOKA_3_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// Stored as given.
        /// </summary>
        private int? _HOKA_3_KEI;
        [DataMember]
        public int? HOKA_3_KEI
        {
            get { return _HOKA_3_KEI; }
            set
            {
                if (value != _HOKA_3_KEI)
                {
                    _HOKA_3_KEI = value;
                    OnPropertyChanged("HOKA_3_KEI");
                }
            }
        }

        /// <summary>
        /// Text value; an empty string is kept and differs from null.
        /// </summary>
        private string _HOKA_3_LEN_SHIKI;
        [DataMember]
        public string HOKA_3_LEN_SHIKI
        {
            get { return _HOKA_3_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_3_LEN_SHIKI)
                {
                    _HOKA_3_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_3_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Text value compared by content.
        /// </summary>
        private string _HOKA_3_TEI_LEN_SHIKI;
        [DataMember]
        public string HOKA_3_TEI_LEN_SHIKI
        {
            get { return _HOKA_3_TEI_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_3_TEI_LEN_SHIKI)
                {
                    _HOKA_3_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_3_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Text value, independent of its neighbours.
        /// </summary>
        private string _HOKA_3_TGT_LEN_SHIKI;
        [DataMember]
        public string HOKA_3_TGT_LEN_SHIKI
        {
            get { return _HOKA_3_TGT_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_3_TGT_LEN_SHIKI)
                {
                    _HOKA_3_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_3_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Count with no range check.
        /// </summary>
        private int? _HOKA_3_HON;
        [DataMember]
        public int? HOKA_3_HON
        {
            get { return _HOKA_3_HON; }
            set
            {
                if (value != _HOKA_3_HON)
                {
                    _HOKA_3_HON = value;
                    OnPropertyChanged("HOKA_3_HON");
                }
            }
        }

        /// <summary>
        /// Text pitch; setting it does not touch HOKA_3_PITCH_METER.
        /// </summary>
        private string _HOKA_3_PITCH_LEN_SHIKI;
        [DataMember]
        public string HOKA_3_PITCH_LEN_SHIKI
        {
            get { return _HOKA_3_PITCH_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_3_PITCH_LEN_SHIKI)
                {
                    _HOKA_3_PITCH_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_3_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// decimal? pitch; null clears it.
        /// </summary>
        private decimal? _HOKA_3_PITCH_METER;
        [DataMember]
        public decimal? HOKA_3_PITCH_METER
        {
            get { return _HOKA_3_PITCH_METER; }
            set
            {
                if (value != _HOKA_3_PITCH_METER)
                {
                    _HOKA_3_PITCH_METER = value;
                    OnPropertyChanged("HOKA_3_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// HOKA slot 4, the last slot that also has CON, KATASHU and WAKU members.
        /// </summary>
        private string _HOKA_4_NM;
        [DataMember]
        public string HOKA_4_NM
        {
            get { return _HOKA_4_NM; }
            set
            {
                if (value != _HOKA_4_NM)
                {
                    _HOKA_4_NM = value;
                    OnPropertyChanged("HOKA_4_NM");
                }
            }
        }

        /// <summary>
        /// Slot 4 code.
        /// </summary>
        private string _HOKA_4_ZAI_CD;
        [DataMember]
        public string HOKA_4_ZAI_CD
        {
            get { return _HOKA_4_ZAI_CD; }
            set
            {
                if (value != _HOKA_4_ZAI_CD)
                {
                    _HOKA_4_ZAI_CD = value;
                    OnPropertyChanged("HOKA_4_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// Nullable int stored as given.
        /// </summary>
        private int? _HOKA_4_KEI;
        [DataMember]
        public int? HOKA_4_KEI
        {
            get { return _HOKA_4_KEI; }
            set
            {
                if (value != _HOKA_4_KEI)
                {
                    _HOKA_4_KEI = value;
                    OnPropertyChanged("HOKA_4_KEI");
                }
            }
        }

        /// <summary>
        /// Stored verbatim.
        /// </summary>
        private string _HOKA_4_LEN_SHIKI;
        [DataMember]
        public string HOKA_4_LEN_SHIKI
        {
            get { return _HOKA_4_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_4_LEN_SHIKI)
                {
                    _HOKA_4_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_4_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Stored verbatim and compared ordinally.
        /// </summary>
        private string _HOKA_4_TEI_LEN_SHIKI;
        [DataMember]
        public string HOKA_4_TEI_LEN_SHIKI
        {
            get { return _HOKA_4_TEI_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_4_TEI_LEN_SHIKI)
                {
                    _HOKA_4_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_4_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Independent text value.
        /// </summary>
        private string _HOKA_4_TGT_LEN_SHIKI;
        [DataMember]
        public string HOKA_4_TGT_LEN_SHIKI
        {
            get { return _HOKA_4_TGT_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_4_TGT_LEN_SHIKI)
                {
                    _HOKA_4_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_4_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Count; 0 over null notifies.
        /// </summary>
        private int? _HOKA_4_HON;
        [DataMember]
        public int? HOKA_4_HON
        {
            get { return _HOKA_4_HON; }
            set
            {
                if (value != _HOKA_4_HON)
                {
                    _HOKA_4_HON = value;
                    OnPropertyChanged("HOKA_4_HON");
                }
            }
        }

        /// <summary>
        /// Text pitch, kept apart from the numeric one.
        /// </summary>
        private string _HOKA_4_PITCH_LEN_SHIKI;
        [DataMember]
        public string HOKA_4_PITCH_LEN_SHIKI
        {
            get { return _HOKA_4_PITCH_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_4_PITCH_LEN_SHIKI)
                {
                    _HOKA_4_PITCH_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_4_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Numeric pitch for slot 4.
        /// </summary>
        private decimal? _HOKA_4_PITCH_METER;
        [DataMember]
        public decimal? HOKA_4_PITCH_METER
        {
            get { return _HOKA_4_PITCH_METER; }
            set
            {
                if (value != _HOKA_4_PITCH_METER)
                {
                    _HOKA_4_PITCH_METER = value;
                    OnPropertyChanged("HOKA_4_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// Stored, not computed. The setter does not average ATSU_METER, SENTAN_ATSU_METER or any
        /// other ATSU value.
        /// </summary>
        private decimal? _HEIKIN_ATSU_METER;
        [DataMember]
        public decimal? HEIKIN_ATSU_METER
        {
            get { return _HEIKIN_ATSU_METER; }
            set
            {
                if (value != _HEIKIN_ATSU_METER)
                {
                    _HEIKIN_ATSU_METER = value;
                    OnPropertyChanged("HEIKIN_ATSU_METER");
                }
            }
        }

        /// <summary>
        /// decimal? with no tie to CHOHEN_SHIN_SUNPO_METER or to the UCHI values.
        /// </summary>
        private decimal? _TANPEN_SHIN_SUNPO_METER;
        [DataMember]
        public decimal? TANPEN_SHIN_SUNPO_METER
        {
            get { return _TANPEN_SHIN_SUNPO_METER; }
            set
            {
                if (value != _TANPEN_SHIN_SUNPO_METER)
                {
                    _TANPEN_SHIN_SUNPO_METER = value;
                    OnPropertyChanged("TANPEN_SHIN_SUNPO_METER");
                }
            }
        }

        /// <summary>
        /// Stored as given; scale differences alone never count as a change.
        /// </summary>
        private decimal? _CHOHEN_SHIN_SUNPO_METER;
        [DataMember]
        public decimal? CHOHEN_SHIN_SUNPO_METER
        {
            get { return _CHOHEN_SHIN_SUNPO_METER; }
            set
            {
                if (value != _CHOHEN_SHIN_SUNPO_METER)
                {
                    _CHOHEN_SHIN_SUNPO_METER = value;
                    OnPropertyChanged("CHOHEN_SHIN_SUNPO_METER");
                }
            }
        }

        /// <summary>
        /// Not derived from TANPEN_SHIN_SUNPO_METER; the two can disagree freely.
        /// </summary>
        private decimal? _TANPEN_UCHI_SUNPO_METER;
        [DataMember]
        public decimal? TANPEN_UCHI_SUNPO_METER
        {
            get { return _TANPEN_UCHI_SUNPO_METER; }
            set
            {
                if (value != _TANPEN_UCHI_SUNPO_METER)
                {
                    _TANPEN_UCHI_SUNPO_METER = value;
                    OnPropertyChanged("TANPEN_UCHI_SUNPO_METER");
                }
            }
        }

        /// <summary>
        /// Same numeric-equality rule as the other decimal? values.
        /// </summary>
        private decimal? _CHOHEN_UCHI_SUNPO_METER;
        [DataMember]
        public decimal? CHOHEN_UCHI_SUNPO_METER
        {
            get { return _CHOHEN_UCHI_SUNPO_METER; }
            set
            {
                if (value != _CHOHEN_UCHI_SUNPO_METER)
                {
                    _CHOHEN_UCHI_SUNPO_METER = value;
                    OnPropertyChanged("CHOHEN_UCHI_SUNPO_METER");
                }
            }
        }

        /// <summary>
        /// Nullable int count with no link to TANPEN_UCHI_SUNPO_METER.
        /// </summary>
        private int? _TANPEN_SU;
        [DataMember]
        public int? TANPEN_SU
        {
            get { return _TANPEN_SU; }
            set
            {
                if (value != _TANPEN_SU)
                {
                    _TANPEN_SU = value;
                    OnPropertyChanged("TANPEN_SU");
                }
            }
        }

        /// <summary>
        /// Independent of TANPEN_SU; zero and negative values pass.
        /// </summary>
        private int? _CHOHEN_SU;
        [DataMember]
        public int? CHOHEN_SU
        {
            get { return _CHOHEN_SU; }
            set
            {
                if (value != _CHOHEN_SU)
                {
                    _CHOHEN_SU = value;
                    OnPropertyChanged("CHOHEN_SU");
                }
            }
        }

        /// <summary>
        /// Start of the CON run for HOKA slot 1: KYODO_CD, MINUS_SHIJI, three SHIKI strings and a
        /// KASHO count. Only slots 1 to 4 have this run, declared apart from the slot's other
        /// members.
        /// </summary>
        private string _HOKA_1_CON_KYODO_CD;
        [DataMember]
        public string HOKA_1_CON_KYODO_CD
        {
            get { return _HOKA_1_CON_KYODO_CD; }
            set
            {
                if (value != _HOKA_1_CON_KYODO_CD)
                {
                    _HOKA_1_CON_KYODO_CD = value;
                    OnPropertyChanged("HOKA_1_CON_KYODO_CD");
                }
            }
        }

        /// <summary>
        /// Stored as text exactly as given.
        /// </summary>
        private string _HOKA_1_CON_MINUS_SHIJI;
        [DataMember]
        public string HOKA_1_CON_MINUS_SHIJI
        {
            get { return _HOKA_1_CON_MINUS_SHIJI; }
            set
            {
                if (value != _HOKA_1_CON_MINUS_SHIJI)
                {
                    _HOKA_1_CON_MINUS_SHIJI = value;
                    OnPropertyChanged("HOKA_1_CON_MINUS_SHIJI");
                }
            }
        }

        /// <summary>
        /// Kept verbatim and never evaluated here.
        /// </summary>
        private string _HOKA_1_CON_TAKASA_SHIKI;
        [DataMember]
        public string HOKA_1_CON_TAKASA_SHIKI
        {
            get { return _HOKA_1_CON_TAKASA_SHIKI; }
            set
            {
                if (value != _HOKA_1_CON_TAKASA_SHIKI)
                {
                    _HOKA_1_CON_TAKASA_SHIKI = value;
                    OnPropertyChanged("HOKA_1_CON_TAKASA_SHIKI");
                }
            }
        }

        /// <summary>
        /// Text, independent of HOKA_1_CON_TAKASA_SHIKI.
        /// </summary>
        private string _HOKA_1_CON_HABA_SHIKI;
        [DataMember]
        public string HOKA_1_CON_HABA_SHIKI
        {
            get { return _HOKA_1_CON_HABA_SHIKI; }
            set
            {
                if (value != _HOKA_1_CON_HABA_SHIKI)
                {
                    _HOKA_1_CON_HABA_SHIKI = value;
                    OnPropertyChanged("HOKA_1_CON_HABA_SHIKI");
                }
            }
        }

        /// <summary>
        /// Text, separate from HOKA_1_LEN_SHIKI.
        /// </summary>
        private string _HOKA_1_CON_LEN_SHIKI;
        [DataMember]
        public string HOKA_1_CON_LEN_SHIKI
        {
            get { return _HOKA_1_CON_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_1_CON_LEN_SHIKI)
                {
                    _HOKA_1_CON_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_1_CON_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Nullable int count; 0 differs from null.
        /// </summary>
        private int? _HOKA_1_CON_KASHO;
        [DataMember]
        public int? HOKA_1_CON_KASHO
        {
            get { return _HOKA_1_CON_KASHO; }
            set
            {
                if (value != _HOKA_1_CON_KASHO)
                {
                    _HOKA_1_CON_KASHO = value;
                    OnPropertyChanged("HOKA_1_CON_KASHO");
                }
            }
        }

        /// <summary>
        /// CON run for HOKA slot 2.
        /// </summary>
        private string _HOKA_2_CON_KYODO_CD;
        [DataMember]
        public string HOKA_2_CON_KYODO_CD
        {
            get { return _HOKA_2_CON_KYODO_CD; }
            set
            {
                if (value != _HOKA_2_CON_KYODO_CD)
                {
                    _HOKA_2_CON_KYODO_CD = value;
                    OnPropertyChanged("HOKA_2_CON_KYODO_CD");
                }
            }
        }

        /// <summary>
        /// Text stored as given.
        /// </summary>
        private string _HOKA_2_CON_MINUS_SHIJI;
        [DataMember]
        public string HOKA_2_CON_MINUS_SHIJI
        {
            get { return _HOKA_2_CON_MINUS_SHIJI; }
            set
            {
                if (value != _HOKA_2_CON_MINUS_SHIJI)
                {
                    _HOKA_2_CON_MINUS_SHIJI = value;
                    OnPropertyChanged("HOKA_2_CON_MINUS_SHIJI");
                }
            }
        }

        /// <summary>
        /// Text kept verbatim.
        /// </summary>
        private string _HOKA_2_CON_TAKASA_SHIKI;
        [DataMember]
        public string HOKA_2_CON_TAKASA_SHIKI
        {
            get { return _HOKA_2_CON_TAKASA_SHIKI; }
            set
            {
                if (value != _HOKA_2_CON_TAKASA_SHIKI)
                {
                    _HOKA_2_CON_TAKASA_SHIKI = value;
                    OnPropertyChanged("HOKA_2_CON_TAKASA_SHIKI");
                }
            }
        }

        /// <summary>
        /// Independent text value.
        /// </summary>
        private string _HOKA_2_CON_HABA_SHIKI;
        [DataMember]
        public string HOKA_2_CON_HABA_SHIKI
        {
            get { return _HOKA_2_CON_HABA_SHIKI; }
            set
            {
                if (value != _HOKA_2_CON_HABA_SHIKI)
                {
                    _HOKA_2_CON_HABA_SHIKI = value;
                    OnPropertyChanged("HOKA_2_CON_HABA_SHIKI");
                }
            }
        }

        /// <summary>
        /// Text, compared ordinally.
        /// </summary>
        private string _HOKA_2_CON_LEN_SHIKI;
        [DataMember]
        public string HOKA_2_CON_LEN_SHIKI
        {
            get { return _HOKA_2_CON_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_2_CON_LEN_SHIKI)
                {
                    _HOKA_2_CON_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_2_CON_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Count stored as an int?.
        /// </summary>
        private int? _HOKA_2_CON_KASHO;
        [DataMember]
        public int? HOKA_2_CON_KASHO
        {
            get { return _HOKA_2_CON_KASHO; }
            set
            {
                if (value != _HOKA_2_CON_KASHO)
                {
                    _HOKA_2_CON_KASHO = value;
                    OnPropertyChanged("HOKA_2_CON_KASHO");
                }
            }
        }

        /// <summary>
        /// CON run for HOKA slot 3.
        /// </summary>
        private string _HOKA_3_CON_KYODO_CD;
        [DataMember]
        public string HOKA_3_CON_KYODO_CD
        {
            get { return _HOKA_3_CON_KYODO_CD; }
            set
            {
                if (value != _HOKA_3_CON_KYODO_CD)
                {
                    _HOKA_3_CON_KYODO_CD = value;
                    OnPropertyChanged("HOKA_3_CON_KYODO_CD");
                }
            }
        }

        /// <summary>
        /// Text stored as given.
        /// </summary>
        private string _HOKA_3_CON_MINUS_SHIJI;
        [DataMember]
        public string HOKA_3_CON_MINUS_SHIJI
        {
            get { return _HOKA_3_CON_MINUS_SHIJI; }
            set
            {
                if (value != _HOKA_3_CON_MINUS_SHIJI)
                {
                    _HOKA_3_CON_MINUS_SHIJI = value;
                    OnPropertyChanged("HOKA_3_CON_MINUS_SHIJI");
                }
            }
        }

        /// <summary>
        /// Kept verbatim.
        /// </summary>
        private string _HOKA_3_CON_TAKASA_SHIKI;
        [DataMember]
        public string HOKA_3_CON_TAKASA_SHIKI
        {
            get { return _HOKA_3_CON_TAKASA_SHIKI; }
            set
            {
                if (value != _HOKA_3_CON_TAKASA_SHIKI)
                {
                    _HOKA_3_CON_TAKASA_SHIKI = value;
                    OnPropertyChanged("HOKA_3_CON_TAKASA_SHIKI");
                }
            }
        }

        /// <summary>
        /// Independent text value.
        /// </summary>
        private string _HOKA_3_CON_HABA_SHIKI;
        [DataMember]
        public string HOKA_3_CON_HABA_SHIKI
        {
            get { return _HOKA_3_CON_HABA_SHIKI; }
            set
            {
                if (value != _HOKA_3_CON_HABA_SHIKI)
                {
                    _HOKA_3_CON_HABA_SHIKI = value;
                    OnPropertyChanged("HOKA_3_CON_HABA_SHIKI");
                }
            }
        }

        /// <summary>
        /// Text, compared ordinally.
        /// </summary>
        private string _HOKA_3_CON_LEN_SHIKI;
        [DataMember]
        public string HOKA_3_CON_LEN_SHIKI
        {
            get { return _HOKA_3_CON_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_3_CON_LEN_SHIKI)
                {
                    _HOKA_3_CON_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_3_CON_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Count with no range check.
        /// </summary>
        private int? _HOKA_3_CON_KASHO;
        [DataMember]
        public int? HOKA_3_CON_KASHO
        {
            get { return _HOKA_3_CON_KASHO; }
            set
            {
                if (value != _HOKA_3_CON_KASHO)
                {
                    _HOKA_3_CON_KASHO = value;
                    OnPropertyChanged("HOKA_3_CON_KASHO");
                }
            }
        }

        /// <summary>
        /// CON run for HOKA slot 4, the last slot that has one.
        /// </summary>
        private string _HOKA_4_CON_KYODO_CD;
        [DataMember]
        public string HOKA_4_CON_KYODO_CD
        {
            get { return _HOKA_4_CON_KYODO_CD; }
            set
            {
                if (value != _HOKA_4_CON_KYODO_CD)
                {
                    _HOKA_4_CON_KYODO_CD = value;
                    OnPropertyChanged("HOKA_4_CON_KYODO_CD");
                }
            }
        }

        /// <summary>
        /// Text stored as given.
        /// </summary>
        private string _HOKA_4_CON_MINUS_SHIJI;
        [DataMember]
        public string HOKA_4_CON_MINUS_SHIJI
        {
            get { return _HOKA_4_CON_MINUS_SHIJI; }
            set
            {
                if (value != _HOKA_4_CON_MINUS_SHIJI)
                {
                    _HOKA_4_CON_MINUS_SHIJI = value;
                    OnPropertyChanged("HOKA_4_CON_MINUS_SHIJI");
                }
            }
        }

        /// <summary>
        /// Kept verbatim.
        /// </summary>
        private string _HOKA_4_CON_TAKASA_SHIKI;
        [DataMember]
        public string HOKA_4_CON_TAKASA_SHIKI
        {
            get { return _HOKA_4_CON_TAKASA_SHIKI; }
            set
            {
                if (value != _HOKA_4_CON_TAKASA_SHIKI)
                {
                    _HOKA_4_CON_TAKASA_SHIKI = value;
                    OnPropertyChanged("HOKA_4_CON_TAKASA_SHIKI");
                }
            }
        }

        /// <summary>
        /// Independent text value.
        /// </summary>
        private string _HOKA_4_CON_HABA_SHIKI;
        [DataMember]
        public string HOKA_4_CON_HABA_SHIKI
        {
            get { return _HOKA_4_CON_HABA_SHIKI; }
            set
            {
                if (value != _HOKA_4_CON_HABA_SHIKI)
                {
                    _HOKA_4_CON_HABA_SHIKI = value;
                    OnPropertyChanged("HOKA_4_CON_HABA_SHIKI");
                }
            }
        }

        /// <summary>
        /// Text, compared ordinally.
        /// </summary>
        private string _HOKA_4_CON_LEN_SHIKI;
        [DataMember]
        public string HOKA_4_CON_LEN_SHIKI
        {
            get { return _HOKA_4_CON_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_4_CON_LEN_SHIKI)
                {
                    _HOKA_4_CON_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_4_CON_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Count; repeated equal writes notify once.
        /// </summary>
        private int? _HOKA_4_CON_KASHO;
        [DataMember]
        public int? HOKA_4_CON_KASHO
        {
            get { return _HOKA_4_CON_KASHO; }
            set
            {
                if (value != _HOKA_4_CON_KASHO)
                {
                    _HOKA_4_CON_KASHO = value;
                    OnPropertyChanged("HOKA_4_CON_KASHO");
                }
            }
        }

        /// <summary>
        /// Start of the KATASHU and WAKU members for HOKA slot 1. This run has no TAKASA_SHIKI,
        /// unlike the CON run, and is independent of KATASHU_CD.
        /// </summary>
        private string _HOKA_1_KATASHU_CD;
        [DataMember]
        public string HOKA_1_KATASHU_CD
        {
            get { return _HOKA_1_KATASHU_CD; }
            set
            {
                if (value != _HOKA_1_KATASHU_CD)
                {
                    _HOKA_1_KATASHU_CD = value;
                    OnPropertyChanged("HOKA_1_KATASHU_CD");
                }
            }
        }

        /// <summary>
        /// Text stored as given.
        /// </summary>
        private string _HOKA_1_WAKU_MINUS_SHIJI;
        [DataMember]
        public string HOKA_1_WAKU_MINUS_SHIJI
        {
            get { return _HOKA_1_WAKU_MINUS_SHIJI; }
            set
            {
                if (value != _HOKA_1_WAKU_MINUS_SHIJI)
                {
                    _HOKA_1_WAKU_MINUS_SHIJI = value;
                    OnPropertyChanged("HOKA_1_WAKU_MINUS_SHIJI");
                }
            }
        }

        /// <summary>
        /// Text kept verbatim.
        /// </summary>
        private string _HOKA_1_WAKU_HABA_SHIKI;
        [DataMember]
        public string HOKA_1_WAKU_HABA_SHIKI
        {
            get { return _HOKA_1_WAKU_HABA_SHIKI; }
            set
            {
                if (value != _HOKA_1_WAKU_HABA_SHIKI)
                {
                    _HOKA_1_WAKU_HABA_SHIKI = value;
                    OnPropertyChanged("HOKA_1_WAKU_HABA_SHIKI");
                }
            }
        }

        /// <summary>
        /// Text, separate from HOKA_1_CON_LEN_SHIKI.
        /// </summary>
        private string _HOKA_1_WAKU_LEN_SHIKI;
        [DataMember]
        public string HOKA_1_WAKU_LEN_SHIKI
        {
            get { return _HOKA_1_WAKU_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_1_WAKU_LEN_SHIKI)
                {
                    _HOKA_1_WAKU_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_1_WAKU_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Nullable int count.
        /// </summary>
        private int? _HOKA_1_WAKU_KASHO;
        [DataMember]
        public int? HOKA_1_WAKU_KASHO
        {
            get { return _HOKA_1_WAKU_KASHO; }
            set
            {
                if (value != _HOKA_1_WAKU_KASHO)
                {
                    _HOKA_1_WAKU_KASHO = value;
                    OnPropertyChanged("HOKA_1_WAKU_KASHO");
                }
            }
        }

        /// <summary>
        /// KATASHU and WAKU members for HOKA slot 2.
        /// </summary>
        private string _HOKA_2_KATASHU_CD;
        [DataMember]
        public string HOKA_2_KATASHU_CD
        {
            get { return _HOKA_2_KATASHU_CD; }
            set
            {
                if (value != _HOKA_2_KATASHU_CD)
                {
                    _HOKA_2_KATASHU_CD = value;
                    OnPropertyChanged("HOKA_2_KATASHU_CD");
                }
            }
        }

        /// <summary>
        /// Text stored as given.
        /// </summary>
        private string _HOKA_2_WAKU_MINUS_SHIJI;
        [DataMember]
        public string HOKA_2_WAKU_MINUS_SHIJI
        {
            get { return _HOKA_2_WAKU_MINUS_SHIJI; }
            set
            {
                if (value != _HOKA_2_WAKU_MINUS_SHIJI)
                {
                    _HOKA_2_WAKU_MINUS_SHIJI = value;
                    OnPropertyChanged("HOKA_2_WAKU_MINUS_SHIJI");
                }
            }
        }

        /// <summary>
        /// Kept verbatim.
        /// </summary>
        private string _HOKA_2_WAKU_HABA_SHIKI;
        [DataMember]
        public string HOKA_2_WAKU_HABA_SHIKI
        {
            get { return _HOKA_2_WAKU_HABA_SHIKI; }
            set
            {
                if (value != _HOKA_2_WAKU_HABA_SHIKI)
                {
                    _HOKA_2_WAKU_HABA_SHIKI = value;
                    OnPropertyChanged("HOKA_2_WAKU_HABA_SHIKI");
                }
            }
        }

        /// <summary>
        /// Independent text value.
        /// </summary>
        private string _HOKA_2_WAKU_LEN_SHIKI;
        [DataMember]
        public string HOKA_2_WAKU_LEN_SHIKI
        {
            get { return _HOKA_2_WAKU_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_2_WAKU_LEN_SHIKI)
                {
                    _HOKA_2_WAKU_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_2_WAKU_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Count stored as an int?.
        /// </summary>
        private int? _HOKA_2_WAKU_KASHO;
        [DataMember]
        public int? HOKA_2_WAKU_KASHO
        {
            get { return _HOKA_2_WAKU_KASHO; }
            set
            {
                if (value != _HOKA_2_WAKU_KASHO)
                {
                    _HOKA_2_WAKU_KASHO = value;
                    OnPropertyChanged("HOKA_2_WAKU_KASHO");
                }
            }
        }

        /// <summary>
        /// KATASHU and WAKU members for HOKA slot 3.
        /// </summary>
        private string _HOKA_3_KATASHU_CD;
        [DataMember]
        public string HOKA_3_KATASHU_CD
        {
            get { return _HOKA_3_KATASHU_CD; }
            set
            {
                if (value != _HOKA_3_KATASHU_CD)
                {
                    _HOKA_3_KATASHU_CD = value;
                    OnPropertyChanged("HOKA_3_KATASHU_CD");
                }
            }
        }

        /// <summary>
        /// Text stored as given.
        /// </summary>
        private string _HOKA_3_WAKU_MINUS_SHIJI;
        [DataMember]
        public string HOKA_3_WAKU_MINUS_SHIJI
        {
            get { return _HOKA_3_WAKU_MINUS_SHIJI; }
            set
            {
                if (value != _HOKA_3_WAKU_MINUS_SHIJI)
                {
                    _HOKA_3_WAKU_MINUS_SHIJI = value;
                    OnPropertyChanged("HOKA_3_WAKU_MINUS_SHIJI");
                }
            }
        }

        /// <summary>
        /// Kept verbatim.
        /// </summary>
        private string _HOKA_3_WAKU_HABA_SHIKI;
        [DataMember]
        public string HOKA_3_WAKU_HABA_SHIKI
        {
            get { return _HOKA_3_WAKU_HABA_SHIKI; }
            set
            {
                if (value != _HOKA_3_WAKU_HABA_SHIKI)
                {
                    _HOKA_3_WAKU_HABA_SHIKI = value;
                    OnPropertyChanged("HOKA_3_WAKU_HABA_SHIKI");
                }
            }
        }

        /// <summary>
        /// Independent text value.
        /// </summary>
        private string _HOKA_3_WAKU_LEN_SHIKI;
        [DataMember]
        public string HOKA_3_WAKU_LEN_SHIKI
        {
            get { return _HOKA_3_WAKU_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_3_WAKU_LEN_SHIKI)
                {
                    _HOKA_3_WAKU_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_3_WAKU_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Count with no range check.
        /// </summary>
        private int? _HOKA_3_WAKU_KASHO;
        [DataMember]
        public int? HOKA_3_WAKU_KASHO
        {
            get { return _HOKA_3_WAKU_KASHO; }
            set
            {
                if (value != _HOKA_3_WAKU_KASHO)
                {
                    _HOKA_3_WAKU_KASHO = value;
                    OnPropertyChanged("HOKA_3_WAKU_KASHO");
                }
            }
        }

        /// <summary>
        /// KATASHU and WAKU members for HOKA slot 4, the last slot with this run.
        /// </summary>
        private string _HOKA_4_KATASHU_CD;
        [DataMember]
        public string HOKA_4_KATASHU_CD
        {
            get { return _HOKA_4_KATASHU_CD; }
            set
            {
                if (value != _HOKA_4_KATASHU_CD)
                {
                    _HOKA_4_KATASHU_CD = value;
                    OnPropertyChanged("HOKA_4_KATASHU_CD");
                }
            }
        }

        /// <summary>
        /// Text stored as given.
        /// </summary>
        private string _HOKA_4_WAKU_MINUS_SHIJI;
        [DataMember]
        public string HOKA_4_WAKU_MINUS_SHIJI
        {
            get { return _HOKA_4_WAKU_MINUS_SHIJI; }
            set
            {
                if (value != _HOKA_4_WAKU_MINUS_SHIJI)
                {
                    _HOKA_4_WAKU_MINUS_SHIJI = value;
                    OnPropertyChanged("HOKA_4_WAKU_MINUS_SHIJI");
                }
            }
        }

        /// <summary>
        /// Kept verbatim.
        /// </summary>
        private string _HOKA_4_WAKU_HABA_SHIKI;
        [DataMember]
        public string HOKA_4_WAKU_HABA_SHIKI
        {
            get { return _HOKA_4_WAKU_HABA_SHIKI; }
            set
            {
                if (value != _HOKA_4_WAKU_HABA_SHIKI)
                {
                    _HOKA_4_WAKU_HABA_SHIKI = value;
                    OnPropertyChanged("HOKA_4_WAKU_HABA_SHIKI");
                }
            }
        }

        /// <summary>
        /// Independent text value.
        /// </summary>
        private string _HOKA_4_WAKU_LEN_SHIKI;
        [DataMember]
        public string HOKA_4_WAKU_LEN_SHIKI
        {
            get { return _HOKA_4_WAKU_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_4_WAKU_LEN_SHIKI)
                {
                    _HOKA_4_WAKU_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_4_WAKU_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Count; null over a number clears it and notifies.
        /// </summary>
        private int? _HOKA_4_WAKU_KASHO;
        [DataMember]
        public int? HOKA_4_WAKU_KASHO
        {
            get { return _HOKA_4_WAKU_KASHO; }
            set
            {
                if (value != _HOKA_4_WAKU_KASHO)
                {
                    _HOKA_4_WAKU_KASHO = value;
                    OnPropertyChanged("HOKA_4_WAKU_KASHO");
                }
            }
        }

        /// <summary>
        /// HOKA slot 5, the first of twelve slots (5 to 16) that have only the nine base members,
        /// with no CON, KATASHU or WAKU companions.
        /// </summary>
        private string _HOKA_5_NM;
        [DataMember]
        public string HOKA_5_NM
        {
            get { return _HOKA_5_NM; }
            set
            {
                if (value != _HOKA_5_NM)
                {
                    _HOKA_5_NM = value;
                    OnPropertyChanged("HOKA_5_NM");
                }
            }
        }

        /// <summary>
        /// Slot 5 code.
        /// </summary>
        private string _HOKA_5_ZAI_CD;
        [DataMember]
        public string HOKA_5_ZAI_CD
        {
            get { return _HOKA_5_ZAI_CD; }
            set
            {
                if (value != _HOKA_5_ZAI_CD)
                {
                    _HOKA_5_ZAI_CD = value;
                    OnPropertyChanged("HOKA_5_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// Nullable int stored as given.
        /// </summary>
        private int? _HOKA_5_KEI;
        [DataMember]
        public int? HOKA_5_KEI
        {
            get { return _HOKA_5_KEI; }
            set
            {
                if (value != _HOKA_5_KEI)
                {
                    _HOKA_5_KEI = value;
                    OnPropertyChanged("HOKA_5_KEI");
                }
            }
        }

        /// <summary>
        /// Text never evaluated here.
        /// </summary>
        private string _HOKA_5_LEN_SHIKI;
        [DataMember]
        public string HOKA_5_LEN_SHIKI
        {
            get { return _HOKA_5_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_5_LEN_SHIKI)
                {
                    _HOKA_5_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_5_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Stored verbatim.
        /// </summary>
        private string _HOKA_5_TEI_LEN_SHIKI;
        [DataMember]
        public string HOKA_5_TEI_LEN_SHIKI
        {
            get { return _HOKA_5_TEI_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_5_TEI_LEN_SHIKI)
                {
                    _HOKA_5_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_5_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Independent text value.
        /// </summary>
        private string _HOKA_5_TGT_LEN_SHIKI;
        [DataMember]
        public string HOKA_5_TGT_LEN_SHIKI
        {
            get { return _HOKA_5_TGT_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_5_TGT_LEN_SHIKI)
                {
                    _HOKA_5_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_5_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Count with no range check.
        /// </summary>
        private int? _HOKA_5_HON;
        [DataMember]
        public int? HOKA_5_HON
        {
            get { return _HOKA_5_HON; }
            set
            {
                if (value != _HOKA_5_HON)
                {
                    _HOKA_5_HON = value;
                    OnPropertyChanged("HOKA_5_HON");
                }
            }
        }

        /// <summary>
        /// Text pitch, unlinked to HOKA_5_PITCH_METER.
        /// </summary>
        private string _HOKA_5_PITCH_LEN_SHIKI;
        [DataMember]
        public string HOKA_5_PITCH_LEN_SHIKI
        {
            get { return _HOKA_5_PITCH_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_5_PITCH_LEN_SHIKI)
                {
                    _HOKA_5_PITCH_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_5_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Numeric pitch; 1.0 and 1 compare equal.
        /// </summary>
        private decimal? _HOKA_5_PITCH_METER;
        [DataMember]
        public decimal? HOKA_5_PITCH_METER
        {
            get { return _HOKA_5_PITCH_METER; }
            set
            {
                if (value != _HOKA_5_PITCH_METER)
                {
                    _HOKA_5_PITCH_METER = value;
                    OnPropertyChanged("HOKA_5_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// HOKA slot 6.
        /// </summary>
        private string _HOKA_6_NM;
        [DataMember]
        public string HOKA_6_NM
        {
            get { return _HOKA_6_NM; }
            set
            {
                if (value != _HOKA_6_NM)
                {
                    _HOKA_6_NM = value;
                    OnPropertyChanged("HOKA_6_NM");
                }
            }
        }

        /// <summary>
        /// Slot 6 code, case-sensitive.
        /// </summary>
        private string _HOKA_6_ZAI_CD;
        [DataMember]
        public string HOKA_6_ZAI_CD
        {
            get { return _HOKA_6_ZAI_CD; }
            set
            {
                if (value != _HOKA_6_ZAI_CD)
                {
                    _HOKA_6_ZAI_CD = value;
                    OnPropertyChanged("HOKA_6_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// Stored as given.
        /// </summary>
        private int? _HOKA_6_KEI;
        [DataMember]
        public int? HOKA_6_KEI
        {
            get { return _HOKA_6_KEI; }
            set
            {
                if (value != _HOKA_6_KEI)
                {
                    _HOKA_6_KEI = value;
                    OnPropertyChanged("HOKA_6_KEI");
                }
            }
        }

        /// <summary>
        /// Text stored verbatim.
        /// </summary>
        private string _HOKA_6_LEN_SHIKI;
        [DataMember]
        public string HOKA_6_LEN_SHIKI
        {
            get { return _HOKA_6_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_6_LEN_SHIKI)
                {
                    _HOKA_6_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_6_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Text compared ordinally.
        /// </summary>
        private string _HOKA_6_TEI_LEN_SHIKI;
        [DataMember]
        public string HOKA_6_TEI_LEN_SHIKI
        {
            get { return _HOKA_6_TEI_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_6_TEI_LEN_SHIKI)
                {
                    _HOKA_6_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_6_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Independent text value.
        /// </summary>
        private string _HOKA_6_TGT_LEN_SHIKI;
        [DataMember]
        public string HOKA_6_TGT_LEN_SHIKI
        {
            get { return _HOKA_6_TGT_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_6_TGT_LEN_SHIKI)
                {
                    _HOKA_6_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_6_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Count; 0 over null notifies.
        /// </summary>
        private int? _HOKA_6_HON;
        [DataMember]
        public int? HOKA_6_HON
        {
            get { return _HOKA_6_HON; }
            set
            {
                if (value != _HOKA_6_HON)
                {
                    _HOKA_6_HON = value;
                    OnPropertyChanged("HOKA_6_HON");
                }
            }
        }

        /// <summary>
        /// Text pitch, set separately from the numeric one.
        /// </summary>
        private string _HOKA_6_PITCH_LEN_SHIKI;
        [DataMember]
        public string HOKA_6_PITCH_LEN_SHIKI
        {
            get { return _HOKA_6_PITCH_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_6_PITCH_LEN_SHIKI)
                {
                    _HOKA_6_PITCH_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_6_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// decimal? pitch; null clears it.
        /// </summary>
        private decimal? _HOKA_6_PITCH_METER;
        [DataMember]
        public decimal? HOKA_6_PITCH_METER
        {
            get { return _HOKA_6_PITCH_METER; }
            set
            {
                if (value != _HOKA_6_PITCH_METER)
                {
                    _HOKA_6_PITCH_METER = value;
                    OnPropertyChanged("HOKA_6_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// HOKA slot 7.
        /// </summary>
        private string _HOKA_7_NM;
        [DataMember]
        public string HOKA_7_NM
        {
            get { return _HOKA_7_NM; }
            set
            {
                if (value != _HOKA_7_NM)
                {
                    _HOKA_7_NM = value;
                    OnPropertyChanged("HOKA_7_NM");
                }
            }
        }

        /// <summary>
        /// Slot 7 code.
        /// </summary>
        private string _HOKA_7_ZAI_CD;
        [DataMember]
        public string HOKA_7_ZAI_CD
        {
            get { return _HOKA_7_ZAI_CD; }
            set
            {
                if (value != _HOKA_7_ZAI_CD)
                {
                    _HOKA_7_ZAI_CD = value;
                    OnPropertyChanged("HOKA_7_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// Nullable int.
        /// </summary>
        private int? _HOKA_7_KEI;
        [DataMember]
        public int? HOKA_7_KEI
        {
            get { return _HOKA_7_KEI; }
            set
            {
                if (value != _HOKA_7_KEI)
                {
                    _HOKA_7_KEI = value;
                    OnPropertyChanged("HOKA_7_KEI");
                }
            }
        }

        /// <summary>
        /// Text stored verbatim.
        /// </summary>
        private string _HOKA_7_LEN_SHIKI;
        [DataMember]
        public string HOKA_7_LEN_SHIKI
        {
            get { return _HOKA_7_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_7_LEN_SHIKI)
                {
                    _HOKA_7_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_7_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Text kept as given.
        /// </summary>
        private string _HOKA_7_TEI_LEN_SHIKI;
        [DataMember]
        public string HOKA_7_TEI_LEN_SHIKI
        {
            get { return _HOKA_7_TEI_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_7_TEI_LEN_SHIKI)
                {
                    _HOKA_7_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_7_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Independent text value.
        /// </summary>
        private string _HOKA_7_TGT_LEN_SHIKI;
        [DataMember]
        public string HOKA_7_TGT_LEN_SHIKI
        {
            get { return _HOKA_7_TGT_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_7_TGT_LEN_SHIKI)
                {
                    _HOKA_7_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_7_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Count stored as an int?.
        /// </summary>
        private int? _HOKA_7_HON;
        [DataMember]
        public int? HOKA_7_HON
        {
            get { return _HOKA_7_HON; }
            set
            {
                if (value != _HOKA_7_HON)
                {
                    _HOKA_7_HON = value;
                    OnPropertyChanged("HOKA_7_HON");
                }
            }
        }

        /// <summary>
        /// Text pitch.
        /// </summary>
        private string _HOKA_7_PITCH_LEN_SHIKI;
        [DataMember]
        public string HOKA_7_PITCH_LEN_SHIKI
        {
            get { return _HOKA_7_PITCH_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_7_PITCH_LEN_SHIKI)
                {
                    _HOKA_7_PITCH_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_7_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Numeric pitch with scale ignored in comparison.
        /// </summary>
        private decimal? _HOKA_7_PITCH_METER;
        [DataMember]
        public decimal? HOKA_7_PITCH_METER
        {
            get { return _HOKA_7_PITCH_METER; }
            set
            {
                if (value != _HOKA_7_PITCH_METER)
                {
                    _HOKA_7_PITCH_METER = value;
                    OnPropertyChanged("HOKA_7_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// HOKA slot 8.
        /// </summary>
        private string _HOKA_8_NM;
        [DataMember]
        public string HOKA_8_NM
        {
            get { return _HOKA_8_NM; }
            set
            {
                if (value != _HOKA_8_NM)
                {
                    _HOKA_8_NM = value;
                    OnPropertyChanged("HOKA_8_NM");
                }
            }
        }

        /// <summary>
        /// Slot 8 code.
        /// </summary>
        private string _HOKA_8_ZAI_CD;
        [DataMember]
        public string HOKA_8_ZAI_CD
        {
            get { return _HOKA_8_ZAI_CD; }
            set
            {
                if (value != _HOKA_8_ZAI_CD)
                {
                    _HOKA_8_ZAI_CD = value;
                    OnPropertyChanged("HOKA_8_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// Stored as given.
        /// </summary>
        private int? _HOKA_8_KEI;
        [DataMember]
        public int? HOKA_8_KEI
        {
            get { return _HOKA_8_KEI; }
            set
            {
                if (value != _HOKA_8_KEI)
                {
                    _HOKA_8_KEI = value;
                    OnPropertyChanged("HOKA_8_KEI");
                }
            }
        }

        /// <summary>
        /// Text stored verbatim.
        /// </summary>
        private string _HOKA_8_LEN_SHIKI;
        [DataMember]
        public string HOKA_8_LEN_SHIKI
        {
            get { return _HOKA_8_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_8_LEN_SHIKI)
                {
                    _HOKA_8_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_8_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Text kept as given.
        /// </summary>
        private string _HOKA_8_TEI_LEN_SHIKI;
        [DataMember]
        public string HOKA_8_TEI_LEN_SHIKI
        {
            get { return _HOKA_8_TEI_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_8_TEI_LEN_SHIKI)
                {
                    _HOKA_8_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_8_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Independent text value.
        /// </summary>
        private string _HOKA_8_TGT_LEN_SHIKI;
        [DataMember]
        public string HOKA_8_TGT_LEN_SHIKI
        {
            get { return _HOKA_8_TGT_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_8_TGT_LEN_SHIKI)
                {
                    _HOKA_8_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_8_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Count with no range check.
        /// </summary>
        private int? _HOKA_8_HON;
        [DataMember]
        public int? HOKA_8_HON
        {
            get { return _HOKA_8_HON; }
            set
            {
                if (value != _HOKA_8_HON)
                {
                    _HOKA_8_HON = value;
                    OnPropertyChanged("HOKA_8_HON");
                }
            }
        }

        /// <summary>
        /// Text pitch, unlinked to the numeric one.
        /// </summary>
        private string _HOKA_8_PITCH_LEN_SHIKI;
        [DataMember]
        public string HOKA_8_PITCH_LEN_SHIKI
        {
            get { return _HOKA_8_PITCH_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_8_PITCH_LEN_SHIKI)
                {
                    _HOKA_8_PITCH_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_8_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Numeric pitch for slot 8.
        /// </summary>
        private decimal? _HOKA_8_PITCH_METER;
        [DataMember]
        public decimal? HOKA_8_PITCH_METER
        {
            get { return _HOKA_8_PITCH_METER; }
            set
            {
                if (value != _HOKA_8_PITCH_METER)
                {
                    _HOKA_8_PITCH_METER = value;
                    OnPropertyChanged("HOKA_8_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// HOKA slot 9.
        /// </summary>
        private string _HOKA_9_NM;
        [DataMember]
        public string HOKA_9_NM
        {
            get { return _HOKA_9_NM; }
            set
            {
                if (value != _HOKA_9_NM)
                {
                    _HOKA_9_NM = value;
                    OnPropertyChanged("HOKA_9_NM");
                }
            }
        }

        /// <summary>
        /// Slot 9 code.
        /// </summary>
        private string _HOKA_9_ZAI_CD;
        [DataMember]
        public string HOKA_9_ZAI_CD
        {
            get { return _HOKA_9_ZAI_CD; }
            set
            {
                if (value != _HOKA_9_ZAI_CD)
                {
                    _HOKA_9_ZAI_CD = value;
                    OnPropertyChanged("HOKA_9_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// Nullable int.
        /// </summary>
        private int? _HOKA_9_KEI;
        [DataMember]
        public int? HOKA_9_KEI
        {
            get { return _HOKA_9_KEI; }
            set
            {
                if (value != _HOKA_9_KEI)
                {
                    _HOKA_9_KEI = value;
                    OnPropertyChanged("HOKA_9_KEI");
                }
            }
        }

        /// <summary>
        /// Text stored verbatim.
        /// </summary>
        private string _HOKA_9_LEN_SHIKI;
        [DataMember]
        public string HOKA_9_LEN_SHIKI
        {
            get { return _HOKA_9_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_9_LEN_SHIKI)
                {
                    _HOKA_9_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_9_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Text kept as given.
        /// </summary>
        private string _HOKA_9_TEI_LEN_SHIKI;
        [DataMember]
        public string HOKA_9_TEI_LEN_SHIKI
        {
            get { return _HOKA_9_TEI_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_9_TEI_LEN_SHIKI)
                {
                    _HOKA_9_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_9_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Independent text value.
        /// </summary>
        private string _HOKA_9_TGT_LEN_SHIKI;
        [DataMember]
        public string HOKA_9_TGT_LEN_SHIKI
        {
            get { return _HOKA_9_TGT_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_9_TGT_LEN_SHIKI)
                {
                    _HOKA_9_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_9_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Count; repeated equal writes notify once.
        /// </summary>
        private int? _HOKA_9_HON;
        [DataMember]
        public int? HOKA_9_HON
        {
            get { return _HOKA_9_HON; }
            set
            {
                if (value != _HOKA_9_HON)
                {
                    _HOKA_9_HON = value;
                    OnPropertyChanged("HOKA_9_HON");
                }
            }
        }

        /// <summary>
        /// Text pitch.
        /// </summary>
        private string _HOKA_9_PITCH_LEN_SHIKI;
        [DataMember]
        public string HOKA_9_PITCH_LEN_SHIKI
        {
            get { return _HOKA_9_PITCH_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_9_PITCH_LEN_SHIKI)
                {
                    _HOKA_9_PITCH_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_9_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Numeric pitch for slot 9.
        /// </summary>
        private decimal? _HOKA_9_PITCH_METER;
        [DataMember]
        public decimal? HOKA_9_PITCH_METER
        {
            get { return _HOKA_9_PITCH_METER; }
            set
            {
                if (value != _HOKA_9_PITCH_METER)
                {
                    _HOKA_9_PITCH_METER = value;
                    OnPropertyChanged("HOKA_9_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// HOKA slot 10. In ordinal name order '0' sorts before '_', so the HOKA_10_ to HOKA_16_
        /// members are written ahead of every HOKA_1_ member; declaration order has no effect on
        /// the payload.
        /// </summary>
        private string _HOKA_10_NM;
        [DataMember]
        public string HOKA_10_NM
        {
            get { return _HOKA_10_NM; }
            set
            {
                if (value != _HOKA_10_NM)
                {
                    _HOKA_10_NM = value;
                    OnPropertyChanged("HOKA_10_NM");
                }
            }
        }

        /// <summary>
        /// Slot 10 code.
        /// </summary>
        private string _HOKA_10_ZAI_CD;
        [DataMember]
        public string HOKA_10_ZAI_CD
        {
            get { return _HOKA_10_ZAI_CD; }
            set
            {
                if (value != _HOKA_10_ZAI_CD)
                {
                    _HOKA_10_ZAI_CD = value;
                    OnPropertyChanged("HOKA_10_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// Stored as given.
        /// </summary>
        private int? _HOKA_10_KEI;
        [DataMember]
        public int? HOKA_10_KEI
        {
            get { return _HOKA_10_KEI; }
            set
            {
                if (value != _HOKA_10_KEI)
                {
                    _HOKA_10_KEI = value;
                    OnPropertyChanged("HOKA_10_KEI");
                }
            }
        }

        /// <summary>
        /// Text stored verbatim.
        /// </summary>
        private string _HOKA_10_LEN_SHIKI;
        [DataMember]
        public string HOKA_10_LEN_SHIKI
        {
            get { return _HOKA_10_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_10_LEN_SHIKI)
                {
                    _HOKA_10_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_10_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Text kept as given.
        /// </summary>
        private string _HOKA_10_TEI_LEN_SHIKI;
        [DataMember]
        public string HOKA_10_TEI_LEN_SHIKI
        {
            get { return _HOKA_10_TEI_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_10_TEI_LEN_SHIKI)
                {
                    _HOKA_10_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_10_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Independent text value.
        /// </summary>
        private string _HOKA_10_TGT_LEN_SHIKI;
        [DataMember]
        public string HOKA_10_TGT_LEN_SHIKI
        {
            get { return _HOKA_10_TGT_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_10_TGT_LEN_SHIKI)
                {
                    _HOKA_10_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_10_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Count stored as an int?.
        /// </summary>
        private int? _HOKA_10_HON;
        [DataMember]
        public int? HOKA_10_HON
        {
            get { return _HOKA_10_HON; }
            set
            {
                if (value != _HOKA_10_HON)
                {
                    _HOKA_10_HON = value;
                    OnPropertyChanged("HOKA_10_HON");
                }
            }
        }

        /// <summary>
        /// Text pitch.
        /// </summary>
        private string _HOKA_10_PITCH_LEN_SHIKI;
        [DataMember]
        public string HOKA_10_PITCH_LEN_SHIKI
        {
            get { return _HOKA_10_PITCH_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_10_PITCH_LEN_SHIKI)
                {
                    _HOKA_10_PITCH_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_10_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Numeric pitch for slot 10.
        /// </summary>
        private decimal? _HOKA_10_PITCH_METER;
        [DataMember]
        public decimal? HOKA_10_PITCH_METER
        {
            get { return _HOKA_10_PITCH_METER; }
            set
            {
                if (value != _HOKA_10_PITCH_METER)
                {
                    _HOKA_10_PITCH_METER = value;
                    OnPropertyChanged("HOKA_10_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// HOKA slot 11.
        /// </summary>
        private string _HOKA_11_NM;
        [DataMember]
        public string HOKA_11_NM
        {
            get { return _HOKA_11_NM; }
            set
            {
                if (value != _HOKA_11_NM)
                {
                    _HOKA_11_NM = value;
                    OnPropertyChanged("HOKA_11_NM");
                }
            }
        }

        /// <summary>
        /// Slot 11 code.
        /// </summary>
        private string _HOKA_11_ZAI_CD;
        [DataMember]
        public string HOKA_11_ZAI_CD
        {
            get { return _HOKA_11_ZAI_CD; }
            set
            {
                if (value != _HOKA_11_ZAI_CD)
                {
                    _HOKA_11_ZAI_CD = value;
                    OnPropertyChanged("HOKA_11_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// Nullable int.
        /// </summary>
        private int? _HOKA_11_KEI;
        [DataMember]
        public int? HOKA_11_KEI
        {
            get { return _HOKA_11_KEI; }
            set
            {
                if (value != _HOKA_11_KEI)
                {
                    _HOKA_11_KEI = value;
                    OnPropertyChanged("HOKA_11_KEI");
                }
            }
        }

        /// <summary>
        /// Text stored verbatim.
        /// </summary>
        private string _HOKA_11_LEN_SHIKI;
        [DataMember]
        public string HOKA_11_LEN_SHIKI
        {
            get { return _HOKA_11_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_11_LEN_SHIKI)
                {
                    _HOKA_11_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_11_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Text kept as given.
        /// </summary>
        private string _HOKA_11_TEI_LEN_SHIKI;
        [DataMember]
        public string HOKA_11_TEI_LEN_SHIKI
        {
            get { return _HOKA_11_TEI_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_11_TEI_LEN_SHIKI)
                {
                    _HOKA_11_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_11_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Independent text value.
        /// </summary>
        private string _HOKA_11_TGT_LEN_SHIKI;
        [DataMember]
        public string HOKA_11_TGT_LEN_SHIKI
        {
            get { return _HOKA_11_TGT_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_11_TGT_LEN_SHIKI)
                {
                    _HOKA_11_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_11_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Count with no range check.
        /// </summary>
        private int? _HOKA_11_HON;
        [DataMember]
        public int? HOKA_11_HON
        {
            get { return _HOKA_11_HON; }
            set
            {
                if (value != _HOKA_11_HON)
                {
                    _HOKA_11_HON = value;
                    OnPropertyChanged("HOKA_11_HON");
                }
            }
        }

        /// <summary>
        /// Text pitch.
        /// </summary>
        private string _HOKA_11_PITCH_LEN_SHIKI;
        [DataMember]
        public string HOKA_11_PITCH_LEN_SHIKI
        {
            get { return _HOKA_11_PITCH_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_11_PITCH_LEN_SHIKI)
                {
                    _HOKA_11_PITCH_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_11_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Numeric pitch for slot 11.
        /// </summary>
        private decimal? _HOKA_11_PITCH_METER;
        [DataMember]
        public decimal? HOKA_11_PITCH_METER
        {
            get { return _HOKA_11_PITCH_METER; }
            set
            {
                if (value != _HOKA_11_PITCH_METER)
                {
                    _HOKA_11_PITCH_METER = value;
                    OnPropertyChanged("HOKA_11_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// HOKA slot 12.
        /// </summary>
        private string _HOKA_12_NM;
        [DataMember]
        public string HOKA_12_NM
        {
            get { return _HOKA_12_NM; }
            set
            {
                if (value != _HOKA_12_NM)
                {
                    _HOKA_12_NM = value;
                    OnPropertyChanged("HOKA_12_NM");
                }
            }
        }

        /// <summary>
        /// Slot 12 code.
        /// </summary>
        private string _HOKA_12_ZAI_CD;
        [DataMember]
        public string HOKA_12_ZAI_CD
        {
            get { return _HOKA_12_ZAI_CD; }
            set
            {
                if (value != _HOKA_12_ZAI_CD)
                {
                    _HOKA_12_ZAI_CD = value;
                    OnPropertyChanged("HOKA_12_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// Stored as given.
        /// </summary>
        private int? _HOKA_12_KEI;
        [DataMember]
        public int? HOKA_12_KEI
        {
            get { return _HOKA_12_KEI; }
            set
            {
                if (value != _HOKA_12_KEI)
                {
                    _HOKA_12_KEI = value;
                    OnPropertyChanged("HOKA_12_KEI");
                }
            }
        }

        /// <summary>
        /// Text stored verbatim.
        /// </summary>
        private string _HOKA_12_LEN_SHIKI;
        [DataMember]
        public string HOKA_12_LEN_SHIKI
        {
            get { return _HOKA_12_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_12_LEN_SHIKI)
                {
                    _HOKA_12_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_12_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Text kept as given.
        /// </summary>
        private string _HOKA_12_TEI_LEN_SHIKI;
        [DataMember]
        public string HOKA_12_TEI_LEN_SHIKI
        {
            get { return _HOKA_12_TEI_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_12_TEI_LEN_SHIKI)
                {
                    _HOKA_12_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_12_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Independent text value.
        /// </summary>
        private string _HOKA_12_TGT_LEN_SHIKI;
        [DataMember]
        public string HOKA_12_TGT_LEN_SHIKI
        {
            get { return _HOKA_12_TGT_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_12_TGT_LEN_SHIKI)
                {
                    _HOKA_12_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_12_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Count; 0 differs from null.
        /// </summary>
        private int? _HOKA_12_HON;
        [DataMember]
        public int? HOKA_12_HON
        {
            get { return _HOKA_12_HON; }
            set
            {
                if (value != _HOKA_12_HON)
                {
                    _HOKA_12_HON = value;
                    OnPropertyChanged("HOKA_12_HON");
                }
            }
        }

        /// <summary>
        /// Text pitch.
        /// </summary>
        private string _HOKA_12_PITCH_LEN_SHIKI;
        [DataMember]
        public string HOKA_12_PITCH_LEN_SHIKI
        {
            get { return _HOKA_12_PITCH_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_12_PITCH_LEN_SHIKI)
                {
                    _HOKA_12_PITCH_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_12_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Numeric pitch for slot 12.
        /// </summary>
        private decimal? _HOKA_12_PITCH_METER;
        [DataMember]
        public decimal? HOKA_12_PITCH_METER
        {
            get { return _HOKA_12_PITCH_METER; }
            set
            {
                if (value != _HOKA_12_PITCH_METER)
                {
                    _HOKA_12_PITCH_METER = value;
                    OnPropertyChanged("HOKA_12_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// HOKA slot 13.
        /// </summary>
        private string _HOKA_13_NM;
        [DataMember]
        public string HOKA_13_NM
        {
            get { return _HOKA_13_NM; }
            set
            {
                if (value != _HOKA_13_NM)
                {
                    _HOKA_13_NM = value;
                    OnPropertyChanged("HOKA_13_NM");
                }
            }
        }

        /// <summary>
        /// Slot 13 code.
        /// </summary>
        private string _HOKA_13_ZAI_CD;
        [DataMember]
        public string HOKA_13_ZAI_CD
        {
            get { return _HOKA_13_ZAI_CD; }
            set
            {
                if (value != _HOKA_13_ZAI_CD)
                {
                    _HOKA_13_ZAI_CD = value;
                    OnPropertyChanged("HOKA_13_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// Nullable int.
        /// </summary>
        private int? _HOKA_13_KEI;
        [DataMember]
        public int? HOKA_13_KEI
        {
            get { return _HOKA_13_KEI; }
            set
            {
                if (value != _HOKA_13_KEI)
                {
                    _HOKA_13_KEI = value;
                    OnPropertyChanged("HOKA_13_KEI");
                }
            }
        }

        /// <summary>
        /// Text stored verbatim.
        /// </summary>
        private string _HOKA_13_LEN_SHIKI;
        [DataMember]
        public string HOKA_13_LEN_SHIKI
        {
            get { return _HOKA_13_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_13_LEN_SHIKI)
                {
                    _HOKA_13_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_13_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Text kept as given.
        /// </summary>
        private string _HOKA_13_TEI_LEN_SHIKI;
        [DataMember]
        public string HOKA_13_TEI_LEN_SHIKI
        {
            get { return _HOKA_13_TEI_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_13_TEI_LEN_SHIKI)
                {
                    _HOKA_13_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_13_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Independent text value.
        /// </summary>
        private string _HOKA_13_TGT_LEN_SHIKI;
        [DataMember]
        public string HOKA_13_TGT_LEN_SHIKI
        {
            get { return _HOKA_13_TGT_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_13_TGT_LEN_SHIKI)
                {
                    _HOKA_13_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_13_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Count stored as an int?.
        /// </summary>
        private int? _HOKA_13_HON;
        [DataMember]
        public int? HOKA_13_HON
        {
            get { return _HOKA_13_HON; }
            set
            {
                if (value != _HOKA_13_HON)
                {
                    _HOKA_13_HON = value;
                    OnPropertyChanged("HOKA_13_HON");
                }
            }
        }

        /// <summary>
        /// Text pitch.
        /// </summary>
        private string _HOKA_13_PITCH_LEN_SHIKI;
        [DataMember]
        public string HOKA_13_PITCH_LEN_SHIKI
        {
            get { return _HOKA_13_PITCH_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_13_PITCH_LEN_SHIKI)
                {
                    _HOKA_13_PITCH_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_13_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Numeric pitch for slot 13.
        /// </summary>
        private decimal? _HOKA_13_PITCH_METER;
        [DataMember]
        public decimal? HOKA_13_PITCH_METER
        {
            get { return _HOKA_13_PITCH_METER; }
            set
            {
                if (value != _HOKA_13_PITCH_METER)
                {
                    _HOKA_13_PITCH_METER = value;
                    OnPropertyChanged("HOKA_13_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// HOKA slot 14.
        /// </summary>
        private string _HOKA_14_NM;
        [DataMember]
        public string HOKA_14_NM
        {
            get { return _HOKA_14_NM; }
            set
            {
                if (value != _HOKA_14_NM)
                {
                    _HOKA_14_NM = value;
                    OnPropertyChanged("HOKA_14_NM");
                }
            }
        }

        /// <summary>
        /// Slot 14 code.
        /// </summary>
        private string _HOKA_14_ZAI_CD;
        [DataMember]
        public string HOKA_14_ZAI_CD
        {
            get { return _HOKA_14_ZAI_CD; }
            set
            {
                if (value != _HOKA_14_ZAI_CD)
                {
                    _HOKA_14_ZAI_CD = value;
                    OnPropertyChanged("HOKA_14_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// Stored as given.
        /// </summary>
        private int? _HOKA_14_KEI;
        [DataMember]
        public int? HOKA_14_KEI
        {
            get { return _HOKA_14_KEI; }
            set
            {
                if (value != _HOKA_14_KEI)
                {
                    _HOKA_14_KEI = value;
                    OnPropertyChanged("HOKA_14_KEI");
                }
            }
        }

        /// <summary>
        /// Text stored verbatim.
        /// </summary>
        private string _HOKA_14_LEN_SHIKI;
        [DataMember]
        public string HOKA_14_LEN_SHIKI
        {
            get { return _HOKA_14_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_14_LEN_SHIKI)
                {
                    _HOKA_14_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_14_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Text kept as given.
        /// </summary>
        private string _HOKA_14_TEI_LEN_SHIKI;
        [DataMember]
        public string HOKA_14_TEI_LEN_SHIKI
        {
            get { return _HOKA_14_TEI_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_14_TEI_LEN_SHIKI)
                {
                    _HOKA_14_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_14_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Independent text value.
        /// </summary>
        private string _HOKA_14_TGT_LEN_SHIKI;
        [DataMember]
        public string HOKA_14_TGT_LEN_SHIKI
        {
            get { return _HOKA_14_TGT_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_14_TGT_LEN_SHIKI)
                {
                    _HOKA_14_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_14_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Count with no range check.
        /// </summary>
        private int? _HOKA_14_HON;
        [DataMember]
        public int? HOKA_14_HON
        {
            get { return _HOKA_14_HON; }
            set
            {
                if (value != _HOKA_14_HON)
                {
                    _HOKA_14_HON = value;
                    OnPropertyChanged("HOKA_14_HON");
                }
            }
        }

        /// <summary>
        /// Text pitch.
        /// </summary>
        private string _HOKA_14_PITCH_LEN_SHIKI;
        [DataMember]
        public string HOKA_14_PITCH_LEN_SHIKI
        {
            get { return _HOKA_14_PITCH_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_14_PITCH_LEN_SHIKI)
                {
                    _HOKA_14_PITCH_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_14_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Numeric pitch for slot 14.
        /// </summary>
        private decimal? _HOKA_14_PITCH_METER;
        [DataMember]
        public decimal? HOKA_14_PITCH_METER
        {
            get { return _HOKA_14_PITCH_METER; }
            set
            {
                if (value != _HOKA_14_PITCH_METER)
                {
                    _HOKA_14_PITCH_METER = value;
                    OnPropertyChanged("HOKA_14_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// HOKA slot 15.
        /// </summary>
        private string _HOKA_15_NM;
        [DataMember]
        public string HOKA_15_NM
        {
            get { return _HOKA_15_NM; }
            set
            {
                if (value != _HOKA_15_NM)
                {
                    _HOKA_15_NM = value;
                    OnPropertyChanged("HOKA_15_NM");
                }
            }
        }

        /// <summary>
        /// Slot 15 code.
        /// </summary>
        private string _HOKA_15_ZAI_CD;
        [DataMember]
        public string HOKA_15_ZAI_CD
        {
            get { return _HOKA_15_ZAI_CD; }
            set
            {
                if (value != _HOKA_15_ZAI_CD)
                {
                    _HOKA_15_ZAI_CD = value;
                    OnPropertyChanged("HOKA_15_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// Nullable int.
        /// </summary>
        private int? _HOKA_15_KEI;
        [DataMember]
        public int? HOKA_15_KEI
        {
            get { return _HOKA_15_KEI; }
            set
            {
                if (value != _HOKA_15_KEI)
                {
                    _HOKA_15_KEI = value;
                    OnPropertyChanged("HOKA_15_KEI");
                }
            }
        }

        /// <summary>
        /// Text stored verbatim.
        /// </summary>
        private string _HOKA_15_LEN_SHIKI;
        [DataMember]
        public string HOKA_15_LEN_SHIKI
        {
            get { return _HOKA_15_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_15_LEN_SHIKI)
                {
                    _HOKA_15_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_15_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Text kept as given.
        /// </summary>
        private string _HOKA_15_TEI_LEN_SHIKI;
        [DataMember]
        public string HOKA_15_TEI_LEN_SHIKI
        {
            get { return _HOKA_15_TEI_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_15_TEI_LEN_SHIKI)
                {
                    _HOKA_15_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_15_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Independent text value.
        /// </summary>
        private string _HOKA_15_TGT_LEN_SHIKI;
        [DataMember]
        public string HOKA_15_TGT_LEN_SHIKI
        {
            get { return _HOKA_15_TGT_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_15_TGT_LEN_SHIKI)
                {
                    _HOKA_15_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_15_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Count stored as an int?.
        /// </summary>
        private int? _HOKA_15_HON;
        [DataMember]
        public int? HOKA_15_HON
        {
            get { return _HOKA_15_HON; }
            set
            {
                if (value != _HOKA_15_HON)
                {
                    _HOKA_15_HON = value;
                    OnPropertyChanged("HOKA_15_HON");
                }
            }
        }

        /// <summary>
        /// Text pitch.
        /// </summary>
        private string _HOKA_15_PITCH_LEN_SHIKI;
        [DataMember]
        public string HOKA_15_PITCH_LEN_SHIKI
        {
            get { return _HOKA_15_PITCH_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_15_PITCH_LEN_SHIKI)
                {
                    _HOKA_15_PITCH_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_15_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Numeric pitch for slot 15.
        /// </summary>
        private decimal? _HOKA_15_PITCH_METER;
        [DataMember]
        public decimal? HOKA_15_PITCH_METER
        {
            get { return _HOKA_15_PITCH_METER; }
            set
            {
                if (value != _HOKA_15_PITCH_METER)
                {
                    _HOKA_15_PITCH_METER = value;
                    OnPropertyChanged("HOKA_15_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// HOKA slot 16, the last slot. No slot beyond 16 exists, so a seventeenth item has no
        /// property to hold it.
        /// </summary>
        private string _HOKA_16_NM;
        [DataMember]
        public string HOKA_16_NM
        {
            get { return _HOKA_16_NM; }
            set
            {
                if (value != _HOKA_16_NM)
                {
                    _HOKA_16_NM = value;
                    OnPropertyChanged("HOKA_16_NM");
                }
            }
        }

        /// <summary>
        /// Slot 16 code.
        /// </summary>
        private string _HOKA_16_ZAI_CD;
        [DataMember]
        public string HOKA_16_ZAI_CD
        {
            get { return _HOKA_16_ZAI_CD; }
            set
            {
                if (value != _HOKA_16_ZAI_CD)
                {
                    _HOKA_16_ZAI_CD = value;
                    OnPropertyChanged("HOKA_16_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// Stored as given.
        /// </summary>
        private int? _HOKA_16_KEI;
        [DataMember]
        public int? HOKA_16_KEI
        {
            get { return _HOKA_16_KEI; }
            set
            {
                if (value != _HOKA_16_KEI)
                {
                    _HOKA_16_KEI = value;
                    OnPropertyChanged("HOKA_16_KEI");
                }
            }
        }

        /// <summary>
        /// Text stored verbatim.
        /// </summary>
        private string _HOKA_16_LEN_SHIKI;
        [DataMember]
        public string HOKA_16_LEN_SHIKI
        {
            get { return _HOKA_16_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_16_LEN_SHIKI)
                {
                    _HOKA_16_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_16_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Text kept as given.
        /// </summary>
        private string _HOKA_16_TEI_LEN_SHIKI;
        [DataMember]
        public string HOKA_16_TEI_LEN_SHIKI
        {
            get { return _HOKA_16_TEI_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_16_TEI_LEN_SHIKI)
                {
                    _HOKA_16_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_16_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Independent text value.
        /// </summary>
        private string _HOKA_16_TGT_LEN_SHIKI;
        [DataMember]
        public string HOKA_16_TGT_LEN_SHIKI
        {
            get { return _HOKA_16_TGT_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_16_TGT_LEN_SHIKI)
                {
                    _HOKA_16_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_16_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Count; repeated equal writes notify once.
        /// </summary>
        private int? _HOKA_16_HON;
        [DataMember]
        public int? HOKA_16_HON
        {
            get { return _HOKA_16_HON; }
            set
            {
                if (value != _HOKA_16_HON)
                {
                    _HOKA_16_HON = value;
                    OnPropertyChanged("HOKA_16_HON");
                }
            }
        }

        /// <summary>
        /// Text pitch, unlinked to HOKA_16_PITCH_METER.
        /// </summary>
        private string _HOKA_16_PITCH_LEN_SHIKI;
        [DataMember]
        public string HOKA_16_PITCH_LEN_SHIKI
        {
            get { return _HOKA_16_PITCH_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_16_PITCH_LEN_SHIKI)
                {
                    _HOKA_16_PITCH_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_16_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Last property of the class. Like every decimal? here it compares by numeric value, so
        /// 0.40 set over 0.4 leaves 0.4 stored and raises nothing.
        /// </summary>
        private decimal? _HOKA_16_PITCH_METER;
        [DataMember]
        public decimal? HOKA_16_PITCH_METER
        {
            get { return _HOKA_16_PITCH_METER; }
            set
            {
                if (value != _HOKA_16_PITCH_METER)
                {
                    _HOKA_16_PITCH_METER = value;
                    OnPropertyChanged("HOKA_16_PITCH_METER");
                }
            }
        }

    }
}
