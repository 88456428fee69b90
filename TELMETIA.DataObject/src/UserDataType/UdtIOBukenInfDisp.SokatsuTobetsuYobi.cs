/*
 * Holds a flat set of display values as bindable, serializable properties: nullable decimals,
 * strings, and nullable DateTimes for the create and update stamps. Every setter follows the same
 * three steps. It compares the incoming value with its backing field, stores it only when the two
 * differ, and then calls the inherited OnPropertyChanged with the property's name as a string
 * literal. No setter validates, converts or derives a value, and none reads or writes any field
 * but its own, so callers may assign properties in any order. Each property carries DataMember,
 * which marks it for data-contract serialization under its own name.
 */
using System;
using System.Runtime.Serialization;

using ZENRARIA.DataObject.Base;


namespace TELMETIA.DataObject.UserDataType
{
    ///-----------------------------------------------------------------------
    /// <summary>
    ///		一覧画面物件情報 ユーザー定義データ型クラス</summary>
    ///-----------------------------------------------------------------------
    public partial class UdtIOBukenInfDisp : KUserDataTypeBase
    {
        #region プロパティ

        /// <summary>
        /// SOKATSU_TOBETSU_SEKOYUKA_6
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_TOBETSU_SEKOYUKA_6
        {
            // Returns the stored decimal exactly as assigned, with no rounding. Decimal keeps its
            // scale, so a value set as 12.50m reads back as 12.50m, not 12.5m.
            get { return _SOKATSU_TOBETSU_SEKOYUKA_6; }
            set
            {
                // Lifted decimal? comparison: two nulls are equal, but null and 0 are not, so
                // clearing 0 to null stores and notifies. Non-null values compare numerically, so
                // assigning 1.00m over a stored 1.0m counts as unchanged, the field keeps 1.0m,
                // and no event fires.
                if (_SOKATSU_TOBETSU_SEKOYUKA_6 != value)
                {
                    // The field is written before the notification, so any handler that reads
                    // SOKATSU_TOBETSU_SEKOYUKA_6 during the event already sees the new value.
                    _SOKATSU_TOBETSU_SEKOYUKA_6 = value;
                    // This literal must spell the property name exactly. Renaming the property
                    // without editing this string leaves the event announcing the old name.
                    OnPropertyChanged("SOKATSU_TOBETSU_SEKOYUKA_6");
                }
            }
        }

        /// <summary>
        /// SOKATSU_TOBETSU_SEKOYUKA_7
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_TOBETSU_SEKOYUKA_7
        {
            // Reads only its own field. None of the numbered values 6 to 10 is computed from
            // another, so each can be set or left null independently.
            get { return _SOKATSU_TOBETSU_SEKOYUKA_7; }
            set
            {
                // No range check precedes the store, so negative numbers, zero and values of any
                // scale are all accepted as given.
                if (_SOKATSU_TOBETSU_SEKOYUKA_7 != value)
                {
                    _SOKATSU_TOBETSU_SEKOYUKA_7 = value;
                    // Fires only on a real change, so assigning the same value again, for example
                    // on every refresh of a bound view, produces no further events.
                    OnPropertyChanged("SOKATSU_TOBETSU_SEKOYUKA_7");
                }
            }
        }

        /// <summary>
        /// SOKATSU_TOBETSU_SEKOYUKA_8
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_TOBETSU_SEKOYUKA_8
        {
            get { return _SOKATSU_TOBETSU_SEKOYUKA_8; }
            set
            {
                // An equal value skips the whole block: the field is not rewritten and listeners
                // hear nothing. Setting 8 over a stored 8.000 therefore leaves 8.000 in place.
                if (_SOKATSU_TOBETSU_SEKOYUKA_8 != value)
                {
                    // The store happens before OnPropertyChanged runs. If that call throws,
                    // SOKATSU_TOBETSU_SEKOYUKA_8 already holds the new value even though listeners
                    // may not all have been told.
                    _SOKATSU_TOBETSU_SEKOYUKA_8 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_SEKOYUKA_8");
                }
            }
        }

        /// <summary>
        /// SOKATSU_TOBETSU_SEKOYUKA_9
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_TOBETSU_SEKOYUKA_9
        {
            get { return _SOKATSU_TOBETSU_SEKOYUKA_9; }
            set
            {
                // Setting null over null is a no-op, as is setting any value equal to the stored
                // one. Only a transition such as null to 5 or 5 to 6 reaches the store.
                if (_SOKATSU_TOBETSU_SEKOYUKA_9 != value)
                {
                    _SOKATSU_TOBETSU_SEKOYUKA_9 = value;
                    // The notification runs synchronously inside the setter, so the assignment
                    // returns only after OnPropertyChanged has returned.
                    OnPropertyChanged("SOKATSU_TOBETSU_SEKOYUKA_9");
                }
            }
        }

        /// <summary>
        /// SOKATSU_TOBETSU_SEKOYUKA_10
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_TOBETSU_SEKOYUKA_10
        {
            get { return _SOKATSU_TOBETSU_SEKOYUKA_10; }
            set
            {
                // Same compare-store-notify order as the other numbered amounts. Keeping the
                // comparison ahead of the store is what prevents redundant events when a binding
                // writes back an unchanged value.
                if (_SOKATSU_TOBETSU_SEKOYUKA_10 != value)
                {
                    _SOKATSU_TOBETSU_SEKOYUKA_10 = value;
                    // This is the last of the numbered decimals. The string-typed numbered series
                    // that follows uses reference-type comparison instead.
                    OnPropertyChanged("SOKATSU_TOBETSU_SEKOYUKA_10");
                }
            }
        }

        /// <summary>
        /// SOKATSU_TOBETSU_KUISHIYO_1
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_KUISHIYO_1
        {
            // Returns the stored string reference as is. Because strings are immutable, a caller
            // cannot alter the stored text through the returned value.
            get { return _SOKATSU_TOBETSU_KUISHIYO_1; }
            set
            {
                // String != compares contents ordinally and case-sensitively. "a" and "A" differ,
                // and null and the empty string differ, so switching between null and "" stores
                // and notifies even though both may appear blank.
                if (_SOKATSU_TOBETSU_KUISHIYO_1 != value)
                {
                    // No trimming, case folding or length limit is applied, so " x" and "x" are
                    // kept as different values and each assignment between them raises an event.
                    _SOKATSU_TOBETSU_KUISHIYO_1 = value;
                    // Listeners receive the name SOKATSU_TOBETSU_KUISHIYO_1. The string travels
                    // with the event, so any listener matching on names depends on this literal
                    // staying in step with the property.
                    OnPropertyChanged("SOKATSU_TOBETSU_KUISHIYO_1");
                }
            }
        }

        /// <summary>
        /// SOKATSU_TOBETSU_KUISHIYO_2
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_KUISHIYO_2
        {
            get { return _SOKATSU_TOBETSU_KUISHIYO_2; }
            set
            {
                // Content comparison, not reference comparison: two distinct string instances with
                // the same characters count as equal and skip the store.
                if (_SOKATSU_TOBETSU_KUISHIYO_2 != value)
                {
                    _SOKATSU_TOBETSU_KUISHIYO_2 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_KUISHIYO_2");
                }
            }
        }

        /// <summary>
        /// SOKATSU_TOBETSU_KUISHIYO_3
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_KUISHIYO_3
        {
            get { return _SOKATSU_TOBETSU_KUISHIYO_3; }
            set
            {
                // Because != on strings is ordinal, culturally equivalent spellings that differ in
                // code points are treated as a change.
                if (_SOKATSU_TOBETSU_KUISHIYO_3 != value)
                {
                    _SOKATSU_TOBETSU_KUISHIYO_3 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_KUISHIYO_3");
                }
            }
        }

        /// <summary>
        /// SOKATSU_TOBETSU_KUISHIYO_4
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_KUISHIYO_4
        {
            get { return _SOKATSU_TOBETSU_KUISHIYO_4; }
            set
            {
                // Assigning the same text again is silently ignored. Only a value differing in at
                // least one character, in length, or in null-ness gets past this check.
                if (_SOKATSU_TOBETSU_KUISHIYO_4 != value)
                {
                    _SOKATSU_TOBETSU_KUISHIYO_4 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_KUISHIYO_4");
                }
            }
        }

        /// <summary>
        /// SOKATSU_TOBETSU_KUISHIYO_5
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_KUISHIYO_5
        {
            get { return _SOKATSU_TOBETSU_KUISHIYO_5; }
            set
            {
                // The comparison is safe with null on either side, since the string equality
                // operator handles null and compares the contents of non-null operands.
                if (_SOKATSU_TOBETSU_KUISHIYO_5 != value)
                {
                    _SOKATSU_TOBETSU_KUISHIYO_5 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_KUISHIYO_5");
                }
            }
        }

        /// <summary>
        /// SOKATSU_TOBETSU_KUISHIYO_6
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_KUISHIYO_6
        {
            get { return _SOKATSU_TOBETSU_KUISHIYO_6; }
            set
            {
                // The guard protects listeners from duplicate events. It does not stop the field
                // from holding null, empty or whitespace-only text.
                if (_SOKATSU_TOBETSU_KUISHIYO_6 != value)
                {
                    _SOKATSU_TOBETSU_KUISHIYO_6 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_KUISHIYO_6");
                }
            }
        }

        /// <summary>
        /// SOKATSU_TOBETSU_KUISHIYO_7
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_KUISHIYO_7
        {
            get { return _SOKATSU_TOBETSU_KUISHIYO_7; }
            set
            {
                // A value differing only in letter case, for example "abc" over "ABC", passes this
                // check and replaces the stored text.
                if (_SOKATSU_TOBETSU_KUISHIYO_7 != value)
                {
                    _SOKATSU_TOBETSU_KUISHIYO_7 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_KUISHIYO_7");
                }
            }
        }

        /// <summary>
        /// SOKATSU_TOBETSU_KUISHIYO_8
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_KUISHIYO_8
        {
            get { return _SOKATSU_TOBETSU_KUISHIYO_8; }
            set
            {
                if (_SOKATSU_TOBETSU_KUISHIYO_8 != value)
                {
                    // Storing the reference is enough because strings are immutable. Later changes
                    // to the caller's variable cannot reach this field.
                    _SOKATSU_TOBETSU_KUISHIYO_8 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_KUISHIYO_8");
                }
            }
        }

        /// <summary>
        /// SOKATSU_TOBETSU_KUISHIYO_9
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_KUISHIYO_9
        {
            get { return _SOKATSU_TOBETSU_KUISHIYO_9; }
            set
            {
                // This setter touches no other field, so changing one numbered entry never clears,
                // shifts or renumbers its neighbours.
                if (_SOKATSU_TOBETSU_KUISHIYO_9 != value)
                {
                    _SOKATSU_TOBETSU_KUISHIYO_9 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_KUISHIYO_9");
                }
            }
        }

        /// <summary>
        /// SOKATSU_TOBETSU_KUISHIYO_10
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_KUISHIYO_10
        {
            get { return _SOKATSU_TOBETSU_KUISHIYO_10; }
            set
            {
                if (_SOKATSU_TOBETSU_KUISHIYO_10 != value)
                {
                    _SOKATSU_TOBETSU_KUISHIYO_10 = value;
                    // The literal is the same text that DataMember uses by default for the
                    // serialized name, but the two are independent. Renaming the property changes
                    // the serialized name, while this literal stays unless edited by hand.
                    OnPropertyChanged("SOKATSU_TOBETSU_KUISHIYO_10");
                }
            }
        }

        /// <summary>
        /// SOKATSU_TOBETSU_YOBI1_MIDASHI
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_YOBI1_MIDASHI
        {
            // Reads only its own field. Setting this value leaves SOKATSU_TOBETSU_YOBI1_1 through
            // _10 as they are, because no setter here links one property to another.
            get { return _SOKATSU_TOBETSU_YOBI1_MIDASHI; }
            set
            {
                // Null and "" are treated as different values here, so a heading cleared by
                // assigning "" after null still raises an event.
                if (_SOKATSU_TOBETSU_YOBI1_MIDASHI != value)
                {
                    _SOKATSU_TOBETSU_YOBI1_MIDASHI = value;
                    // The event is raised after the store, so a handler that re-reads the heading
                    // sees the text just assigned.
                    OnPropertyChanged("SOKATSU_TOBETSU_YOBI1_MIDASHI");
                }
            }
        }

        /// <summary>
        /// SOKATSU_TOBETSU_YOBI1_1
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_YOBI1_1
        {
            get { return _SOKATSU_TOBETSU_YOBI1_1; }
            set
            {
                // Each numbered entry in this series is independent of the heading above it. A
                // value can be stored here while the heading is null, and the reverse also holds.
                if (_SOKATSU_TOBETSU_YOBI1_1 != value)
                {
                    _SOKATSU_TOBETSU_YOBI1_1 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_YOBI1_1");
                }
            }
        }

        /// <summary>
        /// SOKATSU_TOBETSU_YOBI1_2
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_YOBI1_2
        {
            get { return _SOKATSU_TOBETSU_YOBI1_2; }
            set
            {
                if (_SOKATSU_TOBETSU_YOBI1_2 != value)
                {
                    // Writing the field first and notifying second keeps the two observable states
                    // consistent: the old value before the event, the new value during and after
                    // it.
                    _SOKATSU_TOBETSU_YOBI1_2 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_YOBI1_2");
                }
            }
        }

        /// <summary>
        /// SOKATSU_TOBETSU_YOBI1_3
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_YOBI1_3
        {
            get { return _SOKATSU_TOBETSU_YOBI1_3; }
            set
            {
                if (_SOKATSU_TOBETSU_YOBI1_3 != value)
                {
                    _SOKATSU_TOBETSU_YOBI1_3 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_YOBI1_3");
                }
            }
        }

        /// <summary>
        /// SOKATSU_TOBETSU_YOBI1_4
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_YOBI1_4
        {
            get { return _SOKATSU_TOBETSU_YOBI1_4; }
            set
            {
                if (_SOKATSU_TOBETSU_YOBI1_4 != value)
                {
                    // Any string, including one with line breaks or leading spaces, is stored
                    // unchanged when it differs from the current value.
                    _SOKATSU_TOBETSU_YOBI1_4 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_YOBI1_4");
                }
            }
        }

        /// <summary>
        /// SOKATSU_TOBETSU_YOBI1_5
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_YOBI1_5
        {
            get { return _SOKATSU_TOBETSU_YOBI1_5; }
            set
            {
                if (_SOKATSU_TOBETSU_YOBI1_5 != value)
                {
                    _SOKATSU_TOBETSU_YOBI1_5 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_YOBI1_5");
                }
            }
        }

        /// <summary>
        /// SOKATSU_TOBETSU_YOBI1_6
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_YOBI1_6
        {
            get { return _SOKATSU_TOBETSU_YOBI1_6; }
            set
            {
                if (_SOKATSU_TOBETSU_YOBI1_6 != value)
                {
                    // Reassigning an identical string from another source, such as a freshly read
                    // record, is recognised as unchanged by content and does not fire.
                    _SOKATSU_TOBETSU_YOBI1_6 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_YOBI1_6");
                }
            }
        }

        /// <summary>
        /// SOKATSU_TOBETSU_YOBI1_7
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_YOBI1_7
        {
            get { return _SOKATSU_TOBETSU_YOBI1_7; }
            set
            {
                if (_SOKATSU_TOBETSU_YOBI1_7 != value)
                {
                    _SOKATSU_TOBETSU_YOBI1_7 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_YOBI1_7");
                }
            }
        }

        /// <summary>
        /// SOKATSU_TOBETSU_YOBI1_8
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_YOBI1_8
        {
            get { return _SOKATSU_TOBETSU_YOBI1_8; }
            set
            {
                if (_SOKATSU_TOBETSU_YOBI1_8 != value)
                {
                    // OnPropertyChanged is called once per effective change. Ten assignments that
                    // alternate between two values raise ten events.
                    _SOKATSU_TOBETSU_YOBI1_8 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_YOBI1_8");
                }
            }
        }

        /// <summary>
        /// SOKATSU_TOBETSU_YOBI1_9
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_YOBI1_9
        {
            get { return _SOKATSU_TOBETSU_YOBI1_9; }
            set
            {
                if (_SOKATSU_TOBETSU_YOBI1_9 != value)
                {
                    _SOKATSU_TOBETSU_YOBI1_9 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_YOBI1_9");
                }
            }
        }

        /// <summary>
        /// SOKATSU_TOBETSU_YOBI1_10
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_YOBI1_10
        {
            get { return _SOKATSU_TOBETSU_YOBI1_10; }
            set
            {
                if (_SOKATSU_TOBETSU_YOBI1_10 != value)
                {
                    // This is the last of the first numbered series. The second series below
                    // follows the same pattern with its own fields and names.
                    _SOKATSU_TOBETSU_YOBI1_10 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_YOBI1_10");
                }
            }
        }

        /// <summary>
        /// SOKATSU_TOBETSU_YOBI2_MIDASHI
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_YOBI2_MIDASHI
        {
            // As with the first series, this heading is stored independently of
            // SOKATSU_TOBETSU_YOBI2_1 through _10.
            get { return _SOKATSU_TOBETSU_YOBI2_MIDASHI; }
            set
            {
                // Comparison by content means a heading set to the same characters held by another
                // property counts as a change only against this property's own field.
                if (_SOKATSU_TOBETSU_YOBI2_MIDASHI != value)
                {
                    _SOKATSU_TOBETSU_YOBI2_MIDASHI = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_YOBI2_MIDASHI");
                }
            }
        }

        /// <summary>
        /// SOKATSU_TOBETSU_YOBI2_1
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_YOBI2_1
        {
            get { return _SOKATSU_TOBETSU_YOBI2_1; }
            set
            {
                if (_SOKATSU_TOBETSU_YOBI2_1 != value)
                {
                    _SOKATSU_TOBETSU_YOBI2_1 = value;
                    // The notification names only SOKATSU_TOBETSU_YOBI2_1. No aggregate or
                    // neighbouring property name is announced, since nothing here is derived from
                    // this value.
                    OnPropertyChanged("SOKATSU_TOBETSU_YOBI2_1");
                }
            }
        }

        /// <summary>
        /// SOKATSU_TOBETSU_YOBI2_2
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_YOBI2_2
        {
            get { return _SOKATSU_TOBETSU_YOBI2_2; }
            set
            {
                if (_SOKATSU_TOBETSU_YOBI2_2 != value)
                {
                    _SOKATSU_TOBETSU_YOBI2_2 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_YOBI2_2");
                }
            }
        }

        /// <summary>
        /// SOKATSU_TOBETSU_YOBI2_3
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_YOBI2_3
        {
            get { return _SOKATSU_TOBETSU_YOBI2_3; }
            set
            {
                if (_SOKATSU_TOBETSU_YOBI2_3 != value)
                {
                    // No check ties this value to the heading or to the other numbered entries, so
                    // any subset of the series may be filled.
                    _SOKATSU_TOBETSU_YOBI2_3 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_YOBI2_3");
                }
            }
        }

        /// <summary>
        /// SOKATSU_TOBETSU_YOBI2_4
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_YOBI2_4
        {
            get { return _SOKATSU_TOBETSU_YOBI2_4; }
            set
            {
                if (_SOKATSU_TOBETSU_YOBI2_4 != value)
                {
                    _SOKATSU_TOBETSU_YOBI2_4 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_YOBI2_4");
                }
            }
        }

        /// <summary>
        /// SOKATSU_TOBETSU_YOBI2_5
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_YOBI2_5
        {
            get { return _SOKATSU_TOBETSU_YOBI2_5; }
            set
            {
                if (_SOKATSU_TOBETSU_YOBI2_5 != value)
                {
                    // Setting null clears the entry and notifies when the field held any string,
                    // including the empty string.
                    _SOKATSU_TOBETSU_YOBI2_5 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_YOBI2_5");
                }
            }
        }

        /// <summary>
        /// SOKATSU_TOBETSU_YOBI2_6
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_YOBI2_6
        {
            get { return _SOKATSU_TOBETSU_YOBI2_6; }
            set
            {
                if (_SOKATSU_TOBETSU_YOBI2_6 != value)
                {
                    _SOKATSU_TOBETSU_YOBI2_6 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_YOBI2_6");
                }
            }
        }

        /// <summary>
        /// SOKATSU_TOBETSU_YOBI2_7
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_YOBI2_7
        {
            get { return _SOKATSU_TOBETSU_YOBI2_7; }
            set
            {
                if (_SOKATSU_TOBETSU_YOBI2_7 != value)
                {
                    // Because the field changes before listeners run, a handler that assigns this
                    // property again sees the new value in the comparison and can trigger a nested
                    // event only if it assigns something different.
                    _SOKATSU_TOBETSU_YOBI2_7 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_YOBI2_7");
                }
            }
        }

        /// <summary>
        /// SOKATSU_TOBETSU_YOBI2_8
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_YOBI2_8
        {
            get { return _SOKATSU_TOBETSU_YOBI2_8; }
            set
            {
                if (_SOKATSU_TOBETSU_YOBI2_8 != value)
                {
                    _SOKATSU_TOBETSU_YOBI2_8 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_YOBI2_8");
                }
            }
        }

        /// <summary>
        /// SOKATSU_TOBETSU_YOBI2_9
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_YOBI2_9
        {
            get { return _SOKATSU_TOBETSU_YOBI2_9; }
            set
            {
                if (_SOKATSU_TOBETSU_YOBI2_9 != value)
                {
                    _SOKATSU_TOBETSU_YOBI2_9 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_YOBI2_9");
                }
            }
        }

        /// <summary>
        /// SOKATSU_TOBETSU_YOBI2_10
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_YOBI2_10
        {
            get { return _SOKATSU_TOBETSU_YOBI2_10; }
            set
            {
                if (_SOKATSU_TOBETSU_YOBI2_10 != value)
                {
                    // This is the last entry of the second numbered series. All twenty numbered
                    // string entries share this guard, with no cross-checks among them.
                    _SOKATSU_TOBETSU_YOBI2_10 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_YOBI2_10");
                }
            }
        }

        /// <summary>
        /// SOKATSU_SHIHARAIJOKEN
        /// </summary>
        [DataMember]
        public string SOKATSU_SHIHARAIJOKEN
        {
            get { return _SOKATSU_SHIHARAIJOKEN; }
            set
            {
                // Ordinal, case-sensitive content comparison decides whether the stored text is
                // replaced. There is no normalisation of spaces or width.
                if (_SOKATSU_SHIHARAIJOKEN != value)
                {
                    _SOKATSU_SHIHARAIJOKEN = value;
                    OnPropertyChanged("SOKATSU_SHIHARAIJOKEN");
                }
            }
        }

        /// <summary>
        /// SOKATSU_BETOKOJI
        /// </summary>
        [DataMember]
        public string SOKATSU_BETOKOJI
        {
            get { return _SOKATSU_BETOKOJI; }
            set
            {
                if (_SOKATSU_BETOKOJI != value)
                {
                    // The value is stored as given. Nothing parses or validates it against other
                    // properties.
                    _SOKATSU_BETOKOJI = value;
                    OnPropertyChanged("SOKATSU_BETOKOJI");
                }
            }
        }

        /// <summary>
        /// SOKATSU_SATE_TANTO_NM
        /// </summary>
        [DataMember]
        public string SOKATSU_SATE_TANTO_NM
        {
            get { return _SOKATSU_SATE_TANTO_NM; }
            set
            {
                // This name string is held verbatim, and a change in case or spacing alone is
                // enough to replace it and notify.
                if (_SOKATSU_SATE_TANTO_NM != value)
                {
                    _SOKATSU_SATE_TANTO_NM = value;
                    OnPropertyChanged("SOKATSU_SATE_TANTO_NM");
                }
            }
        }

        /// <summary>
        /// SOKATSU_YAMADOME_TANTO_NM
        /// </summary>
        [DataMember]
        public string SOKATSU_YAMADOME_TANTO_NM
        {
            get { return _SOKATSU_YAMADOME_TANTO_NM; }
            set
            {
                // Independent of the other name-style strings: setting this one neither reads nor
                // clears them.
                if (_SOKATSU_YAMADOME_TANTO_NM != value)
                {
                    _SOKATSU_YAMADOME_TANTO_NM = value;
                    OnPropertyChanged("SOKATSU_YAMADOME_TANTO_NM");
                }
            }
        }

        /// <summary>
        /// SOKATSU_KASETSU_TANTO_NM
        /// </summary>
        [DataMember]
        public string SOKATSU_KASETSU_TANTO_NM
        {
            get { return _SOKATSU_KASETSU_TANTO_NM; }
            set
            {
                // Null, empty and whitespace-only names are all distinct stored states, and moving
                // between any two of them raises an event.
                if (_SOKATSU_KASETSU_TANTO_NM != value)
                {
                    _SOKATSU_KASETSU_TANTO_NM = value;
                    OnPropertyChanged("SOKATSU_KASETSU_TANTO_NM");
                }
            }
        }

        /// <summary>
        /// SOKATSU_YOTEIKAKAKU_KG
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_YOTEIKAKAKU_KG
        {
            // Returns the stored decimal. No relation to SOKATSU_CHOSAKIJUNKAKAKU_KG,
            // SOKATSU_SAITEISEIGENKAKAKU_KG or SOKATSU_RAKUSATSU_KG is enforced, so any
            // combination, including all null, can be held.
            get { return _SOKATSU_YOTEIKAKAKU_KG; }
            set
            {
                // Numeric comparison: 100m and 100.00m are equal, so rewriting the same amount
                // with different trailing zeros neither changes the stored scale nor notifies.
                if (_SOKATSU_YOTEIKAKAKU_KG != value)
                {
                    _SOKATSU_YOTEIKAKAKU_KG = value;
                    OnPropertyChanged("SOKATSU_YOTEIKAKAKU_KG");
                }
            }
        }

        /// <summary>
        /// SOKATSU_CHOSAKIJUNKAKAKU_KG
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_CHOSAKIJUNKAKAKU_KG
        {
            get { return _SOKATSU_CHOSAKIJUNKAKAKU_KG; }
            set
            {
                if (_SOKATSU_CHOSAKIJUNKAKAKU_KG != value)
                {
                    // The value is stored without comparing it to any other amount, so no ordering
                    // between these decimals is maintained by this class.
                    _SOKATSU_CHOSAKIJUNKAKAKU_KG = value;
                    OnPropertyChanged("SOKATSU_CHOSAKIJUNKAKAKU_KG");
                }
            }
        }

        /// <summary>
        /// SOKATSU_SAITEISEIGENKAKAKU_KG
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_SAITEISEIGENKAKAKU_KG
        {
            get { return _SOKATSU_SAITEISEIGENKAKAKU_KG; }
            set
            {
                if (_SOKATSU_SAITEISEIGENKAKAKU_KG != value)
                {
                    // Negative values and zero are accepted; the only rule applied is that the
                    // value must differ from the stored one.
                    _SOKATSU_SAITEISEIGENKAKAKU_KG = value;
                    OnPropertyChanged("SOKATSU_SAITEISEIGENKAKAKU_KG");
                }
            }
        }

        /// <summary>
        /// SOKATSU_RAKUSATSUGYOSHA
        /// </summary>
        [DataMember]
        public string SOKATSU_RAKUSATSUGYOSHA
        {
            get { return _SOKATSU_RAKUSATSUGYOSHA; }
            set
            {
                if (_SOKATSU_RAKUSATSUGYOSHA != value)
                {
                    // Stored as plain text, with no link checked against SOKATSU_RAKUSATSU_KG;
                    // either can be set while the other stays null.
                    _SOKATSU_RAKUSATSUGYOSHA = value;
                    OnPropertyChanged("SOKATSU_RAKUSATSUGYOSHA");
                }
            }
        }

        /// <summary>
        /// SOKATSU_RAKUSATSU_KG
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_RAKUSATSU_KG
        {
            get { return _SOKATSU_RAKUSATSU_KG; }
            set
            {
                // Null-to-value and value-to-null transitions both count as changes under lifted
                // comparison. Only equal numbers, or two nulls, are skipped.
                if (_SOKATSU_RAKUSATSU_KG != value)
                {
                    _SOKATSU_RAKUSATSU_KG = value;
                    OnPropertyChanged("SOKATSU_RAKUSATSU_KG");
                }
            }
        }

        /// <summary>
        /// SOKATSU_SONOTA_YOBI_MIDASHI_1
        /// </summary>
        [DataMember]
        public string SOKATSU_SONOTA_YOBI_MIDASHI_1
        {
            get { return _SOKATSU_SONOTA_YOBI_MIDASHI_1; }
            set
            {
                // Each of the five headings is a separate field. Assigning one never affects its
                // matching SOKATSU_SONOTA_YOBI_NAIYO entry or the other headings.
                if (_SOKATSU_SONOTA_YOBI_MIDASHI_1 != value)
                {
                    _SOKATSU_SONOTA_YOBI_MIDASHI_1 = value;
                    OnPropertyChanged("SOKATSU_SONOTA_YOBI_MIDASHI_1");
                }
            }
        }

        /// <summary>
        /// SOKATSU_SONOTA_YOBI_MIDASHI_2
        /// </summary>
        [DataMember]
        public string SOKATSU_SONOTA_YOBI_MIDASHI_2
        {
            get { return _SOKATSU_SONOTA_YOBI_MIDASHI_2; }
            set
            {
                if (_SOKATSU_SONOTA_YOBI_MIDASHI_2 != value)
                {
                    _SOKATSU_SONOTA_YOBI_MIDASHI_2 = value;
                    OnPropertyChanged("SOKATSU_SONOTA_YOBI_MIDASHI_2");
                }
            }
        }

        /// <summary>
        /// SOKATSU_SONOTA_YOBI_MIDASHI_3
        /// </summary>
        [DataMember]
        public string SOKATSU_SONOTA_YOBI_MIDASHI_3
        {
            get { return _SOKATSU_SONOTA_YOBI_MIDASHI_3; }
            set
            {
                if (_SOKATSU_SONOTA_YOBI_MIDASHI_3 != value)
                {
                    // The same ordinal check applies, so changing only letter case in a heading
                    // counts as a change.
                    _SOKATSU_SONOTA_YOBI_MIDASHI_3 = value;
                    OnPropertyChanged("SOKATSU_SONOTA_YOBI_MIDASHI_3");
                }
            }
        }

        /// <summary>
        /// SOKATSU_SONOTA_YOBI_MIDASHI_4
        /// </summary>
        [DataMember]
        public string SOKATSU_SONOTA_YOBI_MIDASHI_4
        {
            get { return _SOKATSU_SONOTA_YOBI_MIDASHI_4; }
            set
            {
                if (_SOKATSU_SONOTA_YOBI_MIDASHI_4 != value)
                {
                    _SOKATSU_SONOTA_YOBI_MIDASHI_4 = value;
                    OnPropertyChanged("SOKATSU_SONOTA_YOBI_MIDASHI_4");
                }
            }
        }

        /// <summary>
        /// SOKATSU_SONOTA_YOBI_MIDASHI_5
        /// </summary>
        [DataMember]
        public string SOKATSU_SONOTA_YOBI_MIDASHI_5
        {
            get { return _SOKATSU_SONOTA_YOBI_MIDASHI_5; }
            set
            {
                if (_SOKATSU_SONOTA_YOBI_MIDASHI_5 != value)
                {
                    // The notification carries this heading's own name only. Nothing here
                    // announces a paired content property.
                    _SOKATSU_SONOTA_YOBI_MIDASHI_5 = value;
                    OnPropertyChanged("SOKATSU_SONOTA_YOBI_MIDASHI_5");
                }
            }
        }

        /// <summary>
        /// SOKATSU_SONOTA_YOBI_NAIYO_1
        /// </summary>
        [DataMember]
        public string SOKATSU_SONOTA_YOBI_NAIYO_1
        {
            get { return _SOKATSU_SONOTA_YOBI_NAIYO_1; }
            set
            {
                // A content entry may be filled while its heading is null, or the reverse; the
                // setters keep no such pairing.
                if (_SOKATSU_SONOTA_YOBI_NAIYO_1 != value)
                {
                    _SOKATSU_SONOTA_YOBI_NAIYO_1 = value;
                    OnPropertyChanged("SOKATSU_SONOTA_YOBI_NAIYO_1");
                }
            }
        }

        /// <summary>
        /// SOKATSU_SONOTA_YOBI_NAIYO_2
        /// </summary>
        [DataMember]
        public string SOKATSU_SONOTA_YOBI_NAIYO_2
        {
            get { return _SOKATSU_SONOTA_YOBI_NAIYO_2; }
            set
            {
                if (_SOKATSU_SONOTA_YOBI_NAIYO_2 != value)
                {
                    _SOKATSU_SONOTA_YOBI_NAIYO_2 = value;
                    OnPropertyChanged("SOKATSU_SONOTA_YOBI_NAIYO_2");
                }
            }
        }

        /// <summary>
        /// SOKATSU_SONOTA_YOBI_NAIYO_3
        /// </summary>
        [DataMember]
        public string SOKATSU_SONOTA_YOBI_NAIYO_3
        {
            get { return _SOKATSU_SONOTA_YOBI_NAIYO_3; }
            set
            {
                if (_SOKATSU_SONOTA_YOBI_NAIYO_3 != value)
                {
                    // Stored reference text is immutable, so later edits by the caller must go
                    // through this setter again to be stored and announced.
                    _SOKATSU_SONOTA_YOBI_NAIYO_3 = value;
                    OnPropertyChanged("SOKATSU_SONOTA_YOBI_NAIYO_3");
                }
            }
        }

        /// <summary>
        /// SOKATSU_SONOTA_YOBI_NAIYO_4
        /// </summary>
        [DataMember]
        public string SOKATSU_SONOTA_YOBI_NAIYO_4
        {
            get { return _SOKATSU_SONOTA_YOBI_NAIYO_4; }
            set
            {
                if (_SOKATSU_SONOTA_YOBI_NAIYO_4 != value)
                {
                    _SOKATSU_SONOTA_YOBI_NAIYO_4 = value;
                    OnPropertyChanged("SOKATSU_SONOTA_YOBI_NAIYO_4");
                }
            }
        }

        /// <summary>
        /// SOKATSU_SONOTA_YOBI_NAIYO_5
        /// </summary>
        [DataMember]
        public string SOKATSU_SONOTA_YOBI_NAIYO_5
        {
            get { return _SOKATSU_SONOTA_YOBI_NAIYO_5; }
            set
            {
                if (_SOKATSU_SONOTA_YOBI_NAIYO_5 != value)
                {
                    // This is the last of the five content entries. Like the headings, each is
                    // compared and stored on its own.
                    _SOKATSU_SONOTA_YOBI_NAIYO_5 = value;
                    OnPropertyChanged("SOKATSU_SONOTA_YOBI_NAIYO_5");
                }
            }
        }

        /// <summary>
        /// CREATE_LOGIN_ID
        /// </summary>
        [DataMember]
        public string CREATE_LOGIN_ID
        {
            get { return _CREATE_LOGIN_ID; }
            set
            {
                // This identifier string is kept as given. No setter here fills it in
                // automatically, and changing it has no effect on CREATE_DT or CREATE_PG.
                if (_CREATE_LOGIN_ID != value)
                {
                    _CREATE_LOGIN_ID = value;
                    OnPropertyChanged("CREATE_LOGIN_ID");
                }
            }
        }

        /// <summary>
        /// CREATE_DT
        /// </summary>
        [DataMember]
        public DateTime? CREATE_DT
        {
            // Returns the stored DateTime? without any time-zone conversion; its Kind is whatever
            // the assigned value carried.
            get { return _CREATE_DT; }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. A Utc value and a Local
                // value with the same ticks count as equal, so the new Kind is not stored and no
                // event fires. Null against any date is a change.
                if (_CREATE_DT != value)
                {
                    // The value is stored exactly as given. Nothing here normalises it to UTC or
                    // local time or truncates milliseconds.
                    _CREATE_DT = value;
                    OnPropertyChanged("CREATE_DT");
                }
            }
        }

        /// <summary>
        /// CREATE_PG
        /// </summary>
        [DataMember]
        public string CREATE_PG
        {
            get { return _CREATE_PG; }
            set
            {
                // Plain text with the same ordinal guard; assigning it does not update the create
                // timestamp or login identifier.
                if (_CREATE_PG != value)
                {
                    _CREATE_PG = value;
                    OnPropertyChanged("CREATE_PG");
                }
            }
        }

        /// <summary>
        /// UPDATE_LOGIN_ID
        /// </summary>
        [DataMember]
        public string UPDATE_LOGIN_ID
        {
            get { return _UPDATE_LOGIN_ID; }
            set
            {
                // Not filled in by any other setter; a caller must assign it explicitly alongside
                // UPDATE_DT.
                if (_UPDATE_LOGIN_ID != value)
                {
                    _UPDATE_LOGIN_ID = value;
                    OnPropertyChanged("UPDATE_LOGIN_ID");
                }
            }
        }

        /// <summary>
        /// UPDATE_DT
        /// </summary>
        [DataMember]
        public DateTime? UPDATE_DT
        {
            get { return _UPDATE_DT; }
            set
            {
                // Under lifted comparison, replacing null with a date, or a date with null, counts
                // as a change, while two values with the same ticks count as equal regardless of
                // Kind.
                if (_UPDATE_DT != value)
                {
                    // No other setter refreshes this timestamp, so changing any other property
                    // leaves UPDATE_DT at its previous value until it is assigned here.
                    _UPDATE_DT = value;
                    // This is the final notification in the group. Like every setter above, it
                    // runs after the store and only when the value actually changed.
                    OnPropertyChanged("UPDATE_DT");
                }
            }
        }

        #endregion
    }

}
