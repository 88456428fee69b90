namespace K_BH_CLIENT.Resource {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Display {

        internal static string SOKATSUHYO_SOKATSU_ZENTAI_TEKIN_PERMENSEKI_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_ZENTAI_TEKIN_PERMENSEKI_1", resourceCulture);
            }
        }

        internal static string SOKATSUHYO_SOKATSU_ZENTAI_TEKIN_PERMENSEKI_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_ZENTAI_TEKIN_PERMENSEKI_2", resourceCulture);
            }
        }

        internal static string SOKATSUHYO_SOKATSU_ZENTAI_TEKOTSU_PERCONCRETE_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_ZENTAI_TEKOTSU_PERCONCRETE_1", resourceCulture);
            }
        }

        internal static string SOKATSUHYO_SOKATSU_ZENTAI_TEKOTSU_PERCONCRETE_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_ZENTAI_TEKOTSU_PERCONCRETE_2", resourceCulture);
            }
        }

        internal static string SOKATSUHYO_SOKATSU_ZENTAI_TEKOTSU_PERMENSEKI_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_ZENTAI_TEKOTSU_PERMENSEKI_1", resourceCulture);
            }
        }

        internal static string SOKATSUHYO_SOKATSU_ZENTAI_TEKOTSU_PERMENSEKI_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_ZENTAI_TEKOTSU_PERMENSEKI_2", resourceCulture);
            }
        }

        internal static string SOKATSUHYO_SONOTA_TANTO_NM {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SONOTA_TANTO_NM", resourceCulture);
            }
        }

        internal static string SOKATSUHYO_TATEMONO_YOTO_NM_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_TATEMONO_YOTO_NM_1", resourceCulture);
            }
        }

        internal static string SOKATSUHYO_TATEMONO_YOTO_NM_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_TATEMONO_YOTO_NM_2", resourceCulture);
            }
        }

        internal static string SOKATSUHYO_TATEMONO_YOTO_NM_3 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_TATEMONO_YOTO_NM_3", resourceCulture);
            }
        }

        internal static string SOKATSUHYO_TATO_FLG {
            get {
                return ResourceManager.GetString("SOKATSUHYO_TATO_FLG", resourceCulture);
            }
        }

        internal static string SOKATSUHYO_TOYA_BRIMENIX_SU {
            get {
                return ResourceManager.GetString("SOKATSUHYO_TOYA_BRIMENIX_SU", resourceCulture);
            }
        }

        internal static string TOP_NAME {
            get {
                return ResourceManager.GetString("TOP_NAME", resourceCulture);
            }
        }

        internal static string TXT_AGGREGATE_BUICD_MASTER {
            get {
                return ResourceManager.GetString("TXT_AGGREGATE_BUICD_MASTER", resourceCulture);
            }
        }

        internal static string TXT_AND {
            get {
                return ResourceManager.GetString("TXT_AND", resourceCulture);
            }
        }

        internal static string TXT_ASSETSU_KIKAISHIKI_YOUSETSU {
            get {
                return ResourceManager.GetString("TXT_ASSETSU_KIKAISHIKI_YOUSETSU", resourceCulture);
            }
        }

        internal static string TXT_ASSETSU_KIKAISHIKI_YOUSETSU_2 {
            get {
                return ResourceManager.GetString("TXT_ASSETSU_KIKAISHIKI_YOUSETSU_2", resourceCulture);
            }
        }

        internal static string TXT_ASSYUKU {
            get {
                return ResourceManager.GetString("TXT_ASSYUKU", resourceCulture);
            }
        }

        internal static string TXT_ATARI {
            get {
                return ResourceManager.GetString("TXT_ATARI", resourceCulture);
            }
        }

        internal static string TXT_AVARAGE {
            get {
                return ResourceManager.GetString("TXT_AVARAGE", resourceCulture);
            }
        }

        internal static string TXT_BUI {
            get {
                return ResourceManager.GetString("TXT_BUI", resourceCulture);
            }
        }

        internal static string TXT_BUI_1 {
            get {
                return ResourceManager.GetString("TXT_BUI_1", resourceCulture);
            }
        }

        internal static string TXT_BUI_2 {
            get {
                return ResourceManager.GetString("TXT_BUI_2", resourceCulture);
            }
        }

        internal static string TXT_BUI_3 {
            get {
                return ResourceManager.GetString("TXT_BUI_3", resourceCulture);
            }
        }

        internal static string TXT_BUI_4 {
            get {
                return ResourceManager.GetString("TXT_BUI_4", resourceCulture);
            }
        }

        internal static string TXT_BUI_5 {
            get {
                return ResourceManager.GetString("TXT_BUI_5", resourceCulture);
            }
        }

        internal static string TXT_BUI_NM {
            get {
                return ResourceManager.GetString("TXT_BUI_NM", resourceCulture);
            }
        }

        internal static string TXT_BUKAKARI {
            get {
                return ResourceManager.GetString("TXT_BUKAKARI", resourceCulture);
            }
        }

        internal static string TXT_BUKEN {
            get {
                return ResourceManager.GetString("TXT_BUKEN", resourceCulture);
            }
        }

        internal static string TXT_BUKEN_CD {
            get {
                return ResourceManager.GetString("TXT_BUKEN_CD", resourceCulture);
            }
        }

        internal static string TXT_BUKEN_CODE {
            get {
                return ResourceManager.GetString("TXT_BUKEN_CODE", resourceCulture);
            }
        }

        internal static string TXT_BUKEN_EXPORT {
            get {
                return ResourceManager.GetString("TXT_BUKEN_EXPORT", resourceCulture);
            }
        }

        internal static string TXT_BUKEN_GAIYO {
            get {
                return ResourceManager.GetString("TXT_BUKEN_GAIYO", resourceCulture);
            }
        }

        internal static string TXT_BUKEN_GAIYO_EDIT {
            get {
                return ResourceManager.GetString("TXT_BUKEN_GAIYO_EDIT", resourceCulture);
            }
        }

        internal static string TXT_BUKEN_HIKAKU {
            get {
                return ResourceManager.GetString("TXT_BUKEN_HIKAKU", resourceCulture);
            }
        }

        internal static string TXT_BUKEN_HIKAKU_TAB {
            get {
                return ResourceManager.GetString("TXT_BUKEN_HIKAKU_TAB", resourceCulture);
            }
        }

        internal static string TXT_BUKEN_IMPORT {
            get {
                return ResourceManager.GetString("TXT_BUKEN_IMPORT", resourceCulture);
            }
        }

        internal static string TXT_BUKEN_INFO_1 {
            get {
                return ResourceManager.GetString("TXT_BUKEN_INFO_1", resourceCulture);
            }
        }

        internal static string TXT_BUKEN_INFO_2 {
            get {
                return ResourceManager.GetString("TXT_BUKEN_INFO_2", resourceCulture);
            }
        }

        internal static string TXT_BUKEN_MEISHO {
            get {
                return ResourceManager.GetString("TXT_BUKEN_MEISHO", resourceCulture);
            }
        }

        internal static string TXT_BUKEN_NEW {
            get {
                return ResourceManager.GetString("TXT_BUKEN_NEW", resourceCulture);
            }
        }

        internal static string TXT_BUKEN_NO {
            get {
                return ResourceManager.GetString("TXT_BUKEN_NO", resourceCulture);
            }
        }

        internal static string TXT_BUKEN_SAKUJO {
            get {
                return ResourceManager.GetString("TXT_BUKEN_SAKUJO", resourceCulture);
            }
        }

        internal static string TXT_BUKEN_TANTOSHA {
            get {
                return ResourceManager.GetString("TXT_BUKEN_TANTOSHA", resourceCulture);
            }
        }

        internal static string TXT_BUKEN_TORIKOMI_FN {
            get {
                return ResourceManager.GetString("TXT_BUKEN_TORIKOMI_FN", resourceCulture);
            }
        }

        internal static string TXT_BUKEN_TORIKOMI_RC {
            get {
                return ResourceManager.GetString("TXT_BUKEN_TORIKOMI_RC", resourceCulture);
            }
        }

        internal static string TXT_BUZAI {
            get {
                return ResourceManager.GetString("TXT_BUZAI", resourceCulture);
            }
        }

        internal static string TXT_C {
            get {
                return ResourceManager.GetString("TXT_C", resourceCulture);
            }
        }

        internal static string TXT_C_S {
            get {
                return ResourceManager.GetString("TXT_C_S", resourceCulture);
            }
        }

        internal static string TXT_C_S_M3 {
            get {
                return ResourceManager.GetString("TXT_C_S_M3", resourceCulture);
            }
        }

        internal static string TXT_C_V {
            get {
                return ResourceManager.GetString("TXT_C_V", resourceCulture);
            }
        }

        internal static string TXT_C_V_M3 {
            get {
                return ResourceManager.GetString("TXT_C_V_M3", resourceCulture);
            }
        }

        internal static string TXT_CATEGORY_NO {
            get {
                return ResourceManager.GetString("TXT_CATEGORY_NO", resourceCulture);
            }
        }

        internal static string TXT_CATEGORY_NO_HANYO_MEISHO_KBN {
            get {
                return ResourceManager.GetString("TXT_CATEGORY_NO_HANYO_MEISHO_KBN", resourceCulture);
            }
        }

        internal static string TXT_CATEGORY_NO_HANYO_SUCHI_KBN {
            get {
                return ResourceManager.GetString("TXT_CATEGORY_NO_HANYO_SUCHI_KBN", resourceCulture);
            }
        }

        internal static string TXT_CHAKO {
            get {
                return ResourceManager.GetString("TXT_CHAKO", resourceCulture);
            }
        }

        internal static string TXT_CHAKO_NEN {
            get {
                return ResourceManager.GetString("TXT_CHAKO_NEN", resourceCulture);
            }
        }

        internal static string TXT_CHAKO_NENGAPI {
            get {
                return ResourceManager.GetString("TXT_CHAKO_NENGAPI", resourceCulture);
            }
        }

        internal static string TXT_CHAKO_NENGAPI_HYOGEN {
            get {
                return ResourceManager.GetString("TXT_CHAKO_NENGAPI_HYOGEN", resourceCulture);
            }
        }

        internal static string TXT_CHAKO_NICHI {
            get {
                return ResourceManager.GetString("TXT_CHAKO_NICHI", resourceCulture);
            }
        }

        internal static string TXT_CHAKO_TSUKI {
            get {
                return ResourceManager.GetString("TXT_CHAKO_TSUKI", resourceCulture);
            }
        }

        internal static string TXT_CHAKOBI {
            get {
                return ResourceManager.GetString("TXT_CHAKOBI", resourceCulture);
            }
        }

        internal static string TXT_CHIJO {
            get {
                return ResourceManager.GetString("TXT_CHIJO", resourceCulture);
            }
        }

        internal static string TXT_CHIJO_BRIMENIX_SU {
            get {
                return ResourceManager.GetString("TXT_CHIJO_BRIMENIX_SU", resourceCulture);
            }
        }

        internal static string TXT_CHIJOKAI {
            get {
                return ResourceManager.GetString("TXT_CHIJOKAI", resourceCulture);
            }
        }

        internal static string TXT_CHIJOKAI_KEI {
            get {
                return ResourceManager.GetString("TXT_CHIJOKAI_KEI", resourceCulture);
            }
        }

        internal static string TXT_CHIJOU_KAISU {
            get {
                return ResourceManager.GetString("TXT_CHIJOU_KAISU", resourceCulture);
            }
        }

        internal static string TXT_CHIKA {
            get {
                return ResourceManager.GetString("TXT_CHIKA", resourceCulture);
            }
        }

        internal static string TXT_CHIKA_BRIMENIX_SU {
            get {
                return ResourceManager.GetString("TXT_CHIKA_BRIMENIX_SU", resourceCulture);
            }
        }

        internal static string TXT_CHIKA_KAISU {
            get {
                return ResourceManager.GetString("TXT_CHIKA_KAISU", resourceCulture);
            }
        }

        internal static string TXT_CHIKAKAI {
            get {
                return ResourceManager.GetString("TXT_CHIKAKAI", resourceCulture);
            }
        }

        internal static string TXT_CHIKAKAI_KEI {
            get {
                return ResourceManager.GetString("TXT_CHIKAKAI_KEI", resourceCulture);
            }
        }

        internal static string TXT_CHOHYO_OUT {
            get {
                return ResourceManager.GetString("TXT_CHOHYO_OUT", resourceCulture);
            }
        }

        internal static string TXT_CHUTEN {
            get {
                return ResourceManager.GetString("TXT_CHUTEN", resourceCulture);
            }
        }

        internal static string TXT_CLEAR {
            get {
                return ResourceManager.GetString("TXT_CLEAR", resourceCulture);
            }
        }

        internal static string TXT_CLOSE {
            get {
                return ResourceManager.GetString("TXT_CLOSE", resourceCulture);
            }
        }

        internal static string TXT_CODE {
            get {
                return ResourceManager.GetString("TXT_CODE", resourceCulture);
            }
        }

        internal static string TXT_COMMENT {
            get {
                return ResourceManager.GetString("TXT_COMMENT", resourceCulture);
            }
        }

        internal static string TXT_COMMENT_1 {
            get {
                return ResourceManager.GetString("TXT_COMMENT_1", resourceCulture);
            }
        }

        internal static string TXT_COMMENT_2 {
            get {
                return ResourceManager.GetString("TXT_COMMENT_2", resourceCulture);
            }
        }

        internal static string TXT_COMMENT_3 {
            get {
                return ResourceManager.GetString("TXT_COMMENT_3", resourceCulture);
            }
        }

        internal static string TXT_COMMENT_4 {
            get {
                return ResourceManager.GetString("TXT_COMMENT_4", resourceCulture);
            }
        }

        internal static string TXT_COMMENT_BIKO {
            get {
                return ResourceManager.GetString("TXT_COMMENT_BIKO", resourceCulture);
            }
        }

        internal static string TXT_COMMENT1 {
            get {
                return ResourceManager.GetString("TXT_COMMENT1", resourceCulture);
            }
        }

        internal static string TXT_COMMENT2 {
            get {
                return ResourceManager.GetString("TXT_COMMENT2", resourceCulture);
            }
        }

        internal static string TXT_COMMENT3 {
            get {
                return ResourceManager.GetString("TXT_COMMENT3", resourceCulture);
            }
        }

        internal static string TXT_COMMENT4 {
            get {
                return ResourceManager.GetString("TXT_COMMENT4", resourceCulture);
            }
        }

        internal static string TXT_COMMENT5 {
            get {
                return ResourceManager.GetString("TXT_COMMENT5", resourceCulture);
            }
        }

        internal static string TXT_COMPASS_RENDOU {
            get {
                return ResourceManager.GetString("TXT_COMPASS_RENDOU", resourceCulture);
            }
        }

        internal static string TXT_COMPASS_TEXT_TORIKOMI {
            get {
                return ResourceManager.GetString("TXT_COMPASS_TEXT_TORIKOMI", resourceCulture);
            }
        }

        internal static string TXT_COMPASS_TORIKOMI {
            get {
                return ResourceManager.GetString("TXT_COMPASS_TORIKOMI", resourceCulture);
            }
        }

        internal static string TXT_CON_KYODO_NM {
            get {
                return ResourceManager.GetString("TXT_CON_KYODO_NM", resourceCulture);
            }
        }

        internal static string TXT_CONCRETE {
            get {
                return ResourceManager.GetString("TXT_CONCRETE", resourceCulture);
            }
        }

        internal static string TXT_CONCRETE_ATARI {
            get {
                return ResourceManager.GetString("TXT_CONCRETE_ATARI", resourceCulture);
            }
        }

        internal static string TXT_COPY {
            get {
                return ResourceManager.GetString("TXT_COPY", resourceCulture);
            }
        }

        internal static string TXT_COPY_INSERT {
            get {
                return ResourceManager.GetString("TXT_COPY_INSERT", resourceCulture);
            }
        }

        internal static string TXT_CUT {
            get {
                return ResourceManager.GetString("TXT_CUT", resourceCulture);
            }
        }

        internal static string TXT_DAI_1_KAISO {
            get {
                return ResourceManager.GetString("TXT_DAI_1_KAISO", resourceCulture);
            }
        }

        internal static string TXT_DAI_2_KAISO {
            get {
                return ResourceManager.GetString("TXT_DAI_2_KAISO", resourceCulture);
            }
        }

        internal static string TXT_DAI_3_KAISO {
            get {
                return ResourceManager.GetString("TXT_DAI_3_KAISO", resourceCulture);
            }
        }

        internal static string TXT_DEL_LINE {
            get {
                return ResourceManager.GetString("TXT_DEL_LINE", resourceCulture);
            }
        }

        internal static string TXT_DELETE_FLG {
            get {
                return ResourceManager.GetString("TXT_DELETE_FLG", resourceCulture);
            }
        }

        internal static string TXT_DENKI {
            get {
                return ResourceManager.GetString("TXT_DENKI", resourceCulture);
            }
        }

        internal static string TXT_DENKI_TANTO_NM {
            get {
                return ResourceManager.GetString("TXT_DENKI_TANTO_NM", resourceCulture);
            }
        }

        internal static string TXT_DENKI1 {
            get {
                return ResourceManager.GetString("TXT_DENKI1", resourceCulture);
            }
        }

        internal static string TXT_DISP_FLG {
            get {
                return ResourceManager.GetString("TXT_DISP_FLG", resourceCulture);
            }
        }

        internal static string TXT_DISP_LIST {
            get {
                return ResourceManager.GetString("TXT_DISP_LIST", resourceCulture);
            }
        }

        internal static string TXT_DISP_NAME {
            get {
                return ResourceManager.GetString("TXT_DISP_NAME", resourceCulture);
            }
        }

        internal static string TXT_DISP_NO {
            get {
                return ResourceManager.GetString("TXT_DISP_NO", resourceCulture);
            }
        }

        internal static string TXT_EDIT {
            get {
                return ResourceManager.GetString("TXT_EDIT", resourceCulture);
            }
        }

        internal static string TXT_EISEI {
            get {
                return ResourceManager.GetString("TXT_EISEI", resourceCulture);
            }
        }

        internal static string TXT_EISEI_TANTO_NM {
            get {
                return ResourceManager.GetString("TXT_EISEI_TANTO_NM", resourceCulture);
            }
        }

        internal static string TXT_EXPORT {
            get {
                return ResourceManager.GetString("TXT_EXPORT", resourceCulture);
            }
        }

        internal static string TXT_EXPORT_MIDASHI {
            get {
                return ResourceManager.GetString("TXT_EXPORT_MIDASHI", resourceCulture);
            }
        }

        internal static string TXT_FILE_CREATE {
            get {
                return ResourceManager.GetString("TXT_FILE_CREATE", resourceCulture);
            }
        }

        internal static string TXT_FN_BUKEN_TORIKOMI {
            get {
                return ResourceManager.GetString("TXT_FN_BUKEN_TORIKOMI", resourceCulture);
            }
        }

        internal static string TXT_FOLDER {
            get {
                return ResourceManager.GetString("TXT_FOLDER", resourceCulture);
            }
        }

        internal static string TXT_FROM {
            get {
                return ResourceManager.GetString("TXT_FROM", resourceCulture);
            }
        }

        internal static string TXT_FROM1 {
            get {
                return ResourceManager.GetString("TXT_FROM1", resourceCulture);
            }
        }

        internal static string TXT_FUKUGO {
            get {
                return ResourceManager.GetString("TXT_FUKUGO", resourceCulture);
            }
        }

        internal static string TXT_FUKUGO_FLG {
            get {
                return ResourceManager.GetString("TXT_FUKUGO_FLG", resourceCulture);
            }
        }

        internal static string TXT_FUKUGO_TANKA {
            get {
                return ResourceManager.GetString("TXT_FUKUGO_TANKA", resourceCulture);
            }
        }

        internal static string TXT_FUKUGO1 {
            get {
                return ResourceManager.GetString("TXT_FUKUGO1", resourceCulture);
            }
        }

        internal static string TXT_GAIBU {
            get {
                return ResourceManager.GetString("TXT_GAIBU", resourceCulture);
            }
        }

        internal static string TXT_GAIBU_1_SHIAGE {
            get {
                return ResourceManager.GetString("TXT_GAIBU_1_SHIAGE", resourceCulture);
            }
        }

        internal static string TXT_GAIBU_SHIAGE {
            get {
                return ResourceManager.GetString("TXT_GAIBU_SHIAGE", resourceCulture);
            }
        }

        internal static string TXT_GAIBU_TATEGU {
            get {
                return ResourceManager.GetString("TXT_GAIBU_TATEGU", resourceCulture);
            }
        }

        internal static string TXT_GAIHEKI_ATARI {
            get {
                return ResourceManager.GetString("TXT_GAIHEKI_ATARI", resourceCulture);
            }
        }

        internal static string TXT_GAIHEKI_MENSEKI {
            get {
                return ResourceManager.GetString("TXT_GAIHEKI_MENSEKI", resourceCulture);
            }
        }

        internal static string TXT_GARASU {
            get {
                return ResourceManager.GetString("TXT_GARASU", resourceCulture);
            }
        }

        internal static string TXT_GENTANI {
            get {
                return ResourceManager.GetString("TXT_GENTANI", resourceCulture);
            }
        }

        internal static string TXT_GET_DATA {
            get {
                return ResourceManager.GetString("TXT_GET_DATA", resourceCulture);
            }
        }

        internal static string TXT_GETSU {
            get {
                return ResourceManager.GetString("TXT_GETSU", resourceCulture);
            }
        }

        internal static string TXT_GOUKEI {
            get {
                return ResourceManager.GetString("TXT_GOUKEI", resourceCulture);
            }
        }

        internal static string TXT_GOUKEI_KEI {
            get {
                return ResourceManager.GetString("TXT_GOUKEI_KEI", resourceCulture);
            }
        }

        internal static string TXT_HACHU_NUSHI {
            get {
                return ResourceManager.GetString("TXT_HACHU_NUSHI", resourceCulture);
            }
        }

        internal static string TXT_HANYO_MEISHO_KBN {
            get {
                return ResourceManager.GetString("TXT_HANYO_MEISHO_KBN", resourceCulture);
            }
        }

        internal static string TXT_HANYO_MEISHO_MASTER {
            get {
                return ResourceManager.GetString("TXT_HANYO_MEISHO_MASTER", resourceCulture);
            }
        }

        internal static string TXT_HANYO_MEISHO_NM_KETA {
            get {
                return ResourceManager.GetString("TXT_HANYO_MEISHO_NM_KETA", resourceCulture);
            }
        }

        internal static string TXT_HANYO_NM {
            get {
                return ResourceManager.GetString("TXT_HANYO_NM", resourceCulture);
            }
        }

        internal static string TXT_HASU_CHOSEI {
            get {
                return ResourceManager.GetString("TXT_HASU_CHOSEI", resourceCulture);
            }
        }

        internal static string TXT_HASU_CHOSEI_CD {
            get {
                return ResourceManager.GetString("TXT_HASU_CHOSEI_CD", resourceCulture);
            }
        }

        internal static string TXT_HASU_CHOSEI_NM {
            get {
                return ResourceManager.GetString("TXT_HASU_CHOSEI_NM", resourceCulture);
            }
        }

        internal static string TXT_HE {
            get {
                return ResourceManager.GetString("TXT_HE", resourceCulture);
            }
        }

        internal static string TXT_HE1 {
            get {
                return ResourceManager.GetString("TXT_HE1", resourceCulture);
            }
        }

        internal static string TXT_HEIHO {
            get {
                return ResourceManager.GetString("TXT_HEIHO", resourceCulture);
            }
        }

        internal static string TXT_HEIHO_METER {
            get {
                return ResourceManager.GetString("TXT_HEIHO_METER", resourceCulture);
            }
        }

        internal static string TXT_HEIKIN_KAIKO {
            get {
                return ResourceManager.GetString("TXT_HEIKIN_KAIKO", resourceCulture);
            }
        }

        internal static string TXT_HENSHU_JOKYO {
            get {
                return ResourceManager.GetString("TXT_HENSHU_JOKYO", resourceCulture);
            }
        }

        internal static string TXT_HENSYU {
            get {
                return ResourceManager.GetString("TXT_HENSYU", resourceCulture);
            }
        }

        internal static string TXT_HIKAKU_MASTER {
            get {
                return ResourceManager.GetString("TXT_HIKAKU_MASTER", resourceCulture);
            }
        }

        internal static string TXT_HIKAKU_TAISYO {
            get {
                return ResourceManager.GetString("TXT_HIKAKU_TAISYO", resourceCulture);
            }
        }

        internal static string TXT_HO_NOBEYUKA_MENSEKI {
            get {
                return ResourceManager.GetString("TXT_HO_NOBEYUKA_MENSEKI", resourceCulture);
            }
        }

        internal static string TXT_HON_SHITEN {
            get {
                return ResourceManager.GetString("TXT_HON_SHITEN", resourceCulture);
            }
        }

        internal static string TXT_HYOJI_FLG {
            get {
                return ResourceManager.GetString("TXT_HYOJI_FLG", resourceCulture);
            }
        }

        internal static string TXT_HYOJIRETSU {
            get {
                return ResourceManager.GetString("TXT_HYOJIRETSU", resourceCulture);
            }
        }

        internal static string TXT_HYOJIRETSU_NM {
            get {
                return ResourceManager.GetString("TXT_HYOJIRETSU_NM", resourceCulture);
            }
        }

        internal static string TXT_IKKATSU_INSATSU {
            get {
                return ResourceManager.GetString("TXT_IKKATSU_INSATSU", resourceCulture);
            }
        }

        internal static string TXT_INPORT {
            get {
                return ResourceManager.GetString("TXT_INPORT", resourceCulture);
            }
        }

        internal static string TXT_INS_COPY_LINE {
            get {
                return ResourceManager.GetString("TXT_INS_COPY_LINE", resourceCulture);
            }
        }

        internal static string TXT_INS_SPACE_LINE {
            get {
                return ResourceManager.GetString("TXT_INS_SPACE_LINE", resourceCulture);
            }
        }

        internal static string TXT_INSIDE_GRADE {
            get {
                return ResourceManager.GetString("TXT_INSIDE_GRADE", resourceCulture);
            }
        }

        internal static string TXT_JUKO_SU {
            get {
                return ResourceManager.GetString("TXT_JUKO_SU", resourceCulture);
            }
        }

        internal static string TXT_JURYO_KG {
            get {
                return ResourceManager.GetString("TXT_JURYO_KG", resourceCulture);
            }
        }

        internal static string TXT_JUTYU_HOSHIKI {
            get {
                return ResourceManager.GetString("TXT_JUTYU_HOSHIKI", resourceCulture);
            }
        }

        internal static string TXT_JUTYU_KEISHIKI {
            get {
                return ResourceManager.GetString("TXT_JUTYU_KEISHIKI", resourceCulture);
            }
        }

        internal static string TXT_JV_KBN_NM {
            get {
                return ResourceManager.GetString("TXT_JV_KBN_NM", resourceCulture);
            }
        }

        internal static string TXT_JV_KUBUN {
            get {
                return ResourceManager.GetString("TXT_JV_KUBUN", resourceCulture);
            }
        }

        internal static string TXT_K {
            get {
                return ResourceManager.GetString("TXT_K", resourceCulture);
            }
        }

        internal static string TXT_K_C {
            get {
                return ResourceManager.GetString("TXT_K_C", resourceCulture);
            }
        }

        internal static string TXT_K_C_M2 {
            get {
                return ResourceManager.GetString("TXT_K_C_M2", resourceCulture);
            }
        }

        internal static string TXT_K_S {
            get {
                return ResourceManager.GetString("TXT_K_S", resourceCulture);
            }
        }

        internal static string TXT_K_S_M2 {
            get {
                return ResourceManager.GetString("TXT_K_S_M2", resourceCulture);
            }
        }

        internal static string TXT_K_V {
            get {
                return ResourceManager.GetString("TXT_K_V", resourceCulture);
            }
        }

        internal static string TXT_KAGETSU {
            get {
                return ResourceManager.GetString("TXT_KAGETSU", resourceCulture);
            }
        }

        internal static string TXT_BRIMENIX {
            get {
                return ResourceManager.GetString("TXT_BRIMENIX", resourceCulture);
            }
        }

        internal static string TXT_BRIMENIX_DAKA {
            get {
                return ResourceManager.GetString("TXT_BRIMENIX_DAKA", resourceCulture);
            }
        }

        internal static string TXT_BRIMENIX_F {
            get {
                return ResourceManager.GetString("TXT_BRIMENIX_F", resourceCulture);
            }
        }

        internal static string TXT_BRIMENIX_NM {
            get {
                return ResourceManager.GetString("TXT_BRIMENIX_NM", resourceCulture);
            }
        }

        internal static string TXT_KAIKO {
            get {
                return ResourceManager.GetString("TXT_KAIKO", resourceCulture);
            }
        }

        internal static string TXT_KAIKOUSEI {
            get {
                return ResourceManager.GetString("TXT_KAIKOUSEI", resourceCulture);
            }
        }

        internal static string TXT_KAISO {
            get {
                return ResourceManager.GetString("TXT_KAISO", resourceCulture);
            }
        }

        internal static string TXT_KAISU {
            get {
                return ResourceManager.GetString("TXT_KAISU", resourceCulture);
            }
        }

        internal static string TXT_KAKKO_G {
            get {
                return ResourceManager.GetString("TXT_KAKKO_G", resourceCulture);
            }
        }

        internal static string TXT_KAKKO_M {
            get {
                return ResourceManager.GetString("TXT_KAKKO_M", resourceCulture);
            }
        }

        internal static string TXT_KANMIN_KUBUN {
            get {
                return ResourceManager.GetString("TXT_KANMIN_KUBUN", resourceCulture);
            }
        }

        internal static string TXT_KANRI_NO {
            get {
                return ResourceManager.GetString("TXT_KANRI_NO", resourceCulture);
            }
        }

        internal static string TXT_KANSEI_NEN {
            get {
                return ResourceManager.GetString("TXT_KANSEI_NEN", resourceCulture);
            }
        }

        internal static string TXT_KANSEI_NENGAPI_HYOGEN {
            get {
                return ResourceManager.GetString("TXT_KANSEI_NENGAPI_HYOGEN", resourceCulture);
            }
        }

        internal static string TXT_KANSEI_TUKI {
            get {
                return ResourceManager.GetString("TXT_KANSEI_TUKI", resourceCulture);
            }
        }

        internal static string TXT_KANZAN_MENSEKI_TANI {
            get {
                return ResourceManager.GetString("TXT_KANZAN_MENSEKI_TANI", resourceCulture);
            }
        }

        internal static string TXT_KARA {
            get {
                return ResourceManager.GetString("TXT_KARA", resourceCulture);
            }
        }

        internal static string TXT_KASYO {
            get {
                return ResourceManager.GetString("TXT_KASYO", resourceCulture);
            }
        }

        internal static string TXT_KATAWAKU {
            get {
                return ResourceManager.GetString("TXT_KATAWAKU", resourceCulture);
            }
        }

        internal static string TXT_KATAWAKU_NM {
            get {
                return ResourceManager.GetString("TXT_KATAWAKU_NM", resourceCulture);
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
    }
}
