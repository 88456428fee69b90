namespace MELVALIA.Properties {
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MELVALIA.Properties.Resources", typeof(Resources).Assembly);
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
        
        internal static string EA002_004 {
            get {
                return ResourceManager.GetString("EA002_004", resourceCulture);
            }
        }
        
        internal static string EA002_005 {
            get {
                return ResourceManager.GetString("EA002_005", resourceCulture);
            }
        }
        
        internal static string EA002_006 {
            get {
                return ResourceManager.GetString("EA002_006", resourceCulture);
            }
        }
        
        internal static string EA002_007 {
            get {
                return ResourceManager.GetString("EA002_007", resourceCulture);
            }
        }
        
        internal static string EA002_008 {
            get {
                return ResourceManager.GetString("EA002_008", resourceCulture);
            }
        }
        
        internal static string EA002_009 {
            get {
                return ResourceManager.GetString("EA002_009", resourceCulture);
            }
        }
        
        internal static string EA002_010 {
            get {
                return ResourceManager.GetString("EA002_010", resourceCulture);
            }
        }
        
        internal static string EA002_011 {
            get {
                return ResourceManager.GetString("EA002_011", resourceCulture);
            }
        }
        
        internal static string EA002_012 {
            get {
                return ResourceManager.GetString("EA002_012", resourceCulture);
            }
        }
        
        internal static string EA002_013 {
            get {
                return ResourceManager.GetString("EA002_013", resourceCulture);
            }
        }
        
        internal static string EA002_014 {
            get {
                return ResourceManager.GetString("EA002_014", resourceCulture);
            }
        }
        
        internal static string EA002_015 {
            get {
                return ResourceManager.GetString("EA002_015", resourceCulture);
            }
        }
        
        internal static string EA002_016 {
            get {
                return ResourceManager.GetString("EA002_016", resourceCulture);
            }
        }
        
        internal static string EA002_017 {
            get {
                return ResourceManager.GetString("EA002_017", resourceCulture);
            }
        }
        
        internal static string EA002_018 {
            get {
                return ResourceManager.GetString("EA002_018", resourceCulture);
            }
        }
        
        internal static string EA002_019 {
            get {
                return ResourceManager.GetString("EA002_019", resourceCulture);
            }
        }
        
        internal static string EA002_020 {
            get {
                return ResourceManager.GetString("EA002_020", resourceCulture);
            }
        }
        
        internal static string EA002_021 {
            get {
                return ResourceManager.GetString("EA002_021", resourceCulture);
            }
        }
        
        internal static string EA002_022 {
            get {
                return ResourceManager.GetString("EA002_022", resourceCulture);
            }
        }
        
        internal static string EA002_023 {
            get {
                return ResourceManager.GetString("EA002_023", resourceCulture);
            }
        }
    }
}
