namespace MELVALIA.Constant
{
    public static class RCDataBaseConstant
    {
        #region テーブル名
        /// <summary>
        /// 物件概要１テーブル名
        /// </summary>
        public const string BUKKEN_GAIYO1 = "物件概要１";

        /// <summary>
        ///  Ａ５－階基準テーブル名
        /// </summary>
        public const string A5_BRIMENIX_KIJUN = "階基準";

        /// <summary>
        ///  Ｂ１－基礎リストテーブル名
        /// </summary>
        public const string B1_KISO_LIST = "基礎リスト";

        /// <summary>
        ///  Ｃ１－柱リストテーブル名
        /// </summary>
        public const string C1_HASHIRA_LIST = "柱リスト";

        /// <summary>
        ///  Ｇ１－梁リストテーブル名
        /// </summary>
        public const string G1_HARI_LIST = "梁リスト";

        /// <summary>
        ///  Ｓ１－床一般リストテーブル名
        /// </summary>
        public const string S1_YUKAIPPAN_LIST = "床一般リスト";

        /// <summary>
        ///  Ｗ１－壁リストテーブル名
        /// </summary>
        public const string W1_KABE_LIST = "壁リスト";

        /// <summary>
        ///  Ｗ３－地下壁リストテーブル名
        /// </summary>
        public const string W3_TIKAKABE_LIST = "地下壁リスト";

        /// <summary>
        ///  Ｘ１－階段リストテーブル名
        /// </summary>
        public const string X1_KAIDAN_LIST = "階段リスト";

        /// <summary>
        ///  Ｒ１－パラペットリストテーブル名
        /// </summary>
        public const string R1_PARAPET_LIST = "パラペットリスト";

        /// <summary>
        ///  Ｗ５－建具開口リストテーブル名
        /// </summary>
        public const string W5_TATEGU_KAIKO_LIST = "建具開口リスト";

        /// <summary>
        ///  Ｐ９－杭拾いテーブル名
        /// </summary>
        public const string P9_KUI_LANDANIA = "杭拾い";

        /// <summary>
        ///  Ｐ１－杭リストテーブル名
        /// </summary>
        public const string P1_KUI_LIST = "杭リスト";

        /// <summary>
        ///  Ｇ５－スリーブリストテーブル名
        /// </summary>
        public const string G5_SLEEVE_LIST = "スリーブリスト";

        /// <summary>
        /// 物件概要３コンクリートテーブル名
        /// </summary>
        public const string BUKKEN_GAIYO3_CONCRETE = "物件概要３コンクリート";

        /// <summary>
        /// 物件概要３型枠テーブル名
        /// </summary>
        public const string BUKKEN_GAIYO3_KATAWAKU = "物件概要３型枠";

        /// <summary>
        /// 物件概要３鉄筋テーブル名
        /// </summary>
        public const string BUKKEN_GAIYO3_TEKKIN = "物件概要３鉄筋";

        /// <summary>
        /// 用途マスタテーブル名
        /// </summary>
        public const string YOTO_MST = "用途ﾏｽﾀｰ";

        /// <summary>
        /// 構造マスタテーブル名
        /// </summary>
        public const string KOZO_MST = "構造ﾏｽﾀｰ";

        /// <summary>
        /// ＲＣ用途マスタテーブル名
        /// </summary>
        public const string YOTO_MST_MDF = "ＲＣ用途マスター";

        /// <summary>
        /// ＲＣ構造マスタテーブル名
        /// </summary>
        public const string KOZO_MST_MDF = "ＲＣ構造マスター";

        /// <summary>
        /// 用途コード
        /// </summary>
        public const string YOTO_YOTO_CD = "用途ｺｰﾄﾞ";

        /// <summary>
        /// 用途名称
        /// </summary>
        public const string YOTO_YOTO_NAME = "用途名称";

        /// <summary>
        /// 構造コード
        /// </summary>
        public const string KOZO_KOZO_CD = "構造ｺｰﾄﾞ";

        /// <summary>
        /// 構造名称
        /// </summary>
        public const string KOZO_KOZO_NAME = "構造名称";

        /// <summary>
        /// コンクリート強度コード
        /// </summary>
        public const string GAI3CON_CONCRETE_KYODO = "コンクリート強度";

        /// <summary>
        /// 変更名称
        /// </summary>
        public const string GAI3CON_HENKO_NAME = "変更名称";

        public const string GAI3KATA_KATAWAKU_SHUBETSU = "型枠種別";

        /// <summary>
        /// 変更名称
        /// </summary>
        public const string GAI3KATA_HENKO_NAME = "変更名称";

        public const string GAI3TETSU_ZAISHU_CD = "材種コード";

        /// <summary>
        /// 変更名称
        /// </summary>
        public const string GAI3TETSU_HENKO_NAME = "変更名称";

        #endregion
        #region カラム

        #region 物件概要１

        /// <summary>
        /// キー
        /// </summary>
        public const string BG1_KEY = "キー";

        /// <summary>
        /// 工事NO年
        /// </summary>
        public const string BG1_Y = "工事ＮＯ年";

        /// <summary>
        /// 工事NO月
        /// </summary>
        public const string BG1_M = "工事ＮＯ月";

        /// <summary>
        /// 工事NO日
        /// </summary>
        public const string BG1_D = "工事ＮＯ日";

        /// <summary>
        /// 工事NO棟
        /// </summary>
        public const string BG1_TOU = "工事ＮＯ棟";

        /// <summary>
        /// 工事名称
        /// </summary>
        public const string BG1_KOJI_NAME = "工事名称";

        /// <summary>
        /// 用途コード
        /// </summary>
        public const string BG1_YOTO_CD = "用途コード";

        /// <summary>
        /// 用途名称
        /// </summary>
        public const string BG1_YOTO_NAME = "用途名称";

        /// <summary>
        /// 構造コード
        /// </summary>
        public const string BG1_KOZO_CD = "構造コード";

        /// <summary>
        /// 構造名称
        /// </summary>
        public const string BG1_KOZO_NAME = "構造名称";

        /// <summary>
        ///  建築面積
        /// </summary>
        public const string BG1_KENCHIKU_MENSEKI = "建築面積";

        /// <summary>
        ///  延床面積
        /// </summary>
        public const string BG1_NOBEYUKA_MENSEKI = "延床面積";

        /// <summary>
        ///  延容積
        /// </summary>
        public const string BG1_NOBEYOSEKI = "延容積";

        /// <summary>
        ///  階構成地下
        /// </summary>
        public const string BG1_TIKAKAI = "階構成地下";

        /// <summary>
        ///  階構成一般
        /// </summary>
        public const string BG1_IPPANKAI = "階構成一般";

        /// <summary>
        ///  階構成ペント
        /// </summary>
        public const string BG1_PENTKAI = "階構成ペント";

        /// <summary>
        ///  既定色
        /// </summary>
        public const string BG1_COLOR = "既定色";

        /// <summary>
        ///  タイトル１
        /// </summary>
        public const string BG1_TITLE1 = "タイトル１";

        /// <summary>
        ///  タイトル２
        /// </summary>
        public const string BG1_TITLE2 = "タイトル２";

        /// <summary>
        ///  タイトル３
        /// </summary>
        public const string BG1_TITLE3 = "タイトル３";

        /// <summary>
        ///  タイトル４
        /// </summary>
        public const string BG1_TITLE4 = "タイトル４";

        /// <summary>
        ///  タイトル５
        /// </summary>
        public const string BG1_TITLE5 = "タイトル５";

        /// <summary>
        ///  コメント１
        /// </summary>
        public const string BG1_COMMENT1 = "コメント１";

        /// <summary>
        ///  コメント２
        /// </summary>
        public const string BG1_COMMENT2 = "コメント２";

        /// <summary>
        ///  コメント３
        /// </summary>
        public const string BG1_COMMENT3 = "コメント３";

        /// <summary>
        ///  コメント４
        /// </summary>
        public const string BG1_COMMENT4 = "コメント４";

        /// <summary>
        ///  コメント５
        /// </summary>
        public const string BG1_COMMENT5 = "コメント５";

        /// <summary>
        ///  国際鉄筋フラグ
        /// </summary>
        public const string BG1_KOKUSAI_FLG = "国際鉄筋フラグ";

        /// <summary>
        ///  国コード
        /// </summary>
        public const string BG1_KOKUSAI_CD = "国コード";


        #endregion
        #region Ａ５－階基準


        /// <summary>
        /// キー
        /// </summary>
        public const string A5_KEY = "キー";

        /// <summary>
        /// ＳＥＱ
        /// </summary>
        public const string A5_SEQ = "ＳＥＱ";

        /// <summary>
        /// 区分Ａ５
        /// </summary>
        public const string A5_KBN = "区分Ａ５";

        /// <summary>
        /// 階垂直
        /// </summary>
        public const string A5_SUITYOKU = "階垂直";

        /// <summary>
        /// 階水平
        /// </summary>
        public const string A5_SUIHEI = "階水平";

        /// <summary>
        /// 階高
        /// </summary>
        public const string A5_KAIDAKA = "階高";

        /// <summary>
        /// 面積
        /// </summary>
        public const string A5_MENSEKI = "面積";

        /// <summary>
        ///  コンクリート垂直
        /// </summary>
        public const string A5_CONSUITYOKU = "コンクリート垂直";

        /// <summary>
        ///  コンクリート水平
        /// </summary>
        public const string A5_CONSUIHEI = "コンクリート水平";

        /// <summary>
        ///  基礎台数
        /// </summary>
        public const string A5_KISODAISU = "基礎台数";

        /// <summary>
        ///  柱台数
        /// </summary>
        public const string A5_HASHIRADAISU = "柱台数";

        /// <summary>
        ///  大梁部位
        /// </summary>
        public const string A5_OBARIBUI = "大梁部位";

        /// <summary>
        ///  大梁記号寸法
        /// </summary>
        public const string A5_OBARIKIGO = "大梁記号寸法";

        /// <summary>
        ///  大梁延長
        /// </summary>
        public const string A5_OBARIENTYO = "大梁延長";


        /// <summary>
        ///  小梁部位
        /// </summary>
        public const string A5_KOBARIBUI = "小梁部位";

        /// <summary>
        ///  小梁記号寸法
        /// </summary>
        public const string A5_KOBARIKIGO = "小梁記号寸法";

        /// <summary>
        ///  小梁延長
        /// </summary>
        public const string A5_KOBARIENTYO = "小梁延長";

        /// <summary>
        ///  スラブ記号
        /// </summary>
        public const string A5_SLABKIGO = "スラブ記号";

        /// <summary>
        ///  壁延長
        /// </summary>
        public const string A5_KABEENTYO = "壁延長";




        #endregion
        #region Ｂ１－基礎リスト

        /// <summary>
        /// キー
        /// </summary>
        public const string B1_KEY = "キー";

        /// <summary>
        /// ＳＥＱ
        /// </summary>
        public const string B1_SEQ = "ＳＥＱ";

        /// <summary>
        /// 区分Ｂ１
        /// </summary>
        public const string B1_KBN = "区分Ｂ１";

        /// <summary>
        /// 記号
        /// </summary>
        public const string B1_KIGO = "記号";

        /// <summary>
        /// 階１
        /// </summary>
        public const string B1_BRIMENIX1 = "階１";

        /// <summary>
        /// 階２
        /// </summary>
        public const string B1_BRIMENIX2 = "階２";

        /// <summary>
        ///  コンクリート強度
        /// </summary>
        public const string B1_CONKYODO = "コンクリート強度";

        /// <summary>
        ///  型枠種別
        /// </summary>
        public const string B1_KATAWAKUSHU = "型枠種別";

        /// <summary>
        ///  形状コード
        /// </summary>
        public const string B1_KEIJO = "形状コード";

        /// <summary>
        ///  断面短辺１
        /// </summary>
        public const string B1_TANPEN1 = "断面短辺１";

        /// <summary>
        ///  断面長辺１
        /// </summary>
        public const string B1_TYOHEN1 = "断面長辺１";

        /// <summary>
        /// 断面高さ１
        /// </summary>
        public const string B1_TAKASA1 = "断面高さ１";

        /// <summary>
        /// ベース１短辺材種１
        /// </summary>
        public const string B1_BASE1_TAN_ZAI1 = "ベース１短辺材種１";



        /// <summary>
        /// ベース１短辺径１
        /// </summary>
        public const string B1_BASE1_TAN_KEI1 = "ベース１短辺径１";

        /// <summary>
        ///  ベース１短辺材種２
        /// </summary>
        public const string B1_BASE1_TAN_ZAI2 = "ベース１短辺材種２";



        /// <summary>
        /// ベース１短辺径２
        /// </summary>
        public const string B1_BASE1_TAN_KEI2 = "ベース１短辺径２";

        /// <summary>
        ///  "ベース１短辺ピッチ
        /// </summary>
        public const string B1_BASE1_TAN_PITCH = "ベース１短辺ピッチ";

        /// <summary>
        ///  ベース１短辺本数
        /// </summary>
        public const string B1_BASE1_TAN_HONSU = "ベース１短辺本数";

        /// <summary>
        /// ベース１長辺材種１
        /// </summary>
        public const string B1_BASE1_TYO_ZAI1 = "ベース１長辺材種１";

        /// <summary>
        /// ベース１長辺径１
        /// </summary>
        public const string B1_BASE1_TYO_KEI1 = "ベース１長辺径１";

        /// <summary>
        /// ベース１長辺材種２
        /// </summary>
        public const string B1_BASE1_TYO_ZAI2 = "ベース１長辺材種２";



        /// <summary>
        /// ベース１長辺径２
        /// </summary>
        public const string B1_BASE1_TYO_KEI2 = "ベース１長辺径２";

        /// <summary>
        /// ベース１長辺ピッチ
        /// </summary>
        public const string B1_BASE1_TYO_PITCH = "ベース１長辺ピッチ";

        /// <summary>
        /// ベース１長辺本数
        /// </summary>
        public const string B1_BASE1_TYO_HONSU = "ベース１長辺本数";

        /// <summary>
        /// ベース１斜筋材種
        /// </summary>
        public const string B1_BASE1_NANAME_ZAI = "ベース１斜筋材種";

        /// <summary>
        /// ベース１斜筋径
        /// </summary>
        public const string B1_BASE1_NANAME_KEI = "ベース１斜筋径";

        /// <summary>
        /// ベース１斜筋本数
        /// </summary>
        public const string B1_BASE1_NANAME_HONSU = "ベース１斜筋本数";

        /// <summary>
        /// ハカマ短辺材種
        /// </summary>
        public const string B1_HAKAMA_TAN_ZAI = "ハカマ短辺材種";

        /// <summary>
        /// ハカマ短辺径
        /// </summary>
        public const string B1_HAKAMA_TAN_KEI = "ハカマ短辺径";

        /// <summary>
        /// ハカマ短辺ピッチ
        /// </summary>
        public const string B1_HAKAMA_TAN_PITCH = "ハカマ短辺ピッチ";

        /// <summary>
        /// ハカマ短辺本数
        /// </summary>
        public const string B1_HAKAMA_TAN_HONSU = "ハカマ短辺本数";


        /// <summary>
        /// 他１材種
        /// </summary>
        public const string B1_HOKA1_ZAI = "他１材種";

        /// <summary>
        /// 他１径
        /// </summary>
        public const string B1_HOKA1_KEI = "他１径";


        /// <summary>
        /// 他１長さ
        /// </summary>
        public const string B1_HOKA1_NAGASA = "他１長さ";

        /// <summary>
        /// 他１本数
        /// </summary>
        public const string B1_HOKA1_HONSU = "他１本数";

        /// <summary>
        /// 巾止１材種
        /// </summary>
        public const string B1_HABADOME1_ZAI = "巾止１材種";

        /// <summary>
        /// 巾止１径
        /// </summary>
        public const string B1_HABADOME1_KEI = "巾止１径";

        /// <summary>
        /// 巾止１ピッチ
        /// </summary>
        public const string B1_HABADOME1_PITCH = "巾止１ピッチ";

        /// <summary>
        /// 区分Ｂ２
        /// </summary>
        public const string B1_KBN2 = "区分Ｂ２";

        /// <summary>
        /// 空白１
        /// </summary>
        public const string B1_BRANK1 = "空白１";

        /// <summary>
        /// 端部ベース
        /// </summary>
        public const string B1_TANBU_BASE = "端部ベース";

        /// <summary>
        /// 端部ハカマ曲げ
        /// </summary>
        public const string B1_TANBU_HAKAMA_MAGE = "端部ハカマ曲げ";

        /// <summary>
        /// 端部ハカマ定着
        /// </summary>
        public const string B1_TANBU_HAKAMA_TEITYAKU = "端部ハカマ定着";


        /// <summary>
        /// 断面短辺２
        /// </summary>
        public const string B1_TANPEN2 = "断面短辺２";

        /// <summary>
        /// 断面長辺２
        /// </summary>
        public const string B1_TYOHEN2 = "断面長辺２";


        /// <summary>
        /// 断面高さ２
        /// </summary>
        public const string B1_TAKASA2 = "断面高さ２";

        /// <summary>
        ///  ベース２短辺材種１
        /// </summary>
        public const string B1_BASE2_TAN_ZAI1 = "ベース２短辺材種１";

        /// <summary>
        ///  ベース２短辺径１
        /// </summary>
        public const string B1_BASE2_TAN_KEI1 = "ベース２短辺径１";

        /// <summary>
        ///  "ベース２短辺材種２"
        /// </summary>
        public const string B1_BASE2_TAN_ZAI2 = "ベース２短辺材種２";

        /// <summary>
        /// ベース２短辺径２
        /// </summary>
        public const string B1_BASE2_TAN_KEI2 = "ベース２短辺径２";

        /// <summary>
        /// ベース２短辺ピッチ
        /// </summary>
        public const string B1_BASE2_TAN_PITCH = "ベース２短辺ピッチ";

        /// <summary>
        /// ベース２短辺本数
        /// </summary>
        public const string B1_BASE2_TAN_HONSU = "ベース２短辺本数";

        /// <summary>
        /// ベース２長辺材種１
        /// </summary>
        public const string B1_BASE2_TYO_ZAI1 = "ベース２長辺材種１";

        /// <summary>
        /// ベース２長辺径１
        /// </summary>
        public const string B1_BASE2_TYO_KEI1 = "ベース２長辺径１";

        /// <summary>
        ///  "ベース２長辺材種２
        /// </summary>
        public const string B1_BASE2_TYO_ZAI2 = "ベース２長辺材種２";

        /// <summary>
        /// ベース２長辺径２
        /// </summary>
        public const string B1_BASE2_TYO_KEI2 = "ベース２長辺径２";

        /// <summary>
        ///  ベース２長辺ピッチ
        /// </summary>
        public const string B1_BASE2_TYO_PITCH = "ベース２長辺ピッチ";

        /// <summary>
        ///  ベース２長辺本数
        /// </summary>
        public const string B1_BASE2_TYO_HONSU = "ベース２長辺本数";

        /// <summary>
        ///  ベース２斜筋材種
        /// </summary>
        public const string B1_BASE2_NANAME_ZAI = "ベース２斜筋材種";

        /// <summary>
        ///  ベース２斜筋径
        /// </summary>
        public const string B1_BASE2_NANAME_KEI = "ベース２斜筋径";

        /// <summary>
        ///  ベース２斜筋本数
        /// </summary>
        public const string B1_BASE2_NANAME_HONSU = "ベース２斜筋本数";

        /// <summary>
        ///  ハカマ長辺材種
        /// </summary>
        public const string B1_HAKAMA_TYO_ZAI = "ハカマ長辺材種";

        /// <summary>
        ///  ハカマ長辺径
        /// </summary>
        public const string B1_HAKAMA_TYO_KEI = "ハカマ長辺径";

        /// <summary>
        ///  ハカマ長辺ピッチ
        /// </summary>
        public const string B1_HAKAMA_TYO_PITCH = "ハカマ長辺ピッチ";

        /// <summary>
        ///  ハカマ長辺本数
        /// </summary>
        public const string B1_HAKAMA_TYO_HONSU = "ハカマ長辺本数";

        /// <summary>
        ///  他２材種
        /// </summary>
        public const string B1_HOKA2_ZAI = "他２材種";

        /// <summary>
        ///  他２径
        /// </summary>
        public const string B1_HOKA2_KEI = "他２径";

        /// <summary>
        ///  他２長さ
        /// </summary>
        public const string B1_HOKA2_NAGASA = "他２長さ";

        /// <summary>
        ///  他２本数
        /// </summary>
        public const string B1_HOKA2_HONSU = "他２本数";

        /// <summary>
        ///  巾止２材種
        /// </summary>
        public const string B1_HABADOME2_ZAI = "巾止２材種";

        /// <summary>
        ///  巾止２径
        /// </summary>
        public const string B1_HABADOME2_KEI = "巾止２径";

        /// <summary>
        ///  巾止２ピッチ
        /// </summary>
        public const string B1_HABADOME2_PITCH = "巾止２ピッチ";


        /// <summary>
        ///  縦筋指示
        /// </summary>
        public const string B1_TATEKIN_SHIZI = "縦筋指示";

        /// <summary>
        ///  行色属性
        /// </summary>
        public const string B1_COLOR = "行色属性";

        /// <summary>
        ///  記号印刷
        /// </summary>
        public const string B1_KIGO_PRINT = "記号印刷";

        /// <summary>
        ///  集計部位
        /// </summary>
        public const string B1_SHUKEI_BUI = "集計部位";

        /// <summary>
        ///  巾止１本数
        /// </summary>
        public const string B1_HABADOME1_HONSU = "巾止１本数";

        /// <summary>
        ///  巾止２本数
        /// </summary>
        public const string B1_HABADOME2_HONSU = "巾止２本数";

        /// <summary>
        ///  断面高さ３
        /// </summary>
        public const string B1_TAKASA3 = "断面高さ３";

        /// <summary>
        ///  端部ベース２
        /// </summary>
        public const string B1_TANBU_BASE2 = "端部ベース２";

        /// <summary>
        ///  端部ハカマ曲げ２
        /// </summary>
        public const string B1_TANBU_HAKAMA_MAGE2 = "端部ハカマ曲げ２";

        /// <summary>
        ///  端部ハカマ定着２
        /// </summary>
        public const string B1_TANBU_HAKAMA_TEITYAKU2 = "端部ハカマ定着２";

        /// <summary>
        ///  外周余長１
        /// </summary>
        public const string B1_GAISHU_YOTYO1 = "外周余長１";

        /// <summary>
        ///  外周余長２
        /// </summary>
        public const string B1_GAISHU_YOTYO2 = "外周余長２";

        /// <summary>
        ///  コーナー材種
        /// </summary>
        public const string B1_CORNER_ZAI = "コーナー材種";

        /// <summary>
        ///  コーナー径
        /// </summary>
        public const string B1_CORNER_KEI = "コーナー径";

        /// <summary>
        ///  ハカマ減指示
        /// </summary>
        public const string B1_HAKAMA_GEN_SHIZI = "ハカマ減指示";

        /// <summary>
        ///  底型枠
        /// </summary>
        public const string B1_KATAWAKU_SOKO = "底型枠";

        /// <summary>
        ///  杭接続高さ
        /// </summary>
        public const string B1_TAKASA_KUI = "杭接続高さ";


        #endregion
        #region Ｃ１－柱リスト

        /// <summary>
        /// キー
        /// </summary>
        public const string C1_KEY = "キー";

        /// <summary>
        /// ＳＥＱ
        /// </summary>
        public const string C1_SEQ = "ＳＥＱ";

        /// <summary>
        /// 区分Ｃ１
        /// </summary>
        public const string C1_KBN = "区分Ｃ１";

        /// <summary>
        /// 記号
        /// </summary>
        public const string C1_KIGO = "記号";

        /// <summary>
        /// 階１
        /// </summary>
        public const string C1_BRIMENIX1 = "階１";

        /// <summary>
        /// 階２
        /// </summary>
        public const string C1_BRIMENIX2 = "階２";

        /// <summary>
        ///  コンクリート強度
        /// </summary>
        public const string C1_CONKYODO = "コンクリート強度";

        /// <summary>
        ///  型枠種別
        /// </summary>
        public const string C1_KATAWAKUSHU = "型枠種別";

        /// <summary>
        ///  形状コード
        /// </summary>
        public const string C1_KEIJO = "形状コード";

        /// <summary>
        ///  断面短辺
        /// </summary>
        public const string C1_TANPEN = "断面短辺";

        /// <summary>
        ///  断面長辺
        /// </summary>
        public const string C1_TYOHEN = "断面長辺";

        /// <summary>
        /// 主筋１材種
        /// </summary>
        public const string C1_SHUKIN1_ZAI = "主筋１材種";

        /// <summary>
        /// 主筋１径
        /// </summary>
        public const string C1_SHUKIN1_KEI = "主筋１径";

        /// <summary>
        /// 主筋１本数
        /// </summary>
        public const string C1_SHUKIN1_HONSU = "主筋１本数";

        /// <summary>
        /// 主筋２材種
        /// </summary>
        public const string C1_SHUKIN2_ZAI = "主筋２材種";

        /// <summary>
        /// 主筋２径
        /// </summary>
        public const string C1_SHUKIN2_KEI = "主筋２径";

        /// <summary>
        /// 主筋２本数
        /// </summary>
        public const string C1_SHUKIN2_HONSU = "主筋２本数";

        /// <summary>
        /// 径違い１下材種
        /// </summary>
        public const string C1_KEICHIGAI1_SITA_ZAI = "径違い１下材種";

        /// <summary>
        /// 径違い１下径
        /// </summary>
        public const string C1_KEICHIGAI1_SITA_KEI = "径違い１下径";


        /// <summary>
        /// 径違い１上材種
        /// </summary>
        public const string C1_KEICHIGAI1_UE_ZAI = "径違い１上材種";

        /// <summary>
        /// 径違い１上径
        /// </summary>
        public const string C1_KEICHIGAI1_UE_KEI = "径違い１上径";

        /// <summary>
        /// 径違い１本数
        /// </summary>
        public const string C1_KEICHIGAI1_HONSU = "径違い１本数";

        /// <summary>
        /// 補強１指示
        /// </summary>
        public const string C1_HOKYO1_SHIJI = "補強１指示";


        /// <summary>
        /// 補強１材種
        /// </summary>
        public const string C1_HOKYO1_ZAI = "補強１材種";

        /// <summary>
        /// 補強１径
        /// </summary>
        public const string C1_HOKYO1_KEI = "補強１径";

        /// <summary>
        /// 補強１長さ
        /// </summary>
        public const string C1_HOKYO1_NAGASA = "補強１長さ";

        /// <summary>
        /// 補強１本数
        /// </summary>
        public const string C1_HOKYO1_HONSU = "補強１本数";


        /// <summary>
        /// フープ一般タイプ
        /// </summary>
        public const string C1_HOOP_IPPAN_TYPE = "フープ一般タイプ";

        /// <summary>
        /// フープ一般材種
        /// </summary>
        public const string C1_HOOP_IPPAN_ZAI = "フープ一般材種";

        /// <summary>
        /// フープ一般径
        /// </summary>
        public const string C1_HOOP_IPPAN_KEI = "フープ一般径";

        /// <summary>
        /// フープ一般ピッチ
        /// </summary>
        public const string C1_HOOP_IPPAN_PITCH = "フープ一般ピッチ";

        /// <summary>
        /// フープ一般長さ
        /// </summary>
        public const string C1_HOOP_IPPAN_NAGASA = "フープ一般長さ";

        /// <summary>
        /// フープ一般溶接
        /// </summary>
        public const string C1_HOOP_IPPAN_YOSETSU = "フープ一般溶接";


        /// <summary>
        /// ダイヤタイプ
        /// </summary>
        public const string C1_DIA_TYPE = "ダイヤタイプ";

        /// <summary>
        /// ダイヤ材種
        /// </summary>
        public const string C1_DIA_ZAI = "ダイヤ材種";

        /// <summary>
        /// ダイヤ径
        /// </summary>
        public const string C1_DIA_KEI = "ダイヤ径";

        /// <summary>
        /// ダイヤピッチ
        /// </summary>
        public const string C1_DIA_PITCH = "ダイヤピッチ";

        /// <summary>
        /// ダイヤ長さ
        /// </summary>
        public const string C1_DIA_NAGASA = "ダイヤ長さ";

        /// <summary>
        /// 区分Ｃ２
        /// </summary>
        public const string C1_KBN2 = "区分Ｃ２";


        /// <summary>
        /// 参照記号
        /// </summary>
        public const string C1_SANSHO_KIGO = "参照記号";

        /// <summary>
        /// 参照階
        /// </summary>
        public const string C1_SANSHO_BRIMENIX = "参照階";

        /// <summary>
        /// 空白１
        /// </summary>
        public const string C1_BRANK1 = "空白１";

        /// <summary>
        /// 主筋３材種
        /// </summary>
        public const string C1_SHUKIN3_ZAI = "主筋３材種";

        /// <summary>
        /// 主筋３径
        /// </summary>
        public const string C1_SHUKIN3_KEI = "主筋３径";

        /// <summary>
        /// 主筋３本数
        /// </summary>
        public const string C1_SHUKIN3_HONSU = "主筋３本数";

        /// <summary>
        /// 空白２
        /// </summary>
        public const string C1_BRANK2 = "空白２";

        /// <summary>
        /// 径違い２下材種
        /// </summary>
        public const string C1_KEICHIGAI2_SITA_ZAI = "径違い２下材種";

        /// <summary>
        /// 径違い２下径
        /// </summary>
        public const string C1_KEICHIGAI2_SITA_KEI = "径違い２下径";


        /// <summary>
        /// 径違い２上材種
        /// </summary>
        public const string C1_KEICHIGAI2_UE_ZAI = "径違い２上材種";

        /// <summary>
        /// 径違い２上径
        /// </summary>
        public const string C1_KEICHIGAI2_UE_KEI = "径違い２上径";

        /// <summary>
        /// 径違い２本数
        /// </summary>
        public const string C1_KEICHIGAI2_HONSU = "径違い２本数";


        /// <summary>
        /// 補強２指示
        /// </summary>
        public const string C1_HOKYO2_SHIJI = "補強２指示";


        /// <summary>
        /// 補強２材種
        /// </summary>
        public const string C1_HOKYO2_ZAI = "補強２材種";

        /// <summary>
        /// 補強２径
        /// </summary>
        public const string C1_HOKYO2_KEI = "補強２径";

        /// <summary>
        /// 補強２長さ
        /// </summary>
        public const string C1_HOKYO2_NAGASA = "補強２長さ";

        /// <summary>
        /// 補強２本数
        /// </summary>
        public const string C1_HOKYO2_HONSU = "補強２本数";


        /// <summary>
        /// フープ仕口タイプ
        /// </summary>
        public const string C1_HOOP_SHIGUCHI_TYPE = "フープ仕口タイプ";

        /// <summary>
        /// フープ仕口材種
        /// </summary>
        public const string C1_HOOP_SHIGUCHI_ZAI = "フープ仕口材種";

        /// <summary>
        /// フープ仕口径
        /// </summary>
        public const string C1_HOOP_SHIGUCHI_KEI = "フープ仕口径";

        /// <summary>
        /// フープ仕口ピッチ
        /// </summary>
        public const string C1_HOOP_SHIGUCHI_PITCH = "フープ仕口ピッチ";

        /// <summary>
        /// フープ仕口長さ
        /// </summary>
        public const string C1_HOOP_SHIGUCHI_NAGASA = "フープ仕口長さ";

        /// <summary>
        /// フープ仕口溶接
        /// </summary>
        public const string C1_HOOP_SHIGUCHI_YOSETSU = "フープ仕口溶接";


        /// <summary>
        /// Ｓサブタイプ
        /// </summary>
        public const string C1_SSUB_TYPE = "Ｓサブタイプ";

        /// <summary>
        /// Ｓサブ材種
        /// </summary>
        public const string C1_SSUB_ZAI = "Ｓサブ材種";

        /// <summary>
        /// Ｓサブ径
        /// </summary>
        public const string C1_SSUB_KEI = "Ｓサブ径";

        /// <summary>
        /// Ｓサブピッチ
        /// </summary>
        public const string C1_SSUB_PITCH = "Ｓサブピッチ";

        /// <summary>
        /// Ｓサブ長さ
        /// </summary>
        public const string C1_SSUB_NAGASA = "Ｓサブ長さ";

        /// <summary>
        /// 行色属性
        /// </summary>
        public const string C1_COLOR = "行色属性";


        /// <summary>
        /// 記号印刷
        /// </summary>
        public const string C1_KIGO_PRINT = "記号印刷";


        /// <summary>
        /// フープ一般材種_中子
        /// </summary>
        public const string C1_HOOP_IPPAN_ZAI__CHUSHI = "フープ一般材種_中子";

        /// <summary>
        /// フープ一般径_中子
        /// </summary>
        public const string C1_HOOP_IPPAN_KEI_CHUSHI = "フープ一般径_中子";

        /// <summary>
        /// フープ一般長さ_中子
        /// </summary>
        public const string C1_HOOP_IPPAN_NAGASA_CHUSHI = "フープ一般長さ_中子";

        /// <summary>
        /// フープ仕口材種_中子
        /// </summary>
        public const string C1_HOOP_SHIGUCHI_ZAI_CHUSHI = "フープ仕口材種_中子";

        /// <summary>
        /// フープ仕口径_中子
        /// </summary>
        public const string C1_HOOP_SHIGUCHI_KEI_CHUSHI = "フープ仕口径_中子";

        /// <summary>
        /// フープ仕口長さ_中子
        /// </summary>
        public const string C1_HOOP_SHIGUCHI_NAGASA_CHUSHI = "フープ仕口長さ_中子";


        /// <summary>
        /// 集計部位
        /// </summary>
        public const string C1_SHUKEI_BUI = "集計部位";

        /// <summary>
        /// 柱種別
        /// </summary>
        public const string C1_HASHIRA_SHUBETSU = "柱種別";

        /// <summary>
        /// 拘束筋材種
        /// </summary>
        public const string C1_KOSOKU_ZAI = "拘束筋材種";

        /// <summary>
        /// 拘束筋径
        /// </summary>
        public const string C1_KOSOKU_KEI = "拘束筋径";

        /// <summary>
        /// 拘束筋ピッチ
        /// </summary>
        public const string C1_KOSOKU_PITCH = "拘束筋ピッチ";

        /// <summary>
        /// 拘束筋長さ
        /// </summary>
        public const string C1_KOSOKU_NAGASA = "拘束筋長さ";

        /// <summary>
        /// 拘束筋本数
        /// </summary>
        public const string C1_KOSOKU_HONSU = "拘束筋本数";

        #endregion
        #region Ｇ１－梁リス

        /// <summary>
        /// キー
        /// </summary>
        public const string G1_KEY = "キー";

        /// <summary>
        /// ＳＥＱ
        /// </summary>
        public const string G1_SEQ = "ＳＥＱ";

        /// <summary>
        /// 区分Ｇ１
        /// </summary>
        public const string G1_KBN = "区分Ｇ１";

        /// <summary>
        /// 部位
        /// </summary>
        public const string G1_BUI = "部位";

        /// <summary>
        /// 記号
        /// </summary>
        public const string G1_KIGO = "記号";

        /// <summary>
        /// 階１
        /// </summary>
        public const string G1_BRIMENIX1 = "階１";

        /// <summary>
        /// 階２
        /// </summary>
        public const string G1_BRIMENIX2 = "階２";

        /// <summary>
        ///  コンクリート強度
        /// </summary>
        public const string G1_CONKYODO = "コンクリート強度";

        /// <summary>
        ///  型枠種別
        /// </summary>
        public const string G1_KATAWAKUSHU = "型枠種別";

        /// <summary>
        ///  梁巾
        /// </summary>
        public const string G1_HARI_HABA = "梁巾";

        /// <summary>
        ///  梁成
        /// </summary>
        public const string G1_HARI_SEI = "梁成";

        /// <summary>
        /// 主筋１材種
        /// </summary>
        public const string G1_SHUKIN1_ZAI = "主筋１材種";

        /// <summary>
        /// 主筋１径
        /// </summary>
        public const string G1_SHUKIN1_KEI = "主筋１径";

        /// <summary>
        /// 主筋１外端上１
        /// </summary>
        public const string G1_SHUKIN1_GAI_UE1 = "主筋１外端上１";

        /// <summary>
        /// 主筋１外端上２
        /// </summary>
        public const string G1_SHUKIN1_GAI_UE2 = "主筋１外端上２";

        /// <summary>
        /// 主筋１外端下２
        /// </summary>
        public const string G1_SHUKIN1_GAI_SHITA2 = "主筋１外端下２";

        /// <summary>
        /// 主筋１外端下１
        /// </summary>
        public const string G1_SHUKIN1_GAI_SHITA1 = "主筋１外端下１";


        /// <summary>
        /// 主筋１中央上１
        /// </summary>
        public const string G1_SHUKIN1_TYU_UE1 = "主筋１中央上１";

        /// <summary>
        /// 主筋１中央上２
        /// </summary>
        public const string G1_SHUKIN1_TYU_UE2 = "主筋１中央上２";

        /// <summary>
        /// 主筋１中央下２
        /// </summary>
        public const string G1_SHUKIN1_TYU_SHITA2 = "主筋１中央下２";

        /// <summary>
        /// 主筋１中央下１
        /// </summary>
        public const string G1_SHUKIN1_TYU_SHITA1 = "主筋１中央下１";


        /// <summary>
        /// 主筋１内端上１
        /// </summary>
        public const string G1_SHUKIN1_NAI_UE1 = "主筋１内端上１";

        /// <summary>
        /// 主筋１内端上２
        /// </summary>
        public const string G1_SHUKIN1_NAI_UE2 = "主筋１内端上２";

        /// <summary>
        /// 主筋１内端下２
        /// </summary>
        public const string G1_SHUKIN1_NAI_SHITA2 = "主筋１内端下２";

        /// <summary>
        /// 主筋１内端下１
        /// </summary>
        public const string G1_SHUKIN1_NAI_SHITA1 = "主筋１内端下１";


        /// <summary>
        /// 腹筋１材種
        /// </summary>
        public const string G1_HARAKIN1_ZAI = "腹筋１材種";

        /// <summary>
        /// 腹筋１径
        /// </summary>
        public const string G1_HARAKIN1_KEI = "腹筋１径";

        /// <summary>
        /// 腹筋１本数
        /// </summary>
        public const string G1_HARAKIN1_HONSU = "腹筋１本数";


        /// <summary>
        /// スター外端材種
        /// </summary>
        public const string G1_STAR_GAI_ZAI = "スター外端材種";

        /// <summary>
        /// スター外端径
        /// </summary>
        public const string G1_STAR_GAI_KEI = "スター外端径";

        /// <summary>
        /// スター外端形式
        /// </summary>
        public const string G1_STAR_GAI_KEISHIKI = "スター外端形式";

        /// <summary>
        /// スター外端本数
        /// </summary>
        public const string G1_STAR_GAI_HONSU = "スター外端本数";

        /// <summary>
        /// スター外端ピッチ
        /// </summary>
        public const string G1_STAR_GAI_PITCH = "スター外端ピッチ";


        /// <summary>
        /// スター中央材種
        /// </summary>
        public const string G1_STAR_TYU_ZAI = "スター中央材種";

        /// <summary>
        /// スター中央径
        /// </summary>
        public const string G1_STAR_TYU_KEI = "スター中央径";

        /// <summary>
        /// スター中央形式
        /// </summary>
        public const string G1_STAR_TYU_KEISHIKI = "スター中央形式";

        /// <summary>
        /// スター中央本数
        /// </summary>
        public const string G1_STAR_TYU_HONSU = "スター中央本数";

        /// <summary>
        /// スター中央ピッチ
        /// </summary>
        public const string G1_STAR_TYU_PITCH = "スター中央ピッチ";


        /// <summary>
        /// スター内端材種
        /// </summary>
        public const string G1_STAR_NAI_ZAI = "スター内端材種";

        /// <summary>
        /// スター内端径
        /// </summary>
        public const string G1_STAR_NAI_KEI = "スター内端径";

        /// <summary>
        /// スター内端形式
        /// </summary>
        public const string G1_STAR_NAI_KEISHIKI = "スター内端形式";

        /// <summary>
        /// スター内端本数
        /// </summary>
        public const string G1_STAR_NAI_HONSU = "スター内端本数";

        /// <summary>
        /// スター内端ピッチ
        /// </summary>
        public const string G1_STAR_NAI_PITCH = "スター内端ピッチ";


        /// <summary>
        /// 区分Ｇ２
        /// </summary>
        public const string G1_KBN2 = "区分Ｇ２";

        /// <summary>
        /// 参照部位
        /// </summary>
        public const string G1_SANSHO_BUI = "参照部位";

        /// <summary>
        /// 参照記号
        /// </summary>
        public const string G1_SANSHO_KIGO = "参照記号";

        /// <summary>
        /// 参照階
        /// </summary>
        public const string G1_SANSHO_BRIMENIX = "参照階";

        /// <summary>
        /// ハンチ長
        /// </summary>
        public const string G1_HUNCH_TYO = "ハンチ長";

        /// <summary>
        /// ハンチ巾
        /// </summary>
        public const string G1_HUNCH_HABA = "ハンチ巾";

        /// <summary>
        /// ハンチ成
        /// </summary>
        public const string G1_HUNCH_SEI = "ハンチ成";

        /// <summary>
        /// 主筋２材種
        /// </summary>
        public const string G1_SHUKIN2_ZAI = "主筋２材種";

        /// <summary>
        /// 主筋２径
        /// </summary>
        public const string G1_SHUKIN2_KEI = "主筋２径";

        /// <summary>
        /// 主筋２外端上１
        /// </summary>
        public const string G1_SHUKIN2_GAI_UE1 = "主筋２外端上１";

        /// <summary>
        /// 主筋２外端上２
        /// </summary>
        public const string G1_SHUKIN2_GAI_UE2 = "主筋２外端上２";

        /// <summary>
        /// 主筋２外端下２
        /// </summary>
        public const string G1_SHUKIN2_GAI_SHITA2 = "主筋２外端下２";

        /// <summary>
        /// 主筋２外端下１
        /// </summary>
        public const string G1_SHUKIN2_GAI_SHITA1 = "主筋２外端下１";


        /// <summary>
        /// 主筋２中央上１
        /// </summary>
        public const string G1_SHUKIN2_TYU_UE1 = "主筋２中央上１";

        /// <summary>
        /// 主筋２中央上２
        /// </summary>
        public const string G1_SHUKIN2_TYU_UE2 = "主筋２中央上２";

        /// <summary>
        /// 主筋２中央下２
        /// </summary>
        public const string G1_SHUKIN2_TYU_SHITA2 = "主筋２中央下２";

        /// <summary>
        /// 主筋２中央下１
        /// </summary>
        public const string G1_SHUKIN2_TYU_SHITA1 = "主筋２中央下１";


        /// <summary>
        /// 主筋２内端上１
        /// </summary>
        public const string G1_SHUKIN2_NAI_UE1 = "主筋２内端上１";

        /// <summary>
        /// 主筋２内端上２
        /// </summary>
        public const string G1_SHUKIN2_NAI_UE2 = "主筋２内端上２";

        /// <summary>
        /// 主筋２内端下２
        /// </summary>
        public const string G1_SHUKIN2_NAI_SHITA2 = "主筋２内端下２";

        /// <summary>
        /// 主筋２内端下１
        /// </summary>
        public const string G1_SHUKIN2_NAI_SHITA1 = "主筋２内端下１";


        /// <summary>
        /// 腹筋２材種
        /// </summary>
        public const string G1_HARAKIN2_ZAI = "腹筋２材種";

        /// <summary>
        /// 腹筋２径
        /// </summary>
        public const string G1_HARAKIN2_KEI = "腹筋２径";

        /// <summary>
        /// 腹筋２本数
        /// </summary>
        public const string G1_HARAKIN2_HONSU = "腹筋２本数";


        /// <summary>
        /// 巾止材種
        /// </summary>
        public const string G1_HABADOME_ZAI = "巾止材種";

        /// <summary>
        /// 巾止径
        /// </summary>
        public const string G1_HABADOME_KEI = "巾止径";

        /// <summary>
        /// 巾止ピッチ
        /// </summary>
        public const string G1_HABADOME_PITCH = "巾止ピッチ";

        /// <summary>
        /// 巾止本数
        /// </summary>
        public const string G1_HABADOME_HONSU = "巾止本数";


        /// <summary>
        /// 二段受材種
        /// </summary>
        public const string G1_NIDANNUKE_ZAI = "二段受材種";

        /// <summary>
        /// 二段受径
        /// </summary>
        public const string G1_NIDANNUKE_KEI = "二段受径";

        /// <summary>
        /// 空白１
        /// </summary>
        public const string G1_BRANK1 = "空白１";

        /// <summary>
        /// 二段受ピッチ
        /// </summary>
        public const string G1_NIDANNUKE_PITCH = "二段受ピッチ";


        /// <summary>
        /// 行色属性
        /// </summary>
        public const string G1_COLOR = "行色属性";

        /// <summary>
        /// スター外端長さ＿外周
        /// </summary>
        public const string G1_STAR_GAI_NAGASA_GAISHU = "スター外端長さ_外周";

        /// <summary>
        /// スター中央長さ＿外周
        /// </summary>
        public const string G1_STAR_TYU_NAGASA_GAISHU = "スター中央長さ_外周";

        /// <summary>
        /// スター内端長さ＿外周
        /// </summary>
        public const string G1_STAR_NAI_NAGASA_GAISHU = "スター内端長さ_外周";

        /// <summary>
        /// スター外端溶接＿外周
        /// </summary>
        public const string G1_STAR_GAI_YOSETSU_GAISHU = "スター外端溶接_外周";

        /// <summary>
        /// スター中央溶接＿外周
        /// </summary>
        public const string G1_STAR_TYU_YOSETSU_GAISHU = "スター中央溶接_外周";

        /// <summary>
        /// スター内端溶接＿外周
        /// </summary>
        public const string G1_STAR_NAI_YOSETSU_GAISHU = "スター内端溶接_外周";


        /// <summary>
        /// スター外端材種＿内周
        /// </summary>
        public const string G1_STAR_GAI_ZAI_NAISHU = "スター外端材種_内周";

        /// <summary>
        /// スター外端径＿内周
        /// </summary>
        public const string G1_STAR_GAI_KEI_NAISHU = "スター外端径_内周";

        /// <summary>
        /// スター外端形式＿内周
        /// </summary>
        public const string G1_STAR_GAI_KEISHIKI_NAISHU = "スター外端形式_内周";

        /// <summary>
        /// スター外端本数＿内周
        /// </summary>
        public const string G1_STAR_GAI_HONSU_NAISHU = "スター外端本数_内周";

        /// <summary>
        /// スター外端ピッチ＿内周
        /// </summary>
        public const string G1_STAR_GAI_PITCH_NAISHU = "スター外端ピッチ_内周";

        /// <summary>
        /// スター外端長さ＿内周
        /// </summary>
        public const string G1_STAR_GAI_NAGASA_NAISHU = "スター外端長さ_内周";

        /// <summary>
        /// スター外端溶接＿内周
        /// </summary>
        public const string G1_STAR_GAI_YOSETSU_NASHU = "スター外端溶接_内周";


        /// <summary>
        /// スター中央材種＿内周
        /// </summary>
        public const string G1_STAR_TYU_ZAI_NAISSHU = "スター中央材種_内周";

        /// <summary>
        /// スター中央径＿内周
        /// </summary>
        public const string G1_STAR_TYU_KEI_NAISHU = "スター中央径_内周";

        /// <summary>
        /// スター中央形式＿内周
        /// </summary>
        public const string G1_STAR_TYU_KEISHIKI_NAISHU = "スター中央形式_内周";

        /// <summary>
        /// スター中央本数＿内周
        /// </summary>
        public const string G1_STAR_TYU_HONSU_NAISHU = "スター中央本数_内周";

        /// <summary>
        /// スター中央ピッチ＿内周
        /// </summary>
        public const string G1_STAR_TYU_PITCH_NAISHU = "スター中央ピッチ_内周";

        /// <summary>
        /// スター中央長さ＿内周
        /// </summary>
        public const string G1_STAR_TYU_NAGASA_NAISHU = "スター中央長さ_内周";


        /// <summary>
        /// スター中央溶接＿内周
        /// </summary>
        public const string G1_STAR_TYU_YOSETSU_NAISHU = "スター中央溶接_内周";


        /// <summary>
        /// スター内端材種＿内周
        /// </summary>
        public const string G1_STAR_NAI_ZAI_NAIHU = "スター内端材種_内周";

        /// <summary>
        /// スター内端径＿内周
        /// </summary>
        public const string G1_STAR_NAI_KEI_ENSHU = "スター内端径_内周";

        /// <summary>
        /// スター内端形式＿内周
        /// </summary>
        public const string G1_STAR_NAI_KEISHIKI_NAISHU = "スター内端形式_内周";

        /// <summary>
        /// スター内端本数＿内周
        /// </summary>
        public const string G1_STAR_NAI_HONSU_NAISHU = "スター内端本数_内周";

        /// <summary>
        /// スター内端ピッチ＿内周
        /// </summary>
        public const string G1_STAR_NAI_PITCH_NAISHU = "スター内端ピッチ_内周";

        /// <summary>
        /// スター内端長さ＿内周
        /// </summary>
        public const string G1_STAR_NAI_NAGASA_NAISHU = "スター内端長さ_内周";


        /// <summary>
        /// スター内端溶接＿内周
        /// </summary>
        public const string G1_STAR_NAI_YOSETSU_NAISHU = "スター内端溶接_内周";


        /// <summary>
        /// 主筋１外端上３
        /// </summary>
        public const string G1_SHUKIN1_GAI_UE3 = "主筋１外端上３";

        /// <summary>
        /// 主筋１外端下３
        /// </summary>
        public const string G1_SHUKIN1_GAI_SHITA3 = "主筋１外端下３";

        /// <summary>
        /// 主筋１中央上３
        /// </summary>
        public const string G1_SHUKIN1_TYU_UE3 = "主筋１中央上３";

        /// <summary>
        /// 主筋１中央下３
        /// </summary>
        public const string G1_SHUKIN1_TYU_SHITA3 = "主筋１中央下３";

        /// <summary>
        /// 主筋１内端上３
        /// </summary>
        public const string G1_SHUKIN1_NAI_UE3 = "主筋１内端上３";

        /// <summary>
        /// 主筋１内端下３
        /// </summary>
        public const string G1_SHUKIN1_NAI_SHITA3 = "主筋１内端下３";

        /// <summary>
        /// 主筋２外端上３
        /// </summary>
        public const string G1_SHUKIN2_GAI_UE3 = "主筋２外端上３";

        /// <summary>
        /// 主筋２外端下３
        /// </summary>
        public const string G1_SHUKIN2_GAI_SHITA3 = "主筋２外端下３";

        /// <summary>
        /// 主筋２中央上３
        /// </summary>
        public const string G1_SHUKIN2_TYU_UE3 = "主筋２中央上３";

        /// <summary>
        /// 主筋２中央下３
        /// </summary>
        public const string G1_SHUKIN2_TYU_SHITA3 = "主筋２中央下３";

        /// <summary>
        /// 主筋２内端上３
        /// </summary>
        public const string G1_SHUKIN2_NAI_UE3 = "主筋２内端上３";

        /// <summary>
        /// 主筋２内端下３
        /// </summary>
        public const string G1_SHUKIN2_NAI_SHITA3 = "主筋２内端下３";


        /// <summary>
        /// 記号印刷
        /// </summary>
        public const string G1_KIGO_PRINT = "記号印刷";

        /// <summary>
        /// 集計部位
        /// </summary>
        public const string G1_SHUKEI_BUI = "集計部位";

        /// <summary>
        /// カットオフ上端
        /// </summary>
        public const string G1_CUTOFF_UWABA = "カットオフ上端";

        /// <summary>
        /// カットオフ下端
        /// </summary>
        public const string G1_CUTOFF_SHITABA = "カットオフ下端";

        /// <summary>
        /// 梁種別
        /// </summary>
        public const string G1_HARI_SHUBETSU = "梁種別";

        /// <summary>
        /// トップコン厚
        /// </summary>
        public const string G1_TOPCON_ATSU = "トップコン厚";

        /// <summary>
        /// ハンチ形状
        /// </summary>
        public const string G1_HUNCH_KEIJO = "ハンチ形状";

        /// <summary>
        /// 水平ハンチ片側
        /// </summary>
        public const string G1_SUIHEI_HUNCH_KATAGAWA = "水平ハンチ片側";

        /// <summary>
        /// カットオフ上端余長
        /// </summary>
        public const string G1_CUTOFF_UWABA_YOJO = "カットオフ上端余長";

        /// <summary>
        /// カットオフ下端余長
        /// </summary>
        public const string G1_CUTOFF_SHITABA_YOJO = "カットオフ下端余長";

        /// <summary>
        /// 主筋定着上端
        /// </summary>
        public const string G1_SHUKIN_TEITYAKU_UWABA = "主筋定着上端";

        /// <summary>
        /// 主筋定着下端
        /// </summary>
        public const string G1_SHUKIN_TEITYAKU_SHITABA = "主筋定着下端";

        /// <summary>
        /// 腹筋定着
        /// </summary>
        public const string G1_HARAKIN_TEITYAKU = "腹筋定着";

        /// <summary>
        /// 腹筋継手
        /// </summary>
        public const string G1_HARAKIN_TSUGITE = "腹筋継手";

        /// <summary>
        /// 主筋定着上端余長
        /// </summary>
        public const string G1_SHUKIN_TEITYAKU_UWABA_YOJO = "主筋定着上端余長";

        /// <summary>
        /// 主筋定着下端余長
        /// </summary>
        public const string G1_SHUKIN_TEITYAKU_SHITABA_YOJO = "主筋定着下端余長";

        #endregion
        #region Ｓ１－床一般リスト

        /// <summary>
        /// キー
        /// </summary>
        public const string S1_KEY = "キー";

        /// <summary>
        /// ＳＥＱ
        /// </summary>
        public const string S1_SEQ = "ＳＥＱ";

        /// <summary>
        /// 区分Ｓ１
        /// </summary>
        public const string S1_KBN = "区分Ｓ１";

        /// <summary>
        /// 部位
        /// </summary>
        public const string S1_BUI = "部位";

        /// <summary>
        /// 記号
        /// </summary>
        public const string S1_KIGO = "記号";

        /// <summary>
        /// 階１
        /// </summary>
        public const string S1_BRIMENIX1 = "階１";

        /// <summary>
        /// 階２
        /// </summary>
        public const string S1_BRIMENIX2 = "階２";

        /// <summary>
        ///  コンクリート強度
        /// </summary>
        public const string S1_CONKYODO = "コンクリート強度";

        /// <summary>
        ///  ＳＷＥ
        /// </summary>
        public const string S1_SWE = "ＳＷＥ";

        /// <summary>
        /// 短辺上端部材種１
        /// </summary>
        public const string S1_TAN_JYOTAN_ZAI1 = "短辺上端部材種１";

        /// <summary>
        /// 短辺上端部径１
        /// </summary>
        public const string S1_TAN_JYOTAN_KEI1 = "短辺上端部径１";

        /// <summary>
        /// 短辺上端部材種２
        /// </summary>
        public const string S1_TAN_JYOTAN_ZAI2 = "短辺上端部材種２";

        /// <summary>
        /// 短辺上端部径２
        /// </summary>
        public const string S1_TAN_JYOTAN_KEI2 = "短辺上端部径２";

        /// <summary>
        /// 短辺上端部ピッチ
        /// </summary>
        public const string S1_TAN_JYOTAN_PITCH = "短辺上端部ピッチ";

        /// <summary>
        /// 短辺上中央材種１
        /// </summary>
        public const string S1_TAN_UE_TYU_ZAI1 = "短辺上中央材種１";

        /// <summary>
        /// 短辺上中央径１
        /// </summary>
        public const string S1_TAN_UE_TYU_KEI1 = "短辺上中央径１";

        /// <summary>
        /// 短辺上中央材種２
        /// </summary>
        public const string S1_TAN_UE_TYU_ZAI2 = "短辺上中央材種２";

        /// <summary>
        /// 短辺上中央径２
        /// </summary>
        public const string S1_TAN_UE_TYU_KEI2 = "短辺上中央径２";

        /// <summary>
        /// 短辺上中央ピッチ
        /// </summary>
        public const string S1_TAN_UE_TYU_PITCH = "短辺上中央ピッチ";

        /// <summary>
        /// 短辺上柱列材種１
        /// </summary>
        public const string S1_TAN_UE_TYURETSU_ZAI1 = "短辺上柱列材種１";

        /// <summary>
        /// 短辺上柱列径１
        /// </summary>
        public const string S1_TAN_UE_TYURETSU_KEI1 = "短辺上柱列径１";

        /// <summary>
        /// 短辺上柱列材種２
        /// </summary>
        public const string S1_TAN_UE_TYURETSU_ZAI2 = "短辺上柱列材種２";

        /// <summary>
        /// 短辺上柱列径２
        /// </summary>
        public const string S1_TAN_UE_TYURETSU_KEI2 = "短辺上柱列径２";

        /// <summary>
        /// 短辺上柱列ピッチ
        /// </summary>
        public const string S1_TAN_UE_TYURETSU_PITCH = "短辺上柱列ピッチ";

        /// <summary>
        /// 長辺上端部材種１
        /// </summary>
        public const string S1_TYO_JYOTAN_ZAI1 = "長辺上端部材種１";

        /// <summary>
        /// 長辺上端部径１
        /// </summary>
        public const string S1_TYO_JYOTAN_KEI1 = "長辺上端部径１";

        /// <summary>
        /// 長辺上端部材種２
        /// </summary>
        public const string S1_TYO_JYOTAN_ZAI2 = "長辺上端部材種２";

        /// <summary>
        /// 長辺上端部径２
        /// </summary>
        public const string S1_TYO_JYOTAN_KEI2 = "長辺上端部径２";

        /// <summary>
        /// 長辺上端部ピッチ
        /// </summary>
        public const string S1_TYO_JYOTAN_PITCH = "長辺上端部ピッチ";

        /// <summary>
        /// 長辺上中央材種１
        /// </summary>
        public const string S1_TYO_UE_TYU_ZAI1 = "長辺上中央材種１";

        /// <summary>
        /// 長辺上中央径１
        /// </summary>
        public const string S1_TYO_UE_TYU_KEI1 = "長辺上中央径１";

        /// <summary>
        /// 長辺上中央材種２
        /// </summary>
        public const string S1_TYO_UE_TYU_ZAI2 = "長辺上中央材種２";

        /// <summary>
        /// 長辺上中央径２
        /// </summary>
        public const string S1_TYO_UE_TYU_KEI2 = "長辺上中央径２";

        /// <summary>
        /// 長辺上中央ピッチ
        /// </summary>
        public const string S1_TYO_UE_TYU_PITCH = "長辺上中央ピッチ";

        /// <summary>
        /// 長辺上柱列材種１
        /// </summary>
        public const string S1_TYO_UE_TYURETSU_ZAI1 = "長辺上柱列材種１";

        /// <summary>
        /// 長辺上柱列径１
        /// </summary>
        public const string S1_TYO_UE_TYURETSU_KEI1 = "長辺上柱列径１";

        /// <summary>
        /// 長辺上柱列材種２
        /// </summary>
        public const string S1_TYO_UE_TYURETSU_ZAI2 = "長辺上柱列材種２";

        /// <summary>
        /// 長辺上柱列径２
        /// </summary>
        public const string S1_TYO_UE_TYURETSU_KEI2 = "長辺上柱列径２";

        /// <summary>
        /// 長辺上柱列ピッチ
        /// </summary>
        public const string S1_TYO_UE_TYURETSU_PITCH = "長辺上柱列ピッチ";

        /// <summary>
        /// 芯寸法短辺
        /// </summary>
        public const string S1_SHIN_SUNPO_TANHEN = "芯寸法短辺";

        /// <summary>
        /// 芯寸法長辺
        /// </summary>
        public const string S1_SHIN_SUNPO_TYOHEN = "芯寸法長辺";

        /// <summary>
        /// 短辺数
        /// </summary>
        public const string S1_TANPENSU = "短辺数";

        /// <summary>
        /// 区分Ｓ２
        /// </summary>
        public const string S1_KBN2 = "区分Ｓ２";

        /// <summary>
        /// 空白１
        /// </summary>
        public const string S1_BRANK1 = "空白１";


        /// <summary>
        /// 厚
        /// </summary>
        public const string S1_ATSU = "厚";

        /// <summary>
        /// 空白２
        /// </summary>
        public const string S1_BARNK2 = "空白２";

        /// <summary>
        ///  型枠種別
        /// </summary>
        public const string S1_KATAWAKUSHU = "型枠種別";

        /// <summary>
        ///  片持指示
        /// </summary>
        public const string S1_KATAMOCHI_SHIJI = "片持指示";

        /// <summary>
        /// 短辺下端部材種１
        /// </summary>
        public const string S1_TAN_GETAN_ZAI1 = "短辺下端部材種１";

        /// <summary>
        /// 短辺下端部径１
        /// </summary>
        public const string S1_TAN_GETAN_KEI1 = "短辺下端部径１";

        /// <summary>
        /// 短辺下端部材種２
        /// </summary>
        public const string S1_TAN_GETAN_ZAI2 = "短辺下端部材種２";

        /// <summary>
        /// 短辺下端部径２
        /// </summary>
        public const string S1_TAN_GETAN_KEI2 = "短辺下端部径２";

        /// <summary>
        /// 短辺下端部ピッチ
        /// </summary>
        public const string S1_TAN_GETAN_PITCH = "短辺下端部ピッチ";

        /// <summary>
        /// 短辺下中央材種１
        /// </summary>
        public const string S1_TAN_SHITA_TYU_ZAI1 = "短辺下中央材種１";

        /// <summary>
        /// 短辺下中央径１
        /// </summary>
        public const string S1_TAN_SHITA_TYU_KEI1 = "短辺下中央径１";

        /// <summary>
        /// 短辺下中央材種２
        /// </summary>
        public const string S1_TAN_SHITA_TYU_ZAI2 = "短辺下中央材種２";

        /// <summary>
        /// 短辺下中央径２
        /// </summary>
        public const string S1_TAN_SHITA_TYU_KEI2 = "短辺下中央径２";

        /// <summary>
        /// 短辺下中央ピッチ
        /// </summary>
        public const string S1_TAN_SHITA_TYU_PITCH = "短辺下中央ピッチ";

        /// <summary>
        /// 短辺下柱列材種１
        /// </summary>
        public const string S1_TAN_SHITA_TYURETSU_ZAI1 = "短辺下柱列材種１";

        /// <summary>
        /// 短辺下柱列径１
        /// </summary>
        public const string S1_TAN_SHITA_TYURETSU_KEI1 = "短辺下柱列径１";

        /// <summary>
        /// 短辺下柱列材種２
        /// </summary>
        public const string S1_TAN_SHITA_TYURETSU_ZAI2 = "短辺下柱列材種２";

        /// <summary>
        /// 短辺下柱列径２
        /// </summary>
        public const string S1_TAN_SHITA_TYURETSU_KEI2 = "短辺下柱列径２";

        /// <summary>
        /// 短辺下柱列ピッチ
        /// </summary>
        public const string S1_TAN_SHITA_TYURETSU_PITCH = "短辺下柱列ピッチ";

        /// <summary>
        /// 長辺下端部材種１
        /// </summary>
        public const string S1_TYO_GETAN_ZAI1 = "長辺下端部材種１";

        /// <summary>
        /// 長辺下端部径１
        /// </summary>
        public const string S1_TYO_GETAN_KEI1 = "長辺下端部径１";

        /// <summary>
        /// 長辺下端部材種２
        /// </summary>
        public const string S1_TYO_GETAN_ZAI2 = "長辺下端部材種２";

        /// <summary>
        /// 長辺下端部径２
        /// </summary>
        public const string S1_TYO_GETAN_KEI2 = "長辺下端部径２";

        /// <summary>
        /// 長辺下端部ピッチ
        /// </summary>
        public const string S1_TYO_GETAN_PITCH = "長辺下端部ピッチ";

        /// <summary>
        /// 長辺下中央材種１
        /// </summary>
        public const string S1_TYO_SHITA_TYU_ZAI1 = "長辺下中央材種１";

        /// <summary>
        /// 長辺下中央径１
        /// </summary>
        public const string S1_TYO_SHITA_TYU_KEI1 = "長辺下中央径１";

        /// <summary>
        /// 長辺下中央材種２
        /// </summary>
        public const string S1_TYO_SHITA_TYU_ZAI2 = "長辺下中央材種２";

        /// <summary>
        /// 長辺下中央径２
        /// </summary>
        public const string S1_TYO_SHITA_TYU_KEI2 = "長辺下中央径２";

        /// <summary>
        /// 長辺下中央ピッチ
        /// </summary>
        public const string S1_TYO_SHITA_TYU_PITCH = "長辺下中央ピッチ";

        /// <summary>
        /// 長辺下柱列材種１
        /// </summary>
        public const string S1_TYO_SHITA_TYURETSU_ZAI1 = "長辺下柱列材種１";

        /// <summary>
        /// 長辺下柱列径１
        /// </summary>
        public const string S1_TYO_SHITA_TYURETSU_KEI1 = "長辺下柱列径１";

        /// <summary>
        /// 長辺下柱列材種２
        /// </summary>
        public const string S1_TYO_SHITA_TYURETSU_ZAI2 = "長辺下柱列材種２";

        /// <summary>
        /// 長辺下柱列径２
        /// </summary>
        public const string S1_TYO_SHITA_TYURETSU_KEI2 = "長辺下柱列径２";

        /// <summary>
        /// 長辺下柱列ピッチ
        /// </summary>
        public const string S1_TYO_SHITA_TYURETSU_PITCH = "長辺下柱列ピッチ";

        /// <summary>
        /// 内法寸法短辺
        /// </summary>
        public const string S1_NAIHO_SUNPO_TANHEN = "内法寸法短辺";

        /// <summary>
        /// 内法寸法長辺
        /// </summary>
        public const string S1_NAIHO_SUNPO_TYOHEN = "内法寸法長辺";

        /// <summary>
        /// 長辺数
        /// </summary>
        public const string S1_TYOHENSU = "長辺数";

        /// <summary>
        /// 厚２
        /// </summary>
        public const string S1_ATSU2 = "厚２";


        /// <summary>
        /// 行色
        /// </summary>
        public const string S1_COLOR = "行色属性";

        /// <summary>
        /// 受筋有無
        /// </summary>
        public const string S1_UKEKIN_UMU = "受筋有無";

        /// <summary>
        /// 受筋材種
        /// </summary>
        public const string S1_UKEKIN_ZAI = "受筋材種";

        /// <summary>
        /// 受筋径
        /// </summary>
        public const string S1_UKEKIN_KEI = "受筋径";

        /// <summary>
        /// 記号印刷
        /// </summary>
        public const string S1_KIGO_PRINT = "記号印刷";

        /// <summary>
        /// 集計部位
        /// </summary>
        public const string S1_SHUKEI_BUI = "集計部位";

        /// <summary>
        /// 片持補強筋材種
        /// </summary>
        public const string S1_KATAMOCHI_HOKYO_ZAI = "片持補強筋材種";

        /// <summary>
        /// 片持補強筋径
        /// </summary>
        public const string S1_KATAMOCHI_HOKYO_KEI = "片持補強筋径";

        /// <summary>
        /// 床種別
        /// </summary>
        public const string S1_YUKA_SHUBETSU = "床種別";

        /// <summary>
        /// かかり代
        /// </summary>
        public const string S1_KAKARIDAI = "かかり代";

        /// <summary>
        /// 減厚分
        /// </summary>
        public const string S1_GENNATSUBUN = "減厚分";

        /// <summary>
        /// オムニア厚
        /// </summary>
        public const string S1_OMNIA_ATSU = "オムニア厚";

        /// <summary>
        /// 片持梁巾指示
        /// </summary>
        public const string S1_KATAMOCHI_HARIHABA_SHIJI = "片持梁巾指示";

        /// <summary>
        /// 片持上端定着長さ
        /// </summary>
        public const string S1_KATAMOCHI_UWABA_TEITYAKU_NAGASA = "片持上端定着長さ";

        /// <summary>
        /// 巾止筋タイプ
        /// </summary>
        public const string S1_HABADOME_TYPE = "巾止筋タイプ";

        /// <summary>
        /// 巾止筋材種
        /// </summary>
        public const string S1_HABADOME_ZAI = "巾止筋材種";

        /// <summary>
        /// 巾止筋径
        /// </summary>
        public const string S1_HABADOME_KEI = "巾止筋径";

        /// <summary>
        /// 巾止筋ピッチ
        /// </summary>
        public const string S1_HABADOME_PITCH = "巾止筋ピッチ";

        /// <summary>
        /// メッシュ材種
        /// </summary>
        public const string S1_MESH_ZAI = "メッシュ材種";

        /// <summary>
        /// 短辺ハンチ形状
        /// </summary>
        public const string S1_TAN_HUNCH_KEIJO = "短辺ハンチ形状";

        /// <summary>
        /// 短辺ハンチ成
        /// </summary>
        public const string S1_TAN_HUNCH_SEI = "短辺ハンチ成";

        /// <summary>
        /// 短辺ハンチ長さ
        /// </summary>
        public const string S1_TAN_HUNCH_NAGASA = "短辺ハンチ長さ";

        /// <summary>
        /// 短辺ハンチ斜め筋材種１
        /// </summary>
        public const string S1_TAN_HENCHI_NANAME_ZAI1 = "短辺ハンチ斜め筋材種１";

        /// <summary>
        /// 短辺ハンチ斜め筋径１
        /// </summary>
        public const string S1_TAN_HUNCH_NANAME_KEI1 = "短辺ハンチ斜め筋径１";

        /// <summary>
        /// 短辺ハンチ斜め筋材種２
        /// </summary>
        public const string S1_TAN_HENCHI_NANAME_ZAI2 = "短辺ハンチ斜め筋材種２";

        /// <summary>
        /// 短辺ハンチ斜め筋径２
        /// </summary>
        public const string S1_TAN_HUNCH_NANAME_KEI2 = "短辺ハンチ斜め筋径２";

        /// <summary>
        /// 短辺ハンチ斜め筋ピッチ
        /// </summary>
        public const string S1_TAN_HUNCH_NANAME_PITCH = "短辺ハンチ斜め筋ピッチ";

        /// <summary>
        /// 短辺ハンチつなぎ筋材種１
        /// </summary>
        public const string S1_TAN_HUNCH_TSUNAGI_ZAI1 = "短辺ハンチつなぎ筋材種１";

        /// <summary>
        /// 短辺ハンチつなぎ筋径１
        /// </summary>
        public const string S1_TAN_HUNCH_TSUNAGI_KEI1 = "短辺ハンチつなぎ筋径１";

        /// <summary>
        /// 短辺ハンチつなぎ筋本数１
        /// </summary>
        public const string S1_TAN_HUNCH_TUNAGI_HONSU1 = "短辺ハンチつなぎ筋本数１";

        /// <summary>
        /// 短辺ハンチつなぎ筋材種２
        /// </summary>
        public const string S1_TAN_HUNCH_TSUNAGI_ZAI2 = "短辺ハンチつなぎ筋材種２";

        /// <summary>
        /// 短辺ハンチつなぎ筋径２
        /// </summary>
        public const string S1_TAN_HUNCH_TSUNAGI_KEI2 = "短辺ハンチつなぎ筋径２";

        /// <summary>
        /// 短辺ハンチつなぎ筋本数２
        /// </summary>
        public const string S1_TAN_HUNCH_TSUNAGI_HONSU2 = "短辺ハンチつなぎ筋本数２";

        /// <summary>
        /// 長辺ハンチ形状
        /// </summary>
        public const string S1_TYO_HUNCH_KEIJO = "長辺ハンチ形状";

        /// <summary>
        /// 長辺ハンチ成
        /// </summary>
        public const string S1_TYO_HUNCH_SEI = "長辺ハンチ成";

        /// <summary>
        /// 長辺ハンチ長さ
        /// </summary>
        public const string S1_TYO_HUNCH_NAGASA = "長辺ハンチ長さ";

        /// <summary>
        /// 長辺ハンチ斜め筋材種１
        /// </summary>
        public const string S1_TYO_HENCHI_NANAME_ZAI1 = "長辺ハンチ斜め筋材種１";

        /// <summary>
        /// 長辺ハンチ斜め筋径１
        /// </summary>
        public const string S1_TYO_HUNCH_NANAME_KEI1 = "長辺ハンチ斜め筋径１";

        /// <summary>
        /// 長辺ハンチ斜め筋材種２
        /// </summary>
        public const string S1_TYO_HENCHI_NANAME_ZAI2 = "長辺ハンチ斜め筋材種２";

        /// <summary>
        /// 長辺ハンチ斜め筋径２
        /// </summary>
        public const string S1_TYO_HUNCH_NANAME_KEI2 = "長辺ハンチ斜め筋径２";

        /// <summary>
        /// 長辺ハンチ斜め筋ピッチ
        /// </summary>
        public const string S1_TYO_HUNCH_NANAME_PITCH = "長辺ハンチ斜め筋ピッチ";

        /// <summary>
        /// 長辺ハンチつなぎ筋材種１
        /// </summary>
        public const string S1_TYO_HUNCH_TSUNAGI_ZAI1 = "長辺ハンチつなぎ筋材種１";

        /// <summary>
        /// 長辺ハンチつなぎ筋径１
        /// </summary>
        public const string S1_TYO_HUNCH_TSUNAGI_KEI1 = "長辺ハンチつなぎ筋径１";

        /// <summary>
        /// 長辺ハンチつなぎ筋本数１
        /// </summary>
        public const string S1_TYO_HUNCH_TAUNAGI_HONSU1 = "長辺ハンチつなぎ筋本数１";

        /// <summary>
        /// 長辺ハンチつなぎ筋材種２
        /// </summary>
        public const string S1_TYO_HUNCH_TSUNAGI_ZAI2 = "長辺ハンチつなぎ筋材種２";

        /// <summary>
        /// 長辺ハンチつなぎ筋径２
        /// </summary>
        public const string S1_TYO_HUNCH_TSUNAGI_KEI2 = "長辺ハンチつなぎ筋径２";

        /// <summary>
        /// 長辺ハンチつなぎ筋本数２
        /// </summary>
        public const string S1_TYO_HUNCH_TSUNAGI_HONSU2 = "長辺ハンチつなぎ筋本数２";

        /// <summary>
        /// 端部範囲
        /// </summary>
        public const string S1_TANBU_HANI = "端部範囲";

        /// <summary>
        /// 構造土間
        /// </summary>
        public const string S1_KOZO_DOMA = "構造土間";

        /// <summary>
        /// 片持補強筋本数
        /// </summary>
        public const string S1_KATAMOCHI_HOKYO_HON = "片持補強筋本数";

        /// <summary>
        /// 肩筋不要
        /// </summary>
        public const string S1_KATAKIN_HUYO = "肩筋不要";

        /// <summary>
        /// ベンドE範囲
        /// </summary>
        public const string S1_BEND_EHANI = "ベンドE範囲";
        #endregion
        #region Ｗ１－壁リスト

        /// <summary>
        /// キー
        /// </summary>
        public const string W1_KEY = "キー";

        /// <summary>
        /// ＳＥＱ
        /// </summary>
        public const string W1_SEQ = "ＳＥＱ";

        /// <summary>
        /// 区分Ｗ１
        /// </summary>
        public const string W1_KBN = "区分Ｗ１";

        /// <summary>
        /// 記号
        /// </summary>
        public const string W1_KIGO = "記号";

        /// <summary>
        /// 階１
        /// </summary>
        public const string W1_BRIMENIX1 = "階１";

        /// <summary>
        /// 階２
        /// </summary>
        public const string W1_BRIMENIX2 = "階２";

        /// <summary>
        /// コンクリート強度
        /// </summary>
        public const string W1_CONKYODO = "コンクリート強度";

        /// <summary>
        /// ＳＷＴ
        /// </summary>
        public const string W1_SWT = "ＳＷＴ";

        /// <summary>
        ///  縦筋外材種１
        /// </summary>
        public const string W1_TATEKIN_SOTO_ZAI1 = "縦筋外材種１";

        /// <summary>
        ///  縦筋外径１
        /// </summary>
        public const string W1_TATEKIN_SOTO_KEI1 = "縦筋外径１";

        /// <summary>
        /// 縦筋外材種２
        /// </summary>
        public const string W1_TATEKIN_SOTO_ZAI2 = "縦筋外材種２";

        /// <summary>
        /// 縦筋外径２
        /// </summary>
        public const string W1_TATEKIN_SOTO_KEI2 = "縦筋外径２";

        /// <summary>
        /// 縦筋外ピッチ
        /// </summary>
        public const string W1_TATEKIN_SOTO_PITCH = "縦筋外ピッチ";

        /// <summary>
        /// 横筋外材種１
        /// </summary>
        public const string W1_YOKOKIN_SOTO_ZAI1 = "横筋外材種１";

        /// <summary>
        /// 横筋外径１
        /// </summary>
        public const string W1_YOKOKIN_SOTO_KEI1 = "横筋外径１";

        /// <summary>
        /// 横筋外材種２
        /// </summary>
        public const string W1_YOKOKIN_SOTO_ZAI2 = "横筋外材種２";

        /// <summary>
        /// 横筋外径２
        /// </summary>
        public const string W1_YOKOKIN_SOTO_KEI2 = "横筋外径２";

        /// <summary>
        /// 横筋外ピッチ
        /// </summary>
        public const string W1_YOKOKIN_SOTO_PITCH = "横筋外ピッチ";


        /// <summary>
        /// 巾止材種
        /// </summary>
        public const string W1_HABADOME_ZAI = "巾止材種";

        /// <summary>
        /// 巾止径
        /// </summary>
        public const string W1_HABADOME_KEI = "巾止径";

        /// <summary>
        /// 巾止ピッチ
        /// </summary>
        public const string W1_HABADOME_PITCH = "巾止ピッチ";


        /// <summary>
        /// 開口縦材種
        /// </summary>
        public const string W1_KAIKO_TATE_ZAI = "開口縦材種";

        /// <summary>
        /// 開口縦径
        /// </summary>
        public const string W1_KAIKO_TATE_KEI = "開口縦径";

        /// <summary>
        /// 開口縦本数
        /// </summary>
        public const string W1_KAIKO_TATE_HONSU = "開口縦本数";


        /// <summary>
        /// 開口横材種
        /// </summary>
        public const string W1_KAIKO_YOKO_ZAI = "開口横材種";

        /// <summary>
        /// 開口横径
        /// </summary>
        public const string W1_KAIKO_YOKO_KEI = "開口横径";

        /// <summary>
        /// 開口横本数
        /// </summary>
        public const string W1_KAIKO_YOKO_HONSU = "開口横本数";


        /// <summary>
        /// 開口斜材種
        /// </summary>
        public const string W1_KAIKO_NANAME_ZAI = "開口斜材種";

        /// <summary>
        /// 開口斜径
        /// </summary>
        public const string W1_KAIKO_NANAME_KEI = "開口斜径";

        /// <summary>
        /// 開口斜本数
        /// </summary>
        public const string W1_KAIKO_NANAME_HONSU = "開口斜本数";


        /// <summary>
        /// 上下外タイプ
        /// </summary>
        public const string W1_JOGE_SOTO_TYPE = "上下外タイプ";

        /// <summary>
        /// 上下外材種
        /// </summary>
        public const string W1_JOGE_SOTO_ZAI = "上下外材種";

        /// <summary>
        /// 上下外径
        /// </summary>
        public const string W1_JOGE_SOTO_KEI = "上下外径";

        /// <summary>
        /// 上下外ピッチ
        /// </summary>
        public const string W1_JOGE_SOTO_PITCH = "上下外ピッチ";

        /// <summary>
        /// 上下外長さ
        /// </summary>
        public const string W1_JOGE_SOTO_NAGASA = "上下外長さ";

        /// <summary>
        /// スリット縦材種
        /// </summary>
        public const string W1_SLIT_TATE_ZAI = "スリット縦材種";

        /// <summary>
        /// スリット縦径
        /// </summary>
        public const string W1_SLIT_TATE_KEI = "スリット縦径";

        /// <summary>
        /// スリット本数
        /// </summary>
        public const string W1_SLIT_TATE_HONSU = "スリット縦本数";

        /// <summary>
        /// スリット横材種
        /// </summary>
        public const string W1_SLIT_YOKO_ZAI = "スリット横材種";

        /// <summary>
        /// スリット横径
        /// </summary>
        public const string W1_SLIT_YOKO_KEI = "スリット横径";

        /// <summary>
        /// スリット横ピッチ
        /// </summary>
        public const string W1_SLIT_YOKO_PITCH = "スリット横ピッチ";

        /// <summary>
        /// 区分Ｗ２
        /// </summary>
        public const string W1_KBN2 = "区分Ｗ２";

        /// <summary>
        /// 厚
        /// </summary>
        public const string W1_ATSU = "厚";

        /// <summary>
        /// 空白１
        /// </summary>
        public const string W1_BRANK1 = "空白１";


        /// <summary>
        ///  型枠種別
        /// </summary>
        public const string W1_KATAWAKUSHU = "型枠種別";

        /// <summary>
        /// 耐力壁指示
        /// </summary>
        public const string W1_TAIRYOKUKABE_SHIJI = "耐力壁指示";


        /// <summary>
        ///  縦筋内材種１
        /// </summary>
        public const string W1_TATEKIN_UCHI_ZAI1 = "縦筋内材種１";

        /// <summary>
        ///  縦筋内径１
        /// </summary>
        public const string W1_TATEKIN_UCHI_KEI1 = "縦筋内径１";

        /// <summary>
        /// 縦筋内材種２
        /// </summary>
        public const string W1_TATEKIN_UCHI_ZAI2 = "縦筋内材種２";

        /// <summary>
        /// 縦筋内径２
        /// </summary>
        public const string W1_TATEKIN_UCHI_KEI2 = "縦筋内径２";

        /// <summary>
        /// 縦筋内ピッチ
        /// </summary>
        public const string W1_TATEKIN_UCHI_PITCH = "縦筋内ピッチ";

        /// <summary>
        /// 横筋内材種１
        /// </summary>
        public const string W1_YOKOKIN_UCHI_ZAI1 = "横筋内材種１";

        /// <summary>
        /// 横筋内径１
        /// </summary>
        public const string W1_YOKOKIN_UCHI_KEI1 = "横筋内径１";

        /// <summary>
        /// 横筋内材種２
        /// </summary>
        public const string W1_YOKOKIN_UCHI_ZAI2 = "横筋内材種２";

        /// <summary>
        /// 横筋内径２
        /// </summary>
        public const string W1_YOKOKIN_UCHI_KEI2 = "横筋内径２";

        /// <summary>
        /// 横筋内ピッチ
        /// </summary>
        public const string W1_YOKOKIN_UCHI_PITCH = "横筋内ピッチ";


        /// <summary>
        /// 空白２
        /// </summary>
        public const string W1_BRANK2 = "空白２";


        /// <summary>
        /// コーナー上材種
        /// </summary>
        public const string W1_CORNER_UE_ZAI = "コーナー上材種";

        /// <summary>
        /// コーナー上径
        /// </summary>
        public const string W1_CORNER_UE_KEI = "コーナー上径";

        /// <summary>
        /// コーナー上本数
        /// </summary>
        public const string W1_CORNER_UE_HONSU = "コーナー上本数";


        /// <summary>
        /// コーナー下材種
        /// </summary>
        public const string W1_CORNER_SHITA_ZAI = "コーナー下材種";

        /// <summary>
        /// コーナー下径
        /// </summary>
        public const string W1_CORNER_SHITA_KEI = "コーナー下径";

        /// <summary>
        /// コーナー下本数
        /// </summary>
        public const string W1_CORNER_SHITA_HONSU = "コーナー下本数";


        /// <summary>
        /// コーナー縦材種
        /// </summary>
        public const string W1_CORNER_TATE_ZAI = "コーナー縦材種";

        /// <summary>
        /// コーナー縦径
        /// </summary>
        public const string W1_CORNER_TATE_KEI = "コーナー縦径";

        /// <summary>
        /// コーナー縦本数
        /// </summary>
        public const string W1_CORNER_TATE_HONSU = "コーナー縦本数";


        /// <summary>
        /// 上下内タイプ
        /// </summary>
        public const string W1_JOGE_UCHI_TYPE = "上下内タイプ";

        /// <summary>
        /// 上下内材種
        /// </summary>
        public const string W1_JOGE_UCHI_ZAI = "上下内材種";

        /// <summary>
        /// 上下内径
        /// </summary>
        public const string W1_JOGE_UCHI_KEI = "上下内径";

        /// <summary>
        /// 上下内ピッチ
        /// </summary>
        public const string W1_JOGE_UCHI_PITCH = "上下内ピッチ";

        /// <summary>
        /// 上下内長さ
        /// </summary>
        public const string W1_JOGE_UCHI_NAGASA = "上下内長さ";


        /// <summary>
        /// 行色
        /// </summary>
        public const string W1_COLOR = "行色属性";

        /// <summary>
        /// 記号印刷
        /// </summary>
        public const string W1_KIGO_PRINT = "記号印刷";

        /// <summary>
        /// 集計部位
        /// </summary>
        public const string W1_SHUKEI_BUI = "集計部位";

        /// <summary>
        /// スリット水平材種
        /// </summary>
        public const string W1_SLIT_SUIHEI_ZAI = "スリット水平材種";

        /// <summary>
        /// スリット水平径
        /// </summary>
        public const string W1_SLIT_SUIHEI_KEI = "スリット水平径";

        /// <summary>
        /// スリット水平ピッチ
        /// </summary>
        public const string W1_SLIT_SUIHEI_PITCH = "スリット水平ピッチ";

        /// <summary>
        /// スリット軸補強横材種
        /// </summary>
        public const string W1_SLIT_JIKUHOKYO_YOKO_ZAI = "スリット軸補強横材種";

        /// <summary>
        /// スリット軸補強横径
        /// </summary>
        public const string W1_SLIT_JIKUHOKYO_YOKO_KEI = "スリット軸補強横径";

        /// <summary>
        /// スリット軸補強横本数
        /// </summary>
        public const string W1_SLIT_JIKUHOKYO_YOKO_HONSU = "スリット軸補強横本数";

        /// <summary>
        /// 壁種別
        /// </summary>
        public const string W1_KABE_SHUBETSU = "壁種別";

        /// <summary>
        /// PC厚
        /// </summary>
        public const string W1_PC_ATSU = "PC厚";

        /// <summary>
        /// 縦筋上定着長さ１
        /// </summary>
        public const string W1_TATEKIN_UE_TEITYAKU_NAGASA1 = "縦筋上定着長さ１";

        /// <summary>
        /// 縦筋上定着長さ２
        /// </summary>
        public const string W1_TATEKIN_UE_TEITYAKU_NAGASA2 = "縦筋上定着長さ２";

        /// <summary>
        /// 縦筋下定着長さ１
        /// </summary>
        public const string W1_TATEKIN_SHITA_TEITYAKU_NAGASA1 = "縦筋下定着長さ１";

        /// <summary>
        /// 縦筋下定着長さ２
        /// </summary>
        public const string W1_TATEKIN_SHITA_TEITYAKU_NAGASA2 = "縦筋下定着長さ２";

        /// <summary>
        /// 縦筋梁成
        /// </summary>
        public const string W1_TATEKIN_HARI_SEI = "縦筋梁成";

        /// <summary>
        /// キャップ垂直材種１
        /// </summary>
        public const string W1_CAP_SUITYOKU_ZAISHU1 = "キャップ垂直材種１";

        /// <summary>
        /// キャップ垂直径１
        /// </summary>
        public const string W1_CAP_SUITYOKU_KEI1 = "キャップ垂直径１";

        /// <summary>
        /// キャップ垂直材種２
        /// </summary>
        public const string W1_CAP_SUITYOKU_ZAISHU2 = "キャップ垂直材種２";

        /// <summary>
        /// キャップ垂直径２
        /// </summary>
        public const string W1_CAP_SUITYOKU_KEI2 = "キャップ垂直径２";

        /// <summary>
        /// キャップ垂直ピッチ
        /// </summary>
        public const string W1_CAP_SUITYOKU_PITCH = "キャップ垂直ピッチ";

        /// <summary>
        /// キャップ水平材種１
        /// </summary>
        public const string W1_CAP_SUIHEI_ZAISHU1 = "キャップ水平材種１";

        /// <summary>
        /// キャップ水平径１
        /// </summary>
        public const string W1_CAP_SUIHEI_KEI1 = "キャップ水平径１";

        /// <summary>
        /// キャップ水平材種２
        /// </summary>
        public const string W1_CAP_SUIHEI_ZAISHU2 = "キャップ水平材種２";

        /// <summary>
        /// キャップ水平径２
        /// </summary>
        public const string W1_CAP_SUIHEI_KEI2 = "キャップ水平径２";

        /// <summary>
        /// キャップ水平ピッチ
        /// </summary>
        public const string W1_CAP_SUIHEI_PITCH = "キャップ水平ピッチ";

        /// <summary>
        /// キャップ定着長さ
        /// </summary>
        public const string W1_CAP_TEITYAKU_NAGASA = "キャップ定着長さ";

        /// <summary>
        /// 開口縦材種２
        /// </summary>
        public const string W1_KAIKO_TATE_ZAI2 = "開口縦材種２";

        /// <summary>
        /// 開口縦径２
        /// </summary>
        public const string W1_KAIKO_TATE_KEI2 = "開口縦径２";

        /// <summary>
        /// 開口縦本数２
        /// </summary>
        public const string W1_KAIKO_TATE_HONSU2 = "開口縦本数２";

        /// <summary>
        /// 開口横材種２
        /// </summary>
        public const string W1_KAIKO_YOKO_ZAI2 = "開口横材種２";

        /// <summary>
        /// 開口横径２
        /// </summary>
        public const string W1_KAIKO_YOKO_KEI2 = "開口横径２";

        /// <summary>
        /// 開口横本数２
        /// </summary>
        public const string W1_KAIKO_YOKO_HONSU2 = "開口横本数２";

        /// <summary>
        /// 開口斜材種２
        /// </summary>
        public const string W1_KAIKO_NANAME_ZAI2 = "開口斜材種２";

        /// <summary>
        /// 開口斜径２
        /// </summary>
        public const string W1_KAIKO_NANAME_KEI2 = "開口斜径２";

        /// <summary>
        /// 開口斜本数２
        /// </summary>
        public const string W1_KAIKO_NANAME_HONSU2 = "開口斜本数２";

        /// <summary>
        /// ワイヤ１種別
        /// </summary>
        public const string W1_WIRE_SHU1 = "ワイヤ１種別";

        /// <summary>
        /// ワイヤ１個所
        /// </summary>
        public const string W1_WIRE_KASHO1 = "ワイヤ１個所";

        /// <summary>
        /// ワイヤ２種別
        /// </summary>
        public const string W1_WIRE_SHU2 = "ワイヤ２種別";

        /// <summary>
        /// ワイヤ２個所
        /// </summary>
        public const string W1_WIRE_KASHO2 = "ワイヤ２個所";
        #endregion
        #region Ｗ３－地下壁リスト

        /// <summary>
        /// キー
        /// </summary>
        public const string W3_KEY = "キー";

        /// <summary>
        /// ＳＥＱ
        /// </summary>
        public const string W3_SEQ = "ＳＥＱ";

        /// <summary>
        /// 区分Ｗ３
        /// </summary>
        public const string W3_KBN = "区分Ｗ３";

        /// <summary>
        /// 記号
        /// </summary>
        public const string W3_KIGO = "記号";

        /// <summary>
        /// 階１
        /// </summary>
        public const string W3_BRIMENIX1 = "階１";

        /// <summary>
        /// 階２
        /// </summary>
        public const string W3_BRIMENIX2 = "階２";

        /// <summary>
        /// コンクリート強度
        /// </summary>
        public const string W3_CONKYODO = "コンクリート強度";

        /// <summary>
        /// Ｌ外
        /// </summary>
        public const string W3_L_SOTO = "Ｌ外";

        /// <summary>
        /// Ｈ外
        /// </summary>
        public const string W3_H_SOTO = "Ｈ外";

        /// <summary>
        /// アンカー外
        /// </summary>
        public const string W3_ANCHOR_SOTO = "アンカー外";

        /// <summary>
        /// 縦筋外端部材種１
        /// </summary>
        public const string W3_TATEKIN_SOTO_TANBU_ZAI1 = "縦筋外端部材種１";

        /// <summary>
        /// 縦筋外端部径１
        /// </summary>
        public const string W3_TATEKIN_SOTO_TANBU_KEI1 = "縦筋外端部径１";

        /// <summary>
        /// 縦筋外端部材種２
        /// </summary>
        public const string W3_TATEKIN_SOTO_TANBU_ZAI2 = "縦筋外端部材種２";

        /// <summary>
        /// 縦筋外端部径２
        /// </summary>
        public const string W3_TATEKIN_SOTO_TANBU_KEI2 = "縦筋外端部径２";

        /// <summary>
        /// 縦筋外端部ピッチ
        /// </summary>
        public const string W3_TATEKIN_SOTO_TANBU_PITCH = "縦筋外端部ピッチ";

        /// <summary>
        /// 縦筋外中央材種１
        /// </summary>
        public const string W3_TATEKIN_SOTO_TYU_ZAI1 = "縦筋外中央材種１";

        /// <summary>
        /// 縦筋外中央径１
        /// </summary>
        public const string W3_TATEKIN_SOTO_TYU_KEI1 = "縦筋外中央径１";

        /// <summary>
        /// 縦筋外中央材種２
        /// </summary>
        public const string W3_TATEKIN_SOTO_TYU_ZAI2 = "縦筋外中央材種２";

        /// <summary>
        /// 縦筋外中央径２
        /// </summary>
        public const string W3_TATEKIN_SOTO_TYU_KEI2 = "縦筋外中央径２";

        /// <summary>
        /// 縦筋外中央ピッチ
        /// </summary>
        public const string W3_TATEKIN_SOTO_TYU_PITCH = "縦筋外中央ピッチ";

        /// <summary>
        /// 横筋外端部材種１
        /// </summary>
        public const string W3_YOKOKIN_SOTO_TANBU_ZAI1 = "横筋外端部材種１";

        /// <summary>
        /// 横筋外端部径１
        /// </summary>
        public const string W3_YOKOKIN_SOTO_TANBU_KEI1 = "横筋外端部径１";

        /// <summary>
        /// 横筋外端部材種２
        /// </summary>
        public const string W3_YOKOKIN_SOTO_TANBU_ZAI2 = "横筋外端部材種２";

        /// <summary>
        /// 横筋外端部径２
        /// </summary>
        public const string W3_YOKOKIN_SOTO_TANBU_KEI2 = "横筋外端部径２";

        /// <summary>
        /// 横筋外端部ピッチ
        /// </summary>
        public const string W3_YOKOKIN_SOTO_TANBU_PITCH = "横筋外端部ピッチ";

        /// <summary>
        /// 横筋外中央材種１
        /// </summary>
        public const string W3_YOKOKIN_SOTO_TYU_ZAI1 = "横筋外中央材種１";

        /// <summary>
        /// 横筋外中央径１
        /// </summary>
        public const string W3_YOKOKIN_SOTO_TYU_KEI1 = "横筋外中央径１";

        /// <summary>
        /// 横筋外中央材種２
        /// </summary>
        public const string W3_YOKOKIN_SOTO_TYU_ZAI2 = "横筋外中央材種２";

        /// <summary>
        /// 横筋外中央径２
        /// </summary>
        public const string W3_YOKOKIN_SOTO_TYU_KEI2 = "横筋外中央径２";

        /// <summary>
        /// 横筋外中央ピッチ
        /// </summary>
        public const string W3_YOKOKIN_SOTO_TYU_PITCH = "横筋外中央ピッチ";

        /// <summary>
        /// 上下外タイプ
        /// </summary>
        public const string W3_JOGE_SOTO_TYPE = "上下外タイプ";

        /// <summary>
        /// 上下外端部材種
        /// </summary>
        public const string W3_JOGE_SOTO_TANBU_ZAI = "上下外端部材種";

        /// <summary>
        /// 上下外端部径
        /// </summary>
        public const string W3_JOGE_SOTO_TANBU_KEI = "上下外端部径";

        /// <summary>
        /// 上下外端部ピッチ
        /// </summary>
        public const string W3_JOGE_SOTO_TANBU_PITCH = "上下外端部ピッチ";

        /// <summary>
        /// 上下外端部長さ
        /// </summary>
        public const string W3_JOGE_SOTO_TANBU_NAGASA = "上下外端部長さ";

        /// <summary>
        /// 上下外中央材種
        /// </summary>
        public const string W3_JOGE_SOTO_TYU_ZAI = "上下外中央材種";

        /// <summary>
        /// 上下外中央径
        /// </summary>
        public const string W3_JOGE_SOTO_TYU_KEI = "上下外中央径";

        /// <summary>
        /// 上下外中央ピッチ
        /// </summary>
        public const string W3_JOGE_SOTO_TYU_PITCH = "上下外中央ピッチ";

        /// <summary>
        /// 上下外中央長さ
        /// </summary>
        public const string W3_JOGE_SOTO_TYU_NAGASA = "上下外中央長さ";

        /// <summary>
        /// 巾止材種
        /// </summary>
        public const string W3_HABADOME_ZAI = "巾止材種";

        /// <summary>
        /// 巾止径
        /// </summary>
        public const string W3_HABADOME_KEI = "巾止径";

        /// <summary>
        /// 巾止ピッチ
        /// </summary>
        public const string W3_HABADOME_PITCH = "巾止ピッチ";


        /// <summary>
        /// 区分Ｗ４
        /// </summary>
        public const string W3_KBN2 = "区分Ｗ４";

        /// <summary>
        /// 厚
        /// </summary>
        public const string W3_ATSU = "厚";

        /// <summary>
        /// 空白１
        /// </summary>
        public const string W3_BRANK1 = "空白１";


        /// <summary>
        ///  型枠種別
        /// </summary>
        public const string W3_KATAWAKUSHU = "型枠種別";

        /// <summary>
        /// Ｌ内
        /// </summary>
        public const string W3_L_UCHI = "Ｌ内";

        /// <summary>
        /// Ｈ内
        /// </summary>
        public const string W3_H_UCHI = "Ｈ内";

        /// <summary>
        /// アンカー内
        /// </summary>
        public const string W3_ANCHOR_UCHI = "アンカー内";

        /// <summary>
        /// 縦筋内端部材種１
        /// </summary>
        public const string W3_TATEKIN_UCHI_TANBU_ZAI1 = "縦筋内端部材種１";

        /// <summary>
        /// 縦筋内端部径１
        /// </summary>
        public const string W3_TATEKIN_UCHI_TANBU_KEI1 = "縦筋内端部径１";

        /// <summary>
        /// 縦筋内端部材種２
        /// </summary>
        public const string W3_TATEKIN_UCHI_TANBU_ZAI2 = "縦筋内端部材種２";

        /// <summary>
        /// 縦筋内端部径２
        /// </summary>
        public const string W3_TATEKIN_UCHI_TANBU_KEI2 = "縦筋内端部径２";

        /// <summary>
        /// 縦筋内端部ピッチ
        /// </summary>
        public const string W3_TATEKIN_UCHI_TANBU_PITCH = "縦筋内端部ピッチ";

        /// <summary>
        /// 縦筋内中央材種１
        /// </summary>
        public const string W3_TATEKIN_UCHI_TYU_ZAI1 = "縦筋内中央材種１";

        /// <summary>
        /// 縦筋内中央径１
        /// </summary>
        public const string W3_TATEKIN_UCHI_TYU_KEI1 = "縦筋内中央径１";

        /// <summary>
        /// 縦筋内中央材種２
        /// </summary>
        public const string W3_TATEKIN_UCHI_TYU_ZAI2 = "縦筋内中央材種２";

        /// <summary>
        /// 縦筋内中央径２
        /// </summary>
        public const string W3_TATEKIN_UCHI_TYU_KEI2 = "縦筋内中央径２";

        /// <summary>
        /// 縦筋内中央ピッチ
        /// </summary>
        public const string W3_TATEKIN_UCHI_TYU_PITCH = "縦筋内中央ピッチ";

        /// <summary>
        /// 横筋内端部材種１
        /// </summary>
        public const string W3_YOKOKIN_UCHI_TANBU_ZAI1 = "横筋内端部材種１";

        /// <summary>
        /// 横筋内端部径１
        /// </summary>
        public const string W3_YOKOKIN_UCHI_TANBU_KEI1 = "横筋内端部径１";

        /// <summary>
        /// 横筋内端部材種２
        /// </summary>
        public const string W3_YOKOKIN_UCHI_TANBU_ZAI2 = "横筋内端部材種２";

        /// <summary>
        /// 横筋内端部径２
        /// </summary>
        public const string W3_YOKOKIN_UCHI_TANBU_KEI2 = "横筋内端部径２";

        /// <summary>
        /// 横筋内端部ピッチ
        /// </summary>
        public const string W3_YOKOKIN_UCHI_TANBU_PITCH = "横筋内端部ピッチ";

        /// <summary>
        /// 横筋内中央材種１
        /// </summary>
        public const string W3_YOKOKIN_UCHI_TYU_ZAI1 = "横筋内中央材種１";

        /// <summary>
        /// 横筋内中央径１
        /// </summary>
        public const string W3_YOKOKIN_UCHI_TYU_KEI1 = "横筋内中央径１";

        /// <summary>
        /// 横筋内中央材種２
        /// </summary>
        public const string W3_YOKOKIN_UCHI_TYU_ZAI2 = "横筋内中央材種２";

        /// <summary>
        /// 横筋内中央径２
        /// </summary>
        public const string W3_YOKOKIN_UCHI_TYU_KEI2 = "横筋内中央径２";

        /// <summary>
        /// 横筋内中央ピッチ
        /// </summary>
        public const string W3_YOKOKIN_UCHI_TYU_PITCH = "横筋内中央ピッチ";

        /// <summary>
        /// 上下内タイプ
        /// </summary>
        public const string W3_JOGE_UCHI_TYPE = "上下内タイプ";

        /// <summary>
        /// 上下内端部材種
        /// </summary>
        public const string W3_JOGE_UCHI_TANBU_ZAI = "上下内端部材種";

        /// <summary>
        /// 上下内端部径
        /// </summary>
        public const string W3_JOGE_UCHI_TANBU_KEI = "上下内端部径";

        /// <summary>
        /// 上下内端部ピッチ
        /// </summary>
        public const string W3_JOGE_UCHI_TANBU_PITCH = "上下内端部ピッチ";

        /// <summary>
        /// 上下内端部長さ
        /// </summary>
        public const string W3_JOGE_UCHI_TANBU_NAGASA = "上下内端部長さ";

        /// <summary>
        /// 上下内中央材種
        /// </summary>
        public const string W3_JOGE_UCHI_TYU_ZAI = "上下内中央材種";

        /// <summary>
        /// 上下内中央径
        /// </summary>
        public const string W3_JOGE_UCHI_TYU_KEI = "上下内中央径";

        /// <summary>
        /// 上下内中央ピッチ
        /// </summary>
        public const string W3_JOGE_UCHI_TYU_PITCH = "上下内中央ピッチ";

        /// <summary>
        /// 上下内中央長さ
        /// </summary>
        public const string W3_JOGE_UCHI_TYU_NAGASA = "上下内中央長さ";

        /// <summary>
        /// 行色属性
        /// </summary>
        public const string W3_COLOR = "行色属性";

        /// <summary>
        /// 記号印刷
        /// </summary>
        public const string W3_KIGO_PRINT = "記号印刷";

        /// <summary>
        /// 集計部位
        /// </summary>
        public const string W3_SHUKEI_BUI = "集計部位";

        #endregion
        #region Ｘ１－階段リスト

        /// <summary>
        /// キー
        /// </summary>
        public const string X1_KEY = "キー";

        /// <summary>
        /// ＳＥＱ
        /// </summary>
        public const string X1_SEQ = "ＳＥＱ";

        /// <summary>
        /// 区分Ｘ１
        /// </summary>
        public const string X1_KBN = "区分Ｘ１";

        /// <summary>
        /// 記号
        /// </summary>
        public const string X1_KIGO = "記号";

        /// <summary>
        /// 階１
        /// </summary>
        public const string X1_BRIMENIX1 = "階１";

        /// <summary>
        /// 階２
        /// </summary>
        public const string X1_BRIMENIX2 = "階２";

        /// <summary>
        ///  コンクリート強度
        /// </summary>
        public const string X1_CONKYODO = "コンクリート強度";


        /// <summary>
        /// リスト指示
        /// </summary>
        public const string X1_LIST_SHIJI = "リスト指示";

        /// <summary>
        /// 踏面
        /// </summary>
        public const string X1_HUMIZURA = "踏面";

        /// <summary>
        /// 蹴上
        /// </summary>
        public const string X1_KEAGE = "蹴上";

        /// <summary>
        /// 厚
        /// </summary>
        public const string X1_ATSU = "厚";


        /// <summary>
        /// ＳＷ指示
        /// </summary>
        public const string X1_SW_SHIJI = "ＳＷ指示";


        /// <summary>
        /// 通し筋上材種
        /// </summary>
        public const string X1_TOSHIKIN_UE_ZAI = "通し筋上材種";

        /// <summary>
        /// 通し筋上径
        /// </summary>
        public const string X1_TOSHIKIN_UE_KEI = "通し筋上径";

        /// <summary>
        /// 通し筋上ピッチ
        /// </summary>
        public const string X1_TOSHIKIN_UE_PITCH = "通し筋上ピッチ";


        /// <summary>
        /// イナズマ１材種
        /// </summary>
        public const string X1_INAZUMA1_ZAI = "イナズマ１材種";

        /// <summary>
        /// イナズマ１径
        /// </summary>
        public const string X1_INAZUMA1_KEI = "イナズマ１径";

        /// <summary>
        /// イナズマ１ピッチ
        /// </summary>
        public const string X1_INAZUMA1_PITCH = "イナズマ１ピッチ";


        /// <summary>
        /// 段筋上材種１
        /// </summary>
        public const string X1_DANKIN_UE_ZAI1 = "段筋上材種１";

        /// <summary>
        /// 段筋上径１
        /// </summary>
        public const string X1_DANKIN_UE_KEI1 = "段筋上径１";

        /// <summary>
        /// 段筋上本数
        /// </summary>
        public const string X1_DANKIN_UE_HONSU = "段筋上本数";


        /// <summary>
        /// 段筋上材種２
        /// </summary>
        public const string X1_DANKIN_UE_ZAI2 = "段筋上材種２";

        /// <summary>
        /// 段筋上径２
        /// </summary>
        public const string X1_DANKIN_UE_KEI2 = "段筋上径２";

        /// <summary>
        /// 段筋上ピッチ
        /// </summary>
        public const string X1_DANKIN_UE_PITCH = "段筋上ピッチ";


        /// <summary>
        /// 縦補強１材種
        /// </summary>
        public const string X1_TATE_HOKYO1_ZAI = "縦補強１材種";

        /// <summary>
        /// 縦補強１径
        /// </summary>
        public const string X1_TATE_HOKYO1_KEI = "縦補強１径";

        /// <summary>
        /// 縦補強１長さ
        /// </summary>
        public const string X1_TATE_HOKYO1_NAGASA = "縦補強１長さ";

        /// <summary>
        /// 縦補強１本数
        /// </summary>
        public const string X1_TATE_HOKYO1_HONSU = "縦補強１本数";


        /// <summary>
        /// 斜補強１材種
        /// </summary>
        public const string X1_NANAME_HOKYO1_ZAI = "斜補強１材種";

        /// <summary>
        /// 斜補強１径
        /// </summary>
        public const string X1_NANAME_HOKYO1_KEI = "斜補強１径";

        /// <summary>
        /// 斜補強１本数
        /// </summary>
        public const string X1_NANAME_HOKYO1_HONSU = "斜補強１本数";


        /// <summary>
        /// 踊り場厚
        /// </summary>
        public const string X1_ODORIBA_ATSU = "踊り場厚";

        /// <summary>
        /// 踊り場ＳＷ指示
        /// </summary>
        public const string X1_ODORIBA_SWSHIJI = "踊り場ＳＷ指示";


        /// <summary>
        /// 短辺上材種１
        /// </summary>
        public const string X1_TAN_UE_ZAI1 = "短辺上材種１";

        /// <summary>
        /// 短辺上径１
        /// </summary>
        public const string X1_TAN_UE_KEI1 = "短辺上径１";

        /// <summary>
        /// 短辺上材種２
        /// </summary>
        public const string X1_TAN_UE_ZAI2 = "短辺上材種２";

        /// <summary>
        /// 短辺上径２
        /// </summary>
        public const string X1_TAN_UE_KEI2 = "短辺上径２";

        /// <summary>
        /// 短辺上ピッチ
        /// </summary>
        public const string X1_TAN_UE_PITCH = "短辺上ピッチ";


        /// <summary>
        /// 長辺上材種１
        /// </summary>
        public const string X1_TYO_UE_ZAI1 = "長辺上材種１";

        /// <summary>
        /// 長辺上径１
        /// </summary>
        public const string X1_TYO_UE_KEI1 = "長辺上径１";

        /// <summary>
        /// 長辺上材種２
        /// </summary>
        public const string X1_TYO_UE_ZAI2 = "長辺上材種２";

        /// <summary>
        /// 長辺上径２
        /// </summary>
        public const string X1_TYO_UE_KEI2 = "長辺上径２";

        /// <summary>
        /// 長辺上ピッチ
        /// </summary>
        public const string X1_TYO_UE_PITCH = "長辺上ピッチ";


        /// <summary>
        /// 区分Ｘ２
        /// </summary>
        public const string X1_KBN2 = "区分Ｘ２";

        /// <summary>
        /// 空白１
        /// </summary>
        public const string X1_BRANK1 = "空白１";


        /// <summary>
        ///  型枠種別
        /// </summary>
        public const string X1_KATAWAKUSHU = "型枠種別";

        /// <summary>
        /// 空白２
        /// </summary>
        public const string X1_BRANK2 = "空白２";


        /// <summary>
        /// 通し筋下材種
        /// </summary>
        public const string X1_TOSHIKIN_SHITA_ZAI = "通し筋下材種";

        /// <summary>
        /// 通し筋下径
        /// </summary>
        public const string X1_TOSHIKIN_SHITA_KEI = "通し筋下径";

        /// <summary>
        /// 通し筋下ピッチ
        /// </summary>
        public const string X1_TOSHIKIN_SHITA_PITCH = "通し筋下ピッチ";


        /// <summary>
        /// イナズマ２材種
        /// </summary>
        public const string X1_INAZUMA2_ZAI = "イナズマ２材種";

        /// <summary>
        /// イナズマ２径
        /// </summary>
        public const string X1_INAZUMA2_KEI = "イナズマ２径";

        /// <summary>
        /// イナズマ２ピッチ
        /// </summary>
        public const string X1_INAZUMA2_PITCH = "イナズマ２ピッチ";


        /// <summary>
        /// 段筋下材種１
        /// </summary>
        public const string X1_DANKIN_SHITA_ZAI1 = "段筋下材種１";

        /// <summary>
        /// 段筋下径１
        /// </summary>
        public const string X1_DANKIN_SHITA_KEI1 = "段筋下径１";

        /// <summary>
        /// 段筋下本数
        /// </summary>
        public const string X1_DANKIN_SHITA_HONSU = "段筋下本数";


        /// <summary>
        /// 段筋下材種２
        /// </summary>
        public const string X1_DANKIN_SHITA_ZAI2 = "段筋下材種２";

        /// <summary>
        /// 段筋下径２
        /// </summary>
        public const string X1_DANKIN_SHITA_KEI2 = "段筋下径２";

        /// <summary>
        /// 段筋下ピッチ
        /// </summary>
        public const string X1_DANKIN_SHITA_PITCH = "段筋下ピッチ";


        /// <summary>
        /// 縦補強２材種
        /// </summary>
        public const string X1_TATE_HOKYO2_ZAI = "縦補強２材種";

        /// <summary>
        /// 縦補強２径
        /// </summary>
        public const string X1_TATE_HOKYO2_KEI = "縦補強２径";

        /// <summary>
        /// 縦補強２長さ
        /// </summary>
        public const string X1_TATE_HOKYO2_NAGASA = "縦補強２長さ";

        /// <summary>
        /// 縦補強２本数
        /// </summary>
        public const string X1_TATE_HOKYO2_HONSU = "縦補強２本数";


        /// <summary>
        /// 斜補強２材種
        /// </summary>
        public const string X1_NANAME_HOKYO2_ZAI = "斜補強２材種";

        /// <summary>
        /// 斜補強２径
        /// </summary>
        public const string X1_NANAME_HOKYO2_KEI = "斜補強２径";

        /// <summary>
        /// 斜補強２本数
        /// </summary>
        public const string X1_NANAME_HOKYO2_HONSU = "斜補強２本数";


        /// <summary>
        /// 空白３
        /// </summary>
        public const string X1_BRANK3 = "空白３";


        /// <summary>
        /// 短辺下材種１
        /// </summary>
        public const string X1_TAN_SHITA_ZAI1 = "短辺下材種１";

        /// <summary>
        /// 短辺下径１
        /// </summary>
        public const string X1_TAN_SHITA_KEI1 = "短辺下径１";

        /// <summary>
        /// 短辺下材種２
        /// </summary>
        public const string X1_TAN_SHITA_ZAI2 = "短辺下材種２";

        /// <summary>
        /// 短辺下径２
        /// </summary>
        public const string X1_TAN_SHITA_KEI2 = "短辺下径２";

        /// <summary>
        /// 短辺下ピッチ
        /// </summary>
        public const string X1_TAN_SHITA_PITCH = "短辺下ピッチ";


        /// <summary>
        /// 長辺下材種１
        /// </summary>
        public const string X1_TYO_SHITA_ZAI1 = "長辺下材種１";

        /// <summary>
        /// 長辺下径１
        /// </summary>
        public const string X1_TYO_SHITA_KEI1 = "長辺下径１";

        /// <summary>
        /// 長辺下材種２
        /// </summary>
        public const string X1_TYO_SHITA_ZAI2 = "長辺下材種２";

        /// <summary>
        /// 長辺下径２
        /// </summary>
        public const string X1_TYO_SHITA_KEI2 = "長辺下径２";

        /// <summary>
        /// 長辺下ピッチ
        /// </summary>
        public const string X1_TYO_SHITA_PITCH = "長辺下ピッチ";


        /// <summary>
        /// 行色
        /// </summary>
        public const string X1_COLOR = "行色属性";

        /// <summary>
        /// 記号印刷
        /// </summary>
        public const string X1_KIGO_PRINT = "記号印刷";

        /// <summary>
        /// 集計部位
        /// </summary>
        public const string X1_SHUKEI_BUI = "集計部位";

        #endregion
        #region Ｒ１－パラペットリスト

        /// <summary>
        /// キー
        /// </summary>
        public const string R1_KEY = "キー";

        /// <summary>
        /// ＳＥＱ
        /// </summary>
        public const string R1_SEQ = "ＳＥＱ";

        /// <summary>
        /// 区分Ｒ１
        /// </summary>
        public const string R1_KBN = "区分Ｒ１";

        /// <summary>
        /// 記号
        /// </summary>
        public const string R1_KIGO = "記号";

        /// <summary>
        /// 階１
        /// </summary>
        public const string R1_BRIMENIX1 = "階１";

        /// <summary>
        /// 階２
        /// </summary>
        public const string R1_BRIMENIX2 = "階２";

        /// <summary>
        /// コンクリート強度
        /// </summary>
        public const string R1_CONKYODO = "コンクリート強度";

        /// <summary>
        ///  型枠種別
        /// </summary>
        public const string R1_KATAWAKUSHU = "型枠種別";

        /// <summary>
        /// 形状コード
        /// </summary>
        public const string R1_KEIJO_CODE = "形状コード";

        /// <summary>
        /// 厚
        /// </summary>
        public const string R1_ATSU = "厚";

        /// <summary>
        /// 高さ１
        /// </summary>
        public const string R1_HEIGHT1 = "高さ１";


        /// <summary>
        /// アゴ巾１
        /// </summary>
        public const string R1_AGO_HABA1 = "アゴ巾１";

        /// <summary>
        /// アゴ高１
        /// </summary>
        public const string R1_AGO_TAKA1 = "アゴ高１";

        /// <summary>
        /// ＳＷＴ
        /// </summary>
        public const string R1_SWT = "ＳＷＴ";


        /// <summary>
        /// 縦筋外材種１
        /// </summary>
        public const string R1_TATEKIN_SOTO_ZAI1 = "縦筋外材種１";

        /// <summary>
        /// 縦筋外径１
        /// </summary>
        public const string R1_TATEKIN_SOTO_KEI1 = "縦筋外径１";

        /// <summary>
        /// 縦筋外材種２
        /// </summary>
        public const string R1_TATEKIN_SOTO_ZAI2 = "縦筋外材種２";

        /// <summary>
        /// 縦筋外径２
        /// </summary>
        public const string R1_TATEKIN_SOTO_KEI2 = "縦筋外径２";

        /// <summary>
        /// 縦筋外ピッチ
        /// </summary>
        public const string R1_TATEKIN_SOTO_PITCH = "縦筋外ピッチ";

        /// <summary>
        /// 横筋１材種
        /// </summary>
        public const string R1_YOKOKIN1_ZAI = "横筋１材種";

        /// <summary>
        /// 横筋１径
        /// </summary>
        public const string R1_YOKOKIN1_KEI = "横筋１径";

        /// <summary>
        /// 横筋１本数
        /// </summary>
        public const string R1_YOKOKIN1_HONSU = "横筋１本数";

        /// <summary>
        /// 上部１材種
        /// </summary>
        public const string R1_JOBU1_ZAI = "上部１材種";

        /// <summary>
        /// 上部１径
        /// </summary>
        public const string R1_JOBU1_KEI = "上部１径";

        /// <summary>
        /// 上部１本数
        /// </summary>
        public const string R1_JOBU1_HONSU = "上部１本数";

        /// <summary>
        /// 下部１材種
        /// </summary>
        public const string R1_KABU1_ZAI = "下部１材種";

        /// <summary>
        /// 下部１径
        /// </summary>
        public const string R1_KABU1_KEI = "下部１径";

        /// <summary>
        /// 下部１本数
        /// </summary>
        public const string R1_KABU1_HONSU = "下部１本数";

        /// <summary>
        /// アゴ縦筋材種１
        /// </summary>
        public const string R1_AGO_TATEKIN_ZAI1 = "アゴ縦筋材種１";

        /// <summary>
        /// アゴ縦筋径１
        /// </summary>
        public const string R1_AGO_TATEKIN_KEI1 = "アゴ縦筋径１";

        /// <summary>
        /// アゴ縦筋材種２
        /// </summary>
        public const string R1_AGO_TATEKIN_ZAI2 = "アゴ縦筋材種２";

        /// <summary>
        /// アゴ縦筋径２
        /// </summary>
        public const string R1_AGO_TATEKIN_KEI2 = "アゴ縦筋径２";

        /// <summary>
        /// アゴ縦筋ピッチ
        /// </summary>
        public const string R1_AGO_TATEKIN_PITCH = "アゴ縦筋ピッチ";

        /// <summary>
        /// アゴ縦筋タイプ
        /// </summary>
        public const string R1_AGO_TATEKIN_TYPE = "アゴ縦筋タイプ";

        /// <summary>
        /// アゴ縦筋長さ
        /// </summary>
        public const string R1_AGO_TATEKIN_NAGASA = "アゴ縦筋長さ";

        /// <summary>
        /// アゴ横筋１材種
        /// </summary>
        public const string R1_AGO_YOKOKIN1_ZAI = "アゴ横筋１材種";

        /// <summary>
        /// アゴ横筋１径
        /// </summary>
        public const string R1_AGO_YOKOKIN1_KEI = "アゴ横筋１径";

        /// <summary>
        /// アゴ横筋１本数
        /// </summary>
        public const string R1_AGO_YOKOKIN1_HONSU = "アゴ横筋１本数";

        /// <summary>
        /// コーナー１材種
        /// </summary>
        public const string R1_CORNER1_ZAI = "コーナー１材種";

        /// <summary>
        /// コーナー１径
        /// </summary>
        public const string R1_CORNER1_KEI = "コーナー１径";

        /// <summary>
        /// コーナー１本数
        /// </summary>
        public const string R1_CORNER1_HONSU = "コーナー１本数";



        /// <summary>
        /// 集計部位
        /// </summary>
        public const string R1_SHUKEI_BUI = "集計部位";

        /// <summary>
        /// 区分Ｒ２
        /// </summary>
        public const string R1_KBN2 = "区分Ｒ２";

        /// <summary>
        /// 空白１
        /// </summary>
        public const string R1_BRANK1 = "空白１";

        /// <summary>
        /// アゴ巾２
        /// </summary>
        public const string R1_AGO_HABA2 = "アゴ巾２";

        /// <summary>
        /// アゴ高２
        /// </summary>
        public const string R1_AGO_TAKA2 = "アゴ高２";

        /// <summary>
        /// 縦筋指示
        /// </summary>
        public const string R1_TATEKIN_SHIJI = "縦筋指示";


        /// <summary>
        /// 縦筋内材種１
        /// </summary>
        public const string R1_TATEKIN_UCHI_ZAI1 = "縦筋内材種１";

        /// <summary>
        /// 縦筋内径１
        /// </summary>
        public const string R1_TATEKIN_UCHI_KEI1 = "縦筋内径１";

        /// <summary>
        /// 縦筋内材種２
        /// </summary>
        public const string R1_TATEKIN_UCHI_ZAI2 = "縦筋内材種２";

        /// <summary>
        /// 縦筋内径２
        /// </summary>
        public const string R1_TATEKIN_UCHI_KEI2 = "縦筋内径２";

        /// <summary>
        /// 縦筋内ピッチ
        /// </summary>
        public const string R1_TATEKIN_UCHI_PITCH = "縦筋内ピッチ";


        /// <summary>
        /// 横筋２材種
        /// </summary>
        public const string R1_YOKOKIN2_ZAI = "横筋２材種";

        /// <summary>
        /// 横筋２径
        /// </summary>
        public const string R1_YOKOKIN2_KEI = "横筋２径";

        /// <summary>
        /// 横筋２本数
        /// </summary>
        public const string R1_YOKOKIN2_HONSU = "横筋２本数";

        /// <summary>
        /// 上部２材種
        /// </summary>
        public const string R1_JOBU2_ZAI = "上部２材種";

        /// <summary>
        /// 上部２径
        /// </summary>
        public const string R1_JOBU2_KEI = "上部２径";

        /// <summary>
        /// 上部２本数
        /// </summary>
        public const string R1_JOBU2_HONSU = "上部２本数";

        /// <summary>
        /// 下部２材種
        /// </summary>
        public const string R1_KABU2_ZAI = "下部２材種";

        /// <summary>
        /// 下部２径
        /// </summary>
        public const string R1_KABU2_KEI = "下部２径";

        /// <summary>
        /// 下部２本数
        /// </summary>
        public const string R1_KABU2_HONSU = "下部２本数";

        /// <summary>
        /// 定着縦
        /// </summary>
        public const string R1_TEITYAKU_TATE = "定着縦";

        /// <summary>
        /// 定着アゴ縦
        /// </summary>
        public const string R1_TEITYAKU_AGO_TATE = "定着アゴ縦";

        /// <summary>
        /// 空白３
        /// </summary>
        public const string R1_BRANK3 = "空白３";

        /// <summary>
        /// アゴ横筋２材種
        /// </summary>
        public const string R1_AGO_YOKOKIN2_ZAI = "アゴ横筋２材種";

        /// <summary>
        /// アゴ横筋２径
        /// </summary>
        public const string R1_AGO_YOKOKIN2_KEI = "アゴ横筋２径";

        /// <summary>
        /// アゴ横筋２本数
        /// </summary>
        public const string R1_AGO_YOKOKIN2_HONSU = "アゴ横筋２本数";

        /// <summary>
        /// コーナー２材種
        /// </summary>
        public const string R1_CORNER2_ZAI = "コーナー２材種";

        /// <summary>
        /// コーナー２径
        /// </summary>
        public const string R1_CORNER2_KEI = "コーナー２径";

        /// <summary>
        /// コーナー２本数
        /// </summary>
        public const string R1_CORNER2_HONSU = "コーナー２本数";
        /// <summary>
        /// 行色
        /// </summary>
        public const string R1_COLOR = "行色属性";

        /// <summary>
        /// 記号印刷
        /// </summary>
        public const string R1_KIGO_PRINT = "記号印刷";


        #endregion
        #region Ｗ５－建具開口リスト

        /// <summary>
        /// キー
        /// </summary>
        public const string W5_KEY = "キー";

        /// <summary>
        /// ＳＥＱ
        /// </summary>
        public const string W5_SEQ = "ＳＥＱ";

        /// <summary>
        /// 区分Ｗ５
        /// </summary>
        public const string W5_KBN = "区分Ｗ５";

        /// <summary>
        /// 記号
        /// </summary>
        public const string W5_KIGO = "記号";

        /// <summary>
        /// 寸法Ｗ
        /// </summary>
        public const string W5_SUNPO_W = "寸法Ｗ";

        /// <summary>
        /// 寸法Ｈ
        /// </summary>
        public const string W5_SUNPO_H = "寸法Ｈ";

        /// <summary>
        /// 行色
        /// </summary>
        public const string W5_COLOR = "行色属性";

        /// <summary>
        /// 建具形状
        /// </summary>
        public const string W5_TATEGU_KEIJO = "建具形状";

        /// <summary>
        /// 寸法Ａ
        /// </summary>
        public const string W5_SUNPO_A = "寸法Ａ";

        /// <summary>
        /// 寸法Ｂ
        /// </summary>
        public const string W5_SUNPO_B = "寸法Ｂ";

        #endregion
        #region Ｐ９－杭拾い

        /// <summary>
        /// キー
        /// </summary>
        public const string P9_KEY = "キー";

        /// <summary>
        /// ＳＥＱ
        /// </summary>
        public const string P9_SEQ = "ＳＥＱ";

        /// <summary>
        /// 区分Ｐ９
        /// </summary>
        public const string P9_KBN = "区分Ｐ９";

        /// <summary>
        /// 記号
        /// </summary>
        public const string P9_KIGO = "記号";

        /// <summary>
        /// 杭先端
        /// </summary>
        public const string P9_KUI_SENTAN = "杭先端";

        /// <summary>
        /// 杭天端
        /// </summary>
        public const string P9_KUI_TENTAN = "杭天端";

        /// <summary>
        /// 本数
        /// </summary>
        public const string P9_HONSU = "本数";

        /// <summary>
        /// 行色
        /// </summary>
        public const string P9_COLOR = "行色属性";

        #endregion
        #region Ｐ１－杭リス
        /// <summary>
        /// キー
        /// </summary>
        public const string P1_KEY = "キー";

        /// <summary>
        /// ＳＥＱ
        /// </summary>
        public const string P1_SEQ = "ＳＥＱ";

        /// <summary>
        /// 区分Ｐ１
        /// </summary>
        public const string P1_KBN = "区分Ｐ１";

        /// <summary>
        /// 記号
        /// </summary>
        public const string P1_KIGO = "記号";

        /// <summary>
        /// 形状コード
        /// </summary>
        public const string P1_KEIJO_CODE = "形状コード";

        /// <summary>
        /// 直径１
        /// </summary>
        public const string P1_TYOKKEI1 = "直径１";

        /// <summary>
        /// 直径２
        /// </summary>
        public const string P1_TYOKKEI2 = "直径２";

        /// <summary>
        /// 直径３
        /// </summary>
        public const string P1_TYOKKEI3 = "直径３";

        /// <summary>
        /// 杭頭高さ
        /// </summary>
        public const string P1_KUITO_HEIGHT = "杭頭高さ";

        /// <summary>
        /// 杭底高さ１
        /// </summary>
        public const string P1_KUIZOKO_HEIGHT1 = "杭底高さ１";

        /// <summary>
        /// 杭底高さ２
        /// </summary>
        public const string P1_KUIZOKO_HEIGHT2 = "杭底高さ２";

        /// <summary>
        /// 余盛り高さ
        /// </summary>
        public const string P1_YOSAKARI_TAKASA = "余盛り高さ";

        /// <summary>
        /// 主筋頭材種
        /// </summary>
        public const string P1_SHUKIN_ATAMA_ZAI = "主筋頭材種";

        /// <summary>
        /// 主筋頭径
        /// </summary>
        public const string P1_SHUKIN_ATAMA_KEI = "主筋頭径";

        /// <summary>
        /// 主筋頭本数
        /// </summary>
        public const string P1_SHUKIN_ATAMA_HONSU = "主筋頭本数";

        /// <summary>
        /// 主筋頭定着
        /// </summary>
        public const string P1_SHUKIN_ATAMA_TEITYAKU = "主筋頭定着";

        /// <summary>
        /// 主筋脚材種
        /// </summary>
        public const string P1_SHUKIN_ASHI_ZAI = "主筋脚材種";

        /// <summary>
        /// 主筋脚径
        /// </summary>
        public const string P1_SHUKIN_ASHI_KEI = "主筋脚径";

        /// <summary>
        /// 主筋脚本数
        /// </summary>
        public const string P1_SHUKIN_ASHI_HONSU = "主筋脚本数";

        /// <summary>
        /// 主筋脚定着
        /// </summary>
        public const string P1_SHUKIN_ASHI_TEITYAKU = "主筋脚定着";

        /// <summary>
        /// フープ頭材種
        /// </summary>
        public const string P1_HOOP_ATAMA_ZAI = "フープ頭材種";

        /// <summary>
        /// フープ頭径
        /// </summary>
        public const string P1_HOOP_ATAMA_KEI = "フープ頭径";

        /// <summary>
        /// フープ頭ピッチ
        /// </summary>
        public const string P1_HOOP_ATAMA_PITCH = "フープ頭ピッチ";

        /// <summary>
        /// フープ脚材種
        /// </summary>
        public const string P1_HOOP_ASHI_ZAI = "フープ脚材種";

        /// <summary>
        /// フープ脚径
        /// </summary>
        public const string P1_HOOP_ASHI_KEI = "フープ脚径";

        /// <summary>
        /// フープ脚ピッチ
        /// </summary>
        public const string P1_HOOP_ASHI_PITCH = "フープ脚ピッチ";

        /// <summary>
        /// 補強フープ材種
        /// </summary>
        public const string P1_HOKYOHOOP_ZAI = "補強フープ材種";

        /// <summary>
        /// 補強フープ径
        /// </summary>
        public const string P1_HOKYOHOOP_KEI = "補強フープ径";

        /// <summary>
        /// 補強フープピッチ
        /// </summary>
        public const string P1_HOKYOHOOP_PITCH = "補強フープピッチ";

        /// <summary>
        /// スペーサ個所
        /// </summary>
        public const string P1_SPACER_KASHO = "スペーサ個所";

        /// <summary>
        /// スペーサピッチ
        /// </summary>
        public const string P1_SPACER_PITCH = "スペーサピッチ";

        /// <summary>
        /// 他鉄筋１材種
        /// </summary>
        public const string P1_HOKATEKKIN1_ZAI = "他鉄筋１材種";

        /// <summary>
        /// 他鉄筋１径
        /// </summary>
        public const string P1_HOKATEKKIN1_KEI = "他鉄筋１径";

        /// <summary>
        /// 他鉄筋１長さ
        /// </summary>
        public const string P1_HOKATEKKIN1_NAGASA = "他鉄筋１長さ";

        /// <summary>
        /// 他鉄筋１本数
        /// </summary>
        public const string P1_HOKATEKKIN1_HONSU = "他鉄筋１本数";

        /// <summary>
        /// 他鉄筋２材種
        /// </summary>
        public const string P1_HOKATEKKIN2_ZAI = "他鉄筋２材種";

        /// <summary>
        /// 他鉄筋２径
        /// </summary>
        public const string P1_HOKATEKKIN2_KEI = "他鉄筋２径";

        /// <summary>
        /// 他鉄筋２長さ
        /// </summary>
        public const string P1_HOKATEKKIN2_NAGASA = "他鉄筋２長さ";

        /// <summary>
        /// 他鉄筋２本数
        /// </summary>
        public const string P1_HOKATEKKIN2_HONSU = "他鉄筋２本数";

        /// <summary>
        /// 他鉄筋３材種
        /// </summary>
        public const string P1_HOKATEKKIN3_ZAI = "他鉄筋３材種";

        /// <summary>
        /// 他鉄筋３径
        /// </summary>
        public const string P1_HOKATEKKIN3_KEI = "他鉄筋３径";

        /// <summary>
        /// 他鉄筋３長さ
        /// </summary>
        public const string P1_HOKATEKKIN3_NAGASA = "他鉄筋３長さ";

        /// <summary>
        /// 他鉄筋３本数
        /// </summary>
        public const string P1_HOKATEKKIN3_HONSU = "他鉄筋３本数";

        /// <summary>
        /// 他鉄筋４材種
        /// </summary>
        public const string P1_HOKATEKKIN4_ZAI = "他鉄筋４材種";

        /// <summary>
        /// 他鉄筋４径
        /// </summary>
        public const string P1_HOKATEKKIN4_KEI = "他鉄筋４径";

        /// <summary>
        /// 他鉄筋４長さ
        /// </summary>
        public const string P1_HOKATEKKIN4_NAGASA = "他鉄筋４長さ";

        /// <summary>
        /// 他鉄筋４本数
        /// </summary>
        public const string P1_HOKATEKKIN4_HONSU = "他鉄筋４本数";

        /// <summary>
        /// 継手長さ
        /// </summary>
        public const string P1_TSUGITE_NAGASA = "継手長さ";

        /// <summary>
        /// コンクリート強度
        /// </summary>
        public const string P1_CONKYODO = "コンクリート強度";

        /// <summary>
        /// 行色
        /// </summary>
        public const string P1_COLOR = "行色属性";

        #endregion
        #region Ｇ５－スリーブリスト
        /// <summary>
        /// キー
        /// </summary>
        public const string G5_KEY = "キー";

        /// <summary>
        /// ＳＥＱ
        /// </summary>
        public const string G5_SEQ = "ＳＥＱ";

        /// <summary>
        /// 区分Ｇ５
        /// </summary>
        public const string G5_KBN = "区分Ｇ５";

        /// <summary>
        /// 記号
        /// </summary>
        public const string G5_KIGO = "記号";

        /// <summary>
        /// 形状コード
        /// </summary>
        public const string G5_KEIJO_CODE = "形状コード";

        /// <summary>
        /// 直径
        /// </summary>
        public const string G5_TYOKKEI = "直径";

        /// <summary>
        /// 斜筋材種
        /// </summary>
        public const string G5_NANAMEKIN_ZAI = "斜筋材種";

        /// <summary>
        /// 斜筋径
        /// </summary>
        public const string G5_NANAMEKIN_KEI = "斜筋径";

        /// <summary>
        /// 斜筋本数
        /// </summary>
        public const string G5_NANAMEKIN_HONSU = "斜筋本数";

        /// <summary>
        /// 縦筋材種
        /// </summary>
        public const string G5_TATEKIN_ZAI = "縦筋材種";

        /// <summary>
        /// 縦筋径
        /// </summary>
        public const string G5_TATEKIN_KEI = "縦筋径";

        /// <summary>
        /// 縦筋本数
        /// </summary>
        public const string G5_TATEKIN_HONSU = "縦筋本数";

        /// <summary>
        /// 横筋材種
        /// </summary>
        public const string G5_YOKOKIN_ZAI = "横筋材種";

        /// <summary>
        /// 横筋径
        /// </summary>
        public const string G5_YOKOKIN_KEI = "横筋径";

        /// <summary>
        /// 横筋本数
        /// </summary>
        public const string G5_YOKOKIN_HONSU = "横筋本数";

        /// <summary>
        /// 上縦筋材種
        /// </summary>
        public const string G5_UE_TATEKIN_ZAI = "上縦筋材種";

        /// <summary>
        /// 上縦筋径
        /// </summary>
        public const string G5_UE_TATEKIN_KEI = "上縦筋径";

        /// <summary>
        /// 上縦筋長さ
        /// </summary>
        public const string G5_UE_TATEKIN_NAGASA = "上縦筋長さ";

        /// <summary>
        /// 上縦筋本数
        /// </summary>
        public const string G5_UE_TATEKIN_HONSU = "上縦筋本数";

        /// <summary>
        /// 上縦筋ピッチ
        /// </summary>
        public const string G5_UE_TATEKIN_PITCH = "上縦筋ピッチ";

        /// <summary>
        /// 下縦筋材種
        /// </summary>
        public const string G5_SHITA_TATEKIN_ZAI = "下縦筋材種";

        /// <summary>
        /// 下縦筋径
        /// </summary>
        public const string G5_SHITA_TATEKIN_KEI = "下縦筋径";

        /// <summary>
        /// 下縦筋長さ
        /// </summary>
        public const string G5_SHITA_TATEKIN_NAGASA = "下縦筋長さ";

        /// <summary>
        /// 下縦筋本数
        /// </summary>
        public const string G5_SHITA_TATEKIN_HONSU = "下縦筋本数";

        /// <summary>
        /// 下縦筋ピッチ
        /// </summary>
        public const string G5_SHITA_TATEKIN_PITCH = "下縦筋ピッチ";

        /// <summary>
        /// 他筋１材種
        /// </summary>
        public const string G5_HOKAKIN1_ZAI = "他筋１材種";

        /// <summary>
        /// 他筋１径
        /// </summary>
        public const string G5_HOKAKIN1_KEI = "他筋１径";

        /// <summary>
        /// 他筋１長さ
        /// </summary>
        public const string G5_HOKAKIN1_NAGASA = "他筋１長さ";

        /// <summary>
        /// 他筋１本数
        /// </summary>
        public const string G5_HOKAKIN1_HONSU = "他筋１本数";

        /// <summary>
        /// 他筋２材種
        /// </summary>
        public const string G5_HOKAKIN2_ZAI = "他筋２材種";

        /// <summary>
        /// 他筋２径
        /// </summary>
        public const string G5_HOKAKIN2_KEI = "他筋２径";

        /// <summary>
        /// 他筋２長さ
        /// </summary>
        public const string G5_HOKAKIN2_NAGASA = "他筋２長さ";

        /// <summary>
        /// 他筋２本数
        /// </summary>
        public const string G5_HOKAKIN2_HONSU = "他筋２本数";

        /// <summary>
        /// 他筋３材種
        /// </summary>
        public const string G5_HOKAKIN3_ZAI = "他筋３材種";

        /// <summary>
        /// 他筋３径
        /// </summary>
        public const string G5_HOKAKIN3_KEI = "他筋３径";

        /// <summary>
        /// 他筋３長さ
        /// </summary>
        public const string G5_HOKAKIN3_NAGASA = "他筋３長さ";

        /// <summary>
        /// 他筋３本数
        /// </summary>
        public const string G5_HOKAKIN3_HONSU = "他筋３本数";

        /// <summary>
        /// 他筋４材種
        /// </summary>
        public const string G5_HOKAKIN4_ZAI = "他筋４材種";

        /// <summary>
        /// 他筋４径
        /// </summary>
        public const string G5_HOKAKIN4_KEI = "他筋４径";

        /// <summary>
        /// 他筋４長さ
        /// </summary>
        public const string G5_HOKAKIN4_NAGASA = "他筋４長さ";

        /// <summary>
        /// 他筋４本数
        /// </summary>
        public const string G5_HOKAKIN4_HONSU = "他筋４本数";

        /// <summary>
        /// 斜筋定着長さ
        /// </summary>
        public const string G5_NANAMEKIN_TEITYAKU_NAGASA = "斜筋定着長さ";

        /// <summary>
        /// 横筋定着長さ
        /// </summary>
        public const string G5_YOKOKIN_TEITYAKU_NAGASA = "横筋定着長さ";

        /// <summary>
        /// 継手長さ
        /// </summary>
        public const string G5_TSUGITE_NAGASA = "継手長さ";

        /// <summary>
        /// 行色
        /// </summary>
        public const string G5_COLOR = "行色属性";

        /// <summary>
        /// 集計外構
        /// </summary>
        public const string G5_SHUKEI_GAIKO = "集計外構";

        #endregion
        #endregion
    }
}
