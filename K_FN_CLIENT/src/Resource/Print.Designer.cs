namespace K_FN_CLIENT.Resource {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // Resgen
    // を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Print {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Print() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("K_FN_CLIENT.Resource.Print", typeof(Print).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   すべてについて、現在のスレッドの CurrentUICulture プロパティをオーバーライドします
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string CSV_LBL_BASHO_NM {
            get {
                return ResourceManager.GetString("CSV_LBL_BASHO_NM", resourceCulture);
            }
        }
        
        internal static string CSV_LBL_BIKO {
            get {
                return ResourceManager.GetString("CSV_LBL_BIKO", resourceCulture);
            }
        }
        
        internal static string CSV_LBL_BUI_CD {
            get {
                return ResourceManager.GetString("CSV_LBL_BUI_CD", resourceCulture);
            }
        }
        
        internal static string CSV_LBL_BUI_TATEGU_NM {
            get {
                return ResourceManager.GetString("CSV_LBL_BUI_TATEGU_NM", resourceCulture);
            }
        }
        
        internal static string CSV_LBL_GO_KEI {
            get {
                return ResourceManager.GetString("CSV_LBL_GO_KEI", resourceCulture);
            }
        }
        
        internal static string CSV_LBL_HENKAN_KEISU {
            get {
                return ResourceManager.GetString("CSV_LBL_HENKAN_KEISU", resourceCulture);
            }
        }
        
        internal static string CSV_LBL_KENCHIKU {
            get {
                return ResourceManager.GetString("CSV_LBL_KENCHIKU", resourceCulture);
            }
        }
        
        internal static string CSV_LBL_KIKAKU_SUNPO {
            get {
                return ResourceManager.GetString("CSV_LBL_KIKAKU_SUNPO", resourceCulture);
            }
        }
        
        internal static string CSV_LBL_NO {
            get {
                return ResourceManager.GetString("CSV_LBL_NO", resourceCulture);
            }
        }
        
        internal static string CSV_LBL_SAIMOKU_CD {
            get {
                return ResourceManager.GetString("CSV_LBL_SAIMOKU_CD", resourceCulture);
            }
        }
        
        internal static string CSV_LBL_SHIAGE_CD {
            get {
                return ResourceManager.GetString("CSV_LBL_SHIAGE_CD", resourceCulture);
            }
        }
        
        internal static string CSV_LBL_SHIAGE_NM {
            get {
                return ResourceManager.GetString("CSV_LBL_SHIAGE_NM", resourceCulture);
            }
        }
        
        internal static string CSV_LBL_SHUKEI_NM {
            get {
                return ResourceManager.GetString("CSV_LBL_SHUKEI_NM", resourceCulture);
            }
        }
        
        internal static string CSV_LBL_SHUMOKU_NM {
            get {
                return ResourceManager.GetString("CSV_LBL_SHUMOKU_NM", resourceCulture);
            }
        }
        
        internal static string CSV_LBL_SURYO {
            get {
                return ResourceManager.GetString("CSV_LBL_SURYO", resourceCulture);
            }
        }
        
        internal static string CSV_LBL_TAN_I {
            get {
                return ResourceManager.GetString("CSV_LBL_TAN_I", resourceCulture);
            }
        }
        
        internal static string CSV_LBL_TANI {
            get {
                return ResourceManager.GetString("CSV_LBL_TANI", resourceCulture);
            }
        }
        
        internal static string PPT_LBL_TATEGU {
            get {
                return ResourceManager.GetString("PPT_LBL_TATEGU", resourceCulture);
            }
        }
        
        internal static string PRT_FILE_NAME_PRINT {
            get {
                return ResourceManager.GetString("PRT_FILE_NAME_PRINT", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_ARI {
            get {
                return ResourceManager.GetString("PRT_LBL_ARI", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_B {
            get {
                return ResourceManager.GetString("PRT_LBL_B", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_B_F {
            get {
                return ResourceManager.GetString("PRT_LBL_B_F", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_BA__SHO {
            get {
                return ResourceManager.GetString("PRT_LBL_BA__SHO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_BAISU {
            get {
                return ResourceManager.GetString("PRT_LBL_BAISU", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_BASHO {
            get {
                return ResourceManager.GetString("PRT_LBL_BASHO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_BASHOMEISHO_BUITATEGUMEI {
            get {
                return ResourceManager.GetString("PRT_LBL_BASHOMEISHO_BUITATEGUMEI", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_BIKO {
            get {
                return ResourceManager.GetString("PRT_LBL_BIKO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_BUI_BETSU_SU {
            get {
                return ResourceManager.GetString("PRT_LBL_BUI_BETSU_SU", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_BUI_CODE {
            get {
                return ResourceManager.GetString("PRT_LBL_BUI_CODE", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_BUI_NM {
            get {
                return ResourceManager.GetString("PRT_LBL_BUI_NM", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_BUI_SHIRYO {
            get {
                return ResourceManager.GetString("PRT_LBL_BUI_SHIRYO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_BUIBETSU_HEYABETSU_SHUKEI {
            get {
                return ResourceManager.GetString("PRT_LBL_BUIBETSU_HEYABETSU_SHUKEI", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_BUIBETSU_SHUKEI {
            get {
                return ResourceManager.GetString("PRT_LBL_BUIBETSU_SHUKEI", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_C_F {
            get {
                return ResourceManager.GetString("PRT_LBL_C_F", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_CAULKING {
            get {
                return ResourceManager.GetString("PRT_LBL_CAULKING", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_CHIJO {
            get {
                return ResourceManager.GetString("PRT_LBL_CHIJO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_CHIKA {
            get {
                return ResourceManager.GetString("PRT_LBL_CHIKA", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_CODE {
            get {
                return ResourceManager.GetString("PRT_LBL_CODE", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_CONTI {
            get {
                return ResourceManager.GetString("PRT_LBL_CONTI", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_DOWN {
            get {
                return ResourceManager.GetString("PRT_LBL_DOWN", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_EQUAL {
            get {
                return ResourceManager.GetString("PRT_LBL_EQUAL", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_ERR_INF_1 {
            get {
                return ResourceManager.GetString("PRT_LBL_ERR_INF_1", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_ERR_INF_2 {
            get {
                return ResourceManager.GetString("PRT_LBL_ERR_INF_2", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_ERR_INF_3 {
            get {
                return ResourceManager.GetString("PRT_LBL_ERR_INF_3", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_ERR_INF_4 {
            get {
                return ResourceManager.GetString("PRT_LBL_ERR_INF_4", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_ERR_KENSU {
            get {
                return ResourceManager.GetString("PRT_LBL_ERR_KENSU", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_ERR_MSG {
            get {
                return ResourceManager.GetString("PRT_LBL_ERR_MSG", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_ERR_NO {
            get {
                return ResourceManager.GetString("PRT_LBL_ERR_NO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_F_F {
            get {
                return ResourceManager.GetString("PRT_LBL_F_F", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_GAI {
            get {
                return ResourceManager.GetString("PRT_LBL_GAI", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_GAI_TATEGU {
            get {
                return ResourceManager.GetString("PRT_LBL_GAI_TATEGU", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_GAIBU {
            get {
                return ResourceManager.GetString("PRT_LBL_GAIBU", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_GAIBU_SHUKEI {
            get {
                return ResourceManager.GetString("PRT_LBL_GAIBU_SHUKEI", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_GAIHEKI_MENSEKI {
            get {
                return ResourceManager.GetString("PRT_LBL_GAIHEKI_MENSEKI", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_GAIHEKI_MENSEKI_ATARI {
            get {
                return ResourceManager.GetString("PRT_LBL_GAIHEKI_MENSEKI_ATARI", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_GARASU_SHUKEIHYO {
            get {
                return ResourceManager.GetString("PRT_LBL_GARASU_SHUKEIHYO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_GLASS {
            get {
                return ResourceManager.GetString("PRT_LBL_GLASS", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_GO__KEI {
            get {
                return ResourceManager.GetString("PRT_LBL_GO__KEI", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_GO_KEI {
            get {
                return ResourceManager.GetString("PRT_LBL_GO_KEI", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_GOKEI {
            get {
                return ResourceManager.GetString("PRT_LBL_GOKEI", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_GOKEI_SURYO {
            get {
                return ResourceManager.GetString("PRT_LBL_GOKEI_SURYO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_GOSEI {
            get {
                return ResourceManager.GetString("PRT_LBL_GOSEI", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_HABA {
            get {
                return ResourceManager.GetString("PRT_LBL_HABA", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_HABAKI {
            get {
                return ResourceManager.GetString("PRT_LBL_HABAKI", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_HABAKI_B {
            get {
                return ResourceManager.GetString("PRT_LBL_HABAKI_B", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_HABAKI_F {
            get {
                return ResourceManager.GetString("PRT_LBL_HABAKI_F", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_HEIHO {
            get {
                return ResourceManager.GetString("PRT_LBL_HEIHO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_HEIHO_M {
            get {
                return ResourceManager.GetString("PRT_LBL_HEIHO_M", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_HEIHO_M2 {
            get {
                return ResourceManager.GetString("PRT_LBL_HEIHO_M2", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_HEIHO_S {
            get {
                return ResourceManager.GetString("PRT_LBL_HEIHO_S", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_HENKAN_KEISU {
            get {
                return ResourceManager.GetString("PRT_LBL_HENKAN_KEISU", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_HEYA {
            get {
                return ResourceManager.GetString("PRT_LBL_HEYA", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_HEYA_MEI {
            get {
                return ResourceManager.GetString("PRT_LBL_HEYA_MEI", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_HEYA_NM {
            get {
                return ResourceManager.GetString("PRT_LBL_HEYA_NM", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_HEYA_PAGE {
            get {
                return ResourceManager.GetString("PRT_LBL_HEYA_PAGE", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_HEYA_SU {
            get {
                return ResourceManager.GetString("PRT_LBL_HEYA_SU", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_HEYANO {
            get {
                return ResourceManager.GetString("PRT_LBL_HEYANO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_HON {
            get {
                return ResourceManager.GetString("PRT_LBL_HON", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_ITEM_NM {
            get {
                return ResourceManager.GetString("PRT_LBL_ITEM_NM", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_KA_MOKU_MEI_SHO {
            get {
                return ResourceManager.GetString("PRT_LBL_KA_MOKU_MEI_SHO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_KABE_HABA_A {
            get {
                return ResourceManager.GetString("PRT_LBL_KABE_HABA_A", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_KABE_HABAKIGEN_M {
            get {
                return ResourceManager.GetString("PRT_LBL_KABE_HABAKIGEN_M", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_KABE_MENSEKI {
            get {
                return ResourceManager.GetString("PRT_LBL_KABE_MENSEKI", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_KABE_MENSEKI_N {
            get {
                return ResourceManager.GetString("PRT_LBL_KABE_MENSEKI_N", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_KABE_SUNPO {
            get {
                return ResourceManager.GetString("PRT_LBL_KABE_SUNPO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_KABE_TAKA_B {
            get {
                return ResourceManager.GetString("PRT_LBL_KABE_TAKA_B", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_KABE_W {
            get {
                return ResourceManager.GetString("PRT_LBL_KABE_W", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_BRIMENIX {
            get {
                return ResourceManager.GetString("PRT_LBL_BRIMENIX", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_BRIMENIX_E {
            get {
                return ResourceManager.GetString("PRT_LBL_BRIMENIX_E", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_BRIMENIX_KOSEI {
            get {
                return ResourceManager.GetString("PRT_LBL_BRIMENIX_KOSEI", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_BRIMENIX_S {
            get {
                return ResourceManager.GetString("PRT_LBL_BRIMENIX_S", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_KAIBETSU_KAMOKUBETSU_SHUKEI {
            get {
                return ResourceManager.GetString("PRT_LBL_KAIBETSU_KAMOKUBETSU_SHUKEI", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_KAKERU {
            get {
                return ResourceManager.GetString("PRT_LBL_KAKERU", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_KAKERU_X {
            get {
                return ResourceManager.GetString("PRT_LBL_KAKERU_X", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_KAKO_END {
            get {
                return ResourceManager.GetString("PRT_LBL_KAKO_END", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_KAKO_END2 {
            get {
                return ResourceManager.GetString("PRT_LBL_KAKO_END2", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_KAKO_START {
            get {
                return ResourceManager.GetString("PRT_LBL_KAKO_START", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_KAKO_START2 {
            get {
                return ResourceManager.GetString("PRT_LBL_KAKO_START2", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_KAMOKU {
            get {
                return ResourceManager.GetString("PRT_LBL_KAMOKU", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_KAMOKU_ERR_KENSU {
            get {
                return ResourceManager.GetString("PRT_LBL_KAMOKU_ERR_KENSU", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_KAMOKU_NM {
            get {
                return ResourceManager.GetString("PRT_LBL_KAMOKU_NM", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_KAMOKUBETSU_KAIBETSU_SHUKEI {
            get {
                return ResourceManager.GetString("PRT_LBL_KAMOKUBETSU_KAIBETSU_SHUKEI", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_KAMOKUBETSU_SHUKEI {
            get {
                return ResourceManager.GetString("PRT_LBL_KAMOKUBETSU_SHUKEI", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_KAMOKUBETSU_TYPEBETSU_SHUKEI {
            get {
                return ResourceManager.GetString("PRT_LBL_KAMOKUBETSU_TYPEBETSU_SHUKEI", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_KANA_KASHO {
            get {
                return ResourceManager.GetString("PRT_LBL_KANA_KASHO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_KANAMONO_SHUKEIHYO {
            get {
                return ResourceManager.GetString("PRT_LBL_KANAMONO_SHUKEIHYO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_KASHO {
            get {
                return ResourceManager.GetString("PRT_LBL_KASHO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_KBN {
            get {
                return ResourceManager.GetString("PRT_LBL_KBN", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_KEI {
            get {
                return ResourceManager.GetString("PRT_LBL_KEI", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_KEI_ASUTA {
            get {
                return ResourceManager.GetString("PRT_LBL_KEI_ASUTA", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_KEISAN_SIKI {
            get {
                return ResourceManager.GetString("PRT_LBL_KEISAN_SIKI", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_KENCHIKU_MENSEKI {
            get {
                return ResourceManager.GetString("PRT_LBL_KENCHIKU_MENSEKI", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_KENCHIKU_MENSEKI_ATARI {
            get {
                return ResourceManager.GetString("PRT_LBL_KENCHIKU_MENSEKI_ATARI", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_KETSUGO {
            get {
                return ResourceManager.GetString("PRT_LBL_KETSUGO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_KETSUJO_NASHI {
            get {
                return ResourceManager.GetString("PRT_LBL_KETSUJO_NASHI", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_KI__KAKU {
            get {
                return ResourceManager.GetString("PRT_LBL_KI__KAKU", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_KI_KAKU_MEI_SHO {
            get {
                return ResourceManager.GetString("PRT_LBL_KI_KAKU_MEI_SHO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_KI_KAKU_SUN_PO {
            get {
                return ResourceManager.GetString("PRT_LBL_KI_KAKU_SUN_PO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_KIKAKU {
            get {
                return ResourceManager.GetString("PRT_LBL_KIKAKU", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_KIKAKU_NM {
            get {
                return ResourceManager.GetString("PRT_LBL_KIKAKU_NM", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_KO {
            get {
                return ResourceManager.GetString("PRT_LBL_KO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_KOBAI_E {
            get {
                return ResourceManager.GetString("PRT_LBL_KOBAI_E", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_KOBAI_F {
            get {
                return ResourceManager.GetString("PRT_LBL_KOBAI_F", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_KOBAI_KEISU_E1 {
            get {
                return ResourceManager.GetString("PRT_LBL_KOBAI_KEISU_E1", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_KOBAI_KEISU_E2 {
            get {
                return ResourceManager.GetString("PRT_LBL_KOBAI_KEISU_E2", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_KOBAI_KEISU_F1 {
            get {
                return ResourceManager.GetString("PRT_LBL_KOBAI_KEISU_F1", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_KOBAI_KEISU_F2 {
            get {
                return ResourceManager.GetString("PRT_LBL_KOBAI_KEISU_F2", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_KOJI_GAIYO {
            get {
                return ResourceManager.GetString("PRT_LBL_KOJI_GAIYO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_KOJI_NM {
            get {
                return ResourceManager.GetString("PRT_LBL_KOJI_NM", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_KOJI_NO {
            get {
                return ResourceManager.GetString("PRT_LBL_KOJI_NO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_KOSU {
            get {
                return ResourceManager.GetString("PRT_LBL_KOSU", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_KOZO {
            get {
                return ResourceManager.GetString("PRT_LBL_KOZO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_KYO {
            get {
                return ResourceManager.GetString("PRT_LBL_KYO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_LEVEL {
            get {
                return ResourceManager.GetString("PRT_LBL_LEVEL", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_LOSS_RITSU {
            get {
                return ResourceManager.GetString("PRT_LBL_LOSS_RITSU", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_M_F {
            get {
                return ResourceManager.GetString("PRT_LBL_M_F", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_MAI {
            get {
                return ResourceManager.GetString("PRT_LBL_MAI", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_MATER_L {
            get {
                return ResourceManager.GetString("PRT_LBL_MATER_L", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_MAWARI_FUCHI {
            get {
                return ResourceManager.GetString("PRT_LBL_MAWARI_FUCHI", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_MAWARI_FUCHI_M {
            get {
                return ResourceManager.GetString("PRT_LBL_MAWARI_FUCHI_M", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_ME_MO {
            get {
                return ResourceManager.GetString("PRT_LBL_ME_MO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_MEISHO {
            get {
                return ResourceManager.GetString("PRT_LBL_MEISHO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_MEISHO_GEDAN {
            get {
                return ResourceManager.GetString("PRT_LBL_MEISHO_GEDAN", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_MEISHO_JODAN {
            get {
                return ResourceManager.GetString("PRT_LBL_MEISHO_JODAN", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_MEISHO_MASTER_LIST {
            get {
                return ResourceManager.GetString("PRT_LBL_MEISHO_MASTER_LIST", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_MENSEKI {
            get {
                return ResourceManager.GetString("PRT_LBL_MENSEKI", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_MENSEKI_S {
            get {
                return ResourceManager.GetString("PRT_LBL_MENSEKI_S", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_METER {
            get {
                return ResourceManager.GetString("PRT_LBL_METER", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_METER_ZEN {
            get {
                return ResourceManager.GetString("PRT_LBL_METER_ZEN", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_MIRI_METER {
            get {
                return ResourceManager.GetString("PRT_LBL_MIRI_METER", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_MOKUZAI_KEISAN {
            get {
                return ResourceManager.GetString("PRT_LBL_MOKUZAI_KEISAN", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_MOKUZAI_SHUKEI {
            get {
                return ResourceManager.GetString("PRT_LBL_MOKUZAI_SHUKEI", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_MORTAR {
            get {
                return ResourceManager.GetString("PRT_LBL_MORTAR", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_MORTAR_CAULKING_SHUKEIHYO {
            get {
                return ResourceManager.GetString("PRT_LBL_MORTAR_CAULKING_SHUKEIHYO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_NAGASA {
            get {
                return ResourceManager.GetString("PRT_LBL_NAGASA", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_NAGASA_KEI {
            get {
                return ResourceManager.GetString("PRT_LBL_NAGASA_KEI", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_NAI {
            get {
                return ResourceManager.GetString("PRT_LBL_NAI", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_NAI_TATEGU {
            get {
                return ResourceManager.GetString("PRT_LBL_NAI_TATEGU", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_NAIBU {
            get {
                return ResourceManager.GetString("PRT_LBL_NAIBU", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_NAIBU_SHUKEI {
            get {
                return ResourceManager.GetString("PRT_LBL_NAIBU_SHUKEI", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_NAIGAI {
            get {
                return ResourceManager.GetString("PRT_LBL_NAIGAI", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_NAISOU_SHUKEIHYO {
            get {
                return ResourceManager.GetString("PRT_LBL_NAISOU_SHUKEIHYO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_NO {
            get {
                return ResourceManager.GetString("PRT_LBL_NO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_NOBEYOSEKI {
            get {
                return ResourceManager.GetString("PRT_LBL_NOBEYOSEKI", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_NOBEYOSEKI_ATARI {
            get {
                return ResourceManager.GetString("PRT_LBL_NOBEYOSEKI_ATARI", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_NOBEYUKA_ATARI {
            get {
                return ResourceManager.GetString("PRT_LBL_NOBEYUKA_ATARI", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_NOBEYUKA_MENSEKI {
            get {
                return ResourceManager.GetString("PRT_LBL_NOBEYUKA_MENSEKI", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_NOKI_SUNPO {
            get {
                return ResourceManager.GetString("PRT_LBL_NOKI_SUNPO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_OKUJO {
            get {
                return ResourceManager.GetString("PRT_LBL_OKUJO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_P {
            get {
                return ResourceManager.GetString("PRT_LBL_P", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_PAGE {
            get {
                return ResourceManager.GetString("PRT_LBL_PAGE", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_PAGE_START {
            get {
                return ResourceManager.GetString("PRT_LBL_PAGE_START", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_PAGE_TITLE {
            get {
                return ResourceManager.GetString("PRT_LBL_PAGE_TITLE", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_PERCENT {
            get {
                return ResourceManager.GetString("PRT_LBL_PERCENT", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_PROOF_ERROR_LIST {
            get {
                return ResourceManager.GetString("PRT_LBL_PROOF_ERROR_LIST", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_RETSU_ME {
            get {
                return ResourceManager.GetString("PRT_LBL_RETSU_ME", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_RIPO {
            get {
                return ResourceManager.GetString("PRT_LBL_RIPO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_ROOF {
            get {
                return ResourceManager.GetString("PRT_LBL_ROOF", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_ROOF_SHUCHO {
            get {
                return ResourceManager.GetString("PRT_LBL_ROOF_SHUCHO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_ROOM {
            get {
                return ResourceManager.GetString("PRT_LBL_ROOM", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_ROW {
            get {
                return ResourceManager.GetString("PRT_LBL_ROW", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_SAIDAI_SUNPO {
            get {
                return ResourceManager.GetString("PRT_LBL_SAIDAI_SUNPO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_SEQ {
            get {
                return ResourceManager.GetString("PRT_LBL_SEQ", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_SHI__AGE {
            get {
                return ResourceManager.GetString("PRT_LBL_SHI__AGE", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_SHI_AGE_MEI_SHO {
            get {
                return ResourceManager.GetString("PRT_LBL_SHI_AGE_MEI_SHO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_SHIAGE_HEYA_SURYO_HIKAKUHYO {
            get {
                return ResourceManager.GetString("PRT_LBL_SHIAGE_HEYA_SURYO_HIKAKUHYO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_SHIAGE_KBN {
            get {
                return ResourceManager.GetString("PRT_LBL_SHIAGE_KBN", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_SHIAGE_LIST {
            get {
                return ResourceManager.GetString("PRT_LBL_SHIAGE_LIST", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_SHIAGE_NM {
            get {
                return ResourceManager.GetString("PRT_LBL_SHIAGE_NM", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_SHIAGEHYO_GAIBU {
            get {
                return ResourceManager.GetString("PRT_LBL_SHIAGEHYO_GAIBU", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_SHIAGEHYO_NAIBU {
            get {
                return ResourceManager.GetString("PRT_LBL_SHIAGEHYO_NAIBU", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_SHIAGEHYO_TYPE {
            get {
                return ResourceManager.GetString("PRT_LBL_SHIAGEHYO_TYPE", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_SHIRYO_UMU {
            get {
                return ResourceManager.GetString("PRT_LBL_SHIRYO_UMU", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_SHITAJIZAI {
            get {
                return ResourceManager.GetString("PRT_LBL_SHITAJIZAI", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_SHO_KEI {
            get {
                return ResourceManager.GetString("PRT_LBL_SHO_KEI", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_SHOKEI {
            get {
                return ResourceManager.GetString("PRT_LBL_SHOKEI", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_SHOYOSURYO {
            get {
                return ResourceManager.GetString("PRT_LBL_SHOYOSURYO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_SHUCHO {
            get {
                return ResourceManager.GetString("PRT_LBL_SHUCHO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_SHUCHO_L {
            get {
                return ResourceManager.GetString("PRT_LBL_SHUCHO_L", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_SHUKEI {
            get {
                return ResourceManager.GetString("PRT_LBL_SHUKEI", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_SHUKEI_BUI_NM {
            get {
                return ResourceManager.GetString("PRT_LBL_SHUKEI_BUI_NM", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_SHUMOKU_NM {
            get {
                return ResourceManager.GetString("PRT_LBL_SHUMOKU_NM", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_SHUSHIAGE {
            get {
                return ResourceManager.GetString("PRT_LBL_SHUSHIAGE", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_SIDE_TITLE {
            get {
                return ResourceManager.GetString("PRT_LBL_SIDE_TITLE", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_SLASH {
            get {
                return ResourceManager.GetString("PRT_LBL_SLASH", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_SOKUMEN_MENSEKI_E {
            get {
                return ResourceManager.GetString("PRT_LBL_SOKUMEN_MENSEKI_E", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_SONOTA_SHUKEIHYO {
            get {
                return ResourceManager.GetString("PRT_LBL_SONOTA_SHUKEIHYO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_SPACE {
            get {
                return ResourceManager.GetString("PRT_LBL_SPACE", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_SPACER {
            get {
                return ResourceManager.GetString("PRT_LBL_SPACER", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_SU_RYO {
            get {
                return ResourceManager.GetString("PRT_LBL_SU_RYO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_SUN__PO {
            get {
                return ResourceManager.GetString("PRT_LBL_SUN__PO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_SUN_PO {
            get {
                return ResourceManager.GetString("PRT_LBL_SUN_PO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_SUNPO {
            get {
                return ResourceManager.GetString("PRT_LBL_SUNPO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_SUNPO_H {
            get {
                return ResourceManager.GetString("PRT_LBL_SUNPO_H", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_SUNPO_W {
            get {
                return ResourceManager.GetString("PRT_LBL_SUNPO_W", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_SURYO {
            get {
                return ResourceManager.GetString("PRT_LBL_SURYO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_TA {
            get {
                return ResourceManager.GetString("PRT_LBL_TA", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_TACHIAGARI {
            get {
                return ResourceManager.GetString("PRT_LBL_TACHIAGARI", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_TACHIAGARI_MENSEKI {
            get {
                return ResourceManager.GetString("PRT_LBL_TACHIAGARI_MENSEKI", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_TAKASA {
            get {
                return ResourceManager.GetString("PRT_LBL_TAKASA", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_TAN__I {
            get {
                return ResourceManager.GetString("PRT_LBL_TAN__I", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_TAN_I {
            get {
                return ResourceManager.GetString("PRT_LBL_TAN_I", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_TANI {
            get {
                return ResourceManager.GetString("PRT_LBL_TANI", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_TATE {
            get {
                return ResourceManager.GetString("PRT_LBL_TATE", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_TATEGU_KAIBETSU_SHUKEIHYO {
            get {
                return ResourceManager.GetString("PRT_LBL_TATEGU_KAIBETSU_SHUKEIHYO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_TATEGU_KEIJO {
            get {
                return ResourceManager.GetString("PRT_LBL_TATEGU_KEIJO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_TATEGU_KEISAN {
            get {
                return ResourceManager.GetString("PRT_LBL_TATEGU_KEISAN", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_TATEGU_KIGO {
            get {
                return ResourceManager.GetString("PRT_LBL_TATEGU_KIGO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_TATEGU_MENSEKI {
            get {
                return ResourceManager.GetString("PRT_LBL_TATEGU_MENSEKI", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_TATEGU_SHUCHO {
            get {
                return ResourceManager.GetString("PRT_LBL_TATEGU_SHUCHO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_TATEGU_SU {
            get {
                return ResourceManager.GetString("PRT_LBL_TATEGU_SU", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_TATEGU_TYPEBETSU_SHUKEIHYO {
            get {
                return ResourceManager.GetString("PRT_LBL_TATEGU_TYPEBETSU_SHUKEIHYO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_TENJO {
            get {
                return ResourceManager.GetString("PRT_LBL_TENJO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_TENJO_C {
            get {
                return ResourceManager.GetString("PRT_LBL_TENJO_C", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_TENJO_E {
            get {
                return ResourceManager.GetString("PRT_LBL_TENJO_E", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_TESURI_NAGASA_C {
            get {
                return ResourceManager.GetString("PRT_LBL_TESURI_NAGASA_C", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_TESURI_SUNPO {
            get {
                return ResourceManager.GetString("PRT_LBL_TESURI_SUNPO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_TESURI_TAKA_D {
            get {
                return ResourceManager.GetString("PRT_LBL_TESURI_TAKA_D", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_TITLE_END {
            get {
                return ResourceManager.GetString("PRT_LBL_TITLE_END", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_TITLE_START {
            get {
                return ResourceManager.GetString("PRT_LBL_TITLE_START", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_TO_SO_MEI_SHO {
            get {
                return ResourceManager.GetString("PRT_LBL_TO_SO_MEI_SHO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_TOROKU_MEISHO_LIST {
            get {
                return ResourceManager.GetString("PRT_LBL_TOROKU_MEISHO_LIST", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_TOSO {
            get {
                return ResourceManager.GetString("PRT_LBL_TOSO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_TOSO_SHUKEIHYO {
            get {
                return ResourceManager.GetString("PRT_LBL_TOSO_SHUKEIHYO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_TOTAL_MENSEKI {
            get {
                return ResourceManager.GetString("PRT_LBL_TOTAL_MENSEKI", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_TSUBO {
            get {
                return ResourceManager.GetString("PRT_LBL_TSUBO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_TYPE {
            get {
                return ResourceManager.GetString("PRT_LBL_TYPE", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_TYPE_GARASU_SHUKEIHYO {
            get {
                return ResourceManager.GetString("PRT_LBL_TYPE_GARASU_SHUKEIHYO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_TYPE_KANAMONO_SHUKEIHYO {
            get {
                return ResourceManager.GetString("PRT_LBL_TYPE_KANAMONO_SHUKEIHYO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_TYPE_MORTAR_CAULKING_SHUKEIHYO {
            get {
                return ResourceManager.GetString("PRT_LBL_TYPE_MORTAR_CAULKING_SHUKEIHYO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_TYPE_NAISOU_SHUKEIHYO {
            get {
                return ResourceManager.GetString("PRT_LBL_TYPE_NAISOU_SHUKEIHYO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_TYPE_NM {
            get {
                return ResourceManager.GetString("PRT_LBL_TYPE_NM", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_TYPE_NM_ZEN {
            get {
                return ResourceManager.GetString("PRT_LBL_TYPE_NM_ZEN", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_TYPE_SONOTA_SHUKEIHYO {
            get {
                return ResourceManager.GetString("PRT_LBL_TYPE_SONOTA_SHUKEIHYO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_TYPE_TOSO_SHUKEIHYO {
            get {
                return ResourceManager.GetString("PRT_LBL_TYPE_TOSO_SHUKEIHYO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_TYPEBETSU_KAMOKUBETSU_SHUKEI {
            get {
                return ResourceManager.GetString("PRT_LBL_TYPEBETSU_KAMOKUBETSU_SHUKEI", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_TYPEKOSU {
            get {
                return ResourceManager.GetString("PRT_LBL_TYPEKOSU", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_TYPESURYO {
            get {
                return ResourceManager.GetString("PRT_LBL_TYPESURYO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_TYPESURYO_KOSUKEI {
            get {
                return ResourceManager.GetString("PRT_LBL_TYPESURYO_KOSUKEI", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_UCHI_KBN {
            get {
                return ResourceManager.GetString("PRT_LBL_UCHI_KBN", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_UP {
            get {
                return ResourceManager.GetString("PRT_LBL_UP", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_W_F {
            get {
                return ResourceManager.GetString("PRT_LBL_W_F", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_WALL {
            get {
                return ResourceManager.GetString("PRT_LBL_WALL", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_WAR_KENSU {
            get {
                return ResourceManager.GetString("PRT_LBL_WAR_KENSU", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_X_HOKO_A {
            get {
                return ResourceManager.GetString("PRT_LBL_X_HOKO_A", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_X_HOKO_C {
            get {
                return ResourceManager.GetString("PRT_LBL_X_HOKO_C", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_Y_HOKO_B {
            get {
                return ResourceManager.GetString("PRT_LBL_Y_HOKO_B", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_Y_HOKO_D {
            get {
                return ResourceManager.GetString("PRT_LBL_Y_HOKO_D", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_YANE_SUNPO {
            get {
                return ResourceManager.GetString("PRT_LBL_YANE_SUNPO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_YOKO {
            get {
                return ResourceManager.GetString("PRT_LBL_YOKO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_YOTO {
            get {
                return ResourceManager.GetString("PRT_LBL_YOTO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_YUKA {
            get {
                return ResourceManager.GetString("PRT_LBL_YUKA", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_YUKA_F {
            get {
                return ResourceManager.GetString("PRT_LBL_YUKA_F", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_YUKA_MENSEKI {
            get {
                return ResourceManager.GetString("PRT_LBL_YUKA_MENSEKI", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_YUKA_SURYO_BUI_BETSU_SU {
            get {
                return ResourceManager.GetString("PRT_LBL_YUKA_SURYO_BUI_BETSU_SU", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_ZAISEKI {
            get {
                return ResourceManager.GetString("PRT_LBL_ZAISEKI", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_ZATSU {
            get {
                return ResourceManager.GetString("PRT_LBL_ZATSU", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_ZOGEN_OVER_KENSU {
            get {
                return ResourceManager.GetString("PRT_LBL_ZOGEN_OVER_KENSU", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_ZOGEN_SUNPO {
            get {
                return ResourceManager.GetString("PRT_LBL_ZOGEN_SUNPO", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_ZOGEN_SUNPO_H {
            get {
                return ResourceManager.GetString("PRT_LBL_ZOGEN_SUNPO_H", resourceCulture);
            }
        }
        
        internal static string PRT_LBL_ZOGEN_SUNPO_W {
            get {
                return ResourceManager.GetString("PRT_LBL_ZOGEN_SUNPO_W", resourceCulture);
            }
        }
    }
}
