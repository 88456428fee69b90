namespace K_FN_CAD_CLIENT.Resource {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Display {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Display() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("K_FN_CAD_CLIENT.Resource.Display", typeof(Display).Assembly);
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
        
        internal static string ID_DRAWFILELIST_CLIPBOARD {
            get {
                return ResourceManager.GetString("ID_DRAWFILELIST_CLIPBOARD", resourceCulture);
            }
        }
        
        internal static string ID_DRAWFILELIST_DEL {
            get {
                return ResourceManager.GetString("ID_DRAWFILELIST_DEL", resourceCulture);
            }
        }
        
        internal static string ID_DRAWFILELIST_EDIT {
            get {
                return ResourceManager.GetString("ID_DRAWFILELIST_EDIT", resourceCulture);
            }
        }
        
        internal static string ID_DRAWFILELIST_EXIT {
            get {
                return ResourceManager.GetString("ID_DRAWFILELIST_EXIT", resourceCulture);
            }
        }
        
        internal static string ID_DRAWFILELIST_INSERT {
            get {
                return ResourceManager.GetString("ID_DRAWFILELIST_INSERT", resourceCulture);
            }
        }
        
        internal static string ID_DRAWFILELIST_LISTHEADER_EDIT {
            get {
                return ResourceManager.GetString("ID_DRAWFILELIST_LISTHEADER_EDIT", resourceCulture);
            }
        }
        
        internal static string ID_DRAWFILELIST_LISTHEADER_FILENAME {
            get {
                return ResourceManager.GetString("ID_DRAWFILELIST_LISTHEADER_FILENAME", resourceCulture);
            }
        }
        
        internal static string ID_DRAWFILELIST_LISTHEADER_MEMO {
            get {
                return ResourceManager.GetString("ID_DRAWFILELIST_LISTHEADER_MEMO", resourceCulture);
            }
        }
        
        internal static string ID_DRAWFILELIST_LISTHEADER_PAGE {
            get {
                return ResourceManager.GetString("ID_DRAWFILELIST_LISTHEADER_PAGE", resourceCulture);
            }
        }
        
        internal static string ID_DRAWFILELIST_LISTHEADER_SCALE {
            get {
                return ResourceManager.GetString("ID_DRAWFILELIST_LISTHEADER_SCALE", resourceCulture);
            }
        }
        
        internal static string ID_DRAWFILELIST_LISTHEADER_STORYHEIGHT {
            get {
                return ResourceManager.GetString("ID_DRAWFILELIST_LISTHEADER_STORYHEIGHT", resourceCulture);
            }
        }
        
        internal static string ID_DRAWFILELIST_NEW {
            get {
                return ResourceManager.GetString("ID_DRAWFILELIST_NEW", resourceCulture);
            }
        }
        
        internal static string ID_DRAWFILELIST_OPEN {
            get {
                return ResourceManager.GetString("ID_DRAWFILELIST_OPEN", resourceCulture);
            }
        }
        
        internal static string ID_MAINFORM_FILELIST_HEADER {
            get {
                return ResourceManager.GetString("ID_MAINFORM_FILELIST_HEADER", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_DRAWFILENAMELIST_COL1_CAP {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_DRAWFILENAMELIST_COL1_CAP", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_GATHERLIST_COL10_CAP {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_GATHERLIST_COL10_CAP", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_GATHERLIST_COL11_CAP {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_GATHERLIST_COL11_CAP", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_GATHERLIST_COL12_CAP {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_GATHERLIST_COL12_CAP", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_GATHERLIST_COL1_CAP {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_GATHERLIST_COL1_CAP", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_GATHERLIST_COL2_CAP {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_GATHERLIST_COL2_CAP", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_GATHERLIST_COL3_CAP {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_GATHERLIST_COL3_CAP", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_GATHERLIST_COL4_CAP {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_GATHERLIST_COL4_CAP", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_GATHERLIST_COL5_CAP {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_GATHERLIST_COL5_CAP", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_GATHERLIST_COL6_CAP {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_GATHERLIST_COL6_CAP", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_GATHERLIST_COL7_CAP {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_GATHERLIST_COL7_CAP", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_GATHERLIST_COL8_CAP {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_GATHERLIST_COL8_CAP", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_GATHERLIST_COL9_CAP {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_GATHERLIST_COL9_CAP", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB1_MENU_CAP1 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB1_MENU_CAP1", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB1_MENU_CAP10 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB1_MENU_CAP10", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB1_MENU_CAP11 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB1_MENU_CAP11", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB1_MENU_CAP12 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB1_MENU_CAP12", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB1_MENU_CAP13 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB1_MENU_CAP13", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB1_MENU_CAP14 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB1_MENU_CAP14", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB1_MENU_CAP15 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB1_MENU_CAP15", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB1_MENU_CAP16 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB1_MENU_CAP16", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB1_MENU_CAP17 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB1_MENU_CAP17", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB1_MENU_CAP18 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB1_MENU_CAP18", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB1_MENU_CAP19 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB1_MENU_CAP19", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB1_MENU_CAP2 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB1_MENU_CAP2", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB1_MENU_CAP20 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB1_MENU_CAP20", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB1_MENU_CAP21 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB1_MENU_CAP21", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB1_MENU_CAP22 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB1_MENU_CAP22", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB1_MENU_CAP23 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB1_MENU_CAP23", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB1_MENU_CAP24 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB1_MENU_CAP24", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB1_MENU_CAP25 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB1_MENU_CAP25", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB1_MENU_CAP26 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB1_MENU_CAP26", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB1_MENU_CAP27 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB1_MENU_CAP27", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB1_MENU_CAP28 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB1_MENU_CAP28", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB1_MENU_CAP29 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB1_MENU_CAP29", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB1_MENU_CAP3 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB1_MENU_CAP3", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB1_MENU_CAP4 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB1_MENU_CAP4", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB1_MENU_CAP5 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB1_MENU_CAP5", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB1_MENU_CAP6 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB1_MENU_CAP6", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB1_MENU_CAP7 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB1_MENU_CAP7", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB1_MENU_CAP8 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB1_MENU_CAP8", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB1_MENU_CAP9 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB1_MENU_CAP9", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB1_SECTION1_CAP {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB1_SECTION1_CAP", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB1_SECTION2_CAP {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB1_SECTION2_CAP", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB1_SECTION3_CAP {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB1_SECTION3_CAP", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB2_MENU_CAP1 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB2_MENU_CAP1", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB2_MENU_CAP10 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB2_MENU_CAP10", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB2_MENU_CAP11 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB2_MENU_CAP11", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB2_MENU_CAP12 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB2_MENU_CAP12", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB2_MENU_CAP13 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB2_MENU_CAP13", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB2_MENU_CAP14 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB2_MENU_CAP14", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB2_MENU_CAP15 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB2_MENU_CAP15", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB2_MENU_CAP2 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB2_MENU_CAP2", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB2_MENU_CAP3 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB2_MENU_CAP3", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB2_MENU_CAP4 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB2_MENU_CAP4", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB2_MENU_CAP5 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB2_MENU_CAP5", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB2_MENU_CAP6 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB2_MENU_CAP6", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB2_MENU_CAP7 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB2_MENU_CAP7", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB2_MENU_CAP8 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB2_MENU_CAP8", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB2_MENU_CAP9 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB2_MENU_CAP9", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB2_SECTION1_CAP {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB2_SECTION1_CAP", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB3_MENU_CAP1 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB3_MENU_CAP1", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB3_MENU_CAP2 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB3_MENU_CAP2", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB3_MENU_CAP3 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB3_MENU_CAP3", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB3_MENU_CAP4 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB3_MENU_CAP4", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB3_MENU_CAP5 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB3_MENU_CAP5", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB3_MENU_CAP6 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB3_MENU_CAP6", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB3_MENU_CAP7 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB3_MENU_CAP7", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB3_MENU_CAP8 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB3_MENU_CAP8", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB3_SECTION1_CAP {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB3_SECTION1_CAP", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB4_MENU_CAP1 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB4_MENU_CAP1", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB4_MENU_CAP2 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB4_MENU_CAP2", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB4_MENU_CAP3 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB4_MENU_CAP3", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB4_MENU_CAP4 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB4_MENU_CAP4", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB4_MENU_CAP5 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB4_MENU_CAP5", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB4_SECTION1_CAP {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB4_SECTION1_CAP", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB5_MENU_CAP1 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB5_MENU_CAP1", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB5_MENU_CAP2 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB5_MENU_CAP2", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB5_MENU_CAP3 {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB5_MENU_CAP3", resourceCulture);
            }
        }
        
        internal static string ID_MAINFRAME_TAB5_SECTION1_CAP {
            get {
                return ResourceManager.GetString("ID_MAINFRAME_TAB5_SECTION1_CAP", resourceCulture);
            }
        }
    }
}
