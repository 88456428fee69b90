/*
 * Drives a WPF window that edits per-part quantities for one Buken_No using two SpreadGrid
 * controls: ZaisyuSpread lists member categories, and ZaisyuSpreadDetail shows the rows for the
 * selected category. On load, setComboAsync fills the combo-box sources and the member list from
 * two web services. After that the selection handler is attached, and shiborikomiDetailData
 * fetches quantity rows through GetData and getKutaiSuryoData, keeping only rows whose BUZAI_CD
 * equals ZAISYU_BUZAI_CD. The active row number is kept in editingRow and mapped to a member code
 * by setBuzaiCd, while HeaderSet uses the same row number to pick visible columns, so the member
 * list's row order and both mappings must agree. UpdateDataSelect compares each detail row with
 * its ORG_ snapshot to build SuryoData, which UpdateData posts back, and row copy, cut, paste,
 * delete and insert actions work on the detail grid, with Ctrl+C routed through a command object
 * to Execute.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.ComponentModel;
using System.Collections.ObjectModel;

using IG_CLIENT_CUSTOM;
using GC_CLIENT_CUSTOM;
using BRATEFEN.Utility;
using ZENRARIA.DataObject.UserDataType;
using ZENRARIA.Utility;
using ZENRARIA.DataObject.Base;
using K_BH_CLIENT.Resource;
using K_BH_CLIENT.Common;
using K_BH_CLIENT.Common.Utility;
using TELMETIA.DataObject.UserDataType;
using TELMETIA.Constant;
using ServiceStatusConstant = SOLREMEX.Constant.ServiceStatusConstant;
using TELMETIA.DataObject.WebService;
using TELMETIA.DataObject.ViewModel;
using GrapeCity.Windows.SpreadGrid;

namespace K_BH_CLIENT.View.RC
{
    /// <summary>
    /// K010_002_KutaiSuryoBrimenixBetsu.xaml の相互作用ロジック
    /// </summary>
    public partial class K010_002_KutaiSuryoBrimenixBetsu : KXamRibbonWindow
    {
        #region プロパティ
        //無事番号
        public int? Buken_No { get; set; }
        //区分名称リスト
        private IEnumerable<UdtHanyoNameRet> retHanyoNameList { get; set; }
        ///<summary>
        ///部材情報リスト 
        ///</summary>
        private IEnumerable<VmBuzaiKomoku> BuzaiList { get; set; }

        ///<summary>
        ///部一覧情報
        ///</summary>
        private IDictionary<int?, string> BuiList { get; set; }

        ///<summary>
        ///改一覧情報
        ///</summary>
        private IDictionary<string, string> BrimenixList { get; set; }

        ///<summary>
        ///登録用数量用データ全件
        ///</summary>
        private IEnumerable<UdtBrimenixBuiBetsuInf> All_BrimenixBuiBetsu { get; set; }

        /// <summary>
        /// Change set built by UpdateDataSelect, with one entry per edited detail row. UpdateData
        /// sends it as BrimenixBuiBetsuSuryo, and it is recreated on every UpdateDataSelect call.
        /// </summary>
        private List<UdtBrimenixBuiBetsuInf> SuryoData { get; set; }

        ///<summary>
        ///改部請負情報全件(パフォーマンス向上のため、一度に100件取得)
        ///部材コード毎に抽出し、出力する
        ///</summary> 
        private List<VmBuzaiKomoku> BrimenixBuiDataList { get; set; }

        ///<summary>
        ///改部請負情報詳細エリア用
        ///改部請負情報全件から現在操作している行に絞られたリストが入る
        ///</summary> 
        private ObservableCollection<VmBuzaiKomoku> VmBrimenixBuiBetsu_Detail_Disp { get; set; }
        private enum DATA_EDIT_KEY_ASSIGN
        {
            NONE,
            COPY,
            CUT,
            PASTE,
            InsertBlankRow,
            InsertCopiedRows,
            DeleteRows
        }

        ///<summary>
        ///改部請負情報全件(パフォーマンス向上のため、一度に100件取得)
        ///部材コード毎に抽出し、出力する
        ///</summary> 
        private IEnumerable<VmBuzaiKomoku> All_BrimenixBuiBetsu_Disp { get; set; }

        /// <summary>
        /// Names the grid that last received focus; ZaisyuSpread_GotFocus and
        /// ZaisyuSpreadDetail_GotFocus set it.
        /// </summary>
        protected enum ActiveSpread
        {
            ZAISYU,
            DETAIL
        }

        protected ActiveSpread activeSpread { get; set; }

        /// <summary>
        /// Set to true by UpdateDataSelect once it has collected at least one changed row.
        /// </summary>
        protected bool DetailUpdateFlg { get; set; }

        ///<summary>
        ///改部請負情報全件(パフォーマンス向上のため、一度に100件取得)
        ///部材コード毎に抽出し、出力する
        ///</summary> 
        private IEnumerable<VmBuzaiKomoku> BrimenixBuiBetsu_Detail_Disp { get; set; }

        ///<summary>
        ///部材と詳細の部コンボボックス設定用
        ///</summary> 
        private KeyValuePair<int, ItemsControl> BUZAI { get; set; }
        private KeyValuePair<int, ItemsControl> BUI { get; set; }

        ///<summary>
        ///部材
        ///</summary> 
        private ObservableCollection<VmBuzaiKomoku> VmBuzai { get; set; }

        ///<summary>
        ///重複固定費セルの値保持
        ///</summary> 
        IEnumerable<VmKojiKingakuSet> vmCopy { get; set; }

        ///<summary>
        ///工事金額情報
        ///</summary> 
        WsKojiKingakuSet wsKojikingaku { get; set; }

        ///<summary>
        ///Undo処理実行
        ///</summary>
        protected System.Collections.ArrayList UndoList { get; set; }

        ///<summary>
        ///Redo処理実行
        ///</summary>
        protected System.Collections.ArrayList RedoList { get; set; }
        /// <summary>
        /// Ten fixed entries with codes 0 to 9, each named with its code plus one: code 0 gets "1"
        /// and code 9 gets "10". ToList builds them once, so the Select is not re-run on every
        /// read.
        /// </summary>
        private IEnumerable<UdtHanyoNameRet> _BUZAI_LIST = Enumerable.Range(0, 10).Select(x => new UdtHanyoNameRet { HANYO_MEISHO_KBN = x, HANYO_NM = (x + 1).ToString() }).ToList();

        private IEnumerable<UdtHanyoNameRet> BUZAI_LIST { get { return _BUZAI_LIST; } }

        #endregion 

        #region クラス変数

        //閉じるボタン制御
        private bool canClosingFlg { get; set; }

        //Undo処理最大実行回数
        private int maxCapacity = 10;
        #endregion

        #region コマンド定義
        ///<summary>
        ///指定したキーに使用するコマンド値
        ///</summary>
        private enum COMMAND_PARAMETER
        {
            COPY,
            PASTE,
            SUM_PASTE
        }
        #endregion

        #region 初期処理

        /// <summary>
        /// Builds the window through the parameterless constructor and gives it fresh Undo and Redo
        /// lists. Unlike the int constructor, this path adds no Ctrl+C binding to the detail grid.
        /// </summary>
        public static K010_002_KutaiSuryoBrimenixBetsu GetInstance(string sysName, string loginId, int? bukenNo)
        {
            //新しいインスタンスを生成して返却
            var form = new K010_002_KutaiSuryoBrimenixBetsu()
            {
                Buken_No = bukenNo,
                UndoList = new System.Collections.ArrayList(),
                RedoList = new System.Collections.ArrayList()
            };

            return form;
        }

        ///<summary>
        ///コンストラクタ
        ///</summary>
        public K010_002_KutaiSuryoBrimenixBetsu()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 無事番号ありの場合はこちらのインスタンス生成を呼ぶ
        /// </summary>
        /// <param name="bukenNo"></param>
        public K010_002_KutaiSuryoBrimenixBetsu(int bukenNo)
        {
            InitializeComponent();
            // Unlike GetInstance, this path does not create UndoList or RedoList.
            this.Buken_No = bukenNo;
            // ショートカットキー設定
            K010_002_Command commandProcess = new K010_002_Command(this);
            // Ctrl+C on the detail grid goes to K010_002_Command with COPY as its parameter;
            // Execute below maps that value to ZaisyuSpreadDetailCopy.
            InputBinding ibCopy = new InputBinding(commandProcess, new KeyGesture(Key.C, ModifierKeys.Control));
            ibCopy.CommandParameter = COMMAND_PARAMETER.COPY;
            this.ZaisyuSpreadDetail.InputBindings.Add(ibCopy);
         
        }
        #endregion
        /// <summary>
        /// Marks the member grid as active; together with the detail grid's handler this keeps
        /// activeSpread naming whichever grid gained focus last.
        /// </summary>
        private void ZaisyuSpread_GotFocus(object sender, RoutedEventArgs e)
        {
            this.activeSpread = ActiveSpread.ZAISYU;
        }

        private void ZaisyuSpreadDetail_GotFocus(object sender, RoutedEventArgs e)
        {
            this.activeSpread = ActiveSpread.DETAIL;
        }

        /// <summary>
        /// Member code whose detail rows are shown and saved. It starts at 1 to match the initial
        /// editingRow of 1 and is changed only by setBuzaiCd.
        /// </summary>
        private int? ZAISYU_BUZAI_CD = 1;
        /**カーソルイベント発生後に入力を解析する*/
        private async void ZaisyuSpread_SelectionChanging(object sender, GrapeCity.Windows.SpreadGrid.SelectionChangingEventArgs e)
        {
            // Runs before the selection moves, so ZAISYU_BUZAI_CD still holds the previous
            // member's code when this reload starts. The call is not awaited because
            // shiborikomiDetailData is async void.
            shiborikomiDetailData();
        }

        /// <summary>
        /// One-based number of the active member row (ActiveRowIndex + 1); both setBuzaiCd and
        /// HeaderSet read it.
        /// </summary>
        private int editingRow = 1;
        /**カーソルイベント発生後に入力を解析する*/
        protected void ZaisyuSpread_SelectionChanged(object sender, System.EventArgs e)
        {
            try
            {
                // A wait cursor and a disabled window bracket the reload. Because
                // shiborikomiDetailData is async void, the finally block can run as soon as its
                // first await yields, before the data arrives.
                Mouse.OverrideCursor = Cursors.Wait;
                this.IsEnabled = false;
                // Reloads only when the active row differs from editingRow. Moving from row 2 to
                // row 5 sets editingRow to 5 and ZAISYU_BUZAI_CD to 7, then refetches; reselecting
                // row 2 skips the fetch.
                if (((KSpreadGrid)sender).ActiveRowIndex + 1 != editingRow)
                {
                    editingRow = this.ZaisyuSpread.ActiveRowIndex + 1;
                    setBuzaiCd(editingRow);
                    shiborikomiDetailData();
                }
                // Recomputed outside the branch so editingRow and ZAISYU_BUZAI_CD stay in step
                // even when no reload happened.
                editingRow = this.ZaisyuSpread.ActiveRowIndex + 1;
                setBuzaiCd(editingRow);
                // The grid's new-row line has no member behind it, so the detail grid is locked
                // while that line is active.
                if (((KSpreadGrid)sender).ActiveRowIndex == ((KSpreadGrid)sender).NewRowIndex)
                {
                    this.ZaisyuSpreadDetail.IsEnabled = false;
                }
                else
                {
                    this.ZaisyuSpreadDetail.IsEnabled = true;
                }
            }
            finally
            {
                this.IsEnabled = true;
                Mouse.OverrideCursor = null;
            }
        }

        /// <summary>
        /// Maps a one-based member row to a member code: rows 1 to 4 keep their number, row 5
        /// becomes 7 and row 6 becomes 9. Any other row leaves ZAISYU_BUZAI_CD at its previous
        /// value, and these codes decide which quantity column UpdateDataSelect saves.
        /// </summary>
        private void setBuzaiCd(int selectRow)
        {
            if (1 <= selectRow && selectRow <= 4)
            {
                ZAISYU_BUZAI_CD = selectRow;
            }
            else if (5 == selectRow)
            {
                ZAISYU_BUZAI_CD = 7;
            }
            else if (6 == selectRow)
            {
                ZAISYU_BUZAI_CD = 9;
            }
        }

        #region イベント
        /// <summary>
        /// ロード完了時
        /// </summary>
        private async void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // Starts with an empty list so later reads do not meet null if loading stops early.
            this.BrimenixBuiDataList = new List<VmBuzaiKomoku>();

            // 各区分リストを子プロセスから読み込む
            bool asyncResult = false;

            // 区分リストの読み込み
            asyncResult = await this.setComboAsync();
            // If the combo sources cannot be loaded, the error is shown and neither the selection
            // handler nor the first detail load is set up.
            if (asyncResult == false)
            {
                //区分名称取得失敗の場合、エラーメッセージを表示して、処理を終了
                MessageBox.Show(this, Message.EZ999_011, Display.DLG_ERROR, MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            //部材の選択変更イベントを設定
            this.ZaisyuSpread.SelectionChanged += this.ZaisyuSpread_SelectionChanged;

            //選択中の部材の詳細データを表示
            this.shiborikomiDetailData();

        }

        private IEnumerable<VmBuzaiKomoku> SelectBuzaiDisp { get; set; }

        /// <summary>
        /// 更新時にデータを取得する
        /// </summary>
        private void SelectUpdateData()
        {
            // Only builds SuryoData from the current edits; UpdateData must be called afterwards
            // to send it.
            UpdateDataSelect();
        }

        /// <summary>
        /// データ取得処理
        /// </summary>
        private async Task<bool> GetData(int? Buken_No)
        {
            // WcfServiceのインスタンスを作成
            WsKutaiSuryo wsKutaiSuryo;
            VmBuzaiKomoku vmBuzaiKomoku;

            // Refreshes editingRow from the active row. ZAISYU_BUZAI_CD, which filters the loop
            // below, is not recomputed here and keeps the value from the last setBuzaiCd call.
            this.editingRow = this.ZaisyuSpread.ActiveRowIndex + 1;
            WsKutaiSuryo rslt;
            wsKutaiSuryo = new WsKutaiSuryo();
            // WcfServiceを呼び出し、データを取得する
            rslt = await this.getKutaiSuryoData(this.Buken_No);

            // A null result means the service reported EZ999_003; shiborikomiDetailData then stops
            // without touching the grid.
            if (rslt == null)
            {
                MessageBox.Show(this, Message.EZ999_003, Display.DLG_LOAD_ERROR, MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }

            vmBuzaiKomoku = new VmBuzaiKomoku();
            // A new list is made on every call, and rows for other member codes are dropped in the
            // loop, so the list holds only the member selected at fetch time.
            this.BrimenixBuiDataList = new List<VmBuzaiKomoku>();

            // 受け取ったデータをプロパティに格納する
            foreach (UdtBrimenixBuiBetsuInf brimenixBuiBetsuInf in rslt.BrimenixBuiBetsuSuryo)
            {
                // プロパティに格納するときに、選択中の部材と合わせて、まとめて格納する
                if (this.ZAISYU_BUZAI_CD == brimenixBuiBetsuInf.BUZAI_CD)
                {
                    // The single SURYO value is copied into all four quantity fields because the
                    // meaningful one depends on the member code, and HeaderSet shows only the
                    // matching column. The ORG_ fields are a snapshot that UpdateDataSelect
                    // compares against to detect edits and to choose insert or update.
                    VmBuzaiKomoku vm = new VmBuzaiKomoku
                    {
                        BUKEN_NO = brimenixBuiBetsuInf.BUKEN_NO,
                        DISP_NO = brimenixBuiBetsuInf.BUZAI_CD,
                        BUZAI_CD = brimenixBuiBetsuInf.BUZAI_CD,
                        BUZAI_SEQ = brimenixBuiBetsuInf.BUZAI_SEQ,
                        BRIMENIX_CD = brimenixBuiBetsuInf.BRIMENIX_CD,
                        BUI_CD = brimenixBuiBetsuInf.BUI_CD,
                        CON_KYODO_NM = brimenixBuiBetsuInf.CON_KYODO_NM,
                        KATASHU_NM = brimenixBuiBetsuInf.KATASHU_NM,
                        TEKIN_TYPE = brimenixBuiBetsuInf.TEKIN_TYPE,
                        TEKIN_ZAI_NM = brimenixBuiBetsuInf.TEKIN_ZAI_NM,
                        KEI_1 = brimenixBuiBetsuInf.KEI_1,
                        KEI_2 = brimenixBuiBetsuInf.KEI_2,
                        SURYO_M3 = brimenixBuiBetsuInf.SURYO,
                        SURYO_M2 = brimenixBuiBetsuInf.SURYO,
                        SURYO_T = brimenixBuiBetsuInf.SURYO,
                        SURYO_KASYO = brimenixBuiBetsuInf.SURYO,
                        ORG_BRIMENIX_CD = brimenixBuiBetsuInf.BRIMENIX_CD,
                        ORG_BUI_CD = brimenixBuiBetsuInf.BUI_CD,
                        ORG_CON_KYODO_NM = brimenixBuiBetsuInf.CON_KYODO_NM,
                        ORG_KATASHU_NM = brimenixBuiBetsuInf.KATASHU_NM,
                        ORG_TEKIN_TYPE = brimenixBuiBetsuInf.TEKIN_TYPE,
                        ORG_TEKIN_ZAI_NM = brimenixBuiBetsuInf.TEKIN_ZAI_NM,
                        ORG_KEI_1 = brimenixBuiBetsuInf.KEI_1,
                        ORG_KEI_2 = brimenixBuiBetsuInf.KEI_2,
                        ORG_SURYO_M3 = brimenixBuiBetsuInf.SURYO,
                        ORG_SURYO_M2 = brimenixBuiBetsuInf.SURYO,
                        ORG_SURYO_T = brimenixBuiBetsuInf.SURYO,
                        ORG_SURYO_KASYO = brimenixBuiBetsuInf.SURYO
                    };
                    vmBuzaiKomoku = vm;
                    this.BrimenixBuiDataList.Add(vmBuzaiKomoku);
                }
            }
            return true;
        }

        private bool UpdateDataSelect()
        {
            // Resyncs ZAISYU_BUZAI_CD from editingRow first. BrimenixBuiBetsu_Detail_Disp is a
            // deferred Where whose lambda reads ZAISYU_BUZAI_CD when enumerated, so this value
            // also decides which rows the loop sees.
            setBuzaiCd(editingRow);
            string kbn;
            UdtBrimenixBuiBetsuInf brimenixBuiBetsuInf;
            WsKutaiSuryo wsInf = new WsKutaiSuryo();
            this.SuryoData = new List<UdtBrimenixBuiBetsuInf>();
            decimal? suryo = 0;

            // 改部請負登録情報を画面情報よりマッピングしなおす。
            kbn = "I";
            // Rows with no BUI_CD are never sent; for example, a blank row with only a quantity
            // typed in is skipped.
            foreach (VmBuzaiKomoku vmBuzaiKomoku in this.BrimenixBuiBetsu_Detail_Disp.Where(x => x.BUI_CD != null))
            {
                // 変更有無の確認
                if (
                    vmBuzaiKomoku.ORG_BRIMENIX_CD == vmBuzaiKomoku.BRIMENIX_CD
                    && vmBuzaiKomoku.ORG_BUI_CD == vmBuzaiKomoku.BUI_CD
                    && vmBuzaiKomoku.ORG_CON_KYODO_NM == vmBuzaiKomoku.CON_KYODO_NM
                    && vmBuzaiKomoku.ORG_KATASHU_NM == vmBuzaiKomoku.KATASHU_NM
                    && vmBuzaiKomoku.ORG_TEKIN_TYPE == vmBuzaiKomoku.TEKIN_TYPE
                    && vmBuzaiKomoku.ORG_TEKIN_ZAI_NM == vmBuzaiKomoku.TEKIN_ZAI_NM
                    && vmBuzaiKomoku.ORG_KEI_1 == vmBuzaiKomoku.KEI_1
                    && vmBuzaiKomoku.ORG_KEI_2 == vmBuzaiKomoku.KEI_2
                    && vmBuzaiKomoku.ORG_SURYO_M3 == vmBuzaiKomoku.SURYO_M3
                    && vmBuzaiKomoku.ORG_SURYO_M2 == vmBuzaiKomoku.SURYO_M2
                    && vmBuzaiKomoku.ORG_SURYO_T == vmBuzaiKomoku.SURYO_T
                    && vmBuzaiKomoku.ORG_SURYO_KASYO == vmBuzaiKomoku.SURYO_KASYO
                )
                {
                    // 何も変更していない場合は何もしない
                    continue;
                }
                else
                {
                    // Picks the quantity column that matches the member code: 1 uses SURYO_M3, 2
                    // uses SURYO_M2, 3 uses SURYO_T, and 4, 7 and 9 use SURYO_KASYO. For example,
                    // row 6 maps to code 9 and saves SURYO_KASYO.
                    if (this.ZAISYU_BUZAI_CD == 1)
                    {
                        suryo = vmBuzaiKomoku.SURYO_M3;
                    }
                    else if (this.ZAISYU_BUZAI_CD == 2)
                    {
                        suryo = vmBuzaiKomoku.SURYO_M2;
                    }
                    else if (this.ZAISYU_BUZAI_CD == 3)
                    {
                        suryo = vmBuzaiKomoku.SURYO_T;
                    }
                    else if ((this.ZAISYU_BUZAI_CD == 4) || (this.ZAISYU_BUZAI_CD == 7) || (this.ZAISYU_BUZAI_CD == 9))
                    {
                        suryo = vmBuzaiKomoku.SURYO_KASYO;
                    }
                }

                // 元の値が全てnullなら登録(I)、それ以外は更新(U)
                if (vmBuzaiKomoku.ORG_BRIMENIX_CD == null && vmBuzaiKomoku.ORG_BUI_CD == null
                     && vmBuzaiKomoku.ORG_CON_KYODO_NM == null && vmBuzaiKomoku.ORG_KATASHU_NM == null
                     && vmBuzaiKomoku.ORG_TEKIN_TYPE == null && vmBuzaiKomoku.ORG_TEKIN_ZAI_NM == null
                     && vmBuzaiKomoku.ORG_KEI_1 == null && vmBuzaiKomoku.ORG_KEI_2 == null
                     && vmBuzaiKomoku.ORG_SURYO_M3 == null && vmBuzaiKomoku.ORG_SURYO_M2 == null
                     && vmBuzaiKomoku.ORG_SURYO_T == null && vmBuzaiKomoku.ORG_SURYO_KASYO == null
                    )
                {
                    kbn = "I";
                }
                else
                {
                    kbn = "U";
                }
                // BUZAI_CD comes from the selected member code rather than from the row, so every
                // entry built in one call carries the same code.
                brimenixBuiBetsuInf = new UdtBrimenixBuiBetsuInf()
                {
                    BUKEN_NO = this.Buken_No,
                    BUZAI_CD = this.ZAISYU_BUZAI_CD,
                    BUZAI_SEQ = vmBuzaiKomoku.BUZAI_SEQ,
                    BRIMENIX_CD = vmBuzaiKomoku.BRIMENIX_CD,
                    BUI_CD = vmBuzaiKomoku.BUI_CD,
                    CON_KYODO_NM = vmBuzaiKomoku.CON_KYODO_NM,
                    KATASHU_NM = vmBuzaiKomoku.KATASHU_NM,
                    TEKIN_TYPE = vmBuzaiKomoku.TEKIN_TYPE,
                    TEKIN_ZAI_NM = vmBuzaiKomoku.TEKIN_ZAI_NM,
                    KEI_1 = vmBuzaiKomoku.KEI_1,
                    KEI_2 = vmBuzaiKomoku.KEI_2,
                    SURYO = suryo,
                    UPDATE_CD = kbn
                };
                this.SuryoData.Add(brimenixBuiBetsuInf);
            }
            // 改部ごとの数量を更新したら、概算工事金額の再計算を行う
            if (this.SuryoData.Count() > 0)
            {
                // The flag is set only when at least one row was collected; a grid with no changes
                // leaves it as it was.
                this.DetailUpdateFlg = true;
            }

            // Always returns true; callers learn whether anything changed from SuryoData.Count or
            // DetailUpdateFlg.
            return true;
        }


        /// <summary>
        /// データの読込
        /// </summary>
        /// <param name="Buken_No"></param>
        /// <returns></returns>
        private async Task<WsKutaiSuryo> getKutaiSuryoData(int? Buken_No)
        {
            WsKutaiSuryo wsKutaiSuryo;
            WsKutaiSuryo resultWebService;
            wsKutaiSuryo = new WsKutaiSuryo();
            wsKutaiSuryo.BUKEN_NO = this.Buken_No;

            // 改部別数量データを子プロセスから取得
            BhHttpClient httpClient = BhHttpClient.Instance;
            string resultStatus;
            HttpResponseMessage resultResponse =
                await httpClient.SendRequestAsync(this, "K010_KutaiSuryo.svc/getBrimenixBuiBetsuSuryoData", wsKutaiSuryo);
            // The response status becomes a string that Enum.Parse converts; Enum.Parse throws if
            // the string is not a K010_KUTAISURYO member name.
            resultStatus = ServiceUtility.GetStatus(resultResponse);

            //レスポンスデータが正常ではない場合、データ取得不可のメッセージを表示して、処理を終了
            if ((ServiceStatusConstant.K010_KUTAISURYO)Enum.Parse(typeof(ServiceStatusConstant.K010_KUTAISURYO), resultStatus) == ServiceStatusConstant.K010_KUTAISURYO.EZ999_003)
            {
                // Only EZ999_003 counts as failure here; any other status falls through to
                // deserialising the response body.
                return null;
            }

            //resultResponse.Contentを、WsKutaiSuryoの形式に変換
            resultWebService = ServiceUtility.GetResponseObject<WsKutaiSuryo>(resultResponse);

            return resultWebService;
        }

        /// <summary>
        /// Loads the combo sources without blocking the caller and only reports failure. Being
        /// async void, any exception from setComboAsync surfaces on the UI thread rather than to a
        /// caller.
        /// </summary>
        private async void makeHanyoColumns()
        {
            if (!await this.setComboAsync())
            {
                MessageBox.Show(this, Message.EZ999_003, Display.DLG_LOAD_ERROR, MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// 画面に表示させるテキストの設定
        /// </summary>
        public override void setWindowText()
        {
            // Sets the title and every column header from the Display resources, and hides the
            // member grid's row header.
            this.Title = Resource.Display.TXT_RCKAIBUIBETSU;
            this.BUZAI_NM.Header = Display.TXT_BUZAI;
            this.ZaisyuSpread.RowHeader.IsVisible = false;
            this.BRIMENIX_CD.Header = Display.TXT_BRIMENIX_NM;
            this.BUI_NM.Header = Display.TXT_BUI_NM;
            this.CON_KYODO_NM.Header = Display.TXT_CON_KYODO_NM;
            this.KATAWAKU_NM.Header = Display.TXT_KATAWAKU_NM;
            this.Type.Header = Display.TXT_TYPE;
            this.TekinZaiName.Header = Display.TXT_ZAISYU;
            this.Kei_1.Header = Display.TXT_KEI_1;
            this.Kei_2.Header = Display.TXT_KEI_2;
            this.Suryo_M3.Header = Display.TXT_SURYO_M3;
            this.Suryo_M2.Header = Display.TXT_SURYO_M2;
            this.Suryo_T.Header = Display.TXT_SURYO_T;
            this.Suryo_KASYO.Header = Display.TXT_SURYO_KASYO;
        }

        /// <summary>
        /// 選択した部材によって表示するカラムを変更する。
        /// </summary>
        public void HeaderSet()
        {
            // Chooses columns by the one-based member row. Row 1 shows CON_KYODO_NM and Suryo_M3,
            // row 2 shows KATAWAKU_NM and Suryo_M2, and row 3 shows TekinZaiName, Kei_1 and
            // Suryo_T. Rows 4 to 6 show Kei_1, Kei_2 and Suryo_KASYO, with TekinZaiName hidden
            // only for row 4. Any other row leaves visibility unchanged, and Type is hidden in
            // every branch.
            if (editingRow == 1)
            {
                this.CON_KYODO_NM.IsVisible = true;
                this.KATAWAKU_NM.IsVisible = false;
                this.Type.IsVisible = false;
                this.TekinZaiName.IsVisible = false;
                this.Kei_1.IsVisible = false;
                this.Kei_2.IsVisible = false;
                this.Suryo_M3.IsVisible = true;
                this.Suryo_M2.IsVisible = false;
                this.Suryo_T.IsVisible = false;
                this.Suryo_KASYO.IsVisible = false;
            }
            else if (editingRow == 2)
            {
                this.CON_KYODO_NM.IsVisible = false;
                this.KATAWAKU_NM.IsVisible = true;
                this.Type.IsVisible = false;
                this.TekinZaiName.IsVisible = false;
                this.Kei_1.IsVisible = false;
                this.Kei_2.IsVisible = false;
                this.Suryo_M3.IsVisible = false;
                this.Suryo_M2.IsVisible = true;
                this.Suryo_T.IsVisible = false;
                this.Suryo_KASYO.IsVisible = false;
            }
            else if (editingRow == 3)
            {
                this.CON_KYODO_NM.IsVisible = false;
                this.KATAWAKU_NM.IsVisible = false;
                this.Type.IsVisible = false;
                this.TekinZaiName.IsVisible = true;
                this.Kei_1.IsVisible = true;
                this.Kei_2.IsVisible = false;
                this.Suryo_M3.IsVisible = false;
                this.Suryo_M2.IsVisible = false;
                this.Suryo_T.IsVisible = true;
                this.Suryo_KASYO.IsVisible = false;
            }
            else if ((editingRow == 4) || (editingRow == 5) || (editingRow == 6))
            {
                this.CON_KYODO_NM.IsVisible = false;
                this.KATAWAKU_NM.IsVisible = false;
                this.Type.IsVisible = false;
                if (editingRow == 4)
                {
                    this.TekinZaiName.IsVisible = false;
                }
                else
                {
                    this.TekinZaiName.IsVisible = true;
                }
                this.Kei_1.IsVisible = true;
                this.Kei_2.IsVisible = true;
                this.Suryo_M3.IsVisible = false;
                this.Suryo_M2.IsVisible = false;
                this.Suryo_T.IsVisible = false;
                this.Suryo_KASYO.IsVisible = true;
            }
        }



        ///<summary>
        ///        データが更新された場合に発生するイベント
        ///</summary>
        private void VmBuzaiKomoku_Detail_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Changes to UPDATE_CD itself are ignored, so the writes below do not re-enter this
            // logic if they raise PropertyChanged. A BUI_CD change forces "I"; any other change
            // marks a row that is not already "I" as "U", so a row created with "I" keeps it.
            if (e.PropertyName != CommonUtility.GetPropertyName(() => ((VmBuzaiKomoku)sender).UPDATE_CD))
            { // 更新コードが変更された場合、イベントを抜ける
                if (e.PropertyName == CommonUtility.GetPropertyName(() => ((VmBuzaiKomoku)sender).BUI_CD))
                { // 部が変更された場合は、無条件に登録
                    ((VmBuzaiKomoku)sender).UPDATE_CD = "I";
                }
                if (((VmBuzaiKomoku)sender).UPDATE_CD != "I")
                {
                    ((VmBuzaiKomoku)sender).UPDATE_CD = "U";
                    return;
                }
            }
        }

        /// <summary>
        /// 数量データの更新
        /// </summary>
        /// <returns></returns>
        private async Task<bool> UpdateData(int? Buken_No)
        {
            // Sends the whole SuryoData set in one request. UpdateDataSelect must run first, or
            // the request carries whatever its previous call left.
            WsKutaiSuryo wsInf;
            wsInf = new WsKutaiSuryo();
            wsInf.BUKEN_NO = Buken_No;
            wsInf.BrimenixBuiBetsuSuryo = this.SuryoData;

            // WcfServiceを呼び出し、ステータスを取得する
            BhHttpClient httpClient = BhHttpClient.Instance;
            string resultStatus;
            HttpResponseMessage resultResponse =
                await httpClient.SendRequestAsync(this, "K010_KutaiSuryo.svc/WriteBrimenixBuiBetsuSuryoData", wsInf);
            // An NG status shows EZ999_006 and returns false, while any other recognised status
            // counts as success; Enum.Parse throws on a string that is not a STATUS_OK_NG name.
            resultStatus = ServiceUtility.GetStatus(resultResponse);
            
            // 更新に失敗した場合は処理を終了
            if ((ServiceStatusConstant.STATUS_OK_NG)Enum.Parse(typeof(ServiceStatusConstant.STATUS_OK_NG), resultStatus) == ServiceStatusConstant.STATUS_OK_NG.NG)
            {
                MessageBox.Show(this, Message.EZ999_006, this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            return true;
        }

        ///<summary>
        ///選んだ項目をコピーする
        ///</summary>
        protected ReadOnlyCollection<CellRange> range { get; set; }
        /// <summary>
        /// Stores the selected ranges in range before copying; PasteInsertData later sums their row
        /// counts to decide how many blank rows to open.
        /// </summary>
        private void Copy_Click(object sender, RoutedEventArgs e)
        {
            //NULLの可能性があるのでコピー前にここでコピーしたデータを格納する
            range = this.ZaisyuSpreadDetail.SelectedRanges;
            this.ZaisyuSpreadDetail.PerformCopy();
        }

        private void Cut_Click(object sender, RoutedEventArgs e)
        {
            this.ZaisyuSpreadDetail.PerformCut();
        }

        private void Paste_Click(object sender, RoutedEventArgs e)
        {
            this.ZaisyuSpreadDetail.PerformPaste();
        }

        /// <summary>
        /// Collects every selected row index, then removes those rows. Column and whole-sheet
        /// selections cover rows 0 to RowCount - 1; other ranges use their own Row and RowCount, so
        /// a range at row 3 with 2 rows adds 3 and 4.
        /// </summary>
        private void Delete_Click(object sender, RoutedEventArgs e)
        {
            //選択範囲に含まれる行を削除する
            List<int> target = new List<int>();
            int row;
            int count;
            foreach (var item in this.ZaisyuSpreadDetail.SelectedRanges)
            {
                switch (item.RangeType)
                {
                    case CellRangeType.Column: // column select
                    case CellRangeType.Sheet:  // sheet select
                        row = 0;
                        count = this.ZaisyuSpreadDetail.RowCount;
                        break;
                    default:
                        row = item.Row;
                        count = item.RowCount;
                        break;
                }
                for (int i = 0; i < count; i++)
                {
                    target.Add(row + i);
                }
            }
            //新規行は削除できない
            foreach (int pos in target.Distinct().OrderByDescending(x => x))
            {
                // Distinct drops rows counted twice by overlapping ranges, and removing in
                // descending order keeps lower indices valid: targets 3, 4, 3 are removed as 4
                // then 3. The new-row line is skipped.
                if (pos != this.ZaisyuSpreadDetail.NewRowIndex)
                {
                    this.ZaisyuSpreadDetail.Rows.Remove(pos, 1);
                }
            }
        }

        /// <summary>
        /// Snapshots the detail rows, opens blank rows at the insertion point, then pastes the
        /// clipboard into them. The order matters because PerformPaste writes at
        /// ActiveCellPosition, which PasteInsertData restores to the first blank row.
        /// </summary>
        private void InsertPaste_Click(object sender, RoutedEventArgs e)
        {
            this.MakingUndoList();
            this.PasteInsertData();
            this.ZaisyuSpreadDetail.PerformPaste();
        }

        /// <summary>
        /// Runs the same three steps as InsertPaste_Click: snapshot, open as many blank rows as the
        /// last copied ranges had, then paste.
        /// </summary>
        private void InsertBlank_Click(object sender, RoutedEventArgs e)
        {
            this.MakingUndoList();
            this.PasteInsertData();
            this.ZaisyuSpreadDetail.PerformPaste();
        }

        /// <summary>
        /// Pushes a snapshot of the detail collection onto UndoList through MyUndoPush.
        /// </summary>
        private void MakingUndoList()
        {
            // 全体を一時リストに退避させる
            this.MyUndoPush<ObservableCollection<VmTekotsuBrimenixBuiBetsu>>(this.VmBrimenixBuiBetsu_Detail_Disp);
        }

        /// <summary>
        /// Inserts a deep copy at index 0 so the newest snapshot comes first. If Count already
        /// equals the list's Capacity, the element at index maxCapacity - 1 is removed first, and
        /// nothing is stored while UndoList is empty.
        /// </summary>
        private void MyUndoPush<T>(object obj)
        {
            if (this.UndoList.Count > 0)
            {
                if (this.UndoList.Count == this.UndoList.Capacity)
                {
                    this.UndoList.Remove(UndoList[this.maxCapacity - 1]);
                }
                this.UndoList.Insert(0, CommonUtility.DeepCopy((T)obj));
            }
        }

        /// <summary>
        /// Does nothing until Copy_Click has stored range. The number of blank rows equals the
        /// total RowCount of all copied ranges, so ranges of 2 and 3 rows give 5.
        /// </summary>
        private void PasteInsertData()
        {
            if (this.range != null)
            {
                CellPosition position = this.ZaisyuSpreadDetail.ActiveCellPosition;

                int count = 0;
                foreach (var r in range)
                {
                    count += r.RowCount;
                }
                // On the new-row line, blank rows are appended at the end; otherwise they go above
                // the selected row. Each insert pushes the selected item down one, so with the
                // selection at index 3 and a count of 2, blanks land at 3 and 4 and the selected
                // row moves to 5.
                switch (this.ZaisyuSpreadDetail.ActiveRowIndex == this.ZaisyuSpreadDetail.NewRowIndex)
                {

                    case true:
                        {
                            for (int i = 1; i <= count; i++)
                            {
                                this.VmBrimenixBuiBetsu_Detail_Disp.IndexOf((VmBuzaiKomoku)this.ZaisyuSpreadDetail.SelectedItem);
                                VmBuzaiKomoku vm = new VmBuzaiKomoku();
                                vm.UPDATE_CD = "I";
                                // Each blank row starts marked for insertion ("I") and gets the
                                // change handler, so later edits keep it marked that way.
                                vm.PropertyChanged += new PropertyChangedEventHandler(VmBuzaiKomoku_Detail_PropertyChanged);
                                this.VmBrimenixBuiBetsu_Detail_Disp.Add(vm);
                            }
                            break;
                        }
                    default:
                        // 値が未指定の場合は、現在の選択行の上に追加する
                        for (int i = 1; i <= count; i++)
                        {
                            // ●現在選択中の行を取得
                            int iSelected = this.VmBrimenixBuiBetsu_Detail_Disp.IndexOf((VmBuzaiKomoku)this.ZaisyuSpreadDetail.SelectedItem);

                            // ●現在の行の上位に新規行を挿入
                            VmBuzaiKomoku vm = new VmBuzaiKomoku();
                            vm.UPDATE_CD = "I";
                            vm.PropertyChanged += new PropertyChangedEventHandler(VmBuzaiKomoku_Detail_PropertyChanged);
                            this.VmBrimenixBuiBetsu_Detail_Disp.Insert(iSelected, vm);
                        }
                        break;
                }
                // Restores the cell captured before inserting; that index now holds the first
                // blank row in both branches, so the following paste starts there.
                this.ZaisyuSpreadDetail.ActiveCellPosition = position;
            }
        }

        private void ZaisyuSpreadDetailCopy()
        {
            ReadOnlyCollection<CellRange> selectedAreas = this.ZaisyuSpreadDetail.SelectedRanges;

            // With no selection, the method returns before running the grid's copy command.
            if (selectedAreas == null || !selectedAreas.Any())
            {
                return;
            }

            CellRange selectedArea = selectedAreas.First();
            this.ZaisyuSpreadDetail.EditCommands.Copy.Execute(null);
        }

        /// <summary>
        /// ウィンドウが閉じる前の処理
        /// </summary>
        private async void KXamRibbonWindow_Closing(object sender, CancelEventArgs e)
        {
        }

        #endregion

        #region コマンド
        ///<summary>
        ///        コマンドに指定したメソッドの実行
        ///    </summary>
        ///    <param name="parameter">なし</param>
        ///    <returns>なし</returns>
        internal bool CanExecute(object parameter)
        {
            // Always true, so the Ctrl+C binding is never disabled.
            return true;
        }

        ///<summary>
        ///コマンドで定義したパラメータに応じて処理を実行する
        ///</summary>
        ///<param name="parameter">なし</param>
        ///<returns>なし</returns>
        internal void Execute(object parameter)
        {
            // The parameter is cast to COMMAND_PARAMETER, so an object of any other type throws.
            // Only COPY is handled; PASTE and SUM_PASTE fall to the default and do nothing.
            COMMAND_PARAMETER commandParam = (COMMAND_PARAMETER)parameter;

            switch (commandParam)
            {
                case COMMAND_PARAMETER.COPY:        // コピー
                    ZaisyuSpreadDetailCopy();
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region リストボックス
        ///<summary>
        ///リストボックス作成
        ///</summary>
        private async Task<bool> setComboAsync()
        {
            // 改一覧を表示
            string temp = null;

            // Fetches the kijun list first; on failure the method returns false before any grid
            // source is set, and the caller stops loading.
            var brimenixKijun = await this.getBrimenixKijunInfAsync(this.Buken_No);
            if (brimenixKijun == null)
            {
                return false;
            }
            else
            {
                this.BrimenixList = new Dictionary<string, string>();
                var list = new List<UdtBrimenixKijunInf>();
                // Sorting puts equal SUICHOKU_BRIMENIX_CD values side by side, and the comparison
                // with temp adds each value once, since Dictionary.Add would throw on a repeat.
                // For example, B, A, B sorts to A, B, B and the second B is skipped; null codes
                // sort first and match the initial null temp, so they are never added.
                foreach (var item in brimenixKijun.OrderBy(x => x.SUICHOKU_BRIMENIX_CD))
                {
                    if (temp != item.SUICHOKU_BRIMENIX_CD)
                    {
                        this.BrimenixList.Add(item.SUICHOKU_BRIMENIX_CD, item.SUICHOKU_BRIMENIX_CD);
                    }

                    temp = item.SUICHOKU_BRIMENIX_CD;
                }

                ((ComboBoxCellType)(this.BRIMENIX_CD.CellType)).ItemsSource = this.BrimenixList;
            }

            // 部一覧（8500）と、接合部区分(8600)を表示
            var BuList = new Dictionary<int?, string>();
            var list2 = new List<UdtHanyoNamePrm>();
            // Categories 8500 and 8600 are requested in one call and split below by CATEGORY_NO.
            list2.Add(new UdtHanyoNamePrm(8500));
            list2.Add(new UdtHanyoNamePrm(8600));
            this.retHanyoNameList = await this.getHanyoNameListAsync(list2);
            if (this.retHanyoNameList == null)
                return false;

            VmBuzaiKomoku vmBuzaiKomoku = new VmBuzaiKomoku();
            List<VmBuzaiKomoku> list3 = new List<VmBuzaiKomoku>();

            // Category 8600 entries, ordered by DISP_NO, become the member grid rows. Their
            // position in this order, not HANYO_MEISHO_KBN, is what setBuzaiCd and HeaderSet read
            // later.
            foreach (UdtHanyoNameRet hanyoName in this.retHanyoNameList.Where(x => x.CATEGORY_NO == 8600).OrderBy(z => z.DISP_NO))
            {

                vmBuzaiKomoku = new VmBuzaiKomoku
                {
                    BUZAI_CD = hanyoName.HANYO_MEISHO_KBN,
                    BUZAI_NM = hanyoName.HANYO_NM
                };
                list3.Add(vmBuzaiKomoku);
            }
            this.BuzaiList = list3;

            ((KSpreadGrid)this.ZaisyuSpread).ItemsSource = this.BuzaiList;

            this.BuiList = new Dictionary<int?, string>();
            // Category 8500 entries feed the part combo column; Dictionary.Add throws if two of
            // them share a HANYO_MEISHO_KBN.
            foreach (UdtHanyoNameRet hanyoName in this.retHanyoNameList.Where(x => x.CATEGORY_NO == 8500).OrderBy(z => z.DISP_NO))
            {
                this.BuiList.Add(hanyoName.HANYO_MEISHO_KBN, hanyoName.HANYO_NM);
            }

            ((ComboBoxCellType)(this.BUI_NM.CellType)).ItemsSource = this.BuiList;
            return true;
        }

        ///<summary>
        ///区分名称の取得
        ///</summary>
        ///<param name="kbnMeiList">汎用区分名称値</param>
        private async Task<IEnumerable<UdtHanyoNameRet>> getHanyoNameListAsync(IEnumerable<UdtHanyoNamePrm> kbnMeiList)
        {
            WsHanyoMeisho paramWebService;

            paramWebService = new WsHanyoMeisho();
            paramWebService.HanyoMeishoList = kbnMeiList;

            // 区分名称を問い合わせるWcfServiceを呼び出す
            BhHttpClient httpClient = BhHttpClient.Instance;
            string resultStatus;
            HttpResponseMessage resultResponse =
                await httpClient.SendRequestAsync<WsHanyoMeisho>(this, "Z010_HanyoName.svc/GetHanyoNameList", paramWebService);
            // Only EZZ999_007 counts as failure and returns null; any other status is deserialised
            // as the name list.
            resultStatus = ServiceUtility.GetStatus(resultResponse);

            //区分名称が取得できなかった場合は、null を返す
            if ((ServiceStatusConstant.Z010_GET_HANYO_NAME_LIST)Enum.Parse(typeof(ServiceStatusConstant.Z010_GET_HANYO_NAME_LIST), resultStatus)
                == ServiceStatusConstant.Z010_GET_HANYO_NAME_LIST.EZZ999_007)
            {
                return null;
            }

            //区分名称が取得できた場合は、区分名称を返す
            return ServiceUtility.GetResponseObject<IEnumerable<UdtHanyoNameRet>>(resultResponse);

        }

        ///<summary>
        ///詳細に表示させるデータをデータベースから取得
        ///</summary> 
        async void shiborikomiDetailData()
        {
            // Stops after GetData has shown its own error, leaving the detail grid as it was.
            if (!(await GetData(this.Buken_No)))
            {
                return;
            }

            // 全件表示用のプロパティに全件表示用のデータリストを格納
            this.All_BrimenixBuiBetsu_Disp = this.BrimenixBuiDataList;

            // 詳細エリア用のプロパティの初期化
            this.BrimenixBuiBetsu_Detail_Disp = this.All_BrimenixBuiBetsu_Disp.Where(x => x.BUZAI_CD == this.ZAISYU_BUZAI_CD);

            int count;
            count = this.BrimenixBuiBetsu_Detail_Disp.Count();
            VmBuzaiKomoku vm = new VmBuzaiKomoku();
            //暫定として200行独自に契約構成品の保持していない部材の改部請負箇所を出力したため
            const int outputcount = 200;
            for (int i = 1; i <= outputcount; i++)
            { // モックでは 70 行まで候補があった 
                vm = new VmBuzaiKomoku();
                vm.BUKEN_NO = this.Buken_No;
                vm.BUZAI_CD = this.ZAISYU_BUZAI_CD;
            }

            // 全件表示用のプロパティ初期化
            this.All_BrimenixBuiBetsu_Disp = this.BrimenixBuiDataList;
            // 詳細エリア用のプロパティの初期化
            this.BrimenixBuiBetsu_Detail_Disp = this.All_BrimenixBuiBetsu_Disp.Where<VmBuzaiKomoku>(x => x.BUZAI_CD == this.ZAISYU_BUZAI_CD);

            //表示対象データがない場合は、表示項目をクリアする
            if (this.BrimenixBuiBetsu_Detail_Disp.Count() != 0)
            {
                ((KSpreadGrid)this.ZaisyuSpreadDetail).ItemsSource = this.BrimenixBuiBetsu_Detail_Disp;
            }
            else
            {
                ((KSpreadGrid)this.ZaisyuSpreadDetail).ItemsSource = null;
            }

            // The detail grid is now bound to a deferred Where query over BrimenixBuiDataList, or
            // to null when there are no rows. The two combo columns are then refreshed so they use
            // the BrimenixList and BuiList sources set in setComboAsync.
            this.BRIMENIX_CD.CellType.UpdateProperties();
            this.BUI_NM.CellType.UpdateProperties();
            //表示するカラムを選択した部材により変更する
            this.HeaderSet();
        }

        #endregion
        #region 工事金額情報の取得
        /// <summary>
        /// 改基準情報(shared)No.20の情報を取得する
        /// </summary>
        private async Task<IEnumerable<UdtBrimenixKijunInf>> getBrimenixKijunInfAsync(int? bukenNo)
        {
            WsBukenGaiyo wsBrimenixKijun;

            new WsBukenGaiyo();

            BhHttpClient httpClient = BhHttpClient.Instance;
            HttpResponseMessage resultResponse =
                await httpClient.SendRequestAsync(this, "B010_BukenGaiyo.svc/GetBukenGaiyoData", bukenNo);
            // Sends bukenNo itself as the request body. An NG status yields null, which
            // setComboAsync treats as a load failure.
            string resultStatus = ServiceUtility.GetStatus(resultResponse);

            //改基準リストの取得に失敗した場合は処理を終了
            if ((ServiceStatusConstant.STATUS_OK_NG)Enum.Parse(typeof(ServiceStatusConstant.STATUS_OK_NG), resultStatus) == ServiceStatusConstant.STATUS_OK_NG.NG)
            {
                return null;
            }

            wsBrimenixKijun = ServiceUtility.GetResponseObject<WsBukenGaiyo>(resultResponse);

            // Returns only the BrimenixKijun part of the deserialised response.
            return wsBrimenixKijun.BrimenixKijun;
        }
        #endregion
    }
}
