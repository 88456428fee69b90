using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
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
            _fileType = layout.AddCombo("形式", "DXF", "JWC", "JWW", "SFC");
            Button browse = new Button() { Text = "参照..." };
            browse.Click += (s, e) =>
            {
                using (SaveFileDialog dlg = new SaveFileDialog())
                {
                    dlg.Filter = "DXF(*.dxf)|*.dxf|JWC(*.jwc)|*.jwc|JWW(*.jww)|*.jww|SFC(*.sfc)|*.sfc";
                    dlg.FilterIndex = _fileType.SelectedIndex + 1;
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        _fileType.SelectedIndex = dlg.FilterIndex - 1;
                        // 形式の拡張子は CmdExport が付けるので除く
                        bool typeExt = string.Equals(Path.GetExtension(dlg.FileName), "." + _fileType.Text, StringComparison.OrdinalIgnoreCase);
                        _fileName.Text = typeExt ? Path.ChangeExtension(dlg.FileName, null) : dlg.FileName;
                    }
                }
            };
            this.Controls[0].Controls.Add(browse);
            ((TableLayoutPanel)this.Controls[0]).SetColumnSpan(browse, 2); // OK・キャンセルを次の行に (Mono は 2 列目から 2 列にまたがる部品を置けない)
            layout.AddOkCancel();
        }

        /// <summary>拡張子なしのファイル名 (CmdExport が形式の拡張子を付ける)</summary>
        public string FileName { get { return _fileName.Text; } }
        /// <summary>0:DXF 1:JWC 2:JWW 3:SFC</summary>
        public int FileType { get { return _fileType.SelectedIndex; } }
    }
}
