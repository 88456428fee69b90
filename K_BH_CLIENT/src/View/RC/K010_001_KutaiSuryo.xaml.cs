/*
 * Loads the quantity data for one buken number from a web service and shows it in three SpreadGrid
 * tables: one per BRIMENIX_CD headed by four summary rows, one per TEKIN_KEI ending in a total,
 * and one per HANYO_MEISHO_KBN starting with a total. GetInstance stores the key and two caller
 * totals in private fields, and the Loaded handler calls GetDataSet. GetDataSet fetches through
 * getKutaiSuryoData and hands each list to its own _Goukei method. Those methods share Keisan,
 * Keisan_PER and DataHenkan, so zero values and ratios with a null or zero base show as empty
 * cells.
 */
using GrapeCity.Windows.SpreadGrid;
using K_BH_CLIENT.Common.Utility;
using K_BH_CLIENT.Resource;
using TELMETIA.DataObject.DObject;
using TELMETIA.DataObject.UserDataType;
using TELMETIA.DataObject.WebService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace K_BH_CLIENT.View.RC
{
    /// <summary>
    /// K010_001_KutaiSuryo.xaml の相互作用ロジック
    /// </summary>
    public partial class K010_001_KutaiSuryo : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        /// <summary>
        /// Exact BRIMENIX_CD value that forms the first summary row. Only a code equal to "F"
        /// matches, so a code such as "F1" falls into the third (else) bucket.
        /// </summary>
        private const string KISOKAI = "F";
        /// <summary>
        /// Matched against the first character only, so any code starting with "B", such as "B1" or
        /// "B2", is summed into the second summary row.
        /// </summary>
        private const string CHIKAKAI = "B";
        /// <summary>
        /// Rows bound to brimenixKeiSpread: four summary rows followed by one row per record with a
        /// non-empty BRIMENIX_CD. GetDataSet reads this list again to write the row-header labels.
        /// </summary>
        public IEnumerable<UdtKutaiBrimenixBetsuSuryoInf> KutaiKaibetsuSuryo { get; set; }
        /// <summary>
        /// Rows bound to BuiBetsuSpread, rebuilt by BuiBetsuSuryo_Goukei each time GetDataSet runs.
        /// </summary>
        public IEnumerable<UdtBuiBetsuSuryoInf> BuiBetsuSuryo { get; set; }
        /// <summary>
        /// Rows bound to KeiBetsuSpread, rebuilt by KeiBetsuSuryo_Goukei each time GetDataSet runs.
        /// </summary>
        public IEnumerable<UdtKeiBetsuSuryoInf_DISP> KeiBetsuSuryo { get; set; }
        /// <summary>
        /// Key sent to the service and copied into BUKEN_NO of the built rows. Only GetInstance
        /// sets it, so a window made with a constructor sends null.
        /// </summary>
        private int? Buken_No { get; set; }
        private string sysName { get; set; }
        /// <summary>
        /// Supplied by the caller and used only as the area of the grand-total row, in place of a
        /// sum of record MENSEKI values.
        /// </summary>
        private decimal? nobeyukaMenseki { get; set; }
        /// <summary>
        /// Supplied by the caller and used only as the volume of the grand-total row, in place of a
        /// sum of record YOUSEKI values.
        /// </summary>
        private decimal? nobeyoseki { get; set; }
        public K010_001_KutaiSuryo()
        {
            InitializeComponent();
        }
        /// <summary>
        /// After this() has run InitializeComponent, clears the item sources of all three grids.
        /// </summary>
        public K010_001_KutaiSuryo(IEnumerable<UdtBuiBetsuSuryoInf> BuiBetsuSuryo) : this()
        {
            brimenixKeiSpread.ItemsSource = null;
            BuiBetsuSpread.ItemsSource = null;
            KeiBetsuSpread.ItemsSource = null;
        }
        /// <summary>
        /// 画面項目に表示する文言を設定します。
        /// メッセージ、リソースに定義されている文言をソース上に極力書かずに、
        /// このメソッドで設定します。
        /// </summary>
        public override void setWindowText()
        {
            //ウインドウテキスト
            this.Title = Display.WIN_KUTAI_SURYO;
            TANI_SETSUMEI.Content = Display.TXT_TANI_SETSUMEI_KUTAI_SURYO;

            BrimenixBuiBetsu.Content = Display.BTN_RC_BRIMENIX_BUI_BETSU;
            TekotsuBrimenixBetsuBuibetsu.Content = Display.BTN_TEKOTSU_KAIBETSU_BUI_BETSU;


            #region 階計用
            // Three header rows: caption, short symbol, then unit. The blocks at columns 0, 2 and
            // 4 span two columns in rows 0 and 1, so row 2 holds the unit over the value column
            // and the percent over the column beside it.
            brimenixKeiSpread.ColumnHeader.RowCount = 3;

            brimenixKeiSpread.ColumnHeader[0, 0].ColumnSpan = 2;
            brimenixKeiSpread.ColumnHeader[1, 0].ColumnSpan = 2;

            brimenixKeiSpread.ColumnHeader[0, 0].Text = Display.TXT_CONCRETE;
            brimenixKeiSpread.ColumnHeader[1, 0].Text = Display.TXT_C;
            brimenixKeiSpread.ColumnHeader[2, 0].Text = Display.TXT_TANI_M3;
            brimenixKeiSpread.ColumnHeader[2, 1].Text = Display.TXT_PERCENT;

            brimenixKeiSpread.ColumnHeader[0, 2].ColumnSpan = 2;
            brimenixKeiSpread.ColumnHeader[1, 2].ColumnSpan = 2;
            brimenixKeiSpread.ColumnHeader[0, 2].Text = Display.TXT_KATAWAKU;
            brimenixKeiSpread.ColumnHeader[1, 2].Text = Display.TXT_K;
            brimenixKeiSpread.ColumnHeader[2, 2].Text = Display.TXT_TANI_M2;
            brimenixKeiSpread.ColumnHeader[2, 3].Text = Display.TXT_PERCENT;

            brimenixKeiSpread.ColumnHeader[0, 4].ColumnSpan = 2;
            brimenixKeiSpread.ColumnHeader[1, 4].ColumnSpan = 2;
            brimenixKeiSpread.ColumnHeader[0, 4].Text = Display.TXT_TEKKIN;
            brimenixKeiSpread.ColumnHeader[1, 4].Text = Display.TXT_T;
            brimenixKeiSpread.ColumnHeader[2, 4].Text = Display.TXT_TANI_T;
            brimenixKeiSpread.ColumnHeader[2, 5].Text = Display.TXT_PERCENT;

            // The per-floor-area block spans columns 6 to 8 in row 0, with its own symbol and unit
            // in each column below. The per-volume block at 9 to 11 repeats the same layout.
            brimenixKeiSpread.ColumnHeader[0, 6].ColumnSpan = 3;
            brimenixKeiSpread.ColumnHeader[0, 6].Text = Display.TXT_NOBEYUKA_MENSEKI_HIRITSU;
            brimenixKeiSpread.ColumnHeader[1, 6].Text = Display.TXT_C_S;
            brimenixKeiSpread.ColumnHeader[1, 7].Text = Display.TXT_K_S;
            brimenixKeiSpread.ColumnHeader[1, 8].Text = Display.TXT_T_S;
            brimenixKeiSpread.ColumnHeader[2, 6].Text = Display.TXT_TANI_M3;
            brimenixKeiSpread.ColumnHeader[2, 7].Text = Display.TXT_TANI_M2;
            brimenixKeiSpread.ColumnHeader[2, 8].Text = Display.TXT_TANI_KG;

            brimenixKeiSpread.ColumnHeader[0, 9].ColumnSpan= 3;
            brimenixKeiSpread.ColumnHeader[0, 9].Text = Display.TXT_NOBEYOUSEKI_HIRITSU;
            brimenixKeiSpread.ColumnHeader[1, 9].Text = Display.TXT_C_V;
            brimenixKeiSpread.ColumnHeader[1, 10].Text = Display.TXT_K_V;
            brimenixKeiSpread.ColumnHeader[1, 11].Text = Display.TXT_T_V;
            brimenixKeiSpread.ColumnHeader[2, 9].Text = Display.TXT_TANI_M3;
            brimenixKeiSpread.ColumnHeader[2, 10].Text = Display.TXT_TANI_M2;
            brimenixKeiSpread.ColumnHeader[2, 11].Text = Display.TXT_TANI_KG;

            // The blocks at 12 and 14 span two columns in row 0 only. Both columns of the last
            // block use TXT_TANI_KASYO as unit.
            brimenixKeiSpread.ColumnHeader[0, 12].ColumnSpan = 2;
            brimenixKeiSpread.ColumnHeader[0, 12].Text = Display.TXT_CONCRETE_ATARI;
            brimenixKeiSpread.ColumnHeader[1, 12].Text = Display.TXT_K_C;
            brimenixKeiSpread.ColumnHeader[1, 13].Text = Display.TXT_T_C;
            brimenixKeiSpread.ColumnHeader[2, 12].Text = Display.TXT_TANI_M2;
            brimenixKeiSpread.ColumnHeader[2, 13].Text = Display.TXT_TANI_KG;

            brimenixKeiSpread.ColumnHeader[0, 14].ColumnSpan = 2;
            brimenixKeiSpread.ColumnHeader[0, 14].Text = Display.TXT_ASSETSU_KIKAISHIKI_YOUSETSU;
            brimenixKeiSpread.ColumnHeader[1, 14].Text = Display.TXT_N;
            brimenixKeiSpread.ColumnHeader[1, 15].Text = Display.TXT_N_T;
            brimenixKeiSpread.ColumnHeader[2, 14].Text = Display.TXT_TANI_KASYO;
            brimenixKeiSpread.ColumnHeader[2, 15].Text = Display.TXT_TANI_KASYO;

            // GetDataSet merges the two row-header columns into one cell per row. Freezing four
            // rows keeps the summary rows, which KutaiKaibetsuSuryo_Goukei always places first, in
            // view while the detail rows scroll.
            brimenixKeiSpread.RowHeader.ColumnCount = 2;
            brimenixKeiSpread.FrozenRowCount = 4;


            #endregion

            #region 部位別
            // With the row header hidden, column 0 spans all three header rows. The caption at
            // column 1 spans two rows and two columns, leaving only unit and percent in row 2.
            // Column 3 stacks caption, TXT_KOUZAI and unit in single cells.
            this.BuiBetsuSpread.RowHeader.IsVisible = false;
            BuiBetsuSpread.ColumnHeader.RowCount = 3;
            BuiBetsuSpread.ColumnHeader[0, 0].RowSpan = 3;
            BuiBetsuSpread.ColumnHeader[0, 1].RowSpan = 2;
            BuiBetsuSpread.ColumnHeader[0, 1].ColumnSpan = 2;
            BuiBetsuSpread.ColumnHeader[0, 0].Text = Display.TXT_BUI;
            BuiBetsuSpread.ColumnHeader[0, 1].Text = Display.TXT_KOUZAI;
            BuiBetsuSpread.ColumnHeader[2, 1].Text = Display.TXT_TANI_TON;
            BuiBetsuSpread.ColumnHeader[2, 2].Text = Display.TXT_PERCENT;
            BuiBetsuSpread.ColumnHeader[0, 3].Text = Display.TXT_NOBEYUKA_MENSEKI_HIRITSU;
            BuiBetsuSpread.ColumnHeader[1, 3].Text = Display.TXT_KOUZAI;
            BuiBetsuSpread.ColumnHeader[2, 3].Text = Display.TXT_TANI_KG_M2;
            #endregion

            #region 系別
            // Column 0 spans the three header rows. The blocks at columns 1 and 3 each span two
            // rows and two columns, so their units sit in row 2.
            this.KeiBetsuSpread.RowHeader.IsVisible = false;
            KeiBetsuSpread.ColumnHeader.RowCount = 3;
            KeiBetsuSpread.ColumnHeader[0, 0].RowSpan = 3;
            KeiBetsuSpread.ColumnHeader[0, 1].ColumnSpan = 2;
            KeiBetsuSpread.ColumnHeader[0, 1].RowSpan = 2;
            KeiBetsuSpread.ColumnHeader[0, 3].ColumnSpan = 2;
            KeiBetsuSpread.ColumnHeader[0, 3].RowSpan = 2;

            KeiBetsuSpread.ColumnHeader[0, 0].Text = Display.TXT_KEI;
            KeiBetsuSpread.ColumnHeader[0, 1].Text = Display.TXT_TEKKIN;
            KeiBetsuSpread.ColumnHeader[2, 1].Text = Display.TXT_TANI_T;
            KeiBetsuSpread.ColumnHeader[2, 2].Text = Display.TXT_PERCENT;
            // Caption assembled from four resource strings. Only column 3 of row 2 receives a unit
            // for this block.
            KeiBetsuSpread.ColumnHeader[0, 3].Text = Display.TXT_ASSETSU_KIKAISHIKI_YOUSETSU_2
                                                     + Display.TXT_KAKKO_M + Display.TXT_N + Display.TXT_KAKKO_G;
            KeiBetsuSpread.ColumnHeader[2, 3].Text = Display.TXT_TANI_KASYO;
            #endregion
        }

        /// <summary>
        /// Factory that sets the key and the two totals before Loaded fires, which is when they are
        /// first read. The window is returned without being shown.
        /// </summary>
        public static K010_001_KutaiSuryo GetInstance(string sysName, string loginId, int? bukenNo, decimal? nobeyukaMenseki, decimal? nobeyoseki)
        {
            K010_001_KutaiSuryo instance = new K010_001_KutaiSuryo()
            {
                Buken_No = bukenNo,
                sysName = sysName,
                nobeyukaMenseki = nobeyukaMenseki,
                nobeyoseki = nobeyoseki
            };

            return instance;
        }

        /// <summary>
        /// GetDataSet is async void and cannot be awaited, so SetBackColor does not wait for the
        /// fetch. It runs as soon as GetDataSet reaches an await that has not yet completed.
        /// </summary>
        private void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            GetDataSet();
            SetBackColor();
        }

        private void setKojiKingaku()
        {
        }

        /// <summary>
        /// Runs on Loaded and again after each dialog closes. If the fetch returns null, it shows
        /// EZ999_011 and returns, so the grids keep whatever sources they already had.
        /// </summary>
        private async void GetDataSet()
        {
            WsKutaiSuryo data = new WsKutaiSuryo();
            data = await getKutaiSuryoData(Buken_No);

            if (data == null)
            {
                MessageBox.Show(this, Message.EZ999_011, Display.DLG_ERROR, MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            this.KutaiKaibetsuSuryo = KutaiKaibetsuSuryo_Goukei(data.BrimenixBetsuSuryo);
            this.brimenixKeiSpread.ItemsSource = KutaiKaibetsuSuryo;


            #region 階計用
            // The first four rows are always the summary rows in fixed order: the "F" bucket, the
            // "B" bucket, all other codes, then the grand total. Each label spans both row-header
            // columns.
            brimenixKeiSpread.RowHeader[0, 0].ColumnSpan = 2;
            brimenixKeiSpread.RowHeader[0, 0].Text = Display.TXT_KISOKAI_KEI;

            brimenixKeiSpread.RowHeader[1, 0].ColumnSpan = 2;
            brimenixKeiSpread.RowHeader[1, 0].Text = Display.TXT_CHIKAKAI_KEI;

            brimenixKeiSpread.RowHeader[2, 0].ColumnSpan = 2;
            brimenixKeiSpread.RowHeader[2, 0].Text = Display.TXT_CHIJOKAI_KEI;

            brimenixKeiSpread.RowHeader[3, 0].ColumnSpan = 2;
            brimenixKeiSpread.RowHeader[3, 0].Text = Display.TXT_GOUKEI_KEI;


            // Walks the bound list with a running index. Indexes 0 to 3 are the summary rows
            // already labeled, so only the later detail rows get their own BRIMENIX_CD as header
            // text.
            int intIndex = 0;
            foreach (var target in this.KutaiKaibetsuSuryo)
            {
                if (intIndex >= 4)
                {
                    brimenixKeiSpread.RowHeader[intIndex, 0].ColumnSpan = 2;
                    brimenixKeiSpread.RowHeader[intIndex, 0].Text = target.BRIMENIX_CD;
                    
                }
                intIndex = intIndex + 1;
            }
            #endregion


            // Built before the per-HANYO_MEISHO_KBN table; the two tables are independent and read
            // separate lists from the same response.
            this.KeiBetsuSuryo = KeiBetsuSuryo_Goukei(data.KeiBetsuSuryo);

            KeiBetsuSpread.ItemsSource = KeiBetsuSuryo;

            #region 部位別

            this.BuiBetsuSuryo = BuiBetsuSuryo_Goukei(data.BuiBetsuSuryo);
            this.BuiBetsuSpread.ItemsSource = BuiBetsuSuryo;

            #endregion
        }


        /// <summary>
        /// Works in two passes over the same input. The first pass sums each record into one of
        /// three buckets plus a grand total, then four summary rows are built from those sums. The
        /// second pass adds one detail row per record, so records with a null or empty code appear
        /// in neither pass.
        /// </summary>
        private IEnumerable<UdtKutaiBrimenixBetsuSuryoInf> KutaiKaibetsuSuryo_Goukei(IEnumerable<UdtKutaiBrimenixBetsuSuryoInf> KutaiKaibetsuSuryo)
        {
            List<UdtKutaiBrimenixBetsuSuryoInf> list = new List<UdtKutaiBrimenixBetsuSuryoInf>();
            UdtKutaiBrimenixBetsuSuryoInf row = new UdtKutaiBrimenixBetsuSuryoInf();

            decimal? SUM_BRIMENIX_CON_SURYO = new decimal?(0);
            decimal? SUM_CHIKAKAI_CON_SURYO = new decimal?(0);
            decimal? SUM_CHIJOKAI_CON_SURYO = new decimal?(0);
            decimal? SUM_GEKIGEN_CON_SURYO = new decimal?(0);

            decimal? SUM_BRIMENIX_WAKU_SURYO = new decimal?(0);
            decimal? SUM_CHIKAKAI_WAKU_SURYO = new decimal?(0);
            decimal? SUM_CHIJOKAI_WAKU_SURYO = new decimal?(0);
            decimal? SUM_GEKIGEN_WAKU_SURYO = new decimal?(0);

            decimal? SUM_BRIMENIX_TEKIN_SURYO = new decimal?(0);
            decimal? SUM_CHIKAKAI_TEKIN_SURYO = new decimal?(0);
            decimal? SUM_CHIJOKAI_TEKIN_SURYO = new decimal?(0);
            decimal? SUM_GEKIGEN_TEKIN_SURYO = new decimal?(0);

            decimal? SUM_BRIMENIX_ASSETSU_KIKAI_YOUSETSU_N = new decimal?(0);
            decimal? SUM_CHIKAKAI_ASSETSU_KIKAI_YOUSETSU_N = new decimal?(0);
            decimal? SUM_CHIJOKAI_ASSETSU_KIKAI_YOUSETSU_N = new decimal?(0);
            decimal? SUM_GEKIGEN_ASSETSU_KIKAI_YOUSETSU_N = new decimal?(0);

            decimal? SUM_BRIMENIX_MENSEKI = new decimal?(0);
            decimal? SUM_CHIKAKAI_MENSEKI = new decimal?(0);
            decimal? SUM_CHIJOKAI_MENSEKI = new decimal?(0);
            decimal? SUM_GEKIGEN_MENSEKI = new decimal?(0);

            decimal? SUM_BRIMENIX_YOUSEKI = new decimal?(0);
            decimal? SUM_CHIKAKAI_YOUSEKI = new decimal?(0);
            decimal? SUM_CHIJOKAI_YOUSEKI = new decimal?(0);
            decimal? SUM_GEKIGEN_YOUSEKI = new decimal?(0);

            // Null quantity fields count as 0 through getValueIfEmpty. Substring is only reached
            // for codes already checked to be non-empty, so it cannot run on an empty string.
            foreach (var target in KutaiKaibetsuSuryo)
            {
                if (target.BRIMENIX_CD != null && target.BRIMENIX_CD != "")
                {
                    if (target.BRIMENIX_CD == KISOKAI)
                    {
                        SUM_BRIMENIX_CON_SURYO += getValueIfEmpty(target.CON_SURYO, 0);
                        SUM_BRIMENIX_WAKU_SURYO += getValueIfEmpty(target.WAKU_SURYO, 0);
                        SUM_BRIMENIX_TEKIN_SURYO += getValueIfEmpty(target.TEKIN_SURYO, 0);
                        SUM_BRIMENIX_ASSETSU_KIKAI_YOUSETSU_N += getValueIfEmpty(target.ASSETSU_KIKAI_YOUSETSU_N, 0);
                        SUM_BRIMENIX_MENSEKI += getValueIfEmpty(target.MENSEKI, 0);
                        SUM_BRIMENIX_YOUSEKI += getValueIfEmpty(target.YOUSEKI, 0);
                    }
                    else if (target.BRIMENIX_CD.Substring(0, 1) == CHIKAKAI)
                    {
                        SUM_CHIKAKAI_CON_SURYO += getValueIfEmpty(target.CON_SURYO, 0);
                        SUM_CHIKAKAI_WAKU_SURYO += getValueIfEmpty(target.WAKU_SURYO, 0);
                        SUM_CHIKAKAI_TEKIN_SURYO += getValueIfEmpty(target.TEKIN_SURYO, 0);
                        SUM_CHIKAKAI_ASSETSU_KIKAI_YOUSETSU_N += getValueIfEmpty(target.ASSETSU_KIKAI_YOUSETSU_N, 0);
                        SUM_CHIKAKAI_MENSEKI += getValueIfEmpty(target.MENSEKI, 0);
                        SUM_CHIKAKAI_YOUSEKI += getValueIfEmpty(target.YOUSEKI, 0);
                    }
                    else//その他
                    {
                        SUM_CHIJOKAI_CON_SURYO += getValueIfEmpty(target.CON_SURYO, 0);
                        SUM_CHIJOKAI_WAKU_SURYO += getValueIfEmpty(target.WAKU_SURYO, 0);
                        SUM_CHIJOKAI_TEKIN_SURYO += getValueIfEmpty(target.TEKIN_SURYO, 0);
                        SUM_CHIJOKAI_ASSETSU_KIKAI_YOUSETSU_N += getValueIfEmpty(target.ASSETSU_KIKAI_YOUSETSU_N, 0);
                        SUM_CHIJOKAI_MENSEKI += getValueIfEmpty(target.MENSEKI, 0);
                        SUM_CHIJOKAI_YOUSEKI += getValueIfEmpty(target.YOUSEKI, 0);
                    }

                    // The grand totals collect only the four quantities, not MENSEKI or YOUSEKI.
                    // For that reason the grand-total row takes its area and volume from
                    // nobeyukaMenseki and nobeyoseki.
                    SUM_GEKIGEN_CON_SURYO += getValueIfEmpty(target.CON_SURYO, 0);
                    SUM_GEKIGEN_WAKU_SURYO += getValueIfEmpty(target.WAKU_SURYO, 0);
                    SUM_GEKIGEN_TEKIN_SURYO += getValueIfEmpty(target.TEKIN_SURYO, 0);
                    SUM_GEKIGEN_ASSETSU_KIKAI_YOUSETSU_N += getValueIfEmpty(target.ASSETSU_KIKAI_YOUSETSU_N, 0);
                }
            }

            #region 表1行1レコードを作成（階計）
            row = new UdtKutaiBrimenixBetsuSuryoInf();
            // Each bucket row takes its percentages against the grand totals. Example: CON 40
            // under "F", none under "B", 60 elsewhere gives CON_PER 40.0, then blank (0 becomes
            // null), then 60.0, then 100.0 on the total row.
            row = CreateRecord(Buken_No, SUM_BRIMENIX_CON_SURYO, SUM_BRIMENIX_WAKU_SURYO, SUM_BRIMENIX_TEKIN_SURYO, SUM_BRIMENIX_ASSETSU_KIKAI_YOUSETSU_N, SUM_BRIMENIX_MENSEKI, SUM_BRIMENIX_YOUSEKI, SUM_GEKIGEN_CON_SURYO, SUM_GEKIGEN_WAKU_SURYO, SUM_GEKIGEN_TEKIN_SURYO, SUM_GEKIGEN_ASSETSU_KIKAI_YOUSETSU_N);
            list.Add(row);

            row = new UdtKutaiBrimenixBetsuSuryoInf();
            row = CreateRecord(Buken_No, SUM_CHIKAKAI_CON_SURYO, SUM_CHIKAKAI_WAKU_SURYO, SUM_CHIKAKAI_TEKIN_SURYO, SUM_CHIKAKAI_ASSETSU_KIKAI_YOUSETSU_N, SUM_CHIKAKAI_MENSEKI, SUM_CHIKAKAI_YOUSEKI, SUM_GEKIGEN_CON_SURYO, SUM_GEKIGEN_WAKU_SURYO, SUM_GEKIGEN_TEKIN_SURYO, SUM_GEKIGEN_ASSETSU_KIKAI_YOUSETSU_N);
            list.Add(row);

            row = new UdtKutaiBrimenixBetsuSuryoInf();
            row = CreateRecord(Buken_No, SUM_CHIJOKAI_CON_SURYO, SUM_CHIJOKAI_WAKU_SURYO, SUM_CHIJOKAI_TEKIN_SURYO, SUM_CHIJOKAI_ASSETSU_KIKAI_YOUSETSU_N, SUM_CHIJOKAI_MENSEKI, SUM_CHIJOKAI_YOUSEKI, SUM_GEKIGEN_CON_SURYO, SUM_GEKIGEN_WAKU_SURYO, SUM_GEKIGEN_TEKIN_SURYO, SUM_GEKIGEN_ASSETSU_KIKAI_YOUSETSU_N);
            list.Add(row);

            row = new UdtKutaiBrimenixBetsuSuryoInf();
            // The grand sums are passed both as the part and as the whole, so every percentage on
            // this row is 100.0 unless that total is zero, in which case it is null.
            row = CreateRecord(Buken_No, SUM_GEKIGEN_CON_SURYO, SUM_GEKIGEN_WAKU_SURYO, SUM_GEKIGEN_TEKIN_SURYO, SUM_GEKIGEN_ASSETSU_KIKAI_YOUSETSU_N, nobeyukaMenseki, nobeyoseki, SUM_GEKIGEN_CON_SURYO, SUM_GEKIGEN_WAKU_SURYO, SUM_GEKIGEN_TEKIN_SURYO, SUM_GEKIGEN_ASSETSU_KIKAI_YOUSETSU_N);
            list.Add(row);
            #endregion


            UdtKutaiBrimenixBetsuSuryoInf Goukei_row = new UdtKutaiBrimenixBetsuSuryoInf();

            #region 数量比率と算出比率を作成
            // Detail rows keep input order. Percentages use the grand totals, while the per-area
            // and per-volume ratios use the record's own MENSEKI and YOUSEKI.
            foreach (var s in KutaiKaibetsuSuryo)
            {
                if (s.BRIMENIX_CD != null && s.BRIMENIX_CD != "")
                {
                    Goukei_row = new UdtKutaiBrimenixBetsuSuryoInf();
                    Goukei_row.BUKEN_NO = Buken_No;
                    Goukei_row.BRIMENIX_CD = s.BRIMENIX_CD;
                    Goukei_row.CON_SURYO = DataHenkan(s.CON_SURYO);
                    Goukei_row.CON_PER = Keisan_PER(s.CON_SURYO, SUM_GEKIGEN_CON_SURYO, 1);
                    Goukei_row.WAKU_SURYO = DataHenkan(s.WAKU_SURYO);
                    Goukei_row.WAKU_PER = Keisan_PER(s.WAKU_SURYO, SUM_GEKIGEN_WAKU_SURYO, 1);
                    Goukei_row.TEKIN_SURYO = DataHenkan(s.TEKIN_SURYO);
                    Goukei_row.TEKIN_PER = Keisan_PER(s.TEKIN_SURYO, SUM_GEKIGEN_TEKIN_SURYO, 1);
                    Goukei_row.NOBE_MENSEKI_CS = Keisan(s.CON_SURYO, s.MENSEKI, 3);
                    Goukei_row.NOBE_MENSEKI_KS = Keisan(s.WAKU_SURYO, s.MENSEKI, 3);
                    // TEKIN_SURYO is scaled by 1000 before dividing, matching the TXT_TANI_KG
                    // header of this column against TXT_TANI_T on the quantity column. Example:
                    // 12.5 and MENSEKI 1000 give 12500 / 1000 = 12.5.
                    Goukei_row.NOBE_MENSEKI_TS = Keisan(s.TEKIN_SURYO * 1000, s.MENSEKI, 1);
                    Goukei_row.NOBE_YOUSEKI_CV = Keisan(s.CON_SURYO, s.YOUSEKI, 3);
                    Goukei_row.NOBE_YOUSEKI_KV = Keisan(s.WAKU_SURYO, s.YOUSEKI, 3);
                    Goukei_row.NOBE_YOUSEKI_TV = Keisan(s.TEKIN_SURYO * 1000, s.YOUSEKI, 2);
                    // Formwork and scaled steel per unit of concrete. Both stay blank when
                    // CON_SURYO is null or zero.
                    Goukei_row.CON_ATARI_KS = Keisan(s.WAKU_SURYO, s.CON_SURYO, 2);
                    Goukei_row.CON_ATARI_TS = Keisan(s.TEKIN_SURYO * 1000, s.CON_SURYO, 1);
                    Goukei_row.ASSETSU_KIKAI_YOUSETSU_N = DataHenkan(s.ASSETSU_KIKAI_YOUSETSU_N);
                    // Divides by unscaled TEKIN_SURYO to one decimal. Example: 300 and 12.5 give
                    // 24.0.
                    Goukei_row.ASSETSU_KIKAI_YOUSETSU_N_T = Keisan(s.ASSETSU_KIKAI_YOUSETSU_N, s.TEKIN_SURYO, 1);
                    row = Goukei_row;
                    list.Add(row);
                }
            }
            #endregion

            return list;
        }

        /// <summary>
        /// Builds one summary row. The All_* arguments serve only as bases for the three
        /// percentages and n/t uses Tekin_Suryo; Menseki and Youseki are the bases of the per-area
        /// and per-volume ratios. The same formulas as the detail rows apply, so both kinds of row
        /// stay comparable.
        /// </summary>
        private UdtKutaiBrimenixBetsuSuryoInf CreateRecord(int? Buken_No, decimal? Con_Suryo, decimal? Waku_Suryo, decimal? Tekin_Suryo, decimal? Asetsu_Suryo, decimal? Menseki, decimal? Youseki, decimal? All_Con_Suryo, decimal? All_Waku_Suryo, decimal? All_Tekin_Suryo, decimal? All_Asetsu_Suryo)
        {
            UdtKutaiBrimenixBetsuSuryoInf row = new UdtKutaiBrimenixBetsuSuryoInf();
            row.BUKEN_NO = Buken_No;
            row.CON_SURYO = DataHenkan(Con_Suryo);
            row.CON_PER = Keisan_PER(Con_Suryo, All_Con_Suryo, 1);
            row.WAKU_SURYO = DataHenkan(Waku_Suryo);
            row.WAKU_PER = Keisan_PER(Waku_Suryo, All_Waku_Suryo, 1);
            row.TEKIN_SURYO = DataHenkan(Tekin_Suryo);
            row.TEKIN_PER = Keisan_PER(Tekin_Suryo, All_Tekin_Suryo, 1);
            row.NOBE_MENSEKI_CS = Keisan(Con_Suryo, Menseki, 3);
            row.NOBE_MENSEKI_KS = Keisan(Waku_Suryo, Menseki, 3);
            row.NOBE_MENSEKI_TS = Keisan(Tekin_Suryo * 1000, Menseki, 1);
            row.NOBE_YOUSEKI_CV = Keisan(Con_Suryo, Youseki, 3);
            row.NOBE_YOUSEKI_KV = Keisan(Waku_Suryo, Youseki, 3);
            row.NOBE_YOUSEKI_TV = Keisan(Tekin_Suryo * 1000, Youseki, 2);
            row.CON_ATARI_KS = Keisan(Waku_Suryo, Con_Suryo, 2);
            row.CON_ATARI_TS = Keisan(Tekin_Suryo * 1000, Con_Suryo, 1);
            row.ASSETSU_KIKAI_YOUSETSU_N = DataHenkan(Asetsu_Suryo);
            row.ASSETSU_KIKAI_YOUSETSU_N_T = Keisan(Asetsu_Suryo, Tekin_Suryo, 1);
            return row;
        }

        /// <summary>
        /// Produces one row per input record sorted by TEKIN_KEI, then an empty spacer row, then a
        /// total row. Every weight ratio is taken against the summed JURYO.
        /// </summary>
        private IEnumerable<UdtKeiBetsuSuryoInf_DISP> KeiBetsuSuryo_Goukei(IEnumerable<UdtKeiBetsuSuryoInf> KeiBetsuSuryo)
        {
            List<UdtKeiBetsuSuryoInf_DISP> list = new List<UdtKeiBetsuSuryoInf_DISP>();
            UdtKeiBetsuSuryoInf_DISP row = new UdtKeiBetsuSuryoInf_DISP();

            decimal? SUM_JURYO = new decimal?(0);
            decimal? SUM_TEKIN_KEI_BETSU_ASSETSU_KIKAI_YOUSETSU = new decimal?(0);
            decimal? TEKIN_KEI_BETSUHIRITU = default(decimal?);

            // First pass only totals, with null fields counted as 0, so the ratios in the next
            // pass can use the full sum.
            foreach (var target in KeiBetsuSuryo)
            {
                SUM_JURYO = SUM_JURYO + getValueIfEmpty(target.JURYO, 0);
                SUM_TEKIN_KEI_BETSU_ASSETSU_KIKAI_YOUSETSU = SUM_TEKIN_KEI_BETSU_ASSETSU_KIKAI_YOUSETSU + getValueIfEmpty(target.TEKIN_KEI_BETSU_ASSETSU_KIKAI_YOUSETSU, 0);
            }

            // A ratio is computed only when the total is positive; otherwise it is null and the
            // column is blank. Example: JURYO 30 and 70 give 30.0 and 70.0.
            foreach (var target in KeiBetsuSuryo.OrderBy(x => x.TEKIN_KEI))
            {
                if (SUM_JURYO > 0 && SUM_JURYO != null)
                {
                    TEKIN_KEI_BETSUHIRITU = Keisan_PER(target.JURYO, SUM_JURYO, 1);
                }
                else
                {
                    TEKIN_KEI_BETSUHIRITU = null;
                }

                // A JURYO of zero becomes null through DataHenkan.
                // TEKIN_KEI_BETSU_ASSETSU_KIKAI_YOUSETSU is copied without DataHenkan, so a zero
                // there stays visible.
                row = new UdtKeiBetsuSuryoInf_DISP()
                {
                    BUKEN_NO = Buken_No,
                    TEKIN_KEI = target.TEKIN_KEI.ToString(),
                    JURYO = DataHenkan(target.JURYO),
                    TEKIN_KEI_BETSUHIRITU = TEKIN_KEI_BETSUHIRITU,
                    TEKIN_KEI_BETSU_ASSETSU_KIKAI_YOUSETSU = target.TEKIN_KEI_BETSU_ASSETSU_KIKAI_YOUSETSU,
                    UPDATE_CD = null
                };

                // Codes that are not blank get a "D" prefix, so 13 becomes "D13". A blank text is
                // left unchanged.
                if (!string.IsNullOrWhiteSpace(row.TEKIN_KEI))
                {
                    row.TEKIN_KEI = "D" + row.TEKIN_KEI;
                }

                list.Add(row);
            }

            // Spacer row with every value null, which separates the detail rows from the total.
            row = new UdtKeiBetsuSuryoInf_DISP()
            {
                BUKEN_NO = Buken_No,
                TEKIN_KEI = null,
                JURYO = null,
                TEKIN_KEI_BETSUHIRITU = null,
                TEKIN_KEI_BETSU_ASSETSU_KIKAI_YOUSETSU = null,
                UPDATE_CD = null
            };

            list.Add(row);

            // The ratio is set to 100 rather than computed. JURYO keeps its sum even when that sum
            // is zero, since it does not pass through DataHenkan.
            row = new UdtKeiBetsuSuryoInf_DISP()
            {
                BUKEN_NO = Buken_No,
                TEKIN_KEI = Display.TXT_GOUKEI,
                JURYO = SUM_JURYO,
                TEKIN_KEI_BETSUHIRITU = 100,
                TEKIN_KEI_BETSU_ASSETSU_KIKAI_YOUSETSU = SUM_TEKIN_KEI_BETSU_ASSETSU_KIKAI_YOUSETSU,
                UPDATE_CD = null
            };

            list.Add(row);

            return list;
        }

        /// <summary>
        /// Always returns five rows: the total first, then one row each for HANYO_MEISHO_KBN 6, 7
        /// and 8, in that order.
        /// </summary>
        private IEnumerable<UdtBuiBetsuSuryoInf> BuiBetsuSuryo_Goukei(IEnumerable<UdtBuiBetsuSuryoInf> BuiBetsuSuryo)
        {
            List<UdtBuiBetsuSuryoInf> list = new List<UdtBuiBetsuSuryoInf>();
            UdtBuiBetsuSuryoInf row = new UdtBuiBetsuSuryoInf();

            decimal? SUM_KOUZAI_JURYO = new decimal?(0);
            decimal? SUM_KOUZAI_NOBEYUKA = new decimal?(0);
            decimal? SUM_RC_ASSETSU_JURYO = new decimal?(0);
            decimal? SUM_RC_ASSETSU_NOBEYUKA = new decimal?(0);
            decimal? SUM_SRC_ASSETSU_JURYO = new decimal?(0);
            decimal? SUM_SRC_ASSETSU_NOBEYUKA = new decimal?(0);
            decimal? SUM_ALC_JURYO = new decimal?(0);
            decimal? SUM_ALC_NOBEYUKA = new decimal?(0);

            decimal? total = new decimal?(100);

            // The total counts every record whatever its HANYO_MEISHO_KBN. When other classes
            // exist, the three class rows add up to less than 100 percent.
            foreach (var target in BuiBetsuSuryo)
            {
                SUM_KOUZAI_JURYO = SUM_KOUZAI_JURYO + getValueIfEmpty(target.TEKOTSU_JURYO, 0);
                SUM_KOUZAI_NOBEYUKA = SUM_KOUZAI_NOBEYUKA + getValueIfEmpty(target.TEKOTSU_NOBEYUKA_KOUZAI, 0);

                if (target.HANYO_MEISHO_KBN == 6)
                {
                    SUM_RC_ASSETSU_JURYO += getValueIfEmpty(target.TEKOTSU_JURYO, 0);
                    SUM_RC_ASSETSU_NOBEYUKA += getValueIfEmpty(target.TEKOTSU_NOBEYUKA_KOUZAI, 0);
                }
                else if (target.HANYO_MEISHO_KBN == 7)
                {
                    SUM_SRC_ASSETSU_JURYO += getValueIfEmpty(target.TEKOTSU_JURYO, 0);
                    SUM_SRC_ASSETSU_NOBEYUKA += getValueIfEmpty(target.TEKOTSU_NOBEYUKA_KOUZAI, 0);
                }
                else if (target.HANYO_MEISHO_KBN == 8)
                {
                    SUM_ALC_JURYO += getValueIfEmpty(target.TEKOTSU_JURYO, 0);
                    SUM_ALC_NOBEYUKA += getValueIfEmpty(target.TEKOTSU_NOBEYUKA_KOUZAI, 0);
                }
            }

            row = new UdtBuiBetsuSuryoInf();
            row.BUKEN_NO = Buken_No;
            row.HANYO_NM = Display.TXT_GOUKEI;
            // Weight is divided by 1000 to match the TXT_TANI_TON header, and the ratio is fixed
            // at 100. The floor-area value is left as the undivided sum.
            row.TEKOTSU_JURYO = SUM_KOUZAI_JURYO / 1000;
            row.TEKOTSU_JURYO_HIRITSU = total;
            row.TEKOTSU_NOBEYUKA_KOUZAI = SUM_KOUZAI_NOBEYUKA;
            list.Add(row);

            row = new UdtBuiBetsuSuryoInf();
            // Each matching record rebuilds row, so only one row per class is added. It carries
            // the HANYO_NM of the last matching record and the class sums. OrderBy sorts on the
            // key just filtered, which keeps input order. With no matching record, the blank row
            // created before the loop is added with no name or BUKEN_NO.
            foreach (var target in BuiBetsuSuryo.Where(w => w.HANYO_MEISHO_KBN == 6).OrderBy(x => x.HANYO_MEISHO_KBN))
            {
                row = new UdtBuiBetsuSuryoInf();
                row.BUKEN_NO = Buken_No;
                row.HANYO_NM = target.HANYO_NM;
                row.TEKOTSU_JURYO = SUM_RC_ASSETSU_JURYO / 1000;
                // Example: class sum 12000 and total 48000 become 12 and 48, giving 25.00 to two
                // decimals. A total of zero yields null.
                row.TEKOTSU_JURYO_HIRITSU = Keisan_PER(SUM_RC_ASSETSU_JURYO / 1000, SUM_KOUZAI_JURYO / 1000, 2);
                row.TEKOTSU_NOBEYUKA_KOUZAI = SUM_RC_ASSETSU_NOBEYUKA;
            }
            list.Add(row);

            row = new UdtBuiBetsuSuryoInf();
            // Same single-row pattern for class 7, taking the name from the last matching record.
            foreach (var target in BuiBetsuSuryo.Where(w => w.HANYO_MEISHO_KBN == 7).OrderBy(x => x.HANYO_MEISHO_KBN))
            {
                row = new UdtBuiBetsuSuryoInf();
                row.BUKEN_NO = Buken_No;
                row.HANYO_NM = target.HANYO_NM;
                row.TEKOTSU_JURYO = SUM_SRC_ASSETSU_JURYO / 1000;
                row.TEKOTSU_JURYO_HIRITSU = Keisan_PER(SUM_SRC_ASSETSU_JURYO / 1000, SUM_KOUZAI_JURYO / 1000, 2);
                row.TEKOTSU_NOBEYUKA_KOUZAI = SUM_SRC_ASSETSU_NOBEYUKA;
            }
            list.Add(row);

            row = new UdtBuiBetsuSuryoInf();
            // Same single-row pattern for class 8, taking the name from the last matching record.
            foreach (var target in BuiBetsuSuryo.Where(w => w.HANYO_MEISHO_KBN == 8).OrderBy(x => x.HANYO_MEISHO_KBN))
            {
                row = new UdtBuiBetsuSuryoInf();
                row.BUKEN_NO = Buken_No;
                row.HANYO_NM = target.HANYO_NM;
                row.TEKOTSU_JURYO = SUM_ALC_JURYO / 1000;
                row.TEKOTSU_JURYO_HIRITSU = Keisan_PER(SUM_ALC_JURYO / 1000, SUM_KOUZAI_JURYO / 1000, 2);
                row.TEKOTSU_NOBEYUKA_KOUZAI = SUM_ALC_NOBEYUKA;
            }
            list.Add(row);

            return list;

        }


        /// <summary>
        /// Turns zero into null so the grid shows an empty cell, while non-zero values and null
        /// pass through. Because decimal compares by value, 0.0 and 0.00 also become null.
        /// </summary>
        private decimal? DataHenkan(decimal? input)
        {
            decimal? strCompare = new decimal?(0);
            if (strCompare == input)
            {
                return null;
            }

            return input;
        }

        /// <summary>
        /// Returns Suryo / All_Suryo rounded to Marume decimals, or null when either value is null
        /// or the base is zero. The division runs in double and the result is cast back to decimal.
        /// Example: 500 and 1200 with 3 give 0.417. A result that rounds to 0, such as 1 / 10000,
        /// becomes null.
        /// </summary>
        private decimal? Keisan(decimal? Suryo, decimal? All_Suryo, int Marume)
        {

            if (All_Suryo == 0 || All_Suryo == null || Suryo == null)
            {
                return null;
            }

            decimal? result = default(decimal?);

            double resultDouble = 0;
            double SuryoDouble = (double)Suryo.Value;
            double AllSuryDouble = (double)All_Suryo.Value;

            resultDouble = Math.Round(SuryoDouble / AllSuryDouble, Marume);

            result = (decimal)resultDouble;
            result = DataHenkan(result);

            return result;
        }

        /// <summary>
        /// Same as Keisan but multiplies by 100 before rounding. Example: 25 and 200 with 1 give
        /// 12.5, while a part of 0 gives 0 and then null.
        /// </summary>
        private decimal? Keisan_PER(decimal? Suryo, decimal? All_Suryo, int Marume)
        {

            if (All_Suryo == 0 || All_Suryo == null || Suryo == null)
            {
                return null;
            }

            decimal? result = default(decimal?);

            double resultDouble = 0;
            double SuryoDouble = (double)Suryo.Value;
            double AllSuryDouble = (double)All_Suryo.Value;

            resultDouble = Math.Round((SuryoDouble / AllSuryDouble) * 100, Marume);

            result = (decimal)resultDouble;
            result = DataHenkan(result);

            return result;
        }

        /// <summary>
        /// Parses the fallback text and delegates to the generic overload. If parsing fails, the
        /// input is returned unchanged, even when null. Examples: (null, "5") gives 5, and (null,
        /// "x") gives null.
        /// </summary>
        private int? getValueIfEmpty(int? input, string output)
        {
            int intOutput;
            if (int.TryParse(output, out intOutput))
            {
                return getValueIfEmpty(input, intOutput);
            }
            return input;
        }

        /// <summary>
        /// Only null is replaced by the fallback. An empty string is returned as it is.
        /// </summary>
        private string getValueIfEmpty(string input, string output)
        {
            if (input != null)
            {
                return input;
            }
            else
            {
                return output;
            }
        }
        /// <summary>
        /// The callers pass the literal 0, which converts to T? for the field's type, so null
        /// fields add zero to the running sums instead of making them null.
        /// </summary>
        private T? getValueIfEmpty<T>(T? input, T? output) where T : struct
        {
            if (input == null)
            {
                return output;
            }
            else
            {
                return input;
            }
        }

        /// <summary>
        /// Rows 0 to 2 of brimenixKeiSpread are the bucket summaries and row 3 is the grand total,
        /// matching the order built by KutaiKaibetsuSuryo_Goukei. Row 0 of BuiBetsuSpread is its
        /// total row.
        /// </summary>
        private void SetBackColor()
        {
            brimenixKeiSpread.RowHeader[0, 0].Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.LightCyan);
            brimenixKeiSpread.RowHeader[1, 0].Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.LightCyan);
            brimenixKeiSpread.RowHeader[2, 0].Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.LightCyan);
            brimenixKeiSpread.RowHeader[3, 0].Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.LightGreen);
            brimenixKeiSpread.RowHeader[3, 0].Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Blue);
            brimenixKeiSpread.Rows[3].Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Aquamarine);
            brimenixKeiSpread.Rows[3].Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Blue);

            KeiBetsuSpread.Columns[0].Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.LightCyan);

            BuiBetsuSpread.Rows[0].Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Aquamarine);
            BuiBetsuSpread.Rows[0].Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Blue);
            BuiBetsuSpread.Columns[1].Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.LightCyan);
            BuiBetsuSpread.Columns[2].Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.LightCyan);
            BuiBetsuSpread.Columns[3].Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.LightCyan);
        }

        /// <summary>
        /// The request is built from the field this.Buken_No. The returned status text is parsed
        /// into the K010_KUTAISURYO enum, and Enum.Parse throws ArgumentException if the text names
        /// no member. An Error status yields null; any other status deserializes the response.
        /// </summary>
        private async System.Threading.Tasks.Task<WsKutaiSuryo> getKutaiSuryoData(int? Buken_No)
        {
            WsKutaiSuryo data = new WsKutaiSuryo();
            data.BUKEN_NO = this.Buken_No;

            var client = Common.Utility.BhHttpClient.Instance;
            var result = await client.SendRequestAsync(this, "K010_KutaiSuryo.svc/getKutaiSuryoData", data);
            var status = BRATEFEN.Utility.ServiceUtility.GetStatus(result);
            if ((SOLREMEX.Constant.ServiceStatusConstant.K010_KUTAISURYO)Enum.Parse(typeof(SOLREMEX.Constant.ServiceStatusConstant.K010_KUTAISURYO), status) == SOLREMEX.Constant.ServiceStatusConstant.K010_KUTAISURYO.Error)
            {
                return null;
            }

            return BRATEFEN.Utility.ServiceUtility.GetResponseObject<WsKutaiSuryo>(result);
        }

        /// <summary>
        /// ShowDialog blocks until the dialog closes. GetDataSet then reloads all three tables,
        /// even when GetInstance returned null and no dialog was shown.
        /// </summary>
        private void TekotsuBrimenixBetsuBuibetsu_Click(object sender, RoutedEventArgs e)
        {
            var showWindow = K010_003_KutaiSuryoTekotsuBuiBetsu.GetInstance(
            DObjClientUserInfo.Instance.SysName,
            DObjClientUserInfo.Instance.UserId, this.Buken_No);
            if (showWindow != null)
            {
                showWindow.Owner = this;
                showWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                showWindow.ShowDialog();
            }
            this.GetDataSet();

        }

        /// <summary>
        /// Same modal pattern for the per-BRIMENIX_CD dialog, followed by a full reload of all
        /// three tables.
        /// </summary>
        private void BrimenixBuiBetsu_Click(object sender, RoutedEventArgs e)
        {
            var showWindow = K010_002_KutaiSuryoBrimenixBetsu.GetInstance(
            DObjClientUserInfo.Instance.SysName,
            DObjClientUserInfo.Instance.UserId, this.Buken_No);
            if (showWindow != null)
            {
                showWindow.Owner = this;
                showWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                showWindow.ShowDialog();
            }
            this.GetDataSet();
        }
    }
}
