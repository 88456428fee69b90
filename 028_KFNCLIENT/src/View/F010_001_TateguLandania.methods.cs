using Infragistics.Windows.Editors;
using BRATEFEN.Component;
using ZENRARIA.Modeler;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Dao.K_FN;
using BRATEFEN.MessageBox;
using Infragistics.Windows.Automation.Peers;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Automation.Peers.DataPresenter;
using Infragistics.Windows.DataPresenter.Calculations;
using System.Runtime.CompilerServices;
using SOLREMEX.DataObject.DObject.Input;
using System.Security.Cryptography;
using SOLREMEX.Modeler;
using ZENRARIA.Utility;
using System.Windows.Controls;
using GrapeCity.Win.MultiRow;
using Infragistics.Windows.Controls;
using BRATEFEN.Extension;
using SOLREMEX.ViewEnum;
using SOLREMEX.DataObject.UserDataType;
using System.Windows;
using SOLREMEX.ViewInput;
using BRATEFEN.Utility;
using SOLREMEX.Extension;
using SOLREMEX.Dao.K_FN_DataCtrl;
using System.Windows.Markup;
using K_FN.Utility;
using SOLREMEX.Dao.K_FN_DataIO;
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
