using System.Windows.Forms;

namespace RALRARIX
{
    /// <summary>
    /// 処理中表示画面
    /// </summary>
    public partial class frmStatus : Form
    {
        public frmStatus()
        {
            InitializeComponent();
        }
    }
}
