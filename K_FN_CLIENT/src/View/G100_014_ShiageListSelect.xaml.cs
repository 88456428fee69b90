/*
 * Opens a modal grid with one row per room template returned by a web service, lets the user pick
 * a row, and returns a list of finish detail records built from that row. The static Execute fixes
 * the order of work: it loads calculation options and finish-category settings, turns option rows
 * into part-code ranges per category, calls the service and groups its TeikeiList, ShiageList and
 * KikakuList into grid rows, then shows the window. A row is picked by double-clicking it or by
 * running the ConfirmSelect command; both convert the row and close the window, while Cancel
 * closes it without a result. The ranges in buiCategoryRangeInf decide the category of each part
 * code, both when the grid columns are filled and when the returned records are built.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using K_FN_CLIENT.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using ZENRARIA.Utility;
using BRATEFEN.Utility;
using K_FN_CLIENT.Properties;
using PRINELIX.Utility;
using K_FN_CLIENT.Resource;
using SOLRADOR;
using RALVELOR;
using IG_CLIENT_CUSTOM;


namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 面積別仕上表
    /// </summary>
    public partial class G100_014_ShiageListSelect : KXamRibbonWindow
    {
        /// <summary>
        /// 次へボタン押下
        /// </summary>
        public static RoutedCommand ConfirmSelect = new RoutedCommand("ConfirmSelect", typeof(G100_014_ShiageListSelect));

        #region Property

        /// <summary>
        /// 内外区分
        /// </summary>
        private int naigaiKbn { get; set; }

        /// <summary>
        /// 内外種別区分
        /// </summary>
        private bool typeFlg { get; set; }

        /// <summary>
        /// 仕上表データ
        /// </summary>
        private List<UdtShiageLandaniaInf> shiageLandaniaMeisaiInf { get; set; }

        /// <summary>
        /// 計算オプション情報
        /// </summary>
        private IEnumerable<UdtMstCalcOptionInf> calcOption { get; set; }

        /// <summary>
        /// 仕上区分設定情報
        /// </summary>
        private IList<UdtShiageKbnSeteiInf> shiageKbnList { get; set; }

        /// <summary>
        /// 部位カテゴリー区切り情報
        /// </summary>
        private Dictionary<int, int?[]> buiCategoryRangeInf { get; set; }

        /// <summary>
        /// 内外種別区分
        /// </summary>
        private int naigaiTypeKbn { get; set; }

        #endregion

        #region Binding

        /// <summary>
        /// 仕上表用VM
        /// </summary>
        private VmShiageListSelect vmShiageListSelect { get; set; }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// 画面開く処理
        /// </summary>
        /// <param name="owner">元の画面</param>
        /// <param name="naigaiKbn">内外区分</param>
        /// <param name="typeBetsuFlag">表示種別　 True:表示設定 False:一覧別</param>
        public static async Task<List<UdtShiageLandaniaInf>> Execute(Window owner, int naigaiKbn, bool typeBetsuFlag)
        {
            // Construction runs InitializeComponent and takes the view model, so the window's
            // controls exist before any data loads; the window is not shown until ShowDialog
            // below.
            var win = new G100_014_ShiageListSelect();
            win.naigaiKbn = naigaiKbn;
            win.typeFlg = typeBetsuFlag;

            // Every data field starts empty. shiageLandaniaMeisaiInf stays null unless a row is
            // converted, so a cancel, a closed window or an empty selection all reach the caller
            // as null.
            win.shiageLandaniaMeisaiInf = null;
            win.calcOption = null;
            win.shiageKbnList = null;
            win.buiCategoryRangeInf = null;
            win.naigaiTypeKbn = 0;

            //マスタ取得
            await win.getMstData();
            // This must run after getMstData has filled calcOption, because it reads option rows
            // from it. It must also run before createShiageList, which classifies part codes
            // through the ranges built here.
            win.createBuiCategoryRange();

            //仕上表作成
            var createSt = await win.createShiageList(naigaiKbn, typeBetsuFlag);

            // False means the service returned a status other than NORMAL. The error message has
            // already been shown, and the window is never displayed.
            if (!createSt)
            {
                return null;
            }

            win.Owner = owner;
            // initializeBefShow binds the grid to the rows created by createShiageList, so it must
            // come after that call.
            win.initializeBefShow();
            // ShowDialog blocks until the window closes. The handlers that close it on a selection
            // store shiageLandaniaMeisaiInf first, so the value returned below is final.
            win.ShowDialog();
            return win.shiageLandaniaMeisaiInf;
        }

        /// <summary>
        /// デフォルトコンストラクター
        /// </summary>
        private G100_014_ShiageListSelect()
        {
            InitializeComponent();

            // The cast throws InvalidCastException if the DataContext is of another type. Every
            // later method keeps grid rows and cell brushes on this view model.
            this.vmShiageListSelect = (VmShiageListSelect)this.DataContext;
            this.WindowStartupLocation = WindowStartupLocation.CenterScreen;
        }

        #endregion

        #region 親オーバーライド 

        /// <summary>
        /// 文字列設定
        /// </summary>
        public override void setWindowText()
        {
            // Title, column labels, check boxes and buttons all come from the Display resource
            // strings.
            this.Title = Display.WIN_G100_014;
            this.shiageKbnField.Label = Display.TXT_SHIAGE_KUBUN;
            this.brimenixField.Label = Display.TXT_BRIMENIX;
            this.brimenixCdSField.Label = Display.TXT_KAKO_S;
            this.brimenixCdEField.Label = Display.TXT_KAKO_E;
            this.heyaNoField.Label = Display.TXT_NO;
            this.heyaMeishoField.Label = Display.TXT_HEYA_MEISHO;
            this.yukaYaneField.Label = Display.TXT_YUKA_YANE;
            this.habakiYaneSuchoField.Label = Display.TXT_HABAKI_YANE_SHUCHO;
            this.kabeField.Label = Display.TXT_KABE;
            this.tenjoField.Label = Display.TXT_TENJO;
            this.mawaribuchiField.Label = Display.TXT_MAWARIBUCHI;
            this.zatsuField.Label = Display.TXT_ZATSU_SONOTA;
            this.setSLM.Content = Display.TXT_SLM;
            this.setAutoCalc.Content = Display.TXT_SET_JIDO_ENZAN;
            this.ok.Content = Display.BTN_OK;
            this.cancel.Content = Display.BTN_CANCEL;

            // The finish-name and spec-name sub-columns of every category share the same two label
            // strings.
            this.kiakkuNmField.Label = Display.TXT_KIKAKU_MEISHO;
            this.shiageNmField.Label = Display.TXT_SHIAGE_MEISHO;
            this.shiageNmHabakiField.Label = Display.TXT_SHIAGE_MEISHO;
            this.kikakuNmHabakiField.Label = Display.TXT_KIKAKU_MEISHO;
            this.shiageNmTenjoField.Label = Display.TXT_SHIAGE_MEISHO;
            this.kikakuNmTenjoField.Label = Display.TXT_KIKAKU_MEISHO;
            this.shiageNmMawariField.Label = Display.TXT_SHIAGE_MEISHO;
            this.kikakuNmMawariField.Label = Display.TXT_KIKAKU_MEISHO;
            this.shiageNmKabeField.Label = Display.TXT_SHIAGE_MEISHO;
            this.kikakuNmKabeField.Label = Display.TXT_KIKAKU_MEISHO;
            this.shiageNmZatsuField.Label = Display.TXT_SHIAGE_MEISHO;
            this.KikakuZatsuField.Label = Display.TXT_KIKAKU_MEISHO;

            this.SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }

        #endregion

        #region イベント

        /// <summary>
        /// Loadedイベント
        /// </summary>
        /// <param name="sender">イベントセンダー</param>
        /// <param name="e">RoutedEventArgs</param>
        private void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Window表示前処理
        /// </summary>
        private void initializeBefShow()
        {
            //画面表示
            this.heyaIchiran.DataSource = this.vmShiageListSelect.ShiageList;

            //内外区分判定（1:内外）
            if (this.naigaiKbn == 1)
            {
                //内外データの場合SLM設定チェックボックスを表示する
                this.setKind.Visibility = Visibility.Visible;

                //内外データの場合初期値SLMを設定する
                this.setSLM.IsChecked = true;
            }
            else
            {
                // Hidden keeps the panel's space in the layout. The SLM check is read only when
                // naigaiTypeKbn is 1, so its state has no effect for other data.
                this.setKind.Visibility = Visibility.Hidden;
            }

            // The six category brushes are written to the view model before the grid settings are
            // applied.
            this.setCellColor();

            //グリッドの初期化
            this.setGridInit();
        }

        /// <summary>
        /// グリッドの初期化
        /// </summary>
        private void setGridInit()
        {
            //プロパティが初期化されている場合は初期化しない。
            if (!this.heyaIchiran.SettingCompleted)
            {
                // SettingDefaultProperties runs only once per grid. The explicit settings below
                // run after it, so they win wherever they set the same property.
                this.heyaIchiran.SettingDefaultProperties();
            }

            // ソート設定
            this.heyaIchiran.FieldSettings.LabelClickAction = LabelClickAction.SortByOneFieldOnly;

            // フィルターボタンを押してフィルター設定UIを表示
            this.heyaIchiran.FieldSettings.FilterLabelIconDropDownType = FilterLabelIconDropDownType.MultiSelectExcelStyle;

            // データ変更時にフィルタを再適用
            this.heyaIchiran.FieldLayoutSettings.ReevaluateFiltersOnDataChange = true;

            // セルクリックでセルを選択
            this.heyaIchiran.FieldSettings.CellClickAction = CellClickAction.SelectCell;

            // Only one record can be selected, while field and cell selection allow drag ranges.
            // The confirm command reads the active record, not the cell selection.
            this.heyaIchiran.FieldLayoutSettings.SelectionTypeRecord = SelectionType.Single;

            //セル選択複数
            this.heyaIchiran.FieldLayoutSettings.SelectionTypeField = SelectionType.RangeAutoDrag;

            //セル範囲選択
            this.heyaIchiran.FieldLayoutSettings.SelectionTypeCell = SelectionType.RangeAutoDrag;

            //行番号表示
            this.heyaIchiran.FieldLayoutSettings.RecordSelectorNumberType = RecordSelectorNumberType.DataItemIndex;

            //編集不可
            this.heyaIchiran.FieldSettings.AllowEdit = false;

            // フィルター記法を使う
            this.shiageKbnField.AllowRecordFiltering = true;            //区分
            // Filter UI is switched on here only for the category, the two BRIMENIX code columns,
            // the number and the room name.
            this.brimenixCdEField.AllowRecordFiltering = true;               //階
            this.brimenixCdSField.AllowRecordFiltering = true;               //カコ開始
            this.heyaNoField.AllowRecordFiltering = true;               //No.
            this.heyaMeishoField.AllowRecordFiltering = true;           //部屋名称


        }

        /// <summary>
        /// セルの色設定
        /// </summary>
        private void setCellColor()
        {
            //ユーザ設定をリセットする。
            Settings.Default.Reset();

            //ユーザ設定値を取得する
            var defColor = Settings.Default.SHIAGEHYO_COLOR_YUKA_YANE_DEFAULT;
            // Settings.Default.Reset has just restored every user setting to its default. For each
            // category, the default colour setting is the fallback. It is replaced when
            // ConfigUtility.SafeRead returns a value for the cell-colour setting whose name
            // GetPropertyName takes from the property expression.
            var color = ConfigUtility.SafeRead<System.Windows.Media.Color>(CommonUtility.GetPropertyName(() => Settings.Default.SHIAGEHYO_CELLCOLOR_YUKA_YANE));
            if (color != null)
            {
                defColor = color.Value;
            }
            // The same fallback pattern repeats for the HABAKI, KABE, TENJO and MAWARIBUCHI
            // colours, each written as a new SolidColorBrush to its own view-model property.
            this.vmShiageListSelect.YukaColor = new SolidColorBrush(defColor);

            defColor = Settings.Default.SHIAGEHYO_COLOR_HABAKI_YANE_SHUCHO_DEFAULT;
            color = ConfigUtility.SafeRead<System.Windows.Media.Color>(CommonUtility.GetPropertyName(() => Settings.Default.SHIAGEHYO_CELLCOLOR_HABAKI_YANE_SHUCHO));
            if (color != null)
            {
                defColor = color.Value;
            }
            this.vmShiageListSelect.HabakiColor = new SolidColorBrush(defColor);

            defColor = Settings.Default.SHIAGEHYO_COLOR_KABE_DEFAULT;
            color = ConfigUtility.SafeRead<System.Windows.Media.Color>(CommonUtility.GetPropertyName(() => Settings.Default.SHIAGEHYO_CELLCOLOR_KABE));
            if (color != null)
            {
                defColor = color.Value;
            }
            this.vmShiageListSelect.KabeColor = new SolidColorBrush(defColor);

            defColor = Settings.Default.SHIAGEHYO_COLOR_TENJO_DEFAULT;
            color = ConfigUtility.SafeRead<System.Windows.Media.Color>(CommonUtility.GetPropertyName(() => Settings.Default.SHIAGEHYO_CELLCOLOR_TENJO));
            if (color != null)
            {
                defColor = color.Value;
            }
            this.vmShiageListSelect.TenjoColor = new SolidColorBrush(defColor);

            defColor = Settings.Default.SHIAGEHYO_COLOR_MAWARIBUCHI_DEFAULT;
            color = ConfigUtility.SafeRead<System.Windows.Media.Color>(CommonUtility.GetPropertyName(() => Settings.Default.SHIAGEHYO_CELLCOLOR_MAWARIBUCHI));
            if (color != null)
            {
                defColor = color.Value;
            }
            this.vmShiageListSelect.MawaribuchiColor = new SolidColorBrush(defColor);

            defColor = Settings.Default.SHIAGEHYO_COLOR_SONOTA_DEFAULT;
            color = ConfigUtility.SafeRead<System.Windows.Media.Color>(CommonUtility.GetPropertyName(() => Settings.Default.SHIAGEHYO_CELLCOLOR_SONOTA));
            if (color != null)
            {
                defColor = color.Value;
            }
            // ZatsuColor is built from the SONOTA settings; it is the colour of the ZATSU_OTHER
            // columns.
            this.vmShiageListSelect.ZatsuColor = new SolidColorBrush(defColor);
        }

        /// <summary>
        /// ダブルクリック時イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void heyaIchiran_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            //画面を閉じる
            if (this.vmShiageListSelect.ShiageList == null ||
                this.vmShiageListSelect.ShiageList.Count < 1)
            {
                // With no rows there is nothing to pick, so the window stays open.
                return;
            }

            // Walks up from the clicked visual element to the enclosing DataRecordPresenter. A
            // double-click outside any data record finds none and is ignored, so only a click
            // inside a record can close the window.
            var cell = Infragistics.Windows.Utilities.GetAncestorFromType(e.OriginalSource as DependencyObject, typeof(DataRecordPresenter), false) as DataRecordPresenter;
            if (cell == null)
            {
                return;
            }

            // A record without a data item is ignored the same way, and the window stays open.
            if (cell.DataRecord.DataItem == null)
            {
                return;
            }

            //選択した行を取得↓
            var user = cell.DataRecord.DataItem as VmShiageIchiranhyoInf;

            //仕上表作成
            this.createShiageLandaniaMeisaiData(user);

            // Close runs even when the data item is not a VmShiageIchiranhyoInf. The as cast then
            // yields null, createShiageLandaniaMeisaiData stores nothing, and Execute returns
            // null.
            this.Close();
        }

        #endregion

        #region コマンド

        /// <summary>
        /// 選択確定ボタン押下
        /// </summary>
        /// <param name="sender">イベントセンダー</param>
        /// <param name="e">実行イベントハンドラ</param>
        private void CommandBinding_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // DataSource is assigned only in initializeBefShow. Until then the first test
            // short-circuits, so ShiageList is never dereferenced. An empty list also disables the
            // command.
            if (this.heyaIchiran.DataSource == null ||
                this.vmShiageListSelect.ShiageList.Count < 1)
            {
                e.CanExecute = false;
                return;
            }
            e.CanExecute = true;
        }

        /// <summary>
        /// 選択確定ボタン押下実行
        /// </summary>
        /// <param name="sender">イベントセンダー</param>
        /// <param name="e">実行イベントハンドラ</param>
        private void CommandBinding_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // The active record decides the result, not the selected cells. Whatever the query
            // yields is passed on, and createShiageLandaniaMeisaiData stores nothing for null.
            var user = this.heyaIchiran.QueryActiveRecordData<VmShiageIchiranhyoInf>();
            //仕上表作成
            this.createShiageLandaniaMeisaiData(user);
            // The result is already stored when the window closes, so Execute returns it once
            // ShowDialog ends.
            this.Close();
        }

        #endregion


        #region ボタンクリック

        /// <summary>
        /// キャンセルボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cancel_Click(object sender, RoutedEventArgs e)
        {
            // Closing without conversion leaves shiageLandaniaMeisaiInf null, so Execute returns
            // null. Closing from the title bar has the same outcome.
            this.Close();
        }
        #endregion

        #region internalメソッド
        /// <summary>
        /// マスタ取得
        /// </summary>
        /// <returns></returns>
        private async Task<bool> getMstData()
        {
            // The property name, DB connection and user name come from the DObjClientUserInfo
            // session instance; createShiageList sends the same three values to the list service.
            WsQueryBukenBase wsBase = new WsQueryBukenBase()
            {
                BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM
            };
            //計算オプション情報を取得
            this.calcOption = await DataLoader.GetCalcOptionInf(wsBase, FnCommonConstant.CAL_OPTION_SHORI_KBN.KIHON, null, null);

            //仕上区分設定情報を取得
            this.shiageKbnList = (await DataLoader.GetShiageKbnSeteiInf(wsBase)).ToList<UdtShiageKbnSeteiInf>();

            // Always returns true, and Execute awaits it without checking the result.
            return true;
        }

        /// <summary>
        /// 部位カテゴリー区切り情報取得
        /// </summary>
        private void createBuiCategoryRange()
        {
            // Each category reads two option rows of kind 22 with consecutive codes: 51/52 for
            // YUKA_YANE, then 53/54, 55/56, 57/58 and 59/60. From each row, OPT_VALUE_1 is a range
            // start and OPT_VALUE_2 a range end, giving [start1, end1, start2, end2], which
            // judgeCategoryRange reads by index.
            var yukaRange = new int?[]
            {
                this.getOptValue(this.calcOption.FirstOrDefault(x => x.OPT_KBN == 22 && x.OPT_CD == 51), OPTION_TYPE.OPTION_VALUE1),
                this.getOptValue(this.calcOption.FirstOrDefault(x => x.OPT_KBN == 22 && x.OPT_CD == 51), OPTION_TYPE.OPTION_VALUE2),
                this.getOptValue(this.calcOption.FirstOrDefault(x => x.OPT_KBN == 22 && x.OPT_CD == 52), OPTION_TYPE.OPTION_VALUE1),
                this.getOptValue(this.calcOption.FirstOrDefault(x => x.OPT_KBN == 22 && x.OPT_CD == 52), OPTION_TYPE.OPTION_VALUE2)
            };
            // A category is added when at least one of its four values is set. Example: code 51
            // holds "100" and "199" and code 52 is missing, giving [100,199,null,null], which is
            // added under YUKA_YANE. A category with no values gets no entry, so its part codes
            // fall through to ZATSU_OTHER. ZATSU_OTHER itself never gets an entry.
            this.buiCategoryRangeInf = new Dictionary<int, int?[]>();
            if (!yukaRange.All(x => !x.HasValue))
            {
                //値が一つでも存在していたら作成判定に追加する
                this.buiCategoryRangeInf.Add((int)BUI_CATEGORY.YUKA_YANE, yukaRange);
            }

            // The same four-value layout applies to HABAKI_SHUCHO from codes 53 and 54. Each
            // category is added at most once, so Add never meets a duplicate key.
            var habakiRange = new int?[]
                 {
                this.getOptValue(this.calcOption.FirstOrDefault(x => x.OPT_KBN == 22 && x.OPT_CD == 53), OPTION_TYPE.OPTION_VALUE1),
                this.getOptValue(this.calcOption.FirstOrDefault(x => x.OPT_KBN == 22 && x.OPT_CD == 53), OPTION_TYPE.OPTION_VALUE2),
                this.getOptValue(this.calcOption.FirstOrDefault(x => x.OPT_KBN == 22 && x.OPT_CD == 54), OPTION_TYPE.OPTION_VALUE1),
                this.getOptValue(this.calcOption.FirstOrDefault(x => x.OPT_KBN == 22 && x.OPT_CD == 54), OPTION_TYPE.OPTION_VALUE2)
             };
            if (!habakiRange.All(x => !x.HasValue))
            {
                //値が一つでも存在していたら作成判定に追加する
                this.buiCategoryRangeInf.Add((int)BUI_CATEGORY.HABAKI_SHUCHO, habakiRange);
            }

            // KABE reads codes 55 and 56.
            var kabeRange = new int?[]
                   {
                this.getOptValue(this.calcOption.FirstOrDefault(x => x.OPT_KBN == 22 && x.OPT_CD == 55), OPTION_TYPE.OPTION_VALUE1),
                this.getOptValue(this.calcOption.FirstOrDefault(x => x.OPT_KBN == 22 && x.OPT_CD == 55), OPTION_TYPE.OPTION_VALUE2),
                this.getOptValue(this.calcOption.FirstOrDefault(x => x.OPT_KBN == 22 && x.OPT_CD == 56), OPTION_TYPE.OPTION_VALUE1),
                this.getOptValue(this.calcOption.FirstOrDefault(x => x.OPT_KBN == 22 && x.OPT_CD == 56), OPTION_TYPE.OPTION_VALUE2)
                   };
            if (!kabeRange.All(x => !x.HasValue))
            {
                //値が一つでも存在していたら作成判定に追加する
                this.buiCategoryRangeInf.Add((int)BUI_CATEGORY.KABE, kabeRange);
            }

            // TENJO reads codes 57 and 58.
            var tenjoRange = new int?[]
                    {
                this.getOptValue(this.calcOption.FirstOrDefault(x => x.OPT_KBN == 22 && x.OPT_CD == 57), OPTION_TYPE.OPTION_VALUE1),
                this.getOptValue(this.calcOption.FirstOrDefault(x => x.OPT_KBN == 22 && x.OPT_CD == 57), OPTION_TYPE.OPTION_VALUE2),
                this.getOptValue(this.calcOption.FirstOrDefault(x => x.OPT_KBN == 22 && x.OPT_CD == 58), OPTION_TYPE.OPTION_VALUE1),
                this.getOptValue(this.calcOption.FirstOrDefault(x => x.OPT_KBN == 22 && x.OPT_CD == 58), OPTION_TYPE.OPTION_VALUE2)
                    };
            if (!tenjoRange.All(x => !x.HasValue))
            {
                //値が一つでも存在していたら作成判定に追加する
                this.buiCategoryRangeInf.Add((int)BUI_CATEGORY.TENJO, tenjoRange);
            }

            // MAWARIBUCHI reads codes 59 and 60.
            var mawariRange = new int?[]
                    {
                this.getOptValue(this.calcOption.FirstOrDefault(x => x.OPT_KBN == 22 && x.OPT_CD == 59), OPTION_TYPE.OPTION_VALUE1),
                this.getOptValue(this.calcOption.FirstOrDefault(x => x.OPT_KBN == 22 && x.OPT_CD == 59), OPTION_TYPE.OPTION_VALUE2),
                this.getOptValue(this.calcOption.FirstOrDefault(x => x.OPT_KBN == 22 && x.OPT_CD == 60), OPTION_TYPE.OPTION_VALUE1),
                this.getOptValue(this.calcOption.FirstOrDefault(x => x.OPT_KBN == 22 && x.OPT_CD == 60), OPTION_TYPE.OPTION_VALUE2)
                    };
            if (!mawariRange.All(x => !x.HasValue))
            {
                //値が一つでも存在していたら作成判定に追加する
                this.buiCategoryRangeInf.Add((int)BUI_CATEGORY.MAWARIBUCHI, mawariRange);
            }
        }

        /// <summary>
        /// 部位カテゴリーから必要な計算オプションの値のみ取得
        /// </summary>
        /// <param name="optValue">計算オプション</param>
        /// <param name="type">取得したい値</param>
        /// <returns></returns>
        private int? getOptValue(UdtMstCalcOptionInf optValue, OPTION_TYPE type)
        {
            // A missing option row (null) yields null, which counts as an unset bound.
            if (optValue != null)
            {
                string rangeValue;
                // Only OPTION_VALUE1 selects OPT_VALUE_1; any other value reads OPT_VALUE_2.
                if (type == OPTION_TYPE.OPTION_VALUE1)
                {
                    rangeValue = optValue.OPT_VALUE_1;
                }
                else
                {
                    rangeValue = optValue.OPT_VALUE_2;
                }

                // A null, empty or whitespace-only value is treated as unset rather than parsed.
                if (string.IsNullOrWhiteSpace(rangeValue))
                {
                    return null;
                }

                // int.Parse accepts surrounding whitespace, so " 12 " gives 12. A non-numeric
                // value throws FormatException, which propagates out of createBuiCategoryRange and
                // Execute.
                return int.Parse(rangeValue);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 渡した部位コードから部位カテゴリーを返す処理
        /// </summary>
        /// <param name="buiCode">部位コード</param>
        /// <returns></returns>
        private BUI_CATEGORY judgeCategoryRange(int buiCode)
        {
            // Returns the category of the first dictionary entry, in enumeration order, whose
            // first or second range contains buiCode. If ranges overlap, the entry enumerated
            // first wins. Example: YUKA_YANE holds [100,199,300,399]; code 350 fails the first
            // range and matches the second, giving YUKA_YANE.
            int? start;
            int? end;

            foreach (var rangeInf in this.buiCategoryRangeInf)
            {
                //1つ目の範囲判定
                start = rangeInf.Value[0];
                end = rangeInf.Value[1];

                //開始終了値の両方に値が存在していれば、判定を行う
                if (start != null
                    && end != null)
                {
                    // Both bounds are inclusive, so 100 and 199 both match [100,199]. A range with
                    // only one bound set is skipped, not treated as open-ended.
                    if (start <= buiCode
                        && buiCode <= end)
                    {
                        return (BUI_CATEGORY)rangeInf.Key;
                    }
                }

                //2つ目の範囲判定
                start = rangeInf.Value[2];
                end = rangeInf.Value[3];

                //開始終了値の両方に値が存在していれば、判定を行う
                if (start != null
                    && end != null)
                {
                    if (start <= buiCode
                        && buiCode <= end)
                    {
                        return (BUI_CATEGORY)rangeInf.Key;
                    }
                }
            }

            // No match, or an empty dictionary, gives ZATSU_OTHER. Callers pass 0 for a null part
            // code, so such codes land here unless some range includes 0.
            return BUI_CATEGORY.ZATSU_OTHER;
        }

        /// <summary>
        /// 仕上リストを作成する処理
        /// </summary>
        /// <param name="naigaiKbn">内外区分　1:内外 2:かく内 3:かく外</param>
        /// <param name="typeBetsuFlag">種別区分　true:表示設定 false:一覧別</param>
        /// <returns></returns>
        private async Task<bool> createShiageList(int naigaiKbn, bool typeBetsuFlag)
        {
            //内外種別区分を決める。
            if (naigaiKbn == 1)
            {
                // naigaiKbn 1 gives type 1 whatever the flag says. Otherwise the flag picks the
                // type: false gives 2 and true gives 3; for example, naigaiKbn 2 with the flag
                // true gives 3. The value is sent to the service as NaiGaiTypeKubun.
                this.naigaiTypeKbn = 1;
            }
            else
            {
                //画面種別区分がFalse:一覧別であれば2、True:表示設定であれば3とする
                if (typeBetsuFlag == false)
                {
                    this.naigaiTypeKbn = 2;
                }
                else
                {
                    this.naigaiTypeKbn = 3;
                }
            }

            //サービスへのパラメータ設定
            WsQueryShiageListSelectData wsParam = new WsQueryShiageListSelectData()
            {
                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
                NaiGaiTypeKubun = this.naigaiTypeKbn,
                ShiageCodeOrder = this.calcOption.FirstOrDefault(x => x.OPT_CD == 4 && x.OPT_KBN == 26)?.OPT_VALUE_1
            };

            //サービス実行結果変数
            HttpResponseMessage response = await KHttpClient.Instance.SendAbsoluteRequestAsync("G100_ShiageListSelect.svc/getShiageListSelectData", wsParam);
            // The request's ShiageCodeOrder is OPT_VALUE_1 of option kind 26 code 4, or null when
            // that row is missing. Any status other than NORMAL shows EG100_019 owned by this
            // not-yet-shown window and returns false.
            string statusCode = ServiceUtility.GetStatus(response);
            if (statusCode.ToEnum<SOLREMEX.Constant.ServiceStatusConstant.G100_GET_SHIAGE_LIST_SELECT_DATA>() != SOLREMEX.Constant.ServiceStatusConstant.G100_GET_SHIAGE_LIST_SELECT_DATA.NORMAL)
            {
                MessageBox.Show(this, Message.EG100_019, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }

            //サービスの戻り値を取得し、データグリッドに設定
            WsQueryShiageListSelectDataResult wsParamResult = ServiceUtility.GetResponseObject<WsQueryShiageListSelectDataResult>(response);

            //部屋定型情報がなければ終了
            if (wsParamResult.TeikeiList.Count() == 0)
            {
                // An empty TeikeiList still counts as success. The window opens with an empty grid
                // and OK disabled, so only Cancel or closing can end it, returning null.
                this.vmShiageListSelect.ShiageList = new ObservableCollection<VmShiageIchiranhyoInf>();
                return true;
            }

            var tempShiageList = new ObservableCollection<VmShiageIchiranhyoInf>();
            // Each template row with EDA_NO 1 starts one grid row. All template rows sharing its
            // HEYA_GYO_NO, including itself, form that row's TeikeiList. Example: rows (5,1),
            // (5,2) and (5,3) give one grid row with three entries. Rows whose HEYA_GYO_NO has no
            // EDA_NO 1 appear in no grid row.
            var tempHeyaList = wsParamResult.TeikeiList.Where(x => x.EDA_NO == 1).ToList();
            foreach (var heyaTeikei in tempHeyaList)
            {

                var tempList = wsParamResult.TeikeiList.Where(x => x.HEYA_GYO_NO == heyaTeikei.HEYA_GYO_NO).ToList();

                // Every category slot starts as an empty UdtShiageListInf or
                // UdtShiageListKikakuInf. A category with no match therefore keeps an empty object
                // rather than null.
                var shiageHyoIchiyo = new VmShiageIchiranhyoInf()
                {
                    Teikei = CommonUtility.DeepCopy(heyaTeikei),
                    ShiageYuka = new UdtShiageListInf(),
                    KikakuYuka = new UdtShiageListKikakuInf(),
                    ShiageHabaki = new UdtShiageListInf(),
                    KikakuHabaki = new UdtShiageListKikakuInf(),
                    ShiageKabe = new UdtShiageListInf(),
                    KikakuKabe = new UdtShiageListKikakuInf(),
                    ShiageTenjo = new UdtShiageListInf(),
                    KikakuTenjo = new UdtShiageListKikakuInf(),
                    ShiageMawari = new UdtShiageListInf(),
                    KikakuMawari = new UdtShiageListKikakuInf(),
                    ShiageZatsu = new UdtShiageListInf(),
                    KikakuZatsu = new UdtShiageListKikakuInf(),
                    TeikeiList = tempList,
                    ShiageList = new List<UdtShiageListInf>(),
                    KikakuList = new List<UdtShiageListKikakuInf>()
                };

                // Pairs part code and finish code, with SHIAGE_CD left-padded with '0' to 10
                // characters: "123" becomes "0000000123", and a code of 10 or more characters is
                // unchanged. The template side is not trimmed here; the service side is trimmed
                // before padding below.
                var buiGroup = tempList.Select(x => new UdtBuiShiage()
                 { BUI_CD_KBN = x.BUI_CD_KBN, SHIAGE_CD = x.SHIAGE_CD.PadLeft(10, '0') }).ToList();

                // The nested loop adds a finish row once for every matching pair. If the template
                // repeats a pair, that finish row appears the same number of times in ShiageList.
                // The grouping in createShiageLandaniaMeisaiData removes these repeats from the
                // result.
                foreach (var shiage in wsParamResult.ShiageList)
                {
                    foreach (var bui in buiGroup)
                    {
                        //1.部位コードと仕上げコードがすでに対リストに存在しているもの
                        if (bui.SHIAGE_CD == shiage.SHIAGE_CD.Trim().PadLeft(10, '0') &&
                            bui.BUI_CD_KBN == shiage.BUI_CD_KBN)
                        {
                            //対に存在している仕上げリストを使用する
                            shiageHyoIchiyo.ShiageList.Add(shiage);
                        }
                    }
                }

                // Spec rows are linked through SHIAGE_LIST_NO and are added once per matching
                // finish entry. Repeated finish entries therefore repeat their spec rows as well.
                foreach (var kikaku in wsParamResult.KikakuList)
                {
                    foreach (var tempShiage in shiageHyoIchiyo.ShiageList)
                    {
                        //1.仕上リストNoがすでに対リストに存在しているもの
                        if (kikaku.SHIAGE_LIST_NO == tempShiage.SHIAGE_LIST_NO)
                        {
                            shiageHyoIchiyo.KikakuList.Add(kikaku);
                        }
                    }
                }

                // Enum.GetValues yields the categories in value order, YUKA_YANE first. For each
                // category, only the first pair in template order that maps to it fills the slot;
                // further pairs of that category stay only in ShiageList. A null part code is
                // classified as 0.
                foreach (BUI_CATEGORY item in Enum.GetValues(typeof(BUI_CATEGORY)))
                {
                    var bui = buiGroup.FirstOrDefault(x => this.judgeCategoryRange(x.BUI_CD_KBN.HasValue ? x.BUI_CD_KBN.Value : 0) == item);
                    if (bui != null)
                    {
                        //部位コードが存在していたら、KakuShiageListへ追加
                        var shiage =
                            shiageHyoIchiyo.ShiageList.FirstOrDefault(x => x.BUI_CD_KBN == bui.BUI_CD_KBN &&
                            x.SHIAGE_CD.Trim().PadLeft(10, '0') == bui.SHIAGE_CD);
                        // Without a matching finish row, the category keeps its empty placeholder
                        // slots.
                        if (shiage != null)
                        {
                            // A spec is looked up only when the chosen finish row has EDA_NO 1;
                            // for any other finish row, kikaku is null and the spec slot stays
                            // empty.
                            var kikaku = shiageHyoIchiyo.KikakuList.FirstOrDefault(x => (x.SHIAGE_LIST_NO == shiage.SHIAGE_LIST_NO) && (shiage.EDA_NO == 1));
                            switch (item)
                            {
                                case BUI_CATEGORY.YUKA_YANE:
                                    shiageHyoIchiyo.ShiageYuka = shiage;
                                    // Here continue moves on to the next category of the foreach.
                                    // Nothing follows the switch, so it ends this category just as
                                    // break would, but skips the spec assignment.
                                    if (kikaku == null) { continue; }
                                    shiageHyoIchiyo.KikakuYuka = kikaku;
                                    break;
                                
                                case BUI_CATEGORY.HABAKI_SHUCHO:
                                    shiageHyoIchiyo.ShiageHabaki = shiage;
                                    if (kikaku == null) { continue; }
                                    shiageHyoIchiyo.KikakuHabaki = kikaku;
                                    break;
                                
                                case BUI_CATEGORY.KABE:
                                    shiageHyoIchiyo.ShiageKabe = shiage;
                                    if (kikaku == null) { continue; }
                                    shiageHyoIchiyo.KikakuKabe = kikaku;
                                    break;
                                
                                case BUI_CATEGORY.TENJO:
                                    shiageHyoIchiyo.ShiageTenjo = shiage;
                                    if (kikaku == null) { continue; }
                                    shiageHyoIchiyo.KikakuTenjo = kikaku;
                                    break;
                                
                                case BUI_CATEGORY.MAWARIBUCHI:
                                    shiageHyoIchiyo.ShiageMawari = shiage;
                                    if (kikaku == null) { continue; }
                                    shiageHyoIchiyo.KikakuMawari = kikaku;
                                    break;

                                // ZATSU_OTHER and any unlisted value share this branch. It uses a
                                // null check instead of continue, with the same outcome.
                                case BUI_CATEGORY.ZATSU_OTHER:
                                default:
                                    shiageHyoIchiyo.ShiageZatsu = shiage;
                                    if (kikaku != null)
                                    {
                                        shiageHyoIchiyo.KikakuZatsu = kikaku;
                                    }
                                    break;
                            }
                        }
                    }
                }

                // The category name comes from shiageKbnList by SHIAGE_KBN; an unknown category
                // gives an empty string.
                var kbnSetei = this.shiageKbnList.FirstOrDefault(x => x.SHIAGE_KBN == shiageHyoIchiyo.Teikei.SHIAGE_KBN);
                if (kbnSetei != null)
                {
                    shiageHyoIchiyo.SHIAGE_KBN_NM = kbnSetei.SHIAGE_KBN_NM;
                }
                else
                {
                    shiageHyoIchiyo.SHIAGE_KBN_NM = string.Empty;
                }

                // For type 1 data, the row's Teikei.BRIMENIX_CD_S is blanked, so that column shows
                // empty.
                if (this.naigaiTypeKbn == 1)
                {
                    //内外のとき、仕上リストの階(開始)はブランクとする
                    shiageHyoIchiyo.Teikei.BRIMENIX_CD_S = string.Empty;
                }

                tempShiageList.Add(shiageHyoIchiyo);
            }
            // The view model receives the complete collection in a single assignment after all
            // rows are built.
            this.vmShiageListSelect.ShiageList = tempShiageList;
            // naigaiKbn now holds the type value. initializeBefShow tests naigaiKbn == 1, which
            // keeps its meaning because only naigaiKbn 1 maps to type 1.
            this.naigaiKbn = this.naigaiTypeKbn;

            return true;
        }

        /// <summary>
        /// 選択した仕上詳細データを設定する処理
        /// </summary>
        /// <param name="selectedItem">選択したデータグリッドの行</param>
        private void createShiageLandaniaMeisaiData(VmShiageIchiranhyoInf selectedItem)
        {
            // A null row leaves the result unchanged, so Execute returns null.
            if (selectedItem == null)
            {
                return;
            }
            // Builds the distinct (SHIAGE_CD, BUI_CD_KBN) pairs of the row's ShiageList in
            // first-seen order. The grouping uses the raw SHIAGE_CD, so "123" and "0000000123"
            // would form separate pairs.
            var buiShiageList = selectedItem.ShiageList.GroupBy(x => new
            {
                x.SHIAGE_CD,
                x.BUI_CD_KBN
            }).Select(group => new UdtBuiShiage
            {
                SHIAGE_CD = group.Key.SHIAGE_CD,
                BUI_CD_KBN = group.Key.BUI_CD_KBN
            }).ToList();
            // A row without finish entries stores nothing, and the caller gets null.
            if (buiShiageList.Count == 0)
            {
                return;
            }
            // The flag is true only for type 1 data with SLM unchecked; checked or indeterminate
            // gives false. For types 2 and 3 it stays false and the hidden SLM box is never read.
            bool autoZogenFlag = false;
            if (this.naigaiTypeKbn == 1)
            {
                if (this.setSLM.IsChecked != null && (bool)this.setSLM.IsChecked)
                {
                    autoZogenFlag = false;
                }
                else
                {
                    autoZogenFlag = true;
                }
            }
            var tempList = new List<UdtShiageLandaniaInf>();
            foreach (var bui in buiShiageList)
            {
                // The category decides which field is set. YUKA_YANE and TENJO give 1 or "S",
                // HABAKI_SHUCHO and MAWARIBUCHI give 2 or "L", and KABE gives 3 or "M";
                // ZATSU_OTHER leaves both null. Example: a KABE part code with SLM checked gives
                // ZOGEN_SHIKI "M" and a null AUTO_ENZAN_NO.
                var item = this.judgeCategoryRange(bui.BUI_CD_KBN.HasValue ? bui.BUI_CD_KBN.Value : 0);
                int? autoEnzanNo = null;
                string zogenShiki = null;
                switch (item)
                {
                    case BUI_CATEGORY.YUKA_YANE:
                        if (autoZogenFlag)
                        {
                            autoEnzanNo = 1;
                        }
                        else
                        {
                            zogenShiki = "S";
                        }
                        break;
                    case BUI_CATEGORY.HABAKI_SHUCHO:
                        if (autoZogenFlag)
                        {
                            autoEnzanNo = 2;
                        }
                        else
                        {
                            zogenShiki = "L";
                        }
                        break;
                    case BUI_CATEGORY.KABE:
                        if (autoZogenFlag)
                        {
                            autoEnzanNo = 3;
                        }
                        else
                        {
                            zogenShiki = "M";
                        }
                        break;
                    case BUI_CATEGORY.TENJO:
                        if (autoZogenFlag)
                        {
                            autoEnzanNo = 1;
                        }
                        else
                        {
                            zogenShiki = "S";
                        }
                        break;
                    case BUI_CATEGORY.MAWARIBUCHI:
                        if (autoZogenFlag)
                        {
                            autoEnzanNo = 2;
                        }
                        else
                        {
                            zogenShiki = "L";
                        }
                        break;
                    case BUI_CATEGORY.ZATSU_OTHER:
                    default:
                        break;
                }
                // Leading zeros are stripped: "0000000123" becomes "123", "0120" becomes "120"
                // with its inner and trailing zeros kept, and "0000" becomes an empty string. A
                // null or empty SHIAGE_CD also gives an empty string.
                string shiageCodeMojijun = string.Empty;
                if (!string.IsNullOrEmpty(bui.SHIAGE_CD))
                {
                    var tempSb = new StringBuilder();
                    foreach (var c in bui.SHIAGE_CD.SkipWhile(x => x.Equals('0')))
                    {
                        tempSb.Append(c);
                    }
                    shiageCodeMojijun = tempSb.ToString();
                }

                // UPDATE_CD is "Z" on every record, and the padded or trimmed form is not used
                // here: SHIAGE_CD carries the grouped raw code.
                tempList.Add(new UdtShiageLandaniaInf()
                {
                    UPDATE_CD = "Z",
                    BUI_CD_KBN = bui.BUI_CD_KBN,
                    SHIAGE_CD = bui.SHIAGE_CD,
                    SHIAGE_CD_MOJIJUN = shiageCodeMojijun,
                    AUTO_ENZAN_NO = autoEnzanNo,
                    ZOGEN_SHIKI = zogenShiki
                });
            }
            // This is the only place the result field is set, and it replaces any earlier value.
            this.shiageLandaniaMeisaiInf = tempList.ToList();
        }
        #endregion

        /// <summary>
        /// Selects the value column that getOptValue reads from an option row.
        /// </summary>
        private enum OPTION_TYPE
        {
            /// <summary>
            /// オプション値1
            /// </summary>
            OPTION_VALUE1 = 0,
            /// <summary>
            /// オプション値2
            /// </summary>
            OPTION_VALUE2 = 1
        }

        /// <summary>
        /// The values 1 to 6 fix the order in which Enum.GetValues walks the categories in
        /// createShiageList. The first five are used as dictionary keys through int casts, and
        /// ZATSU_OTHER is the fallback of judgeCategoryRange.
        /// </summary>
        private enum BUI_CATEGORY
        {
            YUKA_YANE = 1,
            HABAKI_SHUCHO,
            KABE,
            TENJO,
            MAWARIBUCHI,
            ZATSU_OTHER
        }
    }
}
