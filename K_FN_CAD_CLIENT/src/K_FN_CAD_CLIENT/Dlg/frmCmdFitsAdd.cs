using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 建具追加 (記号・建具記号・幅・高さ・取付高・見込)
    /// </summary>
    public partial class frmCmdFitsAdd : Form
    {
        private ComboBox _mode;
        private TextBox _fitsInf;
        private NumericUpDown _width;
        private NumericUpDown _height;
        private NumericUpDown _putHeight;
        private NumericUpDown _overloadSize;

        public frmCmdFitsAdd()
        {
            DlgLayout layout = new DlgLayout(this, Resource.Display.ID_MAINFRAME_TAB5_MENU_CAP1);
            // 記号 (CmdFitsAdd の mode): 0 入力した建具記号、1 寸法 ("W幅*H高さ")
            _mode = layout.AddCombo("記号", "建具記号", "寸法");
            _fitsInf = layout.AddText("建具記号");
            _width = layout.AddNumber("幅(mm)", 0, 99999, 0);
            _height = layout.AddNumber("高さ(mm)", 0, 99999, 0);
            _putHeight = layout.AddNumber("取付高(mm)", 0, 99999, 0);
            _overloadSize = layout.AddNumber("見込(mm)", 0, 99999, 0);
            layout.AddOkCancel();
        }

        /// <summary>
        /// 入力した建具の情報 (面積は幅×高さ の㎡)
        /// </summary>
        public void GetFitsData(ref int mode, ref int inputMode, ref string fitsInf, ref double width, ref double height,
            ref double roomArea, ref double fitsSizeTotal, ref double overloadSize, ref double putHeight)
        {
            mode = _mode.SelectedIndex;
            fitsInf = _fitsInf.Text;
            width = (double)_width.Value;
            height = (double)_height.Value;
            fitsSizeTotal = width * height / 1000.0 / 1000.0;
            overloadSize = (double)_overloadSize.Value;
            putHeight = (double)_putHeight.Value;
        }
    }
}
