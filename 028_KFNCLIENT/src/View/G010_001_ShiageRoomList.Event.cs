using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Util.CommonDialog;
using SOLREMEX.DataObject.ExcelData;
using PRINELIX;
using BRATEFEN.ControlLib;
using BRATEFEN.Utility;
using K_FN_CLIENT.Property;
using ZENRARIA;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using BRATEFEN.CommLib;
using System.Windows.Controls;
using ExcelCreator;
using Infragistics.Documents.Excel;
using Infragistics.Documents.Report.Text;
using Infragistics.Documents.Report.Section;
using Infragistics.Documents.Report.Excel;
using GrapeCity.Win.Editors;
using System.Windows;
using static SOLREMEX.Constants.FCConstants.AnalysisMode;
using BRATEFEN.UserFormLib;
using Infragistics.Windows.Editors.Events;
using Infragistics.Controls.Charts.Util;
using COMMON_CLIENT_LIB.Utility;
using SOLREMEX.DataObject;
using SOLREMEX.Entity;
using SOLREMEX.DataObject.Model.Domain;
using BRATEFEN.UserFormLib.Util;
using System.Xml.XPath;
using PRINELIX.Utility;
using Infragistics.Windows.Calculations;
using ZENRARIA.Utility;
using System.Security.Principal;
using System.Net.Http;
using SOLREMEX.DataObject.Entity;
using SOLREMEX.DataObject.Entity.TyHoyoPrint;
using PRINELIX.Primitives;
using Infragistics.Windows.Helpers;
using K_FN_CLIENT.Util.DataGridDecorator;
using BRATEFEN.ControlLib.DataGridDecorator;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G010_001_ShiageRoomList.xaml の相互作用ロジック
    /// </summary>
    public partial class G010_001_ShiageRoomList : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
    }
}
