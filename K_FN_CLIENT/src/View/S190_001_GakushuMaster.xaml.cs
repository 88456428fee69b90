/*
 * Lets users maintain a master of upper and lower finish-name pairs, each tied to a transfer
 * subject code, with a filtered grid editor. Execute takes an exclusion lock before showing the
 * window modally, and Closing releases it. Loading fills the subject combo. The first subject
 * change or search fetches the whole master from a web service into gakushuMstDisp. Disp, the
 * grid's source, holds a filtered subset of those same instances, so grid edits reach the full
 * set. Edits raise updateMstFlag, and switching subject or closing then runs dataCheck and writes
 * the full set back; truncate deletes the stored master.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using SOLRADOR.XamDataGridField;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using RALVELOR;
using BRATEFEN.Utility;
using Microsoft.VisualBasic;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// S190_001_GakushuMaster.xaml の相互作用ロジック
    /// </summary>
    public partial class S190_001_GakushuMaster : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        /// <summary>
        /// Number of empty rows addBlank appends to both collections so the user has room to type
        /// new entries; CellDeleteLineExecute also uses it as its refill threshold.
        /// </summary>
        private const int addBlankNum = 30;

        /// <summary>
        /// Combo item that was selected after the last successful filter;
        /// kamokuList_SelectionChanged reverts the combo to it when saving before a subject switch
        /// fails.
        /// </summary>
        private object previousKamoku;

        private DObjClientUserInfo clientUserInf
        {
            get;
            set;
        }

        private WsQueryBukenBase bukenInf
        {
            get;
            set;
        }

        /// <summary>
        /// Subject names for the filter combo; a leading "all" entry with a null KAMOKU_CD_KBN is
        /// inserted at load.
        /// </summary>
        private ObservableCollection<UdtMstKamokuNmInf> kamokuMeisho { get; set; }

        private IEnumerable<UdtMstGakushuInf> gakushuMst { get; set; }

        /// <summary>
        /// False until getGakushuMstInf succeeds once; until then a subject change or search
        /// fetches the master first, and afterwards it is not fetched again.
        /// </summary>
        private bool gakushuMstFlag { get; set; }

        /// <summary>
        /// Value sent as ShoriKbn: INSERT (1) goes with the full row list from updateGakushuMst,
        /// DELETE (2) goes with a null list from truncate_Click.
        /// </summary>
        private enum SHORI_KBN
        {
            INSERT = 1,
            DELETE
        }

        /// <summary>
        /// Full working set across all subjects, including rows hidden by the current filter; this
        /// list is what updateGakushuMst writes.
        /// </summary>
        private ObservableCollection<UdtMstGakushuInf> gakushuMstDisp { get; set; }

        /// <summary>
        /// Filtered rows bound to the grid; they are the same instances held in gakushuMstDisp, and
        /// dataCheck's row numbers are positions in this list plus one.
        /// </summary>
        private ObservableCollection<UdtMstGakushuInf> Disp { get; set; }

        /// <summary>
        /// Row copies captured by a whole-record copy; insert-copy inserts them, and their absence
        /// disables paste and insert-copy while records are selected.
        /// </summary>
        private IEnumerable<UdtMstGakushuInf> originMstInf { get; set; }

        /// <summary>
        /// Outcome of the save attempted while closing; when true the window calls Close again.
        /// </summary>
        private bool canClosing { get; set; }

        /// <summary>
        /// Unsaved-changes flag raised by cell edits, paste, insert-copy, clear and row delete; it
        /// is cleared only after a successful write in updateGakushuMst.
        /// </summary>
        private bool updateMstFlag { get; set; }

        #region ユーザーコントロールのイベント
        #region コマンド実行
        /// <summary>
        /// 新規行追加コマンド実行
        /// </summary>
        public static readonly RoutedCommand CellAdd = new RoutedCommand("CellAdd", typeof(S190_001_GakushuMaster));

        /// <summary>
        /// セルコピー実行
        /// </summary>
        public static readonly RoutedCommand CellCopy = new RoutedCommand("CellCopy", typeof(S190_001_GakushuMaster));

        /// <summary>
        /// セル貼付け実行
        /// </summary>
        public static readonly RoutedCommand CellPaste = new RoutedCommand("CellPaste", typeof(S190_001_GakushuMaster));

        /// <summary>
        /// 挿入(空白)実行
        /// </summary>
        public static readonly RoutedCommand CellInsertSpace = new RoutedCommand("CellInsertSpace", typeof(S190_001_GakushuMaster));

        /// <summary>
        /// 挿入(コピー)実行
        /// </summary>
        public static readonly RoutedCommand CellInsertCopy = new RoutedCommand("CellInsertCopy", typeof(S190_001_GakushuMaster));

        /// <summary>
        /// セルクリア実行
        /// </summary>
        public static readonly RoutedCommand CellClear = new RoutedCommand("CellClear", typeof(S190_001_GakushuMaster));

        /// <summary>
        /// 行削除実行
        /// </summary>
        public static readonly RoutedCommand CellDeleteLine = new RoutedCommand("CellDeleteLine", typeof(S190_001_GakushuMaster));

        #endregion
        #region 画面の起動

        /// <summary>
        /// 学種別名称マスターメンテナンス起動
        /// </summary>
        public static async void Execute(Window owner)
        {
            // The flags start false here so a window that is never shown carries no state.
            S190_001_GakushuMaster frmOrder = new S190_001_GakushuMaster()
            {
                clientUserInf = DObjClientUserInfo.Instance,
                gakushuMstFlag = false,
                updateMstFlag = false
            };

            // Requests the lock for this master under the current user name; a null result ends
            // the call without showing anything.
            var hailocking = await ExclusionUtility.ExclusionControl(FnCommonConstant.EXCUSION_KBN.GAKUSHU_MST, frmOrder.clientUserInf.SystemUserInfo.USER_NM, null, FnCommonConstant.LOCK_KBN.LOCK, null, null);
            if (hailocking == null)
            {
                return;
            }

            // LOCK1 and LOCK2 show a message naming the lock holder and do not open the window;
            // DISABLE opens nothing; every other status opens the window modally over the owner.
            switch ((FnCommonConstant.EXCUSION_STAUS)hailocking.Status.Value)
            {
                case FnCommonConstant.EXCUSION_STAUS.LOCK1:
                    MessageBox.Show(String.Format(Message.IZ999_009, hailocking.UserName), Display.WIN_S190_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    break;
                case FnCommonConstant.EXCUSION_STAUS.LOCK2:
                    MessageBox.Show(String.Format(Message.IZ999_010, hailocking.UserName), Display.WIN_S190_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    break;
                case FnCommonConstant.EXCUSION_STAUS.DISABLE:
                    break;
                default:
                    frmOrder.Owner = owner;
                    frmOrder.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                    frmOrder.ShowDialog();
                    break;
            }
        }
        #endregion

        #region ウィンドウ制御

        /// <summary>
        /// Private, so the window is created only through Execute, which handles the lock.
        /// </summary>
        private S190_001_GakushuMaster()
        {

            this.InitializeComponent();
        }

        /// <summary>
        /// 画面に表示する文字を設定
        /// </summary>
        public override void setWindowText()
        {
            this.Title = Display.WIN_S190_001;

            #region メニューヘッダー
            close.Header = Display.MENU_CLOSE;
            edit.Header = Display.MENU_HENSHU_E;
            copy.Header = Display.MENU_COPY_C;
            paste.Header = Display.MENU_PASTE_V;
            insertSpace.Header = Display.MENU_INS_SPACE_LINE_H;
            insertCopy.Header = Display.MENU_INS_COPY_LINE_I;
            clear.Header = Display.MENU_CLEAR_K;
            deleteLine.Header = Display.MENU_DEL_LINE_D;
            append.Header = Display.MENU_APPEND_LINE_R;
            truncate.Header = Display.MENU_TRUNCATE_MASTAR;
            #endregion

            #region 振替科目
            courseTransfer.Header = Display.TXT_FURIKAE_KAMOKU;
            #endregion

            #region 検索
            searchGroup.Header = Display.TXT_SEARCH;
            search.Content = Display.BTN_SEARCH;
            #endregion

            #region カラムヘッダー
            this.shiageMeishoJodan.Label = Display.TXT_SHIAGE_MEISHO_UPPER;
            this.shiageMeishoGedan.Label = Display.TXT_SHIAGE_MEISHO_LOWER;
            this.kamokuCode.Label = Display.TXT_FURIKAE_KAMOKU;
            #endregion

            #region XamDataGridContextMenu

            xamCopy.Header = Display.MENU_COPY_C;
            xamPaste.Header = Display.MENU_PASTE_V;
            xamInsertSpace.Header = Display.MENU_INS_SPACE_LINE_H;
            xamInsertCopy.Header = Display.MENU_INS_COPY_LINE_I;
            xamClear.Header = Display.MENU_CLEAR_K;
            xamDeleteLine.Header = Display.MENU_DEL_LINE_D;
            xamAppend.Header = Display.MENU_APPEND_LINE_R;
            #endregion

            SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }

        /// <summary>
        /// ウィンドウ初期処理
        /// </summary>
        private async void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            #region 科目の読み込み
            // The query carries a null BukenName and is reused later as the request body of
            // getGakushuMstInf.
            this.bukenInf = new WsQueryBukenBase()
            {
                DBConnection = this.clientUserInf.DBConnection,
                SystemUserName = this.clientUserInf.SystemUserInfo.USER_NM,
                BukenName = null
            };
            // The combo stays disabled while the subject names load, so no selection can be made
            // before the list exists.
            this.kamokuList.IsEnabled = false;

            this.kamokuMeisho = await DataLoader.GetKamokuNmInf(this.bukenInf, FnCommonConstant.MASTER_KETSUGO_KBN.TA_KETSUGO);

            // When loading fails, an error is shown and the rest of setup is skipped, leaving the
            // combo disabled and the grid unbound.
            if (this.kamokuMeisho == null)
            {
                MessageBox.Show(this, Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            else
            {
                // The "all" entry sits at index 0 with a null code; the filters treat a null
                // SelectedValue as "no subject filter".
                this.kamokuMeisho.Insert(0, new UdtMstKamokuNmInf() { KAMOKU_CD_KBN = null, KAMOKU_NM = Display.TXT_KAMOKU_ALL });
                this.kamokuList.ItemsSource = this.kamokuMeisho;
                this.kamokuList.IsEnabled = true;
            }
            #endregion

            // Both collections start empty, and addBlank then puts the same 30 blank instances
            // into each.
            this.Disp = new ObservableCollection<UdtMstGakushuInf>();
            this.gakushuMstDisp = new ObservableCollection<UdtMstGakushuInf>();

            this.addBlank();

            this.gakushuMstDataGrid.DataSource = this.Disp;

            if (!this.gakushuMstDataGrid.SettingCompleted)
            {
                this.gakushuMstDataGrid.SettingDefaultProperties();
            }
            this.gakushuMstDataGrid.RegisterCellMouseLeftButtonDownHandler();
            this.gakushuMstDataGrid.CellClickEditable = true;
            // The grid and edit menu stay off until the user picks a subject; the filter enables
            // the grid and the fetch enables the menu.
            this.gakushuMstDataGrid.IsEnabled = false;
            this.edit.IsEnabled = false;

            this.canClosing = false;
        }

        /// <summary>
        /// 空白行を追加する
        /// </summary>
        private void addBlank()
        {
            // Each blank is one instance added to both lists, so typing into it in the grid also
            // fills the row that will be saved; rows still blank are dropped later by deleteBlank.
            for (int i = 0; i < addBlankNum; i++)
            {
                var mstInfo = new UdtMstGakushuInf()
                {
                    SHIAGE_NM_JODAN = string.Empty,
                    SHIAGE_NM_GEDAN = string.Empty,
                    KAMOKU_CD_KBN = null
                };
                this.Disp.Add(mstInfo);
                this.gakushuMstDisp.Add(mstInfo);
            }
        }


        /// <summary>
        /// 振替科目の選択変更イベント
        /// </summary>
        private async void kamokuList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // If the master is loaded and has unsaved edits, it is saved first; a failed save
            // reverts the combo and keeps the current view. If the master is not loaded yet, it is
            // fetched, and a failed fetch stops here.
            if (this.gakushuMstFlag)
            {
                if (this.updateMstFlag)
                {
                    if (this.gakushuMstFlag)
                    {
                        if (await updateGakushuMst() == false)
                        {
                            this.kamokuList.SelectedCancelItem(previousKamoku);
                            return;
                        }
                    }
                }
            }
            else if (await getGakushuMstInf() == false)
            {
                return;
            }

            // Blanks and code-less rows from the previous view are removed from the full set
            // before filtering, so the 30 blanks added below do not pile up on each switch.
            this.deleteBlank(this.gakushuMstDisp);
            var search = (this.gakushuMstDisp).AsEnumerable();

            if (kamokuList.SelectedValue != null)
            {
                // The combo value is cast with "as int?", so a non-int value becomes null and
                // matches only null-coded rows.
                search = search.Where(gakushuMst => gakushuMst.KAMOKU_CD_KBN == (kamokuList.SelectedValue as int?));
            }

            if (!string.IsNullOrEmpty(keyword.Text))
            {
                // Both names and the keyword are converted to narrow (half-width) form, so the
                // full-width keyword "ＡＢ" finds a name containing "AB"; a match in either the
                // upper or the lower name keeps the row.
                search = search.Where(gakushuMst => Strings.StrConv(gakushuMst.SHIAGE_NM_JODAN, VbStrConv.Narrow, 0).Contains(Strings.StrConv(keyword.Text, VbStrConv.Narrow, 0)) || Strings.StrConv(gakushuMst.SHIAGE_NM_GEDAN, VbStrConv.Narrow, 0).Contains(Strings.StrConv(keyword.Text, VbStrConv.Narrow, 0)));
            }

            // A new Disp is built over the filtered instances, and addBlank then appends 30 fresh
            // blanks to it and to the full set.
            this.Disp = new ObservableCollection<UdtMstGakushuInf>(search);
            this.addBlank();

            this.gakushuMstDataGrid.DataSource = this.Disp;
            this.gakushuMstDataGrid.IsEnabled = true;
            // Remembered only after the view is rebuilt, so a revert always returns to the last
            // subject that was shown.
            this.previousKamoku = this.kamokuList.SelectedItem;
        }

        /// <summary>
        /// 検索ボタンクリック
        /// </summary>
        private async void search_Click(object sender, RoutedEventArgs e)
        {
            // Without any combo selection the search only shows an information message.
            if (kamokuList.SelectedIndex >= 0)
            {
                // Fetches the master on the first search. Unlike a subject change, a search with
                // pending edits only validates them; it does not save, so updateMstFlag stays set.
                if ((this.gakushuMstFlag == false && await getGakushuMstInf() == true) || this.gakushuMstFlag == true)
                {
                    if (this.updateMstFlag && !this.dataCheck())
                    {
                        return;
                    }

                    var search = this.gakushuMstDisp.AsEnumerable();

                    if (kamokuList.SelectedValue != null)
                    {
                        search = search.Where(gakushuMst => gakushuMst.KAMOKU_CD_KBN == (kamokuList.SelectedValue as int?));
                    }

                    if (!string.IsNullOrEmpty(keyword.Text))
                    {
                        search = search.Where(gakushuMst => Strings.StrConv(gakushuMst.SHIAGE_NM_JODAN, VbStrConv.Narrow, 0).Contains(Strings.StrConv(keyword.Text, VbStrConv.Narrow, 0)) || Strings.StrConv(gakushuMst.SHIAGE_NM_GEDAN, VbStrConv.Narrow, 0).Contains(Strings.StrConv(keyword.Text, VbStrConv.Narrow, 0)));
                    }

                    // 検索結果画面反映
                    this.Disp = new ObservableCollection<UdtMstGakushuInf>(search);
                    // Blanks that came through the filter are removed from Disp, and old blanks
                    // are removed from the full set, before addBlank appends a single fresh set of
                    // 30 to both.
                    this.deleteBlank(this.Disp);
                    this.deleteBlank(this.gakushuMstDisp);
                    this.addBlank();

                    this.gakushuMstDataGrid.DataSource = this.Disp;
                }
            }
            else
            {
                MessageBox.Show(this, Message.IS190_001, this.Title, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }

        /// <summary>
        /// 学種別名称マスターを取得する
        /// </summary>
        private async Task<bool> getGakushuMstInf()
        {
            var client = KHttpClient.Instance;
            // Posts the shared query to the service; any status other than 0 is reported as a load
            // failure and returns false.
            var response = await client.SendAbsoluteRequestAsync("S190_GakushuMaster.svc/GetGakushuMasterInf", this.bukenInf);
            var status = ServiceUtility.GetStatus(response);

            if (status.ToEnum<ServiceStatusConstant.S190_GET_GAKUSHU_MST_INF>() != 0)
            {
                MessageBox.Show(this, Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }

            var result = ServiceUtility.GetResponseObject<IEnumerable<UdtMstGakushuInf>>(response);

            // Replaces the full set with the server rows. Disp still holds the previous instances
            // until the caller rebuilds it from this list.
            this.gakushuMstDisp = new ObservableCollection<UdtMstGakushuInf>(result);
            this.gakushuMstFlag = true;

            this.edit.IsEnabled = true;

            return true;

        }

        /// <summary>
        /// 表示内容を削除 
        /// </summary>
        private async void truncate_Click(object sender, RoutedEventArgs e)
        {
            // Asks for confirmation; answering No leaves both the server and the grid untouched.
            MessageBoxResult res = MessageBox.Show(this, Message.QS190_002, Display.WIN_S190_001, MessageBoxButton.YesNo, MessageBoxImage.Question);
            if (res == MessageBoxResult.No) return;

            if (res == MessageBoxResult.Yes)
            {
                // DELETE is sent with a null row list; the server side decides what gets removed.
                var gakushuMst = new WsGakushuMasterInf()
                {
                    ShoriKbn = (int)SHORI_KBN.DELETE,
                    GakushuMasterInf = null,
                    DBConnection = this.clientUserInf.DBConnection
                };

                var result = await this.writeGakushuMst(gakushuMst);

                if (!result)
                {
                    MessageBox.Show(this, Message.EZ999_004, Display.WIN_S190_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

                if (result)
                {
                    // Local lists are cleared only after the server reports success, then the grid
                    // is rebound and given 30 blanks.
                    this.gakushuMst = null;
                    this.gakushuMstDisp.Clear();
                    this.Disp.Clear();

                    this.gakushuMstDataGrid.DataSource = this.Disp;
                    this.addBlank();
                }
            }
        }

        /// <summary>
        /// 学種別名称マスターを書き込む
        /// </summary>
        private async Task<bool> writeGakushuMst(WsGakushuMasterInf gakushuMst)
        {
            var client = KHttpClient.Instance;
            var response = await client.SendAbsoluteRequestAsync("S190_GakushuMaster.svc/WriteGakushuMasterInf", gakushuMst);
            var status = ServiceUtility.GetStatus(response);
            // The returned flag is the bool deserialized from the response body, and callers treat
            // false as a failed write.
            var result = ServiceUtility.GetResponseObject<bool>(response);

            return result;
        }

        /// <summary>
        /// 行コピー 
        /// </summary>
        private void CellCopyExecute(object sender, ExecutedRoutedEventArgs e)
        {
            if (this.gakushuMstDataGrid.SelectedItems.Cells.Count > 0)
            {
                // Copy commands are queued on the dispatcher, so they run after the current
                // routed-command handling finishes.
                this.Dispatcher.BeginInvoke((Action)(() => this.gakushuMstDataGrid.ExecuteCommand(DataPresenterCommands.Copy)));
            }

            if (this.gakushuMstDataGrid.SelectedItems.Records.Count > 0)
            {
                this.Dispatcher.BeginInvoke((Action)(() => this.gakushuMstDataGrid.ExecuteCommand(DataPresenterCommands.Copy)));
                // Record copies also snapshot the rows, so insert-copy can insert real row objects
                // rather than clipboard text.
                var selectedItems = this.gakushuMstDataGrid.AscSelectedItemsRecords;

                var MstInfo = selectedItems.Select(x => x.DataItem as UdtMstGakushuInf).ToList();

                // This projection is deferred, so each time CellInsertCopyExecute enumerates it,
                // new instances are built from the source rows' field values at that moment.
                this.originMstInf = MstInfo.Select(x => new UdtMstGakushuInf() { SHIAGE_NM_JODAN = x.SHIAGE_NM_JODAN, SHIAGE_NM_GEDAN = x.SHIAGE_NM_GEDAN, KAMOKU_CD_KBN = x.KAMOKU_CD_KBN });
            }
        }

        /// <summary>
        /// セル貼付可否判定
        /// </summary>
        private void CanCellPasteExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // Paste is enabled by default and is turned off when the clipboard holds no text, or
            // when whole records are selected but no record copy has been captured.
            e.CanExecute = true;

            if (string.IsNullOrEmpty(Clipboard.GetText()))
            {
                e.CanExecute = false;
            }

            if (this.gakushuMstDataGrid.SelectedItems.Records.Count > 0 && this.originMstInf == null)
            {
                e.CanExecute = false;
            }
        }
        /// <summary>
        /// セル貼付け 
        /// </summary>
        private void CellPasteExecute(object sender, ExecutedRoutedEventArgs e)
        {
            // When the active cell is being edited, three actions are queued in order: commit the
            // edit, paste, then reopen edit mode. This lets the pasted value replace the committed
            // one instead of the editor text.
            if (this.gakushuMstDataGrid.SelectedItems.DataPresenter.ActiveCell != null)
            {
                if (this.gakushuMstDataGrid.SelectedItems.DataPresenter.ActiveCell.IsInEditMode)
                {
                    this.Dispatcher.BeginInvoke((Action)(() => this.gakushuMstDataGrid.ExecuteCommand(DataPresenterCommands.EndEditModeAndCommitRecord)));
                    this.Dispatcher.BeginInvoke((Action)(() => this.gakushuMstDataGrid.ExecuteCommand(DataPresenterCommands.Paste)));
                    this.Dispatcher.BeginInvoke((Action)(() => this.gakushuMstDataGrid.ExecuteCommand(DataPresenterCommands.StartEditMode)));
                }
                else
                {
                    this.Dispatcher.BeginInvoke((Action)(() => this.gakushuMstDataGrid.ExecuteCommand(DataPresenterCommands.Paste)));
                }
            }
            else
            {
                // With no active cell, pasting happens only onto selected whole records.
                if (this.gakushuMstDataGrid.SelectedItems.Records.Count > 0)
                {
                    this.Dispatcher.BeginInvoke((Action)(() => this.gakushuMstDataGrid.ExecuteCommand(DataPresenterCommands.Paste)));
                }
            }
            // The data is marked dirty even if nothing was actually pasted.
            this.updateMstFlag = true;
        }

        /// <summary>
        /// 挿入(空白)可否判定
        /// </summary>
        private void CanCellInsertSpaceExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            if (this.gakushuMstDataGrid.SelectedItems.Records.Count == 0)
            {
                e.CanExecute = false;
                return;
            }

            e.CanExecute = true;
        }

        /// <summary>
        /// 挿入(空白) 
        /// </summary>
        private void CellInsertSpaceExecute(object sender, ExecutedRoutedEventArgs e)
        {
            // The first selected record's DataItemIndex is its position in Disp, the grid's
            // source. One blank row is inserted there for each selected record.
            var selectedItems = from DataRecord x in this.gakushuMstDataGrid.SelectedItems.Records select x;

            var DataItemList = selectedItems.ToList();

            var index = DataItemList[0].DataItemIndex;

            for (int i = 0; i < DataItemList.Count; i++)
            {
                var mstInfo = new UdtMstGakushuInf()
                {
                    SHIAGE_NM_JODAN = string.Empty,
                    SHIAGE_NM_GEDAN = string.Empty,
                    KAMOKU_CD_KBN = null
                };
                this.Disp.Insert(index, mstInfo);
                // After the insert, the row that was at index has moved to index + 1; the blank
                // goes before that row's position in the full set, so both lists keep the same
                // order. For example, with two records selected at Disp index 4 and that row at
                // full-set position 10, the blanks land at Disp 4 and 5 and at full-set positions
                // 10 and 11.
                var disp = this.gakushuMstDisp.IndexOf(this.Disp[index + 1]);
                this.gakushuMstDisp.Insert(disp, mstInfo);

                index++;
            }

            for (int i = 0; i < DataItemList.Count; i++)
            {
                // Moves the active record up once per inserted row, queued behind the inserts.
                this.Dispatcher.BeginInvoke((Action)(() => this.gakushuMstDataGrid.ExecuteCommand(DataPresenterCommands.RecordAbove)));
            }
        }

        /// <summary>
        /// 挿入(コピー)可否判定
        /// </summary>
        private void CanCellInsertCopyExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // Enabled only when whole records are selected and a record copy has been captured.
            e.CanExecute = false;

            if (this.gakushuMstDataGrid.SelectedItems.Records.Count > 0 && this.originMstInf == null)
            {
                e.CanExecute = false;
                return;
            }

            if (this.gakushuMstDataGrid.SelectedItems.Records.Count > 0)
            {
                e.CanExecute = true;
            }
        }

        /// <summary>
        /// 挿入(コピー) 
        /// </summary>
        private void CellInsertCopyExecute(object sender, ExecutedRoutedEventArgs e)
        {
            var selectedItems = from DataRecord x in this.gakushuMstDataGrid.SelectedItems.Records select x;

            var DataItemList = selectedItems.ToList();

            int Index = DataItemList[0].DataItemIndex;

            // Finds the first selected row's position in the full set by Equals, so the copies can
            // go before it there too.
            int disp = this.gakushuMstDisp.Where(x => x.Equals(this.Disp[Index])).Select(x =>
            {
                return this.gakushuMstDisp.IndexOf(x);
            }).First();

            // Each enumeration yields a new instance, and that same instance goes into both lists
            // at advancing positions, so the copies keep their copied order just above the
            // selected row.
            foreach (var originMst in this.originMstInf)
            {
                this.Disp.Insert(Index, originMst);
                Index++;

                this.gakushuMstDisp.Insert(disp, originMst);
                disp++;

            }

            for (int i = 0; i < DataItemList.Count; i++)
            {
                this.Dispatcher.BeginInvoke((Action)(() => this.gakushuMstDataGrid.ExecuteCommand(DataPresenterCommands.RecordAbove)));

            }

            this.updateMstFlag = true;

        }

        /// <summary>
        /// セルクリア可否判定
        /// </summary>
        private void CanCellClearExecute(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            // Clear is available for a cell selection or an active cell.
            e.CanExecute = false;

            if (this.gakushuMstDataGrid.SelectedItems.Cells.Count > 0 || this.gakushuMstDataGrid.ActiveCell != null)
            {
                e.CanExecute = true;
            }
        }

        /// <summary>
        /// セルクリア 
        /// </summary>
        private void CellClearExecute(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // Cell contents are cleared only when no whole record is selected; the dirty flag is
            // still set either way.
            if (this.gakushuMstDataGrid.SelectedItems.Records.Count == 0)
            {
                this.Dispatcher.BeginInvoke((Action)(() => this.gakushuMstDataGrid.ExecuteCommand(DataPresenterCommands.ClearCellContents)));
            }

            this.updateMstFlag = true;
        }

        /// <summary>
        /// 行削除可否判定
        /// </summary>
        private void CanCellDeleteLineExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            if (this.gakushuMstDataGrid.SelectedItems.Records.Count == 0)
            {
                e.CanExecute = false;
                return;
            }

            e.CanExecute = true;
        }

        /// <summary>
        /// 行削除 
        /// </summary>
        private void CellDeleteLineExecute(object sender, ExecutedRoutedEventArgs e)
        {
            // Asks for confirmation; No cancels the delete.
            MessageBoxResult res = MessageBox.Show(this, Message.QS190_005, Display.WIN_S190_001, MessageBoxButton.YesNo, MessageBoxImage.Question);

            if (res == MessageBoxResult.No) return;

            var selectedItems = from DataRecord x in this.gakushuMstDataGrid.SelectedItems.Records select x;

            // The selected records' bound objects are removed from both lists, including rows
            // hidden by the filter.
            var MstInfo = selectedItems.Select(x => x.DataItem as UdtMstGakushuInf).ToList();

            foreach (var Mst in MstInfo)
            {
                this.gakushuMstDisp.Remove(Mst);
                this.Disp.Remove(Mst);
            }

            // Refills when 30 or fewer rows remain; for example, deleting 6 of 35 leaves 29, and
            // adding 30 gives 59.
            if (this.Disp.Count <= addBlankNum)
            {
                addBlank();
            }

            this.updateMstFlag = true;
        }

        /// <summary>
        /// 行追加
        /// </summary>
        private void CellAddExecute(object sender, ExecutedRoutedEventArgs e)
        {
            addBlank();
        }

        /// <summary>
        /// 閉じるボタンクリック
        /// </summary>
        private void close_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 学種別名称マスター情報を更新する
        /// </summary>
        private async Task<bool> updateGakushuMst()
        {
            // Returns false without writing when nothing has changed.
            if (this.updateMstFlag)
            {
                // Validation failure shows its own message and writes nothing.
                if (!dataCheck())
                {
                    return false;
                }

                // The window is disabled during the write, and the finally block re-enables it
                // even when returning early or throwing.
                this.IsEnabled = false;

                try
                {
                    // Drops empty rows from both lists before sending. In Disp, dataCheck has
                    // already rejected named rows with a null or zero code, so only nameless rows
                    // are dropped there.
                    this.deleteBlank(this.Disp);

                    this.deleteBlank(this.gakushuMstDisp);

                    // The whole full set, not just the visible subset, is sent as an INSERT.
                    var updateGakushuMst = new WsGakushuMasterInf()
                    {
                        ShoriKbn = (int)SHORI_KBN.INSERT,
                        GakushuMasterInf = this.gakushuMstDisp.ToList(),
                        DBConnection = this.clientUserInf.DBConnection
                    };

                    var result = await this.writeGakushuMst(updateGakushuMst);

                    if (!result)
                    {
                        MessageBox.Show(this, Message.EZ999_004, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        return false;
                    }

                    // The dirty flag is cleared only on success, so a failed write keeps the edits
                    // pending.
                    this.updateMstFlag = false;

                    return true;
                }
                finally
                {
                    this.IsEnabled = true;
                }

            }

            return false;
        }

        /// <summary>
        /// 空白削除
        /// </summary>
        void deleteBlank(ObservableCollection<UdtMstGakushuInf> del)
        {
            // Removes a row when both names are empty, or when its code is null or 0. The matches
            // are collected with ToList first, because removing items while enumerating the
            // collection would throw.
            var red = del.Where(x => (string.IsNullOrEmpty(x.SHIAGE_NM_JODAN) && string.IsNullOrEmpty(x.SHIAGE_NM_GEDAN)) || x.KAMOKU_CD_KBN == null || x.KAMOKU_CD_KBN == 0)
                          .ToList();
            foreach (var delrack in red)
            {
                del.Remove(delrack);
            }
        }

        /// <summary>
        /// 行削除時に表示されるメッセージを非表示にする
        /// </summary>
        private void gakushuMstDataGrid_RecordsDeleting(object sender, RecordsDeletingEventArgs e)
        {
            // Turns off the grid's own delete confirmation.
            e.DisplayPromptMessage = false;
        }

        /// <summary>
        /// 画面閉じる前
        /// </summary>
        private async void KXamRibbonWindow_Closing(object sender, CancelEventArgs e)
        {
            // With no recorded edits, a cell still in edit mode may hold a typed value that has
            // not been committed; committing it and comparing it with the old value decides
            // whether a save is needed.
            if (!this.updateMstFlag)
            {
                Cell cell = this.gakushuMstDataGrid.ActiveCell;
                if (cell != null && cell.IsInEditMode)
                {
                    // 値に変更があったかを判定。
                    object previousValue = cell.Value;
                    // If the edit cannot be committed, the close is cancelled and the user stays
                    // in the cell.
                    if (!cell.EndEditMode())
                    {
                        e.Cancel = true;
                        return;
                    }

                    // A change is a switch between null and non-null, or a different ToString
                    // text. For example, "A" to "A" is unchanged, while null to "B" or "A" to "B"
                    // is a change.
                    if ((previousValue != null && cell.Value == null) ||
                        (previousValue == null && cell.Value != null) ||
                        (previousValue != null && cell.Value != null && previousValue.ToString() != cell.Value.ToString()))
                    {
                        updateMstFlag = true;
                    }
                }
            }

            if (this.updateMstFlag)
            {
                // The close is cancelled right away, because the handler cannot hold the window
                // open across the await. After a successful save Close is called again; that
                // second pass finds no pending edits and reaches the unlock. After a failed save
                // the window stays open.
                e.Cancel = true;

                this.canClosing = await this.updateGakushuMst();
                if (this.canClosing)
                {
                    this.Close();
                }

                return;
            }

            // Releases the lock taken in Execute; this is reached only on a close that was not
            // held back for saving.
            var hailocking = await ExclusionUtility.ExclusionControl(FnCommonConstant.EXCUSION_KBN.GAKUSHU_MST, this.clientUserInf.SystemUserInfo.USER_NM, null, FnCommonConstant.LOCK_KBN.UNLOCK, null, null);
        }

        /// <summary>
        /// 学種別名称マスターのデータをチェックする
        /// </summary>
        private bool dataCheck()
        {
            try
            {
                // First throws when no row matches, and the empty catch turns that into
                // "continue". A message therefore means a named row with a null code was found,
                // reported by its 1-based position in Disp.
                UdtMstGakushuInf first = this.Disp.First(x => (!string.IsNullOrEmpty(x.SHIAGE_NM_JODAN) || !string.IsNullOrEmpty(x.SHIAGE_NM_GEDAN)) && x.KAMOKU_CD_KBN == null);
                int index = this.Disp.IndexOf(first);

                MessageBox.Show(this, string.Format(Message.ES190_003, (index + 1)), this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }
            catch (Exception) { }

            try
            {
                // The same check for named rows whose code is 0.
                UdtMstGakushuInf first = this.Disp.First(x => (!string.IsNullOrEmpty(x.SHIAGE_NM_JODAN) || !string.IsNullOrEmpty(x.SHIAGE_NM_GEDAN)) && x.KAMOKU_CD_KBN == 0);
                int index = this.Disp.IndexOf(first);

                MessageBox.Show(this, string.Format(Message.ES190_007, (index + 1)), this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }
            catch (Exception) { }

            // Named rows are grouped by their narrow-converted names, so "ＡＢ" and "AB" count as
            // the same pair.
            var dispRep = from result in this.Disp
                          where !string.IsNullOrEmpty(result.SHIAGE_NM_JODAN) || !string.IsNullOrEmpty(result.SHIAGE_NM_GEDAN)
                          group result by new
                          {
                              SHIAGE_NM_JODAN = Strings.StrConv(result.SHIAGE_NM_JODAN, VbStrConv.Narrow, 0),
                              SHIAGE_NM_GEDAN = Strings.StrConv(result.SHIAGE_NM_GEDAN, VbStrConv.Narrow, 0)
                          } into grouped
                          select new
                          {
                              grouped.Key.SHIAGE_NM_JODAN,
                              grouped.Key.SHIAGE_NM_GEDAN,
                              count = grouped.Count()
                          };

            foreach (var disp in dispRep)
            {
                if (disp.count > 1)
                {
                    int before = 0;

                    // For each duplicated pair, Disp is scanned to report the first two matching
                    // 1-based positions; for matches at indexes 2 and 6 the message shows 3 and 7.
                    for (int i = 0; i < this.Disp.Count; i++)
                    {
                        if ((Strings.StrConv(this.Disp[i].SHIAGE_NM_JODAN, VbStrConv.Narrow, 0) == Strings.StrConv(disp.SHIAGE_NM_JODAN, VbStrConv.Narrow, 0))
                            && (Strings.StrConv(this.Disp[i].SHIAGE_NM_GEDAN, VbStrConv.Narrow, 0) == Strings.StrConv(disp.SHIAGE_NM_GEDAN, VbStrConv.Narrow, 0)))
                        {

                            if (before == 0)
                            {
                                before = i + 1;
                            }
                            else
                            {
                                MessageBox.Show(string.Format(Message.ES190_004, before, (i + 1)), this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                                return false;
                            }
                        }
                    }
                }
            }

            // Each named visible row is also compared with every other row in the full set, which
            // catches duplicates hidden by the current filter and reports the code of the
            // conflicting row.
            for (int i = 0; i < this.Disp.Count; i++)
            {
                if (!string.IsNullOrEmpty(this.Disp[i].SHIAGE_NM_JODAN) || !string.IsNullOrEmpty(this.Disp[i].SHIAGE_NM_GEDAN))
                {
                    foreach (var kameMstInf in this.gakushuMstDisp)
                    {
                        if ((Strings.StrConv(this.Disp[i].SHIAGE_NM_JODAN, VbStrConv.Narrow, 0) == Strings.StrConv(kameMstInf.SHIAGE_NM_JODAN, VbStrConv.Narrow, 0)
                            && Strings.StrConv(this.Disp[i].SHIAGE_NM_GEDAN, VbStrConv.Narrow, 0) == Strings.StrConv(kameMstInf.SHIAGE_NM_GEDAN, VbStrConv.Narrow, 0) && !(this.Disp[i].Equals(kameMstInf))))
                        {
                            MessageBox.Show(this, string.Format(Message.ES190_006, (i + 1), kameMstInf.KAMOKU_CD_KBN), Display.WIN_S190_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// セル値変更時
        /// </summary>
        private void gakushuMstDataGrid_CellChanged(object sender, CellChangedEventArgs e)
        {
            // Writes the editor's value into the record as it changes, so the bound object is
            // current before any save or filter, and marks the data dirty.
            e.Cell.Record.SetCellValue(e.Cell.Field, e.Editor.Value, true);
            this.updateMstFlag = true;
        }

        #region エラー発生回避
        /// <summary>
        /// 表示されているパネルの領域より大きい範囲をコピー(全選択含む)実行時のエラーを抑止
        /// </summary>
        private void xam_ClipboardOperationError(object sender, ClipboardOperationErrorEventArgs e)
        {
            // Hides the grid's error message for failed clipboard operations.
            e.DisplayErrorMessage = false;
        }
        #endregion

        #endregion

        #endregion
    }
}
