/*
 * User control holding one multi-row grid, which is built entirely by the designer-generated setup
 * code.
 */
using K_FN_CLIENT.WindowsForm;
using System.Windows.Forms;

namespace K_FN_CLIENT.WindowsForm
{
    public partial class G100_001_HeyaGrid : UserControl
    {
        public G100_001_HeyaGrid()
        {
            // Creates the grid, assigns its template, and only then adds the grid to this control.
            InitializeComponent();
        }

    }
}
