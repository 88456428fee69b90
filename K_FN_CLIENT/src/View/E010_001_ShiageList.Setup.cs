/*
 * Binds the ribbon and context-menu commands of the view model to this window's handlers, and
 * hides ribbon and menu parts according to the call kind and the cost-BIM flag. It also builds the
 * commands that wrap the process menu reference, and sets the window state from user settings. The
 * Loaded, Activated and Closing handlers coordinate with paramProcessMenu. These members share
 * paramCallKbn, paramProcessMenu, paramCostBim, vmShiageList and displayModeSetting. vmShiageList
 * must be assigned before initializeDataContext or settingLandaniaCommands runs, because both
 * dereference it on their first statement.
 */
using System;
using System.ComponentModel;
using System.Runtime.Remoting.Contexts;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Xaml;
using IG_CLIENT_CUSTOM;
using GALBELOR.Constant;
using GALBELOR.Utility;
using SOLRADOR;
using K_FN_CLIENT.Command;
using K_FN_CAD_CLIENT;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Utility;
using K_FN_CLIENT.Properties;
using System.Windows.Interop;
using CADBuilderLib;
using System.Reflection.Emit;


namespace K_FN_CLIENT.View
{
    /// <summary>
    /// E010_001_ShiageList.xaml の相互作用ロジック
    /// </summary>
    public partial class E010_001_ShiageList : KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// 呼出区分
        /// </summary>
        public FnCommonConstant.CALL_KBN paramCallKbn { get; set; } = FnCommonConstant.CALL_KBN.IKKATSU;

        /// <summary>
        /// 施工報告書連携の為、クラス参照
        /// </summary>
        private C010_001_ProcessMenu paramProcessMenu { get; set; } = null;

        /// <summary>
        /// 原価BIM表示状態
        /// </summary>
        private bool paramCostBim { get; set; } = false;

        /// <summary>
        /// 施工リスト画面用 ViewModel
        /// </summary>
        private VmShiageList vmShiageList { get; set; }

        /// <summary>
        /// メッセージタイトル
        /// </summary>
        private string msgTitle { get; set; }


        /// <summary>
        /// dataContext を初期化します
        /// </summary>
        private void initializeDataContext()
        {
            // Commandクラスのバインド等
            this.vmShiageList.EditCommandCut                    = new RelayCommand { CanExecuteHandler = this.EditCommandCut_CanExecute, ExecuteHandler = this.EditCommandCut_Execute };
            // Each RelayCommand pairs a CanExecute predicate with an Execute handler on this
            // window. All of these assignments dereference vmShiageList, so it must be non-null
            // before this method starts, or the first assignment throws NullReferenceException.
            this.vmShiageList.EditCommandCopy                   = new RelayCommand { CanExecuteHandler = this.EditCommandCopy_CanExecute, ExecuteHandler = this.EditCommandCopy_Execute };
            this.vmShiageList.EditCommandPaste                  = new RelayCommand { CanExecuteHandler = this.EditCommandPaste_CanExecute, ExecuteHandler = this.EditCommandPaste_Execute };
            this.vmShiageList.EditCommandInsertBlankRow         = new RelayCommand { CanExecuteHandler = this.EditCommandInsertBlankRow_CanExecute, ExecuteHandler = this.EditCommandInsertBlankRow_Execute };
            this.vmShiageList.EditCommandInsertCopiedRows       = new RelayCommand { CanExecuteHandler = this.EditCommandInsertCopiedRows_CanExecute, ExecuteHandler = this.EditCommandInsertCopiedRows_Execute };
            this.vmShiageList.EditCommandClear                  = new RelayCommand { CanExecuteHandler = this.EditCommandClear_CanExecute, ExecuteHandler = this.EditCommandClear_Execute };
            this.vmShiageList.EditCommandDeleteRows             = new RelayCommand { CanExecuteHandler = this.EditCommandDeleteRows_CanExecute, ExecuteHandler = this.EditCommandDeleteRows_Execute };
            this.vmShiageList.EditCommandAppendRows             = new RelayCommand { CanExecuteHandler = this.EditCommandAppendRows_CanExecute, ExecuteHandler = this.EditCommandAppendRows_Execute };
            this.vmShiageList.EditCommandUndo                   = new RelayCommand { CanExecuteHandler = this.EditCommandUndo_CanExecute, ExecuteHandler = this.EditCommandUndo_Execute };
            this.vmShiageList.EditCommandRedo                   = new RelayCommand { CanExecuteHandler = this.EditCommandRedo_CanExecute, ExecuteHandler = this.EditCommandRedo_Execute };
            this.vmShiageList.FilterCommand                     = new RelayCommand { CanExecuteHandler = this.FilterCommand_CanExecute, ExecuteHandler = this.FilterCommand_Execute };
            this.vmShiageList.SearchCommand                     = new RelayCommand { CanExecuteHandler = this.SearchCommand_CanExecute, ExecuteHandler = this.SearchCommand_Execute };
            this.vmShiageList.ReplaceCommand                    = new RelayCommand { CanExecuteHandler = this.ReplaceCommand_CanExecute, ExecuteHandler = this.ReplaceCommand_Execute };
            this.vmShiageList.KickCommandMasterReference        = new RelayCommand { CanExecuteHandler = this.KickCommandMasterReference_CanExecute, ExecuteHandler = this.KickCommandMasterReference_Execute };
            this.vmShiageList.KickCommandShiageListFile         = new RelayCommand { CanExecuteHandler = this.KickCommandShiageListFile_CanExecute, ExecuteHandler = this.KickCommandShiageListFile_Execute };
            this.vmShiageList.KickCommandOtherBukenSanshou      = new RelayCommand { CanExecuteHandler = this.KickCommandOtherBukenSanshou_CanExecute, ExecuteHandler = this.KickCommandOtherBukenSanshou_Execute };
            this.vmShiageList.KickCommandEditShortCutKey        = new RelayCommand { CanExecuteHandler = this.KickCommandEditShortCutKey_CanExecute, ExecuteHandler = this.KickCommandEditShortCutKey_Execute };
            this.vmShiageList.SwitchMoveCommandEditRightUnderAllow  = new RelayCommand { CanExecuteHandler = this.SwitchMoveCommandEditRightUnderAllow_CanExecute, ExecuteHandler = this.SwitcMoveCommandEditRightUnderAllow_Execute };
            this.vmShiageList.AppendBuiCommand                  = new RelayCommand { CanExecuteHandler = this.AppendBuiCommand_CanExecute, ExecuteHandler = this.AppendBuiCommand_Execute };
            this.vmShiageList.ShiageTransferCommand             = new RelayCommand { CanExecuteHandler = this.ShiageTransferCommand_CanExecute, ExecuteHandler = this.ShiageTransferCommand_Execute };
            this.vmShiageList.KetsugoSetCommand                 = new RelayCommand { CanExecuteHandler = this.KetsugoSetCommand_CanExecute, ExecuteHandler = this.KetsugoSetCommand_Execute };
            this.vmShiageList.LandaniaUnusedListSearchCommand      = new RelayCommand { CanExecuteHandler = this.LandaniaUnusedListSearchCommand_CanExecute, ExecuteHandler = this.LandaniaUnusedListSearchCommand_Execute };
            this.vmShiageList.ShiageListInfUpdateCommand        = new RelayCommand { CanExecuteHandler = this.ShiageListInfUpdateCommand_CanExecute, ExecuteHandler = this.ShiageListInfUpdateCommand_Execute };
            this.vmShiageList.AttachTagCommand                  = new RelayCommand { CanExecuteHandler = this.AttachTagCommand_CanExecute, ExecuteHandler = this.AttachTagCommand_Execute };
            this.vmShiageList.DetachTagCommand                  = new RelayCommand { CanExecuteHandler = this.DetachTagCommand_CanExecute, ExecuteHandler = this.DetachTagCommand_Execute };
            this.vmShiageList.SaimokuCopyCommand                = new RelayCommand { CanExecuteHandler = this.SaimokuCopyCommand_CanExecute, ExecuteHandler = this.SaimokuCopyCommand_Execute };
            this.vmShiageList.SaimokuClearCommand               = new RelayCommand { CanExecuteHandler = this.SaimokuClearCommand_CanExecute, ExecuteHandler = this.SaimokuClearCommand_Execute };
            this.vmShiageList.SwitchDisplayModeCommand          = new RelayCommand { CanExecuteHandler = this.SwitchDisplayModeCommand_CanExecute, ExecuteHandler = this.SwitchDisplayModeCommand_Execute };
            // This command reuses SwitchDisplayModeCommand_Execute, so the target mode comes only
            // from the command parameter. Only its CanExecute predicate is separate from the plain
            // display-mode command.
            this.vmShiageList.SwitchDisplayModeSaimokuCommand = new RelayCommand { CanExecuteHandler = this.SwitchDisplayModeSaimokuCommand_CanExecute, ExecuteHandler = this.SwitchDisplayModeCommand_Execute };
            this.vmShiageList.KickCommandGridFieldSetting       = new RelayCommand { CanExecuteHandler = this.KickCommandGridFieldSetting_CanExecute, ExecuteHandler = this.KickCommandGridFieldSetting_Execute };
            this.vmShiageList.ResetGridFieldWidthCommand        = new RelayCommand { CanExecuteHandler = this.ResetGridFieldWidthCommand_CanExecute, ExecuteHandler = this.ResetGridFieldWidthCommand_Execute };
            this.vmShiageList.KoSaimokuDispCommand              = new RelayCommand { CanExecuteHandler = this.KoSaimokuDispCommand_CanExecute, ExecuteHandler = this.KoSaimokuDispCommand_Execute };
            this.vmShiageList.KickCommandMeishoMasterReference  = new RelayCommand { CanExecuteHandler = this.KickCommandMeishoMasterReference_CanExecute, ExecuteHandler = this.KickCommandMeishoMasterReference_Execute };
            // This command only forwards to LandaniaCommandAppendMeisho, which
            // settingLandaniaCommands creates; before that method runs, the forwarded command does
            // not exist.
            this.vmShiageList.KickCommandAppendMeishoReference  = new RelayCommand { CanExecuteHandler = this.KickCommandAppendMeishoReference_CanExecute, ExecuteHandler = this.KickCommandAppendMeishoReference_Execute };
            this.vmShiageList.KickCommandTaniMaster             = new RelayCommand { CanExecuteHandler = this.KickCommandTaniMaster_CanExecute, ExecuteHandler = this.KickCommandTaniMaster_Execute };
            this.vmShiageList.ReloadMasterDataCommand           = new RelayCommand { CanExecuteHandler = this.ReloadMasterDataCommand_CanExecute, ExecuteHandler = this.ReloadMasterDataCommand_Execute };
            this.vmShiageList.MasterOutputCommand               = new RelayCommand { CanExecuteHandler = this.MasterOutputCommand_CanExecute, ExecuteHandler = this.MasterOutputCommand_Execute };
            this.vmShiageList.KickCommandPrint                  = new RelayCommand { CanExecuteHandler = this.KickCommandPrint_CanExecute, ExecuteHandler = this.KickCommandPrint_Execute };

            this.vmShiageList.SwitchLandaniaModeCommand            = new RelayCommand { CanExecuteHandler = this.SwitchLandaniaModeCommand_CanExecute, ExecuteHandler = this.SwitchLandaniaModeCommand_Execute };
            // Closing through this command calls Close, so it takes the same path as any other
            // close, through KXamRibbonWindow_Closing.
            this.vmShiageList.WindowToCloseCommand = new RelayCommand { CanExecuteHandler = this.WindowToCloseCommand_CanExecute, ExecuteHandler = this.WindowToCloseCommand_Execute };

        }

        /// <summary>
        /// 画面を閉じるコマンドの実行可否
        /// </summary>
        private bool WindowToCloseCommand_CanExecute(object parameter)
        {
            // Closing is allowed in every state.
            return true;
        }

        /// <summary>
        /// 画面を閉じるコマンド
        /// </summary>
        private void WindowToCloseCommand_Execute(object parameter)
        {
            // Close raises the Closing event, so KXamRibbonWindow_Closing runs next and may hide
            // the window and hand the close over to paramProcessMenu.
            this.Close();
        }

        /// <summary>
        /// 列幅を標準に戻すコマンドの実行可否
        /// </summary>
        private bool ResetGridFieldWidthCommand_CanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// 列幅を標準に戻すコマンド
        /// </summary>
        private void ResetGridFieldWidthCommand_Execute(object parameter)
        {
            // Column widths are reset before the following applyColumnConfig call, so that call
            // works from the reset settings and not from the widths currently shown.
            this.resetColumnWidthSetting();
            // Called with no mode argument, unlike the display-mode switch, which passes the
            // requested mode.
            this.applyColumnConfig();
        }

        /// <summary>
        /// 名称マスタ参照コマンドの実行可否
        /// </summary>
        private bool KickCommandMeishoMasterReference_CanExecute(object parameter)
        {
            // Always enabled; the matching Execute handler is not shown here.
            return true;
        }

        /// <summary>
        /// 最新名称反映コマンドの実行可否
        /// </summary>
        private bool ReloadMasterDataCommand_CanExecute(object parameter)
        {
            // Always enabled, like the other plain Kick and Reload predicates in this file.
            return true;
        }

        /// <summary>
        /// マスタ出力コマンドの実行可否
        /// </summary>
        private bool MasterOutputCommand_CanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// 表示モード切替コマンドの実行可否
        /// </summary>
        private bool SwitchDisplayModeCommand_CanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// 細目表示モード切替コマンドの実行可否
        /// </summary>
        private bool SwitchDisplayModeSaimokuCommand_CanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// 表示モード切替コマンド（F010_006 の表示モード切替と同じ手順）
        /// </summary>
        private void SwitchDisplayModeCommand_Execute(object parameter)
        {
            // The type test ignores null and any parameter that is not an E010_DISPLAY_MODE, so a
            // binding without a suitable CommandParameter does nothing.
            if (parameter is SOLREMEX.ViewEnum.E010_DISPLAY_MODE)
            {
                var reqMode = (SOLREMEX.ViewEnum.E010_DISPLAY_MODE)parameter;
                // Requesting the mode that is already active does nothing; the current column
                // state is neither written back nor reapplied.
                if (this.displayModeSetting != reqMode)
                {
                    // 現在の列状態を設定へ反映する
                    this.synchronizedToColumnConfig(this.displayModeSetting);
                    // 列の表示状態と列構成を切り替える
                    this.resetColumnVisibles(reqMode);
                    // The order matters. The column state is first written under the mode being
                    // left, then the new mode's visibility and configuration are applied. Example:
                    // switching from mode A to mode B first syncs A, then resets visibles for B,
                    // then applies B.
                    this.applyColumnConfig(reqMode);
                    // displayModeSetting is updated only after the column switch. Because of this,
                    // the earlier synchronizedToColumnConfig call still received the old mode.
                    this.displayModeSetting = reqMode;
                    // The view model's DisplayMode is kept equal to displayModeSetting so that
                    // bound ribbon state follows the switch.
                    this.vmShiageList.DisplayMode = reqMode;
                }
            }
        }

        /// <summary>
        /// 細目複写コマンド
        /// </summary>
        private void SaimokuCopyCommand_Execute(object parameter)
        {
            // Passes this window, the BUKEN_NM of the selected project from the DObjClientUserInfo
            // singleton, and kicker type SHUKEI. If SelectedBuken is null, this line throws.
            E010_003_CopySaimoku.Execute(this, SOLREMEX.DataObject.DObject.DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM, FnCommonConstant.SAIMOKU_COPY_KICKER_TYPE.SHUKEI);
        }

        /// <summary>
        /// 細目クリアコマンドの実行可否（細目複写と同じ条件）
        /// </summary>
        private bool SaimokuClearCommand_CanExecute(object parameter)
        {
            // Clearing is enabled exactly when copying is, because both act on the same selected
            // rows.
            return this.SaimokuCopyCommand_CanExecute(parameter);
        }

        /// <summary>
        /// 細目クリアコマンド（選択行の細目を空にする）
        /// </summary>
        private void SaimokuClearCommand_Execute(object parameter)
        {
            // Only selected rows are touched. With an empty selection the loop does not run and
            // nothing changes.
            foreach (VmShiageListInf inf in this.shiageListGrid.CollectSelectionData<VmShiageListInf>())
            {
                // addSaimokuBlankline is called once per row, so each selected row receives its
                // own return value.
                inf.SaimokuInf = this.addSaimokuBlankline();
            }
        }

        /// <summary>
        /// 列表示設定コマンドの実行可否
        /// </summary>
        private bool KickCommandGridFieldSetting_CanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// 列表示設定コマンド（設定画面を表示し、変更された場合は列設定を再適用する）
        /// </summary>
        private async void KickCommandGridFieldSetting_Execute(object parameter)
        {
            // Writes the visible column state for the current mode into the configuration before
            // the setting screen opens.
            this.synchronizedToColumnConfig(this.displayModeSetting);
            // Saves with ONLY_DISPLAY_MODE, so the state just synchronized is persisted before the
            // screen below is shown.
            this.saveConfig(SAVE_CONFIG_TYPE.ONLY_DISPLAY_MODE);
            // The grid is reloaded only when the setting screen returns true. On false, the
            // current colors and columns stay as they are.
            if (await Z660_001_SettingGamen.Execute(this, FnCommonConstant.GAMEN_SETTING_TYPE.SHIAGEHIROI, false))
            {
                // Colors are reloaded first, then the column configuration is loaded with false
                // and applied. The apply step runs last, so it uses the freshly loaded
                // configuration.
                this.loadApplyColorConfig();
                this.loadColumnConfig(false);
                this.applyColumnConfig();
            }
        }

        /// <summary>
        /// 子細目表示コマンドの実行可否
        /// </summary>
        private bool KoSaimokuDispCommand_CanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// 子細目表示コマンド（表示を切り替え、細目列を再表示する）
        /// </summary>
        private void KoSaimokuDispCommand_Execute(object parameter)
        {
            // Toggles the flag, so running the command twice returns to the original display.
            // saimokuColumnVisibility then applies the new flag to the columns.
            this.flgKoSaimokuDisp = !this.flgKoSaimokuDisp;
            this.saimokuColumnVisibility();
        }

        /// <summary>
        /// 名称追加参照コマンドの実行可否
        /// </summary>
        private bool KickCommandAppendMeishoReference_CanExecute(object parameter)
        {
            // The null check covers the time before settingLandaniaCommands has run. After that,
            // the wrapped command's own CanExecute decides.
            return this.vmShiageList.LandaniaCommandAppendMeisho != null && this.vmShiageList.LandaniaCommandAppendMeisho.CanExecute(parameter);
        }

        /// <summary>
        /// 名称追加参照コマンド
        /// </summary>
        private void KickCommandAppendMeishoReference_Execute(object parameter)
        {
            // Calls the wrapped command directly. This depends on CanExecute having returned true,
            // because a null LandaniaCommandAppendMeisho would throw here.
            this.vmShiageList.LandaniaCommandAppendMeisho.Execute(parameter);
        }

        /// <summary>
        /// 単位マスタ参照コマンドの実行可否
        /// </summary>
        private bool KickCommandTaniMaster_CanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// 単位マスタ参照コマンド
        /// </summary>
        private void KickCommandTaniMaster_Execute(object parameter)
        {
            // Opens master reference with kind TANI through the shared
            // paramProcessMenu_MasterReference helper.
            this.paramProcessMenu_MasterReference(SOLREMEX.ViewEnum.E010_MASTER_SHUBETSU.TANI);
        }

        /// <summary>
        /// 印刷コマンドの実行可否
        /// </summary>
        private bool KickCommandPrint_CanExecute(object parameter)
        {
            // Printing requires a process menu. A window opened without one keeps this command
            // disabled.
            return this.paramProcessMenu != null;
        }

        /// <summary>
        /// 印刷コマンド（帳票印刷画面を表示する）
        /// </summary>
        private async void KickCommandPrint_Execute(object parameter)
        {
            // The handler is async void. Awaiting returns control to the dispatcher while the
            // print screen for paramProcessMenu is running.
            await P010_001_PrintChohyo.Execute(this.paramProcessMenu);
        }


        /// <summary>
        /// コンポーネントを設定します
        /// </summary>
        private void settingComponent()
        {
            // common settings for each grid
            this.shiageListGrid.SettingDefaultProperties();

            // These assignments follow SettingDefaultProperties, so they override whatever hook
            // keys that call set. No paste, next-focus, cell-next or cell-move key is hooked
            // afterwards.
            this.shiageListGrid.HookPasteActionKey = null;

            this.shiageListGrid.HookNextFocusActionKey = null;


            this.shiageListGrid.HookCellNextActionKey = null;


            this.shiageListGrid.HookCellMoveActionKey = null;

        }

        /// <summary>
        /// メニュー表示制御を設定します
        /// </summary>
        private void dispRibbonMenuSettings()
        {
            // Each call kind collapses its own set of ribbon groups, tabs, menu items and
            // separators. This method only collapses and never makes anything visible, so elements
            // not listed keep their declared visibility. Kinds with no case, such as SHIAGE_SAN,
            // SHIAGE_SAN_B and KOKUJI, hide nothing here.
            switch (this.paramCallKbn)
            {
                // IKKATSU is also the initial value of paramCallKbn, so a window opened without
                // setting the call kind gets this layout.
                case FnCommonConstant.CALL_KBN.IKKATSU:
                    this.homeGroup2.Visibility = Visibility.Collapsed;
                    this.ribbonShiageListFile.Visibility = Visibility.Collapsed;
                    this.ribbonOtherBukenRefer.Visibility = Visibility.Collapsed;
                    this.ribbonShiageCodeTransfer.Visibility = Visibility.Collapsed;
                    this.ribbonUnitingSet.Visibility = Visibility.Collapsed;
                    this.ribbonUnusedDataSearch.Visibility = Visibility.Collapsed;
                    this.ribbonShiageListInfUpdate.Visibility = Visibility.Collapsed;
                    this.ribbonDetailsCopy.Visibility = Visibility.Collapsed;
                    this.ribbonDetailsClear.Visibility = Visibility.Collapsed;
                    this.functionGroup2.Visibility = Visibility.Collapsed;
                    this.ribbonDetailsDisp.Visibility = Visibility.Collapsed;
                    this.masterGroup2.Visibility = Visibility.Collapsed;
                    this.landaniaTab.Visibility = Visibility.Collapsed;
                    this.functionGroup3.Visibility = Visibility.Collapsed;
                    this.ribbonPdf.Visibility = Visibility.Collapsed;

                    this.menuDisplayToSaimoku.Visibility = Visibility.Collapsed;

                    // 一括起動の場合の制御
                    this.menuFilter.Visibility = Visibility.Collapsed;
                    this.menuSearch.Visibility = Visibility.Collapsed;
                    this.menuReplace.Visibility = Visibility.Collapsed;

                    // 2019/10/17 生憎のカバレッジ挙動上で不都合になったので表示制御してみます
                    this.menuSaimokuCopy.Visibility = Visibility.Collapsed;
                    this.menuSaimokuClear.Visibility = Visibility.Collapsed;
                    this.sep4.Visibility = Visibility.Collapsed;
                    this.sep5.Visibility = Visibility.Collapsed;
                    break;

                // MOKUROKU_FILTER also makes applyWindowState maximize the window.
                case FnCommonConstant.CALL_KBN.MOKUROKU_FILTER:
                    // 目録生成での起動の場合の制御  
                    this.ribbonFilter.Visibility = Visibility.Collapsed;
                    this.ribbonShiageListInfUpdate.Visibility = Visibility.Collapsed;
                    this.printTab.Visibility = Visibility.Collapsed;
                    this.menuFilter.Visibility = Visibility.Collapsed;
                    break;

                case FnCommonConstant.CALL_KBN.KETSUGO_ALIGN:
                    this.ribbonUnitingSet.Visibility = Visibility.Collapsed;
                    this.printTab.Visibility = Visibility.Collapsed;
                    break;

                // This kind hides the most. The home, function and master tabs are collapsed, and
                // every edit item of the context menu is collapsed too.
                case FnCommonConstant.CALL_KBN.MEISHO_TEMP:
                    // フィルタ条件編集→一時的に施工リストから名称を追加する 初回表示で使用する
                    // 初回表示
                    this.homeTab.Visibility = Visibility.Collapsed;
                    this.functionTab.Visibility = Visibility.Collapsed;
                    this.ribbonDetailsDisp.Visibility = Visibility.Collapsed;
                    this.masterTab.Visibility = Visibility.Collapsed;
                    this.meishoTsuikaTab.Visibility = Visibility.Collapsed;
                    this.landaniaTab.Visibility = Visibility.Collapsed;
                    this.printTab.Visibility = Visibility.Collapsed;
                    this.functionGroup3.Visibility = Visibility.Collapsed;
                    this.ribbonPdf.Visibility = Visibility.Collapsed;

                    // offScreenMasterReferenceGrid.
                    this.menuMasterReference.Visibility = Visibility.Collapsed;
                    this.menuAppendRows.Visibility = Visibility.Collapsed;
                    this.menuCut.Visibility = Visibility.Collapsed;
                    this.menuCopy.Visibility = Visibility.Collapsed;
                    this.menuPaste.Visibility = Visibility.Collapsed;
                    this.menuInsertBlankRow.Visibility = Visibility.Collapsed;
                    this.menuInsertCopiedRows.Visibility = Visibility.Collapsed;
                    this.menuClear.Visibility = Visibility.Collapsed;
                    this.menuDeleteRows.Visibility = Visibility.Collapsed;

                    // 2019/10/17 追加 ribMenuSansaku 表示制御
                    this.menuDisplayToSaimoku.Visibility = Visibility.Collapsed;
                    this.menuFilter.Visibility = Visibility.Collapsed;
                    this.menuSearch.Visibility = Visibility.Collapsed;
                    this.menuReplace.Visibility = Visibility.Collapsed;
                    this.menuSaimokuCopy.Visibility = Visibility.Collapsed;
                    this.menuSaimokuClear.Visibility = Visibility.Collapsed;

                    this.sep1.Visibility = Visibility.Collapsed;
                    this.sep2.Visibility = Visibility.Collapsed;
                    this.sep4.Visibility = Visibility.Collapsed;
                    this.sep5.Visibility = Visibility.Collapsed;
                    break;

                // Both kinds share one layout through fall-through. Unlike IKKATSU, they leave
                // ribbonDetailsClear, menuSaimokuClear, functionGroup2 and masterGroup2 visible.
                case FnCommonConstant.CALL_KBN.LANDANIA_TEMP:
                case FnCommonConstant.CALL_KBN.LANDANIA_RECOVER_TEMP:
                    // 拾い一時保存からの呼出
                    // 施工パターンはあり得ず
                    this.homeGroup2.Visibility = Visibility.Collapsed;
                    this.ribbonShiageListFile.Visibility = Visibility.Collapsed;
                    this.ribbonOtherBukenRefer.Visibility = Visibility.Collapsed;
                    this.ribbonShiageCodeTransfer.Visibility = Visibility.Collapsed;
                    this.ribbonUnitingSet.Visibility = Visibility.Collapsed;
                    this.ribbonUnusedDataSearch.Visibility = Visibility.Collapsed;
                    this.ribbonShiageListInfUpdate.Visibility = Visibility.Collapsed;

                    this.ribbonDetailsCopy.Visibility = Visibility.Collapsed;

                    this.landaniaTab.Visibility = Visibility.Collapsed;
                    this.printTab.Visibility = Visibility.Collapsed;
                    this.functionGroup3.Visibility = Visibility.Collapsed;
                    this.ribbonPdf.Visibility = Visibility.Collapsed;

                    // 2019/10/17 ribMenuSansaku 表示制御追加
                    this.menuFilter.Visibility = Visibility.Collapsed;
                    this.menuSearch.Visibility = Visibility.Collapsed;
                    this.menuReplace.Visibility = Visibility.Collapsed;
                    this.menuSaimokuCopy.Visibility = Visibility.Collapsed;
                    this.sep5.Visibility = Visibility.Collapsed;
                    break;

                // Unlike MEISHO_TEMP, this layout keeps menuCopy and menuFilter visible while the
                // other edit items are collapsed.
                case FnCommonConstant.CALL_KBN.MOKURO_TEMP:
                    // 一括起動時等から呼出された一時保存からの呼出
                    // 中身は 目録生成でフィルタ編集し、呼びだされたと同一レイアウト
                    this.homeGroup1.Visibility = Visibility.Collapsed;
                    this.ribbonSearch.Visibility = Visibility.Collapsed;
                    this.ribbonReplace.Visibility = Visibility.Collapsed;

                    this.homeGroup3.Visibility = Visibility.Collapsed;
                    this.ribbonBuiAdd.Visibility = Visibility.Collapsed;
                    this.ribbonShiageCodeTransfer.Visibility = Visibility.Collapsed;
                    this.ribbonUnitingSet.Visibility = Visibility.Collapsed;
                    this.ribbonUnusedDataSearch.Visibility = Visibility.Collapsed;

                    this.ribbonAttatchTag.Visibility = Visibility.Collapsed;   // 2019/11/21 旧 reservedMenu20
                    this.ribbonDetatchTag.Visibility = Visibility.Collapsed;   // 2019/11/21 旧 reservedMenu21
                    this.ribbonDetailsCopy.Visibility = Visibility.Collapsed;
                    this.ribbonDetailsClear.Visibility = Visibility.Collapsed;
                    this.functionGroup2.Visibility = Visibility.Collapsed;

                    this.masterTab.Visibility = Visibility.Collapsed;
                    this.meishoTsuikaTab.Visibility = Visibility.Collapsed;
                    this.landaniaTab.Visibility = Visibility.Collapsed;
                    this.printTab.Visibility = Visibility.Collapsed;
                    this.functionGroup3.Visibility = Visibility.Collapsed;
                    this.ribbonPdf.Visibility = Visibility.Collapsed;

                    // masterReferenceGrid.
                    this.menuMasterReference.Visibility = Visibility.Collapsed;
                    this.menuAppendRows.Visibility = Visibility.Collapsed;
                    this.menuCut.Visibility = Visibility.Collapsed;
                    this.menuPaste.Visibility = Visibility.Collapsed;
                    this.menuInsertBlankRow.Visibility = Visibility.Collapsed;
                    this.menuInsertCopiedRows.Visibility = Visibility.Collapsed;
                    this.menuClear.Visibility = Visibility.Collapsed;
                    this.menuDeleteRows.Visibility = Visibility.Collapsed;

                    // 2019/10/17 追加 ribMenuSansaku 表示制御
                    this.menuSearch.Visibility = Visibility.Collapsed;
                    this.menuReplace.Visibility = Visibility.Collapsed;
                    this.menuSaimokuCopy.Visibility = Visibility.Collapsed;
                    this.menuSaimokuClear.Visibility = Visibility.Collapsed;

                    this.sep1.Visibility = Visibility.Collapsed;
                    this.sep5.Visibility = Visibility.Collapsed;
                    break;
            }

            // 原価BIM表示用のメニュー表示制御
            if (this.paramCostBim)
            {
                // Applied after the switch, on top of whatever the call kind hid. landaniaTab and
                // ribbonShiageCodeTransfer are therefore collapsed for every call kind when
                // paramCostBim is true.
                this.func04.Visibility = Visibility.Collapsed;
                this.func06.Visibility = Visibility.Collapsed;
                this.func08.Visibility = Visibility.Collapsed;
                this.func09.Visibility = Visibility.Collapsed;
                this.func11.Visibility = Visibility.Collapsed;
                this.viewTab.Visibility = Visibility.Collapsed;
                this.landaniaTab.Visibility = Visibility.Collapsed;
                this.ribbonShiageCodeTransfer.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// [拾いメニュー]コマンドを設定します
        /// </summary>
        private void settingLandaniaCommands()
        {
            // プロセスへの参照を保管します
            this.vmShiageList.LandaniaCommandGaiyo = new C010_001_Gaiyo(this.paramProcessMenu);
            // Each command is constructed with the current paramProcessMenu, which may be null at
            // this point.
            this.vmShiageList.LandaniaCommandTateguLandania = new C010_001_TateguLandania(this.paramProcessMenu);

            // 以下のコマンドは、施工リスト側で完結させてしまいます
            this.vmShiageList.LandaniaCommandShiageList = new C010_001_ShiageList(this.paramProcessMenu, false);
            this.vmShiageList.LandaniaCommandShiageLandania = new C010_001_ShiageLandania(this.paramProcessMenu);
            this.vmShiageList.LandaniaCommandMokuzaiLandania = new C010_001_MokuzaiLandania(this.paramProcessMenu);
            // This is the command that KickCommandAppendMeishoReference checks and forwards to.
            this.vmShiageList.LandaniaCommandAppendMeisho = new C010_001_AppendMeisho(this.paramProcessMenu);
            // ShiageHyo receives false as its second argument, as ShiageList does above.
            this.vmShiageList.LandaniaCommandShiageHyo = new C010_001_ShiageHyo(this.paramProcessMenu, false);

            this.vmShiageList.LandaniaCommandError = new C010_001_Error(this.paramProcessMenu);
        }

        /// <summary>
        /// Load時の処理です
        /// </summary>
        private void KXamRibbonWindow_Loaded(object sender, EventArgs e)
        {
            // PDF processing starts on Loaded only when a process menu exists and its pdfProc is
            // set. A window opened without a process menu skips it.
            if (this.paramProcessMenu != null && this.paramProcessMenu.pdfProc != null)
            {
                this.pdfProcSub();
            }
        }



        /// <summary>
        /// Windowの表示状態を適用します
        /// </summary>
        private void applyWindowState()
        {
            // ユーザー設定が初期化の場合か、帳票連携画面の場合は、最大化的表示する
            var b施工リスト画面のサイズ初期化 = Settings.Default.SHIAGELIST_INIT_SIZE;

            // If either the user setting flag is set or the call kind is MOKUROKU_FILTER, the
            // window is maximized and the stored size is not used.
            if (b施工リスト画面のサイズ初期化 || this.paramCallKbn == FnCommonConstant.CALL_KBN.MOKUROKU_FILTER)
            {
                this.WindowState = System.Windows.WindowState.Maximized;
            }
            else
            {
                // それ以外の場合は、通常表示で起動させる
                this.WindowState = System.Windows.WindowState.Normal;

                // ユーザー設定からサイズ情報を適用する
                this.Height = Settings.Default.SHIAGEHIROI_SANSHO_WIN_SIZE_H;
                // The size comes from the SHIAGEHIROI_SANSHO_WIN_SIZE_H and _W user settings and
                // applies to the Normal state set just above.
                this.Width  = Settings.Default.SHIAGEHIROI_SANSHO_WIN_SIZE_W;
            }
        }

        /// <summary>
        /// Activate時の処理です
        /// </summary>
        private void KXamRibbonWindow_Activated(object sender, EventArgs e)
        {
            if (this.paramProcessMenu != null)
            {
                // On every activation, the process menu receives msgTitle and this window.
                this.paramProcessMenu.ActivateNotification(this.msgTitle, this);
            }
        }




        /// <summary>
        /// 閉じる前処理が完了しているか否かのセットと取得
        /// </summary>
        private bool closingEndFlg { get; set; } = false;

        /// <summary>
        /// 閉じる場合の処理です
        /// </summary>
        private async void KXamRibbonWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // 参照モードの場合は画面位置を保存する（OnSourceInitialized で復元、保存は Closed の saveConfig）
            if (paramCallKbn == FnCommonConstant.CALL_KBN.SHIAGE_SAN || paramCallKbn == FnCommonConstant.CALL_KBN.SHIAGE_SAN_B || paramCallKbn == FnCommonConstant.CALL_KBN.KOKUJI)
            {
                // Top and Left are stored as strings by double.ToString, which uses the current
                // culture; for example, a Top of 120.5 is stored as "120.5". Only the three
                // reference call kinds record a position.
                Settings.Default.SHIAGELIST_SANSHO_TOP = this.Top.ToString();
                Settings.Default.SHIAGELIST_SANSHO_LEFT = this.Left.ToString();
            }

            // 図面要素は生きていますので、各種終了処理をドキュメント側と調整します
            if ((this.paramCostBim == false) && (this.paramProcessMenu != null))
            {
                // The window is hidden before any await, so it disappears from view while the
                // process menu runs its part of the close.
                this.Hide();

                // 閉じるの場合に限り、プロセスへの参照を破棄します
                var isCloseWindow = e.Cancel == false;
                // e.Cancel is read before the await. Only a close that no earlier Closing handler
                // has cancelled is handed to the process menu.
                if (isCloseWindow)
                {
                    // The flag is reset before each handover, so a true value left from an earlier
                    // attempt cannot trigger Close here.
                    this.closingEndFlg = false;

                    // The process menu receives both this window and the event arguments of this
                    // close.
                    await this.paramProcessMenu.catchClosingShiageList(this, e);

                    // Close is called again only if closingEndFlg became true during the await.
                    // This call raises Closing once more, and this handler runs again for it.
                    if (this.closingEndFlg) this.Close();
                }
            }
        }


    }
}
