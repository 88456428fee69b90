/*
 * Shows a modal dialog for typing a folder name, either for a new folder under the selected tree
 * folder or, when a previous name is passed in, for a rename. Execute fills the window's state and
 * blocks on ShowDialog; on load the text box gets the previous name or a default name fetched from
 * the server. OkCanExecute enables OK from the bound value, and OkExecute trims and checks the
 * name, asks the server to create or rename, and closes the dialog only when the returned status
 * is not SUCCESS_ERR. Execute then returns the trimmed name, or null otherwise.
 */
namespace K_FN_CLIENT.View
{
    using K_FN_CLIENT.Resource;
    using SOLREMEX.Constant;
    using SOLREMEX.DataObject.DObject;
    using SOLREMEX.DataObject.ViewModel;
    using BRATEFEN.Utility;
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.IO;

    /// <summary>
    /// B010_003_InputFolderName.xaml の相互作用ロジック
    /// フォルダ名入力画面
    /// </summary>
    public partial class B010_003_InputFolderName : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        #region Properties

        /// 記号(禁則文字)の定義
        private const string FOLDER_NAME_NG_CHAR = "\\/:.,;*?\"<>|_";

        /// <summary>ツリー情報</summary>
        private VmTree<VmTreeData> selectTreeInfo { get; set; }

        /// <summary>リネーム時の「以前のフォルダ名」プロパティ</summary>
        private string oldFolderName { get; set; }

        /// <summary>リネーム時の「新しいフォルダ名」プロパティ</summary>
        private VmStringValue newFolderName { get; set; }

        /// <summary>「初回ロードフラグ」プロパティ</summary>
        private Boolean _firstLoadFlag;
        /// <summary>
        /// Set to true only by the first OkCanExecute query in create mode, so that single query
        /// enables OK regardless of the text; in rename mode it is never set.
        /// </summary>
        private Boolean firstLoadFlag
        {
            set { this._firstLoadFlag = value; }
            get { return this._firstLoadFlag; }
        }

    #endregion

    #region RoutedCommand

    /// <summary>Ok処理</summary>
    public static readonly RoutedCommand Ok = new RoutedCommand("Ok", typeof(B010_003_InputFolderName));

        /// <summary>Cancel処理</summary>
        public static readonly RoutedCommand Cancel = new RoutedCommand("Cancel", typeof(B010_003_InputFolderName));

        #endregion

        #region Create Instance

        /// <summary>
        /// フォルダ名入力画面を表示し、入力されたフォルダ名を返します
        /// </summary>
        /// <param name="owner">親ウィンドウ</param>
        /// <param name="dobjTreeData">選択中のツリー情報</param>
        /// <param name="oldFolderNameIn">リネーム時の以前のフォルダ名</param>
        /// <returns>OK時は新しいフォルダ名、それ以外はnull</returns>
        public static string Execute(B010_001_BukenMenu owner, VmTree<VmTreeData> dobjTreeData, string oldFolderNameIn)
        {
            string returnValue = "";

            // The constructor is private, so this method is the only way to open the dialog; every
            // field below must be set before ShowDialog because the Loaded handler and the command
            // handlers read them.
            var window = new B010_003_InputFolderName();

            window.Owner = owner;
            window.selectTreeInfo = dobjTreeData;
            window.oldFolderName = oldFolderNameIn;
            // A fresh VmStringValue for each call; Loaded seeds it and binds it as DataContext, so
            // the text box edits this object and Execute reads it back afterwards.
            window.newFolderName = new VmStringValue();
            window.ShowDialog();
            // Only OkExecute sets DialogResult to true, after the server accepts; any other
            // outcome, such as Cancel, yields null.
            if (true.Equals(window.DialogResult.Value))
            {
                // OkExecute has already trimmed the end of this value, e.g. "Reports  " comes back
                // as "Reports".
                returnValue = window.newFolderName.Value;
            }
            else
            {
                returnValue = null;
            }
            return returnValue;
        }


        /// <summary>
        /// コンストラクタ、初期化を行います。
        /// </summary>
        private B010_003_InputFolderName()
        {
            this.InitializeComponent();
            // Binds Ok and Cancel to their handlers before the window is shown, so the buttons'
            // commands resolve from the first CanExecute query.
            this.initCommandBindings();
        }
        #endregion
        #region Window Loaded
        /// ウィンドウタイトルを指定して下さい
        public override void setWindowText()
        {
            this.Title = K_FN_CLIENT.Resource.Display.WIN_B010_003;
            this.folderNameLabel.Content = Display.TXT_FOLDER_NAME;
            // Caps typing at 100 characters; text set from code, such as the server's default
            // name, is not limited by MaxLength.
            this.folderName.MaxLength = 100;

            this.ok.Content = K_FN_CLIENT.Resource.Display.BTN_OK;
            this.cancel.Content = K_FN_CLIENT.Resource.Display.BTN_CANCEL;

            // Passes the connection info's reference-mode flag to the base window.
            this.SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }

        /// <summary>
        ///ウィンドウの初期化時に発生するイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            var httpInstance = KHttpClient.Instance;

            //データ取得
            string parentPath = oldFolderName;
            // A blank previous name means create mode; only then is the server asked for a default
            // name for the selected folder path.
            if (true.Equals(String.IsNullOrWhiteSpace(parentPath)))
            {
                var response = await httpInstance.SendAbsoluteRequestAsync<string>("B010_InputFolderName.svc/GetDefaultFolderName", this.selectTreeInfo.Tree.FolderPath);
                // The default is used as-is as the starting text; a rename instead starts from the
                // previous name.
                parentPath = ServiceUtility.GetResponseObject<string>(response);
            }

            //初期データ設定
            this.newFolderName.Value = parentPath;
            // The value is assigned before DataContext is set, so the binding shows the seeded
            // text as soon as it attaches.
            this.folderName.Focus();

            //値のBIND
            this.DataContext = this.newFolderName;

        }

    #endregion

    #region execute

    /// <summary>
    /// コマンドとメソッドの紐づけ
    /// </summary>
    private void initCommandBindings()
        {
            // OK also gets a CanExecute handler, which WPF re-queries as input changes; Cancel has
            // none and is always enabled.
            this.CommandBindings.Add(new CommandBinding(Ok, this.OkExecute, this.OkCanExecute));
            this.CommandBindings.Add(new CommandBinding(Cancel, this.CancelExecute));
        }

        /// <summary>
        /// Ok処理の実行可否を制御
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベント</param>
        private void OkCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // Create mode, first query: enable OK once regardless of the text and set the flag so
            // later queries fall through to the checks below.
            if (false.Equals(this.firstLoadFlag) && String.IsNullOrWhiteSpace(this.oldFolderName))
            {
                //ウインドウロード時実行不可にしてしまう条件 + 新規登録 は押下不可としない
                e.CanExecute = true;
                this.firstLoadFlag = true;
            }
            else if(true.Equals(string.IsNullOrWhiteSpace(this.newFolderName.Value)))
            {
                //空白はOKできない
                e.CanExecute = false;
            }
            else if (false.Equals(String.IsNullOrWhiteSpace(this.oldFolderName)) && this.newFolderName.Value.TrimEnd() == this.oldFolderName.TrimEnd())
            {
                //リネーム時の以前のフォルダ名と同一名の場合は非活性
                e.CanExecute = false;
            }
            else
            {
                // Reached for a non-blank name that, in rename mode, differs from the old name
                // after trimming trailing whitespace; e.g. with old name "Docs", typing "Docs " is
                // disabled by the branch above while "Docs2" lands here.
                e.CanExecute = true;
            }
        }

        /// <summary>
        /// Ok処理を実行するメソッド
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベント</param>
        async private void OkExecute(object sender, ExecutedRoutedEventArgs e)
        {
            // IsEnabled stays false across the awaits so a second press cannot start another
            // request; the finally restores it on every return path.
            try
            {
                //連続で押した場合の対策
                this.IsEnabled = false;

                var httpInstance = KHttpClient.Instance;
                var ret = -1;

                string newFolderNameValue = "";

                //----改行コード対応
                if (false.Equals(String.IsNullOrWhiteSpace(this.newFolderName.Value)))
                {
                    // Only trailing whitespace such as a final line break is removed; leading
                    // spaces stay, and a blank value becomes "".
                    newFolderNameValue = this.newFolderName.Value.TrimEnd();
                }
                // Writing back updates the bound text box, and this is the value Execute returns.
                this.newFolderName.Value = newFolderNameValue;


                //----フォルダ名に禁止文字の入力されていないかチェック
                if (false.Equals(String.IsNullOrWhiteSpace(this.newFolderName.Value)))
                {
                    foreach (var c in this.newFolderName.Value)
                    {
                        // Any character found in FOLDER_NAME_NG_CHAR, including '.' and '_',
                        // rejects the whole name; the first offending character is shown in the
                        // message.
                        if (-1 != FOLDER_NAME_NG_CHAR.IndexOf(c))
                        {
                            MessageBox.Show(this, string.Format(K_FN_CLIENT.Resource.Message.EB010_025, c), Display.WIN_B010_003, MessageBoxButton.OK, MessageBoxImage.Warning);
                            // Returns with the dialog still open; the finally re-enables it for
                            // editing.
                            return;
                        }
                    }
                }

                //----フォルダ作成or変更
                if (true.Equals(String.IsNullOrWhiteSpace(this.oldFolderName)))
                {
                    // Create mode: the new folder path is the selected tree folder path with the
                    // name appended by Path.Combine.
                    string folderPath = Path.Combine(this.selectTreeInfo.Tree.FolderPath, this.newFolderName.Value);

                    var response = await httpInstance.SendAbsoluteRequestAsync<string>("B010_InputFolderName.svc/CreateFolder", folderPath);
                    var status = ServiceUtility.GetStatus(response);

                    // The status text is parsed by name into the B010_CREATE_FOLDER enum; a
                    // SUCCESS_ERR status keeps the dialog open after any message.
                    if (ServiceStatusConstant.B010_CREATE_FOLDER.SUCCESS_ERR == (ServiceStatusConstant.B010_CREATE_FOLDER)Enum.Parse(typeof(ServiceStatusConstant.B010_CREATE_FOLDER), status))
                    {
                        ret = ServiceUtility.GetResponseObject<int>(response);
                        // Result code 1 shows a warning naming the folder, 2 shows a fixed error
                        // message, and any other code returns without a message.
                        if (1 == ret)
                        {
                            MessageBox.Show(this, string.Format(K_FN_CLIENT.Resource.Message.WB010_020, this.newFolderName.Value), Display.WIN_B010_003, MessageBoxButton.OK, MessageBoxImage.Warning);
                        }
                        else if (2 == ret)
                        {
                            MessageBox.Show(this, K_FN_CLIENT.Resource.Message.EB010_028, Display.WIN_B010_003, MessageBoxButton.OK, MessageBoxImage.Warning);
                        }
                        return;
                    }
                    
                    // Setting DialogResult closes the modal window and makes ShowDialog in Execute
                    // return.
                    this.DialogResult = true;
                }
                else
                {
                    IList<string> pathList = new List<string>();

                    // Rename sends a two-item list in this order: the selected tree folder path,
                    // then the new name.
                    pathList.Add(this.selectTreeInfo.Tree.FolderPath);
                    pathList.Add(this.newFolderName.Value);

                    var response = await httpInstance.SendAbsoluteRequestAsync("B010_InputFolderName.svc/RenameFolder", pathList);
                    var status = ServiceUtility.GetStatus(response);

                    // Same status enum and result codes as the creation branch, with the same
                    // messages.
                    if (ServiceStatusConstant.B010_CREATE_FOLDER.SUCCESS_ERR == (ServiceStatusConstant.B010_CREATE_FOLDER)Enum.Parse(typeof(ServiceStatusConstant.B010_CREATE_FOLDER), status))
                    {
                        ret = ServiceUtility.GetResponseObject<int>(response);
                        if (1 == ret)
                        {
                            MessageBox.Show(this, string.Format(K_FN_CLIENT.Resource.Message.WB010_020, this.newFolderName.Value), Display.WIN_B010_003, MessageBoxButton.OK, MessageBoxImage.Warning);
                        }
                        else if (2 == ret)
                        {
                            MessageBox.Show(this, K_FN_CLIENT.Resource.Message.EB010_028, Display.WIN_B010_003, MessageBoxButton.OK, MessageBoxImage.Warning);
                        }
                        return;
                    }

                    this.DialogResult = true;
                }
            }
            finally
            {
                // Also runs after the early returns for a forbidden character or a server-side
                // refusal.
                this.IsEnabled = true;
            }
        }

        /// <summary>
        /// Cancel処理を実行するメソッド
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベント</param>
        private void CancelExecute(object sender, RoutedEventArgs e)
        {
            // Closes the dialog with false, so Execute returns null.
            this.DialogResult = false;
        }

    #endregion

    }
}
