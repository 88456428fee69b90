using System;
using System.Windows.Forms;

namespace RALRARIX
{
    /// <summary>
    /// スナップ開始画面(定義と 縦×横 の数を選ぶ)
    /// </summary>
    public partial class frmSnapStart : Form
    {
        public frmSnapStart()
        {
            InitializeComponent();
        }

        /// <summary>選択した定義情報</summary>
        public DefineInfo DefineInfo { get; private set; }

        /// <summary>縦の数</summary>
        public int VerticalCnt { get; private set; }

        /// <summary>横の数</summary>
        public int HorizonCnt { get; private set; }

        private void frmSnapStart_Load(object sender, EventArgs e)
        {
            foreach (DefineInfo define in clsGlobal.g_DefineInfo)
            {
                lstDefine.Items.Add(define.cCategoryName + "：" + define.cDefineName);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (lstDefine.SelectedIndex < 0)
            {
                Common.MsgErr(MESSAGE.SNAP_MSG_1);
                return;
            }
            int nVertical, nHorizon;
            if (!int.TryParse(txtVertical.Text, out nVertical) || !int.TryParse(txtHorizon.Text, out nHorizon) ||
                nVertical < 1 || nHorizon < 1)
            {
                Common.MsgErr(MESSAGE.SNAP_MSG_2);
                return;
            }
            DefineInfo = clsGlobal.g_DefineInfo[lstDefine.SelectedIndex];
            VerticalCnt = nVertical;
            HorizonCnt = nHorizon;
            DialogResult = DialogResult.OK;
        }
    }
}
