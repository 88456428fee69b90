/*
 * Declares the state of a partial ribbon window and its private constructor, which builds the
 * window through a fixed sequence of initialization calls. The sequence runs in this order: the
 * XAML components, the grids wired to this window, zoom levels read from application settings, and
 * the edit shortcut list. That list is deserialized from a settings XML string, falls back to an
 * embedded default document if parsing throws, and is then completed and turned into commands.
 * Most of the fields are flags and column-setting dictionaries shared with the other parts of the
 * class. settingLandaniaCommands replaces the view model's navigation commands with new instances
 * built around processMenu.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using ZENRARIA.DataObject.ViewModel;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.ViewEnum;
using PRINELIX.Utility;
using K_FN_CLIENT.Command;

namespace K_FN_CLIENT.View
{
    public partial class G100_001_ShiageLandania : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        /// <summary>部屋情報グリッドコントロールヘルパー</summary>
        private Utility.CellValueEditorUtility heyaListDataCellValueEditorHelper { get; set; }
        /// <summary>部屋情報グリッドコントロールヘルパー</summary>
        private Utility.CellValueEditorUtility heyaListGridCellValueEditorHelper { get; set; }
        /// <summary>面積情報グリッドコントロールヘルパー</summary>
        private Utility.CellValueEditorUtility landaniaMeisaiDataCellValueEditorHelper { get; set; }

        /// <summary>寸法グリッドコントロールヘルパー</summary>
        private Utility.CellValueEditorUtility heyaSunpoGridCellValueEditorHelper { get; set; }

        /// <summary>部屋形状用デフォルト部屋情報</summary>
        public UdtShiageHeyaInf defaultAddRoomInf
        {
            // Returns the backing field as is; it stays null until the setter first stores a
            // non-null value.
            get
            {
                return this._defaultAddRoomInf;
            }
            // Write-once setter: a value is stored only while the backing field is still null, and
            // any later assignment is silently ignored.
            set
            {
                // Example: assigning room A and then room B leaves A in place. Assigning null
                // while the field is null keeps it null, so a later non-null assignment can still
                // take effect.
                if (this._defaultAddRoomInf == null)
                {
                    // Because later sets are dropped, code that needs a different default room
                    // must clear the backing field directly; going through this property will not
                    // replace it.
                    this._defaultAddRoomInf = value;
                }
            }
        }

        /// <summary>表示中VM部屋情報</summary>
        public VmShiageLandania vmShiageLandania { get; set; }

        /// <summary>採寸入力事前取得データ</summary>
        public IList<object> heyaGridDataStartValues { get; set; }

        /// <summary>一部屋一括入力用部位選択結果</summary>
        private Dictionary<FnCommonConstant.BUI_SHUKEI_BUNRUI, DObjBuiShukeiCodeRange> buiCategoryRangeInf { get; set; }

        /// <summary>仕上リスト参照用部位選択結果（基準リスト用）</summary>
        private Dictionary<FnCommonConstant.BUI_SHUKEI_BUNRUI, DObjBuiShukeiCodeRange> shiageListBuiCodeCondition { get; set; }

        /// <summary>
        /// Each entry on this undo/redo stack is a whole array of DObjShiageLandaniaRedoUndoItem
        /// rather than a single item.
        /// </summary>
        public SOLREMEX.DataObject.RedoUndoStack<SOLREMEX.DataObject.DObject.DObjShiageLandaniaRedoUndoItem[]> shiageRedoUndoBuffer { get; set; }

        /// <summary>縦寸法数式</summary>
        private int tateguFormulaSetting { get; set; }

        /// <summary>縦寸法計算時　数量引き方</summary>
        private int tateguQuantitySubtractMethod { get; set; }

        /// <summary>縦寸法計算方法</summary>
        private int tateguCalcKbn { get; set; }

        /// <summary>寸法小数区分</summary>
        private int teteguSunpoShosuKbn { get; set; }

        /// <summary>構成比計算小数点以下桁数</summary>
        public int kobaiKeisuKetaSu { get; set; }

        /// <summary>
        /// 自動入力　連携部位リスト
        /// </summary>
        private Dictionary<int?, List<int?>> autoBuiRenkeiList { get; set; }
        /// <summary>
        /// 自動入力　マイナス部位リスト
        /// </summary>
        private Dictionary<int?, int?> autoBuiMainasuList { get; set; }

        /// <summary>非表示対象部位リスト</summary>
        private Dictionary<G100_NAIGAI_KBN, String> hiddenLandaniaList { get; set; }

        /// <summary>一括入力用名称アイテム配列</summary>
        private List<System.Windows.Controls.Label> henLabel { get; set; }

        private string anotherBukenNm { get; set; }

        /// <summary>部屋データタブ列属性</summary>
        private Dictionary<G100_COL_DISP, Dictionary<int, DObjColumnSetting>> heyaColumnSetting { get; set; }

        /// <summary>部屋データタブ　上段一括表示列属性</summary>
        private Dictionary<G100_COL_DISP, Dictionary<int, DObjColumnSetting>> heyaJodanColumnSetting { get; set; }

        /// <summary>部屋データタブ　下段一括表示列属性</summary>
        private Dictionary<G100_COL_DISP, Dictionary<int, DObjColumnSetting>> heyaGedanColumnSetting { get; set; }

        /// <summary>部屋データ明細タブ列属性</summary>
        private Dictionary<G100_COL_DISP, Dictionary<int, DObjColumnSetting>> meisaiColumnSetting { get; set; }

        /// <summary>部屋データタブ　基本列幅保持</summary>
        private Dictionary<G100_COL_DISP, Dictionary<int, double>> heyaBaseColumnWidthSetting { get; set; }

        /// <summary>部屋データタブ上段一括表示　基本列幅保持</summary>
        private Dictionary<G100_COL_DISP, Dictionary<int, double>> heyaBaseJodanColumnWidthSetting { get; set; }

        /// <summary>部屋データタブ下段一括表示　基本列幅保持</summary>
        private Dictionary<G100_COL_DISP, Dictionary<int, double>> heyaBaseGedanColumnWidthSetting { get; set; }

        /// <summary>部屋データ明細タブ　基本列幅保持</summary>
        private Dictionary<G100_COL_DISP, Dictionary<int, double>> meisaiBaseColumnWidthSetting { get; set; }

        /// <summary>表示列モード</summary>
        private G100_COL_DISP displayModeSetting { get; set; }

        /// <summary>選択されたツリーアイテム</summary>
        private ZENRARIA.DataObject.ViewModel.VmTree<UdtShiageHeyaTreeInf> selectionTreeItem { get; set; }
        private ZENRARIA.DataObject.ViewModel.VmTree<UdtShiageHeyaTreeInf> saveSelectTree { get; set; }
        /// <summary>採寸入力データタブ選択部位初期選択情報</summary>
        public G100_COL_DISP baseDisplayModeSetting { get; set; }
        /// <summary>エラー情報リスト</summary>
        private List<UdtProofErrorInf> errorInf { get; set; }

        /// <summary>一時退避用外部区分</summary>
        private int befGaibuType { get; set; }

        /// <summary>
        /// 既に一度でも部屋詳細が読まれたかどうか
        /// </summary>
        private bool alreadyReadHeyaListFlg { get; set; }

        /// <summary>
        /// 部屋追加処理中か否か
        /// </summary>
        private bool isAppendingHeya { get; set; }

        /// <summary>他部屋参照モードか否か</summary>
        private bool isOtherRoomReferenceing { get; set; }

        /// <summary>仕上入力再読込み要求フラグ</summary>
        private bool reLoadFlg { get; set; }

        /// <summary>部屋ツリー初回展開フラグ</summary>
        private bool isShoPreDisp { get; set; }

        /// <summary>ツリー選択変更イベント追加済フラグ</summary>
        private bool isTreeSelectedItemChangedAdded { get; set; }

        /// <summary>他部屋参照中の参照先インスタンスであるか、否か</summary>
        private bool isOtherRoomReferenceInstance { get; set; }

        /// <summary>各部屋毎の最大並値の内部</summary>
        private int maxNaibuNarabi { get; set; }

        /// <summary>各部屋毎の最大並値の外部</summary>
        private int maxGaibuNarabi { get; set; }

        /// <summary>各部屋毎の最大並値の雑</summary>
        private int maxZatsuNarabi { get; set; }

        /// <summary>他部屋参照ウィンドウ</summary>
        public G100_001_ShiageLandania shiageLandaniaRef { get; set; }

        /// <summary>選択された行のインデックス</summary>
        private IList<int> selectedRowIndex { get; set; }

        /// <summary>編集 カットか否か</summary>
        private bool editCut { get; set; }

        /// <summary>部屋詳細編集開始時の入力値</summary>
        public IList<object> meisaiEditStartValues { get; set; }

        /// <summary>部屋情報編集開始時の入力値</summary>
        private IList<object> heyaEditStartValues { get; set; }

        /// <summary>部屋名称絞込みUIウィンドウ</summary>
        private G100_025_ShiageLandaniaHeyaMeishoSearchFilter searchFilter { get; set; }

        /// <summary>編集ショートカットキーUIウィンドウ</summary>
        private Z680_001_EditShortCutKey editShortCutKey { get; set; }

        /// <summary>編集ショートカットキープロパティ</summary>
        public List<VmEditShortCutKeyInf> vmEditShortCutKeyList { get; set; }

        /// <summary>【編集】コマンドリスト</summary>
        public List<VmEditShortCutKeyCommand> editShortCutKeyCommandList { get; set; }

        #region 変数

        /// <summary>処理機能操作フラグ</summary>
        private bool funcLockFlg { get; set; }

        /// <summary>部屋一覧の操作可能制御</summary>
        private bool listRoomReadOnlyFlg { get; set; }

        /// <summary>下部グリッドデータ操作可能制御</summary>
        private bool shiageLandaniaReadOnlyFlg { get; set; }

        /// <summary>ショット有無</summary>
        private bool shotUmuFlg { get; set; }

        /// <summary>
        /// フィルターが有効の場合は「true」、無効場合は「false」。
        /// </summary>
        private bool isFilterOn { get; set; }

        /// <summary>データ登録・更新フラグ</summary>
        internal bool isChanged { get; set; }

        /// <summary>部屋ツリー選択操作完了中フラグ</summary>
        private bool isTreeItemSecectionProcessing { get; set; }

        /// <summary>ツリー以外の変更による内外切替ツリー変更中フラグ</summary>
        private bool isNaigaiChanging { get; set; }

        /// <summary>部屋ツリー選択変更取消中フラグ</summary>
        private bool treeItemSecectionCanceling { get; set; }

        /// <summary>クローズ可能フラグ</summary>
        private bool canClosing { get; set; }

        /// <summary>起動時の初期表示フラグ</summary>
        private bool isFirst { get; set; }

        #endregion
        /// <summary>プロセスメニュー</summary>
        public C010_001_ProcessMenu processMenu { get; private set; }

        /// <summary>仕上リスト参照ウィンドウ</summary>
        private E010_001_ShiageList ShiageListRef { get; set; }

        /// <summary>仕上リストファイルウィンドウ</summary>
        public E010_001_ShiageList ShiageListFile { get; set; }

        /// <summary>部屋形状ウィンドウ</summary>
        public G100_002_HeyaKeijo heyaKeijo { get; set; }

        /// <summary>建具参照ウィンドウ</summary>
        public G100_004_TateguSansho tateguSansho { get; set; }

        /// <summary>開口補強ウィンドウ</summary>
        public G100_005_TateguKaikoHokyo tateguKaikoHokyo { get; set; }

        /// <summary>ショット設定ウィンドウ</summary>
        public G100_012_ShotSetting shotSetting { get; set; }

        /// <summary>ショット辺長変更ウィンドウ</summary>
        public G100_013_ShotSideLengthChange shotSideLengthChange { get; set; }

        /// <summary>メモリ式コピーウィンドウ</summary>
        public G100_015_MemoryFormulaCopy memoryFormulaCopy { get; set; }

        /// <summary>仕上リスト参照ウィンドウ（ショット用）</summary>
        public G100_016_ShiageListSansho shotShiageListSansho { get; set; }

        /// <summary>部位選択ウィンドウ</summary>
        public G100_017_BuiSelect buiSelect { get; set; }

        /// <summary>仕上リストコード検索ウィンドウ</summary>
        public G100_020_SearchShiageListCode shiageListCodeSearch { get; set; }

        /// <summary>メモリ式設定ウィンドウ</summary>
        public G100_024_MemoryFormulaSetting memoryFormulaSetting { get; set; }

        /// <summary>建具記号一括置換ウィンドウ</summary>
        public C100_001_TateguKigoBatchReplace tateguKigoReplace { get; set; }

        /// <summary>内外切替中にデータ設定をスキップするか否か</summary>
        private bool skipSetDataWhenNaigaiChanging { get; set; }

        /// <summary>初期化フラグ</summary>
        private bool init_flg { get; set; }

        public bool ascFilter { get; set; }

        public bool descFilter { get; set; }

        private bool heyaRead { get; set; }

        public int filterNoAsc { get; set; }

        public int filterNoDesc { get; set; }

        /// <summary>部屋情報ウィンドウ表示パネル</summary>
        private Infragistics.Windows.DockManager.PaneToolWindow heyaInfPaneWindow { get; set; }

        /// <summary>ツリー部分固定解除済か否か</summary>
        public bool initTreeUnPinned { get; set; }

        /// <summary>基本列幅適用すべきか否か</summary>
        public bool needApplyColumnConfig { get; set; }

        /// <summary>前のツリー</summary>
        private ZENRARIA.DataObject.ViewModel.VmTree<UdtShiageHeyaTreeInf> oldvmShiageRoomTreeNode { get; set; }

        /// <summary>詳細行挿入コピー時、内外区分が変更されたか否か</summary>
        private bool InsertCopiedRowsNaigaiKbnChanged { get; set; }

        /// <summary> 保存完了フラグ </summary>
        private bool savedFlg { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private G100_001_ShiageLandania()
        {
            // The XAML-generated InitializeComponent must run first. Named elements such as
            // heyaListData, landaniaMeisaiData and naibuHeyaShape are only created here, and the
            // lines below dereference them.
            this.InitializeComponent();

            // Runs before initializeInterVar, initializeDataContext and the rest; the calls below
            // depend on this order.
            this.initializeGridManagementData();

            // Called after the grid management data is set up and before the data context is
            // initialized.
            this.initializeInterVar();

            this.initializeDataContext();

            // This is the lower-case initializeComponent, a separate method from the generated
            // InitializeComponent above; only the letter case tells them apart.
            this.initializeComponent();
            // Runs after the data context and the custom component setup have completed.
            this.initializeWSConnectionInf();

            // Detaching with -= does nothing if the handler was never attached. Either way,
            // naibuHeyaShape_SizeChanged is not subscribed once this line runs, even if XAML or an
            // earlier step attached it.
            this.naibuHeyaShape.SizeChanged -= this.naibuHeyaShape_SizeChanged;

            // Gives the room grid a reference back to this window; the same call follows for the
            // detail grid so both grids point at the same parent.
            this.heyaListData.SetParantControl(this);
            // Same parent wiring as the line above, for the detail grid.
            this.landaniaMeisaiData.SetParantControl(this);
            // The tag color starts from the COLORPICKER_DEFAULT_COLOR application setting on every
            // new window.
            this.vmShiageLandania.TagColor = K_FN_CLIENT.Properties.Settings.Default.COLORPICKER_DEFAULT_COLOR;

            // The flag is set directly here without attaching any handler in this constructor, so
            // any code that checks it treats the tree selection-change subscription as already
            // added.
            this.isTreeSelectedItemChangedAdded = true;

            // CAD initialization comes after the grids have their parent and the view model
            // exists.
            this.initializeCAD();

            // 部屋一覧倍率
            var heyaZoom = K_FN_CLIENT.Properties.Settings.Default.G010_001_SHIAGE_ROOM_LIST_ZOOM_PERSENT;
            // The same saved percentage goes both to the view model and, on the next line, to the
            // room grid, so the bound value and the grid's actual zoom start out equal.
            this.vmShiageLandania.HeyaZoomPersent = heyaZoom;
            // Applies the saved zoom to the room list grid itself.
            this.heyaListData.SetZoomPersent(heyaZoom);

            // 明細一覧倍率
            var landaniaZoom = K_FN_CLIENT.Properties.Settings.Default.G100_001_SHIAGE_LANDANIA_ZOOM_PERSENT;
            // The detail zoom comes from its own setting, separate from the room list zoom above;
            // it too is written to both the view model and the grid.
            this.vmShiageLandania.LandaniaZoomPersent = landaniaZoom;
            // Note the method name here is SetZoomPresent, unlike SetZoomPersent on the room grid.
            this.landaniaMeisaiData.SetZoomPresent(landaniaZoom);

            //編集ショートカットキーを設定から読み込む
            var editShortCutKeyListString = K_FN_CLIENT.Properties.Settings.Default.SHIAGE_LANDANIA_SHORT_CUT_KEY_LIST;
            // If the setting is null, empty or whitespace, no parsing is attempted and
            // vmEditShortCutKeyList keeps whatever earlier steps left in it. registShortCutKey
            // below still runs in that case.
            if (!string.IsNullOrWhiteSpace(editShortCutKeyListString))
            {
                //ショートカットキー一覧オブジェクトを取得する
                try
                {
                    // Any exception from deserializing the stored XML is caught. The list is then
                    // rebuilt from the embedded default document, which binds Control+H to the
                    // blank-row insert entry and Control+B to the place-name set entry, and gives
                    // every other entry modifier None and key None.
                    this.vmEditShortCutKeyList = XmlSerializerUtility.StringToInstance<List<VmEditShortCutKeyInf>>(editShortCutKeyListString);
                }
                catch
                {
                    //xml破壊から復帰

                    this.vmEditShortCutKeyList = XmlSerializerUtility.StringToInstance<List<VmEditShortCutKeyInf>>(@"<?xml version=""1.0"" encoding=""utf-8""?>
<ArrayOfVmEditShortCutKeyInf xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"">
  <VmEditShortCutKeyInf>
    <kinouMeishou>部屋追加</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>2</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>部屋削除</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>3</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>行挿入(空白)</kinouMeishou>
    <modifierKey>Control</modifierKey>
    <key>H</key>
    <kinouNum>4</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>マスター参照</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>5</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>仕上リスト参照</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>6</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>仕上リストファイル</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>7</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>建具参照</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>8</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>開口補強</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>9</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>他部屋参照</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>10</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>ショートカットキー編集</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>12</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>仕上リスト追加</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>13</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>メモリ式編集</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>14</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>一室集計</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>15</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>場所名称セット</kinouMeishou>
    <modifierKey>Control</modifierKey>
    <key>B</key>
    <kinouNum>16</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>一覧表選択</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>17</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>部屋計算</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>18</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>ショット情報のコピー</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>19</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>部屋情報の更新</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>20</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>付箋</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>21</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>付箋はがし</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>22</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>部屋並び替え</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>23</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>部位選択</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>24</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>仕上リストコード検索</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>25</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>建具記号一括置換</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>26</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>部屋名称検索・絞り込み</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>27</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>名称表示</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>28</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>コード表示</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>29</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>増減式表示</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>30</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>科目コード表示</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>31</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>Enter移動→</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>32</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>Enter移動↓</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>33</kinouNum>
  </VmEditShortCutKeyInf>
</ArrayOfVmEditShortCutKeyInf>");
                }
            }

            //設定にないショートカットキーのみ追加する
            this.registShortCutKey();

            //ショートカットキーのコマンドを作成する
            this.createEdtitShortCutKeyCommand();

            //初期状態では、Enter+ShiftKeyで下へ移動なので、その状態に合わせておく
            if (K_FN_CLIENT.Properties.Settings.Default.G100_SHIAGE_LANDANIA_SWITCH_ENTER_MODE == true)
            {
                // RIGHT is chosen only when the bool setting
                // G100_SHIAGE_LANDANIA_SWITCH_ENTER_MODE is true.
                this.vmShiageLandania.EnterMoveMode = G100_SWITCH_MOVE_ENTER_MODE.RIGHT; //右へ移動、Enter+Shift下へ移動
            }
            else
            {
                // When the setting is false, BOTTOM is chosen, so the view model always ends the
                // constructor with one of these two modes.
                this.vmShiageLandania.EnterMoveMode = G100_SWITCH_MOVE_ENTER_MODE.BOTTOM; //下へ移動、Enter+Shift右へ移動
            }
        }

        /// <summary>
        /// 仕上詳細画面のコマンドをビューモデルの設定で上書きする
        /// </summary>
        private void settingLandaniaCommands()
        {
            //概要
            this.vmShiageLandania.LandaniaCommandGaiyo = new C010_001_Gaiyo(this.processMenu);

            //     画面遷移
            this.vmShiageLandania.LandaniaCommandTateguLandania = new C010_001_TateguLandania(this.processMenu);
            // Every command in this method is a new instance built with the processMenu value
            // current at the call. This method therefore has to run after processMenu is assigned,
            // and calling it again replaces all of the view model's command instances.
            this.vmShiageLandania.LandaniaCommandShiageList = new C010_001_ShiageList(this.processMenu, false);
            this.vmShiageLandania.LandaniaCommandShiageLandania = new C010_001_ShiageLandania(this.processMenu);
            this.vmShiageLandania.LandaniaCommandMokuzaiLandania = new C010_001_MokuzaiLandania(this.processMenu);
            this.vmShiageLandania.LandaniaCommandAppendMeisho = new C010_001_AppendMeisho(this.processMenu);
            // This command and the ShiageList command are the only two here that take a second
            // argument, and both pass false.
            this.vmShiageLandania.LandaniaCommandShiageHyo = new C010_001_ShiageHyo(this.processMenu, false);
            // The error command is the last of the view model's commands replaced here.
            this.vmShiageLandania.LandaniaCommandError = new C010_001_Error(this.processMenu);
        }
    }
}
