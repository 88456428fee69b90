/*
 * Part of the G100_001_ShiageLandania window: LockBukken requests or releases an exclusion lock
 * through ExclusionUtility and turns the returned status into a three-way result, showing a
 * message box for conflicts or errors, while LoadExternalHeight fills two combo sources on
 * vmShiageLandania. LockBukken reads SystemUserName and BukenName from
 * vmShiageLandania.QueryBukenBase, so that object must be set before it is called.
 */
namespace K_FN_CLIENT.View
{
    using System;
    using System.Collections.ObjectModel;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Controls;
    using Infragistics.Windows.Editors;
    using IG_CLIENT_CUSTOM;
    using K_FN_CLIENT.Utility;
    using SOLREMEX.Constant;
    using SOLREMEX.DataObject.UserDataType;
    using SOLREMEX.DataObject.ViewModel;
    using SOLREMEX.DataObject.WebService;
    using BRATEFEN.Utility;

    /// <summary>
    /// G100_001_ShiageLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class G100_001_ShiageLandania : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        /// <summary>
        /// 排他制御クラスを呼ぶ
        /// </summary>
        /// <param name="owner">メッセージの親ウィンドウ</param>
        /// <param name="lockKbn">排他区分(ロックは1固定)</param>
        /// <param name="excusionKbn">排他対象区分</param>
        /// <param name="naigaiKbn">内外区分(内部は0、外部は1)</param>
        /// <returns>排他制御結果(true:成功、false:他者使用中、null:エラー)。</returns>
        private async Task<bool?> LockBukken(Window owner, FnCommonConstant.LOCK_KBN lockKbn, FnCommonConstant.EXCUSION_KBN excusionKbn, int? naigaiKbn)
        {
            // 排他制御
            bool? rtn = true;
            // The lock is keyed by the exclusion target, the system user name and the BukenName of
            // the current query.
            UdtHaitaStatus pu_udtRet = await ExclusionUtility.ExclusionControl(excusionKbn, this.vmShiageLandania.QueryBukenBase.SystemUserName, this.vmShiageLandania.QueryBukenBase.BukenName, lockKbn, null, naigaiKbn);
            // パラメータチェック
            if (pu_udtRet == null)
            {
                // A null result is handled as status 3, so it takes the error path and the method
                // returns null.
                pu_udtRet = new UdtHaitaStatus() { Status = 3 };
            }

            string message = null;
            MessageBoxImage messageBoxImage = MessageBoxImage.Exclamation; //既定値
            // Status 1 or 2 means another user holds the lock and returns false. Any status other
            // than 1 to 3, for example 0, keeps rtn true and shows no message.
            switch (pu_udtRet.Status)
            {
                case 1:
                    message = string.Format(Resource.Message.IZ999_009, pu_udtRet.UserName);
                    rtn = false;
                    break;
                case 2:
                    message = string.Format(Resource.Message.IZ999_010, pu_udtRet.UserName);
                    rtn = false;
                    break;
                case 3:
                    // The error text depends on the direction: one message for a failed lock,
                    // another for a failed release.
                    message = lockKbn == FnCommonConstant.LOCK_KBN.Lock ?
                    Resource.Message.EZ999_015
                    : Resource.Message.EZ999_016;
                    messageBoxImage = MessageBoxImage.Exclamation;
                    rtn = null;
                    break;
                default: break;
            }

            if (message != null)
            {
                MessageBox.Show(owner, message, Resource.Display.WIN_G100_001, MessageBoxButton.OK, messageBoxImage);
            }

            return rtn;
        }

        /// <summary>
        /// 外部部屋形状・分類項目のコンボ設定
        /// </summary>
        /// <returns>true:正常終了</returns>
        private async Task<bool> LoadExternalHeight()
        {
            // A new collection is built from the cached GaibuHeyaKeijoType list each time.
            this.vmShiageLandania.GaibuRoom = new ObservableCollection<VmMappedImage<int?>>(ViewStorage.Instance.GaibuHeyaKeijoType);
            //分類項目(外部高)マスタ
            this.vmShiageLandania.Category = new ObservableCollection<UdtMstHanyoNmInf>(await HanyoMeishoUtility.Instance.GetCategory());
            // This is the only return, so the result is always true. An exception from GetCategory
            // propagates to the caller.
            return true;
        }
    }
}
