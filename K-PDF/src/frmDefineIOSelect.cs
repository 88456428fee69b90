using System;
using System.Linq;
using System.Windows.Forms;

namespace RALRARIX
{
    /// <summary>
    /// エクスポートする定義の選択画面
    /// </summary>
    public partial class frmDefineIOSelect : Form
    {
        public frmDefineIOSelect()
        {
            InitializeComponent();
        }

        /// <summary>選択した定義の g_DefineInfo 内の位置</summary>
        public int[] DefineIndexAry { get; private set; }

        private void frmDefineIOSelect_Load(object sender, EventArgs e)
        {
            foreach (DefineInfo define in clsGlobal.g_DefineInfo)
            {
                chkDefine.Items.Add(define.cCategoryName + "：" + define.cDefineName);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (chkDefine.CheckedIndices.Count == 0)
            {
                Common.MsgErr(MESSAGE.EXPORT_MSG_3);
                return;
            }
            DefineIndexAry = chkDefine.CheckedIndices.Cast<int>().ToArray();
            DialogResult = DialogResult.OK;
        }
    }
}
