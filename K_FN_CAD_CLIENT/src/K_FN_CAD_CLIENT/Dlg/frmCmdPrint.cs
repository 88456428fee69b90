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
            _printArea = layout.AddCombo("印刷範囲", "表示範囲", "範囲指定");
            _printMode = layout.AddCombo("印刷方法", "白黒", "カラー");
            _printScale = layout.AddNumber("縮尺 1/", 1, 10000, 0);
            _printScale.Value = 100;
            _stringPaint = layout.AddCheck("文字を塗りつぶす");
            _commentVisible = layout.AddCheck("コメントを印刷");
            _commentVisible.Checked = true;
            _calcVisible = layout.AddCheck("計算式を印刷");
            layout.AddOkCancel();
        }

        public bool DrawVisible { get { return _drawVisible.Checked; } }
        /// <summary>false: 表示範囲 (用紙に合わせる)、true: 範囲指定 (縮尺の用紙枠を配置)</summary>
        public bool PrintArea { get { return _printArea.SelectedIndex == 1; } }
        /// <summary>0:白黒 1:カラー</summary>
        public int PrintMode { get { return _printMode.SelectedIndex; } }
        public double PrintScale { get { return (double)_printScale.Value; } }
        public bool StringPaint { get { return _stringPaint.Checked; } }
        public bool CommentVisible { get { return _commentVisible.Checked; } }
        public bool CalcVisible { get { return _calcVisible.Checked; } }
    }
}
