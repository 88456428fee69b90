/*
 * Holds a set of nullable numbers, one nullable flag and several strings as serializable
 * properties on an object that reports its own changes. Each setter compares the incoming value
 * with its backing field. Only when they differ does it store the value and raise
 * OnPropertyChanged with the property's own name. The string properties ending in _SHIKI sit
 * beside int? properties of the same stem, but nothing here keeps a string and its number in step:
 * each is set on its own by the caller.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
    public partial class UdtHariKijun : KUserDataTypeBase
    {
        /// <summary>
        /// Marked as a data member, so a data-contract serializer reads and writes this value. When
        /// deserialization goes through the setter, the same change check and notification apply.
        /// </summary>
        [DataMember()]
        public int? YKHOKYO_KEI
        {
            get { return _YKHOKYO_KEI; }
            set
            {
                // This is a lifted nullable comparison: null against null counts as equal and
                // raises nothing, while null against 0 (or 0 against null) counts as a change.
                if (value != _YKHOKYO_KEI)
                {
                    _YKHOKYO_KEI = value;
                    // The field is assigned before the notification so a handler that reads the
                    // property sees the new value. The literal must match the property name
                    // exactly; a rename that misses it leaves listeners watching a name that never
                    // fires.
                    OnPropertyChanged("YKHOKYO_KEI");
                }
            }
        }

        /// <summary>
        /// ピッチ
        /// </summary>
        [DataMember()]
        public int? YKHOKYO_PITCH
        {
            get { return _YKHOKYO_PITCH; }
            set
            {
                if (value != _YKHOKYO_PITCH)
                {
                    _YKHOKYO_PITCH = value;
                    OnPropertyChanged("YKHOKYO_PITCH");
                }
            }
        }

        /// <summary>
        /// The flag has three states. Null, true and false are all distinct, so going from null to
        /// false stores the value and raises a notification.
        /// </summary>
        [DataMember()]
        public bool? YKHOKYO_ST_FLG
        {
            get { return _YKHOKYO_ST_FLG; }
            set
            {
                if (value != _YKHOKYO_ST_FLG)
                {
                    _YKHOKYO_ST_FLG = value;
                    OnPropertyChanged("YKHOKYO_ST_FLG");
                }
            }
        }

        [DataMember()]
        public string TTHOKYO_1_TEI_LEN_SHIKI
        {
            get { return _TTHOKYO_1_TEI_LEN_SHIKI; }
            set
            {
                // For strings, != compares contents rather than references, so assigning an equal
                // string built elsewhere raises nothing. Null and an empty string differ, so
                // switching between them counts as a change.
                if (value != _TTHOKYO_1_TEI_LEN_SHIKI)
                {
                    _TTHOKYO_1_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("TTHOKYO_1_TEI_LEN_SHIKI");
                }
            }
        }

        [DataMember()]
        public int? TTHOKYO_1_TEI_LEN
        {
            get { return _TTHOKYO_1_TEI_LEN; }
            set
            {
                if (value != _TTHOKYO_1_TEI_LEN)
                {
                    _TTHOKYO_1_TEI_LEN = value;
                    OnPropertyChanged("TTHOKYO_1_TEI_LEN");
                }
            }
        }

        [DataMember()]
        public string TTHOKYO_2_TEI_LEN_SHIKI
        {
            get { return _TTHOKYO_2_TEI_LEN_SHIKI; }
            set
            {
                if (value != _TTHOKYO_2_TEI_LEN_SHIKI)
                {
                    _TTHOKYO_2_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("TTHOKYO_2_TEI_LEN_SHIKI");
                }
            }
        }

        [DataMember()]
        public int? TTHOKYO_2_TEI_LEN
        {
            get { return _TTHOKYO_2_TEI_LEN; }
            set
            {
                if (value != _TTHOKYO_2_TEI_LEN)
                {
                    _TTHOKYO_2_TEI_LEN = value;
                    OnPropertyChanged("TTHOKYO_2_TEI_LEN");
                }
            }
        }

        [DataMember()]
        public string YKHOKYO_TEI_LEN_SHIKI
        {
            get { return _YKHOKYO_TEI_LEN_SHIKI; }
            set
            {
                if (value != _YKHOKYO_TEI_LEN_SHIKI)
                {
                    _YKHOKYO_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("YKHOKYO_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Setting this number leaves YKHOKYO_TEI_LEN_SHIKI untouched, and setting that string
        /// leaves this number untouched.
        /// </summary>
        [DataMember()]
        public int? YKHOKYO_TEI_LEN
        {
            get { return _YKHOKYO_TEI_LEN; }
            set
            {
                if (value != _YKHOKYO_TEI_LEN)
                {
                    _YKHOKYO_TEI_LEN = value;
                    OnPropertyChanged("YKHOKYO_TEI_LEN");
                }
            }
        }

        [DataMember()]
        public string TTHOKYO_1_TGT_LEN_SHIKI
        {
            get { return _TTHOKYO_1_TGT_LEN_SHIKI; }
            set
            {
                if (value != _TTHOKYO_1_TGT_LEN_SHIKI)
                {
                    _TTHOKYO_1_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("TTHOKYO_1_TGT_LEN_SHIKI");
                }
            }
        }

        [DataMember()]
        public int? TTHOKYO_1_TGT_LEN
        {
            get { return _TTHOKYO_1_TGT_LEN; }
            set
            {
                if (value != _TTHOKYO_1_TGT_LEN)
                {
                    _TTHOKYO_1_TGT_LEN = value;
                    OnPropertyChanged("TTHOKYO_1_TGT_LEN");
                }
            }
        }

        [DataMember()]
        public string TTHOKYO_2_TGT_LEN_SHIKI
        {
            get { return _TTHOKYO_2_TGT_LEN_SHIKI; }
            set
            {
                if (value != _TTHOKYO_2_TGT_LEN_SHIKI)
                {
                    _TTHOKYO_2_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("TTHOKYO_2_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// Worked example: with the field at 5, setting 5 does nothing. Setting 7 then stores 7 and
        /// raises one notification, and setting null afterwards stores null and raises another.
        /// </summary>
        [DataMember()]
        public int? TTHOKYO_2_TGT_LEN
        {
            get { return _TTHOKYO_2_TGT_LEN; }
            set
            {
                if (value != _TTHOKYO_2_TGT_LEN)
                {
                    _TTHOKYO_2_TGT_LEN = value;
                    OnPropertyChanged("TTHOKYO_2_TGT_LEN");
                }
            }
        }

        [DataMember()]
        public string YKHOKYO_TGT_LEN_SHIKI
        {
            get { return _YKHOKYO_TGT_LEN_SHIKI; }
            set
            {
                if (value != _YKHOKYO_TGT_LEN_SHIKI)
                {
                    _YKHOKYO_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("YKHOKYO_TGT_LEN_SHIKI");
                }
            }
        }

        [DataMember()]
        public int? YKHOKYO_TGT_LEN
        {
            get { return _YKHOKYO_TGT_LEN; }
            set
            {
                if (value != _YKHOKYO_TGT_LEN)
                {
                    // Repeating an assignment notifies only once. The first call changes the field
                    // and notifies, while later calls with the same value fail the check above and
                    // stay silent.
                    _YKHOKYO_TGT_LEN = value;
                    OnPropertyChanged("YKHOKYO_TGT_LEN");
                }
            }
        }
    }
}
