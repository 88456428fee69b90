using System;
using System.Threading.Tasks;
using System.Windows;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 画面の読込処理を実行し、失敗した場合は警告ダイアログを表示するクラス
    /// </summary>
    public class LoadWarningDialogController
    {
        /// <summary>
        /// 読込処理を実行する。
        /// </summary>
        /// <param name="load">読込処理</param>
        /// <returns>読込処理が正常に終了した場合true</returns>
        public Task<bool> ExecuteLoad(Action load)
        {
            try
            {
                load();
                return Task.FromResult(true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, string.Empty, MessageBoxButton.OK, MessageBoxImage.Warning);
                return Task.FromResult(false);
            }
        }
    }
}
