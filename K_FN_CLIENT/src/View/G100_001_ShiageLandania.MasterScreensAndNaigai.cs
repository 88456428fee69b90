/*
 * Part of a partial window class that opens its secondary screens and handles switching the
 * inside/outside category. The batch-replace window is kept in a field and reused, so a second
 * request brings the existing window, or its result window, to the front instead of opening
 * another. The settings and master-lookup methods save or sync the column configuration first and
 * reapply it only when asked to. `reloadNaigaiData` and `naigaiKubun_Checked` refresh the data
 * while the window is disabled or flagged as changing. The check handler then restores the saved
 * sort order on the room list and resets the pinned rows.
 */
#region Using ステートメント

using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Threading;
using IG_CLIENT_CUSTOM;
using GALBELOR.Constant;
using K_FN_CLIENT.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.ViewEnum;
using SOLREMEX.DataObject.WebService;
using System.Net.Http;
using GrapeCity.Win.MultiRow;
using BRATEFEN.Utility;
using static SOLREMEX.Constant.FnCommonConstant;

#endregion

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G10-001_仕上ひろい画面を管理します。
    /// </summary>
    public partial class G100_001_ShiageLandania : KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        /// <summary>
        /// 建具記号の一括置き換え画面を表示します
        /// </summary>
        public async void tateguKigoReplaceShow()
        {
            // A non-null field means the replace window is already open, so it is reused and no
            // second instance is created.
            if (tateguKigoReplace != null) {
                // When the replace window has an open result window, that window gets focus
                // instead of the replace window itself.
                if (tateguKigoReplace.resultWindow != null) {
                    // A minimized window is restored to Normal with a single border before
                    // activation; otherwise Activate alone would leave it minimized.
                    if (tateguKigoReplace.resultWindow.WindowState == WindowState.Minimized) {
                        tateguKigoReplace.resultWindow.WindowState = WindowState.Normal;
                        tateguKigoReplace.resultWindow.WindowStyle = WindowStyle.SingleBorderWindow;
                    }
                    tateguKigoReplace.resultWindow.Activate();
                    tateguKigoReplace.resultWindow.Focus();
                    return;
                }
                if (tateguKigoReplace.WindowState == WindowState.Minimized) {
                    tateguKigoReplace.WindowState = WindowState.Normal;
                    tateguKigoReplace.WindowStyle = WindowStyle.SingleBorderWindow;
                }
                tateguKigoReplace.Activate();
                tateguKigoReplace.Focus();
                return;
            }
            // The window is stored so later calls can find it. The three callbacks let the replace
            // window report room moves, its closing and received replace data back to this screen.
            tateguKigoReplace = await C100_001_TateguKigoBatchReplace.Execute(this, MoveRoomInfoNotification,
                C100ColsedNotification,
                ReplaceDataReceivedNotification);
        }

        /// <summary>
        /// 設定画面を表示し、設定が変更された場合は再読込する。
        /// </summary>
        /// <returns></returns>
        public async void OpenGlobalSetting()
        {
            // The current column layout is synced and saved before the settings dialog opens, so
            // any reload afterwards starts from the state the user left.
            synchronizedToColumnConfig(displayModeSetting, false);
            saveConfig(G100_SAVE_CONFIG_TYPE.Close);
            // The second argument is true only when the saved inside/outside category is S. The
            // returned flag says whether the settings changed and need reloading.
            var reload = await Z660_001_SettingGamen.Execute(this, GAMEN_SETTING_TYPE.SHIAGEHIROI,
                vmShiageLandania.NaigaiKbnSave == G100_NAIGAI_KBN.S);
            if (reload)
            {
                // Colors are reloaded first, then the column config is reloaded and applied.
                // Nothing is reapplied when the dialog returns false.
                loadApplyColorConfig();
                loadColumnConfig(false);
                applyColumnConfig();
            }
        }

        /// <summary>
        /// メニューにある部位、検索ボタンをクリックするとPAMを表示する。
        /// （メニュー表示を通常表示設定、英語表示設定、工場別表示設定によって処理を変える）
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public async void showMeishoMasRefTypeNormal(object parameter)
        {
            // Stays null when the parameter is of another type or the conversion yields no master
            // type; in both cases no master request is sent.
            MASTER_SHUBETSU? shuAsMaster = null;
            if (parameter is G100_REF_MST_SYUBETU)
            {
                // 名称マスタ種別への変換が必要かチェック
                shuAsMaster = convertToMeishoMasterShubetsu((G100_REF_MST_SYUBETU)parameter);
            }
            if (shuAsMaster != null)
            {
                // Used for every master type in this method. Only `MG_BUZAI` also gets a PAM
                // reference code.
                const YOBIDASHI_MODE mode = YOBIDASHI_MODE.NORMAL_EN;
                int? pamRefCode = null;
                if (shuAsMaster.Value == MASTER_SHUBETSU.MG_BUZAI)
                {
                    // For any other master type the code stays null and the request goes out
                    // without it.
                    pamRefCode = GetPamRefDisp(shuAsMaster.Value);
                }
                await processMenu.MeishoMasterRequest(shuAsMaster.Value, mode, pamRefCode);
            }
        }

        /// <summary>
        /// メニューにある部位、検索ボタンをクリックするとPAMを表示する。
        /// （メニュー表示を通常表示設定、英語表示設定、工場別表示設定によって処理を変える）
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public async void showMeishoMasRefType2Normal(object parameter)
        {
            MASTER_SHUBETSU? shuAsMaster = null;
            if (parameter is G100_REF_MST_SYUBETU)
            {
                // 名称マスタ種別への変換が必要かチェック
                shuAsMaster = convertToMeishoMasterShubetsu((G100_REF_MST_SYUBETU)parameter);
            }
            if (shuAsMaster != null)
            {
                // Same flow as `showMeishoMasRefTypeNormal`; only the call mode differs, `HBC`
                // here instead of `NORMAL_EN`.
                const YOBIDASHI_MODE mode = YOBIDASHI_MODE.HBC;
                int? pamRefCode = null;
                if (shuAsMaster.Value == MASTER_SHUBETSU.MG_BUZAI)
                {
                    pamRefCode = GetPamRefDisp(shuAsMaster.Value);
                }
                await processMenu.MeishoMasterRequest(shuAsMaster.Value, mode, pamRefCode);
            }
        }

        /// <summary>
        /// 仕上区分の名称マスタを表示する。
        /// </summary>
        public async void showShiageKubunMaster()
        {
            // The constant `SHIAGE_KUBUN_MIN` is cast straight to a master type and sent in
            // `NORMAL` mode with no PAM reference code.
            await processMenu.MeishoMasterRequest((MASTER_SHUBETSU)SHIAGE_KUBUN_MIN, YOBIDASHI_MODE.NORMAL, null);
        }

        /// <summary>
        /// データを再取得し、画面表示を更新する。
        /// </summary>
        public async void reloadNaigaiData()
        {
            try
            {
                // The window stays disabled across both awaited reloads, so user input can't act
                // on half-loaded data; the `finally` always re-enables it, even when a reload
                // throws.
                switchEnabled(false);

                await ReloadFluctuationsData();

                await ChangeRoomTreeNm();

                // Only the view now on screen gets its names refreshed. A display mode other than
                // these two updates neither.
                if (vmShiageLandania.DispInfSuchValue == G100_DISP_INF_SUCH.RoomListInfo)
                {
                    UpdateEditRoomListNm();
                }
                else if (vmShiageLandania.DispInfSuchValue == G100_DISP_INF_SUCH.LandaniaMeisaiInfo)
                {
                    UpdateEditRoomNmDetail();
                }
            }
            finally
            {
                switchEnabled(true);

                // 画面描画
                if (vmShiageLandania.DispInfSuchValue == G100_DISP_INF_SUCH.RoomListInfo)
                {
                    // The grid is rebound only when `anotherBukenNm` has text. The `else` branch
                    // also covers display modes other than the room list, not just the detail
                    // view.
                    if (string.IsNullOrEmpty(anotherBukenNm) == false)
                    {
                        heyaListData.SetDataSource();
                    }
                }
                else
                {
                    if (string.IsNullOrEmpty(anotherBukenNm) == false)
                    {
                        landaniaMeisaiData.SetDataSource();
                    }
                }
                // Forces WPF to query every command's CanExecute again, since enabled states may
                // have changed during the reload.
                CommandManager.InvalidateRequerySuggested();
            }
        }

        /// <summary>
        /// 内外区分のチェック変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public async void naigaiKubun_Checked(object sender, RoutedEventArgs e)
        {
            //検索条件を保存する
            if (vmShiageLandania.DispInfSuchValue == G100_DISP_INF_SUCH.LandaniaMeisaiInfo)
            {
                // 並び順（内部列名称）
                synchronizedToColumnConfig(displayModeSetting, false);
            }
            else
            {
                // 並び順（内部列名称）
                synchronizedToColumnConfig(displayModeSetting, true);
            }

            // The current settings are saved before the category switch reloads the screen.
            SaveSettingData();

            // 内外区分をチェック中にセットする
            isNaigaiChanging = true;

            // `isNaigaiChanging` is reset only after this block, so it stays true while the switch
            // is awaited.
            try
            {
                //処理表示タイトル初期化
                LogUtility.InitializeLogInfo(GetType().Name, "naigaiKubun_Checked");

                // On success the first tree node is selected, which requires `TreeInfo` to have at
                // least one entry. On failure the radio selection goes back to the previous
                // category.
                if (await changeNaigaiKbn())
                {
                    vmShiageLandania.SelectedTreeInf = vmShiageLandania.TreeInfo[0];
                    applyColumnConfig();
                }
                else
                {
                    // 切り替えなかった場合は内外区分を元に戻す
                    restoreNaigaiKbn();
                }
            }
            finally
            {
                // ログ初期化
                LogUtility.LogInfo = null;
            }

            isNaigaiChanging = false;

            // These flags override the stored sort settings. When both are set, the descending
            // branch runs second and wins. For example, with `filterNoAsc` 5 and `filterNoDesc` 3,
            // the result is Descending with number 3. This method does not call `Save` on the
            // settings.
            if (ascFilter)
            {
                Properties.Settings.Default.SHIAGEHIROI_SORT = System.Windows.Forms.SortOrder.Ascending;
                Properties.Settings.Default.SHIAGEHIROI_FILTER_NO = filterNoAsc;
            }
            if (descFilter)
            {
                Properties.Settings.Default.SHIAGEHIROI_SORT = System.Windows.Forms.SortOrder.Descending;
                Properties.Settings.Default.SHIAGEHIROI_FILTER_NO = filterNoDesc;
            }

            // The stored sort is reapplied to the room list after the reload. Numbers 1 to 21 each
            // map to one column sort. Any other number, or a sort order other than Ascending or
            // Descending, leaves the list unsorted.
            if (Properties.Settings.Default.SHIAGEHIROI_SORT == System.Windows.Forms.SortOrder.Ascending)
            {
                switch (Properties.Settings.Default.SHIAGEHIROI_FILTER_NO)
                {
                    // For example, Ascending with number 5 calls `SetHeyaNoAscSort`.
                    case 1:
                        heyaListData.SetShiageKbnAscSort();
                        break;
                    case 2:
                        heyaListData.SetBrimenixSAscSort();
                        break;
                    case 3:
                        heyaListData.SetBrimenixEAscSort();
                        break;
                    case 4:
                        heyaListData.SetTypeAscSort();
                        break;
                    case 5:
                        heyaListData.SetHeyaNoAscSort();
                        break;
                    case 6:
                        heyaListData.SetHeyaNmAscSort();
                        break;
                    case 7:
                        heyaListData.SetHeyaNmKbnAscSort();
                        break;
                    case 8:
                        heyaListData.SetKashoAscSort();
                        break;
                    case 9:
                        heyaListData.SetGaibuKeijoAscSort();
                        break;
                    case 10:
                        heyaListData.SetXsunpoAscSort();
                        break;
                    case 11:
                        heyaListData.SetYsunpoAscSort();
                        break;
                    case 12:
                        heyaListData.SetXzougenAscSort();
                        break;
                    case 13:
                        heyaListData.SetYzougenAscSort();
                        break;
                    case 14:
                        heyaListData.SetTenjoAscSort();
                        break;
                    case 15:
                        heyaListData.SetHabakiAscSort();
                        break;
                    case 16:
                        heyaListData.SetBashoNmAscSort();
                        break;
                    case 17:
                        heyaListData.SetBashoNmKbnAscSort();
                        break;
                    case 18:
                        heyaListData.SetBikoAscSort();
                        break;
                    case 19:
                        heyaListData.SetTantoshaAscSort();
                        break;
                    case 20:
                        heyaListData.SetSeqAscSort();
                        break;
                    case 21:
                        heyaListData.SetUserAscSort();
                        break;
                    default:
                        break;
                }
            }
            else if (Properties.Settings.Default.SHIAGEHIROI_SORT == System.Windows.Forms.SortOrder.Descending)
            {
                // Same number-to-column mapping as the ascending switch, using the descending sort
                // methods.
                switch (Properties.Settings.Default.SHIAGEHIROI_FILTER_NO)
                {
                    case 1:
                        heyaListData.SetShiageKbnDescSort();
                        break;
                    case 2:
                        heyaListData.SetBrimenixSDescSort();
                        break;
                    case 3:
                        heyaListData.SetBrimenixEDescSort();
                        break;
                    case 4:
                        heyaListData.SetTypeDescSort();
                        break;
                    case 5:
                        heyaListData.SetHeyaNoDescSort();
                        break;
                    case 6:
                        heyaListData.SetHeyaNmDescSort();
                        break;
                    case 7:
                        heyaListData.SetHeyaNmKbnDescSort();
                        break;
                    case 8:
                        heyaListData.SetKashoDescSort();
                        break;
                    case 9:
                        heyaListData.SetGaibuKeijoDescSort();
                        break;
                    case 10:
                        heyaListData.SetXsunpoDescSort();
                        break;
                    case 11:
                        heyaListData.SetYsunpoDescSort();
                        break;
                    case 12:
                        heyaListData.SetXzougenDescSort();
                        break;
                    case 13:
                        heyaListData.SetYzougenDescSort();
                        break;
                    case 14:
                        heyaListData.SetTenjoDescSort();
                        break;
                    case 15:
                        heyaListData.SetHabakiDescSort();
                        break;
                    case 16:
                        heyaListData.SetBashoNmDescSort();
                        break;
                    case 17:
                        heyaListData.SetBashoNmKbnDescSort();
                        break;
                    case 18:
                        heyaListData.SetBikoDescSort();
                        break;
                    case 19:
                        heyaListData.SetTantoshaDescSort();
                        break;
                    case 20:
                        heyaListData.SetSeqDescSort();
                        break;
                    case 21:
                        heyaListData.SetUserDescSort();
                        break;
                    default:
                        break;
                }
            }

            // The flags are cleared only when both are set. A single set flag stays true and is
            // applied again on the next category change.
            if (ascFilter && descFilter)
            {
                ascFilter = false;
                descFilter = false;
            }
            // Forces a full garbage collection after the data and grid have been replaced.
            GC.Collect();

            // 入力補助のMAX値を計算し直す
            getMaxNarabi();

            // 行固定全解除
            setPinned();
        }
    }
}
