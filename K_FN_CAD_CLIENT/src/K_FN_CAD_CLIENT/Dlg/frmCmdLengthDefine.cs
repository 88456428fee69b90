using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 長さ定義 (長さ拾いの属性入力。OK/連続定義/中断)
    /// </summary>
    public partial class frmCmdLengthDefine : Form
    {
        private DrawObjController _drawObjCtrl;
        private TextBox _partCode;
        private TextBox _coverCode;
        private TextBox _roomName;
        private TextBox _placeName;
        private TextBox _startFloor;
        private TextBox _endFloor;
        private NumericUpDown _skirtHeight;
        private TextBox _parsonName;
        private TextBox _memo;
        private int _dlgResult = -1;

        public frmCmdLengthDefine(DrawObjController drawObjCtrl)
        {
            _drawObjCtrl = drawObjCtrl;
            DlgLayout layout = new DlgLayout(this, Resource.Display.ID_MAINFRAME_TAB2_MENU_CAP5);
            _partCode = layout.AddText("部位コード");
            _coverCode = layout.AddText("仕上コード");
            _roomName = layout.AddText("部屋名");
            _placeName = layout.AddText("場所");
            _startFloor = layout.AddText("開始階");
            _endFloor = layout.AddText("終了階");
            _skirtHeight = layout.AddNumber("巾木高(mm)", 0, 99999, 0);
            _parsonName = layout.AddText("作成者");
            _memo = layout.AddText("備考");
            Button ok = layout.AddOkCancel();
            ok.Click += (s, e) => _dlgResult = 0;
            Button next = new Button() { Text = "連続定義", DialogResult = DialogResult.OK, AutoSize = true };
            next.Click += (s, e) => _dlgResult = 1;
            this.Controls[0].Controls.Add(next);
        }

        /// <summary>0:OK 1:連続定義 -1:中断</summary>
        public int DlgResult { get { return this.DialogResult == DialogResult.OK ? _dlgResult : -1; } }

        public void SetLengthInf(LengObject leng)
        {
            _partCode.Text = leng.PartCode;
            _coverCode.Text = leng.CoverCode;
            _roomName.Text = leng.RoomName;
            _placeName.Text = leng.PlaceName;
            _startFloor.Text = leng.StartFloor;
            _endFloor.Text = leng.EndFloor;
            _skirtHeight.Value = DlgLayout.Clamp(_skirtHeight, leng.SkirtHeight);
            _parsonName.Text = leng.ParsonName;
            _memo.Text = leng.Memo;
        }

        public void GetLengthInf(ref LengObject leng)
        {
            leng.PartCode = _partCode.Text;
            leng.CoverCode = _coverCode.Text;
            leng.RoomName = _roomName.Text;
            leng.PlaceName = _placeName.Text;
            leng.StartFloor = _startFloor.Text;
            leng.EndFloor = _endFloor.Text;
            leng.SkirtHeight = (double)_skirtHeight.Value;
            leng.ParsonName = _parsonName.Text;
            leng.Memo = _memo.Text;
        }
    }
}
