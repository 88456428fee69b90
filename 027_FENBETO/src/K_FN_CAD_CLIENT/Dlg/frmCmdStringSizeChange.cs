using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 文字サイズの変更 (倍率)
    /// </summary>
    public partial class frmCmdStringSizeChange : Form
    {
        private NumericUpDown _scale;

        public frmCmdStringSizeChange()
        {
            DlgLayout layout = new DlgLayout(this, Resource.Display.ID_MAINFRAME_TAB2_MENU_CAP11);
            _scale = layout.AddNumber("倍率", 0.01m, 100, 2);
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
