/*
 * Wraps a single multi-row grid that is built entirely during construction.
 */
using System.Windows.Forms;

namespace K_FN_CLIENT.WindowsForm
{
    public partial class G100_001_HeyaSizeInf : UserControl
    {
        public G100_001_HeyaSizeInf()
        {
            // Creates the grid and attaches its row template.
            InitializeComponent();
        }
    }
}
