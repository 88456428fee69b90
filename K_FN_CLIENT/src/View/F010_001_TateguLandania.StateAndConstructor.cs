/*
 * Holds the state and construction logic for a window that manages two grids: a tategu hontai grid
 * and a tategu mawari grid. The static Execute method is the public entry point; it awaits
 * createInstance and returns the window it produces. The constructor is private, so an instance
 * can only be created from inside this class. The constructor builds the components and grid
 * management data, then loads the shortcut key list from user settings. It then sets up the data
 * context, shortcut keys and commands, links both grids to this window, and applies the saved zoom
 * and Enter-move preferences to the view model and the grids. Most of the properties are flags,
 * cell positions and per-grid buffers that other members of the class read and change while
 * editing.
 */
using GrapeCity.Win.MultiRow;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DockManager;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Ribbon;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Properties;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.WindowsForm;
using PRINELIX;
using PRINELIX.Utility;
using SOLREMEX;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Utility;
using SOLREMEX.ViewEnum;
using RALVELOR;
using BRATEFEN;
using ZENRARIA;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Forms;
using static SOLREMEX.Constant.FnCommonConstant;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// F010_001_TateguLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class F010_001_TateguLandania : KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// 建具ひろいウィンドウを起動
        /// </summary>
        /// <param name="processMenu">処理メニュー名</param>
        /// <returns>建具ひろい画面</returns>
        public static async Task<F010_001_TateguLandania> Execute(C010_001_ProcessMenu processMenu)
        {
            // Passes processMenu unchanged to createInstance and awaits it, so callers get the
            // finished window only when that asynchronous setup completes, and any exception it
            // raises surfaces from this call.
            return await createInstance(processMenu);
        }

        // ビューモデル
        private VmTateguLandania vmTateguLandania { get; set; }

        // 処理メニューデータ
        public C010_001_ProcessMenu processMenu { get; set; }

        // 建具廻り画面
        private F010_007_TateguSansho tateguMawariSansho { get; set; }

        // 姿図マスター画面
        private S170_001_SugatazuMaster sugatazuMaster { get; set; }

        // 建具廻りペインウィンドウ
        private PaneToolWindow tateguMawariPaneWindow { get; set; }

        // 姿図マスター画面起動中フラグ
        private bool sugatazuFlg { get; set; }

        // 姿図参照起動フラグ
        private bool sugatazuSansyoFlg { get; set; }

        // 建具本体行残件数
        public int? remaningRow { get; set; }

        // 規格複数入力画面
        public F010_012_InputKikakuMultiLine inputKikaku { get; set; }

        // ショートカットキー編集画面
        private Z680_001_EditShortCutKey editShortCutKey { get; set; }

        /// <summary>
        /// Shortcut key definitions for this window. The constructor fills this from the user
        /// setting or, if that setting cannot be parsed, from DEFAULT_SHORT_CUT_KEY_XML.
        /// </summary>
        public List<VmEditShortCutKeyInf> vmEditShortCutKeyList { get; set; }

        /// <summary>
        /// Command list paired with the shortcut definitions above; it is public so that code
        /// outside this window can read or replace it.
        /// </summary>
        public List<VmEditShortCutKeyCommand> editShortCutKeyCommandList { get; set; }

        // 表示環境を設定 ---------------------------------------
        // 現在の表示環境
        private F010_DISPLAY_MODE displayModeSetting { get; set; }
        /// <summary>
        /// Second display mode value kept next to the current one, so the window can tell the
        /// active mode apart from a reference mode it was based on.
        /// </summary>
        private F010_DISPLAY_MODE baseDisplayModeSetting { get; set; }
        // ----------------------------------------------------------


        // 列設定 ---------------------------------------------------
        // 本体の列設定
        private Dictionary<F010_DISPLAY_MODE, Dictionary<int, DObjColumnSetting>> hontaiColumnSetting { get; set; }

        // 廻りの列設定
        private Dictionary<F010_DISPLAY_MODE, Dictionary<int, DObjColumnSetting>> mawariColumnSetting { get; set; }

        // 規定の列幅
        private Dictionary<F010_DISPLAY_MODE, Dictionary<int, double>> hontaiBaseColumnWidthSetting { get; set; }
        /// <summary>
        /// Mawari counterpart of hontaiBaseColumnWidthSetting; both are keyed first by display
        /// mode, then by an int column key, and map to a width in double units.
        /// </summary>
        private Dictionary<F010_DISPLAY_MODE, Dictionary<int, double>> mawariBaseColumnWidthSetting { get; set; }
        // ----------------------------------------------------------

        // 編集開始時の値
        public Dictionary<string, object> hontaiEditStartValues { get; set; }
        /// <summary>
        /// Mawari counterpart of hontaiEditStartValues, keyed by string, so values captured when
        /// editing starts in one grid are kept separate from those of the other grid.
        /// </summary>
        public Dictionary<string, object> mawariEditStartValues { get; set; }

        // RedoUndo用バッファ
        public RedoUndoStack<DObjTateguLandaniaRedoUndoItem> hontaiRedoUndoBuffer { get; set; }
        /// <summary>
        /// A separate redo/undo stack for the mawari grid, so each grid's history is kept on its
        /// own stack apart from the hontai one.
        /// </summary>
        public RedoUndoStack<DObjTateguLandaniaRedoUndoItem> mawariRedoUndoBuffer { get; set; }

        #region システム設定
        // システム設定
        private UdtMstComOptionInf commonOptionInfo { get; set; }

        // システム設定（計算条件）
        private IEnumerable<UdtMstCalcOptionInf> calcConditonOptionInfo { get; set; }

        // 概要1情報
        private UdtGaiyo1Inf gaiyo1Info { get; set; }

        // 概要3情報(建具分類情報)
        private ObservableCollection<UdtGaiyo3TypeInf> gaiyo3TypeInfo { get; set; }

        // 階情報
        private ObservableCollection<VmCodeNamePair<string, string>> floorInfo { get; set; }

        // 建具ひろいデータの本体台数更新判定
        private WsQueryTateguHontaiResult requestHontaiResult { get; set; }

        // 建具ひろいデータの廻り台数更新判定
        private WsQueryTateguMawariResult requestMawariResult { get; set; }

        // 読込時の建具ひろいデータの廻りレコード
        private WsQueryTateguMawariResult allMawariData { get; set; }

        // 行再読み込み用Undo退避データ
        private DObjTateguLandaniaEditData vmBeforeReload { get; set; }

        // 行再読み込み用の編集中ユーザー記憶フィールド
        private string hontaiEditingUserName { get; set; }

        #endregion

        /// <summary>
        /// 表示中の建具本体の行データキーのプロパティ
        /// </summary>
        public UdtTateguHontaiKeyInf currentHontaiKey { get; set; }

        /// <summary>
        /// グリッド初期表示時の先頭データ行番号
        /// </summary>
        private int initHontaiRowIndex { get; set; }

        /// <summary>
        /// 先頭表示データ行初期化メソッドを要求するフィールド
        /// </summary>
        public int lastData_Row { get; set; }

        /// <summary>
        /// 建具本体の追加行のDB反映を行ったか示すフラグ
        /// </summary>
        private bool tateguHontaiInsertWrited { get; set; }

        /// <summary>
        /// ウィンドウを閉じてもよい場合真
        /// </summary>
        private bool canClosing { get; set; }

        /// <summary>
        /// ソートを反映するフラグ
        /// </summary>
        public bool sortFlag { get; set; }

        /// <summary>
        /// エラー行があるか判定する(grid)
        /// </summary>
        public bool containsError { get; set; }

        /// <summary>
        /// 建具本体データがないか判定するフラグ
        /// </summary>
        public bool isEmptyHontaiData { get; set; }
        /// <summary>
        /// 建具廻りデータがないか判定するフラグ
        /// </summary>
        public bool isInvalidMawariData { get; set; }

        /// <summary>
        /// Public flag with no initializer, so it starts as false; the constructor below does not
        /// set it.
        /// </summary>
        public bool isErrorProof { get; set; }

        /// <summary>
        /// データファイル移行再表示用に使用するフィールド
        /// </summary>
        public CellPosition SortCellPosition { get; set; }

        /// <summary>
        /// データファイルの表示位置に使用するフィールド
        /// </summary>
        public CellPosition RowCellPosition { get; set; }

        /// <summary>
        /// 表示モードの切替時に使用するフィールド
        /// </summary>
        public CellPosition ModeChangeRowCellPosition { get; set; }

        /// <summary>
        /// フォーカスがの変更が論理的な場合にTrueを格納
        /// </summary>
        public bool logicalFocusChanged { get; set; } = false;

        /// <summary>
        /// 建具廻り編集ウィンドウ終了通知フラグ
        /// </summary>
        private bool closeIkatsuHensyu { get; set; }

        /// <summary>
        /// 他ユーザーとやり取りしているかを判定する
        /// </summary>
        public bool WithOtherUser { get; set; }

        /// <summary>
        /// 自ウィンドウの行シフトキーを押下したか判定するフラグ
        /// </summary>
        public bool isInRowEnter { get; set; } = false;

        #region システムオプション設定

        /// <summary>
        /// システム設定「規格表示」
        /// 建具ひろい　階数 false/無 true/有
        /// </summary>
        private bool calcOptionViewKikakuMeishoWH { get; set; }

        /// <summary>
        /// システム設定「清音セパレータ」
        /// </summary>
        private string calcOptionCrossMark { get; set; }

        /// <summary>
        /// システム設定「総枚数式へ左右清音印刷＋スペース符号」
        /// 建具ひろい　符号 false/無 true/有
        /// </summary>
        private bool calcOptionTrimingBlank { get; set; }

        /// <summary>
        /// システム設定「総枚数式へ左右清音印刷＋符号」
        /// 建具ひろい　符号 false/無 true/有
        /// </summary>
        private bool calcOptionWithPrefixWH { get; set; }

        /// <summary>
        /// システム設定「清音別小計」
        /// 建具ひろい 清音別小計
        /// </summary>
        private bool calcOptionKaibetsuShukei { get; set; }

        /// <summary>
        /// システム設定「数量端数丸め処理区分」
        /// 数量の端数処理区分(3:切捨て/4:切り上げ)
        /// </summary>
        public int calcOptionSunpoShosuKbn { get; set; }

        #endregion

        /// <summary>
        /// セルの値編集ヘルパー
        /// </summary>
        private CellValueEditorUtility tateguHontaiGridCellValueEditorHelper { get; set; }
        /// <summary>
        /// Mawari grid counterpart of tateguHontaiGridCellValueEditorHelper; each grid has its own
        /// helper instance.
        /// </summary>
        private CellValueEditorUtility tateguMawariGridCellValueEditorHelper { get; set; }

        /// <summary>
        /// 構成数選択用の一時バッファ
        /// 構成数選択中または選択前に背景色を設定したレコードが格納される
        /// </summary>
        public Record tateguHontaiGridOnKeyDownRecord { get; set; }

        /// <summary>
        /// 図面描画中はTrueを格納する
        /// </summary>
        private bool isSugatazuShowing { get; set; } = false;

        /// <summary>
        /// 切り替え前のフォーカスセルを格納する
        /// </summary>
        public CellPosition MawariOnFocus { get; set; }

        /// <summary>
        /// 通常モードへの切替時にtrueを格納。onCurrentCellChange()内でfalseになる
        /// </summary>
        public bool isModeTransition_toNormalMode { get; set; } = false;

        /// <summary>
        /// 全編集モードへの切替時にtrueを格納する。onCurrentCellChange()内でfalseになる
        /// </summary>
        public bool isModeTransition_EditModeAll { get; set; } = false;

        /// <summary>
        /// 表示中に対象ファイルが見つからない場合再表示を抑制するフラグ
        /// </summary>
        private bool LoadingFlg { get; set; }

        /// <summary>
        /// 再表示抑制を担保する為、settimeoutのカウンター増減を行う為のフィールド
        /// </summary>
        public int counter { get; set; } = 0;

        /// <summary>
        /// 行挿入時の図面とファイルを紐づける為の行番号を記憶する為のフィールド
        /// </summary>
        public int insertIndex { get; set; }

        /// <summary>
        /// 行挿入時の図面とファイル挿入方法用のフラグです。（白紙行)
        /// </summary>
        public bool isInsertBlankRow { get; set; }

        /// <summary>
        /// 行挿入時の図面とファイル挿入方法用のフラグです。（コピー行)
        /// </summary>
        public bool isInsertCopiedRow { get; set; }

        /// <summary>
        /// 図面とファイルの紐づけに再描画が絡む場合trueを格納する
        /// </summary>
        public bool performedRecal { get; set;}

        /// <summary>
        /// 行削除時の図面とファイルの制御を制御する為にtrueを格納する
        /// </summary>
        public bool isDeleteRowProcess { get; set; }

        /// <summary>
        /// セル選択範囲判定のフラグ
        /// </summary>
        public bool isScopeSelectedCell { get; set; }

        /// <summary>
        /// フレームジャンプダイアログを呼び出すが通常処理も行うフラグ
        /// </summary>
        private bool isJumping { get; set; } = false;

        /// <summary>
        /// ソートの変更中かどうか判定するフラグ
        /// </summary>
        private bool sortChanging { get; set; } = false;

        // ショートカットキー設定の初期値
        private const string DEFAULT_SHORT_CUT_KEY_XML =
            "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n" +
            "<ArrayOfVmEditShortCutKeyInf xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n" +
            "  <VmEditShortCutKeyInf>\r\n" +
            "    <kinouMeishou>建具/建具廻り編集</kinouMeishou>\r\n" +
            "    <modifierKey>None</modifierKey>\r\n" +
            "    <key>None</key>\r\n" +
            "    <kinouNum>0</kinouNum>\r\n" +
            "  </VmEditShortCutKeyInf>\r\n" +
            "  <VmEditShortCutKeyInf>\r\n" +
            "    <kinouMeishou>建具一括編集</kinouMeishou>\r\n" +
            "    <modifierKey>None</modifierKey>\r\n" +
            "    <key>None</key>\r\n" +
            "    <kinouNum>1</kinouNum>\r\n" +
            "  </VmEditShortCutKeyInf>\r\n" +
            "  <VmEditShortCutKeyInf>\r\n" +
            "    <kinouMeishou>行挿入（空白)</kinouMeishou>\r\n" +
            "    <modifierKey>Control</modifierKey>\r\n" +
            "    <key>H</key>\r\n" +
            "    <kinouNum>2</kinouNum>\r\n" +
            "  </VmEditShortCutKeyInf>\r\n" +
            "  <VmEditShortCutKeyInf>\r\n" +
            "    <kinouMeishou>規格複数行入力</kinouMeishou>\r\n" +
            "    <modifierKey>None</modifierKey>\r\n" +
            "    <key>None</key>\r\n" +
            "    <kinouNum>3</kinouNum>\r\n" +
            "  </VmEditShortCutKeyInf>\r\n" +
            "  <VmEditShortCutKeyInf>\r\n" +
            "    <kinouMeishou>建具連番</kinouMeishou>\r\n" +
            "    <modifierKey>None</modifierKey>\r\n" +
            "    <key>None</key>\r\n" +
            "    <kinouNum>4</kinouNum>\r\n" +
            "  </VmEditShortCutKeyInf>\r\n" +
            "  <VmEditShortCutKeyInf>\r\n" +
            "    <kinouMeishou>マスター参照</kinouMeishou>\r\n" +
            "    <modifierKey>None</modifierKey>\r\n" +
            "    <key>None</key>\r\n" +
            "    <kinouNum>5</kinouNum>\r\n" +
            "  </VmEditShortCutKeyInf>\r\n" +
            "  <VmEditShortCutKeyInf>\r\n" +
            "    <kinouMeishou>姿図マスター参照</kinouMeishou>\r\n" +
            "    <modifierKey>None</modifierKey>\r\n" +
            "    <key>None</key>\r\n" +
            "    <kinouNum>6</kinouNum>\r\n" +
            "  </VmEditShortCutKeyInf>\r\n" +
            "  <VmEditShortCutKeyInf>\r\n" +
            "    <kinouMeishou>建具廻り参照</kinouMeishou>\r\n" +
            "    <modifierKey>None</modifierKey>\r\n" +
            "    <key>None</key>\r\n" +
            "    <kinouNum>7</kinouNum>\r\n" +
            "  </VmEditShortCutKeyInf>\r\n" +
            "  <VmEditShortCutKeyInf>\r\n" +
            "    <kinouMeishou>ショートカットキー編集</kinouMeishou>\r\n" +
            "    <modifierKey>None</modifierKey>\r\n" +
            "    <key>None</key>\r\n" +
            "    <kinouNum>8</kinouNum>\r\n" +
            "  </VmEditShortCutKeyInf>\r\n" +
            "  <VmEditShortCutKeyInf>\r\n" +
            "    <kinouMeishou>建具廻り一括入力</kinouMeishou>\r\n" +
            "    <modifierKey>None</modifierKey>\r\n" +
            "    <key>None</key>\r\n" +
            "    <kinouNum>9</kinouNum>\r\n" +
            "  </VmEditShortCutKeyInf>\r\n" +
            "  <VmEditShortCutKeyInf>\r\n" +
            "    <kinouMeishou>建具廻一括変更</kinouMeishou>\r\n" +
            "    <modifierKey>None</modifierKey>\r\n" +
            "    <key>None</key>\r\n" +
            "    <kinouNum>10</kinouNum>\r\n" +
            "  </VmEditShortCutKeyInf>\r\n" +
            "  <VmEditShortCutKeyInf>\r\n" +
            "    <kinouMeishou>建具記号入力</kinouMeishou>\r\n" +
            "    <modifierKey>None</modifierKey>\r\n" +
            "    <key>None</key>\r\n" +
            "    <kinouNum>11</kinouNum>\r\n" +
            "  </VmEditShortCutKeyInf>\r\n" +
            "  <VmEditShortCutKeyInf>\r\n" +
            "    <kinouMeishou>階別数量入力</kinouMeishou>\r\n" +
            "    <modifierKey>None</modifierKey>\r\n" +
            "    <key>None</key>\r\n" +
            "    <kinouNum>12</kinouNum>\r\n" +
            "  </VmEditShortCutKeyInf>\r\n" +
            "  <VmEditShortCutKeyInf>\r\n" +
            "    <kinouMeishou>付箋</kinouMeishou>\r\n" +
            "    <modifierKey>None</modifierKey>\r\n" +
            "    <key>None</key>\r\n" +
            "    <kinouNum>13</kinouNum>\r\n" +
            "  </VmEditShortCutKeyInf>\r\n" +
            "  <VmEditShortCutKeyInf>\r\n" +
            "    <kinouMeishou>付箋はがし</kinouMeishou>\r\n" +
            "    <modifierKey>None</modifierKey>\r\n" +
            "    <key>None</key>\r\n" +
            "    <kinouNum>14</kinouNum>\r\n" +
            "  </VmEditShortCutKeyInf>\r\n" +
            "  <VmEditShortCutKeyInf>\r\n" +
            "    <kinouMeishou>細目コピー</kinouMeishou>\r\n" +
            "    <modifierKey>None</modifierKey>\r\n" +
            "    <key>None</key>\r\n" +
            "    <kinouNum>15</kinouNum>\r\n" +
            "  </VmEditShortCutKeyInf>\r\n" +
            "  <VmEditShortCutKeyInf>\r\n" +
            "    <kinouMeishou>細目クリア</kinouMeishou>\r\n" +
            "    <modifierKey>None</modifierKey>\r\n" +
            "    <key>None</key>\r\n" +
            "    <kinouNum>16</kinouNum>\r\n" +
            "  </VmEditShortCutKeyInf>\r\n" +
            "  <VmEditShortCutKeyInf>\r\n" +
            "    <kinouMeishou>名称表示</kinouMeishou>\r\n" +
            "    <modifierKey>None</modifierKey>\r\n" +
            "    <key>None</key>\r\n" +
            "    <kinouNum>17</kinouNum>\r\n" +
            "  </VmEditShortCutKeyInf>\r\n" +
            "  <VmEditShortCutKeyInf>\r\n" +
            "    <kinouMeishou>コード表示</kinouMeishou>\r\n" +
            "    <modifierKey>None</modifierKey>\r\n" +
            "    <key>None</key>\r\n" +
            "    <kinouNum>18</kinouNum>\r\n" +
            "  </VmEditShortCutKeyInf>\r\n" +
            "  <VmEditShortCutKeyInf>\r\n" +
            "    <kinouMeishou>Enter移動→</kinouMeishou>\r\n" +
            "    <modifierKey>None</modifierKey>\r\n" +
            "    <key>None</key>\r\n" +
            "    <kinouNum>19</kinouNum>\r\n" +
            "  </VmEditShortCutKeyInf>\r\n" +
            "  <VmEditShortCutKeyInf>\r\n" +
            "    <kinouMeishou>Enter移動↓</kinouMeishou>\r\n" +
            "    <modifierKey>None</modifierKey>\r\n" +
            "    <key>None</key>\r\n" +
            "    <kinouNum>20</kinouNum>\r\n" +
            "  </VmEditShortCutKeyInf>\r\n" +
            "</ArrayOfVmEditShortCutKeyInf>";

        /// <summary>
        /// Private constructor; the order of the steps below matters because later lines use the
        /// view model, the grids and the shortcut list that the earlier steps prepare.
        /// </summary>
        private F010_001_TateguLandania()
        {
            // Builds the XAML-declared controls, including tateguHontaiGrid and tateguMawariGrid,
            // which the rest of the constructor dereferences.
            InitializeComponent();

            // Runs before the shortcut and data-context setup, so any grid management data it
            // prepares is already in place when those steps run.
            initializeGridManagementData();

            // The setting holds the XML produced by XmlSerializerUtility for
            // List<VmEditShortCutKeyInf>, the same format as DEFAULT_SHORT_CUT_KEY_XML, even
            // though the local variable is named jsonString.
            string jsonString = Settings.Default.TATEGU_LANDANIA_SHORT_CUT_KEY_LIST;
            // When the setting is null, empty or whitespace, nothing is deserialized and this
            // constructor makes no assignment to vmEditShortCutKeyList, so the list keeps whatever
            // value it already had at this point.
            if (!string.IsNullOrWhiteSpace(jsonString))
            {
                // Any exception thrown while parsing the stored XML is caught here, so a corrupted
                // setting cannot stop the window from being constructed.
                try
                {
                    // On success, the stored list replaces the defaults completely; entries in
                    // DEFAULT_SHORT_CUT_KEY_XML are not merged in. The catch branch parses
                    // DEFAULT_SHORT_CUT_KEY_XML instead, which gives 21 entries with kinouNum 0
                    // through 20. In that default set, only the blank row insert entry (kinouNum
                    // 2) has a binding, Control+H; every other entry uses None for both
                    // modifierKey and key. The fallback is not written back to Settings here, so
                    // the faulty stored value remains until something else saves over it.
                    vmEditShortCutKeyList = XmlSerializerUtility.StringToInstance<List<VmEditShortCutKeyInf>>(jsonString);
                }
                catch
                {
                    // 挙動不正等で保存不能になった設定を初期化
                    vmEditShortCutKeyList = XmlSerializerUtility.StringToInstance<List<VmEditShortCutKeyInf>>(DEFAULT_SHORT_CUT_KEY_XML);
                }
            }

            // データコンテキストの設定
            initializeDataContext();
            // ショートカットキーの定義
            registShortCutKey();
            // コマンドバインディング定義
            createEdtitShortCutKeyCommand();

            // Gives the hontai grid a reference to this window; this runs after
            // InitializeComponent because the grid instance exists only from that point.
            tateguHontaiGrid.SetParantControl(this);
            // Gives the mawari grid the same back-reference to this window, so both grids point at
            // the same parent.
            tateguMawariGrid.SetParantControl(this);
            // Focus handlers are attached once per window instance, during construction, before
            // the window is shown to the user.
            tateguHontaiGrid.GotFocus += tateguHontaiGrid_GotFocus_1;
            // The mawari grid gets its own GotFocus handler, so focus entering each grid can be
            // handled differently.
            tateguMawariGrid.GotFocus += tateguMawariGrid_GotFocus_1;

            //表示倍率
            // 建具本体
            double hontaiZoomPersent = Settings.Default.F010_001_TATEGU_HONTAI_ZOOM_PERSENT;
            // vmTateguLandania is dereferenced here, so the earlier setup calls must already have
            // assigned it; otherwise this line throws a NullReferenceException. The saved hontai
            // zoom value is stored on the view model as well as applied to the grid.
            vmTateguLandania.HontaiZoomPersent = hontaiZoomPersent;
            // Applies the same saved value to the hontai grid, so the view model and the displayed
            // zoom start out equal; for example, a saved value of 100 gives 100 in both places.
            tateguHontaiGrid.SetZoomPersent(hontaiZoomPersent);

            // 建具廻り
            double mawariZoomPersent = Settings.Default.F010_001_TATEGU_MAWARI_ZOOM_PERSENT;
            // The mawari zoom is read from a separate setting, so the two grids can reopen at
            // different zoom levels.
            vmTateguLandania.MawariZoomPersent = mawariZoomPersent;
            // Keeps the mawari grid's displayed zoom in line with the MawariZoomPersent value just
            // stored on the view model.
            tateguMawariGrid.SetZoomPersent(mawariZoomPersent);

            //テンキーのTag色初期値
            vmTateguLandania.TagColor = Settings.Default.COLORPICKER_DEFAULT_COLOR;

            //改行モードの切替
            if (Settings.Default.F010_TATEGU_LANDANIA_SWITCH_ENTER_MODE)
            {
                // The boolean setting chooses one of two Enter-move directions; true means Enter
                // moves to the right.
                vmTateguLandania.EnterMoveMode = F010_SWITCH_MOVE_ENTER_MODE.RIGHT;
            }
            else
            {
                // false, which is also what an unset boolean setting gives, means Enter moves
                // down.
                vmTateguLandania.EnterMoveMode = F010_SWITCH_MOVE_ENTER_MODE.DOWN;
            }
        }
    }
}
