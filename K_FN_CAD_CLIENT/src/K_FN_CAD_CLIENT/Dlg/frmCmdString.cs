using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 文字の追加・編集 (文字列・フォント・大きさ・色・枠・定義点)
    /// </summary>
    public partial class frmCmdString : Form
    {
        private DrawObjController _drawObjCtrl;
        private TextBox _str;
        private TextBox _fontName;
        private NumericUpDown _height;
        private NumericUpDown _width;
        private NumericUpDown _color;
        private CheckBox _frame;
        private NumericUpDown _position;
        private NumericUpDown _sizeScale;
        private CheckBox _moveMode;
        private int _formMode;

        public frmCmdString(DrawObjController drawObjCtrl)
        {
            _drawObjCtrl = drawObjCtrl;
            DlgLayout layout = new DlgLayout(this, Resource.Display.ID_MAINFRAME_TAB4_MENU_CAP3);
            _str = layout.AddText("文字列");
            _fontName = layout.AddText("フォント");
            _height = layout.AddNumber("高さ", 0, 9999, 0);
            _width = layout.AddNumber("幅", 0, 9999, 0);
            _color = layout.AddNumber("色番号", 0, 255, 0);
            _frame = layout.AddCheck("枠");
            _position = layout.AddNumber("定義点", 0, 9, 0);
            _sizeScale = layout.AddNumber("倍率", 0.01m, 100, 2);
            _sizeScale.Value = 1;
            _moveMode = layout.AddCheck("移動する");
            layout.AddOkCancel();
            FormMode = 0;
        }

        /// <summary>0:追加 1:編集</summary>
        public int FormMode
        {
            get { return _formMode; }
            set
            {
                _formMode = value;
                this.Text = value == 1 ? Resource.Display.ID_MAINFRAME_TAB4_MENU_CAP4 : Resource.Display.ID_MAINFRAME_TAB4_MENU_CAP3;
                _fontName.Enabled = _height.Enabled = _width.Enabled = _color.Enabled = _frame.Enabled = _position.Enabled = value != 1;
                _sizeScale.Enabled = _moveMode.Enabled = value == 1;
            }
        }

        public void SetStringAttr(string str, string fontName, int height, int width, int color, bool frame, int position)
        {
            _str.Text = str;
            _fontName.Text = fontName;
            _height.Value = DlgLayout.Clamp(_height, height);
            _width.Value = DlgLayout.Clamp(_width, width);
            _color.Value = DlgLayout.Clamp(_color, color);
            _frame.Checked = frame;
            _position.Value = DlgLayout.Clamp(_position, position);
        }

        public void GetStringAttr(ref string str, ref string fontName, ref int height, ref int width, ref int color, ref bool frame, ref int position)
        {
            str = _str.Text;
            fontName = _fontName.Text;
            height = (int)_height.Value;
            width = (int)_width.Value;
            color = (int)_color.Value;
            frame = _frame.Checked;
            position = (int)_position.Value;
        }

        /// <summary>編集結果 (文字列・倍率・移動するか)</summary>
        public void GetEditAttr(ref string str, ref double sizeScale, ref bool moveMode)
        {
            str = _str.Text;
            sizeScale = (double)_sizeScale.Value;
            moveMode = _moveMode.Checked;
        }
    }
}
