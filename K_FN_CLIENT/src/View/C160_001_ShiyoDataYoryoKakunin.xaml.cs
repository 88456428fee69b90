/*
 * Fetches a disk-capacity figure from a server service when the window loads and shows used space,
 * total space and usage rate in one label. The load handler sends the request through the shared
 * KHttpClient instance with the current user's DB connection. It then needs two things in turn: a
 * status that parses to DATA_READ, and a response body that deserializes to a UdtDataCapacity. If
 * either check fails, it shows the same error message and closes the window. Labels get their
 * localized text in setWindowText, and the OK button only closes the window.
 */
using IG_CLIENT_CUSTOM;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using BRATEFEN.Utility;
using System;
using System.Net.Http;
using System.Windows;

namespace K_FN_CLIENT.View {
    /// <summary>
    /// C160_001_ShiyoDataYoryoKakunin.xaml の相互作用ロジック
    /// </summary>
    public partial class C160_001_ShiyoDataYoryoKakunin : KXamRibbonWindow {
        #region コンストラクタ
        /// <summary>
        /// 使用データ量確認画面コンストラクタ
        /// </summary>
        public C160_001_ShiyoDataYoryoKakunin() {
            InitializeComponent();
        }
        #endregion

        #region メソッド
        /// <summary>
        /// 画面に表示させる単語を設定
        /// </summary>
        public override void setWindowText() {
            // タイトル
            this.Title = Resource.Display.WIN_C160_001_DATA_USE_CLORDARIA;
            // OKボタン
            this.ok.Content = Resource.Display.BTN_OK;
            // 使用データ容量
            this.shiyoDataRyo.Content = Resource.Display.TXT_SHIYO_DATA_YORYO;

            // Passes the client's reference-mode flag to the base window, after the window's own
            // texts are set.
            base.SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }
        #endregion

        #region Window Event
        /// <summary>
        /// 使用データ量確認画面のロード完了
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e) {
            //http接続クライアント取得
            KHttpClient client = KHttpClient.Instance;

            //HDD空き容量取得サービス実行
            HttpResponseMessage response = await client.SendAbsoluteRequestAsync(
                    "B010_BukenMenu.svc/ReadHDDVolume", DObjClientUserInfo.Instance.DBConnection);

            //ステータスを取得
            string status = ServiceUtility.GetStatus(response);

            //ステータスエラーの場合
            if ((ServiceStatusConstant.B010_READ_HDD_VOLUME)Enum.Parse(typeof(ServiceStatusConstant.B010_READ_HDD_VOLUME), status) != ServiceStatusConstant.B010_READ_HDD_VOLUME.DATA_READ) {
                // An unsuccessful status ends the load here, so the response body is never read.
                MessageBox.Show(Resource.Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Error);

                // Closing and returning keeps the capacity label from being filled after the error
                // box is dismissed.
                this.Close();
                return;
            }

            //Responseオブジェクト受け取り
            UdtDataCapacity hddCapacity = ServiceUtility.GetResponseObject<UdtDataCapacity>(response);
            // A DATA_READ status alone is not enough: an empty or unreadable body is treated the
            // same as a failed status.
            if (hddCapacity == null) {
                MessageBox.Show(Resource.Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Error);

                this.Close();
                return;
            }

            // Each of the three values stays null when its inputs are missing; string.Format then
            // renders a null argument as an empty string in the message.
            string usedSpace = null;
            if (hddCapacity.TOTAL_SIZE != null && hddCapacity.AVAILABLE_FREE_SPACE != null) {
                // The total minus the free value, divided by 1024 twice and shown with group
                // separators and up to two decimals. For example, 2,147,483,648 total and
                // 1,073,741,824 free give 1,073,741,824 / 1024 / 1024 = 1024, shown as "1,024".
                usedSpace = string.Format("{0:#,0.##}", ((decimal)(hddCapacity.TOTAL_SIZE - hddCapacity.AVAILABLE_FREE_SPACE) / 1024 / 1024));
            }
            string totalSpace = null;
            if (hddCapacity.TOTAL_SIZE != null) {
                // Uses the same scaling as the used value. For example, 2,147,483,648 / 1024 /
                // 1024 = 2048, shown as "2,048".
                totalSpace = string.Format("{0:#,0.##}", (decimal)hddCapacity.TOTAL_SIZE / 1024 / 1024);
            }
            string rate = null;
            // A zero total is excluded so that the percentage division below cannot throw
            // DivideByZeroException.
            if (hddCapacity.TOTAL_SIZE != null && hddCapacity.TOTAL_SIZE != 0) {
                if (hddCapacity.AVAILABLE_FREE_SPACE != null) {
                    // Percentage of the total in use, with at most one decimal. For example, total
                    // 200 and free 50 give (200 - 50) * 100 / 200 = 75, shown as "75".
                    rate = string.Format("{0:#,0.#}", (((decimal)hddCapacity.TOTAL_SIZE - (decimal)hddCapacity.AVAILABLE_FREE_SPACE) * 100 / (decimal)hddCapacity.TOTAL_SIZE));
                }
            }

            // TXT_SHIYOCHU_DATA receives the arguments in the order used, total, rate.
            this.shiyochuDataRyo.Content = string.Format(Resource.Display.TXT_SHIYOCHU_DATA, usedSpace, totalSpace, rate);
        }
        #endregion

        #region ボタンイベント
        /// <summary>
        /// OK(閉じる)ボタンクリック処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ok_Click(object sender, RoutedEventArgs e) {
            // 画面を閉じる
            this.Close();
        }
        #endregion
    }
}
