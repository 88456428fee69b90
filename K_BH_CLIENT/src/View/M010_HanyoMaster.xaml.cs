/*
 * Abstract WPF ribbon window that holds the editing flow shared by master-data screens, while
 * subclasses supply loading, saving, row edits, clipboard actions and undo/redo through abstract
 * members. On load, the window mode decides which keyboard shortcuts are bound and which ribbon
 * buttons are disabled, and then GetMasterData fills the grid. Edits take an undo snapshot through
 * MakingUndoList before the change and then set updateMasterFlg. Save, OK and window closing each
 * call CommitMstData first and, if the flag is set, ask whether to persist through
 * UpdateMasterData. Undo and redo are ArrayLists with the newest deep copy at index 0, and
 * refreshMasterFlg clears them after a successful save.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using GrapeCity.Windows.SpreadGrid;
using IG_CLIENT_CUSTOM;
using K_BH_CLIENT.Common.Utility;
using TELMETIA.Constant;
using ServiceStatusConstant = SOLREMEX.Constant.ServiceStatusConstant;
using TELMETIA.DataObject.WebService;
using GC_CLIENT_CUSTOM;
using BRATEFEN.Utility;
using ZENRARIA.DataObject.UserDataType;
using ZENRARIA.Utility;

namespace K_BH_CLIENT.View
{
    /// <summary>
    /// M010_HanyoMaster.xaml の相互作用ロジック
    /// 汎用名称マスタ抽象クラス
    /// </summary>
    public abstract partial class M010_HanyoMaster : KXamRibbonWindow
    {
        public const int HIDDEN_COLUMN_COUNT = 6;

        public const int INCREMENTAL_WIDTH = 20;              //メインウィンドウのスプレッド列増減分

        #region プロパティ

        /// <summary>
        /// 画面の状態を表すモード　
        /// </summary>
        public enum WindowMode
        {
            /// <summary>
            /// CheckWindowMode binds only Ctrl+F for this mode, disables the editing buttons and
            /// then calls the PrivateReadOnly hook.
            /// </summary>
            READ,
            /// <summary>
            /// The only mode that binds Ctrl+S, Ctrl+Z and Ctrl+Y and starts with a cleared dirty
            /// flag and empty undo/redo stacks.
            /// </summary>
            WRITE,
            /// <summary>
            /// Disables the same buttons as READ but calls the PrivateReference hook instead of
            /// PrivateReadOnly.
            /// </summary>
            REFERENCE
        }

        /// <summary>
        /// 今の画面状態
        /// </summary>
        protected WindowMode myMode { get; set; }

        /// <summary>
        /// Used both as the starting capacity of UndoList and RedoList and as the index of the
        /// entry the push methods drop when a list is full.
        /// </summary>
        int maxCapacity = 10;               //UNDOリスト・REDOリストの最大数
        
        /// <summary>
        /// excel出力にあたり、印刷様式ファイルをコピーするファイル情報を格納する
        /// </summary>
        protected FileInfo excelForPrint { get; set; }

        /// <summary>
        /// excel出力にあたり、印刷様式ファイルをコピーする一時作業ディレクトリ情報を格納する
        /// </summary>
        protected DirectoryInfo tmpDir { get; set; }

        /// <summary>
        /// ファイルを開くダイアログ
        /// </summary>
        protected Microsoft.Win32.OpenFileDialog opendiag { get; set; }

        /// <summary>
        /// ファイルを保存するダイアログ
        /// </summary>
        protected Microsoft.Win32.SaveFileDialog savediag { get; set; }

        /// <summary>
        /// 検索文字
        /// </summary>
        protected string SearchMoji { get; set; }

        /// <summary>
        /// マスタ情報が更新されたかどうか
        /// </summary>
        protected bool updateMasterFlg { get; set; }

        /// <summary>
        ///元に戻す操作をリスト件で管理
        /// </summary>
        protected ArrayList UndoList { get; set; }

        /// <summary>
        /// 元に戻したのをやり直す操作をリスト件で管理
        /// </summary>
        protected ArrayList RedoList { get; set; }

        /// <summary>
        /// 元に戻す回数管理
        /// </summary>
        protected bool undoFlg { get; set; }
        
        /// <summary>
        /// コピーした文字列
        /// </summary>
        protected string CopyObj { get; set; }
        #endregion

        #region コンストラクタ

        /// <summary>
        /// The mode is stored here and is only acted on later, when the Loaded handler calls
        /// CheckWindowMode.
        /// </summary>
        protected M010_HanyoMaster(WindowMode mode)
        {
            this.InitializeComponent();
            this.myMode = mode;
            this.updateMasterFlg = false;
            // Every close path, including the close button and OK, passes through this handler,
            // which can prompt to save or cancel the close.
            this.Closing += new CancelEventHandler(this.M010_HanyoMaster_Closing);

            // Capacity must start at maxCapacity: the push methods treat Count == Capacity as
            // full. With 10 entries they drop the one at index 9, the oldest, and insert the new
            // one at 0, so each list stays at 10.
            UndoList = new ArrayList(maxCapacity);
            RedoList = new ArrayList(maxCapacity);

            undoFlg = false;
        }
        #endregion

        #region メソッド

        /// <summary>
        /// タイトル・コンポーネント等の表示文字列を設定する
        /// </summary>
        public override void setWindowText()
        {
            // Ribbon items take their label through Caption, while the ok and cancel buttons below
            // use Content. All texts come from the display resources.
            this.home.Caption = Resource.Display.MENU_HOME;
            this.save.Caption = Resource.Display.BTN_OVERWRITE;
            this.close.Caption = Resource.Display.BTN_CLOSE;
            this.ribbonMenu.Header = Resource.Display.TXT_MENU;
            this.editing.Caption = Resource.Display.TXT_EDIT;
            this.copy.Caption = Resource.Display.BTN_COPY;
            this.cut.Caption = Resource.Display.BTN_CUT;
            this.pasteInsert.Caption = Resource.Display.BTN_PASTE_INSERT;
            this.pasteUpdate.Caption = Resource.Display.BTN_PASTE_OVERWRITE;
            this.insert.Caption = Resource.Display.BTN_ADD_ROW;
            this.delete.Caption = Resource.Display.BTN_DEL_ROW;
            this.undo.Caption = Resource.Display.BTN_UNDO;
            this.redo.Caption = Resource.Display.BTN_REDO;

            this.ok.Content = Resource.Display.BTN_OK;
            this.cancel.Content = Resource.Display.BTN_CANCEL;
        }

        /// <summary>
        /// 読み込み時
        /// </summary>
        private void M010_HanyoMaster_Loaded(object sender, RoutedEventArgs e)
        {
            // The mode is applied before the data load, so in WRITE mode refreshMasterFlg has
            // already cleared the stacks and the flag when the grid is filled.
            this.CheckWindowMode();
            this.GetMasterData();
        }

        /// <summary>
        /// 一時保存ボタン
        /// </summary>
        public async void save_Click(object sender, RoutedEventArgs e)
        {
            // Pushes any value still being typed in a cell into the data source, so an edit in
            // progress is part of the save and of the dirty check.
            this.CommitMstData();

            if (this.updateMasterFlg)
            {
                // No and Cancel both leave the data, the flag and the undo history untouched and
                // keep the window open. Only Yes saves.
                switch (MessageBox.Show(this, Resource.Message.QK000_001, Resource.Display.DLG_SAVE_CHECK, MessageBoxButton.YesNoCancel, MessageBoxImage.Question))
                {
                    case MessageBoxResult.Cancel:
                        return;
                    case MessageBoxResult.No:
                        return;
                    case MessageBoxResult.Yes:
                        // On success the data is reloaded and the flag and stacks are reset. On
                        // failure nothing is reset, so the edits stay pending for another try.
                        if (await this.UpdateMasterData())
                        {
                            MessageBox.Show(this, Resource.Message.IK000_005, Resource.Display.DLG_UPDATE_RESULT, MessageBoxButton.OK, MessageBoxImage.Information);
                            this.GetMasterData();
                            this.refreshMasterFlg();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// 更新ボタン
        /// </summary>
        public async void ok_Click(object sender, RoutedEventArgs e)
        {
            // Same flow as save_Click, except that each outcome other than Cancel or a failed save
            // ends by closing the window.
            this.CommitMstData();

            if (this.updateMasterFlg)
            {
                switch (MessageBox.Show(this, Resource.Message.QK000_001, Resource.Display.DLG_SAVE_CHECK, MessageBoxButton.YesNoCancel, MessageBoxImage.Question))
                {
                    case MessageBoxResult.Cancel:
                        return;
                    case MessageBoxResult.No:
                        // The flag is cleared before Close so that the Closing handler, which
                        // checks it, does not show the same prompt a second time and the edits are
                        // discarded.
                        this.updateMasterFlg = false;
                        this.Close();
                        return;
                    case MessageBoxResult.Yes:
                        if (await this.UpdateMasterData())
                        {
                            MessageBox.Show(this, Resource.Message.IK000_005, Resource.Display.DLG_UPDATE_RESULT, MessageBoxButton.OK, MessageBoxImage.Information);
                            this.GetMasterData();
                            // refreshMasterFlg clears the flag, so the Close that follows passes
                            // through the Closing handler without another prompt.
                            this.refreshMasterFlg();
                            this.Close();
                        }
                        break;
                }
            }
            else
            {
                // With no pending changes the window closes directly. The Closing handler still
                // runs its own commit and check.
                this.Close();
            }
        }

        /// <summary>
        /// 行追加ボタンイベント
        /// </summary>
        protected void insert_Click(object sender, RoutedEventArgs e)
        {
            // The snapshot is taken before the row is added, so undo restores the grid as it was
            // before the insert.
            this.MakingUndoList();
            this.AddRowMasterSpread();
            // Marks the data dirty so that save, OK and close ask before discarding the change.
            this.updateMasterFlg = true;
        }

        /// <summary>
        /// 行削除ボタンイベント
        /// </summary>
        protected void delete_Click(object sender, RoutedEventArgs e)
        {
            // Same order as insert: snapshot first, then the delete, then the dirty flag.
            this.MakingUndoList();
            this.DeleteRowMasterSpread();
            this.updateMasterFlg = true;
        }

        /// <summary>
        /// 元に戻すボタンイベント
        /// </summary>
        public void undo_Click(object sender, RoutedEventArgs e)
        {
            UndoMasterData();
        }
        
        /// <summary>
        /// やり直すボタンイベント
        /// </summary>
        public void redo_Click(object sender, RoutedEventArgs e)
        {
            RedoMasterData();
        }

        /// <summary>
        /// 検索イベント
        /// </summary>
        private void search_Click(object sender, RoutedEventArgs e)
        {
            // An empty search box shows a message instead of running the subclass search.
            if (!string.IsNullOrEmpty(this.searchInput.Text))
            {
                this.SearchMasterData();
            }
            else
            {
                MessageBox.Show(this, Resource.Message.IK000_001, Resource.Display.DLG_INPUT_CHECK, MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        /// <summary>
        /// エンターキーでも検索できるように
        /// </summary>
        private void searchInput_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                // Enter reuses search_Click so the empty-text check applies, and focus goes back
                // to the box so that the user can press Enter again for the next match.
                this.search_Click(this.search, new RoutedEventArgs());
                this.searchInput.Focus();
            }
        }

        /// <summary>
        /// 終了ボタン
        /// </summary>
        private void close_Click(object sender, RoutedEventArgs e)
        {
            // Clearing the flag before Close makes the Closing handler skip the save prompt for
            // the changes made so far.
            this.updateMasterFlg = false;
            this.Close();
        }

        /// <summary>
        /// ウィンドウを閉じる前
        /// </summary>
        protected virtual async void M010_HanyoMaster_Closing(object sender, CancelEventArgs e)
        {
            // The commit has to run before the flag check, because a value still in the cell
            // editor would otherwise not count as a change.
            this.CommitMstData();

            if (this.updateMasterFlg)
            {
                switch (MessageBox.Show(this, Resource.Message.QK000_001, Resource.Display.DLG_SAVE_CHECK, MessageBoxButton.YesNoCancel, MessageBoxImage.Question))
                {
                    // No lets the window close and discards the pending changes.
                    case MessageBoxResult.No:
                        return;
                    case MessageBoxResult.Cancel:
                        // Cancel keeps the window open with the edits and the flag as they were.
                        e.Cancel = true;
                        return;
                    case MessageBoxResult.Yes:
                        // The handler is async void, so WPF reads e.Cancel when the first await
                        // yields. Cancel must therefore be set before UpdateMasterData runs, and
                        // the close is then done again by hand once the save succeeds.
                        e.Cancel = true;
                        if (!await this.UpdateMasterData())
                        {
                            // A failed save leaves the window open with the flag still set, so the
                            // user can retry or discard.
                            return;
                        }

                        MessageBox.Show(this, Resource.Message.IK000_005, Resource.Display.DLG_UPDATE_RESULT, MessageBoxButton.OK, MessageBoxImage.Information);
                        this.updateMasterFlg = false;
                        // The close is queued on the dispatcher. Because the flag was cleared just
                        // above, the second pass through this handler closes without prompting.
                        this.Dispatcher.BeginInvoke(new Action(this.Close));
                        break;
                }
            }
        }

        /// <summary>
        /// 現在の画面モードごとの設定
        /// </summary>
        private void CheckWindowMode()
        {
            // Each mode adds its own InputBindings to the window. The commands wrap this instance
            // and a command kind.
            switch (this.myMode)
            {
                case WindowMode.READ:
                    //参照モードなので、
                    //エンター、Ctrl+Fで検索
                    this.InputBindings.Add(new InputBinding(new M010_HanyoMasterCommand(this, M010_HanyoMasterCommand.MstCommand.SEARCH), new KeyGesture(Key.F, ModifierKeys.Control)));
                    this.settingReadOnlyWindow();
                    break;
                case WindowMode.WRITE:
                    //一時保存Ctrl+S、検索Ctrl＋F
                    //Undo、Redoを押した場合処理には飛ばず、もどるやり直す処理を行わせる
                    this.InputBindings.Add(new InputBinding(new M010_HanyoMasterCommand(this, M010_HanyoMasterCommand.MstCommand.SAVE), new KeyGesture(Key.S, ModifierKeys.Control)));
                    this.InputBindings.Add(new InputBinding(new M010_HanyoMasterCommand(this, M010_HanyoMasterCommand.MstCommand.SEARCH), new KeyGesture(Key.F, ModifierKeys.Control)));
                    this.InputBindings.Add(new InputBinding(new M010_HanyoMasterCommand(this, M010_HanyoMasterCommand.MstCommand.UNDO),new KeyGesture(Key.Z, ModifierKeys.Control)));
                    this.InputBindings.Add(new InputBinding(new M010_HanyoMasterCommand(this, M010_HanyoMasterCommand.MstCommand.REDO),new KeyGesture(Key.Y, ModifierKeys.Control)));
                    // Starts the editable window from a clean state: not dirty, no undo/redo
                    // history and both buttons disabled.
                    this.refreshMasterFlg();
                    break;
                case WindowMode.REFERENCE:
                    // Reference mode allows only search through the keyboard. Its button setup
                    // mirrors READ, apart from the subclass hook.
                    this.InputBindings.Add(new InputBinding(new M010_HanyoMasterCommand(this, M010_HanyoMasterCommand.MstCommand.SEARCH), new KeyGesture(Key.F, ModifierKeys.Control)));
                    this.settingReferenceWindow();
                    break;
            }
        }

        /// <summary>
        /// ウィンドウを参照のみ可能にするために左ボタン・RibonMenuを無効化する
        /// </summary>
        private void settingReadOnlyWindow()
        {
            // Every editing entry point on the ribbon is disabled. The subclass hook called last
            // handles grid-specific locking.
            this.save.IsEnabled = false;
            this.undo.IsEnabled = false;
            this.redo.IsEnabled = false;
            this.pasteInsert.IsEnabled = false;
            this.pasteUpdate.IsEnabled = false;
            this.copy.IsEnabled = false;
            this.cut.IsEnabled = false;
            this.delete.IsEnabled = false;
            this.insert.IsEnabled = false;
            this.PrivateReadOnly();
        }

        /// <summary>
        /// ウィンドウを参照にするために左ボタン・RibonMenuを無効化する
        /// </summary>
        private void settingReferenceWindow()
        {
            this.save.IsEnabled = false;
            this.undo.IsEnabled = false;
            this.redo.IsEnabled = false;
            this.pasteInsert.IsEnabled = false;
            this.pasteUpdate.IsEnabled = false;
            this.copy.IsEnabled = false;
            this.cut.IsEnabled = false;
            this.delete.IsEnabled = false;
            this.insert.IsEnabled = false;
            // The only difference from settingReadOnlyWindow is this hook, which lets subclasses
            // treat reference mode differently from read-only mode.
            this.PrivateReference();
        }

        /// <summary>
        /// 印刷様式ファイルのコピー先となる一時ディレクトリとファイル情報を用意する
        /// </summary>
        /// <param name="fileFormat">印刷様式フォルダ</param>
        /// <param name="fileName">印刷様式ファイル名</param>
        protected virtual void makingDirectory(string fileFormat, string fileName)
        {
            // The template path is taken relative to the folder of the entry executable. For
            // example, fileFormat "F" and fileName "a.xlsx" give that folder joined with F\a.xlsx.
            var fileFullPath = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), fileFormat, fileName);

            //印刷様式を指定してFileInfo型のインスタンスを生成
            var format = new FileInfo(fileFullPath);

            //一時ディレクトリを作成(第2階層に作成し第1階層だけ消せばどんな任意のファイルでも消せる)
            DirectoryInfo di = ZENRARIA.Utility.FileUtility.CreateTempDirectory();
            // The temporary directory is kept so that later code can write into it and remove it.
            this.tmpDir = di;
            string tmpFolderPath = Path.Combine(this.tmpDir.FullName, format.Name);

            //印刷様式ファイルのコピー先をファイル情報に格納
            this.excelForPrint = new FileInfo(tmpFolderPath);
        }

        /// <summary>
        /// 1つの汎用名称に該当する内容を取得するWCFサービスを使用し、
        /// 引数にもらった値の対する名称を取得する
        /// </summary>
        /// <param name="kbnMeiList">汎用名称単位</param>
        /// <returns>値に対する名称</returns>
        protected async Task<IEnumerable<UdtHanyoNameRet>> getHanyoNameListAsync(IList<UdtHanyoNamePrm> kbnMeiList)
        {
            // The list of name requests is wrapped in this request object and sent in one call.
            var wsHanyoMeisho = new WsHanyoMeisho();

            wsHanyoMeisho.HanyoMeishoList = kbnMeiList;

            //共通のClientを取得
            var httpClient = BhHttpClient.Instance;

            //非同期メソッドを呼び出し
            var response = await httpClient.SendRequestAsync(
                                            this,
                                            "Z010_HanyoName.svc/GetHanyoNameList",
                                            wsHanyoMeisho
                                            );

            //ClientUtilityの静的メソッドを呼び出し
            //ステータスコードを取得する
            string result = BRATEFEN.Utility.ServiceUtility.GetStatus(response);

            //該当データがなければ、処理を終了する
            if ((ServiceStatusConstant.Z010_GET_HANYO_NAME_LIST)Enum.Parse(typeof(ServiceStatusConstant.Z010_GET_HANYO_NAME_LIST), result) ==
                                            ServiceStatusConstant.Z010_GET_HANYO_NAME_LIST.NODATA)
            {
                return null;
            }
            // Any status other than NODATA is treated as data and the body is deserialized into
            // the result list.
            return BRATEFEN.Utility.ServiceUtility.GetResponseObject<IEnumerable<UdtHanyoNameRet>>(response);
        }

        #region 抽象メソッド

        /// <summary>
        /// コピーイベント
        /// </summary>
        protected abstract void copy_Click(object sender, RoutedEventArgs e);

        /// <summary>
        /// 切り取りイベント
        /// </summary>
        protected abstract void cut_Click(object sender, RoutedEventArgs e);

        /// <summary>
        /// 貼り付けイベント（上書き
        /// </summary>
        protected abstract void pasteUpdate_Click(object sender, RoutedEventArgs e);

        /// <summary>
        /// 貼り付けイベント（挿入）
        /// </summary>
        protected abstract void pasteInsert_Click(object sender, RoutedEventArgs e);

        /// <summary>
        /// 読み取り専用ならボタン等使用不可
        /// </summary>
        public abstract void PrivateReadOnly();

        /// <summary>
        /// 参照モードならボタン等使用不可
        /// </summary>
        public abstract void PrivateReference();

        /// <summary>
        /// マスタ情報を取得
        /// </summary>
        public abstract void GetMasterData();

        /// <summary>
        /// マスタ情報を更新
        /// </summary>
        /// <returns>処理の成功可否</returns>
        public abstract Task<bool> UpdateMasterData();

        /// <summary>
        /// 貼り付け
        /// </summary>
        public abstract void PasteInsertMasterData();

        /// <summary>
        /// 行追加
        /// </summary>
        public abstract void AddRowMasterSpread();

        /// <summary>
        /// 行削除
        /// </summary>
        public abstract void DeleteRowMasterSpread();

        /// <summary>
        /// 一つ前に戻す
        /// </summary>
        public abstract void UndoMasterData();

        /// <summary>
        /// 戻したのをやり直す
        /// </summary>
        public abstract void RedoMasterData();

        /// <summary>
        /// 検索に変更があった場合に使用する
        /// </summary>
        public abstract void SearchMasterData();

        /// <summary>
        ///ロールバック用データを取得
        /// </summary>
        protected abstract void MakingUndoList();

        /// <summary>
        /// 編集中セルに入力中の値を反映し、データソースにバインドする
        /// </summary>
        protected abstract void CommitMstData();

        /// <summary>
        /// サブクラスの独自Undoスタックを作る動的結合メソッド
        /// </summary>
        /// <typeparam name="T">undoをするクラス</typeparam>
        /// <param name="obj">バックアップを取りたいデータ</param>
        protected virtual void MyUndoPush<T>(object obj)
        {
            // Pushing always enables the undo button, even if the snapshot duplicates the current
            // state.
            this.undo.IsEnabled = true;
            //undoListの最大値を超えたら、一番過去の情報をundoListから破棄する
            if (this.UndoList.Count == this.UndoList.Capacity)
            {
                // The newest entries sit at index 0, so index maxCapacity-1 holds the oldest
                // snapshot. undoFlg records that the history has been truncated.
                this.UndoList.Remove(this.UndoList[maxCapacity-1]);
                this.undoFlg = true;
            }

            //引数のobjが参照型のため、引数のobjの値を自身のUndoListに代入すると、
            //引数のobj先へ移動してしまう(アドレスが移行してしまう)

            //データのロールバック用にUndoリストにpushする
            //CommonUtility.DeepCopy()にて、引数の値をコピーしたものを返す
            //Utilityのため、全部のwindowからでも使用できる
            this.UndoList.Insert(0, (CommonUtility.DeepCopy<T>((T)obj)));
        }

        /// <summary>
        /// サブクラスの動的結合メソッド
        /// </summary>
        protected virtual object MyUndoPop()
        {
            // Returns the newest snapshot and removes it. An empty list throws
            // ArgumentOutOfRangeException, and the button state is not changed here, so callers
            // must check Count and update undo.IsEnabled.
            object recoveryData = this.UndoList[0];
            this.UndoList.RemoveAt(0);

            return recoveryData;
        }

        /// <summary>
        /// サブクラスの独自RedoスタックをつくるMethod
        /// </summary>
        /// <typeparam name="T">redoをするクラス</typeparam>
        /// <param name="obj">バックアップをとりたいデータ</param>
        protected virtual void MyRedoPush<T>(object obj)
        {
            // Mirrors MyUndoPush for the redo list but does not set undoFlg. The cast (T)obj
            // throws InvalidCastException if obj is not a T.
            this.redo.IsEnabled = true;
            //redoListの最大値を超えたら、
            //一番過去の情報をredoListから破棄する
            if (this.RedoList.Count == this.RedoList.Capacity)
            {
                // When the list is full, the oldest redo entry at index 9 is dropped before the
                // new one goes in at 0.
                this.RedoList.Remove(this.RedoList[maxCapacity-1]);
            }

            //引数のobjが参照型のため、引数のobjの値を自身のUndoListに代入すると、
            //引数のobj先へ移動してしまう(アドレスが移行してしまう)

            //データのロールバック用にRedoリストにpushする
            //CommonUtility.DeepCopy()にて、引数の値をコピーしたものを返す
            //Utilityのため、全部のwindowからでも使用できる
            this.RedoList.Insert(0, (CommonUtility.DeepCopy<T>((T)obj)));
        }

        /// <summary>
        /// サブクラスの動的結合メソッド
        /// </summary>
        protected virtual object MyRedoPop()
        {
            // Same contract as MyUndoPop: index 0 is the newest, an empty list throws, and the
            // redo button state is left to the caller.
            object recoveryData = this.RedoList[0];

            this.RedoList.RemoveAt(0);
            return recoveryData;
        }
        #endregion

        #region 関数
        /// <summary>
        /// 現在のセルの次から検索文字を含むセルを探し、見つかったセルを表示する
        /// </summary>
        /// <param name="spread">検索するスプレッド</param>
        protected void searchSpread(KSpreadGrid spread)
        {
            //現在のセルからスプレッドの最後の行列まで探索
            int rowPointer = spread.ActiveRowIndex;
            // The search begins after the active cell. For example, with the active cell at (2,1)
            // the first cell tested is (2,2), then the rows after row 2.
            int colPointer = spread.ActiveColumnIndex;
            for (int row = rowPointer; row < spread.RowCount; row++)
            {
                for (int col = 0; col < spread.ColumnCount; col++)
                {
                    //現在のセルと同じ行は列ポインタより右を探索する
                    if (row == rowPointer && col <= colPointer)
                    {
                        continue;
                    }

                    // Empty cells are skipped. The match is a case-sensitive substring test on the
                    // cell value's ToString text.
                    if (spread.Cells[row, col].Value != null &&
                        spread.Cells[row, col].Value.ToString().Contains(this.searchInput.Text))
                    {
                        spread.ActiveCellPosition = new CellPosition(row, col);
                        // The found cell becomes active, so the next search starts after it, and
                        // ShowCell scrolls it into view.
                        spread.ShowCell(row, col, VerticalPosition.Nearest, HorizontalPosition.Nearest);

                        return;
                    }
                }

            }

            //最後の行までついていたら先頭に戻って残りを探索
            for (int row = 0; row <= rowPointer; row++)
            {
                // The wraparound pass covers rows 0 to the active row and stops in the active row
                // after the active column. With the active cell at (2,1), it ends with (2,0) and
                // (2,1), so the active cell itself is tested last.
                for (int col = 0; col < spread.ColumnCount; col++)
                {
                    //同じ行は列ポインタより左も探す
                    if (row == rowPointer && col > colPointer)
                    {
                        break;
                    }

                    if (spread.Cells[row, col].Value != null &&
                        spread.Cells[row, col].Value.ToString().Contains(this.searchInput.Text))
                    {
                        spread.ActiveCellPosition = new CellPosition(row, col);
                        spread.ShowCell(row, col, VerticalPosition.Nearest, HorizontalPosition.Nearest);

                        return;
                    }
                }
            }

            // Reached only when no cell in the grid, including the active one, contains the text.
            MessageBox.Show(this, Resource.Message.IK000_004, Resource.Display.DLG_INPUT_CHECK, MessageBoxButton.OK, MessageBoxImage.Information);
        }

        /// <summary>
        /// 更新に必要なフラグを一時保存後などに無効化する
        /// </summary>
        protected void refreshMasterFlg()
        {
            // Called after a successful save and when WRITE mode starts, so the dirty flag, both
            // stacks and both buttons return to their initial state together.
            this.updateMasterFlg = false;
            this.UndoList.Clear();
            this.RedoList.Clear();
            this.undoFlg = false;
            this.undo.IsEnabled = false;
            this.redo.IsEnabled = false;
        }

        /// <summary>
        /// 選択範囲の文字列をクリップボードにコピーする
        /// </summary>
        /// <param name="kSpreadGrid">対象スプレッド</param>
        protected void MakingClipBord(KSpreadGrid kSpreadGrid)
        {
            // Starts from empty, so a copy with no selected ranges leaves CopyObj empty and the
            // clipboard unchanged.
            CopyObj = string.Empty;//一度コピー先をリセット
            var clipBordRange = new List<string>();

            //選択した行数管理
            //key:選択行　count:選択行の個数
            var ctrlKeys = kSpreadGrid.SelectedRanges
                            .OrderBy(cGroup => cGroup.Row)
                            .GroupBy(cGroup => new { ROW = cGroup.Row })
                            .Select(clipKey => new { key = clipKey.Key, count = clipKey.Count() });

            // Ranges are sorted by their starting row and grouped by it, so each group is every
            // selected range that begins on the same row.
            foreach (var clip in ctrlKeys)
            {
                string str = string.Empty;
                // Within a row group, the ranges come in the grid's own selection order, not in
                // column order.
                var myRanges = kSpreadGrid.
                    SelectedRanges.Where(range => range.Row == clip.key.ROW);

                foreach (var range in myRanges)
                {
                    // Before each range is appended, any CRLF in the text built so far becomes a
                    // tab. Earlier ranges starting on this row are joined side by side, while the
                    // last one keeps its own line breaks.
                    str = str.Replace("\r\n", "\t");

                    //GetClip()はセル位置からセル値を半角空白で送ってくれる
                    str += kSpreadGrid.GetClip(range.Row, range.Column, range.RowCount, range.ColumnCount);
                }
                // One string per starting row, in ascending row order.
                clipBordRange.Add(str);
            }

            foreach (var str in clipBordRange)
            {
                // Row strings are concatenated with no separator of their own. The clipboard is
                // set on every pass with the growing text, so it ends up holding all rows.
                CopyObj += str;

                //クリップボードに現在の選択した文字をTextとして入れる
                Clipboard.SetText(CopyObj, TextDataFormat.Text);
            }
        }
        #endregion
        #endregion
    }
}
