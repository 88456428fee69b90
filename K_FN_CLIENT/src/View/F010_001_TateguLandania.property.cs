using GrapeCity.Win.MultiRow;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using Infragistics.Windows.DataPresenter;
using SOLREMEX.Modeler;
using K_FN_CLIENT.Utility;
using SOLREMEX.ViewEnum;
using ZENRARIA.Utility;
using System.Windows.Controls;
using Infragistics.Windows.Editors;
using SOLREMEX.DataObject.UserDataType;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// ウィンドウ
    /// </summary>
    public partial class F010_001_TateguLandania
    {
    }
}
