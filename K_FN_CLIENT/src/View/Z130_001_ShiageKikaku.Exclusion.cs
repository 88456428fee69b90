/*
 * Asks the shared exclusion utility to set two locks to the allowed state for the current user and
 * subject code category: first the processing spec count lock, then the CAD file count lock. A
 * result with status 3 shows a warning over this window and returns false, skipping any later
 * request.
 */
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Utility;
using SOLREMEX.Constant;
using System.Threading.Tasks;
using System.Windows;

namespace K_FN_CLIENT.View
{
    public partial class Z130_001_ShiageKikaku : KXamRibbonWindow
    {
        /// <summary>画面呼出し元のメソッド番号</summary>
        private enum CALLER_MEMBER_NUM
        {
            /// <summary>処理メニュー</summary>
            SHORI_MENU = 1,

            /// <summary>物件選択メニュー</summary>
            BUKEN_SELECT_MENU = 2
        }

        /// <summary>
        /// 処理規格数・CADファイル数の排他制御を許可状態にする
        /// </summary>
        /// <returns>True：排他を許可した False：他で使用中のため許可できない</returns>
        public async Task<bool> permitExclusion()
        {
            var haitaStatus = await ExclusionUtility.ExclusionControl(FnCommonConstant.EXCUSION_KBN.SHIAGE_KIKAKU,
                this.userInfo.SystemUserInfo.USER_NM, null,
                FnCommonConstant.LOCK_KBN.ALLOW, FnCommonConstant.MEISHO_MASTER_KBN.SHORI_KIKAKU_SU,
                this.kamokuCdKbn);

            // A null result, or any status other than 3, counts as success and moves on.
            if (haitaStatus?.Status == 3)
            {
                MessageBox.Show(this, K_FN_CLIENT.Resource.Message.EZ999_016, this.Title,
                    MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }

            // This second request is reached only when the first was not refused; if it is
            // refused, the first request is not undone here.
            var haitaStatus1 = await ExclusionUtility.ExclusionControl(FnCommonConstant.EXCUSION_KBN.SHIAGE_KIKAKU,
                this.userInfo.SystemUserInfo.USER_NM, null,
                FnCommonConstant.LOCK_KBN.ALLOW, FnCommonConstant.MEISHO_MASTER_KBN.CAD_FILE_CNT,
                this.kamokuCdKbn);

            if (haitaStatus1?.Status == 3)
            {
                MessageBox.Show(this, K_FN_CLIENT.Resource.Message.EZ999_016, this.Title,
                    MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }

            // Reached only when neither result reported status 3.
            return true;
        }
    }
}
