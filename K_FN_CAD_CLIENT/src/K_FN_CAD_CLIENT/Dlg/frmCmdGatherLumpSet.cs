using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 拾い一括設定: まとめて設定一覧 (マスタ再読込が書く GatherLumpList.DAT) の部屋の種類の行から一つ選び、OK でその行の部位・仕上と
    /// 天井高・巾木高 (行を選ぶと行の天井幅・腰幅) で部屋の拾い (床・巾木・壁・天井・見切) を作る
    /// </summary>
    public partial class frmCmdGatherLumpSet : Form
    {
        private DrawObjController _drawObjCtrl;
        private DataGridView _grid;
        private Label _roomType;
        private NumericUpDown _ceilingHeight;
        private NumericUpDown _skirtHeight;
        private int _roomTypeValue;
        private List<string[]> _lumpList;                       // まとめて設定一覧 (ファイルがなければ null)
        private List<string[]> _rows = new List<string[]>();    // 一覧の行 (部屋の種類の行)

        public frmCmdGatherLumpSet(DrawObjController drawObjCtrl)
        {
            _drawObjCtrl = drawObjCtrl;
            DlgLayout layout = new DlgLayout(this, Resource.Display.ID_MAINFRAME_TAB3_MENU_CAP3);
            _grid = layout.AddGrid("内外", "仕上区分", "部屋番号", "部屋名", "床", "巾木", "壁", "天井", "見切", "天井幅(m)", "腰幅(mm)");
            _grid.ReadOnly = true;
            _grid.MultiSelect = false;
            _ceilingHeight = layout.AddNumber("天井高(m)", 0, 999, 3);
            _skirtHeight = layout.AddNumber("巾木高(mm)", 0, 99999, 0);
            _roomType = new Label() { AutoSize = true };
            this.Controls[0].Controls.Add(_roomType);
            ((TableLayoutPanel)this.Controls[0]).SetColumnSpan(_roomType, 2); // OK・キャンセルを次の行に (Mono は 2 列目から 2 列にまたがる部品を置けない)
            Button ok = layout.AddOkCancel();
            ok.DialogResult = DialogResult.None;
            ok.Click += (s, e) => MakeGathers();
            _lumpList = GatherFunc.GetGatherLumpList();
        }

        /// <summary>1:外部 2:屋内 3:RF (一覧は 屋内 で内壁・内外壁の行、外部・RF で外壁・内外壁の行)</summary>
        public int RoomType
        {
            get { return _roomTypeValue; }
            set
            {
                _roomTypeValue = value;
                _roomType.Text = value == 2 ? "屋内" : value == 3 ? "RF" : "外部";
                _grid.Rows.Clear();
                _rows.Clear();
                // まとめて設定一覧の内外: 1 内壁、2 内外壁、3 外壁
                string kinds = value == 2 ? "12" : "32";
                foreach (string[] row in _lumpList ?? new List<string[]>())
                {
                    if (row[0].Length == 1 && kinds.Contains(row[0]))
                    {
                        _rows.Add(row);
                        List<object> cells = new List<object>() { row[0] == "1" ? "内壁" : row[0] == "2" ? "内外壁" : "外壁", row[1], row[row.Length - 14], row[row.Length - 13] };
                        for (int kind = GatherFunc.GATHER_FLOOR; kind <= GatherFunc.GATHER_EDGE; kind++)
                        {
                            cells.Add(GatherFunc.RowPart(row, kind).Length > 0 ? GatherFunc.RowPart(row, kind) + "/" + GatherFunc.RowCover(row, kind) : "");
                        }
                        cells.Add(row[row.Length - 2]);
                        cells.Add(row[row.Length - 1]);
                        _grid.Rows.Add(cells.ToArray());
                    }
                }
            }
        }

        /// <summary>対象の部屋</summary>
        public RoomObject RoomObjInf { get; set; }

        public double CeilingHeight
        {
            get { return (double)_ceilingHeight.Value; }
            set { _ceilingHeight.Value = DlgLayout.Clamp(_ceilingHeight, value); }
        }

        public double SkirtHeight
        {
            get { return (double)_skirtHeight.Value; }
            set { _skirtHeight.Value = DlgLayout.Clamp(_skirtHeight, value); }
        }

        /// <summary>行は選んでから (一覧がなければそのメッセージで閉じる)。一覧を埋めたときの最初の行の選択は選んだことにしない (部屋の高さのまま)</summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            _grid.ClearSelection();
            _grid.SelectionChanged += (s, ev) => SetRowHeights();
            if (_rows.Count == 0)
            {
                Message(_lumpList == null ? Resource.Message.ID_MAKE_GATHER_LUMP_DATA_ERROR_MSG1 : Resource.Message.ID_MAKE_GATHER_LUMP_DATA_ERROR_MSG2, MessageBoxIcon.Warning);
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private string[] SelectedRow()
        {
            return _grid.SelectedRows.Count > 0 ? _rows[_grid.SelectedRows[0].Index] : null;
        }

        /// <summary>選んだ行の天井幅 (m)・腰幅 (mm) があれば天井高・巾木高に</summary>
        private void SetRowHeights()
        {
            string[] row = SelectedRow();
            double height;
            if (row != null && double.TryParse(row[row.Length - 2], out height) && height > 0)
            {
                CeilingHeight = height;
            }
            if (row != null && double.TryParse(row[row.Length - 1], out height) && height > 0)
            {
                SkirtHeight = height;
            }
        }

        /// <summary>選んだ行で部屋の拾いを作り、閉じる</summary>
        private void MakeGathers()
        {
            string[] row = SelectedRow();
            string error = null;
            string[] coverErrors = { Resource.Message.ID_CMD_GATHER_LUMP_SET_ERROR_MSG3, Resource.Message.ID_CMD_GATHER_LUMP_SET_ERROR_MSG4,
                Resource.Message.ID_CMD_GATHER_LUMP_SET_ERROR_MSG5, Resource.Message.ID_CMD_GATHER_LUMP_SET_ERROR_MSG6, Resource.Message.ID_CMD_GATHER_LUMP_SET_ERROR_MSG7 };
            if (row == null)
            {
                error = Resource.Message.ID_CMD_GATHER_LUMP_SET_ERROR_MSG1;     // 行を選んでいない
            }
            else if (CeilingHeight == 0 && GatherFunc.RowPart(row, GatherFunc.GATHER_WALL).Length > 0)
            {
                error = Resource.Message.ID_CMD_GATHER_LUMP_SET_ERROR_MSG2;     // 壁の面積に天井高が要る
            }
            for (int kind = GatherFunc.GATHER_FLOOR; error == null && kind <= GatherFunc.GATHER_EDGE; kind++)
            {
                // 床・巾木・壁・天井・見切の仕上が FN マスタの仕上リストにない (拾い表示・引渡し・IFC が読めない)
                if (GatherFunc.RowPart(row, kind).Length > 0 && CommonFunc.GetGatherInfo(GatherFunc.RowPart(row, kind), GatherFunc.RowCover(row, kind)).Length == 0)
                {
                    error = coverErrors[kind];
                }
            }
            if (error != null)
            {
                Message(error, MessageBoxIcon.Warning);
                return;
            }
            RoomObjInf.CeilingHeight = CeilingHeight * 1000;
            RoomObjInf.SkirtHeight = SkirtHeight;
            int[] sides = GatherFunc.RoomSides(_drawObjCtrl, RoomObjInf.GroupName);
            for (int kind = GatherFunc.GATHER_FLOOR; kind <= GatherFunc.GATHER_EDGE; kind++)
            {
                if (GatherFunc.RowPart(row, kind).Length > 0)
                {
                    GatherFunc.MakeGather(_drawObjCtrl, RoomObjInf, kind, GatherFunc.RowPart(row, kind), GatherFunc.RowCover(row, kind), sides);
                }
            }
            _drawObjCtrl.ReDraw();
            Message(Resource.Message.ID_CMD_GATHER_LUMP_SET_COMP_MSG, MessageBoxIcon.Information);
            this.DialogResult = DialogResult.OK;
        }

        private void Message(string text, MessageBoxIcon icon)
        {
            MessageBox.Show(text, this.GetType().Assembly.GetName().Name, MessageBoxButtons.OK, icon);
        }
    }
}
