/*
 * Handles keyboard input on the room list grid, heyaListData. The PreviewKeyDown handler first
 * sends Ctrl+C, X, K and V to the copy, cut, clear and paste commands. It then turns Enter,
 * Shift+Enter, plain arrows and Ctrl+arrows into its own cell movement. The movement helpers look
 * only at visible cells ordered by field index, and they wrap to the next or previous row at a row
 * edge. Every move goes through setNewHeyaListActiveCell, which ends any edit in progress before
 * it activates the new cell and scrolls to it. activateHeyaListData makes sure there is an active
 * cell and then queues focusing and scrolling on the dispatcher.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Resource;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.WebService;
using BRATEFEN.Utility;

namespace K_FN_CLIENT.View {
  /// <summary>
  /// 建屋室名一覧です。
  /// </summary>
  public partial class G010_001_ShiageRoomList : KXamRibbonWindow, IReceivableFromParent {

    #region 列挙型

    private enum SCREEEN_SHUBETSU {
      /// <summary>明称マスターに従う</summary>
      FOLLOW_MEISHO_MASTER,
      /// <summary>明称マスター編集</summary>
      MEISHO_MASTER,
      /// <summary>明称追加</summary>
      MEISHO_TSUIKA
    }

    private enum CLIPBOARD_QUERY_TYPE {
      /// <summary>部屋リスト</summary>
      HEYA_LIST,
      /// <summary>拾いリスト</summary>
      LANDANIA_LIST,
      /// <summary>Rawテキスト(TSV)</summary>
      RAWTEXT_TSV
    }

    private enum DATA_EDIT_KEY_ASSIGN {

      /// <summary>選択なし</summary>
      NONE,
      /// <summary>コピー</summary>
      COPY,
      /// <summary>切り取り</summary>
      CUT,
      /// <summary>クリア</summary>
      CLEAR,
      /// <summary>貼り付け</summary>
      PASTE,

      /// <summary>元に戻す</summary>
      UNDO,
      /// <summary>やり直し</summary>
      REDO,
      /// <summary>コピー行挿入</summary>
      COPY_LINE
    }

    #endregion

    #region キー操作

    /// <summary>
    /// 室名一覧でキーが押されたときの処理です。
    /// </summary>
    private async void heyaListData_PreviewKeyDown(object sender, KeyEventArgs e) {

      // データ編集キーの判定
      DATA_EDIT_KEY_ASSIGN editKeyAssign = this.getAssignDataEditKey(e.Key, Keyboard.Modifiers);
      // Only copy, cut, clear and paste are dispatched here, and each returns at once, so those
      // keys never reach the Enter or arrow handling below. NONE, UNDO and REDO fall through to
      // the checks that follow.
      switch (editKeyAssign) {
        case DATA_EDIT_KEY_ASSIGN.COPY:
          await this.copyCommand(e);
          return;
        case DATA_EDIT_KEY_ASSIGN.CUT:
          this.cutCommand(e);
          return;
        case DATA_EDIT_KEY_ASSIGN.CLEAR:
          this.clearCommand(e);
          return;
        case DATA_EDIT_KEY_ASSIGN.PASTE:
          this.pasteCommand(e);
          return;
      }

      // Enterキーによるセル移動
      if (e.Key == Key.Return && this.heyaListData.ActiveCell != null) {
        // isForward stays null for any other modifier combination, such as Ctrl+Enter. The key is
        // then left unhandled, but the method still returns, so it never reaches the arrow
        // handling.
        bool? isForward = null;
        if (Keyboard.Modifiers == ModifierKeys.None) {
          isForward = true;
        }
        if (Keyboard.Modifiers == ModifierKeys.Shift) {
          isForward = false;
        }
        if (isForward.HasValue) {
          // Enter moves the way Tab does. For example, at the last visible cell of row 3 it goes
          // to the first visible cell of row 4. At the last cell of the last row the helper
          // returns null and nothing moves, yet the key is still marked handled.
          Cell nextCell = this.getheyaListDataNextCell(isForward.Value);
          e.Handled = true;
          this.setNewHeyaListActiveCell(nextCell);
        }
        return;
      }

      // セル移動キーの判定
      FnCommonConstant.MOVE_CELL_KEY_ASSIGN moveKeyAssign = this.getAssignMoveCellKey(e.Key, Keyboard.Modifiers);
      // A move is taken only when a key was recognised and isMovableKeyAssign also returns true
      // for the grid, the key and the event's original source.
      if (moveKeyAssign != FnCommonConstant.MOVE_CELL_KEY_ASSIGN.NONE && this.isMovableKeyAssign(this.heyaListData, moveKeyAssign, e.OriginalSource)) {
        Cell moveCell = null;
        switch (moveKeyAssign) {
          case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.UP:
            moveCell = this.getActiveUpDownCell(this.heyaListData, false);
            break;
          case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.DOWN:
            moveCell = this.getActiveUpDownCell(this.heyaListData, true);
            break;
          case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.LEFT:
            moveCell = this.getheyaListDataNextCell(false);
            break;
          case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.RIGHT:
            moveCell = this.getheyaListDataNextCell(true);
            break;
          // Ctrl+Up and Ctrl+Left both jump to the first visible cell of the first row. Ctrl+Down
          // and Ctrl+Right both jump to the last visible cell of the last row, not to the edge of
          // the current row or column.
          case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.CTRL_UP:
            moveCell = this.getheyaListDataFirstCell();
            break;
          case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.CTRL_DOWN:
            moveCell = this.getheyaListDataLastCell();
            break;
          case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.CTRL_LEFT:
            moveCell = this.getheyaListDataFirstCell();
            break;
          case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.CTRL_RIGHT:
            moveCell = this.getheyaListDataLastCell();
            break;
        }
        // The key is marked handled even when moveCell is null, for example Up on the first row.
        // So the grid's own navigation never runs for these keys.
        e.Handled = true;
        this.setNewHeyaListActiveCell(moveCell);
      }
    }

    /// <summary>
    /// 室名一覧のアクティブセルを設定します。
    /// </summary>
    private async void activateHeyaListData() {

      // アクティブセルがなければ先頭セルをアクティブにする
      if (this.heyaListData.ActiveCell == null) {
        // On an empty grid this leaves ActiveCell null, and onHeyaListActiveCellSet then returns
        // without focusing.
        this.heyaListData.ActiveCell = this.getheyaListDataFirstCell();
      }

      // Focusing and scrolling are queued on the dispatcher, so they run after work already queued
      // there rather than inside this call.
      await this.Dispatcher.BeginInvoke(new Action(this.onHeyaListActiveCellSet));
    }

    /// <summary>
    /// 室名一覧のセルをクリアします（文字列項目は空文字、それ以外はnull）。
    /// </summary>
    private void heyaCellValueClear(Cell cell) {
      // The test looks at the current value. A cell holding a string becomes an empty string,
      // while a cell holding a number, or already null, becomes null.
      cell.Value = (cell.Value is string) ? string.Empty : null;
    }

    /// <summary>
    /// データ編集キーを判定します（Ctrlとの組み合わせのみ）。
    /// </summary>
    private DATA_EDIT_KEY_ASSIGN getAssignDataEditKey(Key value, ModifierKeys modifier) {
      // The modifier must match exactly, so Ctrl+Shift+C, for example, gives NONE.
      if (modifier == ModifierKeys.Control) {
        if (value == Key.C) { return DATA_EDIT_KEY_ASSIGN.COPY; }
        if (value == Key.X) { return DATA_EDIT_KEY_ASSIGN.CUT; }
        if (value == Key.K) { return DATA_EDIT_KEY_ASSIGN.CLEAR; }
        if (value == Key.V) { return DATA_EDIT_KEY_ASSIGN.PASTE; }
        if (value == Key.Z) { return DATA_EDIT_KEY_ASSIGN.UNDO; }
        if (value == Key.Y) { return DATA_EDIT_KEY_ASSIGN.REDO; }
      }
      return DATA_EDIT_KEY_ASSIGN.NONE;
    }

    /// <summary>
    /// セル移動キーを判定します（矢印キー、Ctrl＋矢印キー）。
    /// </summary>
    private FnCommonConstant.MOVE_CELL_KEY_ASSIGN getAssignMoveCellKey(Key value, ModifierKeys modifier) {
      // The modifiers are compared exactly, so Shift+arrow or Alt+arrow gives NONE and is left to
      // the grid.
      if (modifier == ModifierKeys.None) {
        if (value == Key.Up) { return FnCommonConstant.MOVE_CELL_KEY_ASSIGN.UP; }
        if (value == Key.Down) { return FnCommonConstant.MOVE_CELL_KEY_ASSIGN.DOWN; }
        if (value == Key.Left) { return FnCommonConstant.MOVE_CELL_KEY_ASSIGN.LEFT; }
        if (value == Key.Right) { return FnCommonConstant.MOVE_CELL_KEY_ASSIGN.RIGHT; }
      }
      if (modifier == ModifierKeys.Control) {
        if (value == Key.Up) { return FnCommonConstant.MOVE_CELL_KEY_ASSIGN.CTRL_UP; }
        if (value == Key.Down) { return FnCommonConstant.MOVE_CELL_KEY_ASSIGN.CTRL_DOWN; }
        if (value == Key.Left) { return FnCommonConstant.MOVE_CELL_KEY_ASSIGN.CTRL_LEFT; }
        if (value == Key.Right) { return FnCommonConstant.MOVE_CELL_KEY_ASSIGN.CTRL_RIGHT; }
      }
      return FnCommonConstant.MOVE_CELL_KEY_ASSIGN.NONE;
    }

    /// <summary>
    /// アクティブセルの同じフィールドで、1行下（direction=true）または1行上のセルを返します（なければnull）。
    /// </summary>
    private Cell getActiveUpDownCell(XamDataGrid grid, bool direction) {
      if (grid.ActiveCell != null) {
        var record = grid.ActiveCell.Record;
        // The neighbour is found by position in grid.Records. Moving up from index 0 gives -1,
        // which fails the bounds check, and an entry that is not a DataRecord also yields null.
        int index = record.Index + (direction ? 1 : -1);
        if (index > -1 && index < grid.Records.Count) {
          record = grid.Records[index] as DataRecord;
          // Matching on the active cell's Field keeps the same column in the neighbouring row.
          if (record != null) { return record.Cells.Where(x => x.Field == grid.ActiveCell.Field).FirstOrDefault(); }
        }
      }
      return null;
    }

    /// <summary>
    /// 室名一覧の次（前）のセルを返します。行の端では次（前）の行の先頭（末尾）のセルを返します。
    /// </summary>
    /// <param name="direction">移動方向(true:次のセル/false:前のセル)</param>
    private Cell getheyaListDataNextCell(bool direction) {
      Cell activeCell = this.heyaListData.ActiveCell;
      // With no active cell, either direction starts at the first visible cell of row 0.
      if (activeCell == null) {
        return this.getheyaListDataSidesCell(0, true);
      }

      Field nowField = activeCell.Field;
      DataRecord dataRecord = activeCell.Record;
      IEnumerable<Cell> cells = this.queryAlivedHeyaListCells(dataRecord);

      if (direction) {
        // Say the visible fields are 0, 2 and 5 and the active field is 2. Forward then gives 5,
        // and backward gives 0. From field 5 forward there is no match, so the first visible cell
        // of the next row is used instead.
        Cell next = cells.Where(c => c.Field.Index > nowField.Index).FirstOrDefault();
        // The bound Count - 1 stops the last row from wrapping, so the result stays null there.
        if (next == null && dataRecord.Index < this.heyaListData.Records.Count - 1) {
          next = this.getheyaListDataSidesCell(dataRecord.Index + 1, true);
        }
        return next;
      } else {
        Cell next = cells.Where(c => c.Field.Index < nowField.Index).LastOrDefault();
        // Backward wrapping goes to the last visible cell of the previous row, and row 0 does not
        // wrap.
        if (next == null && dataRecord.Index > 0) {
          next = this.getheyaListDataSidesCell(dataRecord.Index - 1, false);
        }
        return next;
      }
    }

    /// <summary>
    /// 室名一覧の先頭行の左端セルを返します。
    /// </summary>
    private Cell getheyaListDataFirstCell() {
      return this.getheyaListDataSidesCell(0, true);
    }

    /// <summary>
    /// 室名一覧の最終行の右端セルを返します。
    /// </summary>
    private Cell getheyaListDataLastCell() {
      // On an empty grid the index is -1, which fails the range check in getheyaListDataSidesCell,
      // so null is returned.
      return this.getheyaListDataSidesCell(this.heyaListData.Records.Count - 1, false);
    }

    /// <summary>
    /// 指定行の左端（sides=true）または右端のセルを返します（なければnull）。
    /// </summary>
    private Cell getheyaListDataSidesCell(int index, bool sides) {
      // The index is range-checked, and entries that are not a DataRecord give null. sides=true
      // takes the first visible cell and false takes the last.
      if (0 <= index && index < this.heyaListData.Records.Count) {
        DataRecord dataRecord = this.heyaListData.Records[index] as DataRecord;
        if (dataRecord != null) {
          IEnumerable<Cell> query = this.queryAlivedHeyaListCells(dataRecord);
          return sides ? query.FirstOrDefault() : query.LastOrDefault();
        }
      }
      return null;
    }

    /// <summary>
    /// 指定行の表示中のセルをフィールド順に返します。
    /// </summary>
    private IEnumerable<Cell> queryAlivedHeyaListCells(DataRecord dataRecord) {
      // Non-visible fields are skipped, so navigation never lands on them. Ordering by
      // Field.Index, not by the order of Cells, is what defines left and right for every helper
      // above.
      return from c in dataRecord.Cells.Cast<Cell>()
             where c.Field.Visibility == Visibility.Visible
             orderby c.Field.Index ascending
             select c;
    }

    /// <summary>
    /// 引数のセルを室名一覧のアクティブセルにし、表示範囲に入れます。編集中なら編集を終了してから移動します。
    /// </summary>
    /// <param name="cell">アクティブにするセル（nullなら何もしない）</param>
    private void setNewHeyaListActiveCell(Cell cell) {
      if (cell == null) {
        return;
      }
      if (this.heyaListData.ActiveCell != null && this.heyaListData.ActiveCell.IsInEditMode) {
        // 編集モードを終了できなければ移動しない
        if (!this.heyaListData.ActiveCell.EndEditMode()) return;
      }
      this.heyaListData.ActiveCell = cell;
      this.heyaListData.BringCellIntoView(cell);
    }

    /// <summary>
    /// 室名一覧のアクティブセル設定後、グリッドにフォーカスを当ててアクティブセルを表示範囲に入れます。
    /// </summary>
    private void onHeyaListActiveCellSet() {
      if (this.heyaListData.ActiveCell == null) {
        return;
      }
      // Focus comes first so the grid receives the next keystrokes, and then the active cell is
      // scrolled into view.
      this.heyaListData.Focus();
      this.heyaListData.BringCellIntoView(this.heyaListData.ActiveCell);
    }

    #endregion
  }
}
