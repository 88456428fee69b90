namespace K_BH_CLIENT.Resource {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal partial class Display {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Display() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("K_BH_CLIENT.Resource.Display", typeof(Display).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースの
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
        
        internal static string ASSETSU_KIKAI_YOUSETSU_N {
            get {
                return ResourceManager.GetString("ASSETSU_KIKAI_YOUSETSU_N", resourceCulture);
            }
        }
        
        internal static string ASSETSU_KIKAI_YOUSETSU_N_T {
            get {
                return ResourceManager.GetString("ASSETSU_KIKAI_YOUSETSU_N_T", resourceCulture);
            }
        }
        internal static string BTN_ADD_ROW {
            get {
                return ResourceManager.GetString("BTN_ADD_ROW", resourceCulture);
            }
        }
        
        internal static string BTN_CANCEL {
            get {
                return ResourceManager.GetString("BTN_CANCEL", resourceCulture);
            }
        }
        
        internal static string BTN_CLEAR {
            get {
                return ResourceManager.GetString("BTN_CLEAR", resourceCulture);
            }
        }
        
        internal static string BTN_CLEAR1 {
            get {
                return ResourceManager.GetString("BTN_CLEAR1", resourceCulture);
            }
        }
        
        internal static string BTN_CLOSE {
            get {
                return ResourceManager.GetString("BTN_CLOSE", resourceCulture);
            }
        }
        
        internal static string BTN_COMPASS_INPUT {
            get {
                return ResourceManager.GetString("BTN_COMPASS_INPUT", resourceCulture);
            }
        }
        
        internal static string BTN_COMPASS_TEXT_TORIKOMI {
            get {
                return ResourceManager.GetString("BTN_COMPASS_TEXT_TORIKOMI", resourceCulture);
            }
        }
        
        internal static string BTN_COPY {
            get {
                return ResourceManager.GetString("BTN_COPY", resourceCulture);
            }
        }
        
        internal static string BTN_CUT {
            get {
                return ResourceManager.GetString("BTN_CUT", resourceCulture);
            }
        }
        
        internal static string BTN_DEL_ROW {
            get {
                return ResourceManager.GetString("BTN_DEL_ROW", resourceCulture);
            }
        }
        
        internal static string BTN_DELETE_D {
            get {
                return ResourceManager.GetString("BTN_DELETE_D", resourceCulture);
            }
        }
        
        internal static string BTN_EDIT {
            get {
                return ResourceManager.GetString("BTN_EDIT", resourceCulture);
            }
        }
        
        internal static string BTN_EXCEL_OUTPUT {
            get {
                return ResourceManager.GetString("BTN_EXCEL_OUTPUT", resourceCulture);
            }
        }
        
        internal static string BTN_EXPORT_O {
            get {
                return ResourceManager.GetString("BTN_EXPORT_O", resourceCulture);
            }
        }
        
        internal static string BTN_FILTER {
            get {
                return ResourceManager.GetString("BTN_FILTER", resourceCulture);
            }
        }
        
        internal static string BTN_FILTER_OFF {
            get {
                return ResourceManager.GetString("BTN_FILTER_OFF", resourceCulture);
            }
        }
        
        internal static string BTN_FILTER_ON {
            get {
                return ResourceManager.GetString("BTN_FILTER_ON", resourceCulture);
            }
        }
        
        internal static string BTN_BRIMENIX_KOSEI {
            get {
                return ResourceManager.GetString("BTN_BRIMENIX_KOSEI", resourceCulture);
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
        
        internal static string BTN_KUTAI_SURYO {
            get {
                return ResourceManager.GetString("BTN_KUTAI_SURYO", resourceCulture);
            }
        }
        
        internal static string BTN_KUTAI_SURYO_HIKAKU_EXCEL_OUTPUT {
            get {
                return ResourceManager.GetString("BTN_KUTAI_SURYO_HIKAKU_EXCEL_OUTPUT", resourceCulture);
            }
        }
        
        internal static string BTN_METER_JIJOU_TANKA {
            get {
                return ResourceManager.GetString("BTN_METER_JIJOU_TANKA", resourceCulture);
            }
        }
        
        internal static string BTN_NEW {
            get {
                return ResourceManager.GetString("BTN_NEW", resourceCulture);
            }
        }
        
        internal static string BTN_OK {
            get {
                return ResourceManager.GetString("BTN_OK", resourceCulture);
            }
        }

        internal static string BTN_OVERWRITE {
            get {
                return ResourceManager.GetString("BTN_OVERWRITE", resourceCulture);
            }
        }

        internal static string BTN_PASTE {
            get {
                return ResourceManager.GetString("BTN_PASTE", resourceCulture);
            }
        }
        
        internal static string BTN_PASTE_INS_ROW {
            get {
                return ResourceManager.GetString("BTN_PASTE_INS_ROW", resourceCulture);
            }
        }
        
        internal static string BTN_PASTE_INSERT {
            get {
                return ResourceManager.GetString("BTN_PASTE_INSERT", resourceCulture);
            }
        }
        
        internal static string BTN_PASTE_OVERWRITE {
            get {
                return ResourceManager.GetString("BTN_PASTE_OVERWRITE", resourceCulture);
            }
        }
        
        internal static string BTN_PREVIEW {
            get {
                return ResourceManager.GetString("BTN_PREVIEW", resourceCulture);
            }
        }
        
        internal static string BTN_RC_BRIMENIX_BUI_BETSU {
            get {
                return ResourceManager.GetString("BTN_RC_BRIMENIX_BUI_BETSU", resourceCulture);
            }
        }
        
        internal static string BTN_REDO {
            get {
                return ResourceManager.GetString("BTN_REDO", resourceCulture);
            }
        }
        
        internal static string BTN_SHIAGE_SURYO {
            get {
                return ResourceManager.GetString("BTN_SHIAGE_SURYO", resourceCulture);
            }
        }
        
        internal static string BTN_TEKOTSU_KAIBETSU_BUI_BETSU {
            get {
                return ResourceManager.GetString("BTN_TEKOTSU_KAIBETSU_BUI_BETSU", resourceCulture);
            }
        }
        
        internal static string BTN_TSUBOTANKA {
            get {
                return ResourceManager.GetString("BTN_TSUBOTANKA", resourceCulture);
            }
        }
        
        internal static string BTN_UNDO {
            get {
                return ResourceManager.GetString("BTN_UNDO", resourceCulture);
            }
        }
        
        internal static string CON_ATARI_KS {
            get {
                return ResourceManager.GetString("CON_ATARI_KS", resourceCulture);
            }
        }

        internal static string CON_ATARI_TS {
            get {
                return ResourceManager.GetString("CON_ATARI_TS", resourceCulture);
            }
        }
        
        internal static string DLG_CHECK_ERROR {
            get {
                return ResourceManager.GetString("DLG_CHECK_ERROR", resourceCulture);
            }
        }
        
        internal static string DLG_DELETE {
            get {
                return ResourceManager.GetString("DLG_DELETE", resourceCulture);
            }
        }
        
        internal static string DLG_DELETE_CHECK {
            get {
                return ResourceManager.GetString("DLG_DELETE_CHECK", resourceCulture);
            }
        }
        
        internal static string DLG_DELETE_ERROR {
            get {
                return ResourceManager.GetString("DLG_DELETE_ERROR", resourceCulture);
            }
        }
        
        internal static string DLG_ERROR {
            get {
                return ResourceManager.GetString("DLG_ERROR", resourceCulture);
            }
        }
        
        internal static string DLG_EXPORT {
            get {
                return ResourceManager.GetString("DLG_EXPORT", resourceCulture);
            }
        }
        
        internal static string DLG_EXPORT_ERROR {
            get {
                return ResourceManager.GetString("DLG_EXPORT_ERROR", resourceCulture);
            }
        }
        
        internal static string DLG_GET_ERROR {
            get {
                return ResourceManager.GetString("DLG_GET_ERROR", resourceCulture);
            }
        }
        
        internal static string DLG_GET_MASTER_ERROR {
            get {
                return ResourceManager.GetString("DLG_GET_MASTER_ERROR", resourceCulture);
            }
        }
        
        internal static string DLG_IMPORT {
            get {
                return ResourceManager.GetString("DLG_IMPORT", resourceCulture);
            }
        }
        
        internal static string DLG_IMPORT_CHECK {
            get {
                return ResourceManager.GetString("DLG_IMPORT_CHECK", resourceCulture);
            }
        }
        
        internal static string DLG_IMPORT_ERROR {
            get {
                return ResourceManager.GetString("DLG_IMPORT_ERROR", resourceCulture);
            }
        }
        
        internal static string DLG_INFORMATION {
            get {
                return ResourceManager.GetString("DLG_INFORMATION", resourceCulture);
            }
        }
        
        internal static string DLG_INPUT_CHECK {
            get {
                return ResourceManager.GetString("DLG_INPUT_CHECK", resourceCulture);
            }
        }
        
        internal static string DLG_LOAD_ERROR {
            get {
                return ResourceManager.GetString("DLG_LOAD_ERROR", resourceCulture);
            }
        }
        
        internal static string DLG_MESSAGE {
            get {
                return ResourceManager.GetString("DLG_MESSAGE", resourceCulture);
            }
        }
        
        internal static string DLG_OPEN_FILE {
            get {
                return ResourceManager.GetString("DLG_OPEN_FILE", resourceCulture);
            }
        }
        
        internal static string DLG_QUESTION {
            get {
                return ResourceManager.GetString("DLG_QUESTION", resourceCulture);
            }
        }
        
        internal static string DLG_SAVE_CHECK {
            get {
                return ResourceManager.GetString("DLG_SAVE_CHECK", resourceCulture);
            }
        }
        
        internal static string DLG_SAVE_DUPLICATE_CHECK {
            get {
                return ResourceManager.GetString("DLG_SAVE_DUPLICATE_CHECK", resourceCulture);
            }
        }
        
        internal static string DLG_SAVE_ERROR {
            get {
                return ResourceManager.GetString("DLG_SAVE_ERROR", resourceCulture);
            }
        }
        
        internal static string DLG_SAVE_EXCEL_FILE {
            get {
                return ResourceManager.GetString("DLG_SAVE_EXCEL_FILE", resourceCulture);
            }
        }
        
        internal static string DLG_SAVE_EXPORT_FILE {
            get {
                return ResourceManager.GetString("DLG_SAVE_EXPORT_FILE", resourceCulture);
            }
        }
        
        internal static string DLG_SAVE_RESULT {
            get {
                return ResourceManager.GetString("DLG_SAVE_RESULT", resourceCulture);
            }
        }
        
        internal static string DLG_SELECT_ERROR {
            get {
                return ResourceManager.GetString("DLG_SELECT_ERROR", resourceCulture);
            }
        }
        
        internal static string DLG_SHITEN_MITSUMORIKI_CHECK {
            get {
                return ResourceManager.GetString("DLG_SHITEN_MITSUMORIKI_CHECK", resourceCulture);
            }
        }
        
        internal static string DLG_UPDATE_ERROR {
            get {
                return ResourceManager.GetString("DLG_UPDATE_ERROR", resourceCulture);
            }
        }
        
        internal static string DLG_UPDATE_RESULT {
            get {
                return ResourceManager.GetString("DLG_UPDATE_RESULT", resourceCulture);
            }
        }
        
        internal static string DLG_WARNING {
            get {
                return ResourceManager.GetString("DLG_WARNING", resourceCulture);
            }
        }
        
        internal static string FMT_DATETIME_YMD {
            get {
                return ResourceManager.GetString("FMT_DATETIME_YMD", resourceCulture);
            }
        }
        
        internal static string BRIMENIX_CD {
            get {
                return ResourceManager.GetString("BRIMENIX_CD", resourceCulture);
            }
        }
        
        internal static string MENU_HOME {
            get {
                return ResourceManager.GetString("MENU_HOME", resourceCulture);
            }
        }
        
        internal static string NOBE_MENSEKI_KS {
            get {
                return ResourceManager.GetString("NOBE_MENSEKI_KS", resourceCulture);
            }
        }
        
        internal static string NOBE_MENSEKI_TS {
            get {
                return ResourceManager.GetString("NOBE_MENSEKI_TS", resourceCulture);
            }
        }
        
        internal static string NOBE_MENSEKIHIRITSU {
            get {
                return ResourceManager.GetString("NOBE_MENSEKIHIRITSU", resourceCulture);
            }
        }
        
        internal static string NOBE_YOUSEKI_CV {
            get {
                return ResourceManager.GetString("NOBE_YOUSEKI_CV", resourceCulture);
            }
        }
        
        internal static string NOBE_YOUSEKI_KV {
            get {
                return ResourceManager.GetString("NOBE_YOUSEKI_KV", resourceCulture);
            }
        }
        
        internal static string NOBE_YOUSEKI_TV {
            get {
                return ResourceManager.GetString("NOBE_YOUSEKI_TV", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_BUKEN_NM_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_BUKEN_NM_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_BUKEN_NM_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_BUKEN_NM_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_BUKEN_TANTO_NM {
            get {
                return ResourceManager.GetString("SOKATSUHYO_BUKEN_TANTO_NM", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_CHAKO_NEN {
            get {
                return ResourceManager.GetString("SOKATSUHYO_CHAKO_NEN", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_CHAKO_NENGAPI_BIKO {
            get {
                return ResourceManager.GetString("SOKATSUHYO_CHAKO_NENGAPI_BIKO", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_CHAKO_NICHI {
            get {
                return ResourceManager.GetString("SOKATSUHYO_CHAKO_NICHI", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_CHAKO_TSUKI {
            get {
                return ResourceManager.GetString("SOKATSUHYO_CHAKO_TSUKI", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_CHIJO_BRIMENIX_SU {
            get {
                return ResourceManager.GetString("SOKATSUHYO_CHIJO_BRIMENIX_SU", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_CHIKA_BRIMENIX_SU {
            get {
                return ResourceManager.GetString("SOKATSUHYO_CHIKA_BRIMENIX_SU", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_COMMENT_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_COMMENT_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_COMMENT_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_COMMENT_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_COMMENT_3 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_COMMENT_3", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_COMMENT_4 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_COMMENT_4", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_COMMENT_BIKO {
            get {
                return ResourceManager.GetString("SOKATSUHYO_COMMENT_BIKO", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_DENKI_TANTO_NM {
            get {
                return ResourceManager.GetString("SOKATSUHYO_DENKI_TANTO_NM", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_EISEI_TANTO_NM {
            get {
                return ResourceManager.GetString("SOKATSUHYO_EISEI_TANTO_NM", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_GAIBU_GRADE_NM {
            get {
                return ResourceManager.GetString("SOKATSUHYO_GAIBU_GRADE_NM", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_JV_KBN_NM {
            get {
                return ResourceManager.GetString("SOKATSUHYO_JV_KBN_NM", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_KANSEI_NEN {
            get {
                return ResourceManager.GetString("SOKATSUHYO_KANSEI_NEN", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_KANSEI_NENGAPI_BIKO {
            get {
                return ResourceManager.GetString("SOKATSUHYO_KANSEI_NENGAPI_BIKO", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_KANSEI_NICHI {
            get {
                return ResourceManager.GetString("SOKATSUHYO_KANSEI_NICHI", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_KANSEI_TSUKI {
            get {
                return ResourceManager.GetString("SOKATSUHYO_KANSEI_TSUKI", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_KENCHIKU_MENSEKI {
            get {
                return ResourceManager.GetString("SOKATSUHYO_KENCHIKU_MENSEKI", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_KENCHIKUCHI_NM {
            get {
                return ResourceManager.GetString("SOKATSUHYO_KENCHIKUCHI_NM", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_KENCHIKUNUSHI_NM {
            get {
                return ResourceManager.GetString("SOKATSUHYO_KENCHIKUNUSHI_NM", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_KINO_KBN_NM_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_KINO_KBN_NM_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_KINO_KBN_NM_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_KINO_KBN_NM_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_KINO_KBN_NM_3 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_KINO_KBN_NM_3", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_KINO_SU_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_KINO_SU_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_KINO_SU_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_KINO_SU_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_KINO_SU_3 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_KINO_SU_3", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_KOJI_SHUBETSU_NM {
            get {
                return ResourceManager.GetString("SOKATSUHYO_KOJI_SHUBETSU_NM", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_KOJIBASHO {
            get {
                return ResourceManager.GetString("SOKATSUHYO_KOJIBASHO", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_KOZO_KBN_NM_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_KOZO_KBN_NM_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_KOZO_KBN_NM_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_KOZO_KBN_NM_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_KOZO_KBN_NM_3 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_KOZO_KBN_NM_3", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_KUCHO_TANTO_NM {
            get {
                return ResourceManager.GetString("SOKATSUHYO_KUCHO_TANTO_NM", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_KUIKO_SHUBETSU_NM {
            get {
                return ResourceManager.GetString("SOKATSUHYO_KUIKO_SHUBETSU_NM", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_KYODO_KIGYOTAI_NM {
            get {
                return ResourceManager.GetString("SOKATSUHYO_KYODO_KIGYOTAI_NM", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_MITSUMORICODE_TXT {
            get {
                return ResourceManager.GetString("SOKATSUHYO_MITSUMORICODE_TXT", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_MITSUMORIKI_KBN {
            get {
                return ResourceManager.GetString("SOKATSUHYO_MITSUMORIKI_KBN", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_NAIBU_GRADE_NM {
            get {
                return ResourceManager.GetString("SOKATSUHYO_NAIBU_GRADE_NM", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_NOBEYOSEKI {
            get {
                return ResourceManager.GetString("SOKATSUHYO_NOBEYOSEKI", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_NOBEYUKA_MENSEKI {
            get {
                return ResourceManager.GetString("SOKATSUHYO_NOBEYUKA_MENSEKI", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_NOKIDAKA {
            get {
                return ResourceManager.GetString("SOKATSUHYO_NOKIDAKA", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_NYUSATSU_HOSHIKI_NM {
            get {
                return ResourceManager.GetString("SOKATSUHYO_NYUSATSU_HOSHIKI_NM", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_PROJECT_CD {
            get {
                return ResourceManager.GetString("SOKATSUHYO_PROJECT_CD", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_PROJECT_NM {
            get {
                return ResourceManager.GetString("SOKATSUHYO_PROJECT_NM", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SAGYOJOKYO_KBN {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SAGYOJOKYO_KBN", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SEIGAISAN_NM {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SEIGAISAN_NM", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SEKEI_JIMUSHO_NM {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SEKEI_JIMUSHO_NM", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SEKEI_KBN_NM {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SEKEI_KBN_NM", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SEKO_MENSEKI {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SEKO_MENSEKI", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SETSUBI_KOJI_KBN_NM {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SETSUBI_KOJI_KBN_NM", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SHIKICHI_MENSEKI {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SHIKICHI_MENSEKI", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_ARARI_NYURYOKUZUMI_FLG {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_ARARI_NYURYOKUZUMI_FLG", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_BETOKOJI {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_BETOKOJI", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHAKO_NENGAPI_HYOGEN_NM {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHAKO_NENGAPI_HYOGEN_NM", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIJO_CONCRETE_PERMENSEKI_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIJO_CONCRETE_PERMENSEKI_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIJO_CONCRETE_PERMENSEKI_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIJO_CONCRETE_PERMENSEKI_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIJO_KATAWAKU_PERCONCRETE_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIJO_KATAWAKU_PERCONCRETE_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIJO_KATAWAKU_PERCONCRETE_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIJO_KATAWAKU_PERCONCRETE_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIJO_KATAWAKU_PERMENSEKI_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIJO_KATAWAKU_PERMENSEKI_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIJO_KATAWAKU_PERMENSEKI_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIJO_KATAWAKU_PERMENSEKI_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIJO_SURYO_CONCRETE_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIJO_SURYO_CONCRETE_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIJO_SURYO_CONCRETE_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIJO_SURYO_CONCRETE_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIJO_SURYO_KATAWAKU_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIJO_SURYO_KATAWAKU_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIJO_SURYO_KATAWAKU_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIJO_SURYO_KATAWAKU_2", resourceCulture);
            }
        }
    }
}
