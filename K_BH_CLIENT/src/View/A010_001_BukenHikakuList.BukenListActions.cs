/*
 * Holds the ribbon and grid actions of the building comparison list window, each run from the
 * window and each talking to the server or to child dialogs. The grid-based actions first call
 * GetSelectData, which fills SelectBukenInfDisp with the checked rows, and then read that list.
 * The delete, search-condition and import actions set GetDataFlg before refleshSpread, while the
 * column-pattern action sets SpreadRefleshFlg instead. Server calls go through the shared
 * BhHttpClient instance, and their status string is checked through ServiceUtility before the
 * response is used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using GC_CLIENT_CUSTOM;
using GrapeCity.Windows.SpreadGrid;
using IG_CLIENT_CUSTOM;
using K_BH_CLIENT.Common.Utility;
using K_BH_CLIENT.Resource;
using TELMETIA.DataObject.DObject;
using TELMETIA.DataObject.UserDataType;
using TELMETIA.DataObject.WebService;
using K_BH_CLIENT;
using System.Windows.Markup;
using System.Windows.Threading;
using K_BH_CLIENT.Model;
using BRATEFEN.Utility;
using TELMETIA.Constant;
using ServiceStatusConstant = SOLREMEX.Constant.ServiceStatusConstant;
using K_BH_CLIENT.Utility;
using K_BH_CLIENT.View.FN;
using System.Collections;
namespace K_BH_CLIENT.View
{
    /// <summary>
    /// A010_001_BukenHikakuList.xaml の相互作用ロジック
    /// </summary>
    public partial class A010_001_BukenHikakuList : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        #region カスタム関数
        #region 全般
        /// <summary>
        /// サーバーからタイトル行の情報を抽出し表示編集パターンDBテーブルのデータを取得
        /// </summary>
        /// <param name="SYSTEM_KBN">システム区分</param>
        /// <param name="LOGIN_ID">ログインID</param>
        /// <returns>処理成功(true)/失敗(false)</returns>
        protected async Task<bool> GetMstHyojiHenshuInf(string SYSTEM_KBN, string LOGIN_ID)
        {
            var client = BhHttpClient.Instance;
            // MstHyojiHenshuInf is sent as null because it is the slot the service fills, and the
            // request carries only the system type and login ID.
            var param = new WsHyojiHenshu() { SYSTEM_KBN = SYSTEM_KBN, LOGIN_ID = LOGIN_ID, MstHyojiHenshuInf = null };
            var response = await client.SendRequestAsync(this, "F010_HyojiretsuPattern.svc/GetHyojiHenshuMst", param);

            //webサービスを正常に終了していない場合
            string status = ServiceUtility.GetStatus(response);
            // Enum.Parse throws if the status text is not a member name of STATUS_OK_NG; only NG
            // returns false, and any other parsed value counts as success.
            if ((ServiceStatusConstant.STATUS_OK_NG)Enum.Parse(typeof(ServiceStatusConstant.STATUS_OK_NG), status) == ServiceStatusConstant.STATUS_OK_NG.NG)
            {
                return false;
            }
            // The shared field is only assigned on success, so after an NG response it keeps
            // whatever list it held before.
            MstHyojiHenshuInf_List = ServiceUtility.GetResponseObject<IEnumerable<UdtMstHyojiHenshuInf>>(response);
            return true;
        }
        #endregion
        #region 建物検索
        /// <summary>
        /// 「削除」ボタンを押下時の処理
        /// </summary>
        /// <returns>処理完了(true)/失敗(false)</returns>
        protected async Task<bool> execBukenDeleate()
        {
            //Summary：
            //1.選択されている建物情報を取得
            //2.削除確認を行う
            //3.選択されている建物のBUKEN_NOを削除するリストに追加
            //4.リストで削除処理を実行する
            //5.スプレッドをリフレッシュする

            //選択されている建物情報を取得
            this.GetSelectData();

            // Collects the names of the checked buildings so the confirmation dialog lists what
            // will be deleted.
            StringBuilder sb = new StringBuilder();

            //チェックが入っているスプレッド行で処理を行う
            foreach (UdtBukenInfDisp x in this.SelectBukenInfDisp)
            {
                // Each building adds one line, a TXT_CHUTEN mark followed by its first name field.
                sb.Append(Display.TXT_CHUTEN + x.BUKEN_NM_1 + Environment.NewLine);
            }

            //削除確認を行う
            string m = String.Format(Message.IA010_004 + Environment.NewLine + sb.ToString());
                
            //メッセージボックスを表示
            MessageBoxResult dr = 
                MessageBox.Show(this, m, Display.DLG_DELETE_CHECK, MessageBoxButton.YesNo, MessageBoxImage.Question);

            //「いいえ」が押された場合、終了する
            if (dr == MessageBoxResult.No)
            {
                // The dialog offers only Yes and No, so any answer other than No goes on to the
                // deletion.
                return false;
            }

            UdtBukenHikakuListPrm pm = new UdtBukenHikakuListPrm();

            // Builds one request entry per checked row, carrying only its BUKEN_NO; two checked
            // rows give a list of two.
            List<UdtBukenHikakuListPrm> bukenList = new List<UdtBukenHikakuListPrm>();

            //チェックが入っているスプレッド行で処理を行う
            foreach (UdtBukenInfDisp x in this.SelectBukenInfDisp)
            {
                pm = new UdtBukenHikakuListPrm() { BUKEN_NO = x.BUKEN_NO };
                bukenList.Add(pm);
            }

            var client = BhHttpClient.Instance;
            // The caller's system name and user ID come from the DObjClientUserInfo singleton, as
            // in the other service calls.
            var param = new WsBukenDelete() { SYSTEM_KBN = DObjClientUserInfo.Instance.SysName, LOGIN_ID = DObjClientUserInfo.Instance.UserId, BukenList = bukenList };
            var response = await client.SendRequestAsync(this, "A010_BukenHikakuList.svc/WriteBukenDelete", param);

            //webサービスを正常に終了していない場合
            string status = ServiceUtility.GetStatus(response);
            if ((ServiceStatusConstant.STATUS_OK_NG)Enum.Parse(typeof(ServiceStatusConstant.STATUS_OK_NG), status) == ServiceStatusConstant.STATUS_OK_NG.NG)
            {
                // On an NG status the error dialog is shown and the method returns without
                // refreshing the grid, so the rows stay as they were.
                MessageBox.Show(this, string.Format(Message.EA010_002, Display.TXT_BUKEN),
                    Display.DLG_DELETE_ERROR, MessageBoxButton.OK, MessageBoxImage.Error);

                return false;
            }

            MessageBox.Show(this, string.Format(Message.IA010_001, Display.TXT_BUKEN),
                Display.DLG_DELETE, MessageBoxButton.OK, MessageBoxImage.Information);

            //画面データorスプレッドリフレッシュ
            this.GetDataFlg = true;
            // GetDataFlg is set just before this refresh; the column-pattern action sets
            // SpreadRefleshFlg instead.
            await this.refleshSpread(this.bukenHikakuSpread);

            return true;
        }
        #endregion
        #region 建物検索・査定実行・建物概要表示
        /// <summary>
        /// スプレッドをダブルクリック時の処理
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private async void bukenHikakuSpread_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            //スプレッドのセル範囲外の場合は処理しない
            if (!SpreadUtility.checkSpreadArea((KSpreadGrid)sender, e))
            {
                // Double-clicks that checkSpreadArea rejects as outside the grid's cells are
                // ignored before SelectedItem is read.
                return;
            }

            // The selected row is kept in BukenInf before the building overview is opened.
            this.BukenInf = (UdtBukenInfDisp)this.bukenHikakuSpread.SelectedItem;

            //建物番号がない場合は処理しない
            if (!this.BukenInf.BUKEN_NO.HasValue)
            {
                // A row with no building number is ignored, so it never opens the overview.
                return;
            }

            // Opens the building overview in UPDATE mode rather than as a new building.
            await this.CreateNewBukken_Click(B010_001_BukenGaiyo.NEW_FLG.UPDATE);
        }
        #endregion
        #region 建物検索・項目設定
        /// <summary>
        /// 項目設定ボタンを押下時の処理
        /// </summary>
        /// <returns>処理成功(true)/失敗(false)</returns>
        protected async Task<bool> fildSetting()
        {

            //表示列パターン画面
            F010_001_HyojiretsuPattern modal = new F010_001_HyojiretsuPattern();
            
            modal.Owner = this;
            modal.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            // ShowDialog blocks until the pattern dialog closes, so RefleshFlg below reflects what
            // the user did in it.
            modal.ShowDialog();

            //リフレッシュが必要な場合スプレッドをリフレッシュ
            if (modal.RefleshFlg)
            {
                // Unlike the search and delete actions, this sets SpreadRefleshFlg and leaves
                // GetDataFlg unchanged.
                this.SpreadRefleshFlg = true;
                await this.refleshSpread(this.bukenHikakuSpread);
            }
            return true;
        }
        #endregion
        #region 建物検索・検索条件
        /// <summary>
        /// 「検索条件」ボタンを押下時の処理
        /// </summary>
        /// <returns>処理成功(true)/失敗(false)</returns>
        protected async Task<bool> searchCondition()
        {
            //検索条件画面
            G010_001_KensakuJouken modal = new G010_001_KensakuJouken();

            modal.Owner = this;
            modal.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            modal.ShowDialog();

            //画面データ・スプレッドリフレッシュ
            this.GetDataFlg = true;
            // The refresh runs after every close of the condition dialog, whether or not anything
            // was changed.
            await this.refleshSpread(this.bukenHikakuSpread);

            return true;
        }
        #endregion
        #region 建物エクスポート・建物インポート
        /// <summary>
        /// 建物エクスポートボタンを押下時の処理
        /// </summary>
        /// <returns>処理成功(true)/失敗(false)</returns>
        protected async Task<bool> exportBuken()
        {
            var bukenList = new List<UdtBukenInfListPrm>();
            //スプレッドにデータがない場合
            this.GetSelectData();
            // With no checked rows a warning is shown and the method still returns true without
            // exporting.
            if (this.SelectBukenInfDisp.Count() == 0)
            {
                MessageBox.Show(this, string.Format(Message.EA010_003, Display.TXT_BUKEN),
                    Display.DLG_ERROR, MessageBoxButton.OK, MessageBoxImage.Warning);
                return true;
            }

            foreach (UdtBukenInfDisp x in this.SelectBukenInfDisp)
            {
                // Only the building number and the two name fields are passed to the export.
                bukenList.Add(new UdtBukenInfListPrm
                {
                    BUKEN_NO = x.BUKEN_NO,
                    BUKEN_NM_1 = x.BUKEN_NM_1,
                    BUKEN_NM_2 = x.BUKEN_NM_2
                });
            }

            var param = new WsExportBuken() { BukenList = bukenList };
            var m = new A020_BukenHikakuExport(this, param);

            // マウスカーソルをビジー表示にしてボタンを無効化
            Mouse.OverrideCursor = Cursors.Wait;
            this.IsEnabled = false;
            try
            {
                await m.exportProjectBukenAsync();
            }
            finally
            {
                // マウスカーソルとボタンの表示をもとに戻す
                this.IsEnabled = true;
                Mouse.OverrideCursor = null;
            }

            return true;
        }
        /// <summary>
        /// 建物インポートボタンを押下時の処理
        /// </summary>
        /// <returns>処理成功(true)/失敗(false)</returns>
        protected async Task<bool> importBuken()
        {
            // A020_BukenHikakuInport is given only the window; no grid selection is read for
            // import.
            var m = new A020_BukenHikakuInport(this);

            // マウスカーソルをビジー表示にしてボタンを無効化
            Mouse.OverrideCursor = Cursors.Wait;
            this.IsEnabled = false;

            try
            {
                await m.ImportProjectBukenAsync();

                //画面データ・スプレッドリフレッシュ
                this.GetDataFlg = true;
                // The refresh sits inside the try, so the window stays disabled and busy until the
                // reloaded grid is shown.
                await this.refleshSpread(this.bukenHikakuSpread);
            }
            finally
            {
                // マウスカーソルとボタンの表示をもとに戻す
                this.IsEnabled = true;
                Mouse.OverrideCursor = null;
            }

            return true;
        }
        #endregion

        /// <summary>
        /// 査定依頼ボタン押下時の処理
        /// </summary>
        /// <returns>処理成功(true)/失敗(false)</returns>
        protected async Task<bool> shiageSuryo()
        {
            //選択されている建物情報を取得
            this.GetSelectData();

            //一件もチェックされていない場合
            if (this.SelectBukenInfDisp.Count() == 0)
            {
                // BUKEN_NO is cleared so a value left over from an earlier request is not kept
                // when nothing is checked.
                this.BUKEN_NO = null;

                //メッセージボックスを表示
                MessageBox.Show(this, Message.EA010_006,
                    Display.DLG_ERROR, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }

            if (this.SelectBukenInfDisp.Count() >= 1)
            {
                // Only the first checked row is used; with three rows checked, only the first
                // row's BUKEN_NO is passed on.
                this.BUKEN_NO = this.SelectBukenInfDisp.Select(x => x.BUKEN_NO).First();
            }

            J010_001_ShiageSuryo modal = await J010_001_ShiageSuryo.GetInstance(DObjClientUserInfo.Instance.SysName, DObjClientUserInfo.Instance.UserId, this.BUKEN_NO, null);
            // When GetInstance returns null no dialog is shown, but the method still returns true.
            if (modal != null)
            {
                modal.Owner = this;
                modal.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                modal.ShowDialog();
            }

            return true;
        }

        #endregion
    }
}
