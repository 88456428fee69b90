using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// メインフレーム (frmMainFrame) の基底ウィンドウ
    /// </summary>
    public partial class frmWindowBase : Form
    {
    }
}
