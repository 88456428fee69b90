using Infragistics.Controls.Editors;
using Infragistics.Documents.Excel;
using System.CodeDom;

using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Controls.Grids;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Controls;

using IG_FORM_CONTROLS = Infragistics.Windows.Controls;
using IG_ENUM = Infragistics.Windows.Controls;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

using IG_CTRL = Infragistics.Controls;
using IG_BASE_EDITORS = Infragistics.Controls.Editors.Primitives;
using IG_EDITORS = Infragistics.Controls.Editors;
using IG_PMIT = Infragistics.Windows.Editors.PopupMaskedInputToggle;
using IG_WIN = Infragistics.Windows.Controls;

using SYMETEC_LIBRARY = ZENRARIA.Library;
using SYMETEC_DATABASE = ZENRARIA.KIKANConnection;
using SYMETEC_CTRL = RALVELOR;
using KARIA_CMN = ZENRARIA.Common.KariaCommonLib;
using PRIM_BASE_EDITORS = Infragistics.Controls.Editors.Primitives;

using KBL = TORLEFEN;

using BH = K_BH_CLIENT;
using BH_CND = K_BH_CLIENT.KBindingClientDefine;
using BH_CLASS = K_BH_CLIENT.KBindingCommon;

using FN_UI_CMN = SOLRADOR;

using BIM_THREE_CLASS = GALBELOR;
using BIM_THREE_LIB = GALBELOR.GalbeLor;
using BIM_THREE_DEF = GALBELOR.GalbeLorDefine;

using COLLECTION_CLASS = JALNOLIO;
using COLLECTION_LIB = JALNOLIO.KOpeCollectionCommon;
using COLLECTION_DEF = JALNOLIO.KOpeCollectionCommonDefine;

using FN_CLASS = K_FN_CLIENT.Class;
using FN_COM_LIB = SOLREMEX;
using FN_CLASS_COM = SOLREMEX.KClassCommon;
using FN_CLASS_LIB = SOLREMEX.KClassCommonLib;
using FN_CLASS_DEF = SOLREMEX.KClassCommonDefine;
using CND_COMMON = SOLREMEX.KKmnClientDefine;
using OUT_SYMETEC_LIB = ZENRARIA.OutputData.Library;
using OUT_SYMETEC_LIB_2 = ZENRARIA.OutputData.MakeOutput;
using OUT_SYMETEC_LIB_DEF = ZENRARIA.OutputData.MakeOutput.KouteiCodeUtility;

using OPE_CHOHYO_LIB = PRINELIX.OperatorAccount.KOperatorAccount;
using OPE_CHOHYO_LIB_PARAM = PRINELIX.OperatorAccount.KClassKengenParameter;
using OPE_CHOHYO_LIB_DEF = PRINELIX.OperatorAccount.KClassKengenParameter.KOperatorAccount;
using IG = IG_CLIENT_CUSTOM;

using FN_SYO_LIB = PRINELIX.KClientLib;
using FN_SYO_LIB_CLASSES = PRINELIX.KClientLib;
using FN_SYO_LIB_PARAMS = SOLREMEX.KClientLibDefine;
using FN_EXECUTE = SOLREMEX.KOpeFnClientExecute;

using FN_SUBICS_IN_LIB = PRINELIX.SubicsImport.KOpeFnExecuteSubicsImport;

using BH_STYLE =K_BH_CLIENT.StyleSheet.KClientStyleSheet;

using FM_CMN=K_BH_CLIENT.KBindingClientDefine;

using SY_SET_LIB = PRINELIX.SystemSetting.KSystemSetting;
using SY_SET_LIB_DEF = PRINELIX.SystemSetting.KtblmS929PrintKetugouSetting;

using PJ_LIB_CLASS = PRINELIX.Project.KClassProject;
using PJ_LIB_CLASS_2 = PRINELIX.Project.KBaseClassProject;
using PJ_LIB_CLASS_HANDLE_RES = PRINELIX.Project.KclassProjectHandlerResponse;

using FN_PTN_CLASS_COM = SOLREMEX.KPatternClassCommon;
using FN_PTN_CLASS_LIB = PRINELIX.OpeFn.CalculationShiage.KOperationPatternClass_New;

using FN_SRV_PARAM = K_FN_SERVER_LIB;
using Fn_bckLib = SOLREMEX.KFn_BckLib;

using FankLib = SOLREMEX.KFn_BckLib;
using FankDef = SOLREMEX.KFn_BckLibDef;

using FnArs = PRINELIX.ARS_Client;

using OFormControl = RALVELOR.KOpenForm;
using FormControl = RALVELOR.KForm;
using CommonGridLib = ZENRARIA.Common.KGrid;


using FN_CMN_LIB = PRINELIX.Client.KClassFn;
using FN_CMN_LIB_DEF = PRINELIX.Client.KClassFnDefine;
using FN_CADCom_Lib = K_FN_CAD_CLIENT.KCadCommonLib;
using FnCad_DEF = K_FN_CAD_CLIENT.KCadCommonLibDefine;


namespace K_FN_CLIENT.View
{
    /// <summary>
    /// P010_001_PrintChohyo.xaml の相互作用ロジック
    /// </summary>
    public partial class P010_001_PrintChohyo : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        public P010_001_PrintChohyo()
        {
            InitializeComponent();
        }
    }
}
