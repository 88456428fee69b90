using System;
using System.Windows.Forms;

namespace RALRARIX
{
    /// <summary>
    /// 定義情報保存画面(定義名の入力)
    /// </summary>
    public partial class frmSnapAreaSave : Form
    {
        public frmSnapAreaSave()
        {
            InitializeComponent();
        }

        /// <summary>定義名</summary>
        public string DefineName
        {
            get { return txtDefineName.Text.Trim(); }
            set { txtDefineName.Text = value; }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (DefineName.Length == 0)
            {
                Common.MsgErr(MESSAGE.AREASAVE_ERR_1);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
