/*
 * Decides whether the window may close and, if so, saves pending edits and releases locks before
 * it does. When a tree item is selected, its data is saved first. Appended kagami may prompt an
 * output-order change. A calculation check runs when data changed or the server reports an edit
 * flag. Finally the row lock and the overall lock are released. The isProcessing flag blocks a
 * second close request from starting while one is running. The other members close without the
 * checks, refresh user names from the kagami list, and fetch edit-check info from the service.
 */
using IG_CLIENT_CUSTOM;
using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.View;
using SOLREMEX;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.UserDataType;
using PRINELIX.Utility;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.ViewEnum;
using BRATEFEN.Utility;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// Interaction logic for N010_001_KamokubetsuShukei.xaml
    /// </summary>
    public partial class N010_001_KamokubetsuShukei : KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// 閉じる時にする処理
        /// </summary>
        /// <returns> true:閉じてよい,false:閉じない</returns>
        private async Task<bool> onWindowClosing()
        {
            // A close request that arrives while another is still running returns false, so the
            // window stays open; the outer finally clears the flag on every exit path.
            if (isProcessing)
            {
                return false;
            }

            try
            {
                isProcessing = true;

                // In reference mode nothing is saved or unlocked, so closing is allowed after only
                // a short delay.
                if (DObjDBConnectionInfo.IsReferenceModeClient)
                {
                    await Task.Delay(100);
                    return true;
                }

                // A pending move-line selection blocks closing with a warning until it is
                // resolved.
                if (moveLineSelectedIndexies.Count > 0)
                {
                    showMessageBox(Message.EN010_002, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return false;
                }

                // Whether treeData is null decides two later steps: saving the data before closing
                // and releasing the row lock.
                var treeData = getTreeDataIfTerminalTree(selectedTreeItem);
                // completed is set just before the only true return inside this block, so every
                // false return or exception leaves it false and the finally block restores the UI.
                bool completed = false;

                try
                {
                    // Controls stay disabled across the awaited service calls below, so the user
                    // cannot edit while saving and unlocking are in progress.
                    switchEnabled(false);

                    if (treeData != null)
                    {
                        // Only FAIL keeps the window open; any other update result lets closing
                        // continue.
                        var updateResult = await dataUpdate();
                        if (updateResult == DATA_UPDATE_RESULT.FAIL)
                        {
                            return false;
                        }
                    }

                    if (isAppendedKamokuKagami)
                    {
                        // On Yes, the search/replace window is closed first and the kagami list is
                        // read; a null list aborts closing.
                        var answer = showMessageBox(Message.QN010_001, MessageBoxButton.YesNo, MessageBoxImage.Question);
                        if (answer == MessageBoxResult.Yes)
                        {
                            if (searchReplace != null)
                            {
                                searchReplace.Close();
                                searchReplace = null;
                            }

                            var kagamiList = await readKamokuKagamiList();
                            if (kagamiList == null)
                            {
                                return false;
                            }

                            N010_002_KamokuKagamiOutputOrderChange.Execute(this, kagamiList, shukeiType);
                        }
                    }

                    if (isChangedData)
                    {
                        // If the check returns status 1, only a message is shown and the
                        // calculation check and time update are skipped, but closing still
                        // continues. A null result is not 1, so in that case the check runs.
                        var haitaStatus = await ExclusionOtherUserCheck();
                        if (haitaStatus?.Status == 1)
                        {
                            MessageBox.Show(this, Message.IZ999_021, Title, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                        }
                        else
                        {
                            // The call category depends on doSummaryBrimenixKamoku and is passed
                            // to the calculation check.
                            var yobidasiKbn = L010_YOBIDASI_KBN.KAMOKU_SHUKEI;
                            if (doSummaryBrimenixKamoku)
                            {
                                yobidasiKbn = L010_YOBIDASI_KBN.BRIMENIX_KAMOKU_SHUKEI;
                            }

                            // A failed calculation check or a failed UpdateBukenDataTime keeps the
                            // window open.
                            var checkResult = await L010_010_CheckCalculation.Execute(processMenu, yobidasiKbn, false);
                            if (checkResult == false)
                            {
                                return false;
                            }

                            if (!await UpdateBukenDataTime())
                            {
                                return false;
                            }
                        }
                    }
                    else
                    {
                        // Without local changes, the server's KAMOKU_SHUKEI_EDIT_FLG triggers the
                        // same check path. A null result, for example after an interlock, skips
                        // it.
                        var editCheckInf = await getEditCheckInfo();
                        if (editCheckInf?.KAMOKU_SHUKEI_EDIT_FLG == true)
                        {
                            var haitaStatus = await ExclusionOtherUserCheck();
                            if (haitaStatus?.Status != 1)
                            {
                                var yobidasiKbn = L010_YOBIDASI_KBN.KAMOKU_SHUKEI;
                                if (doSummaryBrimenixKamoku)
                                {
                                    yobidasiKbn = L010_YOBIDASI_KBN.BRIMENIX_KAMOKU_SHUKEI;
                                }

                                var checkResult = await L010_010_CheckCalculation.Execute(processMenu, yobidasiKbn, false);
                                if (checkResult == false)
                                {
                                    return false;
                                }

                                if (!await UpdateBukenDataTime())
                                {
                                    return false;
                                }
                            }
                        }
                    }

                    // The row lock is released only when a tree item was selected and editing is
                    // allowed.
                    if (treeData != null && vmKamokubetsuShukei.AllowEdit)
                    {
                        await exclusionRecord(ROW_LOCK_MODE.ONLY_UNLOCK, treeData, null);
                    }

                    // Failing to release the lock (null response, no status, or status 3) only
                    // shows a message; closing still returns true.
                    var unlockStatus = await Exclusion(FnCommonConstant.LOCK_KBN.UNLOCK);
                    if (unlockStatus == null || !unlockStatus.Status.HasValue || unlockStatus.Status.Value == 3)
                    {
                        showMessageBox(Message.IZ999_016, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    }

                    completed = true;
                    return true;
                }
                finally
                {
                    // On abort paths the controls are re-enabled, focus is reset and command
                    // states are re-queried, so the window is usable again.
                    if (!completed)
                    {
                        switchEnabled(true);
                        initializeFocus();
                        CommandManager.InvalidateRequerySuggested();
                    }
                }
            }
            finally
            {
                isProcessing = false;
            }
        }

        /// <summary>
        /// Detaches the closing and closed handlers before calling Close, so onWindowClosing's
        /// checks and save are bypassed; the unlock result is ignored.
        /// </summary>
        private async Task closeWithUnlock()
        {
            Closing -= KXamRibbonWindow_Closing;
            Closed -= KXamRibbonWindow_Closed;

            await Exclusion(FnCommonConstant.LOCK_KBN.UNLOCK);

            Close();
        }

        /// <summary>
        /// Re-reads the kagami list and applies user names to the children of the first tree root.
        /// It returns false when the read fails and expects TreeData to contain at least one
        /// element.
        /// </summary>
        private async Task<bool> refreshUserName()
        {
            var kagamiList = await readKamokuKagamiList();
            if (kagamiList == null)
            {
                return false;
            }

            setUserNm(vmKamokubetsuShukei.TreeData[0].Children, kagamiList);
            return true;
        }

        #region QueryService

        private async Task<UdtEditCheckInf> getEditCheckInfo()
        {
            WsQueryBukenBase wsqry = new WsQueryBukenBase()
            {
                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM
            };

            // The request identifies the DB connection, the system user and the selected buken;
            // the response status is checked before the body is used.
            var healthCheckResponse = await KHttpClient.Instance.SendAbsoluteRequestAsync("C010_ProcessMenu.svc/GetEditCheckInf", wsqry);
            var healthCheckResult = ServiceUtility.GetStatus(healthCheckResponse);

            // 他ユーザ編集中でエラー
            if (healthCheckResult.ToEnum<ServiceStatusConstant.C010_GET_EDIT_CHECK_INF>() == ServiceStatusConstant.C010_GET_EDIT_CHECK_INF.INTERLOCK)
            {
                // An interlock status shows a message titled with the buken name and returns null,
                // which callers treat as having no edit flag.
                MessageBox.Show(
                    this,
                    Message.EZ999_008,
                    string.Format(Display.WIN_C010_001, DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM),
                    MessageBoxButton.OK,
                    MessageBoxImage.Exclamation
                );

                return null;
            }

            // For any status other than interlock, the response body is deserialized into the
            // edit-check info.
            return ServiceUtility.GetResponseObject<UdtEditCheckInf>(healthCheckResponse);
        }

        #endregion
    }
}
