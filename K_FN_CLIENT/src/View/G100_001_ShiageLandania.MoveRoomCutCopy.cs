/*
 * Handles deleting the selected room and the edit menu's cut, copy and paste for this window. The
 * delete path confirms, disables the menus, deletes the room, reloads the room tree, then either
 * reselects a neighbour or switches to add-room mode. The menus are re-enabled in a finally block.
 * Cut and copy dispatch on the view model's LogicalFocus, and only the room-list branches are
 * awaited.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.ViewEnum;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G100_001_ShiageLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class G100_001_ShiageLandania : KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        /// <summary>
        /// 選択中の部屋を削除する
        /// </summary>
        private async void moveRoom()
        {
            // Answering No returns before the try, so the menus were never disabled and nothing
            // needs restoring.
            if (MessageBox.Show(this, K_FN_CLIENT.Resource.Message.QG100_016, this.Title, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
            {
                return;
            }

            try
            {
                // メニュー操作制御
                this.switchEnabled(false);

                #region "選択情報の取得"
                //==============================================================================================
                //選択情報の取得
                //==============================================================================================
                //ツリー選択情報を取得(以降の処理は、このツリー選択情報を使用してください)
                var selectedNodeInf = ZENRARIA.Utility.CommonUtility.DeepCopy(this.vmShiageLandania.SelectedTreeInf);

                //新規の場合、早期リターン
                if (selectedNodeInf.Tree.SHIAGE_HEYA_NO == null && selectedNodeInf.Tree.HYOJI_NM == Display.TXT_SHINKI)
                {
                    // A new, unsaved node (no SHIAGE_HEYA_NO and the new-item caption) has nothing
                    // stored to delete, so the screen only leaves that node: it closes modeless
                    // displays, drops errors and enters add-room mode with true.
                    this.CloseModelessDisp(G100_CLOSE_TIMING.roomMove);

                    // Keeps only errorInf entries that have an ERROR_KEY_1, so entries with a null
                    // key are discarded.
                    this.errorInf = this.errorInf.Where(x => x.ERROR_KEY_1 != null).ToList();

                    await this.modeMoveAddRoom(true);

                    //画面全体を再描画する
                    this.ReflectionModelessDisp(G100_CLOSE_TIMING.roomMove);
                    await this.SetDataBind(true);
                    return;
                }

                // The next node is looked up before the delete and the reload, while the tree
                // still holds the current room. It is passed through DeepCopy before the tree is
                // rebuilt.
                var nextSelectedNodeInf = ZENRARIA.Utility.CommonUtility.DeepCopy(this.SearchNextRoomTreeNode(selectedNodeInf.Tree.TYPE_BETSU_FLG, selectedNodeInf.Tree.SHIAGE_HEYA_NO));

                #endregion

                #region "部屋の削除"

                //==============================================================================================
                //部屋の削除
                //==============================================================================================
                try
                {
                    //ログ情報の初期化
                    LogUtility.InitializeLogInfo(this.GetType().Name, "KickCommandDeleteHeya_Execute");

                    //削除処理
                    if (!await shiageLandaniaRoomDelete())
                    {
                        // A false result from the delete stops here. The outer finally still
                        // re-enables the menus.
                        return;
                    }
                }
                finally
                {
                    // Log info is cleared whether the delete succeeded, returned false or threw.
                    LogUtility.LogInfo = null;
                }

                #endregion

                #region "ツリービューの再取得"

                //==============================================================================================
                //ツリービューの再取得
                //==============================================================================================
                if (selectedNodeInf.Tree.SHIAGE_HEYA_NO != null && nextSelectedNodeInf == null)
                {
                    // A stored room with no next room is reloaded with the last argument true, and
                    // the method returns without selecting anything.
                    await this.ReadHeyaListData(G100_TREE_SYUTOKU_KBN.FULL, this.vmShiageLandania.NaigaiKbnSave,
                           G100_SHIBORIKOMI_KBN.FULL, null, null, null, null, true);
                    return;
                }
                else
                {
                    // In every other case the tree is reloaded with false, and a false result ends
                    // the method before selection.
                    if (!await this.ReadHeyaListData(G100_TREE_SYUTOKU_KBN.FULL, this.vmShiageLandania.NaigaiKbnSave,
                            G100_SHIBORIKOMI_KBN.FULL, null, null, null, null, false))
                    {
                        return;
                    }
                }

                #endregion

                #region "次の部屋の選択"

                //==============================================================================================
                //次の部屋の選択
                //==============================================================================================

                if (nextSelectedNodeInf != null)
                {
                    // The key is rebuilt from the copied node so the matching node can be found in
                    // the newly reloaded tree.
                    var sltNodeInf = new UdtShiageHeyaKeyInf
                    {
                        TYPE_BETSU_FLG = nextSelectedNodeInf.Tree.TYPE_BETSU_FLG,
                        SHIAGE_HEYA_NO = nextSelectedNodeInf.Tree.SHIAGE_HEYA_NO
                    };

                    var searchNode = this.SearchRoomTreeNode(sltNodeInf);


                    // These flags are set before the node is selected and the selection handler is
                    // called by hand. The two processing flags are cleared again after the handler
                    // returns.
                    this.alreadyReadHeyaListFlg = true;
                    searchNode.IsSelected = true;

                    this.isTreeItemSecectionProcessing = true;
                    this.vmShiageLandania.isTreeItemChanging = true;

                    await this.onTreeItemSelectedChanged(searchNode, null);

                    this.isTreeItemSecectionProcessing = false;
                    this.vmShiageLandania.isTreeItemChanging = false;
                }
                else
                {
                    // This branch is reached only when there is no next room and the deleted node
                    // had no SHIAGE_HEYA_NO, because the stored-room case already returned after
                    // its reload. The screen then enters add-room mode with false.
                    this.CloseModelessDisp(G100_CLOSE_TIMING.roomMove);
                    await this.modeMoveAddRoom(false);

                    //画面全体を再描画する
                    this.ReflectionModelessDisp(G100_CLOSE_TIMING.roomMove);
                    await this.SetDataBind(true);
                }

                #endregion
            }
            finally
            {
                // メニュー操作制御
                this.switchEnabled(true);

                //要素の使用可能性の状態が更新されない為、コードで呼び出す。
                CommandManager.InvalidateRequerySuggested();
            }

        }
        /// <summary>
        /// メニュー【編集】_【切取】クリック
        /// </summary>
        private async void editCommandCut()
        {
            // A focus value not listed here does nothing. Only the room-list case awaits its work.
            switch (vmShiageLandania.LogicalFocus)
            {
                case G100_FOCUS_POSITION.Meisai:
                    meisaiEditCommandCut();
                    break;

                case G100_FOCUS_POSITION.Room:
                    roomEditCommandCut();
                    break;

                case G100_FOCUS_POSITION.Sunpo:
                    sunpoEditCommandCut();
                    break;

                case G100_FOCUS_POSITION.HeyaList:
                    await roomCut();
                    break;
            }
        }
        /// <summary>
        /// メニュー【編集】_【複写】クリック
        /// </summary>
        private async void editCommandCopy()
        {
            // Return and break behave the same here, because nothing follows the switch.
            switch (vmShiageLandania.LogicalFocus)
            {
                case G100_FOCUS_POSITION.Meisai:
                    meisaiEditCommandCopy();
                    return;

                case G100_FOCUS_POSITION.Room:
                    this.roomEditEditCommandCopy();
                    return;

                case G100_FOCUS_POSITION.Sunpo:
                    heyaSunpoEditCommandCopy();
                    return;

                case G100_FOCUS_POSITION.HeyaList:
                    await heyaListEditCommandCopy();
                    break;
            }
        }
        /// <summary>
        /// 複写行の挿入
        /// </summary>
        /// <param name="parameter">
        /// コマンドパラメータ
        /// </param>
        private async void insertCopiedRows(object parameter)
        {
            // Passes the command parameter on unchanged and awaits the insertion of the copied
            // rows.
            await this.editCommandInertCopiedRows(parameter);
        }
    }

}
