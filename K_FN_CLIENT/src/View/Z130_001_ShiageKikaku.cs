/*
 * Builds a window in code with a menu, a header row of selectors and two side-by-side data grids,
 * each with its own context menu and routed commands. The grids are for finish (shiage) names and
 * spec (kikaku) names. When the window loads, it awaits the common, subject and finish-group
 * master data and closes if that fails. It then fills the subject combo box and a paged
 * finish-group list, limits the append radio button by user permissions and applies shared
 * settings to both grids. The load flag is set only at the very end.
 */
using System;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Text;
using System.Collections.ObjectModel;
using System.Linq;
using Infragistics.Windows.DataPresenter;
using IG_CLIENT_CUSTOM;
using IG_CLIENT_CUSTOM.XamDataGridField;
using RALVELOR;
using SOLRADOR;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using K_FN_CLIENT.Resource;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// Z130_001_ShiageKikaku
    /// </summary>
    public partial class Z130_001_ShiageKikaku : KXamRibbonWindow ,IReloadKamoku
    {
        /// <summary>
        /// These window-level commands are bound to this window's CommandBindings, so they can be
        /// reached from anywhere inside it.
        /// </summary>
        public static readonly RoutedCommand CloseWindow = new RoutedCommand("CloseWindow", typeof(Z130_001_ShiageKikaku));
        public static readonly RoutedCommand OpenKamoku = new RoutedCommand("OpenKamoku", typeof(Z130_001_ShiageKikaku));
        public static readonly RoutedCommand OpenAppendMeisho = new RoutedCommand("OpenAppendMeisho", typeof(Z130_001_ShiageKikaku));

        /// <summary>
        /// These commands are bound on gridShiage itself, so they route to their handlers only
        /// while focus is inside that grid. ShiageMoveLastRecord has a binding but no context-menu
        /// item.
        /// </summary>
        public static readonly RoutedCommand ShiageCellCut = new RoutedCommand("ShiageCellCut", typeof(Z130_001_ShiageKikaku));
        public static readonly RoutedCommand ShiageCellCopy = new RoutedCommand("ShiageCellCopy", typeof(Z130_001_ShiageKikaku));
        public static readonly RoutedCommand ShiageCellPast = new RoutedCommand("ShiageCellPast", typeof(Z130_001_ShiageKikaku));
        public static readonly RoutedCommand ShiageInsertSpaceLine = new RoutedCommand("ShiageInsertSpaceLine", typeof(Z130_001_ShiageKikaku));
        public static readonly RoutedCommand ShiageInsertCopyLine = new RoutedCommand("ShiageInsertCopyLine", typeof(Z130_001_ShiageKikaku));
        public static readonly RoutedCommand ShiageCellClear = new RoutedCommand("ShiageCellClear", typeof(Z130_001_ShiageKikaku));
        public static readonly RoutedCommand ShiageDeleteLine = new RoutedCommand("ShiageDeleteLine", typeof(Z130_001_ShiageKikaku));
        public static readonly RoutedCommand ShiageMoveLastRecord = new RoutedCommand("ShiageMoveLastRecord", typeof(Z130_001_ShiageKikaku));

        /// <summary>
        /// These mirror the Shiage commands but are bound on gridKikaku, so the same menu action
        /// reaches a different handler depending on which grid has focus.
        /// </summary>
        public static readonly RoutedCommand KikakuCellCut = new RoutedCommand("KikakuCellCut", typeof(Z130_001_ShiageKikaku));
        public static readonly RoutedCommand KikakuCellCopy = new RoutedCommand("KikakuCellCopy", typeof(Z130_001_ShiageKikaku));
        public static readonly RoutedCommand KikakuCellPast = new RoutedCommand("KikakuCellPast", typeof(Z130_001_ShiageKikaku));
        public static readonly RoutedCommand KikakuInsertSpaceLine = new RoutedCommand("KikakuInsertSpaceLine", typeof(Z130_001_ShiageKikaku));
        public static readonly RoutedCommand KikakuInsertCopyLine = new RoutedCommand("KikakuInsertCopyLine", typeof(Z130_001_ShiageKikaku));
        public static readonly RoutedCommand KikakuCellClear = new RoutedCommand("KikakuCellClear", typeof(Z130_001_ShiageKikaku));
        public static readonly RoutedCommand KikakuDeleteLine = new RoutedCommand("KikakuDeleteLine", typeof(Z130_001_ShiageKikaku));
        public static readonly RoutedCommand KikakuMoveLastRecord = new RoutedCommand("KikakuMoveLastRecord", typeof(Z130_001_ShiageKikaku));

        /// <summary>
        /// These controls are created by hand in InitializeComponent rather than from markup, so
        /// every event hookup and layout placement lives there.
        /// </summary>
        internal KDockPanel dock;
        internal KMenu menu;
        internal MenuItem close;
        internal MenuItem kamoku;
        internal MenuItem appendMeisho;
        internal KGrid heder;
        internal KComboBox kamokuList;
        internal KCheckBox shiageKikakuKanren;
        internal KLabel shiageGrpLabel;
        internal KListBox shiageGrp;
        internal KButton shiageGrpUp;
        internal KButton shiageGrpDown;
        internal KStackPanel refApp;
        internal RadioButton reference;
        internal RadioButton append;
        internal KLabel shiageMeisho;
        internal KLabel kikakuMeisho;
        internal KGrid main;

        /// <summary>
        /// The four field objects are added to the FieldLayout in declaration order, which sets the
        /// grid's column order.
        /// </summary>
        internal KFnXamDataGrid gridShiage;
        internal ContextMenu gridShiageMenu;
        internal MenuItem menuShiageCut;
        internal MenuItem menuShiageCopy;
        internal MenuItem menuShiagePast;
        internal MenuItem menuShiageInsertSpaceLine;
        internal MenuItem menuShiageInsertCopyLine;
        internal MenuItem menuShiageClear;
        internal MenuItem menuShiageDeleteRow;
        internal KMaskedTextField shiageKamokuCode;
        internal KMaskedTextField shiageNmCode;
        internal KTextField shiageNmJodan;
        internal KTextField shiageNmGedan;

        internal KFnXamDataGrid gridKikaku;
        internal ContextMenu gridKikakuMenu;
        internal MenuItem menuKikakuCut;
        internal MenuItem menuKikakuCopy;
        internal MenuItem menuKikakuPast;
        internal MenuItem menuKikakuInsertSpaceLine;
        internal MenuItem menuKikakuInsertCopyLine;
        internal MenuItem menuKikakuClear;
        internal MenuItem menuKikakuDeleteRow;
        internal KMaskedTextField kikakuKamokuCode;
        internal KMaskedTextField kikakuCode;
        internal KTextField kikakuNmJodan;
        internal KTextField kikakuNmGedan;

        /// <summary>
        /// 画面レイアウトの構築
        /// </summary>
        private void InitializeComponent()
        {
            this.Loaded += KXamRibbonWindow_Loaded;
            this.Closing += KXamRibbonWindow_Closing;

            this.CommandBindings.Add(new CommandBinding(CloseWindow, CloseWindow_Executed));
            this.CommandBindings.Add(new CommandBinding(OpenKamoku, OpenKamoku_Executed));
            this.CommandBindings.Add(new CommandBinding(OpenAppendMeisho, OpenAppendMeisho_Executed));

            dock = new KDockPanel();

            // メニュー
            menu = new KMenu();
            close = new MenuItem();
            close.Click += close_Click;
            kamoku = new MenuItem();
            kamoku.Click += kamoku_Click;
            appendMeisho = new MenuItem();
            appendMeisho.Click += appendMeisho_Click;
            menu.Items.Add(close);
            menu.Items.Add(kamoku);
            menu.Items.Add(appendMeisho);
            DockPanel.SetDock(menu, Dock.Top);
            dock.Children.Add(menu);

            // ヘッダ
            heder = new KGrid();
            kamokuList = new KComboBox();
            kamokuList.SelectionChanged += kamokuList_SelectionChanged;
            shiageKikakuKanren = new KCheckBox();
            shiageKikakuKanren.Checked += shiageKikakuKanren_Checked;
            shiageKikakuKanren.Unchecked += shiageKikakuKanren_Unchecked;
            shiageGrpLabel = new KLabel();
            shiageGrp = new KListBox();
            shiageGrp.SelectionChanged += shiageGrp_SelectionChanged;
            shiageGrpUp = new KButton();
            shiageGrpUp.Click += pageUp_Click;
            shiageGrpDown = new KButton();
            shiageGrpDown.Click += pageDn_Click;
            refApp = new KStackPanel();
            reference = new RadioButton();
            reference.Checked += reference_Checked;
            append = new RadioButton();
            append.Checked += append_Checked;
            refApp.Children.Add(reference);
            refApp.Children.Add(append);
            shiageMeisho = new KLabel();
            kikakuMeisho = new KLabel();

            UIElement[] hederItems = { kamokuList, shiageKikakuKanren, shiageGrpLabel, shiageGrp, shiageGrpUp, shiageGrpDown, refApp, shiageMeisho, kikakuMeisho };
            for (int col = 0; col < hederItems.Length; col++)
            {
                heder.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Auto });
                Grid.SetColumn(hederItems[col], col);
                heder.Children.Add(hederItems[col]);
            }
            DockPanel.SetDock(heder, Dock.Top);
            dock.Children.Add(heder);

            // 一覧
            main = new KGrid();
            main.ColumnDefinitions.Add(new ColumnDefinition());
            main.ColumnDefinitions.Add(new ColumnDefinition());

            // 仕上一覧
            gridShiage = new KFnXamDataGrid();
            gridShiage.MouseDoubleClick += gridShiage_MouseDoubleClick;
            gridShiage.EditModeEnding += gridShiage_EditModeEnding;
            gridShiage.EditModeEnded += gridShiage_EditModeEnded;
            gridShiage.PreviewKeyDown += gridShiage_PreviewKeyDown;
            gridShiage.SelectedItemsChanging += gridShiage_SelectedItemsChanging;
            gridShiage.ClipboardOperationError += grid_ClipboardOperationError;

            gridShiageMenu = new ContextMenu();
            menuShiageCut = new MenuItem() { Command = ShiageCellCut };
            menuShiageCopy = new MenuItem() { Command = ShiageCellCopy };
            menuShiagePast = new MenuItem() { Command = ShiageCellPast };
            menuShiageInsertSpaceLine = new MenuItem() { Command = ShiageInsertSpaceLine };
            menuShiageInsertCopyLine = new MenuItem() { Command = ShiageInsertCopyLine };
            menuShiageClear = new MenuItem() { Command = ShiageCellClear };
            menuShiageDeleteRow = new MenuItem() { Command = ShiageDeleteLine };
            gridShiageMenu.Items.Add(menuShiageCut);
            gridShiageMenu.Items.Add(menuShiageCopy);
            gridShiageMenu.Items.Add(menuShiagePast);
            gridShiageMenu.Items.Add(menuShiageInsertSpaceLine);
            gridShiageMenu.Items.Add(menuShiageInsertCopyLine);
            gridShiageMenu.Items.Add(menuShiageClear);
            gridShiageMenu.Items.Add(menuShiageDeleteRow);
            gridShiage.ContextMenu = gridShiageMenu;

            gridShiage.CommandBindings.Add(new CommandBinding(ShiageCellCut, ShiageCellCut_Execute));
            gridShiage.CommandBindings.Add(new CommandBinding(ShiageCellCopy, ShiageCellCopy_Execute));
            gridShiage.CommandBindings.Add(new CommandBinding(ShiageCellPast, ShiageCellPast_Execute));
            gridShiage.CommandBindings.Add(new CommandBinding(ShiageInsertSpaceLine, ShiageInsertSpaceLine_Execute));
            gridShiage.CommandBindings.Add(new CommandBinding(ShiageInsertCopyLine, ShiageInsertCopyLine_Execute));
            gridShiage.CommandBindings.Add(new CommandBinding(ShiageCellClear, ShiageCellClear_Execute));
            gridShiage.CommandBindings.Add(new CommandBinding(ShiageDeleteLine, ShiageDeleteLine_Execute));
            gridShiage.CommandBindings.Add(new CommandBinding(ShiageMoveLastRecord, ShiageMoveLastRecord_Execute));

            shiageKamokuCode = new KMaskedTextField();
            shiageNmCode = new KMaskedTextField();
            shiageNmJodan = new KTextField();
            shiageNmGedan = new KTextField();
            FieldLayout shiageLayout = new FieldLayout();
            shiageLayout.Fields.Add(shiageKamokuCode);
            shiageLayout.Fields.Add(shiageNmCode);
            shiageLayout.Fields.Add(shiageNmJodan);
            shiageLayout.Fields.Add(shiageNmGedan);
            gridShiage.FieldLayouts.Add(shiageLayout);

            Grid.SetColumn(gridShiage, 0);
            main.Children.Add(gridShiage);

            // 施工計画一覧
            gridKikaku = new KFnXamDataGrid();
            gridKikaku.MouseDoubleClick += gridKikaku_MouseDoubleClick;
            gridKikaku.EditModeEnding += gridKikaku_EditModeEnding;
            gridKikaku.EditModeEnded += gridKikaku_EditModeEnded;
            gridKikaku.PreviewKeyDown += gridKikaku_PreviewKeyDown;
            gridKikaku.ClipboardOperationError += grid_ClipboardOperationError;

            gridKikakuMenu = new ContextMenu();
            menuKikakuCut = new MenuItem() { Command = KikakuCellCut };
            menuKikakuCopy = new MenuItem() { Command = KikakuCellCopy };
            menuKikakuPast = new MenuItem() { Command = KikakuCellPast };
            menuKikakuInsertSpaceLine = new MenuItem() { Command = KikakuInsertSpaceLine };
            menuKikakuInsertCopyLine = new MenuItem() { Command = KikakuInsertCopyLine };
            menuKikakuClear = new MenuItem() { Command = KikakuCellClear };
            menuKikakuDeleteRow = new MenuItem() { Command = KikakuDeleteLine };
            gridKikakuMenu.Items.Add(menuKikakuCut);
            gridKikakuMenu.Items.Add(menuKikakuCopy);
            gridKikakuMenu.Items.Add(menuKikakuPast);
            gridKikakuMenu.Items.Add(menuKikakuInsertSpaceLine);
            gridKikakuMenu.Items.Add(menuKikakuInsertCopyLine);
            gridKikakuMenu.Items.Add(menuKikakuClear);
            gridKikakuMenu.Items.Add(menuKikakuDeleteRow);
            gridKikaku.ContextMenu = gridKikakuMenu;

            gridKikaku.CommandBindings.Add(new CommandBinding(KikakuCellCut, KikakuCellCut_Execute));
            gridKikaku.CommandBindings.Add(new CommandBinding(KikakuCellCopy, KikakuCellCopy_Execute));
            gridKikaku.CommandBindings.Add(new CommandBinding(KikakuCellPast, KikakuCellPast_Execute));
            gridKikaku.CommandBindings.Add(new CommandBinding(KikakuInsertSpaceLine, KikakuInsertSpaceLine_Execute));
            gridKikaku.CommandBindings.Add(new CommandBinding(KikakuInsertCopyLine, KikakuInsertCopyLine_Execute));
            gridKikaku.CommandBindings.Add(new CommandBinding(KikakuCellClear, KikakuCellClear_Execute));
            gridKikaku.CommandBindings.Add(new CommandBinding(KikakuDeleteLine, KikakuDeleteLine_Execute));
            gridKikaku.CommandBindings.Add(new CommandBinding(KikakuMoveLastRecord, KikakuMoveLastRecord_Execute));

            kikakuKamokuCode = new KMaskedTextField();
            kikakuCode = new KMaskedTextField();
            kikakuNmJodan = new KTextField();
            kikakuNmGedan = new KTextField();
            FieldLayout kikakuLayout = new FieldLayout();
            kikakuLayout.Fields.Add(kikakuKamokuCode);
            kikakuLayout.Fields.Add(kikakuCode);
            kikakuLayout.Fields.Add(kikakuNmJodan);
            kikakuLayout.Fields.Add(kikakuNmGedan);
            gridKikaku.FieldLayouts.Add(kikakuLayout);

            Grid.SetColumn(gridKikaku, 1);
            main.Children.Add(gridKikaku);

            dock.Children.Add(main);
            this.Content = dock;
        }

        /// <summary>
        /// 選択中の仕上名称グループに属する関連付けかどうか
        /// </summary>
        private bool IsSelectedShiageGrp(UdtMstShiageGrpShiageKanrenzukeInf shiageGrpShiageKanren)
        {
            // A relationship belongs to the selected group only when its group code exactly equals
            // shiageNmGrpCdKbn; a null on both sides also counts as equal.
            return shiageGrpShiageKanren.SHIAGE_NM_GRP_CD_KBN == shiageNmGrpCdKbn;
        }

        /// <summary>
        /// Because this is an async void handler, the window is already showing while the awaited
        /// master data loads.
        /// </summary>
        async private void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            //ユーザー情報
            this.userInfo = DObjClientUserInfo.Instance;

            // 共通オプション・科目・仕上名称グループ情報取得
            await this.getComInfInf();

            // 選択工事情報をViewModelに反映する
            bool result = await getMasterInf();
            // A true result means the master lookup failed. The warning is shown on the
            // dispatcher, and then the window is closed.
            await this.Dispatcher.BeginInvoke(new Action(() =>
            {
                if (result)
                {
                    MessageBox.Show(K_FN_CLIENT.Resource.Message.EZ999_008, this.Title, MessageBoxButton.OK,
                        MessageBoxImage.Warning);
                    this.Close();
                }
            }));
            // This early return stops setup once the window is closing, so none of the controls
            // below get filled and isLoadedFlg stays false.
            if (result)
            {
                return;
            }

            // 工種
            kamokuList.ItemsSource = kamokuNmInf;
            // If no subject was chosen before, the first item in kamokuNmInf becomes the current
            // subject.
            if (kamokuCdKbn == null)
            {
                // 工種が未入力
                foreach (UdtMstKamokuNmInf kamoku in kamokuNmInf)
                {
                    // The loop breaks after one pass, so it only reads the first element. If
                    // kamokuNmInf is empty, kamokuCdKbn stays null.
                    kamokuCdKbn = kamoku.KAMOKU_CD_KBN;

                    // meishoMasterCom is kept on the same subject code that the combo box selects.
                    meishoMasterCom.KamokuCodeKbn = kamokuCdKbn;
                    break;
                }
                kamokuList.SelectedIndex = 0;
            }
            else
            {
                // 工種が入力済み
                int idx = 0;
                // This finds the position of the existing subject code. If no item matches,
                // SelectedIndex is left as it is.
                foreach (UdtMstKamokuNmInf kamoku in kamokuNmInf)
                {
                    if (kamoku.KAMOKU_CD_KBN == kamokuCdKbn)
                    {
                        kamokuList.SelectedIndex = idx;
                        break;
                    }
                    idx++;
                }
            }

            // 仕上グループ
            var shiageGrpItems = new ObservableCollection<VmMappedItem>();
            // The leading "all" entry has a null Code, so index 0 stands for no group filter.
            shiageGrpItems.Add(new VmMappedItem()
            {
                Code = null,
                Text = K_FN_CLIENT.Resource.Display.TXT_ALL,
            });
            // 仕上名称グループDAOから取得した仕上名称グループ情報を基に仕上グループのコンボボックスを作成する。
            int ii = 0;
            foreach (var grpInf in shiageNmGrpInf)
            {
                // 表示文字数が22byteを超える場合、超えた分の文字を切り捨て
                string itemTxt = grpInf.SHIAGE_NM_GRP_NM;
                // The limit is counted in bytes of the configured file encoding, not in
                // characters.
                int maxLen = 22;
                System.Text.Encoding SJIS = System.Text.Encoding.GetEncoding(K_FN_CLIENT.Properties.Settings.Default.FILE_ENCODING);
                byte[] bytes = SJIS.GetBytes(itemTxt);
                if (bytes.Length > maxLen)
                {
                    // Decoding only the first 22 bytes can split a multi-byte character at the
                    // end.
                    string itemTxtTmp = SJIS.GetString(bytes, 0, maxLen);

                    // This takes the character from the original text at the same position as the
                    // decoded text's last character. If the cut split a character, the two differ.
                    char cc = itemTxt[itemTxtTmp.Length - 1];

                    if (itemTxtTmp != "" && cc != itemTxtTmp[itemTxtTmp.Length - 1])
                    {
                        // The broken last character is dropped. For example, one single-byte char
                        // followed by eleven double-byte chars is 23 bytes. The 22-byte cut splits
                        // the last char, so the result keeps 1 + 10 chars, or 21 bytes.
                        itemTxt = itemTxtTmp.Substring(0, itemTxtTmp.Length - 1);
                    }
                    else
                    {
                        // The cut fell on a character boundary, so all 22 decoded bytes are kept.
                        itemTxt = itemTxtTmp;
                    }
                }

                // Only groups 0 to 3 are visible at first. Together with the "all" entry, that
                // makes five rows on the first page, and later groups start collapsed for the
                // paging buttons to reveal.
                if (ii > 3)
                {
                    shiageGrpItems.Add(new VmMappedItem()
                    {
                        Code = grpInf.SHIAGE_NM_GRP_CD_KBN.ToString(),
                        Text = itemTxt,
                        Visibility = System.Windows.Visibility.Collapsed
                    });
                }
                else
                {
                    shiageGrpItems.Add(new VmMappedItem()
                    {
                        Code = grpInf.SHIAGE_NM_GRP_CD_KBN.ToString(),
                        Text = itemTxt,
                    });

                }
                ii++;
            }
            // The count includes the "all" entry. For example, 12 groups give 13 items, and 12 / 5
            // = 2, so the pages are numbered 0 to 2.
            this.shiageGrpMaxPage = (shiageGrpItems.Count() - 1) / 5;   //六つ目ごとにページ切替
            shiageGrp.ItemsSource = shiageGrpItems;
            // Setting SelectedIndex raises SelectionChanged, so the "all" entry is applied through
            // the normal selection handler.
            shiageGrp.SelectedIndex = 0;

            // 施工計画関連ラジオボタン
            // 参照・更新フラグが更新の場合のみ、ラジオボタンを活性化　他は非活性
            if (userInfo.SystemUserInfo.KENGEN_FLG_3 != true
                || (userInfo.SystemUserInfo.KENGEN_FLG_1 != true && userInfo.SystemUserInfo.KENGEN_FLG_2 != true))
            {
                // Append is enabled only when KENGEN_FLG_3 is true and at least one of
                // KENGEN_FLG_1 or KENGEN_FLG_2 is true. Any flag that is not true counts as not
                // granted.
                this.append.IsEnabled = false;
            }

            // 仕上一覧の共通設定
            if (!this.gridShiage.SettingCompleted)
            {
                // Defaults are applied only once. The explicit settings below then override them.
                this.gridShiage.SettingDefaultProperties();
            }
            // Cells are read-only from direct clicks, and a click selects a single cell, while
            // record selection is limited to one.
            this.gridShiage.FieldSettings.AllowEdit = false;
            this.gridShiage.FieldSettings.CellClickAction = CellClickAction.SelectCell;
            this.gridShiage.FieldLayoutSettings.SelectionTypeRecord = Infragistics.Windows.Controls.SelectionType.Single;
            // Excel-style multi-select filters are on. Because filters are not re-run when data
            // changes, edited rows stay visible until the filter is applied again.
            this.gridShiage.FieldSettings.AllowRecordFiltering = true;
            this.gridShiage.FieldSettings.FilterLabelIconDropDownType = FilterLabelIconDropDownType.MultiSelectExcelStyle;
            this.gridShiage.FieldLayoutSettings.ReevaluateFiltersOnDataChange = false;
            // Edits are committed when the active record changes or the grid loses focus.
            this.gridShiage.UpdateMode = Infragistics.Windows.DataPresenter.UpdateMode.OnRecordChangeOrLostFocus;

            // 施行計画の一覧の共通設定
            if (!this.gridKikaku.SettingCompleted)
            {
                // The spec grid gets the same default-then-override setup as the finish grid.
                this.gridKikaku.SettingDefaultProperties();
            }
            this.gridKikaku.FieldSettings.AllowEdit = false;
            this.gridKikaku.FieldSettings.CellClickAction = CellClickAction.SelectCell;
            this.gridKikaku.FieldLayoutSettings.SelectionTypeRecord = Infragistics.Windows.Controls.SelectionType.Single;
            this.gridKikaku.FieldSettings.AllowRecordFiltering = true;
            this.gridKikaku.FieldSettings.FilterLabelIconDropDownType = FilterLabelIconDropDownType.MultiSelectExcelStyle;
            this.gridKikaku.FieldLayoutSettings.ReevaluateFiltersOnDataChange = false;
            this.gridKikaku.UpdateMode = Infragistics.Windows.DataPresenter.UpdateMode.OnRecordChangeOrLostFocus;

            // 一覧グリッドの列幅を設定する
            setFieldWidths();

            // The flag is set only after every control has been filled, and never on the failure
            // path.
            isLoadedFlg = true;
        }

    }
}
