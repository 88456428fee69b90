using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 測定一覧 (部屋・壁・線の測定結果を一覧し、拾い表示/計算式表示を選ぶ)
    /// </summary>
    public partial class frmCmdMeasureList : Form
    {
        /// <summary>
        /// 画面の結果
        /// </summary>
        public enum DLG_RET_VAL
        {
            DLG_RET_CANCEL = 0,     // キャンセル
            DLG_RET_GATHER = 1,     // 拾い表示
            DLG_RET_CALC = 2,       // 計算式表示
        }

        private DrawObjController _drawObjCtrl;
        private DrawFileInfo _drawFileInfo;
        private DataGridView _grid;
        private List<string> _groups = new List<string>();
        private int _dlgResult = (int)DLG_RET_VAL.DLG_RET_CANCEL;
        private string[] _rowInf = new string[0];
        private string _selGatherGroup = "";

        public frmCmdMeasureList(DrawObjController drawObjCtrl, DrawFileInfo drawFileInfo)
        {
            _drawObjCtrl = drawObjCtrl;
            _drawFileInfo = drawFileInfo;
            DlgLayout layout = new DlgLayout(this, Resource.Display.ID_MAINFRAME_TAB2_MENU_CAP1);
            // 計算式表示 (CmdMeasureList) は 名称 = RowInf[0]、計算式 = RowInf[9]、数量 = RowInf[10] を書く
            _grid = layout.AddGrid("名称", "番号", "種別", "部位", "場所", "", "", "", "単位", "計算式", "数量", "メモ");
            _grid.ReadOnly = true;
            FlowLayoutPanel buttons = new FlowLayoutPanel() { AutoSize = true };
            AddResultButton(buttons, "拾い表示", DLG_RET_VAL.DLG_RET_GATHER);
            AddResultButton(buttons, "計算式表示", DLG_RET_VAL.DLG_RET_CALC);
            Button close = new Button() { Text = "閉じる", DialogResult = DialogResult.Cancel };
            buttons.Controls.Add(close);
            this.Controls[0].Controls.Add(buttons);
            this.CancelButton = close;
            // 閉じる・Esc・× はキャンセル (CmdMeasureList は同じ画面をまた開き、前のボタンを読まない)
            this.FormClosed += (s, e) => { if (this.DialogResult != DialogResult.OK) _dlgResult = (int)DLG_RET_VAL.DLG_RET_CANCEL; };
        }

        private void AddResultButton(FlowLayoutPanel panel, string text, DLG_RET_VAL result)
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
                _dlgResult = (int)result;
                if (result == DLG_RET_VAL.DLG_RET_GATHER)
                {
                    // 拾い表示: 選んだ行の部屋の拾いを始める (CmdMeasureList はこの後のイベントを GatherFunc.EventAction へ送る。
                    // 部屋のない長さ・箇所 はすぐに終わる)
                    DrawFileAttr fileAttr = new DrawFileAttr(_drawObjCtrl);
                    fileAttr.LoadData();
                    GatherFunc.InitGatherEvent(_drawObjCtrl, fileAttr.DrawMode, _drawFileInfo.Scale, _selGatherGroup.Split('_')[0], false, false, null);
                }
                this.DialogResult = DialogResult.OK;
            };
            panel.Controls.Add(button);
        }

        /// <summary>押したボタン (DLG_RET_VAL)</summary>
        public int DlgResult { get { return _dlgResult; } }

        /// <summary>選んだ行の各列の値</summary>
        public string[] RowInf { get { return _rowInf; } }

        /// <summary>選んだ行のグループ</summary>
        public string SelGatherGroup { get { return _selGatherGroup; } }

        /// <summary>
        /// 部屋・壁・箇所のグループ (ObjectGroup.GetDefineGroup の部屋・長さ・箇所) を一覧へ並べる
        /// </summary>
        public void SetGroupData(string[] roomGrpAry, string[] wallGrpAry, string[] lineGrpAry)
        {
            _grid.Rows.Clear();
            _groups.Clear();
            foreach (string grp in roomGrpAry ?? new string[0])
            {
                RoomObject room = new RoomObject(_drawObjCtrl);
                if (!room.LoadData(ObjectGroup.GetGroupElmNo(_drawObjCtrl, grp))) continue;
                _grid.Rows.Add(room.RoomName, room.RoomNo, "部屋", "", room.PlaceName, "", "", "", "㎡", room.FormulaArea, room.AreaSize.ToString("F2"), room.Memo);
                _groups.Add(grp);
            }
            foreach (string grp in (wallGrpAry ?? new string[0]))
            {
                AddLength(grp, "壁");
            }
            foreach (string grp in (lineGrpAry ?? new string[0]))
            {
                // 箇所は部位数量を計算式・数量とする (frmMainFrame.SetGatherList と同じ)
                SpotObject spot = new SpotObject(_drawObjCtrl);
                if (!spot.LoadData(ObjectGroup.GetGroupElmNo(_drawObjCtrl, grp))) continue;
                _grid.Rows.Add(spot.SpotName, spot.SpotNo, "箇所", spot.PartCode, "", "", "", "", "箇所", spot.PartCount.ToString(), spot.PartCount.ToString("F2"), spot.Memo);
                _groups.Add(grp);
            }
        }

        private void AddLength(string grp, string kind)
        {
            LengObject leng = new LengObject(_drawObjCtrl);
            if (!leng.LoadData(ObjectGroup.GetGroupElmNo(_drawObjCtrl, grp))) return;
            _grid.Rows.Add(leng.RoomName, leng.RoomNo, kind, leng.PartCode, leng.PlaceName, "", "", "", "m", leng.FormulaLength, leng.Length.ToString("F2"), leng.Memo);
            _groups.Add(grp);
        }
    }
}
