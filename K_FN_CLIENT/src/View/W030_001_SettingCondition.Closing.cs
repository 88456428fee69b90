/*
 * Handles closing of the condition-settings window. It holds the close, validates the inputs,
 * saves them asynchronously, then closes the window itself and releases the exclusion lock.
 */
using System;
using System.ComponentModel;
using System.Windows;
using K_FN_CLIENT.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using IG_CLIENT_CUSTOM;

#region ConditionItem
namespace K_FN_CLIENT.View
{

    /// <summary>
    /// W030_001_SettingCondition.xaml の相互作用ロジック
    /// </summary>
    public partial class W030_001_SettingCondition : KXamRibbonWindow
    {

        #region ウィンドウクローズ前のイベント
        /// <summary>
        /// ウィンドウクローズ前のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void wClosing(object sender, CancelEventArgs e)
        {
            // Once canClosing is true, the handler does nothing and the close goes ahead. This is
            // how the second Close call gets through.
            if (!this.canClosing)
            {
                bool hanteiKekka = false;

                // The close must be cancelled before the first await, because the handler returns
                // to the caller at that point.
                e.Cancel = true;

                this.callItemCheckKubun = true;
                hanteiKekka = this.checkItems();
                if (false.Equals(hanteiKekka))
                {
                    //入力エラー
                    e.Cancel = true;
                    this.canClosing = false;
                    return;
                }

                // 設定条件の登録処理
                this.canClosing = true;
                // The window is disabled while the commit is awaited, so the user cannot edit or
                // close it again meanwhile.
                this.IsEnabled = false;

                hanteiKekka = await this.CommitData();
                this.IsEnabled = true;
                if (false.Equals(hanteiKekka))
                {
                    //データ登録 エラー
                    e.Cancel = true;
                    this.canClosing = false;
                    return;
                }

                this.canClosing = true;
                // Close raises Closing again. With canClosing now true, that second call passes
                // straight through.
                this.Close();
                //排他情報のクリア
                await ExclusionUtility.ExclusionControl(
                    (DObjClientUserInfo.Instance.SelectedBuken == null) ?
                        FnCommonConstant.EXCUSION_KBN.EXCUSION_KBN_SETTING_CONDITION :
                        FnCommonConstant.EXCUSION_KBN.EXCUSION_KBN_SETTING_CONDITION_BUKEN,
                    DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                    DObjClientUserInfo.Instance.SelectedBuken?.BUKEN_NM,
                    FnCommonConstant.LOCK_KBN.DELETE
                );
            }
        }
        #endregion
    }
}
#endregion
