using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 箇所定義 (箇所の名称・部位・仕上・数量・色・形状)
    /// </summary>
    public partial class frmCmdSpotDefine : Form
    {
        private DrawObjController _drawObjCtrl;
        private TextBox _spotName;
        private TextBox _partCode;
        private TextBox _coverCode;
        private NumericUpDown _partCount;
        private TextBox _memo;
        private NumericUpDown _colorNo;
        private NumericUpDown _shapeType;

        public frmCmdSpotDefine(DrawObjController drawObjCtrl)
        {
            _drawObjCtrl = drawObjCtrl;
            DlgLayout layout = new DlgLayout(this, Resource.Display.ID_MAINFRAME_TAB2_MENU_CAP8);
            _spotName = layout.AddText("箇所名");
            _partCode = layout.AddText("部位コード");
            _coverCode = layout.AddText("仕上コード");
            _partCount = layout.AddNumber("箇所数", 0, 99999, 0);
            _memo = layout.AddText("備考");
            _colorNo = layout.AddNumber("色番号", 0, 255, 0);
            _shapeType = layout.AddNumber("形状", 0, 99, 0);
            layout.AddOkCancel();
        }

        public void SetSpotInf(SpotObject spot, int colorNo, int shapeType)
        {
            _spotName.Text = spot.SpotName;
            _partCode.Text = spot.PartCode;
            _coverCode.Text = spot.CoverCode;
            _partCount.Value = DlgLayout.Clamp(_partCount, spot.PartCount);
            _memo.Text = spot.Memo;
            _colorNo.Value = DlgLayout.Clamp(_colorNo, colorNo);
            _shapeType.Value = DlgLayout.Clamp(_shapeType, shapeType);
        }

        public void GetSpotInf(ref SpotObject spot, ref int colorNo, ref int shapeType)
        {
            spot.SpotName = _spotName.Text;
            spot.PartCode = _partCode.Text;
            spot.CoverCode = _coverCode.Text;
            spot.PartCount = (int)_partCount.Value;
            spot.Memo = _memo.Text;
            colorNo = (int)_colorNo.Value;
            shapeType = (int)_shapeType.Value;
        }
    }
}
