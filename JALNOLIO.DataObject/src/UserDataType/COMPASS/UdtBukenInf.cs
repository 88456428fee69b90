using System;

using System.Runtime.Serialization;

using ZENRARIA.DataObject.Base;

namespace JALNOLIO.DataObject.UserDataType.COMPASS.Revision2_0_1
{
    /// <summary>
    /// 物件情報（COMPASS）
    /// </summary>
    [DataContract]
    public class UdtBukenInf : KUserDataTypeBase
    {
        #region プロパティ定義
        [DataMember]
        public string BUKEN_NM_1 { get; set; }
        [DataMember]
        public string BUKEN_NM_2 { get; set; }
        [DataMember]
        public int? BUKEN_NO { get; set; }
        [DataMember]
        public string BUKEN_TANTO_LOGIN_ID { get; set; }
        [DataMember]
        public string BUKEN_TANTO_NM { get; set; }
        [DataMember]
        public bool? BUNSEKI_HYO_HIKAKU_FLG { get; set; }
        [DataMember]
        public string CHAKO_NEN { get; set; }
        [DataMember]
        public string CHAKO_NENGAPI_BIKO { get; set; }
        [DataMember]
        public int? CHAKO_NENGAPI_BIKO_KBN { get; set; }
        [DataMember]
        public int? CHAKO_NENGAPI_HYOGEN_KBN { get; set; }
        [DataMember]
        public string CHAKO_NICHI { get; set; }
        [DataMember]
        public string CHAKO_TSUKI { get; set; }
        [DataMember]
        public int? CHIJO_BRIMENIX_SU { get; set; }
        [DataMember]
        public int? CHIKA_BRIMENIX_SU { get; set; }
        [DataMember]
        public string COMMENT_1 { get; set; }
        [DataMember]
        public string COMMENT_2 { get; set; }
        [DataMember]
        public string COMMENT_3 { get; set; }
        [DataMember]
        public string COMMENT_4 { get; set; }
        [DataMember]
        public string COMMENT_BIKO { get; set; }
        [DataMember]
        public DateTime? CREATE_DT { get; set; }
        [DataMember]
        public string CREATE_LOGIN_ID { get; set; }
        [DataMember]
        public string CREATE_PG { get; set; }
        [DataMember]
        public bool? DELETE_FLG { get; set; }
        [DataMember]
        public string DENKI_TANTO_LOGIN_ID { get; set; }
        [DataMember]
        public string DENKI_TANTO_NM { get; set; }
        [DataMember]
        public int? DISP_NO { get; set; }
        [DataMember]
        public string EISEI_TANTO_LOGIN_ID { get; set; }
        [DataMember]
        public string EISEI_TANTO_NM { get; set; }
        [DataMember]
        public bool? FUKUGO_FLG { get; set; }
        [DataMember]
        public string GAIBU_GRADE_NM { get; set; }
        [DataMember]
        public int? HAITA_MODE_KBN { get; set; }
        [DataMember]
        public string JUCHU_NAIYO_KBN_NM { get; set; }
        [DataMember]
        public int? JUKO_SU { get; set; }
        [DataMember]
        public string JV_KBN_NM { get; set; }
        [DataMember]
        public int? KAIDAKA { get; set; }
        [DataMember]
        public int? KANMIN_KBN { get; set; }
        [DataMember]
        public string KANSEI_NEN { get; set; }
        [DataMember]
        public string KANSEI_NENGAPI_BIKO { get; set; }
        [DataMember]
        public int? KANSEI_NENGAPI_BIKO_KBN { get; set; }
        [DataMember]
        public int? KANSEI_NENGAPI_HYOGEN_KBN { get; set; }
        [DataMember]
        public string KANSEI_NICHI { get; set; }
        [DataMember]
        public string KANSEI_TSUKI { get; set; }
        [DataMember]
        public int? KANZAN_KBN { get; set; }
        [DataMember]
        public string KEI_ATO_NM { get; set; }
        [DataMember]
        public string KEI_BIKO { get; set; }
        [DataMember]
        public string KEI_MAE_NM { get; set; }
        [DataMember]
        public string KENCHIKUCHI_NM { get; set; }
        [DataMember]
        public string KENCHIKUNUSHI_NM { get; set; }
        [DataMember]
        public decimal? KENCHIKU_MENSEKI { get; set; }
        [DataMember]
        public string KENCHIKU_TANTO_LOGIN_ID { get; set; }
        [DataMember]
        public string KENCHIKU_TANTO_NM { get; set; }
        [DataMember]
        public string KINO_KBN_NM_1 { get; set; }
        [DataMember]
        public string KINO_KBN_NM_2 { get; set; }
        [DataMember]
        public string KINO_KBN_NM_3 { get; set; }
        [DataMember]
        public decimal? KINO_SU_1 { get; set; }
        [DataMember]
        public decimal? KINO_SU_2 { get; set; }
        [DataMember]
        public decimal? KINO_SU_3 { get; set; }
        [DataMember]
        public string KOJIBASHO { get; set; }
        [DataMember]
        public string KOJI_SHUBETSU_NM { get; set; }
        [DataMember]
        public int? KOKI_KIKAN_KAISHI_KBN { get; set; }
        [DataMember]
        public int? KOKI_KIKAN_NEN { get; set; }
        [DataMember]
        public string KOKI_KIKAN_NENGAPI_BIKO { get; set; }
        [DataMember]
        public int? KOKI_KIKAN_NENGAPI_BIKO_KBN { get; set; }
        [DataMember]
        public int? KOKI_KIKAN_TSUKI { get; set; }
        [DataMember]
        public string KOZO_KBN_NM_1 { get; set; }
        [DataMember]
        public string KOZO_KBN_NM_2 { get; set; }
        [DataMember]
        public string KOZO_KBN_NM_3 { get; set; }
        [DataMember]
        public string KUCHO_TANTO_LOGIN_ID { get; set; }
        [DataMember]
        public string KUCHO_TANTO_NM { get; set; }
        [DataMember]
        public string KUIKO_SHUBETSU_NM { get; set; }
        [DataMember]
        public string KYODO_KIGYOTAI_NM { get; set; }
        [DataMember]
        public string LOGIN_ID { get; set; }
        [DataMember]
        public string MITSUMORICODE_TXT { get; set; }
        [DataMember]
        public int? MITSUMORIKI_KBN { get; set; }
        [DataMember]
        public string MITSUMORI_SHUBETSU_NM { get; set; }
        [DataMember]
        public string NAIBU_GRADE_NM { get; set; }
        [DataMember]
        public DateTime? NENGAPI_1 { get; set; }
        [DataMember]
        public DateTime? NENGAPI_2 { get; set; }
        [DataMember]
        public DateTime? NENGAPI_3 { get; set; }
        [DataMember]
        public DateTime? NENGAPI_4 { get; set; }
        [DataMember]
        public decimal? NOBEYOSEKI { get; set; }
        [DataMember]
        public decimal? NOBEYUKA_MENSEKI { get; set; }
        [DataMember]
        public int? NOKIDAKA { get; set; }
        [DataMember]
        public string NYUSATSU_HOSHIKI_NM { get; set; }
        [DataMember]
        public string NYUSATSU_KEISHIKI_NM { get; set; }
        [DataMember]
        public int? PROJECT_NO { get; set; }
        [DataMember]
        public int? PRT_KINTOWARI_KBN { get; set; }
        [DataMember]
        public int? SAGYOJOKYO_KBN { get; set; }
        [DataMember]
        public int? SEDAI_KANRI_NO { get; set; }
        [DataMember]
        public string SEIGAISAN_NM { get; set; }
        [DataMember]
        public string SEKEI_JIMUSHO_NM { get; set; }
        [DataMember]
        public string SEKEI_KBN_NM { get; set; }
        [DataMember]
        public decimal? SEKO_MENSEKI { get; set; }
        [DataMember]
        public string SETSUBI_KOJI_KBN_NM { get; set; }
        [DataMember]
        public decimal? SHIKICHI_MENSEKI { get; set; }
        [DataMember]
        public string SHITEN_CD { get; set; }
        [DataMember]
        public string SHOKOKI_TANTO_LOGIN_ID { get; set; }
        [DataMember]
        public string SHOKOKI_TANTO_NM { get; set; }
        [DataMember]
        public string SHOUNPAN_TANTO_LOGIN_ID { get; set; }
        [DataMember]
        public string SHOUNPAN_TANTO_NM { get; set; }
        [DataMember]
        public bool? SOKATSU_ARARI_NYURYOKUZUMI_FLG { get; set; }
        [DataMember]
        public string SOKATSU_BETOKOJI { get; set; }
        [DataMember]
        public string SOKATSU_CHAKO_NENGAPI_HYOGEN_NM { get; set; }
        [DataMember]
        public decimal? SOKATSU_CHIJO_CONCRETE_PERMENSEKI_1 { get; set; }
        [DataMember]
        public decimal? SOKATSU_CHIJO_CONCRETE_PERMENSEKI_2 { get; set; }
        [DataMember]
        public decimal? SOKATSU_CHIJO_KATAWAKU_PERCONCRETE_1 { get; set; }
        [DataMember]
        public decimal? SOKATSU_CHIJO_KATAWAKU_PERCONCRETE_2 { get; set; }
        [DataMember]
        public decimal? SOKATSU_CHIJO_KATAWAKU_PERMENSEKI_1 { get; set; }
        [DataMember]
        public decimal? SOKATSU_CHIJO_KATAWAKU_PERMENSEKI_2 { get; set; }
        [DataMember]
        public decimal? SOKATSU_CHIJO_SURYO_CONCRETE_1 { get; set; }
        [DataMember]
        public decimal? SOKATSU_CHIJO_SURYO_CONCRETE_2 { get; set; }
        [DataMember]
        public decimal? SOKATSU_CHIJO_SURYO_KATAWAKU_1 { get; set; }
        [DataMember]
        public decimal? SOKATSU_CHIJO_SURYO_KATAWAKU_2 { get; set; }
        [DataMember]
        public decimal? SOKATSU_CHIJO_SURYO_TEKIN_1 { get; set; }
        [DataMember]
        public decimal? SOKATSU_CHIJO_SURYO_TEKIN_2 { get; set; }
        [DataMember]
        public decimal? SOKATSU_CHIJO_SURYO_TEKOTSU_1 { get; set; }
        [DataMember]
        public decimal? SOKATSU_CHIJO_SURYO_TEKOTSU_2 { get; set; }
        [DataMember]
        public string SOKATSU_CHIJO_SURYO_TEKOTSU_MIDASHI_1 { get; set; }
        [DataMember]
        public string SOKATSU_CHIJO_SURYO_TEKOTSU_MIDASHI_2 { get; set; }
        [DataMember]
        public string SOKATSU_CHIJO_SURYO_TEKOTSU_TANI_1 { get; set; }
        [DataMember]
        public string SOKATSU_CHIJO_SURYO_TEKOTSU_TANI_2 { get; set; }
        [DataMember]
        public decimal? SOKATSU_CHIJO_TEKIN_PERCONCRETE_1 { get; set; }
        [DataMember]
        public decimal? SOKATSU_CHIJO_TEKIN_PERCONCRETE_2 { get; set; }
        [DataMember]
        public decimal? SOKATSU_CHIJO_TEKIN_PERMENSEKI_1 { get; set; }
        [DataMember]
        public decimal? SOKATSU_CHIJO_TEKIN_PERMENSEKI_2 { get; set; }
        [DataMember]
        public decimal? SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_1 { get; set; }
        [DataMember]
        public decimal? SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_2 { get; set; }
        [DataMember]
        public string SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_TANI_1 { get; set; }
        [DataMember]
        public string SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_TANI_2 { get; set; }
        [DataMember]
        public decimal? SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_1 { get; set; }
        [DataMember]
        public decimal? SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_2 { get; set; }
        [DataMember]
        public string SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_TANI_1 { get; set; }
        [DataMember]
        public string SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_TANI_2 { get; set; }
        [DataMember]
        public decimal? SOKATSU_CHIKA_CONCRETE_PERMENSEKI_1 { get; set; }
        [DataMember]
        public decimal? SOKATSU_CHIKA_CONCRETE_PERMENSEKI_2 { get; set; }
        [DataMember]
        public decimal? SOKATSU_CHIKA_KATAWAKU_PERCONCRETE_1 { get; set; }
        [DataMember]
        public decimal? SOKATSU_CHIKA_KATAWAKU_PERCONCRETE_2 { get; set; }
        [DataMember]
        public decimal? SOKATSU_CHIKA_KATAWAKU_PERMENSEKI_1 { get; set; }
        [DataMember]
        public decimal? SOKATSU_CHIKA_KATAWAKU_PERMENSEKI_2 { get; set; }
        [DataMember]
        public decimal? SOKATSU_CHIKA_MENSEKI { get; set; }
        [DataMember]
        public decimal? SOKATSU_CHIKA_SURYO_CONCRETE_1 { get; set; }
        [DataMember]
        public decimal? SOKATSU_CHIKA_SURYO_CONCRETE_2 { get; set; }
        [DataMember]
        public decimal? SOKATSU_CHIKA_SURYO_KATAWAKU_1 { get; set; }
        [DataMember]
        public decimal? SOKATSU_CHIKA_SURYO_KATAWAKU_2 { get; set; }
        [DataMember]
        public decimal? SOKATSU_CHIKA_SURYO_TEKIN_1 { get; set; }
        [DataMember]
        public decimal? SOKATSU_CHIKA_SURYO_TEKIN_2 { get; set; }
        [DataMember]
        public decimal? SOKATSU_CHIKA_SURYO_TEKOTSU_1 { get; set; }
        [DataMember]
        public decimal? SOKATSU_CHIKA_SURYO_TEKOTSU_2 { get; set; }
        [DataMember]
        public string SOKATSU_CHIKA_SURYO_TEKOTSU_MIDASHI_1 { get; set; }
        [DataMember]
        public string SOKATSU_CHIKA_SURYO_TEKOTSU_MIDASHI_2 { get; set; }
        [DataMember]
        public string SOKATSU_CHIKA_SURYO_TEKOTSU_TANI_1 { get; set; }
        [DataMember]
        public string SOKATSU_CHIKA_SURYO_TEKOTSU_TANI_2 { get; set; }
        [DataMember]
        public decimal? SOKATSU_CHIKA_TEKIN_PERCONCRETE_1 { get; set; }
        [DataMember]
        public decimal? SOKATSU_CHIKA_TEKIN_PERCONCRETE_2 { get; set; }
        [DataMember]
        public decimal? SOKATSU_CHIKA_TEKIN_PERMENSEKI_1 { get; set; }
        [DataMember]
        public decimal? SOKATSU_CHIKA_TEKIN_PERMENSEKI_2 { get; set; }
        [DataMember]
        public decimal? SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_1 { get; set; }
        [DataMember]
        public decimal? SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_2 { get; set; }
        [DataMember]
        public string SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_TANI_1 { get; set; }
        [DataMember]
        public string SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_TANI_2 { get; set; }
        [DataMember]
        public decimal? SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_1 { get; set; }
        [DataMember]
        public decimal? SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_2 { get; set; }
        [DataMember]
        public string SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_TANI_1 { get; set; }
        [DataMember]
        public string SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_TANI_2 { get; set; }
        [DataMember]
        public decimal? SOKATSU_CHOSAKIJUNKAKAKU_KG { get; set; }
        [DataMember]
        public string SOKATSU_CONCRETE_KOMOKU_1 { get; set; }
        [DataMember]
        public string SOKATSU_CONCRETE_KOMOKU_2 { get; set; }
        [DataMember]
        public decimal? SOKATSU_CONCRETE_TANKA_1 { get; set; }
        [DataMember]
        public decimal? SOKATSU_CONCRETE_TANKA_2 { get; set; }
        [DataMember]
        public string SOKATSU_EIGYOTANTO_HONSHA { get; set; }
        [DataMember]
        public string SOKATSU_EIGYOTANTO_SHISHA { get; set; }
        [DataMember]
        public string SOKATSU_GAIHEKI { get; set; }
        [DataMember]
        public string SOKATSU_GAIHEKI_KOMOKU_1 { get; set; }
        [DataMember]
        public string SOKATSU_GAIHEKI_KOMOKU_2 { get; set; }
        [DataMember]
        public decimal? SOKATSU_GAIHEKI_TANKA_1 { get; set; }
        [DataMember]
        public decimal? SOKATSU_GAIHEKI_TANKA_2 { get; set; }
        [DataMember]
        public decimal? SOKATSU_GAIKO_MENSEKI { get; set; }
        [DataMember]
        public string SOKATSU_GAIYO_BIKO { get; set; }
        [DataMember]
        public string SOKATSU_GAIYO_SHIYO { get; set; }
        [DataMember]
        public string SOKATSU_GAIYO_YOBIMIDASHI_1 { get; set; }
        [DataMember]
        public string SOKATSU_GAIYO_YOBIMIDASHI_2 { get; set; }
        [DataMember]
        public string SOKATSU_GAIYO_YOBIMIDASHI_3 { get; set; }
        [DataMember]
        public string SOKATSU_GAIYO_YOBIMIDASHI_4 { get; set; }
        [DataMember]
        public string SOKATSU_GAIYO_YOBIMIDASHI_5 { get; set; }
        [DataMember]
        public string SOKATSU_GAIYO_YOBIMIDASHI_6 { get; set; }
        [DataMember]
        public string SOKATSU_GAIYO_YOBIMIDASHI_7 { get; set; }
        [DataMember]
        public string SOKATSU_GAIYO_YOBIMIDASHI_8 { get; set; }
        [DataMember]
        public string SOKATSU_GAIYO_YOBIMIDASHI_9 { get; set; }
        [DataMember]
        public string SOKATSU_GAIYO_YOBINAIYO_1 { get; set; }
        [DataMember]
        public string SOKATSU_GAIYO_YOBINAIYO_2 { get; set; }
        [DataMember]
        public string SOKATSU_GAIYO_YOBINAIYO_3 { get; set; }
        [DataMember]
        public string SOKATSU_GAIYO_YOBINAIYO_4 { get; set; }
        [DataMember]
        public string SOKATSU_GAIYO_YOBINAIYO_5 { get; set; }
        [DataMember]
        public string SOKATSU_GAIYO_YOBINAIYO_6 { get; set; }
        [DataMember]
        public string SOKATSU_GAIYO_YOBINAIYO_7 { get; set; }
        [DataMember]
        public string SOKATSU_GAIYO_YOBINAIYO_8 { get; set; }
        [DataMember]
        public string SOKATSU_GAIYO_YOBINAIYO_9 { get; set; }
        [DataMember]
        public decimal? SOKATSU_HARISHITA_MAX { get; set; }
        [DataMember]
        public decimal? SOKATSU_HARISHITA_MIN { get; set; }
        [DataMember]
        public string SOKATSU_JIGYOSHUTAI { get; set; }
        [DataMember]
        public decimal? SOKATSU_JIMUBENJO_MENSEKI { get; set; }
        [DataMember]
        public decimal? SOKATSU_JIMUSOKO_RT { get; set; }
        [DataMember]
        public decimal? SOKATSU_JV_RT { get; set; }
        [DataMember]
        public string SOKATSU_KAIDAKA_NM { get; set; }
        [DataMember]
        public decimal? SOKATSU_KAISHU_MENSEKI { get; set; }
        [DataMember]
        public decimal? SOKATSU_KAITAI_MENSEKI { get; set; }
        [DataMember]
        public string SOKATSU_KANMIN_NM { get; set; }
        [DataMember]
        public string SOKATSU_KANSEI_NENGAPI_HYOGEN_NM { get; set; }
        [DataMember]
        public string SOKATSU_KASETSU_TANTO_NM { get; set; }
        [DataMember]
        public decimal? SOKATSU_KASHIYUKAYUKO_RT { get; set; }
        [DataMember]
        public decimal? SOKATSU_KASHIYUKA_MENSEKI { get; set; }
        [DataMember]
        public string SOKATSU_KATAWAKU_KOMOKU_1 { get; set; }
        [DataMember]
        public string SOKATSU_KATAWAKU_KOMOKU_2 { get; set; }
        [DataMember]
        public decimal? SOKATSU_KATAWAKU_TANKA_1 { get; set; }
        [DataMember]
        public decimal? SOKATSU_KATAWAKU_TANKA_2 { get; set; }
        [DataMember]
        public decimal? SOKATSU_KEISANCHIJOMENSEKI_1 { get; set; }
        [DataMember]
        public decimal? SOKATSU_KEISANCHIJOMENSEKI_2 { get; set; }
        [DataMember]
        public decimal? SOKATSU_KEISANCHIKAMENSEKI_1 { get; set; }
        [DataMember]
        public decimal? SOKATSU_KEISANCHIKAMENSEKI_2 { get; set; }
        [DataMember]
        public decimal? SOKATSU_KEISANMENSEKI_1 { get; set; }
        [DataMember]
        public decimal? SOKATSU_KEISANMENSEKI_2 { get; set; }
        [DataMember]
        public string SOKATSU_KEISANYOBIMENSEKI_MIDASHI_1 { get; set; }
        [DataMember]
        public string SOKATSU_KEISANYOBIMENSEKI_MIDASHI_2 { get; set; }
        [DataMember]
        public string SOKATSU_KEISANYOBIMENSEKI_TANI_1 { get; set; }
        [DataMember]
        public string SOKATSU_KEISANYOBIMENSEKI_TANI_2 { get; set; }
        [DataMember]
        public decimal? SOKATSU_KEISANYOBIMENSEKI_VALUE_1 { get; set; }
        [DataMember]
        public decimal? SOKATSU_KEISANYOBIMENSEKI_VALUE_2 { get; set; }
        [DataMember]
        public decimal? SOKATSU_KENCHIKURAMP_MENSEKI { get; set; }
        [DataMember]
        public decimal? SOKATSU_KENCHIKUSOKO_MENSEKI { get; set; }
        [DataMember]
        public string SOKATSU_KEYTENANT { get; set; }
        [DataMember]
        public decimal? SOKATSU_KIKAICHUSHA_MENSEKI { get; set; }
        [DataMember]
        public int? SOKATSU_KOJIKAKAKU_NYURYOKU_KBN { get; set; }
        [DataMember]
        public decimal? SOKATSU_KOKI_KIKAN_TSUKI_DEC { get; set; }
        [DataMember]
        public string SOKATSU_KOZOHOSHIKI_NM { get; set; }
        [DataMember]
        public decimal? SOKATSU_KUIFUKASA_FROM { get; set; }
        [DataMember]
        public string SOKATSU_KUIFUKASA_HYOGEN_NM { get; set; }
        [DataMember]
        public decimal? SOKATSU_KUIFUKASA_TO { get; set; }
        [DataMember]
        public int? SOKATSU_KUIHONSHU { get; set; }
        [DataMember]
        public decimal? SOKATSU_KUIKEI_FROM { get; set; }
        [DataMember]
        public decimal? SOKATSU_KUIKEI_TO { get; set; }
        [DataMember]
        public string SOKATSU_KUTAIYOBI_MIDASHI_1 { get; set; }
        [DataMember]
        public string SOKATSU_KUTAIYOBI_MIDASHI_2 { get; set; }
        [DataMember]
        public string SOKATSU_KUTAIYOBI_MIDASHI_3 { get; set; }
        [DataMember]
        public string SOKATSU_KUTAIYOBI_MIDASHI_4 { get; set; }
        [DataMember]
        public string SOKATSU_KUTAIYOBI_MIDASHI_5 { get; set; }
        [DataMember]
        public string SOKATSU_KUTAIYOBI_NAIYO_1 { get; set; }
        [DataMember]
        public string SOKATSU_KUTAIYOBI_NAIYO_2 { get; set; }
        [DataMember]
        public string SOKATSU_KUTAIYOBI_NAIYO_3 { get; set; }
        [DataMember]
        public string SOKATSU_KUTAIYOBI_NAIYO_4 { get; set; }
        [DataMember]
        public string SOKATSU_KUTAIYOBI_NAIYO_5 { get; set; }
        [DataMember]
        public string SOKATSU_KUTAIYOBI_NANI_1 { get; set; }
        [DataMember]
        public string SOKATSU_KUTAIYOBI_NANI_2 { get; set; }
        [DataMember]
        public string SOKATSU_KUTAIYOBI_NANI_3 { get; set; }
        [DataMember]
        public string SOKATSU_KUTAIYOBI_NANI_4 { get; set; }
        [DataMember]
        public string SOKATSU_KUTAIYOBI_NANI_5 { get; set; }
        [DataMember]
        public string SOKATSU_MAJIKIRISHIYO_1 { get; set; }
        [DataMember]
        public string SOKATSU_MAJIKIRISHIYO_2 { get; set; }
        [DataMember]
        public decimal? SOKATSU_MAXSPAN_FROM { get; set; }
        [DataMember]
        public decimal? SOKATSU_MAXSPAN_TO { get; set; }
        [DataMember]
        public int? SOKATSU_MODE_KBN { get; set; }
        [DataMember]
        public decimal? SOKATSU_MOKUHYOARARI_KG { get; set; }
        [DataMember]
        public decimal? SOKATSU_MOKUHYOARARI_RT { get; set; }
        [DataMember]
        public int? SOKATSU_NINKU_HAKEN { get; set; }
        [DataMember]
        public int? SOKATSU_NINKU_SETSUBI { get; set; }
        [DataMember]
        public int? SOKATSU_NINKU_TATEMONO { get; set; }
        [DataMember]
        public string SOKATSU_NINKU_YOBI_MIDASHI { get; set; }
        [DataMember]
        public string SOKATSU_NINKU_YOBI_TANI { get; set; }
        [DataMember]
        public int? SOKATSU_NINKU_YOBI_VALUE { get; set; }
        [DataMember]
        public decimal? SOKATSU_NOBEYUKASOKO_MENSEKI { get; set; }
        [DataMember]
        public string SOKATSU_NOTXT { get; set; }
        [DataMember]
        public string SOKATSU_NYUSATSU_MEMBER { get; set; }
        [DataMember]
        public string SOKATSU_NYUSATSU_NM { get; set; }
        [DataMember]
        public int? SOKATSU_OKUJOCHUSHA_CHUGATA { get; set; }
        [DataMember]
        public int? SOKATSU_OKUJOCHUSHA_KOGATA { get; set; }
        [DataMember]
        public int? SOKATSU_OKUJOCHUSHA_OGATA { get; set; }
        [DataMember]
        public string SOKATSU_OKUJOCHUSHA_UMU_NM { get; set; }
        [DataMember]
        public decimal? SOKATSU_OOHISASHI_MENSEKI { get; set; }
        [DataMember]
        public string SOKATSU_RAKUSATSUGYOSHA { get; set; }
        [DataMember]
        public decimal? SOKATSU_RAKUSATSU_KG { get; set; }
        [DataMember]
        public int? SOKATSU_RAMP_DAISU { get; set; }
        [DataMember]
        public int? SOKATSU_RAMP_KAISU { get; set; }
        [DataMember]
        public string SOKATSU_RAMP_KOZO { get; set; }
        [DataMember]
        public decimal? SOKATSU_RAMP_MENSEKI { get; set; }
        [DataMember]
        public int? SOKATSU_SAGAKU_INJI_KBN { get; set; }
        [DataMember]
        public decimal? SOKATSU_SAITEISEIGENKAKAKU_KG { get; set; }
        [DataMember]
        public DateTime? SOKATSU_SAKUSEI_DT { get; set; }
        [DataMember]
        public string SOKATSU_SATE_TANTO_NM { get; set; }
        [DataMember]
        public string SOKATSU_SEKEIKANRI { get; set; }
        [DataMember]
        public decimal? SOKATSU_SEKOSOKO_MENSEKI { get; set; }
        [DataMember]
        public decimal? SOKATSU_SENYU_MENSEKI { get; set; }
        [DataMember]
        public string SOKATSU_SHIHARAIJOKEN { get; set; }
        [DataMember]
        public string SOKATSU_SHISHA_NM { get; set; }
        [DataMember]
        public string SOKATSU_SHITEN_NM { get; set; }
        [DataMember]
        public int? SOKATSU_SHOKOKI_HANSOKI { get; set; }
        [DataMember]
        public int? SOKATSU_SHOKOKI_JINKA { get; set; }
        [DataMember]
        public int? SOKATSU_SHOKOKI_JOYOSHA { get; set; }
        [DataMember]
        public string SOKATSU_SLABKEISHIKI_NM { get; set; }
        [DataMember]
        public string SOKATSU_SLABNAIYO { get; set; }
        [DataMember]
        public string SOKATSU_SLABSECHIKAI { get; set; }
        [DataMember]
        public int? SOKATSU_SLOPE_DAISU { get; set; }
        [DataMember]
        public int? SOKATSU_SLOPE_KAISU { get; set; }
        [DataMember]
        public string SOKATSU_SLOPE_KOZO { get; set; }
        [DataMember]
        public string SOKATSU_SONOTA_YOBI_MIDASHI_1 { get; set; }
        [DataMember]
        public string SOKATSU_SONOTA_YOBI_MIDASHI_2 { get; set; }
        [DataMember]
        public string SOKATSU_SONOTA_YOBI_MIDASHI_3 { get; set; }
        [DataMember]
        public string SOKATSU_SONOTA_YOBI_MIDASHI_4 { get; set; }
        [DataMember]
        public string SOKATSU_SONOTA_YOBI_MIDASHI_5 { get; set; }
        [DataMember]
        public string SOKATSU_SONOTA_YOBI_NAIYO_1 { get; set; }
        [DataMember]
        public string SOKATSU_SONOTA_YOBI_NAIYO_2 { get; set; }
        [DataMember]
        public string SOKATSU_SONOTA_YOBI_NAIYO_3 { get; set; }
        [DataMember]
        public string SOKATSU_SONOTA_YOBI_NAIYO_4 { get; set; }
        [DataMember]
        public string SOKATSU_SONOTA_YOBI_NAIYO_5 { get; set; }
        [DataMember]
        public decimal? SOKATSU_SPAN_FROM { get; set; }
        [DataMember]
        public decimal? SOKATSU_SPAN_TO { get; set; }
        [DataMember]
        public string SOKATSU_TATEGUYOBI_MIDASHI_1 { get; set; }
        [DataMember]
        public string SOKATSU_TATEGUYOBI_MIDASHI_2 { get; set; }
        [DataMember]
        public string SOKATSU_TATEGUYOBI_MIDASHI_3 { get; set; }
        [DataMember]
        public string SOKATSU_TATEGUYOBI_MIDASHI_4 { get; set; }
        [DataMember]
        public string SOKATSU_TATEGUYOBI_NAIYO_1 { get; set; }
        [DataMember]
        public string SOKATSU_TATEGUYOBI_NAIYO_2 { get; set; }
        [DataMember]
        public string SOKATSU_TATEGUYOBI_NAIYO_3 { get; set; }
        [DataMember]
        public string SOKATSU_TATEGUYOBI_NAIYO_4 { get; set; }
        [DataMember]
        public string SOKATSU_TATEGUYOBI_TANI_1 { get; set; }
        [DataMember]
        public string SOKATSU_TATEGUYOBI_TANI_2 { get; set; }
        [DataMember]
        public string SOKATSU_TATEGUYOBI_TANI_3 { get; set; }
        [DataMember]
        public string SOKATSU_TATEGUYOBI_TANI_4 { get; set; }
        [DataMember]
        public string SOKATSU_TATEGU_KOMOKU_1 { get; set; }
        [DataMember]
        public string SOKATSU_TATEGU_KOMOKU_2 { get; set; }
        [DataMember]
        public decimal? SOKATSU_TATEGU_TANKA_1 { get; set; }
        [DataMember]
        public decimal? SOKATSU_TATEGU_TANKA_2 { get; set; }
        [DataMember]
        public DateTime? SOKATSU_TEISHUTSU_DT { get; set; }
        [DataMember]
        public DateTime? SOKATSU_TEISHUTSU_TM { get; set; }
        [DataMember]
        public string SOKATSU_TEKIN_KOMOKU_1 { get; set; }
        [DataMember]
        public string SOKATSU_TEKIN_KOMOKU_2 { get; set; }
        [DataMember]
        public decimal? SOKATSU_TEKIN_TANKA_1 { get; set; }
        [DataMember]
        public decimal? SOKATSU_TEKIN_TANKA_2 { get; set; }
        [DataMember]
        public string SOKATSU_TEKOTSU_KOMOKU_1 { get; set; }
        [DataMember]
        public string SOKATSU_TEKOTSU_KOMOKU_2 { get; set; }
        [DataMember]
        public decimal? SOKATSU_TEKOTSU_TANKA_1 { get; set; }
        [DataMember]
        public decimal? SOKATSU_TEKOTSU_TANKA_2 { get; set; }
        [DataMember]
        public bool? SOKATSU_TOBETSU_ARARI_FLG { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_KAISU_1 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_KAISU_10 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_KAISU_2 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_KAISU_3 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_KAISU_4 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_KAISU_5 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_KAISU_6 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_KAISU_7 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_KAISU_8 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_KAISU_9 { get; set; }
        [DataMember]
        public decimal? SOKATSU_TOBETSU_KENCHIKU_1 { get; set; }
        [DataMember]
        public decimal? SOKATSU_TOBETSU_KENCHIKU_10 { get; set; }
        [DataMember]
        public decimal? SOKATSU_TOBETSU_KENCHIKU_2 { get; set; }
        [DataMember]
        public decimal? SOKATSU_TOBETSU_KENCHIKU_3 { get; set; }
        [DataMember]
        public decimal? SOKATSU_TOBETSU_KENCHIKU_4 { get; set; }
        [DataMember]
        public decimal? SOKATSU_TOBETSU_KENCHIKU_5 { get; set; }
        [DataMember]
        public decimal? SOKATSU_TOBETSU_KENCHIKU_6 { get; set; }
        [DataMember]
        public decimal? SOKATSU_TOBETSU_KENCHIKU_7 { get; set; }
        [DataMember]
        public decimal? SOKATSU_TOBETSU_KENCHIKU_8 { get; set; }
        [DataMember]
        public decimal? SOKATSU_TOBETSU_KENCHIKU_9 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_KOZO_1 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_KOZO_10 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_KOZO_2 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_KOZO_3 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_KOZO_4 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_KOZO_5 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_KOZO_6 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_KOZO_7 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_KOZO_8 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_KOZO_9 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_KUISHIYO_1 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_KUISHIYO_10 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_KUISHIYO_2 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_KUISHIYO_3 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_KUISHIYO_4 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_KUISHIYO_5 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_KUISHIYO_6 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_KUISHIYO_7 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_KUISHIYO_8 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_KUISHIYO_9 { get; set; }
        [DataMember]
        public int? SOKATSU_TOBETSU_MOTO_TEI_KBN { get; set; }
        [DataMember]
        public decimal? SOKATSU_TOBETSU_NOBEYUKA_1 { get; set; }
        [DataMember]
        public decimal? SOKATSU_TOBETSU_NOBEYUKA_10 { get; set; }
        [DataMember]
        public decimal? SOKATSU_TOBETSU_NOBEYUKA_2 { get; set; }
        [DataMember]
        public decimal? SOKATSU_TOBETSU_NOBEYUKA_3 { get; set; }
        [DataMember]
        public decimal? SOKATSU_TOBETSU_NOBEYUKA_4 { get; set; }
        [DataMember]
        public decimal? SOKATSU_TOBETSU_NOBEYUKA_5 { get; set; }
        [DataMember]
        public decimal? SOKATSU_TOBETSU_NOBEYUKA_6 { get; set; }
        [DataMember]
        public decimal? SOKATSU_TOBETSU_NOBEYUKA_7 { get; set; }
        [DataMember]
        public decimal? SOKATSU_TOBETSU_NOBEYUKA_8 { get; set; }
        [DataMember]
        public decimal? SOKATSU_TOBETSU_NOBEYUKA_9 { get; set; }
        [DataMember]
        public decimal? SOKATSU_TOBETSU_SEKOYUKA_1 { get; set; }
        [DataMember]
        public decimal? SOKATSU_TOBETSU_SEKOYUKA_10 { get; set; }
        [DataMember]
        public decimal? SOKATSU_TOBETSU_SEKOYUKA_2 { get; set; }
        [DataMember]
        public decimal? SOKATSU_TOBETSU_SEKOYUKA_3 { get; set; }
        [DataMember]
        public decimal? SOKATSU_TOBETSU_SEKOYUKA_4 { get; set; }
        [DataMember]
        public decimal? SOKATSU_TOBETSU_SEKOYUKA_5 { get; set; }
        [DataMember]
        public decimal? SOKATSU_TOBETSU_SEKOYUKA_6 { get; set; }
        [DataMember]
        public decimal? SOKATSU_TOBETSU_SEKOYUKA_7 { get; set; }
        [DataMember]
        public decimal? SOKATSU_TOBETSU_SEKOYUKA_8 { get; set; }
        [DataMember]
        public decimal? SOKATSU_TOBETSU_SEKOYUKA_9 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_TOMEI_1 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_TOMEI_10 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_TOMEI_2 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_TOMEI_3 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_TOMEI_4 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_TOMEI_5 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_TOMEI_6 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_TOMEI_7 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_TOMEI_8 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_TOMEI_9 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_YOBI1_1 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_YOBI1_10 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_YOBI1_2 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_YOBI1_3 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_YOBI1_4 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_YOBI1_5 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_YOBI1_6 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_YOBI1_7 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_YOBI1_8 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_YOBI1_9 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_YOBI1_MIDASHI { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_YOBI2_1 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_YOBI2_10 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_YOBI2_2 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_YOBI2_3 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_YOBI2_4 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_YOBI2_5 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_YOBI2_6 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_YOBI2_7 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_YOBI2_8 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_YOBI2_9 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_YOBI2_MIDASHI { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_YOTO_1 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_YOTO_10 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_YOTO_2 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_YOTO_3 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_YOTO_4 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_YOTO_5 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_YOTO_6 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_YOTO_7 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_YOTO_8 { get; set; }
        [DataMember]
        public string SOKATSU_TOBETSU_YOTO_9 { get; set; }
        [DataMember]
        public decimal? SOKATSU_TOJOHI { get; set; }
        [DataMember]
        public string SOKATSU_TOKUSHUKOJI_1 { get; set; }
        [DataMember]
        public string SOKATSU_TOKUSHUKOJI_2 { get; set; }
        [DataMember]
        public string SOKATSU_YAMADOME_KOMOKU_1 { get; set; }
        [DataMember]
        public string SOKATSU_YAMADOME_KOMOKU_2 { get; set; }
        [DataMember]
        public decimal? SOKATSU_YAMADOME_TANKA_1 { get; set; }
        [DataMember]
        public decimal? SOKATSU_YAMADOME_TANKA_2 { get; set; }
        [DataMember]
        public string SOKATSU_YAMADOME_TANTO_NM { get; set; }
        [DataMember]
        public string SOKATSU_YANE { get; set; }
        [DataMember]
        public string SOKATSU_YANE_KOMOKU_1 { get; set; }
        [DataMember]
        public string SOKATSU_YANE_KOMOKU_2 { get; set; }
        [DataMember]
        public decimal? SOKATSU_YANE_TANKA_1 { get; set; }
        [DataMember]
        public decimal? SOKATSU_YANE_TANKA_2 { get; set; }
        [DataMember]
        public decimal? SOKATSU_YOTEIKAKAKU_KG { get; set; }
        [DataMember]
        public decimal? SOKATSU_YUKAKAJUSHARO_VALUE { get; set; }
        [DataMember]
        public string SOKATSU_YUKAKAJU_BRIMENIX_1 { get; set; }
        [DataMember]
        public string SOKATSU_YUKAKAJU_BRIMENIX_2 { get; set; }
        [DataMember]
        public string SOKATSU_YUKAKAJU_BRIMENIX_3 { get; set; }
        [DataMember]
        public decimal? SOKATSU_YUKAKAJU_VALUE_1 { get; set; }
        [DataMember]
        public decimal? SOKATSU_YUKAKAJU_VALUE_2 { get; set; }
        [DataMember]
        public decimal? SOKATSU_YUKAKAJU_VALUE_3 { get; set; }
        [DataMember]
        public decimal? SOKATSU_YUKOYUKO_RT { get; set; }
        [DataMember]
        public decimal? SOKATSU_YUKO_MENSEKI { get; set; }
        [DataMember]
        public decimal? SOKATSU_ZENTAI_CONCRETE_PERMENSEKI_1 { get; set; }
        [DataMember]
        public decimal? SOKATSU_ZENTAI_CONCRETE_PERMENSEKI_2 { get; set; }
        [DataMember]
        public decimal? SOKATSU_ZENTAI_KATAWAKU_PERCONCRETE_1 { get; set; }
        [DataMember]
        public decimal? SOKATSU_ZENTAI_KATAWAKU_PERCONCRETE_2 { get; set; }
        [DataMember]
        public decimal? SOKATSU_ZENTAI_KATAWAKU_PERMENSEKI_1 { get; set; }
        [DataMember]
        public decimal? SOKATSU_ZENTAI_KATAWAKU_PERMENSEKI_2 { get; set; }
        [DataMember]
        public decimal? SOKATSU_ZENTAI_SURYO_CONCRETE_1 { get; set; }
        [DataMember]
        public decimal? SOKATSU_ZENTAI_SURYO_CONCRETE_2 { get; set; }
        [DataMember]
        public decimal? SOKATSU_ZENTAI_SURYO_KATAWAKU_1 { get; set; }
        [DataMember]
        public decimal? SOKATSU_ZENTAI_SURYO_KATAWAKU_2 { get; set; }
        [DataMember]
        public decimal? SOKATSU_ZENTAI_SURYO_NEGIRI_1 { get; set; }
        [DataMember]
        public decimal? SOKATSU_ZENTAI_SURYO_NEGIRI_2 { get; set; }
        [DataMember]
        public decimal? SOKATSU_ZENTAI_SURYO_TEKIN_1 { get; set; }
        [DataMember]
        public decimal? SOKATSU_ZENTAI_SURYO_TEKIN_2 { get; set; }
        [DataMember]
        public decimal? SOKATSU_ZENTAI_SURYO_TEKOTSU_1 { get; set; }
        [DataMember]
        public decimal? SOKATSU_ZENTAI_SURYO_TEKOTSU_2 { get; set; }
        [DataMember]
        public decimal? SOKATSU_ZENTAI_TEKIN_PERCONCRETE_1 { get; set; }
        [DataMember]
        public decimal? SOKATSU_ZENTAI_TEKIN_PERCONCRETE_2 { get; set; }
        [DataMember]
        public decimal? SOKATSU_ZENTAI_TEKIN_PERMENSEKI_1 { get; set; }
        [DataMember]
        public decimal? SOKATSU_ZENTAI_TEKIN_PERMENSEKI_2 { get; set; }
        [DataMember]
        public decimal? SOKATSU_ZENTAI_TEKOTSU_PERCONCRETE_1 { get; set; }
        [DataMember]
        public decimal? SOKATSU_ZENTAI_TEKOTSU_PERCONCRETE_2 { get; set; }
        [DataMember]
        public decimal? SOKATSU_ZENTAI_TEKOTSU_PERMENSEKI_1 { get; set; }
        [DataMember]
        public decimal? SOKATSU_ZENTAI_TEKOTSU_PERMENSEKI_2 { get; set; }
        [DataMember]
        public string SONOTA_TANTO_LOGIN_ID { get; set; }
        [DataMember]
        public string SONOTA_TANTO_NM { get; set; }
        [DataMember]
        public int? TATEMONO_YOTO_KBN_1 { get; set; }
        [DataMember]
        public int? TATEMONO_YOTO_KBN_2 { get; set; }
        [DataMember]
        public int? TATEMONO_YOTO_KBN_3 { get; set; }
        [DataMember]
        public string TATEMONO_YOTO_NM_1 { get; set; }
        [DataMember]
        public string TATEMONO_YOTO_NM_2 { get; set; }
        [DataMember]
        public string TATEMONO_YOTO_NM_3 { get; set; }
        [DataMember]
        public bool? TATO_FLG { get; set; }
        [DataMember]
        public string TEI_KAKERITSU_SEDAI_NM { get; set; }
        [DataMember]
        public int? TEI_KAKERITSU_SEDAI_NO { get; set; }
        [DataMember]
        public int? TOYA_BRIMENIX_SU { get; set; }
        [DataMember]
        public int? TO_SU { get; set; }
        [DataMember]
        public int? UCHIWAKE_KIGO_KBN { get; set; }
        [DataMember]
        public DateTime? UPDATE_DT { get; set; }
        [DataMember]
        public string UPDATE_LOGIN_ID { get; set; }
        [DataMember]
        public string UPDATE_PG { get; set; }
        #endregion
    }
}
