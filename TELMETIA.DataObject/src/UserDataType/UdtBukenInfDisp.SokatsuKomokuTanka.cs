/*
 * Stores a flat set of nullable decimal and string values for a partial class, grouped by cost
 * category: paired item-text and unit-price slots, four heading/content/unit text rows, calculated
 * areas, overall quantities and one per-area concrete figure. Every property has the same shape.
 * The getter returns its private backing field. The setter writes that field and then calls
 * OnPropertyChanged with the property's own name, but only when the incoming value differs from
 * the stored one. Nothing here derives one value from another, so related figures stay exactly as
 * callers set them. Each property carries DataMember with no Name, so its contract name is the
 * property name itself.
 */
using ZENRARIA.DataObject.Base;
using System;
using System.Runtime.Serialization;

namespace TELMETIA.DataObject.UserDataType
{
    /// <summary>
    /// 物件情報表示用ユーザーデータクラス
    /// </summary>
    public partial class UdtBukenInfDisp : KUserDataTypeBase
    {
        /// <summary>
        /// コンクリート費 工事項目2
        /// </summary>
        [DataMember]
        public string SOKATSU_CONCRETE_KOMOKU_2
        {
            get
            {
                return _SOKATSU_CONCRETE_KOMOKU_2;
            }
            set
            {
                // The comparison uses string value equality, which is ordinal and case-sensitive.
                // An equal string built elsewhere counts as no change, while "abc" replacing "ABC"
                // counts as a change. Null and the empty string are distinct values, so switching
                // between them passes this check.
                if (_SOKATSU_CONCRETE_KOMOKU_2 != value)
                {
                    // The field is written before the notification so that anything reached
                    // through OnPropertyChanged reads the new value through the getter. Swapping
                    // these two lines would expose the old value to that code.
                    _SOKATSU_CONCRETE_KOMOKU_2 = value;
                    // This literal must match the property name exactly. A rename that misses the
                    // string still compiles, but the call then names a property that no longer
                    // exists.
                    OnPropertyChanged("SOKATSU_CONCRETE_KOMOKU_2");
                }
            }
        }

        /// <summary>
        /// コンクリート費 単価2
        /// </summary>
        [DataMember]
        public Decimal? SOKATSU_CONCRETE_TANKA_2
        {
            get
            {
                // The getter only reads the field, so bindings or serializers can call it any
                // number of times without triggering OnPropertyChanged.
                return _SOKATSU_CONCRETE_TANKA_2;
            }
            set
            {
                // The lifted decimal inequality treats two nulls as equal and null versus any
                // number as different. Decimal equality also ignores scale: with 1.0 stored,
                // assigning 1.00 is seen as no change, so the field keeps 1.0 and its single
                // decimal digit.
                if (_SOKATSU_CONCRETE_TANKA_2 != value)
                {
                    // Because of the check above, reassigning the same price writes nothing and
                    // calls nothing. A refresh that sets every field again therefore only reports
                    // the ones that actually changed.
                    _SOKATSU_CONCRETE_TANKA_2 = value;
                    // If OnPropertyChanged throws, the new value has already been stored, so the
                    // object keeps it even though the setter call fails.
                    OnPropertyChanged("SOKATSU_CONCRETE_TANKA_2");
                }
            }
        }

        /// <summary>
        /// 型枠費 工事項目1
        /// </summary>
        [DataMember]
        public string SOKATSU_KATAWAKU_KOMOKU_1
        {
            get
            {
                return _SOKATSU_KATAWAKU_KOMOKU_1;
            }
            set
            {
                // No trimming or normalising happens before the comparison. "A " and "A" differ,
                // so a trailing space alone passes the check and is stored as given.
                if (_SOKATSU_KATAWAKU_KOMOKU_1 != value)
                {
                    _SOKATSU_KATAWAKU_KOMOKU_1 = value;
                    // Only this property's name is passed. Changing the item text reports nothing
                    // about the matching unit-price property.
                    OnPropertyChanged("SOKATSU_KATAWAKU_KOMOKU_1");
                }
            }
        }

        /// <summary>
        /// 型枠費 単価1
        /// </summary>
        [DataMember]
        public Decimal? SOKATSU_KATAWAKU_TANKA_1
        {
            get
            {
                return _SOKATSU_KATAWAKU_TANKA_1;
            }
            set
            {
                // The only test is inequality, so zero and negative unit prices are accepted and
                // stored; for example, -500 replaces 500 and notifies.
                if (_SOKATSU_KATAWAKU_TANKA_1 != value)
                {
                    _SOKATSU_KATAWAKU_TANKA_1 = value;
                    // The decimal properties follow the same literal-name rule as the string ones:
                    // the string passed here must track the property name by hand.
                    OnPropertyChanged("SOKATSU_KATAWAKU_TANKA_1");
                }
            }
        }

        /// <summary>
        /// 型枠費 工事項目2
        /// </summary>
        [DataMember]
        public string SOKATSU_KATAWAKU_KOMOKU_2
        {
            get
            {
                return _SOKATSU_KATAWAKU_KOMOKU_2;
            }
            set
            {
                // Case matters here: with "abc" stored, assigning "ABC" replaces the text and
                // passes the name on.
                if (_SOKATSU_KATAWAKU_KOMOKU_2 != value)
                {
                    _SOKATSU_KATAWAKU_KOMOKU_2 = value;
                    OnPropertyChanged("SOKATSU_KATAWAKU_KOMOKU_2");
                }
            }
        }

        /// <summary>
        /// 型枠費 単価2
        /// </summary>
        [DataMember]
        public Decimal? SOKATSU_KATAWAKU_TANKA_2
        {
            get
            {
                // A never-assigned price reads back as whatever the backing field holds by
                // default; the getter supplies no fallback of its own.
                return _SOKATSU_KATAWAKU_TANKA_2;
            }
            set
            {
                // Suppose 2500 is stored and 2500.00 is assigned. The values compare equal, so the
                // field keeps 2500, and any formatting that shows trailing zeros continues to show
                // the earlier form.
                if (_SOKATSU_KATAWAKU_TANKA_2 != value)
                {
                    _SOKATSU_KATAWAKU_TANKA_2 = value;
                    OnPropertyChanged("SOKATSU_KATAWAKU_TANKA_2");
                }
            }
        }

        /// <summary>
        /// 鉄筋費 工事項目1
        /// </summary>
        [DataMember]
        public string SOKATSU_TEKIN_KOMOKU_1
        {
            get
            {
                return _SOKATSU_TEKIN_KOMOKU_1;
            }
            set
            {
                // Replacing null with "" counts as a change because string inequality does not
                // treat them as equal. Assigning "" a second time is then a no-op.
                if (_SOKATSU_TEKIN_KOMOKU_1 != value)
                {
                    _SOKATSU_TEKIN_KOMOKU_1 = value;
                    // If a handler reached from here assigns this property again, the nested set
                    // compares against the value just stored, so assigning that same value again
                    // stops without another call.
                    OnPropertyChanged("SOKATSU_TEKIN_KOMOKU_1");
                }
            }
        }

        /// <summary>
        /// 鉄筋費 単価1
        /// </summary>
        [DataMember]
        public Decimal? SOKATSU_TEKIN_TANKA_1
        {
            get
            {
                return _SOKATSU_TEKIN_TANKA_1;
            }
            set
            {
                // Setting null while a number is stored notifies once. Setting null again does
                // nothing, because the lifted != returns false for two nulls.
                if (_SOKATSU_TEKIN_TANKA_1 != value)
                {
                    // The assignment stores the incoming nullable as is. No rounding is applied,
                    // so a value such as 1234.5678 keeps all four decimal places.
                    _SOKATSU_TEKIN_TANKA_1 = value;
                    OnPropertyChanged("SOKATSU_TEKIN_TANKA_1");
                }
            }
        }

        /// <summary>
        /// 鉄筋費 工事項目2
        /// </summary>
        [DataMember]
        public string SOKATSU_TEKIN_KOMOKU_2
        {
            get
            {
                return _SOKATSU_TEKIN_KOMOKU_2;
            }
            set
            {
                // Reference identity plays no part here. Two separate string instances holding the
                // same characters compare equal, and no write happens.
                if (_SOKATSU_TEKIN_KOMOKU_2 != value)
                {
                    _SOKATSU_TEKIN_KOMOKU_2 = value;
                    OnPropertyChanged("SOKATSU_TEKIN_KOMOKU_2");
                }
            }
        }

        /// <summary>
        /// 鉄筋費 単価2
        /// </summary>
        [DataMember]
        public Decimal? SOKATSU_TEKIN_TANKA_2
        {
            get
            {
                return _SOKATSU_TEKIN_TANKA_2;
            }
            set
            {
                // Assigning 0 over null is a change, since null and 0 are distinct under the
                // lifted comparison. Clearing an unset price to zero therefore notifies.
                if (_SOKATSU_TEKIN_TANKA_2 != value)
                {
                    _SOKATSU_TEKIN_TANKA_2 = value;
                    // Each setter passes a single name and never a group of names. A listener that
                    // shows several of these values together has to react to each name separately.
                    OnPropertyChanged("SOKATSU_TEKIN_TANKA_2");
                }
            }
        }

        /// <summary>
        /// 鉄骨工事費 工事項目1
        /// </summary>
        [DataMember]
        public string SOKATSU_TEKOTSU_KOMOKU_1
        {
            get
            {
                return _SOKATSU_TEKOTSU_KOMOKU_1;
            }
            set
            {
                // The stored item text has no length limit or format rule in this setter. Whatever
                // passes the inequality test is kept verbatim.
                if (_SOKATSU_TEKOTSU_KOMOKU_1 != value)
                {
                    _SOKATSU_TEKOTSU_KOMOKU_1 = value;
                    OnPropertyChanged("SOKATSU_TEKOTSU_KOMOKU_1");
                }
            }
        }

        /// <summary>
        /// 鉄骨工事費 単価1
        /// </summary>
        [DataMember]
        public Decimal? SOKATSU_TEKOTSU_TANKA_1
        {
            get
            {
                return _SOKATSU_TEKOTSU_TANKA_1;
            }
            set
            {
                // A price of 1e3m and one of 1000m compare equal despite different scales, so only
                // the first of these to be assigned is ever stored.
                if (_SOKATSU_TEKOTSU_TANKA_1 != value)
                {
                    _SOKATSU_TEKOTSU_TANKA_1 = value;
                    // Because the contract name comes from the property name, renaming the
                    // property changes both this literal's required value and the serialized
                    // member name.
                    OnPropertyChanged("SOKATSU_TEKOTSU_TANKA_1");
                }
            }
        }

        /// <summary>
        /// 鉄骨工事費 工事項目2
        /// </summary>
        [DataMember]
        public string SOKATSU_TEKOTSU_KOMOKU_2
        {
            get
            {
                return _SOKATSU_TEKOTSU_KOMOKU_2;
            }
            set
            {
                // Whitespace-only text is a distinct value from null and from "", so each of these
                // transitions is stored and notified.
                if (_SOKATSU_TEKOTSU_KOMOKU_2 != value)
                {
                    _SOKATSU_TEKOTSU_KOMOKU_2 = value;
                    OnPropertyChanged("SOKATSU_TEKOTSU_KOMOKU_2");
                }
            }
        }

        /// <summary>
        /// 鉄骨工事費 単価2
        /// </summary>
        [DataMember]
        public Decimal? SOKATSU_TEKOTSU_TANKA_2
        {
            get
            {
                return _SOKATSU_TEKOTSU_TANKA_2;
            }
            set
            {
                // The setter never looks at the item-text slot. A price can therefore be stored
                // while its item text stays null, and the reverse is also possible.
                if (_SOKATSU_TEKOTSU_TANKA_2 != value)
                {
                    _SOKATSU_TEKOTSU_TANKA_2 = value;
                    OnPropertyChanged("SOKATSU_TEKOTSU_TANKA_2");
                }
            }
        }

        /// <summary>
        /// 山留工事費 工事項目1
        /// </summary>
        [DataMember]
        public string SOKATSU_YAMADOME_KOMOKU_1
        {
            get
            {
                return _SOKATSU_YAMADOME_KOMOKU_1;
            }
            set
            {
                // The comparison is ordinal, so full-width and half-width forms of the same
                // character count as different text.
                if (_SOKATSU_YAMADOME_KOMOKU_1 != value)
                {
                    _SOKATSU_YAMADOME_KOMOKU_1 = value;
                    OnPropertyChanged("SOKATSU_YAMADOME_KOMOKU_1");
                }
            }
        }

        /// <summary>
        /// 山留工事費 単価1
        /// </summary>
        [DataMember]
        public Decimal? SOKATSU_YAMADOME_TANKA_1
        {
            get
            {
                return _SOKATSU_YAMADOME_TANKA_1;
            }
            set
            {
                // The equality check works the same way for very large or very small values;
                // decimal compares them exactly, so even a one-unit difference in the last place
                // counts as a change.
                if (_SOKATSU_YAMADOME_TANKA_1 != value)
                {
                    _SOKATSU_YAMADOME_TANKA_1 = value;
                    OnPropertyChanged("SOKATSU_YAMADOME_TANKA_1");
                }
            }
        }

        /// <summary>
        /// 山留工事費 工事項目2
        /// </summary>
        [DataMember]
        public string SOKATSU_YAMADOME_KOMOKU_2
        {
            get
            {
                return _SOKATSU_YAMADOME_KOMOKU_2;
            }
            set
            {
                // Both the first and the second item text for this category use separate backing
                // fields. Changing one never alters or reports the other.
                if (_SOKATSU_YAMADOME_KOMOKU_2 != value)
                {
                    _SOKATSU_YAMADOME_KOMOKU_2 = value;
                    OnPropertyChanged("SOKATSU_YAMADOME_KOMOKU_2");
                }
            }
        }

        /// <summary>
        /// 山留工事費 単価2
        /// </summary>
        [DataMember]
        public Decimal? SOKATSU_YAMADOME_TANKA_2
        {
            get
            {
                return _SOKATSU_YAMADOME_TANKA_2;
            }
            set
            {
                // The check guards the write as well as the notification. An unchanged value
                // leaves the field untouched, including the scale of the original decimal.
                if (_SOKATSU_YAMADOME_TANKA_2 != value)
                {
                    _SOKATSU_YAMADOME_TANKA_2 = value;
                    OnPropertyChanged("SOKATSU_YAMADOME_TANKA_2");
                }
            }
        }
        
        /// <summary>
        /// 建具費 工事項目1
        /// </summary>
        [DataMember]
        public string SOKATSU_TATEGU_KOMOKU_1
        {
            get
            {
                return _SOKATSU_TATEGU_KOMOKU_1;
            }
            set
            {
                // An assignment of the text already stored returns without doing anything, so
                // setting this item text twice in a row costs only the comparison.
                if (_SOKATSU_TATEGU_KOMOKU_1 != value)
                {
                    _SOKATSU_TATEGU_KOMOKU_1 = value;
                    OnPropertyChanged("SOKATSU_TATEGU_KOMOKU_1");
                }
            }
        }

        /// <summary>
        /// 建具費 単価1
        /// </summary>
        [DataMember]
        public Decimal? SOKATSU_TATEGU_TANKA_1
        {
            get
            {
                return _SOKATSU_TATEGU_TANKA_1;
            }
            set
            {
                // Null means the unit price is unset here. Zero is a separate stored value, so the
                // two remain distinguishable after a round trip through the setter.
                if (_SOKATSU_TATEGU_TANKA_1 != value)
                {
                    _SOKATSU_TATEGU_TANKA_1 = value;
                    OnPropertyChanged("SOKATSU_TATEGU_TANKA_1");
                }
            }
        }

        /// <summary>
        /// 建具費 工事項目2
        /// </summary>
        [DataMember]
        public string SOKATSU_TATEGU_KOMOKU_2
        {
            get
            {
                return _SOKATSU_TATEGU_KOMOKU_2;
            }
            set
            {
                // Only the first assignment of a new string passes on the name. Later identical
                // assignments stop at this test.
                if (_SOKATSU_TATEGU_KOMOKU_2 != value)
                {
                    _SOKATSU_TATEGU_KOMOKU_2 = value;
                    OnPropertyChanged("SOKATSU_TATEGU_KOMOKU_2");
                }
            }
        }

        /// <summary>
        /// 建具費 単価2
        /// </summary>
        [DataMember]
        public Decimal? SOKATSU_TATEGU_TANKA_2
        {
            get
            {
                return _SOKATSU_TATEGU_TANKA_2;
            }
            set
            {
                // The stored price is independent of any quantity or area property in this set. No
                // total is updated when it changes.
                if (_SOKATSU_TATEGU_TANKA_2 != value)
                {
                    _SOKATSU_TATEGU_TANKA_2 = value;
                    OnPropertyChanged("SOKATSU_TATEGU_TANKA_2");
                }
            }
        }

        /// <summary>
        /// 屋根工事費 工事項目1
        /// </summary>
        [DataMember]
        public string SOKATSU_YANE_KOMOKU_1
        {
            get
            {
                return _SOKATSU_YANE_KOMOKU_1;
            }
            set
            {
                // Casing and whitespace differences all count as changes, as for every string
                // setter in this set.
                if (_SOKATSU_YANE_KOMOKU_1 != value)
                {
                    _SOKATSU_YANE_KOMOKU_1 = value;
                    OnPropertyChanged("SOKATSU_YANE_KOMOKU_1");
                }
            }
        }

        /// <summary>
        /// 屋根工事費 単価1
        /// </summary>
        [DataMember]
        public Decimal? SOKATSU_YANE_TANKA_1
        {
            get
            {
                return _SOKATSU_YANE_TANKA_1;
            }
            set
            {
                // Assigning 0.0 over 0 is treated as no change, because decimal equality ignores
                // trailing zeros.
                if (_SOKATSU_YANE_TANKA_1 != value)
                {
                    _SOKATSU_YANE_TANKA_1 = value;
                    OnPropertyChanged("SOKATSU_YANE_TANKA_1");
                }
            }
        }

        /// <summary>
        /// 屋根工事費 工事項目2
        /// </summary>
        [DataMember]
        public string SOKATSU_YANE_KOMOKU_2
        {
            get
            {
                return _SOKATSU_YANE_KOMOKU_2;
            }
            set
            {
                // The second item text is not copied from or defaulted to the first; each slot
                // holds only what was assigned to it.
                if (_SOKATSU_YANE_KOMOKU_2 != value)
                {
                    _SOKATSU_YANE_KOMOKU_2 = value;
                    OnPropertyChanged("SOKATSU_YANE_KOMOKU_2");
                }
            }
        }

        /// <summary>
        /// 屋根工事費 単価2
        /// </summary>
        [DataMember]
        public Decimal? SOKATSU_YANE_TANKA_2
        {
            get
            {
                return _SOKATSU_YANE_TANKA_2;
            }
            set
            {
                // The only rule enforced is the inequality check, so sign and magnitude of the
                // price are never restricted here.
                if (_SOKATSU_YANE_TANKA_2 != value)
                {
                    _SOKATSU_YANE_TANKA_2 = value;
                    OnPropertyChanged("SOKATSU_YANE_TANKA_2");
                }
            }
        }

        /// <summary>
        /// 外壁工事費 工事項目1
        /// </summary>
        [DataMember]
        public string SOKATSU_GAIHEKI_KOMOKU_1
        {
            get
            {
                return _SOKATSU_GAIHEKI_KOMOKU_1;
            }
            set
            {
                // An item text that differs only by a leading space still counts as a change and
                // replaces the stored text.
                if (_SOKATSU_GAIHEKI_KOMOKU_1 != value)
                {
                    _SOKATSU_GAIHEKI_KOMOKU_1 = value;
                    OnPropertyChanged("SOKATSU_GAIHEKI_KOMOKU_1");
                }
            }
        }

        /// <summary>
        /// 外壁工事費 単価1
        /// </summary>
        [DataMember]
        public Decimal? SOKATSU_GAIHEKI_TANKA_1
        {
            get
            {
                return _SOKATSU_GAIHEKI_TANKA_1;
            }
            set
            {
                // Clearing an existing price to null stores null and notifies. A later read
                // returns null rather than the old number.
                if (_SOKATSU_GAIHEKI_TANKA_1 != value)
                {
                    _SOKATSU_GAIHEKI_TANKA_1 = value;
                    OnPropertyChanged("SOKATSU_GAIHEKI_TANKA_1");
                }
            }
        }

        /// <summary>
        /// 外壁工事費 工事項目2
        /// </summary>
        [DataMember]
        public string SOKATSU_GAIHEKI_KOMOKU_2
        {
            get
            {
                return _SOKATSU_GAIHEKI_KOMOKU_2;
            }
            set
            {
                // Two assignments of equal text in a row result in one write and one call to
                // OnPropertyChanged, not two.
                if (_SOKATSU_GAIHEKI_KOMOKU_2 != value)
                {
                    _SOKATSU_GAIHEKI_KOMOKU_2 = value;
                    OnPropertyChanged("SOKATSU_GAIHEKI_KOMOKU_2");
                }
            }
        }

        /// <summary>
        /// 外壁工事費 単価2
        /// </summary>
        [DataMember]
        public Decimal? SOKATSU_GAIHEKI_TANKA_2
        {
            get
            {
                return _SOKATSU_GAIHEKI_TANKA_2;
            }
            set
            {
                // The decimal comparison happens before any write, so a handler reached through
                // OnPropertyChanged never sees a half-applied value.
                if (_SOKATSU_GAIHEKI_TANKA_2 != value)
                {
                    _SOKATSU_GAIHEKI_TANKA_2 = value;
                    OnPropertyChanged("SOKATSU_GAIHEKI_TANKA_2");
                }
            }
        }

        /// <summary>
        /// 建具予備 見出し1
        /// </summary>
        [DataMember]
        public string SOKATSU_TATEGUYOBI_MIDASHI_1
        {
            get
            {
                return _SOKATSU_TATEGUYOBI_MIDASHI_1;
            }
            set
            {
                // The heading, content and unit text for each numbered row are three independent
                // strings. Setting the heading does not clear or check the other two.
                if (_SOKATSU_TATEGUYOBI_MIDASHI_1 != value)
                {
                    _SOKATSU_TATEGUYOBI_MIDASHI_1 = value;
                    OnPropertyChanged("SOKATSU_TATEGUYOBI_MIDASHI_1");
                }
            }
        }

        /// <summary>
        /// 建具予備 内容1
        /// </summary>
        [DataMember]
        public string SOKATSU_TATEGUYOBI_NAIYO_1
        {
            get
            {
                return _SOKATSU_TATEGUYOBI_NAIYO_1;
            }
            set
            {
                // Content text of any length is stored as given. The setter performs only the
                // ordinal inequality test.
                if (_SOKATSU_TATEGUYOBI_NAIYO_1 != value)
                {
                    _SOKATSU_TATEGUYOBI_NAIYO_1 = value;
                    OnPropertyChanged("SOKATSU_TATEGUYOBI_NAIYO_1");
                }
            }
        }

        /// <summary>
        /// 建具予備 単位1
        /// </summary>
        [DataMember]
        public string SOKATSU_TATEGUYOBI_TANI_1
        {
            get
            {
                return _SOKATSU_TATEGUYOBI_TANI_1;
            }
            set
            {
                // The unit is plain text with no link to any numeric property, so it is never used
                // here to convert or check a value.
                if (_SOKATSU_TATEGUYOBI_TANI_1 != value)
                {
                    _SOKATSU_TATEGUYOBI_TANI_1 = value;
                    OnPropertyChanged("SOKATSU_TATEGUYOBI_TANI_1");
                }
            }
        }

        /// <summary>
        /// 建具予備 見出し2
        /// </summary>
        [DataMember]
        public string SOKATSU_TATEGUYOBI_MIDASHI_2
        {
            get
            {
                return _SOKATSU_TATEGUYOBI_MIDASHI_2;
            }
            set
            {
                // Each of the four rows follows the same rule: only a text that differs ordinally
                // from the stored one is written and reported.
                if (_SOKATSU_TATEGUYOBI_MIDASHI_2 != value)
                {
                    _SOKATSU_TATEGUYOBI_MIDASHI_2 = value;
                    OnPropertyChanged("SOKATSU_TATEGUYOBI_MIDASHI_2");
                }
            }
        }

        /// <summary>
        /// 建具予備 内容2
        /// </summary>
        [DataMember]
        public string SOKATSU_TATEGUYOBI_NAIYO_2
        {
            get
            {
                return _SOKATSU_TATEGUYOBI_NAIYO_2;
            }
            set
            {
                // Null here and null in another row are unrelated states; clearing one row leaves
                // the others untouched.
                if (_SOKATSU_TATEGUYOBI_NAIYO_2 != value)
                {
                    _SOKATSU_TATEGUYOBI_NAIYO_2 = value;
                    OnPropertyChanged("SOKATSU_TATEGUYOBI_NAIYO_2");
                }
            }
        }

        /// <summary>
        /// 建具予備 単位2
        /// </summary>
        [DataMember]
        public string SOKATSU_TATEGUYOBI_TANI_2
        {
            get
            {
                return _SOKATSU_TATEGUYOBI_TANI_2;
            }
            set
            {
                // Replacing a unit with the same characters in a different case, such as "M2"
                // after "m2", counts as a change.
                if (_SOKATSU_TATEGUYOBI_TANI_2 != value)
                {
                    _SOKATSU_TATEGUYOBI_TANI_2 = value;
                    OnPropertyChanged("SOKATSU_TATEGUYOBI_TANI_2");
                }
            }
        }
        
        /// <summary>
        /// 建具予備 見出し3
        /// </summary>
        [DataMember]
        public string SOKATSU_TATEGUYOBI_MIDASHI_3
        {
            get
            {
                return _SOKATSU_TATEGUYOBI_MIDASHI_3;
            }
            set
            {
                // Row 3's heading is stored independently of rows 1, 2 and 4; reordering rows
                // means reassigning each property.
                if (_SOKATSU_TATEGUYOBI_MIDASHI_3 != value)
                {
                    _SOKATSU_TATEGUYOBI_MIDASHI_3 = value;
                    OnPropertyChanged("SOKATSU_TATEGUYOBI_MIDASHI_3");
                }
            }
        }

        /// <summary>
        /// 建具予備 内容3
        /// </summary>
        [DataMember]
        public string SOKATSU_TATEGUYOBI_NAIYO_3
        {
            get
            {
                return _SOKATSU_TATEGUYOBI_NAIYO_3;
            }
            set
            {
                // Empty content and null content are distinct, so moving between them writes and
                // notifies.
                if (_SOKATSU_TATEGUYOBI_NAIYO_3 != value)
                {
                    _SOKATSU_TATEGUYOBI_NAIYO_3 = value;
                    OnPropertyChanged("SOKATSU_TATEGUYOBI_NAIYO_3");
                }
            }
        }

        /// <summary>
        /// 建具予備 単位3
        /// </summary>
        [DataMember]
        public string SOKATSU_TATEGUYOBI_TANI_3
        {
            get
            {
                return _SOKATSU_TATEGUYOBI_TANI_3;
            }
            set
            {
                // The unit text is kept verbatim, including any symbol characters, since nothing
                // parses it.
                if (_SOKATSU_TATEGUYOBI_TANI_3 != value)
                {
                    _SOKATSU_TATEGUYOBI_TANI_3 = value;
                    OnPropertyChanged("SOKATSU_TATEGUYOBI_TANI_3");
                }
            }
        }

        /// <summary>
        /// 建具予備 見出し4
        /// </summary>
        [DataMember]
        public string SOKATSU_TATEGUYOBI_MIDASHI_4
        {
            get
            {
                return _SOKATSU_TATEGUYOBI_MIDASHI_4;
            }
            set
            {
                // The fourth heading follows the same guard; an identical reassignment does
                // nothing.
                if (_SOKATSU_TATEGUYOBI_MIDASHI_4 != value)
                {
                    _SOKATSU_TATEGUYOBI_MIDASHI_4 = value;
                    OnPropertyChanged("SOKATSU_TATEGUYOBI_MIDASHI_4");
                }
            }
        }

        /// <summary>
        /// 建具予備 内容4
        /// </summary>
        [DataMember]
        public string SOKATSU_TATEGUYOBI_NAIYO_4
        {
            get
            {
                return _SOKATSU_TATEGUYOBI_NAIYO_4;
            }
            set
            {
                // No length or line-break rule applies here, so multi-line content text is stored
                // as given.
                if (_SOKATSU_TATEGUYOBI_NAIYO_4 != value)
                {
                    _SOKATSU_TATEGUYOBI_NAIYO_4 = value;
                    OnPropertyChanged("SOKATSU_TATEGUYOBI_NAIYO_4");
                }
            }
        }

        /// <summary>
        /// 建具予備 単位4
        /// </summary>
        [DataMember]
        public string SOKATSU_TATEGUYOBI_TANI_4
        {
            get
            {
                return _SOKATSU_TATEGUYOBI_TANI_4;
            }
            set
            {
                // As with the other unit strings, there is no check against the values the unit
                // might describe.
                if (_SOKATSU_TATEGUYOBI_TANI_4 != value)
                {
                    _SOKATSU_TATEGUYOBI_TANI_4 = value;
                    OnPropertyChanged("SOKATSU_TATEGUYOBI_TANI_4");
                }
            }
        }
        
        /// <summary>
        /// 計算面積 面積2
        /// </summary>
        [DataMember]
        public Decimal? SOKATSU_KEISANMENSEKI_2
        {
            get
            {
                return _SOKATSU_KEISANMENSEKI_2;
            }
            set
            {
                // This area is not summed from the underground and above-ground area properties
                // below. If 120 and 80 are stored there, this slot keeps whatever was last
                // assigned to it rather than 200.
                if (_SOKATSU_KEISANMENSEKI_2 != value)
                {
                    _SOKATSU_KEISANMENSEKI_2 = value;
                    OnPropertyChanged("SOKATSU_KEISANMENSEKI_2");
                }
            }
        }

        /// <summary>
        /// 計算地下面積 面積2
        /// </summary>
        [DataMember]
        public Decimal? SOKATSU_KEISANCHIKAMENSEKI_2
        {
            get
            {
                return _SOKATSU_KEISANCHIKAMENSEKI_2;
            }
            set
            {
                // The underground and above-ground areas are separate fields, and a change to one
                // never triggers the other.
                if (_SOKATSU_KEISANCHIKAMENSEKI_2 != value)
                {
                    _SOKATSU_KEISANCHIKAMENSEKI_2 = value;
                    OnPropertyChanged("SOKATSU_KEISANCHIKAMENSEKI_2");
                }
            }
        }

        /// <summary>
        /// 計算地上面積 面積2
        /// </summary>
        [DataMember]
        public Decimal? SOKATSU_KEISANCHIJOMENSEKI_2
        {
            get
            {
                return _SOKATSU_KEISANCHIJOMENSEKI_2;
            }
            set
            {
                // A value of 80 replacing 80.00 compares equal, so the stored scale stays at
                // 80.00.
                if (_SOKATSU_KEISANCHIJOMENSEKI_2 != value)
                {
                    _SOKATSU_KEISANCHIJOMENSEKI_2 = value;
                    OnPropertyChanged("SOKATSU_KEISANCHIJOMENSEKI_2");
                }
            }
        }

        /// <summary>
        /// 計算予備面積 見出し2
        /// </summary>
        [DataMember]
        public string SOKATSU_KEISANYOBIMENSEKI_MIDASHI_2
        {
            get
            {
                return _SOKATSU_KEISANYOBIMENSEKI_MIDASHI_2;
            }
            set
            {
                // The heading for the spare calculated area is text only and has no tie to the
                // value or unit properties beside it.
                if (_SOKATSU_KEISANYOBIMENSEKI_MIDASHI_2 != value)
                {
                    _SOKATSU_KEISANYOBIMENSEKI_MIDASHI_2 = value;
                    OnPropertyChanged("SOKATSU_KEISANYOBIMENSEKI_MIDASHI_2");
                }
            }
        }

        /// <summary>
        /// 計算予備面積 値2
        /// </summary>
        [DataMember]
        public Decimal? SOKATSU_KEISANYOBIMENSEKI_VALUE_2
        {
            get
            {
                return _SOKATSU_KEISANYOBIMENSEKI_VALUE_2;
            }
            set
            {
                // The value may be set while its heading and unit remain null, since each setter
                // works on its own field.
                if (_SOKATSU_KEISANYOBIMENSEKI_VALUE_2 != value)
                {
                    _SOKATSU_KEISANYOBIMENSEKI_VALUE_2 = value;
                    OnPropertyChanged("SOKATSU_KEISANYOBIMENSEKI_VALUE_2");
                }
            }
        }

        /// <summary>
        /// 計算予備面積 単位2
        /// </summary>
        [DataMember]
        public string SOKATSU_KEISANYOBIMENSEKI_TANI_2
        {
            get
            {
                return _SOKATSU_KEISANYOBIMENSEKI_TANI_2;
            }
            set
            {
                // The unit is text and is never applied to the numeric value; for example, "m2"
                // and "坪" leave the stored number unchanged.
                if (_SOKATSU_KEISANYOBIMENSEKI_TANI_2 != value)
                {
                    _SOKATSU_KEISANYOBIMENSEKI_TANI_2 = value;
                    OnPropertyChanged("SOKATSU_KEISANYOBIMENSEKI_TANI_2");
                }
            }
        }

        /// <summary>
        /// 全体数量 ネギリ2
        /// </summary>
        [DataMember]
        public Decimal? SOKATSU_ZENTAI_SURYO_NEGIRI_2
        {
            get
            {
                return _SOKATSU_ZENTAI_SURYO_NEGIRI_2;
            }
            set
            {
                // Each overall quantity is stored directly. Nothing here recalculates it from unit
                // prices or areas.
                if (_SOKATSU_ZENTAI_SURYO_NEGIRI_2 != value)
                {
                    _SOKATSU_ZENTAI_SURYO_NEGIRI_2 = value;
                    OnPropertyChanged("SOKATSU_ZENTAI_SURYO_NEGIRI_2");
                }
            }
        }

        /// <summary>
        /// 全体数量 コン2
        /// </summary>
        [DataMember]
        public Decimal? SOKATSU_ZENTAI_SURYO_CONCRETE_2
        {
            get
            {
                return _SOKATSU_ZENTAI_SURYO_CONCRETE_2;
            }
            set
            {
                // The concrete quantity and the per-area concrete figure are updated separately.
                // Changing this one leaves the per-area value as it was.
                if (_SOKATSU_ZENTAI_SURYO_CONCRETE_2 != value)
                {
                    _SOKATSU_ZENTAI_SURYO_CONCRETE_2 = value;
                    OnPropertyChanged("SOKATSU_ZENTAI_SURYO_CONCRETE_2");
                }
            }
        }

        /// <summary>
        /// 全体数量 型枠2
        /// </summary>
        [DataMember]
        public Decimal? SOKATSU_ZENTAI_SURYO_KATAWAKU_2
        {
            get
            {
                return _SOKATSU_ZENTAI_SURYO_KATAWAKU_2;
            }
            set
            {
                // Null and zero remain distinct for quantities as well. Assigning 0 over null is a
                // change, while assigning 0 over 0.00 is not.
                if (_SOKATSU_ZENTAI_SURYO_KATAWAKU_2 != value)
                {
                    _SOKATSU_ZENTAI_SURYO_KATAWAKU_2 = value;
                    OnPropertyChanged("SOKATSU_ZENTAI_SURYO_KATAWAKU_2");
                }
            }
        }

        /// <summary>
        /// 全体数量 鉄筋2
        /// </summary>
        [DataMember]
        public Decimal? SOKATSU_ZENTAI_SURYO_TEKIN_2
        {
            get
            {
                return _SOKATSU_ZENTAI_SURYO_TEKIN_2;
            }
            set
            {
                // As with the other decimals, a difference only in trailing zeros does not pass
                // this check.
                if (_SOKATSU_ZENTAI_SURYO_TEKIN_2 != value)
                {
                    _SOKATSU_ZENTAI_SURYO_TEKIN_2 = value;
                    OnPropertyChanged("SOKATSU_ZENTAI_SURYO_TEKIN_2");
                }
            }
        }

        /// <summary>
        /// 全体数量 鉄骨2
        /// </summary>
        [DataMember]
        public Decimal? SOKATSU_ZENTAI_SURYO_TEKOTSU_2
        {
            get
            {
                return _SOKATSU_ZENTAI_SURYO_TEKOTSU_2;
            }
            set
            {
                // Every quantity setter reports only its own name. A listener showing all overall
                // quantities must watch each name separately.
                if (_SOKATSU_ZENTAI_SURYO_TEKOTSU_2 != value)
                {
                    _SOKATSU_ZENTAI_SURYO_TEKOTSU_2 = value;
                    OnPropertyChanged("SOKATSU_ZENTAI_SURYO_TEKOTSU_2");
                }
            }
        }

        /// <summary>
        /// 全体 コンクリート㎡当たり2
        /// </summary>
        [DataMember]
        public Decimal? SOKATSU_ZENTAI_CONCRETE_PERMENSEKI_2
        {
            get
            {
                return _SOKATSU_ZENTAI_CONCRETE_PERMENSEKI_2;
            }
            set
            {
                // This figure is not recomputed from quantity and area. With a concrete quantity
                // of 300 and an area of 1000 stored, it keeps its assigned value rather than
                // following 0.3.
                if (_SOKATSU_ZENTAI_CONCRETE_PERMENSEKI_2 != value)
                {
                    _SOKATSU_ZENTAI_CONCRETE_PERMENSEKI_2 = value;
                    // This is the last setter in the set, and it follows the same order as the
                    // rest: the field is written first, then the name is passed.
                    OnPropertyChanged("SOKATSU_ZENTAI_CONCRETE_PERMENSEKI_2");
                }
            }
        }
    }
}
