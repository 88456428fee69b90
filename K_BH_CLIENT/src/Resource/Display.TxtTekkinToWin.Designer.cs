namespace K_BH_CLIENT.Resource {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    internal partial class Display {
        
        internal static string TXT_TEKKIN {
            get {
                return ResourceManager.GetString("TXT_TEKKIN", resourceCulture);
            }
        }
        
        internal static string TXT_TEN {
            get {
                return ResourceManager.GetString("TXT_TEN", resourceCulture);
            }
        }
        
        internal static string TXT_TOKUTEI_FUKU_EXCEL {
            get {
                return ResourceManager.GetString("TXT_TOKUTEI_FUKU_EXCEL", resourceCulture);
            }
        }
        
        internal static string TXT_TOKUTEI_FUKU1_MEI {
            get {
                return ResourceManager.GetString("TXT_TOKUTEI_FUKU1_MEI", resourceCulture);
            }
        }
        
        internal static string TXT_TOKUTEI_FUKU1_SHISU {
            get {
                return ResourceManager.GetString("TXT_TOKUTEI_FUKU1_SHISU", resourceCulture);
            }
        }
        
        internal static string TXT_TOKUTEI_FUKU1_SHISU_EXCEL {
            get {
                return ResourceManager.GetString("TXT_TOKUTEI_FUKU1_SHISU_EXCEL", resourceCulture);
            }
        }
        
        internal static string TXT_TOKUTEI_FUKU2_MEI {
            get {
                return ResourceManager.GetString("TXT_TOKUTEI_FUKU2_MEI", resourceCulture);
            }
        }
        
        internal static string TXT_TOKUTEI_FUKU2_MEI_EXCEL {
            get {
                return ResourceManager.GetString("TXT_TOKUTEI_FUKU2_MEI_EXCEL", resourceCulture);
            }
        }
        
        internal static string TXT_TOKUTEI_FUKU2_SHISU {
            get {
                return ResourceManager.GetString("TXT_TOKUTEI_FUKU2_SHISU", resourceCulture);
            }
        }
        
        internal static string TXT_TOKUTEI_FUKU2_SHISU_EXCEL {
            get {
                return ResourceManager.GetString("TXT_TOKUTEI_FUKU2_SHISU_EXCEL", resourceCulture);
            }
        }
        
        internal static string TXT_TOKUTEI_JU_MEI {
            get {
                return ResourceManager.GetString("TXT_TOKUTEI_JU_MEI", resourceCulture);
            }
        }
        
        internal static string TXT_TOKUTEI_JU_MEI_EXCEL {
            get {
                return ResourceManager.GetString("TXT_TOKUTEI_JU_MEI_EXCEL", resourceCulture);
            }
        }
        
        internal static string TXT_TOKUTEI_JU_SHISU {
            get {
                return ResourceManager.GetString("TXT_TOKUTEI_JU_SHISU", resourceCulture);
            }
        }
        
        internal static string TXT_TOKUTEI_JU_SHISU1 {
            get {
                return ResourceManager.GetString("TXT_TOKUTEI_JU_SHISU1", resourceCulture);
            }
        }
        
        internal static string TXT_TOKUTEI_KIGO {
            get {
                return ResourceManager.GetString("TXT_TOKUTEI_KIGO", resourceCulture);
            }
        }
        
        internal static string TXT_TOKUTEI_MEI {
            get {
                return ResourceManager.GetString("TXT_TOKUTEI_MEI", resourceCulture);
            }
        }
        
        internal static string TXT_TOKUTEI_SHU_MEI {
            get {
                return ResourceManager.GetString("TXT_TOKUTEI_SHU_MEI", resourceCulture);
            }
        }
        
        internal static string TXT_TOKUTEI_SHU_MEI_EXCEL {
            get {
                return ResourceManager.GetString("TXT_TOKUTEI_SHU_MEI_EXCEL", resourceCulture);
            }
        }
        
        internal static string TXT_TOKUTEI_SYU_S {
            get {
                return ResourceManager.GetString("TXT_TOKUTEI_SYU_S", resourceCulture);
            }
        }
        
        internal static string TXT_TOKUTEI_SYU_SHISU {
            get {
                return ResourceManager.GetString("TXT_TOKUTEI_SYU_SHISU", resourceCulture);
            }
        }
        
        internal static string TXT_TOKUTEI_YOTO_FUKU1 {
            get {
                return ResourceManager.GetString("TXT_TOKUTEI_YOTO_FUKU1", resourceCulture);
            }
        }
        
        internal static string TXT_TOKUTEI_YOTO_FUKU1_EXCEL {
            get {
                return ResourceManager.GetString("TXT_TOKUTEI_YOTO_FUKU1_EXCEL", resourceCulture);
            }
        }
        
        internal static string TXT_TOKUTEI_YOTO_FUKU2 {
            get {
                return ResourceManager.GetString("TXT_TOKUTEI_YOTO_FUKU2", resourceCulture);
            }
        }
        
        internal static string TXT_TOKUTEI_YOTO_FUKU2_EXCEL {
            get {
                return ResourceManager.GetString("TXT_TOKUTEI_YOTO_FUKU2_EXCEL", resourceCulture);
            }
        }
        
        internal static string TXT_TOKUTEI_YOTO_SYU {
            get {
                return ResourceManager.GetString("TXT_TOKUTEI_YOTO_SYU", resourceCulture);
            }
        }
        
        internal static string TXT_TOKUTEI_YOTO_SYU1 {
            get {
                return ResourceManager.GetString("TXT_TOKUTEI_YOTO_SYU1", resourceCulture);
            }
        }
        
        internal static string TXT_TORIKOKI_SAKI_KAKUNIN {
            get {
                return ResourceManager.GetString("TXT_TORIKOKI_SAKI_KAKUNIN", resourceCulture);
            }
        }
        
        internal static string TXT_TOSO {
            get {
                return ResourceManager.GetString("TXT_TOSO", resourceCulture);
            }
        }
        
        internal static string TXT_TOYA_BRIMENIX_SU {
            get {
                return ResourceManager.GetString("TXT_TOYA_BRIMENIX_SU", resourceCulture);
            }
        }
        
        internal static string TXT_TSUBO {
            get {
                return ResourceManager.GetString("TXT_TSUBO", resourceCulture);
            }
        }
        
        internal static string TXT_TSUBO_PER_TANKA {
            get {
                return ResourceManager.GetString("TXT_TSUBO_PER_TANKA", resourceCulture);
            }
        }
        
        internal static string TXT_TSUBO_TANKA {
            get {
                return ResourceManager.GetString("TXT_TSUBO_TANKA", resourceCulture);
            }
        }
        
        internal static string TXT_TSUBO_TANKA_TEISHUTSU {
            get {
                return ResourceManager.GetString("TXT_TSUBO_TANKA_TEISHUTSU", resourceCulture);
            }
        }
        
        internal static string TXT_TSUBO_TN {
            get {
                return ResourceManager.GetString("TXT_TSUBO_TN", resourceCulture);
            }
        }
        
        internal static string TXT_TSUZUKI {
            get {
                return ResourceManager.GetString("TXT_TSUZUKI", resourceCulture);
            }
        }
        
        internal static string TXT_TYPE {
            get {
                return ResourceManager.GetString("TXT_TYPE", resourceCulture);
            }
        }
        
        internal static string TXT_UPDATE {
            get {
                return ResourceManager.GetString("TXT_UPDATE", resourceCulture);
            }
        }
        
        internal static string TXT_UPDATE_DATETIME {
            get {
                return ResourceManager.GetString("TXT_UPDATE_DATETIME", resourceCulture);
            }
        }
        
        internal static string TXT_UPDATE_DATETIME1 {
            get {
                return ResourceManager.GetString("TXT_UPDATE_DATETIME1", resourceCulture);
            }
        }
        
        internal static string TXT_UPDATE_DT {
            get {
                return ResourceManager.GetString("TXT_UPDATE_DT", resourceCulture);
            }
        }
        
        internal static string TXT_UPDATE_YUKA_MENSEKI {
            get {
                return ResourceManager.GetString("TXT_UPDATE_YUKA_MENSEKI", resourceCulture);
            }
        }
        
        internal static string TXT_WORK_DIR {
            get {
                return ResourceManager.GetString("TXT_WORK_DIR", resourceCulture);
            }
        }
        
        internal static string TXT_YEN {
            get {
                return ResourceManager.GetString("TXT_YEN", resourceCulture);
            }
        }
        
        internal static string TXT_YOTO_NM {
            get {
                return ResourceManager.GetString("TXT_YOTO_NM", resourceCulture);
            }
        }
        
        internal static string TXT_YOUTO {
            get {
                return ResourceManager.GetString("TXT_YOUTO", resourceCulture);
            }
        }
        
        internal static string TXT_YUKAMENSEKI {
            get {
                return ResourceManager.GetString("TXT_YUKAMENSEKI", resourceCulture);
            }
        }
        
        internal static string TXT_YUKAMENSEKI_UPDATE {
            get {
                return ResourceManager.GetString("TXT_YUKAMENSEKI_UPDATE", resourceCulture);
            }
        }
        
        internal static string TXT_ZAISYU {
            get {
                return ResourceManager.GetString("TXT_ZAISYU", resourceCulture);
            }
        }
        
        internal static string TXT_ZENKAIJO {
            get {
                return ResourceManager.GetString("TXT_ZENKAIJO", resourceCulture);
            }
        }
        
        internal static string TXT_ZENSENTAKU {
            get {
                return ResourceManager.GetString("TXT_ZENSENTAKU", resourceCulture);
            }
        }
        
        internal static string TXT_ZYUKO {
            get {
                return ResourceManager.GetString("TXT_ZYUKO", resourceCulture);
            }
        }
        
        internal static string TXT_ZYUKOSU {
            get {
                return ResourceManager.GetString("TXT_ZYUKOSU", resourceCulture);
            }
        }
        
        internal static string WIN_A010_001 {
            get {
                return ResourceManager.GetString("WIN_A010_001", resourceCulture);
            }
        }
        
        internal static string WIN_C010_001 {
            get {
                return ResourceManager.GetString("WIN_C010_001", resourceCulture);
            }
        }
        
        internal static string WIN_C030_001 {
            get {
                return ResourceManager.GetString("WIN_C030_001", resourceCulture);
            }
        }
        
        internal static string WIN_E010_010 {
            get {
                return ResourceManager.GetString("WIN_E010_010", resourceCulture);
            }
        }
        
        internal static string WIN_F010_010 {
            get {
                return ResourceManager.GetString("WIN_F010_010", resourceCulture);
            }
        }
        
        internal static string WIN_K010_002 {
            get {
                return ResourceManager.GetString("WIN_K010_002", resourceCulture);
            }
        }
        
        internal static string WIN_K010_003 {
            get {
                return ResourceManager.GetString("WIN_K010_003", resourceCulture);
            }
        }
        
        internal static string WIN_K0B0_003 {
            get {
                return ResourceManager.GetString("WIN_K0B0_003", resourceCulture);
            }
        }
        
        internal static string WIN_KUTAI_SURYO {
            get {
                return ResourceManager.GetString("WIN_KUTAI_SURYO", resourceCulture);
            }
        }
        
        internal static string WIN_L010_001 {
            get {
                return ResourceManager.GetString("WIN_L010_001", resourceCulture);
            }
        }
        
        internal static string WIN_Z670_001 {
            get {
                return ResourceManager.GetString("WIN_Z670_001", resourceCulture);
            }
        }
    }
}
