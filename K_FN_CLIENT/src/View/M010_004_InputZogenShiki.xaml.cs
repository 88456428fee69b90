/*
 * Code-behind for the increase/decrease formula window of the interior and exterior finish table.
 * The private constructor loads the markup, casts the markup's DataContext to the view model, puts
 * the next-control, insert-row and delete-row commands and three cell background brushes on it,
 * then sets up the grids. Two room grids become read-only record selectors whose cell-move key
 * handlers are moved into fields, while the formula grid keeps only data keyboard hooking and
 * virtualized rows. setWindowText fills every caption from the Display resources, and
 * createShiagListData copies the selected finish's code, part and unit into the list panel's
 * DataContext.
 */
using K_FN_CLIENT.Command;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.ViewEnum;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Infragistics.Windows.Controls;
using ItemEditorUtility = K_FN_CLIENT.Utility.ItemEditorUtility;

namespace K_FN_CLIENT.View
{
    #region ヘッダ

    /*============================================================

         機 能：増減式設定画面
         説 明：内外装仕上げ表

    ============================================================*/

    #endregion ヘッダ

    /// <summary>
    /// M010_004_InputZogenShiki.xaml の相互作用ロジック
    /// </summary>
    public partial class M010_004_InputZogenShiki : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        #region コントロール


        #endregion

        #region 属性

        /// <summary>
        /// 部位集計縦情報
        /// </summary>
        private IList<UdtBuiShukeiTateInf> uTateList;

        /// <summary>
        /// 部位集計横情報
        /// </summary>
        private IList<UdtBuiShukeiYokoInf> uYokoList;

        /// <summary>
        /// 部位別部屋リスト
        /// </summary>
        private IEnumerable<VmBuibetsuHeyaList> equalD1YokoList;

        /// <summary>
        /// 部位別仕上げリスト
        /// </summary>
        private VmBuibetsuShiageList shiageListInf;

        /// <summary>
        /// 共通オプション
        /// </summary>
        private UdtMstComOptionInf comOption;

        /// <summary>
        /// 増減式設定画面データ
        /// </summary>
        private VmInputZogenShiki vmInputZogenShiki { get; set; }

        /// <summary>
        /// 取得キー
        /// </summary>
        private WsZogenShikiKey shutokuKey { get; set; }

        /// <summary>
        /// 取得データ
        /// </summary>
        private WsZogenShikiResult shutokuData { get; set; }

        /// <summary>
        /// 部位集計エラーウィンドウ
        /// </summary>
        private M010_005_BuibetsuShukeiErrorDisplay buibetsuError { get; set; }

        /// <summary>
        /// エラー発生フラグ
        /// </summary>
        private bool hasError { get; set; }
   
        /// <summary>
        /// 終了値
        /// </summary>
        private bool exitValue { get; set; }

        /// <summary>
        /// Excel風カーソルのアクションの保管用
        /// </summary>
        private Action<KeyEventArgs> heyaInfoGridHookCellMoveActionKey { get; set; }
        /// <summary>
        /// Holds the size grid's cell-move key handler, read in settingComponent just before the
        /// grid's own hook is set to null.
        /// </summary>
        private Action<KeyEventArgs> heyaSizeGridHookCellMoveActionKey { get; set; }

        /// <summary>
        /// 仕上げ拾い情報
        /// </summary>
        private IEnumerable<UdtShiageLandaniaInf> shiageLandaniaInf { get; set; }

        /// <summary>
        /// 形状描画用頂点座標List
        /// </summary>
        private IEnumerable<UdtShotZahyoInf> shotCoordinates { get; set; }

        /// <summary>
        /// 形状情報
        /// </summary>
        private IEnumerable<UdtHeyaKeijoInf> figre { get; set; }

        /// <summary>
        /// メモリ記号情報
        /// </summary>
        private IEnumerable<UdtMemoryBukenInf> memoryFormula { get; set; }

        /// <summary>
        /// 柱の形状のリスト
        /// </summary>
        private IEnumerable<SOLREMEX.DataObject.UserDataType.UdtHashiraGataInf> pillarShape { get; set; }

        /// <summary>
        /// 建具本体情報リスト
        /// </summary>
        private IEnumerable<UdtTateguHontaiInf> tateguHontaiList { get; set; }

        /// <summary>
        /// 0：エラーマスタファイル
        /// </summary>
        private static IEnumerable<UdtMstErrInf> mstErrorFile { get; set; }

        /// <summary>
        /// 3：計算オプションマスタ
        /// </summary>
        private IEnumerable<UdtMstCalcOptionInf> MstCalcOptionInf { get; set; }

        /// <summary>
        /// 18：内外装仕上げ区分
        /// </summary>
        private UdtNaigaiShiageKbnInf naigaiShiageKbn { get; set; }

        /// <summary>
        /// 階構成情報
        /// </summary>
        private IList<UdtBrimenixKoseiInf> brimenixKoseiInf { get; set; }

        #endregion

        #region 定数
        private const Int32 INIT_LINE_COUNT = 100;
        #endregion

        /// <summary>
        /// 仕上げリストの表示データを作成します。
        /// </summary>
        private void createShiagListData()
        {
            // The finish code goes through ItemEditorUtility.TrimAndZeroSuppress rather than being
            // copied raw, so the shown code can differ from SHIAGE_CD. ShiageListInf and its
            // ShuShiageInf must both be non-null here, or this line throws NullReferenceException.
            vmInputZogenShiki.ShiageListInf.ShiageCode = ItemEditorUtility.TrimAndZeroSuppress(vmInputZogenShiki.ShiageListInf.ShuShiageInf.SHIAGE_CD);
            vmInputZogenShiki.ShiageListInf.Bui = vmInputZogenShiki.ShiageListInf.ShuShiageInf.BUI_NM;
            vmInputZogenShiki.ShiageListInf.TANI_CD = vmInputZogenShiki.ShiageListInf.ShuShiageInf.TANI_NM;
            // The DataContext is assigned only after all three fields are filled, so the panel's
            // bindings read the finished values when the context is attached.
            ListPanel.DataContext = vmInputZogenShiki.ShiageListInf;
        }

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private M010_004_InputZogenShiki()
        {
            // InitializeComponent must run first. initializeDataContext casts this.DataContext,
            // and settingComponent uses the named grids, and both need the loaded markup.
            this.InitializeComponent();
            this.initializeDataContext();
            this.settingComponent();
        }

        /// <summary>
        /// DataContextを初期化します。
        /// </summary>
        private void initializeDataContext()
        {
            // A DataContext of another type throws InvalidCastException here. A null DataContext
            // leaves the field null, and the next statement then throws NullReferenceException.
            vmInputZogenShiki = (VmInputZogenShiki)this.DataContext;
            // Unlike the insert and delete commands below, this command is given no can-execute
            // handler.
            vmInputZogenShiki.ToGoNextControlCommand = new RelayCommand()
            {
                ExecuteHandler = this.ToGoNextControlCommand_Execute,
                CanExecuteHandler = null,
            };
            // The insert and delete row commands pair each execute handler with its own
            // can-execute handler, so the bound menu items follow those checks.
            vmInputZogenShiki.EditCommandInsertRows = new RelayCommand()
            {
                ExecuteHandler = this.EditCommandInsertRows_Execute,
                CanExecuteHandler = this.EditCommandInsertRows_CanExecute,
            };
            vmInputZogenShiki.EditCommandDeleteRows = new RelayCommand()
            {
                ExecuteHandler = this.EditCommandDeleteRows_Execute,
                CanExecuteHandler = this.EditCommandDeleteRows_CanExecute,
            };

            // These are fixed brushes for the grid cells: pale yellow (FF FF C0) for room cells,
            // grey (D8 D8 D8) for read-only cells and white for editable ones.
            vmInputZogenShiki.HeyaCellBackground = new SolidColorBrush(Color.FromRgb(0xff, 0xff, 0xc0));
            vmInputZogenShiki.ReadOnlyCellBackground = new SolidColorBrush(Color.FromRgb(0xd8, 0xd8, 0xd8));
            vmInputZogenShiki.EditableCellBackground = new SolidColorBrush(Color.FromRgb(0xff, 0xff, 0xff));
        }

        /// <summary>
        /// コントロールの設定を行います。
        /// </summary>
        private void settingComponent()
        {
            // The room information grid is set up as a read-only list. Editing is off, a click
            // selects the whole record, there is no record selector column and no keyboard
            // hooking.
            this.heyaInfoGrid.SettingDefaultProperties();
            this.heyaInfoGrid.FieldLayoutSettings.RecordSelectorLocation = Infragistics.Windows.DataPresenter.RecordSelectorLocation.None;
            this.heyaInfoGrid.FieldSettings.AllowEdit = false;
            this.heyaInfoGrid.FieldSettings.CellClickAction = Infragistics.Windows.DataPresenter.CellClickAction.SelectRecord;
            this.heyaInfoGrid.KeyboardHookingOption = SOLRADOR.KFnXamDataGrid.KEYBOARD_HOOKING_OPTION.HOOK_NONE;

            // The grid's current cell-move handler is copied into the field before the grid's hook
            // is cleared, so the action stays reachable after the grid no longer holds it.
            this.heyaInfoGridHookCellMoveActionKey = this.heyaInfoGrid.HookCellMoveActionKey;
            this.heyaInfoGrid.HookCellMoveActionKey = null;

            // The room size grid gets the same read-only setup as the room information grid.
            this.heyaSizeGrid.SettingDefaultProperties();
            this.heyaSizeGrid.FieldLayoutSettings.RecordSelectorLocation = Infragistics.Windows.DataPresenter.RecordSelectorLocation.None;
            this.heyaSizeGrid.FieldSettings.AllowEdit = false;
            this.heyaSizeGrid.FieldSettings.CellClickAction = Infragistics.Windows.DataPresenter.CellClickAction.SelectRecord;
            this.heyaSizeGrid.KeyboardHookingOption = SOLRADOR.KFnXamDataGrid.KEYBOARD_HOOKING_OPTION.HOOK_NONE;

            // The order matters as above: if the hook were cleared before this copy, the field
            // would hold null.
            this.heyaSizeGridHookCellMoveActionKey = this.heyaSizeGrid.HookCellMoveActionKey;
            this.heyaSizeGrid.HookCellMoveActionKey = null;

            // AllowEdit is not turned off for the formula grid, so its cells stay editable. Its
            // click action still selects the whole record.
            this.zogenShikiGrid.SettingDefaultProperties();
            this.zogenShikiGrid.FieldSettings.CellClickAction = Infragistics.Windows.DataPresenter.CellClickAction.SelectRecord;
            // Only data keyboard hooking is kept. The paste, next-focus, next-cell and cell-move
            // hooks are all cleared without being saved, unlike the two room grids.
            this.zogenShikiGrid.KeyboardHookingOption = SOLRADOR.KFnXamDataGrid.KEYBOARD_HOOKING_OPTION.HOOK_DATA_ONLY;
            this.zogenShikiGrid.HookPasteActionKey = null;
            this.zogenShikiGrid.HookNextFocusActionKey = null;
            this.zogenShikiGrid.HookCellNextActionKey = null;
            this.zogenShikiGrid.HookCellMoveActionKey = null;
            // With virtualized generation, record containers are created only for the rows in
            // view, which keeps long formula lists cheap to display.
            this.zogenShikiGrid.RecordContainerGenerationMode = Infragistics.Windows.Controls.ItemContainerGenerationMode.Virtualize;
        }

        #endregion

        /// <summary>
        /// 画面ラベルを設定します。
        /// </summary>
        public override void setWindowText()
        {
            // This override sets the title and the OK, cancel and calculate button captions from
            // the Display resources.
            this.Title = Display.WIN_M010_004;
            this.ok.Content = Display.BTN_OK;
            this.cancel.Content = Display.BTN_CANCEL;
            this.calculation.Content = Display.BTN_KEISAN;

            // 部屋情報グリッド
            this.heyaInfoGridField_BrimenixMidashi.Label = Display.TXT_BRIMENIX;
            // The trailing newline makes each of these labels take two lines. The type code label
            // is only a newline, which gives a blank two-line header.
            this.heyaInfoGridField_BrimenixCdS.Label = Display.TXT_KAKO_S + "\n";
            this.heyaInfoGridField_BrimenixCdE.Label = Display.TXT_KAKO_E + "\n";
            this.heyaInfoGridField_TypeMidashi.Label = Display.TXT_TYPE;
            this.heyaInfoGridField_TypeCd.Label = "\n";
            this.heyaInfoGridField_HeyaNo.Label = Display.TXT_HEYA_NO;
            this.heyaInfoGridField_HeyaNm.Label = Display.TXT_HEYA_MEISHO;
            this.heyaInfoGridField_Kasho.Label = Display.TXT_KASHO;

            // 増減式グリッド
            this.zogenShikiGridField_Memo.Label = Display.TXT_MEMO;
            this.zogenShikiGridField_AutoEnzanNo.Label = Display.TXT_JIDO_1;
            this.zogenShikiGridField_ZogenShiki.Label = Display.TXT_ZOGEN_SHIKI;
            // This label goes to a field named under the memory symbol grid, although it sits with
            // the formula grid captions.
            this.memoryKigoGridField_MemoryKigo.Label = Display.TXT_MEMORY_KIGO;
            this.zogenShikiGridField_MinusBuiNm.Label = Display.TXT_MINUS_BUI;
            this.zogenShikiGridField_MinusShiageCd.Label = Display.TXT_MINUS_SHIAGE;
            this.zogenShikiGridField_GyoKei.Label = Display.TXT_LINE_KEI;
            this.zogenShikiGridField_MinusShiageKei.Label = Display.TXT_MINUS_SHIAGE_KEI;
            this.zogenShikiGridField_ShiageKei.Label = Display.TXT_KEI;

            // メニュー
            this.zogenShikiGridMenuInsertRows.Header = Display.MENU_INS_LINE;
            this.zogenShikiGridMenuDeleteRows.Header = Display.MENU_DEL_LINE;

            // コンボ見出し用テキスト
            this.vmInputZogenShiki.ComboTitleCode = Display.TXT_COMBOTITLE_CODE;
            this.vmInputZogenShiki.ComboTitleEnzanShiki = Display.TXT_COMBOTITLE_ENZAN_SHIKI;

            // These captions cover the finish list panel that createShiagListData fills: the list,
            // unit and place labels and the finish and specification text blocks.
            this.shiageList.Content = Display.TXT_SHIAGELIST;
            this.tani.Content = Display.TXT_TANI;
            this.basho.Content = Display.TXT_BASHO;
            this.shiage.Text = Display.TXT_SHIAGE;
            this.kikaku.Text = Display.TXT_KIKAKU;

            // 参照モード表示
            this.SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }

    }
}
