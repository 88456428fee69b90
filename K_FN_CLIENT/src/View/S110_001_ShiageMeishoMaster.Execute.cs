/*
 * Opens this master window from one of two menus and switches its lower grid as the user picks
 * rows in the upper one. Both Execute overloads build the window, take an all-lock through
 * exclusionControl, and show it only when the lock succeeds: modally for B010_001_BukenMenu,
 * modelessly for C010_001_ProcessMenu. Window_Loaded reads invokeType, which Execute sets first,
 * to build the title, and it closes the window if the master path data can't be loaded. The
 * masterGrid selection handler saves the edits of the previous kamokuCode, locks the new row's
 * code and reloads referGrid, with editing allowed according to the load result.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using IG_CLIENT_CUSTOM;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using K_FN_CLIENT.Resource;
using SOLREMEX;

using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using System.Windows.Threading;
using RALVELOR;


namespace K_FN_CLIENT.View
{
    /// <summary>
    /// S110_001_ShiageMeishoMaster.xaml の相互作用ロジック
    /// </summary>
    public partial class S110_001_ShiageMeishoMaster : KXamRibbonWindow, IReceivableFromParent
    {
        #region 定数
        /// <summary>
        /// Each command is one static instance per window type, so every open window shares these
        /// objects; what a command does depends on the command bindings attached to it.
        /// </summary>
        public static readonly RoutedCommand CloseWindow = new RoutedCommand("CloseWindow", typeof(S110_001_ShiageMeishoMaster));
        public static readonly RoutedCommand MasterRefer = new RoutedCommand("MasterRefer", typeof(S110_001_ShiageMeishoMaster));
        public static readonly RoutedCommand Print = new RoutedCommand("Print", typeof(S110_001_ShiageMeishoMaster));

        public static readonly RoutedCommand Cut = new RoutedCommand("Cut", typeof(S110_001_ShiageMeishoMaster));
        public static readonly RoutedCommand Copy = new RoutedCommand("Copy", typeof(S110_001_ShiageMeishoMaster));
        public static readonly RoutedCommand Paste = new RoutedCommand("Paste", typeof(S110_001_ShiageMeishoMaster));
        public static readonly RoutedCommand InsertSpace = new RoutedCommand("InsertSpace", typeof(S110_001_ShiageMeishoMaster));
        public static readonly RoutedCommand InsertCopy = new RoutedCommand("InsertCopy", typeof(S110_001_ShiageMeishoMaster));
        public static readonly RoutedCommand Clear = new RoutedCommand("Clear", typeof(S110_001_ShiageMeishoMaster));
        public static readonly RoutedCommand Delete = new RoutedCommand("Delete", typeof(S110_001_ShiageMeishoMaster));


        /// <summary>
        /// The plain, New-prefixed and All-prefixed sets repeat the same seven edit operations
        /// under distinct names, so each set can be bound to its own handlers.
        /// </summary>
        public static readonly RoutedCommand NewCut = new RoutedCommand("NewCut", typeof(S110_001_ShiageMeishoMaster));
        public static readonly RoutedCommand NewCopy = new RoutedCommand("NewCopy", typeof(S110_001_ShiageMeishoMaster));
        public static readonly RoutedCommand NewPaste = new RoutedCommand("NewPaste", typeof(S110_001_ShiageMeishoMaster));
        public static readonly RoutedCommand NewInsertSpace = new RoutedCommand("NewInsertSpace", typeof(S110_001_ShiageMeishoMaster));
        public static readonly RoutedCommand NewInsertCopy = new RoutedCommand("NewInsertCopy", typeof(S110_001_ShiageMeishoMaster));
        public static readonly RoutedCommand NewClear = new RoutedCommand("NewClear", typeof(S110_001_ShiageMeishoMaster));
        public static readonly RoutedCommand NewDelete = new RoutedCommand("NewDelete", typeof(S110_001_ShiageMeishoMaster));

        public static readonly RoutedCommand AllCut = new RoutedCommand("AllCut", typeof(S110_001_ShiageMeishoMaster));
        public static readonly RoutedCommand AllCopy = new RoutedCommand("AllCopy", typeof(S110_001_ShiageMeishoMaster));
        public static readonly RoutedCommand AllPaste = new RoutedCommand("AllPaste", typeof(S110_001_ShiageMeishoMaster));
        public static readonly RoutedCommand AllInsertSpace = new RoutedCommand("AllInsertSpace", typeof(S110_001_ShiageMeishoMaster));
        public static readonly RoutedCommand AllInsertCopy = new RoutedCommand("AllInsertCopy", typeof(S110_001_ShiageMeishoMaster));
        public static readonly RoutedCommand AllClear = new RoutedCommand("AllClear", typeof(S110_001_ShiageMeishoMaster));
        public static readonly RoutedCommand AllDelete = new RoutedCommand("AllDelete", typeof(S110_001_ShiageMeishoMaster));



        /// <summary>
        /// Enter and Tab are declared as routed commands like the edit operations, so they can be
        /// bound and handled through the same command mechanism.
        /// </summary>
        public static readonly RoutedCommand Enter = new RoutedCommand("Enter", typeof(S110_001_ShiageMeishoMaster));
        public static readonly RoutedCommand Tab = new RoutedCommand("Tab", typeof(S110_001_ShiageMeishoMaster));



        #endregion

        /// <summary>
        /// 仕上名称マスタボタンクリックイベント
        /// </summary>
        /// <param name="owner"></param>
        public static async void Execute(B010_001_BukenMenu owner)
        {
            // The window is built before locking because exclusionControl is an instance method;
            // if the lock fails the instance is dropped without ever being shown.
            S110_001_ShiageMeishoMaster win = new S110_001_ShiageMeishoMaster();
            bool isSuccess = await win.exclusionControl(FnCommonConstant.LOCK_KBN.ALL_LOCK);
            if (isSuccess)
            {
                // invokeType must be set before showing, because Window_Loaded uses P_INVOKE_ING
                // to decide whether to rebuild the title.
                win.invokeType = InvokeType.P_INVOKE_ING;
                win.Owner = owner;
                win.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                // ShowDialog blocks until the window closes, so this async void method completes
                // only after the dialog has been dismissed.
                win.ShowDialog();
            }
            return;
        }

        /// <summary>
        /// プロセス管理メニューから開く
        /// </summary>
        /// <param name="processMenu"></param>
        /// <returns></returns>
        public static async Task<S110_001_ShiageMeishoMaster> Execute(C010_001_ProcessMenu processMenu)
        {
            S110_001_ShiageMeishoMaster win = new S110_001_ShiageMeishoMaster();
            bool isSuccess = await win.exclusionControl(FnCommonConstant.LOCK_KBN.ALL_LOCK);
            if (isSuccess)
            {
                win.processMenu = processMenu;
                win.invokeType = InvokeType.T_INVOKE_ING;
                // In this mode the siagegroup element is hidden, and Window_Loaded keeps the
                // default title because it only rewrites it for P_INVOKE_ING.
                win.siagegroup.Visibility = Visibility.Collapsed;
                // Topmost is set only around Show, so the new window comes to the front once and
                // then behaves like a normal window.
                win.Topmost = true;
                win.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                win.Show();
                win.Topmost = false;
                // The caller receives the open window, while null at the end means the lock failed
                // and nothing was shown.
                return win;
            }

            return null;
        }

        /**
         * 初期化
         */
        private async void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // 固有マスタパス取得
            bool isSuccess = await getfixDynamicData();
            // The title is WIN_S110_001, two spaces, then COM_MEISHO_MST_DB without its first
            // DbPrefix.Length characters; with prefix "AB" and value "ABX01" the suffix is "X01".
            // This runs before isSuccess is checked.
            if (this.invokeType == InvokeType.P_INVOKE_ING) // 起動方式が通常時
            {
                this.Title = string.Concat(
                    Display.WIN_S110_001, "  ",
                    udtMstComOptionInf.COM_MEISHO_MST_DB.Substring(DObjClientUserInfo.Instance.DbPrefix.Length));
            }
            // Close does not leave the method, so the CellClickAction settings below still run
            // after the error message.
            if (false.Equals(isSuccess))
            {
                // 固有マスタパスが取得できない
                MessageBox.Show(this, Message.EZ999_001, this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                this.Close();
            }
            // 科目名称
            this.masterGrid.FieldSettings.CellClickAction = CellClickAction.SelectRecord;
            // 仕上名称
            this.referGrid.FieldSettings.CellClickAction = CellClickAction.SelectRecord;
        }



        /// <summary>
        /// Reacts to a new row in masterGrid by saving the current kamoku's edits, then locking and
        /// loading the rows for the newly chosen kamoku into referGrid.
        /// </summary>
        async private void UdtMstKamokuNmDigAR_SubDataGrid_SelectedItemsChanged(object sender, Infragistics.Windows.DataPresenter.Events.SelectedItemsChangedEventArgs e)
        {
            // Code that changes masterGrid's selection itself can set this flag to keep this
            // handler from running.
            if (this.masterGridSuspendSelectionChangedEvent)
            {
                // 明細の設定によりイベントを停止する
                return;
            }

            // Any other screenCode leaves referGrid untouched.
            if (this.screenCode == ConstantsScreenCode.S110_001_ShiageMeishoMaster_Shiage || this.screenCode == ConstantsScreenCode.S110_001_ShiageMeishoMaster_Kikaku)
            {
                // The active record can be null or a non-data record, and neither has a kamoku to
                // load.
                if (!(this.masterGrid.ActiveRecord is DataRecord record))
                {
                    return;
                }

                if (!(record.DataItem is UdtMstKamokuNmInf selectKamokuNmInf))
                {
                    return;
                }

                // Reselecting the current code does nothing; this is also where the restore below
                // ends up when it re-activates the previous row while kamokuCode still holds it.
                if (selectKamokuNmInf.KAMOKU_CD_KBN == this.kamokuCode)
                {
                    return;
                }

                // A local copy of the previous code is kept for the deferred restore lambda to
                // match against.
                int? beforeKamokuCode = null;
                if (this.kamokuCode != null)
                {
                    beforeKamokuCode = this.kamokuCode.Value;
                }

                if (this.kamokuCode != null)
                {
                    // Edits are saved only when a kamoku was already loaded, so the first
                    // selection skips straight to locking.
                    bool resultCheck = await this.saveSelectXmaDataGrid();
                    if (!resultCheck)
                    {
                        // The restore is queued on the Dispatcher so it runs after the grid
                        // finishes the current selection change; FirstOrDefault yields null when
                        // no row has that code.
                        await this.Dispatcher.BeginInvoke((Action)delegate ()
                        {
                            this.masterGrid.ActiveDataItem = this.udtMstKamokuNmInf.Where(x => x.KAMOKU_CD_KBN == beforeKamokuCode).FirstOrDefault();
                            this.masterGrid.SelectedItems.Records.Clear();
                        });
                        return;
                    }
                }

                // The lock is taken per screen code and kamoku code; if it fails referGrid is
                // hidden and made read-only so the previous rows can't be edited.
                if (!(await this.exclusionControl(FnCommonConstant.LOCK_KBN.ALL_LOCK, (FnCommonConstant.MEISHO_MASTER_KBN)this.screenCode, selectKamokuNmInf.KAMOKU_CD_KBN)))
                {
                    this.referGrid.IsEnabled = false;
                    this.referGrid.FieldSettings.AllowEdit = false;
                    this.referGrid.Visibility = Visibility.Hidden;
                    return;
                }

                // getShiageNmKikakuNm loads referGrid for the chosen code, and its result decides
                // whether those rows are editable; the grid is shown either way.
                bool hasEdit = await this.getShiageNmKikakuNm(selectKamokuNmInf.KAMOKU_CD_KBN);
                this.referGrid.IsEnabled = hasEdit;
                this.referGrid.FieldSettings.AllowEdit = hasEdit;
                this.referGrid.Visibility = Visibility.Visible;
            }

        }

    }
}
