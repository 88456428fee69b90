/*
 * Handles tree-selection changes in this window and its display and lookup menu actions. On a
 * selection change, pending edits for the previous item are saved and its grid rebuilt, row locks
 * are released or taken through exclusionRecord, and the grid is rebuilt for the new item; any
 * failure puts the tree selection back on the previous item. The fields selectedTreeItem,
 * treeItemSecectionCanceling and searchReplace are shared across these handlers. Long operations
 * are wrapped in switchEnabled(false)/switchEnabled(true), followed by
 * CommandManager.InvalidateRequerySuggested so command states are re-evaluated.
 */
using K_FN_CLIENT.Resource;
using ZENRARIA.DataObject.ViewModel;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.ViewEnum;
using static SOLREMEX.Constant.FnCommonConstant;
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// N010_001_KamokubetsuShukei.xaml の相互作用ロジック
    /// </summary>
    public partial class N010_001_KamokubetsuShukei : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent
    {
        #region 画面イベント procedure event

        #region 共通（キーイベント） global (key event)

        /// <summary>
        /// 選択勘定科目変更前処理
        /// </summary>
        /// <remarks>
        /// 選択を戻す場合、shukeiEditGridにフォーカスを移ります。
        /// </remarks>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントパラメータ</param>
        private async void ShukeiTree_SelectedItemChanging(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            var newSelection = e.NewValue as VmTree<UdtKamokuKagamiInf>;
            // A null or unchanged selection needs no work.
            if (newSelection == null || newSelection == this.selectedTreeItem) { return; }
            // While a reverted selection is pending, the flag stops the reselection done in the
            // LayoutUpdated handler from running the save and lock steps again.
            if (this.treeItemSecectionCanceling) { return; }
            if (this.searchReplace != null) { this.searchReplace.Close(); this.searchReplace = null; }
            // If applyExclusive returns false, the handler stops here and does not revert the
            // selection.
            if (!await this.applyExclusive()) { return; }
            // The revert runs on the tree's next LayoutUpdated instead of immediately. The handler
            // removes itself first so it runs only once, then reselects the previous item, clears
            // the flag and focuses the grid.
            if (!await this.onTreeItemSelectedChanged(newSelection)) {
                this.treeItemSecectionCanceling = true;
                EventHandler layoutUpdatedEvent = null;
                layoutUpdatedEvent = (_sender, _e) =>
                {
                    this.shukeiTree.LayoutUpdated -= layoutUpdatedEvent;
                    if (this.selectedTreeItem != null) { this.selectedTreeItem.IsSelected = true; }
                    this.treeItemSecectionCanceling = false;
                    this.shukeiEditGrid.MultiRow.Focus();
                };
                this.shukeiTree.LayoutUpdated += layoutUpdatedEvent;
                return;
            }
        }

        #region 共通処理

        /// <summary>
        /// ツリー選択変更後処理
        /// </summary>
        /// <param name="newSelection">新選択値</param>
        /// <returns>処理の成否（成功時true）</returns>
        private async Task<bool> onTreeItemSelectedChanged(VmTree<UdtKamokuKagamiInf> newSelection)
        {
            // oldData and newData are null unless getTreeDataIfTerminalTree yields data for the
            // node; the save, unlock and lock steps below depend on this.
            UdtKamokuKagamiInf oldData = this.getTreeDataIfTerminalTree(this.selectedTreeItem);
            UdtKamokuKagamiInf newData = this.getTreeDataIfTerminalTree(newSelection);
            ROW_LOCK_MODE? lockMode = null;
            try
            {
                // The finally block undoes both of these steps: it re-enables the UI and may show
                // the grid again.
                this.switchEnabled(false);
                this.shukeiEditGrid.Visible = false;
                //移動元と移動先が同じ行であるか判定をする
                if (this.isMoveLineSelected() == true)
                {
                    // Returning false here makes the caller revert the tree selection.
                    this.showMessageBox(Message.EN010_003, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return false;
                }
                // 前回選択値が末端階層である場合のみ、更新処理を行います。
                if (oldData != null)
                {
                    // FAIL aborts the change. Any other result rebuilds the grid from oldData, and
                    // schedules an unlock only if the old item was editable.
                    DATA_UPDATE_RESULT result = await this.dataUpdate();
                    switch (result)
                    {
                        case DATA_UPDATE_RESULT.FAIL:
                            return false;

                        default:
                            if(!await this.makeGridData(oldData))
                            {
                                return false;
                            }
                            if (this.vmKamokubetsuShukei.AllowEdit)
                            {
                                lockMode = ROW_LOCK_MODE.ONLY_UNLOCK;
                            }
                            break;
                    }
                }
                // 新選択値が末端階層である場合のみ、ロック・アンロック処理を行います。
                if (newData != null)
                {
                    // Example: an editable old item plus a new item gives UNLOCK_LOCK; only a new
                    // item gives ONLY_LOCK. With no new item, the value from the previous step
                    // stays as it is. If neither step set it, exclusionRecord is not called and
                    // allowEdit remains false.
                    lockMode = lockMode == null ? ROW_LOCK_MODE.ONLY_LOCK : ROW_LOCK_MODE.UNLOCK_LOCK;
                }
                bool allowEdit = false;
                if (lockMode != null)
                {
                    // A null result means the lock step failed and aborts the change; otherwise
                    // the bool decides whether the new item may be edited.
                    bool? resultLockExc = await this.exclusionRecord((ROW_LOCK_MODE)lockMode, oldData, newData);
                    if (resultLockExc == null) { return false; }
                    allowEdit = (bool)resultLockExc;
                }
                if (newData != null)
                {
                    this.vmKamokubetsuShukei.AllowEdit = allowEdit;
                    // USER_NM is cleared when this user holds edit rights. Otherwise a lock
                    // owner's name from an earlier selection would stay on screen.
                    if(!string.IsNullOrEmpty(newData.USER_NM) && this.vmKamokubetsuShukei.AllowEdit)
                    {
                        // 排他権限に該当するユーザ名はnullを代入する
                        // ここでnullを代入しないと、前回ロックしたのに今回未ロック時にロックしていたユーザ名の表示が残る
                        newData.USER_NM = null;
                    }
                    // Without edit rights, an empty USER_NM is filled with the current user's name
                    // plus a marker. Otherwise, after this user had edited the item, reselecting
                    // it would treat it as unlocked.
                    if (string.IsNullOrEmpty(newData.USER_NM) && !this.vmKamokubetsuShukei.AllowEdit)
                    {
                        // 排他権限に該当でない場合はユーザ名を代入する
                        // ここでユーザ名を代入しないと、編集権を取得して編集を行ったあと、再度選択したときに未ロック扱いになる
                        newData.USER_NM = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM + "(not locked)";
                    }
                    if (!await this.makeGridData(newData)) { return false; }
                }
                // selectedTreeItem changes only on success, so after a failure the finally block
                // restores the grid for the previous item.
                this.selectedTreeItem = newSelection;
                return true;
            }
            finally
            {
                this.switchEnabled(true);
                if (this.selectedTreeItem != null)
                {
                    // The grid is shown again only when MEISAI_FLG is true; for other items it
                    // stays hidden from the start of the try block.
                    if (this.selectedTreeItem.Tree.MEISAI_FLG != null && (bool)this.selectedTreeItem.Tree.MEISAI_FLG)
                    {
                        this.shukeiEditGrid.Visible = true;
                        this.shukeiEditGrid.ReSetDataSource();
                    }
                }
                this.initializeFocus();
                CommandManager.InvalidateRequerySuggested();
            }
        }

        #endregion

        #endregion

        #region 表示メニューイベント display menu event

        /// <summary>
        /// 表示メニュー設定ボタン押下処理
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントパラメータ</param>
        private async void Settei_Click(object sender, RoutedEventArgs e)
        {
            // The current display mode is synchronized and saved before the dialog opens. Colors
            // and columns are reloaded only when the dialog returns true.
            this.synchronizedToColumnConfig(this.displayModeSetting);
            this.saveConfig(SAVE_CONFIG_TYPE.ONLY_DISPLAY_MODE);
            // An open search/replace window is closed and dropped before the settings dialog
            // opens.
            if (this.searchReplace != null) { this.searchReplace.Close(); this.searchReplace = null; }
            if (await Z660_001_SettingGamen.Execute(this, GAMEN_SETTING_TYPE.KAMOKUBETSU_SHUKEI, false))
            {
                this.loadApplyColorConfig();
                this.loadColumnConfig(false);
                this.applyColumnConfig();
            }
        }

        #endregion

        #region 呼出メニューイベント invocation menu event

        #region 共通 global

        /// <summary>
        /// 共通明証マスタ呼出処理
        /// </summary>
        private async void commonMeishoCall()
        {
            // If referenceMasterType returns null, or the conversion to a master type does, no
            // request is made.
            var mShubetsu = this.referenceMasterType();
            //コード変換実行 Execute code conversion
            if (mShubetsu != null)
            {
                var majorShubetsu = this.convertToMeishoMasterShubetsu((N010_MASTER_SHUBETSU)mShubetsu);
                if (majorShubetsu != null)
                {
                    YOBIDASHI_MODE yobidashiMode = YOBIDASHI_MODE.KAMOKUBETSU_SHUKEI;
                    int? kamokuKbn = null;
                    if (this.selectedTreeItem != null)
                    {
                        // kamokuKbn stays null when nothing is selected in the tree.
                        kamokuKbn = this.selectedTreeItem.Tree.KAMOKU_CD_KBN;
                    }
                    await this.processMenu.MeishoMasterRequest((MASTER_SHUBETSU)majorShubetsu, yobidashiMode, kamokuKbn);
                }
            }
        }

        /// <summary>
        /// 共通明証マスタ呼出処理
        /// </summary>
        private async void parentMenuMeishoCall(object parameter)
        {
            MASTER_SHUBETSU? majorShubetsu = null;
            // Parameters that are not N010_MASTER_SHUBETSU are ignored. This method differs from
            // the anchor variant below only in the YOBIDASHI_MODE it passes.
            if (parameter is N010_MASTER_SHUBETSU)
            {
                 majorShubetsu = this.convertToMeishoMasterShubetsu((N010_MASTER_SHUBETSU)parameter);
                if (majorShubetsu != null)
                {
                    YOBIDASHI_MODE yobidashiMode = YOBIDASHI_MODE.KAMOKUBETSU_SHUKEI_PARENT_JOBKEN;
                    int? kamokuKbn = null;
                    if (this.selectedTreeItem != null)
                    {
                        kamokuKbn = this.selectedTreeItem.Tree.KAMOKU_CD_KBN;
                    }
                    await this.processMenu.MeishoMasterRequest((MASTER_SHUBETSU)majorShubetsu, yobidashiMode, kamokuKbn);
                }
            }
        }

            /// <summary>
            /// 共通明証マスタ呼出処理(上詰寸法)
            /// </summary>
            private async void anchorSunpoMenuMeishoCall(object parameter)
        {
            MASTER_SHUBETSU? majorShubetsu = null;
            if (parameter is N010_MASTER_SHUBETSU)
            {
                // Same flow as parentMenuMeishoCall, but requests with
                // KAMOKUBETSU_SHUKEI_ANCHOR_SUNPO mode.
                majorShubetsu = this.convertToMeishoMasterShubetsu((N010_MASTER_SHUBETSU)parameter);
                if (majorShubetsu != null)
                {
                    YOBIDASHI_MODE yobidashiMode = YOBIDASHI_MODE.KAMOKUBETSU_SHUKEI_ANCHOR_SUNPO;
                    int? kamokuKbn = null;
                    if (this.selectedTreeItem != null)
                    {
                        kamokuKbn = this.selectedTreeItem.Tree.KAMOKU_CD_KBN;
                    }
                    await this.processMenu.MeishoMasterRequest((MASTER_SHUBETSU)majorShubetsu, yobidashiMode, kamokuKbn);
                }
            }
        }

        /// <summary>
        /// マスタデータ再読込処理
        /// </summary>
        private async void reloadMaster()
        {
            try
            {
                // The UI stays disabled while setDataIntoComponent runs, and is re-enabled even if
                // it throws.
                this.switchEnabled(false);
                await this.setDataIntoComponent();
            }
            finally
            {
                this.switchEnabled(true);
                CommandManager.InvalidateRequerySuggested();
            }
        }

        #endregion

        #endregion

        #endregion
    }
}
