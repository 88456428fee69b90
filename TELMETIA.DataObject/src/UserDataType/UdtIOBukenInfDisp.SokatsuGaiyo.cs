/*
 * Holds the summary-site figures of one property record as nullable decimals, nullable ints and
 * strings. Each value sits in its own backing field and is exposed through a property marked
 * DataMember, so the data-contract serializer reads and writes it through the getter and setter.
 * Every setter follows the same steps: it compares the incoming value with the stored one and,
 * only when they differ, stores it and then calls the inherited OnPropertyChanged with the
 * property's own name. No setter computes, rounds, validates or cross-checks anything. Ratios,
 * FROM/TO ranges and the length or digit limits noted in the summaries hold whatever the caller
 * supplies. Properties share no state, so setting one never touches another, and they may be set
 * in any order.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace TELMETIA.DataObject.UserDataType
{
    /// <summary>
    ///     隣接敷地搬入経路画面内2 画面情報 クラスです。
    /// </summary>
    public partial class UdtIOBukenInfDisp : ZENRARIA.DataObject.Base.KUserDataTypeBase
    {
        #region 物件情報 

        /// <summary>総敷地－現行敷地合計面積を 取得、設定 します。
        /// [ TEXTBOX ][N(20,3)] NULL許容
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public decimal? SOKATSU_NOBEYUKASOKO_MENSEKI
        {
            // Returns the backing field as stored. Null means nothing was assigned or null was
            // assigned; the getter never substitutes zero.
            get { return _SOKATSU_NOBEYUKASOKO_MENSEKI; }
            set
            {
                // Lifted decimal? inequality decides whether anything happens. Null to null counts
                // as equal and raises nothing, while null to 0 counts as a change. 2.50 and 2.5
                // compare equal, so assigning 2.50 over a stored 2.5 keeps the old value, with its
                // scale, and raises no notification.
                if (_SOKATSU_NOBEYUKASOKO_MENSEKI != value)
                {
                    // The field is written before the notification, so a handler that reads
                    // SOKATSU_NOBEYUKASOKO_MENSEKI during the call already gets the new value.
                    _SOKATSU_NOBEYUKASOKO_MENSEKI = value;
                    // The literal repeats the property's name by hand. If the property is renamed
                    // and this string is not, the notification keeps carrying the old name.
                    OnPropertyChanged("SOKATSU_NOBEYUKASOKO_MENSEKI");
                }
            }
        }

        /// <summary>総敷地－建て詰め面積を取得、設定します。
        /// [ TEXTBOX ][N(20,3)] NULL許容
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public decimal? SOKATSU_KENCHIKUSOKO_MENSEKI
        {
            // Same nullable decimal pattern as the area above; the getter hands back exactly what
            // the setter last stored.
            get { return _SOKATSU_KENCHIKUSOKO_MENSEKI; }
            set
            {
                // Nothing enforces the N(20,3) shape from the summary. A value such as 1.23456 is
                // stored unrounded, and a value with more integer digits than the column allows is
                // accepted if decimal can hold it.
                if (_SOKATSU_KENCHIKUSOKO_MENSEKI != value)
                {
                    _SOKATSU_KENCHIKUSOKO_MENSEKI = value;
                    OnPropertyChanged("SOKATSU_KENCHIKUSOKO_MENSEKI");
                }
            }
        }

        /// <summary>
        /// 総敷地－施工時底地面積を取得・設定します。
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public decimal? SOKATSU_SEKOSOKO_MENSEKI
        {
            // This summary gives no column format, but the getter and setter behave exactly like
            // the other nullable decimal areas.
            get { return _SOKATSU_SEKOSOKO_MENSEKI; }
            set
            {
                // Only a real change in value passes this test, so re-assigning the current value
                // raises no notification.
                if (_SOKATSU_SEKOSOKO_MENSEKI != value)
                {
                    _SOKATSU_SEKOSOKO_MENSEKI = value;
                    OnPropertyChanged("SOKATSU_SEKOSOKO_MENSEKI");
                }
            }
        }

        /// <summary>総敷地－ランプ面積を取得、設定します。
        /// [ TEXTBOX ][N(20,3)] NULL許容
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public decimal? SOKATSU_RAMP_MENSEKI
        {
            // Returns the ramp area as last assigned, or null.
            get { return _SOKATSU_RAMP_MENSEKI; }
            set
            {
                // Assigning the same value twice in a row raises at most one notification, because
                // the second call finds the field already equal.
                if (_SOKATSU_RAMP_MENSEKI != value)
                {
                    _SOKATSU_RAMP_MENSEKI = value;
                    OnPropertyChanged("SOKATSU_RAMP_MENSEKI");
                }
            }
        }

        /// <summary>総敷地－建築ランプ面積を取得、設定します。
        /// [ TEXTBOX ][N(20,3)] NULL許容
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public decimal? SOKATSU_KENCHIKURAMP_MENSEKI
        {
            get { return _SOKATSU_KENCHIKURAMP_MENSEKI; }
            set
            {
                // No relation to SOKATSU_RAMP_MENSEKI is kept. Each area is set on its own, and
                // neither is derived from the other.
                if (_SOKATSU_KENCHIKURAMP_MENSEKI != value)
                {
                    _SOKATSU_KENCHIKURAMP_MENSEKI = value;
                    OnPropertyChanged("SOKATSU_KENCHIKURAMP_MENSEKI");
                }
            }
        }

        /// <summary>総敷地－外構面積を取得、設定します。
        /// [ TEXTBOX ][N(20,3)] NULL許容
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public decimal? SOKATSU_GAIKO_MENSEKI
        {
            // Returns the stored area; zero and null are distinct states here.
            get { return _SOKATSU_GAIKO_MENSEKI; }
            set
            {
                // Clearing the area means assigning null, which differs from any stored number and
                // so raises a notification. Assigning 0 gives a distinct non-null value.
                if (_SOKATSU_GAIKO_MENSEKI != value)
                {
                    _SOKATSU_GAIKO_MENSEKI = value;
                    OnPropertyChanged("SOKATSU_GAIKO_MENSEKI");
                }
            }
        }

        /// <summary>総敷地－有効面積を取得、設定します。
        /// [ TEXTBOX ][N(20,3)] NULL許容
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public decimal? SOKATSU_YUKO_MENSEKI
        {
            // Returns the value as passed in. The class does not compute the effective area from
            // the other areas.
            get { return _SOKATSU_YUKO_MENSEKI; }
            set
            {
                // Uses the same lifted comparison, so moving between null and a number in either
                // direction always notifies.
                if (_SOKATSU_YUKO_MENSEKI != value)
                {
                    _SOKATSU_YUKO_MENSEKI = value;
                    OnPropertyChanged("SOKATSU_YUKO_MENSEKI");
                }
            }
        }

        /// <summary>総敷地－有効・有効率を取得、設定します。
        /// [ TEXTBOX ][N(20,3)] NULL許容
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public decimal? SOKATSU_YUKOYUKO_RT
        {
            get { return _SOKATSU_YUKOYUKO_RT; }
            set
            {
                // The rate is stored as given, not calculated from SOKATSU_YUKO_MENSEKI. The
                // setter accepts 0.85 and 85 alike, so the caller decides which scale is meant.
                if (_SOKATSU_YUKOYUKO_RT != value)
                {
                    _SOKATSU_YUKOYUKO_RT = value;
                    OnPropertyChanged("SOKATSU_YUKOYUKO_RT");
                }
            }
        }

        /// <summary>総敷地－可視有効面積を取得、設定します。
        /// [ TEXTBOX ][N(20,3)] NULL許容
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public decimal? SOKATSU_KASHIYUKA_MENSEKI
        {
            get { return _SOKATSU_KASHIYUKA_MENSEKI; }
            set
            {
                // Plain nullable decimal area; it has no link to the rate that follows.
                if (_SOKATSU_KASHIYUKA_MENSEKI != value)
                {
                    _SOKATSU_KASHIYUKA_MENSEKI = value;
                    OnPropertyChanged("SOKATSU_KASHIYUKA_MENSEKI");
                }
            }
        }

        /// <summary>総敷地－可視有効率を取得、設定します。
        /// [ TEXTBOX ][N(20,3)] NULL許容
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public decimal? SOKATSU_KASHIYUKAYUKO_RT
        {
            get { return _SOKATSU_KASHIYUKAYUKO_RT; }
            set
            {
                // As with the other rate, no division happens here, so a zero area cannot cause a
                // divide-by-zero. A stale rate stays in place until it is assigned again.
                if (_SOKATSU_KASHIYUKAYUKO_RT != value)
                {
                    _SOKATSU_KASHIYUKAYUKO_RT = value;
                    OnPropertyChanged("SOKATSU_KASHIYUKAYUKO_RT");
                }
            }
        }

        /// <summary>総敷地－事務便所面積を取得、設定します。
        /// [ TEXTBOX ][N(20,3)] NULL許容
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public decimal? SOKATSU_JIMUBENJO_MENSEKI
        {
            get { return _SOKATSU_JIMUBENJO_MENSEKI; }
            set
            {
                // Stored independently of the warehouse areas above; nothing sums or compares
                // them.
                if (_SOKATSU_JIMUBENJO_MENSEKI != value)
                {
                    _SOKATSU_JIMUBENJO_MENSEKI = value;
                    OnPropertyChanged("SOKATSU_JIMUBENJO_MENSEKI");
                }
            }
        }

        /// <summary>総敷地－事務・倉庫比を取得、設定します。
        /// [ TEXTBOX ][N(20,3)] NULL許容
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public decimal? SOKATSU_JIMUSOKO_RT
        {
            get { return _SOKATSU_JIMUSOKO_RT; }
            set
            {
                // Changing any area does not refresh this ratio. A caller that edits the areas
                // must assign the ratio itself if the two should stay in step.
                if (_SOKATSU_JIMUSOKO_RT != value)
                {
                    _SOKATSU_JIMUSOKO_RT = value;
                    OnPropertyChanged("SOKATSU_JIMUSOKO_RT");
                }
            }
        }

        /// <summary>総敷地－解体荷物区分名を取得、設定します。
        /// [ TEXTBOX ][VARCHAR2(40)]
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string SOKATSU_KAIDAKA_NM
        {
            // May return null. The VARCHAR2(40) limit in the summary is not checked, so longer
            // text is stored as is.
            get { return _SOKATSU_KAIDAKA_NM; }
            set
            {
                // String inequality compares contents ordinally, not references. Null and an empty
                // string differ, so switching between them raises a notification, and "A" over "a"
                // also counts as a change because case matters.
                if (_SOKATSU_KAIDAKA_NM != value)
                {
                    _SOKATSU_KAIDAKA_NM = value;
                    OnPropertyChanged("SOKATSU_KAIDAKA_NM");
                }
            }
        }

        /// <summary>総敷地－SPAN(FROM)を取得、設定します。
        /// [ TEXTBOX ][N(20,3)] NULL許容
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public decimal? SOKATSU_SPAN_FROM
        {
            get { return _SOKATSU_SPAN_FROM; }
            set
            {
                // FROM and TO are independent properties. Nothing checks that FROM does not exceed
                // TO, and either may be null while the other holds a value.
                if (_SOKATSU_SPAN_FROM != value)
                {
                    _SOKATSU_SPAN_FROM = value;
                    OnPropertyChanged("SOKATSU_SPAN_FROM");
                }
            }
        }

        /// <summary>総敷地－SPAN(TO)を取得、設定します。
        /// [ TEXTBOX ][N(20,3)] NULL許容
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public decimal? SOKATSU_SPAN_TO
        {
            get { return _SOKATSU_SPAN_TO; }
            set
            {
                // Setting TO does not touch or re-notify SOKATSU_SPAN_FROM, so a listener that
                // needs the pair must react to both names.
                if (_SOKATSU_SPAN_TO != value)
                {
                    _SOKATSU_SPAN_TO = value;
                    OnPropertyChanged("SOKATSU_SPAN_TO");
                }
            }
        }

        /// <summary>総敷地－最大SPAN(FROM)を取得、設定します。
        /// [ TEXTBOX ][N(20,3)] NULL許容
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public decimal? SOKATSU_MAXSPAN_FROM
        {
            get { return _SOKATSU_MAXSPAN_FROM; }
            set
            {
                // Same independent FROM side as the plain span. A maximum FROM below
                // SOKATSU_SPAN_FROM is accepted without any check.
                if (_SOKATSU_MAXSPAN_FROM != value)
                {
                    _SOKATSU_MAXSPAN_FROM = value;
                    OnPropertyChanged("SOKATSU_MAXSPAN_FROM");
                }
            }
        }

        /// <summary>総敷地－最大SPAN(TO)を取得、設定します。
        /// [ TEXTBOX ][N(20,3)] NULL許容
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public decimal? SOKATSU_MAXSPAN_TO
        {
            get { return _SOKATSU_MAXSPAN_TO; }
            set
            {
                // Stored without comparison to SOKATSU_MAXSPAN_FROM or to the plain span values.
                if (_SOKATSU_MAXSPAN_TO != value)
                {
                    _SOKATSU_MAXSPAN_TO = value;
                    OnPropertyChanged("SOKATSU_MAXSPAN_TO");
                }
            }
        }

        /// <summary>総敷地－施工管理値を取得、設定します。
        /// [ TEXTBOX ][VARCHAR2(40)]
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string SOKATSU_SEKEIKANRI
        {
            // Returns the stored text, or null if none was set.
            get { return _SOKATSU_SEKEIKANRI; }
            set
            {
                // Whitespace is not trimmed, so "x" and "x " compare unequal and the second
                // assignment replaces the first and notifies.
                if (_SOKATSU_SEKEIKANRI != value)
                {
                    _SOKATSU_SEKEIKANRI = value;
                    OnPropertyChanged("SOKATSU_SEKEIKANRI");
                }
            }
        }

        /// <summary>総敷地－事業主体を取得、設定します。
        /// [ TEXTBOX ][VARCHAR2(20)]
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string SOKATSU_JIGYOSHUTAI
        {
            get { return _SOKATSU_JIGYOSHUTAI; }
            set
            {
                // The summary gives VARCHAR2(20) without marking it nullable, yet the setter
                // accepts null like any other string.
                if (_SOKATSU_JIGYOSHUTAI != value)
                {
                    _SOKATSU_JIGYOSHUTAI = value;
                    OnPropertyChanged("SOKATSU_JIGYOSHUTAI");
                }
            }
        }

        /// <summary>総敷地－KEY(テナント)を取得、設定します。
        /// [ TEXTBOX ][VARCHAR2(30)]
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string SOKATSU_KEYTENANT
        {
            get { return _SOKATSU_KEYTENANT; }
            set
            {
                // The key text is stored as given. No lookup or uniqueness check happens when it
                // changes.
                if (_SOKATSU_KEYTENANT != value)
                {
                    _SOKATSU_KEYTENANT = value;
                    OnPropertyChanged("SOKATSU_KEYTENANT");
                }
            }
        }

        /// <summary>総敷地－着工年月日表現を取得、設定します。
        /// [ TEXTBOX ][VARCHAR2(40)]
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string SOKATSU_CHAKO_NENGAPI_HYOGEN_NM
        {
            get { return _SOKATSU_CHAKO_NENGAPI_HYOGEN_NM; }
            set
            {
                // Held as display text rather than a DateTime, so no date parsing or validation
                // happens and any string is stored.
                if (_SOKATSU_CHAKO_NENGAPI_HYOGEN_NM != value)
                {
                    _SOKATSU_CHAKO_NENGAPI_HYOGEN_NM = value;
                    OnPropertyChanged("SOKATSU_CHAKO_NENGAPI_HYOGEN_NM");
                }
            }
        }

        /// <summary>総敷地－完成年月日表現を取得、設定します。
        /// [ TEXTBOX ][VARCHAR2(40)]
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string SOKATSU_KANSEI_NENGAPI_HYOGEN_NM
        {
            get { return _SOKATSU_KANSEI_NENGAPI_HYOGEN_NM; }
            set
            {
                // Independent of the start-date text. Nothing compares the two or derives
                // SOKATSU_KOKI_KIKAN_TSUKI_DEC from them.
                if (_SOKATSU_KANSEI_NENGAPI_HYOGEN_NM != value)
                {
                    _SOKATSU_KANSEI_NENGAPI_HYOGEN_NM = value;
                    OnPropertyChanged("SOKATSU_KANSEI_NENGAPI_HYOGEN_NM");
                }
            }
        }

        /// <summary>総敷地－工期・期間●ヶ月を取得、設定します。
        /// [ TEXTBOX ][N(20,3)] NULL許容
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public decimal? SOKATSU_KOKI_KIKAN_TSUKI_DEC
        {
            get { return _SOKATSU_KOKI_KIKAN_TSUKI_DEC; }
            set
            {
                // Months are held as a decimal, so fractional values such as 1.5 are kept. The
                // value is not recalculated when either date text changes.
                if (_SOKATSU_KOKI_KIKAN_TSUKI_DEC != value)
                {
                    _SOKATSU_KOKI_KIKAN_TSUKI_DEC = value;
                    OnPropertyChanged("SOKATSU_KOKI_KIKAN_TSUKI_DEC");
                }
            }
        }

        /// <summary>総敷地－杭打設長さ表現を取得、設定します。
        /// [ TEXTBOX ][VARCHAR2(40)]
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string SOKATSU_KUIFUKASA_HYOGEN_NM
        {
            get { return _SOKATSU_KUIFUKASA_HYOGEN_NM; }
            set
            {
                // This text form is kept separately from the numeric FROM/TO pair below, and
                // setting one does not update the others.
                if (_SOKATSU_KUIFUKASA_HYOGEN_NM != value)
                {
                    _SOKATSU_KUIFUKASA_HYOGEN_NM = value;
                    OnPropertyChanged("SOKATSU_KUIFUKASA_HYOGEN_NM");
                }
            }
        }

        /// <summary>総敷地－杭打設長さ(FROM)を取得、設定します。
        /// [ TEXTBOX ][N(20,3)] NULL許容
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public decimal? SOKATSU_KUIFUKASA_FROM
        {
            get { return _SOKATSU_KUIFUKASA_FROM; }
            set
            {
                // Lower bound of the length range; it may be set while SOKATSU_KUIFUKASA_TO is
                // still null.
                if (_SOKATSU_KUIFUKASA_FROM != value)
                {
                    _SOKATSU_KUIFUKASA_FROM = value;
                    OnPropertyChanged("SOKATSU_KUIFUKASA_FROM");
                }
            }
        }

        /// <summary>総敷地－杭打設長さ(TO)を取得、設定します。
        /// [ TEXTBOX ][N(20,3)] NULL許容
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public decimal? SOKATSU_KUIFUKASA_TO
        {
            get { return _SOKATSU_KUIFUKASA_TO; }
            set
            {
                // No ordering against SOKATSU_KUIFUKASA_FROM is enforced, so a TO smaller than
                // FROM is stored unchanged.
                if (_SOKATSU_KUIFUKASA_TO != value)
                {
                    _SOKATSU_KUIFUKASA_TO = value;
                    OnPropertyChanged("SOKATSU_KUIFUKASA_TO");
                }
            }
        }

        /// <summary>総敷地－杭径(FROM)を取得、設定します。
        /// [ TEXTBOX ][N(20,3)] NULL許容
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public decimal? SOKATSU_KUIKEI_FROM
        {
            get { return _SOKATSU_KUIKEI_FROM; }
            set
            {
                // Diameter lower bound, handled with the same nullable decimal comparison as the
                // lengths.
                if (_SOKATSU_KUIKEI_FROM != value)
                {
                    _SOKATSU_KUIKEI_FROM = value;
                    OnPropertyChanged("SOKATSU_KUIKEI_FROM");
                }
            }
        }

        /// <summary>総敷地－杭径(TO)を取得、設定します。
        /// [ TEXTBOX ][N(20,3)] NULL許容
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public decimal? SOKATSU_KUIKEI_TO
        {
            get { return _SOKATSU_KUIKEI_TO; }
            set
            {
                // Upper diameter bound; it raises only its own name when it changes.
                if (_SOKATSU_KUIKEI_TO != value)
                {
                    _SOKATSU_KUIKEI_TO = value;
                    OnPropertyChanged("SOKATSU_KUIKEI_TO");
                }
            }
        }

        /// <summary>総敷地－杭本数を取得、設定します。
        /// [ TEXTBOX ][N(10)] NULL許容
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public int? SOKATSU_KUIHONSHU
        {
            // Returns the stored count. The type is int?, so whole numbers only, with null meaning
            // not entered.
            get { return _SOKATSU_KUIHONSHU; }
            set
            {
                // Lifted int? comparison: null to 0 is a change, and 0 to 0 is not. The N(10) note
                // is not enforced, and any int value is accepted.
                if (_SOKATSU_KUIHONSHU != value)
                {
                    _SOKATSU_KUIHONSHU = value;
                    OnPropertyChanged("SOKATSU_KUIHONSHU");
                }
            }
        }

        /// <summary>総敷地－ジャッキ中人数を取得、設定します。
        /// [ TEXTBOX ][N(3)] NULL許容
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public int? SOKATSU_SHOKOKI_JINKA
        {
            get { return _SOKATSU_SHOKOKI_JINKA; }
            set
            {
                // N(3) in the summary suggests at most 999, but the setter stores 1000 or a
                // negative number without complaint.
                if (_SOKATSU_SHOKOKI_JINKA != value)
                {
                    _SOKATSU_SHOKOKI_JINKA = value;
                    OnPropertyChanged("SOKATSU_SHOKOKI_JINKA");
                }
            }
        }

        /// <summary>総敷地－ジャッキ中必要畳敷面積を取得、設定します。
        /// [ TEXTBOX ][N(3)] NULL許容
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public int? SOKATSU_SHOKOKI_JOYOSHA
        {
            get { return _SOKATSU_SHOKOKI_JOYOSHA; }
            set
            {
                // Same int? pattern as the count above; no range check is applied.
                if (_SOKATSU_SHOKOKI_JOYOSHA != value)
                {
                    _SOKATSU_SHOKOKI_JOYOSHA = value;
                    OnPropertyChanged("SOKATSU_SHOKOKI_JOYOSHA");
                }
            }
        }

        /// <summary>総敷地－ジャッキ中必要運搬機械を取得、設定します。
        /// [ TEXTBOX ][N(3)] NULL許容
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public int? SOKATSU_SHOKOKI_HANSOKI
        {
            get { return _SOKATSU_SHOKOKI_HANSOKI; }
            set
            {
                // Stored independently of the other two figures in this group; no total is kept.
                if (_SOKATSU_SHOKOKI_HANSOKI != value)
                {
                    _SOKATSU_SHOKOKI_HANSOKI = value;
                    OnPropertyChanged("SOKATSU_SHOKOKI_HANSOKI");
                }
            }
        }

        /// <summary>総敷地－針下地盤高(MAX)を取得、設定します。
        /// [ TEXTBOX ][N(20,3)] NULL許容
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public decimal? SOKATSU_HARISHITA_MAX
        {
            get { return _SOKATSU_HARISHITA_MAX; }
            set
            {
                // MAX and MIN are not kept in order, so assigning a MIN larger than MAX is
                // accepted.
                if (_SOKATSU_HARISHITA_MAX != value)
                {
                    _SOKATSU_HARISHITA_MAX = value;
                    OnPropertyChanged("SOKATSU_HARISHITA_MAX");
                }
            }
        }

        /// <summary>総敷地－針下地盤高(MIN)を取得、設定します。
        /// [ TEXTBOX ][N(20,3)] NULL許容
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public decimal? SOKATSU_HARISHITA_MIN
        {
            get { return _SOKATSU_HARISHITA_MIN; }
            set
            {
                // Notifies only SOKATSU_HARISHITA_MIN; listeners watching MAX are not told when
                // MIN changes.
                if (_SOKATSU_HARISHITA_MIN != value)
                {
                    _SOKATSU_HARISHITA_MIN = value;
                    OnPropertyChanged("SOKATSU_HARISHITA_MIN");
                }
            }
        }

        /// <summary>総敷地－ランプ台数を取得、設定します。
        /// [ TEXTBOX ][N(3)] NULL許容
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public int? SOKATSU_RAMP_DAISU
        {
            get { return _SOKATSU_RAMP_DAISU; }
            set
            {
                // Whole-number count stored as given; zero and null remain distinct.
                if (_SOKATSU_RAMP_DAISU != value)
                {
                    _SOKATSU_RAMP_DAISU = value;
                    OnPropertyChanged("SOKATSU_RAMP_DAISU");
                }
            }
        }

        /// <summary>総敷地－ランプ構造勾配値を取得、設定します。
        /// [ TEXTBOX ][VARCHAR2(5)] NULL許容
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string SOKATSU_RAMP_KOZO
        {
            get { return _SOKATSU_RAMP_KOZO; }
            set
            {
                // The slope is held as text rather than a number, so nothing is parsed and the
                // value is not checked against the five-character note.
                if (_SOKATSU_RAMP_KOZO != value)
                {
                    _SOKATSU_RAMP_KOZO = value;
                    OnPropertyChanged("SOKATSU_RAMP_KOZO");
                }
            }
        }

        /// <summary>総敷地－ランプ勾配最大回数を取得、設定します。
        /// [ TEXTBOX ][N(3)] NULL許容
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public int? SOKATSU_RAMP_KAISU
        {
            get { return _SOKATSU_RAMP_KAISU; }
            set
            {
                // Independent of SOKATSU_RAMP_DAISU; neither count limits the other.
                if (_SOKATSU_RAMP_KAISU != value)
                {
                    _SOKATSU_RAMP_KAISU = value;
                    OnPropertyChanged("SOKATSU_RAMP_KAISU");
                }
            }
        }

        /// <summary>総敷地－スロープ台数を取得、設定します。
        /// [ TEXTBOX ][N(3)] NULL許容
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public int? SOKATSU_SLOPE_DAISU
        {
            get { return _SOKATSU_SLOPE_DAISU; }
            set
            {
                // Slope counts mirror the ramp group above and follow the same compare, store and
                // notify steps.
                if (_SOKATSU_SLOPE_DAISU != value)
                {
                    _SOKATSU_SLOPE_DAISU = value;
                    OnPropertyChanged("SOKATSU_SLOPE_DAISU");
                }
            }
        }

        /// <summary>総敷地－スロープ構造勾配値を取得、設定します。
        /// [ TEXTBOX ][VARCHAR2(5)] NULL許容
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string SOKATSU_SLOPE_KOZO
        {
            get { return _SOKATSU_SLOPE_KOZO; }
            set
            {
                // Text slope value; an empty string and null are treated as different values.
                if (_SOKATSU_SLOPE_KOZO != value)
                {
                    _SOKATSU_SLOPE_KOZO = value;
                    OnPropertyChanged("SOKATSU_SLOPE_KOZO");
                }
            }
        }

        /// <summary>総敷地－スロープ勾配最大回数を取得、設定します。
        /// [ TEXTBOX ][N(3)] NULL許容
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public int? SOKATSU_SLOPE_KAISU
        {
            get { return _SOKATSU_SLOPE_KAISU; }
            set
            {
                // Stored without reference to the slope text or the slope count.
                if (_SOKATSU_SLOPE_KAISU != value)
                {
                    _SOKATSU_SLOPE_KAISU = value;
                    OnPropertyChanged("SOKATSU_SLOPE_KAISU");
                }
            }
        }

        /// <summary>総敷地－特殊工事１を取得、設定します。
        /// [ TEXTBOX ][VARCHAR2(255)]
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string SOKATSU_TOKUSHUKOJI_1
        {
            get { return _SOKATSU_TOKUSHUKOJI_1; }
            set
            {
                // The numbered slots 1 and 2 are separate fields, so nothing shifts text from 2
                // into 1 when 1 is cleared.
                if (_SOKATSU_TOKUSHUKOJI_1 != value)
                {
                    _SOKATSU_TOKUSHUKOJI_1 = value;
                    OnPropertyChanged("SOKATSU_TOKUSHUKOJI_1");
                }
            }
        }

        /// <summary>総敷地－特殊工事２を取得、設定します。
        /// [ TEXTBOX ][VARCHAR2(255)]
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string SOKATSU_TOKUSHUKOJI_2
        {
            get { return _SOKATSU_TOKUSHUKOJI_2; }
            set
            {
                // The same text assigned here and in slot 1 is kept twice; no duplicate check is
                // made.
                if (_SOKATSU_TOKUSHUKOJI_2 != value)
                {
                    _SOKATSU_TOKUSHUKOJI_2 = value;
                    OnPropertyChanged("SOKATSU_TOKUSHUKOJI_2");
                }
            }
        }

        /// <summary>総敷地－屋根を取得、設定します。
        /// [ TEXTBOX ][VARCHAR2(40)]
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string SOKATSU_YANE
        {
            get { return _SOKATSU_YANE; }
            set
            {
                // Returns the roof text as stored, with no default value.
                if (_SOKATSU_YANE != value)
                {
                    _SOKATSU_YANE = value;
                    OnPropertyChanged("SOKATSU_YANE");
                }
            }
        }

        /// <summary>総敷地－外壁を取得、設定します。
        /// [ TEXTBOX ][VARCHAR2(40)]
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string SOKATSU_GAIHEKI
        {
            get { return _SOKATSU_GAIHEKI; }
            set
            {
                // Case and spacing in the text are significant when deciding whether a change
                // occurred.
                if (_SOKATSU_GAIHEKI != value)
                {
                    _SOKATSU_GAIHEKI = value;
                    OnPropertyChanged("SOKATSU_GAIHEKI");
                }
            }
        }

        /// <summary>総敷地－外溝仕様を取得、設定します。
        /// [ TEXTBOX ][VARCHAR2(40)]
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string SOKATSU_GAIYO_SHIYO
        {
            get { return _SOKATSU_GAIYO_SHIYO; }
            set
            {
                // Stored apart from the remarks property that follows; neither is derived from the
                // other.
                if (_SOKATSU_GAIYO_SHIYO != value)
                {
                    _SOKATSU_GAIYO_SHIYO = value;
                    OnPropertyChanged("SOKATSU_GAIYO_SHIYO");
                }
            }
        }

        /// <summary>総敷地－外構備考を取得、設定します。
        /// [ TEXTBOX ][VARCHAR2(40)]
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string SOKATSU_GAIYO_BIKO
        {
            get { return _SOKATSU_GAIYO_BIKO; }
            set
            {
                // The VARCHAR2(40) limit is noted but not checked before storing.
                if (_SOKATSU_GAIYO_BIKO != value)
                {
                    _SOKATSU_GAIYO_BIKO = value;
                    OnPropertyChanged("SOKATSU_GAIYO_BIKO");
                }
            }
        }

        /// <summary>総敷地－奥丈 中車有無値を取得、設定します。
        /// [ TEXTBOX ][VARCHAR2(40)]
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string SOKATSU_OKUJOCHUSHA_UMU_NM
        {
            get { return _SOKATSU_OKUJOCHUSHA_UMU_NM; }
            set
            {
                // Presence is held as text, not a bool, and is not tied to the three count
                // properties below, so counts can be set while this text is empty.
                if (_SOKATSU_OKUJOCHUSHA_UMU_NM != value)
                {
                    _SOKATSU_OKUJOCHUSHA_UMU_NM = value;
                    OnPropertyChanged("SOKATSU_OKUJOCHUSHA_UMU_NM");
                }
            }
        }

        /// <summary>総敷地－奥丈 中車大型を取得、設定します。
        /// [ TEXTBOX ][N(4)] NULL許容
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public int? SOKATSU_OKUJOCHUSHA_OGATA
        {
            get { return _SOKATSU_OKUJOCHUSHA_OGATA; }
            set
            {
                // Large-size count; no total across the three sizes is stored or updated.
                if (_SOKATSU_OKUJOCHUSHA_OGATA != value)
                {
                    _SOKATSU_OKUJOCHUSHA_OGATA = value;
                    OnPropertyChanged("SOKATSU_OKUJOCHUSHA_OGATA");
                }
            }
        }

        /// <summary>総敷地－奥丈 中車中型を取得、設定します。
        /// [ TEXTBOX ][N(4)] NULL許容
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public int? SOKATSU_OKUJOCHUSHA_CHUGATA
        {
            get { return _SOKATSU_OKUJOCHUSHA_CHUGATA; }
            set
            {
                // Medium-size count, changed and notified on its own.
                if (_SOKATSU_OKUJOCHUSHA_CHUGATA != value)
                {
                    _SOKATSU_OKUJOCHUSHA_CHUGATA = value;
                    OnPropertyChanged("SOKATSU_OKUJOCHUSHA_CHUGATA");
                }
            }
        }

        /// <summary>総敷地－奥丈 中車小型を取得、設定します。
        /// [ TEXTBOX ][N(4)] NULL許容
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public int? SOKATSU_OKUJOCHUSHA_KOGATA
        {
            get { return _SOKATSU_OKUJOCHUSHA_KOGATA; }
            set
            {
                // Small-size count; assigning null clears it and notifies if a number was stored.
                if (_SOKATSU_OKUJOCHUSHA_KOGATA != value)
                {
                    _SOKATSU_OKUJOCHUSHA_KOGATA = value;
                    OnPropertyChanged("SOKATSU_OKUJOCHUSHA_KOGATA");
                }
            }
        }

        /// <summary>総敷地－間仕切り使用①を取得、設定します。
        /// [ TEXTBOX ][VARCHAR2(40)]
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string SOKATSU_MAJIKIRISHIYO_1
        {
            get { return _SOKATSU_MAJIKIRISHIYO_1; }
            set
            {
                // Slot 1 is independent of slot 2, just like the numbered special-work texts.
                if (_SOKATSU_MAJIKIRISHIYO_1 != value)
                {
                    _SOKATSU_MAJIKIRISHIYO_1 = value;
                    OnPropertyChanged("SOKATSU_MAJIKIRISHIYO_1");
                }
            }
        }

        /// <summary>総敷地－間仕切り使用②を取得、設定します。
        /// [ TEXTBOX ][VARCHAR2(40)]
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string SOKATSU_MAJIKIRISHIYO_2
        {
            get { return _SOKATSU_MAJIKIRISHIYO_2; }
            set
            {
                // Setting slot 2 while slot 1 is empty is allowed.
                if (_SOKATSU_MAJIKIRISHIYO_2 != value)
                {
                    _SOKATSU_MAJIKIRISHIYO_2 = value;
                    OnPropertyChanged("SOKATSU_MAJIKIRISHIYO_2");
                }
            }
        }

        /// <summary>総敷地－ｽﾗﾌﾞ形式値を取得、設定します。
        /// [ TEXTBOX ][VARCHAR2(255)]
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string SOKATSU_SLABKEISHIKI_NM
        {
            // Returns the stored form text, which may be longer than 40 characters, up to the
            // noted VARCHAR2(255).
            get { return _SOKATSU_SLABKEISHIKI_NM; }
            set
            {
                if (_SOKATSU_SLABKEISHIKI_NM != value)
                {
                    _SOKATSU_SLABKEISHIKI_NM = value;
                    OnPropertyChanged("SOKATSU_SLABKEISHIKI_NM");
                }
            }
        }

        /// <summary>総敷地－ｽﾗﾌﾞ設置個所を取得、設定します。
        /// [ TEXTBOX ][VARCHAR2(40)]
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string SOKATSU_SLABSECHIKAI
        {
            get { return _SOKATSU_SLABSECHIKAI; }
            set
            {
                // Location text, compared ordinally before it replaces the stored value.
                if (_SOKATSU_SLABSECHIKAI != value)
                {
                    _SOKATSU_SLABSECHIKAI = value;
                    OnPropertyChanged("SOKATSU_SLABSECHIKAI");
                }
            }
        }

        /// <summary>総敷地－ｽﾗﾌﾞ内容値を取得、設定します。
        /// [ TEXTBOX ][VARCHAR(100)]
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string SOKATSU_SLABNAIYO
        {
            get { return _SOKATSU_SLABNAIYO; }
            set
            {
                // Apart from the VARCHAR(100) note, this last property follows the same compare,
                // store and notify steps as every other member of this region.
                if (_SOKATSU_SLABNAIYO != value)
                {
                    _SOKATSU_SLABNAIYO = value;
                    OnPropertyChanged("SOKATSU_SLABNAIYO");
                }
            }
        }

        #endregion
    }
}
