/*
 * Shows a modal dialog with the version information and last-update time of the selected buken.
 * When the window loads, it sends two service requests with the same arguments: the current DB
 * connection, the user name and the selected buken name. The first request returns version data
 * and the second returns edit-check data. Each result becomes the data context of its own part of
 * the window, and any status other than a normal end stops the loading with a warning. The
 * window's position is stored in application settings when it closes and restored the next time it
 * loads.
 */
using Infragistics.Windows.Ribbon;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using BRATEFEN.Utility;
using ZENRARIA.Utility;
using RALVELOR;
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Net.Http;
using System.Windows;
using System.Windows.Input;

namespace K_FN_CLIENT.View
{
    public partial class W400_001_FileInfo : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        public UdtVersionInf versionInf { get; set; }
        public UdtEditCheckInf editCheckInf { get; set; }

        /// <summary>
        /// This is the only way to open the window, because the constructor is private. ShowDialog
        /// blocks the caller until the window closes.
        /// </summary>
        public static void Execute(Window owner)
        {
            W400_001_FileInfo window = new W400_001_FileInfo();
            window.Owner = owner;
            window.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            window.ShowDialog();
        }

        private W400_001_FileInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills every caption from Display resources. Both version rows get the same period text
        /// on all three of their separators.
        /// </summary>
        public override void setWindowText()
        {
            this.Title = Display.WIN_W400_001;
            this.midashi0.Text = Display.TXT_LAST_UPDATE_TIME;
            this.midashi1.Text = Display.TXT_FILE_STATUS;
            this.midashi2.Text = Display.TXT_KEISAN_TIME;
            this.midashi3.Text = Display.TXT_CREATE_VERSION;
            this.createSeparator1.Text = Display.TXT_PERIOD;
            this.createSeparator2.Text = Display.TXT_PERIOD;
            this.createSeparator3.Text = Display.TXT_PERIOD;
            this.midashi4.Text = Display.TXT_CALC_VERSION;
            this.unyoSeparator1.Text = Display.TXT_PERIOD;
            this.unyoSeparator2.Text = Display.TXT_PERIOD;
            this.unyoSeparator3.Text = Display.TXT_PERIOD;
            this.ok.Content = Display.BTN_OK;
            base.SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }

        /// <summary>
        /// The finally block resets the cursor on every exit, including the early returns after a
        /// failed status.
        /// </summary>
        private async void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.Wait;

                //バージョン管理情報を取得
                var requestArgs = new WsQueryBukenBase();
                requestArgs.DBConnection = DObjClientUserInfo.Instance.DBConnection;
                requestArgs.SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM;
                requestArgs.BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM;

                var apiClient = KHttpClient.Instance;
                // Any status other than NORMAL_END shows the generic warning and skips the rest of
                // the loading, so the window stays open with no data bound.
                var response = await apiClient.SendAbsoluteRequestAsync("W400_FileInfo.svc/ReadVersionInf", requestArgs);
                var status = ServiceUtility.GetStatus(response);
                if (status.ToEnum<ServiceStatusConstant.W400_FILE_INFO_READ_VERSION_INF>() != ServiceStatusConstant.W400_FILE_INFO_READ_VERSION_INF.NORMAL_END)
                {
                    MessageBox.Show(this, Message.EZ999_008, Display.WIN_W400_001, MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                this.versionInf = ServiceUtility.GetResponseObject<UdtVersionInf>(response);

                //入力チェック情報を取得
                response = await apiClient.SendAbsoluteRequestAsync("C010_ProcessMenu.svc/GetEditCheckInf", requestArgs);
                status = ServiceUtility.GetStatus(response);
                if (status.ToEnum<ServiceStatusConstant.C010_GET_EDIT_CHECK_INF>() != ServiceStatusConstant.C010_GET_EDIT_CHECK_INF.NORMAL_END)
                {
                    MessageBox.Show(this, Message.EZ999_008, Display.WIN_W400_001, MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                this.editCheckInf = ServiceUtility.GetResponseObject<UdtEditCheckInf>(response);

                //DataContextを設定
                this.ribbonHost.DataContext = this.versionInf;
                // unyoRev is blanked explicitly when UNYO_MAJOR_NO has no value.
                if (!this.versionInf.UNYO_MAJOR_NO.HasValue)
                {
                    this.unyoRev.Text = string.Empty;
                }
                // lastUpdateTime gets its own context, so it binds to the edit-check data rather
                // than inheriting versionInf from ribbonHost.
                this.lastUpdateTime.DataContext = this.editCheckInf;

                //ウィンドウ表示位置
                double? left = ConfigUtility.SafeRead<double>(CommonUtility.GetPropertyName(() => Properties.Settings.Default.W400_LEFT));
                double? top = ConfigUtility.SafeRead<double>(CommonUtility.GetPropertyName(() => Properties.Settings.Default.W400_TOP));
                if (left != null && top != null)
                {
                    this.Left = Properties.Settings.Default.W400_LEFT;
                    this.Top = Properties.Settings.Default.W400_TOP;
                }
                else
                {
                    this.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                    // ActualWidth and ActualHeight are read here, after layout has run, so the
                    // centring uses the window's real size.
                    this.Left = SystemParameters.WorkArea.Left + (SystemParameters.WorkArea.Width - this.ActualWidth) / 2;
                    this.Top = SystemParameters.WorkArea.Top + (SystemParameters.WorkArea.Height - this.ActualHeight) / 2;
                }
            }
            finally
            {
                this.Cursor = null;
            }
        }

        private void ok_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Saves the position on every close, whether from OK or the title bar. The next Loaded
        /// restores it.
        /// </summary>
        private void KXamRibbonWindow_Closing(object sender, CancelEventArgs e)
        {
            Properties.Settings.Default.W400_LEFT = this.Left;
            Properties.Settings.Default.W400_TOP = this.Top;
            Properties.Settings.Default.Save();
        }
    }
}
