using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 拾い一括設定 (部屋の天井高・巾木高)
    /// </summary>
    public partial class frmCmdGatherLumpSet : Form
    {
        private DrawObjController _drawObjCtrl;
        private Label _roomType;
        private NumericUpDown _ceilingHeight;
        private NumericUpDown _skirtHeight;
        private int _roomTypeValue;

        public frmCmdGatherLumpSet(DrawObjController drawObjCtrl)
        {
            _drawObjCtrl = drawObjCtrl;
            DlgLayout layout = new DlgLayout(this, Resource.Display.ID_MAINFRAME_TAB3_MENU_CAP3);
            _ceilingHeight = layout.AddNumber("天井高(m)", 0, 999, 3);
            _skirtHeight = layout.AddNumber("巾木高(mm)", 0, 99999, 0);
            _roomType = new Label() { AutoSize = true };
            this.Controls[0].Controls.Add(_roomType);
            ((TableLayoutPanel)this.Controls[0]).SetColumnSpan(_roomType, 2); // OK・キャンセルを次の行に (Mono は 2 列目から 2 列にまたがる部品を置けない)
            layout.AddOkCancel();
        }

        /// <summary>1:外部 2:屋内 3:RF</summary>
        public int RoomType
        {
            get { return _roomTypeValue; }
            set
            {
                _roomTypeValue = value;
                _roomType.Text = value == 2 ? "屋内" : value == 3 ? "RF" : "外部";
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
    }
}
