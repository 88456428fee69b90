/*
 * Shows a modal list of login records fetched from a web service, together with the server
 * instance name. Execute opens the window centred and blocks until it closes. On load,
 * GetSystemLoginData builds a query from the current client's database connection, posts it to the
 * login user list endpoint and converts the response. A null result closes the dialog with a false
 * result. Otherwise DispSystemLogin fills in display text for some HAITA_KBN values and binds the
 * list through a view model.
 */
using IG_CLIENT_CUSTOM;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using ZENRARIA;
using BRATEFEN;
using BRATEFEN.Utility;
using K_FN_CLIENT.Utility;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.WebService;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// W080_001_SystemLoginInf.xaml の相互作用ロジック
    /// </summary>
    public partial class W080_001_SystemLoginInf : KXamRibbonWindow
    {
        #region "Property"
        /// <summary>
        /// 基本情報クラス
        /// </summary>
        private WsQueryKihon kihonInf { get; set; }

        #endregion
        #region 画面共通
        /// <summary>
        /// ShowDialog does not return until the window is closed, so the caller of Execute waits
        /// for the user.
        /// </summary>
        public static async void Execute()
        {
            W080_001_SystemLoginInf dialog = new W080_001_SystemLoginInf();
            dialog.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            dialog.ShowDialog();


        }
        #endregion
        /// <summary>
        /// 初期処理クラス
        /// </summary>
        public W080_001_SystemLoginInf()
        {
            InitializeComponent();
        }

        #region "パブリックメソッド"

        /// <summary>
        /// Fills the title, server caption and column labels from display resources, then applies
        /// reference-mode handling.
        /// </summary>
        public override void setWindowText()
        {
            this.Title = Resource.Display.WIN_W080_001;
            this.TXTCON_SERVER_NM.Text = Resource.Display.TXT_SERVER_NAME;

            this.login.Label = Resource.Display.TXT_LOGIN;
            this.fileNM.Label = Resource.Display.TXT_FILENAME;
            this.actionNM.Label = Resource.Display.TXT_SYORI_NAIYO;

            //参照モードの場合の制御
            SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }
        #endregion

        /// <summary>
        /// ロードイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            //リスト取得
            IEnumerable<UdtSystemLoginInf> retVal = await GetSystemLoginData();

            // Only a null result closes the window; an empty list still reaches DispSystemLogin
            // and shows an empty list. Setting DialogResult on a window opened with ShowDialog
            // closes it.
            if (retVal != null)
            {
                //表示
                DispSystemLogin(retVal);
            }
            else
            {
                //データがない場合は、閉じる
                this.DialogResult = false;
            }
        }


        /// <summary>
        /// ログイン情報を取得します。
        /// </summary>
        /// <returns></returns>
        private async Task<IEnumerable<UdtSystemLoginInf>> GetSystemLoginData()
        {
            // The query carries the singleton client's database connection, so the service reads
            // data from the same database the user is connected to.
            DObjClientUserInfo dObjClient = DObjClientUserInfo.Instance;
            this.kihonInf = new WsQueryKihon();
            this.kihonInf.DBConnection = dObjClient.DBConnection;
            //共通のクライアントクラスのインスタンスを取得
            var client = KHttpClient.Instance;

            //URLはフルパスで作成しています
            var response = await client.SendAbsoluteRequestAsync("W120_SettingLoginUser.svc/ReadLoginUserList", this.kihonInf);

            //取得したHTTPレスポンスをリストに変化
            IEnumerable<UdtSystemLoginInf> retVal = ServiceUtility.GetResponseObject<IEnumerable<UdtSystemLoginInf>>(response);
            // This may be null, and the Loaded handler treats that as no data.
            return retVal;

        }



        /// <summary>
        /// ログイン情報の表示処理
        /// </summary>
        /// <param name="prm"></param>
        private void DispSystemLogin(IEnumerable<UdtSystemLoginInf> prm)
        {
            VmSystemLoginInfo viewModel = new VmSystemLoginInfo();
            // The server name comes from the same singleton connection used for the query.
            viewModel.ServerName = DObjClientUserInfo.Instance.DBConnection.InstanceName;

            //作成情報
            foreach (var item in prm)
            {
                // A null HAITA_KBN and the value 9999 each get their own processing text; any
                // other value keeps the HENSHU_KBN_NM returned by the service.
                if (item.HAITA_KBN == null)
                {
                    item.HENSHU_KBN_NM = Resource.Display.TXT_PROC_CONTENT_000;
                }
                else if (item.HAITA_KBN == 9999)
                {
                    item.HENSHU_KBN_NM = Resource.Display.TXT_PROC_CONTENT_001;
                }
            }

            viewModel.SystemLoginInfo = prm;
            // Assigning the view model as DataContext is what drives the window's bindings.
            this.DataContext = viewModel;
        }

    }
}
