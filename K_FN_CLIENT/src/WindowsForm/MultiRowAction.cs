/*
 * Wraps a parameterless delegate as a MultiRow grid action, so executing the action on a grid runs
 * the stored delegate.
 */
using System;
using System.Windows.Forms;
using GrapeCity.Win.MultiRow;
namespace K_FN_CLIENT.WindowsForm
{
    public class MultiRowAction : IAction
    {
        private System.Action procAction;
        public MultiRowAction(System.Action refProc)
        {
            this.procAction = refProc;
        }

        public string DisplayName
        {
            get
            {
                // No ToString override here, so this yields the fully qualified type name.
                return this.ToString();
            }
        }

        public bool CanExecute(GcMultiRow target)
        {
            // Always enabled, whatever the grid's state.
            return true;
        }

        public void Execute(GcMultiRow target)
        {
            // The target grid is not passed on to the delegate.
            this.procAction.Invoke();
        }
    }
}
