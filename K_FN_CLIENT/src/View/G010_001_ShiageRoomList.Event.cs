using IG_CLIENT_CUSTOM;
using PRINELIX;
using BRATEFEN.Utility;
using ZENRARIA;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using System.Windows.Controls;
using GrapeCity.Win.Editors;
using System.Windows;
using Infragistics.Windows.Editors.Events;
using SOLREMEX.DataObject;
using System.Xml.XPath;
using PRINELIX.Utility;
using ZENRARIA.Utility;
using System.Security.Principal;
using System.Net.Http;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G010_001_ShiageRoomList.xaml の相互作用ロジック
    /// </summary>
    public partial class G010_001_ShiageRoomList : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
    }
}
