/*
 * Code-behind for a ribbon window that edits several name masters, one master at a time, in a left
 * grid (masterGrid) and a right grid (referGrid). The constructor first builds the XAML controls,
 * then binds commands and attaches a CellValueEditorUtility to each grid. screenCode records which
 * master is active; it starts at SCREEN.無し. The deletion handlers use screenCode to choose the
 * matching row collection and new-row factory for addSpaceRows. Copied rows are held on the system
 * clipboard under this window's type, not in fields. When the window was launched with
 * InvokeType.T_INVOKE_ING, it reports activation and closing to processMenu.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Common;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using SOLREMEX;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.UserDataType;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// S110_001_ShiageMeishoMaster.xaml の相互作用ロジック
    /// </summary>
    public partial class S110_001_ShiageMeishoMaster : KXamRibbonWindow, IReceivableFromParent
    {
        private IEnumerable<UdtMstKikakuNmInf> copyUdtMstKikakuNmInf
        {
            // Every read and write goes through the clipboard with this window's runtime type and
            // the row type, so the value is not cached in this instance and survives the window
            // closing.
            get { return CopyAndPasteUtility.LoadClipboard<UdtMstKikakuNmInf>(this.GetType()); }
            set { CopyAndPasteUtility.SaveClipboard<UdtMstKikakuNmInf>(this.GetType(), value); }
        }

        private bool hasCopyUdtMstKikakuNmInf
        {
            // Checks only whether matching clipboard data exists for this window type and row
            // type, without loading the rows.
            get { return CopyAndPasteUtility.HasClipboardDataObjectData(this.GetType(), typeof(UdtMstKikakuNmInf)); }
        }

        private IEnumerable<UdtMstShiageMeishoGrpInf> copyUdtMstShiageMeishoGrpInf
        {
            // Works the same way as the 規格名称 clipboard property, but for 仕上グループ名称 rows, so the two
            // row types are stored and checked separately.
            get { return CopyAndPasteUtility.LoadClipboard<UdtMstShiageMeishoGrpInf>(this.GetType()); }
            set { CopyAndPasteUtility.SaveClipboard<UdtMstShiageMeishoGrpInf>(this.GetType(), value); }
        }

        private bool hasCopyUdtMstShiageMeishoGrpInf
        {
            get { return CopyAndPasteUtility.HasClipboardDataObjectData(this.GetType(), typeof(UdtMstShiageMeishoGrpInf)); }
        }

        private bool updateMasterFlg
        {
            // True whenever the clipboard holds any text, whichever application or screen put it
            // there.
            get{return CopyAndPasteUtility.HasClipboardTextData();}
        }
        /// <summary>
        /// マスタグリッドのCellValueEditorUtilityクラスのインスタンスを保持
        /// </summary>
        private CellValueEditorUtility masterGridCellValueEditorHelper { get; set; }

        /// <summary>
        /// 参照グリッドのCellValueEditorUtilityクラスのインスタンスを保持
        /// </summary>
        private CellValueEditorUtility referGridCellValueEditorHelper { get; set; }

        private bool canClosing
        {
            get { return _canClosing; }
            set
            {
                // Assigns only when the value changes, and setting it raises no notification or
                // side effect.
                if (_canClosing != value)
                {
                    _canClosing = value;
                }
            }
        }

        /// <summary>
        /// The constructor is private, so instances can only be created from inside this class.
        /// </summary>
        private S110_001_ShiageMeishoMaster()
        {
            InitializeComponent();
            // Runs after InitializeComponent because the layout events and grid helpers below need
            // the named XAML elements, which do not exist until then.
            ConnectLayoutEvents();

            // Commands must be registered before the menus can route Copy, Paste and the other
            // commands to this window's handlers.
            initCommandBindings();
            
            // While the value is SCREEN.無し, no case in the deletion switches matches, so deleting
            // rows adds no space rows until a master screen is chosen.
            screenCode = (int)SCREEN.無し; // 初期化

            // コピーペースト用
            masterGridCellValueEditorHelper = new CellValueEditorUtility(this.masterGrid);
            // Each helper keeps a reference to its grid, so both grids must already be created by
            // InitializeComponent.
            referGridCellValueEditorHelper = new CellValueEditorUtility(this.referGrid);
        }

        /// <summary>
        /// 画面のボタンの文字列やメニュー名などを設定します。多言語で動的に変更する場合に使用します。
        /// </summary>
        public override void setWindowText()
        {
            // メニュー
            this.menuFile.Header = Display.MENU_FILE_F;
            this.close.Header = Display.MENU_CLOSE_C;
            // The title is replaced only for windows launched with T_INVOKE_ING; otherwise the
            // existing title stays.
            if (invokeType ==
                InvokeType.T_INVOKE_ING)
            {
                this.Title = Display.WIN_K010_001;
            }

            this.menuEdit.Header = Display.MENU_HENSHU_E;
            this.masterRefer.Header = Display.MENU_SANSHO_MASTER;
            // One chained assignment gives the ribbon item, the menu item and the context sub-menu
            // item the same caption; the following lines do the same for each edit command.
            this.cut.Header = this.menuCut.Header = this.subMenuCut.Header = Display.MENU_CUT_X;
            this.copy.Header = this.menuCopy.Header = this.subMenuCopy.Header = Display.MENU_COPY_C;
            this.paste.Header = this.menuPaste.Header = this.subMenuPaste.Header = Display.MENU_PASTE_V;
            this.insertSpace.Header = this.menuInsertSpace.Header = this.subMenuInsertSpace.Header = Display.MENU_INS_SPACE_LINE_H;
            this.insertCopy.Header = this.menuInsertCopy.Header = this.subMenuInsertCopy.Header = Display.MENU_INS_COPY_LINE_I;
            this.clear.Header = this.menuClear.Header = this.subMenuClear.Header = Display.MENU_CLEAR_K;
            this.lineDelete.Header = this.menuDelete.Header = this.subMenuDelete.Header = Display.MENU_DEL_LINE_D;
            this.menuPrint.Header = Display.MENU_PRINT_P;

            // サイドメニュー
            this.shumoku.Content = Display.BTN_SHUMOKU;             // 種目
            this.kamoku.Content = Display.BTN_KAMOKU;               // 科目
            this.bui.Content = Display.BTN_BUI;                     // 部位
            this.shukei.Content = Display.BTN_SHUKEI;               // 集計
            this.naigai.Content = Display.BTN_NAIGAI;               // 内外
            this.kubun.Content = Display.BTN_KUBUN;                 // 区分
            this.type.Content = Display.BTN_TYPE;                   // 型
            this.heya.Content = Display.BTN_HEYA;                   // 室
            this.basho.Content = Display.BTN_BASHO;                 // 場所
            this.siage.Content = Display.BTN_SHIAGE_MEISHO;         // 仕上名称
            this.kikaku.Content = Display.BTN_KIKAKU_MEISHO;        // 規格名称
            this.siagegroup.Content = Display.BTN_SHIAGE_GROUP_MEISHO; // 仕上グループ名称

            // コード名称
            this.code.Label = Display.TXT_CODE;
            this.meisho.Label = Display.TXT_MEISHO;

            // 編集サブ
            this.subCode.Label = Display.TXT_CODE;
            // The sub editor shows one code field and two name lines, upper and lower, each with
            // its own label.
            this.subMeishoJodan.Label = Display.TXT_MEISHO_UPPER;
            this.subMeishoGedan.Label = Display.TXT_MEISHO_LOWER;

            // 参照モードまたは、サーバー接続でない場合、参照モードの表示を行う
            SetSanshoString(SOLREMEX.DataObject.DObject.DObjDBConnectionInfo.IsReferenceModeClient);

        }

        /// <summary>
        /// 画面で使用するコマンドを使えるようにします。
        /// </summary>
        private void initCommandBindings()
        {
            // A binding with an Executed handler but no CanExecute handler is always enabled in
            // WPF, so Close and Print are never greyed out.
            this.CommandBindings.Add(new CommandBinding(CloseWindow, CloseExecuted));
            this.CommandBindings.Add(new CommandBinding(MasterRefer, MasterReferExecuted, CanMasterReferExecute));
            this.CommandBindings.Add(new CommandBinding(Print, PrintExecuted));

            // Left-grid edit commands. Each one shares its Executed handler with the matching
            // right-grid and top-menu command; only the CanExecute handler differs from group to
            // group.
            this.CommandBindings.Add(new CommandBinding(Copy, CommandCopyExecuted, LeftGrid_CanCopyExecute));
            this.CommandBindings.Add(new CommandBinding(Cut, CommandCutExecuted, LeftGrid_CanCutExecute));
            this.CommandBindings.Add(new CommandBinding(Paste, CommandPasteExecuted, LeftGrid_CanPasteExecute));
            this.CommandBindings.Add(new CommandBinding(InsertSpace, CommandInsertSpaceExecuted, LeftGrid_CanInsertSpaceExecute));
            this.CommandBindings.Add(new CommandBinding(InsertCopy, CommandInsertCopyExecuted, LeftGrid_CanInsertCopyExecute));
            this.CommandBindings.Add(new CommandBinding(Clear, CommandClearExecuted, LeftGrid_CanClearExecute));
            this.CommandBindings.Add(new CommandBinding(Delete, CommandDeleteExecuted, LeftGrid_CanDeleteExecute));

            // Right-grid commands use the New* command objects so they can be enabled apart from
            // the left grid while running the same Executed handlers.
            this.CommandBindings.Add(new CommandBinding(NewCopy, CommandCopyExecuted, RightGrid_CanCopyExecute));
            this.CommandBindings.Add(new CommandBinding(NewCut, CommandCutExecuted, RightGrid_CanCutExecute));
            this.CommandBindings.Add(new CommandBinding(NewPaste, CommandPasteExecuted, RightGrid_CanPasteExecute));
            this.CommandBindings.Add(new CommandBinding(NewInsertSpace, CommandInsertSpaceExecuted, RightGrid_CanInsertSpaceExecute));
            this.CommandBindings.Add(new CommandBinding(NewInsertCopy, CommandInsertCopyExecuted, RightGrid_CanInsertCopyExecute));
            this.CommandBindings.Add(new CommandBinding(NewClear, CommandClearExecuted, RightGrid_CanClearExecute));
            this.CommandBindings.Add(new CommandBinding(NewDelete, CommandDeleteExecuted, RightGrid_CanDeleteExecute));

            // Top-menu All* commands follow the same pattern, with CanExecute handlers of their
            // own.
            this.CommandBindings.Add(new CommandBinding(AllCopy, CommandCopyExecuted, TopMenu_CanCopyExecute));
            this.CommandBindings.Add(new CommandBinding(AllCut, CommandCutExecuted, TopMenu_CanCutExecute));
            this.CommandBindings.Add(new CommandBinding(AllPaste, CommandPasteExecuted, TopMenu_CanPasteExecute));
            this.CommandBindings.Add(new CommandBinding(AllInsertSpace, CommandInsertSpaceExecuted, TopMenu_CanInsertSpaceExecute));
            this.CommandBindings.Add(new CommandBinding(AllInsertCopy, CommandInsertCopyExecuted, TopMenu_CanInsertCopyExecute));
            this.CommandBindings.Add(new CommandBinding(AllClear, CommandClearExecuted, TopMenu_CanClearExecute));
            this.CommandBindings.Add(new CommandBinding(AllDelete, CommandDeleteExecuted, TopMenu_CanDeleteExecute));
        }

        /// <summary>
        /// 画面イベント：KXamRibbonWindowのActivatedイベントに連携し実行する処理を記述します。
        /// </summary>
        private void KXamRibbonWindow_Activated(object sender, EventArgs e)
        {
            // processMenu is called only for windows it launched, matching the check in the Closed
            // handler.
            if (invokeType == InvokeType.T_INVOKE_ING)
            {
                processMenu.ActivateNotification(this.Title, this);
            }
        }

        /// <summary>
        /// masterGridのDataSourceChangedイベントハンドラ。flg=falseとする
        /// </summary>
        private bool masterGridSuspendSelectionChangedEvent
        {
            // An auto-property that masterGrid_DataSourceChanged clears.
            get;
            set;
        }
        private void masterGrid_DataSourceChanged(object sender, RoutedPropertyChangedEventArgs<System.Collections.IEnumerable> e)
        {
            // Each time the grid gets a new data source the flag is cleared, so a suspension set
            // before the rebinding does not last past it.
            masterGridSuspendSelectionChangedEvent = false;
        }

        /// <summary>
        /// 画面イベント：KXamRibbonWindowのClosedイベントに連携し実行する処理を記述します。
        /// </summary>
        private void KXamRibbonWindow_Closed(object sender, EventArgs e)
        {
            // 親ウィンドウが指されている場合
            if (invokeType == InvokeType.T_INVOKE_ING)
            {
                // Sends the same Title used on activation, so the title should not change between
                // the two notifications.
                processMenu.ClosedNotification(this.Title, this);
            }
        }

        #region "削除に関するイベント"
        /// <summary>
        /// masterGridをユーザーが選択して左ボトムメニューの削除するボタンを押した場合のイベントハンドラ。
        /// </summary>
        private void masterGrid_RecordsDeleting(object sender, RecordsDeletingEventArgs e)
        {
            if (DataPresenterCommands.DeleteSelectedDataRecords.Equals(true))
            {
                e.DisplayPromptMessage = false;            // 複数選択時のメッセージボックス表示on / offフラグ
            }

            // Maps the active master to its collection and factory. For example, with screenCode
            // equal to (int)SCREEN.室, this calls addSpaceRows(udtMstHeyaNmInf,
            // makeNewUdtMstHeyaNmInf). 仕上 uses the ShiageKbn collection and タイプ uses HeyaType. Any
            // other value, including 無し, does nothing.
            switch (screenCode)
            {
                case (int)SCREEN.種目:
                    this.addSpaceRows(udtMstShumokuNmInf, makeNewUdtMstShumokuNmInf);
                    break;
                case (int)SCREEN.科目:
                    this.addSpaceRows(udtMstKamokuNmInf, makeNewUdtMstKamokuNmInf);
                    break;
                case (int)SCREEN.部位:
                    this.addSpaceRows(udtMstBuiNmInf, makeNewUdtMstBuiNmInf);
                    break;
                case (int)SCREEN.集計:
                    this.addSpaceRows(udtMstShukeiNmInf, makeNewUdtMstShukeiNmInf);
                    break;
                case (int)SCREEN.仕上:
                    this.addSpaceRows(udtMstShiageKbnNmInf, makeNewUdtMstShiageKbnNmInf);
                    break;
                case (int)SCREEN.タイプ:
                    this.addSpaceRows(udtMstHeyaTypeNmInf, makeNewUdtMstHeyaTypeNmInf);
                    break;
                case (int)SCREEN.室:
                    this.addSpaceRows(udtMstHeyaNmInf, makeNewUdtMstHeyaNmInf);
                    break;
                case (int)SCREEN.場所:
                    this.addSpaceRows(udtMstBashoNmInf, makeNewUdtMstBashoNmInf);
                    break;
                case (int)SCREEN.仕上グループ名称:
                    this.addSpaceRows(udtMstShiageMeishoGrpInf, makeNewUdtMstShiageMeishoGrpInf);
                    break;
                case (int)SCREEN.仕上明細名称:
                    this.addSpaceRows(udtMstShiageNmInf, makeNewUdtMstShiageNmInf);
                    break;
                case (int)SCREEN.規格名称:
                    this.addSpaceRows(udtMstKikakuNmInf, makeNewUdtMstKikakuNmInf);
                    break;

            }
        }

        /// <summary>
        /// 右グリッドをユーザーが選択して左ボトムメニューの削除するボタンを押した場合のイベントハンドラ
        /// </summary>
        private void referGrid_RecordsDeleting(object sender, RecordsDeletingEventArgs e)
        {
            if (DataPresenterCommands.DeleteSelectedDataRecords.Equals(true))
            {
                e.DisplayPromptMessage = false;            // 複数選択時のメッセージボックス表示on / offフラグ
            }

            // Uses exactly the same mapping as masterGrid_RecordsDeleting and works on the same
            // collections, so a change to one switch must be copied into the other.
            switch (screenCode)
            {
                case (int)SCREEN.種目:
                    this.addSpaceRows(udtMstShumokuNmInf, makeNewUdtMstShumokuNmInf);
                    break;
                case (int)SCREEN.科目:
                    this.addSpaceRows(udtMstKamokuNmInf, makeNewUdtMstKamokuNmInf);
                    break;
                case (int)SCREEN.部位:
                    this.addSpaceRows(udtMstBuiNmInf, makeNewUdtMstBuiNmInf);
                    break;
                case (int)SCREEN.集計:
                    this.addSpaceRows(udtMstShukeiNmInf, makeNewUdtMstShukeiNmInf);
                    break;
                case (int)SCREEN.仕上:
                    this.addSpaceRows(udtMstShiageKbnNmInf, makeNewUdtMstShiageKbnNmInf);
                    break;
                case (int)SCREEN.タイプ:
                    this.addSpaceRows(udtMstHeyaTypeNmInf, makeNewUdtMstHeyaTypeNmInf);
                    break;
                case (int)SCREEN.室:
                    this.addSpaceRows(udtMstHeyaNmInf, makeNewUdtMstHeyaNmInf);
                    break;
                case (int)SCREEN.場所:
                    this.addSpaceRows(udtMstBashoNmInf, makeNewUdtMstBashoNmInf);
                    break;
                case (int)SCREEN.仕上グループ名称:
                    this.addSpaceRows(udtMstShiageMeishoGrpInf, makeNewUdtMstShiageMeishoGrpInf);
                    break;
                case (int)SCREEN.仕上明細名称:
                    this.addSpaceRows(udtMstShiageNmInf, makeNewUdtMstShiageNmInf);
                    break;
                case (int)SCREEN.規格名称:
                    this.addSpaceRows(udtMstKikakuNmInf, makeNewUdtMstKikakuNmInf);
                    break;

            }
        }
        #endregion

        /// <summary>
        /// 左グリッドのセル値変更時に、エディタの値をセルへ反映します。
        /// </summary>       
        private void masterGrid_CellChanged(object sender, CellChangedEventArgs e)
        {
            // Writes the editor's current value into the record on every CellChanged event, so the
            // bound row is updated while the cell is still being edited, not only when editing
            // ends.
            e.Cell.Record.SetCellValue(e.Cell.Field, e.Editor.Value, true);
        }

        /// <summary>
        /// 右グリッドのセル値変更時に、エディタの値をセルへ反映します。
        /// </summary>       
        private void referGrid_CellChanged(object sender, CellChangedEventArgs e)
        {
            // Same handling as the left grid, so both grids update their bound rows in the same
            // way during editing.
            e.Cell.Record.SetCellValue(e.Cell.Field, e.Editor.Value, true);
        }
    }
}
