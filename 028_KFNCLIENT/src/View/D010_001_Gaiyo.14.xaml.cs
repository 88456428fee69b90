using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter;

namespace K_FN_CLIENT.View
{
    public partial class D010_001_Gaiyo
    {
        /// <summary>
        /// 画面レイアウトを構築します。（画面コントロールの宣言は D010_001_Gaiyo.11）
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
            close = new RALVELOR.KButton();
            addRow = new RALVELOR.KButton();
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
            yotoTitle = new RALVELOR.KLabel();
            yoto = new RALVELOR.KComboBox();
            kozoTitle = new RALVELOR.KLabel();
            kozo = new RALVELOR.KComboBox();
            brimenixKoseiTitle = new RALVELOR.KLabel();
            basementTitle = new RALVELOR.KLabel();
            basement = new IG_CLIENT_CUSTOM.ValueEditor.KXamNumericEditor();
            floor = new IG_CLIENT_CUSTOM.ValueEditor.KXamNumericEditor();
            penthouseTitle = new RALVELOR.KLabel();
            penthouse = new IG_CLIENT_CUSTOM.ValueEditor.KXamNumericEditor();
            kaibetsuShijiTitle = new RALVELOR.KLabel();
            kaibetsuShiji = new RALVELOR.KComboBox();
            kenchikuMensekiTitle = new RALVELOR.KLabel();
            kenchikuMenseki = new IG_CLIENT_CUSTOM.ValueEditor.KXamNumericEditor();
            kenchikuMensekiTani = new RALVELOR.KLabel();
            gaihekiMensekiTitle = new RALVELOR.KLabel();
            gaihekiMenseki = new IG_CLIENT_CUSTOM.ValueEditor.KXamNumericEditor();
            gaihekiMensekiTani = new RALVELOR.KLabel();
            nobeYukaMensekiTitle = new RALVELOR.KLabel();
            nobeYukaMenseki = new IG_CLIENT_CUSTOM.ValueEditor.KXamNumericEditor();
            nobeYukaMensekiTani = new RALVELOR.KLabel();
            nobeYosekiTitle = new RALVELOR.KLabel();
            nobeYoseki = new IG_CLIENT_CUSTOM.ValueEditor.KXamNumericEditor();
            nobeYosekiTani = new RALVELOR.KLabel();
            kosuTitle = new RALVELOR.KLabel();
            kosu = new IG_CLIENT_CUSTOM.ValueEditor.KXamNumericEditor();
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
            gaiyoPanel.Children.Add(yearTitle);
            gaiyoPanel.Children.Add(monthTitle);
            gaiyoPanel.Children.Add(dayTitle);
            gaiyoPanel.Children.Add(buildingTitle);
            gaiyoPanel.Children.Add(kojiMeishoTitle);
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
            gaiyoCommentGrid = new SOLRADOR.KFnXamDataGrid();
            gaiyoCommentGrid.PreviewKeyDown += gaiyoCommentGrid_PreviewKeyDown;
            gaiyoCommentGrid.CellChanged += gaiyoCommentGrid_CellChanged;
            gaiyoCommentGrid.ClipboardPasting += gaiyoCommentGrid_ClipboardPasting;
            gaiyoCommentGrid.ClipboardOperationError += gaiyoCommentGrid_ClipboardOperationError;
            var gaiyoCommentGridCellStyle = new Style(typeof(CellValuePresenter));
            gaiyoCommentGridCellStyle.Setters.Add(new EventSetter(UIElement.MouseLeftButtonDownEvent, new MouseButtonEventHandler(gaiyoCommentGrid_CellMouseLeftButtonDown)));
            gaiyoCommentGrid.FieldSettings.CellValuePresenterStyle = gaiyoCommentGridCellStyle;
            var gaiyoCommentGridLayout = new FieldLayout();
            gaiyoCommentGridField_Title = new SOLRADOR.XamDataGridField.KFnTextField();
            gaiyoCommentGridLayout.Fields.Add(gaiyoCommentGridField_Title);
            gaiyoCommentGridField_Comment = new SOLRADOR.XamDataGridField.KFnTextField();
            gaiyoCommentGridLayout.Fields.Add(gaiyoCommentGridField_Comment);
            gaiyoCommentGrid.FieldLayouts.Add(gaiyoCommentGridLayout);
            var gaiyoCommentGridMenu = new ContextMenu();
            TitleCommentSectionMenuCut = new MenuItem();
            gaiyoCommentGridMenu.Items.Add(TitleCommentSectionMenuCut);
            TitleCommentSectionMenuCopy = new MenuItem();
            gaiyoCommentGridMenu.Items.Add(TitleCommentSectionMenuCopy);
            TitleCommentSectionMenuPaste = new MenuItem();
            gaiyoCommentGridMenu.Items.Add(TitleCommentSectionMenuPaste);
            TitleCommentSectionMenuClear = new MenuItem();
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
            shiageKubunGrid = new SOLRADOR.KFnXamDataGrid();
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
            shiageKubunGridField_ShiageKubun = new IG_CLIENT_CUSTOM.XamDataGridField.KNumericField();
            shiageKubunGridLayout.Fields.Add(shiageKubunGridField_ShiageKubun);
            shiageKubunGridField_ShiageKubunMeisho = new Infragistics.Windows.DataPresenter.Field();
            shiageKubunGridLayout.Fields.Add(shiageKubunGridField_ShiageKubunMeisho);
            shiageKubunGridField_KenchikuMenseki = new IG_CLIENT_CUSTOM.XamDataGridField.KNumericField();
            shiageKubunGridLayout.Fields.Add(shiageKubunGridField_KenchikuMenseki);
            shiageKubunGridField_GaihekiMenseki = new IG_CLIENT_CUSTOM.XamDataGridField.KNumericField();
            shiageKubunGridLayout.Fields.Add(shiageKubunGridField_GaihekiMenseki);
            shiageKubunGridField_NobeYukaMenseki = new IG_CLIENT_CUSTOM.XamDataGridField.KNumericField();
            shiageKubunGridLayout.Fields.Add(shiageKubunGridField_NobeYukaMenseki);
            shiageKubunGridField_NobeYoseki = new IG_CLIENT_CUSTOM.XamDataGridField.KNumericField();
            shiageKubunGridLayout.Fields.Add(shiageKubunGridField_NobeYoseki);
            shiageKubunGridField_Kosu = new IG_CLIENT_CUSTOM.XamDataGridField.KNumericField();
            shiageKubunGridLayout.Fields.Add(shiageKubunGridField_Kosu);
            shiageKubunGridField_GyoNo = new Infragistics.Windows.DataPresenter.Field();
            shiageKubunGridLayout.Fields.Add(shiageKubunGridField_GyoNo);
            shiageKubunGrid.FieldLayouts.Add(shiageKubunGridLayout);
            var shiageKubunGridMenu = new ContextMenu();
            shiageKubunGridMenuMasterReference = new MenuItem();
            shiageKubunGridMenu.Items.Add(shiageKubunGridMenuMasterReference);
            shiageKubunGridMenuCut = new MenuItem();
            shiageKubunGridMenu.Items.Add(shiageKubunGridMenuCut);
            shiageKubunGridMenuCopy = new MenuItem();
            shiageKubunGridMenu.Items.Add(shiageKubunGridMenuCopy);
            shiageKubunGridMenuPaste = new MenuItem();
            shiageKubunGridMenu.Items.Add(shiageKubunGridMenuPaste);
            shiageKubunGridMenuInsertBlankRow = new MenuItem();
            shiageKubunGridMenu.Items.Add(shiageKubunGridMenuInsertBlankRow);
            shiageKubunGridMenuInsertCopiedRows = new MenuItem();
            shiageKubunGridMenu.Items.Add(shiageKubunGridMenuInsertCopiedRows);
            shiageKubunGridMenuClear = new MenuItem();
            shiageKubunGridMenu.Items.Add(shiageKubunGridMenuClear);
            shiageKubunGridMenuDeleteRows = new MenuItem();
            shiageKubunGridMenu.Items.Add(shiageKubunGridMenuDeleteRows);
            shiageKubunGrid.ContextMenu = shiageKubunGridMenu;
            var shiageKubunGridFocusContainer = new FocusContainer { Child = shiageKubunGrid };
            shiageKubunGridFocusContainer.GotLogicalFocus += shiageKubunGridFocusContainer_GotLogicalFocus;
            shiageKubunGridFocusContainer.LostLogicalFocus += shiageKubunGridFocusContainer_LostLogicalFocus;

            // shiageKubunUnCodedGrid
            shiageKubunUnCodedGrid = new SOLRADOR.KFnXamDataGrid();
            shiageKubunUnCodedGrid.CellChanged += shiageKubunUnCodedGrid_CellChanged;
            shiageKubunUnCodedGrid.EditModeStarting += shiageKubunUnCodedGrid_EditModeStarting;
            var shiageKubunUnCodedGridLayout = new FieldLayout();
            shiageKubunUnCodedGridField_Midashi = new Infragistics.Windows.DataPresenter.Field();
            shiageKubunUnCodedGridLayout.Fields.Add(shiageKubunUnCodedGridField_Midashi);
            shiageKubunUnCodedGridField_Matome = new IG_CLIENT_CUSTOM.XamDataGridField.KCheckBoxField();
            shiageKubunUnCodedGridLayout.Fields.Add(shiageKubunUnCodedGridField_Matome);
            shiageKubunUnCodedGridField_Betsu = new IG_CLIENT_CUSTOM.XamDataGridField.KCheckBoxField();
            shiageKubunUnCodedGridLayout.Fields.Add(shiageKubunUnCodedGridField_Betsu);
            shiageKubunUnCodedGridField_Default = new IG_CLIENT_CUSTOM.XamDataGridField.KComboBoxField();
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
            typeGrid = new SOLRADOR.KFnXamDataGrid();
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
            typeGridField_TypeCode = new IG_CLIENT_CUSTOM.XamDataGridField.KNumericField();
            typeGridLayout.Fields.Add(typeGridField_TypeCode);
            typeGridField_TypeMeishoCode = new IG_CLIENT_CUSTOM.XamDataGridField.KNumericField();
            typeGridLayout.Fields.Add(typeGridField_TypeMeishoCode);
            typeGridField_TypeMeisho = new Infragistics.Windows.DataPresenter.Field();
            typeGridLayout.Fields.Add(typeGridField_TypeMeisho);
            typeGridField_Kosu = new IG_CLIENT_CUSTOM.XamDataGridField.KNumericField();
            typeGridLayout.Fields.Add(typeGridField_Kosu);
            typeGridField_GyoNo = new Infragistics.Windows.DataPresenter.Field();
            typeGridLayout.Fields.Add(typeGridField_GyoNo);
            typeGrid.FieldLayouts.Add(typeGridLayout);
            var typeGridMenu = new ContextMenu();
            typeGridMenuMasterReference = new MenuItem();
            typeGridMenu.Items.Add(typeGridMenuMasterReference);
            typeGridMenuCut = new MenuItem();
            typeGridMenu.Items.Add(typeGridMenuCut);
            typeGridMenuCopy = new MenuItem();
            typeGridMenu.Items.Add(typeGridMenuCopy);
            typeGridMenuPaste = new MenuItem();
            typeGridMenu.Items.Add(typeGridMenuPaste);
            typeGridMenuInsertBlankRow = new MenuItem();
            typeGridMenu.Items.Add(typeGridMenuInsertBlankRow);
            typeGridMenuInsertCopiedRows = new MenuItem();
            typeGridMenu.Items.Add(typeGridMenuInsertCopiedRows);
            typeGridMenuClear = new MenuItem();
            typeGridMenu.Items.Add(typeGridMenuClear);
            typeGridMenuDeleteRows = new MenuItem();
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
    }
}
