/*
 * Handles three toolbar actions of the subject-summary window: re-aggregating the selected
 * summary, editing amounts through the subject call-out screen, and changing the output order of
 * the subject list. Each handler disables the controls with switchEnabled(false), saves pending
 * grid edits through dataUpdate where needed, and rebuilds the grid with makeGridData. A finally
 * block then re-enables the controls, restores focus and refreshes command states. The handlers
 * share vmKamokubetsuShukei.AllowEdit, selectedTreeItem and the searchReplace window.
 */
#region 使用ディレクティブ
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Forms.Integration;
using System;
using System.Threading.Tasks;

// プロジェクト間参照
using ZENRARIA.DataObject.ViewModel;
using ZENRARIA.Utility;
using GALBELOR.Utility;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Utility;
using SOLREMEX.ViewEnum;

// プロジェクト内参照
using K_FN_CLIENT.Resource;
using GrapeCity.Win.MultiRow;
using IG_CLIENT_CUSTOM;
#endregion

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// N010_001_KamokubetsuShukei.xaml の相互作用ロジック
    /// </summary>
    public partial class N010_001_KamokubetsuShukei : KXamRibbonWindow, IReceivableFromParent
    {
        #region イベント

        /// <summary>
        /// 再集計ボタンクリック時
        /// </summary>
        private async void RecalcShukeibo_Click(object sender, RoutedEventArgs e)
        {
            UdtKamokuKagamiInf treeData;

            // 詳細専用科目集計表を取得する
            treeData = this.getTreeDataIfTerminalTree(this.selectedTreeItem);
            // Only a terminal tree node yields data, so other selections do nothing, and the
            // controls are never disabled.
            if (treeData == null) return;

            switchEnabled(false);

            try
            {
                // In read-only mode the row lock is requested instead of saving edits.
                if (!this.vmKamokubetsuShukei.AllowEdit)
                {
                    // 排他ロックを取得する
                    bool? lockResult = await this.exclusionRecord(ROW_LOCK_MODE.ONLY_LOCK, null, treeData);
                    // A null result aborts before the grid is rebuilt, though the finally block
                    // still re-enables the controls.
                    if (!lockResult.HasValue) return;

                    // The lock result decides whether the window becomes editable.
                    this.vmKamokubetsuShukei.AllowEdit = lockResult.Value;
                    if (this.vmKamokubetsuShukei.AllowEdit)
                    {
                        treeData.USER_NM = null;
                    }
                }
                else
                {
                    // データ抽出
                    if (await this.dataUpdate() == DATA_UPDATE_RESULT.FAIL) return;
                }

                // 集計、画面表示
                await this.makeGridData(treeData);
            }
            finally
            {
                // Runs on every exit from the try block, including the early returns.
                switchEnabled(true);
                this.initializeFocus();
                // Makes WPF re-evaluate CanExecute for the commands, because AllowEdit may have
                // changed.
                CommandManager.InvalidateRequerySuggested();
            }
        }

        /// <summary>
        /// 科目の呼出しボタンを押下した時
        /// </summary>
        private async Task<bool> EditSuryoCommand()
        {
            var activeRec = getActiveRecord();
            // Every path returns true, so the result says nothing about success.
            if (activeRec == null)
            {
                return true;
            }
            // Closes the search/replace window before the grid data is rebuilt under it.
            if (this.searchReplace != null)
            {
                this.searchReplace.Close();
                this.searchReplace = null;
            }

            // The steps run in order: save edits, aggregate, open the call-out for the active
            // record's LineData, run the calculation check, then aggregate again. A failed save,
            // or false from either of the first two awaits, skips the rest.
            switchEnabled(false);

            try
            {
                // データ抽出
                if (await this.dataUpdate() == DATA_UPDATE_RESULT.FAIL) return true;

                // 選択科目を集計、画面表示
                if (!await this.makeGridData(this.selectedTreeItem.Tree)) return true;

                // 科目別集計専用呼出画面 呼出
                if (!await M010_001_BuibetsuShukei.Execute(this.processMenu, activeRec.LineData)) return true;

                // 計算チェック画面 呼出
                await L010_010_CheckCalculation.Execute(this.processMenu, L010_YOBIDASI_KBN.KAMOKUBETSU_SHUKEI, false);

                // 科目別集計専用呼出画面から戻ってきたら再表示を行う
                await this.makeGridData(this.selectedTreeItem.Tree);
            }
            finally
            {
                switchEnabled(true);
                this.initializeFocus();
                // Rebinds the grid while keeping its scroll position.
                this.shukeiEditGrid.ReSetDataSourceKeepScroll();
                CommandManager.InvalidateRequerySuggested();
            }
            
            return true;
        }

        /// <summary>
        /// ツールバーの「金額編集」ボタン押下時
        /// </summary>
        private async void EditSuryoCommand_Click(object sender, RoutedEventArgs e)
        {
            // The returned value is discarded.
            await this.EditSuryoCommand();
        }

        /// <summary>
        /// 科目鏡の出力順の並び替えを行う
        /// </summary>
        private async void OutputOrderButton_Click(object sender, RoutedEventArgs e)
        {
            // 確認メッセージを表示する
            MessageBoxResult result = this.showMessageBox(Message.QN010_024, MessageBoxButton.YesNo, MessageBoxImage.Question);
            // Any answer other than Yes cancels with no changes.
            if (result != MessageBoxResult.Yes)
            {
                return;
            }

            // 検索置換画面が開かれていたら閉じる
            if (this.searchReplace != null)
            {
                this.searchReplace.Close();
                this.searchReplace = null;
            }

            // 詳細専用科目集計表を取得する
            UdtKamokuKagamiInf treeData;
            // The node may be null here, and reordering still proceeds; only the save and
            // aggregation step is skipped.
            treeData = this.getTreeDataIfTerminalTree(this.selectedTreeItem);

            switchEnabled(false);

            try
            {
                // OnLostFocusを発生させる
                if (treeData != null)
                {
                    if (await this.dataUpdate() == DATA_UPDATE_RESULT.FAIL)
                    {
                        // 再集計時にエラーが発生した場合はツリー選択時の並び替え処理を行わない
                        return;
                    }
                    // 集計、画面再表示
                    if (!await this.makeGridData(treeData)) return;
                }

                // A false result from the reorder dialog ends the handler before the tree is
                // rebuilt.
                if (!N010_002_KamokuKagamiOutputOrderChange.Execute(this, this.requestKamokuKagamiList, this.shukeiType)) return;
                // 再度、ツリー再表示
                UdtKamokuKagamiInf treeDataKagami = CommonUtility.DeepCopy(this.selectedTreeItem.Tree);
                // The selection-changed handler is detached so that selection changes raised while
                // the tree is rebuilt do not run its processing.
                this.registerTreeViewSelectedItemChangedEvent(false);
                bool isContinue = await this.makeTreeData(treeDataKagami);

                // Reattaching is queued at SystemIdle priority, so it happens only after the
                // dispatcher has processed the work the rebuild queued.
                await Dispatcher.BeginInvoke((Action<bool>)this.registerTreeViewSelectedItemChangedEvent, System.Windows.Threading.DispatcherPriority.SystemIdle, true);
                if (isContinue)
                {
                    // 集計、画面再表示
                    treeData = this.getTreeDataIfTerminalTree(this.selectedTreeItem);
                    // The node is looked up again because the rebuild may have changed the
                    // selection.
                    if (treeData == null) return;
                    await this.makeGridData(treeData);
                }
            }
            finally
            {
                switchEnabled(true);
                this.initializeFocus();
                CommandManager.InvalidateRequerySuggested();
            }
        }

        #endregion
    }
}
