using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// IFC通り芯の設定 (X・Y 方向の通り芯名と座標)
    /// </summary>
    public partial class frmCmdIFCBaseSet : Form
    {
        private DrawObjController _drawObjCtrl;
        private int _editMode;
        private DataGridView _gridX;
        private DataGridView _gridY;

        public frmCmdIFCBaseSet(DrawObjController drawObjCtrl, int editMode)
        {
            _drawObjCtrl = drawObjCtrl;
            _editMode = editMode;
            DlgLayout layout = new DlgLayout(this, editMode == 1 ? "IFC通り芯の編集" : "IFC通り芯の設定");
            _gridX = layout.AddGrid("X通り芯名", "X座標(mm)");
            _gridX.AllowUserToAddRows = true;
            _gridY = layout.AddGrid("Y通り芯名", "Y座標(mm)");
            _gridY.AllowUserToAddRows = true;
            layout.AddOkCancel();
            // OK で閉じるのは MakeIFCBaseLine が作図できる (X・Y とも通り芯が 1 本以上ある) ときだけ
            this.FormClosing += (s, e) =>
            {
                if (this.DialogResult != DialogResult.OK) return;
                ReadGrid();
                e.Cancel = _cbs.nXnum == 0 || _cbs.nYnum == 0;
            };
        }

        private IBsLine.CBaseLine _cbs = new IBsLine.CBaseLine();

        /// <summary>通り芯情報</summary>
        public IBsLine.CBaseLine CBs
        {
            get { return _cbs; }
            set
            {
                _cbs = value ?? new IBsLine.CBaseLine();
                _gridX.Rows.Clear();
                _gridY.Rows.Clear();
                for (int i = 0; i < _cbs.cXname.Count; i++) _gridX.Rows.Add(_cbs.cXname[i], _cbs.dSpanX[i]);
                for (int i = 0; i < _cbs.cYname.Count; i++) _gridY.Rows.Add(_cbs.cYname[i], _cbs.dSpanY[i]);
            }
        }

        private void ReadGrid()
        {
            IBsLine.CBaseLine cbs = new IBsLine.CBaseLine();
            cbs.cXMark = "X";
            cbs.cYMark = "Y";
            ReadRows(_gridX, cbs.cXname, cbs.dSpanX);
            ReadRows(_gridY, cbs.cYname, cbs.dSpanY);
            cbs.nXnum = (short)cbs.cXname.Count;
            cbs.nYnum = (short)cbs.cYname.Count;
            cbs.nXSNo = _cbs.nXSNo;
            cbs.nYSNo = _cbs.nYSNo;
            _cbs = cbs;
        }

        private static void ReadRows(DataGridView grid, List<string> names, List<double> positions)
        {
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (row.IsNewRow || row.Cells[0].Value == null) continue;
                double position;
                double.TryParse(Convert.ToString(row.Cells[1].Value), out position);
                names.Add(row.Cells[0].Value.ToString());
                positions.Add(position);
            }
        }
    }
}
