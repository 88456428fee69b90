/*
 * Handles ribbon menu commands of the property menu window: opening master maintenance windows,
 * importing a master database, importing an IFC building, and the property database, input and CSV
 * commands. Commands that open a child window disable this window first and re-enable it only when
 * activeWindow ends up null. The master import runs a fixed sequence: read option info, ask the
 * service whether the target database can be used, reject an odd base count, ask the user, then
 * call the clear service. The IFC import refreshes the property list, reselects the new property
 * by name and opens it while createBukenFlag is set.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Ribbon;
using IG_CLIENT_CUSTOM;
using BRATEFEN.Utility;
using K_FN_CLIENT;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using K_FN_CLIENT.Bim;
using PRINELIX.Utility;
using System.Net.Http;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// B010_001_BukenMenu.xaml の相互作用ロジック
    /// </summary>
    public partial class B010_001_BukenMenu : KXamRibbonWindow
    {
        /// <summary>
        /// 姿図マスタ表示
        /// </summary>
        private async void MainteSugatazu_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Disabling this window keeps other commands from running while the child window is
            // up; it stays disabled here unless Execute returns null.
            this.IsEnabled = false;
            this.activeWindow = await S170_001_SugatazuMaster.Execute(this);
            //物件メンテ画面がキャンセルされたら以下の処理
            if (this.activeWindow == null)
            {
                this.IsEnabled = true;
            }
        }
        /// <summary>
        /// 管理表見出し編集
        /// </summary>
        private async void MainteTategu_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.IsEnabled = false;

            // Same pattern as the figure master: this window is re-enabled only when no window is
            // returned.
            this.activeWindow = await S180_001_TateguKanrenMaster.Execute(this);
            //物件メンテ画面がキャンセルされたら以下の処理
            if (this.activeWindow == null)
            {
                this.IsEnabled = true;
            }
        }
        /// <summary>
        /// 設定シート
        /// </summary>
        private async void Menu_BukenSetteiSheet_Executed()
        {
            // Delegates wholly to BukenUtility with the BUKEN_SETUP function type; this window's
            // enabled state is not touched.
            await Utility.BukenUtility.BukenOperation(FnCommonConstant.BUKEN_FUNCTION_TYPE.BUKEN_SETUP);
        }
        /// <summary>
        /// 明照マスタ直輸入
        /// </summary>
        private async void Menu_MeishoMasterInput_Executed()
        {
            //管理DB情報取得
            var kanriDataObj = await DataLoader.GetComOptionInf();
            // Without option info there is no database name to check, so the command stops before
            // any service call.
            if (kanriDataObj == null)
            {
                MessageBox.Show(this, Message.EZ999_008, Display.WIN_B010_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            // Kept in a field because the check request and every later message use this name.
            this.meishoMasterDbName = kanriDataObj.COM_MEISHO_MST_DB;

            //DB入力可のチェック
            var csvfile = KHttpClient.Instance;
            HttpResponseMessage result = null;
            string statusStr = null;
            var csvCheckData = new WsMeishoMasterCheck();
            csvCheckData.DBConnection = DObjClientUserInfo.Instance.DBConnection;
            csvCheckData.SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM;
            csvCheckData.MeishoMasterDBName = this.meishoMasterDbName;
            csvCheckData.ShiageListFileDBName = string.Empty;
            result = await csvfile.SendAbsoluteRequestAsync("C010_ProcessMenu.svc/MeishoMasterCheck", csvCheckData);
            statusStr = ServiceUtility.GetStatus(result);
            // A FALSE status aborts with the same message as missing option info; any other status
            // falls through to reading the count.
            if (statusStr.ToEnum<ServiceStatusConstant.C010_DB_CHECK>() == ServiceStatusConstant.C010_DB_CHECK.FALSE)
            {
                MessageBox.Show(this, Message.EZ999_008, Display.WIN_B010_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            else
            {
                //使用可能DBのベース数を取得
                int check = ServiceUtility.GetResponseObject<int>(result);

                //使用可能DBのベース総数が奇数の場合終了
                if (check % 2 == 1)
                {
                    // Example: a count of 3 gives 3 % 2 == 1, so the warning names the database
                    // and the command ends; a count of 4 passes on to the confirmation.
                    MessageBox.Show(this, string.Format(Message.WC010_009, csvCheckData.MeishoMasterDBName), Display.WIN_B010_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
            }

            //確認メッセージボックス表示
            var messageBoxResult = MessageBox.Show(this, string.Format(Message.QB010_009,this.meishoMasterDbName), Display.WIN_B010_001, MessageBoxButton.YesNo, MessageBoxImage.Question);
            //「はい」以外が選択された場合(「いいえ」が選択された場合)、処理終了
            if (messageBoxResult != MessageBoxResult.Yes)
            {
                // Any answer but Yes ends the command before the clear service is called.
                return;
            }
            //明照マスタクリア
            var key = new WsBukenListKey()
            {
                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                UserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                BukenFolder = this.selectTreeInfo.Tree.FolderPath,
                BukenName = null
            };
            // The clear runs only after the check and the user's consent; the key carries the
            // selected tree folder and a null property name.
            result = await csvfile.SendAbsoluteRequestAsync("B010_BukenMenu.svc/ClearMasterHaita", key);
            statusStr = ServiceUtility.GetStatus(result);
            if (statusStr.ToEnum<ServiceStatusConstant.B010_CLEAR_MASTER_HAITA>() == ServiceStatusConstant.B010_CLEAR_MASTER_HAITA.FALSE)
            {
                // Both branches show a message naming the database and return, so nothing follows
                // the clear call.
                MessageBox.Show(this, string.Format(Message.EB010_010, this.meishoMasterDbName), Display.WIN_B010_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            else
            {
                MessageBox.Show(this, string.Format(Message.IB010_011, this.meishoMasterDbName), Display.WIN_B010_001, MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

        }
        /// <summary>
        /// IFC建物取込
        /// </summary>
        private async void InputIfc_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.IsEnabled = false;

            try
            {
                // The importer receives the selected tree folder and this window as owner before
                // its main routine is awaited.
                F020_ImportIFC ifc = new F020_ImportIFC(this.selectTreeInfo.Tree.FolderPath);

                //物件メンテ画面のオブジェクトを格納
                ifc.owner = this;

                //IFCファイル取込ウィンドウの表示
                F020_ImportIFC.IFC_STATAS state = await ifc.IFCMain();

                // Even a failed import refreshes the list before returning; the finally block
                // still decides re-enabling.
                if (state == F020_ImportIFC.IFC_STATAS.FALSE)
                {
                    //物件一覧再表示
                    await this.refreshBukenList();
                    return;
                }

                //作成した物件を検索する
                UdtBukenKanri newBuken = new UdtBukenKanri();
                // The fresh instance is replaced at once by the importer's result, whose name is
                // used for the search below.
                newBuken = ifc.IfcBuken;

                //物件一覧再表示
                await this.refreshBukenList();

                DataRecord d;
                bool selectedRecord = false;
                //新規作成した物件かをチェック
                foreach (Record rec in this.bukenGrid.Records)
                {
                    d = (DataRecord)rec;
                    // The first record whose name cell equals the new name is selected and the
                    // loop stops; with no match nothing is opened, and a null cell value throws
                    // into the catch block.
                    if (d.Cells["BUKEN_NM"].Value.ToString() == newBuken.BUKEN_NM)
                    {
                        //作成した物件を選択状態にする
                        this.bukenGrid.ActiveRecord = d;
                        this.bukenGrid.SelectedItems.Records.Clear();
                        this.bukenGrid.SelectedItems.Records.Add(d);
                        selectedRecord = true;
                        break;
                    }
                }

                // The flag is set only for the duration of the open call and is cleared afterwards
                // and in the catch block, so an exception cannot leave it set.
                this.createBukenFlag = true;

                if(selectedRecord == true)
                {
                    //作成した物件を開く
                    await OpenBuken_Executed();
                }
                this.createBukenFlag = false;
            }
            catch (Exception ex)
            {
                this.createBukenFlag = false;
                MessageBox.Show(this, ex.Message, Display.WIN_B010_001, MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                // If opening the property set activeWindow, this window stays disabled.
                if (this.activeWindow == null)
                {
                    this.IsEnabled = true;
                }
            }
        }
        /// <summary>
        /// 物件データベース設定
        /// </summary>
        private async void Menu_BukenDB_Executed()
        {
            // The settings dialog returns a bool synchronously; the list is refreshed only when it
            // returns true.
            if (R550_001_BukenDB.Execute(this, this.selectTreeInfo.Tree.FolderPath))
            {
                await this.refreshBukenList();
            }
        }
        /// <summary>
        /// 物件件数確認データベース設定
        /// </summary>
        private async void Menu_BukenInput_Executed()
        {
            // Same as the database settings: a true result triggers a list refresh.
            if (R510_001_InputBukenFile.Execute(this, this.selectTreeInfo.Tree.FolderPath))
            {
                await this.refreshBukenList();
            }
        }

        /// <summary>
        /// 物件件数確認(物件情報CSV)
        /// </summary>
        private async void Menu_BukenCSV_Executed()
        {
            // The current activeBuken is passed to the CSV output; the list is not refreshed
            // afterwards.
            await R410_001_OutputBukenCSVFile.Execute(this, this.activeBuken);
        }
    }
}
