/*
 * Opens the wood landania window and manages the exclusion calls around it. ShowWindowAsync first
 * passes the screen-level exclusion check, then builds the window, loads common data and settings,
 * and shows it. If the data load fails, failOnExecute calls exclusion with HAITAKAIJYO and closes
 * the window. getData repeats the exclusion check for the current NaigaiKubunSave value, then
 * fetches room rows from the web service and refuses the load when any row carries another user's
 * update flag. All exclusion calls go through callHaiaControl, which turns status codes into
 * warnings and returns false whenever it showed one.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using GrapeCity.Win.MultiRow;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Utility;
using BRATEFEN.Utility;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// H100_001_MokuzaiLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class H100_001_MokuzaiLandania : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// バリデーション用
        /// </summary>
        private int getHeyaIndex(UdtMokuzaiHeyaInf target)
        {
            // Counts positions through HeyaList and matches by reference identity, so a different
            // object with equal contents is not found; returns -1 when no element is the same
            // instance.
            int index = 0;
            foreach (UdtMokuzaiHeyaInf heya in this.vmMokuzaiLandania.HeyaList)
            {
                if (ReferenceEquals(heya, target))
                {
                    return index;
                }
                index++;
            }
            return -1;
        }

        /// <summary>
        /// Initializer.
        /// </summary>
        /// <param name="processMenu">Call base object.</param>
        /// <param name="fromProofError">True for open window from proof error window.</param>
        public static async Task<H100_001_MokuzaiLandania> ShowWindowAsync(C010_001_ProcessMenu processMenu, bool fromProofError)
        {
            // callHaiaControl has already shown the warning here, so only null is returned and no
            // window is built; callers must handle a null result.
            if (!await callHaiaControl(processMenu, FnCommonConstant.LOCK_KBN.UNLOCK, FnCommonConstant.EXCUSION_KBN.MOKUZAI_LANDANIA))
            {
                return null;
            }

            // ここでがっつり値をつめないようにしろというクレームあり(起動時に１ｆの遅延発生)
            var childWindow = new H100_001_MokuzaiLandania();
            childWindow.processMenu = processMenu;
            childWindow.vmMokuzaiLandania.LoginUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM;

            childWindow.isFirst = true;
            // The window is not shown yet, so the message is owned by processMenu; failOnExecute
            // then calls exclusion with HAITAKAIJYO for the same screen-level category before
            // closing.
            if (!await childWindow.getCommonData())
            {
                MessageBox.Show(processMenu, Message.EZ999_001, Display.WIN_H100_001, MessageBoxButton.OK, MessageBoxImage.Warning);
                await childWindow.failOnExecute();
                return null;
            }

            childWindow.Cursor = System.Windows.Input.Cursors.Wait;
            childWindow.loadColumnConfig(true);
            childWindow.readCalcOption();
            childWindow.settingLandaniaCommands();

            // Assigned before Show so the value is already set while Show runs.
            childWindow.fromProofError = fromProofError;
            childWindow.Show();

            return childWindow;
        }

        /// <summary>
        /// データ取得し、ロック状態を確認する
        /// <returns>処理結果</returns>
        /// </summary>
        private async Task<bool> getData()
        {
            // 排他制御
            if (!await callHaiaControl(this, FnCommonConstant.LOCK_KBN.UNLOCK, FnCommonConstant.EXCUSION_KBN.MOKUZAI_LANDANIA_HEYA,
                        (int)this.vmMokuzaiLandania.NaigaiKubunSave))
            {
                // Raises a change notice for AllowEditHeya so bindings re-read it after the
                // refused lock.
                this.vmMokuzaiLandania.OnPropertyChanged("AllowEditHeya");

                return false;
            }

            var userInfo = DObjClientUserInfo.Instance;
            var client = BRATEFEN.Utility.KHttpClient.Instance;

            // WSパラメータ設定
            var sysinf = new WsMokuzaiHeyaKey()
            {
                NAIGAI_KBN = (int)this.vmMokuzaiLandania.NaigaiKubunSave,
                SHORI_KBN = 0,
                SHIAGE_KBN = null,
                BRIMENIX_CD_S = null,
                BRIMENIX_CD_E = null,
                DBConnection = userInfo.DBConnection,
                SystemUserName = userInfo.SystemUserInfo.USER_NM,
                BukenName = userInfo.SelectedBuken.BUKEN_NM,
                SHUTOKU_KBN = 3
            };

            // webservice
            var respons = 
                await client.SendAbsoluteRequestAsync(
                    "H100_MokuzaiLandania.svc/GetMokuzaiHeyaInf", sysinf);
            // Any status other than SUCCEESCONTINUE is treated as a failure.
            var status = ServiceUtility.GetStatus(respons);
            if (EnumExtensions.ToEnum<ServiceStatusConstant.H100_GET_HEYA_LIST>(status) !=
                ServiceStatusConstant.H100_GET_HEYA_LIST.SUCCEESCONTINUE)
            {
                // エラーメッセージを表示してfalseを返す
                MessageBox.Show(this, K_FN_CLIENT.Resource.Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }
            WsMokuzaiHeyaInf wsresult = ServiceUtility.GetResponseObject<WsMokuzaiHeyaInf>(respons);

            // 他のユーザーによってロックされているかを確認する
            if (wsresult.MokuzaiHeya.Where(x => x.KOSHIN_HAITOP_FLG == BaseSettingConstant.KOUSHIN_HAITOP_FLG_ON).Any())
            {
                var userName = wsresult.MokuzaiHeya.Where(x => x.KOSHIN_HAITOP_FLG == BaseSettingConstant.KOUSHIN_HAITOP_FLG_ON).First().USER_NM;
                MessageBox.Show(this,
                                    string.Format(Message.IZ999_009, userName),
                                    this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);

                // Calls exclusion with HAITAKAIJYO for this category before returning false; the
                // result is ignored, so a failure there only adds another warning.
                await H100_001_MokuzaiLandania.callHaiaControl(this, FnCommonConstant.LOCK_KBN.HAITAKAIJYO, FnCommonConstant.EXCUSION_KBN.MOKUZAI_LANDANIA_HEYA,
                        (int)this.vmMokuzaiLandania.NaigaiKubunSave);

                return false;
            }

            return true;
        }

        /// <summary>
        /// 排他制御を行い、失敗時はメッセージを表示する
        /// </summary>
        /// <returns>処理結果</returns>
        private static async Task<bool> callHaiaControl(Window owner, FnCommonConstant.LOCK_KBN lockKbn, FnCommonConstant.EXCUSION_KBN excusionKbn, int? naigaiKbn = null)
        {
            var haitaStatus = await ExclusionUtility.ExclusionControl(excusionKbn,
                                    DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                                    DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
                                    lockKbn, null, naigaiKbn);
            // A null result is treated as status 3, so an UNLOCK call with no answer shows
            // EZ999_015 and any other lock kind shows EZ999_016.
            if (haitaStatus == null)
            {
                haitaStatus = new UdtHaitaStatus() { Status = 3 };
            }

            string message = null;
            MessageBoxImage image = MessageBoxImage.Warning;
            // Statuses 1 and 2 put the other user's name into the message; any other value, such
            // as 0, leaves message null and the method returns true.
            switch (haitaStatus.Status)
            {
                case 1:
                    message = string.Format(Message.IZ999_009, haitaStatus.UserName);
                    break;
                case 2:
                    message = string.Format(Message.IZ999_010, haitaStatus.UserName);
                    break;
                case 3:
                    message = lockKbn == FnCommonConstant.LOCK_KBN.UNLOCK ? Message.EZ999_015 : Message.EZ999_016;
                    image = MessageBoxImage.Warning;
                    break;
            }

            if (message != null)
            {
                MessageBox.Show(owner, message, Display.WIN_H100_001, MessageBoxButton.OK, image);
                return false;
            }

            return true;
        }

        /// <summary>
        /// 起動失敗時の後処理
        /// </summary>
        private async Task failOnExecute()
        {
            // Detached before Close so that closing a window that failed to start does not run the
            // normal Closing and Closed handlers.
            this.Closing -= this.KXamRibbonWindow_Closing;
            this.Closed -= this.KXamRibbonWindow_Closed;

            // 排他解除
            await callHaiaControl(this.processMenu, FnCommonConstant.LOCK_KBN.HAITAKAIJYO, FnCommonConstant.EXCUSION_KBN.MOKUZAI_LANDANIA);

            this.Close();
        }
    }
}
