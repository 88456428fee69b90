using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Windows;

using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
    public partial class UdtVoidListIndex : KUserDataTypeBase
    {
        /// <summary>単品メモ上(1-1) 材質コード1</summary>
        [DataMember]
        public string TANPEN_UWA_I_ZAI_CD_1
        {
            // Returns the stored code as it is. It stays null until a caller or the serializer
            // assigns one, and the getter puts nothing in place of null.
            get { return _TANPEN_UWA_I_ZAI_CD_1; }
            set
            {
                // String inequality compares contents ordinally and case-sensitively, not
                // references. Replacing "ab" with a new "ab" instance raises nothing, while
                // changing "ab" to "AB", or null to an empty string, counts as a change and
                // notifies.
                if (value != _TANPEN_UWA_I_ZAI_CD_1)
                {
                    // The field is written before the notification, so any handler that reads the
                    // property during the event already sees the new value. Swapping these two
                    // lines would show listeners the old value.
                    _TANPEN_UWA_I_ZAI_CD_1 = value;
                    // The name is a plain string literal. Renaming the property without renaming
                    // this text would send listeners keyed on the name a name that no longer
                    // exists.
                    OnPropertyChanged("TANPEN_UWA_I_ZAI_CD_1");
                }
            }
        }
        /// <summary>単品メモ上(1-2) 径</summary>
        [DataMember]
        public int? TANPEN_UWA_I_KEI_1
        {
            // During DataContract serialization this getter supplies the value. A null diameter is
            // still written as a nil element, because the attribute leaves EmitDefaultValue at its
            // default of true.
            get { return _TANPEN_UWA_I_KEI_1; }
            set
            {
                // The nullable comparison is lifted: null against null counts as equal and raises
                // nothing. Null against 0 differs, so setting 0 on an unset diameter notifies and
                // stores 0, which stays distinct from empty.
                if (value != _TANPEN_UWA_I_KEI_1)
                {
                    _TANPEN_UWA_I_KEI_1 = value;
                    OnPropertyChanged("TANPEN_UWA_I_KEI_1");
                }
            }
        }
        /// <summary>単品メモ上(1-3) 本数</summary>
        [DataMember]
        public int? TANPEN_UWA_I_HON_1
        {
            get { return _TANPEN_UWA_I_HON_1; }
            set
            {
                // Any integer is accepted, including zero and negatives. A count of -1 is stored
                // and announced exactly like 4, so range checks must happen before the value
                // reaches this setter.
                if (value != _TANPEN_UWA_I_HON_1)
                {
                    _TANPEN_UWA_I_HON_1 = value;
                    OnPropertyChanged("TANPEN_UWA_I_HON_1");
                }
            }
        }
        /// <summary>単品メモ上(1-1) 材質コード2</summary>
        [DataMember]
        public string TANPEN_UWA_I_ZAI_CD_2
        {
            get { return _TANPEN_UWA_I_ZAI_CD_2; }
            set
            {
                // This second material slot is independent of the first. Nothing requires slot 1
                // to be filled before slot 2 or the two codes to differ, and setting one never
                // clears or notifies the other.
                if (value != _TANPEN_UWA_I_ZAI_CD_2)
                {
                    _TANPEN_UWA_I_ZAI_CD_2 = value;
                    OnPropertyChanged("TANPEN_UWA_I_ZAI_CD_2");
                }
            }
        }
        /// <summary>単品メモ上(1-2) 径</summary>
        [DataMember]
        public int? TANPEN_UWA_I_KEI_2
        {
            get { return _TANPEN_UWA_I_KEI_2; }
            set
            {
                // A deserializer filling this member goes through this same setter. Loading a
                // record whose diameter differs from the current value therefore also raises a
                // change notification.
                if (value != _TANPEN_UWA_I_KEI_2)
                {
                    _TANPEN_UWA_I_KEI_2 = value;
                    OnPropertyChanged("TANPEN_UWA_I_KEI_2");
                }
            }
        }
        /// <summary>単品メモ上(1-3) 本数</summary>
        [DataMember]
        public int? TANPEN_UWA_I_HON_2
        {
            get { return _TANPEN_UWA_I_HON_2; }
            set
            {
                // The guard also stops feedback loops. A handler that answers this notification by
                // writing the same count back finds the values equal and returns without raising
                // the event again.
                if (value != _TANPEN_UWA_I_HON_2)
                {
                    _TANPEN_UWA_I_HON_2 = value;
                    OnPropertyChanged("TANPEN_UWA_I_HON_2");
                }
            }
        }
        /// <summary>単品メモ上(1-4) ピッチ</summary>
        [DataMember]
        public decimal? TANPEN_UWA_I_PITCH_METER
        {
            // Returns null when no pitch was ever set. Callers doing arithmetic must handle that,
            // since lifted decimal arithmetic gives null plus 1 as null, not 1.
            get { return _TANPEN_UWA_I_PITCH_METER; }
            set
            {
                // Decimal comparison is numeric and ignores scale, so 0.20 equals 0.2. After 0.2
                // is set, setting 0.20 skips both the assignment and the notification, and the
                // stored value keeps printing as 0.2.
                if (value != _TANPEN_UWA_I_PITCH_METER)
                {
                    _TANPEN_UWA_I_PITCH_METER = value;
                    OnPropertyChanged("TANPEN_UWA_I_PITCH_METER");
                }
            }
        }
        /// <summary>単品メモ下(1-1) 材質コード1</summary>
        [DataMember]
        public string TANPEN_SHITA_A_ZAI_CD_1
        {
            // No DataMember here sets Order or Name. The serializer therefore writes these members
            // under their property names in alphabetical order, so the SHITA groups come before
            // the UWA group in the output, whatever their order in the class.
            get { return _TANPEN_SHITA_A_ZAI_CD_1; }
            set
            {
                // Lower group A keeps the same compare, assign and notify rule as the upper group.
                // Its fields are separate, so equal codes in the upper and lower groups are stored
                // twice and changed independently.
                if (value != _TANPEN_SHITA_A_ZAI_CD_1)
                {
                    _TANPEN_SHITA_A_ZAI_CD_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_A_ZAI_CD_1");
                }
            }
        }
        /// <summary>単品メモ下(1-2) 径</summary>
        [DataMember]
        public int? TANPEN_SHITA_A_KEI_1
        {
            get { return _TANPEN_SHITA_A_KEI_1; }
            set
            {
                if (value != _TANPEN_SHITA_A_KEI_1)
                {
                    _TANPEN_SHITA_A_KEI_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_A_KEI_1");
                }
            }
        }
        /// <summary>単品メモ下(1-3) 本数</summary>
        [DataMember]
        public int? TANPEN_SHITA_A_HON_1
        {
            get { return _TANPEN_SHITA_A_HON_1; }
            set
            {
                if (value != _TANPEN_SHITA_A_HON_1)
                {
                    _TANPEN_SHITA_A_HON_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_A_HON_1");
                }
            }
        }
        /// <summary>単品メモ下(1-1) 材質コード2</summary>
        [DataMember]
        public string TANPEN_SHITA_A_ZAI_CD_2
        {
            get { return _TANPEN_SHITA_A_ZAI_CD_2; }
            set
            {
                // Setting this code from a value to null notifies, and a later null assignment is
                // silent. Clearing a slot is therefore an ordinary change for listeners.
                if (value != _TANPEN_SHITA_A_ZAI_CD_2)
                {
                    _TANPEN_SHITA_A_ZAI_CD_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_A_ZAI_CD_2");
                }
            }
        }
        /// <summary>単品メモ下(1-2) 径</summary>
        [DataMember]
        public int? TANPEN_SHITA_A_KEI_2
        {
            get { return _TANPEN_SHITA_A_KEI_2; }
            set
            {
                // The diameter is stored as a whole number. The setter does no rounding or unit
                // conversion, so the caller decides what unit the integer stands for.
                if (value != _TANPEN_SHITA_A_KEI_2)
                {
                    _TANPEN_SHITA_A_KEI_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_A_KEI_2");
                }
            }
        }
        /// <summary>単品メモ下(1-3) 本数</summary>
        [DataMember]
        public int? TANPEN_SHITA_A_HON_2
        {
            get { return _TANPEN_SHITA_A_HON_2; }
            set
            {
                if (value != _TANPEN_SHITA_A_HON_2)
                {
                    _TANPEN_SHITA_A_HON_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_A_HON_2");
                }
            }
        }
        /// <summary>単品メモ下(1-4) ピッチ</summary>
        [DataMember]
        public decimal? TANPEN_SHITA_A_PITCH_METER
        {
            get { return _TANPEN_SHITA_A_PITCH_METER; }
            set
            {
                // The pitch guard uses the same lifted comparison as the counts: null to 0
                // notifies, while 0 to 0.000 does not, because decimal zero at any scale compares
                // equal.
                if (value != _TANPEN_SHITA_A_PITCH_METER)
                {
                    _TANPEN_SHITA_A_PITCH_METER = value;
                    OnPropertyChanged("TANPEN_SHITA_A_PITCH_METER");
                }
            }
        }
        /// <summary>単品メモ下(2-1) 材質コード1</summary>
        [DataMember]
        public string TANPEN_SHITA_B_ZAI_CD_1
        {
            // Group B repeats group A's layout with its own fields. A setter copied from group A
            // must have its field changed in the comparison, the assignment and the literal;
            // otherwise the property would read one field while notifying for another.
            get { return _TANPEN_SHITA_B_ZAI_CD_1; }
            set
            {
                if (value != _TANPEN_SHITA_B_ZAI_CD_1)
                {
                    _TANPEN_SHITA_B_ZAI_CD_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_B_ZAI_CD_1");
                }
            }
        }
        /// <summary>単品メモ下(2-2) 径</summary>
        [DataMember]
        public int? TANPEN_SHITA_B_KEI_1
        {
            get { return _TANPEN_SHITA_B_KEI_1; }
            set
            {
                // The notification fires only after the field holds the new diameter. If
                // OnPropertyChanged throws, the assignment has already happened and is not undone.
                if (value != _TANPEN_SHITA_B_KEI_1)
                {
                    _TANPEN_SHITA_B_KEI_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_B_KEI_1");
                }
            }
        }
        /// <summary>単品メモ下(2-3) 本数</summary>
        [DataMember]
        public int? TANPEN_SHITA_B_HON_1
        {
            get { return _TANPEN_SHITA_B_HON_1; }
            set
            {
                // Count 1 and count 2 are never summed or compared here. A caller that wants a
                // group total must add the two nullable values, where 3 plus null gives null
                // rather than 3.
                if (value != _TANPEN_SHITA_B_HON_1)
                {
                    _TANPEN_SHITA_B_HON_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_B_HON_1");
                }
            }
        }
        /// <summary>単品メモ下(2-1) 材質コード2</summary>
        [DataMember]
        public string TANPEN_SHITA_B_ZAI_CD_2
        {
            get { return _TANPEN_SHITA_B_ZAI_CD_2; }
            set
            {
                if (value != _TANPEN_SHITA_B_ZAI_CD_2)
                {
                    _TANPEN_SHITA_B_ZAI_CD_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_B_ZAI_CD_2");
                }
            }
        }
        /// <summary>単品メモ下(2-2) 径</summary>
        [DataMember]
        public int? TANPEN_SHITA_B_KEI_2
        {
            get { return _TANPEN_SHITA_B_KEI_2; }
            set
            {
                if (value != _TANPEN_SHITA_B_KEI_2)
                {
                    _TANPEN_SHITA_B_KEI_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_B_KEI_2");
                }
            }
        }
        /// <summary>単品メモ下(2-3) 本数</summary>
        [DataMember]
        public int? TANPEN_SHITA_B_HON_2
        {
            get { return _TANPEN_SHITA_B_HON_2; }
            set
            {
                if (value != _TANPEN_SHITA_B_HON_2)
                {
                    _TANPEN_SHITA_B_HON_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_B_HON_2");
                }
            }
        }
        /// <summary>単品メモ下(2-4) ピッチ</summary>
        [DataMember]
        public decimal? TANPEN_SHITA_B_PITCH_METER
        {
            get { return _TANPEN_SHITA_B_PITCH_METER; }
            set
            {
                // A nullable decimal keeps exact base-ten digits, so a pitch such as 0.15
                // round-trips through DataContract XML without picking up binary floating-point
                // error.
                if (value != _TANPEN_SHITA_B_PITCH_METER)
                {
                    _TANPEN_SHITA_B_PITCH_METER = value;
                    OnPropertyChanged("TANPEN_SHITA_B_PITCH_METER");
                }
            }
        }
        /// <summary>単品メモ下(3-1) 材質コード1</summary>
        [DataMember]
        public string TANPEN_SHITA_C_ZAI_CD_1
        {
            get { return _TANPEN_SHITA_C_ZAI_CD_1; }
            set
            {
                // Group C, like each lettered group, has no checks against the groups around it. A
                // group can hold codes with no diameter or count, and the setter will store and
                // announce them.
                if (value != _TANPEN_SHITA_C_ZAI_CD_1)
                {
                    _TANPEN_SHITA_C_ZAI_CD_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_C_ZAI_CD_1");
                }
            }
        }
        /// <summary>単品メモ下(3-2) 径</summary>
        [DataMember]
        public int? TANPEN_SHITA_C_KEI_1
        {
            get { return _TANPEN_SHITA_C_KEI_1; }
            set
            {
                if (value != _TANPEN_SHITA_C_KEI_1)
                {
                    _TANPEN_SHITA_C_KEI_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_C_KEI_1");
                }
            }
        }
        /// <summary>単品メモ下(3-3) 本数</summary>
        [DataMember]
        public int? TANPEN_SHITA_C_HON_1
        {
            get { return _TANPEN_SHITA_C_HON_1; }
            set
            {
                // Any count within int range is accepted here, up to 2147483647. Larger numbers
                // fail in the caller's conversion before they reach this setter.
                if (value != _TANPEN_SHITA_C_HON_1)
                {
                    _TANPEN_SHITA_C_HON_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_C_HON_1");
                }
            }
        }
        /// <summary>単品メモ下(3-1) 材質コード2</summary>
        [DataMember]
        public string TANPEN_SHITA_C_ZAI_CD_2
        {
            get { return _TANPEN_SHITA_C_ZAI_CD_2; }
            set
            {
                if (value != _TANPEN_SHITA_C_ZAI_CD_2)
                {
                    _TANPEN_SHITA_C_ZAI_CD_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_C_ZAI_CD_2");
                }
            }
        }
        /// <summary>単品メモ下(3-2) 径</summary>
        [DataMember]
        public int? TANPEN_SHITA_C_KEI_2
        {
            get { return _TANPEN_SHITA_C_KEI_2; }
            set
            {
                // Assigning the same diameter twice in a row, for example 13 then 13, raises a
                // notification only for the first change. Bulk copy loops therefore do not flood
                // bound screens.
                if (value != _TANPEN_SHITA_C_KEI_2)
                {
                    _TANPEN_SHITA_C_KEI_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_C_KEI_2");
                }
            }
        }
        /// <summary>単品メモ下(3-3) 本数</summary>
        [DataMember]
        public int? TANPEN_SHITA_C_HON_2
        {
            get { return _TANPEN_SHITA_C_HON_2; }
            set
            {
                if (value != _TANPEN_SHITA_C_HON_2)
                {
                    _TANPEN_SHITA_C_HON_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_C_HON_2");
                }
            }
        }
        /// <summary>単品メモ下(3-4) ピッチ</summary>
        [DataMember]
        public decimal? TANPEN_SHITA_C_PITCH_METER
        {
            get { return _TANPEN_SHITA_C_PITCH_METER; }
            set
            {
                // An empty pitch is stored as null, not zero. Reading back 0 means a caller
                // explicitly set zero, so screens can tell a blank cell from zero spacing.
                if (value != _TANPEN_SHITA_C_PITCH_METER)
                {
                    _TANPEN_SHITA_C_PITCH_METER = value;
                    OnPropertyChanged("TANPEN_SHITA_C_PITCH_METER");
                }
            }
        }
        /// <summary>単品メモ下(4-1) 材質コード1</summary>
        [DataMember]
        public string TANPEN_SHITA_D_ZAI_CD_1
        {
            get { return _TANPEN_SHITA_D_ZAI_CD_1; }
            set
            {
                // Codes are stored exactly as given, including surrounding spaces. " ab" and "ab"
                // differ under the comparison and both notify, so any trimming belongs to the
                // caller.
                if (value != _TANPEN_SHITA_D_ZAI_CD_1)
                {
                    _TANPEN_SHITA_D_ZAI_CD_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_D_ZAI_CD_1");
                }
            }
        }
        /// <summary>単品メモ下(4-2) 径</summary>
        [DataMember]
        public int? TANPEN_SHITA_D_KEI_1
        {
            get { return _TANPEN_SHITA_D_KEI_1; }
            set
            {
                if (value != _TANPEN_SHITA_D_KEI_1)
                {
                    _TANPEN_SHITA_D_KEI_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_D_KEI_1");
                }
            }
        }
        /// <summary>単品メモ下(4-3) 本数</summary>
        [DataMember]
        public int? TANPEN_SHITA_D_HON_1
        {
            // Reading a count never raises events; only the setter does. Copying values out of
            // this record has no side effects on listeners.
            get { return _TANPEN_SHITA_D_HON_1; }
            set
            {
                if (value != _TANPEN_SHITA_D_HON_1)
                {
                    _TANPEN_SHITA_D_HON_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_D_HON_1");
                }
            }
        }
        /// <summary>単品メモ下(4-1) 材質コード2</summary>
        [DataMember]
        public string TANPEN_SHITA_D_ZAI_CD_2
        {
            get { return _TANPEN_SHITA_D_ZAI_CD_2; }
            set
            {
                if (value != _TANPEN_SHITA_D_ZAI_CD_2)
                {
                    _TANPEN_SHITA_D_ZAI_CD_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_D_ZAI_CD_2");
                }
            }
        }
        /// <summary>単品メモ下(4-2) 径</summary>
        [DataMember]
        public int? TANPEN_SHITA_D_KEI_2
        {
            get { return _TANPEN_SHITA_D_KEI_2; }
            set
            {
                if (value != _TANPEN_SHITA_D_KEI_2)
                {
                    _TANPEN_SHITA_D_KEI_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_D_KEI_2");
                }
            }
        }
        /// <summary>単品メモ下(4-3) 本数</summary>
        [DataMember]
        public int? TANPEN_SHITA_D_HON_2
        {
            get { return _TANPEN_SHITA_D_HON_2; }
            set
            {
                if (value != _TANPEN_SHITA_D_HON_2)
                {
                    _TANPEN_SHITA_D_HON_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_D_HON_2");
                }
            }
        }
        /// <summary>単品メモ下(4-4) ピッチ</summary>
        [DataMember]
        public decimal? TANPEN_SHITA_D_PITCH_METER
        {
            get { return _TANPEN_SHITA_D_PITCH_METER; }
            set
            {
                // Group D's pitch follows the same guard. Changing it from 1.5 to 1.50 is silent,
                // while changing it from 1.5 to null notifies and clears it.
                if (value != _TANPEN_SHITA_D_PITCH_METER)
                {
                    _TANPEN_SHITA_D_PITCH_METER = value;
                    OnPropertyChanged("TANPEN_SHITA_D_PITCH_METER");
                }
            }
        }
        /// <summary>単品メモ下(5-1) 材質コード1</summary>
        [DataMember]
        public string TANPEN_SHITA_E_ZAI_CD_1
        {
            get { return _TANPEN_SHITA_E_ZAI_CD_1; }
            set
            {
                // Group E's code, like every string entry, accepts any length and any characters.
                // No format or lookup check runs, so an unknown code is stored and announced like
                // any other.
                if (value != _TANPEN_SHITA_E_ZAI_CD_1)
                {
                    _TANPEN_SHITA_E_ZAI_CD_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_E_ZAI_CD_1");
                }
            }
        }
        /// <summary>単品メモ下(5-2) 径</summary>
        [DataMember]
        public int? TANPEN_SHITA_E_KEI_1
        {
            get { return _TANPEN_SHITA_E_KEI_1; }
            set
            {
                if (value != _TANPEN_SHITA_E_KEI_1)
                {
                    _TANPEN_SHITA_E_KEI_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_E_KEI_1");
                }
            }
        }
        /// <summary>単品メモ下(5-3) 本数</summary>
        [DataMember]
        public int? TANPEN_SHITA_E_HON_1
        {
            get { return _TANPEN_SHITA_E_HON_1; }
            set
            {
                // Changing a count from 2 to null notifies listeners and leaves the entry empty.
                // Screens should treat the resulting null as a cleared entry, not as zero.
                if (value != _TANPEN_SHITA_E_HON_1)
                {
                    _TANPEN_SHITA_E_HON_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_E_HON_1");
                }
            }
        }
        /// <summary>単品メモ下(5-1) 材質コード2</summary>
        [DataMember]
        public string TANPEN_SHITA_E_ZAI_CD_2
        {
            get { return _TANPEN_SHITA_E_ZAI_CD_2; }
            set
            {
                if (value != _TANPEN_SHITA_E_ZAI_CD_2)
                {
                    _TANPEN_SHITA_E_ZAI_CD_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_E_ZAI_CD_2");
                }
            }
        }
        /// <summary>単品メモ下(5-2) 径</summary>
        [DataMember]
        public int? TANPEN_SHITA_E_KEI_2
        {
            get { return _TANPEN_SHITA_E_KEI_2; }
            set
            {
                if (value != _TANPEN_SHITA_E_KEI_2)
                {
                    _TANPEN_SHITA_E_KEI_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_E_KEI_2");
                }
            }
        }
        /// <summary>単品メモ下(5-3) 本数</summary>
        [DataMember]
        public int? TANPEN_SHITA_E_HON_2
        {
            get { return _TANPEN_SHITA_E_HON_2; }
            set
            {
                if (value != _TANPEN_SHITA_E_HON_2)
                {
                    _TANPEN_SHITA_E_HON_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_E_HON_2");
                }
            }
        }
        /// <summary>単品メモ下(5-4) ピッチ</summary>
        [DataMember]
        public decimal? TANPEN_SHITA_E_PITCH_METER
        {
            get { return _TANPEN_SHITA_E_PITCH_METER; }
            set
            {
                if (value != _TANPEN_SHITA_E_PITCH_METER)
                {
                    _TANPEN_SHITA_E_PITCH_METER = value;
                    OnPropertyChanged("TANPEN_SHITA_E_PITCH_METER");
                }
            }
        }
        /// <summary>単品メモ下(6-1) 材質コード1</summary>
        [DataMember]
        public string TANPEN_SHITA_F_ZAI_CD_1
        {
            get { return _TANPEN_SHITA_F_ZAI_CD_1; }
            set
            {
                if (value != _TANPEN_SHITA_F_ZAI_CD_1)
                {
                    _TANPEN_SHITA_F_ZAI_CD_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_F_ZAI_CD_1");
                }
            }
        }
        /// <summary>単品メモ下(6-2) 径</summary>
        [DataMember]
        public int? TANPEN_SHITA_F_KEI_1
        {
            get { return _TANPEN_SHITA_F_KEI_1; }
            set
            {
                // Each group's diameter 1 and diameter 2 are separate fields. Nothing ties a
                // diameter to its material code, so a diameter can be stored for a slot whose code
                // is still null.
                if (value != _TANPEN_SHITA_F_KEI_1)
                {
                    _TANPEN_SHITA_F_KEI_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_F_KEI_1");
                }
            }
        }
        /// <summary>単品メモ下(6-3) 本数</summary>
        [DataMember]
        public int? TANPEN_SHITA_F_HON_1
        {
            get { return _TANPEN_SHITA_F_HON_1; }
            set
            {
                if (value != _TANPEN_SHITA_F_HON_1)
                {
                    _TANPEN_SHITA_F_HON_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_F_HON_1");
                }
            }
        }
        /// <summary>単品メモ下(6-1) 材質コード2</summary>
        [DataMember]
        public string TANPEN_SHITA_F_ZAI_CD_2
        {
            get { return _TANPEN_SHITA_F_ZAI_CD_2; }
            set
            {
                if (value != _TANPEN_SHITA_F_ZAI_CD_2)
                {
                    _TANPEN_SHITA_F_ZAI_CD_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_F_ZAI_CD_2");
                }
            }
        }
        /// <summary>単品メモ下(6-2) 径</summary>
        [DataMember]
        public int? TANPEN_SHITA_F_KEI_2
        {
            get { return _TANPEN_SHITA_F_KEI_2; }
            set
            {
                if (value != _TANPEN_SHITA_F_KEI_2)
                {
                    _TANPEN_SHITA_F_KEI_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_F_KEI_2");
                }
            }
        }
        /// <summary>単品メモ下(6-3) 本数</summary>
        [DataMember]
        public int? TANPEN_SHITA_F_HON_2
        {
            get { return _TANPEN_SHITA_F_HON_2; }
            set
            {
                if (value != _TANPEN_SHITA_F_HON_2)
                {
                    _TANPEN_SHITA_F_HON_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_F_HON_2");
                }
            }
        }
        /// <summary>単品メモ下(6-4) ピッチ</summary>
        [DataMember]
        public decimal? TANPEN_SHITA_F_PITCH_METER
        {
            get { return _TANPEN_SHITA_F_PITCH_METER; }
            set
            {
                if (value != _TANPEN_SHITA_F_PITCH_METER)
                {
                    // Only group F's pitch changes here. The record keeps no derived members, so
                    // any value a caller computes from this pitch must be recomputed when this
                    // notification arrives.
                    _TANPEN_SHITA_F_PITCH_METER = value;
                    OnPropertyChanged("TANPEN_SHITA_F_PITCH_METER");
                }
            }
        }
        /// <summary>単品メモ下(7-1) 材質コード1</summary>
        [DataMember]
        public string TANPEN_SHITA_G_ZAI_CD_1
        {
            get { return _TANPEN_SHITA_G_ZAI_CD_1; }
            set
            {
                // Group G's setters touch only group G fields, using the same compare, assign and
                // notify sequence. Group G can therefore be filled without regard to the lower
                // groups before it.
                if (value != _TANPEN_SHITA_G_ZAI_CD_1)
                {
                    _TANPEN_SHITA_G_ZAI_CD_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_G_ZAI_CD_1");
                }
            }
        }
        /// <summary>単品メモ下(7-2) 径</summary>
        [DataMember]
        public int? TANPEN_SHITA_G_KEI_1
        {
            get { return _TANPEN_SHITA_G_KEI_1; }
            set
            {
                if (value != _TANPEN_SHITA_G_KEI_1)
                {
                    _TANPEN_SHITA_G_KEI_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_G_KEI_1");
                }
            }
        }
        /// <summary>単品メモ下(7-3) 本数</summary>
        [DataMember]
        public int? TANPEN_SHITA_G_HON_1
        {
            get { return _TANPEN_SHITA_G_HON_1; }
            set
            {
                if (value != _TANPEN_SHITA_G_HON_1)
                {
                    _TANPEN_SHITA_G_HON_1 = value;
                    OnPropertyChanged("TANPEN_SHITA_G_HON_1");
                }
            }
        }
        /// <summary>単品メモ下(7-1) 材質コード2</summary>
        [DataMember]
        public string TANPEN_SHITA_G_ZAI_CD_2
        {
            get { return _TANPEN_SHITA_G_ZAI_CD_2; }
            set
            {
                if (value != _TANPEN_SHITA_G_ZAI_CD_2)
                {
                    _TANPEN_SHITA_G_ZAI_CD_2 = value;
                    OnPropertyChanged("TANPEN_SHITA_G_ZAI_CD_2");
                }
            }
        }
        /// <summary>単品メモ下(7-2) 径</summary>
        [DataMember]
        public int? TANPEN_SHITA_G_KEI_2
        {
            get { return _TANPEN_SHITA_G_KEI_2; }
            set
            {
                if (value != _TANPEN_SHITA_G_KEI_2)
                {
                    _TANPEN_SHITA_G_KEI_2 = value;
                    // This last notification uses its own property's name. Each literal must stay
                    // unique within the class, because a repeated name would make listeners
                    // refresh the wrong member.
                    OnPropertyChanged("TANPEN_SHITA_G_KEI_2");
                }
            }
        }
    }
}
