/*
 * Checks the environment before reports are printed, by asking web services and showing a message
 * box for each failure. The static pre-check asks the exclusion utility for a status for the
 * current user and selected buken, and turns a null result or status 1, 2 or 3 into false. The
 * instance check goes through the three aggregate reports that are set to compare with another
 * buken. For each, makeBukenConnection first tests a login to the target instance and builds a
 * connection descriptor, which is cached in a field. checkBukenConnection then confirms that the
 * named buken exists there.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using BRATEFEN.Utility;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Threading;
using System.Windows.Markup;
using System.IO.Compression;
using GrapeCity.Win.Editors;
using KClientLib = BRATEFEN.Utility;
using KGlobalConstant = SOLREMEX.Constant.FnCommonConstant;

using WebServiceCallUtility = K_FN_CLIENT.Utility.WebServiceCallUtility;
using Message = K_FN_CLIENT.Resource.Message;
using Display = K_FN_CLIENT.Resource.Display;
using K_FN_CLIENT.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using PRINELIX.Utility;
using IG_CLIENT_CUSTOM;
using BRATEFEN.Utility;
using ZENRARIA.Constant;
#pragma warning restore 0436

namespace K_FN_CLIENT.View
{
    #region 帳票印刷 View実装コード
    /// <summary>
    /// P010_PrintChohyo.xaml の相互作用ロジック
    /// </summary>
    public partial class P010_001_PrintChohyo : KXamRibbonWindow
    {
        /// <summary>
        /// 前処理で環境チェックを行うか
        /// </summary>
        /// <param name="haitaKbn"></param>
        /// <param name="lockKbn"></param>
        /// <returns>環境チェックを行い正常で終了しているか</returns>
        public static async Task<bool> PreEnvironmentCheck(FnCommonConstant.EXCUSION_KBN haitaKbn, FnCommonConstant.LOCK_KBN lockKbn)
        {
            // The user name and the selected buken name come from the client-wide user info
            // singleton, so both must be set before this is called.
            UdtHaitaStatus haitaStatus = await ExclusionUtility.ExclusionControl(haitaKbn,
                                                                                DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                                                                                DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
                                                                                lockKbn);
            // A null message means no alert; a case below sets it to block the caller.
            string alertMsg = null;
            var alertIcon = MessageBoxImage.Exclamation;
            // A null status gives false with no message, so the caller cannot tell it apart from a
            // refused lock.
            if (haitaStatus == null)
            {
                return false;
            }
            // Only statuses 1, 2 and 3 set a message; any other value, such as 0, leaves alertMsg
            // null and the method returns true.
            switch (haitaStatus.Status)
            {
                // Statuses 1 and 2 put the user name from the status into their messages; for
                // example status 1 with user "A" shows IZ999_009 formatted with "A".
                case 1:
                    alertMsg = string.Format(Message.IZ999_009, haitaStatus.UserName);
                    break;
                case 2:
                    alertMsg = string.Format(Message.IZ999_010, haitaStatus.UserName);
                    break;
                case 3:
                    // Status 3 picks its message by lock kind: EZ999_015 for the KAIKEI lock,
                    // EZ999_016 for any other lock.
                    alertMsg = (lockKbn == FnCommonConstant.LOCK_KBN.KAIKEI) ? Message.EZ999_015 : Message.EZ999_016;
                    alertIcon = MessageBoxImage.Exclamation;
                    break;
            }
            if (alertMsg != null)
            {
                // The box is modal and uses the static window title, since this method has no
                // window instance to own it.
                MessageBox.Show(alertMsg, Display.WIN_P010_001, MessageBoxButton.OK, alertIcon);
                return false;
            }

            // Reached only when the status is not null and is not 1, 2 or 3.
            return true;
        }

        /// <summary>
        /// 比較物件への接続確認
        /// </summary>
        /// <returns>比較対象の物件に接続できたか</returns>
        private async Task<bool> checkCompareBukenConnection()
        {
            // 科目別集計表
            if (printInf.KMK_SHU_FLG == true && printInf.KMK_SHU_CMP_FLG == true)
            {
                // The descriptor is built once and kept in the field, so later calls skip the
                // login test and only check that the buken exists. If the build fails, the field
                // stays null and the next call tries again.
                if (kamokuShukeiOtherBukenBase == null)
                {
                    // Instance, SQL user, password and buken name come from the print settings;
                    // empty values are filled with defaults inside makeBukenConnection.
                    kamokuShukeiOtherBukenBase = await makeBukenConnection(printInf.KMK_SHU_CMP_BKN_INSTANCE,
                                                                           printInf.KMK_SHU_CMP_BKN_SQL_USER,
                                                                           printInf.KMK_SHU_CMP_BKN_PASSWORD,
                                                                           printInf.KMK_SHU_CMP_BKN_NM);
                    // Null here means the login test failed or threw; EP010_057 names the report
                    // whose comparison target could not be reached.
                    if (kamokuShukeiOtherBukenBase == null)
                    {
                        MessageBox.Show(this, string.Format(Message.EP010_057, Display.TXT_KAMOKUBETSU_SHUKEIHYO), Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        return false;
                    }
                }
                // This runs on every call, cached descriptor or not, so a buken that was removed
                // after the first connection is still caught.
                if (!await checkBukenConnection(kamokuShukeiOtherBukenBase))
                {
                    // EP010_058 names both the report and the buken that was not found.
                    MessageBox.Show(this, string.Format(Message.EP010_058, Display.TXT_KAMOKUBETSU_SHUKEIHYO, printInf.KMK_SHU_CMP_BKN_NM), Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return false;
                }
            }

            // 会別科目別集計表
            if (printInf.BRIMENIX_SHU_FLG == true && printInf.BRIMENIX_SHU_CMP_FLG == true)
            {
                // Same build-then-check steps as the account-by-account report, using the BRIMENIX
                // settings and the kaibetsuKamokubetuTitle text in its messages.
                if (brimenixKamokuShukeiOtherBukenBase == null)
                {
                    brimenixKamokuShukeiOtherBukenBase = await makeBukenConnection(printInf.BRIMENIX_SHU_CMP_BKN_INSTANCE,
                                                                              printInf.BRIMENIX_SHU_CMP_BKN_SQL_USER,
                                                                              printInf.BRIMENIX_SHU_CMP_BKN_PASSWORD,
                                                                              printInf.BRIMENIX_SHU_CMP_BKN_NM);
                    if (brimenixKamokuShukeiOtherBukenBase == null)
                    {
                        MessageBox.Show(this, string.Format(Message.EP010_057, kaibetsuKamokubetuTitle), Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        return false;
                    }
                }
                if (!await checkBukenConnection(brimenixKamokuShukeiOtherBukenBase))
                {
                    MessageBox.Show(this, string.Format(Message.EP010_058, kaibetsuKamokubetuTitle, printInf.BRIMENIX_SHU_CMP_BKN_NM), Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return false;
                }
            }

            // 部位別集計表
            if (printInf.BUI_SHU_FLG == true && printInf.BUI_SHU_CMP_FLG == true)
            {
                // Same steps again for the part-based aggregate report with the BUI settings.
                if (buiShukeiOtherBukenBase == null)
                {
                    buiShukeiOtherBukenBase = await makeBukenConnection(printInf.BUI_SHU_CMP_BKN_INSTANCE,
                                                                        printInf.BUI_SHU_CMP_BKN_SQL_USER,
                                                                        printInf.BUI_SHU_CMP_BKN_PASSWORD,
                                                                        printInf.BUI_SHU_CMP_BKN_NM);
                    if (buiShukeiOtherBukenBase == null)
                    {
                        MessageBox.Show(this, string.Format(Message.EP010_057, Display.TXT_BUIBETSU_SHUKEIHYO), Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        return false;
                    }
                }
                if (!await checkBukenConnection(buiShukeiOtherBukenBase))
                {
                    MessageBox.Show(this, string.Format(Message.EP010_058, Display.TXT_BUIBETSU_SHUKEIHYO, printInf.BUI_SHU_CMP_BKN_NM), Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return false;
                }
            }

            // Reached when no report is flagged for comparison or when every flagged target
            // connected and its buken exists; the checks stop at the first failure.
            return true;
        }

        /// <summary>
        /// 物件の存在確認
        /// </summary>
        /// <param name="request">物件の接続情報</param>
        /// <returns>物件が存在するか</returns>
        private async Task<bool> checkBukenConnection(WsQueryBukenBase request)
        {
            // Both checks use the shared client singleton and absolute URLs, so the request goes
            // to the target instance's service rather than to the current one.
            KHttpClient client = KHttpClient.Instance;
            try
            {
                // The base URL comes from the instance name inside the descriptor, so a descriptor
                // from makeBukenConnection points at the comparison instance.
                HttpResponseMessage response = await client.SendAbsoluteRequestAsync<WsQueryBukenBase>(
                                                        WebServiceCallUtility.GetBaseURL(request.DBConnection.InstanceName, null),
                                                        "P010_PrintChohyo.svc/CheckExistsBuken",
                                                        request);
                string status = ServiceUtility.GetStatus(response);
                // Any status other than SUCCESS counts as a missing buken, including error
                // statuses from the service.
                if (PRINELIX.Utility.EnumExtensions.ToEnum<ServiceStatusConstant.P010_PRINT_CHOHYO_CHECK_EXISTS_BUKEN>(status)
                    != ServiceStatusConstant.P010_PRINT_CHOHYO_CHECK_EXISTS_BUKEN.SUCCESS)
                {
                    return false;
                }
            }
            catch
            {
                // Any exception, whether from the network or from parsing the status, is treated
                // like a missing buken, so the caller only sees false.
                return false;
            }
            return true;
        }

        /// <summary>
        /// 物件への接続情報を作成する
        /// </summary>
        /// <param name="instance">インスタンス名</param>
        /// <param name="userName">ユーザー名</param>
        /// <param name="password">パスワード</param>
        /// <param name="bukenMei">物件名</param>
        /// <returns>接続できた場合は接続情報、できなかった場合はnull</returns>
        private async Task<WsQueryBukenBase> makeBukenConnection(string instance, string userName, string password, string bukenMei)
        {
            // An empty instance name falls back to the instance the client is logged into.
            if (string.IsNullOrEmpty(instance))
            {
                instance = DObjClientUserInfo.Instance.DBConnection.InstanceName;
            }
            // Default credentials from the settings are used only when both user and password are
            // empty; if only one is empty, it is sent as given.
            if (string.IsNullOrEmpty(userName) && string.IsNullOrEmpty(password))
            {
                userName = Properties.Settings.Default.DEFAULT_INSTANCE_USERNAME;
                password = Properties.Settings.Default.DEFAULT_INSTANCE_PASSWORD;
            }
            // A plain query carrying just the connection info is sent to the login service's
            // connection test.
            WsQueryKihon query = new WsQueryKihon();
            DObjDBConnectionInfo connection = new DObjDBConnectionInfo();
            connection.InstanceName = instance;
            connection.UserName = userName;
            connection.Password = password;
            query.DBConnection = connection;

            KHttpClient client = KHttpClient.Instance;
            try
            {
                HttpResponseMessage response = await client.SendAbsoluteRequestAsync<WsQueryKihon>(
                                                        WebServiceCallUtility.GetBaseURL(query.DBConnection.InstanceName, null),
                                                        "A001_Login.svc/CheckConnection",
                                                        query);
                string status = ServiceUtility.GetStatus(response);
                if (PRINELIX.Utility.EnumExtensions.ToEnum<ServiceStatusConstant.A001_CHECK_CONNECTION>(status)
                    != ServiceStatusConstant.A001_CHECK_CONNECTION.SUCCESS)
                {
                    // Null tells the caller the login to the target instance failed, and the
                    // caller shows EP010_057.
                    return null;
                }
            }
            catch
            {
                return null;
            }

            // The descriptor reuses the tested connection info and adds the buken name, which
            // checkBukenConnection sends to CheckExistsBuken.
            WsQueryBukenBase bukenBase = new WsQueryBukenBase();
            bukenBase.DBConnection = query.DBConnection;
            bukenBase.BukenName = bukenMei;
            return bukenBase;
        }
    }
    #endregion

}
