using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 環境設定 (文字・部屋・長さ表示の設定)
    /// </summary>
    public partial class frmEnvironment : Form
    {
        private DrawObjController _drawObjCtrl;
        private EnvironmentManager _envManager;
        private TextBox _stringFontName;
        private NumericUpDown _stringHeight;
        private NumericUpDown _stringWidth;
        private CheckBox _stringFrame;
        private CheckBox _dispRoomColor;
        private NumericUpDown _roomStringHeight;
        private ComboBox _actionRClick;

        public frmEnvironment(DrawObjController drawObjCtrl, EnvironmentManager envManager)
        {
            _drawObjCtrl = drawObjCtrl;
            _envManager = envManager ?? new EnvironmentManager();
            DlgLayout layout = new DlgLayout(this, Resource.Display.ID_MAINFRAME_TAB1_MENU_CAP5);
            _stringFontName = layout.AddText("文字フォント");
            _stringHeight = layout.AddNumber("文字高さ", 0, 9999, 0);
            _stringWidth = layout.AddNumber("文字幅", 0, 9999, 0);
            _stringFrame = layout.AddCheck("文字枠");
            _dispRoomColor = layout.AddCheck("部屋の色表示");
            _roomStringHeight = layout.AddNumber("部屋名の文字高さ", 0, 9999, 0);
            _actionRClick = layout.AddCombo("右クリック", "メニュー", "確定");
            layout.AddOkCancel();

            _stringFontName.Text = _envManager.StringFontName;
            _stringHeight.Value = DlgLayout.Clamp(_stringHeight, _envManager.StringHeight);
            _stringWidth.Value = DlgLayout.Clamp(_stringWidth, _envManager.StringWidth);
            _stringFrame.Checked = _envManager.StringFrame;
            _dispRoomColor.Checked = _envManager.DispRoomColor;
            _roomStringHeight.Value = DlgLayout.Clamp(_roomStringHeight, _envManager.RoomStringHeight);
            _actionRClick.SelectedIndex = _envManager.ActionRClick == 1 ? 1 : 0;
        }

        /// <summary>
        /// 入力した設定を返す
        /// </summary>
        public void GetEnvManager(ref EnvironmentManager envManager)
        {
            _envManager.StringFontName = _stringFontName.Text;
            _envManager.StringHeight = (short)_stringHeight.Value;
            _envManager.StringWidth = (short)_stringWidth.Value;
            _envManager.StringFrame = _stringFrame.Checked;
            _envManager.DispRoomColor = _dispRoomColor.Checked;
            _envManager.RoomStringHeight = (short)_roomStringHeight.Value;
            _envManager.ActionRClick = (short)_actionRClick.SelectedIndex;
            envManager = _envManager;
        }
    }
}
