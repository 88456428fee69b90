#pragma warning disable 1591

namespace K_FN_CAD_CLIENT.Resource {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Guidance {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Guidance() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("K_FN_CAD_CLIENT.Resource.Guidance", typeof(Guidance).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string ID_CMD_BASE_ROTATE_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_BASE_ROTATE_MSG1", resourceCulture);
            }
        }

        internal static string ID_CMD_BASE_ROTATE_MSG2 {
            get {
                return ResourceManager.GetString("ID_CMD_BASE_ROTATE_MSG2", resourceCulture);
            }
        }

        internal static string ID_CMD_BEAM_GUID_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_BEAM_GUID_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_BEAM_GUID_MSG2 {
            get {
                return ResourceManager.GetString("ID_CMD_BEAM_GUID_MSG2", resourceCulture);
            }
        }
        
        internal static string ID_CMD_BEAM_GUID_MSG3 {
            get {
                return ResourceManager.GetString("ID_CMD_BEAM_GUID_MSG3", resourceCulture);
            }
        }
        
        internal static string ID_CMD_BEAM_GUID_MSG4 {
            get {
                return ResourceManager.GetString("ID_CMD_BEAM_GUID_MSG4", resourceCulture);
            }
        }
        
        internal static string ID_CMD_CHANGE_LINE_INF_GUID_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_CHANGE_LINE_INF_GUID_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_FITS_ADD_GUID_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_FITS_ADD_GUID_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_FITS_ADD_GUID_MSG2 {
            get {
                return ResourceManager.GetString("ID_CMD_FITS_ADD_GUID_MSG2", resourceCulture);
            }
        }
        
        internal static string ID_CMD_FITS_ADD_GUID_MSG3 {
            get {
                return ResourceManager.GetString("ID_CMD_FITS_ADD_GUID_MSG3", resourceCulture);
            }
        }
        
        internal static string ID_CMD_FITS_DELETE_GUID_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_FITS_DELETE_GUID_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_GATHER_BATCHCOPY_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_GATHER_BATCHCOPY_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_GATHER_BATCHCOPY_MSG2 {
            get {
                return ResourceManager.GetString("ID_CMD_GATHER_BATCHCOPY_MSG2", resourceCulture);
            }
        }
        
        internal static string ID_CMD_GATHER_LIST_GUID_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_GATHER_LIST_GUID_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_GATHER_LIST_MODE2_GUID_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_GATHER_LIST_MODE2_GUID_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_GATHER_LIST_MODE2_GUID_MSG2 {
            get {
                return ResourceManager.GetString("ID_CMD_GATHER_LIST_MODE2_GUID_MSG2", resourceCulture);
            }
        }
        
        internal static string ID_CMD_GATHER_LUMP_SET_GUID_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_GATHER_LUMP_SET_GUID_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_GATHER_SEARCH_GUID_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_GATHER_SEARCH_GUID_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_GATHER_SET_GUID_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_GATHER_SET_GUID_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_GATHER_SET_GUID_MSG2 {
            get {
                return ResourceManager.GetString("ID_CMD_GATHER_SET_GUID_MSG2", resourceCulture);
            }
        }
        
        internal static string ID_CMD_GATHER_SET_GUID_MSG3 {
            get {
                return ResourceManager.GetString("ID_CMD_GATHER_SET_GUID_MSG3", resourceCulture);
            }
        }
        
        internal static string ID_CMD_GATHER_SET_GUID_MSG4 {
            get {
                return ResourceManager.GetString("ID_CMD_GATHER_SET_GUID_MSG4", resourceCulture);
            }
        }
        
        internal static string ID_CMD_GATHER_SET_GUID_MSG5 {
            get {
                return ResourceManager.GetString("ID_CMD_GATHER_SET_GUID_MSG5", resourceCulture);
            }
        }
        
        internal static string ID_CMD_GATHER_SET_GUID_MSG6 {
            get {
                return ResourceManager.GetString("ID_CMD_GATHER_SET_GUID_MSG6", resourceCulture);
            }
        }
        
        internal static string ID_CMD_GATHER_SET_GUID_MSG7 {
            get {
                return ResourceManager.GetString("ID_CMD_GATHER_SET_GUID_MSG7", resourceCulture);
            }
        }
        
        internal static string ID_CMD_GATHERCOLOR_BATCHSET_GUID_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_GATHERCOLOR_BATCHSET_GUID_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_HATCH_EDIT_GUID_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_HATCH_EDIT_GUID_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_IFCBASE_DELETE_GUID_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_IFCBASE_DELETE_GUID_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_IFCBASE_EDIT_GUID_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_IFCBASE_EDIT_GUID_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_IFCBASE_EDIT_GUID_MSG2 {
            get {
                return ResourceManager.GetString("ID_CMD_IFCBASE_EDIT_GUID_MSG2", resourceCulture);
            }
        }
        
        internal static string ID_CMD_IFCBASE_SET_GUID_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_IFCBASE_SET_GUID_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_IFCFLOOR_SET_GUID_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_IFCFLOOR_SET_GUID_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_INPUT {
            get {
                return ResourceManager.GetString("ID_CMD_INPUT", resourceCulture);
            }
        }
        
        internal static string ID_CMD_LENGTH_CREATE_GUID_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_LENGTH_CREATE_GUID_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_LENGTH_CREATE_GUID_MSG2 {
            get {
                return ResourceManager.GetString("ID_CMD_LENGTH_CREATE_GUID_MSG2", resourceCulture);
            }
        }
        
        internal static string ID_CMD_LENGTH_DELETE_GUID_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_LENGTH_DELETE_GUID_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_LENGTH_EDIT_GUID_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_LENGTH_EDIT_GUID_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_MODE_CHANGET_GUID_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_MODE_CHANGET_GUID_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_OPENING_ADD_GUID_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_OPENING_ADD_GUID_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_OPENING_ADD_GUID_MSG2 {
            get {
                return ResourceManager.GetString("ID_CMD_OPENING_ADD_GUID_MSG2", resourceCulture);
            }
        }
        
        internal static string ID_CMD_OPENING_ADD_GUID_MSG3 {
            get {
                return ResourceManager.GetString("ID_CMD_OPENING_ADD_GUID_MSG3", resourceCulture);
            }
        }
        
        internal static string ID_CMD_OPENING_ADD_GUID_MSG4 {
            get {
                return ResourceManager.GetString("ID_CMD_OPENING_ADD_GUID_MSG4", resourceCulture);
            }
        }
        
        internal static string ID_CMD_OPENING_ADD_GUID_MSG5 {
            get {
                return ResourceManager.GetString("ID_CMD_OPENING_ADD_GUID_MSG5", resourceCulture);
            }
        }
        
        internal static string ID_CMD_PILLAR_ADD_GUID_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_PILLAR_ADD_GUID_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_PILLAR_ADD_GUID_MSG2 {
            get {
                return ResourceManager.GetString("ID_CMD_PILLAR_ADD_GUID_MSG2", resourceCulture);
            }
        }
        
        internal static string ID_CMD_PILLAR_ADD_GUID_MSG3 {
            get {
                return ResourceManager.GetString("ID_CMD_PILLAR_ADD_GUID_MSG3", resourceCulture);
            }
        }
        
        internal static string ID_CMD_PILLAR_ADD_GUID_MSG4 {
            get {
                return ResourceManager.GetString("ID_CMD_PILLAR_ADD_GUID_MSG4", resourceCulture);
            }
        }
        
        internal static string ID_CMD_PILLAR_ADD_GUID_MSG5 {
            get {
                return ResourceManager.GetString("ID_CMD_PILLAR_ADD_GUID_MSG5", resourceCulture);
            }
        }
        
        internal static string ID_CMD_PILLAR_DELETE_GUID_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_PILLAR_DELETE_GUID_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_PRINT_GUID_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_PRINT_GUID_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_PRINT_GUID_MSG2 {
            get {
                return ResourceManager.GetString("ID_CMD_PRINT_GUID_MSG2", resourceCulture);
            }
        }
        
        internal static string ID_CMD_ROOM_COPY_GUID_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_ROOM_COPY_GUID_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_ROOM_COPY_GUID_MSG2 {
            get {
                return ResourceManager.GetString("ID_CMD_ROOM_COPY_GUID_MSG2", resourceCulture);
            }
        }
        
        internal static string ID_CMD_ROOM_CREATE_GUID_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_ROOM_CREATE_GUID_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_ROOM_CREATE_GUID_MSG2 {
            get {
                return ResourceManager.GetString("ID_CMD_ROOM_CREATE_GUID_MSG2", resourceCulture);
            }
        }
        
        internal static string ID_CMD_ROOM_CREATE_GUID_MSG3 {
            get {
                return ResourceManager.GetString("ID_CMD_ROOM_CREATE_GUID_MSG3", resourceCulture);
            }
        }
        
        internal static string ID_CMD_ROOM_DELETE_GUID_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_ROOM_DELETE_GUID_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_ROOM_EDIT_GUID_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_ROOM_EDIT_GUID_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_ROOM_MOVE_GUID_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_ROOM_MOVE_GUID_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_ROOM_MOVE_GUID_MSG2 {
            get {
                return ResourceManager.GetString("ID_CMD_ROOM_MOVE_GUID_MSG2", resourceCulture);
            }
        }
        
        internal static string ID_CMD_ROOM_MOVE_GUID_MSG3 {
            get {
                return ResourceManager.GetString("ID_CMD_ROOM_MOVE_GUID_MSG3", resourceCulture);
            }
        }
        
        internal static string ID_CMD_ROOM_PASTE_ERROR_MSG {
            get {
                return ResourceManager.GetString("ID_CMD_ROOM_PASTE_ERROR_MSG", resourceCulture);
            }
        }
        
        internal static string ID_CMD_ROOM_PASTE_GUID_MSG {
            get {
                return ResourceManager.GetString("ID_CMD_ROOM_PASTE_GUID_MSG", resourceCulture);
            }
        }
        
        internal static string ID_CMD_ROOM_ROTATE_GUID_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_ROOM_ROTATE_GUID_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_ROOM_ROTATE_GUID_MSG2 {
            get {
                return ResourceManager.GetString("ID_CMD_ROOM_ROTATE_GUID_MSG2", resourceCulture);
            }
        }
        
        internal static string ID_CMD_ROOM_ROTATE_GUID_MSG3 {
            get {
                return ResourceManager.GetString("ID_CMD_ROOM_ROTATE_GUID_MSG3", resourceCulture);
            }
        }
        
        internal static string ID_CMD_ROOM_ROTATE_GUID_MSG4 {
            get {
                return ResourceManager.GetString("ID_CMD_ROOM_ROTATE_GUID_MSG4", resourceCulture);
            }
        }
        
        internal static string ID_CMD_SAVE_COMPLETED_MSG {
            get {
                return ResourceManager.GetString("ID_CMD_SAVE_COMPLETED_MSG", resourceCulture);
            }
        }
        
        internal static string ID_CMD_SCALE_DIALOG_ERROR_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_SCALE_DIALOG_ERROR_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_SCALE_GUID1_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_SCALE_GUID1_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_SCALE_GUID1_MSG2 {
            get {
                return ResourceManager.GetString("ID_CMD_SCALE_GUID1_MSG2", resourceCulture);
            }
        }
        
        internal static string ID_CMD_SCALE_GUID2_MSG {
            get {
                return ResourceManager.GetString("ID_CMD_SCALE_GUID2_MSG", resourceCulture);
            }
        }
        
        internal static string ID_CMD_SELECT_CHOICE_GUID_MSG {
            get {
                return ResourceManager.GetString("ID_CMD_SELECT_CHOICE_GUID_MSG", resourceCulture);
            }
        }
        
        internal static string ID_CMD_SPOT_DEFINE_GUID_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_SPOT_DEFINE_GUID_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_SPOT_DELETE_GUID_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_SPOT_DELETE_GUID_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_SPOT_EDIT_GUID_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_SPOT_EDIT_GUID_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_STRING_ADD_GUID_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_STRING_ADD_GUID_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_STRING_DELETE_GUID_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_STRING_DELETE_GUID_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_STRING_EDIT_GUID_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_STRING_EDIT_GUID_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_CMD_STRING_EDIT_GUID_MSG2 {
            get {
                return ResourceManager.GetString("ID_CMD_STRING_EDIT_GUID_MSG2", resourceCulture);
            }
        }
        
        internal static string ID_CMD_STRING_SIZE_CHG_GUID_MSG {
            get {
                return ResourceManager.GetString("ID_CMD_STRING_SIZE_CHG_GUID_MSG", resourceCulture);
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
        
        internal static string ID_CMD_ZOOM_OUT_GUID_MSG1 {
            get {
                return ResourceManager.GetString("ID_CMD_ZOOM_OUT_GUID_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_DRAWFILELIST_DELETE_FILE_MSG {
            get {
                return ResourceManager.GetString("ID_DRAWFILELIST_DELETE_FILE_MSG", resourceCulture);
            }
        }
        
        internal static string ID_DRAWFILELIST_DELETE_FILE_TITLE {
            get {
                return ResourceManager.GetString("ID_DRAWFILELIST_DELETE_FILE_TITLE", resourceCulture);
            }
        }
        
        internal static string ID_ERR_CANNOT_FIND_PROJECT_FOLDER {
            get {
                return ResourceManager.GetString("ID_ERR_CANNOT_FIND_PROJECT_FOLDER", resourceCulture);
            }
        }
        
        internal static string ID_FOLDERLIST_DELETE_FOLDER_MSG {
            get {
                return ResourceManager.GetString("ID_FOLDERLIST_DELETE_FOLDER_MSG", resourceCulture);
            }
        }
        
        internal static string ID_FOLDERLIST_DELETE_FOLDER_TITLE {
            get {
                return ResourceManager.GetString("ID_FOLDERLIST_DELETE_FOLDER_TITLE", resourceCulture);
            }
        }
        
        internal static string ID_FOLDERLIST_EDIT_FOLDER_TITLE {
            get {
                return ResourceManager.GetString("ID_FOLDERLIST_EDIT_FOLDER_TITLE", resourceCulture);
            }
        }
        
        internal static string ID_FOLDERLIST_NEW_FOLDER_TITLE {
            get {
                return ResourceManager.GetString("ID_FOLDERLIST_NEW_FOLDER_TITLE", resourceCulture);
            }
        }
        
        internal static string ID_GATHERSHOW_GUID1 {
            get {
                return ResourceManager.GetString("ID_GATHERSHOW_GUID1", resourceCulture);
            }
        }
        
        internal static string ID_ROOM_PLUSMINUS_EVENT_GUID_MSG1 {
            get {
                return ResourceManager.GetString("ID_ROOM_PLUSMINUS_EVENT_GUID_MSG1", resourceCulture);
            }
        }
        
        internal static string ID_ROOM_PLUSMINUS_EVENT_GUID_MSG2 {
            get {
                return ResourceManager.GetString("ID_ROOM_PLUSMINUS_EVENT_GUID_MSG2", resourceCulture);
            }
        }
    }
}
#pragma warning restore 1591
