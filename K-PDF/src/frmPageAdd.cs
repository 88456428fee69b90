using System.Windows.Forms;

namespace RALRARIX
{
    /// <summary>
    /// PDF読込方法(新規/頁追加)の選択画面
    /// </summary>
    public partial class frmPageAdd : Form
    {
        public frmPageAdd()
        {
            InitializeComponent();
        }

        /// <summary>
        /// True = 新規読込(読込済みの頁を消す) / False = 頁追加
        /// </summary>
        public bool NewLoad
        {
            get { return rdoNew.Checked; }
        }
    }
}
