/*
 * Shows the proof-error list for the selected buken in a ribbon window. Execute builds the window,
 * and getProofErrorList fetches the errors from the ReadProofErrorInf service; the window is shown
 * only when that call returns true. The fetched rows are sorted by the DataIDOrder ranking and
 * copied into view-model rows in proofErrorList, which the grid shows either whole or filtered by
 * one error level. errorInfChushutsu refilters the grid and recounts the rows of each data ID into
 * the single shared vmErrorCountInf, skipping rows whose checkbox marks them as not counted; both
 * the level radio buttons and the grid checkboxes lead there. Choosing a category radio button
 * scrolls the grid to that data ID's first row, and double-clicking a row opens the screen for its
 * data ID through the parent process menu, which is also told when this window is activated or
 * closed.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Infragistics.Windows;
using Infragistics.Windows.DataPresenter;

using RALVELOR;
using SOLRADOR;
using IG_CLIENT_CUSTOM;

using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.Constant;

using BRATEFEN.Utility;

using PRINELIX.Utility;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// エラー表示
    /// </summary>
    public partial class W380_001_ErrorDisplay : KXamRibbonWindow
    {
        #region メンバー変数宣言
        /// <summary>
        /// 親フォームメニュー
        /// </summary>
        C010_001_ProcessMenu c010 { get; set; }

        /// <summary>
        /// データID順序 定義
        /// </summary>
        enum DataIDOrder
        {
            /// <summary>
            /// Declaration order is the display order. getProofErrorList sorts rows by each
            /// member's int value, and getKomokuGyoNo counts the rows ranked before a category. So
            /// A1 is 0, C1 is 4, B1 is 6 and E1 is 11, which puts B1 rows after C9 rows. Moving a
            /// member changes both the grid order and the scroll target. A data ID not listed here
            /// ranks 0, the same as A1.
            /// </summary>
            A1,
            A2,
            A3,
            A4,
            C1,
            C9,
            B1,
            D1,
            D9,
            E9,
            E5,
            E1
        }

        /// <summary>
        /// エラー表示リスト
        /// </summary>
        ObservableCollection<VmProofErrorInf> proofErrorList { get; set; }

        /// <summary>
        /// エラー件数詳細 表示切替
        /// </summary>
        bool isErrorCountDisp { get; set; }

        /// <summary>
        /// VM エラー件数情報
        /// </summary>
        VmErrorCountInf vmErrorCountInf { get; set; }

        /// <summary>
        /// WS 物件基本情報
        /// </summary>
        WsQueryBukenBase bukenBase { get; set; }
        
        /// <summary>
        ///ヒロイボタンから起動しているかどうか
        /// </summary>
        bool kickFromLandania { get; set; }

        /// <summary>
        /// WS
        /// </summary>
        WsErrorDisplay wsRet { get; set; }
        #endregion

        #region ｺﾝｽﾄﾗｸﾀ
        /// <summary>
        /// ｺﾝｽﾄﾗｸﾀ
        /// </summary>
        /// <param name="c010">親ビュー</param>
        /// <param name="kickFromLandania">ヒロイボタンから起動しているかどうか</param>
        /// <param name="landaniaType">ヒロイ起動時の判定種別</param>
        /// タスクを返す
        /// <returns></returns>
        public static async Task<W380_001_ErrorDisplay> Execute(C010_001_ProcessMenu c010, Boolean kickFromLandania, FnCommonConstant.SHOW_ERROR_LIST_LANDANIA_TYPE landaniaType)
        {
            //ビューの構築
            W380_001_ErrorDisplay errorDisplay = new W380_001_ErrorDisplay();
            // The parent menu must be set before the window is shown, because double-click
            // navigation and the Activated and Closed handlers all call into it.
            errorDisplay.c010 = c010;
            errorDisplay.kickFromLandania = kickFromLandania;

            //カレントよりも前面に
            errorDisplay.Topmost = true;

            // getProofErrorList returns true only when there are rows to show. False means a
            // message has already been shown, and null means a kickFromLandania launch found
            // nothing to report. Both end here with null, so the caller gets a window only when
            // one is actually displayed.
            if (await errorDisplay.getProofErrorList(landaniaType) != true)
            {
                return null;
            }

            // Only a launch with kickFromLandania set asks this Yes/No question; answering No
            // discards the loaded window without ever showing it.
            if (errorDisplay.kickFromLandania)
            {
                //ヒロイからの場合は画面を消すよ
                //という確認のメッセージ
                MessageBoxResult result = MessageBox.Show(Resource.Message.QW380_001, "", MessageBoxButton.YesNo, MessageBoxImage.Question);
                if(result == MessageBoxResult.No)
                {
                    return null;
                }
            }

            // Centering and showing happen only after the data load, so the Loaded handler always
            // finds proofErrorList and vmErrorCountInf already filled.
            errorDisplay.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            errorDisplay.Show();
            return errorDisplay;
        }

        /// <summary>
        /// ｺﾝｽﾄﾗｸﾀ
        /// </summary>
        private W380_001_ErrorDisplay()
        {
            // The constructor is private, so Execute is the only way to create this window, and
            // the data load always runs before Show.
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// データベースからエラー情報を取得する
        /// </summary>
        /// <param name="landaniaType">ヒロイ起動時の判定種別</param>
        async Task<bool?> getProofErrorList(FnCommonConstant.SHOW_ERROR_LIST_LANDANIA_TYPE landaniaType)
        {
            // WS 物件基本情報 設定
            bukenBase = new WsQueryBukenBase();
            // The request body carries the connection, the user name and the selected buken name
            // from the client user singleton; bukenBase stays on the instance after the call.
            bukenBase.DBConnection = DObjClientUserInfo.Instance.DBConnection;
            bukenBase.SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM;
            bukenBase.BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM;

            // VM エラー表示 
            this.proofErrorList = new ObservableCollection<VmProofErrorInf>();

            // VM エラー件数情報 設定
            this.vmErrorCountInf = new VmErrorCountInf();

            //Post送信する　ここから******************************
            KHttpClient httpClient = KHttpClient.Instance;

            //「W380_ErrorDisplay.svc/ReadProofErrorInf」を実行
            var response = await httpClient.SendAbsoluteRequestAsync("W380_ErrorDisplay.svc/ReadProofErrorInf", this.bukenBase);
            //正常に処理が終了しているかチェック
            string status = ServiceUtility.GetStatus(response);

            //エラーが発生していたらエラー情報を表示して終了
            if (status.ToEnum<ServiceStatusConstant.W380_ERROR_DISPLAY>() != 0)
            {
                // Any status whose enum value is not 0 counts as a failure. The generic error
                // message is shown and false is returned, so Execute returns null and the window
                // never appears.
                MessageBox.Show(this, Resource.Message.EZ999_008, Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }

            // wsRet is stored before the mapping loop below because getErrorComplicationInf reads
            // wsRet.Gaiyo3TypeList for every row.
            this.wsRet = ServiceUtility.GetResponseObject<WsErrorDisplay>(response);
            var error = this.wsRet.ErrorList;

            // An empty list ends silently for a kickFromLandania launch (null) and with an
            // information message otherwise (false); either way no window appears.
            if (!error.Any())
            {
                if(kickFromLandania)
                {
                    return null;
                }
                
                //エラーが無い旨を表示して終了
                MessageBox.Show(this, Resource.Message.IW380_001, Title, MessageBoxButton.OK, MessageBoxImage.Information);

                return false;
            }
            
            // For a kickFromLandania launch with a type other than ALL, the window opens only when
            // the data IDs tied to that type hold at least one level "E" row. For example, with
            // SAVE, C1 and C9 rows of level "C" alone return null. Rows of other data IDs cannot
            // trigger the window, but they are still listed once it opens.
            if (kickFromLandania == true && landaniaType != FnCommonConstant.SHOW_ERROR_LIST_LANDANIA_TYPE.ALL)
            {
                switch (landaniaType)
                {
                    case FnCommonConstant.SHOW_ERROR_LIST_LANDANIA_TYPE.SAVE:
                        UdtProofErrorInf[] errorSaveCount = error.Where(x => x.DATA_ID == "C1" || x.DATA_ID == "C9").ToArray();
                        if (!errorSaveCount.Any(x => x.ERROR_LEVEL == "E"))
                        {
                            return null;
                        }
                        break;

                    case FnCommonConstant.SHOW_ERROR_LIST_LANDANIA_TYPE.JIKU:
                        UdtProofErrorInf[] errorJikuCount = error.Where(x => x.DATA_ID == "D1" || x.DATA_ID == "D9").ToArray();
                        if (!errorJikuCount.Any(x => x.ERROR_LEVEL == "E"))
                        {
                            return null;
                        }
                        break;

                    case FnCommonConstant.SHOW_ERROR_LIST_LANDANIA_TYPE.MATERIAL:
                        UdtProofErrorInf[] errorMaterialCount = error.Where(x => x.DATA_ID == "E1" || x.DATA_ID == "E9" || x.DATA_ID == "E5").ToArray();
                        if (!errorMaterialCount.Any(x => x.ERROR_LEVEL == "E"))
                        {
                            return null;
                        }
                        break;
                }
            }
            //場合分けでひろい起動できなくなるため、
            //コピーコンストラクタ？的方法でリストを作り判定に利用する
            var errorTemp = new ObservableCollection<UdtProofErrorInf>(error);

            // LINQ OrderBy is stable, so rows with the same data ID keep the order the service
            // returned them in. Each row starts out counted and gets its location text from
            // getErrorComplicationInf.
            foreach (var inf in errorTemp.OrderBy(x => getDataIdOrderIndex(x.DATA_ID)))
            {
                VmProofErrorInf windowInf = new VmProofErrorInf()
                {
                    BUI_CD_KBN = inf.BUI_CD_KBN,
                    DATA_ID = inf.DATA_ID,
                    DATA_NM = inf.DATA_NM,
                    ERROE_KASHO_INF_1 = inf.ERROE_KASHO_INF_1,
                    ERROE_KASHO_INF_2 = inf.ERROE_KASHO_INF_2,
                    ERROE_KASHO_INF_3 = inf.ERROE_KASHO_INF_3,
                    ERROE_KASHO_INF_4 = inf.ERROE_KASHO_INF_4,
                    ERROR_CD = inf.ERROR_CD,
                    ERROR_ITEM_NM = inf.ERROR_ITEM_NM,
                    ERROR_KEY_1 = inf.ERROR_KEY_1,
                    ERROR_KEY_2 = inf.ERROR_KEY_2,
                    ERROR_KEY_3 = inf.ERROR_KEY_3,
                    ERROR_LEVEL = inf.ERROR_LEVEL,
                    ERROR_LIST_CHECK_FLG = inf.ERROR_LIST_CHECK_FLG,
                    ERROR_NAIYO = inf.ERROR_NAIYO,
                    ERROR_SHIAGE_GYO_NO = inf.ERROR_SHIAGE_GYO_NO,
                    ERROR_TAISHO = inf.ERROR_TAISHO,
                    ERROR_ZOGEN_GYO_NO = inf.ERROR_ZOGEN_GYO_NO,
                    GYO_NO = inf.GYO_NO,
                    NAIGAI_KBN = inf.NAIGAI_KBN,
                    PAIR_GYO_NO = inf.PAIR_GYO_NO,
                    SHIAGE_GYO_SENTAKU_KBN = inf.SHIAGE_GYO_SENTAKU_KBN,
                    TYPE_BETSU_FLG = inf.TYPE_BETSU_FLG,
                    UPDATE_CD = inf.UPDATE_CD,
                    IS_NOT_COUNT_CHECK = false,
                    ERROR_KASHO_COMPLICATION = getErrorComplicationInf(inf)
                };

                this.proofErrorList.Add(windowInf);
            }

            return true;
        }

        /// <summary>
        /// 画面の文言を設定する
        /// </summary>
        public override void setWindowText()
        {
            // Fills the captions from the resource tables. The isSelect column label is left
            // empty, and the base class receives the reference-mode flag.
            this.Title = Resource.Display.WIN_W380_001;
            close.Content = Resource.Display.BTN_CLOSE;
            displaySwitch.Content = Resource.Display.BTN_VISIBLE_ERROR_KENSU;
            errorAll.Content = Resource.Display.TXT_ERROR_ALL;
            errorOnly.Content = Resource.Display.TXT_ERROR_ONLY;
            errorFurikae.Content = Resource.Display.TXT_FURIKAE_ERROR;
            errorOver.Content = Resource.Display.TXT_ZOGEN_SHIKI_OVER;
            errorCount.Header = Resource.Display.TXT_COUNT_INFO_TITLE;
            commonGaiyoRB.Content = Resource.Display.TXT_COMMON_GAIYO;
            shiageKubunSeteiRB.Content = Resource.Display.TXT_SHIAGE_KUBUN_SETEI;
            shukeiPatternRB.Content = Resource.Display.TXT_SHUKEI_PATTERN;
            gaiyoTypeRB.Content = Resource.Display.TXT_GAIYO_TYPE;
            tateguLandaniaRB.Content = Resource.Display.TXT_TATEGU_LANDANIA;
            typeTateguRB.Content = Resource.Display.TXT_TATEGU_MAWARI;
            shiageListRB.Content = Resource.Display.TXT_SHIAGELIST;
            shiageHeyaRB.Content = Resource.Display.TXT_SHIAGE_HEYA;
            shiageLandaniaRB.Content = Resource.Display.TXT_SHIAGE_LANDANIA;
            mokuzaiLandaniaRB.Content = Resource.Display.TXT_MOKUZAI_LANDANIA;
            typeShiageRB.Content = Resource.Display.TXT_MOKUZAI_TOSO;
            mokuzaiHeyaRB.Content = Resource.Display.TXT_MOKUZAI_HEYA;
            isSelect.Label = string.Empty;
            kbn.Label = Resource.Display.TXT_KUBUN;
            gyo.Label = Resource.Display.TXT_SEQ;
            level.Label = Resource.Display.TXT_LEVEL;
            item.Label = Resource.Display.TXT_ITEM_NAME;
            naiyo.Label = Resource.Display.TXT_ERROR_NAIYO;
            taisho.Label = Resource.Display.TXT_ACTION;
            subInf.Label = Resource.Display.TXT_ERROR_KASHO;
            base.SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }

        /// <summary>
        /// XamRibbonWindow Loaded Event
        /// </summary>
        /// <param name="sender">イベント送信コントロール</param>
        /// <param name="e">イベント発生時の状態</param>
        async void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // デフォルトは ="すべて表示" にしておく
            this.errorAll.IsChecked = true;
            // Both radio groups start at their first option, which matches the unfiltered
            // errorInfChushutsu(null) call below and the first category in DataIDOrder.
            this.commonGaiyoRB.IsChecked = true;
            
            // エラー一覧 
            this.errorGrid.DataSource = this.proofErrorList;

            // 件数表示  :   非表示 
            isErrorCountDisp = false;
            errorCount.Visibility = Visibility.Collapsed;
            displaySwitch.Content = Resource.Display.BTN_VISIBLE_ERROR_KENSU;

            // エラー件数詳細 　バインド（マルバツ表記対応）
            errorInfChushutsu(null);

            // Every count control shares the one vmErrorCountInf, and errorInfChushutsu overwrites
            // its counts in place. These DataContexts are therefore set once here, and later
            // recounts reuse the same object.
            commonGaiyo.DataContext = this.vmErrorCountInf;
            shiageKubunSetei.DataContext = this.vmErrorCountInf;
            shukeiPattern.DataContext = this.vmErrorCountInf;
            gaiyoType.DataContext = this.vmErrorCountInf;
            tateguLandania.DataContext = this.vmErrorCountInf;
            typeTategu.DataContext = this.vmErrorCountInf;
            shiageList.DataContext = this.vmErrorCountInf;
            shiageHeya.DataContext = this.vmErrorCountInf;
            shiageLandania.DataContext = this.vmErrorCountInf;
            mokuzaiLandania.DataContext = this.vmErrorCountInf;
            typeShiage.DataContext = this.vmErrorCountInf;
            mokuzaiHeya.DataContext = this.vmErrorCountInf;
        }

        /// <summary>
        /// 閉じるボタン 押下時
        /// </summary>
        /// <param name="sender">イベント送信コントロール</param>
        /// <param name="e">イベント発生時の状態</param>
        private void close_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        #region 　件数表示切替

        /// <summary>
        /// [ 件数表示切替 ] 押下時
        /// </summary>
        /// <param name="sender">イベント送信コントロール</param>
        /// <param name="e">イベント発生時の状態</param>
        private void displaySwitch_Click(Object sender, RoutedEventArgs e)
        {
            // Each click flips the count panel between visible and collapsed and swaps the button
            // caption to the opposite action.
            this.isErrorCountDisp = !this.isErrorCountDisp;

            // 表示可能  
            if (isErrorCountDisp)
            {
                errorCount.Visibility = Visibility.Visible;
                displaySwitch.Content = Resource.Display.BTN_HIDDEN_ERROR_KENSU;
            }
            // 非表示可能  
            else
            {
                errorCount.Visibility = Visibility.Collapsed;
                displaySwitch.Content = Resource.Display.BTN_VISIBLE_ERROR_KENSU;
            }

        }


        #endregion

        #region 抜出リスト
        /// <summary>
        /// 抜出リスト
        /// </summary>
        /// <param name="errorLevel">エラーレベル</param>
        private void errorInfChushutsu(String errorLevel)
        {
            // A null level binds the live collection with every row. Any other level binds a new
            // filtered array, which is rebuilt on each call rather than updated.
            if (errorLevel == null)
            {
                this.errorGrid.DataSource = this.proofErrorList;
            }
            else
            {
                this.errorGrid.DataSource = this.proofErrorList.Where(x => x.ERROR_LEVEL == errorLevel).Select(x => x).ToArray();
            }

            // The counts use the same level filter as the grid, so they describe only the rows
            // currently shown.
            var errorInfs = (errorLevel == null) ? this.proofErrorList.GroupBy(x => x.DATA_ID) : this.proofErrorList.Where(x => x.ERROR_LEVEL == errorLevel).GroupBy(x => x.DATA_ID);

            // All twelve counts are zeroed first, because a data ID with no rows under the current
            // filter produces no group, and its old count would otherwise remain.
            this.vmErrorCountInf.CommonGaiyo = 0;
            this.vmErrorCountInf.ShiageKubunSetei = 0;
            this.vmErrorCountInf.ShukeiPattern = 0;
            this.vmErrorCountInf.GaiyoType = 0;
            this.vmErrorCountInf.TateguLandania = 0;
            this.vmErrorCountInf.TypeTategu = 0;
            this.vmErrorCountInf.ShiageList = 0;
            this.vmErrorCountInf.ShiageHeya = 0;
            this.vmErrorCountInf.ShiageLandania = 0;
            this.vmErrorCountInf.MokuzaiLandania = 0;
            this.vmErrorCountInf.TypeShiage = 0;
            this.vmErrorCountInf.MokuzaiHeya = 0;

            // Each group is counted without the rows whose IS_NOT_COUNT_CHECK is true. For
            // example, three A1 rows of level "E", one of them checked, give CommonGaiyo 2 under
            // the "E" filter. Groups with an unlisted data ID match no case and are counted
            // nowhere.
            foreach (var errorInf in errorInfs)
            {
                switch (errorInf.First().DATA_ID)
                {
                    case "A1":
                        this.vmErrorCountInf.CommonGaiyo = errorInf.Where(x => x.IS_NOT_COUNT_CHECK != true).Count();
                        break;
                    case "A2":
                        this.vmErrorCountInf.ShiageKubunSetei = errorInf.Where(x => x.IS_NOT_COUNT_CHECK != true).Count();
                        break;
                    case "A3":
                        this.vmErrorCountInf.ShukeiPattern = errorInf.Where(x => x.IS_NOT_COUNT_CHECK != true).Count();
                        break;
                    case "A4":
                        this.vmErrorCountInf.GaiyoType = errorInf.Where(x => x.IS_NOT_COUNT_CHECK != true).Count();
                        break;
                    case "C1":
                        this.vmErrorCountInf.TateguLandania = errorInf.Where(x => x.IS_NOT_COUNT_CHECK != true).Count();
                        break;
                    case "C9":
                        this.vmErrorCountInf.TypeTategu = errorInf.Where(x => x.IS_NOT_COUNT_CHECK != true).Count();
                        break;
                    case "B1":
                        this.vmErrorCountInf.ShiageList = errorInf.Where(x => x.IS_NOT_COUNT_CHECK != true).Count();
                        break;
                    case "D1":
                        this.vmErrorCountInf.ShiageHeya = errorInf.Where(x => x.IS_NOT_COUNT_CHECK != true).Count();
                        break;
                    case "D9":
                        this.vmErrorCountInf.ShiageLandania = errorInf.Where(x => x.IS_NOT_COUNT_CHECK != true).Count();
                        break;
                    case "E9":
                        this.vmErrorCountInf.MokuzaiLandania = errorInf.Where(x => x.IS_NOT_COUNT_CHECK != true).Count();
                        break;
                    case "E5":
                        this.vmErrorCountInf.TypeShiage = errorInf.Where(x => x.IS_NOT_COUNT_CHECK != true).Count();
                        break;
                    case "E1":
                        this.vmErrorCountInf.MokuzaiHeya = errorInf.Where(x => x.IS_NOT_COUNT_CHECK != true).Count();
                        break;
                }
            }

        }
        #endregion

        #region 画面起動時の初期選択位置

        /// <summary>
        /// エラー項目の位置に移動
        /// </summary>
        private int getKomokuGyoNo()
        {
            //エラー一覧から型クリしてくる
            IEnumerable<VmProofErrorInf> error = this.proofErrorList;
            // Computes the grid index of the first row of the category chosen by the radio
            // buttons, under the same level filter the grid uses. It relies on the grid listing
            // rows in proofErrorList order, which was sorted by getDataIdOrderIndex. If no
            // category is checked, the data ID stays empty and ranks 0.
            int ret = 0;

            String dataID = string.Empty;

            if (this.commonGaiyoRB.IsChecked == true) { dataID = "A1"; }
            else if (this.shiageKubunSeteiRB.IsChecked == true) { dataID = "A2"; }
            else if (this.shukeiPatternRB.IsChecked == true) { dataID = "A3"; }
            else if (this.gaiyoTypeRB.IsChecked == true) { dataID = "A4"; }
            else if (this.tateguLandaniaRB.IsChecked == true) { dataID = "C1"; }
            else if (this.typeTateguRB.IsChecked == true) { dataID = "C9"; }
            else if (this.shiageListRB.IsChecked == true) { dataID = "B1"; }
            else if (this.shiageHeyaRB.IsChecked == true) { dataID = "D1"; }
            else if (this.shiageLandaniaRB.IsChecked == true) { dataID = "D9"; }
            else if (this.mokuzaiLandaniaRB.IsChecked == true) { dataID = "E9"; }
            else if (this.typeShiageRB.IsChecked == true) { dataID = "E5"; }
            else if (this.mokuzaiHeyaRB.IsChecked == true) { dataID = "E1"; }

            // This level mapping mirrors errorLevel_Checked, so the position is computed over the
            // same rows the grid shows.
            String errorLevel = string.Empty;

            if (this.errorAll.IsChecked == true) { errorLevel = null; }
            else if (this.errorOnly.IsChecked == true) { errorLevel = "E"; }
            else if (this.errorFurikae.IsChecked == true) { errorLevel = "C"; }
            else if (this.errorOver.IsChecked == true) { errorLevel = "Z"; }

            if (errorLevel == null)
            {
                error = this.proofErrorList;
            }
            else
            {
                error = this.proofErrorList.Where(x => x.ERROR_LEVEL == errorLevel).Select(x => x).ToArray();
            }

            // 対象項目より上の項目 
            var topItems = error.Where(x => this.getDataIdOrderIndex(x.DATA_ID) < this.getDataIdOrderIndex(dataID));
            // The number of rows ranked before the target is the target's index. Example: with 2
            // A1 rows and 3 C1 rows, target C1 (rank 4) gives 2, the position of the first C1 row.
            ret = topItems.Count();

            // 対象項目と対象項目より下の項目が存在するか
            if (error.Where(x => this.getDataIdOrderIndex(x.DATA_ID) >= this.getDataIdOrderIndex(dataID)).Count() == 0)
            {
                // When no row ranks at or after the target, the index drops by one to the last
                // row. With the same rows and target B1 (rank 6), all 5 rows rank lower, so the
                // result is 4. An empty list gives -1, which the caller ignores.
                ret--;
            }

            return ret;
        }

        /// <summary>
        /// データIDの表示順を取得
        /// </summary>
        /// <param name="dataID">データ項目</param>
        private int getDataIdOrderIndex(String dataID)
        {
            // Searches the enum by name in declaration order and returns the matching member's int
            // value. An unlisted, empty or null data ID returns 0, the same as A1. Example: "C9"
            // gives 5.
            int ret = 0;

            foreach (DataIDOrder ids in Enum.GetValues(typeof(DataIDOrder)))
            {
                if (dataID == Enum.GetName(typeof(DataIDOrder), ids))
                {
                    ret = (int)ids;
                    break;
                }
            }

            return ret;
        }

        /// <summary>
        /// エラー一覧　選択変更イベント処理
        /// </summary>
        /// <param name="Sender">イベント送信コントロール</param>
        /// <param name="e">イベント発生時の状態</param>
        private void errorCount_Checked(Object Sender, RoutedEventArgs e)
        {
            // 表示データが存在していて
            if (this.errorGrid.Records.Count > 1)
            {
                // Runs only when the grid has more than one record. The first record is brought
                // into view first, so a result of 0 or below leaves the grid at its top.
                int ret = getKomokuGyoNo();

                this.errorGrid.BringRecordIntoView(this.errorGrid.Records[0]);

                // A positive index picks both the record and the vertical offset to scroll to.
                // Records[ret] stays in range while the grid shows the same filtered rows that
                // getKomokuGyoNo counted. The record is activated, then the active record is
                // deselected and cleared, so the move leaves no row active or selected.
                if (ret > 0)
                {
                    Record record = this.errorGrid.Records[ret];

                    this.errorGrid.ScrollInfo.SetVerticalOffset(ret);

                    record.IsActive = true;
                    this.errorGrid.ActiveRecord.IsSelected = false;
                    this.errorGrid.ActiveRecord = null;
                }
            }
        }
        #endregion

        /// <summary>
        /// エラーレベルの 選択変更
        /// </summary>
        /// <param name="sender">イベント送信コントロール</param>
        /// <param name="e">イベント発生時の状態</param>
        private void errorLevel_Checked(Object sender, RoutedEventArgs e)
        {
            // Maps the checked level option to the code errorInfChushutsu filters on: null for
            // all, or "E", "C" or "Z". Sender and e are unused, which lets the checkbox handler
            // call this directly with nulls.
            String errorLevel = string.Empty;

            if (this.errorAll.IsChecked == true) { errorLevel = null; }
            else if (this.errorOnly.IsChecked == true) { errorLevel = "E"; }
            else if (this.errorFurikae.IsChecked == true) { errorLevel = "C"; }
            else if (this.errorOver.IsChecked == true) { errorLevel = "Z"; }

            this.errorInfChushutsu(errorLevel);
        }


        /// <summary>
        /// エラー一覧 チェックボックス押下時に件数対象外を切り替える
        /// </summary>
        /// <param name="sender">イベント送信コントロール</param>
        /// <param name="e">イベント引数</param>
        private void errorGrid_PreviewMouseDownLocalHandled(Object sender, MouseButtonEventArgs e)
        {
            // Acts only when the press lands inside a ValueEditorCheckBox template within a data
            // record; presses anywhere else in the grid return with no change.
            var element = e.MouseDevice.DirectlyOver as FrameworkElement;
            if (element != null)
            {
                var checkBox = element.TemplatedParent as Infragistics.Windows.Editors.ValueEditorCheckBox;
                if (checkBox == null) { return; }

                var dataPresenter = Utilities.GetAncestorFromType(e.OriginalSource as DependencyObject, typeof(DataRecordPresenter), false) as DataRecordPresenter;
                if (dataPresenter == null || dataPresenter.DataRecord.DataItem == null) { return; }

                if (e.LeftButton == MouseButtonState.Pressed)
                {
                    VmProofErrorInf changeItem = dataPresenter.DataRecord.DataItem as VmProofErrorInf;
                    // A null or false flag becomes true, and true becomes false. The recount then
                    // rebinds the grid source and rewrites every count for the current level.
                    changeItem.IS_NOT_COUNT_CHECK = !((dataPresenter.DataRecord.DataItem as VmProofErrorInf).IS_NOT_COUNT_CHECK == true);

                    //件数にも反映する
                    errorLevel_Checked(null, null);
                }
            }
        }


        /// <summary>
        /// 表示エリアダブルクリック時に画面遷移（他画面に画面遷移）
        /// </summary>
        /// <param name="sender">イベント送信コントロール</param>
        /// <param name="e">イベント引数</param>
        private async void errorGrid_MouseDoubleClick(Object sender, MouseButtonEventArgs e)
        {
            //ガベージコレクションの実行
            GC.Collect();
            //ファイナライザーでプレビューが残り続けるのを回避
            GC.WaitForPendingFinalizers();

            // Navigation needs the click to land inside a KXamTextEditor template, so
            // double-clicks anywhere else do nothing.
            var element = e.MouseDevice.DirectlyOver as FrameworkElement;
            if (element == null)
            {
                return;
            }

            var editor = element.TemplatedParent as IG_CLIENT_CUSTOM.ValueEditor.KXamTextEditor;
            if (editor == null)
            {
                return;
            }

            VmProofErrorInf detailInf = new VmProofErrorInf();
            detailInf = errorGrid.QueryActiveRecordData<VmProofErrorInf>();
            if (detailInf == null)
            {
                return;
            }
            //DBから取得するとサニタイジングが走るのを回避する
            UdtProofErrorInf protoInf = new UdtProofErrorInf();
            // The active row is copied field by field into a new UdtProofErrorInf. The view-only
            // IS_NOT_COUNT_CHECK and ERROR_KASHO_COMPLICATION values are not carried over.
            protoInf.BUI_CD_KBN = detailInf.BUI_CD_KBN;
            protoInf.DATA_ID = detailInf.DATA_ID;
            protoInf.DATA_NM = detailInf.DATA_NM;
            protoInf.ERROE_KASHO_INF_1 = detailInf.ERROE_KASHO_INF_1;
            protoInf.ERROE_KASHO_INF_2 = detailInf.ERROE_KASHO_INF_2;
            protoInf.ERROE_KASHO_INF_3 = detailInf.ERROE_KASHO_INF_3;
            protoInf.ERROE_KASHO_INF_4 = detailInf.ERROE_KASHO_INF_4;
            protoInf.ERROR_CD = detailInf.ERROR_CD;
            protoInf.ERROR_ITEM_NM = detailInf.ERROR_ITEM_NM;
            protoInf.ERROR_KEY_1 = detailInf.ERROR_KEY_1;
            protoInf.ERROR_KEY_2 = detailInf.ERROR_KEY_2;
            protoInf.ERROR_KEY_3 = detailInf.ERROR_KEY_3;
            protoInf.ERROR_LEVEL = detailInf.ERROR_LEVEL;
            protoInf.ERROR_LIST_CHECK_FLG = detailInf.ERROR_LIST_CHECK_FLG;
            protoInf.ERROR_NAIYO = detailInf.ERROR_NAIYO;
            protoInf.ERROR_SHIAGE_GYO_NO = detailInf.ERROR_SHIAGE_GYO_NO;
            protoInf.ERROR_TAISHO = detailInf.ERROR_TAISHO;
            protoInf.ERROR_ZOGEN_GYO_NO = detailInf.ERROR_ZOGEN_GYO_NO;
            protoInf.GYO_NO = detailInf.GYO_NO;
            protoInf.NAIGAI_KBN = detailInf.NAIGAI_KBN;
            protoInf.PAIR_GYO_NO = detailInf.PAIR_GYO_NO;
            protoInf.SHIAGE_GYO_SENTAKU_KBN = detailInf.SHIAGE_GYO_SENTAKU_KBN;
            protoInf.TYPE_BETSU_FLG = detailInf.TYPE_BETSU_FLG;
            protoInf.UPDATE_CD = detailInf.UPDATE_CD;

            //既存の構造体に情報を入れて
            UdtProofErrorInf inf = protoInf;

            // 遷移先の画面番号の取得
            var ID = this.getGamenID(inf.DATA_ID);
            // getGamenID picks the target screen from the data ID, and the parent menu opens that
            // screen with the copied error row.
            String error = await this.c010.ExecCurrentPathAsync(ID, inf);

            //エラーがあればメッセージを表示して終了
            if (error != null)
            {
                MessageBox.Show(this, error, Resource.Display.WIN_W380_001, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
        }

        /// <summary>
        /// 画面起動レベルに表示されているデータ情報から起動用の画面番号を取得する
        /// </summary>
        /// <param name="ID">選択している情報のデータID</param>
        /// <returns></returns>
        private String getGamenID(String ID)
        {
            // Data IDs map to screens in groups. A1, A2 and A4 share one screen, and A3 has its
            // own. C1/C9, D1/D9 and E1/E5/E9 each share one screen, and B1 has its own. An
            // unlisted ID leaves the empty string, which is passed to ExecCurrentPathAsync
            // unchanged.
            String gamen = String.Empty;

            switch (ID)
            {
                case "A1":
                case "A2":
                case "A4":
                    gamen = Resource.Display.WIN_D010_001;
                    break;

                case "C1":
                case "C9":
                    gamen = Resource.Display.WIN_F010_001;
                    break;

                case "B1":
                    gamen = Resource.Display.WIN_E010_001;
                    break;

                case "D1":
                case "D9":
                    gamen = Resource.Display.WIN_G100_001;
                    break;

                case "E9":
                case "E5":
                case "E1":
                    gamen = Resource.Display.WIN_H100_001;
                    break;

                case "A3":
                    gamen = Resource.Display.WIN_D010_002;
                    break;
            }

            return gamen;
        }

        /// <summary>
        /// アクティブになったときの挙動。
        /// プロセスメニューに管理させることで最小化したときでも前面に出せるようにする。
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">パラメーター等</param>
        private void KXamRibbonWindow_Activated(object sender, EventArgs e)
        {
            // Reports this window and its title to the parent menu on every activation.
            this.c010.ActivateNotification(this.Title, this);
        }

        /// <summary>
        /// クローズされたときの挙動。
        /// プロセスメニューに管理させることで片付け処理のために通知する。
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">パラメーター等</param>
        private void KXamRibbonWindow_Closed(object sender, EventArgs e)
        {
            // Notifies the parent menu on close, passing the same title and window as on
            // activation.
            this.c010.ClosedNotification(this.Title, this);
        }

        /// <summary>
        /// エラー箇所の項目に関する詳細情報を取得
        /// </summary>
        /// <param name="inf">エラー情報</param>
        /// <returns></returns>
        private String getErrorComplicationInf(UdtProofErrorInf inf)
        {
            // Builds the location text shown for a row. Only D1, D9, E1, E5, E9, C1 and C9 rows
            // get text; every other data ID gets the empty string.
            var complication = String.Empty;
            String format = string.Empty;
            String value = String.Empty;

            // A missing type list is replaced with an empty array because FirstOrDefault throws on
            // a null source; with the array empty, every type lookup simply finds nothing.
            if (this.wsRet.Gaiyo3TypeList == null)
            {
                this.wsRet.Gaiyo3TypeList = Enumerable.Empty<UdtGaiyo3TypeInf>().ToArray();
            }

            switch (inf.DATA_ID)
            {
                case "D1":
                case "D9":
                case "E1":
                case "E9":
                case "E5":
                    value = String.Empty;
                    // For type-based rows, ERROE_KASHO_INF_2 is a type code looked up in
                    // Gaiyo3TypeList and replaced by its HEYA_TYPE_NM, or left empty when no type
                    // matches. Otherwise ERROE_KASHO_INF_2 itself is used, trimmed, with null read
                    // as empty. Example: a non-type row with INF_2 " 2 ", INF_3 "101" and INF_4
                    // "A" fills the three slots with "2", "101" and "A".
                    if (inf.TYPE_BETSU_FLG == true)
                    {
                        format = "ﾀｲﾌﾟ : {0}\t部屋№ : {1}\t部屋名称 : {2}";
                        var sty3 = this.wsRet.Gaiyo3TypeList.FirstOrDefault(x => x.TYPE_CD == inf.ERROE_KASHO_INF_2);
                        if (sty3 != null)
                        {
                            value = sty3.HEYA_TYPE_NM;
                        }
                    }
                    else
                    {
                        format = "階S : {0}\t\t部屋№ : {1}\t部屋名称 : {2}";
                        value = (inf.ERROE_KASHO_INF_2 ?? string.Empty).Trim();
                    }

                    complication = String.Format(format, value, inf.ERROE_KASHO_INF_3, inf.ERROE_KASHO_INF_4);
                    break;
                case "C1":
                case "C9":
                    format = "建具記号 : {0}";
                    // C1 and C9 rows show only ERROE_KASHO_INF_1, in the single slot of their
                    // format.
                    complication = String.Format(format, inf.ERROE_KASHO_INF_1);
                    break;
            };

            return complication;
        }
    }
}
