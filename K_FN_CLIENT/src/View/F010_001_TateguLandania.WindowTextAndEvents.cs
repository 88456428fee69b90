/*
 * Fills the window's ribbon captions, status bar, pane headers and view-model strings from the
 * Display resource class, and handles window load, window activation and keyboard focus around the
 * dock manager. The floating tool window that hosts tateguMawariPane is kept in the
 * tateguMawariPaneWindow field: KDockManager_ToolWindowLoaded stores it and attaches its Activated
 * and IsVisibleChanged handlers, and KDockManager_ToolWindowUnloaded detaches them and clears the
 * field. KDockManager_ActivePaneChanged reads that field to decide when to clear the old pane's
 * focus and the WindowsFormsHost focus scope, and the two attached handlers move focus to
 * ribbonHost. On load, window state, configuration and grid cell state are applied before the grid
 * receives focus.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Input.StylusPlugIns;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.DockManager.Events;
using IG_CLIENT_CUSTOM;
using RALVELOR;
using K_FN_CLIENT.WindowsForm;
using SOLREMEX;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.ViewModel;
using System.Windows.Forms;
using System.Windows.Controls.Primitives;
using Display = K_FN_CLIENT.Resource.Display;
using ViewEnum = SOLREMEX.ViewEnum;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// F010_RibbonWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class F010_001_TateguLandania : KXamRibbonWindow //各画面共通で必要な処理はKXamRibbonWindowに集約
        , IReceivableFromParent
    {
        #region 画面文言

        /// <summary>
        /// 画面の文言設定
        /// </summary>
        public override void setWindowText()
        {
            // Tabs and buttons get their label followed by the matching BTN_KEYTIP_ resource, so
            // editing either resource changes the caption shown; groups such as homeGroup1 and
            // masterGroup1 take only the label.
            this.Title = Display.WIN_F010_001;
            close.Header = Display.BTN_CLOSE;
            homeTab.Header = Display.TXT_HOME + Display.BTN_KEYTIP_H;
            homeGroup1.Caption = Display.TXT_HENSHU;
            editModeNomal.Caption = Display.BTN_TATEGU_EDIT_NOMAL + Display.BTN_KEYTIP_Y;
            editModeAll.Caption = Display.BTN_TATEGU_EDIT_ALL + Display.BTN_KEYTIP_U;
            ribbonCut.Caption = Display.BTN_CUT + Display.BTN_KEYTIP_X;
            ribbonCopy.Caption = Display.BTN_COPY + Display.BTN_KEYTIP_C;
            ribbonPaste.Caption = Display.BTN_PASTE + Display.BTN_KEYTIP_V;
            ribbonInsertSpace.Caption = Display.BTN_INS_SPACE_LINE + Display.BTN_KEYTIP_B;
            ribbonInsertCopy.Caption = Display.BTN_INS_COPY_LINE + Display.BTN_KEYTIP_I;
            ribbonClear.Caption = Display.BTN_CLEAR + Display.BTN_KEYTIP_K;
            ribbonDeleteLine.Caption = Display.BTN_DEL_LINE + Display.BTN_KEYTIP_D;
            ribbonAppendLine.Caption = Display.BTN_APPEND_LINE + Display.BTN_KEYTIP_A;
            ribbonKikakuMultiRow.Caption = Display.BTN_INPUT_KIKAKU_MULTI_LINE + Display.BTN_KEYTIP_G;
            ribbonUndo.Caption = Display.BTN_UNDO + Display.BTN_KEYTIP_Z;
            ribbonRedo.Caption = Display.BTN_REDO + Display.BTN_KEYTIP_R;
            ribbonTateguRenban.Caption = Display.MENU_TATEGU_RENBAN + Display.BTN_KEYTIP_N;
            homeGroup2.Caption = Display.TXT_SANSHO;
            ribbonMasterReference.Caption = Display.BTN_SANSHO_MASTER + Display.BTN_KEYTIP_M;
            ribbonSugatazuRefer.Caption = Display.BTN_SANSHO_SUGATAZU_MASTER + Display.BTN_KEYTIP_W;
            ribbonTateguRefer.Caption = Display.BTN_SANSHO_TATEGU_MAWARI + Display.BTN_KEYTIP_T;
            ribbonEditShortCut.Caption = Display.BTN_SHORTCUT_KEY_EDIT + Display.BTN_KEYTIP_S;
            homeGroup3.Caption = Display.TXT_ENTER_MOVE;
            ribbonRightArrow.Caption = Display.BTN_BACKWARD + Display.BTN_KEYTIP_R;
            ribbonUnderArrow.Caption = Display.BTN_DOWN_ARROW + Display.BTN_KEYTIP_U;
            functionTab.Header = Display.TXT_FUNCTION + Display.BTN_KEYTIP_K;
            ribbonTateguBatchUpd.Caption = Display.BTN_HENKO_TATEGU_MAWARI_IKATSU + Display.BTN_KEYTIP_E;
            ribbonTateguBatchInp.Caption = Display.BTN_INPUT_TATEGU_MAWARI_IKATSU + Display.BTN_KEYTIP_I;
            ribbonTateguKigo.Caption = Display.BTN_INPUT_TATEGU_KIGO + Display.BTN_KEYTIP_T;
            ribbonTateguFloor.Caption = Display.BTN_INPUT_KAIBETSU_SURYO + Display.BTN_KEYTIP_S;
            ribbonTateguShiagekubun.Caption = Display.BTN_SANSHO_SHIAGEKUBUNBETSU_SURYO + Display.BTN_KEYTIP_U;
            // Only the label is assigned here, with no BTN_KEYTIP_ suffix appended as on the
            // neighbouring buttons.
            ribbonAttatchTag.Caption = Display.BTN_TAG;
            ribbonDetatchTag.Caption = Display.BTN_TAG_OFF + Display.BTN_KEYTIP_H;
            ribbonSaimokuCopy.Caption = Display.BTN_COPY_SAIMOKU + Display.BTN_KEYTIP_C;
            ribbonSaimokuClear.Caption = Display.BTN_CLEAR_SAIMOKU + Display.BTN_KEYTIP_K;
            viewTab.Header = Display.TXT_DISP + Display.BTN_KEYTIP_D;
            ribbonNameDisp.Caption = Display.BTN_DISP_MEISHO + Display.BTN_KEYTIP_N;
            ribbonCodeDisp.Caption = Display.BTN_DISP_CODE + Display.BTN_KEYTIP_Z;
            ribbonCustom1Disp.Caption = Display.BTN_DISP_CUSTOM1 + Display.BTN_KEYTIP_D;
            ribbonCustom2Disp.Caption = Display.BTN_DISP_CUSTOM2 + Display.BTN_KEYTIP_E;
            ribbonDisplaySetting.Caption = Display.BTN_SETEI_GAMEN + Display.BTN_KEYTIP_G;
            ribbonResetColumnSize.Caption = Display.BTN_STANDARD_WIDTH + Display.BTN_KEYTIP_U;
            ribbonSettingOrderBy.Caption = Display.BTN_HENKO_DISP_ORDER + Display.BTN_KEYTIP_H;
            ribbonResetLayout.Caption = Display.BTN_RESET_LAYOUT + Display.BTN_KEYTIP_R;
            masterTab.Header = Display.TXT_MASTER + Display.BTN_KEYTIP_M;
            meishoTsuikaTab.Header = Display.BTN_APPEND_MEISHO + Display.BTN_KEYTIP_T;
            masterGroup1.Caption = Display.TXT_MEISHO_MASTER;
            ribbonNameMasterShumoku.Caption = Display.BTN_SHUMOKU + Display.BTN_KEYTIP_S;
            ribbonNameMasterKamoku.Caption = Display.BTN_KAMOKU + Display.BTN_KEYTIP_K;
            ribbonNameMasterBui.Caption = Display.BTN_BUI + Display.BTN_KEYTIP_B;
            ribbonNameMasterShukei.Caption = Display.BTN_SHUKEI + Display.BTN_KEYTIP_E;
            ribbonNameMasterType.Caption = Display.BTN_TYPE + Display.BTN_KEYTIP_Y;
            ribbonNameMasterHeya.Caption = Display.BTN_HEYA + Display.BTN_KEYTIP_H;
            ribbonNameMasterShiageMeisho.Caption = Display.BTN_SHIAGE_MEISHO + Display.BTN_KEYTIP_N;
            ribbonNameMasterKikakuMeisho.Caption = Display.BTN_KIKAKU_MEISHO + Display.BTN_KEYTIP_I;
            masterGroup2.Caption = Display.TXT_APPEND_MEISHO;
            ribbonNameAppendShumoku.Caption = Display.BTN_SHUMOKU + Display.BTN_KEYTIP_S;
            ribbonNameAppendKamoku.Caption = Display.BTN_KAMOKU + Display.BTN_KEYTIP_K;
            ribbonNameAppendBui.Caption = Display.BTN_BUI + Display.BTN_KEYTIP_B;
            ribbonNameAppendShukei.Caption = Display.BTN_SHUKEI + Display.BTN_KEYTIP_E;
            ribbonNameAppendType.Caption = Display.BTN_TYPE + Display.BTN_KEYTIP_Y;
            ribbonNameAppendHeya.Caption = Display.BTN_HEYA + Display.BTN_KEYTIP_H;
            ribbonNameAppendShiageMeisho.Caption = Display.BTN_SHIAGE_MEISHO + Display.BTN_KEYTIP_N;
            ribbonNameAppendKikakuMeisho.Caption = Display.BTN_KIKAKU_MEISHO + Display.BTN_KEYTIP_I;
            ribbonTaniMaster.Caption = Display.BTN_TANI_MASTER + Display.BTN_KEYTIP_T;
            ribbonMasterRefresh.Caption = Display.BTN_KOSHIN_KBN_KAMOKU + Display.BTN_KEYTIP_U;
            landaniaTab.Header = Display.TXT_LANDANIA + Display.BTN_KEYTIP_R;
            ribbonOutline.Caption = Display.BTN_GAIYO + Display.BTN_KEYTIP_G;
            ribbonTateguPicking.Caption = Display.BTN_TATEGU_LANDANIA + Display.BTN_KEYTIP_T;
            ribbonShiageList.Caption = Display.BTN_SHIAGELIST + Display.BTN_KEYTIP_L;
            ribbonShiagePicking.Caption = Display.BTN_SHIAGE_LANDANIA + Display.BTN_KEYTIP_S;
            ribbonMokuzaiPicking.Caption = Display.BTN_MOKUZAI_LANDANIA + Display.BTN_KEYTIP_M;
            ribbonAppendMeisho.Caption = Display.BTN_APPEND_MEISHO + Display.BTN_KEYTIP_A;
            ribbonShiageHyo.Caption = Display.BTN_SHIAGEHYO + Display.BTN_KEYTIP_H;
            ribbonErrorList.Caption = Display.BTN_ERROR + Display.BTN_KEYTIP_E;

            // ステータスバー
            func01.Content = Display.F01_MASTER;
            // In this method only the func01, func05, func08 and func09 status-bar slots receive
            // text.
            func05.Content = Display.F05_KIKAKU;
            func08.Content = Display.F08_MEISHO;
            func09.Content = Display.F09_CODE;
            //ユーザー名を表示
            loginInfo.Content = string.Format(Display.TXT_FMT_LOGIN, vmTateguLandania.LoginUserName);

            // 本体形状
            hontaiKeijouPane.Header = Display.TXT_HONTAI_KEIJO;
            // The shape-pane group headers and the three button labels below take plain resource
            // text with no key-tip suffix.
            tateguKeijoGroup.Header = Display.TXT_TATEGU_KEIJO;
            tateguPatternGroup.Header = Display.TXT_TATEGU_KEIJO_PATTERN;
            habakiKetsujoGroup.Header = Display.TXT_HABAKI_KETSUJO;
            mawariJido.Content = Display.BTN_MAWARI_JIDO;
            glassAuto.Content = Display.BTN_GLASS_JIDO;
            setMenseki.Content = Display.BTN_SET_MENSEKI;
            nagasaKeijoGroup.Header = Display.TXT_NAGASA_KEIJO;
            glassSealingGroup.Header = Display.TXT_GLASS_SEALING;

            // ViewModelで使用する文言
            vmTateguLandania.ComboTitleCode = Display.TXT_COMBOTITLE_CODE;
            // These strings go into the view model rather than onto a control, so its combo titles
            // and its body and surrounding calculation error messages use the same resource text
            // as the window.
            vmTateguLandania.ComboTitleName = Display.TXT_COMBOTITLE_NAME;
            vmTateguLandania.HontaiCalcErrorString = Display.TXT_CALC_ERROR_TATEGU_HONTAI;
            vmTateguLandania.MawariCalcErrorString = Display.TXT_CALC_ERROR_TATEGU_MAWARI;

            // The property-information pane header is set just before the base window's
            // reference-mode call, which ends this method.
            bukenInfo.Header = Display.TXT_BUKEN_INFO;
            // The base window's SetSanshoString receives the client's reference-mode flag read
            // from the static DObjDBConnectionInfo; what it shows for that mode is decided there.
            base.SetSanshoString(SOLREMEX.DataObject.DObject.DObjDBConnectionInfo.IsReferenceModeClient);
        }

        #endregion

        #region イベント

        #region ウィンドウイベント

        /// <summary>
        /// 画面表示ローイベント
        /// </summary>
        private void KXamRibbonWindow_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // ウィンドウの表示状態適用
            this.applyWindowState();

            //コンフィグの状態適用
            this.loadApplyStatusConfig();

            //grid上のCellStateの初期化
            this.initDataGridCellState();

            // Focus moves to the grid's MultiRow only after window state, configuration and cell
            // state are applied, so the first focused cell sits in a grid whose layout and states
            // are already in place.
            this.focusToXamDataGrid(tateguHontaiGrid.MultiRow);

        }

        /// <summary>
        /// ウィンドウアクティブ時処理
        /// </summary>
        private void KXamRibbonWindow_Activated(object sender, EventArgs e)
        {
            //ProcessMenuクラスに状態変更シグナルを通知
            this.processMenu.ActivateNotification(base.Title, this);
        }


        #endregion


        #region デタッチ

        /// <summary>
        /// Dock用ペイン読み込みイベント
        /// </summary>
        private void KDockManager_ToolWindowLoaded(object sender, PaneToolWindowEventArgs e)
        {
            // 立具周辺形状
            if (e.Window.Pane.Panes.Contains(tateguMawariPane))
            {
                // Only the tool window that contains tateguMawariPane is kept; other floating
                // panes are ignored. The field stays set until that same window unloads, and the
                // handlers below rely on it.
                tateguMawariPaneWindow = e.Window;
                this.tateguMawariPaneWindow.IsVisibleChanged += new DependencyPropertyChangedEventHandler(tateguMawariPaneWindow_IsVisibleChanged);
                this.tateguMawariPaneWindow.Activated += new EventHandler(tateguMawariPaneWindow_Activated);
            }
        }
        /// <summary>
        /// Dock用ペインUnloadイベント
        /// </summary>
        private void KDockManager_ToolWindowUnloaded(object sender, PaneToolWindowEventArgs e)
        {
            // 立具周辺形状
            if (this.tateguMawariPaneWindow != null && this.tateguMawariPaneWindow == e.Window)
            {
                // Removing with new delegate instances works because delegates compare equal by
                // target and method, so these match the ones attached on load; clearing the field
                // afterwards makes the null checks elsewhere skip the pane.
                this.tateguMawariPaneWindow.IsVisibleChanged -= new DependencyPropertyChangedEventHandler(tateguMawariPaneWindow_IsVisibleChanged);
                this.tateguMawariPaneWindow.Activated -= new EventHandler(tateguMawariPaneWindow_Activated);
                this.tateguMawariPaneWindow = null;
            }
        }
        /// <summary>
        /// Dock用ペインのアクティブ時処理
        /// </summary>
        private void KDockManager_ActivePaneChanged(object sender, System.Windows.RoutedPropertyChangedEventArgs<Infragistics.Windows.DockManager.ContentPane> e)
        {
            // アクティブペイン変更前
            if (e.OldValue != null)
            {
                // アクティブなウィンドウ１つ取得
                Window activeWindow = System.Windows.Application.Current.Windows.OfType<Window>().SingleOrDefault(w => w.IsActive);

                // Focus on the old pane is cleared only when this window is active, or when the
                // active window holds the visible floating tool window stored on load; if another
                // application window is active, nothing changes.
                if (activeWindow == this
                    || (activeWindow != null
                        && tateguMawariPaneWindow != null
                        && tateguMawariPaneWindow.IsVisible
                        && tateguMawariPaneWindow == Infragistics.Windows.Utilities.GetDescendantFromType(activeWindow, typeof(Infragistics.Windows.DockManager.PaneToolWindow), false)))
                {
                    // 現在のフォーカスを消す
                    FocusManager.SetFocusedElement(e.OldValue, null);
                }

            }
            // アクティブペイン変更後
            if (e.NewValue != null)
            {
                // The WindowsFormsHost focus scope is cleared unless the new pane is
                // tateguMawariPane floating while the grid is not editing. Example: the pane
                // docked gives true and clears; floating with a current cell in edit mode also
                // clears; floating with no current cell keeps the scope.
                if (e.NewValue != tateguMawariPane
                    || tateguMawariPane.PaneLocation != Infragistics.Windows.DockManager.PaneLocation.Floating
                    || (tateguHontaiGrid.CurrentCell != null && tateguHontaiGrid.MultiRow.IsCurrentCellInEditMode == true))
                {
                    // WindowsFormHost要素のフォーカススコープを取得
                    DependencyObject scope = FocusManager.GetFocusScope(windowsFormHostTateguHontai);
                    // スコープが存在する場合
                    if (scope != null)
                    {
                        // WindowsFormHost要素のフォーカス要素をnullに設定する
                        FocusManager.SetFocusedElement(scope, null);
                    }
                }
            }


        }
        /// <summary>
        /// Dock用ペインのActivateイベント
        /// </summary>
        private void tateguMawariPaneWindow_Activated(object sender, EventArgs e)
        {
            // When the floating pane window becomes active while this window's logical focus rests
            // on dockManager, that focus is moved to ribbonHost.
            if (FocusManager.GetFocusedElement(this) == dockManager)
            {
                // The dock manager's own focused element is cleared first, so it holds no stale
                // element once this window's focus scope points at ribbonHost.
                FocusManager.SetFocusedElement(dockManager, null);
                FocusManager.SetFocusedElement(this, ribbonHost);
            }
        }
        /// <summary>
        /// Dock用ペインのIsVisibleChangedイベント
        /// </summary>
        private void tateguMawariPaneWindow_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Reads the stored field rather than the sender; this handler is attached only while
            // the field holds that window, and becoming hidden does nothing.
            if (tateguMawariPaneWindow.IsVisible)
            {
                // Keyboard focus goes to ribbonHost only when the view model's logical focus is on
                // the surrounding-shape area; any other logical focus leaves keyboard focus where
                // it is.
                if (vmTateguLandania.LogicalFocus == ViewEnum.F010_LOGICAL_FOCUS.MAWARI)
                {
                    Keyboard.Focus(ribbonHost);
                }
            }
        }

        #endregion
        #endregion

        /// <summary>
        /// OnExecute失敗時の処理.オンライン接続の判定のみ
        /// </summary>
        private async Task failOnExecute()
        {
            bool res1 = false;

            bool res2 = false;
        }
    }
}
