/*
 * Holds one building record as a flat, serializable object, with every value in a nullable or
 * string backing field behind a public property. There are three constructors. The empty one
 * leaves everything null. One copies a limited set of identity, usage, staff, area, finish and
 * audit values from a UdtBukenDALRIVOInf. The other assigns every property from a
 * UdtBukenDALRIVOInfDisp. Each setter compares the incoming value with the stored one and, only
 * when they differ, stores it and then calls the inherited OnPropertyChanged with the property's
 * own name, so the copying constructors raise that call for each non-null value they copy. The
 * class derives nothing: totals, ratios and unit prices are kept exactly as supplied, with no
 * range checks and no links between fields.
 */
using System;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace TELMETIA.DataObject.UserDataType
{
    #region UdtBukenDALRIVOInfBH
    /// <summary>
    /// 物件表データベース用DataObject
    /// </summary>
    [DataContract]
    public class UdtBukenDALRIVOInfBH : KUserDataTypeBase
    {
        // 物件No
        private Nullable<int> _BUKEN_NO;

        // COMPASS物件No
        private Nullable<int> _CP_BUKEN_NO;

        // 棟CD
        private string _TOU_CD;

        // 建物用途地域略称1
        private string _TATEMONO_YOTO_CHU_NM_1;

        // 集団用途率
        private Nullable<decimal> _SHU_YOTO_HIRITSU;

        // 用途指数1(建物用途地域略称_1に対応)
        private string _YOTO_SHISU_1;

        // 平均面積1(建物用途地域略称_1に対応)
        private Nullable<decimal> _HEKIN_MENSEKI_1;

        // 建物用途地域略称2
        private string _TATEMONO_YOTO_CHU_NM_2;

        // 用途指数2(建物用途地域略称_2に対応)
        private string _YOTO_SHISU_2;

        // 平均面積2(建物用途地域略称_2に対応)
        private Nullable<decimal> _HEKIN_MENSEKI_2;

        // 建物用途地域略称3
        private string _TATEMONO_YOTO_CHU_NM_3;

        // 用途指数3(建物用途地域略称_3に対応)
        private string _YOTO_SHISU_3;

        // 平均面積3(建物用途地域略称_3に対応)
        private Nullable<decimal> _HEKIN_MENSEKI_3;

        // 施工形態
        private string _SEKO_KETAI;

        // 責任者名
        private string _SEKININSYA_NM;

        // 意匠担当者名1
        private string _ISHO_TANTO_NM_1;

        // 意匠担当者名2
        private string _ISHO_TANTO_NM_2;

        // 構造担当者名1
        private string _KOZO_TANTO_NM_1;

        // 構造担当者名2
        private string _KOZO_TANTO_NM_2;

        // 構造担当者名3
        private string _KOZO_TANTO_NM_3;

        // 責任者ID
        private string _SEKININSYA_ID;

        // 意匠担当者名1ログインID
        private string _ISHO_TANTO_LOGIN_ID_1;

        // 意匠担当者名2ログインID
        private string _ISHO_TANTO_LOGIN_ID_2;

        // 構造担当者名1ログインID
        private string _KOZO_TANTO_LOGIN_ID_1;

        // 構造担当者名2ログインID
        private string _KOZO_TANTO_LOGIN_ID_2;

        // 構造担当者名3ログインID
        private string _KOZO_TANTO_LOGIN_ID_3;

        // 延床坪数
        private Nullable<decimal> _NOBEYUKA_TSUBO;

        // 施工床坪数
        private Nullable<decimal> _SEKOYUKA_TSUBO;

        // 地上施工面積
        private Nullable<decimal> _CHIJO_SKO_MENSEKI;

        // 方施工さ
        private string _HOU_SEKO_SA;

        // 人工職員数
        private Nullable<decimal> _NINKU_SHOKUIN;

        // 人工補助員数
        private Nullable<decimal> _NINKU_HOJO;

        // 人工_自由入力_名称
        private string _NINKU_JIYUNYURYOKU_NM;

        // 人工_自由入力
        private Nullable<decimal> _NINKU_JIYUNYURYOKU;

        // 基礎深さ
        private Nullable<decimal> _KISO_FUKASA;

        // 鉄骨入り地下階数
        private Nullable<int> _TEKOTSU_IRI_CHIKA_BRIMENIX_SU;

        // 鉄骨入り地上階数
        private Nullable<int> _TEKOTSU_IRI_CHIJO_BRIMENIX_SU;

        // 鉄骨入り面積
        private Nullable<decimal> _TEKOTSU_IRI_MENSEKI;

        // 杭_杭工事名
        private string _KUI_KUIKO_NM;

        // 杭_備考
        private string _KUI_BIKO;

        // FL_1_床形式
        private string _FL1_YUKA_KEISHIKI;

        // 逆打ち
        private string _SAKAUCHI;

        // 免震
        private string _MEN_SEISHIN;

        // 揚重機
        private string _YO_JU_KI;

        // 建具仕上げ
        private string _TATEGU_SHIAGE;

        // 内部床仕上げ
        private string _NAIBU_YUKA_SHIAGE;

        // 内部壁仕上げ
        private string _NAIBU_KABE_SHIAGE;

        // 内部天井仕上げ
        private string _NAIBU_TENJO_SHIAGE;

        // 外構仕上げ
        private string _GAIKO_SHIAGE;

        // 特殊設備
        private string _TOKUSYU_SETSUBI;

        // 外壁面積
        private Nullable<decimal> _GAIHEKI_MENSEKI;

        // 外壁仕上げ率
        private Nullable<decimal> _GAIHEKI_SHIAGE_RT;

        // 外壁開口率
        private Nullable<decimal> _GAIHEKI_KAIKO_RT;

        // 内壁仕上げ率
        private Nullable<decimal> _NAIHEKI_SHIAGE_RT;

        // 棟名称
        private string _TO_NM;

        // 免震装置
        private string _MENSHIN_SOCHI;

        // 直接仮設_経費
        private Nullable<decimal> _CHOKUSETSU_KASETSU_KG;

        // 土工事_経費
        private Nullable<decimal> _DOKOJI_KG;

        // 山留め_経費
        private Nullable<decimal> _YAMADOME_KG;

        // 杭工事_経費
        private Nullable<decimal> _KUIKOJI_KG;

        // 杭工事費_経費
        private Nullable<decimal> _KUIKOJI_HI_KG;

        // コンクリート_経費
        private Nullable<decimal> _CONCRETE_KG;

        // 型枠_経費
        private Nullable<decimal> _KATAWAKU_KG;

        // 鉄筋_経費
        private Nullable<decimal> _TEKIN_KG;

        // 鉄骨_経費
        private Nullable<decimal> _TEKOTSU_KG;

        // ＰＣ_経費
        private Nullable<decimal> _PC_KG;

        // 免震ばり_経費
        private Nullable<decimal> _MENSHIN_KG;

        // 杭工事費計
        private Nullable<decimal> _KUTAIKOJI_KEI;

        // 根切り本数
        private Nullable<decimal> _NEGIRI_SU;

        // 土被り限気レベルFrom
        private Nullable<decimal> _NEGIRI_FROM;

        // 土被り根切りレベルTo
        private Nullable<decimal> _NEGIRI_TO;

        // 土工事残土改算出_除去土　改良度当たり本数
        private Nullable<decimal> _DOJO_KAIRYO_SU;

        // 土工事残土改算出_除去土　改良度開始レベル
        private Nullable<decimal> _DOJI_KAIRYO_FROM;

        // 土工事残土改算出_除去土　改良度終了レベル
        private Nullable<decimal> _DOJI_KAIRYO_TO;

        // 山留め見掛け面積
        private Nullable<int> _YAMADOME_MITSUKE_MENSEKI;

        // ピット面積
        private Nullable<int> _PITO_MENSEKI;

        // ピット面積／建築面積率
        private Nullable<decimal> _PITOMENSEKI_PER_KENCHIKUMENSEKI;

        // 根切りレベル開始高さ
        private Nullable<decimal> _NEGIRI_KAISHI_LEVEL;

        // 山留め除外割増比率
        private Nullable<decimal> _YAMADOME_JOGAI_TN;

        // 残土搬出量割増比率
        private Nullable<decimal> _ZANRYUDO_SHOBUN_TN;

        // 根切り量割増比率
        private Nullable<decimal> _NEGIRIRYO_PER_KENCHIKUMENSEKI;

        // 土工事特殊工法／特認工法／特記事項
        private string _DOKOJI_TOKUCHO;

        // 現場杭工事
        private string _GENBA_KUIKO_NM;

        // 現場杭採用工法
        private string _GENBA_KUI_SIYO;

        // 現場杭工事・杭本数
        private Nullable<decimal> _GENBA_KUI_KUSAKU_SU;

        // 現場杭工事・使用コンクリート本数
        private Nullable<decimal> _GENBA_KUI_CONCRETE_SU;

        // 現場杭工事・使用鉄筋かご本数
        private Nullable<decimal> _GENBA_KUI_TEKIN_SU;

        // 既製杭工事
        private string _KISEI_KUIKO_NM;

        // 既製杭採用工法
        private string _KISEI_KUI_SIYO;

        // 既製杭打込み長
        private Nullable<decimal> _KISEI_KUI_UCHIKOMI_CHO;

        // 現場割杭工事費単価
        private Nullable<decimal> _GENBAKUI_KOJIHI_TN;

        // 現場杭工事費　計
        private Nullable<decimal> _GENBAKUI_KOJIHI_KEI;

        // 既製杭工事費　単価
        private Nullable<decimal> _KISEIAKUI_KOJIHI_TN;

        // 既製杭工事費　計
        private Nullable<decimal> _KISEIKUI_KOJIHI_KEI;

        // 現場杭工事・使用鉄筋量
        private Nullable<decimal> _GENBA_KUI_TEKINRYO;

        // 杭工事特殊工法／特認工法／特記事項
        private string _KUI_TOKUCHO;

        // コンクリート工事・在来工法・土間工事施工量
        private Nullable<decimal> _CONCRETE_ZAIRAI_DOMA_SU;

        // コンクリート工事・在来工法・基礎工事施工量
        private Nullable<decimal> _CONCRETE_ZAIRAI_KISO_SU;

        // コンクリート工事・在来工法・土間以外の施工量　計
        private Nullable<decimal> _CONCRETE_ZAIRAI_DOMA_IGAI_KEI;

        // コンクリート工事・在来工法・施工量　計
        private Nullable<decimal> _CONCRETE_ZAIRAI_KEI;

        // コンクリート工事・ＰＣ・基礎工事施工量
        private Nullable<decimal> _CONCRETE_PC_KISO_SU;

        // コンクリート・基礎・杭頭処理工事施工量
        private Nullable<decimal> _SUTEKONTOUIRI_SURYO_CONCRETE;

        // 在来コンクリート施工単価＿基本
        private Nullable<decimal> _CONCRETE_ZAIRAI_BASE_TN;

        // 在来コンクリート施工単価＿コンクリート
        private Nullable<decimal> _CONCRETE_ZAIRAI_CONCRETE_TN;

        // 在来コンクリート施工単価＿CFR等
        private Nullable<decimal> _CONCRETE_ZAIRAI_CRF_TN;

        // 在来工法基礎スーパー建築面積
        private Nullable<decimal> _ZAIRAI_KISOSUPERKENCHIKUMENSEKI;

        // 在来工法地中ばりスーパー地下面積
        private Nullable<decimal> _ZAIRAI_CHIKASUPERCHIKAMENSEKI;

        // 在来工法地中ばりスーパー地上面積
        private Nullable<decimal> _ZAIRAI_CHIKASUPERCHIJOMENSEKI;

        // コンクリートコンクリート工事特殊工法／特認工法／特記事項
        private string _CONCRETE_TOKUCHO;

        // 型枠在来工法・基礎施工面積
        private Nullable<decimal> _KATAWAKU_ZAIRAI_KISO_SU;

        // 型枠在来工法・一発型枠（フォーム）施工量
        private Nullable<decimal> _IPANKATAWAKU_ZAIRAI_SU;

        // 型枠在来工法・特殊型枠（スラブ・ローコスト型枠）施工面積
        private Nullable<int> _KATAWAKU_ZAIRAI_TOKUCHO_SURABU;

        // 特殊型枠（スラブ・ローコスト型枠）施工内容
        private string _TOKUCHO_SURABU_SHIYO;

        // 型枠ＰＣ合計・基礎施工面積
        private Nullable<decimal> _KATAWAKU_PC_KISO_SU;

        // 型枠(組)　施工量
        private Nullable<decimal> _KATAWAKU_SO_SU;

        // 型枠一発型枠単価（並行携帯面積）
        private Nullable<decimal> _KATAWAKU_IPAN_ZAIJO_TN;

        // 一発型枠　使用内容
        private string _IPAN_ZAI_SHIYO;

        // 型枠特殊工法／特認工法／基礎施工量／／／／★仮集計項目
        private Nullable<decimal> _KISOKATAWAKUPERKISOCONCRETE_1;

        // 型枠特殊工法／特認工法／型枠(組)　施工量／並行携帯面積／／★仮集計項目
        private Nullable<decimal> _KATAWAKU_SO_SU_PAESEKOYUKAMENSEKI;

        // 型枠特殊工法／特認工法施工量
        private Nullable<decimal> _TOKUCHO_KATAWAKU;

        // 鉄筋在来工法・基礎施工量
        private Nullable<decimal> _TEKIN_ZAIRAI_KISO_SU;

        // 鉄筋在来工法・本体施工量
        private Nullable<decimal> _TEKIN_ZAIRAI_HONTAI_SU;

        // 鉄筋在来工法・スリーブ施工量
        private Nullable<decimal> _TEKIN_ZAIRAI_SLEEVE_SU;

        // 鉄筋在来工法・メッシュ施工量
        private Nullable<decimal> _TEKIN_ZAIRAI_MESH_SU;

        // 鉄筋在来工法・変更施工量
        private Nullable<decimal> _TEKIN_ZAIRAI_HENKO_SU;

        // 鉄筋ＰＣ合計・基礎施工量
        private Nullable<decimal> _TEKIN_PC_KISO_SU;

        // 鉄筋組立本数
        private Nullable<decimal> _TEKIN_SO_SU;

        // 鉄筋（在来工法以外）・Ｄ１３以下施工量
        private Nullable<decimal> _TEKIN_ZAIRAI_D13_SU;

        // 鉄筋（在来工法以外）・鉄筋かご施工量
        private Nullable<decimal> _TEKIN_ZAIRAI_ASHUKUKEI_SU;

        // 鉄筋（在来工法以外）・継手施工量
        private Nullable<decimal> _TEKIN_ZAIRAI_TSUGITE_SU;

        // 鉄筋（在来工法以外）・ＰＣ・継手施工量
        private Nullable<decimal> _TEKIN_PC_TSUGITE_SU;

        // 鉄筋（在来工法以外）・継手ソケット組立本数
        private Nullable<decimal> _TEKIN_TSUGITE_SO_SU;

        // 在来鉄筋施工単価＿基本
        private Nullable<decimal> _TEKIN_ZAIRAI_BASE_TN;

        // 鉄筋在来工法・Ｄ１３以下施工単価
        private string _TEKIN_ZAIRAI_KAKO_SHIYO;

        // 鉄筋在来工法・鉄筋かご施工単価
        private Nullable<decimal> _TEKIN_ZAIRAI_KAKO_TN;

        // 鉄筋在来工法・スペーサー施工単価
        private Nullable<decimal> _TEKIN_ZAIRAI_SPACER_TN;

        // 鉄筋在来工法・運搬施工単価
        private Nullable<decimal> _TEKIN_ZAIRAI_UNPAN_TN;

        // 鉄筋（在来工法以外）単価
        private Nullable<decimal> _TEKIN_TN;

        // 鉄筋特殊工法／特認工法／基礎施工量／型枠／／／／★仮集計項目
        private Nullable<decimal> _KISOKATAWAKUPERTEKIN_1;

        // 地耐力／フロア積数
        private Nullable<decimal> _CHIKO_PERFLOOR;

        // 補正長さ率
        private Nullable<decimal> _HOSONAGAHI_RT;

        // 鉄筋（Ｄ１３以下以外）継手ソケット組立本数　Ｓｏｔｅｋｉｎ本数
        private Nullable<decimal> _TEKIN_TSUGITE_SO_SU_PERSOTEKINSU;

        // 鉄筋（Ｄ１３以下以外）継手ソケット組立本数接合計
        private Nullable<decimal> _TEKIN_TSUGITE_SO_SU_PERASETSUKEI;

        // 鉄筋特殊工法／特認工法／記事項
        private string _TEKIN_TOKUCHO;

        // 鉄骨組立本数
        private Nullable<decimal> _TEKOTSU_SO_SU;

        // 本体鉄骨単価
        private Nullable<decimal> _HONTAI_TEKOTSU_TN;

        // 鉄骨単価
        private Nullable<decimal> _TEKOTSU_TN;

        // 鉄骨建方労務費単価
        private Nullable<decimal> _TEKOTSU_TATEKATA_ROMUHI_TN;

        // 鉄骨建方重機費単価
        private Nullable<decimal> _TEKOTSU_TATEKATA_JUKIHI_TN;

        // 本体鉄骨／鉄骨入り面積
        private Nullable<decimal> _HONTAITEKOTSU_PER_TEKOTSUIRI_MENSEKI;

        // 本体鉄骨／在来コンクリート
        private Nullable<decimal> _HONTAITEKOTSU_PER_ZAIRAI_CONCRETE;

        // 鉄骨工法／特認工法／特記事項
        private string _TEKOTSU_TOKUCHO;

        // コンクリートＰＣ工事柱・ＰＣ施工量
        private Nullable<decimal> _HASHIRA_PC_SU;

        // コンクリートＰＣ工事柱・在来工法型枠施工量
        private Nullable<decimal> _HASHIRA_KATAWAKU_SU;

        // コンクリートＰＣ工事柱・在来工法鉄筋施工量
        private Nullable<decimal> _HASHIRA_TEKIN_SU;

        // コンクリートＰＣ工事・在来工法比較面事比率
        private Nullable<decimal> _HASHIRA_JURYOPERTAISEKI;

        // コンクリートＰＣ工事柱・鉄筋継手施工量
        private Nullable<decimal> _HASHIRA_TUGITE_SU;

        // ＰＣ工事柱躯体単価
        private Nullable<decimal> _HASHIRA_TN;

        // コンクリートＰＣ工事大梁・ＰＣ施工量
        private Nullable<decimal> _TAIRYO_PC_SU;

        // コンクリートＰＣ工事大梁・在来工法型枠施工量
        private Nullable<decimal> _TAIRYO_KATAWAKU_SU;

        // コンクリートＰＣ工事大梁・在来工法鉄筋施工量
        private Nullable<decimal> _TAIRYO_TEKIN_SU;

        // コンクリートＰＣ工事・在来工法比較面事比率
        private Nullable<decimal> _TAIRYO_JURYOPERTAISEKI;

        // コンクリートＰＣ工事大梁・鉄筋継手施工量
        private Nullable<decimal> _TAIRYO_TUGITE_SU;

        // ＰＣ工事大梁躯体単価
        private Nullable<decimal> _TAIRYO_TN;

        // コンクリートＰＣ工事小梁・ＰＣ施工量
        private Nullable<decimal> _KOBARI_PC_SU;

        // コンクリートＰＣ工事小梁・在来工法型枠施工量
        private Nullable<decimal> _KOBARI_KATAWAKU_SU;

        // コンクリートＰＣ工事小梁・在来工法鉄筋施工量
        private Nullable<decimal> _KOBARI_TEKIN_SU;

        // コンクリートＰＣ工事・在来工法比較面事比率
        private Nullable<decimal> _KOBARI_JURYOPERTAISEKI;

        // コンクリートＰＣ工事小梁・鉄筋継手施工量
        private Nullable<decimal> _KOBARI_TUGITE_SU;

        // ＰＣ工事小梁躯体単価
        private Nullable<decimal> _KOBARI_TN;

        // 床設置高さ
        private Nullable<decimal> _YUKA_NAGASA;

        // コンクリートＰＣ工事床・ＰＣ施工量
        private Nullable<decimal> _YUKA_PC_SU;

        // コンクリートＰＣ工事床・在来工法型枠施工量
        private Nullable<decimal> _YUKA_KATAWAKU_SU;

        // コンクリートＰＣ工事床・在来工法鉄筋施工量
        private Nullable<decimal> _YUKA_TEKIN_SU;

        // コンクリートＰＣ工事床・在来工法比較面事比率
        private Nullable<decimal> _YUKA_JURYOPERTAISEKI;

        // コンクリートＰＣ工事床・鉄筋継手施工量
        private Nullable<decimal> _YUKA_TUGITE_SU;

        // ＰＣ工事床躯体単価
        private Nullable<decimal> _YUKA_TN;

        // コンクリートＰＣ工事しぐち・ＰＣ施工量
        private Nullable<decimal> _SHIGUCHI_PC_SU;

        // コンクリートＰＣ工事しぐち・在来工法型枠施工量
        private Nullable<decimal> _SHIGUCHI_KATAWAKU_SU;

        // コンクリートＰＣ工事しぐち・在来工法鉄筋施工量
        private Nullable<decimal> _SHIGUCHI_TEKIN_SU;

        // コンクリートＰＣ工事しぐち・在来工法比較面事比率
        private Nullable<decimal> _SHIGUCHI_JURYOPERTAISEKI;

        // コンクリートＰＣ工事しぐち・鉄筋継手施工量
        private Nullable<decimal> _SHIGUCHI_TUGITE_SU;

        // ＰＣ工事しぐち躯体単価
        private Nullable<decimal> _SHIGUCHI_TN;

        // コンクリートＰＣ工事壁・ＰＣ施工量
        private Nullable<decimal> _KABE_PC_SU;

        // コンクリートＰＣ工事壁・在来工法型枠施工量
        private Nullable<decimal> _KABE_KATAWAKU_SU;

        // コンクリートＰＣ工事壁・在来工法鉄筋施工量
        private Nullable<decimal> _KABE_TEKIN_SU;

        // コンクリートＰＣ工事・在来工法比較面事比率
        private Nullable<decimal> _KABE_JURYOPERTAISEKI;

        // コンクリートＰＣ工事壁・鉄筋継手施工量
        private Nullable<decimal> _KABE_TUGITE_SU;

        // ＰＣ工事壁躯体単価
        private Nullable<decimal> _KABE_TN;

        // その他備考1
        private string _SONOTA_BIKO_1;

        // コンクリートＰＣ工事その他1・ＰＣ施工量
        private Nullable<decimal> _SONOTA_PC_SU_1;

        // コンクリートＰＣ工事その他1・在来工法型枠施工量
        private Nullable<decimal> _SONOTA_KATAWAKU_SU_1;

        // コンクリートＰＣ工事その他1・在来工事鉄筋施工量
        private Nullable<decimal> _SONOTA_TEKIN_SU_1;

        // コンクリートＰＣ工事・在来工法比較面事比率
        private Nullable<decimal> _SONOTA_JURYOPERTAISEK_1;

        // コンクリートＰＣ工事その他1・鉄筋継手施工量
        private Nullable<decimal> _SONOTA_TUGITE_SU_1;

        // ＰＣ工事その他１躯体単価
        private Nullable<decimal> _SONOTA_TN_1;

        // その他備考２
        private string _SONOTA_BIKO_2;

        // コンクリートＰＣ工事その他2・ＰＣ施工量
        private Nullable<decimal> _SONOTA_PC_SU_2;

        // コンクリートＰＣ工事その他2・在来工法型枠施工量
        private Nullable<decimal> _SONOTA_KATAWAKU_SU_2;

        // コンクリートＰＣ工事その他2・在来工法鉄筋施工量
        private Nullable<decimal> _SONOTA_TEKIN_SU_2;

        // コンクリートＰＣ工事・在来工法比較面事比率
        private Nullable<decimal> _SONOTA_JURYOPERTAISEK_2;

        // コンクリートＰＣ工事その他2・鉄筋継手施工量
        private Nullable<decimal> _SONOTA_TUGITE_SU_2;

        // ＰＣ工事その他２躯体単価
        private Nullable<decimal> _SONOTA_TN_2;

        // その他備考３
        private string _SONOTA_BIKO_3;

        // コンクリートＰＣ工事その他３・ＰＣ施工量
        private Nullable<decimal> _SONOTA_PC_SU_3;

        // コンクリートＰＣ工事その他３・在来工法型枠施工量
        private Nullable<decimal> _SONOTA_KATAWAKU_SU_3;

        // コンクリートＰＣ工事その他３・在来工法鉄筋施工量
        private Nullable<decimal> _SONOTA_TEKIN_SU_3;

        // コンクリートＰＣ工事・在来工法比較面事比率
        private Nullable<decimal> _SONOTA_JURYOPERTAISEK_3;

        // コンクリートＰＣ工事その他3・鉄筋継手施工量
        private Nullable<decimal> _SONOTA_TUGITE_SU_3;

        // ＰＣ工事その他３躯体単価
        private Nullable<decimal> _SONOTA_TN_3;

        // 総ＰＣ施工量
        private Nullable<decimal> _SO_PC_SU;

        // 総在来工法型枠施工量
        private Nullable<decimal> _SO_KATAWAKU_SU;

        // 総在来工法鉄筋施工量
        private Nullable<decimal> _SO_TEKIN_SU;

        // 総在来工法比較面事比率
        private Nullable<decimal> _SO_JURYOPERTAISEK;

        // 総鉄筋継手施工量
        private Nullable<decimal> _SO_TUGITE_SU;

        // コンクリートＰＣ工事特殊工法／特認工法／特記事項
        private string _PC_TOKUCHO;

        // 登録者ID
        private string _CREATE_LOGIN_ID;

        // 登録日
        private Nullable<System.DateTime> _CREATE_DT;

        // 登録プログラム
        private string _CREATE_PG;

        // 更新者ID
        private string _UPDATE_LOGIN_ID;

        // 更新日
        private Nullable<System.DateTime> _UPDATE_DT;

        // 更新プログラム
        private string _UPDATE_PG;

        // 意匠担当者名3
        private string _ISHO_TANTO_NM_3;

        // 意匠担当者名3ログインID
        private string _ISHO_TANTO_LOGIN_ID_3;

        // 杭有無フラグ
        private Nullable<bool> _KUI_FLG;

        // 施工特記事項1
        private string _SONOTA_KOJIKOMOKU_1;

        // 施工特記事項2
        private string _SONOTA_KOJIKOMOKU_2;

        // 施工特記事項3
        private string _SONOTA_KOJIKOMOKU_3;

        // 施工特記事項4
        private string _SONOTA_KOJIKOMOKU_4;

        // 施工特記事項5
        private string _SONOTA_KOJIKOMOKU_5;

        // 既製杭種別名
        private string _KISEI_KUISHUBETSU_NM;

        // 既製杭本数
        private Nullable<int> _KISEI_KUIHONSU;

        // 既製杭平均杭径
        private Nullable<decimal> _KISEI_HEKINKUIKEI;

        // 既製杭深さ
        private Nullable<decimal> _KISEI_KUIFUKASA;


        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="udtBukenDALRIVOInf"></param>
        public UdtBukenDALRIVOInfBH(UdtBukenDALRIVOInf udtBukenDALRIVOInf)
        {
            // The source's BUKEN_NO is stored in CP_BUKEN_NO, not in BUKEN_NO, and this
            // constructor never assigns BUKEN_NO, so that property stays null. For example, a
            // source whose BUKEN_NO is 120 gives CP_BUKEN_NO = 120 and BUKEN_NO = null. Code that
            // looks the object up by BUKEN_NO after this conversion therefore finds nothing until
            // BUKEN_NO is set separately.
            this.CP_BUKEN_NO = udtBukenDALRIVOInf.BUKEN_NO;
            // Every assignment goes through the public setter, not the backing field. All fields
            // start as null, so any non-null source value counts as a change and also reaches
            // OnPropertyChanged, while a null source value leaves the field alone and raises
            // nothing. The argument is dereferenced on every line, so a null argument throws
            // NullReferenceException at the first assignment, before any property has been set.
            this.TATEMONO_YOTO_CHU_NM_1 = udtBukenDALRIVOInf.TATEMONO_YOTO_CHU_NM_1;
            this.SHU_YOTO_HIRITSU = udtBukenDALRIVOInf.SHU_YOTO_HIRITSU;
            this.YOTO_SHISU_1 = udtBukenDALRIVOInf.YOTO_SHISU_1;
            // HEKIN_MENSEKI_n is decimal? while YOTO_SHISU_n is a string. The source members
            // therefore have to be typed so that each assignment compiles without a cast, and a
            // numeric index can only arrive here already as text.
            this.HEKIN_MENSEKI_1 = udtBukenDALRIVOInf.HEKIN_MENSEKI_1;
            this.TATEMONO_YOTO_CHU_NM_2 = udtBukenDALRIVOInf.TATEMONO_YOTO_CHU_NM_2;
            this.YOTO_SHISU_2 = udtBukenDALRIVOInf.YOTO_SHISU_2;
            this.HEKIN_MENSEKI_2 = udtBukenDALRIVOInf.HEKIN_MENSEKI_2;
            this.TATEMONO_YOTO_CHU_NM_3 = udtBukenDALRIVOInf.TATEMONO_YOTO_CHU_NM_3;
            this.YOTO_SHISU_3 = udtBukenDALRIVOInf.YOTO_SHISU_3;
            this.HEKIN_MENSEKI_3 = udtBukenDALRIVOInf.HEKIN_MENSEKI_3;
            // Strings are stored as the source hands them over, with no trimming or normalising.
            // An empty string and null stay distinct, because the setter's comparison treats ""
            // and null as different values.
            this.SEKO_KETAI = udtBukenDALRIVOInf.SEKO_KETAI;
            this.SEKININSYA_NM = udtBukenDALRIVOInf.SEKININSYA_NM;
            // The ISHO_TANTO_NM_n and KOZO_TANTO_NM_n slots are copied slot for slot, with no
            // reordering or compaction. An empty slot 1 stays empty even when slot 2 holds a name,
            // so readers must not assume the slots are filled from the front.
            this.ISHO_TANTO_NM_1 = udtBukenDALRIVOInf.ISHO_TANTO_NM_1;
            this.ISHO_TANTO_NM_2 = udtBukenDALRIVOInf.ISHO_TANTO_NM_2;
            this.ISHO_TANTO_NM_3 = udtBukenDALRIVOInf.ISHO_TANTO_NM_3;
            this.KOZO_TANTO_NM_1 = udtBukenDALRIVOInf.KOZO_TANTO_NM_1;
            this.KOZO_TANTO_NM_2 = udtBukenDALRIVOInf.KOZO_TANTO_NM_2;
            this.KOZO_TANTO_NM_3 = udtBukenDALRIVOInf.KOZO_TANTO_NM_3;
            // Each name slot has a matching ID slot: SEKININSYA_ID with SEKININSYA_NM,
            // ISHO_TANTO_LOGIN_ID_n with ISHO_TANTO_NM_n, and KOZO_TANTO_LOGIN_ID_n with
            // KOZO_TANTO_NM_n. The pairs are copied independently, and nothing checks that both
            // halves of a pair are present or belong together.
            this.SEKININSYA_ID = udtBukenDALRIVOInf.SEKININSYA_ID;
            this.ISHO_TANTO_LOGIN_ID_1 = udtBukenDALRIVOInf.ISHO_TANTO_LOGIN_ID_1;
            this.ISHO_TANTO_LOGIN_ID_2 = udtBukenDALRIVOInf.ISHO_TANTO_LOGIN_ID_2;
            this.ISHO_TANTO_LOGIN_ID_3 = udtBukenDALRIVOInf.ISHO_TANTO_LOGIN_ID_3;
            this.KOZO_TANTO_LOGIN_ID_1 = udtBukenDALRIVOInf.KOZO_TANTO_LOGIN_ID_1;
            this.KOZO_TANTO_LOGIN_ID_2 = udtBukenDALRIVOInf.KOZO_TANTO_LOGIN_ID_2;
            this.KOZO_TANTO_LOGIN_ID_3 = udtBukenDALRIVOInf.KOZO_TANTO_LOGIN_ID_3;
            // The area, count, ratio and text values from NOBEYUKA_TSUBO through NAIHEKI_SHIAGE_RT
            // are copied with no unit conversion, rounding or range check, so the object holds
            // exactly what the source held, including zero or negative numbers.
            this.NOBEYUKA_TSUBO = udtBukenDALRIVOInf.NOBEYUKA_TSUBO;
            this.SEKOYUKA_TSUBO = udtBukenDALRIVOInf.SEKOYUKA_TSUBO;
            this.CHIJO_SKO_MENSEKI = udtBukenDALRIVOInf.CHIJO_SKO_MENSEKI;
            this.HOU_SEKO_SA = udtBukenDALRIVOInf.HOU_SEKO_SA;
            this.NINKU_SHOKUIN = udtBukenDALRIVOInf.NINKU_SHOKUIN;
            this.NINKU_HOJO = udtBukenDALRIVOInf.NINKU_HOJO;
            this.NINKU_JIYUNYURYOKU_NM = udtBukenDALRIVOInf.NINKU_JIYUNYURYOKU_NM;
            this.NINKU_JIYUNYURYOKU = udtBukenDALRIVOInf.NINKU_JIYUNYURYOKU;
            this.KISO_FUKASA = udtBukenDALRIVOInf.KISO_FUKASA;
            // TEKOTSU_IRI_CHIKA_BRIMENIX_SU and TEKOTSU_IRI_CHIJO_BRIMENIX_SU are int?, so these
            // two counts are whole numbers. Only a source member implicitly convertible to int?
            // compiles here.
            this.TEKOTSU_IRI_CHIKA_BRIMENIX_SU = udtBukenDALRIVOInf.TEKOTSU_IRI_CHIKA_BRIMENIX_SU;
            this.TEKOTSU_IRI_CHIJO_BRIMENIX_SU = udtBukenDALRIVOInf.TEKOTSU_IRI_CHIJO_BRIMENIX_SU;
            this.TEKOTSU_IRI_MENSEKI = udtBukenDALRIVOInf.TEKOTSU_IRI_MENSEKI;
            this.KUI_KUIKO_NM = udtBukenDALRIVOInf.KUI_KUIKO_NM;
            this.KUI_BIKO = udtBukenDALRIVOInf.KUI_BIKO;
            this.FL1_YUKA_KEISHIKI = udtBukenDALRIVOInf.FL1_YUKA_KEISHIKI;
            this.SAKAUCHI = udtBukenDALRIVOInf.SAKAUCHI;
            this.MEN_SEISHIN = udtBukenDALRIVOInf.MEN_SEISHIN;
            this.YO_JU_KI = udtBukenDALRIVOInf.YO_JU_KI;
            this.TATEGU_SHIAGE = udtBukenDALRIVOInf.TATEGU_SHIAGE;
            this.NAIBU_YUKA_SHIAGE = udtBukenDALRIVOInf.NAIBU_YUKA_SHIAGE;
            this.NAIBU_KABE_SHIAGE = udtBukenDALRIVOInf.NAIBU_KABE_SHIAGE;
            this.NAIBU_TENJO_SHIAGE = udtBukenDALRIVOInf.NAIBU_TENJO_SHIAGE;
            this.GAIKO_SHIAGE = udtBukenDALRIVOInf.GAIKO_SHIAGE;
            this.TOKUSYU_SETSUBI = udtBukenDALRIVOInf.TOKUSYU_SETSUBI;
            this.GAIHEKI_MENSEKI = udtBukenDALRIVOInf.GAIHEKI_MENSEKI;
            this.GAIHEKI_SHIAGE_RT = udtBukenDALRIVOInf.GAIHEKI_SHIAGE_RT;
            this.GAIHEKI_KAIKO_RT = udtBukenDALRIVOInf.GAIHEKI_KAIKO_RT;
            this.NAIHEKI_SHIAGE_RT = udtBukenDALRIVOInf.NAIHEKI_SHIAGE_RT;
            // The audit values are copied from the source as they are. This constructor does not
            // stamp the current user, time or program, so fresh CREATE_ or UPDATE_ values have to
            // be assigned after construction if they are wanted.
            this.CREATE_LOGIN_ID = udtBukenDALRIVOInf.CREATE_LOGIN_ID;
            this.CREATE_DT = udtBukenDALRIVOInf.CREATE_DT;
            this.CREATE_PG = udtBukenDALRIVOInf.CREATE_PG;
            this.UPDATE_LOGIN_ID = udtBukenDALRIVOInf.UPDATE_LOGIN_ID;
            this.UPDATE_DT = udtBukenDALRIVOInf.UPDATE_DT;
            this.UPDATE_PG = udtBukenDALRIVOInf.UPDATE_PG;
            // ISHO_TANTO_NM_3 and ISHO_TANTO_LOGIN_ID_3 were already assigned with the other
            // designer slots. When the source returns the same value again, the setter's
            // comparison sees no change and raises no second notification.
            this.ISHO_TANTO_NM_3 = udtBukenDALRIVOInf.ISHO_TANTO_NM_3;
            this.ISHO_TANTO_LOGIN_ID_3 = udtBukenDALRIVOInf.ISHO_TANTO_LOGIN_ID_3;
            // TO_NM and TOU_CD are the last values this constructor copies. MENSHIN_SOCHI, all the
            // expense, quantity and unit-price values, the PC groups, KUI_FLG, SONOTA_KOJIKOMOKU_1
            // to _5 and the KISEI_KUISHUBETSU_NM, KISEI_KUIHONSU, KISEI_HEKINKUIKEI and
            // KISEI_KUIFUKASA values all stay null on an object built here.
            this.TO_NM = udtBukenDALRIVOInf.TO_NM;
            this.TOU_CD = udtBukenDALRIVOInf.TOU_CD;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="udtBukenDALRIVOInf"></param>
        public UdtBukenDALRIVOInfBH(UdtBukenDALRIVOInfDisp udtBukenDALRIVOInf)
        {
            // Unlike the other copying constructor, this one reads BUKEN_NO and CP_BUKEN_NO from
            // same-named source members. Both identifiers therefore keep their own values: source
            // 120 and 45 give BUKEN_NO 120 and CP_BUKEN_NO 45.
            this.BUKEN_NO = udtBukenDALRIVOInf.BUKEN_NO;
            this.CP_BUKEN_NO = udtBukenDALRIVOInf.CP_BUKEN_NO;
            this.TOU_CD = udtBukenDALRIVOInf.TOU_CD;
            // The assignments largely follow the order in which the fields are declared. A
            // property added to the class but not listed here stays null on objects built from the
            // display type, because nothing copies by reflection or convention.
            this.TATEMONO_YOTO_CHU_NM_1 = udtBukenDALRIVOInf.TATEMONO_YOTO_CHU_NM_1;
            this.SHU_YOTO_HIRITSU = udtBukenDALRIVOInf.SHU_YOTO_HIRITSU;
            this.YOTO_SHISU_1 = udtBukenDALRIVOInf.YOTO_SHISU_1;
            this.HEKIN_MENSEKI_1 = udtBukenDALRIVOInf.HEKIN_MENSEKI_1;
            this.TATEMONO_YOTO_CHU_NM_2 = udtBukenDALRIVOInf.TATEMONO_YOTO_CHU_NM_2;
            this.YOTO_SHISU_2 = udtBukenDALRIVOInf.YOTO_SHISU_2;
            this.HEKIN_MENSEKI_2 = udtBukenDALRIVOInf.HEKIN_MENSEKI_2;
            this.TATEMONO_YOTO_CHU_NM_3 = udtBukenDALRIVOInf.TATEMONO_YOTO_CHU_NM_3;
            this.YOTO_SHISU_3 = udtBukenDALRIVOInf.YOTO_SHISU_3;
            this.HEKIN_MENSEKI_3 = udtBukenDALRIVOInf.HEKIN_MENSEKI_3;
            this.SEKO_KETAI = udtBukenDALRIVOInf.SEKO_KETAI;
            this.SEKININSYA_NM = udtBukenDALRIVOInf.SEKININSYA_NM;
            this.ISHO_TANTO_NM_1 = udtBukenDALRIVOInf.ISHO_TANTO_NM_1;
            this.ISHO_TANTO_NM_2 = udtBukenDALRIVOInf.ISHO_TANTO_NM_2;
            // ISHO_TANTO_NM_3 and ISHO_TANTO_LOGIN_ID_3 are set here beside slots 1 and 2, and set
            // again near the end of this constructor. The second assignment only notifies if the
            // source yields a different value the second time.
            this.ISHO_TANTO_NM_3 = udtBukenDALRIVOInf.ISHO_TANTO_NM_3;
            this.KOZO_TANTO_NM_1 = udtBukenDALRIVOInf.KOZO_TANTO_NM_1;
            this.KOZO_TANTO_NM_2 = udtBukenDALRIVOInf.KOZO_TANTO_NM_2;
            this.KOZO_TANTO_NM_3 = udtBukenDALRIVOInf.KOZO_TANTO_NM_3;
            this.SEKININSYA_ID = udtBukenDALRIVOInf.SEKININSYA_ID;
            this.ISHO_TANTO_LOGIN_ID_1 = udtBukenDALRIVOInf.ISHO_TANTO_LOGIN_ID_1;
            this.ISHO_TANTO_LOGIN_ID_2 = udtBukenDALRIVOInf.ISHO_TANTO_LOGIN_ID_2;
            this.ISHO_TANTO_LOGIN_ID_3 = udtBukenDALRIVOInf.ISHO_TANTO_LOGIN_ID_3;
            this.KOZO_TANTO_LOGIN_ID_1 = udtBukenDALRIVOInf.KOZO_TANTO_LOGIN_ID_1;
            this.KOZO_TANTO_LOGIN_ID_2 = udtBukenDALRIVOInf.KOZO_TANTO_LOGIN_ID_2;
            this.KOZO_TANTO_LOGIN_ID_3 = udtBukenDALRIVOInf.KOZO_TANTO_LOGIN_ID_3;
            this.NOBEYUKA_TSUBO = udtBukenDALRIVOInf.NOBEYUKA_TSUBO;
            this.SEKOYUKA_TSUBO = udtBukenDALRIVOInf.SEKOYUKA_TSUBO;
            this.CHIJO_SKO_MENSEKI = udtBukenDALRIVOInf.CHIJO_SKO_MENSEKI;
            this.HOU_SEKO_SA = udtBukenDALRIVOInf.HOU_SEKO_SA;
            this.NINKU_SHOKUIN = udtBukenDALRIVOInf.NINKU_SHOKUIN;
            this.NINKU_HOJO = udtBukenDALRIVOInf.NINKU_HOJO;
            this.NINKU_JIYUNYURYOKU_NM = udtBukenDALRIVOInf.NINKU_JIYUNYURYOKU_NM;
            this.NINKU_JIYUNYURYOKU = udtBukenDALRIVOInf.NINKU_JIYUNYURYOKU;
            this.KISO_FUKASA = udtBukenDALRIVOInf.KISO_FUKASA;
            this.TEKOTSU_IRI_CHIKA_BRIMENIX_SU = udtBukenDALRIVOInf.TEKOTSU_IRI_CHIKA_BRIMENIX_SU;
            this.TEKOTSU_IRI_CHIJO_BRIMENIX_SU = udtBukenDALRIVOInf.TEKOTSU_IRI_CHIJO_BRIMENIX_SU;
            this.TEKOTSU_IRI_MENSEKI = udtBukenDALRIVOInf.TEKOTSU_IRI_MENSEKI;
            this.KUI_KUIKO_NM = udtBukenDALRIVOInf.KUI_KUIKO_NM;
            this.KUI_BIKO = udtBukenDALRIVOInf.KUI_BIKO;
            this.FL1_YUKA_KEISHIKI = udtBukenDALRIVOInf.FL1_YUKA_KEISHIKI;
            this.SAKAUCHI = udtBukenDALRIVOInf.SAKAUCHI;
            this.MEN_SEISHIN = udtBukenDALRIVOInf.MEN_SEISHIN;
            this.YO_JU_KI = udtBukenDALRIVOInf.YO_JU_KI;
            this.TATEGU_SHIAGE = udtBukenDALRIVOInf.TATEGU_SHIAGE;
            this.NAIBU_YUKA_SHIAGE = udtBukenDALRIVOInf.NAIBU_YUKA_SHIAGE;
            this.NAIBU_KABE_SHIAGE = udtBukenDALRIVOInf.NAIBU_KABE_SHIAGE;
            this.NAIBU_TENJO_SHIAGE = udtBukenDALRIVOInf.NAIBU_TENJO_SHIAGE;
            this.GAIKO_SHIAGE = udtBukenDALRIVOInf.GAIKO_SHIAGE;
            this.TOKUSYU_SETSUBI = udtBukenDALRIVOInf.TOKUSYU_SETSUBI;
            this.GAIHEKI_MENSEKI = udtBukenDALRIVOInf.GAIHEKI_MENSEKI;
            this.GAIHEKI_SHIAGE_RT = udtBukenDALRIVOInf.GAIHEKI_SHIAGE_RT;
            this.GAIHEKI_KAIKO_RT = udtBukenDALRIVOInf.GAIHEKI_KAIKO_RT;
            this.NAIHEKI_SHIAGE_RT = udtBukenDALRIVOInf.NAIHEKI_SHIAGE_RT;
            this.TO_NM = udtBukenDALRIVOInf.TO_NM;
            // From MENSHIN_SOCHI onward, the values have no counterpart in the other copying
            // constructor. Only objects built from the display type carry the expense, quantity,
            // unit-price and PC values.
            this.MENSHIN_SOCHI = udtBukenDALRIVOInf.MENSHIN_SOCHI;
            // The *_KG expense values are copied one by one. Nothing here adds them up or compares
            // them with KUTAIKOJI_KEI or any other total, so a mismatch in the source passes
            // straight through.
            this.CHOKUSETSU_KASETSU_KG = udtBukenDALRIVOInf.CHOKUSETSU_KASETSU_KG;
            this.DOKOJI_KG = udtBukenDALRIVOInf.DOKOJI_KG;
            this.YAMADOME_KG = udtBukenDALRIVOInf.YAMADOME_KG;
            this.KUIKOJI_KG = udtBukenDALRIVOInf.KUIKOJI_KG;
            this.KUIKOJI_HI_KG = udtBukenDALRIVOInf.KUIKOJI_HI_KG;
            this.CONCRETE_KG = udtBukenDALRIVOInf.CONCRETE_KG;
            this.KATAWAKU_KG = udtBukenDALRIVOInf.KATAWAKU_KG;
            this.TEKIN_KG = udtBukenDALRIVOInf.TEKIN_KG;
            this.TEKOTSU_KG = udtBukenDALRIVOInf.TEKOTSU_KG;
            this.PC_KG = udtBukenDALRIVOInf.PC_KG;
            this.MENSHIN_KG = udtBukenDALRIVOInf.MENSHIN_KG;
            this.KUTAIKOJI_KEI = udtBukenDALRIVOInf.KUTAIKOJI_KEI;
            // NEGIRI_FROM and NEGIRI_TO, like DOJI_KAIRYO_FROM and DOJI_KAIRYO_TO, are copied as
            // independent values. No check is made that one end of each range lies above or below
            // the other, and either end may be null while the other is set.
            this.NEGIRI_SU = udtBukenDALRIVOInf.NEGIRI_SU;
            this.NEGIRI_FROM = udtBukenDALRIVOInf.NEGIRI_FROM;
            this.NEGIRI_TO = udtBukenDALRIVOInf.NEGIRI_TO;
            this.DOJO_KAIRYO_SU = udtBukenDALRIVOInf.DOJO_KAIRYO_SU;
            this.DOJI_KAIRYO_FROM = udtBukenDALRIVOInf.DOJI_KAIRYO_FROM;
            this.DOJI_KAIRYO_TO = udtBukenDALRIVOInf.DOJI_KAIRYO_TO;
            // YAMADOME_MITSUKE_MENSEKI and PITO_MENSEKI are int? properties, although most areas
            // in this class are decimal?. A fractional area cannot be held in them, and the source
            // members must be implicitly convertible to int?.
            this.YAMADOME_MITSUKE_MENSEKI = udtBukenDALRIVOInf.YAMADOME_MITSUKE_MENSEKI;
            this.PITO_MENSEKI = udtBukenDALRIVOInf.PITO_MENSEKI;
            // The source member is spelled with a full-width underscore (＿) between PER and
            // KENCHIKUMENSEKI, while the target property uses an ASCII underscore. A plain-text
            // search or rename on the ASCII spelling will not reach this read.
            this.PITOMENSEKI_PER_KENCHIKUMENSEKI = udtBukenDALRIVOInf.PITOMENSEKI_PER＿KENCHIKUMENSEKI;
            this.NEGIRI_KAISHI_LEVEL = udtBukenDALRIVOInf.NEGIRI_KAISHI_LEVEL;
            this.YAMADOME_JOGAI_TN = udtBukenDALRIVOInf.YAMADOME_JOGAI_TN;
            this.ZANRYUDO_SHOBUN_TN = udtBukenDALRIVOInf.ZANRYUDO_SHOBUN_TN;
            this.NEGIRIRYO_PER_KENCHIKUMENSEKI = udtBukenDALRIVOInf.NEGIRIRYO_PER_KENCHIKUMENSEKI;
            this.DOKOJI_TOKUCHO = udtBukenDALRIVOInf.DOKOJI_TOKUCHO;
            this.GENBA_KUIKO_NM = udtBukenDALRIVOInf.GENBA_KUIKO_NM;
            // Here too the source member uses a full-width underscore after GENBA, while the
            // target property uses the ASCII one. Renaming either side means checking this line by
            // hand.
            this.GENBA_KUI_SIYO = udtBukenDALRIVOInf.GENBA＿KUI_SIYO;
            this.GENBA_KUI_KUSAKU_SU = udtBukenDALRIVOInf.GENBA_KUI_KUSAKU_SU;
            this.GENBA_KUI_CONCRETE_SU = udtBukenDALRIVOInf.GENBA_KUI_CONCRETE_SU;
            this.GENBA_KUI_TEKIN_SU = udtBukenDALRIVOInf.GENBA_KUI_TEKIN_SU;
            this.KISEI_KUIKO_NM = udtBukenDALRIVOInf.KISEI_KUIKO_NM;
            this.KISEI_KUI_SIYO = udtBukenDALRIVOInf.KISEI_KUI_SIYO;
            this.KISEI_KUI_UCHIKOMI_CHO = udtBukenDALRIVOInf.KISEI_KUI_UCHIKOMI_CHO;
            // Unit prices (*_TN) and totals (*_KEI) are copied side by side. This class never
            // multiplies a unit price by a quantity, so a total read later is whatever the source
            // supplied, not something derived here.
            this.GENBAKUI_KOJIHI_TN = udtBukenDALRIVOInf.GENBAKUI_KOJIHI_TN;
            this.GENBAKUI_KOJIHI_KEI = udtBukenDALRIVOInf.GENBAKUI_KOJIHI_KEI;
            this.KISEIAKUI_KOJIHI_TN = udtBukenDALRIVOInf.KISEIAKUI_KOJIHI_TN;
            this.KISEIKUI_KOJIHI_KEI = udtBukenDALRIVOInf.KISEIKUI_KOJIHI_KEI;
            this.GENBA_KUI_TEKINRYO = udtBukenDALRIVOInf.GENBA_KUI_TEKINRYO;
            this.KUI_TOKUCHO = udtBukenDALRIVOInf.KUI_TOKUCHO;
            this.CONCRETE_ZAIRAI_DOMA_SU = udtBukenDALRIVOInf.CONCRETE_ZAIRAI_DOMA_SU;
            this.CONCRETE_ZAIRAI_KISO_SU = udtBukenDALRIVOInf.CONCRETE_ZAIRAI_KISO_SU;
            this.CONCRETE_ZAIRAI_DOMA_IGAI_KEI = udtBukenDALRIVOInf.CONCRETE_ZAIRAI_DOMA_IGAI_KEI;
            // CONCRETE_ZAIRAI_KEI is copied, not rebuilt from CONCRETE_ZAIRAI_DOMA_SU and
            // CONCRETE_ZAIRAI_DOMA_IGAI_KEI. If the source's parts and total disagree, the object
            // keeps that disagreement.
            this.CONCRETE_ZAIRAI_KEI = udtBukenDALRIVOInf.CONCRETE_ZAIRAI_KEI;
            this.CONCRETE_PC_KISO_SU = udtBukenDALRIVOInf.CONCRETE_PC_KISO_SU;
            this.SUTEKONTOUIRI_SURYO_CONCRETE = udtBukenDALRIVOInf.SUTEKONTOUIRI_SURYO_CONCRETE;
            this.CONCRETE_ZAIRAI_BASE_TN = udtBukenDALRIVOInf.CONCRETE_ZAIRAI_BASE_TN;
            this.CONCRETE_ZAIRAI_CONCRETE_TN = udtBukenDALRIVOInf.CONCRETE_ZAIRAI_CONCRETE_TN;
            this.CONCRETE_ZAIRAI_CRF_TN = udtBukenDALRIVOInf.CONCRETE_ZAIRAI_CRF_TN;
            this.ZAIRAI_KISOSUPERKENCHIKUMENSEKI = udtBukenDALRIVOInf.ZAIRAI_KISOSUPERKENCHIKUMENSEKI;
            this.ZAIRAI_CHIKASUPERCHIKAMENSEKI = udtBukenDALRIVOInf.ZAIRAI_CHIKASUPERCHIKAMENSEKI;
            this.ZAIRAI_CHIKASUPERCHIJOMENSEKI = udtBukenDALRIVOInf.ZAIRAI_CHIKASUPERCHIJOMENSEKI;
            this.CONCRETE_TOKUCHO = udtBukenDALRIVOInf.CONCRETE_TOKUCHO;
            this.KATAWAKU_ZAIRAI_KISO_SU = udtBukenDALRIVOInf.KATAWAKU_ZAIRAI_KISO_SU;
            this.IPANKATAWAKU_ZAIRAI_SU = udtBukenDALRIVOInf.IPANKATAWAKU_ZAIRAI_SU;
            // KATAWAKU_ZAIRAI_TOKUCHO_SURABU is int? while the neighbouring quantities are
            // decimal?, so this one value only holds whole numbers. Its source member has to be
            // typed so that the assignment compiles without a cast.
            this.KATAWAKU_ZAIRAI_TOKUCHO_SURABU = udtBukenDALRIVOInf.KATAWAKU_ZAIRAI_TOKUCHO_SURABU;
            this.TOKUCHO_SURABU_SHIYO = udtBukenDALRIVOInf.TOKUCHO_SURABU_SHIYO;
            this.KATAWAKU_PC_KISO_SU = udtBukenDALRIVOInf.KATAWAKU_PC_KISO_SU;
            this.KATAWAKU_SO_SU = udtBukenDALRIVOInf.KATAWAKU_SO_SU;
            this.KATAWAKU_IPAN_ZAIJO_TN = udtBukenDALRIVOInf.KATAWAKU_IPAN_ZAIJO_TN;
            this.IPAN_ZAI_SHIYO = udtBukenDALRIVOInf.IPAN_ZAI_SHIYO;
            // KISOKATAWAKUPERKISOCONCRETE_1 and KATAWAKU_SO_SU_PAESEKOYUKAMENSEKI are copied as
            // plain numbers. No division happens in this class, so no ratio is recomputed and no
            // divide-by-zero can arise here.
            this.KISOKATAWAKUPERKISOCONCRETE_1 = udtBukenDALRIVOInf.KISOKATAWAKUPERKISOCONCRETE_1;
            this.KATAWAKU_SO_SU_PAESEKOYUKAMENSEKI = udtBukenDALRIVOInf.KATAWAKU_SO_SU_PAESEKOYUKAMENSEKI;
            this.TOKUCHO_KATAWAKU = udtBukenDALRIVOInf.TOKUCHO_KATAWAKU;
            this.TEKIN_ZAIRAI_KISO_SU = udtBukenDALRIVOInf.TEKIN_ZAIRAI_KISO_SU;
            this.TEKIN_ZAIRAI_HONTAI_SU = udtBukenDALRIVOInf.TEKIN_ZAIRAI_HONTAI_SU;
            this.TEKIN_ZAIRAI_SLEEVE_SU = udtBukenDALRIVOInf.TEKIN_ZAIRAI_SLEEVE_SU;
            this.TEKIN_ZAIRAI_MESH_SU = udtBukenDALRIVOInf.TEKIN_ZAIRAI_MESH_SU;
            this.TEKIN_ZAIRAI_HENKO_SU = udtBukenDALRIVOInf.TEKIN_ZAIRAI_HENKO_SU;
            this.TEKIN_PC_KISO_SU = udtBukenDALRIVOInf.TEKIN_PC_KISO_SU;
            this.TEKIN_SO_SU = udtBukenDALRIVOInf.TEKIN_SO_SU;
            this.TEKIN_ZAIRAI_D13_SU = udtBukenDALRIVOInf.TEKIN_ZAIRAI_D13_SU;
            this.TEKIN_ZAIRAI_ASHUKUKEI_SU = udtBukenDALRIVOInf.TEKIN_ZAIRAI_ASHUKUKEI_SU;
            this.TEKIN_ZAIRAI_TSUGITE_SU = udtBukenDALRIVOInf.TEKIN_ZAIRAI_TSUGITE_SU;
            this.TEKIN_PC_TSUGITE_SU = udtBukenDALRIVOInf.TEKIN_PC_TSUGITE_SU;
            this.TEKIN_TSUGITE_SO_SU = udtBukenDALRIVOInf.TEKIN_TSUGITE_SO_SU;
            this.TEKIN_ZAIRAI_BASE_TN = udtBukenDALRIVOInf.TEKIN_ZAIRAI_BASE_TN;
            // TEKIN_ZAIRAI_KAKO_SHIYO is a string among decimal unit prices. The value is carried
            // as text, and any numeric use by a reader requires parsing it first.
            this.TEKIN_ZAIRAI_KAKO_SHIYO = udtBukenDALRIVOInf.TEKIN_ZAIRAI_KAKO_SHIYO;
            this.TEKIN_ZAIRAI_KAKO_TN = udtBukenDALRIVOInf.TEKIN_ZAIRAI_KAKO_TN;
            this.TEKIN_ZAIRAI_SPACER_TN = udtBukenDALRIVOInf.TEKIN_ZAIRAI_SPACER_TN;
            this.TEKIN_ZAIRAI_UNPAN_TN = udtBukenDALRIVOInf.TEKIN_ZAIRAI_UNPAN_TN;
            this.TEKIN_TN = udtBukenDALRIVOInf.TEKIN_TN;
            this.KISOKATAWAKUPERTEKIN_1 = udtBukenDALRIVOInf.KISOKATAWAKUPERTEKIN_1;
            this.CHIKO_PERFLOOR = udtBukenDALRIVOInf.CHIKO_PERFLOOR;
            this.HOSONAGAHI_RT = udtBukenDALRIVOInf.HOSONAGAHI_RT;
            this.TEKIN_TSUGITE_SO_SU_PERSOTEKINSU = udtBukenDALRIVOInf.TEKIN_TSUGITE_SO_SU_PERSOTEKINSU;
            this.TEKIN_TSUGITE_SO_SU_PERASETSUKEI = udtBukenDALRIVOInf.TEKIN_TSUGITE_SO_SU_PERASETSUKEI;
            this.TEKIN_TOKUCHO = udtBukenDALRIVOInf.TEKIN_TOKUCHO;
            // The steel values HONTAI_TEKOTSU_TN, TEKOTSU_TN and the two TEKOTSU_TATEKATA_*_TN
            // prices are independent copies. None of them is a sum or product of the others inside
            // this class.
            this.TEKOTSU_SO_SU = udtBukenDALRIVOInf.TEKOTSU_SO_SU;
            this.HONTAI_TEKOTSU_TN = udtBukenDALRIVOInf.HONTAI_TEKOTSU_TN;
            this.TEKOTSU_TN = udtBukenDALRIVOInf.TEKOTSU_TN;
            this.TEKOTSU_TATEKATA_ROMUHI_TN = udtBukenDALRIVOInf.TEKOTSU_TATEKATA_ROMUHI_TN;
            this.TEKOTSU_TATEKATA_JUKIHI_TN = udtBukenDALRIVOInf.TEKOTSU_TATEKATA_JUKIHI_TN;
            this.HONTAITEKOTSU_PER_TEKOTSUIRI_MENSEKI = udtBukenDALRIVOInf.HONTAITEKOTSU_PER_TEKOTSUIRI_MENSEKI;
            this.HONTAITEKOTSU_PER_ZAIRAI_CONCRETE = udtBukenDALRIVOInf.HONTAITEKOTSU_PER_ZAIRAI_CONCRETE;
            this.TEKOTSU_TOKUCHO = udtBukenDALRIVOInf.TEKOTSU_TOKUCHO;
            // The PC block repeats one pattern for HASHIRA, TAIRYO, KOBARI, YUKA, SHIGUCHI, KABE
            // and three SONOTA slots: _PC_SU, _KATAWAKU_SU, _TEKIN_SU, a JURYOPERTAISEKI ratio,
            // _TUGITE_SU and _TN. The SONOTA slots spell the ratio JURYOPERTAISEK_n, YUKA adds
            // YUKA_NAGASA, and each SONOTA slot adds a SONOTA_BIKO_n text.
            this.HASHIRA_PC_SU = udtBukenDALRIVOInf.HASHIRA_PC_SU;
            this.HASHIRA_KATAWAKU_SU = udtBukenDALRIVOInf.HASHIRA_KATAWAKU_SU;
            this.HASHIRA_TEKIN_SU = udtBukenDALRIVOInf.HASHIRA_TEKIN_SU;
            this.HASHIRA_JURYOPERTAISEKI = udtBukenDALRIVOInf.HASHIRA_JURYOPERTAISEKI;
            this.HASHIRA_TUGITE_SU = udtBukenDALRIVOInf.HASHIRA_TUGITE_SU;
            this.HASHIRA_TN = udtBukenDALRIVOInf.HASHIRA_TN;
            this.TAIRYO_PC_SU = udtBukenDALRIVOInf.TAIRYO_PC_SU;
            this.TAIRYO_KATAWAKU_SU = udtBukenDALRIVOInf.TAIRYO_KATAWAKU_SU;
            this.TAIRYO_TEKIN_SU = udtBukenDALRIVOInf.TAIRYO_TEKIN_SU;
            this.TAIRYO_JURYOPERTAISEKI = udtBukenDALRIVOInf.TAIRYO_JURYOPERTAISEKI;
            this.TAIRYO_TUGITE_SU = udtBukenDALRIVOInf.TAIRYO_TUGITE_SU;
            this.TAIRYO_TN = udtBukenDALRIVOInf.TAIRYO_TN;
            this.KOBARI_PC_SU = udtBukenDALRIVOInf.KOBARI_PC_SU;
            this.KOBARI_KATAWAKU_SU = udtBukenDALRIVOInf.KOBARI_KATAWAKU_SU;
            this.KOBARI_TEKIN_SU = udtBukenDALRIVOInf.KOBARI_TEKIN_SU;
            this.KOBARI_JURYOPERTAISEKI = udtBukenDALRIVOInf.KOBARI_JURYOPERTAISEKI;
            this.KOBARI_TUGITE_SU = udtBukenDALRIVOInf.KOBARI_TUGITE_SU;
            this.KOBARI_TN = udtBukenDALRIVOInf.KOBARI_TN;
            // YUKA_NAGASA is the one value in the PC groups with no counterpart in the other
            // groups. Code that loops over the groups by name pattern has to treat it separately.
            this.YUKA_NAGASA = udtBukenDALRIVOInf.YUKA_NAGASA;
            this.YUKA_PC_SU = udtBukenDALRIVOInf.YUKA_PC_SU;
            this.YUKA_KATAWAKU_SU = udtBukenDALRIVOInf.YUKA_KATAWAKU_SU;
            this.YUKA_TEKIN_SU = udtBukenDALRIVOInf.YUKA_TEKIN_SU;
            this.YUKA_JURYOPERTAISEKI = udtBukenDALRIVOInf.YUKA_JURYOPERTAISEKI;
            this.YUKA_TUGITE_SU = udtBukenDALRIVOInf.YUKA_TUGITE_SU;
            this.YUKA_TN = udtBukenDALRIVOInf.YUKA_TN;
            this.SHIGUCHI_PC_SU = udtBukenDALRIVOInf.SHIGUCHI_PC_SU;
            this.SHIGUCHI_KATAWAKU_SU = udtBukenDALRIVOInf.SHIGUCHI_KATAWAKU_SU;
            this.SHIGUCHI_TEKIN_SU = udtBukenDALRIVOInf.SHIGUCHI_TEKIN_SU;
            this.SHIGUCHI_JURYOPERTAISEKI = udtBukenDALRIVOInf.SHIGUCHI_JURYOPERTAISEKI;
            this.SHIGUCHI_TUGITE_SU = udtBukenDALRIVOInf.SHIGUCHI_TUGITE_SU;
            this.SHIGUCHI_TN = udtBukenDALRIVOInf.SHIGUCHI_TN;
            this.KABE_PC_SU = udtBukenDALRIVOInf.KABE_PC_SU;
            this.KABE_KATAWAKU_SU = udtBukenDALRIVOInf.KABE_KATAWAKU_SU;
            this.KABE_TEKIN_SU = udtBukenDALRIVOInf.KABE_TEKIN_SU;
            this.KABE_JURYOPERTAISEKI = udtBukenDALRIVOInf.KABE_JURYOPERTAISEKI;
            this.KABE_TUGITE_SU = udtBukenDALRIVOInf.KABE_TUGITE_SU;
            this.KABE_TN = udtBukenDALRIVOInf.KABE_TN;
            // Each SONOTA slot starts with its SONOTA_BIKO_n text and then its six numbers. The
            // text is not required to be filled when the numbers are, nor the other way round.
            this.SONOTA_BIKO_1 = udtBukenDALRIVOInf.SONOTA_BIKO_1;
            this.SONOTA_PC_SU_1 = udtBukenDALRIVOInf.SONOTA_PC_SU_1;
            this.SONOTA_KATAWAKU_SU_1 = udtBukenDALRIVOInf.SONOTA_KATAWAKU_SU_1;
            this.SONOTA_TEKIN_SU_1 = udtBukenDALRIVOInf.SONOTA_TEKIN_SU_1;
            this.SONOTA_JURYOPERTAISEK_1 = udtBukenDALRIVOInf.SONOTA_JURYOPERTAISEK_1;
            this.SONOTA_TUGITE_SU_1 = udtBukenDALRIVOInf.SONOTA_TUGITE_SU_1;
            this.SONOTA_TN_1 = udtBukenDALRIVOInf.SONOTA_TN_1;
            this.SONOTA_BIKO_2 = udtBukenDALRIVOInf.SONOTA_BIKO_2;
            this.SONOTA_PC_SU_2 = udtBukenDALRIVOInf.SONOTA_PC_SU_2;
            this.SONOTA_KATAWAKU_SU_2 = udtBukenDALRIVOInf.SONOTA_KATAWAKU_SU_2;
            this.SONOTA_TEKIN_SU_2 = udtBukenDALRIVOInf.SONOTA_TEKIN_SU_2;
            this.SONOTA_JURYOPERTAISEK_2 = udtBukenDALRIVOInf.SONOTA_JURYOPERTAISEK_2;
            this.SONOTA_TUGITE_SU_2 = udtBukenDALRIVOInf.SONOTA_TUGITE_SU_2;
            this.SONOTA_TN_2 = udtBukenDALRIVOInf.SONOTA_TN_2;
            this.SONOTA_BIKO_3 = udtBukenDALRIVOInf.SONOTA_BIKO_3;
            this.SONOTA_PC_SU_3 = udtBukenDALRIVOInf.SONOTA_PC_SU_3;
            this.SONOTA_KATAWAKU_SU_3 = udtBukenDALRIVOInf.SONOTA_KATAWAKU_SU_3;
            this.SONOTA_TEKIN_SU_3 = udtBukenDALRIVOInf.SONOTA_TEKIN_SU_3;
            this.SONOTA_JURYOPERTAISEK_3 = udtBukenDALRIVOInf.SONOTA_JURYOPERTAISEK_3;
            this.SONOTA_TUGITE_SU_3 = udtBukenDALRIVOInf.SONOTA_TUGITE_SU_3;
            this.SONOTA_TN_3 = udtBukenDALRIVOInf.SONOTA_TN_3;
            // The SO_ totals are copied from the source, not summed from the per-member groups
            // above. They agree with those groups only if the source made them agree.
            this.SO_PC_SU = udtBukenDALRIVOInf.SO_PC_SU;
            this.SO_KATAWAKU_SU = udtBukenDALRIVOInf.SO_KATAWAKU_SU;
            this.SO_TEKIN_SU = udtBukenDALRIVOInf.SO_TEKIN_SU;
            this.SO_JURYOPERTAISEK = udtBukenDALRIVOInf.SO_JURYOPERTAISEK;
            this.SO_TUGITE_SU = udtBukenDALRIVOInf.SO_TUGITE_SU;
            this.PC_TOKUCHO = udtBukenDALRIVOInf.PC_TOKUCHO;
            // The audit values pass through unchanged here as well, so an object built for saving
            // still carries the source's creator, times and programs until they are reassigned.
            this.CREATE_LOGIN_ID = udtBukenDALRIVOInf.CREATE_LOGIN_ID;
            this.CREATE_DT = udtBukenDALRIVOInf.CREATE_DT;
            this.CREATE_PG = udtBukenDALRIVOInf.CREATE_PG;
            this.UPDATE_LOGIN_ID = udtBukenDALRIVOInf.UPDATE_LOGIN_ID;
            this.UPDATE_DT = udtBukenDALRIVOInf.UPDATE_DT;
            this.UPDATE_PG = udtBukenDALRIVOInf.UPDATE_PG;
            this.ISHO_TANTO_NM_3 = udtBukenDALRIVOInf.ISHO_TANTO_NM_3;
            this.ISHO_TANTO_LOGIN_ID_3 = udtBukenDALRIVOInf.ISHO_TANTO_LOGIN_ID_3;
            // KUI_FLG is bool?, so all three source states survive the copy: true, false and not
            // set. A null source is not folded into false.
            this.KUI_FLG = udtBukenDALRIVOInf.KUI_FLG;
            this.SONOTA_KOJIKOMOKU_1 = udtBukenDALRIVOInf.SONOTA_KOJIKOMOKU_1;
            this.SONOTA_KOJIKOMOKU_2 = udtBukenDALRIVOInf.SONOTA_KOJIKOMOKU_2;
            this.SONOTA_KOJIKOMOKU_3 = udtBukenDALRIVOInf.SONOTA_KOJIKOMOKU_3;
            this.SONOTA_KOJIKOMOKU_4 = udtBukenDALRIVOInf.SONOTA_KOJIKOMOKU_4;
            this.SONOTA_KOJIKOMOKU_5 = udtBukenDALRIVOInf.SONOTA_KOJIKOMOKU_5;
            // KISEI_KUISHUBETSU_NM through KISEI_KUIFUKASA come only from the display type.
            // KISEI_KUIHONSU is int?, so the count is a whole number, while the diameter and depth
            // that follow are decimal?.
            this.KISEI_KUISHUBETSU_NM = udtBukenDALRIVOInf.KISEI_KUISHUBETSU_NM;
            this.KISEI_KUIHONSU = udtBukenDALRIVOInf.KISEI_KUIHONSU;
            this.KISEI_HEKINKUIKEI = udtBukenDALRIVOInf.KISEI_HEKINKUIKEI;
            this.KISEI_KUIFUKASA = udtBukenDALRIVOInf.KISEI_KUIFUKASA;
        }


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UdtBukenDALRIVOInfBH()
        {
            // The empty statement makes a parameterless constructor that leaves every field null.
            // Data-contract deserialization does not run this constructor. It fills the object
            // through the DataMember property setters, so each non-null value read also passes
            // through the change check and OnPropertyChanged.
            ;
        }

        #endregion

        // 物件No
        [DataMember]
        public Nullable<int> BUKEN_NO
        {
            // Every getter in this class returns the backing field directly, with no defaulting. A
            // field that was never set reads as null, never as 0 or "".
            get
            {
                return _BUKEN_NO;
            }
            set
            {
                // The lifted != on int? treats two nulls as equal and null against any number as
                // different. Example: with _BUKEN_NO null, assigning 0 gives 0 != null, which is
                // true, so 0 is stored and the change is reported. Assigning null to a null field
                // does nothing.
                if (value != _BUKEN_NO)
                {
                    // The field is written before the notification. A listener that reads BUKEN_NO
                    // inside its change handler therefore already sees the new number.
                    _BUKEN_NO = value;
                    // The name is a string literal, not nameof. Renaming the property without
                    // editing this text would report the old name, while the serialized member
                    // name, which DataMember takes from the property, would change.
                    this.OnPropertyChanged("BUKEN_NO");
                }
            }
        }

        // COMPASS物件No
        [DataMember]
        public Nullable<int> CP_BUKEN_NO
        {
            // Without an explicit Name on DataMember, the serialized element is named after the
            // property. Renaming CP_BUKEN_NO changes the data contract, and data written under the
            // old name is no longer read into it.
            get
            {
                return _CP_BUKEN_NO;
            }
            set
            {
                // The change check works the same way as for BUKEN_NO. The two identifiers are
                // independent, and setting one never touches the other.
                if (value != _CP_BUKEN_NO)
                {
                    _CP_BUKEN_NO = value;
                    this.OnPropertyChanged("CP_BUKEN_NO");
                }
            }
        }

        // 棟CD
        [DataMember]
        public string TOU_CD
        {
            // Reading TOU_CD returns the stored reference. A string cannot be altered in place, so
            // a caller cannot change the object's value through it.
            get
            {
                return _TOU_CD;
            }
            set
            {
                // String != compares content, ordinally and case-sensitively, not references.
                // Assigning an equal "A1" built elsewhere raises nothing, while "a1" over "A1"
                // counts as a change. Null and "" also differ, so replacing null with "" notifies.
                if (value != _TOU_CD)
                {
                    _TOU_CD = value;
                    // A notification only follows a real change, so a handler that counts these
                    // calls counts actual edits, not assignments.
                    this.OnPropertyChanged("TOU_CD");
                }
            }
        }

        // 建物用途地域略称1
        [DataMember]
        public string TATEMONO_YOTO_CHU_NM_1
        {
            get
            {
                return _TATEMONO_YOTO_CHU_NM_1;
            }
            set
            {
                // The three usage slots are separate properties: TATEMONO_YOTO_CHU_NM_n,
                // YOTO_SHISU_n and HEKIN_MENSEKI_n. Changing one slot's text does not clear,
                // recompute or check its index or area.
                if (value != _TATEMONO_YOTO_CHU_NM_1)
                {
                    _TATEMONO_YOTO_CHU_NM_1 = value;
                    this.OnPropertyChanged("TATEMONO_YOTO_CHU_NM_1");
                }
            }
        }

        // 集団用途率
        [DataMember]
        public Nullable<decimal> SHU_YOTO_HIRITSU
        {
            get
            {
                return _SHU_YOTO_HIRITSU;
            }
            set
            {
                // Decimal equality ignores scale, so 0.5m and 0.50m compare equal. Assigning 0.50
                // over a stored 0.5 is treated as no change: the field keeps the instance with one
                // decimal place, and formatting that follows the stored scale shows 0.5.
                if (value != _SHU_YOTO_HIRITSU)
                {
                    // No range check is made, so a ratio above 1, a negative ratio or zero is
                    // stored as given. For example, 1.5 over a stored 0.8 is stored and reported
                    // like any other change.
                    _SHU_YOTO_HIRITSU = value;
                    this.OnPropertyChanged("SHU_YOTO_HIRITSU");
                }
            }
        }

        // 用途指数1(建物用途地域略称_1に対応)
        [DataMember]
        public string YOTO_SHISU_1
        {
            get
            {
                // YOTO_SHISU_1, like YOTO_SHISU_2 and YOTO_SHISU_3, is held as text even though it
                // sits beside the numeric HEKIN_MENSEKI values. Any arithmetic on it requires
                // parsing first.
                return _YOTO_SHISU_1;
            }
            set
            {
                if (value != _YOTO_SHISU_1)
                {
                    _YOTO_SHISU_1 = value;
                    this.OnPropertyChanged("YOTO_SHISU_1");
                }
            }
        }

        // 平均面積1(建物用途地域略称_1に対応)
        [DataMember]
        public Nullable<decimal> HEKIN_MENSEKI_1
        {
            get
            {
                return _HEKIN_MENSEKI_1;
            }
            set
            {
                // Replacing a number with null is a change: with 80.0 stored, assigning null gives
                // null != 80.0, which is true, so the field is cleared and the change is reported.
                if (value != _HEKIN_MENSEKI_1)
                {
                    _HEKIN_MENSEKI_1 = value;
                    this.OnPropertyChanged("HEKIN_MENSEKI_1");
                }
            }
        }

        // 建物用途地域略称2
        [DataMember]
        public string TATEMONO_YOTO_CHU_NM_2
        {
            get
            {
                return _TATEMONO_YOTO_CHU_NM_2;
            }
            set
            {
                // Slot 2 behaves exactly like slot 1. Nothing requires slot 1 to be filled before
                // slot 2 is set.
                if (value != _TATEMONO_YOTO_CHU_NM_2)
                {
                    _TATEMONO_YOTO_CHU_NM_2 = value;
                    this.OnPropertyChanged("TATEMONO_YOTO_CHU_NM_2");
                }
            }
        }

        // 用途指数2(建物用途地域略称_2に対応)
        [DataMember]
        public string YOTO_SHISU_2
        {
            get
            {
                return _YOTO_SHISU_2;
            }
            set
            {
                if (value != _YOTO_SHISU_2)
                {
                    _YOTO_SHISU_2 = value;
                    this.OnPropertyChanged("YOTO_SHISU_2");
                }
            }
        }

        // 平均面積2(建物用途地域略称_2に対応)
        [DataMember]
        public Nullable<decimal> HEKIN_MENSEKI_2
        {
            get
            {
                return _HEKIN_MENSEKI_2;
            }
            set
            {
                if (value != _HEKIN_MENSEKI_2)
                {
                    _HEKIN_MENSEKI_2 = value;
                    this.OnPropertyChanged("HEKIN_MENSEKI_2");
                }
            }
        }

        // 建物用途地域略称3
        [DataMember]
        public string TATEMONO_YOTO_CHU_NM_3
        {
            get
            {
                return _TATEMONO_YOTO_CHU_NM_3;
            }
            set
            {
                // Slot 3 is the last usage slot. The class has no collection for more, so a fourth
                // usage has nowhere to go without adding properties, constructor lines and
                // data-contract members.
                if (value != _TATEMONO_YOTO_CHU_NM_3)
                {
                    _TATEMONO_YOTO_CHU_NM_3 = value;
                    this.OnPropertyChanged("TATEMONO_YOTO_CHU_NM_3");
                }
            }
        }

        // 用途指数3(建物用途地域略称_3に対応)
        [DataMember]
        public string YOTO_SHISU_3
        {
            get
            {
                return _YOTO_SHISU_3;
            }
            set
            {
                if (value != _YOTO_SHISU_3)
                {
                    _YOTO_SHISU_3 = value;
                    this.OnPropertyChanged("YOTO_SHISU_3");
                }
            }
        }

        // 平均面積3(建物用途地域略称_3に対応)
        [DataMember]
        public Nullable<decimal> HEKIN_MENSEKI_3
        {
            get
            {
                return _HEKIN_MENSEKI_3;
            }
            set
            {
                if (value != _HEKIN_MENSEKI_3)
                {
                    _HEKIN_MENSEKI_3 = value;
                    this.OnPropertyChanged("HEKIN_MENSEKI_3");
                }
            }
        }

        // 施工形態
        [DataMember]
        public string SEKO_KETAI
        {
            get
            {
                return _SEKO_KETAI;
            }
            set
            {
                // SEKO_KETAI is free text with no list of allowed values in this class. Any
                // string, including "" and whitespace, is stored as given.
                if (value != _SEKO_KETAI)
                {
                    _SEKO_KETAI = value;
                    this.OnPropertyChanged("SEKO_KETAI");
                }
            }
        }

        // 責任者名
        [DataMember]
        public string SEKININSYA_NM
        {
            get
            {
                return _SEKININSYA_NM;
            }
            set
            {
                // Changing SEKININSYA_NM does not touch SEKININSYA_ID. The two are reported
                // separately, so a view bound to both sees two independent change calls when a
                // caller updates both.
                if (value != _SEKININSYA_NM)
                {
                    _SEKININSYA_NM = value;
                    this.OnPropertyChanged("SEKININSYA_NM");
                }
            }
        }

        // 意匠担当者名1
        [DataMember]
        public string ISHO_TANTO_NM_1
        {
            get
            {
                return _ISHO_TANTO_NM_1;
            }
            set
            {
                // Each designer slot is reported under its own name only. A binding on
                // ISHO_TANTO_NM_1 receives nothing when slot 2 or its login ID changes.
                if (value != _ISHO_TANTO_NM_1)
                {
                    _ISHO_TANTO_NM_1 = value;
                    this.OnPropertyChanged("ISHO_TANTO_NM_1");
                }
            }
        }

        // 意匠担当者名2
        [DataMember]
        public string ISHO_TANTO_NM_2
        {
            get
            {
                return _ISHO_TANTO_NM_2;
            }
            set
            {
                if (value != _ISHO_TANTO_NM_2)
                {
                    _ISHO_TANTO_NM_2 = value;
                    this.OnPropertyChanged("ISHO_TANTO_NM_2");
                }
            }
        }

        // 構造担当者名1
        [DataMember]
        public string KOZO_TANTO_NM_1
        {
            get
            {
                return _KOZO_TANTO_NM_1;
            }
            set
            {
                // The structural-staff slots KOZO_TANTO_NM_1 to _3 use the same content comparison
                // as every string setter. Reassigning the same name is silent.
                if (value != _KOZO_TANTO_NM_1)
                {
                    _KOZO_TANTO_NM_1 = value;
                    this.OnPropertyChanged("KOZO_TANTO_NM_1");
                }
            }
        }

        // 構造担当者名2
        [DataMember]
        public string KOZO_TANTO_NM_2
        {
            get
            {
                return _KOZO_TANTO_NM_2;
            }
            set
            {
                if (value != _KOZO_TANTO_NM_2)
                {
                    _KOZO_TANTO_NM_2 = value;
                    this.OnPropertyChanged("KOZO_TANTO_NM_2");
                }
            }
        }

        // 構造担当者名3
        [DataMember]
        public string KOZO_TANTO_NM_3
        {
            get
            {
                return _KOZO_TANTO_NM_3;
            }
            set
            {
                if (value != _KOZO_TANTO_NM_3)
                {
                    _KOZO_TANTO_NM_3 = value;
                    this.OnPropertyChanged("KOZO_TANTO_NM_3");
                }
            }
        }

        // 責任者ID
        [DataMember]
        public string SEKININSYA_ID
        {
            get
            {
                return _SEKININSYA_ID;
            }
            set
            {
                // No format check is made on IDs: an empty string, spaces or mixed case are
                // stored, and "abc" and "ABC" count as different values.
                if (value != _SEKININSYA_ID)
                {
                    _SEKININSYA_ID = value;
                    this.OnPropertyChanged("SEKININSYA_ID");
                }
            }
        }

        // 意匠担当者名1ログインID
        [DataMember]
        public string ISHO_TANTO_LOGIN_ID_1
        {
            get
            {
                return _ISHO_TANTO_LOGIN_ID_1;
            }
            set
            {
                if (value != _ISHO_TANTO_LOGIN_ID_1)
                {
                    // Setting a login ID does not look up or change the matching ISHO_TANTO_NM_1.
                    // Keeping name and ID in step is left to whoever fills the object.
                    _ISHO_TANTO_LOGIN_ID_1 = value;
                    this.OnPropertyChanged("ISHO_TANTO_LOGIN_ID_1");
                }
            }
        }

        // 意匠担当者名2ログインID
        [DataMember]
        public string ISHO_TANTO_LOGIN_ID_2
        {
            get
            {
                return _ISHO_TANTO_LOGIN_ID_2;
            }
            set
            {
                if (value != _ISHO_TANTO_LOGIN_ID_2)
                {
                    _ISHO_TANTO_LOGIN_ID_2 = value;
                    this.OnPropertyChanged("ISHO_TANTO_LOGIN_ID_2");
                }
            }
        }

        // 構造担当者名1ログインID
        [DataMember]
        public string KOZO_TANTO_LOGIN_ID_1
        {
            get
            {
                return _KOZO_TANTO_LOGIN_ID_1;
            }
            set
            {
                if (value != _KOZO_TANTO_LOGIN_ID_1)
                {
                    _KOZO_TANTO_LOGIN_ID_1 = value;
                    this.OnPropertyChanged("KOZO_TANTO_LOGIN_ID_1");
                }
            }
        }

        // 構造担当者名2ログインID
        [DataMember]
        public string KOZO_TANTO_LOGIN_ID_2
        {
            get
            {
                return _KOZO_TANTO_LOGIN_ID_2;
            }
            set
            {
                // Like the other login-ID setters, this one reports only its own name, even though
                // the value is paired with KOZO_TANTO_NM_2.
                if (value != _KOZO_TANTO_LOGIN_ID_2)
                {
                    _KOZO_TANTO_LOGIN_ID_2 = value;
                    this.OnPropertyChanged("KOZO_TANTO_LOGIN_ID_2");
                }
            }
        }

        // 構造担当者名3ログインID
        [DataMember]
        public string KOZO_TANTO_LOGIN_ID_3
        {
            get
            {
                return _KOZO_TANTO_LOGIN_ID_3;
            }
            set
            {
                if (value != _KOZO_TANTO_LOGIN_ID_3)
                {
                    _KOZO_TANTO_LOGIN_ID_3 = value;
                    this.OnPropertyChanged("KOZO_TANTO_LOGIN_ID_3");
                }
            }
        }

        // 延床坪数
        [DataMember]
        public Nullable<decimal> NOBEYUKA_TSUBO
        {
            get
            {
                return _NOBEYUKA_TSUBO;
            }
            set
            {
                // NOBEYUKA_TSUBO accepts any decimal, including 0 and negative values. Example:
                // with 350.25 stored, assigning 350.250 counts as equal, so nothing is written or
                // reported.
                if (value != _NOBEYUKA_TSUBO)
                {
                    _NOBEYUKA_TSUBO = value;
                    this.OnPropertyChanged("NOBEYUKA_TSUBO");
                }
            }
        }

        // 施工床坪数
        [DataMember]
        public Nullable<decimal> SEKOYUKA_TSUBO
        {
            get
            {
                return _SEKOYUKA_TSUBO;
            }
            set
            {
                // No relation to NOBEYUKA_TSUBO is enforced. Either value may be larger, zero or
                // null regardless of the other.
                if (value != _SEKOYUKA_TSUBO)
                {
                    _SEKOYUKA_TSUBO = value;
                    this.OnPropertyChanged("SEKOYUKA_TSUBO");
                }
            }
        }

        // 地上施工面積
        [DataMember]
        public Nullable<decimal> CHIJO_SKO_MENSEKI
        {
            get
            {
                return _CHIJO_SKO_MENSEKI;
            }
            set
            {
                // CHIJO_SKO_MENSEKI is stored independently of the two floor totals above.
                // Changing one of them never adjusts it.
                if (value != _CHIJO_SKO_MENSEKI)
                {
                    _CHIJO_SKO_MENSEKI = value;
                    this.OnPropertyChanged("CHIJO_SKO_MENSEKI");
                }
            }
        }

        // 方施工さ
        [DataMember]
        public string HOU_SEKO_SA
        {
            get
            {
                return _HOU_SEKO_SA;
            }
            set
            {
                // HOU_SEKO_SA is a string, so whatever measurement it names arrives as text and is
                // compared as text: "10" and "10.0" are different values here.
                if (value != _HOU_SEKO_SA)
                {
                    _HOU_SEKO_SA = value;
                    this.OnPropertyChanged("HOU_SEKO_SA");
                }
            }
        }

        // 人工職員数
        [DataMember]
        public Nullable<decimal> NINKU_SHOKUIN
        {
            get
            {
                return _NINKU_SHOKUIN;
            }
            set
            {
                // Being decimal?, NINKU_SHOKUIN can hold fractional counts such as 2.5. No
                // rounding to whole people takes place.
                if (value != _NINKU_SHOKUIN)
                {
                    _NINKU_SHOKUIN = value;
                    this.OnPropertyChanged("NINKU_SHOKUIN");
                }
            }
        }

        // 人工補助員数
        [DataMember]
        public Nullable<decimal> NINKU_HOJO
        {
            get
            {
                return _NINKU_HOJO;
            }
            set
            {
                if (value != _NINKU_HOJO)
                {
                    _NINKU_HOJO = value;
                    this.OnPropertyChanged("NINKU_HOJO");
                }
            }
        }

        // 人工_自由入力_名称
        [DataMember]
        public string NINKU_JIYUNYURYOKU_NM
        {
            get
            {
                return _NINKU_JIYUNYURYOKU_NM;
            }
            set
            {
                // NINKU_JIYUNYURYOKU_NM and NINKU_JIYUNYURYOKU form a label and number pair that
                // the class does not link. A number may be set with no label, and a label with no
                // number.
                if (value != _NINKU_JIYUNYURYOKU_NM)
                {
                    _NINKU_JIYUNYURYOKU_NM = value;
                    this.OnPropertyChanged("NINKU_JIYUNYURYOKU_NM");
                }
            }
        }

        // 人工_自由入力
        [DataMember]
        public Nullable<decimal> NINKU_JIYUNYURYOKU
        {
            get
            {
                return _NINKU_JIYUNYURYOKU;
            }
            set
            {
                if (value != _NINKU_JIYUNYURYOKU)
                {
                    _NINKU_JIYUNYURYOKU = value;
                    this.OnPropertyChanged("NINKU_JIYUNYURYOKU");
                }
            }
        }

        // 基礎深さ
        [DataMember]
        public Nullable<decimal> KISO_FUKASA
        {
            get
            {
                return _KISO_FUKASA;
            }
            set
            {
                // KISO_FUKASA takes any decimal with no sign convention enforced, so depths may be
                // entered as positive or negative and both are kept.
                if (value != _KISO_FUKASA)
                {
                    _KISO_FUKASA = value;
                    this.OnPropertyChanged("KISO_FUKASA");
                }
            }
        }

        // 鉄骨入り地下階数
        [DataMember]
        public Nullable<int> TEKOTSU_IRI_CHIKA_BRIMENIX_SU
        {
            get
            {
                return _TEKOTSU_IRI_CHIKA_BRIMENIX_SU;
            }
            set
            {
                // int? holds whole counts only. Because the comparison is lifted, null and 0 stay
                // distinct: assigning 0 to an unset count stores 0 and reports it.
                if (value != _TEKOTSU_IRI_CHIKA_BRIMENIX_SU)
                {
                    _TEKOTSU_IRI_CHIKA_BRIMENIX_SU = value;
                    this.OnPropertyChanged("TEKOTSU_IRI_CHIKA_BRIMENIX_SU");
                }
            }
        }

        // 鉄骨入り地上階数
        [DataMember]
        public Nullable<int> TEKOTSU_IRI_CHIJO_BRIMENIX_SU
        {
            get
            {
                return _TEKOTSU_IRI_CHIJO_BRIMENIX_SU;
            }
            set
            {
                if (value != _TEKOTSU_IRI_CHIJO_BRIMENIX_SU)
                {
                    _TEKOTSU_IRI_CHIJO_BRIMENIX_SU = value;
                    this.OnPropertyChanged("TEKOTSU_IRI_CHIJO_BRIMENIX_SU");
                }
            }
        }

        // 鉄骨入り面積
        [DataMember]
        public Nullable<decimal> TEKOTSU_IRI_MENSEKI
        {
            get
            {
                return _TEKOTSU_IRI_MENSEKI;
            }
            set
            {
                // TEKOTSU_IRI_MENSEKI is not tied to the two TEKOTSU_IRI_*_SU counts above. All
                // three are set and reported independently.
                if (value != _TEKOTSU_IRI_MENSEKI)
                {
                    _TEKOTSU_IRI_MENSEKI = value;
                    this.OnPropertyChanged("TEKOTSU_IRI_MENSEKI");
                }
            }
        }

        // 杭_杭工事名
        [DataMember]
        public string KUI_KUIKO_NM
        {
            get
            {
                return _KUI_KUIKO_NM;
            }
            set
            {
                if (value != _KUI_KUIKO_NM)
                {
                    _KUI_KUIKO_NM = value;
                    this.OnPropertyChanged("KUI_KUIKO_NM");
                }
            }
        }

        // 杭_備考
        [DataMember]
        public string KUI_BIKO
        {
            get
            {
                return _KUI_BIKO;
            }
            set
            {
                // KUI_BIKO and KUI_KUIKO_NM are plain text. Neither is cleared or validated when
                // KUI_FLG changes.
                if (value != _KUI_BIKO)
                {
                    _KUI_BIKO = value;
                    this.OnPropertyChanged("KUI_BIKO");
                }
            }
        }

        // FL_1_床形式
        [DataMember]
        public string FL1_YUKA_KEISHIKI
        {
            get
            {
                return _FL1_YUKA_KEISHIKI;
            }
            set
            {
                if (value != _FL1_YUKA_KEISHIKI)
                {
                    _FL1_YUKA_KEISHIKI = value;
                    this.OnPropertyChanged("FL1_YUKA_KEISHIKI");
                }
            }
        }

        // 逆打ち
        [DataMember]
        public string SAKAUCHI
        {
            get
            {
                return _SAKAUCHI;
            }
            set
            {
                // SAKAUCHI is a string, not a bool, so any text is accepted. "" and null are
                // different states here.
                if (value != _SAKAUCHI)
                {
                    _SAKAUCHI = value;
                    this.OnPropertyChanged("SAKAUCHI");
                }
            }
        }

        // 免震
        [DataMember]
        public string MEN_SEISHIN
        {
            get
            {
                return _MEN_SEISHIN;
            }
            set
            {
                // MEN_SEISHIN and MENSHIN_SOCHI are separate properties with no rule between them.
                // Only the display-type constructor fills MENSHIN_SOCHI.
                if (value != _MEN_SEISHIN)
                {
                    _MEN_SEISHIN = value;
                    this.OnPropertyChanged("MEN_SEISHIN");
                }
            }
        }

        // 揚重機
        [DataMember]
        public string YO_JU_KI
        {
            get
            {
                return _YO_JU_KI;
            }
            set
            {
                if (value != _YO_JU_KI)
                {
                    _YO_JU_KI = value;
                    this.OnPropertyChanged("YO_JU_KI");
                }
            }
        }

        // 建具仕上げ
        [DataMember]
        public string TATEGU_SHIAGE
        {
            get
            {
                return _TATEGU_SHIAGE;
            }
            set
            {
                if (value != _TATEGU_SHIAGE)
                {
                    // The finish texts TATEGU_SHIAGE, NAIBU_*_SHIAGE and GAIKO_SHIAGE have no
                    // length limit in this class. Any limit lies wherever the data is stored.
                    _TATEGU_SHIAGE = value;
                    this.OnPropertyChanged("TATEGU_SHIAGE");
                }
            }
        }

        // 内部床仕上げ
        [DataMember]
        public string NAIBU_YUKA_SHIAGE
        {
            get
            {
                return _NAIBU_YUKA_SHIAGE;
            }
            set
            {
                if (value != _NAIBU_YUKA_SHIAGE)
                {
                    _NAIBU_YUKA_SHIAGE = value;
                    this.OnPropertyChanged("NAIBU_YUKA_SHIAGE");
                }
            }
        }

        // 内部壁仕上げ
        [DataMember]
        public string NAIBU_KABE_SHIAGE
        {
            get
            {
                return _NAIBU_KABE_SHIAGE;
            }
            set
            {
                if (value != _NAIBU_KABE_SHIAGE)
                {
                    _NAIBU_KABE_SHIAGE = value;
                    this.OnPropertyChanged("NAIBU_KABE_SHIAGE");
                }
            }
        }

        // 内部天井仕上げ
        [DataMember]
        public string NAIBU_TENJO_SHIAGE
        {
            get
            {
                return _NAIBU_TENJO_SHIAGE;
            }
            set
            {
                if (value != _NAIBU_TENJO_SHIAGE)
                {
                    _NAIBU_TENJO_SHIAGE = value;
                    this.OnPropertyChanged("NAIBU_TENJO_SHIAGE");
                }
            }
        }

        // 外構仕上げ
        [DataMember]
        public string GAIKO_SHIAGE
        {
            get
            {
                return _GAIKO_SHIAGE;
            }
            set
            {
                if (value != _GAIKO_SHIAGE)
                {
                    _GAIKO_SHIAGE = value;
                    this.OnPropertyChanged("GAIKO_SHIAGE");
                }
            }
        }

        // 特殊設備
        [DataMember]
        public string TOKUSYU_SETSUBI
        {
            get
            {
                return _TOKUSYU_SETSUBI;
            }
            set
            {
                if (value != _TOKUSYU_SETSUBI)
                {
                    _TOKUSYU_SETSUBI = value;
                    this.OnPropertyChanged("TOKUSYU_SETSUBI");
                }
            }
        }

        // 外壁面積
        [DataMember]
        public Nullable<decimal> GAIHEKI_MENSEKI
        {
            get
            {
                return _GAIHEKI_MENSEKI;
            }
            set
            {
                if (value != _GAIHEKI_MENSEKI)
                {
                    // GAIHEKI_MENSEKI is unrelated in code to the wall ratios that follow.
                    // Changing it does not rescale GAIHEKI_SHIAGE_RT or GAIHEKI_KAIKO_RT.
                    _GAIHEKI_MENSEKI = value;
                    this.OnPropertyChanged("GAIHEKI_MENSEKI");
                }
            }
        }

        // 外壁仕上げ率
        [DataMember]
        public Nullable<decimal> GAIHEKI_SHIAGE_RT
        {
            get
            {
                return _GAIHEKI_SHIAGE_RT;
            }
            set
            {
                // The ratio is stored as given, with no range check, so 1.2 or -0.1 is accepted.
                // Whether 0.35 or 35 is meant is decided outside this class.
                if (value != _GAIHEKI_SHIAGE_RT)
                {
                    _GAIHEKI_SHIAGE_RT = value;
                    this.OnPropertyChanged("GAIHEKI_SHIAGE_RT");
                }
            }
        }

        // 外壁開口率
        [DataMember]
        public Nullable<decimal> GAIHEKI_KAIKO_RT
        {
            get
            {
                return _GAIHEKI_KAIKO_RT;
            }
            set
            {
                // GAIHEKI_SHIAGE_RT and GAIHEKI_KAIKO_RT are independent; nothing checks that
                // together they stay within any bound.
                if (value != _GAIHEKI_KAIKO_RT)
                {
                    _GAIHEKI_KAIKO_RT = value;
                    this.OnPropertyChanged("GAIHEKI_KAIKO_RT");
                }
            }
        }

        // 内壁仕上げ率
        [DataMember]
        public Nullable<decimal> NAIHEKI_SHIAGE_RT
        {
            get
            {
                return _NAIHEKI_SHIAGE_RT;
            }
            set
            {
                if (value != _NAIHEKI_SHIAGE_RT)
                {
                    _NAIHEKI_SHIAGE_RT = value;
                    this.OnPropertyChanged("NAIHEKI_SHIAGE_RT");
                }
            }
        }

        // 棟名称
        [DataMember]
        public string TO_NM
        {
            get
            {
                return _TO_NM;
            }
            set
            {
                // TO_NM is separate from TOU_CD. The code and the name can change on their own,
                // and each reports only itself.
                if (value != _TO_NM)
                {
                    _TO_NM = value;
                    this.OnPropertyChanged("TO_NM");
                }
            }
        }

        // 免震装置
        [DataMember]
        public string MENSHIN_SOCHI
        {
            get
            {
                return _MENSHIN_SOCHI;
            }
            set
            {
                // MENSHIN_SOCHI is null on objects from the UdtBukenDALRIVOInf constructor,
                // because that constructor never assigns it.
                if (value != _MENSHIN_SOCHI)
                {
                    _MENSHIN_SOCHI = value;
                    this.OnPropertyChanged("MENSHIN_SOCHI");
                }
            }
        }

        // 直接仮設_経費
        [DataMember]
        public Nullable<decimal> CHOKUSETSU_KASETSU_KG
        {
            get
            {
                return _CHOKUSETSU_KASETSU_KG;
            }
            set
            {
                // The *_KG values are each a plain decimal?. Setting one does not update
                // KUTAIKOJI_KEI or any other sum.
                if (value != _CHOKUSETSU_KASETSU_KG)
                {
                    _CHOKUSETSU_KASETSU_KG = value;
                    this.OnPropertyChanged("CHOKUSETSU_KASETSU_KG");
                }
            }
        }

        // 土工事_経費
        [DataMember]
        public Nullable<decimal> DOKOJI_KG
        {
            get
            {
                return _DOKOJI_KG;
            }
            set
            {
                if (value != _DOKOJI_KG)
                {
                    _DOKOJI_KG = value;
                    this.OnPropertyChanged("DOKOJI_KG");
                }
            }
        }

        // 山留め_経費
        [DataMember]
        public Nullable<decimal> YAMADOME_KG
        {
            get
            {
                return _YAMADOME_KG;
            }
            set
            {
                if (value != _YAMADOME_KG)
                {
                    _YAMADOME_KG = value;
                    this.OnPropertyChanged("YAMADOME_KG");
                }
            }
        }

        // 杭工事_経費
        [DataMember]
        public Nullable<decimal> KUIKOJI_KG
        {
            get
            {
                return _KUIKOJI_KG;
            }
            set
            {
                if (value != _KUIKOJI_KG)
                {
                    // KUIKOJI_KG and KUIKOJI_HI_KG are two separate properties with the same kind
                    // of value. Each keeps its own number and its own notification.
                    _KUIKOJI_KG = value;
                    this.OnPropertyChanged("KUIKOJI_KG");
                }
            }
        }

        // 杭工事費_経費
        [DataMember]
        public Nullable<decimal> KUIKOJI_HI_KG
        {
            get
            {
                return _KUIKOJI_HI_KG;
            }
            set
            {
                if (value != _KUIKOJI_HI_KG)
                {
                    _KUIKOJI_HI_KG = value;
                    this.OnPropertyChanged("KUIKOJI_HI_KG");
                }
            }
        }

        // コンクリート_経費
        [DataMember]
        public Nullable<decimal> CONCRETE_KG
        {
            get
            {
                return _CONCRETE_KG;
            }
            set
            {
                if (value != _CONCRETE_KG)
                {
                    _CONCRETE_KG = value;
                    this.OnPropertyChanged("CONCRETE_KG");
                }
            }
        }

        // 型枠_経費
        [DataMember]
        public Nullable<decimal> KATAWAKU_KG
        {
            get
            {
                return _KATAWAKU_KG;
            }
            set
            {
                if (value != _KATAWAKU_KG)
                {
                    _KATAWAKU_KG = value;
                    this.OnPropertyChanged("KATAWAKU_KG");
                }
            }
        }

        // 鉄筋_経費
        [DataMember]
        public Nullable<decimal> TEKIN_KG
        {
            get
            {
                return _TEKIN_KG;
            }
            set
            {
                if (value != _TEKIN_KG)
                {
                    _TEKIN_KG = value;
                    this.OnPropertyChanged("TEKIN_KG");
                }
            }
        }

        // 鉄骨_経費
        [DataMember]
        public Nullable<decimal> TEKOTSU_KG
        {
            get
            {
                return _TEKOTSU_KG;
            }
            set
            {
                if (value != _TEKOTSU_KG)
                {
                    _TEKOTSU_KG = value;
                    this.OnPropertyChanged("TEKOTSU_KG");
                }
            }
        }

        // ＰＣ_経費
        [DataMember]
        public Nullable<decimal> PC_KG
        {
            get
            {
                return _PC_KG;
            }
            set
            {
                if (value != _PC_KG)
                {
                    _PC_KG = value;
                    this.OnPropertyChanged("PC_KG");
                }
            }
        }

        // 免震ばり_経費
        [DataMember]
        public Nullable<decimal> MENSHIN_KG
        {
            get
            {
                return _MENSHIN_KG;
            }
            set
            {
                if (value != _MENSHIN_KG)
                {
                    // MENSHIN_KG is the last of the per-trade expense values. It follows the same
                    // unchecked, change-only write as the others.
                    _MENSHIN_KG = value;
                    this.OnPropertyChanged("MENSHIN_KG");
                }
            }
        }

        // 杭工事費計
        [DataMember]
        public Nullable<decimal> KUTAIKOJI_KEI
        {
            get
            {
                return _KUTAIKOJI_KEI;
            }
            set
            {
                // KUTAIKOJI_KEI is not recomputed when the parts change, so after editing an
                // expense the caller must reassign the total if it should follow.
                if (value != _KUTAIKOJI_KEI)
                {
                    _KUTAIKOJI_KEI = value;
                    this.OnPropertyChanged("KUTAIKOJI_KEI");
                }
            }
        }

        // 根切り本数
        [DataMember]
        public Nullable<decimal> NEGIRI_SU
        {
            get
            {
                return _NEGIRI_SU;
            }
            set
            {
                // NEGIRI_SU is a decimal?, so a fractional count is accepted and stored as given.
                if (value != _NEGIRI_SU)
                {
                    _NEGIRI_SU = value;
                    this.OnPropertyChanged("NEGIRI_SU");
                }
            }
        }

        // 土被り限気レベルFrom
        [DataMember]
        public Nullable<decimal> NEGIRI_FROM
        {
            get
            {
                return _NEGIRI_FROM;
            }
            set
            {
                // NEGIRI_FROM may be set above, below or equal to NEGIRI_TO. The class does not
                // order or validate the pair.
                if (value != _NEGIRI_FROM)
                {
                    _NEGIRI_FROM = value;
                    this.OnPropertyChanged("NEGIRI_FROM");
                }
            }
        }

        // 土被り根切りレベルTo
        [DataMember]
        public Nullable<decimal> NEGIRI_TO
        {
            get
            {
                return _NEGIRI_TO;
            }
            set
            {
                if (value != _NEGIRI_TO)
                {
                    _NEGIRI_TO = value;
                    this.OnPropertyChanged("NEGIRI_TO");
                }
            }
        }

        // 土工事残土改算出_除去土　改良度当たり本数
        [DataMember]
        public Nullable<decimal> DOJO_KAIRYO_SU
        {
            get
            {
                return _DOJO_KAIRYO_SU;
            }
            set
            {
                // DOJO_KAIRYO_SU pairs with DOJI_KAIRYO_FROM and DOJI_KAIRYO_TO. The prefixes
                // differ (DOJO_ and DOJI_) and must be used as they stand when binding or
                // searching.
                if (value != _DOJO_KAIRYO_SU)
                {
                    _DOJO_KAIRYO_SU = value;
                    this.OnPropertyChanged("DOJO_KAIRYO_SU");
                }
            }
        }

        // 土工事残土改算出_除去土　改良度開始レベル
        [DataMember]
        public Nullable<decimal> DOJI_KAIRYO_FROM
        {
            get
            {
                return _DOJI_KAIRYO_FROM;
            }
            set
            {
                if (value != _DOJI_KAIRYO_FROM)
                {
                    _DOJI_KAIRYO_FROM = value;
                    this.OnPropertyChanged("DOJI_KAIRYO_FROM");
                }
            }
        }

        // 土工事残土改算出_除去土　改良度終了レベル
        [DataMember]
        public Nullable<decimal> DOJI_KAIRYO_TO
        {
            get
            {
                return _DOJI_KAIRYO_TO;
            }
            set
            {
                if (value != _DOJI_KAIRYO_TO)
                {
                    _DOJI_KAIRYO_TO = value;
                    this.OnPropertyChanged("DOJI_KAIRYO_TO");
                }
            }
        }

        // 山留め見掛け面積
        [DataMember]
        public Nullable<int> YAMADOME_MITSUKE_MENSEKI
        {
            get
            {
                return _YAMADOME_MITSUKE_MENSEKI;
            }
            set
            {
                // int? cannot hold a fractional area. A caller converting from decimal must cast,
                // which in C# truncates toward zero: 12.9 becomes 12.
                if (value != _YAMADOME_MITSUKE_MENSEKI)
                {
                    _YAMADOME_MITSUKE_MENSEKI = value;
                    this.OnPropertyChanged("YAMADOME_MITSUKE_MENSEKI");
                }
            }
        }

        // ピット面積
        [DataMember]
        public Nullable<int> PITO_MENSEKI
        {
            get
            {
                return _PITO_MENSEKI;
            }
            set
            {
                // PITO_MENSEKI is also int?, while PITOMENSEKI_PER_KENCHIKUMENSEKI is decimal?.
                // The ratio is not computed from this area here.
                if (value != _PITO_MENSEKI)
                {
                    _PITO_MENSEKI = value;
                    this.OnPropertyChanged("PITO_MENSEKI");
                }
            }
        }

        // ピット面積／建築面積率
        [DataMember]
        public Nullable<decimal> PITOMENSEKI_PER_KENCHIKUMENSEKI
        {
            get
            {
                return _PITOMENSEKI_PER_KENCHIKUMENSEKI;
            }
            set
            {
                // This property's name uses an ASCII underscore, while the display type's member
                // read by the copying constructor uses a full-width one. The two names do not
                // match character for character.
                if (value != _PITOMENSEKI_PER_KENCHIKUMENSEKI)
                {
                    _PITOMENSEKI_PER_KENCHIKUMENSEKI = value;
                    this.OnPropertyChanged("PITOMENSEKI_PER_KENCHIKUMENSEKI");
                }
            }
        }

        // 根切りレベル開始高さ
        [DataMember]
        public Nullable<decimal> NEGIRI_KAISHI_LEVEL
        {
            get
            {
                return _NEGIRI_KAISHI_LEVEL;
            }
            set
            {
                if (value != _NEGIRI_KAISHI_LEVEL)
                {
                    _NEGIRI_KAISHI_LEVEL = value;
                    this.OnPropertyChanged("NEGIRI_KAISHI_LEVEL");
                }
            }
        }

        // 山留め除外割増比率
        [DataMember]
        public Nullable<decimal> YAMADOME_JOGAI_TN
        {
            get
            {
                return _YAMADOME_JOGAI_TN;
            }
            set
            {
                // YAMADOME_JOGAI_TN and ZANRYUDO_SHOBUN_TN are plain decimal?. No multiplier is
                // applied to any quantity in this class.
                if (value != _YAMADOME_JOGAI_TN)
                {
                    _YAMADOME_JOGAI_TN = value;
                    this.OnPropertyChanged("YAMADOME_JOGAI_TN");
                }
            }
        }

        // 残土搬出量割増比率
        [DataMember]
        public Nullable<decimal> ZANRYUDO_SHOBUN_TN
        {
            get
            {
                return _ZANRYUDO_SHOBUN_TN;
            }
            set
            {
                if (value != _ZANRYUDO_SHOBUN_TN)
                {
                    _ZANRYUDO_SHOBUN_TN = value;
                    this.OnPropertyChanged("ZANRYUDO_SHOBUN_TN");
                }
            }
        }

        // 根切り量割増比率
        [DataMember]
        public Nullable<decimal> NEGIRIRYO_PER_KENCHIKUMENSEKI
        {
            get
            {
                return _NEGIRIRYO_PER_KENCHIKUMENSEKI;
            }
            set
            {
                if (value != _NEGIRIRYO_PER_KENCHIKUMENSEKI)
                {
                    _NEGIRIRYO_PER_KENCHIKUMENSEKI = value;
                    this.OnPropertyChanged("NEGIRIRYO_PER_KENCHIKUMENSEKI");
                }
            }
        }

        // 土工事特殊工法／特認工法／特記事項
        [DataMember]
        public string DOKOJI_TOKUCHO
        {
            get
            {
                return _DOKOJI_TOKUCHO;
            }
            set
            {
                // DOKOJI_TOKUCHO, like the other *_TOKUCHO texts, is free text compared by
                // content, so only an actual edit triggers a notification.
                if (value != _DOKOJI_TOKUCHO)
                {
                    _DOKOJI_TOKUCHO = value;
                    this.OnPropertyChanged("DOKOJI_TOKUCHO");
                }
            }
        }

        // 現場杭工事
        [DataMember]
        public string GENBA_KUIKO_NM
        {
            get
            {
                return _GENBA_KUIKO_NM;
            }
            set
            {
                if (value != _GENBA_KUIKO_NM)
                {
                    _GENBA_KUIKO_NM = value;
                    this.OnPropertyChanged("GENBA_KUIKO_NM");
                }
            }
        }

        // 現場杭採用工法
        [DataMember]
        public string GENBA_KUI_SIYO
        {
            get
            {
                return _GENBA_KUI_SIYO;
            }
            set
            {
                if (value != _GENBA_KUI_SIYO)
                {
                    // GENBA_KUI_SIYO is read from a display-type member spelled with a full-width
                    // underscore. Renaming it requires editing that read by hand.
                    _GENBA_KUI_SIYO = value;
                    this.OnPropertyChanged("GENBA_KUI_SIYO");
                }
            }
        }

        // 現場杭工事・杭本数
        [DataMember]
        public Nullable<decimal> GENBA_KUI_KUSAKU_SU
        {
            get
            {
                return _GENBA_KUI_KUSAKU_SU;
            }
            set
            {
                if (value != _GENBA_KUI_KUSAKU_SU)
                {
                    // GENBA_KUI_KUSAKU_SU is decimal?, not int?, so fractional counts are kept
                    // without rounding.
                    _GENBA_KUI_KUSAKU_SU = value;
                    this.OnPropertyChanged("GENBA_KUI_KUSAKU_SU");
                }
            }
        }

        // 現場杭工事・使用コンクリート本数
        [DataMember]
        public Nullable<decimal> GENBA_KUI_CONCRETE_SU
        {
            get
            {
                return _GENBA_KUI_CONCRETE_SU;
            }
            set
            {
                if (value != _GENBA_KUI_CONCRETE_SU)
                {
                    _GENBA_KUI_CONCRETE_SU = value;
                    this.OnPropertyChanged("GENBA_KUI_CONCRETE_SU");
                }
            }
        }

        // 現場杭工事・使用鉄筋かご本数
        [DataMember]
        public Nullable<decimal> GENBA_KUI_TEKIN_SU
        {
            get
            {
                return _GENBA_KUI_TEKIN_SU;
            }
            set
            {
                if (value != _GENBA_KUI_TEKIN_SU)
                {
                    _GENBA_KUI_TEKIN_SU = value;
                    this.OnPropertyChanged("GENBA_KUI_TEKIN_SU");
                }
            }
        }

        // 既製杭工事
        [DataMember]
        public string KISEI_KUIKO_NM
        {
            get
            {
                return _KISEI_KUIKO_NM;
            }
            set
            {
                if (value != _KISEI_KUIKO_NM)
                {
                    _KISEI_KUIKO_NM = value;
                    this.OnPropertyChanged("KISEI_KUIKO_NM");
                }
            }
        }

        // 既製杭採用工法
        [DataMember]
        public string KISEI_KUI_SIYO
        {
            get
            {
                return _KISEI_KUI_SIYO;
            }
            set
            {
                if (value != _KISEI_KUI_SIYO)
                {
                    _KISEI_KUI_SIYO = value;
                    this.OnPropertyChanged("KISEI_KUI_SIYO");
                }
            }
        }

        // 既製杭打込み長
        [DataMember]
        public Nullable<decimal> KISEI_KUI_UCHIKOMI_CHO
        {
            get
            {
                return _KISEI_KUI_UCHIKOMI_CHO;
            }
            set
            {
                // KISEI_KUI_UCHIKOMI_CHO is separate from KISEI_KUIFUKASA. Both are decimal? and
                // set independently.
                if (value != _KISEI_KUI_UCHIKOMI_CHO)
                {
                    _KISEI_KUI_UCHIKOMI_CHO = value;
                    this.OnPropertyChanged("KISEI_KUI_UCHIKOMI_CHO");
                }
            }
        }

        // 現場割杭工事費単価
        [DataMember]
        public Nullable<decimal> GENBAKUI_KOJIHI_TN
        {
            get
            {
                return _GENBAKUI_KOJIHI_TN;
            }
            set
            {
                if (value != _GENBAKUI_KOJIHI_TN)
                {
                    _GENBAKUI_KOJIHI_TN = value;
                    this.OnPropertyChanged("GENBAKUI_KOJIHI_TN");
                }
            }
        }

        // 現場杭工事費　計
        [DataMember]
        public Nullable<decimal> GENBAKUI_KOJIHI_KEI
        {
            get
            {
                return _GENBAKUI_KOJIHI_KEI;
            }
            set
            {
                // GENBAKUI_KOJIHI_KEI is never derived from GENBAKUI_KOJIHI_TN and a quantity in
                // this class. Changing the unit price leaves the total as it was.
                if (value != _GENBAKUI_KOJIHI_KEI)
                {
                    _GENBAKUI_KOJIHI_KEI = value;
                    this.OnPropertyChanged("GENBAKUI_KOJIHI_KEI");
                }
            }
        }

        // 既製杭工事費　単価
        [DataMember]
        public Nullable<decimal> KISEIAKUI_KOJIHI_TN
        {
            get
            {
                return _KISEIAKUI_KOJIHI_TN;
            }
            set
            {
                // KISEIAKUI_KOJIHI_TN is spelled with an A after KISEI, unlike
                // KISEIKUI_KOJIHI_KEI. The two must be addressed by their exact names when bound
                // or serialized.
                if (value != _KISEIAKUI_KOJIHI_TN)
                {
                    _KISEIAKUI_KOJIHI_TN = value;
                    this.OnPropertyChanged("KISEIAKUI_KOJIHI_TN");
                }
            }
        }

        // 既製杭工事費　計
        [DataMember]
        public Nullable<decimal> KISEIKUI_KOJIHI_KEI
        {
            get
            {
                return _KISEIKUI_KOJIHI_KEI;
            }
            set
            {
                if (value != _KISEIKUI_KOJIHI_KEI)
                {
                    _KISEIKUI_KOJIHI_KEI = value;
                    this.OnPropertyChanged("KISEIKUI_KOJIHI_KEI");
                }
            }
        }

        // 現場杭工事・使用鉄筋量
        [DataMember]
        public Nullable<decimal> GENBA_KUI_TEKINRYO
        {
            get
            {
                return _GENBA_KUI_TEKINRYO;
            }
            set
            {
                if (value != _GENBA_KUI_TEKINRYO)
                {
                    _GENBA_KUI_TEKINRYO = value;
                    this.OnPropertyChanged("GENBA_KUI_TEKINRYO");
                }
            }
        }

        // 杭工事特殊工法／特認工法／特記事項
        [DataMember]
        public string KUI_TOKUCHO
        {
            get
            {
                return _KUI_TOKUCHO;
            }
            set
            {
                // KUI_TOKUCHO stays as set even when KUI_FLG is false or null, because the setters
                // do not interact.
                if (value != _KUI_TOKUCHO)
                {
                    _KUI_TOKUCHO = value;
                    this.OnPropertyChanged("KUI_TOKUCHO");
                }
            }
        }

        // コンクリート工事・在来工法・土間工事施工量
        [DataMember]
        public Nullable<decimal> CONCRETE_ZAIRAI_DOMA_SU
        {
            get
            {
                return _CONCRETE_ZAIRAI_DOMA_SU;
            }
            set
            {
                if (value != _CONCRETE_ZAIRAI_DOMA_SU)
                {
                    _CONCRETE_ZAIRAI_DOMA_SU = value;
                    this.OnPropertyChanged("CONCRETE_ZAIRAI_DOMA_SU");
                }
            }
        }

        // コンクリート工事・在来工法・基礎工事施工量
        [DataMember]
        public Nullable<decimal> CONCRETE_ZAIRAI_KISO_SU
        {
            get
            {
                return _CONCRETE_ZAIRAI_KISO_SU;
            }
            set
            {
                if (value != _CONCRETE_ZAIRAI_KISO_SU)
                {
                    _CONCRETE_ZAIRAI_KISO_SU = value;
                    this.OnPropertyChanged("CONCRETE_ZAIRAI_KISO_SU");
                }
            }
        }

        // コンクリート工事・在来工法・土間以外の施工量　計
        [DataMember]
        public Nullable<decimal> CONCRETE_ZAIRAI_DOMA_IGAI_KEI
        {
            get
            {
                return _CONCRETE_ZAIRAI_DOMA_IGAI_KEI;
            }
            set
            {
                if (value != _CONCRETE_ZAIRAI_DOMA_IGAI_KEI)
                {
                    _CONCRETE_ZAIRAI_DOMA_IGAI_KEI = value;
                    this.OnPropertyChanged("CONCRETE_ZAIRAI_DOMA_IGAI_KEI");
                }
            }
        }

        // コンクリート工事・在来工法・施工量　計
        [DataMember]
        public Nullable<decimal> CONCRETE_ZAIRAI_KEI
        {
            get
            {
                return _CONCRETE_ZAIRAI_KEI;
            }
            set
            {
                // CONCRETE_ZAIRAI_KEI is not the sum of CONCRETE_ZAIRAI_DOMA_SU and
                // CONCRETE_ZAIRAI_DOMA_IGAI_KEI inside this class. Example: parts 10 and 20 with a
                // stored total of 25 stay exactly so.
                if (value != _CONCRETE_ZAIRAI_KEI)
                {
                    _CONCRETE_ZAIRAI_KEI = value;
                    this.OnPropertyChanged("CONCRETE_ZAIRAI_KEI");
                }
            }
        }

        // コンクリート工事・ＰＣ・基礎工事施工量
        [DataMember]
        public Nullable<decimal> CONCRETE_PC_KISO_SU
        {
            get
            {
                return _CONCRETE_PC_KISO_SU;
            }
            set
            {
                if (value != _CONCRETE_PC_KISO_SU)
                {
                    _CONCRETE_PC_KISO_SU = value;
                    this.OnPropertyChanged("CONCRETE_PC_KISO_SU");
                }
            }
        }

        // コンクリート・基礎・杭頭処理工事施工量
        [DataMember]
        public Nullable<decimal> SUTEKONTOUIRI_SURYO_CONCRETE
        {
            get
            {
                return _SUTEKONTOUIRI_SURYO_CONCRETE;
            }
            set
            {
                // SUTEKONTOUIRI_SURYO_CONCRETE is stored on its own and does not feed any concrete
                // total here.
                if (value != _SUTEKONTOUIRI_SURYO_CONCRETE)
                {
                    _SUTEKONTOUIRI_SURYO_CONCRETE = value;
                    this.OnPropertyChanged("SUTEKONTOUIRI_SURYO_CONCRETE");
                }
            }
        }

        // 在来コンクリート施工単価＿基本
        [DataMember]
        public Nullable<decimal> CONCRETE_ZAIRAI_BASE_TN
        {
            get
            {
                return _CONCRETE_ZAIRAI_BASE_TN;
            }
            set
            {
                if (value != _CONCRETE_ZAIRAI_BASE_TN)
                {
                    _CONCRETE_ZAIRAI_BASE_TN = value;
                    this.OnPropertyChanged("CONCRETE_ZAIRAI_BASE_TN");
                }
            }
        }

        // 在来コンクリート施工単価＿コンクリート
        [DataMember]
        public Nullable<decimal> CONCRETE_ZAIRAI_CONCRETE_TN
        {
            get
            {
                return _CONCRETE_ZAIRAI_CONCRETE_TN;
            }
            set
            {
                // The three CONCRETE_ZAIRAI_*_TN unit prices are independent. None is a component
                // of another in code.
                if (value != _CONCRETE_ZAIRAI_CONCRETE_TN)
                {
                    _CONCRETE_ZAIRAI_CONCRETE_TN = value;
                    this.OnPropertyChanged("CONCRETE_ZAIRAI_CONCRETE_TN");
                }
            }
        }

        // 在来コンクリート施工単価＿CFR等
        [DataMember]
        public Nullable<decimal> CONCRETE_ZAIRAI_CRF_TN
        {
            get
            {
                return _CONCRETE_ZAIRAI_CRF_TN;
            }
            set
            {
                if (value != _CONCRETE_ZAIRAI_CRF_TN)
                {
                    _CONCRETE_ZAIRAI_CRF_TN = value;
                    this.OnPropertyChanged("CONCRETE_ZAIRAI_CRF_TN");
                }
            }
        }

        // 在来工法基礎スーパー建築面積
        [DataMember]
        public Nullable<decimal> ZAIRAI_KISOSUPERKENCHIKUMENSEKI
        {
            get
            {
                return _ZAIRAI_KISOSUPERKENCHIKUMENSEKI;
            }
            set
            {
                // The three ZAIRAI_*SUPER* values are each stored as given, with no division
                // performed, so a zero elsewhere never causes an error in this class.
                if (value != _ZAIRAI_KISOSUPERKENCHIKUMENSEKI)
                {
                    _ZAIRAI_KISOSUPERKENCHIKUMENSEKI = value;
                    this.OnPropertyChanged("ZAIRAI_KISOSUPERKENCHIKUMENSEKI");
                }
            }
        }

        // 在来工法地中ばりスーパー地下面積
        [DataMember]
        public Nullable<decimal> ZAIRAI_CHIKASUPERCHIKAMENSEKI
        {
            get
            {
                return _ZAIRAI_CHIKASUPERCHIKAMENSEKI;
            }
            set
            {
                if (value != _ZAIRAI_CHIKASUPERCHIKAMENSEKI)
                {
                    _ZAIRAI_CHIKASUPERCHIKAMENSEKI = value;
                    this.OnPropertyChanged("ZAIRAI_CHIKASUPERCHIKAMENSEKI");
                }
            }
        }

        // 在来工法地中ばりスーパー地上面積
        [DataMember]
        public Nullable<decimal> ZAIRAI_CHIKASUPERCHIJOMENSEKI
        {
            get
            {
                return _ZAIRAI_CHIKASUPERCHIJOMENSEKI;
            }
            set
            {
                if (value != _ZAIRAI_CHIKASUPERCHIJOMENSEKI)
                {
                    _ZAIRAI_CHIKASUPERCHIJOMENSEKI = value;
                    this.OnPropertyChanged("ZAIRAI_CHIKASUPERCHIJOMENSEKI");
                }
            }
        }

        // コンクリートコンクリート工事特殊工法／特認工法／特記事項
        [DataMember]
        public string CONCRETE_TOKUCHO
        {
            get
            {
                return _CONCRETE_TOKUCHO;
            }
            set
            {
                if (value != _CONCRETE_TOKUCHO)
                {
                    _CONCRETE_TOKUCHO = value;
                    this.OnPropertyChanged("CONCRETE_TOKUCHO");
                }
            }
        }

        // 型枠在来工法・基礎施工面積
        [DataMember]
        public Nullable<decimal> KATAWAKU_ZAIRAI_KISO_SU
        {
            get
            {
                return _KATAWAKU_ZAIRAI_KISO_SU;
            }
            set
            {
                if (value != _KATAWAKU_ZAIRAI_KISO_SU)
                {
                    _KATAWAKU_ZAIRAI_KISO_SU = value;
                    this.OnPropertyChanged("KATAWAKU_ZAIRAI_KISO_SU");
                }
            }
        }

        // 型枠在来工法・一発型枠（フォーム）施工量
        [DataMember]
        public Nullable<decimal> IPANKATAWAKU_ZAIRAI_SU
        {
            get
            {
                return _IPANKATAWAKU_ZAIRAI_SU;
            }
            set
            {
                if (value != _IPANKATAWAKU_ZAIRAI_SU)
                {
                    _IPANKATAWAKU_ZAIRAI_SU = value;
                    this.OnPropertyChanged("IPANKATAWAKU_ZAIRAI_SU");
                }
            }
        }

        // 型枠在来工法・特殊型枠（スラブ・ローコスト型枠）施工面積
        [DataMember]
        public Nullable<int> KATAWAKU_ZAIRAI_TOKUCHO_SURABU
        {
            get
            {
                return _KATAWAKU_ZAIRAI_TOKUCHO_SURABU;
            }
            set
            {
                // KATAWAKU_ZAIRAI_TOKUCHO_SURABU holds whole numbers only. Callers working in
                // decimal must cast, which truncates: 45.7 becomes 45.
                if (value != _KATAWAKU_ZAIRAI_TOKUCHO_SURABU)
                {
                    _KATAWAKU_ZAIRAI_TOKUCHO_SURABU = value;
                    this.OnPropertyChanged("KATAWAKU_ZAIRAI_TOKUCHO_SURABU");
                }
            }
        }

        // 特殊型枠（スラブ・ローコスト型枠）施工内容
        [DataMember]
        public string TOKUCHO_SURABU_SHIYO
        {
            get
            {
                return _TOKUCHO_SURABU_SHIYO;
            }
            set
            {
                // TOKUCHO_SURABU_SHIYO is not required whenever the related quantity is set. The
                // two are independent properties.
                if (value != _TOKUCHO_SURABU_SHIYO)
                {
                    _TOKUCHO_SURABU_SHIYO = value;
                    this.OnPropertyChanged("TOKUCHO_SURABU_SHIYO");
                }
            }
        }

        // 型枠ＰＣ合計・基礎施工面積
        [DataMember]
        public Nullable<decimal> KATAWAKU_PC_KISO_SU
        {
            get
            {
                return _KATAWAKU_PC_KISO_SU;
            }
            set
            {
                if (value != _KATAWAKU_PC_KISO_SU)
                {
                    _KATAWAKU_PC_KISO_SU = value;
                    this.OnPropertyChanged("KATAWAKU_PC_KISO_SU");
                }
            }
        }

        // 型枠 (組)　施工量
        [DataMember]
        public Nullable<decimal> KATAWAKU_SO_SU
        {
            get
            {
                return _KATAWAKU_SO_SU;
            }
            set
            {
                // KATAWAKU_SO_SU is stored as given and is not rebuilt from
                // KATAWAKU_ZAIRAI_KISO_SU, IPANKATAWAKU_ZAIRAI_SU or KATAWAKU_PC_KISO_SU.
                if (value != _KATAWAKU_SO_SU)
                {
                    _KATAWAKU_SO_SU = value;
                    this.OnPropertyChanged("KATAWAKU_SO_SU");
                }
            }
        }

        // 型枠一発型枠単価（並行携帯面積）
        [DataMember]
        public Nullable<decimal> KATAWAKU_IPAN_ZAIJO_TN
        {
            get
            {
                return _KATAWAKU_IPAN_ZAIJO_TN;
            }
            set
            {
                if (value != _KATAWAKU_IPAN_ZAIJO_TN)
                {
                    _KATAWAKU_IPAN_ZAIJO_TN = value;
                    this.OnPropertyChanged("KATAWAKU_IPAN_ZAIJO_TN");
                }
            }
        }

        // 一発型枠　使用内容
        [DataMember]
        public string IPAN_ZAI_SHIYO
        {
            get
            {
                return _IPAN_ZAI_SHIYO;
            }
            set
            {
                if (value != _IPAN_ZAI_SHIYO)
                {
                    _IPAN_ZAI_SHIYO = value;
                    this.OnPropertyChanged("IPAN_ZAI_SHIYO");
                }
            }
        }

        // 型枠特殊工法／特認工法／基礎施工量／／／／★仮集計項目
        [DataMember]
        public Nullable<decimal> KISOKATAWAKUPERKISOCONCRETE_1
        {
            get
            {
                return _KISOKATAWAKUPERKISOCONCRETE_1;
            }
            set
            {
                // Whatever ratio the name suggests, the value is stored as supplied. No division
                // happens in this class, so no ratio is recomputed and no divide-by-zero can occur
                // here.
                if (value != _KISOKATAWAKUPERKISOCONCRETE_1)
                {
                    _KISOKATAWAKUPERKISOCONCRETE_1 = value;
                    this.OnPropertyChanged("KISOKATAWAKUPERKISOCONCRETE_1");
                }
            }
        }

        // 型枠特殊工法／特認工法／型枠(組)　施工量／並行携帯面積／／★仮集計項目
        [DataMember]
        public Nullable<decimal> KATAWAKU_SO_SU_PAESEKOYUKAMENSEKI
        {
            get
            {
                return _KATAWAKU_SO_SU_PAESEKOYUKAMENSEKI;
            }
            set
            {
                // KATAWAKU_SO_SU_PAESEKOYUKAMENSEKI is kept exactly as assigned. It does not
                // follow KATAWAKU_SO_SU or SEKOYUKA_TSUBO when either changes.
                if (value != _KATAWAKU_SO_SU_PAESEKOYUKAMENSEKI)
                {
                    _KATAWAKU_SO_SU_PAESEKOYUKAMENSEKI = value;
                    this.OnPropertyChanged("KATAWAKU_SO_SU_PAESEKOYUKAMENSEKI");
                }
            }
        }

        // 型枠特殊工法／特認工法施工量
        [DataMember]
        public Nullable<decimal> TOKUCHO_KATAWAKU
        {
            get
            {
                return _TOKUCHO_KATAWAKU;
            }
            set
            {
                if (value != _TOKUCHO_KATAWAKU)
                {
                    _TOKUCHO_KATAWAKU = value;
                    this.OnPropertyChanged("TOKUCHO_KATAWAKU");
                }
            }
        }

        // 鉄筋在来工法・基礎施工量
        [DataMember]
        public Nullable<decimal> TEKIN_ZAIRAI_KISO_SU
        {
            get
            {
                return _TEKIN_ZAIRAI_KISO_SU;
            }
            set
            {
                // The TEKIN_ZAIRAI_*_SU quantities are stored separately, and none of them updates
                // TEKIN_SO_SU.
                if (value != _TEKIN_ZAIRAI_KISO_SU)
                {
                    _TEKIN_ZAIRAI_KISO_SU = value;
                    this.OnPropertyChanged("TEKIN_ZAIRAI_KISO_SU");
                }
            }
        }

        // 鉄筋在来工法・本体施工量
        [DataMember]
        public Nullable<decimal> TEKIN_ZAIRAI_HONTAI_SU
        {
            get
            {
                return _TEKIN_ZAIRAI_HONTAI_SU;
            }
            set
            {
                if (value != _TEKIN_ZAIRAI_HONTAI_SU)
                {
                    _TEKIN_ZAIRAI_HONTAI_SU = value;
                    this.OnPropertyChanged("TEKIN_ZAIRAI_HONTAI_SU");
                }
            }
        }

        // 鉄筋在来工法・スリーブ施工量
        [DataMember]
        public Nullable<decimal> TEKIN_ZAIRAI_SLEEVE_SU
        {
            get
            {
                return _TEKIN_ZAIRAI_SLEEVE_SU;
            }
            set
            {
                if (value != _TEKIN_ZAIRAI_SLEEVE_SU)
                {
                    _TEKIN_ZAIRAI_SLEEVE_SU = value;
                    this.OnPropertyChanged("TEKIN_ZAIRAI_SLEEVE_SU");
                }
            }
        }

        // 鉄筋在来工法・メッシュ施工量
        [DataMember]
        public Nullable<decimal> TEKIN_ZAIRAI_MESH_SU
        {
            get
            {
                return _TEKIN_ZAIRAI_MESH_SU;
            }
            set
            {
                if (value != _TEKIN_ZAIRAI_MESH_SU)
                {
                    _TEKIN_ZAIRAI_MESH_SU = value;
                    this.OnPropertyChanged("TEKIN_ZAIRAI_MESH_SU");
                }
            }
        }

        // 鉄筋在来工法・変更施工量
        [DataMember]
        public Nullable<decimal> TEKIN_ZAIRAI_HENKO_SU
        {
            get
            {
                return _TEKIN_ZAIRAI_HENKO_SU;
            }
            set
            {
                if (value != _TEKIN_ZAIRAI_HENKO_SU)
                {
                    _TEKIN_ZAIRAI_HENKO_SU = value;
                    this.OnPropertyChanged("TEKIN_ZAIRAI_HENKO_SU");
                }
            }
        }

        // 鉄筋ＰＣ合計・基礎施工量
        [DataMember]
        public Nullable<decimal> TEKIN_PC_KISO_SU
        {
            get
            {
                return _TEKIN_PC_KISO_SU;
            }
            set
            {
                if (value != _TEKIN_PC_KISO_SU)
                {
                    _TEKIN_PC_KISO_SU = value;
                    this.OnPropertyChanged("TEKIN_PC_KISO_SU");
                }
            }
        }

        // 鉄筋組立本数
        [DataMember]
        public Nullable<decimal> TEKIN_SO_SU
        {
            get
            {
                return _TEKIN_SO_SU;
            }
            set
            {
                // TEKIN_SO_SU is decimal?, so a fractional count such as 12.5 is accepted. It is
                // not summed from the quantities above.
                if (value != _TEKIN_SO_SU)
                {
                    _TEKIN_SO_SU = value;
                    this.OnPropertyChanged("TEKIN_SO_SU");
                }
            }
        }

        // 鉄筋（在来工法以外）・Ｄ１３以下施工量
        [DataMember]
        public Nullable<decimal> TEKIN_ZAIRAI_D13_SU
        {
            get
            {
                return _TEKIN_ZAIRAI_D13_SU;
            }
            set
            {
                if (value != _TEKIN_ZAIRAI_D13_SU)
                {
                    _TEKIN_ZAIRAI_D13_SU = value;
                    this.OnPropertyChanged("TEKIN_ZAIRAI_D13_SU");
                }
            }
        }

        // 鉄筋（在来工法以外）・鉄筋かご施工量
        [DataMember]
        public Nullable<decimal> TEKIN_ZAIRAI_ASHUKUKEI_SU
        {
            get
            {
                return _TEKIN_ZAIRAI_ASHUKUKEI_SU;
            }
            set
            {
                if (value != _TEKIN_ZAIRAI_ASHUKUKEI_SU)
                {
                    _TEKIN_ZAIRAI_ASHUKUKEI_SU = value;
                    this.OnPropertyChanged("TEKIN_ZAIRAI_ASHUKUKEI_SU");
                }
            }
        }

        // 鉄筋（在来工法以外）・継手施工量
        [DataMember]
        public Nullable<decimal> TEKIN_ZAIRAI_TSUGITE_SU
        {
            get
            {
                return _TEKIN_ZAIRAI_TSUGITE_SU;
            }
            set
            {
                if (value != _TEKIN_ZAIRAI_TSUGITE_SU)
                {
                    _TEKIN_ZAIRAI_TSUGITE_SU = value;
                    this.OnPropertyChanged("TEKIN_ZAIRAI_TSUGITE_SU");
                }
            }
        }

        // 鉄筋（在来工法以外）・ＰＣ・継手施工量
        [DataMember]
        public Nullable<decimal> TEKIN_PC_TSUGITE_SU
        {
            get
            {
                return _TEKIN_PC_TSUGITE_SU;
            }
            set
            {
                if (value != _TEKIN_PC_TSUGITE_SU)
                {
                    _TEKIN_PC_TSUGITE_SU = value;
                    this.OnPropertyChanged("TEKIN_PC_TSUGITE_SU");
                }
            }
        }

        // 鉄筋（在来工法以外）・継手ソケット組立本数
        [DataMember]
        public Nullable<decimal> TEKIN_TSUGITE_SO_SU
        {
            get
            {
                return _TEKIN_TSUGITE_SO_SU;
            }
            set
            {
                // TEKIN_TSUGITE_SO_SU is independent of TEKIN_ZAIRAI_TSUGITE_SU and
                // TEKIN_PC_TSUGITE_SU. Editing those does not change it.
                if (value != _TEKIN_TSUGITE_SO_SU)
                {
                    _TEKIN_TSUGITE_SO_SU = value;
                    this.OnPropertyChanged("TEKIN_TSUGITE_SO_SU");
                }
            }
        }

        // 在来鉄筋施工単価＿基本
        [DataMember]
        public Nullable<decimal> TEKIN_ZAIRAI_BASE_TN
        {
            get
            {
                return _TEKIN_ZAIRAI_BASE_TN;
            }
            set
            {
                if (value != _TEKIN_ZAIRAI_BASE_TN)
                {
                    _TEKIN_ZAIRAI_BASE_TN = value;
                    this.OnPropertyChanged("TEKIN_ZAIRAI_BASE_TN");
                }
            }
        }

        // 鉄筋在来工法・Ｄ１３以下施工単価
        [DataMember]
        public string TEKIN_ZAIRAI_KAKO_SHIYO
        {
            get
            {
                return _TEKIN_ZAIRAI_KAKO_SHIYO;
            }
            set
            {
                // This setter compares text: "1200" and "1,200" are different values, and each
                // replacement notifies. The value is never treated as a number here.
                if (value != _TEKIN_ZAIRAI_KAKO_SHIYO)
                {
                    _TEKIN_ZAIRAI_KAKO_SHIYO = value;
                    this.OnPropertyChanged("TEKIN_ZAIRAI_KAKO_SHIYO");
                }
            }
        }

        // 鉄筋在来工法・鉄筋かご施工単価
        [DataMember]
        public Nullable<decimal> TEKIN_ZAIRAI_KAKO_TN
        {
            get
            {
                return _TEKIN_ZAIRAI_KAKO_TN;
            }
            set
            {
                // TEKIN_ZAIRAI_KAKO_TN is a decimal? price. It sits next to the text-valued
                // TEKIN_ZAIRAI_KAKO_SHIYO, and the two are not linked.
                if (value != _TEKIN_ZAIRAI_KAKO_TN)
                {
                    _TEKIN_ZAIRAI_KAKO_TN = value;
                    this.OnPropertyChanged("TEKIN_ZAIRAI_KAKO_TN");
                }
            }
        }

        // 鉄筋在来工法・スペーサー施工単価
        [DataMember]
        public Nullable<decimal> TEKIN_ZAIRAI_SPACER_TN
        {
            get
            {
                return _TEKIN_ZAIRAI_SPACER_TN;
            }
            set
            {
                if (value != _TEKIN_ZAIRAI_SPACER_TN)
                {
                    _TEKIN_ZAIRAI_SPACER_TN = value;
                    this.OnPropertyChanged("TEKIN_ZAIRAI_SPACER_TN");
                }
            }
        }

        // 鉄筋在来工法・運搬施工単価
        [DataMember]
        public Nullable<decimal> TEKIN_ZAIRAI_UNPAN_TN
        {
            get
            {
                return _TEKIN_ZAIRAI_UNPAN_TN;
            }
            set
            {
                if (value != _TEKIN_ZAIRAI_UNPAN_TN)
                {
                    _TEKIN_ZAIRAI_UNPAN_TN = value;
                    this.OnPropertyChanged("TEKIN_ZAIRAI_UNPAN_TN");
                }
            }
        }

        // 鉄筋（在来工法以外）単価
        [DataMember]
        public Nullable<decimal> TEKIN_TN
        {
            get
            {
                return _TEKIN_TN;
            }
            set
            {
                if (value != _TEKIN_TN)
                {
                    // TEKIN_TN is a single unit price with no quantity attached. Any cost built
                    // from it is computed outside this class.
                    _TEKIN_TN = value;
                    this.OnPropertyChanged("TEKIN_TN");
                }
            }
        }

        // 鉄筋特殊工法／特認工法／基礎施工量／型枠／／／／★仮集計項目
        [DataMember]
        public Nullable<decimal> KISOKATAWAKUPERTEKIN_1
        {
            get
            {
                return _KISOKATAWAKUPERTEKIN_1;
            }
            set
            {
                if (value != _KISOKATAWAKUPERTEKIN_1)
                {
                    _KISOKATAWAKUPERTEKIN_1 = value;
                    this.OnPropertyChanged("KISOKATAWAKUPERTEKIN_1");
                }
            }
        }

        // 地耐力／フロア積数
        [DataMember]
        public Nullable<decimal> CHIKO_PERFLOOR
        {
            get
            {
                return _CHIKO_PERFLOOR;
            }
            set
            {
                // CHIKO_PERFLOOR is stored as given. Its name suggests a ratio, but no computation
                // produces it here.
                if (value != _CHIKO_PERFLOOR)
                {
                    _CHIKO_PERFLOOR = value;
                    this.OnPropertyChanged("CHIKO_PERFLOOR");
                }
            }
        }

        // 補正長さ率
        [DataMember]
        public Nullable<decimal> HOSONAGAHI_RT
        {
            get
            {
                return _HOSONAGAHI_RT;
            }
            set
            {
                // HOSONAGAHI_RT accepts any decimal. A ratio of 0 is stored like any other value,
                // and nothing in this class divides by it.
                if (value != _HOSONAGAHI_RT)
                {
                    _HOSONAGAHI_RT = value;
                    this.OnPropertyChanged("HOSONAGAHI_RT");
                }
            }
        }

        // 鉄筋（Ｄ１３以下以外）継手ソケット組立本数　Ｓｏｔｅｋｉｎ本数
        [DataMember]
        public Nullable<decimal> TEKIN_TSUGITE_SO_SU_PERSOTEKINSU
        {
            get
            {
                return _TEKIN_TSUGITE_SO_SU_PERSOTEKINSU;
            }
            set
            {
                if (value != _TEKIN_TSUGITE_SO_SU_PERSOTEKINSU)
                {
                    // The two TEKIN_TSUGITE_SO_SU_PER* values are not derived from
                    // TEKIN_TSUGITE_SO_SU. All three must be set by the caller.
                    _TEKIN_TSUGITE_SO_SU_PERSOTEKINSU = value;
                    this.OnPropertyChanged("TEKIN_TSUGITE_SO_SU_PERSOTEKINSU");
                }
            }
        }

        // 鉄筋（Ｄ１３以下以外）継手ソケット組立本数接合計
        [DataMember]
        public Nullable<decimal> TEKIN_TSUGITE_SO_SU_PERASETSUKEI
        {
            get
            {
                return _TEKIN_TSUGITE_SO_SU_PERASETSUKEI;
            }
            set
            {
                if (value != _TEKIN_TSUGITE_SO_SU_PERASETSUKEI)
                {
                    _TEKIN_TSUGITE_SO_SU_PERASETSUKEI = value;
                    this.OnPropertyChanged("TEKIN_TSUGITE_SO_SU_PERASETSUKEI");
                }
            }
        }

        // 鉄筋特殊工法／特認工法／記事項
        [DataMember]
        public string TEKIN_TOKUCHO
        {
            get
            {
                return _TEKIN_TOKUCHO;
            }
            set
            {
                if (value != _TEKIN_TOKUCHO)
                {
                    _TEKIN_TOKUCHO = value;
                    this.OnPropertyChanged("TEKIN_TOKUCHO");
                }
            }
        }

        // 鉄骨組立本数
        [DataMember]
        public Nullable<decimal> TEKOTSU_SO_SU
        {
            get
            {
                return _TEKOTSU_SO_SU;
            }
            set
            {
                // TEKOTSU_SO_SU is decimal?, like the other counts in the trade groups, so
                // fractional values are kept.
                if (value != _TEKOTSU_SO_SU)
                {
                    _TEKOTSU_SO_SU = value;
                    this.OnPropertyChanged("TEKOTSU_SO_SU");
                }
            }
        }

        // 本体鉄骨単価
        [DataMember]
        public Nullable<decimal> HONTAI_TEKOTSU_TN
        {
            get
            {
                return _HONTAI_TEKOTSU_TN;
            }
            set
            {
                if (value != _HONTAI_TEKOTSU_TN)
                {
                    _HONTAI_TEKOTSU_TN = value;
                    this.OnPropertyChanged("HONTAI_TEKOTSU_TN");
                }
            }
        }

        // 鉄骨単価
        [DataMember]
        public Nullable<decimal> TEKOTSU_TN
        {
            get
            {
                return _TEKOTSU_TN;
            }
            set
            {
                // TEKOTSU_TN and HONTAI_TEKOTSU_TN are separate prices. Setting one does not copy
                // to or compare with the other.
                if (value != _TEKOTSU_TN)
                {
                    _TEKOTSU_TN = value;
                    this.OnPropertyChanged("TEKOTSU_TN");
                }
            }
        }

        // 鉄骨建方労務費単価
        [DataMember]
        public Nullable<decimal> TEKOTSU_TATEKATA_ROMUHI_TN
        {
            get
            {
                return _TEKOTSU_TATEKATA_ROMUHI_TN;
            }
            set
            {
                // The two TEKOTSU_TATEKATA_*_TN prices are independent. Their sum is not stored in
                // any property of this class.
                if (value != _TEKOTSU_TATEKATA_ROMUHI_TN)
                {
                    _TEKOTSU_TATEKATA_ROMUHI_TN = value;
                    this.OnPropertyChanged("TEKOTSU_TATEKATA_ROMUHI_TN");
                }
            }
        }

        // 鉄骨建方重機費単価
        [DataMember]
        public Nullable<decimal> TEKOTSU_TATEKATA_JUKIHI_TN
        {
            get
            {
                return _TEKOTSU_TATEKATA_JUKIHI_TN;
            }
            set
            {
                if (value != _TEKOTSU_TATEKATA_JUKIHI_TN)
                {
                    _TEKOTSU_TATEKATA_JUKIHI_TN = value;
                    this.OnPropertyChanged("TEKOTSU_TATEKATA_JUKIHI_TN");
                }
            }
        }

        // 本体鉄骨／鉄骨入り面積
        [DataMember]
        public Nullable<decimal> HONTAITEKOTSU_PER_TEKOTSUIRI_MENSEKI
        {
            get
            {
                return _HONTAITEKOTSU_PER_TEKOTSUIRI_MENSEKI;
            }
            set
            {
                // HONTAITEKOTSU_PER_TEKOTSUIRI_MENSEKI is not divided out from TEKOTSU_IRI_MENSEKI
                // here. It stays as assigned when that area changes.
                if (value != _HONTAITEKOTSU_PER_TEKOTSUIRI_MENSEKI)
                {
                    _HONTAITEKOTSU_PER_TEKOTSUIRI_MENSEKI = value;
                    this.OnPropertyChanged("HONTAITEKOTSU_PER_TEKOTSUIRI_MENSEKI");
                }
            }
        }

        // 本体鉄骨／在来コンクリート
        [DataMember]
        public Nullable<decimal> HONTAITEKOTSU_PER_ZAIRAI_CONCRETE
        {
            get
            {
                return _HONTAITEKOTSU_PER_ZAIRAI_CONCRETE;
            }
            set
            {
                if (value != _HONTAITEKOTSU_PER_ZAIRAI_CONCRETE)
                {
                    _HONTAITEKOTSU_PER_ZAIRAI_CONCRETE = value;
                    this.OnPropertyChanged("HONTAITEKOTSU_PER_ZAIRAI_CONCRETE");
                }
            }
        }

        // 鉄骨工法／特認工法／特記事項
        [DataMember]
        public string TEKOTSU_TOKUCHO
        {
            get
            {
                return _TEKOTSU_TOKUCHO;
            }
            set
            {
                if (value != _TEKOTSU_TOKUCHO)
                {
                    _TEKOTSU_TOKUCHO = value;
                    this.OnPropertyChanged("TEKOTSU_TOKUCHO");
                }
            }
        }

        // コンクリートＰＣ工事柱・ＰＣ施工量
        [DataMember]
        public Nullable<decimal> HASHIRA_PC_SU
        {
            get
            {
                return _HASHIRA_PC_SU;
            }
            set
            {
                // HASHIRA_PC_SU starts the first PC group. Each of the group's six properties is
                // set and reported independently.
                if (value != _HASHIRA_PC_SU)
                {
                    _HASHIRA_PC_SU = value;
                    this.OnPropertyChanged("HASHIRA_PC_SU");
                }
            }
        }

        // コンクリートＰＣ工事柱・在来工法型枠施工量
        [DataMember]
        public Nullable<decimal> HASHIRA_KATAWAKU_SU
        {
            get
            {
                return _HASHIRA_KATAWAKU_SU;
            }
            set
            {
                if (value != _HASHIRA_KATAWAKU_SU)
                {
                    _HASHIRA_KATAWAKU_SU = value;
                    this.OnPropertyChanged("HASHIRA_KATAWAKU_SU");
                }
            }
        }

        // コンクリートＰＣ工事柱・在来工法鉄筋施工量
        [DataMember]
        public Nullable<decimal> HASHIRA_TEKIN_SU
        {
            get
            {
                return _HASHIRA_TEKIN_SU;
            }
            set
            {
                if (value != _HASHIRA_TEKIN_SU)
                {
                    _HASHIRA_TEKIN_SU = value;
                    this.OnPropertyChanged("HASHIRA_TEKIN_SU");
                }
            }
        }

        // コンクリートＰＣ工事・在来工法比較面事比率
        [DataMember]
        public Nullable<decimal> HASHIRA_JURYOPERTAISEKI
        {
            get
            {
                return _HASHIRA_JURYOPERTAISEKI;
            }
            set
            {
                if (value != _HASHIRA_JURYOPERTAISEKI)
                {
                    // The ratio is stored as given. Like every *_JURYOPERTAISEKI value, it is not
                    // computed from the group's quantities in this class.
                    _HASHIRA_JURYOPERTAISEKI = value;
                    this.OnPropertyChanged("HASHIRA_JURYOPERTAISEKI");
                }
            }
        }

        // コンクリートＰＣ工事柱・鉄筋継手施工量
        [DataMember]
        public Nullable<decimal> HASHIRA_TUGITE_SU
        {
            get
            {
                return _HASHIRA_TUGITE_SU;
            }
            set
            {
                if (value != _HASHIRA_TUGITE_SU)
                {
                    _HASHIRA_TUGITE_SU = value;
                    this.OnPropertyChanged("HASHIRA_TUGITE_SU");
                }
            }
        }

        // ＰＣ工事柱躯体単価
        [DataMember]
        public Nullable<decimal> HASHIRA_TN
        {
            get
            {
                return _HASHIRA_TN;
            }
            set
            {
                if (value != _HASHIRA_TN)
                {
                    // HASHIRA_TN is the group's unit price. Multiplying it by a quantity, if done
                    // at all, happens outside this class.
                    _HASHIRA_TN = value;
                    this.OnPropertyChanged("HASHIRA_TN");
                }
            }
        }

        // コンクリートＰＣ工事大梁・ＰＣ施工量
        [DataMember]
        public Nullable<decimal> TAIRYO_PC_SU
        {
            get
            {
                return _TAIRYO_PC_SU;
            }
            set
            {
                // TAIRYO_PC_SU repeats the HASHIRA pattern for the next PC group. Its updates do
                // not touch SO_PC_SU.
                if (value != _TAIRYO_PC_SU)
                {
                    _TAIRYO_PC_SU = value;
                    this.OnPropertyChanged("TAIRYO_PC_SU");
                }
            }
        }

        // コンクリートＰＣ工事大梁・在来工法型枠施工量
        [DataMember]
        public Nullable<decimal> TAIRYO_KATAWAKU_SU
        {
            get
            {
                return _TAIRYO_KATAWAKU_SU;
            }
            set
            {
                if (value != _TAIRYO_KATAWAKU_SU)
                {
                    _TAIRYO_KATAWAKU_SU = value;
                    this.OnPropertyChanged("TAIRYO_KATAWAKU_SU");
                }
            }
        }

        // コンクリートＰＣ工事大梁・在来工法鉄筋施工量
        [DataMember]
        public Nullable<decimal> TAIRYO_TEKIN_SU
        {
            get
            {
                return _TAIRYO_TEKIN_SU;
            }
            set
            {
                if (value != _TAIRYO_TEKIN_SU)
                {
                    _TAIRYO_TEKIN_SU = value;
                    this.OnPropertyChanged("TAIRYO_TEKIN_SU");
                }
            }
        }

        // コンクリートＰＣ工事・在来工法比較面事比率
        [DataMember]
        public Nullable<decimal> TAIRYO_JURYOPERTAISEKI
        {
            get
            {
                return _TAIRYO_JURYOPERTAISEKI;
            }
            set
            {
                if (value != _TAIRYO_JURYOPERTAISEKI)
                {
                    _TAIRYO_JURYOPERTAISEKI = value;
                    this.OnPropertyChanged("TAIRYO_JURYOPERTAISEKI");
                }
            }
        }

        // コンクリートＰＣ工事大梁・鉄筋継手施工量
        [DataMember]
        public Nullable<decimal> TAIRYO_TUGITE_SU
        {
            get
            {
                return _TAIRYO_TUGITE_SU;
            }
            set
            {
                if (value != _TAIRYO_TUGITE_SU)
                {
                    _TAIRYO_TUGITE_SU = value;
                    this.OnPropertyChanged("TAIRYO_TUGITE_SU");
                }
            }
        }

        // ＰＣ工事大梁躯体単価
        [DataMember]
        public Nullable<decimal> TAIRYO_TN
        {
            get
            {
                return _TAIRYO_TN;
            }
            set
            {
                if (value != _TAIRYO_TN)
                {
                    _TAIRYO_TN = value;
                    this.OnPropertyChanged("TAIRYO_TN");
                }
            }
        }

        // コンクリートＰＣ工事小梁・ＰＣ施工量
        [DataMember]
        public Nullable<decimal> KOBARI_PC_SU
        {
            get
            {
                return _KOBARI_PC_SU;
            }
            set
            {
                // KOBARI_PC_SU follows the same change-only write. Zero and null remain distinct
                // states.
                if (value != _KOBARI_PC_SU)
                {
                    _KOBARI_PC_SU = value;
                    this.OnPropertyChanged("KOBARI_PC_SU");
                }
            }
        }

        // コンクリートＰＣ工事小梁・在来工法型枠施工量
        [DataMember]
        public Nullable<decimal> KOBARI_KATAWAKU_SU
        {
            get
            {
                return _KOBARI_KATAWAKU_SU;
            }
            set
            {
                if (value != _KOBARI_KATAWAKU_SU)
                {
                    _KOBARI_KATAWAKU_SU = value;
                    this.OnPropertyChanged("KOBARI_KATAWAKU_SU");
                }
            }
        }

        // コンクリートＰＣ工事小梁・在来工法鉄筋施工量
        [DataMember]
        public Nullable<decimal> KOBARI_TEKIN_SU
        {
            get
            {
                return _KOBARI_TEKIN_SU;
            }
            set
            {
                if (value != _KOBARI_TEKIN_SU)
                {
                    _KOBARI_TEKIN_SU = value;
                    this.OnPropertyChanged("KOBARI_TEKIN_SU");
                }
            }
        }

        // コンクリートＰＣ工事・在来工法比較面事比率
        [DataMember]
        public Nullable<decimal> KOBARI_JURYOPERTAISEKI
        {
            get
            {
                return _KOBARI_JURYOPERTAISEKI;
            }
            set
            {
                if (value != _KOBARI_JURYOPERTAISEKI)
                {
                    _KOBARI_JURYOPERTAISEKI = value;
                    this.OnPropertyChanged("KOBARI_JURYOPERTAISEKI");
                }
            }
        }

        // コンクリートＰＣ工事小梁・鉄筋継手施工量
        [DataMember]
        public Nullable<decimal> KOBARI_TUGITE_SU
        {
            get
            {
                return _KOBARI_TUGITE_SU;
            }
            set
            {
                if (value != _KOBARI_TUGITE_SU)
                {
                    _KOBARI_TUGITE_SU = value;
                    this.OnPropertyChanged("KOBARI_TUGITE_SU");
                }
            }
        }

        // ＰＣ工事小梁躯体単価
        [DataMember]
        public Nullable<decimal> KOBARI_TN
        {
            get
            {
                return _KOBARI_TN;
            }
            set
            {
                if (value != _KOBARI_TN)
                {
                    _KOBARI_TN = value;
                    this.OnPropertyChanged("KOBARI_TN");
                }
            }
        }

        // 床設置高さ
        [DataMember]
        public Nullable<decimal> YUKA_NAGASA
        {
            get
            {
                return _YUKA_NAGASA;
            }
            set
            {
                // YUKA_NAGASA is the one extra value in the YUKA group. It is decimal? and not
                // used by any other property.
                if (value != _YUKA_NAGASA)
                {
                    _YUKA_NAGASA = value;
                    this.OnPropertyChanged("YUKA_NAGASA");
                }
            }
        }

        // コンクリートＰＣ工事床・ＰＣ施工量
        [DataMember]
        public Nullable<decimal> YUKA_PC_SU
        {
            get
            {
                return _YUKA_PC_SU;
            }
            set
            {
                if (value != _YUKA_PC_SU)
                {
                    _YUKA_PC_SU = value;
                    this.OnPropertyChanged("YUKA_PC_SU");
                }
            }
        }

        // コンクリートＰＣ工事床・在来工法型枠施工量
        [DataMember]
        public Nullable<decimal> YUKA_KATAWAKU_SU
        {
            get
            {
                return _YUKA_KATAWAKU_SU;
            }
            set
            {
                // YUKA_KATAWAKU_SU feeds no total automatically. SO_KATAWAKU_SU keeps its own
                // assigned value.
                if (value != _YUKA_KATAWAKU_SU)
                {
                    _YUKA_KATAWAKU_SU = value;
                    this.OnPropertyChanged("YUKA_KATAWAKU_SU");
                }
            }
        }

        // コンクリートＰＣ工事床・在来工法鉄筋施工量
        [DataMember]
        public Nullable<decimal> YUKA_TEKIN_SU
        {
            get
            {
                return _YUKA_TEKIN_SU;
            }
            set
            {
                if (value != _YUKA_TEKIN_SU)
                {
                    _YUKA_TEKIN_SU = value;
                    this.OnPropertyChanged("YUKA_TEKIN_SU");
                }
            }
        }

        // コンクリートＰＣ工事・在来工法比較面事比率
        [DataMember]
        public Nullable<decimal> YUKA_JURYOPERTAISEKI
        {
            get
            {
                return _YUKA_JURYOPERTAISEKI;
            }
            set
            {
                if (value != _YUKA_JURYOPERTAISEKI)
                {
                    _YUKA_JURYOPERTAISEKI = value;
                    this.OnPropertyChanged("YUKA_JURYOPERTAISEKI");
                }
            }
        }

        // コンクリートＰＣ工事床・鉄筋継手施工量
        [DataMember]
        public Nullable<decimal> YUKA_TUGITE_SU
        {
            get
            {
                return _YUKA_TUGITE_SU;
            }
            set
            {
                if (value != _YUKA_TUGITE_SU)
                {
                    _YUKA_TUGITE_SU = value;
                    this.OnPropertyChanged("YUKA_TUGITE_SU");
                }
            }
        }

        // ＰＣ工事床躯体単価
        [DataMember]
        public Nullable<decimal> YUKA_TN
        {
            get
            {
                return _YUKA_TN;
            }
            set
            {
                if (value != _YUKA_TN)
                {
                    _YUKA_TN = value;
                    this.OnPropertyChanged("YUKA_TN");
                }
            }
        }

        // コンクリートＰＣ工事しぐち・ＰＣ施工量
        [DataMember]
        public Nullable<decimal> SHIGUCHI_PC_SU
        {
            get
            {
                return _SHIGUCHI_PC_SU;
            }
            set
            {
                // SHIGUCHI_PC_SU behaves like the other *_PC_SU setters: an equal value, including
                // one differing only in scale, is ignored.
                if (value != _SHIGUCHI_PC_SU)
                {
                    _SHIGUCHI_PC_SU = value;
                    this.OnPropertyChanged("SHIGUCHI_PC_SU");
                }
            }
        }

        // コンクリートＰＣ工事しぐち・在来工法型枠施工量
        [DataMember]
        public Nullable<decimal> SHIGUCHI_KATAWAKU_SU
        {
            get
            {
                return _SHIGUCHI_KATAWAKU_SU;
            }
            set
            {
                if (value != _SHIGUCHI_KATAWAKU_SU)
                {
                    _SHIGUCHI_KATAWAKU_SU = value;
                    this.OnPropertyChanged("SHIGUCHI_KATAWAKU_SU");
                }
            }
        }

        // コンクリートＰＣ工事しぐち・在来工法鉄筋施工量
        [DataMember]
        public Nullable<decimal> SHIGUCHI_TEKIN_SU
        {
            get
            {
                return _SHIGUCHI_TEKIN_SU;
            }
            set
            {
                if (value != _SHIGUCHI_TEKIN_SU)
                {
                    _SHIGUCHI_TEKIN_SU = value;
                    this.OnPropertyChanged("SHIGUCHI_TEKIN_SU");
                }
            }
        }

        // コンクリートＰＣ工事・在来工法比較面事比率
        [DataMember]
        public Nullable<decimal> SHIGUCHI_JURYOPERTAISEKI
        {
            get
            {
                return _SHIGUCHI_JURYOPERTAISEKI;
            }
            set
            {
                if (value != _SHIGUCHI_JURYOPERTAISEKI)
                {
                    _SHIGUCHI_JURYOPERTAISEKI = value;
                    this.OnPropertyChanged("SHIGUCHI_JURYOPERTAISEKI");
                }
            }
        }

        // コンクリートＰＣ工事しぐち・鉄筋継手施工量
        [DataMember]
        public Nullable<decimal> SHIGUCHI_TUGITE_SU
        {
            get
            {
                return _SHIGUCHI_TUGITE_SU;
            }
            set
            {
                if (value != _SHIGUCHI_TUGITE_SU)
                {
                    _SHIGUCHI_TUGITE_SU = value;
                    this.OnPropertyChanged("SHIGUCHI_TUGITE_SU");
                }
            }
        }

        // ＰＣ工事しぐち躯体単価
        [DataMember]
        public Nullable<decimal> SHIGUCHI_TN
        {
            get
            {
                return _SHIGUCHI_TN;
            }
            set
            {
                if (value != _SHIGUCHI_TN)
                {
                    _SHIGUCHI_TN = value;
                    this.OnPropertyChanged("SHIGUCHI_TN");
                }
            }
        }

        // コンクリートＰＣ工事壁・ＰＣ施工量
        [DataMember]
        public Nullable<decimal> KABE_PC_SU
        {
            get
            {
                return _KABE_PC_SU;
            }
            set
            {
                // KABE_PC_SU is the last named-member PC group before the three SONOTA slots.
                if (value != _KABE_PC_SU)
                {
                    _KABE_PC_SU = value;
                    this.OnPropertyChanged("KABE_PC_SU");
                }
            }
        }

        // コンクリートＰＣ工事壁・在来工法型枠施工量
        [DataMember]
        public Nullable<decimal> KABE_KATAWAKU_SU
        {
            get
            {
                return _KABE_KATAWAKU_SU;
            }
            set
            {
                if (value != _KABE_KATAWAKU_SU)
                {
                    _KABE_KATAWAKU_SU = value;
                    this.OnPropertyChanged("KABE_KATAWAKU_SU");
                }
            }
        }

        // コンクリートＰＣ工事壁・在来工法鉄筋施工量
        [DataMember]
        public Nullable<decimal> KABE_TEKIN_SU
        {
            get
            {
                return _KABE_TEKIN_SU;
            }
            set
            {
                if (value != _KABE_TEKIN_SU)
                {
                    _KABE_TEKIN_SU = value;
                    this.OnPropertyChanged("KABE_TEKIN_SU");
                }
            }
        }

        // コンクリートＰＣ工事・在来工法比較面事比率
        [DataMember]
        public Nullable<decimal> KABE_JURYOPERTAISEKI
        {
            get
            {
                return _KABE_JURYOPERTAISEKI;
            }
            set
            {
                if (value != _KABE_JURYOPERTAISEKI)
                {
                    _KABE_JURYOPERTAISEKI = value;
                    this.OnPropertyChanged("KABE_JURYOPERTAISEKI");
                }
            }
        }

        // コンクリートＰＣ工事壁・鉄筋継手施工量
        [DataMember]
        public Nullable<decimal> KABE_TUGITE_SU
        {
            get
            {
                return _KABE_TUGITE_SU;
            }
            set
            {
                if (value != _KABE_TUGITE_SU)
                {
                    _KABE_TUGITE_SU = value;
                    this.OnPropertyChanged("KABE_TUGITE_SU");
                }
            }
        }

        // ＰＣ工事壁躯体単価
        [DataMember]
        public Nullable<decimal> KABE_TN
        {
            get
            {
                return _KABE_TN;
            }
            set
            {
                if (value != _KABE_TN)
                {
                    _KABE_TN = value;
                    this.OnPropertyChanged("KABE_TN");
                }
            }
        }

        // その他備考１
        [DataMember]
        public string SONOTA_BIKO_1
        {
            get
            {
                return _SONOTA_BIKO_1;
            }
            set
            {
                // SONOTA_BIKO_1 is free text describing the slot. It may be set without the slot's
                // numbers, and the numbers without it.
                if (value != _SONOTA_BIKO_1)
                {
                    _SONOTA_BIKO_1 = value;
                    this.OnPropertyChanged("SONOTA_BIKO_1");
                }
            }
        }

        // コンクリートＰＣ工事その他1・ＰＣ施工量
        [DataMember]
        public Nullable<decimal> SONOTA_PC_SU_1
        {
            get
            {
                return _SONOTA_PC_SU_1;
            }
            set
            {
                if (value != _SONOTA_PC_SU_1)
                {
                    _SONOTA_PC_SU_1 = value;
                    this.OnPropertyChanged("SONOTA_PC_SU_1");
                }
            }
        }

        // コンクリートＰＣ工事その他1・在来工法型枠施工量
        [DataMember]
        public Nullable<decimal> SONOTA_KATAWAKU_SU_1
        {
            get
            {
                return _SONOTA_KATAWAKU_SU_1;
            }
            set
            {
                if (value != _SONOTA_KATAWAKU_SU_1)
                {
                    _SONOTA_KATAWAKU_SU_1 = value;
                    this.OnPropertyChanged("SONOTA_KATAWAKU_SU_1");
                }
            }
        }

        // コンクリートＰＣ工事その他1・在来工事鉄筋施工量
        [DataMember]
        public Nullable<decimal> SONOTA_TEKIN_SU_1
        {
            get
            {
                return _SONOTA_TEKIN_SU_1;
            }
            set
            {
                if (value != _SONOTA_TEKIN_SU_1)
                {
                    _SONOTA_TEKIN_SU_1 = value;
                    this.OnPropertyChanged("SONOTA_TEKIN_SU_1");
                }
            }
        }

        // コンクリートＰＣ工事・在来工法比較面事比率
        [DataMember]
        public Nullable<decimal> SONOTA_JURYOPERTAISEK_1
        {
            get
            {
                return _SONOTA_JURYOPERTAISEK_1;
            }
            set
            {
                if (value != _SONOTA_JURYOPERTAISEK_1)
                {
                    _SONOTA_JURYOPERTAISEK_1 = value;
                    this.OnPropertyChanged("SONOTA_JURYOPERTAISEK_1");
                }
            }
        }

        // コンクリートＰＣ工事その他1・鉄筋継手施工量
        [DataMember]
        public Nullable<decimal> SONOTA_TUGITE_SU_1
        {
            get
            {
                return _SONOTA_TUGITE_SU_1;
            }
            set
            {
                if (value != _SONOTA_TUGITE_SU_1)
                {
                    _SONOTA_TUGITE_SU_1 = value;
                    this.OnPropertyChanged("SONOTA_TUGITE_SU_1");
                }
            }
        }

        // ＰＣ工事その他１躯体単価
        [DataMember]
        public Nullable<decimal> SONOTA_TN_1
        {
            get
            {
                return _SONOTA_TN_1;
            }
            set
            {
                if (value != _SONOTA_TN_1)
                {
                    _SONOTA_TN_1 = value;
                    this.OnPropertyChanged("SONOTA_TN_1");
                }
            }
        }

        // その他備考２
        [DataMember]
        public string SONOTA_BIKO_2
        {
            get
            {
                return _SONOTA_BIKO_2;
            }
            set
            {
                // SONOTA_BIKO_2 follows the same rules as SONOTA_BIKO_1. Only an actual change in
                // text is reported.
                if (value != _SONOTA_BIKO_2)
                {
                    _SONOTA_BIKO_2 = value;
                    this.OnPropertyChanged("SONOTA_BIKO_2");
                }
            }
        }

        // コンクリートＰＣ工事その他2・ＰＣ施工量
        [DataMember]
        public Nullable<decimal> SONOTA_PC_SU_2
        {
            get
            {
                return _SONOTA_PC_SU_2;
            }
            set
            {
                if (value != _SONOTA_PC_SU_2)
                {
                    _SONOTA_PC_SU_2 = value;
                    this.OnPropertyChanged("SONOTA_PC_SU_2");
                }
            }
        }

        // コンクリートＰＣ工事その他2・在来工法型枠施工量
        [DataMember]
        public Nullable<decimal> SONOTA_KATAWAKU_SU_2
        {
            get
            {
                return _SONOTA_KATAWAKU_SU_2;
            }
            set
            {
                if (value != _SONOTA_KATAWAKU_SU_2)
                {
                    _SONOTA_KATAWAKU_SU_2 = value;
                    this.OnPropertyChanged("SONOTA_KATAWAKU_SU_2");
                }
            }
        }

        // コンクリートＰＣ工事その他2・在来工法鉄筋施工量
        [DataMember]
        public Nullable<decimal> SONOTA_TEKIN_SU_2
        {
            get
            {
                return _SONOTA_TEKIN_SU_2;
            }
            set
            {
                if (value != _SONOTA_TEKIN_SU_2)
                {
                    _SONOTA_TEKIN_SU_2 = value;
                    this.OnPropertyChanged("SONOTA_TEKIN_SU_2");
                }
            }
        }

        // コンクリートＰＣ工事・在来工法比較面事比率
        [DataMember]
        public Nullable<decimal> SONOTA_JURYOPERTAISEK_2
        {
            get
            {
                return _SONOTA_JURYOPERTAISEK_2;
            }
            set
            {
                if (value != _SONOTA_JURYOPERTAISEK_2)
                {
                    _SONOTA_JURYOPERTAISEK_2 = value;
                    this.OnPropertyChanged("SONOTA_JURYOPERTAISEK_2");
                }
            }
        }

        // コンクリートＰＣ工事その他2・鉄筋継手施工量
        [DataMember]
        public Nullable<decimal> SONOTA_TUGITE_SU_2
        {
            get
            {
                return _SONOTA_TUGITE_SU_2;
            }
            set
            {
                if (value != _SONOTA_TUGITE_SU_2)
                {
                    _SONOTA_TUGITE_SU_2 = value;
                    this.OnPropertyChanged("SONOTA_TUGITE_SU_2");
                }
            }
        }

        // ＰＣ工事その他２躯体単価
        [DataMember]
        public Nullable<decimal> SONOTA_TN_2
        {
            get
            {
                return _SONOTA_TN_2;
            }
            set
            {
                if (value != _SONOTA_TN_2)
                {
                    _SONOTA_TN_2 = value;
                    this.OnPropertyChanged("SONOTA_TN_2");
                }
            }
        }

        // その他備考３
        [DataMember]
        public string SONOTA_BIKO_3
        {
            get
            {
                return _SONOTA_BIKO_3;
            }
            set
            {
                if (value != _SONOTA_BIKO_3)
                {
                    _SONOTA_BIKO_3 = value;
                    this.OnPropertyChanged("SONOTA_BIKO_3");
                }
            }
        }

        // コンクリートＰＣ工事その他３・ＰＣ施工量
        [DataMember]
        public Nullable<decimal> SONOTA_PC_SU_3
        {
            get
            {
                return _SONOTA_PC_SU_3;
            }
            set
            {
                // SONOTA_PC_SU_3 belongs to the last SONOTA slot. The class offers no further
                // slots.
                if (value != _SONOTA_PC_SU_3)
                {
                    _SONOTA_PC_SU_3 = value;
                    this.OnPropertyChanged("SONOTA_PC_SU_3");
                }
            }
        }

        // コンクリートＰＣ工事その他３・在来工法型枠施工量
        [DataMember]
        public Nullable<decimal> SONOTA_KATAWAKU_SU_3
        {
            get
            {
                return _SONOTA_KATAWAKU_SU_3;
            }
            set
            {
                if (value != _SONOTA_KATAWAKU_SU_3)
                {
                    _SONOTA_KATAWAKU_SU_3 = value;
                    this.OnPropertyChanged("SONOTA_KATAWAKU_SU_3");
                }
            }
        }

        // コンクリートＰＣ工事その他３・在来工法鉄筋施工量
        [DataMember]
        public Nullable<decimal> SONOTA_TEKIN_SU_3
        {
            get
            {
                return _SONOTA_TEKIN_SU_3;
            }
            set
            {
                if (value != _SONOTA_TEKIN_SU_3)
                {
                    _SONOTA_TEKIN_SU_3 = value;
                    this.OnPropertyChanged("SONOTA_TEKIN_SU_3");
                }
            }
        }

        // コンクリートＰＣ工事・在来工法比較面事比率
        [DataMember]
        public Nullable<decimal> SONOTA_JURYOPERTAISEK_3
        {
            get
            {
                return _SONOTA_JURYOPERTAISEK_3;
            }
            set
            {
                if (value != _SONOTA_JURYOPERTAISEK_3)
                {
                    _SONOTA_JURYOPERTAISEK_3 = value;
                    this.OnPropertyChanged("SONOTA_JURYOPERTAISEK_3");
                }
            }
        }

        // コンクリートＰＣ工事その他3・鉄筋継手施工量
        [DataMember]
        public Nullable<decimal> SONOTA_TUGITE_SU_3
        {
            get
            {
                return _SONOTA_TUGITE_SU_3;
            }
            set
            {
                if (value != _SONOTA_TUGITE_SU_3)
                {
                    _SONOTA_TUGITE_SU_3 = value;
                    this.OnPropertyChanged("SONOTA_TUGITE_SU_3");
                }
            }
        }

        // ＰＣ工事その他３躯体単価
        [DataMember]
        public Nullable<decimal> SONOTA_TN_3
        {
            get
            {
                return _SONOTA_TN_3;
            }
            set
            {
                if (value != _SONOTA_TN_3)
                {
                    _SONOTA_TN_3 = value;
                    this.OnPropertyChanged("SONOTA_TN_3");
                }
            }
        }

        // 総ＰＣ施工量
        [DataMember]
        public Nullable<decimal> SO_PC_SU
        {
            get
            {
                return _SO_PC_SU;
            }
            set
            {
                // SO_PC_SU is not the sum of the *_PC_SU values. Example: HASHIRA_PC_SU 3 and
                // KABE_PC_SU 4 leave SO_PC_SU at whatever was last assigned to it, such as null.
                if (value != _SO_PC_SU)
                {
                    _SO_PC_SU = value;
                    this.OnPropertyChanged("SO_PC_SU");
                }
            }
        }

        // 総在来工法型枠施工量
        [DataMember]
        public Nullable<decimal> SO_KATAWAKU_SU
        {
            get
            {
                return _SO_KATAWAKU_SU;
            }
            set
            {
                if (value != _SO_KATAWAKU_SU)
                {
                    _SO_KATAWAKU_SU = value;
                    this.OnPropertyChanged("SO_KATAWAKU_SU");
                }
            }
        }

        // 総在来工法鉄筋施工量
        [DataMember]
        public Nullable<decimal> SO_TEKIN_SU
        {
            get
            {
                return _SO_TEKIN_SU;
            }
            set
            {
                if (value != _SO_TEKIN_SU)
                {
                    _SO_TEKIN_SU = value;
                    this.OnPropertyChanged("SO_TEKIN_SU");
                }
            }
        }

        // 総在来工法比較面事比率
        [DataMember]
        public Nullable<decimal> SO_JURYOPERTAISEK
        {
            get
            {
                return _SO_JURYOPERTAISEK;
            }
            set
            {
                // SO_JURYOPERTAISEK is stored as given, not averaged or recomputed from the group
                // ratios.
                if (value != _SO_JURYOPERTAISEK)
                {
                    _SO_JURYOPERTAISEK = value;
                    this.OnPropertyChanged("SO_JURYOPERTAISEK");
                }
            }
        }

        // 総鉄筋継手施工量
        [DataMember]
        public Nullable<decimal> SO_TUGITE_SU
        {
            get
            {
                return _SO_TUGITE_SU;
            }
            set
            {
                if (value != _SO_TUGITE_SU)
                {
                    _SO_TUGITE_SU = value;
                    this.OnPropertyChanged("SO_TUGITE_SU");
                }
            }
        }

        // コンクリートＰＣ工事特殊工法／特認工法／特記事項
        [DataMember]
        public string PC_TOKUCHO
        {
            get
            {
                return _PC_TOKUCHO;
            }
            set
            {
                if (value != _PC_TOKUCHO)
                {
                    _PC_TOKUCHO = value;
                    this.OnPropertyChanged("PC_TOKUCHO");
                }
            }
        }

        // 登録者ID
        [DataMember]
        public string CREATE_LOGIN_ID
        {
            get
            {
                return _CREATE_LOGIN_ID;
            }
            set
            {
                // CREATE_LOGIN_ID is an ordinary settable property. The class does not prevent it
                // from being changed after the record is created.
                if (value != _CREATE_LOGIN_ID)
                {
                    _CREATE_LOGIN_ID = value;
                    this.OnPropertyChanged("CREATE_LOGIN_ID");
                }
            }
        }

        // 登録日
        [DataMember]
        public Nullable<System.DateTime> CREATE_DT
        {
            get
            {
                return _CREATE_DT;
            }
            set
            {
                // DateTime equality compares ticks only, not Kind. Assigning a UTC value with the
                // same ticks as a stored local one is treated as no change, so the stored value
                // keeps its original Kind.
                if (value != _CREATE_DT)
                {
                    _CREATE_DT = value;
                    this.OnPropertyChanged("CREATE_DT");
                }
            }
        }

        // 登録プログラム
        [DataMember]
        public string CREATE_PG
        {
            get
            {
                return _CREATE_PG;
            }
            set
            {
                if (value != _CREATE_PG)
                {
                    _CREATE_PG = value;
                    this.OnPropertyChanged("CREATE_PG");
                }
            }
        }

        // 更新者ID
        [DataMember]
        public string UPDATE_LOGIN_ID
        {
            get
            {
                return _UPDATE_LOGIN_ID;
            }
            set
            {
                if (value != _UPDATE_LOGIN_ID)
                {
                    _UPDATE_LOGIN_ID = value;
                    this.OnPropertyChanged("UPDATE_LOGIN_ID");
                }
            }
        }

        // 更新日
        [DataMember]
        public Nullable<System.DateTime> UPDATE_DT
        {
            get
            {
                return _UPDATE_DT;
            }
            set
            {
                // Any new timestamp with different ticks counts as a change. Reassigning the exact
                // stored value is silent, and clearing it to null is reported.
                if (value != _UPDATE_DT)
                {
                    _UPDATE_DT = value;
                    this.OnPropertyChanged("UPDATE_DT");
                }
            }
        }

        // 更新プログラム
        [DataMember]
        public string UPDATE_PG
        {
            get
            {
                return _UPDATE_PG;
            }
            set
            {
                // UPDATE_PG is text compared by content. Setting the same program name again
                // raises nothing.
                if (value != _UPDATE_PG)
                {
                    _UPDATE_PG = value;
                    this.OnPropertyChanged("UPDATE_PG");
                }
            }
        }
        
        // 意匠担当者名3
        [DataMember]
        public string ISHO_TANTO_NM_3
        {
            get
            {
                return _ISHO_TANTO_NM_3;
            }
            set
            {
                // ISHO_TANTO_NM_3 is declared after the audit values but behaves exactly like
                // slots 1 and 2. Its position in this class has no effect on behaviour.
                if (value != _ISHO_TANTO_NM_3)
                {
                    _ISHO_TANTO_NM_3 = value;
                    this.OnPropertyChanged("ISHO_TANTO_NM_3");
                }
            }
        }
        // 意匠担当者名3ログインID
        [DataMember]
        public string ISHO_TANTO_LOGIN_ID_3
        {
            get
            {
                return _ISHO_TANTO_LOGIN_ID_3;
            }
            set
            {
                // The slot 3 login ID is reported under its own name only, separately from
                // ISHO_TANTO_NM_3.
                if (value != _ISHO_TANTO_LOGIN_ID_3)
                {
                    _ISHO_TANTO_LOGIN_ID_3 = value;
                    this.OnPropertyChanged("ISHO_TANTO_LOGIN_ID_3");
                }
            }
        }
        
        // 杭有無フラグ
        [DataMember]
        public Nullable<bool> KUI_FLG
        {
            get
            {
                return _KUI_FLG;
            }
            set
            {
                // bool? gives three states. Assigning false to a null flag is a change because
                // null != false, and assigning null to a false flag is also a change.
                if (value != _KUI_FLG)
                {
                    _KUI_FLG = value;
                    this.OnPropertyChanged("KUI_FLG");
                }
            }
        }

        // 施工特記事項1
        [DataMember]
        public string SONOTA_KOJIKOMOKU_1
        {
            get
            {
                return _SONOTA_KOJIKOMOKU_1;
            }
            set
            {
                // SONOTA_KOJIKOMOKU_1 to _5 are five separate text slots, not a list. They are not
                // compacted, and an empty slot can sit between filled ones.
                if (value != _SONOTA_KOJIKOMOKU_1)
                {
                    _SONOTA_KOJIKOMOKU_1 = value;
                    this.OnPropertyChanged("SONOTA_KOJIKOMOKU_1");
                }
            }
        }

        // 施工特記事項2
        [DataMember]
        public string SONOTA_KOJIKOMOKU_2
        {
            get
            {
                return _SONOTA_KOJIKOMOKU_2;
            }
            set
            {
                if (value != _SONOTA_KOJIKOMOKU_2)
                {
                    _SONOTA_KOJIKOMOKU_2 = value;
                    this.OnPropertyChanged("SONOTA_KOJIKOMOKU_2");
                }
            }
        }

        // 施工特記事項3
        [DataMember]
        public string SONOTA_KOJIKOMOKU_3
        {
            get
            {
                return _SONOTA_KOJIKOMOKU_3;
            }
            set
            {
                if (value != _SONOTA_KOJIKOMOKU_3)
                {
                    _SONOTA_KOJIKOMOKU_3 = value;
                    this.OnPropertyChanged("SONOTA_KOJIKOMOKU_3");
                }
            }
        }

        // 施工特記事項4
        [DataMember]
        public string SONOTA_KOJIKOMOKU_4
        {
            get
            {
                return _SONOTA_KOJIKOMOKU_4;
            }
            set
            {
                if (value != _SONOTA_KOJIKOMOKU_4)
                {
                    _SONOTA_KOJIKOMOKU_4 = value;
                    this.OnPropertyChanged("SONOTA_KOJIKOMOKU_4");
                }
            }
        }

        // 施工特記事項5
        [DataMember]
        public string SONOTA_KOJIKOMOKU_5
        {
            get
            {
                return _SONOTA_KOJIKOMOKU_5;
            }
            set
            {
                if (value != _SONOTA_KOJIKOMOKU_5)
                {
                    _SONOTA_KOJIKOMOKU_5 = value;
                    this.OnPropertyChanged("SONOTA_KOJIKOMOKU_5");
                }
            }
        }

        // 既製杭種別名
        [DataMember]
        public string KISEI_KUISHUBETSU_NM
        {
            get
            {
                return _KISEI_KUISHUBETSU_NM;
            }
            set
            {
                // KISEI_KUISHUBETSU_NM is free text and is not checked against KISEI_KUIKO_NM or
                // KISEI_KUI_SIYO.
                if (value != _KISEI_KUISHUBETSU_NM)
                {
                    _KISEI_KUISHUBETSU_NM = value;
                    this.OnPropertyChanged("KISEI_KUISHUBETSU_NM");
                }
            }
        }

        // 既製杭本数
        [DataMember]
        public Nullable<int> KISEI_KUIHONSU
        {
            get
            {
                return _KISEI_KUIHONSU;
            }
            set
            {
                // KISEI_KUIHONSU is int?, unlike most counts in this class, so only whole numbers
                // fit, and a decimal value needs a truncating cast to be stored here.
                if (value != _KISEI_KUIHONSU)
                {
                    _KISEI_KUIHONSU = value;
                    this.OnPropertyChanged("KISEI_KUIHONSU");
                }
            }
        }

        // 既製杭平均杭径
        [DataMember]
        public Nullable<decimal> KISEI_HEKINKUIKEI
        {
            get
            {
                return _KISEI_HEKINKUIKEI;
            }
            set
            {
                // KISEI_HEKINKUIKEI is stored as given and is not computed from any other pile
                // value in this class.
                if (value != _KISEI_HEKINKUIKEI)
                {
                    _KISEI_HEKINKUIKEI = value;
                    this.OnPropertyChanged("KISEI_HEKINKUIKEI");
                }
            }
        }

        // 既製杭深さ
        [DataMember]
        public Nullable<decimal> KISEI_KUIFUKASA
        {
            get
            {
                return _KISEI_KUIFUKASA;
            }
            set
            {
                // The last property follows the same pattern as all the others: return the field
                // as is, and on a set, write and report only when the lifted != finds a
                // difference.
                if (value != _KISEI_KUIFUKASA)
                {
                    _KISEI_KUIFUKASA = value;
                    this.OnPropertyChanged("KISEI_KUIFUKASA");
                }
            }
        }

    }
    #endregion
}
