/*
 * Load handler: disables the window under a wait cursor, starts a fresh column-width dictionary,
 * and awaits a spread refresh before input returns.
 */
namespace K_BH_CLIENT.View
{
    public partial class A010_001_BukenHikakuList : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        #region async methode

        private async void Window_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                // マウスのカーソルを変更し、入力不可に
                System.Windows.Input.Mouse.OverrideCursor = System.Windows.Input.Cursors.Wait;
                this.IsEnabled = false;

                this.userColumnWidthDicB = new System.Collections.Generic.Dictionary<string, double>();
                await this.refleshSpread(this.bukenHikakuSpread);
            }
            finally
            {
                // Runs even if the refresh throws, so the window is never left disabled with a
                // wait cursor.
                this.IsEnabled = true;
                System.Windows.Input.Mouse.OverrideCursor = null;
            }
        }

        #endregion async methode
    }
}
