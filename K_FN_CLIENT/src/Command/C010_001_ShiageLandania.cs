using System;
using System.Windows.Input;
using K_FN_CLIENT.View;

namespace K_FN_CLIENT.Command
{
    /// <summary>
    /// 工程メニュー画面の仕上拾いCommand
    /// </summary>
    public class C010_001_ShiageLandania : ICommand
    {
        private C010_001_ProcessMenu c010 { get; set; }

        public C010_001_ShiageLandania(C010_001_ProcessMenu win)
        {
            c010 = win;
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
            return c010.Shiage_CanExecute();
        }

        /// <summary>
        /// ICommandインタフェースのメソッド 画面側の仕上拾い処理を実行します。
        /// </summary>
        /// <param name="parameter">コマンドのパラメータ　使用しません。</param>
        public async void Execute(object parameter)
        {
            await c010.ShiageLandania_Executed();
        }
    }
}
