/*
 * A modal dialog lists the given records in a grid with check boxes and lets the user pick records
 * and a target folder, then hands the checked records to BukenUtility.BukenOperation. Execute
 * creates the window, stores the parent menu, a copy of the record list and the mode, and shows it
 * modally. The Loaded handler fills the grid and copies the parent grid's sort order, then checks
 * and activates the record that is active in the parent. In CAD出力 mode each checked record is
 * first sent to the DBHosei service, and the confirmation prompt is skipped.
 */
#region using
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using IG_CLIENT_CUSTOM;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using BRATEFEN.Utility;
using ZENRARIA.Utility;
using SOLREMEX.DataObject.WebService;
using System.Windows.Forms;
using static SOLREMEX.Constant.ServiceStatusConstant;
using SOLREMEX.DataObject.ViewModel;
#endregion

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// B118_001_AshukuHozonBuken.xaml の相互作用ロジック
    /// </summary>
    public partial class B118_001_AshukuHozonBuken : KXamRibbonWindow
    {
        // 一括圧縮保存系Command
        public static readonly RoutedCommand CompressionSaveBuken = new RoutedCommand("CompressionSaveBuken", typeof(B118_001_AshukuHozonBuken));
        // キャンセルCommand
        public static readonly RoutedCommand Cancel = new RoutedCommand("Cancel", typeof(B118_001_AshukuHozonBuken));
        // 一括選択Command
        public static readonly RoutedCommand AllSelect = new RoutedCommand("AllSelect", typeof(B118_001_AshukuHozonBuken));
        // 一括解除Command
        public static readonly RoutedCommand AllReset = new RoutedCommand("AllReset", typeof(B118_001_AshukuHozonBuken));

        #region プロパティ

        /// <summary>
        /// データフォルダパス
        /// </summary>
        private VmStringValue dataFolderPath { get; set; }

        /// <summary>
        /// 圧縮対象物件情報一覧
        /// </summary>
        private IEnumerable<UdtBukenKanri> udtBukenInfList { get; set; }

        /// <summary>
        /// 物件メニュー Window
        /// </summary>
        private B010_001_BukenMenu bukenMenu { get; set; }

        /// <summary>
        /// 画面処理モード
        /// </summary>
        private FnCommonConstant.BUKEN_FUNCTION_TYPE mode { get; set; }
        #endregion

        #region パブリック メソッド
        /// <summary>
        /// 一括圧縮保存POP画面実行
        /// </summary>
        /// <param name="bukenMenuIn">親 : bukenMenu</param>
        /// <param name="bukenInfoListIn">圧縮物件情報一覧</param>
        /// <param name="mode">処理モード 初期値：一括保存時の名称入力画面として起動 ※20220217 Enum値型変換>キャスト変更</param>
        public static bool Execute(B010_001_BukenMenu bukenMenuIn, IEnumerable<UdtBukenKanri> bukenInfoListIn, FnCommonConstant.BUKEN_FUNCTION_TYPE mode = FnCommonConstant.BUKEN_FUNCTION_TYPE.一括圧縮保存)
        {
            // The constructor is private, so this static method is the only way to open the
            // dialog.
            B118_001_AshukuHozonBuken win = new B118_001_AshukuHozonBuken();

            // Windowsの初期表示位置をオーナーの中央を基準とする
            win.Owner = bukenMenuIn;

            // 強参照しているので、Closeされると図面表示WINDOWも閉じられてしまう
            win.udtBukenInfList = CommonUtility.DeepCopy(bukenInfoListIn);

            // These fields must be set before ShowDialog, because the Loaded handler reads
            // bukenMenu and udtBukenInfList while the window is being shown.
            win.bukenMenu = bukenMenuIn;
            win.mode = mode;

            win.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
            // ShowDialog blocks until CancelExecute or CompressionSaveBukenExecute assigns
            // DialogResult.
            win.ShowDialog();
            // Returns the value those handlers assigned: false from Cancel, or the result of
            // BukenOperation after a run.
            return win.DialogResult.Value;
        }

        #endregion

        #region コンストラクタ

        private B118_001_AshukuHozonBuken()
        {
            // initCommandBindings runs after InitializeComponent, which sets up the buttons that
            // the routed commands target.
            InitializeComponent();
            //インスタンスを生成するとBindingが行われるため(XAML呼出し)、メソッド内に移動  2016/08/23
            initCommandBindings();

        }

        #endregion

        #region パブリック メソッド
        /// <summary>
        /// ウィンドウタイトルの設定
        /// </summary>
        public override void setWindowText()
        {
            Title = Resource.Display.WIN_B118_001;
            // The same window serves both operations, so the title depends on the mode that
            // Execute stored.
            if (this.mode == FnCommonConstant.BUKEN_FUNCTION_TYPE.CAD出力)
            {
                Title = Resource.Display.TXT_BCP_EXPORT;
            }
            dataName.Content = Resource.Display.TXT_FOLDER_PATH;
            isSelect.Label = Resource.Display.TXT_SELECT;
            kanriNo.Label = Resource.Display.TXT_KANRI_NO;
            bukenMeisho.Label = Resource.Display.TXT_BUKEN_MEISHO;
            updateDate.Label = Resource.Display.TXT_UPDATE_DATE;
            henshuStatus.Label = Resource.Display.TXT_HENSHU_STATUS;
            saveLabel.Content = Resource.Display.TXT_SAVE_OPTION;
            allSelect.Content = Resource.Display.BTN_SELECT_ALL;
            allReset.Content = Resource.Display.BTN_RESET_ALL;
            OK.Content = Resource.Display.BTN_OK;
            cancel.Content = Resource.Display.BTN_CANCEL;

            SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }
        #endregion

        #region イベントコントロール
        /// <summary>
        /// Sets up grid behaviour, shows the folder path, binds the records, matches the parent's
        /// sort order and pre-checks the parent's active record.
        /// </summary>
        private void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            if (!(selectXamDataGrid.SettingCompleted))
            {
                selectXamDataGrid.SettingDefaultProperties();
            }

            //フィールドを選択時に全体をActive扱いにする
            selectXamDataGrid.FieldSettings.CellClickAction = Infragistics.Windows.DataPresenter.CellClickAction.SelectRecord;

            // レコードセレクタを表示しない
            selectXamDataGrid.FieldLayoutSettings.RecordSelectorLocation = Infragistics.Windows.DataPresenter.RecordSelectorLocation.None;
            // フィールド名クリック時の選択機能の動作を制御するために使用
            selectXamDataGrid.FieldSettings.LabelClickAction = Infragistics.Windows.DataPresenter.LabelClickAction.SortByOneFieldOnly;
            // フィルタ利用を有効にする
            selectXamDataGrid.FieldSettings.AllowRecordFiltering = true;
            // フィルタポップアップ表示を制御(フィルタリングボタン有り、ポップアップデフォルト無し)
            selectXamDataGrid.FieldSettings.FilterLabelIconDropDownType = Infragistics.Windows.DataPresenter.FilterLabelIconDropDownType.MultiSelectExcelStyle;

            // データフォルダパス設定
            dataFolderPath = dataPath.DataContext as VmStringValue;
            // First() throws on an empty list, so Execute must receive at least one record. The
            // path shown comes only from the first record.
            dataFolderPath.Value = udtBukenInfList.First().BUKEN_FOLDER;

            // 物件一覧表示
            selectXamDataGrid.DataSource = udtBukenInfList;

            // 親の物件の並び順と揃える
            Infragistics.Windows.DataPresenter.FieldSortDescription sortDiscription = null;
            // Each sort field of the parent grid's first layout is added in the same order, so
            // rows appear in the same sequence as in the parent. The index lookup below depends on
            // this.
            foreach (Infragistics.Windows.DataPresenter.FieldSortDescription sortLis in bukenMenu.bukenGrid.FieldLayouts[0].SortedFields)
            {
                sortDiscription = new Infragistics.Windows.DataPresenter.FieldSortDescription()
                { Direction = sortLis.Direction, FieldName = sortLis.FieldName };
                selectXamDataGrid.FieldLayouts[0].SortedFields.Add(sortDiscription);
            }

            // 親の選択物件をチェック
            UdtBukenKanri hozonBukenInf = bukenMenu.bukenGrid.QueryActiveRecordData<UdtBukenKanri>();
            {
                // Records are matched by BUKEN_NM, and only the first match is checked. If two
                // records share a name, only the earlier one in the list is checked.
                var udtBuuken = udtBukenInfList.Where(a => a.BUKEN_NM == hozonBukenInf.BUKEN_NM).FirstOrDefault();
                if (udtBuuken != null)
                    udtBuuken.IS_SELECTED = true;
                // チェックした選択物件をハイライトと選択状態を解除
                int index = bukenMenu.bukenGrid.ActiveRecord.Index;
                // Clearing the existing selection first leaves only the record activated on the
                // next line highlighted.
                this.selectXamDataGrid.SelectedItems.Records.Clear();
                selectXamDataGrid.ActiveRecord = this.selectXamDataGrid.Records[index];
                selectXamDataGrid.ActiveRecord.IsSelected = true;
            }
        }
        /// <summary>
        /// Runs once the grid itself has loaded, so the record activated in the window's Loaded
        /// handler can be scrolled into view.
        /// </summary>
        private void selectXamDataGrid_Loaded(object sender, RoutedEventArgs e)
        {
            //選択レコードを画面表示する
            this.selectXamDataGrid.BringRecordIntoView(this.selectXamDataGrid.ActiveRecord);
        }

        /// <summary>
        /// 一括選択ボタン
        /// </summary>
        /// <param name="sender">呼出し元ユーザコントロール</param>
        /// <param name="e">RoutedEventArgs</param>
        /// <returns>なし</returns>
        private void AllSelectExecute(object sender, RoutedEventArgs e)
        {
            // Only records left visible by the grid's filter are checked. Rows hidden by a filter
            // keep their current state.
            foreach (UdtBukenKanri bukenInf in selectXamDataGrid.Records.Where(x => x.VisibilityResolved == Visibility.Visible)
                                                               .Select(x => (x as Infragistics.Windows.DataPresenter.DataRecord).DataItem as UdtBukenKanri))
            {
                bukenInf.IS_SELECTED = true;
            }
        }

        /// <summary>
        /// 一括解除ボタン
        /// </summary>
        /// <param name="sender">呼出し元ユーザコントロール</param>
        /// <param name="e">RoutedEventArgs</param>
        /// <returns>なし</returns>
        private void AllResetExecute(object sender, RoutedEventArgs e)
        {
            // Like AllSelectExecute, this unchecks only visible records, so checks on rows hidden
            // by a filter survive.
            foreach (UdtBukenKanri bukenInf in selectXamDataGrid.Records.Where(x => x.VisibilityResolved == Visibility.Visible)
                                                               .Select(x => (x as Infragistics.Windows.DataPresenter.DataRecord).DataItem as UdtBukenKanri))
            {
                bukenInf.IS_SELECTED = false;
            }
        }

        /// <summary>
        /// 圧縮保存実行
        /// </summary>
        /// <param name="sender">呼出し元</param>
        /// <param name="e">CanExecuteRoutedEventArgs</param>
        /// <returns>なし</returns>
        private void CompressionSaveBukenCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // The OK command is enabled when at least one visible record is checked. For example,
            // if two rows are checked and a filter then hides both, the button turns disabled,
            // even though IS_SELECTED is still true on them.
            if (selectXamDataGrid.Records.Where(x => x.VisibilityResolved == Visibility.Visible)
                .Select(x => (x as Infragistics.Windows.DataPresenter.DataRecord).DataItem as UdtBukenKanri)
                .Where(x => x.IS_SELECTED == true).Any())
                e.CanExecute = true;
            else
                e.CanExecute = false;

        }

        /// <summary>
        /// 圧縮保存実行
        /// </summary>
        /// <param name="sender">呼出し元</param>
        /// <param name="e">ExecutedRoutedEventArgs</param>
        /// <returns>なし</returns>
        private async void CompressionSaveBukenExecute(object sender, ExecutedRoutedEventArgs e)
        {
            // The finally block restores the cursor and re-enables the window on every exit path,
            // including the early returns and a cancelled folder dialog.
            try
            {
                // 親Windowと手前windowを非活性とする
                IsEnabled = false;
                Mouse.OverrideCursor = System.Windows.Input.Cursors.Wait;

                // If the folder dialog is cancelled, nothing happens and this window stays open.
                using (var dialog = new FolderBrowserDialog())
                {
                    //OKボタンがクリックされたとき ※ダイアログボックスを表示しない限りNoneが返る。
                    if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // 表示しているチェックした圧縮対象物件情報一覧
                        var checkedBukenList = selectXamDataGrid.Records.Where(x => x.VisibilityResolved == Visibility.Visible).Select(x => (x as Infragistics.Windows.DataPresenter.DataRecord).DataItem as UdtBukenKanri).Where(x => x.IS_SELECTED == true);

                        // The query above is lazy and would re-read the grid each time it is
                        // enumerated. Copying it into a list fixes the set used for the count, the
                        // message and the operation.
                        List<UdtBukenKanri> bukenList = new List<UdtBukenKanri>(checkedBukenList);

                        StringBuilder sb = new StringBuilder();

                        // Each name is appended as a line prefixed with TXT_CHUTEN. In CAD出力 mode
                        // the records are also sent to the service one after another, each awaited
                        // in turn.
                        foreach (UdtBukenKanri bukenInf in bukenList)
                        {
                            sb.Append(Resource.Display.TXT_CHUTEN + bukenInf.BUKEN_NM + Environment.NewLine);
                            if (this.mode == FnCommonConstant.BUKEN_FUNCTION_TYPE.CAD出力)
                            {

                                WsStringData data = new WsStringData()
                                {
                                    data = bukenInf.BUKEN_NM,
                                    DBConnection = DObjClientUserInfo.Instance.DBConnection
                                };

                                // The record name and the user's DB connection are posted to
                                // DBHosei.
                                HttpResponseMessage result = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsStringData>(this, "Z010_GyomuCommon.svc/DBHosei", data);

                                string status = ServiceUtility.GetStatus(result);
                                // Enum.Parse throws if the status text is not a STATUS_OK_NG
                                // member name. On NG a message is shown and the method returns, so
                                // later records are not sent and BukenOperation never runs.
                                // Records already sent are not undone here.
                                if ((STATUS_OK_NG)Enum.Parse(typeof(STATUS_OK_NG), status) == STATUS_OK_NG.NG)
                                {
                                    System.Windows.MessageBox.Show(this, Resource.Message.EZ999_021, Resource.Display.WIN_B010_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                                    return;
                                }
                            }
                        }

                        // Only the non-CAD mode asks for confirmation. The message gets the record
                        // count and the name list; for two checked records it receives "2" and two
                        // prefixed name lines.
                        if (this.mode != FnCommonConstant.BUKEN_FUNCTION_TYPE.CAD出力)
                        {
                            if (System.Windows.MessageBox.Show(this, string.Format(Resource.Message.QB118_003, bukenList.Count.ToString(), sb.ToString()), Resource.Display.BTN_HOZON_IKATSU_ASHUKU, MessageBoxButton.YesNo, MessageBoxImage.Question)
                                != MessageBoxResult.Yes)
                            {
                                // Declining leaves the dialog open with the checks intact, so the
                                // user can adjust the selection and try again.
                                return;
                            }
                        }



                        // 待機カーソルに差し替え
                        this.Cursor = System.Windows.Input.Cursors.Wait;

                        // BukenOperation receives the mode, the fixed record list, the chosen
                        // folder, the save-option check box state and the parent menu. Assigning
                        // its result to DialogResult closes this modal window, and Execute returns
                        // that value.
                        bool res = await Utility.BukenUtility.BukenOperation(this.mode, bukenList, dialog.SelectedPath, saveLabel.IsChecked.Value, bukenMenu);
                        DialogResult = res;
                    }
                }
            }
            finally
            {
                // マウス待機解除、親Window倍活性へ
                Mouse.OverrideCursor = null;
                // Re-enabling here also applies after DialogResult has closed the window.
                IsEnabled = true;
            }
        }

        /// <summary>
        /// キャンセルボタン
        /// </summary>
        /// <param name="sender">呼出し元ユーザコントロール</param>
        /// <param name="e">RoutedEventArgs</param>
        /// <returns>なし</returns>
        private void CancelExecute(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes the modal window, and Execute returns false.
            DialogResult = false;
        }

        #endregion

        #region プライベートメソッド
        /// <summary>
        /// Binds the four routed commands to their handlers. Only the compression command has a
        /// CanExecute handler, so the other three are never disabled by these bindings.
        /// </summary>
        private void initCommandBindings()
        {
            CommandBindings.Add(new CommandBinding(CompressionSaveBuken, CompressionSaveBukenExecute, CompressionSaveBukenCanExecute));
            CommandBindings.Add(new CommandBinding(Cancel, CancelExecute));
            CommandBindings.Add(new CommandBinding(AllSelect, AllSelectExecute));
            CommandBindings.Add(new CommandBinding(AllReset, AllResetExecute));
        }

        #endregion

        private void selectXamDataGrid_CellChanged(object sender, Infragistics.Windows.DataPresenter.Events.CellChangedEventArgs e)
        {

            // Pushes the editor's current value straight into the record's cell, so a toggled
            // check box reaches the data item without waiting for the edit to end. CanExecute and
            // the select/reset handlers read IS_SELECTED from the data item.
            e.Cell.Record.SetCellValue(e.Cell.Field, e.Editor.Value, true);
        }
    }
}
