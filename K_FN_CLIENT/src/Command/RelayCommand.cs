/*
 * A general command whose behaviour comes from two delegates assigned after construction; either
 * one may be left unset.
 */
using System;
using System.Windows.Input;

namespace K_FN_CLIENT.Command
{
    public class RelayCommand : ICommand
    {
        public Action<object> ExecuteHandler { get; set; }
        public Predicate<object> CanExecuteHandler { get; set; }
        

        public bool CanExecute(object parameter)
        {

            // With no predicate set, the command is always enabled.
            return CanExecuteHandler == null || CanExecuteHandler(parameter);
        }
        
        public void Execute(object parameter)
        {
             // With no handler set, executing does nothing rather than throwing.
             if (ExecuteHandler != null)
             {
                ExecuteHandler(parameter);
             }
        }

        public event EventHandler CanExecuteChanged
        {
          add => CommandManager.RequerySuggested += value;
          remove => CommandManager.RequerySuggested -= value;
        }
    }
}
