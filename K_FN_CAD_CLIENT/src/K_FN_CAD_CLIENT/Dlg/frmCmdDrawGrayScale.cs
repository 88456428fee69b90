using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 下図のグレースケール化 (濃さ)
    /// </summary>
    public partial class frmCmdDrawGrayScale : Form
    {
        private NumericUpDown _scaleColor;

        public frmCmdDrawGrayScale()
        {
            DlgLayout layout = new DlgLayout(this, Resource.Display.ID_MAINFRAME_TAB1_MENU_CAP19);
            _scaleColor = layout.AddNumber("濃さ (0～255)", 0, 255, 0);
            _scaleColor.Value = 192;
            layout.AddOkCancel();
        }

        /// <summary>グレーの階調 (0～255)</summary>
        public int ScaleColor { get { return (int)_scaleColor.Value; } }
    }
}
