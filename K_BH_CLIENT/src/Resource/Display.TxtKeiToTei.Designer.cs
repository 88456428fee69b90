namespace K_BH_CLIENT.Resource {
    internal partial class Display {
        
        internal static string TXT_KEI_2 {
            get {
                return ResourceManager.GetString("TXT_KEI_2", resourceCulture);
            }
        }
        
        internal static string TXT_KENCHIKU {
            get {
                return ResourceManager.GetString("TXT_KENCHIKU", resourceCulture);
            }
        }
        
        internal static string TXT_KENCHIKU_MENSEKI {
            get {
                return ResourceManager.GetString("TXT_KENCHIKU_MENSEKI", resourceCulture);
            }
        }
        
        internal static string TXT_KENCHIKU_TANTO_NM {
            get {
                return ResourceManager.GetString("TXT_KENCHIKU_TANTO_NM", resourceCulture);
            }
        }
        
        internal static string TXT_KENCHIKUCHI {
            get {
                return ResourceManager.GetString("TXT_KENCHIKUCHI", resourceCulture);
            }
        }
        
        internal static string TXT_KENSAKU_JOUKEN {
            get {
                return ResourceManager.GetString("TXT_KENSAKU_JOUKEN", resourceCulture);
            }
        }
        
        internal static string TXT_KENSETSU_MENSEKI {
            get {
                return ResourceManager.GetString("TXT_KENSETSU_MENSEKI", resourceCulture);
            }
        }
        
        internal static string TXT_KENSETSUCHI {
            get {
                return ResourceManager.GetString("TXT_KENSETSUCHI", resourceCulture);
            }
        }
        
        internal static string TXT_KENSETSUTI {
            get {
                return ResourceManager.GetString("TXT_KENSETSUTI", resourceCulture);
            }
        }
        
        internal static string TXT_KENSU {
            get {
                return ResourceManager.GetString("TXT_KENSU", resourceCulture);
            }
        }
        
        internal static string TXT_KENTIKU_MENSEKI {
            get {
                return ResourceManager.GetString("TXT_KENTIKU_MENSEKI", resourceCulture);
            }
        }
        
        internal static string TXT_KETEI {
            get {
                return ResourceManager.GetString("TXT_KETEI", resourceCulture);
            }
        }
        
        internal static string TXT_KETEI_KUBUN {
            get {
                return ResourceManager.GetString("TXT_KETEI_KUBUN", resourceCulture);
            }
        }
        
        internal static string TXT_KG_SU {
            get {
                return ResourceManager.GetString("TXT_KG_SU", resourceCulture);
            }
        }
        
        internal static string TXT_KIKAKU_1 {
            get {
                return ResourceManager.GetString("TXT_KIKAKU_1", resourceCulture);
            }
        }
        
        internal static string TXT_KIKAKU_2 {
            get {
                return ResourceManager.GetString("TXT_KIKAKU_2", resourceCulture);
            }
        }
        
        internal static string TXT_KINGAKU_N {
            get {
                return ResourceManager.GetString("TXT_KINGAKU_N", resourceCulture);
            }
        }
        
        internal static string TXT_KINO_KBN_NM_1 {
            get {
                return ResourceManager.GetString("TXT_KINO_KBN_NM_1", resourceCulture);
            }
        }
        
        internal static string TXT_KINO_KBN_NM_2 {
            get {
                return ResourceManager.GetString("TXT_KINO_KBN_NM_2", resourceCulture);
            }
        }
        
        internal static string TXT_KINO_KBN_NM_3 {
            get {
                return ResourceManager.GetString("TXT_KINO_KBN_NM_3", resourceCulture);
            }
        }
        
        internal static string TXT_KISOKAI {
            get {
                return ResourceManager.GetString("TXT_KISOKAI", resourceCulture);
            }
        }
        
        internal static string TXT_KISOKAI_KEI {
            get {
                return ResourceManager.GetString("TXT_KISOKAI_KEI", resourceCulture);
            }
        }
        
        internal static string TXT_KOJI_BASHO {
            get {
                return ResourceManager.GetString("TXT_KOJI_BASHO", resourceCulture);
            }
        }
        
        internal static string TXT_KOJI_KG {
            get {
                return ResourceManager.GetString("TXT_KOJI_KG", resourceCulture);
            }
        }
        
        internal static string TXT_KOJI_KIKAN {
            get {
                return ResourceManager.GetString("TXT_KOJI_KIKAN", resourceCulture);
            }
        }
        
        internal static string TXT_KOJI_KIKAN_NEN {
            get {
                return ResourceManager.GetString("TXT_KOJI_KIKAN_NEN", resourceCulture);
            }
        }
        
        internal static string TXT_KOJI_KIKAN_TSUKI {
            get {
                return ResourceManager.GetString("TXT_KOJI_KIKAN_TSUKI", resourceCulture);
            }
        }
        
        internal static string TXT_KOJI_KINGAKU {
            get {
                return ResourceManager.GetString("TXT_KOJI_KINGAKU", resourceCulture);
            }
        }
        
        internal static string TXT_KOJI_KINGAKU_HIKAKU {
            get {
                return ResourceManager.GetString("TXT_KOJI_KINGAKU_HIKAKU", resourceCulture);
            }
        }
        
        internal static string TXT_KOJI_KINGAKU_HIKAKU1 {
            get {
                return ResourceManager.GetString("TXT_KOJI_KINGAKU_HIKAKU1", resourceCulture);
            }
        }
        
        internal static string TXT_KOJI_KOMOKU {
            get {
                return ResourceManager.GetString("TXT_KOJI_KOMOKU", resourceCulture);
            }
        }
        
        internal static string TXT_KOJI_KUBUN {
            get {
                return ResourceManager.GetString("TXT_KOJI_KUBUN", resourceCulture);
            }
        }
        
        internal static string TXT_KOJI_MASTER {
            get {
                return ResourceManager.GetString("TXT_KOJI_MASTER", resourceCulture);
            }
        }
        
        internal static string TXT_KOJI_NM {
            get {
                return ResourceManager.GetString("TXT_KOJI_NM", resourceCulture);
            }
        }
        
        internal static string TXT_KOJI_NM_1 {
            get {
                return ResourceManager.GetString("TXT_KOJI_NM_1", resourceCulture);
            }
        }
        
        internal static string TXT_KOJI_NM_2 {
            get {
                return ResourceManager.GetString("TXT_KOJI_NM_2", resourceCulture);
            }
        }
        
        internal static string TXT_KOJI_SYUBETSU {
            get {
                return ResourceManager.GetString("TXT_KOJI_SYUBETSU", resourceCulture);
            }
        }
        
        internal static string TXT_KOJI1 {
            get {
                return ResourceManager.GetString("TXT_KOJI1", resourceCulture);
            }
        }
        
        internal static string TXT_KOJI2 {
            get {
                return ResourceManager.GetString("TXT_KOJI2", resourceCulture);
            }
        }
        
        internal static string TXT_KOJIKINGAKUHIKAKU {
            get {
                return ResourceManager.GetString("TXT_KOJIKINGAKUHIKAKU", resourceCulture);
            }
        }
        
        internal static string TXT_KOKI_KIKAN_KEISAN {
            get {
                return ResourceManager.GetString("TXT_KOKI_KIKAN_KEISAN", resourceCulture);
            }
        }
        
        internal static string TXT_KOKI_KIKAN_KEISAN1 {
            get {
                return ResourceManager.GetString("TXT_KOKI_KIKAN_KEISAN1", resourceCulture);
            }
        }
        
        internal static string TXT_KOKI_KIKAN_NEN {
            get {
                return ResourceManager.GetString("TXT_KOKI_KIKAN_NEN", resourceCulture);
            }
        }
        
        internal static string TXT_KOKI_KIKAN_TUKI {
            get {
                return ResourceManager.GetString("TXT_KOKI_KIKAN_TUKI", resourceCulture);
            }
        }
        
        internal static string TXT_KOMOKU_NM {
            get {
                return ResourceManager.GetString("TXT_KOMOKU_NM", resourceCulture);
            }
        }
        
        internal static string TXT_KOUZAI {
            get {
                return ResourceManager.GetString("TXT_KOUZAI", resourceCulture);
            }
        }
        
        internal static string TXT_KOUZO {
            get {
                return ResourceManager.GetString("TXT_KOUZO", resourceCulture);
            }
        }
        
        internal static string TXT_KOZO_KBN_NM_1 {
            get {
                return ResourceManager.GetString("TXT_KOZO_KBN_NM_1", resourceCulture);
            }
        }
        
        internal static string TXT_KOZO_KBN_NM_2 {
            get {
                return ResourceManager.GetString("TXT_KOZO_KBN_NM_2", resourceCulture);
            }
        }
        
        internal static string TXT_KOZO_KBN_NM_3 {
            get {
                return ResourceManager.GetString("TXT_KOZO_KBN_NM_3", resourceCulture);
            }
        }
        
        internal static string TXT_KOZO_NM {
            get {
                return ResourceManager.GetString("TXT_KOZO_NM", resourceCulture);
            }
        }
        
        internal static string TXT_KUCHO {
            get {
                return ResourceManager.GetString("TXT_KUCHO", resourceCulture);
            }
        }
        
        internal static string TXT_KUCHO_TANTO_NM {
            get {
                return ResourceManager.GetString("TXT_KUCHO_TANTO_NM", resourceCulture);
            }
        }
        
        internal static string TXT_KUIKOHO_SYUBETSU {
            get {
                return ResourceManager.GetString("TXT_KUIKOHO_SYUBETSU", resourceCulture);
            }
        }
        
        internal static string TXT_KUTAI_SURYO {
            get {
                return ResourceManager.GetString("TXT_KUTAI_SURYO", resourceCulture);
            }
        }
        
        internal static string TXT_KUTAI_SURYO_HIKAKU {
            get {
                return ResourceManager.GetString("TXT_KUTAI_SURYO_HIKAKU", resourceCulture);
            }
        }
        
        internal static string TXT_KYODO_KIGYO {
            get {
                return ResourceManager.GetString("TXT_KYODO_KIGYO", resourceCulture);
            }
        }
        
        internal static string TXT_LIST_PATTERN {
            get {
                return ResourceManager.GetString("TXT_LIST_PATTERN", resourceCulture);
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
        
        internal static string TXT_MASTER_SEDAI {
            get {
                return ResourceManager.GetString("TXT_MASTER_SEDAI", resourceCulture);
            }
        }
        
        internal static string TXT_MASTER1 {
            get {
                return ResourceManager.GetString("TXT_MASTER1", resourceCulture);
            }
        }
        
        internal static string TXT_MEI {
            get {
                return ResourceManager.GetString("TXT_MEI", resourceCulture);
            }
        }
        
        internal static string TXT_MENSEKI {
            get {
                return ResourceManager.GetString("TXT_MENSEKI", resourceCulture);
            }
        }
        
        internal static string TXT_MENU {
            get {
                return ResourceManager.GetString("TXT_MENU", resourceCulture);
            }
        }
        
        internal static string TXT_METER {
            get {
                return ResourceManager.GetString("TXT_METER", resourceCulture);
            }
        }
        
        internal static string TXT_MITSUMORI_TANTOSYA {
            get {
                return ResourceManager.GetString("TXT_MITSUMORI_TANTOSYA", resourceCulture);
            }
        }
        
        internal static string TXT_MITSUMORIKI {
            get {
                return ResourceManager.GetString("TXT_MITSUMORIKI", resourceCulture);
            }
        }
        
        internal static string TXT_MODORU {
            get {
                return ResourceManager.GetString("TXT_MODORU", resourceCulture);
            }
        }
        
        internal static string TXT_MORUTARU {
            get {
                return ResourceManager.GetString("TXT_MORUTARU", resourceCulture);
            }
        }
        
        internal static string TXT_MOTO_KG {
            get {
                return ResourceManager.GetString("TXT_MOTO_KG", resourceCulture);
            }
        }
        
        internal static string TXT_MOTO_KG_ZEI_KOMI {
            get {
                return ResourceManager.GetString("TXT_MOTO_KG_ZEI_KOMI", resourceCulture);
            }
        }
        
        internal static string TXT_MUNESU {
            get {
                return ResourceManager.GetString("TXT_MUNESU", resourceCulture);
            }
        }
        
        internal static string TXT_N {
            get {
                return ResourceManager.GetString("TXT_N", resourceCulture);
            }
        }
        
        internal static string TXT_N_T {
            get {
                return ResourceManager.GetString("TXT_N_T", resourceCulture);
            }
        }
        
        internal static string TXT_NAI_BUGAKARI_BUNBO {
            get {
                return ResourceManager.GetString("TXT_NAI_BUGAKARI_BUNBO", resourceCulture);
            }
        }
        
        internal static string TXT_NAIBU {
            get {
                return ResourceManager.GetString("TXT_NAIBU", resourceCulture);
            }
        }
        
        internal static string TXT_NAIBU_1_SHIAGE {
            get {
                return ResourceManager.GetString("TXT_NAIBU_1_SHIAGE", resourceCulture);
            }
        }
        
        internal static string TXT_NAIBU_SHIAGE {
            get {
                return ResourceManager.GetString("TXT_NAIBU_SHIAGE", resourceCulture);
            }
        }
        
        internal static string TXT_NAIBU_TATEGU {
            get {
                return ResourceManager.GetString("TXT_NAIBU_TATEGU", resourceCulture);
            }
        }
        
        internal static string TXT_NEN {
            get {
                return ResourceManager.GetString("TXT_NEN", resourceCulture);
            }
        }
        
        internal static string TXT_NENGAPI {
            get {
                return ResourceManager.GetString("TXT_NENGAPI", resourceCulture);
            }
        }
        
        internal static string TXT_NENGAPI_1 {
            get {
                return ResourceManager.GetString("TXT_NENGAPI_1", resourceCulture);
            }
        }
        
        internal static string TXT_NENGAPI_2 {
            get {
                return ResourceManager.GetString("TXT_NENGAPI_2", resourceCulture);
            }
        }
        
        internal static string TXT_NENGAPI_3 {
            get {
                return ResourceManager.GetString("TXT_NENGAPI_3", resourceCulture);
            }
        }
        
        internal static string TXT_NENGAPI_4 {
            get {
                return ResourceManager.GetString("TXT_NENGAPI_4", resourceCulture);
            }
        }
        
        internal static string TXT_NENGAPI1 {
            get {
                return ResourceManager.GetString("TXT_NENGAPI1", resourceCulture);
            }
        }
        
        internal static string TXT_NENGAPI2 {
            get {
                return ResourceManager.GetString("TXT_NENGAPI2", resourceCulture);
            }
        }
        
        internal static string TXT_NENGAPI3 {
            get {
                return ResourceManager.GetString("TXT_NENGAPI3", resourceCulture);
            }
        }
        
        internal static string TXT_NENGAPI4 {
            get {
                return ResourceManager.GetString("TXT_NENGAPI4", resourceCulture);
            }
        }
        
        internal static string TXT_NICHI {
            get {
                return ResourceManager.GetString("TXT_NICHI", resourceCulture);
            }
        }
        
        internal static string TXT_NM {
            get {
                return ResourceManager.GetString("TXT_NM", resourceCulture);
            }
        }
        
        internal static string TXT_NOBE_YOSEKI {
            get {
                return ResourceManager.GetString("TXT_NOBE_YOSEKI", resourceCulture);
            }
        }
        
        internal static string TXT_NOBE_YOSEKI_HIRITSU {
            get {
                return ResourceManager.GetString("TXT_NOBE_YOSEKI_HIRITSU", resourceCulture);
            }
        }
        
        internal static string TXT_NOBE_YOSEKI_M3 {
            get {
                return ResourceManager.GetString("TXT_NOBE_YOSEKI_M3", resourceCulture);
            }
        }
        
        internal static string TXT_NOBE_YUKA_MENEKI {
            get {
                return ResourceManager.GetString("TXT_NOBE_YUKA_MENEKI", resourceCulture);
            }
        }
        
        internal static string TXT_NOBEYOUSEKI_HIRITSU {
            get {
                return ResourceManager.GetString("TXT_NOBEYOUSEKI_HIRITSU", resourceCulture);
            }
        }
        
        internal static string TXT_NOBEYUKA {
            get {
                return ResourceManager.GetString("TXT_NOBEYUKA", resourceCulture);
            }
        }
        
        internal static string TXT_NOBEYUKA_ATARI {
            get {
                return ResourceManager.GetString("TXT_NOBEYUKA_ATARI", resourceCulture);
            }
        }
        
        internal static string TXT_NOBEYUKA_MENSEKI {
            get {
                return ResourceManager.GetString("TXT_NOBEYUKA_MENSEKI", resourceCulture);
            }
        }
        
        internal static string TXT_NOBEYUKA_MENSEKI_ALL {
            get {
                return ResourceManager.GetString("TXT_NOBEYUKA_MENSEKI_ALL", resourceCulture);
            }
        }
        
        internal static string TXT_NOBEYUKA_MENSEKI_HEIHO {
            get {
                return ResourceManager.GetString("TXT_NOBEYUKA_MENSEKI_HEIHO", resourceCulture);
            }
        }
        
        internal static string TXT_NOBEYUKA_MENSEKI_HIRITSU {
            get {
                return ResourceManager.GetString("TXT_NOBEYUKA_MENSEKI_HIRITSU", resourceCulture);
            }
        }
        
        internal static string TXT_NOBEYUKA_MENSEKI_M2 {
            get {
                return ResourceManager.GetString("TXT_NOBEYUKA_MENSEKI_M2", resourceCulture);
            }
        }
        
        internal static string TXT_NOBEYUKA_MENSEKI_SOKO {
            get {
                return ResourceManager.GetString("TXT_NOBEYUKA_MENSEKI_SOKO", resourceCulture);
            }
        }
        
        internal static string TXT_NOKIDAKA {
            get {
                return ResourceManager.GetString("TXT_NOKIDAKA", resourceCulture);
            }
        }
        
        internal static string TXT_OK {
            get {
                return ResourceManager.GetString("TXT_OK", resourceCulture);
            }
        }
        
        internal static string TXT_OTHER {
            get {
                return ResourceManager.GetString("TXT_OTHER", resourceCulture);
            }
        }
        
        internal static string TXT_OUTSIDE_GRADE {
            get {
                return ResourceManager.GetString("TXT_OUTSIDE_GRADE", resourceCulture);
            }
        }
        
        internal static string TXT_PERCENT {
            get {
                return ResourceManager.GetString("TXT_PERCENT", resourceCulture);
            }
        }
        
        internal static string TXT_PERCENTAGE {
            get {
                return ResourceManager.GetString("TXT_PERCENTAGE", resourceCulture);
            }
        }
        
        internal static string TXT_PH {
            get {
                return ResourceManager.GetString("TXT_PH", resourceCulture);
            }
        }
        
        internal static string TXT_PROJECT {
            get {
                return ResourceManager.GetString("TXT_PROJECT", resourceCulture);
            }
        }
        
        internal static string TXT_RCKAIBUIBETSU {
            get {
                return ResourceManager.GetString("TXT_RCKAIBUIBETSU", resourceCulture);
            }
        }
        
        internal static string TXT_RECORD_HISSU_FLG {
            get {
                return ResourceManager.GetString("TXT_RECORD_HISSU_FLG", resourceCulture);
            }
        }
        
        internal static string TXT_REMARKS {
            get {
                return ResourceManager.GetString("TXT_REMARKS", resourceCulture);
            }
        }
        
        internal static string TXT_REQUIRED_ITEM {
            get {
                return ResourceManager.GetString("TXT_REQUIRED_ITEM", resourceCulture);
            }
        }
        
        internal static string TXT_RIPO_METER {
            get {
                return ResourceManager.GetString("TXT_RIPO_METER", resourceCulture);
            }
        }
        
        internal static string TXT_ROW_DELETE {
            get {
                return ResourceManager.GetString("TXT_ROW_DELETE", resourceCulture);
            }
        }
        
        internal static string TXT_ROW_INSERT {
            get {
                return ResourceManager.GetString("TXT_ROW_INSERT", resourceCulture);
            }
        }
        
        internal static string TXT_SAGYOJYOKYO_NM {
            get {
                return ResourceManager.GetString("TXT_SAGYOJYOKYO_NM", resourceCulture);
            }
        }
        
        internal static string TXT_SAIYO {
            get {
                return ResourceManager.GetString("TXT_SAIYO", resourceCulture);
            }
        }
        
        internal static string TXT_SANSHO {
            get {
                return ResourceManager.GetString("TXT_SANSHO", resourceCulture);
            }
        }
        
        internal static string TXT_SANSHUTSU {
            get {
                return ResourceManager.GetString("TXT_SANSHUTSU", resourceCulture);
            }
        }
        
        internal static string TXT_SANSHUTSU_SAIYOU {
            get {
                return ResourceManager.GetString("TXT_SANSHUTSU_SAIYOU", resourceCulture);
            }
        }
        
        internal static string TXT_SAVE_UWAGAKI {
            get {
                return ResourceManager.GetString("TXT_SAVE_UWAGAKI", resourceCulture);
            }
        }
        
        internal static string TXT_SE_NOBEYUKA_MENSEKI {
            get {
                return ResourceManager.GetString("TXT_SE_NOBEYUKA_MENSEKI", resourceCulture);
            }
        }
        
        internal static string TXT_SEARCH_PARAMETERS {
            get {
                return ResourceManager.GetString("TXT_SEARCH_PARAMETERS", resourceCulture);
            }
        }
        
        internal static string TXT_SEIGAI_KBN {
            get {
                return ResourceManager.GetString("TXT_SEIGAI_KBN", resourceCulture);
            }
        }
        
        internal static string TXT_SEKEI_JIMUSHO_MEI {
            get {
                return ResourceManager.GetString("TXT_SEKEI_JIMUSHO_MEI", resourceCulture);
            }
        }
        
        internal static string TXT_SEKEI_KUBUN {
            get {
                return ResourceManager.GetString("TXT_SEKEI_KUBUN", resourceCulture);
            }
        }
        
        internal static string TXT_SEKO_MENSEKI {
            get {
                return ResourceManager.GetString("TXT_SEKO_MENSEKI", resourceCulture);
            }
        }
        
        internal static string TXT_SEKO_MENSEKI_ALL {
            get {
                return ResourceManager.GetString("TXT_SEKO_MENSEKI_ALL", resourceCulture);
            }
        }
        
        internal static string TXT_SEKO_MENSEKI_SOKO {
            get {
                return ResourceManager.GetString("TXT_SEKO_MENSEKI_SOKO", resourceCulture);
            }
        }
        
        internal static string TXT_SENTAKU {
            get {
                return ResourceManager.GetString("TXT_SENTAKU", resourceCulture);
            }
        }
        
        internal static string TXT_SETSUBI_GENKA {
            get {
                return ResourceManager.GetString("TXT_SETSUBI_GENKA", resourceCulture);
            }
        }
        
        internal static string TXT_SETSUBI_KOJI {
            get {
                return ResourceManager.GetString("TXT_SETSUBI_KOJI", resourceCulture);
            }
        }
        
        internal static string TXT_SHIAGE_SU {
            get {
                return ResourceManager.GetString("TXT_SHIAGE_SU", resourceCulture);
            }
        }
        
        internal static string TXT_SHIAGE_SURYO {
            get {
                return ResourceManager.GetString("TXT_SHIAGE_SURYO", resourceCulture);
            }
        }
        
        internal static string TXT_SHIKICHI_MENSEKI {
            get {
                return ResourceManager.GetString("TXT_SHIKICHI_MENSEKI", resourceCulture);
            }
        }
        
        internal static string TXT_SHUKEI_BUI_CD {
            get {
                return ResourceManager.GetString("TXT_SHUKEI_BUI_CD", resourceCulture);
            }
        }
        
        internal static string TXT_SHUKEI_BUI_NM {
            get {
                return ResourceManager.GetString("TXT_SHUKEI_BUI_NM", resourceCulture);
            }
        }
        
        internal static string TXT_SIGN_SLASH {
            get {
                return ResourceManager.GetString("TXT_SIGN_SLASH", resourceCulture);
            }
        }
        
        internal static string TXT_SIGN_SLASH1 {
            get {
                return ResourceManager.GetString("TXT_SIGN_SLASH1", resourceCulture);
            }
        }
        
        internal static string TXT_SONOTA_TANTO_NM {
            get {
                return ResourceManager.GetString("TXT_SONOTA_TANTO_NM", resourceCulture);
            }
        }
        
        internal static string TXT_SUBMIT_RATIO_CODE {
            get {
                return ResourceManager.GetString("TXT_SUBMIT_RATIO_CODE", resourceCulture);
            }
        }
        
        internal static string TXT_SUCHI {
            get {
                return ResourceManager.GetString("TXT_SUCHI", resourceCulture);
            }
        }
        
        internal static string TXT_SUCHI_SANSHUTSU {
            get {
                return ResourceManager.GetString("TXT_SUCHI_SANSHUTSU", resourceCulture);
            }
        }
        
        internal static string TXT_SURYO_DATA_ALL {
            get {
                return ResourceManager.GetString("TXT_SURYO_DATA_ALL", resourceCulture);
            }
        }
        
        internal static string TXT_SURYO_DATA_ARI {
            get {
                return ResourceManager.GetString("TXT_SURYO_DATA_ARI", resourceCulture);
            }
        }
        
        internal static string TXT_SURYO_DATA_NASHI {
            get {
                return ResourceManager.GetString("TXT_SURYO_DATA_NASHI", resourceCulture);
            }
        }
        
        internal static string TXT_SURYO_KASYO {
            get {
                return ResourceManager.GetString("TXT_SURYO_KASYO", resourceCulture);
            }
        }
        
        internal static string TXT_SURYO_M {
            get {
                return ResourceManager.GetString("TXT_SURYO_M", resourceCulture);
            }
        }
        
        internal static string TXT_SURYO_M2 {
            get {
                return ResourceManager.GetString("TXT_SURYO_M2", resourceCulture);
            }
        }
        
        internal static string TXT_SURYO_M3 {
            get {
                return ResourceManager.GetString("TXT_SURYO_M3", resourceCulture);
            }
        }
        
        internal static string TXT_SURYO_T {
            get {
                return ResourceManager.GetString("TXT_SURYO_T", resourceCulture);
            }
        }
        
        internal static string TXT_SURYODATAFLG {
            get {
                return ResourceManager.GetString("TXT_SURYODATAFLG", resourceCulture);
            }
        }
        
        internal static string TXT_SYSTEM_FLG {
            get {
                return ResourceManager.GetString("TXT_SYSTEM_FLG", resourceCulture);
            }
        }
        
        internal static string TXT_SYUNKO_NENGAPI {
            get {
                return ResourceManager.GetString("TXT_SYUNKO_NENGAPI", resourceCulture);
            }
        }
        
        internal static string TXT_SYUNKOBI {
            get {
                return ResourceManager.GetString("TXT_SYUNKOBI", resourceCulture);
            }
        }
        
        internal static string TXT_T {
            get {
                return ResourceManager.GetString("TXT_T", resourceCulture);
            }
        }
        
        internal static string TXT_T_C {
            get {
                return ResourceManager.GetString("TXT_T_C", resourceCulture);
            }
        }
        
        internal static string TXT_T_C_KG {
            get {
                return ResourceManager.GetString("TXT_T_C_KG", resourceCulture);
            }
        }
        
        internal static string TXT_T_S {
            get {
                return ResourceManager.GetString("TXT_T_S", resourceCulture);
            }
        }
        
        internal static string TXT_T_S_KG {
            get {
                return ResourceManager.GetString("TXT_T_S_KG", resourceCulture);
            }
        }
        
        internal static string TXT_T_V {
            get {
                return ResourceManager.GetString("TXT_T_V", resourceCulture);
            }
        }
        
        internal static string TXT_TANI {
            get {
                return ResourceManager.GetString("TXT_TANI", resourceCulture);
            }
        }
        
        internal static string TXT_TANI_KASYO {
            get {
                return ResourceManager.GetString("TXT_TANI_KASYO", resourceCulture);
            }
        }
        
        internal static string TXT_TANI_KG {
            get {
                return ResourceManager.GetString("TXT_TANI_KG", resourceCulture);
            }
        }
        
        internal static string TXT_TANI_KG_M2 {
            get {
                return ResourceManager.GetString("TXT_TANI_KG_M2", resourceCulture);
            }
        }
        
        internal static string TXT_TANI_M2 {
            get {
                return ResourceManager.GetString("TXT_TANI_M2", resourceCulture);
            }
        }
        
        internal static string TXT_TANI_M3 {
            get {
                return ResourceManager.GetString("TXT_TANI_M3", resourceCulture);
            }
        }
        
        internal static string TXT_TANI_SETSUMEI_KUTAI_SURYO {
            get {
                return ResourceManager.GetString("TXT_TANI_SETSUMEI_KUTAI_SURYO", resourceCulture);
            }
        }
        
        internal static string TXT_TANI_SETSUMEI_KUTAI_SURYO_HIKAKU {
            get {
                return ResourceManager.GetString("TXT_TANI_SETSUMEI_KUTAI_SURYO_HIKAKU", resourceCulture);
            }
        }
        
        internal static string TXT_TANI_T {
            get {
                return ResourceManager.GetString("TXT_TANI_T", resourceCulture);
            }
        }
        
        internal static string TXT_TANI_TON {
            get {
                return ResourceManager.GetString("TXT_TANI_TON", resourceCulture);
            }
        }
        
        internal static string TXT_TANITSU {
            get {
                return ResourceManager.GetString("TXT_TANITSU", resourceCulture);
            }
        }
        
        internal static string TXT_TANKA_METER {
            get {
                return ResourceManager.GetString("TXT_TANKA_METER", resourceCulture);
            }
        }
        
        internal static string TXT_TANTOUSHA_NM {
            get {
                return ResourceManager.GetString("TXT_TANTOUSHA_NM", resourceCulture);
            }
        }
        
        internal static string TXT_TASHITEN_HEAD {
            get {
                return ResourceManager.GetString("TXT_TASHITEN_HEAD", resourceCulture);
            }
        }
        
        internal static string TXT_TATEGU_NM {
            get {
                return ResourceManager.GetString("TXT_TATEGU_NM", resourceCulture);
            }
        }
        
        internal static string TXT_TATEGU_NM_CALKING {
            get {
                return ResourceManager.GetString("TXT_TATEGU_NM_CALKING", resourceCulture);
            }
        }
        
        internal static string TXT_TATEGU_NM_GLASS {
            get {
                return ResourceManager.GetString("TXT_TATEGU_NM_GLASS", resourceCulture);
            }
        }
        
        internal static string TXT_TATEGU_NM_MORUTARU {
            get {
                return ResourceManager.GetString("TXT_TATEGU_NM_MORUTARU", resourceCulture);
            }
        }
        
        internal static string TXT_TATEGU_NM_TATEGU {
            get {
                return ResourceManager.GetString("TXT_TATEGU_NM_TATEGU", resourceCulture);
            }
        }
        
        internal static string TXT_TATEGU_NM_TOSO {
            get {
                return ResourceManager.GetString("TXT_TATEGU_NM_TOSO", resourceCulture);
            }
        }
        
        internal static string TXT_TATEMONO_YOTO_FUKU1 {
            get {
                return ResourceManager.GetString("TXT_TATEMONO_YOTO_FUKU1", resourceCulture);
            }
        }
        
        internal static string TXT_TATEMONO_YOTO_FUKU2 {
            get {
                return ResourceManager.GetString("TXT_TATEMONO_YOTO_FUKU2", resourceCulture);
            }
        }
        
        internal static string TXT_TATEMONO_YOTO_NM_1 {
            get {
                return ResourceManager.GetString("TXT_TATEMONO_YOTO_NM_1", resourceCulture);
            }
        }
        
        internal static string TXT_TATEMONO_YOTO_NM_2 {
            get {
                return ResourceManager.GetString("TXT_TATEMONO_YOTO_NM_2", resourceCulture);
            }
        }
        
        internal static string TXT_TATEMONO_YOTO_NM_3 {
            get {
                return ResourceManager.GetString("TXT_TATEMONO_YOTO_NM_3", resourceCulture);
            }
        }
        
        internal static string TXT_TATEMONO_YOTO_SHU {
            get {
                return ResourceManager.GetString("TXT_TATEMONO_YOTO_SHU", resourceCulture);
            }
        }
        
        internal static string TXT_TATO_FLAG {
            get {
                return ResourceManager.GetString("TXT_TATO_FLAG", resourceCulture);
            }
        }
        
        internal static string TXT_TEI_KG {
            get {
                return ResourceManager.GetString("TXT_TEI_KG", resourceCulture);
            }
        }
        
        internal static string TXT_TEI_KG_ZEI_KOMI {
            get {
                return ResourceManager.GetString("TXT_TEI_KG_ZEI_KOMI", resourceCulture);
            }
        }
    }
}
