/*
 * Holds one group of values for the property-screen display object, as a partial piece of
 * UdtBukenInfDisp, which derives from KUserDataTypeBase. The values are summary areas, rates,
 * spans, pile sizes and counts, lift, ramp and slope counts, parking counts, and free-text
 * construction details. Every property has the same shape. The getter returns its backing field.
 * The setter compares the incoming value with that field, stores it only when they differ, and
 * then calls the inherited OnPropertyChanged with the property's own name. No property reads or
 * writes another, so values can be assigned in any order.
 */
using ZENRARIA.DataObject.Base;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace TELMETIA.DataObject.UserDataType
{
    /// <summary>
    /// 物件画面表示用データクラス
    /// </summary>
    public partial class UdtBukenInfDisp : KUserDataTypeBase
    {
        /// <summary>
        /// 総合延床面積
        /// </summary>
        [DataMember()]
        public decimal? SOKATSU_NOBEYUKASOKO_MENSEKI
        {
            // The getter returns the stored field with no rounding, unit conversion or defaulting,
            // so callers see exactly the value and scale that was last stored.
            get { return this._SOKATSU_NOBEYUKASOKO_MENSEKI; }
            // DataMember puts this property in the data contract, so a DataContractSerializer
            // assigns it through this setter when it loads a serialized copy. Loading therefore
            // goes through the same change check and may call OnPropertyChanged.
            set
            {
                // The lifted != on decimal? treats two nulls as equal and null against any number
                // as different. Decimal equality ignores trailing zeros, so writing 1500.00 over
                // 1500.0 is skipped and the stored scale stays at one decimal place.
                if (this._SOKATSU_NOBEYUKASOKO_MENSEKI != value)
                {
                    // The field is assigned before the notification, so anything reacting to
                    // OnPropertyChanged and reading this getter already sees the new value.
                    // Swapping these two lines would expose the old one.
                    this._SOKATSU_NOBEYUKASOKO_MENSEKI = value;
                    // The string literal has to match the property name exactly, and the compiler
                    // does not check it. Renaming the property without editing this literal leaves
                    // the notification naming a property that no longer exists.
                    this.OnPropertyChanged("SOKATSU_NOBEYUKASOKO_MENSEKI");
                }
            }
        }

        /// <summary>
        /// 総合建築面積
        /// </summary>
        [DataMember()]
        public decimal? SOKATSU_KENCHIKUSOKO_MENSEKI
        {
            // Returns null whenever the field holds null; nothing here turns it into zero, so
            // display code must handle that case itself.
            get { return this._SOKATSU_KENCHIKUSOKO_MENSEKI; }
            set
            {
                // Assigning the same value twice, for example 320.5 and then 320.5 again, reaches
                // the assignment and OnPropertyChanged only on the first write. Refreshing with
                // unchanged data therefore makes no extra calls.
                if (this._SOKATSU_KENCHIKUSOKO_MENSEKI != value)
                {
                    this._SOKATSU_KENCHIKUSOKO_MENSEKI = value;
                    this.OnPropertyChanged("SOKATSU_KENCHIKUSOKO_MENSEKI");
                }
            }
        }

        /// <summary>
        /// 総合施工床面積
        /// </summary>
        [DataMember()]
        public decimal? SOKATSU_SEKOSOKO_MENSEKI
        {
            get { return this._SOKATSU_SEKOSOKO_MENSEKI; }
            set
            {
                // Going from a number to null, such as 210 to null, counts as a change, so
                // clearing the value both stores null and calls OnPropertyChanged.
                if (this._SOKATSU_SEKOSOKO_MENSEKI != value)
                {
                    this._SOKATSU_SEKOSOKO_MENSEKI = value;
                    this.OnPropertyChanged("SOKATSU_SEKOSOKO_MENSEKI");
                }
            }
        }

        /// <summary>
        /// 総合ランプ面積
        /// </summary>
        [DataMember()]
        public decimal? SOKATSU_RAMP_MENSEKI
        {
            get { return this._SOKATSU_RAMP_MENSEKI; }
            set
            {
                // No range is enforced: zero and negative areas pass the comparison like any other
                // decimal and are stored as given.
                if (this._SOKATSU_RAMP_MENSEKI != value)
                {
                    this._SOKATSU_RAMP_MENSEKI = value;
                    this.OnPropertyChanged("SOKATSU_RAMP_MENSEKI");
                }
            }
        }

        /// <summary>
        /// 総合建築ランプ面積
        /// </summary>
        [DataMember()]
        public decimal? SOKATSU_KENCHIKURAMP_MENSEKI
        {
            get { return this._SOKATSU_KENCHIKURAMP_MENSEKI; }
            set
            {
                // The check is per property, so changing this area leaves the other totals
                // untouched, and no sum or rate is recomputed here.
                if (this._SOKATSU_KENCHIKURAMP_MENSEKI != value)
                {
                    this._SOKATSU_KENCHIKURAMP_MENSEKI = value;
                    this.OnPropertyChanged("SOKATSU_KENCHIKURAMP_MENSEKI");
                }
            }
        }

        /// <summary>
        /// 総合外構面積
        /// </summary>
        [DataMember()]
        public decimal? SOKATSU_GAIKO_MENSEKI
        {
            get { return this._SOKATSU_GAIKO_MENSEKI; }
            set
            {
                if (this._SOKATSU_GAIKO_MENSEKI != value)
                {
                    this._SOKATSU_GAIKO_MENSEKI = value;
                    this.OnPropertyChanged("SOKATSU_GAIKO_MENSEKI");
                }
            }
        }

        /// <summary>
        /// 総合有効面積
        /// </summary>
        [DataMember()]
        public decimal? SOKATSU_YUKO_MENSEKI
        {
            get { return this._SOKATSU_YUKO_MENSEKI; }
            set
            {
                // Nothing in this setter updates SOKATSU_YUKOYUKO_RT or any other rate, so any
                // value derived from this area must be assigned separately.
                if (this._SOKATSU_YUKO_MENSEKI != value)
                {
                    this._SOKATSU_YUKO_MENSEKI = value;
                    this.OnPropertyChanged("SOKATSU_YUKO_MENSEKI");
                }
            }
        }

        /// <summary>
        /// 総合有効率
        /// </summary>
        [DataMember()]
        public decimal? SOKATSU_YUKOYUKO_RT
        {
            get { return this._SOKATSU_YUKOYUKO_RT; }
            set
            {
                // The rate accepts any decimal without bounds or scaling, so 0.75 and 75 are both
                // stored as given; the unit depends entirely on whoever assigns it.
                if (this._SOKATSU_YUKOYUKO_RT != value)
                {
                    this._SOKATSU_YUKOYUKO_RT = value;
                    this.OnPropertyChanged("SOKATSU_YUKOYUKO_RT");
                }
            }
        }

        /// <summary>
        /// 総合貸床面積
        /// </summary>
        [DataMember()]
        public decimal? SOKATSU_KASHIYUKA_MENSEKI
        {
            get { return this._SOKATSU_KASHIYUKA_MENSEKI; }
            set
            {
                if (this._SOKATSU_KASHIYUKA_MENSEKI != value)
                {
                    this._SOKATSU_KASHIYUKA_MENSEKI = value;
                    this.OnPropertyChanged("SOKATSU_KASHIYUKA_MENSEKI");
                }
            }
        }

        /// <summary>
        /// 総合貸床有効率
        /// </summary>
        [DataMember()]
        public decimal? SOKATSU_KASHIYUKAYUKO_RT
        {
            get { return this._SOKATSU_KASHIYUKAYUKO_RT; }
            set
            {
                // Same lifted comparison as the areas: a rate moving from 80 to 80.0 is seen as
                // unchanged, because decimal equality compares values and not scale.
                if (this._SOKATSU_KASHIYUKAYUKO_RT != value)
                {
                    this._SOKATSU_KASHIYUKAYUKO_RT = value;
                    this.OnPropertyChanged("SOKATSU_KASHIYUKAYUKO_RT");
                }
            }
        }

        /// <summary>
        /// 総合事務便所面積
        /// </summary>
        [DataMember()]
        public decimal? SOKATSU_JIMUBENJO_MENSEKI
        {
            get { return this._SOKATSU_JIMUBENJO_MENSEKI; }
            set
            {
                if (this._SOKATSU_JIMUBENJO_MENSEKI != value)
                {
                    this._SOKATSU_JIMUBENJO_MENSEKI = value;
                    this.OnPropertyChanged("SOKATSU_JIMUBENJO_MENSEKI");
                }
            }
        }

        /// <summary>
        /// 総合事務室率
        /// </summary>
        [DataMember()]
        public decimal? SOKATSU_JIMUSOKO_RT
        {
            get { return this._SOKATSU_JIMUSOKO_RT; }
            set
            {
                if (this._SOKATSU_JIMUSOKO_RT != value)
                {
                    this._SOKATSU_JIMUSOKO_RT = value;
                    this.OnPropertyChanged("SOKATSU_JIMUSOKO_RT");
                }
            }
        }

        /// <summary>
        /// 総合階高名称
        /// </summary>
        [DataMember()]
        public string SOKATSU_KAIDAKA_NM
        {
            // May return null or an empty string, and these are distinct states here, because the
            // setter treats them as different values.
            get { return this._SOKATSU_KAIDAKA_NM; }
            set
            {
                // String != compares characters ordinally. A newly built string with the same
                // content as the stored one is skipped, while "A" against "a", or null against "",
                // counts as a change and is stored.
                if (this._SOKATSU_KAIDAKA_NM != value)
                {
                    this._SOKATSU_KAIDAKA_NM = value;
                    this.OnPropertyChanged("SOKATSU_KAIDAKA_NM");
                }
            }
        }

        /// <summary>
        /// 総合スパンFROM
        /// </summary>
        [DataMember()]
        public decimal? SOKATSU_SPAN_FROM
        {
            get { return this._SOKATSU_SPAN_FROM; }
            set
            {
                // FROM and TO are separate properties with separate checks, and this setter does
                // not compare against SOKATSU_SPAN_TO. A FROM of 12 with a TO of 8 is stored
                // exactly as given.
                if (this._SOKATSU_SPAN_FROM != value)
                {
                    this._SOKATSU_SPAN_FROM = value;
                    this.OnPropertyChanged("SOKATSU_SPAN_FROM");
                }
            }
        }

        /// <summary>
        /// 総合スパンTO
        /// </summary>
        [DataMember()]
        public decimal? SOKATSU_SPAN_TO
        {
            get { return this._SOKATSU_SPAN_TO; }
            set
            {
                // Setting TO before FROM or the reverse gives the same final state, because
                // neither setter reads the other's field.
                if (this._SOKATSU_SPAN_TO != value)
                {
                    this._SOKATSU_SPAN_TO = value;
                    this.OnPropertyChanged("SOKATSU_SPAN_TO");
                }
            }
        }

        /// <summary>
        /// 総合最大スパンFROM
        /// </summary>
        [DataMember()]
        public decimal? SOKATSU_MAXSPAN_FROM
        {
            get { return this._SOKATSU_MAXSPAN_FROM; }
            set
            {
                if (this._SOKATSU_MAXSPAN_FROM != value)
                {
                    this._SOKATSU_MAXSPAN_FROM = value;
                    this.OnPropertyChanged("SOKATSU_MAXSPAN_FROM");
                }
            }
        }

        /// <summary>
        /// 総合最大スパンTO
        /// </summary>
        [DataMember()]
        public decimal? SOKATSU_MAXSPAN_TO
        {
            get { return this._SOKATSU_MAXSPAN_TO; }
            set
            {
                // The maximum-span pair is independent of SOKATSU_SPAN_FROM and SOKATSU_SPAN_TO,
                // so assigning here leaves those two unchanged.
                if (this._SOKATSU_MAXSPAN_TO != value)
                {
                    this._SOKATSU_MAXSPAN_TO = value;
                    this.OnPropertyChanged("SOKATSU_MAXSPAN_TO");
                }
            }
        }

        /// <summary>
        /// 総合設計監理
        /// </summary>
        [DataMember()]
        public string SOKATSU_SEKEIKANRI
        {
            get { return this._SOKATSU_SEKEIKANRI; }
            set
            {
                // Text is stored as given, without trimming, so " A" and "A" differ, and each
                // switch between them is stored and announced.
                if (this._SOKATSU_SEKEIKANRI != value)
                {
                    this._SOKATSU_SEKEIKANRI = value;
                    this.OnPropertyChanged("SOKATSU_SEKEIKANRI");
                }
            }
        }

        /// <summary>
        /// 総合事業主体名
        /// </summary>
        [DataMember()]
        public string SOKATSU_JIGYOSHUTAI
        {
            get { return this._SOKATSU_JIGYOSHUTAI; }
            set
            {
                if (this._SOKATSU_JIGYOSHUTAI != value)
                {
                    this._SOKATSU_JIGYOSHUTAI = value;
                    this.OnPropertyChanged("SOKATSU_JIGYOSHUTAI");
                }
            }
        }

        /// <summary>
        /// 総合KEY TENANT
        /// </summary>
        [DataMember()]
        public string SOKATSU_KEYTENANT
        {
            get { return this._SOKATSU_KEYTENANT; }
            set
            {
                // The value is compared as a whole string only; no part of it is parsed or checked
                // against a list.
                if (this._SOKATSU_KEYTENANT != value)
                {
                    this._SOKATSU_KEYTENANT = value;
                    this.OnPropertyChanged("SOKATSU_KEYTENANT");
                }
            }
        }

        /// <summary>
        /// 総合着工年月表現名
        /// </summary>
        [DataMember()]
        public string SOKATSU_CHAKO_NENGAPI_HYOGEN_NM
        {
            get { return this._SOKATSU_CHAKO_NENGAPI_HYOGEN_NM; }
            set
            {
                // The value is held as a string, not a date type. The setter parses nothing, so
                // any text, empty included, is accepted and compared only as characters.
                if (this._SOKATSU_CHAKO_NENGAPI_HYOGEN_NM != value)
                {
                    this._SOKATSU_CHAKO_NENGAPI_HYOGEN_NM = value;
                    this.OnPropertyChanged("SOKATSU_CHAKO_NENGAPI_HYOGEN_NM");
                }
            }
        }

        /// <summary>
        /// 総合完成年月
        /// </summary>
        [DataMember()]
        public string SOKATSU_KANSEI_NENGAPI_HYOGEN_NM
        {
            get { return this._SOKATSU_KANSEI_NENGAPI_HYOGEN_NM; }
            set
            {
                // As with the start text, no check relates this text to
                // SOKATSU_CHAKO_NENGAPI_HYOGEN_NM or to SOKATSU_KOKI_KIKAN_TSUKI_DEC; each is
                // stored on its own.
                if (this._SOKATSU_KANSEI_NENGAPI_HYOGEN_NM != value)
                {
                    this._SOKATSU_KANSEI_NENGAPI_HYOGEN_NM = value;
                    this.OnPropertyChanged("SOKATSU_KANSEI_NENGAPI_HYOGEN_NM");
                }
            }
        }

        /// <summary>
        /// 総合工期月
        /// </summary>
        [DataMember()]
        public decimal? SOKATSU_KOKI_KIKAN_TSUKI_DEC
        {
            get { return this._SOKATSU_KOKI_KIKAN_TSUKI_DEC; }
            set
            {
                // The duration is a decimal?, so fractional values such as 14.5 are kept. As with
                // the areas, 14.5 followed by 14.50 is treated as no change.
                if (this._SOKATSU_KOKI_KIKAN_TSUKI_DEC != value)
                {
                    this._SOKATSU_KOKI_KIKAN_TSUKI_DEC = value;
                    this.OnPropertyChanged("SOKATSU_KOKI_KIKAN_TSUKI_DEC");
                }
            }
        }

        /// <summary>
        /// 総合杭深さ表現名
        /// </summary>
        [DataMember()]
        public string SOKATSU_KUIFUKASA_HYOGEN_NM
        {
            get { return this._SOKATSU_KUIFUKASA_HYOGEN_NM; }
            set
            {
                // The text form and the numeric SOKATSU_KUIFUKASA_FROM and SOKATSU_KUIFUKASA_TO
                // are separate fields. Writing one does not update the others, so they can
                // disagree if assigned inconsistently.
                if (this._SOKATSU_KUIFUKASA_HYOGEN_NM != value)
                {
                    this._SOKATSU_KUIFUKASA_HYOGEN_NM = value;
                    this.OnPropertyChanged("SOKATSU_KUIFUKASA_HYOGEN_NM");
                }
            }
        }

        /// <summary>
        /// 総合杭深さFROM
        /// </summary>
        [DataMember()]
        public decimal? SOKATSU_KUIFUKASA_FROM
        {
            get { return this._SOKATSU_KUIFUKASA_FROM; }
            set
            {
                if (this._SOKATSU_KUIFUKASA_FROM != value)
                {
                    this._SOKATSU_KUIFUKASA_FROM = value;
                    this.OnPropertyChanged("SOKATSU_KUIFUKASA_FROM");
                }
            }
        }

        /// <summary>
        /// 総合杭深さTO
        /// </summary>
        [DataMember()]
        public decimal? SOKATSU_KUIFUKASA_TO
        {
            get { return this._SOKATSU_KUIFUKASA_TO; }
            set
            {
                // Nothing compares this with SOKATSU_KUIFUKASA_FROM; each bound is checked only
                // against its own previous value.
                if (this._SOKATSU_KUIFUKASA_TO != value)
                {
                    this._SOKATSU_KUIFUKASA_TO = value;
                    this.OnPropertyChanged("SOKATSU_KUIFUKASA_TO");
                }
            }
        }

        /// <summary>
        /// 総合杭径FROM
        /// </summary>
        [DataMember()]
        public decimal? SOKATSU_KUIKEI_FROM
        {
            get { return this._SOKATSU_KUIKEI_FROM; }
            set
            {
                if (this._SOKATSU_KUIKEI_FROM != value)
                {
                    this._SOKATSU_KUIKEI_FROM = value;
                    this.OnPropertyChanged("SOKATSU_KUIKEI_FROM");
                }
            }
        }

        /// <summary>
        /// 総合杭径TO
        /// </summary>
        [DataMember()]
        public decimal? SOKATSU_KUIKEI_TO
        {
            get { return this._SOKATSU_KUIKEI_TO; }
            set
            {
                // As with the depth pair, the diameter bounds are accepted in either order, and
                // neither setter rounds them.
                if (this._SOKATSU_KUIKEI_TO != value)
                {
                    this._SOKATSU_KUIKEI_TO = value;
                    this.OnPropertyChanged("SOKATSU_KUIKEI_TO");
                }
            }
        }

        /// <summary>
        /// 総合杭本数
        /// </summary>
        [DataMember()]
        public int? SOKATSU_KUIHONSHU
        {
            // Returns int?, so null and 0 are separate states, and callers summing or formatting
            // counts must decide how to treat null.
            get { return this._SOKATSU_KUIHONSHU; }
            set
            {
                // The lifted int? comparison treats null and 0 as different, so setting 0 over
                // null stores it and calls OnPropertyChanged. No lower bound is enforced, so -1 is
                // stored too.
                if (this._SOKATSU_KUIHONSHU != value)
                {
                    this._SOKATSU_KUIHONSHU = value;
                    this.OnPropertyChanged("SOKATSU_KUIHONSHU");
                }
            }
        }

        /// <summary>
        /// 総合昇降機人荷
        /// </summary>
        [DataMember()]
        public int? SOKATSU_SHOKOKI_JINKA
        {
            get { return this._SOKATSU_SHOKOKI_JINKA; }
            set
            {
                if (this._SOKATSU_SHOKOKI_JINKA != value)
                {
                    this._SOKATSU_SHOKOKI_JINKA = value;
                    this.OnPropertyChanged("SOKATSU_SHOKOKI_JINKA");
                }
            }
        }

        /// <summary>
        /// 総合昇降機乗用車
        /// </summary>
        [DataMember()]
        public int? SOKATSU_SHOKOKI_JOYOSHA
        {
            get { return this._SOKATSU_SHOKOKI_JOYOSHA; }
            set
            {
                // The three lift counts are separate properties; changing one never changes or
                // totals the others.
                if (this._SOKATSU_SHOKOKI_JOYOSHA != value)
                {
                    this._SOKATSU_SHOKOKI_JOYOSHA = value;
                    this.OnPropertyChanged("SOKATSU_SHOKOKI_JOYOSHA");
                }
            }
        }

        /// <summary>
        /// 総合昇降機搬送機
        /// </summary>
        [DataMember()]
        public int? SOKATSU_SHOKOKI_HANSOKI
        {
            get { return this._SOKATSU_SHOKOKI_HANSOKI; }
            set
            {
                if (this._SOKATSU_SHOKOKI_HANSOKI != value)
                {
                    this._SOKATSU_SHOKOKI_HANSOKI = value;
                    this.OnPropertyChanged("SOKATSU_SHOKOKI_HANSOKI");
                }
            }
        }

        /// <summary>
        /// 総合梁下MAX
        /// </summary>
        [DataMember()]
        public decimal? SOKATSU_HARISHITA_MAX
        {
            get { return this._SOKATSU_HARISHITA_MAX; }
            set
            {
                if (this._SOKATSU_HARISHITA_MAX != value)
                {
                    this._SOKATSU_HARISHITA_MAX = value;
                    this.OnPropertyChanged("SOKATSU_HARISHITA_MAX");
                }
            }
        }

        /// <summary>
        /// 総合梁下MIN
        /// </summary>
        [DataMember()]
        public decimal? SOKATSU_HARISHITA_MIN
        {
            get { return this._SOKATSU_HARISHITA_MIN; }
            set
            {
                // MIN is not checked against SOKATSU_HARISHITA_MAX, so a MIN larger than MAX is
                // stored as given.
                if (this._SOKATSU_HARISHITA_MIN != value)
                {
                    this._SOKATSU_HARISHITA_MIN = value;
                    this.OnPropertyChanged("SOKATSU_HARISHITA_MIN");
                }
            }
        }

        /// <summary>
        /// 総合RAMP台数
        /// </summary>
        [DataMember()]
        public int? SOKATSU_RAMP_DAISU
        {
            get { return this._SOKATSU_RAMP_DAISU; }
            set
            {
                // A count moving from 3 to null is a change and is stored. Moving from null to
                // null is not, and the setter returns without calling OnPropertyChanged.
                if (this._SOKATSU_RAMP_DAISU != value)
                {
                    this._SOKATSU_RAMP_DAISU = value;
                    this.OnPropertyChanged("SOKATSU_RAMP_DAISU");
                }
            }
        }

        /// <summary>
        /// 総合RAMP構造
        /// </summary>
        [DataMember()]
        public string SOKATSU_RAMP_KOZO
        {
            get { return this._SOKATSU_RAMP_KOZO; }
            set
            {
                // The structure is free text compared by exact characters, and SOKATSU_RAMP_DAISU
                // and SOKATSU_RAMP_KAISU are not touched when it changes.
                if (this._SOKATSU_RAMP_KOZO != value)
                {
                    this._SOKATSU_RAMP_KOZO = value;
                    this.OnPropertyChanged("SOKATSU_RAMP_KOZO");
                }
            }
        }

        /// <summary>
        /// 総合RAMP階数
        /// </summary>
        [DataMember()]
        public int? SOKATSU_RAMP_KAISU
        {
            get { return this._SOKATSU_RAMP_KAISU; }
            set
            {
                if (this._SOKATSU_RAMP_KAISU != value)
                {
                    this._SOKATSU_RAMP_KAISU = value;
                    this.OnPropertyChanged("SOKATSU_RAMP_KAISU");
                }
            }
        }

        /// <summary>
        /// 総合SLOPE台数
        /// </summary>
        [DataMember()]
        public int? SOKATSU_SLOPE_DAISU
        {
            get { return this._SOKATSU_SLOPE_DAISU; }
            set
            {
                if (this._SOKATSU_SLOPE_DAISU != value)
                {
                    this._SOKATSU_SLOPE_DAISU = value;
                    this.OnPropertyChanged("SOKATSU_SLOPE_DAISU");
                }
            }
        }

        /// <summary>
        /// 総合SLOPE構造
        /// </summary>
        [DataMember()]
        public string SOKATSU_SLOPE_KOZO
        {
            get { return this._SOKATSU_SLOPE_KOZO; }
            set
            {
                if (this._SOKATSU_SLOPE_KOZO != value)
                {
                    this._SOKATSU_SLOPE_KOZO = value;
                    this.OnPropertyChanged("SOKATSU_SLOPE_KOZO");
                }
            }
        }

        /// <summary>
        /// 総合SLOPE階数
        /// </summary>
        [DataMember()]
        public int? SOKATSU_SLOPE_KAISU
        {
            get { return this._SOKATSU_SLOPE_KAISU; }
            set
            {
                // Ramp and slope fields are parallel sets with no link between them, so setting a
                // slope value leaves the matching ramp value as it was.
                if (this._SOKATSU_SLOPE_KAISU != value)
                {
                    this._SOKATSU_SLOPE_KAISU = value;
                    this.OnPropertyChanged("SOKATSU_SLOPE_KAISU");
                }
            }
        }

        /// <summary>
        /// 総合特殊工事1
        /// </summary>
        [DataMember()]
        public string SOKATSU_TOKUSHUKOJI_1
        {
            get { return this._SOKATSU_TOKUSHUKOJI_1; }
            set
            {
                if (this._SOKATSU_TOKUSHUKOJI_1 != value)
                {
                    this._SOKATSU_TOKUSHUKOJI_1 = value;
                    this.OnPropertyChanged("SOKATSU_TOKUSHUKOJI_1");
                }
            }
        }

        /// <summary>
        /// 総合特殊工事2
        /// </summary>
        [DataMember()]
        public string SOKATSU_TOKUSHUKOJI_2
        {
            get { return this._SOKATSU_TOKUSHUKOJI_2; }
            set
            {
                // The numbered pair is independent: SOKATSU_TOKUSHUKOJI_2 can be filled while
                // SOKATSU_TOKUSHUKOJI_1 is null, and clearing one does not clear the other.
                if (this._SOKATSU_TOKUSHUKOJI_2 != value)
                {
                    this._SOKATSU_TOKUSHUKOJI_2 = value;
                    this.OnPropertyChanged("SOKATSU_TOKUSHUKOJI_2");
                }
            }
        }

        /// <summary>
        /// 総合屋根工事
        /// </summary>
        [DataMember()]
        public string SOKATSU_YANE
        {
            get { return this._SOKATSU_YANE; }
            set
            {
                if (this._SOKATSU_YANE != value)
                {
                    this._SOKATSU_YANE = value;
                    this.OnPropertyChanged("SOKATSU_YANE");
                }
            }
        }

        /// <summary>
        /// 総合外壁工事
        /// </summary>
        [DataMember()]
        public string SOKATSU_GAIHEKI
        {
            get { return this._SOKATSU_GAIHEKI; }
            set
            {
                // Like the other free-text fields, the value is neither trimmed nor length-checked
                // before comparison.
                if (this._SOKATSU_GAIHEKI != value)
                {
                    this._SOKATSU_GAIHEKI = value;
                    this.OnPropertyChanged("SOKATSU_GAIHEKI");
                }
            }
        }

        /// <summary>
        /// 総合外構仕様
        /// </summary>
        [DataMember()]
        public string SOKATSU_GAIYO_SHIYO
        {
            get { return this._SOKATSU_GAIYO_SHIYO; }
            set
            {
                if (this._SOKATSU_GAIYO_SHIYO != value)
                {
                    this._SOKATSU_GAIYO_SHIYO = value;
                    this.OnPropertyChanged("SOKATSU_GAIYO_SHIYO");
                }
            }
        }

        /// <summary>
        /// 総合外構備考
        /// </summary>
        [DataMember()]
        public string SOKATSU_GAIYO_BIKO
        {
            get { return this._SOKATSU_GAIYO_BIKO; }
            set
            {
                // Free text may hold line breaks or be any length. The setter does not cut or
                // check it; it only compares it with what is stored.
                if (this._SOKATSU_GAIYO_BIKO != value)
                {
                    this._SOKATSU_GAIYO_BIKO = value;
                    this.OnPropertyChanged("SOKATSU_GAIYO_BIKO");
                }
            }
        }

        /// <summary>
        /// 総合屋上駐車場有無名
        /// </summary>
        [DataMember()]
        public string SOKATSU_OKUJOCHUSHA_UMU_NM
        {
            get { return this._SOKATSU_OKUJOCHUSHA_UMU_NM; }
            set
            {
                // This text is stored apart from the three count properties that follow, and none
                // of them is cleared or set when it changes.
                if (this._SOKATSU_OKUJOCHUSHA_UMU_NM != value)
                {
                    this._SOKATSU_OKUJOCHUSHA_UMU_NM = value;
                    this.OnPropertyChanged("SOKATSU_OKUJOCHUSHA_UMU_NM");
                }
            }
        }

        /// <summary>
        /// 総合屋上駐車場大形分
        /// </summary>
        [DataMember()]
        public int? SOKATSU_OKUJOCHUSHA_OGATA
        {
            get { return this._SOKATSU_OKUJOCHUSHA_OGATA; }
            set
            {
                if (this._SOKATSU_OKUJOCHUSHA_OGATA != value)
                {
                    this._SOKATSU_OKUJOCHUSHA_OGATA = value;
                    this.OnPropertyChanged("SOKATSU_OKUJOCHUSHA_OGATA");
                }
            }
        }

        /// <summary>
        /// 総合屋上駐車場中形分
        /// </summary>
        [DataMember()]
        public int? SOKATSU_OKUJOCHUSHA_CHUGATA
        {
            get { return this._SOKATSU_OKUJOCHUSHA_CHUGATA; }
            set
            {
                if (this._SOKATSU_OKUJOCHUSHA_CHUGATA != value)
                {
                    this._SOKATSU_OKUJOCHUSHA_CHUGATA = value;
                    this.OnPropertyChanged("SOKATSU_OKUJOCHUSHA_CHUGATA");
                }
            }
        }

        /// <summary>
        /// 総合屋上駐車場小形分
        /// </summary>
        [DataMember()]
        public int? SOKATSU_OKUJOCHUSHA_KOGATA
        {
            get { return this._SOKATSU_OKUJOCHUSHA_KOGATA; }
            set
            {
                // The three size counts are not summed anywhere here. A total needs
                // SOKATSU_OKUJOCHUSHA_OGATA, SOKATSU_OKUJOCHUSHA_CHUGATA and
                // SOKATSU_OKUJOCHUSHA_KOGATA added by the caller, minding that any of them may be
                // null.
                if (this._SOKATSU_OKUJOCHUSHA_KOGATA != value)
                {
                    this._SOKATSU_OKUJOCHUSHA_KOGATA = value;
                    this.OnPropertyChanged("SOKATSU_OKUJOCHUSHA_KOGATA");
                }
            }
        }

        /// <summary>
        /// 総合間仕切仕様1
        /// </summary>
        [DataMember()]
        public string SOKATSU_MAJIKIRISHIYO_1
        {
            get { return this._SOKATSU_MAJIKIRISHIYO_1; }
            set
            {
                if (this._SOKATSU_MAJIKIRISHIYO_1 != value)
                {
                    this._SOKATSU_MAJIKIRISHIYO_1 = value;
                    this.OnPropertyChanged("SOKATSU_MAJIKIRISHIYO_1");
                }
            }
        }

        /// <summary>
        /// 総合間仕切仕様2
        /// </summary>
        [DataMember()]
        public string SOKATSU_MAJIKIRISHIYO_2
        {
            get { return this._SOKATSU_MAJIKIRISHIYO_2; }
            set
            {
                // As with the other numbered text pairs, SOKATSU_MAJIKIRISHIYO_1 and
                // SOKATSU_MAJIKIRISHIYO_2 are set and compared independently.
                if (this._SOKATSU_MAJIKIRISHIYO_2 != value)
                {
                    this._SOKATSU_MAJIKIRISHIYO_2 = value;
                    this.OnPropertyChanged("SOKATSU_MAJIKIRISHIYO_2");
                }
            }
        }

        /// <summary>
        /// 総合スラブ形式名
        /// </summary>
        [DataMember()]
        public string SOKATSU_SLABKEISHIKI_NM
        {
            get { return this._SOKATSU_SLABKEISHIKI_NM; }
            set
            {
                if (this._SOKATSU_SLABKEISHIKI_NM != value)
                {
                    this._SOKATSU_SLABKEISHIKI_NM = value;
                    this.OnPropertyChanged("SOKATSU_SLABKEISHIKI_NM");
                }
            }
        }

        /// <summary>
        /// 総合スラブ設置階
        /// </summary>
        [DataMember()]
        public string SOKATSU_SLABSECHIKAI
        {
            get { return this._SOKATSU_SLABSECHIKAI; }
            set
            {
                // The value is a string, not a number, so "3" and "03" are different values here
                // and switching between them raises a notification.
                if (this._SOKATSU_SLABSECHIKAI != value)
                {
                    this._SOKATSU_SLABSECHIKAI = value;
                    this.OnPropertyChanged("SOKATSU_SLABSECHIKAI");
                }
            }
        }

        /// <summary>
        /// 総合スラブ内容
        /// </summary>
        [DataMember()]
        public string SOKATSU_SLABNAIYO
        {
            get { return this._SOKATSU_SLABNAIYO; }
            set
            {
                // Like every setter in this part, the store comes before the OnPropertyChanged
                // call. An unchanged value, such as the same text assigned twice, returns without
                // doing either.
                if (this._SOKATSU_SLABNAIYO != value)
                {
                    this._SOKATSU_SLABNAIYO = value;
                    this.OnPropertyChanged("SOKATSU_SLABNAIYO");
                }
            }
        }
    }
}
