/*
 * Hosts the room list grid and keeps it in step with the view model that SetData stores, which
 * almost every handler reads, so SetData must run before editing, keys or zoom. SetData binds the
 * room list and shows columns by the inside/outside kind. ChangeColumnsVisibility and the two
 * Transition methods switch between a read-only list box and per-cell editing, painting row and
 * cell colours from the shared colour settings and the rows' tag colours. Every key goes first
 * through MokuzaiLandania_PreviewKeyDown, which runs view-model commands, moves the editing cell by
 * its own rules and sets the flag that kFnGcMultiRow1_KeyDown reads to swallow the same key. Cell
 * parsing turns typed text into finish codes, integers and padded floor codes, and marks the
 * parent screen as changed.
 */
using GrapeCity.Win.MultiRow;
using GrapeCity.Win.MultiRow.InputMan;
using ZENRARIA.DataObject.ViewModel;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.ViewEnum;
using SOLREMEX.Modeler;
using SOLREMEX.Constant;
using System.Windows.Input;
using K_FN_CLIENT.Utility;
using DATA_EDIT_KEY_ASSIGN = SOLREMEX.Constant.FnCommonConstant.DATA_EDIT_KEY_ASSIGN;
using MOVE_CELL_KEY_ASSIGN = SOLREMEX.Constant.FnCommonConstant.MOVE_CELL_KEY_ASSIGN;

namespace K_FN_CLIENT.WindowsForm
{
    /// <summary>
    /// 部屋一覧グリッドのコントロールです。
    /// </summary>
    public partial class H100_001_HeyaListGrid : UserControl
    {
        /// <summary>
        /// 部屋一覧グリッドのテンプレートのプロパティです。
        /// </summary>
        public H100_001_HeyaListGridTemplate template { get; set; }

        /// <summary>
        /// 木材配置画面のViewModelへのプロパティです。
        /// </summary>
        VmMokuzaiLandania vmMokuzaiLandania { get; set; }

        /// <summary>
        /// 部屋一覧グリッドのマルチローです。
        /// </summary>
        public KFnGcMultiRow MultiRow
        {
            get
            {
                return this.kFnGcMultiRow1;
            }
        }

        /// <summary>
        /// 列数です。
        /// </summary>
        public int ColumnCount
        {
            get
            {
                return this.kFnGcMultiRow1.Columns.Count;
            }
        }

        /// <summary>
        /// 行数です。
        /// </summary>
        public int RowCount
        {
            get
            {
                return this.kFnGcMultiRow1.Rows.Count;
            }
        }

        /// <summary>
        /// 選択行数です。
        /// </summary>
        public int SelectedRowCount
        {
            get
            {
                return this.kFnGcMultiRow1.SelectedRows.Count;
            }
        }

        /// <summary>
        /// 選択セル数です。
        /// </summary>
        public int SelectedCellCount
        {
            get
            {
                return this.kFnGcMultiRow1.SelectedCells.Count;
            }
        }

        /// <summary>
        /// 選択行です。
        /// </summary>
        public IEnumerable<GrapeCity.Win.MultiRow.Row> SelectedRows
        {
            get
            {
                return this.kFnGcMultiRow1.SelectedRows;
            }
        }

        /// <summary>
        /// 選択セルです。
        /// </summary>
        public IEnumerable<GrapeCity.Win.MultiRow.Cell> SelectedCells
        {
            get
            {
                return this.kFnGcMultiRow1.SelectedCells;
            }
        }

        /// <summary>
        /// 部屋一覧グリッドの現在アクティブになっている行です
        /// </summary>
        public GrapeCity.Win.MultiRow.Row CurrentRow
        {
            get
            {
                return this.kFnGcMultiRow1.CurrentRow;
            }
        }

        /// <summary>
        /// 非表示の行があるかどうかです。
        /// </summary>
        public bool IsFiltered
        {
            get
            {
                // Counts the rows whose Visible flag is set and compares that with the total, so
                // any row hidden by a filter or by other code makes this true. An empty grid gives
                // 0 against 0 and reports false.
                int visibleCount = this.MultiRow.Rows.Count(x => x.Visible);
                return visibleCount != this.MultiRow.Rows.Count;
            }
        }

        /// <summary>
        /// IMEモードのプロパティです。
        /// </summary>
        private ImeMode? imeMode = null;

        /// <summary>
        /// コンポーネントのコンテナです。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 部屋一覧の格子です。
        /// </summary>
        private KFnGcMultiRow kFnGcMultiRow1;

        /// <summary>
        /// 部屋一覧グリッドのテンプレートです。
        /// </summary>
        private H100_001_HeyaListGridTemplate h100_001_HeyaListGridTemplate1;

        /// <summary>
        /// コンテキストメニューストリップ
        /// </summary>
        private ContextMenuStrip contextMenuStrip;

        /// <summary>
        /// These menu items are reached only by position in contextMenuStrip.Items.
        /// createContextMenu and contextMenuStrip_Opening both use indices 0 and 2 to 9 for the
        /// master lookup and edit commands, and index 11 for the detail copy, and both skip indices
        /// 1 and 10. Reordering the items in the designer therefore wires texts, clicks and enabled
        /// states to the wrong commands.
        /// </summary>
        private ToolStripMenuItem マスター参照AToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem 切り取りXToolStripMenuItem;
        private ToolStripMenuItem コピーCToolStripMenuItem;
        private ToolStripMenuItem 貼り付けVToolStripMenuItem;
        private ToolStripMenuItem 行挿入空白HToolStripMenuItem;
        private ToolStripMenuItem 行挿入コピーIToolStripMenuItem;
        private ToolStripMenuItem クリアKToolStripMenuItem;
        private ToolStripMenuItem 行削除DToolStripMenuItem;
        private ToolStripMenuItem 行追加RToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem 細目コピーEToolStripMenuItem;

        /// <summary>
        /// 親コントロールです。
        /// </summary>
        private K_FN_CLIENT.View.H100_001_MokuzaiLandania parent { get; set; }

        /// <summary>
        /// ドロップダウンが開いているかどうかのプロパティです。
        /// </summary>
        private bool isDropDownOpend { get; set; }

        /// <summary>
        /// ドロップダウンが閉じた原因
        /// </summary>
        private enum CAUSE_CLOSE_DROP_DOWN
        {
            /// <summary>
            /// MOUSE_CLICK is the cause stored each time a drop-down opens. gcCombo_DropDownClosed
            /// commits a dirty value and advances only when the stored cause is this one.
            /// </summary>
            MOUSE_CLICK,                    // マウスクリックで
            KEY_ENTER,                      // エンターキーで
        }

        /// <summary>
        /// 部屋一覧グリッドのセルの背景色の種類
        /// </summary>
        public enum CELL_BACKCOLOR_TYPE
        {
            /// <summary>
            /// getCellBackColor returns one of these values from the cell's column name.
            /// setRowCellState and SetFusenColor then pick the background colour from it, and
            /// setRowCellState also picks the read-only flag.
            /// </summary>
            READONLY,                       // 参照
            MEISHO,                         // 名称
            DEFAULT,                        // デフォルト
        }

        /// <summary>
        /// 付箋色表示を設定するモードの列挙型
        /// </summary>
        public enum H100_SET_FUSEN_COLOR_MODE
        {
            /// <summary>
            /// SELECTED_ROWS recolours only the rows touched by the current selection. ALL
            /// recolours every visible row; SetDataSource uses it after a rebind.
            /// </summary>
            SELECTED_ROWS,                  // 選択された行
            ALL,                            // 画面全体
        }

        /// <summary>
        /// セルの設定モード
        /// </summary>
        private enum CELL_SETTING_MODE
        {
            /// <summary>
            /// Chooses the branch taken in setRowCellState. READONLY leaves cells transparent over
            /// the reference row colour. EDIT colours each cell by its column class and sets its
            /// read-only flag.
            /// </summary>
            READONLY,                       // READONLY
            EDIT,                           // EDIT
        }

        /// <summary>
        /// ドロップダウンが閉じた原因のプロパティです。
        /// </summary>
        private CAUSE_CLOSE_DROP_DOWN causeCloseDropDow { get; set; }

        /// <summary>
        /// ドロップダウンが開くのが前のコンボボックスの値を保持するプロパティです。
        /// </summary>
        private object oldSelectedValue { get; set; }

        /// <summary>
        /// TAB切替時の表示位置保持用のセル位置情報を保持するプロパティです。
        /// </summary>
        public GrapeCity.Win.MultiRow.CellPosition FirstDisplayedCellPosition { get; set; }


        /// <summary>
        /// 文字昇順の比較オブジェクト
        /// </summary>
        private System.Collections.IComparer strAscCmp = new PRINELIX.Sort.StringAscendingNullComparer();
        /// <summary>
        /// 文字降順の比較オブジェクト
        /// </summary>
        private System.Collections.IComparer strDescCmp = new PRINELIX.Sort.StringDescendingNullComparer();
        /// <summary>
        /// 数値昇順の比較オブジェクト
        /// </summary>
        private System.Collections.IComparer numAscCmp = new PRINELIX.Sort.NumelicAscendingNullComparer();
        /// <summary>
        /// 数値降順の比較オブジェクト
        /// </summary>
        private System.Collections.IComparer numDescCmp = new PRINELIX.Sort.NumelicDescendingNullComparer();

        /// <summary>
        /// 部屋一覧グリッドのコントロールのインスタンスを初期化します。
        /// </summary>
        public H100_001_HeyaListGrid()
        {
            // The designer setup must run first, because every line below reads kFnGcMultiRow1,
            // its template or contextMenuStrip, and InitializeComponent creates them.
            InitializeComponent();

            // The grid starts read-only. Only ChangeColumnsVisibility and
            // TransitionToEditableState make it writable, and only when the view model allows room
            // editing.
            this.kFnGcMultiRow1.ReadOnly = true;

            // Every typed value passes through MokuzaiLandania_CellParsing, which converts it to the
            // bound type and flags the parent as changed.
            this.kFnGcMultiRow1.CellParsing += new EventHandler<CellParsingEventArgs>(this.MokuzaiLandania_CellParsing);

            // The column names used throughout the class come from this template. If the designer
            // template were of another type the cast would give null, and the sort hookups below
            // would throw.
            this.template = this.kFnGcMultiRow1.Template as H100_001_HeyaListGridTemplate;

            // EditOnKeystroke starts editing as soon as a character is typed, so the user can type
            // over a cell without pressing F2, which is unregistered below.
            kFnGcMultiRow1.EditMode = EditMode.EditOnKeystroke;

            // The grid's own clipboard support is turned off. Cut, copy and paste therefore reach
            // only the view-model commands run from PreviewKeyDown and the context menu, and
            // kFnGcMultiRow1_KeyDown also swallows Ctrl+V inside an editor.
            this.MultiRow.AllowClipboard = false;

            this.MultiRow.FreezeLeftCellIndex = 0;

            // Sets the menu texts and click handlers. The menu items are created by
            // InitializeComponent, so this call must come after it.
            createContextMenu();

            // ズーム変更時のイベントハンドラの設定
            this.MultiRow.ZoomFactorChanged += new EventHandler(this.MultiRow_ZoomFactorChanged);

            // 編集コントロール表示時のイベントハンドラの設定
            this.kFnGcMultiRow1.EditingControlShowing += this.gcMultiRow1_EditingControlShowing;

            // キー押下時のイベントハンドラの設定
            this.kFnGcMultiRow1.PreviewKeyDown += this.MokuzaiLandania_PreviewKeyDown;

            // In the read-only list a double-click selects the matching tree node or adds a tree
            // element. While rooms are editable the handler does nothing.
            this.kFnGcMultiRow1.CellMouseDoubleClick += this.kFnGcMultiRow1_CellDoubleClick;

            //決定キー
            this.MultiRow.ShortcutKeyManager.Unregister(Keys.Return);
            //編集キー
            this.MultiRow.ShortcutKeyManager.Unregister(Keys.F2);
            //最終セル移動キー
            this.MultiRow.ShortcutKeyManager.Unregister(SelectionActions.MoveToLastCell);

            // A click on the control or on the grid asks the WPF CommandManager to re-query
            // CanExecute. Toolbar and menu commands bound to the view model then refresh their
            // enabled state after the selection changes.
            this.Click += (s, e) => {
                CommandManager.InvalidateRequerySuggested();
            };
            MultiRow.Click += (s, e) => {
                CommandManager.InvalidateRequerySuggested();
            };

            // 表示するテンプレート用の各ラベルクリック時のイベント定義
            this.template.SetShiageKbnAscSort(this.SetShiageKbnAscSort);
            // Each header column gets one ascending and one descending handler. The template
            // decides which gesture raises which handler. Each handler passes a numeric or a
            // string comparer that matches the kind of data in its column.
            this.template.SetBrimenixSAscSort(this.SetBrimenixSAscSort);
            this.template.SetBrimenixEAscSort(this.SetBrimenixEAscSort);
            this.template.SetHeyaNoAscSort(this.SetHeyaNoAscSort);
            this.template.SetHeyaNmAscSort(this.SetHeyaNmAscSort);
            this.template.SetHeyaNmKbnAscSort(this.SetHeyaNmKbnAscSort);
            this.template.SetKashoAscSort(this.SetKashoAscSort);
            this.template.SetBashoNmAscSort(this.SetBashoNmAscSort);
            this.template.SetBashoNmKbnAscSort(this.SetBashoNmKbnAscSort);
            this.template.SetBikoAscSort(this.SetBikoAscSort);
            this.template.SetTantoshaAscSort(this.SetTantoshaAscSort);
            this.template.SetSeqAscSort(this.SetSeqAscSort);
            this.template.SetUserAscSort(this.SetUserAscSort);

            this.template.SetShiageKbnDescSort(this.SetShiageKbnDescSort);
            this.template.SetBrimenixSDescSort(this.SetBrimenixSDescSort);
            this.template.SetBrimenixEDescSort(this.SetBrimenixEDescSort);
            this.template.SetHeyaNoDescSort(this.SetHeyaNoDescSort);
            this.template.SetHeyaNmDescSort(this.SetHeyaNmDescSort);
            this.template.SetHeyaNmKbnDescSort(this.SetHeyaNmKbnDescSort);
            this.template.SetKashoDescSort(this.SetKashoDescSort);
            this.template.SetBashoNmDescSort(this.SetBashoNmDescSort);
            this.template.SetBashoNmKbnDescSort(this.SetBashoNmKbnDescSort);
            this.template.SetBikoDescSort(this.SetBikoDescSort);
            this.template.SetTantoshaDescSort(this.SetTantoshaDescSort);
            this.template.SetSeqDescSort(this.SetSeqDescSort);
            this.template.SetUserDescSort(this.SetUserDescSort);

            // Ctrlキー押下状態の時の選択解除
            this.MultiRow.CellMouseDown += this.MultiRow_CellMouseDown;

            // 表示するテンプレート用のコンテキストメニューをセット
            this.ContextMenuStrip = this.contextMenuStrip;
            // While the menu shows, contextMenuStrip_Opening turns IME off; Opened moves keyboard
            // focus into the menu; Closed turns IME back on.
            this.ContextMenuStrip.Opened += this.ContextMenuStrip_Opened;
            this.ContextMenuStrip.Closed += this.ContextMenuStrip_Closed;
        }

        /// <summary>
        /// マルチロー上でマウスボタンが押されたときに発生するイベントです。
        /// Ctrlキー押下状態の時の選択解除を行います。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント時の引数</param>
        private void MultiRow_CellMouseDown(object sender, GrapeCity.Win.MultiRow.CellMouseEventArgs e)
        {
            // Acts only when Ctrl is the sole modifier held, read through WPF's
            // Keyboard.Modifiers, and only while rooms are editable. It then deselects every
            // selected cell in every row as the Ctrl-click arrives, so the existing cell selection
            // is cleared. The loop visits all rows and cells, so its cost grows with the size of
            // the list.
            if (System.Windows.Input.ModifierKeys.Control == Keyboard.Modifiers && this.vmMokuzaiLandania.AllowEditHeya)
            {
                foreach (GrapeCity.Win.MultiRow.Row r in this.MultiRow.Rows)
                {
                    foreach (GrapeCity.Win.MultiRow.Cell c in r.Cells)
                    {
                        if (c.Selected)
                        {
                            c.Selected = false;
                        }
                    }

                }
            }
        }

        /// <summary>
        /// 編集コントロールが編集モードの場合
        /// </summary>
        /// <param name="sender">送信されたイベント</param>
        /// <param name="e">1つのイベントの情報</param>
        private void gcMultiRow1_EditingControlShowing(object sender, EditingControlShowingEventArgs e)
        {
            // The editor is a combo box only for drop-down columns. Other editors skip the
            // drop-down wiring but still get the key handlers and menu below.
            GcComboBoxEditingControl comboBoxEditor = e.Control as GcComboBoxEditingControl;

            if (comboBoxEditor != null)
            {
                // The combo editor is made writable. Typed text then reaches
                // MokuzaiLandania_CellParsing, which matches it against the finish codes and names.
                comboBoxEditor.ReadOnly = false;
                // ドロップダウン開閉時のイベントハンドラの設定
                comboBoxEditor.DropDownOpened -= this.gcCombo_DropDownOpened;
                // The grid can hand out the same editing control again for later cells. Removing
                // each handler before adding it keeps exactly one subscription; without the
                // removal, every new edit would add another copy and the handler would run several
                // times.
                comboBoxEditor.DropDownOpened += this.gcCombo_DropDownOpened;
                comboBoxEditor.DropDownClosed -= this.gcCombo_DropDownClosed;
                comboBoxEditor.DropDownClosed += this.gcCombo_DropDownClosed;
            }

            // While a cell is edited the editor has keyboard focus, so it needs the same
            // PreviewKeyDown and KeyDown handlers as the grid for commands, cell moves and key
            // suppression. The remove-then-add pairs again prevent duplicate handlers.
            e.Control.PreviewKeyDown -= this.MokuzaiLandania_PreviewKeyDown;
            e.Control.PreviewKeyDown += this.MokuzaiLandania_PreviewKeyDown;
            e.Control.KeyDown -= this.kFnGcMultiRow1_KeyDown;
            e.Control.KeyDown += this.kFnGcMultiRow1_KeyDown;

            // Gives the editor the grid's menu, so a right-click during editing shows the same
            // commands as a right-click on the grid.
            e.Control.ContextMenuStrip = this.contextMenuStrip;

            // IMEモードの設定
            if (e.Control.ImeMode == System.Windows.Forms.ImeMode.Off)
            {
                // An editor that starts with IME off takes the mode remembered from the last
                // editor that lost focus. If nothing has been remembered yet, it takes On.
                e.Control.ImeMode = this.imeMode?? System.Windows.Forms.ImeMode.On;
            }

            // When the editor loses focus, its IME mode is stored in imeMode for the next editor,
            // unless that mode is Off or Disable. A user who switches input mode while editing one
            // cell therefore gets the same mode in the next cell.
            e.Control.LostFocus -= this.EditingControl_LostFocus;
            e.Control.LostFocus += this.EditingControl_LostFocus;


        }

        /// <summary>
        /// 編集コントロールがフォーカスを失った時のイベントです。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント時の引数</param>
        private void EditingControl_LostFocus(object sender, EventArgs e)
        {
            Control editor = sender as Control;
            if (editor.ImeMode != System.Windows.Forms.ImeMode.Off
                && editor.ImeMode != System.Windows.Forms.ImeMode.Disable)
            {
                this.imeMode = editor.ImeMode;
            }
        }

        /// <summary>
        /// 部屋一覧グリッドの親コントロールをセットする
        /// </summary>
        /// <param name="parent">木材配置画面</param>
        internal void SetParentControl(K_FN_CLIENT.View.H100_001_MokuzaiLandania parent)
        {
            // Must be called before editing or key handling. Parsing, double-click, key routing
            // and cell moves all use parent without a null check.
            this.parent = parent;
        }

        /// <summary>
        /// ズーム倍率が変化した場合のイベントです。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント時の引数</param>
        private void MultiRow_ZoomFactorChanged(object sender, EventArgs e)
        {
            // Only zoom changes made while Ctrl is the sole modifier, read through
            // Control.ModifierKeys, are snapped to a step. Changes made any other way, including
            // SetZoomPercent, keep their exact factor and leave HeyaZoomPersent as it is.
            if (ModifierKeys == Keys.Control)
            {
                //変更後の倍率
                var changeZoomParcent = ((GcMultiRow)sender).ZoomFactor;
                //変更前の倍率
                var nowZoomParcent = this.vmMokuzaiLandania.HeyaZoomPersent;

                // The direction is found by comparing the grid's new factor with the step stored
                // in the view model. Positive means zooming in; a negative or zero difference
                // takes the zoom-out branch unless the equality test below returns first.
                var isZoomUp = (changeZoomParcent - nowZoomParcent) > 0;

                // A factor equal to the stored step means nothing to snap, so the handler returns
                // without writing anything.
                if(nowZoomParcent - changeZoomParcent == 0)
                {
                    return;
                }
                else if (isZoomUp)
                {
                    // Zooming in from below 0.75 lands on 0.75. This branch has no return, but
                    // each later range test needs a factor of at least 0.75, so none of them
                    // matches and the handler ends here.
                    if (changeZoomParcent < 0.75)
                    {
                        this.vmMokuzaiLandania.HeyaZoomPersent = 0.75;
                        MultiRow.ZoomFactor = (float)0.75;
                    }

                    // Zooming in rounds the new factor up to the next 0.25 step above it. For
                    // example, going from 1.0 to 1.1 fails this test, matches the 1.0 to 1.25
                    // range and ends at 1.25. Going from 0.5 to 0.8 matches this range and ends at
                    // 1.0.
                    if ((0.75 <= changeZoomParcent) && (changeZoomParcent < 1.0))
                    {
                        this.vmMokuzaiLandania.HeyaZoomPersent = 1.0;
                        MultiRow.ZoomFactor = 1.0f;
                        return;
                    }
                    if ((1.0 <= changeZoomParcent) && (changeZoomParcent < 1.25))
                    {
                        this.vmMokuzaiLandania.HeyaZoomPersent = 1.25;
                        MultiRow.ZoomFactor = 1.25f;
                        return;
                    }
                    if ((1.25 <= changeZoomParcent) && (changeZoomParcent < 1.5))
                    {
                        this.vmMokuzaiLandania.HeyaZoomPersent = 1.5;
                        MultiRow.ZoomFactor = 1.5f;
                        return;
                    }
                    if ((1.5 <= changeZoomParcent) && (changeZoomParcent < 1.75))
                    {
                        this.vmMokuzaiLandania.HeyaZoomPersent = 1.75;
                        MultiRow.ZoomFactor = 1.75f;
                        return;
                    }
                    // Any factor at or above 1.75 while zooming in is capped at 2.0, the largest
                    // step.
                    if (1.75 <= changeZoomParcent)
                    {
                        this.vmMokuzaiLandania.HeyaZoomPersent = 2.0;
                        MultiRow.ZoomFactor = 2.0f;
                        return;
                    }
                }
                else
                {
                    // Zooming out rounds down to a 0.25 step. Below 0.75 it goes to 0.5, the
                    // smallest step. Otherwise it takes the lower bound of the factor's range, so
                    // going from 1.25 to 1.15 gives 1.0 and going from 2.0 to 1.9 gives 1.75.
                    if (changeZoomParcent < 0.75)
                    {
                        this.vmMokuzaiLandania.HeyaZoomPersent = 0.50;
                        MultiRow.ZoomFactor = (float)0.5;
                        return;
                    }
                    if ((0.75 <= changeZoomParcent) && (changeZoomParcent < 1.0))
                    {
                        this.vmMokuzaiLandania.HeyaZoomPersent = 0.75;
                        MultiRow.ZoomFactor = (float)0.75;
                        return;
                    }

                    if ((1.0 <= changeZoomParcent) && (changeZoomParcent < 1.25))
                    {
                        this.vmMokuzaiLandania.HeyaZoomPersent = 1.0;
                        MultiRow.ZoomFactor = 1.0f;
                        return;
                    }
                    if ((1.25 <= changeZoomParcent) && (changeZoomParcent < 1.5))
                    {
                        this.vmMokuzaiLandania.HeyaZoomPersent = 1.25;
                        MultiRow.ZoomFactor = 1.25f;
                        return;
                    }
                    if ((1.5 <= changeZoomParcent) && (changeZoomParcent < 1.75))
                    {
                        this.vmMokuzaiLandania.HeyaZoomPersent = 1.5;
                        MultiRow.ZoomFactor = 1.5f;
                        return;
                    }
                    if (1.75 <= changeZoomParcent)
                    {
                        this.vmMokuzaiLandania.HeyaZoomPersent = 1.75;
                        MultiRow.ZoomFactor = 1.75f;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// 部屋一覧グリッド上でのセル上の文字列をオブジェクトに変換した時に発生するイベントです。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント時の引数</param>
        private void MokuzaiLandania_CellParsing(object sender, CellParsingEventArgs e)
        {
            // The sender is the grid. Its bound rows supply the data field of the cell being
            // parsed.
            GcMultiRow grid = sender as GcMultiRow;

            // Only cells in data rows are converted here. Parsing in any other scope is left to
            // the grid, and parent.isChanged is not set for it.
            if (e.Scope == CellScope.Row)
            {
                // The value as typed text. It is null when the editor has already produced a value
                // that is not a string, such as the Decimal from a number editor; the number cases
                // below read the raw value instead.
                string inputVal = (e as System.Windows.Forms.ConvertEventArgs).Value as string;

                // The switch is keyed on the cell's DataField, not its name. Renaming a template
                // cell leaves this switch working, but renaming a data field stops the matching
                // case from running, and the value is then taken unconverted.
                string columnName = grid.Rows[e.RowIndex].Cells[e.CellIndex].DataField;

                switch (columnName)
                {
                    // 仕上区分名称
                    case "SHIAGE_KBN":

                        // 文字列から数値に変換して、IDを取得する
                        int ret = 0;
                        // Text that parses as an integer is treated as a finish code; for example
                        // "3" finds the entry whose SHIAGE_KBN is 3. Any other text is compared
                        // with the finish names in ShiageKubunList. Either way the cell stores the
                        // code, and an unknown code or name clears the cell to null instead of
                        // keeping the typed text.
                        if (int.TryParse(inputVal, out ret))
                        {
                            // 数値に変換できた場合は区分IDで検索する
                            UdtShiageKbnSeteiInf outputRow = this.vmMokuzaiLandania.ShiageKubunList.FirstOrDefault(x => x.SHIAGE_KBN == ret);

                            if (outputRow != null)
                            {
                                // 一致する値がある場合は、値を一致する値にする
                                (e as System.Windows.Forms.ConvertEventArgs).Value = outputRow.SHIAGE_KBN;

                            }
                            else
                            {
                                // 一致する値がない場合は、値は空
                                (e as System.Windows.Forms.ConvertEventArgs).Value = null;
                            }
                        }
                        else
                        {
                            //　数値に変換ができなかった場合は、名称を検索する
                            UdtShiageKbnSeteiInf outputRow = this.vmMokuzaiLandania.ShiageKubunList.FirstOrDefault(x => x.SHIAGE_KBN_NM == inputVal);

                            if (outputRow != null)
                            {
                                // 一致する値がある場合は、値を一致する値にする
                                (e as System.Windows.Forms.ConvertEventArgs).Value = outputRow.SHIAGE_KBN;

                            }
                            else
                            {
                                // 一致する値がない場合は、値は空
                                (e as System.Windows.Forms.ConvertEventArgs).Value = null;
                            }
                        }
                        break;

                    // 部屋Noと場所Noは数値    
                    case "HEYA_NO":
                    // These cells deliver a Decimal, and the cast to int drops any fraction toward
                    // zero, so 12.7 becomes 12 and -1.5 becomes -1.
                    case "KASHO":
                        if ((e as System.Windows.Forms.ConvertEventArgs).Value != null)
                        {
                            (e as System.Windows.Forms.ConvertEventArgs).Value = (int)(Decimal)(e as System.Windows.Forms.ConvertEventArgs).Value;
                        }
                        else
                        {
                            // An empty number cell is accepted as null and the method returns at
                            // once. It skips the final lines, so clearing one of these cells does
                            // not set parent.isChanged here.
                            e.ParsingApplied = true;
                            return;
                        }
                        break;

                    // 部屋名区分
                    case "HEYA_NM_CD_KBN":

                        // The Decimal from the editor becomes int?, and an empty cell stays null,
                        // so it can be compared with HEYA_NM_CD_KBN in the room-name list.
                        int? intVal = ((e as System.Windows.Forms.ConvertEventArgs).Value != null) ? (int?)(Decimal)(e as System.Windows.Forms.ConvertEventArgs).Value : null;

                        UdtMstHeyaNmInf outputRow2 = this.vmMokuzaiLandania.HeyaNameList.FirstOrDefault(x => x.HEYA_NM_CD_KBN == intVal);

                        // A code found in the room-name list writes that entry's name into HEYA_NM
                        // of the current row's bound record, which assumes the parsed cell is in
                        // the current row. A code with no match keeps the existing name, and the
                        // code is stored either way.
                        if (outputRow2 != null)
                        {
                            // 一致する値がある場合は、部屋名を一致する値にする
                            UdtMokuzaiHeyaInf row = this.CurrentRow.DataBoundItem as UdtMokuzaiHeyaInf;
                            row.HEYA_NM = outputRow2.HEYA_NM;
                        }

                        (e as System.Windows.Forms.ConvertEventArgs).Value = intVal;

                        break;

                    // 場所名区分
                    case "BASHO_NM_CD_KBN":

                        // The place-name code is converted and looked up in the same way. A match
                        // copies BASHO_NM into the current row's bound record.
                        int? intVal2 = ((e as System.Windows.Forms.ConvertEventArgs).Value != null) ? (int?)(Decimal)(e as System.Windows.Forms.ConvertEventArgs).Value : null;

                        UdtMstBashoNmInf outputRow3 = this.vmMokuzaiLandania.BashoNameList.FirstOrDefault(x => x.BASHO_NM_CD_KBN == intVal2);

                        if (outputRow3 != null)
                        {
                            // 一致する値がある場合は、場所名を一致する値にする
                            UdtMokuzaiHeyaInf row = this.CurrentRow.DataBoundItem as UdtMokuzaiHeyaInf;
                            row.BASHO_NM = outputRow3.BASHO_NM;
                        }

                        (e as System.Windows.Forms.ConvertEventArgs).Value = intVal2;

                        break;

                    // 階CD(開始)
                    case "BRIMENIX_CD_S":
                    // 階CD(終了)
                    case "BRIMENIX_CD_E":
                        // A one-character floor code gets a leading space, so "3" is stored as "
                        // 3" and every short code is two characters long. Longer input and null
                        // are stored as typed.
                        if (inputVal != null && inputVal.Length == 1)
                        {
                            (e as System.Windows.Forms.ConvertEventArgs).Value = " " + inputVal;
                        }
                        break;

                }
                // Marks the value as already converted so the grid does not parse it again. Every
                // data-row parse that reaches here also flags the parent screen as changed, even
                // when the value did not change.
                e.ParsingApplied = true;

                parent.isChanged = true;
            }
        }

        /// <summary>
        /// セルダブルクリック時のイベントです。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント時の引数</param>
        private void kFnGcMultiRow1_CellDoubleClick(object sender, GrapeCity.Win.MultiRow.CellMouseEventArgs e)
        {
            // 編集可能な場合は処理を行わない
            if (this.vmMokuzaiLandania.AllowEditHeya == true)
            {
                // Double-click acts only in the read-only list. While rooms are editable it
                // returns at once.
                return;
            }

            // 列ヘッダ部の場合は処理をしない
            if (e.Scope == CellScope.ColumnHeader)
            {
                // A double-click on a column header has no data row, so it is ignored.
                return;
            }
            // 対象行のインデックスを取得
            int rowIndex = e.RowIndex;
            // 対象行データ
            UdtMokuzaiHeyaInf row = this.MultiRow.Rows[rowIndex].DataBoundItem as UdtMokuzaiHeyaInf;

            // 行が素材の場合
            if (row.MOKUZAI_HEYA_NO != null)
            {
                // ツリー内の部品ノードを探す
                ZENRARIA.DataObject.ViewModel.VmTree<UdtMokuzaiHeyaTreeInf> selectedNode = this.parent.searchNode(this.vmMokuzaiLandania.TreeInfo[0], row.MOKUZAI_HEYA_NO, null);
                // A row that has MOKUZAI_HEYA_NO is searched for in the tree, starting from the
                // first root of TreeInfo. A found node has IsSelected set, and a number not found
                // in the tree does nothing.
                if (selectedNode != null)
                {
                    // 部品ノードのIsSelectedにtrueを設定する
                    selectedNode.IsSelected = true;
                }
            }
            // 行が要素の場合は、要素の登録を行う
            else
            {
                // A row without MOKUZAI_HEYA_NO is handed to the parent screen's
                // appendTreeElement.
                this.parent.appendTreeElement();
            }
        }

        /// <summary>
        /// 一覧とピン留め一覧にデータをセットします
        /// </summary>
        /// <param name="vm">木材配置画面のViewModel</param>
        public void SetData(VmMokuzaiLandania vm)
        {
            // Layout is suspended while the colours, data source, combo list and column visibility
            // change, and it is resumed once at the end.
            this.MultiRow.SuspendLayout();
            // Stores the view model that every other member reads. SetComboBoxData,
            // ChangeColumnsVisibility, the key handlers and the zoom handler all need this call to
            // have happened.
            this.vmMokuzaiLandania = vm;

            // 表示色は共通カラー編集で設定した色で表示する
            this.BackColor = ColorUtility.ToDrawingColor(this.vmMokuzaiLandania.ReferenceCellBackground.Color);
            // The control's own background takes the reference-cell colour and the grid takes the
            // window colour, both from the shared colour settings in the view model.
            this.MultiRow.BackColor = ColorUtility.ToDrawingColor(this.vmMokuzaiLandania.WindowBackground.Color);

            // 格子データをセット
            this.kFnGcMultiRow1.DataSource = this.vmMokuzaiLandania.HeyaList;
            // The person-in-charge combo is filled after the room list is bound. Column visibility
            // and row colours come next, because ChangeColumnsVisibility walks the rows that the
            // binding has just created.
            this.template.SetTantoCombo(this.vmMokuzaiLandania.TantoshaList);

            // 行列設定
            ChangeColumnsVisibility(this.vmMokuzaiLandania.NaigaiKubun);

            this.MultiRow.ResumeLayout();
        }

        /// <summary>
        /// コンボボックスの項目をセットします
        /// </summary>
        /// <param name="vm">木材配置画面のViewModel</param>
        public void SetComboBoxData(VmMokuzaiLandania vm)
        {
            // The lists come from the view model stored by SetData, so SetData must run first.
            // From vm only the inside/outside kind is read.
            this.template.SetShiageKbnCombo(this.vmMokuzaiLandania.ShiageKubunList);
            if (vm.NaigaiKubun == H100_NAIGAI_KBN.NAIBU)
            {
                // Floor choices are loaded only for the inside kind, the only kind whose floor
                // columns are shown.
                this.template.SetBrimenixCdCombo(this.vmMokuzaiLandania.FloorList);
            }
        }

        /// <summary>
        /// 内外区分に合わせて表示する列を切り替えます。
        /// </summary>
        /// <param name="naigaiKbn">内外区分</param>
        public void ChangeColumnsVisibility(H100_NAIGAI_KBN naigaiKbn)
        {
            // The inside/outside kind picks the helper that expands or collapses columns. Any
            // value other than GAIBU or NAIBU takes the miscellaneous path.
            if (naigaiKbn == H100_NAIGAI_KBN.GAIBU)
            {
                this.changeGaibuColumnsVisibility();

            }
            else if (naigaiKbn == H100_NAIGAI_KBN.NAIBU)
            {
                this.changeNaibuColumnsVisibility();
            }
            else
            {
                this.changeZatsuColumnsVisibility();
            }

            // Without edit rights the grid becomes a read-only list box, and each row takes its
            // tag colour, or the reference background when it has none.
            if (!this.vmMokuzaiLandania.AllowEditHeya)
            {
                this.kFnGcMultiRow1.ReadOnly = true;
                this.kFnGcMultiRow1.ViewMode = ViewMode.ListBox;

                foreach (var row in this.kFnGcMultiRow1.Rows)
                {
                    row.BackColor = ColorUtility.ToDrawingColor(this.vmMokuzaiLandania.ReferenceCellBackground.Color);

                    // Each bound object is read as a room record. The earlier BackColor
                    // assignments are replaced by the last one, which alone decides the row
                    // colour: SHITEI_COLOR when set, otherwise the reference background.
                    var udtInfo = row.DataBoundItem as UdtMokuzaiHeyaInf;
                    row.BackColor = Color.Empty;
                    row.BackColor = udtInfo.SHITEI_COLOR.HasValue? WindowsFormUtility.Int24ToColor(udtInfo.SHITEI_COLOR.Value) :  ColorUtility.ToDrawingColor(this.vmMokuzaiLandania.ReferenceCellBackground.Color);
                }
            }
            else if (this.vmMokuzaiLandania.AllowEditHeya)
            {
                // With edit rights, rows are reset to transparent first. setRowCellState(EDIT)
                // then paints each row and cell and sets each cell's read-only flag from its
                // column.
                this.kFnGcMultiRow1.ReadOnly = false;
                this.kFnGcMultiRow1.ViewMode = ViewMode.Default;

                foreach (var row in this.kFnGcMultiRow1.Rows)
                {
                    row.BackColor = Color.Transparent;
                }

                setRowCellState(CELL_SETTING_MODE.EDIT);

            }
        }

        /// <summary>
        /// 各内外設定に対する列表示処理
        /// </summary>
        /// <param name="item">格子の列</param>
        private void commonChangeColumnVisibitilty(Column item)
        {
            // Expands the columns shared by every kind. It never collapses anything, so a listed
            // column collapsed elsewhere is reopened, and any column not listed keeps its state.
            if ((item.Name == this.template.ShiageKbnColumnName) ||
                 (item.Name == this.template.HeyaNoColumnName) ||
                 (item.Name == this.template.KashoColumnName) ||
                 (item.Name == this.template.BashoNmColumnName) ||
                 (item.Name == this.template.HeyaNmColumnName) ||
                 (item.Name == this.template.BikoColumnName) ||
                 (item.Name == this.template.TantoColumnName) ||
                 (item.Name == this.template.SeqColumnName) ||
                 (item.Name == this.template.BashoNmKbnColumnName) ||
                 (item.Name == this.template.HeyaNmKbnColumnName))
            {
                this.changeToVisible(item);
            }
        }

        /// <summary>
        /// 一覧グリッドの外部表示設定用の列表示制御処理
        /// </summary>
        private void changeGaibuColumnsVisibility()
        {
            foreach (Column item in this.kFnGcMultiRow1.Columns)
            {
                commonChangeColumnVisibitilty(item);

                // The outside kind hides the start and end floor columns.
                if (item.Name == this.template.BrimenixCdSColumnName || item.Name == this.template.BrimenixCdEColumnName)
                {
                    this.changeToCollapsed(item);
                }
            }
        }

        /// <summary>
        /// 一覧グリッドの内部表示設定用の列表示制御処理
        /// </summary>
        public void changeNaibuColumnsVisibility()
        {
            foreach (Column item in this.kFnGcMultiRow1.Columns)
            {
                commonChangeColumnVisibitilty(item);

                // The inside kind shows both floor columns in addition to the shared ones.
                if (item.Name == this.template.BrimenixCdSColumnName || item.Name == this.template.BrimenixCdEColumnName)
                {
                    this.changeToVisible(item);
                }
            }
        }

        /// <summary>
        /// 雑入力時の列表示制御処理
        /// </summary>
        private void changeZatsuColumnsVisibility()
        {
            foreach (Column item in this.kFnGcMultiRow1.Columns)
            {
                // The miscellaneous kind only collapses the floor columns. It does not expand the
                // shared columns, so they keep whatever state earlier calls left.
                if (item.Name == this.template.BrimenixCdSColumnName || item.Name == this.template.BrimenixCdEColumnName)
                {
                    this.changeToCollapsed(item);
                }
            }
        }

        /// <summary>
        /// カラムを非表示にする処理
        /// </summary>
        /// <param name="column">格子のカラム</param>
        private void changeToCollapsed(Column column)
        {
            // Checking first means repeated visibility passes do not call Collapse on a column
            // that is already collapsed.
            if (!column.IsCollapsed)
            {
                column.Collapse();
            }
        }

        /// <summary>
        /// カラムを表示にする処理
        /// </summary>
        /// <param name="column">格子のカラム</param>
        private void changeToVisible(Column column)
        {
            if (column.IsCollapsed)
            {
                column.Expand();
            }
        }

        /// <summary>
        /// 初期表示後のReadOnly設定変更用の処理
        /// </summary>
        /// <param name="cell">格子のセル</param>
        /// <param name="isReadOnly">ReadOnlyに設定するかどうか</param>
        private void changeReadOnlyState(Cell cell, bool isReadOnly)
        {
            // Writes ReadOnly only when it differs, so repeated passes over every cell leave
            // unchanged flags alone.
            if (cell.ReadOnly != isReadOnly)
            {
                cell.ReadOnly = isReadOnly;
            }
        }

        /// <summary>
        /// 切り替えた時のセルの状態を決める
        /// </summary>
        /// <param name="mode">設定したいモード</param>
        private void setRowCellState(CELL_SETTING_MODE mode)
        {
            // The first row is fetched only to test for an empty grid; with no rows nothing is
            // painted.
            Row row = this.kFnGcMultiRow1.Rows.FirstOrDefault();

            if (row != null)
            {
                // The three per-class cell colours come from the view model's colour settings:
                // editable, read-only, and the colour used for name cells.
                Color cell_back_color_editberu = ColorUtility.ToDrawingColor(this.vmMokuzaiLandania.EditableCellBackground.Color);
                Color cell_back_color_kyoutu = ColorUtility.ToDrawingColor(this.vmMokuzaiLandania.ReadOnlyCellBackground.Color);
                Color cell_back_color_shiagw = ColorUtility.ToDrawingColor(this.vmMokuzaiLandania.ShiageKikakuCellBackground.Color);

                foreach (var record in this.kFnGcMultiRow1.Rows)
                {
                    var udtMokuzaiHeyaInf = record.DataBoundItem as UdtMokuzaiHeyaInf;
                    Color cell_back_color = Color.Transparent;
                    // The mode sets the row's fallback colour: the reference background for
                    // READONLY and the editable background for EDIT.
                    switch (mode)
                    {
                        case CELL_SETTING_MODE.READONLY:
                            cell_back_color = ColorUtility.ToDrawingColor(this.vmMokuzaiLandania.ReferenceCellBackground.Color);
                            break;
                        case CELL_SETTING_MODE.EDIT:
                            cell_back_color = ColorUtility.ToDrawingColor(this.vmMokuzaiLandania.EditableCellBackground.Color);
                            break;
                    }
                    if(udtMokuzaiHeyaInf != null)
                    {
                        // A row with a tag colour (SHITEI_COLOR) shows that colour, and an
                        // untagged row gets the mode's fallback. A row whose bound object is not a
                        // room record always gets the fallback.
                        record.BackColor = udtMokuzaiHeyaInf.SHITEI_COLOR.HasValue ? WindowsFormUtility.Int24ToColor(udtMokuzaiHeyaInf.SHITEI_COLOR.Value) : cell_back_color;
                    }
                    else
                    {
                        record.BackColor = cell_back_color;
                    }
                    //　基本は表示の為に黒色
                    Color cell_fore_color = Color.Black;

                    switch (mode)
                    {
                        case CELL_SETTING_MODE.READONLY:
                            // In READONLY every cell becomes transparent with black text, so the
                            // row colour shows through. Cell read-only flags are left unchanged;
                            // the grid-level ReadOnly set by the caller blocks editing.
                            foreach (Cell cell in record.Cells)
                            {
                                cell.Style.ForeColor = cell_fore_color;
                                cell.Style.BackColor = Color.Transparent;
                            }
                            break;
                        case CELL_SETTING_MODE.EDIT:
                            
                            foreach (Cell cell in record.Cells)
                            {
                                // In EDIT each cell is classed by getCellBackColor. User and
                                // sequence cells are locked, and name cells and all other cells
                                // become editable. In a tagged row every cell is transparent so
                                // the tag colour stays visible; an untagged row shows the colour
                                // of each cell's class.
                                CELL_BACKCOLOR_TYPE cellType = this.getCellBackColor(cell); 
                                cell.Style.ForeColor = cell_fore_color;
                                bool var_color = udtMokuzaiHeyaInf.SHITEI_COLOR.HasValue;
                                switch (cellType)
                                {
                                    // 参照のセル背景色はReadOnly
                                    case CELL_BACKCOLOR_TYPE.READONLY:
                                        cell.Style.BackColor = var_color ? Color.Transparent : cell_back_color_kyoutu;
                                        this.changeReadOnlyState(cell, true);
                                        break;

                                    // 名称のセル背景色は編集・名称
                                    case CELL_BACKCOLOR_TYPE.MEISHO:
                                        cell.Style.BackColor = var_color ? Color.Transparent : cell_back_color_shiagw;
                                        this.changeReadOnlyState(cell, false);
                                        break;

                                    // その他は編集
                                    case CELL_BACKCOLOR_TYPE.DEFAULT:
                                        cell.Style.BackColor = var_color? Color.Transparent : cell_back_color_editberu;
                                        this.changeReadOnlyState(cell, false);
                                        break;
                                }

                            }
                            break;

                    }

                }
            }
        }

        /// <summary>
        /// 編集が可能な状態に切り替えます。
        /// </summary>
        public void TransitionToEditableState()
        {
            // Layout is suspended while the grid becomes writable, is repainted for editing, gets
            // a new current cell and loses its filters.
            this.MultiRow.SuspendLayout();
            this.kFnGcMultiRow1.ReadOnly = false;
            this.kFnGcMultiRow1.ViewMode = ViewMode.Default;

            setRowCellState(CELL_SETTING_MODE.EDIT);

            // Places the current cell in the finish column of row 0.
            this.kFnGcMultiRow1.CurrentCellPosition = new CellPosition(0, template.ShiageKbnColumnName);
            // Filters are cleared so every row is visible again while editing.
            this.kFnGcMultiRow1.ClearAllFilters();

            this.MultiRow.ResumeLayout(true);
            // Asks WPF to re-query CanExecute, so the bound commands update their enabled state
            // for the new mode.
            CommandManager.InvalidateRequerySuggested();
        }

        /// <summary>
        /// 参照可能な状態に切り替えます。
        /// </summary>
        public void TransitionToReferenceState()
        {
            // Switches to the read-only list-box view. Cells are repainted with reference colours
            // only when the view model no longer allows room editing; otherwise the colours
            // painted for editing stay.
            this.MultiRow.SuspendLayout();
            this.kFnGcMultiRow1.ReadOnly = true;
            this.kFnGcMultiRow1.ViewMode = ViewMode.ListBox;

            if(!this.vmMokuzaiLandania.AllowEditHeya)
            {
                this.kFnGcMultiRow1.ReadOnly = true;
                setRowCellState(CELL_SETTING_MODE.READONLY);
            }

            // Filters are cleared in this state too, so every row is visible after the switch.
            this.kFnGcMultiRow1.ClearAllFilters();

            this.MultiRow.ResumeLayout(true);
            CommandManager.InvalidateRequerySuggested();
        }

        /// <summary>
        /// 部屋一覧グリッドの選択データをデータオブジェクト単位で照会します。
        /// </summary>
        /// <typeparam name="TDataObject">返却するデータオブジェクトの型</typeparam>
        /// <returns>アクティブ行の選択セルのデータオブジェクトのシーケンス。</returns>
        public IEnumerable<TDataObject> CollectSelectionData<TDataObject>() where TDataObject : class
        {
            // Delegates to the grid. What it returns depends on the grid's selection and on each
            // row's bound object.
            return kFnGcMultiRow1.CollectSelectionData<TDataObject>();
        }

        /// <summary>
        /// セルごとに入力可能な文字数を取得します。
        /// </summary>
        /// <param name="cellName">セル名</param>
        /// <returns>指定したセルで入力可能な文字数</returns>
        public  int GetInputtableMaxLength(string cellName)
        {
            // The template holds each cell's input limit by cell name.
            return this.template.GetInputtableMaxLength(cellName);
        }

        /// <summary>
        /// アクティブ行のデータオブジェクトを単品で照会します。
        /// </summary>
        /// <typeparam name="TDataObject">返却するデータオブジェクトの型</typeparam>
        /// <returns>アクティブ行のデータオブジェクト。</returns>
        public TDataObject QueryActiveRecordData<TDataObject>() where TDataObject : class
        {
            // Returns null when there is no current row or when the row's bound object is not a
            // TDataObject.
            TDataObject dataObject = default(TDataObject);
            Row activeRow;

            if ((activeRow = this.CurrentRow) != null)
            {
                dataObject = activeRow.DataBoundItem as TDataObject;
            }

            return dataObject;
        }

        /// <summary>
        /// カレントセルのマスター種別を取得します。
        /// </summary>
        /// <returns>カレントセルのマスター種別</returns>
        public FnCommonConstant.MASTER_SHUBETSU GetCellShubetsu()
        {
            // Needs a current cell. The template maps that cell's name to its master kind.
            return this.template.GetCellShubetsu(this.CurrentCell.Name);
        }

        /// <summary>
        /// カレントセルの名称区分を取得します。
        /// </summary>
        internal H100_MASTER_SHUBETSU? GetMasterMeshoKbn()
        {
            // Needs a current cell, like GetCellShubetsu. The template maps the cell name to its
            // name category.
            return this.template.GetMasterMeshoKbn(this.CurrentCell.Name);
            
        }

        /// <summary>
        /// 部屋一覧グリッドの現在アクティブになっているセルです
        /// </summary>
        public GrapeCity.Win.MultiRow.Cell CurrentCell 
        {
            get
            {
                return this.kFnGcMultiRow1.CurrentCell;
            }
            private set
            {
                if (this.MultiRow.CurrentCell != value)
                {
                    this.MultiRow.CurrentCell = value;
                }
            }
        }

        /// <summary>
        /// Keydownイベントを呼び出されることを阻止するフラグです
        /// </summary>
        private bool keyDownCancelFlg { get; set; }

        /// <summary>
        /// PreviewKeyDown時の動作です。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント時の引数</param>
        void MokuzaiLandania_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                // The suppression flag is reset on every key, so it affects only the KeyDown that
                // follows this PreviewKeyDown.
                keyDownCancelFlg = false;
                // KeyOperationUtility maps the key and modifiers to an edit action, and each
                // action picks one view-model command. An unmatched key leaves the command null
                // and goes on to the movement and shortcut checks.
                DATA_EDIT_KEY_ASSIGN keyValue = KeyOperationUtility.GetAssignDataEditKey(e.KeyData, Keyboard.Modifiers);
                ICommand nowCanExecuteFlg = null;

                switch (keyValue)
                {
                    case DATA_EDIT_KEY_ASSIGN.CUT:
                        nowCanExecuteFlg = this.vmMokuzaiLandania.EditCommandCut;
                        break;
                    case DATA_EDIT_KEY_ASSIGN.COPY:
                        nowCanExecuteFlg = this.vmMokuzaiLandania.EditCommandCopy;
                        break;
                    case DATA_EDIT_KEY_ASSIGN.PASTE:
                        nowCanExecuteFlg = this.vmMokuzaiLandania.EditCommandPaste;
                        break;
                    case DATA_EDIT_KEY_ASSIGN.DELETE:
                        nowCanExecuteFlg = this.vmMokuzaiLandania.EditCommandClear;
                        break;
                    case DATA_EDIT_KEY_ASSIGN.INSERT_ROW:
                        nowCanExecuteFlg = this.vmMokuzaiLandania.EditCommandAppendRows; ;
                        break;
                    case DATA_EDIT_KEY_ASSIGN.INSERT_ROW_COPY:
                        nowCanExecuteFlg = this.vmMokuzaiLandania.EditCommandInsertCopiedRows; ;
                        break;
                    case DATA_EDIT_KEY_ASSIGN.DELETE_ROW:
                        nowCanExecuteFlg = this.vmMokuzaiLandania.EditCommandDeleteRows;
                        break;
                    case DATA_EDIT_KEY_ASSIGN.UPDATE:
                        nowCanExecuteFlg = this.vmMokuzaiLandania.KickCommandOverWrite;
                        break;
                    default:
                        break;
                }

                // A matched edit key runs its command only when CanExecute allows it, and the
                // method returns either way. A disabled cut or paste key therefore does nothing
                // else.
                if (nowCanExecuteFlg != null)
                {
                    if (nowCanExecuteFlg.CanExecute(null))
                    {
                        nowCanExecuteFlg.Execute(null);
                    }
                    return;
                }

                // マスター参照
                if ((e.KeyData == Keys.F1) && (this.vmMokuzaiLandania.KickCommandMasterReference.CanExecute(null)))
                {
                    // F1 runs the master lookup when it is allowed. There is no return after it,
                    // so handling continues with the checks below.
                    this.vmMokuzaiLandania.KickCommandMasterReference.Execute(null);
                }

                // Shift押下時はShiftを除いたキーコードで判定する
                Keys nowKeyCode;
                if (e.Modifiers == Keys.Shift)
                {
                    // With Shift as the only modifier, the Shift bit is masked off so that
                    // Shift+Enter is seen as Enter. The direction is then read from e.Modifiers.
                    nowKeyCode = (e.KeyData & ~Keys.Shift);
                }
                else
                {
                    nowKeyCode = e.KeyData;
                }

                // カーソルの移動先を制御
                if ((nowKeyCode == Keys.Return) && (this.CurrentCell != null))
                {
                    // 連続処理中は動かさない
                    if (!parent.isKickableCoProcess(H100_LOGICAL_FOCUS.HEYA_LIST))
                    {
                        // Enter does nothing while the parent reports that a continuing process is
                        // running for the room list.
                        return;
                    }

                    // 編集できない場合は処理を行わない
                    if (!this.vmMokuzaiLandania.AllowEditHeya)
                    {
                        // Enter does nothing while rooms are not editable.
                        return;
                    }

                    // Shiftなしは次へ、Shiftありは前へ移動する
                    bool? direction = null;
                    // Plain Enter moves forward and Shift+Enter moves backward. Any other modifier
                    // leaves direction null.
                    if (e.Modifiers == Keys.None)
                    {
                        direction = true;
                    }
                    else if (e.Modifiers == Keys.Shift)
                    {
                        direction = false;
                    }

                    bool is_direction_flag = true;

                    // Enter押下セル移動入力モードが「順移動モード」以外の場合
                    if (this.vmMokuzaiLandania.EnterMoveMode != H100_SWITCH_MOVE_ENTER_MODE.PARALLEL)
                    {
                        // Only the PARALLEL Enter mode walks along the row to the next movable
                        // cell. Every other mode moves straight down or up in the same column.
                        is_direction_flag = false;
                    }

                    if (is_direction_flag)
                    {
                        if (direction != null)
                        {
                            // In PARALLEL mode a null direction does nothing.
                            // getHeyaListGridNextCell wraps to the next or previous row at the end
                            // of a row.
                            GrapeCity.Win.MultiRow.Cell nextCell = this.getHeyaListGridNextCell((bool)direction);
                            this.setNewHeyaListActiveCell(nextCell);
                        }
                    }
                    else
                    {
                        MOVE_CELL_KEY_ASSIGN cellUpDown;

                        // This path casts direction directly, so it expects plain Enter or
                        // Shift+Enter.
                        bool directionValue = (bool)direction;
                        if (directionValue)
                        {
                            cellUpDown = MOVE_CELL_KEY_ASSIGN.MOVE_TO_DOWN;
                        }
                        else
                        {
                            cellUpDown = MOVE_CELL_KEY_ASSIGN.MOVE_TO_UP;
                        }

                        // The move is skipped while a combo drop-down is open.
                        if (isMovableKeyAssign(this.MultiRow, cellUpDown))
                        {
                            // アクティブ行の上下行の同列位置
                            GrapeCity.Win.MultiRow.Cell cell = null;
                            if (directionValue == true)
                            {
                                // 1つ次の行
                                cell = this.getActiveUpDownCellEnterKey(this.MultiRow, true);
                                // keyDownCancelFlg makes kFnGcMultiRow1_KeyDown swallow this
                                // Enter, so the grid or editor does not act on it again after the
                                // cell has moved.
                                keyDownCancelFlg = true;
                            }
                            else
                            {
                                // 1つ前の行
                                cell = this.getActiveUpDownCellEnterKey(this.MultiRow, false);
                                keyDownCancelFlg = true;
                            }
                            // A null target, such as the first row when moving up, leaves the
                            // current cell unchanged.
                            this.setNewHeyaListActiveCell(cell);
                        }
                    }
                }
                else
                {
                    // セル移動キーの取得
                    MOVE_CELL_KEY_ASSIGN cellAssign = KeyOperationUtility.GetAssignMoveCellKey(e.KeyData, Keyboard.Modifiers);

                    // セル移動キー判定の取得
                    if (cellAssign != MOVE_CELL_KEY_ASSIGN.NONE)
                    {
                        // 連続処理中は動かさない
                        if (!parent.isKickableCoProcess(H100_LOGICAL_FOCUS.HEYA_LIST))
                        {
                            return;
                        }

                        // Without edit rights only "move to last" is handled here: it jumps to the
                        // first non-header cell of the last live row, selects that row and starts
                        // editing. Up, down and first are passed over. Every movement key returns
                        // here, so none of them reaches the shortcut table below.
                        if (!this.vmMokuzaiLandania.AllowEditHeya)
                        {
                            switch (cellAssign)
                            {
                                case MOVE_CELL_KEY_ASSIGN.MOVE_TO_LAST:
                                    //最終行のインデックスを取得
                                    int lastRowIndex = MokuzaiLandaniaModeler.QueryLastAlivedHeyaListRowIndex(this.vmMokuzaiLandania.HeyaList, this.vmMokuzaiLandania.NaigaiKubunSave, -1);
                                    // The query's -1, meaning no live row was found, is replaced
                                    // with row 0.
                                    if (lastRowIndex == -1)
                                    {
                                        lastRowIndex = 0;
                                    }
                                    //最終行の先頭セルに移動する
                                    this.MultiRow.CurrentCell = this.MultiRow.Rows[lastRowIndex].Cells.Where(x => !(x is HeaderCell)).FirstOrDefault();
                                    // 現在のアクティブな行に対して
                                    this.CurrentRow.Selected = true;
                                    // 編集状態に移行する
                                    MultiRow.BeginEdit(false);
                                    break;
                                case MOVE_CELL_KEY_ASSIGN.MOVE_TO_UP:
                                case MOVE_CELL_KEY_ASSIGN.MOVE_TO_DOWN:
                                case MOVE_CELL_KEY_ASSIGN.MOVE_TO_FIRST:
                                    break;
                            }
                            return;
                        }

                        // In edit mode a movement key acts only if isMovableKeyAssign allows it.
                        // While a cell is being edited that means only Up or Down with no open
                        // drop-down, so other movement keys go on to the shortcut check.
                        if (isMovableKeyAssign(this.MultiRow, cellAssign))
                        {
                            GrapeCity.Win.MultiRow.Cell cell = null;

                            switch(cellAssign)
                            {
                                case MOVE_CELL_KEY_ASSIGN.MOVE_TO_UP:
                                    // アクティブ行の上下行の同列位置

                                    // 1つ前の行
                                    cell = this.getActiveUpDownCell(this.MultiRow, false);
                                    // Up and Down keep the column. The flag then swallows the
                                    // KeyDown so the key is not applied a second time.
                                    keyDownCancelFlg = true;
                                    break;
                                case MOVE_CELL_KEY_ASSIGN.MOVE_TO_DOWN:
                                    // アクティブ行の上下行の同列位置

                                    cell = this.getActiveUpDownCell(this.MultiRow, true);
                                    keyDownCancelFlg = true;
                                    break;
                                case MOVE_CELL_KEY_ASSIGN.MOVE_TO_LEFT:
                                    // Left and Right step to the previous or next movable cell and
                                    // wrap across rows.
                                    cell = this.getHeyaListGridNextCell(false);
                                    break;
                                case MOVE_CELL_KEY_ASSIGN.MOVE_TO_RIGHT:
                                    cell = this.getHeyaListGridNextCell(true);
                                    break;
                                case MOVE_CELL_KEY_ASSIGN.MOVE_TO_UP_LEFT:
                                    // The two diagonal assignments go to the first or last movable
                                    // cell of the current row.
                                    cell = this.getheyaListGridLeftCell();
                                    break;
                                case MOVE_CELL_KEY_ASSIGN.MOVE_TO_UP_RIGHT:
                                    cell = this.getheyaListGridRightCell();
                                    break;
                                case MOVE_CELL_KEY_ASSIGN.MOVE_TO_FIRST:
                                    // First goes to the first movable cell of row 0. Last goes to
                                    // the last movable cell of the last live row.
                                    cell = this.getheyaListGridFirstCell();
                                    break;
                                case MOVE_CELL_KEY_ASSIGN.MOVE_TO_LAST:
                                    cell = this.getheyaListGridLastCell();
                                    break;

                            }

                            // A null target leaves the current cell unchanged. Every movement key
                            // that reaches here still sets parent.isChanged.
                            this.setNewHeyaListActiveCell(cell);
                            this.parent.isChanged = true;
                            return;
                        }
                    }

                    // Converts the key to a WPF Key for the shortcut table. Key.None means the key
                    // has no shortcut.
                    Key shortCutKey = KeyOperationUtility.GetAssignDataEditKey2(e.KeyData, Keyboard.Modifiers);

                    // Ｆ１～Ｆ１２のショートカットキー、またはセルを操作していない場合
                    if (parent.RequestShortCutAcess() ||
                        (CurrentCell != null && !CurrentCell.IsInEditMode))
                    {
                        // ショートカットキーが割り当てられている場合
                        if (shortCutKey != Key.None)
                        {
                            // Ｆ１～Ｆ１２のショートカットキーを判定する
                            VmEditShortCutKeyInf matchShortCutKey = KeyDownMatchShortCutListUtility.FindKeyDownMatchShortCutKeyList(
                                                                            parent.vmEditShortCutKeyList,
                                                                            shortCutKey,
                                                                            Keyboard.Modifiers);
                            // Shortcuts apply only when the parent grants shortcut access or the
                            // current cell is not being edited. The key and modifiers are matched
                            // first to a shortcut entry, then to the command for that entry.
                            if (matchShortCutKey != null)
                            {
                                // 該当する機能コマンドを探す。
                                VmEditShortCutKeyCommand kaisoKinouCommand = KeyDownMatchShortCutListUtility.FindEditShortCutKeyCommmand(
                                    matchShortCutKey,
                                    parent.editShortCutKeyCommandList);

                                if (kaisoKinouCommand != null)
                                {
                                    // The command's function number picks the argument passed to
                                    // both CanExecute and Execute. It is true for 8, the parent's
                                    // current tag colour for 13, a display mode for 15 and 16, an
                                    // Enter move mode for 17 and 18, and null for every other
                                    // number.
                                    switch (kaisoKinouCommand.kinouNum)
                                    {
                                        case 8:
                                            //  備考削除
                                            if (kaisoKinouCommand.command.CanExecute(true))
                                            {
                                                kaisoKinouCommand.command.Execute(true);
                                            }
                                            break;

                                        case 13:
                                            //  付箋削除
                                            if (kaisoKinouCommand.command.CanExecute(this.parent.handOverMokuzaiLandaniaInf().TagColor))
                                            {
                                                kaisoKinouCommand.command.Execute(this.parent.handOverMokuzaiLandaniaInf().TagColor);
                                            }
                                            break;

                                        case 15:
                                            //  編成画面
                                            if (kaisoKinouCommand.command.CanExecute(H100_DISPLAY_MODE.HENSEI_MODE))
                                            {
                                                kaisoKinouCommand.command.Execute(H100_DISPLAY_MODE.HENSEI_MODE);
                                            }
                                            break;

                                        case 16:
                                            //  細目編集画面
                                            if (kaisoKinouCommand.command.CanExecute(H100_DISPLAY_MODE.SAIMOKU_MODE))
                                            {
                                                kaisoKinouCommand.command.Execute(H100_DISPLAY_MODE.SAIMOKU_MODE);
                                            }
                                            break;

                                        case 17:
                                            //  順
                                            if (kaisoKinouCommand.command.CanExecute(H100_SWITCH_MOVE_ENTER_MODE.PARALLEL))
                                            {
                                                kaisoKinouCommand.command.Execute(H100_SWITCH_MOVE_ENTER_MODE.PARALLEL);
                                            }
                                            break;

                                        case 18:
                                            //  方向
                                            if (kaisoKinouCommand.command.CanExecute(H100_SWITCH_MOVE_ENTER_MODE.DIRECTIONAL))
                                            {
                                                kaisoKinouCommand.command.Execute(H100_SWITCH_MOVE_ENTER_MODE.DIRECTIONAL);
                                            }
                                            break;

                                        default:
                                            if (kaisoKinouCommand.command.CanExecute(null))
                                            {
                                                kaisoKinouCommand.command.Execute(null);
                                            }
                                            break;
                                    }
                                    // A found command ends handling even when CanExecute refused
                                    // it.
                                    return;
                                }
                            }
                        }
                    }
                }
            }
            finally
            {
                // Runs after every key, including the early returns, so WPF re-queries command
                // states after each key press.
                CommandManager.InvalidateRequerySuggested();
            }
        }

        /// <summary>
        /// KeyDown時の動作です。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント時の引数</param>
        private void kFnGcMultiRow1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            // Ctrl+V is always swallowed here, before the grid or editor can paste. Pasting runs
            // only through the view-model command reached from PreviewKeyDown or the menu.
            if (e.KeyValue == (int)Keys.V && e.Modifiers == Keys.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                return;
            }

            // PreviewKeyDown sets this flag after moving the cell for Enter, Up or Down.
            // Suppressing the KeyDown stops a second move, and clearing the flag limits it to one
            // key.
            if (keyDownCancelFlg)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                keyDownCancelFlg = false;
            }
        }

        /// <summary>
        /// 次または前の移動可能なセルを取得する
        /// </summary>
        /// <param name="direction">
        /// 次へ trueが指定された場合には、次へ移動する。
        /// 前へ falseが指定された場合には、前に移動する。
        ///</param>
        /// <returns>次のセル</returns>
        private GrapeCity.Win.MultiRow.Cell getHeyaListGridNextCell(bool direction)
        {
            // Finds the movable cell after or before the current one in CellIndex order and wraps
            // to the neighbouring row. For example, with movable cells at indices 2, 4 and 6,
            // forward from 4 gives 6; forward from 6 gives the first movable cell of the next row;
            // on the last row it gives null.
            GrapeCity.Win.MultiRow.Cell ret = null;
            var currentCell = this.CurrentCell;
            var currentRow = this.CurrentRow;

            // アクティブ行の移動可能【列】総取得
            var cells = queryMovableHeyaListCells(currentRow);

            // 結果が存在する場合
            if (cells.Any())
            {
                // 次へ移動する
                if (direction == true)
                {
                    // 列順がアクティブ列より次の列の最初を取得
                    ret = cells.ToList().Where(c => c.CellIndex > currentCell.CellIndex).OrderBy(c => c.CellIndex).FirstOrDefault();

                    // 自分以外の列から取得ができず、次の行が存在した場合は、次の行の最初の列を取得
                    if (ret == null && currentRow.Index < this.MultiRow.Rows.Count - 1)
                    {
                        // A next row exists only when the current index is below Count - 1. The
                        // adjacent row is used even if a filter hides it.
                        ret = getheyaListGridSidesCell(currentRow.Index + 1, true);
                    }
                }
                // 前へ移動する
                else
                {
                    // 列順がアクティブ列より前の列の最後を取得
                    ret = cells.ToList().Where(c => c.CellIndex < currentCell.CellIndex).OrderBy(c => c.CellIndex).LastOrDefault();

                    // 自分以外の列から取得ができず、前の行が存在した場合は、前の行の最後の列を取得
                    if (ret == null && currentRow.Index > 0)
                    {
                        // Going back from the first movable cell lands on the last movable cell of
                        // the row above, or on null in row 0.
                        ret = getheyaListGridSidesCell(currentRow.Index - 1, false);
                    }
                }
            }
            // Null when the current row has no movable cells or when the wrap finds no row.
            return ret;
        }

        /// <summary>
        /// 先頭行の最初の移動可能なセルを取得します。
        /// </summary>
        /// <returns>先頭行の最初の移動可能なセル</returns>
        internal GrapeCity.Win.MultiRow.Cell getheyaListGridFirstCell()
        {
            return this.getheyaListGridSidesCell(0, true);

        }

        /// <summary>
        /// 最終行の最後の移動可能なセルを取得します。
        /// </summary>
        /// <returns>最終行の最後の移動可能なセル</returns>
        private GrapeCity.Win.MultiRow.Cell getheyaListGridLastCell()
        {
            // Uses the last live row as the view model determines it, not the last row of the
            // grid. -1 (none found) falls back to row 0.
            int getLastRecordRowIndex = MokuzaiLandaniaModeler.QueryLastAlivedHeyaListRowIndex(this.vmMokuzaiLandania.HeyaList, this.vmMokuzaiLandania.NaigaiKubunSave, -1);
            if (getLastRecordRowIndex == -1)
            {
                //空行の時の処理で
                getLastRecordRowIndex = 0;
            }
            return this.getheyaListGridSidesCell(getLastRecordRowIndex, false);

        }

        /// <summary>
        /// アクティブ行の最初の移動可能なセルを取得します。
        /// </summary>
        /// <returns>アクティブ行の最初の移動可能なセル</returns>
        public GrapeCity.Win.MultiRow.Cell getheyaListGridLeftCell()
        {
            // Null when there is no current row.
            if (this.CurrentRow != null)
            {
                return this.getheyaListGridSidesCell(this.CurrentRow.Index, true);
            }

            return null;
        }

        /// <summary>
        /// アクティブ行の最後の移動可能なセルを取得します。
        /// </summary>
        /// <returns>アクティブ行の最後の移動可能なセル</returns>
        private GrapeCity.Win.MultiRow.Cell getheyaListGridRightCell()
        {
            if (this.CurrentRow != null)
            {
                return this.getheyaListGridSidesCell(this.CurrentRow.Index, false);
            }

            return null;

        }

        /// <summary>
        /// Home, Endキー押下時のセル移動
        /// </summary>
        /// <param name="index">行インデックス</param>
        /// <param name="sideKind">左側(true) or 右側(false)</param>
        /// <returns>Home, Endキー押下時のセル</returns>
        private GrapeCity.Win.MultiRow.Cell getheyaListGridSidesCell(int index, bool sideKind)
        {
            // An index outside the rows, such as -1 or Count, gives null instead of an exception.
            if ((-1< index) && (index < this.MultiRow.Rows.Count))
            {
                GrapeCity.Win.MultiRow.Row row = this.MultiRow.Rows[index];

                if (row != null)
                {
                    var temp_cells = queryMovableHeyaListCells(row);
                    if (!sideKind)
                    {
                        // sideKind false takes the movable cell with the highest CellIndex and
                        // true the one with the lowest. A row with no movable cells gives null
                        // either way.
                        return temp_cells.LastOrDefault();
                    }
                    else
                    {
                        return temp_cells.FirstOrDefault();
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// アクティブ行を元に移動可能【列】総取得
        /// </summary>
        /// <param name="dataRecord">格子の行情報</param>
        /// <returns>移動可能セルのシーケンス</returns>
        private IEnumerable<GrapeCity.Win.MultiRow.Cell> queryMovableHeyaListCells(GrapeCity.Win.MultiRow.Row dataRecord)
        {
            // Cells are sorted by CellIndex, so first and last mean lowest and highest index in
            // the template.
            return dataRecord.Cells.Cast<GrapeCity.Win.MultiRow.Cell>().Where(c => isMovableHeyaListCell(c)).OrderBy(c=> c.CellIndex);
        }

        /// <summary>
        /// 対象列に移動可能判定
        /// </summary>
        /// <param name="field">格子のセル情報</param>
        /// <returns>移動の可否を判定</returns>
        private bool isMovableHeyaListCell(GrapeCity.Win.MultiRow.Cell field)
        {
            // カラムが非表示
            if (field.IsCollapsed)
            {
                // Collapsed, read-only and header cells are never targets. Keyboard moves
                // therefore skip hidden floor columns and the user and sequence cells that
                // setRowCellState locks in edit mode.
                return false;
            }

            // カラムがReadOnly
            if (field.ReadOnly)
            {
                return false;
            }

            // ヘッダーセル
            if (field is HeaderCell)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 部屋一覧の指定のセルを編集中にします
        /// </summary>
        /// <param name="cell">格子のセル</param>
        internal void setNewHeyaListActiveCell(GrapeCity.Win.MultiRow.Cell cell)
        {
            
            // 次のセルの取得に失敗した場合は処理しない
                if (cell == null)
            {
                // Callers may pass null from a failed search. Nothing changes in that case.
                return;
            }

            // If the cell being edited fails to commit, EndEdit returns false; the move is then
            // dropped and editing stays in the current cell.
            if (this.CurrentCell != null && this.MultiRow.IsCurrentCellInEditMode && !this.MultiRow.EndEdit())
            {
                return;
            }

            // Sets the position by row and cell index, then starts editing at once.
            // BeginEdit(false) starts without selecting the whole content.
            this.MultiRow.CurrentCellPosition = new CellPosition(cell.RowIndex, cell.CellIndex);

            // 編集状態に移行する。
            this.MultiRow.BeginEdit(false);


        }

        /// <summary>
        ///　ドロップダウンが閉じたときのイベントです。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント時の引数</param>
        private void gcCombo_DropDownClosed(object sender, EventArgs e)
        {

            this.isDropDownOpend = false;
            // Takes the value chosen in the combo that closed (the sender; the grid has no editing
            // control once editing has ended). It is used below only for the finish column.
            object newValue = (sender as GcComboBoxEditingControl).SelectedValue;

            // A dirty cell closed with the cause recorded when the list opened is committed, and
            // the cursor moves on to the next movable cell.
            if (this.MultiRow.IsCurrentCellDirty)
            {
                if (causeCloseDropDow == CAUSE_CLOSE_DROP_DOWN.MOUSE_CLICK)
                {
                    // 設定した値の確定
                    if (this.MultiRow.EditingControl != null)
                    {
                        this.MultiRow.EndEdit();
                    }

                    GrapeCity.Win.MultiRow.Cell cell = this.getHeyaListGridNextCell(true);
                    if (cell != null)
                    {
                        this.setNewHeyaListActiveCell(cell);
                    }
                }
            }
            else
            {
                // When the grid does not see the cell as dirty, only the finish column is handled.
                // A selected value that differs from the bound SHIAGE_KBN is written straight into
                // the bound record, committed, and the cursor moves on. A list closed without a
                // change leaves the cell where it is.
                if (CurrentCell.Name == this.template.ShiageKbnColumnName)
                {
                    int? temp = (this.CurrentRow.DataBoundItem as UdtMokuzaiHeyaInf).SHIAGE_KBN;
                    if (temp != newValue as int?)
                    {
                        (this.CurrentRow.DataBoundItem as UdtMokuzaiHeyaInf).SHIAGE_KBN = newValue as int?;
                        // 設定した値の確定
                        if (this.MultiRow.EditingControl != null)
                        {
                            this.MultiRow.EndEdit();
                        }

                        GrapeCity.Win.MultiRow.Cell cell = this.getHeyaListGridNextCell(true);
                        if (cell != null)
                        {
                            this.setNewHeyaListActiveCell(cell);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// ドロップダウンが開いたときのイベントです。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント時の引数</param>
        private void gcCombo_DropDownOpened(object sender, EventArgs e)
        {
            // Records that the list is open, resets the close cause to mouse click, and keeps the
            // value shown before opening.
            this.isDropDownOpend = true;
            causeCloseDropDow = CAUSE_CLOSE_DROP_DOWN.MOUSE_CLICK;
            oldSelectedValue = (this.MultiRow.EditingControl as GcComboBoxEditingControl).SelectedValue;
        }

        /// <summary>
        /// キー押下時にセルを移動可能かどうか判別する
        /// </summary>
        /// <param name="grid">格子コントロール</param>
        /// <param name="assign">入力された移動動作</param>
        /// <returns>移動の可否を判定</returns>
        private bool isMovableKeyAssign(GrapeCity.Win.MultiRow.GcMultiRow grid, MOVE_CELL_KEY_ASSIGN assign)
        {
            // セル編集状態なら、コンボボックスの編集か判定
            if (this.CurrentCell != null && this.MultiRow.IsCurrentCellInEditMode)
            {
                // UP,DOWNキーの場合、コンボボックスのドロップダウンが開いていなければ移動可能
                if (assign == MOVE_CELL_KEY_ASSIGN.MOVE_TO_UP ||
                    assign == MOVE_CELL_KEY_ASSIGN.MOVE_TO_DOWN)
                {
                    // During editing only Up and Down may move the cell, and not while a combo
                    // list is dropped down.
                    GcComboBoxEditingControl comboEdit = this.MultiRow.EditingControl as GcComboBoxEditingControl;
                    if (comboEdit != null)
                    {
                        if (comboEdit.DroppedDown)
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    // Every other move is refused while a cell is being edited. Outside edit mode
                    // every move is allowed.
                    return false;
                }
            }

            return true;

        }

        /// <summary>
        ///  アクティブ行の上下行のカレントセルの同列位置のセルを取得
        /// アクティブセルのない場合nullを取得
        /// </summary>
        /// <param name="grid">格子コントロール</param>
        /// <param name="direction">方向</param>
        /// <returns>移動先のセル</returns>
        private GrapeCity.Win.MultiRow.Cell getActiveUpDownCell(GrapeCity.Win.MultiRow.GcMultiRow grid, bool direction)
        {
            if (grid.CurrentCell != null)
            {
                GrapeCity.Win.MultiRow.Row row = grid.CurrentRow;

                // アクティブ行の次の行
                int ActiveUpDownRownum = row.Index + (direction ? 1 : -1);
                // The neighbouring row must exist; at the first or last row the result is null and
                // the cell stays where it is. The cell with the same CellIndex is taken even if it
                // is collapsed or read-only.
                if (ActiveUpDownRownum > -1 && ActiveUpDownRownum < grid.Rows.Count)
                {
                    row = grid.Rows[ActiveUpDownRownum];
                    if (row != null)
                    {
                        var temp_cells = row.Cells;
                        return temp_cells.Where(x => (x.CellIndex == this.CurrentCell.CellIndex && x != null)).FirstOrDefault();
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// アクティブ行の上下行の同列位置のセル、端の行の場合は反対端の行の移動可能なセルを取得
        /// アクティブセルのない場合nullを取得
        /// </summary>
        /// <param name="grid">格子コントロール</param>
        /// <param name="direction">方向</param>
        /// <returns>移動先のセル</returns>
        private GrapeCity.Win.MultiRow.Cell getActiveUpDownCellEnterKey(GrapeCity.Win.MultiRow.GcMultiRow grid, bool direction)
        {
            // Works like getActiveUpDownCell but wraps at the edges. Down from the last row goes
            // to row 0, to the first movable cell to the right of the current column; up from row
            // 0 goes to the last row, to the last movable cell to the left of it. For example,
            // Enter on the last row in column 3 lands on the first movable cell after column 3 in
            // row 0, or gives null if there is none.
            GrapeCity.Win.MultiRow.Cell ret = null;
            if (grid.CurrentCell != null)
            {
                GrapeCity.Win.MultiRow.Row row = grid.CurrentRow;

                // アクティブ行の次の行
                int ActiveUpDownRownum = row.Index + (direction ? 1 : -1);
                if (ActiveUpDownRownum > -1 && ActiveUpDownRownum < grid.Rows.Count)
                {
                    row = grid.Rows[ActiveUpDownRownum];
                    if (row != null)
                    {
                        var temp_cells = row.Cells;
                        return temp_cells.Where(x => (x.CellIndex == this.CurrentCell.CellIndex && x != null)).FirstOrDefault();
                    }
                }
                else
                {
                    var currentCell = this.CurrentCell;
                    if (direction)
                    {
                        row = grid.Rows[0];

                        // アクティブ行の移動可能【列】総取得
                        var cells = queryMovableHeyaListCells(row);

                        // 列順がアクティブ列より次の列の最初を取得
                        ret = cells.ToList().Where(c => c.CellIndex > currentCell.CellIndex).OrderBy(c => c.CellIndex).FirstOrDefault();

                        if (row != null && ret != null)
                        {
                            return ret;
                        }
                    }
                    else
                    {
                        // Moving up from row 0 searches the last grid row, not the last live row
                        // that getheyaListGridLastCell uses.
                        row = grid.Rows[this.MultiRow.Rows.Count - 1];

                        // アクティブ行の移動可能【列】総取得
                        var cells = queryMovableHeyaListCells(row);
                        // 列順がアクティブ列より前の列の最後を取得
                        ret = cells.ToList().Where(c => c.CellIndex < currentCell.CellIndex).OrderBy(c => c.CellIndex).LastOrDefault();

                        if (row != null && ret != null)
                        {
                            return ret;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// 右クリックメニュー選択前イベント
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">キャンセルイベント</param>
        private void contextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The menu is shown with IME off. ContextMenuStrip_Closed turns it back on.
            ContextMenuStrip menuStrip = sender as ContextMenuStrip;
            // メニュー表示中はIMEをオフにする
            menuStrip.ImeMode = ImeMode.Off;

            // Each item's Enabled state copies its command's CanExecute at the moment the menu
            // opens. The indices must match createContextMenu and the designer's item order.
            this.contextMenuStrip.Items[0].Enabled = this.vmMokuzaiLandania.KickCommandMasterReference.CanExecute(null);
            this.contextMenuStrip.Items[2].Enabled = this.vmMokuzaiLandania.EditCommandCut.CanExecute(null);
            this.contextMenuStrip.Items[3].Enabled = this.vmMokuzaiLandania.EditCommandCopy.CanExecute(null);
            this.contextMenuStrip.Items[4].Enabled = this.vmMokuzaiLandania.EditCommandPaste.CanExecute(null);
            this.contextMenuStrip.Items[5].Enabled = this.vmMokuzaiLandania.EditCommandInsertBlankRow.CanExecute(null);
            this.contextMenuStrip.Items[6].Enabled = this.vmMokuzaiLandania.EditCommandInsertCopiedRows.CanExecute(null);
            this.contextMenuStrip.Items[7].Enabled = this.vmMokuzaiLandania.EditCommandClear.CanExecute(null);
            this.contextMenuStrip.Items[8].Enabled = this.vmMokuzaiLandania.EditCommandDeleteRows.CanExecute(null);
            this.contextMenuStrip.Items[9].Enabled = this.vmMokuzaiLandania.EditCommandAppendRows.CanExecute(null);
            this.contextMenuStrip.Items[11].Enabled = this.vmMokuzaiLandania.KickCommandSaimokuCopy.CanExecute(null);
            
        }

        /// <summary>
        /// 右クリックメニュー表示時イベント
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベント引数</param>
        private void ContextMenuStrip_Opened(object sender, EventArgs e)
        {
            // コンテキストメニューにフォーカスを移す
            (sender as ContextMenuStrip).Focus();
        }

        /// <summary>
        /// 右クリックメニュー閉じた後のイベント
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベント引数</param>
        private void ContextMenuStrip_Closed(object sender, EventArgs e)
        {
            (sender as ContextMenuStrip).ImeMode = ImeMode.On;
        }

        /// <summary>
        /// 右クリック時に表示させるコンテキストメニューを作成する
        /// </summary>
        private void createContextMenu()
        {
            //マスター参照
            this.contextMenuStrip.Items[0].Text = Resource.Display.MENU_SANSHO_MASTER_A_FORM;
            // The click handlers run their commands without calling CanExecute. The Enabled state
            // set when the menu opened is what keeps a disallowed command from running.
            this.contextMenuStrip.Items[0].Click += (s, e) =>
            {
                this.vmMokuzaiLandania.KickCommandMasterReference.Execute(null);
            };

            // 切り取り
            this.contextMenuStrip.Items[2].Text = Resource.Display.MENU_CUT_X_FORM;
            this.contextMenuStrip.Items[2].Click += (s, e) =>
            {
                this.vmMokuzaiLandania.EditCommandCut.Execute(null);
            };

            // コピー
            this.contextMenuStrip.Items[3].Text = Resource.Display.MENU_COPY_C_FOMR;
            this.contextMenuStrip.Items[3].Click += (s, e) =>
            {
                this.vmMokuzaiLandania.EditCommandCopy.Execute(null);

            };

            // 貼付け
            this.contextMenuStrip.Items[4].Text = Resource.Display.MENU_PASTE_V_FOMR;
            this.contextMenuStrip.Items[4].Click += (s, e) =>
            {
                this.vmMokuzaiLandania.EditCommandPaste.Execute(null);
            };

            // 行挿入(空白)
            this.contextMenuStrip.Items[5].Text = Resource.Display.MENU_INS_SPACE_LINE_H_FOMR;
            // The blank-row insert item runs EditCommandInsertBlankRow. The insert-row key in
            // PreviewKeyDown runs EditCommandAppendRows, the same command as the append item
            // below.
            this.contextMenuStrip.Items[5].Click += (s, e) =>
            {
                this.vmMokuzaiLandania.EditCommandInsertBlankRow.Execute(null);
            };

            // 行挿入(コピー)
            this.contextMenuStrip.Items[6].Text = Resource.Display.MENU_INS_COPY_LINE_I_FORM;
            this.contextMenuStrip.Items[6].Click += (s, e) =>
            {
                this.vmMokuzaiLandania.EditCommandInsertCopiedRows.Execute(null);
            };

            // クリア
            this.contextMenuStrip.Items[7].Text = Resource.Display.MENU_CLEAR_K_CLEAR_FORM;
            this.contextMenuStrip.Items[7].Click += (s, e) =>
            {
                this.vmMokuzaiLandania.EditCommandClear.Execute(null);
            };

            // 行削除
            this.contextMenuStrip.Items[8].Text = Resource.Display.MENU_DEL_LINE_D_FOMR;
            this.contextMenuStrip.Items[8].Click += (s, e) =>
            {
                this.vmMokuzaiLandania.EditCommandDeleteRows.Execute(null);
            };

            // 行追加
            this.contextMenuStrip.Items[9].Text = Resource.Display.MENU_APPEND_LINE_R_FORM;
            this.contextMenuStrip.Items[9].Click += (s, e) =>
            {
                this.vmMokuzaiLandania.EditCommandAppendRows.Execute(null);
            };

            // 細目コピー
            this.contextMenuStrip.Items[11].Text = Resource.Display.MENU_COPY_SAIMOKU_E_FORM;
            // Index 11 is the last item wired here; indices 1 and 10 get no text or handler.
            this.contextMenuStrip.Items[11].Click += (s, e) =>
            {
                this.vmMokuzaiLandania.KickCommandSaimokuCopy.Execute(null);
            };
        }

        /// <summary>
        /// セル毎の背景色の種類の判定
        /// 名称系(部屋名,場所名)・・・名称の色
        /// シーケンス番号,ユーザ・・・参照の色
        /// </summary>
        /// <param name="cell">部屋一覧グリッドの指定のセル</param>
        /// <returns>セルの色の列挙型</returns>
        private CELL_BACKCOLOR_TYPE getCellBackColor(GrapeCity.Win.MultiRow.Cell cell)
        {
            // The room-name and place-name columns count as MEISHO, the user and sequence columns
            // as READONLY, and every other cell, headers included, as DEFAULT.
            if (cell.Name == this.template.HeyaNmColumnName ||
                cell.Name == this.template.BashoNmColumnName)
            {
                return CELL_BACKCOLOR_TYPE.MEISHO;

            }
            else if (cell.Name == this.template.UserColumnName ||
                     cell.Name == this.template.SeqColumnName)
            {
                return CELL_BACKCOLOR_TYPE.READONLY;
            }
            else
            {
                return CELL_BACKCOLOR_TYPE.DEFAULT; // その他は普通
            }

        }

        /// <summary>
        /// 付箋の色を設定
        /// </summary>
        /// <param name="mode">付箋色の設定モード</param>
        internal void SetFusenColor(H100_SET_FUSEN_COLOR_MODE mode)
        {
           IEnumerable<GrapeCity.Win.MultiRow.Row> obj = null;

            // 設定対象の行の選択
            switch (mode)
            {
                case H100_SET_FUSEN_COLOR_MODE.SELECTED_ROWS:
                    // When whole rows are selected those rows are used. Otherwise it takes the
                    // distinct rows that hold selected cells; for example, cells in rows 2, 2 and
                    // 5 give rows 2 and 5.
                    if(this.SelectedRows.Any())
                    {
                        obj = this.SelectedRows;
                    }
                    else
                    {
                        obj = this.SelectedCells.Select(x => x.RowIndex).Select(x => this.MultiRow.Rows[x]).Distinct();
                    }
                    
                    break;
                case H100_SET_FUSEN_COLOR_MODE.ALL:
                    // ALL takes only visible rows, so rows hidden by a filter keep their old
                    // colours.
                    obj = this.MultiRow.Rows.Where(x => x.Visible);
                    break;
            }

            // In edit mode a tagged row shows its tag colour through transparent cells. An
            // untagged row gets a transparent background and per-cell colours by column class, as
            // setRowCellState(EDIT) paints them. Read-only flags are not changed here.
            if (this.vmMokuzaiLandania.AllowEditHeya)
            {
                foreach (var record in obj)
                {
                    var udtMokuzaiHeyaInf = record.DataBoundItem as UdtMokuzaiHeyaInf;
                    record.BackColor = udtMokuzaiHeyaInf.SHITEI_COLOR.HasValue ? WindowsFormUtility.Int24ToColor(udtMokuzaiHeyaInf.SHITEI_COLOR.Value) : Color.Transparent;

                    if (udtMokuzaiHeyaInf.SHITEI_COLOR == null)
                    {
                        foreach (Cell cell in record.Cells)
                        {
                            CELL_BACKCOLOR_TYPE cellType = this.getCellBackColor(cell);

                            switch (cellType)
                            {
                                // 参照のセル背景色はReadOnly
                                case CELL_BACKCOLOR_TYPE.READONLY:
                                    cell.Style.BackColor = ColorUtility.ToDrawingColor(this.vmMokuzaiLandania.ReadOnlyCellBackground.Color);
                                    break;

                                // 名称のセル背景色は編集・名称
                                case CELL_BACKCOLOR_TYPE.MEISHO:
                                    cell.Style.BackColor = ColorUtility.ToDrawingColor(this.vmMokuzaiLandania.ShiageKikakuCellBackground.Color);
                                    break;

                                // その他は編集
                                case CELL_BACKCOLOR_TYPE.DEFAULT:
                                    cell.Style.BackColor = ColorUtility.ToDrawingColor(this.vmMokuzaiLandania.EditableCellBackground.Color);
                                    break;
                            }
                        }
                    }
                    else
                    {
                        foreach (Cell cell in record.Cells)
                        {
                            cell.Style.BackColor = Color.Transparent;
                        }
                    }
                }
            }
            else
            {
                // In the read-only list the row takes its tag colour or the reference background,
                // and every cell is transparent.
                foreach (var  record in obj)
                {
                    var udtMokuzaiHeyaInf = record.DataBoundItem as UdtMokuzaiHeyaInf;
                    record.BackColor = udtMokuzaiHeyaInf.SHITEI_COLOR.HasValue ? WindowsFormUtility.Int24ToColor(udtMokuzaiHeyaInf.SHITEI_COLOR.Value) : ColorUtility.ToDrawingColor(this.vmMokuzaiLandania.ReferenceCellBackground.Color);
                    foreach (Cell cell in record.Cells)
                    {
                        cell.Style.BackColor = Color.Transparent;
                    }
                }
            }
        }

        /// <summary>
        /// 付箋色の設定in画面切替時
        /// </summary>
        internal void SetFuzenColorInit()
        {
            foreach (Row row in this.kFnGcMultiRow1.Rows)
            {

                // Resets each row to its tag colour or the reference background and leaves cell
                // styles alone. The Empty value set first is replaced immediately.
                row.BackColor = Color.Empty;
                var udtMokuzaiHeyaInf = row.DataBoundItem as UdtMokuzaiHeyaInf;
                row.BackColor = udtMokuzaiHeyaInf.SHITEI_COLOR.HasValue ? WindowsFormUtility.Int24ToColor(udtMokuzaiHeyaInf.SHITEI_COLOR.Value) : ColorUtility.ToDrawingColor(this.vmMokuzaiLandania.ReferenceCellBackground.Color);
            }
        }

        /// <summary>
        /// 選択行を部屋リストから削除し、格子を再表示します。
        /// </summary>
        internal void DeleteCurrentRows()
        {
            var rows = this.kFnGcMultiRow1.SelectedRows.Select(r => this.vmMokuzaiLandania.HeyaList[r.Index]).ToList();
            foreach (var row in rows)
            {
                this.vmMokuzaiLandania.HeyaList.Remove(row);
            }
            this.SetDataSource();
        }

        /// <summary>
        /// 格子のデータソースをつけなおします。
        /// </summary>
        internal void SetDataSource()
        {
            //前情報を積んだままだと古い情報で下処理することがあるため
            this.MultiRow.SuspendLayout();
            // Setting DataSource to null first forces a full rebind from the current HeyaList.
            this.MultiRow.DataSource = null;
            this.MultiRow.DataSource = this.vmMokuzaiLandania.HeyaList;
            // Colours are applied again to every visible row after the rebind.
            this.SetFusenColor(H100_SET_FUSEN_COLOR_MODE.ALL);
            this.MultiRow.ResumeLayout();
        }

        /// <summary>
        /// 格子のズーム倍率を設定します。
        /// </summary>
        /// <param name="persent">倍率</param>
        internal void SetZoomPercent(double persent)
        {
            // Sets the factor as given, without snapping to a step. MultiRow_ZoomFactorChanged
            // snaps only while Ctrl is held.
            this.kFnGcMultiRow1.ZoomFactor = (float)persent;
        }

        #region ヘッダークリック時の並び替え

        /// <summary>
        /// 仕上区分_昇順並び替え
        /// </summary>
        /// <param name="sender">送信されたイベント</param>
        /// <param name="e">1つのイベントの情報</param>
        private void SetShiageKbnAscSort(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The finish, room number, place, name-code and sequence columns use the numeric
            // comparers. The floor, name, note, person-in-charge and user columns use the string
            // comparers.
            this.MultiRow.Sort(this.template.ShiageKbnColumnName, SortOrder.Ascending, this.numAscCmp);
        }

        /// <summary>
        /// 開始_昇順
        /// </summary>
        /// <param name="sender">送信されたイベント</param>
        /// <param name="e">1つのイベントの情報</param>
        private void SetBrimenixSAscSort(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Floor codes are compared as text, including the leading space added to one-character
            // codes when they are parsed.
            this.MultiRow.Sort(this.template.BrimenixCdSColumnName, SortOrder.Ascending, this.strAscCmp);
        }

        /// <summary>
        /// 終了_昇順
        /// </summary>
        /// <param name="sender">送信されたイベント</param>
        /// <param name="e">1つのイベントの情報</param>
        private void SetBrimenixEAscSort(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.MultiRow.Sort(this.template.BrimenixCdEColumnName, SortOrder.Ascending, this.strAscCmp);
        }

        /// <summary>
        /// NO_昇順
        /// </summary>
        /// <param name="sender">送信されたイベント</param>
        /// <param name="e">1つのイベントの情報</param>
        private void SetHeyaNoAscSort(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.MultiRow.Sort(this.template.HeyaNoColumnName, SortOrder.Ascending, this.numAscCmp);
        }

        /// <summary>
        /// 部屋名_昇順
        /// </summary>
        /// <param name="sender">送信されたイベント</param>
        /// <param name="e">1つのイベントの情報</param>
        private void SetHeyaNmAscSort(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.MultiRow.Sort(this.template.HeyaNmColumnName, SortOrder.Ascending, this.strAscCmp);
        }

        /// <summary>
        /// 部屋名区分_昇順
        /// </summary>
        /// <param name="sender">送信されたイベント</param>
        /// <param name="e">1つのイベントの情報</param>
        private void SetHeyaNmKbnAscSort(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.MultiRow.Sort(this.template.HeyaNmKbnColumnName, SortOrder.Ascending, this.numAscCmp);
        }

        /// <summary>
        /// 場所_昇順
        /// </summary>
        /// <param name="sender">送信されたイベント</param>
        /// <param name="e">1つのイベントの情報</param>
        private void SetKashoAscSort(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.MultiRow.Sort(this.template.KashoColumnName, SortOrder.Ascending, this.numAscCmp);
        }

        /// <summary>
        /// 場所名_昇順
        /// </summary>
        /// <param name="sender">送信されたイベント</param>
        /// <param name="e">1つのイベントの情報</param>
        private void SetBashoNmAscSort(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.MultiRow.Sort(this.template.BashoNmColumnName, SortOrder.Ascending, this.strAscCmp);
        }

        /// <summary>
        /// 場所名区分_昇順
        /// </summary>
        /// <param name="sender">送信されたイベント</param>
        /// <param name="e">1つのイベントの情報</param>
        private void SetBashoNmKbnAscSort(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.MultiRow.Sort(this.template.BashoNmKbnColumnName, SortOrder.Ascending, this.numAscCmp);
        }

        /// <summary>
        /// 備考_昇順
        /// </summary>
        /// <param name="sender">送信されたイベント</param>
        /// <param name="e">1つのイベントの情報</param>
        private void SetBikoAscSort(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.MultiRow.Sort(this.template.BikoColumnName, SortOrder.Ascending, this.strAscCmp);
        }

        /// <summary>
        /// 作成者_昇順
        /// </summary>
        /// <param name="sender">送信されたイベント</param>
        /// <param name="e">1つのイベントの情報</param>
        private void SetTantoshaAscSort(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.MultiRow.Sort(this.template.TantoColumnName, SortOrder.Ascending, this.strAscCmp);
        }

        /// <summary>
        /// シーケンス番号_昇順
        /// </summary>
        /// <param name="sender">送信されたイベント</param>
        /// <param name="e">1つのイベントの情報</param>
        private void SetSeqAscSort(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.MultiRow.Sort(this.template.SeqColumnName, SortOrder.Ascending,  this.numAscCmp);
        }

        /// <summary>
        /// ユーザ_昇順
        /// </summary>
        /// <param name="sender">送信されたイベント</param>
        /// <param name="e">1つのイベントの情報</param>
        private void SetUserAscSort(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.MultiRow.Sort(this.template.UserColumnName, SortOrder.Ascending, this.strAscCmp);
        }

        /// <summary>
        /// 仕上区分_降順並び替え
        /// </summary>
        /// <param name="sender">送信されたイベント</param>
        /// <param name="e">1つのイベントの情報</param>
        private void SetShiageKbnDescSort(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Each descending sort pairs its column with the descending comparer of the same kind
            // as its ascending counterpart.
            this.MultiRow.Sort(this.template.ShiageKbnColumnName, SortOrder.Descending, this.numDescCmp);
        }

        /// <summary>
        /// 開始_降順
        /// </summary>
        /// <param name="sender">送信されたイベント</param>
        /// <param name="e">1つのイベントの情報</param>
        private void SetBrimenixSDescSort(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.MultiRow.Sort(this.template.BrimenixCdSColumnName, SortOrder.Descending, this.strDescCmp);
        }

        /// <summary>
        /// 終了_降順
        /// </summary>
        /// <param name="sender">送信されたイベント</param>
        /// <param name="e">1つのイベントの情報</param>
        private void SetBrimenixEDescSort(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.MultiRow.Sort(this.template.BrimenixCdEColumnName, SortOrder.Descending, this.strDescCmp);
        }

        /// <summary>
        /// NO_降順
        /// </summary>
        /// <param name="sender">送信されたイベント</param>
        /// <param name="e">1つのイベントの情報</param>
        private void SetHeyaNoDescSort(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.MultiRow.Sort(this.template.HeyaNoColumnName, SortOrder.Descending, this.numDescCmp);
        }

        /// <summary>
        /// 部屋名_降順
        /// </summary>
        /// <param name="sender">送信されたイベント</param>
        /// <param name="e">1つのイベントの情報</param>
        private void SetHeyaNmDescSort(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.MultiRow.Sort(this.template.HeyaNmColumnName, SortOrder.Descending, this.strDescCmp);
        }

        /// <summary>
        /// 部屋名区分_降順
        /// </summary>
        /// <param name="sender">送信されたイベント</param>
        /// <param name="e">1つのイベントの情報</param>
        private void SetHeyaNmKbnDescSort(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.MultiRow.Sort(this.template.HeyaNmKbnColumnName, SortOrder.Descending, this.numDescCmp);
        }

        /// <summary>
        /// 場所_降順
        /// </summary>
        /// <param name="sender">送信されたイベント</param>
        /// <param name="e">1つのイベントの情報</param>
        private void SetKashoDescSort(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.MultiRow.Sort(this.template.KashoColumnName, SortOrder.Descending, this.numDescCmp);
        }

        /// <summary>
        /// 場所名_降順
        /// </summary>
        /// <param name="sender">送信されたイベント</param>
        /// <param name="e">1つのイベントの情報</param>
        private void SetBashoNmDescSort(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.MultiRow.Sort(this.template.BashoNmColumnName, SortOrder.Descending, this.strDescCmp);
        }

        /// <summary>
        /// 場所名区分_降順
        /// </summary>
        /// <param name="sender">送信されたイベント</param>
        /// <param name="e">1つのイベントの情報</param>
        private void SetBashoNmKbnDescSort(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.MultiRow.Sort(this.template.BashoNmKbnColumnName, SortOrder.Descending, this.numDescCmp);
        }

        /// <summary>
        /// 備考_降順
        /// </summary>
        /// <param name="sender">送信されたイベント</param>
        /// <param name="e">1つのイベントの情報</param>
        private void SetBikoDescSort(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.MultiRow.Sort(this.template.BikoColumnName, SortOrder.Descending, this.strDescCmp);
        }

        /// <summary>
        /// 作成者_降順
        /// </summary>
        /// <param name="sender">送信されたイベント</param>
        /// <param name="e">1つのイベントの情報</param>
        private void SetTantoshaDescSort(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.MultiRow.Sort(this.template.TantoColumnName, SortOrder.Descending, this.strDescCmp);
        }

        /// <summary>
        /// シーケンス番号_降順
        /// </summary>
        /// <param name="sender">送信されたイベント</param>
        /// <param name="e">1つのイベントの情報</param>
        private void SetSeqDescSort(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.MultiRow.Sort(this.template.SeqColumnName, SortOrder.Descending, this.numDescCmp);
        }

        /// <summary>
        /// ユーザ_降順
        /// </summary>
        /// <param name="sender">送信されたイベント</param>
        /// <param name="e">1つのイベントの情報</param>
        private void SetUserDescSort(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.MultiRow.Sort(this.template.UserColumnName, SortOrder.Descending, this.strDescCmp);
        }
        #endregion
        
        #region マウス操作
        /// <summary>
        /// 部屋一覧グリッドのCellMouseUpイベント
        /// </summary>
        /// <param name="sender">送信されたイベント</param>
        /// <param name="e">1つのイベントの情報</param>
        private void kFnGcMultiRow1_CellMouseUp(object sender, CellMouseEventArgs e)
        {

            // 先頭セルの場合は編集を終了する
            if(e.CellIndex == 0)
            {
                // A mouse-up on cell index 0 commits the current edit and returns.
                this.MultiRow.EndEdit();
                return;
            }

            // Shift押下時は編集を終了する
            if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
            {
                // With Shift held, the current edit is committed as well.
                this.MultiRow.EndEdit();
            }
        }
        #endregion

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージリソースを破棄する場合はtrue</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container when managed resources are being
            // released. The base class then disposes the control itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
