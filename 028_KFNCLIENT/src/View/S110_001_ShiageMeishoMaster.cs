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
            get { return CopyAndPasteUtility.LoadClipboard<UdtMstKikakuNmInf>(this.GetType()); }
            set { CopyAndPasteUtility.SaveClipboard<UdtMstKikakuNmInf>(this.GetType(), value); }
        }

        private bool hasCopyUdtMstKikakuNmInf
        {
            get { return CopyAndPasteUtility.HasClipboardDataObjectData(this.GetType(), typeof(UdtMstKikakuNmInf)); }
        }

        private IEnumerable<UdtMstShiageMeishoGrpInf> copyUdtMstShiageMeishoGrpInf
        {
            get { return CopyAndPasteUtility.LoadClipboard<UdtMstShiageMeishoGrpInf>(this.GetType()); }
            set { CopyAndPasteUtility.SaveClipboard<UdtMstShiageMeishoGrpInf>(this.GetType(), value); }
        }

        private bool hasCopyUdtMstShiageMeishoGrpInf
        {
            get { return CopyAndPasteUtility.HasClipboardDataObjectData(this.GetType(), typeof(UdtMstShiageMeishoGrpInf)); }
        }

        private bool updateMasterFlg
        {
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
                if (_canClosing != value)
                {
                    _canClosing = value;
                }
            }
        }

        /// <summary>
        /// 仕上名称マスタの実行を行います。
        /// </summary>
        /// <param name="owner">親ウィンドウ</param>
        public static async void Execute(B010_001_BukenMenu owner)
        {
            if (owner.invokeType == (int)K_FN_Common.Common.DefineBodyKind.ParentFormType.FORM_TYPE_BUKENMENU)
            {
                owner.childwin1 = new S110_001_ShiageMeishoMaster();

                owner.childwin1.Owner = owner;
                owner.childwin1.openMode = OpenMode.MultiOpen;  
            }
            else
            {
                owner.childwin1 = new S110_001_ShiageMeishoMaster();

                owner.childwin1.Owner = owner;
                owner.childwin1.openMode = OpenMode.SingleOpen;
            }

            owner.childwin1.Id = typeof(S110_001_ShiageMeishoMaster).Name;
            owner.childwin1.parent = owner;
            owner.childwin1.invokeType = owner.invokeType;

            if (owner.invokeType == (int)K_FN_Common.Common.DefineBodyKind.ParentFormType.FORM_TYPE_BUKENMENU)
            {
                owner.childwin1.Show();
            }
            else
            {
                var processMenu = new C010_001_ProcessMenu(owner.childwin1);
                await processMenu.ShowDialogAsync();
            }
        }

        /// <summary>
        /// 仕上名称マスタの実行を行います。
        /// </summary>
        /// <param name="processMenu">親ウィンドウ</param>
        public static async Task<S110_001_ShiageMeishoMaster> Execute(C010_001_ProcessMenu processMenu)
        {
            var child = new S110_001_ShiageMeishoMaster();

            child.Owner = processMenu.Owner;
            child.openMode = OpenMode.SingleOpen;
            child.Id = typeof(S110_001_ShiageMeishoMaster).Name;
            child.parent = processMenu;
            child.invokeType = processMenu.Owner.invokeType;

            await processMenu.ShowDialogAsync(child);

            return child;
        }

        private S110_001_ShiageMeishoMaster()
        {
            InitializeComponent();
            ConnectLayoutEvents();

            initCommandBindings();
            
            screenCode = (int)SCREEN.無し; // 初期化

            // コピーペースト用
            masterGridCellValueEditorHelper = new CellValueEditorUtility(this.masterGrid);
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
            if (invokeType ==
                (int)K_FN_Common.Common.DefineBodyKind.ParentFormType.FORM_TYPE_BUKENMENU_EXTERNAL_CREATOR)
            {
                this.Title = Display.WIN_K010_001;
            }

            this.menuEdit.Header = Display.MENU_HENSHU_E;
            this.masterRefer.Header = Display.MENU_SANSHO_MASTER;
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
            this.CommandBindings.Add(new CommandBinding(CloseWindow, CloseExecuted));
            this.CommandBindings.Add(new CommandBinding(MasterRefer, MasterReferExecuted, CanMasterReferExecute));
            this.CommandBindings.Add(new CommandBinding(Print, PrintExecuted));

            this.CommandBindings.Add(new CommandBinding(Copy, CommandCopyExecuted, LeftGrid_CanCopyExecute));
            this.CommandBindings.Add(new CommandBinding(Cut, CommandCutExecuted, LeftGrid_CanCutExecute));
            this.CommandBindings.Add(new CommandBinding(Paste, CommandPasteExecuted, LeftGrid_CanPasteExecute));
            this.CommandBindings.Add(new CommandBinding(InsertSpace, CommandInsertSpaceExecuted, LeftGrid_CanInsertSpaceExecute));
            this.CommandBindings.Add(new CommandBinding(InsertCopy, CommandInsertCopyExecuted, LeftGrid_CanInsertCopyExecute));
            this.CommandBindings.Add(new CommandBinding(Clear, CommandClearExecuted, LeftGrid_CanClearExecute));
            this.CommandBindings.Add(new CommandBinding(Delete, CommandDeleteExecuted, LeftGrid_CanDeleteExecute));

            this.CommandBindings.Add(new CommandBinding(NewCopy, CommandCopyExecuted, RightGrid_CanCopyExecute));
            this.CommandBindings.Add(new CommandBinding(NewCut, CommandCutExecuted, RightGrid_CanCutExecute));
            this.CommandBindings.Add(new CommandBinding(NewPaste, CommandPasteExecuted, RightGrid_CanPasteExecute));
            this.CommandBindings.Add(new CommandBinding(NewInsertSpace, CommandInsertSpaceExecuted, RightGrid_CanInsertSpaceExecute));
            this.CommandBindings.Add(new CommandBinding(NewInsertCopy, CommandInsertCopyExecuted, RightGrid_CanInsertCopyExecute));
            this.CommandBindings.Add(new CommandBinding(NewClear, CommandClearExecuted, RightGrid_CanClearExecute));
            this.CommandBindings.Add(new CommandBinding(NewDelete, CommandDeleteExecuted, RightGrid_CanDeleteExecute));

            this.CommandBindings.Add(new CommandBinding(AllCopy, CommandCopyExecuted, TopMenu_CanCopyExecute));
            this.CommandBindings.Add(new CommandBinding(AllCut, CommandCutExecuted, TopMenu_CanCutExecute));
            this.CommandBindings.Add(new CommandBinding(AllPaste, CommandPasteExecuted, TopMenu_CanPasteExecute));
            this.CommandBindings.Add(new CommandBinding(AllInsertSpace, CommandInsertSpaceExecuted, TopMenu_CanInsertSpaceExecute));
            this.CommandBindings.Add(new CommandBinding(AllInsertCopy, CommandInsertCopyExecuted, TopMenu_CanInsertCopyExecute));
            this.CommandBindings.Add(new CommandBinding(AllClear, CommandClearExecuted, TopMenu_CanClearExecute));
            this.CommandBindings.Add(new CommandBinding(AllDelete, CommandDeleteExecuted, TopMenu_CanDeleteExecute));
        }

        /// <summary>
        /// 画面イベント：KXamRibbonWindowのLoadedイベントに連携し実行する処理を記述します。
        /// </summary>
        private async void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {

            try
            {
                // 呼び出し元で設定した親子関係を解消します。
                this.Owner = null;
                
                
                using (var msg = new PleaseWaitMsgUtility())
                {
                    msg.MessageLabelText = "";
                    msg.MessagePleaseComplete = Display.S110_MSG_PLEASE_COMPLETE;
                    msg.MessageRequest = Msg.Display.S110_MSG_NOW_LOADING;
                    msg.Instruction = Msg.Display.S110_MSG_INSTRUCTION;

                    var workItems = new List<Task>();

                    // アニメーション表示を開始する
                    msg.Show();

                    workItems.Add(Task.Factory.StartNew(() =>
                                {
                                    searchlDB();      // DB参照
                                }));


                    // DB参照の終了を待つ
                    await Task.WhenAll(workItems);

                    // アニメーション表示を終了する
                    msg.Dispose();
                }

                referGrid.DataSourceChanged += referGrid_DataSourceChanged;
            }
            catch (Exception ex)
            {
                var rsCode = Functions.ShowMSG(ex, true, BaseLogic.MSG_PATTERN_1, this.Id);

                if (rsCode == DbConnectUtility.MsgboxResultFailure)
                {
                    this.IsEnabled = false; // 画面操作を閉じるを除き操作不可
                    return;
                }
                if (rsCode == DbConnectUtility.MsgboxResultClose)
                {
                    this.Close();
                    return;
                }
                if (rsCode == DbConnectUtility.MsgboxResultReTry)
                {
                    this.Close();
                    return;
                }
            }
        }

        /// <summary>
        /// 画面イベント：KXamRibbonWindowのActivatedイベントに連携し実行する処理を記述します。
        /// </summary>
        private void KXamRibbonWindow_Activated(object sender, EventArgs e)
        {
            if (invokeType == (int)K_FN_Common.Common.DefineBodyKind.ParentFormType.FORM_TYPE_BUKENMENU_EXTERNAL_CREATOR)
            {
                processMenu.ActivateNotification(this.Title, this);
            }
        }

        /// <summary>
        /// masterGridのDataSourceChangedイベントハンドラ。flg=falseとする
        /// </summary>
        private bool masterGridSuspendSelectionChangedEvent
        {
            get;
            set;
        }
        private void masterGrid_DataSourceChanged(object sender, RoutedPropertyChangedEventArgs<System.Collections.IEnumerable> e)
        {
            masterGridSuspendSelectionChangedEvent = false;
        }

        /// <summary>
        /// SelectItemChangedイベントの実装
        /// </summary>
        private async void SelectedItemsChanged_Click(object sender, SelectedItemsChangedEventArgs e)
        {
            try
            {
                if (masterGrid.ActiveCell == null)
                {
                    return;
                }

                if (masterGrid.ActiveRecord is DataRecord)
                {
                    tblAllCode.DataSource = null;
                    tblSetCode.DataSource = null;
                    tblEdit.DataSource = null;
                    referGrid.DataSource = null;

                    DataRecord record = masterGrid.ActiveRecord as DataRecord;

                    display();      // 表示項目から表示処理を実行する

                    searchSubWindowData();  // 参照データ

                    return;
                }
            }
            catch (Exception ec)
            {
                var rsCode = Functions.ShowMSG(ec, true, BaseLogic.MSG_PATTERN_1, this.Id);

                if (rsCode == DbConnectUtility.MsgboxResultFailure)
                {
                    this.IsEnabled = false; // 画面操作を閉じるを除き操作不可
                    return;
                }
                if (rsCode == DbConnectUtility.MsgboxResultClose)
                {
                    this.Close();
                    return;
                }
                if (rsCode == DbConnectUtility.MsgboxResultReTry)
                {
                    this.Close();
                    return;
                }
            }

        }

        /// <summary>
        /// ボタンのクリックイベントの実装
        /// </summary>
        private async void button_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // 追加ボタンが押下される前にタブが変わっている場合は処理を行わない(表示と内部処理が一致しない)
                if (!this.masterGrid.IsVisible)
                {
                    return;
                }

                using (var msg = new PleaseWaitMsgUtility())
                {
                    msg.MessageLabelText = "";
                    msg.MessagePleaseComplete = Display.S110_MSG_PLEASE_COMPLETE;
                    msg.MessageRequest = Display.S110_MSG_NOW_ADDING_DATA;
                    msg.Instruction = Display.S110_MSG_INSTRUCTION;

                    var workItems = new List<Task>();

                    // アニメーション表示を開始する
                    msg.Show();

                    workItems.Add(Task.Factory.StartNew(() =>
                        {
                            addlDB();       // データベース操作
                            searchlDB();    // データベース参照
                        }));
                    
                    // UIスレッド以外でデータを操作する場合は、
                    // データバインドが行われているコントロールリソースのバックスレッドから確保してアクセスする
                    Dispatcher.Invoke((Action)(() =>
                    {
                        if (null == masterGrid.DataSource)
                        {
                            masterGrid.DataSource = udtMstShumokuNmInf;
                        }

                        if (null == referGrid.DataSource)
                        {
                            referGrid.DataSource = udtMstAllUchiwakeInf;
                        }
                    }));

                    masterGridSuspendSelectionChangedEvent = false;

                    workItems.Add(Task.Factory.StartNew(() =>
                        masterGrid.InvokeOnUI(()=>
                        {
                            // マスタグリッドの一行目をアクティブにして画面更新
                            masterGridSetActiveRecord(masterGrid.Records.First());
                        })
                    ));

                    // DB操作（add/searchDB）の終了を待つ
                    await Task.WhenAll(workItems);

                    // アニメーション表示を終了する
                    msg.Dispose();
                }
            }
            catch (Exception ec)
            {
                var rsCode = Functions.ShowMSG(ec, true, BaseLogic.MSG_PATTERN_1, this.Id);

                if (rsCode == DbConnectUtility.MsgboxResultFailure)
                {
                    this.IsEnabled = false; // 画面操作を閉じるを除き操作不可
                    return;
                }
                if (rsCode == DbConnectUtility.MsgboxResultClose)
                {
                    this.Close();
                    return;
                }
                if (rsCode == DbConnectUtility.MsgboxResultReTry)
                {
                    this.Close();
                    return;
                }
            }
        }

        /// <summary>
        /// 画面イベント：KXamRibbonWindowのClosedイベントに連携し実行する処理を記述します。
        /// </summary>
        private void KXamRibbonWindow_Closed(object sender, EventArgs e)
        {
            // 親ウィンドウが指されている場合
            if (invokeType == (int)K_FN_Common.Common.DefineBodyKind.ParentFormType.FORM_TYPE_BUKENMENU_EXTERNAL_CREATOR)
            {
                processMenu.ClosedNotification(this.Title, this);
            }
        }

        /// <summary>
        /// 画面イベント：KXamRibbonWindowのClosingイベントを受けて、画面制御を行います
        /// </summary>
        private async void KXamRibbonWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                using (var msg = new PleaseWaitMsgUtility())
                {
                    msg.MessageLabelText = "";
                    msg.MessagePleaseComplete = Display.S110_MSG_PLEASE_COMPLETE;
                    msg.MessageRequest = Display.S110_MSG_NOW_UPDATING_DATA;
                    msg.Instruction = Display.S110_MSG_INSTRUCTION;

                    var workItems = new List<Task>();

                    // アニメーション表示を開始する
                    msg.Show();

                    workItems.Add(Task.Factory.StartNew(() => { canClosing = true; return canClosing; }));
                    workItems.Add(Task.Factory.StartNew(() =>
                        this.Dispatcher.Invoke(() => { canClosing = onWindowClosing().Result; return canClosing; })));

                    // 終了処理を実施する
                    workItems.Add(Task.Factory.StartNew(() => { commit(); return true; }));

                    // DB操作（commitDB）の終了を待つ
                    await Task.WhenAll(workItems);

                    // アニメーション表示を終了する
                    msg.Dispose();
                }

                if (!canClosing)
                {
                    e.Cancel = true; // キャンセル
                    return;
                }
            }
            catch (Exception ec)
            {
                var rsCode = Functions.ShowMSG(ec, true, BaseLogic.MSG_PATTERN_1, this.Id);

                if (rsCode == DbConnectUtility.MsgboxResultFailure)
                {
                    this.IsEnabled = false; // 画面操作を閉じるを除き操作不可
                    e.Cancel = true; // キャンセル
                    return;
                }
                if (rsCode == DbConnectUtility.MsgboxResultClose)
                {
                    this.Close();
                    return;
                }
                if (rsCode == DbConnectUtility.MsgboxResultReTry)
                {
                    this.Close();
                    return;
                }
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
            e.Cell.Record.SetCellValue(e.Cell.Field, e.Editor.Value, true);
        }

        /// <summary>
        /// 右グリッドのセル値変更時に、エディタの値をセルへ反映します。
        /// </summary>       
        private void referGrid_CellChanged(object sender, CellChangedEventArgs e)
        {
            e.Cell.Record.SetCellValue(e.Cell.Field, e.Editor.Value, true);
        }
    }
}
