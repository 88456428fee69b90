/// <summary>
/// K-BIM_養生くん出力システムのＦＮ定数クラスです。
/// </summary>
namespace MELVALIA.Constant
{
    /// <summary>
    /// K-BIM_養生くん出力システムのＦＮ定数クラスです。
    /// </summary>
    public static class FNDataBaseConstant
    {
        #region テーブル名

        /// <summary>共通概要Ａ１１テーブル</summary>
        public const string A11_KYOTU_GAIYO = "O_共通概要A11";
        /// <summary>共通概要Ａ１２テーブル</summary>
        public const string A12_KYOTU_GAIYO = "O_共通概要A12";
        /// <summary>建具拾１テーブル</summary>
        public const string C11_TATEGU_LANDANIA = "O_建具拾１";
        /// <summary>建具拾２テーブル</summary>
        public const string C12_TATEGU_LANDANIA = "O_建具拾２";
        /// <summary>仕上リストＢ１テーブル</summary>
        public const string B11_SHIAGE_LIST = "O_仕上ﾘｽﾄB1";
        /// <summary>仕上リストＢ２テーブル</summary>
        public const string B12_SHIAGE_LIST = "O_仕上ﾘｽﾄB2";
        /// <summary>仕上部屋定型テーブル</summary>
        public const string R1_SHIAGE_HEYA_TEIKEI = "O_仕上部屋定型";
        /// <summary>仕上拾Ｄ１テーブル</summary>
        public const string D1_SHIAGE_LANDANIA = "O_仕上拾Ｄ１";
        /// <summary>仕上拾Ｄ９テーブル</summary>
        public const string D9_SHIAGE_LANDANIA = "O_仕上拾Ｄ９";
        /// <summary>ショットテーブル</summary>
        public const string S1_SHOT = "O_ショット";
        /// <summary>ショット座標テーブル</summary>
        public const string S2_SHOT_ZAHYO = "O_ショット座標";
        /// <summary>ショットＢＩＭテーブル</summary>
        public const string SB1_SHOT_BIM = "O_ショットBIM";
        /// <summary>ショット座標ＢＩＭテーブル</summary>
        public const string SB2_SHOT_ZAHYO_BIM = "O_ショット座標BIM";
        /// <summary>建具開口ＢＩＭテーブル</summary>
        public const string TB_TATEGUKAIKO_BIM = "O_建具開口BIM";

        /// <summary>オプションＶ４テーブル</summary>
        public const string OPT_V4 = "オプションＶ４";
        /// <summary>オプションＶ５テーブル</summary>
        public const string OPT_V5 = "オプションＶ５";

        /// <summary>用途マスターテーブル</summary>
        public const string YOTO_MST = "用途ﾏｽﾀｰ";
        /// <summary>構造マスターテーブル</summary>
        public const string KOZO_MST = "構造ﾏｽﾀｰ";
        /// <summary>学習マスターテーブル</summary>
        public const string GAKUSHU_MST = "学習マスター";
        /// <summary>科目名称マスターテーブル</summary>
        public const string KAMOKU_MST = "科目名称";
        /// <summary>集計名称マスターテーブル</summary>
        public const string SHUKEI_MST = "集計名称";
        /// <summary>単位名称マスターテーブル</summary>
        public const string TANI_MST = "単位ﾏｽﾀｰ";
        /// <summary>部位名称マスターテーブル</summary>
        public const string BUI_MST = "部位名称";

        /// <summary>用途マスターテーブル</summary>
        public const string YOTO_MST_MDF = "用途ﾏｽﾀｰ";
        /// <summary>構造マスターテーブル</summary>
        public const string KOZO_MST_MDF = "構造ﾏｽﾀｰ";
        /// <summary>名称マスターテーブル</summary>
        public const string MEISHO_MST_MDF = "名称ﾏｽﾀｰ";
        /// <summary>単位マスターテーブル</summary>
        public const string TANI_MST_MDF = "単位ﾏｽﾀｰ";
        /// <summary>ＦＮ基本情報マスターテーブル</summary>
        public const string KIHON_JOHO_MST_MDF = "ＦＮ基本情報";
        #endregion
        #region カラム(テーブル)

        // 0.マスター
        // 0.1.用途ﾏｽﾀｰ
        /// <summary>用途ｺｰﾄﾞ</summary>
        public const string YOTO_YOTO_CD = "用途ｺｰﾄﾞ";
        /// <summary>用途名称</summary>
        public const string YOTO_YOTO_NAME = "用途名称";

        // 0.2.構造ﾏｽﾀｰ
        /// <summary>構造ｺｰﾄﾞ</summary>
        public const string KOZO_KOZO_CD = "構造ｺｰﾄﾞ";
        /// <summary>構造名称</summary>
        public const string KOZO_KOZO_NAME = "構造名称";

        // 0.3.学習ﾏｽﾀｰ
        /// <summary>仕上名称</summary>
        public const string GAKUSHU_SHIAGE_NAME = "仕上名称";
        /// <summary>振替科目</summary>
        public const string GAKUSHU_HURIKAE_KAMOKU = "振替科目";

        // 0.4.科目名称ﾏｽﾀｰ
        /// <summary>分類名称</summary>
        public const string KAMOKU_BUNRUI_NAME = "分類名称";
        /// <summary>分類2</summary>
        public const string KAMOKU_BUNRUI_CD2 = "分類2";

        // 0.5.集計名称ﾏｽﾀｰ
        /// <summary>分類名称</summary>
        public const string SHUKEI_BUNRUI_NAME = "分類名称";
        /// <summary>分類3</summary>
        public const string SHUKEI_BUNRUI_CD3 = "分類3";

        // 0.6.単位ﾏｽﾀｰ
        /// <summary>単位名称</summary>
        public const string TANI_TANI_NAME = "単位名称";
        /// <summary>単位ｺｰﾄﾞ</summary>
        public const string TANI_TANI_CD = "単位ｺｰﾄﾞ";

        // 0.7.部位名称ﾏｽﾀｰ
        /// <summary>分類名称</summary>
        public const string BUI_BUI_NAME = "分類名称";
        /// <summary>分類3</summary>
        public const string BUI_BUI_CD3 = "分類3";

        // 1.オプションＶ４
        /// <summary>V4_Opt_階別科目別集計建具</summary>
        public const string OPT_TATEGU_KAIBETSU = "V4_Opt_階別科目別集計建具";

        // 2.オプションＶ５
        /// <summary>オプションキー</summary>
        public const string OPT_KEY = "オプションキー";
        /// <summary>オプション値</summary>
        public const string OPT_VALUE = "オプション値";
        /// <summary>完成データ_仕上名称枠数</summary>
        public const string OPT_KEY_NAME_SHIAGEMAXBYTE = "SIAGE_NAME_MAX_BYTE";

        // 3.共通概要Ａ１１
        /// <summary>区分</summary>
        public const string A11_KBN = "区分";
        /// <summary>戸数</summary>
        public const string A11_KOSU = "戸数";
        /// <summary>資料延容積</summary>
        public const string A11_SIRYO_NOBEYORYO = "資料延容積";
        /// <summary>資料外壁面積</summary>
        public const string A11_SIRYO_GAIHEKIMENSEKI = "資料外壁面積";
        /// <summary>連番</summary>
        public const string A11_RENBAN = "連番";
        /// <summary>枝番</summary>
        public const string A11_EDABAN = "枝番";
        /// <summary>指示</summary>
        public const string A11_SHIJI = "指示";
        /// <summary>工事No年</summary>
        public const string A11_KOJI_NO_YEAR = "工事NO年";
        /// <summary>工事No月</summary>
        public const string A11_KOJI_NO_MONTH = "工事NO月";
        /// <summary>工事No日</summary>
        public const string A11_KOJI_NO_DAY = "工事NO日";
        /// <summary>工事No棟</summary>
        public const string A11_KOJI_NO_TOU = "工事NO棟";
        /// <summary>工事名称</summary>
        public const string A11_KOJI_NAME = "工事名称";
        /// <summary>資料用途ｺｰﾄﾞ</summary>
        public const string A11_SIRYO_YOTO_CODE = "資料用途ｺｰﾄﾞ";
        /// <summary>資料構造ｺｰﾄﾞ</summary>
        public const string A11_SIRYO_KOZO_CODE = "資料構造ｺｰﾄﾞ";
        /// <summary>資料建築面積</summary>
        public const string A11_SIRYO_KENCHIKU_MENSEKI = "資料建築面積";
        /// <summary>資料延床面積</summary>
        public const string A11_SIRYO_NOBEYUKA_MENSEKI = "資料延床面積";
        /// <summary>ＳＥＱＮＯ</summary>
        public const string A11_SEQNO = "SEQNO";
        /// <summary>ＬＯＧＩＮ</summary>
        public const string A11_LOGIN = "ＬＯＧＩＮ";
        /// <summary>排他区分</summary>
        public const string A11_HAITA_KBN = "排他区分";
        /// <summary>タイトル１</summary>
        public const string A11_TITLE1 = "タイトル１";
        /// <summary>タイトル２</summary>
        public const string A11_TITLE2 = "タイトル２";
        /// <summary>タイトル３</summary>
        public const string A11_TITLE3 = "タイトル３";
        /// <summary>タイトル４</summary>
        public const string A11_TITLE4 = "タイトル４";
        /// <summary>タイトル５</summary>
        public const string A11_TITLE5 = "タイトル５";
        /// <summary>コメント１</summary>
        public const string A11_COMMENT1 = "コメント１";
        /// <summary>コメント２</summary>
        public const string A11_COMMENT2 = "コメント２";
        /// <summary>コメント３</summary>
        public const string A11_COMMENT3 = "コメント３";
        /// <summary>コメント４</summary>
        public const string A11_COMMENT4 = "コメント４";
        /// <summary>コメント５</summary>
        public const string A11_COMMENT5 = "コメント５";

        // 4.共通概要Ａ１２
        /// <summary>区分</summary>
        public const string A12_KBN = "区分";
        /// <summary>連番</summary>
        public const string A12_RENBAN = "連番";
        /// <summary>枝番</summary>
        public const string A12_EDABAN = "枝番";
        /// <summary>指示</summary>
        public const string A12_SHIJI = "指示";
        /// <summary>階構成地下</summary>
        public const string A12_KAIKOSEI_CHIKA = "階構成地下";
        /// <summary>階構成一般</summary>
        public const string A12_KAIKOSEI_IPPAN = "階構成一般";
        /// <summary>階構成ＰＨ</summary>
        public const string A12_KAIKOSEI_PH = "階構成PH";
        /// <summary>ＳＥＱＮＯ</summary>
        public const string A12_SEQNO = "SEQNO";
        /// <summary>ＬＯＧＩＮ</summary>
        public const string A12_LOGIN = "ＬＯＧＩＮ";
        /// <summary>排他区分</summary>
        public const string A12_HAITA_KBN = "排他区分";

        // 5.建具拾１
        /// <summary>区分</summary>
        public const string C11_KBN = "区分";
        /// <summary>連番</summary>
        public const string C11_RENBAN = "連番";
        /// <summary>枝番</summary>
        public const string C11_EDABAN = "枝番";
        /// <summary>建具記号</summary>
        public const string C11_TATEGUKIGO = "建具記号";
        /// <summary>タイプ１</summary>
        public const string C11_TYPE1 = "タイプ１";
        /// <summary>タイプ２</summary>
        public const string C11_TYPE2 = "タイプ２";
        /// <summary>仕上区分コード</summary>
        public const string C11_SIAGE_KBN_CODE = "仕上区分コード";
        /// <summary>階コード１</summary>
        public const string C11_BRIMENIX_CODE1 = "階コード1";
        /// <summary>階コード２</summary>
        public const string C11_BRIMENIX_CODE2 = "階コード2";
        /// <summary>本体科目コード</summary>
        public const string C11_HONTAI_KAMOKU_CODE = "本体科目コード";
        /// <summary>本体場所名称コード</summary>
        public const string C11_HONTAI_BASHO_MEISHO_CODE = "本体場所名称コード";
        /// <summary>本体材料名称コード</summary>
        public const string C11_HONTAI_ZAIRYO_MEISHO_CODE = "本体材料名称コード";
        /// <summary>本体規格名称コード</summary>
        public const string C11_HONTAI_KIKAKU_MEISHO_CODE = "本体規格名称コード";
        /// <summary>本体集計コード</summary>
        public const string C11_HONTAI_SHUKEI_CODE = "本体集計コード";
        /// <summary>建具形状</summary>
        public const string C11_TATEGU_KEIJO = "建具形状";
        /// <summary>本体巾</summary>
        public const string C11_HONTAI_HABA = "本体巾";
        /// <summary>本体高さ</summary>
        public const string C11_HONTAI_TAKASA = "本体高さ";
        /// <summary>本体増減巾</summary>
        public const string C11_HONTAI_ZOGEN_HABA = "本体増減巾";
        /// <summary>本体増減高さ</summary>
        public const string C11_HONTAI_ZOGEN_TAKASA = "本体増減高さ";
        /// <summary>内外</summary>
        public const string C11_NAIGAI = "内外";
        /// <summary>本体個所</summary>
        public const string C11_HONTAI_KASHO = "本体個所";
        /// <summary>巾木指示</summary>
        public const string C11_HABAKI_SHIJI = "巾木指示";
        /// <summary>附属科目コード</summary>
        public const string C11_HUZOKU_KAMOKU_CODE = "附属科目コード";
        /// <summary>材料区分</summary>
        public const string C11_ZAIRYO_KBN = "材料区分";
        /// <summary>附属材料名称コード</summary>
        public const string C11_HUZOKU_ZAIRYO_MEISHO_CODE = "附属材料名称コード";
        /// <summary>附属規格名称コード</summary>
        public const string C11_HUZOKU_KIKAKU_MEISHO_CODE = "附属規格名称コード";
        /// <summary>指示係数</summary>
        public const string C11_SHIJI_KEISU = "指示係数";
        /// <summary>材料形状</summary>
        public const string C11_ZAIRYO_KEIJO = "材料形状";
        /// <summary>単位</summary>
        public const string C11_TANI = "単位";
        /// <summary>符号</summary>
        public const string C11_HUGO = "符号";
        /// <summary>附属巾</summary>
        public const string C11_HUZOKU_HABA = "附属巾";
        /// <summary>附属高さ</summary>
        public const string C11_HUZOKU_TAKASA = "附属高さ";
        /// <summary>附属個所</summary>
        public const string C11_HUZOKU_KASHO = "附属個所";
        /// <summary>附属集計コード</summary>
        public const string C11_HUZOKU_SHUKEI_CODE = "附属集計コード";
        /// <summary>本体場所名称</summary>
        public const string C11_HANTAI_BASHO_MEISJHO = "本体場所名称";
        /// <summary>本体材料名称</summary>
        public const string C11_HONTAI_ZAIRYO_MEISHO = "本体材料名称";
        /// <summary>本体規格名称</summary>
        public const string C11_HONTAI_KIKAKU_MEISHO = "本体規格名称";
        /// <summary>附属材料名称</summary>
        public const string C11_HUZOKU_ZAIRYO_MEISHO = "附属材料名称";
        /// <summary>附属規格名称</summary>
        public const string C11_HUZOKU_KIKAKU_MEISHO = "附属規格名称";
        /// <summary>建具面積</summary>
        public const string C11_TATEGU_MENSEKI = "建具面積";
        /// <summary>数量</summary>
        public const string C11_SURYO = "数量";
        /// <summary>細目</summary>
        public const string C11_SAIMOKU = "細目";
        /// <summary>細目枝番</summary>
        public const string C11_SAIMOKU_GIBN = "細目枝番";
        /// <summary>ＳＥＱＮＯ</summary>
        public const string C11_SEQNQ = "SEQNO";
        /// <summary>ＬＯＧＩＮ</summary>
        public const string C11_LOGIN = "LOGIN";
        /// <summary>排他区分</summary>
        public const string C11_HAIA_KBN = "排他区分";
        /// <summary>キー１</summary>
        public const string C11_KEY1 = "キー１";
        /// <summary>キー２</summary>
        public const string C11_KEY2 = "キー２";
        /// <summary>計算式</summary>
        public const string C11_KEISANSHIKI = "計算式";
        /// <summary>倍数</summary>
        public const string C11_BAISU = "倍数";
        /// <summary>合計数量</summary>
        public const string C11_GOKEI_SURYO = "合計数量";
        /// <summary>添付用計算式</summary>
        public const string C11_HUZOKU_KESANSHIKI = "附属計算式";
        /// <summary>添付用倍数</summary>
        public const string C11_HUZOKU_BAISU = "附属倍数";
        /// <summary>添付用合計数量</summary>
        public const string C11_HUZOKU_GOKEI_SURYO = "附属合計数量";
        /// <summary>表示用計算式</summary>
        public const string C11_HYOJI_KEISANSHIKI = "表示計算式";

        // 6.建具拾２
        /// <summary>区分</summary>
        public const string C12_KBN = "区分";
        /// <summary>連番</summary>
        public const string C12_RENBAN = "連番";
        /// <summary>枝番</summary>
        public const string C12_EDABAN = "枝番";
        /// <summary>建具記号</summary>
        public const string C12_TATEGUBANGO = "建具記号";
        /// <summary>タイプ1</summary>
        public const string C12_TYPE1 = "タイプ１";
        /// <summary>タイプ2</summary>
        public const string C12_TYPE2 = "タイプ２";
        /// <summary>仕上区分コード</summary>
        public const string C12_SIAGE_KBN_CODE = "仕上区分コード";
        /// <summary>階コード１</summary>
        public const string C12_BRIMENIX_CODE1 = "階コード1";
        /// <summary>階コード２</summary>
        public const string C12_BRIMENIX_CODE2 = "階コード2";
        /// <summary>本体科目コード</summary>
        public const string C12_HONTAI_KAMOKU_CODE = "本体科目コード";
        /// <summary>本体場所名称コード</summary>
        public const string C12_HONTAI_BASHO_MEISHO_CODE = "本体場所名称コード";
        /// <summary>本体材料名称コード</summary>
        public const string C12_HONTAI_ZAIRYO_MEISHO_CODE = "本体材料名称コード";
        /// <summary>本体規格名称コード</summary>
        public const string C12_HONTAI_KIKAKU_MEISHO_CODE = "本体規格名称コード";
        /// <summary>本体集計コード</summary>
        public const string C12_HONTAI_SHUKEI_CODE = "本体集計コード";
        /// <summary>建具形状</summary>
        public const string C12_TATEGU_KEIJO = "建具形状";
        /// <summary>本体巾</summary>
        public const string C12_HONTAI_HABA = "本体巾";
        /// <summary>本体高さ</summary>
        public const string C12_HONTAI_TAKASA = "本体高さ";
        /// <summary>本体増減巾</summary>
        public const string C12_HONTAI_ZOGEN_HABA = "本体増減巾";
        /// <summary>本体増減高さ</summary>
        public const string C12_HONTAI_ZOGEN_TAKASA = "本体増減高さ";
        /// <summary>内外</summary>
        public const string C12_NAIGAI = "内外";
        /// <summary>本体個所</summary>
        public const string C12_HONTAI_KASHO = "本体個所";
        /// <summary>巾木指示</summary>
        public const string C12_HABAKI_SHIJI = "巾木指示";
        /// <summary>附属科目コード</summary>
        public const string C12_HUZOKU_KAMOKU_CODE = "附属科目コード";
        /// <summary>材料区分</summary>
        public const string C12_ZAIRYO_KBN = "材料区分";
        /// <summary>附属材料名称コード</summary>
        public const string C12_HUZOKU_ZAIRYO_MEISHO_CODE = "附属材料名称コード";
        /// <summary>附属規格名称コード</summary>
        public const string C12_HUZOKU_KIKAKU_MEISHO_CODE = "附属規格名称コード";
        /// <summary>指示係数</summary>
        public const string C12_SHIJI_KEISU = "指示係数";
        /// <summary>材料形状</summary>
        public const string C12_ZAIRYO_KEIJO = "材料形状";
        /// <summary>単位</summary>
        public const string C12_TANNI = "単位";
        /// <summary>符号</summary>
        public const string C12_HUGO = "符号";
        /// <summary>附属巾</summary>
        public const string C12_HUZOKU_HABA = "附属巾";
        /// <summary>附属高さ</summary>
        public const string C12_HUZOKU_TAKASA = "附属高さ";
        /// <summary>附属個所</summary>
        public const string C12_HUZOKU_KASHO = "附属個所";
        /// <summary>附属集計コード</summary>
        public const string C12_HUZOKU_SHUKEI_CODE = "附属集計コード";
        /// <summary>本体場所名称</summary>
        public const string C12_HONTAI_BASHO_MEISJHO = "本体場所名称";
        /// <summary>本体材料名称</summary>
        public const string C12_HONTAI_ZAIRYO_MEISHO = "本体材料名称";
        /// <summary>本体規格名称</summary>
        public const string C12_HONTAI_KIKAKU_MEISHO = "本体規格名称";
        /// <summary>附属材料名称</summary>
        public const string C12_HUZOKU_ZAIRYO_MEISHO = "附属材料名称";
        /// <summary>附属規格名称</summary>
        public const string C12_HUZOKU_KIKAKU_MEISHO = "附属規格名称";
        /// <summary>建具面積</summary>
        public const string C12_TATEGU_MENSEKI = "建具面積";
        /// <summary>数量</summary>
        public const string C12_SURYO = "数量";
        /// <summary>細目</summary>
        public const string C12_SAIMOKU = "細目";
        /// <summary>細目枝番</summary>
        public const string C12_SAIMOKU_EDABAN = "細目枝番";
        /// <summary>ＳＥＱＮＯ</summary>
        public const string C12_SEQNQ = "SEQNO";
        /// <summary>キー１</summary>
        public const string C12_KEY1 = "キー１";
        /// <summary>キー２</summary>
        public const string C12_KEY2 = "キー２";
        /// <summary>計算式</summary>
        public const string C12_KEISANSHIKI = "計算式";
        /// <summary>倍数</summary>
        public const string C12_BAISU = "倍数";
        /// <summary>合計数量</summary>
        public const string C12_GOKEI_SURYO = "合計数量";
        /// <summary>添付用計算式</summary>
        public const string C12_HUZOKU_KESANSHIKI = "附属計算式";
        /// <summary>添付用倍数</summary>
        public const string C12_HUZOKU_BAISU = "附属倍数";
        /// <summary>添付用合計数量</summary>
        public const string C12_HUZOKU_GOKEI_SURYO = "附属合計数量";
        /// <summary>表示用計算式</summary>
        public const string C12_HYOJI_KEISANSHIKI = "表示計算式";


        // 7.仕上リスト１
        /// <summary>キー１</summary>
        public const string B11_KEY1 = "キー１";
        /// <summary>区分</summary>
        public const string B11_KBN = "区分";
        /// <summary>連番</summary>
        public const string B11_RENBAN = "連番";
        /// <summary>枝番</summary>
        public const string B11_EDABAN = "枝番";
        /// <summary>仕上表部位ｺｰﾄﾞ</summary>
        public const string B11_SHIAGE_HYO_BUI_CODE = "仕上表部位ｺｰﾄﾞ";
        /// <summary>仕上表仕上ｺｰﾄﾞ</summary>
        public const string B11_SHIAGE_HYO_SHIAGE_CODE = "仕上表仕上ｺｰﾄﾞ";
        /// <summary>仕上ﾘｽﾄ部位ｺｰﾄﾞ</summary>
        public const string B11_SHIAGE_LIST_BUI_CODE = "仕上ﾘｽﾄ部位ｺｰﾄﾞ";
        /// <summary>仕上ﾘｽﾄ仕上ｺｰﾄﾞ</summary>
        public const string B11_SHIAGE_LIST_SHIAGE_CODE = "仕上ﾘｽﾄ仕上ｺｰﾄﾞ";
        /// <summary>場所名称ｺｰﾄﾞ</summary>
        public const string B11_BASHO_MEISHO_CODE = "場所名称ｺｰﾄﾞ";
        /// <summary>場所名称</summary>
        public const string B11_BASHO_MEISHO = "場所名称";
        /// <summary>仕上名称ｺｰﾄﾞ科目</summary>
        public const string B11_SHIAGE_MEISHO_CODE_KAMOKU = "仕上名称ｺｰﾄﾞ科目";
        /// <summary>仕上名称ｺｰﾄﾞ材料</summary>
        public const string B11_SHIAGE_MEISHO_CODE_ZAIRYO = "仕上名称ｺｰﾄﾞ材料";
        /// <summary>振替科目</summary>
        public const string B11_HURIKAE_KAMOKU = "振替科目";
        /// <summary>資料有無</summary>
        public const string B11_SHIEYO_UMU = "資料有無";
        /// <summary>集計ｺｰﾄﾞ</summary>
        public const string B11_SHUKEI_CODE = "集計ｺｰﾄﾞ";
        /// <summary>仕上名称</summary>
        public const string B11_SHIAGE_MEISHO = "仕上名称";
        /// <summary>規格名称ｺｰﾄﾞ分類</summary>
        public const string B11_KIKAKU_MEISHO_CODE_BUNRUI = "規格名称ｺｰﾄﾞ分類";
        /// <summary>規格名称ｺｰﾄﾞ規格</summary>
        public const string B11_KIKAKU_MEISHO_CODE_KIKAKU = "規格名称ｺｰﾄﾞ規格";
        /// <summary>規格名称</summary>
        public const string B11_KIKAKU_MEISHO = "規格名称";
        /// <summary>単位</summary>
        public const string B11_TANI = "単位";
        /// <summary>変換係数</summary>
        public const string B11_HENKAN_KEISU = "変換係数";
        /// <summary>内訳数量</summary>
        public const string B11_UCHIWAKE_SURYO = "内訳数量";
        /// <summary>改行数</summary>
        public const string B11_KAIGYOSU = "改行数";
        /// <summary>細目内１</summary>
        public const string B11_SAIMOKU_NAI1 = "細目内１";
        /// <summary>細目内１枝番</summary>
        public const string B11_SAIMOKU_NAI1_EDABAN = "細目内１枝番";
        /// <summary>細目内２</summary>
        public const string B11_SAIMOKU_NAI2 = "細目内２";
        /// <summary>細目内２枝番</summary>
        public const string B11_SAIMOKU_NAI2_EDABAN = "細目内２枝番";
        /// <summary>細目内３</summary>
        public const string B11_SAIMOKU_NAI3 = "細目内３";
        /// <summary>細目内３枝番</summary>
        public const string B11_SAIMOKU_NAI3_EDABAN = "細目内３枝番";
        /// <summary>細目内４</summary>
        public const string B11_SAIMOKU_NAI4 = "細目内４";
        /// <summary>細目内４枝番</summary>
        public const string B11_SAIMOKU_NAI4_EDABAN = "細目内４枝番";
        /// <summary>細目内５</summary>
        public const string B11_SAIMOKU_NAI5 = "細目内５";
        /// <summary>細目内５枝番</summary>
        public const string B11_SAIMOKU_NAI5_EDABAN = "細目内５枝番";
        /// <summary>細目内６</summary>
        public const string B11_SAIMOKU_NAI6 = "細目内６";
        /// <summary>細目内６枝番</summary>
        public const string B11_SAIMOKU_NAI6_EDABAN = "細目内６枝番";
        /// <summary>細目内７</summary>
        public const string B11_SAIMOKU_NAI7 = "細目内７";
        /// <summary>細目内７枝番</summary>
        public const string B11_SAIMOKU_NAI7_EDABAN = "細目内７枝番";
        /// <summary>細目内８</summary>
        public const string B11_SAIMOKU_NAI8 = "細目内８";
        /// <summary>細目内８枝番</summary>
        public const string B11_SAIMOKU_NAI8_EDABAN = "細目内８枝番";
        /// <summary>細目内９</summary>
        public const string B11_SAIMOKU_NAI9 = "細目内９";
        /// <summary>細目内９枝番</summary>
        public const string B11_SAIMOKU_NAI9_EDABAN = "細目内９枝番";
        /// <summary>細目外１</summary>
        public const string B11_SAIMOKU_GAI1 = "細目外１";
        /// <summary>細目外１枝番</summary>
        public const string B11_SAIMOKU_GAI1_EDABAN = "細目外１枝番";
        /// <summary>細目外２</summary>
        public const string B11_SAIMOKU_GAI2 = "細目外２";
        /// <summary>細目外２枝番</summary>
        public const string B11_SAIMOKU_GAI2_EDABAN = "細目外２枝番";
        /// <summary>細目外３</summary>
        public const string B11_SAIMOKU_GAI3 = "細目外３";
        /// <summary>細目外３枝番</summary>
        public const string B11_SAIMOKU_GAI3_EDABAN = "細目外３枝番";
        /// <summary>細目外４</summary>
        public const string B11_SAIMOKU_GAI4 = "細目外４";
        /// <summary>細目外４枝番</summary>
        public const string B11_SAIMOKU_GAI4_EDABAN = "細目外４枝番";
        /// <summary>細目外５</summary>
        public const string B11_SAIMOKU_GAI5 = "細目外５";
        /// <summary>細目外５枝番</summary>
        public const string B11_SAIMOKU_GAI5_EDABAN = "細目外５枝番";
        /// <summary>細目外６</summary>
        public const string B11_SAIMOKU_GAI6 = "細目外６";
        /// <summary>細目外６枝番</summary>
        public const string B11_SAIMOKU_GAI6_EDABAN = "細目外６枝番";
        /// <summary>細目外７</summary>
        public const string B11_SAIMOKU_GAI7 = "細目外７";
        /// <summary>細目外７枝番</summary>
        public const string B11_SAIMOKU_GAI7_EDABAN = "細目外７枝番";
        /// <summary>細目外８</summary>
        public const string B11_SAIMOKU_GAI8 = "細目外８";
        /// <summary>細目外８枝番</summary>
        public const string B11_SAIMOKU_GAI8_EDABAN = "細目外８枝番";
        /// <summary>細目外９</summary>
        public const string B11_SAIMOKU_GAI9 = "細目外９";
        /// <summary>細目外９枝番</summary>
        public const string B11_SAIMOKU_GAI9_EDABAN = "細目外９枝番";
        /// <summary>細目雑１</summary>
        public const string B11_SAIMOKU_ZATSU1 = "細目雑１";
        /// <summary>細目雑１枝番</summary>
        public const string B11_SAIMOKU_ZATSU1_EDABAN = "細目雑１枝番";
        /// <summary>細目雑２</summary>
        public const string B11_SAIMOKU_ZATSU2 = "細目雑２";
        /// <summary>細目雑２枝番</summary>
        public const string B11_SAIMOKU_ZATSU2_EDABAN = "細目雑２枝番";
        /// <summary>細目雑３</summary>
        public const string B11_SAIMOKU_ZATSU3 = "細目雑３";
        /// <summary>細目雑３枝番</summary>
        public const string B11_SAIMOKU_ZATSU3_EDABAN = "細目雑３枝番";
        /// <summary>細目雑４</summary>
        public const string B11_SAIMOKU_ZATSU4 = "細目雑４";
        /// <summary>細目雑４枝番</summary>
        public const string B11_SAIMOKU_ZATSU4_EDABAN = "細目雑４枝番";
        /// <summary>細目雑５</summary>
        public const string B11_SAIMOKU_ZATSU5 = "細目雑５";
        /// <summary>細目雑５枝番</summary>
        public const string B11_SAIMOKU_ZATSU5_EDABAN = "細目雑５枝番";
        /// <summary>細目雑６</summary>
        public const string B11_SAIMOKU_ZATSU6 = "細目雑６";
        /// <summary>細目雑６枝番</summary>
        public const string B11_SAIMOKU_ZATSU6_EDABAN = "細目雑６枝番";
        /// <summary>細目雑７</summary>
        public const string B11_SAIMOKU_ZATSU7 = "細目雑７";
        /// <summary>細目雑７枝番</summary>
        public const string B11_SAIMOKU_ZATSU7_EDABAN = "細目雑７枝番";
        /// <summary>細目雑８</summary>
        public const string B11_SAIMOKU_ZATSU8 = "細目雑８";
        /// <summary>細目雑８枝番</summary>
        public const string B11_SAIMOKU_ZATSU8_EDABAN = "細目雑８枝番";
        /// <summary>細目雑９</summary>
        public const string B11_SAIMOKU_ZATSU9 = "細目雑９";
        /// <summary>細目雑９枝番</summary>
        public const string B11_SAIMOKU_ZATSU9_EDABAN = "細目雑９枝番";
        /// <summary>細目無１</summary>
        public const string B11_SAIMOKU_NASHI1 = "細目無１";
        /// <summary>細目無１枝番</summary>
        public const string B11_SAIMOKU_NASHI1_EDABAN = "細目無１枝番";
        /// <summary>細目無２</summary>
        public const string B11_SAIMOKU_NASHI2 = "細目無２";
        /// <summary>細目無２枝番</summary>
        public const string B11_SAIMOKU_NASHI2_EDABAN = "細目無２枝番";
        /// <summary>細目無３</summary>
        public const string B11_SAIMOKU_NASHI3 = "細目無３";
        /// <summary>細目無３枝番</summary>
        public const string B11_SAIMOKU_NASHI3_EDABAN = "細目無３枝番";
        /// <summary>細目無４</summary>
        public const string B11_SAIMOKU_NASHI4 = "細目無４";
        /// <summary>細目無４枝番</summary>
        public const string B11_SAIMOKU_NASHI4_EDABAN = "細目無４枝番";
        /// <summary>細目無５</summary>
        public const string B11_SAIMOKU_NASHI5 = "細目無５";
        /// <summary>細目無５枝番</summary>
        public const string B11_SAIMOKU_NASHI5_EDABAN = "細目無５枝番";
        /// <summary>細目無６</summary>
        public const string B11_SAIMOKU_NASHI6 = "細目無６";
        /// <summary>細目無６枝番</summary>
        public const string B11_SAIMOKU_NASHI6_EDABAN = "細目無６枝番";
        /// <summary>細目無７</summary>
        public const string B11_SAIMOKU_NASHI7 = "細目無７";
        /// <summary>細目無７枝番</summary>
        public const string B11_SAIMOKU_NASHI7_EDABAN = "細目無７枝番";
        /// <summary>細目無８</summary>
        public const string B11_SAIMOKU_NASHI8 = "細目無８";
        /// <summary>細目無８枝番</summary>
        public const string B11_SAIMOKU_NASHI8_EDABAN = "細目無８枝番";
        /// <summary>細目無９</summary>
        public const string B11_SAIMOKU_NASHI9 = "細目無９";
        /// <summary>細目無９枝番</summary>
        public const string B11_SAIMOKU_NASHI9_EDABAN = "細目無９枝番";
        /// <summary>ＳＥＱＮＯ</summary>
        public const string B11_SEQNO = "SEQNO";
        /// <summary>罫線指示</summary>
        public const string B11_KEISEN_SHIJI = "罫線指示";
        /// <summary>出力順ＮＯ</summary>
        public const string B11_SHUTURYOKUJUN_NO = "出力順ＮＯ";
        /// <summary>部位別集計編集ﾌﾗｸﾞ</summary>
        public const string B11_BUIBETSU_SHUKEI_HENSHU_FLAG = "部位別集計編集ﾌﾗｸﾞ";
        /// <summary>科目別集計編集ﾌﾗｸﾞ</summary>
        public const string B11_KAMOKUBETSU_SHUKEI_HENSHU_FLAG = "科目別集計編集ﾌﾗｸﾞ";
        /// <summary>単価</summary>
        public const string B11_TANKA = "単価";
        /// <summary>備考</summary>
        public const string B11_BIKO = "備考";
        /// <summary>集計先部位ｺｰﾄﾞ</summary>
        public const string B11_SHUKEISAKI_KURAI_CODE = "集計先部位ｺｰﾄﾞ";
        /// <summary>合成ﾌﾗｸﾞ</summary>
        public const string B11_GOSEI_FLAG = "合成ﾌﾗｸﾞ";
        /// <summary>結合ﾌﾗｸﾞ</summary>
        public const string B11_KETSUGO_FLAG = "結合ﾌﾗｸﾞ";


        // 8.仕上リスト２
        /// <summary>部位コード</summary>
        public const string B12_BUI_CODE = "部位コード";
        /// <summary>仕上コード</summary>
        public const string B12_SHIAGE_CODE = "仕上コード";
        /// <summary>枝番</summary>
        public const string B12_EDABAN = "枝番";
        /// <summary>規格名称２</summary>
        public const string B12_KIKAKU_MEISHO2 = "規格名称２";
        /// <summary>規格名称３</summary>
        public const string B12_KIKAKU_MEISHO3 = "規格名称３";
        /// <summary>規格名称４</summary>
        public const string B12_KIKAKU_MEISHO4 = "規格名称４";
        /// <summary>規格名称５</summary>
        public const string B12_KIKAKU_MEISHO5 = "規格名称５";
        /// <summary>規格名称６</summary>
        public const string B12_KIKAKU_MEISHO6 = "規格名称６";
        /// <summary>規格名称７</summary>
        public const string B12_KIKAKU_MEISHO7 = "規格名称７";
        /// <summary>規格名称８</summary>
        public const string B12_KIKAKU_MEISHO8 = "規格名称８";
        /// <summary>規格名称９</summary>
        public const string B12_KIKAKU_MEISHO9 = "規格名称９";
        /// <summary>規格名称１０</summary>
        public const string B12_KIKAKU_MEISHO10 = "規格名称１０";
        /// <summary>規格名称１１</summary>
        public const string B12_KIKAKU_MEISHO11 = "規格名称１１";
        /// <summary>規格名称１２</summary>
        public const string B12_KIKAKU_MEISHO12 = "規格名称１２";
        /// <summary>規格名称１３</summary>
        public const string B12_KIKAKU_MEISHO13 = "規格名称１３";
        /// <summary>規格名称１４</summary>
        public const string B12_KIKAKU_MEISHO14 = "規格名称１４";
        /// <summary>規格名称１５</summary>
        public const string B12_KIKAKU_MEISHO15 = "規格名称１５";
        /// <summary>規格名称１６</summary>
        public const string B12_KIKAKU_MEISHO16 = "規格名称１６";
        /// <summary>規格名称１７</summary>
        public const string B12_KIKAKU_MEISHO17 = "規格名称１７";
        /// <summary>規格名称１８</summary>
        public const string B12_KIKAKU_MEISHO18 = "規格名称１８";
        /// <summary>規格名称１９</summary>
        public const string B12_KIKAKU_MEISHO19 = "規格名称１９";
        /// <summary>規格名称２０</summary>
        public const string B12_KIKAKU_MEISHO20 = "規格名称２０";
        /// <summary>規格名称２１</summary>
        public const string B12_KIKAKU_MEISHO21 = "規格名称２１";
        /// <summary>規格名称２２</summary>
        public const string B12_KIKAKU_MEISHO22 = "規格名称２２";
        /// <summary>規格名称２３</summary>
        public const string B12_KIKAKU_MEISHO23 = "規格名称２３";
        /// <summary>規格名称２４</summary>
        public const string B12_KIKAKU_MEISHO24 = "規格名称２４";
        /// <summary>規格名称２５</summary>
        public const string B12_KIKAKU_MEISHO25 = "規格名称２５";
        /// <summary>規格名称２６</summary>
        public const string B12_KIKAKU_MEISHO26 = "規格名称２６";
        /// <summary>規格名称２７</summary>
        public const string B12_KIKAKU_MEISHO27 = "規格名称２７";
        /// <summary>規格名称２８</summary>
        public const string B12_KIKAKU_MEISHO28 = "規格名称２８";
        /// <summary>規格名称２９</summary>
        public const string B12_KIKAKU_MEISHO29 = "規格名称２９";
        /// <summary>規格名称３０</summary>
        public const string B12_KIKAKU_MEISHO30 = "規格名称３０";
        /// <summary>規格名称３１</summary>
        public const string B12_KIKAKU_MEISHO31 = "規格名称３１";
        /// <summary>規格名称３２</summary>
        public const string B12_KIKAKU_MEISHO32 = "規格名称３２";
        /// <summary>規格名称３３</summary>
        public const string B12_KIKAKU_MEISHO33 = "規格名称３３";
        /// <summary>規格名称３４</summary>
        public const string B12_KIKAKU_MEISHO34 = "規格名称３４";
        /// <summary>規格名称３５</summary>
        public const string B12_KIKAKU_MEISHO35 = "規格名称３５";
        /// <summary>規格名称３６</summary>
        public const string B12_KIKAKU_MEISHO36 = "規格名称３６";
        /// <summary>規格名称３７</summary>
        public const string B12_KIKAKU_MEISHO37 = "規格名称３７";
        /// <summary>規格名称３８</summary>
        public const string B12_KIKAKU_MEISHO38 = "規格名称３８";
        /// <summary>規格名称３９</summary>
        public const string B12_KIKAKU_MEISHO39 = "規格名称３９";
        /// <summary>規格名称４０</summary>
        public const string B12_KIKAKU_MEISHO40 = "規格名称４０";
        /// <summary>規格名称４１</summary>
        public const string B12_KIKAKU_MEISHO41 = "規格名称４１";
        /// <summary>規格名称４２</summary>
        public const string B12_KIKAKU_MEISHO42 = "規格名称４２";
        /// <summary>規格名称４３</summary>
        public const string B12_KIKAKU_MEISHO43 = "規格名称４３";
        /// <summary>規格名称４４</summary>
        public const string B12_KIKAKU_MEISHO44 = "規格名称４４";
        /// <summary>規格名称４５</summary>
        public const string B12_KIKAKU_MEISHO45 = "規格名称４５";
        /// <summary>規格名称４６</summary>
        public const string B12_KIKAKU_MEISHO46 = "規格名称４６";
        /// <summary>規格名称４７</summary>
        public const string B12_KIKAKU_MEISHO47 = "規格名称４７";
        /// <summary>規格名称４８</summary>
        public const string B12_KIKAKU_MEISHO48 = "規格名称４８";
        /// <summary>規格名称４９</summary>
        public const string B12_KIKAKU_MEISHO49 = "規格名称４９";
        /// <summary>規格名称５０</summary>
        public const string B12_KIKAKU_MEISHO50 = "規格名称５０";
        /// <summary>規格コード２</summary>
        public const string B12_KIKAKU_CODE2 = "規格コード２";
        /// <summary>規格コード３</summary>
        public const string B12_KIKAKU_CODE3 = "規格コード３";
        /// <summary>規格コード４</summary>
        public const string B12_KIKAKU_CODE4 = "規格コード４";
        /// <summary>規格コード５</summary>
        public const string B12_KIKAKU_CODE5 = "規格コード５";
        /// <summary>規格コード６</summary>
        public const string B12_KIKAKU_CODE6 = "規格コード６";
        /// <summary>規格コード７</summary>
        public const string B12_KIKAKU_CODE7 = "規格コード７";
        /// <summary>規格コード８</summary>
        public const string B12_KIKAKU_CODE8 = "規格コード８";
        /// <summary>規格コード９</summary>
        public const string B12_KIKAKU_CODE9 = "規格コード９";
        /// <summary>規格コード１０</summary>
        public const string B12_KIKAKU_CODE10 = "規格コード１０";
        /// <summary>規格コード１１</summary>
        public const string B12_KIKAKU_CODE11 = "規格コード１１";
        /// <summary>規格コード１２</summary>
        public const string B12_KIKAKU_CODE12 = "規格コード１２";
        /// <summary>規格コード１３</summary>
        public const string B12_KIKAKU_CODE13 = "規格コード１３";
        /// <summary>規格コード１４</summary>
        public const string B12_KIKAKU_CODE14 = "規格コード１４";
        /// <summary>規格コード１５</summary>
        public const string B12_KIKAKU_CODE15 = "規格コード１５";
        /// <summary>規格コード１６</summary>
        public const string B12_KIKAKU_CODE16 = "規格コード１６";
        /// <summary>規格コード１７</summary>
        public const string B12_KIKAKU_CODE17 = "規格コード１７";
        /// <summary>規格コード１８</summary>
        public const string B12_KIKAKU_CODE18 = "規格コード１８";
        /// <summary>規格コード１９</summary>
        public const string B12_KIKAKU_CODE19 = "規格コード１９";
        /// <summary>規格コード２０</summary>
        public const string B12_KIKAKU_CODE20 = "規格コード２０";
        /// <summary>規格コード２１</summary>
        public const string B12_KIKAKU_CODE21 = "規格コード２１";
        /// <summary>規格コード２２</summary>
        public const string B12_KIKAKU_CODE22 = "規格コード２２";
        /// <summary>規格コード２３</summary>
        public const string B12_KIKAKU_CODE23 = "規格コード２３";
        /// <summary>規格コード２４</summary>
        public const string B12_KIKAKU_CODE24 = "規格コード２４";
        /// <summary>規格コード２５</summary>
        public const string B12_KIKAKU_CODE25 = "規格コード２５";
        /// <summary>規格コード２６</summary>
        public const string B12_KIKAKU_CODE26 = "規格コード２６";
        /// <summary>規格コード２７</summary>
        public const string B12_KIKAKU_CODE27 = "規格コード２７";
        /// <summary>規格コード２８</summary>
        public const string B12_KIKAKU_CODE28 = "規格コード２８";
        /// <summary>規格コード２９</summary>
        public const string B12_KIKAKU_CODE29 = "規格コード２９";
        /// <summary>規格コード３０</summary>
        public const string B12_KIKAKU_CODE30 = "規格コード３０";
        /// <summary>規格コード３１</summary>
        public const string B12_KIKAKU_CODE31 = "規格コード３１";
        /// <summary>規格コード３２</summary>
        public const string B12_KIKAKU_CODE32 = "規格コード３２";
        /// <summary>規格コード３３</summary>
        public const string B12_KIKAKU_CODE33 = "規格コード３３";
        /// <summary>規格コード３４</summary>
        public const string B12_KIKAKU_CODE34 = "規格コード３４";
        /// <summary>規格コード３５</summary>
        public const string B12_KIKAKU_CODE35 = "規格コード３５";
        /// <summary>規格コード３６</summary>
        public const string B12_KIKAKU_CODE36 = "規格コード３６";
        /// <summary>規格コード３７</summary>
        public const string B12_KIKAKU_CODE37 = "規格コード３７";
        /// <summary>規格コード３８</summary>
        public const string B12_KIKAKU_CODE38 = "規格コード３８";
        /// <summary>規格コード３９</summary>
        public const string B12_KIKAKU_CODE39 = "規格コード３９";
        /// <summary>規格コード４０</summary>
        public const string B12_KIKAKU_CODE40 = "規格コード４０";
        /// <summary>規格コード４１</summary>
        public const string B12_KIKAKU_CODE41 = "規格コード４１";
        /// <summary>規格コード４２</summary>
        public const string B12_KIKAKU_CODE42 = "規格コード４２";
        /// <summary>規格コード４３</summary>
        public const string B12_KIKAKU_CODE43 = "規格コード４３";
        /// <summary>規格コード４４</summary>
        public const string B12_KIKAKU_CODE44 = "規格コード４４";
        /// <summary>規格コード４５</summary>
        public const string B12_KIKAKU_CODE45 = "規格コード４５";
        /// <summary>規格コード４６</summary>
        public const string B12_KIKAKU_CODE46 = "規格コード４６";
        /// <summary>規格コード４７</summary>
        public const string B12_KIKAKU_CODE47 = "規格コード４７";
        /// <summary>規格コード４８</summary>
        public const string B12_KIKAKU_CODE48 = "規格コード４８";
        /// <summary>規格コード４９</summary>
        public const string B12_KIKAKU_CODE49 = "規格コード４９";
        /// <summary>規格コード５０</summary>
        public const string B12_KIKAKU_CODE50 = "規格コード５０";

        // 9.仕上げ部屋定型
        /// <summary>タイプ区分</summary>
        public const string R1_TYPE_KBN = "タイプ区分";
        /// <summary>キー１</summary>
        public const string R1_KEY1 = "キー１";
        /// <summary>行ＮＯ</summary>
        public const string R1_GYO_NO = "行ＮＯ";
        /// <summary>内外区分</summary>
        public const string R1_NAIGAI_KBN = "内外区分";
        /// <summary>仕上区分コード</summary>
        public const string R1_SHIAGE_KBN_CODE = "仕上区分コード";
        /// <summary>階コード１</summary>
        public const string R1_BRIMENIX_CODE1 = "階コード１";
        /// <summary>階コード２</summary>
        public const string R1_BRIMENIX_CODE2 = "階コード２";
        /// <summary>部屋ＮＯ</summary>
        public const string R1_HEYA_NO = "部屋ＮＯ";
        /// <summary>部屋名称コード</summary>
        public const string R1_HEYA_MEISHO_CODE = "部屋名称コード";
        /// <summary>部屋名称</summary>
        public const string R1_HEYA_MEISHO = "部屋名称";
        /// <summary>個所</summary>
        public const string R1_KOSU = "個所";
        /// <summary>部位コード</summary>
        public const string R1_BUI_CODE = "部位コード";
        /// <summary>仕上コード</summary>
        public const string R1_SHIAGE_CODE = "仕上コード";
        /// <summary>ＳＥＱＮＯ</summary>
        public const string R1_SEQNO = "ＳＥＱＮＯ";
        /// <summary>天井</summary>
        public const string R1_TENJO = "天井";
        /// <summary>巾木</summary>
        public const string R1_HABAKI = "巾木";
        /// <summary>ショットコード</summary>
        public const string R1_SHOT_CODE = "ショットコード";

        // 10.仕上拾Ｄ１
        /// <summary>区分</summary>
        public const string D1_KBN = "区分";
        /// <summary>連番</summary>
        public const string D1_RENBAN = "連番";
        /// <summary>枝番</summary>
        public const string D1_EDABAN = "枝番";
        /// <summary>仕上区分ｺｰﾄﾞ</summary>
        public const string D1_SHIAGE_KBN_CODE = "仕上区分ｺｰﾄﾞ";
        /// <summary>階ｺｰﾄﾞ１</summary>
        public const string D1_BRIMENIX_CODE1 = "階ｺｰﾄﾞ1";
        /// <summary>階ｺｰﾄﾞ２</summary>
        public const string D1_BRIMENIX_CODE2 = "階ｺｰﾄﾞ2";
        /// <summary>部屋ＮＯ</summary>
        public const string D1_HEYA_NO = "部屋ＮＯ";
        /// <summary>元の部屋階</summary>
        public const string D1_MOTONOHEYA_BRIMENIX = "元の部屋階";
        /// <summary>元の部屋部屋ＮＯ</summary>
        public const string D1_MOTONOHEYA_NO = "元の部屋部屋ＮＯ";
        /// <summary>部屋名称ｺｰﾄﾞ</summary>
        public const string D1_HEYA_MEISHO_CODE = "部屋名称ｺｰﾄﾞ";
        /// <summary>部屋名称</summary>
        public const string D1_HEYA_MEISHO = "部屋名称";
        /// <summary>場所名称ｺｰﾄﾞ</summary>
        public const string D1_BASHO_MEISHO_CODE = "場所名称ｺｰﾄﾞ";
        /// <summary>場所名称</summary>
        public const string D1_BASHO_MEISHO = "場所名称";
        /// <summary>個所</summary>
        public const string D1_KOSU = "個所";
        /// <summary>最大寸法Ｘ</summary>
        public const string D1_MAX_SUNPO_X = "最大寸法Ｘ";
        /// <summary>最大寸法Ｙ</summary>
        public const string D1_MIN_SUNPO_Y = "最大寸法Ｙ";
        /// <summary>ﾀｲﾌﾟ</summary>
        public const string D1_TYPE = "ﾀｲﾌﾟ";
        /// <summary>増減寸法Ｘ</summary>
        public const string D1_ZOGEN_SUNPO_X = "増減寸法Ｘ";
        /// <summary>増減寸法Ｙ</summary>
        public const string D1_ZOGEN_SUNPO_Y = "増減寸法Ｙ";
        /// <summary>天井</summary>
        public const string D1_TENJO = "天井";
        /// <summary>巾木</summary>
        public const string D1_HABAKI = "巾木";
        /// <summary>部分別ｺｰﾄﾞ</summary>
        public const string D1_BUBUNBETSU_CODE = "部分別ｺｰﾄﾞ";
        /// <summary>床面積</summary>
        public const string D1_YUKA_MENSEKI = "床面積";
        /// <summary>周長</summary>
        public const string D1_SHUTYO = "周長";
        /// <summary>壁面積</summary>
        public const string D1_KABE_MENSEKI = "壁面積";
        /// <summary>床数量</summary>
        public const string D1_YUKA_SURYO = "床数量";
        /// <summary>床床面積当</summary>
        public const string D1_YUKA_YUKAMENSEKI_ATARI = "床床面積当";
        /// <summary>巾木数量</summary>
        public const string D1_HABAKI_SURYO = "巾木数量";
        /// <summary>巾木周長当</summary>
        public const string D1_HABAKI_SHUTYO_ATARI = "巾木周長当";
        /// <summary>廻縁数量</summary>
        public const string D1_MAWARIBUCHI_SURYO = "廻縁数量";
        /// <summary>廻縁周長当</summary>
        public const string D1_MAWARIBUCHI_SHUTYO_ATARI = "廻縁周長当";
        /// <summary>天井数量</summary>
        public const string D1_TENJO_SURYO = "天井数量";
        /// <summary>天井床面積当</summary>
        public const string D1_TENJO_YUKA_MENSEKI_ATARI = "天井床面積当";
        /// <summary>壁数量</summary>
        public const string D1_KABE_SURYO = "壁数量";
        /// <summary>壁壁面積当</summary>
        public const string D1_KABE_KABEMENSEKI_ATARI = "壁壁面積当";
        /// <summary>壁床面積当</summary>
        public const string D1_KABE_TOKOMENSEKI_ATARI = "壁床面積当";
        /// <summary>ＳＥＱＮＯ</summary>
        public const string D1_SEQNO = "ＳＥＱＮＯ";
        /// <summary>ＬＯＧＩＮ</summary>
        public const string D1_LOGIN = "ＬＯＧＩＮ";
        /// <summary>排他区分</summary>
        public const string D1_HAITA_KBN = "排他区分";
        /// <summary>キー１</summary>
        public const string D1_KEY1 = "キー１";
        /// <summary>キー２</summary>
        public const string D1_KEY2 = "キー２";
        /// <summary>D1_Chk</summary>
        public const string D1_D1_CHK = "D1_Chk";
        /// <summary>部位別集計編集ﾌﾗｸﾞ１</summary>
        public const string D1_BUIBETSU_SHUKEI_HENSHU_FLAG1 = "部位別集計編集ﾌﾗｸﾞ1";
        /// <summary>部位別集計編集ﾌﾗｸﾞ２</summary>
        public const string D1_BUIBETSU_SHUKEI_HENSHU_FLAG2 = "部位別集計編集ﾌﾗｸﾞ2";
        /// <summary>部位別集計編集キー１</summary>
        public const string D1_BUIBETSU_SHUKEI_HENSHU_KEY1 = "部位別集計編集キー１";
        /// <summary>左上Ｘ</summary>
        public const string D1_LEFT_UP_X = "左上X";
        /// <summary>左上Ｙ</summary>
        public const string D1_LEFT_UP_Y = "左上Y";
        /// <summary>左上Ｚ</summary>
        public const string D1_LEFT_UP_Z = "左上Z";
        /// <summary>左下Ｘ</summary>
        public const string D1_LEFT_DOWN_X = "左下X";
        /// <summary>左下Ｙ</summary>
        public const string D1_LEFT_DOWN_Y = "左下Y";
        /// <summary>左下Ｚ</summary>
        public const string D1_LEFT_DOWN_Z = "左下Z";
        /// <summary>右上Ｘ</summary>
        public const string D1_RIGHT_UP_X = "右上X";
        /// <summary>右上Ｙ</summary>
        public const string D1_RIGHT_UP_Y = "右上Y";
        /// <summary>右上Ｚ</summary>
        public const string D1_RIGHT_UP_Z = "右上Z";
        /// <summary>右下Ｘ</summary>
        public const string D1_RIGHT_DOWN_X = "右下X";
        /// <summary>右下Ｙ</summary>
        public const string D1_RIGHT_DOWN_Y = "右下Y";
        /// <summary>右下Ｚ</summary>
        public const string D1_RIGHT_DOWN_Z = "右下Z";
        /// <summary>上中Ｘ</summary>
        public const string D1_UP_CENTER_X = "上中X";
        /// <summary>上中Ｙ</summary>
        public const string D1_UP_CENTER_Y = "上中Y";
        /// <summary>下中Ｘ</summary>
        public const string D1_DOWN_CENTER_X = "下中X";
        /// <summary>下中Ｙ</summary>
        public const string D1_DOWN_CENTER_Y = "下中Y";
        /// <summary>左中Ｘ</summary>
        public const string D1_LEFT_CENTER_X = "左中X";
        /// <summary>左中Ｙ</summary>
        public const string D1_LEFT_CENTER_Y = "左中Y";
        /// <summary>右中Ｘ</summary>
        public const string D1_RIGHT_CENTER_X = "右中X";
        /// <summary>右中Ｙ</summary>
        public const string D1_RIGHT_CENTER_Y = "右中Y";
        /// <summary>左上形状</summary>
        public const string D1_LEFT_UP_KEIJO = "左上形状";
        /// <summary>左下形状</summary>
        public const string D1_LEFT_DOWN_KEIJO = "左下形状";
        /// <summary>右上形状</summary>
        public const string D1_RIGHT_UP_KEIJO = "右上形状";
        /// <summary>右下形状</summary>
        public const string D1_RIGHT_DOWN_KEIJO = "右下形状";
        /// <summary>上中形状</summary>
        public const string D1_UP_CENTER_KEIJO = "上中形状";
        /// <summary>下中形状</summary>
        public const string D1_DOWN_CENTER_KEIJO = "下中形状";
        /// <summary>左中形状</summary>
        public const string D1_LEFT_CENTER_KEIJO = "左中形状";
        /// <summary>右中形状</summary>
        public const string D1_RIGHT_CENTER_KEIJO = "右中形状";
        /// <summary>壁巾木影響無</summary>
        public const string D1_KABE_HABAKI_EIKYO_NASHI = "壁巾木影響無";
        /// <summary>備考</summary>
        public const string D1_BIKO = "備考";
        /// <summary>編集者</summary>
        public const string D1_HENSHUSHA = "編集者";
        /// <summary>ショットコード</summary>
        public const string D1_SHOT_CODE = "ショットコード";
        /// <summary>新旧フラグ</summary>
        public const string D1_SINKYU_FLAG = "新旧フラグ";
        /// <summary>ｶﾃｺﾞﾘ</summary>
        public const string D1_CATEGORY = "ｶﾃｺﾞﾘ";
        /// <summary>控除区分</summary>
        public const string D1_KOJO_KBN = "控除区分";

        // 12.仕上拾Ｄ９
        /// <summary>区分</summary>
        public const string D9_KBN = "区分";
        /// <summary>連番Ｄ１</summary>
        public const string D9_RENBAN_D1 = "連番Ｄ１";
        /// <summary>連番Ｄ９</summary>
        public const string D9_RENBAN_D9 = "連番Ｄ９";
        /// <summary>枝番</summary>
        public const string D9_EDABAN = "枝番";
        /// <summary>仕上部位ｺｰﾄﾞ</summary>
        public const string D9_SHIAGE_BUI_CODE = "仕上部位ｺｰﾄﾞ";
        /// <summary>仕上仕上ｺｰﾄﾞ</summary>
        public const string D9_SHIAGE_SHIAGE_CODE = "仕上仕上ｺｰﾄﾞ";
        /// <summary>仕上ﾘｽﾄｺｰﾄﾞ部位</summary>
        public const string D9_SHIAGE_LIST_CODE_BUI = "仕上ﾘｽﾄｺｰﾄﾞ部位";
        /// <summary>仕上ﾘｽﾄｺｰﾄﾞ仕上</summary>
        public const string D9_SHIAGE_LIST_CODE_SHIAGE = "仕上ﾘｽﾄｺｰﾄﾞ仕上";
        /// <summary>場所名称ｺｰﾄﾞ</summary>
        public const string D9_BASHO_MEISHO_CODE = "場所名称ｺｰﾄﾞ";
        /// <summary>場所名称</summary>
        public const string D9_BASHO_MEISHO = "場所名称";
        /// <summary>仕上名称ｺｰﾄﾞ科目</summary>
        public const string D9_SHIAGE_MEISHO_CODE_KAMOKU = "仕上名称コード科目";
        /// <summary>仕上名称ｺｰﾄﾞ材料</summary>
        public const string D9_SHIAGE_MEISHO_CODE_ZAIRYO = "仕上名称コード材料";
        /// <summary>振替科目</summary>
        public const string D9_HURIKAE_KAMOKU = "振替科目";
        /// <summary>資料有無</summary>
        public const string D9_SHIRYO_UMU = "資料有無";
        /// <summary>集計ｺｰﾄﾞ</summary>
        public const string D9_SHUKEI_CODE = "集計ｺｰﾄﾞ";
        /// <summary>仕上名称</summary>
        public const string D9_SHIAGE_MEISHO = "仕上名称";
        /// <summary>規格名称ｺｰﾄﾞ分類</summary>
        public const string D9_KIKAKU_MEISHO_CODE_BUNRUI = "規格名称ｺｰﾄﾞ分類";
        /// <summary>規格名称ｺｰﾄﾞ規格</summary>
        public const string D9_KIKAKU_MEISHO_CODE_KIKAKU = "規格名称ｺｰﾄﾞ規格";
        /// <summary>規格名称</summary>
        public const string D9_KIKAKU_MEISHO = "規格名称";
        /// <summary>単位</summary>
        public const string D9_TANNI = "単位";
        /// <summary>変換係数</summary>
        public const string D9_HENNAN_KEISU = "変換係数";
        /// <summary>メモ</summary>
        public const string D9_MEMO = "メモ";
        /// <summary>自動演算</summary>
        public const string D9_JIDO_ENZAN = "自動演算";
        /// <summary>増減式</summary>
        public const string D9_ZOGEN_SHIKI = "増減式";
        /// <summary>行計</summary>
        public const string D9_GYOKEI = "行計";
        /// <summary>計</summary>
        public const string D9_KEI = "計";
        /// <summary>ＳＥＱＮＯ</summary>
        public const string D9_SEQNO = "ＳＥＱＮＯ";
        /// <summary>ＳＥＱＮＯＳｕｂ</summary>
        public const string D9_SEQNOSUB = "ＳＥＱＮＯＳｕｂ";
        /// <summary>罫線指示</summary>
        public const string D9_KEISEN_SHIJI = "罫線指示";
        /// <summary>キー１</summary>
        public const string D9_KEY1 = "キー１";
        /// <summary>キー２</summary>
        public const string D9_KEY2 = "キー２";
        /// <summary>キー３</summary>
        public const string D9_KEY3 = "キー３";
        /// <summary>集計先部位ｺｰﾄﾞ</summary>
        public const string D9_SHUKEI_SAKI_BUI_CODE = "集計先部位ｺｰﾄﾞ";
        /// <summary>ﾏｲﾅｽ部位</summary>
        public const string D9_MINUS_BUI = "ﾏｲﾅｽ部位";
        /// <summary>ﾏｲﾅｽ仕上</summary>
        public const string D9_MINUS_SHIAGE = "ﾏｲﾅｽ仕上";
        /// <summary>ﾏｲﾅｽ仕上計</summary>
        public const string D9_MINUS_SHIAGE_KEI = "ﾏｲﾅｽ仕上計";
        /// <summary>合成ﾌﾗｸﾞ</summary>
        public const string D9_GOSEI_FLAG = "合成ﾌﾗｸﾞ";
        /// <summary>結合ﾌﾗｸﾞ</summary>
        public const string D9_KETSUGO_FLAG = "結合ﾌﾗｸﾞ";

        // 13.ショット
        /// <summary>ショットコード</summary>
        public const string S1_SHOT_CODE = "ショットコード";
        /// <summary>面積</summary>
        public const string S1_MENSEKI = "面積";
        /// <summary>周長</summary>
        public const string S1_SHUTYO = "周長";
        /// <summary>文字サイズ</summary>
        public const string S1_MOJI_SIZE = "文字サイズ";
        /// <summary>変更フラグ</summary>
        public const string S1_HENKO_FLAG = "変更フラグ";

        // 13.ショット座標
        /// <summary>ショットコード</summary>
        public const string S2_SHOT_CODE = "ショットコード";
        /// <summary>枝番</summary>
        public const string S2_EDABAN = "枝番";
        /// <summary>記号</summary>
        public const string S2_KIGO = "記号";
        /// <summary>長さ</summary>
        public const string S2_NAGASA = "長さ";
        /// <summary>円弧フラグ</summary>
        public const string S2_ENKO_FLAG = "円弧ﾌﾗｸﾞ";
        /// <summary>始点Ｘ座標</summary>
        public const string S2_SHITEN_X_ZAHYO = "始点X座標";
        /// <summary>始点Ｙ座標</summary>
        public const string S2_SHITEN_Y_ZAHYO = "始点Y座標";
        /// <summary>終点Ｘ座標</summary>
        public const string S2_SHUTEN_X_ZAHYO = "終点X座標";
        /// <summary>終点Ｙ座標</summary>
        public const string S2_SHUTEN_Y_ZAHYO = "終点Y座標";
        /// <summary>中心Ｘ座標</summary>
        public const string S2_TYUSHIN_X_ZAHYO = "中心X座標";
        /// <summary>中心Ｙ座標</summary>
        public const string S2_TYUSHIN_Y_ZAHYO = "中心Y座標";
        /// <summary>半径</summary>
        public const string S2_HANKEI = "半径";
        /// <summary>始角</summary>
        public const string S2_SHIKAKU = "始角";
        /// <summary>終角</summary>
        public const string S2_SHUKAKU = "終角";
        /// <summary>変更フラグ</summary>
        public const string S2_HENKO_FLAG = "変更フラグ";

        // 14.ショットＢＩＭ
        /// <summary>ショットコード</summary>
        public const string SB1_SHOT_CODE = "ショットコード";
        /// <summary>面積</summary>
        public const string SB1_MENSEKI = "面積";
        /// <summary>周長</summary>
        public const string SB1_SHUTYO = "周長";
        /// <summary>文字サイズ</summary>
        public const string SB1_MOJI_SIZE = "文字サイズ";
        /// <summary>変更フラグ</summary>
        public const string SB1_HENKO_FLAG = "変更フラグ";

        // 15.ショット座標ＢＩＭ
        /// <summary>ショットコード</summary>
        public const string SB2_SHOT_CODE = "ショットコード";
        /// <summary>枝番</summary>
        public const string SB2_EDABAN = "枝番";
        /// <summary>記号</summary>
        public const string SB2_KIGO = "記号";
        /// <summary>長さ</summary>
        public const string SB2_NAGASA = "長さ";
        /// <summary>円弧フラグ</summary>
        public const string SB2_ENKO_FLAG = "円弧ﾌﾗｸﾞ";
        /// <summary>始点Ｘ座標</summary>
        public const string SB2_SHITEN_X_ZAHYO = "始点X座標";
        /// <summary>始点Ｙ座標</summary>
        public const string SB2_SHITEN_Y_ZAHYO = "始点Y座標";
        /// <summary>終点Ｘ座標</summary>
        public const string SB2_SHUTEN_X_ZAHYO = "終点X座標";
        /// <summary>終点Ｙ座標</summary>
        public const string SB2_SHUTEN_Y_ZAHYO = "終点Y座標";
        /// <summary>中心Ｘ座標</summary>
        public const string SB2_TYUSHIN_X_ZAHYO = "中心X座標";
        /// <summary>中心Ｙ座標</summary>
        public const string SB2_TYUSHIN_Y_ZAHYO = "中心Y座標";
        /// <summary>半径</summary>
        public const string SB2_HANKEI = "半径";
        /// <summary>始角</summary>
        public const string SB2_SHIKAKU = "始角";
        /// <summary>終角</summary>
        public const string SB2_SHUKAKU = "終角";
        /// <summary>変更フラグ</summary>
        public const string SB2_HENKO_FLAG = "変更フラグ";

        // 16.建具開口ＢＩＭ
        /// <summary>ショットコード</summary>
        public const string TB_SHOT_CODE = "ショットコード";
        /// <summary>枝番</summary>
        public const string TB_EDABAN = "枝番";
        /// <summary>区分</summary>
        public const string TB_KBN = "区分";
        /// <summary>記号</summary>
        public const string TB_KIGO = "記号";
        /// <summary>形状</summary>
        public const string TB_KEIJO = "形状";
        /// <summary>Ｗ寸法</summary>
        public const string TB_SUNPO_W = "W寸法";
        /// <summary>Ｈ寸法</summary>
        public const string TB_SUNPO_H = "H寸法";
        /// <summary>Ａ寸法</summary>
        public const string TB_SUNPO_A = "A寸法";
        /// <summary>Ｂ寸法</summary>
        public const string TB_SUNPO_B = "B寸法";
        /// <summary>位置</summary>
        public const string TB_ICHI = "位置";
        /// <summary>分割面積</summary>
        public const string TB_BUNKATSU_MENSEKI = "分割面積";


        #endregion
    }
}
