namespace K_BH_CLIENT.Resource {
    internal partial class Display {
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_KENCHIKU_9 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_KENCHIKU_9", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_KOZO_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_KOZO_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_KOZO_10 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_KOZO_10", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_KOZO_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_KOZO_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_KOZO_3 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_KOZO_3", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_KOZO_4 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_KOZO_4", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_KOZO_5 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_KOZO_5", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_KOZO_6 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_KOZO_6", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_KOZO_7 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_KOZO_7", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_KOZO_8 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_KOZO_8", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_KOZO_9 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_KOZO_9", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_KUISHIYO_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_KUISHIYO_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_KUISHIYO_10 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_KUISHIYO_10", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_KUISHIYO_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_KUISHIYO_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_KUISHIYO_3 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_KUISHIYO_3", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_KUISHIYO_4 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_KUISHIYO_4", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_KUISHIYO_5 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_KUISHIYO_5", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_KUISHIYO_6 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_KUISHIYO_6", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_KUISHIYO_7 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_KUISHIYO_7", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_KUISHIYO_8 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_KUISHIYO_8", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_KUISHIYO_9 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_KUISHIYO_9", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_MOTO_TEI_KBN {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_MOTO_TEI_KBN", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_NOBEYUKA_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_NOBEYUKA_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_NOBEYUKA_10 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_NOBEYUKA_10", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_NOBEYUKA_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_NOBEYUKA_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_NOBEYUKA_3 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_NOBEYUKA_3", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_NOBEYUKA_4 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_NOBEYUKA_4", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_NOBEYUKA_5 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_NOBEYUKA_5", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_NOBEYUKA_6 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_NOBEYUKA_6", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_NOBEYUKA_7 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_NOBEYUKA_7", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_NOBEYUKA_8 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_NOBEYUKA_8", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_NOBEYUKA_9 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_NOBEYUKA_9", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_SEKOYUKA_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_SEKOYUKA_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_SEKOYUKA_10 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_SEKOYUKA_10", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_SEKOYUKA_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_SEKOYUKA_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_SEKOYUKA_3 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_SEKOYUKA_3", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_SEKOYUKA_4 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_SEKOYUKA_4", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_SEKOYUKA_5 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_SEKOYUKA_5", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_SEKOYUKA_6 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_SEKOYUKA_6", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_SEKOYUKA_7 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_SEKOYUKA_7", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_SEKOYUKA_8 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_SEKOYUKA_8", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_SEKOYUKA_9 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_SEKOYUKA_9", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_TOMEI_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_TOMEI_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_TOMEI_10 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_TOMEI_10", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_TOMEI_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_TOMEI_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_TOMEI_3 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_TOMEI_3", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_TOMEI_4 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_TOMEI_4", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_TOMEI_5 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_TOMEI_5", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_TOMEI_6 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_TOMEI_6", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_TOMEI_7 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_TOMEI_7", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_TOMEI_8 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_TOMEI_8", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_TOMEI_9 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_TOMEI_9", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_YOBI1_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_YOBI1_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_YOBI1_10 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_YOBI1_10", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_YOBI1_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_YOBI1_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_YOBI1_3 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_YOBI1_3", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_YOBI1_4 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_YOBI1_4", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_YOBI1_5 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_YOBI1_5", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_YOBI1_6 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_YOBI1_6", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_YOBI1_7 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_YOBI1_7", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_YOBI1_8 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_YOBI1_8", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_YOBI1_9 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_YOBI1_9", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_YOBI1_MIDASHI {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_YOBI1_MIDASHI", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_YOBI2_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_YOBI2_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_YOBI2_10 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_YOBI2_10", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_YOBI2_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_YOBI2_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_YOBI2_3 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_YOBI2_3", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_YOBI2_4 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_YOBI2_4", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_YOBI2_5 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_YOBI2_5", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_YOBI2_6 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_YOBI2_6", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_YOBI2_7 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_YOBI2_7", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_YOBI2_8 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_YOBI2_8", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_YOBI2_9 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_YOBI2_9", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_YOBI2_MIDASHI {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_YOBI2_MIDASHI", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_YOTO_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_YOTO_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_YOTO_10 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_YOTO_10", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_YOTO_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_YOTO_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_YOTO_3 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_YOTO_3", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_YOTO_4 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_YOTO_4", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_YOTO_5 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_YOTO_5", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_YOTO_6 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_YOTO_6", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_YOTO_7 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_YOTO_7", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_YOTO_8 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_YOTO_8", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOBETSU_YOTO_9 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOBETSU_YOTO_9", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOJOHI {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOJOHI", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOKUSHUKOJI_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOKUSHUKOJI_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_TOKUSHUKOJI_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_TOKUSHUKOJI_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_YAMADOME_KOMOKU_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_YAMADOME_KOMOKU_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_YAMADOME_KOMOKU_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_YAMADOME_KOMOKU_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_YAMADOME_TANKA_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_YAMADOME_TANKA_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_YAMADOME_TANKA_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_YAMADOME_TANKA_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_YAMADOME_TANTO_NM {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_YAMADOME_TANTO_NM", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_YANE {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_YANE", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_YANE_KOMOKU_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_YANE_KOMOKU_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_YANE_KOMOKU_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_YANE_KOMOKU_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_YANE_TANKA_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_YANE_TANKA_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_YANE_TANKA_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_YANE_TANKA_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_YOTEIKAKAKU_KG {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_YOTEIKAKAKU_KG", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_YUKAKAJU_BRIMENIX_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_YUKAKAJU_BRIMENIX_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_YUKAKAJU_BRIMENIX_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_YUKAKAJU_BRIMENIX_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_YUKAKAJU_BRIMENIX_3 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_YUKAKAJU_BRIMENIX_3", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_YUKAKAJU_VALUE_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_YUKAKAJU_VALUE_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_YUKAKAJU_VALUE_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_YUKAKAJU_VALUE_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_YUKAKAJU_VALUE_3 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_YUKAKAJU_VALUE_3", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_YUKAKAJUSHARO_VALUE {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_YUKAKAJUSHARO_VALUE", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_YUKO_MENSEKI {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_YUKO_MENSEKI", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_YUKOYUKO_RT {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_YUKOYUKO_RT", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_ZENTAI_CONCRETE_PERMENSEKI_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_ZENTAI_CONCRETE_PERMENSEKI_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_ZENTAI_CONCRETE_PERMENSEKI_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_ZENTAI_CONCRETE_PERMENSEKI_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_ZENTAI_KATAWAKU_PERCONCRETE_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_ZENTAI_KATAWAKU_PERCONCRETE_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_ZENTAI_KATAWAKU_PERCONCRETE_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_ZENTAI_KATAWAKU_PERCONCRETE_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_ZENTAI_KATAWAKU_PERMENSEKI_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_ZENTAI_KATAWAKU_PERMENSEKI_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_ZENTAI_KATAWAKU_PERMENSEKI_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_ZENTAI_KATAWAKU_PERMENSEKI_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_ZENTAI_SURYO_CONCRETE_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_ZENTAI_SURYO_CONCRETE_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_ZENTAI_SURYO_CONCRETE_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_ZENTAI_SURYO_CONCRETE_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_ZENTAI_SURYO_KATAWAKU_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_ZENTAI_SURYO_KATAWAKU_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_ZENTAI_SURYO_KATAWAKU_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_ZENTAI_SURYO_KATAWAKU_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_ZENTAI_SURYO_NEGIRI_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_ZENTAI_SURYO_NEGIRI_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_ZENTAI_SURYO_NEGIRI_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_ZENTAI_SURYO_NEGIRI_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_ZENTAI_SURYO_TEKIN_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_ZENTAI_SURYO_TEKIN_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_ZENTAI_SURYO_TEKIN_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_ZENTAI_SURYO_TEKIN_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_ZENTAI_SURYO_TEKOTSU_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_ZENTAI_SURYO_TEKOTSU_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_ZENTAI_SURYO_TEKOTSU_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_ZENTAI_SURYO_TEKOTSU_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_ZENTAI_TEKIN_PERCONCRETE_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_ZENTAI_TEKIN_PERCONCRETE_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_ZENTAI_TEKIN_PERCONCRETE_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_ZENTAI_TEKIN_PERCONCRETE_2", resourceCulture);
            }
        }
    }
}
