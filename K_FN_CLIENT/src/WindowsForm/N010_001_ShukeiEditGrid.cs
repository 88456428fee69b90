/*
 * Wraps a data-bound MultiRow grid of summary lines and routes its events between the view model
 * and the parent window. Handlers use both without null checks, so SetParentWindow and SetData
 * must run before the grid gets input. PreviewKeyDown runs view-model commands for edit and
 * function keys, and picks a target cell for Enter and arrow keys; it then sets keyDownCancelFlg
 * so KeyDown swallows the key. An edit passes CellBeginEdit (start value, undo reserve), then
 * CellParsing (text to codes and numbers), then CellEndEdit (change test, undo collect, subtotal
 * recompute). The ReSetDataSource methods rebind GridData and restyle every row through
 * SetFusenColorInit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Input;
using GrapeCity.Win.MultiRow;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.ViewEnum;
using static SOLREMEX.Constant.FnCommonConstant;


namespace K_FN_CLIENT.WindowsForm {
	public partial class N010_001_ShukeiEditGrid : UserControl {

		#region [ Const Definitions ]
		#endregion

		#region [ Members ]
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The grid that every handler and helper below works on; the MultiRow accessor hands it to
		/// callers.
		/// </summary>
		private KFnGcMultiRow kFnGcMultiRow1;
		/// <summary>
		/// Template whose column-name properties identify cells in the parsing, end-edit and
		/// styling code; SetData also uses it to fill the unit and kamoku combo boxes.
		/// </summary>
		private N010_001_ShukeiEditGridTemplate n010_001_ShukeiEditGridTemplate1;
		/// <summary>
		/// Shared by the control and by every editing control through EditingControlShowing, so
		/// right-clicking inside an open editor shows the same menu.
		/// </summary>
		private System.Windows.Forms.ContextMenuStrip ctxMenu;
		/// <summary>
		/// Menu items get their text and click handlers in createContextMenu and their Enabled and
		/// Checked state each time the menu opens.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_MasterRef;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_MoveRow_Select;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_MoveRow_Clear;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_MoveRow_Execute;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_SortBySaimoku;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_AppendKikakuRow;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_DeleteKikakuRow;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_CulcExecute;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Display_Default;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Display_Name;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Display_Kamoku;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Display_Number;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Display_Value;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_ResetWidth;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Search;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Replace;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_KamokuOrderChange;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_UndoOnCalc;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Undo;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Redo;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Copy;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Cut;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Paste;
		#endregion

		#region [ Public Accessors ]

		#region グリッド本体

		/// <summary>
		/// Gives callers direct access to the inner grid; the accessors below read from it live
		/// rather than caching anything.
		/// </summary>
		public KFnGcMultiRow MultiRow { get { return kFnGcMultiRow1; } }

		#endregion

		#region グリッドの状態取得アクセサ

		/// <summary>
		/// 親画面のクラスへの参照
		/// </summary>
		private K_FN_CLIENT.View.N010_001_KamokubetsuShukei parentWindow { get; set; }

		/// <summary>
		/// ビューモデル
		/// </summary>
		private VmKamokubetsuShukei viewModel { get; set; }

		public int ColumnCount { get { return kFnGcMultiRow1.Columns.Count; } }

		/// <summary>
		/// 行数(明細の行数ではなく、行要素の個数)
		/// </summary>
		public int RowCount { get { return kFnGcMultiRow1.Rows.Count; } }

		/// <summary>
		/// 選択中の行個数
		/// </summary>
		public int SelectedRowCount { get { return kFnGcMultiRow1.SelectedRows.Count; } }

		public int SelectedCellCount { get { return kFnGcMultiRow1.SelectedCells.Count; } }

		/// <summary>
		/// 選択中の行
		/// </summary>
		public IEnumerable<GrapeCity.Win.MultiRow.Row> SelectedRows { get { return kFnGcMultiRow1.SelectedRows; } }

		public IEnumerable<GrapeCity.Win.MultiRow.Cell> SelectedCells { get { return kFnGcMultiRow1.SelectedCells; } }

		/// <summary>
		/// Reads the grid's current row live; it is null when no cell is current, which the
		/// navigation helpers check before use.
		/// </summary>
		public GrapeCity.Win.MultiRow.Row CurrentRow { get { return MultiRow.CurrentRow; } }

		/// <summary>
		/// Reads pass through to the grid; the private setter assigns only when the value differs
		/// from the grid's current cell.
		/// </summary>
		public GrapeCity.Win.MultiRow.Cell CurrentCell {
			get { return MultiRow.CurrentCell; }
			private set { if (this.MultiRow.CurrentCell != value) this.MultiRow.CurrentCell = value; }
		}
		#endregion

		#region 各セルのテンプレート
		public N010_001_ShukeiEditGridTemplate Template { get { return n010_001_ShukeiEditGridTemplate1; } }
		#endregion

		#endregion

		#region [ Imprementation members ]
		#region Display Mode Setting
		/// <summary>
		/// Read by queryDisplayModeBaseSettingValue, which falls back to baseDisplayModeSetting
		/// when this holds ALL.
		/// </summary>
		private F010_DISPLAY_MODE displayModeSetting { get; set; }
		/// <summary>
		/// 言語によって表示内容が変動する初期値、継続値
		/// </summary>
		private F010_DISPLAY_MODE baseDisplayModeSetting { get; set; }
		#endregion

		#region User Control Member
		/// <summary>
		/// IMEModeを保持
		/// </summary>
		private ImeMode? imeMode { get; set; }
		private ImeMode? imeModeWhenContextMenuOpening { get; set; }
		#endregion

		#region  貼付け 
		/// <summary>
		/// Filled by CellParsing with the cell name and row index of every parsed HYOJI_SAIMOKU,
		/// SU_2 or HENKANGO_SU_2 value, and replayed by ApplySaimokuShukei. Entries are only ever
		/// appended in this control, so a cell parsed twice appears twice and is processed twice.
		/// </summary>
		public List<KeyValuePair<string, int>> PastedRowIndecies { get; set; }
		#endregion
		#endregion

		#region [ Constructors ]

		/// <summary>
		/// Constructor
		/// </summary>
		public N010_001_ShukeiEditGrid() {
			// Must run first: every handler below attaches to the grid and the context menu that
			// it creates.
			this.InitializeComponent();

			// For every cell edit the grid raises begin-edit, then parsing, then end-edit;
			// begin-edit stores the value that end-edit compares against.
			this.MultiRow.EditingControlShowing += new EventHandler<EditingControlShowingEventArgs>(kFnGcMultiRow1_EditingControlShowing);
			this.MultiRow.CellBeginEdit += new EventHandler<CellBeginEditEventArgs>(MultiRow_CellBeginEdit);
			this.MultiRow.CellParsing += new EventHandler<CellParsingEventArgs>(MultiRow1_CellParsing);
			this.MultiRow.CellEndEdit += new EventHandler<CellEndEditEventArgs>(MultiRow_CellEndEdit);
			this.MultiRow.ZoomFactorChanged += new EventHandler(MultiRow_ZoomFactorChanged);

			// The same two key handlers are attached again to each editing control in
			// EditingControlShowing, so keys are handled whether or not a cell is being edited.
			this.MultiRow.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(MultiRow1_PreviewKeyDown);
			this.MultiRow.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gcMultiRow1_KeyDown);
            this.MultiRow.Click += new EventHandler(MultiRow_Click);

            this.queryDisplayModeBaseSettingValue();


            // Removes the grid's built-in Enter action so that Enter only triggers the custom
            // movement in MultiRow1_PreviewKeyDown.
            this.MultiRow.ShortcutKeyManager.Unregister(System.Windows.Forms.Keys.Return);
			this.MultiRow.AllowUserToAddRows = true;
			this.MultiRow.AllowUserToDeleteRows = true;
			// Typing on a selected cell starts editing at once; CellBeginEdit can still cancel it.
			this.MultiRow.EditMode = EditMode.EditOnKeystroke;
            this.MultiRow.CellClickEditable = true;
			// Opening refreshes each item's Enabled and Checked state, Opened focuses the menu,
			// and Closed turns the IME back on.
			this.ContextMenuStrip = this.ctxMenu;
			this.ContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
			this.ContextMenuStrip.Opened += new EventHandler(ContextMenuStrip_Opened);
			this.ContextMenuStrip.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(ContextMenuStrip_Closed);
			// Recomputes the quantity total shown on the parent window whenever the selection
			// changes.
			this.MultiRow.SelectionChanged += new EventHandler(this.MultiRow_SelectionChanged);
            this.MultiRow.DataError += new EventHandler<DataErrorEventArgs>(this.MultiRow_DataError);
            // Created last; CellParsing appends to it for every parsed saimoku or quantity cell.
            PastedRowIndecies = new List<KeyValuePair<string, int>>();
		}

        #endregion
        #region [ Event Handlings ]

        /// <summary>
        /// Sums the selected cells of the five numeric columns (SU, SU_2, KEI_1, KEI_2, TANKA). The
        /// sum is shown in the parent's total label only when at least two such cells are selected.
        /// </summary>
        private void MultiRow_SelectionChanged(Object sender, EventArgs e)
        {
            double sumSuryo = 0;
            // Cells are matched by template column name, so cells of other columns in a mixed
            // selection are left out of the sum.
            List<Cell> TargetCells = SelectedCells.Where(item => item.Name == Template.SUColumnName || item.Name == Template.SU_2ColumnName
                || item.Name == Template.KEI_1ColumnName || item.Name == Template.KEI_2ColumnName || item.Name == Template.TANKAColumnName).ToList();

            // With zero or one numeric cell, the else branch hides the label instead of showing a
            // sum.
            if (TargetCells.Count() > 1)
            {
                parentWindow.totalSuryo.Visibility = Visibility.Visible;
                foreach (var targetCell in TargetCells)
                {
                    double result;
                    // Parses the displayed text, not the bound value, so the sum follows what the
                    // user sees; empty or non-numeric text is skipped. Example: texts "1.5", "2"
                    // and "" sum to 3.5.
                    bool isDouble = double.TryParse(targetCell.DisplayText, out result);

                    if (isDouble)
                        sumSuryo += result;
                }

                // "0.00##" keeps two to four decimals: 3.5 becomes "3.50" and 1.23456 becomes
                // "1.2346".
                viewModel.TotalSuryo = string.Format("{0:0.00##}", sumSuryo);
                parentWindow.totalSuryo.Content = string.Format(Display.TXT_KAMOKUBETSU_GOKEI, viewModel.TotalSuryo);
            }
            else
            {
                parentWindow.totalSuryo.Visibility = Visibility.Collapsed;

                parentWindow.totalSuryo.Visibility = Visibility.Collapsed;
                // Here the sum is always zero, and "#.00##" renders zero as ".00"; the label stays
                // collapsed.
                viewModel.TotalSuryo = string.Format("{0:#.00##}", sumSuryo);
                parentWindow.totalSuryo.Content = string.Format(Display.TXT_KAMOKUBETSU_GOKEI, viewModel.TotalSuryo);
            }
        }

        private void MultiRow_DataError(Object sender, DataErrorEventArgs e)
        {
        }

		/// <summary>
		/// Asks WPF's CommandManager to re-query CanExecute, so command-bound controls in the
		/// parent refresh after a click in this Windows Forms grid.
		/// </summary>
		private void MultiRow_Click(Object sender, EventArgs e) { CommandManager.InvalidateRequerySuggested(); }
		#region import data from supplier
		/// <summary>
		/// Blocks editing while any row is marked for moving or while editing is disallowed.
		/// Otherwise records the value before the edit and reserves an undo entry that CellEndEdit
		/// later collects.
		/// </summary>
		private void MultiRow_CellBeginEdit(object sender, CellBeginEditEventArgs e) {
            if (viewModel.GridData.Count(x => x.IsSelected) > 0 || viewModel.AllowEdit == false) {
                e.Cancel = true;
                return;
            }

            // parentWindow.editStartValues is keyed by cell name only, so it holds one start value
            // per column and each edit overwrites the previous one.
            this.parentWindow.editStartValues[e.CellName] = MultiRow[e.RowIndex, e.CellIndex].Value;
			VmKamokuBetsuShukeiInf vm = QueryRecordData<VmKamokuBetsuShukeiInf>(e.RowIndex);
			if (vm != null) {
				// Editing an upper line can spill into its lower line during parsing, so the lower
				// line's start value is saved too; CellEndEdit compares it to detect that spill.
				if (e.CellName == Template.SHIAGE_NM_JODANColumnName) this.parentWindow.editStartValues[Template.SHIAGE_NM_GEDANColumnName] = vm.LineData.SHIAGE_NM_GEDAN;
				if (e.CellName == Template.KIKAKU_NM_JODANColumnName) this.parentWindow.editStartValues[Template.KIKAKU_NM_GEDANColumnName] = vm.LineData.KIKAKU_NM_GEDAN;
			}
			// Every reserve here is matched by redoUndoBufferCollect in CellEndEdit, on both the
			// cancelled path and the completed path.
			parentWindow.redoUndoBufferReserve();
		}
		#endregion
		/// <summary>
		/// Runs each time an editor appears. Removing before adding keeps exactly one subscription
		/// of each key handler, even when the grid reuses the same editing control.
		/// </summary>
		private void kFnGcMultiRow1_EditingControlShowing(object sender, EditingControlShowingEventArgs e) {
			e.Control.PreviewKeyDown -= this.MultiRow1_PreviewKeyDown;
			e.Control.PreviewKeyDown += this.MultiRow1_PreviewKeyDown;
			e.Control.KeyDown -= this.gcMultiRow1_KeyDown;
			e.Control.KeyDown += this.gcMultiRow1_KeyDown;

			e.Control.ContextMenuStrip = ctxMenu;
			// An editor that opens with the IME off is switched to the last remembered mode, or to
			// On if no mode is remembered yet.
			if (e.Control.ImeMode == ImeMode.Off) e.Control.ImeMode = this.imeMode ?? ImeMode.On;
			// Remembers the editor's IME mode when it loses focus, skipping Off and Disable, so
			// the next editor opens in the same mode.
			e.Control.LostFocus -= this.EditingControl_LostFocus;
			e.Control.LostFocus += this.EditingControl_LostFocus;
		}

		private void EditingControl_LostFocus(object sender, EventArgs e) {
			var control = sender as Control;
			if (control != null && control.ImeMode != ImeMode.Off && control.ImeMode != ImeMode.Disable)
				this.imeMode = control.ImeMode;
		}

		/// <summary>
		/// Set by the Enter and arrow handling in MultiRow1_PreviewKeyDown after it has moved the
		/// current cell itself; gcMultiRow1_KeyDown then swallows the same key and clears the flag.
		/// </summary>
		private bool keyDownCancelFlg {
			get; set;
		}
		/// <summary>
		/// Handles a key in stages and stops at the first stage that matches: edit commands,
		/// function keys, Enter, movement keys, and last the user-assignable shortcut list. Enter
		/// and movement keys mark the key for suppression, so the grid's default handling does not
		/// run after the custom move.
		/// </summary>
		private void MultiRow1_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e) {
			// Cleared at the start so that a flag left by an earlier key cannot swallow this one.
			this.keyDownCancelFlg = false;
			// データ編集操作系キー処理
			DATA_EDIT_KEY_ASSIGN dataEditKey = KeyOperationUtility.GetAssignDataEditKey(e.KeyData, Keyboard.Modifiers);
			// Stage one: the key utility maps the key and the current WPF modifiers to an edit
			// action, and each action maps to one view-model command.
			ICommand iCom = null;
			switch (dataEditKey) {
				case DATA_EDIT_KEY_ASSIGN.VK_DELETE: {
						iCom = viewModel.EditCommandClear;
					}
					break;
				case DATA_EDIT_KEY_ASSIGN.VK_R: {
						iCom = viewModel.ResetGridFieldWidthCommand;
					}
					break;
				case DATA_EDIT_KEY_ASSIGN.VK_V: {
						iCom = viewModel.EditCommandPaste;
					}
					break;
				case DATA_EDIT_KEY_ASSIGN.VK_Y: {
						iCom = viewModel.EditCommandRedo;
					}
					break;
				case DATA_EDIT_KEY_ASSIGN.VK_Z: {
						iCom = viewModel.EditCommandUndo;
					}
					break;
                case DATA_EDIT_KEY_ASSIGN.VK_X:
                    {
						iCom = viewModel.EditCommandCut;
					}
					break;
			}
			// Once a command has matched, the method returns even if CanExecute refused, so later
			// stages never see the key.
			if (iCom != null) {
				if (iCom.CanExecute(null))
					iCom.Execute(null);
				return;
			}
			// 画面イベントキー処理
			iCom = null;
			// Passed as the command parameter; keys that do not switch the display mode keep
			// DEFAULT.
			N010_DISPLAY_MODE displayMode = N010_DISPLAY_MODE.DEFAULT;
			// Switches on KeyCode, which excludes modifiers, so a function key also works with
			// Shift or Ctrl held. F7 and F10 choose no command and fall through to the later
			// stages.
			switch (e.KeyCode) {
				case System.Windows.Forms.Keys.F1: {
						iCom = viewModel.KickCommandMasterReference;
					}
					break;
				case System.Windows.Forms.Keys.F6: {
						iCom = viewModel.SwitchDisplayModeCommand;
						displayMode = N010_DISPLAY_MODE.DISP_ARARIA_SUM;
					}
					break;
				case System.Windows.Forms.Keys.F8: {
						iCom = viewModel.SwitchDisplayModeCommand;
						displayMode = N010_DISPLAY_MODE.DEFAULT;
					}
					break;
				case System.Windows.Forms.Keys.F9: {
						iCom = viewModel.SwitchDisplayModeCommand;
						displayMode = N010_DISPLAY_MODE.DISP_SAIMOKU_NM;
					}
					break;
				case System.Windows.Forms.Keys.F11: {
						iCom = viewModel.SwitchDisplayModeCommand;
						displayMode = N010_DISPLAY_MODE.DISP_KAMOKU_CD;
					}
					break;
				case System.Windows.Forms.Keys.F12: {
						iCom = viewModel.SwitchDisplayModeCommand;
						displayMode = N010_DISPLAY_MODE.DISP_TANKA;
					}
					break;
				case System.Windows.Forms.Keys.F7:
					break;
				case System.Windows.Forms.Keys.F10:
					break;
			}
			// Function-key commands receive the chosen display mode as their parameter.
			if (iCom != null) {
				if (iCom.CanExecute(null))
					iCom.Execute(displayMode);
				return;
			}

			System.Windows.Forms.Keys keyData;
            // Shift is removed only when it is the sole modifier, so Shift+Enter compares equal to
            // Return below. Example: Return|Shift XOR Shift gives Return, while Return|Control
            // stays unequal and skips the Enter branch.
            if (e.Modifiers == System.Windows.Forms.Keys.Shift)
            {
                keyData = e.KeyData ^ System.Windows.Forms.Keys.Shift;
            }
            else
            {
                keyData = e.KeyData;
            }
            

            // Reached only for plain Enter or Shift+Enter while a cell is current.
            if (keyData == System.Windows.Forms.Keys.Return && this.CurrentCell != null) {
                bool stayGrid = true;
                // In the DEFAULT Enter mode, Enter walks across the movable cells of a row and
                // wraps to the next or previous row; any other mode moves to the same column in an
                // adjacent row.
                if (viewModel.EnterMoveMode != N010_SWITCH_MOVE_ENTER_MODE.DEFAULT)
                    stayGrid = false;

                if (stayGrid)
                {
                    if (e.Modifiers == System.Windows.Forms.Keys.None)
                    {
                        // Plain Enter moves forward and Shift+Enter moves backward. At the first
                        // or last movable cell of the grid the helper returns null and nothing
                        // moves.
                        Cell destCell = this.getheyaListDataNextCell(true);
                        this.setNewHeyaListActiveCell(destCell);
                    }
                    else if (e.Modifiers == System.Windows.Forms.Keys.Shift)
                    {
                        Cell destCell = this.getheyaListDataNextCell(false);
                        this.setNewHeyaListActiveCell(destCell);
                    }
                }
                else
                {
                    // Only Shift can be held here, because keyData equals Return only with no
                    // modifiers or with Shift alone, so this else branch handles Shift+Enter.
                    if (e.Modifiers == System.Windows.Forms.Keys.None)
                    {
                        GrapeCity.Win.MultiRow.Cell destCell = this.getActiveUpDownCellEnterKey(this.MultiRow, true);
                        this.keyDownCancelFlg = true; // <Enter>キー処理もデフォルト機能を使わないでカスタムする
                        this.setNewHeyaListActiveCell(destCell);
                    }
                    else
                    {
                        GrapeCity.Win.MultiRow.Cell destCell = this.getActiveUpDownCellEnterKey(this.MultiRow, false);
                        this.keyDownCancelFlg = true; // <Enter>キー処理もデフォルト機能を使わないでカスタムする
                        this.setNewHeyaListActiveCell(destCell);
                    }
                }

                // Enter always ends here, even when no target cell was found.
                return;
			}

			// 移動系キー処理
			MOVE_CELL_KEY_ASSIGN moveCellKey = KeyOperationUtility.GetAssignMoveCellKey(e.KeyData, Keyboard.Modifiers);
			// Stage four handles movement keys: each case computes a target cell, and the shared
			// call below moves there or does nothing for null.
			if (moveCellKey != MOVE_CELL_KEY_ASSIGN.VK_NON) {
				GrapeCity.Win.MultiRow.Cell targetCellData = null;
				switch (moveCellKey) {
					case MOVE_CELL_KEY_ASSIGN.VK_DOWN: {
							// getActiveUpDownCell skips hidden rows and rows whose cell in the
							// current column is read-only.
							targetCellData = this.getActiveUpDownCell(this.MultiRow, false);
							this.keyDownCancelFlg = true; // 方向キー処理もデフォルト機能を使わないでカスタムする
						}
						break;

					case MOVE_CELL_KEY_ASSIGN.VK_UP: {
							targetCellData = this.getActiveUpDownCell(this.MultiRow, true);
							this.keyDownCancelFlg = true; // 方向キー処理もデフォルト機能を使わないでカスタムする
						}
						break;
					case MOVE_CELL_KEY_ASSIGN.VK_CTRL_LEFT: {
							// The Ctrl movements act only when no cell is being edited. Inside an
							// editor the method returns without setting the flag, which leaves the
							// key to the editor.
							if (this.MultiRow.EditingControl == null)
								targetCellData = this.getheyaListDataLeftCell();
							else return;
						}
						break;

					case MOVE_CELL_KEY_ASSIGN.VK_CTRL_RIGHT: {
							if (this.MultiRow.EditingControl == null)
								targetCellData = this.getheyaListDataRightCell();
							else return;
						}
						break;

					// Targets the first movable cell of row 0.
					case MOVE_CELL_KEY_ASSIGN.VK_CTRL_HOME: {
							if (this.MultiRow.EditingControl == null)
								targetCellData = this.getheyaListDataFirstCell();
							else return;
						}
						break;

					// Targets the last movable cell of the last visible, non-read-only row whose
					// item is not blank.
					case MOVE_CELL_KEY_ASSIGN.VK_CTRL_END: {
							if (this.MultiRow.EditingControl == null)
								targetCellData = this.getheyaListDataLastCellR();
							else return;
						}
						break;
				}
				// 矢印キー移動
				this.setNewHeyaListActiveCell(targetCellData);
				return;
			}
            // Stage five maps the key to a WPF Key for the user-defined shortcut table held by the
            // parent window.
            Key assignKey = KeyOperationUtility.GetAssignDataEditKey2(e.KeyData, Keyboard.Modifiers);
            // 一括編集操作系キー処理
            if (this.SelectedRowCount > 0 || CurrentCell != null && !this.CurrentCell.IsInEditMode)
            {
                // The guard above binds && before ||, so the table is searched when any row is
                // selected, or when a cell is current and not in edit mode.
                if (assignKey != Key.None)
                {
                    // Finds the shortcut entries whose key and modifiers match; null means the key
                    // is not assigned to anything.
                    var matchKeyList = KeyDownMatchShortCutListUtility.FindKeyDownMatchShortCutKeyList(parentWindow.vmEditShortCutKeyList, assignKey, Keyboard.Modifiers);
                    if (matchKeyList != null)
                    {
                        var matchKeyAndComm = KeyDownMatchShortCutListUtility.FindEditShortCutKeyCommmand(matchKeyList, parentWindow.editShortCutKeyCommandList);
                        if (matchKeyAndComm != null)
                        {
                            // Function numbers 15 to 19 pass a fixed display mode and 20 and 21
                            // pass a fixed Enter-move mode as the command parameter; any other
                            // number runs its command with null.
                            switch (matchKeyAndComm.kinouNum)
                            {
                                case 15: { if (matchKeyAndComm.command.CanExecute(N010_DISPLAY_MODE.DEFAULT)) matchKeyAndComm.command.Execute(N010_DISPLAY_MODE.DEFAULT); } return;
                                case 16: { if (matchKeyAndComm.command.CanExecute(N010_DISPLAY_MODE.DISP_SAIMOKU_NM)) matchKeyAndComm.command.Execute(N010_DISPLAY_MODE.DISP_SAIMOKU_NM); } return;
                                case 17: { if (matchKeyAndComm.command.CanExecute(N010_DISPLAY_MODE.DISP_KAMOKU_CD)) matchKeyAndComm.command.Execute(N010_DISPLAY_MODE.DISP_KAMOKU_CD); } return;
                                case 18: { if (matchKeyAndComm.command.CanExecute(N010_DISPLAY_MODE.DISP_TANKA)) matchKeyAndComm.command.Execute(N010_DISPLAY_MODE.DISP_TANKA); } return;
                                case 19: { if (matchKeyAndComm.command.CanExecute(N010_DISPLAY_MODE.DISP_ARARIA_SUM)) matchKeyAndComm.command.Execute(N010_DISPLAY_MODE.DISP_ARARIA_SUM); } return;
                                case 20: { if (matchKeyAndComm.command.CanExecute(N010_SWITCH_MOVE_ENTER_MODE.DEFAULT)) matchKeyAndComm.command.Execute(N010_SWITCH_MOVE_ENTER_MODE.DEFAULT); } return;
                                case 21: { if (matchKeyAndComm.command.CanExecute(N010_SWITCH_MOVE_ENTER_MODE.MOVE_MODE_B)) matchKeyAndComm.command.Execute(N010_SWITCH_MOVE_ENTER_MODE.MOVE_MODE_B); } return;
                                default: {
                                        if (matchKeyAndComm.command.CanExecute(null))
                                            matchKeyAndComm.command.Execute(null);
                                    }
                                    break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs after MultiRow1_PreviewKeyDown for the same key, both on the grid and on its
        /// editors.
        /// </summary>
        private void gcMultiRow1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			// [Ctrl] + [V] で貼り付けすると、画面項目と違う値が貼り付けされる
			// 上記対応のため[Ctrl]＋[V]に反応できるようにした
			if (e.KeyValue == 86 && e.Modifiers == System.Windows.Forms.Keys.Control) {
				// Swallowed whatever keyDownCancelFlg holds, so the grid's and the editor's own
				// paste never runs from this key.
				e.SuppressKeyPress = true;
				e.Handled = true;
				return;
			}
			if (this.keyDownCancelFlg) {
				e.SuppressKeyPress = true;
				e.Handled = true;
				// Cleared so that the suppression applies to one keystroke only.
				this.keyDownCancelFlg = false;
			}
		}
		#region import Excel data to supplier
		/// <summary>
		/// Converts a typed or pasted raw value into the type bound to each field before the grid
		/// stores it. Only cell-scope parses are handled; other scopes pass through untouched.
		/// </summary>
		private void MultiRow1_CellParsing(object sender, GrapeCity.Win.MultiRow.CellParsingEventArgs e) {
			var multiRow = sender as GcMultiRow;
			var dataBoundItem = MultiRow.Rows[e.RowIndex].DataBoundItem;
			if (e.Scope == CellScope.Cell) {
				var targetCell = multiRow.Rows[e.RowIndex].Cells[e.CellIndex];
				var targetField = multiRow.Rows[e.RowIndex].Cells[e.CellIndex].DataField;

				int? heyaCode = null;
				// HYOJI_SAIMOKU needs a whole number: text that is not one, such as "abc", leaves
				// heyaCode null.
				if (targetField == "HYOJI_SAIMOKU") {
					if (e.Value != null) {
						heyaCode = int.TryParse(e.Value.ToString(), out int saimoku) ? saimoku : (int?)null;
					} else {
						heyaCode = null;
					}
				}

				// The five numeric fields accept the value only when it already arrives as a
				// decimal. A string yields null here, and SU_2 and TANKA then store null.
				decimal? suryo = null;
                if (targetField == "SU_1" || targetField == "KEI_1" || 
                    targetField == "SU_2" || targetField == "KEI_2" || 
                    targetField == "TANKA")
                {
					suryo = e.Value as decimal?;
				}

				// Null whenever the raw value is not a string.
				var inputVal = e.Value as string;

				switch (targetField) {
				case "HYOJI_SAIMOKU": {
						if (heyaCode != null) {
							e.Value = heyaCode;
						} else {
							e.Value = null;
						}
						// Recorded so that ApplySaimokuShukei can carry the new code to the row's
						// group.
						PastedRowIndecies.Add(new KeyValuePair<string, int>(e.CellName, e.RowIndex));
					} break;


				// The upper line is cut to ShiageJodanLength in bytes. If the next cell by index,
				// which must be the lower line, is empty, the overflow goes there cut to
				// ShiageGedanLength; otherwise the overflow is dropped.
				case "SHIAGE_NM_JODAN": {
						if (inputVal == null) {
							e.Value = null;
						} else {
							var value = CopyAndPasteUtility.CutByteStrings(inputVal, viewModel.ShiageJodanLength);
							e.Value = value;
							// 下段の値に上段の値のあふれを入れる
							if (multiRow.Rows[e.RowIndex].Cells[e.CellIndex + 1].Value == null || multiRow.Rows[e.RowIndex].Cells[e.CellIndex + 1].Value.ToString() == string.Empty) {
								// Takes the remainder after the kept prefix, which relies on
								// CutByteStrings returning a prefix of inputVal. Example: with 10
								// characters and 6 kept, the last 4 go to the lower line.
								var value2 = inputVal.Substring(value.Length, inputVal.Length - value.Length);
								multiRow.Rows[e.RowIndex].Cells[e.CellIndex + 1].Value = CopyAndPasteUtility.CutByteStrings(value2, viewModel.ShiageGedanLength);
							}
						}
					} break;

				case "SHIAGE_NM_GEDAN": {
						e.Value = CopyAndPasteUtility.CutByteStrings(inputVal, viewModel.ShiageGedanLength);
					} break;

				case "KIKAKU_NM_JODAN": {
						if (inputVal == null) {
							e.Value = null;
						} else {
							// Same upper-to-lower overflow rule as for the finishing name, using
							// the KikakuJodanLength and KikakuGedanLength limits.
							var value = CopyAndPasteUtility.CutByteStrings(inputVal, viewModel.KikakuJodanLength);
							e.Value = value;
							// 下段の値に上段の値のあふれを入れる
							if (multiRow.Rows[e.RowIndex].Cells[e.CellIndex + 1].Value == null || multiRow.Rows[e.RowIndex].Cells[e.CellIndex + 1].Value.ToString() == string.Empty) {
								var value2 = inputVal.Substring(value.Length, inputVal.Length - value.Length);
								multiRow.Rows[e.RowIndex].Cells[e.CellIndex + 1].Value = CopyAndPasteUtility.CutByteStrings(value2, viewModel.KikakuGedanLength);
							}
						}
					} break;

				case "KIKAKU_NM_GEDAN": {
						e.Value = CopyAndPasteUtility.CutByteStrings(inputVal, viewModel.KikakuGedanLength);
					} break;

				case "SU_2": {
						if (suryo != null) {
							e.Value = suryo;
						} else {
							e.Value = null;
						}
						// Recorded so that ApplySaimokuShukei recomputes the subtotal of the row's
						// group.
						PastedRowIndecies.Add(new KeyValuePair<string, int>(e.CellName, e.RowIndex));
					} break;
				case "HENKANGO_SU_2": {
						// The value passes through unchanged. The recorded entry is not acted on
						// by ApplySaimokuShukei, which only looks for the saimoku and SU_2 column
						// names.
						PastedRowIndecies.Add(new KeyValuePair<string, int>(e.CellName, e.RowIndex));
					} break;

				// Takes the combo editor's selected code first. Otherwise a single digit is
				// zero-padded, so "5" becomes "05", and the text is matched against both unit
				// names and unit codes in TaniList. No match stores null; a match on both stores
				// the name match's code.
				case "TANI_CD": {
						if (inputVal == null) {
							e.Value = null;
						} else {
							var selectedCode = ((MultiRow.EditingControl as GrapeCity.Win.MultiRow.InputMan.GcComboBoxEditingControl)?.SelectedValue as int?);
							if (selectedCode != null) {
								e.Value = selectedCode;
								break;
							}
							if (inputVal.Length == 1 && int.TryParse(inputVal, out int FieldMember))
								inputVal = "0" + FieldMember.ToString();
							
							var findedObj = viewModel.TaniList.FirstOrDefault(x => x.TANI_NM == inputVal);							
							var findedObj2 = viewModel.TaniList.FirstOrDefault(x => x.TANI_CD == inputVal);							
							if (findedObj == null && findedObj2 == null)
								e.Value = null;
							else if (findedObj != null && findedObj2 == null) e.Value = findedObj.TANI_CD;
							else if (findedObj == null && findedObj2 != null) e.Value = findedObj2.TANI_CD;
							else e.Value = findedObj.TANI_CD;
						}
					}
					break;

				case "TANKA": {
						if (suryo != null) {
							e.Value = suryo;
						} else {
							e.Value = null;
						}
					}
					break;
				// Same lookup as for the unit code, against KamokuNameList, with a null check on
				// the editor. Text longer than three characters whose first three parse as a
				// number is reduced to that number, so "012ABC" becomes "12".
				case "KAMOKU_CD_KBN": {
						if (inputVal == null) {
							e.Value = null;
						} else {

							var selectedCode = MultiRow.EditingControl != null
								? (((MultiRow.EditingControl as GrapeCity.Win.MultiRow.InputMan.GcComboBoxEditingControl).SelectedValue) as int?)
								: null;
							if (selectedCode != null) {
								e.Value = selectedCode;
								break;
							}

							if (inputVal.Length == 1 && int.TryParse(inputVal, out var i))
								inputVal = "0" + i.ToString();
							else
							if (inputVal.Length > 3) {
								var value = inputVal.Substring(0, 3);
								if (int.TryParse(value, out var k)) {
									inputVal = k.ToString();
								}
							}

							var findedObj = viewModel.KamokuNameList.FirstOrDefault((item => item.KAMOKU_NM == inputVal));
							var findedObj2 = viewModel.KamokuNameList.FirstOrDefault((item => item.KAMOKU_CD_KBN.ToString() == inputVal));
							if (findedObj == null && findedObj2 == null)
								e.Value = null;
							else if (findedObj != null && findedObj2 == null)
								e.Value = findedObj.KAMOKU_CD_KBN;
							else if (findedObj == null && findedObj2 != null)
								e.Value = findedObj2.KAMOKU_CD_KBN;
							else
								e.Value = findedObj.KAMOKU_CD_KBN;
							
						}
					}
					break;

				// Same lookup against ShukeiNameList, without the three-character reduction.
				case "SHUKEI_CD＿KBN": {
						if (inputVal == null) {
							e.Value = null;
						} else {

							var selectedCode = ((MultiRow.EditingControl as GrapeCity.Win.MultiRow.InputMan.GcComboBoxEditingControl)?.SelectedValue as int?);
							if (selectedCode != null) {
								e.Value = selectedCode;
								break;
							}

							if (inputVal.Length == 1 && int.TryParse(inputVal, out var i))
								inputVal = "0" + i.ToString();

							var findedObj = viewModel.ShukeiNameList.FirstOrDefault((item => item.SHUKEI_NM == inputVal));
							var findedObj2 = viewModel.ShukeiNameList.FirstOrDefault((item => item.SHUKEI_CD_KBN.ToString() == inputVal));

							if (findedObj != null && findedObj2 == null)
								e.Value = findedObj.SHUKEI_CD_KBN;
							else if (findedObj == null && findedObj2 != null)
								e.Value = findedObj2.SHUKEI_CD_KBN;
							else if (findedObj == null && findedObj2 == null)
								e.Value = null;
							else
								e.Value = findedObj.SHUKEI_CD_KBN;
						}
					}
					break;
				default:
					break;
				}
				// Set for every cell-scope field, including those the switch leaves as they are,
				// so the grid keeps the value as it is set here.
				e.ParsingApplied = true;
			}
		}
		#endregion

		/// <summary>
		/// セルの値反映フィルタ終了後、編集終了した後のイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void MultiRow_CellEndEdit(object sender, CellEndEditEventArgs e) {
			// Cancelled edits still close the undo entry reserved in CellBeginEdit, with
			// cancel set.
			if (e.EditCanceled) {
				parentWindow.redoUndoBufferCollect(cancel: true);
				return;
			}
			// Tests for a change against the start value. Null to a value and a value to null
			// count as changes, strings compare by content, and boxed ints and decimals compare by
			// value. Values of differing types count as unchanged, for example a string start with
			// an int end.
			bool isChange = false;
			var vM = QueryRecordData<VmKamokuBetsuShukeiInf>(e.RowIndex);
			var editStartValue = parentWindow.editStartValues[e.CellName];

			if (editStartValue == null && this.MultiRow[e.RowIndex, e.CellIndex].Value != null)
				isChange = true;
			else if (editStartValue != null && this.MultiRow[e.RowIndex, e.CellIndex].Value == null)
				isChange = true;
			else if (editStartValue is string && MultiRow[e.RowIndex, e.CellIndex].Value is string)
				isChange = (string)editStartValue != (string)this.MultiRow[e.RowIndex, e.CellIndex].Value;
			else if (editStartValue is int?) {
				if (this.MultiRow[e.RowIndex, e.CellIndex].Value is int?) {
					isChange = ((int?)editStartValue) != ((int?)this.MultiRow[e.RowIndex, e.CellIndex].Value);
				}
			}
			else if (editStartValue is decimal?) {
				if (this.MultiRow[e.RowIndex, e.CellIndex].Value is decimal?) {
					isChange = ((decimal?)editStartValue) != ((decimal?)this.MultiRow[e.RowIndex, e.CellIndex].Value);
				}
			}
			if (vM != null) {
				// An upper-line edit also counts as a change when the lower line's value saved at
				// begin-edit differs from the row's current lower line. This catches overflow
				// written by CellParsing.
				if (e.CellName == Template.SHIAGE_NM_JODANColumnName && parentWindow.editStartValues[Template.SHIAGE_NM_GEDANColumnName] != null && parentWindow.editStartValues[Template.SHIAGE_NM_GEDANColumnName].ToString() != vM.LineData.SHIAGE_NM_GEDAN)
					isChange = true;
				if (e.CellName == Template.KIKAKU_NM_JODANColumnName && parentWindow.editStartValues[Template.KIKAKU_NM_GEDANColumnName] != null && parentWindow.editStartValues[Template.KIKAKU_NM_GEDANColumnName].ToString() != vM.LineData.KIKAKU_NM_GEDAN)
					isChange = true;

				// Only a real change is pushed into the parent's related data; the undo collect
				// that follows receives !isChange.
				if (isChange) {
					parentWindow.setToCellRelationDataObject(e.CellName, vM, e.RowIndex, this.MultiRow[e.RowIndex, e.CellIndex].Value);
				}
			}

			// ここにUndo処理
			parentWindow.redoUndoBufferCollect(!isChange);

			// A saimoku edit re-codes the row and its following kikaku rows; a SU_2 edit
			// recomputes the subtotal of the row's group.
			if (e.CellName == Template.HYOJI_SAIMOKUColumnName) {
				this.updateSaimoku(this.QueryRecordData<VmKamokuBetsuShukeiInf>(e.RowIndex), (int?)this.MultiRow[e.RowIndex, e.CellIndex].Value);
			}
			else if (e.CellName == Template.SU_2ColumnName) {
				this.updateSummary(e.RowIndex);
			}
		}

		/// <summary>
		/// [Ctrl]＋ホイールでの拡大縮小を段階的な倍率に揃える
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void MultiRow_ZoomFactorChanged(object sender, EventArgs e) {
			// Handles only zoom changes made with Ctrl held. The new factor is snapped to the next
			// step in the zoom direction, in steps of 0.25 from 0.5 to 2. Example: from 1.0, a
			// wheel step to 1.1 snaps to 1.25, and a step to 0.9 snaps to 0.75.
			if (Control.ModifierKeys != System.Windows.Forms.Keys.Control)
				return;
			float zoomFactor = (sender as GcMultiRow).ZoomFactor;
			bool isZoomIn = zoomFactor - viewModel.ZoomPersent > 0;
			// Setting ZoomFactor below raises this event again. ZoomPersent is updated first and
			// every step is exact in float, so the repeated call sees no difference and returns.
			if (viewModel.ZoomPersent - zoomFactor == 0)
				return;

			double newPersent;
			if (isZoomIn) {
				// Zooming in picks the top of the band the factor falls in; from 1.75 upward it
				// stops at 2.
				if (zoomFactor < 0.75) newPersent = 0.75;
				else if (zoomFactor < 1) newPersent = 1;
				else if (zoomFactor < 1.25) newPersent = 1.25;
				else if (zoomFactor < 1.5) newPersent = 1.5;
				else if (zoomFactor < 1.75) newPersent = 1.75;
				else newPersent = 2;
			} else {
				// Zooming out picks the step below the band the factor falls in; below 0.75 it
				// stops at 0.5.
				if (zoomFactor < 0.75) newPersent = 0.5;
				else if (zoomFactor < 1) newPersent = 0.75;
				else if (zoomFactor < 1.25) newPersent = 1;
				else if (zoomFactor < 1.5) newPersent = 1.25;
				else if (zoomFactor < 1.75) newPersent = 1.5;
				else newPersent = 1.75;
			}
			viewModel.ZoomPersent = newPersent;
			MultiRow.ZoomFactor = (float)newPersent;
		}
		#endregion

		#region Context Menu Event Handlings
		/// <summary>
		/// Runs before every showing, so Enabled reflects each command's CanExecute at that moment.
		/// Turning the menu's IME off here is undone in ContextMenuStrip_Closed.
		/// </summary>
		private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e) {
			(sender as System.Windows.Forms.ContextMenuStrip).ImeMode = System.Windows.Forms.ImeMode.Off;
			this.ToolStripMenuItem_MasterRef.Enabled = viewModel.KickCommandMasterReference.CanExecute(null);

			ToolStripMenuItem_MoveRow_Select.Enabled = viewModel.SelectMoveLineCommand.CanExecute(null);
			ToolStripMenuItem_MoveRow_Clear.Enabled = viewModel.DeselectMoveLineCommand.CanExecute(null);
			ToolStripMenuItem_MoveRow_Execute.Enabled = viewModel.InsertMoveLineCommand.CanExecute(null);
			ToolStripMenuItem_SortBySaimoku.Enabled = viewModel.SortBySaimokuCommand.CanExecute(null);

			ToolStripMenuItem_AppendKikakuRow.Enabled = viewModel.InsertKikakuLineCommand.CanExecute(null);
			ToolStripMenuItem_DeleteKikakuRow.Enabled = viewModel.DeleteKikakuLineCommand.CanExecute(null);

			ToolStripMenuItem_CulcExecute.Enabled = viewModel.ShukeiCommand.CanExecute(null);

			ToolStripMenuItem_Display_Default.Enabled = viewModel.SwitchDisplayModeCommand.CanExecute(N010_DISPLAY_MODE.DEFAULT);
			ToolStripMenuItem_Display_Name.Enabled = viewModel.SwitchDisplayModeCommand.CanExecute(N010_DISPLAY_MODE.DISP_SAIMOKU_NM);
			ToolStripMenuItem_Display_Kamoku.Enabled = viewModel.SwitchDisplayModeCommand.CanExecute(N010_DISPLAY_MODE.DISP_KAMOKU_CD);
			ToolStripMenuItem_Display_Number.Enabled = viewModel.SwitchDisplayModeCommand.CanExecute(N010_DISPLAY_MODE.DISP_TANKA);
			ToolStripMenuItem_Display_Value.Enabled = viewModel.SwitchDisplayModeCommand.CanExecute(N010_DISPLAY_MODE.DISP_ARARIA_SUM);

			ToolStripMenuItem_ResetWidth.Enabled = viewModel.ResetGridFieldWidthCommand.CanExecute(null);
			ToolStripMenuItem_Search.Enabled = viewModel.SearchCommand.CanExecute(null);
			ToolStripMenuItem_Replace.Enabled = viewModel.ReplaceCommand.CanExecute(null);
			ToolStripMenuItem_KamokuOrderChange.Enabled = viewModel.ChangeOutputOrderCommand.CanExecute(null);
			ToolStripMenuItem_UndoOnCalc.Enabled = viewModel.ReturnToSelectedCommand.CanExecute(null);
			ToolStripMenuItem_Undo.Enabled = viewModel.EditCommandUndo.CanExecute(null);
			ToolStripMenuItem_Redo.Enabled = viewModel.EditCommandRedo.CanExecute(null);

			// Exactly one display item is checked, matching viewModel.DisplayMode; an unknown mode
			// leaves all of them unchecked.
			switch (viewModel.DisplayMode) {
				case N010_DISPLAY_MODE.DEFAULT:
					ToolStripMenuItem_Display_Default.Checked = true;
					ToolStripMenuItem_Display_Name.Checked = false;
					ToolStripMenuItem_Display_Kamoku.Checked = false;
					ToolStripMenuItem_Display_Number.Checked = false;
					ToolStripMenuItem_Display_Value.Checked = false;
					break;
				case N010_DISPLAY_MODE.DISP_SAIMOKU_NM:
					ToolStripMenuItem_Display_Default.Checked = false;
					ToolStripMenuItem_Display_Name.Checked = true;
					ToolStripMenuItem_Display_Kamoku.Checked = false;
					ToolStripMenuItem_Display_Number.Checked = false;
					ToolStripMenuItem_Display_Value.Checked = false;
					break;
				case N010_DISPLAY_MODE.DISP_KAMOKU_CD:
					ToolStripMenuItem_Display_Default.Checked = false;
					ToolStripMenuItem_Display_Name.Checked = false;
					ToolStripMenuItem_Display_Kamoku.Checked = true;
					ToolStripMenuItem_Display_Number.Checked = false;
					ToolStripMenuItem_Display_Value.Checked = false;
					break;
				case N010_DISPLAY_MODE.DISP_TANKA:
					ToolStripMenuItem_Display_Default.Checked = false;
					ToolStripMenuItem_Display_Name.Checked = false;
					ToolStripMenuItem_Display_Kamoku.Checked = false;
					ToolStripMenuItem_Display_Number.Checked = true;
					ToolStripMenuItem_Display_Value.Checked = false;
					break;
				case N010_DISPLAY_MODE.DISP_ARARIA_SUM:
					ToolStripMenuItem_Display_Default.Checked = false;
					ToolStripMenuItem_Display_Name.Checked = false;
					ToolStripMenuItem_Display_Kamoku.Checked = false;
					ToolStripMenuItem_Display_Number.Checked = false;
					ToolStripMenuItem_Display_Value.Checked = true;
					break;
				default:
					ToolStripMenuItem_Display_Default.Checked = false;
					ToolStripMenuItem_Display_Name.Checked = false;
					ToolStripMenuItem_Display_Kamoku.Checked = false;
					ToolStripMenuItem_Display_Number.Checked = false;
					ToolStripMenuItem_Display_Value.Checked = false;
					break;
			}
		}

		/// <summary>
		/// Takes keyboard focus from the grid as soon as the menu is shown.
		/// </summary>
		private void ContextMenuStrip_Opened(object sender, EventArgs e) {
			(sender as System.Windows.Forms.ContextMenuStrip).Focus();
		}

		/// <summary>
		/// Restores the IME mode that the Opening handler turned off.
		/// </summary>
		private void ContextMenuStrip_Closed(object sender, EventArgs e) {
			(sender as System.Windows.Forms.ContextMenuStrip).ImeMode = System.Windows.Forms.ImeMode.On;
		}
		#endregion

		#region [ Imprementation methods ]

		/// <summary>
		/// Returns displayModeSetting, or baseDisplayModeSetting when the setting is ALL.
		/// </summary>
		private F010_DISPLAY_MODE queryDisplayModeBaseSettingValue() {
			var result = this.displayModeSetting;
			if (result == F010_DISPLAY_MODE.ALL)
				return this.baseDisplayModeSetting;
			return result;
		}

		/// <summary>
		/// Moves to the given cell and opens its editor. A null target does nothing, and if the
		/// current edit cannot be ended the current cell stays where it is.
		/// </summary>
		private void setNewHeyaListActiveCell(GrapeCity.Win.MultiRow.Cell cell) {
			if (cell == null) return;
			if (CurrentCell != null &&
				MultiRow.IsCurrentCellInEditMode && !MultiRow.EndEdit()) return;
			MultiRow.CurrentCellPosition = new GrapeCity.Win.MultiRow.CellPosition(cell.RowIndex, cell.CellIndex);
			// Opens the editor on the new cell immediately instead of waiting for a keystroke.
			MultiRow.BeginEdit(false); // edit() メソッドでないと効かない
		}

		/// <summary>
		/// Finds the current column's cell on the nearest visible row whose cell in that column is
		/// editable: true looks at later rows, false at earlier ones. With no such row, the current
		/// row's own cell is returned. Example: from row 4 with rows 5 and 6 read-only in that
		/// column, true gives row 7.
		/// </summary>
		private GrapeCity.Win.MultiRow.Cell getActiveUpDownCell(GrapeCity.Win.MultiRow.GcMultiRow grid, bool direction) {
			if (grid.CurrentCell != null) {
				GrapeCity.Win.MultiRow.Row dataRecord = grid.CurrentRow;
				List<GrapeCity.Win.MultiRow.Row> heyaListDatarecords = grid.Rows.Where(x => !x.Cells[grid.CurrentCell.CellIndex].ReadOnly && x.Visible).OrderBy(x => x.Index).ToList();
				int tIndex;
				if (direction) {
					if (heyaListDatarecords.Where(x => x.Index > dataRecord.Index).FirstOrDefault() != null)
						tIndex = heyaListDatarecords.FirstOrDefault(x => x.Index > dataRecord.Index).Index;
					else tIndex = dataRecord.Index;
				} else {
					if (heyaListDatarecords.LastOrDefault(x => x.Index < dataRecord.Index) != null)
						tIndex = heyaListDatarecords.LastOrDefault(x => x.Index < dataRecord.Index).Index;
					else tIndex = dataRecord.Index;
				}
				if (-1 < tIndex && tIndex < grid.Rows.Count) {
					dataRecord = grid.Rows[tIndex];
					if (dataRecord != null) {
						return dataRecord.Cells.Where(x => x.CellIndex == grid.CurrentCell.CellIndex).FirstOrDefault();
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Enter movement in the vertical modes steps exactly one row, without skipping read-only
		/// rows. Past the last row it wraps to row 0 at the next movable cell to the right; before
		/// row 0 it wraps to the last row at the previous movable cell to the left. Example: in a
		/// 10-row grid at row 9, column 3, moving forward lands on row 0's first movable cell with
		/// an index above 3.
		/// </summary>
		private GrapeCity.Win.MultiRow.Cell getActiveUpDownCellEnterKey(GrapeCity.Win.MultiRow.GcMultiRow grid, bool direction) {
			GrapeCity.Win.MultiRow.Cell result = null;
			if (grid.CurrentCell != null) {
				var dataRecord = grid.CurrentRow;
				var tIndex = dataRecord.Index + (direction ? 1 : -1);
				if (-1 < tIndex && tIndex < grid.Rows.Count) {
					dataRecord = grid.Rows[tIndex];
					if (dataRecord != null) {
						return dataRecord.Cells.Where(x => x.CellIndex == this.CurrentCell.CellIndex).FirstOrDefault();
					}
				}
				else {
					var field = this.CurrentCell;
					if (direction) {
						dataRecord = grid.Rows[0];
						IEnumerable<GrapeCity.Win.MultiRow.Cell> cells = this.queryMovableHeyaListCells(dataRecord);
						result = cells.Where(c => c.CellIndex > field.CellIndex)
							.OrderBy(c => c.CellIndex).FirstOrDefault();
						// When there is no such cell, as from the rightmost movable column, the
						// result is null and Enter leaves the focus in place.
						if (dataRecord != null && result != null) return result;
					}
					else {
						dataRecord = grid.Rows[this.MultiRow.Rows.Count - 1];
						IEnumerable<GrapeCity.Win.MultiRow.Cell> cells = this.queryMovableHeyaListCells(dataRecord);
						result = cells.Where(c => c.CellIndex < field.CellIndex)
							.OrderBy(c => c.CellIndex).LastOrDefault();
						if (dataRecord != null && result != null) return result;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Both side helpers need a current row and return null without one.
		/// </summary>
		private GrapeCity.Win.MultiRow.Cell getheyaListDataLeftCell() {
			if (this.CurrentRow != null) {
				return getheyaListDataSidesCell(this.CurrentRow.Index, true);
			}
			return null;
		}

		private GrapeCity.Win.MultiRow.Cell getheyaListDataRightCell() {
			if (this.CurrentRow != null) {
				return getheyaListDataSidesCell(this.CurrentRow.Index, false);
			}
			return null;
		}

		/// <summary>
		/// First movable cell of row 0, or null if row 0 has none.
		/// </summary>
		private GrapeCity.Win.MultiRow.Cell getheyaListDataFirstCell() {
			return getheyaListDataSidesCell(0, true);
		}

		/// <summary>
		/// Collects the visible, non-read-only rows and takes the last one whose item is not blank,
		/// falling back to row 0 when all are blank. It writes each row's grid index into its
		/// item's RowIndex as it goes.
		/// </summary>
		private GrapeCity.Win.MultiRow.Cell getheyaListDataLastCellR() {
			List<VmKamokuBetsuShukeiInf> temp = new List<VmKamokuBetsuShukeiInf>();
			foreach (GrapeCity.Win.MultiRow.Row item in this.MultiRow.Rows.Where(x => x.Visible && !x.ReadOnly)) {
				var vm = QueryRecordData<VmKamokuBetsuShukeiInf>(item.Index);
				vm.RowIndex = item.Index;
				temp.Add(vm);
			}

			var lastIndex = temp.LastOrDefault(x => !x.IsBlankData)?.RowIndex ?? -1;
			if (lastIndex == -1)
				lastIndex = 0;
			return getheyaListDataSidesCell(lastIndex, false);
		}

		/// <summary>
		/// Uses GridData.Count, one past the last data item, as the row index;
		/// getheyaListDataSidesCell returns a cell only if the grid has a row at that index.
		/// </summary>
		private GrapeCity.Win.MultiRow.Cell getheyaListDataLastCellL() {
			var lastIndex = this.viewModel.GridData.Count;
			if (lastIndex == -1)
				lastIndex = 0;
			return getheyaListDataSidesCell(lastIndex, true);
		}

		/// <summary>
		/// Returns the first (sideKind true) or last (false) movable cell of the row. It returns
		/// null for an index outside the grid or a row with no movable cell.
		/// </summary>
		private GrapeCity.Win.MultiRow.Cell getheyaListDataSidesCell(int index, bool sideKind) {
			if (-1 < index && index < this.MultiRow.Rows.Count) {
				var dataRecord = this.MultiRow.Rows[index];
				if (dataRecord != null) {
					IEnumerable<GrapeCity.Win.MultiRow.Cell> cells = this.queryMovableHeyaListCells(dataRecord);
					return sideKind ? cells.FirstOrDefault() : cells.LastOrDefault();
				}
			}
			return null;
		}

		/// <summary>
		/// Movable cells of a row in ascending cell index, the order that every next, previous,
		/// first and last lookup relies on.
		/// </summary>
		private IEnumerable<GrapeCity.Win.MultiRow.Cell> queryMovableHeyaListCells(GrapeCity.Win.MultiRow.Row dataRecord) {
			return dataRecord.Cells.Cast<GrapeCity.Win.MultiRow.Cell>().Where(c => this.isMovableHeyaListCell(c)).OrderBy(c => c.CellIndex);
		}

		/// <summary>
		/// Enter movement in the DEFAULT mode: the next or previous movable cell in the current
		/// row, else the first movable cell of the next row or the last of the previous row. It
		/// needs a current row. If that row has no movable cell, or the edge of the grid is
		/// reached, the result is null.
		/// </summary>
		private GrapeCity.Win.MultiRow.Cell getheyaListDataNextCell(bool direction) {
			GrapeCity.Win.MultiRow.Cell result = null;
			var field = this.CurrentCell;
			var dataRecord = this.CurrentRow;
			IEnumerable<GrapeCity.Win.MultiRow.Cell> cells = this.queryMovableHeyaListCells(dataRecord);
			if (cells.Any()) {
				if (direction) {
					result = cells.Where(c => c.CellIndex > field.CellIndex).OrderBy(c => c.CellIndex).FirstOrDefault();
					// 次行の先頭へ移動
					if (result == null && dataRecord.Index < this.MultiRow.Rows.Count - 1) {
						result = this.getheyaListDataSidesCell(dataRecord.Index + 1, true);
					}
				}
				else {
					result = cells.Where(c => c.CellIndex < field.CellIndex).OrderBy(c => c.CellIndex).LastOrDefault();
					// 前行の後尾へ移動
					if (result == null && dataRecord.Index > 0) {
						result = this.getheyaListDataSidesCell(dataRecord.Index - 1, false);
					}
				}
			}
			return result;
		}

		/// <summary>
		/// A cell can receive focus from keyboard movement only if it is not collapsed, not
		/// read-only and not a header cell.
		/// </summary>
		private bool isMovableHeyaListCell(GrapeCity.Win.MultiRow.Cell field) {
			if (field.IsCollapsed) { return false; }
			if (field.ReadOnly) { return false; }
			if (field is GrapeCity.Win.MultiRow.HeaderCell) { return false; }
			return true;
		}

		#endregion

		#region 
        /// <summary>
        /// 中身、リンク情報による決定を行う
        /// </summary>
        /// <param name="targetCell"></param>
        private Color GetCellColor(Cell targetCell)
        {
            // Maps the cell's type from GetCellType to a background colour held by the view model.
            // MOVE_SELECTED, and any other type without its own case, uses the read-only colour.
            Color result;

            switch (GetCellType(targetCell))
            {

                case CELL_TYPE_KUBUN.READONLY:
                    result = ColorUtility.ToDrawingColor(viewModel.ReadOnlyCellBackground.Color);
                    break;
                case CELL_TYPE_KUBUN.LANDANIA_NOT_LINK:
                    result = ColorUtility.ToDrawingColor(viewModel.NotLinkedLandaniaDataCellBackground.Color);
                    break;
                case CELL_TYPE_KUBUN.LANDANIA_LINK:
                    result = ColorUtility.ToDrawingColor(viewModel.InterlockLandaniaDataCellBackground.Color);
                    break;
                case CELL_TYPE_KUBUN.SHIAGE_KBN:
                    // The finishing-kind colour comes from the row's own item; without an item or
                    // a brush, the read-only colour is used.
                    if (QueryRecordData<VmKamokuBetsuShukeiInf>(targetCell.RowIndex) != null && QueryRecordData<VmKamokuBetsuShukeiInf>(targetCell.RowIndex).ShiageKubunCellBackground != null)
                        result = ColorUtility.ToDrawingColor(QueryRecordData<VmKamokuBetsuShukeiInf>(targetCell.RowIndex).ShiageKubunCellBackground.Color);
                    else
                        result = ColorUtility.ToDrawingColor(viewModel.ReadOnlyCellBackground.Color);
                    break;
                case CELL_TYPE_KUBUN.NAIBU:
                    result = ColorUtility.ToDrawingColor(viewModel.NaibuCellBackground.Color);
                    break;
                case CELL_TYPE_KUBUN.GAIBU:
                    result = ColorUtility.ToDrawingColor(viewModel.GaibuCellBackground.Color);
                    break;
                default:
                    result = ColorUtility.ToDrawingColor(viewModel.ReadOnlyCellBackground.Color);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Chooses a cell's colour class from its template cell name, the row's item and the cell's
        /// read-only state. A row marked for moving returns MOVE_SELECTED for every listed cell,
        /// and blank rows are always READONLY. The row must be bound to a VmKamokuBetsuShukeiInf.
        /// </summary>
        private CELL_TYPE_KUBUN GetCellType(Cell CellData)
        {
            CELL_TYPE_KUBUN Result = CELL_TYPE_KUBUN.READONLY;

            VmKamokuBetsuShukeiInf vm = QueryRecordData<VmKamokuBetsuShukeiInf>(CellData.RowIndex);

            switch (CellData.Name)
            {
                // NAIGAI_KBN 1 maps to GAIBU and 2 maps to NAIBU; any other value, or a blank row,
                // gives READONLY.
                case "Naigai":
                    if(vm.IsSelected) return CELL_TYPE_KUBUN.MOVE_SELECTED;
                    if (!vm.IsBlankData && vm.NAIGAI_KBN == 1) return CELL_TYPE_KUBUN.GAIBU;
                    if (!vm.IsBlankData && vm.NAIGAI_KBN == 2) return CELL_TYPE_KUBUN.NAIBU;
                    Result = CELL_TYPE_KUBUN.READONLY;
                    break;
                case "Shiage":
                    if (vm.IsSelected) return CELL_TYPE_KUBUN.MOVE_SELECTED;
                    if (!vm.IsBlankData)
                        Result = CELL_TYPE_KUBUN.SHIAGE_KBN;
                    else
                        Result = CELL_TYPE_KUBUN.READONLY;
                    break;


                case "Saimoku":
                    if (vm.IsSelected) return CELL_TYPE_KUBUN.MOVE_SELECTED;
                    if (!CellData.ReadOnly && !vm.IsBlankData)
                        Result = CELL_TYPE_KUBUN.LANDANIA_LINK;
                    else
                        Result = CELL_TYPE_KUBUN.READONLY;
                    break;
                case "Basho":
                    if (vm.IsSelected) return CELL_TYPE_KUBUN.MOVE_SELECTED;
                    // LandaniaType ALL makes an editable cell LANDANIA_LINK; any other type makes it
                    // LANDANIA_NOT_LINK.
                    if (!CellData.ReadOnly && !vm.IsBlankData && vm.LandaniaType == N010_LANDANIA_TYPE.ALL)
                        Result = CELL_TYPE_KUBUN.LANDANIA_LINK;
                    else if (!CellData.ReadOnly && !vm.IsBlankData)
                        Result = CELL_TYPE_KUBUN.LANDANIA_NOT_LINK;
                    else
                        Result = CELL_TYPE_KUBUN.READONLY;
                    break;
                case "BuiTategu":
                    if (vm.IsSelected) return CELL_TYPE_KUBUN.MOVE_SELECTED;
                    if (!CellData.ReadOnly && !vm.IsBlankData)
                        Result = CELL_TYPE_KUBUN.LANDANIA_NOT_LINK;
                    else
                        Result = CELL_TYPE_KUBUN.READONLY;
                    break;
                case "ShiageJodan":
                    if (vm.IsSelected) return CELL_TYPE_KUBUN.MOVE_SELECTED;
                    if (!CellData.ReadOnly && !vm.IsBlankData)
                    {
                        // Unlike the other columns, the finishing-name lines also count as linked
                        // for ONLY_HIROUI rows.
                        if(vm.LandaniaType == N010_LANDANIA_TYPE.ALL || vm.LandaniaType == N010_LANDANIA_TYPE.ONLY_HIROUI)
                            Result = CELL_TYPE_KUBUN.LANDANIA_LINK;
                        else
                            Result = CELL_TYPE_KUBUN.LANDANIA_NOT_LINK;
                    }
                    else
                        Result = CELL_TYPE_KUBUN.READONLY;
                    break;
                case "ShiageGedan":
                    if (vm.IsSelected) return CELL_TYPE_KUBUN.MOVE_SELECTED;
                    if (!CellData.ReadOnly && !vm.IsBlankData)
                    {
                        if (vm.LandaniaType == N010_LANDANIA_TYPE.ALL || vm.LandaniaType == N010_LANDANIA_TYPE.ONLY_HIROUI)
                            Result = CELL_TYPE_KUBUN.LANDANIA_LINK;
                        else
                            Result = CELL_TYPE_KUBUN.LANDANIA_NOT_LINK;
                    }
                    else
                        Result = CELL_TYPE_KUBUN.READONLY;
                    break;
                case "KikakuJodan":
                    if (vm.IsSelected) return CELL_TYPE_KUBUN.MOVE_SELECTED;
                    if (!CellData.ReadOnly && !vm.IsBlankData && vm.LandaniaType == N010_LANDANIA_TYPE.ALL)
                        Result = CELL_TYPE_KUBUN.LANDANIA_LINK;
                    else if (!CellData.ReadOnly && !vm.IsBlankData)
                        Result = CELL_TYPE_KUBUN.LANDANIA_NOT_LINK;
                    else
                        Result = CELL_TYPE_KUBUN.READONLY;
                    break;
                case "KikakuGedan":
                    if (vm.IsSelected) return CELL_TYPE_KUBUN.MOVE_SELECTED;
                    if (!CellData.ReadOnly && !vm.IsBlankData && vm.LandaniaType == N010_LANDANIA_TYPE.ALL)
                        Result = CELL_TYPE_KUBUN.LANDANIA_LINK;
                    else if (!CellData.ReadOnly && !vm.IsBlankData)
                        Result = CELL_TYPE_KUBUN.LANDANIA_NOT_LINK;
                    else
                        Result = CELL_TYPE_KUBUN.READONLY;
                    break;
                case "Su_1":
                    if (vm.IsSelected) return CELL_TYPE_KUBUN.MOVE_SELECTED;
                    if (!CellData.ReadOnly && !vm.IsBlankData)
                        Result = CELL_TYPE_KUBUN.LANDANIA_NOT_LINK;
                    else
                        Result = CELL_TYPE_KUBUN.READONLY;
                    break;

                case "Su_2":
                    if (vm.IsSelected) return CELL_TYPE_KUBUN.MOVE_SELECTED;
                    if (!CellData.ReadOnly && !vm.IsBlankData)
                        Result = CELL_TYPE_KUBUN.LANDANIA_NOT_LINK;
                    else
                        Result = CELL_TYPE_KUBUN.READONLY;
                    break;
                case "TaniCD":
                    if (vm.IsSelected) return CELL_TYPE_KUBUN.MOVE_SELECTED;
                    if (!CellData.ReadOnly && !vm.IsBlankData)
                        Result = CELL_TYPE_KUBUN.LANDANIA_NOT_LINK;
                    else
                        Result = CELL_TYPE_KUBUN.READONLY;
                    break;
                case "Tanka":
                    if (vm.IsSelected) return CELL_TYPE_KUBUN.MOVE_SELECTED;
                    if (!CellData.ReadOnly && !vm.IsBlankData && vm.LandaniaType == N010_LANDANIA_TYPE.ALL)
                        Result = CELL_TYPE_KUBUN.LANDANIA_LINK;
                    else if (!CellData.ReadOnly && !vm.IsBlankData)
                        Result = CELL_TYPE_KUBUN.LANDANIA_NOT_LINK;
                    else
                        Result = CELL_TYPE_KUBUN.READONLY;
                    break;
                case "Biko":
                    if (vm.IsSelected) return CELL_TYPE_KUBUN.MOVE_SELECTED;
                    if (!CellData.ReadOnly && !vm.IsBlankData && vm.LandaniaType == N010_LANDANIA_TYPE.ALL)
                        Result = CELL_TYPE_KUBUN.LANDANIA_LINK;
                    else if (!CellData.ReadOnly && !vm.IsBlankData)
                        Result = CELL_TYPE_KUBUN.LANDANIA_NOT_LINK;
                    else
                        Result = CELL_TYPE_KUBUN.READONLY;
                    break;
                case "KamokuCD":
                    if (vm.IsSelected) return CELL_TYPE_KUBUN.MOVE_SELECTED;
                    // Kamoku and shukei codes have no not-linked colour: unless the row's
                    // LandaniaType is ALL, they take the read-only colour.
                    if (!CellData.ReadOnly && !vm.IsBlankData && vm.LandaniaType == N010_LANDANIA_TYPE.ALL)
                        Result = CELL_TYPE_KUBUN.LANDANIA_LINK;
                    else
                        Result = CELL_TYPE_KUBUN.READONLY;
                    break;
                case "ShukeiCD":
                    if (vm.IsSelected) return CELL_TYPE_KUBUN.MOVE_SELECTED;
                    if (!CellData.ReadOnly && !vm.IsBlankData && vm.LandaniaType == N010_LANDANIA_TYPE.ALL)
                        Result = CELL_TYPE_KUBUN.LANDANIA_LINK;
                    else
                        Result = CELL_TYPE_KUBUN.READONLY;
                    break;
                // Names not listed above stay READONLY.
                default:
                    break;
            }
            return Result;
        }

        private void SetEmptyRowsStyle(GrapeCity.Win.MultiRow.Row EmptyRow)
        {
            // Locks every cell of a blank row. Cell index 0 is skipped here and in every
            // row-styling helper below.
            foreach (GrapeCity.Win.MultiRow.Cell Cell in EmptyRow.Cells) { if(Cell.CellIndex != 0){ Cell.ReadOnly = true; } }

        }

        /// <summary>
        /// Locks a row that is marked for moving and paints it in the view model's move colours.
        /// </summary>
        private void SetMoveSelectedRowStyle(GrapeCity.Win.MultiRow.Row Row)
        {
            if (Row == null) return;
            foreach (GrapeCity.Win.MultiRow.Cell Cell in Row.Cells)
            {
                if (Cell.CellIndex != 0)
                {
                    Cell.ReadOnly = true;
                    Cell.Style.ForeColor = ColorUtility.ToDrawingColor(viewModel.MoveLineCellForeground.Color);
                    Cell.Style.BackColor = ColorUtility.ToDrawingColor(viewModel.MoveLineCellBackground.Color);
                }
            }
        }
        /// <summary>
        /// Undoes the move styling: resets the text colour of every cell, but makes only the listed
        /// columns editable again. Other cells, such as Su_1, Naigai and Shiage, keep their
        /// read-only state, and background colour is left to the later GetCellColor pass.
        /// </summary>
        private void SetClearMoveSelectedRowStyle(GrapeCity.Win.MultiRow.Row Row)
        {
            if (Row == null) return;
            foreach (GrapeCity.Win.MultiRow.Cell Cell in Row.Cells)
            {
                if (Cell.CellIndex != 0)
                {
                    Cell.Style.ForeColor = System.Drawing.Color.Black;
                    switch (Cell.Name)
                    {
                        case "Saimoku":
                            break;
                        case "Basho":
                            break;
                        case "BuiTategu":
                            break;
                        case "ShiageJodan":
                            break;
                        case "ShiageGedan":
                            break;
                        case "KikakuJodan":
                            break;
                        case "KikakuGedan":
                            break;
                        case "Su_2":
                            break;
                        case "TaniCD":
                            break;
                        case "Tanka":
                            break;
                        case "Biko":
                            break;
                        case "KamokuCD":
                            break;
                        case "ShukeiCD":
                            break;
                        default:
                            continue;
                    }

                    Cell.ReadOnly = false;
                }
            }
        }   
        /// <summary>
        /// Locks a kikaku row except its upper kikaku line, and its lower line too unless
        /// KikakuGedanLength is zero. It only ever locks, so SetFusenColorInit runs
        /// SetClearMoveSelectedRowStyle first to unlock the editable columns.
        /// </summary>
        private void SetKikakuRowsStyle(GrapeCity.Win.MultiRow.Row KikakuRow)
        {
            if (KikakuRow == null) return;
            foreach (GrapeCity.Win.MultiRow.Cell Cell in KikakuRow.Cells)
            {
                if (Cell.CellIndex != 0 && Cell.Name != Template.KIKAKU_NM_JODANColumnName)
                {
                    if (Cell.Name != Template.KIKAKU_NM_GEDANColumnName || (Cell.Name == Template.KIKAKU_NM_GEDANColumnName && viewModel.KikakuGedanLength == 0))
                        Cell.ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// Resets the border lines at a row boundary: black in the first and third positions and
        /// light cyan in the second and fourth. Row 0 styles its own cells; any other row restyles
        /// the row above it instead.
        /// </summary>
        private void SetClearBorder(GrapeCity.Win.MultiRow.Row target)
        {
            if (target.Index == 0)
            {
                foreach (Cell Cell in target.Cells)
                {
                    if (Cell.CellIndex != 0)
                        Cell.Style.Border = new GrapeCity.Win.MultiRow.Border(
                                                                                new GrapeCity.Win.MultiRow.Line(
                                                                                                                    GrapeCity.Win.MultiRow.LineStyle.Thin
                                                                                                                ,   Color.Black
                                                                                                                )
                                                                                ,
                                                                                new GrapeCity.Win.MultiRow.Line(
                                                                                                                    GrapeCity.Win.MultiRow.LineStyle.Thin
                                                                                                                ,   Color.LightCyan
                                                                                                                )
                                                                               ,
                                                                                new GrapeCity.Win.MultiRow.Line(
                                                                                                                    GrapeCity.Win.MultiRow.LineStyle.Thin
                                                                                                                ,   Color.Black
                                                                                                                )
                                                                               ,
                                                                                new GrapeCity.Win.MultiRow.Line(
                                                                                                                    GrapeCity.Win.MultiRow.LineStyle.Thin
                                                                                                                ,   Color.LightCyan
                                                                                                                )
                                                                            );

                }
            }
            else
            {
                foreach (Cell Cell in MultiRow.Rows[target.Index - 1].Cells)
                {
                    if (Cell.CellIndex != 0)
                        Cell.Style.Border = new GrapeCity.Win.MultiRow.Border(
                                                                                new GrapeCity.Win.MultiRow.Line(
                                                                                                                    GrapeCity.Win.MultiRow.LineStyle.Thin
                                                                                                                ,   Color.Black
                                                                                                                )
                                                                                ,
                                                                                new GrapeCity.Win.MultiRow.Line(
                                                                                                                    GrapeCity.Win.MultiRow.LineStyle.Thin
                                                                                                                ,   Color.LightCyan
                                                                                                                )
                                                                               ,
                                                                                new GrapeCity.Win.MultiRow.Line(
                                                                                                                    GrapeCity.Win.MultiRow.LineStyle.Thin
                                                                                                                ,   Color.Black
                                                                                                                )
                                                                               ,
                                                                                new GrapeCity.Win.MultiRow.Line(
                                                                                                                    GrapeCity.Win.MultiRow.LineStyle.Thin
                                                                                                                ,   Color.LightCyan
                                                                                                                )
                                                                            );

                }
            }
        }


        /// <summary>
        /// Same as SetClearBorder except for one black line: the second position on row 0, or the
        /// fourth position on the row above any other row. SetFusenColorInit uses it for rows with
        /// HasTopBorder.
        /// </summary>
        private void SetBorder(GrapeCity.Win.MultiRow.Row target)
        {
            if (target.Index == 0)
            {
                foreach (Cell Cell in target.Cells)
                {
                    if (Cell.CellIndex != 0)
                        Cell.Style.Border = new GrapeCity.Win.MultiRow.Border(
                                                                                new GrapeCity.Win.MultiRow.Line(
                                                                                                                    GrapeCity.Win.MultiRow.LineStyle.Thin
                                                                                                                ,   Color.Black
                                                                                                                )
                                                                                ,
                                                                                new GrapeCity.Win.MultiRow.Line(
                                                                                                                    GrapeCity.Win.MultiRow.LineStyle.Thin
                                                                                                                ,   Color.Black
                                                                                                                )
                                                                               ,
                                                                                new GrapeCity.Win.MultiRow.Line(
                                                                                                                    GrapeCity.Win.MultiRow.LineStyle.Thin
                                                                                                                ,   Color.Black
                                                                                                                )
                                                                               ,
                                                                                new GrapeCity.Win.MultiRow.Line(
                                                                                                                    GrapeCity.Win.MultiRow.LineStyle.Thin
                                                                                                                ,   Color.LightCyan
                                                                                                                )
                                                                            );

                }
            }
            else
            {
                foreach (Cell Cell in MultiRow.Rows[target.Index - 1].Cells)
                {
                    if (Cell.CellIndex != 0)
                        Cell.Style.Border = new GrapeCity.Win.MultiRow.Border(
                                                                                new GrapeCity.Win.MultiRow.Line(
                                                                                                                    GrapeCity.Win.MultiRow.LineStyle.Thin
                                                                                                                ,   Color.Black
                                                                                                                )
                                                                                ,
                                                                                new GrapeCity.Win.MultiRow.Line(
                                                                                                                    GrapeCity.Win.MultiRow.LineStyle.Thin
                                                                                                                ,   Color.LightCyan
                                                                                                                )
                                                                               ,
                                                                                new GrapeCity.Win.MultiRow.Line(
                                                                                                                    GrapeCity.Win.MultiRow.LineStyle.Thin
                                                                                                                ,   Color.Black
                                                                                                                )
                                                                               ,
                                                                                new GrapeCity.Win.MultiRow.Line(
                                                                                                                    GrapeCity.Win.MultiRow.LineStyle.Thin
                                                                                                                ,   Color.Black
                                                                                                                )
                                                                            );

                }
            }
        }

        /// <summary>
        /// 再集計領域を判定
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="topIndex"></param>
        /// <param name="endIndex"></param>
        /// <returns></returns>
        private bool queryReCalcSummaryRange(int rowIndex, out int topIndex, out int endIndex) {
			// Finds a row's subtotal group by NAIGAI_KBN, SHIAGE_KBN and SAIMOKU. The upward scan
			// stops at a key change or at a row that already holds KEI_1. The downward scan from
			// the top returns true with endIndex at the first row holding KEI_1, or false on a key
			// change or at the end of the data. Example: if rows 0 to 4 share keys and row 4 holds
			// KEI_1, the range from row 2 is 0 to 4.
			topIndex = endIndex = 0;
			VmKamokuBetsuShukeiInf rowBean = this.viewModel.GridData[rowIndex];
			// 上に
			topIndex = rowIndex - 1;
			while (topIndex > -1) {
				VmKamokuBetsuShukeiInf cursol = viewModel.GridData[topIndex];
				if (cursol.LineData.NAIGAI_KBN != rowBean.LineData.NAIGAI_KBN) break;
				if (cursol.LineData.SHIAGE_KBN != rowBean.LineData.SHIAGE_KBN) break;
				if (cursol.LineData.SAIMOKU != rowBean.LineData.SAIMOKU) break;
				// 集計行なら抜ける
				if (cursol.LineData.KEI_1 != null) {
					break;
				}
				--topIndex;
			}
			// 最後に "heyaListDataTopIndex" は計算に含める最初の行
			++topIndex;
			// The downward scan starts again from the top row, so rows above rowIndex are checked
			// a second time.
			endIndex = topIndex;
			// 下に
			while (endIndex < viewModel.GridData.Count) {
				VmKamokuBetsuShukeiInf cursol = viewModel.GridData[endIndex];
				if (cursol.LineData.NAIGAI_KBN != rowBean.LineData.NAIGAI_KBN) break;
				if (cursol.LineData.SHIAGE_KBN != rowBean.LineData.SHIAGE_KBN) break;
				if (cursol.LineData.SAIMOKU != rowBean.LineData.SAIMOKU) break;
				// 集計行なら起点の行数を設定して抜ける
				if (cursol.LineData.KEI_1 != null) {
					// The row holding KEI_1 is the group's subtotal row and is included in the
					// range.
					return true;
				}
				++endIndex;
			}
			return false;
		}


        /// <summary>
        /// 再集計領域を判定
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="topIndex"></param>
        /// <param name="endIndex"></param>
        /// <returns></returns>
        public bool QueryReCalcSummaryRange(int rowIndex, out int topIndex, out int endIndex, bool exceptTani)
        {
            // Like queryReCalcSummaryRange, but ignores KEI_1 and, unless exceptTani is set, also
            // splits on TANI_CD. A blank row ends the range and is included; any other break
            // leaves out the row that caused it. Always returns true. Example: if rows 3 to 6
            // share keys and row 7 is blank, row 5 gives 3 to 7, while a SAIMOKU change at row 7
            // gives 3 to 6.
            topIndex = endIndex = 0;
            VmKamokuBetsuShukeiInf rowBean = this.viewModel.GridData[rowIndex];
            // 上に
            topIndex = rowIndex - 1;
            while (topIndex > -1)
            {
                VmKamokuBetsuShukeiInf cursol = viewModel.GridData[topIndex];

                if (cursol.LineData.NAIGAI_KBN != rowBean.LineData.NAIGAI_KBN) break;
                if (cursol.LineData.SHIAGE_KBN != rowBean.LineData.SHIAGE_KBN) break;
                if (cursol.LineData.SAIMOKU != rowBean.LineData.SAIMOKU) break;
                // Going up, units are compared only when both rows are not kikaku; going down,
                // they are compared whenever the scanned row is not kikaku.
                if (!cursol.IsKikakuData && !rowBean.IsKikakuData) { if (!exceptTani && cursol.LineData.TANI_CD != rowBean.LineData.TANI_CD) break; }
                --topIndex;
            }
            // 最後に "heyaListDataTopIndex" は計算に含める最初の行
            ++topIndex;
            endIndex = topIndex;
            // 下に
            while (endIndex < viewModel.GridData.Count)
            {
                VmKamokuBetsuShukeiInf cursol = viewModel.GridData[endIndex];
                if (cursol.LineData.NAIGAI_KBN != rowBean.LineData.NAIGAI_KBN) break;
                if (cursol.LineData.SHIAGE_KBN != rowBean.LineData.SHIAGE_KBN) break;
                if (cursol.LineData.SAIMOKU != rowBean.LineData.SAIMOKU) break;
                if (!cursol.IsKikakuData) { if (!exceptTani && cursol.LineData.TANI_CD != rowBean.LineData.TANI_CD) break; }
                if (cursol.IsBlankData)
                {
                    ++endIndex;
                    break;
                }
                ++endIndex;
            }
            // Steps back over the index that stopped the scan. The blank-row case added one before
            // breaking, so the blank row stays in the range.
            --endIndex;
            return true;
        }

        #endregion

        #region 雛形グリッドテンプレート制御
        /// <summary>
        /// Must be called before SetData, because setShukeiCombo reads its combo data from the
        /// parent window.
        /// </summary>
        public void SetParentWindow(K_FN_CLIENT.View.N010_001_KamokubetsuShukei parent)
        {
            this.parentWindow = parent;
        }
        /// <summary>
        /// データ連携セットアップ
        /// </summary>
        /// <param name="vm"></param>
        public void SetData(VmKamokubetsuShukei vm)
        {
            // Binds the view model's rows and fills the unit, kamoku and shukei combos. The data
            // source is cleared first, so the grid rebuilds its rows from GridData.
            this.MultiRow.SuspendLayout();
            this.viewModel = vm;
            this.MultiRow.DataSource = null;
            this.MultiRow.DataSource = this.viewModel.GridData;
            this.Template.SetTaniCombo(this.viewModel.TaniList);
            this.Template.SetKamokuCombo(this.viewModel.KamokuNameList);
            // Runs after binding, because it writes into grid rows by the index of each GridData
            // item.
            this.setShukeiCombo();
            this.Refresh();
            this.MultiRow.ResumeLayout();
        }


        #endregion

        #region [ New Imprementation ]
        /// <summary>
        /// For each row, asks the parent for the shukei choices under the row's KAMOKU_CD_KBN and
        /// sets them as that row's combo items. It then copies the row's SHUKEI_CD＿KBN into
        /// LineData.SHUKEI_CD_KBN. Grid row i must be bound to GridData[i].
        /// </summary>
        public void setShukeiCombo()
        {
            for (int i = 0; i < this.viewModel.GridData.Count; i++)
            {
                var col = this.parentWindow.makeShukeiComboData(this.viewModel.GridData[i].KAMOKU_CD_KBN, this.parentWindow.requestKamokubetsuData.ComboDataList);
                (this.MultiRow.Rows[i].Cells[Template.SHUKEI_CD＿KBNColumnName] as GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell).DataSource = col;
                this.viewModel.GridData[i].LineData.SHUKEI_CD_KBN = this.viewModel.GridData[i].SHUKEI_CD＿KBN;
            }
        }

		/// <summary>
		/// 現在のRowデータを IDataErrorInfo を継承しているデータコンテナクラスにキャストして返す
		/// </summary>
		/// <typeparam name="TDataObject">データコンテナ型</typeparam>
		/// <returns>データコンテナオブジェクト</returns>
		public TDataObject QueryActiveRecordData<TDataObject>() where TDataObject : class {
			// Null when no row is current or when the row's bound item is not a TDataObject.
			TDataObject model = null;
			GrapeCity.Win.MultiRow.Row dataRecord;
			if ((dataRecord = this.CurrentRow) != null)
				model = dataRecord.DataBoundItem as TDataObject;
			return model;
		}


		/// <summary>
		/// 指定行のRowデータを IDataErrorInfo を継承しているデータコンテナクラスにキャストして返す
		/// </summary>
		/// <typeparam name="TDataObject">データコンテナ型</typeparam>
		/// <returns>データコンテナオブジェクト</returns>
		public TDataObject QueryRecordData<TDataObject>(int RowIdx) where TDataObject : class {
			// Null when the row's bound item is not a TDataObject; an index outside the rows
			// throws from the row collection.
			TDataObject model = null;
			GrapeCity.Win.MultiRow.Row dataRecord;
			if ((dataRecord = this.MultiRow.Rows[RowIdx]) != null)
				model = dataRecord.DataBoundItem as TDataObject;
			return model;
		}

		/// <summary>
		/// 機能コードが未確定のため、コンテキストメニューを研後に生成する
		/// </summary>
		public void createContextMenu() {
			// Each call adds another set of Click handlers, so this must run only once. The
			// handlers execute without checking CanExecute, but the Opening handler disables items
			// whose command refuses.
			this.ToolStripMenuItem_MasterRef.Click += (s, e) => { viewModel.KickCommandMasterReference.Execute(null); };
			this.ToolStripMenuItem_MasterRef.Text = Display.MENU_SANSHO_MASTER_A_FORM;

			ToolStripMenuItem_MoveRow_Select.Click += (s, e) => { viewModel.SelectMoveLineCommand.Execute(null); };
            ToolStripMenuItem_MoveRow_Select.Text = Display.MENU_SELECT_LINE_B_FORM;
			ToolStripMenuItem_MoveRow_Clear.Click += (s, e) => { viewModel.DeselectMoveLineCommand.Execute(null); };
            ToolStripMenuItem_MoveRow_Clear.Text = Display.MENU_RESET_LINE_C_FORM;
			ToolStripMenuItem_MoveRow_Execute.Click += (s, e) => { viewModel.InsertMoveLineCommand.Execute(null); };
            ToolStripMenuItem_MoveRow_Execute.Text = Display.MENU_INS_MOVE_LINE_D_FORM;
			ToolStripMenuItem_SortBySaimoku.Click += (s, e) => { viewModel.SortBySaimokuCommand.Execute(null); };
            ToolStripMenuItem_SortBySaimoku.Text = Display.MENU_SORT_SAIMOKU_E_FORM;
			ToolStripMenuItem_AppendKikakuRow.Click += (s, e) => { viewModel.InsertKikakuLineCommand.Execute(null); };
            ToolStripMenuItem_AppendKikakuRow.Text = Display.MENU_INS_KIKAKU_LINE_L_FORM;
			ToolStripMenuItem_DeleteKikakuRow.Click += (s, e) => { viewModel.DeleteKikakuLineCommand.Execute(null); };
            ToolStripMenuItem_DeleteKikakuRow.Text = Display.MENU_DEL_KIKAKU_LINE_M_FORM;
            ToolStripMenuItem_CulcExecute.Click += (s, e) => { viewModel.ShukeiCommand.Execute(null); };
            ToolStripMenuItem_CulcExecute.Text = Display.MENU_SHUKEI_F_FORM;

			ToolStripMenuItem_Display_Default.Click += (s, e) => { viewModel.SwitchDisplayModeCommand.Execute(N010_DISPLAY_MODE.DEFAULT); };
            ToolStripMenuItem_Display_Default.Text = Display.MENU_DISP_HYOJUN_G_FORM;
			ToolStripMenuItem_Display_Name.Click += (s, e) => { viewModel.SwitchDisplayModeCommand.Execute(N010_DISPLAY_MODE.DISP_SAIMOKU_NM); };
            ToolStripMenuItem_Display_Name.Text = Display.MENU_DISP_ZEN_MEISHO_H_FORM;
			ToolStripMenuItem_Display_Kamoku.Click += (s, e) => { viewModel.SwitchDisplayModeCommand.Execute(N010_DISPLAY_MODE.DISP_KAMOKU_CD); };
            ToolStripMenuItem_Display_Kamoku.Text = Display.MENU_DISP_KAMOKU_SHUKEI_I_FORM;
			ToolStripMenuItem_Display_Number.Click += (s, e) => { viewModel.SwitchDisplayModeCommand.Execute(N010_DISPLAY_MODE.DISP_TANKA); };
            ToolStripMenuItem_Display_Number.Text = Display.MENU_DISP_SURYO_J_FORM;
            ToolStripMenuItem_Display_Value.Click += (s, e) => { viewModel.SwitchDisplayModeCommand.Execute(N010_DISPLAY_MODE.DISP_ARARIA_SUM); };
            ToolStripMenuItem_Display_Value.Text = Display.MENU_DISP_TANKA_K_FORM;
            ToolStripMenuItem_ResetWidth.Click += (s, e) => { viewModel.ResetGridFieldWidthCommand.Execute(null); };
            ToolStripMenuItem_ResetWidth.Text = Display.MENU_RETURN_HYOJUN_WIDTH_U_FORM;
			ToolStripMenuItem_Search.Click += (s, e) => { viewModel.SearchCommand.Execute(null); };
            ToolStripMenuItem_Search.Text = Display.MENU_SEARCH_S_DOTS_FORM;
            ToolStripMenuItem_Replace.Click += (s, e) => { viewModel.ReplaceCommand.Execute(null); };
            ToolStripMenuItem_Replace.Text = Display.MENU_REPLACE_T_DOTS_FORM;
			ToolStripMenuItem_KamokuOrderChange.Click += (s, e) => { viewModel.ChangeOutputOrderCommand.Execute(null); };
            ToolStripMenuItem_KamokuOrderChange.Text = Display.MENU_HENKO_KAGAMI_ORDER_O_DOTS_FORM;
			ToolStripMenuItem_UndoOnCalc.Click += (s, e) => { viewModel.ReturnToSelectedCommand.Execute(null); };
            ToolStripMenuItem_UndoOnCalc.Text = Display.MENU_RETURN_SHUMOKU_KAMOKU_SHUKEI_Q_FORM;
			ToolStripMenuItem_Undo.Click += (s, e) => { viewModel.EditCommandUndo.Execute(null); };
            ToolStripMenuItem_Undo.Text = Display.MENU_UNDO_Z_FORM;
			ToolStripMenuItem_Redo.Click += (s, e) => { viewModel.EditCommandRedo.Execute(null); };
            ToolStripMenuItem_Redo.Text = Display.MENU_REDO_Y_FORM;
            toolStripMenuItem_Copy.Click += (s, e) => { viewModel.EditCommandCopy.Execute(null); };
            toolStripMenuItem_Copy.Text = Display.MENU_COPY_C_FOMR;
            toolStripMenuItem_Cut.Click += (s, e) => { viewModel.EditCommandCut.Execute(null); };
            toolStripMenuItem_Cut.Text = Display.MENU_CUT_X_FORM;
            toolStripMenuItem_Paste.Click += (s, e) => { viewModel.EditCommandPaste.Execute(null); };
            toolStripMenuItem_Paste.Text = Display.MENU_PASTE_V_FOMR;
        }
        internal void ReSetDataSource()
        {
            // Like SetData, but also restyles rows through SetFusenColorInit and does not refill
            // the unit combo. Without a view model there is nothing to bind, so it returns.
            if (this.viewModel == null) return;
            this.MultiRow.SuspendLayout();


            this.MultiRow.DataSource = null;
            this.MultiRow.DataSource = this.viewModel.GridData;
            this.SetFusenColorInit();
            this.Template.SetKamokuCombo(this.viewModel.KamokuNameList);
            this.setShukeiCombo();
            this.Refresh();
            this.MultiRow.ResumeLayout();
		}
		internal void ReSetDataSourceKeepScroll()
		{
			if (this.viewModel == null) return;
			this.MultiRow.SuspendLayout();
            // Remembers the top-left visible cell so that the scroll position survives the rebind.
            GrapeCity.Win.MultiRow.CellPosition cellPosition = MultiRow.FirstDisplayedCellPosition;

			this.MultiRow.DataSource = null;
            this.MultiRow.DataSource = this.viewModel.GridData;
            this.SetFusenColorInit();
            this.setShukeiCombo();
            this.Refresh();
			// Restores only a position whose cell index is at least 1 and whose row still exists.
			// Example: if the grid showed from row 30 and the data shrinks to 20 rows, the default
			// position is kept.
			if (cellPosition.CellIndex >= 1 && cellPosition.RowIndex >= 0 && 
                MultiRow.RowCount - 1 >= cellPosition.RowIndex) {
				MultiRow.FirstDisplayedCellPosition = cellPosition;
			}
			this.MultiRow.ResumeLayout();
		}
		/// <summary>
		/// Rebinds and restyles without suspending layout or refreshing the control.
		/// </summary>
		internal void ReSetDataSource_NonResume() {
            if (this.viewModel == null) return;

            MultiRow.DataSource = null;
            MultiRow.DataSource = this.viewModel.GridData;

            this.setShukeiCombo();
            this.SetFusenColorInit();
        }
        /// <summary>
        /// Restyles every row from its item. Rows marked for moving get only the move style. Other
        /// rows are first unlocked, then locked by the blank and kikaku rules and the column rules,
        /// then given borders and per-cell backgrounds, in that order, because the locking helpers
        /// never unlock. The last row's borders are set at the end; with no rows, Last throws
        /// InvalidOperationException.
        /// </summary>
        internal void SetFusenColorInit()
        {
            foreach (GrapeCity.Win.MultiRow.Row Row in this.MultiRow.Rows)
            {
                VmKamokuBetsuShukeiInf vmKBS = QueryRecordData<VmKamokuBetsuShukeiInf>(Row.Index);

                if (vmKBS.IsSelected == true)
                {
                    SetMoveSelectedRowStyle(Row);
                }
                else
                {
                    SetClearMoveSelectedRowStyle(Row);
                    if (vmKBS.IsBlankData)
                    {
                        SetEmptyRowsStyle(Row);
                    }
                    if (vmKBS.IsKikakuData)
                    {
                        SetKikakuRowsStyle(Row);
                    }

                    // ONLY_HIROUI rows limit BUI_TATEGU to 8 characters with the IME off; other
                    // rows allow 24 characters with the IME on.
                    if (vmKBS.LandaniaType == N010_LANDANIA_TYPE.ONLY_HIROUI)
                    {
                        (Row.Cells[Template.BUI_TATEGU_NMColumnName] as GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell).MaxLength = 8;
                        (Row.Cells[Template.BUI_TATEGU_NMColumnName] as GrapeCity.Win.MultiRow.Cell).Style.ImeMode = ImeMode.Off;
                    }
                    else
                    {
                        (Row.Cells[Template.BUI_TATEGU_NMColumnName] as GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell).MaxLength = 24;
                        (Row.Cells[Template.BUI_TATEGU_NMColumnName] as GrapeCity.Win.MultiRow.Cell).Style.ImeMode = ImeMode.On;
                    }


                    // Kamoku and shukei codes are editable only on rows of LandaniaType ALL that are
                    // not blank, kikaku or marked for moving.
                    if (vmKBS.LandaniaType == N010_LANDANIA_TYPE.ALL && vmKBS.IsSelected == false && vmKBS.IsKikakuData == false && vmKBS.IsBlankData == false)
                    {
                        (Row.Cells[Template.KAMOKU_CD_KBNColumnName] as GrapeCity.Win.MultiRow.Cell).ReadOnly = false;
                        (Row.Cells[Template.SHUKEI_CD＿KBNColumnName] as GrapeCity.Win.MultiRow.Cell).ReadOnly = false;
                    }
                    else
                    {
                        (Row.Cells[Template.KAMOKU_CD_KBNColumnName] as GrapeCity.Win.MultiRow.Cell).ReadOnly = true;
                        (Row.Cells[Template.SHUKEI_CD＿KBNColumnName] as GrapeCity.Win.MultiRow.Cell).ReadOnly = true;
                    }

                    // A lower-line length of zero locks that lower line on every row.
                    if (viewModel.ShiageGedanLength == 0)
                        (Row.Cells[Template.SHIAGE_NM_GEDANColumnName] as GrapeCity.Win.MultiRow.Cell).ReadOnly = true;

                        if (viewModel.KikakuGedanLength == 0)
                        (Row.Cells[Template.KIKAKU_NM_GEDANColumnName] as GrapeCity.Win.MultiRow.Cell).ReadOnly = true;

                    // Borders are reset before HasTopBorder adds the black line. Except on row 0,
                    // both helpers restyle the row above, which the loop has already handled.
                    this.SetClearBorder(Row);
                    if (vmKBS.HasTopBorder)
                    {
                        this.SetBorder(Row);
                    }

                    // Background colour is set last, so that GetCellColor sees the read-only state
                    // set above.
                    foreach (GrapeCity.Win.MultiRow.Cell Cell in Row.Cells)
                    {
                        Cell.Style.BackColor = GetCellColor(Cell);
                    }

                }
            }

            // The last row's own cells get the same line pattern that SetClearBorder applies.
            GrapeCity.Win.MultiRow.Line style = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, Color.Black);
            GrapeCity.Win.MultiRow.Line lineStyle = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, Color.LightCyan);
            foreach (GrapeCity.Win.MultiRow.Cell Cell in MultiRow.Rows.Last().Cells)
            {
                if (Cell.CellIndex != 0)
                    Cell.Style.Border = new GrapeCity.Win.MultiRow.Border(
                                                                            style
                                                                            ,
                                                                            lineStyle
                                                                           ,
                                                                            style
                                                                           ,
                                                                            lineStyle
                                                                        );

            }
        }
        /// <summary>
        /// Sets only the grid's zoom factor. viewModel.ZoomPersent is left as it is, and the
        /// Ctrl-wheel handler compares against that stored value.
        /// </summary>
        internal void SetZoomPersent(double persent)
        {
            this.kFnGcMultiRow1.ZoomFactor = (float)persent;
        }
        #endregion

        #region [ Another Controls ]
        /// <summary>
        /// 引数で指定した行番号のレコードの一番左のセルにフォーカスを移動させ編集モードにします
        /// </summary>
        /// <param name="RowIdx"></param>
		public void SetActiveCell_Top(int RowIdx) {
			// Makes the first visible, editable cell of the row, in the row's cell order, current
			// and the only selected cell. An index past the last row does nothing, and no editor
			// is opened.
			if (this.MultiRow.RowCount < RowIdx + 1)
				return;
			var findCell = this.MultiRow.Rows[RowIdx].Cells.FirstOrDefault(x => x.Visible && !x.ReadOnly);
			this.MultiRow.CurrentCell = findCell;
			this.MultiRow.ClearSelection();
			this.MultiRow.AddSelection(findCell.RowIndex, findCell.CellIndex);
		}
		/// <summary>
		/// Walks GridData from the top and stops at the first blank row. From dataItem onward, it
		/// sets SAIMOKU on dataItem and its following kikaku rows until the next ordinary row; a
		/// blank row above dataItem stops the walk before anything changes. Example: target A
		/// followed by kikaku rows B and C and ordinary row D updates A, B and C.
		/// </summary>
		public void updateSaimoku(VmKamokuBetsuShukeiInf dataItem, int? newSaimokuCode) {
			// データモデルを直接いじる編集があった場合や、取り消しなどで
			// データ内容が大きく書き換わって再計算した場合に、
			// 表示上の集計行の、再集計範囲内の細目再設定を行います
			var find = false;
			foreach (var cursol in this.viewModel.GridData) {
				if (cursol.IsBlankData || (find && !cursol.IsKikakuData))
					break;
				if (cursol == dataItem)
					find = true;
				if (find)
					cursol.LineData.SAIMOKU = newSaimokuCode;
			}

		}
		/// <summary>
		/// Recomputes only when the group has a subtotal row, then repaints the grid.
		/// </summary>
		public void updateSummary(int rowIndex) {
			int topIndex, endIndex;
			if (this.queryReCalcSummaryRange(rowIndex, out topIndex, out endIndex)) {
				calcSummary(topIndex, endIndex, reCalc: true, saimoku: null);
				this.MultiRow.Refresh();
			}
		}
        
		/// <summary>
		/// Sums HENKANGO_SU into KEI_1 and HENKANGO_SU_2 into KEI_2 over topIndex to endIndex
		/// inclusive, skipping nulls, and writes both totals onto the endIndex row. Example: 2.5,
		/// null and 1.0 give a KEI_1 of 3.5. A full pass (reCalc false) also stamps the saimoku and
		/// border flags and clears old subtotals in the range.
		/// </summary>
		public void calcSummary(int topIndex, int endIndex, bool reCalc, int? saimoku) {
			decimal num = 0;
            decimal num_2 = 0;
            for (int i = topIndex; i <= endIndex; ++i) {
				VmKamokuBetsuShukeiInf cursol = viewModel.GridData.ElementAt(i);
				if (!reCalc) {
					cursol.LineData.SAIMOKU = saimoku;
					// Blank and kikaku rows receive SAIMOKU but keep their HYOJI_SAIMOKU.
					if (!cursol.IsBlankData && !cursol.IsKikakuData)
						cursol.LineData.HYOJI_SAIMOKU = saimoku;
					cursol.HasTopBorder = (i == topIndex);
					// Cleared before the end row receives the new totals, so after a full pass
					// only the last row of the range holds KEI_1 and KEI_2.
					cursol.LineData.KEI_1 = null;
                    cursol.LineData.KEI_2 = null;
                }
                if (cursol.LineData.HENKANGO_SU != null) {
					num += (decimal)cursol.LineData.HENKANGO_SU;
				}
                if (cursol.LineData.HENKANGO_SU_2 != null)
                {
                    num_2 += (decimal)cursol.LineData.HENKANGO_SU_2;
                }
                if (i == endIndex) {
					cursol.LineData.KEI_1 = num;
                    cursol.LineData.KEI_2 = num_2;
                }
            }
			VmKamokuBetsuShukeiInf nextCursol;
			// After a full pass, the row following the range also gets HasTopBorder, unless the
			// range ends at the last item.
			if (!reCalc && endIndex < viewModel.GridData.Count - 1) {
				nextCursol = viewModel.GridData.ElementAt(endIndex + 1);
				nextCursol.HasTopBorder = true;
			}
		}


        #endregion

        #region セル操作制御
        /// <summary>
        /// Ends the current edit when the mouse is released over cell index 0 or while Shift is
        /// held.
        /// </summary>
        private void kFnGcMultiRow1_CellMouseUp(object sender, GrapeCity.Win.MultiRow.CellMouseEventArgs e)
		{
			if (e.CellIndex == 0)
			{
				this.MultiRow.EndEdit();
			}
			else
			{
				if ((Control.ModifierKeys & System.Windows.Forms.Keys.Shift) == System.Windows.Forms.Keys.Shift)
				{
					this.MultiRow.EndEdit();
				}
			}
		}
		#endregion

		/// <summary>
		/// クリップボードから集計グリッドに貼り付けた際に細目集計をかけます
		/// 細目集計の範囲に関しては貼り付けられた明細行とその上下、一番上の明細行、一番下の明細行をもって
		/// 集計値を出し直します
		/// </summary>
		public void ApplySaimokuShukei()
		{
			// Saimoku codes are applied first because subtotal ranges are found by comparing
			// SAIMOKU; recomputing before this would group rows by their old codes. The row
			// indexes are those recorded at parse time.
			foreach (var item in PastedRowIndecies)
			{
				if (item.Key == Template.HYOJI_SAIMOKUColumnName)
					this.updateSaimoku(this.QueryRecordData<VmKamokuBetsuShukeiInf>(item.Value), (int?)this.MultiRow[item.Value, item.Key].Value);
			}
			// The second pass recomputes the subtotal for each pasted SU_2 cell.
			foreach (var item in PastedRowIndecies)
			{
				if (item.Key == Template.SU_2ColumnName)
					this.updateSummary(item.Value);
			}
		}

		/// <summary> 
		/// 使用されているリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        /// <summary>
        /// Values continue from 4, so GAIBU is 5 and MOVE_SELECTED is 6. GetCellColor has no case
        /// for MOVE_SELECTED, so it takes the read-only colour there.
        /// </summary>
        public enum CELL_TYPE_KUBUN
        {
            READONLY = 0         // 操作不可
            , LANDANIA_NOT_LINK = 1    // 手入力
            , LANDANIA_LINK = 2        // 自動入力
            , SHIAGE_KBN = 3        // 形状区分 
            , NAIBU = 4             // 内部
            , GAIBU                 // 外部
            , MOVE_SELECTED         // 移動選択済み
        }

    }
}
