/*
 * Opens a ribbon window as a centered modal dialog from a static entry point, and passes the
 * reference-mode flag to SetSanshoString when window text is set.
 */
namespace K_FN_CLIENT.View
{
    using System.Windows;

    public partial class G100_008MemoryFormulaSetting : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        public static void Execute() 
        {
            G100_008MemoryFormulaSetting dWindow = new G100_008MemoryFormulaSetting();
            dWindow.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            // ShowDialog blocks the caller until the window closes.
            dWindow.ShowDialog();
        }

        private G100_008MemoryFormulaSetting()
        {
            this.InitializeComponent();
        }

        public override void setWindowText() 
                  {
            this.SetSanshoString(SOLREMEX.DataObject.DObject.DObjDBConnectionInfo.IsReferenceModeClient);
        }
    }
}
