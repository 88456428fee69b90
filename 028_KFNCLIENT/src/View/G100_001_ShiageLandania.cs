namespace K_FN_CLIENT.View
{
    using IG_CLIENT_CUSTOM;
    using K_FN_CLIENT.CAD;
    using K_FN_CLIENT.Class;
    using K_FN_CLIENT.Class.Action;
    using K_FN_CLIENT.WindowsForm;
    using SOLREMEX;
    using SOLREMEX.Common;
    using SOLREMEX.DataAccess;
    using SOLREMEX.DataObject;
    using SOLREMEX.DataObject.DbEntity;
    using SOLREMEX.DataObject.DObject;
    using SOLREMEX.DataObject.UserDataType;
    using SOLREMEX.DataObject.ViewModel;
    using SOLREMEX.System;
    using SOLREMEX.System.Cad;
    using SOLREMEX.ViewEnum;
    using SOLREMEX.ViewEnum.FnCommon;
    using SOLREMEX.ViewModel;
    using ZENRARIA;
    using RALVELOR;
    using BRATEFEN.Common;
    using TORLEFEN.DataAccess;
    using TORLEFEN.Exception;
    using TORLEFEN.KBLBuilder;
    using DRAROVO.DataAccess;
    using Microsoft.VisualBasic;
    using System.Linq.Expressions;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using Infragistics.Windows.Controls;
    using Infragistics.Windows.DataPresenter;
    using Infragistics.Windows.DataPresenter.Calculations;
    using Infragistics.Windows.Editors;
    using Infragistics.Windows.Themes;
    using GrapeCity.Win.MultiRow;

    /// <summary>
    /// G100_001_仕上表詳細画面
    /// </summary>
    public partial class G100_001_ShiageLandania : KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        /// <summary>
        /// メッセージ用定数
        /// </summary>
        private const string EG100_007_PARAM = "階Sと";

        /// <summary>
        /// 仕上げ区分：下限値
        /// </summary>
        private const int SHIAGE_KUBUN_MIN = 11;

        /// <summary>
        /// 仕上げ区分：上限値
        /// </summary>
        private const int SHIAGE_KUBUN_MAX = 999;

        /// <summary>
        /// 階：地下
        /// </summary>
        private const char BRIMENIX_B = 'B';

        /// <summary>
        /// 階：屋上
        /// </summary>
        private const char BRIMENIX_P = 'P';

        /// <summary>
        /// 並び順用の定数：開始値
        /// </summary>
        private const int NARABI_JUN_START_VALUE = 1;

        /// <summary>
        /// 枝番：開始値
        /// </summary>
        private const int EDA_NO_START_VALUE = 1;

        /// <summary>
        /// 仮No：開始値
        /// </summary>
        private const int KARI_NO_START_VALUE = 10000;

        /// <summary>
        /// 一つとびを判定する値
        /// </summary>
        private const int HITOMATOME = 2;

        /// <summary>
        /// 小計行、合計行に表示するショット文字サイズ
        /// </summary>
        private const int DEFAULT_SHOT_MOJI_SIZE = 40;

        /// <summary>
        /// ツリー階名部分の左詰め部分に使用する文字. 全角スペース
        /// </summary>
        private const char TREE_HEYA_NO_PAD = '　';

        /// <summary>
        /// グリッドに指定した部屋を挿入する操作の既定値
        /// </summary>
        private UdtShiageHeyaInf _defaultAddRoomInf;

        /// <summary>
        /// グリッド・ページ表示用の CAD ビルダ
        /// </summary>
        private FNCADBuilder _userCB = null;

        /// <summary>
        /// ダブルクリックの判定を行うタイマー
        /// </summary>
        private System.Windows.Threading.DispatcherTimer timer = null;

        /// <summary>
        /// 階のツリーを再生成するかどうかの判定
        /// </summary>
        private bool skipSetHeyaTreeFlg = false;

        #region KeyBinding

        /// <summary>
        /// ショートカットキー用プロパティ (部屋を追加する)
        /// </summary>
        internal System.Windows.Input.KeyBinding roomAddRKey;

        /// <summary>
        /// ショートカットキー用プロパティ (部屋を削除する)
        /// </summary>
        internal System.Windows.Input.KeyBinding roomDeleteRKey;

        /// <summary>
        /// ショートカットキー用プロパティ (空行を挿入する)
        /// </summary>
        internal System.Windows.Input.KeyBinding insSpaceLineRKey;

        /// <summary>
        /// ショートカットキー用プロパティ (マスター参照)
        /// </summary>
        internal System.Windows.Input.KeyBinding mstRefRKey;

        /// <summary>
        /// ショートカットキー用プロパティ (仕上表リスト)
        /// </summary>
        internal System.Windows.Input.KeyBinding shiageListRefRKey;

        /// <summary>
        /// ショートカットキー用プロパティ (仕上表ファイル)
        /// </summary>
        internal System.Windows.Input.KeyBinding shiageListFileRKey;

        /// <summary>
        /// ショートカットキー用プロパティ (建具参照)
        /// </summary>
        internal System.Windows.Input.KeyBinding tateguSanshoRKey;

        /// <summary>
        /// ショートカットキー用プロパティ (建具開口補強)
        /// </summary>
        internal System.Windows.Input.KeyBinding tateguKaikoHokyoRKey;

        /// <summary>
        /// ショートカットキー用プロパティ (仕上表参照)
        /// </summary>
        internal System.Windows.Input.KeyBinding shiageLandaniaRefRKey;

        /// <summary>
        /// ショートカットキー用プロパティ (編集系の修飾キーを表示させる)
        /// </summary>
        internal System.Windows.Input.KeyBinding ribbonEditShortCutKey;

        /// <summary>
        /// ショートカットキー用プロパティ (仕上明細を追加する)
        /// </summary>
        internal System.Windows.Input.KeyBinding shiageListAddRKey;

        /// <summary>
        /// ショートカットキー用プロパティ (記憶式入力)
        /// </summary>
        internal System.Windows.Input.KeyBinding memoryShikiEditRKey;

        /// <summary>
        /// ショートカットキー用プロパティ (部屋集計表)
        /// </summary>
        internal System.Windows.Input.KeyBinding roomAggregateRKey;

        /// <summary>
        /// ショートカットキー用プロパティ (場所名設定)
        /// </summary>
        internal System.Windows.Input.KeyBinding setBashoNmRKey;

        /// <summary>
        /// ショートカットキー用プロパティ (リスト抽出)
        /// </summary>
        internal System.Windows.Input.KeyBinding selectListRKey;

        /// <summary>
        /// ショートカットキー用プロパティ (再計算)
        /// </summary>
        internal System.Windows.Input.KeyBinding roomCalcRKey;

        /// <summary>
        /// ショートカットキー用プロパティ (ショット情報コピー)
        /// </summary>
        internal System.Windows.Input.KeyBinding shotInfCopyRKey;

        /// <summary>
        /// ショートカットキー用プロパティ (部屋情報更新)
        /// </summary>
        internal System.Windows.Input.KeyBinding roomInfUpdateRKey;

        /// <summary>
        /// ショートカットキー用プロパティ (場所名付与)
        /// </summary>
        internal System.Windows.Input.KeyBinding ribbonAttatchTagKey;

        /// <summary>
        /// ショートカットキー用プロパティ (場所名剥がし)
        /// </summary>
        internal System.Windows.Input.KeyBinding ribbonDetatchTagKey;

        /// <summary>
        /// ショートカットキー用プロパティ (並び順設定)
        /// </summary>
        internal System.Windows.Input.KeyBinding roomSortRKey;

        /// <summary>
        /// ショートカットキー用プロパティ (複数建物選択)
        /// </summary>
        internal System.Windows.Input.KeyBinding buiSelectRKey;

        /// <summary>
        /// ショートカットキー用プロパティ (仕上明細検索)
        /// </summary>
        internal System.Windows.Input.KeyBinding shiageListCodeSearchRKey;

        /// <summary>
        /// ショートカットキー用プロパティ (建具符号入換)
        /// </summary>
        internal System.Windows.Input.KeyBinding tateguKigoReplaceRKey;

        /// <summary>
        /// ショートカットキー用プロパティ (部屋名検索)
        /// </summary>
        internal System.Windows.Input.KeyBinding searchHeyaNameFKey;

        /// <summary>
        /// ショートカットキー用プロパティ (名称表示)
        /// </summary>
        internal System.Windows.Input.KeyBinding meishoDispRKey;

        /// <summary>
        /// ショートカットキー用プロパティ (コード表示)
        /// </summary>
        internal System.Windows.Input.KeyBinding codeDispRKey;

        /// <summary>
        /// ショートカットキー用プロパティ (増減表示)
        /// </summary>
        internal System.Windows.Input.KeyBinding zogenDispRKey;

        /// <summary>
        /// ショートカットキー用プロパティ (科目コード表示)
        /// </summary>
        internal System.Windows.Input.KeyBinding kamokuCodDispRKey;

        /// <summary>
        /// ショートカットキー用プロパティ (右方向入力)
        /// </summary>
        internal System.Windows.Input.KeyBinding ribbonRightArrowKey;

        /// <summary>
        /// ショートカットキー用プロパティ (下方向入力)
        /// </summary>
        internal System.Windows.Input.KeyBinding ribbonUnderArrowKey;


        #endregion

        #region XamRibbon

        internal Infragistics.Windows.Ribbon.RibbonWindowContentHost ribbonHost;
        internal Infragistics.Windows.Ribbon.XamRibbon ribbon;
        internal Infragistics.Windows.Ribbon.QatPlaceholderTool quickRefer;
        internal Infragistics.Windows.Ribbon.QatPlaceholderTool quickEdit;
        internal Infragistics.Windows.Ribbon.QatPlaceholderTool quickOverWrite;
        internal Infragistics.Windows.Ribbon.QatPlaceholderTool quickAppendHeya;
        internal Infragistics.Windows.Ribbon.QatPlaceholderTool quickDeleteHeya;
        internal Infragistics.Windows.Ribbon.QatPlaceholderTool quickCut;
        internal Infragistics.Windows.Ribbon.QatPlaceholderTool quickCopy;
        internal Infragistics.Windows.Ribbon.QatPlaceholderTool quickPaste;
        internal Infragistics.Windows.Ribbon.QatPlaceholderTool quickInsertSpace;
        internal Infragistics.Windows.Ribbon.QatPlaceholderTool quickInsertCopy;
        internal Infragistics.Windows.Ribbon.QatPlaceholderTool quickClear;
        internal Infragistics.Windows.Ribbon.QatPlaceholderTool quickDeleteLine;
        internal Infragistics.Windows.Ribbon.QatPlaceholderTool quickAppendLine;
        internal Infragistics.Windows.Ribbon.QatPlaceholderTool quickUndo;
        internal Infragistics.Windows.Ribbon.QatPlaceholderTool quickRedo;

        internal Infragistics.Windows.Ribbon.QatPlaceholderTool quickMasterReference;
        internal Infragistics.Windows.Ribbon.QatPlaceholderTool quickShiageListRef;
        internal Infragistics.Windows.Ribbon.QatPlaceholderTool quickShiageListFile;
        internal Infragistics.Windows.Ribbon.QatPlaceholderTool quickTateguSansho;
        internal Infragistics.Windows.Ribbon.QatPlaceholderTool quickTateguKaikoHokyo;
        internal Infragistics.Windows.Ribbon.QatPlaceholderTool quickShiageLandaniaRef;
        internal Infragistics.Windows.Ribbon.QatPlaceholderTool quickOtherBukenSansho;

        internal Infragistics.Windows.Ribbon.ApplicationMenu2010 AppMenu;
        /// <summary>閉じる</summary>
        internal Infragistics.Windows.Ribbon.ApplicationMenu2010Item close;
        internal Infragistics.Windows.Ribbon.ApplicationMenu2010Item bukenInfo;
        internal System.Windows.Controls.ContentPresenter bukenInfArea;

        internal Infragistics.Windows.Ribbon.RibbonTabItem ribbonTabHome;
        internal Infragistics.Windows.Ribbon.RadioButtonTool refR;
        internal Infragistics.Windows.Ribbon.RadioButtonTool editR;
        internal Infragistics.Windows.Ribbon.ButtonTool saveR;
        internal Infragistics.Windows.Ribbon.ButtonTool roomAddR;
        internal Infragistics.Windows.Ribbon.ButtonTool roomDeleteR;
        internal Infragistics.Windows.Ribbon.RibbonGroup ribbonGEdit;
        internal Infragistics.Windows.Ribbon.ButtonTool cutR;
        internal Infragistics.Windows.Ribbon.ButtonTool copyR;
        internal Infragistics.Windows.Ribbon.ButtonTool pasteR;
        internal Infragistics.Windows.Ribbon.ButtonTool insSpaceLineR;
        internal Infragistics.Windows.Ribbon.ButtonTool insCopyLineR;
        internal Infragistics.Windows.Ribbon.ButtonTool clearR;
        internal Infragistics.Windows.Ribbon.ButtonTool delLineR;
        internal Infragistics.Windows.Ribbon.ButtonTool addLineR;
        internal Infragistics.Windows.Ribbon.ButtonTool undoR;
        internal Infragistics.Windows.Ribbon.ButtonTool redoR;
        internal Infragistics.Windows.Ribbon.RibbonGroup ribbonGSansyo;
        internal Infragistics.Windows.Ribbon.ButtonTool mstRefR;
        internal Infragistics.Windows.Ribbon.ButtonTool shiageListRefR;
        internal Infragistics.Windows.Ribbon.ButtonTool shiageListFileR;
        internal Infragistics.Windows.Ribbon.ButtonTool tateguSanshoR;
        internal Infragistics.Windows.Ribbon.ButtonTool tateguKaikoHokyoR;
        internal Infragistics.Windows.Ribbon.ButtonTool shiageLandaniaRefR;
        internal Infragistics.Windows.Ribbon.ButtonTool otherBukenSanshoR;
        internal Infragistics.Windows.Ribbon.ButtonTool ribbonEditShortCut;
        internal Infragistics.Windows.Ribbon.RibbonGroup ribbonGroupEnterMode;
        internal Infragistics.Windows.Ribbon.RadioButtonTool ribbonRightArrow;
        internal Infragistics.Windows.Ribbon.RadioButtonTool ribbonUnderArrow;

        internal Infragistics.Windows.Ribbon.RibbonTabItem ribbonTabFunc;
        internal Infragistics.Windows.Ribbon.RibbonGroup ribbonGFunc;
        internal Infragistics.Windows.Ribbon.ButtonTool shiageListAddR;
        internal Infragistics.Windows.Ribbon.ButtonTool memoryShikiEditR;
        internal Infragistics.Windows.Ribbon.ButtonTool roomAggregateR;
        internal Infragistics.Windows.Ribbon.ButtonTool setBashoNmR;
        internal Infragistics.Windows.Ribbon.ButtonTool selectListR;
        internal Infragistics.Windows.Ribbon.ButtonTool roomCalcR;
        internal Infragistics.Windows.Ribbon.ToggleButtonTool shotInfCopyR;
        internal Infragistics.Windows.Ribbon.ButtonTool roomInfUpdateR;
        internal Infragistics.Windows.Ribbon.LabelTool ribbonAttatchTag;
        internal Infragistics.Windows.Ribbon.ButtonTool ribbonDetatchTag;
        internal Infragistics.Windows.Ribbon.ButtonTool roomSortR;
        internal Infragistics.Windows.Ribbon.ButtonTool buiSelectR;
        internal Infragistics.Windows.Ribbon.ButtonTool shiageListCodeSearchR;
        internal Infragistics.Windows.Ribbon.ButtonTool tateguKigoReplaceR;
        internal Infragistics.Windows.Ribbon.ButtonTool searchHeyaNameF;

        internal Infragistics.Windows.Ribbon.RibbonTabItem ribbonTabDsip;
        internal Infragistics.Windows.Ribbon.RadioButtonTool meishoDispR;
        internal Infragistics.Windows.Ribbon.RadioButtonTool codeDispR;
        internal Infragistics.Windows.Ribbon.RadioButtonTool zogenDispR;
        internal Infragistics.Windows.Ribbon.RadioButtonTool kamokuCodDispR;
        internal Infragistics.Windows.Ribbon.RadioButtonTool customDisp1R;
        internal Infragistics.Windows.Ribbon.RadioButtonTool customDisp2R;
        internal Infragistics.Windows.Ribbon.ButtonTool screenSettingsR;
        internal Infragistics.Windows.Ribbon.ButtonTool standardWidthR;
        internal Infragistics.Windows.Ribbon.ButtonTool resetLayout;

        internal Infragistics.Windows.Ribbon.RibbonTabItem ribbonTabMaster;
        internal Infragistics.Windows.Ribbon.RibbonGroup ribbonGMaster;
        internal Infragistics.Windows.Ribbon.ButtonTool shumokuMeishoRefR;
        internal Infragistics.Windows.Ribbon.ButtonTool kamokuMeishoRefR;
        internal Infragistics.Windows.Ribbon.ButtonTool buiMeishoRefR;
        internal Infragistics.Windows.Ribbon.ButtonTool shukeiMeishoRefR;
        internal Infragistics.Windows.Ribbon.ButtonTool typeMeishoRefR;
        internal Infragistics.Windows.Ribbon.ButtonTool heyaMeishoRefR;
        internal Infragistics.Windows.Ribbon.ButtonTool shiageMeishoRefR;
        internal Infragistics.Windows.Ribbon.ButtonTool kiakuMeishoRefR;
        internal Infragistics.Windows.Ribbon.ButtonTool bashoMeishoRefR;
        internal Infragistics.Windows.Ribbon.ButtonTool taniMstRefR;
        internal Infragistics.Windows.Ribbon.ButtonTool kbnKamokuUpdateR;

        internal Infragistics.Windows.Ribbon.RibbonTabItem ribbonTabMeishoTsuika;
        internal Infragistics.Windows.Ribbon.RibbonGroup ribbonGAddMaster;
        internal Infragistics.Windows.Ribbon.ButtonTool shumokuAddMeishoRefR;
        internal Infragistics.Windows.Ribbon.ButtonTool kamokuAddMeishoRefR;
        internal Infragistics.Windows.Ribbon.ButtonTool buiAddMeishoRefR;
        internal Infragistics.Windows.Ribbon.ButtonTool shukeiAddMeishoRefR;
        internal Infragistics.Windows.Ribbon.ButtonTool typeAddMeishoRefR;
        internal Infragistics.Windows.Ribbon.ButtonTool heyaAddMeishoRefR;
        internal Infragistics.Windows.Ribbon.ButtonTool shiageAddMeishoRefR;
        internal Infragistics.Windows.Ribbon.ButtonTool kiakuAddMeishoRefR;
        internal Infragistics.Windows.Ribbon.ButtonTool bashoAddMeishoRefR;

        internal Infragistics.Windows.Ribbon.RibbonTabItem ribbonTabLandania;
        internal Infragistics.Windows.Ribbon.ButtonTool gaiyoR;
        internal Infragistics.Windows.Ribbon.ButtonTool tateguLandaniaR;
        internal Infragistics.Windows.Ribbon.ButtonTool shiageListR;
        internal Infragistics.Windows.Ribbon.ButtonTool shiageLandaniaR;
        internal Infragistics.Windows.Ribbon.ButtonTool mokuzaiLandaniaR;
        internal Infragistics.Windows.Ribbon.ButtonTool meishoAddR;
        internal Infragistics.Windows.Ribbon.ButtonTool shiageHyoR;
        internal Infragistics.Windows.Ribbon.ButtonTool errorR;
        #endregion

        #region StatusBar
        internal System.Windows.Controls.Primitives.StatusBarItem func01;
        internal System.Windows.Controls.Primitives.StatusBarItem func08;
        internal System.Windows.Controls.Primitives.StatusBarItem func09;
        internal System.Windows.Controls.Primitives.StatusBarItem func11;
        internal System.Windows.Controls.Primitives.StatusBarItem func12;
        internal System.Windows.Controls.Primitives.StatusBarItem loginInfo;
        #endregion

        #region WindowContent
        internal KDockManager baseDocManager;

        internal Infragistics.Windows.DockManager.SplitPane lPanes;
        internal Infragistics.Windows.DockManager.ContentPane naigaiKbn;
        internal KGrid windowContent;
        internal KStackPanel naigaiPanel;
        internal KRadioButton gaibu;
        internal KRadioButton naibu;
        internal KRadioButton zatsu;
        internal KTreeView roomTree;

        internal Infragistics.Windows.DockManager.SplitPane tPanes;
        internal Infragistics.Windows.DockManager.ContentPane heyaShape;
        internal KGrid heyaShapeDrawing;

        internal KGrid typeHeyaShape;
        internal KLabel typeFigureTitle;
        internal KComboBox typeFigurePattern;
        internal KImage typeFigureImage;

        #region ロジカルに図形表示
        internal KGrid naibuHeyaShape;
        internal System.Windows.Controls.Canvas KeijyoArea;
        internal System.Windows.Shapes.Polygon KeijyoAreaPolygon;
        internal System.Windows.Controls.Label HenA;
        internal System.Windows.Controls.Label HenB;
        internal System.Windows.Controls.Label HenC;
        internal System.Windows.Controls.Label HenD;
        internal System.Windows.Controls.Label HenE;
        internal System.Windows.Controls.Label HenF;
        internal System.Windows.Controls.Label HenG;
        internal System.Windows.Controls.Label HenH;
        internal System.Windows.Controls.Label HenI;
        internal System.Windows.Controls.Label HenJ;
        internal System.Windows.Controls.Label HenK;
        internal System.Windows.Controls.Label HenL;
        internal System.Windows.Controls.Label HenM;
        internal System.Windows.Controls.Label HenN;
        internal System.Windows.Controls.Label HenO;
        internal System.Windows.Controls.Label HenP;
        internal System.Windows.Controls.Label HenQ;
        internal System.Windows.Controls.Label HenR;
        internal System.Windows.Controls.Label HenS;
        internal System.Windows.Controls.Label HenT;
        internal System.Windows.Controls.Label HenU;
        internal System.Windows.Controls.Label HenV;
        internal System.Windows.Controls.Label HenW;
        internal System.Windows.Controls.Label HenX;
        #endregion ロジカル図形表示

        #region ショット
        internal System.Windows.Forms.Integration.WindowsFormsHost wfCB;
        internal KGrid shapeCommands;
        internal KButton shapeBtn;
        internal KButton shotClearBtn;
        internal KButton shotBtn;
        internal KButton shotZoomResetBtn;
        internal KButton shotSettingBtn;
        #endregion ショット

        internal Infragistics.Windows.DockManager.ContentPane heyaInfPane;
        internal KGrid heyaInfContent;

        /// <summary>
        /// 部屋情報一覧（表示）の XamDataGrid です。
        /// </summary>
        internal SOLRADOR.KFnXamDataGrid heyaListGrid;

        /// <summary>
        /// 仕上区分の生成元Grid
        /// </summary>
        internal SOLRADOR.XamDataGridField.KFnMultiColumnComboField heyaListGridField_ShiageKubun;

        /// <summary>
        /// 階S の生成元Grid
        /// </summary>
        internal SOLRADOR.XamDataGridField.KFnSingleColumnComboField heyaListGridField_BrimenixS;

        /// <summary>
        /// 階E の生成元Grid
        /// </summary>
        internal SOLRADOR.XamDataGridField.KFnSingleColumnComboField heyaListGridField_BrimenixE;

        /// <summary>
        /// 部屋TypeCD 生成元Grid
        /// </summary>
        internal SOLRADOR.XamDataGridField.KFnMultiColumnComboField heyaListGridField_TypeCd;

        /// <summary>
        /// 部屋NO の生成元Grid
        /// </summary>
        internal IG_CLIENT_CUSTOM.XamDataGridField.KNumericField heyaListGridField_HeyaNo;

        /// <summary>
        /// 部屋見出し名 の生成元Grid
        /// </summary>
        internal IG_CLIENT_CUSTOM.XamDataGridField.KNumericField heyaListGridField_Heya_Nm_Midashi;

        /// <summary>
        /// 部屋名 の生成元Grid
        /// </summary>
        internal IG_CLIENT_CUSTOM.XamDataGridField.KTextField heyaListGridField_HeyaNm;

        /// <summary>
        /// 部屋名CD区分 の生成元Grid
        /// </summary>
        internal IG_CLIENT_CUSTOM.XamDataGridField.KNumericField heyaListGridField_HeyaNmCdKbn;

        /// <summary>
        /// 箇所 の生成元Grid
        /// </summary>
        internal IG_CLIENT_CUSTOM.XamDataGridField.KNumericField heyaListGridField_Kasho;

        /// <summary>
        /// カテゴリ用部屋情報 の生成元Grid
        /// </summary>
        internal IG_CLIENT_CUSTOM.XamDataGridField.KComboBoxField heyaListGridField_CategoryHeyaInf;

        /// <summary>
        /// 場所名見出し名 の生成元Grid
        /// </summary>
        internal IG_CLIENT_CUSTOM.XamDataGridField.KNumericField bashoListGridField_Basho_Nm_Midashi;

        /// <summary>
        /// 場所名 の生成元Grid
        /// </summary>
        internal IG_CLIENT_CUSTOM.XamDataGridField.KTextField bashoListGridField_BashoNm;

        /// <summary>
        /// 場所名CD区分 の生成元Grid
        /// </summary>
        internal IG_CLIENT_CUSTOM.XamDataGridField.KNumericField bashoListGridField_BashoNmCdKbn;

        /// <summary>
        /// 備考 の生成元Grid
        /// </summary>
        internal SOLRADOR.XamDataGridField.KFnTextField heyaListGridField_Biko;

        /// <summary>
        /// 担当者名 の生成元Grid
        /// </summary>
        internal IG_CLIENT_CUSTOM.XamDataGridField.KComboBoxField heyaListGridField_TantoshaNm;

        /// <summary>
        /// 表示順№ の生成元Grid
        /// </summary>
        internal IG_CLIENT_CUSTOM.XamDataGridField.KTextField heyaListGridField_Seq;
        internal System.Windows.Controls.MenuItem heyaListGridMenuMasterReference;
        internal System.Windows.Controls.MenuItem heyaListGridMenuCut;
        internal System.Windows.Controls.MenuItem heyaListGridMenuCopy;
        internal System.Windows.Controls.MenuItem heyaListGridMenuPaste;
        internal System.Windows.Controls.MenuItem heyaListGridMenuClear;

        /// <summary>
        /// 部屋寸法情報 の XamDataGrid です。
        /// </summary>
        internal SOLRADOR.KFnXamDataGrid heyaSizeInf;

        /// <summary>
        /// X寸法 の生成元Grid
        /// </summary>
        internal SOLRADOR.XamDataGridField.KFnMajorRealField xSunpoSizeInf;

        /// <summary>
        /// 壁巾 の生成元Grid
        /// </summary>
        internal SOLRADOR.XamDataGridField.KFnMajorRealField kabeHabaSizeInf;

        /// <summary>
        /// Y寸法 の生成元Grid
        /// </summary>
        internal SOLRADOR.XamDataGridField.KFnMajorRealField ySunpoSizeInf;

        /// <summary>
        /// 壁高 の生成元Grid
        /// </summary>
        internal SOLRADOR.XamDataGridField.KFnMajorRealField kabeDakaSizeInf;

        /// <summary>
        /// X増減寸法 の生成元Grid
        /// </summary>
        internal SOLRADOR.XamDataGridField.KFnMajorRealField xZogenSunpoSizeInf;

        /// <summary>
        /// X方向軒 の生成元Grid
        /// </summary>
        internal SOLRADOR.XamDataGridField.KFnMajorRealField xHokoNokiSizeInf;

        /// <summary>
        /// 手摺長 の生成元Grid
        /// </summary>
        internal SOLRADOR.XamDataGridField.KFnMajorRealField tesuriNagaSizeInf;

        /// <summary>
        /// Y増減寸法 の生成元Grid
        /// </summary>
        internal SOLRADOR.XamDataGridField.KFnMajorRealField yZogenSunpoSizeInf;

        /// <summary>
        /// Y方向軒 の生成元Grid
        /// </summary>
        internal SOLRADOR.XamDataGridField.KFnMajorRealField yHokoNokiSizeInf;

        /// <summary>
        /// 手摺高 の生成元Grid
        /// </summary>
        internal SOLRADOR.XamDataGridField.KFnMajorRealField tesuriDakaSizeInf;

        /// <summary>
        /// 天井高 の生成元Grid
        /// </summary>
        internal SOLRADOR.XamDataGridField.KFnMajorRealField tenjoSizeInf;

        /// <summary>
        /// 立上り高,梁高 の生成元Grid
        /// </summary>
        internal SOLRADOR.XamDataGridField.KFnMajorRealField tachiagariSizeInf;

        /// <summary>
        /// 勾配係数 の生成元Grid
        /// </summary>
        internal Infragistics.Windows.DataPresenter.Field kobaiKeisuSizeInf;

        /// <summary>
        /// E寸法１ の生成元Grid
        /// </summary>
        internal SOLRADOR.XamDataGridField.KFnMajorRealField kobaiKeisuE1SizeInf;

        /// <summary>
        /// E寸法２
        /// </summary>
        internal SOLRADOR.XamDataGridField.KFnMajorRealField kobaiKeisuE2SizeInf;

        /// <summary>
        /// 巾木 の生成元Grid
        /// </summary>
        internal IG_CLIENT_CUSTOM.XamDataGridField.KTextField habakiSizeInf;

        /// <summary>
        /// 勾配係数F寸法 の生成元Grid
        /// </summary>
        internal Infragistics.Windows.DataPresenter.Field kobaiKeisuF_MI_SizeInf;

        /// <summary>
        /// F寸法１ の生成元Grid
        /// </summary>
        internal SOLRADOR.XamDataGridField.KFnMajorRealField kobaiKeisuF1SizeInf;

        /// <summary>
        /// F寸法２ の生成元Grid
        /// </summary>
        internal SOLRADOR.XamDataGridField.KFnMajorRealField kobaiKeisuF2SizeInf;

        /// <summary>
        /// 屋根高 の生成元Grid
        /// </summary>
        internal SOLRADOR.XamDataGridField.KFnMajorRealField yaneTakasaSizeInf;

        /// <summary>
        /// 床面積 の生成元Grid
        /// </summary>
        internal SOLRADOR.XamDataGridField.KFnMajorRealField yukaMensekiSizeInf;

        /// <summary>
        /// 屋根面積 の生成元Grid
        /// </summary>
        internal SOLRADOR.XamDataGridField.KFnMajorRealField yaneMensekiSizeInf;

        /// <summary>
        /// 屋根側面面積 の生成元Grid
        /// </summary>
        internal SOLRADOR.XamDataGridField.KFnMajorRealField yaneSokumenMensekiSizeInf;

        /// <summary>
        /// 周長 の生成元Grid
        /// </summary>
        internal SOLRADOR.XamDataGridField.KFnMajorRealField shuchoSizeInf;

        /// <summary>
        /// 壁面積巾木減 の生成元Grid
        /// </summary>
        internal SOLRADOR.XamDataGridField.KFnMajorRealField kabeMensekiHabakiGenSizeInf;

        /// <summary>
        /// 立上り高.梁高 の生成元Grid
        /// </summary>
        internal SOLRADOR.XamDataGridField.KFnMajorRealField tachiagariSizeInf2;

        /// <summary>
        /// 壁面積 の生成元Grid
        /// </summary>
        internal SOLRADOR.XamDataGridField.KFnMajorRealField kabeMensekiSizeInf;

        /// <summary>
        /// 勾配係数E の生成元Grid
        /// </summary>
        internal SOLRADOR.XamDataGridField.KFnMajorRealField kobaiKeisuESizeInf;

        /// <summary>
        /// 勾配係数F の生成元Grid
        /// </summary>
        internal SOLRADOR.XamDataGridField.KFnMajorRealField kobaiKeisuFSizeInf;

        /// <summary>
        /// 表示順№ の生成元Grid
        /// </summary>
        internal IG_CLIENT_CUSTOM.XamDataGridField.KTextField seqSizeInf;
        internal System.Windows.Controls.MenuItem MenuMasterReference;
        internal System.Windows.Controls.MenuItem MenuCut;
        internal System.Windows.Controls.MenuItem MenuCopy;
        internal System.Windows.Controls.MenuItem MenuPaste;
        internal System.Windows.Controls.MenuItem MenuClear;

        internal KBorder circumference;
        internal KExpander areaShuchou;
        internal KStackPanel areaShuchouPanel;
        internal KTextBlock titleYukaMensekiRoomTotal;
        internal KTextBlock titleYaneMensekiRoomTotal;
        internal KTextBlock titleEmptyRoomTotal;
        internal KTextBlock mensekiYukaMensekiRoomTotal;
        internal KTextBlock mensekiYaneMensekiRoomTotal;
        internal KTextBlock mensekiEmptyRoomTotal;
        internal KTextBlock taniYukaMensekiRoomTotal;
        internal KTextBlock taniYaneMensekiRoomTotal;
        internal KTextBlock taniEmptyRoomTotal;
        internal KTextBlock titlePerYukaMensekiRoomTotal;
        internal KTextBlock titlePerYaneMensekiRoomTotal;
        internal KTextBlock titlePerEmptyRoomTotal;
        internal KTextBlock coefficientPerYukaMensekiRoomTotal;
        internal KTextBlock coefficientPerYaneMensekiRoomTotal;
        internal KTextBlock coefficientPerEmptyRoomTotal;
        internal KTextBlock titleHabakiRoomTotal;
        internal KTextBlock titleShuchoRoomTotal;
        internal KTextBlock titleEmpty2RoomTotal;
        internal KTextBlock lengthHabakiRoomTotal;
        internal KTextBlock lengthShuchoRoomTotal;
        internal KTextBlock lengthEmpty2RoomTotal;
        internal KTextBlock taniHabakiRoomTotal;
        internal KTextBlock taniShuchoRoomTotal;
        internal KTextBlock taniEmpty2RoomTotal;
        internal KTextBlock titlePerHabakiRoomTotal;
        internal KTextBlock titlePerShuchoRoomTotal;
        internal KTextBlock titlePerEmpty2RoomTotal;
        internal KTextBlock coefficientPerHabakiRoomTotal;
        internal KTextBlock coefficientPerShuchoRoomTotal;
        internal KTextBlock coefficientPerEmpty2RoomTotal;
        internal KTextBlock titleKabeMensekiRoomTotal;
        internal KTextBlock titleEmpty3RoomTotal;
        internal KTextBlock mensekiKabeMensekiRoomTotal;
        internal KTextBlock mensekiEmpty3RoomTotal;
        internal KTextBlock taniKabeMensekiRoomTotal;
        internal KTextBlock taniEmpty3RoomTotal;
        internal KTextBlock titleKabePerMensekiRoomTotal;
        internal KTextBlock titlePerEmpty3RoomTotal;
        internal KTextBlock coefficientPerKabeMensekiRoomTotal;
        internal KTextBlock coefficientPerEmpty3RoomTotal;
        internal KTextBlock adjustment;
        internal KTextBlock titleKabePerYukaMensekiRoomTotal;
        internal KTextBlock titleKabePerEmptyRoomTotal;
        internal KTextBlock coefficientKabePerYukaMensekiRoomTotal;
        internal KTextBlock coefficientKabePerEmptyRoomTotal;
        internal KTextBlock titleTenjoMensekiRoomTotal;
        internal KTextBlock titleEmpty4RoomTotal;
        internal KTextBlock mensekiTenjoMensekiRoomTotal;
        internal KTextBlock mensekiEmpty4RoomTotal;
        internal KTextBlock taniTenjoMensekiRoomTotal;
        internal KTextBlock taniEmpty4RoomTotal;
        internal KTextBlock titlePerTenjoMensekiRoomTotal;
        internal KTextBlock titlePerEmpty4RoomTotal;
        internal KTextBlock coefficientPerTenjoMensekiRoomTotal;
        internal KTextBlock coefficientPerEmpty4RoomTotal;
        internal KTextBlock titleMawariBuchiRoomTotal;
        internal KTextBlock titleEmpty5RoomTotal;
        internal KTextBlock lengthMawariBuchiRoomTotal;
        internal KTextBlock lengthEmpty5RoomTotal;
        internal KTextBlock taniMawariBuchiRoomTotal;
        internal KTextBlock taniEmpty5RoomTotal;
        internal KTextBlock titlePerMawariBuchiRoomTotal;
        internal KTextBlock titlePerEmpty5RoomTotal;
        internal KTextBlock lengthPerMawariBuchiRoomTotal;
        internal KTextBlock lengthPerEmpty5RoomTotal;

        internal KBorder nakanuki;
        internal KExpander areaNakanuki;
        internal KStackPanel areaNakanukiPanel;
        internal KTextBlock ma;
        internal KTextBlock maMenseki;
        internal KTextBlock maShucho;
        internal KTextBlock mb;
        internal KTextBlock mbMenseki;
        internal KTextBlock mbShucho;
        internal KTextBlock mc;
        internal KTextBlock mcMenseki;
        internal KTextBlock mcShucho;
        internal KTextBlock md;
        internal KTextBlock mdMenseki;
        internal KTextBlock mdShucho;
        internal KTextBlock me;
        internal KTextBlock meMenseki;
        internal KTextBlock meShucho;
        internal KTextBlock mf;
        internal KTextBlock mfMenseki;
        internal KTextBlock mfShucho;
        internal KTextBlock mg;
        internal KTextBlock mgMenseki;
        internal KTextBlock mgShucho;
        internal KTextBlock mh;
        internal KTextBlock mhMenseki;
        internal KTextBlock mhShucho;
        internal KTextBlock mi;
        internal KTextBlock miMenseki;
        internal KTextBlock miShucho;
        internal KTextBlock mj;
        internal KTextBlock mjMenseki;
        internal KTextBlock mjShucho;

        #region 部屋名検索

        /// <summary>
        /// 部屋名検索の検索ボタン
        /// </summary>
        internal System.Windows.Controls.Button searchHeyanm;

        /// <summary>
        /// 部屋名検索のクリアボタン
        /// </summary>
        internal System.Windows.Controls.Button searchHeyaClear;

        #endregion
        #endregion WindowContent

        #region WindowFormsHosts

        /// <summary>
        /// 部屋一覧を表示する WindowsForm ホストです
        /// </summary>
        internal System.Windows.Forms.Integration.WindowsFormsHost winFormsHostHeyaList;
        internal K_FN_CLIENT.WindowsForm.G100_001_HeyaListDataGrid heyaListData;

        /// <summary>
        /// 拾出明細を表示する WindowsForm ホストです
        /// </summary>
        internal System.Windows.Forms.Integration.WindowsFormsHost winFormsHostLandaniaMeisai;
        internal K_FN_CLIENT.WindowsForm.G100_001_LandaniaMeisaiDataGrid landaniaMeisaiData;
        #endregion
    }
}
