/*
 * Defines fifty-five serializable properties on UdtBukenInfDisp in six numbered groups. YOTO, KOZO
 * and KAISU hold strings in slots 1 to 10, NOBEYUKA and KENCHIKU hold nullable decimals in slots 1
 * to 10, and SEKOYUKA holds nullable decimals in slots 1 to 5. Every property is a get/set pair
 * over its own underscore-prefixed field, and no slot reads or writes another slot's field. Each
 * setter compares the incoming value with its field and, only when they differ, stores it and then
 * calls OnPropertyChanged from KUserDataTypeBase with the property's own name. Each property
 * carries DataMember, so serialization goes through these same accessors.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace TELMETIA.DataObject.UserDataType
{
    public partial class UdtBukenInfDisp : KUserDataTypeBase
    {
        /// <summary>
        /// DataMember puts this property into the data contract under its own name by default.
        /// Renaming the property therefore also renames the serialized member, and data written
        /// under the old name would no longer bind to it.
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_YOTO_1
        {
            // The getter applies no conversion or default. It returns exactly what the last
            // accepted set stored in the field.
            get { return _SOKATSU_TOBETSU_YOTO_1; }
            set
            {
                // For strings, != compares contents ordinally, so "A" and "a" count as different
                // and both trigger a store. Null and "" also differ, so replacing null with an
                // empty string stores it and notifies.
                if (_SOKATSU_TOBETSU_YOTO_1 != value)
                {
                    // The field is assigned before notifying, so anything OnPropertyChanged reads
                    // back through the getter already sees the new value. Swapping these two lines
                    // would expose the old value during the call.
                    _SOKATSU_TOBETSU_YOTO_1 = value;
                    // The name is passed as a literal string. If the property is renamed, this
                    // literal must change with it, or the call carries a name that no longer
                    // matches any property.
                    OnPropertyChanged("SOKATSU_TOBETSU_YOTO_1");
                }
            }
        }
        /// <summary>
        /// YOTO_2 repeats the YOTO_1 pattern with its own field and literal. The ten YOTO slots are
        /// separate properties rather than an array, so code that works on slot n must name each
        /// property explicitly.
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_YOTO_2
        {
            get { return _SOKATSU_TOBETSU_YOTO_2; }
            set
            {
                // Writing the value the property already holds, such as "X" over "X", skips both
                // the assignment and the OnPropertyChanged call. Repeated writes of an unchanged
                // value therefore produce no notification.
                if (_SOKATSU_TOBETSU_YOTO_2 != value)
                {
                    _SOKATSU_TOBETSU_YOTO_2 = value;
                    // The literal here is "SOKATSU_TOBETSU_YOTO_2". Copying a neighbouring setter
                    // without editing this string would send the wrong slot's name on every change
                    // to this slot.
                    OnPropertyChanged("SOKATSU_TOBETSU_YOTO_2");
                }
            }
        }
        [DataMember]
        public string SOKATSU_TOBETSU_YOTO_3
        {
            // Like every string getter here, this one may return null, whether null was set
            // explicitly or the field was never assigned. Callers formatting the value must allow
            // for that.
            get { return _SOKATSU_TOBETSU_YOTO_3; }
            set
            {
                // No trimming or normalisation happens before the comparison. " X" and "X" are
                // different values, so each one is stored as given and each change notifies.
                if (_SOKATSU_TOBETSU_YOTO_3 != value)
                {
                    _SOKATSU_TOBETSU_YOTO_3 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_YOTO_3");
                }
            }
        }
        [DataMember]
        public string SOKATSU_TOBETSU_YOTO_4
        {
            get { return _SOKATSU_TOBETSU_YOTO_4; }
            set
            {
                // A deserializer honouring DataMember sets this property through the setter. When
                // the incoming text differs from the field, that path also reaches
                // OnPropertyChanged, just as a normal assignment would.
                if (_SOKATSU_TOBETSU_YOTO_4 != value)
                {
                    _SOKATSU_TOBETSU_YOTO_4 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_YOTO_4");
                }
            }
        }
        [DataMember]
        public string SOKATSU_TOBETSU_YOTO_5
        {
            get { return _SOKATSU_TOBETSU_YOTO_5; }
            set
            {
                // Each slot is independent: a change here assigns only _SOKATSU_TOBETSU_YOTO_5 and
                // raises only this slot's name. No other YOTO slot is touched.
                if (_SOKATSU_TOBETSU_YOTO_5 != value)
                {
                    _SOKATSU_TOBETSU_YOTO_5 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_YOTO_5");
                }
            }
        }
        [DataMember]
        public string SOKATSU_TOBETSU_YOTO_6
        {
            get { return _SOKATSU_TOBETSU_YOTO_6; }
            set
            {
                // The setter accepts any string, including null, without checking length or
                // content. Any limit on YOTO values has to be enforced outside this class.
                if (_SOKATSU_TOBETSU_YOTO_6 != value)
                {
                    _SOKATSU_TOBETSU_YOTO_6 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_YOTO_6");
                }
            }
        }
        [DataMember]
        public string SOKATSU_TOBETSU_YOTO_7
        {
            get { return _SOKATSU_TOBETSU_YOTO_7; }
            set
            {
                if (_SOKATSU_TOBETSU_YOTO_7 != value)
                {
                    _SOKATSU_TOBETSU_YOTO_7 = value;
                    // The literal "SOKATSU_TOBETSU_YOTO_7" must stay unique and in step with the
                    // property name. Two setters sharing one literal would be indistinguishable to
                    // anything keyed on that name.
                    OnPropertyChanged("SOKATSU_TOBETSU_YOTO_7");
                }
            }
        }
        [DataMember]
        public string SOKATSU_TOBETSU_YOTO_8
        {
            get { return _SOKATSU_TOBETSU_YOTO_8; }
            set
            {
                if (_SOKATSU_TOBETSU_YOTO_8 != value)
                {
                    _SOKATSU_TOBETSU_YOTO_8 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_YOTO_8");
                }
            }
        }
        [DataMember]
        public string SOKATSU_TOBETSU_YOTO_9
        {
            get { return _SOKATSU_TOBETSU_YOTO_9; }
            set
            {
                if (_SOKATSU_TOBETSU_YOTO_9 != value)
                {
                    _SOKATSU_TOBETSU_YOTO_9 = value;
                    // Slots 8 and 9 keep the same order: compare, then assign, then notify. A set
                    // that fails the comparison leaves the object exactly as it was.
                    OnPropertyChanged("SOKATSU_TOBETSU_YOTO_9");
                }
            }
        }
        [DataMember]
        public string SOKATSU_TOBETSU_YOTO_10
        {
            get { return _SOKATSU_TOBETSU_YOTO_10; }
            set
            {
                // YOTO_10 is the last YOTO slot. No eleventh YOTO property exists, so code looping
                // over YOTO slots must stop at 10.
                if (_SOKATSU_TOBETSU_YOTO_10 != value)
                {
                    _SOKATSU_TOBETSU_YOTO_10 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_YOTO_10");
                }
            }
        }
        /// <summary>
        /// The KOZO group begins here. It has the same ten string slots and the same compare, store
        /// and notify setters as YOTO, with a separate set of fields.
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_KOZO_1
        {
            get { return _SOKATSU_TOBETSU_KOZO_1; }
            set
            {
                // As in YOTO, comparison is ordinal and case-sensitive. Setting "x" after "X"
                // counts as a change, is stored, and notifies with "SOKATSU_TOBETSU_KOZO_1".
                if (_SOKATSU_TOBETSU_KOZO_1 != value)
                {
                    _SOKATSU_TOBETSU_KOZO_1 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_KOZO_1");
                }
            }
        }
        [DataMember]
        public string SOKATSU_TOBETSU_KOZO_2
        {
            get { return _SOKATSU_TOBETSU_KOZO_2; }
            set
            {
                if (_SOKATSU_TOBETSU_KOZO_2 != value)
                {
                    // Only _SOKATSU_TOBETSU_KOZO_2 changes here. Slot 2 of YOTO and slot 2 of KOZO
                    // are unrelated fields, so setting one never updates the other.
                    _SOKATSU_TOBETSU_KOZO_2 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_KOZO_2");
                }
            }
        }
        [DataMember]
        public string SOKATSU_TOBETSU_KOZO_3
        {
            get { return _SOKATSU_TOBETSU_KOZO_3; }
            set
            {
                if (_SOKATSU_TOBETSU_KOZO_3 != value)
                {
                    _SOKATSU_TOBETSU_KOZO_3 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_KOZO_3");
                }
            }
        }
        [DataMember]
        public string SOKATSU_TOBETSU_KOZO_4
        {
            get { return _SOKATSU_TOBETSU_KOZO_4; }
            set
            {
                if (_SOKATSU_TOBETSU_KOZO_4 != value)
                {
                    // Null over null is equal under !=, so clearing an already-null slot does
                    // nothing. Null over "A" differs, and the null is stored and notified.
                    _SOKATSU_TOBETSU_KOZO_4 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_KOZO_4");
                }
            }
        }
        [DataMember]
        public string SOKATSU_TOBETSU_KOZO_5
        {
            get { return _SOKATSU_TOBETSU_KOZO_5; }
            set
            {
                if (_SOKATSU_TOBETSU_KOZO_5 != value)
                {
                    _SOKATSU_TOBETSU_KOZO_5 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_KOZO_5");
                }
            }
        }
        [DataMember]
        public string SOKATSU_TOBETSU_KOZO_6
        {
            get { return _SOKATSU_TOBETSU_KOZO_6; }
            set
            {
                if (_SOKATSU_TOBETSU_KOZO_6 != value)
                {
                    _SOKATSU_TOBETSU_KOZO_6 = value;
                    // Each KOZO setter issues at most one OnPropertyChanged call per assignment,
                    // and issues none when the value is unchanged.
                    OnPropertyChanged("SOKATSU_TOBETSU_KOZO_6");
                }
            }
        }
        [DataMember]
        public string SOKATSU_TOBETSU_KOZO_7
        {
            get { return _SOKATSU_TOBETSU_KOZO_7; }
            set
            {
                if (_SOKATSU_TOBETSU_KOZO_7 != value)
                {
                    _SOKATSU_TOBETSU_KOZO_7 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_KOZO_7");
                }
            }
        }
        [DataMember]
        public string SOKATSU_TOBETSU_KOZO_8
        {
            get { return _SOKATSU_TOBETSU_KOZO_8; }
            set
            {
                if (_SOKATSU_TOBETSU_KOZO_8 != value)
                {
                    _SOKATSU_TOBETSU_KOZO_8 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_KOZO_8");
                }
            }
        }
        [DataMember]
        public string SOKATSU_TOBETSU_KOZO_9
        {
            get { return _SOKATSU_TOBETSU_KOZO_9; }
            set
            {
                if (_SOKATSU_TOBETSU_KOZO_9 != value)
                {
                    _SOKATSU_TOBETSU_KOZO_9 = value;
                    // The name literals in this group follow SOKATSU_TOBETSU_KOZO_ plus the slot
                    // number, and each matches the property it sits in.
                    OnPropertyChanged("SOKATSU_TOBETSU_KOZO_9");
                }
            }
        }
        [DataMember]
        public string SOKATSU_TOBETSU_KOZO_10
        {
            get { return _SOKATSU_TOBETSU_KOZO_10; }
            set
            {
                // KOZO_10 closes the KOZO group. Like YOTO, this group stops at slot 10.
                if (_SOKATSU_TOBETSU_KOZO_10 != value)
                {
                    _SOKATSU_TOBETSU_KOZO_10 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_KOZO_10");
                }
            }
        }
        /// <summary>
        /// The KAISU group holds strings even though its counterparts below are decimals. Values
        /// such as "3" and "03" are therefore different to the setter, and no numeric check happens
        /// here.
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_KAISU_1
        {
            get { return _SOKATSU_TOBETSU_KAISU_1; }
            set
            {
                // Because the comparison is textual, resetting "3" to "03" stores the new text and
                // notifies even if a consumer would parse both to the same number.
                if (_SOKATSU_TOBETSU_KAISU_1 != value)
                {
                    _SOKATSU_TOBETSU_KAISU_1 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_KAISU_1");
                }
            }
        }
        [DataMember]
        public string SOKATSU_TOBETSU_KAISU_2
        {
            get { return _SOKATSU_TOBETSU_KAISU_2; }
            set
            {
                if (_SOKATSU_TOBETSU_KAISU_2 != value)
                {
                    // Any text is accepted, including text that does not parse as a number. A
                    // consumer that parses KAISU values must handle that failure itself.
                    _SOKATSU_TOBETSU_KAISU_2 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_KAISU_2");
                }
            }
        }
        [DataMember]
        public string SOKATSU_TOBETSU_KAISU_3
        {
            get { return _SOKATSU_TOBETSU_KAISU_3; }
            set
            {
                if (_SOKATSU_TOBETSU_KAISU_3 != value)
                {
                    _SOKATSU_TOBETSU_KAISU_3 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_KAISU_3");
                }
            }
        }
        [DataMember]
        public string SOKATSU_TOBETSU_KAISU_4
        {
            get { return _SOKATSU_TOBETSU_KAISU_4; }
            set
            {
                if (_SOKATSU_TOBETSU_KAISU_4 != value)
                {
                    // Slot 4 follows the same pattern: on a difference, the field is updated and
                    // "SOKATSU_TOBETSU_KAISU_4" is passed to OnPropertyChanged.
                    _SOKATSU_TOBETSU_KAISU_4 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_KAISU_4");
                }
            }
        }
        [DataMember]
        public string SOKATSU_TOBETSU_KAISU_5
        {
            get { return _SOKATSU_TOBETSU_KAISU_5; }
            set
            {
                if (_SOKATSU_TOBETSU_KAISU_5 != value)
                {
                    _SOKATSU_TOBETSU_KAISU_5 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_KAISU_5");
                }
            }
        }
        [DataMember]
        public string SOKATSU_TOBETSU_KAISU_6
        {
            get { return _SOKATSU_TOBETSU_KAISU_6; }
            set
            {
                if (_SOKATSU_TOBETSU_KAISU_6 != value)
                {
                    // An empty string and null are distinct values here. Clearing a slot with ""
                    // after null notifies, while clearing with null after null does not.
                    _SOKATSU_TOBETSU_KAISU_6 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_KAISU_6");
                }
            }
        }
        [DataMember]
        public string SOKATSU_TOBETSU_KAISU_7
        {
            get { return _SOKATSU_TOBETSU_KAISU_7; }
            set
            {
                if (_SOKATSU_TOBETSU_KAISU_7 != value)
                {
                    _SOKATSU_TOBETSU_KAISU_7 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_KAISU_7");
                }
            }
        }
        [DataMember]
        public string SOKATSU_TOBETSU_KAISU_8
        {
            get { return _SOKATSU_TOBETSU_KAISU_8; }
            set
            {
                if (_SOKATSU_TOBETSU_KAISU_8 != value)
                {
                    // Each KAISU slot stands alone, and no setter in this group reads or compares
                    // against another slot.
                    _SOKATSU_TOBETSU_KAISU_8 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_KAISU_8");
                }
            }
        }
        [DataMember]
        public string SOKATSU_TOBETSU_KAISU_9
        {
            get { return _SOKATSU_TOBETSU_KAISU_9; }
            set
            {
                if (_SOKATSU_TOBETSU_KAISU_9 != value)
                {
                    _SOKATSU_TOBETSU_KAISU_9 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_KAISU_9");
                }
            }
        }
        [DataMember]
        public string SOKATSU_TOBETSU_KAISU_10
        {
            get { return _SOKATSU_TOBETSU_KAISU_10; }
            set
            {
                if (_SOKATSU_TOBETSU_KAISU_10 != value)
                {
                    // KAISU_10 is the last string property in this set of accessors. Every
                    // property from here down is decimal?.
                    _SOKATSU_TOBETSU_KAISU_10 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_KAISU_10");
                }
            }
        }
        /// <summary>
        /// The NOBEYUKA group uses decimal?, so null is a separate state from zero. Setting 0m over
        /// null is a change that is stored and notified.
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_TOBETSU_NOBEYUKA_1
        {
            get { return _SOKATSU_TOBETSU_NOBEYUKA_1; }
            set
            {
                // The lifted != on decimal? compares numerically, so 1.0m and 1.00m are equal.
                // Setting 1.00m over 1.0m is skipped, and the field keeps 1.0m with its original
                // scale, which still prints as "1.0".
                if (_SOKATSU_TOBETSU_NOBEYUKA_1 != value)
                {
                    // The stored decimal keeps whatever scale the caller supplied. Storing 2.50m
                    // after null keeps two decimal places for later formatting.
                    _SOKATSU_TOBETSU_NOBEYUKA_1 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_NOBEYUKA_1");
                }
            }
        }
        [DataMember]
        public decimal? SOKATSU_TOBETSU_NOBEYUKA_2
        {
            get { return _SOKATSU_TOBETSU_NOBEYUKA_2; }
            set
            {
                if (_SOKATSU_TOBETSU_NOBEYUKA_2 != value)
                {
                    _SOKATSU_TOBETSU_NOBEYUKA_2 = value;
                    // Null over null compares equal and is skipped. Going from 12.5m to null
                    // differs, so the null is stored and "SOKATSU_TOBETSU_NOBEYUKA_2" is raised.
                    OnPropertyChanged("SOKATSU_TOBETSU_NOBEYUKA_2");
                }
            }
        }
        [DataMember]
        public decimal? SOKATSU_TOBETSU_NOBEYUKA_3
        {
            get { return _SOKATSU_TOBETSU_NOBEYUKA_3; }
            set
            {
                if (_SOKATSU_TOBETSU_NOBEYUKA_3 != value)
                {
                    _SOKATSU_TOBETSU_NOBEYUKA_3 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_NOBEYUKA_3");
                }
            }
        }
        [DataMember]
        public decimal? SOKATSU_TOBETSU_NOBEYUKA_4
        {
            get { return _SOKATSU_TOBETSU_NOBEYUKA_4; }
            set
            {
                if (_SOKATSU_TOBETSU_NOBEYUKA_4 != value)
                {
                    _SOKATSU_TOBETSU_NOBEYUKA_4 = value;
                    // No range check is made: negative values, or values of any size that decimal
                    // can hold, are stored as given.
                    OnPropertyChanged("SOKATSU_TOBETSU_NOBEYUKA_4");
                }
            }
        }
        [DataMember]
        public decimal? SOKATSU_TOBETSU_NOBEYUKA_5
        {
            get { return _SOKATSU_TOBETSU_NOBEYUKA_5; }
            set
            {
                if (_SOKATSU_TOBETSU_NOBEYUKA_5 != value)
                {
                    _SOKATSU_TOBETSU_NOBEYUKA_5 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_NOBEYUKA_5");
                }
            }
        }
        [DataMember]
        public decimal? SOKATSU_TOBETSU_NOBEYUKA_6
        {
            get { return _SOKATSU_TOBETSU_NOBEYUKA_6; }
            set
            {
                if (_SOKATSU_TOBETSU_NOBEYUKA_6 != value)
                {
                    _SOKATSU_TOBETSU_NOBEYUKA_6 = value;
                    // The order matches the string properties: the comparison first, then the
                    // field assignment, then the name notification.
                    OnPropertyChanged("SOKATSU_TOBETSU_NOBEYUKA_6");
                }
            }
        }
        [DataMember]
        public decimal? SOKATSU_TOBETSU_NOBEYUKA_7
        {
            get { return _SOKATSU_TOBETSU_NOBEYUKA_7; }
            set
            {
                if (_SOKATSU_TOBETSU_NOBEYUKA_7 != value)
                {
                    _SOKATSU_TOBETSU_NOBEYUKA_7 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_NOBEYUKA_7");
                }
            }
        }
        [DataMember]
        public decimal? SOKATSU_TOBETSU_NOBEYUKA_8
        {
            get { return _SOKATSU_TOBETSU_NOBEYUKA_8; }
            set
            {
                if (_SOKATSU_TOBETSU_NOBEYUKA_8 != value)
                {
                    _SOKATSU_TOBETSU_NOBEYUKA_8 = value;
                    // Only _SOKATSU_TOBETSU_NOBEYUKA_8 is written. No total across slots is
                    // recomputed here, because the setter touches only its own field.
                    OnPropertyChanged("SOKATSU_TOBETSU_NOBEYUKA_8");
                }
            }
        }
        [DataMember]
        public decimal? SOKATSU_TOBETSU_NOBEYUKA_9
        {
            get { return _SOKATSU_TOBETSU_NOBEYUKA_9; }
            set
            {
                if (_SOKATSU_TOBETSU_NOBEYUKA_9 != value)
                {
                    _SOKATSU_TOBETSU_NOBEYUKA_9 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_NOBEYUKA_9");
                }
            }
        }
        [DataMember]
        public decimal? SOKATSU_TOBETSU_NOBEYUKA_10
        {
            get { return _SOKATSU_TOBETSU_NOBEYUKA_10; }
            set
            {
                // NOBEYUKA_10 ends this group at ten slots, the same count as YOTO, KOZO, KAISU
                // and KENCHIKU.
                if (_SOKATSU_TOBETSU_NOBEYUKA_10 != value)
                {
                    _SOKATSU_TOBETSU_NOBEYUKA_10 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_NOBEYUKA_10");
                }
            }
        }
        /// <summary>
        /// KENCHIKU mirrors NOBEYUKA: ten decimal? slots, numeric comparison, and notification only
        /// on change.
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_TOBETSU_KENCHIKU_1
        {
            get { return _SOKATSU_TOBETSU_KENCHIKU_1; }
            set
            {
                // Numeric equality ignores trailing zeros. Setting 100m over 100.00m stores
                // nothing, and the field stays 100.00m.
                if (_SOKATSU_TOBETSU_KENCHIKU_1 != value)
                {
                    _SOKATSU_TOBETSU_KENCHIKU_1 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_KENCHIKU_1");
                }
            }
        }
        [DataMember]
        public decimal? SOKATSU_TOBETSU_KENCHIKU_2
        {
            get { return _SOKATSU_TOBETSU_KENCHIKU_2; }
            set
            {
                if (_SOKATSU_TOBETSU_KENCHIKU_2 != value)
                {
                    _SOKATSU_TOBETSU_KENCHIKU_2 = value;
                    // When a set does pass the comparison, the new decimal fully replaces the old
                    // one, including its scale. Setting 3.5m over 3m gives 3.5m.
                    OnPropertyChanged("SOKATSU_TOBETSU_KENCHIKU_2");
                }
            }
        }
        [DataMember]
        public decimal? SOKATSU_TOBETSU_KENCHIKU_3
        {
            get { return _SOKATSU_TOBETSU_KENCHIKU_3; }
            set
            {
                if (_SOKATSU_TOBETSU_KENCHIKU_3 != value)
                {
                    _SOKATSU_TOBETSU_KENCHIKU_3 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_KENCHIKU_3");
                }
            }
        }
        [DataMember]
        public decimal? SOKATSU_TOBETSU_KENCHIKU_4
        {
            get { return _SOKATSU_TOBETSU_KENCHIKU_4; }
            set
            {
                if (_SOKATSU_TOBETSU_KENCHIKU_4 != value)
                {
                    _SOKATSU_TOBETSU_KENCHIKU_4 = value;
                    // Negative and zero values are stored like any other. Only null and numeric
                    // equality with the current value affect whether a set takes effect.
                    OnPropertyChanged("SOKATSU_TOBETSU_KENCHIKU_4");
                }
            }
        }
        [DataMember]
        public decimal? SOKATSU_TOBETSU_KENCHIKU_5
        {
            get { return _SOKATSU_TOBETSU_KENCHIKU_5; }
            set
            {
                if (_SOKATSU_TOBETSU_KENCHIKU_5 != value)
                {
                    _SOKATSU_TOBETSU_KENCHIKU_5 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_KENCHIKU_5");
                }
            }
        }
        [DataMember]
        public decimal? SOKATSU_TOBETSU_KENCHIKU_6
        {
            get { return _SOKATSU_TOBETSU_KENCHIKU_6; }
            set
            {
                if (_SOKATSU_TOBETSU_KENCHIKU_6 != value)
                {
                    _SOKATSU_TOBETSU_KENCHIKU_6 = value;
                    // Deserialized KENCHIKU values also go through this check, so a deserialized
                    // value numerically equal to the current one leaves the field, and its scale,
                    // untouched.
                    OnPropertyChanged("SOKATSU_TOBETSU_KENCHIKU_6");
                }
            }
        }
        [DataMember]
        public decimal? SOKATSU_TOBETSU_KENCHIKU_7
        {
            get { return _SOKATSU_TOBETSU_KENCHIKU_7; }
            set
            {
                if (_SOKATSU_TOBETSU_KENCHIKU_7 != value)
                {
                    _SOKATSU_TOBETSU_KENCHIKU_7 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_KENCHIKU_7");
                }
            }
        }
        [DataMember]
        public decimal? SOKATSU_TOBETSU_KENCHIKU_8
        {
            get { return _SOKATSU_TOBETSU_KENCHIKU_8; }
            set
            {
                if (_SOKATSU_TOBETSU_KENCHIKU_8 != value)
                {
                    _SOKATSU_TOBETSU_KENCHIKU_8 = value;
                    // The literal "SOKATSU_TOBETSU_KENCHIKU_8" must match this property; a copied
                    // setter with a stale slot number would misreport which slot changed.
                    OnPropertyChanged("SOKATSU_TOBETSU_KENCHIKU_8");
                }
            }
        }
        [DataMember]
        public decimal? SOKATSU_TOBETSU_KENCHIKU_9
        {
            get { return _SOKATSU_TOBETSU_KENCHIKU_9; }
            set
            {
                if (_SOKATSU_TOBETSU_KENCHIKU_9 != value)
                {
                    _SOKATSU_TOBETSU_KENCHIKU_9 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_KENCHIKU_9");
                }
            }
        }
        [DataMember]
        public decimal? SOKATSU_TOBETSU_KENCHIKU_10
        {
            get { return _SOKATSU_TOBETSU_KENCHIKU_10; }
            set
            {
                if (_SOKATSU_TOBETSU_KENCHIKU_10 != value)
                {
                    // KENCHIKU_10 ends this group. Slots in KENCHIKU and NOBEYUKA with the same
                    // number are separate fields with no link between them.
                    _SOKATSU_TOBETSU_KENCHIKU_10 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_KENCHIKU_10");
                }
            }
        }
        /// <summary>
        /// SEKOYUKA has only five slots, 1 to 5. Code that treats every numbered group as ten wide
        /// will find no SEKOYUKA_6 to SEKOYUKA_10.
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_TOBETSU_SEKOYUKA_1
        {
            get { return _SOKATSU_TOBETSU_SEKOYUKA_1; }
            set
            {
                // Same decimal? rules as above: null versus 0m is a change, and 7.0m versus 7m is
                // not.
                if (_SOKATSU_TOBETSU_SEKOYUKA_1 != value)
                {
                    _SOKATSU_TOBETSU_SEKOYUKA_1 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_SEKOYUKA_1");
                }
            }
        }
        [DataMember]
        public decimal? SOKATSU_TOBETSU_SEKOYUKA_2
        {
            get { return _SOKATSU_TOBETSU_SEKOYUKA_2; }
            set
            {
                if (_SOKATSU_TOBETSU_SEKOYUKA_2 != value)
                {
                    _SOKATSU_TOBETSU_SEKOYUKA_2 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_SEKOYUKA_2");
                }
            }
        }
        [DataMember]
        public decimal? SOKATSU_TOBETSU_SEKOYUKA_3
        {
            get { return _SOKATSU_TOBETSU_SEKOYUKA_3; }
            set
            {
                if (_SOKATSU_TOBETSU_SEKOYUKA_3 != value)
                {
                    _SOKATSU_TOBETSU_SEKOYUKA_3 = value;
                    // Setting the current value again produces neither an assignment nor a
                    // notification, which keeps repeated identical writes silent.
                    OnPropertyChanged("SOKATSU_TOBETSU_SEKOYUKA_3");
                }
            }
        }
        [DataMember]
        public decimal? SOKATSU_TOBETSU_SEKOYUKA_4
        {
            get { return _SOKATSU_TOBETSU_SEKOYUKA_4; }
            set
            {
                if (_SOKATSU_TOBETSU_SEKOYUKA_4 != value)
                {
                    _SOKATSU_TOBETSU_SEKOYUKA_4 = value;
                    // As elsewhere, there is no bound on the value. The slot stores any decimal or
                    // null passed to it.
                    OnPropertyChanged("SOKATSU_TOBETSU_SEKOYUKA_4");
                }
            }
        }
        [DataMember]
        public decimal? SOKATSU_TOBETSU_SEKOYUKA_5
        {
            get { return _SOKATSU_TOBETSU_SEKOYUKA_5; }
            set
            {
                if (_SOKATSU_TOBETSU_SEKOYUKA_5 != value)
                {
                    _SOKATSU_TOBETSU_SEKOYUKA_5 = value;
                    // SEKOYUKA_5 is the last property defined here. Its literal, like every other,
                    // repeats the property name exactly, so any rename must update both.
                    OnPropertyChanged("SOKATSU_TOBETSU_SEKOYUKA_5");
                }
            }
        }
    }
}
