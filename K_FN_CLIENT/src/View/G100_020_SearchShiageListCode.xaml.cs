/*
 * Runs a modeless search dialog for finish codes, opened only through Execute, which stores the
 * parent list screen and two callbacks before showing it. On load it builds the search key and
 * request objects from the signed-in user's connection and selected property. It then fetches part
 * names, finish-category settings, inside/outside type categories, the type-flag list, revision
 * entries and exterior type entries, and puts each list into a combo with a blank first row. The
 * type-flag combo decides whether the secondary combo lists revision entries (1) or type entries
 * (2). Search copies the combo values into shiageListSearchInf, validates them, opens the result
 * window and hides this one unless there are no hits; when the result window closes, this one
 * reappears if the parent still holds its reference. Closing this window runs closeCallBack and
 * closes any open result window.
 */
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using PRINELIX.Utility;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using BRATEFEN.Utility;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using RALVELOR;
using SOLREMEX.Constant;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G100_020_SearchShiageListCode.xaml の相互作用ロジック
    /// </summary>
    public partial class G100_020_SearchShiageListCode : KXamRibbonWindow
    {
        /// <summary>
        /// クライアントユーザ情報
        /// </summary>
        private DObjClientUserInfo clientUserInfo { get; set; }

        /// <summary>
        /// 仕上表 一覧画面のインスタンス
        /// </summary>
        private G100_001_ShiageLandania shiageLandaniaInstance { get; set; }

        /// <summary>
        /// Passed unchanged to the result window's Execute in callSearchResult; this class never
        /// invokes it itself.
        /// </summary>
        private Func<UdtShiageHeyaInf, Task> selectCallBack;

        /// <summary>
        /// Called directly from KWindow_Closing each time this window closes, so Execute must be
        /// given a non-null action.
        /// </summary>
        private Action closeCallBack;

        /// <summary>
        /// 仕上記号一覧検索 ダイアログ画面のインスタンス
        /// </summary>
        public G100_021_ShiageListCodeSearchResult searchResult { get; set; }

        /// <summary>
        /// 物件情報
        /// </summary>
        private WsQueryBukenBase bukenBase { get; set; }

        /// <summary>
        /// 部位名称情報
        /// </summary>
        private IEnumerable<UdtMstBuiNmInf> buiMeishoInf { get; set; }

        /// <summary>
        /// 仕上区分設定情報
        /// </summary>
        private IEnumerable<UdtShiageKbnSeteiInf> shiageKbnSetteiInf { get; set; }

        /// <summary>
        /// 外装3種類情報
        /// </summary>
        private IEnumerable<UdtGaiyo3TypeInf> gaiyo3TypeInf { get; set; }

        /// <summary>
        /// 改情報
        /// </summary>
        private ObservableCollection<VmCodeNamePair<string, string>> brimenixInf { get; set; }

        /// <summary>
        /// 内外TYPE区分情報
        /// </summary>
        private IList<VmCodeNamePair<int?, string>> naigaiTypeKbnInf { get; set; }

        /// <summary>
        /// TYPE別情報
        /// </summary>
        private IList<VmCodeNamePair<int?, string>> typeFlagInf { get; set; }

        /// <summary>
        /// 改わりTYPEわり別選択用情報
        /// </summary>
        private ObservableCollection<VmCodeNamePair<string, string>> brimenixTypeKoumokuInf { get; set; }

        /// <summary>
        /// 検索キー情報
        /// </summary>
        private WsShiageListCodeSearchInf shiageListSearchInf { get; set; }

        /// <summary>
        /// 検索結果の数
        /// </summary>
        private int? resultNum { get; set; }

        /// <summary>
        /// 仕上記号一覧検索ダイアログ画面の実行
        /// </summary>
        /// <param name="shiageLandania">仕上表画面のインスタンス</param>
        /// <param name="selectCallBack">コードジャンプ対象の仕上詳細が選択された際のコールバックメソッド</param>
        /// <param name="closeCallBack">画面が閉じられた際のコールバックメソッド</param>
        public static G100_020_SearchShiageListCode Execute(G100_001_ShiageLandania shiageLandania, Func<UdtShiageHeyaInf, Task> selectCallBack, Action closeCallBack)
        {
            // The constructor is private, so this is the only way to create the window; Show opens
            // it modeless, so the caller keeps running and gets the instance back to hold.
            var window = new G100_020_SearchShiageListCode();
            window.shiageLandaniaInstance = shiageLandania;
            window.selectCallBack = selectCallBack;
            window.closeCallBack = closeCallBack;
            window.Show();
            return window;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private G100_020_SearchShiageListCode()
        {
            InitializeComponent();
            // Manual startup location is needed for the Left/Top values of 250 and 180 to take
            // effect; otherwise WPF would place the window itself.
            this.WindowStartupLocation = WindowStartupLocation.Manual;
            this.Left = 250;
            this.Top = 180;
        }

        /// <summary>
        /// 画面名称に表示文言のセット
        /// </summary>
        public override void setWindowText()
        {
            this.Title = Display.WIN_G100_020;
            this.buiLab.Content = Display.TXT_BUI;
            this.shiageCodeLab.Content = Display.TXT_SHIAGE_CODE;
            this.shiageKbnLab.Content = Display.TXT_SHIAGE_KUBUN;
            this.naigaiLab.Content = Display.TXT_NAIGAI;
            this.brimenixTypeLab.Content = Display.TXT_KAIBETSU_TYPEBETSU;
            this.searchBtn.Content = Display.BTN_SEARCH;
            this.closeBtn.Content = Display.BTN_CLOSE;
            SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }

        /// <summary>
        /// 画面の初期化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void KWindow_Loaded(object sender, RoutedEventArgs e)
        {
            //検索条件内容生成
            shiageListSearchInf = new WsShiageListCodeSearchInf
            {
                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
            };

            // Carries the same three values as the search key and is the request body for every
            // master-data fetch below.
            bukenBase = new WsQueryBukenBase
            {
                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM
            };

            //部位名称情報を取得
            buiMeishoInf = await DataLoader.GetBuiNmInf(bukenBase, FnCommonConstant.MASTER_KETSUGO_KBN.SHOW_HIDE);
            // Every fetch below follows this pattern: on failure it shows EZ999_008, closes the
            // window and returns, so the remaining fields stay unset and no combo is filled. The
            // Close also fires KWindow_Closing, so closeCallBack still runs.
            if (buiMeishoInf == null)
            {
                MessageBox.Show(Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                this.Close();
                return;
            }

            //仕上区分設定情報取得
            KHttpClient httpClient = KHttpClient.Instance;
            // The service path is relative to the client's configured address; the status is read
            // from the response and converted to a per-service enum before the body is used.
            HttpResponseMessage responseMessage = await httpClient
                .SendAbsoluteRequestAsync("G100_ShiageListCodeSearch.svc/GetShiageKbnSeteiInf", bukenBase);

            string status = ServiceUtility.GetStatus(responseMessage);
            if (status.ToEnum<ServiceStatusConstant.G100_GET_SHIAGE_KBN_SETEI_INF>() != ServiceStatusConstant.G100_GET_SHIAGE_KBN_SETEI_INF.SUCCESS)
            {
                MessageBox.Show(this, Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                this.Close();
                return;
            }

            // The body is deserialized only after the status has been checked as SUCCESS.
            shiageKbnSetteiInf = ServiceUtility.GetResponseObject<IEnumerable<UdtShiageKbnSeteiInf>>(responseMessage);

            IEnumerable<UdtMstHanyoNmInf> naigaiTypeKbnList = await HanyoMeishoUtility.Instance.GetNaigaiNGZ();
            if (naigaiTypeKbnList == null)
            {
                MessageBox.Show(this, Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                this.Close();
                return;
            }
            // Each general-name row becomes a code/name pair whose nullable int code comes from
            // HANYO_MEISHO_KBN; the value later read from naigaiComb is compared against these
            // codes, for example 3 in the search check.
            naigaiTypeKbnInf = naigaiTypeKbnList.Select(x => new VmCodeNamePair<int?, string>
            {
                Code = x.HANYO_MEISHO_KBN,
                Name = x.HANYO_NM
            }).ToList();

            IEnumerable<UdtMstHanyoNmInf> typeBetsuList = await HanyoMeishoUtility.Instance.GetBrimenixType();
            if (typeBetsuList == null)
            {
                MessageBox.Show(this, Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                this.Close();
                return;
            }
            typeFlagInf = typeBetsuList.Select(x => new VmCodeNamePair<int?, string>
            {
                Code = x.HANYO_MEISHO_KBN,
                Name = x.HANYO_NM
            }).ToList();

            // 改情報取得
            brimenixInf = await DataLoader.GetBrimenix(bukenBase);
            if (brimenixInf == null)
            {
                MessageBox.Show(this, Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                this.Close();
                return;
            }

            //外装3タイプ情報
            responseMessage = await httpClient
                .SendAbsoluteRequestAsync("G100_ShiageListCodeSearch.svc/GetGaiyo3TypeInf", bukenBase);

            status = ServiceUtility.GetStatus(responseMessage);
            if (status.ToEnum<ServiceStatusConstant.G100_GET_GAIYO_3TYPE_INF>() != ServiceStatusConstant.G100_GET_GAIYO_3TYPE_INF.SUCCESS)
            {
                MessageBox.Show(this, Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                this.Close();
                return;
            }

            gaiyo3TypeInf = ServiceUtility.GetResponseObject<IEnumerable<UdtGaiyo3TypeInf>>(responseMessage);

            //部位名称コンボのItemsSource設定
            buiMeishoInf = buiMeishoInf.InsertBlankAtTop();
            // Each combo gets a leading blank row from InsertBlankAtTop so the user can leave that
            // condition unselected.
            buiComb.ItemsSource = buiMeishoInf;

            //仕上区分コンボのItemsSource設定
            shiageKbnSetteiInf = shiageKbnSetteiInf.InsertBlankAtTop();
            shiageKbnComb.ItemsSource = shiageKbnSetteiInf;

            //内外TYPEンボのItemsSource設定
            naigaiTypeKbnInf = naigaiTypeKbnInf.InsertBlankAtTop();
            naigaiComb.ItemsSource = naigaiTypeKbnInf;

            //TYPE別区分コンボのItemsSource設定
            typeFlagInf = typeFlagInf.InsertBlankAtTop();
            // The blank row's code is forced to 0 because
            // brimenixBetsuTypeBetsuComb_SelectionChanged casts SelectedValue straight to int, and
            // 0 there means "neither revision nor type".
            typeFlagInf[0].Code = 0;
            typeFlagInf[0].Name = string.Empty;
            brimenixBetsuTypeBetsuComb.ItemsSource = typeFlagInf;

            // ここでTopmost設定
            this.Topmost = true;
        }

        /// <summary>
        /// 改、TYPE別のComboの操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void brimenixBetsuTypeBetsuComb_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            //改(1)、TYPE(2)を判定して、改・TYPEのどちらかのコンボに情報を掛ける
            shiageListSearchInf.TYPE_BETSU_FLG = (int)brimenixBetsuTypeBetsuComb.SelectedValue;
            // The flag is stored before branching, so brimenixTypeInfCombSettei reads the new
            // value. For example, choosing 2 stores TYPE_BETSU_FLG = 2 and fills the secondary
            // combo from gaiyo3TypeInf, while choosing the blank row (0) clears and disables it.
            if ((int)brimenixBetsuTypeBetsuComb.SelectedValue == 0)
            {
                shiageListSearchInf.TYPE_BETSU_FLG = 0;
                // Clearing the selection keeps a code picked under the previous flag from
                // remaining visible in the disabled combo.
                brimenixTypeInfComb.SelectedValue = null;
                brimenixTypeInfComb.IsEnabled = false;
            }
            else if ((int)brimenixBetsuTypeBetsuComb.SelectedValue != 0)
            {
                brimenixTypeInfCombSettei();
                brimenixTypeInfComb.IsEnabled = true;
            }
        }

        /// <summary>
        /// 検索キーのコレクション
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void searchBtn_Click(object sender, RoutedEventArgs e)
        {
            //部位名称
            shiageListSearchInf.BUI_CD_KBN = buiComb.SelectedValue as int?;
            // First throws when no part row matches the selected code. The empty catch then leaves
            // BUI_NM with whatever value the shared search object already held.
            try
            {
                shiageListSearchInf.BUI_NM = buiMeishoInf.First(x => x.BUI_CD_KBN == buiComb.SelectedValue as int?).BUI_NM;
            }
            catch (Exception)
            { }
            //仕上区分コード
            shiageListSearchInf.SHIAGE_KBN = shiageKbnComb.SelectedValue as int?;
            //内外TYPE区分名称
            shiageListSearchInf.NAIGAI_TYPE_KBN = naigaiComb.SelectedValue as int?;
            //改、TYPE
            if (shiageListSearchInf.TYPE_BETSU_FLG == 1)
            {
                // Flag 1 sends the secondary selection as a revision code and flag 2 as a type
                // code; with flag 0 neither field is written here.
                shiageListSearchInf.BRIMENIX_CD = brimenixTypeInfComb.SelectedValue as string;
            }
            else if (shiageListSearchInf.TYPE_BETSU_FLG == 2)
            {
                shiageListSearchInf.TYPE_CD = brimenixTypeInfComb.SelectedValue as string;
            }

            //部位名称もしくは内外TYPE区分名称が入力されているか
            if (shiageListSearchInf.BUI_CD_KBN == null &&
                shiageListSearchInf.NAIGAI_TYPE_KBN != 3)
            {
                MessageBox.Show(this, Message.EG100_041, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            //仕上記号が入力されているか
            if (String.IsNullOrEmpty(shiageCodeText.Text))
            {
                MessageBox.Show(this, Message.EG100_042, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            shiageListSearchInf.SHIAGE_CD = shiageCodeText.Text;

            // The same shiageListSearchInf instance is reused for every search and handed to the
            // result window, so values set on earlier clicks remain on it.
            bool result = await callSearchResult();
        }

        /// <summary>
        /// 検索結果のコレクション及び、結果画面のインスタンス化
        /// </summary>
        /// <returns>検索結果画面を表示した場合true</returns>
        private async Task<bool> callSearchResult()
        {
            //呼出し元データ
            searchResult = await G100_021_ShiageListCodeSearchResult.Execute(shiageListSearchInf, selectCallBack, shiageListCodeSearchResultClosed);

            //検索結果が0件か
            if (searchResult.resultNum == 0)
            {
                //検索結果が0件の場合、警告のメッセージボックス。
                MessageBox.Show(this, Message.EG100_043, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                // With zero hits this window stays visible for a new search, and searchResult
                // still refers to the instance returned by Execute.
                return false;
            }

            //検索画面は非表示とする
            this.Hide();
            // Hiding rather than closing keeps the combos and search key intact;
            // shiageListCodeSearchResultClosed shows the window again.
            return true;
        }

        /// <summary>
        /// 終了ボタンをクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void closeBtn_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 改TYPE別の用途情報を設定する
        /// </summary>
        private void brimenixTypeInfCombSettei()
        {
            // Flag 1 copies code and name from brimenixInf; flag 2 maps TYPE_CD to code and
            // HEYA_TYPE_NM to name from gaiyo3TypeInf. With any other flag, brimenixTypeKoumokuInf
            // keeps its earlier contents.
            ObservableCollection<VmCodeNamePair<string, string>> collection;

            // 改に対する用途を設定
            if (shiageListSearchInf.TYPE_BETSU_FLG == 1)
            {
                collection = new ObservableCollection<VmCodeNamePair<string, string>>(
                    brimenixInf.Select(x => { return new VmCodeNamePair<string, string> { Code = x.Code, Name = x.Name }; })
                );
                brimenixTypeKoumokuInf = collection;
            }
            if (shiageListSearchInf.TYPE_BETSU_FLG == 2)
            {
                collection = new ObservableCollection<VmCodeNamePair<string, string>>(
                    gaiyo3TypeInf.Select(x => { return new VmCodeNamePair<string, string> { Code = x.TYPE_CD, Name = x.HEYA_TYPE_NM }; })
                );
                brimenixTypeKoumokuInf = collection;
            }

            // ItemsSource is detached first and then bound to a fresh collection with a blank
            // first row, so the combo rebinds to the new list.
            brimenixTypeInfComb.ItemsSource = null;
            brimenixTypeKoumokuInf = new ObservableCollection<VmCodeNamePair<string, string>>(brimenixTypeKoumokuInf.InsertBlankAtTop());
            brimenixTypeInfComb.ItemsSource = brimenixTypeKoumokuInf;
        }

        /// <summary>
        /// 検索結果画面が閉じられたときの処理
        /// </summary>
        private void shiageListCodeSearchResultClosed()
        {
            // 検索結果画面のインスタンスをクリア
            searchResult = null;

            // The window is shown again only while the parent's shiageListCodeSearch property is
            // non-null.
            if (shiageLandaniaInstance.shiageListCodeSearch != null)
            {
                this.Show();
            }
        }

        private void KWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // closeCallBack runs first, then any result window still referenced is closed along
            // with this one.
            closeCallBack();
            if (searchResult != null)
                searchResult.Close();
        }
        //仕上記号TEXTのKeyDownEvent
        private void shiageCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Tab is let through so focus can still move out of the box.
            if (e.Key == Key.Tab)
            {
                return;
            }
            //入力に使用できる文字は['0'-'9','A',"Z']のみ
            if (e.Key < Key.D0 || Key.D9 < e.Key)
            {
                // A key passes only if it falls in D0–D9, A–Z or NumPad0–NumPad9. Any other key,
                // such as Space, Backspace, Delete or the arrow keys, is marked handled so the
                // TextBox ignores it.
                if (e.Key < Key.A || Key.Z < e.Key)
                {
                    if (e.Key < Key.NumPad0 || Key.NumPad9 < e.Key)
                    {
                        //以外は、入力を無効にする
                        e.Handled = true;
                    }
                }
            }
        }
    }
}
