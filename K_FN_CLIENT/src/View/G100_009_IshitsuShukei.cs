/*
 * Fetches the finishing summary for one room from a web service and shows it in a read-only grid
 * inside a modal window. Execute builds the window and awaits getShiageMeisaiInf. Only when that
 * returns true does it set the alignment value and owner, configure the grid and show the dialog;
 * on failure the window is never displayed. getShiageMeisaiInf fills the view model taken from the
 * DataContext in the constructor with the grid rows and two lookup lists. dataGridInitialize then
 * binds the grid to those rows, so the fetch must finish before it runs.
 */
namespace K_FN_CLIENT.View
{
    #region ネームスペース
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Media;

    using K_FN_CLIENT.Resource;
    using K_FN_CLIENT.Utility;
    using SOLREMEX.Constant;
    using SOLREMEX.DataObject.DObject;
    using SOLREMEX.DataObject.UserDataType;
    using SOLREMEX.DataObject.ViewModel;
    using SOLREMEX.DataObject.WebService;
    using SOLREMEX.ShiageUtility;
    using SOLREMEX.Utility;
    using PRINELIX.Utility;
    using BRATEFEN.Utility;
    using ZENRARIA.Utility;
    #endregion


    public partial class G100_009_IshitsuShukei : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        /// <summary>
        /// Viewmodel
        /// </summary>
        private VmIshitsuShukei vmIshitsu;

        /// <summary>
        /// 仕上データ並び
        /// </summary>
        private int shiageCodeNarabi
        {
            get;
            set;
        }

        /// <summary>
        /// 仕上げ部屋情報(型別単位)
        /// </summary>
        private ObservableCollection<VmShiageLandaniaInf> shiageMeisaiInf
        {
            get;
            set;
        }

        /// <summary>
        /// 部名リスト
        /// </summary>
        private ObservableCollection<UdtMstBuiNmInf> buiNmList { get; set; }

        /// <summary>
        /// The caller regains control at the first await, before any data has arrived. The dialog
        /// opens only after the fetch completes.
        /// </summary>
        public static async void Execute(System.Windows.Window owner, bool typeBetsuFlagArg, int shiageLandaniaHeyaNumArg, int shiageCodeNarabiArg)
        {
            G100_009_IshitsuShukei dWindow = new G100_009_IshitsuShukei();

            if (await dWindow.getShiageMeisaiInf(typeBetsuFlagArg, shiageLandaniaHeyaNumArg))
            {
                // Set before dataGridInitialize because that method reads it to choose the column
                // alignment.
                dWindow.shiageCodeNarabi = shiageCodeNarabiArg;
                dWindow.Owner = owner;

                dWindow.dataGridInitialize();
                dWindow.ShowDialog();
            }
        }

        /// <summary>
        /// データグリッド設定
        /// </summary>
        private void dataGridInitialize()
        {
            // The rows were filled by getShiageMeisaiInf, so this binding shows fetched data only
            // because Execute calls the fetch first.
            this.landaniaIchiran.DataSource = this.vmIshitsu.LandaniaMeisaiInf;

            // Only the value 1 right-aligns the shiage column; any other value, such as 0 or 2,
            // left-aligns it.
            if (this.shiageCodeNarabi == 1)
            {
                this.shiage.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Right;
            }
            else
            {
                this.shiage.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Left;
            }

            var defaultColor = K_FN_CLIENT.Properties.Settings.Default.SHIAGEHIROI_STANDARD_NON_ENTERABLE_CELL_COLOR;
            // The user setting is looked up by the property's name. When it yields null, the
            // standard colour from the line above is kept; otherwise the user's colour replaces
            // it.
            var userColor = ConfigUtility.SafeRead<System.Windows.Media.Color>(CommonUtility.GetPropertyName(() => K_FN_CLIENT.Properties.Settings.Default.SHIAGEHIROI_NON_ENTERABLE_CELL_COLOR));

            if (userColor != null)
            {
                defaultColor = (System.Windows.Media.Color)userColor;
            }

            // Stores the chosen colour as a brush under the window resource key backGroundColor.
            this.Resources["backGroundColor"] = new System.Windows.Media.SolidColorBrush(defaultColor);

            // The grid's default properties are applied only once. The specific settings after
            // this block are set every time and override those defaults.
            if (!this.landaniaIchiran.SettingCompleted)
            {
                this.landaniaIchiran.SettingDefaultProperties();
            }

            // The grid is view-only. One record can be selected at a time, while cells and fields
            // can be range-selected by dragging. Record selectors show each item's data index.
            this.landaniaIchiran.FieldSettings.AllowEdit = false;
            this.landaniaIchiran.FieldSettings.CellClickAction = Infragistics.Windows.DataPresenter.CellClickAction.SelectCell;
            this.landaniaIchiran.FieldLayoutSettings.SelectionTypeRecord = Infragistics.Windows.Controls.SelectionType.Single;
            this.landaniaIchiran.FieldLayoutSettings.SelectionTypeCell = Infragistics.Windows.Controls.SelectionType.ExtendedAutoDrag;
            this.landaniaIchiran.FieldLayoutSettings.SelectionTypeField = Infragistics.Windows.Controls.SelectionType.ExtendedAutoDrag;
            this.landaniaIchiran.FieldLayoutSettings.RecordSelectorNumberType = Infragistics.Windows.DataPresenter.RecordSelectorNumberType.DataItemIndex;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private G100_009_IshitsuShukei()
        {
            this.InitializeComponent();
            // The view model is read from the DataContext set up by InitializeComponent, so this
            // line must come after it.
            this.vmIshitsu = (VmIshitsuShukei)this.DataContext;
            this.WindowStartupLocation = WindowStartupLocation.CenterScreen;
        }

        /// <summary>
        /// テキスト設定処理
        /// </summary>
        public override void setWindowText()
        {
            this.Title = Display.WIN_G100_009;
            this.close.Content = Display.BTN_CLOSE;

            this.bui.Label = Display.TXT_BUI;
            this.shiage.Label = Display.TXT_SHIAGE;
            this.basho.Label = Display.TXT_BASHO;
            this.shiageMeishoUe.Label = Display.TXT_SHIAGE_MEISHO_UPPER;
            this.shiageMeishoShita.Label = Display.TXT_SHIAGE_MEISHO_LOWER;
            this.kikakuMeishoUe.Label = Display.TXT_KIKAKU_MEISHO_UPPER;
            this.kikakuMeishoShita.Label = Display.TXT_KIKAKU_MEISHO_LOWER;
            this.tani.Label = Display.TXT_TANI;
            this.kei.Label = Display.TXT_KEI;

            // Passes the client's reference-mode flag so the window text reflects that mode.
            this.SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }

        /// <summary>
        /// ウィンドウロードイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            
        }

        /// <summary>
        /// 閉じるボタンクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void close_Click(object sender, RoutedEventArgs e)
        {
            // Closing the window ends the ShowDialog call made in Execute.
            this.Close();
        }

        /// <summary>
        /// 仕上げ概要情報取得サービス
        /// </summary>
        /// <returns>取得処理成功（true）orエラー発生（false）</returns>
        private async Task<bool> getShiageMeisaiInf(bool typeBetsuFlagArg, int shiageLandaniaHeyaNumArg)
        {
            // The key list holds a single entry, so the request asks for one room only. The
            // type-specific flag and room number come straight from Execute's arguments.
            var shiageHeyaList = new List<UdtShiageHeyaKeyInf>
            {
               new UdtShiageHeyaKeyInf
               {
                    TYPE_BETSU_FLG = typeBetsuFlagArg,
                    SHIAGE_HEYA_NO = shiageLandaniaHeyaNumArg,
               }
            };

            var shiageSearchCondition = new WsQueryOneRoomSummaryInfo()
            {
                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
                RoomKey = shiageHeyaList,
            };

            var httpClient = KHttpClient.Instance;
            // The service path is sent as is, joined with the same user, connection and property
            // details as the other queries.
            var req = httpClient.SendAbsoluteRequestAsync("G100_IshitsuShukei.svc/GetShiageLandaniaData", shiageSearchCondition);

            var response = await req;
            var status = ServiceUtility.GetStatus(response);

            // Any status other than SUCCESS shows an error message and returns false. Execute then
            // never configures or shows the window.
            if (status.ToEnum<ServiceStatusConstant.G100_GET_ISHITSU_SHIAGE_DATA>() != ServiceStatusConstant.G100_GET_ISHITSU_SHIAGE_DATA.SUCCESS)
            {
                MessageBox.Show(this, Message.EG100_004, Display.WIN_G100_009, MessageBoxButton.OK, MessageBoxImage.Information);

                return false;
            }

            var responseObject = ServiceUtility.GetResponseObject<WsQueryOneRoomSummaryInfoResult>(response);

            this.vmIshitsu.LandaniaMeisaiInf = ShiageCommon.CreateShiageLandaniaMeisai(responseObject.LandaniaList, responseObject.ShiageList, responseObject.KikakuList, null, false);

            // Reuses the same search condition to load the name list for the common master
            // category.
            this.vmIshitsu.BuiNmList = await DataLoader.GetBuiNmInf(shiageSearchCondition, FnCommonConstant.MASTER_KETSUGO_KBN.COMMON);

            var queryBukenBaseInfo = new WsQueryBukenBase()
            {
                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM
            };

            // The unit list uses a separate query that carries only the connection, user and
            // property name, without the room key.
            this.vmIshitsu.TaniList = await DataLoader.GetTaniInf(queryBukenBaseInfo, false);

            // Returns true only after the grid rows and both lookup lists have been loaded.
            return true;
        }
    }
}
