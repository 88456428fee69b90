namespace K_FN_CLIENT.Resource {
    internal partial class Display {
        
        internal static string TXT_BRIMENIX {
            get {
                return ResourceManager.GetString("TXT_BRIMENIX", resourceCulture);
            }
        }
        
        internal static string TXT_BRIMENIX_CODE {
            get {
                return ResourceManager.GetString("TXT_BRIMENIX_CODE", resourceCulture);
            }
        }
        
        internal static string TXT_BRIMENIX_E {
            get {
                return ResourceManager.GetString("TXT_BRIMENIX_E", resourceCulture);
            }
        }
        
        internal static string TXT_BRIMENIX_KAMOKUBETSU_SHUKEI {
            get {
                return ResourceManager.GetString("TXT_BRIMENIX_KAMOKUBETSU_SHUKEI", resourceCulture);
            }
        }
        
        internal static string TXT_BRIMENIX_S {
            get {
                return ResourceManager.GetString("TXT_BRIMENIX_S", resourceCulture);
            }
        }
        
        internal static string TXT_BRIMENIX_TYPE {
            get {
                return ResourceManager.GetString("TXT_BRIMENIX_TYPE", resourceCulture);
            }
        }
        
        internal static string TXT_BRIMENIX_TYPE_BETSU_KAMOKUBETSU_SHUKEIHYO {
            get {
                return ResourceManager.GetString("TXT_BRIMENIX_TYPE_BETSU_KAMOKUBETSU_SHUKEIHYO", resourceCulture);
            }
        }
        
        internal static string TXT_KAIBETSU {
            get {
                return ResourceManager.GetString("TXT_KAIBETSU", resourceCulture);
            }
        }
        
        internal static string TXT_KAIBETSU_HEADER {
            get {
                return ResourceManager.GetString("TXT_KAIBETSU_HEADER", resourceCulture);
            }
        }
        
        internal static string TXT_KAIBETSU_KAMOKUBETSU {
            get {
                return ResourceManager.GetString("TXT_KAIBETSU_KAMOKUBETSU", resourceCulture);
            }
        }
        
        internal static string TXT_KAIBETSU_KAMOKUBETSU_SHUKEIHYO {
            get {
                return ResourceManager.GetString("TXT_KAIBETSU_KAMOKUBETSU_SHUKEIHYO", resourceCulture);
            }
        }
        
        internal static string TXT_KAIBETSU_OUTPUT_ORDER {
            get {
                return ResourceManager.GetString("TXT_KAIBETSU_OUTPUT_ORDER", resourceCulture);
            }
        }
        
        internal static string TXT_KAIBETSU_OUTPUT_ORDER_COMMENT {
            get {
                return ResourceManager.GetString("TXT_KAIBETSU_OUTPUT_ORDER_COMMENT", resourceCulture);
            }
        }
        
        internal static string TXT_KAIBETSU_SHIJI {
            get {
                return ResourceManager.GetString("TXT_KAIBETSU_SHIJI", resourceCulture);
            }
        }
        
        internal static string TXT_KAIBETSU_SHUKEI_ARI {
            get {
                return ResourceManager.GetString("TXT_KAIBETSU_SHUKEI_ARI", resourceCulture);
            }
        }
        
        internal static string TXT_KAIBETSU_SHUKEI_NASHI {
            get {
                return ResourceManager.GetString("TXT_KAIBETSU_SHUKEI_NASHI", resourceCulture);
            }
        }
        
        internal static string TXT_KAIBETSU_SHUKEI_TITLE {
            get {
                return ResourceManager.GetString("TXT_KAIBETSU_SHUKEI_TITLE", resourceCulture);
            }
        }
        
        internal static string TXT_KAIBETSU_TYPEBETSU {
            get {
                return ResourceManager.GetString("TXT_KAIBETSU_TYPEBETSU", resourceCulture);
            }
        }
        
        internal static string TXT_KAKO_A {
            get {
                return ResourceManager.GetString("TXT_KAKO_A", resourceCulture);
            }
        }
        
        internal static string TXT_KAKO_B {
            get {
                return ResourceManager.GetString("TXT_KAKO_B", resourceCulture);
            }
        }
        
        internal static string TXT_KAKO_C {
            get {
                return ResourceManager.GetString("TXT_KAKO_C", resourceCulture);
            }
        }
        
        internal static string TXT_KAKO_COMPASS_NAIGAI_BACK {
            get {
                return ResourceManager.GetString("TXT_KAKO_COMPASS_NAIGAI_BACK", resourceCulture);
            }
        }
        
        internal static string TXT_KAKO_COMPASS_NAIGAI_FRONT {
            get {
                return ResourceManager.GetString("TXT_KAKO_COMPASS_NAIGAI_FRONT", resourceCulture);
            }
        }
        
        internal static string TXT_KAKO_COMPASS_SHIAGE_BACK {
            get {
                return ResourceManager.GetString("TXT_KAKO_COMPASS_SHIAGE_BACK", resourceCulture);
            }
        }
        
        internal static string TXT_KAKO_COMPASS_SHIAGE_FRONT {
            get {
                return ResourceManager.GetString("TXT_KAKO_COMPASS_SHIAGE_FRONT", resourceCulture);
            }
        }
        
        internal static string TXT_KAKO_D {
            get {
                return ResourceManager.GetString("TXT_KAKO_D", resourceCulture);
            }
        }
        
        internal static string TXT_KAKO_E {
            get {
                return ResourceManager.GetString("TXT_KAKO_E", resourceCulture);
            }
        }
        
        internal static string TXT_KAKO_E1 {
            get {
                return ResourceManager.GetString("TXT_KAKO_E1", resourceCulture);
            }
        }
        
        internal static string TXT_KAKO_E2 {
            get {
                return ResourceManager.GetString("TXT_KAKO_E2", resourceCulture);
            }
        }
        
        internal static string TXT_KAKO_END {
            get {
                return ResourceManager.GetString("TXT_KAKO_END", resourceCulture);
            }
        }
        
        internal static string TXT_KAKO_F {
            get {
                return ResourceManager.GetString("TXT_KAKO_F", resourceCulture);
            }
        }
        
        internal static string TXT_KAKO_F1 {
            get {
                return ResourceManager.GetString("TXT_KAKO_F1", resourceCulture);
            }
        }
        
        internal static string TXT_KAKO_F2 {
            get {
                return ResourceManager.GetString("TXT_KAKO_F2", resourceCulture);
            }
        }
        
        internal static string TXT_KAKO_H {
            get {
                return ResourceManager.GetString("TXT_KAKO_H", resourceCulture);
            }
        }
        
        internal static string TXT_KAKO_L {
            get {
                return ResourceManager.GetString("TXT_KAKO_L", resourceCulture);
            }
        }
        
        internal static string TXT_KAKO_M {
            get {
                return ResourceManager.GetString("TXT_KAKO_M", resourceCulture);
            }
        }
        
        internal static string TXT_KAKO_METER {
            get {
                return ResourceManager.GetString("TXT_KAKO_METER", resourceCulture);
            }
        }
        
        internal static string TXT_KAKO_MILLIMETER {
            get {
                return ResourceManager.GetString("TXT_KAKO_MILLIMETER", resourceCulture);
            }
        }
        
        internal static string TXT_KAKO_N {
            get {
                return ResourceManager.GetString("TXT_KAKO_N", resourceCulture);
            }
        }
        
        internal static string TXT_KAKO_NASHI {
            get {
                return ResourceManager.GetString("TXT_KAKO_NASHI", resourceCulture);
            }
        }
        
        internal static string TXT_KAKO_S {
            get {
                return ResourceManager.GetString("TXT_KAKO_S", resourceCulture);
            }
        }
        
        internal static string TXT_KAKO_START {
            get {
                return ResourceManager.GetString("TXT_KAKO_START", resourceCulture);
            }
        }
        
        internal static string TXT_KAMOKU {
            get {
                return ResourceManager.GetString("TXT_KAMOKU", resourceCulture);
            }
        }
        
        internal static string TXT_KAMOKU_999 {
            get {
                return ResourceManager.GetString("TXT_KAMOKU_999", resourceCulture);
            }
        }
        
        internal static string TXT_KAMOKU_ALL {
            get {
                return ResourceManager.GetString("TXT_KAMOKU_ALL", resourceCulture);
            }
        }
        
        internal static string TXT_KAMOKU_CODE {
            get {
                return ResourceManager.GetString("TXT_KAMOKU_CODE", resourceCulture);
            }
        }
        
        internal static string TXT_KAMOKU_MEISHO {
            get {
                return ResourceManager.GetString("TXT_KAMOKU_MEISHO", resourceCulture);
            }
        }
        
        internal static string TXT_KAMOKUBETSU_GOKEI {
            get {
                return ResourceManager.GetString("TXT_KAMOKUBETSU_GOKEI", resourceCulture);
            }
        }
        
        internal static string TXT_KAMOKUBETSU_BRIMENIX_TYPE_BETSU_SHUKEIHYO {
            get {
                return ResourceManager.GetString("TXT_KAMOKUBETSU_BRIMENIX_TYPE_BETSU_SHUKEIHYO", resourceCulture);
            }
        }
        
        internal static string TXT_KAMOKUBETSU_SHUKEI {
            get {
                return ResourceManager.GetString("TXT_KAMOKUBETSU_SHUKEI", resourceCulture);
            }
        }
        
        internal static string TXT_KAMOKUBETSU_SHUKEIHYO {
            get {
                return ResourceManager.GetString("TXT_KAMOKUBETSU_SHUKEIHYO", resourceCulture);
            }
        }
        
        internal static string TXT_KANA {
            get {
                return ResourceManager.GetString("TXT_KANA", resourceCulture);
            }
        }
        
        internal static string TXT_KANAMONO {
            get {
                return ResourceManager.GetString("TXT_KANAMONO", resourceCulture);
            }
        }
        
        internal static string TXT_KANRI_NO {
            get {
                return ResourceManager.GetString("TXT_KANRI_NO", resourceCulture);
            }
        }
        
        internal static string TXT_KANRISHA_NO {
            get {
                return ResourceManager.GetString("TXT_KANRISHA_NO", resourceCulture);
            }
        }
        
        internal static string TXT_KANZEN_ICHI {
            get {
                return ResourceManager.GetString("TXT_KANZEN_ICHI", resourceCulture);
            }
        }
        
        internal static string TXT_KASAN_DECIMAL {
            get {
                return ResourceManager.GetString("TXT_KASAN_DECIMAL", resourceCulture);
            }
        }
        
        internal static string TXT_KASHO {
            get {
                return ResourceManager.GetString("TXT_KASHO", resourceCulture);
            }
        }
        
        internal static string TXT_KASHO_ATARI_M2 {
            get {
                return ResourceManager.GetString("TXT_KASHO_ATARI_M2", resourceCulture);
            }
        }
        
        internal static string TXT_KEI {
            get {
                return ResourceManager.GetString("TXT_KEI", resourceCulture);
            }
        }
        
        internal static string TXT_KEI_1 {
            get {
                return ResourceManager.GetString("TXT_KEI_1", resourceCulture);
            }
        }
        
        internal static string TXT_KEI_2 {
            get {
                return ResourceManager.GetString("TXT_KEI_2", resourceCulture);
            }
        }
        
        internal static string TXT_KEIJO {
            get {
                return ResourceManager.GetString("TXT_KEIJO", resourceCulture);
            }
        }
        
        internal static string TXT_KEIJO_KEISANSHIKI {
            get {
                return ResourceManager.GetString("TXT_KEIJO_KEISANSHIKI", resourceCulture);
            }
        }
        
        internal static string TXT_KEISAN_TIME {
            get {
                return ResourceManager.GetString("TXT_KEISAN_TIME", resourceCulture);
            }
        }
        
        internal static string TXT_KEISANSHIKI {
            get {
                return ResourceManager.GetString("TXT_KEISANSHIKI", resourceCulture);
            }
        }
        
        internal static string TXT_KEISU_COLON {
            get {
                return ResourceManager.GetString("TXT_KEISU_COLON", resourceCulture);
            }
        }
        
        internal static string TXT_KEISUHYO {
            get {
                return ResourceManager.GetString("TXT_KEISUHYO", resourceCulture);
            }
        }
        
        internal static string TXT_KENCHIKU_MENSEKI {
            get {
                return ResourceManager.GetString("TXT_KENCHIKU_MENSEKI", resourceCulture);
            }
        }
        
        internal static string TXT_KENCHIKU_SEKISAN_DATA {
            get {
                return ResourceManager.GetString("TXT_KENCHIKU_SEKISAN_DATA", resourceCulture);
            }
        }
        
        internal static string TXT_KETSUGO {
            get {
                return ResourceManager.GetString("TXT_KETSUGO", resourceCulture);
            }
        }
        
        internal static string TXT_KEY {
            get {
                return ResourceManager.GetString("TXT_KEY", resourceCulture);
            }
        }
        
        internal static string TXT_KIGO {
            get {
                return ResourceManager.GetString("TXT_KIGO", resourceCulture);
            }
        }
        
        internal static string TXT_KIGO_NUMERIC {
            get {
                return ResourceManager.GetString("TXT_KIGO_NUMERIC", resourceCulture);
            }
        }
        
        internal static string TXT_KIGO_ONLY {
            get {
                return ResourceManager.GetString("TXT_KIGO_ONLY", resourceCulture);
            }
        }
        
        internal static string TXT_KIGO_SUNPO {
            get {
                return ResourceManager.GetString("TXT_KIGO_SUNPO", resourceCulture);
            }
        }
        
        internal static string TXT_KIKAKU {
            get {
                return ResourceManager.GetString("TXT_KIKAKU", resourceCulture);
            }
        }
        
        internal static string TXT_KIKAKU_CODE {
            get {
                return ResourceManager.GetString("TXT_KIKAKU_CODE", resourceCulture);
            }
        }
        
        internal static string TXT_KIKAKU_FUKUSU_OUTPUT {
            get {
                return ResourceManager.GetString("TXT_KIKAKU_FUKUSU_OUTPUT", resourceCulture);
            }
        }
        
        internal static string TXT_KIKAKU_FUKUSU_OUTPUT_NONE {
            get {
                return ResourceManager.GetString("TXT_KIKAKU_FUKUSU_OUTPUT_NONE", resourceCulture);
            }
        }
        
        internal static string TXT_KIKAKU_LOWER {
            get {
                return ResourceManager.GetString("TXT_KIKAKU_LOWER", resourceCulture);
            }
        }
        
        internal static string TXT_KIKAKU_MEISHO {
            get {
                return ResourceManager.GetString("TXT_KIKAKU_MEISHO", resourceCulture);
            }
        }
        
        internal static string TXT_KIKAKU_MEISHO_CODE {
            get {
                return ResourceManager.GetString("TXT_KIKAKU_MEISHO_CODE", resourceCulture);
            }
        }
        
        internal static string TXT_KIKAKU_MEISHO_COLON {
            get {
                return ResourceManager.GetString("TXT_KIKAKU_MEISHO_COLON", resourceCulture);
            }
        }
        
        internal static string TXT_KIKAKU_MEISHO_LOWER {
            get {
                return ResourceManager.GetString("TXT_KIKAKU_MEISHO_LOWER", resourceCulture);
            }
        }
        
        internal static string TXT_KIKAKU_MEISHO_UPPER {
            get {
                return ResourceManager.GetString("TXT_KIKAKU_MEISHO_UPPER", resourceCulture);
            }
        }
        
        internal static string TXT_KIKAKU_MEISHOUE_OUTPUT {
            get {
                return ResourceManager.GetString("TXT_KIKAKU_MEISHOUE_OUTPUT", resourceCulture);
            }
        }
        
        internal static string TXT_KIKAKU_MULTILINE_CLOSE_UP_SPACE {
            get {
                return ResourceManager.GetString("TXT_KIKAKU_MULTILINE_CLOSE_UP_SPACE", resourceCulture);
            }
        }
        
        internal static string TXT_KIKAKU_MULTILINE_COMMENT {
            get {
                return ResourceManager.GetString("TXT_KIKAKU_MULTILINE_COMMENT", resourceCulture);
            }
        }
        
        internal static string TXT_KIKAKU_SIZE_OUTPUT_EXPLAIN {
            get {
                return ResourceManager.GetString("TXT_KIKAKU_SIZE_OUTPUT_EXPLAIN", resourceCulture);
            }
        }
        
        internal static string TXT_KIKAKU_SUNPO {
            get {
                return ResourceManager.GetString("TXT_KIKAKU_SUNPO", resourceCulture);
            }
        }
        
        internal static string TXT_KIKAKU_SUNPO_OUTPUT {
            get {
                return ResourceManager.GetString("TXT_KIKAKU_SUNPO_OUTPUT", resourceCulture);
            }
        }
        
        internal static string TXT_KIKAKU_SUNPO_OUTPUT_NONE {
            get {
                return ResourceManager.GetString("TXT_KIKAKU_SUNPO_OUTPUT_NONE", resourceCulture);
            }
        }
        
        internal static string TXT_KIKAKU_UPPER {
            get {
                return ResourceManager.GetString("TXT_KIKAKU_UPPER", resourceCulture);
            }
        }
        
        internal static string TXT_KIKAKU_WITH {
            get {
                return ResourceManager.GetString("TXT_KIKAKU_WITH", resourceCulture);
            }
        }
        
        internal static string TXT_KIKAKU_WITHOUT {
            get {
                return ResourceManager.GetString("TXT_KIKAKU_WITHOUT", resourceCulture);
            }
        }
        
        internal static string TXT_KINZOKUSEI_TATEGU_KOJI {
            get {
                return ResourceManager.GetString("TXT_KINZOKUSEI_TATEGU_KOJI", resourceCulture);
            }
        }
        
        internal static string TXT_KO {
            get {
                return ResourceManager.GetString("TXT_KO", resourceCulture);
            }
        }
        
        internal static string TXT_KOBAI_KEISU {
            get {
                return ResourceManager.GetString("TXT_KOBAI_KEISU", resourceCulture);
            }
        }
        
        internal static string TXT_KOJI_MEISHO {
            get {
                return ResourceManager.GetString("TXT_KOJI_MEISHO", resourceCulture);
            }
        }
        
        internal static string TXT_KOKYAKU_I {
            get {
                return ResourceManager.GetString("TXT_KOKYAKU_I", resourceCulture);
            }
        }
        
        internal static string TXT_KONKYO_ARI {
            get {
                return ResourceManager.GetString("TXT_KONKYO_ARI", resourceCulture);
            }
        }
        
        internal static string TXT_KONKYO_NASHI {
            get {
                return ResourceManager.GetString("TXT_KONKYO_NASHI", resourceCulture);
            }
        }
        
        internal static string TXT_KONKYO_SHIJI {
            get {
                return ResourceManager.GetString("TXT_KONKYO_SHIJI", resourceCulture);
            }
        }
        
        internal static string TXT_KONKYO_SHIKI {
            get {
                return ResourceManager.GetString("TXT_KONKYO_SHIKI", resourceCulture);
            }
        }
        
        internal static string TXT_KOSHIN_DATA_INFO {
            get {
                return ResourceManager.GetString("TXT_KOSHIN_DATA_INFO", resourceCulture);
            }
        }
        
        internal static string TXT_KOSHU_CODE {
            get {
                return ResourceManager.GetString("TXT_KOSHU_CODE", resourceCulture);
            }
        }
        
        internal static string TXT_KOSHU_MEISHO {
            get {
                return ResourceManager.GetString("TXT_KOSHU_MEISHO", resourceCulture);
            }
        }
        
        internal static string TXT_KOSU {
            get {
                return ResourceManager.GetString("TXT_KOSU", resourceCulture);
            }
        }
        
        internal static string TXT_KOZO {
            get {
                return ResourceManager.GetString("TXT_KOZO", resourceCulture);
            }
        }
        
        internal static string TXT_KOZO_MASTER {
            get {
                return ResourceManager.GetString("TXT_KOZO_MASTER", resourceCulture);
            }
        }
        
        internal static string TXT_KUBUN {
            get {
                return ResourceManager.GetString("TXT_KUBUN", resourceCulture);
            }
        }
        
        internal static string TXT_KUBUN_MEISHO {
            get {
                return ResourceManager.GetString("TXT_KUBUN_MEISHO", resourceCulture);
            }
        }
        
        internal static string TXT_KUBUN_NAIGAI {
            get {
                return ResourceManager.GetString("TXT_KUBUN_NAIGAI", resourceCulture);
            }
        }
        
        internal static string TXT_KUBUN_NAIGAI_PRINT_ORDER {
            get {
                return ResourceManager.GetString("TXT_KUBUN_NAIGAI_PRINT_ORDER", resourceCulture);
            }
        }
        
        internal static string TXT_KUBUN_SHUKEI {
            get {
                return ResourceManager.GetString("TXT_KUBUN_SHUKEI", resourceCulture);
            }
        }
        
        internal static string TXT_KUBUNBETSU_SHUKEI {
            get {
                return ResourceManager.GetString("TXT_KUBUNBETSU_SHUKEI", resourceCulture);
            }
        }
        
        internal static string TXT_LAST_UPDATE_TIME {
            get {
                return ResourceManager.GetString("TXT_LAST_UPDATE_TIME", resourceCulture);
            }
        }
        
        internal static string TXT_LEVEL {
            get {
                return ResourceManager.GetString("TXT_LEVEL", resourceCulture);
            }
        }
        
        internal static string TXT_LF_COUNT {
            get {
                return ResourceManager.GetString("TXT_LF_COUNT", resourceCulture);
            }
        }
        
        internal static string TXT_LINE {
            get {
                return ResourceManager.GetString("TXT_LINE", resourceCulture);
            }
        }
        
        internal static string TXT_LINE_KEI {
            get {
                return ResourceManager.GetString("TXT_LINE_KEI", resourceCulture);
            }
        }
        
        internal static string TXT_LINE_NO {
            get {
                return ResourceManager.GetString("TXT_LINE_NO", resourceCulture);
            }
        }
        
        internal static string TXT_LIST {
            get {
                return ResourceManager.GetString("TXT_LIST", resourceCulture);
            }
        }
        
        internal static string TXT_LIST_ITEM {
            get {
                return ResourceManager.GetString("TXT_LIST_ITEM", resourceCulture);
            }
        }
        
        internal static string TXT_LISTCODE {
            get {
                return ResourceManager.GetString("TXT_LISTCODE", resourceCulture);
            }
        }
        
        internal static string TXT_LISTCODE_ORDER {
            get {
                return ResourceManager.GetString("TXT_LISTCODE_ORDER", resourceCulture);
            }
        }
        
        internal static string TXT_LOGIN {
            get {
                return ResourceManager.GetString("TXT_LOGIN", resourceCulture);
            }
        }
        
        internal static string TXT_LOGIN_COLON {
            get {
                return ResourceManager.GetString("TXT_LOGIN_COLON", resourceCulture);
            }
        }
        
        internal static string TXT_LOGIN_L {
            get {
                return ResourceManager.GetString("TXT_LOGIN_L", resourceCulture);
            }
        }
        
        internal static string TXT_LONG_MEISHO_COMMENT {
            get {
                return ResourceManager.GetString("TXT_LONG_MEISHO_COMMENT", resourceCulture);
            }
        }
        
        internal static string TXT_LOWER_CENTER {
            get {
                return ResourceManager.GetString("TXT_LOWER_CENTER", resourceCulture);
            }
        }
        
        internal static string TXT_LOWER_RIGHT {
            get {
                return ResourceManager.GetString("TXT_LOWER_RIGHT", resourceCulture);
            }
        }
        
        internal static string TXT_MADODAI {
            get {
                return ResourceManager.GetString("TXT_MADODAI", resourceCulture);
            }
        }
        
        internal static string TXT_MAGUSA {
            get {
                return ResourceManager.GetString("TXT_MAGUSA", resourceCulture);
            }
        }
        
        internal static string TXT_MAIN {
            get {
                return ResourceManager.GetString("TXT_MAIN", resourceCulture);
            }
        }
        
        internal static string TXT_MAIN_SHIAGE {
            get {
                return ResourceManager.GetString("TXT_MAIN_SHIAGE", resourceCulture);
            }
        }
        
        internal static string TXT_MAIN_SHIAGE_ONLY {
            get {
                return ResourceManager.GetString("TXT_MAIN_SHIAGE_ONLY", resourceCulture);
            }
        }
        
        internal static string TXT_MAINTENANCE {
            get {
                return ResourceManager.GetString("TXT_MAINTENANCE", resourceCulture);
            }
        }
        
        internal static string TXT_MAJIKIRI_HEIGHT {
            get {
                return ResourceManager.GetString("TXT_MAJIKIRI_HEIGHT", resourceCulture);
            }
        }
        
        internal static string TXT_MAJIKIRI_HEIGHT_INFO {
            get {
                return ResourceManager.GetString("TXT_MAJIKIRI_HEIGHT_INFO", resourceCulture);
            }
        }
        
        internal static string TXT_MARU {
            get {
                return ResourceManager.GetString("TXT_MARU", resourceCulture);
            }
        }
        
        internal static string TXT_MARU_01 {
            get {
                return ResourceManager.GetString("TXT_MARU_01", resourceCulture);
            }
        }
        
        internal static string TXT_MARU_02 {
            get {
                return ResourceManager.GetString("TXT_MARU_02", resourceCulture);
            }
        }
        
        internal static string TXT_MARU_03 {
            get {
                return ResourceManager.GetString("TXT_MARU_03", resourceCulture);
            }
        }
        
        internal static string TXT_MARU_04 {
            get {
                return ResourceManager.GetString("TXT_MARU_04", resourceCulture);
            }
        }
        
        internal static string TXT_MARU_05 {
            get {
                return ResourceManager.GetString("TXT_MARU_05", resourceCulture);
            }
        }
        
        internal static string TXT_MARU_06 {
            get {
                return ResourceManager.GetString("TXT_MARU_06", resourceCulture);
            }
        }
        
        internal static string TXT_MASTER {
            get {
                return ResourceManager.GetString("TXT_MASTER", resourceCulture);
            }
        }
        
        internal static string TXT_MASTER_KANRI {
            get {
                return ResourceManager.GetString("TXT_MASTER_KANRI", resourceCulture);
            }
        }
        
        internal static string TXT_MASTER_MEISHO {
            get {
                return ResourceManager.GetString("TXT_MASTER_MEISHO", resourceCulture);
            }
        }
        
        internal static string TXT_MAWARI_JIDO {
            get {
                return ResourceManager.GetString("TXT_MAWARI_JIDO", resourceCulture);
            }
        }
        
        internal static string TXT_MAWARIBUCHI {
            get {
                return ResourceManager.GetString("TXT_MAWARIBUCHI", resourceCulture);
            }
        }
        
        internal static string TXT_MEISHO {
            get {
                return ResourceManager.GetString("TXT_MEISHO", resourceCulture);
            }
        }
        
        internal static string TXT_MEISHO_BUNRUI {
            get {
                return ResourceManager.GetString("TXT_MEISHO_BUNRUI", resourceCulture);
            }
        }
        
        internal static string TXT_MEISHO_CODE {
            get {
                return ResourceManager.GetString("TXT_MEISHO_CODE", resourceCulture);
            }
        }
        
        internal static string TXT_MEISHO_DISP {
            get {
                return ResourceManager.GetString("TXT_MEISHO_DISP", resourceCulture);
            }
        }
        
        internal static string TXT_MEISHO_JOGEDAN {
            get {
                return ResourceManager.GetString("TXT_MEISHO_JOGEDAN", resourceCulture);
            }
        }
        
        internal static string TXT_MEISHO_LOWER {
            get {
                return ResourceManager.GetString("TXT_MEISHO_LOWER", resourceCulture);
            }
        }
        
        internal static string TXT_MEISHO_MASTER {
            get {
                return ResourceManager.GetString("TXT_MEISHO_MASTER", resourceCulture);
            }
        }
        
        internal static string TXT_MEISHO_MASTER_ASHUKU_TORIKOMI {
            get {
                return ResourceManager.GetString("TXT_MEISHO_MASTER_ASHUKU_TORIKOMI", resourceCulture);
            }
        }
        
        internal static string TXT_MEISHO_MASTER_LIST {
            get {
                return ResourceManager.GetString("TXT_MEISHO_MASTER_LIST", resourceCulture);
            }
        }
        
        internal static string TXT_MEISHO_MASTER_TORIKOMI {
            get {
                return ResourceManager.GetString("TXT_MEISHO_MASTER_TORIKOMI", resourceCulture);
            }
        }
        
        internal static string TXT_MEISHO_UPPER {
            get {
                return ResourceManager.GetString("TXT_MEISHO_UPPER", resourceCulture);
            }
        }
        
        internal static string TXT_MEMO {
            get {
                return ResourceManager.GetString("TXT_MEMO", resourceCulture);
            }
        }
        
        internal static string TXT_MEMO_COLON {
            get {
                return ResourceManager.GetString("TXT_MEMO_COLON", resourceCulture);
            }
        }
        
        internal static string TXT_MEMORY_KIGO {
            get {
                return ResourceManager.GetString("TXT_MEMORY_KIGO", resourceCulture);
            }
        }
        
        internal static string TXT_MENSEKI {
            get {
                return ResourceManager.GetString("TXT_MENSEKI", resourceCulture);
            }
        }
        
        internal static string TXT_MENSEKI_M2 {
            get {
                return ResourceManager.GetString("TXT_MENSEKI_M2", resourceCulture);
            }
        }
        
        internal static string TXT_MENSEKI_SHUCHO {
            get {
                return ResourceManager.GetString("TXT_MENSEKI_SHUCHO", resourceCulture);
            }
        }
        
        internal static string TXT_METER {
            get {
                return ResourceManager.GetString("TXT_METER", resourceCulture);
            }
        }
        
        internal static string TXT_MILLIMETER {
            get {
                return ResourceManager.GetString("TXT_MILLIMETER", resourceCulture);
            }
        }
        
        internal static string TXT_MINUS_BUI {
            get {
                return ResourceManager.GetString("TXT_MINUS_BUI", resourceCulture);
            }
        }
        
        internal static string TXT_MINUS_BUI_JA {
            get {
                return ResourceManager.GetString("TXT_MINUS_BUI_JA", resourceCulture);
            }
        }
        
        internal static string TXT_MINUS_BUI_SETEI {
            get {
                return ResourceManager.GetString("TXT_MINUS_BUI_SETEI", resourceCulture);
            }
        }
        
        internal static string TXT_MINUS_SHIAGE {
            get {
                return ResourceManager.GetString("TXT_MINUS_SHIAGE", resourceCulture);
            }
        }
        
        internal static string TXT_MINUS_SHIAGE_KEI {
            get {
                return ResourceManager.GetString("TXT_MINUS_SHIAGE_KEI", resourceCulture);
            }
        }
        
        internal static string TXT_MINUS_SHIAGE_MINUS_SHIAGE_KEI {
            get {
                return ResourceManager.GetString("TXT_MINUS_SHIAGE_MINUS_SHIAGE_KEI", resourceCulture);
            }
        }
        
        internal static string TXT_MISMATCHING_ITEM {
            get {
                return ResourceManager.GetString("TXT_MISMATCHING_ITEM", resourceCulture);
            }
        }
        
        internal static string TXT_MOKUSEI_TATEGU_KOJI {
            get {
                return ResourceManager.GetString("TXT_MOKUSEI_TATEGU_KOJI", resourceCulture);
            }
        }
        
        internal static string TXT_MOKUZAI_COATING_CATEGORY_EXPLAIN {
            get {
                return ResourceManager.GetString("TXT_MOKUZAI_COATING_CATEGORY_EXPLAIN", resourceCulture);
            }
        }
        
        internal static string TXT_MOKUZAI_HEYA {
            get {
                return ResourceManager.GetString("TXT_MOKUZAI_HEYA", resourceCulture);
            }
        }
        
        internal static string TXT_MOKUZAI_LANDANIA {
            get {
                return ResourceManager.GetString("TXT_MOKUZAI_LANDANIA", resourceCulture);
            }
        }
        
        internal static string TXT_MOKUZAI_HONTAI {
            get {
                return ResourceManager.GetString("TXT_MOKUZAI_HONTAI", resourceCulture);
            }
        }
        
        internal static string TXT_MOKUZAI_HONTAI_CATEGORY_EXPLAIN {
            get {
                return ResourceManager.GetString("TXT_MOKUZAI_HONTAI_CATEGORY_EXPLAIN", resourceCulture);
            }
        }
        
        internal static string TXT_MOKUZAI_HONTAI_SHUBETSU {
            get {
                return ResourceManager.GetString("TXT_MOKUZAI_HONTAI_SHUBETSU", resourceCulture);
            }
        }
        
        internal static string TXT_MOKUZAI_KEISANSHO {
            get {
                return ResourceManager.GetString("TXT_MOKUZAI_KEISANSHO", resourceCulture);
            }
        }
        
        internal static string TXT_MOKUZAI_LOSS {
            get {
                return ResourceManager.GetString("TXT_MOKUZAI_LOSS", resourceCulture);
            }
        }
    }
}
