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
            // CmdOpeningAdd: 0 矩形 (範囲指示)、1 多角形、2 幅×高さ (mm) のドラッグ配置
            _putMode = layout.AddCombo("配置方法", "範囲指示", "多角形指示", "寸法指定");
            _width = layout.AddNumber("幅(mm)", 0, 99999, 0);
            _height = layout.AddNumber("高さ(mm)", 0, 99999, 0);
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
