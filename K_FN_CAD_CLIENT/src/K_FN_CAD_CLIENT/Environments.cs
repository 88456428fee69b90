/*
 * Declares an empty class with only a parameterless constructor and no state.
 */
using System.Windows.Forms;

namespace K_FN_CAD_CLIENT
{
    class Environments
    {
        public Environments()
        {
        }
    }
}
