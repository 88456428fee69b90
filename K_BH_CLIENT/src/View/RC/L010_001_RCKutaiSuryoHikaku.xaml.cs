/*
 * Shows a grid that compares structural quantity figures for several properties, and lets the user
 * export that grid to Excel. The window is filled in one of two ways: the data constructor binds a
 * ready list to HikakuSuryoSpread directly, while GetInstance stores the property numbers so that
 * the Loaded handler can ask the service for rows. Fetched rows pass through
 * KutaiSuryoHikaku_Goukei, which drops rows without BUKEN_NO, sorts them, turns zero figures into
 * null and appends an average row built with getAverage and DataHenkan. setWindowText lays out the
 * three-row column header over the bound rows, and the Excel button exports whatever
 * KutaiSuryoHikaku holds at that moment.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System;

using IG_CLIENT_CUSTOM;

using BRATEFEN;
using BRATEFEN.Utility;
using ZENRARIA.DataObject.UserDataType;
using TELMETIA;
using K_BH_CLIENT;
using K_BH_CLIENT.Common;
using K_BH_CLIENT.Common.Utility;
using K_BH_CLIENT.Model;
using TELMETIA.Constant;
using ServiceStatusConstant = SOLREMEX.Constant.ServiceStatusConstant;
using TELMETIA.DataObject.UserDataType;
using TELMETIA.DataObject.WebService;
using GrapeCity.Windows.SpreadGrid;
using System.Net.Http;

namespace K_BH_CLIENT.View.RC
{
    /// <summary>
    /// 躯体数量比較データを表示するためのWindowクラスを定義します。
    /// </summary>
    public partial class L010_001_RCKutaiSuryoHikaku : KXamRibbonWindow
    {
        /// <summary>
        /// Rows bound to HikakuSuryoSpread and handed to the Excel exporter; the Loaded handler
        /// replaces it with the sorted list plus the appended average row.
        /// </summary>
        public IEnumerable<UdtKutaiSuryoHikakuInf> KutaiSuryoHikaku { get; set; }
        /// <summary>
        /// 物件No
        /// </summary>
        private IEnumerable<UdtBukenHikakuListPrm> bukenNoList { get; set; }
        private string sysName { get; set; }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public L010_001_RCKutaiSuryoHikaku()
        {
            // Builds the XAML controls, including HikakuSuryoSpread; the data constructor chains
            // here through this() so the grid exists before it binds rows to it.
            InitializeComponent();
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public L010_001_RCKutaiSuryoHikaku(IEnumerable<UdtKutaiSuryoHikakuInf> KutaiSuryoHikaku)
            : this()
        {
            // On this path bukenNoList stays null, so the Loaded handler leaves this binding in
            // place and fetches nothing.
            this.KutaiSuryoHikaku = KutaiSuryoHikaku;
            this.HikakuSuryoSpread.ItemsSource = this.KutaiSuryoHikaku;
        }
        /// <summary>
        /// 画面UI文言を設定します。
        /// </summary>
        public override void setWindowText()
        {
            this.Title = K_BH_CLIENT.Resource.Display.WIN_L010_001;

            // その他
            TANI_SETSUMEI.Content = Resource.Display.TXT_TANI_SETSUMEI_KUTAI_SURYO_HIKAKU;
            ExcelOutPut.Content = Resource.Display.BTN_EXCEL_OUTPUT;


            // The header row count must be set to 3 before rows 1 and 2 are indexed below; the
            // layout then covers 20 columns, indexes 0 through 19.
            this.HikakuSuryoSpread.ColumnHeader.RowCount = 3;

            // Columns 0 to 4 span all three header rows, so only their row-0 cells get text.
            this.HikakuSuryoSpread.ColumnHeader[0, 0].RowSpan = 3;
            this.HikakuSuryoSpread.ColumnHeader[0, 0].Text = Resource.Display.TXT_BUKEN_CD;
            this.HikakuSuryoSpread.ColumnHeader[0, 1].RowSpan = 3;
            this.HikakuSuryoSpread.ColumnHeader[0, 1].Text = Resource.Display.TXT_KOJI_NM_1;
            this.HikakuSuryoSpread.ColumnHeader[0, 2].RowSpan = 3;
            this.HikakuSuryoSpread.ColumnHeader[0, 2].Text = Resource.Display.TXT_KAIKOUSEI;
            this.HikakuSuryoSpread.ColumnHeader[0, 3].RowSpan = 3;
            this.HikakuSuryoSpread.ColumnHeader[0, 3].Text = Resource.Display.TXT_NOBEYUKA_MENSEKI_M2;
            this.HikakuSuryoSpread.ColumnHeader[0, 4].RowSpan = 3;
            this.HikakuSuryoSpread.ColumnHeader[0, 4].Text = Resource.Display.TXT_NOBE_YOSEKI_M3;
            // This cell spans two rows and three columns; the unit labels for columns 5 to 7 go in
            // row 2, and the cells the span covers get no text because the span's anchor cell
            // shows it.
            this.HikakuSuryoSpread.ColumnHeader[0, 5].RowSpan = 2;
            this.HikakuSuryoSpread.ColumnHeader[0, 5].ColumnSpan = 3;
            this.HikakuSuryoSpread.ColumnHeader[0, 5].Text = Resource.Display.TXT_NOBEYUKA_MENSEKI_HIRITSU;

            this.HikakuSuryoSpread.ColumnHeader[2, 5].Text = Resource.Display.TXT_C_S_M3;
            this.HikakuSuryoSpread.ColumnHeader[2, 6].Text = Resource.Display.TXT_K_S_M2;
            this.HikakuSuryoSpread.ColumnHeader[2, 7].Text = Resource.Display.TXT_T_S_KG;
            this.HikakuSuryoSpread.ColumnHeader[0, 8].RowSpan = 2;
            this.HikakuSuryoSpread.ColumnHeader[0, 8].Text = Resource.Display.TXT_NOBE_YOSEKI_HIRITSU;
            this.HikakuSuryoSpread.ColumnHeader[2, 8].Text = Resource.Display.TXT_C_V_M3;
            this.HikakuSuryoSpread.ColumnHeader[0, 9].RowSpan = 2;
            this.HikakuSuryoSpread.ColumnHeader[0, 9].ColumnSpan = 2;
            this.HikakuSuryoSpread.ColumnHeader[0, 9].Text = Resource.Display.TXT_CONCRETE_ATARI;

            this.HikakuSuryoSpread.ColumnHeader[2, 9].Text = Resource.Display.TXT_K_C_M2;
            this.HikakuSuryoSpread.ColumnHeader[2, 10].Text = Resource.Display.TXT_T_C_KG;

            // Each floor group (columns 11–13, 14–16 and 17–19) follows one pattern: row 0 spans
            // all three columns, row 1 holds a single column then a two-column span, and row 2
            // holds the three unit labels.
            this.HikakuSuryoSpread.ColumnHeader[0, 11].ColumnSpan = 3;
            this.HikakuSuryoSpread.ColumnHeader[1, 12].ColumnSpan = 2;
            this.HikakuSuryoSpread.ColumnHeader[0, 11].Text = Resource.Display.TXT_KISOKAI;
            this.HikakuSuryoSpread.ColumnHeader[1, 11].Text = Resource.Display.TXT_NOBEYUKA;
            this.HikakuSuryoSpread.ColumnHeader[1, 12].Text = Resource.Display.TXT_CONCRETE_ATARI;
            this.HikakuSuryoSpread.ColumnHeader[2, 11].Text = Resource.Display.TXT_C_S_M3;
            this.HikakuSuryoSpread.ColumnHeader[2, 12].Text = Resource.Display.TXT_K_C_M2;
            this.HikakuSuryoSpread.ColumnHeader[2, 13].Text = Resource.Display.TXT_T_C_KG;

            this.HikakuSuryoSpread.ColumnHeader[0, 14].ColumnSpan = 3;
            this.HikakuSuryoSpread.ColumnHeader[1, 15].ColumnSpan = 2;
            this.HikakuSuryoSpread.ColumnHeader[0, 14].Text = Resource.Display.TXT_CHIKAKAI;
            this.HikakuSuryoSpread.ColumnHeader[1, 14].Text = Resource.Display.TXT_NOBEYUKA;
            this.HikakuSuryoSpread.ColumnHeader[1, 15].Text = Resource.Display.TXT_CONCRETE_ATARI;
            this.HikakuSuryoSpread.ColumnHeader[2, 14].Text = Resource.Display.TXT_C_S_M3;
            this.HikakuSuryoSpread.ColumnHeader[2, 15].Text = Resource.Display.TXT_K_C_M2;
            this.HikakuSuryoSpread.ColumnHeader[2, 16].Text = Resource.Display.TXT_T_C_KG;

            this.HikakuSuryoSpread.ColumnHeader[0, 17].ColumnSpan = 3;
            this.HikakuSuryoSpread.ColumnHeader[1, 18].ColumnSpan = 2;
            this.HikakuSuryoSpread.ColumnHeader[0, 17].Text = Resource.Display.TXT_CHIJOKAI;
            this.HikakuSuryoSpread.ColumnHeader[1, 17].Text = Resource.Display.TXT_NOBEYUKA;
            this.HikakuSuryoSpread.ColumnHeader[1, 18].Text = Resource.Display.TXT_CONCRETE_ATARI;
            this.HikakuSuryoSpread.ColumnHeader[2, 17].Text = Resource.Display.TXT_C_S_M3;
            this.HikakuSuryoSpread.ColumnHeader[2, 18].Text = Resource.Display.TXT_K_C_M2;
            this.HikakuSuryoSpread.ColumnHeader[2, 19].Text = Resource.Display.TXT_T_C_KG;



        }
        /// <summary>
        /// 比較対象の物件を指定して画面のインスタンスを生成します。
        /// </summary>
        /// <param name="sysName">システム名</param>
        /// <param name="loginId">ログインID</param>
        /// <param name="bukenNoList">物件No一覧</param>
        /// <returns>画面インスタンス</returns>

        public static L010_001_RCKutaiSuryoHikaku GetInstance(string sysName, string loginId, IEnumerable<UdtBukenHikakuListPrm> bukenNoList)
        {
            // Only bukenNoList and sysName are stored; a non-null bukenNoList is what makes the
            // Loaded handler fetch data from the service.
            return new L010_001_RCKutaiSuryoHikaku() { bukenNoList = bukenNoList, sysName = sysName };
        }
        /// <summary>
        /// 画面Loadイベント
        /// </summary>
        /// <param name="sender">This</param>
        /// <param name="e">イベント発生時アプリケーションから提供される情報</param>
        private async void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // A null list means the window was built by a constructor, so the grid already has its
            // rows (or none) and only the header row height is set.
            if (bukenNoList == null)
            {
                SetBackColor();
                return;
            }
            IEnumerable<UdtKutaiSuryoHikakuInf> outputDataInf = new List<UdtKutaiSuryoHikakuInf>();
            outputDataInf = await this.getKutaiSuryoHikakuData(bukenNoList);
            // getKutaiSuryoHikakuData returns null when the service status is NG; the grid is then
            // left unbound and the header height is not set.
            if (outputDataInf == null)
            {
                MessageBox.Show(this, Resource.Message.EZ999_011, Resource.Display.DLG_ERROR, MessageBoxButton.OK, MessageBoxImage.Error);
            }
            else
            {
                // Replaces the fetched rows with the filtered, sorted list that carries the
                // average row last, and binds that list.
                this.KutaiSuryoHikaku = KutaiSuryoHikaku_Goukei(outputDataInf);
                this.HikakuSuryoSpread.ItemsSource = KutaiSuryoHikaku;
                SetBackColor();
            }
        }
        private void setKojiKingaku()
        {

        }
        /// <summary>
        /// Excel出力
        /// </summary>
        /// <param name="sender">This</param>
        /// <param name="e">イベント発生時アプリケーションから提供される情報</param>
        private void ExcelOutPut_Click(object sender, RoutedEventArgs e)
        {
            // The exporter receives the current KutaiSuryoHikaku, so after a service load it
            // includes the average row.
            P010_001_OutputKutaiSuryoHikakuList kojiyosan = new P010_001_OutputKutaiSuryoHikakuList(this, KutaiSuryoHikaku);
            // A cancelled export shows no message; the other two results show an information or an
            // error dialog.
            switch (kojiyosan.outputExcel())
            {
                case P010_001_OutputKutaiSuryoHikakuList.RET_OUTPUT.XLSX_OUTPUT_OK:
                    MessageBox.Show(this, K_BH_CLIENT.Resource.Message.IP010_001, K_BH_CLIENT.Resource.Display.DLG_INFORMATION, MessageBoxButton.OK, MessageBoxImage.None);
                    break;
                case P010_001_OutputKutaiSuryoHikakuList.RET_OUTPUT.XLSX_OUTPUT_NG:
                    MessageBox.Show(this, K_BH_CLIENT.Resource.Message.EP010_001, K_BH_CLIENT.Resource.Display.DLG_ERROR, MessageBoxButton.OK, MessageBoxImage.Error);
                    break;
                case P010_001_OutputKutaiSuryoHikakuList.RET_OUTPUT.XLSX_OUTPUT_CANCEL:
                    break;
            }
        }
        /// <summary>
        /// 列ヘッダ行の高さ設定
        /// </summary>
        private void SetBackColor()
        {
            // Only the third header row, which holds the unit labels, is given a height of 50.
            HikakuSuryoSpread.ColumnHeader.Rows[2].Height = 50d;
        }
        /// <summary>
        /// 入力データ取得
        /// </summary>
        /// <param name="bukenNoList">検索条件</param>
        /// <returns>入力データリスト</returns>
        private async Task<List<UdtKutaiSuryoHikakuInf>> getKutaiSuryoHikakuData(IEnumerable<UdtBukenHikakuListPrm> bukenNoList)
        {
            //通信クラスインスタンス取得
            var connection = BhHttpClient.Instance;

            // Builds a fresh request list instead of sending the caller's items, so that each
            // entry carries only BUKEN_NO plus a SYSTEM_KBN of 3.
            var prm = new UdtBukenHikakuListPrm();
            List<UdtBukenHikakuListPrm> tempbukenNoList = new List<UdtBukenHikakuListPrm>();

            int systemKbn = 0;
            systemKbn = 3;

            // The loop reads the bukenNoList field set by GetInstance.
            foreach (var item in this.bukenNoList)
            {
                prm = new UdtBukenHikakuListPrm();
                prm.SYSTEM_KBN = systemKbn;
                prm.BUKEN_NO = item.BUKEN_NO;
                tempbukenNoList.Add(prm);
            }
            //比較一覧情報取得
            WsBukenHikakuListData ws = new WsBukenHikakuListData();
            ws.BukenHikakuListPrm = tempbukenNoList;

            //通信開始
            HttpResponseMessage responseMessage = await connection.SendRequestAsync(this, "L010_RCKutaiSuryoHikaku.svc/GetOutPutHikakuList", ws);
            string status = ServiceUtility.GetStatus(responseMessage);
            // Enum.Parse throws if the status text is not a member of STATUS_OK_NG; an NG status
            // returns null, which the Loaded handler reports with an error dialog.
            if ((ServiceStatusConstant.STATUS_OK_NG)Enum.Parse(typeof(ServiceStatusConstant.STATUS_OK_NG), status) == ServiceStatusConstant.STATUS_OK_NG.NG)
            {
                return null;
            }
            // On any non-NG status the response body is read as a list of rows.
            List<UdtKutaiSuryoHikakuInf> rev = ServiceUtility.GetResponseObject<List<UdtKutaiSuryoHikakuInf>>(responseMessage);
            return rev;
        }

        /// <summary>
        /// Mutates the incoming rows in place and returns a new list of them with one extra average
        /// row at the end.
        /// </summary>
        private IEnumerable<UdtKutaiSuryoHikakuInf> KutaiSuryoHikaku_Goukei(IEnumerable<UdtKutaiSuryoHikakuInf> KutaiSuryoHikaku)
        {
            List<UdtKutaiSuryoHikakuInf> add = new List<UdtKutaiSuryoHikakuInf>();
            UdtKutaiSuryoHikakuInf DataKei = new UdtKutaiSuryoHikakuInf();

            // Rows whose BUKEN_NO is null are dropped before sorting, so they neither appear in
            // the grid nor count toward the averages.
            foreach (UdtKutaiSuryoHikakuInf item in KutaiSuryoHikaku.Where(w => w.BUKEN_NO != null).OrderBy(X => X.BUKEN_NO))
            {
                // DataHenkan turns each zero figure into null, so a blank cell is shown and the
                // averages below skip that row.
                item.NOBEYUKA_MENSEKI = DataHenkan(item.NOBEYUKA_MENSEKI);
                item.NOBEYOUSEKI = DataHenkan(item.NOBEYOUSEKI);
                item.NOBEYUKA_MENSEKIHI_CS = DataHenkan(item.NOBEYUKA_MENSEKIHI_CS);
                item.NOBEYUKA_MENSEKIHI_KS = DataHenkan(item.NOBEYUKA_MENSEKIHI_KS);
                item.NOBEYUKA_MENSEKIHI_TS = DataHenkan(item.NOBEYUKA_MENSEKIHI_TS);
                item.NOBEYUKA_MENSEKIHI_CV = DataHenkan(item.NOBEYUKA_MENSEKIHI_CV);
                item.CON_ATARI_KC = DataHenkan(item.CON_ATARI_KC);
                item.CON_ATARI_TC = DataHenkan(item.CON_ATARI_TC);
                item.KISOKAI_NOBEYUKA_CS = DataHenkan(item.KISOKAI_NOBEYUKA_CS);
                item.KISOKAI_CON_ATARI_KC = DataHenkan(item.KISOKAI_CON_ATARI_KC);
                item.KISOKAI_CON_ATARI_TC = DataHenkan(item.KISOKAI_CON_ATARI_TC);
                item.CHIKAKAI_NOBEYUKA_CS = DataHenkan(item.CHIKAKAI_NOBEYUKA_CS);
                item.CHIKAKAI_CON_ATARI_KC = DataHenkan(item.CHIKAKAI_CON_ATARI_KC);
                item.CHIKAKAI_CON_ATARI_TC = DataHenkan(item.CHIKAKAI_CON_ATARI_TC);
                item.CHIJOKAI_NOBEYUKA_CS = DataHenkan(item.CHIJOKAI_NOBEYUKA_CS);
                item.CHIJOKAI_CON_ATARI_KC = DataHenkan(item.CHIJOKAI_CON_ATARI_KC);
                item.CHIJOKAI_CON_ATARI_TC = DataHenkan(item.CHIJOKAI_CON_ATARI_TC);

                add.Add(item);
            }

            DataKei = new UdtKutaiSuryoHikakuInf();
            DataKei.BUKEN_NM_1 = "平　均";
            // The row count shown is the number of kept rows, e.g. three properties give "3件".
            DataKei.BRIMENIX_KOSE = add.Count.ToString()+ "件";
            // Each average is the sum with nulls taken as 0, divided by the number of non-null,
            // non-zero values; e.g. 2.5, null and 3.1 give 5.6 / 2 = 2.800 at 3 digits. Columns
            // where every row is blank get a null average instead of dividing by zero.
            DataKei.NOBEYUKA_MENSEKIHI_CS = getAverage(add.Select(x => x.NOBEYUKA_MENSEKIHI_CS ?? 0).Sum(), add.Where(x => x.NOBEYUKA_MENSEKIHI_CS != null && x.NOBEYUKA_MENSEKIHI_CS != 0).Count(),3);
            DataKei.NOBEYUKA_MENSEKIHI_KS = getAverage(add.Select(x => x.NOBEYUKA_MENSEKIHI_KS ?? 0).Sum(), add.Where(x => x.NOBEYUKA_MENSEKIHI_KS != null && x.NOBEYUKA_MENSEKIHI_KS != 0).Count(), 3);
            // The rounding digit counts differ by column: 3 for the CS, KS and CV ratios, 2 for KC
            // and 1 for TS and TC.
            DataKei.NOBEYUKA_MENSEKIHI_TS = getAverage(add.Select(x => x.NOBEYUKA_MENSEKIHI_TS ?? 0).Sum(), add.Where(x => x.NOBEYUKA_MENSEKIHI_TS != null && x.NOBEYUKA_MENSEKIHI_TS != 0).Count(), 1);
            DataKei.NOBEYUKA_MENSEKIHI_CV = getAverage(add.Select(x => x.NOBEYUKA_MENSEKIHI_CV ?? 0).Sum(), add.Where(x => x.NOBEYUKA_MENSEKIHI_CV != null && x.NOBEYUKA_MENSEKIHI_CV != 0).Count(), 3);
            DataKei.CON_ATARI_KC = getAverage(add.Select(x => x.CON_ATARI_KC ?? 0).Sum(), add.Where(x => x.CON_ATARI_KC != null && x.CON_ATARI_KC != 0).Count(), 2);
            DataKei.CON_ATARI_TC = getAverage(add.Select(x => x.CON_ATARI_TC ?? 0).Sum(), add.Where(x => x.CON_ATARI_TC != null && x.CON_ATARI_TC != 0).Count(), 1);
            DataKei.KISOKAI_NOBEYUKA_CS = getAverage(add.Select(x => x.KISOKAI_NOBEYUKA_CS ?? 0).Sum(), add.Where(x => x.KISOKAI_NOBEYUKA_CS != null && x.KISOKAI_NOBEYUKA_CS != 0).Count(), 3);
            DataKei.KISOKAI_CON_ATARI_KC = getAverage(add.Select(x => x.KISOKAI_CON_ATARI_KC ?? 0).Sum(), add.Where(x => x.KISOKAI_CON_ATARI_KC != null && x.KISOKAI_CON_ATARI_KC != 0).Count(), 2);
            DataKei.KISOKAI_CON_ATARI_TC = getAverage(add.Select(x => x.KISOKAI_CON_ATARI_TC ?? 0).Sum(), add.Where(x => x.KISOKAI_CON_ATARI_TC != null && x.KISOKAI_CON_ATARI_TC != 0).Count(), 1);
            DataKei.CHIKAKAI_NOBEYUKA_CS = getAverage(add.Select(x => x.CHIKAKAI_NOBEYUKA_CS ?? 0).Sum(), add.Where(x => x.CHIKAKAI_NOBEYUKA_CS != null && x.CHIKAKAI_NOBEYUKA_CS != 0).Count(), 3);
            DataKei.CHIKAKAI_CON_ATARI_KC = getAverage(add.Select(x => x.CHIKAKAI_CON_ATARI_KC ?? 0).Sum(), add.Where(x => x.CHIKAKAI_CON_ATARI_KC != null && x.CHIKAKAI_CON_ATARI_KC != 0).Count(), 2);
            DataKei.CHIKAKAI_CON_ATARI_TC = getAverage(add.Select(x => x.CHIKAKAI_CON_ATARI_TC ?? 0).Sum(), add.Where(x => x.CHIKAKAI_CON_ATARI_TC != null && x.CHIKAKAI_CON_ATARI_TC != 0).Count(), 1);
            DataKei.CHIJOKAI_NOBEYUKA_CS = getAverage(add.Select(x => x.CHIJOKAI_NOBEYUKA_CS ?? 0).Sum(), add.Where(x => x.CHIJOKAI_NOBEYUKA_CS != null && x.CHIJOKAI_NOBEYUKA_CS != 0).Count(), 3);
            DataKei.CHIJOKAI_CON_ATARI_KC = getAverage(add.Select(x => x.CHIJOKAI_CON_ATARI_KC ?? 0).Sum(), add.Where(x => x.CHIJOKAI_CON_ATARI_KC != null && x.CHIJOKAI_CON_ATARI_KC != 0).Count(), 2);
            DataKei.CHIJOKAI_CON_ATARI_TC = getAverage(add.Select(x => x.CHIJOKAI_CON_ATARI_TC ?? 0).Sum(), add.Where(x => x.CHIJOKAI_CON_ATARI_TC != null && x.CHIJOKAI_CON_ATARI_TC != 0).Count(), 1);
            // NOBEYUKA_MENSEKI and NOBEYOUSEKI are not averaged, so they stay null in the average
            // row, as does BUKEN_NO.
            add.Add(DataKei);

            return add;
        }
        /// <summary>
        /// 平均使用量
        /// </summary>
        /// <param name="total"></param>
        /// <param name="cnt"></param>
        /// <param name="keta"></param>
        /// <returns></returns>
        private decimal? getAverage(decimal? total, int cnt, int keta)
        {
            // The average stays null when cnt is 0, which keeps a column with no usable values
            // blank rather than throwing on the division.
            decimal? average = default(decimal?);
            if (cnt != 0)
            {
                // Math.Round on decimal rounds half to even, so an average of 0.125 kept to 2
                // digits becomes 0.12, not 0.13.
                average = Math.Round((total ?? 0) / cnt, keta);
                // An average that rounds to zero, such as 0.0004 at 3 digits, is blanked the same
                // way the row values are.
                average = DataHenkan(average);
            }
            return average;
        }
        /// <summary>
        /// データ変換
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        private decimal? DataHenkan(decimal? input)
        {
            // A null input compares unequal to 0 and is returned as null; a decimal zero of any
            // scale, such as 0.000, compares equal to 0 and becomes null.
            if(input != (decimal?)0)
            {
                return input;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 計算
        /// </summary>
        /// <param name="Suryo"></param>
        /// <param name="DataCnt"></param>
        /// <returns></returns>
        private decimal? Keisan(decimal? Suryo,int DataCnt,int Marume)
        {
            // Returns null instead of dividing when there is no count or no quantity.
            if(DataCnt == 0 || Suryo == null )
            {
                return null;
            }
            decimal? input = default(decimal?);
            double input_s = 0;

            // Divides in double rather than decimal; Math.Round on double accepts only 0 to 15
            // digits and throws outside that range, and the result is converted back to decimal.
            input_s = Math.Round((double)Suryo.Value / DataCnt,Marume);

            input = (decimal)input_s;

            return input;
        }

        /// <summary>
        /// 空白の場合は指定した値で返還
        /// </summary>
        /// <param name="input"></param>
        /// <param name="output"></param>
        /// <returns></returns>
        private int? getValueIfEmpty(int? input, string output)
        {
            int value;
            // The fallback text applies only when it parses as an int: (null, "5") gives 5, (7,
            // "5") gives 7, and (null, "abc") gives null.
            if (int.TryParse(output, out value))
            {
                // The parsed int converts to int?, so this call goes to the generic overload,
                // which keeps input when it has a value.
                return this.getValueIfEmpty(input, value);
            }
            return input;
        }

        /// <summary>
        /// 空白の場合は指定した値で返還
        /// </summary>
        /// <param name="input"></param>
        /// <param name="output"></param>
        /// <returns></returns>
        private string getValueIfEmpty(string input, string output)
        {
            // Only null counts as empty here; a zero-length string is returned as it is.
            return (input != null) ? input : output;
        }

        /// <summary>
        /// 空白の場合は指定した値で返還
        /// </summary>
        /// <param name="input"></param>
        /// <param name="output"></param>
        /// <returns></returns>
        private T? getValueIfEmpty<T>(T? input, T? output) where T : struct
        {
            // The output value is used only when input has no value, so an input of 0 is kept as
            // 0.
            if (input.HasValue)
            {
                return input;
            }
            return output;
        }
    }
}
