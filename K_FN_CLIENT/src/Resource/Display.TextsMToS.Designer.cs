namespace K_FN_CLIENT.Resource {
    internal partial class Display {
        
        internal static string TXT_MOKUZAI_SHUKEIHYO {
            get {
                return ResourceManager.GetString("TXT_MOKUZAI_SHUKEIHYO", resourceCulture);
            }
        }
        
        internal static string TXT_MOKUZAI_TOSO {
            get {
                return ResourceManager.GetString("TXT_MOKUZAI_TOSO", resourceCulture);
            }
        }
        
        internal static string TXT_MOKUZAI_TOSO_SHUBETSU {
            get {
                return ResourceManager.GetString("TXT_MOKUZAI_TOSO_SHUBETSU", resourceCulture);
            }
        }
        
        internal static string TXT_MONTH {
            get {
                return ResourceManager.GetString("TXT_MONTH", resourceCulture);
            }
        }
        
        internal static string TXT_MORTAR {
            get {
                return ResourceManager.GetString("TXT_MORTAR", resourceCulture);
            }
        }
        
        internal static string TXT_MORTAR_SHUKEI_TARGET {
            get {
                return ResourceManager.GetString("TXT_MORTAR_SHUKEI_TARGET", resourceCulture);
            }
        }
        
        internal static string TXT_MORTAR_SHUKEI_TARGET_EXPLAIN {
            get {
                return ResourceManager.GetString("TXT_MORTAR_SHUKEI_TARGET_EXPLAIN", resourceCulture);
            }
        }
        
        internal static string TXT_MOTO {
            get {
                return ResourceManager.GetString("TXT_MOTO", resourceCulture);
            }
        }
        
        internal static string TXT_MOTO_BUI {
            get {
                return ResourceManager.GetString("TXT_MOTO_BUI", resourceCulture);
            }
        }
        
        internal static string TXT_MOTO_BUI_MEISHO {
            get {
                return ResourceManager.GetString("TXT_MOTO_BUI_MEISHO", resourceCulture);
            }
        }
        
        internal static string TXT_MOVE_BUKEN {
            get {
                return ResourceManager.GetString("TXT_MOVE_BUKEN", resourceCulture);
            }
        }
        
        internal static string TXT_MOVE_DAVE_FOLDER {
            get {
                return ResourceManager.GetString("TXT_MOVE_DAVE_FOLDER", resourceCulture);
            }
        }
        
        internal static string TXT_MULTI_CSV {
            get {
                return ResourceManager.GetString("TXT_MULTI_CSV", resourceCulture);
            }
        }
        
        internal static string TXT_MULTIPLICATION_SIGN {
            get {
                return ResourceManager.GetString("TXT_MULTIPLICATION_SIGN", resourceCulture);
            }
        }
        
        internal static string TXT_MUNE {
            get {
                return ResourceManager.GetString("TXT_MUNE", resourceCulture);
            }
        }
        
        internal static string TXT_N010002_EXPLANATION {
            get {
                return ResourceManager.GetString("TXT_N010002_EXPLANATION", resourceCulture);
            }
        }
        
        internal static string TXT_NAGASA_KEI_M {
            get {
                return ResourceManager.GetString("TXT_NAGASA_KEI_M", resourceCulture);
            }
        }
        
        internal static string TXT_NAGASA_KEIJO {
            get {
                return ResourceManager.GetString("TXT_NAGASA_KEIJO", resourceCulture);
            }
        }
        
        internal static string TXT_NAGASA_MM {
            get {
                return ResourceManager.GetString("TXT_NAGASA_MM", resourceCulture);
            }
        }
        
        internal static string TXT_NAIBU {
            get {
                return ResourceManager.GetString("TXT_NAIBU", resourceCulture);
            }
        }
        
        internal static string TXT_NAIBU_TATEGU {
            get {
                return ResourceManager.GetString("TXT_NAIBU_TATEGU", resourceCulture);
            }
        }
        
        internal static string TXT_NAIGAI {
            get {
                return ResourceManager.GetString("TXT_NAIGAI", resourceCulture);
            }
        }
        
        internal static string TXT_NAIGAI_CODE {
            get {
                return ResourceManager.GetString("TXT_NAIGAI_CODE", resourceCulture);
            }
        }
        
        internal static string TXT_NAIGAI_KUBUN {
            get {
                return ResourceManager.GetString("TXT_NAIGAI_KUBUN", resourceCulture);
            }
        }
        
        internal static string TXT_NAIGAI_KUBUN_COMMENT_MEISHO {
            get {
                return ResourceManager.GetString("TXT_NAIGAI_KUBUN_COMMENT_MEISHO", resourceCulture);
            }
        }
        
        internal static string TXT_NAIGAI_KUBUN2 {
            get {
                return ResourceManager.GetString("TXT_NAIGAI_KUBUN2", resourceCulture);
            }
        }
        
        internal static string TXT_NAIGAI_MEISHO {
            get {
                return ResourceManager.GetString("TXT_NAIGAI_MEISHO", resourceCulture);
            }
        }
        
        internal static string TXT_NAIGAI_NONE {
            get {
                return ResourceManager.GetString("TXT_NAIGAI_NONE", resourceCulture);
            }
        }
        
        internal static string TXT_NAIGAI_SHIAGE_KUBUN {
            get {
                return ResourceManager.GetString("TXT_NAIGAI_SHIAGE_KUBUN", resourceCulture);
            }
        }
        
        internal static string TXT_NAIGAI_SHIAGE_KUBUN_CODE {
            get {
                return ResourceManager.GetString("TXT_NAIGAI_SHIAGE_KUBUN_CODE", resourceCulture);
            }
        }
        
        internal static string TXT_NAIGAI_SHIAGE_KUBUN_MEISHO {
            get {
                return ResourceManager.GetString("TXT_NAIGAI_SHIAGE_KUBUN_MEISHO", resourceCulture);
            }
        }
        
        internal static string TXT_NAIGAI_SHUKEI {
            get {
                return ResourceManager.GetString("TXT_NAIGAI_SHUKEI", resourceCulture);
            }
        }
        
        internal static string TXT_NAISO {
            get {
                return ResourceManager.GetString("TXT_NAISO", resourceCulture);
            }
        }
        
        internal static string TXT_NAKANUKI_SETEI {
            get {
                return ResourceManager.GetString("TXT_NAKANUKI_SETEI", resourceCulture);
            }
        }
        
        internal static string TXT_NAKANUKI_SETTING {
            get {
                return ResourceManager.GetString("TXT_NAKANUKI_SETTING", resourceCulture);
            }
        }
        
        internal static string TXT_NAVIGATE_URI {
            get {
                return ResourceManager.GetString("TXT_NAVIGATE_URI", resourceCulture);
            }
        }
        
        internal static string TXT_NEW {
            get {
                return ResourceManager.GetString("TXT_NEW", resourceCulture);
            }
        }
        
        internal static string TXT_NEW_BUKEN_MEISHO {
            get {
                return ResourceManager.GetString("TXT_NEW_BUKEN_MEISHO", resourceCulture);
            }
        }
        
        internal static string TXT_NEW_DATANAME {
            get {
                return ResourceManager.GetString("TXT_NEW_DATANAME", resourceCulture);
            }
        }
        
        internal static string TXT_NEW_FILENAME {
            get {
                return ResourceManager.GetString("TXT_NEW_FILENAME", resourceCulture);
            }
        }
        
        internal static string TXT_NEW_FOLDER {
            get {
                return ResourceManager.GetString("TXT_NEW_FOLDER", resourceCulture);
            }
        }
        
        internal static string TXT_NEW_MASTERNAME {
            get {
                return ResourceManager.GetString("TXT_NEW_MASTERNAME", resourceCulture);
            }
        }
        
        internal static string TXT_NEXT_PRINT {
            get {
                return ResourceManager.GetString("TXT_NEXT_PRINT", resourceCulture);
            }
        }
        
        internal static string TXT_NO {
            get {
                return ResourceManager.GetString("TXT_NO", resourceCulture);
            }
        }
        
        internal static string TXT_NO_CALC_CHECK_TOTAL_FINISHED {
            get {
                return ResourceManager.GetString("TXT_NO_CALC_CHECK_TOTAL_FINISHED", resourceCulture);
            }
        }
        
        internal static string TXT_NOBE_YOSEKI {
            get {
                return ResourceManager.GetString("TXT_NOBE_YOSEKI", resourceCulture);
            }
        }
        
        internal static string TXT_NOBEYUKA_MENSEKI {
            get {
                return ResourceManager.GetString("TXT_NOBEYUKA_MENSEKI", resourceCulture);
            }
        }
        
        internal static string TXT_NONE {
            get {
                return ResourceManager.GetString("TXT_NONE", resourceCulture);
            }
        }
        
        internal static string TXT_NOT_CALC {
            get {
                return ResourceManager.GetString("TXT_NOT_CALC", resourceCulture);
            }
        }
        
        internal static string TXT_NOT_CONVERT_KIGO {
            get {
                return ResourceManager.GetString("TXT_NOT_CONVERT_KIGO", resourceCulture);
            }
        }
        
        internal static string TXT_NOT_INPUT_CELL {
            get {
                return ResourceManager.GetString("TXT_NOT_INPUT_CELL", resourceCulture);
            }
        }
        
        internal static string TXT_NOT_INSERT_SPACE_COLUMN {
            get {
                return ResourceManager.GetString("TXT_NOT_INSERT_SPACE_COLUMN", resourceCulture);
            }
        }
        
        internal static string TXT_NOT_OUT {
            get {
                return ResourceManager.GetString("TXT_NOT_OUT", resourceCulture);
            }
        }
        
        internal static string TXT_NOT_OUTPUT_HEYA_LINE {
            get {
                return ResourceManager.GetString("TXT_NOT_OUTPUT_HEYA_LINE", resourceCulture);
            }
        }
        
        internal static string TXT_NOT_OUTPUT_KAMOKU_BUI_MEISHO {
            get {
                return ResourceManager.GetString("TXT_NOT_OUTPUT_KAMOKU_BUI_MEISHO", resourceCulture);
            }
        }
        
        internal static string TXT_NOT_RENDO {
            get {
                return ResourceManager.GetString("TXT_NOT_RENDO", resourceCulture);
            }
        }
        
        internal static string TXT_NOT_SET_JIDO {
            get {
                return ResourceManager.GetString("TXT_NOT_SET_JIDO", resourceCulture);
            }
        }
        
        internal static string TXT_NOT_SHAREABLE {
            get {
                return ResourceManager.GetString("TXT_NOT_SHAREABLE", resourceCulture);
            }
        }
        
        internal static string TXT_NOT_SHUKEI_ZAIRYO_SURYO {
            get {
                return ResourceManager.GetString("TXT_NOT_SHUKEI_ZAIRYO_SURYO", resourceCulture);
            }
        }
        
        internal static string TXT_NOT_TOROKU_MEISHO_LIST {
            get {
                return ResourceManager.GetString("TXT_NOT_TOROKU_MEISHO_LIST", resourceCulture);
            }
        }
        
        internal static string TXT_NOT_USE_KIGO_X {
            get {
                return ResourceManager.GetString("TXT_NOT_USE_KIGO_X", resourceCulture);
            }
        }
        
        internal static string TXT_NOT_ZERO {
            get {
                return ResourceManager.GetString("TXT_NOT_ZERO", resourceCulture);
            }
        }
        
        internal static string TXT_NRS_KANRI {
            get {
                return ResourceManager.GetString("TXT_NRS_KANRI", resourceCulture);
            }
        }
        
        internal static string TXT_NULL {
            get {
                return ResourceManager.GetString("TXT_NULL", resourceCulture);
            }
        }
        
        internal static string TXT_NUMBER {
            get {
                return ResourceManager.GetString("TXT_NUMBER", resourceCulture);
            }
        }
        
        internal static string TXT_NUMERIC_ADD {
            get {
                return ResourceManager.GetString("TXT_NUMERIC_ADD", resourceCulture);
            }
        }
        
        internal static string TXT_OMOJI_KOMOJI {
            get {
                return ResourceManager.GetString("TXT_OMOJI_KOMOJI", resourceCulture);
            }
        }
        
        internal static string TXT_OPEN {
            get {
                return ResourceManager.GetString("TXT_OPEN", resourceCulture);
            }
        }
        
        internal static string TXT_OPTION {
            get {
                return ResourceManager.GetString("TXT_OPTION", resourceCulture);
            }
        }
        
        internal static string TXT_OPTION_CODE {
            get {
                return ResourceManager.GetString("TXT_OPTION_CODE", resourceCulture);
            }
        }
        
        internal static string TXT_OPTIONAL_KEISAN_SHIKI {
            get {
                return ResourceManager.GetString("TXT_OPTIONAL_KEISAN_SHIKI", resourceCulture);
            }
        }
        
        internal static string TXT_OTHER_HEYA {
            get {
                return ResourceManager.GetString("TXT_OTHER_HEYA", resourceCulture);
            }
        }
        
        internal static string TXT_OUT {
            get {
                return ResourceManager.GetString("TXT_OUT", resourceCulture);
            }
        }
        
        internal static string TXT_OUT_ASTERISK {
            get {
                return ResourceManager.GetString("TXT_OUT_ASTERISK", resourceCulture);
            }
        }
        
        internal static string TXT_OUT_KIGO_X {
            get {
                return ResourceManager.GetString("TXT_OUT_KIGO_X", resourceCulture);
            }
        }
        
        internal static string TXT_OUTLINE3 {
            get {
                return ResourceManager.GetString("TXT_OUTLINE3", resourceCulture);
            }
        }
        
        internal static string TXT_OUTPUT_ALL_KAMOKU_BUI_MEISHO {
            get {
                return ResourceManager.GetString("TXT_OUTPUT_ALL_KAMOKU_BUI_MEISHO", resourceCulture);
            }
        }
        
        internal static string TXT_OUTPUT_BASHO_MEISHO {
            get {
                return ResourceManager.GetString("TXT_OUTPUT_BASHO_MEISHO", resourceCulture);
            }
        }
        
        internal static string TXT_OUTPUT_BUI_MEISHO {
            get {
                return ResourceManager.GetString("TXT_OUTPUT_BUI_MEISHO", resourceCulture);
            }
        }
        
        internal static string TXT_OUTPUT_BUI_SPACE_COLUMN {
            get {
                return ResourceManager.GetString("TXT_OUTPUT_BUI_SPACE_COLUMN", resourceCulture);
            }
        }
        
        internal static string TXT_OUTPUT_BUKEN_COMPARE {
            get {
                return ResourceManager.GetString("TXT_OUTPUT_BUKEN_COMPARE", resourceCulture);
            }
        }
        
        internal static string TXT_OUTPUT_COMPASS_TEXT {
            get {
                return ResourceManager.GetString("TXT_OUTPUT_COMPASS_TEXT", resourceCulture);
            }
        }
        
        internal static string TXT_OUTPUT_DEVICE {
            get {
                return ResourceManager.GetString("TXT_OUTPUT_DEVICE", resourceCulture);
            }
        }
        
        internal static string TXT_OUTPUT_FILE {
            get {
                return ResourceManager.GetString("TXT_OUTPUT_FILE", resourceCulture);
            }
        }
        
        internal static string TXT_OUTPUT_FILENAME {
            get {
                return ResourceManager.GetString("TXT_OUTPUT_FILENAME", resourceCulture);
            }
        }
        
        internal static string TXT_OUTPUT_FUYO_KAMOKU {
            get {
                return ResourceManager.GetString("TXT_OUTPUT_FUYO_KAMOKU", resourceCulture);
            }
        }
        
        internal static string TXT_OUTPUT_HEYA_LINE {
            get {
                return ResourceManager.GetString("TXT_OUTPUT_HEYA_LINE", resourceCulture);
            }
        }
        
        internal static string TXT_OUTPUT_IMAGE {
            get {
                return ResourceManager.GetString("TXT_OUTPUT_IMAGE", resourceCulture);
            }
        }
        
        internal static string TXT_OUTPUT_BRIMENIX_BETSU_TYPE_BETSU_SUBTOTAL {
            get {
                return ResourceManager.GetString("TXT_OUTPUT_BRIMENIX_BETSU_TYPE_BETSU_SUBTOTAL", resourceCulture);
            }
        }
        
        internal static string TXT_OUTPUT_KENCHIKU_SURYO {
            get {
                return ResourceManager.GetString("TXT_OUTPUT_KENCHIKU_SURYO", resourceCulture);
            }
        }
        
        internal static string TXT_OUTPUT_KIKAKU_LINE {
            get {
                return ResourceManager.GetString("TXT_OUTPUT_KIKAKU_LINE", resourceCulture);
            }
        }
        
        internal static string TXT_OUTPUT_KIKAKU_SUNPO {
            get {
                return ResourceManager.GetString("TXT_OUTPUT_KIKAKU_SUNPO", resourceCulture);
            }
        }
        
        internal static string TXT_OUTPUT_MOKUZAI_KIKAKU_MEISHO {
            get {
                return ResourceManager.GetString("TXT_OUTPUT_MOKUZAI_KIKAKU_MEISHO", resourceCulture);
            }
        }
        
        internal static string TXT_OUTPUT_MOKUZAI_TOSO_KIKAKU_MEISHO {
            get {
                return ResourceManager.GetString("TXT_OUTPUT_MOKUZAI_TOSO_KIKAKU_MEISHO", resourceCulture);
            }
        }
        
        internal static string TXT_OUTPUT_NAIGAI_KEI {
            get {
                return ResourceManager.GetString("TXT_OUTPUT_NAIGAI_KEI", resourceCulture);
            }
        }
        
        internal static string TXT_OUTPUT_NOBEYUKA_SURYO {
            get {
                return ResourceManager.GetString("TXT_OUTPUT_NOBEYUKA_SURYO", resourceCulture);
            }
        }
        
        internal static string TXT_OUTPUT_ORDER {
            get {
                return ResourceManager.GetString("TXT_OUTPUT_ORDER", resourceCulture);
            }
        }
        
        internal static string TXT_OUTPUT_SETEI_COMPARE {
            get {
                return ResourceManager.GetString("TXT_OUTPUT_SETEI_COMPARE", resourceCulture);
            }
        }
        
        internal static string TXT_OUTPUT_SURYO {
            get {
                return ResourceManager.GetString("TXT_OUTPUT_SURYO", resourceCulture);
            }
        }
        
        internal static string TXT_OUTPUT_SURYO_SPACE_LINE {
            get {
                return ResourceManager.GetString("TXT_OUTPUT_SURYO_SPACE_LINE", resourceCulture);
            }
        }
        
        internal static string TXT_OUTPUT_TATEGU_FUZOKUZAI_KIKAKU_MEISHO {
            get {
                return ResourceManager.GetString("TXT_OUTPUT_TATEGU_FUZOKUZAI_KIKAKU_MEISHO", resourceCulture);
            }
        }
        
        internal static string TXT_OUTPUT_TATEGU_HONTAI_COUNTZERO {
            get {
                return ResourceManager.GetString("TXT_OUTPUT_TATEGU_HONTAI_COUNTZERO", resourceCulture);
            }
        }
        
        internal static string TXT_OUTPUT_TATEGU_KIKAKU_MEISHO {
            get {
                return ResourceManager.GetString("TXT_OUTPUT_TATEGU_KIKAKU_MEISHO", resourceCulture);
            }
        }
        
        internal static string TXT_OUTPUT_VERSION {
            get {
                return ResourceManager.GetString("TXT_OUTPUT_VERSION", resourceCulture);
            }
        }
        
        internal static string TXT_OUTPUT_ZOGEN_SHIKI_KIGO {
            get {
                return ResourceManager.GetString("TXT_OUTPUT_ZOGEN_SHIKI_KIGO", resourceCulture);
            }
        }
        
        internal static string TXT_OVERWRITE {
            get {
                return ResourceManager.GetString("TXT_OVERWRITE", resourceCulture);
            }
        }
        
        internal static string TXT_P {
            get {
                return ResourceManager.GetString("TXT_P", resourceCulture);
            }
        }
        
        internal static string TXT_PAGE_ICHI {
            get {
                return ResourceManager.GetString("TXT_PAGE_ICHI", resourceCulture);
            }
        }
        
        internal static string TXT_PAGE_INIT {
            get {
                return ResourceManager.GetString("TXT_PAGE_INIT", resourceCulture);
            }
        }
        
        internal static string TXT_PASSWORD {
            get {
                return ResourceManager.GetString("TXT_PASSWORD", resourceCulture);
            }
        }
        
        internal static string TXT_PASSWORD_P {
            get {
                return ResourceManager.GetString("TXT_PASSWORD_P", resourceCulture);
            }
        }
        
        internal static string TXT_PDF {
            get {
                return ResourceManager.GetString("TXT_PDF", resourceCulture);
            }
        }
        
        internal static string TXT_PERIOD {
            get {
                return ResourceManager.GetString("TXT_PERIOD", resourceCulture);
            }
        }
        
        internal static string TXT_PLEASE_CHOOSE_FOLDER {
            get {
                return ResourceManager.GetString("TXT_PLEASE_CHOOSE_FOLDER", resourceCulture);
            }
        }
        
        internal static string TXT_PREVIEW {
            get {
                return ResourceManager.GetString("TXT_PREVIEW", resourceCulture);
            }
        }
        
        internal static string TXT_PRINT {
            get {
                return ResourceManager.GetString("TXT_PRINT", resourceCulture);
            }
        }
        
        internal static string TXT_PRINT_BIKO {
            get {
                return ResourceManager.GetString("TXT_PRINT_BIKO", resourceCulture);
            }
        }
        
        internal static string TXT_PRINT_DATE {
            get {
                return ResourceManager.GetString("TXT_PRINT_DATE", resourceCulture);
            }
        }
        
        internal static string TXT_PRINT_ITEM_ORDER {
            get {
                return ResourceManager.GetString("TXT_PRINT_ITEM_ORDER", resourceCulture);
            }
        }
        
        internal static string TXT_PRINT_KEISANSHO_KANRENZUKE {
            get {
                return ResourceManager.GetString("TXT_PRINT_KEISANSHO_KANRENZUKE", resourceCulture);
            }
        }
        
        internal static string TXT_PRINT_SHUKEI_RELATION {
            get {
                return ResourceManager.GetString("TXT_PRINT_SHUKEI_RELATION", resourceCulture);
            }
        }
        
        internal static string TXT_PRINT_SURYO_SELECT {
            get {
                return ResourceManager.GetString("TXT_PRINT_SURYO_SELECT", resourceCulture);
            }
        }
        
        internal static string TXT_PRINTER {
            get {
                return ResourceManager.GetString("TXT_PRINTER", resourceCulture);
            }
        }
        
        internal static string TXT_PRINTING {
            get {
                return ResourceManager.GetString("TXT_PRINTING", resourceCulture);
            }
        }
        
        internal static string TXT_PROC_CONTENT_000 {
            get {
                return ResourceManager.GetString("TXT_PROC_CONTENT_000", resourceCulture);
            }
        }
        
        internal static string TXT_PROC_CONTENT_001 {
            get {
                return ResourceManager.GetString("TXT_PROC_CONTENT_001", resourceCulture);
            }
        }
        
        internal static string TXT_PRODUCT_NAME {
            get {
                return ResourceManager.GetString("TXT_PRODUCT_NAME", resourceCulture);
            }
        }
        
        internal static string TXT_PROJECT_NO {
            get {
                return ResourceManager.GetString("TXT_PROJECT_NO", resourceCulture);
            }
        }
        
        internal static string TXT_PROOF_ERROR_LIST {
            get {
                return ResourceManager.GetString("TXT_PROOF_ERROR_LIST", resourceCulture);
            }
        }
        
        internal static string TXT_PROOF_LIST {
            get {
                return ResourceManager.GetString("TXT_PROOF_LIST", resourceCulture);
            }
        }
        
        internal static string TXT_RANGE_SIGN {
            get {
                return ResourceManager.GetString("TXT_RANGE_SIGN", resourceCulture);
            }
        }
        
        internal static string TXT_RC_2_0 {
            get {
                return ResourceManager.GetString("TXT_RC_2.0", resourceCulture);
            }
        }
        
        internal static string TXT_RC_BUKEN_SANSHO {
            get {
                return ResourceManager.GetString("TXT_RC_BUKEN_SANSHO", resourceCulture);
            }
        }
        
        internal static string TXT_RC_SERVER {
            get {
                return ResourceManager.GetString("TXT_RC_SERVER", resourceCulture);
            }
        }
        
        internal static string TXT_RC_SS {
            get {
                return ResourceManager.GetString("TXT_RC_SS", resourceCulture);
            }
        }
        
        internal static string TXT_RC_VER10 {
            get {
                return ResourceManager.GetString("TXT_RC_VER10", resourceCulture);
            }
        }
        
        internal static string TXT_RC_VER9 {
            get {
                return ResourceManager.GetString("TXT_RC_VER9", resourceCulture);
            }
        }
        
        internal static string TXT_RE_PASSWORD {
            get {
                return ResourceManager.GetString("TXT_RE_PASSWORD", resourceCulture);
            }
        }
        
        internal static string TXT_READ_BUKEN_ASHUKU_FILE {
            get {
                return ResourceManager.GetString("TXT_READ_BUKEN_ASHUKU_FILE", resourceCulture);
            }
        }
        
        internal static string TXT_READ_DATA_PROCESS {
            get {
                return ResourceManager.GetString("TXT_READ_DATA_PROCESS", resourceCulture);
            }
        }
        
        internal static string TXT_READING_FOLDER {
            get {
                return ResourceManager.GetString("TXT_READING_FOLDER", resourceCulture);
            }
        }
        
        internal static string TXT_RENAME_BUKEN {
            get {
                return ResourceManager.GetString("TXT_RENAME_BUKEN", resourceCulture);
            }
        }
        
        internal static string TXT_RENAME_FILENAME {
            get {
                return ResourceManager.GetString("TXT_RENAME_FILENAME", resourceCulture);
            }
        }
        
        internal static string TXT_RENDO {
            get {
                return ResourceManager.GetString("TXT_RENDO", resourceCulture);
            }
        }
        
        internal static string TXT_RENKEI {
            get {
                return ResourceManager.GetString("TXT_RENKEI", resourceCulture);
            }
        }
        
        internal static string TXT_RENKEI_BUI {
            get {
                return ResourceManager.GetString("TXT_RENKEI_BUI", resourceCulture);
            }
        }
        
        internal static string TXT_RENKEI_BUI_CODE {
            get {
                return ResourceManager.GetString("TXT_RENKEI_BUI_CODE", resourceCulture);
            }
        }
        
        internal static string TXT_REPLACE {
            get {
                return ResourceManager.GetString("TXT_REPLACE", resourceCulture);
            }
        }
        
        internal static string TXT_REPLACE_EN_EM {
            get {
                return ResourceManager.GetString("TXT_REPLACE_EN_EM", resourceCulture);
            }
        }
        
        internal static string TXT_REPLACE_STRING {
            get {
                return ResourceManager.GetString("TXT_REPLACE_STRING", resourceCulture);
            }
        }
        
        internal static string TXT_REPORT {
            get {
                return ResourceManager.GetString("TXT_REPORT", resourceCulture);
            }
        }
        
        internal static string TXT_REPORT_SHIJI_1 {
            get {
                return ResourceManager.GetString("TXT_REPORT_SHIJI_1", resourceCulture);
            }
        }
        
        internal static string TXT_REPORT_SHIJI_2 {
            get {
                return ResourceManager.GetString("TXT_REPORT_SHIJI_2", resourceCulture);
            }
        }
        
        internal static string TXT_REPORT_SHIJI_3 {
            get {
                return ResourceManager.GetString("TXT_REPORT_SHIJI_3", resourceCulture);
            }
        }
        
        internal static string TXT_RSS_KANRI {
            get {
                return ResourceManager.GetString("TXT_RSS_KANRI", resourceCulture);
            }
        }
        
        internal static string TXT_S110003_GUIDANCE1 {
            get {
                return ResourceManager.GetString("TXT_S110003_GUIDANCE1", resourceCulture);
            }
        }
        
        internal static string TXT_S110003_GUIDANCE2 {
            get {
                return ResourceManager.GetString("TXT_S110003_GUIDANCE2", resourceCulture);
            }
        }
        
        internal static string TXT_S110004_GUIDANCE1 {
            get {
                return ResourceManager.GetString("TXT_S110004_GUIDANCE1", resourceCulture);
            }
        }
        
        internal static string TXT_S110004_GUIDANCE2 {
            get {
                return ResourceManager.GetString("TXT_S110004_GUIDANCE2", resourceCulture);
            }
        }
        
        internal static string TXT_SA_PASSWORD {
            get {
                return ResourceManager.GetString("TXT_SA_PASSWORD", resourceCulture);
            }
        }
        
        internal static string TXT_SAIMOKU {
            get {
                return ResourceManager.GetString("TXT_SAIMOKU", resourceCulture);
            }
        }
        
        internal static string TXT_SAIMOKU_CODE {
            get {
                return ResourceManager.GetString("TXT_SAIMOKU_CODE", resourceCulture);
            }
        }
        
        internal static string TXT_SAIMOKU_CODE_PRIORITY {
            get {
                return ResourceManager.GetString("TXT_SAIMOKU_CODE_PRIORITY", resourceCulture);
            }
        }
        
        internal static string TXT_SAIMOKU_GAIBU {
            get {
                return ResourceManager.GetString("TXT_SAIMOKU_GAIBU", resourceCulture);
            }
        }
        
        internal static string TXT_SAIMOKU_MEISHO {
            get {
                return ResourceManager.GetString("TXT_SAIMOKU_MEISHO", resourceCulture);
            }
        }
        
        internal static string TXT_SAIMOKU_NAIBU {
            get {
                return ResourceManager.GetString("TXT_SAIMOKU_NAIBU", resourceCulture);
            }
        }
        
        internal static string TXT_SAIMOKU_NONE {
            get {
                return ResourceManager.GetString("TXT_SAIMOKU_NONE", resourceCulture);
            }
        }
        
        internal static string TXT_SAIMOKU_ZATSU {
            get {
                return ResourceManager.GetString("TXT_SAIMOKU_ZATSU", resourceCulture);
            }
        }
        
        internal static string TXT_SAKI {
            get {
                return ResourceManager.GetString("TXT_SAKI", resourceCulture);
            }
        }
        
        internal static string TXT_SANSHO {
            get {
                return ResourceManager.GetString("TXT_SANSHO", resourceCulture);
            }
        }
        
        internal static string TXT_SANSHO_FILENAME {
            get {
                return ResourceManager.GetString("TXT_SANSHO_FILENAME", resourceCulture);
            }
        }
        
        internal static string TXT_SANSHO_HEYA_MASTER {
            get {
                return ResourceManager.GetString("TXT_SANSHO_HEYA_MASTER", resourceCulture);
            }
        }
        
        internal static string TXT_SANSHO_HYOJI {
            get {
                return ResourceManager.GetString("TXT_SANSHO_HYOJI", resourceCulture);
            }
        }
        
        internal static string TXT_SANSHO_MASTER {
            get {
                return ResourceManager.GetString("TXT_SANSHO_MASTER", resourceCulture);
            }
        }
        
        internal static string TXT_SAVE_FOLDER_CORON {
            get {
                return ResourceManager.GetString("TXT_SAVE_FOLDER_CORON", resourceCulture);
            }
        }
        
        internal static string TXT_SAVE_OPTION {
            get {
                return ResourceManager.GetString("TXT_SAVE_OPTION", resourceCulture);
            }
        }
        
        internal static string TXT_SCALE_2 {
            get {
                return ResourceManager.GetString("TXT_SCALE_2", resourceCulture);
            }
        }
        
        internal static string TXT_SCALE_3 {
            get {
                return ResourceManager.GetString("TXT_SCALE_3", resourceCulture);
            }
        }
        
        internal static string TXT_SEARCH {
            get {
                return ResourceManager.GetString("TXT_SEARCH", resourceCulture);
            }
        }
        
        internal static string TXT_SEARCH_HEYA_NM {
            get {
                return ResourceManager.GetString("TXT_SEARCH_HEYA_NM", resourceCulture);
            }
        }
        
        internal static string TXT_SEARCH_HEYA_NM_SHIBORIKOMI {
            get {
                return ResourceManager.GetString("TXT_SEARCH_HEYA_NM_SHIBORIKOMI", resourceCulture);
            }
        }
        
        internal static string TXT_SEARCH_MOJI {
            get {
                return ResourceManager.GetString("TXT_SEARCH_MOJI", resourceCulture);
            }
        }
        
        internal static string TXT_SEARCH_STRING {
            get {
                return ResourceManager.GetString("TXT_SEARCH_STRING", resourceCulture);
            }
        }
        
        internal static string TXT_SEARCH_STRING_COLON {
            get {
                return ResourceManager.GetString("TXT_SEARCH_STRING_COLON", resourceCulture);
            }
        }
        
        internal static string TXT_SEARCH_TARGET {
            get {
                return ResourceManager.GetString("TXT_SEARCH_TARGET", resourceCulture);
            }
        }
    }
}
