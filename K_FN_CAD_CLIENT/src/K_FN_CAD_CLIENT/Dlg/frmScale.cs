using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 縮尺調整 (指示した長さの実寸を入力して縮尺を求める)
    /// </summary>
    public partial class frmScale : Form
    {
        private NumericUpDown _drawDim;
        private NumericUpDown _realDim;
        private ComboBox _drawMode;
        private double _drawLength;

        public frmScale()
        {
            DlgLayout layout = new DlgLayout(this, "縮尺調整");
            _drawDim = layout.AddNumber("図面上の長さ", 0, 99999999, 2);
            _drawDim.Enabled = false;
            _realDim = layout.AddNumber("実寸(mm)", 0, 99999999, 2);
            _drawMode = layout.AddCombo("作図モード", "個別", "一括");
            layout.AddOkCancel();
        }

        /// <summary>作図モードの変更可否</summary>
        public bool DrawModeEdit
        {
            get { return _drawMode.Enabled; }
            set { _drawMode.Enabled = value; }
        }

        public void SetDrawMode(short drawMode)
        {
            _drawMode.SelectedIndex = drawMode == 1 ? 1 : 0;
        }

        /// <summary>指示した長さ (図面上)</summary>
        public void SetRealDim(double length)
        {
            _drawLength = length;
            _drawDim.Value = DlgLayout.Clamp(_drawDim, length);
            _realDim.Value = DlgLayout.Clamp(_realDim, length);
        }

        /// <summary>0: OK、1: キャンセル (CmdScale の読み方)</summary>
        public short GetDialogResult()
        {
            return (short)(this.DialogResult == DialogResult.OK ? 0 : 1);
        }

        /// <summary>縮尺の補正率 (実寸 / 図面上の長さ)</summary>
        public double GetScaleAdjustValue()
        {
            if (_drawLength == 0)
            {
                return 1;
            }
            return (double)_realDim.Value / _drawLength;
        }

        public short GetDrawMode()
        {
            return (short)_drawMode.SelectedIndex;
        }

        /// <summary>補正後の長さ (実寸)</summary>
        public double GetReviseDim()
        {
            return (double)_realDim.Value;
        }
    }
}
