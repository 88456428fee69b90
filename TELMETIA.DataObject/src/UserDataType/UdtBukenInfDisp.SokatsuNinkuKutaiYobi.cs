/*
 * Holds a block of nullable Decimal, nullable Int32 and String values on a partial class derived
 * from KUserDataTypeBase, each exposed as a data-contract property that reports its own changes.
 * Every setter compares the incoming value with its backing field using that type's own !=
 * operator. Only when they differ does it store the value and then pass the property's own name to
 * the inherited OnPropertyChanged. No setter reads, checks or updates any other member, so values
 * that belong together by name, such as a figure and its TANI string, must each be set by the
 * caller. Getters only return the stored field.
 */
using System;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;
using ZENRARIA;

namespace TELMETIA.DataObject.UserDataType
{
    /// <summary>
    /// 物件情報
    /// </summary>
    public partial class UdtBukenInfDisp
        : KUserDataTypeBase
    {
        /// <summary>
        /// No Name is given, so under data-contract serialization this member takes the property's
        /// name, and renaming the property changes the serialized element name too. No Order is
        /// given either, so such members are laid out alphabetically after any base-class members.
        /// </summary>
        [DataMember]
        public Decimal? SOKATSU_CHIKA_CONCRETE_PERMENSEKI_1
        {
            // Reading has no side effects and never raises a notification; the value comes
            // straight from the backing field.
            get { return _SOKATSU_CHIKA_CONCRETE_PERMENSEKI_1; }
            set
            {
                // Comparison on Decimal? is lifted: null against null counts as equal and skips
                // the update, while null against 0 counts as different. Decimal equality ignores
                // scale, so with 1.0 stored, setting 1.00 is treated as no change and the stored
                // value keeps its 1.0 form when formatted later.
                if (_SOKATSU_CHIKA_CONCRETE_PERMENSEKI_1 != value)
                {
                    // The field is written before the notification so that any listener reading
                    // the property inside OnPropertyChanged sees the new value; swapping these two
                    // lines would hand listeners the old one.
                    _SOKATSU_CHIKA_CONCRETE_PERMENSEKI_1 = value;

                    // The literal must match the property name exactly; if the property were
                    // renamed and this string left alone, listeners keyed on the new name would
                    // never hear from this setter.
                    this.OnPropertyChanged("SOKATSU_CHIKA_CONCRETE_PERMENSEKI_1");
                }
            }
        }

        /// <summary>
        /// EmitDefaultValue is left at its default, so under data-contract serialization a null
        /// here is still written out explicitly as a nil element rather than omitted.
        /// </summary>
        [DataMember]
        public Decimal? SOKATSU_CHIKA_KATAWAKU_PERMENSEKI_1
        {
            get { return _SOKATSU_CHIKA_KATAWAKU_PERMENSEKI_1; }
            set
            {
                if (_SOKATSU_CHIKA_KATAWAKU_PERMENSEKI_1 != value)
                {
                    _SOKATSU_CHIKA_KATAWAKU_PERMENSEKI_1 = value;

                    this.OnPropertyChanged("SOKATSU_CHIKA_KATAWAKU_PERMENSEKI_1");
                }
            }
        }

        /// <summary>
        /// No range check is made, so zero or negative amounts are stored and announced like any
        /// other value.
        /// </summary>
        [DataMember]
        public Decimal? SOKATSU_CHIKA_TEKIN_PERMENSEKI_1
        {
            get { return _SOKATSU_CHIKA_TEKIN_PERMENSEKI_1; }
            set
            {
                if (_SOKATSU_CHIKA_TEKIN_PERMENSEKI_1 != value)
                {
                    _SOKATSU_CHIKA_TEKIN_PERMENSEKI_1 = value;

                    this.OnPropertyChanged("SOKATSU_CHIKA_TEKIN_PERMENSEKI_1");
                }
            }
        }

        [DataMember]
        public Decimal? SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_1
        {
            get { return _SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_1; }
            set
            {
                // Trace: with 3.2 stored, setting 3.2 returns at once with no event; setting 4
                // stores 4 and raises exactly one notification, naming only this property.
                if (_SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_1 != value)
                {
                    _SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_1 = value;

                    this.OnPropertyChanged("SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_1");
                }
            }
        }

        /// <summary>
        /// This unit text is separate from SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_1; changing one raises
        /// only its own notification and leaves the other as it was.
        /// </summary>
        [DataMember]
        public String SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_TANI_1
        {
            get { return _SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_TANI_1; }
            set
            {
                // String != compares contents, not references, so assigning an equal string built
                // elsewhere is skipped. Null and the empty string differ, so replacing null with
                // an empty string stores it and notifies.
                if (_SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_TANI_1 != value)
                {
                    _SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_TANI_1 = value;

                    this.OnPropertyChanged("SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_TANI_1");
                }
            }
        }

        /// <summary>
        /// The PERCONCRETE members hold their own values and are not linked to the PERMENSEKI
        /// members above; changing one never recalculates the other.
        /// </summary>
        [DataMember]
        public Decimal? SOKATSU_CHIKA_KATAWAKU_PERCONCRETE_1
        {
            get { return _SOKATSU_CHIKA_KATAWAKU_PERCONCRETE_1; }
            set
            {
                if (_SOKATSU_CHIKA_KATAWAKU_PERCONCRETE_1 != value)
                {
                    _SOKATSU_CHIKA_KATAWAKU_PERCONCRETE_1 = value;

                    this.OnPropertyChanged("SOKATSU_CHIKA_KATAWAKU_PERCONCRETE_1");
                }
            }
        }

        [DataMember]
        public Decimal? SOKATSU_CHIKA_TEKIN_PERCONCRETE_1
        {
            get { return _SOKATSU_CHIKA_TEKIN_PERCONCRETE_1; }
            set
            {
                if (_SOKATSU_CHIKA_TEKIN_PERCONCRETE_1 != value)
                {
                    _SOKATSU_CHIKA_TEKIN_PERCONCRETE_1 = value;

                    this.OnPropertyChanged("SOKATSU_CHIKA_TEKIN_PERCONCRETE_1");
                }
            }
        }

        [DataMember]
        public Decimal? SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_1
        {
            get { return _SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_1; }
            set
            {
                if (_SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_1 != value)
                {
                    // As with every Decimal? member here, the value is stored exactly as given,
                    // with no rounding or scaling applied.
                    _SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_1 = value;

                    this.OnPropertyChanged("SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_1");
                }
            }
        }

        /// <summary>
        /// Pairs by name with SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_1, but the two are kept and
        /// notified separately.
        /// </summary>
        [DataMember]
        public String SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_TANI_1
        {
            get { return _SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_TANI_1; }
            set
            {
                if (_SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_TANI_1 != value)
                {
                    _SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_TANI_1 = value;

                    this.OnPropertyChanged("SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_TANI_1");
                }
            }
        }

        /// <summary>
        /// The SURYO values are plain Decimal? members like the rest. Nothing here ties them to the
        /// PERMENSEKI or PERCONCRETE members, so none of those is derived from them.
        /// </summary>
        [DataMember]
        public Decimal? SOKATSU_CHIJO_SURYO_CONCRETE_1
        {
            get { return _SOKATSU_CHIJO_SURYO_CONCRETE_1; }
            set
            {
                if (_SOKATSU_CHIJO_SURYO_CONCRETE_1 != value)
                {
                    _SOKATSU_CHIJO_SURYO_CONCRETE_1 = value;

                    this.OnPropertyChanged("SOKATSU_CHIJO_SURYO_CONCRETE_1");
                }
            }
        }

        [DataMember]
        public Decimal? SOKATSU_CHIJO_SURYO_KATAWAKU_1
        {
            get { return _SOKATSU_CHIJO_SURYO_KATAWAKU_1; }
            set
            {
                if (_SOKATSU_CHIJO_SURYO_KATAWAKU_1 != value)
                {
                    _SOKATSU_CHIJO_SURYO_KATAWAKU_1 = value;

                    this.OnPropertyChanged("SOKATSU_CHIJO_SURYO_KATAWAKU_1");
                }
            }
        }

        [DataMember]
        public Decimal? SOKATSU_CHIJO_SURYO_TEKIN_1
        {
            get { return _SOKATSU_CHIJO_SURYO_TEKIN_1; }
            set
            {
                if (_SOKATSU_CHIJO_SURYO_TEKIN_1 != value)
                {
                    _SOKATSU_CHIJO_SURYO_TEKIN_1 = value;

                    this.OnPropertyChanged("SOKATSU_CHIJO_SURYO_TEKIN_1");
                }
            }
        }

        /// <summary>
        /// A String label that sits beside SOKATSU_CHIJO_SURYO_TEKOTSU_1 by name; the label and the
        /// figure are stored and notified independently.
        /// </summary>
        [DataMember]
        public String SOKATSU_CHIJO_SURYO_TEKOTSU_MIDASHI_1
        {
            get { return _SOKATSU_CHIJO_SURYO_TEKOTSU_MIDASHI_1; }
            set
            {
                if (_SOKATSU_CHIJO_SURYO_TEKOTSU_MIDASHI_1 != value)
                {
                    _SOKATSU_CHIJO_SURYO_TEKOTSU_MIDASHI_1 = value;

                    this.OnPropertyChanged("SOKATSU_CHIJO_SURYO_TEKOTSU_MIDASHI_1");
                }
            }
        }

        [DataMember]
        public Decimal? SOKATSU_CHIJO_SURYO_TEKOTSU_1
        {
            get { return _SOKATSU_CHIJO_SURYO_TEKOTSU_1; }
            set
            {
                // Trace: with 12.5 stored, setting null differs under the lifted comparison, so
                // null is stored and one notification follows; setting null again is then equal
                // and does nothing.
                if (_SOKATSU_CHIJO_SURYO_TEKOTSU_1 != value)
                {
                    _SOKATSU_CHIJO_SURYO_TEKOTSU_1 = value;

                    this.OnPropertyChanged("SOKATSU_CHIJO_SURYO_TEKOTSU_1");
                }
            }
        }

        /// <summary>
        /// Unit text for the SURYO_TEKOTSU figure; it is not checked against that figure or against
        /// any list of allowed units.
        /// </summary>
        [DataMember]
        public String SOKATSU_CHIJO_SURYO_TEKOTSU_TANI_1
        {
            get { return _SOKATSU_CHIJO_SURYO_TEKOTSU_TANI_1; }
            set
            {
                if (_SOKATSU_CHIJO_SURYO_TEKOTSU_TANI_1 != value)
                {
                    _SOKATSU_CHIJO_SURYO_TEKOTSU_TANI_1 = value;

                    this.OnPropertyChanged("SOKATSU_CHIJO_SURYO_TEKOTSU_TANI_1");
                }
            }
        }

        /// <summary>
        /// The CHIJO PERMENSEKI and PERCONCRETE members that follow repeat the CHIKA set in the
        /// same types and order but use separate fields, so each setter must keep its own field and
        /// name literal.
        /// </summary>
        [DataMember]
        public Decimal? SOKATSU_CHIJO_CONCRETE_PERMENSEKI_1
        {
            get { return _SOKATSU_CHIJO_CONCRETE_PERMENSEKI_1; }
            set
            {
                if (_SOKATSU_CHIJO_CONCRETE_PERMENSEKI_1 != value)
                {
                    _SOKATSU_CHIJO_CONCRETE_PERMENSEKI_1 = value;

                    this.OnPropertyChanged("SOKATSU_CHIJO_CONCRETE_PERMENSEKI_1");
                }
            }
        }

        [DataMember]
        public Decimal? SOKATSU_CHIJO_KATAWAKU_PERMENSEKI_1
        {
            get { return _SOKATSU_CHIJO_KATAWAKU_PERMENSEKI_1; }
            set
            {
                if (_SOKATSU_CHIJO_KATAWAKU_PERMENSEKI_1 != value)
                {
                    // Writing the field only after the inequality check means a repeated identical
                    // assignment leaves both the field and the listeners untouched.
                    _SOKATSU_CHIJO_KATAWAKU_PERMENSEKI_1 = value;

                    this.OnPropertyChanged("SOKATSU_CHIJO_KATAWAKU_PERMENSEKI_1");
                }
            }
        }

        [DataMember]
        public Decimal? SOKATSU_CHIJO_TEKIN_PERMENSEKI_1
        {
            get { return _SOKATSU_CHIJO_TEKIN_PERMENSEKI_1; }
            set
            {
                if (_SOKATSU_CHIJO_TEKIN_PERMENSEKI_1 != value)
                {
                    _SOKATSU_CHIJO_TEKIN_PERMENSEKI_1 = value;

                    this.OnPropertyChanged("SOKATSU_CHIJO_TEKIN_PERMENSEKI_1");
                }
            }
        }

        [DataMember]
        public Decimal? SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_1
        {
            get { return _SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_1; }
            set
            {
                if (_SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_1 != value)
                {
                    _SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_1 = value;

                    this.OnPropertyChanged("SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_1");
                }
            }
        }

        /// <summary>
        /// Same pairing as the CHIKA unit string: this text changes only through its own setter.
        /// </summary>
        [DataMember]
        public String SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_TANI_1
        {
            get { return _SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_TANI_1; }
            set
            {
                if (_SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_TANI_1 != value)
                {
                    _SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_TANI_1 = value;

                    this.OnPropertyChanged("SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_TANI_1");
                }
            }
        }

        [DataMember]
        public Decimal? SOKATSU_CHIJO_KATAWAKU_PERCONCRETE_1
        {
            // A null stored here is kept as null rather than turned into 0, so readers must handle
            // the missing case themselves.
            get { return _SOKATSU_CHIJO_KATAWAKU_PERCONCRETE_1; }
            set
            {
                if (_SOKATSU_CHIJO_KATAWAKU_PERCONCRETE_1 != value)
                {
                    _SOKATSU_CHIJO_KATAWAKU_PERCONCRETE_1 = value;

                    this.OnPropertyChanged("SOKATSU_CHIJO_KATAWAKU_PERCONCRETE_1");
                }
            }
        }

        [DataMember]
        public Decimal? SOKATSU_CHIJO_TEKIN_PERCONCRETE_1
        {
            get { return _SOKATSU_CHIJO_TEKIN_PERCONCRETE_1; }
            set
            {
                if (_SOKATSU_CHIJO_TEKIN_PERCONCRETE_1 != value)
                {
                    _SOKATSU_CHIJO_TEKIN_PERCONCRETE_1 = value;

                    this.OnPropertyChanged("SOKATSU_CHIJO_TEKIN_PERCONCRETE_1");
                }
            }
        }

        [DataMember]
        public Decimal? SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_1
        {
            get { return _SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_1; }
            set
            {
                if (_SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_1 != value)
                {
                    // The notification names only this property; no dependent or combined property
                    // is announced alongside it.
                    _SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_1 = value;

                    this.OnPropertyChanged("SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_1");
                }
            }
        }

        [DataMember]
        public String SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_TANI_1
        {
            get { return _SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_TANI_1; }
            set
            {
                if (_SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_TANI_1 != value)
                {
                    _SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_TANI_1 = value;

                    this.OnPropertyChanged("SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_TANI_1");
                }
            }
        }

        /// <summary>
        /// KG and RT are independent Decimal? values; setting one never adjusts the other.
        /// </summary>
        [DataMember]
        public Decimal? SOKATSU_MOKUHYOARARI_KG
        {
            get { return _SOKATSU_MOKUHYOARARI_KG; }
            set
            {
                if (_SOKATSU_MOKUHYOARARI_KG != value)
                {
                    _SOKATSU_MOKUHYOARARI_KG = value;

                    this.OnPropertyChanged("SOKATSU_MOKUHYOARARI_KG");
                }
            }
        }

        [DataMember]
        public Decimal? SOKATSU_MOKUHYOARARI_RT
        {
            get { return _SOKATSU_MOKUHYOARARI_RT; }
            set
            {
                // Lifted comparison again: switching between 0 and null counts as a change and is
                // announced.
                if (_SOKATSU_MOKUHYOARARI_RT != value)
                {
                    _SOKATSU_MOKUHYOARARI_RT = value;

                    this.OnPropertyChanged("SOKATSU_MOKUHYOARARI_RT");
                }
            }
        }

        /// <summary>
        /// These counts are Int32? rather than Decimal?. A caller holding a decimal must convert
        /// explicitly before this setter runs, which drops the fraction toward zero (2.7 becomes 2)
        /// and throws OverflowException outside the Int32 range.
        /// </summary>
        [DataMember]
        public Int32? SOKATSU_NINKU_TATEMONO
        {
            get { return _SOKATSU_NINKU_TATEMONO; }
            set
            {
                // 0 and null are different under the lifted comparison, so clearing a stored 0 to
                // null, or the reverse, stores the value and notifies.
                if (_SOKATSU_NINKU_TATEMONO != value)
                {
                    _SOKATSU_NINKU_TATEMONO = value;

                    this.OnPropertyChanged("SOKATSU_NINKU_TATEMONO");
                }
            }
        }

        [DataMember]
        public Int32? SOKATSU_NINKU_SETSUBI
        {
            get { return _SOKATSU_NINKU_SETSUBI; }
            set
            {
                if (_SOKATSU_NINKU_SETSUBI != value)
                {
                    _SOKATSU_NINKU_SETSUBI = value;

                    this.OnPropertyChanged("SOKATSU_NINKU_SETSUBI");
                }
            }
        }

        [DataMember]
        public Int32? SOKATSU_NINKU_HAKEN
        {
            get { return _SOKATSU_NINKU_HAKEN; }
            set
            {
                // Values of any sign are accepted; a negative count is stored and announced as
                // readily as a positive one.
                if (_SOKATSU_NINKU_HAKEN != value)
                {
                    _SOKATSU_NINKU_HAKEN = value;

                    this.OnPropertyChanged("SOKATSU_NINKU_HAKEN");
                }
            }
        }

        /// <summary>
        /// Label, value and unit for the YOBI entry are three separate properties; nothing makes
        /// sure all three are set together.
        /// </summary>
        [DataMember]
        public String SOKATSU_NINKU_YOBI_MIDASHI
        {
            get { return _SOKATSU_NINKU_YOBI_MIDASHI; }
            set
            {
                if (_SOKATSU_NINKU_YOBI_MIDASHI != value)
                {
                    _SOKATSU_NINKU_YOBI_MIDASHI = value;

                    this.OnPropertyChanged("SOKATSU_NINKU_YOBI_MIDASHI");
                }
            }
        }

        /// <summary>
        /// Unlike the other NINKU counts, this one has a companion label and unit string, but only
        /// its own name is passed on when it changes.
        /// </summary>
        [DataMember]
        public Int32? SOKATSU_NINKU_YOBI_VALUE
        {
            get { return _SOKATSU_NINKU_YOBI_VALUE; }
            set
            {
                if (_SOKATSU_NINKU_YOBI_VALUE != value)
                {
                    _SOKATSU_NINKU_YOBI_VALUE = value;

                    this.OnPropertyChanged("SOKATSU_NINKU_YOBI_VALUE");
                }
            }
        }

        [DataMember]
        public String SOKATSU_NINKU_YOBI_TANI
        {
            get { return _SOKATSU_NINKU_YOBI_TANI; }
            set
            {
                if (_SOKATSU_NINKU_YOBI_TANI != value)
                {
                    _SOKATSU_NINKU_YOBI_TANI = value;

                    this.OnPropertyChanged("SOKATSU_NINKU_YOBI_TANI");
                }
            }
        }

        /// <summary>
        /// The KUTAIYOBI members form three parallel String series numbered 1 to 5: MIDASHI, NAIYO
        /// and NANI. Entries that share a number are not linked in code, so clearing MIDASHI_3
        /// leaves NAIYO_3 and NANI_3 as they were.
        /// </summary>
        [DataMember]
        public String SOKATSU_KUTAIYOBI_MIDASHI_1
        {
            get { return _SOKATSU_KUTAIYOBI_MIDASHI_1; }
            set
            {
                if (_SOKATSU_KUTAIYOBI_MIDASHI_1 != value)
                {
                    _SOKATSU_KUTAIYOBI_MIDASHI_1 = value;

                    this.OnPropertyChanged("SOKATSU_KUTAIYOBI_MIDASHI_1");
                }
            }
        }

        [DataMember]
        public String SOKATSU_KUTAIYOBI_MIDASHI_2
        {
            get { return _SOKATSU_KUTAIYOBI_MIDASHI_2; }
            set
            {
                if (_SOKATSU_KUTAIYOBI_MIDASHI_2 != value)
                {
                    _SOKATSU_KUTAIYOBI_MIDASHI_2 = value;

                    this.OnPropertyChanged("SOKATSU_KUTAIYOBI_MIDASHI_2");
                }
            }
        }

        [DataMember]
        public String SOKATSU_KUTAIYOBI_MIDASHI_3
        {
            get { return _SOKATSU_KUTAIYOBI_MIDASHI_3; }
            set
            {
                if (_SOKATSU_KUTAIYOBI_MIDASHI_3 != value)
                {
                    _SOKATSU_KUTAIYOBI_MIDASHI_3 = value;

                    this.OnPropertyChanged("SOKATSU_KUTAIYOBI_MIDASHI_3");
                }
            }
        }

        [DataMember]
        public String SOKATSU_KUTAIYOBI_MIDASHI_4
        {
            get { return _SOKATSU_KUTAIYOBI_MIDASHI_4; }
            set
            {
                if (_SOKATSU_KUTAIYOBI_MIDASHI_4 != value)
                {
                    _SOKATSU_KUTAIYOBI_MIDASHI_4 = value;

                    this.OnPropertyChanged("SOKATSU_KUTAIYOBI_MIDASHI_4");
                }
            }
        }

        [DataMember]
        public String SOKATSU_KUTAIYOBI_MIDASHI_5
        {
            get { return _SOKATSU_KUTAIYOBI_MIDASHI_5; }
            set
            {
                if (_SOKATSU_KUTAIYOBI_MIDASHI_5 != value)
                {
                    _SOKATSU_KUTAIYOBI_MIDASHI_5 = value;

                    this.OnPropertyChanged("SOKATSU_KUTAIYOBI_MIDASHI_5");
                }
            }
        }

        [DataMember]
        public String SOKATSU_KUTAIYOBI_NAIYO_1
        {
            get { return _SOKATSU_KUTAIYOBI_NAIYO_1; }
            set
            {
                // Setting an empty string over null counts as a change, so a form that writes
                // empty text into an unset field will raise a notification here.
                if (_SOKATSU_KUTAIYOBI_NAIYO_1 != value)
                {
                    _SOKATSU_KUTAIYOBI_NAIYO_1 = value;

                    this.OnPropertyChanged("SOKATSU_KUTAIYOBI_NAIYO_1");
                }
            }
        }

        [DataMember]
        public String SOKATSU_KUTAIYOBI_NAIYO_2
        {
            get { return _SOKATSU_KUTAIYOBI_NAIYO_2; }
            set
            {
                if (_SOKATSU_KUTAIYOBI_NAIYO_2 != value)
                {
                    _SOKATSU_KUTAIYOBI_NAIYO_2 = value;

                    this.OnPropertyChanged("SOKATSU_KUTAIYOBI_NAIYO_2");
                }
            }
        }

        [DataMember]
        public String SOKATSU_KUTAIYOBI_NAIYO_3
        {
            get { return _SOKATSU_KUTAIYOBI_NAIYO_3; }
            set
            {
                if (_SOKATSU_KUTAIYOBI_NAIYO_3 != value)
                {
                    _SOKATSU_KUTAIYOBI_NAIYO_3 = value;

                    this.OnPropertyChanged("SOKATSU_KUTAIYOBI_NAIYO_3");
                }
            }
        }

        [DataMember]
        public String SOKATSU_KUTAIYOBI_NAIYO_4
        {
            get { return _SOKATSU_KUTAIYOBI_NAIYO_4; }
            set
            {
                if (_SOKATSU_KUTAIYOBI_NAIYO_4 != value)
                {
                    _SOKATSU_KUTAIYOBI_NAIYO_4 = value;

                    this.OnPropertyChanged("SOKATSU_KUTAIYOBI_NAIYO_4");
                }
            }
        }

        [DataMember]
        public String SOKATSU_KUTAIYOBI_NAIYO_5
        {
            get { return _SOKATSU_KUTAIYOBI_NAIYO_5; }
            set
            {
                if (_SOKATSU_KUTAIYOBI_NAIYO_5 != value)
                {
                    _SOKATSU_KUTAIYOBI_NAIYO_5 = value;

                    this.OnPropertyChanged("SOKATSU_KUTAIYOBI_NAIYO_5");
                }
            }
        }

        [DataMember]
        public String SOKATSU_KUTAIYOBI_NANI_1
        {
            get { return _SOKATSU_KUTAIYOBI_NANI_1; }
            set
            {
                if (_SOKATSU_KUTAIYOBI_NANI_1 != value)
                {
                    _SOKATSU_KUTAIYOBI_NANI_1 = value;

                    this.OnPropertyChanged("SOKATSU_KUTAIYOBI_NANI_1");
                }
            }
        }

        [DataMember]
        public String SOKATSU_KUTAIYOBI_NANI_2
        {
            get { return _SOKATSU_KUTAIYOBI_NANI_2; }
            set
            {
                if (_SOKATSU_KUTAIYOBI_NANI_2 != value)
                {
                    _SOKATSU_KUTAIYOBI_NANI_2 = value;

                    this.OnPropertyChanged("SOKATSU_KUTAIYOBI_NANI_2");
                }
            }
        }

        [DataMember]
        public String SOKATSU_KUTAIYOBI_NANI_3
        {
            get { return _SOKATSU_KUTAIYOBI_NANI_3; }
            set
            {
                if (_SOKATSU_KUTAIYOBI_NANI_3 != value)
                {
                    _SOKATSU_KUTAIYOBI_NANI_3 = value;

                    this.OnPropertyChanged("SOKATSU_KUTAIYOBI_NANI_3");
                }
            }
        }

        [DataMember]
        public String SOKATSU_KUTAIYOBI_NANI_4
        {
            get { return _SOKATSU_KUTAIYOBI_NANI_4; }
            set
            {
                if (_SOKATSU_KUTAIYOBI_NANI_4 != value)
                {
                    _SOKATSU_KUTAIYOBI_NANI_4 = value;

                    this.OnPropertyChanged("SOKATSU_KUTAIYOBI_NANI_4");
                }
            }
        }

        [DataMember]
        public String SOKATSU_KUTAIYOBI_NANI_5
        {
            get { return _SOKATSU_KUTAIYOBI_NANI_5; }
            set
            {
                if (_SOKATSU_KUTAIYOBI_NANI_5 != value)
                {
                    _SOKATSU_KUTAIYOBI_NANI_5 = value;

                    // The notification runs only after a real change, so a listener that writes
                    // the same value back into this property does not set off a second
                    // notification.
                    this.OnPropertyChanged("SOKATSU_KUTAIYOBI_NANI_5");
                }
            }
        }

        /// <summary>
        /// Item text and the unit price below form a pair by name only; each is stored and
        /// announced on its own.
        /// </summary>
        [DataMember]
        public String SOKATSU_CONCRETE_KOMOKU_1
        {
            get { return _SOKATSU_CONCRETE_KOMOKU_1; }
            set
            {
                if (_SOKATSU_CONCRETE_KOMOKU_1 != value)
                {
                    _SOKATSU_CONCRETE_KOMOKU_1 = value;

                    this.OnPropertyChanged("SOKATSU_CONCRETE_KOMOKU_1");
                }
            }
        }

        [DataMember]
        public Decimal? SOKATSU_CONCRETE_TANKA_1
        {
            get { return _SOKATSU_CONCRETE_TANKA_1; }
            set
            {
                // 0 and null differ here as well, and the value is stored as given, so 1500.50
                // keeps its two decimal places unless an equal value is already held.
                if (_SOKATSU_CONCRETE_TANKA_1 != value)
                {
                    _SOKATSU_CONCRETE_TANKA_1 = value;

                    // This is the last member of the block and follows the same pattern: store
                    // first, then pass the exact property name on.
                    this.OnPropertyChanged("SOKATSU_CONCRETE_TANKA_1");
                }
            }
        }
    }
}
