using System.Windows.Forms;

namespace FENBETO
{
    class Environments
    {
        public Environments()
        {
        }
    }
}
