namespace K_FN_CLIENT.Resource
{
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
    internal class Db
    {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Db()
        {
        }

        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("K_FN_CLIENT.Resource.Db", typeof(Db).Assembly);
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
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string CONNECTION_STRING_V8
        {
            get
            {
                return ResourceManager.GetString("CONNECTION_STRING_V8", resourceCulture);
            }
        }

        internal static string INSTANCE_NAME_FN_V8
        {
            get
            {
                return ResourceManager.GetString("INSTANCE_NAME_FN_V8", resourceCulture);
            }
        }

        internal static string INSTANCE_PASSWORD_FN_V8
        {
            get
            {
                return ResourceManager.GetString("INSTANCE_PASSWORD_FN_V8", resourceCulture);
            }
        }

        internal static string INSTANCE_USERNAME_FN_V8
        {
            get
            {
                return ResourceManager.GetString("INSTANCE_USERNAME_FN_V8", resourceCulture);
            }
        }

        /// <summary>
        ///   科目設定マスタ_v8 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string KAMOKU_SETEI_MASTER_V8
        {
            get
            {
                return ResourceManager.GetString("KAMOKU_SETEI_MASTER_V8", resourceCulture);
            }
        }

        /// <summary>
        ///   Me_ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string PREFIX_ME
        {
            get
            {
                return ResourceManager.GetString("PREFIX_ME", resourceCulture);
            }
        }

        /// <summary>
        ///   SS_ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string PREFIX_SS
        {
            get
            {
                return ResourceManager.GetString("PREFIX_SS", resourceCulture);
            }
        }

        /// <summary>
        ///   v8_ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string PREFIX_V8
        {
            get
            {
                return ResourceManager.GetString("PREFIX_V8", resourceCulture);
            }
        }

        /// <summary>
        ///   型図面マスタ_v8 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SUGATAZU_MASTER_V8
        {
            get
            {
                return ResourceManager.GetString("SUGATAZU_MASTER_V8", resourceCulture);
            }
        }

        /// <summary>
        ///   単位マスタ_v8 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TANI_MASTER_V8
        {
            get
            {
                return ResourceManager.GetString("TANI_MASTER_V8", resourceCulture);
            }
        }

        /// <summary>
        ///   建具マスタ_v8 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TATEGU_MASTER_V8
        {
            get
            {
                return ResourceManager.GetString("TATEGU_MASTER_V8", resourceCulture);
            }
        }

        /// <summary>
        ///   用途マスタ_v8 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string YOTO_MASTER_V8
        {
            get
            {
                return ResourceManager.GetString("YOTO_MASTER_V8", resourceCulture);
            }
        }
    }
}
