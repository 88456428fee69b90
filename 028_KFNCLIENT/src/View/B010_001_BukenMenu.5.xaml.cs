using IG_CLIENT_CUSTOM;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.View;
using K_FN_CLIENT_USER;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Utility;
using ZENRARIA.Constant;
using ZENRARIA.DataObject.UserDataType;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using static SOLREMEX.Constant.FnCommonConstant;

namespace K_FN_CLIENT.View
{
    /********************************************************************************
     * クラス名     ：B010_001_BukenMenu
     * クラス概要   ：物件リスト画面
     * 作成日       ：2017/1/27
    ********************************************************************************/
    public partial class B010_001_BukenMenu : KXamRibbonWindow
    {
        #region メニュー操作時処理

        /// <summary>
        /// 終了メニュー押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuEnd_Click(object sender, RoutedEventArgs e)
        {
            //画面を閉じる
            this.Close();
        }

        #endregion メニュー操作時処理

        #region 画面コントロール操作時処理

        /// <summary>
        /// 配色セレクタ状態が変更された場合の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void cp_ColorSelected(object sender, ColorPickedEventArgs e)
        {
            // カラー選択後の処理
            switch (e.Type)
            {
                case "Copy":
                    // コピー
                    this.CopyBuken_Executed();
                    break;

                case "Move":
                    // 移動
                    this.MoveBuken_Executed();
                    break;

                case "New":
                    // 開く
                    bool result = await callHaiaControl(this, EXCUSION_KBN.BUKKEN, LOCK_KBN.EDIT, activeBuken.BUKEN_NM);

                    if (result == true)
                    {
                        //開く前の所有者情報画面を閉じる
                        VmBukenListGrp vmBukenListGrp = DataContext as VmBukenListGrp;
                        vmBukenListGrp.CloseOwnerInfo();

                        App.StartupBukken = activeBuken.BUKEN_NM;
                        this.Close();
                    }
                    else
                    {
                        Window win = WindowUtility.FindOwnerWindow(this);

                        //さらに占有者の会社、名前、TELも表示
                        MessageBox.Show(win, Message.WB010_027, Display.WIN_B010_001, MessageBoxButton.OK, MessageBoxImage.Information);
                    }
                    break;
            }
        }

        /// <summary>
        /// コメント入力時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void biko_LostFocus(object sender, RoutedEventArgs e)
        {
            VmDatabaseEditService databaseEditService = new VmDatabaseEditService(ServerName);

            //物件リストの行位置（０オリジン）
            int bukenListRowIndex = Common.KnLib.GetRowIndex(bukenGrid, activeBuken);

            //コメント情報を登録する
            await databaseEditService.UpdateBukenInfParameter(activeBuken.BUKEN_NM, "BIKO",
                new List<dynamic> { biko.Text },
                eDBErrMsgKBN.TAISYOU_BUKEN_DANDORI_ZUMI, taskSeq: Common.BukkenFolder.UserAuthority.AuthoritySeq[activeBuken.BUKEN_NM]);

            //リフレッシュ
            refreshBukenList();

            //物件リストの行位置へ戻る
            Common.KnLib.SetRowIndex(bukenGrid, bukenListRowIndex);
        }

        /// <summary>
        /// コメント表示ボタン押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bikoVisibility_Click(object sender, RoutedEventArgs e)
        {
            //コメント欄の表示／非表示を切り替える
            if (IsBikoVisible.Value == true)
            {
                bikoVisibility.Content = Resource.Display.BTN_HIDDEN_BIKO + Resource.Display.BTN_KEYTIP_B;
                bikoArea.Visibility = Visibility.Visible;
            }
            else
            {
                bikoVisibility.Content = Resource.Display.BTN_VISIBLE_BIKO + Resource.Display.BTN_KEYTIP_B;
                bikoArea.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// 最近使用済み物件押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void menuRecent_Click(object sender, RoutedEventArgs e)
        {
            //選択した物件名
            string bukenName = (sender as KMenuItem).Tag.ToString();

            //物件を開かせてもらえるチェック
            string errMsg = string.Empty;

            bool result = await ScreenCommon.SetOpenWebBrowser(activeBuken);
        }

        /// <summary>
        /// 物件リストでの物件ダブルクリック時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void bukenGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            //フォルダ権限が「権限なし」の場合、物件は開けない
            if (ScreenCommon.getItgFolderAuthority(ServerName + "/" + "Doc" + "¥" + activeBuken.FOLDER_PATH + "¥" + " ", "SOFU"
                + "¥" + activeBuken.FOLDER_PATH + "¥" + " ") == (int)FOLDER_AUTHORITY.CLOSED_AUTHORITY)
            {
                Window win = WindowUtility.FindOwnerWindow(this);
                MessageBox.Show(win, Message.YW016_013, win.Title, MessageBoxButton.OK, MessageBoxImage.Information);

                //アクティブなビューだけ削除
                this.refreshBukenList();

                e.Handled = true;
                return;
            }


            //物件を開かせてもらえるチェック
            string bukenName = activeBuken.BUKEN_NM;

            bool result = await this.callHaiaControl(this, EXCUSION_KBN.BUKKEN, LOCK_KBN.EDIT, bukenName);

            if (result == true)
            {
                //開く前の所有者情報画面を閉じる
                VmBukenListGrp vmBukenListGrp = DataContext as VmBukenListGrp;
                vmBukenListGrp.CloseOwnerInfo();

                //初期起動物件を設定(今の画面の物件を開いてよろしい場合のみ)
                App.StartupBukken = bukenName;

                //今の画面を閉じ物件開く
                this.Close();
            }
            else
            {
                Window win = WindowUtility.FindOwnerWindow(this);

                //さらに占有者の会社、名前、TELも表示
                MessageBox.Show(win, Message.WB010_027, Display.WIN_B010_001, MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        #endregion 画面コントロール操作時処理

        #region 画面表示制御処理

        /// <summary>
        /// マスター管理画面全てを閉じます
        /// </summary>
        private void closedMasterRefarence()
        {
            IList<string> masterRefarence = new List<string>();
            foreach (KeyValuePair<string, Window> kvp1 in this.kanriGamenDic)
            {
                if (kvp1.Value != null)
                {
                    masterRefarence.Add(kvp1.Key);
                }
            }

            foreach (string masterRefarenceTag in masterRefarence)
            {
                this.kanriGamenDic[masterRefarenceTag].Close();
            }
        }

        /// <summary>
        /// 使用済み物件の反映を行う
        /// </summary>
        private void effectVmBukenMenu()
        {
            int cnt = RecentList.Count;

            if (cnt > 0) { VmBukenMenu.RecentBuken01 = RecentList[0].Name; }
            if (cnt > 1) { VmBukenMenu.RecentBuken02 = RecentList[1].Name; }
            if (cnt > 2) { VmBukenMenu.RecentBuken03 = RecentList[2].Name; }
            if (cnt > 3) { VmBukenMenu.RecentBuken04 = RecentList[3].Name; }
        }

        #endregion 画面表示制御処理

        #region 共通処理

        /// <summary>
        /// リボンの物件関連ボタン押下可能判定処理
        /// </summary>
        /// <returns></returns>
        public bool Buken_CanExecute()
        {
            int Count = bindList.Count();

            return (Count > 0) ? true : false;
        }

        /// <summary>
        /// リボンの物件関連ボタン押下可能判定処理
        /// </summary>
        /// <returns></returns>
        public bool BukenAuthority_CanExecute()
        {
            //権限タブ非表示時は権限関連をCanExecuteしない
            if (bukenTab.Visibility == Visibility.Collapsed)
            {
                return false;
            }

            int Count = bindList.Count();

            return (Count > 0) ? true : false;
        }

        /// <summary>
        /// リボンの物件権限関連ボタン押下可能判定処理（見積システム専用）
        /// </summary>
        /// <returns></returns>
        public bool BukenAuthorityOnly_CanExecute()
        {
            //権限タブ表示時は権限関連をCanExecuteする
            if (bukenTab.Visibility != Visibility.Collapsed)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// リボンの移動押下可能判定処理
        /// </summary>
        /// <returns></returns>
        public bool MoveBuken_CanExecute()
        {
            return ((selectMoveBukenList != null) && (selectMoveBukenList.Count() > 0)) ? true : false;
        }

        /// <summary>
        /// リボンの場所選択押下可能判定処理
        /// </summary>
        /// <returns></returns>
        public bool EvaluationAuthority_CanExecute()
        {
            //権限タブ非表示時は権限関連をCanExecuteしない
            return (bukenTab.Visibility != Visibility.Collapsed) ? true : false;
        }

        /// <summary>
        /// リボンのフォルダ関連押下可能判定処理
        /// </summary>
        /// <returns></returns>
        public bool EvaluationFolder_CanExecute()
        {
            //権限タブ非表示時は権限関連をCanExecuteしない
            if (bukenTab.Visibility == Visibility.Collapsed)
            {
                return false;
            }

            if ((selectTreeInfo == null) || (selectTreeInfo.Tree == null))
            {
                return false;
            }

            //システム管理フォルダかの判定
            return (selectTreeInfo.Tree.FolderPath != sysDataFolderPath) ? true : false;
        }

        #endregion 共通処理

        #region ビヘイビア

        #region ファイル

        #region 物件関係

        #region 新規物件作成

        /// <summary>
        /// 新規物件作成処理
        /// </summary>
        public async void CreateBuken_Executed()
        {
            //物件リストが検索された状態かの判定
            if (searchListFlag[(int)SEARCH_LIST.BUKEN] == true)
            {
                //リストに物件がある場合確認ダイアログを表示
                if (bindList.Where(p => p != null).Count() > 0)
                {
                    //リストが検索された状態で物件を作成しようとしています。
                    //物件名が重複しているかもしれません。
                    //物件リスト検索から、物件を開く場合は、一番上の行をダブルクリックしてください。
                    //このメッセージは、その対象物件が存在するかどうかによって、表示されない場合があります。
                    string msgError = Message.WB010_001 + Environment.NewLine
                                    + Message.WB010_031 + Environment.NewLine
                                    + Message.WB010_008 + Environment.NewLine;
                                
                    MessageBoxResult result = await MessageControl.ShowDialog(activeWindow, Message.MI_ERR,
                                                    msgError, Display.WIN_B010_001, MessageBoxButton.OK);
                    if (Message.MI_YES.Equals(result) == true)
                    {
                        //リストから物件を開くようにメッセージを表示
                        MessageBox.Show(activeWindow,
                            Message.WB010_007, Display.WIN_B010_001, MessageBoxButton.OK, MessageBoxImage.Information);
                        return;
                    }
                }
            }

            //排他
            bool result4 = await ScreenCommon.SetOpenWebBrowser();

            Dictionary<string, object> data = B011_001_NewManager.Execute(this, bukenList, sysDataFolderPath, bind, pathList, SetteiInfo, Common.BukkenFolder.SoftWareList);
            if (data != null)
            {
                //物件リスト画面を閉じる
                App.StartupBukken = (string)data["BUKEN_NM"];

                result4 = await ScreenCommon.RemoveOpenWebBrowser();

                this.Close();
            }
        }

        #endregion 新規物件作成

        #region 物件コピー

        /// <summary>
        /// 物件コピー処理
        /// </summary>
        public async void CopyBuken_Executed()
        {
            //物件リストが検索された状態かの判定
            if (searchListFlag[(int)SEARCH_LIST.BUKEN] == true)
            {
                //物件コピー時リストが検索された状態なら処理を抜ける
                //リストが検索された状態で折物件処理を行おうとしています。
                //対象の物件が抽出された位置にありません。
                //物件リストを未検索状態に戻してから再度実行してください。
                string msgError = Message.WB010_001 + Environment.NewLine
                                + Message.WB010_029 + Environment.NewLine
                                + Message.WB010_017 + Environment.NewLine;

                MessageBoxResult result = await MessageControl.ShowDialog(activeWindow, Message.MI_ERR,
                                               msgError, Display.WIN_B010_001, MessageBoxButton.OK);
                return;
            }

            //排他
            bool result4 = await ScreenCommon.SetOpenWebBrowser();

            //変更対象物件名
            string bukenName = activeBuken.BUKEN_NM;

            bool result = await this.callHaiaControl(this, EXCUSION_KBN.BUKKEN, LOCK_KBN.EDIT, bukenName);

            if (result == true)
            {
                Dictionary<string, object> data = B012_001_CopyBuken.Execute(this, activeBuken.BUKEN_NM, sysDataFolderPath, bukenList);
                if (data == null)
                {
                    result4 = await ScreenCommon.RemoveOpenWebBrowser();
                    return;
                }

                refreshBukenList();
                this.closedMasterRefarence();

                result4 = await ScreenCommon.RemoveOpenWebBrowser();
            }
            else
            {
                result4 = await ScreenCommon.RemoveOpenWebBrowser();

                Window win = WindowUtility.FindOwnerWindow(this);

                //さらに占有者の会社、名前、TELも表示
                MessageBox.Show(win, Message.WB010_027, Display.WIN_B010_001, MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        #endregion 物件コピー

        #region 物件移動

        /// <summary>
        /// 移動先物件選択画面に移動
        /// </summary>
        public void SelectMoveBuken_Executed()
        {
            //移動先物件選択画面を呼出す
            IEnumerable<UdtBukenKanri> selectBukenList = B113_001_SelectMoveBuken.Execute(this, bukenList);
            if (selectBukenList != null)
            {
                selectMoveBukenList = selectBukenList.ToList();
            }
        }

        /// <summary>
        /// 物件移動処理
        /// </summary>
        public async void MoveBuken_Executed()
        {
            //物件リストが検索された状態かの判定
            if (searchListFlag[(int)SEARCH_LIST.BUKEN] == true)
            {
                //折物件処理時リストが検索された状態なら処理を抜ける
                //リストが検索された状態で折物件処理を行おうとしています。
                //対象の物件が抽出された位置にありません。
                //物件リストを未検索状態に戻してから再度実行してください。
                string msgError = Message.WB010_001 + Environment.NewLine
                                + Message.WB010_029 + Environment.NewLine
                                + Message.WB010_017 + Environment.NewLine;

                MessageBoxResult result = await MessageControl.ShowDialog(activeWindow, Message.MI_ERR,
                                               msgError, Display.WIN_B010_001, MessageBoxButton.OK);
                return;
            }
            //変更対象物件名取得
            string bukenName = activeBuken.BUKEN_NM;

            //排他
            bool result3 = await ScreenCommon.SetOpenWebBrowser();

            bool result = await this.callHaiaControl(this, EXCUSION_KBN.BUKKEN, LOCK_KBN.EDIT, bukenName);

            if (result == true)
            {
                Dictionary<string, object> data = B014_001_MoveBuken.Execute(this, activeBuken.BUKEN_NM, sysDataFolderPath, bukenList, selectMoveBukenList);
                if (data == null)
                {
                    result3 = await ScreenCommon.RemoveOpenWebBrowser();
                    return;
                }

                else if (Convert.ToBoolean(data["DELETE_DATA"]) == true)
                {
                    refreshBukenList();
                    //マスター全般システムを閉じる※物件選択文字列表示対応
                    this.closedMasterRefarence();

                    //物件削除完了メッセージ
                    Window win = WindowUtility.FindOwnerWindow(this);
                    MessageBox.Show(win, Message.YW_024, win.Title, MessageBoxButton.OK, MessageBoxImage.Information);
                }
                else
                {
                    refreshBukenList();
                    //マスター全般システムを閉じる※物件選択文字列表示対応
                    this.closedMasterRefarence();
                }

                result3 = await ScreenCommon.RemoveOpenWebBrowser();
            }
            else
            {
                result3 = await ScreenCommon.RemoveOpenWebBrowser();

                Window win = WindowUtility.FindOwnerWindow(this);

                //さらに占有者の会社、名前、TELも表示
                MessageBox.Show(win, Message.WB010_027, Display.WIN_B010_001, MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        #endregion 物件移動

        #region 物件削除

        /// <summary>
        /// 物件削除処理
        /// </summary>
        public async void DelBuken_Executed()
        {
            //物件リストが検索された状態かの判定
            if (searchListFlag[(int)SEARCH_LIST.BUKEN] == true)
            {
                //物件削除時リストが検索された状態なら処理を抜ける
                //リストが検索された状態で折物件処理を行おうとしています。
                //対象の物件が抽出された位置にありません。
                //物件リストを未検索状態に戻してから再度実行してください。
                string msgError = Message.WB010_001 + Environment.NewLine
                                + Message.WB010_029 + Environment.NewLine
                                + Message.WB010_017 + Environment.NewLine;

                MessageBoxResult result = await MessageControl.ShowDialog(activeWindow, Message.MI_ERR,
                                               msgError, Display.WIN_B010_001, MessageBoxButton.OK);
                return;
            }

            //排他
            bool result4 = await ScreenCommon.SetOpenWebBrowser();

            //変更対象物件名取得
            string bukenName = activeBuken.BUKEN_NM;
            bool result = await this.callHaiaControl(this, EXCUSION_KBN.BUKKEN, LOCK_KBN.EDIT, bukenName);

            if (result == true)
            {
                // 物件削除画面を呼出す
                UserDataObjectOK resultOK = B016_001_DelBuken.Execute(this, bukenList, activeBuken.BUKEN_NM);

                if (resultOK == null || resultOK.Result == false)
                {
                    // 処理がキャンセルもしくはエラーとなった場合
                    result4 = await ScreenCommon.RemoveOpenWebBrowser();
                    return;
                }

                if (resultOK.Result == true)
                {
                    // 削除成功の場合
                    await refreshBukenList();
                    //マスター全般システムを閉じる※物件選択文字列表示対応
                    this.closedMasterRefarence();

                    //物件削除完了メッセージ
                    Window win = WindowUtility.FindOwnerWindow(this);
                    MessageBox.Show(win, Message.YW_024, win.Title, MessageBoxButton.OK, MessageBoxImage.Information);
                }
            }
            else
            {
                Window win = WindowUtility.FindOwnerWindow(this);

                //さらに占有者の会社、名前、TELも表示
                MessageBox.Show(win, Message.WB010_027, Display.WIN_B010_001, MessageBoxButton.OK, MessageBoxImage.Information);
            }

            result4 = await ScreenCommon.RemoveOpenWebBrowser();
        }

        #endregion 物件削除

        #region 物件変更

        /// <summary>
        /// 物件変更処理
        /// </summary>
        public async void HenkoBuken_Executed()
        {
            //変更対象物件名取得
            string bukenName = activeBuken.BUKEN_NM;

            bool result = false;

            //排他
            bool result2 = await ScreenCommon.SetOpenWebBrowser();
            result = await this.callHaiaControl(this, EXCUSION_KBN.BUKKEN, LOCK_KBN.EDIT, bukenName);

            if (result == true)
            {
                //物件作成者に対し確認メッセージを表示
                Window win = WindowUtility.FindOwnerWindow(this);

                if (MessageBox.Show(win, Message.WB010_009, win.Title, MessageBoxButton.YesNo, MessageBoxImage.Information) == MessageBoxResult.No)
                {
                    //いいえ　処理終了
                    result2 = await ScreenCommon.RemoveOpenWebBrowser();
                    return;
                }
                Dictionary<string, object> data = B015_001_RenameBuken.Execute(this, activeBuken.BUKEN_NM);
                if (data != null)
                {
                    App.StartupBukken = (string)data["NEW_BUKEN_NM"];

                    result2 = await ScreenCommon.RemoveOpenWebBrowser();
                    this.Close();
                }
            }
            else
            {
                result2 = await ScreenCommon.RemoveOpenWebBrowser();

                Window win = WindowUtility.FindOwnerWindow(this);

                //さらに占有者の会社、名前、TELも表示
                MessageBox.Show(win, Message.WB010_027, Display.WIN_B010_001, MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        #endregion 物件変更

        #endregion 物件関係

        #region 物件TGT収集ファイル保存

        /// <summary>
        /// 圧縮保存処理
        /// </summary>
        public void AshukuHozonBuken_Executed()
        {
            //圧縮保存画面を呼出す
            B118_001_AshukuHozonBuken.Execute(this, bukenList, BUKEN_FUNCTION_TYPE.COMPRESS_FILE_SAVE);
        }

        #endregion 物件TGT収集ファイル保存

        #region 物件TGT収集ファイル取込

        /// <summary>
        /// 物件TGT収集ファイル取込処理
        /// </summary>
        public async void AshukuReadBuken_Executed()
        {
            //物件リストが検索された状態かの判定
            if (searchListFlag[(int)SEARCH_LIST.BUKEN] == true)
            {
                //物件取込時リストが検索された状態なら処理を抜ける
                //リストが検索された状態で折物件処理を行おうとしています。
                //対象の物件が抽出された位置にありません。
                //物件リストを未検索状態に戻してから再度実行してください。
                string msgError = Message.WB010_001 + Environment.NewLine
                                + Message.WB010_029 + Environment.NewLine
                                + Message.WB010_017 + Environment.NewLine;

                MessageBoxResult result = await MessageControl.ShowDialog(activeWindow, Message.MI_ERR,
                                               msgError, Display.WIN_B010_001, MessageBoxButton.OK);
                return;
            }
        }

        #endregion 物件TGT収集ファイル取込

        #region フォルダ関係

        #region フォルダ作成

        /// <summary>
        /// フォルダ作成処理
        /// </summary>
        public void CreateFolder_Executed()
        {
            string name = B010_003_InputFolderName.Execute(this, selectTreeInfo, null);
            if (name == null)
            {
                return;
            }

            VmTree<VmTreeData> tree = new VmTree<VmTreeData>()
            {
                Tree = new VmTreeData()
                {
                    Name = name,
                    FolderPath = Path.Combine(selectTreeInfo.Tree.FolderPath, name)
                },
                IsSelected = true
            };

            selectTreeInfo.IsExpanded = true;
            if (selectTreeInfo.Children == null)
            {
                selectTreeInfo.Children = new List<VmTree<VmTreeData>> { tree };
            }
            else
            {
                (selectTreeInfo.Children as List<VmTree<VmTreeData>>).Add(tree);
            }

            //TreeViewの反映
            dataTree.DataContext = null;
            dataTree.DataContext = treeData;
        }

        #endregion フォルダ作成

        #region フォルダ削除

        /// <summary>
        /// フォルダ削除処理
        /// </summary>
        public async void DelFolder_Executed()
        {
            MessageBoxResult yn;
            Window win = WindowUtility.FindOwnerWindow(this);
            //選択したフォルダがシステム管理のものかをチェック
            if (selectTreeInfo.Tree.FolderPath.Equals(sysDataFolderPath))
            {
                //システム管理のフォルダは削除できない旨のメッセージを表示
                MessageBox.Show(win, Message.WB010_015, Display.WIN_B010_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            //選択したフォルダに子フォルダがないかをチェック
            if (selectTreeInfo.Children != null && selectTreeInfo.Children.Count() > 0)
            {
                //フォルダ内に子フォルダが存在する旨のメッセージを表示
                MessageBox.Show(win, Message.WB010_020, Display.WIN_B010_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            //選択したフォルダに物件がないかをチェック
            if (bindList.Where(p => p != null).Count() > 0)
            {
                //フォルダ内に物件が存在する旨のメッセージを表示
                MessageBox.Show(win, Message.WB010_024, Display.WIN_B010_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            //削除確認ダイアログを表示 
            yn = MessageBox.Show(win, Message.YW_009, win.Title, MessageBoxButton.YesNo, MessageBoxImage.Warning);

            if (yn == MessageBoxResult.Yes)
            {
                //削除対象のフォルダを選択するための情報を作成
                List<VmTreeData> identData = new List<VmTreeData>();
                //親フォルダのノード情報
                VmTree<VmTreeData>[] treeInfos = new VmTree<VmTreeData>[] { selectTreeInfo };
                //削除対象のフォルダを選択
                for (int i = 0; i < treeInfos.Count(); ++i)
                {
                    if (treeInfos == null)
                    {
                        continue;
                    }
                    foreach (VmTree<VmTreeData> treeInfo in treeInfos)
                    {
                        VmTree<VmTreeData> selectTree = this.searchNode(treeInfo, selectTreeInfo.Tree.FolderPath);
                        if (selectTree != null)
                        {
                            //削除対象のフォルダを選択するための情報を取得
                            identData.Add(selectTree.Tree);
                            //親フォルダのノード情報を更新
                            treeInfo.Children = (from x in treeInfo.Children where x != selectTree select x).ToList();
                            break;
                        }
                    }
                }
                //親フォルダのノード情報のみの反映
                foreach (VmTreeData delTreeData in identData)
                {
                    if (RMLocalData.instance.IsTestMode == false)
                    {
                        Directory.Delete(delTreeData.FolderPath, true);
                    }
                    //TreeViewの選択済みデータを空にしてからTreeの反映を行う

                    dataTree.SelectedItemChanged -= this.dataTree_SelectedItemChanged;

                    selectTreeInfo.IsSelected = false;
                    dataTree.DataContext = null;

                    selectTreeInfo = new VmTree<VmTreeData>();
                    treeData = GetTreeInfo(bukenList, out currentNode, out selectTreeInfo);

                    dataTree.DataContext = treeData;

                    if (currentNode.Children.Count() > 0)
                    {
                        IEnumerable<VmTree<VmTreeData>> findList = currentNode.Children.Where(p => p.Tree.FolderPath == delTreeData.FolderPath);
                        if (findList.Count() > 0)
                        {
                            findList.First().IsSelected = true;
                        }
                    }

                    dataTree.SelectedItemChanged += this.dataTree_SelectedItemChanged;

                    await treeSelectKaiteiFlag();
                }
            }
        }

        /// <summary>
        /// フォルダ削除のため対象のフォルダのノードまでの参照を取得する
        /// </summary>
        /// <param name="node"></param>
        /// <param name="searchFolder"></param>
        /// <returns></returns>
        private VmTree<VmTreeData> searchNode(VmTree<VmTreeData> node, string searchFolder)
        {
            foreach (VmTree<VmTreeData> child in node.Children)
            {
                if (child.Tree != null && child.Tree.FolderPath == searchFolder)
                {
                    return child;
                }
                else
                {
                    if (child.Children != null)
                    {
                        VmTree<VmTreeData> findNode = this.searchNode(child, searchFolder);
                        if (findNode != null)
                        {
                            return findNode;
                        }
                    }

                }
            }
            return null;
        }

        #endregion フォルダ削除

        #region フォルダ名変更

        /// <summary>
        /// フォルダ名変更処理
        /// </summary>
        public void RenameFolder_Executed()
        {
            if (selectTreeInfo.Children != null && selectTreeInfo.Children.Count() > 0)
            {
                //フォルダ内に子フォルダが存在する旨のメッセージを表示
                MessageBox.Show(this, Message.WB010_021, Display.WIN_B010_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            if (bindList.Count() > 0)
            {
                //フォルダ内に物件が存在する旨のメッセージを表示
                MessageBox.Show(this, Message.WB010_022, Display.WIN_B010_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            string name = B010_003_InputFolderName.Execute(this, selectTreeInfo, selectTreeInfo.Tree.Name);
            if (name == null)
            {
                return;
            }

            selectTreeInfo.Tree.Name = name;
            selectTreeInfo.Tree.FolderPath = Path.Combine(Path.GetDirectoryName(selectTreeInfo.Tree.FolderPath), name);
        }

        #endregion フォルダ名変更

        #endregion フォルダ関係

        #endregion ファイル

        #region 編集

        #region 物件再フォルダ付け

        /// <summary>
        /// 物件再フォルダ付け処理
        /// </summary>
        public async void Shufuku_Executed()
        {
            //物件リストが検索された状態かの判定
            if (searchListFlag[(int)SEARCH_LIST.BUKEN] == true)
            {
                //物件復元時リストが検索された状態なら処理を抜ける
                //リストが検索された状態で折物件処理を行おうとしています。
                //対象の物件が抽出された位置にありません。
                //物件リストを未検索状態に戻してから再度実行してください。
                string msgError = Message.WB010_001 + Environment.NewLine
                                + Message.WB010_029 + Environment.NewLine
                                + Message.WB010_017 + Environment.NewLine;

                MessageBoxResult result = await MessageControl.ShowDialog(activeWindow, Message.MI_ERR,
                                               msgError, Display.WIN_B010_001, MessageBoxButton.OK);
                return;
            }

            //排他
            bool result4 = await ScreenCommon.SetOpenWebBrowser();

            bool result;
            Dictionary<string, object> data;

            result = await this.callHaiaControl(this, EXCUSION_KBN.METSUKE, LOCK_KBN.EDIT, activeBuken.BUKEN_NM);

            if (result == true)
            {
                data = B143_001_Shufuku.Execute(this, FOLDER_COMP_TYPE.SHUFUKU, sysDataFolderPath);
                if (data == null)
                {
                    result4 = await ScreenCommon.RemoveOpenWebBrowser();
                    return;
                }

                //CsvDendaDataがnullだったら実行
                else if (data["CSV_DENDA_DATA"] == null)
                {
                    //フォルダ再付けが失敗した場合
                    Window win = WindowUtility.FindOwnerWindow(this);
                    MessageBox.Show(win, Message.YW_003, Display.WIN_B010_001, MessageBoxButton.OK, MessageBoxImage.Information);
                    result4 = await ScreenCommon.RemoveOpenWebBrowser();
                    return;
                }

                //フォルダ再付けが中断された場合
                if (Convert.ToBoolean(data["CANCEL"]) == true)
                {
                    result4 = await ScreenCommon.RemoveOpenWebBrowser();
                    return;
                }

                string hoshuDate = DateUtility.ChangeDateFormat(activeBuken.HOSHU_DATE, DateUtility.HOSHU);

                //マスター全般システムを閉じる※物件選択文字列表示対応
                this.closedMasterRefarence();

                await this.refreshBukenList();

                result4 = await ScreenCommon.RemoveOpenWebBrowser();
            }
            else
            {
                result4 = await ScreenCommon.RemoveOpenWebBrowser();

                Window win = WindowUtility.FindOwnerWindow(this);

                //さらに占有者の会社、名前、TELも表示
                MessageBox.Show(win, Message.WB010_027, Display.WIN_B010_001, MessageBoxButton.OK, MessageBoxImage.Information);
            }


        }

        #endregion 物件再フォルダ付け

        #region 確認・編集者確認

        /// <summary>
        /// 確認・編集者確認処理
        /// </summary>
        public void KakuninHenshusha_Executed()
        {
            //確認・編集者確認画面を呼出す
            B110_001_KakuninHenshusha.Execute(this, activeBuken.BUKEN_NM);
        }

        #endregion 確認・編集者確認

        #region 物件排他解除

        /// <summary>
        /// 物件排他解除処理
        /// </summary>
        public async void ClearBukenHaita_Executed()
        {
            //物件リストが検索された状態かの判定
            if (searchListFlag[(int)SEARCH_LIST.BUKEN] == true)
            {
                //物件排他解除時リストが検索された状態なら処理を抜ける
                //リストが検索された状態で折物件処理を行おうとしています。
                //対象の物件が抽出された位置にありません。
                //物件リストを未検索状態に戻してから再度実行してください。
                string msgError = Message.WB010_001 + Environment.NewLine
                                + Message.WB010_029 + Environment.NewLine
                                + Message.WB010_017 + Environment.NewLine;

                MessageBoxResult result = await MessageControl.ShowDialog(activeWindow, Message.MI_ERR,
                                               msgError, Display.WIN_B010_001, MessageBoxButton.OK);
                return;
            }

            //排他
            bool result4 = await ScreenCommon.SetOpenWebBrowser();

            bool result;
            result = await this.callHaiaControl(this, EXCUSION_KBN.BUKKEN, LOCK_KBN.EDIT, activeBuken.BUKEN_NM);

            if (result == true)
            {
                Dictionary<string, object> data = B115_001_ClearBukenHaita.Execute(this, ServerName, sysDataFolderPath, bukenList, serverList);
                if (data == null)
                {
                    result4 = await ScreenCommon.RemoveOpenWebBrowser();
                    return;
                }

                await this.refreshBukenList();

                //マスター全般システムを閉じる※物件選択文字列表示対応
                this.closedMasterRefarence();

                result4 = await ScreenCommon.RemoveOpenWebBrowser();
            }
            else
            {
                result4 = await ScreenCommon.RemoveOpenWebBrowser();

                Window win = WindowUtility.FindOwnerWindow(this);

                //さらに占有者の会社、名前、TELも表示
                MessageBox.Show(win, Message.WB010_027, Display.WIN_B010_001, MessageBoxButton.OK, MessageBoxImage.Information);
            }

        }

        #endregion 物件排他解除

        #endregion 編集

        #region 帳票

        #region 出力

        #region コンパスポイント標準テキストファイル

        /// <summary>
        /// コンパスポイント標準テキストファイル出力画面
        /// </summary>
        public void OutputCompassText_Executed()
        {
            //「コンパスポイント標準テキストファイル操作画面」を呼び出す（物件を渡す）
            R100_001_CompassStandardTextFile.Execute(this, activeBuken);
        }

        #endregion コンパスポイント標準テキストファイル

        #region Csvファイル出力

        /// <summary>
        /// CSVファイル出力画面
        /// </summary>
        public void OutputCsv_Executed()
        {
            //「CSVファイル出力画面」を呼び出す（物件を渡す）
            R300_001_OutputCSVFile.Execute(this, activeBuken);
        }

        #endregion Csvファイル出力

        #endregion 出力

        #endregion 帳票

        #region その他

        #region 物件保存データ復元

        /// <summary>
        /// 物件保存データ復元処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void FukugenSaveData_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            bool result;
            Dictionary<string, object> data;

            //排他
            bool result2 = await ScreenCommon.SetOpenWebBrowser();

            //指定物件名で排他をとります
            result = await this.callHaiaControl(this, EXCUSION_KBN.BUKKEN, LOCK_KBN.EDIT, activeBuken.BUKEN_NM);

            if (result == true)
            {
                data = B143_001_Shufuku.Execute(this, FOLDER_COMP_TYPE.FUKUGEN, sysDataFolderPath);

                //システム管理下のバックアップデータを取得＆復元を行う　Dictionaryの結果を返却
                if (data == null)
                {
                    result2 = await ScreenCommon.RemoveOpenWebBrowser();
                    return;
                }

                else if (Convert.ToBoolean(data["DELETE_DATA"]) == true)
                {
                    await this.refreshBukenList();

                    //物件データ削除完了メッセージ
                    Window win = WindowUtility.FindOwnerWindow(this);
                    MessageBox.Show(win, Message.YW_024, win.Title, MessageBoxButton.OK, MessageBoxImage.Information);
                }
                else
                {
                    await this.refreshBukenList();
                }

                result2 = await ScreenCommon.RemoveOpenWebBrowser();
            }
            else
            {
                result2 = await ScreenCommon.RemoveOpenWebBrowser();

                Window win = WindowUtility.FindOwnerWindow(this);

                //さらに占有者の会社、名前、TELも表示
                MessageBox.Show(win, Message.WB010_027, Display.WIN_B010_001, MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        /// <summary>
        /// 物件保存データ削除処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DelSaveData_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            //物件保存データ削除画面を呼出す
            B122_001_DelSaveBuken.Execute(this);
        }

        #endregion 物件保存データ復元

        #endregion その他

        #endregion ビヘイビア

        #region メンテナンス

        #region 図面

        /// <summary>
        /// (図面)符号名称マスタ押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CopyZumen_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            S400_001_MasterManagement.Execute(this, S_SHORI_KBN.BUKKEN_COPY, null, false);
        }

        /// <summary>
        /// (図面)符号名称マスタ押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DelZumen_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            S400_001_MasterManagement.Execute(this, S_SHORI_KBN.BUKKEN_DELETE, null, false);
        }

        /// <summary>
        /// (図面)符号名称マスタ押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AshukuHozonZumen_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            S400_001_MasterManagement.Execute(this, S_SHORI_KBN.BUKKEN_SAVE, null, false);
        }

        /// <summary>
        /// (図面)符号名称マスタ押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AshukuReadZumen_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            S400_001_MasterManagement.Execute(this, S_SHORI_KBN.BUKKEN_READ, null, false);
        }

        /// <summary>
        /// (図面)符号名称マスタ押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RenameZumen_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            S400_001_MasterManagement.Execute(this, S_SHORI_KBN.BUKKEN_RENAME, null, false);
        }

        /// <summary>
        /// 図面 ドッキング収録処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AshukuDockingZumen_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            S400_001_MasterManagement.Execute(this, S_SHORI_KBN.DOCKING_SAVE, activeBuken, false);
        }

        #endregion 図面

        #region 収録

        /// <summary>
        /// (収録)符号名称マスタ押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CopyNrs_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            S400_001_MasterManagement.Execute(this, S_SHORI_KBN.BUKKEN_COPY, null, true);
        }

        /// <summary>
        /// (収録)符号名称マスタ押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DelNrs_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            S400_001_MasterManagement.Execute(this, S_SHORI_KBN.BUKKEN_DELETE, null, true);
        }

        /// <summary>
        /// (収録)符号名称マスタ押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AshukuHozonNrs_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            S400_001_MasterManagement.Execute(this, S_SHORI_KBN.BUKKEN_SAVE, null, true);
        }

        /// <summary>
        /// (収録)符号名称マスタ押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AshukuReadNrs_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            S400_001_MasterManagement.Execute(this, S_SHORI_KBN.BUKKEN_READ, null, true);
        }

        /// <summary>
        /// (収録)物件名変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RenameNrs_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            S400_001_MasterManagement.Execute(this, S_SHORI_KBN.BUKKEN_RENAME, null, true);
        }

        #endregion 収録

        #region 製本

        /// <summary>
        /// (製本)符号名称マスタ押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CopyRss_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            S400_001_MasterManagement.Execute(this, S_SHORI_KBN.BUKKEN_COPY, null, false);
        }

        /// <summary>
        /// (製本)符号名称マスタ押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DelRss_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            S400_001_MasterManagement.Execute(this, S_SHORI_KBN.BUKKEN_DELETE, null, false);
        }

        /// <summary>
        /// (製本)符号名称マスタ押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AshukuHozonRss_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            S400_001_MasterManagement.Execute(this, S_SHORI_KBN.BUKKEN_SAVE, null, false);
        }

        /// <summary>
        /// (製本)符号名称マスタ押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AshukuReadRss_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            S400_001_MasterManagement.Execute(this, S_SHORI_KBN.BUKKEN_READ, null, false);
        }

        /// <summary>
        /// (製本)物件名変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RenameRss_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            S400_001_MasterManagement.Execute(this, S_SHORI_KBN.BUKKEN_RENAME, null, false);
        }

        #endregion 製本

        #region 仕上メンテ系

        #region 仕上明示マスタ

        /// <summary>
        /// (仕上マスタ)仕上メンテ(仕上明示マスタ)押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainteShiageMeisho_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            S110_001_ShiageMeishoMaster.Execute(this);
        }

        #endregion 仕上明示マスタ

        #region 単位マスタ

        /// <summary>
        /// 単位マスタ押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void MainteTani_Executed(object sender, ExecutedRoutedEventArgs e)
        {

            object[] screenData = new object[5];

            //物件名取得処理
            List<dynamic> argsBuken = new List<dynamic>();
            argsBuken.Add(this.ServerName);
            argsBuken.Add(activeBuken.BUKEN_NM);
            List<dynamic> returnValBuken = await HttpCommon.serverConnect("getBukenName", argsBuken);
            TaniMasterResult bukenName = new JavaScriptSerializer().Deserialize<TaniMasterResult>(returnValBuken[0]);
            UdtBukenInfResult udtBukenInf = new JavaScriptSerializer().Deserialize<UdtBukenInfResult>(bukenName.BUKEN_INF);

            //物件名ドロップダウンリストのデータ取得
            List<dynamic> argsBukenName = new List<dynamic>();
            argsBukenName.Add(this.ServerName);
            argsBukenName.Add(activeBuken.BUKEN_NM);
            argsBukenName.Add(DateUtility.ChangeDateFormat(udtBukenInf.HOSHU_DATE, DateUtility.DISPLAY));
            List<dynamic> returnValBukenName = await HttpCommon.serverConnect("getBukenNameTaniMaster", argsBukenName);
            dynamic sendTaniBukenName = new JavaScriptSerializer().Deserialize<dynamic>(returnValBukenName[0]);
            screenData[0] = (List<TaniBukenName>)sendTaniBukenName["TANI_BUKEN_NAME"];

            //印刷設定ドロップダウンリストのデータ取得
            List<dynamic> argsSetting = new List<dynamic>();
            argsSetting.Add(this.ServerName);
            List<dynamic> returnValSetting = await HttpCommon.serverConnect("getSyusyokuKanri", argsSetting);
            dynamic sendSetting = new JavaScriptSerializer().Deserialize<dynamic>(returnValSetting[0]);

            List<SyusyokuKanriTaniInfo> sendList = new List<SyusyokuKanriTaniInfo>();
            if (((TaniSyusyokuKanriResult)sendSetting["SYUSYOKU_KANRI_MASTER"]).SYUSYOKU_KANRI_MASTER != null)
            {
                dynamic SyusyokuKanriInfResult = new JavaScriptSerializer().Deserialize<dynamic>(((TaniSyusyokuKanriResult)sendSetting["SYUSYOKU_KANRI_MASTER"]).SYUSYOKU_KANRI_MASTER);
                BeanUtility.CopyProperties((SyusyokuKanriTaniInfoResult[])SyusyokuKanriInfResult["SYUSYOKU_KANRI_MASTER"], sendList);
            }

            Dictionary<string, object> esu = new Dictionary<string, object>();

            object[] args = new object[1];
            args[0] = ServerName;

            //用途マスターからデータ取得
            List<dynamic> returnmsg = await HttpCommon.serverConnect("getYoutoInfoList", args);
            esu["YOUTO_LIST_SERVER"] = dynamicToOjbect<dynamic>((List<dynamic>)returnmsg[0], "DATA");
            screenData[1] = esu["YOUTO_LIST_SERVER"];

            screenData[2] = sendList;

            Dictionary<string, object> resultData = B020_001_Tani.Execute(
                this, DateUtility.ChangeDateFormat(udtBukenInf.HOSHU_DATE, DateUtility.DISPLAY), screenData);
        }

        #endregion 単位マスタ

        #region 用途マスタ

        /// <summary>
        /// 用途マスタ押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainteYoto_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            S130_001_YotoMaster.Execute(this);
        }

        #endregion 用途マスタ

        #region 構造マスタ

        /// <summary>
        /// 構造マスタ押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainteKozo_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            S140_001_KozoMaster.Execute(this);
        }

        #endregion 構造マスタ

        #region 仕上リスト（正式）

        /// <summary>
        /// (仕上マスタ)仕上メンテ(仕上リスト（正式）)押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void MainteShiageList_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            Dictionary<string, object> esu = new Dictionary<string, object>();

            object[] args = new object[1];
            args[0] = ServerName;
            List<dynamic> returnmsg = await HttpCommon.serverConnect("getYoutoInfoList", args);
            esu["YOUTO_LIST_SERVER"] = dynamicToOjbect<dynamic>((List<dynamic>)returnmsg[0], "DATA");

            MessageUtility.getWarning(Message.WB010_046, Display.WIN_B010_043, this);

            S120_001_ShiageListMaster.Execute(this, (List<dynamic>)esu["YOUTO_LIST_SERVER"]);
        }

        #endregion 仕上リスト（正式）

        #region 図面マスタ

        /// <summary>
        /// (仕上マスタ)仕上メンテ(図面マスタ)押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void MainteSugatazu_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            Dictionary<string, object> esu = new Dictionary<string, object>();

            object[] args = new object[1];
            args[0] = ServerName;
            List<dynamic> returnmsg = await HttpCommon.serverConnect("getYoutoInfoList", args);
            esu["YOUTO_LIST_SERVER"] = dynamicToOjbect<dynamic>((List<dynamic>)returnmsg[0], "DATA");

            Dictionary<string, object> data = B141_001_ShiageZuMaster.Execute(this, (List<dynamic>)esu["YOUTO_LIST_SERVER"]);
        }

        #endregion 図面マスタ

        #region 製品表

        /// <summary>
        /// (仕上マスタ)仕上メンテ(製品表)押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void MainteTategu_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            object[] args = new object[1];
            args[0] = ServerName;
            List<dynamic> returnmsg = await HttpCommon.serverConnect("getGiryoStrMstInfo", args);

            // データソースの作成
            TgQuantityArea tgQuantityArea = new TgQuantityArea();
            tgQuantityArea.giryoType = this.getGiryoType(Convert.ToString(returnmsg[0]));
            tgQuantityArea.giryoSB = this.getGiryo("SB", Convert.ToString(returnmsg[0]));
            tgQuantityArea.giryoGB = this.getGiryo("GB", Convert.ToString(returnmsg[0]));
            tgQuantityArea.giryoXB = this.getGiryo("XB", Convert.ToString(returnmsg[0]));
            tgQuantityArea.giryoRB = this.getGiryo("RB", Convert.ToString(returnmsg[0]));
            VmHojyoRebarHairyoryo vmHojyoRebarHairyoryo = new VmHojyoRebarHairyoryo();
            vmHojyoRebarHairyoryo.KrGrid = JsonUtility.Deserialize<List<VmKinsyuKeijyo>>(ResourcesUtility.LoadString("H150_001_GiryoSetting/配筋補助情報/GiryoList.js", Encoding.UTF8));
            vmHojyoRebarHairyoryo.KrRowVisibility = JsonUtility.Deserialize<List<Visibility>>(ResourcesUtility.LoadString("H150_001_KinsyuJyogai/KrRowVisibility.js", Encoding.UTF8));
            vmHojyoRebarHairyoryo.TgQuantityArea = JsonUtility.Deserialize<List<VmKinsyuJyogai>>(ResourcesUtility.LoadString("H150_001_KinsyuJyogai/TgQuantityArea.js", Encoding.UTF8));
            vmHojyoRebarHairyoryo.TgQuantityAreaVisibility = JsonUtility.Deserialize<List<Visibility>>(ResourcesUtility.LoadString("H150_001_KinsyuJyogai/TgQuantityAreaVisibility.js", Encoding.UTF8));
            Dictionary<string, object> data = B151_001_ProductTable.Execute(this, vmHojyoRebarHairyoryo, tgQuantityArea);
        }

        #endregion 製品表

        #region 収録側符号先頭位置マスタ

        /// <summary>
        /// 収録側符号先頭位置マスタ押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainteGakushu_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            S190_001_GakushuMaster.Execute(this);
        }

        #endregion 収録側符号先頭位置マスタ

        #region ユーザ情報設定

        /// <summary>
        /// ユーザ情報設定押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SeteiLoginUser_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            W120_001_SettingLoginUser.Execute(this);
        }

        #endregion ユーザ情報設定

        #region 仕上グループ

        /// <summary>
        /// 仕上グループ押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainteShiageGroup_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            S110_003_ShiageGrpShiageKanrenzukeMaster.Execute(this);
        }

        #endregion 仕上グループ

        #region 仕上規格関連付け

        /// <summary>
        /// 仕上規格関連付け押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainteShiageKikakuKanren_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            S110_004_ShiageKikakuKanrenzukeMaster.Execute(this);
        }

        #endregion 仕上規格関連付け

        #region コピー・取込み

        #region 仕上明示コピー

        /// <summary>
        /// (仕上マスタ)コピー(仕上明示コピー)押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CopyShiageMeisho_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            S400_001_MasterManagement.Execute(this, S_SHORI_KBN.SHIAGE_MASTA_KOMOKU_COPY, null, false);
        }

        #endregion 仕上明示コピー

        #region 仕上リストコピー

        /// <summary>
        /// (仕上マスタ)コピー(仕上リストコピー)押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CopyShiageList_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            S400_001_MasterManagement.Execute(this, S_SHORI_KBN.SHIAGE_MASTER_LIST_COPY, null, false);
        }

        #endregion 仕上リストコピー

        #endregion コピー・取込み

        #region 削除

        #region 仕上明示削除

        /// <summary>
        /// (仕上マスタ)削除(仕上明示削除)押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DelShiageMeisho_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            S400_001_MasterManagement.Execute(this, S_SHORI_KBN.SHIAGE_MASTA_KOMOKU_DEL, null, false);
        }

        #endregion 仕上明示削除

        #region 仕上リスト削除

        /// <summary>
        /// (仕上マスタ)削除(仕上リスト削除)押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DelShiageList_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            S400_001_MasterManagement.Execute(this, S_SHORI_KBN.SHIAGE_MASTER_LIST_DEL, null, false);
        }

        #endregion 仕上リスト削除

        #endregion 削除

        #region 仕上明示RENAME

        /// <summary>
        /// (仕上マスタ)仕上明示RENAME押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RenameShiageMeisho_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            S400_001_MasterManagement.Execute(this, S_SHORI_KBN.SHIAGE_MASTA_KOMOKU_RENAME, null, false);
        }

        #endregion 仕上明示RENAME

        #endregion 仕上メンテ系

        #endregion メンテナンス
    }
}
