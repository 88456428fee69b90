/*
 * Builds the whole property-menu window in code. InitializeComponent runs once and creates, in
 * order, the Ctrl-key shortcuts, a ribbon (quick access toolbar, application menu and ten tabs), a
 * status bar, a folder tree, a property grid and a remarks box, then places them in a three-column
 * grid inside the ribbon host. Small static factories create the tools, gather them into menus and
 * groups, and put the groups into tabs; ribbon commands are attached only after every tab exists.
 * Quick access placeholders and the recent-property items reach other controls through an Id
 * string or a binding source, so they depend on names and on creation order. The grid's selection
 * handler keeps activeBuken and the remarks text in step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Controls;

using System.IO;
using System.Threading;
using System.Net.Mail;
using Microsoft.VisualBasic;
using System.Xml.Serialization;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Ribbon;
using Microsoft.VisualBasic.Devices;
using BRATEFEN.Utility;
using IG_CLIENT_CUSTOM;
using RALVELOR;
using SOLRADOR;
using SOLREMEX.DataObject.ViewModel;
using GrapeCity.Win.MultiRow;
using K_FN_CLIENT_USER;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 物件メニュー画面
    /// </summary>
    public partial class B010_001_BukenMenu : KXamRibbonWindow
    {
        #region プロパティ

        // ドラッグ&ドロップ使用フラグ
        private Boolean efectMouse { set; get; } = true;

        // 選択したフォルダのパス
        private IList<string> targetFolderPath = new List<string>();

        // 比較実施済フラグ
        public bool checkFlg { get; set; }
        #endregion

        #region 画面レイアウト

        /// <summary>
        /// Window-level Ctrl shortcuts added to InputBindings; InitializeComponent gives them only
        /// Key and Modifiers (N, O, H, D, R, M, T) and assigns them no Command.
        /// </summary>
        internal System.Windows.Input.KeyBinding keyCreateBuken;
        internal System.Windows.Input.KeyBinding keyOpenBuken;
        internal System.Windows.Input.KeyBinding keyKakunin;
        internal System.Windows.Input.KeyBinding keyDelBuken;
        internal System.Windows.Input.KeyBinding keyAshukuReadBuken;
        internal System.Windows.Input.KeyBinding keyHenkoBuken;
        internal System.Windows.Input.KeyBinding keyOutputCompass;
        /// <summary>
        /// Root content of the window; it holds the ribbon, the status bar and the main
        /// three-column grid.
        /// </summary>
        internal RibbonWindowContentHost ribbonHost;
        internal XamRibbon ribbon;
        /// <summary>
        /// Each placeholder refers to a tool by its Id string, e.g. "outputCompassText" for the
        /// outputCompassText button, so renaming a tool's Id means changing its placeholder string
        /// too.
        /// </summary>
        internal QatPlaceholderTool quickCreateBuken;
        internal QatPlaceholderTool quickOpenBuken;
        internal QatPlaceholderTool quickCopyBuken;
        internal QatPlaceholderTool quickSelectMoveBuken;
        internal QatPlaceholderTool quickMoveBuken;
        internal QatPlaceholderTool quickDelBuken;
        internal QatPlaceholderTool quickHenkoBuken;
        internal QatPlaceholderTool quickAshukuHozonBuken;
        internal QatPlaceholderTool quickAshukuReadBuken;
        internal QatPlaceholderTool quickOutputComPassText;
        internal QatPlaceholderTool quickFAQ;
        internal QatPlaceholderTool quickRequestForm;
        internal QatPlaceholderTool quickUserPage;
        internal QatPlaceholderTool quickChatBot;
        internal ApplicationMenu2010Item menuCreateBuken;
        internal ApplicationMenu2010Item menuOpenBuken;
        internal ApplicationMenu2010Separator menuRecentSeparator;
        /// <summary>
        /// Its DataContext is the binding source for the four recent items' headers, so it must be
        /// created before CreateRecentItem is called.
        /// </summary>
        internal ApplicationMenu2010Item menuRecentBukenList;
        /// <summary>
        /// Created disabled by CreateRecentItem, with headers bound to RecentBuken01 to
        /// RecentBuken04; all four share menuRecent_Click and differ only in Name and bound path.
        /// </summary>
        internal ApplicationMenu2010Item menuRecent0;
        internal ApplicationMenu2010Item menuRecent1;
        internal ApplicationMenu2010Item menuRecent2;
        internal ApplicationMenu2010Item menuRecent3;
        internal ApplicationMenu2010Item test;
        internal ApplicationMenu2010Item menuEnd;
        /// <summary>
        /// Holds four groups: property operations, subfolder operations, colour (a label plus a
        /// KFnColorPicker), and saved-data operations.
        /// </summary>
        internal RibbonTabItem bukenTab;
        internal RibbonGroup bukenGroup1;
        internal ButtonTool createBuken;
        internal ButtonTool openBuken;
        internal ButtonTool copyBuken;
        internal ButtonTool selectMoveBuken;
        internal ButtonTool moveBuken;
        internal ButtonTool delBuken;
        internal ButtonTool henkoBuken;
        /// <summary>
        /// IsChecked is bound two-way to Value on its own VmBoolValue DataContext, so the checked
        /// state lives in that object; clicks go to bikoVisibility_Click.
        /// </summary>
        internal ToggleButtonTool bikoVisibility;
        internal ButtonTool ashukuHozonBuken;
        internal ButtonTool ashukuReadBuken;
        internal RibbonGroup bukenGroup2;
        internal ButtonTool createSubFolder;
        internal ButtonTool delSubFolder;
        internal ButtonTool renameSubFolder;
        internal RibbonGroup bukenGroup3;
        /// <summary>
        /// Paired with a KFnColorPicker in bukenGroup3; the picker is not kept in a field, and only
        /// its ColorPicked handler cp_ColorSelected connects it to the window.
        /// </summary>
        internal LabelTool ribbonAttatchBackground;
        internal RibbonGroup bukenGroup4;
        internal ButtonTool fukugenBuken;
        internal ButtonTool delSaveBuken;
        internal ButtonTool shufukuBuken;
        internal ButtonTool kakuninHenshusha;
        internal ButtonTool clearBukenHaita;
        internal RibbonTabItem zumenTab;
        internal RibbonGroup zumenGroup1;
        internal ButtonTool copyZumen;
        internal ButtonTool delZumen;
        internal ButtonTool renameZuemn;
        /// <summary>
        /// This button appears only on the drawing tab; the NRS and RSS tabs have the same five
        /// buttons without it.
        /// </summary>
        internal ButtonTool ashukuHozonZumen;
        internal ButtonTool ashukuReadZumen;
        internal ButtonTool ashukuDockingZumen;
        internal RibbonTabItem nrsTab;
        internal RibbonGroup nrsGroup1;
        internal ButtonTool copyNrs;
        internal ButtonTool delNrs;
        internal ButtonTool renameNrs;
        internal ButtonTool ashukuHozonNrs;
        internal ButtonTool ashukuReadNrs;
        internal RibbonTabItem rssTab;
        internal RibbonGroup rssGroup1;
        internal ButtonTool copyRss;
        internal ButtonTool delRss;
        internal ButtonTool renameRss;
        internal ButtonTool ashukuHozonRss;
        internal ButtonTool ashukuReadRss;
        internal RibbonTabItem masterTab;
        internal RibbonGroup masterGroup1;
        internal ButtonTool shiageMeishoMaster;
        internal ButtonTool taniMaster;
        internal ButtonTool yotoMaster;
        internal ButtonTool kozoMaster;
        internal ButtonTool shiageListFile;
        internal ButtonTool sugatazuMaster;
        internal ButtonTool tateguKanrenMaster;
        internal ButtonTool gakushuMaster;
        internal ButtonTool seteiLoginUser;
        internal ButtonTool shiageGroupMaster;
        internal ButtonTool shiageKikakuMaster;
        internal RibbonGroup masterGroup2;
        /// <summary>
        /// Drop-down menus built by CreateMenuTool, each holding a master button and a list-file
        /// button; hozonMenu and readMenu also hold a System entry.
        /// </summary>
        internal MenuTool copyMenu;
        internal ButtonTool copyMaster;
        internal ButtonTool copyListFile;
        internal MenuTool delMenu;
        internal ButtonTool delMaster;
        internal ButtonTool delListFile;
        internal MenuTool renameMenu;
        internal ButtonTool renameMaster;
        internal ButtonTool renameListFile;
        internal MenuTool hozonMenu;
        internal ButtonTool hozonMaster;
        internal ButtonTool hozonListFile;
        internal ButtonTool hozonSystem;
        internal MenuTool readMenu;
        internal ButtonTool readMaster;
        internal ButtonTool readListFile;
        internal ButtonTool readSystem;
        internal ButtonTool shufuku;
        internal ButtonTool clearMasterHaita;
        internal RibbonTabItem outsideTab;
        internal RibbonGroup outsideGroup1;
        internal ButtonTool outputCompassText;
        internal ButtonTool outputCsv;
        internal RibbonGroup outsideGroup2;
        internal ButtonTool inputIfc;
        internal RibbonGroup outsideGroup3;
        /// <summary>
        /// Two levels deep: a drop-down that holds the direct and ashukuHozon submenus, whose
        /// buttons run the Direct* and ReadAshuku* commands.
        /// </summary>
        internal MenuTool input8_9;
        internal MenuTool direct;
        internal ButtonTool directBuken;
        internal ButtonTool directMeisho;
        internal ButtonTool directListFile;
        internal ButtonTool directSystem;
        internal MenuTool ashukuHozon;
        internal ButtonTool readAshukuBuken;
        internal ButtonTool readAshukuMeisho;
        internal ButtonTool readAshukuListFile;
        internal ButtonTool readAshukuSystem;
        internal MenuTool output9_8;
        internal ButtonTool outputBuken;
        internal ButtonTool outputMeisho;
        internal ButtonTool outputListFile;
        internal ButtonTool outputSystem;
        internal RibbonGroup outsideGroup4;
        /// <summary>
        /// Same nested shape as input8_9, holding directSS and ashukuHozonSS; outputSS2_SS's
        /// buttons run the AhukuHozonFNSS* commands.
        /// </summary>
        internal MenuTool inputSS_SS2;
        internal MenuTool directSS;
        internal ButtonTool directBukenSS;
        internal ButtonTool directMeishoSS;
        internal ButtonTool directShiageListSS;
        internal ButtonTool directSystemSS;
        internal MenuTool ashukuHozonSS;
        internal ButtonTool ashukuBukenSS;
        internal ButtonTool ashukuMeishoSS;
        internal ButtonTool ashukuShiageListSS;
        internal ButtonTool ashukuSystemSS;
        internal MenuTool outputSS2_SS;
        internal ButtonTool outputAshukuBukenSS;
        internal ButtonTool outputAshukuMeishoSS;
        internal ButtonTool outputAshukuShiageListSS;
        internal ButtonTool outputAshukuSystemSS;
        internal RibbonGroup outsideGroup5;
        internal ButtonTool exportBCP;
        internal ButtonTool importBCP;
        internal RibbonTabItem initialTab;
        internal RibbonGroup initialGroup1;
        internal ButtonTool seteiOption;
        internal ButtonTool seteiKeisanJoken;
        internal ButtonTool seteiJidoEnzan;
        internal ButtonTool seteiMemoryShiki;
        internal ButtonTool seteiGaiyoComment;
        internal ButtonTool seteiOutputCompassText;
        internal ButtonTool seteiPrintOut;
        internal RibbonTabItem optionTab;
        internal RibbonGroup optionGroup1;
        internal ButtonTool checkFuseigo;
        internal ButtonTool systemLoginInfo;
        internal ButtonTool versionInfo;
        internal ButtonTool optionCode;
        internal ButtonTool dataUsedCheck;
        /// <summary>
        /// These four button Ids are also used by quick access placeholders, so the same actions
        /// appear in both places.
        /// </summary>
        internal RibbonTabItem FAQTab;
        internal RibbonGroup FAQGroup1;
        internal ButtonTool FAQ;
        internal ButtonTool RequestForm;
        internal ButtonTool UserPage;
        internal ButtonTool ChatBot;
        /// <summary>
        /// The trailing underscore keeps this field's name apart from the Bukenhikaku command
        /// assigned to it.
        /// </summary>
        internal RibbonTabItem bukenhikakuTab;
        internal RibbonGroup bukenhikakuGroup1;
        internal ButtonTool Bukenhikaku_;
        /// <summary>
        /// Status bar items in display order; progressArea hosts progressBar, and a fourth unnamed
        /// item hosts loginLabel and loginName in a horizontal StackPanel.
        /// </summary>
        internal System.Windows.Controls.Primitives.StatusBarItem otherArea;
        internal System.Windows.Controls.Primitives.StatusBarItem progressLabel;
        internal System.Windows.Controls.Primitives.StatusBarItem progressArea;
        internal KProgressBar progressBar;
        internal KTextBlock loginLabel;
        internal KTextBlock loginName;
        /// <summary>
        /// ItemsSource is bound to the whole DataContext. Each item's IsExpanded and IsSelected are
        /// bound two-way, its text to Tree.Name and its children to Children, so every tree node
        /// object needs those properties.
        /// </summary>
        internal KTreeView dataTree;
        internal MenuItem tmMove;
        internal MenuItem tmCreateFolder;
        internal MenuItem tmRename;
        internal MenuItem tmDelete;
        /// <summary>
        /// Sits in the auto-width middle column between the tree (column 0) and the right panel
        /// (column 2); both outer columns keep the default star width, so they start at equal size.
        /// </summary>
        internal KGridSplitter splitter;
        internal KStackPanel folderPathArea;
        internal KTextBlock folderPathLabel;
        /// <summary>
        /// Text is bound to FolderPath on the DataContext inherited from the window.
        /// </summary>
        internal KTextBlock folderPath;
        /// <summary>
        /// Wired to selection change, double click and PreviewKeyDown; keyEnter is added to the
        /// grid's own InputBindings with only Key set.
        /// </summary>
        internal KFnXamDataGrid bukenGrid;
        internal System.Windows.Input.KeyBinding keyEnter;
        /// <summary>
        /// Each field's Name is the data column it shows, e.g. henshuStatus shows USER_NM and
        /// background shows BUKEN_COLOR; a new column needs a Name matching a row property.
        /// </summary>
        internal IG_CLIENT_CUSTOM.XamDataGridField.KTextField kanriNo;
        internal IG_CLIENT_CUSTOM.XamDataGridField.KTextField bukenName;
        internal IG_CLIENT_CUSTOM.XamDataGridField.KTextField bikoSingle;
        internal IG_CLIENT_CUSTOM.XamDataGridField.KDateTimeField updateDate;
        internal IG_CLIENT_CUSTOM.XamDataGridField.KTextField henshuStatus;
        internal IG_CLIENT_CUSTOM.XamDataGridField.KNumericField background;
        /// <summary>
        /// Grid context menu items, added in the declared order; none gets a header or handler in
        /// InitializeComponent.
        /// </summary>
        internal MenuItem tgCreateBuken;
        internal MenuItem tgOpenBuken;
        internal MenuItem tgKakuninHenshusha;
        internal MenuItem tgCopyBuken;
        internal MenuItem tgSelectMoveBuken;
        internal MenuItem tgMoveBuken;
        internal MenuItem tgDelBuken;
        internal MenuItem tgHozonAshuku;
        internal MenuItem tgReadAshuku;
        internal MenuItem tgHenkoBuken;
        internal MenuItem tgShufuku;
        internal MenuItem tgOutputCompassText;
        internal MenuItem tgOutputCsv;
        internal MenuItem tgClearBukenHaita;
        /// <summary>
        /// Docked to the bottom of rightPanel while folderPathArea docks to the top; bukenGrid is
        /// added last, so it fills the space between them.
        /// </summary>
        internal KStackPanel bikoArea;
        internal KLabel bikoTitle;
        /// <summary>
        /// Filled from the active row by bukenGrid_SelectedItemsChanged; edits are handled when
        /// focus leaves, in biko_LostFocus.
        /// </summary>
        internal KTextBox biko;

        /// <summary>
        /// 画面部品の生成
        /// </summary>
        private void InitializeComponent()
        {
            this.Loaded += bukenMenuContainer_Loaded;
            this.Closing += bukenMenuContainer_Closing;

            // ショートカットキー
            // キーはメニューのアクセスキーにCtrlを付けたもの（新規作成Ctrl+N、開くCtrl+O）
            keyCreateBuken = new System.Windows.Input.KeyBinding { Key = Key.N, Modifiers = ModifierKeys.Control };
            keyOpenBuken = new System.Windows.Input.KeyBinding { Key = Key.O, Modifiers = ModifierKeys.Control };
            keyKakunin = new System.Windows.Input.KeyBinding { Key = Key.H, Modifiers = ModifierKeys.Control };
            keyDelBuken = new System.Windows.Input.KeyBinding { Key = Key.D, Modifiers = ModifierKeys.Control };
            keyAshukuReadBuken = new System.Windows.Input.KeyBinding { Key = Key.R, Modifiers = ModifierKeys.Control };
            keyHenkoBuken = new System.Windows.Input.KeyBinding { Key = Key.M, Modifiers = ModifierKeys.Control };
            keyOutputCompass = new System.Windows.Input.KeyBinding { Key = Key.T, Modifiers = ModifierKeys.Control };
            this.InputBindings.Add(keyCreateBuken);
            this.InputBindings.Add(keyOpenBuken);
            this.InputBindings.Add(keyKakunin);
            this.InputBindings.Add(keyDelBuken);
            this.InputBindings.Add(keyAshukuReadBuken);
            this.InputBindings.Add(keyHenkoBuken);
            this.InputBindings.Add(keyOutputCompass);

            // リボン
            ribbonHost = new RibbonWindowContentHost();
            ribbon = new XamRibbon();
            ribbonHost.Ribbon = ribbon;

            // クイックアクセスツールバー
            quickCreateBuken = new QatPlaceholderTool("createBuken", QatPlaceholderToolType.Tool);
            quickOpenBuken = new QatPlaceholderTool("openBuken", QatPlaceholderToolType.Tool);
            quickCopyBuken = new QatPlaceholderTool("copyBuken", QatPlaceholderToolType.Tool);
            quickSelectMoveBuken = new QatPlaceholderTool("selectMoveBuken", QatPlaceholderToolType.Tool);
            quickMoveBuken = new QatPlaceholderTool("moveBuken", QatPlaceholderToolType.Tool);
            quickDelBuken = new QatPlaceholderTool("delBuken", QatPlaceholderToolType.Tool);
            quickHenkoBuken = new QatPlaceholderTool("henkoBuken", QatPlaceholderToolType.Tool);
            quickAshukuHozonBuken = new QatPlaceholderTool("ashukuHozonBuken", QatPlaceholderToolType.Tool);
            quickAshukuReadBuken = new QatPlaceholderTool("ashukuReadBuken", QatPlaceholderToolType.Tool);
            quickOutputComPassText = new QatPlaceholderTool("outputCompassText", QatPlaceholderToolType.Tool);
            quickFAQ = new QatPlaceholderTool("FAQ", QatPlaceholderToolType.Tool);
            quickRequestForm = new QatPlaceholderTool("RequestForm", QatPlaceholderToolType.Tool);
            quickUserPage = new QatPlaceholderTool("UserPage", QatPlaceholderToolType.Tool);
            quickChatBot = new QatPlaceholderTool("ChatBot", QatPlaceholderToolType.Tool);
            ribbon.QuickAccessToolbar.Items.Add(quickCreateBuken);
            ribbon.QuickAccessToolbar.Items.Add(quickOpenBuken);
            ribbon.QuickAccessToolbar.Items.Add(quickCopyBuken);
            ribbon.QuickAccessToolbar.Items.Add(quickSelectMoveBuken);
            ribbon.QuickAccessToolbar.Items.Add(quickMoveBuken);
            ribbon.QuickAccessToolbar.Items.Add(quickDelBuken);
            ribbon.QuickAccessToolbar.Items.Add(quickHenkoBuken);
            ribbon.QuickAccessToolbar.Items.Add(quickAshukuHozonBuken);
            ribbon.QuickAccessToolbar.Items.Add(quickAshukuReadBuken);
            ribbon.QuickAccessToolbar.Items.Add(quickOutputComPassText);
            ribbon.QuickAccessToolbar.Items.Add(quickFAQ);
            ribbon.QuickAccessToolbar.Items.Add(quickRequestForm);
            ribbon.QuickAccessToolbar.Items.Add(quickUserPage);
            ribbon.QuickAccessToolbar.Items.Add(quickChatBot);

            // アプリケーションメニュー
            menuCreateBuken = new ApplicationMenu2010Item();
            menuOpenBuken = new ApplicationMenu2010Item();
            menuRecentSeparator = new ApplicationMenu2010Separator();
            menuRecentBukenList = new ApplicationMenu2010Item();
            // 最近使った物件（名前の末尾が履歴の番号、表示名は物件一覧メニューのVmBukenMenu）
            menuRecent0 = CreateRecentItem("menuRecent0", "RecentBuken01");
            menuRecent1 = CreateRecentItem("menuRecent1", "RecentBuken02");
            menuRecent2 = CreateRecentItem("menuRecent2", "RecentBuken03");
            menuRecent3 = CreateRecentItem("menuRecent3", "RecentBuken04");
            test = new ApplicationMenu2010Item();
            test.Click += test_click;
            menuEnd = new ApplicationMenu2010Item();
            menuEnd.Click += menuEnd_Click;
            ribbon.ApplicationMenu2010 = new ApplicationMenu2010();
            ribbon.ApplicationMenu2010.Items.Add(menuCreateBuken);
            ribbon.ApplicationMenu2010.Items.Add(menuOpenBuken);
            ribbon.ApplicationMenu2010.Items.Add(menuRecentSeparator);
            ribbon.ApplicationMenu2010.Items.Add(menuRecentBukenList);
            ribbon.ApplicationMenu2010.Items.Add(menuRecent0);
            ribbon.ApplicationMenu2010.Items.Add(menuRecent1);
            ribbon.ApplicationMenu2010.Items.Add(menuRecent2);
            ribbon.ApplicationMenu2010.Items.Add(menuRecent3);
            ribbon.ApplicationMenu2010.Items.Add(test);
            ribbon.ApplicationMenu2010.Items.Add(menuEnd);

            // 物件タブ
            createBuken = CreateButtonTool("createBuken");
            openBuken = CreateButtonTool("openBuken");
            copyBuken = CreateButtonTool("copyBuken");
            selectMoveBuken = CreateButtonTool("selectMoveBuken");
            moveBuken = CreateButtonTool("moveBuken");
            delBuken = CreateButtonTool("delBuken");
            henkoBuken = CreateButtonTool("henkoBuken");
            bikoVisibility = new ToggleButtonTool { Id = "bikoVisibility", DataContext = new VmBoolValue() };
            bikoVisibility.SetBinding(System.Windows.Controls.Primitives.ToggleButton.IsCheckedProperty, new System.Windows.Data.Binding("Value") { Mode = System.Windows.Data.BindingMode.TwoWay });
            bikoVisibility.Click += bikoVisibility_Click;
            ashukuHozonBuken = CreateButtonTool("ashukuHozonBuken");
            ashukuReadBuken = CreateButtonTool("ashukuReadBuken");
            bukenGroup1 = CreateRibbonGroup(createBuken, openBuken, copyBuken, selectMoveBuken, moveBuken, delBuken, henkoBuken, bikoVisibility, ashukuHozonBuken, ashukuReadBuken);

            createSubFolder = CreateButtonTool("createSubFolder");
            delSubFolder = CreateButtonTool("delSubFolder");
            renameSubFolder = CreateButtonTool("renameSubFolder");
            bukenGroup2 = CreateRibbonGroup(createSubFolder, delSubFolder, renameSubFolder);

            ribbonAttatchBackground = new LabelTool { Id = "ribbonAttatchBackground" };
            KFnColorPicker colorPicker = new KFnColorPicker();
            colorPicker.ColorPicked += cp_ColorSelected;
            bukenGroup3 = CreateRibbonGroup(ribbonAttatchBackground, colorPicker);

            fukugenBuken = CreateButtonTool("fukugenBuken");
            delSaveBuken = CreateButtonTool("delSaveBuken");
            shufukuBuken = CreateButtonTool("shufukuBuken");
            kakuninHenshusha = CreateButtonTool("kakuninHenshusha");
            clearBukenHaita = CreateButtonTool("clearBukenHaita");
            bukenGroup4 = CreateRibbonGroup(fukugenBuken, delSaveBuken, shufukuBuken, kakuninHenshusha, clearBukenHaita);

            bukenTab = CreateRibbonTab(bukenGroup1, bukenGroup2, bukenGroup3, bukenGroup4);

            // 図面タブ
            copyZumen = CreateButtonTool("copyZumen");
            delZumen = CreateButtonTool("delZumen");
            renameZuemn = CreateButtonTool("renameZuemn");
            ashukuHozonZumen = CreateButtonTool("ashukuHozonZumen");
            ashukuReadZumen = CreateButtonTool("ashukuReadZumen");
            ashukuDockingZumen = CreateButtonTool("ashukuDockingZumen");
            zumenGroup1 = CreateRibbonGroup(copyZumen, delZumen, renameZuemn, ashukuHozonZumen, ashukuReadZumen, ashukuDockingZumen);
            zumenTab = CreateRibbonTab(zumenGroup1);

            // NRSタブ
            copyNrs = CreateButtonTool("copyNrs");
            delNrs = CreateButtonTool("delNrs");
            renameNrs = CreateButtonTool("renameNrs");
            ashukuHozonNrs = CreateButtonTool("ashukuHozonNrs");
            ashukuReadNrs = CreateButtonTool("ashukuReadNrs");
            nrsGroup1 = CreateRibbonGroup(copyNrs, delNrs, renameNrs, ashukuHozonNrs, ashukuReadNrs);
            nrsTab = CreateRibbonTab(nrsGroup1);

            // RSSタブ
            copyRss = CreateButtonTool("copyRss");
            delRss = CreateButtonTool("delRss");
            renameRss = CreateButtonTool("renameRss");
            ashukuHozonRss = CreateButtonTool("ashukuHozonRss");
            ashukuReadRss = CreateButtonTool("ashukuReadRss");
            rssGroup1 = CreateRibbonGroup(copyRss, delRss, renameRss, ashukuHozonRss, ashukuReadRss);
            rssTab = CreateRibbonTab(rssGroup1);

            // マスタタブ
            shiageMeishoMaster = CreateButtonTool("shiageMeishoMaster");
            taniMaster = CreateButtonTool("taniMaster");
            yotoMaster = CreateButtonTool("yotoMaster");
            kozoMaster = CreateButtonTool("kozoMaster");
            shiageListFile = CreateButtonTool("shiageListFile");
            sugatazuMaster = CreateButtonTool("sugatazuMaster");
            tateguKanrenMaster = CreateButtonTool("tateguKanrenMaster");
            gakushuMaster = CreateButtonTool("gakushuMaster");
            seteiLoginUser = CreateButtonTool("seteiLoginUser");
            shiageGroupMaster = CreateButtonTool("shiageGroupMaster");
            shiageKikakuMaster = CreateButtonTool("shiageKikakuMaster");
            masterGroup1 = CreateRibbonGroup(shiageMeishoMaster, taniMaster, yotoMaster, kozoMaster, shiageListFile, sugatazuMaster, tateguKanrenMaster, gakushuMaster, seteiLoginUser, shiageGroupMaster, shiageKikakuMaster);

            copyMaster = CreateButtonTool("copyMaster");
            copyListFile = CreateButtonTool("copyListFile");
            copyMenu = CreateMenuTool("copyMenu", copyMaster, copyListFile);
            delMaster = CreateButtonTool("delMaster");
            delListFile = CreateButtonTool("delListFile");
            delMenu = CreateMenuTool("delMenu", delMaster, delListFile);
            renameMaster = CreateButtonTool("renameMaster");
            renameListFile = CreateButtonTool("renameListFile");
            renameMenu = CreateMenuTool("renameMenu", renameMaster, renameListFile);
            hozonMaster = CreateButtonTool("hozonMaster");
            hozonListFile = CreateButtonTool("hozonListFile");
            hozonSystem = CreateButtonTool("hozonSystem");
            hozonMenu = CreateMenuTool("hozonMenu", hozonMaster, hozonListFile, hozonSystem);
            readMaster = CreateButtonTool("readMaster");
            readListFile = CreateButtonTool("readListFile");
            readSystem = CreateButtonTool("readSystem");
            readMenu = CreateMenuTool("readMenu", readMaster, readListFile, readSystem);
            shufuku = CreateButtonTool("shufuku");
            clearMasterHaita = CreateButtonTool("clearMasterHaita");
            masterGroup2 = CreateRibbonGroup(copyMenu, delMenu, renameMenu, hozonMenu, readMenu, shufuku, clearMasterHaita);

            masterTab = CreateRibbonTab(masterGroup1, masterGroup2);

            // 外部連携タブ
            outputCompassText = CreateButtonTool("outputCompassText");
            outputCsv = CreateButtonTool("outputCsv");
            outsideGroup1 = CreateRibbonGroup(outputCompassText, outputCsv);

            inputIfc = CreateButtonTool("inputIfc");
            outsideGroup2 = CreateRibbonGroup(inputIfc);

            directBuken = CreateButtonTool("directBuken");
            directMeisho = CreateButtonTool("directMeisho");
            directListFile = CreateButtonTool("directListFile");
            directSystem = CreateButtonTool("directSystem");
            direct = CreateMenuTool("direct", directBuken, directMeisho, directListFile, directSystem);
            readAshukuBuken = CreateButtonTool("readAshukuBuken");
            readAshukuMeisho = CreateButtonTool("readAshukuMeisho");
            readAshukuListFile = CreateButtonTool("readAshukuListFile");
            readAshukuSystem = CreateButtonTool("readAshukuSystem");
            ashukuHozon = CreateMenuTool("ashukuHozon", readAshukuBuken, readAshukuMeisho, readAshukuListFile, readAshukuSystem);
            input8_9 = CreateMenuTool("input8_9", direct, ashukuHozon);
            outputBuken = CreateButtonTool("outputBuken");
            outputMeisho = CreateButtonTool("outputMeisho");
            outputListFile = CreateButtonTool("outputListFile");
            outputSystem = CreateButtonTool("outputSystem");
            output9_8 = CreateMenuTool("output9_8", outputBuken, outputMeisho, outputListFile, outputSystem);
            outsideGroup3 = CreateRibbonGroup(input8_9, output9_8);

            directBukenSS = CreateButtonTool("directBukenSS");
            directMeishoSS = CreateButtonTool("directMeishoSS");
            directShiageListSS = CreateButtonTool("directShiageListSS");
            directSystemSS = CreateButtonTool("directSystemSS");
            directSS = CreateMenuTool("directSS", directBukenSS, directMeishoSS, directShiageListSS, directSystemSS);
            ashukuBukenSS = CreateButtonTool("ashukuBukenSS");
            ashukuMeishoSS = CreateButtonTool("ashukuMeishoSS");
            ashukuShiageListSS = CreateButtonTool("ashukuShiageListSS");
            ashukuSystemSS = CreateButtonTool("ashukuSystemSS");
            ashukuHozonSS = CreateMenuTool("ashukuHozonSS", ashukuBukenSS, ashukuMeishoSS, ashukuShiageListSS, ashukuSystemSS);
            inputSS_SS2 = CreateMenuTool("inputSS_SS2", directSS, ashukuHozonSS);
            outputAshukuBukenSS = CreateButtonTool("outputAshukuBukenSS");
            outputAshukuMeishoSS = CreateButtonTool("outputAshukuMeishoSS");
            outputAshukuShiageListSS = CreateButtonTool("outputAshukuShiageListSS");
            outputAshukuSystemSS = CreateButtonTool("outputAshukuSystemSS");
            outputSS2_SS = CreateMenuTool("outputSS2_SS", outputAshukuBukenSS, outputAshukuMeishoSS, outputAshukuShiageListSS, outputAshukuSystemSS);
            outsideGroup4 = CreateRibbonGroup(inputSS_SS2, outputSS2_SS);

            exportBCP = CreateButtonTool("exportBCP");
            importBCP = CreateButtonTool("importBCP");
            outsideGroup5 = CreateRibbonGroup(exportBCP, importBCP);

            outsideTab = CreateRibbonTab(outsideGroup1, outsideGroup2, outsideGroup3, outsideGroup4, outsideGroup5);

            // 初期設定タブ
            seteiOption = CreateButtonTool("seteiOption");
            seteiKeisanJoken = CreateButtonTool("seteiKeisanJoken");
            seteiJidoEnzan = CreateButtonTool("seteiJidoEnzan");
            seteiMemoryShiki = CreateButtonTool("seteiMemoryShiki");
            seteiGaiyoComment = CreateButtonTool("seteiGaiyoComment");
            seteiOutputCompassText = CreateButtonTool("seteiOutputCompassText");
            seteiPrintOut = CreateButtonTool("seteiPrintOut");
            initialGroup1 = CreateRibbonGroup(seteiOption, seteiKeisanJoken, seteiJidoEnzan, seteiMemoryShiki, seteiGaiyoComment, seteiOutputCompassText, seteiPrintOut);
            initialTab = CreateRibbonTab(initialGroup1);

            // オプションタブ
            checkFuseigo = CreateButtonTool("checkFuseigo");
            systemLoginInfo = CreateButtonTool("systemLoginInfo");
            versionInfo = CreateButtonTool("versionInfo");
            dataUsedCheck = CreateButtonTool("dataUsedCheck");
            optionCode = CreateButtonTool("optionCode");
            optionCode.Command = OptionCode;
            optionCode.Content = K_FN_CLIENT.Resource.Display.WIN_B010_002;
            optionGroup1 = CreateRibbonGroup(checkFuseigo, systemLoginInfo, versionInfo, dataUsedCheck, optionCode);
            optionTab = CreateRibbonTab(optionGroup1);

            // FAQタブ
            FAQ = CreateButtonTool("FAQ");
            RequestForm = CreateButtonTool("RequestForm");
            UserPage = CreateButtonTool("UserPage");
            ChatBot = CreateButtonTool("ChatBot");
            FAQGroup1 = CreateRibbonGroup(FAQ, RequestForm, UserPage, ChatBot);
            FAQTab = CreateRibbonTab(FAQGroup1);

            // 物件比較タブ
            Bukenhikaku_ = CreateButtonTool("Bukenhikaku_");
            bukenhikakuGroup1 = CreateRibbonGroup(Bukenhikaku_);
            bukenhikakuTab = CreateRibbonTab(bukenhikakuGroup1);

            ribbon.Tabs.Add(bukenTab);
            ribbon.Tabs.Add(zumenTab);
            ribbon.Tabs.Add(nrsTab);
            ribbon.Tabs.Add(rssTab);
            ribbon.Tabs.Add(masterTab);
            ribbon.Tabs.Add(outsideTab);
            ribbon.Tabs.Add(initialTab);
            ribbon.Tabs.Add(optionTab);
            ribbon.Tabs.Add(FAQTab);
            ribbon.Tabs.Add(bukenhikakuTab);

            // リボンボタンのコマンド（initCommandBindingsで登録するコマンド）
            fukugenBuken.Command = FukugenSaveData;
            delSaveBuken.Command = DelSaveData;
            copyZumen.Command = CopyZumen;
            delZumen.Command = DelZumen;
            renameZuemn.Command = RenameZumen;
            ashukuHozonZumen.Command = AshukuHozonZumen;
            ashukuReadZumen.Command = AshukuReadZumen;
            ashukuDockingZumen.Command = AshukuDockingZumen;
            copyNrs.Command = CopyNrs;
            delNrs.Command = DelNrs;
            renameNrs.Command = RenameNrs;
            ashukuHozonNrs.Command = AshukuHozonNrs;
            ashukuReadNrs.Command = AshukuReadNrs;
            copyRss.Command = CopyRss;
            delRss.Command = DelRss;
            renameRss.Command = RenameRss;
            ashukuHozonRss.Command = AshukuHozonRss;
            ashukuReadRss.Command = AshukuReadRss;
            shiageMeishoMaster.Command = MainteShiageMeisho;
            taniMaster.Command = MainteTani;
            yotoMaster.Command = MainteYoto;
            kozoMaster.Command = MainteKozo;
            shiageListFile.Command = MainteShiageList;
            sugatazuMaster.Command = MainteSugatazu;
            tateguKanrenMaster.Command = MainteTategu;
            gakushuMaster.Command = MainteGakushu;
            seteiLoginUser.Command = SeteiLoginUser;
            shiageGroupMaster.Command = MainteShiageGroup;
            shiageKikakuMaster.Command = MainteShiageKikakuKanren;
            copyMaster.Command = CopyShiageMeisho;
            copyListFile.Command = CopyShiageList;
            delMaster.Command = DelShiageMeisho;
            delListFile.Command = DelShiageList;
            renameMaster.Command = RenameShiageMeisho;
            renameListFile.Command = RenameShiageList;
            hozonMaster.Command = AshukuHozonShiageMeisho;
            hozonListFile.Command = AshukuHozonShiageList;
            hozonSystem.Command = AshukuHozonSystem;
            readMaster.Command = AshukuReadShiageMeisho;
            readListFile.Command = AshukuReadShiageList;
            readSystem.Command = AshukuReadSystem;
            shufuku.Command = ShufukuMaster;
            clearMasterHaita.Command = ClearMasterHaita;
            inputIfc.Command = InputIfc;
            directBuken.Command = DirectBuken;
            directMeisho.Command = DirectMeisho;
            directListFile.Command = DirectListFile;
            directSystem.Command = DirectSystem;
            readAshukuBuken.Command = ReadAshukuBuken;
            readAshukuMeisho.Command = ReadAshukuMeisho;
            readAshukuListFile.Command = ReadAshukuListFile;
            readAshukuSystem.Command = ReadAshukuSystem;
            outputBuken.Command = OutputBuken;
            outputMeisho.Command = OutputMeisho;
            outputListFile.Command = OutputListFile;
            outputSystem.Command = OutputSystem;
            directBukenSS.Command = DirectReadFNSSBuken;
            directMeishoSS.Command = DirectReadFNSSMeisho;
            directShiageListSS.Command = DirectReadFNSSListFile;
            directSystemSS.Command = DirectReadFNSSSystem;
            ashukuBukenSS.Command = AshukuReadFNSSBuken;
            ashukuMeishoSS.Command = AshukuReadFNSSMeisho;
            ashukuShiageListSS.Command = AshukuReadFNSSListFile;
            ashukuSystemSS.Command = AshukuReadFNSSSystem;
            outputAshukuBukenSS.Command = AhukuHozonFNSSBuken;
            outputAshukuMeishoSS.Command = AhukuHozonFNSSMeisho;
            outputAshukuShiageListSS.Command = AhukuHozonFNSSListFile;
            outputAshukuSystemSS.Command = AhukuHozonFNSSSystem;
            exportBCP.Command = ExportBCP;
            importBCP.Command = ImportBCP;
            seteiOption.Command = SeteiOption;
            seteiKeisanJoken.Command = SeteiKeisanJoken;
            seteiJidoEnzan.Command = SeteiJidoEnzan;
            seteiMemoryShiki.Command = SeteiMemoryShiki;
            seteiGaiyoComment.Command = SeteiGaiyoComment;
            seteiOutputCompassText.Command = SeteiOutputCompassText;
            seteiPrintOut.Command = SeteiPrintOut;
            checkFuseigo.Command = CheckFuseigo;
            systemLoginInfo.Command = SystemLoginInfo;
            versionInfo.Command = VersionInfo;
            dataUsedCheck.Command = DataUsedCheck;
            FAQ.Command = ShowFAQ;
            RequestForm.Command = ShowRequestForm;
            UserPage.Command = ShowUserPage;
            ChatBot.Command = ShowChatBot;
            Bukenhikaku_.Command = Bukenhikaku;

            // ステータスバー
            otherArea = new System.Windows.Controls.Primitives.StatusBarItem();
            progressLabel = new System.Windows.Controls.Primitives.StatusBarItem();
            progressArea = new System.Windows.Controls.Primitives.StatusBarItem();
            progressBar = new KProgressBar();
            progressArea.Content = progressBar;
            loginLabel = new KTextBlock();
            loginName = new KTextBlock();
            StackPanel loginPanel = new StackPanel { Orientation = Orientation.Horizontal };
            loginPanel.Children.Add(loginLabel);
            loginPanel.Children.Add(loginName);
            System.Windows.Controls.Primitives.StatusBar statusBar = new System.Windows.Controls.Primitives.StatusBar();
            statusBar.Items.Add(otherArea);
            statusBar.Items.Add(progressLabel);
            statusBar.Items.Add(progressArea);
            statusBar.Items.Add(new System.Windows.Controls.Primitives.StatusBarItem { Content = loginPanel });
            ribbonHost.StatusBar = statusBar;

            // 物件一覧ツリー
            // フォルダーツリー（DataContextのVmTree<VmTreeData>一覧を表示）
            dataTree = new KTreeView();
            dataTree.SetBinding(ItemsControl.ItemsSourceProperty, new System.Windows.Data.Binding());
            Style treeItemStyle = new Style(typeof(TreeViewItem));
            treeItemStyle.Setters.Add(new Setter(TreeViewItem.IsExpandedProperty, new System.Windows.Data.Binding("IsExpanded") { Mode = System.Windows.Data.BindingMode.TwoWay }));
            treeItemStyle.Setters.Add(new Setter(TreeViewItem.IsSelectedProperty, new System.Windows.Data.Binding("IsSelected") { Mode = System.Windows.Data.BindingMode.TwoWay }));
            dataTree.ItemContainerStyle = treeItemStyle;
            FrameworkElementFactory treeText = new FrameworkElementFactory(typeof(TextBlock));
            treeText.SetBinding(TextBlock.TextProperty, new System.Windows.Data.Binding("Tree.Name"));
            dataTree.ItemTemplate = new HierarchicalDataTemplate { ItemsSource = new System.Windows.Data.Binding("Children"), VisualTree = treeText };
            dataTree.SelectedItemChanged += dataTree_SelectedItemChanged;
            tmMove = new MenuItem();
            tmCreateFolder = new MenuItem();
            tmRename = new MenuItem();
            tmDelete = new MenuItem();
            dataTree.ContextMenu = new ContextMenu();
            dataTree.ContextMenu.Items.Add(tmMove);
            dataTree.ContextMenu.Items.Add(tmCreateFolder);
            dataTree.ContextMenu.Items.Add(tmRename);
            dataTree.ContextMenu.Items.Add(tmDelete);

            splitter = new KGridSplitter();

            // フォルダパス
            folderPathArea = new KStackPanel();
            folderPathLabel = new KTextBlock();
            folderPath = new KTextBlock();
            folderPath.SetBinding(TextBlock.TextProperty, new System.Windows.Data.Binding("FolderPath"));
            folderPathArea.Children.Add(folderPathLabel);
            folderPathArea.Children.Add(folderPath);

            // 物件グリッド
            bukenGrid = new KFnXamDataGrid();
            bukenGrid.SelectedItemsChanged += bukenGrid_SelectedItemsChanged;
            bukenGrid.MouseDoubleClick += bukenGrid_MouseDoubleClick;
            bukenGrid.PreviewKeyDown += bukenGrid_PreviewKeyDown;
            keyEnter = new System.Windows.Input.KeyBinding();
            keyEnter.Key = System.Windows.Input.Key.Enter;
            bukenGrid.InputBindings.Add(keyEnter);
            // 列名は一覧の行 UdtBukenKanri の項目名
            kanriNo = new IG_CLIENT_CUSTOM.XamDataGridField.KTextField { Name = "BUKEN_KANRI_NO" };
            bukenName = new IG_CLIENT_CUSTOM.XamDataGridField.KTextField { Name = "BUKEN_NM" };
            bikoSingle = new IG_CLIENT_CUSTOM.XamDataGridField.KTextField { Name = "BIKO" };
            updateDate = new IG_CLIENT_CUSTOM.XamDataGridField.KDateTimeField { Name = "UPDATE_DT" };
            henshuStatus = new IG_CLIENT_CUSTOM.XamDataGridField.KTextField { Name = "USER_NM" };
            background = new IG_CLIENT_CUSTOM.XamDataGridField.KNumericField { Name = "BUKEN_COLOR" };
            FieldLayout bukenLayout = new FieldLayout();
            bukenLayout.Fields.Add(kanriNo);
            bukenLayout.Fields.Add(bukenName);
            bukenLayout.Fields.Add(bikoSingle);
            bukenLayout.Fields.Add(updateDate);
            bukenLayout.Fields.Add(henshuStatus);
            bukenLayout.Fields.Add(background);
            bukenGrid.FieldLayouts.Add(bukenLayout);

            tgCreateBuken = new MenuItem();
            tgOpenBuken = new MenuItem();
            tgKakuninHenshusha = new MenuItem();
            tgCopyBuken = new MenuItem();
            tgSelectMoveBuken = new MenuItem();
            tgMoveBuken = new MenuItem();
            tgDelBuken = new MenuItem();
            tgHozonAshuku = new MenuItem();
            tgReadAshuku = new MenuItem();
            tgHenkoBuken = new MenuItem();
            tgShufuku = new MenuItem();
            tgOutputCompassText = new MenuItem();
            tgOutputCsv = new MenuItem();
            tgClearBukenHaita = new MenuItem();
            bukenGrid.ContextMenu = new ContextMenu();
            bukenGrid.ContextMenu.Items.Add(tgCreateBuken);
            bukenGrid.ContextMenu.Items.Add(tgOpenBuken);
            bukenGrid.ContextMenu.Items.Add(tgKakuninHenshusha);
            bukenGrid.ContextMenu.Items.Add(tgCopyBuken);
            bukenGrid.ContextMenu.Items.Add(tgSelectMoveBuken);
            bukenGrid.ContextMenu.Items.Add(tgMoveBuken);
            bukenGrid.ContextMenu.Items.Add(tgDelBuken);
            bukenGrid.ContextMenu.Items.Add(tgHozonAshuku);
            bukenGrid.ContextMenu.Items.Add(tgReadAshuku);
            bukenGrid.ContextMenu.Items.Add(tgHenkoBuken);
            bukenGrid.ContextMenu.Items.Add(tgShufuku);
            bukenGrid.ContextMenu.Items.Add(tgOutputCompassText);
            bukenGrid.ContextMenu.Items.Add(tgOutputCsv);
            bukenGrid.ContextMenu.Items.Add(tgClearBukenHaita);

            // 備考
            bikoArea = new KStackPanel();
            bikoTitle = new KLabel();
            biko = new KTextBox();
            biko.LostFocus += biko_LostFocus;
            bikoArea.Children.Add(bikoTitle);
            bikoArea.Children.Add(biko);

            // 画面配置
            DockPanel rightPanel = new DockPanel();
            DockPanel.SetDock(folderPathArea, Dock.Top);
            DockPanel.SetDock(bikoArea, Dock.Bottom);
            rightPanel.Children.Add(folderPathArea);
            rightPanel.Children.Add(bikoArea);
            rightPanel.Children.Add(bukenGrid);

            Grid mainGrid = new Grid();
            mainGrid.ColumnDefinitions.Add(new ColumnDefinition());
            mainGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            mainGrid.ColumnDefinitions.Add(new ColumnDefinition());
            Grid.SetColumn(dataTree, 0);
            Grid.SetColumn(splitter, 1);
            Grid.SetColumn(rightPanel, 2);
            mainGrid.Children.Add(dataTree);
            mainGrid.Children.Add(splitter);
            mainGrid.Children.Add(rightPanel);

            ribbonHost.Content = mainGrid;
            this.Content = ribbonHost;
        }

        /// <summary>
        /// 最近使った物件メニューの生成（履歴が入るまで無効。表示名は物件一覧メニューのDataContextから）
        /// </summary>
        private ApplicationMenu2010Item CreateRecentItem(string name, string path)
        {
            // Starts disabled so an empty history slot cannot be clicked; nothing in this method
            // enables it.
            ApplicationMenu2010Item item = new ApplicationMenu2010Item { Name = name, IsEnabled = false };
            // The source is the menuRecentBukenList object itself, read when the binding is built.
            // For "RecentBuken01" the path becomes DataContext.RecentBuken01, so the header
            // follows whatever that menu item's DataContext holds.
            item.SetBinding(HeaderedContentControl.HeaderProperty, new System.Windows.Data.Binding("DataContext." + path) { Source = menuRecentBukenList });
            // The same handler is attached to every recent item this method creates.
            item.Click += menuRecent_Click;
            return item;
        }

        /// <summary>
        /// リボンボタンの生成
        /// </summary>
        private static ButtonTool CreateButtonTool(string id)
        {
            // Only Id is set; Command and Content are assigned later, and Id is the key the quick
            // access placeholders match.
            return new ButtonTool { Id = id };
        }

        /// <summary>
        /// リボンメニューの生成
        /// </summary>
        private static MenuTool CreateMenuTool(string id, params object[] items)
        {
            // Items are added in argument order and may be buttons or nested MenuTools, as with
            // input8_9; passing no items gives an empty menu.
            MenuTool menu = new MenuTool { Id = id };
            foreach (object item in items)
            {
                menu.Items.Add(item);
            }
            return menu;
        }

        /// <summary>
        /// リボングループの生成
        /// </summary>
        private static RibbonGroup CreateRibbonGroup(params object[] items)
        {
            // No Id or caption is set here; items appear in argument order, which is the order
            // shown in the group.
            RibbonGroup group = new RibbonGroup();
            foreach (object item in items)
            {
                group.Items.Add(item);
            }
            return group;
        }

        /// <summary>
        /// リボンタブの生成
        /// </summary>
        private static RibbonTabItem CreateRibbonTab(params RibbonGroup[] groups)
        {
            // No header is set here; groups are added in argument order, e.g. bukenTab gets
            // bukenGroup1 to bukenGroup4 left to right.
            RibbonTabItem tab = new RibbonTabItem();
            foreach (RibbonGroup group in groups)
            {
                tab.RibbonGroups.Add(group);
            }
            return tab;
        }

        #endregion

        #region コンストラクタ

        #endregion

        #region イベント

        /// <summary>
        /// ドラッグ&ドロップ使用フラグ
        /// </summary>
        public Boolean EfectMouse { get { return efectMouse; } set { efectMouse = value; } }

        #endregion


        #region 強制終了クラス

        /// <summary>
        /// 強制終了するためのプロセスID取得
        /// </summary>
        /// <param name="hWnd">ウィンドウハンドル</param>
        /// <param name="ProcessId">プロセスID</param>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern System.IntPtr GetWindowThreadProcessId(IntPtr hWnd, out int ProcessId);

        #endregion

        #region メニュー

        /// <summary>
        /// grid行選択が 変更された時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bukenGrid_SelectedItemsChanged(object sender, Infragistics.Windows.DataPresenter.Events.SelectedItemsChangedEventArgs e)
        {
            // 選択行の物件をアクティブ物件にして備考を表示する
            this.activeBuken = this.bukenGrid.ActiveDataItem as SOLREMEX.DataObject.UserDataType.UdtBukenKanri;
            // activeBuken is null when ActiveDataItem is not a UdtBukenKanri (for instance no
            // active row), and then ?. and ?? leave the remarks empty; with several rows selected,
            // the active row's remarks are shown.
            this.biko.Text = this.activeBuken?.BIKO ?? string.Empty;
        }
        #endregion
        #region XAMDataGrid内イベント

        #endregion

    }

}
