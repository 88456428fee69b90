/*
 * Holds one row of a wall reinforcement list as a flat set of nullable integers and strings, each
 * exposed as a DataContract property so the row can be written and read by DataContractSerializer
 * and observed by change listeners. Every setter works the same way. It compares the incoming
 * value with the private backing field, and only when they differ it stores the value and calls
 * OnPropertyChanged, inherited from KUserDataTypeBase, with the property's own name. The one
 * exception is KIGO_PRINT_FLG, whose setter also writes KIGO_PRINT_FLG_DISP before it announces
 * its own change. No other property reads or writes another, so properties may be set in any
 * order, and nothing is validated, parsed or computed here.
 */
using System;
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// Marked DataContract, so only members that carry DataMember are serialized. Every public
    /// property carries it and no backing field does, so the serializer reads and writes through
    /// the getters and setters. No DataMember gives a Name or an Order. Each element is therefore
    /// named exactly after its property and written in ordinal alphabetical order, after any
    /// base-class data members, rather than in declaration order. Renaming a property changes the
    /// serialized form, and data written under the old name no longer round-trips into it.
    /// </summary>
    [DataContract]
    public class UdtChikakabeList : KUserDataTypeBase
    {
        /// <summary>
        /// Backing field for UPDATE_CD. No initializer or constructor assigns any field in this
        /// class, so every string starts as null. The serializer also leaves a field null when its
        /// element is absent from the input.
        /// </summary>
        private string _UPDATE_CD;
        [DataMember]
        public string UPDATE_CD
        {
            get { return _UPDATE_CD; }
            set
            {
                // String != compares contents with ordinal, case-sensitive rules. Assigning an
                // equal string held in another instance neither replaces the field nor raises a
                // notification. Null versus the empty string, or "a" versus "A", counts as a
                // change and does notify.
                if (value != _UPDATE_CD)
                {
                    _UPDATE_CD = value;
                    // The name is passed as a literal, not derived from the member. On any rename
                    // the literal must be edited together with the property name, because the
                    // compiler does not check that the two match.
                    OnPropertyChanged("UPDATE_CD");
                }
            }
        }

        /// <summary>
        /// Backing field for KEY. Nullable&lt;int&gt; defaults to null, so a new or deserialized
        /// row whose KEY element is absent or nil reports null rather than 0. Code that needs a
        /// number must check HasValue first.
        /// </summary>
        private Nullable<int> _KEY;
        [DataMember]
        public Nullable<int> KEY
        {
            get { return _KEY; }
            set
            {
                // For Nullable<int> the lifted != treats two nulls as equal and treats null as
                // different from every number, including 0. Going from null to 0 stores 0 and
                // notifies, while assigning 0 again when 0 is held does nothing.
                if (value != _KEY)
                {
                    _KEY = value;
                    // The field is assigned before this call, so a handler that reads KEY during
                    // the notification already sees the new value. A handler that assigns KEY
                    // again re-enters this setter and is compared against that new value, not the
                    // old one.
                    OnPropertyChanged("KEY");
                }
            }
        }

        /// <summary>
        /// A plain nullable integer with no range check. Negative numbers, zero and values repeated
        /// across rows are all accepted and stored unchanged, so any uniqueness or range that
        /// callers rely on must be enforced outside this class.
        /// </summary>
        private Nullable<int> _HYOJI_JUN;
        [DataMember]
        public Nullable<int> HYOJI_JUN
        {
            get { return _HYOJI_JUN; }
            set
            {
                if (value != _HYOJI_JUN)
                {
                    _HYOJI_JUN = value;
                    OnPropertyChanged("HYOJI_JUN");
                }
            }
        }

        /// <summary>
        /// Held as a nullable integer with no conversion or meaning attached to the number here.
        /// Interpreting it is left to whatever reads the property, and null stays distinct from 0.
        /// </summary>
        private Nullable<int> _ROW_COLOR;
        [DataMember]
        public Nullable<int> ROW_COLOR
        {
            get { return _ROW_COLOR; }
            set
            {
                if (value != _ROW_COLOR)
                {
                    _ROW_COLOR = value;
                    OnPropertyChanged("ROW_COLOR");
                }
            }
        }

        /// <summary>
        /// Kept apart from KIGO_PRINT_FLG. Setting one never touches the other, even though the
        /// flag's setter does update KIGO_PRINT_FLG_DISP.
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
                    _KIGO = value;
                    OnPropertyChanged("KIGO");
                }
            }
        }

        /// <summary>
        /// BRIMENIX_CD_S and BRIMENIX_CD_E are independent strings. Nothing here compares them or requires
        /// one to be set when the other is, so an _S without an _E, or two values in any order, are
        /// stored as given.
        /// </summary>
        private string _BRIMENIX_CD_S;
        [DataMember]
        public string BRIMENIX_CD_S
        {
            get { return _BRIMENIX_CD_S; }
            set
            {
                if (value != _BRIMENIX_CD_S)
                {
                    _BRIMENIX_CD_S = value;
                    OnPropertyChanged("BRIMENIX_CD_S");
                }
            }
        }

        private string _BRIMENIX_CD_E;
        [DataMember]
        public string BRIMENIX_CD_E
        {
            get { return _BRIMENIX_CD_E; }
            set
            {
                if (value != _BRIMENIX_CD_E)
                {
                    _BRIMENIX_CD_E = value;
                    OnPropertyChanged("BRIMENIX_CD_E");
                }
            }
        }

        /// <summary>
        /// Free text stored verbatim. No trimming or length limit is applied, so whitespace-only or
        /// very long values are kept and serialized as they are.
        /// </summary>
        private string _MEMO;
        [DataMember]
        public string MEMO
        {
            get { return _MEMO; }
            set
            {
                // Equal text is not reassigned, so setting MEMO to the content it already holds
                // raises nothing. A change only in trailing spaces or line-break characters still
                // counts as different and raises MEMO.
                if (value != _MEMO)
                {
                    _MEMO = value;
                    OnPropertyChanged("MEMO");
                }
            }
        }

        /// <summary>
        /// Row-level counterpart of the HOKA_1_CON_KYODO_CD to HOKA_4_CON_KYODO_CD fields declared
        /// further down. The class does not copy, default or compare between them, so each must be
        /// set on its own.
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
        /// Row-level value with per-item counterparts HOKA_1_KATASHU_CD to HOKA_4_KATASHU_CD. No
        /// value flows between the row field and those item fields inside this class.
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
        /// Stored as a plain string with no lookup or normalization. Two rows whose values differ
        /// only in case or spacing are different to the setter's comparison and to anything
        /// comparing them ordinally.
        /// </summary>
        private string _SHUKEI_BUI_MOJI;
        [DataMember]
        public string SHUKEI_BUI_MOJI
        {
            get { return _SHUKEI_BUI_MOJI; }
            set
            {
                if (value != _SHUKEI_BUI_MOJI)
                {
                    _SHUKEI_BUI_MOJI = value;
                    OnPropertyChanged("SHUKEI_BUI_MOJI");
                }
            }
        }

        /// <summary>
        /// A three-valued flag: null, false or true. Its setter is the only place in the class
        /// where setting one property changes another.
        /// </summary>
        private Nullable<bool> _KIGO_PRINT_FLG;
        [DataMember]
        public Nullable<bool> KIGO_PRINT_FLG
        {
            get { return _KIGO_PRINT_FLG; }
            set
            {
                // The comparison uses the whole nullable value. Switching between null and false
                // therefore counts as a change and raises KIGO_PRINT_FLG, even though both map to
                // the same KIGO_PRINT_FLG_DISP value.
                if (value != _KIGO_PRINT_FLG)
                {
                    _KIGO_PRINT_FLG = value;
                    // Maps true to 1, and both false and null to null, because the lifted ==
                    // yields false whenever value is null. It goes through the KIGO_PRINT_FLG_DISP
                    // property rather than its field, so that property raises its own notification
                    // only when the mapped value changes. From true to false, the display value
                    // moves from 1 to null and notifies, then KIGO_PRINT_FLG notifies. From null
                    // to false, only KIGO_PRINT_FLG notifies.
                    KIGO_PRINT_FLG_DISP = value == true ? 1 : (Nullable<int>)null;
                    // Raised after the display value has been updated, so a listener reacting to
                    // this name already sees the matching KIGO_PRINT_FLG_DISP.
                    OnPropertyChanged("KIGO_PRINT_FLG");
                }
            }
        }

        /// <summary>
        /// Integer only. A fractional value must be rounded by the caller before assignment, and no
        /// range is enforced, so 0 and negative values are stored as given.
        /// </summary>
        private Nullable<int> _ATSU;
        [DataMember]
        public Nullable<int> ATSU
        {
            get { return _ATSU; }
            set
            {
                if (value != _ATSU)
                {
                    _ATSU = value;
                    OnPropertyChanged("ATSU");
                }
            }
        }

        /// <summary>
        /// Unlike ATSU, this and the other _L and _H fields that follow are strings, so they may
        /// hold text that is not a number. Nothing here parses them, and a numeric comparison on
        /// them has to convert first and handle null.
        /// </summary>
        private string _SOTO_L;
        [DataMember]
        public string SOTO_L
        {
            get { return _SOTO_L; }
            set
            {
                if (value != _SOTO_L)
                {
                    _SOTO_L = value;
                    OnPropertyChanged("SOTO_L");
                }
            }
        }

        /// <summary>
        /// Paired by name with SOTO_L but independent of it. Either may be null while the other is
        /// set, and changing one raises no notification for the other.
        /// </summary>
        private string _SOTO_H;
        [DataMember]
        public string SOTO_H
        {
            get { return _SOTO_H; }
            set
            {
                if (value != _SOTO_H)
                {
                    _SOTO_H = value;
                    OnPropertyChanged("SOTO_H");
                }
            }
        }

        /// <summary>
        /// A string code rather than an enum, so any text is accepted. Callers that branch on it
        /// must handle null, empty and unknown values themselves.
        /// </summary>
        private string _SOTO_ANCHOR_KBN;
        [DataMember]
        public string SOTO_ANCHOR_KBN
        {
            get { return _SOTO_ANCHOR_KBN; }
            set
            {
                if (value != _SOTO_ANCHOR_KBN)
                {
                    _SOTO_ANCHOR_KBN = value;
                    OnPropertyChanged("SOTO_ANCHOR_KBN");
                }
            }
        }

        /// <summary>
        /// UCHI_L, UCHI_H and UCHI_ANCHOR_KBN mirror the three SOTO_ fields above in type and
        /// setter behaviour. Code written for one set can be pointed at the other by swapping the
        /// prefix.
        /// </summary>
        private string _UCHI_L;
        [DataMember]
        public string UCHI_L
        {
            get { return _UCHI_L; }
            set
            {
                if (value != _UCHI_L)
                {
                    _UCHI_L = value;
                    OnPropertyChanged("UCHI_L");
                }
            }
        }

        private string _UCHI_H;
        [DataMember]
        public string UCHI_H
        {
            get { return _UCHI_H; }
            set
            {
                if (value != _UCHI_H)
                {
                    _UCHI_H = value;
                    OnPropertyChanged("UCHI_H");
                }
            }
        }

        /// <summary>
        /// Independent of SOTO_ANCHOR_KBN. The two codes may hold different values, and neither
        /// falls back to the other when left null.
        /// </summary>
        private string _UCHI_ANCHOR_KBN;
        [DataMember]
        public string UCHI_ANCHOR_KBN
        {
            get { return _UCHI_ANCHOR_KBN; }
            set
            {
                if (value != _UCHI_ANCHOR_KBN)
                {
                    _UCHI_ANCHOR_KBN = value;
                    OnPropertyChanged("UCHI_ANCHOR_KBN");
                }
            }
        }

        /// <summary>
        /// Start of a repeating layout. Under each of the SOTO_TAN, SOTO_CHUO, UCHI_TAN and
        /// UCHI_CHUO prefixes, the TATEKIN fields are two numbered pairs of a string ZAI_CD and a
        /// nullable KEI, _1 then _2, followed by one PITCH for the whole block.
        /// </summary>
        private string _SOTO_TAN_TATEKIN_ZAI_CD_1;
        [DataMember]
        public string SOTO_TAN_TATEKIN_ZAI_CD_1
        {
            get { return _SOTO_TAN_TATEKIN_ZAI_CD_1; }
            set
            {
                if (value != _SOTO_TAN_TATEKIN_ZAI_CD_1)
                {
                    _SOTO_TAN_TATEKIN_ZAI_CD_1 = value;
                    OnPropertyChanged("SOTO_TAN_TATEKIN_ZAI_CD_1");
                }
            }
        }

        /// <summary>
        /// A null here is distinct from 0 both to the setter's comparison and in serialized output,
        /// where it is written as a nil element. Code that sums these values has to decide how to
        /// treat null.
        /// </summary>
        private Nullable<int> _SOTO_TAN_TATEKIN_KEI_1;
        [DataMember]
        public Nullable<int> SOTO_TAN_TATEKIN_KEI_1
        {
            get { return _SOTO_TAN_TATEKIN_KEI_1; }
            set
            {
                if (value != _SOTO_TAN_TATEKIN_KEI_1)
                {
                    _SOTO_TAN_TATEKIN_KEI_1 = value;
                    OnPropertyChanged("SOTO_TAN_TATEKIN_KEI_1");
                }
            }
        }

        /// <summary>
        /// The _2 pair need not be filled when _1 is, nor the other way round. The class imposes no
        /// order or dependency between the two numbered slots.
        /// </summary>
        private string _SOTO_TAN_TATEKIN_ZAI_CD_2;
        [DataMember]
        public string SOTO_TAN_TATEKIN_ZAI_CD_2
        {
            get { return _SOTO_TAN_TATEKIN_ZAI_CD_2; }
            set
            {
                if (value != _SOTO_TAN_TATEKIN_ZAI_CD_2)
                {
                    _SOTO_TAN_TATEKIN_ZAI_CD_2 = value;
                    OnPropertyChanged("SOTO_TAN_TATEKIN_ZAI_CD_2");
                }
            }
        }

        /// <summary>
        /// Holding 13 and assigning 13 does nothing. Assigning null stores null and notifies, and
        /// assigning 13 again afterwards notifies once more.
        /// </summary>
        private Nullable<int> _SOTO_TAN_TATEKIN_KEI_2;
        [DataMember]
        public Nullable<int> SOTO_TAN_TATEKIN_KEI_2
        {
            get { return _SOTO_TAN_TATEKIN_KEI_2; }
            set
            {
                if (value != _SOTO_TAN_TATEKIN_KEI_2)
                {
                    _SOTO_TAN_TATEKIN_KEI_2 = value;
                    OnPropertyChanged("SOTO_TAN_TATEKIN_KEI_2");
                }
            }
        }

        /// <summary>
        /// One PITCH per block, with no numbered suffix, so both numbered pairs above share this
        /// single value. Zero and negative values are stored without complaint. Code that divides a
        /// length by this pitch must guard against null and zero itself.
        /// </summary>
        private Nullable<int> _SOTO_TAN_TATEKIN_PITCH;
        [DataMember]
        public Nullable<int> SOTO_TAN_TATEKIN_PITCH
        {
            get { return _SOTO_TAN_TATEKIN_PITCH; }
            set
            {
                if (value != _SOTO_TAN_TATEKIN_PITCH)
                {
                    _SOTO_TAN_TATEKIN_PITCH = value;
                    OnPropertyChanged("SOTO_TAN_TATEKIN_PITCH");
                }
            }
        }

        /// <summary>
        /// Same five-field layout as the SOTO_TAN_TATEKIN block: ZAI_CD_1, KEI_1, ZAI_CD_2, KEI_2
        /// and one PITCH.
        /// </summary>
        private string _SOTO_CHUO_TATEKIN_ZAI_CD_1;
        [DataMember]
        public string SOTO_CHUO_TATEKIN_ZAI_CD_1
        {
            get { return _SOTO_CHUO_TATEKIN_ZAI_CD_1; }
            set
            {
                if (value != _SOTO_CHUO_TATEKIN_ZAI_CD_1)
                {
                    _SOTO_CHUO_TATEKIN_ZAI_CD_1 = value;
                    OnPropertyChanged("SOTO_CHUO_TATEKIN_ZAI_CD_1");
                }
            }
        }

        private Nullable<int> _SOTO_CHUO_TATEKIN_KEI_1;
        [DataMember]
        public Nullable<int> SOTO_CHUO_TATEKIN_KEI_1
        {
            get { return _SOTO_CHUO_TATEKIN_KEI_1; }
            set
            {
                if (value != _SOTO_CHUO_TATEKIN_KEI_1)
                {
                    _SOTO_CHUO_TATEKIN_KEI_1 = value;
                    OnPropertyChanged("SOTO_CHUO_TATEKIN_KEI_1");
                }
            }
        }

        private string _SOTO_CHUO_TATEKIN_ZAI_CD_2;
        [DataMember]
        public string SOTO_CHUO_TATEKIN_ZAI_CD_2
        {
            get { return _SOTO_CHUO_TATEKIN_ZAI_CD_2; }
            set
            {
                if (value != _SOTO_CHUO_TATEKIN_ZAI_CD_2)
                {
                    _SOTO_CHUO_TATEKIN_ZAI_CD_2 = value;
                    OnPropertyChanged("SOTO_CHUO_TATEKIN_ZAI_CD_2");
                }
            }
        }

        private Nullable<int> _SOTO_CHUO_TATEKIN_KEI_2;
        [DataMember]
        public Nullable<int> SOTO_CHUO_TATEKIN_KEI_2
        {
            get { return _SOTO_CHUO_TATEKIN_KEI_2; }
            set
            {
                if (value != _SOTO_CHUO_TATEKIN_KEI_2)
                {
                    _SOTO_CHUO_TATEKIN_KEI_2 = value;
                    OnPropertyChanged("SOTO_CHUO_TATEKIN_KEI_2");
                }
            }
        }

        /// <summary>
        /// Independent of SOTO_TAN_TATEKIN_PITCH. Changing one never updates the other, so both
        /// must be assigned when they are meant to agree.
        /// </summary>
        private Nullable<int> _SOTO_CHUO_TATEKIN_PITCH;
        [DataMember]
        public Nullable<int> SOTO_CHUO_TATEKIN_PITCH
        {
            get { return _SOTO_CHUO_TATEKIN_PITCH; }
            set
            {
                if (value != _SOTO_CHUO_TATEKIN_PITCH)
                {
                    _SOTO_CHUO_TATEKIN_PITCH = value;
                    OnPropertyChanged("SOTO_CHUO_TATEKIN_PITCH");
                }
            }
        }

        /// <summary>
        /// Third TATEKIN block, identical in types and layout to the two SOTO_ blocks. Because no
        /// Order is set on DataMember, these members are interleaved alphabetically with the rest
        /// when serialized rather than kept together as declared.
        /// </summary>
        private string _UCHI_TAN_TATEKIN_ZAI_CD_1;
        [DataMember]
        public string UCHI_TAN_TATEKIN_ZAI_CD_1
        {
            get { return _UCHI_TAN_TATEKIN_ZAI_CD_1; }
            set
            {
                if (value != _UCHI_TAN_TATEKIN_ZAI_CD_1)
                {
                    _UCHI_TAN_TATEKIN_ZAI_CD_1 = value;
                    OnPropertyChanged("UCHI_TAN_TATEKIN_ZAI_CD_1");
                }
            }
        }

        private Nullable<int> _UCHI_TAN_TATEKIN_KEI_1;
        [DataMember]
        public Nullable<int> UCHI_TAN_TATEKIN_KEI_1
        {
            get { return _UCHI_TAN_TATEKIN_KEI_1; }
            set
            {
                if (value != _UCHI_TAN_TATEKIN_KEI_1)
                {
                    _UCHI_TAN_TATEKIN_KEI_1 = value;
                    OnPropertyChanged("UCHI_TAN_TATEKIN_KEI_1");
                }
            }
        }

        private string _UCHI_TAN_TATEKIN_ZAI_CD_2;
        [DataMember]
        public string UCHI_TAN_TATEKIN_ZAI_CD_2
        {
            get { return _UCHI_TAN_TATEKIN_ZAI_CD_2; }
            set
            {
                if (value != _UCHI_TAN_TATEKIN_ZAI_CD_2)
                {
                    _UCHI_TAN_TATEKIN_ZAI_CD_2 = value;
                    OnPropertyChanged("UCHI_TAN_TATEKIN_ZAI_CD_2");
                }
            }
        }

        private Nullable<int> _UCHI_TAN_TATEKIN_KEI_2;
        [DataMember]
        public Nullable<int> UCHI_TAN_TATEKIN_KEI_2
        {
            get { return _UCHI_TAN_TATEKIN_KEI_2; }
            set
            {
                if (value != _UCHI_TAN_TATEKIN_KEI_2)
                {
                    _UCHI_TAN_TATEKIN_KEI_2 = value;
                    OnPropertyChanged("UCHI_TAN_TATEKIN_KEI_2");
                }
            }
        }

        /// <summary>
        /// Held per block, so the four TATEKIN pitches may all differ. Code that assumes one pitch
        /// for the whole row must read all four and decide how to combine them.
        /// </summary>
        private Nullable<int> _UCHI_TAN_TATEKIN_PITCH;
        [DataMember]
        public Nullable<int> UCHI_TAN_TATEKIN_PITCH
        {
            get { return _UCHI_TAN_TATEKIN_PITCH; }
            set
            {
                if (value != _UCHI_TAN_TATEKIN_PITCH)
                {
                    _UCHI_TAN_TATEKIN_PITCH = value;
                    OnPropertyChanged("UCHI_TAN_TATEKIN_PITCH");
                }
            }
        }

        /// <summary>
        /// Fourth and last TATEKIN block. The YOKOKIN blocks that follow repeat the same four
        /// prefixes in the same order.
        /// </summary>
        private string _UCHI_CHUO_TATEKIN_ZAI_CD_1;
        [DataMember]
        public string UCHI_CHUO_TATEKIN_ZAI_CD_1
        {
            get { return _UCHI_CHUO_TATEKIN_ZAI_CD_1; }
            set
            {
                if (value != _UCHI_CHUO_TATEKIN_ZAI_CD_1)
                {
                    _UCHI_CHUO_TATEKIN_ZAI_CD_1 = value;
                    OnPropertyChanged("UCHI_CHUO_TATEKIN_ZAI_CD_1");
                }
            }
        }

        private Nullable<int> _UCHI_CHUO_TATEKIN_KEI_1;
        [DataMember]
        public Nullable<int> UCHI_CHUO_TATEKIN_KEI_1
        {
            get { return _UCHI_CHUO_TATEKIN_KEI_1; }
            set
            {
                if (value != _UCHI_CHUO_TATEKIN_KEI_1)
                {
                    _UCHI_CHUO_TATEKIN_KEI_1 = value;
                    OnPropertyChanged("UCHI_CHUO_TATEKIN_KEI_1");
                }
            }
        }

        private string _UCHI_CHUO_TATEKIN_ZAI_CD_2;
        [DataMember]
        public string UCHI_CHUO_TATEKIN_ZAI_CD_2
        {
            get { return _UCHI_CHUO_TATEKIN_ZAI_CD_2; }
            set
            {
                if (value != _UCHI_CHUO_TATEKIN_ZAI_CD_2)
                {
                    _UCHI_CHUO_TATEKIN_ZAI_CD_2 = value;
                    OnPropertyChanged("UCHI_CHUO_TATEKIN_ZAI_CD_2");
                }
            }
        }

        private Nullable<int> _UCHI_CHUO_TATEKIN_KEI_2;
        [DataMember]
        public Nullable<int> UCHI_CHUO_TATEKIN_KEI_2
        {
            get { return _UCHI_CHUO_TATEKIN_KEI_2; }
            set
            {
                if (value != _UCHI_CHUO_TATEKIN_KEI_2)
                {
                    _UCHI_CHUO_TATEKIN_KEI_2 = value;
                    OnPropertyChanged("UCHI_CHUO_TATEKIN_KEI_2");
                }
            }
        }

        /// <summary>
        /// Closes the TATEKIN fields. As with the other three pitches, null means no value was
        /// assigned, not 0.
        /// </summary>
        private Nullable<int> _UCHI_CHUO_TATEKIN_PITCH;
        [DataMember]
        public Nullable<int> UCHI_CHUO_TATEKIN_PITCH
        {
            get { return _UCHI_CHUO_TATEKIN_PITCH; }
            set
            {
                if (value != _UCHI_CHUO_TATEKIN_PITCH)
                {
                    _UCHI_CHUO_TATEKIN_PITCH = value;
                    OnPropertyChanged("UCHI_CHUO_TATEKIN_PITCH");
                }
            }
        }

        /// <summary>
        /// The YOKOKIN blocks reuse the TATEKIN layout exactly: two numbered ZAI_CD and KEI pairs
        /// and one PITCH per prefix, which gives twenty properties across the four prefixes.
        /// </summary>
        private string _SOTO_TAN_YOKOKIN_ZAI_CD_1;
        [DataMember]
        public string SOTO_TAN_YOKOKIN_ZAI_CD_1
        {
            get { return _SOTO_TAN_YOKOKIN_ZAI_CD_1; }
            set
            {
                if (value != _SOTO_TAN_YOKOKIN_ZAI_CD_1)
                {
                    _SOTO_TAN_YOKOKIN_ZAI_CD_1 = value;
                    OnPropertyChanged("SOTO_TAN_YOKOKIN_ZAI_CD_1");
                }
            }
        }

        private Nullable<int> _SOTO_TAN_YOKOKIN_KEI_1;
        [DataMember]
        public Nullable<int> SOTO_TAN_YOKOKIN_KEI_1
        {
            get { return _SOTO_TAN_YOKOKIN_KEI_1; }
            set
            {
                // The same lifted comparison as elsewhere applies. Assigning the value already
                // held, or null when null is held, leaves the field alone and raises nothing, so
                // reloading unchanged data produces no notifications.
                if (value != _SOTO_TAN_YOKOKIN_KEI_1)
                {
                    _SOTO_TAN_YOKOKIN_KEI_1 = value;
                    OnPropertyChanged("SOTO_TAN_YOKOKIN_KEI_1");
                }
            }
        }

        private string _SOTO_TAN_YOKOKIN_ZAI_CD_2;
        [DataMember]
        public string SOTO_TAN_YOKOKIN_ZAI_CD_2
        {
            get { return _SOTO_TAN_YOKOKIN_ZAI_CD_2; }
            set
            {
                if (value != _SOTO_TAN_YOKOKIN_ZAI_CD_2)
                {
                    _SOTO_TAN_YOKOKIN_ZAI_CD_2 = value;
                    OnPropertyChanged("SOTO_TAN_YOKOKIN_ZAI_CD_2");
                }
            }
        }

        private Nullable<int> _SOTO_TAN_YOKOKIN_KEI_2;
        [DataMember]
        public Nullable<int> SOTO_TAN_YOKOKIN_KEI_2
        {
            get { return _SOTO_TAN_YOKOKIN_KEI_2; }
            set
            {
                if (value != _SOTO_TAN_YOKOKIN_KEI_2)
                {
                    _SOTO_TAN_YOKOKIN_KEI_2 = value;
                    OnPropertyChanged("SOTO_TAN_YOKOKIN_KEI_2");
                }
            }
        }

        /// <summary>
        /// Separate from SOTO_TAN_TATEKIN_PITCH even though the prefixes match. Each field group
        /// keeps its own pitch, and neither defaults to the other.
        /// </summary>
        private Nullable<int> _SOTO_TAN_YOKOKIN_PITCH;
        [DataMember]
        public Nullable<int> SOTO_TAN_YOKOKIN_PITCH
        {
            get { return _SOTO_TAN_YOKOKIN_PITCH; }
            set
            {
                if (value != _SOTO_TAN_YOKOKIN_PITCH)
                {
                    _SOTO_TAN_YOKOKIN_PITCH = value;
                    OnPropertyChanged("SOTO_TAN_YOKOKIN_PITCH");
                }
            }
        }

        /// <summary>
        /// SOTO_CHUO YOKOKIN block. Its two numbered pairs and pitch are independent of the
        /// SOTO_CHUO TATEKIN block above, so a value entered in one never appears in the other.
        /// </summary>
        private string _SOTO_CHUO_YOKOKIN_ZAI_CD_1;
        [DataMember]
        public string SOTO_CHUO_YOKOKIN_ZAI_CD_1
        {
            get { return _SOTO_CHUO_YOKOKIN_ZAI_CD_1; }
            set
            {
                if (value != _SOTO_CHUO_YOKOKIN_ZAI_CD_1)
                {
                    _SOTO_CHUO_YOKOKIN_ZAI_CD_1 = value;
                    OnPropertyChanged("SOTO_CHUO_YOKOKIN_ZAI_CD_1");
                }
            }
        }

        private Nullable<int> _SOTO_CHUO_YOKOKIN_KEI_1;
        [DataMember]
        public Nullable<int> SOTO_CHUO_YOKOKIN_KEI_1
        {
            get { return _SOTO_CHUO_YOKOKIN_KEI_1; }
            set
            {
                if (value != _SOTO_CHUO_YOKOKIN_KEI_1)
                {
                    _SOTO_CHUO_YOKOKIN_KEI_1 = value;
                    OnPropertyChanged("SOTO_CHUO_YOKOKIN_KEI_1");
                }
            }
        }

        private string _SOTO_CHUO_YOKOKIN_ZAI_CD_2;
        [DataMember]
        public string SOTO_CHUO_YOKOKIN_ZAI_CD_2
        {
            get { return _SOTO_CHUO_YOKOKIN_ZAI_CD_2; }
            set
            {
                if (value != _SOTO_CHUO_YOKOKIN_ZAI_CD_2)
                {
                    _SOTO_CHUO_YOKOKIN_ZAI_CD_2 = value;
                    OnPropertyChanged("SOTO_CHUO_YOKOKIN_ZAI_CD_2");
                }
            }
        }

        private Nullable<int> _SOTO_CHUO_YOKOKIN_KEI_2;
        [DataMember]
        public Nullable<int> SOTO_CHUO_YOKOKIN_KEI_2
        {
            get { return _SOTO_CHUO_YOKOKIN_KEI_2; }
            set
            {
                if (value != _SOTO_CHUO_YOKOKIN_KEI_2)
                {
                    _SOTO_CHUO_YOKOKIN_KEI_2 = value;
                    OnPropertyChanged("SOTO_CHUO_YOKOKIN_KEI_2");
                }
            }
        }

        /// <summary>
        /// Last field of the SOTO_CHUO YOKOKIN block. No value is derived from the KEI or ZAI_CD
        /// fields above it.
        /// </summary>
        private Nullable<int> _SOTO_CHUO_YOKOKIN_PITCH;
        [DataMember]
        public Nullable<int> SOTO_CHUO_YOKOKIN_PITCH
        {
            get { return _SOTO_CHUO_YOKOKIN_PITCH; }
            set
            {
                if (value != _SOTO_CHUO_YOKOKIN_PITCH)
                {
                    _SOTO_CHUO_YOKOKIN_PITCH = value;
                    OnPropertyChanged("SOTO_CHUO_YOKOKIN_PITCH");
                }
            }
        }

        /// <summary>
        /// UCHI_TAN YOKOKIN block, matching the SOTO_TAN YOKOKIN block field for field, with the
        /// same null and equality rules.
        /// </summary>
        private string _UCHI_TAN_YOKOKIN_ZAI_CD_1;
        [DataMember]
        public string UCHI_TAN_YOKOKIN_ZAI_CD_1
        {
            get { return _UCHI_TAN_YOKOKIN_ZAI_CD_1; }
            set
            {
                if (value != _UCHI_TAN_YOKOKIN_ZAI_CD_1)
                {
                    _UCHI_TAN_YOKOKIN_ZAI_CD_1 = value;
                    OnPropertyChanged("UCHI_TAN_YOKOKIN_ZAI_CD_1");
                }
            }
        }

        private Nullable<int> _UCHI_TAN_YOKOKIN_KEI_1;
        [DataMember]
        public Nullable<int> UCHI_TAN_YOKOKIN_KEI_1
        {
            get { return _UCHI_TAN_YOKOKIN_KEI_1; }
            set
            {
                if (value != _UCHI_TAN_YOKOKIN_KEI_1)
                {
                    _UCHI_TAN_YOKOKIN_KEI_1 = value;
                    OnPropertyChanged("UCHI_TAN_YOKOKIN_KEI_1");
                }
            }
        }

        private string _UCHI_TAN_YOKOKIN_ZAI_CD_2;
        [DataMember]
        public string UCHI_TAN_YOKOKIN_ZAI_CD_2
        {
            get { return _UCHI_TAN_YOKOKIN_ZAI_CD_2; }
            set
            {
                if (value != _UCHI_TAN_YOKOKIN_ZAI_CD_2)
                {
                    _UCHI_TAN_YOKOKIN_ZAI_CD_2 = value;
                    OnPropertyChanged("UCHI_TAN_YOKOKIN_ZAI_CD_2");
                }
            }
        }

        private Nullable<int> _UCHI_TAN_YOKOKIN_KEI_2;
        [DataMember]
        public Nullable<int> UCHI_TAN_YOKOKIN_KEI_2
        {
            get { return _UCHI_TAN_YOKOKIN_KEI_2; }
            set
            {
                if (value != _UCHI_TAN_YOKOKIN_KEI_2)
                {
                    _UCHI_TAN_YOKOKIN_KEI_2 = value;
                    OnPropertyChanged("UCHI_TAN_YOKOKIN_KEI_2");
                }
            }
        }

        private Nullable<int> _UCHI_TAN_YOKOKIN_PITCH;
        [DataMember]
        public Nullable<int> UCHI_TAN_YOKOKIN_PITCH
        {
            get { return _UCHI_TAN_YOKOKIN_PITCH; }
            set
            {
                if (value != _UCHI_TAN_YOKOKIN_PITCH)
                {
                    _UCHI_TAN_YOKOKIN_PITCH = value;
                    OnPropertyChanged("UCHI_TAN_YOKOKIN_PITCH");
                }
            }
        }

        /// <summary>
        /// Fourth and last YOKOKIN block. After it the layout changes to the TANBUKIN groups, which
        /// have no numbered pairs.
        /// </summary>
        private string _UCHI_CHUO_YOKOKIN_ZAI_CD_1;
        [DataMember]
        public string UCHI_CHUO_YOKOKIN_ZAI_CD_1
        {
            get { return _UCHI_CHUO_YOKOKIN_ZAI_CD_1; }
            set
            {
                if (value != _UCHI_CHUO_YOKOKIN_ZAI_CD_1)
                {
                    _UCHI_CHUO_YOKOKIN_ZAI_CD_1 = value;
                    OnPropertyChanged("UCHI_CHUO_YOKOKIN_ZAI_CD_1");
                }
            }
        }

        private Nullable<int> _UCHI_CHUO_YOKOKIN_KEI_1;
        [DataMember]
        public Nullable<int> UCHI_CHUO_YOKOKIN_KEI_1
        {
            get { return _UCHI_CHUO_YOKOKIN_KEI_1; }
            set
            {
                if (value != _UCHI_CHUO_YOKOKIN_KEI_1)
                {
                    _UCHI_CHUO_YOKOKIN_KEI_1 = value;
                    OnPropertyChanged("UCHI_CHUO_YOKOKIN_KEI_1");
                }
            }
        }

        private string _UCHI_CHUO_YOKOKIN_ZAI_CD_2;
        [DataMember]
        public string UCHI_CHUO_YOKOKIN_ZAI_CD_2
        {
            get { return _UCHI_CHUO_YOKOKIN_ZAI_CD_2; }
            set
            {
                if (value != _UCHI_CHUO_YOKOKIN_ZAI_CD_2)
                {
                    _UCHI_CHUO_YOKOKIN_ZAI_CD_2 = value;
                    OnPropertyChanged("UCHI_CHUO_YOKOKIN_ZAI_CD_2");
                }
            }
        }

        private Nullable<int> _UCHI_CHUO_YOKOKIN_KEI_2;
        [DataMember]
        public Nullable<int> UCHI_CHUO_YOKOKIN_KEI_2
        {
            get { return _UCHI_CHUO_YOKOKIN_KEI_2; }
            set
            {
                if (value != _UCHI_CHUO_YOKOKIN_KEI_2)
                {
                    _UCHI_CHUO_YOKOKIN_KEI_2 = value;
                    OnPropertyChanged("UCHI_CHUO_YOKOKIN_KEI_2");
                }
            }
        }

        /// <summary>
        /// Closes the YOKOKIN fields. Like every pitch here it accepts any int, and null is kept
        /// distinct from 0.
        /// </summary>
        private Nullable<int> _UCHI_CHUO_YOKOKIN_PITCH;
        [DataMember]
        public Nullable<int> UCHI_CHUO_YOKOKIN_PITCH
        {
            get { return _UCHI_CHUO_YOKOKIN_PITCH; }
            set
            {
                if (value != _UCHI_CHUO_YOKOKIN_PITCH)
                {
                    _UCHI_CHUO_YOKOKIN_PITCH = value;
                    OnPropertyChanged("UCHI_CHUO_YOKOKIN_PITCH");
                }
            }
        }

        /// <summary>
        /// The TANBUKIN fields use a different layout from the TATEKIN and YOKOKIN blocks. There is
        /// one KBN string for the SOTO_ prefix, then, under SOTO_TAN and SOTO_CHUO, a single
        /// ZAI_CD, KEI, PITCH and LEN each, with no _1 or _2 numbering.
        /// </summary>
        private string _SOTO_TANBUKIN_KBN;
        [DataMember]
        public string SOTO_TANBUKIN_KBN
        {
            get { return _SOTO_TANBUKIN_KBN; }
            set
            {
                // Compared as a string, so a change of case or added spaces counts as a new value
                // and raises SOTO_TANBUKIN_KBN.
                if (value != _SOTO_TANBUKIN_KBN)
                {
                    _SOTO_TANBUKIN_KBN = value;
                    OnPropertyChanged("SOTO_TANBUKIN_KBN");
                }
            }
        }

        /// <summary>
        /// Set independently of SOTO_TANBUKIN_KBN. The class does not clear these fields when the
        /// KBN changes, so earlier values remain until the caller resets them.
        /// </summary>
        private string _SOTO_TAN_TANBUKIN_ZAI_CD;
        [DataMember]
        public string SOTO_TAN_TANBUKIN_ZAI_CD
        {
            get { return _SOTO_TAN_TANBUKIN_ZAI_CD; }
            set
            {
                if (value != _SOTO_TAN_TANBUKIN_ZAI_CD)
                {
                    _SOTO_TAN_TANBUKIN_ZAI_CD = value;
                    OnPropertyChanged("SOTO_TAN_TANBUKIN_ZAI_CD");
                }
            }
        }

        private Nullable<int> _SOTO_TAN_TANBUKIN_KEI;
        [DataMember]
        public Nullable<int> SOTO_TAN_TANBUKIN_KEI
        {
            get { return _SOTO_TAN_TANBUKIN_KEI; }
            set
            {
                if (value != _SOTO_TAN_TANBUKIN_KEI)
                {
                    _SOTO_TAN_TANBUKIN_KEI = value;
                    OnPropertyChanged("SOTO_TAN_TANBUKIN_KEI");
                }
            }
        }

        private Nullable<int> _SOTO_TAN_TANBUKIN_PITCH;
        [DataMember]
        public Nullable<int> SOTO_TAN_TANBUKIN_PITCH
        {
            get { return _SOTO_TAN_TANBUKIN_PITCH; }
            set
            {
                if (value != _SOTO_TAN_TANBUKIN_PITCH)
                {
                    _SOTO_TAN_TANBUKIN_PITCH = value;
                    OnPropertyChanged("SOTO_TAN_TANBUKIN_PITCH");
                }
            }
        }

        /// <summary>
        /// Unlike SOTO_L and UCHI_L, which are strings, the TANBUKIN lengths are nullable integers.
        /// They hold only whole numbers and cannot carry text.
        /// </summary>
        private Nullable<int> _SOTO_TAN_TANBUKIN_LEN;
        [DataMember]
        public Nullable<int> SOTO_TAN_TANBUKIN_LEN
        {
            get { return _SOTO_TAN_TANBUKIN_LEN; }
            set
            {
                if (value != _SOTO_TAN_TANBUKIN_LEN)
                {
                    _SOTO_TAN_TANBUKIN_LEN = value;
                    OnPropertyChanged("SOTO_TAN_TANBUKIN_LEN");
                }
            }
        }

        /// <summary>
        /// SOTO_CHUO_TANBUKIN repeats the four SOTO_TAN_TANBUKIN fields: a ZAI_CD string, then KEI,
        /// PITCH and LEN as nullable integers, all under the single SOTO_TANBUKIN_KBN above.
        /// </summary>
        private string _SOTO_CHUO_TANBUKIN_ZAI_CD;
        [DataMember]
        public string SOTO_CHUO_TANBUKIN_ZAI_CD
        {
            get { return _SOTO_CHUO_TANBUKIN_ZAI_CD; }
            set
            {
                if (value != _SOTO_CHUO_TANBUKIN_ZAI_CD)
                {
                    _SOTO_CHUO_TANBUKIN_ZAI_CD = value;
                    OnPropertyChanged("SOTO_CHUO_TANBUKIN_ZAI_CD");
                }
            }
        }

        private Nullable<int> _SOTO_CHUO_TANBUKIN_KEI;
        [DataMember]
        public Nullable<int> SOTO_CHUO_TANBUKIN_KEI
        {
            get { return _SOTO_CHUO_TANBUKIN_KEI; }
            set
            {
                if (value != _SOTO_CHUO_TANBUKIN_KEI)
                {
                    _SOTO_CHUO_TANBUKIN_KEI = value;
                    OnPropertyChanged("SOTO_CHUO_TANBUKIN_KEI");
                }
            }
        }

        private Nullable<int> _SOTO_CHUO_TANBUKIN_PITCH;
        [DataMember]
        public Nullable<int> SOTO_CHUO_TANBUKIN_PITCH
        {
            get { return _SOTO_CHUO_TANBUKIN_PITCH; }
            set
            {
                if (value != _SOTO_CHUO_TANBUKIN_PITCH)
                {
                    _SOTO_CHUO_TANBUKIN_PITCH = value;
                    OnPropertyChanged("SOTO_CHUO_TANBUKIN_PITCH");
                }
            }
        }

        /// <summary>
        /// Whole-number length with no lower bound. Zero and negative values are stored unchanged,
        /// and null stays distinct from 0.
        /// </summary>
        private Nullable<int> _SOTO_CHUO_TANBUKIN_LEN;
        [DataMember]
        public Nullable<int> SOTO_CHUO_TANBUKIN_LEN
        {
            get { return _SOTO_CHUO_TANBUKIN_LEN; }
            set
            {
                if (value != _SOTO_CHUO_TANBUKIN_LEN)
                {
                    _SOTO_CHUO_TANBUKIN_LEN = value;
                    OnPropertyChanged("SOTO_CHUO_TANBUKIN_LEN");
                }
            }
        }

        /// <summary>
        /// UCHI_ counterpart of SOTO_TANBUKIN_KBN, heading its own nine-field group: this KBN plus
        /// four fields each under UCHI_TAN and UCHI_CHUO.
        /// </summary>
        private string _UCHI_TANBUKIN_KBN;
        [DataMember]
        public string UCHI_TANBUKIN_KBN
        {
            get { return _UCHI_TANBUKIN_KBN; }
            set
            {
                if (value != _UCHI_TANBUKIN_KBN)
                {
                    _UCHI_TANBUKIN_KBN = value;
                    OnPropertyChanged("UCHI_TANBUKIN_KBN");
                }
            }
        }

        /// <summary>
        /// Not cleared or checked when UCHI_TANBUKIN_KBN changes. Like the SOTO_ group, it keeps
        /// whatever was last assigned.
        /// </summary>
        private string _UCHI_TAN_TANBUKIN_ZAI_CD;
        [DataMember]
        public string UCHI_TAN_TANBUKIN_ZAI_CD
        {
            get { return _UCHI_TAN_TANBUKIN_ZAI_CD; }
            set
            {
                if (value != _UCHI_TAN_TANBUKIN_ZAI_CD)
                {
                    _UCHI_TAN_TANBUKIN_ZAI_CD = value;
                    OnPropertyChanged("UCHI_TAN_TANBUKIN_ZAI_CD");
                }
            }
        }

        private Nullable<int> _UCHI_TAN_TANBUKIN_KEI;
        [DataMember]
        public Nullable<int> UCHI_TAN_TANBUKIN_KEI
        {
            get { return _UCHI_TAN_TANBUKIN_KEI; }
            set
            {
                if (value != _UCHI_TAN_TANBUKIN_KEI)
                {
                    _UCHI_TAN_TANBUKIN_KEI = value;
                    OnPropertyChanged("UCHI_TAN_TANBUKIN_KEI");
                }
            }
        }

        private Nullable<int> _UCHI_TAN_TANBUKIN_PITCH;
        [DataMember]
        public Nullable<int> UCHI_TAN_TANBUKIN_PITCH
        {
            get { return _UCHI_TAN_TANBUKIN_PITCH; }
            set
            {
                if (value != _UCHI_TAN_TANBUKIN_PITCH)
                {
                    _UCHI_TAN_TANBUKIN_PITCH = value;
                    OnPropertyChanged("UCHI_TAN_TANBUKIN_PITCH");
                }
            }
        }

        /// <summary>
        /// Integer length for the UCHI_TAN TANBUKIN position, independent of SOTO_TAN_TANBUKIN_LEN
        /// and of the string UCHI_L.
        /// </summary>
        private Nullable<int> _UCHI_TAN_TANBUKIN_LEN;
        [DataMember]
        public Nullable<int> UCHI_TAN_TANBUKIN_LEN
        {
            get { return _UCHI_TAN_TANBUKIN_LEN; }
            set
            {
                if (value != _UCHI_TAN_TANBUKIN_LEN)
                {
                    _UCHI_TAN_TANBUKIN_LEN = value;
                    OnPropertyChanged("UCHI_TAN_TANBUKIN_LEN");
                }
            }
        }

        private string _UCHI_CHUO_TANBUKIN_ZAI_CD;
        [DataMember]
        public string UCHI_CHUO_TANBUKIN_ZAI_CD
        {
            get { return _UCHI_CHUO_TANBUKIN_ZAI_CD; }
            set
            {
                if (value != _UCHI_CHUO_TANBUKIN_ZAI_CD)
                {
                    _UCHI_CHUO_TANBUKIN_ZAI_CD = value;
                    OnPropertyChanged("UCHI_CHUO_TANBUKIN_ZAI_CD");
                }
            }
        }

        private Nullable<int> _UCHI_CHUO_TANBUKIN_KEI;
        [DataMember]
        public Nullable<int> UCHI_CHUO_TANBUKIN_KEI
        {
            get { return _UCHI_CHUO_TANBUKIN_KEI; }
            set
            {
                if (value != _UCHI_CHUO_TANBUKIN_KEI)
                {
                    _UCHI_CHUO_TANBUKIN_KEI = value;
                    OnPropertyChanged("UCHI_CHUO_TANBUKIN_KEI");
                }
            }
        }

        private Nullable<int> _UCHI_CHUO_TANBUKIN_PITCH;
        [DataMember]
        public Nullable<int> UCHI_CHUO_TANBUKIN_PITCH
        {
            get { return _UCHI_CHUO_TANBUKIN_PITCH; }
            set
            {
                if (value != _UCHI_CHUO_TANBUKIN_PITCH)
                {
                    _UCHI_CHUO_TANBUKIN_PITCH = value;
                    OnPropertyChanged("UCHI_CHUO_TANBUKIN_PITCH");
                }
            }
        }

        /// <summary>
        /// Last of the TANBUKIN fields. Null and 0 remain distinct here as everywhere, so a
        /// consumer that totals lengths should not treat a missing value as already zero.
        /// </summary>
        private Nullable<int> _UCHI_CHUO_TANBUKIN_LEN;
        [DataMember]
        public Nullable<int> UCHI_CHUO_TANBUKIN_LEN
        {
            get { return _UCHI_CHUO_TANBUKIN_LEN; }
            set
            {
                if (value != _UCHI_CHUO_TANBUKIN_LEN)
                {
                    _UCHI_CHUO_TANBUKIN_LEN = value;
                    OnPropertyChanged("UCHI_CHUO_TANBUKIN_LEN");
                }
            }
        }

        /// <summary>
        /// The HABADOME group has only three fields, ZAI_CD, KEI and PITCH, with no numbered pair,
        /// no KBN and no length.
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

        private Nullable<int> _HABADOME_KEI;
        [DataMember]
        public Nullable<int> HABADOME_KEI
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
        /// Stored without a range check. A value of 0 is accepted and is different from null to the
        /// setter.
        /// </summary>
        private Nullable<int> _HABADOME_PITCH;
        [DataMember]
        public Nullable<int> HABADOME_PITCH
        {
            get { return _HABADOME_PITCH; }
            set
            {
                if (value != _HABADOME_PITCH)
                {
                    _HABADOME_PITCH = value;
                    OnPropertyChanged("HABADOME_PITCH");
                }
            }
        }

        /// <summary>
        /// First of sixteen HOKA_n item groups. Each has NM, ZAI_CD, KEI, LEN_SHIKI, TEI_LEN_SHIKI,
        /// TGT_LEN_SHIKI, HON, PITCH_LEN_SHIKI and PITCH, in that order. Items 1 to 4 also have
        /// CON_, KATASHU and WAKU_ fields declared after SEQ, and items 5 to 16 do not. Nothing
        /// records whether a group is in use; that can only be inferred from its field values.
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

        private Nullable<int> _HOKA_1_KEI;
        [DataMember]
        public Nullable<int> HOKA_1_KEI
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
        /// The _SHIKI fields are strings stored exactly as assigned, and this class never
        /// evaluates, parses or checks them. An expression that cannot be evaluated is accepted
        /// here and can fail only wherever it is later interpreted.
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
        /// Kept apart from HOKA_1_LEN_SHIKI and HOKA_1_TGT_LEN_SHIKI, with no link between the
        /// three strings. Setting one leaves the others untouched.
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
        /// An integer count held next to the string formulas. It is not derived from them here, so
        /// it does not change when a formula is edited.
        /// </summary>
        private Nullable<int> _HOKA_1_HON;
        [DataMember]
        public Nullable<int> HOKA_1_HON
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
        /// HOKA_1_PITCH_LEN_SHIKI and HOKA_1_PITCH are both stored, one as text and one as a
        /// number. Neither is computed from the other inside this class, so they can disagree
        /// unless the caller keeps them in step.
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

        private Nullable<int> _HOKA_1_PITCH;
        [DataMember]
        public Nullable<int> HOKA_1_PITCH
        {
            get { return _HOKA_1_PITCH; }
            set
            {
                if (value != _HOKA_1_PITCH)
                {
                    _HOKA_1_PITCH = value;
                    OnPropertyChanged("HOKA_1_PITCH");
                }
            }
        }

        /// <summary>
        /// Second item group, with the same nine fields as HOKA_1. The groups are separate
        /// properties rather than an array, so code that walks all items has to name each numbered
        /// property explicitly.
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

        private Nullable<int> _HOKA_2_KEI;
        [DataMember]
        public Nullable<int> HOKA_2_KEI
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
        /// Independent of HOKA_1_LEN_SHIKI. Formulas are never copied between items, so filling
        /// item 2 from item 1 means assigning each property in turn.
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
        /// Holding 4 and assigning 4 raises nothing. Assigning 0 stores 0 and raises HOKA_2_HON,
        /// since 0 and 4 differ, and a later null raises it again.
        /// </summary>
        private Nullable<int> _HOKA_2_HON;
        [DataMember]
        public Nullable<int> HOKA_2_HON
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

        private Nullable<int> _HOKA_2_PITCH;
        [DataMember]
        public Nullable<int> HOKA_2_PITCH
        {
            get { return _HOKA_2_PITCH; }
            set
            {
                if (value != _HOKA_2_PITCH)
                {
                    _HOKA_2_PITCH = value;
                    OnPropertyChanged("HOKA_2_PITCH");
                }
            }
        }

        /// <summary>
        /// Third item group, laid out like the first two. Its KEI and HON are nullable and its
        /// formulas are unchecked strings.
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

        private Nullable<int> _HOKA_3_KEI;
        [DataMember]
        public Nullable<int> HOKA_3_KEI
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
        /// Count for item 3 with no range check. A negative value is accepted, so a consumer that
        /// multiplies by it must check the sign itself.
        /// </summary>
        private Nullable<int> _HOKA_3_HON;
        [DataMember]
        public Nullable<int> HOKA_3_HON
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

        private Nullable<int> _HOKA_3_PITCH;
        [DataMember]
        public Nullable<int> HOKA_3_PITCH
        {
            get { return _HOKA_3_PITCH; }
            set
            {
                if (value != _HOKA_3_PITCH)
                {
                    _HOKA_3_PITCH = value;
                    OnPropertyChanged("HOKA_3_PITCH");
                }
            }
        }

        /// <summary>
        /// Fourth item group, the last one that also owns CON_, KATASHU and WAKU_ fields further
        /// down.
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

        private Nullable<int> _HOKA_4_KEI;
        [DataMember]
        public Nullable<int> HOKA_4_KEI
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

        private Nullable<int> _HOKA_4_HON;
        [DataMember]
        public Nullable<int> HOKA_4_HON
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
        /// Last of item 4's main fields. Its CON_ and WAKU_ fields come later, after SEQ and
        /// KIGO_PRINT_FLG_DISP, not directly here.
        /// </summary>
        private Nullable<int> _HOKA_4_PITCH;
        [DataMember]
        public Nullable<int> HOKA_4_PITCH
        {
            get { return _HOKA_4_PITCH; }
            set
            {
                if (value != _HOKA_4_PITCH)
                {
                    _HOKA_4_PITCH = value;
                    OnPropertyChanged("HOKA_4_PITCH");
                }
            }
        }

        /// <summary>
        /// Declared between the item groups, but serialization orders members alphabetically, so
        /// its serialized position does not follow this declaration. No uniqueness or order across
        /// rows is enforced, so repeated values and gaps are stored unchanged.
        /// </summary>
        private Nullable<int> _SEQ;
        [DataMember]
        public Nullable<int> SEQ
        {
            get { return _SEQ; }
            set
            {
                if (value != _SEQ)
                {
                    _SEQ = value;
                    OnPropertyChanged("SEQ");
                }
            }
        }

        /// <summary>
        /// Normally written only through the KIGO_PRINT_FLG setter, which keeps it at 1 for true
        /// and null otherwise. It is public and settable, so a direct assignment can give it any
        /// value, after which it stops matching the flag until the flag changes again. As a data
        /// member it is also deserialized from its own element, which under ordinal ordering comes
        /// after KIGO_PRINT_FLG and replaces the value the flag setter just derived.
        /// </summary>
        private Nullable<int> _KIGO_PRINT_FLG_DISP;
        [DataMember]
        public Nullable<int> KIGO_PRINT_FLG_DISP
        {
            get { return _KIGO_PRINT_FLG_DISP; }
            set
            {
                // When the flag setter maps to the value already held, this comparison stops a
                // second notification. Going from false to null, for example, leaves the display
                // value at null and raises nothing here.
                if (value != _KIGO_PRINT_FLG_DISP)
                {
                    _KIGO_PRINT_FLG_DISP = value;
                    OnPropertyChanged("KIGO_PRINT_FLG_DISP");
                }
            }
        }

        /// <summary>
        /// Begins the CON_ fields, which exist only for items 1 to 4. Each item has a KYODO_CD, a
        /// MINUS_SHIJI, three _SHIKI strings for TAKASA, HABA and LEN, and an integer KASHO. These
        /// six and the nine main HOKA_1 fields are linked only by the shared HOKA_1_ prefix.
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
        /// A string, not a bool, so any text is accepted. Code that branches on it must define how
        /// null, empty and unexpected values are read.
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
        /// Three formula strings for one item, stored verbatim and independent of one another and
        /// of HOKA_1_LEN_SHIKI. None of them is evaluated here.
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
        /// The only numeric field in each CON_ group. It accepts zero and negative values, so a
        /// consumer that uses it as a multiplier must check it.
        /// </summary>
        private Nullable<int> _HOKA_1_CON_KASHO;
        [DataMember]
        public Nullable<int> HOKA_1_CON_KASHO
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
        /// Item 2's CON_ fields, identical in layout to item 1's. They are not filled from the
        /// row-level CON_KYODO_CD or from another item.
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

        private Nullable<int> _HOKA_2_CON_KASHO;
        [DataMember]
        public Nullable<int> HOKA_2_CON_KASHO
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
        /// Item 3's CON_ fields. A null in any one of them says nothing about the others, since
        /// each is assigned and compared alone.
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

        private Nullable<int> _HOKA_3_CON_KASHO;
        [DataMember]
        public Nullable<int> HOKA_3_CON_KASHO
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
        /// Item 4's CON_ fields, the last such group. There is no HOKA_5_CON_ counterpart.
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
        /// Closes the CON_ fields. Like the other three KASHO values it is a nullable integer, not
        /// summed or checked against anything here.
        /// </summary>
        private Nullable<int> _HOKA_4_CON_KASHO;
        [DataMember]
        public Nullable<int> HOKA_4_CON_KASHO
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
        /// Begins the KATASHU and WAKU_ fields, again only for items 1 to 4. Each has a KATASHU_CD,
        /// a WAKU_MINUS_SHIJI, HABA and LEN formula strings and an integer KASHO. Unlike the CON_
        /// group there is no TAKASA formula.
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
        /// Like HOKA_1_CON_MINUS_SHIJI, this is free text. The two are separate and neither is
        /// copied into the other.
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
        /// HABA formula for item 1's WAKU_ fields. It is unrelated in code to
        /// HOKA_1_CON_HABA_SHIKI, and both are kept as unevaluated text.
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
        /// Independent of HOKA_1_CON_KASHO. The two counts are never added or compared inside this
        /// class.
        /// </summary>
        private Nullable<int> _HOKA_1_WAKU_KASHO;
        [DataMember]
        public Nullable<int> HOKA_1_WAKU_KASHO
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
        /// Item 2's KATASHU and WAKU_ fields. Its KATASHU_CD does not default to the row-level
        /// KATASHU_CD when null.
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

        private Nullable<int> _HOKA_2_WAKU_KASHO;
        [DataMember]
        public Nullable<int> HOKA_2_WAKU_KASHO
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
        /// Item 3's KATASHU and WAKU_ fields, with the same five-field layout and the same
        /// unchecked strings.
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

        private Nullable<int> _HOKA_3_WAKU_KASHO;
        [DataMember]
        public Nullable<int> HOKA_3_WAKU_KASHO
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
        /// Item 4's KATASHU and WAKU_ fields, the last extras before the item groups resume at
        /// HOKA_5.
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
        /// Closes the per-item extras. From here on each item has only the nine main fields.
        /// </summary>
        private Nullable<int> _HOKA_4_WAKU_KASHO;
        [DataMember]
        public Nullable<int> HOKA_4_WAKU_KASHO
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
        /// From item 5 onward the groups carry only the nine main fields, with no CON_, KATASHU or
        /// WAKU_ properties. Code that handles those extra fields must stop at item 4.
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

        private Nullable<int> _HOKA_5_KEI;
        [DataMember]
        public Nullable<int> HOKA_5_KEI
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
        /// Same unevaluated formula string as in items 1 to 4. Whether an item uses a formula can
        /// only be seen from whether this holds text.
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
        /// Count for item 5. Assigning the same number twice raises only one notification, the
        /// first time.
        /// </summary>
        private Nullable<int> _HOKA_5_HON;
        [DataMember]
        public Nullable<int> HOKA_5_HON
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

        private Nullable<int> _HOKA_5_PITCH;
        [DataMember]
        public Nullable<int> HOKA_5_PITCH
        {
            get { return _HOKA_5_PITCH; }
            set
            {
                if (value != _HOKA_5_PITCH)
                {
                    _HOKA_5_PITCH = value;
                    OnPropertyChanged("HOKA_5_PITCH");
                }
            }
        }

        /// <summary>
        /// Sixth item group. Membership in a group comes purely from the HOKA_6_ prefix on each
        /// name, so a typo in a name literal would notify under a name that matches no group.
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

        private Nullable<int> _HOKA_6_KEI;
        [DataMember]
        public Nullable<int> HOKA_6_KEI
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

        private Nullable<int> _HOKA_6_HON;
        [DataMember]
        public Nullable<int> HOKA_6_HON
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

        private Nullable<int> _HOKA_6_PITCH;
        [DataMember]
        public Nullable<int> HOKA_6_PITCH
        {
            get { return _HOKA_6_PITCH; }
            set
            {
                if (value != _HOKA_6_PITCH)
                {
                    _HOKA_6_PITCH = value;
                    OnPropertyChanged("HOKA_6_PITCH");
                }
            }
        }

        /// <summary>
        /// Seventh item group. Its fields are declared together, but in serialized form they sit
        /// among the other members in ordinal order.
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

        private Nullable<int> _HOKA_7_KEI;
        [DataMember]
        public Nullable<int> HOKA_7_KEI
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
        /// Holding 3 and assigning null stores null and raises HOKA_7_HON. Assigning null again
        /// raises nothing, because two nulls compare equal.
        /// </summary>
        private Nullable<int> _HOKA_7_HON;
        [DataMember]
        public Nullable<int> HOKA_7_HON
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

        private Nullable<int> _HOKA_7_PITCH;
        [DataMember]
        public Nullable<int> HOKA_7_PITCH
        {
            get { return _HOKA_7_PITCH; }
            set
            {
                if (value != _HOKA_7_PITCH)
                {
                    _HOKA_7_PITCH = value;
                    OnPropertyChanged("HOKA_7_PITCH");
                }
            }
        }

        /// <summary>
        /// Eighth item group, with the same nine fields and no extras.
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

        private Nullable<int> _HOKA_8_KEI;
        [DataMember]
        public Nullable<int> HOKA_8_KEI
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

        private Nullable<int> _HOKA_8_HON;
        [DataMember]
        public Nullable<int> HOKA_8_HON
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
        /// Formula text that sits next to HOKA_8_PITCH. Editing it does not change that integer,
        /// and editing the integer does not rewrite this text.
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

        private Nullable<int> _HOKA_8_PITCH;
        [DataMember]
        public Nullable<int> HOKA_8_PITCH
        {
            get { return _HOKA_8_PITCH; }
            set
            {
                if (value != _HOKA_8_PITCH)
                {
                    _HOKA_8_PITCH = value;
                    OnPropertyChanged("HOKA_8_PITCH");
                }
            }
        }

        /// <summary>
        /// Ninth item group. NM is a plain string with no uniqueness check, so two items in a row
        /// may carry the same name.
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

        private Nullable<int> _HOKA_9_KEI;
        [DataMember]
        public Nullable<int> HOKA_9_KEI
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
        /// Count for item 9. It is nullable, so an item with no count reports null rather than 0.
        /// </summary>
        private Nullable<int> _HOKA_9_HON;
        [DataMember]
        public Nullable<int> HOKA_9_HON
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

        private Nullable<int> _HOKA_9_PITCH;
        [DataMember]
        public Nullable<int> HOKA_9_PITCH
        {
            get { return _HOKA_9_PITCH; }
            set
            {
                if (value != _HOKA_9_PITCH)
                {
                    _HOKA_9_PITCH = value;
                    OnPropertyChanged("HOKA_9_PITCH");
                }
            }
        }

        /// <summary>
        /// Under ordinal ordering, every HOKA_10_ to HOKA_16_ member sorts before the HOKA_1_
        /// members, because '0' to '6' come before '_'. After them come HOKA_2_ and so on.
        /// Serialized output therefore does not list items in numeric order.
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

        private Nullable<int> _HOKA_10_KEI;
        [DataMember]
        public Nullable<int> HOKA_10_KEI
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

        private Nullable<int> _HOKA_10_HON;
        [DataMember]
        public Nullable<int> HOKA_10_HON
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

        private Nullable<int> _HOKA_10_PITCH;
        [DataMember]
        public Nullable<int> HOKA_10_PITCH
        {
            get { return _HOKA_10_PITCH; }
            set
            {
                if (value != _HOKA_10_PITCH)
                {
                    _HOKA_10_PITCH = value;
                    OnPropertyChanged("HOKA_10_PITCH");
                }
            }
        }

        /// <summary>
        /// Eleventh item group. Its TEI_LEN_SHIKI and TGT_LEN_SHIKI are separate strings with no
        /// link to its LEN_SHIKI.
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

        private Nullable<int> _HOKA_11_KEI;
        [DataMember]
        public Nullable<int> HOKA_11_KEI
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

        private Nullable<int> _HOKA_11_HON;
        [DataMember]
        public Nullable<int> HOKA_11_HON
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

        private Nullable<int> _HOKA_11_PITCH;
        [DataMember]
        public Nullable<int> HOKA_11_PITCH
        {
            get { return _HOKA_11_PITCH; }
            set
            {
                if (value != _HOKA_11_PITCH)
                {
                    _HOKA_11_PITCH = value;
                    OnPropertyChanged("HOKA_11_PITCH");
                }
            }
        }

        /// <summary>
        /// Twelfth item group. KEI is a nullable integer, so a missing value and 0 are different
        /// both to the setter and in serialized output.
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

        private Nullable<int> _HOKA_12_KEI;
        [DataMember]
        public Nullable<int> HOKA_12_KEI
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

        private Nullable<int> _HOKA_12_HON;
        [DataMember]
        public Nullable<int> HOKA_12_HON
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

        private Nullable<int> _HOKA_12_PITCH;
        [DataMember]
        public Nullable<int> HOKA_12_PITCH
        {
            get { return _HOKA_12_PITCH; }
            set
            {
                if (value != _HOKA_12_PITCH)
                {
                    _HOKA_12_PITCH = value;
                    OnPropertyChanged("HOKA_12_PITCH");
                }
            }
        }

        /// <summary>
        /// Thirteenth item group. ZAI_CD is compared case-sensitively, so codes that differ only in
        /// letter case count as a change.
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

        private Nullable<int> _HOKA_13_KEI;
        [DataMember]
        public Nullable<int> HOKA_13_KEI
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

        private Nullable<int> _HOKA_13_HON;
        [DataMember]
        public Nullable<int> HOKA_13_HON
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

        private Nullable<int> _HOKA_13_PITCH;
        [DataMember]
        public Nullable<int> HOKA_13_PITCH
        {
            get { return _HOKA_13_PITCH; }
            set
            {
                if (value != _HOKA_13_PITCH)
                {
                    _HOKA_13_PITCH = value;
                    OnPropertyChanged("HOKA_13_PITCH");
                }
            }
        }

        /// <summary>
        /// Fourteenth item group. An empty string and null are different values to every string
        /// setter here, so clearing a field to "" still raises a notification when null was held.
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

        private Nullable<int> _HOKA_14_KEI;
        [DataMember]
        public Nullable<int> HOKA_14_KEI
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

        private Nullable<int> _HOKA_14_HON;
        [DataMember]
        public Nullable<int> HOKA_14_HON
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

        private Nullable<int> _HOKA_14_PITCH;
        [DataMember]
        public Nullable<int> HOKA_14_PITCH
        {
            get { return _HOKA_14_PITCH; }
            set
            {
                if (value != _HOKA_14_PITCH)
                {
                    _HOKA_14_PITCH = value;
                    OnPropertyChanged("HOKA_14_PITCH");
                }
            }
        }

        /// <summary>
        /// Fifteenth item group. As in every setter, the field is stored before the notification,
        /// so a handler for any HOKA_15_ name already reads the new value.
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

        private Nullable<int> _HOKA_15_KEI;
        [DataMember]
        public Nullable<int> HOKA_15_KEI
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

        private Nullable<int> _HOKA_15_HON;
        [DataMember]
        public Nullable<int> HOKA_15_HON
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

        private Nullable<int> _HOKA_15_PITCH;
        [DataMember]
        public Nullable<int> HOKA_15_PITCH
        {
            get { return _HOKA_15_PITCH; }
            set
            {
                if (value != _HOKA_15_PITCH)
                {
                    _HOKA_15_PITCH = value;
                    OnPropertyChanged("HOKA_15_PITCH");
                }
            }
        }

        /// <summary>
        /// Sixteenth and highest item group. The number of items is fixed by these declarations,
        /// and there is no collection that grows.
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

        private Nullable<int> _HOKA_16_KEI;
        [DataMember]
        public Nullable<int> HOKA_16_KEI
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
        /// Count for the last item. It accepts any int, and null is kept apart from 0.
        /// </summary>
        private Nullable<int> _HOKA_16_HON;
        [DataMember]
        public Nullable<int> HOKA_16_HON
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
        /// Last member of the class, following the same compare, store, then notify order as every
        /// other setter.
        /// </summary>
        private Nullable<int> _HOKA_16_PITCH;
        [DataMember]
        public Nullable<int> HOKA_16_PITCH
        {
            get { return _HOKA_16_PITCH; }
            set
            {
                if (value != _HOKA_16_PITCH)
                {
                    _HOKA_16_PITCH = value;
                    OnPropertyChanged("HOKA_16_PITCH");
                }
            }
        }
    }
}
