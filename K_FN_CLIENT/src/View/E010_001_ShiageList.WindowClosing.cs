/*
 * Defers window closing until an asynchronous exit confirmation succeeds, then closes the window
 * itself a second time. The first pass cancels the close, and on approval sets closingEndFlg so
 * the re-raised Closing event passes straight through. In the three reference call modes it also
 * stores the window position in application settings.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using GrapeCity.Win.MultiRow;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.WebService;
using BRATEFEN.Utility;
using Infragistics.Windows.Ribbon;
using System.Windows.Interop;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// E010_001_ShiageList.xaml の相互作用ロジック
    /// </summary>
    public partial class E010_001_ShiageList : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent
    {
        #region 画面クローズ処理
        /// <summary>
        /// 画面クローズ処理
        /// 終了確認後、参照モードの場合は画面位置を保存して画面を閉じる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // クローズ処理済みの場合はそのまま閉じる
            if (closingEndFlg)
            {
                return;
            }

            // 一旦クローズをキャンセルする
            e.Cancel = true;
            // Cancel is set before this await because WPF reads it only when the handler first
            // returns; any later change would have no effect.
            await Task.Delay(1);

            // 終了確認
            if (await onWindowClosing())
            {
                // 参照モードの場合は画面位置を保存する
                if (paramCallKbn == SOLREMEX.Constant.FnCommonConstant.CALL_KBN.SANSHO
                    || paramCallKbn == SOLREMEX.Constant.FnCommonConstant.CALL_KBN.SANSHO_ICHIRAN
                    || paramCallKbn == SOLREMEX.Constant.FnCommonConstant.CALL_KBN.SANSHO_SEIKYU)
                {
                    // Stored as strings from Top and Left.
                    K_FN_CLIENT.Properties.Settings.Default.SHIAGELIST_SANSHO_TOP = this.Top.ToString();
                    K_FN_CLIENT.Properties.Settings.Default.SHIAGELIST_SANSHO_LEFT = this.Left.ToString();
                }

                // Must be set before closing again, because both paths below re-raise Closing,
                // which would otherwise cancel itself again.
                closingEndFlg = true;
                if (tempDialogResult)
                {
                    this.DialogResult = true;
                }
                else
                {
                    this.Close();
                }
            }
            else
            {
                // Declining keeps the window open, and the next close attempt asks again.
                closingEndFlg = false;
            }
        }
        #endregion
    }
}
