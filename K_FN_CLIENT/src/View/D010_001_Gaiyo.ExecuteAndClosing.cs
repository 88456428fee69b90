/*
 * Opens the summary window only after an exclusion-lock check allows it, loads its data, and shows
 * three import buttons when the login is a common login. The lock result decides whether the
 * caller gets a window or null. Once open, the window keeps requests in order in two ways: closing
 * waits for its shutdown step to succeed, and master-name requests from child tabs are passed on
 * to the process menu. Two helpers fetch the usage and structure masters from the web service.
 */
#region using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using IG_CLIENT_CUSTOM;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using PRINELIX.Constant;
using PRINELIX.Utility;
using BRATEFEN.Utility;
#endregion using

namespace K_FN_CLIENT.View {

    /// <summary>
    /// 概要画面
    /// </summary>
    public partial class D010_001_Gaiyo : KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster {

        /// <summary>Gets the build.</summary>
        public static async Task<D010_001_Gaiyo> Execute(C010_001_ProcessMenu processMenu) {
            // 手配制御
            var haitaJoho = await Exclusion(FnCommonConstant.LOCK_KBN.SHOSAISEKKEI);

            // 手配されていたら帰る
            if (haitaJoho == null || haitaJoho.Status == null || haitaJoho.Status == 3) {
                // A null result, a null status or status 3 all end here with the same generic
                // warning, so a failed lock query never opens the window.
                MessageBox.Show(processMenu, Message.IZ999_015,
                    Display.WIN_D010_001, MessageBoxButton.OK, MessageBoxImage.Warning);
                return null;
            }

            // 本登録使用のステータス出力
            if (haitaJoho.Status == 1) {
                // Status 1 means the record is held under formal registration; the holder's user
                // name is put into the message.
                MessageBox.Show(processMenu, string.Format(
                    Message.IZ999_009, haitaJoho.UserName), Display.WIN_D010_001,
                    MessageBoxButton.OK, MessageBoxImage.Warning);
                return null;
            }

            // 見積使用のステータス出力
            if (haitaJoho.Status == 2) {
                MessageBox.Show(processMenu, string.Format(
                    Message.IZ999_010, haitaJoho.UserName),
                    Display.WIN_D010_001, MessageBoxButton.OK, MessageBoxImage.Warning);
                return null;
            }

            // The process menu is stored on the window, so that later master requests can be sent
            // back to it.
            var window = new D010_001_Gaiyo { processMenu = processMenu };
            // 処理成功したら
            if (await window.loadViewData()) {
                // The three import buttons are shown only for a common login; otherwise they keep
                // the visibility set in the markup.
                if (SOLREMEX.DataObject.DObject.DObjClientUserInfo.Instance.KyotsuLoginFlg) {
                    window.RCGaiyoTorikomi.Content = Display.BTN_RC_GAIYO_TORIKOMI;
                    window.CPGaiyoTorikomi.Content = Display.BTN_CP_GAIYO_TORIKOMI;
                    window.ESGaiyoTorikomi.Content = Display.BTN_ES_GAIYO_TORIKOMI;
                    window.RCGaiyoTorikomi.Visibility = Visibility.Visible;
                    window.CPGaiyoTorikomi.Visibility = Visibility.Visible;
                    window.ESGaiyoTorikomi.Visibility = Visibility.Visible;
                }
                window.Show();
                return window;
            }

            // When loading fails, the warning comes first, and then onExecuteFail clears the view
            // model before null is returned.
            MessageBox.Show(
                processMenu, Message.EZ999_001, Display.WIN_D010_001, MessageBoxButton.OK, MessageBoxImage.Warning);

            // 処理エラーだった場合はVMを削除
            await window.onExecuteFail();

            return null;
        }

        #region 手配制御


        #endregion 手配制御

        /// <summary>
        /// Window closing イベント (KXamRibbonWindow) :
        /// Window が閉じられる前に発生する イベント。
        /// 終了処理が成功した場合のみ閉じる。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">窓を閉じる際の動作を指定するための引数</param>
        private async void KXamRibbonWindow_Closing(object sender, CancelEventArgs e) {
            // The event is cancelled before the await because the handler is async void and WPF
            // reads Cancel as soon as it returns. When shutdown succeeds, calling Close again
            // re-enters this handler with canClosing true, so the second close goes through.
            if (!this.canClosing) {
                e.Cancel = true;
                this.canClosing = await this.onWindowClosing();
                if (this.canClosing) {
                    this.Close();
                }
            }
        }


        /// <summary>
        /// Both handlers are removed first, so this Close skips the shutdown check and the Closed
        /// handling. The lock call for bulk import runs before the window closes.
        /// </summary>
        private async Task OnExceptionErrorRibbonButtonClick(object sender, RoutedEventArgs e) {
            this.Closing -= this.KXamRibbonWindow_Closing;
            this.Closed -= this.KXamRibbonWindow_Closed;
            await Exclusion(FnCommonConstant.LOCK_KBN.IKKATSU_TORIKOMI);
            this.Close();
        }

        public async void MeishoMasterRequestFromChild(FnCommonConstant.MASTER_SHUBETSU? shubetsu, FnCommonConstant.YOBIDASHI_MODE mode, int? viewsNum) {
            // The kind passed in is kept unless the selected tab overrides it. A null kind with
            // neither override tab selected sends nothing.
            FnCommonConstant.MASTER_SHUBETSU? requestShubetsu = shubetsu;

            // 7(仕上区分設定）、4(型式設定）の場合はこちらへリクエストを飛ばす
            if (this.tabControl.SelectedItem == this.tabItemShiageKubunSetei) {
                // The finish-category and type-setting tabs always ask for their own master kind,
                // whatever the child sent.
                requestShubetsu = FnCommonConstant.MASTER_SHUBETSU.SHIAGE_KBN;
            }

            if (this.tabControl.SelectedItem == this.tabItemTypeSetei) {
                requestShubetsu = FnCommonConstant.MASTER_SHUBETSU.KATASHIKI;
            }

            // 複数parentができないからここで一元管理
            if (requestShubetsu != null) {
                // Every child's request goes through the one process menu, together with the
                // caller's mode and view count.
                await this.processMenu.MeishoMasterRequest(requestShubetsu.Value,
                     mode, viewsNum);
                return;
            }

            return;
        }

        /// <summary>
        ///  用途マスタ検索を要求
        ///  コールバック処理
        /// </summary>
        private async Task<IEnumerable<UdtMstYotoInf>> getYotoInf() {
            var httpClient = KHttpClient.Instance;
            // The property query is sent as the request body, so the masters come back scoped to
            // the current property.
            var response = await httpClient.SendAbsoluteRequestAsync("D010_Gaiyo.svc/GetYotoMaster", this.wsQueryBukenBase);
            var status = ServiceUtility.GetStatus(response);
            // Any status other than OK gives null rather than an exception, so callers must check
            // for null.
            if (status.ToEnum<ServiceStatusConstant.D010_GET_YOTO_MASTER>() != ServiceStatusConstant.D010_GET_YOTO_MASTER.OK) {
                return null;
            }
            return ServiceUtility.GetResponseObject<IEnumerable<UdtMstYotoInf>>(response);
        }

        /// <summary>
        ///  構造区分検索を要求
        ///  コールバック処理
        /// </summary>
        private async Task<IEnumerable<UdtMstKozoInf>> kozoKubunSearchRequest() {
            var httpClient = KHttpClient.Instance;
            var response = await httpClient.SendAbsoluteRequestAsync("D010_Gaiyo.svc/GetKozoKbnMaster", this.wsQueryBukenBase);
            var status = ServiceUtility.GetStatus(response);
            // This follows the same pattern as the usage master: a non-OK status gives null, and
            // OK gives the deserialized list.
            if (status.ToEnum<ServiceStatusConstant.D010_GET_KOZO_KBN_MASTER>() != ServiceStatusConstant.D010_GET_KOZO_KBN_MASTER.OK) {
                return null;
            }
            return ServiceUtility.GetResponseObject<IEnumerable<UdtMstKozoInf>>(response);
        }

    }
}
