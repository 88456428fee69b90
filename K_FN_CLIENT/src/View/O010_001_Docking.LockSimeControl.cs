/*
 * Asks the exclusion utility to set or clear an exclusion lock on a key for the current user, then
 * turns the outcome into a modal message box over the given owner window. The method returns true
 * only when no message was chosen; whenever a message is shown, it returns false.
 */
using System;
using System.Windows;
using IG_CLIENT_CUSTOM;

using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using System.Threading.Tasks;
using K_FN_CLIENT.Utility;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// O010_001_Docking.xaml の相互作用ロジック
    /// </summary>
    public partial class O010_001_Docking : KXamRibbonWindow
    {
        #region 既締コントロールロック処理
        public async Task<bool> LockSimeControlAsync(Window owner, FnCommonConstant.EXCUSION_KBN haitaKbn, FnCommonConstant.LOCK_KBN lockKbn, string bukenName)
        {
            //物件の場合は物件名をキーにする
            UdtHaitaStatus value = await ExclusionUtility.ExclusionControl(haitaKbn, DObjClientUserInfo.Instance.SystemUserInfo.USER_NM, bukenName, lockKbn);

            string message = null;
            MessageBoxImage image = MessageBoxImage.Exclamation;

            // A null result gets the same error text as status 3, picked by whether the lock is
            // being set or cleared.
            if (value == null)
            {
                message = lockKbn == FnCommonConstant.LOCK_KBN.ON
                                ? K_FN_CLIENT.Resource.Message.EZ999_015
                                : K_FN_CLIENT.Resource.Message.EZ999_016;
                image = MessageBoxImage.Exclamation;
            }
            else
            {
                // Statuses 1 and 2 put the returned user name into an info message; any status
                // other than 1, 2 or 3 leaves the message null, so the call counts as success.
                switch (value.Status)
                {
                    case 1:
                        message = string.Format(Resource.Message.IZ999_009, value.UserName);
                        break;
                    case 2:
                        message = string.Format(Resource.Message.IZ999_010, value.UserName);
                        break;
                    case 3:
                        message = lockKbn == FnCommonConstant.LOCK_KBN.ON
                                ? K_FN_CLIENT.Resource.Message.EZ999_015
                                : K_FN_CLIENT.Resource.Message.EZ999_016;
                        image = MessageBoxImage.Exclamation;
                        break;
                }
            }

            // The box offers only OK, so the caller learns the outcome from the return value
            // alone.
            if (message != null)
            {
                MessageBox.Show(owner, message, Resource.Display.WIN_B010_001, MessageBoxButton.OK, image);
                return false;
            }

            return true;
        }
        #endregion
    }
}
