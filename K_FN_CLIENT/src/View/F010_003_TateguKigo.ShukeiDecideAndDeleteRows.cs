/*
 * Handles two edits on the fitting-symbol body grid: committing a choice in the aggregation combo,
 * and deleting the selected rows. Committing saves pending edits through editHontaiData, then
 * reloads the grid for the new code at idle priority, with a flag blocking nested decisions.
 * Deletion splits the selection into stored rows (UPDATE_CD not "Z") and unsaved ones. Stored rows
 * are sent to the write service as "D" records, together with the renumbered order of the
 * remaining rows, and are removed locally only after the service reports success.
 */
#region 使用する名前空間の宣言

using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Properties;
using K_FN_CLIENT.Resource;
using PRINELIX.Utility;
using static SOLREMEX.Constant.ServiceStatusConstant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using BRATEFEN.Utility;
using ZENRARIA.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter;
using System.Windows.Threading;
using System.Windows.Controls.Primitives;
using System.Windows.Interop;
using System.Net.Http;
#endregion

namespace K_FN_CLIENT.View
{
    public partial class F010_003_TateguKigo
    {
        /// <summary>
        /// 集計コンボの選択確定
        /// </summary>
        private async Task shukeiCombo_Decide(bool bySelectionChanged)
        {
            // Returns at once while a decision is in progress, so a selection change raised during
            // the awaits or by the reset below cannot start a second one.
            if (shukeiCombo_IsDeciding)
            {
                return;
            }

            try
            {
                shukeiCombo_IsDeciding = true;

                // A selection change carrying a list item supplies the code directly; otherwise
                // the combo's typed input is decoded, which may yield null.
                bool needDecode = true;
                int? shukeiCode = null;
                if (bySelectionChanged)
                {
                    UdtMstShukeiNmInf selected = shukeiCombo.SelectedItem as UdtMstShukeiNmInf;
                    if (selected != null)
                    {
                        shukeiCode = selected.SHUKEI_CD_KBN;
                        needDecode = false;
                    }
                }
                if (needDecode)
                {
                    shukeiCode = decodeInputCode(shukeiCombo);
                }

                // Nothing to do when the code is unchanged; with int? two nulls also compare equal
                // here.
                if (shukeiCode == searchShukeiCode)
                {
                    return;
                }

                // 編集中データの書込み
                Cursor = Cursors.Wait;
                // The window is disabled while pending edits are written, so nothing else can be
                // edited mid-save.
                windowContent.IsEnabled = false;
                bool written = await editHontaiData();
                Cursor = null;
                windowContent.IsEnabled = true;

                // If the save failed, the combo goes back to the previous code; the handler is
                // detached so this restore does not run the decision again.
                if (!written)
                {
                    shukeiCombo.SelectionChanged -= shukeiCombo_SelectionChanged;
                    shukeiCombo_ResetSelection(searchShukeiCode);
                    shukeiCombo.SelectionChanged += shukeiCombo_SelectionChanged;
                    return;
                }

                searchShukeiCode = shukeiCode;
                shukeiCombo_ResetSelection(searchShukeiCode);

                // Queued at SystemIdle so the reload runs after pending UI work; the grid is
                // filled for the current subject code and the new aggregation code.
                await Dispatcher.BeginInvoke(new Action(() => loadEditData(searchKamokuCode, shukeiCode)), DispatcherPriority.SystemIdle);
            }
            finally
            {
                // Cleared on every exit path, including early returns and exceptions.
                shukeiCombo_IsDeciding = false;
            }
        }

        /// <summary>
        /// 行削除コマンド実行
        /// </summary>
        private async void EditCommandDeleteRows_Execute(object parameter)
        {
            await editCommandDeleteRows();
        }

        /// <summary>
        /// 選択行の削除
        /// </summary>
        private async Task<bool> editCommandDeleteRows()
        {
            // Without an active record nothing is deleted and false is returned.
            Record activeRecord = tateguHontaiGrid.ActiveRecord;
            if (activeRecord == null)
            {
                return false;
            }

            IEnumerable<VmTateguKigoInf> selectedList = tateguHontaiGrid.CollectSelectionData<VmTateguKigoInf>();

            // DB登録済みの行
            IEnumerable<VmTateguKigoInf> dbDeleteList = selectedList.Where(a => a.HontaiInfo.UPDATE_CD != "Z");
            // Confirmation is asked only when stored rows are involved; unsaved rows are dropped
            // without a prompt or server call.
            if (dbDeleteList.Any())
            {
                if (MessageBox.Show(this, Message.QF010_003, Title, MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
                {
                    return false;
                }

                // 残る行の並び順
                IList<UdtTateguHontaiInf> remainList = requestHontaiResult.Where(a => !dbDeleteList.Any(b => b.HontaiCopy == a)).ToList();
                // The remaining rows are numbered from 1 in their cached order, e.g. rows ordered
                // 1,2,3,4 with row 2 deleted become 1,2,3. Rows are matched by reference to
                // HontaiCopy.
                int narabiJun = 1;
                IList<UdtTateguHontaiNarabiJunInf> narabiList = remainList.Select(a => new UdtTateguHontaiNarabiJunInf
                {
                    TYPE_BETSU_FLG = a.TYPE_BETSU_FLG,
                    TATEGU_HONTAI_NO = a.TATEGU_HONTAI_NO,
                    NARABI_JUN = narabiJun++
                }).ToList();

                // 削除する行
                IList<UdtTateguHontaiInf> deleteList = dbDeleteList.Select(a => CommonUtility.DeepCopy<UdtTateguHontaiInf>(a.HontaiCopy)).ToList();
                // Deep copies are marked "D", so the cached rows stay unchanged if the write
                // fails.
                foreach (UdtTateguHontaiInf elem in deleteList)
                {
                    elem.UPDATE_CD = "D";
                }

                DObjClientUserInfo userInfo = DObjClientUserInfo.Instance;
                WsQueryTateguWrite query = new WsQueryTateguWrite
                {
                    DBConnection = userInfo.DBConnection,
                    SystemUserName = userInfo.SystemUserInfo.USER_NM,
                    BukenName = userInfo.SelectedBuken.BUKEN_NM,
                    Hontai = deleteList,
                    HontaiKikaku = null,
                    Mawari = null,
                    MawariKikaku = null,
                    HontaiNarabi = narabiList,
                    IsLearning = false
                };

                KHttpClient client = KHttpClient.Instance;
                // Only the deleted body rows and the new order list are sent; the other parts are
                // null.
                HttpResponseMessage response = await client.SendAbsoluteRequestAsync<WsQueryTateguWrite>("F010_TateguLandania.svc/WriteTateguData", query);
                string status = ServiceUtility.GetStatus(response);
                // Any status other than SUCCESS shows an error and leaves the grid and cache
                // untouched.
                if (EnumExtensions.ToEnum<F010_WRITE_TATEGU_DATA>(status) != F010_WRITE_TATEGU_DATA.SUCCESS)
                {
                    MessageBox.Show(this, Message.EF010_002, Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return false;
                }

                foreach (VmTateguKigoInf vm in dbDeleteList)
                {
                    vmTateguKigo.HontaiData.Remove(vm);
                    requestHontaiResult.Remove(vm.HontaiCopy);
                }

                // The new order numbers are copied into the cached rows, matched on TYPE_BETSU_FLG
                // and TATEGU_HONTAI_NO.
                foreach (UdtTateguHontaiInf elem in remainList)
                {
                    UdtTateguHontaiNarabiJunInf narabi = narabiList
                        .Where(a => a.TYPE_BETSU_FLG == elem.TYPE_BETSU_FLG && a.TATEGU_HONTAI_NO == elem.TATEGU_HONTAI_NO)
                        .FirstOrDefault();
                    if (narabi != null)
                    {
                        elem.NARABI_JUN = narabi.NARABI_JUN;
                    }
                }

                // Next order number is max plus one, e.g. 3 gives 4; if no rows remain, Max yields
                // null, so it becomes 1.
                maxNarabiJun = requestHontaiResult.Max(a => a.NARABI_JUN).GetValueOrDefault(0) + 1;
            }

            // Removes every selected row from the grid, including unsaved ones.
            foreach (VmTateguKigoInf vm in selectedList)
            {
                vmTateguKigo.HontaiData.Remove(vm);
            }

            // 空行の補充
            if (vmTateguKigo.HontaiData.Count < Settings.Default.TATEGU_HONTAI_BLANK_LINES)
            {
                // Appends rows when fewer than the configured number of blank lines remain.
                EditCommandAppendRows_Execute(null);
            }

            // Puts the cursor on the first cell of the active record and reopens editing.
            tateguHontaiGrid.ExecuteCommand(DataPresenterCommands.CellFirstInRecord);
            tateguHontaiGrid.ExecuteCommand(DataPresenterCommands.StartEditMode);
            // Also returns true when only unsaved rows were removed.
            return true;
        }
    }
}
