using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Documents;
using System.Windows.Forms;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.Constant;
using K_FN_CLIENT.Utility;
using ZENRARIA.Utility;
using SOLREMEX.Modeler;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.ViewEnum;
using GrapeCity.Win.MultiRow;
using K_FN_CLIENT.View;
using System.Windows.Input;
using System.Drawing;
using SOLREMEX.DataObject.UserDataType;
using GrapeCity.Win.MultiRow.InputMan;

namespace K_FN_CLIENT.WindowsForm
{
	public partial class G100_001_LandaniaMeisaiDataGrid : UserControl
    {

        #region プロパティ
        /// <summary>
        /// Taken from the grid's Template in the constructor. Every handler tells columns apart by
        /// comparing a cell's Name with this template's *ColumnName properties, so the grid's
        /// template must really be a G100_001_LandaniaMeisaiDataGridTemplate, or the cast yields null
        /// and those comparisons throw.
        /// </summary>
        public G100_001_LandaniaMeisaiDataGridTemplate template { get; set; }
        /// <summary>
        /// Assigned only in SetData. It supplies the master lists used in parsing, the ICommands
        /// run from keys and the menu, the colour settings, the zoom factor and AllowEditLandania.
        /// SetFusenColor and SetColor return early while it is null; most other members use it
        /// without checking.
        /// </summary>
        private SOLREMEX.DataObject.ViewModel.VmShiageLandania viewModdel { get; set; }
        /// <summary>
        /// Returns the same instance as kFnGcMultiRow1, so the code below uses the two names for
        /// one grid.
        /// </summary>
        public KFnGcMultiRow MultiRow {
            get { return this.kFnGcMultiRow1; }
        }

        /// <summary>
        /// 列数を取得する読み取り専用プロパティ。
        /// </summary>
        public int ColumnCount
        {
            get { return kFnGcMultiRow1.Columns.Count; }
        }

        /// <summary>
        /// 行数を取得する読み取り専用プロパティ。　 ※Desinger.cs側で公開しすぎるとIDE崩れるので、処理の中で使用する予定はなくてもこのコメントは残しといたほうがいいです。
        /// </summary>
        public int RowCount
        {
            // RowCount is what the Enter handler checks before it steps to the row below in the
            // KamokuCd column.
            get { return kFnGcMultiRow1.Rows.Count; }
        }

        /// <summary>
        /// 選択されている行数を取得する読み取り専用プロパティ。　 ※Desinger.cs側で公開しすぎるとIDE崩れるので、処理の中で使用する予定はなくてもこのコメントは残しといたほうがいいです。
        /// </summary>
        public int SelectedRowCount
        {
            // PreviewKeyDown checks this count: with any selected row, user shortcuts are looked
            // up even while a cell is being edited.
            get { return kFnGcMultiRow1.SelectedRows.Count; }
        }

        /// <summary>
        /// 選択されているセル数を取得する読み取り専用プロパティ。　 ※Desinger.cs側で公開しすぎるとIDE崩れるので、処理の中で使用する予定はなくてもこのコメントは残しといたほうがいいです。
        /// </summary>
        public int SelectedCellCount
        {
            get { return kFnGcMultiRow1.SelectedCells.Count; }
        }
        /// <summary>
        /// 選択されている行のコレクションを取得する読み取り専用プロパティ。　 ※Desinger.cs側で公開しすぎるとIDE崩れるので、処理の中で使用する予定はなくてもこのコメントは残しといたほうがいいです。
        /// </summary>
        public IEnumerable<Row> SelectedRows
        {
            // SetFusenColor uses these rows when it is given no index list and at least one whole
            // row is selected.
            get { return kFnGcMultiRow1.SelectedRows; }
        }

        /// <summary>
        /// 選択されているセルのコレクションを取得する読み取り専用プロパティ。　 ※Desinger.cs側で公開しすぎるとIDE崩れるので、処理の中で使用する予定はなくてもこのコメントは残しといたほうがいいです。
        /// </summary>
        public IEnumerable<Cell> SelectedCells
        {
            // SetFusenColor falls back to the rows of these cells when no whole row is selected.
            get { return kFnGcMultiRow1.SelectedCells; }
        }

        /// <summary>
        /// 現在の行を取得する読み取り専用プロパティ。　 ※Desinger.cs側で公開しすぎるとIDE崩れるので、処理の中で使用する予定はなくてもこのコメントは残しといたほうがいいです。
        /// </summary>
        public Row CurrentRow
        {
            // Null when the grid has no current cell; QueryActiveRecordData and
            // gethiroiMeisaiDataLeftCell/RightCell check for that, while the parsing and Enter
            // code assume a row is current.
            get { return kFnGcMultiRow1.CurrentRow; }
        }

        /// <summary>
        /// 現在のセルを取得、設定するプロパティ。　 ※Desinger.cs側で公開しすぎるとIDE崩れるので、処理の中で使用する予定はなくてもこのコメントは残しといたほうがいいです。
        /// </summary>
        public Cell CurrentCell
        {
            get { return kFnGcMultiRow1.CurrentCell; }
            // Private, so only this class can move the current cell through this property.
            private set
            {
                // Assigns only when the cell differs, so setting the same cell again makes no
                // change on the grid.
                if ( this.MultiRow.CurrentCell != value )
                {
                    this.MultiRow.CurrentCell = value;
                }
            }
                       
        }
        /// <summary>
        /// Set through SetParantControl. Handlers read needCalcCell, meisaiEditStartValues, the
        /// undo buffer, isKickableCoProcess and the auto-fill methods from it without a null check,
        /// so it must be set before the grid gets input.
        /// </summary>
        K_FN_CLIENT.View.G100_001_ShiageLandania parant { get; set; }
        bool isBuiCodeKbnParsed { get; set; }
        bool isShiageCodeParsed { get; set; }
        /// <summary>
        /// The last IME mode seen on an editing control when it lost focus, other than Off or
        /// Disable. EditingControlShowing gives it to the next editing control that would open with
        /// the IME Off; while it is still null, On is used instead.
        /// </summary>
        private ImeMode? imeMode = null;
        object oldSelectedValue { get; set; }
        /// <summary>
        /// True from DropDownOpened until DropDownClosed. While it is true, isMovableKeyAssign
        /// refuses up and down moves, so the arrow keys stay with the open list instead of moving
        /// to another row.
        /// </summary>
        bool isDropDownOpend { get; set; }

        /// <summary>
        /// Created once in SetData and kept; SetDataSource only swaps its DataSource, so the grid
        /// stays bound to the same BindingSource. Calling SetDataSource before SetData meets a null
        /// here.
        /// </summary>
        BindingSource bindingSource { get; set; }

        /// <summary>
        /// ドロップダウンを閉じる原因を保持するフィールド。
        /// </summary>
        CAUSE_CLOSE_DROP_DOWN causeCloseDropDow { get; set; }
        #endregion

        /// <summary>
        /// Sets up behaviour that the designer file does not: edit mode, shortcut keys, event
        /// handlers and the context menu.
        /// </summary>
        public G100_001_LandaniaMeisaiDataGrid ()
        {
            // Must come first: it creates kFnGcMultiRow1, the template and ctxMenu, which every
            // later line uses.
            InitializeComponent ();

            this.MultiRow.DataError += MultiRow_DataError;

            // The designer assigned a template instance; the cast keeps a typed reference to it
            // for the column-name lookups.
            template = this.kFnGcMultiRow1.Template as G100_001_LandaniaMeisaiDataGridTemplate;
            // CellParsing is where typed text becomes the stored value and where the undo record
            // is made.
            this.kFnGcMultiRow1.CellParsing += kFnGcMultiRow1_CellParsing;
            // CellEndEdit runs the parent's auto-fill for the BuiCodeKbn, ShiageCode and
            // FormBuiCodeKbn fields.
            this.kFnGcMultiRow1.CellEndEdit += kFnGcMultiRow1_CellEndEdit;
            // EditingControlShowing attaches the key, text and dropdown handlers to each editor
            // when it appears, because keys typed while editing reach the editor and not the grid.
            this.kFnGcMultiRow1.EditingControlShowing += kFnGcMultiRow1_EditingControlShowing;
            // Overrides the designer's EditProgrammatically, so typing on a selected cell starts
            // an edit.
            this.kFnGcMultiRow1.EditMode = GrapeCity.Win.MultiRow.EditMode.EditOnKeystroke;
            // The grid's own clipboard handling is off; cut, copy and paste go only through the
            // view model's edit commands, from PreviewKeyDown and the context menu, and KeyDown
            // drops Ctrl+V inside the editor.
            this.kFnGcMultiRow1.AllowClipboard = false;
            // Fills menu texts and click handlers by item position, so it needs the menu items
            // that InitializeComponent has just created.
            this.createContextMenu();

            this.MultiRow.FreezeLeftCellIndex = 0;
            //Enter、F2キーなどのショートカットを登録解除する。
            this.MultiRow.ShortcutKeyManager.Unregister(Keys.Return);
            // F2 is handled in PreviewKeyDown instead, where it toggles edit mode on the current
            // cell.
            this.MultiRow.ShortcutKeyManager.Unregister(Keys.F2);
            // Removing this built-in action leaves End and similar keys to the MOVE_END handling
            // in PreviewKeyDown.
            this.MultiRow.ShortcutKeyManager.Unregister(GrapeCity.Win.MultiRow.SelectionActions.MoveToLastCell);

            //クリックしたときにCommandのCanExecuteが実行されるようにする
            this.Click += (s, e) =>
            {
                // Asks the WPF CommandManager to re-query CanExecute on all commands, so anything
                // bound to them updates after a click.
                CommandManager.InvalidateRequerySuggested();
            };
            this.MultiRow.Click += (s, e) =>
            {
                // A click on the grid records this grid as the logical focus in the parent's view
                // model before the commands re-query their state.
                this.parant.vmShiageLandania.LogicalFocus = G100_FOCUS_POSITION.LANDANIA_MEISAI_DATA;
                CommandManager.InvalidateRequerySuggested();
            };
            // Checkbox cells commit on click so the bound flag and the colours change at once.
            this.MultiRow.CellContentClick += MultiRow_CellContentClick;
            // The same handler serves double clicks, so a fast second click on a checkbox is
            // committed too.
            this.MultiRow.CellContentDoubleClick += MultiRow_CellContentClick;
            // Used to repaint the selected rows after edits to cells that are not calculation
            // cells.
            this.MultiRow.CellValueChanged += MultiRow_CellValueChanged;
            // Snaps Ctrl-wheel zooming to fixed steps and stores the factor in the view model.
            this.MultiRow.ZoomFactorChanged += MultiRow_ZoomFactorChanged;
            // Overrides the designer's false, so clicking a cell can put it in edit mode.
            this.MultiRow.CellClickEditable = true;

            // CellValidated starts the parent's duplicate check when a calculation cell's value
            // changed.
            this.MultiRow.CellValidated += MultiRow_CellValidated;
            // CellEnter records the value a cell holds on entry, which CellValidated compares
            // with.
            this.MultiRow.CellEnter += MultiRow_CellEnter;
            // Forward and backward movement by key is done in PreviewKeyDown instead, which skips
            // read-only cells and hands focus to other controls at the ends of the grid.
            kFnGcMultiRow1.ShortcutKeyManager.Unregister(GrapeCity.Win.MultiRow.SelectionActions.MoveToNextCell);
            kFnGcMultiRow1.ShortcutKeyManager.Unregister(GrapeCity.Win.MultiRow.SelectionActions.MoveToPreviousCell);

            // CellBeginEdit blocks editing of empty-length lower-line cells and snapshots the row
            // for undo.
            MultiRow.CellBeginEdit += MultiRow_CellBeginEdit;

            //新規行の追加を無効にする。
            this.MultiRow.AllowUserToAddRows = false;

            // Runs before the grid handles the click, so a Ctrl+click starts from an empty
            // selection.
            this.MultiRow.CellMouseDown += MultiRow_CellMouseDown;
            
            //コンテキストメニューを設定する
            this.ContextMenuStrip = ctxMenu;

            //コンテキストメニューを開いたときの処理
            ctxMenu.Opened += ContextMenuStrip_Opened;
            //コンテキストメニューを閉じたときの処理
            ctxMenu.Closed += ContextMenuStrip_Closed;
        }

        #region グリッドセルイベント
        /// <summary>
        /// Ctrlキーを押しながらセルをクリックしたとき、全セルの選択を解除する。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MultiRow_CellMouseDown(object sender, CellMouseEventArgs e)
        {
            // Compares the WPF modifier state for equality, so only Ctrl on its own clears;
            // Ctrl+Shift+click does not.
            if (System.Windows.Input.ModifierKeys.Control == Keyboard.Modifiers)
            {
                // Goes through every cell of every row, so the cost grows with rows times cells.
                foreach (Row row in MultiRow.Rows)
                {
                    foreach (Cell cell in row.Cells)
                    {
                        if (cell.Selected == true)
                            cell.Selected = false;

                    }
                }
            }
        }


      

        /// <summary>
        /// The value a cell held when it was entered; CellValidated compares the validated value
        /// against it to decide whether the value changed.
        /// </summary>
        object afterChangeValue { get; set; }


        /// <summary>
        /// セルに入るとき。一番最初の起動のときは入らないので、非表示は別の所でとる。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MultiRow_CellEnter(object sender, CellEventArgs e)
        {
                // Read from the grid row, so it is the stored value before any typing in this
                // cell.
                afterChangeValue = MultiRow.Rows[e.RowIndex].Cells[e.CellIndex].Value;
        }

        /// <summary>
        /// セルの中身が変わっていたら、重複チェックを呼ぶ。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void MultiRow_CellValidated(object sender, CellEventArgs e)
        {
            // Layout is suspended around the duplicate check, so any row changes it makes are laid
            // out once at ResumeLayout.
            MultiRow.SuspendLayout();
            // Only cells the parent counts as calculation cells are checked here;
            // MultiRow_CellValueChanged repaints the other cells instead.
            if (parant.needCalcCell(e.CellName))
            {
                // A change from null to a value, or from a value to null, counts as a change; this
                // test comes first because Equals cannot be called on a null value.
                if (MultiRow.Rows[e.RowIndex].Cells[e.CellIndex].Value == null && afterChangeValue != null ||
                    MultiRow.Rows[e.RowIndex].Cells[e.CellIndex].Value != null && afterChangeValue == null)
                {
                    // The duplicate check runs only when the value really changed, not on every
                    // validation.
                    parant.DuplicationCheckProcFromLandaniaMeisaiData(false);
                }
                else if (MultiRow.Rows[e.RowIndex].Cells[e.CellIndex].Value != null && afterChangeValue != null && !MultiRow.Rows[e.RowIndex].Cells[e.CellIndex].Value.Equals(afterChangeValue))
                {
                    // Both values are non-null and differ by Equals; for example 5 against 5 does
                    // nothing, while 5 against 6 runs the check.
                    parant.DuplicationCheckProcFromLandaniaMeisaiData(false);
                }
            }
            MultiRow.ResumeLayout();
        }

        /// <summary>
        /// セルの編集開始時、入力可能な長さが0の下段セルなら編集をキャンセルする。
        /// それ以外は、行の各セルの編集開始時の値を保持する。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void MultiRow_CellBeginEdit(object sender, CellBeginEditEventArgs e)
        {
            // The grid that raised the event; the cells are read from it by the event's row and
            // cell indexes.
            GcMultiRow grid = sender as GcMultiRow;
            CellCollection cells = grid.Rows[e.RowIndex].Cells;
            Cell cell = grid.Rows[e.RowIndex].Cells[e.CellIndex];
            // The lower Shiage name cell cannot be edited when its allowed length is 0; e.Cancel
            // keeps the grid out of edit mode and the return skips the snapshot, so
            // meisaiEditStartValues keeps its previous values.
            if (cell.Name == template.ShiageNmGedanColumnName){
                if (viewModdel.ShiageGedanLength == 0)
                {
                    e.Cancel = true;
                    return;
                }
            }
            else if (cell.Name == template.KikakuNmGedanColumnName)
            {
                // The same rule for the lower Kikaku name cell, using KikakuGedanLength.
                if (viewModdel.KikakuGedanLength == 0)
                {
                    e.Cancel = true;
                    return;
                }
            }


            // Every cell in the row is copied, not only the edited one, because the undo record
            // built in CellParsing compares the whole row.
            int length = cells.Count;
            for (int i = 0; i < length; i++)
            {
                // Stored by cell index; parant.meisaiEditStartValues must have at least as many
                // slots as the row has cells. CellParsing reads the same slots as the before
                // state.
                parant.meisaiEditStartValues[i] = cells[i].Value;
            }
        }
        
        /// <summary>
        /// セルの編集終了時、列に応じて自動入力処理を呼び出し、再描画する。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void kFnGcMultiRow1_CellEndEdit ( object sender, CellEndEditEventArgs e )
        {
            GcMultiRow grid = sender as GcMultiRow;

            // The bound field name decides which auto-fill, if any, runs after the edit.
            string dataField = grid.Rows[e.RowIndex].Cells[e.CellIndex].DataField;

            // The first selected cell, used by the FormBuiCodeKbn case to see whether a value was
            // entered.
            var activeCell = MultiRow.AscSelectedCellsRecords.FirstOrDefault();

            // Cells with no DataField, such as unbound cells, do nothing here.
            if (!string.IsNullOrEmpty(dataField))
            {
                switch (dataField)
                {
                    case "BuiCodeKbn":
                        // The auto-fill for BuiCodeKbn runs only once per set flag; the flag is
                        // cleared before the call.
                        if (isBuiCodeKbnParsed)
                        {
                            isBuiCodeKbnParsed = false;
                            parant.InputBuiCdAutoShiageCdFromLandaniaMeisaiData(e.RowIndex);
                        }
                        // Refresh repaints the grid so values the parent wrote straight into the
                        // bound item become visible.
                        this.MultiRow.Refresh();
                        break;
                    case "ShiageCode":
                        // The same one-shot pattern for ShiageCode, passing the cell index along
                        // with the row.
                        if (isShiageCodeParsed)
                        {
                            isShiageCodeParsed = false;
                            parant.InputShiageCdRegisticFromLandaniaMeisaiData(e.RowIndex, e.CellIndex);
                        }
                        this.MultiRow.Refresh();
                        break;
                    case "FormBuiCodeKbn":
                        if (activeCell != null)
                        {
                            // Auto-fills only when the active cell has a value and the view model
                            // holds rows.
                            if (activeCell.Value != null && viewModdel.LandaniaListData != null && viewModdel.LandaniaListData.Any() && viewModdel.LandaniaListData.Count >= e.RowIndex)
                            {
                                parant.InputBuiCdAutoShiageCdFromLandaniaMeisaiData(e.RowIndex);
                            }
                        }
                        // Repaints whether or not the auto-fill ran.
                        this.MultiRow.Refresh();
                        break;
                    default:
                        break;
                }
            }
        }
        #region セルのテキスト判定
        private GrapeCity.Win.MultiRow.CellPosition CurrentCellPosition { get; set; }
        string oldText { get; set; }

        /// <summary>
        /// メモリ記号セルが編集状態で、ユーザーがキーボードから文字列を入力するとき"入力する毎"に呼ばれます。
        /// 編集中のセルがメモリ記号セルであれば、入力された文字列を判定します。
        /// 判定は1文字目が数字、2, 3文字目が文字かどうかで行い、合格した文字列は"oldText"に保持されます。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void MultiRow_TextChanged(object sender, EventArgs e)
        {
            // This handler is only ever attached to a GcTextBoxEditingControl, in
            // EditingControlShowing.
            GcTextBoxEditingControl control = sender as GcTextBoxEditingControl;
            if (control.GcMultiRow != null)
            {
                var currentCell = control.GcMultiRow.CurrentCellPosition;
                // CurrentCellPosition was saved when the editor was shown; comparing with it
                // limits checking to the cell that editor was opened for.
                if (currentCell.Equals(CurrentCellPosition))
                {
                    if (viewModdel != null)
                    {
                        // Text is only checked while the view model allows editing.
                        if (viewModdel.AllowEditLandania)
                        {
                            if (control.GcMultiRow.CurrentCellPosition.CellName.Equals(template.MemoryKigoColumnName))
                            {
                                string newText = control.Text;
                                // The result is not used here; judgeMemoryKigo stores accepted
                                // text in oldText itself.
                                judgeMemoryKigo(newText);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Accepts empty text or exactly three characters: a digit first, then two letters. For
        /// example "1AB" passes, "12B" fails at the second character and "1A" fails on length.
        /// char.IsNumber and char.IsLetter are Unicode tests, so full-width digits and letters of
        /// any script pass too. Passing text is stored in oldText.
        /// </summary>
        public bool judgeMemoryKigo(string newText)
        {
            bool judge = false;
            // Null and empty text count as valid, so a cleared cell is accepted.
            if (String.IsNullOrEmpty(newText))
            {
                judge = true;
            }
            else
            {
                // Any length other than 3 fails before the characters are looked at, so the loop
                // below always sees exactly three.
                if (newText.Length != 3)
                {
                    judge = false;
                }
                else
                {
                    // Pairs each character with its position so the first character and the next
                    // two can be tested differently.
                    foreach (var item in newText.Select((v, i) => new { V = v, i = i }))
                    {
                        if (item.i == 0)
                        {
                            if (char.IsNumber(item.V))
                            {
                                judge = true;
                            }
                            else
                            {
                                judge = false;
                                // The first failing character ends the loop with judge false.
                                break;
                            }
                        }
                        if (item.i == 1 || item.i == 2)
                        {
                            if (char.IsLetter(item.V))
                            {
                                judge = true;
                            }
                            else
                            {
                                judge = false;
                                // The second or third character must be a letter; a digit or a
                                // symbol there fails the text.
                                break;
                            }
                        }
                    }
                }
            }

            // Only accepted text replaces oldText, so it always holds the last valid entry.
            if (judge)
            {
                oldText = newText;
            }

            return judge;
        }
        #endregion
        /// <summary>
        /// セルの値が変わったとき、計算対象外のセルであれば選択行の色を塗り直す。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void MultiRow_CellValueChanged(object sender, CellEventArgs e)
        {
            // Calculation cells are handled by MultiRow_CellValidated; any other changed value
            // repaints the rows in the selection.
            if (!parant.needCalcCell(e.CellName))
            {
                // With no index list, SetFusenColor picks the selected rows, or the rows of the
                // selected cells.
                SetFusenColor(G100_SET_FUSEN_COLOR_MODE.SELECTED_ROWS, null);
            }


        }


        private void MultiRow_CellContentClick(object sender, CellEventArgs e)
        {
            // Checkbox clicks do nothing unless the view model exists and allows editing.
            if (viewModdel != null)
            {
                if (viewModdel.AllowEditLandania)
                {
                    if (CurrentCell is CheckBoxCell)
                    {
                        if (CurrentCell.Name == template.GoseiColumnName)
                        {
                            // EditedFormattedValue holds the toggled state before it is committed;
                            // Value would still hold the previous state.
                            var val = CurrentCell.EditedFormattedValue as bool?;
                            if (val.HasValue)
                            {
                                // The row is recoloured with the new state before the commit, so
                                // the gosei colour shows at once.
                                setGoseiCellColor(val, CurrentRow);
                                // Commits the checkbox value into the bound item without leaving
                                // the cell.
                                MultiRow.CommitEdit();
                            }
                        }
                        if (CurrentCell.Name == template.KetsugoColumnName)
                        {
                            // The Ketsugo checkbox is only committed; it has no colour of its own
                            // here.
                            MultiRow.CommitEdit();
                        }

                    }
                }
            }

        }
        /// <summary>
        /// Repaints a row's name cells for a new gosei state. Rows with a SHITEI_COLOR are left
        /// alone, since SetFusenColor shows their row colour through transparent cells. Place and
        /// Shiage name cells get the gosei colour when checked and the Shiage/Kikaku colour when
        /// not; Kikaku name cells use the fuzoku colour when unchecked and fuzokuKikakuCheck holds.
        /// The colours are read fresh from the view model, not from the cached fields.
        /// </summary>
        private void setGoseiCellColor(bool? nextVal, Row row)
        {
            // Rows without a VmShiageLandaniaInf bound to them are skipped.
            if (row.DataBoundItem is VmShiageLandaniaInf)
            {
                VmShiageLandaniaInf data = row.DataBoundItem as VmShiageLandaniaInf;
                var shiageKikakuColor = ColorUtility.ToDrawingColor(viewModdel.ShiageKikakuCellBackground.Color);
                var fuzokuKikakuColor = ColorUtility.ToDrawingColor(viewModdel.FuzokuKikakuCellBackground.Color);
                var goseiColor = ColorUtility.ToDrawingColor(viewModdel.GoseiCellBackground.Color);
                // A set SHITEI_COLOR wins over the gosei colouring.
                if (data.SHITEI_COLOR == null)
                {
                    foreach (var cell in row.Cells)
                    {
                        // The row header keeps its own style.
                        if (!(cell is RowHeaderCell))
                        {
                            // The same column classification as SetFusenColor, so both paths paint
                            // the same cells.
                            var type = getCellBackColorType(cell);
                            switch (type)
                            {
                                case CELL_BACKCOLOR_TYPE.BASHO_SHIAGE_NM:
                                    // Checked: Place and Shiage name cells take the gosei colour.
                                    if (nextVal == true && nextVal == true)
                                    {
                                        cell.Style.BackColor = goseiColor;
                                    }
                                    else
                                    {
                                        cell.Style.BackColor = shiageKikakuColor;
                                    }
                                    break;
                                case CELL_BACKCOLOR_TYPE.KIKAKU_NM:
                                    // Checked: Kikaku name cells take the gosei colour before the
                                    // fuzoku test is tried.
                                    if (nextVal == true && nextVal == true)
                                    {
                                        cell.Style.BackColor = goseiColor;
                                    }
                                    else if (fuzokuKikakuCheck(data))
                                    {
                                        // Unchecked, and the row holds only Kikaku data, so
                                        // fuzokuKikakuCheck holds and the fuzoku colour is used.
                                        cell.Style.BackColor = fuzokuKikakuColor;
                                    }
                                    else
                                    {
                                        cell.Style.BackColor = shiageKikakuColor;
                                    }
                                    break;
                                // Other cell types keep their colour, because it does not depend
                                // on the gosei flag.
                                default:

                                    break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// グリッドデータエラーイベント
        /// エラーは無視する。
        /// </summary>
        private void MultiRow_DataError(object sender, DataErrorEventArgs e)
        {
            var i = e.CellIndex;
        }

        /// <summary>
        /// セルの編集コントロールが表示されたときに発生します。
        /// SenderをGrapeCity.Win.MultiRow.GcMultiRowにキャストして、編集中のセルの列名を呼び出します。
        /// 呼んだ列名と"メモリ記号"に一致しているのであれば、
        /// 等号で判定できないので"oldText"記憶しておくために、oldTextにコントロールを渡し、ここでイベントハンドラを追加します。
        /// comboboxにて、中身が空でもカーソル位置が変更する度に"更新"していたので、
        /// この関数内でDropDownの状態変化を検知できるイベントハンドラを、Opend, Closedイベントに追加しています。
        /// 合計でTextChanged, DropDownOpened, DropDownClosed, PreviewKeyDown, KeyDownのイベントハンドラを追加してます。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void kFnGcMultiRow1_EditingControlShowing ( object sender, GrapeCity.Win.MultiRow.EditingControlShowingEventArgs e )
        {
            // Saved so MultiRow_TextChanged can tell that its editor still belongs to this cell;
            // CellParsing's SetDataSource counterpart also reads it back later.
            CurrentCellPosition = kFnGcMultiRow1.CurrentCellPosition;
            // Only the memory-kigo column gets per-keystroke checking.
            if (CurrentCellPosition.CellName.Equals(template.MemoryKigoColumnName))
            {
                var control = e.Control as GcTextBoxEditingControl;

                if (control != null)
                {
                    // The text at the start of the edit becomes the last accepted value.
                    oldText = control.Text;
                    control.TextChanged -= MultiRow_TextChanged;
                    // Removing before adding keeps a single TextChanged subscription however often
                    // the same editor is shown.
                    control.TextChanged += MultiRow_TextChanged;
                }
            }

            var combo = e.Control as GrapeCity.Win.MultiRow.InputMan.GcComboBoxEditingControl;
            // Combo editors get read-only reset and dropdown tracking; other editors skip this
            // block.
            if (combo != null)
            {
                if (combo != null)
                {
                    // Reset first, because the same combo editor may have been made read-only for
                    // an earlier cell by the checks below.
                    combo.ReadOnly = false;
                    combo.DropDownOpened -= gcCombo_DropDownOpened;
                    // DropDownOpened marks the list open and pre-selects the row's stored value.
                    combo.DropDownOpened += gcCombo_DropDownOpened;

                    combo.DropDownClosed -= gcCombo_DropDownClosed;
                    // DropDownClosed writes the chosen value to the row and may move to the next
                    // cell.
                    combo.DropDownClosed += gcCombo_DropDownClosed;
                }
            }

            // The first selected cell decides which list-size rule below applies.
            var activeCell = this.MultiRow.AscSelectedCellsRecords.FirstOrDefault();

            // With zero or one entries in BuiNmList there is nothing to choose, so the three Bui
            // name combos are made read-only.
            if (this.viewModdel.BuiNmList.Count <= 1)
            {
                if (activeCell.Name == this.template.BuiNmColumnName
                    || activeCell.Name == this.template.ShukeisakiBuiNmColumnName
                    || activeCell.Name == this.template.MinusBuiNmColumnName)
                {
                    combo.ReadOnly = true;
                }
            }
            // The same rule for the Tani combo, based on TaniList.
            if (viewModdel.TaniList.Count <= 1)
            {
                if (activeCell.Name == this.template.TaniNmColumnName)
                {
                    combo.ReadOnly = true;
                }
            }
            // The same rule for the JidoEnzanShiki combo, based on AutoEnzanList.
            if (this.viewModdel.AutoEnzanList.Count <= 1)
            {
                if (activeCell.Name == this.template.JidoEnzanShikiColumnName)
                {
                    combo.ReadOnly = true;
                }
            }

            // Keys typed while editing go to the editor, so the grid's key handling is attached to
            // each editor; remove-then-add keeps it from running twice.
            e.Control.PreviewKeyDown -= kFnGcMultiRow1_PreviewKeyDown;
            e.Control.PreviewKeyDown += kFnGcMultiRow1_PreviewKeyDown;
            e.Control.KeyDown -= kFnGcMultiRow1_KeyDown;
            // KeyDown drops Ctrl+V and any keystroke PreviewKeyDown has already used for a move.
            e.Control.KeyDown += kFnGcMultiRow1_KeyDown;

            // Right-clicking inside the editor shows the same menu as the grid.
            e.Control.ContextMenuStrip = ctxMenu;

            //IMEモードがOffなら、直前の値（なければOn）を設定する
            if (e.Control.ImeMode == ImeMode.Off)
            {
                // An editor that opens with the IME Off gets the last saved mode, or On when none
                // has been saved yet.
                e.Control.ImeMode = imeMode == null ? ImeMode.On : (ImeMode)imeMode;
            }

            //フォーカスを失ったとき、IMEモードがOffでもDisableでもなければ、それを取っておく
            e.Control.LostFocus -= editingControl_LostFocus;
            e.Control.LostFocus += editingControl_LostFocus;
        }

        private void editingControl_LostFocus(object sender, EventArgs e)
        {
            var control = sender as System.Windows.Forms.Control;
            // Off and Disable are never saved, so a later editor is never switched off by this
            // rule.
            if (control != null
                && control.ImeMode != ImeMode.Off
                && control.ImeMode != ImeMode.Disable)
            {
                imeMode = control.ImeMode;
            }
        }

        /// <summary>
        /// コンボボックスのドロップダウン状態が閉じたときに呼ばれ、呼んだ列名が不明なのでMulti.Row.CurrentCell.Nameで列名を呼び出し、
        /// どの列情報のdropdownなのか判別して、対応するデータオブジェクトの列データを更新します。
        /// 
        /// 値が変更されていて左クリックで選択した場合は次のセルへ移動し、
        /// 値が変更されていない場合は行データと比較して、違っていれば更新して次のセルへ移動します。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void gcCombo_DropDownClosed ( object sender, EventArgs e )
        {
            // Cleared first so isMovableKeyAssign allows up and down moves again.
            this.isDropDownOpend = false;
            // The combo that closed (the sender; the grid has no editing control once editing has
            // ended), cast to the combo type so its SelectedValue can be read.
            var editCell = sender as GcComboBoxEditingControl;
            GrapeCity.Win.Editors.GcComboBox combo = editCell as GrapeCity.Win.Editors.GcComboBox;
            // The chosen value; for the Bui, Minus and JidoEnzan columns it is an int, for Tani a
            // string code.
            var val = combo.SelectedValue;
            
            // A dirty cell means the user picked a different entry; the edit is ended and the
            // cursor moves only when the list was closed by a mouse click, since an Enter close is
            // moved by PreviewKeyDown.
            if (this.MultiRow.IsCurrentCellDirty)
            {
                //コンボボックスのアイテムが左クリックで選択された場合のみ実行する
                if (this.causeCloseDropDow == CAUSE_CLOSE_DROP_DOWN.MOUSE_CLICK)
                {
                    if ( this.MultiRow.EditingControl != null )
                    {
                        // Ending the edit commits the pick through CellParsing before the move.
                        this.MultiRow.EndEdit ( );
                    }
                    // Steps forward to the next editable cell, wrapping to the next row.
                    Cell nextCell = this.gethiroiMeisaiDataNextCell( true );
                    if ( nextCell != null )
                    {
                        // No next cell, at the end of the grid, leaves the cursor where it is.
                        this.setNewMeisaiActiveCell( nextCell );
                    }
                }
            }
            else
            {
                //ドロップダウンを開いた場所が違う場合は更新しない
                bool isChange = false;
                // Not dirty: the pick may equal the cell's value while the bound item still
                // disagrees, so each column compares the item's fields and writes them directly.
                if (this.MultiRow.CurrentCell.Name == this.template.BuiNmColumnName)
                {
                    var formBuiBefor = (this.CurrentRow.DataBoundItem as VmShiageLandaniaInf).FormBuiCodeKbn;
                    // All three Bui fields must already equal the pick to count as unchanged. For
                    // example, with FormBuiCodeKbn 5, MeisaiInfo 5 and ShiageInfo 3, picking 5
                    // writes 5 to all three and moves on.
                    if (formBuiBefor == val as int?
                        && (this.CurrentRow.DataBoundItem as VmShiageLandaniaInf).MeisaiInfo.BUI_CD_KBN == val as int?
                        && (this.CurrentRow.DataBoundItem as VmShiageLandaniaInf).ShiageInfo.BUI_CD_KBN == val as int?)
                    {

                    }
                    else
                    {
                        // A pick that is not an int becomes null here and is written as null.
                        var selectVal = val as int?;
                        (this.CurrentRow.DataBoundItem as VmShiageLandaniaInf).FormBuiCodeKbn = selectVal;
                        (this.CurrentRow.DataBoundItem as VmShiageLandaniaInf).MeisaiInfo.BUI_CD_KBN = selectVal;
                        (this.CurrentRow.DataBoundItem as VmShiageLandaniaInf).ShiageInfo.BUI_CD_KBN = selectVal;

                        isChange = true;
                    }
                }
                else if (this.MultiRow.CurrentCell.Name == this.template.ShukeisakiBuiNmColumnName)
                {
                    // The Shukeisaki column has one field to compare and write.
                    var formShukeBefor = (this.CurrentRow.DataBoundItem as VmShiageLandaniaInf).SHUKEISAKI_BUI_CD_KBN;
                    if (formShukeBefor == val as int?)
                    {

                    }
                    else
                    {
                        var selectVal = val as int?;
                        (this.CurrentRow.DataBoundItem as VmShiageLandaniaInf).SHUKEISAKI_BUI_CD_KBN = selectVal;
                        isChange = true;
                    }


                }
                else if (this.MultiRow.CurrentCell.Name == this.template.MinusBuiNmColumnName)
                {
                    // The Minus column likewise has one field, MINUS_BUI_CD_KBN.
                    var formMinusBefor = (this.CurrentRow.DataBoundItem as VmShiageLandaniaInf).MINUS_BUI_CD_KBN;
                    if (formMinusBefor == val as int?)
                    {

                    }
                    else
                    {
                        var selectVal = val as int?;
                        (this.CurrentRow.DataBoundItem as VmShiageLandaniaInf).MINUS_BUI_CD_KBN = selectVal;
                        isChange = true;
                    }
                }
                else if (this.MultiRow.CurrentCell.Name == this.template.TaniNmColumnName)
                {
                    // Tani codes are strings compared after padding.
                    var taniBefor = (this.CurrentRow.DataBoundItem as VmShiageLandaniaInf).TANI_CD;
                    var selectVal = val as string;
                    if (selectVal != null)
                    {
                        // Pads to two characters with zeros, so a pick of "3" compares as "03" and
                        // "12" is unchanged.
                        selectVal = selectVal.PadLeft(2, '0');
                    }
                    if (taniBefor != selectVal)
                    {
                        (this.CurrentRow.DataBoundItem as VmShiageLandaniaInf).TANI_CD = selectVal;
                        isChange = true;
                    }
                }
                else if (this.MultiRow.CurrentCell.Name == this.template.JidoEnzanShikiColumnName)
                {
                    // The JidoEnzan column compares AUTO_ENZAN_NO with the picked int.
                    var enzanBefor = (this.CurrentRow.DataBoundItem as VmShiageLandaniaInf).AUTO_ENZAN_NO;
                    if (enzanBefor == val as int?)
                    {

                    }
                    else
                    {
                        (this.CurrentRow.DataBoundItem as VmShiageLandaniaInf).AUTO_ENZAN_NO = val as int?;
                        isChange = true;
                    }


                }

                // Only a real write ends the edit and moves forward; reopening and closing on the
                // stored value leaves the cursor in place.
                if (isChange)
                {
                    if (this.MultiRow.EditingControl != null)
                    {
                        this.MultiRow.EndEdit();
                    }
                    Cell nextCell = this.gethiroiMeisaiDataNextCell(true);
                    if (nextCell != null)
                    {
                        this.setNewMeisaiActiveCell(nextCell);
                    }

                }
            }
        }


        /// <summary>
        /// ドロップダウンリストが表示されたときに呼ばれ、現在の行のVmShiageLandaniaInfから、
        /// 編集している列に対応する値をコンボボックスの選択値に設定します。
        /// 設定後の選択値は開く前の値として保持します。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void gcCombo_DropDownOpened ( object sender, EventArgs e )
        {
            // Marks the list open, which blocks up and down moves until it closes.
            this.isDropDownOpend = true;
            // Assumes a mouse close; PreviewKeyDown changes this to KEY_ENTER when Enter closes
            // the list.
            this.causeCloseDropDow = CAUSE_CLOSE_DROP_DOWN.MOUSE_CLICK;

            var editCell = this.MultiRow.EditingControl as GcComboBoxEditingControl;

            VmShiageLandaniaInf data = null;

            var colName = string.Empty;
            // Stays -1 when there is no current cell, which leaves data null and skips the
            // pre-selection.
            int rowIndex = -1;
            if (this.MultiRow.CurrentCell != null)
            {
                rowIndex = this.MultiRow.CurrentCell.RowIndex;
                colName = this.MultiRow.CurrentCell.Name;
            }
            if (rowIndex != -1)
            {
                // The bound item of the current row supplies the stored value to pre-select.
                data = this.MultiRow.Rows[rowIndex].DataBoundItem as VmShiageLandaniaInf;
            }
            if (data != null)
            {
                if (colName == this.template.BuiNmColumnName)
                {
                    // The Bui combo is pre-selected from ShiageInfo, while the Minus combo below
                    // reads MeisaiInfo.
                    editCell.SelectedValue = data.ShiageInfo.BUI_CD_KBN;
                }
                else if (colName == this.template.MinusBuiNmColumnName)
                {
                    editCell.SelectedValue = data.MeisaiInfo.MINUS_BUI_CD_KBN;
                }
                else if (colName == this.template.TaniNmColumnName)
                {
                    // Tani is pre-selected from ShiageInfo.TANI_CD.
                    editCell.SelectedValue = data.ShiageInfo.TANI_CD;
                }
                else if (colName == this.template.ShukeisakiBuiNmColumnName)
                {
                    // No branch exists for the JidoEnzanShiki column, so its combo keeps whatever
                    // value it already shows.
                    editCell.SelectedValue = data.ShiageInfo.SHUKEISAKI_BUI_CD_KBN;
                }
            }
            this.oldSelectedValue = editCell.SelectedValue;
        }

        internal void SetParantControl(K_FN_CLIENT.View.G100_001_ShiageLandania parant)
        {
            // Must be called before the grid receives input; see the parant property.
            this.parant = parant;
        }

        /// <summary>
        /// セルに入力された値を解析し、列に応じてコードへの変換や切り詰めを行う。
        /// 値の確定後、編集開始時の値を使ってUndo/Redo用のバッファを作成する。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void kFnGcMultiRow1_CellParsing ( object sender, GrapeCity.Win.MultiRow.CellParsingEventArgs e )
        {
            // Reads the snapshot CellBeginEdit took for this cell index.
            var editStartValue = this.parant.meisaiEditStartValues[e.CellIndex];
            GcMultiRow grid = sender as GcMultiRow;
            // Only cells in rows are parsed; any other scope falls through with no change.
            if (e.Scope == CellScope.Row)
            {
                Cell cell = grid.Rows[e.RowIndex].Cells[e.CellIndex];
                // Null when the entered value is not a string, for example an int already put
                // there by a combo.
                string inputVal = e.Value as string;

                var colName = grid.Rows[e.RowIndex].Cells[e.CellIndex].Name;

                //部位名・部位コードの列で処理を実行する場合
                if (colName == this.template.BuiNmColumnName ||
                    colName == this.template.ShukeisakiBuiNmColumnName ||
                    colName == this.template.MinusBuiNmColumnName ||
                    colName == this.template.BuiCdColumnName ||
                    colName == this.template.ShukeisakiBuiCdColumnName ||
                    colName == this.template.MinusBuiCdColumnName)
                {
                    // Stays null when nothing in BuiNmList matches, which clears the cell further
                    // down.
                    UdtMstBuiNmInf bui = null;
                    // The current row's item, assumed to be the row being parsed.
                    var rowInfo = this.CurrentRow.DataBoundItem as VmShiageLandaniaInf;

                    //部位名で判定する場合
                    if (colName == this.template.BuiNmColumnName ||　colName == this.template.ShukeisakiBuiNmColumnName ||　colName == this.template.MinusBuiNmColumnName)
                    {
                        var editCellCombo = MultiRow.EditingControl as GrapeCity.Win.MultiRow.InputMan.GcComboBoxEditingControl;
                        // Only a combo editor is looked up here; any other editor leaves bui null.
                        if (editCellCombo != null)
                        {
                            var num = ( this.MultiRow.EditingControl as GrapeCity.Win.Editors.GcComboBox ).SelectedValue as int?;
                            // The picked list entry wins over typed text.
                            if (num.HasValue)
                            {
                                bui = this.viewModdel.BuiNmList.FirstOrDefault(x => x.BUI_CD_KBN == num);
                            }
                            else
                            {
                                int ret;
                                // Typed digits are taken as a code: "12" finds the entry with
                                // BUI_CD_KBN 12.
                                if (Int32.TryParse(inputVal, out ret))
                                {
                                    bui = this.viewModdel.BuiNmList.FirstOrDefault(x => x.BUI_CD_KBN == ret);
                                }
                                else
                                {
                                    // Other typed text must match BUI_NM exactly.
                                    bui = this.viewModdel.BuiNmList.FirstOrDefault(x => x.BUI_NM == inputVal );
                                }
                            }
                        }
                    }
                    //部位コードで判定する場合
                    else if (colName == this.template.BuiCdColumnName ||　colName == this.template.ShukeisakiBuiCdColumnName ||　colName == this.template.MinusBuiCdColumnName)
                    {
                        int buiCd;
                        // The code columns accept only a number that exists in BuiNmList.
                        if (Int32.TryParse(inputVal, out buiCd))
                        {
                            bui = this.viewModdel.BuiNmList.FirstOrDefault(x => x.BUI_CD_KBN == buiCd);
                        }
                    }

                    //一覧の中に現在入力されている部位と一致するものが存在する場合
                    if (bui != null)
                    {
                        // Main Bui: the code goes to the cell and to both FormBuiCodeKbn and
                        // MeisaiInfo.BUI_CD_KBN.
                        if (colName == this.template.BuiNmColumnName ||　colName == this.template.BuiCdColumnName)
                        {
                            e.Value = bui.BUI_CD_KBN;
                            rowInfo.FormBuiCodeKbn = bui.BUI_CD_KBN;
                            rowInfo.MeisaiInfo.BUI_CD_KBN = bui.BUI_CD_KBN;
                        }
                        else if (colName == this.template.MinusBuiCdColumnName || colName == this.template.MinusBuiNmColumnName)
                        {
                            // Minus Bui: the code goes to MINUS_BUI_CD_KBN.
                            e.Value = bui.BUI_CD_KBN;
                            rowInfo.MINUS_BUI_CD_KBN = bui.BUI_CD_KBN;
                        }
                        else if (colName == this.template.ShukeisakiBuiCdColumnName || colName == this.template.ShukeisakiBuiNmColumnName)
                        {
                            // Shukeisaki Bui: the code goes to SHUKEISAKI_BUI_CD_KBN. The name and
                            // code columns each store the same int code.
                            e.Value = bui.BUI_CD_KBN;
                            rowInfo.SHUKEISAKI_BUI_CD_KBN = bui.BUI_CD_KBN;
                        }
                    }
                    else
                    {
                        // An unknown Bui clears the cell.
                        e.Value = null;
                    }
                }
                //単位の列で処理を実行する場合
                else if (colName == this.template.TaniNmColumnName ||　colName == this.template.TaniCdColumnName)
                {
                    // Stays null when nothing in TaniList matches, which clears the cell.
                    UdtMstTaniInf dataItem = null;

                    if (colName == this.template.TaniNmColumnName)
                    {
                        var selected = (this.MultiRow.EditingControl as GrapeCity.Win.Editors.GcComboBox).SelectedValue as string;
                        if (selected != null)
                        {
                            // Combo picks are padded to two digits before lookup, so "7" finds
                            // "07".
                            selected = selected.PadLeft(2, '0');
                            dataItem = this.viewModdel.TaniList.FirstOrDefault(x => x.TANI_CD == selected);
                        }
                        else
                        {
                            int ret;

                            if (Int32.TryParse(inputVal, out ret))
                            {
                                // Typed digits are padded the same way; other text must match
                                // TANI_NM.
                                inputVal = inputVal.PadLeft(2, '0');
                                dataItem = this.viewModdel.TaniList.FirstOrDefault(x => x.TANI_CD == inputVal);
                            }
                            else
                            {
                                dataItem = this.viewModdel.TaniList.FirstOrDefault(x => x.TANI_NM == inputVal);
                            }
                        }
                    }
                    else if (colName == this.template.TaniCdColumnName)
                    {
                        // The code column pads as well; null input stays null.
                        inputVal = inputVal == null ? null : inputVal.PadLeft(2, '0');
                        dataItem = this.viewModdel.TaniList.FirstOrDefault(x => x.TANI_CD == inputVal);

                    }

                    if (dataItem != null)
                    {
                        // The cell stores the two-character TANI_CD string.
                        e.Value = dataItem.TANI_CD;
                    }
                    else
                    {
                        e.Value = null;
                    }
                }
                else if (colName == this.template.JidoEnzanShikiColumnName ||　colName == this.template.JidoEnzanShikiCdColumnName)
                {
                    // Stays null when nothing in AutoEnzanList matches, which clears the cell.
                    UdtMstAutoEnzanInf dataItem = null;

                    if (colName == this.template.JidoEnzanShikiColumnName)
                    {
                        // A picked entry's AUTO_ENZAN_NO wins over typed text.
                        var selected = (this.MultiRow.EditingControl as GrapeCity.Win.Editors.GcComboBox).SelectedValue as int?;
                        if (selected != null)
                        {
                            dataItem = this.viewModdel.AutoEnzanList.FirstOrDefault(x => x.AUTO_ENZAN_NO == selected);
                        }
                        else
                        {
                            int ret;

                            // Typed digits are taken as AUTO_ENZAN_NO; other text must match
                            // ENZAN_SHIKI.
                            if (Int32.TryParse(inputVal, out ret))
                            {
                                dataItem = this.viewModdel.AutoEnzanList.FirstOrDefault(x => x.AUTO_ENZAN_NO == ret);
                            }
                            else
                            {
                                dataItem = this.viewModdel.AutoEnzanList.FirstOrDefault(x => x.ENZAN_SHIKI == inputVal);
                            }
                        }
                    }
                    else if (colName == this.template.JidoEnzanShikiCdColumnName)
                    {
                        int ret;
                        // The code column accepts only a numeric AUTO_ENZAN_NO.
                        if (Int32.TryParse(inputVal, out ret))
                        {
                            dataItem = this.viewModdel.AutoEnzanList.FirstOrDefault(x => x.AUTO_ENZAN_NO == ret);
                        }
                    }
                    if (dataItem != null)
                    {
                        // The cell stores the int number.
                        e.Value = dataItem.AUTO_ENZAN_NO;
                    }
                    else
                    {
                        e.Value = null;
                    }
                }
                else if (colName == this.template.BashoCdColumnName)
                {
                    int ret;

                    // Non-numeric input leaves e.Value as typed.
                    if (Int32.TryParse(inputVal, out ret))
                    {
                        //場所コードに一致する名称を、場所名一覧から取ってきて、行データに格納する
                        var dataItem = this.viewModdel.BashoNmList.FirstOrDefault(x => x.BASHO_NM_CD_KBN == ret);
                        // A known code also copies its BASHO_NM into the row; an unknown code is
                        // still stored without a name.
                        if (dataItem != null)
                        {
                            var rowInfo = this.CurrentRow.DataBoundItem as VmShiageLandaniaInf;

                            rowInfo.BASHO_NM = dataItem.BASHO_NM;
                        }
                        e.Value = ret;
                    }
                }
                else if (colName == this.template.ShiageNmCdKamokuColumnName)
                {
                    int ret;

                    // A numeric Kamoku code is stored; non-numeric input goes to the early return
                    // below.
                    if (Int32.TryParse(inputVal, out ret))
                    {
                        //科目CD変更に伴って、仕上名称も内容を変更する
                        {
                            var dataItem = this.CurrentRow.DataBoundItem as VmShiageLandaniaInf;

                            var code = dataItem.SHIAGE_NM_CD_KBN_SHIAGE;
                            // The names can only be looked up when the row already has its Shiage
                            // code part.
                            if (code != null)
                            {
                                //科目CDと仕上名CDが一致するものを取る。
                                var changeShiageName
                                    = (from s in viewModdel.ShiageNameList
                                      where s.KAMOKU_CD_KBN == ret &&
                                      s.SHIAGE_NM_CD_KBN == dataItem.SHIAGE_NM_CD_KBN_SHIAGE
                                      select s).FirstOrDefault();

                                // With a match on both the new Kamoku code and the row's Shiage
                                // code, the names are replaced and cut to the allowed lengths.
                                if (changeShiageName != null)
                                {
                                    var shiage_jodan = changeShiageName.SHIAGE_NM_JODAN;
                                    var shiage_gedan = changeShiageName.SHIAGE_NM_GEDAN;
                                    dataItem.SHIAGE_NM_JODAN　= CopyAndPasteUtility.CutByteStrings(shiage_jodan,viewModdel.ShiageJodanLength);
                                    dataItem.SHIAGE_NM_GEDAN　= CopyAndPasteUtility.CutByteStrings(shiage_gedan, viewModdel.ShiageGedanLength);

                                }
                            }
                        }
                        e.Value = ret;
                    }
                    else
                    {
                        // Non-numeric input: the grid takes e.Value as it is, and the return skips
                        // the commit and the undo record below.
                        e.ParsingApplied = true;
                        return;
                    }
                }
                else if (colName == this.template.ShiageNmCdNmColumnName)
                {
                    int ret;
                    // The mirror case: the typed value is the Shiage part, combined with the row's
                    // Kamoku part.
                    if (Int32.TryParse(inputVal, out ret))
                    {
                        //仕上名CD変更に伴って、仕上名称も内容を変更する
                        {
                            var dataItem = this.CurrentRow.DataBoundItem as VmShiageLandaniaInf;

                            var code = dataItem.SHIAGE_NM_CD_KBN_KAMOKU;
                            // The lookup needs the row's Kamoku part.
                            if (code != null)
                            {
                                //科目CDと仕上名CDが一致するものを取る。
                                var changeShiageName =
                                    (from s in viewModdel.ShiageNameList
                                    where s.KAMOKU_CD_KBN == dataItem.SHIAGE_NM_CD_KBN_KAMOKU &&
                                    s.SHIAGE_NM_CD_KBN == ret
                                    select s).FirstOrDefault();

                                if (changeShiageName != null)
                                {
                                    var shiage_jodan = changeShiageName.SHIAGE_NM_JODAN;
                                    var shiage_gedan = changeShiageName.SHIAGE_NM_GEDAN;
                                    dataItem.SHIAGE_NM_JODAN = CopyAndPasteUtility.CutByteStrings(shiage_jodan, viewModdel.ShiageJodanLength);
                                    dataItem.SHIAGE_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(shiage_gedan, viewModdel.ShiageGedanLength);
                                }
                            }
                        }
                        e.Value = ret;
                    }
                    else
                    {
                        // As above, a non-numeric entry bypasses the commit and the undo record.
                        e.ParsingApplied = true;
                        return;
                    }
                }
                else if (colName == this.template.KikakuNmCdKamokuColumnName)
                {
                    int ret;
                    // The Kikaku pair works the same way with KikakuNameList: the typed Kamoku
                    // part plus the row's Kikaku part.
                    if (Int32.TryParse(inputVal, out ret))
                    {
                        //科目CD変更に伴って、規格名称も内容を変更する
                        {
                            var dataItem = this.CurrentRow.DataBoundItem as VmShiageLandaniaInf;

                            var code = dataItem.KIKAKU_NM_CD_KBN_KIKAKU;
                            if (code != null)
                            {
                                //科目CDと規格CDが一致するものを取る。
                                var changeShiageName
                                    = (from s in viewModdel.KikakuNameList
                                      where s.KAMOKU_CD_KBN == ret &&
                                      s.KIKAKU_CD_KBN == dataItem.KIKAKU_NM_CD_KBN_KIKAKU
                                      select s).FirstOrDefault();

                                if (changeShiageName != null)
                                {
                                    var kikaku_jodan = changeShiageName.KIKAKU_NM_JODAN;
                                    var kikaku_gedan = changeShiageName.KIKAKU_NM_GEDAN;
                                    // Both Kikaku name lines are cut to their own allowed lengths.
                                    dataItem.KIKAKU_NM_JODAN= CopyAndPasteUtility.CutByteStrings(kikaku_jodan, viewModdel.KikakuJodanLength);
                                    dataItem.KIKAKU_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(kikaku_gedan, viewModdel.KikakuGedanLength);
                                }
                            }
                        }
                        e.Value = ret;
                    }
                    else
                    {
                        e.ParsingApplied = true;
                        return;
                    }
                }
                else if (colName == this.template.KikakuNmCdNmColumnName)
                {
                    int ret;
                    // The Kikaku part typed, with the row's Kamoku part.
                    if (Int32.TryParse(inputVal, out ret))
                    {
                        //規格CD変更に伴って、規格名称も内容を変更する
                        {
                            var dataItem = this.CurrentRow.DataBoundItem as VmShiageLandaniaInf;

                            var code = dataItem.KIKAKU_NM_CD_KBN_KAMOKU;
                            if (code != null)
                            {
                                //科目CDと規格CDが一致するものを取る。
                                var changeShiageName =
                                    (from s in viewModdel.KikakuNameList
                                    where s.KAMOKU_CD_KBN == dataItem.KIKAKU_NM_CD_KBN_KAMOKU &&
                                    s.KIKAKU_CD_KBN == ret
                                    select s).FirstOrDefault();

                                if (changeShiageName != null)
                                {
                                    var kikaku_jodan = changeShiageName.KIKAKU_NM_JODAN;
                                    var kikaku_gedan = changeShiageName.KIKAKU_NM_GEDAN;
                                    dataItem.KIKAKU_NM_JODAN = CopyAndPasteUtility.CutByteStrings(kikaku_jodan, viewModdel.KikakuJodanLength);
                                    dataItem.KIKAKU_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(kikaku_gedan, viewModdel.KikakuGedanLength);
                                }
                            }
                        }
                        e.Value = ret;
                    }
                    else
                    {
                        e.ParsingApplied = true;
                        return;
                    }
                }
                else if (colName == this.template.ShiageNmJodanColumnName)
                {
                    // Null input clears the upper Shiage name.
                    if (inputVal == null)
                    {
                        e.Value = null;
                    }
                    else
                    {
                        // The upper line is cut to ShiageJodanLength by CutByteStrings.
                        string text = CopyAndPasteUtility.CutByteStrings(inputVal, viewModdel.ShiageJodanLength);
                        e.Value = text;

                        //仕上下段のセルに入力がされてなかったら、仕上名称上段に入力した残りを入れる。
                        if (string.IsNullOrEmpty(this.MultiRow.Rows[e.RowIndex].Cells[e.CellIndex + 1].Value as string))
                        {
                            // The rest of the input, after the part kept, is moved to the cell at
                            // the next index when that cell is empty; the next cell is assumed to
                            // be the lower line. For example, if 4 of 6 characters are kept, the
                            // last 2 go below, cut to ShiageGedanLength.
                            string gedan = inputVal.Substring(text.Length, inputVal.Length - text.Length);
                            this.MultiRow.Rows[e.RowIndex].Cells[e.CellIndex + 1].Value = CopyAndPasteUtility.CutByteStrings(gedan, viewModdel.ShiageGedanLength);
                        }
                    }

                    var dataItem = this.CurrentRow.DataBoundItem as VmShiageLandaniaInf;
                    // With this menu flag on, a row whose Kamoku is null or 999 takes its Kamoku
                    // from the first GakushuList entry whose two name lines match.
                    if (parant.processMenu.VmMenu.IsGakushuMasterTorokuAri)
                    {
                        if (dataItem.KAMOKU_CD_KBN == null || dataItem.KAMOKU_CD_KBN == 999)
                        {
                            // The upper line is the new value and the lower line is the neighbour
                            // cell's current value, which may just have been filled above; nulls
                            // compare as empty strings.
                            int? temp = viewModdel.GakushuList.Where(A => (A.SHIAGE_NM_JODAN ?? string.Empty) == (e.Value ?? string.Empty).ToString()
                && (A.SHIAGE_NM_GEDAN ?? string.Empty) == ((MultiRow.Rows[e.RowIndex].Cells[e.CellIndex + 1].Value ?? string.Empty)).ToString())
                                           .Select(A => A.KAMOKU_CD_KBN)
                                           .FirstOrDefault();

                            // No match yields null, so the row's Kamoku stays as it was.
                            if (temp.HasValue)
                            {
                                dataItem.KAMOKU_CD_KBN = temp;
                            }
                        }
                    }
                }
                else if (colName == this.template.ShiageNmGedanColumnName)
                {
                    // The lower Shiage line is cut to ShiageGedanLength; null clears it.
                    if (inputVal == null)
                    {
                        e.Value = null;
                    }
                    else
                    {
                        var tmpVal = CopyAndPasteUtility.CutByteStrings(inputVal, viewModdel.ShiageGedanLength);
                        e.Value = tmpVal;
                    }
                    var dataItem = this.CurrentRow.DataBoundItem as VmShiageLandaniaInf;
                    if (parant.processMenu.VmMenu.IsGakushuMasterTorokuAri)
                    {
                        if (dataItem.KAMOKU_CD_KBN == null || dataItem.KAMOKU_CD_KBN == 999)
                        {
                            // Here the upper line comes from the bound item and the lower line
                            // from the new value.
                            int? temp = viewModdel.GakushuList.Where(A => (A.SHIAGE_NM_JODAN ?? string.Empty) == (dataItem.SHIAGE_NM_JODAN ?? string.Empty)
                && (A.SHIAGE_NM_GEDAN ?? string.Empty) == (e.Value ?? string.Empty).ToString())
                                           .Select(A => A.KAMOKU_CD_KBN)
                                           .FirstOrDefault();

                            if (temp.HasValue)
                            {
                                dataItem.KAMOKU_CD_KBN = temp;
                            }
                        }
                    }
                }
                else if (colName == this.template.KikakuNmJodanColumnName)
                {
                    // Null clears the upper Kikaku line; rows past the end of LandaniaListData keep
                    // e.Value as entered.
                    if(inputVal == null)
                    {
                        e.Value = null;
                    }
                    else if (e.RowIndex < this.viewModdel.LandaniaListData.Count())
                    {
                        // The lower Kikaku cell is found by name here, not by index + 1.
                        var researchedKnGd = (MultiRow.Rows[e.RowIndex].Cells).Where(x => x.Name == template.KikakuNmGedanColumnName).FirstOrDefault();
                        // cutJodanString returns the part for the upper line and may fill the
                        // empty lower cell with the rest.
                        e.Value = cutJodanString(inputVal, researchedKnGd, viewModdel.KikakuJodanLength, viewModdel.KikakuGedanLength);
                    }
                }
                else if (colName == this.template.KikakuNmGedanColumnName)
                {

                    if(inputVal == null)
                    {
                        e.Value = null;
                    }
                    else if (e.RowIndex < this.viewModdel.LandaniaListData.Count())
                    {
                        // The lower Kikaku line is cut to KikakuGedanLength.
                        e.Value = CopyAndPasteUtility.CutByteStrings(inputVal, viewModdel.KikakuGedanLength);

                    }
                }
                else if (colName == this.template.ShiageCdColumnName ||　colName == this.template.MinusShiageCdColumnName)
                {
                    // Shiage codes are normalised by ItemEditorUtility.TrimAndZeroSuppress before
                    // they are stored.
                    e.Value = ItemEditorUtility.TrimAndZeroSuppress(inputVal);

                }
                else if (colName == this.template.MemoryKigoColumnName)
                {
                    // A memory-kigo entry that fails judgeMemoryKigo is stored as an empty string;
                    // "1AB" is kept and "ABC" becomes "".
                    if (!(judgeMemoryKigo(inputVal)))
                    {
                        e.Value = string.Empty;
                    }
                }
                else if (colName == this.template.KamokuCdColumnName)
                {
                    // Convert.ToInt32 turns the entered value into an int, so the cell stores a
                    // number rather than text.
                    int? newVal = null;
                    try
                    {
                        newVal = Convert.ToInt32(e.Value);
                    }
                    catch (FormatException) { }
                    catch (OverflowException) { }
                    if (newVal != null)
                    {
                        e.Value = newVal;
                    }
                }
                else if (colName == this.template.ZogenShikiColumnName)
                {
                    // The increase/decrease formula text is passed through
                    // ItemEditorUtility.RevFormulaLiteral before it is stored.
                    e.Value = ItemEditorUtility.RevFormulaLiteral(inputVal, 1024);
                }

                // The handler is detached so that committing from inside it cannot start
                // CellParsing again; it is reattached two steps later.
                this.kFnGcMultiRow1.CellParsing -= this.kFnGcMultiRow1_CellParsing;
                // Commits the edit while parsing is detached.
                this.MultiRow.CommitEdit();
                // Auto-fill runs only for a value that resolved; a cleared cell does not trigger
                // it.
                if (e.Value != null)
                {
                    if (colName == this.template.BuiCdColumnName || colName == this.template.BuiNmColumnName)
                    {
                        var item = this.MultiRow.Rows[e.RowIndex].DataBoundItem as VmShiageLandaniaInf;

                        // A Bui code is written to BuiCodeKbn and to both info records, then the
                        // parent fills the dependent fields from it.
                        item.BuiCodeKbn = e.Value as int?;
                        item.MeisaiInfo.BUI_CD_KBN = e.Value as int?;
                        item.ShiageInfo.BUI_CD_KBN = e.Value as int?;

                        this.parant.InputBuiCdAutoShiageCdFromLandaniaMeisaiData(e.RowIndex);
                    }
                    else if (colName == this.template.ShiageCdColumnName)
                    {
                        var item = this.MultiRow.Rows[e.RowIndex].DataBoundItem as VmShiageLandaniaInf;

                        // A Shiage code is stored on the item and registered by the parent for
                        // this row and cell.
                        item.ShiageCode = e.Value as string;
                        this.parant.InputShiageCdRegisticFromLandaniaMeisaiData(e.RowIndex, e.CellIndex);
                    }
                }

                this.kFnGcMultiRow1.CellParsing += this.kFnGcMultiRow1_CellParsing;
                // Tells the grid that e.Value is the final parsed value.
                e.ParsingApplied = true;

                // 編集開始時のデータを使用してUnDo・ReDo操作用のバッファを作成する。
                DObjShiageLandaniaRedoUndoItem before, after;
                // Given the snapshot and the row's current cells, the parent builds the before and
                // after items and says whether the edit should be recorded.
                if (this.parant.landaniaRedoUndoBufferCreate(
                        G100_FOCUS_POSITION.LANDANIA_MEISAI_DATA
                        , G100_OPERATION.INIT
                        , e.RowIndex
                        , this.parant.meisaiEditStartValues
                        , this.MultiRow.Rows[e.RowIndex].Cells
                        , out before
                        , out after) )
                {
                    // Records the pair, then marks the parent as having unsaved changes.
                    this.setRedoUndoBuffer(before, after);

                    this.parant.isChanged = true;
                }
                // Cleared so the next memory-kigo edit starts without an old value.
                this.oldText = null;
            }
        }
        /// <summary>
        /// Splits the input with CommonUtility.SplitString at jodanLength and returns the first
        /// piece for the upper line. If that piece differs from the input, the second piece, cut to
        /// gedanLength, goes into the lower cell when that cell is empty. Returns null when the
        /// split gives no pieces.
        /// </summary>
        private string cutJodanString(string inputVal, Cell gedanCell, int jodanLength, int gedanLength)
        {
            string temp = default(String);
            var sp = CommonUtility.SplitString(inputVal, jodanLength);
            if (sp.Count > 0)
            {
                temp = sp[0];
                // Input that fits whole leaves the lower cell untouched.
                if (inputVal != sp[0])
                {
                    var gedSplit = CopyAndPasteUtility.CutByteStrings(sp[1], gedanLength);
                    // A lower line that already has text is never overwritten.
                    if (gedanCell.Value == null || gedanCell.Value.ToString() == String.Empty)
                    {
                        if (gedSplit != null)
                        {
                            gedanCell.Value = gedSplit;
                        }
                    }
                }
            }
            return temp;
        }

        /// <summary>
        /// Undo/Redo で使用するバッファにデータをセットする
        /// </summary>
        /// <param name="before"></param>
        /// <param name="after"></param>
        private void setRedoUndoBuffer(DObjShiageLandaniaRedoUndoItem before, DObjShiageLandaniaRedoUndoItem after)
        {
            // Both items start at the current cell's index, so undo and redo return the cursor to
            // the edited cell.
            before.StartIndex = after.StartIndex = this.MultiRow.CurrentCell.CellIndex;
            // Both items get -1 for the field index.
            before.StartFieldIndex = after.StartFieldIndex = -1;

            // The before item is reserved first and the after item collected next, as one undoable
            // step.
            this.parant.shiageRedoUndoBuffer.UndoPushReserve(new DObjShiageLandaniaRedoUndoItem[] { before });

            // バッファにアイテムを追加
            this.parant.shiageRedoUndoBuffer.UndoPushCollect(new DObjShiageLandaniaRedoUndoItem[] { after });
        }
        #endregion


        /// <summary>
        /// GridにBindする。
        /// GridにBindする前に、各設定をセットするように変更。
        /// </summary>
        /// <param name="vm">VmShiageLandania</param>
        public void SetData(VmShiageLandania vm)
        {
            // All setup runs inside suspended layout and is laid out once at the end.
            this.kFnGcMultiRow1.SuspendLayout();

            // Every later step, and every handler, reads this view model.
            this.viewModdel = vm;
            // The text alignment is set before binding, from the calculation options.
            setShiageCdMojiJun( vm.MstCalcOptionInf );
            // Made editable first, so a grid left read-only from an earlier view model can edit
            // again; it is set back to read-only further down if editing is not allowed.
            this.kFnGcMultiRow1.ReadOnly = false;

            bindingSource = new BindingSource();
            bindingSource.DataSource = viewModdel.LandaniaListData;
            // Rows exist only after binding, so the colouring and visibility steps must come after
            // this line.
            this.kFnGcMultiRow1.DataSource = bindingSource;           

            this.template.SetBuiNmCombo(this.viewModdel.BuiNmList);
            // The Tani combo is filled from BindTaniList, while parsing looks codes up in
            // TaniList.
            this.template.SetTaniNmCombo(this.viewModdel.BindTaniList);
            //屋内、雑の時は、紐づく状況が分からんので、設定しない。
            if (vm.NaigaiKbn == G100_NAIGAI_KBN.GAIBU )
            {
                // The JidoEnzan combo is filled only for GAIBU data.
                this.template.SetJidoEnzanCombo( this.viewModdel.HeyaAutoEnzanList );
            }

            // Input lengths come from the view model, matching the lengths parsing cuts to.
            this.template.setMaxInputLength(viewModdel);

            this.ChangeColumnsVisibility(vm.NaigaiKbn);

            var cellSettingMode = viewModdel.AllowEditLandania ? CELL_SETTING_MODE.EDIT : CELL_SETTING_MODE.READONLY;

            // Paints every visible row; the colours depend on the bound data, which is now in
            // place.
            SetFusenColor(G100_SET_FUSEN_COLOR_MODE.ALL, null);

            if (cellSettingMode == CELL_SETTING_MODE.READONLY)
            {
                // A view model that does not allow editing turns the whole grid read-only.
                this.kFnGcMultiRow1.ReadOnly = true;

            }

            // Column settings are applied once; the flag is cleared so later SetData calls skip
            // them.
            if (parant.needApplyColumnConfig) {
                this.parant.applyColumnConfig();
                this.parant.needApplyColumnConfig = false;
            }

            this.kFnGcMultiRow1.ResumeLayout();
        }


        /// <summary>
        /// 内外区分に応じて列の表示・非表示を切り替える
        /// </summary>
        /// <param name="naigaiKbn">内外区分</param>
        public void ChangeColumnsVisibility(G100_NAIGAI_KBN naigaiKbn)
        {
            // Each branch only collapses columns; the GAIBU branch leaves all columns as they are.
            switch (naigaiKbn)
            {
                case G100_NAIGAI_KBN.GAIBU:
                    changeGaibuColumnsVisibility();
                    break;
                case G100_NAIGAI_KBN.NAIBU:
                    changeNaibuColumnsVisibility();
                    break;
                case G100_NAIGAI_KBN.ZATSU:
                    changeZatsuColumnsVisibility();
                    break;
            }
        }

        /// <summary>
        /// 屋内・屋外共通の処理
        /// </summary>
        /// <param name="item"></param>
        private void commonChangeColumnVisibitilty(Column item)
        {
        }

        /// <summary>
        /// 屋外の場合に表示・非表示の切り替えを行う
        /// </summary>
        private void changeGaibuColumnsVisibility()
        {
        }

        /// <summary>
        /// 屋内の場合に表示・非表示の切り替えを行う
        /// </summary>
        private void changeNaibuColumnsVisibility()
        {
            // NAIBU data hides the two JidoEnzanShiki columns.
            foreach (Column item in this.kFnGcMultiRow1.Columns)
            {
                if (item.Name == template.JidoEnzanShikiCdColumnName || item.Name == template.JidoEnzanShikiColumnName)
                {
                    this.changeToCollapsed(item);
                }
            }
        }

        /// <summary>
        /// 雑工事の場合に表示・非表示の切り替えを行う
        /// </summary>
        private void changeZatsuColumnsVisibility()
        {
            // ZATSU data hides the Bui, Shukeisaki, JidoEnzan and Minus columns.
            foreach (Column item in this.kFnGcMultiRow1.Columns)
            {
                if (item.Name == template.BuiCdColumnName
                    || item.Name == template.BuiNmColumnName
                    || item.Name == template.ShukeisakiBuiCdColumnName
                    || item.Name == template.ShukeisakiBuiNmColumnName
                    || item.Name == template.JidoEnzanShikiCdColumnName
                    || item.Name == template.JidoEnzanShikiColumnName
                    || item.Name == template.MinusBuiCdColumnName
                    || item.Name == template.MinusBuiNmColumnName
                    || item.Name == template.MinusShiageCdColumnName
                    || item.Name == template.MinusShiageKeiColumnName
                    )
                {
                    this.changeToCollapsed(item);
                }
            }
        }

        /// <summary>
        /// カラムの表示・非表示を切り替える
        /// 切り替える先状態でない場合に切り替えが行われる
        /// </summary>
        /// <param name="column">切り替える対象カラム</param>
        /// <seealso cref="Column.Collapse"/>
        /// <seealso cref="Column.Expand"/>
        private void changeToCollapsed(Column column)
        {
            //カラムが可視状態だったら不可視にする
            if (!column.IsCollapsed) column.Collapse();
        }

        /// <summary>
        /// カラムの表示・非表示を切り替える
        /// 切り替える先状態でない場合に切り替えが行われる
        /// </summary>
        /// <param name="column">切り替える対象カラム</param>
        /// <seealso cref="Column.Expand"/>
        /// <seealso cref="Column.Collapse"/>
        private void changeToVisible(Column column)
        {
            //カラムが不可視状態だったら可視にする
            if (column.IsCollapsed) column.Expand();
        }

        /// <summary>
        /// 文字色をセルに挿入
        /// </summary>
        /// <param name="cell">色を変えるセル</param>
        /// <param name="dataItem">セルの赤字判定を行うのに使う</param>
        private void setMojiColor(Cell cell, VmShiageLandaniaInf dataItem)
        {
            //科目が999の場合赤文字で表記する
            if (cell.Name == template.KamokuCdColumnName && dataItem != null)
            {
                // A Kamoku code of 999 is shown in red and any other in black.
                if (dataItem.KAMOKU_CD_KBN == 999)
                {
                    cell.Style.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    cell.Style.ForeColor = System.Drawing.Color.Black;
                }
            }
            // The three total columns turn red when their bound text parses as a negative decimal.
            if (cell.Name == template.GyoKeiColumnName)
            {
                if (dataItem != null)
                {
                    decimal ret;
                    // For example "-3.5" is red, "0" is black, and empty or non-numeric text is
                    // black.
                    if (Decimal.TryParse(dataItem.GYO_KEI, out ret))
                    {
                        if (ret < 0)
                        {
                            cell.Style.ForeColor = System.Drawing.Color.Red;
                        }
                        else
                        {
                            cell.Style.ForeColor = System.Drawing.Color.Black;
                        }
                    }
                    else
                    {
                        cell.Style.ForeColor = System.Drawing.Color.Black;
                    }
                }
            }
            else if (cell.Name == template.MinusShiageKeiColumnName)
            {
                if (dataItem != null)
                {
                    decimal ret;
                    // The MinusShiageKei column follows the same rule with MINUS_SHIAGE_KEI.
                    if (Decimal.TryParse(dataItem.MINUS_SHIAGE_KEI, out ret))
                    {
                        if (ret < 0)
                        {
                            cell.Style.ForeColor = System.Drawing.Color.Red;
                        }
                        else
                        {
                            cell.Style.ForeColor = System.Drawing.Color.Black;
                        }
                    }
                    else
                    {
                        cell.Style.ForeColor = System.Drawing.Color.Black;
                    }
                }
            }
            else if (cell.Name == template.KeiColumnName)
            {
                if (dataItem != null)
                {
                    decimal ret;
                    // The Kei column follows the same rule with BUI_SHIAGE_KEI.
                    if (Decimal.TryParse(dataItem.BUI_SHIAGE_KEI,out ret))
                    {
                        if (ret < 0)
                        {
                            cell.Style.ForeColor = System.Drawing.Color.Red;
                        }
                        else
                        {
                            cell.Style.ForeColor = System.Drawing.Color.Black;
                        }
                    }
                    else
                    {
                        cell.Style.ForeColor = System.Drawing.Color.Black;
                    }
                }
            }
        }

        /// <summary>
        /// Cached from the view model at the start of SetFusenColor and SetColor; getCellBackColor
        /// reads these fields, so they must be refreshed before it is called.
        /// </summary>
        private Color shiageKikakuColor { get; set; }
        private Color fuzokuKikakuColor { get; set; }
        private Color buiTaniShukeiColor { get; set; }
        private Color editableColor { get; set; }
        private Color readOnlyColor { get; set; }
        private Color goseiColor { get; set; }
        private Color refColor { get; set; }

        /// <summary>
        /// 指定したタイプ、修正可能不可能判定により背景色のColorを返します。
        /// </summary>
        /// <param name="type">色分けを行う対象</param>
        /// <param name="hasColor">付箋色を判定する場合は<see langword="true"/>を、でなければ<see langword="false"/>を指定してください。</param>
        /// <param name="dataItem">合成・附属品の色判定を行うのに使います</param>
        /// <returns>引数に合わせた<see cref="System.Drawing.Color"/>構造体。合致しない場合は<see cref="System.Drawing.Color.Transparent"/>が返ります</returns>
        private System.Drawing.Color getCellBackColor(CELL_BACKCOLOR_TYPE type, bool hasColor, VmShiageLandaniaInf dataItem)
        {
            // Transparent is returned for any type not listed, and for every type when hasColor is
            // true, so the row colour shows through.
            System.Drawing.Color ret = Color.Transparent;
            switch (type)
            {
                case CELL_BACKCOLOR_TYPE.BASHO_SHIAGE_NM:
                    // Place and Shiage name cells take the gosei colour when GOSEI_FLG is true,
                    // otherwise the Shiage/Kikaku colour; a null item uses the Shiage/Kikaku
                    // colour.
                    var tmpColor1 = dataItem == null ? shiageKikakuColor : (dataItem.GOSEI_FLG == true ? goseiColor : shiageKikakuColor);
                    ret = hasColor ? Color.Transparent : tmpColor1;
                    break;
                case CELL_BACKCOLOR_TYPE.KIKAKU_NM:
                    var tmpColor2 = dataItem == null ? shiageKikakuColor : (dataItem.GOSEI_FLG == true ? goseiColor : shiageKikakuColor);
                    // The fuzoku colour replaces the Kikaku cell's colour; fuzokuKikakuCheck is
                    // false for gosei rows, so the two never compete.
                    if (fuzokuKikakuCheck(dataItem))
                    {
                        tmpColor2 = fuzokuKikakuColor;
                    }
                    ret = hasColor ? Color.Transparent : tmpColor2;
                    break;
                case CELL_BACKCOLOR_TYPE.ENZAN:
                    // The JidoEnzan combo uses the editable colour, the same as DEFAULT.
                    ret = hasColor ? Color.Transparent : editableColor;
                    break;
                case CELL_BACKCOLOR_TYPE.BUI_TANI:
                    // Bui and Tani name cells share one colour.
                    ret = hasColor ? Color.Transparent : buiTaniShukeiColor;
                    break;
                case CELL_BACKCOLOR_TYPE.READONLY:
                    ret = hasColor ? Color.Transparent : readOnlyColor;
                    break;
                case CELL_BACKCOLOR_TYPE.DEFAULT:
                    ret = hasColor ? Color.Transparent : editableColor;
                    break;
                default:
                    break;
            }

            return ret;
        }

        /// <summary>
        /// 「附属品入力」に　色変換する入力項目か 判定する
        /// </summary>
        /// <param name="data">判定対象行</param>
        /// <returns>「附属品入力」色変換対象：true / それ以外：false</returns>
        public bool fuzokuKikakuCheck(VmShiageLandaniaInf data) {
            // True only for a row that holds nothing but Kikaku data.
            if (data == null) {
                return false;
            }
            // Any Shiage code, name line, flag, place, Kamoku, Shukei, Tani, conversion factor or
            // Shukeisaki value rules the row out.
            if (!string.IsNullOrEmpty( data.ShiageCode )) {
                return false;
            }
            if (!string.IsNullOrEmpty( data.SHIAGE_NM_JODAN )) {
                return false;
            }
            if (data.GOSEI_FLG == true) {
                return false;
            }
            if (data.KETSUGO_FLG == true) {
                return false;
            }
            if (data.BASHO_NM_CD_KBN != null) {
                return false;
            }
            if (!string.IsNullOrEmpty( data.BASHO_NM )) {
                return false;
            }
            if (data.SHIAGE_NM_CD_KBN_KAMOKU != null) {
                return false;
            }
            if (data.SHIAGE_NM_CD_KBN_SHIAGE != null) {
                return false;
            }
            if (!string.IsNullOrEmpty( data.SHIAGE_NM_GEDAN )) {
                return false;
            }
            if (data.KAMOKU_CD_KBN != null) {
                return false;
            }
            if (data.SHUKEI_CD_KBN != null) {
                return false;
            }
            // Tani uses IsNullOrWhiteSpace, so a code of blanks counts as empty.
            if (!string.IsNullOrWhiteSpace( data.TANI_CD )) {
                return false;
            }
            if (data.HENKAN_KEISU != null) {
                return false;
            }
            if (data.SHUKEISAKI_BUI_CD_KBN != null) {
                return false;
            }
            // At least one of the four Kikaku fields must be set. For example, a row with only
            // KIKAKU_NM_JODAN gives true, and adding TANI_CD "01" gives false.
            if (data.KIKAKU_NM_CD_KBN_KAMOKU == null
                && data.KIKAKU_NM_CD_KBN_KIKAKU == null
                && string.IsNullOrEmpty( data.KIKAKU_NM_JODAN )
                && string.IsNullOrEmpty( data.KIKAKU_NM_GEDAN )) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// セルの背景色の種類を取得するメソッド
        /// </summary>
        /// <param name="cell">色の種類を返すセル</param>
        /// <returns>色の種類が入っている変数</returns>
        private CELL_BACKCOLOR_TYPE getCellBackColorType(Cell cell)
        {
            // Read-only wins before any column rule, so a read-only name cell gets the read-only
            // colour.
            if (cell.ReadOnly && !(cell is RowHeaderCell))
            {
                return CELL_BACKCOLOR_TYPE.READONLY;
            }
            //自動演算以外
            if (cell.Name == template.BashoNmColumnName || cell.Name == template.ShiageNmJodanColumnName || cell.Name == template.ShiageNmGedanColumnName)
            {
                // The tests run in order and the first match decides.
                return CELL_BACKCOLOR_TYPE.BASHO_SHIAGE_NM;
            }
            if (cell.Name == template.JidoEnzanShikiColumnName)
            {
                return CELL_BACKCOLOR_TYPE.ENZAN;
            }
            if (cell.Name == template.KikakuNmJodanColumnName || cell.Name == template.KikakuNmGedanColumnName)
            {
                return CELL_BACKCOLOR_TYPE.KIKAKU_NM;
            }
            if (cell.Name == template.BuiNmColumnName || cell.Name == template.ShukeisakiBuiNmColumnName || cell.Name == template.MinusBuiNmColumnName || cell.Name == template.TaniNmColumnName)
            {
                return CELL_BACKCOLOR_TYPE.BUI_TANI;
            }
            //常にReadonly
            if (cell.Name == template.GyoKeiColumnName || cell.Name == template.MinusShiageKeiColumnName || cell.Name == template.KeiColumnName || cell.Name == template.SeqColumnName)
            {
                // These columns count as read-only by name, even when their ReadOnly flag is not
                // set.
                return CELL_BACKCOLOR_TYPE.READONLY;
            }
            return CELL_BACKCOLOR_TYPE.DEFAULT;
        }

        /// <summary>
        /// セルの読み取り専用状態を切り替える。
        /// </summary>
        /// <param name="cell">対象セル</param>
        /// <param name="isReadOnly">読み取り専用か</param>
        private void changeReadOnlyState(Cell cell, bool isReadOnly)
        {
            if (cell.ReadOnly != isReadOnly)
            {
                cell.ReadOnly = isReadOnly;
            }
        }
        
        //--------------------------------
        #region エラー発生 118
        //---------------------------------
        public void TransitionToEditableState ( )
        {
        }

        public void TransitionToReferenceState ( )
        {
        }
        #endregion

        /// <summary>
        /// 指定したデータ種別に対応する振り分けデータを返す
        /// </summary>
        /// <typeparam name="TDataObject">データ種別</typeparam>
        /// <returns>振り分けデータのコレクション</returns>
        public IEnumerable<TDataObject> CollectSelectionData<TDataObject> ( )
            where TDataObject : class
        {
            // The grid collects the data; this only forwards the call.
            return this.kFnGcMultiRow1.CollectSelectionData<TDataObject> ( );
        }

        /// <summary>
        /// 入力可能な項目が持つべき桁数を返す。
        /// </summary>
        /// <param name="cellName">桁数を知りたい項目名</param>
        /// <returns>桁数</returns>
        public int GetInputtableMaxLength ( string cellName )
        {
            // The lengths come from the template; see setMaxInputLength in SetData.
            return this.template.GetInputtableMaxLength ( cellName );
        }

        /// <summary>
        /// 現在の行のデータオブジェクトを返します。
        /// </summary>
        /// <typeparam name="TDataObject">行のデータオブジェクトの型</typeparam>
        /// <returns>行のデータオブジェクト</returns>
        public TDataObject QueryActiveRecordData<TDataObject> ( )
            where TDataObject : class
        {
            TDataObject result = default ( TDataObject );

            Row row = null;
            // Null comes back when there is no current row or the bound item is not of the asked
            // type.
            if ( ( row = this.CurrentRow ) != null )
            {
                result = row.DataBoundItem as TDataObject;
            }

            return result;
        }

        /// <summary>
        /// 現在のセルのセル種別を呼びます
        /// </summary>
        /// <returns>セル種別を返します。未定義のセルの場合は、12（未定義）を返します。</returns>
        public FnCommonConstant.MASTER_SHUBETSU GetCellShubetsu ( )
        {
            // NOT_DEFINED is returned when there is no current cell.
            if ( this.CurrentCell != null )
                return this.template.GetCellShubetsu ( this.CurrentCell.Name );
            else
                return FnCommonConstant.MASTER_SHUBETSU.NOT_DEFINED;
        }

        ///<summary>
        ///現在のセルの参照マスター種別を呼びます。
        ///</summary>
        internal G100_REF_MST_SYUBETU? GetMasterMeshoKbn ( )
        {
            // Null when there is no current cell.
            if ( this.CurrentCell != null )
                return this.template.GetMasterMeshoKbn ( this.CurrentCell.Name );
            else
                return null;
        }

        internal bool judgeZogenshikiField()
        {
            // False when there is no current cell.
            return (this.CurrentCell != null ? this.template.judgeZogenshikiField(this.CurrentCell.Name) : false);
        }

        /// <summary>
        /// Set when PreviewKeyDown has used an up, down or Enter key to move; the next KeyDown on
        /// the editor drops that keystroke and clears the flag, so the key does not act again in
        /// the new cell.
        /// </summary>
        bool keyDownCancelFlg { get; set; }

        #region キー押した時に走るイベント
        /// <summary>
        /// PreviewKeyDownイベントが起きた際の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void kFnGcMultiRow1_PreviewKeyDown ( object sender, PreviewKeyDownEventArgs e )
        {
            // The finally re-queries command states after every key, whatever path returns.
            try {
                // Cleared on every key, so only a key that moves sets it.
                keyDownCancelFlg = false;
                // Maps the key and modifiers to an edit action, or NONE.
                SOLREMEX.Constant.FnCommonConstant.DATA_EDIT_KEY_ASSIGN editStatus = KeyOperationUtility.GetAssignDataEditKey(e.KeyData, Keyboard.Modifiers);
                ICommand edit = null;
                switch (editStatus) {
                    case ( SOLREMEX.Constant.FnCommonConstant.DATA_EDIT_KEY_ASSIGN.CUT ):
                        edit = this.viewModdel.EditCommandCut;
                        break;
                    case ( SOLREMEX.Constant.FnCommonConstant.DATA_EDIT_KEY_ASSIGN.COPY ):
                        edit = this.viewModdel.EditCommandCopy;
                        break;
                    case ( SOLREMEX.Constant.FnCommonConstant.DATA_EDIT_KEY_ASSIGN.PASTE ):
                        edit = this.viewModdel.EditCommandPaste;
                        break;
                    case ( SOLREMEX.Constant.FnCommonConstant.DATA_EDIT_KEY_ASSIGN.CLEAR ):
                        edit = this.viewModdel.EditCommandClear;
                        break;
                    case ( SOLREMEX.Constant.FnCommonConstant.DATA_EDIT_KEY_ASSIGN.APPEND_ROWS ):
                        edit = this.viewModdel.EditCommandAppendRows;
                        break;
                    case ( SOLREMEX.Constant.FnCommonConstant.DATA_EDIT_KEY_ASSIGN.INSERT_COPIED_ROWS ):
                        edit = this.viewModdel.EditCommandInsertCopiedRows;
                        break;
                    case ( SOLREMEX.Constant.FnCommonConstant.DATA_EDIT_KEY_ASSIGN.DELETE_ROWS ):
                        edit = this.viewModdel.EditCommandDeleteRows;
                        break;
                    case ( SOLREMEX.Constant.FnCommonConstant.DATA_EDIT_KEY_ASSIGN.REPLACE_LOAD ):
                        edit = this.viewModdel.KickCommandOverWrite;
                        break;
                    case ( SOLREMEX.Constant.FnCommonConstant.DATA_EDIT_KEY_ASSIGN.RESET_GRID_FIELD_WIDTH ):
                        edit = this.viewModdel.ResetGridFieldWidthCommand;
                        break;
                    case ( SOLREMEX.Constant.FnCommonConstant.DATA_EDIT_KEY_ASSIGN.UNDO ):
                        edit = this.viewModdel.EditCommandUndo;
                        break;
                    case ( SOLREMEX.Constant.FnCommonConstant.DATA_EDIT_KEY_ASSIGN.REDO ):
                        edit = this.viewModdel.EditCommandRedo;
                        break;
                    case ( SOLREMEX.Constant.FnCommonConstant.DATA_EDIT_KEY_ASSIGN.NONE ):
                        // ctrl + g 計算
                        if (e.Control && e.KeyCode == Keys.G)
                        {
                            // Ctrl+G has no edit assignment and runs the room calculation.
                            edit = this.viewModdel.KickCommandRoomCalc;
                        }
                        break;

                }
                // A mapped key is used up even when its command cannot run, so it never also moves
                // the cursor.
                if (edit != null)
                {
                    if (edit.CanExecute(null))
                    {
                        edit.Execute(null);
                    }
                    return;
                }
                //SHIFT+TAB
                if (e.KeyCode == Keys.Tab && e.Shift)
                {
                    // Shift+Tab hands focus backward to the previous control, without a CanExecute
                    // check.
                    edit = this.viewModdel.ToGoNextControlCommand;
                    edit.Execute(G100_MOVE_DIRECTION.BACKWARD);
                    return;
                }
                // F1 opens the master reference when the command allows it.
                if (e.KeyData == Keys.F1 && this.viewModdel.KickCommandMasterReference.CanExecute(null))
                    this.viewModdel.KickCommandMasterReference.Execute(null);
                // F2 replaces the grid's removed shortcut: it ends the edit or starts one.
                if (e.KeyData == Keys.F2)
                {
                    if (this.MultiRow.IsCurrentCellInEditMode)
                    {
                        this.MultiRow.EndEdit();
                    }
                    else
                    {
                        this.MultiRow.BeginEdit(false);
                    }
                }
                // F8, F9, F11 and F12 switch the column display mode and fall through to the
                // remaining checks.
                if (e.KeyData == Keys.F8 && this.viewModdel.SwitchDisplayModeCommand.CanExecute(G100_COL_DISP.NAME))
                    this.viewModdel.SwitchDisplayModeCommand.Execute(G100_COL_DISP.NAME);
                if (e.KeyData == Keys.F9 && this.viewModdel.SwitchDisplayModeCommand.CanExecute(G100_COL_DISP.CODE))
                    this.viewModdel.SwitchDisplayModeCommand.Execute(G100_COL_DISP.CODE);
                if (e.KeyData == Keys.F11 && this.viewModdel.SwitchDisplayModeCommand.CanExecute(G100_COL_DISP.ZOGEN_SHIKI))
                    this.viewModdel.SwitchDisplayModeCommand.Execute(G100_COL_DISP.ZOGEN_SHIKI);
                if (e.KeyData == Keys.F12 && this.viewModdel.SwitchDisplayModeCommand.CanExecute(G100_COL_DISP.KAMOKU_CD))
                    this.viewModdel.SwitchDisplayModeCommand.Execute(G100_COL_DISP.KAMOKU_CD);

                Keys pressedKey;
                if (e.Modifiers == Keys.Shift)
                {
                    // Removes the Shift bit so Shift+Enter compares equal to Enter: Keys.Return |
                    // Keys.Shift XOR Keys.Shift is Keys.Return.
                    pressedKey = e.KeyData ^ Keys.Shift;
                }
                else
                {
                    // With any other modifier the key keeps its modifier bits, so Ctrl+Enter is
                    // not taken as Enter.
                    pressedKey = e.KeyData;
                }

                if (pressedKey == Keys.Return && this.CurrentCell != null)
                {

                    // The parent can refuse the move for this area; the key then does nothing.
                    if (!this.parant.isKickableCoProcess(G100_FOCUS_POSITION.LANDANIA_MEISAI_DATA))
                    {
                        return;
                    }
                    //閲覧モードだったら弾く。
                    if (!this.viewModdel.AllowEditLandania)
                    {
                        // A read-only grid does not move on Enter.
                        return;
                    }

                    //ドロップダウンの状態を変更したイベントが発生したときのドロップダウンが閉じた理由を見分けるときに使っているよ。
                    this.causeCloseDropDow = CAUSE_CLOSE_DROP_DOWN.KEY_ENTER;

                    // Plain Enter moves forward and Shift+Enter moves backward.
                    bool? moveDirection = null;
                    if (e.Modifiers == Keys.None)
                    {
                        moveDirection = true;
                    }
                    else if (e.Modifiers == Keys.Shift)
                    {
                        moveDirection = false;
                    }

                    var canEnterMove = true;

                    //移動方法切替モード判定
                    if (viewModdel.EnterMoveMode != G100_SWITCH_MOVE_ENTER_MODE.ONLY_ROW)
                    {
                        // Only ONLY_ROW mode moves along the row; any other mode moves up or down
                        // in the same column, in the else branch.
                        canEnterMove = false;
                    }

                    if (canEnterMove)
                    {
                        if (moveDirection != null)
                        {
                            // The next editable cell in the row, or the first or last editable
                            // cell of the next or previous row.
                            var nextCell = this.gethiroiMeisaiDataNextCell(moveDirection.Value);

                            // In Kamoku display, or grouping based on it, Enter in the KamokuCd
                            // column moves straight down or up.
                            if (viewModdel.DisplayMode == G100_COL_DISP.KAMOKU_CD || (parant.baseDisplayModeSetting == G100_COL_DISP.KAMOKU_CD && viewModdel.DisplayMode == G100_COL_DISP.GROUPING))
                            {
                                if (this.CurrentCell != null && this.CurrentCell.Name == template.KamokuCdColumnName)
                                {
                                    if (moveDirection == true)
                                    {
                                        if (this.CurrentRow.Index + 1 < this.RowCount)
                                        {
                                            // Same column, next row; on the last row the row-wise
                                            // result is kept.
                                            nextCell = this.MultiRow.Rows[this.CurrentRow.Index + 1].Cells[CurrentCell.CellIndex];
                                        }
                                    }
                                    else
                                    {
                                        if (this.CurrentRow.Index - 1 >= 0)
                                        {
                                            nextCell = this.MultiRow.Rows[this.CurrentRow.Index - 1].Cells[CurrentCell.CellIndex];
                                        }
                                    }

                                    if (nextCell == null)
                                    {
                                        // Without a target cell the key is dropped.
                                        return;
                                    }
                                }
                            }

                            if (nextCell == null)
                            {
                                // No cell left in that direction: focus goes to the next or
                                // previous control, after ending the edit so its value is kept.
                                G100_MOVE_DIRECTION direction = moveDirection.Value ? G100_MOVE_DIRECTION.FORWARD : G100_MOVE_DIRECTION.BACKWARD;
                                ICommand gonext = this.viewModdel.ToGoNextControlCommand;

                                if ( gonext.CanExecute ( direction ) )
                                {
                                    // 編集を終了して編集データを保持する
                                    this.MultiRow.EndEdit ( );
                                    gonext.Execute ( direction );
                                }
                            }
                            else
                            {
                                //科目コードセルの場合は編集を終了する
                                if (this.CurrentCell.Name == template.KamokuCdColumnName)
                                {
                                    // The KamokuCd cell's edit is ended before the move.
                                    this.MultiRow.EndEdit();
                                }

                                
                                // Moves the cursor and starts editing at the new cell.
                                this.setNewMeisaiActiveCell(nextCell);

                                
                            }
                        }
                    }
                    else if (moveDirection.HasValue)
                    {
                        FnCommonConstant.MOVE_CELL_KEY_ASSIGN upDown;
                        if (moveDirection.Value)
                        {
                            upDown = FnCommonConstant.MOVE_CELL_KEY_ASSIGN.MOVE_DOWN;
                        }
                        else
                        {
                            upDown = FnCommonConstant.MOVE_CELL_KEY_ASSIGN.MOVE_UP;
                        }
                        // Vertical Enter moves only while editing with no open list; see
                        // isMovableKeyAssign.
                        if (this.isMovableKeyAssign(this.MultiRow, upDown))　
                        {
                            Cell currentUpDownCell = null;
                            if (moveDirection.Value)
                            {
                                // Past the last or first row the target wraps; see
                                // getActiveUpDownCellEnterKey.
                                currentUpDownCell = this.getActiveUpDownCellEnterKey(this.MultiRow, true);
                                // Set so KeyDown drops the Enter that caused the move.
                                keyDownCancelFlg = true;
                            }
                            else
                            {
                                currentUpDownCell = this.getActiveUpDownCellEnterKey(this.MultiRow, false);
                                keyDownCancelFlg = true;
                            }

                            setNewMeisaiActiveCell(currentUpDownCell);
                        }
                    }
                    // Enter always stops here, whichever way it went.
                    return;
                }
                //Controlキー入力中かつ編集モード中の場合
                else if (e.Modifiers == Keys.Control
                       && this.MultiRow.IsCurrentCellInEditMode)
                {
                    // Ctrl+arrow while editing maps to forward, backward, up or down.
                    FnCommonConstant.MOVE_CELL_KEY_ASSIGN strokedUD = this.GetAssignMoveCellKeyMeisai(e.KeyData, Keyboard.Modifiers);
                    if (strokedUD != FnCommonConstant.MOVE_CELL_KEY_ASSIGN.NONE)
                    {
                        if (!this.parant.isKickableCoProcess(G100_FOCUS_POSITION.LANDANIA_MEISAI_DATA))
                        {
                            return;
                        }
                        //閲覧モードだったら弾く。
                        if (!this.viewModdel.AllowEditLandania)
                        {

                            return;
                        }

                        //ドロップダウンの状態を変更したイベントが発生したときのドロップダウンが閉じた理由を見分けるときに使っているよ。
                        this.causeCloseDropDow = CAUSE_CLOSE_DROP_DOWN.KEY_ENTER;

                        bool? moveDirection = null;
                        Cell currentCell = null;
                        switch (strokedUD)
                        {
                            case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.MOVE_FORWARD:
                                moveDirection = true;
                                break;
                            case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.MOVE_BACKWARD:
                                moveDirection = false;
                                break;
                            case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.MOVE_UP:
                                {
                                    // Ctrl+Up and Ctrl+Down go to the same column in the
                                    // neighbouring row, with no wrap at the ends.
                                    currentCell = this.getActiveUpDownCell(this.MultiRow, false);
                                    keyDownCancelFlg = true;

                                    setNewMeisaiActiveCell(currentCell);
                                }
                                break;
                            case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.MOVE_DOWN:
                                {
                                    currentCell = this.getActiveUpDownCell(this.MultiRow, true);
                                    keyDownCancelFlg = true;

                                    setNewMeisaiActiveCell(currentCell);
                                }
                                break;
                        }
                        if (moveDirection != null)
                        {
                            // Ctrl+Left and Ctrl+Right step like Enter in row mode, leaving the
                            // grid at its ends.
                            var nextCell = this.gethiroiMeisaiDataNextCell(moveDirection.Value);
                            if (nextCell == null)
                            {
                                G100_MOVE_DIRECTION direction = moveDirection.Value ? G100_MOVE_DIRECTION.FORWARD : G100_MOVE_DIRECTION.BACKWARD;
                                ICommand gonext = this.viewModdel.ToGoNextControlCommand;

                                if (gonext.CanExecute(direction))
                                {
                                    // 編集を終了して編集データを保持する
                                    this.MultiRow.EndEdit();
                                    gonext.Execute(direction);
                                }
                            }
                            else
                            {
                                //科目コードセルの場合は編集を終了する
                                if (this.CurrentCell.Name == template.KamokuCdColumnName)
                                {
                                    this.MultiRow.EndEdit();
                                }

                                this.setNewMeisaiActiveCell(nextCell);
                            }
                        }
                        // Returns only for a mapped Ctrl+arrow; other Ctrl keys go on to the
                        // checks below.
                        return;
                    }
                }
                else if (pressedKey == Keys.Delete)
                {
                    // Delete outside edit mode runs the clear command, without a CanExecute check;
                    // inside an editor it deletes text as usual.
                    if (!this.MultiRow.CurrentCell.IsInEditMode)
                    {
                        this.viewModdel.EditCommandClear.Execute(null);
                    }
                    return;
                }

                //方向、Home、Endキーの操作
                var moveKey = KeyOperationUtility.GetAssignMoveCellKey(e.KeyData, System.Windows.Input.Keyboard.Modifiers);

                if (moveKey != FnCommonConstant.MOVE_CELL_KEY_ASSIGN.NONE)
                {
                    // Arrow, Home and End keys are refused when the parent does not allow moves
                    // here.
                    if (!this.parant.isKickableCoProcess(G100_FOCUS_POSITION.LANDANIA_MEISAI_DATA))
                    {
                        return;
                    }
                    //閲覧モードだったら弾く。
                    if (!this.viewModdel.AllowEditLandania)
                    {
                        // In a read-only grid only End does something; the other keys are used up
                        // with no move.
                        switch (moveKey)
                        {
                            case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.MOVE_END:
                                // The last alive row, or row 0 when none is found; the first
                                // non-header cell there becomes current.
                                var lastIndex = ShiageLandaniaModeler.QueryLastAlivedLandaniaRowIndex(this.viewModdel.LandaniaListData, -1, false, false);
                                if (lastIndex == -1) lastIndex = 0;
                                this.MultiRow.CurrentCell = this.MultiRow.Rows[lastIndex].Cells.Where(x => !(x is HeaderCell)).FirstOrDefault();
                                this.CurrentRow.Selected = true;
                                this.MultiRow.BeginEdit(false);
                                break;
                            case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.MOVE_UP:
                                break;
                            case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.MOVE_DOWN:
                                break;
                            case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.MOVE_HOME:
                                break;
                        }

                        return;
                    }
                    // 編集モードの時だけ方向移動
                    if (this.isMovableKeyAssign(this.MultiRow, moveKey))
                    {
                        // Up and down go to the same column; Backward and Forward step one
                        // editable cell; Left and Right give the first and last visible cell of
                        // the row; Home and End give the first cell of row 0 and the last cell of
                        // the last alive row.
                        Cell currentUpDownCell = null;
                        switch (moveKey)
                        {
                            case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.MOVE_UP:
                                currentUpDownCell = this.getActiveUpDownCell(this.MultiRow, false);
                                // Vertical moves set the flag so the editor does not also act on
                                // the arrow.
                                keyDownCancelFlg = true;
                                break;
                            case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.MOVE_DOWN:
                                currentUpDownCell = this.getActiveUpDownCell(this.MultiRow, true);
                                keyDownCancelFlg = true;
                                break;
                            case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.MOVE_BACKWARD:
                                currentUpDownCell = this.gethiroiMeisaiDataNextCell(false);
                                break;
                            case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.MOVE_FORWARD:
                                currentUpDownCell = this.gethiroiMeisaiDataNextCell(true);
                                break;
                            case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.MOVE_LEFT:
                                currentUpDownCell = this.gethiroiMeisaiDataLeftCell();
                                break;
                            case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.MOVE_RIGHT:
                                currentUpDownCell = this.gethiroiMeisaiDataRightCell();
                                break;
                            case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.MOVE_HOME:
                                currentUpDownCell = this.gethiroiMeisaiDataFirstCell();
                                break;
                            case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.MOVE_END:
                                currentUpDownCell = this.gethiroiMeisaiDataLastCell();
                                break;
                        }

                        // A null target leaves the cursor where it is.
                        setNewMeisaiActiveCell(currentUpDownCell);
                        return;
                    }
                }

                #region キー入力時
                // User shortcuts are matched using the WPF Key form of the key.
                System.Windows.Input.Key keyPressed = KeyOperationUtility.GetAssignDataEditKey2(e.KeyData, Keyboard.Modifiers);
                // Shortcuts apply only with rows selected or outside edit mode, so typing in an
                // editor is not taken as a shortcut.
                if (this.SelectedRowCount > 0 || (this.CurrentCell != null && !this.CurrentCell.IsInEditMode))
                {
                    if (keyPressed != System.Windows.Input.Key.None)
                    {
                        // Finds the user's shortcut for this key and these modifiers in the
                        // parent's list.
                        VmEditShortCutKeyInf editShortCut = KeyDownMatchShortCutListUtility.FindKeyDownMatchShortCutKeyList(
                            parant.vmEditShortCutKeyList, keyPressed, Keyboard.Modifiers);
                        if (editShortCut != null)
                        {
                            // Then finds the command assigned to that shortcut's function.
                            VmEditShortCutKeyCommand editShort = KeyDownMatchShortCutListUtility.FindEditShortCutKeyCommmand(editShortCut, parant.editShortCutKeyCommandList);
                            if (editShort != null)
                            {
                                //採用タブ：採用色設定
                                if ((int)FnCommonConstant.MASTER_SHORT_KEY_KINOU.EDIT_TAG_COLOR_CHANGE == editShort.kinouNum)
                                {
                                    // The tag colour function is passed the TagColor of the
                                    // parent's current item.
                                    if (editShort.command.CanExecute(parant.handOverLandaniaInf().TagColor))
                                    {
                                        editShort.command.Execute(parant.handOverLandaniaInf().TagColor);
                                    }
                                }
                                else if ((int)FnCommonConstant.MASTER_SHORT_KEY_KINOU.CHANGE_DISP_COL_MEISHO == editShort.kinouNum) //名称表示
                                {
                                    // Display-mode functions pass the mode they switch to.
                                    if (editShort.command.CanExecute(G100_COL_DISP.NAME))
                                    {
                                        editShort.command.Execute(G100_COL_DISP.NAME);
                                    }
                                }
                                else if ((int)FnCommonConstant.MASTER_SHORT_KEY_KINOU.CHANGE_DISP_COL_CODE == editShort.kinouNum) //コード表示
                                {
                                    if (editShort.command.CanExecute(G100_COL_DISP.CODE))
                                    {
                                        editShort.command.Execute(G100_COL_DISP.CODE);
                                    }
                                }
                                else if ((int)FnCommonConstant.MASTER_SHORT_KEY_KINOU.CHANGE_DISP_COL_ZOUGEN == editShort.kinouNum) //増減式表示
                                {
                                    if (editShort.command.CanExecute(G100_COL_DISP.ZOGEN_SHIKI))
                                    {
                                        editShort.command.Execute(G100_COL_DISP.ZOGEN_SHIKI);
                                    }
                                }
                                else if ((int)FnCommonConstant.MASTER_SHORT_KEY_KINOU.CHANGE_DISP_COL_KAMOKU == editShort.kinouNum)  //科目コード表示
                                {
                                    if (editShort.command.CanExecute(G100_COL_DISP.KAMOKU_CD))
                                    {
                                        editShort.command.Execute(G100_COL_DISP.KAMOKU_CD);
                                    }
                                }
                                else if ((int)FnCommonConstant.MASTER_SHORT_KEY_KINOU.CHANGE_ENTER_SETTING_ROW == editShort.kinouNum)
                                {
                                    // Enter-mode functions pass ONLY_ROW or ROW_AND_CELL.
                                    if (editShort.command.CanExecute(G100_SWITCH_MOVE_ENTER_MODE.ONLY_ROW))
                                    {
                                        editShort.command.Execute(G100_SWITCH_MOVE_ENTER_MODE.ONLY_ROW);
                                    }
                                }
                                else if ((int)FnCommonConstant.MASTER_SHORT_KEY_KINOU.CHANGE_ENTER_SETTING_ROW_AND_CELL == editShort.kinouNum)
                                {
                                    if (editShort.command.CanExecute(G100_SWITCH_MOVE_ENTER_MODE.ROW_AND_CELL))
                                    {
                                        editShort.command.Execute(G100_SWITCH_MOVE_ENTER_MODE.ROW_AND_CELL);
                                    }
                                }
                                else
                                {
                                    // All other functions take no parameter.
                                    if (editShort.command.CanExecute(null))
                                    {
                                        editShort.command.Execute(null);
                                    }
                                }
                            }
                        }
                    }
                }
                #endregion

            } finally {
                // Runs on every return from the block above.
                CommandManager.InvalidateRequerySuggested();
            }

        }//メソッドの終わり

        /// <summary>
        /// 編集コントロールのKeyDownイベント。
        /// Ctrl+Vの入力と、PreviewKeyDownで移動処理を行った後のキー入力を抑止する。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void kFnGcMultiRow1_KeyDown ( object sender, System.Windows.Forms.KeyEventArgs e )
        {
            // Ctrl+V is dropped inside the editor; pasting goes only through the PASTE command in
            // PreviewKeyDown.
            if (e.KeyValue == 86 && e.Modifiers == Keys.Control)//V
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                return;
            }
            // Drops the one keystroke PreviewKeyDown already used to move, then clears the flag.
            if (keyDownCancelFlg)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                keyDownCancelFlg = false;
            }
        }
        #endregion

        #region セルを選択する処理を作成するだけ
        
        /// <summary>
        /// 先頭のセルを呼び出す
        /// </summary>
        /// <returns>先頭のセルのCell型変数</returns>
        private Cell gethiroiMeisaiDataFirstCell()
        {
            // Row 0's first visible, selectable cell, read-only cells included.
            return this.gethiroiMeisaiDataSidesCell(0, true);
        }

        /// <summary>
        /// 末尾のセルを呼び出す
        /// </summary>
        /// <returns>末尾のセルのCell型変数</returns>
        private Cell gethiroiMeisaiDataLastCell()
        {
            // -1 means no alive row was found, so row 0 is used.
            var index = ShiageLandaniaModeler.QueryLastAlivedLandaniaRowIndex(this.viewModdel.LandaniaListData, -1, false, false);
            if (index == -1)
            {
                index = 0;
            }
            return this.gethiroiMeisaiDataSidesCell(index, false);
        }

        /// <summary>
        /// 左のセルを呼び出す
        /// </summary>
        /// <param name="index">指定行</param>
        /// <returns>左のセルのCell型変数</returns>
        public Cell gethiroiMeisaiDataLeftCell(int? index = null)
        {
            // The current row takes priority; index is used only when no row is current.
            if (this.CurrentRow != null)
            {
                return this.gethiroiMeisaiDataSidesCell(this.CurrentRow.Index, true);
            }
            else if (index != null)
            {
                return this.gethiroiMeisaiDataSidesCell(index.Value, true);
            }

            return null;
        }

        /// <summary>
        /// 右のセルを呼び出す
        /// </summary>
        /// <returns>右のセルのCell型変数</returns>
        private Cell gethiroiMeisaiDataRightCell()
        {
            // The last visible cell of the current row, or null with no current row.
            if (this.CurrentRow != null)
                return this.gethiroiMeisaiDataSidesCell(this.CurrentRow.Index, false);

            return null;
        }

        /// <summary>
        /// 選択可能な直近のセルを選択する
        /// </summary>
        /// <param name="rowIndex">処理対象となる行</param>
        /// <param name="oldCellIndex">最も近い選択可能セルを探すセル</param>
        public void setNewCurrentVisibleCell(int rowIndex, int oldCellIndex)
        {
            // After a rebind, puts the cursor on the nearest selectable cell of the given row. The
            // nearest cell at or left of the old index is preferred, else the first one right of
            // it. For example, with cells 1, 3 and 7 and old index 5, cell 3 is chosen; with old
            // index 0, cell 1. No edit is started.
            Row dataRecord = this.MultiRow.Rows[rowIndex];
            var metCells = this.queryMovableMeisaiCells(dataRecord, false);
            if (metCells.Any())
            {
                var newCell = metCells.Where(x => x.CellIndex <= oldCellIndex).OrderBy(x => x.CellIndex).LastOrDefault();
                if (newCell == null)
                {
                    newCell = metCells.Where(x => x.CellIndex > oldCellIndex).OrderBy(x => x.CellIndex).FirstOrDefault();
                }

                if (newCell != null)
                {
                    // Moves the cursor without starting an edit.
                    this.MultiRow.CurrentCellPosition = new CellPosition(newCell.RowIndex, newCell.CellIndex);
                }
            }
        }

        /// <summary>
        /// 現在のセルから指定方向にある、移動可能な次のセルを返す。
        /// 行内に見つからない場合は、隣の行の端のセルを返す。
        /// </summary>
        /// <param name="direction">前方向ならtrue</param>
        /// <param name="exceptCells">除外するセル</param>
        /// <returns></returns>
        public Cell gethiroiMeisaiDataNextCell(bool direction, IEnumerable<Cell> exceptCells = null)
        {
            // Movable means visible, selectable, not a row header and, while editing is allowed,
            // not read-only. Forward gives the lowest such index above the current one, else the
            // first movable cell of the next row; backward is the mirror. For example, with
            // editable cells 2, 4 and 6: from 4 forward gives 6, and from 6 the next row's first.
            // Null at the ends of the grid, and also when the current row has no movable cell at
            // all.
            Cell returnCell = null;
            var currentCell = this.CurrentCell;
            var currentRow = this.CurrentRow;

            exceptCells = exceptCells == null ? new List<Cell>() : exceptCells;

            // Excluded cells are matched by name within the current row only; the wrap to the
            // neighbouring row does not apply them.
            var metCells = this.queryMovableMeisaiCells(currentRow, true).Where(x => !exceptCells.Any(e => e.Name == x.Name)).ToArray();
            if (metCells.Any())
            {
                if (direction)
                {
                    returnCell = metCells.ToList().Where(c => c.CellIndex > currentCell.CellIndex).OrderBy(c => c.CellIndex).FirstOrDefault();
                    // Wraps only when a row below exists.
                    if (returnCell == null && currentRow.Index < this.MultiRow.Rows.Count - 1)
                    {
                        returnCell = this.gethiroiMeisaiDataSidesCell(currentRow.Index + 1, true, true);
                    }
                }
                else
                {
                    returnCell = metCells.ToList().Where(c => c.CellIndex < currentCell.CellIndex).OrderBy(c => c.CellIndex).LastOrDefault();
                    if (returnCell == null && currentRow.Index > 0)
                    {
                        returnCell = this.gethiroiMeisaiDataSidesCell(currentRow.Index - 1, false, true);
                    }
                }
            }

            return returnCell;
        }

        /// <summary>
        /// 指定行の指定のセルを呼び出す
        /// スコープ-最右行、最左行　どちらか
        /// </summary>
        /// <param name="index">指定行</param>
        /// <param name="sides">指定方向</param>
        /// <param name="isMove">移動可能チェックか</param>
        /// <returns>指定行、指定方向の移動可能セルを返します。指定行がRowの数を超える場合は、nullを返します。</returns>
        public Cell gethiroiMeisaiDataSidesCell(int index, bool sides, bool isMove = false)
        {
            // An index outside the rows gives null.
            if ( -1 < index && index < this.MultiRow.Rows.Count )
            {
                var dataRecord = this.MultiRow.Rows[index];
                if ( dataRecord != null )
                {
                    var metCells = this.queryMovableMeisaiCells ( dataRecord, isMove );
                    // sides false gives the last cell and true the first.
                    if ( !sides )
                    {
                        //最後のセル
                        return metCells.LastOrDefault ( );
                    }
                    //最初のセル
                    return metCells.FirstOrDefault ( );
                }
            }

            return null;
        }

        /// <summary>
        /// ◆引数で受けた行の列で見えているセルを順番に取得する。
        /// ◆移動可能なセルかどうか？
        /// </summary>
        /// <param name="dataRecord">指定行</param>
        /// <param name="isMove">移動可能チェックか</param>
        /// <returns>条件に合致した見えているセルを順番通りに返します。</returns>
        private IEnumerable<Cell> queryMovableMeisaiCells(Row dataRecord, bool isMove = false)
        {
            // Ordered by cell index, so First and Last follow screen order.
            return dataRecord.Cells.Cast<Cell>().Where(c => this.isMovableMeisaiCell(c, isMove)).OrderBy(c => c.CellIndex);
        }

        /// <summary>
        /// ◆移動可能なセルかどうか
        /// </summary>
        /// <param name="field">確認するセル</param>
        /// <param name="isMove">移動時確認か</param>
        /// <returns></returns>
        private bool isMovableMeisaiCell(Cell field, bool isMove = false)
        {
            // Collapsed, unselectable and row-header cells are never targets.
            if (field.IsCollapsed) return false;
            if (!field.Selectable) return false;
            if (field is RowHeaderCell) return false;

            // Read-only cells are skipped only when editing is allowed and isMove is set; in a
            // read-only grid every visible, selectable cell is a target.
            if (viewModdel.AllowEditLandania)
            {
                if (isMove)
                {
                    if (field.ReadOnly)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return true;
            }
        }
        #endregion

        /// <summary>
        /// 指定したセルをアクティブにし、編集を開始する。
        /// 編集中のセルの編集を終了できない場合は何もしない。
        /// </summary>
        /// <param name="cell"></param>
        public void setNewMeisaiActiveCell(Cell cell)
        {
            // A null cell does nothing.
            if (cell != null)
            {
                if (this.CurrentCell != null)
                {
                    //編集モードだったら編集を終了する。
                    if (this.MultiRow.IsCurrentCellInEditMode && !this.MultiRow.EndEdit()){
                        // When EndEdit fails, for example because validation rejects the value,
                        // the cursor stays in the cell being edited.
                        return;
                    }
                }

                // Moves to the cell and opens it for editing at once, so navigation always lands
                // in edit mode.
                this.MultiRow.CurrentCellPosition = new CellPosition(cell.RowIndex, cell.CellIndex);
                this.MultiRow.BeginEdit(false);
            }
        }
        
        /// <summary>
        /// ◆指定したキー操作で移動できるか。
        /// 明細データについては、編集状態であれば、上下方向移動は行う。
        /// 明細データについては、コンボボックスのドロップダウン状態のときは移動できない
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="assign"></param>
        /// <returns></returns>
        private bool isMovableKeyAssign(GcMultiRow grid, FnCommonConstant.MOVE_CELL_KEY_ASSIGN assign)
        {
            //編集モードのRowで上下移動をしようとしたとき、ドロップしているならfalse
            if (CurrentCell != null && this.MultiRow.IsCurrentCellInEditMode)　{
                // While editing, only up and down are allowed, and not while a list is open; all
                // other moves are refused, so the arrows move the caret inside the text.
                if ((assign == FnCommonConstant.MOVE_CELL_KEY_ASSIGN.MOVE_UP || assign == FnCommonConstant.MOVE_CELL_KEY_ASSIGN.MOVE_DOWN))　{
                    if (this.isDropDownOpend){
                        return false;
                    }
                }
                else{
                    // A non-vertical move during editing is refused.
                    return false;
                }
            }
            //編集状態ではないセルでセル移動をしようとしたとき。
            else if (CurrentCell != null && !this.MultiRow.IsCurrentCellInEditMode){
                // Outside edit mode up and down are refused and every other move is allowed.
                if (assign == FnCommonConstant.MOVE_CELL_KEY_ASSIGN.MOVE_UP || assign == FnCommonConstant.MOVE_CELL_KEY_ASSIGN.MOVE_DOWN){
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 上下の行の、現在のセルと同じ位置のセルを返す。
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="direction"></param>
        /// <returns></returns>
        public Cell getActiveUpDownCell(GcMultiRow grid, bool direction)
        {
            // Same cell index in the row above or below; null at the top or bottom, or with no
            // current cell. Movability is not checked, so the target can be a read-only cell.
            if (grid.CurrentCell != null)
            {
                Row focusRow = grid.CurrentRow;
                int destIndex = focusRow.Index + (direction ? 1 : -1);

                if (-1 < destIndex && destIndex < grid.Rows.Count)
                {
                    focusRow = grid.Rows[destIndex];
                    if (focusRow != null)
                    {
                        return focusRow.Cells.Where(x => x.CellIndex == CurrentCell.CellIndex).FirstOrDefault();
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// enter専用：上下の行の、現在のセルと同じ位置のセルを返す。
        /// 上下の行がRows範囲外なら、一番上の行の次のセル、または一番下の行の前のセルを返す。
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="direction"></param>
        /// <returns></returns>
        public Cell getActiveUpDownCellEnterKey(GcMultiRow grid, bool direction)
        {
            // Like getActiveUpDownCell, but wraps: down from the last row goes to row 0, at the
            // first movable cell right of the current column; up from row 0 goes to the last row,
            // at the last cell left of it. For example, from the last row in column 5, Enter goes
            // to row 0 in the next editable column after 5.
            Cell returnCell = null;
            if (grid.CurrentCell != null){

                Row focusRow = grid.CurrentRow;
                int destIndex = focusRow.Index + (direction ? 1 : -1);

                if (-1 < destIndex && destIndex < grid.Rows.Count){
                    focusRow = grid.Rows[destIndex];
                    if (focusRow != null){
                        return focusRow.Cells.Where(x => x.CellIndex == CurrentCell.CellIndex).FirstOrDefault();
                    }
                }
                else
                {
                    var field = CurrentCell;
                    if (direction)
                    {
                        focusRow = grid.Rows[0];
                        // The downward wrap skips read-only cells (isMove true).
                        var firstRow = this.queryMovableMeisaiCells(focusRow, true);
                        returnCell = firstRow.ToList().Where(c => c.CellIndex > field.CellIndex).OrderBy(c => c.CellIndex).FirstOrDefault();
                        if (focusRow != null && returnCell != null)
                        {
                            return returnCell;
                        }
                    }
                    else
                    {
                        focusRow = grid.Rows[MultiRow.Rows.Count - 1];
                        // The upward wrap uses isMove false, so read-only cells can be chosen.
                        var lastRow = this.queryMovableMeisaiCells(focusRow);
                        returnCell = lastRow.ToList().Where(c => c.CellIndex < field.CellIndex).OrderBy(c => c.CellIndex).LastOrDefault();
                        if (focusRow != null && returnCell != null)
                        {
                            return returnCell;
                        }
                    }
                }
            }

            // Null when no cell lies to the right or left in the wrapped row.
            return null;
        }

        /// <summary>
        /// 指定行へのスクロール
        /// </summary>
        /// <param name="recordIndex">行index</param>
        /// <returns></returns>
        public void scrollToRecord ( int recordIndex )
        {
            // Scrolls the row to the top, then makes the top displayed cell current and selects
            // it.
            this.MultiRow.FirstDisplayedCellPosition = new CellPosition ( recordIndex, 0 );
            this.MultiRow.CurrentCell = this.MultiRow.GetTopCell ( );
            this.MultiRow.CurrentCell.Selected = true;
        }

        #region コンテキストメニュー
        /// <summary>
        /// セルのコンテキストメニューを初期化  20161130
        /// </summary>
        /// <param name="sender">非設定</param>
        /// <param name="e">非設定</param>
        /// <remarks>20161130確認、<see cref="InitializeComponent"/>内でイベントハンドラに登録されている</remarks>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            (sender as ContextMenuStrip).ImeMode = ImeMode.Off;
            // Each item is enabled from its command's CanExecute. Items are addressed by their
            // position in the designer's Items list, so adding or reordering menu items shifts
            // every index here and in createContextMenu.
            this.ctxMenu.Items[0].Enabled = this.viewModdel.KickCommandMasterReference.CanExecute(null);
            this.ctxMenu.Items[2].Enabled = this.viewModdel.EditCommandCut.CanExecute(null);
            this.ctxMenu.Items[3].Enabled = this.viewModdel.EditCommandCopy.CanExecute(null);
            this.ctxMenu.Items[4].Enabled = this.viewModdel.EditCommandPaste.CanExecute(null);
            this.ctxMenu.Items[5].Enabled = this.viewModdel.EditCommandInsertBlankRow.CanExecute(null);
            this.ctxMenu.Items[6].Enabled = this.viewModdel.EditCommandInsertCopiedRows.CanExecute(null);
            this.ctxMenu.Items[7].Enabled = this.viewModdel.EditCommandClear.CanExecute(null);
            this.ctxMenu.Items[8].Enabled = this.viewModdel.EditCommandDeleteRows.CanExecute(null);
            this.ctxMenu.Items[9].Enabled = this.viewModdel.EditCommandAppendRows.CanExecute(null);
            this.ctxMenu.Items[11].Enabled = this.viewModdel.SwitchDisplayModeCommand.CanExecute(G100_COL_DISP.NAME);
            this.ctxMenu.Items[12].Enabled = this.viewModdel.SwitchDisplayModeCommand.CanExecute(G100_COL_DISP.CODE);
            this.ctxMenu.Items[13].Enabled = this.viewModdel.SwitchDisplayModeCommand.CanExecute(G100_COL_DISP.ZOGEN_SHIKI);
            this.ctxMenu.Items[14].Enabled = this.viewModdel.SwitchDisplayModeCommand.CanExecute(G100_COL_DISP.KAMOKU_CD);
            this.ctxMenu.Items[15].Enabled = this.viewModdel.SwitchDisplayModeCommand.CanExecute(G100_COL_DISP.CUSTOM1_COLLECTION);
            this.ctxMenu.Items[16].Enabled = this.viewModdel.SwitchDisplayModeCommand.CanExecute(G100_COL_DISP.CUSTOM2_COLLECTION);
            this.ctxMenu.Items[18].Enabled = this.viewModdel.ResetGridFieldWidthCommand.CanExecute(null);
            this.ctxMenu.Items[20].Enabled = this.viewModdel.KickCommandSetBashoMeisho.CanExecute(null);
            this.ctxMenu.Items[22].Enabled = this.viewModdel.KickCommandShiageListAdd.CanExecute(null);

            // Ticks the display mode in use; any other mode clears every tick.
            switch (this.viewModdel.DisplayMode)
            {
                case G100_COL_DISP.NAME:
                    (this.ctxMenu.Items[11] as ToolStripMenuItem).Checked = true;
                    (this.ctxMenu.Items[12] as ToolStripMenuItem).Checked = false;
                    (this.ctxMenu.Items[13] as ToolStripMenuItem).Checked = false;
                    (this.ctxMenu.Items[14] as ToolStripMenuItem).Checked = false;
                    (this.ctxMenu.Items[15] as ToolStripMenuItem).Checked = false;
                    (this.ctxMenu.Items[16] as ToolStripMenuItem).Checked = false;
                    break;
                case G100_COL_DISP.CODE:
                    (this.ctxMenu.Items[11] as ToolStripMenuItem).Checked = false;
                    (this.ctxMenu.Items[12] as ToolStripMenuItem).Checked = true;
                    (this.ctxMenu.Items[13] as ToolStripMenuItem).Checked = false;
                    (this.ctxMenu.Items[14] as ToolStripMenuItem).Checked = false;
                    (this.ctxMenu.Items[15] as ToolStripMenuItem).Checked = false;
                    (this.ctxMenu.Items[16] as ToolStripMenuItem).Checked = false;
                    break;
                case G100_COL_DISP.ZOGEN_SHIKI:
                    (this.ctxMenu.Items[11] as ToolStripMenuItem).Checked = false;
                    (this.ctxMenu.Items[12] as ToolStripMenuItem).Checked = false;
                    (this.ctxMenu.Items[13] as ToolStripMenuItem).Checked = true;
                    (this.ctxMenu.Items[14] as ToolStripMenuItem).Checked = false;
                    (this.ctxMenu.Items[15] as ToolStripMenuItem).Checked = false;
                    (this.ctxMenu.Items[16] as ToolStripMenuItem).Checked = false;
                    break;
                case G100_COL_DISP.KAMOKU_CD:
                    (this.ctxMenu.Items[11] as ToolStripMenuItem).Checked = false;
                    (this.ctxMenu.Items[12] as ToolStripMenuItem).Checked = false;
                    (this.ctxMenu.Items[13] as ToolStripMenuItem).Checked = false;
                    (this.ctxMenu.Items[14] as ToolStripMenuItem).Checked = true;
                    (this.ctxMenu.Items[15] as ToolStripMenuItem).Checked = false;
                    (this.ctxMenu.Items[16] as ToolStripMenuItem).Checked = false;
                    break;
                case G100_COL_DISP.CUSTOM1_COLLECTION:
                    (this.ctxMenu.Items[11] as ToolStripMenuItem).Checked = false;
                    (this.ctxMenu.Items[12] as ToolStripMenuItem).Checked = false;
                    (this.ctxMenu.Items[13] as ToolStripMenuItem).Checked = false;
                    (this.ctxMenu.Items[14] as ToolStripMenuItem).Checked = false;
                    (this.ctxMenu.Items[15] as ToolStripMenuItem).Checked = true;
                    (this.ctxMenu.Items[16] as ToolStripMenuItem).Checked = false;
                    break;
                case G100_COL_DISP.CUSTOM2_COLLECTION:
                    (this.ctxMenu.Items[11] as ToolStripMenuItem).Checked = false;
                    (this.ctxMenu.Items[12] as ToolStripMenuItem).Checked = false;
                    (this.ctxMenu.Items[13] as ToolStripMenuItem).Checked = false;
                    (this.ctxMenu.Items[14] as ToolStripMenuItem).Checked = false;
                    (this.ctxMenu.Items[15] as ToolStripMenuItem).Checked = false;
                    (this.ctxMenu.Items[16] as ToolStripMenuItem).Checked = true;
                    break;
                default:
                    (this.ctxMenu.Items[11] as ToolStripMenuItem).Checked = false;
                    (this.ctxMenu.Items[12] as ToolStripMenuItem).Checked = false;
                    (this.ctxMenu.Items[13] as ToolStripMenuItem).Checked = false;
                    (this.ctxMenu.Items[14] as ToolStripMenuItem).Checked = false;
                    (this.ctxMenu.Items[15] as ToolStripMenuItem).Checked = false;
                    (this.ctxMenu.Items[16] as ToolStripMenuItem).Checked = false;
                    break;
            }
        }
        /// <summary>
        /// Focus moves to the open menu.
        /// </summary>
        private void ContextMenuStrip_Opened(object sender, EventArgs e)
        {
            (sender as ContextMenuStrip).Focus();
        }
        /// <summary>
        /// Opening turns the IME Off; closing turns it back On.
        /// </summary>
        private void ContextMenuStrip_Closed(object sender, EventArgs e)
        {
            (sender as ContextMenuStrip).ImeMode = ImeMode.On;
        }

        /// <summary>　20161130
        /// 右クリックで出てくるメニューの文言とクリック時の処理を定義する。
        /// </summary>
        private void createContextMenu()
        {
            // Replaces the designer's texts with resource strings and binds each click to a
            // command. The clicks call Execute without CanExecute, relying on the Opening handler
            // to disable items that cannot run. Called once from the constructor; a second call
            // would add every handler again.
            this.ctxMenu.Items[0].Text = Resource.Display.MENU_SANSHO_MASTER_A_FORM;
            this.ctxMenu.Items[0].Click += new EventHandler((s, e) => this.viewModdel.KickCommandMasterReference.Execute(null));
            this.ctxMenu.Items[2].Text = Resource.Display.MENU_CUT_X_FORM;
            this.ctxMenu.Items[2].Click += new EventHandler((s, e) => this.viewModdel.EditCommandCut.Execute(null));
            this.ctxMenu.Items[3].Text = Resource.Display.MENU_COPY_C_FOMR;
            this.ctxMenu.Items[3].Click += new EventHandler((s, e) => this.viewModdel.EditCommandCopy.Execute(null));
            this.ctxMenu.Items[4].Text = Resource.Display.MENU_PASTE_V_FOMR;
            this.ctxMenu.Items[4].Click += new EventHandler((s, e) => this.viewModdel.EditCommandPaste.Execute(null));
            this.ctxMenu.Items[5].Text = Resource.Display.MENU_INS_SPACE_LINE_H_FOMR;
            this.ctxMenu.Items[5].Click += new EventHandler((s, e) => this.viewModdel.EditCommandInsertBlankRow.Execute(null));
            this.ctxMenu.Items[6].Text = Resource.Display.MENU_INS_COPY_LINE_I_FORM;
            this.ctxMenu.Items[6].Click += new EventHandler((s, e) => this.viewModdel.EditCommandInsertCopiedRows.Execute(null));
            this.ctxMenu.Items[7].Text = Resource.Display.MENU_CLEAR_K_CLEAR_FORM;
            this.ctxMenu.Items[7].Click += new EventHandler((s, e) => this.viewModdel.EditCommandClear.Execute(null));
            this.ctxMenu.Items[8].Text = Resource.Display.MENU_DEL_LINE_D_FOMR;
            this.ctxMenu.Items[8].Click += new EventHandler((s, e) => this.viewModdel.EditCommandDeleteRows.Execute(null));
            this.ctxMenu.Items[9].Text = Resource.Display.MENU_APPEND_LINE_R_FORM;
            this.ctxMenu.Items[9].Click += new EventHandler((s, e) => this.viewModdel.EditCommandAppendRows.Execute(null));
            this.ctxMenu.Items[11].Text = Resource.Display.MENU_DISP_MEISHO_N_FORM;
            this.ctxMenu.Items[11].Click += new EventHandler((s, e) => this.viewModdel.SwitchDisplayModeCommand.Execute(G100_COL_DISP.NAME));
            this.ctxMenu.Items[12].Text = Resource.Display.MENU_DISP_CODE_Z_FORM;
            this.ctxMenu.Items[12].Click += new EventHandler((s, e) => this.viewModdel.SwitchDisplayModeCommand.Execute(G100_COL_DISP.CODE));
            this.ctxMenu.Items[13].Text = Resource.Display.MENU_DISP_ZOGEN_SHIKI_L_FORM;
            this.ctxMenu.Items[13].Click += new EventHandler((s, e) => this.viewModdel.SwitchDisplayModeCommand.Execute(G100_COL_DISP.ZOGEN_SHIKI));
            this.ctxMenu.Items[14].Text = Resource.Display.MENU_DISP_KAMOKU_CODE_K_FORM;
            this.ctxMenu.Items[14].Click += new EventHandler((s, e) => this.viewModdel.SwitchDisplayModeCommand.Execute(G100_COL_DISP.KAMOKU_CD));
            this.ctxMenu.Items[15].Text = Resource.Display.MENU_DISP_CUSTOM1;
            this.ctxMenu.Items[15].Click += new EventHandler((s, e) => this.viewModdel.SwitchDisplayModeCommand.Execute(G100_COL_DISP.CUSTOM1_COLLECTION));
            this.ctxMenu.Items[16].Text = Resource.Display.MENU_DISP_CUSTOM2;
            this.ctxMenu.Items[16].Click += new EventHandler((s, e) => this.viewModdel.SwitchDisplayModeCommand.Execute(G100_COL_DISP.CUSTOM2_COLLECTION));
            this.ctxMenu.Items[18].Text = Resource.Display.MENU_RETURN_HYOJUN_WIDTH_U_FORM;
            this.ctxMenu.Items[18].Click += new EventHandler((s, e) => this.viewModdel.ResetGridFieldWidthCommand.Execute(null));
            this.ctxMenu.Items[20].Text = Resource.Display.MENU_SET_BASHO_MEISHO_FORM;
            this.ctxMenu.Items[20].Click += new EventHandler((s, e) => this.viewModdel.KickCommandSetBashoMeisho.Execute(null));
            this.ctxMenu.Items[22].Text = Resource.Display.MENU_APPEND_SHIAGELIST_S_FORM;
            this.ctxMenu.Items[22].Click += new EventHandler((s, e) => this.viewModdel.KickCommandShiageListAdd.Execute(null));
        }
        #endregion コンテキストメニュー終了

        internal void SetFusenColor(G100_SET_FUSEN_COLOR_MODE mode, List<int> rowIdxList = null)
        {
            // Does nothing before SetData has supplied a view model.
            if (this.viewModdel == null)
            {
                return;
            }

            //事前に共通変数である色を変数に受ける
            this.shiageKikakuColor = ColorUtility.ToDrawingColor(viewModdel.ShiageKikakuCellBackground.Color);
            // The colours are refreshed from the view model each time, so colour setting changes
            // take effect on the next paint.
            this.fuzokuKikakuColor = ColorUtility.ToDrawingColor(viewModdel.FuzokuKikakuCellBackground.Color);
            this.buiTaniShukeiColor = ColorUtility.ToDrawingColor(viewModdel.BuiTaniShukeiCellBackground.Color);
            this.editableColor = ColorUtility.ToDrawingColor(viewModdel.EditableCellBackground.Color);
            this.readOnlyColor = ColorUtility.ToDrawingColor(viewModdel.ReadOnlyCellBackground.Color);
            this.goseiColor = ColorUtility.ToDrawingColor(viewModdel.GoseiCellBackground.Color);
            this.refColor = ColorUtility.ToDrawingColor(viewModdel.ReferenceCellBackground.Color);

            IEnumerable<Row> targetRows = null;
            switch (mode)
            {
                // DataBindingEvent からの呼び出し、今更だけど DataBindingEventの頻発に対する方策が必要
                // でないと処理が重すぎて使い物にならなくなる
                case G100_SET_FUSEN_COLOR_MODE.SELECTED_ROWS:
                    // An explicit index list wins; duplicate indexes collapse through Distinct.
                    if (rowIdxList != null)
                    {
                        targetRows = rowIdxList.Select(x => MultiRow.Rows[x]).Distinct();
                    }
                    else if (this.SelectedRows.Any())
                    {
                        // Otherwise whole selected rows are used.
                        targetRows = this.SelectedRows;
                    }
                    else
                    {
                        // Otherwise the rows of the selected cells are used, each once.
                        targetRows = this.SelectedCells.Select(x => x.RowIndex).Select(x => MultiRow.Rows[x]).Distinct();
                    }
                    break;
                case G100_SET_FUSEN_COLOR_MODE.ALL:
                case G100_SET_FUSEN_COLOR_MODE.ALL_CALC:
                    // ALL and ALL_CALC both cover every visible row.
                    targetRows = this.MultiRow.Rows.Where(x => x.Visible);
                    break;
            }

            VmShiageLandaniaInf tmp = null;

            // Edit mode paints by cell type; read-only mode in the else branch paints each row as
            // one colour.
            if (this.viewModdel.AllowEditLandania)
            {
                decimal val;
                bool isCalcNecessary = false;

                if (targetRows != null &&
                    (mode == G100_SET_FUSEN_COLOR_MODE.ALL || mode == G100_SET_FUSEN_COLOR_MODE.ALL_CALC))
                {
                    targetRows = targetRows.Where(x =>
                    {
                        tmp = x.DataBoundItem as VmShiageLandaniaInf;
                        return (x.DataBoundItem as VmShiageLandaniaInf).GOSEI_FLG == true
                            || this.fuzokuKikakuCheck(tmp)
                            || (x.DataBoundItem as VmShiageLandaniaInf).KAMOKU_CD_KBN == 999
                            || (decimal.TryParse(tmp.GYO_KEI, out val) && val < 0)
                            || (decimal.TryParse(tmp.MINUS_SHIAGE_KEI, out val) && val < 0)
                            || (decimal.TryParse(tmp.BUI_SHIAGE_KEI, out val) && val < 0);
                    });
                    // True only in the ALL modes; it narrows the background reset below to the
                    // Place/Shiage and Kikaku name cells.
                    isCalcNecessary = true;
                }

                // 枠線
                var blackBorder = new Border()
                {
                    Top = new Line(LineStyle.Thick, Color.Black)
                    , Left = new Line(LineStyle.Thick, Color.Black)
                    , Right = new Line(LineStyle.Thick, Color.Black)
                    , Bottom = new Line(LineStyle.Thick, Color.LightGray)
                };
                // Rows without a Shiage code get a light grey top; rows with one get a black top.
                // Both keep black sides and a light grey bottom.
                var lightBorder = new Border()
                {
                    Top = new Line(LineStyle.Thick, Color.LightGray)
                    , Left = new Line(LineStyle.Thick, Color.Black)
                    , Right = new Line(LineStyle.Thick, Color.Black)
                    , Bottom = new Line(LineStyle.Thick, Color.LightGray)
                };

                if (mode == G100_SET_FUSEN_COLOR_MODE.ALL || mode == G100_SET_FUSEN_COLOR_MODE.ALL_CALC)
                {
                    // The ALL path walks the grid rows itself and sets borders here, not through
                    // setBuiShiageBorder.
                    foreach (var row in this.MultiRow.Rows)
                    {
                        if (row.Visible)
                        {
                            // 将来新規行機能が追加になることを見据えて、シンプルにすべき
                            var mainDataItem = row.DataBoundItem as VmShiageLandaniaInf;
                            // Read from the bound item's ShiageCode, while setBuiShiageBorder
                            // reads the cell value.
                            if (!string.IsNullOrWhiteSpace(mainDataItem.ShiageCode))
                            {
                                // 仕上がない行は薄いグレー罫線、仕上がある行は黒罫線を引く
                                row.Border = blackBorder;
                            }
                            else
                            {
                                row.Border = lightBorder;
                            }

                            if (mode == G100_SET_FUSEN_COLOR_MODE.ALL_CALC && (decimal.TryParse(mainDataItem.GYO_KEI, out val) && val >= 0)
                                || (decimal.TryParse(mainDataItem.MINUS_SHIAGE_KEI, out val) && val >= 0)
                                || (decimal.TryParse(mainDataItem.BUI_SHIAGE_KEI, out val) && val >= 0))
                            {
                                // 計算により赤文字に変更が必要な場合は、計算のために赤文字の色が変更される
                                // 赤文字でなくなった場合は色を戻す作業が必要になる
                                foreach (var cell in row.Cells)
                                {
                                    if (!(cell is RowHeaderCell))
                                    {
                                        this.setMojiColor(cell, mainDataItem);
                                    }
                                }
                            }
                            // Gosei, fuzoku-only, Kamoku 999, negative totals or a SHITEI_COLOR
                            // mark the row as special.
                            if (mainDataItem.GOSEI_FLG == true
                                || this.fuzokuKikakuCheck(mainDataItem)
                                || mainDataItem.KAMOKU_CD_KBN == 999
                                || (decimal.TryParse(mainDataItem.GYO_KEI, out val) && val < 0)
                                || (decimal.TryParse(mainDataItem.MINUS_SHIAGE_KEI, out val) && val < 0)
                                || (decimal.TryParse(mainDataItem.BUI_SHIAGE_KEI, out val) && val < 0)
                                || mainDataItem.SHITEI_COLOR != null)
                            {
                                // The row colour is the SHITEI_COLOR, turned into a Color by
                                // Int24ToColor, or the editable colour.
                                row.BackColor = (mainDataItem.SHITEI_COLOR != null ? WindowsFormUtility.Int24ToColor(mainDataItem.SHITEI_COLOR.Value) : ColorUtility.ToDrawingColor(viewModdel.EditableCellBackground.Color));
                              
                                if (mainDataItem.SHITEI_COLOR != null)
                                {
                                    foreach (var cell in row.Cells)
                                    {
                                        if (!(cell is RowHeaderCell))
                                        {
                                            //付箋カラー指定がされていた場合は付箋色表示
                                            cell.Style.BackColor = Color.Transparent;
                                            // With a SHITEI_COLOR every cell is transparent, so
                                            // the row colour shows across the row.
                                            this.setMojiColor(cell, mainDataItem);
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (var cell in row.Cells)
                                    {
                                        if (!(cell is RowHeaderCell))
                                        {
                                            // Otherwise each cell gets its type's colour.
                                            var cellType = getCellBackColorType(cell);

                                            // 付箋色による色分けだった場合は背景色を個別に元の色に戻さないといけない
                                            if ((cellType != CELL_BACKCOLOR_TYPE.DEFAULT && !isCalcNecessary)
                                                || (isCalcNecessary && (cellType == CELL_BACKCOLOR_TYPE.BASHO_SHIAGE_NM || cellType == CELL_BACKCOLOR_TYPE.KIKAKU_NM)))
                                            {
                                                // In the ALL modes only the name cells are reset,
                                                // because their colour depends on the row's data
                                                // while the other types' colours depend only on the
                                                // column.
                                                cell.Style.BackColor = this.getCellBackColor(cellType, false, mainDataItem);
                                            }

                                            this.setMojiColor(cell, mainDataItem);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                foreach (var cell in row.Cells)
                                {
                                    if (!(cell is RowHeaderCell))
                                    {
                                        var cellType = getCellBackColorType(cell);

                                        // 付箋色による色分けだった場合は背景色を個別に元の色に戻さないといけない
                                        if ((cellType != CELL_BACKCOLOR_TYPE.DEFAULT && !isCalcNecessary)
                                            || (isCalcNecessary && (cellType == CELL_BACKCOLOR_TYPE.BASHO_SHIAGE_NM || cellType == CELL_BACKCOLOR_TYPE.KIKAKU_NM)))
                                        {
                                            cell.Style.BackColor = this.getCellBackColor(cellType, false, mainDataItem);
                                        }

                                        // Text colour is reapplied on every cell, so totals that
                                        // stop being negative turn black again.
                                        this.setMojiColor(cell, mainDataItem);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // The selected-rows path always sets the row colour, then repaints its cells
                    // the same way.
                    foreach (var row in targetRows)
                    {
                        var data = row.DataBoundItem as VmShiageLandaniaInf;
                        row.BackColor = data.SHITEI_COLOR != null ? WindowsFormUtility.Int24ToColor(data.SHITEI_COLOR.Value) : ColorUtility.ToDrawingColor(viewModdel.EditableCellBackground.Color);

                        if (data.SHITEI_COLOR != null)
                        {
                            foreach (var cell in row.Cells)
                            {
                                if (!(cell is RowHeaderCell))
                                {
                                    //付箋カラー指定がされていた場合は付箋色表示
                                    cell.Style.BackColor = Color.Transparent;
                                    this.setMojiColor(cell, data);
                                }
                            }
                        }
                        else
                        {
                            foreach (var cell in row.Cells)
                            {
                                if (!(cell is RowHeaderCell))
                                {
                                    var cellType = getCellBackColorType(cell);

                                    // 付箋色による色分けだった場合は背景色を個別に元の色に戻さないといけない
                                    if ((cellType != CELL_BACKCOLOR_TYPE.DEFAULT && !isCalcNecessary)
                                        || (isCalcNecessary && (cellType == CELL_BACKCOLOR_TYPE.BASHO_SHIAGE_NM || cellType == CELL_BACKCOLOR_TYPE.KIKAKU_NM)))
                                    {
                                        cell.Style.BackColor = this.getCellBackColor(cellType, false, data);
                                    }

                                    this.setMojiColor(cell, data);
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // In a read-only grid each row shows its SHITEI_COLOR or the reference colour,
                // with every cell transparent.
                foreach (var row in targetRows)
                {
                    var data = row.DataBoundItem as VmShiageLandaniaInf;

                    row.BackColor = data.SHITEI_COLOR != null ? WindowsFormUtility.Int24ToColor(data.SHITEI_COLOR.Value) : ColorUtility.ToDrawingColor(viewModdel.ReferenceCellBackground.Color);

                    foreach (var cell in row.Cells)
                    {
                        if (!(cell is RowHeaderCell))
                        {
                            cell.Style.BackColor = Color.Transparent;
                        }
                    }
                }
            }
            // The borders are redrawn here in read-only mode and for selected rows; the edit-mode
            // ALL path has already set them.
            if (!this.viewModdel.AllowEditLandania || (mode != G100_SET_FUSEN_COLOR_MODE.ALL && mode != G100_SET_FUSEN_COLOR_MODE.ALL_CALC))
            {
                setBuiShiageBorder();
            }
        }

        /// <summary>
        /// 指定した行の色を設定し直す
        /// </summary>
        /// <param name="rowIdxList">色を設定する行のインデックス</param>
        internal void SetColor(List<int> rowIdxList)
        {
            // Repaints the given rows in edit mode only. Unlike SetFusenColor, every non-header
            // cell gets its type's colour, and borders are not touched.
            if (this.viewModdel == null)
            {
                return;
            }
            //事前に共通変数である色を変数に受ける
            this.shiageKikakuColor = ColorUtility.ToDrawingColor(viewModdel.ShiageKikakuCellBackground.Color);
            // The cached colours are refreshed first, because getCellBackColor reads them.
            this.fuzokuKikakuColor = ColorUtility.ToDrawingColor(viewModdel.FuzokuKikakuCellBackground.Color);
            this.buiTaniShukeiColor = ColorUtility.ToDrawingColor(viewModdel.BuiTaniShukeiCellBackground.Color);
            this.editableColor = ColorUtility.ToDrawingColor(viewModdel.EditableCellBackground.Color);
            this.readOnlyColor = ColorUtility.ToDrawingColor(viewModdel.ReadOnlyCellBackground.Color);
            this.goseiColor = ColorUtility.ToDrawingColor(viewModdel.GoseiCellBackground.Color);
            this.refColor = ColorUtility.ToDrawingColor(viewModdel.ReferenceCellBackground.Color);

            
            // Duplicate indexes are painted once.
            var targetRows = rowIdxList.Select(x => MultiRow.Rows[x]).Distinct();

            if (this.viewModdel.AllowEditLandania)
            {
                foreach (var row in targetRows)
                {
                    var data = row.DataBoundItem as VmShiageLandaniaInf;
                    row.BackColor = data.SHITEI_COLOR != null ? WindowsFormUtility.Int24ToColor(data.SHITEI_COLOR.Value) : ColorUtility.ToDrawingColor(viewModdel.EditableCellBackground.Color);

                    if (data.SHITEI_COLOR != null)
                    {
                        foreach (var cell in row.Cells)
                        {
                            if (!(cell is RowHeaderCell))
                            {
                                //付箋カラー指定がされていた場合は付箋色表示
                                cell.Style.BackColor = Color.Transparent;
                                this.setMojiColor(cell, data);
                            }
                        }
                    }
                    else
                    {
                        foreach (var cell in row.Cells)
                        {
                            if (!(cell is RowHeaderCell))
                            {
                                var cellType = getCellBackColorType(cell);

                                // No type is skipped here, so DEFAULT cells are reset to the
                                // editable colour too.
                                cell.Style.BackColor = this.getCellBackColor(cellType, false, data);

                                this.setMojiColor(cell, data);
                            }
                        }
                    }

                }

            }
        }

        /// <summary>
        /// グリッドの全行の背景色を初期化し、指定色があれば設定する
        /// </summary>
        internal void SetFuzenColorInit()
        {
            // Color.Empty clears the row colour so the grid default applies, then any SHITEI_COLOR
            // is set again; cell colours are not touched.
            foreach (var row in this.kFnGcMultiRow1.Rows)
            {
                var data = row.DataBoundItem as VmShiageLandaniaInf;
                row.BackColor = Color.Empty;
                if (data.SHITEI_COLOR != null)
                    row.BackColor = WindowsFormUtility.Int24ToColor(data.SHITEI_COLOR.Value);
            }
        }

        internal void SetJidoEnzanComboDataSource()
        {
            // The JidoEnzan list is loaded only for GAIBU data, as in SetData.
            if (viewModdel.NaigaiKbn == G100_NAIGAI_KBN.GAIBU)//屋内、雑の時は、紐づく状況が分からんので、設定しない。
            {
                this.template.SetJidoEnzanCombo(this.viewModdel.HeyaAutoEnzanList);
            }
        }

        /// <summary>
        /// Gridに再びデータを入れ直すメソッド
        /// grid.DataSourceを変更したとき等に使う処理をまとめたメソッド
        /// </summary>
        internal void SetDataSource()
        {
            // Detached while the rows are swapped, so MultiRow_CellValidated cannot run on cells
            // during the rebind; attached again at the end.
            this.MultiRow.CellValidated -= this.MultiRow_CellValidated;

            kFnGcMultiRow1.SuspendLayout();
            // The scroll position is saved before the rows change.
            var index = this.MultiRow.FirstDisplayedCellPosition;
            // This is the class's own CurrentCellPosition, saved when an editor was last shown,
            // not the grid's current position.
            var currentPos = this.CurrentCellPosition;

            // The same BindingSource takes the new list, so the grid stays bound to one object.
            this.bindingSource.DataSource = this.viewModdel.LandaniaListData;

            //コンボボックスの再設定
            this.template.SetBuiNmCombo(this.viewModdel.BuiNmList);
            this.template.SetTaniNmCombo(this.viewModdel.BindTaniList);
            //屋内、雑の時は、紐づく状況が分からんので、設定しない。
            if (viewModdel.NaigaiKbn == G100_NAIGAI_KBN.GAIBU)
            {
                this.template.SetJidoEnzanCombo(this.viewModdel.HeyaAutoEnzanList);
            }

            // Repaints every visible row for the new data.
            this.SetFusenColor(G100_SET_FUSEN_COLOR_MODE.ALL, null);

            this.ChangeColumnsVisibility(this.viewModdel.NaigaiKbn);

            var cellSettingMode = viewModdel.AllowEditLandania ? CELL_SETTING_MODE.EDIT : CELL_SETTING_MODE.READONLY;

            if (cellSettingMode == CELL_SETTING_MODE.READONLY)
            {
                this.kFnGcMultiRow1.ReadOnly = true;

            }

            // Scrolling is restored only when the saved cell index is at least 1 and the saved row
            // and cursor row still exist; for example with 50 rows a saved row 60 is skipped.
            if (index.CellIndex >= 1 && index.RowIndex >= 0 && this.MultiRow.RowCount -1 >= index.RowIndex && this.MultiRow.RowCount -1 >= currentPos.RowIndex)
            {
                this.MultiRow.FirstDisplayedCellPosition = index;

                // The cursor goes to the nearest selectable cell in the saved row.
                this.setNewCurrentVisibleCell(currentPos.RowIndex, currentPos.CellIndex);


            }

            kFnGcMultiRow1.ResumeLayout();

            this.MultiRow.CellValidated += this.MultiRow_CellValidated;
        }
        /// <summary>
        /// コンボボックスのデータだけを設定し直す。
        /// </summary>
        internal void SetDataSourceLight()
        {
            // Only the combo lists are reloaded; the rows, colours and scroll position stay.
            this.MultiRow.CellValidated -= this.MultiRow_CellValidated;

            kFnGcMultiRow1.SuspendLayout();

            //コンボボックスの再設定
            this.template.SetBuiNmCombo(this.viewModdel.BuiNmList);
            this.template.SetTaniNmCombo(this.viewModdel.BindTaniList);
            //屋内、雑の時は、紐づく状況が分からんので、設定しない。
            if (viewModdel.NaigaiKbn == G100_NAIGAI_KBN.GAIBU)
            {
                this.template.SetJidoEnzanCombo(this.viewModdel.HeyaAutoEnzanList);
            }

            kFnGcMultiRow1.ResumeLayout();

            this.MultiRow.CellValidated += this.MultiRow_CellValidated;
        }

        #region 罫線
        /// <summary>
        /// グリッドの各行に、仕上コードの有無に応じた罫線を引くメソッド
        /// </summary>
        private void setBuiShiageBorder()
        {
            // Rows whose ShiageCd cell holds non-blank text get black borders, others light grey,
            // for every row including hidden ones.
            var blackBorder = new GrapeCity.Win.MultiRow.Border()
            {
                Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thick, Color.Black)
                ,
                Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thick, Color.Black)
                ,
                Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thick, Color.Black)
                ,
                Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thick, Color.LightGray)
            };
            var lightBorder = new GrapeCity.Win.MultiRow.Border()
            {
                Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thick, Color.LightGray)
                ,
                Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thick, Color.Black)
                ,
                Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thick, Color.Black)
                ,
                Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thick, Color.LightGray)
            };
            foreach (var row in this.MultiRow.Rows)
            {
                var cells = row.Cells;
                // A ShiageCd value that is not a string counts as empty.
                if (cells.Where(x => x.Name == this.template.ShiageCdColumnName).Where(x => !string.IsNullOrWhiteSpace(x.Value as string)).Any())
                {
                    // 仕上がない行は薄いグレー罫線、仕上がある行は黒罫線を引く
                    row.Border = blackBorder;
                }
                else
                {
                    row.Border = lightBorder;
                }
            }

            GC.Collect();
        }
        #endregion

        /// <summary>
        /// Ctrlキーを押しながら拡大縮小したとき、倍率を段階に合わせて設定し、保存する処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MultiRow_ZoomFactorChanged(object sender, EventArgs e)
        {
            // Only a zoom made with Ctrl held is snapped; others are left as they are.
            var hasControl = ModifierKeys == Keys.Control;
            //もしもコントロールキーがONだったら

            if (hasControl)
            {
                // The factor the grid has just taken.
                var nowPerCent = (sender as GcMultiRow).ZoomFactor;

                //向きが変わった判定。
                var vectorSign = nowPerCent - viewModdel.LandaniaZoomPersent > 0;

                // Equal factors mean there is nothing to snap, which is also the state after the
                // assignments below.
                if (viewModdel.LandaniaZoomPersent - nowPerCent == 0)
                {
                    return;
                }
                //拡大
                if (vectorSign)
                {
                    // Zooming in snaps up to the next step: for example from a stored 1.0, a wheel
                    // to 1.1 gives 1.25.
                    if (nowPerCent < 0.75)
                    {
                        // Below 0.75 going up lands on 0.75.
                        viewModdel.LandaniaZoomPersent = 0.75;
                        MultiRow.ZoomFactor = 0.75f;
                    }
                    if (0.75 <= nowPerCent && nowPerCent < 1.00)
                    {
                        viewModdel.LandaniaZoomPersent = 1.00;
                        MultiRow.ZoomFactor = 1.0f;
                        return;
                    }
                    if (1.00 <= nowPerCent && nowPerCent < 1.25)
                    {
                        viewModdel.LandaniaZoomPersent = 1.25;
                        MultiRow.ZoomFactor = 1.25f;
                        return;
                    }
                    if (1.25 <= nowPerCent && nowPerCent < 1.50)
                    {
                        viewModdel.LandaniaZoomPersent = 1.5;
                        MultiRow.ZoomFactor = 1.5f;
                        return;
                    }
                    if (1.50 <= nowPerCent && nowPerCent < 1.75)
                    {
                        viewModdel.LandaniaZoomPersent = 1.75;
                        MultiRow.ZoomFactor = 1.75f;
                        return;
                    }
                    // At or above 1.75 going up stops at 2.0, the highest step.
                    if (1.75 <= nowPerCent)
                    {
                        //上限は200%
                        viewModdel.LandaniaZoomPersent = 2.0;
                        MultiRow.ZoomFactor = 2.0f;
                        return;
                    }
                }
                //縮小
                else
                {
                    // Zooming out snaps down to the step below: from a stored 1.0, a wheel to 0.9
                    // gives 0.75; below 0.75 gives 0.5, the lowest step.
                    if (nowPerCent < 0.75)
                    {
                        viewModdel.LandaniaZoomPersent = 0.50;
                        MultiRow.ZoomFactor = 0.50f;
                        return;
                    }
                    if (0.75 <= nowPerCent && nowPerCent < 1.00)
                    {
                        viewModdel.LandaniaZoomPersent = 0.75;
                        MultiRow.ZoomFactor = 0.75f;
                        return;
                    }
                    if (1.00 <= nowPerCent && nowPerCent < 1.25)
                    {
                        viewModdel.LandaniaZoomPersent = 1.00;
                        MultiRow.ZoomFactor = 1.00f;
                        return;
                    }
                    if (1.25 <= nowPerCent && nowPerCent < 1.50)
                    {
                        viewModdel.LandaniaZoomPersent = 1.25;
                        MultiRow.ZoomFactor = 1.25f;
                        return;
                    }
                    if (1.50 <= nowPerCent && nowPerCent < 1.75)
                    {
                        viewModdel.LandaniaZoomPersent = 1.5;
                        MultiRow.ZoomFactor = 1.5f;
                        return;
                    }
                    if (1.75 <= nowPerCent)
                    {
                        viewModdel.LandaniaZoomPersent = 1.75;
                        MultiRow.ZoomFactor = 1.75f;
                        return;
                    }
                }
            }
        }


        internal void SetZoomPresent(double persent)
        {
            // Sets the grid only; LandaniaZoomPersent is not touched, so the caller must keep the two
            // in step.
            this.kFnGcMultiRow1.ZoomFactor = (float)persent;
        }

        #region mouseUp発動時の処理
        /// <summary>
        /// MultiRowのCellMouseUpが発生した時、セルのインデックスが0の時、またはShiftキーが押されている時に、
        /// セルの編集状態を終了する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param> 
        private void kFnGcMultiRow1_CellMouseUp(object sender, GrapeCity.Win.MultiRow.CellMouseEventArgs e)
        {
            // A mouse-up on cell index 0 ends any edit.
            if (e.CellIndex == 0)
            {
                this.MultiRow.EndEdit();
                return;
            }

            // A Shift-click also ends the edit, so a widened selection leaves no cell in edit
            // mode.
            if ((System.Windows.Forms.Control.ModifierKeys & System.Windows.Forms.Keys.Shift) == System.Windows.Forms.Keys.Shift)
            {
                this.MultiRow.EndEdit();
            }
        }
        #endregion

        #region 下段罫線

        private void setShiageCdMojiJun(IEnumerable<UdtMstCalcOptionInf> option)
        {
            // The Shiage code order option sets one alignment for all cells through
            // DefaultCellStyle: left for UWALA_MOJIN, right otherwise.
            if (CalcOptionUtility.GetShiageCodeNarabijun( option) == (int)FnCommonConstant.SHIAGE_CD_SHIAGE_CD_NARABIJUN.UWALA_MOJIN)
            {
                if (this.MultiRow != null && this.MultiRow.DefaultCellStyle != null)
                {
                    this.MultiRow.DefaultCellStyle.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
                    
                }

            }
            else
            {
                if (this.MultiRow != null && this.MultiRow.DefaultCellStyle != null)
                {
                    this.MultiRow.DefaultCellStyle.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
                }


            }
            GC.Collect();
            
        }
        #endregion

        /// <summary>
        /// Ctrlが押されていたら、押された方向キーに対応する移動の種類を返す。
        /// </summary>
        /// <param name="value">押されたキー</param>
        /// <param name="modifier">押されている修飾キー</param>
        /// <returns>移動の種類。該当しない場合はNONE</returns>
        private FnCommonConstant.MOVE_CELL_KEY_ASSIGN GetAssignMoveCellKeyMeisai(Keys value, System.Windows.Input.ModifierKeys modifier)
        {
            // Only Ctrl on its own counts; Ctrl+Shift+Up gives NONE.
            if (modifier == System.Windows.Input.ModifierKeys.Control)
            {
                // XOR removes the Ctrl bit: Keys.Control | Keys.Up gives Keys.Up.
                value = value ^ Keys.Control;

                switch (value)
                {
                    case Keys.Left:
                        return FnCommonConstant.MOVE_CELL_KEY_ASSIGN.MOVE_BACKWARD;
                    case Keys.Right:
                        return FnCommonConstant.MOVE_CELL_KEY_ASSIGN.MOVE_FORWARD;
                    case Keys.Up:
                        return FnCommonConstant.MOVE_CELL_KEY_ASSIGN.MOVE_UP;
                    case Keys.Down:
                        return FnCommonConstant.MOVE_CELL_KEY_ASSIGN.MOVE_DOWN;
                    default:
                        break;
                }
            }
            return FnCommonConstant.MOVE_CELL_KEY_ASSIGN.NONE;
        }

        /// <summary>
        /// コンボボックスのドロップダウンを閉じる原因の列挙。
        /// </summary>
        private enum CAUSE_CLOSE_DROP_DOWN
        {
            /// <summary>
            /// マウスのクリック
            /// </summary>
            MOUSE_CLICK,

            /// <summary>
            /// リターンキー（エンターキー）の押下
            /// </summary>
            KEY_ENTER
        }

        /// <summary>
        /// セルの背景色の種類
        /// </summary>
        public enum CELL_BACKCOLOR_TYPE
        {
            /// <summary>
            /// 場所と仕上の色
            /// </summary>
            BASHO_SHIAGE_NM,

            /// <summary>
            /// 規格の色
            /// </summary>
            KIKAKU_NM,

            /// <summary>
            /// 部位と単位の色
            /// </summary>
            BUI_TANI,

            /// <summary>
            /// 演算の色
            /// </summary>
            ENZAN,

            /// <summary>
            /// 読み取り専用の色
            /// </summary>
            READONLY,

            /// <summary>
            /// 既定の色
            /// </summary>
            DEFAULT,
        }

        /// <summary>
        /// SetData and SetDataSource use this to decide whether the grid is made read-only.
        /// </summary>
        internal enum CELL_SETTING_MODE
        {
            READONLY,
            EDIT
        }

        /// <summary>
        /// SELECTED_ROWS paints the given or selected rows; ALL and ALL_CALC paint every visible
        /// row.
        /// </summary>
        public enum G100_SET_FUSEN_COLOR_MODE
        {
            SELECTED_ROWS,
            ALL,
            ALL_CALC
        }

    }
}
