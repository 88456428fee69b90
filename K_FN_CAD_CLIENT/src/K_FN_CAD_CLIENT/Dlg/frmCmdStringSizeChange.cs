using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 文字サイズの変更 (図面の単位の文字の高さ・幅、TextHeight2・TextWidth2)
    /// </summary>
    public partial class frmCmdStringSizeChange : Form
    {
        private NumericUpDown _scale;

        public frmCmdStringSizeChange()
        {
            DlgLayout layout = new DlgLayout(this, Resource.Display.ID_MAINFRAME_TAB2_MENU_CAP11);
            _scale = layout.AddNumber("文字サイズ", 0, 99999999, 2);
            _scale.Value = 1;
            layout.AddOkCancel();
        }

        public void SetStringSize(double scale)
        {
            _scale.Value = DlgLayout.Clamp(_scale, scale);
        }

        public double GetStringSize()
        {
            return (double)_scale.Value;
        }
    }
}
