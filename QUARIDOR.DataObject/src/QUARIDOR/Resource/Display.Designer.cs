namespace QUARIDOR.Resource {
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
    internal class Display {
        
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("QUARIDOR.Resource.Display", typeof(Display).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、
        ///   すべてのリソース検索に対する現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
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
        ///   {0}数量表 に類似した文字列を検索します。
        /// </summary>
        internal static string TXT_CHIKAKABE_LIST {
            get {
                return ResourceManager.GetString("TXT_CHIKAKABE_LIST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}数量表 に類似した文字列を検索します。
        /// </summary>
        internal static string TXT_DOKURITSU_KISO_LIST {
            get {
                return ResourceManager.GetString("TXT_DOKURITSU_KISO_LIST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}付郔 に類似した文字列を検索します。
        /// </summary>
        internal static string TXT_HARI_LANDANIA_FUSEZU {
            get {
                return ResourceManager.GetString("TXT_HARI_LANDANIA_FUSEZU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}単体 に類似した文字列を検索します。
        /// </summary>
        internal static string TXT_HARI_LANDANIA_TANTAI {
            get {
                return ResourceManager.GetString("TXT_HARI_LANDANIA_TANTAI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}数量表 に類似した文字列を検索します。
        /// </summary>
        internal static string TXT_HARI_LIST {
            get {
                return ResourceManager.GetString("TXT_HARI_LIST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}付郔 に類似した文字列を検索します。
        /// </summary>
        internal static string TXT_HASHIRA_LANDANIA_FUSEZU {
            get {
                return ResourceManager.GetString("TXT_HASHIRA_LANDANIA_FUSEZU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}単体 に類似した文字列を検索します。
        /// </summary>
        internal static string TXT_HASHIRA_LANDANIA_TANTAI {
            get {
                return ResourceManager.GetString("TXT_HASHIRA_LANDANIA_TANTAI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}数量表 に類似した文字列を検索します。
        /// </summary>
        internal static string TXT_HASHIRA_LIST {
            get {
                return ResourceManager.GetString("TXT_HASHIRA_LIST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}止施工図 に類似した文字列を検索します。
        /// </summary>
        internal static string TXT_KABE_LANDANIA_FUSEZU {
            get {
                return ResourceManager.GetString("TXT_KABE_LANDANIA_FUSEZU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}止施工図 に類似した文字列を検索します。
        /// </summary>
        internal static string TXT_KABE_LANDANIA_TANTAI {
            get {
                return ResourceManager.GetString("TXT_KABE_LANDANIA_TANTAI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}数量表 に類似した文字列を検索します。
        /// </summary>
        internal static string TXT_KABE_LIST {
            get {
                return ResourceManager.GetString("TXT_KABE_LIST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}単体 に類似した文字列を検索します。
        /// </summary>
        internal static string TXT_KABESHIKI_LANDANIA_TANTAI {
            get {
                return ResourceManager.GetString("TXT_KABESHIKI_LANDANIA_TANTAI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}基準 に類似した文字列を検索します。
        /// </summary>
        internal static string TXT_BRIMENIX_KIJUN {
            get {
                return ResourceManager.GetString("TXT_BRIMENIX_KIJUN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}施工図 に類似した文字列を検索します。
        /// </summary>
        internal static string TXT_KAIDAN_LANDANIA_FUSEZU {
            get {
                return ResourceManager.GetString("TXT_KAIDAN_LANDANIA_FUSEZU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}単体 に類似した文字列を検索します。
        /// </summary>
        internal static string TXT_KAIDAN_LANDANIA_TANTAI {
            get {
                return ResourceManager.GetString("TXT_KAIDAN_LANDANIA_TANTAI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}数量表 に類似した文字列を検索します。
        /// </summary>
        internal static string TXT_KAIDAN_LIST {
            get {
                return ResourceManager.GetString("TXT_KAIDAN_LIST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}慸 に類似した文字列を検索します。
        /// </summary>
        internal static string TXT_KISO_LANDANIA_FUSEZU {
            get {
                return ResourceManager.GetString("TXT_KISO_LANDANIA_FUSEZU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}単体 に類似した文字列を検索します。
        /// </summary>
        internal static string TXT_KISO_LANDANIA_TANTAI {
            get {
                return ResourceManager.GetString("TXT_KISO_LANDANIA_TANTAI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}箙せ箙 に類似した文字列を検索します。
        /// </summary>
        internal static string TXT_KUI_LANDANIA {
            get {
                return ResourceManager.GetString("TXT_KUI_LANDANIA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}数量表 に類似した文字列を検索します。
        /// </summary>
        internal static string TXT_KUI_LIST {
            get {
                return ResourceManager.GetString("TXT_KUI_LIST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}施工図 に類似した文字列を検索します。
        /// </summary>
        internal static string TXT_PARAPET_LANDANIA_FUSEZU {
            get {
                return ResourceManager.GetString("TXT_PARAPET_LANDANIA_FUSEZU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}単体 に類似した文字列を検索します。
        /// </summary>
        internal static string TXT_PARAPET_LANDANIA_TANTAI {
            get {
                return ResourceManager.GetString("TXT_PARAPET_LANDANIA_TANTAI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}数量表 に類似した文字列を検索します。
        /// </summary>
        internal static string TXT_PARAPET_LIST {
            get {
                return ResourceManager.GetString("TXT_PARAPET_LIST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}蔨 に類似した文字列を検索します。
        /// </summary>
        internal static string TXT_RENZOKU_KISO_LIST {
            get {
                return ResourceManager.GetString("TXT_RENZOKU_KISO_LIST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}単体 に類似した文字列を検索します。
        /// </summary>
        internal static string TXT_SLEEVE_LANDANIA_TANTAI {
            get {
                return ResourceManager.GetString("TXT_SLEEVE_LANDANIA_TANTAI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}数量表 に類似した文字列を検索します。
        /// </summary>
        internal static string TXT_SLEEVE_LIST {
            get {
                return ResourceManager.GetString("TXT_SLEEVE_LIST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}施工図 に類似した文字列を検索します。
        /// </summary>
        internal static string TXT_SOBANSHIRYO_LANDANIA_FUSEZU {
            get {
                return ResourceManager.GetString("TXT_SOBANSHIRYO_LANDANIA_FUSEZU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}単体 に類似した文字列を検索します。
        /// </summary>
        internal static string TXT_SOBANSHIRYO_LANDANIA_TANTAI {
            get {
                return ResourceManager.GetString("TXT_SOBANSHIRYO_LANDANIA_TANTAI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}数量表 に類似した文字列を検索します。
        /// </summary>
        internal static string TXT_TATEGU_LIST {
            get {
                return ResourceManager.GetString("TXT_TATEGU_LIST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}数量表 に類似した文字列を検索します。
        /// </summary>
        internal static string TXT_VOID_LIST {
            get {
                return ResourceManager.GetString("TXT_VOID_LIST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}数量表 に類似した文字列を検索します。
        /// </summary>
        internal static string TXT_YUKA_HANYO_LIST {
            get {
                return ResourceManager.GetString("TXT_YUKA_HANYO_LIST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}付郔 に類似した文字列を検索します。
        /// </summary>
        internal static string TXT_YUKA_LANDANIA_FUSEZU {
            get {
                return ResourceManager.GetString("TXT_YUKA_LANDANIA_FUSEZU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}単体 に類似した文字列を検索します。
        /// </summary>
        internal static string TXT_YUKA_LANDANIA_TANTAI {
            get {
                return ResourceManager.GetString("TXT_YUKA_LANDANIA_TANTAI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}数量表 に類似した文字列を検索します。
        /// </summary>
        internal static string TXT_YUKA_LIST {
            get {
                return ResourceManager.GetString("TXT_YUKA_LIST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}付郔 に類似した文字列を検索します。
        /// </summary>
        internal static string TXT_YUKASHIRYO_LANDANIA_FUSEZU {
            get {
                return ResourceManager.GetString("TXT_YUKASHIRYO_LANDANIA_FUSEZU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}単体 に類似した文字列を検索します。
        /// </summary>
        internal static string TXT_YUKASHIRYO_LANDANIA_TANTAI {
            get {
                return ResourceManager.GetString("TXT_YUKASHIRYO_LANDANIA_TANTAI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}鉉单体 に類似した文字列を検索します。
        /// </summary>
        internal static string TXT_ZATSU_LANDANIA_A_TANTAI {
            get {
                return ResourceManager.GetString("TXT_ZATSU_LANDANIA_A_TANTAI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}單体 に類似した文字列を検索します。
        /// </summary>
        internal static string TXT_ZATSU_LANDANIA_B_TANTAI {
            get {
                return ResourceManager.GetString("TXT_ZATSU_LANDANIA_B_TANTAI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}付郔 に類似した文字列を検索します。
        /// </summary>
        internal static string TXT_ZATSU_LANDANIA_FUSEZU {
            get {
                return ResourceManager.GetString("TXT_ZATSU_LANDANIA_FUSEZU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}鉉单体 に類似した文字列を検索します。
        /// </summary>
        internal static string TXT_ZATSUSHIRYO_LANDANIA_TANTAI {
            get {
                return ResourceManager.GetString("TXT_ZATSUSHIRYO_LANDANIA_TANTAI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}数量表 に類似した文字列を検索します。
        /// </summary>
        internal static string TXT_ZATSUSHIRYO_LIST {
            get {
                return ResourceManager.GetString("TXT_ZATSUSHIRYO_LIST", resourceCulture);
            }
        }
    }
}
