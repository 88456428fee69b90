using System;
using System.Windows;
using System.Windows.Input;

namespace K_BH_CLIENT.View
{
    public abstract partial class M010_HanyoMaster
    {
        /// <summary>
        /// 汎用マスタ画面のショートカットキー（Ctrl+F/S/Z/Y）用コマンド
        /// </summary>
        public class M010_HanyoMasterCommand : ICommand
        {
            /// <summary>
            /// コマンド種別
            /// </summary>
            public enum MstCommand
            {
                SEARCH,     // 検索
                SAVE,       // 一時保存
                UNDO,       // 元に戻す
                REDO,       // やり直す
            }

            private readonly M010_HanyoMaster owner;
            private readonly MstCommand command;

            public M010_HanyoMasterCommand(M010_HanyoMaster owner, MstCommand command)
            {
                this.owner = owner;
                this.command = command;
            }

            public event EventHandler CanExecuteChanged
            {
                add { CommandManager.RequerySuggested += value; }
                remove { CommandManager.RequerySuggested -= value; }
            }

            public bool CanExecute(object parameter)
            {
                return this.owner.IsEnabled;
            }

            /// <summary>
            /// 対応するボタンイベントを実行する
            /// </summary>
            public void Execute(object parameter)
            {
                switch (this.command)
                {
                    case MstCommand.SEARCH:
                        this.owner.search_Click(this.owner.search, new RoutedEventArgs());
                        break;
                    case MstCommand.SAVE:
                        this.owner.save_Click(this.owner.save, new RoutedEventArgs());
                        break;
                    case MstCommand.UNDO:
                        if (this.owner.undo.IsEnabled) this.owner.undo_Click(this.owner.undo, new RoutedEventArgs());
                        break;
                    case MstCommand.REDO:
                        if (this.owner.redo.IsEnabled) this.owner.redo_Click(this.owner.redo, new RoutedEventArgs());
                        break;
                }
            }
        }
    }
}
