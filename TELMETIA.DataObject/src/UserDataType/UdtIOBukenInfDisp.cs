/*
 * Holds one building project's estimate record as a flat set of private fields with no logic of
 * its own, so every value is stored exactly as assigned and nothing is computed, checked or kept
 * in step here. The class is marked DataContract, and under that attribute the serializer writes
 * only members that carry DataMember; none of these private fields carry it themselves. Numbers,
 * flags and dates are nullable, so an unset value stays distinct from zero, false or a default
 * date, and every reader has to handle null. Related values share a stem and differ by suffix:
 * slots _1 to _3, two calculation sets ending _1 and _2, and per-building columns _1 to _10 that
 * line up by their number.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace TELMETIA.DataObject.UserDataType
{
	[DataContract]
	public partial class UdtIOBukenInfDisp : KUserDataTypeBase
	{
		/// <summary>
		/// Declared as int? rather than int, so a record with no number assigned reads as null
		/// instead of 0; a test such as _BUKEN_NO == 0 is false when the field is null.
		/// </summary>
		private int? _BUKEN_NO;

		private int? _PROJECT_NO;

		/// <summary>
		/// _BUKEN_NM_1 and _BUKEN_NM_2 are independent string slots. Nothing here joins, trims or
		/// limits them, so either one may be null, empty or set on its own.
		/// </summary>
		private string _BUKEN_NM_1;

		private string _BUKEN_NM_2;

		private int? _SEDAI_KANRI_NO;

		/// <summary>
		/// A bool? has three states. Testing _DELETE_FLG == true treats null as not set, but
		/// reading _DELETE_FLG.Value while it is null throws InvalidOperationException.
		/// </summary>
		private bool? _DELETE_FLG;

		private string _MITSUMORICODE_TXT;

		private string _SHITEN_CD;

		/// <summary>
		/// This number and _MITSUMORIKI_KBN_NM further down are separate fields, so assigning one
		/// leaves the other as it was. The same holds for each int? ending KBN that has a string
		/// partner ending NM or KBN_NM.
		/// </summary>
		private int? _MITSUMORIKI_KBN;

		/// <summary>
		/// From here through _SONOTA_TANTO_NM, each staff slot is a login-id string followed by a
		/// name string. The two are stored apart, so a name can remain after its login id has been
		/// cleared.
		/// </summary>
		private string _BUKEN_TANTO_LOGIN_ID;

		private string _BUKEN_TANTO_NM;

		private string _KENCHIKU_TANTO_LOGIN_ID;

		private string _KENCHIKU_TANTO_NM;

		private string _DENKI_TANTO_LOGIN_ID;

		private string _DENKI_TANTO_NM;

		private string _EISEI_TANTO_LOGIN_ID;

		private string _EISEI_TANTO_NM;

		private string _KUCHO_TANTO_LOGIN_ID;

		private string _KUCHO_TANTO_NM;

		private string _SHOKOKI_TANTO_LOGIN_ID;

		private string _SHOKOKI_TANTO_NM;

		private string _SHOUNPAN_TANTO_LOGIN_ID;

		private string _SHOUNPAN_TANTO_NM;

		private string _SONOTA_TANTO_LOGIN_ID;

		private string _SONOTA_TANTO_NM;

		private string _KOJIBASHO;

		private string _KENCHIKUNUSHI_NM;

		private string _SEKEI_JIMUSHO_NM;

		private string _KENCHIKUCHI_NM;

		private string _KOJI_SHUBETSU_NM;

		private string _SEIGAISAN_NM;

		/// <summary>
		/// There are three numbered slots, each an int? followed by its string. The suffix is the
		/// only link between them: slot 2's text is _TATEMONO_YOTO_NM_2.
		/// </summary>
		private int? _TATEMONO_YOTO_KBN_1;

		private string _TATEMONO_YOTO_NM_1;

		private int? _TATEMONO_YOTO_KBN_2;

		private string _TATEMONO_YOTO_NM_2;

		private int? _TATEMONO_YOTO_KBN_3;

		private string _TATEMONO_YOTO_NM_3;

		private string _MITSUMORI_SHUBETSU_NM;

		private string _NYUSATSU_HOSHIKI_NM;

		private string _NYUSATSU_KEISHIKI_NM;

		private string _SEKEI_KBN_NM;

		private string _JUCHU_NAIYO_KBN_NM;

		private string _KINO_KBN_NM_1;

		private string _KINO_KBN_NM_2;

		private string _KINO_KBN_NM_3;

		/// <summary>
		/// _KINO_SU_1 to _3 line up by suffix with _KINO_KBN_NM_1 to _3, so the decimal in slot 2
		/// belongs to the text in slot 2.
		/// </summary>
		private decimal? _KINO_SU_1;

		private decimal? _KINO_SU_2;

		private decimal? _KINO_SU_3;

		private string _SETSUBI_KOJI_KBN_NM;

		private string _JV_KBN_NM;

		private string _KYODO_KIGYOTAI_NM;

		private string _KOZO_KBN_NM_1;

		private string _KOZO_KBN_NM_2;

		private string _KOZO_KBN_NM_3;

		private string _KUIKO_SHUBETSU_NM;

		private string _GAIBU_GRADE_NM;

		private string _NAIBU_GRADE_NM;

		/// <summary>
		/// This flag and _TO_SU are independent. Nothing here requires the count to exceed 1 when
		/// the flag is true, or to be null when the flag is false.
		/// </summary>
		private bool? _TATO_FLG;

		private int? _TO_SU;

		private int? _JUKO_SU;

		private int? _CHIKA_BRIMENIX_SU;

		private int? _CHIJO_BRIMENIX_SU;

		private int? _TOYA_BRIMENIX_SU;

		/// <summary>
		/// _KAIDAKA and _NOKIDAKA hold whole numbers only. Casting a decimal such as 3.75m to int
		/// before assigning it stores 3. The decimal area fields below keep fractions.
		/// </summary>
		private int? _KAIDAKA;

		private int? _NOKIDAKA;

		private int? _KANZAN_KBN;

		/// <summary>
		/// Decimal keeps base-10 values exact. For example, 0.1m + 0.2m == 0.3m is true, whereas
		/// the same sum in double is not.
		/// </summary>
		private decimal? _KENCHIKU_MENSEKI;

		private decimal? _NOBEYUKA_MENSEKI;

		private decimal? _SEKO_MENSEKI;

		private decimal? _SHIKICHI_MENSEKI;

		private decimal? _NOBEYOSEKI;

		/// <summary>
		/// The three parts are separate strings rather than one DateTime, so no calendar check
		/// happens at this level. Non-digit text, or a day with no month, is stored as it is.
		/// </summary>
		private string _CHAKO_NEN;

		private string _CHAKO_TSUKI;

		private string _CHAKO_NICHI;

		/// <summary>
		/// This int?, _CHAKO_NENGAPI_BIKO_KBN and _CHAKO_NENGAPI_BIKO sit beside the string parts
		/// but are not derived from them. The _KANSEI_ group below repeats the same layout.
		/// </summary>
		private int? _CHAKO_NENGAPI_HYOGEN_KBN;

		private int? _CHAKO_NENGAPI_BIKO_KBN;

		private string _CHAKO_NENGAPI_BIKO;

		private string _KANSEI_NEN;

		private string _KANSEI_TSUKI;

		private string _KANSEI_NICHI;

		private int? _KANSEI_NENGAPI_HYOGEN_KBN;

		private int? _KANSEI_NENGAPI_BIKO_KBN;

		private string _KANSEI_NENGAPI_BIKO;

		private int? _KOKI_KIKAN_KAISHI_KBN;

		/// <summary>
		/// _KOKI_KIKAN_NEN and _KOKI_KIKAN_TSUKI are int? and so hold whole units only.
		/// _SOKATSU_KOKI_KIKAN_TSUKI_DEC further down is a separate decimal and is not computed
		/// from these two.
		/// </summary>
		private int? _KOKI_KIKAN_NEN;

		private int? _KOKI_KIKAN_TSUKI;

		private int? _KOKI_KIKAN_NENGAPI_BIKO_KBN;

		private string _KOKI_KIKAN_NENGAPI_BIKO;

		private int? _SAGYOJOKYO_KBN;

		/// <summary>
		/// Four DateTime? slots. Null means unset, whereas DateTime's default value would read as a
		/// real, if very early, date.
		/// </summary>
		private System.DateTime? _NENGAPI_1;

		private System.DateTime? _NENGAPI_2;

		private System.DateTime? _NENGAPI_3;

		private System.DateTime? _NENGAPI_4;

		/// <summary>
		/// _COMMENT_1 to _4 and _COMMENT_BIKO are plain strings with no length limit enforced here.
		/// </summary>
		private string _COMMENT_1;

		private string _COMMENT_2;

		private string _COMMENT_3;

		private string _COMMENT_4;

		private string _COMMENT_BIKO;

		private int? _KANMIN_KBN;

		private bool? _FUKUGO_FLG;

		private int? _PRT_KINTOWARI_KBN;

		/// <summary>
		/// This login id is separate from _CREATE_LOGIN_ID and _UPDATE_LOGIN_ID near the end, and
		/// none of the three is set from another inside this class.
		/// </summary>
		private string _LOGIN_ID;

		private int? _HAITA_MODE_KBN;

		private int? _UCHIWAKE_KIGO_KBN;

		private string _KEI_MAE_NM;

		private string _KEI_ATO_NM;

		private string _KEI_BIKO;

		/// <summary>
		/// Every field from here through _SOKATSU_SONOTA_YOBI_NAIYO_5 carries the _SOKATSU_ prefix.
		/// Where a _SOKATSU_ field shares a stem with an earlier field, such as _SOKATSU_KANMIN_NM
		/// and _KANMIN_KBN, the two are stored independently.
		/// </summary>
		private int? _SOKATSU_MODE_KBN;

		private int? _SOKATSU_SAGAKU_INJI_KBN;

		private int? _SOKATSU_TOBETSU_MOTO_TEI_KBN;

		/// <summary>
		/// Like the other bool? flags, this one distinguishes unset from false, so use == true or
		/// GetValueOrDefault() when reading it.
		/// </summary>
		private bool? _SOKATSU_ARARI_NYURYOKUZUMI_FLG;

		private int? _SOKATSU_KOJIKAKAKU_NYURYOKU_KBN;

		private bool? _SOKATSU_TOBETSU_ARARI_FLG;

		private string _SOKATSU_SHISHA_NM;

		private string _SOKATSU_SHITEN_NM;

		private System.DateTime? _SOKATSU_SAKUSEI_DT;

		private string _SOKATSU_NOTXT;

		/// <summary>
		/// The submission moment is held in two DateTime? fields, _SOKATSU_TEISHUTSU_DT and
		/// _SOKATSU_TEISHUTSU_TM. Nothing here merges them, and either can be null while the other
		/// is set.
		/// </summary>
		private System.DateTime? _SOKATSU_TEISHUTSU_DT;

		private System.DateTime? _SOKATSU_TEISHUTSU_TM;

		private string _SOKATSU_NYUSATSU_NM;

		private string _SOKATSU_EIGYOTANTO_HONSHA;

		private string _SOKATSU_EIGYOTANTO_SHISHA;

		private string _SOKATSU_KOZOHOSHIKI_NM;

		private string _SOKATSU_KANMIN_NM;

		private decimal? _SOKATSU_JV_RT;

		private string _SOKATSU_NYUSATSU_MEMBER;

		private decimal? _SOKATSU_CHIKA_MENSEKI;

		private decimal? _SOKATSU_SENYU_MENSEKI;

		private decimal? _SOKATSU_KAITAI_MENSEKI;

		private decimal? _SOKATSU_KAISHU_MENSEKI;

		private decimal? _SOKATSU_KIKAICHUSHA_MENSEKI;

		private decimal? _SOKATSU_OOHISASHI_MENSEKI;

		private decimal? _SOKATSU_NOBEYUKASOKO_MENSEKI;

		private decimal? _SOKATSU_KENCHIKUSOKO_MENSEKI;

		private decimal? _SOKATSU_SEKOSOKO_MENSEKI;

		private decimal? _SOKATSU_RAMP_MENSEKI;

		private decimal? _SOKATSU_KENCHIKURAMP_MENSEKI;

		private decimal? _SOKATSU_GAIKO_MENSEKI;

		private decimal? _SOKATSU_YUKO_MENSEKI;

		/// <summary>
		/// This ratio is stored, not computed. Changing _SOKATSU_YUKO_MENSEKI leaves it unchanged,
		/// and the same applies to _SOKATSU_KASHIYUKAYUKO_RT and _SOKATSU_JIMUSOKO_RT.
		/// </summary>
		private decimal? _SOKATSU_YUKOYUKO_RT;

		private decimal? _SOKATSU_KASHIYUKA_MENSEKI;

		private decimal? _SOKATSU_KASHIYUKAYUKO_RT;

		private decimal? _SOKATSU_JIMUBENJO_MENSEKI;

		private decimal? _SOKATSU_JIMUSOKO_RT;

		private string _SOKATSU_KAIDAKA_NM;

		/// <summary>
		/// The FROM and TO pairs here and for _KUIFUKASA_ and _KUIKEI_ are unchecked, so FROM can
		/// exceed TO or either can be null alone.
		/// </summary>
		private decimal? _SOKATSU_SPAN_FROM;

		private decimal? _SOKATSU_SPAN_TO;

		private decimal? _SOKATSU_MAXSPAN_FROM;

		private decimal? _SOKATSU_MAXSPAN_TO;

		private string _SOKATSU_SEKEIKANRI;

		private string _SOKATSU_JIGYOSHUTAI;

		private string _SOKATSU_KEYTENANT;

		private string _SOKATSU_CHAKO_NENGAPI_HYOGEN_NM;

		private string _SOKATSU_KANSEI_NENGAPI_HYOGEN_NM;

		private decimal? _SOKATSU_KOKI_KIKAN_TSUKI_DEC;

		private string _SOKATSU_KUIFUKASA_HYOGEN_NM;

		private decimal? _SOKATSU_KUIFUKASA_FROM;

		private decimal? _SOKATSU_KUIFUKASA_TO;

		private decimal? _SOKATSU_KUIKEI_FROM;

		private decimal? _SOKATSU_KUIKEI_TO;

		private int? _SOKATSU_KUIHONSHU;

		private int? _SOKATSU_SHOKOKI_JINKA;

		private int? _SOKATSU_SHOKOKI_JOYOSHA;

		private int? _SOKATSU_SHOKOKI_HANSOKI;

		/// <summary>
		/// MAX is declared before MIN, and nothing enforces MAX &gt;= MIN.
		/// </summary>
		private decimal? _SOKATSU_HARISHITA_MAX;

		private decimal? _SOKATSU_HARISHITA_MIN;

		private int? _SOKATSU_RAMP_DAISU;

		private string _SOKATSU_RAMP_KOZO;

		private int? _SOKATSU_RAMP_KAISU;

		private int? _SOKATSU_SLOPE_DAISU;

		private string _SOKATSU_SLOPE_KOZO;

		private int? _SOKATSU_SLOPE_KAISU;

		private string _SOKATSU_TOKUSHUKOJI_1;

		private string _SOKATSU_TOKUSHUKOJI_2;

		private string _SOKATSU_YANE;

		private string _SOKATSU_GAIHEKI;

		private string _SOKATSU_GAIYO_SHIYO;

		private string _SOKATSU_GAIYO_BIKO;

		private string _SOKATSU_OKUJOCHUSHA_UMU_NM;

		private int? _SOKATSU_OKUJOCHUSHA_OGATA;

		private int? _SOKATSU_OKUJOCHUSHA_CHUGATA;

		private int? _SOKATSU_OKUJOCHUSHA_KOGATA;

		private string _SOKATSU_MAJIKIRISHIYO_1;

		private string _SOKATSU_MAJIKIRISHIYO_2;

		private string _SOKATSU_SLABKEISHIKI_NM;

		private string _SOKATSU_SLABSECHIKAI;

		private string _SOKATSU_SLABNAIYO;

		/// <summary>
		/// _SOKATSU_YUKAKAJU_BRIMENIX_n pairs with _SOKATSU_YUKAKAJU_VALUE_n for n = 1 to 3.
		/// _SOKATSU_YUKAKAJUSHARO_VALUE has no matching BRIMENIX string.
		/// </summary>
		private string _SOKATSU_YUKAKAJU_BRIMENIX_1;

		private decimal? _SOKATSU_YUKAKAJU_VALUE_1;

		private string _SOKATSU_YUKAKAJU_BRIMENIX_2;

		private decimal? _SOKATSU_YUKAKAJU_VALUE_2;

		private string _SOKATSU_YUKAKAJU_BRIMENIX_3;

		private decimal? _SOKATSU_YUKAKAJU_VALUE_3;

		private decimal? _SOKATSU_YUKAKAJUSHARO_VALUE;

		/// <summary>
		/// _SOKATSU_GAIYO_YOBIMIDASHI_1 to _9 pair by suffix with _SOKATSU_GAIYO_YOBINAIYO_1 to _9,
		/// so text meant for slot 4 must go into both fields ending _4.
		/// </summary>
		private string _SOKATSU_GAIYO_YOBIMIDASHI_1;

		private string _SOKATSU_GAIYO_YOBIMIDASHI_2;

		private string _SOKATSU_GAIYO_YOBIMIDASHI_3;

		private string _SOKATSU_GAIYO_YOBIMIDASHI_4;

		private string _SOKATSU_GAIYO_YOBIMIDASHI_5;

		private string _SOKATSU_GAIYO_YOBIMIDASHI_6;

		private string _SOKATSU_GAIYO_YOBIMIDASHI_7;

		private string _SOKATSU_GAIYO_YOBIMIDASHI_8;

		private string _SOKATSU_GAIYO_YOBIMIDASHI_9;

		private string _SOKATSU_GAIYO_YOBINAIYO_1;

		private string _SOKATSU_GAIYO_YOBINAIYO_2;

		private string _SOKATSU_GAIYO_YOBINAIYO_3;

		private string _SOKATSU_GAIYO_YOBINAIYO_4;

		private string _SOKATSU_GAIYO_YOBINAIYO_5;

		private string _SOKATSU_GAIYO_YOBINAIYO_6;

		private string _SOKATSU_GAIYO_YOBINAIYO_7;

		private string _SOKATSU_GAIYO_YOBINAIYO_8;

		private string _SOKATSU_GAIYO_YOBINAIYO_9;

		private decimal? _SOKATSU_TOJOHI;

		/// <summary>
		/// First of two calculation sets, all ending _1. Set 2, ending _2, starts at
		/// _SOKATSU_KEISANMENSEKI_2 with the same field order, and no field in one set refers to
		/// the other.
		/// </summary>
		private decimal? _SOKATSU_KEISANMENSEKI_1;

		private decimal? _SOKATSU_KEISANCHIKAMENSEKI_1;

		private decimal? _SOKATSU_KEISANCHIJOMENSEKI_1;

		private string _SOKATSU_KEISANYOBIMENSEKI_MIDASHI_1;

		private decimal? _SOKATSU_KEISANYOBIMENSEKI_VALUE_1;

		private string _SOKATSU_KEISANYOBIMENSEKI_TANI_1;

		private decimal? _SOKATSU_ZENTAI_SURYO_NEGIRI_1;

		private decimal? _SOKATSU_ZENTAI_SURYO_CONCRETE_1;

		private decimal? _SOKATSU_ZENTAI_SURYO_KATAWAKU_1;

		private decimal? _SOKATSU_ZENTAI_SURYO_TEKIN_1;

		private decimal? _SOKATSU_ZENTAI_SURYO_TEKOTSU_1;

		/// <summary>
		/// The PERMENSEKI and PERCONCRETE values are stored, not recalculated. If
		/// _SOKATSU_ZENTAI_SURYO_CONCRETE_1 changes from 100 to 120, this field keeps its earlier
		/// value until it is assigned again.
		/// </summary>
		private decimal? _SOKATSU_ZENTAI_CONCRETE_PERMENSEKI_1;

		private decimal? _SOKATSU_ZENTAI_KATAWAKU_PERMENSEKI_1;

		private decimal? _SOKATSU_ZENTAI_TEKIN_PERMENSEKI_1;

		private decimal? _SOKATSU_ZENTAI_TEKOTSU_PERMENSEKI_1;

		private decimal? _SOKATSU_ZENTAI_KATAWAKU_PERCONCRETE_1;

		private decimal? _SOKATSU_ZENTAI_TEKIN_PERCONCRETE_1;

		private decimal? _SOKATSU_ZENTAI_TEKOTSU_PERCONCRETE_1;

		private decimal? _SOKATSU_CHIKA_SURYO_CONCRETE_1;

		private decimal? _SOKATSU_CHIKA_SURYO_KATAWAKU_1;

		private decimal? _SOKATSU_CHIKA_SURYO_TEKIN_1;

		/// <summary>
		/// Unlike the concrete, formwork and rebar quantities, the TEKOTSU quantity in each group
		/// has its own _MIDASHI_ and _TANI_ strings, so its label and unit travel as text beside
		/// the decimal.
		/// </summary>
		private string _SOKATSU_CHIKA_SURYO_TEKOTSU_MIDASHI_1;

		private decimal? _SOKATSU_CHIKA_SURYO_TEKOTSU_1;

		private string _SOKATSU_CHIKA_SURYO_TEKOTSU_TANI_1;

		private decimal? _SOKATSU_CHIKA_CONCRETE_PERMENSEKI_1;

		private decimal? _SOKATSU_CHIKA_KATAWAKU_PERMENSEKI_1;

		private decimal? _SOKATSU_CHIKA_TEKIN_PERMENSEKI_1;

		private decimal? _SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_1;

		private string _SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_TANI_1;

		private decimal? _SOKATSU_CHIKA_KATAWAKU_PERCONCRETE_1;

		private decimal? _SOKATSU_CHIKA_TEKIN_PERCONCRETE_1;

		private decimal? _SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_1;

		private string _SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_TANI_1;

		private decimal? _SOKATSU_CHIJO_SURYO_CONCRETE_1;

		private decimal? _SOKATSU_CHIJO_SURYO_KATAWAKU_1;

		private decimal? _SOKATSU_CHIJO_SURYO_TEKIN_1;

		private string _SOKATSU_CHIJO_SURYO_TEKOTSU_MIDASHI_1;

		private decimal? _SOKATSU_CHIJO_SURYO_TEKOTSU_1;

		private string _SOKATSU_CHIJO_SURYO_TEKOTSU_TANI_1;

		private decimal? _SOKATSU_CHIJO_CONCRETE_PERMENSEKI_1;

		private decimal? _SOKATSU_CHIJO_KATAWAKU_PERMENSEKI_1;

		private decimal? _SOKATSU_CHIJO_TEKIN_PERMENSEKI_1;

		private decimal? _SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_1;

		private string _SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_TANI_1;

		private decimal? _SOKATSU_CHIJO_KATAWAKU_PERCONCRETE_1;

		private decimal? _SOKATSU_CHIJO_TEKIN_PERCONCRETE_1;

		private decimal? _SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_1;

		private string _SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_TANI_1;

		/// <summary>
		/// _SOKATSU_MOKUHYOARARI_KG and _SOKATSU_MOKUHYOARARI_RT are independent. Setting the
		/// amount does not update the rate, and setting the rate does not update the amount.
		/// </summary>
		private decimal? _SOKATSU_MOKUHYOARARI_KG;

		private decimal? _SOKATSU_MOKUHYOARARI_RT;

		/// <summary>
		/// The _NINKU_ counts are int?, so a fractional figure cannot be held.
		/// _SOKATSU_NINKU_YOBI_VALUE carries its label and unit in the strings next to it.
		/// </summary>
		private int? _SOKATSU_NINKU_TATEMONO;

		private int? _SOKATSU_NINKU_SETSUBI;

		private int? _SOKATSU_NINKU_HAKEN;

		private string _SOKATSU_NINKU_YOBI_MIDASHI;

		private int? _SOKATSU_NINKU_YOBI_VALUE;

		private string _SOKATSU_NINKU_YOBI_TANI;

		/// <summary>
		/// The _KUTAIYOBI_MIDASHI_, _KUTAIYOBI_NAIYO_ and _KUTAIYOBI_NANI_ series each run 1 to 5
		/// and line up by suffix, not by declaration order.
		/// </summary>
		private string _SOKATSU_KUTAIYOBI_MIDASHI_1;

		private string _SOKATSU_KUTAIYOBI_MIDASHI_2;

		private string _SOKATSU_KUTAIYOBI_MIDASHI_3;

		private string _SOKATSU_KUTAIYOBI_MIDASHI_4;

		private string _SOKATSU_KUTAIYOBI_MIDASHI_5;

		private string _SOKATSU_KUTAIYOBI_NAIYO_1;

		private string _SOKATSU_KUTAIYOBI_NAIYO_2;

		private string _SOKATSU_KUTAIYOBI_NAIYO_3;

		private string _SOKATSU_KUTAIYOBI_NAIYO_4;

		private string _SOKATSU_KUTAIYOBI_NAIYO_5;

		private string _SOKATSU_KUTAIYOBI_NANI_1;

		private string _SOKATSU_KUTAIYOBI_NANI_2;

		private string _SOKATSU_KUTAIYOBI_NANI_3;

		private string _SOKATSU_KUTAIYOBI_NANI_4;

		private string _SOKATSU_KUTAIYOBI_NANI_5;

		/// <summary>
		/// Each item has two KOMOKU string and TANKA decimal pairs, _1 and _2. A price is tied to
		/// the text with the same suffix, and any pair may be left null.
		/// </summary>
		private string _SOKATSU_CONCRETE_KOMOKU_1;

		private decimal? _SOKATSU_CONCRETE_TANKA_1;































		/// <summary>
		/// Unlike the series above, the _TATEGUYOBI_ fields are grouped by slot: MIDASHI, NAIYO and
		/// TANI for slot 1, then slot 2, and so on to 4.
		/// </summary>












		/// <summary>
		/// Second calculation set. Its layout mirrors set 1 field for field, so a change to one
		/// set's layout has to be repeated in the other to keep the suffixes aligned.
		/// </summary>












		private decimal? _SOKATSU_ZENTAI_KATAWAKU_PERMENSEKI_2;

		private decimal? _SOKATSU_ZENTAI_TEKIN_PERMENSEKI_2;

		private decimal? _SOKATSU_ZENTAI_TEKOTSU_PERMENSEKI_2;

		private decimal? _SOKATSU_ZENTAI_KATAWAKU_PERCONCRETE_2;

		private decimal? _SOKATSU_ZENTAI_TEKIN_PERCONCRETE_2;

		private decimal? _SOKATSU_ZENTAI_TEKOTSU_PERCONCRETE_2;

		private decimal? _SOKATSU_CHIKA_SURYO_CONCRETE_2;

		private decimal? _SOKATSU_CHIKA_SURYO_KATAWAKU_2;

		private decimal? _SOKATSU_CHIKA_SURYO_TEKIN_2;

		private string _SOKATSU_CHIKA_SURYO_TEKOTSU_MIDASHI_2;

		private decimal? _SOKATSU_CHIKA_SURYO_TEKOTSU_2;

		private string _SOKATSU_CHIKA_SURYO_TEKOTSU_TANI_2;

		private decimal? _SOKATSU_CHIKA_CONCRETE_PERMENSEKI_2;

		private decimal? _SOKATSU_CHIKA_KATAWAKU_PERMENSEKI_2;

		private decimal? _SOKATSU_CHIKA_TEKIN_PERMENSEKI_2;

		private decimal? _SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_2;

		private string _SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_TANI_2;

		private decimal? _SOKATSU_CHIKA_KATAWAKU_PERCONCRETE_2;

		private decimal? _SOKATSU_CHIKA_TEKIN_PERCONCRETE_2;

		private decimal? _SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_2;

		private string _SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_TANI_2;

		private decimal? _SOKATSU_CHIJO_SURYO_CONCRETE_2;

		private decimal? _SOKATSU_CHIJO_SURYO_KATAWAKU_2;

		private decimal? _SOKATSU_CHIJO_SURYO_TEKIN_2;

		private string _SOKATSU_CHIJO_SURYO_TEKOTSU_MIDASHI_2;

		private decimal? _SOKATSU_CHIJO_SURYO_TEKOTSU_2;

		private string _SOKATSU_CHIJO_SURYO_TEKOTSU_TANI_2;

		private decimal? _SOKATSU_CHIJO_CONCRETE_PERMENSEKI_2;

		private decimal? _SOKATSU_CHIJO_KATAWAKU_PERMENSEKI_2;

		private decimal? _SOKATSU_CHIJO_TEKIN_PERMENSEKI_2;

		private decimal? _SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_2;

		private string _SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_TANI_2;

		private decimal? _SOKATSU_CHIJO_KATAWAKU_PERCONCRETE_2;

		private decimal? _SOKATSU_CHIJO_TEKIN_PERCONCRETE_2;

		private decimal? _SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_2;

		private string _SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_TANI_2;

		/// <summary>
		/// From here the _SOKATSU_TOBETSU_ fields form parallel columns _1 to _10. Building 3's
		/// values sit in TOMEI_3, YOTO_3, KOZO_3, KAISU_3, NOBEYUKA_3 and so on. No count field
		/// marks how many columns are in use.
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

		private string _SOKATSU_TOBETSU_TOMEI_10;

		private string _SOKATSU_TOBETSU_YOTO_1;

		private string _SOKATSU_TOBETSU_YOTO_2;

		private string _SOKATSU_TOBETSU_YOTO_3;

		private string _SOKATSU_TOBETSU_YOTO_4;

		private string _SOKATSU_TOBETSU_YOTO_5;

		private string _SOKATSU_TOBETSU_YOTO_6;

		private string _SOKATSU_TOBETSU_YOTO_7;

		private string _SOKATSU_TOBETSU_YOTO_8;

		private string _SOKATSU_TOBETSU_YOTO_9;

		private string _SOKATSU_TOBETSU_YOTO_10;

		private string _SOKATSU_TOBETSU_KOZO_1;

		private string _SOKATSU_TOBETSU_KOZO_2;

		private string _SOKATSU_TOBETSU_KOZO_3;

		private string _SOKATSU_TOBETSU_KOZO_4;

		private string _SOKATSU_TOBETSU_KOZO_5;

		private string _SOKATSU_TOBETSU_KOZO_6;

		private string _SOKATSU_TOBETSU_KOZO_7;

		private string _SOKATSU_TOBETSU_KOZO_8;

		private string _SOKATSU_TOBETSU_KOZO_9;

		private string _SOKATSU_TOBETSU_KOZO_10;

		/// <summary>
		/// _SOKATSU_TOBETSU_KAISU_n is a string, not a number, so any text is accepted and no
		/// arithmetic can be done on it without parsing.
		/// </summary>
		private string _SOKATSU_TOBETSU_KAISU_1;

		private string _SOKATSU_TOBETSU_KAISU_2;

		private string _SOKATSU_TOBETSU_KAISU_3;

		private string _SOKATSU_TOBETSU_KAISU_4;

		private string _SOKATSU_TOBETSU_KAISU_5;

		private string _SOKATSU_TOBETSU_KAISU_6;

		private string _SOKATSU_TOBETSU_KAISU_7;

		private string _SOKATSU_TOBETSU_KAISU_8;

		private string _SOKATSU_TOBETSU_KAISU_9;

		private string _SOKATSU_TOBETSU_KAISU_10;

		/// <summary>
		/// These decimal? columns use lifted arithmetic. With _1 = 100, _2 = 200 and _3 null, _1 +
		/// _2 + _3 yields null, while LINQ Sum() over the values skips nulls and yields 300.
		/// </summary>
		private decimal? _SOKATSU_TOBETSU_NOBEYUKA_1;

		private decimal? _SOKATSU_TOBETSU_NOBEYUKA_2;

		private decimal? _SOKATSU_TOBETSU_NOBEYUKA_3;

		private decimal? _SOKATSU_TOBETSU_NOBEYUKA_4;

		private decimal? _SOKATSU_TOBETSU_NOBEYUKA_5;

		private decimal? _SOKATSU_TOBETSU_NOBEYUKA_6;

		private decimal? _SOKATSU_TOBETSU_NOBEYUKA_7;

		private decimal? _SOKATSU_TOBETSU_NOBEYUKA_8;

		private decimal? _SOKATSU_TOBETSU_NOBEYUKA_9;

		private decimal? _SOKATSU_TOBETSU_NOBEYUKA_10;

		private decimal? _SOKATSU_TOBETSU_KENCHIKU_1;

		private decimal? _SOKATSU_TOBETSU_KENCHIKU_2;

		private decimal? _SOKATSU_TOBETSU_KENCHIKU_3;

		private decimal? _SOKATSU_TOBETSU_KENCHIKU_4;

		private decimal? _SOKATSU_TOBETSU_KENCHIKU_5;

		private decimal? _SOKATSU_TOBETSU_KENCHIKU_6;

		private decimal? _SOKATSU_TOBETSU_KENCHIKU_7;

		private decimal? _SOKATSU_TOBETSU_KENCHIKU_8;

		private decimal? _SOKATSU_TOBETSU_KENCHIKU_9;

		private decimal? _SOKATSU_TOBETSU_KENCHIKU_10;

		private decimal? _SOKATSU_TOBETSU_SEKOYUKA_1;

		private decimal? _SOKATSU_TOBETSU_SEKOYUKA_2;

		private decimal? _SOKATSU_TOBETSU_SEKOYUKA_3;

		private decimal? _SOKATSU_TOBETSU_SEKOYUKA_4;

		private decimal? _SOKATSU_TOBETSU_SEKOYUKA_5;

		private decimal? _SOKATSU_TOBETSU_SEKOYUKA_6;

		private decimal? _SOKATSU_TOBETSU_SEKOYUKA_7;

		private decimal? _SOKATSU_TOBETSU_SEKOYUKA_8;

		private decimal? _SOKATSU_TOBETSU_SEKOYUKA_9;

		private decimal? _SOKATSU_TOBETSU_SEKOYUKA_10;

		private string _SOKATSU_TOBETSU_KUISHIYO_1;

		private string _SOKATSU_TOBETSU_KUISHIYO_2;

		private string _SOKATSU_TOBETSU_KUISHIYO_3;

		private string _SOKATSU_TOBETSU_KUISHIYO_4;

		private string _SOKATSU_TOBETSU_KUISHIYO_5;

		private string _SOKATSU_TOBETSU_KUISHIYO_6;

		private string _SOKATSU_TOBETSU_KUISHIYO_7;

		private string _SOKATSU_TOBETSU_KUISHIYO_8;

		private string _SOKATSU_TOBETSU_KUISHIYO_9;

		private string _SOKATSU_TOBETSU_KUISHIYO_10;

		/// <summary>
		/// One _SOKATSU_TOBETSU_YOBI1_MIDASHI string heads ten values, _SOKATSU_TOBETSU_YOBI1_1 to
		/// _10, which line up with the building columns above. _YOBI2_ repeats the pattern.
		/// </summary>
		private string _SOKATSU_TOBETSU_YOBI1_MIDASHI;

		private string _SOKATSU_TOBETSU_YOBI1_1;

		private string _SOKATSU_TOBETSU_YOBI1_2;

		private string _SOKATSU_TOBETSU_YOBI1_3;

		private string _SOKATSU_TOBETSU_YOBI1_4;

		private string _SOKATSU_TOBETSU_YOBI1_5;

		private string _SOKATSU_TOBETSU_YOBI1_6;

		private string _SOKATSU_TOBETSU_YOBI1_7;

		private string _SOKATSU_TOBETSU_YOBI1_8;

		private string _SOKATSU_TOBETSU_YOBI1_9;

		private string _SOKATSU_TOBETSU_YOBI1_10;

		private string _SOKATSU_TOBETSU_YOBI2_MIDASHI;

		private string _SOKATSU_TOBETSU_YOBI2_1;

		private string _SOKATSU_TOBETSU_YOBI2_2;

		private string _SOKATSU_TOBETSU_YOBI2_3;

		private string _SOKATSU_TOBETSU_YOBI2_4;

		private string _SOKATSU_TOBETSU_YOBI2_5;

		private string _SOKATSU_TOBETSU_YOBI2_6;

		private string _SOKATSU_TOBETSU_YOBI2_7;

		private string _SOKATSU_TOBETSU_YOBI2_8;

		private string _SOKATSU_TOBETSU_YOBI2_9;

		private string _SOKATSU_TOBETSU_YOBI2_10;

		private string _SOKATSU_SHIHARAIJOKEN;

		private string _SOKATSU_BETOKOJI;

		private string _SOKATSU_SATE_TANTO_NM;

		private string _SOKATSU_YAMADOME_TANTO_NM;

		private string _SOKATSU_KASETSU_TANTO_NM;

		/// <summary>
		/// The price fields here are decimal? and independent of one another. For example, nothing
		/// requires _SOKATSU_SAITEISEIGENKAKAKU_KG to stay below _SOKATSU_YOTEIKAKAKU_KG.
		/// </summary>
		private decimal? _SOKATSU_YOTEIKAKAKU_KG;

		private decimal? _SOKATSU_CHOSAKIJUNKAKAKU_KG;

		private decimal? _SOKATSU_SAITEISEIGENKAKAKU_KG;

		private string _SOKATSU_RAKUSATSUGYOSHA;

		private decimal? _SOKATSU_RAKUSATSU_KG;

		/// <summary>
		/// _SOKATSU_SONOTA_YOBI_MIDASHI_1 to _5 pair with _SOKATSU_SONOTA_YOBI_NAIYO_1 to _5 by
		/// suffix.
		/// </summary>
		private string _SOKATSU_SONOTA_YOBI_MIDASHI_1;

		private string _SOKATSU_SONOTA_YOBI_MIDASHI_2;

		private string _SOKATSU_SONOTA_YOBI_MIDASHI_3;

		private string _SOKATSU_SONOTA_YOBI_MIDASHI_4;

		private string _SOKATSU_SONOTA_YOBI_MIDASHI_5;

		private string _SOKATSU_SONOTA_YOBI_NAIYO_1;

		private string _SOKATSU_SONOTA_YOBI_NAIYO_2;

		private string _SOKATSU_SONOTA_YOBI_NAIYO_3;

		private string _SOKATSU_SONOTA_YOBI_NAIYO_4;

		private string _SOKATSU_SONOTA_YOBI_NAIYO_5;

		/// <summary>
		/// The audit group holds a login id, a DateTime? and a program string for creation and for
		/// update. Nothing in this class fills them, so they stay null until assigned.
		/// </summary>
		private string _CREATE_LOGIN_ID;

		private System.DateTime? _CREATE_DT;

		private string _CREATE_PG;

		private string _UPDATE_LOGIN_ID;

		private System.DateTime? _UPDATE_DT;

		private string _UPDATE_PG;

		/// <summary>
		/// _DISP_NO is an int? with no uniqueness or range rule applied here.
		/// </summary>
		private int? _DISP_NO;

		private int? _TEI_KAKERITSU_SEDAI_NO;

		private string _TEI_KAKERITSU_SEDAI_NM;

		/// <summary>
		/// These two flags are bool?, so null is different from false and has to be handled when
		/// reading them.
		/// </summary>
		private bool? _BUNSEKI_HYO_HIKAKU_FLG;

		private bool? _SHITAMI_GYOSHA_KENSAKU_FLG;

		private decimal? _GAIHEKI_MENSEKI;

		/// <summary>
		/// _SHITEN_NM is stored apart from _SHITEN_CD near the top. Assigning a new code does not
		/// refresh this text.
		/// </summary>
		private string _SHITEN_NM;

		private string _MITSUMORIKI_KBN_NM;

		/// <summary>
		/// These text fields sit beside the int? fields _CHAKO_NENGAPI_HYOGEN_KBN and
		/// _KANSEI_NENGAPI_HYOGEN_KBN and are not derived from them.
		/// _SOKATSU_CHAKO_NENGAPI_HYOGEN_NM is a third, separate copy.
		/// </summary>
		private string _CHAKO_NENGAPI_HYOGEN_KBN_NM;

		private string _KANSEI_NENGAPI_HYOGEN_KBN_NM;

		private string _SAGYOJOKYO_KBN_NM;

		/// <summary>
		/// _KANMIN_NM, _KANMIN_KBN and _SOKATSU_KANMIN_NM are three separate fields, none of which
		/// is set from another here.
		/// </summary>
		private string _KANMIN_NM;

		/// <summary>
		/// Each ATARI ratio from here to the end is stored as given and is not recomputed when
		/// _NOBEYUKA_MENSEKI or _GAIHEKI_MENSEKI changes.
		/// </summary>
		private decimal? _NAIBU_SHIAGEYUKA_MENSEKI_ATARI;

		private decimal? _NAIBU_HABAKI_NOBEYUKA_MENSEKI_ATARI;

		private decimal? _NAIBU_KABE_NOBEYUKA_MENSEKI_ATARI;

		private decimal? _NAIBU_TENJO_NOBEYUKA_MENSEKI_ATARI;

		private decimal? _NAIBU_MAWARIBUCHI_NOBEYUKA_MENSEKI_ATARI;

		private decimal? _GAIBU_SHIAGEYUKA_GAIHEKI_MENSEKI_ATARI;

		private decimal? _GAIBU_HABAKI_GAIHEKIYUKA_MENSEKI_ATARI;

		private decimal? _GAIBU_KABE_GAIHEKI_MENSEKI_ATARI;

		private decimal? _GAIBU_TENJO_GAIHEKI_MENSEKI_ATARI;

		/// <summary>
		/// Last field of the class. The five _GAIBU_ ratios mirror the five _NAIBU_ ratios above in
		/// order, so keep the two groups aligned when adding to either.
		/// </summary>
		private decimal? _GAIBU_MAWARIBUCHI_GAIHEKI_MENSEKI_ATARI;
	}
}
