/*
 * Holds one part of a display-side data object: nullable decimal figures and string labels for a
 * whole total, a below-ground (CHIKA) subtotal and an above-ground (CHIJO) subtotal, plus ten
 * numbered string values. Every value lives in its own private field behind a public property
 * marked [DataMember()]. Each getter returns its field unchanged. Each setter compares the
 * incoming value with the stored one and, only when they differ, stores it and then calls
 * OnPropertyChanged with the property's name. No property reads or updates any other, so values
 * may be assigned in any order and nothing here derives one figure from another.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace TELMETIA.DataObject.UserDataType
{
    /// <summary>
    /// 物件情報 部品表示用のユーザークラス（製本画面用「総括編集画面」用のデータ型）
    /// </summary>
    public partial class UdtBukenInfDisp : KUserDataTypeBase
    {

        #region フィールド
        /// <summary>歩掛基準 2 (ｺﾝｸﾘｰﾄ以外の型枠工総面積)</summary>
        private decimal? _SOKATSU_ZENTAI_KATAWAKU_PERMENSEKI_2;
        /// <summary>歩掛基準 2 (鉄筋総面積)</summary>
        private decimal? _SOKATSU_ZENTAI_TEKIN_PERMENSEKI_2;
        /// <summary>歩掛基準 2 (鉄骨総面積)</summary>
        private decimal? _SOKATSU_ZENTAI_TEKOTSU_PERMENSEKI_2;
        /// <summary>歩掛基準 2 (ｺﾝｸﾘｰﾄ以外の型枠工総面積)＠</summary>
        private decimal? _SOKATSU_ZENTAI_KATAWAKU_PERCONCRETE_2;
        /// <summary>歩掛基準 2 (鉄筋総面積)＠</summary>
        private decimal? _SOKATSU_ZENTAI_TEKIN_PERCONCRETE_2;
        /// <summary>歩掛基準 2 (鉄骨総面積)＠</summary>
        private decimal? _SOKATSU_ZENTAI_TEKOTSU_PERCONCRETE_2;
        /// <summary>歩掛基準 2 (コンクリート数量)（地下部小計）</summary>
        private decimal? _SOKATSU_CHIKA_SURYO_CONCRETE_2;
        /// <summary>歩掛基準 2 (型枠工数量)（地下部小計）</summary>
        private decimal? _SOKATSU_CHIKA_SURYO_KATAWAKU_2;
        /// <summary>歩掛基準 2 (鉄筋数量)（地下部小計）</summary>
        private decimal? _SOKATSU_CHIKA_SURYO_TEKIN_2;
        /// <summary>歩掛基準 2 (鉄骨数量)(見出し)（地下部小計）</summary>
        private string _SOKATSU_CHIKA_SURYO_TEKOTSU_MIDASHI_2;
        /// <summary>歩掛基準 2 (鉄骨数量)（地下部小計）</summary>
        private decimal? _SOKATSU_CHIKA_SURYO_TEKOTSU_2;
        /// <summary>歩掛基準 2 (鉄骨数量)単位（地下部小計）</summary>
        private string _SOKATSU_CHIKA_SURYO_TEKOTSU_TANI_2;
        /// <summary>歩掛基準 2 (コンクリート工㎡)（地下部小計）</summary>
        private decimal? _SOKATSU_CHIKA_CONCRETE_PERMENSEKI_2;
        /// <summary>歩掛基準 2 (型枠工㎡)（地下部小計）</summary>
        private decimal? _SOKATSU_CHIKA_KATAWAKU_PERMENSEKI_2;
        /// <summary>歩掛基準 2 (鉄筋㎡)（地下部小計）</summary>
        private decimal? _SOKATSU_CHIKA_TEKIN_PERMENSEKI_2;
        /// <summary>歩掛基準 2 (鉄骨数量)（地下部小計）</summary>
        private decimal? _SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_2;
        /// <summary>歩掛基準 2 (鉄骨数量)の単位（地下部小計）</summary>
        private string _SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_TANI_2;
        /// <summary>歩掛比較 2 (型枠工㎡@/コンクリート)</summary>
        private decimal? _SOKATSU_CHIKA_KATAWAKU_PERCONCRETE_2;
        /// <summary>歩掛比較 2 (鉄筋㎡@/コンクリート)</summary>
        private decimal? _SOKATSU_CHIKA_TEKIN_PERCONCRETE_2;
        /// <summary>歩掛比較 2 (鉄骨数量@/コンクリート)</summary>
        private decimal? _SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_2;
        /// <summary>歩掛比較 2 (鉄骨数量@/コンクリート)の単位</summary>
        private string _SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_TANI_2;
        /// <summary>歩掛基準 2 (コンクリート数量)（地上部小計：基礎の地上部以上に用いたコンクリート）</summary>
        private decimal? _SOKATSU_CHIJO_SURYO_CONCRETE_2;
        /// <summary>歩掛基準 2 (型枠工数量)（地上部小計：基礎の地上部以上に用いたコンクリート）</summary>
        private decimal? _SOKATSU_CHIJO_SURYO_KATAWAKU_2;
        /// <summary>歩掛基準 2 (鉄筋数量)（地上部小計：基礎の地上部以上に用いたコンクリート）</summary>
        private decimal? _SOKATSU_CHIJO_SURYO_TEKIN_2;
        /// <summary>歩掛基準 2 (鉄骨数量)(見出し)（地上部小計：基礎の地上部以上に用いたコンクリート）</summary>
        private string _SOKATSU_CHIJO_SURYO_TEKOTSU_MIDASHI_2;
        /// <summary>歩掛基準 2 (鉄骨数量)（地上部小計：基礎の地上部以上に用いたコンクリート）</summary>
        private decimal? _SOKATSU_CHIJO_SURYO_TEKOTSU_2;
        /// <summary>歩掛基準 2 (鉄骨数量)単位（地上部小計：基礎の地上部以上に用いたコンクリート）</summary>
        private string _SOKATSU_CHIJO_SURYO_TEKOTSU_TANI_2;
        /// <summary>歩掛基準 2 (コンクリート工㎡)（地上部小計：基礎の地上部以上に用いたコンクリート）</summary>
        private decimal? _SOKATSU_CHIJO_CONCRETE_PERMENSEKI_2;
        /// <summary>歩掛基準 2 (型枠工㎡)（地上部小計：基礎の地上部以上に用いたコンクリート）</summary>
        private decimal? _SOKATSU_CHIJO_KATAWAKU_PERMENSEKI_2;
        /// <summary>歩掛基準 2 (鉄筋㎡)（地上部小計：基礎の地上部以上に用いたコンクリート）</summary>
        private decimal? _SOKATSU_CHIJO_TEKIN_PERMENSEKI_2;
        /// <summary>歩掛基準 2 (鉄骨数量)（地上部小計：基礎の地上部以上に用いたコンクリート）</summary>
        private decimal? _SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_2;
        /// <summary>歩掛基準 2 (鉄骨数量)の単位（地上部小計：基礎の地上部以上に用いたコンクリート）</summary>
        private string _SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_TANI_2;
        /// <summary>歩掛比較 2 (型枠工㎡@/コンクリート)（地上部小計：基礎の地上部以上に用いたコンクリート）</summary>
        private decimal? _SOKATSU_CHIJO_KATAWAKU_PERCONCRETE_2;
        /// <summary>歩掛比較 2 (鉄筋㎡@/コンクリート)（地上部小計：基礎の地上部以上に用いたコンクリート）</summary>
        private decimal? _SOKATSU_CHIJO_TEKIN_PERCONCRETE_2;
        /// <summary>歩掛比較 2 (鉄骨数量@/コンクリート)（地上部小計：基礎の地上部以上に用いたコンクリート）</summary>
        private decimal? _SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_2;
        /// <summary>歩掛比較 2 (鉄骨数量@/コンクリート)の単位（地上部小計：基礎の地上部以上に用いたコンクリート）</summary>
        private string _SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_TANI_2;
        /// <summary>
        /// Ten numbered string fields with no summary of their own, each null until its property is
        /// assigned. The numbers 1 to 10 exist only in the names: no array or index ties them
        /// together, so code that reads or fills them must name each one.
        /// </summary>
        private string _SOKATSU_TOBETSU_TOMEI_1;
        private string _SOKATSU_TOBETSU_TOMEI_2;
        private string _SOKATSU_TOBETSU_TOMEI_3;
        private string _SOKATSU_TOBETSU_TOMEI_4;
        private string _SOKATSU_TOBETSU_TOMEI_5;
        private string _SOKATSU_TOBETSU_TOMEI_6;
        private string _SOKATSU_TOBETSU_TOMEI_7;
        private string _SOKATSU_TOBETSU_TOMEI_8;
        private string _SOKATSU_TOBETSU_TOMEI_9;
        /// <summary>
        /// Last of the numbered run. An eleventh slot would need a new field here and a new
        /// property with its own name literal in the notification call, because nothing loops over
        /// these.
        /// </summary>
        private string _SOKATSU_TOBETSU_TOMEI_10;

        #endregion


        #region プロパティ
        /// <summary>歩掛基準 2 (ｺﾝｸﾘｰﾄ以外の型枠工総面積)</summary> 
        [DataMember()]
        public decimal? SOKATSU_ZENTAI_KATAWAKU_PERMENSEKI_2
        {
            // Hands back the field as stored, so null means the value was never set or was
            // cleared; no zero is substituted.
            get { return _SOKATSU_ZENTAI_KATAWAKU_PERMENSEKI_2; }
            // The same compare, store, then notify sequence repeats in every setter below, each
            // touching only its own field.
            set
            {
                // This is the lifted decimal? comparison. Going from null to 0 counts as a change
                // and notifies. Going from 5.0 to 5.00 does not, because decimal equality ignores
                // scale, so the stored value keeps its old scale of one digit.
                if (_SOKATSU_ZENTAI_KATAWAKU_PERMENSEKI_2 != value)
                {
                    // Stores the value before notifying, so a listener that reads the property
                    // back during the notification sees the new value.
                    _SOKATSU_ZENTAI_KATAWAKU_PERMENSEKI_2 = value;
                    // The literal is the property's own name. Renaming the property means editing
                    // this string too, or the notification will carry a name that no longer
                    // matches.
                    OnPropertyChanged("SOKATSU_ZENTAI_KATAWAKU_PERMENSEKI_2");
                }
            }
        }

        /// <summary>歩掛基準 2 (鉄筋総面積)</summary> 
        [DataMember()]
        public decimal? SOKATSU_ZENTAI_TEKIN_PERMENSEKI_2
        {
            // Stored as given, with no rounding or range check, so negative or very large decimals
            // pass straight through.
            get { return _SOKATSU_ZENTAI_TEKIN_PERMENSEKI_2; }
            set
            {
                // Setting the same value twice raises only one notification, because the second
                // assignment fails this test and returns without doing anything.
                if (_SOKATSU_ZENTAI_TEKIN_PERMENSEKI_2 != value)
                {
                    _SOKATSU_ZENTAI_TEKIN_PERMENSEKI_2 = value;
                    // Reached only after the field has changed, so a setter call that changes
                    // nothing never reaches OnPropertyChanged.
                    OnPropertyChanged("SOKATSU_ZENTAI_TEKIN_PERMENSEKI_2");
                }
            }
        }

        /// <summary>歩掛基準 2 (鉄骨総面積)</summary> 
        [DataMember()]
        public decimal? SOKATSU_ZENTAI_TEKOTSU_PERMENSEKI_2
        {
            // Returns the field directly, with no caching or lazy computation, so repeated reads
            // always reflect the last assignment.
            get { return _SOKATSU_ZENTAI_TEKOTSU_PERMENSEKI_2; }
            set
            {
                // Assigning null over a stored number, for example 12.5 to null, differs under the
                // lifted comparison, so it clears the field and notifies.
                if (_SOKATSU_ZENTAI_TEKOTSU_PERMENSEKI_2 != value)
                {
                    _SOKATSU_ZENTAI_TEKOTSU_PERMENSEKI_2 = value;
                    OnPropertyChanged("SOKATSU_ZENTAI_TEKOTSU_PERMENSEKI_2");
                }
            }
        }

        /// <summary>歩掛基準 2 (ｺﾝｸﾘｰﾄ以外の型枠工総面積)＠</summary> 
        [DataMember()]
        public decimal? SOKATSU_ZENTAI_KATAWAKU_PERCONCRETE_2
        {
            // This per-concrete figure is only stored here. No accessor in this class computes it
            // from a quantity, so callers must supply it already worked out.
            get { return _SOKATSU_ZENTAI_KATAWAKU_PERCONCRETE_2; }
            set
            {
                // Because the check runs before assignment, an equal value leaves the field
                // untouched, and that includes its decimal scale.
                if (_SOKATSU_ZENTAI_KATAWAKU_PERCONCRETE_2 != value)
                {
                    _SOKATSU_ZENTAI_KATAWAKU_PERCONCRETE_2 = value;
                    OnPropertyChanged("SOKATSU_ZENTAI_KATAWAKU_PERCONCRETE_2");
                }
            }
        }

        /// <summary>歩掛基準 2 (鉄筋総面積)＠</summary> 
        [DataMember()]
        public decimal? SOKATSU_ZENTAI_TEKIN_PERCONCRETE_2
        {
            // The getter has no side effects, so any number of reads, including by a serializer,
            // leave the object unchanged.
            get { return _SOKATSU_ZENTAI_TEKIN_PERCONCRETE_2; }
            set
            {
                // The value is compared only against this property's own field. Changes to the
                // area or quantity properties never make this one notify.
                if (_SOKATSU_ZENTAI_TEKIN_PERCONCRETE_2 != value)
                {
                    _SOKATSU_ZENTAI_TEKIN_PERCONCRETE_2 = value;
                    OnPropertyChanged("SOKATSU_ZENTAI_TEKIN_PERCONCRETE_2");
                }
            }
        }

        /// <summary>歩掛基準 2 (鉄骨総面積)＠</summary> 
        [DataMember()]
        public decimal? SOKATSU_ZENTAI_TEKOTSU_PERCONCRETE_2
        {
            // The value is kept as a nullable decimal, so a missing figure stays distinct from a
            // real zero.
            get { return _SOKATSU_ZENTAI_TEKOTSU_PERCONCRETE_2; }
            set
            {
                // null compared with null is equal, so clearing an already-empty value does
                // nothing.
                if (_SOKATSU_ZENTAI_TEKOTSU_PERCONCRETE_2 != value)
                {
                    _SOKATSU_ZENTAI_TEKOTSU_PERCONCRETE_2 = value;
                    // With no DataMember name argument, the serialized member name is the property
                    // name, the same text passed in this notification.
                    OnPropertyChanged("SOKATSU_ZENTAI_TEKOTSU_PERCONCRETE_2");
                }
            }
        }

        /// <summary>歩掛基準 2 (コンクリート数量)（地下部小計）</summary> 
        [DataMember()]
        public decimal? SOKATSU_CHIKA_SURYO_CONCRETE_2
        {
            // Below-ground concrete quantity, the first of the CHIKA group. Like the rest, it is
            // stored as set and never summed from other fields here.
            get { return _SOKATSU_CHIKA_SURYO_CONCRETE_2; }
            set
            {
                // For example, a stored 120 followed by an assignment of 120.000 compares equal,
                // so no notification fires and 120 keeps its original scale.
                if (_SOKATSU_CHIKA_SURYO_CONCRETE_2 != value)
                {
                    _SOKATSU_CHIKA_SURYO_CONCRETE_2 = value;
                    OnPropertyChanged("SOKATSU_CHIKA_SURYO_CONCRETE_2");
                }
            }
        }

        /// <summary>歩掛基準 2 (型枠工数量)（地下部小計）</summary> 
        [DataMember()]
        public decimal? SOKATSU_CHIKA_SURYO_KATAWAKU_2
        {
            // This quantity is held independently of the concrete quantity above; changing one
            // leaves the other and any ratio properties as they were.
            get { return _SOKATSU_CHIKA_SURYO_KATAWAKU_2; }
            set
            {
                // A change from 0 to null is a real difference under lifted comparison and goes
                // through to the notification.
                if (_SOKATSU_CHIKA_SURYO_KATAWAKU_2 != value)
                {
                    _SOKATSU_CHIKA_SURYO_KATAWAKU_2 = value;
                    OnPropertyChanged("SOKATSU_CHIKA_SURYO_KATAWAKU_2");
                }
            }
        }

        /// <summary>歩掛基準 2 (鉄筋数量)（地下部小計）</summary> 
        [DataMember()]
        public decimal? SOKATSU_CHIKA_SURYO_TEKIN_2
        {
            // No unit conversion happens here, so the number is kept in whatever unit the caller
            // used.
            get { return _SOKATSU_CHIKA_SURYO_TEKIN_2; }
            set
            {
                // The comparison and the assignment run without any lock. Concurrent setters on
                // one instance are not coordinated by this code.
                if (_SOKATSU_CHIKA_SURYO_TEKIN_2 != value)
                {
                    _SOKATSU_CHIKA_SURYO_TEKIN_2 = value;
                    OnPropertyChanged("SOKATSU_CHIKA_SURYO_TEKIN_2");
                }
            }
        }

        /// <summary>歩掛基準 2 (鉄骨数量)(見出し)（地下部小計）</summary> 
        [DataMember()]
        public string SOKATSU_CHIKA_SURYO_TEKOTSU_MIDASHI_2
        {
            // A text heading stored beside the numeric quantity, but no setter ties the two: each
            // must be assigned on its own.
            get { return _SOKATSU_CHIKA_SURYO_TEKOTSU_MIDASHI_2; }
            set
            {
                // String != compares contents case-sensitively with ordinal rules. Setting "" over
                // null therefore counts as a change, and "A" over "a" does too.
                if (_SOKATSU_CHIKA_SURYO_TEKOTSU_MIDASHI_2 != value)
                {
                    _SOKATSU_CHIKA_SURYO_TEKOTSU_MIDASHI_2 = value;
                    // Fires only after the text has changed, so re-assigning the same heading
                    // string is silent.
                    OnPropertyChanged("SOKATSU_CHIKA_SURYO_TEKOTSU_MIDASHI_2");
                }
            }
        }

        /// <summary>歩掛基準 2 (鉄骨数量)（地下部小計）</summary> 
        [DataMember()]
        public decimal? SOKATSU_CHIKA_SURYO_TEKOTSU_2
        {
            // Numeric steel quantity for the below-ground subtotal. Its heading and unit live in
            // separate string properties and are not read here.
            get { return _SOKATSU_CHIKA_SURYO_TEKOTSU_2; }
            set
            {
                // The same lifted decimal? comparison as above: null against any number differs,
                // and numerically equal decimals do not.
                if (_SOKATSU_CHIKA_SURYO_TEKOTSU_2 != value)
                {
                    _SOKATSU_CHIKA_SURYO_TEKOTSU_2 = value;
                    OnPropertyChanged("SOKATSU_CHIKA_SURYO_TEKOTSU_2");
                }
            }
        }

        /// <summary>歩掛基準 2 (鉄骨数量)単位（地下部小計）</summary> 
        [DataMember()]
        public string SOKATSU_CHIKA_SURYO_TEKOTSU_TANI_2
        {
            // The unit is plain text with no validation, so any string, including empty or null,
            // is accepted.
            get { return _SOKATSU_CHIKA_SURYO_TEKOTSU_TANI_2; }
            set
            {
                // Swapping the unit text does not touch the numeric quantity, so a caller that
                // changes units must update the number as well.
                if (_SOKATSU_CHIKA_SURYO_TEKOTSU_TANI_2 != value)
                {
                    _SOKATSU_CHIKA_SURYO_TEKOTSU_TANI_2 = value;
                    OnPropertyChanged("SOKATSU_CHIKA_SURYO_TEKOTSU_TANI_2");
                }
            }
        }

        /// <summary>歩掛基準 2 (コンクリート工㎡)（地下部小計）</summary> 
        [DataMember()]
        public decimal? SOKATSU_CHIKA_CONCRETE_PERMENSEKI_2
        {
            // A per-area figure for the below-ground subtotal, taken as given with no link to the
            // concrete quantity field.
            get { return _SOKATSU_CHIKA_CONCRETE_PERMENSEKI_2; }
            set
            {
                // A stored 3.50 followed by an assignment of 3.5 compares equal and is ignored, so
                // the field keeps 3.50.
                if (_SOKATSU_CHIKA_CONCRETE_PERMENSEKI_2 != value)
                {
                    _SOKATSU_CHIKA_CONCRETE_PERMENSEKI_2 = value;
                    OnPropertyChanged("SOKATSU_CHIKA_CONCRETE_PERMENSEKI_2");
                }
            }
        }

        /// <summary>歩掛基準 2 (型枠工㎡)（地下部小計）</summary> 
        [DataMember()]
        public decimal? SOKATSU_CHIKA_KATAWAKU_PERMENSEKI_2
        {
            // Returns the raw stored value, and any display formatting must happen in the caller.
            get { return _SOKATSU_CHIKA_KATAWAKU_PERMENSEKI_2; }
            set
            {
                // This guard keeps an unchanged value from raising a notification, including when
                // a deserializer writes the same value again.
                if (_SOKATSU_CHIKA_KATAWAKU_PERMENSEKI_2 != value)
                {
                    _SOKATSU_CHIKA_KATAWAKU_PERMENSEKI_2 = value;
                    OnPropertyChanged("SOKATSU_CHIKA_KATAWAKU_PERMENSEKI_2");
                }
            }
        }

        /// <summary>歩掛基準 2 (鉄筋㎡)（地下部小計）</summary> 
        [DataMember()]
        public decimal? SOKATSU_CHIKA_TEKIN_PERMENSEKI_2
        {
            // Held independently, so clearing the reinforcement quantity does not clear this
            // per-area figure.
            get { return _SOKATSU_CHIKA_TEKIN_PERMENSEKI_2; }
            set
            {
                if (_SOKATSU_CHIKA_TEKIN_PERMENSEKI_2 != value)
                {
                    _SOKATSU_CHIKA_TEKIN_PERMENSEKI_2 = value;
                    OnPropertyChanged("SOKATSU_CHIKA_TEKIN_PERMENSEKI_2");
                }
            }
        }

        /// <summary>歩掛基準 2 (鉄骨数量)（地下部小計）</summary> 
        [DataMember()]
        public decimal? SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_2
        {
            // A decimal paired by name with the _TANI_ string that follows. The class never reads
            // one when setting the other.
            get { return _SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_2; }
            set
            {
                // The notification is raised only on a real change, and only for this one name.
                if (_SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_2 != value)
                {
                    _SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_2 = value;
                    OnPropertyChanged("SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_2");
                }
            }
        }

        /// <summary>歩掛基準 2 (鉄骨数量)の単位（地下部小計）</summary> 
        [DataMember()]
        public string SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_TANI_2
        {
            // A unit string for the value above. A null unit and an empty unit are different here,
            // and switching between them notifies.
            get { return _SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_TANI_2; }
            set
            {
                if (_SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_TANI_2 != value)
                {
                    _SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_TANI_2 = value;
                    OnPropertyChanged("SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_TANI_2");
                }
            }
        }

        /// <summary>歩掛比較 2 (型枠工㎡@/コンクリート)</summary> 
        [DataMember()]
        public decimal? SOKATSU_CHIKA_KATAWAKU_PERCONCRETE_2
        {
            // A below-ground ratio stored as supplied. Changing SOKATSU_CHIKA_SURYO_CONCRETE_2
            // does not update it.
            get { return _SOKATSU_CHIKA_KATAWAKU_PERCONCRETE_2; }
            set
            {
                // Equal ratios, for example 0.25 and 0.250, compare equal, so the older scale is
                // kept.
                if (_SOKATSU_CHIKA_KATAWAKU_PERCONCRETE_2 != value)
                {
                    _SOKATSU_CHIKA_KATAWAKU_PERCONCRETE_2 = value;
                    OnPropertyChanged("SOKATSU_CHIKA_KATAWAKU_PERCONCRETE_2");
                }
            }
        }

        /// <summary>歩掛比較 2 (鉄筋㎡@/コンクリート)</summary> 
        [DataMember()]
        public decimal? SOKATSU_CHIKA_TEKIN_PERCONCRETE_2
        {
            // There is no guard for a zero divisor here because nothing is divided; any such case
            // belongs to whoever fills this value.
            get { return _SOKATSU_CHIKA_TEKIN_PERCONCRETE_2; }
            set
            {
                if (_SOKATSU_CHIKA_TEKIN_PERCONCRETE_2 != value)
                {
                    _SOKATSU_CHIKA_TEKIN_PERCONCRETE_2 = value;
                    OnPropertyChanged("SOKATSU_CHIKA_TEKIN_PERCONCRETE_2");
                }
            }
        }

        /// <summary>歩掛比較 2 (鉄骨数量@/コンクリート)</summary> 
        [DataMember()]
        public decimal? SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_2
        {
            // Ratio value whose unit text is stored separately in the next property.
            get { return _SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_2; }
            set
            {
                if (_SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_2 != value)
                {
                    _SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_2 = value;
                    OnPropertyChanged("SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_2");
                }
            }
        }

        /// <summary>歩掛比較 2 (鉄骨数量@/コンクリート)の単位</summary> 
        [DataMember()]
        public string SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_TANI_2
        {
            // The unit text for the ratio above, accepted as any string.
            get { return _SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_TANI_2; }
            set
            {
                // The comparison is ordinal and case-sensitive, so a unit that differs only in
                // letter case is stored and announced.
                if (_SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_TANI_2 != value)
                {
                    _SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_TANI_2 = value;
                    OnPropertyChanged("SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_TANI_2");
                }
            }
        }

        /// <summary>歩掛基準 2 (コンクリート数量)（地上部小計：基礎の地上部以上に用いたコンクリート）</summary> 
        [DataMember()]
        public decimal? SOKATSU_CHIJO_SURYO_CONCRETE_2
        {
            // First of the above-ground (CHIJO) group. It mirrors the below-ground group property
            // for property, but the two groups share no fields.
            get { return _SOKATSU_CHIJO_SURYO_CONCRETE_2; }
            set
            {
                // Setting this never adjusts the CHIKA or ZENTAI values. Any total that combines
                // them is not recomputed here.
                if (_SOKATSU_CHIJO_SURYO_CONCRETE_2 != value)
                {
                    _SOKATSU_CHIJO_SURYO_CONCRETE_2 = value;
                    OnPropertyChanged("SOKATSU_CHIJO_SURYO_CONCRETE_2");
                }
            }
        }

        /// <summary>歩掛基準 2 (型枠工数量)（地上部小計：基礎の地上部以上に用いたコンクリート）</summary> 
        [DataMember()]
        public decimal? SOKATSU_CHIJO_SURYO_KATAWAKU_2
        {
            // An above-ground quantity stored exactly as assigned, with null allowed.
            get { return _SOKATSU_CHIJO_SURYO_KATAWAKU_2; }
            set
            {
                // A change from null to 0 notifies, but a second 0 does not.
                if (_SOKATSU_CHIJO_SURYO_KATAWAKU_2 != value)
                {
                    _SOKATSU_CHIJO_SURYO_KATAWAKU_2 = value;
                    OnPropertyChanged("SOKATSU_CHIJO_SURYO_KATAWAKU_2");
                }
            }
        }

        /// <summary>歩掛基準 2 (鉄筋数量)（地上部小計：基礎の地上部以上に用いたコンクリート）</summary> 
        [DataMember()]
        public decimal? SOKATSU_CHIJO_SURYO_TEKIN_2
        {
            // Independent of the above-ground concrete quantity, so the two can be set in either
            // order.
            get { return _SOKATSU_CHIJO_SURYO_TEKIN_2; }
            set
            {
                if (_SOKATSU_CHIJO_SURYO_TEKIN_2 != value)
                {
                    _SOKATSU_CHIJO_SURYO_TEKIN_2 = value;
                    OnPropertyChanged("SOKATSU_CHIJO_SURYO_TEKIN_2");
                }
            }
        }

        /// <summary>歩掛基準 2 (鉄骨数量)(見出し)（地上部小計：基礎の地上部以上に用いたコンクリート）</summary> 
        [DataMember()]
        public string SOKATSU_CHIJO_SURYO_TEKOTSU_MIDASHI_2
        {
            // A text heading for the above-ground steel quantity, stored on its own.
            get { return _SOKATSU_CHIJO_SURYO_TEKOTSU_MIDASHI_2; }
            set
            {
                // Assigning the same string contents in a new instance still compares equal,
                // because string != compares characters, not references.
                if (_SOKATSU_CHIJO_SURYO_TEKOTSU_MIDASHI_2 != value)
                {
                    _SOKATSU_CHIJO_SURYO_TEKOTSU_MIDASHI_2 = value;
                    OnPropertyChanged("SOKATSU_CHIJO_SURYO_TEKOTSU_MIDASHI_2");
                }
            }
        }

        /// <summary>歩掛基準 2 (鉄骨数量)（地上部小計：基礎の地上部以上に用いたコンクリート）</summary> 
        [DataMember()]
        public decimal? SOKATSU_CHIJO_SURYO_TEKOTSU_2
        {
            // The numeric above-ground steel quantity. Its heading and unit are the string
            // properties on either side.
            get { return _SOKATSU_CHIJO_SURYO_TEKOTSU_2; }
            set
            {
                // Numeric equality ignores trailing zeros, so 7 and 7.00 count as the same value.
                if (_SOKATSU_CHIJO_SURYO_TEKOTSU_2 != value)
                {
                    _SOKATSU_CHIJO_SURYO_TEKOTSU_2 = value;
                    OnPropertyChanged("SOKATSU_CHIJO_SURYO_TEKOTSU_2");
                }
            }
        }

        /// <summary>歩掛基準 2 (鉄骨数量)単位（地上部小計：基礎の地上部以上に用いたコンクリート）</summary> 
        [DataMember()]
        public string SOKATSU_CHIJO_SURYO_TEKOTSU_TANI_2
        {
            // The unit label is free text. Nothing checks it against the numeric value above.
            get { return _SOKATSU_CHIJO_SURYO_TEKOTSU_TANI_2; }
            set
            {
                // A null stored unit against an empty new unit differs, so the empty string is
                // stored and announced.
                if (_SOKATSU_CHIJO_SURYO_TEKOTSU_TANI_2 != value)
                {
                    _SOKATSU_CHIJO_SURYO_TEKOTSU_TANI_2 = value;
                    OnPropertyChanged("SOKATSU_CHIJO_SURYO_TEKOTSU_TANI_2");
                }
            }
        }

        /// <summary>歩掛基準 2 (コンクリート工㎡)（地上部小計：基礎の地上部以上に用いたコンクリート）</summary> 
        [DataMember()]
        public decimal? SOKATSU_CHIJO_CONCRETE_PERMENSEKI_2
        {
            // An above-ground per-area figure, stored without any derivation from the quantity
            // fields.
            get { return _SOKATSU_CHIJO_CONCRETE_PERMENSEKI_2; }
            set
            {
                // Only a changed value gets past this check; the getter is never called during the
                // comparison.
                if (_SOKATSU_CHIJO_CONCRETE_PERMENSEKI_2 != value)
                {
                    _SOKATSU_CHIJO_CONCRETE_PERMENSEKI_2 = value;
                    OnPropertyChanged("SOKATSU_CHIJO_CONCRETE_PERMENSEKI_2");
                }
            }
        }

        /// <summary>歩掛基準 2 (型枠工㎡)（地上部小計：基礎の地上部以上に用いたコンクリート）</summary> 
        [DataMember()]
        public decimal? SOKATSU_CHIJO_KATAWAKU_PERMENSEKI_2
        {
            // Returned as stored. A null tells callers that no figure was set.
            get { return _SOKATSU_CHIJO_KATAWAKU_PERMENSEKI_2; }
            set
            {
                // Clearing a set value to null is a change and notifies; clearing it again is not.
                if (_SOKATSU_CHIJO_KATAWAKU_PERMENSEKI_2 != value)
                {
                    _SOKATSU_CHIJO_KATAWAKU_PERMENSEKI_2 = value;
                    OnPropertyChanged("SOKATSU_CHIJO_KATAWAKU_PERMENSEKI_2");
                }
            }
        }

        /// <summary>歩掛基準 2 (鉄筋㎡)（地上部小計：基礎の地上部以上に用いたコンクリート）</summary> 
        [DataMember()]
        public decimal? SOKATSU_CHIJO_TEKIN_PERMENSEKI_2
        {
            // No rounding is applied, so the full decimal precision given by the caller is kept.
            get { return _SOKATSU_CHIJO_TEKIN_PERMENSEKI_2; }
            set
            {
                // The test runs before the field is overwritten, so when values match, the stored
                // value is the one that survives.
                if (_SOKATSU_CHIJO_TEKIN_PERMENSEKI_2 != value)
                {
                    _SOKATSU_CHIJO_TEKIN_PERMENSEKI_2 = value;
                    OnPropertyChanged("SOKATSU_CHIJO_TEKIN_PERMENSEKI_2");
                }
            }
        }

        /// <summary>歩掛基準 2 (鉄骨数量)（地上部小計：基礎の地上部以上に用いたコンクリート）</summary> 
        [DataMember()]
        public decimal? SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_2
        {
            // A decimal whose matching unit is in the next property; the two are set separately.
            get { return _SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_2; }
            set
            {
                // The same lifted comparison as every decimal? setter in this class.
                if (_SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_2 != value)
                {
                    _SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_2 = value;
                    OnPropertyChanged("SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_2");
                }
            }
        }

        /// <summary>歩掛基準 2 (鉄骨数量)の単位（地上部小計：基礎の地上部以上に用いたコンクリート）</summary> 
        [DataMember()]
        public string SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_TANI_2
        {
            // A free-text unit string with no default value, so it is null until assigned.
            get { return _SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_TANI_2; }
            set
            {
                // An ordinal, case-sensitive comparison decides whether the unit text is new.
                if (_SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_TANI_2 != value)
                {
                    _SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_TANI_2 = value;
                    OnPropertyChanged("SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_TANI_2");
                }
            }
        }

        /// <summary>歩掛比較 2 (型枠工㎡@/コンクリート)（地上部小計：基礎の地上部以上に用いたコンクリート）</summary> 
        [DataMember()]
        public decimal? SOKATSU_CHIJO_KATAWAKU_PERCONCRETE_2
        {
            // An above-ground ratio supplied from outside. The quantity setters leave it as it is.
            get { return _SOKATSU_CHIJO_KATAWAKU_PERCONCRETE_2; }
            set
            {
                // 0.40 and 0.4 are equal decimals, so assigning one over the other is ignored.
                if (_SOKATSU_CHIJO_KATAWAKU_PERCONCRETE_2 != value)
                {
                    _SOKATSU_CHIJO_KATAWAKU_PERCONCRETE_2 = value;
                    OnPropertyChanged("SOKATSU_CHIJO_KATAWAKU_PERCONCRETE_2");
                }
            }
        }

        /// <summary>歩掛比較 2 (鉄筋㎡@/コンクリート)（地上部小計：基礎の地上部以上に用いたコンクリート）</summary> 
        [DataMember()]
        public decimal? SOKATSU_CHIJO_TEKIN_PERCONCRETE_2
        {
            // Stored independently of SOKATSU_CHIJO_TEKIN_PERMENSEKI_2; neither setter updates the
            // other.
            get { return _SOKATSU_CHIJO_TEKIN_PERCONCRETE_2; }
            set
            {
                if (_SOKATSU_CHIJO_TEKIN_PERCONCRETE_2 != value)
                {
                    _SOKATSU_CHIJO_TEKIN_PERCONCRETE_2 = value;
                    OnPropertyChanged("SOKATSU_CHIJO_TEKIN_PERCONCRETE_2");
                }
            }
        }

        /// <summary>歩掛比較 2 (鉄骨数量@/コンクリート)（地上部小計：基礎の地上部以上に用いたコンクリート）</summary> 
        [DataMember()]
        public decimal? SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_2
        {
            // The above-ground steel ratio, whose unit is stored in the last CHIJO property.
            get { return _SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_2; }
            set
            {
                if (_SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_2 != value)
                {
                    _SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_2 = value;
                    OnPropertyChanged("SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_2");
                }
            }
        }

        /// <summary>歩掛比較 2 (鉄骨数量@/コンクリート)の単位（地上部小計：基礎の地上部以上に用いたコンクリート）</summary> 
        [DataMember()]
        public string SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_TANI_2
        {
            // The final unit string of the above-ground group, accepted as any text.
            get { return _SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_TANI_2; }
            set
            {
                // The same string rule applies here: "" over null counts as a change.
                if (_SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_TANI_2 != value)
                {
                    _SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_TANI_2 = value;
                    OnPropertyChanged("SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_TANI_2");
                }
            }
        }

        /// <summary>
        /// First of the ten numbered string properties. Each one reads and writes only its own
        /// field, using the same guarded setter.
        /// </summary>
        [DataMember()]
        public string SOKATSU_TOBETSU_TOMEI_1
        {
            get { return _SOKATSU_TOBETSU_TOMEI_1; }
            set
            {
                // A string comparison, so reassigning identical text raises no notification.
                if (_SOKATSU_TOBETSU_TOMEI_1 != value)
                {
                    _SOKATSU_TOBETSU_TOMEI_1 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_TOMEI_1");
                }
            }
        }

        /// <summary>
        /// Numbered slot 2, independent of the others; setting one slot never clears or shifts any
        /// other.
        /// </summary>
        [DataMember()]
        public string SOKATSU_TOBETSU_TOMEI_2
        {
            get { return _SOKATSU_TOBETSU_TOMEI_2; }
            set
            {
                // A null value against a stored string differs, so clearing this slot notifies.
                if (_SOKATSU_TOBETSU_TOMEI_2 != value)
                {
                    _SOKATSU_TOBETSU_TOMEI_2 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_TOMEI_2");
                }
            }
        }

        /// <summary>
        /// Slot 3. The serialized name is SOKATSU_TOBETSU_TOMEI_3, taken from the property name.
        /// </summary>
        [DataMember()]
        public string SOKATSU_TOBETSU_TOMEI_3
        {
            get { return _SOKATSU_TOBETSU_TOMEI_3; }
            set
            {
                if (_SOKATSU_TOBETSU_TOMEI_3 != value)
                {
                    _SOKATSU_TOBETSU_TOMEI_3 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_TOMEI_3");
                }
            }
        }

        /// <summary>
        /// Slot 4, with no length or content rules on the text.
        /// </summary>
        [DataMember()]
        public string SOKATSU_TOBETSU_TOMEI_4
        {
            get { return _SOKATSU_TOBETSU_TOMEI_4; }
            set
            {
                if (_SOKATSU_TOBETSU_TOMEI_4 != value)
                {
                    _SOKATSU_TOBETSU_TOMEI_4 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_TOMEI_4");
                }
            }
        }

        /// <summary>
        /// Slot 5. An empty string is kept as empty and is not turned into null.
        /// </summary>
        [DataMember()]
        public string SOKATSU_TOBETSU_TOMEI_5
        {
            get { return _SOKATSU_TOBETSU_TOMEI_5; }
            set
            {
                if (_SOKATSU_TOBETSU_TOMEI_5 != value)
                {
                    _SOKATSU_TOBETSU_TOMEI_5 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_TOMEI_5");
                }
            }
        }

        /// <summary>
        /// Slot 6. Slots may be filled in any order or left null.
        /// </summary>
        [DataMember()]
        public string SOKATSU_TOBETSU_TOMEI_6
        {
            get { return _SOKATSU_TOBETSU_TOMEI_6; }
            set
            {
                if (_SOKATSU_TOBETSU_TOMEI_6 != value)
                {
                    _SOKATSU_TOBETSU_TOMEI_6 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_TOMEI_6");
                }
            }
        }

        /// <summary>
        /// Slot 7, returned exactly as stored.
        /// </summary>
        [DataMember()]
        public string SOKATSU_TOBETSU_TOMEI_7
        {
            get { return _SOKATSU_TOBETSU_TOMEI_7; }
            set
            {
                if (_SOKATSU_TOBETSU_TOMEI_7 != value)
                {
                    _SOKATSU_TOBETSU_TOMEI_7 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_TOMEI_7");
                }
            }
        }

        /// <summary>
        /// Slot 8. A case-only change such as "a" to "A" is stored and announced.
        /// </summary>
        [DataMember()]
        public string SOKATSU_TOBETSU_TOMEI_8
        {
            get { return _SOKATSU_TOBETSU_TOMEI_8; }
            set
            {
                if (_SOKATSU_TOBETSU_TOMEI_8 != value)
                {
                    _SOKATSU_TOBETSU_TOMEI_8 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_TOMEI_8");
                }
            }
        }

        /// <summary>
        /// Slot 9, set and notified independently of slot 10.
        /// </summary>
        [DataMember()]
        public string SOKATSU_TOBETSU_TOMEI_9
        {
            get { return _SOKATSU_TOBETSU_TOMEI_9; }
            set
            {
                if (_SOKATSU_TOBETSU_TOMEI_9 != value)
                {
                    _SOKATSU_TOBETSU_TOMEI_9 = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_TOMEI_9");
                }
            }
        }

        /// <summary>
        /// Last numbered slot. Its notification literal must change together with its name.
        /// </summary>
        [DataMember()]
        public string SOKATSU_TOBETSU_TOMEI_10
        {
            get { return _SOKATSU_TOBETSU_TOMEI_10; }
            set
            {
                if (_SOKATSU_TOBETSU_TOMEI_10 != value)
                {
                    _SOKATSU_TOBETSU_TOMEI_10 = value;
                    // The notification name here must stay exactly "SOKATSU_TOBETSU_TOMEI_10" to
                    // match the property it reports.
                    OnPropertyChanged("SOKATSU_TOBETSU_TOMEI_10");
                }
            }
        }

        #endregion

    }
}
