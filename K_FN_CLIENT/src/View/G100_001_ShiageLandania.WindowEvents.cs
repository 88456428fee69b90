/*
 * Partial-class code for the finishing-take-off window that handles its lifetime events (load,
 * activate, close), switches the ribbon, quick-access toolbar and context menus between the
 * read-only List mode and the editing modes, and keeps keyboard focus sensible while the
 * room-information pane floats in its own tool window. The dock manager's tool-window events fill
 * and clear the heyaInfPaneWindow field, and the visibility and activation handlers rely on that
 * field. Saved ribbon and dock layouts are read from application settings, falling back to
 * defaults. A helper enables or disables the main input areas together, and initializeInterVar
 * resets the window's working state to empty values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Management;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using GrapeCity.Win.MultiRow;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DockManager;
using Infragistics.Windows.DockManager.Events;
using IG_CLIENT_CUSTOM;
using RALVELOR;
using GALBELOR;
using GALBELOR.Constant;
using GALBELOR.DataObject;
using SOLREMEX;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.Utility;
using K_FN_CLIENT.Utility;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Windows.Forms.Integration;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G100_001_ShiageLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class G100_001_ShiageLandania : KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        #region イベントハンドラ

        /// <summary>
        /// 初期化が完了するとき
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報</param>
        private void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // Undo and redo start enabled only when a redo/undo buffer exists and reports an entry
            // it can pop; a null buffer disables both buttons.
            func01.Visibility = Visibility.Hidden;

            //Undo・Redoはバッファの状態に合わせる
            undoR.IsEnabled = this.shiageRedoUndoBuffer != null && this.shiageRedoUndoBuffer.CanUndoPop();
            redoR.IsEnabled = this.shiageRedoUndoBuffer != null && this.shiageRedoUndoBuffer.CanRedoPop();
        }

        #endregion イベントハンドラ

        #region プライベートメソッド

        /// <summary>
        /// 起動モードに応じてリボンとメニューの表示を切り替えます
        /// </summary>
        private void changeTaheyaSansyou()
        {
            // List mode hides every editing command and shows only the other-property reference
            // command; any other mode does the reverse. The same pattern runs over the
            // quick-access toolbar, the ribbon buttons, the extra ribbon groups and tabs, and the
            // two context menus.
            if (vmShiageLandania.FuncModeValue == SOLREMEX.ViewEnum.G100_FUNC_MODE.List)
            {
                // List mode gets a fully opaque accent colour on the view model, distinct from the
                // one used in the editing modes.
                Color color = Color.FromArgb(255, 128, 57, 123);
                this.vmShiageLandania.AccentColor = color;
                this.quickRefer.Visibility = Visibility.Collapsed;
                this.quickEdit.Visibility = Visibility.Collapsed;
                this.quickOverWrite.Visibility = Visibility.Collapsed;
                this.quickAppendHeya.Visibility = Visibility.Collapsed;
                this.quickDeleteHeya.Visibility = Visibility.Collapsed;
                this.quickCut.Visibility = Visibility.Collapsed;
                this.quickPaste.Visibility = Visibility.Collapsed;
                this.quickInsertSpace.Visibility = Visibility.Collapsed;
                this.quickInsertCopy.Visibility = Visibility.Collapsed;
                this.quickClear.Visibility = Visibility.Collapsed;
                this.quickDeleteLine.Visibility = Visibility.Collapsed;
                this.quickAppendLine.Visibility = Visibility.Collapsed;
                this.quickUndo.Visibility = Visibility.Collapsed;
                this.quickRedo.Visibility = Visibility.Collapsed;
                this.quickMasterReference.Visibility = Visibility.Collapsed;
                this.quickShiageListFile.Visibility = Visibility.Collapsed;
                this.quickShiageListRef.Visibility = Visibility.Collapsed;
                this.quickTateguSansho.Visibility = Visibility.Collapsed;
                this.quickTateguKaikoHokyo.Visibility = Visibility.Collapsed;
                this.quickShiageLandaniaRef.Visibility = Visibility.Collapsed;
                this.quickOtherBukenSansho.Visibility = Visibility.Visible;

                // The ribbon buttons mirror the quick-access items above one for one, so the two
                // sets stay consistent in each mode.
                this.refR.Visibility = Visibility.Collapsed;
                this.editR.Visibility = Visibility.Collapsed;
                this.saveR.Visibility = Visibility.Collapsed;
                this.roomAddR.Visibility = Visibility.Collapsed;
                this.roomDeleteR.Visibility = Visibility.Collapsed;
                this.cutR.Visibility = Visibility.Collapsed;
                this.pasteR.Visibility = Visibility.Collapsed;
                this.insSpaceLineR.Visibility = Visibility.Collapsed;
                this.insCopyLineR.Visibility = Visibility.Collapsed;
                this.clearR.Visibility = Visibility.Collapsed;
                this.delLineR.Visibility = Visibility.Collapsed;
                this.addLineR.Visibility = Visibility.Collapsed;
                this.undoR.Visibility = Visibility.Collapsed;
                this.redoR.Visibility = Visibility.Collapsed;
                this.mstRefR.Visibility = Visibility.Collapsed;
                this.shiageListFileR.Visibility = Visibility.Collapsed;
                this.shiageListRefR.Visibility = Visibility.Collapsed;
                this.tateguSanshoR.Visibility = Visibility.Collapsed;
                this.tateguKaikoHokyoR.Visibility = Visibility.Collapsed;
                this.shiageLandaniaRefR.Visibility = Visibility.Collapsed;
                this.otherBukenSanshoR.Visibility = Visibility.Visible;

                this.shiageListAddR.Visibility = Visibility.Collapsed;
                this.roomAggregateR.Visibility = Visibility.Collapsed;
                this.setBashoNmR.Visibility = Visibility.Collapsed;
                this.selectListR.Visibility = Visibility.Collapsed;
                this.roomCalcR.Visibility = Visibility.Collapsed;
                this.shotInfCopyR.Visibility = Visibility.Collapsed;
                this.roomInfUpdateR.Visibility = Visibility.Collapsed;
                this.ribbonAttatchTag.Visibility = Visibility.Collapsed;
                this.ribbonDetatchTag.Visibility = Visibility.Collapsed;
                this.roomSortR.Visibility = Visibility.Collapsed;
                this.buiSelectR.Visibility = Visibility.Collapsed;
                this.shiageListCodeSearchR.Visibility = Visibility.Collapsed;
                this.tateguKigoReplaceR.Visibility = Visibility.Collapsed;
                this.roomInfUpdateR.Visibility = Visibility.Collapsed;
                this.ribbonTabMaster.Visibility = Visibility.Collapsed;
                this.ribbonTabMeishoTsuika.Visibility = Visibility.Collapsed;
                this.ribbonTabLandania.Visibility = Visibility.Collapsed;
                func01.Visibility = Visibility.Collapsed;

                // In List mode the context-menu items stay in place but are disabled, unlike the
                // ribbon items, which are collapsed.
                this.heyaListGridMenuMasterReference.IsEnabled = false;
                this.heyaListGridMenuCut.IsEnabled = false;
                this.heyaListGridMenuPaste.IsEnabled = false;
                this.heyaListGridMenuClear.IsEnabled = false;

                this.MenuMasterReference.IsEnabled = false;
                this.MenuCut.IsEnabled = false;
                this.MenuPaste.IsEnabled = false;
                this.MenuClear.IsEnabled = false;
            }
            else if (vmShiageLandania.FuncModeValue != SOLREMEX.ViewEnum.G100_FUNC_MODE.List)
            {
                // In the editing modes the other-property reference entry is collapsed before the
                // rest of the commands are made visible.
                this.quickOtherBukenSansho.Visibility = Visibility.Collapsed;
                this.otherBukenSanshoR.Visibility = Visibility.Collapsed;

                // Editing modes use a different fully opaque accent colour so the user can tell
                // the two kinds of window apart.
                Color color = Color.FromArgb(255, 0, 114, 198);
                this.vmShiageLandania.AccentColor = color;
                this.quickRefer.Visibility = Visibility.Visible;
                this.quickEdit.Visibility = Visibility.Visible;
                this.quickOverWrite.Visibility = Visibility.Visible;
                this.quickAppendHeya.Visibility = Visibility.Visible;
                this.quickDeleteHeya.Visibility = Visibility.Visible;
                this.quickCut.Visibility = Visibility.Visible;
                this.quickPaste.Visibility = Visibility.Visible;
                this.quickInsertSpace.Visibility = Visibility.Visible;
                this.quickInsertCopy.Visibility = Visibility.Visible;
                this.quickClear.Visibility = Visibility.Visible;
                this.quickDeleteLine.Visibility = Visibility.Visible;
                this.quickAppendLine.Visibility = Visibility.Visible;
                this.quickUndo.Visibility = Visibility.Visible;
                this.quickRedo.Visibility = Visibility.Visible;
                this.quickMasterReference.Visibility = Visibility.Visible;
                this.quickShiageListFile.Visibility = Visibility.Visible;
                this.quickShiageListRef.Visibility = Visibility.Visible;
                this.quickTateguSansho.Visibility = Visibility.Visible;
                this.quickTateguKaikoHokyo.Visibility = Visibility.Visible;
                this.quickShiageLandaniaRef.Visibility = Visibility.Visible;
                this.quickOtherBukenSansho.Visibility = Visibility.Collapsed;

                this.refR.Visibility = Visibility.Visible;
                this.editR.Visibility = Visibility.Visible;
                this.saveR.Visibility = Visibility.Visible;
                this.roomAddR.Visibility = Visibility.Visible;
                this.roomDeleteR.Visibility = Visibility.Visible;
                this.cutR.Visibility = Visibility.Visible;
                this.pasteR.Visibility = Visibility.Visible;
                this.insSpaceLineR.Visibility = Visibility.Visible;
                this.insCopyLineR.Visibility = Visibility.Visible;
                this.clearR.Visibility = Visibility.Visible;
                this.delLineR.Visibility = Visibility.Visible;
                this.addLineR.Visibility = Visibility.Visible;
                this.undoR.Visibility = Visibility.Visible;
                this.redoR.Visibility = Visibility.Visible;
                //マスタ参照機能
                this.mstRefR.Visibility = Visibility.Visible;
                this.shiageListFileR.Visibility = Visibility.Visible;
                this.shiageListRefR.Visibility = Visibility.Visible;
                this.tateguSanshoR.Visibility = Visibility.Visible;
                this.tateguKaikoHokyoR.Visibility = Visibility.Visible;
                this.shiageLandaniaRefR.Visibility = Visibility.Visible;
                this.otherBukenSanshoR.Visibility = Visibility.Collapsed;
                this.shiageListAddR.Visibility = Visibility.Visible;
                this.roomAggregateR.Visibility = Visibility.Visible;
                this.setBashoNmR.Visibility = Visibility.Visible;
                this.selectListR.Visibility = Visibility.Visible;
                this.roomCalcR.Visibility = Visibility.Visible;
                this.shotInfCopyR.Visibility = Visibility.Visible;
                this.roomInfUpdateR.Visibility = Visibility.Visible;
                this.ribbonAttatchTag.Visibility = Visibility.Visible;
                this.ribbonDetatchTag.Visibility = Visibility.Visible;
                this.roomSortR.Visibility = Visibility.Visible;
                this.buiSelectR.Visibility = Visibility.Visible;
                this.shiageListCodeSearchR.Visibility = Visibility.Visible;
                this.tateguKigoReplaceR.Visibility = Visibility.Visible;
                this.roomInfUpdateR.Visibility = Visibility.Visible;
                this.ribbonTabMaster.Visibility = Visibility.Visible;
                this.ribbonTabMeishoTsuika.Visibility = Visibility.Visible;
                this.ribbonTabLandania.Visibility = Visibility.Visible;
                this.func01.Visibility = Visibility.Visible;

                // Re-enables the master-reference, cut, paste and clear items in both the
                // room-list grid menu and the main menu for editing.
                this.heyaListGridMenuMasterReference.IsEnabled = true;
                this.heyaListGridMenuCut.IsEnabled = true;
                this.heyaListGridMenuPaste.IsEnabled = true;
                this.heyaListGridMenuClear.IsEnabled = true;

                this.MenuMasterReference.IsEnabled = true;
                this.MenuCut.IsEnabled = true;
                this.MenuPaste.IsEnabled = true;
                this.MenuClear.IsEnabled = true;
            }
        }

        /// <summary>
        /// アクティブになるとき
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報</param>
        private void KXamRibbonWindow_Activated(object sender, EventArgs e)
        {
            // Only editing-mode windows report activation to processMenu; a List-mode window does
            // not notify it.
            if (vmShiageLandania.FuncModeValue != SOLREMEX.ViewEnum.G100_FUNC_MODE.List)
            {
                this.processMenu.ActivateNotification(this.Title, this);
            }
            // Undo and redo buttons are hidden while the room-list host is visible and shown
            // otherwise, so their visibility follows whichever view is on screen each time the
            // window is activated.
            if (this.winFormsHostHeyaList.Visibility == Visibility.Visible)
            {
                undoR.Visibility = Visibility.Collapsed;
                redoR.Visibility = Visibility.Collapsed;
            }
            else
            {
                undoR.Visibility = Visibility.Visible;
                redoR.Visibility = Visibility.Visible;
            }
        }


        /// <summary>
        /// 閉じたとき
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報</param>
        private void KXamRibbonWindow_Closed(object sender, EventArgs e)
        {
            // Before the window's closing notification, the embedded property-info view, if any,
            // releases its view model and is detached from the content area.
            if (bukenInfArea != null)
            {
                if (bukenInfArea.Content != null)
                {
                    if (bukenInfArea.Content is D010_003_BukenInfo)
                    {
                        (bukenInfArea.Content as D010_003_BukenInfo).ReleaseVm();
                    }
                    bukenInfArea.Content = null;
                }

            }



            // The condition reduces to: any non-List mode, or List mode with ListReferFlg set. A
            // List-mode window without that flag closes without telling processMenu.
            if (vmShiageLandania.FuncModeValue != SOLREMEX.ViewEnum.G100_FUNC_MODE.List ||
                (vmShiageLandania.FuncModeValue == SOLREMEX.ViewEnum.G100_FUNC_MODE.List &&
                vmShiageLandania.ListReferFlg)
            )
            {
                this.processMenu.ClosedNotification(this.Title,this);
            }

            //WinFormsHostとWindowsFormsHost上のホストを破棄する
            var hostContainerInternal = typeof(System.Windows.Forms.Integration.WindowsFormsHost)
                                                .GetProperty("HostContainerInternal", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.GetProperty)
                                                .GetValue(this.wfCB, null);
            if (hostContainerInternal is IDisposable)
            {
                (hostContainerInternal as IDisposable).Dispose();
            }
            // The host is disposed only after its inner container, so the container is released
            // first.
            this.wfCB.Dispose();

            // Same disposal sequence for the host that shows the room list.
            hostContainerInternal = typeof(System.Windows.Forms.Integration.WindowsFormsHost)
                                                .GetProperty("HostContainerInternal", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.GetProperty)
                                                .GetValue(this.winFormsHostHeyaList, null);
            if (hostContainerInternal is IDisposable)
            {
                (hostContainerInternal as IDisposable).Dispose();
            }
            this.winFormsHostHeyaList.Dispose();

            // Same disposal sequence for the host that shows the take-off detail grid.
            hostContainerInternal = typeof(System.Windows.Forms.Integration.WindowsFormsHost)
                                                .GetProperty("HostContainerInternal", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.GetProperty)
                                                .GetValue(this.winFormsHostLandaniaMeisai, null);
            if (hostContainerInternal is IDisposable)
            {
                (hostContainerInternal as IDisposable).Dispose();
            }
            this.winFormsHostLandaniaMeisai.Dispose();
        }

        /// <summary>
        /// ペインツールウィンドウがロードされる時
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報</param>
        private void KDockManager_ToolWindowLoaded(object sender, PaneToolWindowEventArgs e)
        {
            // A tool window is tracked only when its pane tree contains the room-information pane,
            // that is, when that pane has been floated into its own window.
            if (e.Window.Pane.Panes.Contains(this.heyaInfPane))
            {
                // The window is stored so later focus handling can compare it with the active
                // window, and handlers are attached for its visibility and activation.
                this.heyaInfPaneWindow = e.Window;
                this.heyaInfPaneWindow.IsVisibleChanged += this.heyaInfPaneWindow_IsVisibleChanged;
                this.heyaInfPaneWindow.Activated += this.heyaInfPaneWindow_Activated;
            }
        }

        /// <summary>
        /// ペインツールウィンドウがアンロードされる時
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報</param>
        private void KDockManager_ToolWindowUnloaded(object sender, PaneToolWindowEventArgs e)
        {
            // Handlers are removed only when the unloading window is the one being tracked, so
            // unrelated tool windows leave the stored reference and subscriptions untouched.
            if (this.heyaInfPaneWindow != null && ReferenceEquals(this.heyaInfPaneWindow, e.Window))
            {
                this.heyaInfPaneWindow.IsVisibleChanged -= this.heyaInfPaneWindow_IsVisibleChanged;
                this.heyaInfPaneWindow.Activated -= this.heyaInfPaneWindow_Activated;
                // Clearing the field tells the focus handlers that no floating room-information
                // window exists any more.
                this.heyaInfPaneWindow = null;
            }
        }

        /// <summary>
        /// アクティブなペインなが変わるとき
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報</param>
        private void KDockManager_ActivePaneChanged(object sender, RoutedPropertyChangedEventArgs<ContentPane> e)
        {
            // When a pane is losing activation, its logical focus is cleared, but only when focus
            // is still inside this application window or its floating room-information window.
            if (e.OldValue != null)
            {
                //フォーカスを外す寸前であることを明記する
                var activeWindow = System.Windows.Application.Current.Windows.OfType<Window>().SingleOrDefault(w => w.IsActive);
                // Because && binds tighter than ||, the test is true when this window is active,
                // or when the active window's descendant tool window is the tracked
                // room-information window and that window is visible.
                if (ReferenceEquals(activeWindow, this) || activeWindow != null && this.heyaInfPaneWindow != null && this.heyaInfPaneWindow.IsVisible && ReferenceEquals(this.heyaInfPaneWindow, Infragistics.Windows.Utilities.GetDescendantFromType(activeWindow, typeof(PaneToolWindow), false)))
                {
                    // Clearing the old pane's focused element stops it from regaining focus when
                    // it is later reactivated.
                    FocusManager.SetFocusedElement(e.OldValue, null);
                }
            }
            if (e.NewValue != null)
            {
                // The detail grid's current cell and edit state decide whether its host may keep
                // focus.
                var cell = this.landaniaMeisaiData.MultiRow.CurrentCell;
                var isCurrentCellInEditMode = this.landaniaMeisaiData.MultiRow.IsCurrentCellInEditMode;
                // Focus in the detail host is cleared unless the new pane is the room-information
                // pane, it is floating, and the grid either has no current cell or is editing it.
                // For example, activating the floating info pane while a cell is being edited
                // keeps focus with the grid.
                if (!ReferenceEquals(e.NewValue, heyaInfPane) || this.heyaInfPane.PaneLocation != PaneLocation.Floating || cell != null && !isCurrentCellInEditMode)
                {
                    // Looks up the focus scope that contains the detail host and clears its
                    // focused element so focus does not return to the grid.
                    var focusScope = FocusManager.GetFocusScope(this.winFormsHostLandaniaMeisai);
                    if (focusScope != null)
                    {
                        FocusManager.SetFocusedElement(focusScope, null);
                    }
                }
            }
        }

        /// <summary>
        /// ウィンドウの表示が変更されるとき
        /// </summary>
        /// <param name="sender">イベント発生</param>
        /// <param name="e">イベント情報</param>
        private void heyaInfPaneWindow_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Reads the tracked field rather than sender. When the floating window appears while
            // the view model marks logical focus as EXTERNAL, keyboard focus moves to the ribbon
            // host.
            if (this.heyaInfPaneWindow.IsVisible && this.vmShiageLandania.LogicalFocus == SOLREMEX.ViewEnum.G100_FOCUS_POSITION.EXTERNAL)
            {
                Keyboard.Focus(this.ribbonHost);
            }
        }

        /// <summary>
        /// ウィンドウがアクティブになるとき
        /// </summary>
        /// <param name="sender">イベント発生</param>
        /// <param name="e">イベント情報</param>
        private void heyaInfPaneWindow_Activated(object sender, EventArgs e)
        {
            // When the window's logical focus is the base dock manager itself, that focus is
            // cleared and the ribbon host becomes the focused element instead, so activating the
            // floating window leaves focus on a concrete control.
            if (ReferenceEquals(FocusManager.GetFocusedElement(this), this.baseDocManager))
            {
                FocusManager.SetFocusedElement(this.baseDocManager, null);
                FocusManager.SetFocusedElement(this, this.ribbonHost);
            }
        }

        /// <summary>
        /// アプリケーションの状態の読込
        /// </summary>
        private void loadApplyStatusConfig()
        {
            //リボン状態の読込
            var ribbonStateStr = K_FN_CLIENT.Properties.Settings.Default.SHIAGEHIROI_RIBBON_STATUS;
            // An empty saved ribbon state falls back to the default setting; if both are empty,
            // the ribbon is left as defined in markup.
            if (string.IsNullOrEmpty(ribbonStateStr))
            {
                ribbonStateStr = K_FN_CLIENT.Properties.Settings.Default.SHIAGEHIROI_RIBBON_STATUS_DEFAULT;
            }
            if (!string.IsNullOrEmpty(ribbonStateStr))
            {
                // Any exception while applying the saved ribbon state is ignored, so a bad stored
                // string does not stop the window from opening.
                try
                {
                    var ribbonUtility = new K_FN_CLIENT.Utility.RibbonUtility(this.ribbon);
                    ribbonUtility.LoadState(ribbonStateStr);
                }
                catch
                {
                }
            }

            //ペイン状態の読込
            var dockStateStr = K_FN_CLIENT.Properties.Settings.Default.SHIAGEHIROI_DOCK_STATUS;
            // Without a saved dock layout, the left pane width, top pane height and two relative
            // pane sizes come from initial-size settings; each relative size uses the same setting
            // for width and height.
            if (string.IsNullOrEmpty(dockStateStr))
            {
                this.lPanes.Width = K_FN_CLIENT.Properties.Settings.Default.SHIAGEHIROI_DOCK_LEFTPANE_INIT_WIDTH;
                this.tPanes.Height = K_FN_CLIENT.Properties.Settings.Default.SHIAGEHIROI_DOCK_TOPPANE_INIT_HEIGHT;
                SplitPane.SetRelativeSize(this.heyaShape, new Size(K_FN_CLIENT.Properties.Settings.Default.SHIAGEHIROI_DOCK_HEYASHAPE_INIT_SIZE, K_FN_CLIENT.Properties.Settings.Default.SHIAGEHIROI_DOCK_HEYASHAPE_INIT_SIZE));
                SplitPane.SetRelativeSize(this.heyaInfPane, new Size(K_FN_CLIENT.Properties.Settings.Default.SHIAGEHIROI_DOCK_HEYAINFPANE_INIT_SIZE, K_FN_CLIENT.Properties.Settings.Default.SHIAGEHIROI_DOCK_HEYAINFPANE_INIT_SIZE));
            }
            else
            {
                // A saved layout is handed to the dock manager; any exception is ignored and the
                // layout defined in markup stays in effect.
                try
                {
                    this.baseDocManager.LoadLayout(dockStateStr);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 処理中かどうか
        /// </summary>
        private bool isProcessing { get; set; }


        /// <summary>
        /// 有効と無効を切り替えを行います
        /// 参照画面を表示する際は無効に設定する
        /// </summary>
        /// <param name="isEnabled">trueは有効 falseは無効</param>
        /// <returns>切り替えを行った場合はtrue</returns>
        private bool switchEnabled(bool isEnabled)
        {
            // roomTree's state stands for the whole group, so a request that matches it does
            // nothing and returns false. For example, switchEnabled(false) on an enabled window
            // disables all five areas and returns true; a second identical call returns false.
            if (this.roomTree.IsEnabled == isEnabled)
            {
                return false;
            }
            // The room tree, room-list grid, room-size panel, ribbon and the panel named
            // naigaiPanel are switched together so they stay in the same state.
            this.naigaiPanel.IsEnabled = isEnabled;
            this.roomTree.IsEnabled = isEnabled;
            this.heyaListGrid.IsEnabled = isEnabled;
            this.heyaSizeInf.IsEnabled = isEnabled;
            this.ribbon.IsEnabled = isEnabled;
            return true;
        }

        /// <summary>
        /// すべての入力領域が無効になっているか
        /// </summary>
        private bool isSwitchFalse
        {
            // True only when all five areas switched by switchEnabled are disabled; one enabled
            // area makes it false.
            get
            {
                return !this.naigaiPanel.IsEnabled &&
                       !this.roomTree.IsEnabled &&
                       !this.heyaListGrid.IsEnabled &&
                       !this.heyaSizeInf.IsEnabled &&
                       !this.ribbon.IsEnabled;
            }
        }
        #endregion プライベートメソッド

        #region クラス変数宣言
        private void initializeInterVar()
        {
            // Clears references to child and reference windows, resets the flags to false and
            // replaces the lookup collections with empty ones.
            this.processMenu = null;
            this.ShiageListRef = null;
            this.ShiageListFile = null;
            this.shiageLandaniaRef = null;
            this.heyaKeijo = null;
            this.tateguSansho = null;
            this.tateguKaikoHokyo = null;
            this.shotSetting = null;
            this.shotSideLengthChange = null;
            this.memoryFormulaCopy = null;
            this.shotShiageListSansho = null;
            this.buiSelect = null;
            this.shiageListCodeSearch = null;
            this.memoryFormulaSetting = null;
            this.funcLockFlg = false;
            this.listRoomReadOnlyFlg = false;
            this.shiageLandaniaReadOnlyFlg = false;
            this.shotUmuFlg = false;
            this.alreadyReadHeyaListFlg = false;
            // New empty dictionaries are keyed by category enum, nullable int and inside/outside
            // kind, so lookups start empty rather than carrying entries from an earlier state.
            this.buiCategoryRangeInf = new Dictionary<FnCommonConstant.BUI_SHUKEI_BUNRUI, DObjBuiShukeiCodeRange>();
            this.autoBuiRenkeiList = new Dictionary<int?, List<int?>>();
            this.autoBuiMainasuList = new Dictionary<int?, int?>();
            this.hiddenLandaniaList = new Dictionary<SOLREMEX.ViewEnum.G100_NAIGAI_KBN, string>();
            this.errorInf = new List<UdtProofErrorInf>();

            //各変ラベルをリストに格納
            this.henLabel = new List<System.Windows.Controls.Label>();
            this.henLabel.Add(this.HenA);
            this.henLabel.Add(this.HenB);
            this.henLabel.Add(this.HenC);
            this.henLabel.Add(this.HenD);
            this.henLabel.Add(this.HenE);
            this.henLabel.Add(this.HenF);
            this.henLabel.Add(this.HenG);
            this.henLabel.Add(this.HenH);
            this.henLabel.Add(this.HenI);
            this.henLabel.Add(this.HenJ);
            this.henLabel.Add(this.HenK);
            this.henLabel.Add(this.HenL);
            this.henLabel.Add(this.HenM);
            this.henLabel.Add(this.HenN);
            this.henLabel.Add(this.HenO);
            this.henLabel.Add(this.HenP);
            this.henLabel.Add(this.HenQ);
            this.henLabel.Add(this.HenR);
            this.henLabel.Add(this.HenS);
            this.henLabel.Add(this.HenT);
            this.henLabel.Add(this.HenU);
            this.henLabel.Add(this.HenV);
            this.henLabel.Add(this.HenW);
            this.henLabel.Add(this.HenX);

        }

        #endregion クラス変数宣言
    }
}
