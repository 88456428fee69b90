using System;
using System.Windows.Forms;

namespace RALRARIX
{
    /// <summary>
    /// 定義情報のエクスポート/インポート方法の選択画面
    /// エクスポート：0 = 全ての定義 / 1 = 定義を選択
    /// インポート　：0 = 置き換え   / 1 = 追加
    /// </summary>
    public partial class frmDefineIO : Form
    {
        public readonly int EXPORT = 0;                 // エクスポート
        public readonly int IMPORT = 1;                 // インポート

        public frmDefineIO()
        {
            InitializeComponent();
        }

        /// <summary>EXPORT / IMPORT</summary>
        public int Mode { get; set; }

        /// <summary>選択した方法(0 / 1)</summary>
        public int IOSetting
        {
            get { return rdoSetting1.Checked ? 1 : 0; }
        }

        private void frmDefineIO_Load(object sender, EventArgs e)
        {
            if (Mode == EXPORT)
            {
                Text = "エクスポート";
                rdoSetting0.Text = "全ての定義を出力する";
                rdoSetting1.Text = "出力する定義を選択する";
            }
            else
            {
                Text = "インポート";
                rdoSetting0.Text = "定義を置き換える";
                rdoSetting1.Text = "定義を追加する";
            }
        }
    }
}
