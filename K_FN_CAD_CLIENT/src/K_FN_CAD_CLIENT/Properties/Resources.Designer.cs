namespace K_FN_CAD_CLIENT.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("K_FN_CAD_CLIENT.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string ID_CMD_INPUT {
            get {
                return ResourceManager.GetString("ID_CMD_INPUT", resourceCulture);
            }
        }
        
        internal static string ID_CMD_ZOOM_AREA_GUID_MSG_1 {
            get {
                return ResourceManager.GetString("ID_CMD_ZOOM_AREA_GUID_MSG_1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_ZOOM_AREA_GUID_MSG_2 {
            get {
                return ResourceManager.GetString("ID_CMD_ZOOM_AREA_GUID_MSG_2", resourceCulture);
            }
        }
        
        internal static string ID_ERR_CANNOT_FIND_PROJECT_FOLDER {
            get {
                return ResourceManager.GetString("ID_ERR_CANNOT_FIND_PROJECT_FOLDER", resourceCulture);
            }
        }
        
        internal static string ID_CMD_SAVE_COMPLETED_MSG {
            get {
                return ResourceManager.GetString("ID_CMD_SAVE_COMPLETED_MSG", resourceCulture);
            }
        }
    }
}
