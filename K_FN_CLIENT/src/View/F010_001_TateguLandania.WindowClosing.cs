/*
 * Handles the closing and closed stages of the tategu landania window. Closing is refused while
 * the sugatazu view is shown or a row-enter step is running. Otherwise the first close attempt is
 * cancelled and onWindowClosing runs asynchronously. If it returns true, the exclusion for all
 * rows is cleared when edit mode covers every row, and Close is called again. After the window
 * closes, settings are saved, child windows and blank unsaved rows are removed, and the hosted
 * WinForms containers are disposed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using AxCADBuilderLib;
using CADBuilderLib;
using GrapeCity.Win.MultiRow;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Utility;
using SOLREMEX;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Modeler;
using SOLREMEX.Utility;
using K_FN_CLIENT;
using Microsoft.Win32;
using static SOLREMEX.Constant.FnCommonConstant;
using Forms = System.Windows.Forms;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// F010_001_TateguLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class F010_001_TateguLandania : KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// 排他制御を行う
        /// </summary>
        /// <param name="kubun">排他制御区分</param>
        /// <returns>成否状態情報</returns>
        private static async Task<UdtHaitaStatus> TateguHontaiExclusion(LOCK_KBN kubun)
        {
            // The lock is keyed by the TATEGU category, the current user's name and the selected
            // buken's name; kubun picks the lock operation that ExclusionControl performs.
            DObjClientUserInfo cui = DObjClientUserInfo.Instance;

            return await ExclusionUtility.ExclusionControl(
                EXCUSION_KBN.TATEGU,
                cui.SystemUserInfo.USER_NM,
                cui.SelectedBuken.BUKEN_NM,
                kubun);
        }

        #region Window Closing
        private async void KXamRibbonWindow_Closing(object sender, CancelEventArgs e)
        {
            if (isSugatazuShowing)
            {
                // 型図表示中はクローズしない
                e.Cancel = true;
                return;
            }
            if (isInRowEnter)
            {
                // 定着情報設定ボタンからのクローズの場合は処理を中断する
                e.Cancel = true;
                return;
            }

            if (!canClosing)
            {
                // Cancel is set before the await because the handler hands control back to the
                // caller at its first await, and the close decision is taken at that point.
                e.Cancel = true;
                canClosing = await onWindowClosing();
                if (canClosing)
                {
                    // The lock covering all rows is cleared only when IsEditModeAll is true.
                    if (vmTateguLandania.IsEditModeAll == true)
                    {
                        await this.ClearExclusionTateguAll();
                    }
                    // This raises Closing again, and because canClosing is now true that pass
                    // skips the block and lets the window close. If onWindowClosing returned
                    // false, the window stays open and canClosing stays false, so the next attempt
                    // asks again.
                    this.Close();
                }
            }
        }
        #endregion

        #region Window Closed

        /// <summary>
        /// Window Closed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void KXamRibbonWindow_Closed(object sender, EventArgs e)
        {
            // 列幅保存
            await synchronizedToColumnConfig(this.displayModeSetting);
            // Column widths are copied into displayModeSetting first so that the full save that
            // follows stores them.
            await this.saveConfig(SAVE_CONFIG_TYPE.ALL);

            // 型図マスタ 閉じる
            if (this.sugatazuMaster != null)
            {
                this.sugatazuMaster.Close();
                this.sugatazuMaster = null;
            }

            // 建具廻り参照 閉じる
            if (this.tateguMawariSansho != null)
            {
                this.tateguMawariSansho.Close();
                this.tateguMawariSansho = null;
            }

            // The grid's current row is read as a Section, and its index selects the row whose
            // recorded user name is cleared.
            int ridx = ((GrapeCity.Win.MultiRow.Section)this.tateguHontaiGrid.CurrentRow).Index;
            this.clearUserName(ridx);

            #region 行追加対応

            //1アイテムずつ削除
            IList<VmTateguHontaiMergeInf> deleteList = this.vmTateguLandania.HontaiData.Where(
                x => TateguLandaniaModeler.IsBlankHontaiMergeInf(x) &&
                x.HontaiInfo.UPDATE_CD == null &&
                string.IsNullOrEmpty(x.HontaiInfo.TATEGU_KIGO_CD)).ToList();

            // The rows to remove are blank, have no UPDATE_CD and have an empty TATEGU_KIGO_CD.
            // They are gathered into a separate list beforehand, so deleting them does not change
            // the sequence being looped over. Each one is passed to deleteTateguHontaiRecord in
            // its own one-item list.
            foreach (VmTateguHontaiMergeInf item in deleteList)
            {
                var deleteItem = new List<VmTateguHontaiMergeInf>();

                deleteItem.Add(item);

                //空白データを削除
                await this.deleteTateguHontaiRecord(deleteItem);
            }

            #endregion


            // 物件情報削除
            if (this.bukenInfArea != null
                && this.bukenInfArea.Content != null)
            {
                // 子画面に対し、保持しているビューモデルリソースの解放を行う
                if (this.bukenInfArea.Content is D010_003_BukenInfo)
                {
                    (this.bukenInfArea.Content as D010_003_BukenInfo).ReleaseVm();
                }

                // 子画面の解除
                this.bukenInfArea.Content = null;
            }

            // processMenu is given this window's title and instance so that it knows the window
            // has closed.
            processMenu.ClosedNotification(this.Title, this);

            //画面キャッシュ削除
            #region 画面キャッシュ削除

            var hostTateMw = typeof(System.Windows.Forms.Integration.WindowsFormsHost).GetProperty(
                "HostContainerInternal",
                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty).GetValue(this.windowsFormHostTateguMawari, null);
            // The host's internal container is read through a non-public property by reflection
            // and is disposed before the host itself.
            if (hostTateMw is IDisposable)
            {
                ((IDisposable)hostTateMw).Dispose();
            }
            this.windowsFormHostTateguMawari.Dispose();

            // The same disposal is repeated for the tategu hontai host's internal container,
            // followed by the host itself.
            var hostTateHt = typeof(System.Windows.Forms.Integration.WindowsFormsHost).GetProperty(
                "HostContainerInternal",
                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty).GetValue(this.windowsFormHostTateguHontai, null);
            if (hostTateHt is IDisposable)
            {
                ((IDisposable)hostTateHt).Dispose();
            }
            this.windowsFormHostTateguHontai.Dispose();

            #endregion
        }
        #endregion
    }
}
