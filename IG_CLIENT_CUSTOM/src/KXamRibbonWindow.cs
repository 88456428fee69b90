namespace IG_CLIENT_CUSTOM
{
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using Infragistics.Windows.Ribbon;

    /// <summary>
    /// XamRibbonWindow を拡張したウィンドウクラスです（業務画面の基底）。
    /// 参照モード表示、処理中ダイアログ、処理中状態の切り替えを共通で提供します。
    /// </summary>
    public class KXamRibbonWindow : XamRibbonWindow
    {
        /// <summary>参照モード時にタイトルへ付加する文字列</summary>
        public const string SANSHO_STRING = "【参照】";

        /// <summary>処理中ダイアログの表示文字列</summary>
        private const string LOADING_MESSAGE = "処理中です。しばらくお待ちください。";

        /// <summary>表示中の処理中ダイアログ</summary>
        private Window loadingDialog;

        /// <summary>デフォルトコンストラクタ</summary>
        public KXamRibbonWindow()
        {
            // 画面表示時にウィンドウ機能名（タイトル・ラベル）を設定する
            this.Loaded += (sender, e) => this.setWindowText();
        }

        /// <summary>
        /// コンストラクタ（ログイン画面など、ログイン前に表示する画面用）
        /// </summary>
        /// <param name="isLoginWindow">ログイン前に表示する画面かどうか</param>
        public KXamRibbonWindow(bool isLoginWindow) : this()
        {
            this.IsLoginWindow = isLoginWindow;
        }

        /// <summary>
        /// ログイン前に表示する画面かどうかを取得します。
        /// </summary>
        public bool IsLoginWindow { get; private set; }

        /// <summary>
        /// 更新フラグ（画面の内容が変更され、未更新のデータがあるかどうか）
        /// </summary>
        protected bool updateFlg;

        /// <summary>
        /// ウィンドウ機能名（タイトル・各ラベルの表示文字列）を設定します。派生クラスで画面ごとに実装します。
        /// </summary>
        public virtual void setWindowText()
        {
        }

        /// <summary>
        /// 更新フラグを設定します。
        /// </summary>
        /// <param name="flg">未更新のデータがあるかどうか</param>
        public void SetUpdateFlg(bool flg)
        {
            this.updateFlg = flg;
        }

        /// <summary>
        /// 画面のデータを更新します。派生クラスで画面ごとの更新処理を実装します。
        /// </summary>
        /// <returns>処理結果（更新するデータがなければ正常）</returns>
        protected virtual Task<ZENRARIA.Constant.CommonConstant.RESULT> updateData()
        {
            return Task.FromResult(ZENRARIA.Constant.CommonConstant.RESULT.NORMAL);
        }

        /// <summary>
        /// 処理中かどうかを取得します。
        /// </summary>
        public bool IsProcessing { get; private set; }

        /// <summary>
        /// 処理中の進捗バーの表示状態を取得します。
        /// </summary>
        public Visibility ProgressBarVisibility { get; private set; } = Visibility.Collapsed;

        /// <summary>
        /// 進捗バーのカウンターを表示するかどうかを取得します。
        /// </summary>
        public bool ShowProgressCounter { get; private set; }

        /// <summary>
        /// 参照モードの場合、タイトルの先頭に参照文字列を付加します（参照モードでなければ取り除きます）。
        /// </summary>
        /// <param name="isReferenceMode">参照モードかどうか</param>
        public void SetSanshoString(bool isReferenceMode)
        {
            var title = this.Title ?? string.Empty;
            if (title.StartsWith(SANSHO_STRING))
            {
                title = title.Substring(SANSHO_STRING.Length);
            }
            this.Title = isReferenceMode ? SANSHO_STRING + title : title;
        }

        /// <summary>
        /// 画面の初期表示処理を行います。派生クラスで画面ごとの初期表示を実装します。
        /// </summary>
        protected virtual void InitDisplay()
        {
        }

        /// <summary>
        /// 処理メニューの定義を登録します。派生クラスで画面ごとのメニューを追加します。
        /// </summary>
        /// <param name="models">処理メニューの定義</param>
        public virtual void SetProcessingMenuModel(MenuModels models)
        {
        }

        /// <summary>
        /// 処理中ダイアログを表示します（表示中の場合は何もしません）。
        /// </summary>
        public void ShowLoadingDialog()
        {
            if (this.loadingDialog != null)
            {
                return;
            }
            this.loadingDialog = new Window
            {
                Content = new TextBlock { Text = LOADING_MESSAGE, Margin = new Thickness(24) },
                SizeToContent = SizeToContent.WidthAndHeight,
                WindowStyle = WindowStyle.ToolWindow,
                ResizeMode = ResizeMode.NoResize,
                ShowInTaskbar = false,
                WindowStartupLocation = this.IsLoaded ? WindowStartupLocation.CenterOwner : WindowStartupLocation.CenterScreen,
                Owner = this.IsLoaded ? this : null,
            };
            this.loadingDialog.Show();
            Mouse.OverrideCursor = Cursors.Wait;
        }

        /// <summary>
        /// 処理中ダイアログを閉じます。
        /// </summary>
        public void CloseLoadingDialog()
        {
            if (this.loadingDialog == null)
            {
                return;
            }
            this.loadingDialog.Close();
            this.loadingDialog = null;
            Mouse.OverrideCursor = null;
        }

        /// <summary>
        /// 表示中のダイアログ（処理中ダイアログ）を閉じます。
        /// </summary>
        public void CloseDialog()
        {
            this.CloseLoadingDialog();
        }

        /// <summary>
        /// 処理中状態と進捗バーの表示を切り替えます。
        /// </summary>
        /// <param name="isProcessing">処理中とするかどうか（処理中は待機カーソル）</param>
        /// <param name="showCounter">進捗バーのカウンターを表示するかどうか</param>
        /// <param name="progressBarVisibility">進捗バーの表示状態</param>
        public void ProgressBarChkandVisibleChange(bool isProcessing, bool showCounter, Visibility progressBarVisibility)
        {
            this.IsProcessing = isProcessing;
            this.ShowProgressCounter = showCounter;
            this.ProgressBarVisibility = progressBarVisibility;
            this.Cursor = isProcessing ? Cursors.Wait : null;
        }
    }
}
