/*
 * Shows a modal dialog for choosing whose lock records to clear, then asks the web service to
 * delete them. Execute builds the window and passes it the user names. The Loaded handler binds
 * them to the combo box. The OK handler runs clearExclusive, which sends two requests in turn and
 * closes the window only when both report success. During the requests the user combo and OK
 * button are disabled, and a finally block re-enables them whatever the outcome.
 */
using BRATEFEN.Utility;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Threading;
using K_FN_CLIENT.Resource;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.WebService;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// A003_HaitaClear.xaml の相互作用ロジック
    /// </summary>
    public partial class A003_001_HaitaClear : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        /// <summary>
        /// Values sent as ShoriKubun: USER is the default in clearExclusive, and ALL replaces it
        /// when the all-records entry is selected.
        /// </summary>
        private enum SHORI_KUBUN
        {
            /// <summary>
            /// 全体
            /// </summary>
            ALL = 1,

            /// <summary>
            /// ユーザー
            /// </summary>
            USER = 2
        }

        public static void Execute(Window owner, IList<string> userList, string userName, bool? cloudFlg)
        {
            var userCombo = new A003_001_HaitaClear();
            // Copies the caller's list so that inserting the all-records entry below does not
            // change the list passed in.
            userCombo.userComboElements = new List<string>(userList);
            userCombo.userComboInitialSelecedtItem = userName;
            // Only a null or false cloudFlg adds the all-records choice; with true the combo
            // offers individual users alone.
            if (cloudFlg == null || cloudFlg == false)
            {
                userCombo.userComboElements.Insert(0, Display.TXT_ALL_HAITA_INFO);
            }


            userCombo.Owner = owner;
            userCombo.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            // Blocks until the window closes; nothing is returned, so the caller cannot tell
            // whether a clear took place.
            userCombo.ShowDialog();
        }

        #region Private Field/Property

        private IList<string> userComboElements { get; set; }

        private string userComboInitialSelecedtItem { get; set; }

        #endregion

        #region Constructor

        private A003_001_HaitaClear()
        {
            this.InitializeComponent();
        }

        #endregion

        #region Private Event Method

        private void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            this.user.ItemsSource = this.userComboElements;
            this.user.SelectedItem = this.userComboInitialSelecedtItem;
        }

        #endregion

        #region Public Method

        /// <summary>
        /// コントロールに表示されている文字列を設定します。
        /// </summary>
        public override void setWindowText()
        {
            this.Title = Display.WIN_A003_001;
            this.guidance.Content = Display.TXT_A003_LABEL;
            this.userTitle.Content = Display.TXT_USER;
            this.ok.Content = Display.BTN_OK;
            this.cancel.Content = Display.BTN_CANCEL;

            this.SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }

        #endregion

        #region Private Method

        /// <summary>
        /// ＯＫボタンのクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void ok_Click(object sender, RoutedEventArgs e)
        {
            // On failure clearExclusive has already shown the error, so the window stays open and
            // the user can retry or cancel.
            var swResult = await this.clearExclusive();

            if (swResult)
            {
                this.Close();
                return;
            }
        }

        /// <summary>
        /// キャンセルボタンのクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 排他クリアサービスを実行する
        /// </summary>
        private async System.Threading.Tasks.Task<bool> clearExclusive()
        {
            var user = SOLREMEX.DataObject.DObject.DObjClientUserInfo.Instance;

            // The defaults target the selected user, with ShoriKubun USER and CheckKaihoKbn 4;
            // both are overwritten below when the all-records entry is chosen.
            var queryData = new WsHaitaClear();
            queryData.DBConnection = user.DBConnection;
            queryData.ShoriKubun = (int)SHORI_KUBUN.USER;
            queryData.UserName   = (string)this.user.SelectedItem;
            queryData.BukenName  = String.Empty;

            var queryDataCad = new WsZumenHaitaCheck();
            queryDataCad.DBConnection = user.DBConnection;
            queryDataCad.BukenName    = String.Empty;
            queryDataCad.SystemUserName = (string)this.user.SelectedItem;
            queryDataCad.CheckKaihoKbn  = 4;

            // Choosing the inserted all-records text switches the first request to ALL with an
            // empty user name, and the drawing request to CheckKaihoKbn 5 with an empty system
            // user name.
            if ((string)this.user.SelectedItem == Display.TXT_ALL_HAITA_INFO)
            {
                queryData.ShoriKubun = (int)SHORI_KUBUN.ALL;
                queryData.UserName = string.Empty;
                queryDataCad.CheckKaihoKbn = 5;
                queryDataCad.SystemUserName = string.Empty;
            }

            // Httpクライアント取得
            var httpClient = KHttpClient.Instance;

            // メニューの操作を制限
            this.swicthEnabled(false);

            // Disabling happens before the try, and the finally re-enables the combo and OK button
            // on success, failure and exception alike; the cancel button is never disabled.
            try
            {
                // 排他情報を削除
                var response = await httpClient.SendAbsoluteRequestAsync(user.WebServiceProviderUrl, "Z010_GyomuCommon.svc/ClearHaita", queryData);
                var status = ServiceUtility.GetStatus(response);

                // 排他情報の削除結果を確認
                if (status.ToEnum<ServiceStatusConstant.Z010_CLEAR_HAITA>() == ServiceStatusConstant.Z010_CLEAR_HAITA.SUCCESS)
                {
                    // The drawing lock clear is sent only after the first request succeeds, so a
                    // failed first request leaves drawing locks untouched; its status is also read
                    // as Z010_CLEAR_HAITA.
                    response = await httpClient.SendAbsoluteRequestAsync(user.WebServiceProviderUrl, "Z999_OutputCADData.svc/ZumenHaitaClear", queryDataCad);
                    status = ServiceUtility.GetStatus(response);

                    //排他情報の削除結果を確認
                    if (status.ToEnum<ServiceStatusConstant.Z010_CLEAR_HAITA>() == ServiceStatusConstant.Z010_CLEAR_HAITA.SUCCESS)
                    {
                        return true;
                    }
                }

                // Reached when either request returns a non-success status; both cases show the
                // same message, so the user cannot tell which step failed.
                System.Windows.MessageBox.Show(this, Message.EA001_007, this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            catch
            {
                // Any exception from sending, reading the status or converting it is caught here
                // and reported with the same error message.
                System.Windows.MessageBox.Show(this, Message.EA001_007, this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            finally
            {
                // メニューの操作を許可
                this.swicthEnabled(true);
            }
        }

        /// <summary>
        /// 有効無効切替
        /// </summary>
        private void swicthEnabled(bool flag)
        {
            this.user.IsEnabled = flag;
            this.ok.IsEnabled = flag;
        }
        #endregion
    }
}
