using System;
using System.Windows.Input;

namespace K_BH_CLIENT.View.ESCOMPASS
{
    public partial class C010_001_KojiKingaku
    {
        /// <summary>
        /// コマンドパラメータ
        /// </summary>
        internal enum COMMAND_PARAMETER
        {
            /// <summary>コピー</summary>
            COPY,
        }
    }

    /// <summary>
    /// 工事金額画面のコマンド（コンパス連動一覧のコピー）
    /// </summary>
    internal class C010_001_Command : ICommand
    {
        private readonly C010_001_KojiKingaku owner;

        public C010_001_Command(C010_001_KojiKingaku owner)
        {
            this.owner = owner;
        }

        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public bool CanExecute(object parameter)
        {
            return this.owner.CanExecute(parameter);
        }

        public void Execute(object parameter)
        {
            this.owner.Execute(parameter);
        }
    }
}
