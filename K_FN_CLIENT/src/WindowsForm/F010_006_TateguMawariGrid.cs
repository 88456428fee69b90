/*
 * Hosts the grid of finishing items around each fitting and ties it to a VmTateguIkatsuInput view
 * model that holds the rows, master lists, colours and commands. SetData must run before anything
 * else, because it binds MawariData, fills the combo lists and sets the viewModel that almost
 * every handler reads. Typed values pass through MultiRow1_CellParsing, which turns codes or names
 * into stored codes and writes looked-up master names into the bound row. Keys from both the grid
 * and each editing control reach MultiRow1_PreviewKeyDown, which runs view model commands or moves
 * the active cell with the movable-cell helpers. MultiRow1_KeyDown then swallows the keys already
 * handled there, and the context menu runs the same commands.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Input;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.ViewEnum;
using SOLREMEX.DataObject.UserDataType;
using K_FN_CLIENT.Utility;
using GrapeCity.Win.MultiRow;
using SOLREMEX.Constant;
using SOLREMEX.Modeler;

namespace K_FN_CLIENT.WindowsForm
{
    /// <summary>
    /// 建具_納まりグリッド
    /// </summary>
    public partial class F010_006_TateguMawariGrid : UserControl
    {
        /// <summary>
        /// Length limit passed to ItemEditorUtility.RevFormulaLiteral when a KEISAN_SHIKI cell is
        /// parsed; the text it returns is then checked against the formula format.
        /// </summary>
        private const int MAX_L_KEISANSHIKI = 40;

        /// <summary>
        /// 編集コントロールで最後に使用したIMEモード
        /// </summary>
        private ImeMode? imeMode;

        /// <summary>
        ///　グリッド行ヘッダ
        /// </summary>
        private enum KIND_COL
        {
            /// <summary> 行ヘッダ </summary>
            行ヘッダ = 0,

            /// <summary> 分類 </summary>
            分類 = 1,

            /// <summary> 仕上科目 </summary>
            仕上科目 = 2,

            /// <summary> 仕上仕上 </summary>
            仕上仕上 = 3,

            /// <summary> 仕上名称上 </summary>
            仕上名称上 = 4,

            /// <summary> 仕上名称下 </summary>
            仕上名称下 = 5,
            /// <summary> 規格科目 </summary>
            規格科目 = 6,

            /// <summary> 規格規格 </summary>
            規格規格 = 7,

            /// <summary> 規格名称上 </summary>
            規格名称上 = 8,

            /// <summary> 規格名称下 </summary>
            規格名称下 = 9,

            /// <summary> 単位コード </summary>
            単位コード = 10,

            /// <summary> 単位 </summary>
            単位名称 = 11,

            /// <summary> 科目 </summary>
            科目コード = 12,

            /// <summary> 科目 </summary>
            科目名称 = 13,

            /// <summary> 集計 </summary>
            集計コード = 14,

            /// <summary> 集計 </summary>
            集計名称 = 15,

            /// <summary> 計算式 </summary>
            計算式 = 16,

            /// <summary> 倍数 </summary>
            倍数 = 17,

            /// <summary> 数量 </summary>
            数量 = 18,

            /// <summary> 個所 </summary>
            個所 = 19,

            /// <summary> 合計数量 </summary>
            合計数量 = 20,

            /// <summary> メモ </summary>
            メモ = 21
        }

        /// <summary>
        ///　グリッド右クリックコンテキストメニュー
        /// </summary>
        private enum KIND_CONTXT
        {
            /// <summary> マスター参照 </summary>
            マスター参照 = 0,
            /// <summary> 切り取り </summary>
            切り取り,
            /// <summary> コピー </summary>
            コピー,
            /// <summary> 貼り付け </summary>
            貼り付け,
            /// <summary> 行挿入(空白) </summary>
            行挿入_空白,
            /// <summary> 行挿入(コピー) </summary>
            行挿入_コピー,
            /// <summary> クリア </summary>
            クリア,
            /// <summary> 行削除 </summary>
            行削除,
            /// <summary> 行追加 </summary>
            行追加,
            /// <summary> セパレータ1 </summary>
            セパレータ1,
            /// <summary> 名称表示 </summary>
            名称表示,
            /// <summary> コード表示 </summary>
            コード表示,
            /// <summary> セパレータ2 </summary>
            セパレータ2,
            /// <summary> 列幅を標準に戻す </summary>
            列幅を標準に戻す,
        }

        /// <summary>
        /// テンプレートの列サイズを取得、セット
        /// </summary>
        public F010_006_TateguMawariGridTemplate template { get; set; }

        /// <summary>
        /// マルチGridオブジェクトの取得
        /// </summary>
        public K_FN_CLIENT.WindowsForm.KFnGcMultiRow MultiRow
        {
            // Exposes the grid that InitializeComponent docks on this control, so callers and the
            // helpers below all work on the same instance.
            get { return this.kFnGcMultiRow2; }
        }

        /// <summary>
        /// 建具一括入力ビューモデル
        /// </summary>
        private VmTateguIkatsuInput viewModel { get; set; }

        /// <summary>
        /// 親ウィンドウ
        /// </summary>
        private K_FN_CLIENT.View.F010_006_TateguIkatsuInput parent { get; set; }

        #region 公開関数

        /// <summary>
        /// 列数の取得
        /// </summary>
        public int ColumnCount
        {
            get { return this.kFnGcMultiRow2.Columns.Count; }
        }

        /// <summary>
        /// 行数の取得
        /// </summary>
        public int RowCount
        {
            get { return this.kFnGcMultiRow2.Rows.Count; }
        }

        /// <summary>
        /// 選択行数の取得
        /// </summary>
        public int SelectedRowCount
        {
            get { return this.kFnGcMultiRow2.SelectedRows.Count; }
        }

        /// <summary>
        /// 選択セル数の取得
        /// </summary>
        public int SelectedCellCount
        {
            get { return this.kFnGcMultiRow2.SelectedCells.Count; }
        }

        /// <summary>
        /// 選択行コレクションの取得
        /// </summary>
        public IEnumerable<Row> SelectedRows
        {
            get { return this.kFnGcMultiRow2.SelectedRows; }
        }

        /// <summary>
        /// 選択セルコレクションの取得
        /// </summary>
        public IEnumerable<Cell> SelectedCells
        {
            get { return this.kFnGcMultiRow2.SelectedCells; }
        }

        /// <summary>
        /// 現在行の取得
        /// </summary>
        public Row CurrentRow
        {
            get { return this.kFnGcMultiRow2.CurrentRow; }
        }

        /// <summary>
        /// Current cell of the grid; the private setter lets only this class move it.
        /// </summary>
        public Cell CurrentCell
        {
            get
            {
                return this.kFnGcMultiRow2.CurrentCell;
            }
            private set
            {
                // Assigns only when the target differs, so setting the same cell again does not
                // make the grid repeat a current-cell change.
                if (this.MultiRow.CurrentCell != value)
                {
                    this.MultiRow.CurrentCell = value;
                }
            }
        }

        #endregion

        /// <summary>
        /// 表示モード
        /// </summary>
        private F010_DISPLAY_MODE displayModeSetting { get; set; }

        /// <summary>
        /// 表示モード初期値
        /// </summary>
        private F010_DISPLAY_MODE baseDisplayModeSetting { get; set; }


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public F010_006_TateguMawariGrid()
        {
            // Must run first: the template cache and every event subscription below need the grid
            // it creates.
            InitializeComponent();

            //テンプレートキャッシュ
            this.template = this.kFnGcMultiRow2.Template as F010_006_TateguMawariGridTemplate;

            //キー入力で編集を開始する
            this.kFnGcMultiRow2.EditMode = GrapeCity.Win.MultiRow.EditMode.EditOnKeystroke;
            // Each time an editing control appears, the handler hooks its key events and restores
            // the IME mode, so keys typed while editing take the same path as keys typed on the
            // grid.
            this.kFnGcMultiRow2.EditingControlShowing += new EventHandler<EditingControlShowingEventArgs>(kFnGcMultiRow1_EditingControlShowing);
            // Every committed edit goes through MultiRow1_CellParsing, which turns the typed text
            // into the code or value stored in the bound row.
            this.kFnGcMultiRow2.CellParsing += new EventHandler<CellParsingEventArgs>(MultiRow1_CellParsing);

            //セルのクリック編集状態をtrueにする
            this.MultiRow.CellClickEditable = true;
            // Zoom changes are snapped to fixed steps only when Ctrl is held, so zoom set from
            // code through SetZoomPersent passes through unchanged.
            this.MultiRow.ZoomFactorChanged += new EventHandler(MultiRow_ZoomFactorChanged);

            //表示モード初期値を取得
            queryDisplayModeBaseSettingValue();

            #region コンテキストメニュー を動的に作成

            //コンテキストメニュー生成
            createContextMenu();

            #endregion

            //キーボード設定をMultiRow側から変更する
            //(共通処理側の操作を)EnterKeyの解除
            //MultiRow側で設定した"Enter"キーを解除する
            this.MultiRow.ShortcutKeyManager.Unregister(Keys.Return);

            //行追加可否の制御
            this.MultiRow.AllowUserToAddRows = true;

            //行削除可否の制御
            this.MultiRow.AllowUserToDeleteRows = true;

            //グリッドのマウスダウンイベントを追加
            this.MultiRow.CellMouseDown += new EventHandler<CellMouseEventArgs>(MultiRow_CellMouseDown);

            // MultiRowのコピー処理をクリップボードに掃き出さないように(Ctrl+C Eventの無効化)
            this.MultiRow.ShortcutKeyManager.Unregister(EditingActions.Copy);

            // 右クリックメニューを追加
            this.ContextMenuStrip = this.ctxMenu;
            // Opened gives the menu keyboard focus and Closed turns its IME back on; Opening,
            // wired in the designer, refreshes enabled and checked states first.
            this.ContextMenuStrip.Opened += this.ContextMenuStrip_Opened;
            // Pairs with the Opening handler, which turns the menu's IME off, so the IME is on
            // again after the menu closes.
            this.ContextMenuStrip.Closed += this.ContextMenuStrip_Closed;
        }

        /// <summary>
        /// セルマウスダウン時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MultiRow_CellMouseDown(object sender, CellMouseEventArgs e)
        {
            // Compares for exact equality with the WPF modifier state, so only Ctrl alone matches;
            // Ctrl+Shift+click keeps the selection.
            if (System.Windows.Input.ModifierKeys.Control == System.Windows.Input.Keyboard.Modifiers)
            {
                // With Ctrl held, every selected cell in every row is deselected before the click
                // is processed, so a Ctrl+click starts a fresh selection instead of adding to the
                // old one.
                foreach (Row row in this.MultiRow.Rows)
                {
                    foreach (Cell cell in row.Cells)
                    {
                        if (cell.Selected)
                        {
                            cell.Selected = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Ctrl+マウスホイールによる拡大・縮小イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MultiRow_ZoomFactorChanged(object sender, EventArgs e)
        {
            // Ignores zoom changes made without Ctrl, such as those from SetZoomPersent, so only
            // Ctrl+wheel zoom is snapped here.
            if (ModifierKeys == Keys.Control)
            {
                // zoomNum is the factor the grid just applied and barCount is the last snapped
                // value kept in the view model; their difference tells whether the user zoomed in
                // or out.
                float zoomNum = (sender as GcMultiRow).ZoomFactor;
                var barCount = viewModel.ZoomPersent;
                // A positive or zero difference means zoom in, and each band snaps up to the next
                // step of 0.25 between 0.75 and 2. For example, from 1 a wheel-up giving 1.1 falls
                // in the band from 1 to 1.25 and becomes 1.25.
                if (0 <= zoomNum - barCount)
                {
                    // No change against the stored value means nothing to snap, so the handler
                    // returns before touching either value.
                    if (zoomNum - barCount == 0)
                    {
                        return;
                    }
                    // Below 0.75 while zooming in snaps to the lowest step reached upward. For
                    // example, from 0.5 a wheel-up giving 0.6 becomes 0.75; the later band checks
                    // still test the old zoomNum, so none of them match.
                    if (zoomNum < 0.75)
                    {
                        // Writing ZoomPersent before ZoomFactor means that, if setting ZoomFactor
                        // raises this event again while Ctrl is held, the new factor already
                        // equals ZoomPersent and the zero-difference check returns.
                        viewModel.ZoomPersent = 0.75;       //ZoomBar
                        this.MultiRow.ZoomFactor = 0.75f;   //GridView
                    }
                    if (0.75 <= zoomNum && zoomNum < 1)
                    {
                        // Zooming in from inside the band from 0.75 to 1 lands on 1.
                        viewModel.ZoomPersent = 1;          //ZoomBar
                        this.MultiRow.ZoomFactor = 1;       //GridView
                        return;
                    }
                    if (1 <= zoomNum && zoomNum < 1.25)
                    {
                        // For example, from 1 a wheel-up giving 1.1 lands here and becomes 1.25.
                        viewModel.ZoomPersent = 1.25;       //ZoomBar
                        this.MultiRow.ZoomFactor = 1.25f;   //GridView
                        return;
                    }
                    if (1.25 <= zoomNum && zoomNum < 1.5)
                    {
                        viewModel.ZoomPersent = 1.5;        //ZoomBar
                        this.MultiRow.ZoomFactor = 1.5f;    //GridView
                        return;
                    }
                    if (1.5 <= zoomNum && zoomNum < 1.75)
                    {
                        viewModel.ZoomPersent = 1.75;       //ZoomBar
                        this.MultiRow.ZoomFactor = 1.75f;   //GridView
                        return;
                    }
                    // Every factor from 1.75 up is capped at 2, the largest step.
                    if (1.75 <= zoomNum)
                    {
                        viewModel.ZoomPersent = 2;          //ZoomBar
                        this.MultiRow.ZoomFactor = 2;       //GridView
                        return;
                    }
                }
                else
                {
                    // A negative difference means zoom out, and each band snaps down to its lower
                    // bound, with 0.5 as the floor. For example, from 1 a wheel-down giving 0.9
                    // falls in the band from 0.75 to 1 and becomes 0.75.
                    if (zoomNum < 0.75)
                    {
                        // The smallest step; any factor below 0.75 while zooming out settles at
                        // 0.5.
                        viewModel.ZoomPersent = 0.5;        //ZoomBar
                        this.MultiRow.ZoomFactor = 0.5f;    //GridView
                        return;
                    }
                    if (0.75 <= zoomNum && zoomNum < 1)
                    {
                        viewModel.ZoomPersent = 0.75;        //ZoomBar
                        this.MultiRow.ZoomFactor = 0.75f;    //GridView
                        return;
                    }
                    if (1 <= zoomNum && zoomNum < 1.25)
                    {
                        // For example, from 1.25 a wheel-down giving 1.1 falls back to 1.
                        viewModel.ZoomPersent = 1;           //ZoomBar
                        this.MultiRow.ZoomFactor = 1;        //GridView
                        return;
                    }
                    if (1.25 <= zoomNum && zoomNum < 1.5)
                    {
                        viewModel.ZoomPersent = 1.25;        //ZoomBar
                        this.MultiRow.ZoomFactor = 1.25f;    //GridView
                        return;
                    }
                    if (1.5 <= zoomNum && zoomNum < 1.75)
                    {
                        viewModel.ZoomPersent = 1.5;        //ZoomBar
                        this.MultiRow.ZoomFactor = 1.5f;    //GridView
                        return;
                    }
                    // While zooming out, anything from 1.75 up, such as 1.9 coming down from 2,
                    // becomes 1.75.
                    if (1.75 <= zoomNum)
                    {
                        viewModel.ZoomPersent = 1.75;        //ZoomBar
                        this.MultiRow.ZoomFactor = 1.75f;    //GridView
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// 編集コントロールが表示状態になる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void kFnGcMultiRow1_EditingControlShowing(object sender, EditingControlShowingEventArgs e)
        {
            //プレビューキーダウンイベントのセットを取消してから再登録する
            e.Control.PreviewKeyDown -= new PreviewKeyDownEventHandler(MultiRow1_PreviewKeyDown);
            // Removing before adding keeps exactly one subscription when the grid hands out the
            // same editing control again; removing a handler that is not attached does nothing.
            e.Control.PreviewKeyDown += new PreviewKeyDownEventHandler(MultiRow1_PreviewKeyDown);

            // KeyDown on the editing control is where Ctrl+X/C/V and arrow keys already handled in
            // PreviewKeyDown get swallowed, so it is detached and attached again in the same way.
            e.Control.KeyDown -= new System.Windows.Forms.KeyEventHandler(MultiRow1_KeyDown);
            e.Control.KeyDown += new System.Windows.Forms.KeyEventHandler(MultiRow1_KeyDown);

            // Gives the editing control the grid's menu, so right-clicking while editing shows the
            // same commands.
            e.Control.ContextMenuStrip = this.ctxMenu;
            // An editor that comes up with IME off gets the mode remembered from the last edit, or
            // On when nothing has been remembered yet.
            if (e.Control.ImeMode == ImeMode.Off)
            {
                e.Control.ImeMode = imeMode ?? ImeMode.On;
            }

            // Remembers the IME mode when the editor loses focus, except Off and Disable, so the
            // next editor can start in the mode the user last chose.
            e.Control.LostFocus -= new EventHandler(EditingControl_LostFocus);
            e.Control.LostFocus += new EventHandler(EditingControl_LostFocus);
        }

        /// <summary>
        /// 編集コントロールのフォーカス喪失時にIMEモードを記憶する
        /// </summary>
        private void EditingControl_LostFocus(object sender, EventArgs e)
        {
            var control = sender as Control;
            if (control != null && control.ImeMode != ImeMode.Off && control.ImeMode != ImeMode.Disable)
            {
                this.imeMode = control.ImeMode;
            }
        }

        /// <summary>
        /// データソースのセット
        /// </summary>
        /// <param name="vm">  PC画面の表示用ビューモデル </param>
        public void SetData(VmTateguIkatsuInput vm)
        {
            // SetData must be called before the user works with the grid: the zoom, key, menu and
            // parsing handlers all read viewModel, which stays null until this point.
            this.MultiRow.SuspendLayout();

            this.viewModel = vm;
            // Clearing DataSource first makes the grid rebind even when MawariData is the same
            // list instance as before.
            this.MultiRow.DataSource = null;
            this.MultiRow.DataSource = this.viewModel.MawariData;
            // The combo cells in the template get their choices from the master lists of this view
            // model; the same lists are searched again in MultiRow1_CellParsing.
            this.template.SetBunruiCombo(this.viewModel.MawariBunruiList);
            this.template.SetTaniCombo(this.viewModel.TaniList);
            this.template.SetKamokuCombo(this.viewModel.KamokuNameList);
            this.template.SetSyukeiCombo(this.viewModel.ShukeiNameList);

            this.Refresh();
            this.MultiRow.ResumeLayout();
        }

        /// <summary>
        /// 建具_珪藻グリッドにデータソースをセットする
        /// </summary>
        internal void SetDataSource()
        {
            // The position is captured before rebinding, because clearing DataSource resets the
            // current cell. A current cell must exist, and after the rebind a row must still exist
            // at the same index.
            int cellIndex = this.CurrentCell.CellIndex;
            int rowIndex = this.CurrentCell.RowIndex;

            this.MultiRow.SuspendLayout();

            this.MultiRow.DataSource = null;
            this.MultiRow.DataSource = this.viewModel.MawariData;
            // Colours are set again after every rebind, because SetFusenColorInit styles the rows
            // that exist at the time of the call.
            this.SetFusenColorInit();
            // Returns the user to the same row and column indexes as before the rebind; rows added
            // or removed above that point shift which record this lands on.
            this.MultiRow.CurrentCell = this.MultiRow.Rows[rowIndex].Cells[cellIndex];
            this.Refresh();
            this.MultiRow.ResumeLayout();
        }

        /// <summary>
        /// 表示モード設定値取得
        ///  非表示値(MinValue)なら次に優先している値を返す
        /// </summary>
        /// <returns></returns>
        private F010_DISPLAY_MODE queryDisplayModeBaseSettingValue()
        {
            // A display mode whose int value is int.MinValue means no setting, and then the base
            // setting is used instead.
            var fjMode = this.displayModeSetting;
            if ((int)fjMode == int.MinValue)
            {
                fjMode = this.baseDisplayModeSetting;
            }
            return fjMode;
        }

        /// <summary>
        /// 各セルを着色する
        /// </summary>
        internal void SetFusenColorInit()
        {
            // The row colour is set first as the default for every cell, and the cells below
            // override it. The KIND_COL values index cells by position, so they must follow the
            // template's cell order.
            foreach (Row row in kFnGcMultiRow2.Rows)
            {
                //編集可能延長のセルを黄色い付箋風にする
                //仕上・規格
                row.BackColor = ColorUtility.ToDrawingColor(this.viewModel.EditableCellBackground.Color);
                row.Cells[(int)KIND_COL.仕上名称上].Style.BackColor = ColorUtility.ToDrawingColor(this.viewModel.ShiageKikakuCellBackground.Color);
                row.Cells[(int)KIND_COL.規格名称上].Style.BackColor = ColorUtility.ToDrawingColor(this.viewModel.ShiageKikakuCellBackground.Color);
                // The lower name cells take the editable colour only when the view model allows
                // editing them; otherwise they take the read-only colour, and the template is made
                // read-only for them after the loop.
                if (this.viewModel.AllowEditShiageGedan)
                {
                    row.Cells[(int)KIND_COL.仕上名称下].Style.BackColor = ColorUtility.ToDrawingColor(this.viewModel.ShiageKikakuCellBackground.Color);
                }
                else
                {
                    row.Cells[(int)KIND_COL.仕上名称下].Style.BackColor = ColorUtility.ToDrawingColor(this.viewModel.ReadOnlyCellBackground.Color);
                }

                if (this.viewModel.AllowEditKikakuGedan)
                {
                    row.Cells[(int)KIND_COL.規格名称下].Style.BackColor = ColorUtility.ToDrawingColor(this.viewModel.ShiageKikakuCellBackground.Color);
                }
                else
                {
                    row.Cells[(int)KIND_COL.規格名称下].Style.BackColor = ColorUtility.ToDrawingColor(this.viewModel.ReadOnlyCellBackground.Color);
                }

                //単位
                row.Cells[(int)KIND_COL.単位名称].Style.BackColor = ColorUtility.ToDrawingColor(this.viewModel.TaniCellBackground.Color);
                //科目
                row.Cells[(int)KIND_COL.科目名称].Style.BackColor = ColorUtility.ToDrawingColor(this.viewModel.ReadOnlyCellBackground.Color);
                //集計
                row.Cells[(int)KIND_COL.集計名称].Style.BackColor = ColorUtility.ToDrawingColor(this.viewModel.ReadOnlyCellBackground.Color);
                //計算
                row.Cells[(int)KIND_COL.数量].Style.BackColor = ColorUtility.ToDrawingColor(this.viewModel.ReadOnlyCellBackground.Color);
                // Quantity and total quantity are shown in the read-only colour; suryoCollapse may
                // hide these two columns.
                row.Cells[(int)KIND_COL.合計数量].Style.BackColor = ColorUtility.ToDrawingColor(this.viewModel.ReadOnlyCellBackground.Color);

            }

            // Applied once to the template after the loop, so the lower-name columns that got the
            // read-only colour also refuse edits.
            if (!this.viewModel.AllowEditShiageGedan)
            {
                this.template.SetReadOnlyShiageGedan();
            }

            if (!this.viewModel.AllowEditKikakuGedan)
            {
                this.template.SetReadOnlyKikakuGedan();
            }

        }


        /// <summary>
        /// グリッドのアクティブセルが属する行のデータ(一行のデータオブジェクト)を返す
        /// </summary>
        /// <typeparam name="TDataObject"></typeparam>
        /// <returns></returns>
        public TDataObject QueryActiveRecordData<TDataObject>()
            where TDataObject : class
        {
            // Returns null both when there is no current row and when the bound item is not a
            // TDataObject, because the cast uses as.
            TDataObject rec = null;

            // 取得処理
            var r = this.CurrentRow;
            if (r != null)
            {
                rec = r.DataBoundItem as TDataObject;
            }

            return rec;
        }

        /// <summary>
        /// 指定した矢印キーが移動可能な場所で押されたのかを判定する
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="assign"></param>
        /// <returns></returns>
        private bool isMovableKeyAssign(GcMultiRow grid, FnCommonConstant.MOVE_CELL_KEY_ASSIGN assign)
        {
            // Outside edit mode, with a current cell, Up and Down are refused here and left to the
            // grid's own handling; in edit mode every assigned key is handled by this class.
            if (this.CurrentCell != null && MultiRow.IsCurrentCellInEditMode == false)
            {
                if (assign == FnCommonConstant.MOVE_CELL_KEY_ASSIGN.UP
                    || assign == FnCommonConstant.MOVE_CELL_KEY_ASSIGN.DOWN)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 部屋リストのアクティブセルを、新しく切り替える
        /// </summary>
        /// <param name="cell"></param>
        private void setNewHeyaListActiveCell(Cell cell)
        {
            // A null target, such as moving up from the first row, leaves the active cell where it
            // is.
            if (cell == null)
            {
                return;
            }

            if (this.CurrentCell != null && MultiRow.IsCurrentCellInEditMode)
            {
                // The pending edit must be committed first; if EndEdit reports failure, for
                // example because a value is rejected, the move is abandoned and the user stays in
                // the cell.
                if (!MultiRow.EndEdit())
                {
                    return;
                }
            }

            // Moving by position and then calling BeginEdit puts the new cell straight into edit
            // mode, so typing after an Enter or arrow move goes into the next cell.
            MultiRow.CurrentCellPosition = new CellPosition(cell.RowIndex, cell.CellIndex);
            MultiRow.BeginEdit(false);
        }

        /// <summary>
        /// アクティブセルを上下に移動する
        /// 移動できないときはnullを返す。
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="direction">向きフラグ  true=下へ移動/false=上へ移動 </param>
        /// <returns></returns>
        private Cell getActiveUpDownCell(GcMultiRow grid, bool direction)
        {
            // Stays null when there is no current cell or the target row is out of range, which
            // tells the caller not to move.
            Cell cell = null;

            //現在のセル位置から繰り上げる
            if (grid.CurrentCell != null)
            {
                //現在のレコードを取得
                Row row = grid.CurrentRow; 

                //行セルオブジェクトのコレクションからindex値を移動して一致するセルを取得
                var index = row.Index + (direction ? 1 : -1);

                //行数オーバーでなければ次のデータの同一カラムにアクティブセルを配置する
                if (-1 < index && index < grid.Rows.Count)
                {
                    //対象Row取得
                    row = grid.Rows[index];

                    // Picks the cell with the same CellIndex in the neighbouring row. For example,
                    // from row 3, cell 5, moving up gives row 2, cell 5, and moving up from row 0
                    // gives index -1 and so null.
                    if (row != null)
                    {
                        // The column comes from this.CurrentCell, which is the same grid's current
                        // cell when called with this.MultiRow as the key handler does.
                        cell = row.Cells.Where(x => x.CellIndex == this.CurrentCell.CellIndex).FirstOrDefault();
                    }
                }
            }

            return cell;
        }

        /// <summary>
        /// 場所リストの行の先頭のヘッター以外の移動可能なセルを返す
        /// </summary>
        /// <returns></returns>
        public Cell getheyaListDataLeftCell()
        {
            // Leftmost movable cell of the current row, with header, read-only and collapsed cells
            // skipped; null when there is no current row.
            Cell cell = null;

            if (this.CurrentRow != null)
            {
                cell = getheyaListDataSidesCell(this.CurrentRow.Index, true);
            }

            return cell;
        }

        /// <summary>
        /// 場所リストの行の末尾の移動可能なセルを返す
        /// </summary>
        /// <returns></returns>
        private Cell getheyaListDataRightCell()
        {
            // Rightmost movable cell of the current row; used for the RIGHT key assignment.
            Cell cell = null;

            if (this.CurrentRow != null)
            {
                cell = getheyaListDataSidesCell(this.CurrentRow.Index, false);
            }

            return cell;
        }

        /// <summary>
        /// 場所リストの行の先頭のリビジョンセルを返す
        /// </summary>
        /// <returns></returns>
        private Cell getheyaListDataFirstCell()
        {
            Cell cell = null;

            // Leftmost movable cell of row 0, used for the HEAD assignment; null when the grid has
            // no rows.
            cell = getheyaListDataSidesCell(0, true);
            return cell;
        }

        /// <summary>
        /// 場所リストの行の末尾から二番目の移動可能なセルを返す
        /// </summary>
        /// <returns></returns>
        private Cell getheyaListDataLastCellR()
        {
            Cell cell = null;

            // The row comes from TateguLandaniaModeler.QueryLastAlivedMawariRowIndex over MawariData;
            // when it returns -1 the first row is used instead.
            int rowIndex = TateguLandaniaModeler.QueryLastAlivedMawariRowIndex(this.viewModel.MawariData, -1);
            if (rowIndex == -1)
            {
                rowIndex = 0;
            }

            // Rightmost movable cell of that row, used for the TAIL assignment.
            cell = getheyaListDataSidesCell(rowIndex, false);

            return cell;
        }

        /// <summary>
        /// 場所リストの行の末尾から二番目の移動可能なセルを返す
        /// </summary>
        /// <returns></returns>
        private Cell getheyaListDataLastCellL()
        {
            Cell cell = null;

            // The row index is the count of HontaiData, so with 3 entries row 3 is used; when that
            // is past the grid's last row, getheyaListDataSidesCell returns null and no move
            // happens.
            int rowIndex = this.viewModel.HontaiData.Count;
            if (rowIndex == -1)
            {
                rowIndex = 0;
            }

            cell = getheyaListDataSidesCell(rowIndex, true);

            return cell;
        }

        /// <summary>
        /// 場所リストの指定行の端のセルを返す
        /// また、指定行が行数を超える場合nullを返す
        /// </summary>
        /// <param name="index"></param>
        /// <param name="sideKind"></param>
        /// <returns></returns>
        public Cell getheyaListDataSidesCell(int index, bool sideKind)
        {
            // Returns null for an index outside the grid, so callers can pass computed indexes
            // without checking them.
            Cell cell = null;
            if (-1 < index && index < MultiRow.Rows.Count)
            {

                Row row = MultiRow.Rows[index];
                if (row != null)
                {
                    var movableCells = queryMovableHeyaListCells(row);
                    // true takes the first movable cell and false the last; the list is ordered by
                    // CellIndex, so this is the leftmost or rightmost in template order. A row
                    // with no movable cells gives null.
                    cell = (sideKind) ? movableCells.FirstOrDefault() : movableCells.LastOrDefault();
                }
            }
            return cell;
        }

        /// <summary>
        /// 場所リストで移動可能なセル列挙子を返す
        /// </summary>
        /// <param name="dataRecord"></param>
        /// <returns></returns>
        private IEnumerable<Cell> queryMovableHeyaListCells(Row dataRecord)
        {
            // The query is deferred, so each call sees the current ReadOnly and collapse state of
            // the cells. It is ordered by CellIndex, so First, Last and the neighbour searches
            // follow template order.
            return dataRecord.Cells.Cast<Cell>()
                .Where(c => isMovableHeyaListCell(c))
                .OrderBy(c => c.CellIndex);
        }

        /// <summary>
        /// 場所リストの次のセルに移動するかを制御する
        /// </summary>
        /// <param name="direction"></param>
        /// <returns></returns>
        private Cell getheyaListDataNextCell(bool direction)
        {
            // Enter and Shift+Enter move through movable cells like reading order. For example, if
            // a row's movable cells are 2, 3 and 7, Enter on 3 goes to 7, Enter on 7 goes to the
            // first movable cell of the next row, and Shift+Enter on 2 goes to the last movable
            // cell of the previous row.
            Cell cell = null;//返却値
            Cell field = this.CurrentCell;
            // The caller checks that CurrentCell is not null, so row is set here; a row with no
            // movable cells returns null.
            Row row = this.CurrentRow;

            //次のセルの取得
            //次のセルを取得し、非選択時でなければ、次のセルを取得を呼び出し続ける
            var cells = queryMovableHeyaListCells(row);
            // With nothing movable in this row the result stays null and the caller leaves the
            // active cell unchanged.
            if (cells.Any())
            {
                //先に進む
                if (direction)
                {
                    //行の選択可能なcell全部
                    var list = cells.ToList();
                    //アクティブセルより番号が大きいもの
                    cell = list.Where(c => field.CellIndex < c.CellIndex).OrderBy(c => c.CellIndex).FirstOrDefault();
                    //見つからなくて、行数オーバーでなければ次のデータの同一カラムにアクティブセルを配置する
                    if (cell == null && row.Index < MultiRow.Rows.Count - 1)
                    {
                        //次行の先頭
                        cell = getheyaListDataSidesCell(row.Index + 1, true);
                    }
                }
                //戻る
                else
                {
                    //行の選択可能なcell全部
                    var list = cells.ToList();
                    //アクティブセルより番号が小さいもの
                    cell = list.Where(c => field.CellIndex > c.CellIndex).OrderBy(c => c.CellIndex).LastOrDefault();
                    //見つからなくて、先頭行でなければ前行の末尾にアクティブセルを配置する
                    if (cell == null && row.Index > 0)
                    {
                        //前行の末尾
                        cell = getheyaListDataSidesCell(row.Index - 1, false);
                    }
                }
            }
            // Null on the last movable cell of the last row, or the first of the first row, so the
            // cursor stops at the ends.
            return cell;
        }

        /// <summary>
        /// 場所リストのカラムとして移動可能か判定する
        /// </summary>
        /// <param name="field"></param>
        /// <returns></returns>
        private bool isMovableHeyaListCell(Cell field)
        {
            //折りたたみカラムなら移動しない
            if (field.IsCollapsed)
            {
                // Collapsed cells, such as the quantity columns hidden by suryoCollapse, are
                // skipped by all keyboard moves.
                return false;
            }

            //変更不能カラムなら移動しない
            if (field.ReadOnly)
            {
                // Read-only cells, including the lower name cells made read-only in
                // SetFusenColorInit, are passed over.
                return false;
            }

            //ヘッダのセルのとき(行ヘッダ．列ヘッダなど)は移動しない
            if (field is HeaderCell)
            {
                // Header cells, such as the frozen row header, are never a move target.
                return false;
            }

            //すべて済んだら移動可能
            return true;
        }

        /// <summary>
        /// 建具_珪藻グリッドの移動可能データ末尾セルのクエリ
        /// </summary>
        /// <returns>最終行（色情報は超え済み，ヘッダ行含む）の場合null</returns>
        private Cell getTateguMawariGridLastCell()
        {
            // As in getheyaListDataLastCellL, the HontaiData count is used as a grid row index,
            // and the rightmost movable cell of that row is returned, or null when the row does
            // not exist.
            int rowIndex = this.viewModel.HontaiData.Count;
            if (rowIndex == -1)
            {
                rowIndex = 0;
            }

            return getheyaListDataSidesCell(rowIndex, false);
        }

        /// <summary>
        /// 建具_珪藻グリッドの指定行の端のセルを返す
        /// また、指定行が行数を超える場合nullを返す
        /// </summary>
        /// <param name="index">グリッド行ヘッダのインデックス（正数）</param>
        /// <param name="sides">行左右フラグ true=左 / false=右 </param>
        /// <returns>指定行の端の移動可能なセル</returns>
        private Cell getTateguMawariGridSidesCell(int index, bool sides)
        {
            // Same rules as getheyaListDataSidesCell: true gives the left end, false the right
            // end, and null for an index outside the grid.
            return getheyaListDataSidesCell(index, sides);
        }

        /// <summary>
        /// グリッドのデータ書き換え時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MultiRow1_CellParsing(object sender, CellParsingEventArgs e)
        {
            // Only grid events are handled; anything else keeps its value and is not marked as
            // parsed.
            if (!(sender is GcMultiRow))
            {
                return;
            }

            // mrow is the sender and MultiRow is this control's grid; with one grid they are the
            // same. mergeInfo is the bound row, and looked-up names are written into it directly
            // instead of into cells.
            var mrow = sender as GcMultiRow;
            var mergeInfo = this.MultiRow.Rows[e.RowIndex].DataBoundItem as VmTateguMawariMergeInf;
            // Only cells in data rows are converted; values in other sections keep the text the
            // grid delivered.
            if (e.Scope == CellScope.Row)
            {
                var cell = mrow.Rows[e.RowIndex].Cells[e.CellIndex];
                var curCol = cell.DataField;
                // Starts at 0 and is replaced only for the multiplier column, where a value that
                // is not already a decimal becomes null.
                decimal? inputValNull = 0;

                if (curCol == "TATEGU_BAISU")
                {
                    inputValNull = e.Value as decimal?;
                }
                // Null when the grid delivers something other than a string, which every
                // string-based case below treats as empty input.
                string inputVal = e.Value as string;

                switch (curCol)
                {

                    // Accepts either a number or a display name. Typing 2 stores 2 when
                    // MawariBunruiList has an entry with HANYO_MEISHO_KBN 2, typing an entry's
                    // HANYO_NM stores that entry's number, and anything else clears the cell.
                    case "BUNRUI_KBN": //分類
                        // ret is declared in the scope of the whole switch and is reused by the
                        // TANI_CD case, so it must stay declared here.
                        var ret = 0;
                        if (Int32.TryParse(inputVal, out ret))
                        {
                            var bunrui = this.viewModel.MawariBunruiList.FirstOrDefault(x => x.HANYO_MEISHO_KBN == ret);
                            if (bunrui != null)
                            {
                                e.Value = bunrui.HANYO_MEISHO_KBN;
                            }
                            else
                            {
                                e.Value = null;
                            }

                        }
                        else
                        {
                            var bunrui = this.viewModel.MawariBunruiList.FirstOrDefault(x => x.HANYO_NM == inputVal);
                            if (bunrui != null)
                            {
                                e.Value = bunrui.HANYO_MEISHO_KBN;
                            }
                            else
                            {
                                e.Value = null;
                            }
                        }

                        break;
                    // 仕上名称表示コード半角は空欄も有り得る
                    case "SHIAGE_NM_CD_KBN_KAMOKU":
                        // The typed kamoku code is stored as an int, or as null when it is blank
                        // or not numeric.
                        string skCode1 = inputVal;
                        int skCodeKInt;
                        if (Int32.TryParse(skCode1, out skCodeKInt))
                        {
                            e.Value = skCodeKInt;
                        }
                        else
                        {
                            e.Value = null;
                        }
                        // Reads the shiage code from the next cell, so this case depends on the
                        // template keeping the kamoku code directly before the shiage code.
                        Object ssCode1 = this.MultiRow.Rows[e.RowIndex].Cells[e.CellIndex + 1].Value;
                        // Names are looked up only when both codes are numeric; otherwise the
                        // upper and lower names keep their old text.
                        if (skCode1 != null && ssCode1 != null
                            && Int32.TryParse(skCode1, out skCodeKInt)
                            && Int32.TryParse(ssCode1.ToString(), out int ssCodeKInt))
                        {
                            // When no master entry has both codes, the names become empty strings.
                            // Matches are cut with CutByteStrings to the view model's maximum
                            // lengths before they are stored.
                            var shiage = this.viewModel.ShiageNameList.Where(x => x.KAMOKU_CD_KBN == skCodeKInt && x.SHIAGE_NM_CD_KBN == ssCodeKInt).FirstOrDefault();

                            //上
                            mergeInfo.MawariInfo.SHIAGE_NM_JODAN = CopyAndPasteUtility.CutByteStrings(shiage == null ? string.Empty : shiage.SHIAGE_NM_JODAN, this.viewModel.ShiageJodanMaxLength);
                            //下
                            mergeInfo.MawariInfo.SHIAGE_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(shiage == null ? string.Empty : shiage.SHIAGE_NM_GEDAN, this.viewModel.ShiageGedanMaxLength);
                        }
                        break;
                    // 仕上名称表示コード半角
                    case "SHIAGE_NM_CD_KBN_SHIAGE":
                        // The matching kamoku code is read from the previous cell, the mirror of
                        // the KAMOKU case.
                        Object skCode = this.MultiRow.Rows[e.RowIndex].Cells[e.CellIndex - 1].Value;
                        string ssCode = inputVal;
                        int skCodeSInt;
                        // skCodeSInt first holds the typed shiage code for e.Value, and the
                        // condition below overwrites it with the kamoku code from the previous
                        // cell before the lookup.
                        if (Int32.TryParse(ssCode, out skCodeSInt))
                        {
                            e.Value = skCodeSInt;
                        }
                        else
                        {
                            e.Value = null;
                        }

                        if (skCode != null && ssCode != null
                            && Int32.TryParse(skCode.ToString(), out skCodeSInt)
                            && Int32.TryParse(ssCode, out int ssCodeSInt))
                        {
                            // So the lookup matches KAMOKU_CD_KBN against the previous cell and
                            // SHIAGE_NM_CD_KBN against the typed text.
                            var shiage = this.viewModel.ShiageNameList.Where(x => x.KAMOKU_CD_KBN == skCodeSInt && x.SHIAGE_NM_CD_KBN == ssCodeSInt).FirstOrDefault();

                            mergeInfo.MawariInfo.SHIAGE_NM_JODAN = CopyAndPasteUtility.CutByteStrings(shiage == null ? string.Empty : shiage.SHIAGE_NM_JODAN, this.viewModel.ShiageJodanMaxLength);
                            mergeInfo.MawariInfo.SHIAGE_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(shiage == null ? string.Empty : shiage.SHIAGE_NM_GEDAN, this.viewModel.ShiageGedanMaxLength);
                        }
                        break;

                    // 規格名称コード半角は空欄も有り得る。
                    // 但し、この値がNULLだからと言って、ゲタの名称半角1
                    // 仕上名称コード半角の値が存在していても絶対に無視してはならない。

                    case "KIKAKU_NM_CD_KBN_KAMOKU":
                        // Same pattern as the finishing code, using KikakuNameList and writing
                        // into mergeInfo.KikakuInfo; the kikaku code is read from the next cell.
                        string kikaCodeka1 = inputVal;
                        int kikaCodekaInt;
                        if (Int32.TryParse(kikaCodeka1, out kikaCodekaInt))
                        {
                            e.Value = kikaCodekaInt;
                        }
                        else
                        {
                            e.Value = null;
                        }
                        Object kikiCodeka1 = this.MultiRow.Rows[e.RowIndex].Cells[e.CellIndex + 1].Value;
                        if (kikaCodeka1 != null
                            && kikiCodeka1 != null
                            && Int32.TryParse(kikaCodeka1, out kikaCodekaInt)
                            && Int32.TryParse(kikiCodeka1.ToString(), out int kikiCodekaInt)
                            )
                        {
                            // A combination with no master entry sets both kikaku names to empty
                            // strings; names are looked up only when both codes are numeric.
                            var kikaku1 = this.viewModel.KikakuNameList.Where(x => x.KAMOKU_CD_KBN == kikaCodekaInt && x.KIKAKU_CD_KBN == kikiCodekaInt).FirstOrDefault();
                            //上
                            mergeInfo.KikakuInfo.KIKAKU_NM_JODAN = CopyAndPasteUtility.CutByteStrings(kikaku1 == null ? string.Empty : kikaku1.KIKAKU_NM_JODAN, this.viewModel.KikakuJodanMaxLength);
                            //下
                            mergeInfo.KikakuInfo.KIKAKU_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(kikaku1 == null ? string.Empty : kikaku1.KIKAKU_NM_GEDAN, this.viewModel.KikakuGedanMaxLength);
                        }
                        break;
                    // 規格名称コード半角
                    case "KIKAKU_NM_CD_KBN_KIKAKU":
                        // The kamoku code comes from the previous cell.
                        Object kikaCodeki = this.MultiRow.Rows[e.RowIndex].Cells[e.CellIndex - 1].Value;
                        string kikiCodeki = inputVal;
                        int kikaCodekiInt;
                        if (Int32.TryParse(kikiCodeki, out kikaCodekiInt))
                        {
                            e.Value = kikaCodekiInt;
                        }
                        else
                        {
                            e.Value = null;
                        }

                        // In this condition kikiCodekiInt gets the kamoku code from the previous
                        // cell and kikaCodekiInt is parsed again from the typed kikaku code, so
                        // the lookup below uses them in that order.
                        if (kikaCodeki != null
                            && kikiCodeki != null
                            && Int32.TryParse(kikaCodeki.ToString(), out int kikiCodekiInt)
                            && Int32.TryParse(kikiCodeki, out kikaCodekiInt)
                            )
                        {

                            var kikaku2 = this.viewModel.KikakuNameList.Where(x => x.KAMOKU_CD_KBN == kikiCodekiInt && x.KIKAKU_CD_KBN == kikaCodekiInt).FirstOrDefault();
                            //上
                            mergeInfo.KikakuInfo.KIKAKU_NM_JODAN = CopyAndPasteUtility.CutByteStrings(kikaku2 == null ? string.Empty : kikaku2.KIKAKU_NM_JODAN, this.viewModel.KikakuJodanMaxLength);
                            //下
                            mergeInfo.KikakuInfo.KIKAKU_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(kikaku2 == null ? string.Empty : kikaku2.KIKAKU_NM_GEDAN, this.viewModel.KikakuGedanMaxLength);
                        }
                        break;
                    // 科目コード 表示時の4桁ゼロ埋めに対応するため、
                    case "KAMOKU_CD_KBN":
                        // Parsing to int removes the zero padding used for display: "0012" is
                        // stored as 12 when KamokuNameList has code 12.
                        var kamokuKbn = 0;
                        if (Int32.TryParse(inputVal, out kamokuKbn))
                        {
                            var kamokuList = this.viewModel.KamokuNameList.Where(x => x.KAMOKU_CD_KBN == kamokuKbn).FirstOrDefault();

                            if (kamokuList != null)
                            {
                                e.Value = kamokuList.KAMOKU_CD_KBN;
                                var kamoku = this.viewModel.KamokuNameList.Where(x => x.KAMOKU_CD_KBN == kamokuList.KAMOKU_CD_KBN).FirstOrDefault();
                                // The next cell shows the kamoku name, so a valid code also fills
                                // it, and an unknown or non-numeric code clears both cells.
                                this.MultiRow.Rows[e.RowIndex].Cells[e.CellIndex + 1].Value = kamoku.KAMOKU_NM;
                            }
                            else
                            {
                                e.Value = null;
                                this.MultiRow.Rows[e.RowIndex].Cells[e.CellIndex + 1].Value = null;
                            }
                        }
                        else
                        {
                            e.Value = null;
                            this.MultiRow.Rows[e.RowIndex].Cells[e.CellIndex + 1].Value = null;
                        }
                        break;

                    case "SHUKEI_CD_KBN":
                        // Same pattern as the kamoku code: a known SHUKEI_CD_KBN is stored, its
                        // SHUKEI_NM goes into the next cell, and anything else clears both.
                        var syukeiKbn = 0;
                        if (Int32.TryParse(inputVal, out syukeiKbn))
                        {
                            var syukeiList = this.viewModel.ShukeiNameList.Where(x => x.SHUKEI_CD_KBN == syukeiKbn).FirstOrDefault();

                            if (syukeiList != null)
                            {
                                e.Value = syukeiList.SHUKEI_CD_KBN;
                                var syukei = this.viewModel.ShukeiNameList.Where(x => x.SHUKEI_CD_KBN == syukeiList.SHUKEI_CD_KBN).FirstOrDefault();
                                this.MultiRow.Rows[e.RowIndex].Cells[e.CellIndex + 1].Value = syukei.SHUKEI_NM;
                            }
                            else
                            {
                                e.Value = null;
                                this.MultiRow.Rows[e.RowIndex].Cells[e.CellIndex + 1].Value = null;
                            }
                        }
                        else
                        {
                            e.Value = null;
                            this.MultiRow.Rows[e.RowIndex].Cells[e.CellIndex + 1].Value = null;
                        }
                        break;

                    case "TANI_CD":
                        if (inputVal == null)
                        {
                            e.Value = null;
                        }
                        else
                        {
                            // A single digit is padded to two characters before matching, so
                            // typing 5 is looked up as "05".
                            if (inputVal.Length == 1)
                            {
                                // Reuses ret from the BUNRUI_KBN case; it holds the parsed digit.
                                if (Int32.TryParse(inputVal, out ret))
                                {
                                    inputVal = "0" + ret.ToString();
                                }
                            }

                            // The input is tried both as a unit name and as a unit code, and the
                            // name match wins when both succeed; either way the stored value is
                            // the TANI_CD.
                            var tani = this.viewModel.TaniList.Where(x => x.TANI_NM == inputVal).FirstOrDefault();

                            var taniCode = this.viewModel.TaniList.Where(x => x.TANI_CD == inputVal).FirstOrDefault();

                            // Input that matches neither a name nor a code clears the unit.
                            if (tani == null && taniCode == null)
                            {
                                e.Value = null;
                            }
                            else
                            {
                                if (tani != null)
                                {
                                    e.Value = tani.TANI_CD;
                                }
                                else if (taniCode != null)
                                {
                                    e.Value = taniCode.TANI_CD;
                                }
                                else
                                {
                                    e.Value = null;
                                }
                            }
                        }

                        break;

                    case "TATEGU_BAISU": //倍数
                        // The value in inputValNull is stored as it is; e.Value values that were
                        // not decimal were already turned into null at the top.
                        if (inputValNull.HasValue)
                        {
                            e.Value = inputValNull;
                        }
                        else
                        {
                            e.Value = null;
                        }
                        break;

                    case "KASHO": //個所
                        if (inputVal != null && Int32.TryParse(inputVal, out int kasho))
                        {
                            // Numeric text is stored as Int32; null or other text clears the count.
                            e.Value = kasho;
                        }
                        else
                        {
                            e.Value = null;
                        }
                        break;

                    case "SHIAGE_NM_JODAN":
                        if (inputVal == null)
                        {
                            e.Value = null;
                        }
                        else
                        {
                            // The text is cut with CutByteStrings to ShiageJodanLength for the
                            // upper line, and the remainder is passed on to the lower line.
                            var j = CopyAndPasteUtility.CutByteStrings(inputVal, viewModel.ShiageJodanLength);
                            e.Value = j;
                            // Only when the lower cell is blank does the text past the kept part
                            // spill into it, cut to ShiageGedanLength. For example, if 14
                            // characters are typed and 10 are kept, the last 4 fill the blank
                            // lower line. A lower line that is already filled is left as it was.
                            if ((this.MultiRow.Rows[e.RowIndex].Cells[e.CellIndex + 1].Value ?? string.Empty).ToString() == string.Empty)
                            {
                                var k = inputVal.Substring(j.Length, inputVal.Length - j.Length);
                                this.MultiRow.Rows[e.RowIndex].Cells[e.CellIndex + 1].Value = CopyAndPasteUtility.CutByteStrings(k, viewModel.ShiageGedanLength);
                            }
                        }
                        break;

                    case "SHIAGE_NM_GEDAN":
                        // The lower line is only cut to its length; nothing spills further.
                        e.Value = CopyAndPasteUtility.CutByteStrings(inputVal, viewModel.ShiageGedanLength);
                        break;

                    case "KIKAKU_NM_JODAN":
                        if (inputVal == null)
                        {
                            e.Value = null;
                        }
                        else
                        {
                            // Same split as the upper finishing name, using the kikaku upper and
                            // lower lengths.
                            var j = CopyAndPasteUtility.CutByteStrings(inputVal, viewModel.KikakuJodanLength);
                            e.Value = j;
                            if ((this.MultiRow.Rows[e.RowIndex].Cells[e.CellIndex + 1].Value ?? string.Empty).ToString() == string.Empty)
                            {
                                var k = inputVal.Substring(j.Length, inputVal.Length - j.Length);
                                this.MultiRow.Rows[e.RowIndex].Cells[e.CellIndex + 1].Value = CopyAndPasteUtility.CutByteStrings(k, viewModel.KikakuGedanLength);
                            }
                        }
                        break;

                    case "KIKAKU_NM_GEDAN":
                        e.Value = CopyAndPasteUtility.CutByteStrings(inputVal, viewModel.KikakuGedanLength);
                        break;

                    case "KEISAN_SHIKI":
                        // The formula text is first passed through
                        // ItemEditorUtility.RevFormulaLiteral with the 40 limit, then kept only if
                        // TateguLandaniaModeler accepts its format; text that fails the check is
                        // cleared, not kept as typed.
                        inputVal = ItemEditorUtility.RevFormulaLiteral(inputVal, MAX_L_KEISANSHIKI);
                        if (TateguLandaniaModeler.IsMatchMawariFormulaFormat(inputVal))
                        {
                            e.Value = inputVal;
                        }
                        else
                        {
                            e.Value = null;
                        }
                        break;

                    // 半角メモ
                    case "MEMO":
                        // Memo text is stored as typed, without conversion.
                        break;
                }
            }

            //イベント完了
            e.ParsingApplied = true;
        }

        /// <summary>
        /// グリッドビューの列を縮める
        /// </summary>
        public void suryoCollapse()
        {
            // Hides the quantity and total-quantity columns found by the names the template
            // provides; collapsed cells are then skipped by keyboard moves.
            foreach (Column colIndex in this.MultiRow.Columns)
            {
                //数量．合計列を縮める
                if (colIndex.Name == this.template.SuryoColumnName || colIndex.Name == this.template.SumSuryoColumnName)
                {
                    colIndex.Collapse();
                }
            }
        }

        /// <summary>
        /// キーダウンキャンセルフラグ
        /// </summary>
        private bool keyDownCancelFlg { get; set; }

        /// <summary>
        /// グリッドのプレビューキーダウン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MultiRow1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // The steps run in priority order: edit commands, F1, F8 and F9, Enter, then cursor
            // keys. The first two kinds that match return early, and finally always runs.
            try
            {
                //キーダウンキャンセル初期化
                this.keyDownCancelFlg = false;

                #region 編集キー

                //メニューコマンドを実行
                var assign = KeyOperationUtility.GetAssignDataEditKey(e.KeyData, Keyboard.Modifiers);
                // The key and the WPF modifier state are turned into an edit action by
                // KeyOperationUtility, and each action is matched to a view model command.
                ICommand cmd = null;
                switch (assign)
                {
                    case FnCommonConstant.DATA_EDIT_KEY_ASSIGN.CUT:
                        cmd = this.viewModel.EditCommandCut;
                        break;

                    case FnCommonConstant.DATA_EDIT_KEY_ASSIGN.COPY:
                        cmd = this.viewModel.EditCommandCopy;
                        break;

                    case FnCommonConstant.DATA_EDIT_KEY_ASSIGN.PASTE:
                        cmd = this.viewModel.EditCommandPaste;
                        break;

                    case FnCommonConstant.DATA_EDIT_KEY_ASSIGN.CLEAR:
                        cmd = this.viewModel.EditCommandClear;
                        break;

                    case FnCommonConstant.DATA_EDIT_KEY_ASSIGN.APPEND_ROW:
                        cmd = this.viewModel.EditCommandAppendRows;
                        break;

                    case FnCommonConstant.DATA_EDIT_KEY_ASSIGN.INS_BLANK_ROW:
                        cmd = this.viewModel.EditCommandInsertBlankRow;
                        break;

                    case FnCommonConstant.DATA_EDIT_KEY_ASSIGN.INS_COPIED_ROW:
                        cmd = this.viewModel.EditCommandInsertCopiedRows;
                        break;

                    case FnCommonConstant.DATA_EDIT_KEY_ASSIGN.DEL_ROW:
                        cmd = this.viewModel.EditCommandDeleteRows;
                        break;

                    case FnCommonConstant.DATA_EDIT_KEY_ASSIGN.TByouTokkiRESET:
                        cmd = this.viewModel.ResetGridFieldWidthCommand;
                        break;

                    default:
                        break;
                }

                // Once a command key is recognised the handler returns even when CanExecute is
                // false, so the key never reaches the Enter or cursor handling below.
                if (cmd != null)
                {
                    if (cmd.CanExecute(null))
                    {
                        cmd.Execute(null);
                    }

                    return;
                }
                #endregion

                #region マスター参照

                // F1 runs master reference when allowed; it does not return, so the key still goes
                // on to the checks below.
                if (e.KeyData == Keys.F1)
                {
                    if (this.viewModel.KickCommandMasterReference.CanExecute(null))
                    {
                        this.viewModel.KickCommandMasterReference.Execute(null);
                    }
                }

                #endregion

                #region 表示モード切替

                // F8 switches the display to names and F9 to codes, with the grid's layout
                // suspended during the switch.
                if (e.KeyData == Keys.F8)
                {
                    this.MultiRow.SuspendLayout();

                    if (this.viewModel.SwitchDisplayModeCommand.CanExecute(null))
                    {
                        this.viewModel.SwitchDisplayModeCommand.Execute(F010_DISPLAY_MODE.Meisho);
                    }

                    this.MultiRow.ResumeLayout();
                }

                if (e.KeyData == Keys.F9)
                {
                    this.MultiRow.SuspendLayout();

                    if (this.viewModel.SwitchDisplayModeCommand.CanExecute(null))
                    {
                        this.viewModel.SwitchDisplayModeCommand.Execute(F010_DISPLAY_MODE.Code);
                    }

                    this.MultiRow.ResumeLayout();
                }

                #endregion

                #region データ編集キー処理

                Keys keyData;
                if (e.Modifiers == Keys.Shift)
                {
                    // XOR removes Shift, so Shift+Enter compares equal to Return. Ctrl+Enter keeps
                    // its Control bit, does not match, and falls through to the cursor-key
                    // mapping.
                    keyData = e.KeyData ^ Keys.Shift;
                }
                else
                {
                    keyData = e.KeyData;
                }

                // Enter moves forward and Shift+Enter moves back through movable cells, wrapping
                // across rows; the handler then returns so nothing below reacts to Enter.
                if (keyData == Keys.Return && this.CurrentCell != null)
                {  // アクティブセルが選択可能なアクティブカラムにあるとき
                    // 移動処理
                    if (e.Modifiers == Keys.None)
                    {
                        Cell cell = this.getheyaListDataNextCell(true); //先へ移動する
                        this.setNewHeyaListActiveCell(cell);
                    }

                    //戻る移動
                    if (e.Modifiers == Keys.Shift)
                    {
                        Cell cell = this.getheyaListDataNextCell(false); //戻る
                        this.setNewHeyaListActiveCell(cell);
                    }

                    return;
                }

                #endregion

                #region キー処理

                // A key with no move assignment falls out of the handler untouched and is handled
                // by the grid or editor as usual.
                FnCommonConstant.MOVE_CELL_KEY_ASSIGN keyAssign = KeyOperationUtility.GetAssignMoveCellKey(e.KeyData, Keyboard.Modifiers);
                if (keyAssign != FnCommonConstant.MOVE_CELL_KEY_ASSIGN.無し && isMovableKeyAssign(this.MultiRow, keyAssign))
                {
                    Cell cell = null;

                    switch (keyAssign)
                    {

                        // Up and Down set the flag, so the KeyDown that follows on the editing
                        // control is swallowed and the editor does not also act on the same arrow.
                        case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.UP:
                            cell = this.getActiveUpDownCell(this.MultiRow, false);
                            // Cleared again at the start of the next PreviewKeyDown, or by
                            // MultiRow1_KeyDown once it has swallowed the key.
                            this.keyDownCancelFlg = true;
                            break;

                        case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.DOWN:
                            cell = this.getActiveUpDownCell(this.MultiRow, true);
                            this.keyDownCancelFlg = true;
                            break;

                        case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.LEFT:
                            cell = this.getheyaListDataLeftCell();
                            break;

                        case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.RIGHT:
                            cell = this.getheyaListDataRightCell();
                            break;

                        case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.HEAD:
                            cell = this.getheyaListDataFirstCell();
                            break;

                        case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.TAIL:
                            cell = this.getheyaListDataLastCellR();
                            break;

                        default:
                            break;
                    }

                    // A null target, such as above the first row, leaves the cursor where it is.
                    this.setNewHeyaListActiveCell(cell);

                    return;
                }

                #endregion

            }
            finally
            {
                //メニューの可否をイベントドリブンに行う
                CommandManager.InvalidateRequerySuggested();
            }
        }

        /// <summary>
        /// キーダウンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MultiRow1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Ctrl+X, Ctrl+C and Ctrl+V are swallowed in the editing control, so only the view
            // model commands started in PreviewKeyDown act on them.
            if (e.KeyValue == (int)Keys.V || e.KeyValue == (int)Keys.X || e.KeyValue == (int)Keys.C)
            {
                // Compares for exact equality, so only Ctrl alone is swallowed; Ctrl+Shift+C and
                // similar keys go through.
                if (e.Modifiers == Keys.Control)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    return;
                }
            }

            // Swallows the arrow key whose move was already done in PreviewKeyDown, then clears
            // the flag so the next key is handled normally.
            if (this.keyDownCancelFlg)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                this.keyDownCancelFlg = false;
            }
        }

        /// <summary>
        /// コンテキストメニュー展開時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            (sender as ContextMenuStrip).ImeMode = ImeMode.Off;
            //マスター参照
            ctxMenu.Items[(int)KIND_CONTXT.マスター参照].Enabled = this.viewModel.KickCommandMasterReference.CanExecute(null);
            //切り取り
            ctxMenu.Items[(int)KIND_CONTXT.切り取り].Enabled = this.viewModel.EditCommandCut.CanExecute(null);

            //コピー
            ctxMenu.Items[(int)KIND_CONTXT.コピー].Enabled = this.viewModel.EditCommandCopy.CanExecute(null);

            //貼り付け
            ctxMenu.Items[(int)KIND_CONTXT.貼り付け].Enabled = this.viewModel.EditCommandPaste.CanExecute(null);

            //行挿入(空白)
            ctxMenu.Items[(int)KIND_CONTXT.行挿入_空白].Enabled = this.viewModel.EditCommandInsertBlankRow.CanExecute(null);

            //行挿入（コピー）
            ctxMenu.Items[(int)KIND_CONTXT.行挿入_コピー].Enabled = this.viewModel.EditCommandInsertCopiedRows.CanExecute(null);

            //クリア
            ctxMenu.Items[(int)KIND_CONTXT.クリア].Enabled = this.viewModel.EditCommandClear.CanExecute(null);
            //行削除
            ctxMenu.Items[(int)KIND_CONTXT.行削除].Enabled = this.viewModel.EditCommandDeleteRows.CanExecute(null);
            //行追加
            ctxMenu.Items[(int)KIND_CONTXT.行追加].Enabled = this.viewModel.EditCommandAppendRows.CanExecute(null);


            //名称表示
            ctxMenu.Items[(int)KIND_CONTXT.名称表示].Enabled = this.viewModel.SwitchDisplayModeCommand.CanExecute(F010_DISPLAY_MODE.Meisho);

            //コード表示
            ctxMenu.Items[(int)KIND_CONTXT.コード表示].Enabled = this.viewModel.SwitchDisplayModeCommand.CanExecute(F010_DISPLAY_MODE.Code);

            // Items are looked up by KIND_CONTXT position, so the enum must list the designer's
            // items in the same order, separators included.
            ctxMenu.Items[(int)KIND_CONTXT.列幅を標準に戻す].Enabled = this.viewModel.ResetGridFieldWidthCommand.CanExecute(null);

            // Exactly one of the two display items is checked for the name and code modes, and
            // neither for any other mode.
            switch (this.viewModel.DisplayMode)
            {
                case F010_DISPLAY_MODE.Meisho:
                    (ctxMenu.Items[(int)KIND_CONTXT.名称表示] as ToolStripMenuItem).Checked = true;
                    (ctxMenu.Items[(int)KIND_CONTXT.コード表示] as ToolStripMenuItem).Checked = false;
                    break;

                case F010_DISPLAY_MODE.Code:
                    (ctxMenu.Items[(int)KIND_CONTXT.名称表示] as ToolStripMenuItem).Checked = false;
                    (ctxMenu.Items[(int)KIND_CONTXT.コード表示] as ToolStripMenuItem).Checked = true;

                    break;

                default:
                    (ctxMenu.Items[(int)KIND_CONTXT.名称表示] as ToolStripMenuItem).Checked = false;
                    (ctxMenu.Items[(int)KIND_CONTXT.コード表示] as ToolStripMenuItem).Checked = false;
                    break;
            }
        }

        /// <summary>
        /// Gives the menu keyboard focus as soon as it opens.
        /// </summary>
        private void ContextMenuStrip_Opened(object sender, EventArgs e)
        {
            var menu = sender as ContextMenuStrip;
            // Without this, keystrokes could stay with the grid or editor behind the open menu.
            menu.Focus();
        }

        /// <summary>
        /// Reverses the IME Off that contextMenuStrip1_Opening set on the menu.
        /// </summary>
        private void ContextMenuStrip_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            var menu = sender as ContextMenuStrip;
            menu.ImeMode = ImeMode.On;
        }

        /// <summary>
        /// コンテキストメニュー作成
        /// </summary>
        private void createContextMenu()
        {

            #region マスター参照

            // Replaces the designer texts with resource texts, indexed by KIND_CONTXT. The click
            // handlers call Execute without CanExecute and rely on Opening having disabled items
            // whose command cannot run.
            this.ctxMenu.Items[(int)KIND_CONTXT.マスター参照].Text = K_FN_CLIENT.Resource.Display.MENU_SANSHO_MASTER_A_FORM;
            this.ctxMenu.Items[(int)KIND_CONTXT.マスター参照].Click += (s, e) =>
            {
                // Same command as F1 in MultiRow1_PreviewKeyDown, so the menu and the key behave
                // alike.
                this.viewModel.KickCommandMasterReference.Execute(null);
            };


            #endregion

            #region 切り取り

            this.ctxMenu.Items[(int)KIND_CONTXT.切り取り].Text = K_FN_CLIENT.Resource.Display.MENU_CUT_X_FORM;
            this.ctxMenu.Items[(int)KIND_CONTXT.切り取り].Click += (s, e) =>
            {
                this.viewModel.EditCommandCut.Execute(null);
            };

            #endregion

            #region コピー

            this.ctxMenu.Items[(int)KIND_CONTXT.コピー].Text = K_FN_CLIENT.Resource.Display.MENU_COPY_C_FOMR;
            this.ctxMenu.Items[(int)KIND_CONTXT.コピー].Click += (s, e) =>
            {
                this.viewModel.EditCommandCopy.Execute(null);
            };


            #endregion

            #region 貼り付け

            this.ctxMenu.Items[(int)KIND_CONTXT.貼り付け].Text = K_FN_CLIENT.Resource.Display.MENU_PASTE_V_FOMR;
            this.ctxMenu.Items[(int)KIND_CONTXT.貼り付け].Click += (s, e) =>
            {
                this.viewModel.EditCommandPaste.Execute(null);
            };


            #endregion

            #region 行挿入(空白)

            this.ctxMenu.Items[(int)KIND_CONTXT.行挿入_空白].Text = K_FN_CLIENT.Resource.Display.MENU_INS_SPACE_LINE_H_FOMR;
            this.ctxMenu.Items[(int)KIND_CONTXT.行挿入_空白].Click += (s, e) =>
            {
                this.viewModel.EditCommandInsertBlankRow.Execute(null);
            };


            #endregion


            #region 行挿入(Copy)

            this.ctxMenu.Items[(int)KIND_CONTXT.行挿入_コピー].Text = K_FN_CLIENT.Resource.Display.MENU_INS_COPY_LINE_I_FORM;
            this.ctxMenu.Items[(int)KIND_CONTXT.行挿入_コピー].Click += (s, e) =>
            {
                this.viewModel.EditCommandInsertCopiedRows.Execute(null);
            };

            #endregion


            #region クリア

            this.ctxMenu.Items[(int)KIND_CONTXT.クリア].Text = K_FN_CLIENT.Resource.Display.MENU_CLEAR_K_CLEAR_FORM;
            this.ctxMenu.Items[(int)KIND_CONTXT.クリア].Click += (s, e) =>
            {
                this.viewModel.EditCommandClear.Execute(null);
            };

            #endregion

            #region 行削除

            this.ctxMenu.Items[(int)KIND_CONTXT.行削除].Text = K_FN_CLIENT.Resource.Display.MENU_DEL_LINE_D_FOMR;
            this.ctxMenu.Items[(int)KIND_CONTXT.行削除].Click += (s, e) =>
            {
                this.viewModel.EditCommandDeleteRows.Execute(null);
            };

            #endregion

            #region 追加

            this.ctxMenu.Items[(int)KIND_CONTXT.行追加].Text = K_FN_CLIENT.Resource.Display.MENU_APPEND_LINE_R_FORM;
            this.ctxMenu.Items[(int)KIND_CONTXT.行追加].Click += (s, e) =>
            {
                this.viewModel.EditCommandAppendRows.Execute(null);
            };


            #endregion


            #region 名称表示

            this.ctxMenu.Items[(int)KIND_CONTXT.名称表示].Text = K_FN_CLIENT.Resource.Display.MENU_DISP_MEISHO_N;
            this.ctxMenu.Items[(int)KIND_CONTXT.名称表示].Click += (s, e) =>
            {
                // Sends the target mode as the command parameter, the same parameter F8 sends.
                this.viewModel.SwitchDisplayModeCommand.Execute(F010_DISPLAY_MODE.Meisho);
            };
            #endregion


            #region コード表示

            this.ctxMenu.Items[(int)KIND_CONTXT.コード表示].Text = K_FN_CLIENT.Resource.Display.MENU_DISP_CODE_Z;
            this.ctxMenu.Items[(int)KIND_CONTXT.コード表示].Click += (s, e) =>
            {
                // Sends the code mode, as F9 does.
                this.viewModel.SwitchDisplayModeCommand.Execute(F010_DISPLAY_MODE.Code);
            };
            #endregion

            #region 列幅を標準に戻す

            this.ctxMenu.Items[(int)KIND_CONTXT.列幅を標準に戻す].Text = K_FN_CLIENT.Resource.Display.MENU_RETURN_HYOJUN_WIDTH_U;
            this.ctxMenu.Items[(int)KIND_CONTXT.列幅を標準に戻す].Click += (s, e) =>
            {
                // Same command as the TByouTokkiRESET key assignment in PreviewKeyDown.
                this.viewModel.ResetGridFieldWidthCommand.Execute(null);
            };

            #endregion

        }

        /// <summary>
        /// 建具_珪藻グリッドから倍率バーへ倍率を反映する
        /// </summary>
        /// <param name="persent"></param>
        internal void SetZoomPersent(double persent)
        {
            // Sets the grid zoom from outside. The zoom handler snaps only while Ctrl is held, so
            // the value passed here is kept as it is.
            this.kFnGcMultiRow2.ZoomFactor = (float)persent;
        }
    }
}
