/*
 * Main window of a WPF ribbon application for editing and totalling per-subject rows in a MultiRow
 * grid (shukeiEditGrid), and holds the screen's working state. That state covers an undo/redo
 * buffer, a per-column record of cell values taken when an edit control gains focus, the last
 * search row and direction, option and master lists, and flags for unsaved changes, closing and
 * tree selection. The private constructor builds the markup controls first, then the grid state,
 * then the data context, then control settings, so later steps can rely on the grid's columns
 * being present.
 */
using System;
using System.Collections.Generic;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.UserDataType;
using ZENRARIA.DataObject.ViewModel;
using K_FN_CLIENT.Properties;
using Infragistics.Windows.Ribbon;
using K_FN_CLIENT.Utility;
using static SOLREMEX.Constant.FnCommonConstant;
using ZENRARIA.Utility;
using Infragistics.Windows.Controls;
using SOLREMEX.Constant;
using SOLREMEX.ViewEnum;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.DObject;
using System.Collections;
using GrapeCity.Win.MultiRow;
using K_FN_CLIENT.WindowsForm;
using SOLREMEX.DataObject.WebService;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Threading.Tasks;
using System.Windows;
using GrapeCity.Win.Editors;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 科目別集計の メイン画面
    /// </summary>
    public partial class N010_001_KamokubetsuShukei : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent
    {
        #region 画面要素
        /// <summary>ショートカットキー</summary>

        /// <summary>リボン</summary>

        /// <summary>ホームタブ</summary>

        /// <summary>機能タブ</summary>

        /// <summary>表示タブ</summary>

        /// <summary>マスタタブ</summary>

        /// <summary>ステータスバー</summary>

        /// <summary>集計ツリー・編集グリッド</summary>
        #endregion

        #region プロパティ

        /// <summary>編集ショートカットキー ServiceClient</summary>
        private Z680_001_EditShortCutKey editShortCutKey { get; set; }


        /// <summary>編集ショートカットキーコマンド一覧</summary>
        public List<VmEditShortCutKeyCommand> editShortCutKeyCommandList { get; set; }

        /// <summary>メニュー実行クラスで呼び出し元機能しようのみ使用する</summary>
        private C010_001_ProcessMenu processMenu { get; set; }

        /// <summary>検索/置換ウィンドウ</summary>
        private Z650_001_SearchReplace searchReplace { get; set; }





        /// <summary>
        /// 日付・コンボ編集コントロールフォーカス時の値
        /// 編集コントロールによって変更されているかを判断するため
        /// KEYは列名、値は編集コントロールフォーカス時の値
        /// </summary>
        public Dictionary<string, object> editStartValues { get; set; }

        /// <summary>
        /// Undo/Redo用バッファ
        /// </summary>
        private RedoUndoStack<DObjKamokuBetsuShukeiRedoUndoItem> redoUndoBuffer { get; set; }

        /// <summary>
        /// 移動ボタン押下かを表すフラグ
        /// </summary>
        private IList<int> moveLineSelectedIndexies { get; set; }

        /// <summary>
        /// 検索済みの行インデックスを記憶
        /// 継続的に対象データを見つけるために使用
        /// </summary>
        private int searchIndex { get; set; }

        /// <summary>
        /// 継続的に対象データを見つけるために使用
        /// true:上から、false:下から
        /// </summary>
        private bool? jodanSearched { get; set; }


        /// <summary>
        /// 共通オプション情報
        /// </summary>
        private UdtMstComOptionInf commonOptionInfo { get; set; }

        /// <summary>
        /// 計算条件の情報
        /// </summary>
        private IEnumerable<UdtMstCalcOptionInf> calcConditonOptionInfo { get; set; }

        /// <summary>
        /// 単位のマスタ情報
        /// </summary>
        private IEnumerable<UdtMstTaniInf> taniMasterList { get; set; }

        /// <summary>
        /// 仕上げ区分セルの背景リスト
        /// </summary>
        private IList<SolidColorBrush> shiageKubunCellBackgrounds { get; set; }

        /// <summary>
        /// 仕上げ区分と背景色のマップ
        /// </summary>
        private Dictionary<int, int> shiageKubunColorIndexMap { get; set; }

        /// <summary>
        ///  加工元の科目鏡リスト
        /// </summary>
        private IEnumerable<UdtKamokuKagamiInf> requestKamokuKagamiList { get; set; }

        /// <summary>
        /// 依頼元親画面から設定された科目別集計データ
        /// </summary>
        public WsKamokubetsuInf requestKamokubetsuData { get; private set; }

        /// <summary>
        /// 分類名出力区分
        /// </summary>
        private int? buiNmOutKbn { get; set; }

        /// <summary>
        /// 分類選択科目
        /// </summary>
        private int? buiOutputKamoku { get; set; }

        /// <summary>
        /// 気軽ツリー最後にクリックした位置
        /// </summary>
        private ZENRARIA.DataObject.ViewModel.VmTree<UdtKamokuKagamiInf> selectedTreeItem { get; set; }

        /// <summary>
        /// 統括エリアに変更があれば保存必須とする
        /// </summary>
        private bool isChangedData { get; set; }

        /// <summary>
        /// 科目編集グリッドの各行数量列以外に計算根拠があるか
        /// </summary>
        private bool isAppendedKamokuKagami { get; set; }

        /// <summary>
        /// 計算条件.集計処理改行を科目単位で集計するか判定する
        /// </summary>
        private bool doSummaryBrimenixKamoku { get; set; }

        /// <summary>
        /// 集計方法フラグ
        /// </summary>
        private int? shukeiType { get; set; }

        /// <summary>
        /// 気軽ツリー選択解除フラグ
        /// </summary>
        /// <remarks>
        /// 要素のフォーカスが外れる際に呼び出されるフラグ処理が
        /// ことらの意図とは異なるタイミングで呼ばれてしまうため、ここで対応する
        /// つまりClosed後に処理が必要なイベントも Activated後になってしまっているため、
        /// こちらの意図した順序に制限します。
        /// </remarks>
        private bool treeItemSecectionCanceling { get; set; }

        /// <summary>クローズ許可フラグ</summary>
        private bool canClosing { get; set; }

        /// <summary>
        /// 画面表示後かどうか判定する
        /// </summary>
        /// <remarks>
        /// スレッド間変数
        /// </remarks>
        public bool afterShow { get; set; }

        /// <summary>
        /// セル値編集判定の除外対象
        /// </summary>
        private List<UdtKamokuBetsuShukeiInf> jogaiData { get; set; }

        /// <summary>
        /// 科目別集計のコンストラクタ
        /// </summary>
        private N010_001_KamokubetsuShukei()
        {
            // Must run first: it creates the markup controls, including shukeiEditGrid, whose
            // MultiRow columns are read in the next step.
            InitializeComponent();
            // Sets up the grid state (column configuration, edit-start values, undo/redo buffer,
            // row-move indexes, cell value helper) before the data context and control settings
            // are applied.
            this.initializeGridManagementData();
            // Runs after the grid state exists, so anything it binds can already use the
            // edit-start dictionary and the undo/redo buffer.
            this.initializeDataContext();
            // Control settings come last, once both the grid state and the data context have been
            // prepared.
            this.settingComponent();
        }

        /// <summary>
        /// グリッド操作管理のためのデータ初期化
        /// </summary>
        private void initializeGridManagementData()
        {
            // 列構成情報確保
            this.reserveColumnConfig();

            // 編集開始時の値格納用
            this.editStartValues = new Dictionary<string, object>();
            // Pre-fills one entry per grid column, keyed by column name, so later lookups by
            // column name find a key. For a grid with three columns named A, B and C this yields
            // A→null, B→null and C→null. Dictionary.Add throws on a repeated key, so column names
            // must be unique or construction fails here.
            foreach (var column in this.shukeiEditGrid.MultiRow.Columns)
            {
                // Null marks that no focus-time value has been captured for the column yet. The
                // stored value is what a date or combo edit control held when it gained focus, and
                // it is compared later to tell whether the control changed the cell.
                this.editStartValues.Add(column.Name, null);
            }

            // undo/redo初期化
            this.redoUndoBuffer = new RedoUndoStack<DObjKamokuBetsuShukeiRedoUndoItem>(Settings.Default.REDOUNDO_SIZE);

            // 行移動に使用
            this.moveLineSelectedIndexies = new List<int>();

            // セル値編集ヘルパーにバインド
            this.cellValueEditorHelper = new CellValueEditorUtility(this.shukeiEditGrid.MultiRow);
        }

        #endregion

        /// <summary>
        /// 画面タイトルを付けてメッセージボックスを表示
        /// </summary>
        /// <param name="messageBoxText">メッセージ</param>
        /// <param name="button">ボタン</param>
        /// <param name="icon">アイコン</param>
        /// <returns>メッセージボックスの結果</returns>
        private MessageBoxResult showMessageBox(string messageBoxText, MessageBoxButton button, MessageBoxImage icon)
        {
            // Passing this window as the owner makes the box modal to this window and keeps it in
            // front of it. The window's Title becomes the caption, so every message carries the
            // screen name. The button the user clicked is returned to the caller unchanged.
            return MessageBox.Show(this, messageBoxText, this.Title, button, icon);
        }
    }
}
