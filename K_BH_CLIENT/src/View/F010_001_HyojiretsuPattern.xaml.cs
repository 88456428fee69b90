/*
 * Lets the user choose which display columns are shown, and in what order, through a grid bound to
 * an ObservableCollection of UdtMstHyojiHenshuInf rows. On window load the system name and user id
 * are captured and the rows are fetched from the GetHyojiHenshuMst service; if that fails, the
 * window closes. Switching patterns first saves any pending edits, then fetches that pattern's
 * rows and rebinds the grid. Row drags and property changes mark the data as changed. OK or a
 * pattern switch writes the rows back through WriteHyojiHenshuMstData after renumbering DISP_NO in
 * grid order, and both save paths first require at least one row with DISP_FLG true.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using GrapeCity.Windows.SpreadGrid;
using IG_CLIENT_CUSTOM;
using K_BH_CLIENT.Common.Utility;
using TELMETIA.Constant;
using ServiceStatusConstant = SOLREMEX.Constant.ServiceStatusConstant;
using TELMETIA.DataObject.DObject;
using TELMETIA.DataObject.UserDataType;
using TELMETIA.DataObject.WebService;
using BRATEFEN.Utility;
using ZENRARIA.Constant;
using AlignmentX = GrapeCity.Windows.SpreadGrid.AlignmentX;
using AlignmentY = GrapeCity.Windows.SpreadGrid.AlignmentY;
using CheckBox = System.Windows.Controls.CheckBox;
using MessageBox = System.Windows.MessageBox;
using RadioButton = System.Windows.Controls.RadioButton;

namespace K_BH_CLIENT.View
{
    /// <summary>
    ///     画面番号：F010_001(表示列パターン設定共通_for_Silver)
    /// </summary>
    public partial class F010_001_HyojiretsuPattern
    {
        /// <summary>
        /// Readable by the caller after the window closes. It is only ever set to true here: when
        /// OK is pressed, even if validation then fails, and on every write attempt.
        /// </summary>
        public bool RefleshFlg { get; private set; }
        /// <summary>
        /// Filled from DObjClientUserInfo on load, before reload runs, because reload passes it to
        /// the fetch.
        /// </summary>
        public string SYSTEM_KBN { get; private set; }
        public string LOGIN_ID { get; private set; }

        private DispType dType { get; set; }
        /// <summary>
        /// ユーザID
        /// </summary>
        private string userId { get; set; }
        /// <summary>
        /// 画面ID
        /// </summary>
        private string windowId { get; set; }
        /// <summary>
        /// 選択された列パターン
        /// </summary>
        private UdtMstHyojiHenshuInf selectedColPtn { get; set; }
        /// <summary>
        /// 選択された列パターンのDetailを拡張コンボボックスから選択した場合
        /// </summary>
        private ObservableCollection<UdtMstHyojiHenshuInf> selectedDetail { get; set; }

        /// <summary>
        /// マスタ表示編集情報　列パターンリスト
        /// </summary>
        private IEnumerable<UdtMstHyojiHenshuInf> MstHyojiHenshuInf_List { get; set; }
        /// <summary>
        /// 選んだ列パターンのNO
        /// </summary>
        public Int64? patternNo { get; set; }

        /// <summary>
        /// 書き込みに使用する列名一覧
        /// </summary>
        #region 計算欄　列名一覧
        private readonly string[] keisanColNm = {
                   "KEISAN_01"
                  ,"KEISAN_02"
                  ,"KEISAN_03"
                  ,"KEISAN_04"
                  ,"KEISAN_05"
                  ,"KEISAN_06"
                  ,"KEISAN_07"
                  ,"KEISAN_08"
                  ,"KEISAN_09"
                  ,"KEISAN_10"
              };
        #endregion

        private const string DEFAULT_USER = "(DEFAULT_SETTING)";
        private const int keisanColNo = 2;
        private const string EXP_COL_PTN_NAME = "expColPtn";
        private const string EXP_COL_HEADER_NAME = "expColHeader";
        private const string EXP_COL_PTN_DETAIL_NAME = "expColPtnDetail";
        private const string EXP_KEISAN_PTN_NAME = "expKeisanPtn";

        private const string FILTER_STRING = "zip files (*.zip)|*.zip";
        private const string EXP_TYPE_PJ = "P";
        private const string EXP_TYPE_UCHI = "U";
        private const string EXP_TYPE_MEI = "M";
        private const string EXP_TYPE_BH = "H";

        private const string GAIYO_STRING = "物件概要分析比較表";

        #region コントロール定義

        /// <summary>
        /// 各コンボボックス用
        /// </summary>
        public enum DispType
        {
            /// <summary>
            /// プロジェクトパターンの列選択
            /// </summary>
            PROJECT_PATTERN,
            /// <summary>
            /// 入力パターンの列選択
            /// </summary>
            INPUT_PATTERN,
            /// <summary>
            /// 各パターンの列選択
            /// </summary>
            GAIYO_BUNSEKI_HIKAKU

        }

        #endregion

        #region コンストラクタ

        /// <summary>
        ///     コンストラクタ
        /// </summary>
        public F010_001_HyojiretsuPattern()
        {
            InitializeComponent();
        }

        #region Window Load

        /// <summary>
        ///     表示画面Load
        /// </summary>
        private async void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // These must be assigned before reload is awaited, since reload reads SYSTEM_KBN.
            SYSTEM_KBN = DObjClientUserInfo.Instance.SysName;
            LOGIN_ID = DObjClientUserInfo.Instance.UserId;

            // A false result means the service reported NG, so the window closes without showing
            // any data.
            if (await reload() == false)
            {
                this.Close();
            }
        }

        /// <summary>
        /// 再読み込み処理
        /// </summary>
        private async Task<bool> reload()
        {
            //検索してN-BH_DBからＤＢ検索して、リスト情報を取得する
            if (await getMstHyojiHenshuData(SYSTEM_KBN, userId) == false)
            {
                return false;
            }

            // The rows are copied into an ObservableCollection so that grid row drags can be
            // mirrored with Move, which keeps the collection order equal to the on-screen order.
            selectedDetail = new ObservableCollection<UdtMstHyojiHenshuInf>(MstHyojiHenshuInf_List);

            dispList.ItemsSource = selectedDetail;

            return true;
        }

        #endregion

        #region ウィンドウ機能名設定
        /// <summary>
        /// ウィンドウ機能名設定
        /// </summary> 
        public override void setWindowText()
        {
            // ウィンドウタイトルセット
            Title = Resource.Display.WIN_F010_010;    // 列パターン設定
            // テキストセット
            dispName.Header = Resource.Display.TXT_DISP_NAME;  //文字表示名
            dispFlg.Header = Resource.Display.TXT_DISP_FLG;    //表示フラグ
            ok.Content = Resource.Display.BTN_OK;         // OK
            cancel.Content = Resource.Display.BTN_CANCEL; // CANCEL
        }
        #endregion

        #endregion

        #region ボタン押下
        /// <summary>
        /// OKボタン押下時
        /// </summary>
        private async void ok_Click(object sender, RoutedEventArgs e)
        {
            // This is set before validation, so a caller sees true even when the empty-selection
            // check stops the save.
            RefleshFlg = true;

            //まずチェック条件　1つ以上のチェックが入っていること
            if (UpdateCheck() == false)
            {
                MessageBox.Show(this, Resource.Message.EF010_002, Resource.Display.DLG_UPDATE_ERROR, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            // The window closes only on a NORMAL result. On ERROR it stays open, with the rows
            // still marked as changed, so the user can retry.
            var update = await updateData();
            if (update == CommonConstant.RESULT.NORMAL)
            {
                Close();
            }
            else
            {
                MessageBox.Show(this, Resource.Message.EZ999_006, Resource.Display.DLG_UPDATE_ERROR, MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

        /// <summary>
        /// CANCELボタン押下時
        /// </summary>
        private void cancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
        #endregion

        #region 列パターンLISTで行クリックするとき発生

        /// <summary>
        /// The async void handler only forwards to ptnSelectionChanged; its bool result is
        /// discarded here.
        /// </summary>
        private async void pattern_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            await ptnSelectionChanged();
        }

        /// <summary>
        /// Validates the current rows and saves pending edits before any switch, so changes to the
        /// old pattern are not lost. It then loads the chosen pattern's rows and rebinds the grid,
        /// and it returns false at the first failed step.
        /// </summary>
        private async Task<bool> ptnSelectionChanged()
        {
            try
            {
                //まずチェック条件　1つ以上のチェックが入っていること
                if (UpdateCheck() == false)
                {
                    MessageBox.Show(this, Resource.Message.EF010_002, Resource.Display.DLG_UPDATE_ERROR, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return false;
                }

                // Unsaved edits to the current rows are written before they are replaced. If the
                // write fails, the switch is abandoned and the old rows stay bound.
                if (updateFlg)
                {
                    var result2 = await updateData();
                    if (result2 != CommonConstant.RESULT.NORMAL)
                    {
                        MessageBox.Show(this, Resource.Message.EZ999_006, Resource.Display.DLG_UPDATE_ERROR, MessageBoxButton.OK, MessageBoxImage.Hand);
                        return false;
                    }
                }

                var client = BhHttpClient.Instance;
                var prm = new WsDispColPatternPrm();
                prm.LoginId = DObjClientUserInfo.Instance.UserId;
                // When no pattern number is chosen, ColPtnNo keeps its default value from
                // WsDispColPatternPrm.
                if (patternNo != null)
                {
                    prm.ColPtnNo = patternNo;
                }
                //「F010_HyojiretsuPattern.svc/GetHyojiHenshuMst」の「GetHyojiHenshuMst」は、表示編集ファイル情報を返す
                var response =
                    await client
                        .SendRequestAsync(this, "F010_HyojiretsuPattern.svc/GetHyojiHenshuMst",
                            prm);

                var status = ServiceUtility.GetStatus(response);

                // Enum.Parse throws if the status text is not a member name of this enum, so an
                // unexpected status raises an exception rather than reaching the NG branch.
                if ((ServiceStatusConstant.F010_001_HyojiretsuPattern)Enum.Parse(typeof(ServiceStatusConstant.F010_001_HyojiretsuPattern), status)
                    == ServiceStatusConstant.F010_001_HyojiretsuPattern.STATUS_NG)
                {
                    MessageBox.Show(this, Resource.Message.EZ999_003, Resource.Display.DLG_LOAD_ERROR, MessageBoxButton.OK, MessageBoxImage.Hand);
                    return false;
                }

                var hyojiHenshu = ServiceUtility.GetResponseObject<WsHyojiHenshu>(response);
                // Each row is tagged "U" and wired to propertyChanged, so any later edit to a
                // field sets the change flag that the next switch or OK checks.
                foreach (var item in hyojiHenshu.MstHyojiHenshuInfList)
                {
                    item.UPDATE_CD = "U";
                    item.PropertyChanged += propertyChanged;
                }

                // The ObservableCollection is replaced rather than refilled, so the grid must be
                // given the new instance as its ItemsSource.
                selectedDetail = new ObservableCollection<UdtMstHyojiHenshuInf>(hyojiHenshu.MstHyojiHenshuInfList);
                dispList.ItemsSource = selectedDetail;

                return true;
            }
            finally
            {
                // This runs in finally, so the grid returns to its first row and first cell after
                // every attempt, including early returns and exceptions.
                dispList.NavigationCommands.MoveToFirstRow.Execute(null);
                dispList.NavigationCommands.MoveToFirstInCurrentRow.Execute(null);
            }
        }

        #endregion

        #region 表示条件のパターン設定画面クローズ

        /// <summary>
        /// Returns true as soon as one row has DISP_FLG equal to true. An empty collection, or rows
        /// that are all false or unset, returns false.
        /// </summary>
        private bool UpdateCheck()
        {
            foreach (var item in selectedDetail)
            {
                if (item.DISP_FLG == true)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// リストが変更されたら
        /// </summary>

        private void dispList_RowCollectionChanged(object sender, SpreadCollectionChangedEventArgs e)
        {
            //ドラッグアンドドロップで Itemの Index番号を自動的に入れ替えている処理。
            //ここに入れた理由は、ドラッグアンドドロップでも プロパティが変更されたとして反映させたいから。
            if (e.Action == CollectionChangedAction.Move && e.Count == 1)
            {
                // Only single-row moves are mirrored. Multi-row moves and other actions leave
                // selectedDetail and the change flag untouched, so later DISP_NO numbering could
                // differ from the grid.
                selectedDetail.Move(
                    e.OldStartingIndex,
                    e.NewStartingIndex);
                SetUpdateFlg(true);
            }
        }

        #endregion
        /// <summary>
        /// Used as the shared target for row property changes, and always sets the flag to true.
        /// </summary>
        private void setUpdateFlg()
        {
            SetUpdateFlg(true);
        }



        #region マスタ表示編集情報取得処理
        /// <summary>
        /// マスタ表示編集情報取得処理
        /// </summary>
        private async Task<Boolean> getMstHyojiHenshuData(
            string SYSTEM_KBN
            , string LOGIN_ID
            )
        {
            // BhHttpClientオブジェクトのインスタンスを取得します
            var client = BhHttpClient.Instance;
            // The request always uses the system name and user id from DObjClientUserInfo, not the
            // method's parameters, and sends no MstHyojiHenshuInf.
            var prm = new WsHyojiHenshu();

            prm.SYSTEM_KBN = DObjClientUserInfo.Instance.SysName;
            prm.LOGIN_ID = DObjClientUserInfo.Instance.UserId;
            prm.MstHyojiHenshuInf = null;

            //「F010_HyojiretsuPattern.svc/GetHyojiHenshuMst」の「GetHyojiHenshuMst」は、表示編集ファイル情報を返す
            var response =
                await client
                    .SendRequestAsync(this, "F010_HyojiretsuPattern.svc/GetHyojiHenshuMst",
                        prm);

            var status = ServiceUtility.GetStatus(response);

            // Unlike the pattern fetch and the write, this call checks the status against
            // STATUS_OK_NG. The response body is read as a plain row list, not as WsHyojiHenshu.
            if ((ServiceStatusConstant.STATUS_OK_NG)Enum.Parse(typeof(ServiceStatusConstant.STATUS_OK_NG), status)
                == ServiceStatusConstant.STATUS_OK_NG.STATUS_NG)
            {
                return false;
            }
            else
            {
                MstHyojiHenshuInf_List = ServiceUtility.GetResponseObject<IEnumerable<UdtMstHyojiHenshuInf>>(response);
            }

            return true;
        }
        #endregion

        #region マスタ表示編集情報更新処理
        /// <summary>
        /// マスタ表示編集情報更新処理
        /// </summary>
        protected override async Task<CommonConstant.RESULT> updateData(
            )
        {
            // Any write attempt marks the window as having refreshed data, whether or not the
            // service then succeeds.
            RefleshFlg = true;
            var Return = CommonConstant.RESULT.NORMAL;
            // BhHttpClientオブジェクトのインスタンスを取得します
            var client = BhHttpClient.Instance;
            WsHyojiHenshu prm;
            prm = new WsHyojiHenshu();
            var results = new List<UdtMstHyojiHenshuInf>();
            results.Add(selectedColPtn);
            prm.MstHyojiHenshuInfList = results;
            var updateNo = 0;
            // OrderBy is deferred in LINQ, so the sort runs when the request is serialized, after
            // the loop below has renumbered DISP_NO. For grid rows A (flag true), B (false), C
            // (true), DISP_NO becomes 0, 1, 2 and the rows are sent as B, A, C: rows with DISP_FLG
            // true come last, and rows are otherwise kept in grid order.
            prm.MstHyojiHenshuInfList = selectedDetail.OrderBy(item => item.DISP_FLG).ThenBy(item => item.DISP_NO);
            updateNo = 0;
            // Maps the client system name to a numeric code: COMPASS gives 1, FN gives 2, RC gives
            // 3, and any other name, including an unexpected one, gives 4.
            int? subSys = 0;
            if (TELMETIA.DataObject.DObject.DObjClientUserInfo.Instance.SysName == "COMPASS") subSys = 1;
            else if (TELMETIA.DataObject.DObject.DObjClientUserInfo.Instance.SysName == "FN") subSys = 2;
            else if (TELMETIA.DataObject.DObject.DObjClientUserInfo.Instance.SysName == "RC") subSys=3;
            else subSys = 4;
            // The rows are renumbered from 0 in collection order, which matches the grid after
            // mirrored drags. Every row is also stamped with the current system code and user id.
            foreach (var detail in selectedDetail)
            {
                detail.SYSTEM_KBN = subSys;
                detail.LOGIN_ID = TELMETIA.DataObject.DObject.DObjClientUserInfo.Instance.UserId;
                detail.DISP_NO = updateNo; 
                updateNo++;
            }
            // The flag is cleared before sending and set again below on NG, so a failed write
            // still counts as pending for the next OK or pattern switch.
            SetUpdateFlg(false);

            //「F010_HyojiretsuPattern.svc/WriteHyojiHenshuMstData」の「WriteHyojiHenshuMstData」は、表示編集ファイル情報を書き込む
            var response =
                await client
                    .SendRequestAsync(this, "F010_HyojiretsuPattern.svc/WriteHyojiHenshuMstData",
                        prm);

            var status = ServiceUtility.GetStatus(response);


            // Only STATUS_NG counts as failure. Any other parsed status leaves the NORMAL result
            // in place.
            if ((ServiceStatusConstant.F010_001_HyojiretsuPattern)Enum.Parse(typeof(ServiceStatusConstant.F010_001_HyojiretsuPattern), status)
                == ServiceStatusConstant.F010_001_HyojiretsuPattern.STATUS_NG)
            {
                Return = CommonConstant.RESULT.ERROR;
                SetUpdateFlg(true);
            }

            return Return;
        }

        #endregion

        #region プロパティが変更されたら更新フラグをTRUEにする

        /// <summary>
        /// プロパティが変更されたら更新フラグをTRUEにする
        /// </summary>
        /// <remarks>各リストに関わるプロパティ変更時に発火させる</remarks>
        private void propertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any property change on a loaded row, whatever its name, marks the data as needing a
            // write.
            setUpdateFlg();
        }
        #endregion
    }
}
