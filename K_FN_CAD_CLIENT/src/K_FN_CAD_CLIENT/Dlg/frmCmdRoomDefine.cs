using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 部屋定義 (部屋の属性・ハッチの入力。確定/加算/減算/拾い設定の結果を返す)
    /// </summary>
    public partial class frmCmdRoomDefine : Form
    {
        private DrawObjController _drawObjCtrl;
        private NumericUpDown _roomNo;
        private TextBox _roomName;
        private TextBox _placeName;
        private ComboBox _areaType;
        private ComboBox _inRoomType;
        private TextBox _startFloor;
        private TextBox _endFloor;
        private NumericUpDown _ceilingHeight;
        private NumericUpDown _skirtHeight;
        private TextBox _parsonName;
        private TextBox _memo;
        private NumericUpDown _colorNo;
        private TextBox _hatchName;
        private int _resultState = -1;

        public frmCmdRoomDefine(DrawObjController drawObjCtrl)
        {
            _drawObjCtrl = drawObjCtrl;
            DlgLayout layout = new DlgLayout(this, Resource.Display.ID_MAINFRAME_TAB2_MENU_CAP2);
            _roomNo = layout.AddNumber("部屋番号", 0, 99999, 0);
            _roomName = layout.AddText("部屋名");
            _placeName = layout.AddText("場所");
            _areaType = layout.AddCombo("室区分", "標準", "標準②", "地盤面");
            _inRoomType = layout.AddCombo("室内外", "屋内", "屋内外");      // 0:屋内 (階別に計上、拾い一括設定は屋内の行) 1:屋内外 (タイプ別に計上、外部の行)
            _startFloor = layout.AddText("開始階");
            _endFloor = layout.AddText("終了階");
            _ceilingHeight = layout.AddNumber("天井高(mm)", 0, 99999, 0);
            _skirtHeight = layout.AddNumber("巾木高(mm)", 0, 99999, 0);
            _parsonName = layout.AddText("作成者");
            _memo = layout.AddText("備考");
            _colorNo = layout.AddNumber("色番号", 0, 255, 0);
            _hatchName = layout.AddText("ハッチパターン");
            Button ok = layout.AddOkCancel();
            ok.Click += (s, e) => _resultState = 0;
            FlowLayoutPanel modes = new FlowLayoutPanel() { AutoSize = true };
            AddResultButton(modes, "加算", 1);
            AddResultButton(modes, "減算", 2);
            AddResultButton(modes, "拾い設定", 3);
            this.Controls[0].Controls.Add(modes);
        }

        private void AddResultButton(FlowLayoutPanel panel, string text, int state)
        {
            Button button = new Button() { Text = text, DialogResult = DialogResult.OK };
            button.Click += (s, e) => _resultState = state;
            panel.Controls.Add(button);
        }

        /// <summary>
        /// 押したボタン (0:確定 1:加算 2:減算 3:拾い設定 -1:キャンセル)
        /// </summary>
        public int GetResultState()
        {
            return this.DialogResult == DialogResult.OK ? _resultState : -1;
        }

        public void SetRoomInf(RoomObject room)
        {
            _roomNo.Value = DlgLayout.Clamp(_roomNo, room.RoomNo);
            _roomName.Text = room.RoomName;
            _placeName.Text = room.PlaceName;
            _areaType.SelectedIndex = Math.Max(0, Math.Min(2, room.AreaType));
            _inRoomType.SelectedIndex = Math.Max(0, Math.Min(1, room.InRoomType));
            _startFloor.Text = room.StartFloor;
            _endFloor.Text = room.EndFloor;
            _ceilingHeight.Value = DlgLayout.Clamp(_ceilingHeight, room.CeilingHeight);
            _skirtHeight.Value = DlgLayout.Clamp(_skirtHeight, room.SkirtHeight);
            _parsonName.Text = room.ParsonName;
            _memo.Text = room.Memo;
        }

        public void GetRoomInf(ref RoomObject room)
        {
            room.RoomNo = (int)_roomNo.Value;
            room.RoomName = _roomName.Text;
            room.PlaceName = _placeName.Text;
            room.AreaType = _areaType.SelectedIndex;
            room.InRoomType = _inRoomType.SelectedIndex;
            room.StartFloor = _startFloor.Text;
            room.EndFloor = _endFloor.Text;
            room.CeilingHeight = (double)_ceilingHeight.Value;
            room.SkirtHeight = (double)_skirtHeight.Value;
            room.ParsonName = _parsonName.Text;
            room.Memo = _memo.Text;
        }

        public void SetSelHatchInfo(int colorNo, string hatchName)
        {
            _colorNo.Value = DlgLayout.Clamp(_colorNo, colorNo);
            _hatchName.Text = hatchName;
        }

        public void GetSelHatchInfo(ref int colorNo, ref string hatchName)
        {
            colorNo = (int)_colorNo.Value;
            hatchName = _hatchName.Text;
        }

        /// <summary>
        /// 画面を出さずに確定する (AI解析で作った部屋に名前を付けて登録する)
        /// </summary>
        public void CreateRoomExecution(string roomName)
        {
            if (!string.IsNullOrEmpty(roomName))
            {
                _roomName.Text = roomName;
            }
            _resultState = 0;
            this.DialogResult = DialogResult.OK;
        }
    }
}
