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
    internal class PDF {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal PDF() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("K_FN_CLIENT.Resource.PDF", typeof(PDF).Assembly);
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
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string CATEGORY_LIST {
            get {
                return ResourceManager.GetString("CATEGORY_LIST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string ELEMENT_LIST {
            get {
                return ResourceManager.GetString("ELEMENT_LIST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string LIST_FOLDER {
            get {
                return ResourceManager.GetString("LIST_FOLDER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string SHIAGE_HYO_GAMEN {
            get {
                return ResourceManager.GetString("SHIAGE_HYO_GAMEN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string SHIAGE_LIST_GAMEN {
            get {
                return ResourceManager.GetString("SHIAGE_LIST_GAMEN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string SHIAGE_LIST_GAMEN_SHAGE_SHITAZI {
            get {
                return ResourceManager.GetString("SHIAGE_LIST_GAMEN_SHAGE_SHITAZI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_BASHO {
            get {
                return ResourceManager.GetString("TXT_BASHO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_BIKO {
            get {
                return ResourceManager.GetString("TXT_BIKO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_HABAKI_KIKAKU {
            get {
                return ResourceManager.GetString("TXT_HABAKI_KIKAKU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_HABAKI_MEISHO {
            get {
                return ResourceManager.GetString("TXT_HABAKI_MEISHO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_HABAKI_SHIAGE_KIKAKU {
            get {
                return ResourceManager.GetString("TXT_HABAKI_SHIAGE_KIKAKU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_HABAKI_SHIAGE_MEISHO {
            get {
                return ResourceManager.GetString("TXT_HABAKI_SHIAGE_MEISHO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_HABAKI_SHITAZI_KIKAKU {
            get {
                return ResourceManager.GetString("TXT_HABAKI_SHITAZI_KIKAKU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_HABAKI_SHITAZI_MEISHO {
            get {
                return ResourceManager.GetString("TXT_HABAKI_SHITAZI_MEISHO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_HEYA_NM {
            get {
                return ResourceManager.GetString("TXT_HEYA_NM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_KABE_KIKAKU {
            get {
                return ResourceManager.GetString("TXT_KABE_KIKAKU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_KABE_MEISHO {
            get {
                return ResourceManager.GetString("TXT_KABE_MEISHO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_KABE_SHIAGE_KIKAKU {
            get {
                return ResourceManager.GetString("TXT_KABE_SHIAGE_KIKAKU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_KABE_SHIAGE_MEISHO {
            get {
                return ResourceManager.GetString("TXT_KABE_SHIAGE_MEISHO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_KABE_SHITAZI_KIKAKU {
            get {
                return ResourceManager.GetString("TXT_KABE_SHITAZI_KIKAKU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_KABE_SHITAZI_MEISHO {
            get {
                return ResourceManager.GetString("TXT_KABE_SHITAZI_MEISHO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_BRIMENIX {
            get {
                return ResourceManager.GetString("TXT_BRIMENIX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_KIKAKU {
            get {
                return ResourceManager.GetString("TXT_KIKAKU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_MAWARI_KIKAKU {
            get {
                return ResourceManager.GetString("TXT_MAWARI_KIKAKU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_MAWARI_MEISHO {
            get {
                return ResourceManager.GetString("TXT_MAWARI_MEISHO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_MAWARI_SHIAGE_KIKAKU {
            get {
                return ResourceManager.GetString("TXT_MAWARI_SHIAGE_KIKAKU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_MAWARI_SHIAGE_MEISHO {
            get {
                return ResourceManager.GetString("TXT_MAWARI_SHIAGE_MEISHO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_MAWARI_SHITAZI_KIKAKU {
            get {
                return ResourceManager.GetString("TXT_MAWARI_SHITAZI_KIKAKU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_MAWARI_SHITAZI_MEISHO {
            get {
                return ResourceManager.GetString("TXT_MAWARI_SHITAZI_MEISHO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_MEISHO {
            get {
                return ResourceManager.GetString("TXT_MEISHO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_SHIAGE_BASHO {
            get {
                return ResourceManager.GetString("TXT_SHIAGE_BASHO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_SHIAGE_BIKO {
            get {
                return ResourceManager.GetString("TXT_SHIAGE_BIKO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_SHIAGE_KIKAKU {
            get {
                return ResourceManager.GetString("TXT_SHIAGE_KIKAKU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_SHIAGE_MEISHO {
            get {
                return ResourceManager.GetString("TXT_SHIAGE_MEISHO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_SHITAZI_BASHO {
            get {
                return ResourceManager.GetString("TXT_SHITAZI_BASHO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_SHITAZI_BIKO {
            get {
                return ResourceManager.GetString("TXT_SHITAZI_BIKO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_SHITAZI_KIKAKU {
            get {
                return ResourceManager.GetString("TXT_SHITAZI_KIKAKU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_SHITAZI_MEISHO {
            get {
                return ResourceManager.GetString("TXT_SHITAZI_MEISHO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_TENJO_KIKAKU {
            get {
                return ResourceManager.GetString("TXT_TENJO_KIKAKU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_TENJO_MEISHO {
            get {
                return ResourceManager.GetString("TXT_TENJO_MEISHO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_TENJO_SHIAGE_KIKAKU {
            get {
                return ResourceManager.GetString("TXT_TENJO_SHIAGE_KIKAKU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_TENJO_SHIAGE_MEISHO {
            get {
                return ResourceManager.GetString("TXT_TENJO_SHIAGE_MEISHO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_TENJO_SHITAZI_KIKAKU {
            get {
                return ResourceManager.GetString("TXT_TENJO_SHITAZI_KIKAKU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_TENJO_SHITAZI_MEISHO {
            get {
                return ResourceManager.GetString("TXT_TENJO_SHITAZI_MEISHO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_YUKA_KIKAKU {
            get {
                return ResourceManager.GetString("TXT_YUKA_KIKAKU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_YUKA_MEISHO {
            get {
                return ResourceManager.GetString("TXT_YUKA_MEISHO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_YUKA_SHIAGE_KIKAKU {
            get {
                return ResourceManager.GetString("TXT_YUKA_SHIAGE_KIKAKU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_YUKA_SHIAGE_MEISHO {
            get {
                return ResourceManager.GetString("TXT_YUKA_SHIAGE_MEISHO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_YUKA_SHITAZI_KIKAKU {
            get {
                return ResourceManager.GetString("TXT_YUKA_SHITAZI_KIKAKU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_YUKA_SHITAZI_MEISHO {
            get {
                return ResourceManager.GetString("TXT_YUKA_SHITAZI_MEISHO", resourceCulture);
            }
        }
    }
}
