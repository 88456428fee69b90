namespace K_BIM_IMPORT_IN_LIB.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder が ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("K_BIM_IMPORT_IN_LIB.Properties.Resources", typeof(Resources).Assembly);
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
        
        /// <summary>
        ///   入力ファイルの読込でエラーが発生しました。{0} に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string EA002_003 {
            get {
                return ResourceManager.GetString("EA002_003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   取込処理を開始しました。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string IA002_001 {
            get {
                return ResourceManager.GetString("IA002_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   入力ファイルの読込が終了しました。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string IA002_002 {
            get {
                return ResourceManager.GetString("IA002_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   データベースへの登録を開始しました。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string IA002_003 {
            get {
                return ResourceManager.GetString("IA002_003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   データベースへの登録が終了しました。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string IA002_004 {
            get {
                return ResourceManager.GetString("IA002_004", resourceCulture);
            }
        }
    }
}
