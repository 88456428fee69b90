/*
 * Adapts a window to WPF's ICommand by passing each CanExecute and Execute call, with its
 * parameter unchanged, to the window's own methods of the same name.
 */
namespace K_BH_CLIENT.View.RC
{
    using System;
    using System.Windows.Input;

    public class K010_002_Command : ICommand
    {
        private K010_002_KutaiSuryoBrimenixBetsu win { get; set; }
        /// <summary>
        /// The window must not be null, because both members use it without a check.
        /// </summary>
        public K010_002_Command(K010_002_KutaiSuryoBrimenixBetsu win)
        {
            this.win = win;
        }

        public bool CanExecute(object parameter)
        {
            return this.win.CanExecute(parameter);
        }
        public event EventHandler CanExecuteChanged;
        public void Execute(object parameter)
        {
            this.win.Execute(parameter);
        }
    }
}
