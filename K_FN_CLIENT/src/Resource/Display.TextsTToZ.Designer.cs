namespace K_FN_CLIENT.Resource {
    internal partial class Display {

        internal static string TXT_TATEGU_WH {
            get {
                return ResourceManager.GetString("TXT_TATEGU_WH", resourceCulture);
            }
        }

        internal static string TXT_TATEGU_WH_EXPRESSION {
            get {
                return ResourceManager.GetString("TXT_TATEGU_WH_EXPRESSION", resourceCulture);
            }
        }
        
        internal static string TXT_TANKA {
            get {
                return ResourceManager.GetString("TXT_TANKA", resourceCulture);
            }
        }
        
        internal static string TXT_TANTOSHA {
            get {
                return ResourceManager.GetString("TXT_TANTOSHA", resourceCulture);
            }
        }
        
        internal static string TXT_TATE_MM {
            get {
                return ResourceManager.GetString("TXT_TATE_MM", resourceCulture);
            }
        }
        
        internal static string TXT_TATEGU_CAULKING {
            get {
                return ResourceManager.GetString("TXT_TATEGU_CAULKING", resourceCulture);
            }
        }
        
        internal static string TXT_TATEGU_GENSAN_TARGET {
            get {
                return ResourceManager.GetString("TXT_TATEGU_GENSAN_TARGET", resourceCulture);
            }
        }
        
        internal static string TXT_TATEGU_GENSAN_TARGET_EXPLAIN {
            get {
                return ResourceManager.GetString("TXT_TATEGU_GENSAN_TARGET_EXPLAIN", resourceCulture);
            }
        }
        
        internal static string TXT_TATEGU_GLASS {
            get {
                return ResourceManager.GetString("TXT_TATEGU_GLASS", resourceCulture);
            }
        }
        
        internal static string TXT_TATEGU_GLASS_SHUKEIHYO {
            get {
                return ResourceManager.GetString("TXT_TATEGU_GLASS_SHUKEIHYO", resourceCulture);
            }
        }
        
        internal static string TXT_TATEGU_GLASS_SURYO {
            get {
                return ResourceManager.GetString("TXT_TATEGU_GLASS_SURYO", resourceCulture);
            }
        }
        
        internal static string TXT_TATEGU_LANDANIA {
            get {
                return ResourceManager.GetString("TXT_TATEGU_LANDANIA", resourceCulture);
            }
        }
        
        internal static string TXT_TATEGU_HONTAI {
            get {
                return ResourceManager.GetString("TXT_TATEGU_HONTAI", resourceCulture);
            }
        }
        
        internal static string TXT_TATEGU_HONTAI_SETEI_TANI {
            get {
                return ResourceManager.GetString("TXT_TATEGU_HONTAI_SETEI_TANI", resourceCulture);
            }
        }
        
        internal static string TXT_TATEGU_HONTAI_SETTING_TANI_EXPLAIN {
            get {
                return ResourceManager.GetString("TXT_TATEGU_HONTAI_SETTING_TANI_EXPLAIN", resourceCulture);
            }
        }
        
        internal static string TXT_TATEGU_HONTAI_SHUKEIHYO {
            get {
                return ResourceManager.GetString("TXT_TATEGU_HONTAI_SHUKEIHYO", resourceCulture);
            }
        }
        
        internal static string TXT_TATEGU_KAIBETSU_SHUKEIHYO {
            get {
                return ResourceManager.GetString("TXT_TATEGU_KAIBETSU_SHUKEIHYO", resourceCulture);
            }
        }
        
        internal static string TXT_TATEGU_KAIKO_HOKYO_PATTERN {
            get {
                return ResourceManager.GetString("TXT_TATEGU_KAIKO_HOKYO_PATTERN", resourceCulture);
            }
        }
        
        internal static string TXT_TATEGU_KANAMONO {
            get {
                return ResourceManager.GetString("TXT_TATEGU_KANAMONO", resourceCulture);
            }
        }
        
        internal static string TXT_TATEGU_KANAMONO_SHUKEIHYO {
            get {
                return ResourceManager.GetString("TXT_TATEGU_KANAMONO_SHUKEIHYO", resourceCulture);
            }
        }

        internal static string TXT_TATEGU_KANREN_MASTER {
            get {
                return ResourceManager.GetString("TXT_TATEGU_KANREN_MASTER", resourceCulture);
            }
        }

        internal static string TXT_TATEGU_KEIJO {
            get {
                return ResourceManager.GetString("TXT_TATEGU_KEIJO", resourceCulture);
            }
        }
        
        internal static string TXT_TATEGU_KEIJO_PATTERN {
            get {
                return ResourceManager.GetString("TXT_TATEGU_KEIJO_PATTERN", resourceCulture);
            }
        }
        
        internal static string TXT_TATEGU_KEISANSHO {
            get {
                return ResourceManager.GetString("TXT_TATEGU_KEISANSHO", resourceCulture);
            }
        }
        
        internal static string TXT_TATEGU_KIGO {
            get {
                return ResourceManager.GetString("TXT_TATEGU_KIGO", resourceCulture);
            }
        }
        
        internal static string TXT_TATEGU_KIGO_AFTER_REPLACE {
            get {
                return ResourceManager.GetString("TXT_TATEGU_KIGO_AFTER_REPLACE", resourceCulture);
            }
        }
        
        internal static string TXT_TATEGU_KIGO_BEFORE_REPLACE {
            get {
                return ResourceManager.GetString("TXT_TATEGU_KIGO_BEFORE_REPLACE", resourceCulture);
            }
        }
        
        internal static string TXT_TATEGU_KIGO_SURYO_ZOGEN_HOHO {
            get {
                return ResourceManager.GetString("TXT_TATEGU_KIGO_SURYO_ZOGEN_HOHO", resourceCulture);
            }
        }
        
        internal static string TXT_TATEGU_MAWARI {
            get {
                return ResourceManager.GetString("TXT_TATEGU_MAWARI", resourceCulture);
            }
        }
        
        internal static string TXT_TATEGU_MAWARI_CATEGORY_EXPLAIN {
            get {
                return ResourceManager.GetString("TXT_TATEGU_MAWARI_CATEGORY_EXPLAIN", resourceCulture);
            }
        }
        
        internal static string TXT_TATEGU_MAWARI_SHUBETSU {
            get {
                return ResourceManager.GetString("TXT_TATEGU_MAWARI_SHUBETSU", resourceCulture);
            }
        }
        
        internal static string TXT_TATEGU_MORTAR {
            get {
                return ResourceManager.GetString("TXT_TATEGU_MORTAR", resourceCulture);
            }
        }
        
        internal static string TXT_TATEGU_MORTAR_CAULKING_SHUKEIHYO {
            get {
                return ResourceManager.GetString("TXT_TATEGU_MORTAR_CAULKING_SHUKEIHYO", resourceCulture);
            }
        }
        
        internal static string TXT_TATEGU_NAISO {
            get {
                return ResourceManager.GetString("TXT_TATEGU_NAISO", resourceCulture);
            }
        }
        
        internal static string TXT_TATEGU_NAISO_SHUKEIHYO {
            get {
                return ResourceManager.GetString("TXT_TATEGU_NAISO_SHUKEIHYO", resourceCulture);
            }
        }
        
        internal static string TXT_TATEGU_NUMERIC {
            get {
                return ResourceManager.GetString("TXT_TATEGU_NUMERIC", resourceCulture);
            }
        }
        
        internal static string TXT_TATEGU_NUMERIC_TYPE1_AREA {
            get {
                return ResourceManager.GetString("TXT_TATEGU_NUMERIC_TYPE1_AREA", resourceCulture);
            }
        }
        
        internal static string TXT_TATEGU_NUMERIC_TYPE1_WIDTH {
            get {
                return ResourceManager.GetString("TXT_TATEGU_NUMERIC_TYPE1_WIDTH", resourceCulture);
            }
        }
        
        internal static string TXT_TATEGU_NUMERIC_TYPE2_AREA {
            get {
                return ResourceManager.GetString("TXT_TATEGU_NUMERIC_TYPE2_AREA", resourceCulture);
            }
        }
        
        internal static string TXT_TATEGU_NUMERIC_TYPE2_WIDTH {
            get {
                return ResourceManager.GetString("TXT_TATEGU_NUMERIC_TYPE2_WIDTH", resourceCulture);
            }
        }
        
        internal static string TXT_TATEGU_NUMERIC_TYPE3_AREA {
            get {
                return ResourceManager.GetString("TXT_TATEGU_NUMERIC_TYPE3_AREA", resourceCulture);
            }
        }
        
        internal static string TXT_TATEGU_SHUKEIHYO {
            get {
                return ResourceManager.GetString("TXT_TATEGU_SHUKEIHYO", resourceCulture);
            }
        }
        
        internal static string TXT_TATEGU_SONOTA {
            get {
                return ResourceManager.GetString("TXT_TATEGU_SONOTA", resourceCulture);
            }
        }
        
        internal static string TXT_TATEGU_SONOTA_SHUKEIHYO {
            get {
                return ResourceManager.GetString("TXT_TATEGU_SONOTA_SHUKEIHYO", resourceCulture);
            }
        }
        
        internal static string TXT_TATEGU_SUNPO_BUI_CODE {
            get {
                return ResourceManager.GetString("TXT_TATEGU_SUNPO_BUI_CODE", resourceCulture);
            }
        }
        
        internal static string TXT_TATEGU_SUNPO_SHOSU_KUBUN {
            get {
                return ResourceManager.GetString("TXT_TATEGU_SUNPO_SHOSU_KUBUN", resourceCulture);
            }
        }
        
        internal static string TXT_TATEGU_TOSO {
            get {
                return ResourceManager.GetString("TXT_TATEGU_TOSO", resourceCulture);
            }
        }
        
        internal static string TXT_TATEGU_TOSO_SHUKEIHYO {
            get {
                return ResourceManager.GetString("TXT_TATEGU_TOSO_SHUKEIHYO", resourceCulture);
            }
        }
        
        internal static string TXT_TATEGU_TYPEBETSU_SHUKEIHYO {
            get {
                return ResourceManager.GetString("TXT_TATEGU_TYPEBETSU_SHUKEIHYO", resourceCulture);
            }
        }
        
        internal static string TXT_TATEGU_YEN_GENSAN_TARGET {
            get {
                return ResourceManager.GetString("TXT_TATEGU_YEN_GENSAN_TARGET", resourceCulture);
            }
        }
        
        internal static string TXT_TATEGU_YEN_GENSAN_TARGET_EXPLAIN {
            get {
                return ResourceManager.GetString("TXT_TATEGU_YEN_GENSAN_TARGET_EXPLAIN", resourceCulture);
            }
        }
        
        internal static string TXT_TATEGULIST_SORT1 {
            get {
                return ResourceManager.GetString("TXT_TATEGULIST_SORT1", resourceCulture);
            }
        }
        
        internal static string TXT_TATEGULIST_SORT2 {
            get {
                return ResourceManager.GetString("TXT_TATEGULIST_SORT2", resourceCulture);
            }
        }
        
        internal static string TXT_TATEGUMAWARI_DISPCOLUMNS {
            get {
                return ResourceManager.GetString("TXT_TATEGUMAWARI_DISPCOLUMNS", resourceCulture);
            }
        }
        
        internal static string TXT_TENJO {
            get {
                return ResourceManager.GetString("TXT_TENJO", resourceCulture);
            }
        }
        
        internal static string TXT_TENJO_H {
            get {
                return ResourceManager.GetString("TXT_TENJO_H", resourceCulture);
            }
        }
        
        internal static string TXT_TENJO_HABAKI {
            get {
                return ResourceManager.GetString("TXT_TENJO_HABAKI", resourceCulture);
            }
        }
        
        internal static string TXT_TENJO_M {
            get {
                return ResourceManager.GetString("TXT_TENJO_M", resourceCulture);
            }
        }
        
        internal static string TXT_TESURI_NAGA {
            get {
                return ResourceManager.GetString("TXT_TESURI_NAGA", resourceCulture);
            }
        }
        
        internal static string TXT_TESURI_TAKA {
            get {
                return ResourceManager.GetString("TXT_TESURI_TAKA", resourceCulture);
            }
        }
        
        internal static string TXT_TITLE {
            get {
                return ResourceManager.GetString("TXT_TITLE", resourceCulture);
            }
        }
        
        internal static string TXT_TOBIRA {
            get {
                return ResourceManager.GetString("TXT_TOBIRA", resourceCulture);
            }
        }
        
        internal static string TXT_TORIKOMI_01 {
            get {
                return ResourceManager.GetString("TXT_TORIKOMI_01", resourceCulture);
            }
        }
        
        internal static string TXT_TORIKOMI_02 {
            get {
                return ResourceManager.GetString("TXT_TORIKOMI_02", resourceCulture);
            }
        }
        
        internal static string TXT_TORIKOMI_FOLDER {
            get {
                return ResourceManager.GetString("TXT_TORIKOMI_FOLDER", resourceCulture);
            }
        }
        
        internal static string TXT_TORIKOMI_HEADER {
            get {
                return ResourceManager.GetString("TXT_TORIKOMI_HEADER", resourceCulture);
            }
        }
        
        internal static string TXT_TORIKOMI_HOHO {
            get {
                return ResourceManager.GetString("TXT_TORIKOMI_HOHO", resourceCulture);
            }
        }
        
        internal static string TXT_TORIKOMI_SAKI {
            get {
                return ResourceManager.GetString("TXT_TORIKOMI_SAKI", resourceCulture);
            }
        }
        
        internal static string TXT_TOROKU_MEISHO_LIST {
            get {
                return ResourceManager.GetString("TXT_TOROKU_MEISHO_LIST", resourceCulture);
            }
        }
        
        internal static string TXT_TOSO {
            get {
                return ResourceManager.GetString("TXT_TOSO", resourceCulture);
            }
        }
        
        internal static string TXT_TOSO_HANI_A {
            get {
                return ResourceManager.GetString("TXT_TOSO_HANI_A", resourceCulture);
            }
        }
        
        internal static string TXT_TOSO_HANI_B {
            get {
                return ResourceManager.GetString("TXT_TOSO_HANI_B", resourceCulture);
            }
        }
        
        internal static string TXT_TOSO_HANI_C {
            get {
                return ResourceManager.GetString("TXT_TOSO_HANI_C", resourceCulture);
            }
        }
        
        internal static string TXT_TOSO_HANI_D {
            get {
                return ResourceManager.GetString("TXT_TOSO_HANI_D", resourceCulture);
            }
        }
        
        internal static string TXT_TOSO_HANI_E {
            get {
                return ResourceManager.GetString("TXT_TOSO_HANI_E", resourceCulture);
            }
        }
        
        internal static string TXT_TOSO_HANI_F {
            get {
                return ResourceManager.GetString("TXT_TOSO_HANI_F", resourceCulture);
            }
        }
        
        internal static string TXT_TOSO_HANI_G {
            get {
                return ResourceManager.GetString("TXT_TOSO_HANI_G", resourceCulture);
            }
        }
        
        internal static string TXT_TOSO_HANI_H {
            get {
                return ResourceManager.GetString("TXT_TOSO_HANI_H", resourceCulture);
            }
        }
        
        internal static string TXT_TOSO_HANI_KEIJO {
            get {
                return ResourceManager.GetString("TXT_TOSO_HANI_KEIJO", resourceCulture);
            }
        }
        
        internal static string TXT_TOSO_MARK {
            get {
                return ResourceManager.GetString("TXT_TOSO_MARK", resourceCulture);
            }
        }
        
        internal static string TXT_TOSO_SHUKEI_TARGET {
            get {
                return ResourceManager.GetString("TXT_TOSO_SHUKEI_TARGET", resourceCulture);
            }
        }
        
        internal static string TXT_TOSO_SHUKEI_TARGET_EXPLAIN {
            get {
                return ResourceManager.GetString("TXT_TOSO_SHUKEI_TARGET_EXPLAIN", resourceCulture);
            }
        }
        
        internal static string TXT_TYPE {
            get {
                return ResourceManager.GetString("TXT_TYPE", resourceCulture);
            }
        }
        
        internal static string TXT_TYPE_CODE {
            get {
                return ResourceManager.GetString("TXT_TYPE_CODE", resourceCulture);
            }
        }
        
        internal static string TXT_TYPE_CODE_WITH_LF {
            get {
                return ResourceManager.GetString("TXT_TYPE_CODE_WITH_LF", resourceCulture);
            }
        }
        
        internal static string TXT_TYPE_HEYA {
            get {
                return ResourceManager.GetString("TXT_TYPE_HEYA", resourceCulture);
            }
        }
        
        internal static string TXT_TYPE_LANDANIA {
            get {
                return ResourceManager.GetString("TXT_TYPE_LANDANIA", resourceCulture);
            }
        }
        
        internal static string TXT_TYPE_BRIMENIX {
            get {
                return ResourceManager.GetString("TXT_TYPE_BRIMENIX", resourceCulture);
            }
        }
        
        internal static string TXT_TYPE_BRIMENIX_PRINT_ORDER {
            get {
                return ResourceManager.GetString("TXT_TYPE_BRIMENIX_PRINT_ORDER", resourceCulture);
            }
        }
        
        internal static string TXT_TYPE_MEISHO {
            get {
                return ResourceManager.GetString("TXT_TYPE_MEISHO", resourceCulture);
            }
        }
        
        internal static string TXT_TYPE_MEISHO_CODE {
            get {
                return ResourceManager.GetString("TXT_TYPE_MEISHO_CODE", resourceCulture);
            }
        }
        
        internal static string TXT_TYPE_SEKISAN {
            get {
                return ResourceManager.GetString("TXT_TYPE_SEKISAN", resourceCulture);
            }
        }
        
        internal static string TXT_TYPE_SETEI {
            get {
                return ResourceManager.GetString("TXT_TYPE_SETEI", resourceCulture);
            }
        }
        
        internal static string TXT_TYPE_SHIAGE {
            get {
                return ResourceManager.GetString("TXT_TYPE_SHIAGE", resourceCulture);
            }
        }
        
        internal static string TXT_TYPE_SHIAGE_LANDANIA {
            get {
                return ResourceManager.GetString("TXT_TYPE_SHIAGE_LANDANIA", resourceCulture);
            }
        }
        
        internal static string TXT_TYPE_TATEGU {
            get {
                return ResourceManager.GetString("TXT_TYPE_TATEGU", resourceCulture);
            }
        }
        
        internal static string TXT_TYPE_TATEGU_LANDANIA {
            get {
                return ResourceManager.GetString("TXT_TYPE_TATEGU_LANDANIA", resourceCulture);
            }
        }
        
        internal static string TXT_TYPE_TATEGU_MAWARI {
            get {
                return ResourceManager.GetString("TXT_TYPE_TATEGU_MAWARI", resourceCulture);
            }
        }
        
        internal static string TXT_TYPEBETSU {
            get {
                return ResourceManager.GetString("TXT_TYPEBETSU", resourceCulture);
            }
        }
        
        internal static string TXT_TYPEBETSU_SHUKEI {
            get {
                return ResourceManager.GetString("TXT_TYPEBETSU_SHUKEI", resourceCulture);
            }
        }
        
        internal static string TXT_TYPEBETSU_SHUKEI1 {
            get {
                return ResourceManager.GetString("TXT_TYPEBETSU_SHUKEI1", resourceCulture);
            }
        }
        
        internal static string TXT_TYPEKOSU {
            get {
                return ResourceManager.GetString("TXT_TYPEKOSU", resourceCulture);
            }
        }
        
        internal static string TXT_UNDER10_CUBIC_CENTI_METERS {
            get {
                return ResourceManager.GetString("TXT_UNDER10_CUBIC_CENTI_METERS", resourceCulture);
            }
        }
        
        internal static string TXT_UNDER50_CUBIC_CENTI_METERS {
            get {
                return ResourceManager.GetString("TXT_UNDER50_CUBIC_CENTI_METERS", resourceCulture);
            }
        }
        
        internal static string TXT_UPDATE_DATA_PROCESS {
            get {
                return ResourceManager.GetString("TXT_UPDATE_DATA_PROCESS", resourceCulture);
            }
        }
        
        internal static string TXT_UPDATE_DATE {
            get {
                return ResourceManager.GetString("TXT_UPDATE_DATE", resourceCulture);
            }
        }
        
        internal static string TXT_UPDATE_FILE_INF {
            get {
                return ResourceManager.GetString("TXT_UPDATE_FILE_INF", resourceCulture);
            }
        }
        
        internal static string TXT_UPPER_RIGHT {
            get {
                return ResourceManager.GetString("TXT_UPPER_RIGHT", resourceCulture);
            }
        }
        
        internal static string TXT_USE_KEY {
            get {
                return ResourceManager.GetString("TXT_USE_KEY", resourceCulture);
            }
        }
        
        internal static string TXT_USE_KIGO_X {
            get {
                return ResourceManager.GetString("TXT_USE_KIGO_X", resourceCulture);
            }
        }
        
        internal static string TXT_USE_SHAGELIST {
            get {
                return ResourceManager.GetString("TXT_USE_SHAGELIST", resourceCulture);
            }
        }
        
        internal static string TXT_USER {
            get {
                return ResourceManager.GetString("TXT_USER", resourceCulture);
            }
        }
        
        internal static string TXT_USER_NAME {
            get {
                return ResourceManager.GetString("TXT_USER_NAME", resourceCulture);
            }
        }
        
        internal static string TXT_USER_U {
            get {
                return ResourceManager.GetString("TXT_USER_U", resourceCulture);
            }
        }
        
        internal static string TXT_VERSION {
            get {
                return ResourceManager.GetString("TXT_VERSION", resourceCulture);
            }
        }
        
        internal static string TXT_VERSION_7 {
            get {
                return ResourceManager.GetString("TXT_VERSION_7", resourceCulture);
            }
        }
        
        internal static string TXT_VERSION_8 {
            get {
                return ResourceManager.GetString("TXT_VERSION_8", resourceCulture);
            }
        }
        
        internal static string TXT_W {
            get {
                return ResourceManager.GetString("TXT_W", resourceCulture);
            }
        }
        
        internal static string TXT_W_A {
            get {
                return ResourceManager.GetString("TXT_W_A", resourceCulture);
            }
        }
        
        internal static string TXT_W020004_TITLE {
            get {
                return ResourceManager.GetString("TXT_W020004_TITLE", resourceCulture);
            }
        }
        
        internal static string TXT_W020005_TITLE {
            get {
                return ResourceManager.GetString("TXT_W020005_TITLE", resourceCulture);
            }
        }
        
        internal static string TXT_W090001_TITLE {
            get {
                return ResourceManager.GetString("TXT_W090001_TITLE", resourceCulture);
            }
        }
        
        internal static string TXT_W100001_TITLE {
            get {
                return ResourceManager.GetString("TXT_W100001_TITLE", resourceCulture);
            }
        }
        
        internal static string TXT_W110_TITLE {
            get {
                return ResourceManager.GetString("TXT_W110_TITLE", resourceCulture);
            }
        }
        
        internal static string TXT_WARIMASHI_10 {
            get {
                return ResourceManager.GetString("TXT_WARIMASHI_10", resourceCulture);
            }
        }
        
        internal static string TXT_WILD_CARD_USE {
            get {
                return ResourceManager.GetString("TXT_WILD_CARD_USE", resourceCulture);
            }
        }
        
        internal static string TXT_WINDOW {
            get {
                return ResourceManager.GetString("TXT_WINDOW", resourceCulture);
            }
        }
        
        internal static string TXT_X_HOKO {
            get {
                return ResourceManager.GetString("TXT_X_HOKO", resourceCulture);
            }
        }
        
        internal static string TXT_X_HOKO_M {
            get {
                return ResourceManager.GetString("TXT_X_HOKO_M", resourceCulture);
            }
        }
        
        internal static string TXT_X_HOKO_NOKI {
            get {
                return ResourceManager.GetString("TXT_X_HOKO_NOKI", resourceCulture);
            }
        }
        
        internal static string TXT_X_HOKO_NOKI_M {
            get {
                return ResourceManager.GetString("TXT_X_HOKO_NOKI_M", resourceCulture);
            }
        }
        
        internal static string TXT_X_JA {
            get {
                return ResourceManager.GetString("TXT_X_JA", resourceCulture);
            }
        }
        
        internal static string TXT_X_SUNPO {
            get {
                return ResourceManager.GetString("TXT_X_SUNPO", resourceCulture);
            }
        }
        
        internal static string TXT_X_ZOGEN {
            get {
                return ResourceManager.GetString("TXT_X_ZOGEN", resourceCulture);
            }
        }
        
        internal static string TXT_X_ZOGEN_M {
            get {
                return ResourceManager.GetString("TXT_X_ZOGEN_M", resourceCulture);
            }
        }
        
        internal static string TXT_Y_HOKO {
            get {
                return ResourceManager.GetString("TXT_Y_HOKO", resourceCulture);
            }
        }
        
        internal static string TXT_Y_HOKO_M {
            get {
                return ResourceManager.GetString("TXT_Y_HOKO_M", resourceCulture);
            }
        }
        
        internal static string TXT_Y_HOKO_NOKI {
            get {
                return ResourceManager.GetString("TXT_Y_HOKO_NOKI", resourceCulture);
            }
        }
        
        internal static string TXT_Y_HOKO_NOKI_M {
            get {
                return ResourceManager.GetString("TXT_Y_HOKO_NOKI_M", resourceCulture);
            }
        }
        
        internal static string TXT_Y_SUNPO {
            get {
                return ResourceManager.GetString("TXT_Y_SUNPO", resourceCulture);
            }
        }
        
        internal static string TXT_Y_ZOGEN {
            get {
                return ResourceManager.GetString("TXT_Y_ZOGEN", resourceCulture);
            }
        }
        
        internal static string TXT_Y_ZOGEN_M {
            get {
                return ResourceManager.GetString("TXT_Y_ZOGEN_M", resourceCulture);
            }
        }
        
        internal static string TXT_YANE {
            get {
                return ResourceManager.GetString("TXT_YANE", resourceCulture);
            }
        }
        
        internal static string TXT_YANE_KOBAI_KEISU_DIGIT {
            get {
                return ResourceManager.GetString("TXT_YANE_KOBAI_KEISU_DIGIT", resourceCulture);
            }
        }
        
        internal static string TXT_YANE_MENSEKI {
            get {
                return ResourceManager.GetString("TXT_YANE_MENSEKI", resourceCulture);
            }
        }
        
        internal static string TXT_YANE_MENSEKI_ATARI {
            get {
                return ResourceManager.GetString("TXT_YANE_MENSEKI_ATARI", resourceCulture);
            }
        }
        
        internal static string TXT_YANE_MENSEKI_M2 {
            get {
                return ResourceManager.GetString("TXT_YANE_MENSEKI_M2", resourceCulture);
            }
        }
        
        internal static string TXT_YANE_SOKUMEN_MENSEKI {
            get {
                return ResourceManager.GetString("TXT_YANE_SOKUMEN_MENSEKI", resourceCulture);
            }
        }
        
        internal static string TXT_YANE_SUNPO {
            get {
                return ResourceManager.GetString("TXT_YANE_SUNPO", resourceCulture);
            }
        }
        
        internal static string TXT_YANE_TAKA {
            get {
                return ResourceManager.GetString("TXT_YANE_TAKA", resourceCulture);
            }
        }
        
        internal static string TXT_YANESOKUMEN_MENSEKI {
            get {
                return ResourceManager.GetString("TXT_YANESOKUMEN_MENSEKI", resourceCulture);
            }
        }
        
        internal static string TXT_YANESOKUMEN_MENSEKI_ATARI1 {
            get {
                return ResourceManager.GetString("TXT_YANESOKUMEN_MENSEKI_ATARI1", resourceCulture);
            }
        }
        
        internal static string TXT_YEAR {
            get {
                return ResourceManager.GetString("TXT_YEAR", resourceCulture);
            }
        }
        
        internal static string TXT_YES {
            get {
                return ResourceManager.GetString("TXT_YES", resourceCulture);
            }
        }
        
        internal static string TXT_YOKO_MM {
            get {
                return ResourceManager.GetString("TXT_YOKO_MM", resourceCulture);
            }
        }
        
        internal static string TXT_YOTO {
            get {
                return ResourceManager.GetString("TXT_YOTO", resourceCulture);
            }
        }
        
        internal static string TXT_YOTO_MASTER {
            get {
                return ResourceManager.GetString("TXT_YOTO_MASTER", resourceCulture);
            }
        }
        
        internal static string TXT_YUKA {
            get {
                return ResourceManager.GetString("TXT_YUKA", resourceCulture);
            }
        }
        
        internal static string TXT_YUKA_MENSEKI {
            get {
                return ResourceManager.GetString("TXT_YUKA_MENSEKI", resourceCulture);
            }
        }
        
        internal static string TXT_YUKA_MENSEKI_ATARI {
            get {
                return ResourceManager.GetString("TXT_YUKA_MENSEKI_ATARI", resourceCulture);
            }
        }
        
        internal static string TXT_YUKA_MENSEKI_M2 {
            get {
                return ResourceManager.GetString("TXT_YUKA_MENSEKI_M2", resourceCulture);
            }
        }
        
        internal static string TXT_YUKA_TENJO {
            get {
                return ResourceManager.GetString("TXT_YUKA_TENJO", resourceCulture);
            }
        }
        
        internal static string TXT_YUKA_YANE {
            get {
                return ResourceManager.GetString("TXT_YUKA_YANE", resourceCulture);
            }
        }
        
        internal static string TXT_Z_SUNPO {
            get {
                return ResourceManager.GetString("TXT_Z_SUNPO", resourceCulture);
            }
        }
        
        internal static string TXT_Z620_002 {
            get {
                return ResourceManager.GetString("TXT_Z620_002", resourceCulture);
            }
        }
        
        internal static string TXT_Z620_003 {
            get {
                return ResourceManager.GetString("TXT_Z620_003", resourceCulture);
            }
        }
        
        internal static string TXT_Z620_004 {
            get {
                return ResourceManager.GetString("TXT_Z620_004", resourceCulture);
            }
        }
        
        internal static string TXT_Z620_005 {
            get {
                return ResourceManager.GetString("TXT_Z620_005", resourceCulture);
            }
        }
        
        internal static string TXT_Z620_006 {
            get {
                return ResourceManager.GetString("TXT_Z620_006", resourceCulture);
            }
        }
        
        internal static string TXT_Z620_007 {
            get {
                return ResourceManager.GetString("TXT_Z620_007", resourceCulture);
            }
        }
        
        internal static string TXT_Z620G_000 {
            get {
                return ResourceManager.GetString("TXT_Z620G_000", resourceCulture);
            }
        }
        
        internal static string TXT_Z620G_001 {
            get {
                return ResourceManager.GetString("TXT_Z620G_001", resourceCulture);
            }
        }
        
        internal static string TXT_Z620G_002 {
            get {
                return ResourceManager.GetString("TXT_Z620G_002", resourceCulture);
            }
        }
        
        internal static string TXT_Z620G_003 {
            get {
                return ResourceManager.GetString("TXT_Z620G_003", resourceCulture);
            }
        }
        
        internal static string TXT_Z620G_004 {
            get {
                return ResourceManager.GetString("TXT_Z620G_004", resourceCulture);
            }
        }
        
        internal static string TXT_Z620G_005 {
            get {
                return ResourceManager.GetString("TXT_Z620G_005", resourceCulture);
            }
        }
        
        internal static string TXT_Z620G_006 {
            get {
                return ResourceManager.GetString("TXT_Z620G_006", resourceCulture);
            }
        }
        
        internal static string TXT_Z620G_007 {
            get {
                return ResourceManager.GetString("TXT_Z620G_007", resourceCulture);
            }
        }
        
        internal static string TXT_Z620G_008 {
            get {
                return ResourceManager.GetString("TXT_Z620G_008", resourceCulture);
            }
        }
        
        internal static string TXT_Z620G_009 {
            get {
                return ResourceManager.GetString("TXT_Z620G_009", resourceCulture);
            }
        }
        
        internal static string TXT_Z620G_010 {
            get {
                return ResourceManager.GetString("TXT_Z620G_010", resourceCulture);
            }
        }
        
        internal static string TXT_Z620G_011 {
            get {
                return ResourceManager.GetString("TXT_Z620G_011", resourceCulture);
            }
        }
        
        internal static string TXT_Z620G_012 {
            get {
                return ResourceManager.GetString("TXT_Z620G_012", resourceCulture);
            }
        }
        
        internal static string TXT_Z620G_013 {
            get {
                return ResourceManager.GetString("TXT_Z620G_013", resourceCulture);
            }
        }
        
        internal static string TXT_Z620G_014 {
            get {
                return ResourceManager.GetString("TXT_Z620G_014", resourceCulture);
            }
        }
        
        internal static string TXT_Z620G_015 {
            get {
                return ResourceManager.GetString("TXT_Z620G_015", resourceCulture);
            }
        }
        
        internal static string TXT_Z620G_016 {
            get {
                return ResourceManager.GetString("TXT_Z620G_016", resourceCulture);
            }
        }
    }
}
