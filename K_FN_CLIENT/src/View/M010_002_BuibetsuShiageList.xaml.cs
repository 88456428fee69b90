/*
 * Shows a topmost window that lists the finishes for one part as a flat grid of place, finish and
 * spec rows. Execute reads a calculation option that sets the finish-code alignment, builds the
 * window with the caller's view model and close callback, and shows it. The Loaded handler then
 * fetches the list from the service and binds it, closing the window if the fetch fails.
 * dispListUpdateRequest reruns the same fetch for a window that is already open. Rows are kept in
 * one static list that every instance shares and that each fetch rebuilds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.ComponentModel;
using System.Threading.Tasks;
using IG_CLIENT_CUSTOM;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.ViewEnum;
using K_FN_CLIENT.Utility;
using PRINELIX.Utility;
using BRATEFEN.Utility;
using DataGrid = Infragistics.Windows.DataPresenter.XamDataGrid;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 物件別仕上げ一覧
    /// </summary>
    public partial class M010_002_BuibetsuShiageList : KXamRibbonWindow
    {
        /// <summary>
        /// Static, so every open instance of this window reads and rebuilds the same row list, and
        /// the grid is bound to this one object.
        /// </summary>
        private static IList<VmCodeNamePair<D010_MASTER_SHUBETSU, string>> data { get; set; }

        /// <summary>
        /// Numbered 1 to 3 in the same order as the row kinds added to the grid: BASHO, SHIAGE,
        /// KIKAKU.
        /// </summary>
        public enum DATA_TYPE
        {
            BASHO = 1,
            SHIAGE,
            KIKAKU
        }

        #region プロパティ
        private M010_002_BuibetsuShiageList buibetsushukei { get; set; }
        private VmBuibetsuShiageList buibetsushiagelist { get; set; }
        /// <summary>
        /// Option value read in Execute and passed to CalcOptionUtility to choose the horizontal
        /// alignment of the finish-code field.
        /// </summary>
        private int shiagecodenarabi { get; set; }

        /// <summary>
        /// Invoked from the Closing handler so the opener can react when this window goes away.
        /// </summary>
        private Action onCloseCallBack { get; set; }
        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public M010_002_BuibetsuShiageList()
        {
            InitializeComponent();
        }

        #endregion

        #region 各種オーバーライド

        /// <summary>
        /// 表示項目文言設定処理
        /// </summary>
        public override void setWindowText()
        {
            //タイトル
            Title = K_FN_CLIENT.Resource.Display.WIN_M010_002;
            //閉じる
            close.Content = K_FN_CLIENT.Resource.Display.BTN_CLOSE;

            //文言
            name.Label = K_FN_CLIENT.Resource.Display.TXT_SHIAGE_KIKAKU;

            //参照モード文言の設定
            SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }
        #endregion

        #region メソッド
        /// <summary>
        /// クエリ実行・画面表示処理
        /// </summary>
        public async static Task<M010_002_BuibetsuShiageList> Execute(M010_001_BuibetsuShukei m010, VmBuibetsuShiageList buibetsuShiageList, Action onCloseBuibetsuShiageList)
        {
            // A null result stops here, and Execute returns null without creating a window, so
            // callers must handle null.
            var data = await DataLoader.GetCalcOptionInf(null,
                         FnCommonConstant.CAL_OPTION_SHORI_KBN.PRINT_SETUBI_KIKI_SETTEI, 26, 4);

            if (data == null)
                return null;

            var buibetsushiagelist = new M010_002_BuibetsuShiageList()
            {
                buibetsushiagelist = buibetsuShiageList,
                shiagecodenarabi = int.Parse(data.First().OPT_VALUE_1),
                onCloseCallBack = onCloseBuibetsuShiageList
            };

            // The field points at the window itself, and Closing sets it back to null.
            buibetsushiagelist.buibetsushukei = buibetsushiagelist;
            buibetsushiagelist.Topmost = true;
            // Show returns before the list is loaded, because the data is fetched in the Loaded
            // handler.
            buibetsushiagelist.Show();

            return buibetsushiagelist;
        }

        /// <summary>
        /// 仕上げ一覧取得・表示リクエスト
        /// </summary>
        public async void dispListUpdateRequest(VmBuibetsuShiageList vmBuibetsuShiageList)
        {
            // On failure the window stays open with its previous bindings and only a warning is
            // shown, unlike the load path, which closes the window.
            if (await dispListGetRequest(vmBuibetsuShiageList))
                return;

            MessageBox.Show(K_FN_CLIENT.Resource.Message.EZ999_008,
                            Title, MessageBoxButton.OK, MessageBoxImage.Warning);
        }

        /// <summary>
        /// 仕上げ一覧取得リクエスト
        /// </summary>
        /// <returns></returns>
        private async Task<bool> dispListGetRequest(VmBuibetsuShiageList vmBuibetsuShiageList)
        {
            // 部位別仕上一覧 M010_BuibetsuShiageList.svc GetBuibetsuShiageList

            UdtShiageListInf shiageInf = null;
            // Emptied before the request, so the shared list is already cleared even when the
            // service call below fails.
            if (data == null)
                data = new List<VmCodeNamePair<D010_MASTER_SHUBETSU, string>>();
            else
                data.Clear();

            var postData = new WsQueryBuiShiageList()
            { 
                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,

                BUI_CD_KBN = vmBuibetsuShiageList.SaveShuShiageInf.BUI_CD_KBN,
                SHIAGE_CD = vmBuibetsuShiageList.SaveShuShiageInf.SHIAGE_CD,
            } as WsQueryBuiShiageList;

            var res = new WsBuiShiageListResult();
            var client = KHttpClient.Instance;
            var response = await client.SendAbsoluteRequestAsync("M010_BuibetsuShiageList.svc/GetBuibetsuShiageList", postData);
            var status = ServiceUtility.GetStatus(response);

            // Any status other than OK returns false before the grid or its bindings are touched.
            if (status.ToEnum<ServiceStatusConstant.M010_BUIBETSHU_SHIAGE_LIST>() == ServiceStatusConstant.M010_BUIBETSHU_SHIAGE_LIST.OK)
                res = ServiceUtility.GetResponseObject<WsBuiShiageListResult>(response);
            else
                return false;

            VmCodeNamePair<D010_MASTER_SHUBETSU, string> vmCodeNamePair = null;
            shiageInf = new UdtShiageListInf();
            // Flattens the result into rows. Each finish, in SHIAGE_LIST_NO order, gives an
            // optional place row, one finish row, then its spec rows in EDA_NO order. For example,
            // finish 1 with place "A" and specs 1 and 2, followed by finish 2 with an empty place
            // and no specs, yields BASHO, SHIAGE, KIKAKU, KIKAKU, SHIAGE.
            foreach (var shiageItem in res.ShiageListInf.OrderBy(a => a.SHIAGE_LIST_NO))
            {
                shiageInf = shiageItem;

                // A null or empty place name adds no place row.
                if (shiageInf.BASHO_NM != null && shiageInf.BASHO_NM != "")
                {
                    vmCodeNamePair = new VmCodeNamePair<D010_MASTER_SHUBETSU, string>();
                    vmCodeNamePair.Code = D010_MASTER_SHUBETSU.BASHO;
                    vmCodeNamePair.Name = shiageInf.BASHO_NM;
                    data.Add(vmCodeNamePair);
                }

                vmCodeNamePair = new VmCodeNamePair<D010_MASTER_SHUBETSU, string>();
                vmCodeNamePair.Code = D010_MASTER_SHUBETSU.SHIAGE;
                // The upper and lower name parts are joined with no separator into one cell.
                vmCodeNamePair.Name = shiageInf.SHIAGE_NM_JODAN + shiageInf.SHIAGE_NM_GEDAN;
                data.Add(vmCodeNamePair);

                var kikakuInf = new UdtShiageListKikakuInf();
                // Specs are matched to the current finish by SHIAGE_LIST_NO, so a finish with no
                // matching specs adds no spec rows.
                foreach (var kikakuItem in res.ShiageListKikakuInf.Where(b => shiageInf.SHIAGE_LIST_NO == b.SHIAGE_LIST_NO).OrderBy(b => b.EDA_NO))
                {
                    kikakuInf = kikakuItem;

                    vmCodeNamePair = new VmCodeNamePair<D010_MASTER_SHUBETSU, string>();
                    vmCodeNamePair.Code = D010_MASTER_SHUBETSU.KIKAKU;
                    vmCodeNamePair.Name = kikakuInf.KIKAKU_NM_JODAN + kikakuInf.KIKAKU_NM_GEDAN;
                    data.Add(vmCodeNamePair);
                }
            }

            bui.DataContext                = vmBuibetsuShiageList;
            shiagecode.DataContext         = vmBuibetsuShiageList;
            shiagecode.HorizontalAlignment = CalcOptionUtility.GetShiageCodeHorizontalAlignment(shiagecodenarabi);
            // Set to null first so the grid rebinds, even though the same list object is assigned
            // again on every fetch.
            shiagelist.DataSource          = null;
            shiagelist.DataSource          = data;

            return true;
        }

        #endregion

        #region イベント
        /// <summary>
        /// ボタン押下時の処理
        /// </summary>
        private void close_Click_1(object sender, RoutedEventArgs e)
        {
            Close();
        }

        #region ウィンドウイベント
        /// <summary>
        /// クローズ時のイベント
        /// </summary>
        private void KXamRibbonWindow_Closing(object sender, CancelEventArgs e)
        {
            // Runs the opener's callback on every close, whether it comes from the button or from
            // a failed load.
            onCloseCallBack();
            buibetsushukei = null;
        }

        /// <summary>
        /// 表示時の処理
        /// </summary>
        private async void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // 仕上げ一覧データ取得・表示用ロード処理
            if (await dispListGetRequest(buibetsushiagelist))
                return;

            // A failed load shows a warning and then closes the window, which in turn fires the
            // close callback.
            MessageBox.Show(K_FN_CLIENT.Resource.Message.EZ999_001,
                            Title, MessageBoxButton.OK, MessageBoxImage.Warning);
            Close();

        }
        #endregion
    }
    #endregion
}
