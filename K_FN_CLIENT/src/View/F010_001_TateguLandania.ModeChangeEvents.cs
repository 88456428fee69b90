/*
 * Switches the window between the list edit mode (IsEditModeAll true) and normal mode, and writes
 * the window's user settings. Both mode handlers first commit an open kikaku screen through
 * saveKikaku and saveAfterKikaku, then run the server-side exclusion step, call onWindowClosing,
 * and set the view-model flags that decide which grids can be edited. After that they show or
 * collapse the surrounding-figure pane and refresh through updateDisplayData. A transition flag
 * stays true while the awaited steps run and is cleared on each exit. saveSettings copies display,
 * layout, size, zoom, shortcut and Enter-mode values into Properties.Settings and saves them once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlTypes;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Threading;

using GrapeCity.Win.Editors;
using GrapeCity.Win.MultiRow;

using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Utility;
using SOLREMEX.ViewEnum;

using K_FN_CLIENT.Utility;


namespace K_FN_CLIENT.View
{
    /// <summary>
    /// F010_001_TateguLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class F010_001_TateguLandania : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// 一覧モードから通常モードボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void cmnModeAllEvent(System.Object sender, System.Windows.RoutedEventArgs e)
        {
            // 一覧モードの場合
            if (this.vmTateguLandania.IsEditModeAll)
            {
                // 「規格出力」画面を開いている場合
                if (this.inputKikaku != null)
                {
                    // The value from saveKikaku tells saveAfterKikaku whether the kikaku data
                    // changed, so pending kikaku edits are handled before the mode switch starts.
                    bool kikakuDataChange = false;

                    // 規格リストのカレント行変更
                    kikakuDataChange = this.inputKikaku.saveKikaku();

                    // 保存後共通処理を行う
                    this.saveAfterKikaku(kikakuDataChange, true);
                }

                // 排他解除
                if (!await this.ClearExclusionTateguAll()) return;

                // The finally block restores the cursor and clears the transition flag, both on
                // the early returns after each await and on exceptions.
                try
                {
                    // カーソル Wait
                    this.Cursor = Cursors.Wait;

                    // Set only after the exclusion release succeeds, so a failed release leaves
                    // the flag untouched.
                    this.isModeTransition_toNormalMode = true;

                    ///
                    /// 現在、 フォーカスのある位置を記録する
                    ///
                    CellPosition currentCellPosition = new CellPosition(tateguHontaiGrid.CurrentCell.RowIndex, tateguHontaiGrid.CurrentCell.CellIndex);
                    // The position goes into a field, so it outlives this handler; the local copy
                    // is not used again here.
                    this.ModeChangeRowCellPosition = currentCellPosition;

                    // 排他処理
                    if (!await this.onWindowClosing()) return;

                    // 一覧モード解除
                    this.vmTateguLandania.IsEditModeAll = false;

                    // モードによるコントロールの表示制御
                    this.vmTateguLandania.AllowEditHontai = true;  // 修正可
                    // Normal mode makes both grids editable, unlike list mode, which locks the
                    // surrounding grid.
                    this.vmTateguLandania.AllowEditMawari = true;  // 修正可                    

                    // IsEnabledの変更
                    this.switchEnabled(false);

                    // 明細行一覧リストを再取得する
                    int currentRowIndex = ((GrapeCity.Win.MultiRow.Section)tateguHontaiGrid.CurrentRow).Index;
                    // The body list is reloaded for the current row with controls disabled;
                    // switchEnabled(true) runs only if this await completes.
                    await this.changeYaneHontai(null, currentRowIndex);

                    // IsEnabledを復旧
                    this.switchEnabled(true);

                    // On failure the handler returns here, so the pane stays collapsed and focus
                    // is not moved; the finally block still resets the cursor and flag.
                    if (!await this.updateDisplayData()) return;

                    // Names are cleared and the surrounding grid is rebound only after the refresh
                    // succeeded.
                    this.clearName();
                    this.tateguMawariGrid.SetDataSource(false);

                    // Shows again the pane that cmnModeCopyEvent collapsed when entering list
                    // mode.
                    this.tateguMawariPane.Visibility = System.Windows.Visibility.Visible;

                    // Cleared before focus moves; the finally block clears it again, which is
                    // harmless.
                    this.isModeTransition_toNormalMode = false;

                    // BUT_REG やこ BUT_DEL がフォーカスをもっている場合に、画面モードを通常モードに切り替えると、フォーカスの振り分けが解除される。
                    // 別の場所（つまり、編集モードのフレームワークが想定している箇所）にフォーカスを合わる
                    editModeNomal.Focus();
                }
                finally
                {
                    this.isModeTransition_toNormalMode = false;

                    // カーソル 戻す
                    this.Cursor = null;
                }
            }
        }

        /// <summary>
        /// 通常モードから一覧モードボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void cmnModeCopyEvent(System.Object sender, System.Windows.RoutedEventArgs e)
        {
            // Acts only in normal mode, so pressing this while already in list mode does nothing.
            if (!this.vmTateguLandania.IsEditModeAll)
            {
                // 「規格出力」画面を開いている場合
                if (this.inputKikaku != null)
                {
                    bool kikakuDataChange = false;

                    // 規格リストのカレント行変更
                    kikakuDataChange = this.inputKikaku.saveKikaku();

                    // 保存後共通処理を行う
                    this.saveAfterKikaku(kikakuDataChange, true);
                }

                // Set before the first await; each return below resets it before leaving.
                this.isModeTransition_EditModeAll = true;

                // 排他処理
                IEnumerable<UdtTateguHontaiInf> resultList = await this.SetExclusionTateguAll();
                // A null list means the exclusion step did not succeed, so the switch is
                // abandoned.
                if (resultList == null)
                {
                    this.isModeTransition_EditModeAll = false;
                    return;
                }

                // 取得した排他情報を確認する
                if (resultList != null && resultList.Count() > 1)
                {
                    // ユーザー名
                    string userName = resultList.FirstOrDefault().USER_NM;
                    // When two or more entries come back and the first one's USER_NM differs from
                    // the login user, the message names that user and the switch stops.
                    if (userName != this.vmTateguLandania.LoginUserName)
                    {
                        // ユーザー名＋メッセージ
                        string message = string.Format(K_FN_CLIENT.Resource.Message.IZ999_009, userName);
                        // KXamメッセージボックスを表示します。
                        System.Windows.MessageBox.Show(this.processMenu, message, Resource.Display.WIN_F010_001, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                        // Reset before returning, as on the other exit paths.
                        this.isModeTransition_EditModeAll = false;
                        return;
                    }
                }

                // 排他処理
                if (!await this.onWindowClosing())
                {
                    this.isModeTransition_EditModeAll = false;
                    return;
                }

                // 本体の行で他のユーザーが排他を持っている行がないか探す
                var  tateguHontai = from x in this.vmTateguLandania.HontaiData where !string.IsNullOrEmpty(x.HontaiInfo.USER_NM) && x.HontaiInfo.USER_NM != this.vmTateguLandania.LoginUserName select x;
                // Yields "USER_NM/TATEGU_KIGO_CD" for the first body row held by someone else, for
                // example "X/A01". Rows with an empty USER_NM count as free. If no row matches,
                // FirstOrDefault returns null.
                string userNamewCAuse = tateguHontai.Select(x => string.Format("{0}/{1}", x.HontaiInfo.USER_NM, x.HontaiInfo.TATEGU_KIGO_CD)).FirstOrDefault();

                // The owner here is this window, while the earlier message box uses processMenu.
                if (userNamewCAuse != null)
                {
                    // ユーザー名＋メッセージ
                    string message = string.Format(K_FN_CLIENT.Resource.Message.IZ999_009, userNamewCAuse);
                    // KXamメッセージボックスを表示します。
                    System.Windows.MessageBox.Show(this, message, Resource.Display.WIN_F010_001, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                    // Reset before returning so a later attempt starts clean.
                    this.isModeTransition_EditModeAll = false;
                    return;
                }

                // 一覧モードへ
                this.vmTateguLandania.IsEditModeAll = true;

                // モードによるコントロールの表示制御
                this.vmTateguLandania.AllowEditHontai = true;  // 修正可
                // In list mode only the body grid is editable; the surrounding grid is read-only
                // and its pane is collapsed below.
                this.vmTateguLandania.AllowEditMawari = false;  //修正不可

                // 一覧モードの場合は周囲図ペインは閉じる
                this.tateguMawariPane.Visibility = System.Windows.Visibility.Collapsed;

                ///一覧モードに切り替える
                editModeAll.Focus();

                // If the refresh fails, the handler leaves after clearing the flag, and the mode
                // flags already set above stay as they are.
                if (!await this.updateDisplayData())
                {
                    this.isModeTransition_EditModeAll = false;
                    return;
                }

                // Cleared only after the refresh succeeded, closing the transition.
                this.isModeTransition_EditModeAll = false;
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <returns></returns>
        private async Task<bool> saveSettings(SAVE_CONFIG_TYPE saveMode)
        {
            // 返却用
            bool bResult = false;

            // 表示モード
            Properties.Settings.Default.TATEGUHIROI_VISIBLE_MODE_DISPLAY = string.Format("{0},{1}", this.convertToDisplayModeSettingValue(this.baseDisplayModeSetting), this.convertToDisplayModeSettingValue(this.displayModeSetting));

            // 列設定
            if (saveMode != SAVE_CONFIG_TYPE.ONLY_DISPLAY_MODE)
            {
                // 本体
                Properties.Settings.Default.TATEGUHIROI_HONTAI_COLUMN_WIDTH = this.serializeColumnWidths(this.hontaiColumnSetting[F010_DISPLAY_MODE.Normal]);
                // Each display mode keeps its own body column-width entry, read from
                // hontaiColumnSetting by mode key.
                Properties.Settings.Default.TATEGUHIROI_HONTAI_COLUMN_WIDTH_CUSTOM1 = this.serializeColumnWidths(this.hontaiColumnSetting[F010_DISPLAY_MODE.Custom1]);
                Properties.Settings.Default.TATEGUHIROI_HONTAI_COLUMN_WIDTH_CUSTOM2 = this.serializeColumnWidths(this.hontaiColumnSetting[F010_DISPLAY_MODE.Custom2]);
                // 周囲図
                Properties.Settings.Default.TATEGUHIROI_MAWARI_COLUMN_WIDTH_NAME = this.serializeColumnWidths(this.mawariColumnSetting[F010_DISPLAY_MODE.Normal]);
                // The surrounding grid also has a NoName layout, stored under the CODE setting;
                // the body grid has no such entry.
                Properties.Settings.Default.TATEGUHIROI_MAWARI_COLUMN_WIDTH_CODE = this.serializeColumnWidths(this.mawariColumnSetting[F010_DISPLAY_MODE.NoName]);
                Properties.Settings.Default.TATEGUHIROI_MAWARI_COLUMN_WIDTH_CUSTOM1 = this.serializeColumnWidths(this.mawariColumnSetting[F010_DISPLAY_MODE.Custom1]);
                Properties.Settings.Default.TATEGUHIROI_MAWARI_COLUMN_WIDTH_CUSTOM2 = this.serializeColumnWidths(this.mawariColumnSetting[F010_DISPLAY_MODE.Custom2]);
            }

            // ALL also stores the ribbon and dock layouts. ONLY_DISPLAY_MODE skips column widths.
            // Any other value stores widths without layouts.
            if (saveMode == SAVE_CONFIG_TYPE.ALL)
            {
                // ドックマネージャーの設定値
                Properties.Settings.Default.TATEGUHIROI_RIBBON_STATUS = new RibbonUtility(this.ribbon).SaveState();
                // Stored as returned by SaveLayout, for the dock manager to restore later.
                Properties.Settings.Default.TATEGUHIROI_DOCK_STATUS = this.dockManager.SaveLayout();
            }

            // 初期サイズ
            switch (this.WindowState)
            {
                // 通常時（SaveWindowPositionの設定により、位置は保存される
                case System.Windows.WindowState.Normal:
                    // INIT_SIZE is true only for Maximized; Normal, Minimized and any other state
                    // store false.
                    Properties.Settings.Default.TATEGUHIROI_INIT_SIZE = false;
                    break;

                // 最大化時（SaveWindowPositionの設定により、位置は保存される
                case System.Windows.WindowState.Maximized:
                    Properties.Settings.Default.TATEGUHIROI_INIT_SIZE = true;
                    break;

                // 最小化時
                case System.Windows.WindowState.Minimized:
                    Properties.Settings.Default.TATEGUHIROI_INIT_SIZE = false;
                    break;

                // Covers any WindowState value not listed above.
                default:
                    Properties.Settings.Default.TATEGUHIROI_INIT_SIZE = false;
                    break;
            }

            // Both zoom percentages are copied from the view model as they are.
            Properties.Settings.Default.F010_001_TATEGU_HONTAI_ZOOM_PERSENT = this.vmTateguLandania.HontaiZoomPersent;
            Properties.Settings.Default.F010_001_TATEGU_MAWARI_ZOOM_PERSENT = this.vmTateguLandania.MawariZoomPersent;

            //ショートカットキー
            Properties.Settings.Default.TATEGU_LANDANIA_SHORT_CUT_KEY_LIST = PRINELIX.Utility.XmlSerializerUtility.InstanceToString(this.vmEditShortCutKeyList);

            //Enter移動モードの切り替え
            if (this.vmTateguLandania.EnterMoveMode == F010_SWITCH_MOVE_ENTER_MODE.HORIZONTAL)
            {
                // Stored as a bool: true for HORIZONTAL, false for every other Enter mode.
                Properties.Settings.Default.F010_TATEGU_LANDANIA_SWITCH_ENTER_MODE = true;
            }
            else
            {
                Properties.Settings.Default.F010_TATEGU_LANDANIA_SWITCH_ENTER_MODE = false;
            }

            // 設定保存
            Properties.Settings.Default.Save();

            // The method contains no await, so it runs synchronously and returns true whenever it
            // reaches this point; an exception from Save reaches the caller instead.
            bResult = true;

            return bResult;
        }
    }
}
