/*
 * Holds one part of the UdtIOBukenInfDisp data object, which derives from KUserDataTypeBase, as
 * private fields exposed through public properties. The values are strings and nullable decimals,
 * grouped by name into KOMOKU/TANKA pairs, TATEGUYOBI triples and a set of suffix-2 numeric
 * values. Every setter follows the same steps: compare the incoming value with the field, and only
 * if they differ, store it and then call OnPropertyChanged with the property's name. No property
 * reads or writes another, so the order in which callers set them does not matter and no value is
 * derived here.
 */
namespace TELMETIA.DataObject.UserDataType
{
    #region using

    using System;
    using System.Runtime.Serialization;

    using ZENRARIA.DataObject.Base;

    #endregion

    public partial class UdtIOBukenInfDisp : KUserDataTypeBase
    {
        #region フィールド

        /// <summary>
        /// No field has an initializer, so each starts as null until its property setter or a
        /// deserializer assigns it. Writing a field directly skips the change check and the
        /// OnPropertyChanged call that the setter makes.
        /// </summary>
        private string _SOKATSU_CONCRETE_KOMOKU_2;

        /// <summary>
        /// TANKA values are decimal? rather than decimal so that null can mean no value, distinct
        /// from 0.
        /// </summary>
        private decimal? _SOKATSU_CONCRETE_TANKA_2;

        /// <summary>
        /// From here the fields come in KOMOKU string / TANKA decimal? pairs with suffixes 1 and 2
        /// for KATAWAKU, TEKIN, TEKOTSU, YAMADOME, TATEGU, YANE and GAIHEKI. Nothing ties a KOMOKU
        /// to its TANKA, so setting one never changes or clears the other.
        /// </summary>
        private string _SOKATSU_KATAWAKU_KOMOKU_1;

        private decimal? _SOKATSU_KATAWAKU_TANKA_1;

        private string _SOKATSU_KATAWAKU_KOMOKU_2;

        private decimal? _SOKATSU_KATAWAKU_TANKA_2;

        private string _SOKATSU_TEKIN_KOMOKU_1;

        private decimal? _SOKATSU_TEKIN_TANKA_1;

        private string _SOKATSU_TEKIN_KOMOKU_2;

        private decimal? _SOKATSU_TEKIN_TANKA_2;

        private string _SOKATSU_TEKOTSU_KOMOKU_1;

        private decimal? _SOKATSU_TEKOTSU_TANKA_1;

        private string _SOKATSU_TEKOTSU_KOMOKU_2;

        private decimal? _SOKATSU_TEKOTSU_TANKA_2;

        private string _SOKATSU_YAMADOME_KOMOKU_1;

        private decimal? _SOKATSU_YAMADOME_TANKA_1;

        private string _SOKATSU_YAMADOME_KOMOKU_2;

        private decimal? _SOKATSU_YAMADOME_TANKA_2;

        private string _SOKATSU_TATEGU_KOMOKU_1;

        private decimal? _SOKATSU_TATEGU_TANKA_1;

        private string _SOKATSU_TATEGU_KOMOKU_2;

        private decimal? _SOKATSU_TATEGU_TANKA_2;

        private string _SOKATSU_YANE_KOMOKU_1;

        private decimal? _SOKATSU_YANE_TANKA_1;

        private string _SOKATSU_YANE_KOMOKU_2;

        private decimal? _SOKATSU_YANE_TANKA_2;

        private string _SOKATSU_GAIHEKI_KOMOKU_1;

        private decimal? _SOKATSU_GAIHEKI_TANKA_1;

        private string _SOKATSU_GAIHEKI_KOMOKU_2;

        private decimal? _SOKATSU_GAIHEKI_TANKA_2;

        /// <summary>
        /// The TATEGUYOBI fields form four numbered triples of MIDASHI, NAIYO and TANI. All twelve
        /// are strings, so nothing in them is parsed or range-checked here.
        /// </summary>
        private string _SOKATSU_TATEGUYOBI_MIDASHI_1;

        private string _SOKATSU_TATEGUYOBI_NAIYO_1;

        private string _SOKATSU_TATEGUYOBI_TANI_1;

        private string _SOKATSU_TATEGUYOBI_MIDASHI_2;

        private string _SOKATSU_TATEGUYOBI_NAIYO_2;

        private string _SOKATSU_TATEGUYOBI_TANI_2;

        private string _SOKATSU_TATEGUYOBI_MIDASHI_3;

        private string _SOKATSU_TATEGUYOBI_NAIYO_3;

        private string _SOKATSU_TATEGUYOBI_TANI_3;

        private string _SOKATSU_TATEGUYOBI_MIDASHI_4;

        private string _SOKATSU_TATEGUYOBI_NAIYO_4;

        private string _SOKATSU_TATEGUYOBI_TANI_4;

        /// <summary>
        /// The remaining fields all carry suffix 2. They are nullable decimals, except the MIDASHI
        /// and TANI beside KEISANYOBIMENSEKI_VALUE_2, which are strings.
        /// </summary>
        private decimal? _SOKATSU_KEISANMENSEKI_2;

        private decimal? _SOKATSU_KEISANCHIKAMENSEKI_2;

        private decimal? _SOKATSU_KEISANCHIJOMENSEKI_2;

        private string _SOKATSU_KEISANYOBIMENSEKI_MIDASHI_2;

        private decimal? _SOKATSU_KEISANYOBIMENSEKI_VALUE_2;

        private string _SOKATSU_KEISANYOBIMENSEKI_TANI_2;

        /// <summary>
        /// The ZENTAI values are stored exactly as given, and nothing here computes one from
        /// another. A caller that changes one of them must set any related value itself.
        /// </summary>
        private decimal? _SOKATSU_ZENTAI_SURYO_NEGIRI_2;

        private decimal? _SOKATSU_ZENTAI_SURYO_CONCRETE_2;

        private decimal? _SOKATSU_ZENTAI_SURYO_KATAWAKU_2;

        private decimal? _SOKATSU_ZENTAI_SURYO_TEKIN_2;

        private decimal? _SOKATSU_ZENTAI_SURYO_TEKOTSU_2;

        private decimal? _SOKATSU_ZENTAI_CONCRETE_PERMENSEKI_2;

        #endregion

        #region プロパティ

        /// <summary>
        /// DataMember with no arguments uses the property name as the serialized member name.
        /// Renaming the property therefore changes that name, and data written under the old name
        /// no longer maps to it.
        /// </summary>
        [DataMember()]
        public string SOKATSU_CONCRETE_KOMOKU_2
        {
            get
            {
                return this._SOKATSU_CONCRETE_KOMOKU_2;
            }
            // When a data contract serializer fills this object, it does so through this setter. A
            // serialized null meets a null field, counts as no change and raises nothing, while
            // any non-null string is stored and announced.
            set
            {
                // String != compares contents ordinally, not references. "" and null count as
                // different: setting "" on a fresh object stores it and notifies, while setting
                // null on a fresh object does nothing.
                if ((this._SOKATSU_CONCRETE_KOMOKU_2 != value))
                {
                    this._SOKATSU_CONCRETE_KOMOKU_2 = value;
                    // The field is assigned before the call, so a handler that reads the property
                    // sees the new value. The literal is the only link between this notification
                    // and the property, so it must match the property name exactly.
                    this.OnPropertyChanged("SOKATSU_CONCRETE_KOMOKU_2");
                }
            }
        }

        /// <summary>
        /// Nullable&lt;decimal&gt; is the same type as the decimal? field, so get and set need no
        /// conversion.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> SOKATSU_CONCRETE_TANKA_2
        {
            get
            {
                return this._SOKATSU_CONCRETE_TANKA_2;
            }
            set
            {
                // The decimal? comparison is lifted: null equals null, and null differs from any
                // number. Two numbers are compared by value, so with 1.0 stored, setting 1.00 is
                // ignored, the stored scale stays 1.0, and no notification is raised.
                if ((this._SOKATSU_CONCRETE_TANKA_2 != value))
                {
                    this._SOKATSU_CONCRETE_TANKA_2 = value;
                    this.OnPropertyChanged("SOKATSU_CONCRETE_TANKA_2");
                }
            }
        }

        /// <summary>
        /// With a null field, assigning null is dropped silently; any other change is stored and
        /// then announced under this exact name.
        /// </summary>
        [DataMember()]
        public string SOKATSU_KATAWAKU_KOMOKU_1
        {
            get
            {
                return this._SOKATSU_KATAWAKU_KOMOKU_1;
            }
            set
            {
                if ((this._SOKATSU_KATAWAKU_KOMOKU_1 != value))
                {
                    this._SOKATSU_KATAWAKU_KOMOKU_1 = value;
                    this.OnPropertyChanged("SOKATSU_KATAWAKU_KOMOKU_1");
                }
            }
        }

        /// <summary>
        /// Accepts any decimal, including zero and negatives. No range check happens here, so
        /// callers must validate the value.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> SOKATSU_KATAWAKU_TANKA_1
        {
            get
            {
                return this._SOKATSU_KATAWAKU_TANKA_1;
            }
            set
            {
                // Setting 0 over null counts as a change, because null is unequal to every number,
                // so it stores 0 and notifies.
                if ((this._SOKATSU_KATAWAKU_TANKA_1 != value))
                {
                    this._SOKATSU_KATAWAKU_TANKA_1 = value;
                    this.OnPropertyChanged("SOKATSU_KATAWAKU_TANKA_1");
                }
            }
        }

        /// <summary>
        /// Stored separately from SOKATSU_KATAWAKU_KOMOKU_1; writing either one never copies to or
        /// clears the other.
        /// </summary>
        [DataMember()]
        public string SOKATSU_KATAWAKU_KOMOKU_2
        {
            get
            {
                return this._SOKATSU_KATAWAKU_KOMOKU_2;
            }
            set
            {
                if ((this._SOKATSU_KATAWAKU_KOMOKU_2 != value))
                {
                    this._SOKATSU_KATAWAKU_KOMOKU_2 = value;
                    this.OnPropertyChanged("SOKATSU_KATAWAKU_KOMOKU_2");
                }
            }
        }

        /// <summary>
        /// Setting null over a stored number is a change, so it stores null and notifies. Through
        /// this property, that is the only way back to the initial empty state.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> SOKATSU_KATAWAKU_TANKA_2
        {
            get
            {
                return this._SOKATSU_KATAWAKU_TANKA_2;
            }
            set
            {
                if ((this._SOKATSU_KATAWAKU_TANKA_2 != value))
                {
                    this._SOKATSU_KATAWAKU_TANKA_2 = value;
                    this.OnPropertyChanged("SOKATSU_KATAWAKU_TANKA_2");
                }
            }
        }

        /// <summary>
        /// The comparison is case-sensitive, so changing only the letter case, such as "a" to "A",
        /// stores the new value and notifies.
        /// </summary>
        [DataMember()]
        public string SOKATSU_TEKIN_KOMOKU_1
        {
            get
            {
                return this._SOKATSU_TEKIN_KOMOKU_1;
            }
            set
            {
                if ((this._SOKATSU_TEKIN_KOMOKU_1 != value))
                {
                    this._SOKATSU_TEKIN_KOMOKU_1 = value;
                    // Keep this literal equal to the property name. If it named another member,
                    // that member would be announced while this one changed without notice.
                    this.OnPropertyChanged("SOKATSU_TEKIN_KOMOKU_1");
                }
            }
        }

        /// <summary>
        /// decimal stores base-10 digits exactly, so a value such as 0.1 comes back from the getter
        /// unchanged.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> SOKATSU_TEKIN_TANKA_1
        {
            get
            {
                return this._SOKATSU_TEKIN_TANKA_1;
            }
            set
            {
                if ((this._SOKATSU_TEKIN_TANKA_1 != value))
                {
                    this._SOKATSU_TEKIN_TANKA_1 = value;
                    this.OnPropertyChanged("SOKATSU_TEKIN_TANKA_1");
                }
            }
        }

        /// <summary>
        /// Whitespace is not trimmed: " x" and "x" differ, and each is stored as given.
        /// </summary>
        [DataMember()]
        public string SOKATSU_TEKIN_KOMOKU_2
        {
            get
            {
                return this._SOKATSU_TEKIN_KOMOKU_2;
            }
            set
            {
                if ((this._SOKATSU_TEKIN_KOMOKU_2 != value))
                {
                    this._SOKATSU_TEKIN_KOMOKU_2 = value;
                    this.OnPropertyChanged("SOKATSU_TEKIN_KOMOKU_2");
                }
            }
        }

        /// <summary>
        /// Assigning the value the getter just returned never notifies, so re-setting the same
        /// value cannot be used to refresh listeners.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> SOKATSU_TEKIN_TANKA_2
        {
            get
            {
                return this._SOKATSU_TEKIN_TANKA_2;
            }
            set
            {
                if ((this._SOKATSU_TEKIN_TANKA_2 != value))
                {
                    this._SOKATSU_TEKIN_TANKA_2 = value;
                    this.OnPropertyChanged("SOKATSU_TEKIN_TANKA_2");
                }
            }
        }

        /// <summary>
        /// The getter returns the stored reference as it is, null included, so callers must handle
        /// null before using it.
        /// </summary>
        [DataMember()]
        public string SOKATSU_TEKOTSU_KOMOKU_1
        {
            get
            {
                return this._SOKATSU_TEKOTSU_KOMOKU_1;
            }
            set
            {
                if ((this._SOKATSU_TEKOTSU_KOMOKU_1 != value))
                {
                    this._SOKATSU_TEKOTSU_KOMOKU_1 = value;
                    this.OnPropertyChanged("SOKATSU_TEKOTSU_KOMOKU_1");
                }
            }
        }

        /// <summary>
        /// Reading .Value here throws InvalidOperationException while the property holds null.
        /// HasValue or GetValueOrDefault, which yields 0 for null, avoid that.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> SOKATSU_TEKOTSU_TANKA_1
        {
            get
            {
                return this._SOKATSU_TEKOTSU_TANKA_1;
            }
            set
            {
                if ((this._SOKATSU_TEKOTSU_TANKA_1 != value))
                {
                    this._SOKATSU_TEKOTSU_TANKA_1 = value;
                    this.OnPropertyChanged("SOKATSU_TEKOTSU_TANKA_1");
                }
            }
        }

        /// <summary>
        /// Related to SOKATSU_TEKOTSU_TANKA_2 only by name. Both are set separately, so changing
        /// both raises two notifications, one per property.
        /// </summary>
        [DataMember()]
        public string SOKATSU_TEKOTSU_KOMOKU_2
        {
            get
            {
                return this._SOKATSU_TEKOTSU_KOMOKU_2;
            }
            set
            {
                if ((this._SOKATSU_TEKOTSU_KOMOKU_2 != value))
                {
                    this._SOKATSU_TEKOTSU_KOMOKU_2 = value;
                    this.OnPropertyChanged("SOKATSU_TEKOTSU_KOMOKU_2");
                }
            }
        }

        /// <summary>
        /// Numeric equality ignores trailing zeros: setting 2.50 over 2.5 raises nothing, while
        /// 2.51 over 2.5 stores the new value and notifies.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> SOKATSU_TEKOTSU_TANKA_2
        {
            get
            {
                return this._SOKATSU_TEKOTSU_TANKA_2;
            }
            set
            {
                if ((this._SOKATSU_TEKOTSU_TANKA_2 != value))
                {
                    this._SOKATSU_TEKOTSU_TANKA_2 = value;
                    this.OnPropertyChanged("SOKATSU_TEKOTSU_TANKA_2");
                }
            }
        }

        /// <summary>
        /// A string with the same content from a different instance, for example one built by
        /// concatenation, counts as no change, because the comparison is by content.
        /// </summary>
        [DataMember()]
        public string SOKATSU_YAMADOME_KOMOKU_1
        {
            get
            {
                return this._SOKATSU_YAMADOME_KOMOKU_1;
            }
            set
            {
                if ((this._SOKATSU_YAMADOME_KOMOKU_1 != value))
                {
                    this._SOKATSU_YAMADOME_KOMOKU_1 = value;
                    this.OnPropertyChanged("SOKATSU_YAMADOME_KOMOKU_1");
                }
            }
        }

        /// <summary>
        /// Any decimal up to decimal.MaxValue, about 7.9e28, is accepted. No rounding or scale
        /// limit is applied here.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> SOKATSU_YAMADOME_TANKA_1
        {
            get
            {
                return this._SOKATSU_YAMADOME_TANKA_1;
            }
            set
            {
                if ((this._SOKATSU_YAMADOME_TANKA_1 != value))
                {
                    this._SOKATSU_YAMADOME_TANKA_1 = value;
                    this.OnPropertyChanged("SOKATSU_YAMADOME_TANKA_1");
                }
            }
        }

        /// <summary>
        /// If a handler of this notification sets the property again, the nested set is compared
        /// against the already-updated field. Setting the same value there therefore stops without
        /// recursing.
        /// </summary>
        [DataMember()]
        public string SOKATSU_YAMADOME_KOMOKU_2
        {
            get
            {
                return this._SOKATSU_YAMADOME_KOMOKU_2;
            }
            set
            {
                if ((this._SOKATSU_YAMADOME_KOMOKU_2 != value))
                {
                    this._SOKATSU_YAMADOME_KOMOKU_2 = value;
                    this.OnPropertyChanged("SOKATSU_YAMADOME_KOMOKU_2");
                }
            }
        }

        /// <summary>
        /// Null and numeric values follow the same lifted-comparison rules as every other TANKA
        /// setter here.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> SOKATSU_YAMADOME_TANKA_2
        {
            get
            {
                return this._SOKATSU_YAMADOME_TANKA_2;
            }
            set
            {
                if ((this._SOKATSU_YAMADOME_TANKA_2 != value))
                {
                    this._SOKATSU_YAMADOME_TANKA_2 = value;
                    this.OnPropertyChanged("SOKATSU_YAMADOME_TANKA_2");
                }
            }
        }

        /// <summary>
        /// This TATEGU pair has no link in this code to the TATEGUYOBI triples below; changing one
        /// never affects the others.
        /// </summary>
        [DataMember()]
        public string SOKATSU_TATEGU_KOMOKU_1
        {
            get
            {
                return this._SOKATSU_TATEGU_KOMOKU_1;
            }
            set
            {
                if ((this._SOKATSU_TATEGU_KOMOKU_1 != value))
                {
                    this._SOKATSU_TATEGU_KOMOKU_1 = value;
                    this.OnPropertyChanged("SOKATSU_TATEGU_KOMOKU_1");
                }
            }
        }

        /// <summary>
        /// No relation to SOKATSU_TATEGU_TANKA_2 is enforced; either may be null while the other
        /// holds a number.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> SOKATSU_TATEGU_TANKA_1
        {
            get
            {
                return this._SOKATSU_TATEGU_TANKA_1;
            }
            set
            {
                if ((this._SOKATSU_TATEGU_TANKA_1 != value))
                {
                    this._SOKATSU_TATEGU_TANKA_1 = value;
                    this.OnPropertyChanged("SOKATSU_TATEGU_TANKA_1");
                }
            }
        }

        /// <summary>
        /// Replacing a non-null string with null is a change, so it stores null and notifies.
        /// </summary>
        [DataMember()]
        public string SOKATSU_TATEGU_KOMOKU_2
        {
            get
            {
                return this._SOKATSU_TATEGU_KOMOKU_2;
            }
            set
            {
                if ((this._SOKATSU_TATEGU_KOMOKU_2 != value))
                {
                    this._SOKATSU_TATEGU_KOMOKU_2 = value;
                    this.OnPropertyChanged("SOKATSU_TATEGU_KOMOKU_2");
                }
            }
        }

        /// <summary>
        /// Zero written over zero is no change. Zero written over null is a change, because null is
        /// not numerically equal to 0.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> SOKATSU_TATEGU_TANKA_2
        {
            get
            {
                return this._SOKATSU_TATEGU_TANKA_2;
            }
            set
            {
                if ((this._SOKATSU_TATEGU_TANKA_2 != value))
                {
                    this._SOKATSU_TATEGU_TANKA_2 = value;
                    this.OnPropertyChanged("SOKATSU_TATEGU_TANKA_2");
                }
            }
        }

        /// <summary>
        /// Same compare, store, then notify order as the other string properties. The name passed
        /// must stay in step with the property name.
        /// </summary>
        [DataMember()]
        public string SOKATSU_YANE_KOMOKU_1
        {
            get
            {
                return this._SOKATSU_YANE_KOMOKU_1;
            }
            set
            {
                if ((this._SOKATSU_YANE_KOMOKU_1 != value))
                {
                    this._SOKATSU_YANE_KOMOKU_1 = value;
                    this.OnPropertyChanged("SOKATSU_YANE_KOMOKU_1");
                }
            }
        }

        /// <summary>
        /// A stored value keeps the scale it was first set with until a numerically different value
        /// replaces it. For example, 3.0 stays 3.0 after 3 is assigned.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> SOKATSU_YANE_TANKA_1
        {
            get
            {
                return this._SOKATSU_YANE_TANKA_1;
            }
            set
            {
                if ((this._SOKATSU_YANE_TANKA_1 != value))
                {
                    this._SOKATSU_YANE_TANKA_1 = value;
                    this.OnPropertyChanged("SOKATSU_YANE_TANKA_1");
                }
            }
        }

        /// <summary>
        /// Independent of SOKATSU_YANE_KOMOKU_1; each keeps its own value and raises its own
        /// notification.
        /// </summary>
        [DataMember()]
        public string SOKATSU_YANE_KOMOKU_2
        {
            get
            {
                return this._SOKATSU_YANE_KOMOKU_2;
            }
            set
            {
                if ((this._SOKATSU_YANE_KOMOKU_2 != value))
                {
                    this._SOKATSU_YANE_KOMOKU_2 = value;
                    this.OnPropertyChanged("SOKATSU_YANE_KOMOKU_2");
                }
            }
        }

        /// <summary>
        /// Readers of this property must expect null as well as any decimal, since nothing here
        /// supplies a default.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> SOKATSU_YANE_TANKA_2
        {
            get
            {
                return this._SOKATSU_YANE_TANKA_2;
            }
            set
            {
                if ((this._SOKATSU_YANE_TANKA_2 != value))
                {
                    this._SOKATSU_YANE_TANKA_2 = value;
                    this.OnPropertyChanged("SOKATSU_YANE_TANKA_2");
                }
            }
        }

        /// <summary>
        /// A change from "" to null or from null to "" is reported, because the two values compare
        /// unequal.
        /// </summary>
        [DataMember()]
        public string SOKATSU_GAIHEKI_KOMOKU_1
        {
            get
            {
                return this._SOKATSU_GAIHEKI_KOMOKU_1;
            }
            set
            {
                if ((this._SOKATSU_GAIHEKI_KOMOKU_1 != value))
                {
                    this._SOKATSU_GAIHEKI_KOMOKU_1 = value;
                    this.OnPropertyChanged("SOKATSU_GAIHEKI_KOMOKU_1");
                }
            }
        }

        /// <summary>
        /// Negative values pass the comparison like any other number and are stored unchanged.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> SOKATSU_GAIHEKI_TANKA_1
        {
            get
            {
                return this._SOKATSU_GAIHEKI_TANKA_1;
            }
            set
            {
                if ((this._SOKATSU_GAIHEKI_TANKA_1 != value))
                {
                    this._SOKATSU_GAIHEKI_TANKA_1 = value;
                    this.OnPropertyChanged("SOKATSU_GAIHEKI_TANKA_1");
                }
            }
        }

        /// <summary>
        /// Empty strings are kept as they are; no normalization to null happens here.
        /// </summary>
        [DataMember()]
        public string SOKATSU_GAIHEKI_KOMOKU_2
        {
            get
            {
                return this._SOKATSU_GAIHEKI_KOMOKU_2;
            }
            set
            {
                if ((this._SOKATSU_GAIHEKI_KOMOKU_2 != value))
                {
                    this._SOKATSU_GAIHEKI_KOMOKU_2 = value;
                    this.OnPropertyChanged("SOKATSU_GAIHEKI_KOMOKU_2");
                }
            }
        }

        /// <summary>
        /// With null stored, setting any number notifies. Setting null again afterwards notifies
        /// too, because null differs from that number.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> SOKATSU_GAIHEKI_TANKA_2
        {
            get
            {
                return this._SOKATSU_GAIHEKI_TANKA_2;
            }
            set
            {
                if ((this._SOKATSU_GAIHEKI_TANKA_2 != value))
                {
                    this._SOKATSU_GAIHEKI_TANKA_2 = value;
                    this.OnPropertyChanged("SOKATSU_GAIHEKI_TANKA_2");
                }
            }
        }

        /// <summary>
        /// The three members of a numbered triple are set one at a time. A listener may briefly see
        /// a new MIDASHI alongside an old NAIYO and TANI until all three are assigned.
        /// </summary>
        [DataMember()]
        public string SOKATSU_TATEGUYOBI_MIDASHI_1
        {
            get
            {
                return this._SOKATSU_TATEGUYOBI_MIDASHI_1;
            }
            set
            {
                if ((this._SOKATSU_TATEGUYOBI_MIDASHI_1 != value))
                {
                    this._SOKATSU_TATEGUYOBI_MIDASHI_1 = value;
                    this.OnPropertyChanged("SOKATSU_TATEGUYOBI_MIDASHI_1");
                }
            }
        }

        /// <summary>
        /// Held as text even when it contains digits, so it is compared as text: "1.0" and "1"
        /// differ, and each switch between them stores the new string and notifies.
        /// </summary>
        [DataMember()]
        public string SOKATSU_TATEGUYOBI_NAIYO_1
        {
            get
            {
                return this._SOKATSU_TATEGUYOBI_NAIYO_1;
            }
            set
            {
                if ((this._SOKATSU_TATEGUYOBI_NAIYO_1 != value))
                {
                    this._SOKATSU_TATEGUYOBI_NAIYO_1 = value;
                    this.OnPropertyChanged("SOKATSU_TATEGUYOBI_NAIYO_1");
                }
            }
        }

        /// <summary>
        /// Null and "" are distinct here, so clearing a TANI to "" is reported even if the field
        /// was null.
        /// </summary>
        [DataMember()]
        public string SOKATSU_TATEGUYOBI_TANI_1
        {
            get
            {
                return this._SOKATSU_TATEGUYOBI_TANI_1;
            }
            set
            {
                if ((this._SOKATSU_TATEGUYOBI_TANI_1 != value))
                {
                    this._SOKATSU_TATEGUYOBI_TANI_1 = value;
                    this.OnPropertyChanged("SOKATSU_TATEGUYOBI_TANI_1");
                }
            }
        }

        /// <summary>
        /// Triple 2 is stored apart from triples 1, 3 and 4. Setting a member of one triple never
        /// touches the matching member of another.
        /// </summary>
        [DataMember()]
        public string SOKATSU_TATEGUYOBI_MIDASHI_2
        {
            get
            {
                return this._SOKATSU_TATEGUYOBI_MIDASHI_2;
            }
            set
            {
                if ((this._SOKATSU_TATEGUYOBI_MIDASHI_2 != value))
                {
                    this._SOKATSU_TATEGUYOBI_MIDASHI_2 = value;
                    this.OnPropertyChanged("SOKATSU_TATEGUYOBI_MIDASHI_2");
                }
            }
        }

        /// <summary>
        /// Compared by exact content, including whitespace and line breaks inside the string.
        /// </summary>
        [DataMember()]
        public string SOKATSU_TATEGUYOBI_NAIYO_2
        {
            get
            {
                return this._SOKATSU_TATEGUYOBI_NAIYO_2;
            }
            set
            {
                if ((this._SOKATSU_TATEGUYOBI_NAIYO_2 != value))
                {
                    this._SOKATSU_TATEGUYOBI_NAIYO_2 = value;
                    this.OnPropertyChanged("SOKATSU_TATEGUYOBI_NAIYO_2");
                }
            }
        }

        /// <summary>
        /// The getter returns null until something assigns this member.
        /// </summary>
        [DataMember()]
        public string SOKATSU_TATEGUYOBI_TANI_2
        {
            get
            {
                return this._SOKATSU_TATEGUYOBI_TANI_2;
            }
            set
            {
                if ((this._SOKATSU_TATEGUYOBI_TANI_2 != value))
                {
                    this._SOKATSU_TATEGUYOBI_TANI_2 = value;
                    this.OnPropertyChanged("SOKATSU_TATEGUYOBI_TANI_2");
                }
            }
        }

        /// <summary>
        /// Same change-checked setter as triples 1 and 2; only a differing string is stored and
        /// announced.
        /// </summary>
        [DataMember()]
        public string SOKATSU_TATEGUYOBI_MIDASHI_3
        {
            get
            {
                return this._SOKATSU_TATEGUYOBI_MIDASHI_3;
            }
            set
            {
                if ((this._SOKATSU_TATEGUYOBI_MIDASHI_3 != value))
                {
                    this._SOKATSU_TATEGUYOBI_MIDASHI_3 = value;
                    this.OnPropertyChanged("SOKATSU_TATEGUYOBI_MIDASHI_3");
                }
            }
        }

        /// <summary>
        /// The content is not length-checked or trimmed here, so whatever string arrives is stored
        /// as is.
        /// </summary>
        [DataMember()]
        public string SOKATSU_TATEGUYOBI_NAIYO_3
        {
            get
            {
                return this._SOKATSU_TATEGUYOBI_NAIYO_3;
            }
            set
            {
                if ((this._SOKATSU_TATEGUYOBI_NAIYO_3 != value))
                {
                    this._SOKATSU_TATEGUYOBI_NAIYO_3 = value;
                    this.OnPropertyChanged("SOKATSU_TATEGUYOBI_NAIYO_3");
                }
            }
        }

        /// <summary>
        /// Assigning the value already held is dropped without a notification.
        /// </summary>
        [DataMember()]
        public string SOKATSU_TATEGUYOBI_TANI_3
        {
            get
            {
                return this._SOKATSU_TATEGUYOBI_TANI_3;
            }
            set
            {
                if ((this._SOKATSU_TATEGUYOBI_TANI_3 != value))
                {
                    this._SOKATSU_TATEGUYOBI_TANI_3 = value;
                    this.OnPropertyChanged("SOKATSU_TATEGUYOBI_TANI_3");
                }
            }
        }

        /// <summary>
        /// Triple 4 follows the same rules as the other triples: three separate string members,
        /// each with its own notification.
        /// </summary>
        [DataMember()]
        public string SOKATSU_TATEGUYOBI_MIDASHI_4
        {
            get
            {
                return this._SOKATSU_TATEGUYOBI_MIDASHI_4;
            }
            set
            {
                if ((this._SOKATSU_TATEGUYOBI_MIDASHI_4 != value))
                {
                    this._SOKATSU_TATEGUYOBI_MIDASHI_4 = value;
                    this.OnPropertyChanged("SOKATSU_TATEGUYOBI_MIDASHI_4");
                }
            }
        }

        /// <summary>
        /// Text-only storage, so numeric-looking values are neither parsed nor compared by value.
        /// </summary>
        [DataMember()]
        public string SOKATSU_TATEGUYOBI_NAIYO_4
        {
            get
            {
                return this._SOKATSU_TATEGUYOBI_NAIYO_4;
            }
            set
            {
                if ((this._SOKATSU_TATEGUYOBI_NAIYO_4 != value))
                {
                    this._SOKATSU_TATEGUYOBI_NAIYO_4 = value;
                    this.OnPropertyChanged("SOKATSU_TATEGUYOBI_NAIYO_4");
                }
            }
        }

        /// <summary>
        /// The literal must match this property's name exactly, or the notification will name a
        /// member that did not change.
        /// </summary>
        [DataMember()]
        public string SOKATSU_TATEGUYOBI_TANI_4
        {
            get
            {
                return this._SOKATSU_TATEGUYOBI_TANI_4;
            }
            set
            {
                if ((this._SOKATSU_TATEGUYOBI_TANI_4 != value))
                {
                    this._SOKATSU_TATEGUYOBI_TANI_4 = value;
                    this.OnPropertyChanged("SOKATSU_TATEGUYOBI_TANI_4");
                }
            }
        }

        /// <summary>
        /// Stored as given. Nothing here keeps it consistent with SOKATSU_KEISANCHIKAMENSEKI_2,
        /// SOKATSU_KEISANCHIJOMENSEKI_2 or any other value.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> SOKATSU_KEISANMENSEKI_2
        {
            get
            {
                return this._SOKATSU_KEISANMENSEKI_2;
            }
            set
            {
                if ((this._SOKATSU_KEISANMENSEKI_2 != value))
                {
                    this._SOKATSU_KEISANMENSEKI_2 = value;
                    this.OnPropertyChanged("SOKATSU_KEISANMENSEKI_2");
                }
            }
        }

        /// <summary>
        /// Independent of SOKATSU_KEISANMENSEKI_2; a caller that updates one must update any value
        /// it expects to match.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> SOKATSU_KEISANCHIKAMENSEKI_2
        {
            get
            {
                return this._SOKATSU_KEISANCHIKAMENSEKI_2;
            }
            set
            {
                if ((this._SOKATSU_KEISANCHIKAMENSEKI_2 != value))
                {
                    this._SOKATSU_KEISANCHIKAMENSEKI_2 = value;
                    this.OnPropertyChanged("SOKATSU_KEISANCHIKAMENSEKI_2");
                }
            }
        }

        /// <summary>
        /// Null means not set, which is distinct from 0; readers must handle both.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> SOKATSU_KEISANCHIJOMENSEKI_2
        {
            get
            {
                return this._SOKATSU_KEISANCHIJOMENSEKI_2;
            }
            set
            {
                if ((this._SOKATSU_KEISANCHIJOMENSEKI_2 != value))
                {
                    this._SOKATSU_KEISANCHIJOMENSEKI_2 = value;
                    this.OnPropertyChanged("SOKATSU_KEISANCHIJOMENSEKI_2");
                }
            }
        }

        /// <summary>
        /// Forms a group with SOKATSU_KEISANYOBIMENSEKI_VALUE_2 and
        /// SOKATSU_KEISANYOBIMENSEKI_TANI_2 by name only. Each member is set and announced
        /// separately.
        /// </summary>
        [DataMember()]
        public string SOKATSU_KEISANYOBIMENSEKI_MIDASHI_2
        {
            get
            {
                return this._SOKATSU_KEISANYOBIMENSEKI_MIDASHI_2;
            }
            set
            {
                if ((this._SOKATSU_KEISANYOBIMENSEKI_MIDASHI_2 != value))
                {
                    this._SOKATSU_KEISANYOBIMENSEKI_MIDASHI_2 = value;
                    this.OnPropertyChanged("SOKATSU_KEISANYOBIMENSEKI_MIDASHI_2");
                }
            }
        }

        /// <summary>
        /// The only decimal member of its group. Its MIDASHI and TANI are plain strings that are
        /// not checked against it.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> SOKATSU_KEISANYOBIMENSEKI_VALUE_2
        {
            get
            {
                return this._SOKATSU_KEISANYOBIMENSEKI_VALUE_2;
            }
            set
            {
                if ((this._SOKATSU_KEISANYOBIMENSEKI_VALUE_2 != value))
                {
                    this._SOKATSU_KEISANYOBIMENSEKI_VALUE_2 = value;
                    this.OnPropertyChanged("SOKATSU_KEISANYOBIMENSEKI_VALUE_2");
                }
            }
        }

        /// <summary>
        /// A text value that is compared ordinally, so "" over null is a reported change.
        /// </summary>
        [DataMember()]
        public string SOKATSU_KEISANYOBIMENSEKI_TANI_2
        {
            get
            {
                return this._SOKATSU_KEISANYOBIMENSEKI_TANI_2;
            }
            set
            {
                if ((this._SOKATSU_KEISANYOBIMENSEKI_TANI_2 != value))
                {
                    this._SOKATSU_KEISANYOBIMENSEKI_TANI_2 = value;
                    this.OnPropertyChanged("SOKATSU_KEISANYOBIMENSEKI_TANI_2");
                }
            }
        }

        /// <summary>
        /// Kept exactly as assigned. No rounding or truncation is performed in this setter,
        /// whatever the name suggests.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> SOKATSU_ZENTAI_SURYO_NEGIRI_2
        {
            get
            {
                return this._SOKATSU_ZENTAI_SURYO_NEGIRI_2;
            }
            set
            {
                if ((this._SOKATSU_ZENTAI_SURYO_NEGIRI_2 != value))
                {
                    this._SOKATSU_ZENTAI_SURYO_NEGIRI_2 = value;
                    this.OnPropertyChanged("SOKATSU_ZENTAI_SURYO_NEGIRI_2");
                }
            }
        }

        /// <summary>
        /// No relation to SOKATSU_CONCRETE_TANKA_2 or SOKATSU_ZENTAI_CONCRETE_PERMENSEKI_2 is
        /// computed or enforced here.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> SOKATSU_ZENTAI_SURYO_CONCRETE_2
        {
            get
            {
                return this._SOKATSU_ZENTAI_SURYO_CONCRETE_2;
            }
            set
            {
                if ((this._SOKATSU_ZENTAI_SURYO_CONCRETE_2 != value))
                {
                    this._SOKATSU_ZENTAI_SURYO_CONCRETE_2 = value;
                    this.OnPropertyChanged("SOKATSU_ZENTAI_SURYO_CONCRETE_2");
                }
            }
        }

        /// <summary>
        /// Setting a value numerically equal to the stored one, such as 10 over 10.00, raises
        /// nothing and keeps the stored scale.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> SOKATSU_ZENTAI_SURYO_KATAWAKU_2
        {
            get
            {
                return this._SOKATSU_ZENTAI_SURYO_KATAWAKU_2;
            }
            set
            {
                if ((this._SOKATSU_ZENTAI_SURYO_KATAWAKU_2 != value))
                {
                    this._SOKATSU_ZENTAI_SURYO_KATAWAKU_2 = value;
                    this.OnPropertyChanged("SOKATSU_ZENTAI_SURYO_KATAWAKU_2");
                }
            }
        }

        /// <summary>
        /// Null and numeric values follow the same lifted comparison as the other nullable
        /// decimals, so null over null is silent.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> SOKATSU_ZENTAI_SURYO_TEKIN_2
        {
            get
            {
                return this._SOKATSU_ZENTAI_SURYO_TEKIN_2;
            }
            set
            {
                if ((this._SOKATSU_ZENTAI_SURYO_TEKIN_2 != value))
                {
                    this._SOKATSU_ZENTAI_SURYO_TEKIN_2 = value;
                    this.OnPropertyChanged("SOKATSU_ZENTAI_SURYO_TEKIN_2");
                }
            }
        }

        /// <summary>
        /// Each ZENTAI value is independent, so a batch of updates raises one notification per
        /// changed property, in the order the caller sets them.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> SOKATSU_ZENTAI_SURYO_TEKOTSU_2
        {
            get
            {
                return this._SOKATSU_ZENTAI_SURYO_TEKOTSU_2;
            }
            set
            {
                if ((this._SOKATSU_ZENTAI_SURYO_TEKOTSU_2 != value))
                {
                    this._SOKATSU_ZENTAI_SURYO_TEKOTSU_2 = value;
                    this.OnPropertyChanged("SOKATSU_ZENTAI_SURYO_TEKOTSU_2");
                }
            }
        }

        /// <summary>
        /// Stored as given and not recomputed when the ZENTAI quantities or KEISAN values change.
        /// Callers must set it whenever they expect it to follow them.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> SOKATSU_ZENTAI_CONCRETE_PERMENSEKI_2
        {
            get
            {
                return this._SOKATSU_ZENTAI_CONCRETE_PERMENSEKI_2;
            }
            set
            {
                if ((this._SOKATSU_ZENTAI_CONCRETE_PERMENSEKI_2 != value))
                {
                    this._SOKATSU_ZENTAI_CONCRETE_PERMENSEKI_2 = value;
                    this.OnPropertyChanged("SOKATSU_ZENTAI_CONCRETE_PERMENSEKI_2");
                }
            }
        }
        #endregion
    }
}
