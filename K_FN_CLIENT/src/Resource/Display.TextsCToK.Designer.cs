namespace K_FN_CLIENT.Resource {
    internal partial class Display {
        
        internal static string TXT_CSV_FILE_OUTPUT {
            get {
                return ResourceManager.GetString("TXT_CSV_FILE_OUTPUT", resourceCulture);
            }
        }
        
        internal static string TXT_CUBIC_METER {
            get {
                return ResourceManager.GetString("TXT_CUBIC_METER", resourceCulture);
            }
        }
        
        internal static string TXT_CUT_HEYA_ZAIRYO_KIKAKU_SPACE {
            get {
                return ResourceManager.GetString("TXT_CUT_HEYA_ZAIRYO_KIKAKU_SPACE", resourceCulture);
            }
        }
        
        internal static string TXT_CUT_SPACE {
            get {
                return ResourceManager.GetString("TXT_CUT_SPACE", resourceCulture);
            }
        }
        
        internal static string TXT_DAI_BUI_CODE {
            get {
                return ResourceManager.GetString("TXT_DAI_BUI_CODE", resourceCulture);
            }
        }
        
        internal static string TXT_DAKI {
            get {
                return ResourceManager.GetString("TXT_DAKI", resourceCulture);
            }
        }
        
        internal static string TXT_DATA_FOLDER {
            get {
                return ResourceManager.GetString("TXT_DATA_FOLDER", resourceCulture);
            }
        }
        
        internal static string TXT_DATA_OUTPUT_TYPE {
            get {
                return ResourceManager.GetString("TXT_DATA_OUTPUT_TYPE", resourceCulture);
            }
        }
        
        internal static string TXT_DATANAME {
            get {
                return ResourceManager.GetString("TXT_DATANAME", resourceCulture);
            }
        }
        
        internal static string TXT_DATE {
            get {
                return ResourceManager.GetString("TXT_DATE", resourceCulture);
            }
        }
        
        internal static string TXT_DATE_TYPE {
            get {
                return ResourceManager.GetString("TXT_DATE_TYPE", resourceCulture);
            }
        }
        
        internal static string TXT_DAY {
            get {
                return ResourceManager.GetString("TXT_DAY", resourceCulture);
            }
        }
        
        internal static string TXT_DEFAULT_VIEWMODE {
            get {
                return ResourceManager.GetString("TXT_DEFAULT_VIEWMODE", resourceCulture);
            }
        }
        
        internal static string TXT_DEL {
            get {
                return ResourceManager.GetString("TXT_DEL", resourceCulture);
            }
        }
        
        internal static string TXT_DEL_BUKEN {
            get {
                return ResourceManager.GetString("TXT_DEL_BUKEN", resourceCulture);
            }
        }
        
        internal static string TXT_DEL_FILENAME {
            get {
                return ResourceManager.GetString("TXT_DEL_FILENAME", resourceCulture);
            }
        }
        
        internal static string TXT_DETAILS {
            get {
                return ResourceManager.GetString("TXT_DETAILS", resourceCulture);
            }
        }
        
        internal static string TXT_DISP {
            get {
                return ResourceManager.GetString("TXT_DISP", resourceCulture);
            }
        }
        
        internal static string TXT_DISP_ALL {
            get {
                return ResourceManager.GetString("TXT_DISP_ALL", resourceCulture);
            }
        }
        
        internal static string TXT_DISP_CODE {
            get {
                return ResourceManager.GetString("TXT_DISP_CODE", resourceCulture);
            }
        }
        
        internal static string TXT_DISP_ITEM {
            get {
                return ResourceManager.GetString("TXT_DISP_ITEM", resourceCulture);
            }
        }
        
        internal static string TXT_DISP_ITEMS {
            get {
                return ResourceManager.GetString("TXT_DISP_ITEMS", resourceCulture);
            }
        }
        
        internal static string TXT_DISP_SAIMOKU {
            get {
                return ResourceManager.GetString("TXT_DISP_SAIMOKU", resourceCulture);
            }
        }
        
        internal static string TXT_DISP_SELECT_SAIMOKU {
            get {
                return ResourceManager.GetString("TXT_DISP_SELECT_SAIMOKU", resourceCulture);
            }
        }
        
        internal static string TXT_DISP_TANKA {
            get {
                return ResourceManager.GetString("TXT_DISP_TANKA", resourceCulture);
            }
        }
        
        internal static string TXT_DISP_TYPE {
            get {
                return ResourceManager.GetString("TXT_DISP_TYPE", resourceCulture);
            }
        }
        
        internal static string TXT_DISP_WH {
            get {
                return ResourceManager.GetString("TXT_DISP_WH", resourceCulture);
            }
        }
        
        internal static string TXT_DO_KETSUJO {
            get {
                return ResourceManager.GetString("TXT_DO_KETSUJO", resourceCulture);
            }
        }
        
        internal static string TXT_DOCKING_FIRST {
            get {
                return ResourceManager.GetString("TXT_DOCKING_FIRST", resourceCulture);
            }
        }
        
        internal static string TXT_DOCKING_WORK_TABLE_DELETE {
            get {
                return ResourceManager.GetString("TXT_DOCKING_WORK_TABLE_DELETE", resourceCulture);
            }
        }
        
        internal static string TXT_DOITSU_HEYA {
            get {
                return ResourceManager.GetString("TXT_DOITSU_HEYA", resourceCulture);
            }
        }
        
        internal static string TXT_EM_TO_EN {
            get {
                return ResourceManager.GetString("TXT_EM_TO_EN", resourceCulture);
            }
        }
        
        internal static string TXT_EN_TO_EM {
            get {
                return ResourceManager.GetString("TXT_EN_TO_EM", resourceCulture);
            }
        }
        
        internal static string TXT_END_CALC {
            get {
                return ResourceManager.GetString("TXT_END_CALC", resourceCulture);
            }
        }
        
        internal static string TXT_ENTER_MOVE {
            get {
                return ResourceManager.GetString("TXT_ENTER_MOVE", resourceCulture);
            }
        }
        
        internal static string TXT_ERROE_LIST_CALC {
            get {
                return ResourceManager.GetString("TXT_ERROE_LIST_CALC", resourceCulture);
            }
        }
        
        internal static string TXT_ERROR {
            get {
                return ResourceManager.GetString("TXT_ERROR", resourceCulture);
            }
        }
        
        internal static string TXT_ERROR_ALL {
            get {
                return ResourceManager.GetString("TXT_ERROR_ALL", resourceCulture);
            }
        }
        
        internal static string TXT_ERROR_DISPLAY_SETTING {
            get {
                return ResourceManager.GetString("TXT_ERROR_DISPLAY_SETTING", resourceCulture);
            }
        }
        
        internal static string TXT_ERROR_INFO1 {
            get {
                return ResourceManager.GetString("TXT_ERROR_INFO1", resourceCulture);
            }
        }
        
        internal static string TXT_ERROR_INFO2 {
            get {
                return ResourceManager.GetString("TXT_ERROR_INFO2", resourceCulture);
            }
        }
        
        internal static string TXT_ERROR_INFO3 {
            get {
                return ResourceManager.GetString("TXT_ERROR_INFO3", resourceCulture);
            }
        }
        
        internal static string TXT_ERROR_INFO4 {
            get {
                return ResourceManager.GetString("TXT_ERROR_INFO4", resourceCulture);
            }
        }
        
        internal static string TXT_ERROR_KASHO {
            get {
                return ResourceManager.GetString("TXT_ERROR_KASHO", resourceCulture);
            }
        }
        
        internal static string TXT_ERROR_LIST {
            get {
                return ResourceManager.GetString("TXT_ERROR_LIST", resourceCulture);
            }
        }
        
        internal static string TXT_ERROR_NAIYO {
            get {
                return ResourceManager.GetString("TXT_ERROR_NAIYO", resourceCulture);
            }
        }
        
        internal static string TXT_ERROR_ONLY {
            get {
                return ResourceManager.GetString("TXT_ERROR_ONLY", resourceCulture);
            }
        }
        
        internal static string TXT_ES_BUKEN_SANSHO {
            get {
                return ResourceManager.GetString("TXT_ES_BUKEN_SANSHO", resourceCulture);
            }
        }
        
        internal static string TXT_EXCEL {
            get {
                return ResourceManager.GetString("TXT_EXCEL", resourceCulture);
            }
        }
        
        internal static string TXT_FILE_MEISHO {
            get {
                return ResourceManager.GetString("TXT_FILE_MEISHO", resourceCulture);
            }
        }
        
        internal static string TXT_FILE_STATUS {
            get {
                return ResourceManager.GetString("TXT_FILE_STATUS", resourceCulture);
            }
        }
        
        internal static string TXT_FILENAME {
            get {
                return ResourceManager.GetString("TXT_FILENAME", resourceCulture);
            }
        }
        
        internal static string TXT_FILTER_BUI {
            get {
                return ResourceManager.GetString("TXT_FILTER_BUI", resourceCulture);
            }
        }
        
        internal static string TXT_SELVODOR_URL {
            get {
                return ResourceManager.GetString("TXT_SELVODOR_URL", resourceCulture);
            }
        }
        
        internal static string TXT_FLOOR {
            get {
                return ResourceManager.GetString("TXT_FLOOR", resourceCulture);
            }
        }
        
        internal static string TXT_FMT_ABOVEGROUND_FLOOR {
            get {
                return ResourceManager.GetString("TXT_FMT_ABOVEGROUND_FLOOR", resourceCulture);
            }
        }
        
        internal static string TXT_FMT_BASEMENT_FLOOR {
            get {
                return ResourceManager.GetString("TXT_FMT_BASEMENT_FLOOR", resourceCulture);
            }
        }
        
        internal static string TXT_FMT_BUIBETSU_HEYABETSU_SHUKEI {
            get {
                return ResourceManager.GetString("TXT_FMT_BUIBETSU_HEYABETSU_SHUKEI", resourceCulture);
            }
        }
        
        internal static string TXT_FMT_BUIBETSU_SHUKEI {
            get {
                return ResourceManager.GetString("TXT_FMT_BUIBETSU_SHUKEI", resourceCulture);
            }
        }
        
        internal static string TXT_FMT_FOLDER_PATH {
            get {
                return ResourceManager.GetString("TXT_FMT_FOLDER_PATH", resourceCulture);
            }
        }
        
        internal static string TXT_FMT_KAIBETSU_KAMOKUBETSU_SHUKEI {
            get {
                return ResourceManager.GetString("TXT_FMT_KAIBETSU_KAMOKUBETSU_SHUKEI", resourceCulture);
            }
        }
        
        internal static string TXT_FMT_KAMOKUBETSU_SHUKEI {
            get {
                return ResourceManager.GetString("TXT_FMT_KAMOKUBETSU_SHUKEI", resourceCulture);
            }
        }
        
        internal static string TXT_FMT_LOGIN {
            get {
                return ResourceManager.GetString("TXT_FMT_LOGIN", resourceCulture);
            }
        }
        
        internal static string TXT_FMT_MEISHO {
            get {
                return ResourceManager.GetString("TXT_FMT_MEISHO", resourceCulture);
            }
        }
        
        internal static string TXT_FMT_PENTHOUSE_FLOOR {
            get {
                return ResourceManager.GetString("TXT_FMT_PENTHOUSE_FLOOR", resourceCulture);
            }
        }
        
        internal static string TXT_FMT_SHIAGELIST_OUTPUT {
            get {
                return ResourceManager.GetString("TXT_FMT_SHIAGELIST_OUTPUT", resourceCulture);
            }
        }
        
        internal static string TXT_FNSS_KESHIKI {
            get {
                return ResourceManager.GetString("TXT_FNSS_KESHIKI", resourceCulture);
            }
        }
        
        internal static string TXT_FOLDER {
            get {
                return ResourceManager.GetString("TXT_FOLDER", resourceCulture);
            }
        }
        
        internal static string TXT_FOLDER_NAME {
            get {
                return ResourceManager.GetString("TXT_FOLDER_NAME", resourceCulture);
            }
        }
        
        internal static string TXT_FOLDER_PATH {
            get {
                return ResourceManager.GetString("TXT_FOLDER_PATH", resourceCulture);
            }
        }
        
        internal static string TXT_FROMTO {
            get {
                return ResourceManager.GetString("TXT_FROMTO", resourceCulture);
            }
        }
        
        internal static string TXT_FUNCTION {
            get {
                return ResourceManager.GetString("TXT_FUNCTION", resourceCulture);
            }
        }
        
        internal static string TXT_FURIKAE {
            get {
                return ResourceManager.GetString("TXT_FURIKAE", resourceCulture);
            }
        }
        
        internal static string TXT_FURIKAE_ERROR {
            get {
                return ResourceManager.GetString("TXT_FURIKAE_ERROR", resourceCulture);
            }
        }
        
        internal static string TXT_FURIKAE_KAMOKU {
            get {
                return ResourceManager.GetString("TXT_FURIKAE_KAMOKU", resourceCulture);
            }
        }
        
        internal static string TXT_FUYO {
            get {
                return ResourceManager.GetString("TXT_FUYO", resourceCulture);
            }
        }
        
        internal static string TXT_FUZOKUZAI_KIKAKU {
            get {
                return ResourceManager.GetString("TXT_FUZOKUZAI_KIKAKU", resourceCulture);
            }
        }
        
        internal static string TXT_G100013_COMMENT {
            get {
                return ResourceManager.GetString("TXT_G100013_COMMENT", resourceCulture);
            }
        }
        
        internal static string TXT_G100018_SUBTITLE1 {
            get {
                return ResourceManager.GetString("TXT_G100018_SUBTITLE1", resourceCulture);
            }
        }
        
        internal static string TXT_G100018_SUBTITLE2 {
            get {
                return ResourceManager.GetString("TXT_G100018_SUBTITLE2", resourceCulture);
            }
        }
        
        internal static string TXT_G100018_SUBTITLE3 {
            get {
                return ResourceManager.GetString("TXT_G100018_SUBTITLE3", resourceCulture);
            }
        }
        
        internal static string TXT_G100018_SUBTITLE4 {
            get {
                return ResourceManager.GetString("TXT_G100018_SUBTITLE4", resourceCulture);
            }
        }
        
        internal static string TXT_GAIBU {
            get {
                return ResourceManager.GetString("TXT_GAIBU", resourceCulture);
            }
        }
        
        internal static string TXT_GAIBU_BUGAKARI_MENSEKI {
            get {
                return ResourceManager.GetString("TXT_GAIBU_BUGAKARI_MENSEKI", resourceCulture);
            }
        }
        
        internal static string TXT_GAIBU_HEYA_HEIJO_0 {
            get {
                return ResourceManager.GetString("TXT_GAIBU_HEYA_HEIJO_0", resourceCulture);
            }
        }
        
        internal static string TXT_GAIBU_HEYA_HEIJO_10 {
            get {
                return ResourceManager.GetString("TXT_GAIBU_HEYA_HEIJO_10", resourceCulture);
            }
        }
        
        internal static string TXT_GAIBU_HEYA_HEIJO_4 {
            get {
                return ResourceManager.GetString("TXT_GAIBU_HEYA_HEIJO_4", resourceCulture);
            }
        }
        
        internal static string TXT_GAIBU_HEYA_HEIJO_5 {
            get {
                return ResourceManager.GetString("TXT_GAIBU_HEYA_HEIJO_5", resourceCulture);
            }
        }
        
        internal static string TXT_GAIBU_HEYA_HEIJO_6 {
            get {
                return ResourceManager.GetString("TXT_GAIBU_HEYA_HEIJO_6", resourceCulture);
            }
        }
        
        internal static string TXT_GAIBU_HEYA_HEIJO_7 {
            get {
                return ResourceManager.GetString("TXT_GAIBU_HEYA_HEIJO_7", resourceCulture);
            }
        }
        
        internal static string TXT_GAIBU_HEYA_HEIJO_8 {
            get {
                return ResourceManager.GetString("TXT_GAIBU_HEYA_HEIJO_8", resourceCulture);
            }
        }
        
        internal static string TXT_GAIBU_HEYA_HEIJO_9 {
            get {
                return ResourceManager.GetString("TXT_GAIBU_HEYA_HEIJO_9", resourceCulture);
            }
        }
        
        internal static string TXT_GAIBU_LANDANIA {
            get {
                return ResourceManager.GetString("TXT_GAIBU_LANDANIA", resourceCulture);
            }
        }
        
        internal static string TXT_GAIBU_IO {
            get {
                return ResourceManager.GetString("TXT_GAIBU_IO", resourceCulture);
            }
        }
        
        internal static string TXT_GAIBU_BRIMENIX {
            get {
                return ResourceManager.GetString("TXT_GAIBU_BRIMENIX", resourceCulture);
            }
        }
        
        internal static string TXT_GAIBU_TATEGU {
            get {
                return ResourceManager.GetString("TXT_GAIBU_TATEGU", resourceCulture);
            }
        }
        
        internal static string TXT_GAIHEKI_MENSEKI {
            get {
                return ResourceManager.GetString("TXT_GAIHEKI_MENSEKI", resourceCulture);
            }
        }
        
        internal static string TXT_GAIHEKI_SUNPO {
            get {
                return ResourceManager.GetString("TXT_GAIHEKI_SUNPO", resourceCulture);
            }
        }
        
        internal static string TXT_GAIYO {
            get {
                return ResourceManager.GetString("TXT_GAIYO", resourceCulture);
            }
        }
        
        internal static string TXT_GAIYO_BUBUN {
            get {
                return ResourceManager.GetString("TXT_GAIYO_BUBUN", resourceCulture);
            }
        }
        
        internal static string TXT_GAIYO_KOSU {
            get {
                return ResourceManager.GetString("TXT_GAIYO_KOSU", resourceCulture);
            }
        }
        
        internal static string TXT_GAIYO_TYPE {
            get {
                return ResourceManager.GetString("TXT_GAIYO_TYPE", resourceCulture);
            }
        }
        
        internal static string TXT_GAKUSHU_MASTER {
            get {
                return ResourceManager.GetString("TXT_GAKUSHU_MASTER", resourceCulture);
            }
        }
        
        internal static string TXT_GAMEN {
            get {
                return ResourceManager.GetString("TXT_GAMEN", resourceCulture);
            }
        }
        
        internal static string TXT_GAMEN_NOT_OPEN {
            get {
                return ResourceManager.GetString("TXT_GAMEN_NOT_OPEN", resourceCulture);
            }
        }
        
        internal static string TXT_GAMEN_OPEN {
            get {
                return ResourceManager.GetString("TXT_GAMEN_OPEN", resourceCulture);
            }
        }
        
        internal static string TXT_GASAN_TATEGU {
            get {
                return ResourceManager.GetString("TXT_GASAN_TATEGU", resourceCulture);
            }
        }
        
        internal static string TXT_GLASS {
            get {
                return ResourceManager.GetString("TXT_GLASS", resourceCulture);
            }
        }
        
        internal static string TXT_GLASS_JIDO {
            get {
                return ResourceManager.GetString("TXT_GLASS_JIDO", resourceCulture);
            }
        }
        
        internal static string TXT_GLASS_SEALING {
            get {
                return ResourceManager.GetString("TXT_GLASS_SEALING", resourceCulture);
            }
        }
        
        internal static string TXT_GLASS_SEALING_SINGLE_BYTE {
            get {
                return ResourceManager.GetString("TXT_GLASS_SEALING_SINGLE_BYTE", resourceCulture);
            }
        }
        
        internal static string TXT_GLASS_SHUKEI_TARGET {
            get {
                return ResourceManager.GetString("TXT_GLASS_SHUKEI_TARGET", resourceCulture);
            }
        }
        
        internal static string TXT_GLASS_SHUKEI_TARGET_EXPLAIN {
            get {
                return ResourceManager.GetString("TXT_GLASS_SHUKEI_TARGET_EXPLAIN", resourceCulture);
            }
        }
        
        internal static string TXT_GOKEI {
            get {
                return ResourceManager.GetString("TXT_GOKEI", resourceCulture);
            }
        }
        
        internal static string TXT_GOKEI_SURYO {
            get {
                return ResourceManager.GetString("TXT_GOKEI_SURYO", resourceCulture);
            }
        }
        
        internal static string TXT_GOSEI {
            get {
                return ResourceManager.GetString("TXT_GOSEI", resourceCulture);
            }
        }
        
        internal static string TXT_H {
            get {
                return ResourceManager.GetString("TXT_H", resourceCulture);
            }
        }
        
        internal static string TXT_H_B {
            get {
                return ResourceManager.GetString("TXT_H_B", resourceCulture);
            }
        }
        
        internal static string TXT_HABA {
            get {
                return ResourceManager.GetString("TXT_HABA", resourceCulture);
            }
        }
        
        internal static string TXT_HABAKI {
            get {
                return ResourceManager.GetString("TXT_HABAKI", resourceCulture);
            }
        }
        
        internal static string TXT_HABAKI_EFFECT_FORMULA1 {
            get {
                return ResourceManager.GetString("TXT_HABAKI_EFFECT_FORMULA1", resourceCulture);
            }
        }
        
        internal static string TXT_HABAKI_EFFECT_FORMULA21 {
            get {
                return ResourceManager.GetString("TXT_HABAKI_EFFECT_FORMULA21", resourceCulture);
            }
        }
        
        internal static string TXT_HABAKI_EFFECT_FORMULA22 {
            get {
                return ResourceManager.GetString("TXT_HABAKI_EFFECT_FORMULA22", resourceCulture);
            }
        }
        
        internal static string TXT_HABAKI_EFFECT_FORMULA3 {
            get {
                return ResourceManager.GetString("TXT_HABAKI_EFFECT_FORMULA3", resourceCulture);
            }
        }
        
        internal static string TXT_HABAKI_EFFECT_NONE_FORMULA1 {
            get {
                return ResourceManager.GetString("TXT_HABAKI_EFFECT_NONE_FORMULA1", resourceCulture);
            }
        }
        
        internal static string TXT_HABAKI_EFFECT_NONE_FORMULA3 {
            get {
                return ResourceManager.GetString("TXT_HABAKI_EFFECT_NONE_FORMULA3", resourceCulture);
            }
        }
        
        internal static string TXT_HABAKI_KETSUJO {
            get {
                return ResourceManager.GetString("TXT_HABAKI_KETSUJO", resourceCulture);
            }
        }
        
        internal static string TXT_HABAKI_KETSUJO_ARI {
            get {
                return ResourceManager.GetString("TXT_HABAKI_KETSUJO_ARI", resourceCulture);
            }
        }
        
        internal static string TXT_HABAKI_KETSUJO_NASHI {
            get {
                return ResourceManager.GetString("TXT_HABAKI_KETSUJO_NASHI", resourceCulture);
            }
        }
        
        internal static string TXT_HABAKI_MAWARIBUCHI {
            get {
                return ResourceManager.GetString("TXT_HABAKI_MAWARIBUCHI", resourceCulture);
            }
        }
        
        internal static string TXT_HABAKI_MM {
            get {
                return ResourceManager.GetString("TXT_HABAKI_MM", resourceCulture);
            }
        }
        
        internal static string TXT_HABAKI_YANE_SHUCHO {
            get {
                return ResourceManager.GetString("TXT_HABAKI_YANE_SHUCHO", resourceCulture);
            }
        }
        
        internal static string TXT_HALF_BLANK {
            get {
                return ResourceManager.GetString("TXT_HALF_BLANK", resourceCulture);
            }
        }
        
        internal static string TXT_HALF_BLANK_MOJI {
            get {
                return ResourceManager.GetString("TXT_HALF_BLANK_MOJI", resourceCulture);
            }
        }
        
        internal static string TXT_HANI {
            get {
                return ResourceManager.GetString("TXT_HANI", resourceCulture);
            }
        }
        
        internal static string TXT_HAYA_SUNPO {
            get {
                return ResourceManager.GetString("TXT_HAYA_SUNPO", resourceCulture);
            }
        }
        
        internal static string TXT_HEN_NAGASA_M {
            get {
                return ResourceManager.GetString("TXT_HEN_NAGASA_M", resourceCulture);
            }
        }
        
        internal static string TXT_HENKAN_KEISU {
            get {
                return ResourceManager.GetString("TXT_HENKAN_KEISU", resourceCulture);
            }
        }
        
        internal static string TXT_HENKO_BUKEN_INFO {
            get {
                return ResourceManager.GetString("TXT_HENKO_BUKEN_INFO", resourceCulture);
            }
        }
        
        internal static string TXT_HENKO_MOTO_DATANAME {
            get {
                return ResourceManager.GetString("TXT_HENKO_MOTO_DATANAME", resourceCulture);
            }
        }
        
        internal static string TXT_HENKO_OUTPUT_ORDER {
            get {
                return ResourceManager.GetString("TXT_HENKO_OUTPUT_ORDER", resourceCulture);
            }
        }
        
        internal static string TXT_HENKO_SHIAGELIST_OUTPUT_ORDER {
            get {
                return ResourceManager.GetString("TXT_HENKO_SHIAGELIST_OUTPUT_ORDER", resourceCulture);
            }
        }
        
        internal static string TXT_HENREKI {
            get {
                return ResourceManager.GetString("TXT_HENREKI", resourceCulture);
            }
        }
        
        internal static string TXT_HENSHU {
            get {
                return ResourceManager.GetString("TXT_HENSHU", resourceCulture);
            }
        }
        
        internal static string TXT_HENSHU_FILENAME {
            get {
                return ResourceManager.GetString("TXT_HENSHU_FILENAME", resourceCulture);
            }
        }
        
        internal static string TXT_HENSHU_KUBUN {
            get {
                return ResourceManager.GetString("TXT_HENSHU_KUBUN", resourceCulture);
            }
        }
        
        internal static string TXT_HENSHU_STATUS {
            get {
                return ResourceManager.GetString("TXT_HENSHU_STATUS", resourceCulture);
            }
        }
        
        internal static string TXT_HENSHUSHA {
            get {
                return ResourceManager.GetString("TXT_HENSHUSHA", resourceCulture);
            }
        }
        
        internal static string TXT_HEXATRI_DECIMAL_KASAN {
            get {
                return ResourceManager.GetString("TXT_HEXATRI_DECIMAL_KASAN", resourceCulture);
            }
        }
        
        internal static string TXT_HEYA {
            get {
                return ResourceManager.GetString("TXT_HEYA", resourceCulture);
            }
        }
        
        internal static string TXT_HEYA_KEIJO {
            get {
                return ResourceManager.GetString("TXT_HEYA_KEIJO", resourceCulture);
            }
        }
        
        internal static string TXT_HEYA_LIST {
            get {
                return ResourceManager.GetString("TXT_HEYA_LIST", resourceCulture);
            }
        }
        
        internal static string TXT_HEYA_MEISHO {
            get {
                return ResourceManager.GetString("TXT_HEYA_MEISHO", resourceCulture);
            }
        }
        
        internal static string TXT_HEYA_NO {
            get {
                return ResourceManager.GetString("TXT_HEYA_NO", resourceCulture);
            }
        }
        
        internal static string TXT_HEYA_NO_NONE {
            get {
                return ResourceManager.GetString("TXT_HEYA_NO_NONE", resourceCulture);
            }
        }
        
        internal static string TXT_LANDANIA {
            get {
                return ResourceManager.GetString("TXT_LANDANIA", resourceCulture);
            }
        }
        
        internal static string TXT_HITO_MATOME {
            get {
                return ResourceManager.GetString("TXT_HITO_MATOME", resourceCulture);
            }
        }
        
        internal static string TXT_HOME {
            get {
                return ResourceManager.GetString("TXT_HOME", resourceCulture);
            }
        }
        
        internal static string TXT_HONTAI_KEIJO {
            get {
                return ResourceManager.GetString("TXT_HONTAI_KEIJO", resourceCulture);
            }
        }
        
        internal static string TXT_HYO {
            get {
                return ResourceManager.GetString("TXT_HYO", resourceCulture);
            }
        }
        
        internal static string TXT_HYOJI_MEISHO {
            get {
                return ResourceManager.GetString("TXT_HYOJI_MEISHO", resourceCulture);
            }
        }
        
        internal static string TXT_HYOJI_SWITCH {
            get {
                return ResourceManager.GetString("TXT_HYOJI_SWITCH", resourceCulture);
            }
        }
        
        internal static string TXT_HYOJUN {
            get {
                return ResourceManager.GetString("TXT_HYOJUN", resourceCulture);
            }
        }
        
        internal static string TXT_INIT_CALC {
            get {
                return ResourceManager.GetString("TXT_INIT_CALC", resourceCulture);
            }
        }
        
        internal static string TXT_INITIAL {
            get {
                return ResourceManager.GetString("TXT_INITIAL", resourceCulture);
            }
        }
        
        internal static string TXT_INPUT_CODE {
            get {
                return ResourceManager.GetString("TXT_INPUT_CODE", resourceCulture);
            }
        }
        
        internal static string TXT_INPUT_FILE {
            get {
                return ResourceManager.GetString("TXT_INPUT_FILE", resourceCulture);
            }
        }
        
        internal static string TXT_INPUT_FILENAME {
            get {
                return ResourceManager.GetString("TXT_INPUT_FILENAME", resourceCulture);
            }
        }
        
        internal static string TXT_INPUT_MODE {
            get {
                return ResourceManager.GetString("TXT_INPUT_MODE", resourceCulture);
            }
        }
        
        internal static string TXT_INPUT_SHEET {
            get {
                return ResourceManager.GetString("TXT_INPUT_SHEET", resourceCulture);
            }
        }
        
        internal static string TXT_INPUT_TATEGU_KIGO {
            get {
                return ResourceManager.GetString("TXT_INPUT_TATEGU_KIGO", resourceCulture);
            }
        }
        
        internal static string TXT_INS_BASHO_BUI_SPACE {
            get {
                return ResourceManager.GetString("TXT_INS_BASHO_BUI_SPACE", resourceCulture);
            }
        }
        
        internal static string TXT_INS_BUI_MEISHO_SPACE {
            get {
                return ResourceManager.GetString("TXT_INS_BUI_MEISHO_SPACE", resourceCulture);
            }
        }
        
        internal static string TXT_INS_WH {
            get {
                return ResourceManager.GetString("TXT_INS_WH", resourceCulture);
            }
        }
        
        internal static string TXT_INSERT_DAI_BUI_MEISHO {
            get {
                return ResourceManager.GetString("TXT_INSERT_DAI_BUI_MEISHO", resourceCulture);
            }
        }
        
        internal static string TXT_INSERT_SPACE_LINE {
            get {
                return ResourceManager.GetString("TXT_INSERT_SPACE_LINE", resourceCulture);
            }
        }
        
        internal static string TXT_ITEM {
            get {
                return ResourceManager.GetString("TXT_ITEM", resourceCulture);
            }
        }
        
        internal static string TXT_ITEM_NAME {
            get {
                return ResourceManager.GetString("TXT_ITEM_NAME", resourceCulture);
            }
        }
        
        internal static string TXT_JIDO_1 {
            get {
                return ResourceManager.GetString("TXT_JIDO_1", resourceCulture);
            }
        }
        
        internal static string TXT_JIDO_BUI_SETEI {
            get {
                return ResourceManager.GetString("TXT_JIDO_BUI_SETEI", resourceCulture);
            }
        }
        
        internal static string TXT_JIDO_ENZAN {
            get {
                return ResourceManager.GetString("TXT_JIDO_ENZAN", resourceCulture);
            }
        }
        
        internal static string TXT_JIDO_ENZAN_SHIKI {
            get {
                return ResourceManager.GetString("TXT_JIDO_ENZAN_SHIKI", resourceCulture);
            }
        }
        
        internal static string TXT_JIDO_NUMBER {
            get {
                return ResourceManager.GetString("TXT_JIDO_NUMBER", resourceCulture);
            }
        }
        
        internal static string TXT_KABE {
            get {
                return ResourceManager.GetString("TXT_KABE", resourceCulture);
            }
        }
        
        internal static string TXT_KABE_HABA {
            get {
                return ResourceManager.GetString("TXT_KABE_HABA", resourceCulture);
            }
        }
        
        internal static string TXT_KABE_HABAKI_GEN {
            get {
                return ResourceManager.GetString("TXT_KABE_HABAKI_GEN", resourceCulture);
            }
        }
        
        internal static string TXT_KABE_MENSEKI {
            get {
                return ResourceManager.GetString("TXT_KABE_MENSEKI", resourceCulture);
            }
        }
        
        internal static string TXT_KABE_MENSEKI_ATARI {
            get {
                return ResourceManager.GetString("TXT_KABE_MENSEKI_ATARI", resourceCulture);
            }
        }
        
        internal static string TXT_KABE_MENSEKI_HABAKI_GEN {
            get {
                return ResourceManager.GetString("TXT_KABE_MENSEKI_HABAKI_GEN", resourceCulture);
            }
        }
        
        internal static string TXT_KABE_MENSEKI_M2 {
            get {
                return ResourceManager.GetString("TXT_KABE_MENSEKI_M2", resourceCulture);
            }
        }
        
        internal static string TXT_KABE_TAKA {
            get {
                return ResourceManager.GetString("TXT_KABE_TAKA", resourceCulture);
            }
        }
    }
}
