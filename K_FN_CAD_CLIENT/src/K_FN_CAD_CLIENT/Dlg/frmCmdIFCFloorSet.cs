using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// IFC階の設定 (部屋を割り当てる IFC 階名)
    /// </summary>
    public partial class frmCmdIFCFloorSet : Form
    {
        private DrawObjController _drawObjCtrl;
        private TextBox _floorName;

        public frmCmdIFCFloorSet(DrawObjController drawObjCtrl)
        {
            _drawObjCtrl = drawObjCtrl;
            DlgLayout layout = new DlgLayout(this, "IFC階設定");
            _floorName = layout.AddText("IFC階名");
            layout.AddOkCancel();
        }

        public string IFCFloorName
        {
            get { return _floorName.Text; }
            set { _floorName.Text = value; }
        }
    }
}
