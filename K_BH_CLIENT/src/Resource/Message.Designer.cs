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
    internal class Message {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Message() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("K_BH_CLIENT.Resource.Message", typeof(Message).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   すべてのリソース参照に対して、現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
        ///   このプロパティを使用して、選択したカルチャに対するリソース ルックアップをオーバーライドします。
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
        
        internal static string EA010_001 {
            get {
                return ResourceManager.GetString("EA010_001", resourceCulture);
            }
        }
        
        internal static string EA010_002 {
            get {
                return ResourceManager.GetString("EA010_002", resourceCulture);
            }
        }
        
        internal static string EA010_003 {
            get {
                return ResourceManager.GetString("EA010_003", resourceCulture);
            }
        }
        
        internal static string EA010_004 {
            get {
                return ResourceManager.GetString("EA010_004", resourceCulture);
            }
        }
        
        internal static string EA010_005 {
            get {
                return ResourceManager.GetString("EA010_005", resourceCulture);
            }
        }
        
        internal static string EA010_006 {
            get {
                return ResourceManager.GetString("EA010_006", resourceCulture);
            }
        }
        
        internal static string EA020_001 {
            get {
                return ResourceManager.GetString("EA020_001", resourceCulture);
            }
        }
        
        internal static string EA020_002 {
            get {
                return ResourceManager.GetString("EA020_002", resourceCulture);
            }
        }
        
        internal static string EB010_001 {
            get {
                return ResourceManager.GetString("EB010_001", resourceCulture);
            }
        }
        
        internal static string EC030_004 {
            get {
                return ResourceManager.GetString("EC030_004", resourceCulture);
            }
        }
        
        internal static string EC030_005 {
            get {
                return ResourceManager.GetString("EC030_005", resourceCulture);
            }
        }
        
        internal static string EF010_001 {
            get {
                return ResourceManager.GetString("EF010_001", resourceCulture);
            }
        }
        
        internal static string EF010_002 {
            get {
                return ResourceManager.GetString("EF010_002", resourceCulture);
            }
        }
        
        internal static string EG010_001 {
            get {
                return ResourceManager.GetString("EG010_001", resourceCulture);
            }
        }
        
        internal static string EG010_002 {
            get {
                return ResourceManager.GetString("EG010_002", resourceCulture);
            }
        }
        
        internal static string EI030_001 {
            get {
                return ResourceManager.GetString("EI030_001", resourceCulture);
            }
        }
        
        internal static string EK000_001 {
            get {
                return ResourceManager.GetString("EK000_001", resourceCulture);
            }
        }
        
        internal static string EK000_002 {
            get {
                return ResourceManager.GetString("EK000_002", resourceCulture);
            }
        }
        
        internal static string EK000_006 {
            get {
                return ResourceManager.GetString("EK000_006", resourceCulture);
            }
        }
        
        internal static string EK000_008 {
            get {
                return ResourceManager.GetString("EK000_008", resourceCulture);
            }
        }
        
        internal static string EP010_001 {
            get {
                return ResourceManager.GetString("EP010_001", resourceCulture);
            }
        }
        
        internal static string EZ999_000 {
            get {
                return ResourceManager.GetString("EZ999_000", resourceCulture);
            }
        }
        
        internal static string EZ999_001 {
            get {
                return ResourceManager.GetString("EZ999_001", resourceCulture);
            }
        }
        
        internal static string EZ999_002 {
            get {
                return ResourceManager.GetString("EZ999_002", resourceCulture);
            }
        }
        
        internal static string EZ999_003 {
            get {
                return ResourceManager.GetString("EZ999_003", resourceCulture);
            }
        }
        
        internal static string EZ999_004 {
            get {
                return ResourceManager.GetString("EZ999_004", resourceCulture);
            }
        }
        
        internal static string EZ999_006 {
            get {
                return ResourceManager.GetString("EZ999_006", resourceCulture);
            }
        }
        
        internal static string EZ999_007 {
            get {
                return ResourceManager.GetString("EZ999_007", resourceCulture);
            }
        }
        
        internal static string EZ999_008 {
            get {
                return ResourceManager.GetString("EZ999_008", resourceCulture);
            }
        }
        
        internal static string EZ999_009 {
            get {
                return ResourceManager.GetString("EZ999_009", resourceCulture);
            }
        }
        
        internal static string EZ999_010 {
            get {
                return ResourceManager.GetString("EZ999_010", resourceCulture);
            }
        }
        
        internal static string EZ999_011 {
            get {
                return ResourceManager.GetString("EZ999_011", resourceCulture);
            }
        }
        
        internal static string EZ999_012 {
            get {
                return ResourceManager.GetString("EZ999_012", resourceCulture);
            }
        }
        
        internal static string EZ999_013 {
            get {
                return ResourceManager.GetString("EZ999_013", resourceCulture);
            }
        }
        
        internal static string EZ999_014 {
            get {
                return ResourceManager.GetString("EZ999_014", resourceCulture);
            }
        }
        
        internal static string EZ999_015 {
            get {
                return ResourceManager.GetString("EZ999_015", resourceCulture);
            }
        }
        
        internal static string EZ999_016 {
            get {
                return ResourceManager.GetString("EZ999_016", resourceCulture);
            }
        }
        
        internal static string EZ999_017 {
            get {
                return ResourceManager.GetString("EZ999_017", resourceCulture);
            }
        }
        
        internal static string EZ999_018 {
            get {
                return ResourceManager.GetString("EZ999_018", resourceCulture);
            }
        }
        
        internal static string EZ999_019 {
            get {
                return ResourceManager.GetString("EZ999_019", resourceCulture);
            }
        }
        
        internal static string EZ999_020 {
            get {
                return ResourceManager.GetString("EZ999_020", resourceCulture);
            }
        }
        
        internal static string EZ999_021 {
            get {
                return ResourceManager.GetString("EZ999_021", resourceCulture);
            }
        }
        
        internal static string IA010_001 {
            get {
                return ResourceManager.GetString("IA010_001", resourceCulture);
            }
        }
        
        internal static string IA010_002 {
            get {
                return ResourceManager.GetString("IA010_002", resourceCulture);
            }
        }
        
        internal static string IA010_003 {
            get {
                return ResourceManager.GetString("IA010_003", resourceCulture);
            }
        }
        
        internal static string IA010_004 {
            get {
                return ResourceManager.GetString("IA010_004", resourceCulture);
            }
        }
        
        internal static string IA020_001 {
            get {
                return ResourceManager.GetString("IA020_001", resourceCulture);
            }
        }
        
        internal static string IA030_001 {
            get {
                return ResourceManager.GetString("IA030_001", resourceCulture);
            }
        }
        
        internal static string IC010_001 {
            get {
                return ResourceManager.GetString("IC010_001", resourceCulture);
            }
        }
        
        internal static string IC030_007 {
            get {
                return ResourceManager.GetString("IC030_007", resourceCulture);
            }
        }
        
        internal static string IC030_009 {
            get {
                return ResourceManager.GetString("IC030_009", resourceCulture);
            }
        }
        
        internal static string IC030_010 {
            get {
                return ResourceManager.GetString("IC030_010", resourceCulture);
            }
        }
        
        internal static string IG010_001 {
            get {
                return ResourceManager.GetString("IG010_001", resourceCulture);
            }
        }
        
        internal static string IK000_001 {
            get {
                return ResourceManager.GetString("IK000_001", resourceCulture);
            }
        }
        
        internal static string IK000_004 {
            get {
                return ResourceManager.GetString("IK000_004", resourceCulture);
            }
        }
        
        internal static string IK000_005 {
            get {
                return ResourceManager.GetString("IK000_005", resourceCulture);
            }
        }
        
        internal static string IK0B3_001 {
            get {
                return ResourceManager.GetString("IK0B3_001", resourceCulture);
            }
        }
        
        internal static string IK0B3_002 {
            get {
                return ResourceManager.GetString("IK0B3_002", resourceCulture);
            }
        }
        
        internal static string IK0B3_004 {
            get {
                return ResourceManager.GetString("IK0B3_004", resourceCulture);
            }
        }
        
        internal static string IP010_001 {
            get {
                return ResourceManager.GetString("IP010_001", resourceCulture);
            }
        }
        
        internal static string IZ999_003 {
            get {
                return ResourceManager.GetString("IZ999_003", resourceCulture);
            }
        }
        
        internal static string IZ999_004 {
            get {
                return ResourceManager.GetString("IZ999_004", resourceCulture);
            }
        }
        
        internal static string QA010_001 {
            get {
                return ResourceManager.GetString("QA010_001", resourceCulture);
            }
        }
        
        internal static string QA010_002 {
            get {
                return ResourceManager.GetString("QA010_002", resourceCulture);
            }
        }
        
        internal static string QC000_001 {
            get {
                return ResourceManager.GetString("QC000_001", resourceCulture);
            }
        }
        
        internal static string QC000_002 {
            get {
                return ResourceManager.GetString("QC000_002", resourceCulture);
            }
        }
        
        internal static string QC000_003 {
            get {
                return ResourceManager.GetString("QC000_003", resourceCulture);
            }
        }
        
        internal static string QC030_001 {
            get {
                return ResourceManager.GetString("QC030_001", resourceCulture);
            }
        }
        
        internal static string QK000_001 {
            get {
                return ResourceManager.GetString("QK000_001", resourceCulture);
            }
        }
        
        internal static string QK010_001 {
            get {
                return ResourceManager.GetString("QK010_001", resourceCulture);
            }
        }
        
        internal static string QK0X6_003 {
            get {
                return ResourceManager.GetString("QK0X6_003", resourceCulture);
            }
        }
        
        internal static string QP010_001 {
            get {
                return ResourceManager.GetString("QP010_001", resourceCulture);
            }
        }
        
        internal static string QZ999_020 {
            get {
                return ResourceManager.GetString("QZ999_020", resourceCulture);
            }
        }
        
        internal static string WC020_001 {
            get {
                return ResourceManager.GetString("WC020_001", resourceCulture);
            }
        }
        
        internal static string WC020_002 {
            get {
                return ResourceManager.GetString("WC020_002", resourceCulture);
            }
        }
        
        internal static string WC030_001 {
            get {
                return ResourceManager.GetString("WC030_001", resourceCulture);
            }
        }
        
        internal static string WC030_002 {
            get {
                return ResourceManager.GetString("WC030_002", resourceCulture);
            }
        }
        
        internal static string WC030_003 {
            get {
                return ResourceManager.GetString("WC030_003", resourceCulture);
            }
        }
        
        internal static string WC030_004 {
            get {
                return ResourceManager.GetString("WC030_004", resourceCulture);
            }
        }
        
        internal static string WC030_005 {
            get {
                return ResourceManager.GetString("WC030_005", resourceCulture);
            }
        }
        
        internal static string WC030_006 {
            get {
                return ResourceManager.GetString("WC030_006", resourceCulture);
            }
        }
        
        internal static string WC030_007 {
            get {
                return ResourceManager.GetString("WC030_007", resourceCulture);
            }
        }
        
        internal static string WC030_008 {
            get {
                return ResourceManager.GetString("WC030_008", resourceCulture);
            }
        }
        
        internal static string WC030_009 {
            get {
                return ResourceManager.GetString("WC030_009", resourceCulture);
            }
        }
        /// <summary>
        ///   [WC211_040] 積算締切時点の数量を現物件へ取り込みます。よろしいですか？ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WC211_040 {
            get {
                return ResourceManager.GetString("WC211_040", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [WC211_041] 積算締切時点の物件がありません。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WC211_041 {
            get {
                return ResourceManager.GetString("WC211_041", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [WC211_049] 数量の登録に失敗しました。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WC211_049 {
            get {
                return ResourceManager.GetString("WC211_049", resourceCulture);
            }
        }
        
    }
}
