/*
 * Code-behind for a ribbon window that edits a grid of fitting rows next to a symbol-selection
 * grid. The constructor takes the ViewModel from DataContext and binds its command properties to
 * handler methods in this class. setWindowText fills every caption from Resource.Display.
 * initEditData loads blank merge rows into the ViewModel and hands the ViewModel to both grids.
 * The column methods move widths and visibility between the edit grid and per-mode settings
 * dictionaries. Which dictionary entry is used depends on displayModeSetting, and the ALL mode
 * falls back to baseDisplayModeSetting.
 */
using GrapeCity.Win.Editors;
using GrapeCity.Win.MultiRow;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors.Events;
using Infragistics.Windows.Ribbon;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Command;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.WindowsForm;
using SOLREMEX.Constant;
using SOLREMEX.Utility;
using SOLREMEX.ViewEnum;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using RALVELOR;
using ZENRARIA;
//インポート追加↓
using System.Collections.ObjectModel;
using SOLREMEX.Modeler;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using static SOLREMEX.Constant.FnTateguLandaniaConstant;
using static SOLREMEX.Constant.FnCommonConstant;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// F010_006_TateguIkatsuInput.xaml の相互作用ロジック
    /// </summary>
    public partial class F010_006_TateguIkatsuInput : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent
    {
        private const string GLASS_NM = "ｶﾞﾗｽ";
        private const int MAX_L_SHIAGE_KAMOKU = 3;
        private const int MAX_L_SHIAGE_SHIAGE = 3;
        private const int MAX_L_KIKAKU_KAMOKU = 3;
        private const int MAX_L_KIKAKU_KIKAKU = 3;
        private const int MAX_L_KIKAKU_CD = 3;
        private const int MAX_L_SYUKEI_CD = 2;
        private const int MAX_L_KEISANSHIKI = 40;
        private const int MAX_L_BAISU_I = 3;
        private const int MAX_L_BAISU_D = 1;
        private const int MAX_L_KASYO = 3;
        private const int MAX_L_MEMO = 20;

        #region 処理モードメソッド


        #endregion 処理モードメソッド

        /// <summary>
        /// 建具批量入力画面のViewModelを取得／設定します。
        /// </summary>
        private VmTateguIkatsuInput vmTateguIkatsuInput { get; set; }

        /// <summary>
        /// 終了ステータスに入れるコードを取得／設定します。
        /// </summary>
        private EXIT_CODE exitCode { get; set; }

        /// <summary>
        /// このフォーム単独による画面遷移でクローズできるが取得／設定します。
        /// </summary>
        private bool canClosing { get; set; }

        /// <summary>
        /// 建具割付表のセル値編集を支援するやつを取得／設定します。
        /// </summary>
        private CellValueEditorUtility tateguMawariGridCellValueEditorHelper { get; set; }

        #region 親から受継ぎ変数

        /// <summary>
        /// 呼出元の処理メニューを取得／設定します。
        /// </summary>
        private C010_001_ProcessMenu processMenu { get; set; }

        #endregion 親から受継ぎ変数

        #region 自分で必要になる値

        #region マスターの値

        /// <summary>
        /// 施工図マスターの情報を取得／設定します。
        /// </summary>
        private S170_001_SugatazuMaster sugatazuMaster { get; set; }

        /// <summary>
        /// 共有オプション情報を取得／設定します。
        /// </summary>
        private UdtMstComOptionInf commonOptionInfo { get; set; }

        /// <summary>
        /// 図面情報を取得／設定します。
        /// </summary>
        private IEnumerable<VmTateguBatchViewHontaiInf> requestHontaiResult { get; set; }

        #endregion マスターの値

        #region 表示状態

        /// <summary>
        /// 表示モードのデフォルト値を表します。
        /// </summary>
        private F010_DISPLAY_MODE displayModeSetting { get; set; }

        /// <summary>
        /// 表示モードのベースとなる値を表します。
        /// </summary>
        /// <remarks>
        /// 表示モードが「全て」に設定されているときこの値が退避値として使われます。
        /// それ以外は対象の表示モードに設定されます。
        /// </remarks>
        private F010_DISPLAY_MODE baseDisplayModeSetting { get; set; }

        /// <summary>
        /// 建具割付表の帳票カラム設定を取得／設定します。
        /// </summary>
        private Dictionary<F010_DISPLAY_MODE, Dictionary<int, DObjColumnSetting>> mawariColumnSetting { get; set; }

        /// <summary>
        /// 建具割付表の帳票カラムサイズを表示モード事に保持するコレクションを取得／設定します。
        /// </summary>
        private Dictionary<F010_DISPLAY_MODE, Dictionary<int, double>> mawariBaseColumnWidthSetting { get; set; }

        /// <summary>
        /// 施工図マスターの表示中か？を取得／設定します。
        /// </summary>
        private bool isSugatazuShowing { get; set; }
        #endregion 表示状態

        #endregion 自分で必要になる値
        /// <summary>
        /// 画面を生成します。
        /// </summary>
        private F010_006_TateguIkatsuInput()
        {
            // This runs first because the calls below read base.DataContext and the XAML-built
            // controls such as tateguMawariGrid, which exist only after the markup is loaded.
            InitializeComponent();

            //// 建具割付表の列の設定を予約する。そのままだと列が自動生成されてしまうので必要。
            this.reserveColumnConfig();

            // DataContextを作成する
            initializeDataContext();

            // 倍率設定
            var zoomPersent = Properties.Settings.Default.F010_006_TATEGU_IKATSU_INPUT_ZOOM_PERSENT;
            // The zoom percentage from user settings is stored on the ViewModel and also pushed
            // straight to the edit grid below, so both hold the same value at startup.
            vmTateguIkatsuInput.ZoomPersent = zoomPersent;

            // なぜかstaticから登録されないので直接登録する
            tateguMawariGrid.SetZoomPersent(zoomPersent);

            // コンポーネントの設定
            settingComponent();
        }

        /// <summary>
        /// XAMLのDataContextを構成します。
        /// </summary>
        private void initializeDataContext()
        {
            // ViewModelをDataContextに設定する
            vmTateguIkatsuInput = (VmTateguIkatsuInput)base.DataContext;

            // 建具割付表のヘルパ(DataMembetの設定に使用されるのでVM既定の処理より前に作成する必要がある)
            tateguMawariGridCellValueEditorHelper = new CellValueEditorUtility(tateguMawariGrid.MultiRow);

            // 以下KRibbonWindowCustomで作成されてしまうので再定義する。
            vmTateguIkatsuInput.ToGoNextControlCommand = new RelayCommand() { ExecuteHandler = ToGoNextControlCommand_Execute };

            // 以下VMで定義されたコマンドとコードビハインドのメソッドを結合する
            // 建具割付表
            vmTateguIkatsuInput.EditCommandCut = new RelayCommand() { ExecuteHandler = EditCommandCut_Execute };
            // Each ViewModel command is replaced with a RelayCommand whose ExecuteHandler points
            // at a method of this window, so ribbon and menu bindings on the ViewModel run this
            // class's code.
            vmTateguIkatsuInput.EditCommandCopy = new RelayCommand() { ExecuteHandler = EditCommandCopy_Execute };
            // Only paste, insert blank row, insert copied rows, delete rows and master reference
            // get a CanExecuteHandler here; the other commands are created without one.
            vmTateguIkatsuInput.EditCommandPaste = new RelayCommand() { CanExecuteHandler = EditCommandPaste_CanExecute, ExecuteHandler = EditCommandPaste_Execute };
            vmTateguIkatsuInput.EditCommandInsertBlankRow = new RelayCommand() { CanExecuteHandler = EditCommandInsertBlankRow_CanExecute, ExecuteHandler = EditCommandInsertBlankRow_Execute };
            vmTateguIkatsuInput.EditCommandInsertCopiedRows = new RelayCommand() { CanExecuteHandler = EditCommandInsertCopiedRows_CanExecute, ExecuteHandler = EditCommandInsertCopiedRows_Execute };
            vmTateguIkatsuInput.EditCommandClear = new RelayCommand() { ExecuteHandler = EditCommandClear_Execute };
            vmTateguIkatsuInput.EditCommandDeleteRows = new RelayCommand() { CanExecuteHandler = EditCommandDeleteRows_CanExecute, ExecuteHandler = EditCommandDeleteRows_Execute };
            vmTateguIkatsuInput.EditCommandAppendRows = new RelayCommand() { ExecuteHandler = EditCommandAppendRows_Execute };
            vmTateguIkatsuInput.KickCommandMasterReference = new RelayCommand() { CanExecuteHandler = KickCommandMasterReference_CanExecute, ExecuteHandler = KickCommandMasterReference_Execute };
            // Resetting column widths and switching display mode are wired like the edit commands,
            // so they too can reach the column-setting dictionaries through this window.
            vmTateguIkatsuInput.ResetGridFieldWidthCommand = new RelayCommand() { ExecuteHandler = ResetGridFieldWidthCommand_Execute };
            vmTateguIkatsuInput.SwitchDisplayModeCommand = new RelayCommand() { ExecuteHandler = SwitchDisplayModeCommand_Execute };
        }

        /// <summary>
        /// コンポーネントを調整します。
        /// </summary>
        private void settingComponent()
        {
        }

        private void tateguMawariGrid_CellMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
        }

        #region テキスト設定

        /// <summary>
        /// Windowタイトル等を設定する
        /// </summary>
        public override void setWindowText()
        {
            //-- ウィンドウの表題等
            this.Title = Resource.Display.WIN_F010_006;
            // Menu headers, button contents and labels all come from Resource.Display, so captions
            // are changed in the resources rather than in this method.
            this.menuEdit.Header = Resource.Display.MENU_HENSHU_E;
            this.menuMasterReference.Header = Resource.Display.MENU_SANSHO_MASTER_A;
            this.menuCut.Header = Resource.Display.MENU_CUT_X;
            this.menuCopy.Header = Resource.Display.MENU_COPY_C;
            this.menuPaste.Header = Resource.Display.MENU_PASTE_V;
            this.menuInsertBlankRow.Header = Resource.Display.MENU_INS_SPACE_LINE_H;
            this.menuInsertCopiedRows.Header = Resource.Display.MENU_INS_COPY_LINE_I;
            this.menuClear.Header = Resource.Display.MENU_CLEAR_K;
            this.menuDeleteRows.Header = Resource.Display.MENU_DEL_LINE_D;
            this.menuAppendRows.Header = Resource.Display.MENU_APPEND_LINE_R;
            this.menuDisplayToMeisho.Header = Resource.Display.MENU_DISP_MEISHO_N;
            this.menuDisplayToCode.Header = Resource.Display.MENU_DISP_CODE_Z;
            this.menuResetColumnWidth.Header = Resource.Display.MENU_RETURN_HYOJUN_WIDTH_U;

            this.doUpdate.Content = Resource.Display.BTN_TOROKU;
            this.doCancel.Content = Resource.Display.BTN_CANCEL;
            this.doRefSugatazu.Content = Resource.Display.BTN_SANSHO_SUGATAZU_MASTER;
            this.subTitle.Content = Resource.Display.TXT_APPENDING_TATEGU_KIGO;

            //-- 図面速見欄
            this.kensakuGroup.Header = Resource.Display.TXT_SEARCH;
            this.titleKamoku.Content = Resource.Display.TXT_KAMOKU;
            this.titleShukei.Content = Resource.Display.TXT_SHUKEI;
            this.titleFloor.Content = Resource.Display.TXT_BRIMENIX;
            this.titleKigo.Content = Resource.Display.TXT_TATEGU_KIGO;
            this.titleNaigai.Content = Resource.Display.TXT_NAIGAI;
            this.titleType.Content = Resource.Display.TXT_TYPE;
            this.doSearch.Content = Resource.Display.BTN_SEARCH;
            this.doAllSelect.Content = Resource.Display.BTN_SELECT_ALL;
            this.doAllReset.Content = Resource.Display.BTN_RESET_ALL;
            this.doGlassAuto.Content = Resource.Display.BTN_GLASS_JIDO;

            //-- ステータスバー
            this.func01.Content = Resource.Display.F01_MASTER;
            this.func08.Content = Resource.Display.F08_MEISHO;
            this.func09.Content = Resource.Display.F09_CODE;
            // The login caption is the TXT_FMT_LOGIN format string with the ViewModel's
            // LoginUserName inserted as argument 0.
            this.loginInfo.Content = string.Format(Resource.Display.TXT_FMT_LOGIN, this.vmTateguIkatsuInput.LoginUserName);

            //-- 図面速見表
            this.vmTateguIkatsuInput.ComboTitleCode = Resource.Display.TXT_COMBOTITLE_CODE;
            this.vmTateguIkatsuInput.ComboTitleName = Resource.Display.TXT_COMBOTITLE_NAME;

            // The caption step ends by passing the client's reference-mode flag from
            // DObjDBConnectionInfo to SetSanshoString.
            this.SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }

        #endregion テキスト設定

        #region 割付建具表の制御

        /// <summary>
        /// 建具割付表にデータを設定します。
        /// </summary>
        /// <returns>処理の成否(失敗したら中断されるのでここではNothingを返却しない)</returns>
        private bool initEditData()
        {
            // 画面表示に必要な行数の割付建具表を作成し、設定する（テーブル自体には更新を行わない）
            IEnumerable<VmTateguMawariMergeInf> merge = TateguLandaniaModeler.MakeMawariMerge(Properties.Settings.Default.TATEGU_MAWARI_BLANK_LINES);
            // The rows from MakeMawariMerge, sized by the TATEGU_MAWARI_BLANK_LINES setting, are
            // wrapped in an ObservableCollection, so later row inserts and deletes on MawariData
            // raise collection-change notifications.
            vmTateguIkatsuInput.MawariData = new ObservableCollection<VmTateguMawariMergeInf>(merge);

            //データソースが変わったら設定する。
            kigoSelectGrid.SetData(vmTateguIkatsuInput);
            // Both grids get the whole ViewModel rather than just the row collection, and this is
            // repeated whenever the data source is replaced.
            tateguMawariGrid.SetData(vmTateguIkatsuInput);

            // The sticky-note colours are reset on both grids after SetData, so the new rows are
            // coloured rather than keeping the old state.
            this.kigoSelectGrid.SetFusenColorInit();
            this.tateguMawariGrid.SetFusenColorInit();

            // The result is always true; nothing in this method returns false.
            return true;
        }


        /// <summary>
        /// 帳票のカラム設定を適用します。
        /// </summary>
        private void applyColumnConfig()
        {
            // The mode used for columns is the effective base mode, so with displayModeSetting =
            // ALL and baseDisplayModeSetting = CODE the CODE column settings are applied.
            F010_DISPLAY_MODE mode = this.queryDisplayModeBaseSettingValue();
            this.applyColumnConfig(mode);

            // The ViewModel is then given displayModeSetting itself, which can be ALL, and it is
            // assigned only when it differs so no redundant change is raised.
            if (this.vmTateguIkatsuInput.DisplayMode != this.displayModeSetting)
            {
                this.vmTateguIkatsuInput.DisplayMode = this.displayModeSetting;
            }
        }

        /// <summary>
        /// 指定した表示モードのカラム設定を適用します。
        /// </summary>
        /// <param name="mode">適用する表示モード。</param>
        private void applyColumnConfig(F010_DISPLAY_MODE mode)
        {
            // Both lookups use the dictionary indexer, so each mode passed in must already have an
            // entry in mawariColumnSetting and mawariBaseColumnWidthSetting.
            Dictionary<int, DObjColumnSetting> columnSetting = this.mawariColumnSetting[mode];
            Dictionary<int, double> baseValueColumnSetting = this.mawariBaseColumnWidthSetting[mode];

            // Settings keys are zero-based over data columns only. Because the row-number column
            // is skipped before the counters advance, grid column Index 3 maps to key 2.
            int colIndex = 0;
            int baseIndex = 0;

            // Width値は表示モードのデフォルト値が調整されないので正しい値で初期化する
            // Width値を変更しても再描画されないためテンプレートをメモリーに記憶しておきインスタンスに割り当てます
            F010_006_TateguMawariGridTemplate memoryHolder = this.tateguMawariGrid.MultiRow.Template as F010_006_TateguMawariGridTemplate;

            // The first pass fixes widths. A stored Width is applied only to columns that are not
            // collapsed, and the double is cast to int, so 120.7 becomes 120.
            foreach (Column col in this.tateguMawariGrid.MultiRow.Columns)
            {
                // 0は行番号欄
                if (col.Index == 0)
                {
                    continue;
                }

                if (columnSetting.ContainsKey(colIndex))
                {
                    if (columnSetting[colIndex].Width != null)
                    {
                        // 折りたたみ中の列は幅を変更しない。
                        if (!col.IsCollapsed)
                        {
                            col.Width = (int)columnSetting[colIndex].Width.Value;
                        }
                    }

                    // A column marked Visible whose current width is 0 is expanded and given its
                    // base width, if one is stored under the same key.
                    if (columnSetting[colIndex].Visibility == Visibility.Visible)
                    {
                        // 表示する列の幅が0であれば基準の幅で再表示する。
                        if (col.Width == 0 || col.Width == 0.0)
                        {
                            if (baseValueColumnSetting.ContainsKey(baseIndex))
                            {
                                col.Expand();
                                col.Width = (int)baseValueColumnSetting[baseIndex];
                            }
                        }
                    }
                }

                // baseIndex always advances together with colIndex, so both dictionaries are read
                // with the same zero-based data-column key.
                colIndex++;
                baseIndex++;
            }

            // メモリーに記憶していたテンプレートを割り当て直し再描画させます
            this.tateguMawariGrid.MultiRow.Template = memoryHolder;

            // 表示状態に従って各列にCollapse・Expandを設定する
            colIndex = 0;
            // The second pass runs after the template is reassigned so that collapse and expand
            // apply to the redrawn columns. Keys are counted again with the row-number column
            // skipped.
            foreach (Column col in this.tateguMawariGrid.MultiRow.Columns)
            {
                // 0は行番号欄
                if (col.Index == 0)
                {
                    continue;
                }

                if (columnSetting.ContainsKey(colIndex))
                {
                    // Only Collapsed and Visible are acted on. A column whose setting is Hidden,
                    // or that has no entry, keeps its current state.
                    if (columnSetting[colIndex].Visibility == Visibility.Collapsed)
                    {
                        col.Collapse();
                    }
                    else if (columnSetting[colIndex].Visibility == Visibility.Visible)
                    {
                        col.Expand();
                    }
                }
                colIndex++;
            }

            // セルのマージだけ手動でやります。
            tateguMawariGrid.suryoCollapse();

            // TAGにデータを設定しなおすことでセルの再描画を行います。
            tateguMawariGrid.SetData(this.vmTateguIkatsuInput);

            // 指定付箋の値の色を再描画
            this.tateguMawariGrid.SetFusenColorInit();
        }

        /// <summary>
        /// 列設定を現在の表示モードに対応する設定に同期します。
        /// </summary>
        private void synchronizedToColumnConfig()
        {
            // Current grid widths are saved into the effective base mode, and the same ALL-to-base
            // mapping is used as when applying them.
            F010_DISPLAY_MODE mode = this.queryDisplayModeBaseSettingValue();
            synchronizedToColumnConfig(mode);

            // If displayModeSetting was ALL, mode here is the base mode, so displayModeSetting is
            // replaced by that base mode. With base CODE, ALL becomes CODE after syncing.
            if (displayModeSetting != mode)
            {
                displayModeSetting = mode;
                // baseDisplayModeSetting is only ever set to a non-ALL mode, which keeps the
                // fallback in queryDisplayModeBaseSettingValue pointing at a concrete mode.
                if (mode != F010_DISPLAY_MODE.ALL)
                {
                    this.baseDisplayModeSetting = mode;
                }
            }
        }

        /// <summary>
        /// 指定した表示モードに対応する設定に為の列設定を同期します。
        /// </summary>
        /// <param name="mode">表示モード。/</param>
        private void synchronizedToColumnConfig(F010_DISPLAY_MODE mode)
        {
            // This is the reverse of applyColumnConfig. Widths flow from the grid into the mode's
            // DObjColumnSetting entries, and the same indexer rule requires the mode key to exist.
            Dictionary<int, DObjColumnSetting> columnSetting = this.mawariColumnSetting[mode];

            // All columns are visited, including the row-number column. Its key works out to -1,
            // so it is written only if the dictionary holds a -1 entry.
            foreach (Column col in this.tateguMawariGrid.MultiRow.Columns)
            {
                if (columnSetting.ContainsKey(col.Index - 1))
                {
                    // The column's current width is stored even for collapsed columns, and it is
                    // the value applyColumnConfig later reapplies to columns that are not
                    // collapsed.
                    columnSetting[col.Index - 1].Width = col.Width;
                }
            }
        }


        /// <summary>
        /// 表示モードのデフォルト値を求めます。
        /// </summary>
        /// <returns>表示モード。<c>ALL</c>に設定されていたら、ベースのモード。</returns>
        private F010_DISPLAY_MODE queryDisplayModeBaseSettingValue()
        {
            // The ALL mode is never returned while baseDisplayModeSetting holds a concrete mode. A
            // NAME setting returns NAME, and ALL with base NAME also returns NAME.
            F010_DISPLAY_MODE mode = this.displayModeSetting;
            return mode == F010_DISPLAY_MODE.ALL ? this.baseDisplayModeSetting : mode;
        }
    }

    #endregion 割付建具表の制御
}
