using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 印刷設定
    /// </summary>
    public partial class frmCmdPrint : Form
    {
        private CheckBox _drawVisible;
        private ComboBox _printArea;
        private ComboBox _printMode;
        private NumericUpDown _printScale;
        private CheckBox _stringPaint;
        private CheckBox _commentVisible;
        private CheckBox _calcVisible;

        public frmCmdPrint()
        {
            DlgLayout layout = new DlgLayout(this, "印刷");
            _drawVisible = layout.AddCheck("下図を印刷");
            _drawVisible.Checked = true;
            _printArea = layout.AddCombo("印刷範囲", "表示範囲", "図面全体");
            _printMode = layout.AddCombo("印刷方法", "用紙に合わせる", "縮尺指定");
            _printScale = layout.AddNumber("縮尺 1/", 1, 10000, 0);
            _printScale.Value = 100;
            _stringPaint = layout.AddCheck("文字を塗りつぶす");
            _commentVisible = layout.AddCheck("コメントを印刷");
            _commentVisible.Checked = true;
            _calcVisible = layout.AddCheck("計算式を印刷");
            layout.AddOkCancel();
        }

        public bool DrawVisible { get { return _drawVisible.Checked; } }
        /// <summary>true: 表示範囲、false: 図面全体</summary>
        public bool PrintArea { get { return _printArea.SelectedIndex == 0; } }
        public int PrintMode { get { return _printMode.SelectedIndex; } }
        public double PrintScale { get { return (double)_printScale.Value; } }
        public bool StringPaint { get { return _stringPaint.Checked; } }
        public bool CommentVisible { get { return _commentVisible.Checked; } }
        public bool CalcVisible { get { return _calcVisible.Checked; } }
    }
}
