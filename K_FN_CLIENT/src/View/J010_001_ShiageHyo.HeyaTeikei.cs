/*
 * Handles part of a WPF window's behaviour: a rate-change handler that reloads master data while
 * the window content is disabled, and three calls to the J010_ShiageHyo service that read, write
 * and duplicate-check ShiageHeyaTeikei records. Each service helper builds its request from the
 * DBConnection, SystemUserName and BukenName held in wsQueryBukenBase. It sends the request
 * through the shared KHttpClient instance and treats any status other than the status enum's
 * default value as failure. On failure a helper shows a warning message box and returns null or
 * false, so callers must check the result before using it. switchEnabled is the gate that blocks
 * user input while these awaits are pending.
 */
using IG_CLIENT_CUSTOM;
using K_FN_CAD_CLIENT;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using BRATEFEN.Utility;
using ZENRARIA.DataObject.UserDataType;
using RALVELOR;
using K_FN_CLIENT;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// J010_001_ShiageHyo.xaml の相互作用ロジック
    /// </summary>
    public partial class J010_001_ShiageHyo : KXamRibbonWindow, IReceivableFromParent
    {
        #region EventHandler

        /// <summary>
        ///  ヘッダ部用、掛かり増し率入力変更時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void Kakarimashiritsu_ValueChanged(object sender, EventArgs e)
        {
            // The try/finally re-enables the window even when loadMasterData throws, so a failed
            // reload cannot leave the screen locked.
            try
            {
                // Disabling the content before awaiting stops further edits from starting an
                // overlapping reload while this one is still pending.
                switchEnabled(false);

                // マスタ値更新
                await this.loadMasterData();
            }
            finally
            {
                switchEnabled(true);
                // Asks WPF to re-evaluate command CanExecute states now that the content is
                // enabled again and master values may have changed.
                CommandManager.InvalidateRequerySuggested();
            }
        }

        #endregion EventHandler

        #region Methods

        /// <summary>
        /// 名称マスタ取得要求
        /// </summary>
        /// <param name="mode">呼出しモード</param>
        /// <returns></returns>
        private async Task meishoMasterRequest(FnCommonConstant.YOBIDASHI_MODE mode)
        {
            // Always requests the HANYO_MEISHO master kind; only the call mode varies, and the
            // third argument is passed as null.
            await processMenu.MeishoMasterRequest(FnCommonConstant.MASTER_SHUBETSU.HANYO_MEISHO, mode, null);
        }

        /// <summary>
        /// 部屋定型一覧の取得
        /// </summary>
        /// <param name="naigaiTypeKubun">内外タイプ区分</param>
        /// <returns>部屋定型一覧（取得失敗時はnull）</returns>
        private async Task<IEnumerable<UdtShiageHeyaTeikeiInf>> readShiageHeyaTeikeiList(int naigaiTypeKubun)
        {
            // The request is keyed by the current connection, user, BukenName and the given
            // NaigaiTypeKbn, so the list returned is scoped to that combination.
            var request = new WsShiageHeyaTeikeiList
            {
                DBConnection = wsQueryBukenBase.DBConnection,
                SystemUserName = wsQueryBukenBase.SystemUserName,
                BukenName = wsQueryBukenBase.BukenName,
                NaigaiTypeKbn = naigaiTypeKubun,
            };

            var client = KHttpClient.Instance;
            // The response carries both a status and a payload; the payload is read only after the
            // status check below passes.
            var response = await client.SendAbsoluteRequestAsync<WsShiageHeyaTeikeiList>("J010_ShiageHyo.svc/ReadShiageHeyaTeikeiList", request);
            var status = ServiceUtility.GetStatus(response);
            // The default enum value marks success; any other status is reported as a read error.
            if (EnumExtensions.ToEnum<ServiceStatusConstant.J010_READ_SHIAGE_HEYA_TEIKEI_LIST>(status) != default(ServiceStatusConstant.J010_READ_SHIAGE_HEYA_TEIKEI_LIST))
            {
                MessageBox.Show(messageBoxOwner, K_FN_CLIENT.Resource.Message.EZ999_008, messageBoxTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                // Null tells the caller the read failed, as distinct from a list returned by a
                // successful read.
                return null;
            }

            return ServiceUtility.GetResponseObject<IEnumerable<UdtShiageHeyaTeikeiInf>>(response);
        }

        /// <summary>
        /// 部屋定型の登録
        /// </summary>
        /// <param name="naigaiTypeKubun">内外タイプ区分</param>
        /// <param name="shiageHeyaTeikeiList">登録する部屋定型一覧</param>
        /// <returns>登録成功時true</returns>
        private async Task<bool> writeShiageHeyaTeikei(int naigaiTypeKubun, IEnumerable<UdtShiageHeyaTeikeiInf> shiageHeyaTeikeiList)
        {
            // Same request shape as the duplicate check below, so for a given list the write and
            // the check send identical data.
            var request = new WsShiageHeyaCreateInf
            {
                DBConnection = wsQueryBukenBase.DBConnection,
                SystemUserName = wsQueryBukenBase.SystemUserName,
                BukenName = wsQueryBukenBase.BukenName,
                NaigaiTypeKbn = naigaiTypeKubun,
                ShiageHeyaTeikei = shiageHeyaTeikeiList,
            };

            var client = KHttpClient.Instance;
            var response = await client.SendAbsoluteRequestAsync<WsShiageHeyaCreateInf>("J010_ShiageHyo.svc/WriteShiageHeyaTeikei", request);
            var status = ServiceUtility.GetStatus(response);
            // A failed write shows the save error message EZ999_004 rather than the read error.
            if (EnumExtensions.ToEnum<ServiceStatusConstant.J010_WRITE_SHIAGE_HEYA_TEIKEI>(status) != default(ServiceStatusConstant.J010_WRITE_SHIAGE_HEYA_TEIKEI))
            {
                MessageBox.Show(messageBoxOwner, K_FN_CLIENT.Resource.Message.EZ999_004, messageBoxTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }

            // True is returned only when the service reports the default status.
            return true;
        }

        /// <summary>
        /// 同一部屋の存在チェック
        /// </summary>
        /// <param name="naigaiTypeKubun">内外タイプ区分</param>
        /// <param name="shiageHeyaTeikeiList">チェック対象の部屋定型一覧</param>
        /// <returns>該当件数（取得失敗時はnull）</returns>
        private async Task<UdtRecordCount> readShiageHeyaDoitsuHeyaCheck(int naigaiTypeKubun, IEnumerable<UdtShiageHeyaTeikeiInf> shiageHeyaTeikeiList)
        {
            // Sends the full candidate list so the service can count existing rooms that match it.
            var request = new WsShiageHeyaCreateInf
            {
                DBConnection = wsQueryBukenBase.DBConnection,
                SystemUserName = wsQueryBukenBase.SystemUserName,
                BukenName = wsQueryBukenBase.BukenName,
                NaigaiTypeKbn = naigaiTypeKubun,
                ShiageHeyaTeikei = shiageHeyaTeikeiList,
            };

            var client = KHttpClient.Instance;
            var response = await client.SendAbsoluteRequestAsync<WsShiageHeyaCreateInf>("J010_ShiageHyo.svc/ReadShiageHeyaDoitsuHeyaCheck", request);
            var status = ServiceUtility.GetStatus(response);
            // Failure here is judged against the list-read status enum and reported with the read
            // error message EZ999_008.
            if (EnumExtensions.ToEnum<ServiceStatusConstant.J010_READ_SHIAGE_HEYA_TEIKEI_LIST>(status) != default(ServiceStatusConstant.J010_READ_SHIAGE_HEYA_TEIKEI_LIST))
            {
                MessageBox.Show(messageBoxOwner, K_FN_CLIENT.Resource.Message.EZ999_008, messageBoxTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return null;
            }

            // The returned UdtRecordCount holds the count computed by the service for the sent
            // list.
            return ServiceUtility.GetResponseObject<UdtRecordCount>(response);
        }

        /// <summary>
        /// 画面の有効状態を変更する。
        /// </summary>
        /// <param name="isEnabled">有効にする場合はtrue、無効にする場合はfalse。</param>
        private void switchEnabled(bool isEnabled)
        {
            // Skipping the assignment when the state already matches avoids a redundant IsEnabled
            // change on the content.
            if (windowContent.IsEnabled == isEnabled)
            {
                return;
            }
            windowContent.IsEnabled = isEnabled;
        }

        #endregion Methods
    }
}
