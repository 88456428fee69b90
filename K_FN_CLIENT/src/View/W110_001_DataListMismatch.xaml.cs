/*
 * Runs a modal dialog that imports property management information from a folder through a web
 * service, guarded by a server-side exclusive lock. Execute takes the lock, builds and positions
 * the window, and blocks on ShowDialog. The OK handler sends the import request and closes the
 * dialog through DialogResult. The Closing handler saves the window position and releases the
 * lock. callHaiaControl both takes and releases the lock and tells the user about any conflict or
 * failure, so the lock is held for the whole time the dialog is open.
 */
using K_FN_CLIENT.Utility;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.WebService;
using BRATEFEN.Utility;
using ZENRARIA.Utility;
using RALVELOR;
using IG_CLIENT_CUSTOM;
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// W110_001_DataListMismatch.xaml の相互作用ロジック
    /// </summary>
    public partial class W110_001_DataListMismatch : KXamRibbonWindow
    {
        /// <summary>
        /// Folder chosen by the caller, sent unchanged to the service as SelectBukenFolder.
        /// </summary>
        private string bukenFolderPath { get; set; }

        /// <summary>
        /// Private, so the window can only be built through Execute, which takes the lock first.
        /// </summary>
        private W110_001_DataListMismatch()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 物件管理情報取込み窓を起動する
        /// </summary>
        /// <param name="owner">オーナーウィンドウ</param>
        /// <param name="folderPath">対象物件管理情報ファイルのフォルダパス</param>
        /// <returns>取込み結果</returns>
        public static async Task<bool> Execute(Window owner, string folderPath)
        {
            // 排他制御(HAITA_FLGテーブルON)処理
            if (!await callHaiaControl(FnCommonConstant.LOCK_KBN.ON))
            {
                // The lock was not obtained and callHaiaControl has already shown why, so the
                // dialog is never opened and there is nothing to release.
                return false;
            }

            W110_001_DataListMismatch w110_001_DataListMismatch = new W110_001_DataListMismatch();
            w110_001_DataListMismatch.bukenFolderPath = folderPath;

            // ウィンドウの位置の設定を定する
            double? left = ConfigUtility.SafeRead<double>(CommonUtility.GetPropertyName(() => Properties.Settings.Default.W110_LEFT));
            double? top = ConfigUtility.SafeRead<double>(CommonUtility.GetPropertyName(() => Properties.Settings.Default.W110_TOP));
            // Both values must read back; if either is missing, the stored position is ignored and
            // the window is centred.
            if (left.HasValue && top.HasValue)
            {
                // 前回起動時の位置を復元
                w110_001_DataListMismatch.Left = Properties.Settings.Default.W110_LEFT;
                w110_001_DataListMismatch.Top = Properties.Settings.Default.W110_TOP;
            }
            else
            {
                // 初回起動時は、画面中央
                w110_001_DataListMismatch.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            }

            // オーナーを設定する
            w110_001_DataListMismatch.Owner = owner;
            // Blocks until the window closes; the Closing handler then saves the position and
            // starts releasing the lock.
            w110_001_DataListMismatch.ShowDialog();

            // True only when OK succeeded and the service reported that data was imported, because
            // only the OK handler sets DialogResult.
            return w110_001_DataListMismatch.DialogResult.Value;
        }

        /// <summary>
        /// Fills every caption from the resource strings; the all and current options choose
        /// between every folder and only the selected one, and current is what becomes CheckTarget.
        /// </summary>
        public override void setWindowText()
        {
            // タイトル
            Title = Resource.Display.WIN_W110_001;
            subTitle.Text = Resource.Display.TXT_W110_TITLE;
            all.Content = Resource.Display.TXT_ALL_FOLDER;
            current.Content = Resource.Display.TXT_SELECTING_FOLDER;
            ok.Content = Resource.Display.BTN_OK;
            cancel.Content = Resource.Display.BTN_CANCEL;

            // 参照モード時、ウィンドウ全体にサンショウの文字を表示する
            base.SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }

        /// <summary>
        /// OKをクリックした際W110_DataListMismatchサービスの
        /// WriteBukenKanriInfを実行し取込み処理を行う
        /// </summary>
        /// <param name="sender">ボタン</param>
        /// <param name="e">click-引数</param>
        private async void ok_Click(object sender, RoutedEventArgs e)
        {
            // ボタンの連打防止
            IsEnabled = false;
            // 物件管理情報Wsクラスをインスタンス化し値を設定する
            WsBukenKanriInf wsBukenKanriInf = new WsBukenKanriInf()
            {
                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                CheckTarget = current.IsChecked.Value,
                SelectBukenFolder = bukenFolderPath
            };

            // 物件管理ファイル取込み（サービス実行）
            var response = await KHttpClient.Instance.SendAbsoluteRequestAsync("W110_DataListMismatch.svc/WriteBukenKanriInf", wsBukenKanriInf);

            // Any status other than NORMAL shows a generic error and leaves the dialog open, so
            // the user can retry or cancel; the window is re-enabled first in both cases.
            var status = ServiceUtility.GetStatus(response);

            // ボタンの連打防止を解除する
            IsEnabled = true;

            // エラーメッセージ処理処理
            if (status.ToEnum<ServiceStatusConstant.W110_WRITE_BUKEN_KANRI_INF>() != ServiceStatusConstant.W110_WRITE_BUKEN_KANRI_INF.NORMAL)
            {
                MessageBox.Show(this, Resource.Message.EZ999_004, Resource.Display.WIN_W110_001,
                             MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
            // 正常の場合、（レスポンス取得による）メッセージ処理
            else
            {
                // The service's answer on whether anything was imported; it becomes the dialog
                // result.
                bool isImport = ServiceUtility.GetResponseObject<bool>(response);

                // After this message, setting DialogResult closes the modal window, which raises
                // Closing and so releases the lock.
                MessageBox.Show(this, Resource.Message.IW110_002, Resource.Display.WIN_W110_001,
                             MessageBoxButton.OK, MessageBoxImage.Information);

                // ウィンドウクローズ
                DialogResult = isImport;
            }
        }

        /// <summary>
        /// キャンセルをクリックしで、処理をキャンセルし、窓を閉じる
        /// </summary>
        /// <param name="sender">ボタン</param>
        /// <param name="e">click-引数</param>
        private void cancel_Click(object sender, RoutedEventArgs e)
        {
            // ウィンドウクローズ
            this.Close();
        }

        /// <summary>
        /// 窓が閉じていた際、ウィンドウの位置を保存する
        /// </summary>
        /// <param name=" sender">ウィンドウ</param>
        /// <param name="e">window-引数</param>
        private async void KXamRibbonWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // ウィンドウの位置を記録
            Properties.Settings.Default.W110_LEFT = Left;
            Properties.Settings.Default.W110_TOP = Top;
            // Saved on every close, after OK as well as after cancel, so the next Execute restores
            // this position.
            Properties.Settings.Default.Save();

            // 排他制御(HAITA_FLGテーブルOFF)処理
            await callHaiaControl(FnCommonConstant.LOCK_KBN.OFF);
        }

        /// <summary>
        /// 排他制御によるHAITA_FLGテーブルのON/OFF処理
        /// </summary>
        /// <param name=" LockKbn">テーブルのON/OFF</param>
        private static async Task<bool> callHaiaControl(FnCommonConstant.LOCK_KBN lockKbn)
        {
            // 排他制御(HAITA_FLGテーブルON/OFF)処理
            string message = null;
            MessageBoxImage messageKbn = MessageBoxImage.Exclamation;
            // The same call takes the lock (ON) or releases it (OFF) for this option, tagged with
            // the current user's name.
            var haitaStatus = await ExclusionUtility.ExclusionControl(FnCommonConstant.EXCUSION_KBN.B501_OPTION,
                                                                       DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                                                                       lockKbn: lockKbn);
            // HAITA_FLGテーブル情報がnull または　排他状況の場合、処理を行わない
            if (haitaStatus == null)
            {
                // 警告メッセージ処理
                message = lockKbn == FnCommonConstant.LOCK_KBN.ON ? Resource.Message.EZ999_015 : Resource.Message.EZ999_016;
                messageKbn = MessageBoxImage.Exclamation;
            }
            else
            {
                // CONTROLLING and TERMINATING mean the lock is already held or being released, and
                // the message names the user reported with the status. A null status or ERROR
                // gives EZ999_015 when locking and EZ999_016 when unlocking. Any other status
                // leaves message null, so the call succeeds.
                switch (haitaStatus.Status)
                {
                    case (int)FnCommonConstant.EXCUSION_STATUS.CONTROLLING:
                        message = string.Format(Resource.Message.IZ999_009, haitaStatus.UserName);
                        break;
                    case (int)FnCommonConstant.EXCUSION_STATUS.TERMINATING:
                        message = string.Format(Resource.Message.IZ999_010, haitaStatus.UserName);
                        break;
                    case (int)FnCommonConstant.EXCUSION_STATUS.ERROR:
                        // 警告メッセージ処理
                        message = lockKbn == FnCommonConstant.LOCK_KBN.ON ? Resource.Message.EZ999_015 : Resource.Message.EZ999_016;
                        messageKbn = MessageBoxImage.Exclamation;
                        break;
                    default:
                        break;
                }
            }
            // メッセージある場合、（取得レスポンスによる）メッセージ処理
            if (message != null)
            {
                // Any message makes the call fail. For example, ON answered with CONTROLLING shows
                // the holder's name and returns false, and Execute then returns false without
                // opening the window.
                MessageBox.Show(message, Resource.Display.WIN_W110_001,
                             MessageBoxButton.OK, messageKbn);
                return false;
            }
            return true;
        }

    }
}
