using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 拾い一覧 (部屋の拾いを一覧し、名称表示/計算式表示を選ぶ)
    /// </summary>
    public partial class frmCmdGatherList : Form
    {
        private DrawObjController _drawObjCtrl;
        private DataGridView _grid;
        private List<string> _groups = new List<string>();
        private int _drawMode = 0;
        private string[] _rowInf = new string[0];
        private string _selGatherGroup = "";

        public frmCmdGatherList(DrawObjController drawObjCtrl)
        {
            _drawObjCtrl = drawObjCtrl;
            DlgLayout layout = new DlgLayout(this, Resource.Display.ID_MAINFRAME_TAB3_MENU_CAP1);
            _grid = layout.AddGrid(Resource.Display.ID_MAINFRAME_GATHERLIST_COL1_CAP, Resource.Display.ID_MAINFRAME_GATHERLIST_COL2_CAP,
                Resource.Display.ID_MAINFRAME_GATHERLIST_COL3_CAP, Resource.Display.ID_MAINFRAME_GATHERLIST_COL4_CAP,
                Resource.Display.ID_MAINFRAME_GATHERLIST_COL5_CAP, Resource.Display.ID_MAINFRAME_GATHERLIST_COL6_CAP,
                Resource.Display.ID_MAINFRAME_GATHERLIST_COL7_CAP, Resource.Display.ID_MAINFRAME_GATHERLIST_COL8_CAP,
                Resource.Display.ID_MAINFRAME_GATHERLIST_COL9_CAP, Resource.Display.ID_MAINFRAME_GATHERLIST_COL10_CAP,
                Resource.Display.ID_MAINFRAME_GATHERLIST_COL11_CAP, Resource.Display.ID_MAINFRAME_GATHERLIST_COL12_CAP);
            _grid.ReadOnly = true;
            FlowLayoutPanel buttons = new FlowLayoutPanel() { AutoSize = true };
            AddModeButton(buttons, "名称表示", 0);
            AddModeButton(buttons, "計算式表示", 1);
            Button close = new Button() { Text = "閉じる", DialogResult = DialogResult.Cancel };
            buttons.Controls.Add(close);
            this.Controls[0].Controls.Add(buttons);
            this.CancelButton = close;
        }

        private void AddModeButton(FlowLayoutPanel panel, string text, int mode)
        {
            Button button = new Button() { Text = text, AutoSize = true };
            button.Click += (s, e) =>
            {
                if (_grid.CurrentRow == null) return;
                int row = _grid.CurrentRow.Index;
                _rowInf = new string[_grid.ColumnCount];
                for (int i = 0; i < _grid.ColumnCount; i++)
                {
                    _rowInf[i] = Convert.ToString(_grid.Rows[row].Cells[i].Value);
                }
                _selGatherGroup = _groups[row];
                _drawMode = mode;
                this.DialogResult = DialogResult.OK;
            };
            panel.Controls.Add(button);
        }

        /// <summary>0:名称表示 1:計算式表示</summary>
        public int DrawMode { get { return _drawMode; } }

        public string[] RowInf { get { return _rowInf; } }

        public string SelGatherGroup { get { return _selGatherGroup; } }

        /// <summary>
        /// 部屋に属する拾い (面積・長さ・箇所) を一覧へ並べる
        /// </summary>
        public void SetRoomInf(RoomObject room)
        {
            _grid.Rows.Clear();
            _groups.Clear();
            DrawElements groups = _drawObjCtrl.GroupElements(room.GroupName);
            if (groups == null) return;
            for (int i = 0; i < groups.Count; i++)
            {
                string grp = "";
                DrawElement elm = groups[i];
                if (elm == null || elm.Type != ELEMENT.TYPE_GROUP || !elm.GetGroupData(ref grp) || grp == room.GroupName || _groups.Contains(grp)) continue;
                SpotObject spot = new SpotObject(_drawObjCtrl);
                LengObject leng = new LengObject(_drawObjCtrl);
                if (ObjectGroup.GetObjectType(grp) == (int)ObjectGroup.ObjectType.Leng && leng.LoadData(elm.ElmNo))
                {
                    _grid.Rows.Add(false, leng.PartCode, leng.CoverCode, leng.PlaceName, "", "", "", "", "m", leng.Memo, leng.FormulaLength, leng.Length.ToString("F2"));
                }
                else if (ObjectGroup.GetObjectType(grp) == (int)ObjectGroup.ObjectType.Spot && spot.LoadData(elm.ElmNo))
                {
                    _grid.Rows.Add(false, spot.PartCode, spot.CoverCode, spot.SpotName, "", "", "", "", "箇所", spot.Memo, spot.FormulaArea, spot.AreaSize.ToString("F2"));
                }
                else
                {
                    continue;
                }
                _groups.Add(grp);
            }
        }
    }
}
