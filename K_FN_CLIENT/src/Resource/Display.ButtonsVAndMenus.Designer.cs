namespace K_FN_CLIENT.Resource {
    internal partial class Display {
        
        internal static string BTN_VISIBLE_SAIMOKU {
            get {
                return ResourceManager.GetString("BTN_VISIBLE_SAIMOKU", resourceCulture);
            }
        }
        
        internal static string BTN_WINDOW {
            get {
                return ResourceManager.GetString("BTN_WINDOW", resourceCulture);
            }
        }
        
        internal static string BTN_YES {
            get {
                return ResourceManager.GetString("BTN_YES", resourceCulture);
            }
        }
        
        internal static string BTN_YOTO_MASTER {
            get {
                return ResourceManager.GetString("BTN_YOTO_MASTER", resourceCulture);
            }
        }
        
        internal static string BTN_Z620_001 {
            get {
                return ResourceManager.GetString("BTN_Z620_001", resourceCulture);
            }
        }
        
        internal static string BTN_ZATSU {
            get {
                return ResourceManager.GetString("BTN_ZATSU", resourceCulture);
            }
        }
        
        internal static string BTN_ZEN_ZUKEI {
            get {
                return ResourceManager.GetString("BTN_ZEN_ZUKEI", resourceCulture);
            }
        }
        
        internal static string BTN_ZUMEN {
            get {
                return ResourceManager.GetString("BTN_ZUMEN", resourceCulture);
            }
        }
        
        internal static string CTRL_N {
            get {
                return ResourceManager.GetString("CTRL_N", resourceCulture);
            }
        }
        
        internal static string CTRL_O {
            get {
                return ResourceManager.GetString("CTRL_O", resourceCulture);
            }
        }
        
        internal static string DLG_HASP_ERROR {
            get {
                return ResourceManager.GetString("DLG_HASP_ERROR", resourceCulture);
            }
        }
        
        internal static string DLG_LOGIN {
            get {
                return ResourceManager.GetString("DLG_LOGIN", resourceCulture);
            }
        }
        
        internal static string F01_MASTER {
            get {
                return ResourceManager.GetString("F01_MASTER", resourceCulture);
            }
        }
        
        internal static string F04_KUGIRI {
            get {
                return ResourceManager.GetString("F04_KUGIRI", resourceCulture);
            }
        }
        
        internal static string F05_KIKAKU {
            get {
                return ResourceManager.GetString("F05_KIKAKU", resourceCulture);
            }
        }
        
        internal static string F06_TANKA {
            get {
                return ResourceManager.GetString("F06_TANKA", resourceCulture);
            }
        }
        
        internal static string F08_HYOJUN {
            get {
                return ResourceManager.GetString("F08_HYOJUN", resourceCulture);
            }
        }
        
        internal static string F08_MEISHO {
            get {
                return ResourceManager.GetString("F08_MEISHO", resourceCulture);
            }
        }
        
        internal static string F09_CODE {
            get {
                return ResourceManager.GetString("F09_CODE", resourceCulture);
            }
        }
        
        internal static string F09_MEISHO {
            get {
                return ResourceManager.GetString("F09_MEISHO", resourceCulture);
            }
        }
        
        internal static string F11_KAMOKU {
            get {
                return ResourceManager.GetString("F11_KAMOKU", resourceCulture);
            }
        }
        
        internal static string F11_SAIMOKU {
            get {
                return ResourceManager.GetString("F11_SAIMOKU", resourceCulture);
            }
        }
        
        internal static string F11_ZOGEN {
            get {
                return ResourceManager.GetString("F11_ZOGEN", resourceCulture);
            }
        }
        
        internal static string F12_KAMOKU {
            get {
                return ResourceManager.GetString("F12_KAMOKU", resourceCulture);
            }
        }
        
        internal static string F12_SURYO {
            get {
                return ResourceManager.GetString("F12_SURYO", resourceCulture);
            }
        }
        
        internal static string MENU_ALL_PRINT_A {
            get {
                return ResourceManager.GetString("MENU_ALL_PRINT_A", resourceCulture);
            }
        }
        
        internal static string MENU_APPEND_KIKAKU_LINE_L {
            get {
                return ResourceManager.GetString("MENU_APPEND_KIKAKU_LINE_L", resourceCulture);
            }
        }
        
        internal static string MENU_APPEND_KIKAKU_LINE_L_FORM {
            get {
                return ResourceManager.GetString("MENU_APPEND_KIKAKU_LINE_L_FORM", resourceCulture);
            }
        }
        
        internal static string MENU_APPEND_LINE {
            get {
                return ResourceManager.GetString("MENU_APPEND_LINE", resourceCulture);
            }
        }
        
        internal static string MENU_APPEND_LINE_R {
            get {
                return ResourceManager.GetString("MENU_APPEND_LINE_R", resourceCulture);
            }
        }
        
        internal static string MENU_APPEND_LINE_R_FORM {
            get {
                return ResourceManager.GetString("MENU_APPEND_LINE_R_FORM", resourceCulture);
            }
        }
        
        internal static string MENU_APPEND_MEISHO_M {
            get {
                return ResourceManager.GetString("MENU_APPEND_MEISHO_M", resourceCulture);
            }
        }
        
        internal static string MENU_APPEND_SHIAGELIST_S {
            get {
                return ResourceManager.GetString("MENU_APPEND_SHIAGELIST_S", resourceCulture);
            }
        }
        
        internal static string MENU_APPEND_SHIAGELIST_S_FORM {
            get {
                return ResourceManager.GetString("MENU_APPEND_SHIAGELIST_S_FORM", resourceCulture);
            }
        }
        
        internal static string MENU_BASHO {
            get {
                return ResourceManager.GetString("MENU_BASHO", resourceCulture);
            }
        }
        
        internal static string MENU_BUBUN {
            get {
                return ResourceManager.GetString("MENU_BUBUN", resourceCulture);
            }
        }
        
        internal static string MENU_BUI {
            get {
                return ResourceManager.GetString("MENU_BUI", resourceCulture);
            }
        }
        
        internal static string MENU_CASCADE {
            get {
                return ResourceManager.GetString("MENU_CASCADE", resourceCulture);
            }
        }
        
        internal static string MENU_CLEAR {
            get {
                return ResourceManager.GetString("MENU_CLEAR", resourceCulture);
            }
        }
        
        internal static string MENU_CLEAR_BUKEN_HAITA_E_DOTS {
            get {
                return ResourceManager.GetString("MENU_CLEAR_BUKEN_HAITA_E_DOTS", resourceCulture);
            }
        }
        
        internal static string MENU_CLEAR_K {
            get {
                return ResourceManager.GetString("MENU_CLEAR_K", resourceCulture);
            }
        }
        
        internal static string MENU_CLEAR_K_CLEAR_FORM {
            get {
                return ResourceManager.GetString("MENU_CLEAR_K_CLEAR_FORM", resourceCulture);
            }
        }
        
        internal static string MENU_CLEAR_SAIMOKU {
            get {
                return ResourceManager.GetString("MENU_CLEAR_SAIMOKU", resourceCulture);
            }
        }
        
        internal static string MENU_CLEAR_SAIMOKU_L {
            get {
                return ResourceManager.GetString("MENU_CLEAR_SAIMOKU_L", resourceCulture);
            }
        }
        
        internal static string MENU_CLEAR_SAIMOKU_L_FORM {
            get {
                return ResourceManager.GetString("MENU_CLEAR_SAIMOKU_L_FORM", resourceCulture);
            }
        }
        
        internal static string MENU_CLOSE {
            get {
                return ResourceManager.GetString("MENU_CLOSE", resourceCulture);
            }
        }
        
        internal static string MENU_CLOSE_C {
            get {
                return ResourceManager.GetString("MENU_CLOSE_C", resourceCulture);
            }
        }
        
        internal static string MENU_COPY {
            get {
                return ResourceManager.GetString("MENU_COPY", resourceCulture);
            }
        }
        
        internal static string MENU_COPY_C {
            get {
                return ResourceManager.GetString("MENU_COPY_C", resourceCulture);
            }
        }
        
        internal static string MENU_COPY_C_FOMR {
            get {
                return ResourceManager.GetString("MENU_COPY_C_FOMR", resourceCulture);
            }
        }
        
        internal static string MENU_COPY_JA_C_DOTS {
            get {
                return ResourceManager.GetString("MENU_COPY_JA_C_DOTS", resourceCulture);
            }
        }
        
        internal static string MENU_COPY_SAIMOKU {
            get {
                return ResourceManager.GetString("MENU_COPY_SAIMOKU", resourceCulture);
            }
        }
        
        internal static string MENU_COPY_SAIMOKU_E_DOTS {
            get {
                return ResourceManager.GetString("MENU_COPY_SAIMOKU_E_DOTS", resourceCulture);
            }
        }
        
        internal static string MENU_COPY_SAIMOKU_E_FORM {
            get {
                return ResourceManager.GetString("MENU_COPY_SAIMOKU_E_FORM", resourceCulture);
            }
        }
        
        internal static string MENU_CREATE_SUBFOLDER {
            get {
                return ResourceManager.GetString("MENU_CREATE_SUBFOLDER", resourceCulture);
            }
        }
        
        internal static string MENU_CUT {
            get {
                return ResourceManager.GetString("MENU_CUT", resourceCulture);
            }
        }
        
        internal static string MENU_CUT_X {
            get {
                return ResourceManager.GetString("MENU_CUT_X", resourceCulture);
            }
        }
        
        internal static string MENU_CUT_X_FORM {
            get {
                return ResourceManager.GetString("MENU_CUT_X_FORM", resourceCulture);
            }
        }
        
        internal static string MENU_DEL {
            get {
                return ResourceManager.GetString("MENU_DEL", resourceCulture);
            }
        }
        
        internal static string MENU_DEL_D {
            get {
                return ResourceManager.GetString("MENU_DEL_D", resourceCulture);
            }
        }
        
        internal static string MENU_DEL_D_DOTS {
            get {
                return ResourceManager.GetString("MENU_DEL_D_DOTS", resourceCulture);
            }
        }
        
        internal static string MENU_DEL_KIKAKU_LINE_M {
            get {
                return ResourceManager.GetString("MENU_DEL_KIKAKU_LINE_M", resourceCulture);
            }
        }
        
        internal static string MENU_DEL_KIKAKU_LINE_M_FORM {
            get {
                return ResourceManager.GetString("MENU_DEL_KIKAKU_LINE_M_FORM", resourceCulture);
            }
        }
        
        internal static string MENU_DEL_LINE {
            get {
                return ResourceManager.GetString("MENU_DEL_LINE", resourceCulture);
            }
        }
        
        internal static string MENU_DEL_LINE_D {
            get {
                return ResourceManager.GetString("MENU_DEL_LINE_D", resourceCulture);
            }
        }
        
        internal static string MENU_DEL_LINE_D_FOMR {
            get {
                return ResourceManager.GetString("MENU_DEL_LINE_D_FOMR", resourceCulture);
            }
        }
        
        internal static string MENU_DEL_SHIAGELIST {
            get {
                return ResourceManager.GetString("MENU_DEL_SHIAGELIST", resourceCulture);
            }
        }
        
        internal static string MENU_DISP_CODE {
            get {
                return ResourceManager.GetString("MENU_DISP_CODE", resourceCulture);
            }
        }
        
        internal static string MENU_DISP_CODE_Z {
            get {
                return ResourceManager.GetString("MENU_DISP_CODE_Z", resourceCulture);
            }
        }
        
        internal static string MENU_DISP_CODE_Z_FORM {
            get {
                return ResourceManager.GetString("MENU_DISP_CODE_Z_FORM", resourceCulture);
            }
        }
        
        internal static string MENU_DISP_CUSTOM1 {
            get {
                return ResourceManager.GetString("MENU_DISP_CUSTOM1", resourceCulture);
            }
        }
        
        internal static string MENU_DISP_CUSTOM2 {
            get {
                return ResourceManager.GetString("MENU_DISP_CUSTOM2", resourceCulture);
            }
        }
        
        internal static string MENU_DISP_HYOJUN_G {
            get {
                return ResourceManager.GetString("MENU_DISP_HYOJUN_G", resourceCulture);
            }
        }
        
        internal static string MENU_DISP_HYOJUN_G_FORM {
            get {
                return ResourceManager.GetString("MENU_DISP_HYOJUN_G_FORM", resourceCulture);
            }
        }
        
        internal static string MENU_DISP_KAMOKU_CODE_K {
            get {
                return ResourceManager.GetString("MENU_DISP_KAMOKU_CODE_K", resourceCulture);
            }
        }
        
        internal static string MENU_DISP_KAMOKU_CODE_K_FORM {
            get {
                return ResourceManager.GetString("MENU_DISP_KAMOKU_CODE_K_FORM", resourceCulture);
            }
        }
        
        internal static string MENU_DISP_KAMOKU_SHUKEI_I {
            get {
                return ResourceManager.GetString("MENU_DISP_KAMOKU_SHUKEI_I", resourceCulture);
            }
        }
        
        internal static string MENU_DISP_KAMOKU_SHUKEI_I_FORM {
            get {
                return ResourceManager.GetString("MENU_DISP_KAMOKU_SHUKEI_I_FORM", resourceCulture);
            }
        }
        
        internal static string MENU_DISP_MEISHO {
            get {
                return ResourceManager.GetString("MENU_DISP_MEISHO", resourceCulture);
            }
        }
        
        internal static string MENU_DISP_MEISHO_N {
            get {
                return ResourceManager.GetString("MENU_DISP_MEISHO_N", resourceCulture);
            }
        }
        
        internal static string MENU_DISP_MEISHO_N_FORM {
            get {
                return ResourceManager.GetString("MENU_DISP_MEISHO_N_FORM", resourceCulture);
            }
        }
        
        internal static string MENU_DISP_SAIMOKU_S {
            get {
                return ResourceManager.GetString("MENU_DISP_SAIMOKU_S", resourceCulture);
            }
        }
        
        internal static string MENU_DISP_SURYO_J {
            get {
                return ResourceManager.GetString("MENU_DISP_SURYO_J", resourceCulture);
            }
        }
        
        internal static string MENU_DISP_SURYO_J_FORM {
            get {
                return ResourceManager.GetString("MENU_DISP_SURYO_J_FORM", resourceCulture);
            }
        }
        
        internal static string MENU_DISP_TANKA_K {
            get {
                return ResourceManager.GetString("MENU_DISP_TANKA_K", resourceCulture);
            }
        }
        
        internal static string MENU_DISP_TANKA_K_FORM {
            get {
                return ResourceManager.GetString("MENU_DISP_TANKA_K_FORM", resourceCulture);
            }
        }
        
        internal static string MENU_DISP_V {
            get {
                return ResourceManager.GetString("MENU_DISP_V", resourceCulture);
            }
        }
        
        internal static string MENU_DISP_ZEN_MEISHO_H {
            get {
                return ResourceManager.GetString("MENU_DISP_ZEN_MEISHO_H", resourceCulture);
            }
        }
        
        internal static string MENU_DISP_ZEN_MEISHO_H_FORM {
            get {
                return ResourceManager.GetString("MENU_DISP_ZEN_MEISHO_H_FORM", resourceCulture);
            }
        }
        
        internal static string MENU_DISP_ZOGEN_SHIKI_L {
            get {
                return ResourceManager.GetString("MENU_DISP_ZOGEN_SHIKI_L", resourceCulture);
            }
        }

        internal static string MENU_DISP_ZOGEN_SHIKI_L_FORM {
            get {
                return ResourceManager.GetString("MENU_DISP_ZOGEN_SHIKI_L_FORM", resourceCulture);
            }
        }
        
        internal static string MENU_END_SELVODOR_X {
            get {
                return ResourceManager.GetString("MENU_END_SELVODOR_X", resourceCulture);
            }
        }
        
        internal static string MENU_END_X {
            get {
                return ResourceManager.GetString("MENU_END_X", resourceCulture);
            }
        }
        
        internal static string MENU_FILE_F {
            get {
                return ResourceManager.GetString("MENU_FILE_F", resourceCulture);
            }
        }
        
        internal static string MENU_FILTER {
            get {
                return ResourceManager.GetString("MENU_FILTER", resourceCulture);
            }
        }
        
        internal static string MENU_GAIYO {
            get {
                return ResourceManager.GetString("MENU_GAIYO", resourceCulture);
            }
        }
        
        internal static string MENU_GASAN_SHIAGELIST {
            get {
                return ResourceManager.GetString("MENU_GASAN_SHIAGELIST", resourceCulture);
            }
        }
        
        internal static string MENU_HELP {
            get {
                return ResourceManager.GetString("MENU_HELP", resourceCulture);
            }
        }
        
        internal static string MENU_HENKO_BUKEN_INFO_M_DOTS {
            get {
                return ResourceManager.GetString("MENU_HENKO_BUKEN_INFO_M_DOTS", resourceCulture);
            }
        }
        
        internal static string MENU_HENKO_KAGAMI_ORDER_O_DOTS {
            get {
                return ResourceManager.GetString("MENU_HENKO_KAGAMI_ORDER_O_DOTS", resourceCulture);
            }
        }
        
        internal static string MENU_HENKO_KAGAMI_ORDER_O_DOTS_FORM {
            get {
                return ResourceManager.GetString("MENU_HENKO_KAGAMI_ORDER_O_DOTS_FORM", resourceCulture);
            }
        }
        
        internal static string MENU_HENSHU {
            get {
                return ResourceManager.GetString("MENU_HENSHU", resourceCulture);
            }
        }
        
        internal static string MENU_HENSHU_E {
            get {
                return ResourceManager.GetString("MENU_HENSHU_E", resourceCulture);
            }
        }
        
        internal static string MENU_HENSHU_SHIAGE_HEYA {
            get {
                return ResourceManager.GetString("MENU_HENSHU_SHIAGE_HEYA", resourceCulture);
            }
        }
        
        internal static string MENU_HENSHU_SHIAGELIST {
            get {
                return ResourceManager.GetString("MENU_HENSHU_SHIAGELIST", resourceCulture);
            }
        }
        
        internal static string MENU_HENSHU_SURYO {
            get {
                return ResourceManager.GetString("MENU_HENSHU_SURYO", resourceCulture);
            }
        }
        
        internal static string MENU_HENSHU_TOSO_F {
            get {
                return ResourceManager.GetString("MENU_HENSHU_TOSO_F", resourceCulture);
            }
        }
        
        internal static string MENU_HEYA {
            get {
                return ResourceManager.GetString("MENU_HEYA", resourceCulture);
            }
        }
        
        internal static string MENU_HORIZONTAL {
            get {
                return ResourceManager.GetString("MENU_HORIZONTAL", resourceCulture);
            }
        }
        
        internal static string MENU_HOZON_ASHUKU_S_DOTS {
            get {
                return ResourceManager.GetString("MENU_HOZON_ASHUKU_S_DOTS", resourceCulture);
            }
        }
        
        internal static string MENU_INS_COPY_LINE_I {
            get {
                return ResourceManager.GetString("MENU_INS_COPY_LINE_I", resourceCulture);
            }
        }
        
        internal static string MENU_INS_COPY_LINE_I_FORM {
            get {
                return ResourceManager.GetString("MENU_INS_COPY_LINE_I_FORM", resourceCulture);
            }
        }
        
        internal static string MENU_INS_KIKAKU_LINE_L {
            get {
                return ResourceManager.GetString("MENU_INS_KIKAKU_LINE_L", resourceCulture);
            }
        }
        
        internal static string MENU_INS_KIKAKU_LINE_L_FORM {
            get {
                return ResourceManager.GetString("MENU_INS_KIKAKU_LINE_L_FORM", resourceCulture);
            }
        }
        
        internal static string MENU_INS_LINE {
            get {
                return ResourceManager.GetString("MENU_INS_LINE", resourceCulture);
            }
        }
        
        internal static string MENU_INS_MOVE_LINE {
            get {
                return ResourceManager.GetString("MENU_INS_MOVE_LINE", resourceCulture);
            }
        }
        
        internal static string MENU_INS_MOVE_LINE_D {
            get {
                return ResourceManager.GetString("MENU_INS_MOVE_LINE_D", resourceCulture);
            }
        }
        
        internal static string MENU_INS_MOVE_LINE_D_FORM {
            get {
                return ResourceManager.GetString("MENU_INS_MOVE_LINE_D_FORM", resourceCulture);
            }
        }
        
        internal static string MENU_INS_SHIAGELIST {
            get {
                return ResourceManager.GetString("MENU_INS_SHIAGELIST", resourceCulture);
            }
        }
        
        internal static string MENU_INS_SPACE_LINE_H {
            get {
                return ResourceManager.GetString("MENU_INS_SPACE_LINE_H", resourceCulture);
            }
        }
        
        internal static string MENU_INS_SPACE_LINE_H_FOMR {
            get {
                return ResourceManager.GetString("MENU_INS_SPACE_LINE_H_FOMR", resourceCulture);
            }
        }
        
        internal static string MENU_KAKUNIN_HENSHUSHA {
            get {
                return ResourceManager.GetString("MENU_KAKUNIN_HENSHUSHA", resourceCulture);
            }
        }
        
        internal static string MENU_KAKUNIN_HENSHUSHA_H_DOTS {
            get {
                return ResourceManager.GetString("MENU_KAKUNIN_HENSHUSHA_H_DOTS", resourceCulture);
            }
        }
        
        internal static string MENU_KAMOKU {
            get {
                return ResourceManager.GetString("MENU_KAMOKU", resourceCulture);
            }
        }
        
        internal static string MENU_KAMOKU_K {
            get {
                return ResourceManager.GetString("MENU_KAMOKU_K", resourceCulture);
            }
        }
        
        internal static string MENU_KIKAKU_MEISHO {
            get {
                return ResourceManager.GetString("MENU_KIKAKU_MEISHO", resourceCulture);
            }
        }
        
        internal static string MENU_KIKAKU_MEISHO_T {
            get {
                return ResourceManager.GetString("MENU_KIKAKU_MEISHO_T", resourceCulture);
            }
        }
        
        internal static string MENU_KUBUN {
            get {
                return ResourceManager.GetString("MENU_KUBUN", resourceCulture);
            }
        }
        
        internal static string MENU_MASTER_M {
            get {
                return ResourceManager.GetString("MENU_MASTER_M", resourceCulture);
            }
        }
        
        internal static string MENU_MEISHO_MASTER_A {
            get {
                return ResourceManager.GetString("MENU_MEISHO_MASTER_A", resourceCulture);
            }
        }
        
        internal static string MENU_MEISHO_MASTER_M {
            get {
                return ResourceManager.GetString("MENU_MEISHO_MASTER_M", resourceCulture);
            }
        }
        
        internal static string MENU_MOKUZAI_LANDANIA {
            get {
                return ResourceManager.GetString("MENU_MOKUZAI_LANDANIA", resourceCulture);
            }
        }
        
        internal static string MENU_MOVE {
            get {
                return ResourceManager.GetString("MENU_MOVE", resourceCulture);
            }
        }
        
        internal static string MENU_MOVE_SURYO {
            get {
                return ResourceManager.GetString("MENU_MOVE_SURYO", resourceCulture);
            }
        }
        
        internal static string MENU_MOVE_T {
            get {
                return ResourceManager.GetString("MENU_MOVE_T", resourceCulture);
            }
        }
        
        internal static string MENU_NAIGAI {
            get {
                return ResourceManager.GetString("MENU_NAIGAI", resourceCulture);
            }
        }
        
        internal static string MENU_NEW_N_DOTS {
            get {
                return ResourceManager.GetString("MENU_NEW_N_DOTS", resourceCulture);
            }
        }
        
        internal static string MENU_OPEN_O {
            get {
                return ResourceManager.GetString("MENU_OPEN_O", resourceCulture);
            }
        }
        
        internal static string MENU_OPEN_O_DOTS {
            get {
                return ResourceManager.GetString("MENU_OPEN_O_DOTS", resourceCulture);
            }
        }
        
        internal static string MENU_OUTPUT_COMPASS_TEXT_T_DOTS {
            get {
                return ResourceManager.GetString("MENU_OUTPUT_COMPASS_TEXT_T_DOTS", resourceCulture);
            }
        }
        
        internal static string MENU_OUTPUT_CSV_V_DOTS {
            get {
                return ResourceManager.GetString("MENU_OUTPUT_CSV_V_DOTS", resourceCulture);
            }
        }
        
        internal static string MENU_PASTE {
            get {
                return ResourceManager.GetString("MENU_PASTE", resourceCulture);
            }
        }
        
        internal static string MENU_PASTE_V {
            get {
                return ResourceManager.GetString("MENU_PASTE_V", resourceCulture);
            }
        }
        
        internal static string MENU_PASTE_V_FOMR {
            get {
                return ResourceManager.GetString("MENU_PASTE_V_FOMR", resourceCulture);
            }
        }
        
        internal static string MENU_PRINT_BUBUN_C {
            get {
                return ResourceManager.GetString("MENU_PRINT_BUBUN_C", resourceCulture);
            }
        }
        
        internal static string MENU_PRINT_BUNRUI {
            get {
                return ResourceManager.GetString("MENU_PRINT_BUNRUI", resourceCulture);
            }
        }
        
        internal static string MENU_PRINT_P {
            get {
                return ResourceManager.GetString("MENU_PRINT_P", resourceCulture);
            }
        }

        internal static string MENU_READ_ASHUKU_FILE_R_DOTS {
            get {
                return ResourceManager.GetString("MENU_READ_ASHUKU_FILE_R_DOTS", resourceCulture);
            }
        }
        
        internal static string MENU_RECENT_BUKEN {
            get {
                return ResourceManager.GetString("MENU_RECENT_BUKEN", resourceCulture);
            }
        }
        
        internal static string MENU_REDO_Y {
            get {
                return ResourceManager.GetString("MENU_REDO_Y", resourceCulture);
            }
        }
        
        internal static string MENU_REDO_Y_FORM {
            get {
                return ResourceManager.GetString("MENU_REDO_Y_FORM", resourceCulture);
            }
        }
        
        internal static string MENU_RENAME {
            get {
                return ResourceManager.GetString("MENU_RENAME", resourceCulture);
            }
        }
        
        internal static string MENU_RENAME_M_DOTS {
            get {
                return ResourceManager.GetString("MENU_RENAME_M_DOTS", resourceCulture);
            }
        }
        
        internal static string MENU_REPLACE_T_DOTS {
            get {
                return ResourceManager.GetString("MENU_REPLACE_T_DOTS", resourceCulture);
            }
        }
        
        internal static string MENU_REPLACE_T_DOTS_FORM {
            get {
                return ResourceManager.GetString("MENU_REPLACE_T_DOTS_FORM", resourceCulture);
            }
        }
        
        internal static string MENU_RESET_LINE {
            get {
                return ResourceManager.GetString("MENU_RESET_LINE", resourceCulture);
            }
        }
        
        internal static string MENU_RESET_LINE_C {
            get {
                return ResourceManager.GetString("MENU_RESET_LINE_C", resourceCulture);
            }
        }
        
        internal static string MENU_RESET_LINE_C_FORM {
            get {
                return ResourceManager.GetString("MENU_RESET_LINE_C_FORM", resourceCulture);
            }
        }
        
        internal static string MENU_RESET_SHIAGELIST {
            get {
                return ResourceManager.GetString("MENU_RESET_SHIAGELIST", resourceCulture);
            }
        }
        
        internal static string MENU_RESET_SURYO {
            get {
                return ResourceManager.GetString("MENU_RESET_SURYO", resourceCulture);
            }
        }
        
        internal static string MENU_RETURN_HYOJUN_WIDTH {
            get {
                return ResourceManager.GetString("MENU_RETURN_HYOJUN_WIDTH", resourceCulture);
            }
        }
        
        internal static string MENU_RETURN_HYOJUN_WIDTH_U {
            get {
                return ResourceManager.GetString("MENU_RETURN_HYOJUN_WIDTH_U", resourceCulture);
            }
        }
        
        internal static string MENU_RETURN_HYOJUN_WIDTH_U_FORM {
            get {
                return ResourceManager.GetString("MENU_RETURN_HYOJUN_WIDTH_U_FORM", resourceCulture);
            }
        }
        
        internal static string MENU_RETURN_SHUMOKU_KAMOKU_SHUKEI_Q {
            get {
                return ResourceManager.GetString("MENU_RETURN_SHUMOKU_KAMOKU_SHUKEI_Q", resourceCulture);
            }
        }
        
        internal static string MENU_RETURN_SHUMOKU_KAMOKU_SHUKEI_Q_FORM {
            get {
                return ResourceManager.GetString("MENU_RETURN_SHUMOKU_KAMOKU_SHUKEI_Q_FORM", resourceCulture);
            }
        }

        internal static string MENU_SANSHO_MASTER {
            get {
                return ResourceManager.GetString("MENU_SANSHO_MASTER", resourceCulture);
            }
        }
        
        internal static string MENU_SANSHO_MASTER_A {
            get {
                return ResourceManager.GetString("MENU_SANSHO_MASTER_A", resourceCulture);
            }
        }
        
        internal static string MENU_SANSHO_MASTER_A_DOTS {
            get {
                return ResourceManager.GetString("MENU_SANSHO_MASTER_A_DOTS", resourceCulture);
            }
        }
        
        internal static string MENU_SANSHO_MASTER_A_FORM {
            get {
                return ResourceManager.GetString("MENU_SANSHO_MASTER_A_FORM", resourceCulture);
            }
        }
        
        internal static string MENU_SEARCH_S_DOTS {
            get {
                return ResourceManager.GetString("MENU_SEARCH_S_DOTS", resourceCulture);
            }
        }
        
        internal static string MENU_SEARCH_S_DOTS_FORM {
            get {
                return ResourceManager.GetString("MENU_SEARCH_S_DOTS_FORM", resourceCulture);
            }
        }
        
        internal static string MENU_SELECT_LINE {
            get {
                return ResourceManager.GetString("MENU_SELECT_LINE", resourceCulture);
            }
        }
        
        internal static string MENU_SELECT_LINE_B {
            get {
                return ResourceManager.GetString("MENU_SELECT_LINE_B", resourceCulture);
            }
        }
        
        internal static string MENU_SELECT_LINE_B_FORM {
            get {
                return ResourceManager.GetString("MENU_SELECT_LINE_B_FORM", resourceCulture);
            }
        }
        
        internal static string MENU_SELECT_MOVE_T_DOTS {
            get {
                return ResourceManager.GetString("MENU_SELECT_MOVE_T_DOTS", resourceCulture);
            }
        }
        
        internal static string MENU_SELECT_SHIAGELIST {
            get {
                return ResourceManager.GetString("MENU_SELECT_SHIAGELIST", resourceCulture);
            }
        }
        
        internal static string MENU_SELECT_SURYO {
            get {
                return ResourceManager.GetString("MENU_SELECT_SURYO", resourceCulture);
            }
        }
        
        internal static string MENU_SET_BASHO_MEISHO {
            get {
                return ResourceManager.GetString("MENU_SET_BASHO_MEISHO", resourceCulture);
            }
        }
        
        internal static string MENU_SET_BASHO_MEISHO_FORM {
            get {
                return ResourceManager.GetString("MENU_SET_BASHO_MEISHO_FORM", resourceCulture);
            }
        }
        
        internal static string MENU_SETEI_SHUKEI_PATTERN {
            get {
                return ResourceManager.GetString("MENU_SETEI_SHUKEI_PATTERN", resourceCulture);
            }
        }
        
        internal static string MENU_SHIAGE_LANDANIA {
            get {
                return ResourceManager.GetString("MENU_SHIAGE_LANDANIA", resourceCulture);
            }
        }
        
        internal static string MENU_SHIAGE_MEISHO {
            get {
                return ResourceManager.GetString("MENU_SHIAGE_MEISHO", resourceCulture);
            }
        }

        internal static string MENU_SHIAGE_MEISHO_Z {
            get {
                return ResourceManager.GetString("MENU_SHIAGE_MEISHO_Z", resourceCulture);
            }
        }
        
        internal static string MENU_SHIAGELIST {
            get {
                return ResourceManager.GetString("MENU_SHIAGELIST", resourceCulture);
            }
        }
        
        internal static string MENU_SHUFUKU_A_DOTS {
            get {
                return ResourceManager.GetString("MENU_SHUFUKU_A_DOTS", resourceCulture);
            }
        }
        
        internal static string MENU_SHUKEI {
            get {
                return ResourceManager.GetString("MENU_SHUKEI", resourceCulture);
            }
        }

        internal static string MENU_SHUKEI_F {
            get {
                return ResourceManager.GetString("MENU_SHUKEI_F", resourceCulture);
            }
        }
        
        internal static string MENU_SHUKEI_F_FORM {
            get {
                return ResourceManager.GetString("MENU_SHUKEI_F_FORM", resourceCulture);
            }
        }
        
        internal static string MENU_SHUMOKU {
            get {
                return ResourceManager.GetString("MENU_SHUMOKU", resourceCulture);
            }
        }
        
        internal static string MENU_SHUMOKU_S {
            get {
                return ResourceManager.GetString("MENU_SHUMOKU_S", resourceCulture);
            }
        }
    }
}
