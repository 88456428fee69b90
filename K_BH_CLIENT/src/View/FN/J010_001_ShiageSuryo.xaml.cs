/*
 * Loads one building's finish quantities and fitting quantities from web services and shows them
 * in four grids: interior finishes, exterior finishes, interior fittings and exterior fittings.
 * Edited quantities are then written back. GetInstance creates the window and runs setData, which
 * rejects a missing building number. The Loaded handler first stores the building's four area
 * figures in fields. It then fetches the quantities, or takes them from the passed-in summary
 * data, and SetShiageSuryoTateguSuryoData turns them into display rows using the aggregate-part
 * master. Keisan divides a quantity by one of the stored areas, so the areas must be loaded before
 * rows are built or every ratio comes out 0. The PropertyChanged handlers recompute the ratios
 * after edits, and ok_Click copies the quantities back into a request and posts it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.ComponentModel;
using GrapeCity.Windows.SpreadGrid;
using System.Windows.Media;
using TELMETIA.DataObject.WebService;
using K_BH_CLIENT.Common.Utility;
using TELMETIA.DataObject.UserDataType;
using TELMETIA.Constant;
using ServiceStatusConstant = SOLREMEX.Constant.ServiceStatusConstant;
using System.Threading.Tasks;
using BRATEFEN;
using BRATEFEN.Utility;
using IG_CLIENT_CUSTOM;
using GC_CLIENT_CUSTOM;
using System.Windows.Documents;
using System.Windows.Controls;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Windows.Threading;

namespace K_BH_CLIENT.View.FN
{
    /// <summary>
    /// 建物集計表（建物出力）　数量一覧表クラス
    /// </summary>
    public partial class J010_001_ShiageSuryo : KXamRibbonWindow
    {

        #region プロパティ
        /// <summary>
        /// 仕上数量INF
        /// </summary>
        private UdtShiageSuryoInf ShiageSuryoInf { get; set; }

        /// <summary>
        /// 建具数量INF
        /// </summary>
        private UdtTateguSuryoInf TateguSuryoInf { get; set; }

        /// <summary>
        /// スプレッドシートの情報(物件)
        /// </summary>
        private IDictionary<string, typeSpreadInfo> spreadInfoDicP { get; set; }

        /// <summary>
        /// スプレッドシートの情報(ビル)
        /// </summary>
        private IDictionary<string, typeSpreadInfo> spreadInfoDicB { get; set; }

        /// <summary>
        /// ユーザ端末にて保存されているスプレッドシートの情報(物件)
        /// </summary>
        private IDictionary<string, double> userColumnWidthDicP { get; set; }

        /// <summary>
        /// オーザ端末にて保存されているスプレッドシートの情報(ビル)
        /// </summary>
        private IDictionary<string, double> userColumnWidthDicB { get; set; }

        private const string FMT_KG = "###,###,###,###,,,-,";

        private const int RIREKI_MAX = 5;

        /// <summary>
        /// When true, the Loaded handler returns at once without fetching building data or binding
        /// any grid.
        /// </summary>
        private bool _isDummy;

        /// <summary>
        /// 外部連携Data　建物番号
        /// </summary>
        private int? Buken_No { get; set; }

        /// <summary>
        /// 外部連携Data　システム名
        /// </summary>
        private string sysName { get; set; }

        /// <summary>
        /// 建築面積
        /// </summary>
        private decimal? Kenchiku_Menseki { get; set; }

        /// <summary>
        /// 外壁面積
        /// </summary>
        private decimal? Gaiheki_Menseki { get; set; }

        /// <summary>
        /// 延床面積
        /// </summary>
        private decimal? Nobeyuka_Menseki { get; set; }

        /// <summary>
        /// 延容積
        /// </summary>
        private decimal? Nobe_Youseki { get; set; }

        /// <summary>
        /// 外部DataBukenGaiyo
        /// </summary>
        private WsBukenGaiyo ExtraBukenGaiyo { get; set; }

        /// <summary>
        /// 物件概要(エクセル参照用)
        /// </summary>
        private string RecentBukenHeaderContent { get; set; }

        /// <summary>
        /// 仕上数量データ
        /// </summary>
        private UdtShiageSuryoInf ShiageSuryo { get; set; }

        /// <summary>
        /// 建具数量データ
        /// </summary>
        private UdtTateguSuryoInf TateguSuryo { get; set; }

        #region Spreadバインドリスト ※スプレッド画面表示

        /// <summary>
        /// 仕上数量情報表示用リスト 内部仕上
        /// </summary>
        private IEnumerable<UdtShiageSuryoInfDisp_Naibu> NaibuShiageSuryoDisp { get; set; }

        /// <summary>
        /// 建具数量情報表示用リスト 内部建具
        /// </summary>
        private IEnumerable<UdtTateguSuryoInfDisp_Naibu> NaibuTateguSuryoDisp { get; set; }

        /// <summary>
        /// 仕上数量情報表示用リスト 外部仕上
        /// </summary>
        private IEnumerable<UdtShiageSuryoInfDisp_Gaibu> GaibuShiageSuryoDisp { get; set; }

        /// <summary>
        /// 建具数量情報表示用リスト 外部建具
        /// </summary>
        private IEnumerable<UdtTateguSuryoInfDisp_Gaibu> GaibuTateguSuryoDisp { get; set; }

        #endregion

        /// <summary>
        /// 登録用建具数量情報表示用リスト 内部仕上
        /// </summary>
        private IEnumerable<UdtShiageSuryoInfDisp_Naibu> NaibuShiageSuryoDisp_SaveData { get; set; }

        /// <summary>
        /// 登録用建具数量情報表示用リスト 内部仕上
        /// </summary>
        private IEnumerable<UdtTateguSuryoInfDisp_Naibu> NaibuTateguSuryoDisp_SaveData { get; set; }

        /// <summary>
        /// 登録用建具数量情報表示用リスト 外部仕上
        /// </summary>
        private IEnumerable<UdtShiageSuryoInfDisp_Gaibu> GaibuShiageSuryoDisp_SaveData { get; set; }

        /// <summary>
        /// 登録用建具数量情報表示用リスト 外部仕上
        /// </summary>
        private IEnumerable<UdtTateguSuryoInfDisp_Gaibu> GaibuTateguSuryoDisp_SaveData { get; set; }

        /// <summary>
        /// 集計部位マスタデータ
        /// </summary>
        private IEnumerable<UdtMstBuiShukeiInf> MstBuiShukeiData { get; set; }

        #endregion

        #region KXamRibbonWindowの継承
        /// <summary>
        /// 更新ボタンフラグ
        /// </summary>
        private void setUpdateFlg()
        {
            // Passes true to the inherited update flag; propertyChanged calls this so that any
            // edit marks the window as changed.
            SetUpdateFlg(true);

        }

        private bool appWriteFlg { get; set; }

        /// <summary>
        /// Set to true at the very start of the Loaded handler, before any service call.
        /// </summary>
        private bool isFirst { get; set; }

        #endregion

        /// <summary>
        /// スプレッドシート列情報
        /// </summary>
        private struct typeSpreadInfo
        {
            public string PropertyPath { get; set; }
            public string HeaderName { get; set; }
            public double Width { get; set; }
            public bool IsNumber { get; set; }
        }

        /// <summary>
        /// エクセル判定用列挙型
        /// </summary>
        public enum EDIT_FLG
        {
            /// <summary>
            /// 通常
            /// </summary>
            NORMAL = 0,
            /// <summary>
            /// 要更新
            /// </summary>
            UPDATE = 1,
            /// <summary>
            /// 未選択
            /// </summary>
            SELECT = 2,
            /// <summary>
            /// エクセル取込過去建物
            /// </summary>
            EXCEL_KAKO = 3
        }

        /// <summary>
        /// 画面表示モード判定用列挙型
        /// </summary>
        private enum MODE_KBN
        {
            /// <summary>
            /// 案件
            /// </summary>
            PROJECT = 0,
            /// <summary>
            /// 建物
            /// </summary>
            BUKEN = 1
        }

        /// <summary>
        /// 修作集計枠管理
        /// </summary>
        public enum SEQ_NO
        {
            /// <summary>
            /// 建具
            /// </summary>
            TATEGU = 0,
            /// <summary>
            /// 戸当・ＳＤ調整金物
            /// </summary>
            TOSO = 1,
            /// <summary>
            /// ガラス
            /// </summary>
            GARASU = 2,
            /// <summary>
            /// 網戸
            /// </summary>
            MORUTARU = 3,
            /// <summary>
            /// コーキング
            /// </summary>
            COKING = 4
        }

        /// <summary>
        /// 内外部区分管理
        /// </summary>
        public enum NAIGAI_KBN
        {
            /// <summary>
            /// 外部
            /// </summary>
            GAIBU = 1,
            /// <summary>
            /// 内部
            /// </summary>
            NAIBU = 2
        }

        /// <summary>
        /// 部案仮（面積）管理
        /// </summary>
        public enum BUGAKARI_BUNBO
        {
            /// <summary>
            /// 部案仮（建築面積）
            /// </summary>
            KENCHIKU = 0,
            /// <summary>
            /// 部案仮（外壁面積）
            /// </summary>
            GAIHEKI = 1,
            /// <summary>
            /// 部案仮（延床面積）
            /// </summary>
            NOBEYUKA = 2,
            /// <summary>
            /// 部案仮（延容積）
            /// </summary>
            NOBEYOSEKI = 3
        }


        #region Main処理

        #region 画面起動

        /// <summary>
        /// ドキュメント配置
        /// </summary>
        /// <param name="sysName">Systemタグ記載名</param>
        /// <param name="loginId">ログイン者ID</param>
        /// <param name="bukenNo">物件番号</param>
        /// <returns>J010_001_ShiageSuryo画面インスタンス</returns>
        public static async Task<J010_001_ShiageSuryo> GetInstance(string sysName, string loginId, int? bukenNo, WsBukenGaiyo ExtraBukenData = null)
        {
            // The object initializer assigns Buken_No, sysName and ExtraBukenGaiyo before setData
            // runs, because setData reads Buken_No to decide whether to continue.
            var wind = new J010_001_ShiageSuryo() { Buken_No = bukenNo, sysName = sysName, ExtraBukenGaiyo = ExtraBukenData };
            // A false result from setData makes this return null instead of the window, so callers
            // must check for null before showing it.
            return await wind.setData() == false ? null : wind;
        }

        /// <summary>
        /// コンストラクタ(インスタンス用)
        /// </summary>
        /// <param name="childNo">建物番号</param>
        private J010_001_ShiageSuryo(int? childNo)
        {
            // Builds the XAML-defined controls, including the four grids and column headers that
            // the rest of the class reaches by name.
            InitializeComponent();
            this.Buken_No = childNo;
        }

        /// <summary>
        /// コンストラクタ(デザイン用)
        /// </summary>
        private J010_001_ShiageSuryo()
        {
            // GetInstance uses this parameterless constructor and then supplies the building
            // number through the object initializer.
            InitializeComponent();
        }

        /// <summary>
        /// 初期データの取得、設定
        /// </summary>
        private async Task<bool> setData()
        {
            Naibu_ShiageSuryo.Focus();

            // Without a building number there is nothing to query, so an error dialog is shown and
            // false is returned, which makes GetInstance return null.
            if (!Buken_No.HasValue)
            {
                MessageBox.Show(this, Resource.Message.EZ999_003, Resource.Display.DLG_LOAD_ERROR, MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }

            // Awaits the quantity fetch for the building, but the value is not stored here; the
            // grids are filled later by the Loaded handler from its own fetch.
            await searchShiageSuryoData(Buken_No);

            return true;

        }

        /// <summary>
        /// 選択モードの右クリックメニュー用コントロールを設定する
        /// </summary>
        private void setSelectModeContextMenu()
        {

        }

        /// <summary>
        /// 各種テキストのリソースを設定
        /// </summary>
        public override void setWindowText()
        {

            #region 言語切替

            #region カラム名
            // Replaces the window title, button captions and tab captions with resource strings
            // for the current display language.
            Title = Resource.Display.TXT_SHIAGE_SURYO;
            ok.Content = Resource.Display.BTN_OK;
            cancal.Content = Resource.Display.BTN_CANCEL;
            Naibu_Shiage.Content = Resource.Display.TXT_NAIBU_SHIAGE;
            Gaibu_Shiage.Content = Resource.Display.TXT_GAIBU_SHIAGE;
            Naibu_Tategu.Content = Resource.Display.TXT_NAIBU_TATEGU;
            Gaibu_Tategu.Content = Resource.Display.TXT_GAIBU_TATEGU;

            // Each grid gets its headers in the same pattern: part or fitting name, quantity, then
            // the derived per-area columns.
            NaibuShiageSuryo_BUI_NM.Header = Resource.Display.TXT_SHUKEI_BUI_NM;
            NaibuShiageSuryo_SHIAGE_SU.Header = Resource.Display.TXT_SHIAGE_SU;
            NaibuShiageSuryo_BUKAKARI.Header = Resource.Display.TXT_BUKAKARI;
            NaibuShiageSuryo_ATARI.Header = Resource.Display.TXT_NAI_BUGAKARI_BUNBO;

            NaibuTateguSuryo_BUI_NM.Header = Resource.Display.TXT_TATEGU_NM;
            NaibuTateguSuryo_TATEGU_SU.Header = Resource.Display.TXT_SHIAGE_SU;
            NaibuTateguSuryo_TATEGU_KASYO.Header = Resource.Display.TXT_KASYO;
            NaibuTateguSuryo_NOBEYUKA_MENSEKI.Header = Resource.Display.TXT_NOBEYUKA_ATARI;

            GaibuShiageSuryo_BUI_NM.Header = Resource.Display.TXT_SHUKEI_BUI_NM;
            GaibuShiageSuryo_SHIAGE_SU.Header = Resource.Display.TXT_SHIAGE_SU;
            GaibuShiageSuryo_BUKAKARI.Header = Resource.Display.TXT_BUKAKARI;
            GaibuShiageSuryo_ATARI.Header = Resource.Display.TXT_NAI_BUGAKARI_BUNBO;

            GaibuTateguSuryo_BUI_NM.Header = Resource.Display.TXT_TATEGU_NM;
            GaibuTateguSuryo_TATEGU_SU.Header = Resource.Display.TXT_SHIAGE_SU;
            GaibuTateguSuryo_TATEGU_KASYO.Header = Resource.Display.TXT_KASYO;
            GaibuTateguSuryo_NOBEYUKA_MENSEKI.Header = Resource.Display.TXT_NOBEYUKA_ATARI;
            // Only the exterior fitting grid gets an exterior-wall-area column, matching the fact
            // that only exterior fitting rows compute TATEGU_GAIHEKI_ATARI from a real area.
            GaibuTateguSuryo_GAIHEKI_MENSEKI.Header = Resource.Display.TXT_GAIHEKI_ATARI;
            #endregion

            #endregion

        }

        #endregion

          #region ガイダンスメッセージ
        // なし
        #endregion

        #region DataGrid内Button・Link押下処理
        // なし
        #endregion

        #region 画面操作

        /// <summary>
        /// 画面表示
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private async void J010_010_Loaded(object sender, RoutedEventArgs e)
        {
            // Skips all loading when the dummy flag is set.
            if (_isDummy) { return; }

            isFirst = true;

            //外部情報取得
            UdtBukenInf BukenData = null;
            // Fetches the building summary, whose area figures are the denominators that Keisan
            // divides by.
            BukenData = await getBukenInfAsync(Buken_No);

            // A null summary means the service reported NG, so the window shows an error and
            // closes before any grid is bound.
            if (BukenData == null)
            {
                MessageBox.Show(this, Resource.Message.EZ999_011, Resource.Display.DLG_ERROR, MessageBoxButton.OK, MessageBoxImage.Error);
                this.Close();
                return;
            }

            // The four areas must be stored before SetShiageSuryoTateguSuryoData runs, because
            // Keisan returns 0 whenever the matching area is null or 0.
            this.Kenchiku_Menseki = BukenData.KENCHIKU_MENSEKI;
            this.Gaiheki_Menseki = BukenData.GAIHEKI_MENSEKI;
            this.Nobeyuka_Menseki = BukenData.NOBEYUKA_MENSEKI;
            this.Nobe_Youseki = BukenData.NOBEYOSEKI;

            WsShiageSuryo ShiageSuryo;
            // Fetches the saved quantities for the building; the result is null when the service
            // reports NG.
            ShiageSuryo = await searchShiageSuryoData(Buken_No);

            WsShiageSuryo ws = new WsShiageSuryo();
            // When summary data was passed to GetInstance, its two quantity arrays replace the
            // fetched ones, and BUKEN_NO is taken from this window.
            if (ExtraBukenGaiyo == null)
            {
                ws = ShiageSuryo;
            }
            else
            {
                ws.BUKEN_NO = Buken_No;
                ws.ShiageSuryo = ExtraBukenGaiyo.ShiageSuryo;
                ws.TateguSuryo = ExtraBukenGaiyo.TateguSuryo;
            }

            //外部情報保存
            if (!await SetShiageSuryoTateguSuryoData(ws))
            {
                // Fires when the quantity data or the part master is null; the window closes
                // without binding.
                MessageBox.Show(this, Resource.Message.EZ999_011, Resource.Display.DLG_ERROR, MessageBoxButton.OK, MessageBoxImage.Error);
                this.Close();
                return;
            }
			
			// 明細情報を更新
            bool result = await refleshSpread(Naibu_ShiageSuryo);
            // The four grids are refreshed in turn, and a false result from any refresh sets
            // DialogResult to false and closes the window.
            if (!result) { this.DialogResult = false; this.Close(); }

            result = await refleshSpread(Gaibu_ShiageSuryo);
            if (!result) { this.DialogResult = false; this.Close(); }

            result = await refleshSpread(Naibu_TateguSuryo);
            if (!result) { this.DialogResult = false; this.Close(); }

            result = await refleshSpread(Gaibu_TateguSuryo);
            if (!result) { this.DialogResult = false; this.Close(); }

            // Returns keyboard focus to the interior finish grid once all grids are populated.
            Naibu_ShiageSuryo.Focus();

        }

        #region Async

        #region スプレッド(WCF)

        /// <summary>
        /// スプレッドをリフレッシュする
        /// </summary>
        /// <returns>結果</returns>
        private async Task<bool> refleshSpread(KSpreadGrid spread)
        {
            bool result = true;

            // Layout and cell values are refreshed first so the newly bound rows exist as cells
            // before settingSpreadBackground greys some of them.
            spread.UpdateLayout();
            spread.RefreshCellValue();
            settingSpreadBackground(spread);
            return true;
        }

        #endregion

        /// <summary>
        /// OKボタンを押して保存処理
        /// </summary>
        /// <param name="sender">イベント</param>
        /// <param name="e">ルートイベント</param>
        private async void ok_Click(object sender, RoutedEventArgs e)
        {
            // Any answer other than OK leaves the grids as they are and sends nothing.
            if (MessageBox.Show(this, Resource.Message.QC000_002, Resource.Display.DLG_SAVE_CHECK, MessageBoxButton.OKCancel, MessageBoxImage.Question) != MessageBoxResult.OK)
            {
                return;
            }

            try
            {
                // The request is built from the bound display lists, so whatever was typed into
                // the grids is what gets sent.
                WsShiageSuryo ShiageSuryoTateguSuryo = new WsShiageSuryo();

                UdtShiageSuryoInf child = new UdtShiageSuryoInf();

                List<UdtShiageSuryoInf> ShiageSuryo = new List<UdtShiageSuryoInf>();

                // Interior rows are added before exterior rows, each ordered by SEQ_NO; only the
                // key fields and SHIAGE_SU are copied, and the derived name, ratio and unit
                // columns are left out.
                foreach (UdtShiageSuryoInfDisp_Naibu Item in NaibuShiageSuryoDisp.OrderBy(x => x.SEQ_NO))
                {
                    child = new UdtShiageSuryoInf();
                    child.BUKEN_NO = Item.BUKEN_NO;
                    child.NAIGAI_KBN = Item.NAIGAI_KBN;
                    child.SEQ_NO = Item.SEQ_NO;
                    child.SHIAGE_SU = Item.SHIAGE_SU;
                    ShiageSuryo.Add(child);
                }

                foreach (UdtShiageSuryoInfDisp_Gaibu Item in GaibuShiageSuryoDisp.OrderBy(x => x.SEQ_NO))
                {
                    child = new UdtShiageSuryoInf();
                    child.BUKEN_NO = Item.BUKEN_NO;
                    child.NAIGAI_KBN = Item.NAIGAI_KBN;
                    child.SEQ_NO = Item.SEQ_NO;
                    child.SHIAGE_SU = Item.SHIAGE_SU;
                    ShiageSuryo.Add(child);
                }

                ShiageSuryoTateguSuryo.ShiageSuryo = ShiageSuryo.ToArray();

                // Holds the location count for the current fitting row; it is reset on every row
                // so a value never carries over to another SEQ_NO.
                decimal? kysho = null;
                UdtTateguSuryoInf TateguSuryo = new UdtTateguSuryoInf();

                List<UdtTateguSuryoInf> TateguSuryoList = new List<UdtTateguSuryoInf>();

                foreach (UdtTateguSuryoInfDisp_Naibu Item in NaibuTateguSuryoDisp.OrderBy(x => x.SEQ_NO))
                {
                    // Only the SEQ_NO 0 (TATEGU) row sends a TATEGU_KASHO value; rows 1 to 4 send
                    // null, the same rule used when the rows were loaded.
                    if (Item.SEQ_NO == (int)SEQ_NO.TATEGU) kysho = Item.TATEGU_KASHO;
                    else kysho = null;

                    TateguSuryo = new UdtTateguSuryoInf();
                    TateguSuryo.BUKEN_NO = Item.BUKEN_NO;
                    TateguSuryo.NAIGAI_KBN = Item.NAIGAI_KBN;
                    TateguSuryo.SEQ_NO = Item.SEQ_NO;
                    TateguSuryo.TATEGU_SU = Item.TATEGU_SU;
                    TateguSuryo.TATEGU_KASHO = kysho;
                    TateguSuryoList.Add(TateguSuryo);
                }

                // Exterior fitting rows follow the interior ones with the same copying rule.
                foreach (UdtTateguSuryoInfDisp_Gaibu Item in GaibuTateguSuryoDisp.OrderBy(x => x.SEQ_NO))
                {
                    if (Item.SEQ_NO == (int)SEQ_NO.TATEGU) kysho = Item.TATEGU_KASHO;
                    else kysho = null;

                    TateguSuryo = new UdtTateguSuryoInf();
                    TateguSuryo.BUKEN_NO = Item.BUKEN_NO;
                    TateguSuryo.NAIGAI_KBN = Item.NAIGAI_KBN;
                    TateguSuryo.SEQ_NO = Item.SEQ_NO;
                    TateguSuryo.TATEGU_SU = Item.TATEGU_SU;
                    TateguSuryo.TATEGU_KASHO = kysho;
                    TateguSuryoList.Add(TateguSuryo);
                }

                ShiageSuryoTateguSuryo.TateguSuryo = TateguSuryoList.ToArray();

                // The window closes after both a success and a failure message; only an exception
                // leaves it open, with an error dialog from the catch block.
                var result = await updateShiageSuryoTateguSuryoAsync(ShiageSuryoTateguSuryo);

                if (result)
                {
                    MessageBox.Show(this, Resource.Message.IK000_005, Resource.Display.DLG_UPDATE_RESULT, MessageBoxButton.OK, MessageBoxImage.Information);
                    this.Close();
                }
                else
                {
                    MessageBox.Show(this, Resource.Message.EZ999_006, Resource.Display.DLG_UPDATE_ERROR, MessageBoxButton.OK, MessageBoxImage.Error);
                    this.Close();
                }
            }
            catch
            {
                // Catches any exception from building or sending the request, including a status
                // string that Enum.Parse cannot match, and reports it as an update error.
                MessageBoxResult result = MessageBox.Show(this, Resource.Message.EZ999_006, Resource.Display.DLG_UPDATE_ERROR, MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// キャンセルボタン押下
        /// </summary>
        /// <param name="sender">イベント</param>
        /// <param name="e">ルートイベント</param>
        private void cancal_Click(object sender, RoutedEventArgs e)
        {
            // Closes without saving; edited values in the display lists are simply dropped.
            this.Close();
        }

        /// <summary>
        /// 画面クローズ
        /// </summary>
        /// <param name="sender">イベント</param>
        /// <param name="e">ルートイベント</param>
        private void J010_010_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //バインドを削除
            Naibu_ShiageSuryo.ItemsSource = null;
            // Clearing each ItemsSource detaches the grids from the row lists before GC.Collect
            // requests a collection.
            Gaibu_ShiageSuryo.ItemsSource = null;
            Naibu_TateguSuryo.ItemsSource = null;
            Gaibu_TateguSuryo.ItemsSource = null;
            GC.Collect();
        }

        #region 帳票出力
        
        /// <summary>
        /// 画面クローズ
        /// </summary>
        /// <param name="sender">イベント</param>
        /// <param name="e">ルートイベント</param>
        private void J010_001_ShiageSuryo_Closed(object sender, EventArgs e)
        {
            // Handler for the Closed event; it calls Close on the window after it has already
            // closed.
            this.Close();
        }

        #endregion

        #endregion

        #region メソッド

        /// <summary>
        /// 閾値設定
        /// </summary>
        /// <param name="spread">スプレッド</param>
        private void settingSpreadBackground(KSpreadGrid spread)
        {
            // Returns when the grid has no rows; past this point rows 1 to 4 are indexed directly,
            // so a non-empty grid is expected to hold at least five rows.
            if (spread.RowCount < 1) return;

            // Rows are ordered by SEQ_NO, so when codes 0 to 4 are all present, rows 1 to 4 are
            // the non-TATEGU rows whose TATEGU_KASHO is null; columns 2 and 3 are greyed for those
            // rows.
            if (spread == Naibu_TateguSuryo)
            {
                spread.Cells[1, 2].Background = new SolidColorBrush(Colors.LightGray);
                spread.Cells[2, 2].Background = new SolidColorBrush(Colors.LightGray);
                spread.Cells[3, 2].Background = new SolidColorBrush(Colors.LightGray);
                spread.Cells[4, 2].Background = new SolidColorBrush(Colors.LightGray);
                spread.Cells[1, 3].Background = new SolidColorBrush(Colors.LightGray);
                spread.Cells[2, 3].Background = new SolidColorBrush(Colors.LightGray);
                spread.Cells[3, 3].Background = new SolidColorBrush(Colors.LightGray);
                spread.Cells[4, 3].Background = new SolidColorBrush(Colors.LightGray);

                // Setting the foreground to the same grey as the background makes any value in
                // those cells invisible.
                spread.Cells[1, 2].Foreground = new SolidColorBrush(Colors.LightGray);
                spread.Cells[2, 2].Foreground = new SolidColorBrush(Colors.LightGray);
                spread.Cells[3, 2].Foreground = new SolidColorBrush(Colors.LightGray);
                spread.Cells[4, 2].Foreground = new SolidColorBrush(Colors.LightGray);
                spread.Cells[1, 3].Foreground = new SolidColorBrush(Colors.LightGray);
                spread.Cells[2, 3].Foreground = new SolidColorBrush(Colors.LightGray);
                spread.Cells[3, 3].Foreground = new SolidColorBrush(Colors.LightGray);
                spread.Cells[4, 3].Foreground = new SolidColorBrush(Colors.LightGray);
            }
            else if (spread == Gaibu_TateguSuryo)
            {
                // The exterior fitting grid also greys column 4, the extra exterior-wall-area
                // column, for rows 1 to 4.
                spread.Cells[1, 2].Background = new SolidColorBrush(Colors.LightGray);
                spread.Cells[2, 2].Background = new SolidColorBrush(Colors.LightGray);
                spread.Cells[3, 2].Background = new SolidColorBrush(Colors.LightGray);
                spread.Cells[4, 2].Background = new SolidColorBrush(Colors.LightGray);
                spread.Cells[1, 3].Background = new SolidColorBrush(Colors.LightGray);
                spread.Cells[2, 3].Background = new SolidColorBrush(Colors.LightGray);
                spread.Cells[3, 3].Background = new SolidColorBrush(Colors.LightGray);
                spread.Cells[4, 3].Background = new SolidColorBrush(Colors.LightGray);
                spread.Cells[1, 4].Background = new SolidColorBrush(Colors.LightGray);
                spread.Cells[2, 4].Background = new SolidColorBrush(Colors.LightGray);
                spread.Cells[3, 4].Background = new SolidColorBrush(Colors.LightGray);
                spread.Cells[4, 4].Background = new SolidColorBrush(Colors.LightGray);

                spread.Cells[1, 2].Foreground = new SolidColorBrush(Colors.LightGray);
                spread.Cells[2, 2].Foreground = new SolidColorBrush(Colors.LightGray);
                spread.Cells[3, 2].Foreground = new SolidColorBrush(Colors.LightGray);
                spread.Cells[4, 2].Foreground = new SolidColorBrush(Colors.LightGray);
                spread.Cells[1, 3].Foreground = new SolidColorBrush(Colors.LightGray);
                spread.Cells[2, 3].Foreground = new SolidColorBrush(Colors.LightGray);
                spread.Cells[3, 3].Foreground = new SolidColorBrush(Colors.LightGray);
                spread.Cells[4, 3].Foreground = new SolidColorBrush(Colors.LightGray);
                spread.Cells[1, 4].Foreground = new SolidColorBrush(Colors.LightGray);
                spread.Cells[2, 4].Foreground = new SolidColorBrush(Colors.LightGray);
                spread.Cells[3, 4].Foreground = new SolidColorBrush(Colors.LightGray);
                spread.Cells[4, 4].Foreground = new SolidColorBrush(Colors.LightGray);
            }
        }

        #region 数量設定

        #region WCFサービス(数量取得・更新)

        /// <summary>
        /// 数量設定情報更新を呼び出す
        /// </summary>
        /// <returns>実行結果</returns>
        private async Task<bool> updateShiageSuryoTateguSuryoAsync(WsShiageSuryo ShiageSuryoTateguSuryo)
        {

            // Posts the assembled quantities to the WriteShiageSuryo operation through the shared
            // HTTP client instance.
            var http = BhHttpClient.Instance;
            var result = await http.SendRequestAsync(this, "J010_ShiageSuryo.svc/WriteShiageSuryo", ShiageSuryoTateguSuryo);
            //ステータスを取得
            var status = ServiceUtility.GetStatus(result);
            // Only STATUS_NG counts as failure; any other status name is treated as success, and a
            // name that is not a member of the enum makes Enum.Parse throw.
            if ((ServiceStatusConstant.J010_ShiageSuryo)Enum.Parse(typeof(ServiceStatusConstant.J010_ShiageSuryo), status) == ServiceStatusConstant.J010_ShiageSuryo.STATUS_NG)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 仕上数量TateguSuryoデータ取得サービスを呼び出す
        /// </summary>
        /// <param name="BUKEN_NO">物件番号／ビル物件番号</param>
        /// <returns>仕上数量TateguSuryoデータ</returns>
        private async Task<WsShiageSuryo> searchShiageSuryoData(int? BUKEN_NO)
        {
            // The request carries just the building number; both quantity arrays are null so the
            // service fills them.
            var p = new WsShiageSuryo() { BUKEN_NO = BUKEN_NO, ShiageSuryo = null, TateguSuryo = null};
            var http = BhHttpClient.Instance;
            var result = await http.SendRequestAsync(this, "J010_ShiageSuryo.svc/GetShiageSuryo", p);
            //ステータスを取得
            var status = ServiceUtility.GetStatus(result);
            // NG returns null, which the Loaded handler passes on and
            // SetShiageSuryoTateguSuryoData treats as failure.
            if ((ServiceStatusConstant.J010_ShiageSuryo)Enum.Parse(typeof(ServiceStatusConstant.J010_ShiageSuryo), status) == ServiceStatusConstant.J010_ShiageSuryo.STATUS_NG)
            {
                return null;
            }

            //物件概要データを取得
            return ServiceUtility.GetResponseObject<WsShiageSuryo>(result);
        }

        /// <summary>
        /// 仕上数量TateguSuryoデータ設定
        /// </summary>
        /// <param name="wsShiageSuryoTateguSuryo">WebServer. 仕上数量TateguSuryo</param>
        private async Task<bool> SetShiageSuryoTateguSuryoData(WsShiageSuryo wsShiageSuryoTateguSuryo)
        {
            #region spread初期化
            // Greys the fitting grids before new rows are bound; refleshSpread repeats this after
            // binding, once the rows exist.
            settingSpreadBackground(Naibu_TateguSuryo);
            settingSpreadBackground(Gaibu_TateguSuryo);
            #endregion

            // Working row objects and lists for the exterior side; each row variable is replaced
            // with a new instance inside the loops.
            var a_Gaibu_ShiageSuryo = new UdtShiageSuryoInfDisp_Gaibu();
            var a_Gaibu_Tategu = new UdtTateguSuryoInfDisp_Gaibu();
            var a_GaibuShiageSuryoDisp = new List<UdtShiageSuryoInfDisp_Gaibu>();
            var a_GaibuTateguSuryoDisp = new List<UdtTateguSuryoInfDisp_Gaibu>();

            var a_Naibu_ShiageSuryo = new UdtShiageSuryoInfDisp_Naibu();
            var a_Naibu_Tategu = new UdtTateguSuryoInfDisp_Naibu();
            var a_NaibuShiageSuryoDisp = new List<UdtShiageSuryoInfDisp_Naibu>();
            var a_NaibuTateguSuryoDisp = new List<UdtTateguSuryoInfDisp_Naibu>();

            // Denominator code read from the part master: 0 building area, 1 exterior wall area, 2
            // total floor area, 3 total volume, as in BUGAKARI_BUNBO.
            int? atari_kbn;

            // The part master supplies both the display name and the denominator code for every
            // finish row, so the method cannot continue without it.
            MstBuiShukeiData = await this.getSyukeiBuiCdMst();
            if (wsShiageSuryoTateguSuryo == null || MstBuiShukeiData == null)
            {
                return false;
            }

            #region 外部・仕上数量

            //仕上数量Disp表示用設定
            foreach (UdtShiageSuryoInf Item in wsShiageSuryoTateguSuryo.ShiageSuryo.Where(x => x.NAIGAI_KBN == (int)NAIGAI_KBN.GAIBU).OrderBy(X => X.SEQ_NO))
            {
                // Rows with SEQ_NO above 4 are skipped; a null SEQ_NO is kept, because null > 4
                // evaluates to false.
                if (!(Item.SEQ_NO > 4))
                {
                    // First() throws when the master has no row with this SEQ and NAIGAI_KBN, so
                    // every finish row needs a matching master entry.
                    atari_kbn = MstBuiShukeiData.Where(x => x.SEQ == Item.SEQ_NO).Where(x => x.NAIGAI_KBN == Item.NAIGAI_KBN).Select(x => x.BUGAKARI_BUNBO).First();

                    a_Gaibu_ShiageSuryo = new UdtShiageSuryoInfDisp_Gaibu();
                    a_Gaibu_ShiageSuryo.SEQ_NO = Item.SEQ_NO;
                    a_Gaibu_ShiageSuryo.BUI_NM = MstBuiShukeiData.Where(x => x.SEQ == Item.SEQ_NO).Where(x => x.NAIGAI_KBN == Item.NAIGAI_KBN).Select(x => x.SHUKEI_BUI_NM).First();
                    a_Gaibu_ShiageSuryo.SHIAGE_SU = Item.SHIAGE_SU;
                    // For example, SHIAGE_SU 250 with code 1 and an exterior wall area of 1000
                    // gives 0.25; the exterior path reads atari_kbn.Value, while the interior path
                    // passes the nullable code through.
                    a_Gaibu_ShiageSuryo.BUKAKARI = this.Keisan(Item.SHIAGE_SU, atari_kbn.Value);
                    a_Gaibu_ShiageSuryo.ATARI = this.ATARI_NM(atari_kbn);
                    a_Gaibu_ShiageSuryo.BUKEN_NO = Item.BUKEN_NO;
                    a_Gaibu_ShiageSuryo.NAIGAI_KBN = Item.NAIGAI_KBN;
                    // Every display row is marked "U"; ok_Click does not copy this field into the
                    // request.
                    a_Gaibu_ShiageSuryo.UPDATE_CD = "U";
                    a_GaibuShiageSuryoDisp.Add(a_Gaibu_ShiageSuryo);

                    //画面表示用
                    a_Gaibu_ShiageSuryo.PropertyChanged += this.Gaibu_ShiageSuryo_PropertyChanged;
                }
            }
            // Assigned only after the loop, so the row handlers attached inside the loop see null
            // until the list is complete.
            this.GaibuShiageSuryoDisp = a_GaibuShiageSuryoDisp;
            #endregion

            #region 内部・仕上数量

            //仕上数量Disp表示用設定
            foreach (UdtShiageSuryoInf Item in wsShiageSuryoTateguSuryo.ShiageSuryo.Where(x => x.NAIGAI_KBN == (int)NAIGAI_KBN.NAIBU).OrderBy(X => X.SEQ_NO))
            {
                // Same filter as the exterior rows: SEQ_NO above 4 is dropped.
                if (!(Item.SEQ_NO > 4))
                {
                    atari_kbn = MstBuiShukeiData.Where(x => x.SEQ == Item.SEQ_NO).Where(x => x.NAIGAI_KBN == Item.NAIGAI_KBN).Select(x => x.BUGAKARI_BUNBO).First();

                    a_Naibu_ShiageSuryo = new UdtShiageSuryoInfDisp_Naibu();
                    a_Naibu_ShiageSuryo.SEQ_NO = Item.SEQ_NO;
                    a_Naibu_ShiageSuryo.BUI_NM = MstBuiShukeiData.Where(x => x.SEQ == Item.SEQ_NO).Where(x => x.NAIGAI_KBN == Item.NAIGAI_KBN).Select(x => x.SHUKEI_BUI_NM).First();
                    a_Naibu_ShiageSuryo.SHIAGE_SU = Item.SHIAGE_SU;
                    // The nullable code goes straight to Keisan; a null or unknown code matches no
                    // branch and yields 0.
                    a_Naibu_ShiageSuryo.BUKAKARI = this.Keisan(Item.SHIAGE_SU, atari_kbn);
                    a_Naibu_ShiageSuryo.ATARI = this.ATARI_NM(atari_kbn);
                    a_Naibu_ShiageSuryo.BUKEN_NO = Item.BUKEN_NO;
                    a_Naibu_ShiageSuryo.NAIGAI_KBN = Item.NAIGAI_KBN;
                    a_Naibu_ShiageSuryo.UPDATE_CD = "U";
                    a_NaibuShiageSuryoDisp.Add(a_Naibu_ShiageSuryo);

                    //画面表示用
                    a_Naibu_ShiageSuryo.PropertyChanged += this.Naibu_ShiageSuryo_PropertyChanged;
                }
            }
            this.NaibuShiageSuryoDisp = a_NaibuShiageSuryoDisp;
            #endregion

            #region 外部・数量設定

            //建具数量Disp表示用設定
            decimal? kysho = null;
            foreach (UdtTateguSuryoInf Item in wsShiageSuryoTateguSuryo.TateguSuryo.Where(x => x.NAIGAI_KBN == (int)NAIGAI_KBN.GAIBU).OrderBy(X => X.SEQ_NO))
            {
                // Fitting rows use the same SEQ_NO limit of 0 to 4 as the finish rows.
                if (!(Item.SEQ_NO > 4))
                {
                    // The location count is shown only on the TATEGU row; the greyed cells on rows
                    // 1 to 4 correspond to these null values.
                    if (Item.SEQ_NO == (int)SEQ_NO.TATEGU) kysho = Item.TATEGU_KASHO;
                    else kysho = null;

                    a_Gaibu_Tategu = new UdtTateguSuryoInfDisp_Gaibu();
                    a_Gaibu_Tategu.SEQ_NO = Item.SEQ_NO;
                    // Fitting names come from Get_Tategu_NM by SEQ_NO rather than from the part
                    // master.
                    a_Gaibu_Tategu.TATEGU_NM = this.Get_Tategu_NM(Item.SEQ_NO);
                    a_Gaibu_Tategu.TATEGU_SU = Item.TATEGU_SU;
                    a_Gaibu_Tategu.TATEGU_KASHO = kysho;
                    // Exterior fittings always use code 2 (total floor area) and code 1 (exterior
                    // wall area), whatever the master says.
                    a_Gaibu_Tategu.TATEGU_NOBEYUKA_ATARI = this.Keisan(Item.TATEGU_SU, 2);
                    a_Gaibu_Tategu.TATEGU_GAIHEKI_ATARI = this.Keisan(Item.TATEGU_SU, 1);
                    a_Gaibu_Tategu.BUKEN_NO = Item.BUKEN_NO;
                    a_Gaibu_Tategu.NAIGAI_KBN = Item.NAIGAI_KBN;
                    a_Gaibu_Tategu.UPDATE_CD = "U";
                    a_GaibuTateguSuryoDisp.Add(a_Gaibu_Tategu);

                    //画面表示用
                    a_Gaibu_Tategu.PropertyChanged += this.Gaibu_TateguSuryo_PropertyChanged;
                }
            }
            this.GaibuTateguSuryoDisp = a_GaibuTateguSuryoDisp;
            #endregion

            #region 内部・数量設定

            //建具数量Disp表示用設定
            foreach (UdtTateguSuryoInf Item in wsShiageSuryoTateguSuryo.TateguSuryo.Where(x => x.NAIGAI_KBN == (int)NAIGAI_KBN.NAIBU).OrderBy(X => X.SEQ_NO))
            {
                if (!(Item.SEQ_NO > 4))
                {
                    if (Item.SEQ_NO == (int)SEQ_NO.TATEGU) kysho = Item.TATEGU_KASHO;
                    else kysho = null;

                    a_Naibu_Tategu = new UdtTateguSuryoInfDisp_Naibu();
                    a_Naibu_Tategu.SEQ_NO = Item.SEQ_NO;
                    a_Naibu_Tategu.TATEGU_NM = this.Get_Tategu_NM(Item.SEQ_NO);
                    a_Naibu_Tategu.TATEGU_SU = Item.TATEGU_SU;
                    a_Naibu_Tategu.TATEGU_KASHO = kysho;
                    a_Naibu_Tategu.TATEGU_NOBEYUKA_ATARI = this.Keisan(Item.TATEGU_SU, 2);
                    // Interior fittings have no exterior-wall ratio, so the value is fixed at 0
                    // instead of being computed.
                    a_Naibu_Tategu.TATEGU_GAIHEKI_ATARI = 0;
                    a_Naibu_Tategu.BUKEN_NO = Item.BUKEN_NO;
                    a_Naibu_Tategu.NAIGAI_KBN = Item.NAIGAI_KBN;
                    a_Naibu_Tategu.UPDATE_CD = "U";
                    a_NaibuTateguSuryoDisp.Add(a_Naibu_Tategu);

                    //画面表示用
                    a_Naibu_Tategu.PropertyChanged += this.Naibu_TateguSuryo_PropertyChanged;
                }
            }
            this.NaibuTateguSuryoDisp = a_NaibuTateguSuryoDisp;
            #endregion

            #region 画面表示

            // Binding the lists makes the grids edit the same row objects that ok_Click later
            // reads.
            Naibu_ShiageSuryo.ItemsSource = this.NaibuShiageSuryoDisp;
            Gaibu_ShiageSuryo.ItemsSource = this.GaibuShiageSuryoDisp;
            Naibu_TateguSuryo.ItemsSource = this.NaibuTateguSuryoDisp;
            Gaibu_TateguSuryo.ItemsSource = this.GaibuTateguSuryoDisp;

            #endregion

            #region 登録用の一時保存処理

            // These assignments copy references, so the SaveData properties point at the very same
            // lists and rows as the displayed ones.
            this.NaibuShiageSuryoDisp_SaveData = this.NaibuShiageSuryoDisp;
            this.NaibuTateguSuryoDisp_SaveData = this.NaibuTateguSuryoDisp;
            this.GaibuShiageSuryoDisp_SaveData = this.GaibuShiageSuryoDisp;
            this.GaibuTateguSuryoDisp_SaveData = this.GaibuTateguSuryoDisp;

            #endregion

            return true;
        }

        #endregion

        #region フォーマット

        /// <summary>
        /// 計算処理
        /// </summary>
        /// <param name="SURYO">枚数</param>
        /// <param name="Atari">面積</param>
        /// <returns>結果</returns>
        private decimal? Keisan(decimal? SURYO, int? Atari)
        {
            // Starts at 0, which is returned whenever no division can take place.
            decimal? Keisan = 0;

            //枚数・面積Null判定
            if (SURYO == null || SURYO == 0) return Keisan;


            if (Atari == 0 && Kenchiku_Menseki != null && Kenchiku_Menseki != 0)
            {
                // The division is done in double and rounded to 3 decimals with midpoints away
                // from zero; for example 1234 / 567 = 2.17636…, which becomes 2.176.
                Keisan = (decimal)Math.Round(((double)SURYO / (double)Kenchiku_Menseki), 3, MidpointRounding.AwayFromZero);
            }
            else if (Atari == 1 && Gaiheki_Menseki != null && Gaiheki_Menseki != 0)
            {
                // Code 1 divides by the exterior wall area, but only when that area is set and
                // non-zero.
                Keisan = (decimal)Math.Round(((double)SURYO / (double)Gaiheki_Menseki), 3, MidpointRounding.AwayFromZero);
            }
            else if (Atari == 2 && Nobeyuka_Menseki != null && Nobeyuka_Menseki != 0)
            {
                // Code 2 divides by the total floor area under the same null and zero checks.
                Keisan = (decimal)Math.Round(((double)SURYO / (double)Nobeyuka_Menseki), 3, MidpointRounding.AwayFromZero);
            }
            else if (Atari == 3 && Nobe_Youseki != null && Nobe_Youseki != 0)
            {
                // Code 3 divides by the total volume; any other code, or a missing area, leaves
                // the result at 0.
                Keisan = (decimal)Math.Round(((double)SURYO / (double)Nobe_Youseki), 3, MidpointRounding.AwayFromZero);
            }


            return Keisan;
        }

        /// <summary>
        /// 建具名設定処理
        /// </summary>
        /// <param name="SEQ">SEQNO</param>
        /// <returns>建具名</returns>
        private string Get_Tategu_NM(int? SEQ)
        {
            // Codes 0 to 4 follow the SEQ_NO enum order; a null SEQ or any other value returns
            // null.
            string Tategu_NM = null;

            //SEQ判定Null判定
            if (SEQ == null) return Tategu_NM;

            // The five checks are independent ifs, and at most one of them can match a given SEQ.
            if (SEQ == 0) Tategu_NM = Resource.Display.TXT_TATEGU_NM_TATEGU;
            if (SEQ == 1) Tategu_NM = Resource.Display.TXT_TATEGU_NM_TOSO;
            if (SEQ == 2) Tategu_NM = Resource.Display.TXT_TATEGU_NM_GLASS;
            if (SEQ == 3) Tategu_NM = Resource.Display.TXT_TATEGU_NM_MORUTARU;
            if (SEQ == 4) Tategu_NM = Resource.Display.TXT_TATEGU_NM_CALKING;


            return Tategu_NM;
        }

        #endregion

        #region イベント検知
        /// <summary>
        /// 仕上数量・建具数量変更判定
        /// </summary>
        /// <param name="sender">イベント</param>
        /// <param name="e">PropertyChangedEvents</param>
        private void propertyChanged(object sender, PropertyChangedEventArgs e)
        {
            //更新フラグを設定
            setUpdateFlg();
        }

        /// <summary>
        /// 単位設定
        /// </summary>
        /// <param name="ATARICD">ATARINo</param>
        /// <returns>単位</returns>
        private string ATARI_NM(int? ATARICD)
        {
            // Codes 0 to 3 follow BUGAKARI_BUNBO and give the unit label shown in the ATARI
            // column; anything else, including null, returns null.
            if (ATARICD == 0) return Resource.Display.TXT_KENCHIKU_MENSEKI;
            if (ATARICD == 1) return Resource.Display.TXT_GAIHEKI_MENSEKI;
            if (ATARICD == 2) return Resource.Display.TXT_NOBE_YUKA_MENEKI;
            if (ATARICD == 3) return Resource.Display.TXT_NOBE_YOSEKI;

            return null;
        }

        /// <summary>
        /// Any property change on any interior finish row recomputes BUKAKARI for every row in the
        /// list from its current SHIAGE_SU.
        /// </summary>
        private void Naibu_ShiageSuryo_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            int? atari_kbn;

            // Handlers are attached while the list is still being built, so a change raised before
            // the list is assigned finds null and returns.
            if (NaibuShiageSuryoDisp == null) return;

            foreach (UdtShiageSuryoInfDisp_Naibu Item in NaibuShiageSuryoDisp.OrderBy(x => x.SEQ_NO))
            {
                // Looks the denominator code up again from the master for each row, so this
                // handler depends on MstBuiShukeiData still being loaded.
                atari_kbn = MstBuiShukeiData.Where(x => x.SEQ == Item.SEQ_NO).Where(x => x.NAIGAI_KBN == Item.NAIGAI_KBN).Select(x => x.BUGAKARI_BUNBO).First();
                Item.BUKAKARI = this.Keisan(Item.SHIAGE_SU, atari_kbn);
            }

        }

        /// <summary>
        /// Exterior counterpart of the interior handler, with the same per-row master lookup and
        /// recalculation.
        /// </summary>
        private void Gaibu_ShiageSuryo_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            int? atari_kbn;

            if (GaibuShiageSuryoDisp == null) return;

            foreach (UdtShiageSuryoInfDisp_Gaibu Item in GaibuShiageSuryoDisp.OrderBy(x => x.SEQ_NO))
            {
                atari_kbn = MstBuiShukeiData.Where(x => x.SEQ == Item.SEQ_NO).Where(x => x.NAIGAI_KBN == Item.NAIGAI_KBN).Select(x => x.BUGAKARI_BUNBO).First();
                Item.BUKAKARI = this.Keisan(Item.SHIAGE_SU, atari_kbn);
            }

        }

        /// <summary>
        /// Recomputes the total-floor-area ratio for every interior fitting row; the exterior-wall
        /// ratio stays at the 0 set when the rows were built.
        /// </summary>
        private void Naibu_TateguSuryo_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (NaibuTateguSuryoDisp == null) return;


            foreach (UdtTateguSuryoInfDisp_Naibu Item in NaibuTateguSuryoDisp.OrderBy(x => x.SEQ_NO))
            {
                // Code 2 is fixed here, as it is when the rows are first built.
                Item.TATEGU_NOBEYUKA_ATARI = this.Keisan(Item.TATEGU_SU, 2);
            }

        }

        /// <summary>
        /// Exterior fittings recompute both ratios on any change: code 2 for total floor area and
        /// code 1 for exterior wall area.
        /// </summary>
        private void Gaibu_TateguSuryo_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (GaibuTateguSuryoDisp == null) return;

            foreach (UdtTateguSuryoInfDisp_Gaibu Item in GaibuTateguSuryoDisp.OrderBy(x => x.SEQ_NO))
            {
                Item.TATEGU_NOBEYUKA_ATARI = this.Keisan(Item.TATEGU_SU, 2);
                Item.TATEGU_GAIHEKI_ATARI = this.Keisan(Item.TATEGU_SU, 1);
            }

        }

        #region 画面間連携
        //なし
        #endregion

        #endregion

        #region データ取得

        #region WCFサービス

        /// <summary>
        /// 集計部位マスタ取得サービスを呼び出す
        /// </summary>
        /// <returns>集計部位データ</returns>
        private async Task<IEnumerable<UdtMstBuiShukeiInf>> getSyukeiBuiCdMst()
        {
            // The request body is a new, unfilled master object.
            var p = new UdtMstBuiShukeiInf();
            var http = BhHttpClient.Instance;
            var result = await http.SendRequestAsync(this, "M010_ShukeiBuiCdMaster.svc/GetShukeiBuiCdList", p);
            //ステータスを取得
            var status = ServiceUtility.GetStatus(result);
            // NG returns null, which SetShiageSuryoTateguSuryoData treats as failure.
            if ((ServiceStatusConstant.M010_ShukeiBuiCdMaster)Enum.Parse(typeof(ServiceStatusConstant.M010_ShukeiBuiCdMaster), status) == ServiceStatusConstant.M010_ShukeiBuiCdMaster.STATUS_NG)
            {
                return null;
            }

            //集計部位データを取得
            return ServiceUtility.GetResponseObject<IEnumerable<UdtMstBuiShukeiInf>>(result);
        }


        /// <summary>
        /// 建物概要情報取得サービスを呼び出す
        /// </summary>
        /// <param name="bukenNo">建物番号</param>
        /// <returns>建物概要情報</returns>
        private async Task<UdtBukenInf> getBukenInfAsync(int? bukenNo)
        {  
            WsBukenGaiyo wsbukenGaiyo = new WsBukenGaiyo();

            var http = BhHttpClient.Instance;
            // The building number itself is sent as the request body.
            var result = await http.SendRequestAsync(this, "B010_BukenGaiyo.svc/GetBukenGaiyoData", bukenNo);

            //ステータスを取得
            var status = ServiceUtility.GetStatus(result);
            // This service reports with the general OK/NG enum rather than the J010 or M010 status
            // enums used by the other calls.
            if ((ServiceStatusConstant.STATUS_OK_NG)Enum.Parse(typeof(ServiceStatusConstant.STATUS_OK_NG), status) == ServiceStatusConstant.STATUS_OK_NG.NG)
            {
                return null;
            }

            //物件概要データを取得
            return ServiceUtility.GetResponseObject<WsBukenGaiyo>(result).BukenInf;


        }


        #endregion

        #endregion


        #endregion

        #endregion

        #endregion

        #endregion

    }
}
