using System.Linq;
using System.Windows;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// P010_001_PrintChohyo の表示中メッセージ画面の検索
    /// </summary>
    public partial class P010_001_PrintChohyo
    {
        /// <summary>
        /// この画面が所有する表示中の画面（メッセージ画面）を返す
        /// </summary>
        /// <returns>表示中の画面（なければ null）</returns>
        private Window FindMessageWindow()
        {
            return this.OwnedWindows.OfType<Window>().FirstOrDefault(w => w.IsVisible);
        }
    }
}
