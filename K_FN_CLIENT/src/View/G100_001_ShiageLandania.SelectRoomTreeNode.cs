using GrapeCity.Win.MultiRow;
using IG_CLIENT_CUSTOM;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Editors.Events;
using SOLREMEX;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.ViewEnum;
using ZENRARIA;
using ZENRARIA.DataObject.UserDataType;
using ZENRARIA.DataObject.ViewModel;
using System;
using System.ComponentModel;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using Button = System.Windows.Controls.Button;
using Clipboard = System.Windows.Clipboard;


namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G100_001_ShiageLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class G100_001_ShiageLandania : KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        /// <summary>
        /// 指定された部屋をツリー上で選択する
        /// </summary>
        /// <param name="udtShiageHeyaInf"></param>
        internal async Task selectRoomTreeNode(UdtShiageHeyaInf udtShiageHeyaInf)
        {
            UdtShiageHeyaKeyInf keyInf = new UdtShiageHeyaKeyInf();
            keyInf.TYPE_BETSU_FLG = udtShiageHeyaInf.TYPE_BETSU_FLG;
            keyInf.SHIAGE_HEYA_NO = udtShiageHeyaInf.SHIAGE_HEYA_NO;

            if (udtShiageHeyaInf.SAIMOKU_NAIGAI_KBN != (int)this.vmShiageLandania.NaigaiKbnSave)
            {
                this.vmShiageLandania.NaigaiKbn = (G100_NAIGAI_KBN)udtShiageHeyaInf.SAIMOKU_NAIGAI_KBN.Value;
                await this.changeNaigaiKbn();
            }

            var treeNode = this.SearchRoomTreeNode(keyInf);
            if (treeNode == null) return;

            try
            {
                this.deleteTreeSelectedItemChangeEvent();
                treeNode.IsSelected = true;

                if (!await this.onTreeItemSelectedChanged(treeNode, this.vmShiageLandania.SelectedTreeInf))
                {
                    this.treeItemSecectionCanceling = true;

                    EventHandler layoutUpdatedEvent = null;
                    layoutUpdatedEvent = (_sender, _e) =>
                    {
                        this.vmShiageLandania.SelectedTreeInf.IsSelected = true;
                        this.treeItemSecectionCanceling = false;
                        this.roomTree.LayoutUpdated -= layoutUpdatedEvent;
                    };
                    this.roomTree.LayoutUpdated += layoutUpdatedEvent;
                }
            }
            finally
            {
                this.addTreeSelectedItemChangeEvent();
            }
        }

        /// <summary>
        /// チェックエラーの部屋を選択し、エラー箇所にフォーカスを移動する
        /// </summary>
        /// <param name="udtShiageHeyaInf"></param>
        /// <param name="errorInf"></param>
        private async Task selectProofErrorRoom(UdtShiageHeyaInf udtShiageHeyaInf, UdtProofErrorInf errorInf)
        {
            UdtShiageHeyaKeyInf keyInf = new UdtShiageHeyaKeyInf();
            keyInf.TYPE_BETSU_FLG = udtShiageHeyaInf.TYPE_BETSU_FLG;
            keyInf.SHIAGE_HEYA_NO = udtShiageHeyaInf.SHIAGE_HEYA_NO;

            if (udtShiageHeyaInf.SAIMOKU_NAIGAI_KBN != (int)this.vmShiageLandania.NaigaiKbnSave)
            {
                this.vmShiageLandania.NaigaiKbn = (G100_NAIGAI_KBN)udtShiageHeyaInf.SAIMOKU_NAIGAI_KBN.Value;
                await this.changeNaigaiKbn();
            }

            var treeNode = this.SearchRoomTreeNode(keyInf);
            if (treeNode == null) return;

            try
            {
                treeNode.IsSelected = true;

                if (this.lPanes.Visibility != Visibility.Visible)
                {
                    if (this.vmShiageLandania.SelectedTreeInf != null)
                    {
                        this.vmShiageLandania.SelectedTreeInf.IsSelected = false;
                    }

                    this.isTreeItemSecectionProcessing = true;
                    this.vmShiageLandania.isTreeItemChanging = true;
                    await this.onTreeItemSelectedChanged(treeNode, this.vmShiageLandania.SelectedTreeInf);
                    this.isTreeItemSecectionProcessing = false;
                    this.vmShiageLandania.isTreeItemChanging = false;
                }

                if (await this.onTreeItemSelectedChanged(treeNode, this.vmShiageLandania.SelectedTreeInf))
                {
                    this.treeItemSecectionCanceling = true;

                    EventHandler layoutUpdatedEvent = null;
                    layoutUpdatedEvent = (_sender, _e) =>
                    {
                        this.vmShiageLandania.SelectedTreeInf.IsSelected = true;
                        this.treeItemSecectionCanceling = false;

                        if (this.vmShiageLandania.SelectedTreeInf.Tree.DATA_KAISO == 3)
                        {
                            if (errorInf.DATA_ID == "D1")
                            {
                                this.heyaListGrid.Focus();
                            }
                            else if (errorInf.DATA_ID == "D9")
                            {
                                int rowIndex = 0;
                                VmShiageLandaniaInf errorLandania = null;
                                foreach (VmShiageLandaniaInf landania in this.vmShiageLandania.LandaniaListData)
                                {
                                    if (landania.GYO_NO == errorInf.GYO_NO)
                                    {
                                        errorLandania = landania;
                                        break;
                                    }
                                    rowIndex++;
                                }

                                if (errorLandania == null)
                                {
                                    rowIndex = 0;
                                }

                                GrapeCity.Win.MultiRow.Cell cell = this.landaniaMeisaiData.gethiroiMeisaiDataSidesCell(rowIndex, true, false);
                                this.winFormsHostLandaniaMeisai.Focus();
                                this.landaniaMeisaiData.setNewMeisaiActiveCell(cell);
                                this.landaniaMeisaiData.MultiRow.BeginEdit(true);
                            }
                        }
                        else
                        {
                            this.heyaListData.Focus();
                        }

                        this.roomTree.LayoutUpdated -= layoutUpdatedEvent;
                    };
                    this.roomTree.LayoutUpdated += layoutUpdatedEvent;
                }
            }
            finally
            {
                this.addTreeSelectedItemChangeEvent();
            }
        }

        /// <summary>
        /// 部屋一覧のダブルクリックで該当する部屋をツリー上で選択する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void heyaListGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (this.vmShiageLandania.AllowEditHeya) return;

            DataRecordPresenter presenter = Infragistics.Windows.Utilities.GetAncestorFromType(e.OriginalSource as DependencyObject, typeof(DataRecordPresenter), false) as DataRecordPresenter;
            if (presenter == null) return;

            VmShiageRoomInf roomInf = presenter.DataRecord.DataItem as VmShiageRoomInf;
            if (roomInf == null) return;

            int index = presenter.Record.Index;
            VmShiageRoomInf selectRoom = roomInf;

            if (selectRoom.Room.SHIAGE_HEYA_NO.HasValue)
            {
                var treeNode = this.searchNode(this.vmShiageLandania.TreeInfo[0], selectRoom.Room.SHIAGE_HEYA_NO, null);
                if (treeNode == null) return;

                treeNode.IsSelected = true;
                if (this.vmShiageLandania.SelectedTreeInf != null)
                {
                    this.vmShiageLandania.SelectedTreeInf.IsSelected = false;
                }

                this.isTreeItemSecectionProcessing = true;
                this.vmShiageLandania.isTreeItemChanging = true;
                await this.onTreeItemSelectedChanged(treeNode, this.vmShiageLandania.SelectedTreeInf);
                this.isTreeItemSecectionProcessing = false;
                this.vmShiageLandania.isTreeItemChanging = false;
            }
            else
            {
                await this.appendTreeElement();
            }
        }

        /// <summary>
        /// 指定された部屋情報に該当するツリーノードを選択する
        /// </summary>
        /// <param name="heyaInf"></param>
        /// <returns></returns>
        private async Task<bool> selectHeyaTreeNode(VmShiageRoomInf heyaInf)
        {
            if (this.vmShiageLandania.AllowEditHeya) return false;

            if (heyaInf != null)
            {
                if (heyaInf.Room.SHIAGE_HEYA_NO.HasValue)
                {
                    var treeNode = this.searchNode(this.vmShiageLandania.TreeInfo[0], heyaInf.Room.SHIAGE_HEYA_NO, null);
                    if (treeNode != null)
                    {
                        treeNode.IsSelected = true;
                        if (this.vmShiageLandania.SelectedTreeInf != null)
                        {
                            TreeViewItem item = this.getTreeViewItem(this.roomTree, this.vmShiageLandania.TreeInfo, treeNode);
                            if (item != null)
                            {
                                this.vmShiageLandania.SelectedTreeInf.IsSelected = false;
                            }
                            else
                            {
                                this.moveToVirtualizingNode(treeNode);
                            }
                        }
                    }
                }
                else
                {
                    await this.appendTreeElement();
                }
            }

            return true;
        }
    }
}
