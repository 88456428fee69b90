/*
 * Shows the results of a finishing-code list search in a read-only grid and hands the record the
 * user double-clicks back to the caller. The static Execute method sets the order. It first runs
 * the web service search, which fills the room list and its count. It then loads the name masters
 * and builds one display row per room, and only after that shows the window on top. The caller
 * supplies two callbacks: one receives the selected room record, and the other is told when the
 * search ends without a window or the window closes.
 */
#region Using
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Windows;
using Infragistics.Windows.DataPresenter;
using K_FN_CLIENT.Properties;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using SOLRADOR;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using RALVELOR;
using BRATEFEN.Utility;
using IG_CLIENT_CUSTOM;
#endregion Using

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// å»ºç©ï¿½åYäº¤ä»Yä¸è¦§æ¤ç´¢çµæç»é¢ã¦ã¼ã¶ã¦ã³ã¦ã­ã¨ã­ã­ã¨è£¤ã«£Publicã­ã¨ãE
    /// </summary>
    public partial class G100_021_ShiageListCodeSearchResult : KXamRibbonWindow
    {
        #region åYå¦E
        /// <summary>
        /// é¸æã³ã¼ã«ããã¯
        /// </summary>
        private Func<UdtShiageHeyaInf, Task> selectCallBack;

        /// <summary>
        /// ç»é¢çµäºã³ã¼ã«ããã¯
        /// </summary>
        private Action closedCall;

        /// <summary>
        /// ã¦ã¼ã¶ã¦ã³ã¦ã­ã¨ã­ã­ã¨æYå ±
        /// </summary>
        private DObjClientUserInfo clientUserInfo { get; set; }

        /// <summary>
        /// ä½¿ç¨äºä¸è¦§æ¤ç´¢ã¦ã¤ã³ã¦ã³ã®
        /// </summary>
        private G100_020_SearchShiageListCode searchList { get; set; }

        /// <summary>
        /// æ¤ç´¢æ¡ä»¶æYå ±
        /// </summary>
        private WsShiageListCodeSearchInf codeSearchInf { get; set; }

        /// <summary>
        /// å»ºç©ï¿½åYä¸è¦§æYå ±
        /// </summary>
        private IEnumerable<UdtShiageHeyaInf> heyaInf { get; set; }

        /// <summary>
        /// ç¨®å¥­è£¤ã­¨ãE¹æYå ±
        /// </summary>
        private IEnumerable<UdtMstShiageKbnNmInf> shiageKbnMeishoInf { get; set; }

        /// <summary>
        /// å¤æãEãE¹æYå ±
        /// </summary>
        private IEnumerable<UdtMstNaigaiNmInf> naigaiInf { get; set; }

        /// <summary>
        /// ç¨®å¥­è£¤ã­¨ãE¹æYå ± ãE¼è¡¨ç¤ºç¨E
        /// </summary>
        private IList<VmCodeNamePair<bool, string>> typeFlagInf { get; set; }

        /// <summary>
        /// æ¤ç´¢çµæãE¼è¡¨ç¤ºç¨E
        /// </summary>
        private IList<VmShiageListCodeSearchResultViewContent> searchResultViewInf { get; set; }

        /// <summary>
        /// æ¤ç´¢ä»¶æ°
        /// </summary>
        public int? resultNum { get; set; }

        /// <summary>
        /// ç©ä»¶åºæ¬æYå ± ãE¼å¥E¥åE¨éAPIã­ããã¯ã¹è¤ãEæï¿?
        /// </summary>
        private WsQueryBukenBase bukenBase { get; set; }

        /// <summary>
        /// å»ºç©ï¿½åYäº¤ä»Yä¸è¦§æ¤ç´¢çµæç»é¢ã¦ã¼ã¶ã¦ã³ã¦ã­ã¨ã­ã­ã¨è£¤ã«£edité¢æ°
        /// </summary>
        /// <param name="shiageInf">æ¤ç´¢æ¡ä»¶æYå ±</param>
        /// <param name="heyaInf">è©²å½åYåºæYå ±</param>
        /// <param name="closedCall">ç»é¢ï¿½éã¸ãë¨æï¿?ã¸ãE¹ã¦ãã¯å¦E½E</param>
        /// <returns>è¤ãE®¶ãç»é¢æYå ±E¼nullã®ãE£å ´åEç»é¢è¡¨ç¤ºå¤±æE¼E</returns>
        public static async Task<G100_021_ShiageListCodeSearchResult> Execute(WsShiageListCodeSearchInf shiageInf, Func<UdtShiageHeyaInf, Task> heyaInf, Action closedCall)
        {
            // The constructor is private, so Execute is the only way to build this window; the
            // search criteria and both callbacks are set here before any later step reads them.
            var form = new G100_021_ShiageListCodeSearchResult() { codeSearchInf = shiageInf, selectCallBack = heyaInf, closedCall = closedCall};
            // The search sets resultNum to null on a service error and to the room count on
            // success, so this test stops on a false return, an error or an empty result; in each
            // case the window is never shown.
            if (!await form.shiageListCodeSearch(form.codeSearchInf) || form.resultNum == 0 || form.resultNum == null)
            {
                // Even when nothing is shown, the caller still gets its close notification, and
                // the unshown form is returned rather than null.
                form.closedCall();
                return form;
            }
            // Master lookups run only after a non-empty search, because building the display rows
            // walks the room list that the search filled in.
            if (!await form.initializeOnShow())
            {
                form.closedCall();
                return form;
            }
            // Topmost keeps the result list in front of other windows once it is shown.
            form.Topmost = true;
            form.Show();            
            return form;
        }

        /// <summary>
        /// å»ºç©ï¿½åYäº¤ä»Yä¸è¦§æ¤ç´¢çµæç»é¢ã¦ã¼ã¶ã¦ã³ã¦ã­ã¨ã­ã­ã¨è£¤ã«£edité¢æ°
        /// </summary>
        private G100_021_ShiageListCodeSearchResult()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ç»é¢ã¦ãE¿ãè¡¨ç¤º
        /// </summary>
        public override void setWindowText()
        {
            this.Title = Display.WIN_G100_021;
            this.close.Content = Display.BTN_CLOSE;
            this.buiTitle.Content = Display.TXT_BUI;
            this.shiageTitle.Content = Display.TXT_SHIAGE_CODE;
            this.shiage.Label = Display.TXT_SHIAGE_KUBUN;
            // A newline splits this column header over two lines.
            this.brimenixTypeKbn.Label = Display.TXT_BRIMENIX_TYPE + "\n" + Display.TXT_KUBUN;
            this.brimenixTypeMeisho.Label = Display.TXT_BRIMENIX_TYPE + Display.TXT_MEISHO;
            this.brimenixTypeS.Label = Display.TXT_KAKO_S;
            this.brimenixTypeE.Label = Display.TXT_KAKO_E;
            this.heyaNum.Label = Display.TXT_HEYA_NO;
            this.heyaMeisho.Label = Display.TXT_HEYA_MEISHO;
            this.kasho.Label = Display.TXT_KASHO;
            this.biko.Label = Display.TXT_BIKO;
            this.tanto.Label = Display.TXT_TANTOSHA;
            this.naigai.Label = Display.TXT_NAIGAI_KUBUN;

            // Hands the base window the client's reference-mode flag from the connection info.
            base.SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }

        /// <summary>
        /// ç»é¢åEæåE¦ç
        /// </summary>
        private async Task<bool> initializeOnShow()
        {
            // The request object used by the master lookups below is built from the logged-in user
            // singleton: its DB connection, its user name and the name of the currently selected
            // buken.
            bukenBase = new WsQueryBukenBase()
            {
                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM
            };

            #region ç¨®å¥­è£¤ã­¨ãE¹æYå ± æï¿?
            // Each master query here yields null on failure; a null shows the same error message,
            // closes the window and returns false, so Execute does not show it.
            shiageKbnMeishoInf = await DataLoader.GetShiageKbnNmInf(bukenBase, FnCommonConstant.MASTER_KETSUGO_KBN.KETSUGO);

            if (shiageKbnMeishoInf == null)
            {
                MessageBox.Show(this, Resource.Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                this.Close();
                return false;
            }
            #endregion ç¨®å¥­è£¤ã­¨ãE¹æYå ± æï¿?

            #region å¤æãEãE¹æYå ± æï¿?
            naigaiInf = await DataLoader.GetNaigaiNmInf(bukenBase, FnCommonConstant.MASTER_KETSUGO_KBN.KETSUGO);
            if (naigaiInf == null)
            {
                MessageBox.Show(this, Resource.Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                this.Close();
                return false;
            }
            #endregion å¤æãEãE¹æYå ± æï¿?

            #region ç¨®å¥­è£¤ã­¨ãE¹æYå ± ãE¼è¡¨ç¤ºç¨E»ä»£æï¿?
            // æWH SYSã­¨ã©ãã¼ã®å ´åEååE®­è¨ãã¨

            //ãEãE¯ã¹è¤ãEã«±ã­ã¨ãE¤ãã¨æï¿?
            var brimenixTypeInf = await HanyoMeishoUtility.Instance.GetBrimenixType();

            if (brimenixTypeInf == null)
            {
                MessageBox.Show(this, Resource.Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                this.Close();
                return false;
            }

            // Turns the generic name list into a flag-to-name table. An entry whose
            // HANYO_MEISHO_KBN is not 1 maps to true, and kbn 1 maps to false, so it can be
            // matched against each room's TYPE_BETSU_FLG.
            typeFlagInf = brimenixTypeInf.Select(x => new VmCodeNamePair<bool, string>()
            {
                Code = x.HANYO_MEISHO_KBN != 1,
                Name = x.HANYO_NM
            }).ToList();

            searchResultViewInf = new List<VmShiageListCodeSearchResultViewContent>();
            // Builds one view row per room from the search. Each name is taken from the first
            // master entry whose code equals the room's code, and with no match FirstOrDefault
            // leaves that name null. For example, a room with TYPE_BETSU_FLG true takes the name
            // of the first type entry whose kbn is not 1.
            foreach (var item in this.heyaInf)
            {
                var vmData = new VmShiageListCodeSearchResultViewContent()
                {
                    ShiageHeyaInf = item,
                    ShiageKbnNm = this.shiageKbnMeishoInf.Where(x => x.SHIAGE_KBN == item.SHIAGE_KBN).Select(x => x.SHIAGE_KBN_NM).FirstOrDefault(),
                    NaigaiNm = this.naigaiInf.Where(x => x.NAIGAI_KBN == item.SAIMOKU_NAIGAI_KBN).Select(x => x.NAIGAI_NM).FirstOrDefault(),
                    TypeBetsuNm = this.typeFlagInf.Where(x => x.Code == item.TYPE_BETSU_FLG).Select(x => x.Name).FirstOrDefault()
                };

                searchResultViewInf.Add(vmData);
            }

            // The header shows the department name and finishing code from the search criteria,
            // not from the results.
            this.buiName.Content = this.codeSearchInf.BUI_NM;
            this.shiageCode.Content = this.codeSearchInf.SHIAGE_CD;
            this.searchResult.DataSource = this.searchResultViewInf;
            #endregion ç¨®å¥­è£¤ã­¨ãE¹æYå ± æï¿? ãE¼è¡¨ç¤ºç¨E»ä»£æï¿?

            #region å»ºç©ï¿½åYä¸è¦§æYå ±æï¿?
            // åYå®¶ãä½¿ç¨®
            if (!this.searchResult.SettingCompleted)
            {
                // Default grid properties are applied only once, guarded by SettingCompleted.
                this.searchResult.SettingDefaultProperties();
            }

            // Editing is turned off for the grid as a whole and again for every field, so the list
            // is view-only; the field loop runs after the data source is bound above.
            this.searchResult.FieldSettings.AllowEdit = false;
            // ã¯è£¤ãE¼ã°ãï¿?¨ã­ã¨ã®®
            this.searchResult.FieldLayoutSettings.AllowClipboardOperations = AllowClipboardOperations.Cut;
            // The fields walked here belong to the layout of the rows bound a few lines earlier.
            foreach (Field field in this.searchResult.Records.FieldLayout.Fields)
            {
                field.IsReadOnly = true;
            }
            // æE¹ã¯ã¨ã³ã°ã¢ã¼ã­ ãE¬ã³ã¼ã¢ã¼ã­ã®¨ãWH
            this.searchResult.FieldLayoutSettings.SelectionTypeRecord = Infragistics.Windows.Controls.SelectionType.Single;
            #endregion å»ºç©ï¿½åYä¸è¦§æYå ±æï¿?

            return true;
        }

        /// <summary>
        /// çµãã«¤ä¸
        /// </summary>
        /// <param name="sender">ã¤ãã¼ã¸ã§ã¯</param>
        /// <param name="e">ã¤ãã³ã</param>
        private void close_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Passes the window's closing on to the caller through the callback given to Execute.
        /// </summary>
        private void Window_Closed(object sender, EventArgs e)
        {            
            this.closedCall();
        }

        /// <summary>
        /// ãã¼ã¿ç¢ºå®æã®¦ç
        /// </summary>
        /// <param name="sender">ã¤ãã¼ã¸ã§ã¯</param>
        /// <param name="e">ã¤ãã³ã</param>
        private void searchResult_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Walks up the visual tree from the clicked element to the enclosing record presenter;
            // clicks on headers or empty space find none and are ignored.
            var row = Utilities.GetAncestorFromType(e.OriginalSource as DependencyObject, typeof(DataRecordPresenter), false) as DataRecordPresenter;

            if (row == null || row.DataRecord.DataItem == null)
            {
                return;
            }

            // Grid rows are bound to the view rows built in initializeOnShow, so the cast gives
            // back the room record each row was built from.
            VmShiageListCodeSearchResultViewContent selectedInf = row.DataRecord.DataItem as VmShiageListCodeSearchResultViewContent;

            UdtShiageHeyaInf shiageHeyaInf = selectedInf.ShiageHeyaInf;

            // Log context is set under this method's name before the callback runs. It is cleared
            // in the continuation, which runs whether the callback finishes normally or fails. The
            // window stays open, so the user can pick another row.
            LogUtility.InitializeLogInfo(this.GetType().Name, "searchResult_MouseDoubleClick");
            #region å»ºç©ï¿½åYä¸è¦§æYå ±æï¿?
            //å»ºç©ï¿½åYä¸è¦§åºæE®æYå ±æï¿?
            this.selectCallBack(shiageHeyaInf).ContinueWith(t => {
                LogUtility.LogInfo = null;
                return;
            });

            #endregion å»ºç©ï¿½åYä¸è¦§æYå ±æï¿?
        }

        /// <summary>
        /// E¸è¦§æ¤ç´¢
        /// </summary>
        /// <param name="wsShiageListCodeSearchInf">æ¤ç´¢æ¡ä»¶æE®æYå ±</param>
        /// <returns>å»ºç©ï¿½åYä¸è¦§æYå ±</returns>
        private async Task<bool> shiageListCodeSearch(WsShiageListCodeSearchInf wsShiageListCodeSearchInf)
        {
            // Reset to 0 before the call. It ends as null after a service error, or as the number
            // of rooms returned, and Execute checks this value.
            this.resultNum = 0;

            #region å»ºç©ï¿½åYä¸è¦§
            var httpClient = KHttpClient.Instance;
            // The criteria are posted to the search service's getShiageCdSearchList operation
            // through the shared HTTP client instance.
            HttpResponseMessage response = await httpClient.SendAbsoluteRequestAsync<WsShiageListCodeSearchInf>(
                "G100_ShiageListCodeSearchReault.svc/getShiageCdSearchList",
            wsShiageListCodeSearchInf);

            //ã¹è¤ãE¼ã¿ã¹è¤ãEã§ãã§ã¤æE£E¼Eæ­£å¸¸ã®ãE£å ´åEãE®¶ããªæ­£å¸¸ã®ãE£å ´åEã¡ãE»¼ã¸ã®®
            string responseStatus = ServiceUtility.GetStatus(response);
            // Any status other than NORMAL_END counts as failure: an error message is shown,
            // resultNum is marked null and false is returned.
            if (responseStatus.ToEnum<ServiceStatusConstant.G100_GET_SHIAGE_CD_SEARCH_LIST>() !=
                ServiceStatusConstant.G100_GET_SHIAGE_CD_SEARCH_LIST.NORMAL_END)
            {
                MessageBox.Show(this, Resource.Message.EZ999_008, Resource.Display.WIN_G100_021, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                this.resultNum = null;
                return false;
            }
            
            //å»ºç©ï¿½åYä¸è¦§åºæE®æYå ±ã«±ãã¼ã¿
            this.heyaInf = ServiceUtility.GetResponseObject<IEnumerable<UdtShiageHeyaInf>>(response);
            // The count of deserialized rooms decides what Execute does next: three rows give 3
            // and the window is shown, while zero ends at once with the close callback.
            this.resultNum = this.heyaInf.Count();
            #endregion å»ºç©ï¿½åYä¸è¦§

            return true;
        }
        #endregion ãEµã¨ã¶æ°
    }
}
