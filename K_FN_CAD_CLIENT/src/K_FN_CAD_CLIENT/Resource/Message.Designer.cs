namespace K_FN_CAD_CLIENT.Resource {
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
        ///   このクラスで使用されるキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("K_FN_CAD_CLIENT.Resource.Message", typeof(Message).Assembly);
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
        
        internal static string ID_CMD_AI_ROOM_ANALYSIS_BATCHEDIT_MSG {
            get {
                return ResourceManager.GetString("ID_CMD_AI_ROOM_ANALYSIS_BATCHEDIT_MSG", resourceCulture);
            }
        }
        
        internal static string ID_CMD_AI_ROOM_ANALYSIS_ERROR_MSG {
            get {
                return ResourceManager.GetString("ID_CMD_AI_ROOM_ANALYSIS_ERROR_MSG", resourceCulture);
            }
        }
        
        internal static string ID_CMD_AI_ROOM_ANALYSIS_GUID_MSG {
            get {
                return ResourceManager.GetString("ID_CMD_AI_ROOM_ANALYSIS_GUID_MSG", resourceCulture);
            }
        }
        
        internal static string ID_CMD_BEAM_ERROR_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_BEAM_ERROR_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_BEAM_ERROR_MSG2 {
            get {
                return ResourceManager.GetString("ID_CMD_BEAM_ERROR_MSG2", resourceCulture);
            }
        }
        
        internal static string ID_CMD_BEAM_ERROR_MSG3 {
            get {
                return ResourceManager.GetString("ID_CMD_BEAM_ERROR_MSG3", resourceCulture);
            }
        }
        
        internal static string ID_CMD_BEAM_ERROR_MSG4 {
            get {
                return ResourceManager.GetString("ID_CMD_BEAM_ERROR_MSG4", resourceCulture);
            }
        }
        
        internal static string ID_CMD_BEAM_ERROR_MSG5 {
            get {
                return ResourceManager.GetString("ID_CMD_BEAM_ERROR_MSG5", resourceCulture);
            }
        }
        
        internal static string ID_CMD_BEAM_ERROR_MSG6 {
            get {
                return ResourceManager.GetString("ID_CMD_BEAM_ERROR_MSG6", resourceCulture);
            }
        }
        
        internal static string ID_CMD_DRAW_GRAY_SCALE_ERROR_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_DRAW_GRAY_SCALE_ERROR_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_DRAW_GRAY_SCALE_ERROR_MSG2 {
            get {
                return ResourceManager.GetString("ID_CMD_DRAW_GRAY_SCALE_ERROR_MSG2", resourceCulture);
            }
        }
        
        internal static string ID_CMD_ENVIROMENT_ERR_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_ENVIROMENT_ERR_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_ERR_ELM_SEARCH_COMP_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_ERR_ELM_SEARCH_COMP_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_ERR_ELM_SEARCH_COMP_MSG2 {
            get {
                return ResourceManager.GetString("ID_CMD_ERR_ELM_SEARCH_COMP_MSG2", resourceCulture);
            }
        }
        
        internal static string ID_CMD_EXPORT_COMP_MSG {
            get {
                return ResourceManager.GetString("ID_CMD_EXPORT_COMP_MSG", resourceCulture);
            }
        }
        
        internal static string ID_CMD_EXPORT_ERROR_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_EXPORT_ERROR_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_FILE_OPEN_FDR_ERROR_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_FILE_OPEN_FDR_ERROR_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_FILE_OPEN_FDR_ERROR_MSG2 {
            get {
                return ResourceManager.GetString("ID_CMD_FILE_OPEN_FDR_ERROR_MSG2", resourceCulture);
            }
        }
        
        internal static string ID_CMD_FITS_ADD_ERROR_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_FITS_ADD_ERROR_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_FITS_ADD_ERROR_MSG2 {
            get {
                return ResourceManager.GetString("ID_CMD_FITS_ADD_ERROR_MSG2", resourceCulture);
            }
        }
        
        internal static string ID_CMD_FITS_DELETE_GUID_MSG2 {
            get {
                return ResourceManager.GetString("ID_CMD_FITS_DELETE_GUID_MSG2", resourceCulture);
            }
        }
        
        internal static string ID_CMD_FITS_DELETE_GUID_MSG3 {
            get {
                return ResourceManager.GetString("ID_CMD_FITS_DELETE_GUID_MSG3", resourceCulture);
            }
        }
        
        internal static string ID_CMD_FITS_DELETE_GUID_MSG4 {
            get {
                return ResourceManager.GetString("ID_CMD_FITS_DELETE_GUID_MSG4", resourceCulture);
            }
        }
        
        internal static string ID_CMD_GATHER_BATCHCOPY_COMP_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_GATHER_BATCHCOPY_COMP_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_GATHER_BATCHCOPY_ERROR_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_GATHER_BATCHCOPY_ERROR_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_GATHER_BATCHCOPY_ERROR_MSG2 {
            get {
                return ResourceManager.GetString("ID_CMD_GATHER_BATCHCOPY_ERROR_MSG2", resourceCulture);
            }
        }
        
        internal static string ID_CMD_GATHER_LIST_CONFIRM_MSG {
            get {
                return ResourceManager.GetString("ID_CMD_GATHER_LIST_CONFIRM_MSG", resourceCulture);
            }
        }
        
        internal static string ID_CMD_GATHER_LIST_ERROR_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_GATHER_LIST_ERROR_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_GATHER_LUMP_SET_COMP_MSG {
            get {
                return ResourceManager.GetString("ID_CMD_GATHER_LUMP_SET_COMP_MSG", resourceCulture);
            }
        }
        
        internal static string ID_CMD_GATHER_LUMP_SET_ERROR_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_GATHER_LUMP_SET_ERROR_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_GATHER_LUMP_SET_ERROR_MSG10 {
            get {
                return ResourceManager.GetString("ID_CMD_GATHER_LUMP_SET_ERROR_MSG10", resourceCulture);
            }
        }
        
        internal static string ID_CMD_GATHER_LUMP_SET_ERROR_MSG2 {
            get {
                return ResourceManager.GetString("ID_CMD_GATHER_LUMP_SET_ERROR_MSG2", resourceCulture);
            }
        }
        
        internal static string ID_CMD_GATHER_LUMP_SET_ERROR_MSG3 {
            get {
                return ResourceManager.GetString("ID_CMD_GATHER_LUMP_SET_ERROR_MSG3", resourceCulture);
            }
        }
        
        internal static string ID_CMD_GATHER_LUMP_SET_ERROR_MSG4 {
            get {
                return ResourceManager.GetString("ID_CMD_GATHER_LUMP_SET_ERROR_MSG4", resourceCulture);
            }
        }
        
        internal static string ID_CMD_GATHER_LUMP_SET_ERROR_MSG5 {
            get {
                return ResourceManager.GetString("ID_CMD_GATHER_LUMP_SET_ERROR_MSG5", resourceCulture);
            }
        }
        
        internal static string ID_CMD_GATHER_LUMP_SET_ERROR_MSG6 {
            get {
                return ResourceManager.GetString("ID_CMD_GATHER_LUMP_SET_ERROR_MSG6", resourceCulture);
            }
        }
        
        internal static string ID_CMD_GATHER_LUMP_SET_ERROR_MSG7 {
            get {
                return ResourceManager.GetString("ID_CMD_GATHER_LUMP_SET_ERROR_MSG7", resourceCulture);
            }
        }
        
        internal static string ID_CMD_GATHER_LUMP_SET_ERROR_MSG8 {
            get {
                return ResourceManager.GetString("ID_CMD_GATHER_LUMP_SET_ERROR_MSG8", resourceCulture);
            }
        }
        
        internal static string ID_CMD_GATHER_LUMP_SET_ERROR_MSG9 {
            get {
                return ResourceManager.GetString("ID_CMD_GATHER_LUMP_SET_ERROR_MSG9", resourceCulture);
            }
        }
        
        internal static string ID_CMD_GATHER_RESULT_ERROR_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_GATHER_RESULT_ERROR_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_GATHER_SEARCH_ERROR_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_GATHER_SEARCH_ERROR_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_GATHER_SEARCH_ERROR_MSG2 {
            get {
                return ResourceManager.GetString("ID_CMD_GATHER_SEARCH_ERROR_MSG2", resourceCulture);
            }
        }
        
        internal static string ID_CMD_GATHER_SET_ERROR_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_GATHER_SET_ERROR_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_GATHER_SET_ERROR_MSG2 {
            get {
                return ResourceManager.GetString("ID_CMD_GATHER_SET_ERROR_MSG2", resourceCulture);
            }
        }
        
        internal static string ID_CMD_GATHER_SET_ERROR_MSG3 {
            get {
                return ResourceManager.GetString("ID_CMD_GATHER_SET_ERROR_MSG3", resourceCulture);
            }
        }
        
        internal static string ID_CMD_GATHER_SET_ERROR_MSG4 {
            get {
                return ResourceManager.GetString("ID_CMD_GATHER_SET_ERROR_MSG4", resourceCulture);
            }
        }
        
        internal static string ID_CMD_IFCBASE_DELETE_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_IFCBASE_DELETE_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_IFCBASE_SET_BSEDIT_2 {
            get {
                return ResourceManager.GetString("ID_CMD_IFCBASE_SET_BSEDIT_2", resourceCulture);
            }
        }
        
        internal static string ID_CMD_IFCBASE_SET_ERR_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_IFCBASE_SET_ERR_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_IFCFLOOR_SET_COMP_MSG {
            get {
                return ResourceManager.GetString("ID_CMD_IFCFLOOR_SET_COMP_MSG", resourceCulture);
            }
        }
        
        internal static string ID_CMD_LENGTH_DELETE_GUID_MSG2 {
            get {
                return ResourceManager.GetString("ID_CMD_LENGTH_DELETE_GUID_MSG2", resourceCulture);
            }
        }
        
        internal static string ID_CMD_MASTER_RELOAD_COMP_MSG {
            get {
                return ResourceManager.GetString("ID_CMD_MASTER_RELOAD_COMP_MSG", resourceCulture);
            }
        }
        
        internal static string ID_CMD_MASTER_RELOAD_ERROR_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_MASTER_RELOAD_ERROR_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_MASTER_RELOAD_ERROR_MSG2 {
            get {
                return ResourceManager.GetString("ID_CMD_MASTER_RELOAD_ERROR_MSG2", resourceCulture);
            }
        }
        
        internal static string ID_CMD_MASTER_RELOAD_ERROR_MSG3 {
            get {
                return ResourceManager.GetString("ID_CMD_MASTER_RELOAD_ERROR_MSG3", resourceCulture);
            }
        }
        
        internal static string ID_CMD_MEASURELIST_COMP_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_MEASURELIST_COMP_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_MEASURELIST_CONFIRM_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_MEASURELIST_CONFIRM_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_OPENING_ADD_ERROR_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_OPENING_ADD_ERROR_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_OPENING_ADD_ERROR_MSG2 {
            get {
                return ResourceManager.GetString("ID_CMD_OPENING_ADD_ERROR_MSG2", resourceCulture);
            }
        }
        
        internal static string ID_CMD_OPENING_ADD_ERROR_MSG3 {
            get {
                return ResourceManager.GetString("ID_CMD_OPENING_ADD_ERROR_MSG3", resourceCulture);
            }
        }
        
        internal static string ID_CMD_OPENING_ADD_ERROR_MSG4 {
            get {
                return ResourceManager.GetString("ID_CMD_OPENING_ADD_ERROR_MSG4", resourceCulture);
            }
        }
        
        internal static string ID_CMD_PILLAR_ADD_ERROR_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_PILLAR_ADD_ERROR_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_PILLAR_ADD_ERROR_MSG2 {
            get {
                return ResourceManager.GetString("ID_CMD_PILLAR_ADD_ERROR_MSG2", resourceCulture);
            }
        }
        
        internal static string ID_CMD_PILLAR_ADD_ERROR_MSG3 {
            get {
                return ResourceManager.GetString("ID_CMD_PILLAR_ADD_ERROR_MSG3", resourceCulture);
            }
        }
        
        internal static string ID_CMD_PILLAR_ADD_ERROR_MSG4 {
            get {
                return ResourceManager.GetString("ID_CMD_PILLAR_ADD_ERROR_MSG4", resourceCulture);
            }
        }
        
        internal static string ID_CMD_PILLAR_DELETE_CONFIRM_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_PILLAR_DELETE_CONFIRM_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_PILLAR_DELETE_ERROR_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_PILLAR_DELETE_ERROR_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_PILLAR_DELETE_ERROR_MSG2 {
            get {
                return ResourceManager.GetString("ID_CMD_PILLAR_DELETE_ERROR_MSG2", resourceCulture);
            }
        }
        
        internal static string ID_CMD_ROOM_CREATE_ERROR_AREATYPE {
            get {
                return ResourceManager.GetString("ID_CMD_ROOM_CREATE_ERROR_AREATYPE", resourceCulture);
            }
        }
        
        internal static string ID_CMD_ROOM_CREATE_ERROR_CEILINGHEIGHT {
            get {
                return ResourceManager.GetString("ID_CMD_ROOM_CREATE_ERROR_CEILINGHEIGHT", resourceCulture);
            }
        }
        
        internal static string ID_CMD_ROOM_CREATE_ERROR_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_ROOM_CREATE_ERROR_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_ROOM_CREATE_ERROR_MSG2 {
            get {
                return ResourceManager.GetString("ID_CMD_ROOM_CREATE_ERROR_MSG2", resourceCulture);
            }
        }
        
        internal static string ID_CMD_ROOM_CREATE_ERROR_MSG3 {
            get {
                return ResourceManager.GetString("ID_CMD_ROOM_CREATE_ERROR_MSG3", resourceCulture);
            }
        }
        
        internal static string ID_CMD_ROOM_CREATE_ERROR_MSG4 {
            get {
                return ResourceManager.GetString("ID_CMD_ROOM_CREATE_ERROR_MSG4", resourceCulture);
            }
        }
        
        internal static string ID_CMD_ROOM_CREATE_ERROR_MSG5 {
            get {
                return ResourceManager.GetString("ID_CMD_ROOM_CREATE_ERROR_MSG5", resourceCulture);
            }
        }
        
        internal static string ID_CMD_ROOM_CREATE_ERROR_PARTCOUNT {
            get {
                return ResourceManager.GetString("ID_CMD_ROOM_CREATE_ERROR_PARTCOUNT", resourceCulture);
            }
        }
        
        internal static string ID_CMD_ROOM_CREATE_ERROR_ROOMNAME {
            get {
                return ResourceManager.GetString("ID_CMD_ROOM_CREATE_ERROR_ROOMNAME", resourceCulture);
            }
        }
        
        internal static string ID_CMD_ROOM_CREATE_ERROR_SKIRTHEIGHT {
            get {
                return ResourceManager.GetString("ID_CMD_ROOM_CREATE_ERROR_SKIRTHEIGHT", resourceCulture);
            }
        }
        
        internal static string ID_CMD_ROOM_DEFINE_ERROR_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_ROOM_DEFINE_ERROR_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_ROOM_DELETE_GUID_MSG2 {
            get {
                return ResourceManager.GetString("ID_CMD_ROOM_DELETE_GUID_MSG2", resourceCulture);
            }
        }
        
        internal static string ID_CMD_ROOM_PASTE_ERROR_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_ROOM_PASTE_ERROR_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_ROOM_PASTE_ERROR_MSG2 {
            get {
                return ResourceManager.GetString("ID_CMD_ROOM_PASTE_ERROR_MSG2", resourceCulture);
            }
        }
        
        internal static string ID_CMD_ROOMNO_BATCHEDIT_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_ROOMNO_BATCHEDIT_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_ROOMNO_BATCHEDIT_MSG2 {
            get {
                return ResourceManager.GetString("ID_CMD_ROOMNO_BATCHEDIT_MSG2", resourceCulture);
            }
        }
        
        internal static string ID_CMD_SCALE_DIALOG_ERROR_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_SCALE_DIALOG_ERROR_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_SPOT_DELETE_GUID_MSG2 {
            get {
                return ResourceManager.GetString("ID_CMD_SPOT_DELETE_GUID_MSG2", resourceCulture);
            }
        }
        
        internal static string ID_CMD_STRING_DELETE_GUID_MSG {
            get {
                return ResourceManager.GetString("ID_CMD_STRING_DELETE_GUID_MSG", resourceCulture);
            }
        }
        
        internal static string ID_CMD_STRING_ERROR_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_STRING_ERROR_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_STRING_ERROR_MSG2 {
            get {
                return ResourceManager.GetString("ID_CMD_STRING_ERROR_MSG2", resourceCulture);
            }
        }
        
        internal static string ID_CMD_STRING_ERROR_MSG3 {
            get {
                return ResourceManager.GetString("ID_CMD_STRING_ERROR_MSG3", resourceCulture);
            }
        }
        
        internal static string ID_CMD_STRING_ERROR_MSG4 {
            get {
                return ResourceManager.GetString("ID_CMD_STRING_ERROR_MSG4", resourceCulture);
            }
        }
        
        internal static string ID_DRAW_WINDOW_CLOSE_MSG {
            get {
                return ResourceManager.GetString("ID_DRAW_WINDOW_CLOSE_MSG", resourceCulture);
            }
        }
        
        internal static string ID_DRAWFILELIST_COPY_FILE_MSG {
            get {
                return ResourceManager.GetString("ID_DRAWFILELIST_COPY_FILE_MSG", resourceCulture);
            }
        }
        
        internal static string ID_DRAWFILELIST_ERROR_NOTFOUND_CLIPBOARD {
            get {
                return ResourceManager.GetString("ID_DRAWFILELIST_ERROR_NOTFOUND_CLIPBOARD", resourceCulture);
            }
        }
        
        internal static string ID_DRAWFILELIST_ERROR_SERVER_CHECK {
            get {
                return ResourceManager.GetString("ID_DRAWFILELIST_ERROR_SERVER_CHECK", resourceCulture);
            }
        }
        
        internal static string ID_DRAWFILELIST_WARNING_DOWNLOAD {
            get {
                return ResourceManager.GetString("ID_DRAWFILELIST_WARNING_DOWNLOAD", resourceCulture);
            }
        }
        
        internal static string ID_DRAWFILELIST_WARNING_EXCLUSION {
            get {
                return ResourceManager.GetString("ID_DRAWFILELIST_WARNING_EXCLUSION", resourceCulture);
            }
        }
        
        internal static string ID_DRAWFILELIST_WARNING_EXCLUSION2 {
            get {
                return ResourceManager.GetString("ID_DRAWFILELIST_WARNING_EXCLUSION2", resourceCulture);
            }
        }
        
        internal static string ID_DRAWFILELIST_WARNING_EXCLUSION3 {
            get {
                return ResourceManager.GetString("ID_DRAWFILELIST_WARNING_EXCLUSION3", resourceCulture);
            }
        }
        
        internal static string ID_DRAWFILELIST_WARNING_NOTEXIST {
            get {
                return ResourceManager.GetString("ID_DRAWFILELIST_WARNING_NOTEXIST", resourceCulture);
            }
        }
        
        internal static string ID_DRAWFILELIST_WARNING_SERVER_DIFFERENT {
            get {
                return ResourceManager.GetString("ID_DRAWFILELIST_WARNING_SERVER_DIFFERENT", resourceCulture);
            }
        }
        
        internal static string ID_ERR_OUTPUT_XML_PATH {
            get {
                return ResourceManager.GetString("ID_ERR_OUTPUT_XML_PATH", resourceCulture);
            }
        }
        
        internal static string ID_ERR_OUTPUT_XML_SHOTPATH {
            get {
                return ResourceManager.GetString("ID_ERR_OUTPUT_XML_SHOTPATH", resourceCulture);
            }
        }
        
        internal static string ID_FILELIST_COPY_ERROR_MSG1 {
            get {
                return ResourceManager.GetString("ID_FILELIST_COPY_ERROR_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_FILELIST_ERROR_INVALID_NAME {
            get {
                return ResourceManager.GetString("ID_FILELIST_ERROR_INVALID_NAME", resourceCulture);
            }
        }
        
        internal static string ID_FILELIST_IFC_COMP_MSG1 {
            get {
                return ResourceManager.GetString("ID_FILELIST_IFC_COMP_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_FILELIST_IFC_ERROR_MSG1 {
            get {
                return ResourceManager.GetString("ID_FILELIST_IFC_ERROR_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_FILELIST_IFC_ERROR_MSG2 {
            get {
                return ResourceManager.GetString("ID_FILELIST_IFC_ERROR_MSG2", resourceCulture);
            }
        }
        
        internal static string ID_FILELIST_IFC_ERROR_MSG3 {
            get {
                return ResourceManager.GetString("ID_FILELIST_IFC_ERROR_MSG3", resourceCulture);
            }
        }
        
        internal static string ID_FILELIST_IFC_ERROR_MSG4 {
            get {
                return ResourceManager.GetString("ID_FILELIST_IFC_ERROR_MSG4", resourceCulture);
            }
        }
        
        internal static string ID_FILELIST_NEW_FILE_ERROR_EXIST {
            get {
                return ResourceManager.GetString("ID_FILELIST_NEW_FILE_ERROR_EXIST", resourceCulture);
            }
        }
        
        internal static string ID_FOLDERLIST_ERROR_INVALID_NAME {
            get {
                return ResourceManager.GetString("ID_FOLDERLIST_ERROR_INVALID_NAME", resourceCulture);
            }
        }
        
        internal static string ID_FOLDERLIST_NEW_FOLDER_ERROR_CREATE {
            get {
                return ResourceManager.GetString("ID_FOLDERLIST_NEW_FOLDER_ERROR_CREATE", resourceCulture);
            }
        }
        
        internal static string ID_FOLDERLIST_NEW_FOLDER_ERROR_EXIST {
            get {
                return ResourceManager.GetString("ID_FOLDERLIST_NEW_FOLDER_ERROR_EXIST", resourceCulture);
            }
        }
        
        internal static string ID_GATHER_RESULT_ERROR_MSG1 {
            get {
                return ResourceManager.GetString("ID_GATHER_RESULT_ERROR_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_IFCROOMINFO_ERROR_MSG1 {
            get {
                return ResourceManager.GetString("ID_IFCROOMINFO_ERROR_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_IFCROOMINFO_ERROR_MSG2 {
            get {
                return ResourceManager.GetString("ID_IFCROOMINFO_ERROR_MSG2", resourceCulture);
            }
        }
        
        internal static string ID_IFCROOMINFO_ERROR_MSG3 {
            get {
                return ResourceManager.GetString("ID_IFCROOMINFO_ERROR_MSG3", resourceCulture);
            }
        }
        
        internal static string ID_IFCROOMINFO_ERROR_MSG4 {
            get {
                return ResourceManager.GetString("ID_IFCROOMINFO_ERROR_MSG4", resourceCulture);
            }
        }
        
        internal static string ID_MAKE_GATHER_LUMP_DATA_ERROR_MSG1 {
            get {
                return ResourceManager.GetString("ID_MAKE_GATHER_LUMP_DATA_ERROR_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_MAKE_GATHER_LUMP_DATA_ERROR_MSG2 {
            get {
                return ResourceManager.GetString("ID_MAKE_GATHER_LUMP_DATA_ERROR_MSG2", resourceCulture);
            }
        }
        
        internal static string ID_RESET_COLUMN_WIDTH_CONFIRM_MSG {
            get {
                return ResourceManager.GetString("ID_RESET_COLUMN_WIDTH_CONFIRM_MSG", resourceCulture);
            }
        }
    }
}
