using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// ハッチパターンの選択 (パターン名・尺)
    /// </summary>
    public partial class frmSelHatchPattern : Form
    {
        private TextBox _name;
        private NumericUpDown _scale;

        public frmSelHatchPattern()
        {
            DlgLayout layout = new DlgLayout(this, "ハッチパターン");
            _name = layout.AddText("パターン名");
            _scale = layout.AddNumber("尺", 0, 10000, 0);
            layout.AddOkCancel();
        }

        public string HatchPatternName
        {
            get { return _name.Text; }
            set { _name.Text = value; }
        }

        public int HatchScale
        {
            get { return (int)_scale.Value; }
            set { _scale.Value = DlgLayout.Clamp(_scale, value); }
        }
    }
}
