/*
 * Shows a window listing tategu mawari rows fetched from a web service, either for the current
 * buken or for one picked through G100_007_OtherBukenSansho, and hands selected rows back to the
 * owning window through callbacks. Execute builds the window, stores the key, column settings and
 * three callbacks, then awaits setData. setData colours read-only cells, loads lookup lists and
 * reference rows via getSanshoData, applies column visibility and widths, wires the copy and
 * insert commands and binds the view model to the grid. Only when that succeeds is the window
 * given an owner and shown. Copy and insert both pass the selected rows through the same copy
 * routine, which clears their key fields before handing them on.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms.Integration;
using System.Windows.Input;
using System.Windows.Media;
using BRATEFEN.Utility;
using ZENRARIA.Utility;
using GrapeCity.Win.MultiRow;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Command;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.WindowsForm;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Modeler;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// F010_007_TateguSansho.xaml の相互作用ロジック
    /// </summary>
    public partial class F010_007_TateguSansho : KXamRibbonWindow
    {
        /// <summary>
        /// 自物件モード(関数リファレンスかつreferenceDBが存在する場合のみ)
        /// </summary>
        private const int JI_BUKEN = 1;

        /// <summary>
        /// 他物件モード
        /// </summary>
        private const int TA_BUKEN = 2;

        /// <summary>
        /// VMタテグ参照画面
        /// </summary>
        private VmTateguSansho vmTateguSansho { get; set; }

        /// <summary>
        /// 参照検索の為のタテグ本体情報キー項目
        /// </summary>
        private UdtTateguHontaiKeyInf udtTateguHontaiKeyInf { get; set; }

        /// <summary>
        /// 設定された値のリスト
        /// </summary>
        private IList<DObjColumnSetting> columnSettings { get; set; }

        /// <summary>
        /// タテグ参照画面が閉じた時に行われる処理
        /// </summary>
        private Action delegeteClose { get; set; }

        /// <summary>
        /// 回り表リストを受けてそれをコピーする処理
        /// </summary>
        private Action<IList<VmTateguMawariMergeInf>> delegeteCopy { get; set; }

        /// <summary>
        /// 回り表リストを受けてそれを挿入する処理
        /// </summary>
        private Action<IList<VmTateguMawariMergeInf>> delegeteInsert { get; set; }

        /// <summary>
        /// タテグ参照画面の一覧表示用リスト
        /// </summary>
        private ObservableCollection<VmTateguMawariMergeInf> tateguSanshoList { get; set; }

        /// <summary>
        /// ウィンドウ間またはアプリケーション間でデータを受け渡しするルーティングコマンド(タテグを複写する場合のコマンド)
        /// </summary>
        public static readonly RoutedCommand RowCopy = new RoutedCommand("RowCopy", typeof(F010_007_TateguSansho));

        /// <summary>
        /// ウィンドウ間またはアプリケーション間でデータを受け渡しするルーティングコマンド(コピーしたタテグをその列の下部に挿入する場合のコマンド)
        /// </summary>
        public static readonly RoutedCommand RowInsert = new RoutedCommand("RowInsert", typeof(F010_007_TateguSansho));

        /// <summary>
        /// ウィンドウを閉じる処理を許可するかどうか
        /// </summary>
        private bool canClosing { get; set; }

        /// <summary>
        /// F010_007_TateguSanshoコンストラクタ
        /// </summary>
        public static async Task<F010_007_TateguSansho> Execute(
            Window owner,
            UdtTateguHontaiKeyInf hontaiKey,
            IList<DObjColumnSetting> columnSettings,
            Action<IList<VmTateguMawariMergeInf>> onCopiesAction,
            Action<IList<VmTateguMawariMergeInf>> onInsertAction,
            Action onClosedAction)
        {
            // The private constructor runs InitializeComponent and picks up the DataContext view
            // model, so vmTateguSansho exists before setData touches it.
            var instance = new F010_007_TateguSansho();

            // The key and column settings must be set before setData: getSanshoData sends the key
            // as the excluded hontai, and the column loop indexes columnSettings.
            instance.udtTateguHontaiKeyInf = hontaiKey;
            instance.columnSettings = columnSettings;

            // These callbacks are invoked later by the close, copy and insert handlers, so each
            // one passed in must be non-null.
            instance.delegeteClose = onClosedAction;
            instance.delegeteCopy = onCopiesAction;
            instance.delegeteInsert = onInsertAction;

            // setData returns false when the reference service reports a status other than E000;
            // exceptions from the awaited calls reach the caller instead.
            var isExecuted = await instance.setData();

            if (!isExecuted)
            {
                // On failure the window is closed without ever being shown and the caller receives
                // null, so callers must check the result.
                instance.failOnExecute();
                return null;
            }

            // Owner is assigned only after loading succeeds; Show returns at once, so the instance
            // is returned while the window stays open.
            instance.Owner = owner;
            instance.Show();

            return instance;
        }

        /// <summary>
        /// Prepares the window before it is shown and returns false only when getSanshoData fails,
        /// in which case no columns or commands are set up.
        /// </summary>
        private async Task<bool> setData()
        {
            // 参照画面のセンターラインの配色をシステム設定マスタにある色を設定する
            var tateguLandaniaCellColorReadonly = ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => Properties.Settings.Default.TATEGUHIROI_CELLCOLOR_READONLY));

            // If the configured read-only colour cannot be read, the default setting is used
            // instead; otherwise the configured setting is wrapped in a brush.
            if (tateguLandaniaCellColorReadonly == null)
            {
                vmTateguSansho.ReadOnlyColor = new SolidColorBrush(Properties.Settings.Default.TATEGUHIROI_CELLCOLOR_READONLY_DEFAULT);
            }
            else
            {
                vmTateguSansho.ReadOnlyColor = new SolidColorBrush(Properties.Settings.Default.TATEGUHIROI_CELLCOLOR_READONLY);
            }

            // 共通処理
            var isSuccess = await getSanshoData(JI_BUKEN, getBukenConnect(), udtTateguHontaiKeyInf);

            // Returning here leaves the grid columns, commands and binding unconfigured, matching
            // the window that Execute then closes.
            if (!isSuccess) return false;

            // 一覧表示設定（行番号、表示順は変更不可）
            var index = 0;
            index = 0;

            // Grid columns 0 and 1 are skipped, and index advances only for the other columns, so
            // columnSettings[0] maps to grid column 2, columnSettings[1] to column 3, and so on;
            // columnSettings needs at least as many entries as grid columns minus two.
            foreach (Column clmn in tateguMawariData.MultiRow.Columns)
            {
                if (clmn.Index != 0 && clmn.Index != 1)
                {
                    // A setting that is neither Collapsed nor Visible leaves the column as the
                    // grid defines it, but still consumes one entry of columnSettings.
                    if (columnSettings[index].Visibility == Visibility.Collapsed)
                    {
                        clmn.Collapse();
                    }
                    else if (columnSettings[index].Visibility == Visibility.Visible)
                    {
                        clmn.Expand();
                        // Width must have a value for visible columns; it is truncated to int, so
                        // 85.7 becomes 85.
                        clmn.Width = (int)columnSettings[index].Width.Value;
                    }

                    index++;
                }
            }

            // 複写のコマンドリレー
            vmTateguSansho.EditCommandCopy = new RelayCommand
            {
                CanExecuteHandler = RowCopy_CanExecute,
                ExecuteHandler = RowCopy_Executed
            };

            // 挿入のコマンドリレー
            vmTateguSansho.EditCommandInsertCopiedRows = new RelayCommand
            {
                CanExecuteHandler = RowCopy_CanExecute,
                ExecuteHandler = RowInsert_Executed
            };

            // パラメータにリストをしたら動かない
            tateguMawariData.SetData(vmTateguSansho);

            // Reached only after the reference list, column layout, both commands and the grid
            // binding are in place.
            return true;
        }

        /// <summary>
        /// 物件情報取得処理
        /// </summary>
        private WsQueryBukenBase getBukenConnect()
        {
            // Describes the session's own connection, user name and selected buken; BukenName is
            // null when no buken is selected. setData passes this to getSanshoData, and
            // doOtherBuken_Click passes it to the other-buken dialog.
            return new WsQueryBukenBase()
            {
                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                BukenName = DObjClientUserInfo.Instance.SelectedBuken?.BUKEN_NM
            };
        }

        /// <summary>
        /// 生成失敗時の処理
        /// </summary>
        private void failOnExecute()
        {
            // Removing the closing handler first keeps delegeteClose from running for a window
            // that was never shown.
            Closing -= KXamRibbonWindow_Closing;
            Close();
        }

        /// <summary>
        /// Private, so instances come only through Execute, which supplies the key, settings and
        /// callbacks the window depends on.
        /// </summary>
        private F010_007_TateguSansho()
        {
            InitializeComponent();

            setDataContext();
        }

        /// <summary>
        /// DataContextに設定されたVMを取得する
        /// </summary>
        private void setDataContext()
        {
            // The view model is taken from DataContext after InitializeComponent; a DataContext of
            // another type makes this cast throw.
            vmTateguSansho = (VmTateguSansho)DataContext;
        }

        /// <summary>
        /// ウィンドウに関するテキストを設定する
        /// </summary>
        public override void setWindowText()
        {
            // Title and captions come from the display resources; doOtherBuken_Click later
            // rewrites the title with the chosen buken name.
            this.Title = Resource.Display.WIN_F010_007;
            this.doClose.Content = Resource.Display.BTN_CLOSE;
            this.doCopy.Content = Resource.Display.BTN_COPY;
            this.doInsert.Content = Resource.Display.BTN_INS_COPY_LINE;
            this.doOtherBuken.Content = Resource.Display.BTN_SANSHO_OTHER_BUKEN;
            this.doAtamadashi.Content = Resource.Display.BTN_TATEGU_KIGO_ATAMADASHI;
            this.tateguKigoLabel.Content = Resource.Display.TXT_TATEGU_KIGO;

            // 参照モードを付与する
            SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }

        /// <summary>
        /// F010_007_TateguSanshoのKXamRibbonWindow_Loaded
        /// </summary>
        private void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// 参照画面用データの取得を行います
        /// </summary>
        /// <param name="shoriKbn">SanshoType</param>
        private async Task<bool> getSanshoData(int shoriKbn, WsQueryBukenBase bukenBase, UdtTateguHontaiKeyInf removeKey)
        {
            // 汎用マスタ名称情報取得処理
            HanyoMeishoUtility instance;

            // The bunrui, kamoku, shukei and tani lookup lists are reloaded on every call,
            // including each other-buken switch, before the reference query is sent.
            instance = HanyoMeishoUtility.Instance;
            vmTateguSansho.BunruiInf = new ObservableCollection<UdtMstHanyoNmInf>(await instance.GetBunrui());

            // 科目名情報取得処理
            this.vmTateguSansho.KamokuNameList = await DataLoader.GetKamokuNmInf();

            // 集計名情報取得処理
            this.vmTateguSansho.ShukeiNameList = await DataLoader.GetShukeiNmInf();

            // 単位情報
            this.vmTateguSansho.TaniList = await DataLoader.GetTaniInf();
            
            //ここから参照画面取得

            var query = new WsQueryTateguReference
            {
                DBConnection = bukenBase.DBConnection,
                SystemUserName = bukenBase.SystemUserName,
                BukenName = bukenBase.BukenName,
                ShoriKubun = shoriKbn,
                ExceptHontaiKey = removeKey
            };

            // 参照データを取得する為に物件DB再接続用URLを作成
            string baseURL = "";

            // 自物件以外のDB接続先が指定された場合
            if (query.DBConnection.InstanceName != DObjClientUserInfo.Instance.DBConnection.InstanceName)
            {
                // 物件情報のDB接続情報よりベースURLを作成（オフラインモードの場合は空文字が返る）
                baseURL = WebServiceCallUtility.GetBaseURL(query.DBConnection.InstanceName);
            }

            // baseURL stays empty when the target instance is the session's own instance or when
            // GetBaseURL returns an empty string; both cases go to the system URL without a buken
            // connection.
            var httpClient = KHttpClient.Instance;

            // 指定物件のDBへアクセス（baseURLが空文字の場合は物件接続なしのシステムURLにアクセス）
            HttpResponseMessage response;
            // For the own buken only the relative service path is sent; for a buken on another
            // instance the same path is resolved against that instance's base URL.
            if (baseURL == "")
            {
                response = await httpClient.SendAbsoluteRequestAsync($"F010_TateguMawariReference.svc/GetTateguReferenceData", query);
            }
            else
            {
                response = await httpClient.SendAbsoluteRequestAsync(baseURL, $"F010_TateguMawariReference.svc/GetTateguReferenceData", query);
            }

            var status = ServiceUtility.GetStatus(response);

            // Any status other than E000 shows the EF010_001 warning and returns before
            // tateguSanshoList is replaced, so a failed other-buken switch keeps the rows already
            // listed.
            if (status.ToEnum<ServiceStatusConstant.GET_TATEGU_REFERENCE_DATA>() != ServiceStatusConstant.GET_TATEGU_REFERENCE_DATA.E000)
            {
                // 登録に失敗しました。
                MessageBox.Show(this, Resource.Message.EF010_001, Title,
                    MessageBoxButton.OK,
                    MessageBoxImage.Warning);
                return false;
            }

            // The response body is read only after the status check has passed.
            var result = ServiceUtility.GetResponseObject<WsQueryTateguReferenceResult>(response);

            tateguSanshoList = new ObservableCollection<VmTateguMawariMergeInf>();

            // Hontai entries are processed in the order the service returns them, so the merged
            // rows of one hontai stay together in the list.
            foreach (var hontai in result.HontaiList)
            {
                // Each hontai is merged against the full mawari and kikaku lists, and every merged
                // row is appended; a hontai yielding three merged rows adds three grid rows.
                var mergeList = TateguLandaniaModeler.MakeMawariMerge(hontai, result.MawariList, result.KikakuMawariList);

                foreach (var merge in mergeList)
                {
                    tateguSanshoList.Add(merge);
                }
            }

            // A new collection replaces the view model's list; the grid is rebound to it by
            // tateguMawariData.SetData in setData and in doOtherBuken_Click.
            this.vmTateguSansho.TateguSanshoList = tateguSanshoList;

            return true;
        }

        /// <summary>
        /// ウィンドウを閉じる前の処理
        /// </summary>
        private void KXamRibbonWindow_Closing(object sender, CancelEventArgs e)
        {
            // Runs the owner's close callback on every close except one started by failOnExecute,
            // which detaches this handler first.
            delegeteClose();
        }

        /// <summary>
        /// ウィンドウが閉じた時の処理
        /// </summary>
        private bool onWindowClosing()
        {
            return tateguMawariData.MultiRow.DataSource != null || true;
        }

        /// <summary>
        /// 閉じるボタンが押された時に行われる処理
        /// </summary>
        private void doClose_Click(object sender, RoutedEventArgs e)
        {
            // Close raises Closing, so the owner's close callback runs, and Closed then disposes
            // the Windows Forms host.
            Close();
        }

        /// <summary>
        /// 他物件を参照ボタンが押された時に行われる処理
        /// </summary>
        private async void doOtherBuken_Click(object sender, RoutedEventArgs e)
        {
            // 表示している物件DBの情報を物件選択画面に受け渡す為に格納しておく
            var bukenBase = getBukenConnect();

            // 他物件参照画面を呼び出す
            var result = await G100_007_OtherBukenSansho.Execute(this, bukenBase, G100_007_OtherBukenSansho.MODE.NORMAL);

            // 選択された物件情報が1件ある場合はリスト生成処理を実行
            var selectBuken = result?.FirstOrDefault();

            // Only the first selected buken is used; a null result or an empty selection leaves
            // the window unchanged.
            if (selectBuken != null)
            {
                // TA_BUKEN is sent with no hontai key to exclude; on failure the warning has
                // already been shown and the grid keeps its previous binding.
                var isSuccess = await getSanshoData(TA_BUKEN, selectBuken, null);
                if (!isSuccess) return;
                // After the list is replaced, SetData rebinds the grid and SetGridColors reapplies
                // the read-only colour chosen in setData.
                tateguMawariData.SetData(vmTateguSansho);

                // グリッドの配色を設定する処理
                tateguMawariData.SetGridColors(vmTateguSansho.ReadOnlyColor);

                // The title becomes the window title followed by the buken name in brackets, e.g.
                // a buken named A gives the title plus "[A]".
                Title = Resource.Display.WIN_F010_007 + "[" + selectBuken.BukenName + "]";
            }
        }

        /// <summary>
        /// タテグの記号の頭出しが押された時に行われる処理
        /// </summary>
        private void doAtamadashi_Click(object sender, RoutedEventArgs e)
        {
            var isFound = false;

            string text = searchTateguKigo.Text;

            if (string.IsNullOrWhiteSpace(text)) return;    // 入力文字の指定なしの場合は何もしない

            // 検索対象文字列が何行目に存在しているのかを探す
            int i = 0;

            // Linear scan from the top that compares each TateguKigo, with trailing white space
            // removed, to the input exactly as typed; "A1  " in the data matches input "A1", but
            // leading spaces or case differences do not. The first match wins.
            for (i = 0; i < vmTateguSansho.TateguSanshoList.Count; i++)
            {
                if (vmTateguSansho.TateguSanshoList[i].HontaiView.TateguKigo.TrimEnd(null) == text)
                {
                    // 一致していたら行番号保持して終了
                    isFound = true;
                    break;
                }
            }

            if (isFound)
            {
                // i is the first matching index; column 0 is passed, and tryCellFocusToViewTop
                // then focuses the cell to its right.
                tryCellFocusToViewTop(tateguMawariData.MultiRow, i, 0);
            }
        }

        /// <summary>
        /// RowCopy_Executed
        /// </summary>
        private void RowCopy_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // The routed-command handler and the RelayCommand handler end in the same overload, so
            // both paths copy identically.
            RowCopy_Executed(null);
        }

        /// <summary>
        /// RowCopy_Executed
        /// </summary>
        /// <param name="parameter">parameter</param>
        private void RowCopy_Executed(object parameter)
        {
            // The callback receives a newly built list, not the grid's bound collection.
            delegeteCopy(copyTateguMawariRow());
        }

        /// <summary>
        /// RowInsert_Executed
        /// </summary>
        private void RowInsert_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Routed-command entry for insert, delegating to the same overload the RelayCommand
            // uses.
            RowInsert_Executed(null);
        }

        /// <summary>
        /// RowInsert_Executed
        /// </summary>
        /// <param name="parameter">parameter</param>
        private void RowInsert_Executed(object sender)
        {
            // Uses the same copy routine as RowCopy; copy and insert differ only in which owner
            // callback gets the list.
            delegeteInsert(copyTateguMawariRow());
        }

        /// <summary>
        /// RowCopy_CanExecute
        /// </summary>
        private void RowCopy_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // Copy and insert both use this check, so they are enabled and disabled together.
            e.CanExecute = RowCopy_CanExecute(null);
        }

        /// <summary>
        /// RowCopy_CanExecute
        /// </summary>
        /// <param name="parameter">parameter</param>
        private bool RowCopy_CanExecute(object parameter)
        {
            // True only when the grid exists and has at least one selected row; two selected rows
            // enable both actions, zero disables them.
            if (tateguMawariData != null)
            {
                if (tateguMawariData.SelectedRowCount > 0)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 右のタテグ回り表にコピーするIListを取得する
        /// </summary>
        /// <returns></returns>
        private IList<VmTateguMawariMergeInf> copyTateguMawariRow()
        {
            var list = new List<VmTateguMawariMergeInf>();

            var count = 0;

            // Each selected row's bound item goes through CommonUtility.DeepCopy, and only the
            // returned object is modified and added.
            foreach (Row row in tateguMawariData.MultiRow.AscSelectedRowsRecords)
            {
                var copyInfo = new VmTateguMawariMergeInf();

                copyInfo = CommonUtility.DeepCopy(row.DataBoundItem as VmTateguMawariMergeInf);
                // UPDATE_CD is set to "Z", and the type flag, hontai number and mawari branch
                // number are cleared on both MawariInfo and KikakuInfo, so the copies no longer
                // carry the keys of the referenced rows.
                copyInfo.MawariInfo.UPDATE_CD = "Z";
                copyInfo.MawariInfo.TYPE_BETSU_FLG = null;
                copyInfo.MawariInfo.TATEGU_HONTAI_NO = null;
                copyInfo.MawariInfo.TATEGU_MAWARI_EDA_NO = null;
                copyInfo.KikakuInfo.UPDATE_CD = "Z";
                copyInfo.KikakuInfo.TYPE_BETSU_FLG = null;
                copyInfo.KikakuInfo.TATEGU_HONTAI_NO = null;
                copyInfo.KikakuInfo.TATEGU_MAWARI_EDA_NO = null;
                copyInfo.OrderNo = count;
                // MawariInfoCopy, KikakuInfoCopy and HontaiView are not passed on, so the
                // receiving callback must not rely on them.
                copyInfo.MawariInfoCopy = null;
                copyInfo.KikakuInfoCopy = null;
                copyInfo.HontaiView = null;
                copyInfo.RowKind = count;

                list.Add(copyInfo);
            }

            // With no selected rows the list is empty.
            return list;
        }

        /// <summary>
        /// セルのフォーカス切り替え
        /// </summary>
        private void tryCellFocusToViewTop(KFnGcMultiRow grid, int rowIndex, int colIndex)
        {
            // 存在しない行の場合は処理しない
            var index = grid.Rows.Count - 1;

            // Returns early for an empty grid or when rowIndex is beyond the last row.
            if (index < 0) return;
            if (rowIndex > index) return;

            // 行データを取得
            var rowSet = grid.Rows[index];

            if (rowSet is null) return;

            var cell = rowSet.Cells[colIndex];

            // 選択した行データを取得
            rowSet = grid.Rows[rowIndex];

            if (rowSet is null) return;

            // The cell one column right of colIndex is used, so colIndex 0 lands on cell 1 of the
            // found row.
            cell = rowSet.Cells[colIndex + 1];

            // 検索した列を右上隅（+1している理由は行の一番上だとうまくいかない為）に持ってきて、一旦フォーカスを合わせる
            var cellColIndex = grid.FirstDisplayedCellPosition.CellIndex;
            // Scrolling first makes the found row the first displayed row while keeping the
            // current horizontal cell position; setting CurrentCell afterwards focuses it there.
            grid.FirstDisplayedCellPosition = new CellPosition(cell.RowIndex, cellColIndex);

            // 一旦フォーカスをセットして、最終的には一番上の行にフォーカスする
            grid.CurrentCell = cell;
        }

        /// <summary>
        /// Grid colours are applied once the Windows Forms host has loaded, using the read-only
        /// colour chosen in setData.
        /// </summary>
        private void winFormHost_Loaded(object sender, RoutedEventArgs e)
        {
            // グリッドの配色を設定する処理
            tateguMawariData.SetGridColors(vmTateguSansho.ReadOnlyColor);
        }

        private void KXamRibbonWindow_Closed(object sender, EventArgs e)
        {
            // The host's container is a non-public member, so it is read by reflection and
            // disposed if it implements IDisposable before the host itself is disposed.
            object prop = typeof(WindowsFormsHost)
                .GetProperty("HostContainerInternal", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.GetProperty)
                .GetValue(winFormHost, null);

            if (prop is IDisposable)
            {
                ((IDisposable)prop).Dispose();
            }

            winFormHost.Dispose();
        }
    }
}
