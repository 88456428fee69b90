/*
 * A modal dialog that registers a new user, or shows an existing one so its password and two
 * permission checkboxes can be changed, and then sends the record to a server service. Execute
 * builds the window, hands it the mode, the selected user name and the caller's user collection,
 * shows it modally and returns a static flag. On load the record is chosen and the two checkboxes
 * are set from it. The OK handler validates the input, turns the checkboxes back into four KENGEN
 * flags, writes the record through the web service and sets the flag to true only on success.
 */
using System;
using System.Net.Http;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using K_FN_CLIENT.Resource;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using PRINELIX.Utility;
using ZENRARIA.Utility;
using BRATEFEN.Utility;
using static SOLREMEX.Constant.ServiceStatusConstant;
using RALVELOR;
using IG_CLIENT_CUSTOM;
using System.Windows.Controls;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// W120_002_SettingUserInfo.xaml の相互作用ロジック
    /// </summary>
    public partial class W120_002_SettingUserInfo : KXamRibbonWindow
    {
        #region プロパティ

        /// <summary>
        /// 起動時モード
        /// </summary>
        private FnCommonConstant.USER_INFO_SHORI_KBN shoriKubun { get; set; }

        /// <summary>
        /// 選択中のユーザ名
        /// </summary>
        private string selectUserNm { get; set; }

        /// <summary>
        /// 選択中のユーザ情報
        /// </summary>
        private UdtMstUserInf selectUserInf { get; set; }

        /// <summary>
        /// ユーザ管理データ
        /// </summary>
        private ObservableCollection<UdtMstUserInf> mstUserInf { get; set; }

        /// <summary>
        /// 更新結果
        /// </summary>
        private static bool returnValue { get; set; }

        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private W120_002_SettingUserInfo()
        {
            this.InitializeComponent();
        }
        #endregion

        #region メソッド
        /// <summary>
        /// 起動処理
        /// </summary>
        /// <param name="owner">Ownerとなるウィンドウ</param>
        /// <param name="shoriKbn">起動モード</param>
        /// <param name="userNm">ユーザ名</param>
        /// <param name="userInf">ユーザ管理データ</param>
        public static bool Execute(Window owner,
                                   FnCommonConstant.USER_INFO_SHORI_KBN shoriKbn,
                                   string userNm,
                                   ObservableCollection<UdtMstUserInf> userInf)
        {
            //画面起動
            W120_002_SettingUserInfo dialog = new W120_002_SettingUserInfo();
            // returnValue is static and shared by every instance, so it is reset before showing;
            // otherwise a true left by an earlier dialog would be returned when this one is closed
            // without saving.
            returnValue = false;
            dialog.shoriKubun = shoriKbn;
            dialog.selectUserNm = userNm;
            dialog.mstUserInf = userInf;
            dialog.Owner = owner;
            dialog.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            // ShowDialog blocks until the window closes, so the line after it reads the value that
            // ok_Click or cancel_Click left in returnValue.
            dialog.ShowDialog();
            return returnValue;
        }

        /// <summary>
        /// Loadedイベント
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベントハンドラ</param>
        private void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            //ユーザー登録の場合
            this.selectUserInf = new UdtMstUserInf();
            // In Reg mode selectUserInf stays the freshly created object, so the name and password
            // boxes are filled from its default values at the end of this method.
            if (this.shoriKubun == FnCommonConstant.USER_INFO_SHORI_KBN.Reg)
            {
                this.authority1.IsChecked = true;
                this.authority2.IsChecked = true;
            }

            //ユーザー参照の場合
            if (this.shoriKubun == FnCommonConstant.USER_INFO_SHORI_KBN.Ref)
            {
                // The match uses plain string equality on USER_NM, which is stricter than the
                // width-insensitive duplicate check in ok_Click.
                List<UdtMstUserInf> query = (from item in this.mstUserInf.Cast<UdtMstUserInf>()
                                             where item.USER_NM == this.selectUserNm
                                             select CommonUtility.DeepCopy(item)).ToList();

                // If no entry matches, selectUserInf keeps the empty object created above, and any
                // save in this mode sends that object.
                if (query.Count() > 0)
                {
                    this.selectUserInf = query.First();
                }

                // The name cannot be edited in this mode, and ok_Click only validates and sets the
                // name in Reg mode.
                this.userName.IsEnabled = false;

                //修正権限／照会権限付与
                if (this.selectUserInf.KENGEN_FLG_1 == true
                    && this.selectUserInf.KENGEN_FLG_3 == true
                    && this.selectUserInf.KENGEN_FLG_4 == true)
                {
                    this.authority1.IsChecked = true;
                    this.authority2.IsChecked = true;
                }
                //修正権限付与
                else if (this.selectUserInf.KENGEN_FLG_1 == true
                    && this.selectUserInf.KENGEN_FLG_4 == true)
                {
                    this.authority1.IsChecked = true;
                    this.authority2.IsChecked = false;
                }
                //参照権限付与
                else if (this.selectUserInf.KENGEN_FLG_2 == true
                    && this.selectUserInf.KENGEN_FLG_3 == true)
                {
                    this.authority1.IsChecked = false;
                    this.authority2.IsChecked = true;
                }
                //権限なし
                else
                {
                    this.authority1.IsChecked = false;
                    this.authority2.IsChecked = false;
                }
            }

            //取得したデータを表示
            this.userName.Text = this.selectUserInf.USER_NM;
            this.password.Password = this.selectUserInf.PASSWORD;
        }

        /// <summary>
        /// ウィンドウの文言を設定する。
        /// </summary>
        public override void setWindowText()
        {
            this.Title = Display.WIN_W120_002;

            this.userNameLabel.Content = Display.TXT_USER_NAME;
            this.passwordLabel.Content = Display.TXT_PASSWORD;
            this.rePasswordLabel.Content = Display.TXT_RE_PASSWORD;

            this.groupHeader1.Content = Display.TXT_AUTHORITY;
            this.authority1.Content = Display.TXT_AUTHORITY1;
            this.authority2.Content = Display.TXT_AUTHORITY2;
            this.authority1Comment.Content = Display.TXT_AUTHORITY1_COMMENT;
            this.authority2Comment.Content = Display.TXT_AUTHORITY2_COMMENT;

            this.ok.Content = Display.BTN_OK;
            this.cancel.Content = Display.BTN_CANCEL;

            base.SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }

        /// <summary>
        /// OKボタン押下時の処理。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベントハンドラ</param>
        private async void ok_Click(object sender, RoutedEventArgs e)
        {
            // パスワードの入力チェック
            if (this.password.Password != this.rePassword.Password)
            {
                // パスワードが不一致の場合はメッセージを表示して処理を抜ける
                MessageBox.Show(this,
                    Message.EW120_006,
                    this.Title,
                    MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            // ユーザ名の入力チェック
            string userNm;
            // Only registration checks the name and marks the record with UPDATE_CD "I"; other
            // modes keep the name and update code of the loaded record.
            if ((int)shoriKubun == (int)FnCommonConstant.USER_INFO_SHORI_KBN.Reg)
            {
                userNm = this.userName.Text.Trim();
                // The trimmed name is written back to the box so the user sees the value that is
                // checked and saved.
                this.userName.Text = userNm;
                if (string.IsNullOrEmpty(userNm))
                {
                    MessageBox.Show(this,
                       Message.EW120_001,
                       this.Title,
                       MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }

                // IgnoreWidth makes full-width and half-width forms of the same characters equal,
                // so "ＡＢＣ" is rejected when "ABC" exists; case still matters because IgnoreCase is
                // not set.
                if (mstUserInf.Where(a => string.Compare(a.USER_NM, userNm, System.Globalization.CultureInfo.CurrentCulture, System.Globalization.CompareOptions.IgnoreWidth) == 0).Any())
                {
                    // ユーザ名が登録済の場合はメッセージを表示して処理を抜ける
                    MessageBox.Show(this,
                       Message.EW120_002,
                       this.Title,
                       MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }

                selectUserInf.UPDATE_CD = "I";
                selectUserInf.USER_NM = userNm;
            }

            // The window is disabled while the request is awaited so the user cannot click OK
            // again or edit fields during the send; it is re-enabled once the response arrives.
            this.IsEnabled = false;
            this.selectUserInf.PASSWORD = this.password.Password.ToString();
            //修正＆照会権限が与えられた場合
            if (this.authority1.IsChecked == true && this.authority2.IsChecked == true)
            {
                this.selectUserInf.KENGEN_FLG_1 = true;
                this.selectUserInf.KENGEN_FLG_2 = false;
                this.selectUserInf.KENGEN_FLG_3 = true;
                this.selectUserInf.KENGEN_FLG_4 = true;
            }
            //修正権限が与えられた場合
            else if (this.authority1.IsChecked == true)
            {
                this.selectUserInf.KENGEN_FLG_1 = true;
                this.selectUserInf.KENGEN_FLG_2 = false;
                this.selectUserInf.KENGEN_FLG_3 = false;
                this.selectUserInf.KENGEN_FLG_4 = true;
            }
            //照会権限が与えられた場合
            else if (this.authority2.IsChecked == true)
            {
                this.selectUserInf.KENGEN_FLG_1 = false;
                this.selectUserInf.KENGEN_FLG_2 = true;
                this.selectUserInf.KENGEN_FLG_3 = true;
                this.selectUserInf.KENGEN_FLG_4 = false;
            }
            else
            {
                this.selectUserInf.KENGEN_FLG_1 = false;
                this.selectUserInf.KENGEN_FLG_2 = false;
                this.selectUserInf.KENGEN_FLG_3 = true;
                this.selectUserInf.KENGEN_FLG_4 = false;
            }

            //ユーザ管理テーブルを更新
            var client = KHttpClient.Instance;
            //サーバーリクエスト、レスポンス準備
            var wsRequest = new WsUserList();
            HttpResponseMessage response;
            // The mode is sent as its integer value together with the client's DB connection and
            // the edited record.
            wsRequest.ShoriKubun = (int)shoriKubun;
            wsRequest.DBConnection = DObjClientUserInfo.Instance.DBConnection;
            wsRequest.UserInf = this.selectUserInf;

            //送信
            response = await client.SendAbsoluteRequestAsync("W120_SettingLoginUser.svc/WriteUserList", wsRequest);

            this.IsEnabled = true;

            //画面遷移前エラー
            var status = ServiceUtility.GetStatus(response);
            // Only the NG status stops here with an error; any other status falls through to the
            // success message and closes the window.
            switch (status.ToEnum<W120_WRITE_USER_LIST>())
            {
                case W120_WRITE_USER_LIST.NG:
                    MessageBox.Show(this,
                        Message.EZ999_004,
                        this.Title,
                        MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
            }
            MessageBox.Show(this,
                Message.IW120_003,
                this.Title,
                MessageBoxButton.OK, MessageBoxImage.Information);

            // Set before Close so that Execute, resuming after ShowDialog returns, reports a
            // successful write.
            returnValue = true;
            this.Close();
        }

        /// <summary>
        /// キャンセルボタン押下時の処理。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベントハンドラ</param>
        private void cancel_Click(object sender, RoutedEventArgs e)
        {
            // Closing from the title bar skips this handler and leaves the false that Execute set
            // before showing the dialog.
            returnValue = false;
            this.Close();
        }
        #endregion
    }
}
