using GrapeCity.Win.MultiRow;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using Infragistics.Windows.DataPresenter;
using SOLREMEX.Dao.Consts;
using BRATEFEN.MessageBox;
using ZENRARIA.Extension;
using BRATEFEN.Extension;
using SOLREMEX.Modeler;
using K_FN.Utility;
using ZENRARIA.Modeler;
using SOLREMEX.ViewInput;
using K_FN_CLIENT.Utility;
using SOLREMEX.ViewEnum;
using Infragistics.Windows.Automation.Peers;
using Infragistics.Windows.Automation.Peers.DataPresenter;
using Mse;
using SOLREMEX.DataObject.DObject.Input;
using ZENRARIA.Utility;
using System.Windows.Controls;
using Infragistics.Windows.Editors;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.Dao.K_FN_DataIO;
using JALNOLIO.ViewModel.K_FN;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// ウィンドウ
    /// </summary>
    public partial class F010_001_TateguLandania
    {
    }
}
