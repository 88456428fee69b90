#pragma warning disable IDE1006
#pragma warning restore IDE1006

using GrapeCity.Win.MultiRow;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Ribbon;
using K_FN_CLIENT.Properties;
using K_FN_CLIENT.Resource;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Utility;
using ZENRARIA.Utility;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using SOLREMEX;
using System.Windows.Controls.Primitives;
using ZENRARIA.DataObject;
using Infragistics.Windows.DockManager;
using IG_CLIENT_CUSTOM;
using WinForm = System.Windows.Forms;

namespace K_FN_CLIENT.View
{
    /// <summary>
    ///     画面No.M010_001 物扱い集計表Windowクラス
    /// </summary>
    #region > M010_001 物扱い集計表Windowクラス

    /// <summary>
    ///     M010_001 物扱い集計表（<see cref="KXamRibbonWindow" />）を表します
    /// </summary>
    public partial class M010_001_BuibetsuShukei : KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        ///     物扱い集計表情報を更新する。
        /// </summary>
        /// <remarks>物扱い集計表の計算、データベースへの登録を行います。</remarks>
        private async Task<bool> UpdateBukenDataTime()
        {
            //-----------------------------------------------------
            // データベースへの登録
            //-----------------------------------------------------
            if (!vmBuibetsuShukei.UpdateBuibetsuShukei())
            {
                Miscellaneous.ForceToClose(this);
                return false;
            }

            return true;
        }

        /// <summary>
        ///     物扱い集計表処理から呼び出される計算を定義するメソッド
        /// </summary>
        public async Task<bool> Tatejiku_Yokojiku_Add()
        {
            C010_001_ProcessMenu processMenu = new C010_001_ProcessMenu(this);
            UdtHaitaStatus status;

            status = await processMenu.GetBukenData();
            if (status.Judge == EventJudge.JudgeCancel)
            {
                processMenu.DisplayNoPriceListMessage();
                Close();
                return false;
            }
            else if (status.Judge == EventJudge.JudgeError)
            {
                ShowStandardErrorMessage(status.Message);
                Close();
                return false;
            }

            if (!vmBuibetsuShukei.LoadData(hasAddHeya: false))
            {
                this.CloseWithErrorMessage();
                return false;
            }

            #region 物扱い集計表となるデータを登録する

            status = await processMenu.InsertKamokuBetsuShukei();
            if (status.Judge == EventJudge.JudgeCancel)
            {
                processMenu.DisplayNoPriceListMessage();
                Close();
                return false;
            }
            else if (status.Judge == EventJudge.JudgeError)
            {
                ShowStandardErrorMessage(status.Message);
                Close();
                return false;
            }

            #endregion 物扱い集計表となるデータを登録する

            #region 階行登録する

            status = await processMenu.InsertBrimenixGyo(
                intBrimenixGyoCalcKbn: Consts.KAIGYO_CALC_KBN_BUIBETSU,
                intShiageKbn: this.ShiageKbn,
                intTaniCdKbn: this.TaniCdKbn);
            if (status.Judge == EventJudge.JudgeCancel)
            {
                processMenu.DisplayNoPriceListMessage();
                Close();
                return false;
            }
            else if (status.Judge == EventJudge.JudgeError)
            {
                ShowStandardErrorMessage(status.Message);
                Close();
                return false;
            }

            #endregion 階行登録する

            #region 豊見尺物 項目を更新する

            status = await processMenu.UpdateTatejikuYokojiku();
            if (status.Judge == EventJudge.JudgeCancel)
            {
                processMenu.DisplayNoPriceListMessage();
                // 本体の物件情報を取得できませんでした。
                Close();
                return false;
            }
            else if (status.Judge == EventJudge.JudgeError)
            {
                ShowStandardErrorMessage(status.Message);
                this.CloseWithErrorMessage();
                return false;
            }

            #endregion 豊見尺物 項目を更新する

            #region 階行登録更新する

            UdtShukeiRecalculationStatus StatusRecheck = await processMenu.KaigyoTatejikuYokojikuBetsuRecalculation();
            if (StatusRecheck.Judge == EventJudge.JudgeCancel)
            {
                //キャンセル
                //100161	部位集計表に必要納品先マスタが登録されていません。部位集計表起動からやり直して下さい。
                processMenu.DisplayNoPriceListMessage();
                Close();
                return false;
            }
            else if (StatusRecheck.Judge == EventJudge.JudgeError)
            {
                //エラー
                ShowStandardErrorMessage(StatusRecheck.Message);
                this.CloseWithErrorMessage();
                return false;
            }
            else if (StatusRecheck.Judge == EventJudge.JudgeWarning)
            {
                //警告
                //30207	最適な割付が可能な配置パターンが見つかりませんでした。
                processMenu.ShowStandardSystemMessage(StatusRecheck.Message);
                Close();
                return false;
            }

            #endregion 階行登録更新する

            #region 物扱い集計表で画面表示するデータを取得する

            InitBuibetsuShukei();

            #endregion 物扱い集計表で画面表示するデータを取得する

            #region 画面表示

            await vmBuibetsuShukei.InitKamokuShiageKbnList();

            ShowDialog();

            #endregion 画面表示

            return true;
        }

        /// <summary>
        ///     科目別集計表情報を取得し、画面情報を更新する
        /// </summary>
        public async Task<bool> GetSetUdtInf_Tatejiku_Yokojiku()
        {
            C010_001_ProcessMenu processMenu = new C010_001_ProcessMenu(this);
            UdtHaitaStatus status = await processMenu.GetBukenData();
            if (status.Judge == EventJudge.JudgeCancel)
            {
                processMenu.DisplayNoPriceListMessage();
                Close();
                return false;
            }
            else if (status.Judge == EventJudge.JudgeError)
            {
                ShowStandardErrorMessage(status.Message);
                Close();
                return false;
            }

            vmBuibetsuShukei.KamokuBetsuShukeiInf = Db.Find<TblKamokuBetsuShukeiInf>(
                kamokuShukeiId: Consts.KAMOKU_SHUKEI_ID,
                keyKey: Common.BukkenDataTime).FirstOrDefault()?.ToUserData<UdtKamokuBetsuShukeiInf>();

            return true;
        }

        /// <summary>
        ///     キーボードの Enter キーが押されたときに生じます。
        /// </summary>
        /// <param name="e">イベントデータが格納されている <see cref="KeyEventArgs" />。</param>
        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                var currentCell = heyaListDataGrid.CurrentCell;
                var isForward = true;
                var isShift = false;
                if (Keyboard.Modifiers == ModifierKeys.Shift)
                {
                    isForward = false;
                    isShift = true;
                }
                var enterModeRight = true;
                if (vmBuibetsuShukei.EnterMoveMode != ViewEnum.M010_SWITCH_MOVE_ENTER_MODE.Right)
                {
                    enterModeRight = false;
                }
                if(enterModeRight)
                {
                    heyaListDataGrid.CurrentCell = heyaListDataGrid.MoveNextCellAccess(e);
                    e.Handled = true;
                    return;
                }
                heyaListDataGrid.CurrentCell = heyaListDataGrid.MoveAboveCell2(currentCell, !isForward, heyaListDataGrid.IsInEditing(), isShift);
                e.Handled = true;
            }
        }

        #region > 画面レイアウト

        internal XamRibbon ribbon;
        internal ApplicationMenu2010Item menuEnd;
        internal ApplicationMenu2010Item bukenInfo;
        internal System.Windows.Controls.ContentPresenter bukenInfArea;
        internal RibbonTabItem homeTab;
        internal RibbonGroup homeGroup1;
        internal ButtonTool ribbonCut;
        internal ButtonTool ribbonCopy;
        internal ButtonTool ribbonPaste;
        internal ButtonTool ribbonClear;
        internal RibbonGroup homeGroup2;
        internal ButtonTool ribbonMasterReference;
        internal RibbonGroup homeGroup3;
        internal RadioButtonTool ribbonRightArrow;
        internal RadioButtonTool ribbonUnderArrow;
        internal RibbonTabItem functionTab;
        internal RibbonGroup functionGroup1;
        internal ButtonTool ribbonDispShiageList;
        internal ButtonTool ribbonDeleteSuryoNotInput;
        internal ButtonTool ribbonEditShiageRoom;
        internal RibbonGroup functionGroup2;
        internal ButtonTool ribbonEditShiageList;
        internal ButtonTool ribbonDeleteShiageList;
        internal ButtonTool ribbonSelectShiageList;
        internal ButtonTool ribbonDeSelectShiageList;
        internal ButtonTool ribbonTotalShiageList;
        internal RibbonGroup functionGroup3;
        internal ButtonTool ribbonEditSuryo;
        internal ButtonTool ribbonSelectSuryo;
        internal ButtonTool ribbonDeSelectSuryo;
        internal ButtonTool ribbonMoveSuryo;
        internal RibbonTabItem masterTab;
        internal RibbonGroup masterGroup1;
        internal ButtonTool ribbonNameMasterHeya;
        internal ButtonTool ribbonNameMasterShiageMeisho;
        internal ButtonTool ribbonNameMasterKikakuMeisho;
        internal RibbonGroup masterGroup2;
        internal ButtonTool ribbonNameAppendHeya;
        internal ButtonTool ribbonNameAppendShiageMeisho;
        internal ButtonTool ribbonNameAppendKikakuMeisho;
        internal RibbonGroup masterGroup3;
        internal ButtonTool ribbonKbnKamokuUpdateR;
        internal System.Windows.Controls.Primitives.StatusBarItem func01;
        internal System.Windows.Controls.Primitives.StatusBarItem loginInfo;
        internal RALVELOR.KGroupBox gbHeaderShukei;
        internal RALVELOR.KRadioButton gbHeaderShiageLandania;
        internal RALVELOR.KRadioButton gbHeaderTypeLandania;
        internal RALVELOR.KGroupBox gbHeaderNaigai;
        internal RALVELOR.KComboBox cbHeaderNaigaiList;
        internal RALVELOR.KGroupBox gbHeaderOrder;
        internal RALVELOR.KButton btHeaderForward;
        internal RALVELOR.KButton btHeaderBackward;
        internal RALVELOR.KButton btHeaderBatchChange;
        internal RALVELOR.KButton btHeaderBuiShiageCode;
        internal RALVELOR.KButton btHeaderExecute;
        internal RALVELOR.KButton btHeaderCancel;
        internal RALVELOR.KGroupBox gbHeaderBuiList;
        internal RALVELOR.KComboBox cbHeaderBuiList;
        internal RALVELOR.KGroupBox gbHeaderDisplayType;
        internal RALVELOR.KComboBox cbHeaderDisplayType;
        internal System.Windows.Forms.Integration.WindowsFormsHost winFormsHostShiageList;
        internal K_FN_CLIENT.WindowsForm.M010_001_ShiageListGrid shiageListGrid;
        internal SOLRADOR.KFnDataGrid heyaListDataGrid;
        internal System.Windows.Controls.DataGridTextColumn brimenixMeisai;
        internal System.Windows.Controls.DataGridTextColumn heyaNoMeisai;
        internal System.Windows.Controls.DataGridTextColumn heyaNmMeisai;
        internal System.Windows.Controls.DataGridTextColumn kashoMeisai;
        internal System.Windows.Controls.DataGridTextColumn suMeisai;
        internal System.Windows.Controls.MenuItem menuHeyaMasterReference;
        internal System.Windows.Controls.MenuItem menuHeyaSelectSuryo;
        internal System.Windows.Controls.MenuItem menuHeyaDeSelectSuryo;
        internal System.Windows.Controls.MenuItem menuHeyaMoveSuryo;
        internal System.Windows.Controls.MenuItem menuHeyaEditShiageHeya;
        internal System.Windows.Controls.MenuItem menuHeyaEditSuryo;

        /// <summary>
        ///     画面の構成要素を生成し、イベントを関連付けます
        /// </summary>
        public void InitializeComponent()
        {
            Loaded += KXamRibbonWindow_Loaded;
            Activated += KXamRibbonWindow_Activated;
            SizeChanged += KXamRibbonWindow_SizeChanged;
            StateChanged += KXamRibbonWindow_StateChanged;
            Closing += KXamRibbonWindow_Closing;
            Closed += KXamRibbonWindow_Closed;

            // リボン
            ribbon = new XamRibbon();
            menuEnd = new ApplicationMenu2010Item();
            bukenInfo = new ApplicationMenu2010Item();
            bukenInfArea = new System.Windows.Controls.ContentPresenter();
            bukenInfArea.Loaded += bukenInfArea_Loaded;
            ribbon.ApplicationMenu2010 = new ApplicationMenu2010();
            ribbon.ApplicationMenu2010.Items.Add(menuEnd);
            ribbon.ApplicationMenu2010.Items.Add(bukenInfo);

            homeTab = new RibbonTabItem();
            homeGroup1 = new RibbonGroup();
            ribbonCut = new ButtonTool();
            ribbonCopy = new ButtonTool();
            ribbonPaste = new ButtonTool();
            ribbonClear = new ButtonTool();
            homeGroup1.Items.Add(ribbonCut);
            homeGroup1.Items.Add(ribbonCopy);
            homeGroup1.Items.Add(ribbonPaste);
            homeGroup1.Items.Add(ribbonClear);
            homeGroup2 = new RibbonGroup();
            ribbonMasterReference = new ButtonTool();
            homeGroup2.Items.Add(ribbonMasterReference);
            homeGroup3 = new RibbonGroup();
            ribbonRightArrow = new RadioButtonTool();
            ribbonUnderArrow = new RadioButtonTool();
            homeGroup3.Items.Add(ribbonRightArrow);
            homeGroup3.Items.Add(ribbonUnderArrow);
            homeTab.RibbonGroups.Add(homeGroup1);
            homeTab.RibbonGroups.Add(homeGroup2);
            homeTab.RibbonGroups.Add(homeGroup3);
            ribbon.Tabs.Add(homeTab);

            functionTab = new RibbonTabItem();
            functionGroup1 = new RibbonGroup();
            ribbonDispShiageList = new ButtonTool();
            ribbonDeleteSuryoNotInput = new ButtonTool();
            ribbonEditShiageRoom = new ButtonTool();
            functionGroup1.Items.Add(ribbonDispShiageList);
            functionGroup1.Items.Add(ribbonDeleteSuryoNotInput);
            functionGroup1.Items.Add(ribbonEditShiageRoom);
            functionGroup2 = new RibbonGroup();
            ribbonEditShiageList = new ButtonTool();
            ribbonDeleteShiageList = new ButtonTool();
            ribbonSelectShiageList = new ButtonTool();
            ribbonDeSelectShiageList = new ButtonTool();
            ribbonTotalShiageList = new ButtonTool();
            functionGroup2.Items.Add(ribbonEditShiageList);
            functionGroup2.Items.Add(ribbonDeleteShiageList);
            functionGroup2.Items.Add(ribbonSelectShiageList);
            functionGroup2.Items.Add(ribbonDeSelectShiageList);
            functionGroup2.Items.Add(ribbonTotalShiageList);
            functionGroup3 = new RibbonGroup();
            ribbonEditSuryo = new ButtonTool();
            ribbonSelectSuryo = new ButtonTool();
            ribbonDeSelectSuryo = new ButtonTool();
            ribbonMoveSuryo = new ButtonTool();
            functionGroup3.Items.Add(ribbonEditSuryo);
            functionGroup3.Items.Add(ribbonSelectSuryo);
            functionGroup3.Items.Add(ribbonDeSelectSuryo);
            functionGroup3.Items.Add(ribbonMoveSuryo);
            functionTab.RibbonGroups.Add(functionGroup1);
            functionTab.RibbonGroups.Add(functionGroup2);
            functionTab.RibbonGroups.Add(functionGroup3);
            ribbon.Tabs.Add(functionTab);

            masterTab = new RibbonTabItem();
            masterGroup1 = new RibbonGroup();
            ribbonNameMasterHeya = new ButtonTool();
            ribbonNameMasterShiageMeisho = new ButtonTool();
            ribbonNameMasterKikakuMeisho = new ButtonTool();
            masterGroup1.Items.Add(ribbonNameMasterHeya);
            masterGroup1.Items.Add(ribbonNameMasterShiageMeisho);
            masterGroup1.Items.Add(ribbonNameMasterKikakuMeisho);
            masterGroup2 = new RibbonGroup();
            ribbonNameAppendHeya = new ButtonTool();
            ribbonNameAppendShiageMeisho = new ButtonTool();
            ribbonNameAppendKikakuMeisho = new ButtonTool();
            masterGroup2.Items.Add(ribbonNameAppendHeya);
            masterGroup2.Items.Add(ribbonNameAppendShiageMeisho);
            masterGroup2.Items.Add(ribbonNameAppendKikakuMeisho);
            masterGroup3 = new RibbonGroup();
            ribbonKbnKamokuUpdateR = new ButtonTool();
            masterGroup3.Items.Add(ribbonKbnKamokuUpdateR);
            masterTab.RibbonGroups.Add(masterGroup1);
            masterTab.RibbonGroups.Add(masterGroup2);
            masterTab.RibbonGroups.Add(masterGroup3);
            ribbon.Tabs.Add(masterTab);

            // ステータスバー
            func01 = new System.Windows.Controls.Primitives.StatusBarItem();
            loginInfo = new System.Windows.Controls.Primitives.StatusBarItem();

            // ヘッダ
            gbHeaderShukei = new RALVELOR.KGroupBox();
            gbHeaderShiageLandania = new RALVELOR.KRadioButton();
            gbHeaderTypeLandania = new RALVELOR.KRadioButton();
            gbHeaderNaigai = new RALVELOR.KGroupBox();
            cbHeaderNaigaiList = new RALVELOR.KComboBox();
            cbHeaderNaigaiList.SelectionChanged += cbHeaderNaigaiList_SelectionChanged;
            gbHeaderOrder = new RALVELOR.KGroupBox();
            btHeaderForward = new RALVELOR.KButton();
            btHeaderBackward = new RALVELOR.KButton();
            btHeaderBatchChange = new RALVELOR.KButton();
            btHeaderBuiShiageCode = new RALVELOR.KButton();
            btHeaderExecute = new RALVELOR.KButton();
            btHeaderExecute.Click += btHeaderExecute_Click;
            btHeaderCancel = new RALVELOR.KButton();
            btHeaderCancel.Click += btHeaderCancel_Click;
            gbHeaderBuiList = new RALVELOR.KGroupBox();
            cbHeaderBuiList = new RALVELOR.KComboBox();
            cbHeaderBuiList.SelectionChanged += cbHeaderBuiList_SelectionChanged;
            gbHeaderDisplayType = new RALVELOR.KGroupBox();
            cbHeaderDisplayType = new RALVELOR.KComboBox();
            cbHeaderDisplayType.SelectionChanged += cbHeaderDisplayType_SelectionChanged;

            // 仕上一覧
            winFormsHostShiageList = new System.Windows.Forms.Integration.WindowsFormsHost();
            winFormsHostShiageList.GotFocus += winFormsHostShiageList_GotFocus;
            shiageListGrid = new K_FN_CLIENT.WindowsForm.M010_001_ShiageListGrid();
            winFormsHostShiageList.Child = shiageListGrid;

            // 部屋一覧
            heyaListDataGrid = new SOLRADOR.KFnDataGrid();
            heyaListDataGrid.MouseDoubleClick += DataGridWindow_MouseDoubleClick;
            heyaListDataGrid.BeginningEdit += heyaListDataGrid_BeginningEdit;
            heyaListDataGrid.GotFocus += winFormsHostHeyaList_GotFocus;
            heyaListDataGrid.ContextMenuOpening += heyaListDataGrid_ContextMenuOpening;
            heyaListDataGrid.SelectedCellsChanged += heyaListDataGrid_SelectedCellsChanged;
            heyaListDataGrid.CellEditEnding += heyaListDataGrid_CellEditEnding;
            heyaListDataGrid.PreviewMouseDown += heyaListDataGrid_PreviewMouseDown;
            brimenixMeisai = new System.Windows.Controls.DataGridTextColumn();
            heyaNoMeisai = new System.Windows.Controls.DataGridTextColumn();
            heyaNmMeisai = new System.Windows.Controls.DataGridTextColumn();
            kashoMeisai = new System.Windows.Controls.DataGridTextColumn();
            suMeisai = new System.Windows.Controls.DataGridTextColumn();
            heyaListDataGrid.Columns.Add(brimenixMeisai);
            heyaListDataGrid.Columns.Add(heyaNoMeisai);
            heyaListDataGrid.Columns.Add(heyaNmMeisai);
            heyaListDataGrid.Columns.Add(kashoMeisai);
            heyaListDataGrid.Columns.Add(suMeisai);

            // 部屋一覧のコンテキストメニュー
            menuHeyaMasterReference = new System.Windows.Controls.MenuItem();
            menuHeyaMasterReference.Click += menuHeyaMasterReference_Click;
            menuHeyaSelectSuryo = new System.Windows.Controls.MenuItem();
            menuHeyaDeSelectSuryo = new System.Windows.Controls.MenuItem();
            menuHeyaMoveSuryo = new System.Windows.Controls.MenuItem();
            menuHeyaEditShiageHeya = new System.Windows.Controls.MenuItem();
            menuHeyaEditShiageHeya.Click += menuHeyaEditShiageHeya_Click;
            menuHeyaEditSuryo = new System.Windows.Controls.MenuItem();
            var heyaContextMenu = new System.Windows.Controls.ContextMenu();
            heyaContextMenu.Items.Add(menuHeyaMasterReference);
            heyaContextMenu.Items.Add(menuHeyaSelectSuryo);
            heyaContextMenu.Items.Add(menuHeyaDeSelectSuryo);
            heyaContextMenu.Items.Add(menuHeyaMoveSuryo);
            heyaContextMenu.Items.Add(menuHeyaEditShiageHeya);
            heyaContextMenu.Items.Add(menuHeyaEditSuryo);
            heyaListDataGrid.ContextMenu = heyaContextMenu;
        }

        #endregion > 画面レイアウト
    }
    #endregion > M010_001 物扱い集計表Windowクラス
}
