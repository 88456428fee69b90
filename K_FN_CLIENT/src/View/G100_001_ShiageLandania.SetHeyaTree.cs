/*
 * Rebuilds the room tree bound to roomTree from the view model's RoomTree rows, with one "all"
 * root whose children are the level-2 rows grouped by SHIAGE_KBN. setHeyaTree builds the root and
 * one node per group, then hands each group node to setTreeViewBrimenixType or
 * setTreeViewHeyaNotNaibu depending on NaigaiKbn. It then replaces TreeInfo and rebinds the
 * control. On a reload it detaches the selection handler, restores the earlier selection through
 * searchNode, and reattaches the handler once the dispatcher is idle.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Resource;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.ViewEnum;

namespace K_FN_CLIENT.View
{
  public partial class G100_001_ShiageLandania : KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
  {
    private async Task<bool> setHeyaTree(bool isRootSelected)
    {
      // A call made while a build is already running returns true at once without rebuilding; the
      // flag is cleared in finally, so an exception does not leave later calls skipped.
      if (this.skipSetHeyaTreeFlg)
        return true;
      try
      {
        this.skipSetHeyaTreeFlg = true;
        // The root sits at level 0 with NO set to int.MinValue, the same value each group node
        // gets as OYA_NO.
        ZENRARIA.DataObject.ViewModel.VmTree<UdtShiageHeyaTreeInf> rootItem = new ZENRARIA.DataObject.ViewModel.VmTree<UdtShiageHeyaTreeInf>(new UdtShiageHeyaTreeInf())
        {
          Tree = {
            DATA_KAISO = new int?(0),
            HYOJI_NM = Display.TXT_SUBETE,
            NO = new int?(int.MinValue)
          },
          Children = new ObservableCollection<ZENRARIA.DataObject.ViewModel.VmTree<UdtShiageHeyaTreeInf>>((IEnumerable<ZENRARIA.DataObject.ViewModel.VmTree<UdtShiageHeyaTreeInf>>) new ZENRARIA.DataObject.ViewModel.VmTree<UdtShiageHeyaTreeInf>[0]),
          IsExpanded = true
        };
        if (isRootSelected)
          rootItem.IsSelected = true;
        ObservableCollection<ZENRARIA.DataObject.ViewModel.VmTree<UdtShiageHeyaTreeInf>> children = new ObservableCollection<ZENRARIA.DataObject.ViewModel.VmTree<UdtShiageHeyaTreeInf>>();
        // Only rows with DATA_KAISO equal to 2 are used, and reading .Value on a null level
        // throws; rows with a null SHIAGE_KBN form their own group.
        foreach (IGrouping<int?, UdtShiageHeyaTreeInf> grouping in (from x in this.vmShiageLandania.RoomTree
        where x.DATA_KAISO.Value == 2
        select x).GroupBy<UdtShiageHeyaTreeInf, int?>((Func<UdtShiageHeyaTreeInf, int?>) (x => x.SHIAGE_KBN)))
        {
          ZENRARIA.DataObject.ViewModel.VmTree<UdtShiageHeyaTreeInf> newItem = new ZENRARIA.DataObject.ViewModel.VmTree<UdtShiageHeyaTreeInf>(new UdtShiageHeyaTreeInf());
          if (grouping.Key.HasValue)
          {
            UdtShiageKbnSeteiInf udtShiageKbnSeteiInf = this.vmShiageLandania.OrgShiageKubunList.Where<UdtShiageKbnSeteiInf>((Func<UdtShiageKbnSeteiInf, bool>) (x =>
            {
              int? shiageKbn = x.SHIAGE_KBN;
              int? key = grouping.Key;
              // Nullable equality: two nulls match, and 3 matches 3, but null does not match 0.
              return shiageKbn.GetValueOrDefault() == key.GetValueOrDefault() & shiageKbn.HasValue == key.HasValue;
            })).FirstOrDefault<UdtShiageKbnSeteiInf>();
            string str;
            // With no matching setting the key's number becomes the label, so key 5 shows as "5".
            if (udtShiageKbnSeteiInf == null)
              str = grouping.Key.ToString();
            else
              str = udtShiageKbnSeteiInf.SHIAGE_KBN_NM;
            newItem.Tree.HYOJI_NM = str;
          }
          else
            newItem.Tree.HYOJI_NM = Display.TXT_KAKO_NASHI;
          newItem.Tree.NAIGAI_KBN = new int?((int) this.vmShiageLandania.NaigaiKbn);
          // Level, user name and NO come from the group's first row; a group always has at least
          // one row, so this is never null.
          newItem.Tree.DATA_KAISO = grouping.FirstOrDefault<UdtShiageHeyaTreeInf>().DATA_KAISO;
          newItem.Tree.SHIAGE_KBN = grouping.Key;
          newItem.Tree.USER_NM = grouping.FirstOrDefault<UdtShiageHeyaTreeInf>().USER_NM;
          newItem.Tree.NO = grouping.FirstOrDefault<UdtShiageHeyaTreeInf>().NO;
          newItem.Tree.OYA_NO = new int?(int.MinValue);
          newItem.IsExpanded = true;
          children.Add(newItem);
          if (this.vmShiageLandania.NaigaiKbn == G100_NAIGAI_KBN.NAIBU)
            this.setTreeViewBrimenixType(grouping.Key, newItem);
          else
            this.setTreeViewHeyaNotNaibu(grouping.Key, newItem);
        }
        rootItem.Children = children;
        // On a first build the root is selected and bound, and the selection handler is left
        // attached.
        if (isRootSelected)
        {
          this.vmShiageLandania.TreeInfo = new ObservableCollection<ZENRARIA.DataObject.ViewModel.VmTree<UdtShiageHeyaTreeInf>>()
          {
            rootItem
          };
          this.roomTree.DataContext = this.vmShiageLandania.TreeInfo;
        }
        else
        {
          // Detached so that replacing TreeInfo and setting IsSelected below do not raise the
          // selection-change handler.
          this.deleteTreeSelectedItemChangeEvent();
          this.vmShiageLandania.TreeInfo = new ObservableCollection<ZENRARIA.DataObject.ViewModel.VmTree<UdtShiageHeyaTreeInf>>()
          {
            rootItem
          };
          if (this.selectionTreeItem != null)
          {
            // Finds the node with the same key fields as the earlier selection; if none exists but
            // that item was selected, the root is selected instead.
            ZENRARIA.DataObject.ViewModel.VmTree<UdtShiageHeyaTreeInf> vmTree = this.searchNode(this.vmShiageLandania.TreeInfo[0], this.selectionTreeItem.Tree.SHIAGE_KBN, this.selectionTreeItem.Tree.BRIMENIX_CD_S, this.selectionTreeItem.Tree.BRIMENIX_CD_E, this.selectionTreeItem.Tree.TYPE_CD, this.selectionTreeItem.Tree.HYOJI_NM, this.selectionTreeItem.Tree.SHIAGE_HEYA_NO);
            if (vmTree != null)
              vmTree.IsSelected = true;
            else if (this.selectionTreeItem.IsSelected)
              this.vmShiageLandania.TreeInfo[0].IsSelected = true;
          }
          else if (this.vmShiageLandania.SelectedTreeInf != null)
          {
            // Without a stored item, the view model's selection is restored, with no root fallback
            // when it is not found.
            ZENRARIA.DataObject.ViewModel.VmTree<UdtShiageHeyaTreeInf> vmTree = this.searchNode(this.vmShiageLandania.TreeInfo[0], this.vmShiageLandania.SelectedTreeInf.Tree.SHIAGE_KBN, this.vmShiageLandania.SelectedTreeInf.Tree.BRIMENIX_CD_S, this.vmShiageLandania.SelectedTreeInf.Tree.BRIMENIX_CD_E, this.vmShiageLandania.SelectedTreeInf.Tree.TYPE_CD, this.vmShiageLandania.SelectedTreeInf.Tree.HYOJI_NM, this.vmShiageLandania.SelectedTreeInf.Tree.SHIAGE_HEYA_NO);
            if (vmTree != null)
              vmTree.IsSelected = true;
          }
          this.roomTree.DataContext = this.vmShiageLandania.TreeInfo;
          // The handler is reattached at SystemIdle, after pending binding and selection work, and
          // the await waits for that call to run.
          await this.Dispatcher.BeginInvoke((Action) this.addTreeEvent, DispatcherPriority.SystemIdle);
        }
        return true;
      }
      finally
      {
        this.skipSetHeyaTreeFlg = false;
      }
    }

    private async Task<bool> reloadHeyaTree()
    {
      // Passing false keeps the previous selection instead of selecting the root.
      return await this.setHeyaTree(false);
    }
  }
}
