/*
 * Binds the view model's room rows to a MultiRow grid and makes that grid behave as one pane of a
 * larger editing screen. SetData, or SetDataSource on reload, binds the rows, fills the combo
 * lists, collapses floor columns by interior/exterior kind and paints every cell by edit state.
 * SetParentControl must be called before editing starts, because the edit, parse, undo and
 * shortcut paths read the parent screen's buffers and lists. Keys from the grid and from every
 * editing control pass through kFnGcMultiRow1_PreviewKeyDown, which runs view-model commands,
 * moves between cells through the getHeyaGrid*Cell helpers and setNewHeyaActiveCell, or hands
 * focus to neighbouring controls. Typed values are normalised in CellParsing, committed, and
 * compared with the row values captured when editing began, so that undo and redo records can be
 * pushed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using GrapeCity.Win.MultiRow;
using System.Windows.Forms;
using System.Drawing;
using System.Windows.Input;
using SOLREMEX.ViewEnum;
using SOLREMEX.Constant;
using static SOLREMEX.Constant.FnCommonConstant;
using Microsoft.VisualBasic;
using K_FN_CLIENT.Utility;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Modeler;
using Infragistics.Windows;
using GrapeCity.Win.MultiRow.InputMan;
using GrapeCity.Win.Editors;
using SOLREMEX;

namespace K_FN_CLIENT.WindowsForm
{
    /// <summary>
    /// 部材配置ペインの部屋グリッドコントロールです
    /// </summary>
    public partial class H100_001_HeyaGrid : UserControl
    {
        /// <summary>
        /// Last IME mode an editing control had when it lost focus, other than Off or Disable; it
        /// stays null until such a focus loss happens, and an editor that opens with IME Off then
        /// gets On.
        /// </summary>
        private ImeMode? imeMode;

        /// <summary>
        /// データテンプレート
        /// </summary>
        public H100_001_HeyaGridTemplate template { get; set; }

        /// <summary>
        /// View model set by SetData; nearly every handler dereferences it without a check, and
        /// only setRowCellState returns early while it is still null.
        /// </summary>
        SOLREMEX.DataObject.ViewModel.VmMokuzaiLandania viewModdel { get; set; }

        /// <summary>
        /// 部屋グリッドコントロールのアクセッサです
        /// </summary>
        public KFnGcMultiRow MultiRow { get { return kFnGcMultiRow1; } }

        /// <summary>
        /// 部屋グリッドの列数を取得します
        /// </summary>
        public int ColumnCount { get { return kFnGcMultiRow1.Columns.Count; } }

        /// <summary>
        /// 部屋グリッドの行数を取得します
        /// </summary>
        public int RowCount { get { return kFnGcMultiRow1.Rows.Count; } }

        /// <summary>
        /// 選択されている行数を取得します
        /// </summary>
        public int SelectedRowCount { get { return kFnGcMultiRow1.SelectedRows.Count; } }

        /// <summary>
        /// 選択されているセル数を取得します
        /// </summary>
        public int SelectedCellCount { get { return kFnGcMultiRow1.SelectedCells.Count; } }

        /// <summary>
        /// 選択されている行配列を取得します。
        /// ※事前に行ソートしておいてください
        /// </summary>
        public IEnumerable<Row> SelectedRows { get { return kFnGcMultiRow1.SelectedRows; } }

        /// <summary>
        /// 選択されてるセル配列を取得します。
        /// ※事前にセルソートしておいてください
        /// </summary>
        public IEnumerable<Cell> SelectedCells { get { return kFnGcMultiRow1.SelectedCells; } }

        /// <summary>
        /// 現在行(フォーカス行)を取得します
        /// </summary>
        public Row CurrentRow { get { return kFnGcMultiRow1.CurrentRow; } }

        /// <summary>
        /// 現在セル(フォーカス行)を設定取得します
        /// </summary>
        public Cell CurrentCell
        {
            get { return kFnGcMultiRow1.CurrentCell; }
            // The private setter assigns only when the value differs, so passing the cell that is
            // already current causes no reassignment on the grid.
            private set
            {
                if (MultiRow.CurrentCell != value) { MultiRow.CurrentCell = value; }
            }
        }

        #region タイトルドリルダウン解決用
        private object? oldSelectedValue { get; set; }                          // ドロップダウンが開いた時の値を保持
        /// <summary>
        /// Besides the drop-down close logic, isMovableKeyAssign reads this flag to block
        /// Ctrl+PageUp/PageDown while a combo list is open.
        /// </summary>
        private bool isDropDownOpend { get; set; }                              // ドロップダウンが開いてるイベントを使うとセレクト変更で2回発火するので厳密にフラグで管理
        /// <summary>
        /// Captured each time an editing control is shown; SetDataSource later restores the current
        /// cell from this value after it rebinds the grid.
        /// </summary>
        private CellPosition CurrentCellPosition { get; set; }           // 現在位置を保持

        /// <summary>
        /// Set to MOUSE_CLICK every time a list opens and changed to KEY_ENTER by the Enter
        /// handler; on close, a dirty cell moves on only in the MOUSE_CLICK case, because the Enter
        /// path does its own move.
        /// </summary>
        private CAUSE_CLOSE_DROP_DOWN causeCloseDropDow { get; set; }           // プルダウンが閉じた時の解決方法
        private enum CAUSE_CLOSE_DROP_DOWN
        {
            MOUSE_CLICK = 0,                                                    // マウスクリックで閉じた
            KEY_ENTER = 1,                                                      // エンターキーで閉じた
        }

        #endregion

        /// <summary>
        /// Owning screen supplied through SetParentControl; it holds the edit-start value array,
        /// the undo/redo buffer, the shortcut lists, the change flag and the check that decides
        /// whether this grid may act.
        /// </summary>
        K_FN_CLIENT.View.H100_001_MokuzaiLandania parent { get; set; }

        // セル背景色
        Color heyaNmColor { get; set; }
        /// <summary>
        /// These four colours are reloaded from the view model's brushes each time setRowCellState
        /// runs and are then read by getCellBackColor.
        /// </summary>
        Color readOnlyColor { get; set; }
        Color editableColor { get; set; }
        Color refColor { get; set; }

        /// <summary>
        /// The order matters here: the template has to be read before the header column lookup,
        /// which uses template.HeaderColNm, and the context menu items get their text and click
        /// handlers once, in this constructor.
        /// </summary>
        public H100_001_HeyaGrid()
        {

            InitializeComponent();
            // テンプレートを取得する
            template = (kFnGcMultiRow1.Template as H100_001_HeyaGridTemplate);
            // All typed values pass through kFnGcMultiRow1_CellParsing, which converts them,
            // commits the edit and records undo data.
            kFnGcMultiRow1.CellParsing += kFnGcMultiRow1_CellParsing;
            kFnGcMultiRow1.EditMode = EditMode.EditOnKeystroke;  // キー入力で編集を開始するモード
            this.MultiRow.AllowClipboard = false;                       // グリッド標準のコピペは使わない
            createContextMenu();

            // With Enter, F2 and the next, previous and last-cell actions removed from the grid,
            // those keys reach kFnGcMultiRow1_PreviewKeyDown, which moves only among the cells
            // that isMovableHeyaCell accepts.
            MultiRow.ShortcutKeyManager.Unregister(Keys.Enter);
            MultiRow.ShortcutKeyManager.Unregister(Keys.F2);
            MultiRow.ShortcutKeyManager.Unregister(SelectionActions.MoveToLastCell);             //アクティブ行の最後の印刷可能なセルに移動
            MultiRow.ShortcutKeyManager.Unregister(SelectionActions.MoveToNextCell);              //次の印刷可能なセルに移動
            MultiRow.ShortcutKeyManager.Unregister(SelectionActions.MoveToPreviousCell);          //前の印刷可能なセルに移動

            MultiRow.CellClickEditable = true;                                // クリック編集を有効にする
            // ドロップダウンリストの対策
            MultiRow.EditingControlShowing += MultiRow_EditingControlShowing;
            this.Click += (s, e) => { CommandManager.InvalidateRequerySuggested(); };              // テンプレ上にクリックしたらハイライトを更新 ※イベント追加でないと常にfalseとなる
            MultiRow.Click += (s, e) => { CommandManager.InvalidateRequerySuggested(); };          // テンプレ上にクリックしたらハイライトを更新 ※イベント追加でないと常にfalseとなる

            // Records each entered cell's value into afterChangeValue.
            MultiRow.CellEnter += MultiRow_CellEnter;

            // ヘッダ列を隠す
            Column headerCell = this.MultiRow.Columns.Where(x => x.Name == template.HeaderColNm).First();
            // First() throws if no column carries HeaderColNm; once collapsed, the header column
            // is also skipped by name in isMovableHeyaCell and queryAlivedCells.
            headerCell.Collapse();



            MultiRow.CellMouseDown += MultiRow_CellMouseDown;

            // The same menu is attached to every editing control in
            // MultiRow_EditingControlShowing, so right-click shows it while a cell is being edited
            // too.
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.ContextMenuStrip.Opened += new System.EventHandler(this.ContextMenuStrip_Opened);
            // Opened gives the menu focus and Closed turns IME back On, which pairs with
            // contextMenuStrip1_Opening setting it Off.
            this.ContextMenuStrip.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.ContextMenuStrip_Closed);
        }

        /// <summary>
        /// Ctrlキーを押してセルをクリックした時に全セルの選択を解除する
        /// </summary>
        private void MultiRow_CellMouseDown(object sender, CellMouseEventArgs e)
        {
            // Matches only when Control alone is held, so Ctrl+Shift compares unequal; the loop
            // visits every cell of every row, so its cost grows with rows times cells.
            if (System.Windows.Input.ModifierKeys.Control == System.Windows.Input.Keyboard.Modifiers)
            {       //Ctrlキーなら
                foreach (var tmpRow in MultiRow.Rows)
                {
                    foreach (var tmpCell in tmpRow.Cells)
                    {
                        if (tmpCell.Selected)
                        {
                            tmpCell.Selected = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 編集モードに入った時のイベント（コンボ以外はオーバーライドする）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MultiRow_EditingControlShowing(object sender, EditingControlShowingEventArgs e)
        {
          // Kept so that SetDataSource can put the current cell back after rebinding.
          CurrentCellPosition = this.kFnGcMultiRow1.CurrentCellPosition;

          // 編集モードをコンボコントロールしているかどうか？
          var gcCombo = e.Control as GcComboBoxEditingControl;
          if (gcCombo != null)
          {
            // 有効にした時に手動変更できるようにしとく
            gcCombo.ReadOnly = false;
            // 開いた時のハンドラー
            gcCombo.DropDownOpened -= new EventHandler(gcCombo_DropDownOpened);
            // The handlers are removed before they are added, so an editing control that is shown
            // again carries one subscription rather than a growing stack; removing a handler that
            // was never added does nothing.
            gcCombo.DropDownOpened += new EventHandler(gcCombo_DropDownOpened);
            // 閉じた時のハンドラー
            gcCombo.DropDownClosed -= new EventHandler(gcCombo_DropDownClosed);
            gcCombo.DropDownClosed += new EventHandler(gcCombo_DropDownClosed);
          }

          // 仕上げ区分値が１つしかない場合は無効
          var activeCell = MultiRow.AscSelectedCellsRecords.FirstOrDefault();
          // The shiage column is identified by the first cell of AscSelectedCellsRecords; with
          // zero or one shiage kubun available, the combo is made read-only.
          if (this.viewModdel.ShiageKubunList.Count <= 1 && activeCell != null && activeCell.Name == this.template.ShiageKbnColNm)
          {
            gcCombo.ReadOnly = true;
          }

          // 部屋グリッドのキー制御をしたいのでハンドラー追加
          e.Control.PreviewKeyDown -= new PreviewKeyDownEventHandler(this.kFnGcMultiRow1_PreviewKeyDown);
          // Remove-then-add again keeps a single PreviewKeyDown subscription, so each key runs the
          // grid's key handling once per press even though editors are shown many times.
          e.Control.PreviewKeyDown += new PreviewKeyDownEventHandler(this.kFnGcMultiRow1_PreviewKeyDown);
          e.Control.ContextMenuStrip = this.contextMenuStrip1;

          // 編集開始時の部屋グリッドの値を保持（キャンセル時や例外時の救済用）
          if (this.CurrentRow != null)
          {
            // Copies the current row's values into parent.heyaEditStartValues by cell index;
            // CellParsing later passes this array together with the committed row cells to
            // landaniaRedoUndoBufferCreate, so the undo side of a record comes from here, and the
            // array needs at least as many slots as the row has cells.
            var cnt = CurrentRow.Cells.Count;
            for (int i = 0; i < cnt; i++)
            {
              parent.heyaEditStartValues[i] = CurrentRow.Cells[i].Value;
            }
          }

          //　開いた時にＩＭＥがＯＦＦの場合は、前回のＩＭＥ入力のステータスを復元する
          if (e.Control.ImeMode == ImeMode.Off)
          {
            // A null imeMode means no mode has been remembered yet, so On is used.
            e.Control.ImeMode = imeMode == null ? ImeMode.On : (ImeMode)imeMode;
          }

          // IME情報を記憶するためロストフォーカス時のイベントを追加
          e.Control.LostFocus -= new EventHandler(EditingControl_LostFocus);
          e.Control.LostFocus += new EventHandler(EditingControl_LostFocus);
        }

        private void EditingControl_LostFocus(object s, EventArgs ee)
        {
            Control control = (Control)s;
            // Only modes other than Off and Disable are stored, so leaving an editor with IME
            // turned off keeps the earlier remembered mode; for example, after On then Off, the
            // next editor still opens with On.
            if (control.ImeMode != ImeMode.Off && control.ImeMode != ImeMode.Disable)
            {
                imeMode = control.ImeMode;
            }
        }

        /// <summary>
        /// KeyDown制御
        /// ヘッダセルはユーザが選択な存在のため扱わない
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void kFnGcMultiRow1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // The finally block runs InvalidateRequerySuggested on every return path, so bound
            // buttons and menus re-query CanExecute after any key.
            try
            {
                // 編集系でハンドルする制御をしない場合（Shortcutイベントが発生するキーは除く）
                DATA_EDIT_KEY_ASSIGN downKey = KeyOperationUtility.GetAssignDataEditKey(e.KeyData, Keyboard.Modifiers);

                // ICommand定義
                ICommand? command = null;

                switch (downKey)
                {
                    // Overwrite, column-width reset and the undo and redo keys are each mapped to
                    // a view-model command, and a matched key ends handling below.
                    case DATA_EDIT_KEY_ASSIGN.OVER_WRITE:
                        command = viewModdel.KickCommandOverWrite;
                        break;
                    case DATA_EDIT_KEY_ASSIGN.RESET_GRID_FIELD_WIDTH:
                        command = viewModdel.ResetGridFieldWidthCommand;
                        break;
                    case DATA_EDIT_KEY_ASSIGN.EDIT_REDO:
                        command = viewModdel.EditCommandRedo;
                        break;
                    case DATA_EDIT_KEY_ASSIGN.EDIT_UNDO:
                        command = viewModdel.EditCommandUndo;
                        break;
                }

                // 編集系のコマンドが割り当てられていたら実行して終了
                if (command != null)
                {
                    // The key is consumed even when CanExecute is false; it still returns before
                    // any navigation or shortcut handling.
                    if (command.CanExecute(null))
                    {
                        command.Execute(null);
                    }
                    return;
                }

                // Tabキーなら次のコントロールへ移動
                if (e.KeyCode == Keys.Tab)
                {
                    // Shift+Tab hands focus to the control on the left and Tab to the one on the
                    // right; EndEdit runs first so the pending edit finishes before focus leaves
                    // the grid.
                    if (e.Shift)
                    {
                        MultiRow.EndEdit();
                        command = viewModdel.ToGoNextControlCommand;
                        command.Execute(H100_MOVE_DIRECTION.LEFT);
                    }
                    else
                    {
                        MultiRow.EndEdit();
                        command = viewModdel.ToGoNextControlCommand;
                        command.Execute(H100_MOVE_DIRECTION.RIGHT);
                    }
                    return;
                }
                else if (e.KeyData == Keys.F1)
                {
                    // The F1, F2, F8 and F9 branches do not return, so those keys still go through
                    // the Enter, move and shortcut checks further down.
                    if (viewModdel.KickCommandMasterReference.CanExecute(null))
                    {
                        viewModdel.KickCommandMasterReference.Execute(null);
                    }
                }
                else if (e.KeyData == Keys.F2)
                {
                    // F2 toggles editing: it ends editing of the current cell, or else starts
                    // editing without selecting all text.
                    if (MultiRow.IsCurrentCellInEditMode == true)
                    {
                        MultiRow.EndEdit();
                    }
                    else
                    {
                        MultiRow.BeginEdit(false);
                    }
                }
                else if (e.KeyData == Keys.F8)
                {
                    // F8 and F9 switch the display mode to DUCT and PAPE respectively, each only
                    // when the command accepts that mode.
                    if (this.viewModdel.SwitchDisplayModeCommand.CanExecute(H100_DISPLAY_MODE.DUCT))
                    {
                        viewModdel.SwitchDisplayModeCommand.Execute(H100_DISPLAY_MODE.DUCT);
                    }
                }
                else if (e.KeyData == Keys.F9)
                {
                    if (this.viewModdel.SwitchDisplayModeCommand.CanExecute(H100_DISPLAY_MODE.PAPE))
                    {
                        viewModdel.SwitchDisplayModeCommand.Execute(H100_DISPLAY_MODE.PAPE);
                    }
                }

                // Shiftキーを除いたキーを取得
                Keys key;
                if (e.Modifiers == Keys.Shift)
                {
                    // XOR clears the Shift bit only when Shift is the sole modifier; for example
                    // Shift+Return becomes Return, while Ctrl+Return keeps Ctrl and fails the
                    // Return test below.
                    key = e.KeyData ^ Keys.Shift;
                }
                else
                {
                    key = e.KeyData;
                }


                // 編集で入力セル確定と同じ
                if (key == Keys.Return && this.CurrentCell != null)
                {
                    // 部屋グリッドを操作できない状態判定
                    if (!parent.isKickableCoProcess(H100_LOGICAL_FOCUS.HEYA)) { return; }
                    // When the grid may not act, or the landania data is locked, Enter is swallowed
                    // without moving.
                    if (this.viewModdel.AllowEditLandania == false) { return; }

                    // ドロップダウンをエンターキーで閉じた扱いにする
                    causeCloseDropDow = CAUSE_CLOSE_DROP_DOWN.KEY_ENTER;

                    bool? tmpDirection = null;
                    // With no modifiers Enter moves forward (true); with Shift alone it moves
                    // backward (false), matching getHeyaGridNextCell's Down/Up meaning.
                    if (e.Modifiers == 0) { tmpDirection = true; }//キーイベントなら方向を指定   右へ
                    else if (e.Modifiers == Keys.Shift) { tmpDirection = false; }//キーイベントなら方向を指定 左へ

                    if (tmpDirection != null)
                    {                   //エンターキーが押された時
                        // The search runs within the row first and then wraps to the edge of the
                        // neighbouring row; for example, Enter on the last movable cell of row 2
                        // goes to the first movable cell of row 3.
                        Cell? heyaNextCell = getHeyaGridNextCell((bool)tmpDirection);   //次にアクティブ当たるセルを取得

                        //次のセルが無ければ次のコントロールへ移動する
                        if (heyaNextCell == null)                                       //次のセルがnullだったら
                        {
                            // Only forward Enter leaves the grid; with Shift+Enter on the first
                            // movable cell of the first row, nothing happens.
                            if ((bool)tmpDirection == true)//エンターキーが押された時
                            {
                                MultiRow.EndEdit();
                                command = viewModdel.ToGoNextControlCommand;
                                command.Execute(H100_MOVE_DIRECTION.RIGHT);
                            }
                        }
                        else
                        {                                                               //次のセルがnullで無かったら 
                            setNewHeyaActiveCell(heyaNextCell);                         //次のセルをアクティブにして編集モードに入る
                        }
                    }
                    // Enter is always consumed here, so it never reaches the shortcut table below.
                    return;
                }

                //Ctrnl+方向矢印キーで任意の方向の最外縁のセルをアクティブにする
                MOVE_CELL_KEY_ASSIGN assign = KeyOperationUtility.GetAssignMoveCellKey(e.KeyData, Keyboard.Modifiers);
                // Ctrl+arrow and the other move assignments come from KeyOperationUtility; NONE
                // falls through to shortcut handling.
                if (assign != MOVE_CELL_KEY_ASSIGN.NONE)
                {

                    // 部屋グリッドを操作できない状態判定
                    if (!parent.isKickableCoProcess(H100_LOGICAL_FOCUS.HEYA)) { return; }

                    // In a locked grid only CTRL_Z does anything; every other move assignment is
                    // consumed without moving.
                    if (this.viewModdel.AllowEditLandania == false)
                    {
                        switch (assign)
                        {
                            //最後尾への移動の場合は明細の最終行をフォーカス移動
                            case MOVE_CELL_KEY_ASSIGN.CTRL_Z:
                                // The index is the last live row of this grid's HeyaData; -1 (no
                                // row found) is treated as row 0.
                                int lastAlievedHeyaRowIndex = MokuzaiLandaniaModeler.QueryLastAlivedHeyaListRowIndex(viewModdel.HeyaData, viewModdel.NaigaiKubunSave);
                                //nullだった場合、-1が返ってくるため、0を設定
                                if (lastAlievedHeyaRowIndex == -1)
                                {
                                    lastAlievedHeyaRowIndex = 0;
                                }
                                // Takes the first non-header cell of that row, marks the row
                                // selected and opens its editor.
                                MultiRow.CurrentCell = MultiRow.Rows[lastAlievedHeyaRowIndex].Cells.Where(x => !(x is HeaderCell)).FirstOrDefault();
                                CurrentRow.Selected = true;
                                MultiRow.BeginEdit(false);
                                break;
                        }
                        return;
                    }

                    // In edit mode only Ctrl+PageUp/PageDown pass this check, and only while no
                    // drop-down is open; outside edit mode every assignment passes.
                    if (isMovableKeyAssign(MultiRow, assign))
                    {
                        Cell? nextCell = null;                                  // ターゲット
                        switch (assign)
                        {
                            // Ctrl+Up and Ctrl+Down step like Shift+Enter and Enter, Ctrl+Left and
                            // Ctrl+Right jump to the edges of the current row, and Ctrl+A goes to
                            // the first movable cell of row 0.
                            case MOVE_CELL_KEY_ASSIGN.CTRL_UP:
                                nextCell = getHeyaGridNextCell(false);
                                break;
                            case MOVE_CELL_KEY_ASSIGN.CTRL_DOWN:
                                nextCell = getHeyaGridNextCell(true);
                                break;
                            case MOVE_CELL_KEY_ASSIGN.CTRL_LEFT:
                                nextCell = getHeyaGridLeftCell();
                                break;
                            case MOVE_CELL_KEY_ASSIGN.CTRL_RIGHT:
                                nextCell = getHeyaGridRightCell();
                                break;
                            case MOVE_CELL_KEY_ASSIGN.CTRL_A:
                                nextCell = getHeyaGridSidesCell(0, true);
                                break;
                            case MOVE_CELL_KEY_ASSIGN.CTRL_Z:
                                nextCell = getHeyaGridLastCell();
                                break;
                            //ページアップ等は他の部材と競合しないように何もしない
                            case MOVE_CELL_KEY_ASSIGN.CTRL_PAGE_UP:
                                break;
                            case MOVE_CELL_KEY_ASSIGN.CTRL_PAGE_DOWN:
                                break;
                        }
                        // setNewHeyaActiveCell ignores null, so Ctrl+PageUp/PageDown, or a move
                        // with no target, keeps the current cell while the key is still consumed.
                        setNewHeyaActiveCell(nextCell);
                        return;
                    }
                }

                // 一部キーでCtrlキーも押下している場合は、Ctrlキーを引いたキー押下を元にして処理します。
                Key keyDown = KeyOperationUtility.GetAssignDataEditKey2(e.KeyData, Keyboard.Modifiers);


                // 帳票ショートカットキーの制御
                if (parent.RequestShortCutAcess() || (this.CurrentCell != null && !this.CurrentCell.IsInEditMode))
                {
                    if (keyDown != Key.None)
                    {
                        // The key and modifiers are matched against the user's shortcut list, and
                        // the matched entry is then resolved to its command through the parent's
                        // command list.
                        VmEditShortCutKeyInf? vmEditShortCutKeyInf = KeyDownMatchShortCutListUtility.FindKeyDownMatchShortCutKeyList(parent.vmEditShortCutKeyList, keyDown, Keyboard.Modifiers);
                        if (vmEditShortCutKeyInf != null)
                        {
                            VmEditShortCutKeyCommand? vmEditShortCutKeyCommand = KeyDownMatchShortCutListUtility.FindEditShortCutKeyCommmand(vmEditShortCutKeyInf, parent.editShortCutKeyCommandList);
                            if (vmEditShortCutKeyCommand != null)
                            {
                                // kinouNum decides the argument: 8 passes true, 13 the parent's
                                // current tag colour, 15 and 16 a display mode, 17 and 18 an
                                // Enter-move mode, and every other value null; CanExecute is
                                // always asked with the same argument that Execute then gets.
                                switch (vmEditShortCutKeyCommand.kinouNum)
                                {
                                    // 引数にtrueを渡す機能
                                    case 8:
                                        if (vmEditShortCutKeyCommand.command.CanExecute(true))
                                        {
                                            vmEditShortCutKeyCommand.command.Execute(true);
                                        }
                                        break;
                                    // タグ色を渡す機能
                                    case 13:
                                        // handOverMokuzaiLandaniaInf is called once for the check and
                                        // once more for the execute.
                                        if (vmEditShortCutKeyCommand.command.CanExecute(parent.handOverMokuzaiLandaniaInf().TagColor))
                                        {
                                            vmEditShortCutKeyCommand.command.Execute(parent.handOverMokuzaiLandaniaInf().TagColor);
                                        }
                                        break;
                                    // 表示モードDUCT
                                    case 15:
                                        if (vmEditShortCutKeyCommand.command.CanExecute(H100_DISPLAY_MODE.DUCT))
                                        {
                                            vmEditShortCutKeyCommand.command.Execute(H100_DISPLAY_MODE.DUCT);
                                        }
                                        break;
                                    // 表示モードPAPE
                                    case 16:
                                        if (vmEditShortCutKeyCommand.command.CanExecute(H100_DISPLAY_MODE.PAPE))
                                        {
                                            vmEditShortCutKeyCommand.command.Execute(H100_DISPLAY_MODE.PAPE);
                                        }
                                        break;
                                    // 通常mode
                                    case 17:
                                        if (vmEditShortCutKeyCommand.command.CanExecute(H100_SWITCH_MOVE_ENTER_MODE.NORMAL))
                                        {
                                            vmEditShortCutKeyCommand.command.Execute(H100_SWITCH_MOVE_ENTER_MODE.NORMAL);
                                        }
                                        break;
                                    // EXmode
                                    case 18:
                                        if (vmEditShortCutKeyCommand.command.CanExecute(H100_SWITCH_MOVE_ENTER_MODE.EX))
                                        {
                                            vmEditShortCutKeyCommand.command.Execute(H100_SWITCH_MOVE_ENTER_MODE.EX);
                                        }
                                        break;
                                    // その他
                                    default:
                                        if (vmEditShortCutKeyCommand.command.CanExecute(null))
                                        {
                                            vmEditShortCutKeyCommand.command.Execute(null);
                                        }
                                        break;
                                }
                            }
                        }
                    }
                }
            }
            finally
            {
                // Runs even after an early return or an exception above.
                CommandManager.InvalidateRequerySuggested();
            }
        }
        #region ドロップダウンリストでキー操作を行うため厳重管理


        /// <summary>
        /// On close, a dirty cell that was closed by mouse ends editing and advances to the next
        /// movable cell. A cell closed by Enter is left to the Enter handler. When the cell is not
        /// dirty, the shiage column compares the bound SHIAGE_KBN with the combo's selection and
        /// advances only if they differ.
        /// </summary>
        private void gcCombo_DropDownClosed(object? sender, EventArgs e)
        {
            isDropDownOpend = false;

            // Read before any EndEdit, since once editing ends there is no editing control to read
            // the selection from.
            var selectedVal = (MultiRow.EditingControl as GcComboBoxEditingControl)?.SelectedValue;


            if (MultiRow.IsCurrentCellDirty)
            {                                 //入力セルに変更があったら
                // A Enter-closed dirty combo falls through and does nothing here.
                if (causeCloseDropDow == CAUSE_CLOSE_DROP_DOWN.MOUSE_CLICK)     //マウスクリックで閉じられたなら
                {
                    if (MultiRow.EditingControl != null) MultiRow.EndEdit();    //編集中だったら

                    // 次のセルを探して移動する
                    Cell? heyaNextCell = getHeyaGridNextCell(true);
                    if (heyaNextCell != null)
                    {                                           //nullで無かったら
                        setNewHeyaActiveCell(heyaNextCell);
                    }
                    return;
                }

            }
            else//変更がなかったらもう一度処理を掛けれるようにフラグを判定してenter/tabかマウスクリックか判定を行う。
            {
                // Set when the combo shows a value that differs from the bound item although the
                // cell is not marked dirty, as happens after arrow-key moves in the list.
                bool preMoveOn = false; //前のドロップダウンリストが矢印で移動されている状態
                                        //入力セルがドロップダウンセルの場合
                if (MultiRow.CurrentCell.Name == template.ShiageKbnColNm)
                {
                    //前の選択値
                    int? befshikara = (this.CurrentRow.DataBoundItem as UdtMokuzaiHeyaInf).SHIAGE_KBN;
                    //コンボで選択された値
                    int? currentshikara = (selectedVal as int?);
                    //矢印で動かしてるなら前の選択値と現在の選択値が異なる
                    if (befshikara != currentshikara)
                    {
                        //現在の選択値をモデルに入れている
                        (this.CurrentRow.DataBoundItem as UdtMokuzaiHeyaInf).SHIAGE_KBN = currentshikara;
                        // Example: the bound SHIAGE_KBN is 1 and the combo shows 2, so the model
                        // is set to 2 directly and the cell advances; equal values leave the cell
                        // in edit mode without moving.
                        preMoveOn = true;
                    }
                }
                if (preMoveOn)
                {
                    if (MultiRow.EditingControl != null) MultiRow.EndEdit();    //編集中だったら
                    Cell? heyaNextCell = getHeyaGridNextCell(true);

                    // 次のセルがあれば移動する
                    if (heyaNextCell != null)
                    {                                           //nullで無かったら
                        setNewHeyaActiveCell(heyaNextCell);
                    }
                    return;
                }
            }
        }



        /// <summary>
        /// MOUSE_CLICK is the default cause for every close; only Enter in
        /// kFnGcMultiRow1_PreviewKeyDown changes it before the list closes.
        /// </summary>
        private void gcCombo_DropDownOpened(object? s, EventArgs e)
        {
            isDropDownOpend = true;
            causeCloseDropDow = CAUSE_CLOSE_DROP_DOWN.MOUSE_CLICK;
            oldSelectedValue = (MultiRow.EditingControl as GcComboBoxEditingControl)?.SelectedValue;
        }


        #endregion


        //ドロップダウンリスト以外でKeyDownイベントで押下ができるか？
        private bool isMovableKeyAssign(GcMultiRow grid, MOVE_CELL_KEY_ASSIGN assign)
        {
            // While a cell is in edit mode, arrow-style moves are left to the editor, and
            // Ctrl+PageUp/PageDown pass only while isDropDownOpend is false.
            if ((CurrentCell != null) && MultiRow.IsCurrentCellInEditMode)
            {           //現在のセルで編集モードなら
                if ((assign == MOVE_CELL_KEY_ASSIGN.CTRL_PAGE_UP) ||
                  (assign == MOVE_CELL_KEY_ASSIGN.CTRL_PAGE_DOWN))
                {
                    if (isDropDownOpend) { return false; }
                }
                else { return false; }
            }
            return true;
        }

        #region 入力データの編集
        /// <summary>
        /// 入力データの編集
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void kFnGcMultiRow1_CellParsing(object? sender, CellParsingEventArgs e)
        {
            // Only row cells are handled; the grid named by sender is used for the cell lookup.
            KFnGcMultiRow tmpctr = (KFnGcMultiRow)sender;

            // 行のセルなら
            if (e.Scope == CellScope.Row)
            {
                // 入力値
                string inputVal = e.Value as string;
                // The column is chosen by the cell's name, compared with the template's column
                // names.
                string cellName = tmpctr.Rows[e.RowIndex].Cells[e.CellIndex].Name;

                // For the shiage column the combo's SelectedValue wins; without one, typed text is
                // tried as a numeric code and then as a name. Example: "2" finds SHIAGE_KBN 2, a
                // kubun name finds the entry with that SHIAGE_KBN_NM, and unmatched text stores
                // null.
                if (cellName == template.ShiageKbnColNm)
                {
                    var selectedItem = (sender as KFnGcMultiRow);
                    var selectedVal = (selectedItem.EditingControl as GrapeCity.Win.MultiRow.InputMan.GcComboBoxEditingControl)?.SelectedValue as int?;
                    UdtShiageKbnSeteiInf? shiageKbn = null;

                    //選択された値があるなら
                    if (selectedVal != null)
                    {
                        shiageKbn = viewModdel.ShiageKubunList.FirstOrDefault(x => x.SHIAGE_KBN == selectedVal);
                    }
                    else
                    {
                        if (int.TryParse(inputVal, out int val))
                        {
                            shiageKbn = viewModdel.ShiageKubunList.FirstOrDefault(x => x.SHIAGE_KBN == val);
                        }
                        else
                        {
                            shiageKbn = viewModdel.ShiageKubunList.FirstOrDefault(x => x.SHIAGE_KBN_NM == inputVal);
                        }
                    }

                    //セルにデータを入れる
                    if (shiageKbn != null)
                    {
                        // The cell always stores the numeric kubun code, never the displayed name.
                        e.Value = shiageKbn.SHIAGE_KBN;
                    }
                    else
                    {
                        e.Value = null;
                    }
                }

                else if (cellName == template.BrimenixCdSColNm || cellName == template.BrimenixCdEColNm)  //階コードから始点と終点の場合
                {
                    // A null result from TrimBrimenixCode is stored as an empty string, so floor-code
                    // cells never receive null from this path.
                    string kaicode = ItemEditorUtility.TrimBrimenixCode(inputVal);
                    e.Value = kaicode != null ? kaicode : string.Empty;
                }
                else if (cellName == template.TantoColNm)  //担当者なら
                {
                    // 部屋グリッドに入力した値は変換しない
                }
                else if (cellName == template.HeyaNmKbnColNm)  //部屋名称区分なら
                {
                    // A numeric room-name code is looked up in HeyaNameList; a match copies its
                    // HEYA_NM into the bound row and the cell keeps the integer. Example: "3" with
                    // an entry of code 3 sets HEYA_NM and stores 3, and a code with no entry still
                    // stores 3.
                    if (int.TryParse(inputVal, out int val))
                    {
                        var first = viewModdel.HeyaNameList.FirstOrDefault(x => x.HEYA_NM_CD_KBN == val);
                        if (first != null)
                        {
                            var heyaData = this.CurrentRow.DataBoundItem as UdtMokuzaiHeyaInf;
                            heyaData.HEYA_NM = first.HEYA_NM;
                        }
                        e.Value = val;
                    }
                    else 
                    {
                        // 数値でない場合は変換せずに返す
                        e.ParsingApplied = true;
                        // Returning here skips the commit and the undo record, so non-numeric text
                        // is left as typed.
                        return;
                    }
            }
            else if (cellName == template.BashoNmKbnColNm) //場所なら
            {
                // Same rule as the room-name code: a numeric place code found in BashoNameList
                // copies BASHO_NM into the bound row, and the cell stores the integer.
                if (int.TryParse(inputVal, out int val))
                {
                    var first = viewModdel.BashoNameList.FirstOrDefault(x => x.BASHO_NM_CD_KBN == val);
                    if (first != null)
                    {
                        var bashoData = this.CurrentRow.DataBoundItem as UdtMokuzaiHeyaInf;

                        bashoData.BASHO_NM = first.BASHO_NM;
                    }
                    e.Value = val;
                }
                else
                {
                    // 数値でない場合は変換せずに返す
                    e.ParsingApplied = true;
                    return;
                }
                }
                else if (cellName == template.HeyaNoColNm) //部屋番号なら
                {
                  // 小数点が付かないように整数にする
                  if (e.Value != null)
                  {
                    // The unboxing expects the editor to supply a decimal; the int cast truncates
                    // toward zero, so 12.7 becomes 12 and -1.5 becomes -1.
                    e.Value = (int)(decimal)e.Value;
                  }
                  else
                  {
                    // 値がない場合は変換せずに返す
                    e.ParsingApplied = true;
                    return;
                  }
                }
                else if (cellName == template.KashoColNm ) //何故か箇所がparsingで小数点がつく
                {
                    // 小数点が付かないように整数にする
                    if (e.Value != null)
                    {
                        // Same conversion as the room number: the decimal becomes an int with its
                        // fraction dropped, and a null value returns without a commit or undo
                        // record.
                        e.Value = (int)(decimal)e.Value;
                    }
                    else
                    {
                        // 値がない場合は変換せずに返す
                        e.ParsingApplied = true;
                        return;
                    }
                }

                // Marks the value as converted for every branch that reaches here, including the
                // tanto column, whose value is left unchanged.
                e.ParsingApplied = true;

                //編集セルをリセットしてから以下処理
                this.MultiRow.CellParsing -= kFnGcMultiRow1_CellParsing;
                MultiRow.CommitEdit();
                this.MultiRow.CellParsing += kFnGcMultiRow1_CellParsing;

                // 編集前後の値からRedoUndoバッファを作成
                if (parent.landaniaRedoUndoBufferCreate(H100_LOGICAL_FOCUS.HEYA_PANEL, H100_OPERATION.EDIT, e.RowIndex, parent.heyaEditStartValues, MultiRow.Rows[e.RowIndex].Cells
                      , out DObjMokuzaiLandaniaRedoUndoItem redoItem, out DObjMokuzaiLandaniaRedoUndoItem undoItem))
                {
                    // A record is pushed only when landaniaRedoUndoBufferCreate returns true, from
                    // the edit-start values and the committed row cells; only then is the screen
                    // flagged as changed.
                    setRedoUndoBuffer(redoItem, undoItem);
                    parent.isChanged = true;
                }
            }
        }

        /// <summary>
        /// Undoバッファのセット
        /// </summary>
        private void setRedoUndoBuffer(DObjMokuzaiLandaniaRedoUndoItem before, DObjMokuzaiLandaniaRedoUndoItem after)
        {
            // カレントセルを設定しとく
            before.StartIndex = after.StartIndex = MultiRow.CurrentCell.CellIndex;
            // これは入らないので-1
            before.StartFieldIndex = after.StartFieldIndex = -1;
            // バッファ格納
            parent.mokuzaiRedoUndoBuffer.UndoPushReserve(new DObjMokuzaiLandaniaRedoUndoItem[] { before });
            // Reserve and then Collect push the two sides of one edit; both carry the current cell
            // index and a field index of -1, which this grid does not use.
            parent.mokuzaiRedoUndoBuffer.UndoPushCollect(new DObjMokuzaiLandaniaRedoUndoItem[] { after });
        }
        #endregion

        #region 右クリックメニュー
        /// <summary>
        /// Items are addressed by fixed index: 0 master reference, 2 cut, 3 copy, 4 paste, 5
        /// blank-row insert, 6 copied-row insert, 7 clear, 8 row delete, 9 row append and 11
        /// saimoku copy; indexes 1 and 10 are never touched. Enabled states are recomputed from
        /// CanExecute each time the menu opens.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // 右クリックメニューのカーソルが残る現象の対策
            (sender as ContextMenuStrip).ImeMode = ImeMode.Off;

            // 有効非有効を更新
            contextMenuStrip1.Items[0].Enabled = this.viewModdel.KickCommandMasterReference.CanExecute(null);
            contextMenuStrip1.Items[2].Enabled = this.viewModdel.EditCommandCut.CanExecute(null);
            contextMenuStrip1.Items[3].Enabled = this.viewModdel.EditCommandCopy.CanExecute(null);
            contextMenuStrip1.Items[4].Enabled = this.viewModdel.EditCommandPaste.CanExecute(null);
            contextMenuStrip1.Items[5].Enabled = this.viewModdel.EditCommandInsertBlankRow.CanExecute(null);
            contextMenuStrip1.Items[6].Enabled = this.viewModdel.EditCommandInsertCopiedRows.CanExecute(null);
            contextMenuStrip1.Items[7].Enabled = this.viewModdel.EditCommandClear.CanExecute(null);
            contextMenuStrip1.Items[8].Enabled = this.viewModdel.EditCommandDeleteRows.CanExecute(null);
            contextMenuStrip1.Items[9].Enabled = this.viewModdel.EditCommandAppendRows.CanExecute(null);
            contextMenuStrip1.Items[11].Enabled = this.viewModdel.KickCommandSaimokuCopy.CanExecute(null);
        }

        /// <summary>
        /// Focuses the menu once it is shown, so that its keyboard handling goes to the menu.
        /// </summary>
        private void ContextMenuStrip_Opened(object? sender, EventArgs e)
        {
            (sender as ContextMenuStrip)?.Focus();
        }

        /// <summary>
        /// Restores IME On after the Opening handler turned it Off.
        /// </summary>
        private void ContextMenuStrip_Closed(object? sender, EventArgs e)
        {
            (sender as ContextMenuStrip).ImeMode = ImeMode.On;
        }


        /// <summary>
        /// Texts come from display resources; the click handlers call Execute without CanExecute
        /// and rely on contextMenuStrip1_Opening having disabled items whose command cannot run.
        /// The indexes match those used in contextMenuStrip1_Opening.
        /// </summary>
        private void createContextMenu()
        {
            // マスタ参照A
            contextMenuStrip1.Items[0].Text = Resource.Display.MENU_SANSHO_MASTER_A_FORM;
            contextMenuStrip1.Items[0].Click += (s, e) =>
            {
                viewModdel.KickCommandMasterReference.Execute(null);
            };

            // 切り取りX
            contextMenuStrip1.Items[2].Text = Resource.Display.MENU_CUT_X_FORM;
            contextMenuStrip1.Items[2].Click += (s, e) =>
            {
                viewModdel.EditCommandCut.Execute(null);
            };

            // コピーC
            contextMenuStrip1.Items[3].Text = Resource.Display.MENU_COPY_C_FOMR;
            contextMenuStrip1.Items[3].Click += (s, e) =>
            {
                viewModdel.EditCommandCopy.Execute(null);
            };

            // 貼り付けV
            contextMenuStrip1.Items[4].Text = Resource.Display.MENU_PASTE_V_FOMR;
            contextMenuStrip1.Items[4].Click += (s, e) =>
            {
                viewModdel.EditCommandPaste.Execute(null);
            };

            // 行挿入空白H
            contextMenuStrip1.Items[5].Text = Resource.Display.MENU_INS_SPACE_LINE_H_FOMR;
            contextMenuStrip1.Items[5].Click += (s, e) =>
            {
                viewModdel.EditCommandInsertBlankRow.Execute(null);
            };

            // 行挿入コピーI
            contextMenuStrip1.Items[6].Text = Resource.Display.MENU_INS_COPY_LINE_I_FORM;
            contextMenuStrip1.Items[6].Click += (s, e) =>
            {
                viewModdel.EditCommandInsertCopiedRows.Execute(null);
            };

            // クリアK
            contextMenuStrip1.Items[7].Text = Resource.Display.MENU_CLEAR_K_CLEAR_FORM;
            contextMenuStrip1.Items[7].Click += (s, e) =>
            {
                viewModdel.EditCommandClear.Execute(null);
            };

            // 行削除D
            contextMenuStrip1.Items[8].Text = Resource.Display.MENU_DEL_LINE_D_FOMR;
            contextMenuStrip1.Items[8].Click += (s, e) =>
            {
                viewModdel.EditCommandDeleteRows.Execute(null);
            };

            // 行追加R
            contextMenuStrip1.Items[9].Text = Resource.Display.MENU_APPEND_LINE_R_FORM;
            contextMenuStrip1.Items[9].Click += (s, e) =>
            {
                viewModdel.EditCommandAppendRows.Execute(null);
            };

            // 細目コピーE
            contextMenuStrip1.Items[11].Text = Resource.Display.MENU_COPY_SAIMOKU_E_DOTS;
            contextMenuStrip1.Items[11].Click += (s, e) =>
            {
                viewModdel.KickCommandSaimokuCopy.Execute(null);
            };


        }
        #endregion

        /// <summary>
        /// Chosen from AllowEditLandania in SetData and SetDataSource and passed to setRowCellState.
        /// </summary>
        internal enum CELL_SETTING_MODE
        {
            READONLY = 0,
            EDIT = 1,
        }

        /// <summary>
        /// 付箋色の設定範囲
        /// </summary>
        public enum H100_SET_FUSEN_COLOR_MODE
        {
            /// <summary>
            /// 選択した行
            /// </summary>
            SELECTED_ROWS,
            /// <summary>
            /// 全て
            /// </summary>
            ALL,
        }


        /// <summary>
        /// Result of getCellBackColorType, mapped to a colour by getCellBackColor.
        /// </summary>
        public enum CELL_BACKCOLOR_TYPE
        {
            /// <summary>
            /// 部屋名称セル
            /// </summary>
            HEYA_NM,
            /// <summary>
            /// 読取専用セル
            /// </summary>
            READONLY,
            /// <summary>
            /// デフォルト色
            /// </summary>
            DEFAULT
        }

        // Colors for setRowCellState
        internal void setRowCellState(CELL_SETTING_MODE mode)
        {
            // Returns early before SetData has supplied a view model; otherwise it reloads the
            // four colours from the view model's brushes and repaints every cell except row
            // headers.
            if (viewModdel == null) { return; }

            heyaNmColor = viewModdel.ShiageKikakuCellBackground.Color.ToDrawingColor();
            readOnlyColor = viewModdel.ReadOnlyCellBackground.Color.ToDrawingColor();
            editableColor = viewModdel.EditableCellBackground.Color.ToDrawingColor();
            refColor = viewModdel.ReferenceCellBackground.Color.ToDrawingColor();

            foreach (var row in kFnGcMultiRow1.Rows)
            {
                foreach (var cell in row.Cells)
                {
                    if (cell is RowHeaderCell) { continue; }
                    // The type is taken from the cell's read-only flag and name, and the colour
                    // also depends on whether editing is allowed.
                    var colorType = getCellBackColorType(cell);
                    cell.Style.BackColor = getCellBackColor(colorType);
                }
            }
        }

        /// <summary>
        /// 選択系のセルではない場合は入力不可なので色分けする
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        private Color getCellBackColor(CELL_BACKCOLOR_TYPE type)
        {
            // Transparent is returned only for a type that the switch does not list.
            Color backColor = Color.Transparent;
            // When editing is not allowed, every cell gets the reference colour whatever its type,
            // so a locked grid is painted in one colour.
            if (!viewModdel.AllowEditLandania)  //編集不可のとき
            {
                backColor = refColor;  //参照の色に
            }
            else
            {
                switch (type)
                {
                    case CELL_BACKCOLOR_TYPE.HEYA_NM:
                        backColor = heyaNmColor;
                        break;
                    case CELL_BACKCOLOR_TYPE.READONLY:
                        backColor = readOnlyColor;
                        break;
                    case CELL_BACKCOLOR_TYPE.DEFAULT:
                        backColor = editableColor;
                        break;
                }
            }
            return backColor;
        }

        /// <summary>
        /// セルの色分け状態を取得
        /// </summary>
        /// <param name="cell">対象セル</param>
        /// <returns>色タイプ</returns>
        private CELL_BACKCOLOR_TYPE getCellBackColorType(Cell cell)
        {
            // Read-only is tested first, so a read-only room-name or place-name cell gets the
            // read-only colour, not the name colour.
            if (cell.ReadOnly && !(cell is RowHeaderCell))
            {
                return CELL_BACKCOLOR_TYPE.READONLY;
            }
            else if (cell.Name == template.HeyaNmColNm)
            {
                // Room-name and place-name cells share the HEYA_NM colour.
                return CELL_BACKCOLOR_TYPE.HEYA_NM;
            }
            else if (cell.Name == template.BashoNmColNm)
            {
                return CELL_BACKCOLOR_TYPE.HEYA_NM;
            }

            return CELL_BACKCOLOR_TYPE.DEFAULT;
        }

        /// <summary>
        /// Datasource set
        /// </summary>
        /// <param name="vm"></param>
        public void SetData(SOLREMEX.DataObject.ViewModel.VmMokuzaiLandania vm)
        {
            // The view model is stored before binding, because ChangeColumnsVisibility,
            // SetComboDataSource and setRowCellState all read it; layout stays suspended until
            // every step has run.
            kFnGcMultiRow1.SuspendLayout();
            viewModdel = vm;
            kFnGcMultiRow1.DataSource = viewModdel.HeyaData;
            ChangeColumnsVisibility(viewModdel.NaigaiKubunSave);
            // Combo lists for shiage kubun, floor codes and tanto are filled from the view model
            // after the rows are bound.
            SetComboDataSource();

            // AllowEditLandania decides both the grid-wide ReadOnly flag and, through
            // setRowCellState, the colour of every cell.
            CELL_SETTING_MODE mode = viewModdel.AllowEditLandania ? CELL_SETTING_MODE.EDIT : CELL_SETTING_MODE.READONLY;
            if (mode == CELL_SETTING_MODE.READONLY)
            {
                kFnGcMultiRow1.ReadOnly = true;
            }
            else
            {
                kFnGcMultiRow1.ReadOnly = false;
            }
            this.setRowCellState(mode);
            MultiRow.BackColor = viewModdel.WindowBackground.Color.ToDrawingColor();

            kFnGcMultiRow1.ResumeLayout();
        }

        private void SetComboDataSource()
        {
            template.SetShiageKbnCombo(viewModdel.ShiageKubunList);
            template.SetBrimenixCdCombo(viewModdel.FloorList);
            template.SetTantoCombo(viewModdel.TantoshaList);
        }

        /// <summary>
        /// 画面データの再設定
        /// </summary>
        internal void SetDataSource()
        {
            // Reload path: it rebinds HeyaData, refills combos, reapplies column visibility and
            // colours, then restores the scroll position and current cell. The grid is set
            // read-only when editing is not allowed, and ReadOnly is not changed back here.
            MultiRow.SuspendLayout();
            //先に見えていた列を記憶しておく
            CellPosition firstDisplayed = MultiRow.FirstDisplayedCellPosition;
            CellPosition currentCell = CurrentCellPosition;
            // Setting DataSource to null first makes the grid rebind even when HeyaData is the
            // same object as before.
            MultiRow.DataSource = null;
            MultiRow.DataSource = viewModdel.HeyaData;

            SetComboDataSource();

            ChangeColumnsVisibility(viewModdel.NaigaiKubunSave);

            CELL_SETTING_MODE mode = viewModdel.AllowEditLandania ? CELL_SETTING_MODE.EDIT : CELL_SETTING_MODE.READONLY;
            if (mode == CELL_SETTING_MODE.READONLY)
            {
                kFnGcMultiRow1.ReadOnly = true;
            }
            setRowCellState(mode);

            //テーブルにデータが入っている時
            if (firstDisplayed.CellIndex >= 1 && firstDisplayed.RowIndex >= 0)
            {
                //記憶したカラムが存在するなら
                MultiRow.FirstDisplayedCellPosition = firstDisplayed;
                // Only when a first displayed cell at column 1 or later and row 0 or later was
                // recorded are both restored; the current cell comes from CurrentCellPosition,
                // saved when an editor was last shown, not from the position at call time.
                MultiRow.CurrentCellPosition = currentCell;
            }

            // Repaints the control after the rebind.
            this.Refresh();
            MultiRow.ResumeLayout();
        }

        /// <summary>
        /// 内外構区分によって表示列を切り替える
        /// </summary>
        /// <param name="naigaiKbn">  H100_NAIGAI_KBN.GAIBU, H100_NAIGAI_KBN.NAIBU, H100_NAIGAI_KBN.ZATSU</param>
        public void ChangeColumnsVisibility(H100_NAIGAI_KBN naigaiKbn)
        {
            // GAIBU and ZATSU collapse the start and end floor-code columns, NAIBU changes
            // nothing, and any other value is ignored; no branch expands a column.
            switch (naigaiKbn)
            {
                case H100_NAIGAI_KBN.GAIBU:
                    changeGaibuColumnsVisibility();     //外部 
                    break;
                case H100_NAIGAI_KBN.NAIBU:
                    changeNaibuColumnsVisibility();     //内部
                    break;
                case H100_NAIGAI_KBN.ZATSU:
                    changeZatsuColumnsVisibility();     //雑
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 部屋グリッドを外部構成表時に合わせて列を表示
        /// </summary>
        private void changeGaibuColumnsVisibility()
        {
            // Every column is checked by name against the start and end floor-code column names.
            foreach (Column column in kFnGcMultiRow1.Columns)
            {
                //開始階コードと終了階コードを表示しない
                if (column.Name == template.BrimenixCdSColNm || column.Name == template.BrimenixCdEColNm)
                {
                    changeToCollapsed(column);
                }
            }
        }

        /// <summary>
        /// 部屋グリッドを内部構成表時に合わせて列を表示
        /// </summary>
        private void changeNaibuColumnsVisibility()
        {
            //内部は列の切替なし
        }

        /// <summary>
        /// 部屋グリッドを雑構成表時に合わせて列を表示
        /// </summary>
        private void changeZatsuColumnsVisibility()
        {
            foreach (Column column in kFnGcMultiRow1.Columns)
            {
                // 開始階コードと終了階コードを表示しない
                if (column.Name == template.BrimenixCdSColNm || column.Name == template.BrimenixCdEColNm)
                {
                    changeToCollapsed(column);
                }
            }
        }

        /// <summary>
        /// 対象の列を見えなくする
        /// </summary>
        /// <param name="column">非表示にしたい列</param>
        private void changeToCollapsed(Column column)
        {
            // Collapse is called only on a column that is not already collapsed, and Expand below
            // only on one that is.
            if (!column.IsCollapsed)     //クラス名でエラーが出たらusingでKFnExtendControlsをインポートし忘れているので注意
            {
                column.Collapse();
            }
        }

        /// <summary>
        /// 対象の列を見えるようにする
        /// </summary>
        /// <param name = "column" > 表示にしたい列 </param>
        private void changeToVisible(Column column)
        {
            if (column.IsCollapsed) //クラス名でエラーが出たらusingでKFnExtendControlsをインポートし忘れているので注意
            {
                column.Expand();
            }
        }


        #region フォーカス移動処理

        /// <summary>
        /// アクティブが当たる先頭のセルを配置しているレコードの先頭のセルを求める
        /// </summary>
        /// <returns></returns>
        public Cell? getHeyaGridFirstCell()
        {
            // Row 0, left side: the first movable cell of the first row, or null when the grid is
            // empty or that row has none.
            return getHeyaGridSidesCell(0, true);                     //先頭行の最左翼のセルを求める
        }

        /// <summary>
        /// アクティブが当たる最後尾のセルを求める
        /// </summary>
        /// <returns></returns>
        private Cell? getHeyaGridLastCell()
        {
            int index = 0;

            return getHeyaGridSidesCell(index, false);
        }

        public Cell? getHeyaGridLeftCell(int? index = null)
        {
            // The current row takes priority; index is used only when there is no current row, and
            // with neither the result is null.
            if (this.CurrentRow != null)
            {
                return getHeyaGridSidesCell(
                  CurrentRow.Index, true);
            }
            else if (index != null)
            {
              return getHeyaGridSidesCell((int)index, true);  //指定行の行番号から最左翼のセルを求める
            }
            return null;
        }

        /// <summary>
        /// CtrlRightキー処理
        /// </summary>
        /// <returns></returns>
        private Cell? getHeyaGridRightCell()
        {
            // Last movable cell of the current row, or null without a current row.
            if (this.CurrentRow != null)
                return getHeyaGridSidesCell(CurrentRow.Index, false);
            return null;

        }

        /// <summary>
        /// 部屋グリッド内で次にアクティブが当たるCurrentCellを求める
        /// </summary>
        /// <param name="direction">true:Down,false:Up</param>
        /// <returns></returns>
        private Cell? getHeyaGridNextCell(bool direction)
        {
            // Example: the row's movable cells are 2, 4 and 7 and the current cell is 4, so Down
            // gives 7; Down from 7 gives the first movable cell of the next row; Up from 2 gives
            // the last movable cell of the previous row. A current row with no movable cells
            // yields null in either direction.
            Cell? nextCell = null;                                      //検索していくうちに変えていくのでnullでイニシャライズ
            Cell? field = CurrentCell;                                  //現在セル
            Row? dataRecord = CurrentRow;                               //現在行
            IEnumerable<Cell> cell = queryMovableHeyaCells(dataRecord);   //他の部品と被らない領域に存在する部屋グリッドのセルを集めて

            if (cell.Any())
            {                                                           //セル配列がからでなかったら
                if (direction == true)//true:Down
                {
                    nextCell = cell.ToList().Where(c => c.CellIndex > field.CellIndex).OrderBy(c => c.CellIndex).FirstOrDefault();
                    // The wrap happens only when a next row exists, so Down from the last movable
                    // cell of the last row returns null, which Enter treats as leaving the grid.
                    if (nextCell == null && dataRecord.Index < MultiRow.Rows.Count - 1)
                    {
                        nextCell = getHeyaGridSidesCell(dataRecord.Index + 1, true);  //次の行の最左翼のセルを求める
                    }
                }
                else//false:Up
                {
                    nextCell = cell.ToList().Where(c => c.CellIndex < field.CellIndex).OrderBy(c => c.CellIndex).LastOrDefault();
                    // Up from the first movable cell of row 0 returns null.
                    if (nextCell == null && dataRecord.Index > 0)
                    {
                        nextCell = getHeyaGridSidesCell(dataRecord.Index - 1, false); //前の行の最右翼のセルを求める
                    }
                }
            }
            return nextCell;                                                                //見つからなかったらヌル
        }

        /// <summary>
        /// 部屋グリッド内で任意の場所に存在するCurrentCellを求める
        /// </summary>
        /// <param name="index">要素の場所</param>
        /// <param name="sideKind">true:LeftSide, false:RightSide</param>
        /// <returns></returns>
        private Cell? getHeyaGridSidesCell(int index, bool sideKind)
        {
            // An index outside 0..Rows.Count-1 returns null instead of throwing, which covers the
            // wrap from the first or last row.
            if (-1 < index && index < MultiRow.Rows.Count)
            {
                Row? row = MultiRow.Rows[index];//行ペインの行オブジェクトを取得
                if (row != null)
                {
                    var cells = queryMovableHeyaCells(row);//部屋グリッドに属するしていいセル配列を取得して
                    return sideKind == true ? cells.FirstOrDefault() : cells.LastOrDefault();//最初か最後かを返す
                }
            }
            return null;
        }

        /// <summary>
        /// 部屋グリッドで他の領域と被らない、属性があっているセル配列を検索して配列で返す
        /// </summary>
        /// <param name="dataRecord">現在の行</param>
        /// <returns></returns>
        private IEnumerable<Cell> queryMovableHeyaCells(Row dataRecord)
        {
            // Cells are ordered by CellIndex, so First and Last mean leftmost and rightmost in
            // index order.
            return dataRecord.Cells.Cast<Cell>().Where(c => isMovableHeyaCell(c)).OrderBy(c => c.CellIndex);
        }

        /// <summary>
        /// セルが他の領域と被らない、属性があっているセルならtrue
        /// </summary>
        /// <param name="field">セル</param>
        /// <returns>true:操作可能なセル,false:それ以外</returns>
        private bool isMovableHeyaCell(Cell field)
        {
            if (field.IsCollapsed == true) return false;                            //非表示ならfalse
            if (field.Selectable == false) return false;                            //選択不可ならfalse
            if (field.Name == template.HeaderColNm) return false;                   //ロウヘッダセルならfalse
            // Read-only cells are skipped only while editing is allowed; in a locked grid every
            // visible, selectable, non-header cell can be reached, so a user can still move around
            // to browse it.
            return !(viewModdel.AllowEditLandania && field.ReadOnly);                       //編集可能で読取専用セルならfalse
        }

        /// <summary>
        /// 部屋パネルで最左翼のCurrentCellを取得する
        /// </summary>
        /// <param name="dataRecord">現在の行</param>
        /// <returns></returns>
        public Cell? getMostLeftHeyaCell(Row dataRecord)
        {
            // A row with no movable cells falls back to its first visible non-header cell, so the
            // result is null only when no such cell exists.
            Cell? field = queryMovableHeyaCells(dataRecord).FirstOrDefault();
            field ??= queryAlivedCells(dataRecord).FirstOrDefault();
            return field;
        }

        /// <summary>
        /// 指定行における読めるセル配列を検索して配列で返す
        /// </summary>
        /// <param name="dataRecord">現在の行</param>
        /// <returns></returns>
        private IEnumerable<Cell> queryAlivedCells(Row dataRecord)
        {
            // Unlike queryMovableHeyaCells, this ignores the read-only and Selectable flags.
            return dataRecord.Cells.Cast<Cell>().Where(c => c.Visible && c.Name != template.HeaderColNm).OrderBy(c => c.CellIndex); //見えていてなおかつヘッダセルでなければ操作可能
        }

        /// <summary>
        /// 部屋ペインにマウスカーソルが移動してきたかキーで次に宛たるべきセルに初めて当たった時、フォーカスをアクティブにする
        /// </summary>
        /// <param name="cell"></param>
        public void setNewHeyaActiveCell(Cell? cell)
        {
            // A null target does nothing; if ending the current edit returns false, the current
            // cell is kept and no move happens.
            if (cell == null) return;
            if (CurrentCell != null && MultiRow.IsCurrentCellInEditMode == true)
            {                //編集中なら
                if (!MultiRow.EndEdit()) return;
            }
            // The position is set first, then editing starts in the new cell without selecting all
            // text.
            MultiRow.CurrentCellPosition = new CellPosition(cell.RowIndex, cell.CellIndex); //CurrentCellに対する位置を指定 ※これはあたるだけ
            MultiRow.BeginEdit(false);                                                 //編集モードに入る
        }
        #endregion

        #region  データ取得処理
        /// <summary>
        /// ジェネリック実装
        /// 現在の行のオブジェクトを取得する
        /// </summary>
        /// <typeparam name="TDataObject"></typeparam>
        /// <returns></returns>
        public TDataObject? QueryActiveRecordData<TDataObject>() where TDataObject : class
        {
            // Returns null when there is no current row or the bound item is not a TDataObject.
            TDataObject? recordData = null;
            Row? activatedRecord = CurrentRow;
            if (activatedRecord != null)
                recordData = activatedRecord.DataBoundItem as TDataObject;
            return recordData;
        }
        #endregion

        internal void SetParentControl(K_FN_CLIENT.View.H100_001_MokuzaiLandania parent)
        {
            // Needed before any editing control is shown and before key handling, since both
            // dereference parent.
            this.parent = parent;
        }

        /// <summary>
        /// Holds the value a cell had when it was entered, refreshed on every CellEnter.
        /// </summary>
        private object? afterChangeValue { get; set; }
        private void MultiRow_CellEnter(object sender, CellEventArgs e)
        {
            this.afterChangeValue = MultiRow.Rows[e.RowIndex].Cells[e.CellIndex].Value;
        }

        /// <summary>
        /// 選択状態になっている要素を列挙子で返す
        /// </summary>
        /// <typeparam name="TDataObject"></typeparam>
        /// <returns></returns>
        public IEnumerable<TDataObject?> CollectSelectionData<TDataObject>() where TDataObject : class
        {
            // Delegates to the grid's own CollectSelectionData.
            return kFnGcMultiRow1.CollectSelectionData<TDataObject>();
        }

        /// <summary>
        /// セルの区分を取得
        /// </summary>
        /// <returns></returns>
        public FnCommonConstant.MASTER_SHUBETSU GetCellShubetsu()
        {
            // CurrentCell must be non-null; the template maps the current column name to a master
            // kind.
            return template.GetCellShubetsu(CurrentCell.Name);
        }

        /// <summary>
        /// マスタ名称区分を取得
        /// </summary>
        /// <returns></returns>
        internal H100_MASTER_SHUBETSU? GetMasterMeshoKbn()
        {
            // Same lookup by current column name, returning the master name kind, which may be
            // null.
            return template.GetMasterMeishoKbn(CurrentCell.Name);
        }

        private void kFnGcMultiRow1_CellMouseUp(object sender, CellMouseEventArgs e)
        {
            // Releasing the mouse with Shift held, as at the end of a Shift-click selection, ends
            // any edit in progress.
            if ((ModifierKeys & Keys.Shift) == Keys.Shift)
            {
                MultiRow.EndEdit();
            }
        }
    }
}
