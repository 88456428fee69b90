using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// PDF読込の方法 (画像として読むか、線データとして読むか)
    /// </summary>
    public partial class frmLoadPDFOption : Form
    {
        private ComboBox _mode;

        public frmLoadPDFOption()
        {
            DlgLayout layout = new DlgLayout(this, "PDF読込");
            _mode = layout.AddCombo("読込方法", "線データ", "画像");
            layout.AddOkCancel();
        }

        /// <summary>画像として読み込む</summary>
        public bool PDFImage { get { return _mode.SelectedIndex == 1; } }
    }
}
