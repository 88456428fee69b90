/*
 * Holds one portion of the UdtBukenInf data object's state as a flat set of serializable
 * properties: nullable decimals for numbers and strings for text, many of them in families that
 * differ only by a numeric suffix. Every property follows one pattern. The getter returns its
 * field, and the setter stores a new value and then calls OnPropertyChanged with the property's
 * own name, but only when the new value differs from the stored one. No property reads or writes
 * another, so they may be set in any order, and none of the values is computed here; each holds
 * whatever was last assigned.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace TELMETIA.DataObject.UserDataType
{
    #region 物件情報
    public partial class UdtBukenInf : KUserDataTypeBase
    {
        #region 総括

        /// <summary>
        /// [DataMember] puts the property in the data contract. A data-contract serializer writes
        /// it out and, when reading, assigns it through the setter below, so deserializing raises
        /// the change notification whenever the incoming value differs from the current one.
        /// </summary>
        [DataMember]
        public string SOKATSU_YUKAKAJU_BRIMENIX_1
        {
            // Returns the field exactly as stored, with no conversion and no default substituted
            // for null.
            get { return _SOKATSU_YUKAKAJU_BRIMENIX_1; }
            set
            {
                // String != compares by value, ordinally and case-sensitively, so null and an
                // empty string count as different. Setting "" over null stores it and notifies,
                // while assigning an equal string built elsewhere does nothing.
                if (_SOKATSU_YUKAKAJU_BRIMENIX_1 != value)
                {
                    // The field is written before OnPropertyChanged runs, so code that reacts to
                    // the notification and reads the property back sees the new value.
                    _SOKATSU_YUKAKAJU_BRIMENIX_1 = value;
                    // The literal must equal the property name. If the property is renamed and
                    // this string is not, notifications go out under the old name.
                    OnPropertyChanged("SOKATSU_YUKAKAJU_BRIMENIX_1");
                }
            }
        }

        /// <summary>
        /// Nullable decimal with the same guarded setter as the string members; only the comparison
        /// differs, in how it treats null and scale.
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_YUKAKAJU_VALUE_1
        {
            get { return _SOKATSU_YUKAKAJU_VALUE_1; }
            set
            {
                // The lifted != on decimal? treats two nulls as equal and null against any number
                // as unequal. Decimal equality ignores scale: with 1.0 stored, assigning 1.00
                // compares equal, so the field keeps 1.0 with its original scale and no
                // notification fires.
                if (_SOKATSU_YUKAKAJU_VALUE_1 != value)
                {
                    // Reached only for a real change. For example, 0 assigned over null is stored
                    // and notified, because null and 0 compare unequal under the lifted operator.
                    _SOKATSU_YUKAKAJU_VALUE_1 = value;
                    OnPropertyChanged("SOKATSU_YUKAKAJU_VALUE_1");
                }
            }
        }

        /// <summary>
        /// Same string pattern as SOKATSU_YUKAKAJU_BRIMENIX_1. Nothing here ties the _1, _2 and _3
        /// members together, so each is read and written on its own.
        /// </summary>
        [DataMember]
        public string SOKATSU_YUKAKAJU_BRIMENIX_2
        {
            get { return _SOKATSU_YUKAKAJU_BRIMENIX_2; }
            set
            {
                if (_SOKATSU_YUKAKAJU_BRIMENIX_2 != value)
                {
                    _SOKATSU_YUKAKAJU_BRIMENIX_2 = value;
                    OnPropertyChanged("SOKATSU_YUKAKAJU_BRIMENIX_2");
                }
            }
        }

        /// <summary>
        /// Like SOKATSU_YUKAKAJU_VALUE_1, it accepts any decimal, including negative values and
        /// zero; no range is checked on assignment.
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_YUKAKAJU_VALUE_2
        {
            get { return _SOKATSU_YUKAKAJU_VALUE_2; }
            set
            {
                if (_SOKATSU_YUKAKAJU_VALUE_2 != value)
                {
                    _SOKATSU_YUKAKAJU_VALUE_2 = value;
                    OnPropertyChanged("SOKATSU_YUKAKAJU_VALUE_2");
                }
            }
        }

        /// <summary>
        /// When deserialized data lacks this member, its setter is not called, so no notification
        /// is raised for it and it keeps its prior value.
        /// </summary>
        [DataMember]
        public string SOKATSU_YUKAKAJU_BRIMENIX_3
        {
            get { return _SOKATSU_YUKAKAJU_BRIMENIX_3; }
            set
            {
                if (_SOKATSU_YUKAKAJU_BRIMENIX_3 != value)
                {
                    _SOKATSU_YUKAKAJU_BRIMENIX_3 = value;
                    OnPropertyChanged("SOKATSU_YUKAKAJU_BRIMENIX_3");
                }
            }
        }

        /// <summary>
        /// Third decimal of the suffix family; it is compared and stored exactly like _1 and _2,
        /// with null allowed at any time.
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_YUKAKAJU_VALUE_3
        {
            get { return _SOKATSU_YUKAKAJU_VALUE_3; }
            set
            {
                if (_SOKATSU_YUKAKAJU_VALUE_3 != value)
                {
                    _SOKATSU_YUKAKAJU_VALUE_3 = value;
                    OnPropertyChanged("SOKATSU_YUKAKAJU_VALUE_3");
                }
            }
        }

        /// <summary>
        /// The one member of this group without a numeric suffix, stored and compared in the same
        /// way as the suffixed decimals.
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_YUKAKAJUSHARO_VALUE
        {
            get { return _SOKATSU_YUKAKAJUSHARO_VALUE; }
            set
            {
                if (_SOKATSU_YUKAKAJUSHARO_VALUE != value)
                {
                    _SOKATSU_YUKAKAJUSHARO_VALUE = value;
                    OnPropertyChanged("SOKATSU_YUKAKAJUSHARO_VALUE");
                }
            }
        }

        /// <summary>
        /// 総括_概要_呼出項目1/呼出名称
        /// </summary>
        [DataMember]
        public string SOKATSU_GAIYO_YOBIMIDASHI_1
        {
            // The YOBIMIDASHI members from _1 to _9 share this getter and setter shape. None
            // checks the others, so any subset may be null while the rest hold text.
            get { return _SOKATSU_GAIYO_YOBIMIDASHI_1; }
            set
            {
                // Whitespace and case count here: "A" and "a", or "A" and "A ", are different
                // strings, so each assignment between them stores and notifies.
                if (_SOKATSU_GAIYO_YOBIMIDASHI_1 != value)
                {
                    _SOKATSU_GAIYO_YOBIMIDASHI_1 = value;
                    OnPropertyChanged("SOKATSU_GAIYO_YOBIMIDASHI_1");
                }
            }
        }

        /// <summary>
        /// 総括_概要_呼出項目2/呼出名称
        /// </summary>
        [DataMember]
        public string SOKATSU_GAIYO_YOBIMIDASHI_2
        {
            get { return _SOKATSU_GAIYO_YOBIMIDASHI_2; }
            set
            {
                if (_SOKATSU_GAIYO_YOBIMIDASHI_2 != value)
                {
                    _SOKATSU_GAIYO_YOBIMIDASHI_2 = value;
                    OnPropertyChanged("SOKATSU_GAIYO_YOBIMIDASHI_2");
                }
            }
        }

        /// <summary>
        /// 総括_概要_呼出項目3/呼出名称
        /// </summary>
        [DataMember]
        public string SOKATSU_GAIYO_YOBIMIDASHI_3
        {
            get { return _SOKATSU_GAIYO_YOBIMIDASHI_3; }
            set
            {
                if (_SOKATSU_GAIYO_YOBIMIDASHI_3 != value)
                {
                    // Assigning the same instance or an equal copy leaves the field untouched, so
                    // a repeated assignment cannot be used to force a notification.
                    _SOKATSU_GAIYO_YOBIMIDASHI_3 = value;
                    OnPropertyChanged("SOKATSU_GAIYO_YOBIMIDASHI_3");
                }
            }
        }

        /// <summary>
        /// 総括_概要_呼出項目4/呼出名称
        /// </summary>
        [DataMember]
        public string SOKATSU_GAIYO_YOBIMIDASHI_4
        {
            get { return _SOKATSU_GAIYO_YOBIMIDASHI_4; }
            set
            {
                if (_SOKATSU_GAIYO_YOBIMIDASHI_4 != value)
                {
                    _SOKATSU_GAIYO_YOBIMIDASHI_4 = value;
                    OnPropertyChanged("SOKATSU_GAIYO_YOBIMIDASHI_4");
                }
            }
        }

        /// <summary>
        /// 総括_概要_呼出項目5/呼出名称
        /// </summary>
        [DataMember]
        public string SOKATSU_GAIYO_YOBIMIDASHI_5
        {
            get { return _SOKATSU_GAIYO_YOBIMIDASHI_5; }
            set
            {
                if (_SOKATSU_GAIYO_YOBIMIDASHI_5 != value)
                {
                    // Once a value is stored, the only way to clear it is to assign null or
                    // another string; nothing here trims, normalizes or caps the length of the
                    // text.
                    _SOKATSU_GAIYO_YOBIMIDASHI_5 = value;
                    OnPropertyChanged("SOKATSU_GAIYO_YOBIMIDASHI_5");
                }
            }
        }

        /// <summary>
        /// 総括_概要_呼出項目6/呼出名称
        /// </summary>
        [DataMember]
        public string SOKATSU_GAIYO_YOBIMIDASHI_6
        {
            get { return _SOKATSU_GAIYO_YOBIMIDASHI_6; }
            set
            {
                if (_SOKATSU_GAIYO_YOBIMIDASHI_6 != value)
                {
                    _SOKATSU_GAIYO_YOBIMIDASHI_6 = value;
                    OnPropertyChanged("SOKATSU_GAIYO_YOBIMIDASHI_6");
                }
            }
        }

        /// <summary>
        /// 総括_概要_呼出項目7/呼出名称
        /// </summary>
        [DataMember]
        public string SOKATSU_GAIYO_YOBIMIDASHI_7
        {
            get { return _SOKATSU_GAIYO_YOBIMIDASHI_7; }
            set
            {
                if (_SOKATSU_GAIYO_YOBIMIDASHI_7 != value)
                {
                    _SOKATSU_GAIYO_YOBIMIDASHI_7 = value;
                    // The notification name carries the suffix, so a handler can tell _7 apart
                    // from the other YOBIMIDASHI members only by comparing the full string.
                    OnPropertyChanged("SOKATSU_GAIYO_YOBIMIDASHI_7");
                }
            }
        }

        /// <summary>
        /// 総括_概要_呼出項目8/呼出名称
        /// </summary>
        [DataMember]
        public string SOKATSU_GAIYO_YOBIMIDASHI_8
        {
            get { return _SOKATSU_GAIYO_YOBIMIDASHI_8; }
            set
            {
                if (_SOKATSU_GAIYO_YOBIMIDASHI_8 != value)
                {
                    _SOKATSU_GAIYO_YOBIMIDASHI_8 = value;
                    OnPropertyChanged("SOKATSU_GAIYO_YOBIMIDASHI_8");
                }
            }
        }

        /// <summary>
        /// 総括_概要_呼出項目9/呼出名称
        /// </summary>
        [DataMember]
        public string SOKATSU_GAIYO_YOBIMIDASHI_9
        {
            get { return _SOKATSU_GAIYO_YOBIMIDASHI_9; }
            set
            {
                if (_SOKATSU_GAIYO_YOBIMIDASHI_9 != value)
                {
                    _SOKATSU_GAIYO_YOBIMIDASHI_9 = value;
                    // The last of the nine YOBIMIDASHI members; no tenth slot exists in this
                    // class, so any further entry has no member to hold it.
                    OnPropertyChanged("SOKATSU_GAIYO_YOBIMIDASHI_9");
                }
            }
        }

        /// <summary>
        /// 総括_概要_呼出項目1/呼出内容
        /// </summary>
        [DataMember]
        public string SOKATSU_GAIYO_YOBINAIYO_1
        {
            // The YOBINAIYO members, _1 to _9, sit beside the YOBIMIDASHI members with matching
            // suffixes, but no code here keeps a pair in step. Setting one leaves its counterpart
            // as it was.
            get { return _SOKATSU_GAIYO_YOBINAIYO_1; }
            set
            {
                if (_SOKATSU_GAIYO_YOBINAIYO_1 != value)
                {
                    _SOKATSU_GAIYO_YOBINAIYO_1 = value;
                    OnPropertyChanged("SOKATSU_GAIYO_YOBINAIYO_1");
                }
            }
        }

        /// <summary>
        /// 総括_概要_呼出項目2/呼出内容
        /// </summary>
        [DataMember]
        public string SOKATSU_GAIYO_YOBINAIYO_2
        {
            get { return _SOKATSU_GAIYO_YOBINAIYO_2; }
            set
            {
                if (_SOKATSU_GAIYO_YOBINAIYO_2 != value)
                {
                    // Null over text notifies, and text over null notifies; null over null does
                    // not, because two null strings compare equal.
                    _SOKATSU_GAIYO_YOBINAIYO_2 = value;
                    OnPropertyChanged("SOKATSU_GAIYO_YOBINAIYO_2");
                }
            }
        }

        /// <summary>
        /// 総括_概要_呼出項目3/呼出内容
        /// </summary>
        [DataMember]
        public string SOKATSU_GAIYO_YOBINAIYO_3
        {
            get { return _SOKATSU_GAIYO_YOBINAIYO_3; }
            set
            {
                if (_SOKATSU_GAIYO_YOBINAIYO_3 != value)
                {
                    _SOKATSU_GAIYO_YOBINAIYO_3 = value;
                    OnPropertyChanged("SOKATSU_GAIYO_YOBINAIYO_3");
                }
            }
        }

        /// <summary>
        /// 総括_概要_呼出項目4/呼出内容
        /// </summary>
        [DataMember]
        public string SOKATSU_GAIYO_YOBINAIYO_4
        {
            get { return _SOKATSU_GAIYO_YOBINAIYO_4; }
            set
            {
                if (_SOKATSU_GAIYO_YOBINAIYO_4 != value)
                {
                    // Each YOBINAIYO setter raises at most one notification per assignment, and
                    // only for its own name.
                    _SOKATSU_GAIYO_YOBINAIYO_4 = value;
                    OnPropertyChanged("SOKATSU_GAIYO_YOBINAIYO_4");
                }
            }
        }

        /// <summary>
        /// 総括_概要_呼出項目5/呼出内容
        /// </summary>
        [DataMember]
        public string SOKATSU_GAIYO_YOBINAIYO_5
        {
            get { return _SOKATSU_GAIYO_YOBINAIYO_5; }
            set
            {
                if (_SOKATSU_GAIYO_YOBINAIYO_5 != value)
                {
                    _SOKATSU_GAIYO_YOBINAIYO_5 = value;
                    OnPropertyChanged("SOKATSU_GAIYO_YOBINAIYO_5");
                }
            }
        }

        /// <summary>
        /// 総括_概要_呼出項目6/呼出内容
        /// </summary>
        [DataMember]
        public string SOKATSU_GAIYO_YOBINAIYO_6
        {
            get { return _SOKATSU_GAIYO_YOBINAIYO_6; }
            set
            {
                if (_SOKATSU_GAIYO_YOBINAIYO_6 != value)
                {
                    _SOKATSU_GAIYO_YOBINAIYO_6 = value;
                    // The same guard applies as for the YOBIMIDASHI members, so assigning text
                    // equal to what is stored, say "X" over "X", raises nothing.
                    OnPropertyChanged("SOKATSU_GAIYO_YOBINAIYO_6");
                }
            }
        }

        /// <summary>
        /// 総括_概要_呼出項目7/呼出内容
        /// </summary>
        [DataMember]
        public string SOKATSU_GAIYO_YOBINAIYO_7
        {
            get { return _SOKATSU_GAIYO_YOBINAIYO_7; }
            set
            {
                if (_SOKATSU_GAIYO_YOBINAIYO_7 != value)
                {
                    _SOKATSU_GAIYO_YOBINAIYO_7 = value;
                    OnPropertyChanged("SOKATSU_GAIYO_YOBINAIYO_7");
                }
            }
        }

        /// <summary>
        /// 総括_概要_呼出項目8/呼出内容
        /// </summary>
        [DataMember]
        public string SOKATSU_GAIYO_YOBINAIYO_8
        {
            get { return _SOKATSU_GAIYO_YOBINAIYO_8; }
            set
            {
                if (_SOKATSU_GAIYO_YOBINAIYO_8 != value)
                {
                    _SOKATSU_GAIYO_YOBINAIYO_8 = value;
                    OnPropertyChanged("SOKATSU_GAIYO_YOBINAIYO_8");
                }
            }
        }

        /// <summary>
        /// 総括_概要_呼出項目9/呼出内容
        /// </summary>
        [DataMember]
        public string SOKATSU_GAIYO_YOBINAIYO_9
        {
            get { return _SOKATSU_GAIYO_YOBINAIYO_9; }
            set
            {
                if (_SOKATSU_GAIYO_YOBINAIYO_9 != value)
                {
                    // Last of the YOBINAIYO family; like the others it holds free text, with no
                    // format enforced on assignment.
                    _SOKATSU_GAIYO_YOBINAIYO_9 = value;
                    OnPropertyChanged("SOKATSU_GAIYO_YOBINAIYO_9");
                }
            }
        }

        /// <summary>
        /// A standalone nullable decimal outside the suffixed families, stored exactly as given.
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_TOJOHI
        {
            get { return _SOKATSU_TOJOHI; }
            set
            {
                if (_SOKATSU_TOJOHI != value)
                {
                    _SOKATSU_TOJOHI = value;
                    OnPropertyChanged("SOKATSU_TOJOHI");
                }
            }
        }

        /// <summary>
        /// 総括_算定数量等計算根拠挿入部_数量算定に用いる面積/計算面積
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_KEISANMENSEKI_1
        {
            // Holds its number as given; nothing here checks it against
            // SOKATSU_KEISANCHIKAMENSEKI_1 or SOKATSU_KEISANCHIJOMENSEKI_1, so the three can hold
            // any combination of values, nulls included.
            get { return _SOKATSU_KEISANMENSEKI_1; }
            set
            {
                if (_SOKATSU_KEISANMENSEKI_1 != value)
                {
                    _SOKATSU_KEISANMENSEKI_1 = value;
                    OnPropertyChanged("SOKATSU_KEISANMENSEKI_1");
                }
            }
        }

        /// <summary>
        /// 総括_算定数量等計算根拠挿入部_数量算定に用いる面積/計算面積_地下
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_KEISANCHIKAMENSEKI_1
        {
            // Independent of the other two area members; assigning here does not update
            // SOKATSU_KEISANMENSEKI_1.
            get { return _SOKATSU_KEISANCHIKAMENSEKI_1; }
            set
            {
                if (_SOKATSU_KEISANCHIKAMENSEKI_1 != value)
                {
                    _SOKATSU_KEISANCHIKAMENSEKI_1 = value;
                    OnPropertyChanged("SOKATSU_KEISANCHIKAMENSEKI_1");
                }
            }
        }

        /// <summary>
        /// 総括_算定数量等計算根拠挿入部_数量算定に用いる面積/計算面積_地上
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_KEISANCHIJOMENSEKI_1
        {
            // Same as the member above. Values such as 0 and null stay distinct, so a caller can
            // tell "set to zero" apart from "never set".
            get { return _SOKATSU_KEISANCHIJOMENSEKI_1; }
            set
            {
                if (_SOKATSU_KEISANCHIJOMENSEKI_1 != value)
                {
                    _SOKATSU_KEISANCHIJOMENSEKI_1 = value;
                    OnPropertyChanged("SOKATSU_KEISANCHIJOMENSEKI_1");
                }
            }
        }

        /// <summary>
        /// This string, SOKATSU_KEISANYOBIMENSEKI_VALUE_1 and SOKATSU_KEISANYOBIMENSEKI_TANI_1
        /// share a name root and the _1 suffix, but each is stored and notified separately.
        /// </summary>
        [DataMember]
        public string SOKATSU_KEISANYOBIMENSEKI_MIDASHI_1
        {
            get { return _SOKATSU_KEISANYOBIMENSEKI_MIDASHI_1; }
            set
            {
                if (_SOKATSU_KEISANYOBIMENSEKI_MIDASHI_1 != value)
                {
                    _SOKATSU_KEISANYOBIMENSEKI_MIDASHI_1 = value;
                    OnPropertyChanged("SOKATSU_KEISANYOBIMENSEKI_MIDASHI_1");
                }
            }
        }

        /// <summary>
        /// The decimal of the KEISANYOBIMENSEKI group; the setter keeps the first-stored scale when
        /// a numerically equal value arrives, so 5 stays 5 when 5.00 is assigned.
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_KEISANYOBIMENSEKI_VALUE_1
        {
            get { return _SOKATSU_KEISANYOBIMENSEKI_VALUE_1; }
            set
            {
                if (_SOKATSU_KEISANYOBIMENSEKI_VALUE_1 != value)
                {
                    _SOKATSU_KEISANYOBIMENSEKI_VALUE_1 = value;
                    OnPropertyChanged("SOKATSU_KEISANYOBIMENSEKI_VALUE_1");
                }
            }
        }

        /// <summary>
        /// A string member with the same ordinal comparison, so units differing only in case count
        /// as a change.
        /// </summary>
        [DataMember]
        public string SOKATSU_KEISANYOBIMENSEKI_TANI_1
        {
            get { return _SOKATSU_KEISANYOBIMENSEKI_TANI_1; }
            set
            {
                if (_SOKATSU_KEISANYOBIMENSEKI_TANI_1 != value)
                {
                    _SOKATSU_KEISANYOBIMENSEKI_TANI_1 = value;
                    OnPropertyChanged("SOKATSU_KEISANYOBIMENSEKI_TANI_1");
                }
            }
        }

        /// <summary>
        /// 総括_数量根拠表_土工事/全体_数量値根拠_根切り/面積
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_ZENTAI_SURYO_NEGIRI_1
        {
            // A nullable decimal in the ZENTAI group, with no link to the area members above it in
            // code.
            get { return _SOKATSU_ZENTAI_SURYO_NEGIRI_1; }
            set
            {
                if (_SOKATSU_ZENTAI_SURYO_NEGIRI_1 != value)
                {
                    _SOKATSU_ZENTAI_SURYO_NEGIRI_1 = value;
                    OnPropertyChanged("SOKATSU_ZENTAI_SURYO_NEGIRI_1");
                }
            }
        }

        /// <summary>
        /// The SURYO members from CONCRETE to TEKOTSU are separate nullable decimals; changing one
        /// raises a notification for that name only.
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_ZENTAI_SURYO_CONCRETE_1
        {
            get { return _SOKATSU_ZENTAI_SURYO_CONCRETE_1; }
            set
            {
                if (_SOKATSU_ZENTAI_SURYO_CONCRETE_1 != value)
                {
                    _SOKATSU_ZENTAI_SURYO_CONCRETE_1 = value;
                    OnPropertyChanged("SOKATSU_ZENTAI_SURYO_CONCRETE_1");
                }
            }
        }

        /// <summary>
        /// Same guarded setter; assigning null clears the value and notifies once.
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_ZENTAI_SURYO_KATAWAKU_1
        {
            get { return _SOKATSU_ZENTAI_SURYO_KATAWAKU_1; }
            set
            {
                if (_SOKATSU_ZENTAI_SURYO_KATAWAKU_1 != value)
                {
                    _SOKATSU_ZENTAI_SURYO_KATAWAKU_1 = value;
                    OnPropertyChanged("SOKATSU_ZENTAI_SURYO_KATAWAKU_1");
                }
            }
        }

        /// <summary>
        /// Stored as given, with no rounding applied on assignment.
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_ZENTAI_SURYO_TEKIN_1
        {
            get { return _SOKATSU_ZENTAI_SURYO_TEKIN_1; }
            set
            {
                if (_SOKATSU_ZENTAI_SURYO_TEKIN_1 != value)
                {
                    _SOKATSU_ZENTAI_SURYO_TEKIN_1 = value;
                    OnPropertyChanged("SOKATSU_ZENTAI_SURYO_TEKIN_1");
                }
            }
        }

        /// <summary>
        /// Last of the ZENTAI SURYO members; like the others it accepts null at any time.
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_ZENTAI_SURYO_TEKOTSU_1
        {
            get { return _SOKATSU_ZENTAI_SURYO_TEKOTSU_1; }
            set
            {
                if (_SOKATSU_ZENTAI_SURYO_TEKOTSU_1 != value)
                {
                    _SOKATSU_ZENTAI_SURYO_TEKOTSU_1 = value;
                    OnPropertyChanged("SOKATSU_ZENTAI_SURYO_TEKOTSU_1");
                }
            }
        }

        /// <summary>
        /// Not computed from any other member: nothing here divides a SURYO value by an area, so
        /// this value stays whatever was last assigned even when related members change.
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_ZENTAI_CONCRETE_PERMENSEKI_1
        {
            get { return _SOKATSU_ZENTAI_CONCRETE_PERMENSEKI_1; }
            set
            {
                if (_SOKATSU_ZENTAI_CONCRETE_PERMENSEKI_1 != value)
                {
                    _SOKATSU_ZENTAI_CONCRETE_PERMENSEKI_1 = value;
                    OnPropertyChanged("SOKATSU_ZENTAI_CONCRETE_PERMENSEKI_1");
                }
            }
        }

        /// <summary>
        /// Like SOKATSU_ZENTAI_CONCRETE_PERMENSEKI_1, a plain stored decimal; keeping it consistent
        /// with other members rests with the caller.
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_ZENTAI_KATAWAKU_PERMENSEKI_1
        {
            get { return _SOKATSU_ZENTAI_KATAWAKU_PERMENSEKI_1; }
            set
            {
                if (_SOKATSU_ZENTAI_KATAWAKU_PERMENSEKI_1 != value)
                {
                    _SOKATSU_ZENTAI_KATAWAKU_PERMENSEKI_1 = value;
                    OnPropertyChanged("SOKATSU_ZENTAI_KATAWAKU_PERMENSEKI_1");
                }
            }
        }

        /// <summary>
        /// A stored decimal; assigning a numerically equal value, such as 0.50 over 0.5, leaves the
        /// field and its scale unchanged and raises nothing.
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_ZENTAI_TEKIN_PERMENSEKI_1
        {
            get { return _SOKATSU_ZENTAI_TEKIN_PERMENSEKI_1; }
            set
            {
                if (_SOKATSU_ZENTAI_TEKIN_PERMENSEKI_1 != value)
                {
                    _SOKATSU_ZENTAI_TEKIN_PERMENSEKI_1 = value;
                    OnPropertyChanged("SOKATSU_ZENTAI_TEKIN_PERMENSEKI_1");
                }
            }
        }

        /// <summary>
        /// The same pattern again, with no cross-member checks.
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_ZENTAI_TEKOTSU_PERMENSEKI_1
        {
            get { return _SOKATSU_ZENTAI_TEKOTSU_PERMENSEKI_1; }
            set
            {
                if (_SOKATSU_ZENTAI_TEKOTSU_PERMENSEKI_1 != value)
                {
                    _SOKATSU_ZENTAI_TEKOTSU_PERMENSEKI_1 = value;
                    OnPropertyChanged("SOKATSU_ZENTAI_TEKOTSU_PERMENSEKI_1");
                }
            }
        }

        /// <summary>
        /// The PERCONCRETE members also hold values as given; no division by
        /// SOKATSU_ZENTAI_SURYO_CONCRETE_1 happens here, so a zero or null there has no effect on
        /// them.
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_ZENTAI_KATAWAKU_PERCONCRETE_1
        {
            get { return _SOKATSU_ZENTAI_KATAWAKU_PERCONCRETE_1; }
            set
            {
                if (_SOKATSU_ZENTAI_KATAWAKU_PERCONCRETE_1 != value)
                {
                    _SOKATSU_ZENTAI_KATAWAKU_PERCONCRETE_1 = value;
                    OnPropertyChanged("SOKATSU_ZENTAI_KATAWAKU_PERCONCRETE_1");
                }
            }
        }

        /// <summary>
        /// Stored independently of SOKATSU_ZENTAI_TEKIN_PERMENSEKI_1 despite the shared TEKIN part
        /// of the name.
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_ZENTAI_TEKIN_PERCONCRETE_1
        {
            get { return _SOKATSU_ZENTAI_TEKIN_PERCONCRETE_1; }
            set
            {
                if (_SOKATSU_ZENTAI_TEKIN_PERCONCRETE_1 != value)
                {
                    _SOKATSU_ZENTAI_TEKIN_PERCONCRETE_1 = value;
                    OnPropertyChanged("SOKATSU_ZENTAI_TEKIN_PERCONCRETE_1");
                }
            }
        }

        /// <summary>
        /// Last of the ZENTAI ratio-style members, with the same null and scale behavior as the
        /// rest.
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_ZENTAI_TEKOTSU_PERCONCRETE_1
        {
            get { return _SOKATSU_ZENTAI_TEKOTSU_PERCONCRETE_1; }
            set
            {
                if (_SOKATSU_ZENTAI_TEKOTSU_PERCONCRETE_1 != value)
                {
                    _SOKATSU_ZENTAI_TEKOTSU_PERCONCRETE_1 = value;
                    OnPropertyChanged("SOKATSU_ZENTAI_TEKOTSU_PERCONCRETE_1");
                }
            }
        }

        /// <summary>
        /// The CHIKA members mirror several ZENTAI SURYO names but are separate fields; setting one
        /// never changes its ZENTAI namesake.
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_CHIKA_SURYO_CONCRETE_1
        {
            get { return _SOKATSU_CHIKA_SURYO_CONCRETE_1; }
            set
            {
                if (_SOKATSU_CHIKA_SURYO_CONCRETE_1 != value)
                {
                    _SOKATSU_CHIKA_SURYO_CONCRETE_1 = value;
                    OnPropertyChanged("SOKATSU_CHIKA_SURYO_CONCRETE_1");
                }
            }
        }

        /// <summary>
        /// A nullable decimal with the usual guard; null over 0 notifies, since the two compare
        /// unequal.
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_CHIKA_SURYO_KATAWAKU_1
        {
            get { return _SOKATSU_CHIKA_SURYO_KATAWAKU_1; }
            set
            {
                if (_SOKATSU_CHIKA_SURYO_KATAWAKU_1 != value)
                {
                    _SOKATSU_CHIKA_SURYO_KATAWAKU_1 = value;
                    OnPropertyChanged("SOKATSU_CHIKA_SURYO_KATAWAKU_1");
                }
            }
        }

        /// <summary>
        /// Stored as given, independent of SOKATSU_ZENTAI_SURYO_TEKIN_1.
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_CHIKA_SURYO_TEKIN_1
        {
            get { return _SOKATSU_CHIKA_SURYO_TEKIN_1; }
            set
            {
                if (_SOKATSU_CHIKA_SURYO_TEKIN_1 != value)
                {
                    _SOKATSU_CHIKA_SURYO_TEKIN_1 = value;
                    OnPropertyChanged("SOKATSU_CHIKA_SURYO_TEKIN_1");
                }
            }
        }

        /// <summary>
        /// This string sits beside SOKATSU_CHIKA_SURYO_TEKOTSU_1 and
        /// SOKATSU_CHIKA_SURYO_TEKOTSU_TANI_1, but nothing here requires it to be set when the
        /// decimal is.
        /// </summary>
        [DataMember]
        public string SOKATSU_CHIKA_SURYO_TEKOTSU_MIDASHI_1
        {
            get { return _SOKATSU_CHIKA_SURYO_TEKOTSU_MIDASHI_1; }
            set
            {
                if (_SOKATSU_CHIKA_SURYO_TEKOTSU_MIDASHI_1 != value)
                {
                    _SOKATSU_CHIKA_SURYO_TEKOTSU_MIDASHI_1 = value;
                    OnPropertyChanged("SOKATSU_CHIKA_SURYO_TEKOTSU_MIDASHI_1");
                }
            }
        }

        /// <summary>
        /// The decimal of the CHIKA TEKOTSU group; it may hold a value while the strings beside it
        /// are null, or the reverse.
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_CHIKA_SURYO_TEKOTSU_1
        {
            get { return _SOKATSU_CHIKA_SURYO_TEKOTSU_1; }
            set
            {
                if (_SOKATSU_CHIKA_SURYO_TEKOTSU_1 != value)
                {
                    _SOKATSU_CHIKA_SURYO_TEKOTSU_1 = value;
                    OnPropertyChanged("SOKATSU_CHIKA_SURYO_TEKOTSU_1");
                }
            }
        }

        /// <summary>
        /// The final member of the group, with the same ordinal string comparison, so "" and null
        /// differ and switching between them notifies each time.
        /// </summary>
        [DataMember]
        public string SOKATSU_CHIKA_SURYO_TEKOTSU_TANI_1
        {
            get { return _SOKATSU_CHIKA_SURYO_TEKOTSU_TANI_1; }
            set
            {
                if (_SOKATSU_CHIKA_SURYO_TEKOTSU_TANI_1 != value)
                {
                    _SOKATSU_CHIKA_SURYO_TEKOTSU_TANI_1 = value;
                    OnPropertyChanged("SOKATSU_CHIKA_SURYO_TEKOTSU_TANI_1");
                }
            }
        }

        #endregion // 総括

    }
    #endregion // 物件情報
}
