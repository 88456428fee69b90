namespace K_FN_CLIENT.Resource {
    // 呼び出し側が読むのに宣言のなかったキー
    internal partial class Display {
        
        /// <summary>
        ///   KameKagamiListInformation
        /// </summary>
        internal static string KameKagamiListInformation {
            get {
                return ResourceManager.GetString("KameKagamiListInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MSG_ERROR
        /// </summary>
        internal static string MSG_ERROR {
            get {
                return ResourceManager.GetString("MSG_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   NM_BTN_ROOM_COPY_PASTE
        /// </summary>
        internal static string NM_BTN_ROOM_COPY_PASTE {
            get {
                return ResourceManager.GetString("NM_BTN_ROOM_COPY_PASTE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   NounyuTitle
        /// </summary>
        internal static string NounyuTitle {
            get {
                return ResourceManager.GetString("NounyuTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Nounyuu
        /// </summary>
        internal static string Nounyuu {
            get {
                return ResourceManager.GetString("Nounyuu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   S110_MSG_INSTRUCTION
        /// </summary>
        internal static string S110_MSG_INSTRUCTION {
            get {
                return ResourceManager.GetString("S110_MSG_INSTRUCTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   S110_MSG_NOW_ADDING_DATA
        /// </summary>
        internal static string S110_MSG_NOW_ADDING_DATA {
            get {
                return ResourceManager.GetString("S110_MSG_NOW_ADDING_DATA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   S110_MSG_NOW_UPDATING_DATA
        /// </summary>
        internal static string S110_MSG_NOW_UPDATING_DATA {
            get {
                return ResourceManager.GetString("S110_MSG_NOW_UPDATING_DATA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   S110_MSG_PLEASE_COMPLETE
        /// </summary>
        internal static string S110_MSG_PLEASE_COMPLETE {
            get {
                return ResourceManager.GetString("S110_MSG_PLEASE_COMPLETE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TITLE_CONFIRM
        /// </summary>
        internal static string TITLE_CONFIRM {
            get {
                return ResourceManager.GetString("TITLE_CONFIRM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TREE_KaibetsukamokuShukeiHyou
        /// </summary>
        internal static string TREE_KaibetsukamokuShukeiHyou {
            get {
                return ResourceManager.GetString("TREE_KaibetsukamokuShukeiHyou", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TREE_KaibetsukamokuShukeiTanniHyo
        /// </summary>
        internal static string TREE_KaibetsukamokuShukeiTanniHyo {
            get {
                return ResourceManager.GetString("TREE_KaibetsukamokuShukeiTanniHyo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TREE_KaikamokubetsuShukeiHyo
        /// </summary>
        internal static string TREE_KaikamokubetsuShukeiHyo {
            get {
                return ResourceManager.GetString("TREE_KaikamokubetsuShukeiHyo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TREE_KaikamokubetsuShukeiTanniHyo
        /// </summary>
        internal static string TREE_KaikamokubetsuShukeiTanniHyo {
            get {
                return ResourceManager.GetString("TREE_KaikamokubetsuShukeiTanniHyo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TREE_ShiageListHeyasuryouhikakubi
        /// </summary>
        internal static string TREE_ShiageListHeyasuryouhikakubi {
            get {
                return ResourceManager.GetString("TREE_ShiageListHeyasuryouhikakubi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TREE_ShiageListShiageKeisansho
        /// </summary>
        internal static string TREE_ShiageListShiageKeisansho {
            get {
                return ResourceManager.GetString("TREE_ShiageListShiageKeisansho", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TXT_ALL_COPY_ITEM
        /// </summary>
        internal static string TXT_ALL_COPY_ITEM {
            get {
                return ResourceManager.GetString("TXT_ALL_COPY_ITEM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TXT_DELETE
        /// </summary>
        internal static string TXT_DELETE {
            get {
                return ResourceManager.GetString("TXT_DELETE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TXT_FULL_BLANK
        /// </summary>
        internal static string TXT_FULL_BLANK {
            get {
                return ResourceManager.GetString("TXT_FULL_BLANK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WARDAEF_TATEGUIRONARABIJUNNOTE
        /// </summary>
        internal static string WARDAEF_TATEGUIRONARABIJUNNOTE {
            get {
                return ResourceManager.GetString("WARDAEF_TATEGUIRONARABIJUNNOTE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WIN_B010_043
        /// </summary>
        internal static string WIN_B010_043 {
            get {
                return ResourceManager.GetString("WIN_B010_043", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WIN_W010_008
        /// </summary>
        internal static string WIN_W010_008 {
            get {
                return ResourceManager.GetString("WIN_W010_008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   strTanmatuTextFirstCellValue
        /// </summary>
        internal static string strTanmatuTextFirstCellValue {
            get {
                return ResourceManager.GetString("strTanmatuTextFirstCellValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   エラー
        /// </summary>
        internal static string WIN_ERR_CAPTION {
            get {
                return ResourceManager.GetString("WIN_ERR_CAPTION", resourceCulture);
            }
        }
    }
}
