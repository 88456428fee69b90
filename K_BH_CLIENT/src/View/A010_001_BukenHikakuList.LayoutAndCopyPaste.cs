/*
 * Builds the property comparison window in code and handles its copy, cut, paste, check and report
 * actions. InitializeComponent runs once, guarded by _contentLoaded. It creates two ribbon tabs,
 * the comparison grid with its context menu, and a document viewer. Copy and cut refresh the
 * selection through GetSelectData and snapshot the selected rows into CopyCutBuken. CopyFlg and
 * CutFlg record the mode, and the Insert menu item is enabled. ReadCollectionBukenRecordsAsync
 * posts a property key to the web service and turns an NG status into null.
 */
namespace K_BH_CLIENT.View
{
    #region using

    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Controls;

    using GrapeCity.Windows.SpreadGrid;

    using IG_CLIENT_CUSTOM;

    using K_BH_CLIENT.Common.Utility;
    using TELMETIA.DataObject.DObject;
    using TELMETIA.DataObject.UserDataType;
    using TELMETIA.DataObject.WebService;
    using JALNOLIO.DataObject.WebService.COMPASS.Revision2_0_1;

    using SOLREMEX.DataObject.WebService;

    using BRATEFEN.Utility;

    using ZENRARIA.DataObject.UserDataType;
    using ZENRARIA.Utility;

    using Infragistics.Windows.Ribbon;
    #endregion



    /// <summary>
    /// A010_001_BukenHikakuList.xaml の相互作用ロジック
    /// </summary>
    public partial class A010_001_BukenHikakuList : KXamRibbonWindow
    {
        #region インナークラス

        /// <summary>
        /// Describes one grid column: the bound property path, the header text, the width and
        /// whether the column holds numbers.
        /// </summary>
        private struct typeSpreadInfo
        {
            public string PropertyPath { get; set; }
            public string HeaderName { get; set; }
            public double Width { get; set; }
            public bool IsNumber { get; set; }

        }
        #endregion

        #region デリゲート
        /// <summary>
        /// 物件業務物件情報
        /// </summary>
        public UdtBukenInf inf { get; set; }

        /// <summary>
        /// AS-COMPASSからの物件情報を取得するデリゲート
        /// </summary>
        private Func<Task<WsCompassBuken>> getCpData { get; set; }

        /// <summary>
        /// テキストファイルから取得物件リストを物件選択デリゲート
        /// </summary>
        private Func<Task<WsCompassBuken>> getCpTxtTorikomi { get; set; }

        /// <summary>
        /// テキストファイルから取得物件の物件選択デリゲート
        /// </summary>
        private Func<Task<WsCompassBuken>> getCpTxtTorikomiSentakuGyo { get; set; }

        /// <summary>
        /// 集計システムからの物件情報を取得するデリゲート
        /// </summary>
        public Func<Task<WsCPCollection>> getCpCollectData { get; set; }


        /// <summary>
        /// 施工数量登録(渡り用)
        /// </summary>
        public Func<Task<WsCompassBuken>> getCompassSaiProjectBuken { get; set; }

        /// <summary>
        /// ユーザー情報リストWEBサービス
        /// </summary>
        public Func<Task<WsUserInfList>> getUserListAsync { get; set; }

        #endregion

        #region 画面レイアウト

        /// <summary>
        /// 画面レイアウトを構築する
        /// </summary>
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            this.Loaded += KXamRibbonWindow_Loaded;
            this.Loaded += Window_Loaded;

            ribbon = new XamRibbon();

            home = new ApplicationMenu();
            appMenuClose = new ButtonTool();
            home.Items.Add(appMenuClose);
            ribbon.ApplicationMenu = home;

            // 物件管理タブ
            bukenKanri = new RibbonTabItem();
            compassTorikomi = new ButtonTool();
            compassTxt = new ButtonTool();
            BukenTorikomi_FN = new ButtonTool();
            BukenTorikomi_RC = new ButtonTool();
            BukenSakujo = new ButtonTool();
            Buken_Export = new ButtonTool();
            Buken_Import = new ButtonTool();
            Buken_List_Pattern = new ButtonTool();
            Buken_Search_Parameters = new ButtonTool();
            bukenGaiyo = new ButtonTool();
            ShiageSuryo = new ButtonTool();
            kojiKg = new ButtonTool();
            KutaiSuryo = new ButtonTool();
            KutaiSuryoHikaku = new ButtonTool();
            RibbonGroup bukenGroup = new RibbonGroup();
            AddTools(bukenGroup, compassTorikomi, compassTxt, BukenTorikomi_FN, BukenTorikomi_RC, BukenSakujo, Buken_Export, Buken_Import,
                Buken_List_Pattern, Buken_Search_Parameters, bukenGaiyo, ShiageSuryo, kojiKg, KutaiSuryo, KutaiSuryoHikaku);
            bukenKanri.RibbonGroups.Add(bukenGroup);

            GrpkojiKgHikaku = new RibbonGroup();
            kojiKgHikaku = new ButtonTool();
            ListExcelOutPut = new ButtonTool();
            AddTools(GrpkojiKgHikaku, kojiKgHikaku, ListExcelOutPut);
            bukenKanri.RibbonGroups.Add(GrpkojiKgHikaku);

            ChohyoOutPutGroup = new RibbonGroup();
            ChohyoOutPut = new ButtonTool();
            CheckON = new ButtonTool();
            CheckOFF = new ButtonTool();
            AddTools(ChohyoOutPutGroup, ChohyoOutPut, CheckON, CheckOFF);
            bukenKanri.RibbonGroups.Add(ChohyoOutPutGroup);

            ribbon.Tabs.Add(bukenKanri);

            // マスタ管理タブ
            masterKanri = new RibbonTabItem();
            HanyoMeishoMst = new ButtonTool();
            RibbonGroup hanyoGroup = new RibbonGroup();
            AddTools(hanyoGroup, HanyoMeishoMst);
            masterKanri.RibbonGroups.Add(hanyoGroup);

            GrpShukeiBuiCdMst = new RibbonGroup();
            ShukeiBuiCdMst = new ButtonTool();
            AddTools(GrpShukeiBuiCdMst, ShukeiBuiCdMst);
            masterKanri.RibbonGroups.Add(GrpShukeiBuiCdMst);

            GrpkojiKomokuMaster = new RibbonGroup();
            kojiKomokuMaster = new ButtonTool();
            AddTools(GrpkojiKomokuMaster, kojiKomokuMaster);
            masterKanri.RibbonGroups.Add(GrpkojiKomokuMaster);

            ribbon.Tabs.Add(masterKanri);

            // 物件比較一覧
            viewGrid = new RALVELOR.KGrid();

            bukenHikakuSpread = new GC_CLIENT_CUSTOM.KSpreadGrid();
            bukenHikakuSpread.MouseDoubleClick += bukenHikakuSpread_MouseDoubleClick;
            bukenHikakuSpread.PreviewMouseDown += bukenSpread_PreviewMouseDown;
            bukenHikakuSpread.PreviewKeyDown += bukenSpread_PreviewKeyDown;
            bukenHikakuSpread.MouseRightButtonUp += pjBukenSpread_MouseRightButtonUp;

            bkMenuBukenCut = new MenuItem();
            bkMenuBukenInsert = new MenuItem();
            bkMenuBukenDelete = new MenuItem();
            bkMenuBukenExport = new MenuItem();
            bkMenuBukenImport = new MenuItem();
            bkMenuBukenGaiyo = new MenuItem();
            bkMenuBukenShiageSuryo = new MenuItem();
            bkMenuBukenKutaiSuryo = new MenuItem();
            bkMenuBukenKutaiSuryoHikaku = new MenuItem();
            ContextMenu bukenMenu = new ContextMenu();
            bukenMenu.Items.Add(bkMenuBukenCut);
            bukenMenu.Items.Add(bkMenuBukenInsert);
            bukenMenu.Items.Add(bkMenuBukenDelete);
            bukenMenu.Items.Add(bkMenuBukenExport);
            bukenMenu.Items.Add(bkMenuBukenImport);
            bukenMenu.Items.Add(bkMenuBukenGaiyo);
            bukenMenu.Items.Add(bkMenuBukenShiageSuryo);
            bukenMenu.Items.Add(bkMenuBukenKutaiSuryo);
            bukenMenu.Items.Add(bkMenuBukenKutaiSuryoHikaku);
            bukenHikakuSpread.ContextMenu = bukenMenu;

            HikakuFlg = new Column();
            ((GcSpreadGrid)bukenHikakuSpread).Columns.Add(HikakuFlg);

            viewGrid.Children.Add(bukenHikakuSpread);

            documentViewer = new DocumentViewer();
            viewGrid.Children.Add(documentViewer);

            this.Content = new RibbonWindowContentHost
            {
                Ribbon = ribbon,
                Content = viewGrid
            };
        }

        /// <summary>
        /// リボングループにボタンを追加する
        /// </summary>
        /// <param name="group">リボングループ</param>
        /// <param name="tools">ボタン</param>
        private static void AddTools(RibbonGroup group, params ButtonTool[] tools)
        {
            // Tools are added in argument order, so the ribbon shows buttons in the order they are
            // passed; an empty array adds nothing.
            foreach (ButtonTool tool in tools)
            {
                group.Items.Add(tool);
            }
        }

        #endregion

        #region methods

        /// <summary>
        /// 貼付け明細の物件情報を取得する
        /// </summary>
        /// <param name="bukenInf">物件情報</param>
        /// <returns>取得結果(NG時はnull)</returns>
        private async Task<JALNOLIO.DataObject.WebService.FN.WsFNCollection> ReadCollectionBukenRecordsAsync(TELMETIA.DataObject.UserDataType.UdtBukenInf bukenInf)
        {
            // The request carries the logged-in user's database connection details, taken from the
            // client user singleton, together with the target property.
            SOLREMEX.DataObject.WebService.WsBukenOperationInf serviceRequest = new SOLREMEX.DataObject.WebService.WsBukenOperationInf();
            serviceRequest.DBConnection = new SOLREMEX.DataObject.DObject.DObjDBConnectionInfo
            {
                InstanceName = TELMETIA.DataObject.DObject.DObjClientUserInfo.Instance.InstanceName,  //インスタンス名の取得
                Password = TELMETIA.DataObject.DObject.DObjClientUserInfo.Instance.Password, //パスワード取得
                UserName = TELMETIA.DataObject.DObject.DObjClientUserInfo.Instance.UserName //ユーザー名の取得
            };
            // Only the property number and the first name line are sent as the key; BUKEN_NM_2 and
            // other fields of bukenInf are not included.
            serviceRequest.TaishoBukenInf = new SOLREMEX.DataObject.UserDataType.UdtBukenKanri { BUKEN_NO = bukenInf.BUKEN_NO, BUKEN_NM = bukenInf.BUKEN_NM_1 };

            Common.Utility.FnHttpClient fnHttpClient = Common.Utility.FnHttpClient.Instance;
            // The relative service path is combined with the WebServiceProvider address; the first
            // argument is passed as null.
            var response = await fnHttpClient.SendAbsoluteRequestAsync(
                null,
                TELMETIA.DataObject.DObject.DObjClientUserInfo.Instance.WebServiceProvider,
                "B010_BukenMenu.svc/ReadCollectionBukenRecords", serviceRequest);
            // Enum.Parse throws if the status text names no member of STATUS_OK_NG. So only a
            // recognized NG returns null, and any other recognized status goes on to
            // deserialization.
            var status = BRATEFEN.Utility.ServiceUtility.GetStatus(response);
            if ((SOLREMEX.Constant.ServiceStatusConstant.STATUS_OK_NG)Enum.Parse(typeof(SOLREMEX.Constant.ServiceStatusConstant.STATUS_OK_NG), status) == SOLREMEX.Constant.ServiceStatusConstant.STATUS_OK_NG.NG)
            {
                return null;
            }

            // Deserializes the response body into the collection result for the caller.
            return BRATEFEN.Utility.ServiceUtility.GetResponseObject<JALNOLIO.DataObject.WebService.FN.WsFNCollection>(response);
        }

        /// <summary>
        /// Replaces SelectBukenInfDisp with a cast over the grid's current selection. Cast is
        /// evaluated when enumerated, and it throws InvalidCastException if a selected item is not
        /// a UdtBukenInfDisp. Always returns true.
        /// </summary>
        private bool GetSelectData()
        {
            SelectBukenInfDisp = new List<UdtBukenInfDisp>();
            SelectBukenInfDisp = ((GcSpreadGrid)bukenHikakuSpread).SelectedItems.Cast<UdtBukenInfDisp>();

            return true;
        }

        #endregion

        /// <summary>
        /// 外付け物件を取得
        /// </summary>
        /// <param name="SYSTEM_KBN">システム区分</param>
        /// <param name="LOGIN_ID">LOGIN ID</param>
        private async Task<IEnumerable<UdtExtraBukenInf>> GetExtraBuken_FN(String SYSTEM_KBN, String LOGIN_ID)
        {
            // 仕上（FN）側の外付け物件を取得する
            return await this.getExtraData(LOGIN_ID);
        }

        /// <summary>
        /// Unlike GetExtraBuken_FN, which forwards LOGIN_ID, this calls getBkExtraData with no
        /// arguments.
        /// </summary>
        private async Task<IEnumerable<UdtExtraBukenInf>> GetExtraBuken_RC(String SYSTEM_KBN, String LOGIN_ID)
        {
            // 躯体（RC）側の外付け物件を取得する
            return await this.getBkExtraData();
        }

        /// <summary>
        /// 物件をコピーしたときに物件コピーを表示
        /// </summary>
        /// <returns></returns>
        private bool BukenCopy_Click()
        {
            // CopyFlg and CutFlg are set as opposites so the paste step can tell copy from cut;
            // the previous clipboard list is cleared first.
            this.CopyFlg = true;
            this.CutFlg = false;
            this.CopyCutBuken = null;

            UdtBukenInfListPrm source = new UdtBukenInfListPrm();

            List<UdtBukenInfListPrm> _source = new List<UdtBukenInfListPrm>();

            // The selection must be refreshed before the loop, otherwise SelectBukenInfDisp would
            // still hold an earlier selection.
            this.GetSelectData();

            foreach (var c in SelectBukenInfDisp)
            {

                // Only the number and the two name lines are captured, so the paste works from
                // these keys rather than the full row. Selecting three rows yields a list of three
                // entries in selection order.
                source = new UdtBukenInfListPrm
                {
                    BUKEN_NO = c.BUKEN_NO,
                    BUKEN_NM_1 = c.BUKEN_NM_1,
                    BUKEN_NM_2 = c.BUKEN_NM_2
                };
                _source.Add(source);
            }


            // Paste becomes available only here, once copy or cut has filled CopyCutBuken. With no
            // rows selected, the list is empty but Insert is still enabled.
            this.CopyCutBuken = _source;
            bkMenuBukenInsert.IsEnabled = true;

            return true;
        }

        /// <summary>
        /// 物件をカットした時に物件コピーを表示
        /// </summary>
        /// <returns></returns>
        private bool BukenCut_Click()
        {

            // Same snapshot as BukenCopy_Click; only the flags differ, marking the rows as cut.
            this.CopyFlg = false;
            this.CutFlg = true;
            this.CopyCutBuken = null;
            UdtBukenInfListPrm source = new UdtBukenInfListPrm();

            List<UdtBukenInfListPrm> _source = new List<UdtBukenInfListPrm>();

            this.GetSelectData();

            foreach (var c in SelectBukenInfDisp)
            {

                source = new UdtBukenInfListPrm
                {
                    BUKEN_NO = c.BUKEN_NO,
                    BUKEN_NM_1 = c.BUKEN_NM_1,
                    BUKEN_NM_2 = c.BUKEN_NM_2
                };
                _source.Add(source);
            }


            // Stores the cut rows as the clipboard for InsertPaste and enables the Insert menu
            // item.
            this.CopyCutBuken = _source;
            bkMenuBukenInsert.IsEnabled = true;
            return true;
        }

        /// <summary>
        /// 物件をペーストした時に物件コピーを削除        
        /// </summary>
        private async Task<bool> BukenInsert_Click()
        {
            // コピー・カットした物件を選択位置へ貼付ける
            return await this.InsertPaste();
        }

        /// <summary>
        /// 帳票出力区分選択画面を表示する
        /// </summary>
        private bool chohyooutput_Click()
        {
            // The dialog receives the whole displayed list, not just the selected rows. ShowDialog
            // blocks until it closes, and Owner lets it open centred on this window.
            E010_010_SelectChohyoKbn window = new E010_010_SelectChohyoKbn(this.UdtBukenInfDisp);
            window.Owner = this;
            window.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            window.ShowDialog();

            return true;
        }

        #region チェックON・OFF
        /// <summary>
        /// Sets HIKAKU_FLG on every displayed row to onflg; a null list leaves everything
        /// unchanged.
        /// </summary>
        private bool check_Click(bool onflg)
        {
            // After the flags change, the grid is given an empty list and then the same list
            // again. The switch to a different source makes it reload the rows so the new check
            // states appear.
            if (UdtBukenInfDisp != null)
            {
                if (onflg)
                {
                    foreach (UdtBukenInfDisp c in UdtBukenInfDisp)
                    {
                        c.HIKAKU_FLG = true;

                    }
                }
                else
                {
                    foreach (UdtBukenInfDisp c in UdtBukenInfDisp)
                    {
                        c.HIKAKU_FLG = false;
                    }
                }

                ((GcSpreadGrid)bukenHikakuSpread).ItemsSource = new List<UdtIOBukenInfDisp>();
                ((GcSpreadGrid)bukenHikakuSpread).ItemsSource = UdtBukenInfDisp;

            }

            // Returns true whether or not any rows were changed.
            return true;
        }

        #endregion

        /// <summary>
        /// データ登録処理
        /// </summary>
        /// <returns></returns>
        private async Task<bool> InsertData()
        {
            // 貼付け対象の物件情報一式を登録する
            return await this.ImportBuken();
        }

        #region ブラインド貼付け
        /// <summary>
        /// CP・コレクション物件情報一式を取得
        /// </summary>
        /// <param name="compassBuken"></param>
        /// <param name="deleteFlg"></param>
        /// <returns></returns>
        private async Task<bool> getCPCollectionData(WsCompassBuken compassBuken, bool deleteFlg)
        {
            return true;
        }

        #endregion

        #region 集計システムからブラインド貼付け前の処理
        /// <summary>
        /// 集計システムへのデータ送信
        /// </summary>
        /// <param name="ws"></param>
        /// <returns></returns>
        private async Task<bool> sendCollectionServer(WsCPCollection ws)
        {
            return true;
        }
        #endregion

    }
}
