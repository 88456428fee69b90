using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// IFC階情報の入力 (階・階高・階名)
    /// </summary>
    public partial class frmIFCFloorInfo : Form
    {
        private DrawObjController _drawObjCtrl;
        private NumericUpDown _floor;
        private NumericUpDown _floorHeight;
        private TextBox _floorName;

        public frmIFCFloorInfo(DrawObjController drawObjCtrl)
        {
            _drawObjCtrl = drawObjCtrl;
            DlgLayout layout = new DlgLayout(this, "IFC階情報");
            _floor = layout.AddNumber("階", -99, 999, 0);
            _floorHeight = layout.AddNumber("階高(mm)", -999999, 999999, 1);
            _floorName = layout.AddText("階名");
            layout.AddOkCancel();
        }

        /// <summary>編集 (true) か新規 (false) か</summary>
        public bool EditMode
        {
            get { return _editMode; }
            set { _editMode = value; this.Text = value ? "IFC階情報の編集" : "IFC階情報"; }
        }
        private bool _editMode;

        public int Floor
        {
            get { return (int)_floor.Value; }
            set { _floor.Value = DlgLayout.Clamp(_floor, value); }
        }

        public double FloorHeight
        {
            get { return (double)_floorHeight.Value; }
            set { _floorHeight.Value = DlgLayout.Clamp(_floorHeight, value); }
        }

        public string FloorName
        {
            get { return _floorName.Text; }
            set { _floorName.Text = value; }
        }
    }
}
