using System.Windows;
using Infragistics.Controls.Editors;
using IG_CLIENT_CUSTOM;
using GALBELOR.CommonLib.Algorithm;
using JALNOLIO.Logic.MasterLogic.KAIKEI;
using K_COMMON_LIB.ProgressForm;
using K_COMMON_LIB.Return;
using K_FN_CLIENT.Controller.M010_TemplateInput;
using K_FN_CLIENT.CustomControl;
using K_FN_CLIENT.DataController.M010_TemplateInput;
using K_FN_CLIENT.DataController.M010_TemplateInput.M010_004_InputZogenShiki;
using K_FN_CLIENT.Logic.Server.CmpKobetu;
using SOLREMEX.CommonLib.D2DCHUSHI;
using SOLREMEX.Controller.M010_TemplateInput.M010_004.M010_004_1;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.BusinessTable;
using SOLREMEX.DataObject.BusinessTable.KanriTable;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Logic.Server.CM01;
using K_FN_CLIENT.Logic.Server;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 物件詳細登録K-FN画面(増減支出・増減支出明細)
    /// </summary>
    public partial class M010_004_InputZogenShiki : KXamRibbonWindow
    {
    }
}
