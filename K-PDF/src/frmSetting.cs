using System;
using System.Windows.Forms;

namespace RALRARIX
{
    /// <summary>
    /// スナップ追加設定画面(除去文字・床面積・数字・ピッチ・段数・配筋の各 5 文字列)
    /// </summary>
    public partial class frmSetting : Form
    {
        private static readonly string[] ITEM_NAME = { "除去文字", "床面積", "数字", "ピッチ", "段数", "配筋" };

        public frmSetting()
        {
            InitializeComponent();
        }

        /// <summary>スナップ追加設定</summary>
        public SnapSetting SnapSetting { get; private set; }

        private void frmSetting_Load(object sender, EventArgs e)
        {
            SnapSetting setting = new SnapSetting();
            clsFileIO.LoadSnapSettingInfo(ref setting);
            string[][] values = ToRows(setting);
            for (int i = 0; i < ITEM_NAME.Length; i++)
            {
                int nRow = dgSetting.Rows.Add(values[i]);
                dgSetting.Rows[nRow].HeaderCell.Value = ITEM_NAME[i];
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            dgSetting.EndEdit();
            SnapSetting setting = new SnapSetting();
            string[][] values = ToRows(setting);
            for (int i = 0; i < ITEM_NAME.Length; i++)
            {
                for (int j = 0; j < values[i].Length; j++)
                {
                    values[i][j] = Convert.ToString(dgSetting.Rows[i].Cells[j].Value) ?? "";
                }
            }
            SnapSetting = setting;
            DialogResult = DialogResult.OK;
        }

        // 設定の 6 項目の配列(項目順)
        private static string[][] ToRows(SnapSetting setting)
        {
            return new string[][] { setting.cRemoveStr, setting.cFloorAreaStr, setting.cNumberStr, setting.cPitchStr, setting.cStepStr, setting.cReinforceStr };
        }
    }
}
