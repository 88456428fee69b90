/*
 * Shows a modal picker that lists matching files from a user-chosen folder, lets the user tick
 * some of them, and passes the ticked entries to BukenUtility.BukenOperation. Execute builds the
 * window and sets its folder, menu instance and function type before showing it. The function type
 * then decides the title, the file-name pattern and what happens after the operation. All handlers
 * share bukenInfList: the Loaded handler binds it to the grid, ReferenceClick refills it, the
 * select-all and reset-all commands flip IS_SELECTED on it, and ReadBuken is enabled only while at
 * least one entry is ticked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Windows;
using System.Windows.Input;
using K_FN_CLIENT.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using BRATEFEN.Utility;
using System.IO;
using Infragistics.Windows.DataPresenter.Events;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 設計書鳴きコマンド
    /// </summary>
    public partial class B119_001_AshukuReadBuken : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        #region RoutedCommandの宣言

        /// <summary>
        /// 部決情報読込
        /// </summary>
        public static readonly RoutedCommand ReadBuken = new RoutedCommand("ReadBuken", typeof(B119_001_AshukuReadBuken));

        /// <summary>
        /// 中止
        /// </summary>
        public static readonly RoutedCommand Cancel = new RoutedCommand("Cancel", typeof(B119_001_AshukuReadBuken));

        /// <summary>
        /// 全選択
        /// </summary>
        public static readonly RoutedCommand AllSelect = new RoutedCommand("AllSelect", typeof(B119_001_AshukuReadBuken));

        /// <summary>
        /// 全解除
        /// </summary>
        public static readonly RoutedCommand AllReset = new RoutedCommand("AllReset", typeof(B119_001_AshukuReadBuken));
        
        #endregion


        /// <summary>
        /// バインディング：選択された部決
        /// </summary>
        private string bukenFolder { get; set; }

        /// <summary>
        /// バインディング：部決起動インスタンス
        /// </summary>
        private B010_001_BukenMenu bukenMenuInstance { get; set; }

        /// <summary>
        /// バインディング：部決情報リスト
        /// </summary>
        private IList<UdtBukenKanri> bukenInfList { get; set; }
        

        /// <summary>
        /// 部決 or 計画
        /// </summary>
        private FnCommonConstant.BUKEN_FUNCTION_TYPE type { get; set; }
        #region "publicメソッド"

        /// <summary>
        /// 呼出
        /// </summary>
        public static bool Execute(B010_001_BukenMenu bukenMenuInstanceIn, string bukenFolderInfo, FnCommonConstant.BUKEN_FUNCTION_TYPE type)
        {
            // The fields are assigned after the private constructor and before ShowDialog, so the
            // handlers that run while the window is open see the caller's type, folder and menu
            // instance.
            B119_001_AshukuReadBuken window = new B119_001_AshukuReadBuken();
            window.Owner = bukenMenuInstanceIn;
            window.bukenFolder = bukenFolderInfo;
            window.bukenMenuInstance = bukenMenuInstanceIn;
            window.type = type;
            window.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            // Blocks until the window closes; the return value is the DialogResult set by
            // ReadBukenExecute (the operation's outcome) or by CancelExecute (false).
            window.ShowDialog();
            return window.DialogResult.Value;
        }
        #endregion

        #region "privateメソッド"

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private B119_001_AshukuReadBuken()
        {
            this.InitializeComponent();
            // Created here rather than on load so that ReadBukenCanExecute can query it at any
            // time; while it is empty, ReadBuken stays disabled.
            this.bukenInfList = new List<UdtBukenKanri>();
            this.initCommandBindings();
        }

        /// <summary>
        /// 各文字列を該当する場所に張り付けを行います。
        /// </summary>
        public override void setWindowText()
        {
            // KEIKAKU_BUKEN and any other type keep this default title; only the two types below
            // replace it.
            this.Title = Resource.Display.WIN_B119_001;
            if (type == FnCommonConstant.BUKEN_FUNCTION_TYPE.ASHUKU_BUKEN)
            {
                this.Title = string.Format(Resource.Display.TXT_FNSS_KESHIKI, Resource.Display.TXT_READ_BUKEN_ASHUKU_FILE);
            }
            else if (type == FnCommonConstant.BUKEN_FUNCTION_TYPE.BCP_IMPORT)
            {
                this.Title = Resource.Display.TXT_BCP_IMPORT;
            }
            this.readingFolderLabel.Content = Resource.Display.TXT_FOLDER;
            this.isSelect.Label = Resource.Display.TXT_SELECT;
            this.bukkenName.Label = Resource.Display.TXT_BUKEN_MEISHO;
            this.update.Label = Resource.Display.TXT_UPDATE_DATE;
            this.reference.Content = Resource.Display.BTN_SANSHO;
            this.allSelect.Content = Resource.Display.BTN_SELECT_ALL;
            this.allRelease.Content = Resource.Display.BTN_RESET_ALL;
            this.ok.Content = Resource.Display.BTN_OK;
            this.cancel.Content = Resource.Display.BTN_CANCEL;
            this.SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }

        #endregion

        #region "イベント"

        /// <summary>
        /// ウィンドウが描画された際に、
        /// マスタ情報をデータグリットに張り付けます。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // The grid's default properties are applied only once, guarded by SettingCompleted;
            // the settings below are reapplied on every load.
            if (!this.selectXamDataGrid.SettingCompleted)
            {
                //DataGridの設定
                this.selectXamDataGrid.SettingDefaultProperties();
            }

            //セルのクリック挙動
            this.selectXamDataGrid.FieldSettings.CellClickAction = Infragistics.Windows.DataPresenter.CellClickAction.EditCell;
            //レコードセレクタロケーション
            this.selectXamDataGrid.FieldLayoutSettings.RecordSelectorLocation = Infragistics.Windows.DataPresenter.RecordSelectorLocation.FixedLeft;
            //フィールドラベルのクリック
            this.selectXamDataGrid.FieldSettings.LabelClickAction = Infragistics.Windows.DataPresenter.LabelClickAction.SelectClickedField;
            //フィルタ検索の有効化
            this.selectXamDataGrid.FieldSettings.AllowRecordFiltering = true;
            //フィルタ検索をOFFだったのONに
            this.selectXamDataGrid.FieldSettings.FilterLabelIconDropDownType = Infragistics.Windows.DataPresenter.FilterLabelIconDropDownType.ExcelStyleFilteringWithCustom;

            // Binds the same list instance that ReferenceClick later clears and refills.
            this.selectXamDataGrid.DataSource = this.bukenInfList;
        }

        /// <summary>
        /// 参照ボタンをクリックした際に、
        /// データグリットの反映を行います。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReferenceClick(object sender, RoutedEventArgs e)
        {
            //フォルダ参照ダイアログ表示
            using (System.Windows.Forms.FolderBrowserDialog dialog = new System.Windows.Forms.FolderBrowserDialog())
            {
                // Cancelling the folder dialog leaves the folder text, the list and the grid
                // unchanged.
                if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }

                this.folderInfo.Text = dialog.SelectedPath;

                    //実行フォルダのファイル情報を取得
                DirectoryInfo dirInfo = new DirectoryInfo(dialog.SelectedPath);
                // The prefix depends on the type: DbPrefix for KEIKAKU_BUKEN and BCP_IMPORT,
                // "F90_" for ASHUKU_BUKEN, and empty for any other type.
                string fileNamePrefix = string.Empty;
                if (type == FnCommonConstant.BUKEN_FUNCTION_TYPE.KEIKAKU_BUKEN || type == FnCommonConstant.BUKEN_FUNCTION_TYPE.BCP_IMPORT)
                {
                    fileNamePrefix = DObjClientUserInfo.Instance.DbPrefix;
                }
                else if (type == FnCommonConstant.BUKEN_FUNCTION_TYPE.ASHUKU_BUKEN)
                {
                    fileNamePrefix = "F90_";
                }
                // Only BCP_IMPORT looks for ".f20exp" files; every other type looks for ".001".
                string fileExtension = string.Empty;
                if(type == FnCommonConstant.BUKEN_FUNCTION_TYPE.BCP_IMPORT)
                {
                    fileExtension = ".f20exp"; // BCP情報取込み
                }
                else
                {
                    fileExtension = ".001";
                }

                // The pattern is prefix + TXT_ASTERISK resource + extension. For example,
                // ASHUKU_BUKEN gives "F90_" + that text + ".001". GetFiles with a pattern searches
                // only the top level of the chosen folder.
                FileInfo[] dirFiles = dirInfo.GetFiles(fileNamePrefix + Resource.Display.TXT_ASTERISK + fileExtension);
                // The grid is unbound while the list is rebuilt and rebound afterwards. List<T>
                // raises no change notifications, so reassigning DataSource is what makes the grid
                // show the new rows.
                this.selectXamDataGrid.DataSource = null;
                this.bukenInfList.Clear();

                //ロードしたファイルをシステムに追加
                for (int i = 0; i < dirFiles.Length; i++)
                {
                    // Every file becomes an unticked row that carries its full file name, its last
                    // write time and the folder it came from.
                    UdtBukenKanri _temp = new UdtBukenKanri
                    {
                        BUKEN_NM = dirFiles[i].Name,
                        UPDATE_DT = dirFiles[i].LastWriteTime,
                        BUKEN_FOLDER = dialog.SelectedPath,
                        IS_SELECTED = false,
                    };

                    this.bukenInfList.Add(_temp);
                }
            }

            this.selectXamDataGrid.DataSource = this.bukenInfList;
        }

        /// <summary>
        /// 全選択ボタンをクリックした際に、
        /// データグリット反映ロジックに反映を行います。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AllSelectExecute(object sender, RoutedEventArgs e)
        {
            // Iterates over a copy of the list, so the list can be changed without breaking the
            // loop.
            foreach (UdtBukenKanri item in bukenInfList.ToList())
            {
                item.IS_SELECTED = true;
            }
        }

        /// <summary>
        /// 全解除ボタンをクリックした際に、
        /// データグリット反映ロジックに反映を行います。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AllResetExecute(object sender, RoutedEventArgs e)
        {
            foreach (UdtBukenKanri item in bukenInfList.ToList())
            {
                item.IS_SELECTED = false;
            }
        }

        /// <summary>
        /// OKボタン押下時に、
        /// 選択した物件情報を設計書読み込みするかチェック実行を行い、
        /// 複数あれば、読込処理の実行を行います。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReadBukenCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // WPF re-queries this as input changes, so the ReadBuken button becomes usable as soon
            // as any row is ticked. selectXamDataGrid_CellChanged commits checkbox edits
            // immediately so that the count here is current.
            int _chkInfoCnt = this.bukenInfList.Where(a => a.IS_SELECTED == true).Count();

            //該当データがあれば
            if (_chkInfoCnt > 0)
            {
                //読込ボタンを使用
                e.CanExecute = true;
                return;
            }

            //読込ボタンを使用不可
            e.CanExecute = false;
        }

        /// <summary>
        /// OKボタン押下時に、
        /// 選択したファイルを設計書読込みします
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void ReadBukenExecute(object sender, ExecutedRoutedEventArgs e)
        {
            // The window is disabled and the cursor set to wait across the awaited calls. The
            // finally block restores both, including after the early return on a failed service
            // call or after an exception.
            this.IsEnabled = false;
            Mouse.OverrideCursor = Cursors.Wait;

            try
            {
                //選択されているか
                List<UdtBukenKanri> selectBukenList = new List<UdtBukenKanri>(this.bukenInfList.Where(a => a.IS_SELECTED == true));

                // The count goes into the question; for example, 3 ticked rows format QB119_001
                // with 3. Answering No does nothing and leaves the dialog open.
                if (MessageBox.Show(this, string.Format(Resource.Message.QB119_001, selectBukenList.Count), this.Title, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                {
                    List<UdtBukenKanri> selectedBukenList = selectBukenList.ToList();

                    // for 設計書鳴き対応
                    bool result = await K_FN_CLIENT.Utility.BukenUtility.BukenOperation(this.type, selectedBukenList, this.bukenFolder, null, this.bukenMenuInstance, null, null);
                    bool isSuccess = result;
                    
                    if (this.type == FnCommonConstant.BUKEN_FUNCTION_TYPE.ASHUKU_BUKEN)
                    {
                        // Drops the first four characters (the length of "F90_") and then the
                        // extension; for example, "F90_ABC.001" yields "ABC". This runs for
                        // ASHUKU_BUKEN whether or not BukenOperation succeeded.
                        foreach (var bukenName in selectedBukenList.Select(x => Path.GetFileNameWithoutExtension(string.Concat(x.BUKEN_NM.Skip("F90_".Count())))))
                        {
                            //Ｆ９０テーブルを初期化
                            WsStringData _data = new WsStringData();
                            _data.data = bukenName;
                            _data.DBConnection = DObjClientUserInfo.Instance.DBConnection;
                            // Each derived name is sent, together with the current user's DB
                            // connection, to the DBHosei service, one request at a time in list
                            // order.
                            HttpResponseMessage _response = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsStringData>(this, "Z010_GyomuCommon.svc/DBHosei", _data);
                            string _status = ServiceUtility.GetStatus(_response);

                            //物件の部決の復元IF呼び出し失敗
                            if ((ServiceStatusConstant.STATUS_OK_NG)Enum.Parse(typeof(ServiceStatusConstant.STATUS_OK_NG), _status) == ServiceStatusConstant.STATUS_OK_NG.NG)
                            {
                                MessageBox.Show(this, Resource.Message.EZ999_021, Resource.Display.WIN_B010_001, MessageBoxButton.OK, MessageBoxImage.Warning);
                                return;
                            }
                        }
                    }

                    // Failure gets one warning. Success gets two information messages for
                    // ASHUKU_BUKEN and none for any other type.
                    if (!isSuccess)
                    {
                        MessageBox.Show(this, Resource.Message.IZ999_011, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                    else if (this.type == FnCommonConstant.BUKEN_FUNCTION_TYPE.ASHUKU_BUKEN)
                    {
                        // for 設計書鳴き対応
                        MessageBox.Show(Resource.Message.IR500_014, string.Empty, MessageBoxButton.OK, MessageBoxImage.Information);
                        MessageBox.Show(Resource.Message.IR500_010, string.Empty, MessageBoxButton.OK, MessageBoxImage.Information);
                    }

                    // Setting DialogResult closes the modal window in both cases, and Execute
                    // returns this value.
                    this.DialogResult = isSuccess;
                }
            }
            finally
            {
                // Runs after DialogResult may already have closed the window, and also after the
                // early return and after any exception.
                Mouse.OverrideCursor = null;
                this.IsEnabled = true;
            }
        }

        /// <summary>
        /// バインディング：RoutedUICommandをコマンドに結びつけ
        /// </summary>
        private void initCommandBindings()
        {
            // Only ReadBuken has a CanExecute handler; the other three commands are always
            // enabled.
            this.CommandBindings.Add(new CommandBinding(B119_001_AshukuReadBuken.ReadBuken, this.ReadBukenExecute, this.ReadBukenCanExecute));
            this.CommandBindings.Add(new CommandBinding(B119_001_AshukuReadBuken.Cancel, this.CancelExecute));
            this.CommandBindings.Add(new CommandBinding(B119_001_AshukuReadBuken.AllSelect, this.AllSelectExecute));
            this.CommandBindings.Add(new CommandBinding(B119_001_AshukuReadBuken.AllReset, this.AllResetExecute));
        }

        /// <summary>
        /// キャンセルボタンを押下時に、
        /// ウィンドウを閉じる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CancelExecute(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes the window, so Execute returns false.
            this.DialogResult = false;
        }

        /// <summary>
        /// セル変更時・更新イベントが走らない対策（セルチェンジ→自前で更新イベント走らせる）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void selectXamDataGrid_CellChanged(object sender, CellChangedEventArgs e)
        {
            //セル情報の値を入力央の値に変更
            e.Cell.Record.SetCellValue(e.Cell.Field, e.Editor.Value,true);
        }

        #endregion

    }
}
