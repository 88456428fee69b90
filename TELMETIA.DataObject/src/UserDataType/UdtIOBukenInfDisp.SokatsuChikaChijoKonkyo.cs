/*
 * Stores nullable decimal quantities and string labels for UdtIOBukenInfDisp, each behind a
 * property that only writes its backing field and calls OnPropertyChanged with its own name when
 * the incoming value differs from the stored one. No property reads or writes another, so callers
 * may assign them in any order, and a number and its related label must each be set on their own.
 * Every property carries DataMemberAttribute with no arguments, so its property name is also its
 * serialized member name. There are no computations, conversions or range checks here.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace TELMETIA.DataObject.UserDataType {
    public partial class UdtIOBukenInfDisp : KUserDataTypeBase {
        #region "Properties"
        /// <summary>
        /// DataMemberAttribute is given no Name and no Order. A data-contract serializer therefore
        /// uses the exact property name as the element name. Members without an Order are sorted
        /// alphabetically rather than by where they appear in this file, so renaming a property
        /// changes both its element name and its position in the serialized form.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public decimal? SOKATSU_ZENTAI_KATAWAKU_PERMENSEKI_2 {
            // The getter returns the field as it is, null included, so consumers must handle a
            // missing value themselves.
            get { return this._SOKATSU_ZENTAI_KATAWAKU_PERMENSEKI_2; }
            set {
                // This uses the lifted decimal? inequality. null != null is false, null != 0 is
                // true, and two non-null values are compared numerically. Clearing an already-null
                // value, or assigning the same number again, leaves the field untouched and raises
                // nothing.
                if (this._SOKATSU_ZENTAI_KATAWAKU_PERMENSEKI_2 != value) {
                    // Decimal equality ignores scale. If the field holds 1.0 and 1.00 is assigned,
                    // the guard fails, so the field keeps 1.0 with its one decimal place and
                    // ToString still returns "1.0".
                    this._SOKATSU_ZENTAI_KATAWAKU_PERMENSEKI_2 = value;
                    // The name is a plain string literal that the compiler does not check against
                    // the property. A rename must be copied here by hand, or anything that matches
                    // notifications by name will stop recognising this property.
                    this.OnPropertyChanged("SOKATSU_ZENTAI_KATAWAKU_PERMENSEKI_2");
                }
            }
        }

        /// <summary>
        /// If a change handler assigns the same value back to this property, the guard stops it and
        /// no second notification follows, which keeps handler loops from recursing.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public decimal? SOKATSU_ZENTAI_TEKIN_PERMENSEKI_2 {
            get { return this._SOKATSU_ZENTAI_TEKIN_PERMENSEKI_2; }
            set {
                if (this._SOKATSU_ZENTAI_TEKIN_PERMENSEKI_2 != value) {
                    this._SOKATSU_ZENTAI_TEKIN_PERMENSEKI_2 = value;
                    // The field is written before the notification is raised, so a handler that
                    // reads the property back sees the new value rather than the old one.
                    this.OnPropertyChanged("SOKATSU_ZENTAI_TEKIN_PERMENSEKI_2");
                }
            }
        }

        /// <summary>
        /// Any decimal is accepted, including zero, negative numbers and any number of fractional
        /// digits, because the setter only checks for a change.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public decimal? SOKATSU_ZENTAI_TEKOTSU_PERMENSEKI_2 {
            get { return this._SOKATSU_ZENTAI_TEKOTSU_PERMENSEKI_2; }
            set {
                if (this._SOKATSU_ZENTAI_TEKOTSU_PERMENSEKI_2 != value) {
                    this._SOKATSU_ZENTAI_TEKOTSU_PERMENSEKI_2 = value;
                    this.OnPropertyChanged("SOKATSU_ZENTAI_TEKOTSU_PERMENSEKI_2");
                }
            }
        }

        /// <summary>
        /// The six SOKATSU_ZENTAI properties form a grid of KATAWAKU, TEKIN and TEKOTSU, each
        /// crossed with PERMENSEKI and PERCONCRETE. Unlike the CHIKA and CHIJO groups, none of them
        /// has a string companion.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public decimal? SOKATSU_ZENTAI_KATAWAKU_PERCONCRETE_2 {
            get { return this._SOKATSU_ZENTAI_KATAWAKU_PERCONCRETE_2; }
            set {
                if (this._SOKATSU_ZENTAI_KATAWAKU_PERCONCRETE_2 != value) {
                    this._SOKATSU_ZENTAI_KATAWAKU_PERCONCRETE_2 = value;
                    // A change to one grid entry never recomputes or notifies any other entry, so
                    // dependent values must be assigned separately.
                    this.OnPropertyChanged("SOKATSU_ZENTAI_KATAWAKU_PERCONCRETE_2");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public decimal? SOKATSU_ZENTAI_TEKIN_PERCONCRETE_2 {
            get { return this._SOKATSU_ZENTAI_TEKIN_PERCONCRETE_2; }
            set {
                if (this._SOKATSU_ZENTAI_TEKIN_PERCONCRETE_2 != value) {
                    this._SOKATSU_ZENTAI_TEKIN_PERCONCRETE_2 = value;
                    // Assigning null over a stored number passes the guard, clears the field and
                    // raises the notification, just as the reverse does.
                    this.OnPropertyChanged("SOKATSU_ZENTAI_TEKIN_PERCONCRETE_2");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public decimal? SOKATSU_ZENTAI_TEKOTSU_PERCONCRETE_2 {
            get { return this._SOKATSU_ZENTAI_TEKOTSU_PERCONCRETE_2; }
            set {
                if (this._SOKATSU_ZENTAI_TEKOTSU_PERCONCRETE_2 != value) {
                    this._SOKATSU_ZENTAI_TEKOTSU_PERCONCRETE_2 = value;
                    this.OnPropertyChanged("SOKATSU_ZENTAI_TEKOTSU_PERCONCRETE_2");
                }
            }
        }

        /// <summary>
        /// The SOKATSU_CHIKA group has fifteen properties. The SOKATSU_CHIJO group further down
        /// repeats the same fifteen suffixes in the same order, so an edit to one group's shape
        /// usually needs the matching edit in the other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public decimal? SOKATSU_CHIKA_SURYO_CONCRETE_2 {
            get { return this._SOKATSU_CHIKA_SURYO_CONCRETE_2; }
            set {
                // For example, with the field at 12.5, assigning 12.50 is silent, assigning 12.6
                // raises a notification, and assigning null raises one too.
                if (this._SOKATSU_CHIKA_SURYO_CONCRETE_2 != value) {
                    this._SOKATSU_CHIKA_SURYO_CONCRETE_2 = value;
                    this.OnPropertyChanged("SOKATSU_CHIKA_SURYO_CONCRETE_2");
                }
            }
        }

        /// <summary>
        /// Each SURYO quantity is stored as it is, with no link to the PERMENSEKI or PERCONCRETE
        /// values below, so nothing keeps them consistent automatically.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public decimal? SOKATSU_CHIKA_SURYO_KATAWAKU_2 {
            get { return this._SOKATSU_CHIKA_SURYO_KATAWAKU_2; }
            set {
                if (this._SOKATSU_CHIKA_SURYO_KATAWAKU_2 != value) {
                    this._SOKATSU_CHIKA_SURYO_KATAWAKU_2 = value;
                    this.OnPropertyChanged("SOKATSU_CHIKA_SURYO_KATAWAKU_2");
                }
            }
        }

        /// <summary>
        /// Like every setter here, this one compares against the stored field itself, so the first
        /// assignment after creation is checked against whatever the field held at that time.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public decimal? SOKATSU_CHIKA_SURYO_TEKIN_2 {
            get { return this._SOKATSU_CHIKA_SURYO_TEKIN_2; }
            set {
                if (this._SOKATSU_CHIKA_SURYO_TEKIN_2 != value) {
                    this._SOKATSU_CHIKA_SURYO_TEKIN_2 = value;
                    this.OnPropertyChanged("SOKATSU_CHIKA_SURYO_TEKIN_2");
                }
            }
        }

        /// <summary>
        /// String inequality compares content ordinally and case-sensitively, with no trimming.
        /// "abc" and "ABC" differ, and so do "a" and " a", so each of those assignments passes the
        /// guard.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public string SOKATSU_CHIKA_SURYO_TEKOTSU_MIDASHI_2 {
            get { return this._SOKATSU_CHIKA_SURYO_TEKOTSU_MIDASHI_2; }
            set {
                // null and "" are different strings, so replacing null with an empty string, or
                // the reverse, writes the field and raises a notification.
                if (this._SOKATSU_CHIKA_SURYO_TEKOTSU_MIDASHI_2 != value) {
                    this._SOKATSU_CHIKA_SURYO_TEKOTSU_MIDASHI_2 = value;
                    this.OnPropertyChanged("SOKATSU_CHIKA_SURYO_TEKOTSU_MIDASHI_2");
                }
            }
        }

        /// <summary>
        /// SURYO_TEKOTSU is the only CHIKA SURYO quantity that has string properties on both sides
        /// of it, MIDASHI before and TANI after. Setting the number does not set or clear either
        /// string.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public decimal? SOKATSU_CHIKA_SURYO_TEKOTSU_2 {
            get { return this._SOKATSU_CHIKA_SURYO_TEKOTSU_2; }
            set {
                if (this._SOKATSU_CHIKA_SURYO_TEKOTSU_2 != value) {
                    this._SOKATSU_CHIKA_SURYO_TEKOTSU_2 = value;
                    this.OnPropertyChanged("SOKATSU_CHIKA_SURYO_TEKOTSU_2");
                }
            }
        }

        /// <summary>
        /// The TANI string sits beside SURYO_TEKOTSU but is changed only through its own setter, so
        /// the two can fall out of step if only one is assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public string SOKATSU_CHIKA_SURYO_TEKOTSU_TANI_2 {
            get { return this._SOKATSU_CHIKA_SURYO_TEKOTSU_TANI_2; }
            set {
                if (this._SOKATSU_CHIKA_SURYO_TEKOTSU_TANI_2 != value) {
                    this._SOKATSU_CHIKA_SURYO_TEKOTSU_TANI_2 = value;
                    this.OnPropertyChanged("SOKATSU_CHIKA_SURYO_TEKOTSU_TANI_2");
                }
            }
        }

        /// <summary>
        /// CONCRETE_PERMENSEKI appears in the CHIKA and CHIJO groups but has no ZENTAI counterpart,
        /// so code that walks these groups together cannot assume identical members.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public decimal? SOKATSU_CHIKA_CONCRETE_PERMENSEKI_2 {
            get { return this._SOKATSU_CHIKA_CONCRETE_PERMENSEKI_2; }
            set {
                if (this._SOKATSU_CHIKA_CONCRETE_PERMENSEKI_2 != value) {
                    this._SOKATSU_CHIKA_CONCRETE_PERMENSEKI_2 = value;
                    this.OnPropertyChanged("SOKATSU_CHIKA_CONCRETE_PERMENSEKI_2");
                }
            }
        }

        /// <summary>
        /// The same assign-if-changed rule applies. The comparison does not round, so 2.000 and 2
        /// count as equal, but 2.0001 and 2 do not.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public decimal? SOKATSU_CHIKA_KATAWAKU_PERMENSEKI_2 {
            get { return this._SOKATSU_CHIKA_KATAWAKU_PERMENSEKI_2; }
            set {
                if (this._SOKATSU_CHIKA_KATAWAKU_PERMENSEKI_2 != value) {
                    this._SOKATSU_CHIKA_KATAWAKU_PERMENSEKI_2 = value;
                    this.OnPropertyChanged("SOKATSU_CHIKA_KATAWAKU_PERMENSEKI_2");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public decimal? SOKATSU_CHIKA_TEKIN_PERMENSEKI_2 {
            get { return this._SOKATSU_CHIKA_TEKIN_PERMENSEKI_2; }
            set {
                if (this._SOKATSU_CHIKA_TEKIN_PERMENSEKI_2 != value) {
                    this._SOKATSU_CHIKA_TEKIN_PERMENSEKI_2 = value;
                    this.OnPropertyChanged("SOKATSU_CHIKA_TEKIN_PERMENSEKI_2");
                }
            }
        }

        /// <summary>
        /// TEKOTSU is the only PERMENSEKI quantity in this group with a TANI string, which follows
        /// directly after it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public decimal? SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_2 {
            get { return this._SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_2; }
            set {
                if (this._SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_2 != value) {
                    this._SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_2 = value;
                    this.OnPropertyChanged("SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_2");
                }
            }
        }

        /// <summary>
        /// As a string data member with the serializer's default EmitDefaultValue, a null value is
        /// still written out as a nil element rather than being left out.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public string SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_TANI_2 {
            get { return this._SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_TANI_2; }
            set {
                if (this._SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_TANI_2 != value) {
                    this._SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_TANI_2 = value;
                    this.OnPropertyChanged("SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_TANI_2");
                }
            }
        }

        /// <summary>
        /// The three CHIKA PERCONCRETE quantities follow the same KATAWAKU, TEKIN, TEKOTSU order as
        /// the PERMENSEKI block above, and only TEKOTSU gets a TANI string.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public decimal? SOKATSU_CHIKA_KATAWAKU_PERCONCRETE_2 {
            get { return this._SOKATSU_CHIKA_KATAWAKU_PERCONCRETE_2; }
            set {
                if (this._SOKATSU_CHIKA_KATAWAKU_PERCONCRETE_2 != value) {
                    this._SOKATSU_CHIKA_KATAWAKU_PERCONCRETE_2 = value;
                    this.OnPropertyChanged("SOKATSU_CHIKA_KATAWAKU_PERCONCRETE_2");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public decimal? SOKATSU_CHIKA_TEKIN_PERCONCRETE_2 {
            get { return this._SOKATSU_CHIKA_TEKIN_PERCONCRETE_2; }
            set {
                if (this._SOKATSU_CHIKA_TEKIN_PERCONCRETE_2 != value) {
                    this._SOKATSU_CHIKA_TEKIN_PERCONCRETE_2 = value;
                    this.OnPropertyChanged("SOKATSU_CHIKA_TEKIN_PERCONCRETE_2");
                }
            }
        }

        /// <summary>
        /// The decimal? type keeps null apart from 0, so a blank entry and an explicit zero remain
        /// distinguishable to anything that reads this property.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public decimal? SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_2 {
            get { return this._SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_2; }
            set {
                if (this._SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_2 != value) {
                    this._SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_2 = value;
                    this.OnPropertyChanged("SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_2");
                }
            }
        }

        /// <summary>
        /// This last CHIKA member closes the fifteen-property sequence that
        /// SOKATSU_CHIJO_SURYO_CONCRETE_2 opens again just below.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public string SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_TANI_2 {
            get { return this._SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_TANI_2; }
            set {
                if (this._SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_TANI_2 != value) {
                    this._SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_TANI_2 = value;
                    this.OnPropertyChanged("SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_TANI_2");
                }
            }
        }

        /// <summary>
        /// From here the SOKATSU_CHIJO group mirrors the CHIKA group suffix for suffix. Its fields
        /// are separate, so a value set on one group never appears in the other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public decimal? SOKATSU_CHIJO_SURYO_CONCRETE_2 {
            get { return this._SOKATSU_CHIJO_SURYO_CONCRETE_2; }
            set {
                if (this._SOKATSU_CHIJO_SURYO_CONCRETE_2 != value) {
                    this._SOKATSU_CHIJO_SURYO_CONCRETE_2 = value;
                    this.OnPropertyChanged("SOKATSU_CHIJO_SURYO_CONCRETE_2");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public decimal? SOKATSU_CHIJO_SURYO_KATAWAKU_2 {
            get { return this._SOKATSU_CHIJO_SURYO_KATAWAKU_2; }
            set {
                if (this._SOKATSU_CHIJO_SURYO_KATAWAKU_2 != value) {
                    this._SOKATSU_CHIJO_SURYO_KATAWAKU_2 = value;
                    this.OnPropertyChanged("SOKATSU_CHIJO_SURYO_KATAWAKU_2");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public decimal? SOKATSU_CHIJO_SURYO_TEKIN_2 {
            get { return this._SOKATSU_CHIJO_SURYO_TEKIN_2; }
            set {
                if (this._SOKATSU_CHIJO_SURYO_TEKIN_2 != value) {
                    this._SOKATSU_CHIJO_SURYO_TEKIN_2 = value;
                    this.OnPropertyChanged("SOKATSU_CHIJO_SURYO_TEKIN_2");
                }
            }
        }

        /// <summary>
        /// As with the CHIKA MIDASHI string, assignments that differ only in letter case or
        /// surrounding spaces still count as changes.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public string SOKATSU_CHIJO_SURYO_TEKOTSU_MIDASHI_2 {
            get { return this._SOKATSU_CHIJO_SURYO_TEKOTSU_MIDASHI_2; }
            set {
                if (this._SOKATSU_CHIJO_SURYO_TEKOTSU_MIDASHI_2 != value) {
                    this._SOKATSU_CHIJO_SURYO_TEKOTSU_MIDASHI_2 = value;
                    this.OnPropertyChanged("SOKATSU_CHIJO_SURYO_TEKOTSU_MIDASHI_2");
                }
            }
        }

        /// <summary>
        /// The number and its MIDASHI and TANI strings notify on their own, so a screen that shows
        /// them together may receive up to three separate notifications for one edit.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public decimal? SOKATSU_CHIJO_SURYO_TEKOTSU_2 {
            get { return this._SOKATSU_CHIJO_SURYO_TEKOTSU_2; }
            set {
                if (this._SOKATSU_CHIJO_SURYO_TEKOTSU_2 != value) {
                    this._SOKATSU_CHIJO_SURYO_TEKOTSU_2 = value;
                    this.OnPropertyChanged("SOKATSU_CHIJO_SURYO_TEKOTSU_2");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string SOKATSU_CHIJO_SURYO_TEKOTSU_TANI_2 {
            get { return this._SOKATSU_CHIJO_SURYO_TEKOTSU_TANI_2; }
            set {
                if (this._SOKATSU_CHIJO_SURYO_TEKOTSU_TANI_2 != value) {
                    this._SOKATSU_CHIJO_SURYO_TEKOTSU_TANI_2 = value;
                    this.OnPropertyChanged("SOKATSU_CHIJO_SURYO_TEKOTSU_TANI_2");
                }
            }
        }

        /// <summary>
        /// This is numerically compared like the others. 0 and 0.00 are equal, so assigning either
        /// one over the other raises nothing.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public decimal? SOKATSU_CHIJO_CONCRETE_PERMENSEKI_2 {
            get { return this._SOKATSU_CHIJO_CONCRETE_PERMENSEKI_2; }
            set {
                if (this._SOKATSU_CHIJO_CONCRETE_PERMENSEKI_2 != value) {
                    this._SOKATSU_CHIJO_CONCRETE_PERMENSEKI_2 = value;
                    this.OnPropertyChanged("SOKATSU_CHIJO_CONCRETE_PERMENSEKI_2");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public decimal? SOKATSU_CHIJO_KATAWAKU_PERMENSEKI_2 {
            get { return this._SOKATSU_CHIJO_KATAWAKU_PERMENSEKI_2; }
            set {
                if (this._SOKATSU_CHIJO_KATAWAKU_PERMENSEKI_2 != value) {
                    this._SOKATSU_CHIJO_KATAWAKU_PERMENSEKI_2 = value;
                    this.OnPropertyChanged("SOKATSU_CHIJO_KATAWAKU_PERMENSEKI_2");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public decimal? SOKATSU_CHIJO_TEKIN_PERMENSEKI_2 {
            get { return this._SOKATSU_CHIJO_TEKIN_PERMENSEKI_2; }
            set {
                if (this._SOKATSU_CHIJO_TEKIN_PERMENSEKI_2 != value) {
                    this._SOKATSU_CHIJO_TEKIN_PERMENSEKI_2 = value;
                    this.OnPropertyChanged("SOKATSU_CHIJO_TEKIN_PERMENSEKI_2");
                }
            }
        }

        /// <summary>
        /// The TEKOTSU PERMENSEKI value and the TANI string after it are stored and notified
        /// independently of each other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public decimal? SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_2 {
            get { return this._SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_2; }
            set {
                if (this._SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_2 != value) {
                    this._SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_2 = value;
                    this.OnPropertyChanged("SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_2");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_TANI_2 {
            get { return this._SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_TANI_2; }
            set {
                if (this._SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_TANI_2 != value) {
                    this._SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_TANI_2 = value;
                    this.OnPropertyChanged("SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_TANI_2");
                }
            }
        }

        /// <summary>
        /// The CHIJO PERCONCRETE block keeps the same KATAWAKU, TEKIN, TEKOTSU order as the CHIKA
        /// one.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public decimal? SOKATSU_CHIJO_KATAWAKU_PERCONCRETE_2 {
            get { return this._SOKATSU_CHIJO_KATAWAKU_PERCONCRETE_2; }
            set {
                if (this._SOKATSU_CHIJO_KATAWAKU_PERCONCRETE_2 != value) {
                    this._SOKATSU_CHIJO_KATAWAKU_PERCONCRETE_2 = value;
                    this.OnPropertyChanged("SOKATSU_CHIJO_KATAWAKU_PERCONCRETE_2");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public decimal? SOKATSU_CHIJO_TEKIN_PERCONCRETE_2 {
            get { return this._SOKATSU_CHIJO_TEKIN_PERCONCRETE_2; }
            set {
                if (this._SOKATSU_CHIJO_TEKIN_PERCONCRETE_2 != value) {
                    this._SOKATSU_CHIJO_TEKIN_PERCONCRETE_2 = value;
                    this.OnPropertyChanged("SOKATSU_CHIJO_TEKIN_PERCONCRETE_2");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public decimal? SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_2 {
            get { return this._SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_2; }
            set {
                if (this._SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_2 != value) {
                    this._SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_2 = value;
                    this.OnPropertyChanged("SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_2");
                }
            }
        }

        /// <summary>
        /// This is the final CHIJO member. After it, the class switches from the _2 suffix to the
        /// numbered TOMEI strings.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public string SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_TANI_2 {
            get { return this._SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_TANI_2; }
            set {
                if (this._SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_TANI_2 != value) {
                    this._SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_TANI_2 = value;
                    this.OnPropertyChanged("SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_TANI_2");
                }
            }
        }

        /// <summary>
        /// SOKATSU_TOBETSU_TOMEI_1 through SOKATSU_TOBETSU_TOMEI_10 are ten separate string
        /// properties, not a collection. Code that fills them by position has to name each
        /// property, and there is no eleventh slot.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public string SOKATSU_TOBETSU_TOMEI_1 {
            get { return this._SOKATSU_TOBETSU_TOMEI_1; }
            set {
                // Only content changes count, so writing the same text again from a different
                // string instance is silent.
                if (this._SOKATSU_TOBETSU_TOMEI_1 != value) {
                    this._SOKATSU_TOBETSU_TOMEI_1 = value;
                    this.OnPropertyChanged("SOKATSU_TOBETSU_TOMEI_1");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute]
        public string SOKATSU_TOBETSU_TOMEI_2 {
            get { return this._SOKATSU_TOBETSU_TOMEI_2; }
            set {
                if (this._SOKATSU_TOBETSU_TOMEI_2 != value) {
                    this._SOKATSU_TOBETSU_TOMEI_2 = value;
                    this.OnPropertyChanged("SOKATSU_TOBETSU_TOMEI_2");
                }
            }
        }
        /// <summary>
        /// Each TOMEI property keeps its own field, so leaving one slot null while filling later
        /// ones is allowed and nothing is shifted to close the gap.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public string SOKATSU_TOBETSU_TOMEI_3 {
            get { return this._SOKATSU_TOBETSU_TOMEI_3; }
            set {
                if (this._SOKATSU_TOBETSU_TOMEI_3 != value) {
                    this._SOKATSU_TOBETSU_TOMEI_3 = value;
                    this.OnPropertyChanged("SOKATSU_TOBETSU_TOMEI_3");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute]
        public string SOKATSU_TOBETSU_TOMEI_4 {
            get { return this._SOKATSU_TOBETSU_TOMEI_4; }
            set {
                if (this._SOKATSU_TOBETSU_TOMEI_4 != value) {
                    this._SOKATSU_TOBETSU_TOMEI_4 = value;
                    this.OnPropertyChanged("SOKATSU_TOBETSU_TOMEI_4");
                }
            }
        }
        /// <summary>
        /// With no Order set, a data-contract serializer sorts these members alphabetically, which
        /// puts TOMEI_10 straight after TOMEI_1 rather than after TOMEI_9.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public string SOKATSU_TOBETSU_TOMEI_5 {
            get { return this._SOKATSU_TOBETSU_TOMEI_5; }
            set {
                if (this._SOKATSU_TOBETSU_TOMEI_5 != value) {
                    this._SOKATSU_TOBETSU_TOMEI_5 = value;
                    this.OnPropertyChanged("SOKATSU_TOBETSU_TOMEI_5");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute]
        public string SOKATSU_TOBETSU_TOMEI_6 {
            get { return this._SOKATSU_TOBETSU_TOMEI_6; }
            set {
                if (this._SOKATSU_TOBETSU_TOMEI_6 != value) {
                    this._SOKATSU_TOBETSU_TOMEI_6 = value;
                    this.OnPropertyChanged("SOKATSU_TOBETSU_TOMEI_6");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute]
        public string SOKATSU_TOBETSU_TOMEI_7 {
            get { return this._SOKATSU_TOBETSU_TOMEI_7; }
            set {
                if (this._SOKATSU_TOBETSU_TOMEI_7 != value) {
                    this._SOKATSU_TOBETSU_TOMEI_7 = value;
                    this.OnPropertyChanged("SOKATSU_TOBETSU_TOMEI_7");
                }
            }
        }
        /// <summary>
        /// The notification text must keep the same number as the property, since a mismatch would
        /// report the change under a neighbouring slot's name.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public string SOKATSU_TOBETSU_TOMEI_8 {
            get { return this._SOKATSU_TOBETSU_TOMEI_8; }
            set {
                if (this._SOKATSU_TOBETSU_TOMEI_8 != value) {
                    this._SOKATSU_TOBETSU_TOMEI_8 = value;
                    this.OnPropertyChanged("SOKATSU_TOBETSU_TOMEI_8");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute]
        public string SOKATSU_TOBETSU_TOMEI_9 {
            get { return this._SOKATSU_TOBETSU_TOMEI_9; }
            set {
                if (this._SOKATSU_TOBETSU_TOMEI_9 != value) {
                    this._SOKATSU_TOBETSU_TOMEI_9 = value;
                    this.OnPropertyChanged("SOKATSU_TOBETSU_TOMEI_9");
                }
            }
        }
        /// <summary>
        /// The highest-numbered slot works like the other nine, with no special handling for the
        /// end of the sequence.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public string SOKATSU_TOBETSU_TOMEI_10 {
            get { return this._SOKATSU_TOBETSU_TOMEI_10; }
            set {
                if (this._SOKATSU_TOBETSU_TOMEI_10 != value) {
                    this._SOKATSU_TOBETSU_TOMEI_10 = value;
                    // After this, a repeated assignment of the current text, including null over
                    // null, returns without raising anything.
                    this.OnPropertyChanged("SOKATSU_TOBETSU_TOMEI_10");
                }
            }
        }
        #endregion
    }
}
