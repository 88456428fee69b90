using Infragistics.Windows.Editors;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using Infragistics.Windows.DataPresenter;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using SOLREMEX.Modeler;
using ZENRARIA.Utility;
using System.Windows.Controls;
using GrapeCity.Win.MultiRow;
using Infragistics.Windows.Controls;
using SOLREMEX.ViewEnum;
using SOLREMEX.DataObject.UserDataType;
using System.Windows;
using BRATEFEN.Utility;
using System.Windows.Markup;
using DRAROVO;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// ウィンドウ
    /// </summary>
    public partial class F010_001_TateguLandania
    {
    }
}
