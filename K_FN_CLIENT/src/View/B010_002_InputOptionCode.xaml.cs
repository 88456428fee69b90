/*
 * Modal dialog for viewing and changing the company option identifier held in the client user-info
 * singleton. On load it copies the current identifier into a bound view-model and keeps a snapshot
 * of it. OK is enabled only while the edited value differs from that snapshot. Pressing OK posts
 * the new value with the user's connection and name to a web service; on success it writes the
 * value back to the singleton and closes with true. A warning status closes it with false.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.DObject;
using BRATEFEN.Utility;
using Infragistics.Windows.DataPresenter;
using SOLREMEX.Constant;
using PRINELIX.Utility;
using ZENRARIA.Constant;
using SOLREMEX.DataObject.WebService;
using System.Windows.Media.Animation;
using RALVELOR;
using System.Threading.Tasks;
using System.Net.Http;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// オプションコード入力画面クラス
    /// </summary>
    public partial class B010_002_InputOptionCode : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        #region コマンド

        /// <summary>
        /// Ok
        /// </summary>
        public static readonly RoutedCommand Ok = new RoutedCommand("Ok", typeof(B010_002_InputOptionCode));

        /// <summary>
        /// キャンセル
        /// </summary>
        public static readonly RoutedCommand Cancel = new RoutedCommand("Cancel", typeof(B010_002_InputOptionCode));

        #endregion

        #region プロパティ

        /// <summary>
        /// オプションコード情報
        /// </summary>
        VmIntValue baseInfoCode
        {
            // Created in Loaded and bound to operationCode, so its Value follows what the user
            // types.
            get;
            set;
        }

        /// <summary>
        /// オプションコード
        /// </summary>
        int? optionCode
        {
            // Load-time copy of the identifier; OkCanExecute compares the edited value against it
            // to detect a change.
            get;
            set;
        }

        #endregion

        #region 公開メソッド

        /// <summary>
        /// B010_InputOptionCode画面起動
        /// </summary>
        /// <param name="owner">物件メニュー画面</param>
        /// <returns>true:更新を行う false:更新しない</returns>
        public static bool Execute(B010_001_BukenMenu owner)
        {
            B010_002_InputOptionCode wInputCode = new B010_002_InputOptionCode();
            wInputCode.Owner = owner;
            wInputCode.ShowDialog();
            // Execute returns this result once the modal loop ends; it is true only when
            // updateKihonInf succeeded and stored the new identifier.
            bool result = wInputCode.DialogResult.Value;
            return result;
        }

        #endregion

        #region 構築子

        /// <summary>
        /// 初期化
        /// </summary>
        private B010_002_InputOptionCode()
        {
            // Bindings are added after the XAML is loaded so the named controls exist when the
            // commands first evaluate.
            InitializeComponent();

            //コマンド定義
            initCommandBindings();
        }

        #endregion

        #region イベント

        /// <summary>
        /// ウィンドウテキストの設定処理
        /// </summary>
        public override void setWindowText()
        {
            Title = Resource.Display.WIN_B010_002;
            subTitle.Content = Resource.Display.TXT_B010002_TITLE;
            ok.Content = Resource.Display.BTN_OK;
            cancel.Content = Resource.Display.BTN_CANCEL;
            // 接続情報から参照モード取得
            SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }

        /// <summary>
        /// Loaded
        /// </summary>
        private void KXamRibbonWindow_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            //基本情報から取得
            DObjClientUserInfo wkUserIfo = DObjClientUserInfo.Instance;
            baseInfoCode = new VmIntValue();
            baseInfoCode.Value = wkUserIfo.CompanyOptionIdentifier;
            // Snapshot taken after Value is assigned, so immediately after load the two are equal
            // and OK starts disabled.
            optionCode = baseInfoCode.Value;
            operationCode.DataContext = baseInfoCode;
        }

        /// <summary>
        /// OkボタンのCanExecute
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OkCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // Example: loaded 5, user types 7 gives enabled; user types 5 again gives disabled.
            if (baseInfoCode.Value.Equals(optionCode))
            {
                e.CanExecute = false;
            }
            else
            {
                e.CanExecute = true;
            }
        }

        /// <summary>
        /// OkボタンのExecute
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void OkExecute(object sender, ExecutedRoutedEventArgs e)
        {
            WsKihonInfKey wkInfo = new WsKihonInfKey();
            // Sends the edited value, not the snapshot.
            wkInfo.OptionCode = baseInfoCode.Value;

            // 基本情報更新
            if (!(await updateKihonInf(wkInfo)))
            {
                // updateKihonInf has already set DialogResult on both paths, so there is nothing
                // left to do here.
                return;
            }
        }

        /// <summary>
        /// キャンセル
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void CancelExecute(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult ends ShowDialog, so Execute reports false and nothing is sent.
            DialogResult = false;
        }

        #endregion

        #region 非同期処理

        /// <summary>
        /// 基本情報更新処理
        /// </summary>
        /// <param name="wkInfo"></param>
        /// <returns>true：成功　false：失敗</returns>
        private async Task<bool> updateKihonInf(WsKihonInfKey wkInfo)
        {
            try
            {
                // Disabling the window blocks repeated OK clicks while the request is pending.
                this.IsEnabled = false;

                // アクセス権情報設定
                wkInfo.DBConnection = DObjClientUserInfo.Instance.DBConnection;
                wkInfo.SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM;

                // One shared client instance is used for the service call.
                KHttpClient httpClient = KHttpClient.Instance;

                // HttpResponseメッセージを受け取る。
                var response = await httpClient.SendAbsoluteRequestAsync(
                    "B010_InputOptionCode.svc/UpdateKihoninf", wkInfo);
                var status = ServiceUtility.GetStatus(response);

                // Only EX002 is treated as failure; any other status value falls through to the
                // success path.
                if (
                    status.ToEnum<ServiceStatusConstant.B010_UPDATE_KIHON_INF>()
                    == ServiceStatusConstant.B010_UPDATE_KIHON_INF.EX002)
                {
                    MessageBox.Show(this, Resource.Message.EB010_024, Resource.Display.WIN_B010_002,
                                    MessageBoxButton.OK, MessageBoxImage.Warning);
                    // Assigning DialogResult closes the dialog, so the user cannot retry from this
                    // window.
                    DialogResult = false;                    
                    return false;
                }

                MessageBox.Show(this, Resource.Message.IB010_023, Resource.Display.TXT_OPTION_CODE, MessageBoxButton.OK, MessageBoxImage.Information);

                // オプションコード更新
                DObjClientUserInfo wkClientInfo = DObjClientUserInfo.Instance;
                // Writing back to the singleton means the next Loaded shows the new value as its
                // starting point.
                wkClientInfo.CompanyOptionIdentifier = wkInfo.OptionCode;

                // 情報を更新して終了
                DialogResult = true;
                return true;
            }
            finally
            {
                // Runs on every path, including after DialogResult has closed the window and when
                // the request throws.
                this.IsEnabled = true;
            }
        }

        #endregion

        #region 内部メソッド

        /// <summary>
        /// コマンド定義
        /// </summary>
        private void initCommandBindings()
        {
            // Only Ok has a CanExecute handler, so Cancel is always available.
            CommandBindings.Add(new CommandBinding(Ok, OkExecute, OkCanExecute));
            CommandBindings.Add(new CommandBinding(Cancel, CancelExecute));
        }

        #endregion
    }

}
