/*
 * Holds a set of nullable decimal, nullable int and string properties on UdtBukenInf, each marked
 * [DataMember] so it takes part when the type is serialized as a data contract. Every property
 * follows one pattern. The getter returns its private backing field. The setter compares the
 * incoming value with that field and, only when they differ, stores it and then calls
 * OnPropertyChanged with the property's own name. No property reads or writes another, so callers
 * may assign them in any order, and the only state they share is the change notification reached
 * through this.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace TELMETIA.DataObject.UserDataType
 {
     public partial class UdtBukenInf : KUserDataTypeBase
     {
        #region プロパティ

        /// <summary>
        /// The getter returns the backing field unchanged. The setter is the only path here that
        /// both writes the field and raises the change notification, so code that writes the field
        /// directly would leave listeners unaware of the new value.
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_NOBEYUKASOKO_MENSEKI
        {
            get { return _SOKATSU_NOBEYUKASOKO_MENSEKI; }
            set
            {
                // Lifted != on decimal? treats null and a value as different and two nulls as
                // equal. So null to 5m notifies, while null to null returns without doing
                // anything.
                if (_SOKATSU_NOBEYUKASOKO_MENSEKI != value)
                {
                    _SOKATSU_NOBEYUKASOKO_MENSEKI = value;
                    // The literal must match the property name exactly. If the property is renamed
                    // and this string is not, listeners that match on the name stop seeing updates
                    // for it.
                    this.OnPropertyChanged("SOKATSU_NOBEYUKASOKO_MENSEKI");
                }
            }
        }

        [DataMember]
        public decimal? SOKATSU_KENCHIKUSOKO_MENSEKI
        {
            // Serves the stored field as is, with no default substituted for null.
            get { return _SOKATSU_KENCHIKUSOKO_MENSEKI; }
            set
            {
                // Decimal equality ignores trailing zeros. With 12.5m stored, assigning 12.50m
                // compares equal, so the field keeps 12.5m with its original scale and no
                // notification is raised.
                if (_SOKATSU_KENCHIKUSOKO_MENSEKI != value)
                {
                    _SOKATSU_KENCHIKUSOKO_MENSEKI = value;
                    this.OnPropertyChanged("SOKATSU_KENCHIKUSOKO_MENSEKI");
                }
            }
        }

        [DataMember]
        public decimal? SOKATSU_SEKOSOKO_MENSEKI
        {
            // Reads back exactly what the last changing assignment stored.
            get { return _SOKATSU_SEKOSOKO_MENSEKI; }
            set
            {
                // Assigning the same value twice raises the notification only once, on the first
                // assignment. The second finds the field already equal and skips both the write
                // and the call.
                if (_SOKATSU_SEKOSOKO_MENSEKI != value)
                {
                    _SOKATSU_SEKOSOKO_MENSEKI = value;
                    this.OnPropertyChanged("SOKATSU_SEKOSOKO_MENSEKI");
                }
            }
        }

        /// <summary>総括表]_[ ランプ面積</summary>
        [DataMember]
        public decimal? SOKATSU_RAMP_MENSEKI
        {
            // When the type is deserialized as a data contract, the serializer assigns through
            // this setter, so values read from a payload also pass the compare-and-notify step.
            get { return _SOKATSU_RAMP_MENSEKI; }
            set
            {
                if (_SOKATSU_RAMP_MENSEKI != value)
                {
                    // The field is written before OnPropertyChanged runs, so a handler that reads
                    // the property during the notification already sees the new value.
                    _SOKATSU_RAMP_MENSEKI = value;
                    this.OnPropertyChanged("SOKATSU_RAMP_MENSEKI");
                }
            }
        }

        /// <summary>総括表]_[ 建築ランプ面積</summary>
        [DataMember]
        public decimal? SOKATSU_KENCHIKURAMP_MENSEKI
        {
            get { return _SOKATSU_KENCHIKURAMP_MENSEKI; }
            set
            {
                // No range check is made. Zero and negative values are stored and reported like
                // any other, so any bounds must be enforced by whoever assigns.
                if (_SOKATSU_KENCHIKURAMP_MENSEKI != value)
                {
                    _SOKATSU_KENCHIKURAMP_MENSEKI = value;
                    this.OnPropertyChanged("SOKATSU_KENCHIKURAMP_MENSEKI");
                }
            }
        }

        /// <summary>総括表]_[ 外構面積</summary>
        [DataMember]
        public decimal? SOKATSU_GAIKO_MENSEKI
        {
            get { return _SOKATSU_GAIKO_MENSEKI; }
            set
            {
                // 0m and null are distinct values here. Clearing 0m to null raises a notification,
                // and so does setting 0m on a field that holds null.
                if (_SOKATSU_GAIKO_MENSEKI != value)
                {
                    _SOKATSU_GAIKO_MENSEKI = value;
                    this.OnPropertyChanged("SOKATSU_GAIKO_MENSEKI");
                }
            }
        }

        /// <summary>総括表]_[ 有効面積</summary>
        [DataMember]
        public decimal? SOKATSU_YUKO_MENSEKI
        {
            get { return _SOKATSU_YUKO_MENSEKI; }
            set
            {
                // Same compare-then-store rule as the other decimal properties. A change is
                // reported only when the new value differs numerically or in nullness.
                if (_SOKATSU_YUKO_MENSEKI != value)
                {
                    _SOKATSU_YUKO_MENSEKI = value;
                    this.OnPropertyChanged("SOKATSU_YUKO_MENSEKI");
                }
            }
        }

        /// <summary>総括表]_[ 有効有効率</summary>
        [DataMember]
        public decimal? SOKATSU_YUKOYUKO_RT
        {
            get { return _SOKATSU_YUKOYUKO_RT; }
            set
            {
                // The value is kept exactly as assigned, with no rounding or rescaling. 0.855m
                // stays 0.855m, and setting 0.8550m afterwards is treated as no change.
                if (_SOKATSU_YUKOYUKO_RT != value)
                {
                    _SOKATSU_YUKOYUKO_RT = value;
                    this.OnPropertyChanged("SOKATSU_YUKOYUKO_RT");
                }
            }
        }

        /// <summary>
        /// Nothing links this property to the other decimal properties in the class. Changing it
        /// never recomputes or notifies any of them.
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_KASHIYUKA_MENSEKI
        {
            get { return _SOKATSU_KASHIYUKA_MENSEKI; }
            set
            {
                if (_SOKATSU_KASHIYUKA_MENSEKI != value)
                {
                    _SOKATSU_KASHIYUKA_MENSEKI = value;
                    this.OnPropertyChanged("SOKATSU_KASHIYUKA_MENSEKI");
                }
            }
        }

        [DataMember]
        public decimal? SOKATSU_KASHIYUKAYUKO_RT
        {
            get { return _SOKATSU_KASHIYUKAYUKO_RT; }
            set
            {
                // Being a separate field, this value is not derived from any other property. It
                // holds whatever was last assigned, or null if never set.
                if (_SOKATSU_KASHIYUKAYUKO_RT != value)
                {
                    _SOKATSU_KASHIYUKAYUKO_RT = value;
                    this.OnPropertyChanged("SOKATSU_KASHIYUKAYUKO_RT");
                }
            }
        }

        /// <summary>
        /// Follows the same pattern. null is the initial state until a value is assigned, and
        /// assigning null again does nothing.
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_JIMUBENJO_MENSEKI
        {
            get { return _SOKATSU_JIMUBENJO_MENSEKI; }
            set
            {
                if (_SOKATSU_JIMUBENJO_MENSEKI != value)
                {
                    _SOKATSU_JIMUBENJO_MENSEKI = value;
                    this.OnPropertyChanged("SOKATSU_JIMUBENJO_MENSEKI");
                }
            }
        }

        [DataMember]
        public decimal? SOKATSU_JIMUSOKO_RT
        {
            get { return _SOKATSU_JIMUSOKO_RT; }
            set
            {
                // As with the other decimals, assigning a value equal to the stored one, for
                // example 1m over 1.0m, leaves the field and listeners untouched.
                if (_SOKATSU_JIMUSOKO_RT != value)
                {
                    _SOKATSU_JIMUSOKO_RT = value;
                    this.OnPropertyChanged("SOKATSU_JIMUSOKO_RT");
                }
            }
        }

        /// <summary>
        /// A string property. String != compares contents, not references, so assigning an equal
        /// string built elsewhere raises no notification.
        /// </summary>
        [DataMember]
        public string SOKATSU_KAIDAKA_NM
        {
            get { return _SOKATSU_KAIDAKA_NM; }
            set
            {
                // null and "" are different strings, so replacing null with "" stores the empty
                // string and notifies.
                if (_SOKATSU_KAIDAKA_NM != value)
                {
                    _SOKATSU_KAIDAKA_NM = value;
                    this.OnPropertyChanged("SOKATSU_KAIDAKA_NM");
                }
            }
        }

        /// <summary>総括表]_[ スパン割(～)(以上から)</summary>
        [DataMember]
        public decimal? SOKATSU_SPAN_FROM
        {
            get { return _SOKATSU_SPAN_FROM; }
            set
            {
                // Each end of this range is set on its own with no cross-check. FROM may be
                // assigned before, after or without TO, and a FROM larger than TO is accepted as
                // given.
                if (_SOKATSU_SPAN_FROM != value)
                {
                    _SOKATSU_SPAN_FROM = value;
                    this.OnPropertyChanged("SOKATSU_SPAN_FROM");
                }
            }
        }

        /// <summary>総括表]_[ スパン割(～)(以下まで)</summary>
        [DataMember]
        public decimal? SOKATSU_SPAN_TO
        {
            get { return _SOKATSU_SPAN_TO; }
            set
            {
                // The counterpart of the FROM end. Changing it does not touch or notify the FROM
                // property.
                if (_SOKATSU_SPAN_TO != value)
                {
                    _SOKATSU_SPAN_TO = value;
                    this.OnPropertyChanged("SOKATSU_SPAN_TO");
                }
            }
        }

        /// <summary>総括表]_[ 大スパン割(～)(以上から)</summary>
        [DataMember]
        public decimal? SOKATSU_MAXSPAN_FROM
        {
            get { return _SOKATSU_MAXSPAN_FROM; }
            set
            {
                // This pair is independent of the pair above. Neither range is validated against
                // the other, so any combination of values can be stored.
                if (_SOKATSU_MAXSPAN_FROM != value)
                {
                    _SOKATSU_MAXSPAN_FROM = value;
                    this.OnPropertyChanged("SOKATSU_MAXSPAN_FROM");
                }
            }
        }

        /// <summary>総括表]_[ 大スパン割(～)(以下まで)</summary>
        [DataMember]
        public decimal? SOKATSU_MAXSPAN_TO
        {
            get { return _SOKATSU_MAXSPAN_TO; }
            set
            {
                // Like every setter in this class, it raises at most one notification per
                // assignment, naming only this property.
                if (_SOKATSU_MAXSPAN_TO != value)
                {
                    _SOKATSU_MAXSPAN_TO = value;
                    this.OnPropertyChanged("SOKATSU_MAXSPAN_TO");
                }
            }
        }

        /// <summary>
        /// String comparison here is ordinal and case-sensitive. Changing only letter case, or
        /// adding a trailing space, counts as a change and notifies.
        /// </summary>
        [DataMember]
        public string SOKATSU_SEKEIKANRI
        {
            get { return _SOKATSU_SEKEIKANRI; }
            set
            {
                if (_SOKATSU_SEKEIKANRI != value)
                {
                    _SOKATSU_SEKEIKANRI = value;
                    this.OnPropertyChanged("SOKATSU_SEKEIKANRI");
                }
            }
        }

        /// <summary>総括表]_[ 事業主体</summary>
        [DataMember]
        public string SOKATSU_JIGYOSHUTAI
        {
            get { return _SOKATSU_JIGYOSHUTAI; }
            set
            {
                // The text is stored without trimming or normalizing, so "A" and "A " are kept as
                // different values.
                if (_SOKATSU_JIGYOSHUTAI != value)
                {
                    _SOKATSU_JIGYOSHUTAI = value;
                    this.OnPropertyChanged("SOKATSU_JIGYOSHUTAI");
                }
            }
        }

        [DataMember]
        public string SOKATSU_KEYTENANT
        {
            get { return _SOKATSU_KEYTENANT; }
            set
            {
                // null is allowed and stored like any other string. Moving from null to a value,
                // or back, raises a notification.
                if (_SOKATSU_KEYTENANT != value)
                {
                    _SOKATSU_KEYTENANT = value;
                    this.OnPropertyChanged("SOKATSU_KEYTENANT");
                }
            }
        }

        /// <summary>総括表]_[ 着工年月日表現</summary>
        [DataMember]
        public string SOKATSU_CHAKO_NENGAPI_HYOGEN_NM
        {
            get { return _SOKATSU_CHAKO_NENGAPI_HYOGEN_NM; }
            set
            {
                // The text is held as given, with no parsing or format check, so any string,
                // including null or "", is accepted.
                if (_SOKATSU_CHAKO_NENGAPI_HYOGEN_NM != value)
                {
                    _SOKATSU_CHAKO_NENGAPI_HYOGEN_NM = value;
                    this.OnPropertyChanged("SOKATSU_CHAKO_NENGAPI_HYOGEN_NM");
                }
            }
        }

        /// <summary>総括表]_[ 完成年月日表現</summary>
        [DataMember]
        public string SOKATSU_KANSEI_NENGAPI_HYOGEN_NM
        {
            get { return _SOKATSU_KANSEI_NENGAPI_HYOGEN_NM; }
            set
            {
                // Independent of the property above. Neither value is compared with or derived
                // from the other.
                if (_SOKATSU_KANSEI_NENGAPI_HYOGEN_NM != value)
                {
                    _SOKATSU_KANSEI_NENGAPI_HYOGEN_NM = value;
                    this.OnPropertyChanged("SOKATSU_KANSEI_NENGAPI_HYOGEN_NM");
                }
            }
        }

        /// <summary>総括表]_[ 工期（月）</summary>
        [DataMember]
        public decimal? SOKATSU_KOKI_KIKAN_TSUKI_DEC
        {
            get { return _SOKATSU_KOKI_KIKAN_TSUKI_DEC; }
            set
            {
                // As a decimal, fractional values such as 14.5m are kept exactly rather than
                // rounded to a whole number.
                if (_SOKATSU_KOKI_KIKAN_TSUKI_DEC != value)
                {
                    _SOKATSU_KOKI_KIKAN_TSUKI_DEC = value;
                    this.OnPropertyChanged("SOKATSU_KOKI_KIKAN_TSUKI_DEC");
                }
            }
        }

        /// <summary>総括表]_[ 杭打~深さ文章</summary>
        [DataMember]
        public string SOKATSU_KUIFUKASA_HYOGEN_NM
        {
            get { return _SOKATSU_KUIFUKASA_HYOGEN_NM; }
            set
            {
                // This text property is stored separately from the numeric FROM and TO properties
                // below. Updating one does not rewrite the others.
                if (_SOKATSU_KUIFUKASA_HYOGEN_NM != value)
                {
                    _SOKATSU_KUIFUKASA_HYOGEN_NM = value;
                    this.OnPropertyChanged("SOKATSU_KUIFUKASA_HYOGEN_NM");
                }
            }
        }

        /// <summary>総括表]_[ 杭打深さ範囲</summary>
        [DataMember]
        public decimal? SOKATSU_KUIFUKASA_FROM
        {
            get { return _SOKATSU_KUIFUKASA_FROM; }
            set
            {
                // No ordering rule links FROM and TO. Setting FROM to 30m while TO holds 20m is
                // stored without complaint.
                if (_SOKATSU_KUIFUKASA_FROM != value)
                {
                    _SOKATSU_KUIFUKASA_FROM = value;
                    this.OnPropertyChanged("SOKATSU_KUIFUKASA_FROM");
                }
            }
        }

        /// <summary>総括表]_[ 杭打深さ範囲</summary>
        [DataMember]
        public decimal? SOKATSU_KUIFUKASA_TO
        {
            get { return _SOKATSU_KUIFUKASA_TO; }
            set
            {
                // Either end may stay null while the other holds a value. The pair imposes no
                // requirement that both be set.
                if (_SOKATSU_KUIFUKASA_TO != value)
                {
                    _SOKATSU_KUIFUKASA_TO = value;
                    this.OnPropertyChanged("SOKATSU_KUIFUKASA_TO");
                }
            }
        }

        /// <summary>総括表]_[ 杭打径範囲</summary>
        [DataMember]
        public decimal? SOKATSU_KUIKEI_FROM
        {
            get { return _SOKATSU_KUIKEI_FROM; }
            set
            {
                // Same independent-range rule as the other FROM and TO pairs in this class.
                if (_SOKATSU_KUIKEI_FROM != value)
                {
                    _SOKATSU_KUIKEI_FROM = value;
                    this.OnPropertyChanged("SOKATSU_KUIKEI_FROM");
                }
            }
        }

        /// <summary>総括表]_[ 杭打径範囲</summary>
        [DataMember]
        public decimal? SOKATSU_KUIKEI_TO
        {
            get { return _SOKATSU_KUIKEI_TO; }
            set
            {
                // The stored value is returned unchanged, with no unit conversion or rounding
                // applied here.
                if (_SOKATSU_KUIKEI_TO != value)
                {
                    _SOKATSU_KUIKEI_TO = value;
                    this.OnPropertyChanged("SOKATSU_KUIKEI_TO");
                }
            }
        }

        /// <summary>総括表]_[ 杭打本数</summary>
        [DataMember]
        public int? SOKATSU_KUIHONSHU
        {
            get { return _SOKATSU_KUIHONSHU; }
            set
            {
                // Lifted != on int? treats null and 0 as different, so null to 0 notifies. There
                // is no lower bound, so a negative count such as -1 is stored as given.
                if (_SOKATSU_KUIHONSHU != value)
                {
                    _SOKATSU_KUIHONSHU = value;
                    this.OnPropertyChanged("SOKATSU_KUIHONSHU");
                }
            }
        }

        [DataMember]
        public int? SOKATSU_SHOKOKI_JINKA
        {
            get { return _SOKATSU_SHOKOKI_JINKA; }
            set
            {
                // The int? setters share the decimal rule. Only a change in value or nullness
                // stores and notifies.
                if (_SOKATSU_SHOKOKI_JINKA != value)
                {
                    _SOKATSU_SHOKOKI_JINKA = value;
                    this.OnPropertyChanged("SOKATSU_SHOKOKI_JINKA");
                }
            }
        }

        [DataMember]
        public int? SOKATSU_SHOKOKI_JOYOSHA
        {
            get { return _SOKATSU_SHOKOKI_JOYOSHA; }
            set
            {
                // Independent of the neighbouring int? properties. Setting one never changes or
                // notifies another.
                if (_SOKATSU_SHOKOKI_JOYOSHA != value)
                {
                    _SOKATSU_SHOKOKI_JOYOSHA = value;
                    this.OnPropertyChanged("SOKATSU_SHOKOKI_JOYOSHA");
                }
            }
        }

        [DataMember]
        public int? SOKATSU_SHOKOKI_HANSOKI
        {
            get { return _SOKATSU_SHOKOKI_HANSOKI; }
            set
            {
                // Assigning the value already held, for example 3 over 3, returns at once without
                // a notification.
                if (_SOKATSU_SHOKOKI_HANSOKI != value)
                {
                    _SOKATSU_SHOKOKI_HANSOKI = value;
                    this.OnPropertyChanged("SOKATSU_SHOKOKI_HANSOKI");
                }
            }
        }

        [DataMember]
        public decimal? SOKATSU_HARISHITA_MAX
        {
            // The MAX and MIN properties are not checked against each other, so assigning a MAX
            // below the current MIN is accepted.
            get { return _SOKATSU_HARISHITA_MAX; }
            set
            {
                if (_SOKATSU_HARISHITA_MAX != value)
                {
                    _SOKATSU_HARISHITA_MAX = value;
                    this.OnPropertyChanged("SOKATSU_HARISHITA_MAX");
                }
            }
        }

        [DataMember]
        public decimal? SOKATSU_HARISHITA_MIN
        {
            get { return _SOKATSU_HARISHITA_MIN; }
            set
            {
                // Decimal equality applies, so 2.40m over 2.4m is no change and keeps the earlier
                // scale.
                if (_SOKATSU_HARISHITA_MIN != value)
                {
                    _SOKATSU_HARISHITA_MIN = value;
                    this.OnPropertyChanged("SOKATSU_HARISHITA_MIN");
                }
            }
        }

        /// <summary>総括表]_[ ランプ台数</summary>
        [DataMember]
        public int? SOKATSU_RAMP_DAISU
        {
            get { return _SOKATSU_RAMP_DAISU; }
            set
            {
                // A count held as int?. Zero, negative and null values all pass through unchecked.
                if (_SOKATSU_RAMP_DAISU != value)
                {
                    _SOKATSU_RAMP_DAISU = value;
                    this.OnPropertyChanged("SOKATSU_RAMP_DAISU");
                }
            }
        }

        /// <summary>総括表]_[ ランプ構造</summary>
        [DataMember]
        public string SOKATSU_RAMP_KOZO
        {
            get { return _SOKATSU_RAMP_KOZO; }
            set
            {
                // A free-text property. Whitespace and case differences count as changes under
                // ordinal comparison.
                if (_SOKATSU_RAMP_KOZO != value)
                {
                    _SOKATSU_RAMP_KOZO = value;
                    this.OnPropertyChanged("SOKATSU_RAMP_KOZO");
                }
            }
        }

        /// <summary>総括表]_[ ランプ回数</summary>
        [DataMember]
        public int? SOKATSU_RAMP_KAISU
        {
            get { return _SOKATSU_RAMP_KAISU; }
            set
            {
                // Same int? rule. Going from 0 to null notifies, and null to null does not.
                if (_SOKATSU_RAMP_KAISU != value)
                {
                    _SOKATSU_RAMP_KAISU = value;
                    this.OnPropertyChanged("SOKATSU_RAMP_KAISU");
                }
            }
        }

        /// <summary>総括表]_[ スロープ台数</summary>
        [DataMember]
        public int? SOKATSU_SLOPE_DAISU
        {
            get { return _SOKATSU_SLOPE_DAISU; }
            set
            {
                // This group mirrors the ramp group above but uses its own fields, so the two
                // groups never affect each other.
                if (_SOKATSU_SLOPE_DAISU != value)
                {
                    _SOKATSU_SLOPE_DAISU = value;
                    this.OnPropertyChanged("SOKATSU_SLOPE_DAISU");
                }
            }
        }

        /// <summary>総括表]_[ スロープ構造</summary>
        [DataMember]
        public string SOKATSU_SLOPE_KOZO
        {
            get { return _SOKATSU_SLOPE_KOZO; }
            set
            {
                // The stored string is returned as is. An empty string is a distinct value from
                // null.
                if (_SOKATSU_SLOPE_KOZO != value)
                {
                    _SOKATSU_SLOPE_KOZO = value;
                    this.OnPropertyChanged("SOKATSU_SLOPE_KOZO");
                }
            }
        }

        /// <summary>総括表]_[ スロープ回数</summary>
        [DataMember]
        public int? SOKATSU_SLOPE_KAISU
        {
            get { return _SOKATSU_SLOPE_KAISU; }
            set
            {
                // At most one notification per changing assignment, naming this property only.
                if (_SOKATSU_SLOPE_KAISU != value)
                {
                    _SOKATSU_SLOPE_KAISU = value;
                    this.OnPropertyChanged("SOKATSU_SLOPE_KAISU");
                }
            }
        }

        /// <summary>総括表]_[ 特殊工事</summary>
        [DataMember]
        public string SOKATSU_TOKUSHUKOJI_1
        {
            get { return _SOKATSU_TOKUSHUKOJI_1; }
            set
            {
                // The numbered pair holds two separate values. The same text may be stored in
                // both, and neither is cleared when the other changes.
                if (_SOKATSU_TOKUSHUKOJI_1 != value)
                {
                    _SOKATSU_TOKUSHUKOJI_1 = value;
                    this.OnPropertyChanged("SOKATSU_TOKUSHUKOJI_1");
                }
            }
        }

        /// <summary>総括表]_[ 特殊工事</summary>
        [DataMember]
        public string SOKATSU_TOKUSHUKOJI_2
        {
            get { return _SOKATSU_TOKUSHUKOJI_2; }
            set
            {
                // Assigning here never moves, copies or compares against the value of the first
                // entry of the pair.
                if (_SOKATSU_TOKUSHUKOJI_2 != value)
                {
                    _SOKATSU_TOKUSHUKOJI_2 = value;
                    this.OnPropertyChanged("SOKATSU_TOKUSHUKOJI_2");
                }
            }
        }

        /// <summary>総括表]_[ 屋根</summary>
        [DataMember]
        public string SOKATSU_YANE
        {
            get { return _SOKATSU_YANE; }
            set
            {
                // Plain text storage with the same compare-and-notify setter. Equal contents
                // produce no notification.
                if (_SOKATSU_YANE != value)
                {
                    _SOKATSU_YANE = value;
                    this.OnPropertyChanged("SOKATSU_YANE");
                }
            }
        }

        /// <summary>総括表]_[ 外壁</summary>
        [DataMember]
        public string SOKATSU_GAIHEKI
        {
            get { return _SOKATSU_GAIHEKI; }
            set
            {
                // Notification happens after the store, so handlers reading this property get the
                // new text.
                if (_SOKATSU_GAIHEKI != value)
                {
                    _SOKATSU_GAIHEKI = value;
                    this.OnPropertyChanged("SOKATSU_GAIHEKI");
                }
            }
        }

        [DataMember]
        public string SOKATSU_GAIYO_SHIYO
        {
            // null is accepted and stored. A later non-null assignment is reported as a change.
            get { return _SOKATSU_GAIYO_SHIYO; }
            set
            {
                if (_SOKATSU_GAIYO_SHIYO != value)
                {
                    _SOKATSU_GAIYO_SHIYO = value;
                    this.OnPropertyChanged("SOKATSU_GAIYO_SHIYO");
                }
            }
        }

        [DataMember]
        public string SOKATSU_GAIYO_BIKO
        {
            // No length limit is applied here. Any string the caller supplies is kept whole.
            get { return _SOKATSU_GAIYO_BIKO; }
            set
            {
                if (_SOKATSU_GAIYO_BIKO != value)
                {
                    _SOKATSU_GAIYO_BIKO = value;
                    this.OnPropertyChanged("SOKATSU_GAIYO_BIKO");
                }
            }
        }

        [DataMember]
        public string SOKATSU_OKUJOCHUSHA_UMU_NM
        {
            get { return _SOKATSU_OKUJOCHUSHA_UMU_NM; }
            set
            {
                // The value is held as a string, not a bool, so any text may be stored. No mapping
                // to the numeric properties below takes place.
                if (_SOKATSU_OKUJOCHUSHA_UMU_NM != value)
                {
                    _SOKATSU_OKUJOCHUSHA_UMU_NM = value;
                    this.OnPropertyChanged("SOKATSU_OKUJOCHUSHA_UMU_NM");
                }
            }
        }

        [DataMember]
        public int? SOKATSU_OKUJOCHUSHA_OGATA
        {
            get { return _SOKATSU_OKUJOCHUSHA_OGATA; }
            set
            {
                // Each of these three int? counts is independent. Setting one does not update a
                // total or notify the others.
                if (_SOKATSU_OKUJOCHUSHA_OGATA != value)
                {
                    _SOKATSU_OKUJOCHUSHA_OGATA = value;
                    this.OnPropertyChanged("SOKATSU_OKUJOCHUSHA_OGATA");
                }
            }
        }

        [DataMember]
        public int? SOKATSU_OKUJOCHUSHA_CHUGATA
        {
            get { return _SOKATSU_OKUJOCHUSHA_CHUGATA; }
            set
            {
                // As with the other counts, null and 0 are distinct, so either transition
                // notifies.
                if (_SOKATSU_OKUJOCHUSHA_CHUGATA != value)
                {
                    _SOKATSU_OKUJOCHUSHA_CHUGATA = value;
                    this.OnPropertyChanged("SOKATSU_OKUJOCHUSHA_CHUGATA");
                }
            }
        }

        [DataMember]
        public int? SOKATSU_OKUJOCHUSHA_KOGATA
        {
            get { return _SOKATSU_OKUJOCHUSHA_KOGATA; }
            set
            {
                // Values are stored without bounds checks. A negative value is kept as assigned.
                if (_SOKATSU_OKUJOCHUSHA_KOGATA != value)
                {
                    _SOKATSU_OKUJOCHUSHA_KOGATA = value;
                    this.OnPropertyChanged("SOKATSU_OKUJOCHUSHA_KOGATA");
                }
            }
        }

        [DataMember]
        public string SOKATSU_MAJIKIRISHIYO_1
        {
            get { return _SOKATSU_MAJIKIRISHIYO_1; }
            set
            {
                // One of a numbered pair of independent strings. Changing it leaves the second
                // entry untouched.
                if (_SOKATSU_MAJIKIRISHIYO_1 != value)
                {
                    _SOKATSU_MAJIKIRISHIYO_1 = value;
                    this.OnPropertyChanged("SOKATSU_MAJIKIRISHIYO_1");
                }
            }
        }

        [DataMember]
        public string SOKATSU_MAJIKIRISHIYO_2
        {
            get { return _SOKATSU_MAJIKIRISHIYO_2; }
            set
            {
                // Compared with the stored string by contents. Reassigning identical text does
                // nothing.
                if (_SOKATSU_MAJIKIRISHIYO_2 != value)
                {
                    _SOKATSU_MAJIKIRISHIYO_2 = value;
                    this.OnPropertyChanged("SOKATSU_MAJIKIRISHIYO_2");
                }
            }
        }

        /// <summary>総括表]_[ スラブ形式]名称</summary>
        [DataMember]
        public string SOKATSU_SLABKEISHIKI_NM
        {
            get { return _SOKATSU_SLABKEISHIKI_NM; }
            set
            {
                // Stored as a string with no lookup or validation against any list of allowed
                // values.
                if (_SOKATSU_SLABKEISHIKI_NM != value)
                {
                    _SOKATSU_SLABKEISHIKI_NM = value;
                    this.OnPropertyChanged("SOKATSU_SLABKEISHIKI_NM");
                }
            }
        }

        [DataMember]
        public string SOKATSU_SLABSECHIKAI
        {
            get { return _SOKATSU_SLABSECHIKAI; }
            set
            {
                // null, "" and whitespace-only strings are all distinct values here, and moving
                // between them notifies.
                if (_SOKATSU_SLABSECHIKAI != value)
                {
                    _SOKATSU_SLABSECHIKAI = value;
                    this.OnPropertyChanged("SOKATSU_SLABSECHIKAI");
                }
            }
        }

        [DataMember]
        public string SOKATSU_SLABNAIYO
        {
            get { return _SOKATSU_SLABNAIYO; }
            set
            {
                // Follows the same pattern as every property above. The backing field changes only
                // through this setter when the value differs.
                if (_SOKATSU_SLABNAIYO != value)
                {
                    _SOKATSU_SLABNAIYO = value;
                    this.OnPropertyChanged("SOKATSU_SLABNAIYO");
                }
            }
        }

        #endregion

     }
}
