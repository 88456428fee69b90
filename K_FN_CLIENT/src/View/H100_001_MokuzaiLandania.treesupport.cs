using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

using ZENRARIA.DataObject.ViewModel;
using SOLREMEX.DataObject.UserDataType;
using K_FN_CLIENT.Resource;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// H100_001_MokuzaiLandania.xaml の相互作用ロジック（部屋ツリー）
    /// </summary>
    public partial class H100_001_MokuzaiLandania : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// 部屋ツリー情報（vmMokuzaiLandania.HeyaTree）から部屋ツリーを作成する
        /// </summary>
        /// <param name="isRootSelected">ルート（すべて）を選択状態にする場合は True、選択中のノードを保持する場合は False</param>
        private void setHeyaTree(bool isRootSelected)
        {
            VmTree<UdtMokuzaiHeyaTreeInf> selected = this.vmMokuzaiLandania.SelectedTreeInf;
            IEnumerable<UdtMokuzaiHeyaTreeInf> treeList = this.vmMokuzaiLandania.HeyaTree ?? Enumerable.Empty<UdtMokuzaiHeyaTreeInf>();

            // ルートノード（すべて）
            UdtMokuzaiHeyaTreeInf root = treeList.FirstOrDefault(x => x.DATA_KAISO == 0);
            VmTree<UdtMokuzaiHeyaTreeInf> rootItem = new VmTree<UdtMokuzaiHeyaTreeInf>(root ?? new UdtMokuzaiHeyaTreeInf()
            {
                DATA_KAISO = 0,
                HYOJI_NM = Display.TXT_SUBETE,
                NAIGAI_KBN = (int)this.vmMokuzaiLandania.NaigaiKubunSave,
                NO = int.MinValue
            });
            rootItem.Children = new ObservableCollection<VmTree<UdtMokuzaiHeyaTreeInf>>();

            // 連番(NO)でノードを引けるようにする
            var nodes = new Dictionary<int, VmTree<UdtMokuzaiHeyaTreeInf>>();
            if (rootItem.Tree.NO.HasValue)
            {
                nodes[rootItem.Tree.NO.Value] = rootItem;
            }
            var items = treeList.Where(x => !ReferenceEquals(x, root))
                .Select(x => new VmTree<UdtMokuzaiHeyaTreeInf>(x) { Children = new ObservableCollection<VmTree<UdtMokuzaiHeyaTreeInf>>() })
                .ToList();
            foreach (var item in items.Where(x => x.Tree.NO.HasValue))
            {
                if (!nodes.ContainsKey(item.Tree.NO.Value))
                {
                    nodes[item.Tree.NO.Value] = item;
                }
            }

            // 親番号(OYA_NO)の下に追加する（親が見つからない場合はルートの下）
            foreach (var item in items)
            {
                VmTree<UdtMokuzaiHeyaTreeInf> parent;
                if (!item.Tree.OYA_NO.HasValue || !nodes.TryGetValue(item.Tree.OYA_NO.Value, out parent) || ReferenceEquals(parent, item))
                {
                    parent = rootItem;
                }
                parent.Children.Add(item);
            }

            // 選択ノードの決定
            VmTree<UdtMokuzaiHeyaTreeInf> selectItem = null;
            if (!isRootSelected && selected != null && selected.Tree != null)
            {
                selectItem = selected.Tree.MOKUZAI_HEYA_NO.HasValue
                    ? this.searchNode(rootItem, selected.Tree.MOKUZAI_HEYA_NO, null)
                    : this.searchNode(rootItem, null, selected.Tree.NO);
            }
            if (selectItem == null)
            {
                selectItem = rootItem;
            }
            selectItem.IsSelected = true;

            this.vmMokuzaiLandania.TreeInfo = new ObservableCollection<VmTree<UdtMokuzaiHeyaTreeInf>>() { rootItem };
            this.heyaTree.ItemsSource = this.vmMokuzaiLandania.TreeInfo;
        }

        /// <summary>
        /// 未登録の新規部屋ノード（appendTreeElement で追加したもの）をツリーから削除する
        /// </summary>
        /// <param name="stayTreeNode">選択ノードを変えない場合は True、親ノードを選択する場合は False</param>
        private void deleteTreeElement(bool stayTreeNode)
        {
            if (this.saveSelectTree == null || this.vmMokuzaiLandania.TreeInfo == null || !this.vmMokuzaiLandania.TreeInfo.Any())
            {
                return;
            }

            VmTree<UdtMokuzaiHeyaTreeInf> parent = this.searchNode(this.vmMokuzaiLandania.TreeInfo[0], null, this.saveSelectTree.Tree.NO);
            if (parent == null || parent.Children == null)
            {
                return;
            }

            foreach (var shinki in parent.Children.Where(x => x.Tree.DATA_KAISO == 3 && !x.Tree.MOKUZAI_HEYA_NO.HasValue).ToList())
            {
                parent.Children.Remove(shinki);
            }

            if (!stayTreeNode)
            {
                this.clearSelectItem(this.vmMokuzaiLandania.TreeInfo[0]);
                parent.IsSelected = true;
            }
            this.saveSelectTree = null;
        }
    }
}
