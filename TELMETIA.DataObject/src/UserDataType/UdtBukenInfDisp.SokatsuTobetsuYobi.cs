/*
 * Gives UdtBukenInfDisp a block of serializable values that notify on change: nullable decimals,
 * strings and nullable DateTimes, each kept in its own private backing field. Each setter compares
 * the incoming value with the stored one. Only when they differ does it write the field and then
 * call OnPropertyChanged with the property's exact name; an equal value changes nothing and raises
 * nothing. No accessor reads another property or field, so callers may set them in any order, and
 * each assignment yields at most one notification. The DataMember attribute on every property
 * exposes it to a data contract serializer under its own name.
 */
using ZENRARIA.DataObject.Base;
using System;
using System.Runtime.Serialization;

namespace TELMETIA.DataObject.UserDataType
{
    public partial class UdtBukenInfDisp : KUserDataTypeBase
    {
        /// <summary>
        /// With no Name argument, the serialized member takes the property name as written.
        /// Renaming SOKATSU_TOBETSU_SEKOYUKA_6 therefore changes the element name, and a peer still
        /// sending the old name would no longer fill it.
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_TOBETSU_SEKOYUKA_6
        {
            // Returns the backing field exactly as stored, with no rounding and no default put in
            // place of null, so a reader must treat null as "no value".
            get { return this._SOKATSU_TOBETSU_SEKOYUKA_6; }
            set
            {
                // Lifted decimal? inequality: null against null counts as equal and raises
                // nothing, and null against 0 counts as a change. 2.5 against 2.50 counts as equal
                // because decimal equality ignores scale, so a stored 2.5 keeps its single decimal
                // place when 2.50 is assigned.
                if (_SOKATSU_TOBETSU_SEKOYUKA_6 != value)
                {
                    // The field is written before the notification, so any handler that reads
                    // SOKATSU_TOBETSU_SEKOYUKA_6 inside OnPropertyChanged already sees the new
                    // value. Swapping these two lines would hand listeners the old one.
                    this._SOKATSU_TOBETSU_SEKOYUKA_6 = value;
                    // The literal must match the property name character for character. The
                    // compiler does not check it, so a typo would send the notification under a
                    // name that no binding or listener is watching.
                    OnPropertyChanged("SOKATSU_TOBETSU_SEKOYUKA_6");
                }
            }
        }

        [DataMember]
        public decimal? SOKATSU_TOBETSU_SEKOYUKA_7
        {
            get { return this._SOKATSU_TOBETSU_SEKOYUKA_7; }
            set
            {
                // A handler that assigns back the value it just received hits equality here and
                // does not re-raise, which stops a listener from looping on itself.
                if (_SOKATSU_TOBETSU_SEKOYUKA_7 != value)
                {
                    this._SOKATSU_TOBETSU_SEKOYUKA_7 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_SEKOYUKA_7");
                }
            }
        }

        /// <summary>
        /// SEKOYUKA_6 through SEKOYUKA_10 are independent decimals: none is summed with, checked
        /// against or derived from another, so a caller that needs them consistent must enforce
        /// that itself.
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_TOBETSU_SEKOYUKA_8
        {
            get { return this._SOKATSU_TOBETSU_SEKOYUKA_8; }
            set
            {
                // There is no range check, so a negative or zero value such as -1 is stored and
                // notified like any other changed value.
                if (_SOKATSU_TOBETSU_SEKOYUKA_8 != value)
                {
                    this._SOKATSU_TOBETSU_SEKOYUKA_8 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_SEKOYUKA_8");
                }
            }
        }

        [DataMember]
        public decimal? SOKATSU_TOBETSU_SEKOYUKA_9
        {
            get { return this._SOKATSU_TOBETSU_SEKOYUKA_9; }
            set
            {
                // Assigning null to clear a stored 12.3 counts as a change and raises one
                // notification; clearing it again while it is already null raises nothing.
                if (_SOKATSU_TOBETSU_SEKOYUKA_9 != value)
                {
                    this._SOKATSU_TOBETSU_SEKOYUKA_9 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_SEKOYUKA_9");
                }
            }
        }

        [DataMember]
        public decimal? SOKATSU_TOBETSU_SEKOYUKA_10
        {
            get { return this._SOKATSU_TOBETSU_SEKOYUKA_10; }
            set
            {
                if (_SOKATSU_TOBETSU_SEKOYUKA_10 != value)
                {
                    // Only this one field is touched. The other SEKOYUKA fields keep their values,
                    // so clearing the whole group takes five separate assignments, each with its
                    // own notification.
                    this._SOKATSU_TOBETSU_SEKOYUKA_10 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_SEKOYUKA_10");
                }
            }
        }

        /// <summary>
        /// The KUISHIYO group holds strings, so the comparison in these setters is string equality
        /// rather than decimal equality.
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_KUISHIYO_1
        {
            get { return this._SOKATSU_TOBETSU_KUISHIYO_1; }
            set
            {
                // String != compares content ordinally. "A" against "a" is a change, a trailing
                // space is a change, and null against "" is a change, so replacing null with an
                // empty string notifies even though both may display as blank.
                if (_SOKATSU_TOBETSU_KUISHIYO_1 != value)
                {
                    // The reference is stored as given, with no trimming, length limit or
                    // normalization. Any limit on text length has to be enforced by the caller or
                    // further downstream.
                    this._SOKATSU_TOBETSU_KUISHIYO_1 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_KUISHIYO_1");
                }
            }
        }

        [DataMember]
        public string SOKATSU_TOBETSU_KUISHIYO_2
        {
            get { return this._SOKATSU_TOBETSU_KUISHIYO_2; }
            set
            {
                // Two separately built strings with the same text compare as equal here, so
                // reassigning a freshly read copy of the same text leaves both the field and the
                // listeners alone.
                if (_SOKATSU_TOBETSU_KUISHIYO_2 != value)
                {
                    this._SOKATSU_TOBETSU_KUISHIYO_2 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_KUISHIYO_2");
                }
            }
        }

        [DataMember]
        public string SOKATSU_TOBETSU_KUISHIYO_3
        {
            get { return this._SOKATSU_TOBETSU_KUISHIYO_3; }
            set
            {
                if (_SOKATSU_TOBETSU_KUISHIYO_3 != value)
                {
                    this._SOKATSU_TOBETSU_KUISHIYO_3 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_KUISHIYO_3");
                }
            }
        }

        [DataMember]
        public string SOKATSU_TOBETSU_KUISHIYO_4
        {
            get { return this._SOKATSU_TOBETSU_KUISHIYO_4; }
            set
            {
                // The number is part of each property name, not an index, so code that wants to
                // loop over KUISHIYO_1 to KUISHIYO_10 must list every property by name.
                if (_SOKATSU_TOBETSU_KUISHIYO_4 != value)
                {
                    this._SOKATSU_TOBETSU_KUISHIYO_4 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_KUISHIYO_4");
                }
            }
        }

        [DataMember]
        public string SOKATSU_TOBETSU_KUISHIYO_5
        {
            get { return this._SOKATSU_TOBETSU_KUISHIYO_5; }
            set
            {
                if (_SOKATSU_TOBETSU_KUISHIYO_5 != value)
                {
                    this._SOKATSU_TOBETSU_KUISHIYO_5 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_KUISHIYO_5");
                }
            }
        }

        [DataMember]
        public string SOKATSU_TOBETSU_KUISHIYO_6
        {
            get { return this._SOKATSU_TOBETSU_KUISHIYO_6; }
            set
            {
                // Listeners get one notification per changed property. Setting KUISHIYO_1 through
                // KUISHIYO_10 in sequence can therefore produce up to ten separate calls, with no
                // batching.
                if (_SOKATSU_TOBETSU_KUISHIYO_6 != value)
                {
                    this._SOKATSU_TOBETSU_KUISHIYO_6 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_KUISHIYO_6");
                }
            }
        }

        [DataMember]
        public string SOKATSU_TOBETSU_KUISHIYO_7
        {
            get { return this._SOKATSU_TOBETSU_KUISHIYO_7; }
            set
            {
                if (_SOKATSU_TOBETSU_KUISHIYO_7 != value)
                {
                    this._SOKATSU_TOBETSU_KUISHIYO_7 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_KUISHIYO_7");
                }
            }
        }

        [DataMember]
        public string SOKATSU_TOBETSU_KUISHIYO_8
        {
            get { return this._SOKATSU_TOBETSU_KUISHIYO_8; }
            set
            {
                if (_SOKATSU_TOBETSU_KUISHIYO_8 != value)
                {
                    this._SOKATSU_TOBETSU_KUISHIYO_8 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_KUISHIYO_8");
                }
            }
        }

        [DataMember]
        public string SOKATSU_TOBETSU_KUISHIYO_9
        {
            get { return this._SOKATSU_TOBETSU_KUISHIYO_9; }
            set
            {
                if (_SOKATSU_TOBETSU_KUISHIYO_9 != value)
                {
                    this._SOKATSU_TOBETSU_KUISHIYO_9 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_KUISHIYO_9");
                }
            }
        }

        [DataMember]
        public string SOKATSU_TOBETSU_KUISHIYO_10
        {
            get { return this._SOKATSU_TOBETSU_KUISHIYO_10; }
            set
            {
                if (_SOKATSU_TOBETSU_KUISHIYO_10 != value)
                {
                    // A data contract serializer creates the object without running constructors
                    // or field initializers and then fills each member through its setter. During
                    // deserialization a non-null incoming value therefore meets a null field here
                    // and triggers OnPropertyChanged.
                    this._SOKATSU_TOBETSU_KUISHIYO_10 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_KUISHIYO_10");
                }
            }
        }

        /// <summary>
        /// Nothing here ties YOBI1_MIDASHI to the numbered YOBI1 properties that follow, so
        /// changing it neither touches nor notifies any of YOBI1_1 to YOBI1_10.
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_YOBI1_MIDASHI
        {
            get { return this._SOKATSU_TOBETSU_YOBI1_MIDASHI; }
            set
            {
                if (_SOKATSU_TOBETSU_YOBI1_MIDASHI != value)
                {
                    this._SOKATSU_TOBETSU_YOBI1_MIDASHI = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_YOBI1_MIDASHI");
                }
            }
        }

        [DataMember]
        public string SOKATSU_TOBETSU_YOBI1_1
        {
            get { return this._SOKATSU_TOBETSU_YOBI1_1; }
            set
            {
                // One equality test decides both outcomes together. When the values match, neither
                // the field write nor the notification happens, so the stored string keeps its
                // identity as well as its text.
                if (_SOKATSU_TOBETSU_YOBI1_1 != value)
                {
                    this._SOKATSU_TOBETSU_YOBI1_1 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_YOBI1_1");
                }
            }
        }

        [DataMember]
        public string SOKATSU_TOBETSU_YOBI1_2
        {
            get { return this._SOKATSU_TOBETSU_YOBI1_2; }
            set
            {
                if (_SOKATSU_TOBETSU_YOBI1_2 != value)
                {
                    this._SOKATSU_TOBETSU_YOBI1_2 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_YOBI1_2");
                }
            }
        }

        [DataMember]
        public string SOKATSU_TOBETSU_YOBI1_3
        {
            get { return this._SOKATSU_TOBETSU_YOBI1_3; }
            set
            {
                // A self-assignment such as x.SOKATSU_TOBETSU_YOBI1_3 = x.SOKATSU_TOBETSU_YOBI1_3
                // is a no-op, so repeating it after a bulk copy has no effect.
                if (_SOKATSU_TOBETSU_YOBI1_3 != value)
                {
                    this._SOKATSU_TOBETSU_YOBI1_3 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_YOBI1_3");
                }
            }
        }

        [DataMember]
        public string SOKATSU_TOBETSU_YOBI1_4
        {
            get { return this._SOKATSU_TOBETSU_YOBI1_4; }
            set
            {
                if (_SOKATSU_TOBETSU_YOBI1_4 != value)
                {
                    this._SOKATSU_TOBETSU_YOBI1_4 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_YOBI1_4");
                }
            }
        }

        [DataMember]
        public string SOKATSU_TOBETSU_YOBI1_5
        {
            get { return this._SOKATSU_TOBETSU_YOBI1_5; }
            set
            {
                if (_SOKATSU_TOBETSU_YOBI1_5 != value)
                {
                    this._SOKATSU_TOBETSU_YOBI1_5 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_YOBI1_5");
                }
            }
        }

        [DataMember]
        public string SOKATSU_TOBETSU_YOBI1_6
        {
            get { return this._SOKATSU_TOBETSU_YOBI1_6; }
            set
            {
                // Assigning null after "X" is a change and notifies once. The setter never turns
                // null into an empty string, so both can be stored and they stay distinct.
                if (_SOKATSU_TOBETSU_YOBI1_6 != value)
                {
                    this._SOKATSU_TOBETSU_YOBI1_6 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_YOBI1_6");
                }
            }
        }

        [DataMember]
        public string SOKATSU_TOBETSU_YOBI1_7
        {
            get { return this._SOKATSU_TOBETSU_YOBI1_7; }
            set
            {
                if (_SOKATSU_TOBETSU_YOBI1_7 != value)
                {
                    this._SOKATSU_TOBETSU_YOBI1_7 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_YOBI1_7");
                }
            }
        }

        [DataMember]
        public string SOKATSU_TOBETSU_YOBI1_8
        {
            get { return this._SOKATSU_TOBETSU_YOBI1_8; }
            set
            {
                if (_SOKATSU_TOBETSU_YOBI1_8 != value)
                {
                    this._SOKATSU_TOBETSU_YOBI1_8 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_YOBI1_8");
                }
            }
        }

        [DataMember]
        public string SOKATSU_TOBETSU_YOBI1_9
        {
            get { return this._SOKATSU_TOBETSU_YOBI1_9; }
            set
            {
                if (_SOKATSU_TOBETSU_YOBI1_9 != value)
                {
                    this._SOKATSU_TOBETSU_YOBI1_9 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_YOBI1_9");
                }
            }
        }

        [DataMember]
        public string SOKATSU_TOBETSU_YOBI1_10
        {
            get { return this._SOKATSU_TOBETSU_YOBI1_10; }
            set
            {
                if (_SOKATSU_TOBETSU_YOBI1_10 != value)
                {
                    this._SOKATSU_TOBETSU_YOBI1_10 = value;
                    // This literal ends in _10, and SOKATSU_TOBETSU_YOBI1_1 is a prefix of it. A
                    // text search-and-replace aimed at _1 would also alter this line, breaking the
                    // match between property and notification name.
                    OnPropertyChanged("SOKATSU_TOBETSU_YOBI1_10");
                }
            }
        }

        /// <summary>
        /// YOBI2 repeats the YOBI1 layout with its own MIDASHI and ten numbered strings. The two
        /// groups share no field, so an edit to one never reaches the other.
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_YOBI2_MIDASHI
        {
            get { return this._SOKATSU_TOBETSU_YOBI2_MIDASHI; }
            set
            {
                if (_SOKATSU_TOBETSU_YOBI2_MIDASHI != value)
                {
                    this._SOKATSU_TOBETSU_YOBI2_MIDASHI = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_YOBI2_MIDASHI");
                }
            }
        }

        [DataMember]
        public string SOKATSU_TOBETSU_YOBI2_1
        {
            get { return this._SOKATSU_TOBETSU_YOBI2_1; }
            set
            {
                if (_SOKATSU_TOBETSU_YOBI2_1 != value)
                {
                    this._SOKATSU_TOBETSU_YOBI2_1 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_YOBI2_1");
                }
            }
        }

        [DataMember]
        public string SOKATSU_TOBETSU_YOBI2_2
        {
            get { return this._SOKATSU_TOBETSU_YOBI2_2; }
            set
            {
                if (_SOKATSU_TOBETSU_YOBI2_2 != value)
                {
                    // Replacing the string here only drops this object's reference to the previous
                    // one. Because strings are immutable, the old text stays intact for anyone
                    // else still holding it.
                    this._SOKATSU_TOBETSU_YOBI2_2 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_YOBI2_2");
                }
            }
        }

        [DataMember]
        public string SOKATSU_TOBETSU_YOBI2_3
        {
            get { return this._SOKATSU_TOBETSU_YOBI2_3; }
            set
            {
                if (_SOKATSU_TOBETSU_YOBI2_3 != value)
                {
                    this._SOKATSU_TOBETSU_YOBI2_3 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_YOBI2_3");
                }
            }
        }

        [DataMember]
        public string SOKATSU_TOBETSU_YOBI2_4
        {
            get { return this._SOKATSU_TOBETSU_YOBI2_4; }
            set
            {
                if (_SOKATSU_TOBETSU_YOBI2_4 != value)
                {
                    this._SOKATSU_TOBETSU_YOBI2_4 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_YOBI2_4");
                }
            }
        }

        [DataMember]
        public string SOKATSU_TOBETSU_YOBI2_5
        {
            get { return this._SOKATSU_TOBETSU_YOBI2_5; }
            set
            {
                if (_SOKATSU_TOBETSU_YOBI2_5 != value)
                {
                    // The check runs before the write, so assigning the same value from several
                    // places in a row costs one comparison each and raises nothing after the first
                    // change.
                    this._SOKATSU_TOBETSU_YOBI2_5 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_YOBI2_5");
                }
            }
        }

        [DataMember]
        public string SOKATSU_TOBETSU_YOBI2_6
        {
            get { return this._SOKATSU_TOBETSU_YOBI2_6; }
            set
            {
                if (_SOKATSU_TOBETSU_YOBI2_6 != value)
                {
                    this._SOKATSU_TOBETSU_YOBI2_6 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_YOBI2_6");
                }
            }
        }

        [DataMember]
        public string SOKATSU_TOBETSU_YOBI2_7
        {
            get { return this._SOKATSU_TOBETSU_YOBI2_7; }
            set
            {
                if (_SOKATSU_TOBETSU_YOBI2_7 != value)
                {
                    this._SOKATSU_TOBETSU_YOBI2_7 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_YOBI2_7");
                }
            }
        }

        [DataMember]
        public string SOKATSU_TOBETSU_YOBI2_8
        {
            get { return this._SOKATSU_TOBETSU_YOBI2_8; }
            set
            {
                if (_SOKATSU_TOBETSU_YOBI2_8 != value)
                {
                    this._SOKATSU_TOBETSU_YOBI2_8 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_YOBI2_8");
                }
            }
        }

        [DataMember]
        public string SOKATSU_TOBETSU_YOBI2_9
        {
            get { return this._SOKATSU_TOBETSU_YOBI2_9; }
            set
            {
                if (_SOKATSU_TOBETSU_YOBI2_9 != value)
                {
                    this._SOKATSU_TOBETSU_YOBI2_9 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_YOBI2_9");
                }
            }
        }

        [DataMember]
        public string SOKATSU_TOBETSU_YOBI2_10
        {
            get { return this._SOKATSU_TOBETSU_YOBI2_10; }
            set
            {
                if (_SOKATSU_TOBETSU_YOBI2_10 != value)
                {
                    // As with YOBI1_10, this name has YOBI2_1 as a prefix, so the literal and the
                    // property name must be renamed together for the notification to stay matched.
                    this._SOKATSU_TOBETSU_YOBI2_10 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_YOBI2_10");
                }
            }
        }

        /// <summary>総括－支払条件</summary>
        [DataMember]
        public string SOKATSU_SHIHARAIJOKEN
        {
            get { return this._SOKATSU_SHIHARAIJOKEN; }
            set
            {
                // Any text, including line breaks, is stored unchanged, since the setter does no
                // wrapping or trimming before the comparison.
                if (_SOKATSU_SHIHARAIJOKEN != value)
                {
                    this._SOKATSU_SHIHARAIJOKEN = value;
                    OnPropertyChanged("SOKATSU_SHIHARAIJOKEN");
                }
            }
        }

        /// <summary>総括－別途工事</summary>
        [DataMember]
        public string SOKATSU_BETOKOJI
        {
            get { return this._SOKATSU_BETOKOJI; }
            set
            {
                if (_SOKATSU_BETOKOJI != value)
                {
                    this._SOKATSU_BETOKOJI = value;
                    OnPropertyChanged("SOKATSU_BETOKOJI");
                }
            }
        }

        /// <summary>総括－査定担当</summary>
        [DataMember]
        public string SOKATSU_SATE_TANTO_NM
        {
            get { return this._SOKATSU_SATE_TANTO_NM; }
            set
            {
                // Ordinal comparison treats full-width and half-width forms of the same character
                // as different strings, so converting character width alone is enough to notify.
                if (_SOKATSU_SATE_TANTO_NM != value)
                {
                    this._SOKATSU_SATE_TANTO_NM = value;
                    OnPropertyChanged("SOKATSU_SATE_TANTO_NM");
                }
            }
        }

        /// <summary>総括－ヤマドメ担当</summary>
        [DataMember]
        public string SOKATSU_YAMADOME_TANTO_NM
        {
            get { return this._SOKATSU_YAMADOME_TANTO_NM; }
            set
            {
                if (_SOKATSU_YAMADOME_TANTO_NM != value)
                {
                    this._SOKATSU_YAMADOME_TANTO_NM = value;
                    OnPropertyChanged("SOKATSU_YAMADOME_TANTO_NM");
                }
            }
        }

        [DataMember]
        public string SOKATSU_KASETSU_TANTO_NM
        {
            get { return this._SOKATSU_KASETSU_TANTO_NM; }
            set
            {
                if (_SOKATSU_KASETSU_TANTO_NM != value)
                {
                    this._SOKATSU_KASETSU_TANTO_NM = value;
                    OnPropertyChanged("SOKATSU_KASETSU_TANTO_NM");
                }
            }
        }

        /// <summary>
        /// Here null and 0 are distinct stored values, so assigning 0 where null was stored is a
        /// change and notifies.
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_YOTEIKAKAKU_KG
        {
            get { return this._SOKATSU_YOTEIKAKAKU_KG; }
            set
            {
                // Decimal keeps 28 to 29 significant digits exactly, so a large whole value such
                // as 123456789012 is stored and compared without rounding.
                if (_SOKATSU_YOTEIKAKAKU_KG != value)
                {
                    this._SOKATSU_YOTEIKAKAKU_KG = value;
                    OnPropertyChanged("SOKATSU_YOTEIKAKAKU_KG");
                }
            }
        }

        [DataMember]
        public decimal? SOKATSU_CHOSAKIJUNKAKAKU_KG
        {
            get { return this._SOKATSU_CHOSAKIJUNKAKAKU_KG; }
            set
            {
                // No ordering is enforced between SOKATSU_YOTEIKAKAKU_KG,
                // SOKATSU_CHOSAKIJUNKAKAKU_KG and SOKATSU_SAITEISEIGENKAKAKU_KG. Any combination
                // is accepted, including one value exceeding another.
                if (_SOKATSU_CHOSAKIJUNKAKAKU_KG != value)
                {
                    this._SOKATSU_CHOSAKIJUNKAKAKU_KG = value;
                    OnPropertyChanged("SOKATSU_CHOSAKIJUNKAKAKU_KG");
                }
            }
        }

        [DataMember]
        public decimal? SOKATSU_SAITEISEIGENKAKAKU_KG
        {
            get { return this._SOKATSU_SAITEISEIGENKAKAKU_KG; }
            set
            {
                if (_SOKATSU_SAITEISEIGENKAKAKU_KG != value)
                {
                    // The scale of whatever is first stored persists through equal reassignments.
                    // With 1000.0 stored, assigning 1000.00 skips this line, so scale-sensitive
                    // formatting keeps showing one decimal place.
                    this._SOKATSU_SAITEISEIGENKAKAKU_KG = value;
                    OnPropertyChanged("SOKATSU_SAITEISEIGENKAKAKU_KG");
                }
            }
        }

        /// <summary>総括－落札業者</summary>
        [DataMember]
        public string SOKATSU_RAKUSATSUGYOSHA
        {
            get { return this._SOKATSU_RAKUSATSUGYOSHA; }
            set
            {
                if (_SOKATSU_RAKUSATSUGYOSHA != value)
                {
                    this._SOKATSU_RAKUSATSUGYOSHA = value;
                    OnPropertyChanged("SOKATSU_RAKUSATSUGYOSHA");
                }
            }
        }

        /// <summary>総括－落札金額</summary>
        [DataMember]
        public decimal? SOKATSU_RAKUSATSU_KG
        {
            get { return this._SOKATSU_RAKUSATSU_KG; }
            set
            {
                // SOKATSU_RAKUSATSU_KG is not linked to SOKATSU_RAKUSATSUGYOSHA. Setting one
                // leaves the other as it was, so a caller that wants both cleared must assign
                // each.
                if (_SOKATSU_RAKUSATSU_KG != value)
                {
                    this._SOKATSU_RAKUSATSU_KG = value;
                    OnPropertyChanged("SOKATSU_RAKUSATSU_KG");
                }
            }
        }

        /// <summary>
        /// The SONOTA_YOBI properties come as five MIDASHI and five NAIYO strings with matching
        /// numbers, but nothing here pairs them: setting MIDASHI_1 does not affect NAIYO_1.
        /// </summary>
        [DataMember]
        public string SOKATSU_SONOTA_YOBI_MIDASHI_1
        {
            get { return this._SOKATSU_SONOTA_YOBI_MIDASHI_1; }
            set
            {
                if (_SOKATSU_SONOTA_YOBI_MIDASHI_1 != value)
                {
                    this._SOKATSU_SONOTA_YOBI_MIDASHI_1 = value;
                    OnPropertyChanged("SOKATSU_SONOTA_YOBI_MIDASHI_1");
                }
            }
        }

        [DataMember]
        public string SOKATSU_SONOTA_YOBI_MIDASHI_2
        {
            get { return this._SOKATSU_SONOTA_YOBI_MIDASHI_2; }
            set
            {
                if (_SOKATSU_SONOTA_YOBI_MIDASHI_2 != value)
                {
                    this._SOKATSU_SONOTA_YOBI_MIDASHI_2 = value;
                    OnPropertyChanged("SOKATSU_SONOTA_YOBI_MIDASHI_2");
                }
            }
        }

        [DataMember]
        public string SOKATSU_SONOTA_YOBI_MIDASHI_3
        {
            get { return this._SOKATSU_SONOTA_YOBI_MIDASHI_3; }
            set
            {
                if (_SOKATSU_SONOTA_YOBI_MIDASHI_3 != value)
                {
                    this._SOKATSU_SONOTA_YOBI_MIDASHI_3 = value;
                    OnPropertyChanged("SOKATSU_SONOTA_YOBI_MIDASHI_3");
                }
            }
        }

        [DataMember]
        public string SOKATSU_SONOTA_YOBI_MIDASHI_4
        {
            get { return this._SOKATSU_SONOTA_YOBI_MIDASHI_4; }
            set
            {
                // Case, spacing and width differences all count as changes under the ordinal
                // comparison, so "Abc" replacing "abc" notifies.
                if (_SOKATSU_SONOTA_YOBI_MIDASHI_4 != value)
                {
                    this._SOKATSU_SONOTA_YOBI_MIDASHI_4 = value;
                    OnPropertyChanged("SOKATSU_SONOTA_YOBI_MIDASHI_4");
                }
            }
        }

        [DataMember]
        public string SOKATSU_SONOTA_YOBI_MIDASHI_5
        {
            get { return this._SOKATSU_SONOTA_YOBI_MIDASHI_5; }
            set
            {
                if (_SOKATSU_SONOTA_YOBI_MIDASHI_5 != value)
                {
                    this._SOKATSU_SONOTA_YOBI_MIDASHI_5 = value;
                    OnPropertyChanged("SOKATSU_SONOTA_YOBI_MIDASHI_5");
                }
            }
        }

        [DataMember]
        public string SOKATSU_SONOTA_YOBI_NAIYO_1
        {
            get { return this._SOKATSU_SONOTA_YOBI_NAIYO_1; }
            set
            {
                if (_SOKATSU_SONOTA_YOBI_NAIYO_1 != value)
                {
                    this._SOKATSU_SONOTA_YOBI_NAIYO_1 = value;
                    OnPropertyChanged("SOKATSU_SONOTA_YOBI_NAIYO_1");
                }
            }
        }

        [DataMember]
        public string SOKATSU_SONOTA_YOBI_NAIYO_2
        {
            get { return this._SOKATSU_SONOTA_YOBI_NAIYO_2; }
            set
            {
                if (_SOKATSU_SONOTA_YOBI_NAIYO_2 != value)
                {
                    this._SOKATSU_SONOTA_YOBI_NAIYO_2 = value;
                    OnPropertyChanged("SOKATSU_SONOTA_YOBI_NAIYO_2");
                }
            }
        }

        [DataMember]
        public string SOKATSU_SONOTA_YOBI_NAIYO_3
        {
            get { return this._SOKATSU_SONOTA_YOBI_NAIYO_3; }
            set
            {
                if (_SOKATSU_SONOTA_YOBI_NAIYO_3 != value)
                {
                    this._SOKATSU_SONOTA_YOBI_NAIYO_3 = value;
                    OnPropertyChanged("SOKATSU_SONOTA_YOBI_NAIYO_3");
                }
            }
        }

        [DataMember]
        public string SOKATSU_SONOTA_YOBI_NAIYO_4
        {
            get { return this._SOKATSU_SONOTA_YOBI_NAIYO_4; }
            set
            {
                if (_SOKATSU_SONOTA_YOBI_NAIYO_4 != value)
                {
                    this._SOKATSU_SONOTA_YOBI_NAIYO_4 = value;
                    OnPropertyChanged("SOKATSU_SONOTA_YOBI_NAIYO_4");
                }
            }
        }

        [DataMember]
        public string SOKATSU_SONOTA_YOBI_NAIYO_5
        {
            get { return this._SOKATSU_SONOTA_YOBI_NAIYO_5; }
            set
            {
                if (_SOKATSU_SONOTA_YOBI_NAIYO_5 != value)
                {
                    // The field has already been written when OnPropertyChanged runs. If that call
                    // throws, the new value stays stored even though listeners were not all
                    // informed.
                    this._SOKATSU_SONOTA_YOBI_NAIYO_5 = value;
                    OnPropertyChanged("SOKATSU_SONOTA_YOBI_NAIYO_5");
                }
            }
        }

        /// <summary>作成ログインＩＤ</summary>
        [DataMember]
        public string CREATE_LOGIN_ID
        {
            // The CREATE_ and UPDATE_ members are plain settable values with no stamping logic:
            // nothing here fills CREATE_DT or UPDATE_DT automatically, so the stored value is
            // whatever the caller assigns.
            get { return this._CREATE_LOGIN_ID; }
            set
            {
                if (_CREATE_LOGIN_ID != value)
                {
                    this._CREATE_LOGIN_ID = value;
                    OnPropertyChanged("CREATE_LOGIN_ID");
                }
            }
        }

        /// <summary>作成年月</summary>
        [DataMember]
        public DateTime? CREATE_DT
        {
            get { return this._CREATE_DT; }
            set
            {
                // DateTime? inequality compares the full tick count, not just the date. The same
                // day one second later is a change, and null against any time is a change.
                if (_CREATE_DT != value)
                {
                    this._CREATE_DT = value;
                    OnPropertyChanged("CREATE_DT");
                }
            }
        }

        /// <summary>作成プログラムＩＤ</summary>
        [DataMember]
        public string CREATE_PG
        {
            get { return this._CREATE_PG; }
            set
            {
                if (_CREATE_PG != value)
                {
                    // Stored verbatim like the other strings, so a differently cased program ID
                    // counts as a change and notifies.
                    this._CREATE_PG = value;
                    OnPropertyChanged("CREATE_PG");
                }
            }
        }

        /// <summary>更新ログインＩＤ</summary>
        [DataMember]
        public string UPDATE_LOGIN_ID
        {
            get { return this._UPDATE_LOGIN_ID; }
            set
            {
                // The create and update groups are independent. Setting UPDATE_LOGIN_ID never
                // alters CREATE_LOGIN_ID, so a caller copying one record's audit values must
                // assign both groups.
                if (_UPDATE_LOGIN_ID != value)
                {
                    this._UPDATE_LOGIN_ID = value;
                    OnPropertyChanged("UPDATE_LOGIN_ID");
                }
            }
        }

        /// <summary>更新年月</summary>
        [DataMember]
        public DateTime? UPDATE_DT
        {
            get { return this._UPDATE_DT; }
            set
            {
                if (_UPDATE_DT != value)
                {
                    // DateTime equality ignores Kind. Assigning a value with the same ticks but a
                    // different Kind skips this write, so a value first stored as Local stays
                    // Local even after the matching Utc-labelled one is assigned.
                    this._UPDATE_DT = value;
                    OnPropertyChanged("UPDATE_DT");
                }
            }
        }
    }
}
