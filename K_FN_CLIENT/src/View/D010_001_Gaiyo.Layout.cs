using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter;
using System.Windows.Data;
using SOLREMEX.ViewEnum;

namespace K_FN_CLIENT.View
{
    public partial class D010_001_Gaiyo
    {
        /// <summary>
        /// 画面レイアウトを構築します。（画面コントロールの宣言は D010_001_Gaiyo.ControlsAndConstructor）
        /// </summary>
        public void InitializeComponent()
        {
            //--------------------------------------------------
            // ウィンドウイベント
            //--------------------------------------------------
            Loaded += KXamRibbonWindow_Loaded;
            Activated += KXamRibbonWindow_Activated;
            Closing += KXamRibbonWindow_Closing;
            Closed += KXamRibbonWindow_Closed;
            DataContext = new SOLREMEX.DataObject.ViewModel.VmGaiyo();

            //--------------------------------------------------
            // ステータスバー
            //--------------------------------------------------
            func01 = new System.Windows.Controls.Primitives.StatusBarItem();
            func04 = new System.Windows.Controls.Primitives.StatusBarItem();
            func06 = new System.Windows.Controls.Primitives.StatusBarItem();
            func08 = new System.Windows.Controls.Primitives.StatusBarItem();
            func09 = new System.Windows.Controls.Primitives.StatusBarItem();
            func11 = new System.Windows.Controls.Primitives.StatusBarItem();
            func12 = new System.Windows.Controls.Primitives.StatusBarItem();
            loginInfo = new System.Windows.Controls.Primitives.StatusBarItem();
            var statusBar = new System.Windows.Controls.Primitives.StatusBar();
            statusBar.Items.Add(func01);
            statusBar.Items.Add(func04);
            statusBar.Items.Add(func06);
            statusBar.Items.Add(func08);
            statusBar.Items.Add(func09);
            statusBar.Items.Add(func11);
            statusBar.Items.Add(func12);
            statusBar.Items.Add(loginInfo);

            //--------------------------------------------------
            // ボタン
            //--------------------------------------------------
            close = withCommand(new RALVELOR.KButton(), "WindowToCloseCommand");
            addRow = withCommand(new RALVELOR.KButton(), "EditCommandAppendRows");
            var buttonPanel = new StackPanel { Orientation = Orientation.Horizontal };
            buttonPanel.Children.Add(close);
            buttonPanel.Children.Add(addRow);

            //--------------------------------------------------
            // 概要設定タブ
            //--------------------------------------------------
            kojiBangoTitle = new RALVELOR.KLabel();
            yearTitle = new RALVELOR.KLabel();
            monthTitle = new RALVELOR.KLabel();
            dayTitle = new RALVELOR.KLabel();
            buildingTitle = new RALVELOR.KLabel();
            kojiMeishoTitle = new RALVELOR.KLabel();
            // 入力欄はビューモデル VmGaiyo の概要１（Gaiyo1Inf）とマスタ一覧に結び付ける
            kojiBango = withValue(new IG_CLIENT_CUSTOM.ValueEditor.KXamTextEditor(), "Gaiyo1Inf.GAIYO1.KOJI_NO");
            kojiYear = withValue(new IG_CLIENT_CUSTOM.ValueEditor.KXamNumericEditor(), "Gaiyo1Inf.KOJI_YEAR");
            kojiMonth = withValue(new IG_CLIENT_CUSTOM.ValueEditor.KXamNumericEditor(), "Gaiyo1Inf.KOJI_MONTH");
            kojiDay = withValue(new IG_CLIENT_CUSTOM.ValueEditor.KXamNumericEditor(), "Gaiyo1Inf.KOJI_DAY");
            building = withValue(new IG_CLIENT_CUSTOM.ValueEditor.KXamTextEditor(), "Gaiyo1Inf.GAIYO1.KOJI_TO");
            kojiMeisho = withValue(new IG_CLIENT_CUSTOM.ValueEditor.KXamTextEditor(), "Gaiyo1Inf.GAIYO1.KOJI_NM");
            yotoTitle = new RALVELOR.KLabel();
            yoto = withItems(new RALVELOR.KComboBox(), "YotoInf", "YOTO_NM", "YOTO_NO", "Gaiyo1Inf.GAIYO1.YOTO_NO");
            kozoTitle = new RALVELOR.KLabel();
            kozo = withItems(new RALVELOR.KComboBox(), "KozoInf", "KOZO_NM", "KOZO_NO", "Gaiyo1Inf.GAIYO1.KOZO_NO");
            brimenixKoseiTitle = new RALVELOR.KLabel();
            basementTitle = new RALVELOR.KLabel();
            basement = withValue(new IG_CLIENT_CUSTOM.ValueEditor.KXamNumericEditor(), "Gaiyo1Inf.CHIKA");
            floor = withValue(new IG_CLIENT_CUSTOM.ValueEditor.KXamNumericEditor(), "Gaiyo1Inf.IPAN");
            penthouseTitle = new RALVELOR.KLabel();
            penthouse = withValue(new IG_CLIENT_CUSTOM.ValueEditor.KXamNumericEditor(), "Gaiyo1Inf.PH");
            kaibetsuShijiTitle = new RALVELOR.KLabel();
            kaibetsuShiji = withItems(new RALVELOR.KComboBox(), "KaibetsuShijiInf", "HANYO_NM", "HANYO_MEISHO_KBN", "BRIMENIX_SHIJI_FLG_CODE");
            kenchikuMensekiTitle = new RALVELOR.KLabel();
            kenchikuMenseki = withValue(new IG_CLIENT_CUSTOM.ValueEditor.KXamNumericEditor(), "Gaiyo1Inf.GAIYO1.KENCHIKU_MENSEKI");
            kenchikuMensekiTani = new RALVELOR.KLabel();
            gaihekiMensekiTitle = new RALVELOR.KLabel();
            gaihekiMenseki = withValue(new IG_CLIENT_CUSTOM.ValueEditor.KXamNumericEditor(), "Gaiyo1Inf.GAIYO1.GAIHEKI_MENSEKI");
            gaihekiMensekiTani = new RALVELOR.KLabel();
            nobeYukaMensekiTitle = new RALVELOR.KLabel();
            nobeYukaMenseki = withValue(new IG_CLIENT_CUSTOM.ValueEditor.KXamNumericEditor(), "Gaiyo1Inf.GAIYO1.NOBE_YUKA_MENSEKI");
            nobeYukaMensekiTani = new RALVELOR.KLabel();
            nobeYosekiTitle = new RALVELOR.KLabel();
            nobeYoseki = withValue(new IG_CLIENT_CUSTOM.ValueEditor.KXamNumericEditor(), "Gaiyo1Inf.GAIYO1.NOBE_YOSEKI");
            nobeYosekiTani = new RALVELOR.KLabel();
            kosuTitle = new RALVELOR.KLabel();
            kosu = withValue(new IG_CLIENT_CUSTOM.ValueEditor.KXamNumericEditor(), "Gaiyo1Inf.GAIYO1.KO_SU");
            kosuTani = new RALVELOR.KLabel();
            yoto.GotFocus += InputControl_GotFocus;
            kozo.GotFocus += InputControl_GotFocus;
            basement.GotFocus += InputControl_GotFocus;
            floor.GotFocus += InputControl_GotFocus;
            penthouse.GotFocus += InputControl_GotFocus;
            kaibetsuShiji.GotFocus += InputControl_GotFocus;
            kenchikuMenseki.GotFocus += InputControl_GotFocus;
            gaihekiMenseki.GotFocus += InputControl_GotFocus;
            nobeYukaMenseki.GotFocus += InputControl_GotFocus;
            nobeYoseki.GotFocus += InputControl_GotFocus;
            kosu.GotFocus += InputControl_GotFocus;
            var gaiyoPanel = new WrapPanel();
            gaiyoPanel.Children.Add(kojiBangoTitle);
            gaiyoPanel.Children.Add(kojiBango);
            gaiyoPanel.Children.Add(kojiYear);
            gaiyoPanel.Children.Add(yearTitle);
            gaiyoPanel.Children.Add(kojiMonth);
            gaiyoPanel.Children.Add(monthTitle);
            gaiyoPanel.Children.Add(kojiDay);
            gaiyoPanel.Children.Add(dayTitle);
            gaiyoPanel.Children.Add(building);
            gaiyoPanel.Children.Add(buildingTitle);
            gaiyoPanel.Children.Add(kojiMeishoTitle);
            gaiyoPanel.Children.Add(kojiMeisho);
            gaiyoPanel.Children.Add(yotoTitle);
            gaiyoPanel.Children.Add(yoto);
            gaiyoPanel.Children.Add(kozoTitle);
            gaiyoPanel.Children.Add(kozo);
            gaiyoPanel.Children.Add(brimenixKoseiTitle);
            gaiyoPanel.Children.Add(basementTitle);
            gaiyoPanel.Children.Add(basement);
            gaiyoPanel.Children.Add(floor);
            gaiyoPanel.Children.Add(penthouseTitle);
            gaiyoPanel.Children.Add(penthouse);
            gaiyoPanel.Children.Add(kaibetsuShijiTitle);
            gaiyoPanel.Children.Add(kaibetsuShiji);
            gaiyoPanel.Children.Add(kenchikuMensekiTitle);
            gaiyoPanel.Children.Add(kenchikuMenseki);
            gaiyoPanel.Children.Add(kenchikuMensekiTani);
            gaiyoPanel.Children.Add(gaihekiMensekiTitle);
            gaiyoPanel.Children.Add(gaihekiMenseki);
            gaiyoPanel.Children.Add(gaihekiMensekiTani);
            gaiyoPanel.Children.Add(nobeYukaMensekiTitle);
            gaiyoPanel.Children.Add(nobeYukaMenseki);
            gaiyoPanel.Children.Add(nobeYukaMensekiTani);
            gaiyoPanel.Children.Add(nobeYosekiTitle);
            gaiyoPanel.Children.Add(nobeYoseki);
            gaiyoPanel.Children.Add(nobeYosekiTani);
            gaiyoPanel.Children.Add(kosuTitle);
            gaiyoPanel.Children.Add(kosu);
            gaiyoPanel.Children.Add(kosuTani);
            RCGaiyoTorikomi = new Button();
            RCGaiyoTorikomi.Click += RCGaiyoTorikomiBtnClick;
            gaiyoPanel.Children.Add(RCGaiyoTorikomi);
            CPGaiyoTorikomi = new Button();
            CPGaiyoTorikomi.Click += CPGaiyoTorikomiBtnClick;
            gaiyoPanel.Children.Add(CPGaiyoTorikomi);
            ESGaiyoTorikomi = new Button();
            ESGaiyoTorikomi.Click += ESGaiyoTorikomiBtnClick;
            gaiyoPanel.Children.Add(ESGaiyoTorikomi);

            // gaiyoCommentGrid
            gaiyoCommentGrid = withRows(new SOLRADOR.KFnXamDataGrid(), "Gaiyo1Inf.COMMENT_LIST");
            gaiyoCommentGrid.PreviewKeyDown += gaiyoCommentGrid_PreviewKeyDown;
            gaiyoCommentGrid.CellChanged += gaiyoCommentGrid_CellChanged;
            gaiyoCommentGrid.ClipboardPasting += gaiyoCommentGrid_ClipboardPasting;
            gaiyoCommentGrid.ClipboardOperationError += gaiyoCommentGrid_ClipboardOperationError;
            var gaiyoCommentGridCellStyle = new Style(typeof(CellValuePresenter));
            gaiyoCommentGridCellStyle.Setters.Add(new EventSetter(UIElement.MouseLeftButtonDownEvent, new MouseButtonEventHandler(gaiyoCommentGrid_CellMouseLeftButtonDown)));
            gaiyoCommentGrid.FieldSettings.CellValuePresenterStyle = gaiyoCommentGridCellStyle;
            var gaiyoCommentGridLayout = new FieldLayout();
            gaiyoCommentGridField_Title = new SOLRADOR.XamDataGridField.KFnTextField { Name = "Title" };
            gaiyoCommentGridLayout.Fields.Add(gaiyoCommentGridField_Title);
            gaiyoCommentGridField_Comment = new SOLRADOR.XamDataGridField.KFnTextField { Name = "Comment" };
            gaiyoCommentGridLayout.Fields.Add(gaiyoCommentGridField_Comment);
            gaiyoCommentGrid.FieldLayouts.Add(gaiyoCommentGridLayout);
            var gaiyoCommentGridMenu = new ContextMenu();
            TitleCommentSectionMenuCut = withCommand(new MenuItem(), "EditCommandCut", D010_DATAGRID_KIND.GaiyoCommentGrid);
            gaiyoCommentGridMenu.Items.Add(TitleCommentSectionMenuCut);
            TitleCommentSectionMenuCopy = withCommand(new MenuItem(), "EditCommandCopy", D010_DATAGRID_KIND.GaiyoCommentGrid);
            gaiyoCommentGridMenu.Items.Add(TitleCommentSectionMenuCopy);
            TitleCommentSectionMenuPaste = withCommand(new MenuItem(), "EditCommandPaste", D010_DATAGRID_KIND.GaiyoCommentGrid);
            gaiyoCommentGridMenu.Items.Add(TitleCommentSectionMenuPaste);
            TitleCommentSectionMenuClear = withCommand(new MenuItem(), "EditCommandClear", D010_DATAGRID_KIND.GaiyoCommentGrid);
            gaiyoCommentGridMenu.Items.Add(TitleCommentSectionMenuClear);
            gaiyoCommentGrid.ContextMenu = gaiyoCommentGridMenu;
            var gaiyoCommentGridFocusContainer = new FocusContainer { Child = gaiyoCommentGrid };
            gaiyoCommentGridFocusContainer.GotLogicalFocus += gaiyoCommentGridFocusContainer_GotLogicalFocus;
            gaiyoCommentGridFocusContainer.LostLogicalFocus += gaiyoCommentGridFocusContainer_LostLogicalFocus;
            var gaiyoContent = new DockPanel();
            DockPanel.SetDock(gaiyoPanel, Dock.Top);
            gaiyoContent.Children.Add(gaiyoPanel);
            gaiyoContent.Children.Add(gaiyoCommentGridFocusContainer);
            tabItemGaiyoSetei = new TabItem { Content = gaiyoContent };

            //--------------------------------------------------
            // 仕上区分設定タブ
            //--------------------------------------------------

            // shiageKubunGrid
            shiageKubunGrid = withRows(new SOLRADOR.KFnXamDataGrid(), "ShiageKbnSeteiInf");
            shiageKubunGrid.PreviewKeyDown += shiageKubunGrid_PreviewKeyDown;
            shiageKubunGrid.CellChanged += shiageKubunGrid_CellChanged;
            shiageKubunGrid.ClipboardCopying += shiageKubunGrid_ClipboardCopying;
            shiageKubunGrid.ClipboardPasting += shiageKubunGrid_ClipboardPasting;
            shiageKubunGrid.ClipboardOperationError += shiageKubunGrid_ClipboardOperationError;
            shiageKubunGrid.EditModeStarted += shiageKubunGrid_EditModeStarted;
            var shiageKubunGridCellStyle = new Style(typeof(CellValuePresenter));
            shiageKubunGridCellStyle.Setters.Add(new EventSetter(UIElement.MouseLeftButtonDownEvent, new MouseButtonEventHandler(shiageKubunGrid_CellMouseLeftButtonDown)));
            shiageKubunGrid.FieldSettings.CellValuePresenterStyle = shiageKubunGridCellStyle;
            var shiageKubunGridLayout = new FieldLayout();
            // 列名は行 UdtShiageKbnSeteiInf の項目名
            shiageKubunGridField_ShiageKubun = new IG_CLIENT_CUSTOM.XamDataGridField.KNumericField { Name = "SHIAGE_KBN" };
            shiageKubunGridLayout.Fields.Add(shiageKubunGridField_ShiageKubun);
            shiageKubunGridField_ShiageKubunMeisho = new Infragistics.Windows.DataPresenter.Field { Name = "SHIAGE_KBN_NM" };
            shiageKubunGridLayout.Fields.Add(shiageKubunGridField_ShiageKubunMeisho);
            shiageKubunGridField_KenchikuMenseki = new IG_CLIENT_CUSTOM.XamDataGridField.KNumericField { Name = "KENCHIKU_MENSEKI" };
            shiageKubunGridLayout.Fields.Add(shiageKubunGridField_KenchikuMenseki);
            shiageKubunGridField_GaihekiMenseki = new IG_CLIENT_CUSTOM.XamDataGridField.KNumericField { Name = "GAIHEKI_MENSEKI" };
            shiageKubunGridLayout.Fields.Add(shiageKubunGridField_GaihekiMenseki);
            shiageKubunGridField_NobeYukaMenseki = new IG_CLIENT_CUSTOM.XamDataGridField.KNumericField { Name = "NOBE_YUKA_MENSEKI" };
            shiageKubunGridLayout.Fields.Add(shiageKubunGridField_NobeYukaMenseki);
            shiageKubunGridField_NobeYoseki = new IG_CLIENT_CUSTOM.XamDataGridField.KNumericField { Name = "NOBE_YOSEKI" };
            shiageKubunGridLayout.Fields.Add(shiageKubunGridField_NobeYoseki);
            shiageKubunGridField_Kosu = new IG_CLIENT_CUSTOM.XamDataGridField.KNumericField { Name = "KO_SU" };
            shiageKubunGridLayout.Fields.Add(shiageKubunGridField_Kosu);
            shiageKubunGridField_GyoNo = new Infragistics.Windows.DataPresenter.Field { Name = "GYO_NO" };
            shiageKubunGridLayout.Fields.Add(shiageKubunGridField_GyoNo);
            shiageKubunGrid.FieldLayouts.Add(shiageKubunGridLayout);
            var shiageKubunGridMenu = new ContextMenu();
            shiageKubunGridMenuMasterReference = withCommand(new MenuItem(), "KickCommandMasterReference", D010_DATAGRID_KIND.ShiageKubunGrid);
            shiageKubunGridMenu.Items.Add(shiageKubunGridMenuMasterReference);
            shiageKubunGridMenuCut = withCommand(new MenuItem(), "EditCommandCut", D010_DATAGRID_KIND.ShiageKubunGrid);
            shiageKubunGridMenu.Items.Add(shiageKubunGridMenuCut);
            shiageKubunGridMenuCopy = withCommand(new MenuItem(), "EditCommandCopy", D010_DATAGRID_KIND.ShiageKubunGrid);
            shiageKubunGridMenu.Items.Add(shiageKubunGridMenuCopy);
            shiageKubunGridMenuPaste = withCommand(new MenuItem(), "EditCommandPaste", D010_DATAGRID_KIND.ShiageKubunGrid);
            shiageKubunGridMenu.Items.Add(shiageKubunGridMenuPaste);
            shiageKubunGridMenuInsertBlankRow = withCommand(new MenuItem(), "EditCommandInsertBlankRow", D010_DATAGRID_KIND.ShiageKubunGrid);
            shiageKubunGridMenu.Items.Add(shiageKubunGridMenuInsertBlankRow);
            shiageKubunGridMenuInsertCopiedRows = withCommand(new MenuItem(), "EditCommandInsertCopiedRows", D010_DATAGRID_KIND.ShiageKubunGrid);
            shiageKubunGridMenu.Items.Add(shiageKubunGridMenuInsertCopiedRows);
            shiageKubunGridMenuClear = withCommand(new MenuItem(), "EditCommandClear", D010_DATAGRID_KIND.ShiageKubunGrid);
            shiageKubunGridMenu.Items.Add(shiageKubunGridMenuClear);
            shiageKubunGridMenuDeleteRows = withCommand(new MenuItem(), "EditCommandDeleteRows", D010_DATAGRID_KIND.ShiageKubunGrid);
            shiageKubunGridMenu.Items.Add(shiageKubunGridMenuDeleteRows);
            shiageKubunGrid.ContextMenu = shiageKubunGridMenu;
            var shiageKubunGridFocusContainer = new FocusContainer { Child = shiageKubunGrid };
            shiageKubunGridFocusContainer.GotLogicalFocus += shiageKubunGridFocusContainer_GotLogicalFocus;
            shiageKubunGridFocusContainer.LostLogicalFocus += shiageKubunGridFocusContainer_LostLogicalFocus;

            // shiageKubunUnCodedGrid
            shiageKubunUnCodedGrid = withRows(new SOLRADOR.KFnXamDataGrid(), "ShiageKubunKijunInf");
            shiageKubunUnCodedGrid.CellChanged += shiageKubunUnCodedGrid_CellChanged;
            shiageKubunUnCodedGrid.EditModeStarting += shiageKubunUnCodedGrid_EditModeStarting;
            var shiageKubunUnCodedGridLayout = new FieldLayout();
            // 列名は行 VmKijunchi の項目名
            shiageKubunUnCodedGridField_Midashi = new Infragistics.Windows.DataPresenter.Field { Name = "Gyomidashi" };
            shiageKubunUnCodedGridLayout.Fields.Add(shiageKubunUnCodedGridField_Midashi);
            shiageKubunUnCodedGridField_Matome = new IG_CLIENT_CUSTOM.XamDataGridField.KCheckBoxField { Name = "ShukeiKbnMatome" };
            shiageKubunUnCodedGridLayout.Fields.Add(shiageKubunUnCodedGridField_Matome);
            shiageKubunUnCodedGridField_Betsu = new IG_CLIENT_CUSTOM.XamDataGridField.KCheckBoxField { Name = "ShukeiKbnBetsu" };
            shiageKubunUnCodedGridLayout.Fields.Add(shiageKubunUnCodedGridField_Betsu);
            shiageKubunUnCodedGridField_Default = new IG_CLIENT_CUSTOM.XamDataGridField.KComboBoxField { Name = "DefaultValue" };
            shiageKubunUnCodedGridLayout.Fields.Add(shiageKubunUnCodedGridField_Default);
            shiageKubunUnCodedGrid.FieldLayouts.Add(shiageKubunUnCodedGridLayout);
            var shiageKubunUnCodedGridFocusContainer = new FocusContainer { Child = shiageKubunUnCodedGrid };
            shiageKubunUnCodedGridFocusContainer.GotLogicalFocus += shiageKubunUnCodedGridFocusContainer_GotLogicalFocus;
            shiageKubunUnCodedGridFocusContainer.LostLogicalFocus += shiageKubunUnCodedGridFocusContainer_LostLogicalFocus;
            var shiageKubunContent = new StackPanel();
            shiageKubunContent.Children.Add(shiageKubunGridFocusContainer);
            shiageKubunContent.Children.Add(shiageKubunUnCodedGridFocusContainer);
            tabItemShiageKubunSetei = new TabItem { Content = shiageKubunContent };

            //--------------------------------------------------
            // タイプ設定タブ
            //--------------------------------------------------

            // typeGrid
            typeGrid = withRows(new SOLRADOR.KFnXamDataGrid(), "Gaiyo3TypeInf");
            typeGrid.PreviewKeyDown += typeGrid_PreviewKeyDown;
            typeGrid.CellChanged += typeGrid_CellChanged;
            typeGrid.ClipboardCopying += typeGrid_ClipboardCopying;
            typeGrid.ClipboardPasting += typeGrid_ClipboardPasting;
            typeGrid.ClipboardOperationError += typeGrid_ClipboardOperationError;
            typeGrid.EditModeEnded += typeGrid_EditModeEnded;
            var typeGridCellStyle = new Style(typeof(CellValuePresenter));
            typeGridCellStyle.Setters.Add(new EventSetter(UIElement.MouseLeftButtonDownEvent, new MouseButtonEventHandler(typeGrid_CellMouseLeftButtonDown)));
            typeGrid.FieldSettings.CellValuePresenterStyle = typeGridCellStyle;
            var typeGridLayout = new FieldLayout();
            // 列名は行 UdtGaiyo3TypeInf の項目名
            typeGridField_TypeCode = new IG_CLIENT_CUSTOM.XamDataGridField.KNumericField { Name = "TYPE_CD" };
            typeGridLayout.Fields.Add(typeGridField_TypeCode);
            typeGridField_TypeMeishoCode = new IG_CLIENT_CUSTOM.XamDataGridField.KNumericField { Name = "HEYA_TYPE_CD_KBN" };
            typeGridLayout.Fields.Add(typeGridField_TypeMeishoCode);
            typeGridField_TypeMeisho = new Infragistics.Windows.DataPresenter.Field { Name = "HEYA_TYPE_NM" };
            typeGridLayout.Fields.Add(typeGridField_TypeMeisho);
            typeGridField_Kosu = new IG_CLIENT_CUSTOM.XamDataGridField.KNumericField { Name = "TYPE_KOSU" };
            typeGridLayout.Fields.Add(typeGridField_Kosu);
            typeGridField_GyoNo = new Infragistics.Windows.DataPresenter.Field { Name = "GYO_NO" };
            typeGridLayout.Fields.Add(typeGridField_GyoNo);
            typeGrid.FieldLayouts.Add(typeGridLayout);
            var typeGridMenu = new ContextMenu();
            typeGridMenuMasterReference = withCommand(new MenuItem(), "KickCommandMasterReference", D010_DATAGRID_KIND.TypeGrid);
            typeGridMenu.Items.Add(typeGridMenuMasterReference);
            typeGridMenuCut = withCommand(new MenuItem(), "EditCommandCut", D010_DATAGRID_KIND.TypeGrid);
            typeGridMenu.Items.Add(typeGridMenuCut);
            typeGridMenuCopy = withCommand(new MenuItem(), "EditCommandCopy", D010_DATAGRID_KIND.TypeGrid);
            typeGridMenu.Items.Add(typeGridMenuCopy);
            typeGridMenuPaste = withCommand(new MenuItem(), "EditCommandPaste", D010_DATAGRID_KIND.TypeGrid);
            typeGridMenu.Items.Add(typeGridMenuPaste);
            typeGridMenuInsertBlankRow = withCommand(new MenuItem(), "EditCommandInsertBlankRow", D010_DATAGRID_KIND.TypeGrid);
            typeGridMenu.Items.Add(typeGridMenuInsertBlankRow);
            typeGridMenuInsertCopiedRows = withCommand(new MenuItem(), "EditCommandInsertCopiedRows", D010_DATAGRID_KIND.TypeGrid);
            typeGridMenu.Items.Add(typeGridMenuInsertCopiedRows);
            typeGridMenuClear = withCommand(new MenuItem(), "EditCommandClear", D010_DATAGRID_KIND.TypeGrid);
            typeGridMenu.Items.Add(typeGridMenuClear);
            typeGridMenuDeleteRows = withCommand(new MenuItem(), "EditCommandDeleteRows", D010_DATAGRID_KIND.TypeGrid);
            typeGridMenu.Items.Add(typeGridMenuDeleteRows);
            typeGrid.ContextMenu = typeGridMenu;
            var typeGridFocusContainer = new FocusContainer { Child = typeGrid };
            typeGridFocusContainer.GotLogicalFocus += typeGridFocusContainer_GotLogicalFocus;
            tabItemTypeSetei = new TabItem { Content = typeGridFocusContainer };

            tabControl = new SOLRADOR.KFnTabControl();
            tabControl.Items.Add(tabItemGaiyoSetei);
            tabControl.Items.Add(tabItemShiageKubunSetei);
            tabControl.Items.Add(tabItemTypeSetei);

            //--------------------------------------------------
            // 画面全体
            //--------------------------------------------------
            windowContent = new RALVELOR.KDockPanel();
            DockPanel.SetDock(buttonPanel, Dock.Top);
            windowContent.Children.Add(buttonPanel);
            windowContent.Children.Add(tabControl);
            Content = new Infragistics.Windows.Ribbon.RibbonWindowContentHost
            {
                Content = windowContent,
                StatusBar = statusBar
            };
        }

        /// <summary>入力欄の値をビューモデルの項目に結び付ける</summary>
        private static T withValue<T>(T editor, string path) where T : Infragistics.Windows.Editors.ValueEditor
        {
            editor.SetBinding(Infragistics.Windows.Editors.ValueEditor.ValueProperty, new Binding(path) { Mode = BindingMode.TwoWay });
            return editor;
        }

        /// <summary>コンボボックスをマスタ一覧と選択値の項目に結び付ける</summary>
        private static RALVELOR.KComboBox withItems(RALVELOR.KComboBox combo, string items, string display, string value, string selected)
        {
            combo.SetBinding(ItemsControl.ItemsSourceProperty, new Binding(items));
            combo.DisplayMemberPath = display;
            combo.SelectedValuePath = value;
            combo.SetBinding(System.Windows.Controls.Primitives.Selector.SelectedValueProperty, new Binding(selected) { Mode = BindingMode.TwoWay });
            return combo;
        }

        /// <summary>グリッドの行をビューモデルの一覧に結び付ける</summary>
        private static SOLRADOR.KFnXamDataGrid withRows(SOLRADOR.KFnXamDataGrid grid, string rows)
        {
            grid.SetBinding(DataPresenterBase.DataSourceProperty, new Binding(rows));
            return grid;
        }

        /// <summary>ボタン・メニューをビューモデルのコマンドに結び付ける（parameter：対象グリッド種別）</summary>
        private static T withCommand<T>(T item, string command, D010_DATAGRID_KIND? kind = null) where T : FrameworkElement
        {
            bool isMenu = item is MenuItem;
            item.SetBinding(isMenu ? MenuItem.CommandProperty : System.Windows.Controls.Primitives.ButtonBase.CommandProperty, new Binding(command));
            item.SetValue(isMenu ? MenuItem.CommandParameterProperty : System.Windows.Controls.Primitives.ButtonBase.CommandParameterProperty, kind);
            return item;
        }
    }
}
