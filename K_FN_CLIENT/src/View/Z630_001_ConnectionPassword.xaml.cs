/*
 * Shows a modal password prompt and hands the typed password back to the caller. Execute opens the
 * window with the given owner and waits on ShowDialog; the OK handler stores the password, while
 * cancel or any other close leaves the result null.
 */
using System.Windows;
using SOLREMEX.DataObject;
using SOLREMEX.Utility;
using Infragistics.Windows.Ribbon;
using IG_CLIENT_CUSTOM;

namespace K_FN_CLIENT.View {
    /// <summary>
    /// 接続パスワード入力画面
    /// Z630_001 接続パスワード入力画面
    /// </summary>
    public partial class Z630_001_ConnectionPassword : KXamRibbonWindow {

        /// <summary>パスワード</summary>
        private string resultPassword { get; set; }

        /// <summary>
        /// 画面表示を実行します。
        /// </summary>
        /// <returns>入力されたパスワード</returns>
        public static string Execute(System.Windows.Window owner) {
            Z630_001_ConnectionPassword wndwIns = new Z630_001_ConnectionPassword();
            wndwIns.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            wndwIns.Owner = owner;
            // ShowDialog blocks until one of the handlers calls Close or the user closes the
            // window, so resultPassword is read only after input ends.
            wndwIns.ShowDialog();
            return wndwIns.resultPassword;
        }

        /// <summary>
        /// 標準コンストラクタです。
        /// </summary>
        public Z630_001_ConnectionPassword() {
            InitializeComponent();
            // 処理結果の初期化
            this.resultPassword = null;
        }

        /// <summary>
        /// Fills the title and button captions from display resources, then switches the
        /// reference-mode display based on the connection flag.
        /// </summary>
        public override void setWindowText() {

            this.Title = Resource.Display.WIN_Z630_001;

            this.ok.Content = Resource.Display.BTN_OK;
            this.cancel.Content = Resource.Display.BTN_CANCEL;

            //参照DBか製造DBでサンショウ画面を切り替え
            this.SetSanshoString(SOLREMEX.DataObject.DObject.DObjDBConnectionInfo.IsReferenceModeClient);
        }

        #region イベントハンドラー
        /// <summary>
        /// 確定ボタンクリックイベントハンドラです。
        /// </summary>
        private void ok_Click(object sender, System.Windows.RoutedEventArgs e) {

            // パスワード未入力チェック
            if (string.IsNullOrEmpty(this.password.Password)) {
                // An empty password keeps the window open silently, with no message and no result
                // set.
                return;
            }

            // 入力したパスワードを設定
            this.resultPassword = this.password.Password;
            this.Close();
        }

        /// <summary>
        /// 取消ボタンクリックイベントハンドラです。
        /// </summary>
        private void cancel_Click(object sender, System.Windows.RoutedEventArgs e) {
            // 処理結果に「null」を設定して画面クローズ
            this.resultPassword = null;
            // Cancel gives the same null result as closing the window directly.
            this.Close();
        }
        #endregion
    }
}
