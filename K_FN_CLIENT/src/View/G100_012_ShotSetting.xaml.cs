/*
 * Drives a ribbon window, opened from G100_001_ShiageLandania through the static Execute, that
 * shows a grid row per shot coordinate with a bui code, a shiage code and ten tategu kigo, plus
 * single bui/shiage pairs for Yuka, Habaki, Tenjo and Mawaribuchi. Execute stores the caller's
 * callbacks and data, then createScreenMeisai loads the bui list and fills both the editable
 * view-model values and matching taihi copies, and Loaded applies colours and column widths. The
 * newSet and each buttons run createInsertMeisai, which picks a SHOT_SET_SYUBETU from the
 * checkboxes and the taihi values, builds UdtShiageLandaniaInf rows and hands them to
 * meisaiInsert. The G100_013 and G100_016 child windows are kept in fields so that a second click
 * focuses the open one instead of opening another.
 */
using IG_CLIENT_CUSTOM;
using Infragistics.Windows.DataPresenter;
using K_FN_CLIENT;
using K_FN_CLIENT.Command;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.View;

using SOLRADOR;
using K_FN_CLIENT_USER;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using RALVELOR;
using ZENRARIA.Utility;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G100_012_ShotSetting.xaml の相互作用ロジック
    /// </summary>
    public partial class G100_012_ShotSetting : KXamRibbonWindow
    {
        /// <summary>
        /// Owner window set by Execute; createInsertMeisai also calls its GetNewShiageData to get
        /// the room totals and current meisai rows.
        /// </summary>
        private G100_001_ShiageLandania shiageLandania { get; set; }

        /// <summary>
        /// Called with the active grid row index each time the active record of tateguKigoIchiran
        /// changes.
        /// </summary>
        private Action<int> zuhenMoveAction { get; set; }

        /// <summary>
        /// Receives the chosen SHOT_SET_SYUBETU and the rows built by createInsertMeisai; it is not
        /// called for NOTHING or when a check or dialog stops the build.
        /// </summary>
        private Action<FnShiageLandaniaConstant.SHOT_SET_SYUBETU, List<UdtShiageLandaniaInf>> meisaiInsert { get; set; }

        /// <summary>
        /// Receives the shot and coordinate data from G100_013, after henchoChanging has copied the
        /// same values into this window's objects.
        /// </summary>
        private Action<UdtShotInf, List<UdtShotZahyoInf>> henchoChanged { get; set; }

        /// <summary>
        /// Told about G100_013 and G100_016 as each is opened, together with its
        /// SHOT_SCREEN_SYUBETU.
        /// </summary>
        private Action<FnShiageLandaniaConstant.SHOT_SCREEN_SYUBETU, Window> windowCreate { get; set; }

        /// <summary>
        /// Told when a child window closes and, from the Closing handler, when this window itself
        /// closes.
        /// </summary>
        private Action<FnShiageLandaniaConstant.SHOT_SCREEN_SYUBETU> windowClosed { get; set; }

        /// <summary>
        /// Selects the UdtMstShotBuiInf entry whose NAIGAI_KBN matches in createScreenMeisai, and
        /// is passed on to G100_014.
        /// </summary>
        private int naiGaiKbn { get; set; }

        /// <summary>
        /// A value of 1 right-aligns the shiage code cells in Loaded; any other value left-aligns
        /// them. It is also passed to G100_016.
        /// </summary>
        private int shiageCdNarabi { get; set; }

        /// <summary>
        /// Master rows read by createScreenMeisai; when this sequence is empty no grid rows and no
        /// default pairs are created.
        /// </summary>
        private IEnumerable<UdtMstShotBuiInf> shotBuiCdSetei { get; set; }

        /// <summary>
        /// 平米図面遅延読み込み付属明細情報
        /// </summary>
        private IEnumerable<VmShiageLandaniaInf> startLandaniaMeisaiInf { get; set; }

        /// <summary>
        /// ショット図面平米範囲情報
        /// </summary>
        private UdtShotInf shotMensekiSeteiInf { get; set; }

        /// <summary>
        /// 配置情報
        /// </summary>
        private IEnumerable<UdtShotZahyoInf> shotHenchoSeteiInf { get; set; }

        /// <summary>
        /// 図面平米範囲情報
        /// </summary>
        private UdtShotInf taihiShotMensekiSeteiInf { get; set; }

        /// <summary>
        /// 配置情報
        /// </summary>
        private IEnumerable<UdtShotZahyoInf> taihiShotHenchoSeteiInf { get; set; }

        /// <summary>
        /// 部位名称
        /// </summary>
        private ObservableCollection<UdtMstBuiNmInf> buiIchiran { get; set; }

        /// <summary>
        /// The five taihi pairs hold the Yuka, Habaki, Kabe, Tenjo and Mawaribuchi values found at
        /// load time. They are separate objects from the view-model pairs, so comfirmChanged can
        /// compare against them, init_Click can restore from them and the change branch can use
        /// them as the minus side.
        /// </summary>
        private UdtBuiShiage taihiBuiShiageYuka { get; set; }

        private UdtBuiShiage taihiBuiShiageHabaki { get; set; }

        private UdtBuiShiage taihiBuiShiageKabe { get; set; }

        private UdtBuiShiage taihiBuiShiageTenjo { get; set; }

        private UdtBuiShiage taihiBuiShiageMawaribuchi { get; set; }

        /// <summary>
        /// Grid rows as first built by createScreenMeisai, kept position for position with
        /// ShotTateguKigoList; the grid holds deep copies, so edits in the grid leave these rows as
        /// they were.
        /// </summary>
        private List<VmShotTateguKigoInf> taihiShotSeteiTateguKigoInf { get; set; }

        /// <summary>
        /// The Kabe pair is kept here rather than in the view model; createScreenMeisai copies it
        /// into BuiCodeKbn and ShiageCode of each new grid row.
        /// </summary>
        private UdtBuiShiage buiShiageKabe { get; set; }

        /// <summary>
        /// Non-null only while the G100_013 window is open; QuerySetting defers to that window
        /// while it is set, and henchoChangedWindowClosed clears it.
        /// </summary>
        private G100_013_ShotSideLengthChange shotHenchoSetei { get; set; }

        /// <summary>
        /// Non-null only while the G100_016 window is open; shiageListSanshoClosed clears it so the
        /// next reference click opens a new one.
        /// </summary>
        private G100_016_ShiageListSansho shiageListSansho { get; set; }

        /// <summary>
        /// The window's DataContext cast in the constructor; initialize and all handlers write
        /// through it, so it has to be set before initialize runs.
        /// </summary>
        private VmShotSetting vmShotSetting { get; set; }

        /// <summary>
        /// Always returns true, so the reset-width command is never disabled.
        /// </summary>
        private bool ResetGridFieldWidthCommand_CanExecute(object parameter)
        {
            return true;
        }

        private void ResetGridFieldWidthCommand_Execute(object parameter)
        {
            // Reads only the default width string, so the user's saved widths are replaced by the
            // defaults until the next close saves new ones.
            List<double> lengthCollection = PRINELIX.Utility.XmlSerializerUtility.StringToInstance<List<double>>(K_FN_CLIENT.Properties.Settings.Default.SHOT_SETTINGS_COLUMN_WIDTH_DEFAULT);
            fieldWidthSetting(lengthCollection);
        }

        /// <summary>
        /// ショット配置設定画面を実行
        /// </summary>
        public static async Task<G100_012_ShotSetting> Execute(G100_001_ShiageLandania shiageLandania, Action<int> shotMoveRow, Action<FnShiageLandaniaConstant.SHOT_SET_SYUBETU, List<UdtShiageLandaniaInf>> shotShiageDataExtradition,
             Action<UdtShotInf, List<UdtShotZahyoInf>> changeShotSideLength, Action<FnShiageLandaniaConstant.SHOT_SCREEN_SYUBETU, Window> shotSetteingChildScreenStartUp, Action<FnShiageLandaniaConstant.SHOT_SCREEN_SYUBETU> closeCallBack
            , int naiGaiKbn, int shiageCdSotr, IEnumerable<UdtMstShotBuiInf> shotBuiCdSetei, IEnumerable<VmShiageLandaniaInf> startShiageLandaniaMeisaiInf, UdtShotInf WKUdtShotInf, IEnumerable<UdtShotZahyoInf> WKUdtShotZahyoInf, UdtShotInf saveUdtShotInf, IEnumerable<UdtShotZahyoInf> saveUdtShotZahyoInf)
        {
            // The constructor is private, so Execute is the only way to create this window; by the
            // time the assignments below run, initialize has already reset every field.
            var screen = new G100_012_ShotSetting();
            screen.shiageLandania = shiageLandania;
            screen.zuhenMoveAction = shotMoveRow;
            screen.meisaiInsert = shotShiageDataExtradition;
            screen.henchoChanged = changeShotSideLength;
            screen.windowCreate = shotSetteingChildScreenStartUp;
            screen.windowClosed = closeCallBack;
            screen.naiGaiKbn = naiGaiKbn;
            screen.shiageCdNarabi = shiageCdSotr;
            screen.shotBuiCdSetei = shotBuiCdSetei;
            screen.startLandaniaMeisaiInf = startShiageLandaniaMeisaiInf;
            screen.shotMensekiSeteiInf = WKUdtShotInf;
            screen.shotHenchoSeteiInf = WKUdtShotZahyoInf;
            screen.taihiShotMensekiSeteiInf = saveUdtShotInf;
            screen.taihiShotHenchoSeteiInf = saveUdtShotZahyoInf;

            //格納領域
            screen.vmShotSetting.ShotSettingInfMenseki = WKUdtShotInf;

            // The grid is filled before Show so the window appears with its rows; the view model's
            // ShotSettingInfMenseki is the same WKUdtShotInf object, so henchoChanging writes
            // straight into the caller's object.
            await screen.createScreenMeisai();
            screen.Owner = shiageLandania;
            screen.Show();
            // The shown window is returned so the caller can later ask it for its values through
            // QuerySetting.
            return screen;
        }

        #region 初期化
        /// <summary>
        /// 変数初期化
        /// </summary>
        private void initialize()
        {
            // Called only from the constructor, before Execute assigns the real values, so every
            // field starts from null, zero or a fresh empty object.
            shiageLandania = null;
            zuhenMoveAction = null;
            meisaiInsert = null;
            henchoChanged = null;
            windowCreate = null;
            windowClosed = null;
            naiGaiKbn = 0;
            shiageCdNarabi = 0;
            shotBuiCdSetei = null;
            startLandaniaMeisaiInf = null;
            shotMensekiSeteiInf = null;
            shotHenchoSeteiInf = null;
            taihiShotMensekiSeteiInf = null;
            taihiShotHenchoSeteiInf = null;
            vmShotSetting.BuiList = null;

            shotHenchoSetei = null;
            shiageListSansho = null;

            // Fresh empty pairs let createScreenMeisai write into their properties without null
            // checks, and keep comfirmChanged from seeing a difference when neither side was
            // filled.
            taihiBuiShiageYuka = new UdtBuiShiage();
            taihiBuiShiageHabaki = new UdtBuiShiage();
            taihiBuiShiageKabe = new UdtBuiShiage();
            taihiBuiShiageTenjo = new UdtBuiShiage();
            taihiBuiShiageMawaribuchi = new UdtBuiShiage();

            // Starts empty; createScreenMeisai adds one row here for each coordinate it loads.
            taihiShotSeteiTateguKigoInf = new List<VmShotTateguKigoInf>();

            vmShotSetting.YukaBuiShiage = new UdtBuiShiage();
            vmShotSetting.HabakiBuiShiage = new UdtBuiShiage();
            buiShiageKabe = new UdtBuiShiage();
            vmShotSetting.TenjoBuiShiage = new UdtBuiShiage();
            vmShotSetting.MawaribuchiBuiShiage = new UdtBuiShiage();

            vmShotSetting.ShotTateguKigoList = null;

            shotHenchoSetei = null;
            shiageListSansho = null;
            // A new empty collection replaces the null set above, so createScreenMeisai and
            // init_Click can Add to it directly.
            vmShotSetting.ShotTateguKigoList = new ObservableCollection<VmShotTateguKigoInf>();
            // Binds the reset-width menu command to the handlers above.
            vmShotSetting.ResetGridFieldWidthCommand = new RelayCommand { CanExecuteHandler = ResetGridFieldWidthCommand_CanExecute, ExecuteHandler = ResetGridFieldWidthCommand_Execute };
        }
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private G100_012_ShotSetting()
        {
            this.InitializeComponent();
            // The XAML must supply a VmShotSetting as DataContext; initialize on the next line
            // dereferences it.
            vmShotSetting = (VmShotSetting)this.DataContext;
            initialize();
        }

        #region テキスト設定機能
        /// <summary>
        /// ウィンドウテキストの設定処理
        /// </summary>
        public override void setWindowText()
        {
            //表示テキストを設定
            this.Title = Resource.Display.WIN_G100_012;

            // The m-prefixed and x-prefixed menu items receive the same header texts.
            mEdit.Header = Resource.Display.MENU_HENSHU_E;
            mCopy.Header = Resource.Display.MENU_COPY_C;
            mPaste.Header = Resource.Display.MENU_PASTE_V;
            mClear.Header = Resource.Display.MENU_CLEAR_K;
            mResetWidth.Header = Resource.Display.MENU_STANDARD_WIDTH_U;
            xCopy.Header = Resource.Display.MENU_COPY_C;
            xPaste.Header = Resource.Display.MENU_PASTE_V;
            xClear.Header = Resource.Display.MENU_CLEAR_K;
            xResetWidth.Header = Resource.Display.MENU_STANDARD_WIDTH_U;

            cancel.Content = Resource.Display.BTN_CANCEL;
            change.Content = Resource.Display.BTN_HENKO_HENCHO;

            areaLabel.Content = Resource.Display.TXT_MENSEKI;
            areaTani.Content = Resource.Display.TXT_SQUARE_METER;
            circumferenceLabel.Content = Resource.Display.TXT_SHUCHO;
            circumferenceTani.Content = Resource.Display.TXT_METER;

            bui1Label.Content = Resource.Display.TXT_BUI_CODE;
            shiage1Label.Content = Resource.Display.TXT_SHIAGE_CODE;
            floor.Content = Resource.Display.TXT_YUKA;
            tenjou.Content = Resource.Display.TXT_TENJO;

            bui2Label.Content = Resource.Display.TXT_BUI_CODE;
            shiage2Label.Content = Resource.Display.TXT_SHIAGE_CODE;
            habakiLabel.Content = Resource.Display.TXT_HABAKI;
            mawaribuchiLabel.Content = Resource.Display.TXT_MAWARIBUCHI;

            reference.Content = Resource.Display.BTN_SANSHO_SHIAGELIST;
            bCopy.Content = Resource.Display.BTN_COPY_JA;
            init.Content = Resource.Display.BTN_CLEAR_SETEICHI;

            kigo.Label = Resource.Display.TXT_KIGO;
            bui.Label = Resource.Display.TXT_BUI;
            shiageCd.Label = Resource.Display.TXT_SHIAGE_CODE;
            henNagasa.Label = Resource.Display.TXT_HEN_NAGASA_M;
            // The number is appended to the label text by string concatenation, giving the label
            // followed by 1, then 2 and so on up to 10.
            tateguKigo1.Label = Resource.Display.TXT_TATEGU_KIGO + 1;
            tateguKigo2.Label = Resource.Display.TXT_TATEGU_KIGO + 2;
            tateguKigo3.Label = Resource.Display.TXT_TATEGU_KIGO + 3;
            tateguKigo4.Label = Resource.Display.TXT_TATEGU_KIGO + 4;
            tateguKigo5.Label = Resource.Display.TXT_TATEGU_KIGO + 5;
            tateguKigo6.Label = Resource.Display.TXT_TATEGU_KIGO + 6;
            tateguKigo7.Label = Resource.Display.TXT_TATEGU_KIGO + 7;
            tateguKigo8.Label = Resource.Display.TXT_TATEGU_KIGO + 8;
            tateguKigo9.Label = Resource.Display.TXT_TATEGU_KIGO + 9;
            tateguKigo10.Label = Resource.Display.TXT_TATEGU_KIGO + 10;

            useShiageList.Content = Resource.Display.TXT_USE_SHAGELIST;
            newSet.Content = Resource.Display.BTN_SET_NEW_IKATSU;
            isTenjou_Habaki.Content = Resource.Display.TXT_TENJO_HABAKI;
            isTenjou.Content = Resource.Display.TXT_TENJO_H;
            zougenNumeric.Content = Resource.Display.TXT_SET_ZOGEN_SHIKI_NUMERIC;
            zougenSign.Content = Resource.Display.TXT_SET_ZOGEN_SHIKI_KIGO;
            each.Content = Resource.Display.BTN_SET_KOBETSU;

            SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }
        #endregion

        /// <summary>
        /// loaded処理
        /// </summary>
        private void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            #region shotSotiCd
            // Only the value 1 right-aligns; 0 from initialize or any other number takes the
            // left-aligned branch.
            if (shiageCdNarabi == 1)
            {
                yukaShiageCd.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Right;
                habakiShiageCd.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Right;
                tenjoShiageCd.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Right;
                mawaribuchiShiageCd.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Right;
                shiageCd.HorizontalContentAlignment = HorizontalAlignment.Right;
            }
            else
            {
                yukaShiageCd.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Left;
                habakiShiageCd.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Left;
                tenjoShiageCd.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Left;
                mawaribuchiShiageCd.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Left;
                shiageCd.HorizontalContentAlignment = HorizontalAlignment.Left;
            }
            #endregion

            #region 部位単位設定
            // Each of the three colours starts from its default setting and is replaced only when
            // ConfigUtility.SafeRead returns a value for the matching user setting.
            var shiageLandaniaCellColorBuiTaniShukei = Properties.Settings.Default.SHIAGEHIROI_CELLCOLOR_BUI_TANI_SHUKEI_DEFAULT;
            // The name of the user setting, not its value, is what SafeRead is given, so renaming
            // that property changes what is read.
            var color = ZENRARIA.Utility.CommonUtility.GetPropertyName(() => Properties.Settings.Default.SHIAGEHIROI_CELLCOLOR_BUI_TANI_SHUKEI);
            var customColor1 = K_FN_CLIENT.Utility.ConfigUtility.SafeRead<System.Windows.Media.Color>(color);
            if (customColor1 != null)
            {
                shiageLandaniaCellColorBuiTaniShukei = customColor1.Value;
            }

            // Stored in the window's Resources under a fixed key, so anything in the window that
            // looks that key up receives this brush.
            this.Resources["BuiCellColor"] = new System.Windows.Media.SolidColorBrush(shiageLandaniaCellColorBuiTaniShukei);

            // 非入力可グレー
            var shiageLandaniaNonEnterableCellColor = Properties.Settings.Default.SHIAGEHIROI_STANDARD_NON_ENTERABLE_CELL_COLOR;
            var customColor2 = K_FN_CLIENT.Utility.ConfigUtility.SafeRead<System.Windows.Media.Color>(ZENRARIA.Utility.CommonUtility.GetPropertyName(() => Properties.Settings.Default.SHIAGEHIROI_NON_ENTERABLE_CELL_COLOR));
            if (customColor2 != null)
            {
                shiageLandaniaNonEnterableCellColor = customColor2.Value;
            }
            this.Resources["NonEnterableColor"] = new System.Windows.Media.SolidColorBrush(shiageLandaniaNonEnterableCellColor);

            // 入力可黄色
            var shiageLandaniaEnterableCellColor = Properties.Settings.Default.SHIAGEHIROI_CELLCOLOR_EDITABLE_DEFAULT;
            var customColor3 = K_FN_CLIENT.Utility.ConfigUtility.SafeRead<System.Windows.Media.Color>(ZENRARIA.Utility.CommonUtility.GetPropertyName(() => Properties.Settings.Default.SHIAGEHIROI_CELLCOLOR_EDITABLE));
            if (customColor3 != null)
            {
                shiageLandaniaEnterableCellColor = customColor3.Value;
            }
            this.Resources["EnterableColor"] = new System.Windows.Media.SolidColorBrush(shiageLandaniaEnterableCellColor);
            #endregion

            // gridSetting runs first so the default grid properties are in place before the field
            // widths are set on the first field layout.
            gridSetting();
            setFieldWidths();

            // BeginInvoke queues the command behind the work already waiting on the dispatcher, so
            // it runs after Loaded returns rather than inside it.
            Dispatcher.BeginInvoke(new Action(() =>
            {
                tateguKigoIchiran.ExecuteCommand(Infragistics.Windows.DataPresenter.DataPresenterCommands.CellFirstDisplayed);
            }), null);
        }

        private void gridSetting()
        {
            // SettingDefaultProperties runs only once per grid, guarded by SettingCompleted; the
            // lines below then override parts of those defaults each time.
            if (!tateguKigoIchiran.SettingCompleted)
            {
                tateguKigoIchiran.SettingDefaultProperties();
            }

            tateguKigoIchiran.CellClickEditable = true;
            // Cells and records allow extended selection, whole fields cannot be selected, and a
            // click enters edit mode where the cell allows it.
            tateguKigoIchiran.FieldLayoutSettings.SelectionTypeCell = Infragistics.Windows.Controls.SelectionType.Extended;
            tateguKigoIchiran.FieldLayoutSettings.SelectionTypeRecord = Infragistics.Windows.Controls.SelectionType.Extended;
            tateguKigoIchiran.FieldLayoutSettings.SelectionTypeField = Infragistics.Windows.Controls.SelectionType.None;
            tateguKigoIchiran.FieldSettings.CellClickAction = Infragistics.Windows.DataPresenter.CellClickAction.EnterEditModeIfAllowed;

            // Enables all clipboard operations; the ClipboardPasting and ClipboardOperationError
            // handlers below adjust how paste behaves.
            tateguKigoIchiran.FieldLayoutSettings.AllowClipboardOperations = Infragistics.Windows.DataPresenter.AllowClipboardOperations.All;
        }

        private void setFieldWidths()
        {
            // The default widths are parsed first as a fallback and are replaced only when the
            // saved width string, written by the Closing handler, is not blank.
            List<double> lengthCollection = PRINELIX.Utility.XmlSerializerUtility.StringToInstance<List<double>>(K_FN_CLIENT.Properties.Settings.Default.SHOT_SETTINGS_COLUMN_WIDTH_DEFAULT);
            string columnWidth = K_FN_CLIENT.Properties.Settings.Default.SHOT_SETTINGS_COLUMN_WIDTH;
            if (!string.IsNullOrWhiteSpace(columnWidth))
            {
                lengthCollection = PRINELIX.Utility.XmlSerializerUtility.StringToInstance<List<double>>(K_FN_CLIENT.Properties.Settings.Default.SHOT_SETTINGS_COLUMN_WIDTH);
            }
            fieldWidthSetting(lengthCollection);
        }

        /// <summary>
        /// Width i goes to field i of the first field layout, so the list must not hold more
        /// entries than that layout has fields; with fewer entries the remaining fields keep their
        /// widths.
        /// </summary>
        private void fieldWidthSetting(List<double> lengthCollection)
        {
            IList<FieldLength> fieldLength = new List<FieldLength>();
            double width;
            foreach (var value in lengthCollection)
            {
                width = (double)value;
                // Each number is taken as a pixel width, so a saved 80 gives a column 80 pixels
                // wide.
                fieldLength.Add(new Infragistics.Windows.DataPresenter.FieldLength(width, Infragistics.Windows.DataPresenter.FieldLengthUnitType.Pixel));
            }

            foreach (var value1 in fieldLength.Select((width, index) => new { width, index }))
            {
                tateguKigoIchiran.FieldLayouts[0].Fields[value1.index].Width = null;
                tateguKigoIchiran.FieldLayouts[0].Fields[value1.index].Width = (value1.width);
            }
        }

        /// <summary>
        /// Close＿Event処理
        /// </summary>
        private void KXamRibbonWindow_Closing(object sender, CancelEventArgs e)
        {
            // Open child windows are reported and closed first, then the window's own closing is
            // reported; this runs for Cancel, for the close after KOBETSU_DOULUI and for any other
            // close.
            if (shotHenchoSetei != null)
            {
                windowClosed(FnShiageLandaniaConstant.SHOT_SCREEN_SYUBETU.DOUYOU_SETTEICHOU_GAMEN);
                shotHenchoSetei.Owner = null;
                shotHenchoSetei.Close();
                shotHenchoSetei = null;
            }
            if (shiageListSansho != null)
            {
                windowClosed(FnShiageLandaniaConstant.SHOT_SCREEN_SYUBETU.SHIAGELISTSHOW_GAMEN);
                shiageListSansho.Owner = null;
                shiageListSansho.Close();
                shiageListSansho = null;
            }
            // Reported on each close of this window, whether or not a child window was open.
            windowClosed(FnShiageLandaniaConstant.SHOT_SCREEN_SYUBETU.SHOT_SETGAMEN);


            // Collects the resolved width of each field in field order, the same order
            // fieldWidthSetting applies them, so the next open restores the layout.
            IList<double> lengthCollection = new List<double>();
            foreach (var value in tateguKigoIchiran.FieldLayouts[0].Fields.Select((width, index) => new { width, index }))
            {
                lengthCollection.Add(value.width.CellWidthResolved);
            }

            K_FN_CLIENT.Properties.Settings.Default.SHOT_SETTINGS_COLUMN_WIDTH = PRINELIX.Utility.XmlSerializerUtility.InstanceToString(lengthCollection.ToList());
            // Save persists the new width string in the user settings so it survives a restart.
            K_FN_CLIENT.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// ショット配置設定画面クエリ
        /// </summary>
        public bool QuerySetting(ref UdtShotInf shotInf, ref IEnumerable<UdtShotZahyoInf> zahyoInf)
        {
            // While G100_013 is open its answer is returned unchanged, including its bool result.
            if (shotHenchoSetei != null)
            {
                return shotHenchoSetei.QuerySetting(ref shotInf, ref zahyoInf);
            }

            // Without G100_013 open, the current shot object and the grid rows' coordinates are
            // returned and the result is always true.
            shotInf = vmShotSetting.ShotSettingInfMenseki;
            // Select is lazy, so the caller sees the coordinates of whatever rows the list holds
            // at the time it enumerates.
            zahyoInf = vmShotSetting.ShotTateguKigoList.Select(x => x.ShotCoordinates);
            return true;
        }

        /// <summary>
        /// キャンセルボタン　Click処理
        /// </summary>
        private void cancel_Click(object sender, RoutedEventArgs e)
        {
            // Closing runs the KXamRibbonWindow_Closing handler, which also closes any open child
            // window.
            this.Close();
        }

        /// <summary>
        /// 変更ボタン　Click処理
        /// </summary>
        private void change_Click(object sender, RoutedEventArgs e)
        {
            // Only one G100_013 window is kept; a second click brings the open one to the front
            // instead of opening another.
            if (shotHenchoSetei != null)
            {
                shotHenchoSetei.Focus();
                return;
            }

            // G100_013 gets henchoChanging to push its edits back, henchoChangedWindowClosed to
            // report its closing, and both the current values and the taihi values.
            shotHenchoSetei = G100_013_ShotSideLengthChange.Execute(this, henchoChanging, henchoChangedWindowClosed
                                                , vmShotSetting.ShotSettingInfMenseki, vmShotSetting.ShotTateguKigoList.Select(x => x.ShotCoordinates)
                                                , taihiShotMensekiSeteiInf, taihiShotHenchoSeteiInf);
            windowCreate(FnShiageLandaniaConstant.SHOT_SCREEN_SYUBETU.DOUYOU_SETTEICHOU_GAMEN, shotHenchoSetei);
        }

        /// <summary>
        /// Copies the values field by field into the existing objects instead of replacing them, so
        /// the grid rows' ShotCoordinates and the caller's objects keep their references and see
        /// the new values.
        /// </summary>
        private void henchoChanging(UdtShotInf shotSeteiMensekiInf, List<UdtShotZahyoInf> shotHenchoSeteiInf)
        {
            vmShotSetting.ShotSettingInfMenseki.HENKO_FLG = shotSeteiMensekiInf.HENKO_FLG;
            vmShotSetting.ShotSettingInfMenseki.KARI_SHOT_NO = shotSeteiMensekiInf.KARI_SHOT_NO;
            vmShotSetting.ShotSettingInfMenseki.MENSEKI = shotSeteiMensekiInf.MENSEKI;
            vmShotSetting.ShotSettingInfMenseki.MOJI_SIZE = shotSeteiMensekiInf.MOJI_SIZE;
            vmShotSetting.ShotSettingInfMenseki.SHOT_NO = shotSeteiMensekiInf.SHOT_NO;
            vmShotSetting.ShotSettingInfMenseki.SHUCHO = shotSeteiMensekiInf.SHUCHO;
            vmShotSetting.ShotSettingInfMenseki.UPDATE_CD = shotSeteiMensekiInf.UPDATE_CD;

            // Rows are matched by position, so shotHenchoSeteiInf must hold at least as many
            // entries as ShotTateguKigoList; with four grid rows, entries 0 to 3 are read.
            int index = 0;
            foreach (var item in vmShotSetting.ShotTateguKigoList)
            {
                item.ShotCoordinates.CENTER_X_ZAHYO = shotHenchoSeteiInf[index].CENTER_X_ZAHYO;
                item.ShotCoordinates.CENTER_Y_ZAHYO = shotHenchoSeteiInf[index].CENTER_Y_ZAHYO;
                item.ShotCoordinates.EDA_NO = shotHenchoSeteiInf[index].EDA_NO;
                item.ShotCoordinates.ENKO_FLG = shotHenchoSeteiInf[index].ENKO_FLG;
                item.ShotCoordinates.HANKEI = shotHenchoSeteiInf[index].HANKEI;
                item.ShotCoordinates.HEN_NAGASA = shotHenchoSeteiInf[index].HEN_NAGASA;
                item.ShotCoordinates.HENKO_FLG = shotHenchoSeteiInf[index].HENKO_FLG;
                item.ShotCoordinates.KARI_SHOT_NO = shotHenchoSeteiInf[index].KARI_SHOT_NO;
                item.ShotCoordinates.SHIKAKU = shotHenchoSeteiInf[index].SHIKAKU;
                item.ShotCoordinates.SHITEN_X_ZAHYO = shotHenchoSeteiInf[index].SHITEN_X_ZAHYO;
                item.ShotCoordinates.SHITEN_Y_ZAHYO = shotHenchoSeteiInf[index].SHITEN_Y_ZAHYO;
                item.ShotCoordinates.SHOT_HEN_KIGO = shotHenchoSeteiInf[index].SHOT_HEN_KIGO;
                item.ShotCoordinates.SHOT_NO = shotHenchoSeteiInf[index].SHOT_NO;
                item.ShotCoordinates.SHUKAKU = shotHenchoSeteiInf[index].SHUKAKU;
                item.ShotCoordinates.SHUTEN_X_ZAHYO = shotHenchoSeteiInf[index].SHUTEN_X_ZAHYO;
                item.ShotCoordinates.SHUTEN_Y_ZAHYO = shotHenchoSeteiInf[index].SHUTEN_Y_ZAHYO;
                item.ShotCoordinates.UPDATE_CD = shotHenchoSeteiInf[index].UPDATE_CD;
                index++;
            }

            taihiShotMensekiSeteiInf.HENKO_FLG = shotSeteiMensekiInf.HENKO_FLG;
            taihiShotMensekiSeteiInf.KARI_SHOT_NO = shotMensekiSeteiInf.KARI_SHOT_NO;
            taihiShotMensekiSeteiInf.MENSEKI = shotMensekiSeteiInf.MENSEKI;
            taihiShotMensekiSeteiInf.MOJI_SIZE = shotMensekiSeteiInf.MOJI_SIZE;
            taihiShotMensekiSeteiInf.SHOT_NO = shotMensekiSeteiInf.SHOT_NO;
            taihiShotMensekiSeteiInf.SHUCHO = shotMensekiSeteiInf.SHUCHO;
            taihiShotMensekiSeteiInf.UPDATE_CD = shotMensekiSeteiInf.UPDATE_CD;

            // The taihi coordinates are updated by position from the same list, so
            // taihiShotHenchoSeteiInf must not hold more entries than shotHenchoSeteiInf.
            index = 0;
            foreach (var item in taihiShotHenchoSeteiInf)
            {
                item.CENTER_X_ZAHYO = shotHenchoSeteiInf[index].CENTER_X_ZAHYO;
                item.CENTER_Y_ZAHYO = shotHenchoSeteiInf[index].CENTER_Y_ZAHYO;
                item.EDA_NO = shotHenchoSeteiInf[index].EDA_NO;
                item.ENKO_FLG = shotHenchoSeteiInf[index].ENKO_FLG;
                item.HANKEI = shotHenchoSeteiInf[index].HANKEI;
                item.HEN_NAGASA = shotHenchoSeteiInf[index].HEN_NAGASA;
                item.HENKO_FLG = shotHenchoSeteiInf[index].HENKO_FLG;
                item.KARI_SHOT_NO = shotHenchoSeteiInf[index].KARI_SHOT_NO;
                item.SHIKAKU = shotHenchoSeteiInf[index].SHIKAKU;
                item.SHITEN_X_ZAHYO = shotHenchoSeteiInf[index].SHITEN_X_ZAHYO;
                item.SHITEN_Y_ZAHYO = shotHenchoSeteiInf[index].SHITEN_Y_ZAHYO;
                item.SHOT_HEN_KIGO = shotHenchoSeteiInf[index].SHOT_HEN_KIGO;
                item.SHOT_NO = shotHenchoSeteiInf[index].SHOT_NO;
                item.SHUKAKU = shotHenchoSeteiInf[index].SHUKAKU;
                item.SHUTEN_X_ZAHYO = shotHenchoSeteiInf[index].SHUTEN_X_ZAHYO;
                item.SHUTEN_Y_ZAHYO = shotHenchoSeteiInf[index].SHUTEN_Y_ZAHYO;
                item.UPDATE_CD = shotHenchoSeteiInf[index].UPDATE_CD;
                index++;
            }

            // The caller is told only after both the view-model and taihi copies have been
            // updated, and it gets the same objects this method received.
            henchoChanged(shotSeteiMensekiInf, shotHenchoSeteiInf);
        }

        /// <summary>
        /// Called by G100_013 when it closes; the field is cleared without calling Close, so
        /// change_Click opens a new window next time.
        /// </summary>
        private void henchoChangedWindowClosed()
        {
            windowClosed(FnShiageLandaniaConstant.SHOT_SCREEN_SYUBETU.DOUYOU_SETTEICHOU_GAMEN);
            shotHenchoSetei.Owner = null;
            shotHenchoSetei = null;
        }

        private async void reference_Click(object sender, RoutedEventArgs e)
        {
            // Only one G100_016 window is kept; a second click focuses the open one.
            if (shiageListSansho != null)
            {
                shiageListSansho.Focus();
                return;
            }

            // The window is awaited before windowCreate is told, so the callback receives the
            // finished window.
            shiageListSansho = await G100_016_ShiageListSansho.Execute(this, shiageListSanshoBuiSelected, shiageListSanshoClosed, shiageCdNarabi);
            windowCreate(FnShiageLandaniaConstant.SHOT_SCREEN_SYUBETU.SHIAGELISTSHOW_GAMEN, shiageListSansho);
        }

        /// <summary>
        /// transfer picks the target: 1 Yuka, 2 Habaki, 3 the active grid row, 4 Tenjo, 5
        /// Mawaribuchi; any other value changes nothing.
        /// </summary>
        private void shiageListSanshoBuiSelected(int transfer, string buiCd, string shiageCd)
        {
            int? tmpBuiCd = null;
            // A blank or null buiCd gives a null code; otherwise int.Parse is used, so "12" gives
            // 12 and non-numeric text throws FormatException.
            if (!string.IsNullOrWhiteSpace(buiCd))
            {
                tmpBuiCd = int.Parse(buiCd);
            }

            switch (transfer)
            {
                case 1:
                    vmShotSetting.YukaBuiShiage.BUI_CD_KBN = tmpBuiCd;
                    vmShotSetting.YukaBuiShiage.SHIAGE_CD = shiageCd;
                    break;

                case 2:
                    vmShotSetting.HabakiBuiShiage.BUI_CD_KBN = tmpBuiCd;
                    vmShotSetting.HabakiBuiShiage.SHIAGE_CD = shiageCd;
                    break;

                case 3:
                    // The active record's index is used as an index into ShotTateguKigoList, so an
                    // active record must exist and the grid's record order must match the list
                    // order.
                    int index = tateguKigoIchiran.SelectedItems.DataPresenter.ActiveRecord.Index;
                    var shotTategu = vmShotSetting.ShotTateguKigoList[index];
                    shotTategu.BuiCodeKbn = tmpBuiCd;
                    shotTategu.ShiageCode = shiageCd;
                    break;

                case 4:
                    vmShotSetting.TenjoBuiShiage.BUI_CD_KBN = tmpBuiCd;
                    vmShotSetting.TenjoBuiShiage.SHIAGE_CD = shiageCd;
                    break;

                case 5:
                    vmShotSetting.MawaribuchiBuiShiage.BUI_CD_KBN = tmpBuiCd;
                    vmShotSetting.MawaribuchiBuiShiage.SHIAGE_CD = shiageCd;
                    break;

                default:
                    return;
            }
        }

        /// <summary>
        /// Called by G100_016 when it closes; the field is cleared so the next reference click
        /// opens a new window.
        /// </summary>
        private void shiageListSanshoClosed()
        {
            windowClosed(FnShiageLandaniaConstant.SHOT_SCREEN_SYUBETU.SHIAGELISTSHOW_GAMEN);
            shiageListSansho.Owner = null;
            shiageListSansho = null;
        }

        private void BuiCd_LostFocus(object sender, RoutedEventArgs e)
        {
            // The sender is matched by control name; any ComboBox that is not the Yuka, Habaki or
            // Tenjo one is treated as Mawaribuchi.
            var target = (ComboBox)sender;
            var name = target.Name;

            UdtBuiShiage buiShiage;
            if (name == yukaBuiCd.Name)
            {
                buiShiage = vmShotSetting.YukaBuiShiage;
            }
            else if (name == habakiBuiCd.Name)
            {
                buiShiage = vmShotSetting.HabakiBuiShiage;
            }
            else if (name == tenjoBuiCd.Name)
            {
                buiShiage = vmShotSetting.TenjoBuiShiage;
            }
            else
            {
                buiShiage = vmShotSetting.MawaribuchiBuiShiage;
            }

            int tmp;
            // Text that is not an integer clears both the code and the box, so "abc" or "" gives
            // null while "7" gives 7; the shiage code is left as it was.
            if (!int.TryParse(target.Text, out tmp))
            {
                buiShiage.BUI_CD_KBN = null;
                target.Text = null;
                return;
            }

            buiShiage.BUI_CD_KBN = tmp;
        }

        private void bCopy_Click(object sender, RoutedEventArgs e)
        {
            // With no grid rows there is nothing to copy and the method returns.
            var first = vmShotSetting.ShotTateguKigoList.FirstOrDefault();
            if (first == null)
            {
                return;
            }
            var buiType = first.BuiCodeKbn == null ? null : first.BuiCodeKbn;
            var shiageCode = first.ShiageCode == null ? null : first.ShiageCode.ToString();

            // The first row's pair is written to every row, including the first row itself.
            foreach (var item in vmShotSetting.ShotTateguKigoList)
            {
                item.BuiCodeKbn = buiType;
                item.ShiageCode = shiageCode;
            }
        }

        private void init_Click(object sender, RoutedEventArgs e)
        {
            // comfirmChanged returns 0 when nothing differs from the taihi values, so there is
            // nothing to restore and no question is asked.
            if (comfirmChanged() == 0)
            {
                return;
            }
            else
            {
                MessageBoxResult result;
                // Restoring goes ahead only when the user answers Yes to QG100_008.
                result = MessageBox.Show(this, Resource.Message.QG100_008, this.Title, MessageBoxButton.YesNo, MessageBoxImage.Question);
                if (result == MessageBoxResult.No)
                {
                    return;
                }
            }

            // New objects are built instead of assigning the taihi objects, so later edits cannot
            // change the taihi values that comfirmChanged compares against.
            vmShotSetting.YukaBuiShiage = new UdtBuiShiage { BUI_CD_KBN = taihiBuiShiageYuka.BUI_CD_KBN, SHIAGE_CD = taihiBuiShiageYuka.SHIAGE_CD };
            vmShotSetting.HabakiBuiShiage = new UdtBuiShiage { BUI_CD_KBN = taihiBuiShiageHabaki.BUI_CD_KBN, SHIAGE_CD = taihiBuiShiageHabaki.SHIAGE_CD };
            // The Kabe pair is restored into the field, because it is kept outside the view model.
            buiShiageKabe = new UdtBuiShiage { BUI_CD_KBN = taihiBuiShiageKabe.BUI_CD_KBN, SHIAGE_CD = taihiBuiShiageKabe.SHIAGE_CD };
            vmShotSetting.TenjoBuiShiage = new UdtBuiShiage { BUI_CD_KBN = taihiBuiShiageTenjo.BUI_CD_KBN, SHIAGE_CD = taihiBuiShiageTenjo.SHIAGE_CD };
            vmShotSetting.MawaribuchiBuiShiage = new UdtBuiShiage { BUI_CD_KBN = taihiBuiShiageMawaribuchi.BUI_CD_KBN, SHIAGE_CD = taihiBuiShiageMawaribuchi.SHIAGE_CD };

            // The grid list is rebuilt from deep copies of the original rows, so the taihi rows
            // stay separate from the grid.
            vmShotSetting.ShotTateguKigoList.Clear();
            foreach (var item in taihiShotSeteiTateguKigoInf)
            {
                vmShotSetting.ShotTateguKigoList.Add(CommonUtility.DeepCopy(item));
            }
        }

        private void tateguKigoIchiran_ActiveRecordChanged(object sender, SOLRADOR.ActiveRecordChangedEventArgs e)
        {
            //選択した行がシート上のどの部屋情報かをViewModelに通知する
            int zuhenRow = tateguKigoIchiran.ActiveRecord.Index;
            // The 0-based record index is passed unchanged to the caller's row-move action.
            zuhenMoveAction(zuhenRow);
        }

        private async void newSet_Click(object sender, RoutedEventArgs e)
        {
            // The bool result of createInsertMeisai is not used by either button handler.
            await createInsertMeisai(FnShiageLandaniaConstant.START_COMMAND.IKATSU);
        }

        private async void each_Click(object sender, RoutedEventArgs e)
        {
            // Same path as newSet_Click but with the KOBETSU command, which changes the choice of
            // SHOT_SET_SYUBETU when the taihi pairs are filled.
            await createInsertMeisai(FnShiageLandaniaConstant.START_COMMAND.KOBETSU);
        }

        private async Task createScreenMeisai()
        {
            // Loads the bui names for the selected buken using the current user's connection and
            // user name.
            vmShotSetting.BuiList = await DataLoader.GetBuiNmInf(new WsQueryBukenBase()
            {
                BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM
            });

            // After a blank entry is put at the top, index 0 holds a null code and an empty name,
            // so the first entry of BuiList is that blank one.
            vmShotSetting.BuiList = PRINELIX.Utility.IEnumerableTExtensions.InsertBlankAtTop(vmShotSetting.BuiList);
            vmShotSetting.BuiList[0].BUI_CD_KBN = null;
            vmShotSetting.BuiList[0].BUI_NM = string.Empty;

            // Collects one pair per bui code from the starting meisai, keeping the first shiage
            // code seen; rows (3,"A"), (3,"B"), (5,"C") give (3,"A") and (5,"C"). Rows where both
            // values are null are skipped.
            List<UdtBuiShiage> buiShiages = new List<UdtBuiShiage>();
            foreach (VmShiageLandaniaInf item in startLandaniaMeisaiInf)
            {
                if (item.ShiageCode == null && item.BuiCodeKbn == null)
                {
                    continue;
                }
                if (!buiShiages.Any(x => x.BUI_CD_KBN == item.BuiCodeKbn))
                {
                    var temp = new UdtBuiShiage()
                    {
                        BUI_CD_KBN = item.BuiCodeKbn,
                        SHIAGE_CD = item.ShiageCode
                    };
                    buiShiages.Add(temp);
                }
            }

            // Takes the first master entry whose NAIGAI_KBN equals naiGaiKbn; with an empty master
            // list or no match it is null and all five pairs stay empty.
            var mawaribuchi = shotBuiCdSetei.Count() > 0 ? shotBuiCdSetei.FirstOrDefault(x => x.NAIGAI_KBN == naiGaiKbn) : null;
            if (mawaribuchi != null)
            {
                // Codes are compared as strings, so a master code of 12 matches a pair whose code
                // is 12; a code whose string is blank is skipped, and since buiShiages holds each
                // code once, at most one pair matches.
                string tmp = mawaribuchi.YUKA_BUI_CD_KBN.ToString();
                if (!string.IsNullOrWhiteSpace(tmp))
                {
                    foreach (var item in buiShiages)
                    {
                        if (item.BUI_CD_KBN.ToString() == tmp)
                        {
                            // The taihi pair and the view-model pair get the same values, so
                            // comfirmChanged reports no change for Yuka right after loading.
                            taihiBuiShiageYuka.BUI_CD_KBN = item.BUI_CD_KBN;
                            taihiBuiShiageYuka.SHIAGE_CD = item.SHIAGE_CD;

                            vmShotSetting.YukaBuiShiage.BUI_CD_KBN = item.BUI_CD_KBN;
                            vmShotSetting.YukaBuiShiage.SHIAGE_CD = item.SHIAGE_CD;
                        }
                    }
                }
                tmp = mawaribuchi.HABAKI_BUI_CD_KBN.ToString();
                if (!string.IsNullOrWhiteSpace(tmp))
                {
                    foreach (var item in buiShiages)
                    {
                        if (item.BUI_CD_KBN.ToString() == tmp)
                        {
                            taihiBuiShiageHabaki.BUI_CD_KBN = item.BUI_CD_KBN;
                            taihiBuiShiageHabaki.SHIAGE_CD = item.SHIAGE_CD;

                            vmShotSetting.HabakiBuiShiage.BUI_CD_KBN = item.BUI_CD_KBN;
                            vmShotSetting.HabakiBuiShiage.SHIAGE_CD = item.SHIAGE_CD;
                        }
                    }
                }
                // The Kabe match goes to the buiShiageKabe field rather than the view model, and
                // it seeds the grid rows built further down.
                tmp = mawaribuchi.KABE_BUI_CD_KBN.ToString();
                if (!string.IsNullOrWhiteSpace(tmp))
                {
                    foreach (var item in buiShiages)
                    {
                        if (item.BUI_CD_KBN.ToString() == tmp)
                        {
                            taihiBuiShiageKabe.BUI_CD_KBN = item.BUI_CD_KBN;
                            taihiBuiShiageKabe.SHIAGE_CD = item.SHIAGE_CD;

                            buiShiageKabe.BUI_CD_KBN = item.BUI_CD_KBN;
                            buiShiageKabe.SHIAGE_CD = item.SHIAGE_CD;
                        }
                    }
                }
                tmp = mawaribuchi.TENJO_BUI_CD_KBN.ToString();
                if (!string.IsNullOrWhiteSpace(tmp))
                {
                    foreach (var item in buiShiages)
                    {
                        if (item.BUI_CD_KBN.ToString() == tmp)
                        {
                            taihiBuiShiageTenjo.BUI_CD_KBN = item.BUI_CD_KBN;
                            taihiBuiShiageTenjo.SHIAGE_CD = item.SHIAGE_CD;

                            vmShotSetting.TenjoBuiShiage.BUI_CD_KBN = item.BUI_CD_KBN;
                            vmShotSetting.TenjoBuiShiage.SHIAGE_CD = item.SHIAGE_CD;
                        }
                    }
                }

                tmp = mawaribuchi.MAWARUBUCHI_BUI_CD_KBN.ToString();
                if (!string.IsNullOrWhiteSpace(tmp))
                {
                    foreach (var item in buiShiages)
                    {
                        if (item.BUI_CD_KBN.ToString() == tmp)
                        {
                            taihiBuiShiageMawaribuchi.BUI_CD_KBN = item.BUI_CD_KBN;
                            taihiBuiShiageMawaribuchi.SHIAGE_CD = item.SHIAGE_CD;

                            vmShotSetting.MawaribuchiBuiShiage.BUI_CD_KBN = item.BUI_CD_KBN;
                            vmShotSetting.MawaribuchiBuiShiage.SHIAGE_CD = item.SHIAGE_CD;
                        }
                    }
                }
            }

            // One grid row is built per coordinate, in the order given, with the Kabe pair and ten
            // empty tategu kigo; the original row goes to the taihi list and a deep copy to the
            // grid.
            if (shotBuiCdSetei.Count() > 0)
            {
                foreach (var item in shotHenchoSeteiInf)
                {
                    VmShotTateguKigoInf tmp = new VmShotTateguKigoInf()
                    {
                        BuiCodeKbn = buiShiageKabe.BUI_CD_KBN,
                        ShiageCode = buiShiageKabe.SHIAGE_CD,

                        TateguKigo = new ObservableCollection<VmStringValue>(Enumerable.Range(1, 10).Select(x => new VmStringValue())),
                        ShotCoordinates = item
                    };
                    taihiShotSeteiTateguKigoInf.Add(tmp);
                    vmShotSetting.ShotTateguKigoList.Add(CommonUtility.DeepCopy(tmp));
                }
            }
        }

        /// <summary>
        /// Returns BUI_SHIAGE_TYPE bits combined with OR, or 0 when nothing differs; with a changed
        /// Yuka pair and a changed grid row the result is 1|4 = 5. Changed row indexes are appended
        /// to kabeHeniGyo when a list is given.
        /// </summary>
        private int comfirmChanged(List<int> kabeHeniGyo = null, FnShiageLandaniaConstant.HYOKA_SHUBETSU hyokaShubetsu = FnShiageLandaniaConstant.HYOKA_SHUBETSU.ZENTAI)
        {
            IList<int> kabeBuiGaiGyo = new List<int>();
            int henkoBuiShiageType = (int)BUI_SHIAGE_TYPE.NOTHING;
            if (hyokaShubetsu == FnShiageLandaniaConstant.HYOKA_SHUBETSU.ZENTAI)
            {
                // The ZENTAI check compares each row's pair and all ten tategu kigo against the
                // taihi row at the same index; any other kind compares only the pair.
                for (int i = 0; i < vmShotSetting.ShotTateguKigoList.Count; i++)
                {
                    // With no taihi rows, every grid row counts as changed.
                    if (taihiShotSeteiTateguKigoInf.Count == 0)
                    {
                        kabeBuiGaiGyo.Add(i);
                        continue;
                    }

                    // Indexes 0 to 9 require ten kigo entries per row, which createScreenMeisai
                    // supplies through Enumerable.Range(1, 10).
                    if (vmShotSetting.ShotTateguKigoList[i].BuiCodeKbn != taihiShotSeteiTateguKigoInf[i].BuiCodeKbn
                        || vmShotSetting.ShotTateguKigoList[i].ShiageCode != taihiShotSeteiTateguKigoInf[i].ShiageCode
                        || vmShotSetting.ShotTateguKigoList[i].TateguKigo[0].Value != taihiShotSeteiTateguKigoInf[i].TateguKigo[0].Value
                        || vmShotSetting.ShotTateguKigoList[i].TateguKigo[1].Value != taihiShotSeteiTateguKigoInf[i].TateguKigo[1].Value
                        || vmShotSetting.ShotTateguKigoList[i].TateguKigo[2].Value != taihiShotSeteiTateguKigoInf[i].TateguKigo[2].Value
                        || vmShotSetting.ShotTateguKigoList[i].TateguKigo[3].Value != taihiShotSeteiTateguKigoInf[i].TateguKigo[3].Value
                        || vmShotSetting.ShotTateguKigoList[i].TateguKigo[4].Value != taihiShotSeteiTateguKigoInf[i].TateguKigo[4].Value
                        || vmShotSetting.ShotTateguKigoList[i].TateguKigo[5].Value != taihiShotSeteiTateguKigoInf[i].TateguKigo[5].Value
                        || vmShotSetting.ShotTateguKigoList[i].TateguKigo[6].Value != taihiShotSeteiTateguKigoInf[i].TateguKigo[6].Value
                        || vmShotSetting.ShotTateguKigoList[i].TateguKigo[7].Value != taihiShotSeteiTateguKigoInf[i].TateguKigo[7].Value
                        || vmShotSetting.ShotTateguKigoList[i].TateguKigo[8].Value != taihiShotSeteiTateguKigoInf[i].TateguKigo[8].Value
                        || vmShotSetting.ShotTateguKigoList[i].TateguKigo[9].Value != taihiShotSeteiTateguKigoInf[i].TateguKigo[9].Value)
                    {
                        kabeBuiGaiGyo.Add(i);
                    }
                }
            }
            else
            {
                for (int i = 0; i < vmShotSetting.ShotTateguKigoList.Count; i++)
                {
                    if (vmShotSetting.ShotTateguKigoList[i].BuiCodeKbn != taihiShotSeteiTateguKigoInf[i].BuiCodeKbn
                        || vmShotSetting.ShotTateguKigoList[i].ShiageCode != taihiShotSeteiTateguKigoInf[i].ShiageCode)
                    {
                        kabeBuiGaiGyo.Add(i);
                    }
                }
            }

            // One or more changed rows set the KABE bit, and their indexes are passed back to the
            // caller.
            if (kabeBuiGaiGyo.Count > 0)
            {
                henkoBuiShiageType |= (int)BUI_SHIAGE_TYPE.KABE;
                if (kabeHeniGyo != null)
                {
                    kabeHeniGyo.AddRange(kabeBuiGaiGyo);
                }
            }
            // Each fixed pair sets its own bit when either its bui code or its shiage code differs
            // from the taihi value.
            if (taihiBuiShiageYuka.BUI_CD_KBN != vmShotSetting.YukaBuiShiage.BUI_CD_KBN
                || taihiBuiShiageYuka.SHIAGE_CD != vmShotSetting.YukaBuiShiage.SHIAGE_CD)
            {
                henkoBuiShiageType |= (int)BUI_SHIAGE_TYPE.YUKA;
            }
            if (taihiBuiShiageTenjo.BUI_CD_KBN != vmShotSetting.TenjoBuiShiage.BUI_CD_KBN
                || taihiBuiShiageTenjo.SHIAGE_CD != vmShotSetting.TenjoBuiShiage.SHIAGE_CD)
            {
                henkoBuiShiageType |= (int)BUI_SHIAGE_TYPE.TENJOH;
            }
            if (taihiBuiShiageHabaki.BUI_CD_KBN != vmShotSetting.HabakiBuiShiage.BUI_CD_KBN
                || taihiBuiShiageHabaki.SHIAGE_CD != vmShotSetting.HabakiBuiShiage.SHIAGE_CD)
            {
                henkoBuiShiageType |= (int)BUI_SHIAGE_TYPE.HABAKI;
            }
            if (taihiBuiShiageMawaribuchi.BUI_CD_KBN != vmShotSetting.MawaribuchiBuiShiage.BUI_CD_KBN
                || taihiBuiShiageMawaribuchi.SHIAGE_CD != vmShotSetting.MawaribuchiBuiShiage.SHIAGE_CD)
            {
                henkoBuiShiageType |= (int)BUI_SHIAGE_TYPE.MAWARIBUCHI;
            }
            return henkoBuiShiageType;
        }

        /// <summary>
        /// Chooses the kind from the taihi pairs, not the current edits: with all five empty, an
        /// unchecked list gives IKKATSU_SHIAGE and a checked list gives KOBETSU_DOULUI. Otherwise
        /// unchecked gives IKKATSU_SHIAGE for IKATSU or IKKATSU_HENKO for KOBETSU, and checked
        /// gives KOBETSU_DOULUI for IKATSU or NOTHING for KOBETSU.
        /// </summary>
        private async Task<bool> createInsertMeisai(FnShiageLandaniaConstant.START_COMMAND command)
        {
            FnShiageLandaniaConstant.SHOT_SET_SYUBETU meisaiType;

            // Casting IsChecked to bool throws InvalidOperationException when the checkbox value
            // is null.
            bool useList = (bool)useShiageList.IsChecked;
            bool isSelectedItemsHaveNoShiage = taihiBuiShiageYuka.BUI_CD_KBN == null && string.IsNullOrEmpty(taihiBuiShiageYuka.SHIAGE_CD)
                                        && taihiBuiShiageHabaki.BUI_CD_KBN == null && string.IsNullOrEmpty(taihiBuiShiageHabaki.SHIAGE_CD)
                                        && taihiBuiShiageKabe.BUI_CD_KBN == null && string.IsNullOrEmpty(taihiBuiShiageKabe.SHIAGE_CD)
                                        && taihiBuiShiageTenjo.BUI_CD_KBN == null && string.IsNullOrEmpty(taihiBuiShiageTenjo.SHIAGE_CD)
                                        && taihiBuiShiageMawaribuchi.BUI_CD_KBN == null && string.IsNullOrEmpty(taihiBuiShiageMawaribuchi.SHIAGE_CD);

            if (isSelectedItemsHaveNoShiage)
            {
                if (!useList)
                {
                    meisaiType = FnShiageLandaniaConstant.SHOT_SET_SYUBETU.IKKATSU_SHIAGE;
                }
                else
                {
                    meisaiType = FnShiageLandaniaConstant.SHOT_SET_SYUBETU.KOBETSU_DOULUI;
                }
            }
            else
            {
                if (!useList)
                {
                    if (command == FnShiageLandaniaConstant.START_COMMAND.IKATSU)
                    {
                        meisaiType = FnShiageLandaniaConstant.SHOT_SET_SYUBETU.IKKATSU_SHIAGE;
                    }
                    else
                    {
                        meisaiType = FnShiageLandaniaConstant.SHOT_SET_SYUBETU.IKKATSU_HENKO;
                    }
                }
                else
                {
                    if (command == FnShiageLandaniaConstant.START_COMMAND.IKATSU)
                    {
                        meisaiType = FnShiageLandaniaConstant.SHOT_SET_SYUBETU.KOBETSU_DOULUI;
                    }
                    else
                    {
                        meisaiType = FnShiageLandaniaConstant.SHOT_SET_SYUBETU.NOTHING;
                    }
                }
            }

            var leastHeyaInf = new UdtShiageHeyaInf();
            IEnumerable<VmShiageLandaniaInf> shiageMeisai = new List<VmShiageLandaniaInf>();

            // The room totals and current meisai rows are fetched before any check, because both
            // the formula numbers and the overwrite question use them.
            shiageLandania.GetNewShiageData(ref leastHeyaInf, ref shiageMeisai);

            // For NOTHING only the IG100_036 message is shown, and false is returned without
            // calling meisaiInsert.
            if (meisaiType == FnShiageLandaniaConstant.SHOT_SET_SYUBETU.NOTHING)
            {
                MessageBox.Show(this, Resource.Message.IG100_036, this.Title, MessageBoxButton.OK, MessageBoxImage.Information);
                return false;
            }
            else if (meisaiType == FnShiageLandaniaConstant.SHOT_SET_SYUBETU.IKKATSU_SHIAGE || meisaiType == FnShiageLandaniaConstant.SHOT_SET_SYUBETU.IKKATSU_HENKO)
            {
                // Each grid row must have both a bui code and a non-blank shiage code; if rows 0
                // and 2 are incomplete, the message reports row 1, the first one counted from 1.
                var unsetRowIndexes = vmShotSetting.ShotTateguKigoList.Select((item, index) => new { Index = index, Value = item }).Where(item => item.Value.BuiCodeKbn == null || string.IsNullOrWhiteSpace(item.Value.ShiageCode)).Select(item => item.Index);
                if (unsetRowIndexes.Count() > 0)
                {
                    int loaction = unsetRowIndexes.First();
                    loaction++;
                    MessageBox.Show(this, string.Format(Resource.Message.IG100_037, loaction), this.Title, MessageBoxButton.OK, MessageBoxImage.Information);
                    return false;
                }

                if (meisaiType == FnShiageLandaniaConstant.SHOT_SET_SYUBETU.IKKATSU_SHIAGE)
                {
                    // Counts the current meisai rows that have any value filled in; if one or more
                    // exist, QG100_009 asks whether to continue, and No stops the build.
                    var nyuryokuShotList = 0;
                    foreach (var shiageInf in shiageMeisai)
                    {
                        if (shiageInf.BuiCodeKbn == null
                            && string.IsNullOrEmpty(shiageInf.ShiageCode)
                            && shiageInf.ShiageInfo.GOSEI_FLG == null
                            && shiageInf.ShiageInfo.KETSUGO_FLG == null
                            && shiageInf.ShiageInfo.SHIAGE_NM_CD_KBN_KAMOKU == null
                            && shiageInf.ShiageInfo.SHIAGE_NM_CD_KBN_SHIAGE == null
                            && string.IsNullOrEmpty(shiageInf.ShiageInfo.SHIAGE_NM_JODAN)
                            && string.IsNullOrEmpty(shiageInf.ShiageInfo.SHIAGE_NM_GEDAN)
                            && shiageInf.KikakuInfo.KIKAKU_NM_CD_KBN_KAMOKU == null
                            && shiageInf.KikakuInfo.KIKAKU_NM_CD_KBN_KIKAKU == null
                            && string.IsNullOrEmpty(shiageInf.KikakuInfo.KIKAKU_NM_JODAN)
                            && string.IsNullOrEmpty(shiageInf.KikakuInfo.KIKAKU_NM_GEDAN)
                            && shiageInf.ShiageInfo.KAMOKU_CD_KBN == null
                            && shiageInf.ShiageInfo.SHUKEI_CD_KBN == null
                            && string.IsNullOrEmpty(shiageInf.ShiageInfo.TANI_CD)
                            && shiageInf.ShiageInfo.HENKAN_KEISU == null
                            && shiageInf.ShiageInfo.SHUKEISAKI_BUI_CD_KBN == null
                            && shiageInf.MeisaiInfo.AUTO_ENZAN_NO == null
                            && string.IsNullOrEmpty(shiageInf.MeisaiInfo.MEMO)
                            && string.IsNullOrEmpty(shiageInf.MeisaiInfo.ZOGEN_SHIKI)
                            && string.IsNullOrEmpty(shiageInf.MeisaiInfo.MEMORY_KIGO)
                            && shiageInf.MeisaiInfo.MINUS_BUI_CD_KBN == null
                            && string.IsNullOrEmpty(shiageInf.MeisaiInfo.MINUS_SHIAGE_CD)
                            && shiageInf.MeisaiInfo.GYO_KEI == null
                            && shiageInf.MeisaiInfo.BUI_SHIAGE_KEI == null)
                        {
                            continue;
                        }
                        nyuryokuShotList++;
                    }
                    if (nyuryokuShotList > 0)
                    {
                        var result = MessageBox.Show(this, Resource.Message.QG100_009, this.Title, MessageBoxButton.YesNo, MessageBoxImage.Question);
                        if (result == MessageBoxResult.No)
                        {
                            return false;
                        }
                    }
                }
            }
            else
            {
                // For KOBETSU_DOULUI, QG100_010 is asked when any fixed pair, any grid pair or any
                // tategu kigo holds a value; No stops the build.
                bool isShiageSeleted = vmShotSetting.YukaBuiShiage.BUI_CD_KBN != null || !string.IsNullOrWhiteSpace(vmShotSetting.YukaBuiShiage.SHIAGE_CD)
                                    || vmShotSetting.HabakiBuiShiage.BUI_CD_KBN != null || !string.IsNullOrWhiteSpace(vmShotSetting.HabakiBuiShiage.SHIAGE_CD)
                                    || vmShotSetting.TenjoBuiShiage.BUI_CD_KBN != null || !string.IsNullOrWhiteSpace(vmShotSetting.TenjoBuiShiage.SHIAGE_CD)
                                    || vmShotSetting.MawaribuchiBuiShiage.BUI_CD_KBN != null || !string.IsNullOrWhiteSpace(vmShotSetting.MawaribuchiBuiShiage.SHIAGE_CD);

                bool isMemory = vmShotSetting.ShotTateguKigoList.Any(shotTategu => shotTategu.BuiCodeKbn != null || !string.IsNullOrWhiteSpace(shotTategu.ShiageCode));
                bool isSotikigo = vmShotSetting.ShotTateguKigoList.Any(shotTategu => shotTategu.TateguKigo.Any(kigo => !string.IsNullOrWhiteSpace(kigo.Value)));

                if (isShiageSeleted || isMemory || isSotikigo)
                {
                    var result = MessageBox.Show(this, Resource.Message.QG100_010, this.Title, MessageBoxButton.YesNo, MessageBoxImage.Question);
                    if (result == MessageBoxResult.No)
                    {
                        return false;
                    }
                }
            }

            List<UdtShiageLandaniaInf> shiageMeisaiExtract = new List<UdtShiageLandaniaInf>();
            // Each of the four fixed pairs is added only when complete, then one row per distinct
            // shiage and bui pair in the grid; the Kabe pair in buiShiageKabe is not added itself.
            if (meisaiType == FnShiageLandaniaConstant.SHOT_SET_SYUBETU.IKKATSU_SHIAGE)
            {
                addCreateMeisai(shiageMeisaiExtract, vmShotSetting.YukaBuiShiage, ZOGEN_TYPE.S);
                addCreateMeisai(shiageMeisaiExtract, vmShotSetting.HabakiBuiShiage, ZOGEN_TYPE.L);
                addCreateMeisai(shiageMeisaiExtract, vmShotSetting.TenjoBuiShiage, ZOGEN_TYPE.S);
                addCreateMeisai(shiageMeisaiExtract, vmShotSetting.MawaribuchiBuiShiage, ZOGEN_TYPE.L);

                var each = vmShotSetting.ShotTateguKigoList.GroupBy(x => new { SHIAGE_CD = x.ShiageCode, BUI_CD_KBN = x.BuiCodeKbn }).Select(grouped => new UdtBuiShiage { BUI_CD_KBN = grouped.Key.BUI_CD_KBN, SHIAGE_CD = grouped.Key.SHIAGE_CD }).ToList();
                bool onlyOne = each.Count() == 1;

                foreach (var kabeBui in each)
                {
                    string preOperator = string.Empty;
                    string postOperator = string.Empty;
                    // With several groups the formula is prefix + number + suffix, for example
                    // sides "a" and "b" with kigo "D1" and a TENJO of 2.5 give "(a+b)*2.50-D1";
                    // with a single group the prefix is dropped and the suffix kept.
                    if (!onlyOne)
                    {
                        getKigoEnumration(kabeBui, ref preOperator, ref postOperator);
                    }
                    else
                    {
                        string useless = string.Empty;
                        getKigoEnumration(kabeBui, ref useless, ref postOperator);
                    }
                    var numeric = getKigoNumeric(leastHeyaInf, onlyOne);
                    shiageMeisaiExtract.Add(new UdtShiageLandaniaInf
                    {
                        UPDATE_CD = "Z",
                        BUI_CD_KBN = kabeBui.BUI_CD_KBN,
                        SHIAGE_CD = kabeBui.SHIAGE_CD,
                        ZOGEN_SHIKI = preOperator + numeric + postOperator
                    });
                }
                // OrderBy is stable and puts null codes first, so rows with equal codes keep their
                // insertion order.
                shiageMeisaiExtract = shiageMeisaiExtract.OrderBy(x => x.BUI_CD_KBN).ToList();
            }
            else if (meisaiType == FnShiageLandaniaConstant.SHOT_SET_SYUBETU.IKKATSU_HENKO)
            {
                List<int> variableGyo = new List<int>();
                // The TAI check compares only the pairs, so changes to tategu kigo alone do not
                // produce rows here; with no change, false is returned silently.
                var heniHantei = comfirmChanged(variableGyo, FnShiageLandaniaConstant.HYOKA_SHUBETSU.TAI);
                if (heniHantei == (int)BUI_SHIAGE_TYPE.NOTHING)
                {
                    return false;
                }

                // Each changed fixed pair becomes one row with the current pair as plus and the
                // taihi pair as minus, through createMeisaiHeni.
                if ((heniHantei & (int)BUI_SHIAGE_TYPE.YUKA) == (int)BUI_SHIAGE_TYPE.YUKA)
                {
                    shiageMeisaiExtract.Add(createMeisaiHeni(vmShotSetting.YukaBuiShiage, taihiBuiShiageYuka));
                }

                if ((heniHantei & (int)BUI_SHIAGE_TYPE.HABAKI) == (int)BUI_SHIAGE_TYPE.HABAKI)
                {
                    shiageMeisaiExtract.Add(createMeisaiHeni(vmShotSetting.HabakiBuiShiage, taihiBuiShiageHabaki));
                }

                if ((heniHantei & (int)BUI_SHIAGE_TYPE.TENJOH) == (int)BUI_SHIAGE_TYPE.TENJOH)
                {
                    shiageMeisaiExtract.Add(createMeisaiHeni(vmShotSetting.TenjoBuiShiage, taihiBuiShiageTenjo));
                }

                if ((heniHantei & (int)BUI_SHIAGE_TYPE.MAWARIBUCHI) == (int)BUI_SHIAGE_TYPE.MAWARIBUCHI)
                {
                    shiageMeisaiExtract.Add(createMeisaiHeni(vmShotSetting.MawaribuchiBuiShiage, taihiBuiShiageMawaribuchi));
                }

                if ((heniHantei & (int)BUI_SHIAGE_TYPE.KABE) == (int)BUI_SHIAGE_TYPE.KABE)
                {
                    var each = vmShotSetting.ShotTateguKigoList.GroupBy(x => new { BUI_CD_KBN = x.BuiCodeKbn, SHIAGE_CD = x.ShiageCode }).Select(grouped => new UdtBuiShiage { BUI_CD_KBN = grouped.Key.BUI_CD_KBN, SHIAGE_CD = grouped.Key.SHIAGE_CD }).ToList();
                    bool onlyOne = each.Count() == 1;

                    // Rows reported as changed are grouped by pair, and a current grid group gets
                    // a row only when it contains at least one changed row.
                    List<VmShotTateguKigoInf> heniKigo = new List<VmShotTateguKigoInf>();
                    foreach (int value in variableGyo)
                    {
                        heniKigo.Add(vmShotSetting.ShotTateguKigoList[value]);
                    }

                    var buiShiageGyo = heniKigo.GroupBy(x => new { BUI_CD_KBN = x.BuiCodeKbn, SHIAGE_CD = x.ShiageCode }).Select(buiShiage => new UdtBuiShiage { SHIAGE_CD = buiShiage.Key.SHIAGE_CD, BUI_CD_KBN = buiShiage.Key.BUI_CD_KBN }).ToList();
                    foreach (var kabeBui in each)
                    {
                        if (buiShiageGyo.Any(x => x.BUI_CD_KBN == kabeBui.BUI_CD_KBN && x.SHIAGE_CD == kabeBui.SHIAGE_CD))
                        {
                            string preOperator = string.Empty;
                            string postOperator = string.Empty;
                            // Unlike the IKKATSU_SHIAGE branch, a single group gets neither prefix
                            // nor suffix here, only the number.
                            if (!onlyOne)
                            {
                                getKigoEnumration(kabeBui, ref preOperator, ref postOperator);
                            }
                            var numeric = getKigoNumeric(leastHeyaInf, onlyOne);
                            // Each Kabe row carries the taihi Kabe pair as its minus side.
                            shiageMeisaiExtract.Add(new UdtShiageLandaniaInf
                            {
                                UPDATE_CD = "Z",
                                BUI_CD_KBN = kabeBui.BUI_CD_KBN,
                                SHIAGE_CD = kabeBui.SHIAGE_CD,
                                ZOGEN_SHIKI = preOperator + numeric + postOperator,

                                MINUS_BUI_CD_KBN = taihiBuiShiageKabe.BUI_CD_KBN,
                                MINUS_SHIAGE_CD = taihiBuiShiageKabe.SHIAGE_CD
                            });
                        }
                    }
                    shiageMeisaiExtract = shiageMeisaiExtract.OrderBy(x => x.BUI_CD_KBN).ToList();
                }
            }
            else if (meisaiType == FnShiageLandaniaConstant.SHOT_SET_SYUBETU.KOBETSU_DOULUI)
            {
                // G100_014 gets naiGaiKbn and whether the room has a TYPE_CD; a null result counts
                // as cancelled and stops the build.
                var meisaiDataContent = await G100_014_ShiageListSelect.Execute(this, naiGaiKbn, !string.IsNullOrWhiteSpace(leastHeyaInf.TYPE_CD));
                if (meisaiDataContent == null)
                {
                    return false;
                }
                shiageMeisaiExtract.AddRange(meisaiDataContent);
            }

            // Every kind that reaches this line is handed to the caller, but only KOBETSU_DOULUI
            // closes this window afterwards.
            meisaiInsert(meisaiType, shiageMeisaiExtract);
            if (meisaiType == FnShiageLandaniaConstant.SHOT_SET_SYUBETU.KOBETSU_DOULUI)
            {
                this.Close();
            }
            return true;
        }

        /// <summary>
        /// 取得建具仕上記号
        /// </summary>
        /// <param name="kabeBuiShiage">壁部位仕上</param>
        /// <param name="shotHenKigo">ショット辺記号</param>
        /// <param name="tateguKigo">建具記号</param>
        private void getKigoEnumration(UdtBuiShiage kabeBuiShiage, ref string shotHenKigo, ref string tateguKigo)
        {
            // Only grid rows whose bui and shiage codes both equal the given pair are used, taken
            // in grid order.
            shotHenKigo = string.Empty;
            tateguKigo = string.Empty;
            var eachBui = vmShotSetting.ShotTateguKigoList.Where(x => x.BuiCodeKbn == kabeBuiShiage.BUI_CD_KBN && x.ShiageCode == kabeBuiShiage.SHIAGE_CD).ToList();

            List<string> shotHenKigoGyo = new List<string>();
            foreach (var item in eachBui)
            {
                shotHenKigoGyo.Add(item.ShotCoordinates.SHOT_HEN_KIGO);
            }
            // Side symbols are joined with "+": one row gives "a*", two give "(a+b)*", and no rows
            // leave an empty string.
            shotHenKigo = string.Join("+", shotHenKigoGyo);
            int numOfItem = shotHenKigoGyo.Count();
            if (numOfItem == 1)
            {
                shotHenKigo = string.Format("{0}*", shotHenKigo);
            }
            else if (numOfItem > 1)
            {
                shotHenKigo = string.Format("({0})*", shotHenKigo);
            }

            // Non-blank kigo are collected row by row and column by column, then joined with "-"
            // and prefixed with "-", so "D1" and "W2" give "-D1-W2"; with none the suffix stays
            // empty.
            List<string> tateguKigoGyo = new List<string>();
            foreach (VmShotTateguKigoInf item in eachBui)
            {
                foreach (var value in item.TateguKigo)
                {
                    if (!string.IsNullOrWhiteSpace(value.Value))
                    {
                        tateguKigoGyo.Add(value.Value);
                    }
                }
            }
            if (tateguKigoGyo.Count > 0)
            {
                tateguKigo = string.Join("-", tateguKigoGyo);
                tateguKigo = string.Format("-{0}", tateguKigo);
            }
        }

        private string getKigoNumeric(UdtShiageHeyaInf leastHeyaInf, bool isOnly)
        {
            string numeric;
            // isOnly selects which pair of formula tokens and room values is used; isTenjou_Habaki
            // and zougenSign each count only when their IsChecked is true.
            if (isOnly)
            {
                if (isTenjou_Habaki.IsChecked == true && zougenSign.IsChecked == true)
                {
                    numeric = "M";
                }
                else if (isTenjou_Habaki.IsChecked == true && zougenSign.IsChecked != true)
                {
                    // Numbers are formatted with two decimals in the current culture, so 30
                    // becomes "30.00".
                    numeric = string.Format("{0:0.00}", leastHeyaInf.KABE_MENSEKI_HABAKI_GEN);
                }
                else if (isTenjou_Habaki.IsChecked != true && zougenSign.IsChecked == true)
                {
                    numeric = "N";
                }
                else
                {
                    numeric = string.Format("{0:0.00}", leastHeyaInf.KABE_MENSEKI);
                }
            }
            else
            {
                if (isTenjou_Habaki.IsChecked == true && zougenSign.IsChecked == true)
                {
                    numeric = "(E-F)";
                }
                else if (isTenjou_Habaki.IsChecked == true && zougenSign.IsChecked != true)
                {
                    // The difference is taken before formatting, so a TENJO of 2.7 and a HABAKI of
                    // 0.1 give "2.60".
                    numeric = string.Format("{0:0.00}", leastHeyaInf.TENJO - leastHeyaInf.HABAKI);
                }
                else if (isTenjou_Habaki.IsChecked != true && zougenSign.IsChecked == true)
                {
                    numeric = "E";
                }
                else
                {
                    numeric = string.Format("{0:0.00}", leastHeyaInf.TENJO);
                }
            }

            return numeric;
        }

        private void addCreateMeisai(List<UdtShiageLandaniaInf> landaniaInfList, UdtBuiShiage buiShiage, ZOGEN_TYPE type)
        {
            // A pair is added only when it has a bui code and a non-blank shiage code; Yuka and
            // Tenjo are passed with S and Habaki and Mawaribuchi with L.
            if (buiShiage.BUI_CD_KBN != null && !string.IsNullOrWhiteSpace(buiShiage.SHIAGE_CD))
            {
                UdtShiageLandaniaInf landaniaInf = new UdtShiageLandaniaInf()
                {
                    UPDATE_CD = "Z",
                    BUI_CD_KBN = buiShiage.BUI_CD_KBN,
                    SHIAGE_CD = buiShiage.SHIAGE_CD,
                    ZOGEN_SHIKI = type == ZOGEN_TYPE.S ? "S" : "L"
                };
                landaniaInfList.Add(landaniaInf);
            }
        }

        private UdtShiageLandaniaInf createMeisaiHeni(UdtBuiShiage buiShiage, UdtBuiShiage taihiBuiShiage)
        {
            // The row carries the current pair as plus and the taihi pair as minus, with an empty
            // ZOGEN_SHIKI.
            var result = new UdtShiageLandaniaInf()
            {
                UPDATE_CD = "Z",
                BUI_CD_KBN = buiShiage.BUI_CD_KBN,
                SHIAGE_CD = buiShiage.SHIAGE_CD,
                ZOGEN_SHIKI = string.Empty,
                MINUS_BUI_CD_KBN = taihiBuiShiage.BUI_CD_KBN,
                MINUS_SHIAGE_CD = taihiBuiShiage.SHIAGE_CD
            };
            return result;
        }

        private void tateguKigoIchiran_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Clicks from anything other than a cell presenter are ignored; cell clicks go to the
            // grid's own handler.
            if (!(sender is CellValuePresenter)) return;
            tateguKigoIchiran.CellMouseLeftButtonDownHandler(sender, e);
        }

        private void gakushuMstDataGrid_CellChanged(object sender, Infragistics.Windows.DataPresenter.Events.CellChangedEventArgs e)
        {
            // Writes the editor's value into the record on each cell change instead of waiting for
            // edit mode to end.
            e.Cell.Record.SetCellValue(e.Cell.Field, e.Editor.Value, true);
        }

        private void xam_ClipboardOperationError(object sender, Infragistics.Windows.DataPresenter.Events.ClipboardOperationErrorEventArgs e)
        {
            // Stops the grid from showing its own message when a clipboard operation fails.
            e.DisplayErrorMessage = false;
        }

        private void tateguKigoIchiran_ClipboardPasting(object sender, Infragistics.Windows.DataPresenter.Events.ClipboardPastingEventArgs e)
        {
            // A cell still in edit mode leaves edit mode and drops its pending text before the
            // paste is applied.
            if (tateguKigoIchiran.ActiveCell != null && tateguKigoIchiran.ActiveCell.IsInEditMode)
            {
                tateguKigoIchiran.ExecuteCommand(Infragistics.Windows.DataPresenter.DataPresenterCommands.EndEditModeAndDiscardChanges);
            }
        }

        /// <summary>
        /// Values are powers of two so comfirmChanged can combine them with OR and
        /// createInsertMeisai can test them with AND; YUKA|KABE is 5.
        /// </summary>
        private enum BUI_SHIAGE_TYPE
        {
            NOTHING = 0,
            YUKA = 1,
            HABAKI = 2,
            KABE = 4,
            TENJOH = 8,
            MAWARIBUCHI = 16,
        }

        /// <summary>
        /// Selects whether addCreateMeisai writes "S" or "L" as the ZOGEN_SHIKI of a fixed pair.
        /// </summary>
        private enum ZOGEN_TYPE
        {
            S = 0,
            L = 1,
        }
    }
}
