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
            // 拾い一覧 (frmMainFrame.gatherList) と同じく メモ・計算式 だけを入力でき、計算式を変えると行計を計算し直す。選択列は出さない
            // (CmdGatherList は選んだ行の値 RowInf を書く)
            foreach (DataGridViewColumn column in _grid.Columns)
            {
                column.ReadOnly = column.Index != (int)Enum.GATHERLIST_COLUMN.COLUMN_MEMO && column.Index != (int)Enum.GATHERLIST_COLUMN.COLUMN_CALC;
                column.Visible = column.Index != (int)Enum.GATHERLIST_COLUMN.COLUMN_SELECT;
            }
            _grid.CellEndEdit += (s, e) =>
            {
                if (e.ColumnIndex == (int)Enum.GATHERLIST_COLUMN.COLUMN_CALC)
                {
                    _grid[(int)Enum.GATHERLIST_COLUMN.COLUMN_AREA, e.RowIndex].Value = GetTotal(Convert.ToString(_grid[e.ColumnIndex, e.RowIndex].Value), _groups[e.RowIndex]);
                }
            };
            FlowLayoutPanel buttons = new FlowLayoutPanel() { AutoSize = true };
            AddModeButton(buttons, "名称表示", 0);
            AddModeButton(buttons, "計算式表示", 1);
            Button close = new Button() { Text = "閉じる", DialogResult = DialogResult.Cancel };
            buttons.Controls.Add(close);
            this.Controls[0].Controls.Add(buttons);
            this.CancelButton = close;
            // 選ばずに閉じたときは 0 (CmdGatherList は部屋の選択に戻る)
            this.FormClosed += (s, e) => { if (this.DialogResult != DialogResult.OK) _drawMode = 0; };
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
        /// 部屋の拾い (ObjectGroup.GetGatherGroup の面積・長さ・箇所) を拾い一覧 (frmMainFrame.SetGatherList) と同じ列に並べる。
        /// 仕上コードのない拾いは並べず、仕上リストにない拾いは拾い一覧と同じメッセージを出す
        /// </summary>
        public void SetRoomInf(RoomObject room)
        {
            _grid.Rows.Clear();
            _groups.Clear();
            string[] gathers = null;
            ObjectGroup.GetGatherGroup(_drawObjCtrl, room.GroupName, ref gathers);
            foreach (string grp in gathers)
            {
                int elmNo = ObjectGroup.GetGroupElmNo(_drawObjCtrl, grp);
                int type = ObjectGroup.GetObjectType(grp);
                string part = "", cover = "", memo = "", formula = "";
                if (type == (int)ObjectGroup.ObjectType.Leng)
                {
                    LengObject leng = new LengObject(_drawObjCtrl);
                    leng.LoadData(elmNo);
                    part = leng.PartCode; cover = leng.CoverCode; memo = leng.Memo;
                    formula = ObjectGroup.IsWallObject(part) ? leng.FormulaArea : leng.FormulaLength;
                }
                else if (type == (int)ObjectGroup.ObjectType.Area)
                {
                    AreaObject area = new AreaObject(_drawObjCtrl);
                    area.LoadData(elmNo);
                    part = area.PartCode; cover = area.CoverCode; memo = area.Memo; formula = area.FormulaArea;
                }
                else if (type == (int)ObjectGroup.ObjectType.Spot)
                {
                    SpotObject spot = new SpotObject(_drawObjCtrl);
                    spot.LoadData(elmNo);
                    part = spot.PartCode; cover = spot.CoverCode; memo = spot.Memo; formula = spot.PartCount.ToString();
                }
                if (cover.Length == 0) continue;
                string[] info = CommonFunc.GetGatherInfo(part, cover);
                if (info.Length == 0)
                {
                    MessageBox.Show(String.Format(Resource.Message.ID_CMD_GATHER_LIST_ERROR_MSG1, part, cover), this.GetType().Assembly.GetName().Name,
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    continue;
                }
                // 部位名、仕上リストの仕上・場所・仕上名称 (1・2 段目)・単位、メモ、計算式、行計
                string[] f = info[0].Split('\t');
                _grid.Rows.Add(false, CommonFunc.GetFNPartName(f[1]), f[2], f[3], f[4], "", f[5], "", f[8], memo, formula, GetTotal(formula, grp));
                _groups.Add(grp);
            }
        }

        /// <summary>
        /// 計算式の値 (拾い一覧と同じく、空なら 0.00、計算できなければ Err)
        /// </summary>
        private string GetTotal(string formula, string grp)
        {
            double value = 0.0;
            if (formula.Length == 0) return "0.00";
            return CommonCalc.GetCalcValue(_drawObjCtrl, formula, 0, 0, grp.Split('_')[0], ref value) ? CommonFunc.FormatNumberString(value, 2) : "Err";
        }
    }
}
