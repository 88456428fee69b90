/*
 * Adds to UdtVoidList, a KUserDataTypeBase, a set of nullable integer and string properties
 * grouped under numbered HOKA_ prefixes 1 to 4, plus SEQ, each marked [DataMember]. Every property
 * follows one pattern. The getter returns its backing field. The setter writes the field and then
 * calls the base class's OnPropertyChanged with the property's own name, but only when the new
 * value differs from the stored one. No property reads or changes any other, so they can be set in
 * any order. The only shared path is the change notification through the base class.
 */
using System.Runtime.Serialization;
using System.Windows;

using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// ユーザデータ型
    /// </summary>
    public partial class UdtVoidList : KUserDataTypeBase
    {

        /// <summary>
        /// HOKA_1_HON
        /// </summary>
        [DataMember]
        public int? HOKA_1_HON 
        {
            // Returns whatever the field holds and converts nothing, so callers must handle a null
            // HON themselves.
            get { return _HOKA_1_HON; }
            set
            {
                // For int? the lifted != treats two nulls as equal, and null against any number as
                // different. Setting null over null does nothing, while going from null to 0
                // counts as a change and raises the event.
                if (value != _HOKA_1_HON)
                {
                    _HOKA_1_HON = value;
                    // Raised only after the field is updated, so a handler that reads HOKA_1_HON
                    // sees the new value. The string must match the property name exactly, or
                    // listeners keyed on the name will not refresh.
                    this.OnPropertyChanged("HOKA_1_HON");
                }
            }
        }

        /// <summary>
        /// HOKA_1_PITCH_LEN_SHIKI
        /// </summary>
        [DataMember]
        public string HOKA_1_PITCH_LEN_SHIKI 
        {
            get { return _HOKA_1_PITCH_LEN_SHIKI; }
            set
            {
                // String != compares contents ordinally and case-sensitively. Assigning an equal
                // but separate string instance raises nothing, while changing "a" to "A" counts as
                // a change and notifies.
                if (value != _HOKA_1_PITCH_LEN_SHIKI)
                {
                    _HOKA_1_PITCH_LEN_SHIKI = value;
                    // The notification carries only the property name, not the old or new value,
                    // so listeners must read HOKA_1_PITCH_LEN_SHIKI back to get the new text.
                    this.OnPropertyChanged("HOKA_1_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// HOKA_1_PITCH
        /// </summary>
        [DataMember]
        public int? HOKA_1_PITCH 
        {
            get { return _HOKA_1_PITCH; }
            set
            {
                // Same guard as the other int? setters: 5 to 5 skips both the write and the event,
                // while 5 to 6 performs both.
                if (value != _HOKA_1_PITCH)
                {
                    _HOKA_1_PITCH = value;
                    this.OnPropertyChanged("HOKA_1_PITCH");
                }
            }
        }

        /// <summary>
        /// HOKA_2_NM
        /// </summary>
        [DataMember]
        public string HOKA_2_NM 
        {
            // HOKA_2_NM begins a set of nine properties that repeats for groups 2, 3 and 4. Each
            // setter stands alone, so filling a whole group raises one event per property that
            // actually changed, in the order the caller assigns them.
            get { return _HOKA_2_NM; }
            set
            {
                if (value != _HOKA_2_NM)
                {
                    _HOKA_2_NM = value;
                    this.OnPropertyChanged("HOKA_2_NM");
                }
            }
        }

        /// <summary>
        /// HOKA_2_ZAI_CD
        /// </summary>
        [DataMember]
        public string HOKA_2_ZAI_CD 
        {
            get { return _HOKA_2_ZAI_CD; }
            set
            {
                // Replacing a code such as "A1" with null is a change, because null != "A1" is
                // true, and raises the event. Assigning null over null is not a change.
                if (value != _HOKA_2_ZAI_CD)
                {
                    _HOKA_2_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_2_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// HOKA_2_KEI
        /// </summary>
        [DataMember]
        public int? HOKA_2_KEI 
        {
            get { return _HOKA_2_KEI; }
            set
            {
                // Traced: a stored null with value 10 gives null != 10, so the field becomes 10
                // and HOKA_2_KEI is announced. A second assignment of 10 gives 10 != 10, which is
                // false, so nothing happens.
                if (value != _HOKA_2_KEI)
                {
                    _HOKA_2_KEI = value;
                    this.OnPropertyChanged("HOKA_2_KEI");
                }
            }
        }

        /// <summary>
        /// HOKA_2_LEN_SHIKI
        /// </summary>
        [DataMember]
        public string HOKA_2_LEN_SHIKI 
        {
            get { return _HOKA_2_LEN_SHIKI; }
            set
            {
                // The setter neither parses nor validates the text, so any string, null included,
                // is stored exactly as given.
                if (value != _HOKA_2_LEN_SHIKI)
                {
                    _HOKA_2_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_2_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// HOKA_2_TEI_LEN_SHIKI
        /// </summary>
        [DataMember]
        public string HOKA_2_TEI_LEN_SHIKI 
        {
            get { return _HOKA_2_TEI_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_2_TEI_LEN_SHIKI)
                {
                    _HOKA_2_TEI_LEN_SHIKI = value;
                    // The name is a literal string. Renaming the property means changing this
                    // string to match, or listeners keyed on the old name stop updating.
                    this.OnPropertyChanged("HOKA_2_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// HOKA_2_TGT_LEN_SHIKI
        /// </summary>
        [DataMember]
        public string HOKA_2_TGT_LEN_SHIKI 
        {
            get { return _HOKA_2_TGT_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_2_TGT_LEN_SHIKI)
                {
                    _HOKA_2_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_2_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// HOKA_2_HON
        /// </summary>
        [DataMember]
        public int? HOKA_2_HON 
        {
            get { return _HOKA_2_HON; }
            set
            {
                // An unchanged value leaves the field untouched and sends no notification, so
                // repeated identical assignments from a bound control cost nothing beyond the
                // comparison.
                if (value != _HOKA_2_HON)
                {
                    _HOKA_2_HON = value;
                    this.OnPropertyChanged("HOKA_2_HON");
                }
            }
        }

        /// <summary>
        /// HOKA_2_PITCH_LEN_SHIKI
        /// </summary>
        [DataMember]
        public string HOKA_2_PITCH_LEN_SHIKI 
        {
            get { return _HOKA_2_PITCH_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_2_PITCH_LEN_SHIKI)
                {
                    _HOKA_2_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_2_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// HOKA_2_PITCH
        /// </summary>
        [DataMember]
        public int? HOKA_2_PITCH 
        {
            get { return _HOKA_2_PITCH; }
            set
            {
                // As with the other int? setters, going from a number back to null counts as a
                // change: 3 to null makes 3 != null true, so the field is cleared and the event
                // fires.
                if (value != _HOKA_2_PITCH)
                {
                    _HOKA_2_PITCH = value;
                    this.OnPropertyChanged("HOKA_2_PITCH");
                }
            }
        }

        /// <summary>
        /// HOKA_3_NM
        /// </summary>
        [DataMember]
        public string HOKA_3_NM 
        {
            get { return _HOKA_3_NM; }
            set
            {
                // The group 3 setters repeat the group 2 logic field for field. Editing one
                // group's behaviour does not affect the others, because none of them share a
                // field.
                if (value != _HOKA_3_NM)
                {
                    _HOKA_3_NM = value;
                    this.OnPropertyChanged("HOKA_3_NM");
                }
            }
        }

        /// <summary>
        /// HOKA_3_ZAI_CD
        /// </summary>
        [DataMember]
        public string HOKA_3_ZAI_CD 
        {
            get { return _HOKA_3_ZAI_CD; }
            set
            {
                if (value != _HOKA_3_ZAI_CD)
                {
                    _HOKA_3_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_3_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// HOKA_3_KEI
        /// </summary>
        [DataMember]
        public int? HOKA_3_KEI 
        {
            get { return _HOKA_3_KEI; }
            set
            {
                if (value != _HOKA_3_KEI)
                {
                    // The write happens inside the inequality check, so the field and the event
                    // stay in step: the field never changes without a notification for its own
                    // name.
                    _HOKA_3_KEI = value;
                    this.OnPropertyChanged("HOKA_3_KEI");
                }
            }
        }

        /// <summary>
        /// HOKA_3_LEN_SHIKI
        /// </summary>
        [DataMember]
        public string HOKA_3_LEN_SHIKI 
        {
            get { return _HOKA_3_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_3_LEN_SHIKI)
                {
                    _HOKA_3_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_3_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// HOKA_3_TEI_LEN_SHIKI
        /// </summary>
        [DataMember]
        public string HOKA_3_TEI_LEN_SHIKI 
        {
            get { return _HOKA_3_TEI_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_3_TEI_LEN_SHIKI)
                {
                    // The name passed here must be the group 3 name. Reusing a group 2 string
                    // would announce the wrong property and leave HOKA_3_TEI_LEN_SHIKI listeners
                    // stale.
                    _HOKA_3_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_3_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// HOKA_3_TGT_LEN_SHIKI
        /// </summary>
        [DataMember]
        public string HOKA_3_TGT_LEN_SHIKI 
        {
            get { return _HOKA_3_TGT_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_3_TGT_LEN_SHIKI)
                {
                    _HOKA_3_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_3_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// HOKA_3_HON
        /// </summary>
        [DataMember]
        public int? HOKA_3_HON 
        {
            get { return _HOKA_3_HON; }
            set
            {
                if (value != _HOKA_3_HON)
                {
                    // A count such as HON is stored as given, with no range check, so negative
                    // numbers are accepted and announced like any other change.
                    _HOKA_3_HON = value;
                    this.OnPropertyChanged("HOKA_3_HON");
                }
            }
        }

        /// <summary>
        /// HOKA_3_PITCH_LEN_SHIKI
        /// </summary>
        [DataMember]
        public string HOKA_3_PITCH_LEN_SHIKI 
        {
            get { return _HOKA_3_PITCH_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_3_PITCH_LEN_SHIKI)
                {
                    _HOKA_3_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_3_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// HOKA_3_PITCH
        /// </summary>
        [DataMember]
        public int? HOKA_3_PITCH 
        {
            get { return _HOKA_3_PITCH; }
            set
            {
                if (value != _HOKA_3_PITCH)
                {
                    _HOKA_3_PITCH = value;
                    this.OnPropertyChanged("HOKA_3_PITCH");
                }
            }
        }

        /// <summary>
        /// HOKA_4_NM
        /// </summary>
        [DataMember]
        public string HOKA_4_NM 
        {
            get { return _HOKA_4_NM; }
            set
            {
                // The group 4 setters mirror groups 2 and 3. A value assigned here is independent
                // of the same-named member in the other groups.
                if (value != _HOKA_4_NM)
                {
                    _HOKA_4_NM = value;
                    this.OnPropertyChanged("HOKA_4_NM");
                }
            }
        }

        /// <summary>
        /// HOKA_4_ZAI_CD
        /// </summary>
        [DataMember]
        public string HOKA_4_ZAI_CD 
        {
            get { return _HOKA_4_ZAI_CD; }
            set
            {
                if (value != _HOKA_4_ZAI_CD)
                {
                    _HOKA_4_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_4_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// HOKA_4_KEI
        /// </summary>
        [DataMember]
        public int? HOKA_4_KEI 
        {
            get { return _HOKA_4_KEI; }
            set
            {
                if (value != _HOKA_4_KEI)
                {
                    // Traced: 0 to null gives 0 != null, which is true, so the field is cleared
                    // and HOKA_4_KEI is raised. null to null is false and is skipped.
                    _HOKA_4_KEI = value;
                    this.OnPropertyChanged("HOKA_4_KEI");
                }
            }
        }

        /// <summary>
        /// HOKA_4_LEN_SHIKI
        /// </summary>
        [DataMember]
        public string HOKA_4_LEN_SHIKI 
        {
            get { return _HOKA_4_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_4_LEN_SHIKI)
                {
                    _HOKA_4_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_4_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// HOKA_4_TEI_LEN_SHIKI
        /// </summary>
        [DataMember]
        public string HOKA_4_TEI_LEN_SHIKI 
        {
            get { return _HOKA_4_TEI_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_4_TEI_LEN_SHIKI)
                {
                    // Comparison is by content, not by reference. Assigning a freshly built string
                    // with the same characters does not raise an event.
                    _HOKA_4_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_4_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// HOKA_4_TGT_LEN_SHIKI
        /// </summary>
        [DataMember]
        public string HOKA_4_TGT_LEN_SHIKI 
        {
            get { return _HOKA_4_TGT_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_4_TGT_LEN_SHIKI)
                {
                    _HOKA_4_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_4_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// HOKA_4_HON
        /// </summary>
        [DataMember]
        public int? HOKA_4_HON 
        {
            get { return _HOKA_4_HON; }
            set
            {
                if (value != _HOKA_4_HON)
                {
                    // The assignment precedes the notification. If OnPropertyChanged throws,
                    // HOKA_4_HON has already taken the new value.
                    _HOKA_4_HON = value;
                    this.OnPropertyChanged("HOKA_4_HON");
                }
            }
        }

        /// <summary>
        /// HOKA_4_PITCH_LEN_SHIKI
        /// </summary>
        [DataMember]
        public string HOKA_4_PITCH_LEN_SHIKI 
        {
            get { return _HOKA_4_PITCH_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_4_PITCH_LEN_SHIKI)
                {
                    _HOKA_4_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_4_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// HOKA_4_PITCH
        /// </summary>
        [DataMember]
        public int? HOKA_4_PITCH 
        {
            get { return _HOKA_4_PITCH; }
            set
            {
                if (value != _HOKA_4_PITCH)
                {
                    // This is the last of the grouped properties. Its setter, like all the others,
                    // compares against only its own field.
                    _HOKA_4_PITCH = value;
                    this.OnPropertyChanged("HOKA_4_PITCH");
                }
            }
        }

        /// <summary>
        /// SEQ
        /// </summary>
        [DataMember]
        public int? SEQ 
        {
            // SEQ follows the same pattern as the HOKA_ properties. Its setter accepts any int or
            // null, with no ordering or uniqueness checks.
            get { return _SEQ; }
            set
            {
                if (value != _SEQ)
                {
                    _SEQ = value;
                    // The field is already updated when this call runs, so if OnPropertyChanged
                    // throws, SEQ keeps the new value while listeners may not have been told.
                    this.OnPropertyChanged("SEQ");
                }
            }
        }
    }   
}
