using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 開口追加 (配置方法・開口の幅と高さ)
    /// </summary>
    public partial class frmCmdOpeningAdd : Form
    {
        private ComboBox _putMode;
        private NumericUpDown _width;
        private NumericUpDown _height;

        public frmCmdOpeningAdd()
        {
            DlgLayout layout = new DlgLayout(this, "開口追加");
            _putMode = layout.AddCombo("配置方法", "寸法指定", "範囲指示", "面積指定");
            _width = layout.AddNumber("幅(m)", 0, 9999, 2);
            _height = layout.AddNumber("高さ(m)", 0, 9999, 2);
            layout.AddOkCancel();
        }

        public void GetOpeningData(ref int putMode, ref double width, ref double height)
        {
            putMode = _putMode.SelectedIndex;
            width = (double)_width.Value;
            height = (double)_height.Value;
        }
    }
}
