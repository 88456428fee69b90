/*
 * A ribbon window whose button labels and title come from display resources. Loading property data
 * is handed to a server load routine. A helper rolls breakdown amounts up a three-level hierarchy
 * (KAISO_NO 3 to 2 to 1). calcAllRow changes the passed rows in place, so callers see the updated
 * level-2 and level-1 amounts after the call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Threading.Tasks;
using TELMETIA.DataObject.WebService;
using TELMETIA.DataObject.UserDataType;
using TELMETIA.DataObject;

namespace K_BH_CLIENT.View
{
    /// <summary>
    /// C020_001_KojiKingakuHikaku.xaml の相互作用ロジック
    /// </summary>
    public partial class C020_001_KojiKingakuHikaku : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        private const string FORMAT_F0 = "{0:F0}";
        private const string FORMAT_F2 = "{0:F2}";
        private const string FORMAT_F1 = "{0:F1}";
        private const string FORMAT_N0 = "{0:N0}";
        private const string FORMAT_N1 = "{0:N1}";
        private const string FORMAT_N2 = "{0:N2}";
        private bool isTsuboDisp = false;
        private bool isExpanded = true;
        /// <summary>
        /// Counts the members of the COLUMN_HEADER_COL_INF enum once per instance;
        /// columnHeaderCount exposes it read-only.
        /// </summary>
        private int _columnHeaderCount = Enum.GetValues(typeof(COLUMN_HEADER_COL_INF)).Cast<COLUMN_HEADER_COL_INF>().Count();
        public C020_001_KojiKingakuHikaku()
        {
            this.InitializeComponent();
        }

        #region プロパティ
        public WsKojiKingakuSet ws { get; set; }

        /// <summary>
        /// 列ヘッダ数
        /// </summary>
        public int columnHeaderCount
        {
            get { return _columnHeaderCount; }
        }

        /// <summary>
        /// windowテキスト設定
        /// </summary>
        public override void setWindowText()
        {
            tsuboDispChange.Content = Resource.Display.BTN_TSUBOTANKA;
            preview.Content = Resource.Display.BTN_PREVIEW;
            outputExcel.Content = Resource.Display.BTN_EXCEL_OUTPUT;
            cancel.Content = Resource.Display.BTN_CLOSE;
            Title = Resource.Display.TXT_KOJI_KINGAKU_HIKAKU1;

            // When the option code equals 26, the per-tsubo toggle handler runs once during text
            // setup, as if its button had been clicked.
            if (App.OptionCode == 26)
            {
                tsuboDispChange_Click(this.tsuboDispChange, new RoutedEventArgs());
            }
        }

        #endregion

        #region フィールド
        /// <summary>
        /// 選択された物件情報
        /// </summary>
        private List<Tuple<UdtBukenInf, List<UdtKojiKomoku>>> SelectedBukenList { get; set; }

        private List<Tuple<UdtBukenInf, List<UdtBukenDALRIVOInfBH>>> SelectedBukenListFJ { get; set; }

        private List<Tuple<UdtBukenInf, List<UdtKojiKomoku_DALRIVO>>> SelectedBukenListFJ2 { get; set; }

        
        #endregion

        #region ロジック
        /// <summary>
        /// 物件データを取得する
        /// </summary>
        /// <param name="bukenList">物件情報</param>
        /// <returns>正常終了/エラー終了</returns>
        public async Task<bool> GetBukenData(IEnumerable<UdtBukenInf> bukenList)
        {
            // 物件データの取得・表の作成はサーバーからのロード処理で行う
            return await this.LoadKojiKingakuDataFromServer(bukenList);
        }

        /// <summary>
        /// 集計計算
        /// </summary>
        private decimal? calcAllRow(IEnumerable<UdtKojiKomoku> list)
        {
            // 区分3の集計1に区分2の集計１に合算
            foreach (var item in list.Where(x => x.KAISO_NO == 3).GroupBy(x => new { x.KAISO_NO, x.SHUMOKU_CD, x.KAMOKU_CD, x.BUKEN_NO }))
            {
                // 区分2の集計１を取得
                var minTotal = list.FirstOrDefault(x => x.KAISO_NO == 2 && x.SHUMOKU_CD == item.Key.SHUMOKU_CD && x.KAMOKU_CD == item.Key.KAMOKU_CD && x.BUKEN_NO == item.Key.BUKEN_NO);
                // Only the first matching level-2 row gets the total, and a level-3 group with no
                // matching level-2 row is dropped from the roll-up. Example: level-3 amounts 100
                // and 50 with the same item, subject and property set that level-2 row to 150.
                if (minTotal != null)
                {
                    minTotal.UCHIWAKE_KG = item.Sum(x => x.UCHIWAKE_KG);
                }
            }
            // 区分2の集計１に区分1の集計１に合算
            foreach (var item in list.Where(x => x.KAISO_NO == 2).GroupBy(x => new { x.KAISO_NO, x.SHUMOKU_CD, x.BUKEN_NO }))
            {
                // 区分1の集計１を取得
                var minTotal = list.FirstOrDefault(x => x.KAISO_NO == 1 && x.SHUMOKU_CD == item.Key.SHUMOKU_CD && x.BUKEN_NO == item.Key.BUKEN_NO);
                // This pass runs after the level-3 pass, so the level-2 amounts summed here
                // already hold the totals written above. Example: level-2 rows of 150 and 30 for
                // the same item and property set the level-1 row to 180.
                if (minTotal != null)
                {
                    minTotal.UCHIWAKE_KG = item.Sum(x => x.UCHIWAKE_KG);
                }
            }
            // 区分1の集計１に全体合计
            foreach (var item in list.Where(x => x.KAISO_NO == 1).GroupBy(x => new { x.KAISO_NO, x.BUKEN_NO }))
            {
              // Sum over nullable decimals skips nulls and gives 0, not null, for an all-null
              // group. The method returns inside the first property group, so only that property's
              // level-1 total comes back.
              return item.Sum(x => x.UCHIWAKE_KG);
            }
            // Reached only when the list has no level-1 rows.
            return null;
        }
        #endregion
    }
}
