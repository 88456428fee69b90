using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using static TORLEFEN.Auth_User_Login;

namespace TORLEFEN
{
    /// <summary>
    /// Login.xaml の相互作用ロジック
    /// KBL認証（顧客ID・顧客パスワード、プロキシ経由）を行う
    /// </summary>
    public partial class Login : Window
    {
        /// <summary>
        /// KBL認証を利用する製品
        /// </summary>
        public enum AUTH_TARGET
        {
            kFiler,
        }

        #region メンバ変数

        private readonly List<string> prodIdList;   // KBL認証時に使用するApplication-IDの一覧
        private readonly AUTH_TARGET kblAuthTarget;

        /// <summary>
        /// 認証成功判定
        /// </summary>
        public bool Result = false;

        public string DefClientId { get; set; }         // 入力された顧客ID
        public string DefPassword { get; set; }         // 入力されたパスワード
        public string DefProxyDomain { get; set; }      // 入力されたプロキシドメイン
        public string DefProxyUser { get; set; }        // 入力されたプロキシユーザー
        public string DefProxyPassword { get; set; }    // 入力されたプロキシパスワード

        // KBLサーバから応答で受け取った情報（システム利用中は継続して利用）
        private string appId;
        private string clientLoginId;
        private string accessLoginId;
        private string accessToken;

        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="prodId">KBL認証時に使用するApplication-IDの一覧</param>
        /// <param name="auth">KBL認証を行うか（false：認証済みとして扱う）</param>
        public Login(List<string> prodId, string orgClientId, string orgPassword, string orgProxyDomain,
            string orgProxyUserName, string orgProxyPassword, AUTH_TARGET kblAuthTarget, bool auth)
        {
            InitializeComponent();

            this.prodIdList = prodId;
            this.kblAuthTarget = kblAuthTarget;

            DefClientId = orgClientId;
            DefPassword = orgPassword;
            DefProxyDomain = orgProxyDomain;
            DefProxyUser = orgProxyUserName;
            DefProxyPassword = orgProxyPassword;

            // 前回の入力値を設定
            this.clientId.Text = orgClientId;
            this.password.Password = orgPassword;
            this.proxyDomain.Text = orgProxyDomain;
            this.proxyUser.Text = orgProxyUserName;
            this.proxyPassword.Password = orgProxyPassword;

            // 認証不要（起動時にKBL認証済み）
            if (!auth)
            {
                Result = true;
            }
            this.clientId.Focus();
        }

        private KblEmService.Proxy proxy => new KblEmService.Proxy
        {
            Dmain = proxyDomain.Text,
            User = proxyUser.Text,
            Pass = proxyPassword.Password,
            flg = true,
        };

        /// <summary>
        /// ログインボタンクリック
        /// </summary>
        private void login_Click(object sender, RoutedEventArgs e)
        {
            // 入力チェック
            if (string.IsNullOrEmpty(clientId.Text))
            {
                MessageBox.Show(this, "顧客IDが入力されていません。", "認証結果", MessageBoxButton.OK, MessageBoxImage.Warning);
                clientId.Focus();
                return;
            }

            // 緊急メンテ中は認証なしで利用可
            if (KblEmService.AuthKblWhenEmergency(proxy))
            {
                success();
                return;
            }

            KblEmService.KblReply reply = null;
            foreach (var id in prodIdList)
            {
                appId = id;
                var req = KblEmService.CreateAuthRequest(KBL_AUTH_SERVER, HTTP_METHOD_POST, clientId.Text, string.Empty,
                    encryptToSha1(Uri.EscapeDataString(password.Password)), appId, KBL_ACCESS_TYPE_CONTRACTPASSWORD, getMacAddress(), proxy);
                reply = KblEmService.Inquire(req);
                if (reply != null && reply.Success)
                {
                    clientLoginId = reply.ClientLoginId;
                    accessLoginId = reply.AccessLoginId;
                    accessToken = reply.AccessToken;
                    success();
                    return;
                }
            }

            if (reply == null)
            {
                MessageBox.Show(this, "KBL認証サーバに接続できません。", "認証結果", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            else if (reply.StatusCode == System.Net.HttpStatusCode.Unauthorized && reply.Code == "ESF0004")
            {
                MessageBox.Show(this, "契約期間を確認して、再度ログインしてください。", "認証結果", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            else
            {
                MessageBox.Show(this, "認証できませんでした。"
                    + Environment.NewLine + "　HTTPステータス：" + reply.StatusCode
                    + Environment.NewLine + "　処理結果ステータス：" + reply.ResultStatus
                    + Environment.NewLine + "　エラーコード：" + reply.Code
                    , "認証結果", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            clientId.Focus();
        }

        /// <summary>
        /// 認証OK：入力値を保持して閉じる
        /// </summary>
        private void success()
        {
            DefClientId = clientId.Text;
            DefPassword = password.Password;
            DefProxyDomain = proxyDomain.Text;
            DefProxyUser = proxyUser.Text;
            DefProxyPassword = proxyPassword.Password;
            Result = true;
            Close();
        }

        /// <summary>
        /// キャンセルボタンクリック
        /// </summary>
        private void cancel_Click(object sender, RoutedEventArgs e)
        {
            Result = false;
            Close();
        }

        /// <summary>
        /// Enterキーでログイン
        /// </summary>
        private void input_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                login_Click(login, new RoutedEventArgs());
            }
        }

        /// <summary>
        /// KBLの利用を終了し、アクセストークンを取り消す
        /// </summary>
        public void StopAndDeleteKbl()
        {
            if (string.IsNullOrEmpty(accessToken))
            {
                return;
            }
            try
            {
                var req = KblEmService.CreateAuthRequest(KBL_AUTH_SERVER, HTTP_METHOD_DEL, clientLoginId, accessLoginId,
                    accessToken, appId, KBL_ACCESS_TYPE_ACCESS_TOKEN, getMacAddress(), proxy);
                KblEmService.Inquire(req);
            }
            catch (Exception)
            {
                // 取消に失敗してもトークンは期限切れで無効になる
            }
            accessToken = null;
        }
    }
}
