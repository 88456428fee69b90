namespace K_FN_CLIENT.Resource {
    using System;
    
    
    /// <summary>
    ///   ネストされた強く型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または除去するには、.ResX ファイルを編集して、/str オプションを指定して ResGen
    // を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Files {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Files() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("K_FN_CLIENT.Resource.Files", typeof(Files).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   現在のスレッドの CurrentUICulture プロパティをすべてについて
        ///   オーバーライドします (ResourceManager.GetString() を使用するすべての強く型指定されたリソース クラスの場合)。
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
        
        /// <summary>
        ///   AllOutFilter に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ALL_OUT_FILTER {
            get {
                return ResourceManager.GetString("ALL_OUT_FILTER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   BUKEN_ICON_CLOSE に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string BUKEN_ICON_CLOSE {
            get {
                return ResourceManager.GetString("BUKEN_ICON_CLOSE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   BUKEN_ICON_OPEN に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string BUKEN_ICON_OPEN {
            get {
                return ResourceManager.GetString("BUKEN_ICON_OPEN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   BUKEN_NAME に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string BUKEN_NAME {
            get {
                return ResourceManager.GetString("BUKEN_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CALC_CONDITION_SETTING に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string CALC_CONDITION_SETTING {
            get {
                return ResourceManager.GetString("CALC_CONDITION_SETTING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   COMMON_OPTION_SETTING に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string COMMON_OPTION_SETTING {
            get {
                return ResourceManager.GetString("COMMON_OPTION_SETTING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   COMPASS_OUTPUT_SETTING に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string COMPASS_OUTPUT_SETTING {
            get {
                return ResourceManager.GetString("COMPASS_OUTPUT_SETTING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CPSTDW に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string CPSTDW {
            get {
                return ResourceManager.GetString("CPSTDW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SELVODOR.cad に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string FKSCAD {
            get {
                return ResourceManager.GetString("FKSCAD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FNCAD01.EXE に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string FNCAD01_EXE {
            get {
                return ResourceManager.GetString("FNCAD01_EXE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GAKUSHU_MASTER に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string GAKUSHU_MASTER {
            get {
                return ResourceManager.GetString("GAKUSHU_MASTER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   KICK_IISEXP_CMD に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string KICK_IISEXP_CMD {
            get {
                return ResourceManager.GetString("KICK_IISEXP_CMD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   KICK_X86 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string KICK_X86 {
            get {
                return ResourceManager.GetString("KICK_X86", resourceCulture);
            }
        }
        
        /// <summary>
        ///   KOZO_MASTER に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string KOZO_MASTER {
            get {
                return ResourceManager.GetString("KOZO_MASTER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MOKUZAI_ICON_ALL に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MOKUZAI_ICON_ALL {
            get {
                return ResourceManager.GetString("MOKUZAI_ICON_ALL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MOKUZAI_ICON_HEYA に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MOKUZAI_ICON_HEYA {
            get {
                return ResourceManager.GetString("MOKUZAI_ICON_HEYA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MOKUZAI_ICON_BRIMENIX に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MOKUZAI_ICON_BRIMENIX {
            get {
                return ResourceManager.GetString("MOKUZAI_ICON_BRIMENIX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MOKUZAI_ICON_SHIAGE_KBN に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MOKUZAI_ICON_SHIAGE_KBN {
            get {
                return ResourceManager.GetString("MOKUZAI_ICON_SHIAGE_KBN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   OPTION_FILE_NAME に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string OPTION_FILE_NAME {
            get {
                return ResourceManager.GetString("OPTION_FILE_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PREFIX_ME に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string PREFIX_ME {
            get {
                return ResourceManager.GetString("PREFIX_ME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   R100_FILTER に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string R100_FILTER {
            get {
                return ResourceManager.GetString("R100_FILTER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   R300_EMBEDDED_BRIMENIX に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string R300_EMBEDDED_BRIMENIX {
            get {
                return ResourceManager.GetString("R300_EMBEDDED_BRIMENIX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   R300_EMBEDDED_TYPE に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string R300_EMBEDDED_TYPE {
            get {
                return ResourceManager.GetString("R300_EMBEDDED_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   R300_FILTER に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string R300_FILTER {
            get {
                return ResourceManager.GetString("R300_FILTER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   R410_FILTER に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string R410_FILTER {
            get {
                return ResourceManager.GetString("R410_FILTER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SHIAGE_LISTFILE に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SHIAGE_LISTFILE {
            get {
                return ResourceManager.GetString("SHIAGE_LISTFILE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SHIAGE_MEISHO_MASTER に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SHIAGE_MEISHO_MASTER {
            get {
                return ResourceManager.GetString("SHIAGE_MEISHO_MASTER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SUGATAZU_HONTAI に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SUGATAZU_HONTAI {
            get {
                return ResourceManager.GetString("SUGATAZU_HONTAI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SUGATAZU_HONTAI_KIKAKU に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SUGATAZU_HONTAI_KIKAKU {
            get {
                return ResourceManager.GetString("SUGATAZU_HONTAI_KIKAKU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SUGATAZU_MASTER に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SUGATAZU_MASTER {
            get {
                return ResourceManager.GetString("SUGATAZU_MASTER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SUGATAZU_MAWARI に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SUGATAZU_MAWARI {
            get {
                return ResourceManager.GetString("SUGATAZU_MAWARI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SUGATAZU_MAWARI_KIKAKU に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SUGATAZU_MAWARI_KIKAKU {
            get {
                return ResourceManager.GetString("SUGATAZU_MAWARI_KIKAKU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TANI_MASTER に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string TANI_MASTER {
            get {
                return ResourceManager.GetString("TANI_MASTER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TATEGU_KANREN_MASTER に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string TATEGU_KANREN_MASTER {
            get {
                return ResourceManager.GetString("TATEGU_KANREN_MASTER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TETEGU_MASTER に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string TETEGU_MASTER {
            get {
                return ResourceManager.GetString("TETEGU_MASTER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   YOTO_MASTER に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string YOTO_MASTER {
            get {
                return ResourceManager.GetString("YOTO_MASTER", resourceCulture);
            }
        }
    }
}
