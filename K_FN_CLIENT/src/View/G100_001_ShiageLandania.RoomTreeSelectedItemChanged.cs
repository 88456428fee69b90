/*
 * Handles a selection change in the room tree. It ignores the change while another change is
 * running, being cancelled or being saved, or when the new node matches the current one. Otherwise
 * it sets the busy flags and hands the new and previous nodes to onTreeItemSelectedChanged. If
 * that call returns false, the previous selection is put back after the next layout pass; if it
 * returns true, the new node is scrolled into view. Either way the tree is hidden and the flags
 * are cleared.
 */
#region

using System;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using IG_CLIENT_CUSTOM;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.ViewEnum;
using BRATEFEN.Utility;
using ZENRARIA.DataObject.ViewModel;
using System.Net.Http;
using System.Windows.Interop;
using System.Diagnostics.Eventing.Reader;

#endregion

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 建具登録_ShiageLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class G100_001_ShiageLandania : IReceivableFromParent, IReceivableFromParentMaster
    {
        private async void roomTree_SelectedItemChanged(object sender,
            RoutedPropertyChangedEventArgs<object> e)
        {
            var newSelection = e.NewValue as VmTree<UdtShiageHeyaTreeInf>;
            var oldSelection = e.OldValue as VmTree<UdtShiageHeyaTreeInf>;

            // Keeps the first root node so the previous tree state can be reached later.
            if (this.vmShiageLandania.TreeInfo[0] != null)
            {
                this.oldvmShiageRoomTreeNode = vmShiageLandania.TreeInfo[0];
            }
            //0007521: K-FN_建具登録]建具登録（内外）_再　表示内外区分・未登録の時間シャッター表示となる
            if (newSelection == null && oldSelection != null) return;

            //0007493: K-FN_建具登録]お知らせアラートが表示された状態で、内外区分を変更すると、データの不整合が起きる
            if (vmShiageLandania.NaigaiKbn != vmShiageLandania.NaigaiKbnSave) return;
            // When the event's old value differs from the view model's selection, the view model's
            // selection is passed on as the previous node instead, or null while the
            // inside/outside category is being switched.
            if (oldSelection != this.vmShiageLandania.SelectedTreeInf)
                oldSelection = isNaigaiChanging ? null : vmShiageLandania.SelectedTreeInf;

            if (newSelection == null || newSelection == this.vmShiageLandania.SelectedTreeInf) return;
            if (newSelection != null && this.vmShiageLandania.SelectedTreeInf != null)
            {
                // Nodes are compared by content too, because a different object can hold the same
                // node.
                if (judgeSameNode(newSelection.Tree, this.vmShiageLandania.SelectedTreeInf.Tree)) return;
            }

            if (this.isTreeItemSecectionProcessing) return;

            // While a cancellation is running, the handler only waits until the dispatcher is idle
            // and then ignores the event, so the restore step does not start a new change.
            if (treeItemSecectionCanceling)
            {
                await Dispatcher.BeginInvoke(new Action(() =>
                {
                    //処理なし
                }), System.Windows.Threading.DispatcherPriority.SystemIdle);
                return;
            }

            //2022/02/09 保存中かどうかの判定を追加
            if (this.vmShiageLandania.isTreeItemChanging ?? false) return;

            // The flags stay set across the await, so events raised while it is pending return
            // early above.
            this.isTreeItemSecectionProcessing = true;
            vmShiageLandania.isTreeItemChanging = true;
            this.selectionTreeItem = newSelection;

            var treeItemSelected = await this.onTreeItemSelectedChanged(newSelection, oldSelection);
            if (!treeItemSelected)
            {
                treeItemSecectionCanceling = true;
                EventHandler layoutUpdatedEvent = null;
                // Only top-level items are searched, so a selected child node would not be found
                // here.
                var oldSelectItem = vmShiageLandania.TreeInfo.Where(x => x.IsSelected).FirstOrDefault();
                // The handler removes itself first, so it runs on a single layout pass.
                layoutUpdatedEvent = (unused, ev) =>
                   {
                       roomTree.LayoutUpdated -= layoutUpdatedEvent;
                       this.roomTree.ItemContainerGenerator.ContainerFromItem(vmShiageLandania.TreeInfo[0]);
                       int index = 0;
                       while (roomTree.ItemContainerGenerator.ContainerFromItem(vmShiageLandania.TreeInfo[0]) == null)
                       {
                           // Polling gives up after 100 tries of 10 ms, about one second on the UI
                           // thread. If it gives up, the old selection is not restored.
                           if (index >= 100) return;
                           index++;

                           //CPU負荷軽減のためにスリープを入れます。
                           System.Threading.Thread.Sleep(10);
                       }
                       var treeViewItem = roomTree.ItemContainerGenerator.ContainerFromItem(vmShiageLandania.TreeInfo[0]) as TreeViewItem;
                       if (treeViewItem != null)
                           treeViewItem.BringIntoView();
                       if (oldSelectItem != null)
                           oldSelectItem.IsSelected = true;
                   };

                roomTree.LayoutUpdated += layoutUpdatedEvent;
            }
            else
            {
                // Finds the chosen room's node by its room number, starting from the root.
                var searchNodeRet = this.searchNode(vmShiageLandania.TreeInfo[0], newSelection.Tree.SHIAGE_HEYA_NO, null);
                if (searchNodeRet != null && this.vmShiageLandania.SelectedTreeInf != null)
                {
                    var item = this.getTreeViewItem(this.roomTree, vmShiageLandania.TreeInfo, searchNodeRet);
                    if (item != null)
                        item.BringIntoView();
                }
            }

            this.hideTreeView();

            this.selectionTreeItem = null;
            this.isTreeItemSecectionProcessing = false;
            vmShiageLandania.isTreeItemChanging = false;
            //0007524: K-FN_建具登録]建具登録のShift+[Tab]処理
            undoR.Visibility = (winFormsHostHeyaList.Visibility == Visibility.Visible) ? Visibility.Collapsed : Visibility.Visible;
            redoR.Visibility = (winFormsHostHeyaList.Visibility == Visibility.Visible) ? Visibility.Collapsed : Visibility.Visible;
        }
    }
}
