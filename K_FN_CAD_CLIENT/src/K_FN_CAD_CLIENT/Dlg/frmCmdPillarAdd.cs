using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 柱追加 (計測方法・柱の幅と奥行)
    /// </summary>
    public partial class frmCmdPillarAdd : Form
    {
        private ComboBox _measureMode;
        private NumericUpDown _width;
        private NumericUpDown _height;

        public frmCmdPillarAdd()
        {
            DlgLayout layout = new DlgLayout(this, "柱追加");
            _measureMode = layout.AddCombo("配置方法", "範囲指示", "多角形指示", "寸法指定");
            _width = layout.AddNumber("幅(mm)", 0, 99999, 1);
            _height = layout.AddNumber("奥行(mm)", 0, 99999, 1);
            layout.AddOkCancel();
        }

        /// <summary>0:範囲指示 (2 点の矩形) 1:多角形指示 2:寸法指定 (幅×奥行をクリックで配置)</summary>
        public int MeasureMode { get { return _measureMode.SelectedIndex; } }
        public double PillarWidth { get { return (double)_width.Value; } }
        public double PillarHeight { get { return (double)_height.Value; } }
    }
}
