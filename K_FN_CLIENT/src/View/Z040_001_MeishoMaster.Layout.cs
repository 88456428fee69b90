/*
 * Builds the layout of a name-master window in code: a top menu, a reference/edit switch, a search
 * area, and a grid with code and name columns plus a context menu of cell and row commands. The
 * per-kind setup is driven by the masterShubetu property. setMenuDisplay uses it to choose the
 * visible menu items and areas, and setGridData uses it to set the grid's field names, code mask
 * and data source from one of the ObservableCollection properties. GetTitle picks the window title
 * for a kind passed in. InitializeComponent must run before dispScreen, because dispScreen only
 * changes controls that InitializeComponent creates. The message helpers show modal warnings that
 * use the window title as their caption.
 */
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using SOLRADOR;
using SOLREMEX.Constant;
using KCons = SOLREMEX.Constant.FnCommonConstant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using BRATEFEN;
using PRINELIX;
using TORLEFEN;
using Res = K_FN_CLIENT.Resource;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// Z040_001_MeishoMaster.xaml の相互作用ロジック
    /// </summary>
    public partial class Z040_001_MeishoMaster : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {

        #region エラーメッセージ

        /// <summary>
        /// エラーメッセージ出力(EZ999_018コードの重複)
        /// </summary>
        private void outputErrorMessageCodeOverlap(int row1,int row2)
        {
            // row1 and row2 fill the first and second placeholders of EZ999_018, so rows 3 and 7
            // are passed as 3 and 7. The dialog is modal with only an OK button, so the caller
            // waits here until the user dismisses it.
            MessageBox.Show(string.Format(Res.Message.EZ999_018, row1, row2), this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
        }

        /// <summary>
        /// エラーメッセージ出力(EZ999_019コードの未入力)
        /// </summary>
        private void outputErrorMessageCodeNotEntry(int row1)
        {
            // row1 fills the single placeholder of EZ999_019. Like every helper in this region, it
            // blocks until OK is pressed.
            MessageBox.Show(string.Format(Res.Message.EZ999_019, row1), this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
        }

        /// <summary>
        /// エラーメッセージ出力(EZ040_001仕上区分未入力)
        /// </summary>
        private void outputErrorMessageShiageKbnNotEntry()
        {
            // No format arguments are passed, so this message carries no row reference. The
            // caption and Exclamation icon are the same as in the row-based warnings.
            MessageBox.Show(string.Format(Res.Message.EZ040_001), this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
        }

        /// <summary>
        /// エラーメッセージ出力(EZ040_002内外未入力)
        /// </summary>
        private void outputErrorMessageNaigaiShiageKbnNotEntry()
        {
            // Shown without row numbers, the same way as the EZ040_001 warning above.
            MessageBox.Show(string.Format(Res.Message.EZ040_002), this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
        }

        /// <summary>
        /// エラーメッセージ出力(EZ040_003内外コード更新不可)
        /// </summary>
        private void outputErrorMessageNaigaiCdNotUpdate()
        {
            // Same modal OK-only form as the other warnings, with no format arguments.
            MessageBox.Show(string.Format(Res.Message.EZ040_003), this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
        }

        #endregion エラーメッセージ

        #region プロパティ

        /// <summary>
        /// 表示元画面
        /// </summary>
        private Window hyojimotoWindow { get; set; }

        /// <summary>
        /// 名称マスタ種別
        /// </summary>
        private KCons.MASTER_SHUBETSU masterShubetu { get; set; }

        /// <summary>
        /// 物件メニュー画面
        /// </summary>
        private B010_001_BukenMenu b010 { get; set; }

        /// <summary>
        /// 工程メニュー画面
        /// </summary>
        private C010_001_ProcessMenu c010 { get; set; }

        /// <summary>
        /// フィールド
        /// マスタDB参照区分(名称マスタ区分)
        /// </summary>
        private KCons.MEISHO_MASTER_KBN meishoTableKubun { get; set; }

        /// <summary>
        /// フィールド
        /// 追加・更新区分
        /// </summary>
        private bool addUpdateFlg { get; set; }

        #region フィールド

        /// <summary>
        /// フィールド
        /// 種目名称マスタ情報
        /// </summary>
        private ObservableCollection<UdtMstShumokuNmInf> shumokuNmInf { get; set; }

        /// <summary>
        /// フィールド
        /// 科目名称マスタ情報
        /// </summary>
        private ObservableCollection<UdtMstKamokuNmInf> kamokuNmInf { get; set; }

        /// <summary>
        /// フィールド
        /// 部位名称マスタ情報
        /// </summary>
        private ObservableCollection<UdtMstBuiNmInf> buiNmInf { get; set; }

        /// <summary>
        /// フィールド
        /// 集計名称マスタ情報
        /// </summary>
        private ObservableCollection<UdtMstShukeiNmInf> shukeiNmInf { get; set; }

        /// <summary>
        /// フィールド
        /// 部屋タイプ名称マスタ情報
        /// </summary>
        private ObservableCollection<UdtMstHeyaTypeNmInf> heyaTypeNmInf { get; set; }

        /// <summary>
        /// フィールド
        /// 部屋名称マスタ情報
        /// </summary>
        private ObservableCollection<UdtMstHeyaNmInf> heyaNmInf { get; set; }

        /// <summary>
        /// フィールド
        /// 場所名称マスタ情報
        /// </summary>
        private ObservableCollection<UdtMstBashoNmInf> bashoNmInf { get; set; }

        /// <summary>
        /// フィールド
        /// 仕上区分名称マスタ情報
        /// </summary>
        private ObservableCollection<UdtMstShiageKbnNmInf> shiageKbnNmInf { get; set; }

        /// <summary>
        /// フィールド
        /// 内外名称マスタ情報
        /// </summary>
        private ObservableCollection<UdtMstNaigaiNmInf> naigaiNmInf { get; set; }

        /// <summary>
        /// フィールド
        /// 内外仕上区分情報
        /// </summary>
        private ObservableCollection<DObjNaigaiShiageKbnInf> naigaiShiageKbnInf { get; set; }

        /// <summary>
        /// フィールド
        /// 共通オプションマスタ情報
        /// </summary>
        private UdtMstComOptionInf comOptionInf { get; set; }

        #endregion

        /// <summary>
        /// フィールド
        /// 呼出し元情報
        /// </summary>
        private CALLER_MEMBER_NUM callerMemberNum { get; set; }

        #endregion プロパティ

        #region 画面レイアウト

        /// <summary>
        /// ドックパネル
        /// </summary>
        private RALVELOR.KDockPanel dock;

        /// <summary>
        /// メニュー
        /// </summary>
        private RALVELOR.KMenu menu;

        /// <summary>
        /// メニュー(閉じる)
        /// </summary>
        private MenuItem close;

        /// <summary>
        /// メニュー(科目)
        /// </summary>
        private MenuItem kamoku;

        /// <summary>
        /// メニュー(種目)
        /// </summary>
        private MenuItem shumoku;

        /// <summary>
        /// メニュー(仕上名称)
        /// </summary>
        private MenuItem shiageMeisho;

        /// <summary>
        /// メニュー(規格名称)
        /// </summary>
        private MenuItem kikakuMeisho;

        /// <summary>
        /// メニュー(追加名称)
        /// </summary>
        private MenuItem appendMeisho;

        /// <summary>
        /// メイン領域
        /// </summary>
        private RALVELOR.KGrid main;

        /// <summary>
        /// 参照・編集切替領域
        /// </summary>
        private RALVELOR.KStackPanel refApp;

        /// <summary>
        /// 参照
        /// </summary>
        private RALVELOR.KRadioButton reference;

        /// <summary>
        /// 編集
        /// </summary>
        private RALVELOR.KRadioButton append;

        /// <summary>
        /// 検索領域
        /// </summary>
        private RALVELOR.KGrid searchArea;

        /// <summary>
        /// 検索方法
        /// </summary>
        private RALVELOR.KStackPanel searchType;

        /// <summary>
        /// 前方一致
        /// </summary>
        private RadioButton zenpo;

        /// <summary>
        /// あいまい検索
        /// </summary>
        private RadioButton aimai;

        /// <summary>
        /// 検索内容
        /// </summary>
        private RALVELOR.KStackPanel searchContent;

        /// <summary>
        /// 検索文字列
        /// </summary>
        private RALVELOR.KTextBox searchText;

        /// <summary>
        /// 検索ボタン
        /// </summary>
        private RALVELOR.KButton search;

        /// <summary>
        /// 一覧表
        /// </summary>
        private SOLRADOR.KFnXamDataGrid grid;

        /// <summary>
        /// 一覧表コンテキストメニュー
        /// </summary>
        private ContextMenu gridMenu;

        /// <summary>
        /// 切り取り
        /// </summary>
        private MenuItem menuCut;

        /// <summary>
        /// コピー
        /// </summary>
        private MenuItem menuCopy;

        /// <summary>
        /// 貼り付け
        /// </summary>
        private MenuItem menuPast;

        /// <summary>
        /// 空白行挿入
        /// </summary>
        private MenuItem menuInsertSpaceLine;

        /// <summary>
        /// コピー行挿入
        /// </summary>
        private MenuItem menuInsertCopyLine;

        /// <summary>
        /// クリア
        /// </summary>
        private MenuItem menuClear;

        /// <summary>
        /// 行削除
        /// </summary>
        private MenuItem menuDeleteRow;

        /// <summary>
        /// コード列
        /// </summary>
        private IG_CLIENT_CUSTOM.XamDataGridField.KMaskedTextField code;

        /// <summary>
        /// 名称列
        /// </summary>
        private IG_CLIENT_CUSTOM.XamDataGridField.KTextField name;

        /// <summary>
        /// 画面レイアウトを構築する
        /// </summary>
        public void InitializeComponent()
        {
            //ウィンドウイベント
            this.Loaded += KXamRibbonWindow_Loaded;
            this.Closing += WindowClosing;

            //画面コマンド
            this.CommandBindings.Add(new CommandBinding(new RoutedCommand("CloseWindow", typeof(Z040_001_MeishoMaster)), CloseWindow_Executed));
            this.CommandBindings.Add(new CommandBinding(new RoutedCommand("OpenKamoku", typeof(Z040_001_MeishoMaster)), OpenKamoku_Executed));
            this.CommandBindings.Add(new CommandBinding(new RoutedCommand("OpenShumoku", typeof(Z040_001_MeishoMaster)), OpenShumoku_Executed));
            this.CommandBindings.Add(new CommandBinding(new RoutedCommand("OpenShiageMeisho", typeof(Z040_001_MeishoMaster)), OpenShiageMeisho_Executed));
            this.CommandBindings.Add(new CommandBinding(new RoutedCommand("OpenKikakuMeisho", typeof(Z040_001_MeishoMaster)), OpenKikakuMeisho_Executed));
            this.CommandBindings.Add(new CommandBinding(new RoutedCommand("OpenAppendMeisho", typeof(Z040_001_MeishoMaster)), OpenAppendMeisho_Executed));

            //メニュー
            this.close = new MenuItem { Header = "閉じる" };
            this.close.Click += close_Click;
            this.kamoku = new MenuItem { Header = "科目" };
            this.kamoku.Click += kamoku_Click;
            this.shumoku = new MenuItem { Header = "種目" };
            this.shumoku.Click += shumoku_Click;
            this.shiageMeisho = new MenuItem { Header = "仕上名称" };
            this.shiageMeisho.Click += shiageMeisho_Click;
            this.kikakuMeisho = new MenuItem { Header = "規格名称" };
            this.kikakuMeisho.Click += kikakuMeisho_Click;
            this.appendMeisho = new MenuItem { Header = "追加名称" };
            this.appendMeisho.Click += appendMeisho_Click;

            this.menu = new RALVELOR.KMenu();
            this.menu.Items.Add(this.close);
            this.menu.Items.Add(this.kamoku);
            this.menu.Items.Add(this.shumoku);
            this.menu.Items.Add(this.shiageMeisho);
            this.menu.Items.Add(this.kikakuMeisho);
            this.menu.Items.Add(this.appendMeisho);

            //参照・編集切替
            this.reference = new RALVELOR.KRadioButton { Content = "参照" };
            this.reference.Checked += reference_Click;
            this.append = new RALVELOR.KRadioButton { Content = "編集" };
            this.append.Checked += append_Click;
            this.append.Checked += (sender, e) => this.btnSearchButtonDo();
            this.append.Unchecked += AppendToggleButtonOn;

            this.refApp = new RALVELOR.KStackPanel { Orientation = Orientation.Horizontal, Visibility = Visibility.Collapsed };
            this.refApp.Children.Add(this.reference);
            this.refApp.Children.Add(this.append);

            //検索
            this.zenpo = new RadioButton { Content = "前方一致", IsChecked = true };
            this.aimai = new RadioButton { Content = "あいまい" };

            this.searchType = new RALVELOR.KStackPanel { Orientation = Orientation.Horizontal };
            this.searchType.Children.Add(this.zenpo);
            this.searchType.Children.Add(this.aimai);

            this.searchText = new RALVELOR.KTextBox { Width = 200 };
            this.searchText.KeyDown += searchText_KeyDown;
            this.search = new RALVELOR.KButton { Content = "検索" };
            this.search.Click += search_Click;

            this.searchContent = new RALVELOR.KStackPanel { Orientation = Orientation.Horizontal };
            this.searchContent.Children.Add(this.searchText);
            this.searchContent.Children.Add(this.search);

            this.searchArea = new RALVELOR.KGrid { Visibility = Visibility.Collapsed };
            this.searchArea.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            this.searchArea.ColumnDefinitions.Add(new ColumnDefinition());
            Grid.SetColumn(this.searchType, 0);
            Grid.SetColumn(this.searchContent, 1);
            this.searchArea.Children.Add(this.searchType);
            this.searchArea.Children.Add(this.searchContent);

            //一覧表コマンド
            RoutedCommand cellCut = new RoutedCommand("CellCut", typeof(Z040_001_MeishoMaster));
            RoutedCommand cellCopy = new RoutedCommand("CellCopy", typeof(Z040_001_MeishoMaster));
            RoutedCommand cellPast = new RoutedCommand("CellPast", typeof(Z040_001_MeishoMaster));
            RoutedCommand insertSpaceLine = new RoutedCommand("InsertSpaceLine", typeof(Z040_001_MeishoMaster));
            RoutedCommand insertCopyLine = new RoutedCommand("InsertCopyLine", typeof(Z040_001_MeishoMaster));
            RoutedCommand cellClear = new RoutedCommand("CellClear", typeof(Z040_001_MeishoMaster));
            RoutedCommand deleteLine = new RoutedCommand("DeleteLine", typeof(Z040_001_MeishoMaster));
            RoutedCommand moveLastRecord = new RoutedCommand("MoveLastRecord", typeof(Z040_001_MeishoMaster));

            //一覧表コンテキストメニュー
            this.menuCut = new MenuItem { Header = "切り取り", Command = cellCut };
            this.menuCopy = new MenuItem { Header = "コピー", Command = cellCopy };
            this.menuPast = new MenuItem { Header = "貼り付け", Command = cellPast };
            this.menuInsertSpaceLine = new MenuItem { Header = "空白行挿入", Command = insertSpaceLine };
            this.menuInsertCopyLine = new MenuItem { Header = "コピー行挿入", Command = insertCopyLine };
            this.menuClear = new MenuItem { Header = "クリア", Command = cellClear };
            this.menuDeleteRow = new MenuItem { Header = "行削除", Command = deleteLine };

            this.gridMenu = new ContextMenu();
            this.gridMenu.Items.Add(this.menuCut);
            this.gridMenu.Items.Add(this.menuCopy);
            this.gridMenu.Items.Add(this.menuPast);
            this.gridMenu.Items.Add(this.menuInsertSpaceLine);
            this.gridMenu.Items.Add(this.menuInsertCopyLine);
            this.gridMenu.Items.Add(this.menuClear);
            this.gridMenu.Items.Add(this.menuDeleteRow);

            //一覧表
            this.grid = new SOLRADOR.KFnXamDataGrid();
            this.grid.MouseDoubleClick += grid_MouseDoubleClick;
            this.grid.EditModeEnding += grid_EditModeEnding;
            this.grid.PreviewKeyDown += grid_PreviewKeyDown;
            this.grid.ClipboardOperationError += grid_ClipboardOperationError;
            this.grid.ContextMenu = this.gridMenu;

            this.grid.CommandBindings.Add(new CommandBinding(cellCut, CellCut_Execute));
            this.grid.CommandBindings.Add(new CommandBinding(cellCopy, CellCopy_Execute));
            this.grid.CommandBindings.Add(new CommandBinding(cellPast, CellPast_Execute));
            this.grid.CommandBindings.Add(new CommandBinding(insertSpaceLine, InsertSpaceLine_Execute));
            this.grid.CommandBindings.Add(new CommandBinding(insertCopyLine, InsertCopyLine_Execute));
            this.grid.CommandBindings.Add(new CommandBinding(cellClear, CellClear_Execute));
            this.grid.CommandBindings.Add(new CommandBinding(deleteLine, DeleteLine_Execute));
            this.grid.CommandBindings.Add(new CommandBinding(moveLastRecord, MoveLastRecord_Execute));

            //一覧表の列
            this.code = new IG_CLIENT_CUSTOM.XamDataGridField.KMaskedTextField { Label = "コード" };
            this.name = new IG_CLIENT_CUSTOM.XamDataGridField.KTextField { Label = "名称" };

            FieldLayout fieldLayout = new FieldLayout();
            fieldLayout.Fields.Add(this.code);
            fieldLayout.Fields.Add(this.name);
            this.grid.FieldLayouts.Add(fieldLayout);

            //メイン領域
            this.main = new RALVELOR.KGrid();
            this.main.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            this.main.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            this.main.RowDefinitions.Add(new RowDefinition());
            Grid.SetRow(this.refApp, 0);
            Grid.SetRow(this.searchArea, 1);
            Grid.SetRow(this.grid, 2);
            this.main.Children.Add(this.refApp);
            this.main.Children.Add(this.searchArea);
            this.main.Children.Add(this.grid);

            //画面全体
            this.dock = new RALVELOR.KDockPanel { LastChildFill = true };
            DockPanel.SetDock(this.menu, Dock.Top);
            this.dock.Children.Add(this.menu);
            this.dock.Children.Add(this.main);

            this.Content = this.dock;
        }

        #endregion 画面レイアウト

        /// <summary>
        /// Gridマウスダウン
        /// </summary>
        private void grid_MouseDown(object sender, MouseButtonEventArgs e)
        {
        }


        #region イベント

        /// <summary>
        /// コントロール初期化
        /// </summary>
        private void dispScreen()
        {
            //メニュー編集可否
            this.setMenuDisplay();

            //参照か編集を制御する
            if (userInfo.SystemUserInfo.KENGEN_FLG_3 == true
                && (userInfo.SystemUserInfo.KENGEN_FLG_1 == true || userInfo.SystemUserInfo.KENGEN_FLG_2 == true))
            {
                // Editing is allowed only when KENGEN_FLG_3 is true and at least one of
                // KENGEN_FLG_1 or KENGEN_FLG_2 is true. For example, flags 1, 2, 3 of (false,
                // true, true) enable the edit button, while (true, true, false) disable it.
                this.append.IsEnabled = true;
            }
            else
            {
                // A disabled radio button cannot be checked by a click, so the Checked handlers
                // attached in InitializeComponent, including the search re-run, cannot be reached
                // this way.
                this.append.IsEnabled = false;
            }

            //グリッド表示
            setGridData();

            //一行目を選択する
            this.Dispatcher.BeginInvoke(new System.Action(() =>
            {
                // Queued on the dispatcher, so it runs after dispScreen returns and after the grid
                // has had a chance to process the DataSource just assigned in setGridData.
                // RecordFirstDisplayed then acts on the freshly bound records.
                this.grid.ExecuteCommand(DataPresenterCommands.RecordFirstDisplayed);
            }), null);

        }

        /// <summary>
        /// 物件メニュー、工程メニュー編集可否
        /// </summary>
        private void setMenuDisplay()
        {
            //種目名称マスタ一覧の場合
            if (this.masterShubetu == KCons.MASTER_SHUBETSU.SHUMOKU)
            {
                // For the SHUMOKU list only the KAMOKU menu item stays visible. refApp and
                // searchArea are not touched, so they keep the Collapsed state set in
                // InitializeComponent.
                this.kamoku.Visibility = Visibility.Visible;
                this.shumoku.Visibility = Visibility.Collapsed;
                this.shiageMeisho.Visibility = Visibility.Collapsed;
                this.kikakuMeisho.Visibility = Visibility.Collapsed;
            }
            //科目名称マスタ一覧の場合
            else if (this.masterShubetu == KCons.MASTER_SHUBETSU.KAMOKU)
            {
                // The KAMOKU list shows the other three switch items and is the only kind that
                // makes the reference/edit switch visible.
                this.kamoku.Visibility = Visibility.Collapsed;
                this.shumoku.Visibility = Visibility.Visible;
                this.shiageMeisho.Visibility = Visibility.Visible;
                this.kikakuMeisho.Visibility = Visibility.Visible;
                // Nothing in this method collapses refApp again, so once shown here it stays
                // visible until other code hides it.
                this.refApp.Visibility = Visibility.Visible;
            }
            else
            {
                // Every kind other than SHUMOKU and KAMOKU hides all four master-switch menu
                // items.
                this.kamoku.Visibility = Visibility.Collapsed;
                this.shumoku.Visibility = Visibility.Collapsed;
                this.shiageMeisho.Visibility = Visibility.Collapsed;
                this.kikakuMeisho.Visibility = Visibility.Collapsed;

                // Only BASHO reveals the search area; every other kind leaves it Collapsed as
                // InitializeComponent created it.
                if (this.masterShubetu == KCons.MASTER_SHUBETSU.BASHO)
                {
                    this.searchArea.Visibility = Visibility.Visible;
                }
            }

        }

        /// <summary>
        /// 名称マスタ種別からマスタDB参照区分を取得する
        /// </summary>
        /// <param name="shubetu">名称マスタ種別</param>
        /// <returns>マスタDB参照区分</returns>
        private static KCons.MEISHO_MASTER_KBN SetMeishoTableKubun(KCons.MASTER_SHUBETSU shubetu)
        {
            //戻り値
            KCons.MEISHO_MASTER_KBN ret = default(KCons.MEISHO_MASTER_KBN);

            //呼び出し元によって処理を振る
            switch (shubetu)
            {
                // 0：種目
                case KCons.MASTER_SHUBETSU.SHUMOKU:
                    // Each case maps a MASTER_SHUBETSU member to the MEISHO_MASTER_KBN member of
                    // the same meaning.
                    ret = KCons.MEISHO_MASTER_KBN.SHUMOKU;
                    break;

                // 1：科目
                case KCons.MASTER_SHUBETSU.KAMOKU:
                    ret = KCons.MEISHO_MASTER_KBN.KAMOKU;
                    break;

                // 2：部位
                case KCons.MASTER_SHUBETSU.BUI:
                    ret = KCons.MEISHO_MASTER_KBN.BUI;
                    break;

                // 3：集計
                case KCons.MASTER_SHUBETSU.SHUKEI:
                    ret = KCons.MEISHO_MASTER_KBN.SHUKEI;
                    break;

                // 4：部屋タイプ
                case KCons.MASTER_SHUBETSU.HEYA_TYPE:
                    // HEYA_TYPE is the one case whose target member has a different name, TYPE.
                    ret = KCons.MEISHO_MASTER_KBN.TYPE;
                    break;

                // 5：部屋
                case KCons.MASTER_SHUBETSU.HEYA:
                    ret = KCons.MEISHO_MASTER_KBN.HEYA;
                    break;

                // 6：場所
                case KCons.MASTER_SHUBETSU.BASHO:
                    ret = KCons.MEISHO_MASTER_KBN.BASHO;
                    break;

                // 7：仕上区分
                case KCons.MASTER_SHUBETSU.SHIAGE:
                    ret = KCons.MEISHO_MASTER_KBN.SHIAGE;
                    break;

                // 8：内外
                case KCons.MASTER_SHUBETSU.NAIGAI:
                    ret = KCons.MEISHO_MASTER_KBN.NAIGAI;
                    break;

                // Any value without a case, NAIGAI_SHIAGE_KBN among them, lands here and leaves
                // ret at default(MEISHO_MASTER_KBN), the enum's zero value.
                default:
                    break;

            }
            // Being static, the method reads and writes no instance state; the caller decides
            // where the result is kept.
            return ret;
        }


        /// <summary>
        /// タイトルを設定する
        /// </summary>
        /// <param name="shubetu">名称種別</param>
        private void GetTitle(KCons.MASTER_SHUBETSU shubetu)
        {
            //タイトル
            string title = "";

            //呼び出し元によって処理を振る
            switch (shubetu)
            {
                // 0：種目
                case KCons.MASTER_SHUBETSU.SHUMOKU:
                    // This switch has ten cases, including NAIGAI_SHIAGE_KBN, so that kind gets a
                    // title resource here even though SetMeishoTableKubun has no case for it.
                    title = Res.Display.WIN_Z050_001;
                    break;

                // 1：科目
                case KCons.MASTER_SHUBETSU.KAMOKU:
                    title = Res.Display.WIN_Z070_001;
                    break;

                // 2：部位
                case KCons.MASTER_SHUBETSU.BUI:
                    title = Res.Display.WIN_Z080_001;
                    break;

                // 3：集計
                case KCons.MASTER_SHUBETSU.SHUKEI:
                    title = Res.Display.WIN_Z090_001;
                    break;

                // 4：部屋タイプ
                case KCons.MASTER_SHUBETSU.HEYA_TYPE:
                    title = Res.Display.WIN_Z100_001;
                    break;

                // 5：部屋
                case KCons.MASTER_SHUBETSU.HEYA:
                    title = Res.Display.WIN_Z110_001;
                    break;

                // 6：場所
                case KCons.MASTER_SHUBETSU.BASHO:
                    title = Res.Display.WIN_Z140_001;
                    break;
                // 7：仕上区分
                case KCons.MASTER_SHUBETSU.SHIAGE:
                    title = Res.Display.WIN_Z150_001;
                    break;

                // 8：内外
                case KCons.MASTER_SHUBETSU.NAIGAI:
                    title = Res.Display.WIN_Z160_001;
                    break;

                // 9：内外仕上区分
                case KCons.MASTER_SHUBETSU.NAIGAI_SHIAGE_KBN:
                    title = Res.Display.WIN_Z160_002;
                    break;

                // A kind without a case leaves title as the empty string, so the window title
                // becomes blank rather than keeping its earlier text.
                default:
                    break;

            }
            // The method returns nothing and writes this.Title, which the message helpers above
            // also use as their dialog caption.
            this.Title = title;
        }

        /// <summary>
        /// グリッドにデータをセットする
        /// </summary>
        private void setGridData()
        {
            //表情報をクリアする
            this.grid.DataSource = null;

            //名称マスタ区分でグリッドの中身を変更する
            switch (this.masterShubetu)
            {
                // 0：種目
                case KCons.MASTER_SHUBETSU.SHUMOKU:

                    //input用フィールドを変更する
                    this.code.Name = "SHUMOKU_CD_KBN";
                    // The grid looks up each bound item property by these field names, so they
                    // must match the properties of UdtMstShumokuNmInf. The cast assumes
                    // KMaskedTextField derives from MaskedTextField and throws
                    // InvalidCastException otherwise. Mask "99" limits the code to two digit
                    // positions, for example 05 or 12.
                    this.name.Name = "SHUMOKU_NM";
                    ((MaskedTextField)this.code).Mask = "99";
                    //一覧表にデータをセットする。
                    this.grid.DataSource = shumokuNmInf;
                    // Names and mask are changed while DataSource is null, because it was cleared
                    // at the top of the method. The collection is assigned last, so it binds
                    // against the updated fields.
                    break;

                // 1：科目
                case KCons.MASTER_SHUBETSU.KAMOKU:

                    //input用フィールドを変更する
                    this.code.Name = "KAMOKU_CD_KBN";
                    // KAMOKU uses mask "999", giving three digit positions such as 001 to 999.
                    this.name.Name = "KAMOKU_NM";
                    ((MaskedTextField)this.code).Mask = "999";
                    //一覧表にデータをセットする。
                    this.grid.DataSource = kamokuNmInf;

                    break;

                // 2：部位
                case KCons.MASTER_SHUBETSU.BUI:

                    //input用フィールドを変更する
                    this.code.Name = "BUI_CD_KBN";
                    // BUI also uses a three-digit code mask.
                    this.name.Name = "BUI_NM";
                    ((MaskedTextField)this.code).Mask = "999";
                    //一覧表にデータをセットする。
                    this.grid.DataSource = buiNmInf;
                    break;

                // 3：集計
                case KCons.MASTER_SHUBETSU.SHUKEI:

                    //input用フィールドを変更する
                    this.code.Name = "SHUKEI_CD_KBN";
                    // SHUKEI uses the two-digit mask "99", like SHUMOKU.
                    this.name.Name = "SHUKEI_NM";
                    ((MaskedTextField)this.code).Mask = "99";
                    //一覧表にデータをセットする。
                    this.grid.DataSource = shukeiNmInf;
                    break;

                // 4：部屋タイプ
                case KCons.MASTER_SHUBETSU.HEYA_TYPE:

                    //input用フィールドを変更する
                    this.code.Name = "HEYA_TYPE_CD_KBN";
                    // HEYA_TYPE binds HEYA_TYPE_CD_KBN, the same property hasHeyaTypeCd checks.
                    this.name.Name = "HEYA_TYPE_NM";
                    ((MaskedTextField)this.code).Mask = "999";
                    //一覧表にデータをセットする。
                    this.grid.DataSource = heyaTypeNmInf;
                    break;

                // 5：部屋
                case KCons.MASTER_SHUBETSU.HEYA:

                    //input用フィールドを変更する
                    this.code.Name = "HEYA_NM_CD_KBN";
                    // For HEYA the code property is HEYA_NM_CD_KBN rather than a plain
                    // HEYA_CD_KBN. hasHeyaCd reads that same name.
                    this.name.Name = "HEYA_NM";
                    ((MaskedTextField)this.code).Mask = "999";
                    //一覧表にデータをセットする。
                    this.grid.DataSource = heyaNmInf;
                    break;

                // 6：場所
                case KCons.MASTER_SHUBETSU.BASHO:

                    //input用フィールドを変更する
                    this.code.Name = "BASHO_NM_CD_KBN";
                    // BASHO follows the HEYA naming, with BASHO_NM_CD_KBN as its code property.
                    // This is also the one kind whose search area setMenuDisplay shows.
                    this.name.Name = "BASHO_NM";
                    ((MaskedTextField)this.code).Mask = "999";
                    //一覧表にデータをセットする。
                    this.grid.DataSource = bashoNmInf;
                    break;
                // 7：仕上区分
                case KCons.MASTER_SHUBETSU.SHIAGE:

                    //input用フィールドを変更する
                    this.code.Name = "SHIAGE_KBN";
                    // SHIAGE binds SHIAGE_KBN and SHIAGE_KBN_NM with a three-digit mask.
                    this.name.Name = "SHIAGE_KBN_NM";
                    ((MaskedTextField)this.code).Mask = "999";
                    //一覧表にデータをセットする。
                    this.grid.DataSource = shiageKbnNmInf;
                    break;

                // 8：内外
                case KCons.MASTER_SHUBETSU.NAIGAI:

                    //input用フィールドを変更する
                    this.code.Name = "NAIGAI_KBN";
                    // NAIGAI is the only kind with a one-digit mask, so codes range from 0 to 9.
                    // It also takes the code column out of Tab order, as the existing comment
                    // says.
                    this.name.Name = "NAIGAI_NM";
                    ((MaskedTextField)this.code).Mask = "9";
                    //編集不可の為Tab遷移させない
                    this.code.IsTabStop = false;
                    //一覧表にデータをセットする。
                    this.grid.DataSource = naigaiNmInf;
                    break;

                // 9：内外仕上区分
                case KCons.MASTER_SHUBETSU.NAIGAI_SHIAGE_KBN:

                    //input用フィールドを変更する
                    this.code.Name = "NAIGAI_SHIAGE_CD_KBN";
                    // NAIGAI_SHIAGE_KBN binds a collection of DObjNaigaiShiageKbnInf items, a
                    // different item type from the Udt-based collections above. A kind with no
                    // case here leaves DataSource null, so the grid shows no rows.
                    this.name.Name = "NAIGAI_SHIAGE_NM";
                    ((MaskedTextField)this.code).Mask = "999";
                    //一覧表にデータをセットする。
                    this.grid.DataSource = naigaiShiageKbnInf;
                    break;
            }

        }

        /// <summary>
        /// クリップボード操作エラー時はメッセージを表示しない
        /// </summary>
        private void grid_ClipboardOperationError(object sender, ClipboardOperationErrorEventArgs e)
        {
            // Setting DisplayErrorMessage to false stops the grid from showing its own dialog when
            // a clipboard operation, such as those run by the cut, copy and paste commands, fails.
            // The user gets no report of the failure from the grid.
            e.DisplayErrorMessage = false;
        }

        #region コード入力判定

        /// <summary>
        /// 種目コードが入力されているか
        /// </summary>
        private static bool hasShumokuCd(UdtMstShumokuNmInf item)
        {
            // HasValue on the nullable code means an empty code cell counts as not entered, while
            // a code of 0 counts as entered.
            return item.SHUMOKU_CD_KBN.HasValue;
        }

        /// <summary>
        /// 科目コードが入力されているか
        /// </summary>
        private static bool hasKamokuCd(UdtMstKamokuNmInf item)
        {
            // Same rule for KAMOKU_CD_KBN: null means not entered, and any number, zero included,
            // means entered.
            return item.KAMOKU_CD_KBN.HasValue;
        }

        /// <summary>
        /// 部位コードが入力されているか
        /// </summary>
        private static bool hasBuiCd(UdtMstBuiNmInf item)
        {
            // Same HasValue rule for BUI_CD_KBN.
            return item.BUI_CD_KBN.HasValue;
        }

        /// <summary>
        /// 集計コードが入力されているか
        /// </summary>
        private static bool hasShukeiCd(UdtMstShukeiNmInf item)
        {
            // Same HasValue rule for SHUKEI_CD_KBN.
            return item.SHUKEI_CD_KBN.HasValue;
        }

        /// <summary>
        /// 部屋タイプコードが入力されているか
        /// </summary>
        private static bool hasHeyaTypeCd(UdtMstHeyaTypeNmInf item)
        {
            // Reads HEYA_TYPE_CD_KBN, the property setGridData binds to the code column for
            // HEYA_TYPE.
            return item.HEYA_TYPE_CD_KBN.HasValue;
        }

        /// <summary>
        /// 部屋コードが入力されているか
        /// </summary>
        private static bool hasHeyaCd(UdtMstHeyaNmInf item)
        {
            // Reads HEYA_NM_CD_KBN, matching the code field name that setGridData sets for HEYA.
            return item.HEYA_NM_CD_KBN.HasValue;
        }

        #endregion コード入力判定

        #region 符号表Grid

        /// <summary>
        /// フィールド
        /// 呼出し元情報
        /// </summary>
        private enum CALLER_MEMBER_NUM
        {
            /// <summary>
            /// Z010_001_NewERP
            /// </summary>
            Z010_001_NEW_ERP = 1,

            /// <summary>
            /// Z130_001_NewERP
            /// </summary>
            Z130_001_NEW_ERP,

            /// <summary>
            /// B110_002_HEYA2
            /// </summary>
            B110_002_HEYA2,

            /// <summary>
            /// 処理メニュー
            /// </summary>
            SHORI_MENU,

            /// <summary>
            /// 物件選択メニュー
            /// </summary>
            BUKEN_SELECT_MENU
        };

        #endregion

        #endregion イベント
    }

}
