/*
 * Builds the wood-picking window: the constructor creates per-grid edit buffers, the undo/redo
 * stack and cell editors, wires every view-model command to its CanExecute/Execute handler pair in
 * this class, and prepares two web-service query objects from the logged-in user's connection,
 * user name and selected building name. It then applies saved settings: tag colour, zoom
 * percentages for the room list and detail grids, the editable shortcut-key list (from saved XML,
 * with a built-in default if that XML fails to parse) and the Enter-key movement direction. The
 * order matters. The grids must exist before their column counts are read, and the view model must
 * be taken from the DataContext before any setting is written into it. The shortcut list must be
 * loaded before the shortcut commands are registered. A separate method assigns the ribbon
 * navigation commands, each built around processMenu.
 */
using System.Collections.Generic;
using System.Windows;
using Microsoft.CSharp;
using IG_CLIENT_CUSTOM;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.DataObject.DObject;
using K_FN_CLIENT.WindowsForm;
using K_FN_CLIENT.Utility;
using PRINELIX.Utility;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 木材ヒロイ画面を遷移させる
    /// </summary>
    public partial class H100_001_MokuzaiLandania : KXamRibbonWindow, IReceivableFromParent
    {
        #region コンストラクター
        /// <summary>
        /// コンストラクター
        /// </summary>
        private H100_001_MokuzaiLandania()
        {
            // Must run first: it creates the XAML-declared grids, hosts and DataContext that every
            // later step reads, such as heyaGrid.ColumnCount in initializeGridManagementData and
            // this.DataContext in initializeDataContext.
            InitializeComponent();

            //グリッド管理用データを初期化する
            initializeGridManagementData();
            //ViewModelのコマンドをセットする
            initializeDataContext();
            //C#の制御が必要なコンポネントを設定する
            settingComponent();

            // The user info singleton is read once here. Its connection, user name and selected
            // building name are copied into both query objects below, so those objects carry the
            // values that were current when the window was built.
            var systemUserInfo = DObjClientUserInfo.Instance;
            // Query object for the room data; SHUTOKU_KBN is fixed at 3 for every request made
            // with this instance, while the landania query below sets no such field.
            wsMokuzaiHeyaKey = new WsMokuzaiHeyaKey
            {
                DBConnection = systemUserInfo.DBConnection,
                SystemUserName = systemUserInfo.SystemUserInfo.USER_NM,
                BukenName = systemUserInfo.SelectedBuken.BUKEN_NM,
                SHUTOKU_KBN = 3
            };
            // Query object for the picking (landania) data, built from the same three user values
            // as wsMokuzaiHeyaKey.
            wsLandaniaQuery = new WsMokuzaiLandaniaInf
            {
                DBConnection = systemUserInfo.DBConnection,
                SystemUserName = systemUserInfo.SystemUserInfo.USER_NM,
                BukenName = systemUserInfo.SelectedBuken.BUKEN_NM
            };

            //親Windowを登録する
            heyaListGrid.SetParentControl(this);
            // Each of the four grids is handed this window through SetParentControl so the grid
            // can call back into it; all four calls run before any focus handler can fire.
            heyaGrid.SetParentControl(this);
            meisaiGrid.SetParentControl(this);
            tosoGrid.SetParentControl(this);
            //GotKeyboardFocusで呼ぶ処理（ロジカルフォーカス）
            winFormHost_HeyaListGrid.GotKeyboardFocus += (s, e) => masterTab_GotFocus();
            // The grids are Windows Forms controls inside WPF hosts, so keyboard focus is caught
            // on each host; the lambdas drop sender and event args and call the matching per-grid
            // focus routine, giving a logical focus change whenever a host gets keyboard focus.
            winFormsHostHeyaGrid.GotKeyboardFocus += (s, e) => heyaGrid_GotFocus();
            // Same pattern for the detail (meisai) grid host: gaining keyboard focus routes to
            // meisaiGrid_GotFocus.
            winFormsHostMeisaiGrid.GotKeyboardFocus += (s, e) => meisaiGrid_GotFocus();
            // Same pattern for the coating (toso) grid host, routed to tosoGrid_GotFocus.
            winFormsHostTosoGrid.GotKeyboardFocus += (s, e) => tosoGrid_GotFocus();

            // Reading vmMokuzaiLandania here relies on initializeDataContext having run above;
            // before that call the field is not assigned by this constructor.
            vmMokuzaiLandania.TagColor = Properties.Settings.Default.COLORPICKER_DEFAULT_COLOR;

            // The room-list zoom is read from user settings and stored in two places: the view
            // model, for binding, and the room-list grid itself, so both start at the same value.
            double HeyaZoomPersent = Properties.Settings.Default.H100_001_MOKUZAI_HEYA_LIST_ZOOM_PERSENT;
            vmMokuzaiLandania.HeyaZoomPersent = HeyaZoomPersent;

            // Only heyaListGrid receives the room-list zoom in this constructor; heyaGrid and
            // tosoGrid are given no zoom here.
            heyaListGrid.SetZoomPercent(HeyaZoomPersent);

            //ズームパーセンテージの設定をGrid側へ伝搬する
            double LandaniaZoomPersent = Properties.Settings.Default.H100_001_MOKUZAI_LANDANIA_ZOOM_PERSENT;
            // The picking zoom is likewise kept in the view model and pushed to the grid. Within
            // this constructor it reaches only meisaiGrid, through that grid's own SetZoomPresent
            // method.
            vmMokuzaiLandania.LandaniaZoomPersent = LandaniaZoomPersent;

            meisaiGrid.SetZoomPresent(LandaniaZoomPersent);


            //前回画面起動時の編集ショート・カット・キーがある場合
            var shortCutKeyListStr = Properties.Settings.Default.MOKUZAI_SHORT_CUT_KEY_LIST;
            // A blank or whitespace-only setting skips both deserialization and the default, so
            // vmEditShortCutKeyList is not assigned by this constructor in that case.
            // registShortCutKey below still runs either way.
            if (!string.IsNullOrWhiteSpace(shortCutKeyListStr))
            {
                // The saved string may be malformed or from an incompatible shape; any exception
                // from deserializing it is swallowed and replaced by the built-in default list in
                // the catch block. The default XML itself is parsed without a guard.
                try
                {
                    // Deserializes the saved XML into a list of shortcut entries, each with a
                    // function name, modifier key, key and function number; in the default list
                    // the function numbers run from 2 to 18, and only two entries carry a Control
                    // modifier (with H and with B).
                    vmEditShortCutKeyList = XmlSerializerUtility.StringToInstance<List<VmEditShortCutKeyInf>>(shortCutKeyListStr);
                }
                catch
                {
                    //既定値
                    vmEditShortCutKeyList = XmlSerializerUtility.StringToInstance<List<VmEditShortCutKeyInf>>(
                                                                                                               "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r" +
                                                                                                               "\n<ArrayOfVmEditShortCutKeyInf xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r" +
                                                                                                               "\n  <VmEditShortCutKeyInf>\r" +
                                                                                                               "\n    <kinouMeishou>部屋追加</kinouMeishou>\r" +
                                                                                                               "\n    <modifierKey>None</modifierKey>\r" +
                                                                                                               "\n    <key>None</key>\r" +
                                                                                                               "\n    <kinouNum>2</kinouNum>\r" +
                                                                                                               "\n  </VmEditShortCutKeyInf>\r" +
                                                                                                               "\n  <VmEditShortCutKeyInf>\r" +
                                                                                                               "\n    <kinouMeishou>部屋削除</kinouMeishou>\r" +
                                                                                                               "\n    <modifierKey>None</modifierKey>\r" +
                                                                                                               "\n    <key>None</key>\r" +
                                                                                                               "\n    <kinouNum>3</kinouNum>\r" +
                                                                                                               "\n  </VmEditShortCutKeyInf>\r" +
                                                                                                               "\n  <VmEditShortCutKeyInf>\r" +
                                                                                                               "\n    <kinouMeishou>行挿入(空白)</kinouMeishou>\r" +
                                                                                                               "\n    <modifierKey>Control</modifierKey>\r" +
                                                                                                               "\n    <key>H</key>\r" +
                                                                                                               "\n    <kinouNum>4</kinouNum>\r" +
                                                                                                               "\n  </VmEditShortCutKeyInf>\r" +
                                                                                                               "\n  <VmEditShortCutKeyInf>\r" +
                                                                                                               "\n    <kinouMeishou>マスター参照</kinouMeishou>\r" +
                                                                                                               "\n    <modifierKey>None</modifierKey>\r" +
                                                                                                               "\n    <key>None</key>\r" +
                                                                                                               "\n    <kinouNum>5</kinouNum>\r" +
                                                                                                               "\n  </VmEditShortCutKeyInf>\r" +
                                                                                                               "\n  <VmEditShortCutKeyInf>\r" +
                                                                                                               "\n    <kinouMeishou>ショートカットキー編集</kinouMeishou>\r" +
                                                                                                               "\n    <modifierKey>None</modifierKey>\r" +
                                                                                                               "\n    <key>None</key>\r" +
                                                                                                               "\n    <kinouNum>6</kinouNum>\r" +
                                                                                                               "\n  </VmEditShortCutKeyInf>\r" +
                                                                                                               "\n  <VmEditShortCutKeyInf>\r" +
                                                                                                               "\n    <kinouMeishou>場所名称セット</kinouMeishou>\r" +
                                                                                                               "\n    <modifierKey>Control</modifierKey>\r" +
                                                                                                               "\n    <key>B</key>\r" +
                                                                                                               "\n    <kinouNum>7</kinouNum>\r" +
                                                                                                               "\n  </VmEditShortCutKeyInf>\r" +
                                                                                                               "\n  <VmEditShortCutKeyInf>\r" +
                                                                                                               "\n    <kinouMeishou>塗装</kinouMeishou>\r" +
                                                                                                               "\n    <modifierKey>None</modifierKey>\r" +
                                                                                                               "\n    <key>None</key>\r" +
                                                                                                               "\n    <kinouNum>8</kinouNum>\r" +
                                                                                                               "\n  </VmEditShortCutKeyInf>\r" +
                                                                                                               "\n  <VmEditShortCutKeyInf>\r" +
                                                                                                               "\n    <kinouMeishou>細目コピー</kinouMeishou>\r" +
                                                                                                               "\n    <modifierKey>None</modifierKey>\r" +
                                                                                                               "\n    <key>None</key>\r" +
                                                                                                               "\n    <kinouNum>9</kinouNum>\r" +
                                                                                                               "\n  </VmEditShortCutKeyInf>\r" +
                                                                                                               "\n  <VmEditShortCutKeyInf>\r" +
                                                                                                               "\n    <kinouMeishou>細目クリア</kinouMeishou>\r" +
                                                                                                               "\n    <modifierKey>None</modifierKey>\r" +
                                                                                                               "\n    <key>None</key>\r" +
                                                                                                               "\n    <kinouNum>10</kinouNum>\r" +
                                                                                                               "\n  </VmEditShortCutKeyInf>\r" +
                                                                                                               "\n  <VmEditShortCutKeyInf>\r" +
                                                                                                               "\n    <kinouMeishou>部屋情報の更新</kinouMeishou>\r" +
                                                                                                               "\n    <modifierKey>None</modifierKey>\r" +
                                                                                                               "\n    <key>None</key>\r" +
                                                                                                               "\n    <kinouNum>11</kinouNum>\r" +
                                                                                                               "\n  </VmEditShortCutKeyInf>\r" +
                                                                                                               "\n  <VmEditShortCutKeyInf>\r" +
                                                                                                               "\n    <kinouMeishou>部屋並び替え</kinouMeishou>\r" +
                                                                                                               "\n    <modifierKey>None</modifierKey>\r" +
                                                                                                               "\n    <key>None</key>\r" +
                                                                                                               "\n    <kinouNum>12</kinouNum>\r" +
                                                                                                               "\n  </VmEditShortCutKeyInf>\r" +
                                                                                                               "\n  <VmEditShortCutKeyInf>\r" +
                                                                                                               "\n    <kinouMeishou>付箋</kinouMeishou>\r" +
                                                                                                               "\n    <modifierKey>None</modifierKey>\r" +
                                                                                                               "\n    <key>None</key>\r" +
                                                                                                               "\n    <kinouNum>13</kinouNum>\r" +
                                                                                                               "\n  </VmEditShortCutKeyInf>\r" +
                                                                                                               "\n  <VmEditShortCutKeyInf>\r" +
                                                                                                               "\n    <kinouMeishou>付箋はがし</kinouMeishou>\r" +
                                                                                                               "\n    <modifierKey>None</modifierKey>\r" +
                                                                                                               "\n    <key>None</key>\r" +
                                                                                                               "\n    <kinouNum>14</kinouNum>\r" +
                                                                                                               "\n  </VmEditShortCutKeyInf>\r" +
                                                                                                               "\n  <VmEditShortCutKeyInf>\r" +
                                                                                                               "\n    <kinouMeishou>名称表示</kinouMeishou>\r" +
                                                                                                               "\n    <modifierKey>None</modifierKey>\r" +
                                                                                                               "\n    <key>None</key>\r" +
                                                                                                               "\n    <kinouNum>15</kinouNum>\r" +
                                                                                                               "\n  </VmEditShortCutKeyInf>\r" +
                                                                                                               "\n  <VmEditShortCutKeyInf>\r" +
                                                                                                               "\n    <kinouMeishou>コード表示</kinouMeishou>\r" +
                                                                                                               "\n    <modifierKey>None</modifierKey>\r" +
                                                                                                               "\n    <key>None</key>\r" +
                                                                                                               "\n    <kinouNum>16</kinouNum>\r" +
                                                                                                               "\n  </VmEditShortCutKeyInf>\r" +
                                                                                                               "\n  <VmEditShortCutKeyInf>\r" +
                                                                                                               "\n    <kinouMeishou>Enter移動→</kinouMeishou>\r" +
                                                                                                               "\n    <modifierKey>None</modifierKey>\r" +
                                                                                                               "\n    <key>None</key>\r" +
                                                                                                               "\n    <kinouNum>17</kinouNum>\r" +
                                                                                                               "\n  </VmEditShortCutKeyInf>\r" +
                                                                                                               "\n  <VmEditShortCutKeyInf>\r" +
                                                                                                               "\n    <kinouMeishou>Enter移動↓</kinouMeishou>\r" +
                                                                                                               "\n    <modifierKey>None</modifierKey>\r" +
                                                                                                               "\n    <key>None</key>\r" +
                                                                                                               "\n    <kinouNum>18</kinouNum>\r" +
                                                                                                               "\n  </VmEditShortCutKeyInf>\r" +
                                                                                                               "\n</ArrayOfVmEditShortCutKeyInf>");
                }
            }

            //ショートカットキーのコマンドを登録する。
            registShortCutKey();
            //編集ショートカットキー編集のViewModelに渡すコマンドを生成する
            createEdtitShortCutKeyCommand();

            // 2016/04/13 Enter移動モード切り替え処理追加
            if (Properties.Settings.Default.H100_MOKUZAI_LANDANIA_SWITCH_ENTER_MODE)
            {
                // フォーカス移動モード切り替え
                this.vmMokuzaiLandania.EnterMoveMode = SOLREMEX.ViewEnum.H100_SWITCH_MOVE_ENTER_MODE.RIGHT;
            }
            else
            {
                // フォーカス移動モード切り替え
                this.vmMokuzaiLandania.EnterMoveMode = SOLREMEX.ViewEnum.H100_SWITCH_MOVE_ENTER_MODE.DOWN;
            }
        }
        #endregion

        #region DataContextの初期化
        /// <summary>
        /// DataContextの初期化 ex.ViewModelを参照しているコマンドとObserveをプロパティにセットする。
        /// </summary>
        private void initializeDataContext()
        {
            //一度だけしかセットしないViewModelのコマンドのセット
            vmMokuzaiLandania = this.DataContext as VmMokuzaiLandania;

            //ウィンドウ
            vmMokuzaiLandania.WindowToCloseCommand = new Command.RelayCommand()
            {
                CanExecuteHandler = WindowToCloseCommand_CanExecute,
                ExecuteHandler = WindowToCloseCommand_Execute
            };
            //カレントコントロール移動
            vmMokuzaiLandania.ToGoNextControlCommand = new Command.RelayCommand()
            {
                CanExecuteHandler = ToGoNextControlCommand_CanExecute,
                ExecuteHandler = ToGoNextControlCommand_Execute
            };

            //キックメニュー関係
            vmMokuzaiLandania.KickCommandReferMode = new Command.RelayCommand()
            {
                CanExecuteHandler = KickCommandReferMode_CanExecute,
                ExecuteHandler = KickCommandReferMode_Execute
            };
            // Every command below follows the same pattern: a RelayCommand whose CanExecuteHandler
            // and ExecuteHandler are methods of this window. The view model therefore exposes the
            // commands for binding while the grid-dependent logic stays in the window. Each
            // property is set once, here.
            vmMokuzaiLandania.KickCommandEditMode = new Command.RelayCommand()
            {
                CanExecuteHandler = KickCommandEditMode_CanExecute,
                ExecuteHandler = KickCommandEditMode_Execute
            };
            // Overwrite command; its handlers are written with an explicit this, which binds
            // exactly the same instance methods as the unqualified form used by its neighbours.
            vmMokuzaiLandania.KickCommandOverWrite = new Command.RelayCommand()
            {
                CanExecuteHandler = this.KickCommandOverWrite_CanExecute,
                ExecuteHandler = this.KickCommandOverWrite_Execute
            };
            // Room append and delete are separate commands. Their CanExecute handlers let the UI
            // enable or disable each menu entry independently.
            vmMokuzaiLandania.KickCommandAppendHeya = new Command.RelayCommand()
            {
                CanExecuteHandler = KickCommandAppendHeya_CanExecute,
                ExecuteHandler = KickCommandAppendHeya_Execute
            };
            // Room-delete command, paired with KickCommandDeleteHeya_CanExecute so the bound
            // control is enabled only when that handler returns true.
            vmMokuzaiLandania.KickCommandDeleteHeya = new Command.RelayCommand()
            {
                CanExecuteHandler = KickCommandDeleteHeya_CanExecute,
                ExecuteHandler = KickCommandDeleteHeya_Execute
            };

            //編集
            vmMokuzaiLandania.EditCommandCut = new Command.RelayCommand()
            {
                CanExecuteHandler = EditCommandCut_CanExecute,
                ExecuteHandler = EditCommandCut_Execute
            };
            // The copy, cut and paste commands are separate RelayCommands, so each one's enabled
            // state comes from its own handler.
            vmMokuzaiLandania.EditCommandCopy = new Command.RelayCommand()
            {
                CanExecuteHandler = EditCommandCopy_CanExecute,
                ExecuteHandler = EditCommandCopy_Execute
            };
            // Paste command; like the overwrite command it names its handlers through this.
            vmMokuzaiLandania.EditCommandPaste = new Command.RelayCommand()
            {
                CanExecuteHandler = this.EditCommandPaste_CanExecute,
                ExecuteHandler = this.EditCommandPaste_Execute
            };
            // Inserting a blank row and inserting copied rows are distinct commands with distinct
            // handlers.
            vmMokuzaiLandania.EditCommandInsertBlankRow = new Command.RelayCommand()
            {
                CanExecuteHandler = EditCommandInsertBlankRow_CanExecute,
                ExecuteHandler = EditCommandInsertBlankRow_Execute
            };
            // Inserting copied rows depends on whatever the copy handlers stored; that link lives
            // in the handlers, not in this wiring.
            vmMokuzaiLandania.EditCommandInsertCopiedRows = new Command.RelayCommand()
            {
                CanExecuteHandler = EditCommandInsertCopiedRows_CanExecute,
                ExecuteHandler = EditCommandInsertCopiedRows_Execute
            };
            // Clear, delete-rows and append-rows commands, each with its own enablement check.
            vmMokuzaiLandania.EditCommandClear = new Command.RelayCommand()
            {
                CanExecuteHandler = EditCommandClear_CanExecute,
                ExecuteHandler = EditCommandClear_Execute
            };
            // Delete-rows command, wired to EditCommandDeleteRows_CanExecute and
            // EditCommandDeleteRows_Execute.
            vmMokuzaiLandania.EditCommandDeleteRows = new Command.RelayCommand()
            {
                CanExecuteHandler = EditCommandDeleteRows_CanExecute,
                ExecuteHandler = EditCommandDeleteRows_Execute
            };
            // Append-rows command, wired to EditCommandAppendRows_CanExecute and
            // EditCommandAppendRows_Execute.
            vmMokuzaiLandania.EditCommandAppendRows = new Command.RelayCommand()
            {
                CanExecuteHandler = EditCommandAppendRows_CanExecute,
                ExecuteHandler = EditCommandAppendRows_Execute
            };
            // Undo and redo operate on mokuzaiRedoUndoBuffer. initializeGridManagementData creates
            // that buffer earlier in the constructor, so it exists before either command can be
            // invoked.
            vmMokuzaiLandania.EditCommandUndo = new Command.RelayCommand()
            {
                CanExecuteHandler = EditCommandUndo_CanExecute,
                ExecuteHandler = EditCommandUndo_Execute
            };
            // Redo command; its CanExecute handler decides when redo is available.
            vmMokuzaiLandania.EditCommandRedo = new Command.RelayCommand()
            {
                CanExecuteHandler = EditCommandRedo_CanExecute,
                ExecuteHandler = EditCommandRedo_Execute
            };

            //マスター
            vmMokuzaiLandania.KickCommandMasterReference = new Command.RelayCommand()
            {
                CanExecuteHandler = KickCommandMasterReference_CanExecute,
                ExecuteHandler = KickCommandMasterReference_Execute
            };
            // Command that sets the location name (basho meisho); the default shortcut list maps
            // this function to Control+B.
            vmMokuzaiLandania.KickCommandSetBashoMeisho = new Command.RelayCommand()
            {
                CanExecuteHandler = KickCommandSetBashoMeisho_CanExecute,
                ExecuteHandler = KickCommandSetBashoMeisho_Execute
            };
            // Toggles the coating display; the coating grid is the tosoGrid that gets its own edit
            // buffer and cell editor during initialization.
            vmMokuzaiLandania.KickCommandCoatingVisibility = new Command.RelayCommand()
            {
                CanExecuteHandler = KickCommandCoatingVisibility_CanExecute,
                ExecuteHandler = KickCommandCoatingVisibility_Execute
            };
            
            ////Ver251
            vmMokuzaiLandania.KickCommandSaimokuCopy = new Command.RelayCommand()
            {
                CanExecuteHandler = KickCommandSaimokuCopy_CanExecute,
                ExecuteHandler = KickCommandSaimokuCopy_Execute
            };
            // Detail (saimoku) copy and clear are separate commands so each can be enabled on its
            // own.
            vmMokuzaiLandania.KickCommandSaimokuClear = new Command.RelayCommand()
            {
                CanExecuteHandler = KickCommandSaimokuClear_CanExecute,
                ExecuteHandler = KickCommandSaimokuClear_Execute
            };

            // Room-information refresh and room sorting commands; both appear in the default
            // shortcut list with no key assigned.
            vmMokuzaiLandania.KickCommandRefreshHeyaInf = new Command.RelayCommand()
            {
                CanExecuteHandler = KickCommandRefreshHeyaInf_CanExecute,
                ExecuteHandler = KickCommandRefreshHeyaInf_Execute
            };
            // Room sorting command, bound to KickCommandHeyaSorting_CanExecute and
            // KickCommandHeyaSorting_Execute.
            vmMokuzaiLandania.KickCommandHeyaSorting = new Command.RelayCommand()
            {
                CanExecuteHandler = KickCommandHeyaSorting_CanExecute,
                ExecuteHandler = KickCommandHeyaSorting_Execute
            };

            // Attaching and detaching a tag are separate commands. The colour used is the TagColor
            // set from settings later in the constructor.
            vmMokuzaiLandania.AttachTagCommand = new Command.RelayCommand()
            {
                CanExecuteHandler = AttachTagCommand_CanExecute,
                ExecuteHandler = AttachTagCommand_Execute
            };
            // Tag-removal command, bound to DetachTagCommand_CanExecute and
            // DetachTagCommand_Execute.
            vmMokuzaiLandania.DetachTagCommand = new Command.RelayCommand()
            {
                CanExecuteHandler = DetachTagCommand_CanExecute,
                ExecuteHandler = DetachTagCommand_Execute
            };

            // 2016/01/23　フィルタ機能追加
            vmMokuzaiLandania.SwitchDisplayModeCommand = new Command.RelayCommand()
            {
                CanExecuteHandler = SwitchDisplayModeCommand_CanExecute,
                ExecuteHandler = SwitchDisplayModeCommand_Execute
            };

            //表示項目設定

            vmMokuzaiLandania.KickCommandGridFieldSetting = new Command.RelayCommand()
            {
                CanExecuteHandler = KickCommandGridFieldSetting_CanExecute,
                ExecuteHandler = KickCommandGridFieldSetting_Execute
            };
            // Resets grid column widths; kept separate from the field-setting command above so
            // each has its own enablement check.
            vmMokuzaiLandania.ResetGridFieldWidthCommand = new Command.RelayCommand()
            {
                CanExecuteHandler = ResetGridFieldWidthCommand_CanExecute,
                ExecuteHandler = ResetGridFieldWidthCommand_Execute
            };

            //名称マスタ参照
            vmMokuzaiLandania.KickCommandMeishoMasterReference = new Command.RelayCommand()
            {
                CanExecuteHandler = KickCommandMeishoMasterReference_CanExecute,
                ExecuteHandler = KickCommandMeishoMasterReference_Execute
            };
            //共通名称項目追加
            vmMokuzaiLandania.KickCommandAppendMeishoReference = new Command.RelayCommand()
            {
                CanExecuteHandler = KickCommandAppendMeishoReference_CanExecute,
                ExecuteHandler = KickCommandAppendMeishoReference_Execute
            };
            //単位マスタ参照
            vmMokuzaiLandania.KickCommandTaniMaster = new Command.RelayCommand()
            {
                CanExecuteHandler = KickCommandTaniMaster_CanExecute,
                ExecuteHandler = KickCommandTaniMaster_Execute
            };

            //マスタの再取得・再描画
            vmMokuzaiLandania.ReloadMasterDataCommand = new Command.RelayCommand()
                {
                    CanExecuteHandler = ReloadMasterDataCommand_CanExecute,
                    ExecuteHandler = ReloadMasterDataCommand_Execute
                };

            // Opens the shortcut-key editor, which works on vmEditShortCutKeyList as loaded in the
            // constructor.
            vmMokuzaiLandania.KickCommandEditShortCutKey = new Command.RelayCommand()
            {
                CanExecuteHandler = KickCommandEditShortCutKey_CanExecute,
                ExecuteHandler = KickCommandEditShortCutKey_Execute
            };

            //Ver256 編集可能な右の階への移動処理
            vmMokuzaiLandania.SwitchMoveCommandEditRightUnderAllow = new Command.RelayCommand()
            {
                CanExecuteHandler = SwitchMoveCommandEditRightUnderAllow_CanExecute,
                ExecuteHandler = SwitcMoveCommandEditRightUnderAllow_Execute
            };
        }
        #endregion

        #region コンポネントの初期化
        /// <summary>
        /// 列設定を確保し、Undo Redo用の編集開始値バッファとUndo Redoスタックを初期化する
        /// 各グリッドのセル値編集ヘルパーを生成する
        /// </summary>
        private void initializeGridManagementData()
        {
            // Column configuration is reserved before the grids' column counts are read below, so
            // the counts reflect the reserved configuration.
            reserveColumnConfig();

            //列数分反復してLISTを初期化する。
            int columnCount = heyaGrid.ColumnCount;
            // Each grid gets one edit-start slot per column, so a slot can be found directly by
            // column index; capacity equals the column count, and a grid with zero columns gets an
            // empty list.
            heyaEditStartValues = new List<object>(columnCount);
            // Each slot starts as a boxed int 0 until an edit records the cell's real starting
            // value; for example, a 12-column heyaGrid yields twelve zeros, indexed 0 to 11.
            for (int index = 0; index < columnCount; index++)
            {
                // The placeholder 0 only needs to be present so that index-based assignment later
                // does not throw on a list that is still empty.
                heyaEditStartValues.Add(0);
            }

            // The detail grid is sized the same way, one zeroed slot per column.
            columnCount = meisaiGrid.ColumnCount;
            // meisaiEditStartValues gets capacity meisaiGrid.ColumnCount and is filled with that
            // many zeros.
            meisaiEditStartValues = new List<object>(columnCount);
            for (int index = 0; index < columnCount; index++)
            {
                meisaiEditStartValues.Add(0);
            }

            // The coating grid is sized the same way, so all three editable grids have a buffer
            // matching their own column count.
            columnCount = tosoGrid.ColumnCount;
            tosoEditStartValues = new List<object>(columnCount);
            for (int index = 0; index < columnCount; index++)
            {
                tosoEditStartValues.Add(0);
            }

            // A single undo/redo stack is shared across the grids, with its depth taken from the
            // REDOUNDO_SIZE setting. Each entry is an array of DObjMokuzaiLandaniaRedoUndoItem, so
            // one undo step can hold several item records.
            mokuzaiRedoUndoBuffer = new RedoUndoStack<DObjMokuzaiLandaniaRedoUndoItem[]>(K_FN_CLIENT.Properties.Settings.Default.REDOUNDO_SIZE);

            // One cell-value editor helper is built over each grid's MultiRow, including the room
            // list, which has no edit-start buffer here.
            heyaListGridCellValueEditorHelper = new Utility.CellValueEditorUtility(heyaListGrid.MultiRow) ;
            // Editor helper for heyaGrid's MultiRow.
            heyaGridCellValueEditorHelper = new Utility.CellValueEditorUtility(heyaGrid.MultiRow) ;
            // Editor helper for meisaiGrid's MultiRow.
            meisaiGridCellValueEditorHelper = new Utility.CellValueEditorUtility(meisaiGrid.MultiRow) ;
            // Editor helper for tosoGrid's MultiRow; all four helpers are created after
            // reserveColumnConfig.
            tosoGridCellValueEditorHelper = new Utility.CellValueEditorUtility(tosoGrid.MultiRow);
        }

        /// <summary>
        /// XAML上でデザイナで定義できないものの初期化を行う。
        /// </summary>
        private void settingComponent()
        {
        }
        #endregion

        #region ヒロイコマンドに共通配管で変えるものを登録する
        /// <summary>
        /// ヒロイコマンドに共通配管で変えるものを登録する
        /// Menu/menu.xamlで定義している2つのコマンド
        /// Menu/MofificationProcess.xamlで定義しているコマンド
        /// </summary>
        private void settingLandaniaCommands()
        {
            //Menu/menu.xamlからのボタン
            ribbonOutline.Command = new Command.C010_001_Gaiyo(processMenu);
            // Each ribbon button gets a command object built around the same processMenu, so all
            // navigation from these buttons goes through that single menu processor.
            ribbonTateguPicking.Command = new Command.C010_001_TateguLandania(processMenu);

            //Menu/menu.xaml以外からのボタン
            ribbonShiageList.Command = new Command.C010_001_ShiageList(processMenu, false);
            // The shiage-list and shiage-hyo commands also take a false flag; the other commands
            // in this method take only processMenu.
            ribbonShiagePicking.Command = new Command.C010_001_ShiageLandania(processMenu);
            // Includes a command for this same wood-picking screen, built the same way as the
            // others.
            ribbonMokuzaiPicking.Command = new Command.C010_001_MokuzaiLandania(processMenu);
            // Ribbon command for adding names, built around processMenu.
            ribbonAppendMeisho.Command = new Command.C010_001_AppendMeisho(processMenu);
            // Second of the two commands given the extra false argument.
            ribbonShiageHyo.Command = new Command.C010_001_ShiageHyo(processMenu, false);
            // Error-list command, the last of the ribbon assignments, also built around
            // processMenu.
            ribbonErrorList.Command = new Command.C010_001_Error(processMenu);
        }
        #endregion
    }
}
