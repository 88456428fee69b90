/*
 * Handles the ribbon commands of the property menu window for deleting folders, editing a
 * property, clearing locks, restoring saved data, and opening the unit and finishing-list screens.
 * Folder deletion is the longest path. It refuses folders that have subfolders and asks for
 * confirmation. It can delete the properties in the folder, with or without backup, then reloads
 * the list and finds the parent node in the tree. Next it locks the active property, calls the
 * delete-folder service and releases the lock in a finally block. Last, it removes the node from
 * the tree. Lock clearing follows the same lock, service call, unlock-in-finally order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Utility;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using BRATEFEN.Utility;
using IO = System.IO;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// B010_001_BukenMenu.xaml の相互作用ロジック
    /// </summary>
    public partial class B010_001_BukenMenu : KXamRibbonWindow
    {
        #region Method

        #region メニューバーに対する処理

        #region フォルダ削除クリック
        /// <summary>
        /// フォルダ削除クリック
        /// </summary>
        public async void DelFolder_Executed()
        {
            // A folder that still has child folders is rejected before any question is asked, so
            // only leaf folders reach the delete steps.
            if (this.selectTreeInfo.Children != null && this.selectTreeInfo.Children.Count() > 0)
            {
                MessageBox.Show(this, Resource.Message.WB010_007, Resource.Display.WIN_B010_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            // Any answer other than Yes ends the command with nothing changed.
            if (MessageBox.Show(this, Resource.Message.QB010_008, Resource.Display.WIN_B010_001, MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
            {
                return;
            }

            var isError = false;
            // The property step runs only when bindList has entries; the list actually passed for
            // deletion is bukenList.
            if (this.bindList.Count() > 0)
            {
                var withBackup = false;
                // Yes deletes with backup. No asks a second OK/Cancel question before deleting
                // without backup. Cancel, or declining the second question, stops the command
                // before anything is deleted.
                var result = MessageBox.Show(this, Resource.Message.QB010_018, Resource.Display.WIN_B010_001, MessageBoxButton.YesNoCancel, MessageBoxImage.Question);
                switch (result)
                {
                    case MessageBoxResult.Cancel:
                        return;
                    case MessageBoxResult.Yes:
                        withBackup = true;
                        break;
                    case MessageBoxResult.No:
                        if (MessageBox.Show(this, Resource.Message.QB010_019, Resource.Display.WIN_B010_001, MessageBoxButton.OKCancel, MessageBoxImage.Question) != MessageBoxResult.OK)
                        {
                            return;
                        }
                        break;
                }

                // 物件削除
                var ret = await BukenUtility.BukenOperation(FnCommonConstant.BUKEN_FUNCTION_TYPE.DELETE, this.bukenList, this.selectTreeInfo.Tree.FolderPath, withBackup, null, null, null);
                // On failure the message is shown and isError is set, but the list below is still
                // reloaded before the method returns.
                if (!ret)
                {
                    MessageBox.Show(this, Resource.Message.IZ999_011, Resource.Display.WIN_B010_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    isError = true;
                }
            }

            //物件一覧取得
            await this.refreshBukenList();

            if (isError)
            {
                return;
            }

            // 親ノードの検索
            var parentPath = IO.Path.GetDirectoryName(this.selectTreeInfo.Tree.FolderPath);
            // The parent path comes from GetDirectoryName, so "A\B\C" gives "A\B". The search
            // compares the direct children of treeData[0] first and otherwise recurses through
            // searchNode. If nothing matches, parentNode stays null.
            VmTree<VmTreeData> parentNode = null;
            foreach (var node in this.treeData[0].Children)
            {
                if (node.Tree != null && node.Tree.FolderPath == parentPath)
                {
                    parentNode = node;
                    break;
                }
                if (node.Children != null)
                {
                    parentNode = this.searchNode(node, parentPath);
                    if (parentNode != null)
                    {
                        break;
                    }
                }
            }

            // フォルダ削除
            var client = KHttpClient.Instance;
            // The lock is taken on the property that is active at this moment. When no property is
            // active, the folder is deleted without any lock.
            var lockBuken = this.activeBuken;

            if (lockBuken != null)
            {
                var bukenName = lockBuken.BUKEN_NM;
                var haitaStatus = await ExclusionUtility.ExclusionControl(
                    FnCommonConstant.EXCUSION_KBN.FOLDER_DELETE,
                    DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                    bukenName,
                    FnCommonConstant.LOCK_KBN.LOCK,
                    null,
                    null);

                // A null result or Status 1 stops the command silently, before the delete service
                // is called.
                if (haitaStatus == null || haitaStatus.Status == 1)
                {
                    return;
                }
            }

            System.Net.Http.HttpResponseMessage response;
            // The finally block releases the lock even when the request throws, so the property is
            // not left locked.
            try
            {
                response = await client.SendAbsoluteRequestAsync<string>("B010_BukenMenu.svc/DeleteFolder", this.selectTreeInfo.Tree.FolderPath);
            }
            finally
            {
                if (lockBuken != null)
                {
                    await ExclusionUtility.ExclusionControl(
                        FnCommonConstant.EXCUSION_KBN.FOLDER_DELETE,
                        DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                        lockBuken.BUKEN_NM,
                        FnCommonConstant.LOCK_KBN.UNLOCK,
                        null,
                        null);
                }
            }

            // The service status is only checked when a lock was taken. Without an active
            // property, the response is not examined and the tree is updated anyway.
            if (lockBuken != null)
            {
                var status = ServiceUtility.GetStatus(response);
                if (EnumExtensions.ToEnum<ServiceStatusConstant.B010_DELETE_FOLDER>(status) == ServiceStatusConstant.B010_DELETE_FOLDER.ERROR)
                {
                    MessageBox.Show(this, Resource.Message.EB010_030, Resource.Display.WIN_B010_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
            }

            // ツリーから削除したフォルダを取り除く
            foreach (var child in parentNode.Children)
            {
                // Only the selected child is removed. The break right after Remove stops the
                // foreach from going on over the list it just changed.
                if (child.IsSelected)
                {
                    (parentNode.Children as List<VmTree<VmTreeData>>).Remove(child);
                    // The parent becomes the selection, so the window shows the folder that held
                    // the deleted one.
                    parentNode.IsSelected = true;
                    // Setting DataContext to null and back makes the binding rebuild the tree from
                    // treeData, so the removed node disappears from the view.
                    this.dataTree.DataContext = null;
                    this.dataTree.DataContext = this.treeData;
                    break;
                }
            }
        }
        #endregion

        #region 物件編集クリック
        /// <summary>
        /// 物件編集クリック
        /// </summary>
        public async void Shufuku_Executed()
        {
            // The edit operation takes a list, so the single active property is wrapped in a
            // one-item list; the folder path and the other arguments are null.
            var list = new List<UdtBukenKanri>();
            list.Add(this.activeBuken);
            await BukenUtility.BukenOperation(FnCommonConstant.BUKEN_FUNCTION_TYPE.EDIT, list, null, null, null, null, null);
        }
        #endregion

        #region 排他解除クリック
        /// <summary>
        /// 排他解除クリック
        /// </summary>
        public async void ClearBukenHaita_Executed()
        {
            // activeBuken must be set here, because its name is read before any check.
            var bukenName = this.activeBuken.BUKEN_NM;
            if (MessageBox.Show(this, string.Format(Resource.Message.QB010_009, bukenName), Resource.Display.WIN_B010_001, MessageBoxButton.OKCancel, MessageBoxImage.Question) != MessageBoxResult.OK)
            {
                return;
            }

            // The property is locked for the clear; a false result ends the command before the
            // service is called.
            if (!await this.callHaiaControl(this, FnCommonConstant.EXCUSION_KBN.HAITA_CLEAR, FnCommonConstant.LOCK_KBN.LOCK, bukenName))
            {
                return;
            }

            // The request carries the connection, processing kind 3, an empty user name and the
            // property name.
            var param = new WsHaitaClear
            {
                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                ShoriKubun = 3,
                UserName = string.Empty,
                BukenName = bukenName
            };

            var client = KHttpClient.Instance;
            System.Net.Http.HttpResponseMessage response;
            try
            {
                // The service call is wrapped so the unlock below runs whether it succeeds or
                // throws.
                response = await client.SendAbsoluteRequestAsync<WsHaitaClear>("Z010_GyomuCommon.svc/ClearHaita", param);
            }
            finally
            {
                // Unlocking happens in finally, so the lock taken above is always released after
                // the request.
                await this.callHaiaControl(this, FnCommonConstant.EXCUSION_KBN.HAITA_CLEAR, FnCommonConstant.LOCK_KBN.UNLOCK, bukenName);
            }
            var status = ServiceUtility.GetStatus(response);

            // USING gets its own message. Every other status that is not SUCCESS gets the general
            // error. Both return without reloading the list.
            if (EnumExtensions.ToEnum<ServiceStatusConstant.Z010_CLEAR_HAITA>(status) != ServiceStatusConstant.Z010_CLEAR_HAITA.SUCCESS)
            {
                if (EnumExtensions.ToEnum<ServiceStatusConstant.Z010_CLEAR_HAITA>(status) == ServiceStatusConstant.Z010_CLEAR_HAITA.USING)
                {
                    MessageBox.Show(this, string.Format(Resource.Message.EB010_034, bukenName), this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
                MessageBox.Show(this, string.Format(Resource.Message.EB010_026, bukenName), this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            // The list is reloaded only after a successful clear, so the new lock state shows up
            // in the view.
            MessageBox.Show(this, string.Format(Resource.Message.IB010_027, bukenName), this.Title, MessageBoxButton.OK, MessageBoxImage.Information);

            //物件一覧取得
            await this.refreshBukenList();
        }
        #endregion

        #region 復原クリック
        /// <summary>
        /// 復原クリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void FukugenSaveData_Executed(object sender, EventArgs e)
        {
            // The restore screen gets the selected folder path, and the list is reloaded only when
            // it returns true.
            if (await B121_001_FukugenBuken.Execute(this, this.selectTreeInfo.Tree.FolderPath))
            {
                //物件一覧取得
                await this.refreshBukenList();
            }
        }
        #endregion

        #region 単位管理クリック
        /// <summary>
        /// 単位管理クリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void MainteTani_Executed(object sender, EventArgs e)
        {
           // The unit master is opened in KANRI mode; nothing on this window is reloaded
           // afterwards.
           await S120_001_TaniMaster.Execute(null, FnCommonConstant.TANI_SHORI_MODE.KANRI, this);
        }
        #endregion

        #region 仕上表クリック
        /// <summary>
        /// 仕上表クリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void MainteShiageList_Executed(object sender, EventArgs e)
        {
            // The menu is disabled while the finishing list opens, which keeps the user from
            // starting other commands on it.
            this.IsEnabled = false;

            var ret = await E010_001_ShiageList.Execute(FnCommonConstant.CALL_KBN.BUKEN_MENU, null, null, this, null, null, null, false);

            // A returned window becomes activeWindow and is owned by this menu, and the menu stays
            // disabled. A null result re-enables the menu right away.
            Window window = ret;
            this.activeWindow = ret;

            if (window != null)
            {
                this.activeWindow.Owner = this;
            }
            else
            {
                this.IsEnabled = true;
            }
        }
        #endregion

        #region 施工情報照会・印刷クリック

        #endregion

        #endregion

        #endregion

    }
}
