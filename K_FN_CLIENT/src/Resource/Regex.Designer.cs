namespace K_FN_CLIENT.Resource {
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
    internal class Regex {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Regex() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("K_FN_CLIENT.Resource.Regex", typeof(Regex).Assembly);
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
        
        /// <summary>
        ///   建具記号（前後に英数字が続かないもの）の正規表現パターン
        /// </summary>
        internal static string PATTERN_C100 {
            get {
                return ResourceManager.GetString("PATTERN_C100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   全角英字の正規表現パターン
        /// </summary>
        internal static string PATTERN_EM_EIJI {
            get {
                return ResourceManager.GetString("PATTERN_EM_EIJI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   全角カナの正規表現パターン
        /// </summary>
        internal static string PATTERN_EM_KANA {
            get {
                return ResourceManager.GetString("PATTERN_EM_KANA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   全角記号の正規表現パターン
        /// </summary>
        internal static string PATTERN_EM_KIGO {
            get {
                return ResourceManager.GetString("PATTERN_EM_KIGO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   全角数字の正規表現パターン
        /// </summary>
        internal static string PATTERN_EM_SUJI {
            get {
                return ResourceManager.GetString("PATTERN_EM_SUJI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   半角英字の正規表現パターン
        /// </summary>
        internal static string PATTERN_EN_EIJI {
            get {
                return ResourceManager.GetString("PATTERN_EN_EIJI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   半角カナの正規表現パターン
        /// </summary>
        internal static string PATTERN_EN_KANA {
            get {
                return ResourceManager.GetString("PATTERN_EN_KANA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   半角記号の正規表現パターン
        /// </summary>
        internal static string PATTERN_EN_KIGO {
            get {
                return ResourceManager.GetString("PATTERN_EN_KIGO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   半角数字の正規表現パターン
        /// </summary>
        internal static string PATTERN_EN_SUJI {
            get {
                return ResourceManager.GetString("PATTERN_EN_SUJI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字種の連続の正規表現パターン
        /// </summary>
        internal static string PATTERN_FORMAT_EN_EM_DEFAULT {
            get {
                return ResourceManager.GetString("PATTERN_FORMAT_EN_EM_DEFAULT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字種の連続（半角カナは濁点・半濁点を含む）の正規表現パターン
        /// </summary>
        internal static string PATTERN_FORMAT_EN_KANA {
            get {
                return ResourceManager.GetString("PATTERN_FORMAT_EN_KANA", resourceCulture);
            }
        }
    }
}
