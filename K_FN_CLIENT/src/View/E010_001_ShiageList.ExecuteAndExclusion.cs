/*
 * Opens the shiage list window as a modal dialog and runs the exclusive-lock check that goes with
 * it. Execute builds the window, copies the call parameters onto it, runs commonExecute for setup,
 * then loads list data only when both a bui code and a shiage code were given, and finally shows
 * the dialog. Setup or name-check failures close the window with its closing handlers detached and
 * return false. Exclusion works without a window: it picks an exclusion kind from the caller kind,
 * asks ExclusionUtility for a lock status, and warns the user for statuses 1, 2 and 3 before
 * returning that status.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Editors.Events;
using Infragistics.Windows.Controls;
using Infragistics.Windows.Ribbon;
using IG_CLIENT_CUSTOM;
using RALVELOR;
using BRATEFEN;
using TORLEFEN;
using SOLREMEX;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using K_FN_CLIENT.Resource;
using SOLREMEX.Utility;
using K_FN_CLIENT.Utility;
using SOLRADOR;
using GrapeCity.Win.MultiRow;
using JALNOLIO;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using PRINELIX;
using K_FN_CLIENT.View;
using GALBELOR;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// E010_001_ShiageList.xaml の相互作用ロジック
    /// </summary>
    public partial class E010_001_ShiageList : KXamRibbonWindow, IReceivableFromParent
    {
        #region ロード処理

        /// <summary>
        /// 施工一覧TOP画面の表示
        /// </summary>
        /// <param name="callKbn">呼出元区分</param>
        /// <param name="processMenu">処理メニュー</param>
        /// <param name="buibestuShiageListParam">施工一覧用のパラメータ</param>
        /// <returns></returns>
        public static async Task<bool?> Execute(FnCommonConstant.CALL_KBN callKbn, C010_001_ProcessMenu processMenu, WsBuibestuShiageListParam buibestuShiageListParam)
        {
            E010_001_ShiageList w = new E010_001_ShiageList();

            w.paramCallKbn = callKbn;
            // A BuiCdKbn of 0 is stored as null, meaning no bui; for example 0 becomes null and 5
            // stays 5. A null here later skips the data-loading branch.
            w.paramBuiCd = buibestuShiageListParam.BuiCdKbn == 0 ? (int?)null : buibestuShiageListParam.BuiCdKbn;
            // The code is stored trimmed, and a null code stays null.
            w.paramShiageCd = buibestuShiageListParam.ShiageCd == null ? null : buibestuShiageListParam.ShiageCd.Trim();
            w.paramProcessMenu = processMenu;
            w.paramBuibestuShiageListParam = buibestuShiageListParam;

            // The view model is read from DataContext, so it must already exist once the window is
            // constructed; the window starts read-only with exclusion checking on.
            w.vmShiageList = (VmShiageList)w.DataContext;
            w.vmShiageList.AllowEdit = false;   // 編集不可
            w.vmShiageList.DispExclusionFlg = true; // 排他判定を行う
            w.vmShiageList.EditModeFlg = true;

            // 引き継ぎ文字列情報を現在の物件情報に変更する
            w.QueryBukenBase = new WsQueryBukenBase()
            {
                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM
            };

            // 初期化処理
            bool result = await w.commonExecute(w);

            // When commonExecute returns false it has already closed the window through
            // failOnExecute.
            if (!result) 
            {
                // 対象データ無し

                return false;
            }

            // Loading needs both a bui code and a non-empty shiage code; otherwise the dialog
            // opens with no data loaded and editing left off.
            if (w.paramBuiCd.HasValue && !string.IsNullOrEmpty(w.paramShiageCd))
            {
                try
                {
                    // 対象データ有り

                    // 施工一覧情報の取得
                    bool? readShiageListInf = await w.fillAsync();

                    // fillAsync returns bool?, and only an explicit false takes this path; a null
                    // result carries on to ReloadShiageList.
                    if (readShiageListInf == false)
                    {
                        // 名称マスタ不正

                        await w.failOnExecute();
                        return false;
                    }

                    w.ReloadShiageList(w.paramShiageCd);
                }
                catch (Exception)
                {
                    // 読込み失敗

                    w.clearData();
                    // On an exception the window is not closed here: its data is cleared, an error
                    // is shown, and false is returned.
                    w.showErrorMessage();
                    return false;
                }

                // 編集不可から編集可にする
                w.shiageListGrid.IsEnabled = true;
                // Editing is switched on only after a successful load, together with enabling the
                // grid.
                w.vmShiageList.AllowEdit = true;

                // 施工一覧TOP画面の表示
                w.onShowDialog();

                // ShowDialog blocks until the window closes, and its result becomes the result of
                // Execute.
                return w.ShowDialog();
            }
            else
            {
                // 対象データ無し

                // 施工一覧TOP画面の表示
                w.onShowDialog();

                return w.ShowDialog();
            }
        }

        /// <summary>
        /// 起動失敗時の後処理（画面を閉じる）
        /// </summary>
        private async Task failOnExecute()
        {
            // Detaching both handlers before Close stops the window's own closing and closed
            // handlers from running for a window that never finished starting.
            this.Closing -= this.KXamRibbonWindow_Closing;
            this.Closed -= this.KXamRibbonWindow_Closed;
            this.Close();
            // Nothing here awaits real work; the completed task only lets the method keep its
            // async signature.
            await Task.CompletedTask;
        }

        /// <summary>
        /// 施工一覧TOP画面(初期化処理)
        /// </summary>
        private async Task<bool> commonExecute(E010_001_ShiageList window)
        {
            window.initialStartupFlg = true;

            window.vmShiageList.LoginUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM;

            //Gridの列情報を工程版数マスターに合わせて読み取る

            if (! await window.ReadShiageListData(false))
            {
                // If the list data cannot be read, the window is closed and setup stops before any
                // grid or component setup runs.
                await window.failOnExecute();

                return false;
            }

            //サブ項目部分の項目表示
            if (!string.IsNullOrEmpty(window.QueryBukenBase.BukenName))
            {
                // Sub-item columns are added only when the selected buken's name, copied in
                // Execute, is non-empty.
                window.saimokuAddColumn();
            }

            if (window.paramBuiCd.HasValue)
            {
                window.vmShiageList.intBuiCdKbn = window.paramBuiCd;
            }
            else
            {
                // With no bui code the combo box is cleared to show no selection.
                window.cmbBui.SelectedIndex = -1;
            }
            window.vmShiageList.ShiageCode = window.paramShiageCd == null ? null : window.paramShiageCd.Trim();

            // 管理情報の初期化
            window.initializeGridManagementData();

            // データコンテキストの初期化
            window.initializeDataContext();

            // コンポーネントの設定
            window.settingComponent();

            // ショートカットキー登録
            this.registShortCutKey();

            // Columnのコンフィグファイル読み込み
            window.loadColumnConfig(true);

            // 非表示対象カラム調整
            if (window.paramCallKbn != (FnCommonConstant.CALL_KBN.CONFIGURATOR_IMPORT) 
                && window.paramCallKbn != (FnCommonConstant.CALL_KBN.FIX_IMPORT))
            {
                // The commands set up here are skipped for the two import caller kinds.
                window.settingLandaniaCommands();
            }

            return true;
        }
        #endregion

        #region 排他制御

        /// <summary>
        /// 排他制御
        /// </summary>
        /// <param name="callKbn">呼出元区分</param>
        /// <param name="lockKbn"></param>
        /// <returns></returns>
        public static async Task<UdtHaitaStatus> Exclusion(FnCommonConstant.CALL_KBN callKbn, FnCommonConstant.LOCK_KBN lockKbn)
        {
            FnCommonConstant.EXCUSION_KBN excusionKbn;

            // A CONFIGURATOR_IMPORT caller locks under SHIIDE_TSUUHAN; every other caller locks
            // under SHIAGE_ICHIRAN.
            if (callKbn == FnCommonConstant.CALL_KBN.CONFIGURATOR_IMPORT) 
            { 
                excusionKbn = FnCommonConstant.EXCUSION_KBN.SHIIDE_TSUUHAN;
            }
            else
            {
                excusionKbn = FnCommonConstant.EXCUSION_KBN.SHIAGE_ICHIRAN;
            }

            var dObjClientUserInfo = DObjClientUserInfo.Instance;

            // SelectedBuken may be null, in which case a null buken name is passed on.
            UdtHaitaStatus udtHaitaStatus = await ExclusionUtility.ExclusionControl(
                excusionKbn,
                dObjClientUserInfo.SystemUserInfo.USER_NM,
                dObjClientUserInfo.SelectedBuken?.BUKEN_NM,
                lockKbn);

            // メッセージ文言を設定
            string message = string.Empty;

            // If the status object is null, no case matches, the message stays empty, and null is
            // returned.
            switch (udtHaitaStatus?.Status)
            {
                case 3: // 入力チェック無し
                    // Status 3 picks a different message depending on whether a lock or an unlock
                    // was requested.
                    string mes = (lockKbn == FnCommonConstant.LOCK_KBN.LOCK) ? Message.EZ999_015 : Message.EZ999_016;
                    message = mes;
                    break;

                case 1: // 他ユーザにより排他ロック中
                    // The name of the user who holds the lock is put into the message.
                    message = string.Format(Message.IZ999_009, udtHaitaStatus.UserName);
                    break;

                case 2: // 他顧客情報物件にアクセス中
                    message = string.Format(Message.IZ999_010, udtHaitaStatus.UserName);
                    break;
            }

            // Any other status, including null, shows nothing.
            if (!string.IsNullOrEmpty(message))
            {
                // メッセージ表示
                MessageBox.Show(
                    message,
                    Display.WIN_E010_001,
                    MessageBoxButton.OK,
                    MessageBoxImage.Warning);
            }

            // The caller gets the raw status and decides whether to proceed; any warning has
            // already been shown.
            return udtHaitaStatus;
        }
        #endregion

        #region 画面クローズ


        #endregion
    }
}
