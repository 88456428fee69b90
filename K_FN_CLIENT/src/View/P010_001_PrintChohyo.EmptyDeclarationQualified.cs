using Infragistics.Controls.Editors;
using System.CodeDom;

using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Controls;

using IG_FORM_CONTROLS = Infragistics.Windows.Controls;
using IG_ENUM = Infragistics.Windows.Controls;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

using IG_EDITORS = Infragistics.Controls.Editors;
using IG_WIN = Infragistics.Windows.Controls;

using SYMETEC_CTRL = RALVELOR;

using KBL = TORLEFEN;


using FN_UI_CMN = SOLRADOR;




using IG = IG_CLIENT_CUSTOM;















namespace K_FN_CLIENT.View
{
    /// <summary>
    /// P010_001_PrintChohyo.xaml の相互作用ロジック
    /// </summary>
    public partial class P010_001_PrintChohyo : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
    }
}
