/*
 * Code-behind for a ribbon window that connects its view model's commands to handler methods on
 * the window, fills every caption from resource strings, and restores saved user settings once the
 * window loads. initializeDataContext takes the view model from DataContext and assigns one
 * RelayCommand per command property. setWindowText reads that same view model field for the login
 * text and combo titles, so it depends on initializeDataContext having run first. The Loaded
 * handler applies colour, window state, column, status, zoom, shortcut-key and Enter-direction
 * settings, then sets afterShow. Activation reports the window title to processMenu, and Closing
 * cancels the close when onWindowClosing returns false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.UserDataType;
using K_FN_CLIENT.View;
using K_FN_CLIENT.Command;
using K_FN_CLIENT.Resource;
using IG_CLIENT_CUSTOM;
using PRINELIX.Utility;
using SOLREMEX.ViewEnum;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// N010_001_KamokubetsuShukei.xaml の相互作用ロジック
    /// </summary>
    public partial class N010_001_KamokubetsuShukei : KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// 初期化情報
        /// </summary>
        private void initializeDataContext()
        {
            // WindowのDataContextからVmKamokubetsuShukeiを取得
            vmKamokubetsuShukei = (VmKamokubetsuShukei)DataContext;
            ///////////////////////////
            // コマンド作成
            ///////////////////////////
            vmKamokubetsuShukei.WindowToCloseCommand = new RelayCommand
            {
                CanExecuteHandler = WindowToCloseCommand_CanExecute,
                ExecuteHandler = WindowToCloseCommand_Execute
            };

            // Each RelayCommand here gets two instance methods of this window: one decides whether
            // the command can run, the other runs it. Because the delegates point at this window,
            // the view model's commands call back into window code and keep a reference to the
            // window. Adding a command means adding both handlers to the class and assigning them
            // here.
            vmKamokubetsuShukei.SwitchDisplayModeCommand = new RelayCommand
            {
                CanExecuteHandler = SwitchDisplayModeCommand_CanExecute,
                ExecuteHandler = SwitchDisplayModeCommand_Execute
            };

            // The grid field-setting and column-width commands are wired the same way. Their
            // handlers act on the grid owned by this window, not on the view model.
            vmKamokubetsuShukei.KickCommandGridFieldSetting = new RelayCommand
            {
                CanExecuteHandler = KickCommandGridFieldSetting_CanExecute,
                ExecuteHandler = KickCommandGridFieldSetting_Execute
            };

            vmKamokubetsuShukei.ResetGridFieldWidthCommand = new RelayCommand
            {
                CanExecuteHandler = ResetGridFieldWidthCommand_CanExecute,
                ExecuteHandler = ResetGridFieldWidthCommand_Execute
            };

            // Cut, copy, paste, clear, append-rows, undo and redo are each wired to their own
            // handler pair. The ribbon texts for copy, paste, append-line, undo and redo are set
            // in setWindowText.
            vmKamokubetsuShukei.EditCommandCut = new RelayCommand
            {
                CanExecuteHandler = EditCommandCut_CanExecute,
                ExecuteHandler = EditCommandCut_Execute
            };

            vmKamokubetsuShukei.EditCommandCopy = new RelayCommand
            {
                CanExecuteHandler = EditCommandCopy_CanExecute,
                ExecuteHandler = EditCommandCopy_Execute
            };

            vmKamokubetsuShukei.EditCommandPaste = new RelayCommand
            {
                CanExecuteHandler = EditCommandPaste_CanExecute,
                ExecuteHandler = EditCommandPaste_Execute
            };

            vmKamokubetsuShukei.EditCommandClear = new RelayCommand
            {
                CanExecuteHandler = EditCommandClear_CanExecute,
                ExecuteHandler = EditCommandClear_Execute
            };

            vmKamokubetsuShukei.EditCommandAppendRows = new RelayCommand
            {
                CanExecuteHandler = EditCommandAppendRows_CanExecute,
                ExecuteHandler = EditCommandAppendRows_Execute
            };

            vmKamokubetsuShukei.EditCommandUndo = new RelayCommand
            {
                CanExecuteHandler = EditCommandUndo_CanExecute,
                ExecuteHandler = EditCommandUndo_Execute
            };

            vmKamokubetsuShukei.EditCommandRedo = new RelayCommand
            {
                CanExecuteHandler = EditCommandRedo_CanExecute,
                ExecuteHandler = EditCommandRedo_Execute
            };

            // The master reference, name-master reference and append-name reference commands each
            // have separate can-execute and execute handlers. The name-master and append-name
            // ribbon buttons under the master tab are captioned in setWindowText.
            vmKamokubetsuShukei.KickCommandMasterReference = new RelayCommand
            {
                CanExecuteHandler = KickCommandMasterReference_CanExecute,
                ExecuteHandler = KickCommandMasterReference_Execute
            };

            vmKamokubetsuShukei.KickCommandMeishoMasterReference = new RelayCommand
            {
                CanExecuteHandler = KickCommandMeishoMasterReference_CanExecute,
                ExecuteHandler = KickCommandMeishoMasterReference_Execute
            };

            vmKamokubetsuShukei.KickCommandAppendMeishoReference = new RelayCommand
            {
                CanExecuteHandler = KickCommandAppendMeishoReference_CanExecute,
                ExecuteHandler = KickCommandAppendMeishoReference_Execute
            };

            vmKamokubetsuShukei.ReloadMasterDataCommand = new RelayCommand
            {
                CanExecuteHandler = ReloadMasterDataCommand_CanExecute,
                ExecuteHandler = ReloadMasterDataCommand_Execute
            };

            vmKamokubetsuShukei.RefreshDataCommand = new RelayCommand
            {
                CanExecuteHandler = RefreshDataCommand_CanExecute,
                ExecuteHandler = RefreshDataCommand_Execute
            };

            // The move-line select, deselect and insert commands appear next to each other. They
            // match the entries numbered 0 to 2 in the fallback shortcut list built in the Loaded
            // handler.
            vmKamokubetsuShukei.SelectMoveLineCommand = new RelayCommand
            {
                CanExecuteHandler = SelectMoveLineCommand_CanExecute,
                ExecuteHandler = SelectMoveLineCommand_Execute
            };

            vmKamokubetsuShukei.DeselectMoveLineCommand = new RelayCommand
            {
                CanExecuteHandler = DeselectMoveLineCommand_CanExecute,
                ExecuteHandler = DeselectMoveLineCommand_Execute
            };

            vmKamokubetsuShukei.InsertMoveLineCommand = new RelayCommand
            {
                CanExecuteHandler = InsertMoveLineCommand_CanExecute,
                ExecuteHandler = InsertMoveLineCommand_Execute
            };

            vmKamokubetsuShukei.SortBySaimokuCommand = new RelayCommand
            {
                CanExecuteHandler = SortBySaimokuCommand_CanExecute,
                ExecuteHandler = SortBySaimokuCommand_Execute
            };

            vmKamokubetsuShukei.InsertKikakuLineCommand = new RelayCommand
            {
                CanExecuteHandler = InsertKikakuLineCommand_CanExecute,
                ExecuteHandler = InsertKikakuLineCommand_Execute
            };

            vmKamokubetsuShukei.DeleteKikakuLineCommand = new RelayCommand
            {
                CanExecuteHandler = DeleteKikakuLineCommand_CanExecute,
                ExecuteHandler = DeleteKikakuLineCommand_Execute
            };

            // ShukeiCommand, SearchCommand and ReplaceCommand are wired here. In the fallback
            // shortcut list, search and replace are the only entries that carry a default key.
            vmKamokubetsuShukei.ShukeiCommand = new RelayCommand
            {
                CanExecuteHandler = ShukeiCommand_CanExecute,
                ExecuteHandler = ShukeiCommand_Execute
            };

            vmKamokubetsuShukei.SearchCommand = new RelayCommand
            {
                CanExecuteHandler = SearchCommand_CanExecute,
                ExecuteHandler = SearchCommand_Execute
            };

            vmKamokubetsuShukei.ReplaceCommand = new RelayCommand
            {
                CanExecuteHandler = ReplaceCommand_CanExecute,
                ExecuteHandler = ReplaceCommand_Execute
            };

            vmKamokubetsuShukei.ChangeOutputOrderCommand = new RelayCommand
            {
                CanExecuteHandler = ChangeOutputOrderCommand_CanExecute,
                ExecuteHandler = ChangeOutputOrderCommand_Execute
            };

            vmKamokubetsuShukei.ReturnToSelectedCommand = new RelayCommand
            {
                CanExecuteHandler = ReturnToSelectedCommand_CanExecute,
                ExecuteHandler = ReturnToSelectedCommand_Execute
            };

            vmKamokubetsuShukei.EditSuryoCommand = new RelayCommand
            {
                CanExecuteHandler = EditSuryoCommand_CanExecute,
                ExecuteHandler = EditSuryoCommand_Execute
            };

            vmKamokubetsuShukei.KickCommandEditShortCutKey = new RelayCommand
            {
                CanExecuteHandler = KickCommandEditShortCutKey_CanExecute,
                ExecuteHandler = KickCommandEditShortCutKey_Execute
            };

            // The can-execute handler and the execute handler are named differently here. Keep the
            // execute reference matched to the method that actually exists when renaming.
            vmKamokubetsuShukei.SwitchMoveCommandEditRightUnderAllow = new RelayCommand
            {
                CanExecuteHandler = SwitchMoveCommandEditRightUnderAllow_CanExecute,
                ExecuteHandler = SwitcMoveCommandEditRightUnderAllow_Execute
            };
        }

        /// <summary>
        /// コンポーネント関係の設定をします
        /// </summary>
        private void settingComponent()
        {
        }

        /// <summary>
        /// 各画面の文言を設定します
        /// </summary>
        public override void setWindowText()
        {
            // The title set here is also the text passed to processMenu.ActivateNotification in
            // the Activated handler. Changing this resource therefore changes how the window is
            // listed there.
            this.Title = K_FN_CLIENT.Resource.Display.WIN_N010_001;
            close.Header = K_FN_CLIENT.Resource.Display.BTN_CLOSE;
            // Tab headers and button captions join a display text with a BTN_KEYTIP_* resource.
            // The same key-tip suffix is reused by controls on different tabs, so check all its
            // uses before changing a key-tip resource.
            homeTab.Header = K_FN_CLIENT.Resource.Display.TXT_HOME + K_FN_CLIENT.Resource.Display.BTN_KEYTIP_H;
            homeGroup1.Caption = K_FN_CLIENT.Resource.Display.TXT_HENSHU;
            ribbonCopy.Caption = K_FN_CLIENT.Resource.Display.BTN_COPY + K_FN_CLIENT.Resource.Display.BTN_KEYTIP_C;
            ribbonPaste.Caption = K_FN_CLIENT.Resource.Display.BTN_PASTE + K_FN_CLIENT.Resource.Display.BTN_KEYTIP_V;
            ribbonAppendLine.Caption = K_FN_CLIENT.Resource.Display.BTN_APPEND_LINE + K_FN_CLIENT.Resource.Display.BTN_KEYTIP_A;
            ribbonUndo.Caption = K_FN_CLIENT.Resource.Display.BTN_UNDO + K_FN_CLIENT.Resource.Display.BTN_KEYTIP_Z;
            ribbonRedo.Caption = K_FN_CLIENT.Resource.Display.BTN_REDO + K_FN_CLIENT.Resource.Display.BTN_KEYTIP_R;
            ribbonSelectMoveLine.Caption = K_FN_CLIENT.Resource.Display.BTN_SELECT_MOVE_LINE + K_FN_CLIENT.Resource.Display.BTN_KEYTIP_S;
            ribbonDeselectMoveLine.Caption = K_FN_CLIENT.Resource.Display.BTN_RESET_LINE + K_FN_CLIENT.Resource.Display.BTN_KEYTIP_K;
            ribbonInsertMoveLine.Caption = K_FN_CLIENT.Resource.Display.BTN_INS_MOVE_LINE + K_FN_CLIENT.Resource.Display.BTN_KEYTIP_I;
            ribbonSortBySaimoku.Caption = K_FN_CLIENT.Resource.Display.BTN_SORT_SAIMOKU + K_FN_CLIENT.Resource.Display.BTN_KEYTIP_O;
            ribbonInsertKikakuLine.Caption = K_FN_CLIENT.Resource.Display.BTN_INS_KIKAKU_MULTI_LINE + K_FN_CLIENT.Resource.Display.BTN_KEYTIP_N;
            ribbonDeleteKikakuLine.Caption = K_FN_CLIENT.Resource.Display.BTN_DEL_KIKAKU_MULTI_LINE + K_FN_CLIENT.Resource.Display.BTN_KEYTIP_D;
            ribbonShukei.Caption = K_FN_CLIENT.Resource.Display.BTN_SHUKEI + K_FN_CLIENT.Resource.Display.BTN_KEYTIP_U;
            ribbonSearch.Caption = K_FN_CLIENT.Resource.Display.BTN_SEARCH + K_FN_CLIENT.Resource.Display.BTN_KEYTIP_F;
            ribbonReplace.Caption = K_FN_CLIENT.Resource.Display.BTN_REPLACE + K_FN_CLIENT.Resource.Display.BTN_KEYTIP_H;
            homeGroup5.Caption = K_FN_CLIENT.Resource.Display.TXT_SANSHO;
            ribbonMasterReference.Caption = K_FN_CLIENT.Resource.Display.BTN_SANSHO_MASTER + K_FN_CLIENT.Resource.Display.BTN_KEYTIP_M;
            ribbonEditShortCut.Caption = K_FN_CLIENT.Resource.Display.BTN_SHORTCUT_KEY_EDIT + K_FN_CLIENT.Resource.Display.BTN_KEYTIP_S;
            // The Enter-move group holds the right and down buttons. These match the two values of
            // EnterMoveMode that the Loaded handler chooses from a saved setting.
            homeGroup6.Caption = K_FN_CLIENT.Resource.Display.TXT_ENTER_MOVE;
            ribbonRightArrow.Caption = K_FN_CLIENT.Resource.Display.BTN_BACKWARD + K_FN_CLIENT.Resource.Display.BTN_KEYTIP_R;
            ribbonUnderArrow.Caption = K_FN_CLIENT.Resource.Display.BTN_DOWN_ARROW + K_FN_CLIENT.Resource.Display.BTN_KEYTIP_U;
            functionTab.Header = K_FN_CLIENT.Resource.Display.TXT_FUNCTION + K_FN_CLIENT.Resource.Display.BTN_KEYTIP_K;
            ribbonRefreshData.Caption = K_FN_CLIENT.Resource.Display.BTN_REFRESH + K_FN_CLIENT.Resource.Display.BTN_KEYTIP_U;
            ribbonChangeOutputOrder.Caption = K_FN_CLIENT.Resource.Display.BTN_HENKO_KAGAMI_OUTPUT_ORDER + K_FN_CLIENT.Resource.Display.BTN_KEYTIP_K;
            ribbonReturnToSelected.Caption = K_FN_CLIENT.Resource.Display.BTN_RETURN_SHUMOKU_KAMOKU_SHUKE + K_FN_CLIENT.Resource.Display.BTN_KEYTIP_S;
            ribbonEditSuryo.Caption = K_FN_CLIENT.Resource.Display.BTN_HENSHU_SURYO + K_FN_CLIENT.Resource.Display.BTN_KEYTIP_E;
            viewTab.Header = K_FN_CLIENT.Resource.Display.TXT_DISP + K_FN_CLIENT.Resource.Display.BTN_KEYTIP_D;
            ribbonStandardDisplay.Caption = K_FN_CLIENT.Resource.Display.BTN_DISP_HYOJUN + K_FN_CLIENT.Resource.Display.BTN_KEYTIP_H;
            ribbonNameAllDisplay.Caption = K_FN_CLIENT.Resource.Display.BTN_DISP_ZEN_MEISHO + K_FN_CLIENT.Resource.Display.BTN_KEYTIP_M;
            ribbonKamokuDisplay.Caption = K_FN_CLIENT.Resource.Display.BTN_DISP_KAMOKU_SHUKEI + K_FN_CLIENT.Resource.Display.BTN_KEYTIP_A;
            ribbonSuryoDisplay.Caption = K_FN_CLIENT.Resource.Display.BTN_DISP_SURYO + K_FN_CLIENT.Resource.Display.BTN_KEYTIP_S;
            ribbonTankaDisplay.Caption = K_FN_CLIENT.Resource.Display.BTN_DISP_TANKA + K_FN_CLIENT.Resource.Display.BTN_KEYTIP_K;
            ribbonCustom1Display.Caption = K_FN_CLIENT.Resource.Display.BTN_DISP_CUSTOM1 + K_FN_CLIENT.Resource.Display.BTN_KEYTIP_D;
            ribbonCustom2Display.Caption = K_FN_CLIENT.Resource.Display.BTN_DISP_CUSTOM2 + K_FN_CLIENT.Resource.Display.BTN_KEYTIP_E;
            ribbonDisplaySetting.Caption = K_FN_CLIENT.Resource.Display.BTN_SETEI_GAMEN + K_FN_CLIENT.Resource.Display.BTN_KEYTIP_G;
            ribbonResetColumnSize.Caption = K_FN_CLIENT.Resource.Display.BTN_STANDARD_WIDTH + K_FN_CLIENT.Resource.Display.BTN_KEYTIP_U;
            masterTab.Header = K_FN_CLIENT.Resource.Display.TXT_MASTER + K_FN_CLIENT.Resource.Display.BTN_KEYTIP_M;
            masterGroup1.Caption = K_FN_CLIENT.Resource.Display.TXT_MEISHO_MASTER;
            ribbonNameMasterShiageMeisho.Caption = K_FN_CLIENT.Resource.Display.BTN_SHIAGE_MEISHO + K_FN_CLIENT.Resource.Display.BTN_KEYTIP_H;
            ribbonNameMasterKikakuMeisho.Caption = K_FN_CLIENT.Resource.Display.BTN_KIKAKU_MEISHO + K_FN_CLIENT.Resource.Display.BTN_KEYTIP_N;
            masterGroup2.Caption = K_FN_CLIENT.Resource.Display.TXT_APPEND_MEISHO;
            ribbonNameAppendShiageMeisho.Caption = K_FN_CLIENT.Resource.Display.BTN_SHIAGE_MEISHO + K_FN_CLIENT.Resource.Display.BTN_KEYTIP_H;
            ribbonNameAppendKikakuMeisho.Caption = K_FN_CLIENT.Resource.Display.BTN_KIKAKU_MEISHO + K_FN_CLIENT.Resource.Display.BTN_KEYTIP_N;
            ribbonMasterRefresh.Caption = K_FN_CLIENT.Resource.Display.BTN_KOSHIN_KBN_KAMOKU + K_FN_CLIENT.Resource.Display.BTN_KEYTIP_U;
            // The function-key buttons take their whole content from F-key resources and get no
            // key-tip suffix.
            func01.Content = K_FN_CLIENT.Resource.Display.F01_MASTER;
            func06.Content = K_FN_CLIENT.Resource.Display.F06_TANKA;
            func08.Content = K_FN_CLIENT.Resource.Display.F08_HYOJUN;
            func09.Content = K_FN_CLIENT.Resource.Display.F09_MEISHO;
            func11.Content = K_FN_CLIENT.Resource.Display.F11_KAMOKU;
            func12.Content = K_FN_CLIENT.Resource.Display.F12_SURYO;
            // The login label is built with string.Format from the TXT_FMT_LOGIN resource and
            // vmKamokubetsuShukei.LoginUserName. This is why the view model field must already be
            // set when setWindowText runs.
            this.loginInfo.Content = string.Format(K_FN_CLIENT.Resource.Display.TXT_FMT_LOGIN, vmKamokubetsuShukei.LoginUserName);
            // The total-quantity element is collapsed every time the texts are applied. Any code
            // that shows it must run after this method.
            this.totalSuryo.Visibility = Visibility.Collapsed;

            // 表示文言設定
            vmKamokubetsuShukei.ComboTitleCode = K_FN_CLIENT.Resource.Display.TXT_COMBOTITLE_CODE;
            // The combo titles are stored on the view model instead of on a control, unlike the
            // other texts in this method.
            vmKamokubetsuShukei.ComboTitleName = K_FN_CLIENT.Resource.Display.TXT_COMBOTITLE_NAME;
            bukenInfo.Header = K_FN_CLIENT.Resource.Display.TXT_BUKEN_INFO;
            // The reference-related labels depend on the static connection flag
            // IsReferenceModeClient, which is read fresh on each call to setWindowText.
            SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }

        /// <summary>
        /// The Loaded handler restores saved settings in a fixed order. Colour comes first, then
        /// window state, columns and status. Next come zoom and shortcut keys, and finally the
        /// Enter direction and focus. afterShow is set only at the end, so work gated on that flag
        /// waits until all of this is done.
        /// </summary>
        private void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // The colour configuration is loaded before layout and column settings are applied.
            loadApplyColorConfig();

            // 初期化設定情報により最大化する
            applyWindowState();

            // 列設定情報をフォームに反映する
            applyColumnConfig();

            // The status configuration is applied after the column settings.
            this.loadApplyStatusConfig();

            // ズーム%適用
            double zoom = K_FN_CLIENT.Properties.Settings.Default.N010_001_KAMOKUBETSU_ZOOM_PERSENT;
            vmKamokubetsuShukei.ZoomPersent = zoom;
            shukeiEditGrid.SetZoomPersent(zoom);

            // ショートカットキー設定画面の情報を取得する
            string vmEditShortCutKeyString = K_FN_CLIENT.Properties.Settings.Default.KAMOKUBETSU_SHORT_CUT_KEY_LIST;
            // An empty or whitespace setting skips deserialization entirely. In that case
            // vmEditShortCutKeyList keeps whatever value it already had when registShortCutKey
            // runs.
            if(!string.IsNullOrWhiteSpace(vmEditShortCutKeyString))
            {
                // A stored string that fails to deserialize for any reason does not stop loading.
                // The catch replaces the list with a default XML list of the same type.
                try
                {
                    vmEditShortCutKeyList = PRINELIX.Utility.XmlSerializerUtility.StringToInstance<List<VmEditShortCutKeyInf>>(vmEditShortCutKeyString);
                }
                catch
                {
                    // 設定値が壊れている場合は初期の状態に戻す
                    string ini = @"<?xml version=""1.0"" encoding=""utf-8""?>
<ArrayOfVmEditShortCutKeyInf xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"">
  <VmEditShortCutKeyInf>
    <kinouMeishou>移動行選択</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>0</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>移動行選択解除</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>1</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>行挿入（移動）</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>2</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>細目順ソート</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>3</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>規格複数行挿入</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>4</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>規格複数行削除</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>5</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>集計</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>6</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>検索</kinouMeishou>
    <modifierKey>Control</modifierKey>
    <key>F</key>
    <kinouNum>7</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>置換</kinouMeishou>
    <modifierKey>Control</modifierKey>
    <key>T</key>
    <kinouNum>8</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>マスター参照</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>9</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>ショートカットキー編集</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>10</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>最新の情報に更新</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>11</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>科目鑑データ出力順変更</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>12</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>種目・科目・集計選択時に戻す</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>13</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>標準表示</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>15</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>名称全表示</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>16</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>科目集計表示</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>17</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>数量表示</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>18</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>単価・備考表示</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>19</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>Enter移動→</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>20</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>Enter移動↓</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>21</kinouNum>
  </VmEditShortCutKeyInf>
</ArrayOfVmEditShortCutKeyInf>";
                    // The fallback is parsed by the same serializer into
                    // List<VmEditShortCutKeyInf>, so later code sees the same shape either way. In
                    // that list, only the search entry (Control+F) and the replace entry
                    // (Control+T) have a modifier and key; every other entry uses None for both.
                    vmEditShortCutKeyList = PRINELIX.Utility.XmlSerializerUtility.StringToInstance<List<VmEditShortCutKeyInf>>(ini);
                }
            }
            // ショートカットキー設定を適用
            registShortCutKey();
            // Commandの作成
            createEdtitShortCutKeyCommand();

            //EnterMove方向設定を適用
            if (K_FN_CLIENT.Properties.Settings.Default.N010_KAMOKUBETSU_SHUKEI_SWITCH_ENTER_MODE)
            {
                // A true setting selects moving right after Enter; false selects moving down. The
                // two branches cover every value of the boolean.
                vmKamokubetsuShukei.EnterMoveMode = N010_SWITCH_MOVE_ENTER_MODE.CURSORL_RIGHT_MOVE;
            }
            else
            {
                // Moving down is the default whenever the saved setting is false.
                vmKamokubetsuShukei.EnterMoveMode = N010_SWITCH_MOVE_ENTER_MODE.CURSORL_UNDER_MOVE;
            }

            //DTO取得後のフォーカス制御
            initializeFocus();

            //Show後の処理は画面表示後に行いたいため、フラグで制御する。
            this.afterShow = true;
        }

        /// <summary>
        /// 初期化設定情報より画面を最大化する
        /// </summary>
        private void applyWindowState()
        {
            // The saved flag decides between maximized and normal state only. No size or position
            // is restored here.
            bool kagamiInit = K_FN_CLIENT.Properties.Settings.Default.KAMOKUBETSU_INIT_SIZE;

            // True maximizes the window on load; false forces the normal state, even if XAML set
            // something else.
            if (kagamiInit == true)
            {
                this.WindowState = WindowState.Maximized;
            }
            else
            {
                this.WindowState = WindowState.Normal;
            }
        }

        /// <summary>
        /// プロセス管理一覧に通知
        /// </summary>
        private void KXamRibbonWindow_Activated(object sender, EventArgs e)
        {
            // Every activation sends the current title and this window instance to processMenu.
            // This keeps its list pointed at the window that was activated most recently.
            processMenu.ActivateNotification(this.Title, this);
        }

        /// <summary>
        /// ウィンドウを閉じる時に起こるイベント
        /// </summary>
        private async void KXamRibbonWindow_Closing(object sender, CancelEventArgs e)
        {
            //　編集チェック・保存
            e.Cancel = !await this.onWindowClosing();
        }

        // 重複保存防止のためのフラグ
        private bool isProcessing { get; set; }

        #region 画面の編集状態を取得する
        #endregion
    }
}
