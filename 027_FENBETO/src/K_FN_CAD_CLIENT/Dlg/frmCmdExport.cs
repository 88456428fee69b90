using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// エクスポート (出力先と形式)
    /// </summary>
    public partial class frmCmdExport : Form
    {
        private TextBox _fileName;
        private ComboBox _fileType;

        public frmCmdExport()
        {
            DlgLayout layout = new DlgLayout(this, Resource.Display.ID_MAINFRAME_TAB1_MENU_CAP4);
            _fileName = layout.AddText("ファイル名");
            _fileType = layout.AddCombo("形式", "DXF", "JWW", "SFC", "BMP");
            Button browse = new Button() { Text = "参照..." };
            browse.Click += (s, e) =>
            {
                using (SaveFileDialog dlg = new SaveFileDialog())
                {
                    dlg.Filter = "DXF(*.dxf)|*.dxf|JWW(*.jww)|*.jww|SFC(*.sfc)|*.sfc|BMP(*.bmp)|*.bmp";
                    dlg.FilterIndex = _fileType.SelectedIndex + 1;
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        _fileName.Text = dlg.FileName;
                        _fileType.SelectedIndex = dlg.FilterIndex - 1;
                    }
                }
            };
            this.Controls[0].Controls.Add(browse);
            ((TableLayoutPanel)this.Controls[0]).SetColumnSpan(browse, 2); // OK・キャンセルを次の行に (Mono は 2 列目から 2 列にまたがる部品を置けない)
            layout.AddOkCancel();
        }

        public string FileName { get { return _fileName.Text; } }
        /// <summary>0:DXF 1:JWW 2:SFC 3:BMP</summary>
        public int FileType { get { return _fileType.SelectedIndex; } }
    }
}
