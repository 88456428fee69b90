/*
 * Modal dialog where the user picks two ordering options for the Tategu list and asks a web
 * service to apply them. Execute is the only way to open it, because the constructor is private.
 * It shows the window modally and returns its DialogResult. The Execute click handler builds a
 * WsTateguSortCondition request from the signed-in user's info and the two radio-button choices,
 * then awaits the service call. It closes the window with true only when the returned status
 * parses to SUCCESS. Any other status, or Cancel, closes it with false.
 */
using System;
using System.Windows;

using IG_CLIENT_CUSTOM;
using RALVELOR;
using BRATEFEN.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.WebService;
using PRINELIX.Utility;

namespace K_FN_CLIENT.View
{
    /// -----------------------------------------------------
    /// <summary>
    ///     建具リストソート条件画面
    /// </summary>
    /// -----------------------------------------------------
    public partial class F010_010_TateguSortCondition : KXamRibbonWindow
    {
        #region const変数
        /// <summary>集計優先(仕上-内外)</summary>
        private const int SHIAGE_NAIGAI = 1;
        /// <summary>集計優先(内外-仕上)</summary>
        private const int NAIGAI_SHIAGE = 2;
        /// <summary>タイプ優先(階-タイプ)</summary>
        private const int BRIMENIX_TYPE = 1;
        /// <summary>タイプ優先(タイプ-階)</summary>
        private const int TYPE_BRIMENIX = 2;
        #endregion

        #region コンストラクタ
        /// -----------------------------------------------------
        /// <summary>
        ///     画面表示
        ///</summary>
        /// <param name="owner">オーナー</param>
        /// <returns>DialogResult(true:実行成功｜false：キャンセル・エラー発生)</returns>
        /// -----------------------------------------------------
        public static bool Execute(Window owner)
        {
            // ShowDialog blocks until one of the click handlers sets DialogResult, which also
            // closes the window.
            F010_010_TateguSortCondition win = new F010_010_TateguSortCondition();
            win.Owner = owner;
            win.ShowDialog();
            return win.DialogResult.Value;
        }

        /// -----------------------------------------------------
        /// <summary>
        ///     コンストラクタ
        ///</summary>
        /// ----------------------------------------------------- 
        private F010_010_TateguSortCondition()
        {
            // Builds the controls declared in the XAML, which setWindowText then labels.
            InitializeComponent();
        }
        #endregion

        #region イベント
        #region 画面情報表示
        /// -----------------------------------------------------
        /// <summary>
        ///     画面情報表示
        /// </summary>
        /// -----------------------------------------------------
        public override void setWindowText()
        {
            // Every caption comes from the Display resources, so the screen text is set here
            // rather than in the XAML.
            this.Title = K_FN_CLIENT.Resource.Display.WIN_F010_010;
            this.sortExecuteTitle.Content = K_FN_CLIENT.Resource.Display.TXT_SORT_TATEGULIST;
            this.selectShiageNaigaiKamokuShukei.Content = K_FN_CLIENT.Resource.Display.TXT_TATEGULIST_SORT2;
            this.selectNaigaiShiageKamokuShukei.Content = K_FN_CLIENT.Resource.Display.TXT_TATEGULIST_SORT1;
            this.selectkaiType.Content = K_FN_CLIENT.Resource.Display.TXT_BRIMENIX_TYPE;
            this.selectTypeBrimenix.Content = K_FN_CLIENT.Resource.Display.TXT_TYPE_BRIMENIX;
            this.doExecute.Content = K_FN_CLIENT.Resource.Display.BTN_JIKO;
            this.doCancel.Content = K_FN_CLIENT.Resource.Display.BTN_CANCEL;
            // Passes the client's reference-mode flag to the base window.
            base.SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }
        #endregion

        #region 実行ボタン押下
        /// -----------------------------------------------------
        /// <summary>
        ///     実行ボタン押下
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント</param>
        /// -----------------------------------------------------
        private async void doExecute_Click(object sender, RoutedEventArgs e)
        {
            // 通信用インスタンス生成
            WsTateguSortCondition ws = new WsTateguSortCondition();

            // データベース使用インスタンス
            ws.DBConnection = DObjClientUserInfo.Instance.DBConnection;

            // 入力者をユーザ名で追加
            ws.SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM;

            // 物件名を追加
            ws.BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM;

            // 集計優先順
            if (selectShiageNaigaiKamokuShukei.IsChecked == true)
            {
                // Only an explicit true selects code 1, so an unchecked or null (indeterminate)
                // state falls through to code 2. For example, IsChecked == null gives SortJokenKbn
                // = 2.
                ws.SortJokenKbn = SHIAGE_NAIGAI;
            }
            else
            {
                ws.SortJokenKbn = NAIGAI_SHIAGE;
            }

            // タイプ優先順
            if (selectkaiType.IsChecked == true)
            {
                // Follows the same rule as above: only a checked selectkaiType gives code 1, and
                // every other state gives code 2.
                ws.TypeBetsuKbn = BRIMENIX_TYPE;
            }
            else
            {
                ws.TypeBetsuKbn = TYPE_BRIMENIX;
            }

            // 通信先ディレクトリは絶対パス
            KHttpClient httpCilent = KHttpClient.Instance;
            // The handler is async void, so the UI thread stays free while the request runs and
            // the dialog stays open until the response arrives. The path is sent as an absolute
            // request.
            var response = await httpCilent.SendAbsoluteRequestAsync("F010_TateguSort.svc/ExecuteSortingTateguList",
                                                                     ws);

            // Reads the status string from the response and compares it against the
            // EXECUTE_SORTING_TATEGU_LIST enum.
            string status = ServiceUtility.GetStatus(response);

            // 通信に失敗した場合は処理終了
            if (EnumExtensions.ToEnum<ServiceStatusConstant.EXECUTE_SORTING_TATEGU_LIST>(status) !=
                ServiceStatusConstant.EXECUTE_SORTING_TATEGU_LIST.SUCCESS)
            {
                // Warns with this window as owner and its title as caption before closing.
                MessageBox.Show(this,
                                K_FN_CLIENT.Resource.Message.EF010_005, Title,
                                MessageBoxButton.OK, MessageBoxImage.Warning);

                // Setting DialogResult ends ShowDialog, so Execute returns false to the caller.
                this.DialogResult = false;
                return;
            }

            // Reached only when the status is SUCCESS, so Execute returns true.
            this.DialogResult = true;
            return;
        }
        #endregion

        #region キャンセルボタン押下
        /// -----------------------------------------------------
        /// <summary>
        ///     キャンセルボタン押下
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント</param>
        /// -----------------------------------------------------
        private void doCancel_Click(object sender, RoutedEventArgs e)
        {
            // Closes without sending any request, so Execute returns false.
            this.DialogResult = false;
        }
        #endregion
        #endregion
    }
}
