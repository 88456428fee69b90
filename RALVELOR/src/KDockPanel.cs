/*
 * A DockPanel that disables itself while a caller-supplied function opens a child window, then
 * returns that function's result.
 */
namespace RALVELOR
{
    using System.Windows.Controls;
    using BRATEFEN.Utility;

    /// <summary>DockPanel を拡張したコントロールクラスです。</summary>
    public class KDockPanel : DockPanel
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KDockPanel()
        {
        }

        /// <summary>
        /// 子画面を開き、閉じるまでこのパネルを操作できないようにして、子画面の結果を返します。
        /// </summary>
        /// <param name="open">子画面を開いて結果を返す処理</param>
        /// <returns>子画面の結果</returns>
        public TResult ExecWindowOpening<T1, T2, T3, T4, TResult>(System.Func<T1, T2, T3, T4, TResult> open, T1 arg1, T2 arg2, T3 arg3, T4 arg4)
        {
            bool isEnabled = this.IsEnabled;
            this.IsEnabled = false;
            try
            {
                return open(arg1, arg2, arg3, arg4);
            }
            finally
            {
                // The earlier IsEnabled is restored in finally, so a panel that was already
                // disabled stays disabled, and an exception from open still re-enables the panel.
                this.IsEnabled = isEnabled;
            }
        }
    }
}
