namespace K_FN_CLIENT.Resource {
    internal partial class Display {
 
        internal static string TXT_SELECT {
            get {
                return ResourceManager.GetString("TXT_SELECT", resourceCulture);
            }
        }
        
        internal static string TXT_SELECT_CSV {
            get {
                return ResourceManager.GetString("TXT_SELECT_CSV", resourceCulture);
            }
        }
        
        internal static string TXT_SELECT_FOLDER {
            get {
                return ResourceManager.GetString("TXT_SELECT_FOLDER", resourceCulture);
            }
        }
        
        internal static string TXT_SELECT_MOVE_BUKEN {
            get {
                return ResourceManager.GetString("TXT_SELECT_MOVE_BUKEN", resourceCulture);
            }
        }
        
        internal static string TXT_SELECTING_FOLDER {
            get {
                return ResourceManager.GetString("TXT_SELECTING_FOLDER", resourceCulture);
            }
        }
        
        internal static string TXT_SENDO {
            get {
                return ResourceManager.GetString("TXT_SENDO", resourceCulture);
            }
        }
        
        internal static string TXT_SEQ {
            get {
                return ResourceManager.GetString("TXT_SEQ", resourceCulture);
            }
        }
        
        internal static string TXT_SERVER {
            get {
                return ResourceManager.GetString("TXT_SERVER", resourceCulture);
            }
        }
        
        internal static string TXT_SERVER_COLON {
            get {
                return ResourceManager.GetString("TXT_SERVER_COLON", resourceCulture);
            }
        }
        
        internal static string TXT_SERVER_NAME {
            get {
                return ResourceManager.GetString("TXT_SERVER_NAME", resourceCulture);
            }
        }
        
        internal static string TXT_SERVER_S {
            get {
                return ResourceManager.GetString("TXT_SERVER_S", resourceCulture);
            }
        }
        
        internal static string TXT_SET_BUI_MEISHO_CHAR {
            get {
                return ResourceManager.GetString("TXT_SET_BUI_MEISHO_CHAR", resourceCulture);
            }
        }
        
        internal static string TXT_SET_HEYA_NO {
            get {
                return ResourceManager.GetString("TXT_SET_HEYA_NO", resourceCulture);
            }
        }
        
        internal static string TXT_SET_JIDO {
            get {
                return ResourceManager.GetString("TXT_SET_JIDO", resourceCulture);
            }
        }
        
        internal static string TXT_SET_JIDO_ENZAN {
            get {
                return ResourceManager.GetString("TXT_SET_JIDO_ENZAN", resourceCulture);
            }
        }
        
        internal static string TXT_SET_MENSEKI {
            get {
                return ResourceManager.GetString("TXT_SET_MENSEKI", resourceCulture);
            }
        }
        
        internal static string TXT_SET_SAIMOKU_CODE {
            get {
                return ResourceManager.GetString("TXT_SET_SAIMOKU_CODE", resourceCulture);
            }
        }
        
        internal static string TXT_SET_ZOGEN_SHIKI_KIGO {
            get {
                return ResourceManager.GetString("TXT_SET_ZOGEN_SHIKI_KIGO", resourceCulture);
            }
        }
        
        internal static string TXT_SET_ZOGEN_SHIKI_NUMERIC {
            get {
                return ResourceManager.GetString("TXT_SET_ZOGEN_SHIKI_NUMERIC", resourceCulture);
            }
        }
        
        internal static string TXT_SETEI {
            get {
                return ResourceManager.GetString("TXT_SETEI", resourceCulture);
            }
        }
        
        internal static string TXT_SETEI_CELLCOLOR {
            get {
                return ResourceManager.GetString("TXT_SETEI_CELLCOLOR", resourceCulture);
            }
        }
        
        internal static string TXT_SETEI_CODE {
            get {
                return ResourceManager.GetString("TXT_SETEI_CODE", resourceCulture);
            }
        }
        
        internal static string TXT_SETEI_COLOR {
            get {
                return ResourceManager.GetString("TXT_SETEI_COLOR", resourceCulture);
            }
        }
        
        internal static string TXT_SETEI_COMMON_OPTION {
            get {
                return ResourceManager.GetString("TXT_SETEI_COMMON_OPTION", resourceCulture);
            }
        }
        
        internal static string TXT_SETEI_COMPASS_OUTPUT {
            get {
                return ResourceManager.GetString("TXT_SETEI_COMPASS_OUTPUT", resourceCulture);
            }
        }
        
        internal static string TXT_SETEI_CORNER_POLE_SUBTRACT {
            get {
                return ResourceManager.GetString("TXT_SETEI_CORNER_POLE_SUBTRACT", resourceCulture);
            }
        }
        
        internal static string TXT_SETEI_DAI_BUI_MEISHO {
            get {
                return ResourceManager.GetString("TXT_SETEI_DAI_BUI_MEISHO", resourceCulture);
            }
        }
        
        internal static string TXT_SETEI_ERROR_DISP {
            get {
                return ResourceManager.GetString("TXT_SETEI_ERROR_DISP", resourceCulture);
            }
        }
        
        internal static string TXT_SETEI_KAMOKU {
            get {
                return ResourceManager.GetString("TXT_SETEI_KAMOKU", resourceCulture);
            }
        }
        
        internal static string TXT_SETEI_KEISAN_JOKEN {
            get {
                return ResourceManager.GetString("TXT_SETEI_KEISAN_JOKEN", resourceCulture);
            }
        }
        
        internal static string TXT_SETEI_MASTER_KANKYO {
            get {
                return ResourceManager.GetString("TXT_SETEI_MASTER_KANKYO", resourceCulture);
            }
        }
        
        internal static string TXT_SETEI_MEISHO_MASTER {
            get {
                return ResourceManager.GetString("TXT_SETEI_MEISHO_MASTER", resourceCulture);
            }
        }
        
        internal static string TXT_SETEI_MEISHO_SPACE {
            get {
                return ResourceManager.GetString("TXT_SETEI_MEISHO_SPACE", resourceCulture);
            }
        }
        
        internal static string TXT_SETEI_OPTION {
            get {
                return ResourceManager.GetString("TXT_SETEI_OPTION", resourceCulture);
            }
        }
        
        internal static string TXT_SETEI_OUTPUT {
            get {
                return ResourceManager.GetString("TXT_SETEI_OUTPUT", resourceCulture);
            }
        }
        
        internal static string TXT_SETEI_SHIAGE_MASTER_SANSHO_INITIAL {
            get {
                return ResourceManager.GetString("TXT_SETEI_SHIAGE_MASTER_SANSHO_INITIAL", resourceCulture);
            }
        }
        
        internal static string TXT_SETEI_SHOT_CODE {
            get {
                return ResourceManager.GetString("TXT_SETEI_SHOT_CODE", resourceCulture);
            }
        }
        
        internal static string TXT_SETEI_TATEGU_MOKUZAI_KAMOKU_INITIAL {
            get {
                return ResourceManager.GetString("TXT_SETEI_TATEGU_MOKUZAI_KAMOKU_INITIAL", resourceCulture);
            }
        }
        
        internal static string TXT_SETS_SURYO {
            get {
                return ResourceManager.GetString("TXT_SETS_SURYO", resourceCulture);
            }
        }
        
        internal static string TXT_SHAREABLE {
            get {
                return ResourceManager.GetString("TXT_SHAREABLE", resourceCulture);
            }
        }
        
        internal static string TXT_SHIAGE {
            get {
                return ResourceManager.GetString("TXT_SHIAGE", resourceCulture);
            }
        }
        
        internal static string TXT_SHIAGE_64_KIKAKU_60 {
            get {
                return ResourceManager.GetString("TXT_SHIAGE_64_KIKAKU_60", resourceCulture);
            }
        }
        
        internal static string TXT_SHIAGE_BASHO_BUI {
            get {
                return ResourceManager.GetString("TXT_SHIAGE_BASHO_BUI", resourceCulture);
            }
        }
        
        internal static string TXT_SHIAGE_BUI_BASHO {
            get {
                return ResourceManager.GetString("TXT_SHIAGE_BUI_BASHO", resourceCulture);
            }
        }
        
        internal static string TXT_SHIAGE_BUIBETSU_SURYO_HIKAKUHYO {
            get {
                return ResourceManager.GetString("TXT_SHIAGE_BUIBETSU_SURYO_HIKAKUHYO", resourceCulture);
            }
        }
        
        internal static string TXT_SHIAGE_CD_YUSEN_SETUMEI {
            get {
                return ResourceManager.GetString("TXT_SHIAGE_CD_YUSEN_SETUMEI", resourceCulture);
            }
        }
        
        internal static string TXT_SHIAGE_CODE {
            get {
                return ResourceManager.GetString("TXT_SHIAGE_CODE", resourceCulture);
            }
        }
        
        internal static string TXT_SHIAGE_CODE_FURIKAE {
            get {
                return ResourceManager.GetString("TXT_SHIAGE_CODE_FURIKAE", resourceCulture);
            }
        }
        
        internal static string TXT_SHIAGE_CODE_FURIKAE_MODE {
            get {
                return ResourceManager.GetString("TXT_SHIAGE_CODE_FURIKAE_MODE", resourceCulture);
            }
        }
        
        internal static string TXT_SHIAGE_CODE_ORDER {
            get {
                return ResourceManager.GetString("TXT_SHIAGE_CODE_ORDER", resourceCulture);
            }
        }
        
        internal static string TXT_SHIAGE_FUICHI_CHECK {
            get {
                return ResourceManager.GetString("TXT_SHIAGE_FUICHI_CHECK", resourceCulture);
            }
        }
        
        internal static string TXT_SHIAGE_GROUP {
            get {
                return ResourceManager.GetString("TXT_SHIAGE_GROUP", resourceCulture);
            }
        }
        
        internal static string TXT_SHIAGE_HEYA {
            get {
                return ResourceManager.GetString("TXT_SHIAGE_HEYA", resourceCulture);
            }
        }
        
        internal static string TXT_SHIAGE_HEYA_BETSU_SURYO_HIKAKUHYO {
            get {
                return ResourceManager.GetString("TXT_SHIAGE_HEYA_BETSU_SURYO_HIKAKUHYO", resourceCulture);
            }
        }
        
        internal static string TXT_SHIAGE_HIKAKUHYO {
            get {
                return ResourceManager.GetString("TXT_SHIAGE_HIKAKUHYO", resourceCulture);
            }
        }
        
        internal static string TXT_SHIAGE_LANDANIA {
            get {
                return ResourceManager.GetString("TXT_SHIAGE_LANDANIA", resourceCulture);
            }
        }
        
        internal static string TXT_SHIAGE_KEISANSHO {
            get {
                return ResourceManager.GetString("TXT_SHIAGE_KEISANSHO", resourceCulture);
            }
        }
        
        internal static string TXT_SHIAGE_KIKAKU {
            get {
                return ResourceManager.GetString("TXT_SHIAGE_KIKAKU", resourceCulture);
            }
        }
        
        internal static string TXT_SHIAGE_KIKAKU_32 {
            get {
                return ResourceManager.GetString("TXT_SHIAGE_KIKAKU_32", resourceCulture);
            }
        }
        
        internal static string TXT_SHIAGE_KIKAKU_64 {
            get {
                return ResourceManager.GetString("TXT_SHIAGE_KIKAKU_64", resourceCulture);
            }
        }
        
        internal static string TXT_SHIAGE_KIKAKU_INPUT {
            get {
                return ResourceManager.GetString("TXT_SHIAGE_KIKAKU_INPUT", resourceCulture);
            }
        }
        
        internal static string TXT_SHIAGE_KIKAKU_KANRENZUKE {
            get {
                return ResourceManager.GetString("TXT_SHIAGE_KIKAKU_KANRENZUKE", resourceCulture);
            }
        }
        
        internal static string TXT_SHIAGE_KUBUN {
            get {
                return ResourceManager.GetString("TXT_SHIAGE_KUBUN", resourceCulture);
            }
        }
        
        internal static string TXT_SHIAGE_KUBUN_BETSU {
            get {
                return ResourceManager.GetString("TXT_SHIAGE_KUBUN_BETSU", resourceCulture);
            }
        }
        
        internal static string TXT_SHIAGE_KUBUN_CODE {
            get {
                return ResourceManager.GetString("TXT_SHIAGE_KUBUN_CODE", resourceCulture);
            }
        }
        
        internal static string TXT_SHIAGE_KUBUN_COMMENT_MEISHO {
            get {
                return ResourceManager.GetString("TXT_SHIAGE_KUBUN_COMMENT_MEISHO", resourceCulture);
            }
        }
        
        internal static string TXT_SHIAGE_KUBUN_MEISHO {
            get {
                return ResourceManager.GetString("TXT_SHIAGE_KUBUN_MEISHO", resourceCulture);
            }
        }
        
        internal static string TXT_SHIAGE_KUBUN_SETEI {
            get {
                return ResourceManager.GetString("TXT_SHIAGE_KUBUN_SETEI", resourceCulture);
            }
        }
        
        internal static string TXT_SHIAGE_KUBUN_SHUKEI {
            get {
                return ResourceManager.GetString("TXT_SHIAGE_KUBUN_SHUKEI", resourceCulture);
            }
        }
        
        internal static string TXT_SHIAGE_LIST_ASHUKU_TORIKOMI {
            get {
                return ResourceManager.GetString("TXT_SHIAGE_LIST_ASHUKU_TORIKOMI", resourceCulture);
            }
        }
        
        internal static string TXT_SHIAGE_LIST_BUI_CODE {
            get {
                return ResourceManager.GetString("TXT_SHIAGE_LIST_BUI_CODE", resourceCulture);
            }
        }
        
        internal static string TXT_SHIAGE_LIST_TORIKOMI {
            get {
                return ResourceManager.GetString("TXT_SHIAGE_LIST_TORIKOMI", resourceCulture);
            }
        }
        
        internal static string TXT_SHIAGE_LISTFILE {
            get {
                return ResourceManager.GetString("TXT_SHIAGE_LISTFILE", resourceCulture);
            }
        }
        
        internal static string TXT_SHIAGE_MEISHO {
            get {
                return ResourceManager.GetString("TXT_SHIAGE_MEISHO", resourceCulture);
            }
        }
        
        internal static string TXT_SHIAGE_MEISHO_CODE {
            get {
                return ResourceManager.GetString("TXT_SHIAGE_MEISHO_CODE", resourceCulture);
            }
        }
        
        internal static string TXT_SHIAGE_MEISHO_COLON {
            get {
                return ResourceManager.GetString("TXT_SHIAGE_MEISHO_COLON", resourceCulture);
            }
        }
        
        internal static string TXT_SHIAGE_MEISHO_KIKAKU_MEISHO {
            get {
                return ResourceManager.GetString("TXT_SHIAGE_MEISHO_KIKAKU_MEISHO", resourceCulture);
            }
        }
        
        internal static string TXT_SHIAGE_MEISHO_KIKAKU_MEISHO_MASTER {
            get {
                return ResourceManager.GetString("TXT_SHIAGE_MEISHO_KIKAKU_MEISHO_MASTER", resourceCulture);
            }
        }
        
        internal static string TXT_SHIAGE_MEISHO_LOWER {
            get {
                return ResourceManager.GetString("TXT_SHIAGE_MEISHO_LOWER", resourceCulture);
            }
        }
        
        internal static string TXT_SHIAGE_MEISHO_MASTER {
            get {
                return ResourceManager.GetString("TXT_SHIAGE_MEISHO_MASTER", resourceCulture);
            }
        }
        
        internal static string TXT_SHIAGE_MEISHO_UPPER {
            get {
                return ResourceManager.GetString("TXT_SHIAGE_MEISHO_UPPER", resourceCulture);
            }
        }
        
        internal static string TXT_SHIAGE_SEKISAN_SYSTEM {
            get {
                return ResourceManager.GetString("TXT_SHIAGE_SEKISAN_SYSTEM", resourceCulture);
            }
        }
        
        internal static string TXT_SHIAGEHYO {
            get {
                return ResourceManager.GetString("TXT_SHIAGEHYO", resourceCulture);
            }
        }
        
        internal static string TXT_SHIAGELIST {
            get {
                return ResourceManager.GetString("TXT_SHIAGELIST", resourceCulture);
            }
        }
        
        internal static string TXT_SHIAGELIST_CODE_PRIORITY {
            get {
                return ResourceManager.GetString("TXT_SHIAGELIST_CODE_PRIORITY", resourceCulture);
            }
        }
        
        internal static string TXT_SHIAGELIST_DISP_ORDER {
            get {
                return ResourceManager.GetString("TXT_SHIAGELIST_DISP_ORDER", resourceCulture);
            }
        }
        
        internal static string TXT_SHIAGELIST_OUTPUT_COLUMNS {
            get {
                return ResourceManager.GetString("TXT_SHIAGELIST_OUTPUT_COLUMNS", resourceCulture);
            }
        }
        
        internal static string TXT_SHIAGELIST_OUTPUT_ORDER {
            get {
                return ResourceManager.GetString("TXT_SHIAGELIST_OUTPUT_ORDER", resourceCulture);
            }
        }
        
        internal static string TXT_SHINKI {
            get {
                return ResourceManager.GetString("TXT_SHINKI", resourceCulture);
            }
        }
        
        internal static string TXT_SHIRYO_1 {
            get {
                return ResourceManager.GetString("TXT_SHIRYO_1", resourceCulture);
            }
        }
        
        internal static string TXT_SHIRYO_SURYO {
            get {
                return ResourceManager.GetString("TXT_SHIRYO_SURYO", resourceCulture);
            }
        }
        
        internal static string TXT_SHIRYO_SURYO_BUI_CODE {
            get {
                return ResourceManager.GetString("TXT_SHIRYO_SURYO_BUI_CODE", resourceCulture);
            }
        }
        
        internal static string TXT_SHIRYO_UMU {
            get {
                return ResourceManager.GetString("TXT_SHIRYO_UMU", resourceCulture);
            }
        }
        
        internal static string TXT_SHISHA_GONYU {
            get {
                return ResourceManager.GetString("TXT_SHISHA_GONYU", resourceCulture);
            }
        }
        
        internal static string TXT_SHITAJI_ALSO {
            get {
                return ResourceManager.GetString("TXT_SHITAJI_ALSO", resourceCulture);
            }
        }
        
        internal static string TXT_SHITAJIZAI {
            get {
                return ResourceManager.GetString("TXT_SHITAJIZAI", resourceCulture);
            }
        }
        
        internal static string TXT_SHIYO_DATA_YORYO {
            get {
                return ResourceManager.GetString("TXT_SHIYO_DATA_YORYO", resourceCulture);
            }
        }
        
        internal static string TXT_SHIYOCHU_DATA {
            get {
                return ResourceManager.GetString("TXT_SHIYOCHU_DATA", resourceCulture);
            }
        }
        
        internal static string TXT_SHO_BUI_LOWER {
            get {
                return ResourceManager.GetString("TXT_SHO_BUI_LOWER", resourceCulture);
            }
        }
        
        internal static string TXT_SHO_BUI_UPPER {
            get {
                return ResourceManager.GetString("TXT_SHO_BUI_UPPER", resourceCulture);
            }
        }
        
        internal static string TXT_SHOSU_2 {
            get {
                return ResourceManager.GetString("TXT_SHOSU_2", resourceCulture);
            }
        }
        
        internal static string TXT_SHOSU_3 {
            get {
                return ResourceManager.GetString("TXT_SHOSU_3", resourceCulture);
            }
        }
        
        internal static string TXT_SHUBETSU {
            get {
                return ResourceManager.GetString("TXT_SHUBETSU", resourceCulture);
            }
        }
        
        internal static string TXT_SHUCHO {
            get {
                return ResourceManager.GetString("TXT_SHUCHO", resourceCulture);
            }
        }
        
        internal static string TXT_SHUCHO_ATARI {
            get {
                return ResourceManager.GetString("TXT_SHUCHO_ATARI", resourceCulture);
            }
        }
        
        internal static string TXT_SHUCHO_KIGO {
            get {
                return ResourceManager.GetString("TXT_SHUCHO_KIGO", resourceCulture);
            }
        }
        
        internal static string TXT_SHUCHO_M {
            get {
                return ResourceManager.GetString("TXT_SHUCHO_M", resourceCulture);
            }
        }
        
        internal static string TXT_SHUKEI {
            get {
                return ResourceManager.GetString("TXT_SHUKEI", resourceCulture);
            }
        }
        
        internal static string TXT_SHUKEI_1 {
            get {
                return ResourceManager.GetString("TXT_SHUKEI_1", resourceCulture);
            }
        }
        
        internal static string TXT_SHUKEI_BETSU {
            get {
                return ResourceManager.GetString("TXT_SHUKEI_BETSU", resourceCulture);
            }
        }
        
        internal static string TXT_SHUKEI_BUI {
            get {
                return ResourceManager.GetString("TXT_SHUKEI_BUI", resourceCulture);
            }
        }
        
        internal static string TXT_SHUKEI_BUI_CODE {
            get {
                return ResourceManager.GetString("TXT_SHUKEI_BUI_CODE", resourceCulture);
            }
        }
        
        internal static string TXT_SHUKEI_CODE {
            get {
                return ResourceManager.GetString("TXT_SHUKEI_CODE", resourceCulture);
            }
        }
        
        internal static string TXT_SHUKEI_KAIBETSU {
            get {
                return ResourceManager.GetString("TXT_SHUKEI_KAIBETSU", resourceCulture);
            }
        }
        
        internal static string TXT_SHUKEI_KAMOKUBETSU {
            get {
                return ResourceManager.GetString("TXT_SHUKEI_KAMOKUBETSU", resourceCulture);
            }
        }
        
        internal static string TXT_SHUKEI_KAMOKUBETSU_KAIBETSU {
            get {
                return ResourceManager.GetString("TXT_SHUKEI_KAMOKUBETSU_KAIBETSU", resourceCulture);
            }
        }
        
        internal static string TXT_SHUKEI_KBN {
            get {
                return ResourceManager.GetString("TXT_SHUKEI_KBN", resourceCulture);
            }
        }
        
        internal static string TXT_SHUKEI_MEISHO {
            get {
                return ResourceManager.GetString("TXT_SHUKEI_MEISHO", resourceCulture);
            }
        }
        
        internal static string TXT_SHUKEI_PATTERN {
            get {
                return ResourceManager.GetString("TXT_SHUKEI_PATTERN", resourceCulture);
            }
        }
        
        internal static string TXT_SHUKEI_TYPE {
            get {
                return ResourceManager.GetString("TXT_SHUKEI_TYPE", resourceCulture);
            }
        }
        
        internal static string TXT_SHUKEI_ZAIRYO_SURYO {
            get {
                return ResourceManager.GetString("TXT_SHUKEI_ZAIRYO_SURYO", resourceCulture);
            }
        }
        
        internal static string TXT_SHUMOKU {
            get {
                return ResourceManager.GetString("TXT_SHUMOKU", resourceCulture);
            }
        }
        
        internal static string TXT_SHUMOKU_CODE {
            get {
                return ResourceManager.GetString("TXT_SHUMOKU_CODE", resourceCulture);
            }
        }
        
        internal static string TXT_SHUMOKU_MEISHO {
            get {
                return ResourceManager.GetString("TXT_SHUMOKU_MEISHO", resourceCulture);
            }
        }
        
        internal static string TXT_SINGLE_CSV {
            get {
                return ResourceManager.GetString("TXT_SINGLE_CSV", resourceCulture);
            }
        }
        
        internal static string TXT_SINGLE_CSV_SHIAGE_LIST_COUNT {
            get {
                return ResourceManager.GetString("TXT_SINGLE_CSV_SHIAGE_LIST_COUNT", resourceCulture);
            }
        }
        
        internal static string TXT_SIZE_EXAMPLE {
            get {
                return ResourceManager.GetString("TXT_SIZE_EXAMPLE", resourceCulture);
            }
        }
        
        internal static string TXT_SIZE_EXAMPLE_WH {
            get {
                return ResourceManager.GetString("TXT_SIZE_EXAMPLE_WH", resourceCulture);
            }
        }
        
        internal static string TXT_SLM {
            get {
                return ResourceManager.GetString("TXT_SLM", resourceCulture);
            }
        }
        
        internal static string TXT_SOMENSEKI_M2 {
            get {
                return ResourceManager.GetString("TXT_SOMENSEKI_M2", resourceCulture);
            }
        }
        
        internal static string TXT_SONOTA {
            get {
                return ResourceManager.GetString("TXT_SONOTA", resourceCulture);
            }
        }
        
        internal static string TXT_SORT_CHARACTER {
            get {
                return ResourceManager.GetString("TXT_SORT_CHARACTER", resourceCulture);
            }
        }
        
        internal static string TXT_SORT_CONDITION {
            get {
                return ResourceManager.GetString("TXT_SORT_CONDITION", resourceCulture);
            }
        }
        
        internal static string TXT_SORT_NUMERIC {
            get {
                return ResourceManager.GetString("TXT_SORT_NUMERIC", resourceCulture);
            }
        }
        
        internal static string TXT_SORT_ORDER {
            get {
                return ResourceManager.GetString("TXT_SORT_ORDER", resourceCulture);
            }
        }
        
        internal static string TXT_SORT_TATEGULIST {
            get {
                return ResourceManager.GetString("TXT_SORT_TATEGULIST", resourceCulture);
            }
        }
        
        internal static string TXT_SPACE_BASHO_16_CHAR {
            get {
                return ResourceManager.GetString("TXT_SPACE_BASHO_16_CHAR", resourceCulture);
            }
        }
        
        internal static string TXT_SPACE_BASHO_ADD_BUI {
            get {
                return ResourceManager.GetString("TXT_SPACE_BASHO_ADD_BUI", resourceCulture);
            }
        }
        
        internal static string TXT_SPACE_BASHO_MEISHO {
            get {
                return ResourceManager.GetString("TXT_SPACE_BASHO_MEISHO", resourceCulture);
            }
        }
        
        internal static string TXT_SPACE_BUI_16_CHAR {
            get {
                return ResourceManager.GetString("TXT_SPACE_BUI_16_CHAR", resourceCulture);
            }
        }
        
        internal static string TXT_SPACE_BUI_ADD_MEISHO {
            get {
                return ResourceManager.GetString("TXT_SPACE_BUI_ADD_MEISHO", resourceCulture);
            }
        }
        
        internal static string TXT_SPACE_BUI_MEISHO {
            get {
                return ResourceManager.GetString("TXT_SPACE_BUI_MEISHO", resourceCulture);
            }
        }
        
        internal static string TXT_SPACE_DATA_ONLY {
            get {
                return ResourceManager.GetString("TXT_SPACE_DATA_ONLY", resourceCulture);
            }
        }
        
        internal static string TXT_SPACE_FROMTO {
            get {
                return ResourceManager.GetString("TXT_SPACE_FROMTO", resourceCulture);
            }
        }
        
        internal static string TXT_SPACE_MEISHO_GEDAN {
            get {
                return ResourceManager.GetString("TXT_SPACE_MEISHO_GEDAN", resourceCulture);
            }
        }
        
        internal static string TXT_SPACE_MEISHO_GEDAN_16_CHAR {
            get {
                return ResourceManager.GetString("TXT_SPACE_MEISHO_GEDAN_16_CHAR", resourceCulture);
            }
        }
        
        internal static string TXT_SPACE_MEISHO_GEDAN_16_CHAR_COMMENT {
            get {
                return ResourceManager.GetString("TXT_SPACE_MEISHO_GEDAN_16_CHAR_COMMENT", resourceCulture);
            }
        }
        
        internal static string TXT_SPACE_MEISHO_GEDAN_COMMENT {
            get {
                return ResourceManager.GetString("TXT_SPACE_MEISHO_GEDAN_COMMENT", resourceCulture);
            }
        }
        
        internal static string TXT_SPACE_MEISHO_JODAN_16_CHAR {
            get {
                return ResourceManager.GetString("TXT_SPACE_MEISHO_JODAN_16_CHAR", resourceCulture);
            }
        }
        
        internal static string TXT_SPACE_X {
            get {
                return ResourceManager.GetString("TXT_SPACE_X", resourceCulture);
            }
        }
        
        internal static string TXT_SQUARE_METER {
            get {
                return ResourceManager.GetString("TXT_SQUARE_METER", resourceCulture);
            }
        }
        
        internal static string TXT_STAND_ALONE {
            get {
                return ResourceManager.GetString("TXT_STAND_ALONE", resourceCulture);
            }
        }
        
        internal static string TXT_STANDARD_VALUE {
            get {
                return ResourceManager.GetString("TXT_STANDARD_VALUE", resourceCulture);
            }
        }
        
        internal static string TXT_START_PAGE {
            get {
                return ResourceManager.GetString("TXT_START_PAGE", resourceCulture);
            }
        }
        
        internal static string TXT_START_PAGE_JA {
            get {
                return ResourceManager.GetString("TXT_START_PAGE_JA", resourceCulture);
            }
        }
        
        internal static string TXT_STRING_ADD {
            get {
                return ResourceManager.GetString("TXT_STRING_ADD", resourceCulture);
            }
        }
        
        internal static string TXT_SUBETE {
            get {
                return ResourceManager.GetString("TXT_SUBETE", resourceCulture);
            }
        }
        
        internal static string TXT_SUGATAZU_MASTER {
            get {
                return ResourceManager.GetString("TXT_SUGATAZU_MASTER", resourceCulture);
            }
        }
        
        internal static string TXT_SUNPO {
            get {
                return ResourceManager.GetString("TXT_SUNPO", resourceCulture);
            }
        }
        
        internal static string TXT_SURYO {
            get {
                return ResourceManager.GetString("TXT_SURYO", resourceCulture);
            }
        }
        
        internal static string TXT_SURYO_1 {
            get {
                return ResourceManager.GetString("TXT_SURYO_1", resourceCulture);
            }
        }
        
        internal static string TXT_SURYO_1_ONLY {
            get {
                return ResourceManager.GetString("TXT_SURYO_1_ONLY", resourceCulture);
            }
        }
        
        internal static string TXT_SURYO_2 {
            get {
                return ResourceManager.GetString("TXT_SURYO_2", resourceCulture);
            }
        }
        
        internal static string TXT_SURYO_MARUME_HOHO {
            get {
                return ResourceManager.GetString("TXT_SURYO_MARUME_HOHO", resourceCulture);
            }
        }
        
        internal static string TXT_SWITCH {
            get {
                return ResourceManager.GetString("TXT_SWITCH", resourceCulture);
            }
        }
        
        internal static string TXT_SYORI_NAIYO {
            get {
                return ResourceManager.GetString("TXT_SYORI_NAIYO", resourceCulture);
            }
        }
        
        internal static string TXT_SYSTEM_MASTER_ASHUKU_TORIKOMI {
            get {
                return ResourceManager.GetString("TXT_SYSTEM_MASTER_ASHUKU_TORIKOMI", resourceCulture);
            }
        }
        
        internal static string TXT_SYSTEM_MASTER_TORIKOMI {
            get {
                return ResourceManager.GetString("TXT_SYSTEM_MASTER_TORIKOMI", resourceCulture);
            }
        }
        
        internal static string TXT_SYSTEM_MASTER_UPDATE {
            get {
                return ResourceManager.GetString("TXT_SYSTEM_MASTER_UPDATE", resourceCulture);
            }
        }
        
        internal static string TXT_TACHIAGARI {
            get {
                return ResourceManager.GetString("TXT_TACHIAGARI", resourceCulture);
            }
        }
        
        internal static string TXT_TACHIAGARI_M {
            get {
                return ResourceManager.GetString("TXT_TACHIAGARI_M", resourceCulture);
            }
        }
        
        internal static string TXT_TACHIAGARI_MENSEKI {
            get {
                return ResourceManager.GetString("TXT_TACHIAGARI_MENSEKI", resourceCulture);
            }
        }
        
        internal static string TXT_TAKASA {
            get {
                return ResourceManager.GetString("TXT_TAKASA", resourceCulture);
            }
        }
        
        internal static string TXT_TANI {
            get {
                return ResourceManager.GetString("TXT_TANI", resourceCulture);
            }
        }
        
        internal static string TXT_TANI_1 {
            get {
                return ResourceManager.GetString("TXT_TANI_1", resourceCulture);
            }
        }
        
        internal static string TXT_TANI_CODE {
            get {
                return ResourceManager.GetString("TXT_TANI_CODE", resourceCulture);
            }
        }
        
        internal static string TXT_TANI_KUBUN {
            get {
                return ResourceManager.GetString("TXT_TANI_KUBUN", resourceCulture);
            }
        }
        
        internal static string TXT_TANI_MASTER {
            get {
                return ResourceManager.GetString("TXT_TANI_MASTER", resourceCulture);
            }
        }
        
        internal static string TXT_TANI_MEISHO {
            get {
                return ResourceManager.GetString("TXT_TANI_MEISHO", resourceCulture);
            }
        }
    }
}
