/*
 * Handles the buken menu commands of the ribbon window: copy, delete, change, move, compressed
 * read and opening an item from the recently opened list. Each handler hands the work to a dialog
 * or utility call that reports success, and only on success reloads the list through
 * refreshBukenList. Moving and opening depend on window state set elsewhere: selectMoveBukenList,
 * selectTreeInfo, activeBuken, isOpened, createBukenFlag and RecentList. Opening keeps RecentList
 * ordered newest first and enables, disables or hides the recent menu items to match its count.
 */
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.View;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using BRATEFEN.Utility;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using MessageBox = System.Windows.MessageBox;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// B010_001_BukenMenu.xaml の相互作用ロジック
    /// </summary>
    public partial class B010_001_BukenMenu : KXamRibbonWindow
    {
        //=========================================================
        // メニューボタン押下時処理
        //=========================================================

        #region 3. 物件複写

        /// <summary>
        /// 物件選択、複写先フォルダ選択、物件複写へ
        /// </summary>
        public async void CopyBuken_Executed()
        {
            // 物件を複写
            bool bret = await B111_001_CopyBuken.Execute(this, activeBuken);

            // 物件一覧を更新
            if (bret)
            {
                // The list is reloaded only when the copy reports success, so a cancelled or
                // failed copy leaves it as it is.
                await refreshBukenList();
            }
        }

        #endregion

        #region 4. 物件削除

        /// <summary>
        /// 物件一覧から選択し削除ボタンを押下して、物件を削除します。
        /// 物件削除後、物件一覧を更新します。
        /// </summary>
        public async void DelBuken_Executed()
        {
            // Unlike the copy and change handlers, this passes the whole bukenList rather than
            // activeBuken.
            bool bret = await B116_001_DelBuken.Execute(this, bukenList);

            if (bret)
            {
                await refreshBukenList();
            }
        }

        #endregion

        #region 5. 物件変更

        /// <summary>
        /// メニューボタン[物件変更]押下時
        /// 物件情報を変更するダイアログ表示（Show）
        /// </summary>
        public async void HenkoBuken_Executed()
        {
            bool bret = await B120_001_HenkoBuken.Execute(this, this.activeBuken);

            if (bret)
            {
                await refreshBukenList();
            }
        }

        #endregion

        #region 7. 物件移動

        /// <summary>
        /// 移動先フォルダを確認し、物件移動へ
        /// </summary>
        public async void MoveBuken_Executed()
        {
            // selectMoveBukenList must hold at least one entry, because First() throws on an empty
            // list. Only the first entry's folder is compared, and a move into that same folder is
            // refused with a warning.
            if (this.selectMoveBukenList.First().BUKEN_FOLDER == this.selectTreeInfo.Tree.FolderPath)
            {
                MessageBox.Show(this, Resource.Message.EB010_033, Resource.Display.WIN_B010_001, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // 物件移動先確認ダイアログに表示するためのファイル名を生成
            StringBuilder sb = new StringBuilder();
            // Builds one line per item, each prefixed with the TXT_CHUTEN resource, so that every
            // selected name appears in the confirmation message.
            foreach (UdtBukenKanri moveBuken in this.selectMoveBukenList)
            {
                sb.Append(Resource.Display.TXT_CHUTEN);
                sb.Append(moveBuken.BUKEN_NM);
                sb.Append(Environment.NewLine);
            }

            // 移動先フォルダパスと、移動対象物件フォルダパス
            string sumpackFolderPath = this.selectMoveBukenList.First().BUKEN_FOLDER;
            string treeFolderPath = this.selectTreeInfo.Tree.FolderPath;

            // スタンドアロンでない場合はサーバーのパスに変換
            if (!WebServiceCallUtility.IsStandAlone())
            {
                // ドライブ情報を取得
                string driveLetter = Path.GetPathRoot(sumpackFolderPath);

                // ドライブ部分を除去
                sumpackFolderPath = sumpackFolderPath.Replace(driveLetter, "");
                // The drive root taken from the source path is removed from both paths. For
                // example, "C:\Data\A" becomes "Data\A", and the target path loses only the parts
                // that match that same root text.
                treeFolderPath = treeFolderPath.Replace(driveLetter, "");

                // Puts the server name in front as a UNC root, so "Data\A" becomes
                // "\\server\Data\A". These converted paths are only shown in the message; the move
                // call below still gets the unconverted tree folder path.
                sumpackFolderPath = Path.Combine(@"\\" + DObjClientUserInfo.Instance.WebServiceServerName, sumpackFolderPath);
                treeFolderPath = Path.Combine(@"\\" + DObjClientUserInfo.Instance.WebServiceServerName, treeFolderPath);
            }

            // Format arguments are {0} the source folder, {1} the item count, {2} the target
            // folder and {3} the list of names.
            if (MessageBox.Show(this, string.Format(Resource.Message.IB010_015, sumpackFolderPath, this.selectMoveBukenList.Count, treeFolderPath, sb.ToString()), Resource.Display.WIN_B010_001, MessageBoxButton.OKCancel, MessageBoxImage.Question) == MessageBoxResult.OK)
            {
                try
                {
                    // The window is disabled and the wait cursor is shown for the whole await so
                    // that no other command can start meanwhile. The finally block restores both
                    // even if the move throws.
                    this.IsEnabled = false;
                    Mouse.OverrideCursor = Cursors.Wait;

                    bool bret = await BukenUtility.BukenOperation(FnCommonConstant.BUKEN_FUNCTION_TYPE.MOVE, this.selectMoveBukenList, this.selectTreeInfo.Tree.FolderPath);

                    if (bret)
                    {
                        // 物件移動リスト移動完了したらクリア
                        this.selectMoveBukenList.Clear();
                        await refreshBukenList();
                    }
                }
                finally
                {
                    this.IsEnabled = true;
                    Mouse.OverrideCursor = null;
                }
            }
        }

        #endregion

        #region 9. サムパック返送

        /// <summary>
        /// 圧縮物件読込ボタンクリック時処理
        /// </summary>
        public async void AshukuReadBuken_Executed()
        {
            // This dialog call is synchronous and returns a bool directly; only the refresh is
            // awaited.
            if (B119_001_AshukuReadBuken.Execute(this, selectTreeInfo.Tree.FolderPath, FnCommonConstant.BUKEN_FUNCTION_TYPE.ASHUKU_READ))
            {
                await refreshBukenList();
            }
        }

        #endregion

        #region 最近開いた物件

        /// <summary>
        /// メニュー画面[最近開いた物件]
        /// の物件を開く
        /// </summary>
        /// <returns></returns>
        public async Task<bool> OpenBuken_Executed()
        {
            // When the name is set, an UNLOCK call for RENZOKU_KAITO_YOKYU runs first, and a false
            // result stops the open. The result of the SHARED call that follows is not checked.
            if (this.activeBuken.BUKEN_NM != null)
            {
                if (!await callHaiaControl(this, FnCommonConstant.EXCUSION_KBN.RENZOKU_KAITO_YOKYU, FnCommonConstant.LOCK_KBN.UNLOCK, activeBuken.BUKEN_NM))
                {
                    return false;
                }

                await callHaiaControl(this, FnCommonConstant.EXCUSION_KBN.RENZOKU_KAITO_YOKYU, FnCommonConstant.LOCK_KBN.SHARED, activeBuken.BUKEN_NM);
            }

            // isOpened blocks a second open while one is running. It is reset on the DBHosei NG
            // path and again after the process menu returns.
            if (this.isOpened)
            {
                return false;
            }
            else
            {
                this.isOpened = true;
            }

            // 連続解凍要求解除フラグを初期化
            bool isHaiaReadRelease = false;

            // 物件登録IDのマスタ参照を閉じる
            this.closedMasterRefarence();

            // For an existing item (createBukenFlag false), the name and DB connection are posted
            // to Z010_GyomuCommon.svc/DBHosei before opening. An NG status shows a warning, clears
            // isOpened and returns false. Enum.Parse throws if the status text is not a member
            // name.
            if (!this.createBukenFlag)
            {
                WsStringData wsData = new WsStringData
                {
                    data = this.activeBuken.BUKEN_NM,
                    DBConnection = DObjClientUserInfo.Instance.DBConnection
                };

                var response = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsStringData>(this, "Z010_GyomuCommon.svc/DBHosei", wsData);

                String status = ServiceUtility.GetStatus(response);

                if ((ServiceStatusConstant.STATUS_OK_NG)Enum.Parse(typeof(ServiceStatusConstant.STATUS_OK_NG), status) == ServiceStatusConstant.STATUS_OK_NG.NG)
                {
                    MessageBox.Show(this, Resource.Message.EZ999_021, Resource.Display.WIN_B010_001, MessageBoxButton.OK, MessageBoxImage.Warning);
                    this.isOpened = false;
                    return false;
                }
            }

            // 最近開いた物件リストに既に存在する場合は削除する
            IEnumerable<VmRecentBuken> recentBukens = this.RecentList.Where(row => row.FullPath == Path.Combine(this.activeBuken.BUKEN_FOLDER, this.activeBuken.BUKEN_NM));
            // A matching full path means the item is already listed, so it is moved to the top
            // instead of added. isHaiaReadRelease records that the count did not grow.
            if (recentBukens.Count() > 0)
            {
                isHaiaReadRelease = true;
                this.RecentList.Remove(recentBukens.First());
            }

            // 最近開いた物件の一番上に開いた物件を設定する。
            this.RecentList.Insert(0, new VmRecentBuken()
            {
                FullPath = Path.Combine(this.activeBuken.BUKEN_FOLDER, this.activeBuken.BUKEN_NM),
                Name = this.activeBuken.BUKEN_NM
            });

            // 取込、工事作成画面で使用する選択物件を設定する。
            DObjClientUserInfo.Instance.SelectedBuken = this.activeBuken;

            // The entry is inserted before this call so that it is already on top. If the call
            // fails, RemoveAt(0) takes it off again.
            bool bret = await C010_001_ProcessMenu.Execute(this, this.activeBuken, null, this.createBukenFlag);
            if (bret)
            {
                // 最近開いた物件メニューを表示する。
                this.menuRecentSeparator.Visibility = Visibility.Visible;
                this.menuRecentBukenList.Visibility = Visibility.Visible;

                // 連続解凍要求解除フラグ==ON
                // or 最近開いた物件リストが5件以上
                if (isHaiaReadRelease || this.RecentList.Count > 4)
                {
                    // 何もしない
                }
                else
                {
                    // 最近開いた物件使用可否設定
                    switch (this.RecentList.Count)
                    {
                        // Each count enables the menu slot that the new entry has just filled: one
                        // entry enables menuRecent0 and four entries enable menuRecent3. A
                        // re-opened item, or a list longer than four, changes no slot.
                        case 1:

                            this.menuRecent0.IsEnabled = true;
                            break;

                        case 2:

                            this.menuRecent1.IsEnabled = true;
                            break;

                        case 3:

                            this.menuRecent2.IsEnabled = true;
                            break;

                        case 4:

                            this.menuRecent3.IsEnabled = true;
                            break;
                    }
                }
            }
            else
            {
                // 処理が完了しなかったら最近開こうとした物件を最近開いた物件リストから削除
                this.RecentList.RemoveAt(0);

                // 警告ダイアログ表示
                MessageBox.Show(this, string.Format(Resource.Message.EB010_031, this.activeBuken.BUKEN_NM), Resource.Display.WIN_B010_001, MessageBoxButton.OK, MessageBoxImage.Warning);

                // 最近開いた物件リストに該当物件がある場合
                if (isHaiaReadRelease)
                {
                    // After RemoveAt(0) the list is one shorter than before this call, so the slot
                    // matching the new count is disabled; going from two entries to one disables
                    // menuRecent1. With zero entries the separator and the recent list are
                    // collapsed as well.
                    switch (this.RecentList.Count)
                    {
                        case 0:

                            // 物件のデフォルト設定
                            this.menuRecent0.IsEnabled = false;
                            this.menuRecentSeparator.Visibility = Visibility.Collapsed;
                            this.menuRecentBukenList.Visibility = Visibility.Collapsed;
                            break;

                        case 1:

                            this.menuRecent1.IsEnabled = false;
                            break;

                        case 2:

                            this.menuRecent2.IsEnabled = false;
                            break;

                        case 3:

                            this.menuRecent3.IsEnabled = false;
                            break;
                    }
                }
            }

            // Whatever the process menu returned, the flag is cleared, the menu view model is
            // refreshed and the list is reloaded. The method returns true here even when opening
            // failed.
            this.isOpened = false;

            // 物件一覧を更新
            this.effectVmBukenMenu();
            await this.refreshBukenList();

            return true;
        }

        #endregion


    }
}
