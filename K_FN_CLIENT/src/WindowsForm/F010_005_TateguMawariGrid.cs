/*
 * Adds keyboard navigation, input checking and row recalculation to a MultiRow grid that shows the
 * rows of DataGridSource from the view model passed to SetData. Keys reach
 * MultiRow1_PreviewKeyDown, from both the grid and each editing control. That handler runs
 * view-model commands or moves the current cell through the navigation helpers. Typed text is
 * trimmed or converted in MultiRow1_CellParsing and the whole row is recalculated in
 * MultiRow_CellEndEdit. SetFusenColorInit and SetKikakuRows set each cell's background colour and
 * ReadOnly flag, and isMovableHeyaListCell uses that flag to decide which cells navigation can
 * land on. SetData or SetDataSource must run before any key, edit or menu handler, since those all
 * use the view model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Windows.Media;
using System.Windows.Input;
using GrapeCity.Win.MultiRow;
using K_FN_CLIENT.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Modeler;
using SOLREMEX.ViewEnum;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.View;
using SOLREMEX.CheckCalc;
using System.ComponentModel;
using System.Drawing;

namespace K_FN_CLIENT.WindowsForm
{
    /// <summary>
    /// 建具枠材用のコントロールです。
    /// ユーザーコントロールから継承しています。これによりVisual Studioのデザインエディターで編集可能になっています。
    /// </summary>
    public partial class F010_005_TateguMawariGrid : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private KFnGcMultiRow kFnGcMultiRow1;
        private F010_005_TateguMawariGridTemplate f010_005_TateguMawariGridTemplate1;
        private BindingSource bindingSource1;
        /// <summary>
        /// Shared by the user control and by every editing control (see
        /// kFnGcMultiRow1_EditingControlShowing), so right-clicking inside an open editor shows the
        /// same menu.
        /// </summary>
        private ContextMenuStrip ctxMenu;
        private ToolStripMenuItem ToolStripMenuItem_Copy;
        private ToolStripMenuItem ToolStripMenuItem_Paste;
        private ToolStripMenuItem ToolStripMenuItem_DeleteRow;
        private ToolStripMenuItem ToolStripMenuItem_AppendKikakuRow;
        private ToolStripMenuItem ToolStripMenuItem_ResetWidth;
        private ToolStripSeparator toolStripSeparator1;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public F010_005_TateguMawariGrid()
        {
            // The designer-created controls must exist before the handlers below can be attached
            // to them.
            InitializeComponent();

            // イベント登録
            // 編集の有効化
            kFnGcMultiRow1.EditMode = EditMode.EditOnKeystrokeOrShortcutKey;
            // All handlers are attached to MultiRow, which returns kFnGcMultiRow1. So they fire
            // for this grid only, and they fire once per event because the constructor runs once.
            MultiRow.EditingControlShowing += kFnGcMultiRow1_EditingControlShowing;
            MultiRow.CellParsing += MultiRow1_CellParsing;
            MultiRow.CellEndEdit += MultiRow_CellEndEdit;
            MultiRow.ZoomFactorChanged += MultiRow_ZoomFactorChanged;
            MultiRow.PreviewKeyDown += MultiRow1_PreviewKeyDown;

            queryDisplayModeBaseSettingValue();
            // Enter キーの既定処理を解除する
            MultiRow.ShortcutKeyManager.Unregister(Keys.Return);
            MultiRow.AllowUserToAddRows = true;
            MultiRow.AllowUserToDeleteRows = true;
            MultiRow.EditMode = EditMode.EditOnKeystroke;
            MultiRow.CellClickEditable = true;
            // CellBeginEdit stores the starting value and CellValueChanged compares against it, so
            // the two together keep parent.isChanged up to date.
            MultiRow.CellValueChanged += MultiRow_CellValueChanged;
            MultiRow.CellBeginEdit += MultiRow_CellBeginEdit;

            // The Opening handler enables the menu items, Opened gives the menu focus, and Closed
            // turns the IME back on.
            this.ContextMenuStrip = ctxMenu;
            this.ContextMenuStrip.Opening += contextMenuStrip1_Opening;
            this.ContextMenuStrip.Opened += ContextMenuStrip_Opened;
            this.ContextMenuStrip.Closed += ContextMenuStrip_Closed;

            // Ctrl+click clearing is done on mouse down so that it runs before the grid acts on
            // the click.
            this.MultiRow.CellMouseDown += MultiRow_CellMouseDown;
        }

        /// <summary>
        /// Runs only when Control is the sole modifier (WPF Keyboard.Modifiers must equal exactly
        /// Control), so Ctrl+Shift+click keeps the existing selection.
        /// </summary>
        private void MultiRow_CellMouseDown(object sender, CellMouseEventArgs e)
        {
            // Ctrl押下時は選択中のセルを全て解除する。
            if (System.Windows.Input.ModifierKeys.Control == System.Windows.Input.Keyboard.Modifiers)
            {
                // Every cell in every row is visited, so the cost grows with rows times cells.
                foreach (Row tRow in MultiRow.Rows)
                {
                    foreach (Cell tCell in tRow.Cells)
                    {
                        if (tCell.Selected)
                        {
                            tCell.Selected = false;
                        }
                    }
                }

            }
        }

        /// <summary>
        /// セル変更終了イベントです。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">セル変更イベント引数</param>
        private void MultiRow_CellEndEdit(object sender, CellEndEditEventArgs e)
        {
            // 編集された行のデータを取得する
            var row = this.viewModel.DataGridSource[e.RowIndex];

            // 入力情報行コントロールコントロールの再計算
            Tategu.CalcTateguMawari(row, row.HontaiView.HontaiInfo);

            // Repaints so the values set by CalcTateguMawari show. The grid row index is used
            // directly as the index into DataGridSource, so grid rows and list items must stay in
            // the same order.
            this.MultiRow.Refresh();
        }

        /// <summary>
        /// セル編集開始時に現在の値を保持します。
        /// この値は、セルの値が変更されたか判定するために利用します。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void MultiRow_CellBeginEdit(object sender, CellBeginEditEventArgs e)
        {
            // Holds the value as an object. MultiRow_CellValueChanged compares it with the later
            // value, so a begin-edit must come before any value change it is meant to judge.
            this.editStartValues = this.MultiRow.Rows[e.RowIndex].Cells[e.CellIndex].Value;
        }
        /// <summary>
        /// セル変更時に変更判定しています。
        /// セル編集開始時と値が異なるときに変更と判定します。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void MultiRow_CellValueChanged(object sender, CellEventArgs e)
        {
            // The current value is compared with editStartValues using the object != operator.
            var val = this.MultiRow.Rows[e.RowIndex].Cells[e.CellIndex].Value;
            // 値が変わったらTrue
            if (this.editStartValues != val)
            {
                // The flag is overwritten on every value change, either way, so the last change
                // decides whether the parent sees the data as changed.
                this.parent.isChanged = true;
                return;
            }
            this.parent.isChanged = false;

        }

        /// <summary>
        /// 編集コントロール表示イベント
        /// </summary>
        /// <param name="sender">イベント発火モジュール</param>
        /// <param name="e">イベント引数</param>
        private void kFnGcMultiRow1_EditingControlShowing(object sender, EditingControlShowingEventArgs e)
        {
            // The editing control can be shown many times. Removing each handler before adding it
            // leaves exactly one subscription, so a key never runs twice.
            e.Control.PreviewKeyDown -= MultiRow1_PreviewKeyDown;
            e.Control.PreviewKeyDown += MultiRow1_PreviewKeyDown;
            e.Control.KeyDown -= Control_KeyDown;
            e.Control.KeyDown += Control_KeyDown;
            e.Control.ContextMenuStrip = this.ctxMenu;

            // If the editor opens with the IME off, it gets the last mode remembered from an
            // earlier editor, or On when nothing has been remembered yet (imeMode is still null).
            if (e.Control.ImeMode == ImeMode.Off)
                e.Control.ImeMode = imeMode ?? ImeMode.On;

            // When the editor loses focus, its IME mode is stored unless it is Off or Disable, so
            // the next editor opens in the mode the user left.
            e.Control.LostFocus -= Control_LostFocus;
            e.Control.LostFocus += Control_LostFocus;
        }

        /// <summary>
        /// 編集コントロールのフォーカス喪失時にIMEモードを保持します。
        /// </summary>
        private void Control_LostFocus(object sender, EventArgs e)
        {
            var control = (System.Windows.Forms.Control)sender;
            if (control.ImeMode != ImeMode.Off && control.ImeMode != ImeMode.Disable)
            {
                imeMode = control.ImeMode;
            }
        }

        /// <summary>
        /// コントロールのキー入力イベント
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void Control_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            //// Gridに適用されているGridの動きを定義したKeyのView側のイベントをキャンセルします
            FnCommonConstant.DATA_EDIT_KEY_ASSIGN assign;
            // Uses the same key-to-command mapping as MultiRow1_PreviewKeyDown. The command has
            // already run there, so here the key is only stopped from reaching the editor as a
            // character or edit action.
            assign = Utility.KeyOperationUtility.GetAssignDataEditKey(e.KeyData, System.Windows.Input.Keyboard.Modifiers);

            // Only the four command keys are suppressed. Any other assignment, including none,
            // falls through to the flag check.
            switch (assign)
            {
                case FnCommonConstant.DATA_EDIT_KEY_ASSIGN.COPY:
                case FnCommonConstant.DATA_EDIT_KEY_ASSIGN.DELETE_ROWS:
                case FnCommonConstant.DATA_EDIT_KEY_ASSIGN.PASTE:
                case FnCommonConstant.DATA_EDIT_KEY_ASSIGN.RESET_INITAL_WIDTH:
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    break;
            }
            // keyDownCancelFlg is set by an Up or Down move in MultiRow1_PreviewKeyDown. It
            // swallows exactly one KeyDown and is then cleared, so the editor does not act on the
            // same arrow a second time.
            if (this.keyDownCancelFlg)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                this.keyDownCancelFlg = false;
            }
        }
        /// <summary>
        /// グリッドのキー入力イベントキャンセルフラグ
        /// </summary>
        /// <value><c>true</c> if [key down cancel FLG]; otherwise, <c>false</c>.</value>
        private bool keyDownCancelFlg { get; set; }

        /// <summary>
        /// Keys that need to specify the method, The method for the subscription assigned a key
        /// キー入力に対して、処理を割当てる際の方式を指定します。
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">イベント引数</param>
        private void MultiRow1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Cleared at the start of every key, so a flag left over from an earlier key that
            // never reached KeyDown cannot suppress this one.
            this.keyDownCancelFlg = false;
            // Gridに適用されているGridの動きを定義したKeyのView側のイベントをキャンセルします
            FnCommonConstant.DATA_EDIT_KEY_ASSIGN assign;
            // A command key runs its view-model command, and only when CanExecute allows it. It
            // then returns before the navigation code, so a command key never moves the cell.
            assign = Utility.KeyOperationUtility.GetAssignDataEditKey(e.KeyData, System.Windows.Input.Keyboard.Modifiers);
            ICommand command = null;
            switch (assign)
            {
                case FnCommonConstant.DATA_EDIT_KEY_ASSIGN.COPY:
                    command = this.viewModel.EditCommandCopy;
                    break;
                case FnCommonConstant.DATA_EDIT_KEY_ASSIGN.PASTE:
                    command = this.viewModel.EditCommandPaste;
                    break;
                case FnCommonConstant.DATA_EDIT_KEY_ASSIGN.DELETE_ROWS:
                    command = this.viewModel.EditCommandDeleteRows;
                    break;
                case FnCommonConstant.DATA_EDIT_KEY_ASSIGN.RESET_INITAL_WIDTH:
                    command = this.viewModel.ResetGridFieldWidthCommand;
                    break;
            }

            // A command that cannot execute still ends processing here, so the key is consumed
            // without any effect.
            if (command != null)
            {
                if (command.CanExecute(null))
                {
                    command.Execute(null);
                }
                return;
            }

            Keys keydata;

            // Shift is removed with XOR only when it is the sole modifier. Shift+Enter then
            // compares equal to Keys.Return, while Ctrl+Enter still carries Control and does not.
            if (e.Modifiers == Keys.Shift)
            {
                // Shift キー押下時はキーコードが複数Callされているため、Shiftキーのみをマイナスする
                keydata = e.KeyData ^ Keys.Shift;
            }
            else
            {
                keydata = e.KeyData;
            }

            // Enter needs a current cell. Without a modifier it moves forward through the movable
            // cells, and with Shift it moves backward, wrapping into the next or previous row at a
            // row end.
            if (Keys.Return == keydata && this.CurrentCell != null)
            {
                Cell newCell = null;
                if (e.Modifiers == 0)
                {
                    newCell = getheyaListDataNextCell(true);
                    setNewHeyaListActiveCell(newCell);
                }
                // Any other modifier leaves newCell unset, and the method still returns, so the
                // key does not reach the movement code below.
                if (e.Modifiers == Keys.Shift)
                {
                    newCell = getheyaListDataNextCell(false);
                    setNewHeyaListActiveCell(newCell);
                }

                return;
            }

            // 移動方向判定
            FnCommonConstant.MOVE_CELL_KEY_ASSIGN moveAssign;
            // Navigation keys get their own mapping, separate from the command keys. NONE means
            // the key is not a movement key and is left to the grid.
            moveAssign = Utility.KeyOperationUtility.GetAssignMoveCellKey(e.KeyData, System.Windows.Input.Keyboard.Modifiers);

            if (moveAssign != FnCommonConstant.MOVE_CELL_KEY_ASSIGN.NONE)
            {
                // isMovableKeyAssign returns false for Up or Down when a cell is current but not
                // being edited. The grid's own row movement then handles those keys.
                if (isMovableKeyAssign(MultiRow, moveAssign))
                {
                    Cell moveCell = null;
                    // Up and Down set keyDownCancelFlg so that Control_KeyDown swallows the same
                    // arrow in the editing control after the move.
                    switch (moveAssign)
                    {
                        case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.UP:
                            moveCell = getActiveUpDownCell(MultiRow, false);
                            this.keyDownCancelFlg = true;
                            break;
                        case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.DOWN:
                            moveCell = getActiveUpDownCell(MultiRow, true);
                            this.keyDownCancelFlg = true;
                            break;
                        case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.RIGHT:
                            // The horizontal keys take their target from the helpers only while no
                            // editing control is open. While one is open the method returns, and
                            // the key reaches the editor unchanged, for example to move the caret.
                            if (MultiRow.EditingControl == null)
                                moveCell = getheyaListDataNextCell(false);
                            else return;
                            break;
                        case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.LEFT:
                            if (MultiRow.EditingControl == null)
                                moveCell = getheyaListDataNextCell(true);
                            else return;
                            break;
                        // RIGHT_HALF_TAB goes to the first movable cell of the current row and
                        // LEFT_HALF_TAB to its last. LEFT_END goes to the first movable cell of
                        // row 0, and RIGHT_END to the last movable cell of the row from
                        // QueryLastAlivedMawariRowIndex.
                        case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.RIGHT_HALF_TAB:
                            if (MultiRow.EditingControl == null)
                                moveCell = getheyaListDataLeftCell();
                            else return;
                            break;
                        case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.LEFT_HALF_TAB:
                            if (MultiRow.EditingControl == null)
                                moveCell = getheyaListDataRightCell();
                            else return;
                            break;
                        case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.LEFT_END:
                            if (MultiRow.EditingControl == null)
                                moveCell = getheyaListDataFirstCell();
                            else return;
                            break;
                        case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.RIGHT_END:
                            if (MultiRow.EditingControl == null)
                                moveCell = getheyaListDataLastCellR();
                            else return;
                            break;
                    }
                    // When no target was found, moveCell is still null and
                    // setNewHeyaListActiveCell does nothing, so the current cell stays where it
                    // is.
                    setNewHeyaListActiveCell(moveCell);
                }
            }
        }

        /// <summary>
        /// 移動方向によって、カーソル移動するかどうかを判定しています。
        /// </summary>
        /// <param name="grid">対象Grid</param>
        /// <param name="assign">キー割当</param>
        /// <returns>移動する場合はTrueを返却します</returns>
        private bool isMovableKeyAssign(GcMultiRow grid, FnCommonConstant.MOVE_CELL_KEY_ASSIGN assign)
        {
            // With no current cell every movement key is allowed. The helpers then return null, so
            // nothing moves.
            if (this.CurrentCell != null)
            {
                // During editing, Up and Down are handled here and move to the same column in the
                // nearest editable row. Outside editing they are given back to the grid.
                if (!this.MultiRow.IsCurrentCellInEditMode)
                {
                    // カーソルが選択中のかつ、編集を行っていない場合
                    // 十字キーの上下押下場合はFalseを返す
                    if (assign == FnCommonConstant.MOVE_CELL_KEY_ASSIGN.UP || assign == FnCommonConstant.MOVE_CELL_KEY_ASSIGN.DOWN)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Multis the row1_ cell parsing.
        /// セルにデータを入れる前に、セルの入力チェック、初期値等をを設定する処理。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void MultiRow1_CellParsing(object sender, CellParsingEventArgs e)
        {
            // Assumes the sender is a GcMultiRow. Only cell-scope parsing is handled, and header
            // or row-level parsing is left to the grid.
            GcMultiRow senderGid = sender as GcMultiRow;
            if (e.Scope == CellScope.Cell)
            {
                // The field is chosen by the cell's DataField name, not by its position.
                string propName = senderGid.Rows[e.RowIndex].Cells[e.CellIndex].DataField;
                decimal? val = null;
                // Only TATEGU_BAISU reads the value as a nullable decimal. If the typed value is
                // not a decimal, val is null and that case clears the cell.
                if (propName == "TATEGU_BAISU")
                {
                    val = (e.Value as decimal?);
                }
                // For the text fields, a value that is not a string becomes null here, and cases
                // that check for null then clear the cell.
                string inputVal = e.Value as string;
                switch (propName)
                {
                    case "SHIAGE_NM_JODAN":
                        if (inputVal == null)
                        {
                            e.Value = null;
                            break;
                        }
                        // The upper text is cut to ShiageJodanLength with CutByteStrings. The
                        // overflow goes on to the lower field only when that field is empty, so
                        // text already typed there is never overwritten.
                        string kansenCut = CopyAndPasteUtility.CutByteStrings(inputVal, viewModel.ShiageJodanLength);
                        e.Value = kansenCut;

                        // 仕上げ上段が入力された時、aheCellの仕上げ下段に現在の文字列から仕上げ上段分をカットした文字列を設定する。
                        // ただしinputVal(入力値)が存在しないときは処理を行わない。
                        if ((senderGid.Rows[e.RowIndex].Cells[e.CellIndex + 1].Value == null)
                            || ((senderGid.Rows[e.RowIndex].Cells[e.CellIndex + 1].Value.ToString() == string.Empty)))
                        {
                            // もともとの文字列からカット文字列をカットする
                            var lastCut = inputVal.Substring(kansenCut.Length, inputVal.Length - (kansenCut.Length));
                            // The lower field must be the cell right after this one (CellIndex +
                            // 1). The Substring assumes the cut text is the leading part of the
                            // input. For example, if the cut keeps the first 3 characters of 7,
                            // the remaining 4 are cut again to ShiageGedanLength and stored below.
                            senderGid.Rows[e.RowIndex].Cells[e.CellIndex + 1].Value = CopyAndPasteUtility.CutByteStrings(lastCut, viewModel.ShiageGedanLength);
                        }
                        break;
                    case "SHIAGE_NM_GEDAN":
                        // The lower field is only cut to its own length. Unlike the upper field,
                        // nothing overflows from it.
                        e.Value = CopyAndPasteUtility.CutByteStrings(inputVal, viewModel.ShiageGedanLength);
                        break;
                    case "KIKAKU_NM_JODAN":
                        if (inputVal == null)
                        {
                            e.Value = null;
                            break;
                        }
                        string kikakuKansenCut = CopyAndPasteUtility.CutByteStrings(inputVal, viewModel.KikakuJodanLength);
                        e.Value = kikakuKansenCut;

                        // 規格上段が入力された時、aheCellの規格下段に現在の文字列から規格上段分をカットした文字列を設定する。
                        // ただしinputVal(入力値)が存在しないときは処理を行わない。
                        if ((senderGid.Rows[e.RowIndex].Cells[e.CellIndex + 1].Value == null)
                            || ((senderGid.Rows[e.RowIndex].Cells[e.CellIndex + 1].Value.ToString() == string.Empty)))
                        {
                            // もともとの文字列からカット文字列をカットする
                            var lastCut = inputVal.Substring(kikakuKansenCut.Length, inputVal.Length - (kikakuKansenCut.Length));
                            senderGid.Rows[e.RowIndex].Cells[e.CellIndex + 1].Value = CopyAndPasteUtility.CutByteStrings(lastCut, viewModel.KikakuGedanLength);
                        }
                        break;
                    case "KIKAKU_NM_GEDAN":
                        e.Value = CopyAndPasteUtility.CutByteStrings(inputVal, viewModel.KikakuGedanLength);
                        break;
                    // The unit cell accepts either a unit name or a unit code from TaniList, and
                    // always stores the code. Text that matches neither clears the cell.
                    case "TANI_CD":
                        if (inputVal == null)
                        {
                            e.Value = null;
                            break;
                        }
                        // 単位入力欄に、単位名称(単位、二単位、任意)を入力した場合は、数値に置き変えて登録する
                        if ((inputVal.Length == 1) && int.TryParse(inputVal, out int parse))
                        {
                            // A single digit is padded to two characters, so typing 3 becomes
                            // "03". It can then match a two-character TANI_CD (or a TANI_NM of
                            // that form).
                            inputVal = "0" + parse.ToString();
                        }

                        // Both lookups are made. The name match wins when both succeed, and each
                        // lookup takes the first matching entry.
                        var meisyo = this.viewModel.TaniList.FirstOrDefault(x => x.TANI_NM == inputVal);
                        var tanicd = this.viewModel.TaniList.FirstOrDefault(x => x.TANI_CD == inputVal);
                        if ((meisyo == null) && (tanicd == null))
                        {
                            e.Value = null;
                            break;
                        }

                        // 画面内に単位名称が入力された場合は、単位コードへ切替える
                        if (meisyo != null)
                        {
                            // A matched name is stored as its code, so the bound property always
                            // holds a code.
                            e.Value = meisyo.TANI_CD;
                            break;
                        }
                        if (tanicd != null)
                        {
                            e.Value = tanicd.TANI_CD;
                            break;
                        }
                        else
                        {
                            e.Value = null;
                            break;
                        }
                    case "KEISAN_SHIKI":
                        // The formula text is first passed through RevFormulaLiteral with 40. It
                        // is kept only if IsMatchMawariFormulaFormat accepts the result, and
                        // otherwise the cell is cleared.
                        inputVal = ItemEditorUtility.RevFormulaLiteral(inputVal, 40);
                        if (TateguLandaniaModeler.IsMatchMawariFormulaFormat(inputVal))
                        {
                            e.Value = inputVal;
                            break;
                        }
                        else
                        {
                            e.Value = null;
                            break;
                        }
                    // Uses val from above, so only a value that arrives as a decimal is kept.
                    case "TATEGU_BAISU":
                        if (val != null)
                        {
                            e.Value = val;
                            break;
                        }
                        else
                        {
                            e.Value = null;
                            break;
                        }
                    case "KASHO":
                        if (inputVal != null)
                        {
                            // The typed text is converted with int.TryParse, and text that does
                            // not convert, or a null value, clears the cell.
                            e.Value = int.TryParse(inputVal, out int kasho) ? (object)kasho : null;
                        }
                        else
                        {
                            e.Value = null;
                        }
                        break;
                    case "MEMO":
                        break;
                    default: break;
                }

                // ParsingApplied is set for every field, including MEMO and unknown fields, so the
                // grid takes e.Value as left here and does not convert it itself. Every parse also
                // marks the parent as changed.
                e.ParsingApplied = true;
                this.parent.isChanged = true;

            }
        }
        /// <summary>
        /// Must be called before any edit, because the parsing and value-change handlers write to
        /// parent.isChanged.
        /// </summary>
        internal void SetParentControl(F010_005_TateguIkatsuUpdate parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// ズーム変更時イベント
        /// グリッド上でctrlキーを押して、Zoomを行う場合に、ズームファクターを0.25ずつ増分している為、
        /// ズームリストで指定したズーム倍率外の数値が設定される。
        /// よってズームファクターの更新を発生の上、StickyBandedGridのコントロールに通知を投げる。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void MultiRow_ZoomFactorChanged(object sender, EventArgs e)
        {
            // Snapping runs only while Control alone is held, which is when the user is zooming
            // with the wheel. Zoom set in code, as in SetZoomPersent, is left as it is.
            if (System.Windows.Forms.Control.ModifierKeys == Keys.Control)
            {
                float scale = (sender as GcMultiRow).ZoomFactor;

                // The direction is found by comparing with the step last stored in ScaleValue, not
                // with the previous zoom factor. A rise then snaps up to the next step and a fall
                // snaps down.
                bool increase = (scale - this.viewModel.ScaleValue) > 0;

                // ズームファクターの値に0.01の誤差があるのでその対応
                
                if ((this.viewModel.ScaleValue - scale) == 0)
                {
                    // Every step (0.5 to 2 in quarters) is exact in both float and double. So when
                    // setting ZoomFactor below raises this event again, the new call finds no
                    // difference and stops here.
                    return;
                }

                // Upward snapping sends a value to the top of its band. For example, with
                // ScaleValue 1 and a reported 1.1, the band [1, 1.25) gives 1.25, and anything at
                // 1.75 or above gives 2.
                if (increase)
                {
                    if (scale < 0.75)
                    {
                        this.viewModel.ScaleValue = 0.75;
                        MultiRow.ZoomFactor = 0.75f;
                    }
                    if ((0.75 <= scale) && (scale < 1d))
                    {
                        this.viewModel.ScaleValue = 1d;
                        MultiRow.ZoomFactor = 1f;
                        return;
                    }
                    if ((1d <= scale) && (scale < 1.25))
                    {
                        this.viewModel.ScaleValue = 1.25;
                        MultiRow.ZoomFactor = 1.25f;
                        return;
                    }
                    if ((1.25 <= scale) && (scale < 1.5))
                    {
                        this.viewModel.ScaleValue = 1.5;
                        MultiRow.ZoomFactor = 1.5f;
                        return;
                    }
                    if ((1.5 <= scale) && (scale < 1.75))
                    {
                        this.viewModel.ScaleValue = 1.75;
                        MultiRow.ZoomFactor = 1.75f;
                        return;
                    }
                    if (1.75 <= scale)
                    {
                        this.viewModel.ScaleValue = 2d;
                        MultiRow.ZoomFactor = 2f;
                        return;
                    }
                }
                else
                {
                    // Downward snapping sends a value to the bottom of its band. For example, with
                    // ScaleValue 1 and a reported 0.9, the band [0.75, 1) gives 0.75, and anything
                    // below 0.75 gives 0.5, the lowest step.
                    if (scale < 0.75)
                    {
                        this.viewModel.ScaleValue = 0.5;
                        MultiRow.ZoomFactor = 0.5f;
                        return;
                    }
                    if ((0.75 <= scale) && (scale < 1d))
                    {
                        this.viewModel.ScaleValue = 0.75;
                        MultiRow.ZoomFactor = 0.75f;
                        return;
                    }
                    if ((1d <= scale) && (scale < 1.25))
                    {
                        this.viewModel.ScaleValue = 1d;
                        MultiRow.ZoomFactor = 1f;
                        return;
                    }
                    if ((1.25 <= scale) && (scale < 1.5))
                    {
                        this.viewModel.ScaleValue = 1.25;
                        MultiRow.ZoomFactor = 1.25f;
                        return;
                    }
                    if ((1.5 <= scale) && (scale < 1.75))
                    {
                        this.viewModel.ScaleValue = 1.5;
                        MultiRow.ZoomFactor = 1.5f;
                        return;
                    }
                    // Values of 1.75 or more, reached while shrinking, snap to 1.75.
                    if (1.75 <= scale)
                    {
                        this.viewModel.ScaleValue = 1.75;
                        MultiRow.ZoomFactor = 1.75f;
                    }
                }
            }
        }

        /// <summary>
        /// コンテキストメニューオープン前に呼ばれるイベント
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //右クリックメニューだけ表示しても、選択が反映されない為、表示前に更新する

            (sender as ContextMenuStrip).ImeMode = ImeMode.Off;
            // Each item is enabled from its command's CanExecute each time the menu opens, because
            // the Click handlers run the commands without checking it.
            this.ToolStripMenuItem_Copy.Enabled = this.viewModel.EditCommandCopy.CanExecute(null);
            this.ToolStripMenuItem_Paste.Enabled = this.viewModel.EditCommandPaste.CanExecute(null);
            this.ToolStripMenuItem_DeleteRow.Enabled = this.viewModel.EditCommandDeleteRows.CanExecute(null);
            this.ToolStripMenuItem_AppendKikakuRow.Enabled = this.viewModel.EditCommandAppendKikakuRows.CanExecute(null);
            this.ToolStripMenuItem_ResetWidth.Enabled = this.viewModel.ResetGridFieldWidthCommand.CanExecute(null);

        }
        /// <summary>
        /// Focus moves to the menu so keys go to it rather than to the grid or an open editor.
        /// </summary>
        private void ContextMenuStrip_Opened(object sender, EventArgs e)
        {
            (sender as ContextMenuStrip).Focus();
        }
        /// <summary>
        /// Turns back on the IME that Opening turned off.
        /// </summary>
        private void ContextMenuStrip_Closed(object sender, EventArgs e)
        {
            (sender as ContextMenuStrip).ImeMode = ImeMode.On;
        }

        #region private method

        /// <summary>
        /// 表示モード設定からObjectのValue値を取得
        /// ※解析、作図の切替で指定している。
        /// </summary>
        /// <returns></returns>
        private F010_DISPLAY_MODE queryDisplayModeBaseSettingValue()
        {
            // 外部から設定した場合、外部から設定された値を返す
            if (this.displayModeSetting != F010_DISPLAY_MODE.NONE)
            {
                // NONE means no external value was set, so the base setting is used.
                return this.displayModeSetting;
            }
            return this.baseDisplayModeSetting;
        }

        /// <summary>
        /// 縮尺を変更
        /// </summary>
        /// <param name="persent"></param>
        internal void SetZoomPersent(double persent)
        {
            // The value is used directly as the zoom factor, so 1.25 means 125%. It is not
            // snapped, because MultiRow_ZoomFactorChanged acts only while Control is held.
            this.kFnGcMultiRow1.ZoomFactor = (float)persent;
        }

        #endregion

        #region カーソル移動制御
        /// <summary>
        /// マウス、カーソルボタン押下を契機に指定したセルにCurrentCellを指定する対応です。
        /// 意匠図では指定したセルを直接選択する為、入力欄間で移動するケースがありました。 (上下に大幅な移動の場合は時間が掛かるケースがあり取りやめ)
        /// </summary>
        /// <param name="cell"></param>
        private void setNewHeyaListActiveCell(Cell cell)
        {
            // A null target means there is nowhere to move, and the current cell and any open
            // editor stay unchanged.
            if (cell == null)
            {
                return;
            }

            // 編集状態で背景色変更を防止する。
            if (this.CurrentCell != null)
            {
                // An open editor is closed first so its value is committed before moving.
                if (MultiRow.IsCurrentCellInEditMode)
                {
                    // If EndEdit fails, for example because the value is rejected, the cell does
                    // not move and the editor stays open.
                    if (!MultiRow.EndEdit())
                    {
                        return;
                    }
                }
            }

            // Moving and then calling BeginEdit opens the new cell in edit mode at once, so typing
            // can go on after each Enter or arrow move.
            MultiRow.CurrentCellPosition = new CellPosition(cell.RowIndex, cell.CellIndex);
            MultiRow.BeginEdit(false);
        }


        /// <summary>
        /// 上下移動を考慮したheyaListDataNextCellの対応です。
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="direction"></param>
        /// <returns></returns>
        private Cell getActiveUpDownCell(GcMultiRow grid, bool direction)
        {
            // The column kept is the current cell's CellIndex. Without a current cell there is
            // nothing to move from.
            if (grid.CurrentCell == null)
            {
                return null;
            }

            int index;
            var dataRecord = grid.CurrentRow;

            // Candidate rows are those that are visible and whose cell in the current column is
            // not read-only, in index order.
            var movableRows = grid.Rows.Where(x => !x.Cells[grid.CurrentCell.CellIndex].ReadOnly
                                                && x.Visible)
                                        .OrderBy(x => x.Index)
                                        .ToList();
            // Down takes the first candidate after the current row. For example, from row 2 with
            // row 3 read-only in this column and row 4 editable, it goes to row 4.
            if (direction)
            {
                if (movableRows.FirstOrDefault(x => x.Index > dataRecord.Index) != null)
                {
                    index = movableRows.FirstOrDefault(x => x.Index > dataRecord.Index).Index;
                }
                else
                {
                    // With no candidate in that direction, the current row is kept, and the method
                    // returns the current cell itself.
                    index = dataRecord.Index;
                }
            }
            else
            {
                // Up takes the last candidate before the current row, which is the nearest one
                // above.
                if (movableRows.LastOrDefault(x => x.Index < dataRecord.Index) != null)
                {
                    index = movableRows.LastOrDefault(x => x.Index < dataRecord.Index).Index;
                }
                else
                {
                    index = dataRecord.Index;
                }
            }

            // The range check makes an index outside the grid return null.
            if (-1 < index && index < grid.Rows.Count)
            {
                dataRecord = grid.Rows[index];
                if (dataRecord != null)
                {
                    // Returns the cell with the same CellIndex in the target row, so the column
                    // does not change on vertical moves.
                    return dataRecord.Cells.Where(x => x.CellIndex == grid.CurrentCell.CellIndex).FirstOrDefault();
                }
            }

            return null;
        }

        /// <summary>
        /// 建具枠材の左セルを取得します。
        /// </summary>
        /// <returns>左セル</returns>
        private Cell getheyaListDataLeftCell()
        {
            // Returns the first movable cell of the current row, or null when there is no current
            // row.
            if (this.CurrentRow != null)
            {
                return getheyaListDataSidesCell(this.CurrentRow.Index, true);
            }
            return null;
        }
        /// <summary>
        /// 建具枠材の右セルを取得します。
        /// </summary>
        /// <returns></returns>
        private Cell getheyaListDataRightCell()
        {
            if (this.CurrentRow != null)
            {
                return getheyaListDataSidesCell(this.CurrentRow.Index, false);
            }
            return null;
        }
        /// <summary>
        /// 建具枠材の先頭セルを取得します。
        /// </summary>
        /// <returns></returns>
        private Cell getheyaListDataFirstCell()
        {
            // Always looks at row 0, so the target is the first movable cell of the top row.
            return getheyaListDataSidesCell(0, true);
        }
        /// <summary>
        /// 建具枠材の最終セル取得
        /// </summary>
        /// <returns></returns>
        private Cell getheyaListDataLastCellR()
        {
            // 最終行のindexを取得
            int index = TateguLandaniaModeler.QueryLastAlivedMawariRowIndex(this.viewModel.DataGridSource, -1);
            // A result of -1 is treated as row 0, so RIGHT_END still has a row to look at.
            if(index == -1)
            {
                index = 0;
            }

            return getheyaListDataSidesCell(index, false);
        }
        private Cell getheyaListDataLastCellL()
        {
            // DataGridSource.Count is used as a row index, so getheyaListDataSidesCell returns a
            // cell only when the grid has more rows than DataGridSource.
            int index = this.viewModel.DataGridSource.Count;
            if (index == -1)
            {
                index = 0;
            }

            return getheyaListDataSidesCell(index, true);
        }

        /// <summary>
        /// 建具枠材のレコードのサイド情報を取得します。
        /// </summary>
        /// <param name="index">レコードのindex</param>
        /// <param name="sideKind">判定方向</param>
        /// <returns></returns>
        private Cell getheyaListDataSidesCell(int index, bool sideKind)
        {
            // An index outside the grid returns null instead of throwing, and callers treat that
            // as no move.
            if (-1 < index && index < MultiRow.Rows.Count)
            {
                var dataRecord = MultiRow.Rows[index];
                if (dataRecord != null)
                {
                    // The movable cells come back ordered by CellIndex, so the last one is the
                    // rightmost movable cell and the first one is the leftmost.
                    var movableCells = queryMovableHeyaListCells(dataRecord);

                    if (sideKind == false)
                    {
                        return movableCells.LastOrDefault();

                    }
                    else
                    {
                        return movableCells.FirstOrDefault();
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 物件詳細レコードの移動可能セル情報を取得します。
        /// 建具枠材
        /// </summary>
        /// <param name="dataRecord">物件詳細レコード</param>
        /// <returns>物件詳細情報</returns>
        private IEnumerable<Cell> queryMovableHeyaListCells(Row dataRecord)
        {
            // Cells are sorted by CellIndex, so every helper that walks forward or backward goes
            // through the cells in template order.
            return dataRecord.Cells.Cast<Cell>()
                                .Where(c => isMovableHeyaListCell(c))
                                .OrderBy(c => c.CellIndex);
        }



        /// <summary>
        /// 現在のReadOnly判定を加味しない入力欄間移動ロジック
        /// </summary>
        /// <param name="direction"></param>
        /// <returns></returns>
        private Cell getheyaListDataNextCell(bool direction)
        {
            Cell afterCell = null;

            // Uses the current row as it is.
            var dataRecord = CurrentRow;
            if (dataRecord == null)
            {
                return afterCell;
            }
            var ider = queryMovableHeyaListCells(dataRecord);

            // A row with no movable cells gives null, so Enter on such a row does not move.
            if (ider.Any())
            {
                if (direction)
                {
                    // Forward is the nearest movable cell with a higher CellIndex in the same row.
                    afterCell = ider.Where(c => c.CellIndex > this.CurrentCell.CellIndex)
                                    .OrderBy(c => c.CellIndex)
                                    .FirstOrDefault();

                    // At the row end, it wraps to the first movable cell of the next row. On the
                    // last row it stays null.
                    if (afterCell == null)
                    {
                        if (dataRecord.Index < MultiRow.Rows.Count - 1)
                        {
                            afterCell = getheyaListDataSidesCell(dataRecord.Index + 1, true);
                        }
                    }
                }
                else
                {
                    // Backward is the nearest movable cell with a lower CellIndex, taken as the
                    // last one in ascending order.
                    afterCell = ider.Where(c => c.CellIndex < this.CurrentCell.CellIndex)
                                    .OrderBy(c => c.CellIndex)
                                    .LastOrDefault();

                    if (afterCell == null)
                    {
                        // At the row start, it wraps to the last movable cell of the previous row.
                        // On row 0 it stays null.
                        if (dataRecord.Index > 0)
                        {
                            afterCell = getheyaListDataSidesCell(dataRecord.Index - 1, false);
                        }
                    }
                }
            }
            return afterCell;
        }

        // 現在のReadOnly判定を加味しない入力欄間移動ロジック
        private bool isMovableHeyaListCell(Cell field)
        {
            // Collapsed, read-only and header cells cannot be landed on. The ReadOnly flags set by
            // SetFusenColorInit, SetKikakuRows and SetLastRows therefore also decide where
            // navigation can go.
            if (field.IsCollapsed)
            {
                return false;
            }
            if (field.ReadOnly)
            {
                return false;
            }
            if (field is HeaderCell)
            {
                return false;
            }
            return true;
        }
        #endregion

        /// <summary>
        /// 単位テンプレート対応
        /// </summary>
        /// <returns></returns>
        private Cell getTateguMawariGridLastCell()
        {
            // DataGridSource.Count is used as a row index and passed to getheyaListDataSidesCell,
            // which returns the last movable cell of that row when it is within the grid.
            int index = this.viewModel.DataGridSource.Count;
            if (index == -1)
            {
                index = 0;
            }
            return getheyaListDataSidesCell(index, false);
        }
        /// <summary>
        /// Makes the same selection as getheyaListDataSidesCell: the last movable cell when sides
        /// is false, the first when it is true, and null when the index is outside the grid.
        /// </summary>
        private Cell getTateguMawariGridSidesCell(int index, bool sides)
        {
            if (-1 < index && index < MultiRow.Rows.Count)
            {
                var dataRecord = MultiRow.Rows[index];
                if (dataRecord != null)
                {
                    var movableCells = queryMovableHeyaListCells(dataRecord);

                    if (sides == false)
                    {
                        return movableCells.LastOrDefault();

                    }
                    else
                    {
                        return movableCells.FirstOrDefault();
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 最下行セルをreadOnlyにする。
        /// </summary>
        private void SetLastRows()
        {
            // Takes the last visible row. With no visible rows nothing is changed.
            var rows = this.MultiRow.Rows.LastOrDefault(x => x.Visible);
            if (rows == null)
            {
                return;
            }

            foreach (var cell in rows.Cells)
            {
                // Cell 0 keeps its colour, here and in SetKikakuRows.
                if (cell.CellIndex == 0)
                {
                    continue;
                }

                // Gives every other cell of the bottom row the read-only background before the
                // whole row is made read-only.
                cell.Style.BackColor = ColorUtility.ToDrawingColor(this.viewModel.ReadOnlyCellBackground.Color);
            }
            // Sets ReadOnly on the whole row, not on single cells.
            rows.ReadOnly = true;
        }

        #region Public Method
        /// <summary>
        /// 建具枠材コントロールへのデータ設定
        /// </summary>
        /// <param name="vm">ViewModel</param>
        public void SetData(VmTateguIkatsuUpdate vm)
        {
            // Replacing the view model and rebinding must happen together, because every handler
            // reads viewModel.
            this.MultiRow.SuspendLayout();
            this.viewModel = vm;
            // Clearing DataSource first makes the grid bind again even when the same list instance
            // is passed.
            this.MultiRow.DataSource = null;
            this.MultiRow.DataSource = this.viewModel.DataGridSource;
            // Fills the unit combo from the same TaniList that MultiRow1_CellParsing matches names
            // and codes against.
            this.f010_005_TateguMawariGridTemplate1.SetTaniCombo(this.viewModel.TaniList);
            this.Refresh();
            this.MultiRow.ResumeLayout();
        }

        /// <summary>
        /// グリッドの現在カーソルの行データ取得
        /// </summary>
        /// <typeparam name="TDataObject"></typeparam>
        /// <returns><see cref="TDataObject"/></returns>
        public TDataObject QueryActiveRecordData<TDataObject>() where TDataObject : class
        {
            // Returns null when there is no current row, or when the bound item is not a
            // TDataObject.
            TDataObject retVal = default(TDataObject);
            Row dataRecord;
            if ((dataRecord = this.CurrentRow) != null)
            {
                retVal = dataRecord.DataBoundItem as TDataObject;
            }

            return retVal;
        }

        /// <summary>
        /// 数量列・合計欄を最小化します。
        /// </summary>
        public void suryoCollapse()
        {
            // Only columns whose Name matches the template's SUColumnName or GOKEI_SUColumnName
            // are collapsed, and the rest stay as they are.
            foreach (Column column in this.kFnGcMultiRow1.Columns)
            {
                if (column.Name == f010_005_TateguMawariGridTemplate1.SUColumnName ||
                    column.Name == f010_005_TateguMawariGridTemplate1.GOKEI_SUColumnName)
                {
                    column.Collapse();
                }
            }
        }

        /// <summary>
        /// 右クリック表示用のコンテキストメニューを構築します。
        /// </summary>
        public void createContextMenu()
        {

            // 海外対応
            ToolStripMenuItem_Copy.Text = Display.MENU_COPY_C_FOMR;
            // Each call adds another Click handler, so this should run once. Otherwise one click
            // runs a command more than once.
            this.ToolStripMenuItem_Copy.Click += (s, e) => this.viewModel.EditCommandCopy.Execute(null);

            ToolStripMenuItem_Paste.Text = Display.MENU_PASTE_V_FOMR;
            this.ToolStripMenuItem_Paste.Click += (s, e) => this.viewModel.EditCommandPaste.Execute(null);

            ToolStripMenuItem_DeleteRow.Text = Display.MENU_DEL_LINE_D_FOMR;
            this.ToolStripMenuItem_DeleteRow.Click += (s, e) => this.viewModel.EditCommandDeleteRows.Execute(null);

            ToolStripMenuItem_AppendKikakuRow.Text = Display.MENU_APPEND_KIKAKU_LINE_L_FORM;
            this.ToolStripMenuItem_AppendKikakuRow.Click += (s, e) => this.viewModel.EditCommandAppendKikakuRows.Execute(null);

            ToolStripMenuItem_ResetWidth.Text = Display.MENU_RETURN_HYOJUN_WIDTH_U_FORM;
            this.ToolStripMenuItem_ResetWidth.Click += (s, e) => this.viewModel.ResetGridFieldWidthCommand.Execute(null);
        }
        internal void SetDataSource()
        {
            // Does nothing until SetData has given the control a view model.
            if (this.viewModel == null)
            {
                return;
            }
            this.MultiRow.SuspendLayout();
            this.MultiRow.DataSource = null;
            this.MultiRow.DataSource = this.viewModel.DataGridSource;

            // Colours and ReadOnly flags are applied after rebinding, because they are set on the
            // grid rows that exist at this point.
            SetFusenColorInit();

            this.Refresh();
            this.MultiRow.ResumeLayout();
        }

        /// <summary>
        /// 面材予備１が２：付箋貼付けの場合
        /// </summary>
        internal void SetFusenColorInit()
        {
            // Rows are looked at in index order. The loop stops at the last grid row, which
            // SetLastRows handles after the loop.
            foreach (Row item in this.kFnGcMultiRow1.Rows)
            {
                // 最終行は除いて判定を行う
                if (item.Index == (this.kFnGcMultiRow1.Rows.Count - 1))
                {
                    break;
                }

                // 規格切替が貼付・折曲の場合
                if (((int)item[18].Value) == 2){
                    // Column 18 holding 2 sends the row to SetKikakuRows. The cast to int expects
                    // that cell to hold an int value.
                    SetKikakuRows(item.Index);
                }
                else{
                    // The row gets the editable background, and then single cells are overridden
                    // with the read-only, finish/spec or unit colours.
                    item.BackColor = ColorUtility.ToDrawingColor(this.viewModel.EditableCellBackground.Color);
                    item.Cells[1].Style.BackColor = ColorUtility.ToDrawingColor(this.viewModel.ReadOnlyCellBackground.Color);
                    // 印刷時対応
                    item.Cells[2].Style.BackColor = ColorUtility.ToDrawingColor(this.viewModel.ReadOnlyCellBackground.Color);
                    item.Cells[3].Style.BackColor = ColorUtility.ToDrawingColor(this.viewModel.ReadOnlyCellBackground.Color);
                    item.Cells[4].Style.BackColor = ColorUtility.ToDrawingColor(this.viewModel.ReadOnlyCellBackground.Color);
                    item.Cells[5].Style.BackColor = ColorUtility.ToDrawingColor(this.viewModel.ReadOnlyCellBackground.Color);
                    item.Cells[6].Style.BackColor = ColorUtility.ToDrawingColor(this.viewModel.ShiageKikakuCellBackground.Color);
                    // Cell 7 stays editable only when AllowEditShiageGedan is true. Otherwise it
                    // is coloured and made read-only. Cell 9 follows the same rule with
                    // AllowEditKikakuGedan.
                    if (this.viewModel.AllowEditShiageGedan)
                    {
                        item.Cells[7].Style.BackColor = ColorUtility.ToDrawingColor(this.viewModel.ShiageKikakuCellBackground.Color);
                    }
                    else
                    {
                        item.Cells[7].Style.BackColor = ColorUtility.ToDrawingColor(this.viewModel.ReadOnlyCellBackground.Color);
                        // This method only sets ReadOnly to true and never sets it back to false,
                        // so a cell made read-only here stays read-only until something else
                        // changes it.
                        item.Cells[7].ReadOnly = true;
                    }
                    item.Cells[8].Style.BackColor = ColorUtility.ToDrawingColor(this.viewModel.ShiageKikakuCellBackground.Color);
                    if (viewModel.AllowEditKikakuGedan)
                    {
                        item.Cells[9].Style.BackColor = ColorUtility.ToDrawingColor(this.viewModel.ShiageKikakuCellBackground.Color);
                    }
                    else
                    {
                        item.Cells[9].Style.BackColor = ColorUtility.ToDrawingColor(this.viewModel.ReadOnlyCellBackground.Color);
                        item.Cells[9].ReadOnly = true;
                    }
                    item.Cells[10].Style.BackColor = ColorUtility.ToDrawingColor(this.viewModel.TaniCellBackground.Color);
                    item.Cells[13].Style.BackColor = ColorUtility.ToDrawingColor(this.viewModel.ReadOnlyCellBackground.Color);
                    item.Cells[15].Style.BackColor = ColorUtility.ToDrawingColor(this.viewModel.ReadOnlyCellBackground.Color);
                    item.Cells[17].Style.BackColor = ColorUtility.ToDrawingColor(this.viewModel.ReadOnlyCellBackground.Color);
                }
            }
            SetLastRows();
        }

        /// <summary>
        /// 指定した行を貼付への色パターンに種単する。
        /// </summary>
        /// <param name="RowIdx">0オリジンで指定行開始位置</param>
        public void SetKikakuRows(int RowIdx)
        {
            // An index with no matching row is ignored.
            var targetRow = this.MultiRow.Rows.FirstOrDefault(x => x.Index == RowIdx);
            if (targetRow == null)
            {
                return;
            }

            foreach (var cell in targetRow.Cells)
            {
                // Every cell except cell 0 is made read-only unless it is an allowed spec field.
                if (cell.CellIndex == 0)
                {
                    continue;
                }

                // 規格切替が貼付・折曲の場合
                // 規格上下フィールド
                if (cell.CellIndex == 8
                    || ((cell.CellIndex == 9)
                    && this.viewModel.AllowEditKikakuGedan))
                {
                    // Only cell 8, and cell 9 when AllowEditKikakuGedan is true, stay editable
                    // with the finish/spec background. Navigation in this row can then land on
                    // those cells only.
                    cell.Style.BackColor = ColorUtility.ToDrawingColor(this.viewModel.ShiageKikakuCellBackground.Color);
                }
                else
                {
                    cell.Style.BackColor = ColorUtility.ToDrawingColor(this.viewModel.ReadOnlyCellBackground.Color);
                    // ReadOnly is set only on the cells coloured read-only, so
                    // isMovableHeyaListCell skips them.
                    cell.ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// このオブジェクトによって使用されているすべてのリソースをクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースは破棄する場合は true。マネージ リソースを解放しない場合は false。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components and is disposed only when managed
            // resources are being released.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region プロパティ


        /// <summary>
        /// 建具枠材用のグリッド
        /// </summary>
        public KFnGcMultiRow MultiRow
        {
            // The handlers and helpers use this property rather than the field, so they all act on
            // the same grid.
            get { return this.kFnGcMultiRow1; }
        }

        /// <summary>
        /// ViewModel
        /// </summary>
        private VmTateguIkatsuUpdate viewModel { get; set; }


        /// <summary>
        /// 建具枠材用のグリッド列数
        /// </summary>
        public int ColumnCount
        {
            get { return this.kFnGcMultiRow1.Columns.Count; }
        }

        /// <summary>
        /// 建具枠材用のグリッドの行数
        /// </summary>
        public int RowCount
        {
            get { return this.kFnGcMultiRow1.Rows.Count; }
        }

        /// <summary>
        /// 選択中の行数。
        /// </summary>
        public int SelectedRowCount
        {
            get { return this.kFnGcMultiRow1.SelectedRows.Count; }
        }

        /// <summary>
        /// 選択中のセル数。
        /// </summary>
        public int SelectedCellCount
        {
            get { return this.kFnGcMultiRow1.SelectedCells.Count; }
        }

        /// <summary>
        /// 建具枠材用のグリッド選択中行
        /// </summary>
        public IEnumerable<Row> SelectedRows
        {
            get { return this.kFnGcMultiRow1.SelectedRows; }
        }

        /// <summary>
        /// 建具枠材用のグリッド選択中セル
        /// </summary>
        public IEnumerable<Cell> SelectedCells
        {
            get { return this.kFnGcMultiRow1.SelectedCells; }
        }

        /// <summary>
        /// 建具枠材用のグリッド現在行
        /// </summary>
        public Row CurrentRow
        {
            get { return this.kFnGcMultiRow1.CurrentRow; }
        }

        /// <summary>
        /// 建具枠材用のグリッド現在セル
        /// </summary>
        public Cell CurrentCell
        {
            get { return this.kFnGcMultiRow1.CurrentCell; }

            private set
            {
                // The grid's CurrentCell is assigned only when it is a different cell, so setting
                // the same cell again does not move the cursor.
                if (this.MultiRow.CurrentCell != value)
                {
                    this.MultiRow.CurrentCell = value;
                }
            }
        }
        /// <summary>
        /// 表示モード（外部設定型）
        /// </summary>
        private F010_DISPLAY_MODE displayModeSetting { get; set; }

        /// <summary>
        /// 表示モード（基本設定）
        /// </summary>
        private F010_DISPLAY_MODE baseDisplayModeSetting { get; set; }

        /// <summary>
        /// 個別建具ウィンドウ
        /// </summary>
        public F010_005_TateguIkatsuUpdate parent { get; set; }

        /// <summary>
        /// 編集前の値
        /// </summary>
        private object editStartValues { get;  set; }


        /// <summary>
        /// IMEモード
        /// </summary>
        private ImeMode? imeMode { get; set; } 
        #endregion

    }

}
