/*
 * Takes and releases the exclusive edit lock for the name master this window is editing, showing a
 * warning and returning false when the lock cannot be taken or released. When masterShubetu is
 * COMBINE_MASTER, locking goes straight to the exclusion web service under the combined
 * subject/billing name table code, and unlocking releases the billing and subject name tables one
 * at a time. Every other tab goes through ExclusionUtility.ExclusionControl with meishoTableKubun.
 * Callers use the bool result to decide whether to go on.
 */
using GrapeCity.Win.Editors;
using IG_CLIENT_CUSTOM;
using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using BRATEFEN.Utility;
using ZENRARIA;
using static ZENRARIA.Constant.CommonConstant;
using static SOLREMEX.Constant.FnCommonConstant;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// Z040_001_MeishoMaster.xaml の相互作用ロジック
    /// </summary>
    public partial class Z040_001_MeishoMaster : KXamRibbonWindow
    {
        #region Enum


        #endregion Enum

        #region 排他制御

        /// <summary>
        /// 各種名称の排他制御を行う
        /// ※Webサービスに接続する場合は、必ずこちらのメソッドを使用すること
        /// </summary>
        /// <returns></returns>
        private async Task<bool> exclusionLock()
        {
            string msg = null;
            // 名称マスタのタブが開いている場合
            if (masterShubetu == MASTER_SHUBETSU.COMBINE_MASTER)
            {
                // The combined tab takes its lock in one request with its own table code, so none
                // of the status handling below applies to it.
                return await combineExclusionLock();
            }

            // 名称マスタのタブ以外が開いていた場合
            var result = ExclusionUtility.ExclusionControl(EXCUSION_KBN.CALL_WS_FN_MEISHO_MASTER_UPDATE, userInfo.SystemUserInfo.USER_NM, null,
            LOCK_KBN.ADD, meishoTableKubun, null);

            var udtHaitaStatus = await result;
            // A null status returns false without showing any message.
            if (udtHaitaStatus == null)
            {
                return false;
            }
            // Status 1 and 2 use messages formatted with the UserName from the response, and
            // status 3 uses EZ999_015. Any other value leaves msg null, so the lock counts as
            // taken.
            switch (udtHaitaStatus.Status)
            {
                case 1:
                    msg = Message.IZ999_009;
                    break;

                case 2:
                    msg = Message.IZ999_010;
                    break;

                case 3:
                    msg = Message.EZ999_015;
                    break;
            }
            if (msg != null)
            {
                MessageBox.Show(this, string.Format(msg, udtHaitaStatus.UserName), this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// 名称マスタ(科目・請求名称)の排他制御
        /// </summary>
        /// <returns></returns>
        private async Task<bool> combineExclusionLock()
        {
            // Both table-name fields stay null, and MeishoTableKbn is fixed to
            // KAMOKU_SEIKYU_MEISHO rather than read from meishoTableKubun.
            var param = new WsHaitaSeigyoInf
            {
                DBConnection = userInfo.DBConnection,
                BukenName = null,
                HaitaKbn = (int)EXCUSION_KBN.CALL_WS_FN_MEISHO_MASTER_UPDATE,
                UserNm = userInfo.SystemUserInfo.USER_NM,
                BukenNm = null,
                CheckKaihoKbn = (int)LOCK_KBN.ADD,
                MeishoTableKbn = (int)MEISHO_MASTER_KBN.KAMOKU_SEIKYU_MEISHO,
                KamokuCodeKbn = null
            };

            UdtHaitaStatus udtHaitaStatus = null;
            var client = KHttpClient.Instance;
            // The service path is sent through the shared KHttpClient instance.
            var response = await client.SendAbsoluteRequestAsync("Z010_ExclusionUtility.svc/ExclusionControl", param);
            var status = ServiceUtility.GetStatus(response);
            // The response body is parsed only when the service status converts to SUCCESS. Any
            // other status leaves udtHaitaStatus null and ends in the EZ999_015 warning below.
            if (EnumExtensions.ToEnum<ServiceStatusConstant.Z010_EXCLUSION_CONTROL>(status) == ServiceStatusConstant.Z010_EXCLUSION_CONTROL.SUCCESS)
            {
                udtHaitaStatus = ServiceUtility.GetResponseObject<UdtHaitaStatus>(response);
            }

            if (udtHaitaStatus == null)
            {
                MessageBox.Show(this, Message.EZ999_015, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }

            // Only status 1 and 2 block the lock here. Every other status, including 3, falls
            // through and returns true.
            switch (udtHaitaStatus.Status)
            {
                case 1:
                    MessageBox.Show(this, string.Format(Message.IZ999_009, udtHaitaStatus.UserName), this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                    return false;

                case 2:
                    MessageBox.Show(this, string.Format(Message.IZ999_010, udtHaitaStatus.UserName), this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                    return false;
            }

            return true;
        }

        /// <summary>
        /// 各種名称の排他ロック解除
        /// </summary>
        /// <returns></returns>
        private async Task<bool> exclusionUnlock()
        {
            if (masterShubetu == MASTER_SHUBETSU.COMBINE_MASTER)
            {
                // 名称マスタのタブが開いている場合は請求名称・科目名称の両方を解除
                var seikyuStatus = await ExclusionUtility.ExclusionControl(EXCUSION_KBN.CALL_WS_FN_MEISHO_MASTER_UPDATE, userInfo.SystemUserInfo.USER_NM, null,
                    LOCK_KBN.DELETE, MEISHO_MASTER_KBN.SEIKYU_MEISHO, null);
                // A null result skips the warning, because null?.Status == 3 is false. The code
                // still goes on to release the subject name lock.
                if (seikyuStatus?.Status == 3)
                {
                    MessageBox.Show(this, Message.EZ999_016, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                }

                var kamokuStatus = await ExclusionUtility.ExclusionControl(EXCUSION_KBN.CALL_WS_FN_MEISHO_MASTER_UPDATE, userInfo.SystemUserInfo.USER_NM, null,
                    LOCK_KBN.DELETE, MEISHO_MASTER_KBN.KAMOKU_MEISHO, null);
                // Both releases are tried before either failure is returned. For example, billing
                // 3 and subject 0 shows one warning and returns false, while both 3 shows two
                // warnings.
                if (kamokuStatus?.Status == 3)
                {
                    MessageBox.Show(this, Message.EZ999_016, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                    return false;
                }
                // The billing failure is checked only after the subject release has run, so one
                // failed release does not leave the other table locked.
                if (seikyuStatus?.Status == 3)
                {
                    return false;
                }
            }
            else
            {
                // 名称マスタのタブ以外が開いていた場合
                var udtHaitaStatus = await ExclusionUtility.ExclusionControl(EXCUSION_KBN.CALL_WS_FN_MEISHO_MASTER_UPDATE, userInfo.SystemUserInfo.USER_NM, null,
                    LOCK_KBN.DELETE, meishoTableKubun, null);
                // Only status 3 counts as a failed release. A null result or any other status
                // returns true.
                if (udtHaitaStatus?.Status == 3)
                {
                    MessageBox.Show(this, Message.EZ999_016, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                    return false;
                }
            }

            return true;
        }
        #endregion 排他制御
    }
}
