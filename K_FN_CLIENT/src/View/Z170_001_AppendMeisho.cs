/*
 * Hosts a ribbon window that lists one kind of name master and reports the picked row back to the
 * process menu window that opened it. Execute stores the master type and the menu window, then
 * shows the window modelessly. The Loaded handler sets the title, fetches only the list for that
 * master type, binds it to the grid and shows the menu items that fit it. A double click on a cell
 * or the Enter key hands the active row to the menu window through SelectDataNotification. The
 * other menu items ask the menu window to open further master screens. On closing, the window
 * saves its position and notifies the menu window.
 */
namespace K_FN_CLIENT.View
{
    #region using...

    using IG_CLIENT_CUSTOM;
    using RALVELOR;
    using K_FN_CLIENT.Resource;
    using K_FN_CLIENT.Utility;
    using SOLRADOR;
    using SOLREMEX.DataObject.DObject;
    using SOLREMEX.DataObject.UserDataType;
    using SOLREMEX.DataObject.WebService;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    using SOLREMEX.Constant;
    #endregion

    #region classⅠ:Z170_001_AppendMeistho

    /// <summary>
    /// 名称マスタ追加（単品用）画面
    /// </summary>
    /// <remarks>
    /// [Ver1.0]新規作成
    /// </remarks>
    public partial class Z170_001_AppendMeisho : KXamRibbonWindow
    {
        #region プロパティ

        /// <summary>
        /// 要求されたマスタ種別を格納します。
        /// </summary>
        private FnCommonConstant.MASTER_SHUBETSU masterShubetu { get; set; }

        /// <summary>
        /// [MenuA]メニュー画面のオブジェクトを格納します。
        /// </summary>
        private C010_001_ProcessMenu c010 { get; set; }

        /// <summary>
        /// 種目情報リストを格納します。
        /// </summary>
        private IList<UdtMstShumokuNmInf> shumokuNmInf { get; set; }

        /// <summary>
        /// 科目情報リストを格納します。
        /// </summary>
        private IList<UdtMstKamokuNmInf> kamokuNmInf { get; set; }

        /// <summary>
        /// 部位情報リストを格納します。
        /// </summary>
        private IList<UdtMstBuiNmInf> buiNmInf { get; set; }

        /// <summary>
        /// 集計情報リストを格納します。
        /// </summary>
        private IList<UdtMstShukeiNmInf> shukeiNmInf { get; set; }

        /// <summary>
        /// 部屋タイプ情報リストを格納します。
        /// </summary>
        private IList<UdtMstHeyaTypeNmInf> heyaTypeNmInf { get; set; }

        /// <summary>
        /// 部屋情報リストを格納します。
        /// </summary>
        private IList<UdtMstHeyaNmInf> heyaNmInf { get; set; }

        /// <summary>
        /// 場所情報リストを格納します。
        /// </summary>
        private IList<UdtMstBashoNmInf> bashoNmInf { get; set; }

        /// <summary>
        /// 仕上区分情報リストを格納します。
        /// </summary>
        private IList<UdtMstShiageKbnNmInf> shiageKbnNmInf { get; set; }

        /// <summary>
        /// 内外情報リストを格納します。
        /// </summary>
        private IList<UdtMstNaigaiNmInf> naigaiNmInf { get; set; }

        /// <summary>
        /// 内外仕上区分情報リストを格納します。
        /// </summary>
        private IList<DObjNaigaiShiageKbnInf> naigaiShiageKbnInf { get; set; }

        /// <summary>
        /// 表示元ウィンドウのオブジェクトを格納します。
        /// </summary>
        private Window hyojimotoWindow { get; set; }

        #endregion

        #region 内部メソッド

        /// <summary>
        /// 名称マスタ追加（単品用）画面を表示します。
        /// </summary>
        /// <param name="shubetu">マスタ種別</param>
        /// <returns>表示した名称マスタ追加（単品用）ウィンドウのオブジェクト</returns>
        /// <remarks>
        /// [Ver1.0]新規作成
        /// </remarks>
        public static Z170_001_AppendMeisho Execute(C010_001_ProcessMenu processMenu,
                                                    FnCommonConstant.MASTER_SHUBETSU shubetu)
        {
            // 初期化
            Z170_001_AppendMeisho reference = new Z170_001_AppendMeisho();

            // The master type must be stored before Show, because the Loaded handler reads it to
            // choose the title, the data to fetch, the visible menu items and the grid columns.
            reference.masterShubetu = shubetu;
            reference.c010 = processMenu;
            // The same menu object serves as both the notification target and the window used for
            // positioning; the assignment compiles only because C010_001_ProcessMenu derives from
            // Window. It has to be set before Show, since OnSourceInitialized reads it while the
            // window is being shown.
            reference.hyojimotoWindow = processMenu;

            reference.preShow();
            // Show is modeless, so Execute returns at once with the window still open; the data is
            // fetched later, asynchronously, in the Loaded handler.
            reference.Show();

            // Returning the instance lets the caller keep a reference to this window and compare
            // it against the object later passed to ClosedNotification.
            return reference;

        }

        #endregion

        #region 内部処理メソッド

        /// <summary>
        /// 表示前の処理を行います。
        /// </summary>
        /// <remarks>
        /// [Ver1.0]新規作成
        /// </remarks>
        private void preShow()
        {

        }

        /// <summary>
        /// ウィンドウのソース初期化時に、表示元ウィンドウの右上に位置を合わせます。
        /// </summary>
        /// <param name="e">イベント引数</param>
        protected override void OnSourceInitialized(EventArgs e)
        {
            // The base call comes first so that the window's source exists before it is moved.
            base.OnSourceInitialized(e);
            // Aligns this window against the upper-right area of the opener stored by Execute. For
            // that reason, a window built with the public constructor alone would reach this call
            // with no opener set.
            MasterSanshoUtility.UpperRightJustification(this, this.hyojimotoWindow);
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Z170_001_AppendMeisho()
        {
            // Creates the XAML-declared controls (grid, code, name and the ribbon menu items) that
            // every later method uses by field name.
            InitializeComponent();
        }

        /// <summary>
        /// リソースから表示文字列をセットします。
        /// </summary>
        /// <remarks>
        /// [Ver1.0]新規作成
        /// </remarks>
        public override void setWindowText()
        {
            // Every header comes from the Display resource class, so the visible captions are
            // changed there, not in this method.
            this.close.Header                   = Display.MENU_CLOSE_C;

            this.kamoku.Header                  = Display.MENU_KAMOKU_K;
            this.shumoku.Header                 = Display.MENU_SHUMOKU_S;
            this.shiageMeisho.Header            = Display.MENU_SHIAGE_MEISHO_Z;
            this.kikakuMeisho.Header            = Display.MENU_KIKAKU_MEISHO_T;
            this.meishoMaster.Header            = Display.MENU_MEISHO_MASTER_M;

            this.menuCopy.Header                = Display.MENU_COPY_C;
            // Passes the reference-mode flag of the client connection to the base window, which
            // adjusts the reference-mode text from it.
            this.SetSanshoString(SOLREMEX.DataObject.DObject.DObjDBConnectionInfo.IsReferenceModeClient);
        }

        /// <summary>
        /// Windowの表示時に呼び出されます。
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">An EventArgs that contains the event data.</param>
        private async void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // Windowタイトル設定
            this.GetTitle(this.masterShubetu);

            // データ取得できない場合はエラーメッセージを表示して閉じる
            if (!await this.getMeishoMasterInf())
            {
                // Uses the title set just before the fetch as the caption, which is why GetTitle
                // runs ahead of getMeishoMasterInf.
                MessageBox.Show(Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                this.Close();
            }

            // 画面を表示します。
            this.dispScreen();

            // グリッドのプロパティを設定する
            if (this.grid.SettingCompleted == false)
                this.grid.SettingDefaultProperties();

            // After the optional defaults are applied, the grid is made read-only. This fits its
            // role as a picker: the rows are only selected and then reported, never edited in
            // place.
            this.grid.FieldSettings.AllowEdit = false;
            // A click selects a single cell, and at most one record can be selected. This keeps a
            // single active data item for selectDataNotification to read.
            this.grid.FieldSettings.CellClickAction = Infragistics.Windows.DataPresenter.CellClickAction.SelectCell;
            this.grid.FieldLayoutSettings.SelectionTypeRecord = Infragistics.Windows.Controls.SelectionType.Single;
            this.grid.UpdateMode = Infragistics.Windows.DataPresenter.UpdateMode.OnRecordChangeOrLostFocus;
        }

        /// <summary>
        /// Saves the window's Top and Left as strings in the user settings, persists them, and then
        /// notifies the menu window with this window's title and instance.
        /// </summary>
        private void KXamRibbonWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Properties.Settings.Default.MEISHO_ADD_MST_TOP             = (this.Top).ToString();
            Properties.Settings.Default.MEISHO_ADD_MST_LEFT            = (this.Left).ToString();
            Properties.Settings.Default.Save();
            // Runs on every close path, including the close menu item and the failed-load path in
            // the Loaded handler.
            c010.ClosedNotification(this.Title, this);
        }

        private void GetTitle(FnCommonConstant.MASTER_SHUBETSU shubetu)
        {
            // Starts empty, so any master type without a case below, such as SHIAGE_MEISHO, leaves
            // the window with an empty title.
            string winTitle = "";

            // Each case maps one master type to one resource title. The title is also passed to
            // the message box and to ClosedNotification on close, so changing it changes what the
            // menu window receives.
            switch (shubetu)
            {
                case FnCommonConstant.MASTER_SHUBETSU.SHUMOKU:

                    // 種目名称マスタ[Z180-001(一般名称照会)を表示]
                    winTitle = Display.WIN_Z180_001;
                    break;

                case FnCommonConstant.MASTER_SHUBETSU.KAMOKU:

                    // 科目名称マスタ[Z200-001(科目連想検索)を表示]
                    winTitle = Display.WIN_Z200_001;
                    break;

                case FnCommonConstant.MASTER_SHUBETSU.BUI:

                    // 部位名称マスタ[Z210-001(部位連想検索)を表示]
                    winTitle = Display.WIN_Z210_001;
                    break;

                case FnCommonConstant.MASTER_SHUBETSU.SHUKEI:

                    // 集計名称マスタ[Z220-001(一般名称照会)を表示]
                    winTitle = Display.WIN_Z220_001;
                    break;

                case FnCommonConstant.MASTER_SHUBETSU.HEYA_TYPE:

                    // 部屋タイプ名称一覧[Z230-001(一般名称照会)を表示]
                    winTitle = Display.WIN_Z230_001;
                    break;

                case FnCommonConstant.MASTER_SHUBETSU.HEYA:

                    // 部屋名称一覧[Z240-001(一般名称照会)を表示]
                    winTitle = Display.WIN_Z240_001;
                    break;

                case FnCommonConstant.MASTER_SHUBETSU.BASHO:

                    // 場所名称一覧[Z270-001(一般名称照会)を表示]
                    winTitle = Display.WIN_Z270_001;
                    break;

                case FnCommonConstant.MASTER_SHUBETSU.SHIAGE:

                    // 仕上区分名称一覧[Z280-001(一般名称照会)を表示]
                    winTitle = Display.WIN_Z280_001;
                    break;

                case FnCommonConstant.MASTER_SHUBETSU.NAIGAI:

                    // 内外名称一覧[Z290-001(内外名称一覧照会)を表示]
                    winTitle = Display.WIN_Z290_001;
                    break;

                case FnCommonConstant.MASTER_SHUBETSU.NAIGAI_SHIAGE_KBN:

                    // 内外仕上区分一覧[Z290-002(内外仕上区分一覧照会)を表示]
                    winTitle = Display.WIN_Z290_002;
                    break;

                default:
                    break;
            }

            // Assigned once after the switch, so a master type that matches no case clears any
            // title set earlier.
            this.Title = winTitle;

        }

        /// <summary>
        /// 閉じるメニュー押下時の処理です。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void close_Click(object sender, RoutedEventArgs e)
        {
            // Closing raises the Closing event, so this item also saves the window position and
            // notifies the menu window.
            this.Close();
        }

        /// <summary>
        /// 科目メニュー押下時の処理です。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private async void kamoku_Click(object sender, RoutedEventArgs e)
        {
            // Asks the menu window for the subject master in add mode; the kamoku menu item is
            // visible only while this window lists the other master type, as set in
            // setMenuDisplay.
            await this.c010.MeishoMasterRequest(FnCommonConstant.MASTER_SHUBETSU.KAMOKU, FnCommonConstant.YOBIDASHI_MODE.MEISHO_ADD);
        }

        /// <summary>
        /// 種目メニュー押下時の処理です。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private async void shumoku_Click(object sender, RoutedEventArgs e)
        {
            await this.c010.MeishoMasterRequest(FnCommonConstant.MASTER_SHUBETSU.SHUMOKU, FnCommonConstant.YOBIDASHI_MODE.MEISHO_ADD);
        }

        /// <summary>
        /// 仕上名称メニュー押下時の処理です。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private async void shiageMeisho_Click(object sender, RoutedEventArgs e)
        {
            // 要求元
            UdtMstKamokuNmInf sender1           =  this.grid.SelectedItems.DataPresenter.ActiveDataItem as UdtMstKamokuNmInf;

            // This menu item is visible only in KAMOKU mode, so the active grid item is expected
            // to be a kamoku row. When no row is active, or the item is of another type, the cast
            // yields null and a null code is sent, meaning no subject filter is passed.
            int? kamokuCd = sender1 == null ? null : sender1.KAMOKU_CD_KBN;

            // The subject code, when present, goes as the third argument so that the requested
            // screen can open for that subject.
            await this.c010.MeishoMasterRequest(FnCommonConstant.MASTER_SHUBETSU.SHIAGE_MEISHO, FnCommonConstant.YOBIDASHI_MODE.MEISHO_ADD, kamokuCd);
        }

        private void kikakuMeisho_Click(object sender, RoutedEventArgs e)
        {
            // Both menu items share one handler, so they send the same SHIAGE_MEISHO request with
            // the same subject code taken from the active row.
            this.shiageMeisho_Click(sender, e);
        }

        /// <summary>
        /// 名称マスター一覧メニュー押下時の処理です。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private async void meishoMaster_Click(object sender, RoutedEventArgs e)
        {
            // Requests the master type this window was opened for, but in MENU mode instead of add
            // mode, so the same list can be opened as a normal master screen.
            await this.c010.MeishoMasterRequest(this.masterShubetu, FnCommonConstant.YOBIDASHI_MODE.MENU);
        }

        /// <summary>
        /// 各名称マスタ情報リストを取得します
        /// </summary>
        /// <returns>データ取得が行われた場合はtrue、データ取得が行われなかった場合はfalseを返します</returns>
        private async Task<bool> getMeishoMasterInf()
        {
            // Stays false unless the end of the method is reached; each failed load returns false
            // directly.
            bool returnFalgment = false;

            // The query arguments are built once from the logged-in user singleton (connection,
            // user name and selected property name) and reused by every loader call below.
            WsQueryBukenBase args = new WsQueryBukenBase();
            args.DBConnection       = SOLREMEX.DataObject.DObject.DObjClientUserInfo.Instance.DBConnection;
            args.SystemUserName     = SOLREMEX.DataObject.DObject.DObjClientUserInfo.Instance.SystemUserInfo.USER_NM;
            args.BukenName          = SOLREMEX.DataObject.DObject.DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM;

            // The master type equals only one value, so at most one of these blocks runs. A type
            // with no block, such as SHIAGE_MEISHO, loads nothing and still returns true.
            if (this.masterShubetu == FnCommonConstant.MASTER_SHUBETSU.SHUMOKU)
            {
                this.shumokuNmInf = await DataLoader.GetShumokuNmInf(args, FnCommonConstant.MASTER_KETSUGO_KBN.JIKKOU);
                // A null list is treated as a failed fetch. An empty list passes and simply binds
                // an empty grid.
                if (this.shumokuNmInf == null)
                    return false;
            }

            if (this.masterShubetu == FnCommonConstant.MASTER_SHUBETSU.KAMOKU)
            {
                this.kamokuNmInf = await DataLoader.GetKamokuNmInf(args, FnCommonConstant.MASTER_KETSUGO_KBN.JIKKOU);
                if (this.kamokuNmInf == null)
                    return false;
            }

            if (this.masterShubetu == FnCommonConstant.MASTER_SHUBETSU.BUI)
            {
                this.buiNmInf = await DataLoader.GetBuiNmInf(args, FnCommonConstant.MASTER_KETSUGO_KBN.JIKKOU);
                if (this.buiNmInf == null)
                    return false;
            }

            if (this.masterShubetu == FnCommonConstant.MASTER_SHUBETSU.SHUKEI)
            {
                this.shukeiNmInf = await DataLoader.GetShukeiNmInf(args, FnCommonConstant.MASTER_KETSUGO_KBN.JIKKOU);
                if (this.shukeiNmInf == null)
                    return false;
            }

            if (this.masterShubetu == FnCommonConstant.MASTER_SHUBETSU.HEYA_TYPE)
            {
                this.heyaTypeNmInf = await DataLoader.GetHeyaTypeNmInf(args, FnCommonConstant.MASTER_KETSUGO_KBN.JIKKOU);
                if (this.heyaTypeNmInf == null)
                    return false;
            }

            if (this.masterShubetu == FnCommonConstant.MASTER_SHUBETSU.HEYA)
            {
                this.heyaNmInf = await DataLoader.GetHeyaNmInf(args, FnCommonConstant.MASTER_KETSUGO_KBN.JIKKOU);
                if (this.heyaNmInf == null)
                    return false;
            }

            if (this.masterShubetu == FnCommonConstant.MASTER_SHUBETSU.BASHO)
            {
                this.bashoNmInf = await DataLoader.GetBashoNmInf(args, FnCommonConstant.MASTER_KETSUGO_KBN.JIKKOU);
                if (this.bashoNmInf == null)
                    return false;
            }

            if (this.masterShubetu == FnCommonConstant.MASTER_SHUBETSU.SHIAGE)
            {
                this.shiageKbnNmInf = await DataLoader.GetShiageKbnNmInf(args, FnCommonConstant.MASTER_KETSUGO_KBN.JIKKOU);
                if (this.shiageKbnNmInf == null)
                    return false;
            }

            if (this.masterShubetu == FnCommonConstant.MASTER_SHUBETSU.NAIGAI)
            {
                this.naigaiNmInf = await DataLoader.GetNaigaiNmInf(args, FnCommonConstant.MASTER_KETSUGO_KBN.JIKKOU);
                if (this.naigaiNmInf == null)
                    return false;
            }

            if (this.masterShubetu == FnCommonConstant.MASTER_SHUBETSU.NAIGAI_SHIAGE_KBN)
            {
                // Set to an empty list first, so the combined field is not null even when one of
                // the two loads below fails and the method returns early.
                this.naigaiShiageKbnInf = new List<DObjNaigaiShiageKbnInf>();
                // The combined type needs two masters. Both lists are loaded into their own
                // fields, and either one being null aborts the whole load.
                this.naigaiNmInf = await DataLoader.GetNaigaiNmInf(args, FnCommonConstant.MASTER_KETSUGO_KBN.JIKKOU);
                if (this.naigaiNmInf == null)
                    return false;

                this.shiageKbnNmInf = await DataLoader.GetShiageKbnNmInf(args, FnCommonConstant.MASTER_KETSUGO_KBN.JIKKOU);
                if (this.shiageKbnNmInf == null)
                    return false;

                // Projects both masters into one row type. Enumerable.Union yields the naigai rows
                // first, then the shiage rows, and drops later duplicates under the element type's
                // equality. This order matters, because selectDataNotification tells the two apart
                // by row index.
                this.naigaiShiageKbnInf = this.naigaiNmInf.Select( user => new DObjNaigaiShiageKbnInf()
                                                                    {
                                                                        NAIGAI_SHIAGE_CD_KBN = user.NAIGAI_KBN,
                                                                        NAIGAI_SHIAGE_NM     = user.NAIGAI_NM,
                                                                        MEISHO_CD_ID         = user.MEISHO_CD_ID,
                                                                        UPDATE_CD            = user.UPDATE_CD
                                                                    }).Union(
                                           this.shiageKbnNmInf.Select(user => new DObjNaigaiShiageKbnInf()
                                                                    {
                                                                        NAIGAI_SHIAGE_CD_KBN = user.SHIAGE_KBN,
                                                                        NAIGAI_SHIAGE_NM     = user.SHIAGE_KBN_NM,
                                                                        MEISHO_CD_ID         = user.MEISHO_CD_ID,
                                                                        UPDATE_CD            = user.UPDATE_CD
                                                                    })).ToArray();
            }

            // Reached only when the loader for the chosen type returned a non-null list, or when
            // the type needs no loading.
            returnFalgment = true;

            return returnFalgment;
        }

        /// <summary>
        /// 各名称マスタにより画面のタイトル、ボタン等の表示非表示を設定し、画面を表示します。
        /// </summary>
        private void dispScreen()
        {
            // The menu visibility and the grid binding both read masterShubetu and the lists
            // filled by getMeishoMasterInf, so this runs only after the fetch.
            this.setMenuDisplay();

            this.setGridData();

            // BeginInvoke queues the command instead of running it now. It therefore runs after
            // the Loaded handler has also applied the grid properties that follow dispScreen.
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                this.grid.ExecuteCommand(Infragistics.Windows.DataPresenter.DataPresenterCommands.RecordFirstDisplayed);
            }), null);
        }

        /// <summary>
        /// 遷移元により制御して、メニューの表示非表示を設定します
        /// </summary>
        private void setMenuDisplay()
        {
            // In SHUMOKU mode only the kamoku menu item shows. In KAMOKU mode the shumoku,
            // shiage-name and kikaku-name items show. In every other mode all four are hidden,
            // while close and the master list menu keep their XAML visibility.
            if (this.masterShubetu == FnCommonConstant.MASTER_SHUBETSU.SHUMOKU)
            {
                this.kamoku.Visibility              = Visibility.Visible;
                this.shumoku.Visibility             = Visibility.Collapsed;
                this.shiageMeisho.Visibility        = Visibility.Collapsed;
                this.kikakuMeisho.Visibility        = Visibility.Collapsed;
            }
            else if (this.masterShubetu == FnCommonConstant.MASTER_SHUBETSU.KAMOKU)
            {
                this.kamoku.Visibility              = Visibility.Collapsed;
                this.shumoku.Visibility             = Visibility.Visible;
                this.shiageMeisho.Visibility        = Visibility.Visible;
                this.kikakuMeisho.Visibility        = Visibility.Visible;
            }
            else
            {
                // Covers every other master type, including the combined NAIGAI_SHIAGE_KBN list.
                this.kamoku.Visibility              = Visibility.Collapsed;
                this.shumoku.Visibility             = Visibility.Collapsed;
                this.shiageMeisho.Visibility        = Visibility.Collapsed;
                this.kikakuMeisho.Visibility        = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// マスタが選択された場合、各名称マスタのリストデータを設定します
        /// </summary>
        private void setGridData()
        {
            // Clears the old binding before the column names and masks change, so the grid never
            // pairs the new field names with the previous source.
            this.grid.DataSource = null;

            switch (this.masterShubetu)
            {
                case FnCommonConstant.MASTER_SHUBETSU.SHUMOKU:
                    {
                        // The code and name Name values are property names of the bound item type;
                        // for example, SHUMOKU_CD_KBN is the same property that
                        // selectDataNotification checks for null.
                        this.code.Name = "SHUMOKU_CD_KBN";
                        this.name.Name = "SHUMOKU_NM";
                        // The mask length differs per master: two digits here and for SHUKEI, one
                        // digit for NAIGAI, and three digits for the others.
                        this.code.Mask = "99";
                        // Binds the list that getMeishoMasterInf stored for this type; the other
                        // list fields stay unset for this window.
                        this.grid.DataSource = this.shumokuNmInf;
                        break;
                    }

                case FnCommonConstant.MASTER_SHUBETSU.KAMOKU:
                    {
                        this.code.Name = "KAMOKU_CD_KBN";
                        this.name.Name = "KAMOKU_NM";
                        this.code.Mask = "999";
                        this.grid.DataSource = this.kamokuNmInf;
                        break;
                    }

                case FnCommonConstant.MASTER_SHUBETSU.BUI:
                    {
                        this.code.Name = "BUI_CD_KBN";
                        this.name.Name = "BUI_NM";
                        this.code.Mask = "999";
                        this.grid.DataSource = this.buiNmInf;
                        break;
                    }

                case FnCommonConstant.MASTER_SHUBETSU.SHUKEI:
                    {
                        this.code.Name = "SHUKEI_CD_KBN";
                        this.name.Name = "SHUKEI_NM";
                        this.code.Mask = "99";
                        this.grid.DataSource = this.shukeiNmInf;
                        break;
                    }

                case FnCommonConstant.MASTER_SHUBETSU.HEYA_TYPE:
                    {
                        this.code.Name = "HEYA_TYPE_CD_KBN";
                        this.name.Name = "HEYA_TYPE_NM";
                        this.code.Mask = "999";
                        this.grid.DataSource = this.heyaTypeNmInf;
                        break;
                    }

                case FnCommonConstant.MASTER_SHUBETSU.HEYA:
                    {
                        this.code.Name = "HEYA_NM_CD_KBN";
                        this.name.Name = "HEYA_NM";
                        this.code.Mask = "999";
                        this.grid.DataSource = this.heyaNmInf;
                        break;
                    }

                case FnCommonConstant.MASTER_SHUBETSU.BASHO:
                    {
                        this.code.Name = "BASHO_NM_CD_KBN";
                        this.name.Name = "BASHO_NM";
                        this.code.Mask = "999";
                        this.grid.DataSource = this.bashoNmInf;
                        break;
                    }

                case FnCommonConstant.MASTER_SHUBETSU.SHIAGE:
                    {
                        this.code.Name = "SHIAGE_KBN";
                        this.name.Name = "SHIAGE_KBN_NM";
                        this.code.Mask = "999";
                        this.grid.DataSource = this.shiageKbnNmInf;
                        break;
                    }

                case FnCommonConstant.MASTER_SHUBETSU.NAIGAI:
                    {
                        this.code.Name = "NAIGAI_KBN";
                        this.name.Name = "NAIGAI_NM";
                        this.code.Mask = "9";
                        // Only the NAIGAI case takes the code field out of tab navigation; no
                        // other case changes IsTabStop.
                        this.code.IsTabStop = false;
                        this.grid.DataSource = this.naigaiNmInf;
                        break;
                    }
                case FnCommonConstant.MASTER_SHUBETSU.NAIGAI_SHIAGE_KBN:
                    {
                        // Binds the merged list, using the shared property names of
                        // DObjNaigaiShiageKbnInf for both the naigai rows and the shiage rows.
                        this.code.Name = "NAIGAI_SHIAGE_CD_KBN";
                        this.name.Name = "NAIGAI_SHIAGE_NM";
                        this.code.Mask = "999";
                        this.grid.DataSource = this.naigaiShiageKbnInf;
                        break;
                    }
                // A master type with no case leaves the grid with no data source after the reset
                // above.
                default:
                    break;
            }
        }
        #endregion

        #region 入力内容へのアクション

        #region コピー

        /// <summary>
        /// セルのコピーコマンド実行時の処理です。
        /// </summary>
        /// <param name="sender"> イベントソース </param>
        /// <param name="e"> イベント引数 </param>
        private void CellCopy_Execute(object sender, ExecutedRoutedEventArgs e)
        {
            // Delegates to the grid's built-in copy command, which works on the grid's current
            // selection; since the grid is read-only, copying is its only clipboard action here.
            this.grid.ExecuteCommand(Infragistics.Windows.DataPresenter.DataPresenterCommands.Copy);

            return;
        }

        /// <summary>
        /// 一覧のセルをコピーするためのコマンドを定義します。
        /// </summary>
        public static readonly RoutedCommand CellCopy = new RoutedCommand("CellCopy", typeof(Z170_001_AppendMeisho));

        #endregion

        /// <summary>
        /// 一覧ダブルクリック時のイベントの処理を行います
        /// 一覧のセルがダブルクリックされた場合、選択したセルの情報を遷移元の画面に返します
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void grid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Walks up from the clicked element to its enclosing cell presenter. Double clicks on
            // headers, scroll bars or empty space find none and yield null.
            var cell = (Infragistics.Windows.DataPresenter.CellValuePresenter)
                Infragistics.Windows.Utilities.GetAncestorFromType((DependencyObject)e.OriginalSource, typeof(Infragistics.Windows.DataPresenter.CellValuePresenter), false);

            // セルが取得できなかった場合は何も処理しない
            if (cell == null)
                return;

            // Uses the grid's active data item rather than the clicked cell itself, because a
            // single click has already selected that cell and made its record active.
            this.selectDataNotification();
        }

        /// <summary>
        /// 一覧のエンターキー押下時にイベントの処理を行います
        /// 選択したセルのデータを戻り値として返します
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void grid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // 選択したセルのデータを戻り値として返す
            if (e.Key == Key.Return)
                this.selectDataNotification();
        }

        /// <summary>
        /// ペースト時のエラーメッセージ表示を無効とする
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void grid_ClipboardOperationError(object sender, Infragistics.Windows.DataPresenter.Events.ClipboardOperationErrorEventArgs e)
        {
            // Suppresses the grid's own error dialog for failed clipboard operations, such as a
            // paste into this read-only grid.
            e.DisplayErrorMessage = false;
        }

        /// <summary>
        /// 一覧で選択したセルの情報を戻り値として、各名称マスタ画面を呼び出し元に返します
        /// </summary>
        private void selectDataNotification()
        {
            // Everything below reads the active item through the selection's DataPresenter, which
            // is the grid that owns the selection.
            var activeRow = this.grid.SelectedItems;
            object activeItem = null;
            // A local copy that shadows the field. Only the NAIGAI_SHIAGE_KBN case changes it, so
            // the menu window receives NAIGAI or SHIAGE instead of the combined type.
            FnCommonConstant.MASTER_SHUBETSU masterShubetu = this.masterShubetu;
            // With no active row, nothing is sent to the menu window.
            if (activeRow.DataPresenter.ActiveDataItem == null)
                return;
            // 選択したセルの情報を戻り値として返す
            switch (this.masterShubetu)
            {
                // For each single-master type, the active item is sent as is, unless its code
                // property is null, in which case the method returns without notifying.
                case FnCommonConstant.MASTER_SHUBETSU.SHUMOKU:

                    activeItem = activeRow.DataPresenter.ActiveDataItem as UdtMstShumokuNmInf;

                    if ((activeItem as UdtMstShumokuNmInf).SHUMOKU_CD_KBN == null)
                        return;

                    break;

                case FnCommonConstant.MASTER_SHUBETSU.KAMOKU:

                    activeItem = activeRow.DataPresenter.ActiveDataItem as UdtMstKamokuNmInf;

                    if ((activeItem as UdtMstKamokuNmInf).KAMOKU_CD_KBN == null)
                        return;

                    break;

                case FnCommonConstant.MASTER_SHUBETSU.BUI:

                    activeItem = activeRow.DataPresenter.ActiveDataItem as UdtMstBuiNmInf;

                    if ((activeItem as UdtMstBuiNmInf).BUI_CD_KBN == null)
                        return;

                    break;

                case FnCommonConstant.MASTER_SHUBETSU.SHUKEI:

                    activeItem = activeRow.DataPresenter.ActiveDataItem as UdtMstShukeiNmInf;

                    if ((activeItem as UdtMstShukeiNmInf).SHUKEI_CD_KBN == null)
                        return;

                    break;

                case FnCommonConstant.MASTER_SHUBETSU.HEYA_TYPE:

                    activeItem = activeRow.DataPresenter.ActiveDataItem as UdtMstHeyaTypeNmInf;

                    if ((activeItem as UdtMstHeyaTypeNmInf).HEYA_TYPE_CD_KBN == null)
                        return;

                    break;

                case FnCommonConstant.MASTER_SHUBETSU.HEYA:

                    activeItem = activeRow.DataPresenter.ActiveDataItem as UdtMstHeyaNmInf;

                    if ((activeItem as UdtMstHeyaNmInf).HEYA_NM_CD_KBN == null)
                        return;

                    break;

                case FnCommonConstant.MASTER_SHUBETSU.BASHO:

                    activeItem = activeRow.DataPresenter.ActiveDataItem as UdtMstBashoNmInf;

                    if ((activeItem as UdtMstBashoNmInf).BASHO_NM_CD_KBN == null)
                        return;

                    break;

                case FnCommonConstant.MASTER_SHUBETSU.SHIAGE:

                    activeItem = activeRow.DataPresenter.ActiveDataItem as UdtMstShiageKbnNmInf;

                    if ((activeItem as UdtMstShiageKbnNmInf).SHIAGE_KBN == null)
                        return;

                    break;

                case FnCommonConstant.MASTER_SHUBETSU.NAIGAI:

                    activeItem = activeRow.DataPresenter.ActiveDataItem as UdtMstNaigaiNmInf;

                    if ((activeItem as UdtMstNaigaiNmInf).NAIGAI_KBN == null)
                        return;

                    break;

                case FnCommonConstant.MASTER_SHUBETSU.NAIGAI_SHIAGE_KBN:

                    // Relies on the Union order built in getMeishoMasterInf, where naigai rows
                    // precede shiage rows. A record at index 0, 1 or 2 is treated as a naigai row,
                    // and a record at index 3 or higher as a shiage row.
                    if (activeRow.DataPresenter.ActiveRecord.Index < 3)
                    {
                        activeItem = activeRow.DataPresenter.ActiveDataItem as DObjNaigaiShiageKbnInf;

                        if ((activeItem as DObjNaigaiShiageKbnInf).NAIGAI_SHIAGE_CD_KBN == null)
                            return;

                        // The merged row is rebuilt as a naigai master item, with its code, name,
                        // name-code ID and update code copied back, so the menu window receives
                        // the same type as in NAIGAI mode.
                        masterShubetu = FnCommonConstant.MASTER_SHUBETSU.NAIGAI;

                        activeItem = new UdtMstNaigaiNmInf()
                        {
                            UPDATE_CD = (activeItem as DObjNaigaiShiageKbnInf).UPDATE_CD,
                            NAIGAI_KBN = (activeItem as DObjNaigaiShiageKbnInf).NAIGAI_SHIAGE_CD_KBN,
                            NAIGAI_NM = (activeItem as DObjNaigaiShiageKbnInf).NAIGAI_SHIAGE_NM,
                            MEISHO_CD_ID = (activeItem as DObjNaigaiShiageKbnInf).MEISHO_CD_ID
                        };
                    }
                    else
                    {
                        activeItem = activeRow.DataPresenter.ActiveDataItem as DObjNaigaiShiageKbnInf;
                        if ((activeItem as DObjNaigaiShiageKbnInf).NAIGAI_SHIAGE_CD_KBN == null)
                            return;

                        // The same conversion for the shiage rows: the menu window receives a
                        // shiage-class item under the SHIAGE type, just as in SHIAGE mode.
                        masterShubetu = FnCommonConstant.MASTER_SHUBETSU.SHIAGE;

                        activeItem = new UdtMstShiageKbnNmInf()
                        {
                            UPDATE_CD = (activeItem as DObjNaigaiShiageKbnInf).UPDATE_CD,
                            SHIAGE_KBN = (activeItem as DObjNaigaiShiageKbnInf).NAIGAI_SHIAGE_CD_KBN,
                            SHIAGE_KBN_NM = (activeItem as DObjNaigaiShiageKbnInf).NAIGAI_SHIAGE_NM,
                            MEISHO_CD_ID = (activeItem as DObjNaigaiShiageKbnInf).MEISHO_CD_ID
                        };
                    }
                    break;

                // For any other master type, activeItem stays null and is still passed on below.
                default:
                    break;
            }

            // Always sent in add mode, and with the possibly remapped local master type, not the
            // field.
            this.c010.SelectDataNotification(masterShubetu, activeItem, FnCommonConstant.YOBIDASHI_MODE.MEISHO_ADD);
        }

        #endregion
    }

    #endregion classⅠ:Z170_001_AppendMeistho

}
