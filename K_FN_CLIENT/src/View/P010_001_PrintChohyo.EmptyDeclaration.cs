using GrapeCity.Win.Editors;
using GrapeCity.Win.MultiRow;
using IG_CLIENT_CUSTOM;
using GALBELOR.Utility;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using BRATEFEN.Utility;
using ZENRARIA.Utility;
using DRAROVO;
using RALRARIX;
using Microsoft.VisualBasic.FileIO;
using Microsoft.Win32;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using FnC = SOLREMEX.Constant.FnCommonConstant;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// P010_001_PrintChohyo.xaml の相互作用ロジック
    /// </summary>
    public partial class P010_001_PrintChohyo : KXamRibbonWindow
    {
    }
}
