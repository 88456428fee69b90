/*
 * Opens property records from the menu window and reloads its property grid from a web service. A
 * recent-menu click moves the chosen entry to the front of RecentList, may first run a DBHosei
 * service call, and then opens the entry through C010_001_ProcessMenu.Execute. A grid double-click
 * and the create command both open a row through OpenBuken_Executed. CreateBuken_Executed first
 * calls refreshBukenList and selects the new row by name. It sets createBukenFlag to true only
 * around its OpenBuken_Executed call, and menuRecent_Click reads that flag to skip the DBHosei
 * step. refreshBukenList rebuilds bindList, rebinds bukenGrid and resets activeBuken and the
 * selected row.
 */
using IG_CLIENT_CUSTOM;
using Infragistics.Windows;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using PRINELIX;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using BRATEFEN.Utility;
using ZENRARIA.Constant;
using Microsoft.Win32;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Net.Http;
using System.Runtime.Serialization.Json;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms.Integration;
using System.Windows.Input;
using System.Windows.Threading;

using System.Linq;
using Win = System.Windows.Controls;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// B010_001_BukenMenu.xaml の相互作用ロジック
    /// </summary>
    public partial class B010_001_BukenMenu : KXamRibbonWindow
    {
		/// <summary>
		/// 最近使用した物件クリック時処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private async void menuRecent_Click(object sender, System.Windows.RoutedEventArgs e)
		{
            Infragistics.Windows.Ribbon.ApplicationMenu2010Item applicationMenu2010Item = sender as Infragistics.Windows.Ribbon.ApplicationMenu2010Item;
			// The trailing character of the menu item name becomes the list index, because
			// subtracting 48 (the character code of '0') turns a digit into its value; a name
			// ending in "2" gives index 2.
			int index = applicationMenu2010Item.Name[applicationMenu2010Item.Name.Length - 1] - 48;
			// Masterビューを閉じる
			this.closedMasterRefarence();
			// The entry is moved to index 0 so the list stays most-recent-first, and the failure
			// branch below relies on finding it there.
			VmRecentBuken buken = this.RecentList[index];
			this.RecentList.RemoveAt(index);
			this.RecentList.Insert(0, buken);

			// 論理DB系の復旧
			// 物件名CGI作成フラグがTrueの場合、復旧処理は行わない（既に復旧済みのため）
			if (this.createBukenFlag == false)
			{
				// The request sends the entry's name with the current user's DB connection.
				WsStringData request = new WsStringData();
				request.data = buken.Name;
				request.DBConnection = DObjClientUserInfo.Instance.DBConnection;

				var origen = this as Window;
				// When the service returns ERROR, a message is shown and the method returns before
				// opening, so the entry stays at the front of the list.
				HttpResponseMessage response = await KHttpClient.Instance.SendAbsoluteRequestAsync(origen, "Z010_GyomuCommon.svc/DBHosei", request);
				string statusCode = ServiceUtility.GetStatus(response);

				//OKNGステータス判定(異常時は復旧削除せず終了)
				if ((ServiceStatusConstant.STATUS_OK_NG)Enum.Parse(typeof(ServiceStatusConstant.STATUS_OK_NG), statusCode) == ServiceStatusConstant.STATUS_OK_NG.ERROR)
				{
					MessageBox.Show(this, Resource.Message.EZ999_021, Resource.Display.WIN_B010_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
					return;
				}
			}

			//物件を開く
			bool result = await C010_001_ProcessMenu.Execute(this, null, buken.FullPath, this.createBukenFlag);

            // On success the recent separator and list are made visible again, since they may have
            // been collapsed when the list was empty.
            if (result == true)
            {
                this.menuRecentSeparator.Visibility = Visibility.Visible;
                this.menuRecentBukenList.Visibility = Visibility.Visible;
            }
            else
            {
                // On failure the entry just moved to index 0 is dropped. The switch then disables
                // the menu item whose number equals the new count, which is the now-unused last
                // slot. For example, three entries become two and menuRecent2 is disabled. At zero
                // the recent section is hidden, and at four or more nothing is disabled.
                this.RecentList.RemoveAt(0);
                switch (this.RecentList.Count)
                {
                    case 0:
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
                    default:
                        break;
                }
            }

            //結果がどう成れ閉じるのでリボンメニューを閉じる
            this.ribbon.ApplicationMenu2010.IsOpen = false;
            // This runs whatever the open result was, but not after the DBHosei error return
            // above.
            this.effectVmBukenMenu();
        }
        
        /// <summary>
        /// 物件リスト行ダブルクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void bukenGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // DataRecordPresenterを取得する
            DataRecordPresenter p = Utilities.GetAncestorFromType(e.OriginalSource as DependencyObject, typeof(DataRecordPresenter), false) as DataRecordPresenter;
            // A double-click outside a record presenter, such as on blank grid space, gives null
            // and is ignored.
            if (p != null)
            {
                // データオブジェクトを取得する
                DataRecord dataRecord = p.DataRecord as DataRecord;
                // Records that are not data records are skipped, so only real rows get opened.
                if (dataRecord.IsDataRecord == false)
                {
                    return;
                }

                // 選択したレコードをアクティブ行にする
                bukenGrid.ActiveRecord = dataRecord;

                // The double-clicked row is made active first because OpenBuken_Executed is then
                // called with no argument.
                bool result = await OpenBuken_Executed();
            }
        }

        //　「物件作成」ボタン処理
        public async void CreateBuken_Executed()
        {
            // The dialog returns the new name, or null or empty on cancel, which ends the method.
            string newBukenName = B020_002_CreateBuken.Execute(this, this.selectTreeInfo.Tree.FolderPath,null,null);
            if (string.IsNullOrEmpty(newBukenName))
            {
                return;
            }

            //　一覧を再取得
            await this.refreshBukenList();
        
            //　新規作成した物件を開く
            foreach (var item in bukenGrid.Records)
            {
                // Rows are matched on BUKEN_NM and the first match wins. If no row matches,
                // activeBuken keeps the value refreshBukenList just set.
                DataRecord target = (DataRecord)item;
                if (target.Cells["BUKEN_NM"].Value.ToString() != newBukenName)
                {
                    continue;
                }
                
                this.bukenGrid.ActiveRecord = target;
                this.bukenGrid.SelectedItems.Records.Clear();
                this.bukenGrid.SelectedItems.Records.Add(target);

                this.activeBuken = bukenGrid.ActiveDataItem as UdtBukenKanri;
                break;
            }

            // The flag is true only while OpenBuken_Executed runs and is reset afterwards.
            this.createBukenFlag = true;
            await this.OpenBuken_Executed();
            this.createBukenFlag = false;
        }

        /// <summary>
        /// 物件一覧を取得しリストを再セットする。
        /// </summary>
        public async Task<bool> refreshBukenList()
        {
            KHttpClient clt = KHttpClient.Instance;

            HttpResponseMessage response = null;
            string statusCode = null;
            int bukenIndex = 0;
            // アクティブ物件がある場合、行番を保存しておく
            if (activeBuken != null
                && bukenGrid.ActiveRecord != null)
            {
                // The active row's index is saved so the cursor position can be restored after the
                // grid is rebound.
                bukenIndex = bukenGrid.ActiveRecord.Index;
            }

            #region "物件情報取得"
            // The list is requested for the folder selected in the tree, together with the user's
            // name and DB connection.
            var request = new WsBukenListKey()
            {
                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                UserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                BukenFolder = this.selectTreeInfo.Tree.FolderPath
            };
            response = await clt.SendAbsoluteRequestAsync("B010_BukenMenu.svc/GetBukenList", request);
            statusCode = ServiceUtility.GetStatus(response);

            //OKステータス判定
            if (statusCode.ToEnum<ServiceStatusConstant.B010_GET_BUKEN_LIST>()
                == ServiceStatusConstant.B010_GET_BUKEN_LIST.ERROR)
            {
                // On error the list is set to null, so the grid below is bound to an empty
                // collection.
                MessageBox.Show(this, Resource.Message.EZ999_008, Resource.Display.WIN_B010_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                this.bukenList = null;
            }
            else
            {
                //物件一覧取得
                this.bukenList = ServiceUtility.GetResponseObject< IEnumerable < UdtBukenKanri>>(response);
            }

            //BindListに物件一覧を挿入(物件一覧を更新するときはBindList(一覧)に対して更新する)
            this.bindList.Clear();
            // Rows with a USER_NM are copied with that value replaced by display text and placed
            // first. Rows with a null USER_NM follow, each group keeping service order; for
            // example, A(null), B(user), C(null) becomes B, A, C.
            if (this.bukenList != null)
            {
                //編集中の物件リストを作る。
                var mibukenList = this.bukenList
                                    .Where(c => c.USER_NM != null)
                                    .Select(c =>
                                    new UdtBukenKanri
                                    {
                                        BUKEN_KANRI_NO = c.BUKEN_KANRI_NO,
                                        BUKEN_NM = c.BUKEN_NM,
                                        BIKO = c.BIKO,
                                        UPDATE_DT = c.UPDATE_DT,
                                        USER_NM = "編集中", //編集中をセットするためのふりをする（自身が編集中なのか別人が編集中かはわからない。だがそうする必要がない。）
                                        BUKEN_NO = c.BUKEN_NO,
                                        BUKEN_FOLDER=c.BUKEN_FOLDER,
                                        BUKEN_COLOR=c.BUKEN_COLOR,
                                        IS_SELECTED=false
                                    });

                //編集中の物件リストと編集中でない物件リストをバインドリストに格納する。
                this.bindList = new ObservableCollection< UdtBukenKanri>(
                                mibukenList.Concat( 
                                    this.bukenList.Where(c => c.USER_NM == null)
                                ));
            }
            // The grid is rebound to the new collection object, not the one cleared above, because
            // bindList was reassigned.
            this.bukenGrid.DataSource = bindList;
#endregion//"物件情報取得"

            // The saved index is reset when the list has shrunk; for example, index 5 with 3 rows
            // becomes 0.
            if (bukenIndex >= bindList.Count) {
                bukenIndex = 0;
            }

            //　データソースセット後アクティブな行を指定
            if (bindList.Any() == true)
            {
                // The position is restored by index, not by record, so after reordering or
                // deletions a different record may be selected.
                var row = bukenGrid.Records[bukenIndex] as DataRecord;
                this.bukenGrid.ActiveRecord = row;
                
                this.bukenGrid.SelectedItems.Records.Clear();
                this.bukenGrid.SelectedItems.Records.Add(row);
                this.activeBuken = bukenGrid.ActiveDataItem as UdtBukenKanri;
            }
            else
            {
                // With no rows, nothing stays active, so later commands see a null activeBuken.
                this.activeBuken = null;
            }

            // The result is true even after a service error, so callers cannot detect failure from
            // it.
            return true;
        }

    }
}
