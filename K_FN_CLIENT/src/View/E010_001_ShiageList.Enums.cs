/*
 * Declares private nested enums for the partial window class, each member with an explicit integer
 * value, so the class's other parts can name start/select/end steps, clipboard query types, edit
 * and cell-move key assignments, list orders, save-config scopes and aggregation types.
 */
namespace K_FN_CLIENT.View {
    /// <summary>
    /// 仕上集計表入力画面
    /// </summary>
    public partial class E010_001_ShiageList : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent, System.Windows.Markup.IComponentConnector, System.Windows.Markup.IStyleConnector {
        /// <summary>
        /// Numbering starts at 1, so this type's default value 0 matches no member; LIST_ORDER and
        /// SHUKEI_TYPE follow the same scheme.
        /// </summary>
        private enum BUI_HAITA_SHORI_KBN {
            START = 1,
            SELECT = 2,
            END = 3,
        }

        private enum CLIPBOARD_QUERY_TYPE {
            LIST = 0,
            TSV = 1,
            RAW = 2,
        }

        private enum DATA_EDIT_KEY_ASSIGN {
            /// <summary>
            /// NONE is 0, so an unassigned field of this type reads as NONE.
            /// </summary>
            NONE = 0,
            COPY = 1,
            CUT = 2,
            CLEAR = 3,
            PASTE = 4,
            UNDO = 5,
            REDO = 6,
        }

        private enum LIST_ORDER {
            CODE = 1,
            MEISHO = 2,
            BASHO = 3,
        }

        private enum MOVE_CELL_KEY_ASSIGN {
            NONE = 0,
            UP = 1,
            DOWN = 2,
            LEFT = 3,
            RIGHT = 4,
            ROW_TOP = 5,
            ROW_END = 6,
            GRID_TOP = 7,
            GRID_END = 8,
        }

        private enum SAVE_CONFIG_TYPE {
            ALL = 0,
            EXCEPT_STATUS = 1,
            ONLY_DISPLAY_MODE = 2,
        }

        private enum SHUKEI_TYPE {
            SHUMOKU_KAMOKU_SHUKEI = 1,
            SHUMOKU_KAMOKU_SHUKEI_NAISHI = 2,
            SHUMOKU_KAMOKU_SHUKEI_NAIGAI_SHIAGE = 3,
            SHUMOKU_NAISHI_KAMOKU_SHUKEI = 4,
            SHUMOKU_NAIGAI_SHIAGE_KAMOKU_SHUKEI = 5,
            SHUMOKU_SHIAGE_NAIGAI_KAMOKU_SHUKEI = 6,
        }
    }
}
