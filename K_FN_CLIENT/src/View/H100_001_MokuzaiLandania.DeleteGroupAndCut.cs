/*
 * Handles two window actions: deleting a tree group and cutting from the current focus area.
 * deleteGroup asks for confirmation, locks the window and records the selected node with its
 * parent and grandparent before changing anything. If the first HeyaData row has a heya number, it
 * sends a delete request and takes the returned tree; otherwise it removes the tree element
 * locally. It then reselects the nearest ancestor that still exists. editCommandCut sends Cut to a
 * handler chosen by LogicalFocus; the heya list handler copies whole selected rows, or cuts the
 * text of selected cells.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Collections.Generic;

using Infragistics.Windows.Ribbon;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;

using GrapeCity.Win.MultiRow;

using SOLREMEX;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.ViewEnum;

using ZENRARIA.Utility;
using ZENRARIA.DataObject.ViewModel;
using BRATEFEN.Utility;


using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using PRINELIX.Utility;

using SOLREMEX.Constant;
using System.Windows.Interop;
using System.Windows.Threading;
using Infragistics.Calculations;
using System.Windows.Controls.Primitives;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// H100_001_木材備蓄.xaml の相互作用ロジック
    /// </summary>
    public partial class H100_001_MokuzaiLandania : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// グループの削除処理
        /// </summary>
        private async void deleteGroup()
        {
            // 確認メッセージ
            if (MessageBox.Show(this, Message.QH100_002, this.Title, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
            {
                return;
            }

            try
            {
                // The finally block re-enables the window on every exit after this point,
                // including the early return when the service fails. The No answer returns before
                // this, so nothing needs undoing there.
                this.switchEnabled(false);

                // 選択しているグループを検索しておく
                var before = CommonUtility.DeepCopy(this.vmMokuzaiLandania.SelectedTreeInf);
                // Parent and grandparent are found from the root before the tree changes, so the
                // reselection below still has fallback node numbers if the parent is removed too.
                var parent = this.searchNode(this.vmMokuzaiLandania.TreeInfo[0], null, before.Tree.OYA_NO);
                var grandParent = this.searchNode(this.vmMokuzaiLandania.TreeInfo[0], null, parent.Tree.OYA_NO);

                this.EditMokuzaiHeyaNo = null;
                var node = this.vmMokuzaiLandania.HeyaData.FirstOrDefault();

                // HeyaData is sent as HeyaInf below, so the server receives this row with its "D"
                // mark.
                node.UPDATE_CD = "D";

                // 置場を含む場合は置場自体を削除
                if (node.MOKUZAI_HEYA_NO != null)
                {
                    // The request reuses the connection, user and BukenName of wsLandaniaQuery.
                    // NeedTree asks the service to return the updated tree in its response.
                    var query = new SOLREMEX.DataObject.WebService.WsMokuzaiLandaniaInf();
                    query.DBConnection = this.wsLandaniaQuery.DBConnection;
                    query.SystemUserName = this.wsLandaniaQuery.SystemUserName;
                    query.BukenName = this.wsLandaniaQuery.BukenName;
                    query.HeyaInf = this.vmMokuzaiLandania.HeyaData;
                    query.MOTO_MOKUZAI_HEYA_NO = node.MOKUZAI_HEYA_NO;
                    query.NeedTree = true;
                    query.NaigaiKbn = (int)convertToNaigaiKubun(this.vmMokuzaiLandania.NaigaiKubunSave);

                    // isFactor marks the tree update as a heya deletion while the request runs.
                    // The finally block resets it to null.
                    this.isFactor = TREE_UPDATE_FACTOR.DELETE_HEYA;

                    var kClient = KHttpClient.Instance;
                    var task = kClient.SendAbsoluteRequestAsync<SOLREMEX.DataObject.WebService.WsMokuzaiLandaniaInf>(
                                                       "H100_MokuzaiLandania.svc/UpdateMokuzaiLandaniaInf", query);
                    var res = await task;
                    var resContent = ServiceUtility.GetStatus(res);
                    // Any status other than SUCCESS shows a warning and returns without touching
                    // the tree or the selection.
                    if (resContent.ToEnum<ServiceStatusConstant.H100_UPDATE_LANDANIA>() != ServiceStatusConstant.H100_UPDATE_LANDANIA.SUCCESS)
                    {
                        MessageBox.Show(this, Message.EZ999_004, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                        return;
                    }

                    // A null tree leaves HeyaTree unchanged. Command state is re-queried through
                    // the dispatcher after the new tree is assigned.
                    var treeInf = ServiceUtility.GetResponseObject<IEnumerable<UdtMokuzaiHeyaTreeInf>>(res);
                    if (treeInf != null)
                    {
                        this.vmMokuzaiLandania.HeyaTree = treeInf;
                        await Dispatcher.BeginInvoke((Action)(() =>
                        {
                            CommandManager.InvalidateRequerySuggested();
                        }));
                    }
                }
                else
                {
                    // Without a heya number, the service is not called and only the local tree
                    // element is removed.
                    this.deleteTreeElement(false);
                }

                // 選択状態を変更したものに設定
                var now = this.searchNode(this.vmMokuzaiLandania.TreeInfo[0], null, before.Tree.OYA_NO);
                if (now == null)
                {
                    now = this.searchNode(this.vmMokuzaiLandania.TreeInfo[0], null, parent.Tree.OYA_NO);
                }
                if (now == null)
                {
                    now = this.searchNode(this.vmMokuzaiLandania.TreeInfo[0], null, grandParent.Tree.OYA_NO);
                }
                if (now != null)
                {
                    // 選択状態の元を外す
                    if (now.IsSelected)
                    {
                        now.IsSelected = false;
                    }
                    else
                    {
                        this.clearSelectItem(this.vmMokuzaiLandania.TreeInfo[0]);
                    }

                    // 選択する
                    now.IsSelected = true;
                }
            }
            finally
            {
                this.isFactor = null;
                this.switchEnabled(true);

                CommandManager.InvalidateRequerySuggested();
            }
        }

        /// <summary>
        /// キーボード操作 Cutの内部メソッド
        /// </summary>
        private async void editCommandCut()
        {
            // Focus values other than these three do nothing.
            switch (this.vmMokuzaiLandania.LogicalFocus)
            {
                case H100_LOGICAL_FOCUS.HEYA_LIST:

                    // The grid is refreshed only after the async cut has finished. Its bool result
                    // is not used here.
                    await this.heyaListEditCommandCut();

                    this.heyaListGrid.Refresh();
                    break;
                case H100_LOGICAL_FOCUS.MEISAI:
                    this.meisaiEditCommandCut();
                    break;
                case H100_LOGICAL_FOCUS.TOSO:
                    this.tosoEditCommandCut();
                    break;
            }
        }

        /// <summary>
        /// 部材リストのCutの内部メソッド
        /// </summary>
        /// <returns></returns>
        private async Task<bool> heyaListEditCommandCut()
        {
            // With whole rows selected, the rows are copied as data objects; otherwise the
            // selected cells are cut as text.
            if (this.heyaListGrid.SelectedRowCount > 0)
            {
                // A failed other-user check returns true, counting the command as handled, without
                // copying anything.
                if (!await this.heyaListOtherUserCheck())
                {
                    return true;
                }

                IList<WsMokuzaiLandaniaInf> copy = await this.readHeyaRowCopyData();

                if (copy == null || copy.Count == 0)
                {
                    return false;
                }

                // Waits until the dispatcher reaches SystemIdle before the clipboard is written.
                await Dispatcher.BeginInvoke((Action)(() =>
                {
                    CommandManager.InvalidateRequerySuggested();
                }), DispatcherPriority.SystemIdle);
                // The rows are saved under this window's type.
                CopyAndPasteUtility.SaveClipboard<WsMokuzaiLandaniaInf>(this.GetType(), copy);
            }
            else
            {
                // While a cell is being edited, Cut acts on the editor's text instead of the cell
                // selection.
                if (this.heyaListGridCellValueEditorHelper.InEditing())
                {
                    this.heyaListGridCellValueEditorHelper.Cut();
                    return true;
                }
                IList<GrapeCity.Win.MultiRow.Cell> sel = this.queryHeyaCellSelection();
                if (sel == null || sel.Count == 0)
                {
                    return false;
                }
                // The text is built before the cells are cleared, because clearing first would
                // lose it. The cells are cleared even when the text turns out empty, and false is
                // then returned.
                string copy = this.makeStringFromCellSelection(sel);
                this.EditCommandClear_Execute(null);

                if (string.IsNullOrEmpty(copy))
                {
                    return false;
                }
                CopyAndPasteUtility.SaveClipboard(copy);
            }
            return true;
        }
    }
}
