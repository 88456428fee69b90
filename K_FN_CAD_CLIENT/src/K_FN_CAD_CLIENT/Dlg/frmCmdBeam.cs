using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 梁拾い (梁の幅・高さ・壁に沿うか・本数・部位/仕上コード)。OK は部位・仕上が FN マスタの仕上リストにあり、床・天井の部位でないときだけ
    /// (IFC 出力は梁の拾いを仕上リストの名称で書き、床・天井の部位の拾いは部屋の床・天井として辺の線から書く: ConverterIFC.SpaceData.cs)
    /// </summary>
    public partial class frmCmdBeam : Form
    {
        private NumericUpDown _width;
        private NumericUpDown _height;
        private CheckBox _wallFlag;
        private NumericUpDown _count;
        private TextBox _partCode;
        private TextBox _coverCode;

        public frmCmdBeam()
        {
            DlgLayout layout = new DlgLayout(this, Resource.Display.ID_MAINFRAME_TAB3_MENU_CAP4);
            _width = layout.AddNumber("梁幅(mm)", 0, 99999, 1);
            _height = layout.AddNumber("梁高さ(mm)", 0, 99999, 1);
            _wallFlag = layout.AddCheck("壁に沿う");
            _count = layout.AddNumber("本数", 0, 999, 0);
            _partCode = layout.AddText("部位コード");
            _coverCode = layout.AddText("仕上コード");
            Button ok = layout.AddOkCancel();
            ok.DialogResult = DialogResult.None;
            ok.Click += (s, e) => Accept();
        }

        private void Accept()
        {
            if (CommonFunc.GetGatherInfo(PartCode, CoverCode).Length == 0 || ObjectGroup.IsFloorObject(PartCode) || ObjectGroup.IsCeilingObject(PartCode))
            {
                MessageBox.Show(Resource.Message.ID_CMD_BEAM_ERROR_MSG3, this.GetType().Assembly.GetName().Name, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        public double BeamWidth
        {
            get { return (double)_width.Value; }
            set { _width.Value = DlgLayout.Clamp(_width, value); }
        }

        public double BeamHeight
        {
            get { return (double)_height.Value; }
            set { _height.Value = DlgLayout.Clamp(_height, value); }
        }

        public bool WallFlag
        {
            get { return _wallFlag.Checked; }
            set { _wallFlag.Checked = value; }
        }

        public int Count
        {
            get { return (int)_count.Value; }
            set { _count.Value = DlgLayout.Clamp(_count, value); }
        }

        public string PartCode { get { return _partCode.Text; } }
        public string CoverCode { get { return _coverCode.Text; } }
    }
}
