/*
 * Builds the wood-picking window's display texts from the Display resources and handles the
 * window's lifecycle and ribbon commands. Loading applies the saved colour, window-state, column
 * and status settings, then restores the inner/outer division from processMenu. Closing saves
 * those settings back, stores the division, releases the embedded property-info view and disposes
 * the four hosted grids. Each command's CanExecute result depends on whether landaniaPanel is
 * visible, on the view model's AllowEditHeya and AllowEditLandania flags, and on the window's
 * isChanged flag.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using GrapeCity.Win.MultiRow;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Properties;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.ViewEnum;
using ZENRARIA.DataObject;
using KKeyDown = System.Windows.Forms.KeyEventHandler;
using KMouseWheel = System.Windows.Forms.MouseEventHandler;
using KPreviewKeyDown = System.Windows.Forms.PreviewKeyDownEventHandler;

namespace K_FN_CLIENT.View {
   /// <summary>
   ///
   /// 木材拾い画面の画面クラスです。
   ///
   /// </summary>
   public partial class H100_001_MokuzaiLandania : KXamRibbonWindow, IReceivableFromParent {

      // ▽ テキスト リソース受け渡し用プロパティ群 ---------------------
      public override void setWindowText() {

         // Every label in this method comes from the Display resource class, so changing a text
         // means editing the resource rather than this code.
         base.Title                       = K_FN_CLIENT.Resource.Display.WIN_H100_001;

         // Quick-access toolbar buttons get only tooltips with no key-tip suffix, whereas the
         // ribbon captions below append a BTN_KEYTIP_* string to the same resource text.
         this.quickRefer.ToolTip          = Display.BTN_SANSHO;
         this.quickEdit.ToolTip           = Display.BTN_HENSHU;
         this.quickOverWrite.ToolTip      = Display.BTN_OVERWRITE;
         this.quickAppendHeya.ToolTip     = Display.BTN_APPEND_HEYA;
         this.quickDeleteHeya.ToolTip     = Display.BTN_DEL_HEYA;
         this.quickCut.ToolTip            = Display.BTN_CUT;
         this.quickCopy.ToolTip           = Display.BTN_COPY;
         this.quickPaste.ToolTip          = Display.BTN_PASTE;
         this.quickInsertSpace.ToolTip    = Display.BTN_INS_SPACE_LINE;
         this.quickInsertCopy.ToolTip     = Display.BTN_INS_COPY_LINE;
         this.quickClear.ToolTip          = Display.BTN_CLEAR;
         this.quickDeleteLine.ToolTip     = Display.BTN_DEL_LINE;
         this.quickAppendLine.ToolTip     = Display.BTN_APPEND_LINE;
         this.quickUndo.ToolTip           = Display.BTN_UNDO;
         this.quickRedo.ToolTip           = Display.BTN_REDO;
         this.quickMasterReference.ToolTip= Display.BTN_SANSHO_MASTER;


         this.close.Header                = Display.MENU_CLOSE;

         // リボンバー
         this.homeTab.Header                    = Display.TXT_HOME       + Display.BTN_KEYTIP_H;

         // Each ribbon caption is the button text followed by its key-tip resource. When adding a
         // button, check which suffixes are already used in the same tab.
         this.ribbonRefer.Caption               = Display.BTN_SANSHO     + Display.BTN_KEYTIP_O;
         this.ribbonEdit.Caption                = Display.BTN_HENSHU     + Display.BTN_KEYTIP_E;
         this.ribbonOverWrite.Caption           = Display.BTN_OVERWRITE  + Display.BTN_KEYTIP_S;
         this.ribbonAppendHeya.Caption          = Display.BTN_APPEND_HEYA+ Display.BTN_KEYTIP_J;
         this.ribbonDeleteHeya.Caption          = Display.BTN_DEL_HEYA   + Display.BTN_KEYTIP_N;

         // Group captions name a section of the tab and take no key-tip suffix.
         this.homeGroup3.Caption                = Display.TXT_HENSHU     ;
         this.ribbonCut.Caption                 = Display.BTN_CUT        + Display.BTN_KEYTIP_X;
         this.ribbonCopy.Caption                = Display.BTN_COPY       + Display.BTN_KEYTIP_C;
         this.ribbonPaste.Caption               = Display.BTN_PASTE      + Display.BTN_KEYTIP_V;
         this.ribbonInsertSpace.Caption         = Display.BTN_INS_SPACE_LINE + Display.BTN_KEYTIP_B;
         this.ribbonInsertCopy.Caption          = Display.BTN_INS_COPY_LINE  + Display.BTN_KEYTIP_I;
         this.ribbonClear.Caption               = Display.BTN_CLEAR      + Display.BTN_KEYTIP_K;
         this.ribbonDeleteLine.Caption          = Display.BTN_DEL_LINE   + Display.BTN_KEYTIP_D;
         this.ribbonAppendLine.Caption          = Display.BTN_APPEND_LINE+ Display.BTN_KEYTIP_A;
         this.ribbonUndo.Caption                = Display.BTN_UNDO       + Display.BTN_KEYTIP_Z;
         this.ribbonRedo.Caption                = Display.BTN_REDO       + Display.BTN_KEYTIP_R;

         this.homeGroup4.Caption                = Display.TXT_SANSHO     ;
         this.ribbonMasterReference.Caption     = Display.BTN_SANSHO_MASTER + Display.BTN_KEYTIP_M;
         this.ribbonEditShortCut.Caption        = Display.BTN_SHORTCUT_KEY_EDIT + Display.BTN_KEYTIP_S;

         // This group labels the two ribbon buttons for the direction the Enter key moves in.
         this.homeGroup5.Caption                = Display.TXT_ENTER_MOVE;
         this.ribbonRightArrow.Caption          = Display.BTN_BACKWARD    + Display.BTN_KEYTIP_R;
         this.ribbonUnderArrow.Caption          = Display.BTN_DOWN_ARROW  + Display.BTN_KEYTIP_U;

         this.functionTab.Header                = Display.TXT_FUNCTION  + Display.BTN_KEYTIP_K;

         this.ribbonSetBashoMeisho.Caption      = Display.BTN_SET_BASHO_MEISHO + Display.BTN_KEYTIP_B;
         this.ribbonCoatingVisibility.Caption   = Display.BTN_TOSO        + Display.BTN_KEYTIP_T;
         this.ribbonSaimokuCopy.Caption         = Display.BTN_COPY_SAIMOKU    + Display.BTN_KEYTIP_C;
         this.ribbonSaimokuClear.Caption        = Display.BTN_CLEAR_SAIMOKU   + Display.BTN_KEYTIP_K;
         this.ribbonRefreshHeyaInf.Caption      = Display.BTN_KOSHIN_HEYA     + Display.BTN_KEYTIP_U;
         this.ribbonHeyaSorting.Caption         = Display.BTN_SORT_HEYA       + Display.BTN_KEYTIP_N;
         this.ribbonAttatchTag.Caption          = Display.BTN_TAG ;
         this.ribbonDetatchTag.Caption          = Display.BTN_TAG_OFF + Display.BTN_KEYTIP_H;

         this.viewTab.Header                    = Display.TXT_DISP   + Display.BTN_KEYTIP_D;

         this.ribbonNameDisp.Caption            = Display.BTN_DISP_MEISHO     + Display.BTN_KEYTIP_N;
         this.ribbonCodeDisp.Caption            = Display.BTN_DISP_CODE       + Display.BTN_KEYTIP_Z;
         this.ribbonCustom1Disp.Caption         = Display.BTN_CUSTOM_SETEI1   + Display.BTN_KEYTIP_D;
         this.ribbonCustom2Disp.Caption         = Display.BTN_CUSTOM_SETEI2   + Display.BTN_KEYTIP_E;
         this.ribbonDisplaySetting.Caption      = Display.BTN_SETEI_GAMEN     + Display.BTN_KEYTIP_G;
         this.ribbonResetColumnSize.Caption     = Display.BTN_STANDARD_WIDTH  + Display.BTN_KEYTIP_U;

         this.masterTab.Header                  = Display.TXT_MASTER + Display.BTN_KEYTIP_M;

         this.meishoTsuikaTab.Header            = Display.BTN_APPEND_MEISHO + Display.BTN_KEYTIP_T;

         this.masterGroup1.Caption              = Display.TXT_MEISHO_MASTER;

         this.ribbonNameMasterShumoku.Caption   = Display.BTN_SHUMOKU + Display.BTN_KEYTIP_S;
         this.ribbonNameMasterKamoku.Caption    = Display.BTN_KAMOKU  + Display.BTN_KEYTIP_K;
         this.ribbonNameMasterBui.Caption       = Display.BTN_BUI     + Display.BTN_KEYTIP_B;
         this.ribbonNameMasterShukei.Caption    = Display.BTN_SHUKEI  + Display.BTN_KEYTIP_E;
         this.ribbonNameMasterHeya.Caption      = Display.BTN_HEYA    + Display.BTN_KEYTIP_H;
         this.ribbonNameMasterShiageMeisho.Caption = Display.BTN_SHIAGE_MEISHO + Display.BTN_KEYTIP_N; ;
         this.ribbonNameMasterKikakuMeisho.Caption = Display.BTN_KIKAKU_MEISHO + Display.BTN_KEYTIP_I;
         this.ribbonNameMasterBasho.Caption     = Display.BTN_BASHO + Display.BTN_KEYTIP_P;

         this.masterGroup2.Caption              = Display.TXT_APPEND_MEISHO ;
         this.ribbonNameAppendShumoku.Caption   = Display.BTN_SHUMOKU + Display.BTN_KEYTIP_S;
         this.ribbonNameAppendKamoku.Caption    = Display.BTN_KAMOKU  + Display.BTN_KEYTIP_K;
         this.ribbonNameAppendBui.Caption       = Display.BTN_BUI     + Display.BTN_KEYTIP_B;
         this.ribbonNameAppendShukei.Caption    = Display.BTN_SHUKEI  + Display.BTN_KEYTIP_E;
         this.ribbonNameAppendHeya.Caption      = Display.BTN_HEYA    + Display.BTN_KEYTIP_H;
         this.ribbonNameAppendShiageMeisho.Caption = Display.BTN_SHIAGE_MEISHO + Display.BTN_KEYTIP_N; ;
         this.ribbonNameAppendKikakuMeisho.Caption = Display.BTN_KIKAKU_MEISHO + Display.BTN_KEYTIP_I;
         this.ribbonNameAppendBasho.Caption     = Display.BTN_BASHO + Display.BTN_KEYTIP_P;

         this.ribbonTaniMaster.Caption          = Display.BTN_TANI_MASTER + Display.BTN_KEYTIP_T;
         this.ribbonMasterRefresh.Caption       = Display.BTN_KOSHIN_KBN_KAMOKU + Display.BTN_KEYTIP_U;

         this.landaniaTab.Header                   = Display.TXT_LANDANIA  + Display.BTN_KEYTIP_R;

         // The landania tab's buttons are labelled through Content instead of Caption, unlike the
         // ribbon tools above.
         this.ribbonOutline.Content             = Display.BTN_GAIYO  + Display.BTN_KEYTIP_G;
         this.ribbonTateguPicking.Content       = Display.BTN_TATEGU_LANDANIA + Display.BTN_KEYTIP_T;
         this.ribbonShiageList.Content          = Display.BTN_SHIAGELIST + Display.BTN_KEYTIP_L;
         this.ribbonShiagePicking.Content       = Display.BTN_SHIAGE_LANDANIA + Display.BTN_KEYTIP_S;
         this.ribbonMokuzaiPicking.Content      = Display.BTN_MOKUZAI_LANDANIA + Display.BTN_KEYTIP_M;
         this.ribbonAppendMeisho.Content        = Display.BTN_APPEND_MEISHO + Display.BTN_KEYTIP_A;
         this.ribbonShiageHyo.Content           = Display.BTN_SHIAGEHYO   + Display.BTN_KEYTIP_H;
         this.ribbonErrorList.Content           = Display.BTN_ERROR + Display.BTN_KEYTIP_E;

         // Of the function-key labels, only F01, F08 and F09 are assigned here.
         this.func01.Content                    = Display.F01_MASTER;
         this.func08.Content                    = Display.F08_MEISHO;
         this.func09.Content                    = Display.F09_CODE;

         // Formats the view model's LoginUserName into TXT_FMT_LOGIN, so vmMokuzaiLandania must
         // already exist when setWindowText runs.
         this.loginInfo.Content                 = string.Format(Display.TXT_FMT_LOGIN, this.vmMokuzaiLandania.LoginUserName);

         // 共通項目
         this.treeLabel.Content                 = Resource.Display.TXT_NAIGAI_KUBUN;
         // The three labels beside the inner/outer division tree take their texts from the
         // resources.
         this.outer.Content                     = Resource.Display.TXT_GAIBU;
         this.inner.Content                     = Resource.Display.TXT_NAIBU;
         this.other.Content                     = Resource.Display.TXT_ZATSU;

         // The toso expander and its pattern group get their headers here.
         this.tosoArea.Header                   = Resource.Display.TXT_TOSO;
         this.tosoAreaPatternGroup.Header       = Resource.Display.TXT_TOSO_HANI_KEIJO;

         // These texts go into the view model rather than onto controls, so the view model can use
         // them for combo titles and for the error text of a failed toso calculation.
         this.vmMokuzaiLandania.ComboTitleCode     = Resource.Display.TXT_COMBOTITLE_CODE;
         this.vmMokuzaiLandania.ComboTitleName     = Resource.Display.TXT_COMBOTITLE_NAME;
         this.vmMokuzaiLandania.TosoCalcErrorString = Resource.Display.TXT_CALC_ERROR_MOKUZAI_TOSO;

         // The property-information area's header is set from the resources like the other labels.
         bukenInfo.Header                   = Resource.Display.TXT_BUKEN_INFO;

         // Runs last, after every other caption is assigned, and passes SetSanshoString whether
         // the current database connection is a reference-mode client.
         SetSanshoString(SOLREMEX.DataObject.DObject.DObjDBConnectionInfo.IsReferenceModeClient);
      }
      // △ テキスト リソース受け渡し用プロパティ群 ---------------------

      /// <summary>
      /// 画面ロード イベント
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e) {
         // The settings are applied in a fixed order: colours, window state, column layout, then
         // status configuration. Only after that is the inner/outer division set below.
         loadApplyColorConfig();
         applyWindowState();
         applyColumnConfig();
         loadApplyStatusConfig();

         // On a normal start the division is restored from processMenu.MokuzaiLandaniaNaigaiKbn.
         // If convertToNaigaiKubun returns null, for example when nothing was stored yet, NaibuB4
         // is used.
         if (!fromProofError) {
            vmMokuzaiLandania.NaigaiKubun = convertToNaigaiKubun(processMenu.MokuzaiLandaniaNaigaiKbn) ?? H100_NAIGAI_KBN.NaibuB4;
         } else {
            fromProofError = false;    // 初回起動かつ校正エラー結果から来た場合は、画面を表示するだけで校正はしないので初期化する。
         }
         // Both flags are cleared only after loading has finished. The overwrite command therefore
         // starts disabled while the detail panel is hidden, whatever happened during loading.
         isFirst = false;
         isChanged = false;

         // A null Cursor removes the window's own cursor, so WPF falls back to its default
         // pointer.
         Cursor = null;
      }

      /// <summary>
      /// ウィンドウを初期化状態に適用します。
      /// </summary>
      private void applyWindowState() {
         // The application setting MOKUZAIHIROI_INIT_SIZE is read on every load. True opens the
         // window maximized and false opens it in the normal state.
         var isMaximized = Settings.Default.MOKUZAIHIROI_INIT_SIZE;
         if (isMaximized) {
            WindowState = WindowState.Maximized;
         } else {
            WindowState = WindowState.Normal;
         }
      }

      /// <summary>
      /// Informs processMenu that this window, identified by its title, is now active.
      /// </summary>
      private void KXamRibbonWindow_Activated(object sender, EventArgs e) {
         this.processMenu.ActivateNotification(this.Title, this);

         // Undo and Redo are shown only while the room list grid is collapsed and the detail panel
         // is visible, and hidden in the reverse case. If both are visible or both collapsed, the
         // buttons keep their current visibility.
         if (this.winFormHost_HeyaListGrid.Visibility == Visibility.Collapsed
             && this.landaniaPanel.Visibility == Visibility.Visible) {
            ribbonUndo.Visibility = Visibility.Visible;
            ribbonRedo.Visibility = Visibility.Visible;
         } else if (this.winFormHost_HeyaListGrid.Visibility == Visibility.Visible
                    && this.landaniaPanel.Visibility == Visibility.Collapsed) {
            ribbonUndo.Visibility = Visibility.Collapsed;
            ribbonRedo.Visibility = Visibility.Collapsed;
         }
      }

      bool isClosing {
         get;
         set;
      }
      /// <summary>
      /// 閉じる前処理
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void KXamRibbonWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e) {
         // 入力チェック・更新を行ってからクローズする
         this.UpdateLandaniaDetailFormBeforeClose(sender, e);
      }

      /// <summary>
      /// The column configuration is synchronized from displayModeSetting before saveConfig(ALL)
      /// runs, so the saved layout matches the display mode in use at closing.
      /// </summary>
      private void KXamRibbonWindow_Closed(object sender, EventArgs e) {
         synchronizedToColumnConfig(displayModeSetting);
         saveConfig(H100_001_MokuzaiLandania.SAVE_CONFIG_TYPE.ALL);

         // 内外区分保存
         processMenu.MokuzaiLandaniaNaigaiKbn = convertToNaigaiKubun(vmMokuzaiLandania.NaigaiKubunSave);

         // When the property-info area holds a D010_003_BukenInfo, its ReleaseVm is called first.
         // The content is cleared in every case where it was non-null.
         if (this.bukenInfArea != null && this.bukenInfArea.Content != null) {
            if (this.bukenInfArea.Content is D010_003_BukenInfo) {
               ((D010_003_BukenInfo)this.bukenInfArea.Content).ReleaseVm();
            }
            this.bukenInfArea.Content = null;
         }

         // The counterpart of ActivateNotification, sent once the settings and the division have
         // been saved.
         this.processMenu.ClosedNotification(this.Title, this);

         // Reflection reads the host's non-public HostContainerInternal property. If the returned
         // value implements IDisposable it is disposed before the host itself, and a null value
         // fails the is-check and is skipped. If the property were not found, GetProperty would
         // return null and GetValue would throw.
         var hostContainer = this.winFormHost_HeyaListGrid.GetType().GetProperty("HostContainerInternal", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetProperty).GetValue(this.winFormHost_HeyaListGrid, null);
         if (hostContainer is IDisposable) {
            ((IDisposable)hostContainer).Dispose();
         }
         this.winFormHost_HeyaListGrid.Dispose();

         // Same disposal sequence for the room grid host.
         hostContainer = this.winFormsHostHeyaGrid.GetType().GetProperty("HostContainerInternal", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetProperty).GetValue(this.winFormsHostHeyaGrid, null);
         if (hostContainer is IDisposable) {
            ((IDisposable)hostContainer).Dispose();
         }
         this.winFormsHostHeyaGrid.Dispose();

         // Same disposal sequence for the detail grid host.
         hostContainer = this.winFormsHostMeisaiGrid.GetType().GetProperty("HostContainerInternal", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetProperty).GetValue(this.winFormsHostMeisaiGrid, null);
         if (hostContainer is IDisposable) {
            ((IDisposable)hostContainer).Dispose();
         }
         this.winFormsHostMeisaiGrid.Dispose();

         // Same disposal sequence for the toso grid host, the last of the four.
         hostContainer = this.winFormsHostTosoGrid.GetType().GetProperty("HostContainerInternal", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetProperty).GetValue(this.winFormsHostTosoGrid, null);
         if (hostContainer is IDisposable) {
            ((IDisposable)hostContainer).Dispose();
         }
         this.winFormsHostTosoGrid.Dispose();
      }

      /// <summary>
      /// Writes windowContent.IsEnabled only when it differs from the requested value, so repeated
      /// calls with the same value do nothing.
      /// </summary>
      private void switchEnabled(bool isEnabled) {
         if (windowContent.IsEnabled == isEnabled) {
            return;
         }
         windowContent.IsEnabled = isEnabled;
      }
      #region コマンド系メソッド
      #region Closeコマンド
      /// <summary>
      /// ウィンドウを閉じるコマンドにて実行可能かどうかを検証するメソッドです。
      /// </summary>
      /// <param name="parameter">コマンドより送られるストリング文字列</param>
      /// <returns>実行可能の場合True</returns>
      private bool WindowToCloseCommand_CanExecute(object parameter) {
         // Closing is always allowed here; whether the close really proceeds is decided in the
         // Closing handler.
         return true;
      }
      /// <summary>
      /// ウィンドウを閉じるコマンドを実行します。
      /// </summary>
      /// <param name="parameter">コマンドより送られるストリング文字列</param>
      private void WindowToCloseCommand_Execute(object parameter) {
         // Close raises Closing, which runs UpdateLandaniaDetailFormBeforeClose with the cancel
         // arguments before Closed does the saving and disposal.
         this.Close();
      }
      #endregion
      #region エンター操作コマンド(プロパティ遷移)

      /// <summary>
      /// Enter navigation is always enabled; the execute method ignores focus positions it does not
      /// handle.
      /// </summary>
      private bool ToGoNextControlCommand_CanExecute(object parameter) {
         return true;
      }

      private void ToGoNextControlCommand_Execute(object parameter) {
         // The parameter is unboxed to H100_MOVE_DIRECTION. A null parameter throws
         // NullReferenceException, and a boxed value of another type throws InvalidCastException.
         // Every value other than RIGHT takes the Shift+Enter branch.
         if ((H100_MOVE_DIRECTION)parameter == H100_MOVE_DIRECTION.RIGHT) {
            // Enterキー操作
            switch (this.vmMokuzaiLandania.LogicalFocus) {
               // Forward order, traced: TREE goes to the detail grid, and LANDANIA goes to toso
               // when that area is expanded or otherwise to the room grid. TOSO goes to the room
               // grid, and HEYA ends the chain.
               case H100_LOGICAL_FOCUS.TREE:
                  // 木取りから明細情報へ遷移
                  this.winFormsHostMeisaiGrid.Focus();
                  break;
               case H100_LOGICAL_FOCUS.LANDANIA:
                  // 明細情報から塗装(展開時)または部材情報へ遷移
                  if (this.tosoArea.IsExpanded) {
                     this.winFormsHostTosoGrid.Focus();
                  } else {
                     this.winFormsHostHeyaGrid.Focus();
                  }
                  break;
               case H100_LOGICAL_FOCUS.TOSO:
                  // 塗装から部材情報へ遷移
                  this.winFormsHostHeyaGrid.Focus();
                  break;
               // Room grid and any unlisted focus, such as the error list, leave focus where it
               // is.
               case H100_LOGICAL_FOCUS.HEYA:
               default:
                  // その他の場所の場合(エラーリスト等)
                  break;
            }
         } else {
            // SHIFT＋Enterキー操作
            switch (this.vmMokuzaiLandania.LogicalFocus) {
               // Backward order, traced: TREE goes to toso when that area is expanded or otherwise
               // to the detail grid. LANDANIA goes to the room grid, and TOSO goes to the detail
               // grid.
               case H100_LOGICAL_FOCUS.TREE:
                  // 木取りから塗装(展開時)または明細情報へ遷移
                  if (this.tosoArea.IsExpanded) {
                     this.winFormsHostTosoGrid.Focus();
                  } else {
                     this.winFormsHostMeisaiGrid.Focus();
                  }
                  break;
               case H100_LOGICAL_FOCUS.LANDANIA:
                  // 明細情報から部材情報へ遷移
                  this.winFormsHostHeyaGrid.Focus();
                  break;
               case H100_LOGICAL_FOCUS.TOSO:
                  // 塗装から明細情報へ遷移
                  this.winFormsHostMeisaiGrid.Focus();
                  break;
               // As in the forward branch, the room grid and any other focus are left unchanged.
               case H100_LOGICAL_FOCUS.HEYA:
               default:
                  // その他の場所の場合(エラーリスト等)
                  break;
            }
         }
      }
      #endregion

      #region kickコマンド(編集モード→参照モード)

      /// <summary>
      /// 画面編集モードから参照モードへの遷移を押下し画面表示する際の遷移を制御します。
      /// </summary>
      private bool KickCommandReferMode_CanExecute(object parameter) {
         // Switching to reference mode requires the detail panel to be hidden and room editing to
         // be currently allowed. When the panel is visible, the command is disabled regardless of
         // the flag.
         return this.landaniaPanel.Visibility != Visibility.Visible
                && this.vmMokuzaiLandania.AllowEditHeya;
      }

      /// <summary>
      /// The command parameter is forwarded as is to endHeyaEdit.
      /// </summary>
      private void KickCommandReferMode_Execute(object parameter) {
         // 入力チェック・更新後に参照モードへ遷移する
         this.endHeyaEdit(parameter);
      }
      #endregion
      #region kickコマンド(参照モード→編集モード)
      /// <summary>
      /// 画面参照モードから編集モードへの遷移を押下し画面表示する際の遷移を制御します。
      /// </summary>
      private bool KickCommandEditMode_CanExecute(object parameter) {
         // Edit mode is offered only for a selected node at the top level, where DATA_KAISO is 0.
         // For example, a node with DATA_KAISO 1 returns false, as does having no selection; a
         // top-level node returns true only if room editing is not already on.
         if (this.vmMokuzaiLandania.SelectedTreeInf != null && 
             this.vmMokuzaiLandania.SelectedTreeInf.Tree.DATA_KAISO == 0) {
            return !this.vmMokuzaiLandania.AllowEditHeya;
         }
         return false;
      }

      private void KickCommandEditMode_Execute(object parameter) {
         // The command parameter is forwarded as is to beginHeyaEdit.
         this.beginHeyaEdit(parameter);
      }
      #endregion
      #region kickコマンド(木配置一覧へ切り替わる)
      /// <summary>
      /// 木配置一覧へ切り替わるボタンを押下するコマンドにて実行可能かどうかを検証するメソッドです。
      /// </summary>
      private bool KickCommandOverWrite_CanExecute(object parameter) {
         // Two independent cases enable overwrite. One is the detail panel visible with detail
         // editing allowed, and the other is the panel hidden with isChanged true. For example, a
         // hidden panel right after loading gives false, because Loaded cleared isChanged.
         return (this.landaniaPanel.Visibility == Visibility.Visible
                   && this.vmMokuzaiLandania.AllowEditLandania)
             || (this.landaniaPanel.Visibility != Visibility.Visible
                   && this.isChanged);
      }
      /// <summary>
      /// 木配置一覧へ切り替わるボタンを押下するコマンドを実行します。
      /// </summary>
      private void KickCommandOverWrite_Execute(object parameter) {
         // Whichever condition enabled the command, executing it calls showHeyaList.
         this.showHeyaList();
      }
      #endregion
      #region kickコマンド(部材追加)
      /// <summary>
      /// 部材追加ボタンを押下するコマンドにて実行可能かどうかを検証するメソッドです。
      /// </summary>
      /// <param name="parameter">コマンドより送られるストリング文字列</param>
      /// <returns>実行可能の場合True</returns>
      private bool KickCommandAppendHeya_CanExecute(object parameter) {
         // Uses the same condition as deleting a room and as the first case of the overwrite
         // command: the detail panel is visible and detail editing is allowed.
         return this.landaniaPanel.Visibility == Visibility.Visible 
                && this.vmMokuzaiLandania.AllowEditLandania;
      }
      /// <summary>
      /// 部材追加ボタンを押下するコマンドを実行します。
      /// </summary>
      private void KickCommandAppendHeya_Execute(object parameter) {
         // 更新後、ツリーに新規部屋を追加する
         this.updateAndAppendTreeElement();
      }
      #endregion
      #region kickコマンド(部材削除)
      /// <summary>
      /// 部材削除ボタンを押下するコマンドにて実行可能かどうかを検証するメソッドです。
      /// </summary>
      private bool KickCommandDeleteHeya_CanExecute(object parameter) {
         // The condition is identical to appending, so append and delete are always enabled or
         // disabled together.
         return this.landaniaPanel.Visibility == Visibility.Visible
                && this.vmMokuzaiLandania.AllowEditLandania;
      }
      /// <summary>
      /// 部材削除ボタンを押下するコマンドを実行します。
      /// </summary>
      private void KickCommandDeleteHeya_Execute(object parameter) {
         // Deletion goes through deleteGroup; this handler adds no check of its own beyond
         // CanExecute.
         this.deleteGroup();
      }
      #endregion

      #endregion

   }
}
