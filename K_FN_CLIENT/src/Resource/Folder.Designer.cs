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
    internal class Folder {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Folder() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("K_FN_CLIENT.Resource.Folder", typeof(Folder).Assembly);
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
        ///   DATA_NAME に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string DATA_NAME {
            get {
                return ResourceManager.GetString("DATA_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DATA_NAME_V8 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string DATA_NAME_V8 {
            get {
                return ResourceManager.GetString("DATA_NAME_V8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GIF_TATEGU に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string GIF_TATEGU {
            get {
                return ResourceManager.GetString("GIF_TATEGU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   LISTDB_NAME に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string LISTDB_NAME {
            get {
                return ResourceManager.GetString("LISTDB_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   LISTDB_NAME_V8 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string LISTDB_NAME_V8 {
            get {
                return ResourceManager.GetString("LISTDB_NAME_V8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MEIDB_NAME に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MEIDB_NAME {
            get {
                return ResourceManager.GetString("MEIDB_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MEIDB_NAME_V8 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MEIDB_NAME_V8 {
            get {
                return ResourceManager.GetString("MEIDB_NAME_V8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSTDB_NAME に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSTDB_NAME {
            get {
                return ResourceManager.GetString("MSTDB_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSTDB_NAME_V8 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSTDB_NAME_V8 {
            get {
                return ResourceManager.GetString("MSTDB_NAME_V8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   NEWDB_NAME に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string NEWDB_NAME {
            get {
                return ResourceManager.GetString("NEWDB_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   NEWDB_NAME_V8 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string NEWDB_NAME_V8 {
            get {
                return ResourceManager.GetString("NEWDB_NAME_V8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SHOT_NAME に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SHOT_NAME {
            get {
                return ResourceManager.GetString("SHOT_NAME", resourceCulture);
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
        ///   TEMP_NAME に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string TEMP_NAME {
            get {
                return ResourceManager.GetString("TEMP_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TEMP_NAME_V8 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string TEMP_NAME_V8 {
            get {
                return ResourceManager.GetString("TEMP_NAME_V8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TEMPLATE_NAME に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string TEMPLATE_NAME {
            get {
                return ResourceManager.GetString("TEMPLATE_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TOP_NAME に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string TOP_NAME {
            get {
                return ResourceManager.GetString("TOP_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TOP_NAME_V8 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string TOP_NAME_V8 {
            get {
                return ResourceManager.GetString("TOP_NAME_V8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TRASH_NAME に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string TRASH_NAME {
            get {
                return ResourceManager.GetString("TRASH_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   VERSION_NAME に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string VERSION_NAME {
            get {
                return ResourceManager.GetString("VERSION_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   VERSION_NAME_V8 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string VERSION_NAME_V8 {
            get {
                return ResourceManager.GetString("VERSION_NAME_V8", resourceCulture);
            }
        }
    }
}
