namespace K_FN_CLIENT.Resource {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder というクラスを ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal partial class Display {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Display() {
        }
        
        /// <summary>
        ///   このクラスで使用されるキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("K_FN_CLIENT.Resource.Display", typeof(Display).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースの現在のスレッドの CurrentUICulture
        ///   プロパティをオーバーライドします。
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
        
        internal static string BTN_100 {
            get {
                return ResourceManager.GetString("BTN_100", resourceCulture);
            }
        }
        
        internal static string BTN_20_SS {
            get {
                return ResourceManager.GetString("BTN_20_SS", resourceCulture);
            }
        }
        
        internal static string BTN_ALL {
            get {
                return ResourceManager.GetString("BTN_ALL", resourceCulture);
            }
        }
        
        internal static string BTN_ALL_RESET {
            get {
                return ResourceManager.GetString("BTN_ALL_RESET", resourceCulture);
            }
        }
        
        internal static string BTN_ALT {
            get {
                return ResourceManager.GetString("BTN_ALT", resourceCulture);
            }
        }
        
        internal static string BTN_APPEND_BUI {
            get {
                return ResourceManager.GetString("BTN_APPEND_BUI", resourceCulture);
            }
        }
        
        internal static string BTN_APPEND_HEYA {
            get {
                return ResourceManager.GetString("BTN_APPEND_HEYA", resourceCulture);
            }
        }
        
        internal static string BTN_APPEND_LINE {
            get {
                return ResourceManager.GetString("BTN_APPEND_LINE", resourceCulture);
            }
        }
        
        internal static string BTN_APPEND_MEISHO {
            get {
                return ResourceManager.GetString("BTN_APPEND_MEISHO", resourceCulture);
            }
        }
        
        internal static string BTN_APPEND_SHIAGELIST {
            get {
                return ResourceManager.GetString("BTN_APPEND_SHIAGELIST", resourceCulture);
            }
        }
        
        internal static string BTN_APPEND_TANI {
            get {
                return ResourceManager.GetString("BTN_APPEND_TANI", resourceCulture);
            }
        }
        
        internal static string BTN_APPEND_TATEGU {
            get {
                return ResourceManager.GetString("BTN_APPEND_TATEGU", resourceCulture);
            }
        }
        
        internal static string BTN_APPEND_USER {
            get {
                return ResourceManager.GetString("BTN_APPEND_USER", resourceCulture);
            }
        }
        
        internal static string BTN_BACKWARD {
            get {
                return ResourceManager.GetString("BTN_BACKWARD", resourceCulture);
            }
        }
        
        internal static string BTN_BASHO {
            get {
                return ResourceManager.GetString("BTN_BASHO", resourceCulture);
            }
        }
        
        internal static string BTN_BCP_EXPORT {
            get {
                return ResourceManager.GetString("BTN_BCP_EXPORT", resourceCulture);
            }
        }
        
        internal static string BTN_BCP_IMPORT {
            get {
                return ResourceManager.GetString("BTN_BCP_IMPORT", resourceCulture);
            }
        }
        
        internal static string BTN_BETSU_CODE_TORIKOMI {
            get {
                return ResourceManager.GetString("BTN_BETSU_CODE_TORIKOMI", resourceCulture);
            }
        }
        
        internal static string BTN_BUI {
            get {
                return ResourceManager.GetString("BTN_BUI", resourceCulture);
            }
        }
        
        internal static string BTN_BUI_SHIAGE_CODE {
            get {
                return ResourceManager.GetString("BTN_BUI_SHIAGE_CODE", resourceCulture);
            }
        }
        
        internal static string BTN_BUIBETSU {
            get {
                return ResourceManager.GetString("BTN_BUIBETSU", resourceCulture);
            }
        }
        
        internal static string BTN_BUKEN {
            get {
                return ResourceManager.GetString("BTN_BUKEN", resourceCulture);
            }
        }
        
        internal static string BTN_BUKEN_HIKAKU {
            get {
                return ResourceManager.GetString("BTN_BUKEN_HIKAKU", resourceCulture);
            }
        }
        
        internal static string BTN_CANCEL {
            get {
                return ResourceManager.GetString("BTN_CANCEL", resourceCulture);
            }
        }
        
        internal static string BTN_CHAT_BOT {
            get {
                return ResourceManager.GetString("BTN_CHAT_BOT", resourceCulture);
            }
        }
        
        internal static string BTN_CHECK_FUSEIGO {
            get {
                return ResourceManager.GetString("BTN_CHECK_FUSEIGO", resourceCulture);
            }
        }
        
        internal static string BTN_CHECK_GAMEN {
            get {
                return ResourceManager.GetString("BTN_CHECK_GAMEN", resourceCulture);
            }
        }
        
        internal static string BTN_CHECK_SHIAGE_HEYA_DUPLICATION {
            get {
                return ResourceManager.GetString("BTN_CHECK_SHIAGE_HEYA_DUPLICATION", resourceCulture);
            }
        }
        
        internal static string BTN_CHECK_SHIAGE_HEYA_DUPLICATION_LF {
            get {
                return ResourceManager.GetString("BTN_CHECK_SHIAGE_HEYA_DUPLICATION_LF", resourceCulture);
            }
        }
        
        internal static string BTN_CHECK_TATEGU_DUPLICATION {
            get {
                return ResourceManager.GetString("BTN_CHECK_TATEGU_DUPLICATION", resourceCulture);
            }
        }
        
        internal static string BTN_CHECK_TATEGU_DUPLICATION_LF {
            get {
                return ResourceManager.GetString("BTN_CHECK_TATEGU_DUPLICATION_LF", resourceCulture);
            }
        }
        
        internal static string BTN_CLEAR {
            get {
                return ResourceManager.GetString("BTN_CLEAR", resourceCulture);
            }
        }
        
        internal static string BTN_CLEAR_BUKEN_HAITA {
            get {
                return ResourceManager.GetString("BTN_CLEAR_BUKEN_HAITA", resourceCulture);
            }
        }
        
        internal static string BTN_CLEAR_CLIPBOARD {
            get {
                return ResourceManager.GetString("BTN_CLEAR_CLIPBOARD", resourceCulture);
            }
        }
        
        internal static string BTN_CLEAR_HAITA_INFO {
            get {
                return ResourceManager.GetString("BTN_CLEAR_HAITA_INFO", resourceCulture);
            }
        }
        
        internal static string BTN_CLEAR_MASTER_HAITA {
            get {
                return ResourceManager.GetString("BTN_CLEAR_MASTER_HAITA", resourceCulture);
            }
        }
        
        internal static string BTN_CLEAR_SAIMOKU {
            get {
                return ResourceManager.GetString("BTN_CLEAR_SAIMOKU", resourceCulture);
            }
        }
        
        internal static string BTN_CLEAR_SETEICHI {
            get {
                return ResourceManager.GetString("BTN_CLEAR_SETEICHI", resourceCulture);
            }
        }
        
        internal static string BTN_CLOSE {
            get {
                return ResourceManager.GetString("BTN_CLOSE", resourceCulture);
            }
        }
        
        internal static string BTN_CLOSE_C {
            get {
                return ResourceManager.GetString("BTN_CLOSE_C", resourceCulture);
            }
        }
        
        internal static string BTN_COMMON {
            get {
                return ResourceManager.GetString("BTN_COMMON", resourceCulture);
            }
        }
        
        internal static string BTN_CONNECT {
            get {
                return ResourceManager.GetString("BTN_CONNECT", resourceCulture);
            }
        }
        
        internal static string BTN_COPY {
            get {
                return ResourceManager.GetString("BTN_COPY", resourceCulture);
            }
        }
        
        internal static string BTN_COPY_JA {
            get {
                return ResourceManager.GetString("BTN_COPY_JA", resourceCulture);
            }
        }
        
        internal static string BTN_COPY_JA_C_DOTS {
            get {
                return ResourceManager.GetString("BTN_COPY_JA_C_DOTS", resourceCulture);
            }
        }
        
        internal static string BTN_COPY_MEMORY_SHIKI {
            get {
                return ResourceManager.GetString("BTN_COPY_MEMORY_SHIKI", resourceCulture);
            }
        }
        
        internal static string BTN_COPY_SAIMOKU {
            get {
                return ResourceManager.GetString("BTN_COPY_SAIMOKU", resourceCulture);
            }
        }
        
        internal static string BTN_COPY_SHOT_INFO {
            get {
                return ResourceManager.GetString("BTN_COPY_SHOT_INFO", resourceCulture);
            }
        }
        
        internal static string BTN_CP_GAIYO_TORIKOMI {
            get {
                return ResourceManager.GetString("BTN_CP_GAIYO_TORIKOMI", resourceCulture);
            }
        }
        
        internal static string BTN_CREATE_HEYA {
            get {
                return ResourceManager.GetString("BTN_CREATE_HEYA", resourceCulture);
            }
        }
        
        internal static string BTN_CREATE_KAMOKU_DATA {
            get {
                return ResourceManager.GetString("BTN_CREATE_KAMOKU_DATA", resourceCulture);
            }
        }
        
        internal static string BTN_CREATE_SUBFOLDER {
            get {
                return ResourceManager.GetString("BTN_CREATE_SUBFOLDER", resourceCulture);
            }
        }
        
        internal static string BTN_CTRL {
            get {
                return ResourceManager.GetString("BTN_CTRL", resourceCulture);
            }
        }
        
        internal static string BTN_CUSTOM_SETEI1 {
            get {
                return ResourceManager.GetString("BTN_CUSTOM_SETEI1", resourceCulture);
            }
        }
        
        internal static string BTN_CUSTOM_SETEI2 {
            get {
                return ResourceManager.GetString("BTN_CUSTOM_SETEI2", resourceCulture);
            }
        }
        
        internal static string BTN_CUT {
            get {
                return ResourceManager.GetString("BTN_CUT", resourceCulture);
            }
        }
        
        internal static string BTN_DAIKEI {
            get {
                return ResourceManager.GetString("BTN_DAIKEI", resourceCulture);
            }
        }
        
        internal static string BTN_DATA_INPUT {
            get {
                return ResourceManager.GetString("BTN_DATA_INPUT", resourceCulture);
            }
        }
        
        internal static string BTN_DATA_OUTPUT {
            get {
                return ResourceManager.GetString("BTN_DATA_OUTPUT", resourceCulture);
            }
        }
        
        internal static string BTN_DEL {
            get {
                return ResourceManager.GetString("BTN_DEL", resourceCulture);
            }
        }
        
        internal static string BTN_DEL_D_DOTS {
            get {
                return ResourceManager.GetString("BTN_DEL_D_DOTS", resourceCulture);
            }
        }
        
        internal static string BTN_DEL_HEYA {
            get {
                return ResourceManager.GetString("BTN_DEL_HEYA", resourceCulture);
            }
        }
        
        internal static string BTN_DEL_IKATSU {
            get {
                return ResourceManager.GetString("BTN_DEL_IKATSU", resourceCulture);
            }
        }
        
        internal static string BTN_DEL_KIKAKU_MULTI_LINE {
            get {
                return ResourceManager.GetString("BTN_DEL_KIKAKU_MULTI_LINE", resourceCulture);
            }
        }
        
        internal static string BTN_DEL_LINE {
            get {
                return ResourceManager.GetString("BTN_DEL_LINE", resourceCulture);
            }
        }
        
        internal static string BTN_DEL_SAVE_DATA {
            get {
                return ResourceManager.GetString("BTN_DEL_SAVE_DATA", resourceCulture);
            }
        }
        
        internal static string BTN_DEL_SHIAGELIST {
            get {
                return ResourceManager.GetString("BTN_DEL_SHIAGELIST", resourceCulture);
            }
        }
        
        internal static string BTN_DEL_SUBFOLDER {
            get {
                return ResourceManager.GetString("BTN_DEL_SUBFOLDER", resourceCulture);
            }
        }
        
        internal static string BTN_DEL_SURYO_MINYURYOKU_COLUMNS {
            get {
                return ResourceManager.GetString("BTN_DEL_SURYO_MINYURYOKU_COLUMNS", resourceCulture);
            }
        }
        
        internal static string BTN_DEL_TATEGU_IKATSU {
            get {
                return ResourceManager.GetString("BTN_DEL_TATEGU_IKATSU", resourceCulture);
            }
        }
        
        internal static string BTN_DEL_USER {
            get {
                return ResourceManager.GetString("BTN_DEL_USER", resourceCulture);
            }
        }
        
        internal static string BTN_DISP_CODE {
            get {
                return ResourceManager.GetString("BTN_DISP_CODE", resourceCulture);
            }
        }
        
        internal static string BTN_DISP_CUSTOM1 {
            get {
                return ResourceManager.GetString("BTN_DISP_CUSTOM1", resourceCulture);
            }
        }
        
        internal static string BTN_DISP_CUSTOM2 {
            get {
                return ResourceManager.GetString("BTN_DISP_CUSTOM2", resourceCulture);
            }
        }
        
        internal static string BTN_DISP_HYOJUN {
            get {
                return ResourceManager.GetString("BTN_DISP_HYOJUN", resourceCulture);
            }
        }
        
        internal static string BTN_DISP_KAMOKU_CODE {
            get {
                return ResourceManager.GetString("BTN_DISP_KAMOKU_CODE", resourceCulture);
            }
        }
        
        internal static string BTN_DISP_KAMOKU_SHUKEI {
            get {
                return ResourceManager.GetString("BTN_DISP_KAMOKU_SHUKEI", resourceCulture);
            }
        }
        
        internal static string BTN_DISP_MEISHO {
            get {
                return ResourceManager.GetString("BTN_DISP_MEISHO", resourceCulture);
            }
        }
        
        internal static string BTN_DISP_SAIMOKU {
            get {
                return ResourceManager.GetString("BTN_DISP_SAIMOKU", resourceCulture);
            }
        }
        
        internal static string BTN_DISP_SHIAGELIST {
            get {
                return ResourceManager.GetString("BTN_DISP_SHIAGELIST", resourceCulture);
            }
        }
        
        internal static string BTN_DISP_SHUKEI_KAMOKU_CODE {
            get {
                return ResourceManager.GetString("BTN_DISP_SHUKEI_KAMOKU_CODE", resourceCulture);
            }
        }
        
        internal static string BTN_DISP_SURYO {
            get {
                return ResourceManager.GetString("BTN_DISP_SURYO", resourceCulture);
            }
        }
        
        internal static string BTN_DISP_TANKA {
            get {
                return ResourceManager.GetString("BTN_DISP_TANKA", resourceCulture);
            }
        }
        
        internal static string BTN_DISP_TEMAE {
            get {
                return ResourceManager.GetString("BTN_DISP_TEMAE", resourceCulture);
            }
        }
        
        internal static string BTN_DISP_ZEN_MEISHO {
            get {
                return ResourceManager.GetString("BTN_DISP_ZEN_MEISHO", resourceCulture);
            }
        }
        
        internal static string BTN_DISP_ZOGEN_SHIKI {
            get {
                return ResourceManager.GetString("BTN_DISP_ZOGEN_SHIKI", resourceCulture);
            }
        }
        
        internal static string BTN_DOCKING_ASHUKU_FILE {
            get {
                return ResourceManager.GetString("BTN_DOCKING_ASHUKU_FILE", resourceCulture);
            }
        }
        
        internal static string BTN_DOCKING_SHIAGE {
            get {
                return ResourceManager.GetString("BTN_DOCKING_SHIAGE", resourceCulture);
            }
        }
        
        internal static string BTN_DOWN {
            get {
                return ResourceManager.GetString("BTN_DOWN", resourceCulture);
            }
        }
        
        internal static string BTN_DOWN_ARROW {
            get {
                return ResourceManager.GetString("BTN_DOWN_ARROW", resourceCulture);
            }
        }
        
        internal static string BTN_END {
            get {
                return ResourceManager.GetString("BTN_END", resourceCulture);
            }
        }
        
        internal static string BTN_END_X {
            get {
                return ResourceManager.GetString("BTN_END_X", resourceCulture);
            }
        }
        
        internal static string BTN_ERROR {
            get {
                return ResourceManager.GetString("BTN_ERROR", resourceCulture);
            }
        }
        
        internal static string BTN_ERROR_DISP {
            get {
                return ResourceManager.GetString("BTN_ERROR_DISP", resourceCulture);
            }
        }
        
        internal static string BTN_ES_GAIYO_TORIKOMI {
            get {
                return ResourceManager.GetString("BTN_ES_GAIYO_TORIKOMI", resourceCulture);
            }
        }
        
        internal static string BTN_FAQ {
            get {
                return ResourceManager.GetString("BTN_FAQ", resourceCulture);
            }
        }
        
        internal static string BTN_FILE {
            get {
                return ResourceManager.GetString("BTN_FILE", resourceCulture);
            }
        }
        
        internal static string BTN_FILE_ASHUKU {
            get {
                return ResourceManager.GetString("BTN_FILE_ASHUKU", resourceCulture);
            }
        }
        
        internal static string BTN_FILE_INFO {
            get {
                return ResourceManager.GetString("BTN_FILE_INFO", resourceCulture);
            }
        }
        
        internal static string BTN_FILTER {
            get {
                return ResourceManager.GetString("BTN_FILTER", resourceCulture);
            }
        }
        
        internal static string BTN_FORWARD {
            get {
                return ResourceManager.GetString("BTN_FORWARD", resourceCulture);
            }
        }
        
        internal static string BTN_FUKUGEN_SAVE_DATA {
            get {
                return ResourceManager.GetString("BTN_FUKUGEN_SAVE_DATA", resourceCulture);
            }
        }
        
        internal static string BTN_FURIKAE_SHIAGE_CODE {
            get {
                return ResourceManager.GetString("BTN_FURIKAE_SHIAGE_CODE", resourceCulture);
            }
        }
        
        internal static string BTN_GAIBU {
            get {
                return ResourceManager.GetString("BTN_GAIBU", resourceCulture);
            }
        }
        
        internal static string BTN_GAIYO {
            get {
                return ResourceManager.GetString("BTN_GAIYO", resourceCulture);
            }
        }
        
        internal static string BTN_GAKUSHU_MASTER {
            get {
                return ResourceManager.GetString("BTN_GAKUSHU_MASTER", resourceCulture);
            }
        }
        
        internal static string BTN_GASAN_SHIAGELIST {
            get {
                return ResourceManager.GetString("BTN_GASAN_SHIAGELIST", resourceCulture);
            }
        }
        
        internal static string BTN_GLASS_JIDO {
            get {
                return ResourceManager.GetString("BTN_GLASS_JIDO", resourceCulture);
            }
        }
        
        internal static string BTN_HELP {
            get {
                return ResourceManager.GetString("BTN_HELP", resourceCulture);
            }
        }
        
        internal static string BTN_HENKAN_SETEI_CODE {
            get {
                return ResourceManager.GetString("BTN_HENKAN_SETEI_CODE", resourceCulture);
            }
        }
        
        internal static string BTN_HENKO_BUKEN_INFO {
            get {
                return ResourceManager.GetString("BTN_HENKO_BUKEN_INFO", resourceCulture);
            }
        }
        
        internal static string BTN_HENKO_DISP_ORDER {
            get {
                return ResourceManager.GetString("BTN_HENKO_DISP_ORDER", resourceCulture);
            }
        }
        
        internal static string BTN_HENKO_HENCHO {
            get {
                return ResourceManager.GetString("BTN_HENKO_HENCHO", resourceCulture);
            }
        }
        
        internal static string BTN_HENKO_IKATSU {
            get {
                return ResourceManager.GetString("BTN_HENKO_IKATSU", resourceCulture);
            }
        }
        
        internal static string BTN_HENKO_KAGAMI_OUTPUT_ORDER {
            get {
                return ResourceManager.GetString("BTN_HENKO_KAGAMI_OUTPUT_ORDER", resourceCulture);
            }
        }
        
        internal static string BTN_HENKO_OUTPUT_ORDER {
            get {
                return ResourceManager.GetString("BTN_HENKO_OUTPUT_ORDER", resourceCulture);
            }
        }
        
        internal static string BTN_HENKO_PASSWORD {
            get {
                return ResourceManager.GetString("BTN_HENKO_PASSWORD", resourceCulture);
            }
        }
        
        internal static string BTN_HENKO_TATEGU_MAWARI_IKATSU {
            get {
                return ResourceManager.GetString("BTN_HENKO_TATEGU_MAWARI_IKATSU", resourceCulture);
            }
        }
        
        internal static string BTN_HENSHU {
            get {
                return ResourceManager.GetString("BTN_HENSHU", resourceCulture);
            }
        }
        
        internal static string BTN_HENSHU_BUIBETSU_SHUKEI {
            get {
                return ResourceManager.GetString("BTN_HENSHU_BUIBETSU_SHUKEI", resourceCulture);
            }
        }
        
        internal static string BTN_HENSHU_JIDO_KEISAN {
            get {
                return ResourceManager.GetString("BTN_HENSHU_JIDO_KEISAN", resourceCulture);
            }
        }
        
        internal static string BTN_HENSHU_MEMORY_SHIKI {
            get {
                return ResourceManager.GetString("BTN_HENSHU_MEMORY_SHIKI", resourceCulture);
            }
        }
        
        internal static string BTN_HENSHU_SHIAGE_HEYA {
            get {
                return ResourceManager.GetString("BTN_HENSHU_SHIAGE_HEYA", resourceCulture);
            }
        }
        
        internal static string BTN_HENSHU_SHIAGELIST {
            get {
                return ResourceManager.GetString("BTN_HENSHU_SHIAGELIST", resourceCulture);
            }
        }
        
        internal static string BTN_HENSHU_SURYO {
            get {
                return ResourceManager.GetString("BTN_HENSHU_SURYO", resourceCulture);
            }
        }
        
        internal static string BTN_HEYA {
            get {
                return ResourceManager.GetString("BTN_HEYA", resourceCulture);
            }
        }
        
        internal static string BTN_HEYA_KEIJO {
            get {
                return ResourceManager.GetString("BTN_HEYA_KEIJO", resourceCulture);
            }
        }
        
        internal static string BTN_HEYA_LIST {
            get {
                return ResourceManager.GetString("BTN_HEYA_LIST", resourceCulture);
            }
        }
        
        internal static string BTN_HEYA_SHIBORIKOMI_CLEAR {
            get {
                return ResourceManager.GetString("BTN_HEYA_SHIBORIKOMI_CLEAR", resourceCulture);
            }
        }
        
        internal static string BTN_HIDDEN_BIKO {
            get {
                return ResourceManager.GetString("BTN_HIDDEN_BIKO", resourceCulture);
            }
        }
        
        internal static string BTN_HIDDEN_ERROR_KENSU {
            get {
                return ResourceManager.GetString("BTN_HIDDEN_ERROR_KENSU", resourceCulture);
            }
        }
        
        internal static string BTN_HIDDEN_SAIMOKU {
            get {
                return ResourceManager.GetString("BTN_HIDDEN_SAIMOKU", resourceCulture);
            }
        }
        
        internal static string BTN_LANDANIA_SEIGOSEI {
            get {
                return ResourceManager.GetString("BTN_LANDANIA_SEIGOSEI", resourceCulture);
            }
        }
        
        internal static string BTN_HOZON {
            get {
                return ResourceManager.GetString("BTN_HOZON", resourceCulture);
            }
        }
        
        internal static string BTN_HOZON_ASHUKU {
            get {
                return ResourceManager.GetString("BTN_HOZON_ASHUKU", resourceCulture);
            }
        }
        
        internal static string BTN_HOZON_ASHUKU_S_DOTS {
            get {
                return ResourceManager.GetString("BTN_HOZON_ASHUKU_S_DOTS", resourceCulture);
            }
        }
        
        internal static string BTN_HOZON_IKATSU_ASHUKU {
            get {
                return ResourceManager.GetString("BTN_HOZON_IKATSU_ASHUKU", resourceCulture);
            }
        }
        
        internal static string BTN_INITIAL {
            get {
                return ResourceManager.GetString("BTN_INITIAL", resourceCulture);
            }
        }
        
        internal static string BTN_INITIALIZATION {
            get {
                return ResourceManager.GetString("BTN_INITIALIZATION", resourceCulture);
            }
        }
        
        internal static string BTN_INOUT_KENCHIKU_SEKISAN_DATA {
            get {
                return ResourceManager.GetString("BTN_INOUT_KENCHIKU_SEKISAN_DATA", resourceCulture);
            }
        }
        
        internal static string BTN_INPUT {
            get {
                return ResourceManager.GetString("BTN_INPUT", resourceCulture);
            }
        }
        
        internal static string BTN_INPUT_ASHUKU_HOZON {
            get {
                return ResourceManager.GetString("BTN_INPUT_ASHUKU_HOZON", resourceCulture);
            }
        }
        
        internal static string BTN_INPUT_BIM {
            get {
                return ResourceManager.GetString("BTN_INPUT_BIM", resourceCulture);
            }
        }
        
        internal static string BTN_INPUT_DB_DIRECT {
            get {
                return ResourceManager.GetString("BTN_INPUT_DB_DIRECT", resourceCulture);
            }
        }
        
        internal static string BTN_INPUT_IFC {
            get {
                return ResourceManager.GetString("BTN_INPUT_IFC", resourceCulture);
            }
        }
        
        internal static string BTN_INPUT_KAIBETSU_SURYO {
            get {
                return ResourceManager.GetString("BTN_INPUT_KAIBETSU_SURYO", resourceCulture);
            }
        }
        
        internal static string BTN_INPUT_KIKAKU_MULTI_LINE {
            get {
                return ResourceManager.GetString("BTN_INPUT_KIKAKU_MULTI_LINE", resourceCulture);
            }
        }
        
        internal static string BTN_INPUT_TATEGU_KIGO {
            get {
                return ResourceManager.GetString("BTN_INPUT_TATEGU_KIGO", resourceCulture);
            }
        }
        
        internal static string BTN_INPUT_TATEGU_MAWARI_IKATSU {
            get {
                return ResourceManager.GetString("BTN_INPUT_TATEGU_MAWARI_IKATSU", resourceCulture);
            }
        }
        
        internal static string BTN_INPUT8_9 {
            get {
                return ResourceManager.GetString("BTN_INPUT8_9", resourceCulture);
            }
        }
        
        internal static string BTN_INS_COPY_LINE {
            get {
                return ResourceManager.GetString("BTN_INS_COPY_LINE", resourceCulture);
            }
        }
        
        internal static string BTN_INS_KIKAKU_MULTI_LINE {
            get {
                return ResourceManager.GetString("BTN_INS_KIKAKU_MULTI_LINE", resourceCulture);
            }
        }
        
        internal static string BTN_INS_MOVE_LINE {
            get {
                return ResourceManager.GetString("BTN_INS_MOVE_LINE", resourceCulture);
            }
        }
        
        internal static string BTN_INS_SHIAGELIST {
            get {
                return ResourceManager.GetString("BTN_INS_SHIAGELIST", resourceCulture);
            }
        }
        
        internal static string BTN_INS_SPACE_LINE {
            get {
                return ResourceManager.GetString("BTN_INS_SPACE_LINE", resourceCulture);
            }
        }
        
        internal static string BTN_JIKO {
            get {
                return ResourceManager.GetString("BTN_JIKO", resourceCulture);
            }
        }
        
        internal static string BTN_JIKO_TOROKU {
            get {
                return ResourceManager.GetString("BTN_JIKO_TOROKU", resourceCulture);
            }
        }
        
        internal static string BTN_KAIKO_HOKYO {
            get {
                return ResourceManager.GetString("BTN_KAIKO_HOKYO", resourceCulture);
            }
        }
        
        internal static string BTN_KAKUNIN_HENSHUSHA {
            get {
                return ResourceManager.GetString("BTN_KAKUNIN_HENSHUSHA", resourceCulture);
            }
        }
        
        internal static string BTN_KAMOKU {
            get {
                return ResourceManager.GetString("BTN_KAMOKU", resourceCulture);
            }
        }
        
        internal static string BTN_KAMOKU_SETEI_MASTER {
            get {
                return ResourceManager.GetString("BTN_KAMOKU_SETEI_MASTER", resourceCulture);
            }
        }
        
        internal static string BTN_KAMOKUBETSU {
            get {
                return ResourceManager.GetString("BTN_KAMOKUBETSU", resourceCulture);
            }
        }
        
        internal static string BTN_KANRI_SHOT_ZUMEN {
            get {
                return ResourceManager.GetString("BTN_KANRI_SHOT_ZUMEN", resourceCulture);
            }
        }
        
        internal static string BTN_KBN_KAMOKU_INF_UPDATE {
            get {
                return ResourceManager.GetString("BTN_KBN_KAMOKU_INF_UPDATE", resourceCulture);
            }
        }
        
        internal static string BTN_KEIJO {
            get {
                return ResourceManager.GetString("BTN_KEIJO", resourceCulture);
            }
        }
        
        internal static string BTN_KEISAN {
            get {
                return ResourceManager.GetString("BTN_KEISAN", resourceCulture);
            }
        }
        
        internal static string BTN_KEISAN_GAMEN_HEYA {
            get {
                return ResourceManager.GetString("BTN_KEISAN_GAMEN_HEYA", resourceCulture);
            }
        }
        
        internal static string BTN_KEISAN_HEYA {
            get {
                return ResourceManager.GetString("BTN_KEISAN_HEYA", resourceCulture);
            }
        }
        
        internal static string BTN_KEYTIP_A {
            get {
                return ResourceManager.GetString("BTN_KEYTIP_A", resourceCulture);
            }
        }
        
        internal static string BTN_KEYTIP_B {
            get {
                return ResourceManager.GetString("BTN_KEYTIP_B", resourceCulture);
            }
        }
        
        internal static string BTN_KEYTIP_C {
            get {
                return ResourceManager.GetString("BTN_KEYTIP_C", resourceCulture);
            }
        }
        
        internal static string BTN_KEYTIP_D {
            get {
                return ResourceManager.GetString("BTN_KEYTIP_D", resourceCulture);
            }
        }
        
        internal static string BTN_KEYTIP_E {
            get {
                return ResourceManager.GetString("BTN_KEYTIP_E", resourceCulture);
            }
        }
        
        internal static string BTN_KEYTIP_F {
            get {
                return ResourceManager.GetString("BTN_KEYTIP_F", resourceCulture);
            }
        }
        
        internal static string BTN_KEYTIP_G {
            get {
                return ResourceManager.GetString("BTN_KEYTIP_G", resourceCulture);
            }
        }
        
        internal static string BTN_KEYTIP_H {
            get {
                return ResourceManager.GetString("BTN_KEYTIP_H", resourceCulture);
            }
        }
        
        internal static string BTN_KEYTIP_I {
            get {
                return ResourceManager.GetString("BTN_KEYTIP_I", resourceCulture);
            }
        }
        
        internal static string BTN_KEYTIP_J {
            get {
                return ResourceManager.GetString("BTN_KEYTIP_J", resourceCulture);
            }
        }
        
        internal static string BTN_KEYTIP_K {
            get {
                return ResourceManager.GetString("BTN_KEYTIP_K", resourceCulture);
            }
        }
        
        internal static string BTN_KEYTIP_L {
            get {
                return ResourceManager.GetString("BTN_KEYTIP_L", resourceCulture);
            }
        }
        
        internal static string BTN_KEYTIP_M {
            get {
                return ResourceManager.GetString("BTN_KEYTIP_M", resourceCulture);
            }
        }
        
        internal static string BTN_KEYTIP_N {
            get {
                return ResourceManager.GetString("BTN_KEYTIP_N", resourceCulture);
            }
        }
        
        internal static string BTN_KEYTIP_O {
            get {
                return ResourceManager.GetString("BTN_KEYTIP_O", resourceCulture);
            }
        }
        
        internal static string BTN_KEYTIP_P {
            get {
                return ResourceManager.GetString("BTN_KEYTIP_P", resourceCulture);
            }
        }
        
        internal static string BTN_KEYTIP_Q {
            get {
                return ResourceManager.GetString("BTN_KEYTIP_Q", resourceCulture);
            }
        }
        
        internal static string BTN_KEYTIP_R {
            get {
                return ResourceManager.GetString("BTN_KEYTIP_R", resourceCulture);
            }
        }
        
        internal static string BTN_KEYTIP_S {
            get {
                return ResourceManager.GetString("BTN_KEYTIP_S", resourceCulture);
            }
        }
    }
}
