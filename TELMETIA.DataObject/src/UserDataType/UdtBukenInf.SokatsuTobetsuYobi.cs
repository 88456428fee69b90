/*
 * Stores a run of nullable decimal, string and nullable DateTime values on the partial UdtBukenInf
 * record and exposes each one as a data-contract member. Each getter returns its field untouched.
 * Each setter compares the incoming value with the stored one, writes the field only when they
 * differ, and then calls OnPropertyChanged with the property's own name as a string. An assignment
 * that changes nothing therefore neither writes nor notifies. The properties share no state, check
 * nothing against one another and can be assigned in any order.
 */
using System;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace TELMETIA.DataObject.UserDataType
{
    /// <summary>
    /// 物件情報のユーザデータ活用クラス
    /// </summary>
    public partial class UdtBukenInf : KUserDataTypeBase
    {

        #region "物件情報のプロパティ"

        /// <summary>
        /// 総括棟別・施工床６
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_TOBETSU_SEKOYUKA_6
        {
            // Returns the field as stored with no defaulting, so a value that was never assigned,
            // or was assigned null, reads back as null and not as 0.
            get { return _SOKATSU_TOBETSU_SEKOYUKA_6; }
            // Only assignments made through this setter reach the change call. Code inside the
            // class that writes the field directly changes the value without any notification.
            set
            {
                // Lifted comparison on decimal? treats null against null as equal and null against
                // 0 as different. So assigning 0 to an unset value raises a change, while
                // assigning null to it again does nothing.
                if (_SOKATSU_TOBETSU_SEKOYUKA_6 != value)
                {
                    // The field is written before the call below, so anything that call reaches
                    // and that reads this property back already sees the new value.
                    _SOKATSU_TOBETSU_SEKOYUKA_6 = value;
                    // The string literal has to stay identical to the property name. If the
                    // property is renamed and this text is not edited, the two fall out of step,
                    // and the compiler will not catch it.
                    OnPropertyChanged("SOKATSU_TOBETSU_SEKOYUKA_6");
                }
            }
        }

        /// <summary>
        /// 総括棟別・施工床７
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_TOBETSU_SEKOYUKA_7
        {
            // Reading has no side effects and never raises a change call. When the object is
            // written as a data contract, this getter supplies the member's value, including a
            // null.
            get { return _SOKATSU_TOBETSU_SEKOYUKA_7; }
            set
            {
                // decimal equality is numeric, not textual. With 12.5 stored, assigning 12.50
                // compares equal, so nothing is written and the stored value keeps its one-digit
                // scale.
                if (_SOKATSU_TOBETSU_SEKOYUKA_7 != value)
                {
                    // Because the write happens first, the new value stays in place even if the
                    // following call throws. The setter has no step that restores the old value.
                    _SOKATSU_TOBETSU_SEKOYUKA_7 = value;
                    // Reached once per actual change: assigning 3 twice in a row yields one call,
                    // while assigning 3, then 4, then 3 yields three.
                    OnPropertyChanged("SOKATSU_TOBETSU_SEKOYUKA_7");
                }
            }
        }

        /// <summary>
        /// 総括棟別・施工床８
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_TOBETSU_SEKOYUKA_8
        {
            get { return _SOKATSU_TOBETSU_SEKOYUKA_8; }
            set
            {
                // No range, sign or rounding rule is applied here. Negative amounts and fractions
                // such as 1000.5 are stored exactly as given.
                if (_SOKATSU_TOBETSU_SEKOYUKA_8 != value)
                {
                    _SOKATSU_TOBETSU_SEKOYUKA_8 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_SEKOYUKA_8");
                }
            }
        }

        /// <summary>
        /// 総括棟別・施工床９
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_TOBETSU_SEKOYUKA_9
        {
            get { return _SOKATSU_TOBETSU_SEKOYUKA_9; }
            set
            {
                // Assigning null over null is skipped, so an explicit clear and a value that was
                // never set leave the object in the same state and cannot be told apart
                // afterwards.
                if (_SOKATSU_TOBETSU_SEKOYUKA_9 != value)
                {
                    // If a handler reached from the call below assigns this property again, the
                    // nested setter compares against the value just written, not the one before
                    // it.
                    _SOKATSU_TOBETSU_SEKOYUKA_9 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_SEKOYUKA_9");
                }
            }
        }

        /// <summary>
        /// 総括棟別・施工床１０
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_TOBETSU_SEKOYUKA_10
        {
            get { return _SOKATSU_TOBETSU_SEKOYUKA_10; }
            set
            {
                // The setter does not report whether the value changed. A caller that needs to
                // know must compare with the getter beforehand.
                if (_SOKATSU_TOBETSU_SEKOYUKA_10 != value)
                {
                    _SOKATSU_TOBETSU_SEKOYUKA_10 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_SEKOYUKA_10");
                }
            }
        }

        /// <summary>
        /// 総括棟別・杭仕様１
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_KUISHIYO_1
        {
            // Returns the same string instance that was stored, or null. A missing value is not
            // replaced with an empty string.
            get { return _SOKATSU_TOBETSU_KUISHIYO_1; }
            set
            {
                // string != compares characters ordinally and case-sensitively, with no culture
                // rules. So "A" and "a" are different values, and switching between them raises a
                // change.
                if (_SOKATSU_TOBETSU_KUISHIYO_1 != value)
                {
                    _SOKATSU_TOBETSU_KUISHIYO_1 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_KUISHIYO_1");
                }
            }
        }

        /// <summary>
        /// 総括棟別・杭仕様２
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_KUISHIYO_2
        {
            get { return _SOKATSU_TOBETSU_KUISHIYO_2; }
            set
            {
                // null and the empty string are distinct under this check. Replacing null with ""
                // writes the field and raises a change, even though both may display as blank.
                if (_SOKATSU_TOBETSU_KUISHIYO_2 != value)
                {
                    _SOKATSU_TOBETSU_KUISHIYO_2 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_KUISHIYO_2");
                }
            }
        }

        /// <summary>
        /// 総括棟別・杭仕様３
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_KUISHIYO_3
        {
            get { return _SOKATSU_TOBETSU_KUISHIYO_3; }
            set
            {
                // No trimming, length limit or character check happens before the comparison, so
                // the stored value is exactly the value passed in.
                if (_SOKATSU_TOBETSU_KUISHIYO_3 != value)
                {
                    // Storing the reference is enough to keep the value stable, because .NET
                    // strings are immutable and the caller cannot alter the text afterwards.
                    _SOKATSU_TOBETSU_KUISHIYO_3 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_KUISHIYO_3");
                }
            }
        }

        /// <summary>
        /// 総括棟別・杭仕様４
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_KUISHIYO_4
        {
            get { return _SOKATSU_TOBETSU_KUISHIYO_4; }
            set
            {
                // The check compares contents, not references. A freshly built string with the
                // same characters as the stored one counts as unchanged.
                if (_SOKATSU_TOBETSU_KUISHIYO_4 != value)
                {
                    _SOKATSU_TOBETSU_KUISHIYO_4 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_KUISHIYO_4");
                }
            }
        }

        /// <summary>
        /// 総括棟別・杭仕様５
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_KUISHIYO_5
        {
            get { return _SOKATSU_TOBETSU_KUISHIYO_5; }
            set
            {
                // Ordinal comparison does not normalise Unicode. An accented letter entered as one
                // precomposed character and the same letter built from a base character plus a
                // combining mark compare unequal.
                if (_SOKATSU_TOBETSU_KUISHIYO_5 != value)
                {
                    _SOKATSU_TOBETSU_KUISHIYO_5 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_KUISHIYO_5");
                }
            }
        }

        /// <summary>
        /// 総括棟別・杭仕様６
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_KUISHIYO_6
        {
            get { return _SOKATSU_TOBETSU_KUISHIYO_6; }
            set
            {
                // Whitespace counts: "AB" and "AB " differ by a trailing space, so assigning one
                // over the other is treated as a change.
                if (_SOKATSU_TOBETSU_KUISHIYO_6 != value)
                {
                    _SOKATSU_TOBETSU_KUISHIYO_6 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_KUISHIYO_6");
                }
            }
        }

        /// <summary>
        /// 総括棟別・杭仕様７
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_KUISHIYO_7
        {
            get { return _SOKATSU_TOBETSU_KUISHIYO_7; }
            set
            {
                // If the object is deserialized as a data contract, the incoming value is assigned
                // through this setter and goes through the same comparison and change call.
                if (_SOKATSU_TOBETSU_KUISHIYO_7 != value)
                {
                    _SOKATSU_TOBETSU_KUISHIYO_7 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_KUISHIYO_7");
                }
            }
        }

        /// <summary>
        /// 総括棟別・杭仕様８
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_KUISHIYO_8
        {
            get { return _SOKATSU_TOBETSU_KUISHIYO_8; }
            set
            {
                // A self-assignment such as item.P = item.P always compares equal here and does
                // nothing, because the getter returns the field itself.
                if (_SOKATSU_TOBETSU_KUISHIYO_8 != value)
                {
                    _SOKATSU_TOBETSU_KUISHIYO_8 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_KUISHIYO_8");
                }
            }
        }

        /// <summary>
        /// 総括棟別・杭仕様９
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_KUISHIYO_9
        {
            get { return _SOKATSU_TOBETSU_KUISHIYO_9; }
            set
            {
                if (_SOKATSU_TOBETSU_KUISHIYO_9 != value)
                {
                    _SOKATSU_TOBETSU_KUISHIYO_9 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_KUISHIYO_9");
                }
            }
        }

        /// <summary>
        /// 総括棟別・杭仕様１０
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_KUISHIYO_10
        {
            get { return _SOKATSU_TOBETSU_KUISHIYO_10; }
            set
            {
                // Copying every property from one object to another raises calls only for the
                // properties whose values actually differ between the two.
                if (_SOKATSU_TOBETSU_KUISHIYO_10 != value)
                {
                    _SOKATSU_TOBETSU_KUISHIYO_10 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_KUISHIYO_10");
                }
            }
        }

        /// <summary>
        /// 総括棟別・予備１小見出し
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_YOBI1_MIDASHI
        {
            // The heading is a separate property from the numbered items that follow. Reading it
            // does not consult them.
            get { return _SOKATSU_TOBETSU_YOBI1_MIDASHI; }
            set
            {
                // Setting or clearing this heading does not touch, check or clear the numbered
                // items. The items in turn accept values whether or not a heading is set.
                if (_SOKATSU_TOBETSU_YOBI1_MIDASHI != value)
                {
                    _SOKATSU_TOBETSU_YOBI1_MIDASHI = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_YOBI1_MIDASHI");
                }
            }
        }

        /// <summary>
        /// 総括棟別・予備１１
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_YOBI1_1
        {
            get { return _SOKATSU_TOBETSU_YOBI1_1; }
            set
            {
                // Numbered items are plain strings. Nothing here requires item 1 to be filled
                // before item 2 or requires the filled items to be contiguous.
                if (_SOKATSU_TOBETSU_YOBI1_1 != value)
                {
                    _SOKATSU_TOBETSU_YOBI1_1 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_YOBI1_1");
                }
            }
        }

        /// <summary>
        /// 総括棟別・予備１２
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_YOBI1_2
        {
            get { return _SOKATSU_TOBETSU_YOBI1_2; }
            set
            {
                if (_SOKATSU_TOBETSU_YOBI1_2 != value)
                {
                    _SOKATSU_TOBETSU_YOBI1_2 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_YOBI1_2");
                }
            }
        }

        /// <summary>
        /// 総括棟別・予備１３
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
        /// 総括棟別・予備１４
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_YOBI1_4
        {
            get { return _SOKATSU_TOBETSU_YOBI1_4; }
            set
            {
                if (_SOKATSU_TOBETSU_YOBI1_4 != value)
                {
                    _SOKATSU_TOBETSU_YOBI1_4 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_YOBI1_4");
                }
            }
        }

        /// <summary>
        /// 総括棟別・予備１５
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
        /// 総括棟別・予備１６
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_YOBI1_6
        {
            get { return _SOKATSU_TOBETSU_YOBI1_6; }
            set
            {
                if (_SOKATSU_TOBETSU_YOBI1_6 != value)
                {
                    _SOKATSU_TOBETSU_YOBI1_6 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_YOBI1_6");
                }
            }
        }

        /// <summary>
        /// 総括棟別・予備１７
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
        /// 総括棟別・予備１８
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_YOBI1_8
        {
            get { return _SOKATSU_TOBETSU_YOBI1_8; }
            set
            {
                if (_SOKATSU_TOBETSU_YOBI1_8 != value)
                {
                    _SOKATSU_TOBETSU_YOBI1_8 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_YOBI1_8");
                }
            }
        }

        /// <summary>
        /// 総括棟別・予備１９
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
        /// 総括棟別・予備１１０
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_YOBI1_10
        {
            get { return _SOKATSU_TOBETSU_YOBI1_10; }
            set
            {
                // Item 10 is handled exactly like items 1 to 9. The number exists only in the
                // property name and is never computed or iterated here.
                if (_SOKATSU_TOBETSU_YOBI1_10 != value)
                {
                    _SOKATSU_TOBETSU_YOBI1_10 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_YOBI1_10");
                }
            }
        }

        /// <summary>
        /// 総括棟別・予備２小見出し
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_YOBI2_MIDASHI
        {
            get { return _SOKATSU_TOBETSU_YOBI2_MIDASHI; }
            set
            {
                // This group's heading and items share no state with the first group. Changing a
                // property in one group never raises a call for the other.
                if (_SOKATSU_TOBETSU_YOBI2_MIDASHI != value)
                {
                    _SOKATSU_TOBETSU_YOBI2_MIDASHI = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_YOBI2_MIDASHI");
                }
            }
        }

        /// <summary>
        /// 総括棟別・予備２１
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
                    OnPropertyChanged("SOKATSU_TOBETSU_YOBI2_1");
                }
            }
        }

        /// <summary>
        /// 総括棟別・予備２２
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
        /// 総括棟別・予備２３
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_YOBI2_3
        {
            get { return _SOKATSU_TOBETSU_YOBI2_3; }
            set
            {
                if (_SOKATSU_TOBETSU_YOBI2_3 != value)
                {
                    _SOKATSU_TOBETSU_YOBI2_3 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_YOBI2_3");
                }
            }
        }

        /// <summary>
        /// 総括棟別・予備２４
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
        /// 総括棟別・予備２５
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_YOBI2_5
        {
            get { return _SOKATSU_TOBETSU_YOBI2_5; }
            set
            {
                if (_SOKATSU_TOBETSU_YOBI2_5 != value)
                {
                    _SOKATSU_TOBETSU_YOBI2_5 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_YOBI2_5");
                }
            }
        }

        /// <summary>
        /// 総括棟別・予備２６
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
        /// 総括棟別・予備２７
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_YOBI2_7
        {
            get { return _SOKATSU_TOBETSU_YOBI2_7; }
            set
            {
                if (_SOKATSU_TOBETSU_YOBI2_7 != value)
                {
                    _SOKATSU_TOBETSU_YOBI2_7 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_YOBI2_7");
                }
            }
        }

        /// <summary>
        /// 総括棟別・予備２８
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
        /// 総括棟別・予備２９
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
        /// 総括棟別・予備２１０
        /// </summary>
        [DataMember]
        public string SOKATSU_TOBETSU_YOBI2_10
        {
            get { return _SOKATSU_TOBETSU_YOBI2_10; }
            set
            {
                if (_SOKATSU_TOBETSU_YOBI2_10 != value)
                {
                    _SOKATSU_TOBETSU_YOBI2_10 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_YOBI2_10");
                }
            }
        }

        /// <summary>
        /// 総括・支払条件
        /// </summary>
        [DataMember]
        public string SOKATSU_SHIHARAIJOKEN
        {
            get { return _SOKATSU_SHIHARAIJOKEN; }
            set
            {
                // Free text is stored verbatim, and line breaks take part in the comparison.
                // Converting CRLF line endings to LF therefore counts as a change.
                if (_SOKATSU_SHIHARAIJOKEN != value)
                {
                    _SOKATSU_SHIHARAIJOKEN = value;
                    OnPropertyChanged("SOKATSU_SHIHARAIJOKEN");
                }
            }
        }

        /// <summary>
        /// 総括・別途工事
        /// </summary>
        [DataMember]
        public string SOKATSU_BETOKOJI
        {
            get { return _SOKATSU_BETOKOJI; }
            set
            {
                if (_SOKATSU_BETOKOJI != value)
                {
                    _SOKATSU_BETOKOJI = value;
                    OnPropertyChanged("SOKATSU_BETOKOJI");
                }
            }
        }

        /// <summary>
        /// 総括・査定担当者名
        /// </summary>
        [DataMember]
        public string SOKATSU_SATE_TANTO_NM
        {
            get { return _SOKATSU_SATE_TANTO_NM; }
            set
            {
                if (_SOKATSU_SATE_TANTO_NM != value)
                {
                    // The name is stored as text only. It is not looked up or tied to any login ID
                    // property, so it may disagree with CREATE_LOGIN_ID or UPDATE_LOGIN_ID.
                    _SOKATSU_SATE_TANTO_NM = value;
                    OnPropertyChanged("SOKATSU_SATE_TANTO_NM");
                }
            }
        }

        /// <summary>
        /// 総括・山留め工事担当者名
        /// </summary>
        [DataMember]
        public string SOKATSU_YAMADOME_TANTO_NM
        {
            get { return _SOKATSU_YAMADOME_TANTO_NM; }
            set
            {
                if (_SOKATSU_YAMADOME_TANTO_NM != value)
                {
                    _SOKATSU_YAMADOME_TANTO_NM = value;
                    OnPropertyChanged("SOKATSU_YAMADOME_TANTO_NM");
                }
            }
        }

        /// <summary>
        /// 総括・仮設工事担当者名
        /// </summary>
        [DataMember]
        public string SOKATSU_KASETSU_TANTO_NM
        {
            get { return _SOKATSU_KASETSU_TANTO_NM; }
            set
            {
                if (_SOKATSU_KASETSU_TANTO_NM != value)
                {
                    _SOKATSU_KASETSU_TANTO_NM = value;
                    OnPropertyChanged("SOKATSU_KASETSU_TANTO_NM");
                }
            }
        }

        /// <summary>
        /// 総括・予定価格
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_YOTEIKAKAKU_KG
        {
            get { return _SOKATSU_YOTEIKAKAKU_KG; }
            set
            {
                // decimal is exact in base 10, so a recomputed amount such as 0.1 + 0.2 equals a
                // stored 0.3 and raises no change, unlike the same sum in double.
                if (_SOKATSU_YOTEIKAKAKU_KG != value)
                {
                    _SOKATSU_YOTEIKAKAKU_KG = value;
                    OnPropertyChanged("SOKATSU_YOTEIKAKAKU_KG");
                }
            }
        }

        /// <summary>
        /// 総括・調査基準価格
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_CHOSAKIJUNKAKAKU_KG
        {
            get { return _SOKATSU_CHOSAKIJUNKAKAKU_KG; }
            set
            {
                // No ordering among the price properties is enforced here. Each can be set
                // independently, above or below the others, or left null while the others are
                // filled.
                if (_SOKATSU_CHOSAKIJUNKAKAKU_KG != value)
                {
                    _SOKATSU_CHOSAKIJUNKAKAKU_KG = value;
                    OnPropertyChanged("SOKATSU_CHOSAKIJUNKAKAKU_KG");
                }
            }
        }

        /// <summary>
        /// 総括・最低制限価格
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_SAITEISEIGENKAKAKU_KG
        {
            get { return _SOKATSU_SAITEISEIGENKAKAKU_KG; }
            set
            {
                if (_SOKATSU_SAITEISEIGENKAKAKU_KG != value)
                {
                    _SOKATSU_SAITEISEIGENKAKAKU_KG = value;
                    OnPropertyChanged("SOKATSU_SAITEISEIGENKAKAKU_KG");
                }
            }
        }

        /// <summary>
        /// 総括・落札業者
        /// </summary>
        [DataMember]
        public string SOKATSU_RAKUSATSUGYOSHA
        {
            get { return _SOKATSU_RAKUSATSUGYOSHA; }
            set
            {
                if (_SOKATSU_RAKUSATSUGYOSHA != value)
                {
                    _SOKATSU_RAKUSATSUGYOSHA = value;
                    OnPropertyChanged("SOKATSU_RAKUSATSUGYOSHA");
                }
            }
        }

        /// <summary>
        /// 総括・落札額
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_RAKUSATSU_KG
        {
            get { return _SOKATSU_RAKUSATSU_KG; }
            set
            {
                // Amounts are compared at full decimal precision with no rounding, so 1000 and
                // 1000.0001 count as different.
                if (_SOKATSU_RAKUSATSU_KG != value)
                {
                    _SOKATSU_RAKUSATSU_KG = value;
                    OnPropertyChanged("SOKATSU_RAKUSATSU_KG");
                }
            }
        }

        /// <summary>
        /// 総括・その他予備見出し１
        /// </summary>
        [DataMember]
        public string SOKATSU_SONOTA_YOBI_MIDASHI_1
        {
            get { return _SOKATSU_SONOTA_YOBI_MIDASHI_1; }
            set
            {
                // Each heading is independent of the content property with the same number.
                // Filling one without the other is accepted.
                if (_SOKATSU_SONOTA_YOBI_MIDASHI_1 != value)
                {
                    _SOKATSU_SONOTA_YOBI_MIDASHI_1 = value;
                    OnPropertyChanged("SOKATSU_SONOTA_YOBI_MIDASHI_1");
                }
            }
        }

        /// <summary>
        /// 総括・その他予備見出し２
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
        /// 総括・その他予備見出し３
        /// </summary>
        [DataMember]
        public string SOKATSU_SONOTA_YOBI_MIDASHI_3
        {
            get { return _SOKATSU_SONOTA_YOBI_MIDASHI_3; }
            set
            {
                if (_SOKATSU_SONOTA_YOBI_MIDASHI_3 != value)
                {
                    _SOKATSU_SONOTA_YOBI_MIDASHI_3 = value;
                    OnPropertyChanged("SOKATSU_SONOTA_YOBI_MIDASHI_3");
                }
            }
        }

        /// <summary>
        /// 総括・その他予備見出し４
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
        /// 総括・その他予備見出し５
        /// </summary>
        [DataMember]
        public string SOKATSU_SONOTA_YOBI_MIDASHI_5
        {
            get { return _SOKATSU_SONOTA_YOBI_MIDASHI_5; }
            set
            {
                if (_SOKATSU_SONOTA_YOBI_MIDASHI_5 != value)
                {
                    _SOKATSU_SONOTA_YOBI_MIDASHI_5 = value;
                    OnPropertyChanged("SOKATSU_SONOTA_YOBI_MIDASHI_5");
                }
            }
        }

        /// <summary>
        /// 総括・その他予備内容１
        /// </summary>
        [DataMember]
        public string SOKATSU_SONOTA_YOBI_NAIYO_1
        {
            get { return _SOKATSU_SONOTA_YOBI_NAIYO_1; }
            set
            {
                if (_SOKATSU_SONOTA_YOBI_NAIYO_1 != value)
                {
                    _SOKATSU_SONOTA_YOBI_NAIYO_1 = value;
                    OnPropertyChanged("SOKATSU_SONOTA_YOBI_NAIYO_1");
                }
            }
        }

        /// <summary>
        /// 総括・その他予備内容２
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
        /// 総括・その他予備内容３
        /// </summary>
        [DataMember]
        public string SOKATSU_SONOTA_YOBI_NAIYO_3
        {
            get { return _SOKATSU_SONOTA_YOBI_NAIYO_3; }
            set
            {
                if (_SOKATSU_SONOTA_YOBI_NAIYO_3 != value)
                {
                    _SOKATSU_SONOTA_YOBI_NAIYO_3 = value;
                    OnPropertyChanged("SOKATSU_SONOTA_YOBI_NAIYO_3");
                }
            }
        }

        /// <summary>
        /// 総括・その他予備内容４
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
        /// 総括・その他予備内容５
        /// </summary>
        [DataMember]
        public string SOKATSU_SONOTA_YOBI_NAIYO_5
        {
            get { return _SOKATSU_SONOTA_YOBI_NAIYO_5; }
            set
            {
                if (_SOKATSU_SONOTA_YOBI_NAIYO_5 != value)
                {
                    _SOKATSU_SONOTA_YOBI_NAIYO_5 = value;
                    OnPropertyChanged("SOKATSU_SONOTA_YOBI_NAIYO_5");
                }
            }
        }

        /// <summary>
        /// 登録者ID
        /// </summary>
        [DataMember]
        public string CREATE_LOGIN_ID
        {
            get { return _CREATE_LOGIN_ID; }
            set
            {
                // The creator ID is not set automatically, and assigning it leaves CREATE_DT and
                // CREATE_PG untouched. Each of the three must be assigned on its own.
                if (_CREATE_LOGIN_ID != value)
                {
                    _CREATE_LOGIN_ID = value;
                    OnPropertyChanged("CREATE_LOGIN_ID");
                }
            }
        }

        /// <summary>
        /// 登録日時
        /// </summary>
        [DataMember]
        public DateTime? CREATE_DT
        {
            get { return _CREATE_DT; }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. A UTC value and a local
                // value with the same ticks compare equal, so assigning one over the other is
                // skipped and the stored Kind stays as it was.
                if (_CREATE_DT != value)
                {
                    // Assigned as given, with no conversion to UTC or local time and no truncation
                    // of milliseconds.
                    _CREATE_DT = value;
                    OnPropertyChanged("CREATE_DT");
                }
            }
        }

        /// <summary>
        /// 登録PG
        /// </summary>
        [DataMember]
        public string CREATE_PG
        {
            get { return _CREATE_PG; }
            set
            {
                // The program identifier is an ordinary string and goes through the same ordinal,
                // case-sensitive check as the other text properties. No format is imposed.
                if (_CREATE_PG != value)
                {
                    _CREATE_PG = value;
                    OnPropertyChanged("CREATE_PG");
                }
            }
        }

        /// <summary>
        /// 更新者ID
        /// </summary>
        [DataMember]
        public string UPDATE_LOGIN_ID
        {
            get { return _UPDATE_LOGIN_ID; }
            set
            {
                // The updater ID is independent of the creator ID. Nothing here copies one into
                // the other or requires either to be set before the other.
                if (_UPDATE_LOGIN_ID != value)
                {
                    _UPDATE_LOGIN_ID = value;
                    OnPropertyChanged("UPDATE_LOGIN_ID");
                }
            }
        }

        /// <summary>
        /// 更新日時
        /// </summary>
        [DataMember]
        public DateTime? UPDATE_DT
        {
            get { return _UPDATE_DT; }
            set
            {
                // null differs from DateTime.MinValue under lifted comparison, so assigning
                // MinValue to an unset value raises a change. Values one tick apart also differ,
                // so assigning a timestamp that differs by a single tick counts as a change.
                if (_UPDATE_DT != value)
                {
                    // UPDATE_DT is not checked against CREATE_DT, so an update time earlier than
                    // the creation time is accepted.
                    _UPDATE_DT = value;
                    OnPropertyChanged("UPDATE_DT");
                }
            }
        }

        #endregion


    }
}
