using System;
using System.Windows.Input;
using K_FN_CLIENT.View;

namespace K_FN_CLIENT.Command
{
    /// <summary>
    /// 物件メニュー画面のCompassテキスト出力Command
    /// </summary>
    public class B010_001_OutputCompass : ICommand
    {
        private B010_001_BukenMenu b010 { get; set; }

        public B010_001_OutputCompass(B010_001_BukenMenu win)
        {
            b010 = win;
        }

        /// <summary>
        /// RequerySuggestedイベントと関連付けたCanExecuteChangedイベント
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add => CommandManager.RequerySuggested += value;
            remove => CommandManager.RequerySuggested -= value;
        }

        /// <summary>
        /// ICommandインタフェースのメソッド　画面側の実行可否を返します。
        /// </summary>
        /// <param name="parameter">コマンドのパラメータ　使用しません。</param>
        public bool CanExecute(object parameter)
        {
            return b010.Buken_CanExecute();
        }

        /// <summary>
        /// ICommandインタフェースのメソッド 画面側のCompassテキスト出力処理を実行します。
        /// </summary>
        /// <param name="parameter">コマンドのパラメータ　使用しません。</param>
        public void Execute(object parameter)
        {
            b010.OutputCompassText_Executed();
        }
    }
}
