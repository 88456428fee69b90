namespace K_FN_CLIENT.Resource {
    internal partial class Display {
        
        internal static string BTN_KEYTIP_T {
            get {
                return ResourceManager.GetString("BTN_KEYTIP_T", resourceCulture);
            }
        }
        
        internal static string BTN_KEYTIP_U {
            get {
                return ResourceManager.GetString("BTN_KEYTIP_U", resourceCulture);
            }
        }
        
        internal static string BTN_KEYTIP_V {
            get {
                return ResourceManager.GetString("BTN_KEYTIP_V", resourceCulture);
            }
        }
        
        internal static string BTN_KEYTIP_W {
            get {
                return ResourceManager.GetString("BTN_KEYTIP_W", resourceCulture);
            }
        }
        
        internal static string BTN_KEYTIP_X {
            get {
                return ResourceManager.GetString("BTN_KEYTIP_X", resourceCulture);
            }
        }
        
        internal static string BTN_KEYTIP_Y {
            get {
                return ResourceManager.GetString("BTN_KEYTIP_Y", resourceCulture);
            }
        }
        
        internal static string BTN_KEYTIP_Z {
            get {
                return ResourceManager.GetString("BTN_KEYTIP_Z", resourceCulture);
            }
        }
        
        internal static string BTN_KIKAKU_MEISHO {
            get {
                return ResourceManager.GetString("BTN_KIKAKU_MEISHO", resourceCulture);
            }
        }
        
        internal static string BTN_KOSHIN_HEYA {
            get {
                return ResourceManager.GetString("BTN_KOSHIN_HEYA", resourceCulture);
            }
        }
        
        internal static string BTN_KOSHIN_KBN_KAMOKU {
            get {
                return ResourceManager.GetString("BTN_KOSHIN_KBN_KAMOKU", resourceCulture);
            }
        }
        
        internal static string BTN_KOTEI_LINE {
            get {
                return ResourceManager.GetString("BTN_KOTEI_LINE", resourceCulture);
            }
        }
        
        internal static string BTN_KOZO_MASTER {
            get {
                return ResourceManager.GetString("BTN_KOZO_MASTER", resourceCulture);
            }
        }
        
        internal static string BTN_KUBUN {
            get {
                return ResourceManager.GetString("BTN_KUBUN", resourceCulture);
            }
        }
        
        internal static string BTN_LIST {
            get {
                return ResourceManager.GetString("BTN_LIST", resourceCulture);
            }
        }
        
        internal static string BTN_LOGIN_USER_MASTER {
            get {
                return ResourceManager.GetString("BTN_LOGIN_USER_MASTER", resourceCulture);
            }
        }
        
        internal static string BTN_MASTER {
            get {
                return ResourceManager.GetString("BTN_MASTER", resourceCulture);
            }
        }
        
        internal static string BTN_MASTER_OUTPUT {
            get {
                return ResourceManager.GetString("BTN_MASTER_OUTPUT", resourceCulture);
            }
        }
        
        internal static string BTN_MAWARI_JIDO {
            get {
                return ResourceManager.GetString("BTN_MAWARI_JIDO", resourceCulture);
            }
        }
        
        internal static string BTN_MEISHO_MASTER {
            get {
                return ResourceManager.GetString("BTN_MEISHO_MASTER", resourceCulture);
            }
        }
        
        internal static string BTN_MINUS {
            get {
                return ResourceManager.GetString("BTN_MINUS", resourceCulture);
            }
        }
        
        internal static string BTN_MOKUZAI_LANDANIA {
            get {
                return ResourceManager.GetString("BTN_MOKUZAI_LANDANIA", resourceCulture);
            }
        }
        
        internal static string BTN_MOVE {
            get {
                return ResourceManager.GetString("BTN_MOVE", resourceCulture);
            }
        }
        
        internal static string BTN_MOVE_SURYO {
            get {
                return ResourceManager.GetString("BTN_MOVE_SURYO", resourceCulture);
            }
        }
        
        internal static string BTN_NAIBU {
            get {
                return ResourceManager.GetString("BTN_NAIBU", resourceCulture);
            }
        }
        
        internal static string BTN_NAIGAI {
            get {
                return ResourceManager.GetString("BTN_NAIGAI", resourceCulture);
            }
        }
        
        internal static string BTN_NAIGAI_SHIAGE_KBN {
            get {
                return ResourceManager.GetString("BTN_NAIGAI_SHIAGE_KBN", resourceCulture);
            }
        }
        
        internal static string BTN_NEW {
            get {
                return ResourceManager.GetString("BTN_NEW", resourceCulture);
            }
        }
        
        internal static string BTN_NEW_N_DOTS {
            get {
                return ResourceManager.GetString("BTN_NEW_N_DOTS", resourceCulture);
            }
        }
        
        internal static string BTN_NO {
            get {
                return ResourceManager.GetString("BTN_NO", resourceCulture);
            }
        }
        
        internal static string BTN_OK {
            get {
                return ResourceManager.GetString("BTN_OK", resourceCulture);
            }
        }
        
        internal static string BTN_OPEN {
            get {
                return ResourceManager.GetString("BTN_OPEN", resourceCulture);
            }
        }
        
        internal static string BTN_OPEN_O_DOTS {
            get {
                return ResourceManager.GetString("BTN_OPEN_O_DOTS", resourceCulture);
            }
        }
        
        internal static string BTN_OPTION {
            get {
                return ResourceManager.GetString("BTN_OPTION", resourceCulture);
            }
        }
        
        internal static string BTN_OUTPUT {
            get {
                return ResourceManager.GetString("BTN_OUTPUT", resourceCulture);
            }
        }
        
        internal static string BTN_OUTPUT_COMPASS_TEXT {
            get {
                return ResourceManager.GetString("BTN_OUTPUT_COMPASS_TEXT", resourceCulture);
            }
        }
        
        internal static string BTN_OUTPUT_CSV {
            get {
                return ResourceManager.GetString("BTN_OUTPUT_CSV", resourceCulture);
            }
        }
        
        internal static string BTN_OUTPUT9_8 {
            get {
                return ResourceManager.GetString("BTN_OUTPUT9_8", resourceCulture);
            }
        }
        
        internal static string BTN_OVERWRITE {
            get {
                return ResourceManager.GetString("BTN_OVERWRITE", resourceCulture);
            }
        }
        
        internal static string BTN_PAGE_DOWN_MARK {
            get {
                return ResourceManager.GetString("BTN_PAGE_DOWN_MARK", resourceCulture);
            }
        }
        
        internal static string BTN_PAGE_UP_MARK {
            get {
                return ResourceManager.GetString("BTN_PAGE_UP_MARK", resourceCulture);
            }
        }
        
        internal static string BTN_PASTE {
            get {
                return ResourceManager.GetString("BTN_PASTE", resourceCulture);
            }
        }
        
        internal static string BTN_PDF_YOMIKOMI {
            get {
                return ResourceManager.GetString("BTN_PDF_YOMIKOMI", resourceCulture);
            }
        }
        
        internal static string BTN_PLUS {
            get {
                return ResourceManager.GetString("BTN_PLUS", resourceCulture);
            }
        }
        
        internal static string BTN_PRINT {
            get {
                return ResourceManager.GetString("BTN_PRINT", resourceCulture);
            }
        }
        
        internal static string BTN_PRINT_ISHIKI {
            get {
                return ResourceManager.GetString("BTN_PRINT_ISHIKI", resourceCulture);
            }
        }
        
        internal static string BTN_RC_GAIYO_TORIKOMI {
            get {
                return ResourceManager.GetString("BTN_RC_GAIYO_TORIKOMI", resourceCulture);
            }
        }
        
        internal static string BTN_RC_TATEGU {
            get {
                return ResourceManager.GetString("BTN_RC_TATEGU", resourceCulture);
            }
        }
        
        internal static string BTN_READ {
            get {
                return ResourceManager.GetString("BTN_READ", resourceCulture);
            }
        }
        
        internal static string BTN_READ_ASHUKU_FILE {
            get {
                return ResourceManager.GetString("BTN_READ_ASHUKU_FILE", resourceCulture);
            }
        }
        
        internal static string BTN_READ_ASHUKU_FILE_R_DOTS {
            get {
                return ResourceManager.GetString("BTN_READ_ASHUKU_FILE_R_DOTS", resourceCulture);
            }
        }
        
        internal static string BTN_REDO {
            get {
                return ResourceManager.GetString("BTN_REDO", resourceCulture);
            }
        }
        
        internal static string BTN_REFRESH {
            get {
                return ResourceManager.GetString("BTN_REFRESH", resourceCulture);
            }
        }
        
        internal static string BTN_RENAME {
            get {
                return ResourceManager.GetString("BTN_RENAME", resourceCulture);
            }
        }
        
        internal static string BTN_RENAME_M_DOTS {
            get {
                return ResourceManager.GetString("BTN_RENAME_M_DOTS", resourceCulture);
            }
        }
        
        internal static string BTN_RENAME_SUBFOLDER {
            get {
                return ResourceManager.GetString("BTN_RENAME_SUBFOLDER", resourceCulture);
            }
        }
        
        internal static string BTN_REPLACE {
            get {
                return ResourceManager.GetString("BTN_REPLACE", resourceCulture);
            }
        }
        
        internal static string BTN_REPLACE_ALL {
            get {
                return ResourceManager.GetString("BTN_REPLACE_ALL", resourceCulture);
            }
        }
        
        internal static string BTN_REPLACE_TATEGU_KIGO_IKATSU {
            get {
                return ResourceManager.GetString("BTN_REPLACE_TATEGU_KIGO_IKATSU", resourceCulture);
            }
        }
        
        internal static string BTN_REQUEST_FORM {
            get {
                return ResourceManager.GetString("BTN_REQUEST_FORM", resourceCulture);
            }
        }
        
        internal static string BTN_RESET {
            get {
                return ResourceManager.GetString("BTN_RESET", resourceCulture);
            }
        }
        
        internal static string BTN_RESET_ALL {
            get {
                return ResourceManager.GetString("BTN_RESET_ALL", resourceCulture);
            }
        }
        
        internal static string BTN_RESET_LAYOUT {
            get {
                return ResourceManager.GetString("BTN_RESET_LAYOUT", resourceCulture);
            }
        }
        
        internal static string BTN_RESET_LINE {
            get {
                return ResourceManager.GetString("BTN_RESET_LINE", resourceCulture);
            }
        }
        
        internal static string BTN_RESET_SHIAGELIST {
            get {
                return ResourceManager.GetString("BTN_RESET_SHIAGELIST", resourceCulture);
            }
        }
        
        internal static string BTN_RESET_SURYO {
            get {
                return ResourceManager.GetString("BTN_RESET_SURYO", resourceCulture);
            }
        }
        
        internal static string BTN_RETURN_SHUMOKU_KAMOKU_SHUKE {
            get {
                return ResourceManager.GetString("BTN_RETURN_SHUMOKU_KAMOKU_SHUKE", resourceCulture);
            }
        }
        
        internal static string BTN_SAIMOKU {
            get {
                return ResourceManager.GetString("BTN_SAIMOKU", resourceCulture);
            }
        }
        
        internal static string BTN_SAKUZU {
            get {
                return ResourceManager.GetString("BTN_SAKUZU", resourceCulture);
            }
        }
        
        internal static string BTN_SANSHO {
            get {
                return ResourceManager.GetString("BTN_SANSHO", resourceCulture);
            }
        }
        
        internal static string BTN_SANSHO_MASTER {
            get {
                return ResourceManager.GetString("BTN_SANSHO_MASTER", resourceCulture);
            }
        }
        
        internal static string BTN_SANSHO_OTHER_BUKEN {
            get {
                return ResourceManager.GetString("BTN_SANSHO_OTHER_BUKEN", resourceCulture);
            }
        }
        
        internal static string BTN_SANSHO_OTHER_HEYA {
            get {
                return ResourceManager.GetString("BTN_SANSHO_OTHER_HEYA", resourceCulture);
            }
        }
        
        internal static string BTN_SANSHO_SHIAGEKUBUNBETSU_SURYO {
            get {
                return ResourceManager.GetString("BTN_SANSHO_SHIAGEKUBUNBETSU_SURYO", resourceCulture);
            }
        }
        
        internal static string BTN_SANSHO_SHIAGELIST {
            get {
                return ResourceManager.GetString("BTN_SANSHO_SHIAGELIST", resourceCulture);
            }
        }
        
        internal static string BTN_SANSHO_SUGATAZU_MASTER {
            get {
                return ResourceManager.GetString("BTN_SANSHO_SUGATAZU_MASTER", resourceCulture);
            }
        }
        
        internal static string BTN_SANSHO_TATEGU {
            get {
                return ResourceManager.GetString("BTN_SANSHO_TATEGU", resourceCulture);
            }
        }
        
        internal static string BTN_SANSHO_TATEGU_MAWARI {
            get {
                return ResourceManager.GetString("BTN_SANSHO_TATEGU_MAWARI", resourceCulture);
            }
        }
        
        internal static string BTN_SEARCH {
            get {
                return ResourceManager.GetString("BTN_SEARCH", resourceCulture);
            }
        }
        
        internal static string BTN_SEARCH_MISHIYO_LIST {
            get {
                return ResourceManager.GetString("BTN_SEARCH_MISHIYO_LIST", resourceCulture);
            }
        }
        
        internal static string BTN_SEARCH_NEXT {
            get {
                return ResourceManager.GetString("BTN_SEARCH_NEXT", resourceCulture);
            }
        }
        
        internal static string BTN_SEARCH_SHIAGE_LIST_CODE {
            get {
                return ResourceManager.GetString("BTN_SEARCH_SHIAGE_LIST_CODE", resourceCulture);
            }
        }
        
        internal static string BTN_SELECT {
            get {
                return ResourceManager.GetString("BTN_SELECT", resourceCulture);
            }
        }
        
        internal static string BTN_SELECT_ALL {
            get {
                return ResourceManager.GetString("BTN_SELECT_ALL", resourceCulture);
            }
        }
        
        internal static string BTN_SELECT_BUI {
            get {
                return ResourceManager.GetString("BTN_SELECT_BUI", resourceCulture);
            }
        }
        
        internal static string BTN_SELECT_BUKEN {
            get {
                return ResourceManager.GetString("BTN_SELECT_BUKEN", resourceCulture);
            }
        }
        
        internal static string BTN_SELECT_ICHIRANHYO {
            get {
                return ResourceManager.GetString("BTN_SELECT_ICHIRANHYO", resourceCulture);
            }
        }
        
        internal static string BTN_SELECT_IKATSU_IDO {
            get {
                return ResourceManager.GetString("BTN_SELECT_IKATSU_IDO", resourceCulture);
            }
        }
        
        internal static string BTN_SELECT_MOVE {
            get {
                return ResourceManager.GetString("BTN_SELECT_MOVE", resourceCulture);
            }
        }
        
        internal static string BTN_SELECT_MOVE_LINE {
            get {
                return ResourceManager.GetString("BTN_SELECT_MOVE_LINE", resourceCulture);
            }
        }
        
        internal static string BTN_SELECT_READ_FILE {
            get {
                return ResourceManager.GetString("BTN_SELECT_READ_FILE", resourceCulture);
            }
        }
        
        internal static string BTN_SELECT_SHIAGELIST {
            get {
                return ResourceManager.GetString("BTN_SELECT_SHIAGELIST", resourceCulture);
            }
        }
        
        internal static string BTN_SELECT_SURYO {
            get {
                return ResourceManager.GetString("BTN_SELECT_SURYO", resourceCulture);
            }
        }
        
        internal static string BTN_SET {
            get {
                return ResourceManager.GetString("BTN_SET", resourceCulture);
            }
        }
        
        internal static string BTN_SET_BASHO_MEISHO {
            get {
                return ResourceManager.GetString("BTN_SET_BASHO_MEISHO", resourceCulture);
            }
        }
        
        internal static string BTN_SET_HABAKI {
            get {
                return ResourceManager.GetString("BTN_SET_HABAKI", resourceCulture);
            }
        }
        
        internal static string BTN_SET_KETSUGO {
            get {
                return ResourceManager.GetString("BTN_SET_KETSUGO", resourceCulture);
            }
        }
        
        internal static string BTN_SET_KOBETSU {
            get {
                return ResourceManager.GetString("BTN_SET_KOBETSU", resourceCulture);
            }
        }
        
        internal static string BTN_SET_MAGUSA {
            get {
                return ResourceManager.GetString("BTN_SET_MAGUSA", resourceCulture);
            }
        }
        
        internal static string BTN_SET_MAWARIBUCHI {
            get {
                return ResourceManager.GetString("BTN_SET_MAWARIBUCHI", resourceCulture);
            }
        }
        
        internal static string BTN_SET_MENSEKI {
            get {
                return ResourceManager.GetString("BTN_SET_MENSEKI", resourceCulture);
            }
        }
        
        internal static string BTN_SET_NEW_IKATSU {
            get {
                return ResourceManager.GetString("BTN_SET_NEW_IKATSU", resourceCulture);
            }
        }
        
        internal static string BTN_SET_TENJO {
            get {
                return ResourceManager.GetString("BTN_SET_TENJO", resourceCulture);
            }
        }
        
        internal static string BTN_SET_YUKA {
            get {
                return ResourceManager.GetString("BTN_SET_YUKA", resourceCulture);
            }
        }
        
        internal static string BTN_SETEI {
            get {
                return ResourceManager.GetString("BTN_SETEI", resourceCulture);
            }
        }
        
        internal static string BTN_SETEI_ASHUKU {
            get {
                return ResourceManager.GetString("BTN_SETEI_ASHUKU", resourceCulture);
            }
        }
        
        internal static string BTN_SETEI_BACKGROUND {
            get {
                return ResourceManager.GetString("BTN_SETEI_BACKGROUND", resourceCulture);
            }
        }
        
        internal static string BTN_SETEI_CODE {
            get {
                return ResourceManager.GetString("BTN_SETEI_CODE", resourceCulture);
            }
        }
        
        internal static string BTN_SETEI_COLOR {
            get {
                return ResourceManager.GetString("BTN_SETEI_COLOR", resourceCulture);
            }
        }
        
        internal static string BTN_SETEI_COMPASS_TEXT_OUTPUT {
            get {
                return ResourceManager.GetString("BTN_SETEI_COMPASS_TEXT_OUTPUT", resourceCulture);
            }
        }
        
        internal static string BTN_SETEI_DISP_ITEM {
            get {
                return ResourceManager.GetString("BTN_SETEI_DISP_ITEM", resourceCulture);
            }
        }
        
        internal static string BTN_SETEI_ERROR_DISP {
            get {
                return ResourceManager.GetString("BTN_SETEI_ERROR_DISP", resourceCulture);
            }
        }
        
        internal static string BTN_SETEI_GAIYO_COMMENT {
            get {
                return ResourceManager.GetString("BTN_SETEI_GAIYO_COMMENT", resourceCulture);
            }
        }
        
        internal static string BTN_SETEI_GAMEN {
            get {
                return ResourceManager.GetString("BTN_SETEI_GAMEN", resourceCulture);
            }
        }
        
        internal static string BTN_SETEI_GLASS_JIDO {
            get {
                return ResourceManager.GetString("BTN_SETEI_GLASS_JIDO", resourceCulture);
            }
        }
        
        internal static string BTN_SETEI_INITIAL {
            get {
                return ResourceManager.GetString("BTN_SETEI_INITIAL", resourceCulture);
            }
        }
        
        internal static string BTN_SETEI_JIDO_ENZAN {
            get {
                return ResourceManager.GetString("BTN_SETEI_JIDO_ENZAN", resourceCulture);
            }
        }
        
        internal static string BTN_SETEI_KAMOKU {
            get {
                return ResourceManager.GetString("BTN_SETEI_KAMOKU", resourceCulture);
            }
        }
        
        internal static string BTN_SETEI_KEISAN_JOKEN {
            get {
                return ResourceManager.GetString("BTN_SETEI_KEISAN_JOKEN", resourceCulture);
            }
        }
        
        internal static string BTN_SETEI_MASTER_KANKYO {
            get {
                return ResourceManager.GetString("BTN_SETEI_MASTER_KANKYO", resourceCulture);
            }
        }
        
        internal static string BTN_SETEI_MEISHO_MASTER {
            get {
                return ResourceManager.GetString("BTN_SETEI_MEISHO_MASTER", resourceCulture);
            }
        }
        
        internal static string BTN_SETEI_MEMORY_SHIKI {
            get {
                return ResourceManager.GetString("BTN_SETEI_MEMORY_SHIKI", resourceCulture);
            }
        }
        
        internal static string BTN_SETEI_MOKUZAI_LOSS {
            get {
                return ResourceManager.GetString("BTN_SETEI_MOKUZAI_LOSS", resourceCulture);
            }
        }
        
        internal static string BTN_SETEI_OPTION {
            get {
                return ResourceManager.GetString("BTN_SETEI_OPTION", resourceCulture);
            }
        }
        
        internal static string BTN_SETEI_OUTPUT_ORDER {
            get {
                return ResourceManager.GetString("BTN_SETEI_OUTPUT_ORDER", resourceCulture);
            }
        }
        
        internal static string BTN_SETEI_PRINT {
            get {
                return ResourceManager.GetString("BTN_SETEI_PRINT", resourceCulture);
            }
        }
        
        internal static string BTN_SETEI_PRINT_ORDER {
            get {
                return ResourceManager.GetString("BTN_SETEI_PRINT_ORDER", resourceCulture);
            }
        }
        
        internal static string BTN_SETEI_SAIMOKU {
            get {
                return ResourceManager.GetString("BTN_SETEI_SAIMOKU", resourceCulture);
            }
        }
        
        internal static string BTN_SETEI_SHUKEI_PATTERN {
            get {
                return ResourceManager.GetString("BTN_SETEI_SHUKEI_PATTERN", resourceCulture);
            }
        }
        
        internal static string BTN_SETEI_TATEGU_MAWARI {
            get {
                return ResourceManager.GetString("BTN_SETEI_TATEGU_MAWARI", resourceCulture);
            }
        }
        
        internal static string BTN_SETEI_ZOGEN_SHIKI {
            get {
                return ResourceManager.GetString("BTN_SETEI_ZOGEN_SHIKI", resourceCulture);
            }
        }
        
        internal static string BTN_SHIAGE_CODE_KAKUNIN_MESSAGE {
            get {
                return ResourceManager.GetString("BTN_SHIAGE_CODE_KAKUNIN_MESSAGE", resourceCulture);
            }
        }
        
        internal static string BTN_SHIAGE_GROUP {
            get {
                return ResourceManager.GetString("BTN_SHIAGE_GROUP", resourceCulture);
            }
        }
        
        internal static string BTN_SHIAGE_GROUP_MASTER {
            get {
                return ResourceManager.GetString("BTN_SHIAGE_GROUP_MASTER", resourceCulture);
            }
        }
        
        internal static string BTN_SHIAGE_GROUP_MEISHO {
            get {
                return ResourceManager.GetString("BTN_SHIAGE_GROUP_MEISHO", resourceCulture);
            }
        }
        
        internal static string BTN_SHIAGE_LANDANIA {
            get {
                return ResourceManager.GetString("BTN_SHIAGE_LANDANIA", resourceCulture);
            }
        }
        
        internal static string BTN_SHIAGE_KAKUNIN_MESSAGE {
            get {
                return ResourceManager.GetString("BTN_SHIAGE_KAKUNIN_MESSAGE", resourceCulture);
            }
        }
        
        internal static string BTN_SHIAGE_KBN {
            get {
                return ResourceManager.GetString("BTN_SHIAGE_KBN", resourceCulture);
            }
        }
        
        internal static string BTN_SHIAGE_KIKAKU_KANREN_MASTER {
            get {
                return ResourceManager.GetString("BTN_SHIAGE_KIKAKU_KANREN_MASTER", resourceCulture);
            }
        }
        
        internal static string BTN_SHIAGE_KIKAKU_MEISHO {
            get {
                return ResourceManager.GetString("BTN_SHIAGE_KIKAKU_MEISHO", resourceCulture);
            }
        }
        
        internal static string BTN_SHIAGE_LIST_INFO_UPDATE {
            get {
                return ResourceManager.GetString("BTN_SHIAGE_LIST_INFO_UPDATE", resourceCulture);
            }
        }
        
        internal static string BTN_SHIAGE_LISTFILE {
            get {
                return ResourceManager.GetString("BTN_SHIAGE_LISTFILE", resourceCulture);
            }
        }
        
        internal static string BTN_SHIAGE_MEISHO {
            get {
                return ResourceManager.GetString("BTN_SHIAGE_MEISHO", resourceCulture);
            }
        }
        
        internal static string BTN_SHIAGE_MEISHO_KIKAKU_MEISHO {
            get {
                return ResourceManager.GetString("BTN_SHIAGE_MEISHO_KIKAKU_MEISHO", resourceCulture);
            }
        }
        
        internal static string BTN_SHIAGE_MEISHO_MASTER {
            get {
                return ResourceManager.GetString("BTN_SHIAGE_MEISHO_MASTER", resourceCulture);
            }
        }
        
        internal static string BTN_SHIAGEHYO {
            get {
                return ResourceManager.GetString("BTN_SHIAGEHYO", resourceCulture);
            }
        }
        
        internal static string BTN_SHIAGELIST {
            get {
                return ResourceManager.GetString("BTN_SHIAGELIST", resourceCulture);
            }
        }
        
        internal static string BTN_SHIFT {
            get {
                return ResourceManager.GetString("BTN_SHIFT", resourceCulture);
            }
        }
        
        internal static string BTN_SHIIKAKUKEI {
            get {
                return ResourceManager.GetString("BTN_SHIIKAKUKEI", resourceCulture);
            }
        }
        
        internal static string BTN_SHORTCUT_KEY_EDIT {
            get {
                return ResourceManager.GetString("BTN_SHORTCUT_KEY_EDIT", resourceCulture);
            }
        }
        
        internal static string BTN_SHOT {
            get {
                return ResourceManager.GetString("BTN_SHOT", resourceCulture);
            }
        }
        
        internal static string BTN_SHUFUKU {
            get {
                return ResourceManager.GetString("BTN_SHUFUKU", resourceCulture);
            }
        }
        
        internal static string BTN_SHUKEI {
            get {
                return ResourceManager.GetString("BTN_SHUKEI", resourceCulture);
            }
        }
        
        internal static string BTN_SHUKEI_HENSHU_KAMOKUBETSU {
            get {
                return ResourceManager.GetString("BTN_SHUKEI_HENSHU_KAMOKUBETSU", resourceCulture);
            }
        }
        
        internal static string BTN_SHUKEI_ISHITSU {
            get {
                return ResourceManager.GetString("BTN_SHUKEI_ISHITSU", resourceCulture);
            }
        }
        
        internal static string BTN_SHUKEI_KAIBETSU_KAMOKUBETSU {
            get {
                return ResourceManager.GetString("BTN_SHUKEI_KAIBETSU_KAMOKUBETSU", resourceCulture);
            }
        }
        
        internal static string BTN_SHUMOKU {
            get {
                return ResourceManager.GetString("BTN_SHUMOKU", resourceCulture);
            }
        }
        
        internal static string BTN_SORT_HEYA {
            get {
                return ResourceManager.GetString("BTN_SORT_HEYA", resourceCulture);
            }
        }
        
        internal static string BTN_SORT_SAIMOKU {
            get {
                return ResourceManager.GetString("BTN_SORT_SAIMOKU", resourceCulture);
            }
        }
        
        internal static string BTN_SS_20 {
            get {
                return ResourceManager.GetString("BTN_SS_20", resourceCulture);
            }
        }
        
        internal static string BTN_STANDARD_WIDTH {
            get {
                return ResourceManager.GetString("BTN_STANDARD_WIDTH", resourceCulture);
            }
        }
        
        internal static string BTN_SUGATAZU {
            get {
                return ResourceManager.GetString("BTN_SUGATAZU", resourceCulture);
            }
        }
        
        internal static string BTN_SUGATAZU_MASTER {
            get {
                return ResourceManager.GetString("BTN_SUGATAZU_MASTER", resourceCulture);
            }
        }
        
        internal static string BTN_SUGATAZU_MASTER_REF {
            get {
                return ResourceManager.GetString("BTN_SUGATAZU_MASTER_REF", resourceCulture);
            }
        }
        
        internal static string BTN_SWITCH {
            get {
                return ResourceManager.GetString("BTN_SWITCH", resourceCulture);
            }
        }
        
        internal static string BTN_SYSTEM_LOGIN {
            get {
                return ResourceManager.GetString("BTN_SYSTEM_LOGIN", resourceCulture);
            }
        }
        
        internal static string BTN_SYSTEM_MASTER {
            get {
                return ResourceManager.GetString("BTN_SYSTEM_MASTER", resourceCulture);
            }
        }
        
        internal static string BTN_TAG {
            get {
                return ResourceManager.GetString("BTN_TAG", resourceCulture);
            }
        }
        
        internal static string BTN_TAG_OFF {
            get {
                return ResourceManager.GetString("BTN_TAG_OFF", resourceCulture);
            }
        }
        
        internal static string BTN_TANI {
            get {
                return ResourceManager.GetString("BTN_TANI", resourceCulture);
            }
        }
        
        internal static string BTN_TANI_MASTER {
            get {
                return ResourceManager.GetString("BTN_TANI_MASTER", resourceCulture);
            }
        }
        
        internal static string BTN_TATEGU_EDIT_ALL {
            get {
                return ResourceManager.GetString("BTN_TATEGU_EDIT_ALL", resourceCulture);
            }
        }
        
        internal static string BTN_TATEGU_EDIT_NOMAL {
            get {
                return ResourceManager.GetString("BTN_TATEGU_EDIT_NOMAL", resourceCulture);
            }
        }
        
        internal static string BTN_TATEGU_EXCEL {
            get {
                return ResourceManager.GetString("BTN_TATEGU_EXCEL", resourceCulture);
            }
        }
        
        internal static string BTN_TATEGU_LANDANIA {
            get {
                return ResourceManager.GetString("BTN_TATEGU_LANDANIA", resourceCulture);
            }
        }
        
        internal static string BTN_TATEGU_KANREN_MASTER {
            get {
                return ResourceManager.GetString("BTN_TATEGU_KANREN_MASTER", resourceCulture);
            }
        }
        
        internal static string BTN_TATEGU_KIGO_ATAMADASHI {
            get {
                return ResourceManager.GetString("BTN_TATEGU_KIGO_ATAMADASHI", resourceCulture);
            }
        }
        
        internal static string BTN_TORIKOMI {
            get {
                return ResourceManager.GetString("BTN_TORIKOMI", resourceCulture);
            }
        }
        
        internal static string BTN_TOROKU {
            get {
                return ResourceManager.GetString("BTN_TOROKU", resourceCulture);
            }
        }
        
        internal static string BTN_TOROKU_GAKUSHU_MASTER {
            get {
                return ResourceManager.GetString("BTN_TOROKU_GAKUSHU_MASTER", resourceCulture);
            }
        }
        
        internal static string BTN_TOSO {
            get {
                return ResourceManager.GetString("BTN_TOSO", resourceCulture);
            }
        }
        
        internal static string BTN_TRANSFER {
            get {
                return ResourceManager.GetString("BTN_TRANSFER", resourceCulture);
            }
        }
        
        internal static string BTN_TYPE {
            get {
                return ResourceManager.GetString("BTN_TYPE", resourceCulture);
            }
        }
        
        internal static string BTN_TYPE_LANDANIA {
            get {
                return ResourceManager.GetString("BTN_TYPE_LANDANIA", resourceCulture);
            }
        }
        
        internal static string BTN_TYPE_TATEGU {
            get {
                return ResourceManager.GetString("BTN_TYPE_TATEGU", resourceCulture);
            }
        }
        
        internal static string BTN_UNDO {
            get {
                return ResourceManager.GetString("BTN_UNDO", resourceCulture);
            }
        }
        
        internal static string BTN_UP {
            get {
                return ResourceManager.GetString("BTN_UP", resourceCulture);
            }
        }
        
        internal static string BTN_UP_ARROW {
            get {
                return ResourceManager.GetString("BTN_UP_ARROW", resourceCulture);
            }
        }
        
        internal static string BTN_USER_PAGE {
            get {
                return ResourceManager.GetString("BTN_USER_PAGE", resourceCulture);
            }
        }
        
        internal static string BTN_VERSION {
            get {
                return ResourceManager.GetString("BTN_VERSION", resourceCulture);
            }
        }
        
        internal static string BTN_VERSION_INFO {
            get {
                return ResourceManager.GetString("BTN_VERSION_INFO", resourceCulture);
            }
        }
        
        internal static string BTN_VISIBLE_BIKO {
            get {
                return ResourceManager.GetString("BTN_VISIBLE_BIKO", resourceCulture);
            }
        }
        
        internal static string BTN_VISIBLE_ERROR_KENSU {
            get {
                return ResourceManager.GetString("BTN_VISIBLE_ERROR_KENSU", resourceCulture);
            }
        }
    }
}
