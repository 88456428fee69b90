using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Serialization.Json;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms.Integration;
using System.Windows.Input;
using GrapeCity.Win.MultiRow;
using IG_CLIENT_CUSTOM;
using IG_CLIENT_CUSTOM.ValueEditor;
using Infragistics.Controls.Editors;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using RALVELOR;
using BRATEFEN.Utility;
using ZENRARIA.Constant;
using K_FN_CLIENT.Command;
using K_FN_CLIENT.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.ViewEnum;

namespace K_FN_CLIENT.View {
    /// <summary>
    /// D010_001_Gaiyo.xaml の相互作用ロジック
    /// </summary>
    public partial class D010_001_Gaiyo : KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster {
        #region 定数
        private const int SHIAGE_KUBUN_SHUKEI_CODE_BETSU = 1;

        private const int SHIAGE_KUBUN_SHUKEI_CODE_MATOME = 2;

        private const int BRIMENIX_SHIJI_FLG_CODE_NASHI = 0;

        private const int BRIMENIX_SHIJI_FLG_CODE_ARI = 1;

        private const int KIJUNCHI_GRID_ROWID_NAIBU = 1;

        private const int KIJUNCHI_GRID_ROWID_GAIBU = 2;

        private const int KIJUNCHI_GRID_ROWID_ZATSU = 3;

        /// <summary>
        /// チェック区分
        /// </summary>
        private const String PROOF_ERROR_CD_BRIMENIX_CHIKA = "A10001";

        /// <summary>
        /// チェック区分
        /// </summary>
        private const String PROOF_ERROR_CD_BRIMENIX_IPAN = "A10002";

        /// <summary>
        /// チェック区分
        /// </summary>
        private const String PROOF_ERROR_CD_BRIMENIX_PH = "A10003";

        /// <summary>
        /// チェック区分
        /// </summary>
        private const String PROOF_ERROR_CD_SHIAGE_KUBUN = "A20001";

        /// <summary>
        /// チェック区分
        /// </summary>
        private const String PROOF_ERROR_CD_TYPE_CODE_1 = "A40001";
        /// <summary>
        /// チェック区分
        /// </summary>
        private const String PROOF_ERROR_CD_TYPE_CODE_2 = "A40002";

        /// <summary>
        /// チェック区分
        /// </summary>
        private const String PROOF_ERROR_CD_TYPE_KOSU = "A40003";

        /// <summary>
        /// チェック区分
        /// </summary>
        private const String PROOF_ERROR_CD_TYPE_MEISHO_CODE_1 = "A40004";
        /// <summary>
        /// チェック区分
        /// </summary>
        private const String PROOF_ERROR_CD_TYPE_MEISHO_CODE_2 = "A40005";

        #endregion

        #region 画面コントロール
        internal System.Windows.Controls.Primitives.StatusBarItem func01;
        internal System.Windows.Controls.Primitives.StatusBarItem func04;
        internal System.Windows.Controls.Primitives.StatusBarItem func06;
        internal System.Windows.Controls.Primitives.StatusBarItem func08;
        internal System.Windows.Controls.Primitives.StatusBarItem func09;
        internal System.Windows.Controls.Primitives.StatusBarItem func11;
        internal System.Windows.Controls.Primitives.StatusBarItem func12;
        internal System.Windows.Controls.Primitives.StatusBarItem loginInfo;
        internal RALVELOR.KDockPanel windowContent;
        internal RALVELOR.KButton close;
        internal RALVELOR.KButton addRow;
        internal SOLRADOR.KFnTabControl tabControl;
        internal System.Windows.Controls.TabItem tabItemGaiyoSetei;
        internal RALVELOR.KLabel kojiBangoTitle;
        internal RALVELOR.KLabel yearTitle;
        internal RALVELOR.KLabel monthTitle;
        internal RALVELOR.KLabel dayTitle;
        internal RALVELOR.KLabel buildingTitle;
        internal RALVELOR.KLabel kojiMeishoTitle;
        internal IG_CLIENT_CUSTOM.ValueEditor.KXamTextEditor kojiBango;
        internal IG_CLIENT_CUSTOM.ValueEditor.KXamNumericEditor kojiYear;
        internal IG_CLIENT_CUSTOM.ValueEditor.KXamNumericEditor kojiMonth;
        internal IG_CLIENT_CUSTOM.ValueEditor.KXamNumericEditor kojiDay;
        internal IG_CLIENT_CUSTOM.ValueEditor.KXamTextEditor building;
        internal IG_CLIENT_CUSTOM.ValueEditor.KXamTextEditor kojiMeisho;
        internal RALVELOR.KLabel yotoTitle;
        internal RALVELOR.KComboBox yoto;
        internal RALVELOR.KLabel kozoTitle;
        internal RALVELOR.KComboBox kozo;
        internal RALVELOR.KLabel brimenixKoseiTitle;
        internal RALVELOR.KLabel basementTitle;
        internal IG_CLIENT_CUSTOM.ValueEditor.KXamNumericEditor basement;
        internal IG_CLIENT_CUSTOM.ValueEditor.KXamNumericEditor floor;
        internal RALVELOR.KLabel penthouseTitle;
        internal IG_CLIENT_CUSTOM.ValueEditor.KXamNumericEditor penthouse;
        internal RALVELOR.KLabel kaibetsuShijiTitle;
        internal RALVELOR.KComboBox kaibetsuShiji;
        internal RALVELOR.KLabel kenchikuMensekiTitle;
        internal IG_CLIENT_CUSTOM.ValueEditor.KXamNumericEditor kenchikuMenseki;
        internal RALVELOR.KLabel kenchikuMensekiTani;
        internal RALVELOR.KLabel gaihekiMensekiTitle;
        internal IG_CLIENT_CUSTOM.ValueEditor.KXamNumericEditor gaihekiMenseki;
        internal RALVELOR.KLabel gaihekiMensekiTani;
        internal RALVELOR.KLabel nobeYukaMensekiTitle;
        internal IG_CLIENT_CUSTOM.ValueEditor.KXamNumericEditor nobeYukaMenseki;
        internal RALVELOR.KLabel nobeYukaMensekiTani;
        internal RALVELOR.KLabel nobeYosekiTitle;
        internal IG_CLIENT_CUSTOM.ValueEditor.KXamNumericEditor nobeYoseki;
        internal RALVELOR.KLabel nobeYosekiTani;
        internal RALVELOR.KLabel kosuTitle;
        internal IG_CLIENT_CUSTOM.ValueEditor.KXamNumericEditor kosu;
        internal RALVELOR.KLabel kosuTani;
        internal SOLRADOR.KFnXamDataGrid gaiyoCommentGrid;
        internal SOLRADOR.XamDataGridField.KFnTextField gaiyoCommentGridField_Title;
        internal SOLRADOR.XamDataGridField.KFnTextField gaiyoCommentGridField_Comment;
        internal System.Windows.Controls.MenuItem TitleCommentSectionMenuCut;
        internal System.Windows.Controls.MenuItem TitleCommentSectionMenuCopy;
        internal System.Windows.Controls.MenuItem TitleCommentSectionMenuPaste;
        internal System.Windows.Controls.MenuItem TitleCommentSectionMenuClear;
        internal System.Windows.Controls.Button RCGaiyoTorikomi;
        internal System.Windows.Controls.Button CPGaiyoTorikomi;
        internal System.Windows.Controls.Button ESGaiyoTorikomi;
        internal System.Windows.Controls.TabItem tabItemShiageKubunSetei;
        internal SOLRADOR.KFnXamDataGrid shiageKubunGrid;
        internal IG_CLIENT_CUSTOM.XamDataGridField.KNumericField shiageKubunGridField_ShiageKubun;
        internal Infragistics.Windows.DataPresenter.Field shiageKubunGridField_ShiageKubunMeisho;
        internal IG_CLIENT_CUSTOM.XamDataGridField.KNumericField shiageKubunGridField_KenchikuMenseki;
        internal IG_CLIENT_CUSTOM.XamDataGridField.KNumericField shiageKubunGridField_GaihekiMenseki;
        internal IG_CLIENT_CUSTOM.XamDataGridField.KNumericField shiageKubunGridField_NobeYukaMenseki;
        internal IG_CLIENT_CUSTOM.XamDataGridField.KNumericField shiageKubunGridField_NobeYoseki;
        internal IG_CLIENT_CUSTOM.XamDataGridField.KNumericField shiageKubunGridField_Kosu;
        internal Infragistics.Windows.DataPresenter.Field shiageKubunGridField_GyoNo;
        internal System.Windows.Controls.MenuItem shiageKubunGridMenuMasterReference;
        internal System.Windows.Controls.MenuItem shiageKubunGridMenuCut;
        internal System.Windows.Controls.MenuItem shiageKubunGridMenuCopy;
        internal System.Windows.Controls.MenuItem shiageKubunGridMenuPaste;
        internal System.Windows.Controls.MenuItem shiageKubunGridMenuInsertBlankRow;
        internal System.Windows.Controls.MenuItem shiageKubunGridMenuInsertCopiedRows;
        internal System.Windows.Controls.MenuItem shiageKubunGridMenuClear;
        internal System.Windows.Controls.MenuItem shiageKubunGridMenuDeleteRows;
        internal SOLRADOR.KFnXamDataGrid shiageKubunUnCodedGrid;
        internal Infragistics.Windows.DataPresenter.Field shiageKubunUnCodedGridField_Midashi;
        internal IG_CLIENT_CUSTOM.XamDataGridField.KCheckBoxField shiageKubunUnCodedGridField_Matome;
        internal IG_CLIENT_CUSTOM.XamDataGridField.KCheckBoxField shiageKubunUnCodedGridField_Betsu;
        internal IG_CLIENT_CUSTOM.XamDataGridField.KComboBoxField shiageKubunUnCodedGridField_Default;
        internal System.Windows.Controls.TabItem tabItemTypeSetei;
        internal SOLRADOR.KFnXamDataGrid typeGrid;
        internal IG_CLIENT_CUSTOM.XamDataGridField.KNumericField typeGridField_TypeCode;
        internal IG_CLIENT_CUSTOM.XamDataGridField.KNumericField typeGridField_TypeMeishoCode;
        internal Infragistics.Windows.DataPresenter.Field typeGridField_TypeMeisho;
        internal IG_CLIENT_CUSTOM.XamDataGridField.KNumericField typeGridField_Kosu;
        internal Infragistics.Windows.DataPresenter.Field typeGridField_GyoNo;
        internal System.Windows.Controls.MenuItem typeGridMenuMasterReference;
        internal System.Windows.Controls.MenuItem typeGridMenuCut;
        internal System.Windows.Controls.MenuItem typeGridMenuCopy;
        internal System.Windows.Controls.MenuItem typeGridMenuPaste;
        internal System.Windows.Controls.MenuItem typeGridMenuInsertBlankRow;
        internal System.Windows.Controls.MenuItem typeGridMenuInsertCopiedRows;
        internal System.Windows.Controls.MenuItem typeGridMenuClear;
        internal System.Windows.Controls.MenuItem typeGridMenuDeleteRows;
        #endregion
        /// <summary>
        /// ViewModel
        /// </summary>
        SOLREMEX.DataObject.ViewModel.VmGaiyo vmGaiyo { get; set; }

        C010_001_ProcessMenu processMenu { get; set; }
        bool canClosing { get; set; }
        SOLREMEX.DataObject.WebService.WsQueryBukenBase wsQueryBukenBase { get; set; }

        // グリッド管理
        Dictionary<SOLREMEX.ViewEnum.D010_DATAGRID_KIND, Infragistics.Windows.DataPresenter.XamDataGrid> xamDataGridMapTable { get; set; }

        /// <summary>
        /// グリッド入力ルール制御
        /// </summary>
        public Dictionary<D010_DATAGRID_KIND, CellValueEditorUtility> cellValueEditorHelper { get; set; }
        /// <summary>
        /// 共通ログイン情報有無
        /// </summary>
        public bool? KyotsuLoginFlg { set; get; }

        public Nullable<bool> OverWriteFlg { get; set; }

        #region EXTRA


        /// <summary>
        /// 物件番号
        /// </summary>
        public Nullable<int> BUKEN_NO { get; set; }
        /// <summary>
        /// 物件名
        /// </summary>
        public string BUKEN_NM { get; set; }
        /// <summary>
        /// 関連システム名
        /// </summary>
        public string EXTRA_SYSTEM_NAME { get; set; }
        /// <summary>
        /// 物件一覧
        /// </summary>
        public IEnumerable<UdtExtraBukenListInf> bukenList { get; set; }
        #endregion


        #region Constructer
        private D010_001_Gaiyo() {
            InitializeComponent();
            makeQueryBukenBase();
            initializeGridManagementData();
            initializeDataContext();
            settingComponent();

            //エンターキーによるフォーカス移動のため、イベントハンドラを追加
            KeyDown += (sender, e) => {
                if (e.Key == System.Windows.Input.Key.Return) {
                    // フォーカスされた要素を取得する
                    var element = System.Windows.Input.FocusManager.GetFocusedElement(this) as System.Windows.FrameworkElement;
                    if (element == null) {
                        return;
                    }
                    if (Keyboard.Modifiers == ModifierKeys.None) {
                        // 次のKXamTextEditor、KXamNumericEditorへ移動
                        element.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                        return;
                    } else if (Keyboard.Modifiers == ModifierKeys.Shift) {
                        // 前のKXamTextEditor、KXamNumericEditorへ移動
                        element.MoveFocus(new TraversalRequest(FocusNavigationDirection.Previous));
                        return;
                    }
                    return;
                }
            };

            /* #1093 特定のコントロールでのEnterキー押下処理が動かない不具合対応 */
            PreviewKeyDown += (sender, e) => {
                if (e.Key == System.Windows.Input.Key.Return) {
                    // フォーカスされた要素を取得する
                    var element = System.Windows.Input.FocusManager.GetFocusedElement(this) as System.Windows.FrameworkElement;
                    if (element == null || element.TemplatedParent == null) {
                        return;
                    }
                    if (element.TemplatedParent.GetType() == typeof(KXamNumericEditor)) {
                        // KXamNumericEditor
                        var editor = (KXamNumericEditor)element.TemplatedParent;
                        editor.IsInEditMode = false;
                        return;
                    } else if (element.TemplatedParent.GetType() == typeof(KXamTextEditor)) {
                        // KXamTextEditor
                        var editor = (KXamTextEditor)element.TemplatedParent;
                        editor.IsInEditMode = false;
                    }
                }
            };

            //セーブ有無フラグをfalseで初期化
            OverWriteFlg = false;
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="gaiyo"></param>
        public D010_001_Gaiyo(SOLREMEX.DataObject.ViewModel.VmGaiyo gaiyo) {
            InitializeComponent();
            makeQueryBukenBase();
        }

        /// <summary>
        /// グリッド管理構造を初期化する
        /// </summary>
        private void initializeGridManagementData() {
            //  *********************************gaiyoCommentGrid***********************************
            this.xamDataGridMapTable = new Dictionary<D010_DATAGRID_KIND, Infragistics.Windows.DataPresenter.XamDataGrid>();
            xamDataGridMapTable.Add(D010_DATAGRID_KIND.GaiyoCommentGrid, this.gaiyoCommentGrid);
            xamDataGridMapTable.Add(D010_DATAGRID_KIND.ShiageKubunGrid, this.shiageKubunGrid);
            xamDataGridMapTable.Add(D010_DATAGRID_KIND.ShiageKubunUnCodedGrid, this.shiageKubunUnCodedGrid);
            xamDataGridMapTable.Add(D010_DATAGRID_KIND.TypeGrid, this.typeGrid);

            //-----------------------------------------------------------------------
            // グリッド用CellValueEditorを生成
            //-----------------------------------------------------------------------
            this.cellValueEditorHelper = new Dictionary<D010_DATAGRID_KIND, CellValueEditorUtility>();
            cellValueEditorHelper.Add(D010_DATAGRID_KIND.GaiyoCommentGrid, new CellValueEditorUtility(this.gaiyoCommentGrid));
            cellValueEditorHelper.Add(D010_DATAGRID_KIND.ShiageKubunGrid, new CellValueEditorUtility(this.shiageKubunGrid));
            cellValueEditorHelper.Add(D010_DATAGRID_KIND.TypeGrid, new CellValueEditorUtility(this.typeGrid));
        }

        /// <summary>
        /// DataContext初期化
        /// </summary>
        private void initializeDataContext() {
            this.vmGaiyo = (SOLREMEX.DataObject.ViewModel.VmGaiyo)this.DataContext;

            //閉じるボタン押下コマンドの紐づけ
            this.vmGaiyo.WindowToCloseCommand = new RelayCommand() {
                CanExecuteHandler = WindowToCloseCommand_CanExecute
                , ExecuteHandler = WindowToCloseCommand_Execute
            };
            //マスタ参照ボタン押下コマンドの紐づけ
            this.vmGaiyo.KickCommandMasterReference = new RelayCommand() {
                CanExecuteHandler = KickCommandMasterReference_CanExecute
                , ExecuteHandler = KickCommandMasterReference_Execute
            };
            //コンテキストメニュー、キーボード操作関連のコマンドを紐づけ
            this.vmGaiyo.EditCommandCut = new RelayCommand() {
                CanExecuteHandler = EditCommandCut_CanExecute
                , ExecuteHandler = EditCommandCut_Execute
            };
            //コンテキストメニュー、キーボード操作関連のコマンドを紐づけ
            this.vmGaiyo.EditCommandCopy = new RelayCommand() {
                CanExecuteHandler = EditCommandCopy_CanExecute
                , ExecuteHandler = EditCommandCopy_Execute
            };
            //コンテキストメニュー、キーボード操作関連のコマンドを紐づけ
            this.vmGaiyo.EditCommandPaste = new RelayCommand() {
                CanExecuteHandler = EditCommandPaste_CanExecute
                , ExecuteHandler = EditCommandPaste_Execute
            };
            //コンテキストメニュー、キーボード操作関連のコマンドを紐づけ
            this.vmGaiyo.EditCommandInsertBlankRow = new RelayCommand() {
                CanExecuteHandler = EditCommandInsertBlankRow_CanExecute
                , ExecuteHandler = EditCommandInsertBlankRow_Execute
            };
            //コンテキストメニュー、キーボード操作関連のコマンドを紐づけ
            this.vmGaiyo.EditCommandInsertCopiedRows = new RelayCommand() {
                CanExecuteHandler = EditCommandInsertCopiedRows_CanExecute
                , ExecuteHandler = EditCommandInsertCopiedRows_Execute
            };
            //コンテキストメニュー、キーボード操作関連のコマンドを紐づけ
            this.vmGaiyo.EditCommandClear = new RelayCommand() {
                CanExecuteHandler = EditCommandClear_CanExecute
                , ExecuteHandler = EditCommandClear_Execute
            };
            //コンテキストメニュー、キーボード操作関連のコマンドを紐づけ
            this.vmGaiyo.EditCommandDeleteRows = new RelayCommand() {
                CanExecuteHandler = EditCommandDeleteRows_CanExecute
                , ExecuteHandler = EditCommandDeleteRows_Execute
            };
            //コンテキストメニュー、キーボード操作関連のコマンドを紐づけ
            this.vmGaiyo.EditCommandAppendRows = new RelayCommand() {
                CanExecuteHandler = EditCommandAppendRows_CanExecute
                , ExecuteHandler = EditCommandAppendRows_Execute
            };
        }
        /// <summary>
        /// 物件占有状況の取得
        /// </summary>
        /// <param name="kubun"></param>
        /// <returns></returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Reliability", "CA2007:Consider calling ConfigureAwait on the awaited task", Justification = "<保留中>")]
        protected static async Task<UdtHaitaStatus> Exclusion(SOLREMEX.Constant.FnCommonConstant.LOCK_KBN kubun) {
            // 排他制御サービスで物件の占有状況を取得する
            return await ExclusionUtility.ExclusionControl(
                SOLREMEX.Constant.FnCommonConstant.EXCUSION_KBN.BUKEN_INF,
                SOLREMEX.DataObject.DObject.DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                SOLREMEX.DataObject.DObject.DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
                kubun);
        }
        #endregion
    }
}
