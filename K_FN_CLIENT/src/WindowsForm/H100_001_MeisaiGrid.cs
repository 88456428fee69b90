/*
 * Drives an editable multi-row grid bound to the view model's LandaniaList, turning keystrokes,
 * clicks and list choices into cell moves, view-model commands, master-list lookups and
 * recalculations on the owning H100_001_MokuzaiLandania. SetParentControl and SetData must both run
 * before the user touches the grid, since most handlers read parent and viewModdel directly. Keys
 * are routed in kFnGcMultiRow1_PreviewKeyDown, which runs a command, moves the cursor through
 * setNewMeisaiActiveCell, or sets keyDownCancelFlg so kFnGcMultiRow1_KeyDown swallows the key.
 * Typed text is converted in kFnGcMultiRow1_CellParsing, which records undo pairs from the row
 * snapshot taken in MultiRow_EditingControlShowing.
 */
using GrapeCity.Win.MultiRow;
using K_FN_CLIENT.Utility;
using ZENRARIA.Utility;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.Constant;
using K_FN_CLIENT.Resource;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using K_FN_CLIENT.View;
using SOLREMEX.ViewEnum;
using K_FN_CLIENT.Properties;
using SOLREMEX.Modeler;
using ZENRARIA.DataObject.UserDataType;
using AxCADBuilderLib;
using static SOLREMEX.Constant.FnCommonConstant;


namespace K_FN_CLIENT.WindowsForm
{
    /// <summary>
    /// 木材比重画面一覧
    /// </summary>
    public partial class H100_001_MeisaiGrid : UserControl
    {

        /// <summary>
        /// Typed view of the grid's Template, set in the constructor; its column-name properties
        /// are what every handler compares Cell.Name against, and it also supplies input lengths,
        /// the Tani combo and master kinds per column.
        /// </summary>
        public H100_001_MeisaiGridTemplate template { get; set; }
        /// <summary>
        /// Bound view model, assigned only by SetData. It supplies the row list, the master lists,
        /// the colours and every command that keys and menu items run; it must be set before the
        /// user interacts with the grid, because most handlers read it directly and only
        /// setRowCellState and SetFusenColor return early when it is null.
        /// </summary>
        private VmMokuzaiLandania viewModdel { get; set; }

        /// <summary>
        /// MultiRowコントロールを取得します。
        /// </summary>
        public KFnGcMultiRow MultiRow { get { return kFnGcMultiRow1; } }


        /// <summary>
        /// 列数を取得します。
        /// </summary>
        public int ColumnCount { get { return kFnGcMultiRow1.Columns.Count; } }

        /// <summary>
        /// 行数を取得します。
        /// </summary>
        public int RowCount { get { return kFnGcMultiRow1.Rows.Count; } }

        /// <summary>
        /// 選択行数を取得します。
        /// </summary>
        public int SelectedRowCount { get { return kFnGcMultiRow1.SelectedRows.Count; } }

        /// <summary>
        /// 選択セル数を取得します。
        /// </summary>
        public int SelectedCellCount { get { return kFnGcMultiRow1.SelectedCells.Count; } }

        /// <summary>
        /// 選択行を取得します。
        /// </summary>
        public IEnumerable<Row> SelectedRows { get { return kFnGcMultiRow1.SelectedRows; } }

        /// <summary>
        /// 選択セルを取得します。
        /// </summary>
        public IEnumerable<Cell> SelectedCells { get { return kFnGcMultiRow1.SelectedCells; } }

        /// <summary>
        /// カレント行を取得します。
        /// </summary>
        public Row CurrentRow { get { return kFnGcMultiRow1.CurrentRow; } }

        /// <summary>
        /// カレントセルを取得します。
        /// </summary>
        public Cell CurrentCell
        {
            get
            {
                return kFnGcMultiRow1.CurrentCell;
            }

            // The setter is private and assigns only when the target differs from the grid's
            // current cell, so setting the same cell again is a no-op.
            private set
            {
                if (MultiRow.CurrentCell != value)
                {
                    MultiRow.CurrentCell = value;
                }
            }
        }

        /// <summary>
        /// Owning screen, set by SetParentControl; it holds the edit-start snapshot, the undo
        /// buffer, the shortcut lists and the recalculation methods this grid calls after edits.
        /// </summary>
        private H100_001_MokuzaiLandania parent { get; set; }



        /// <summary>
        /// Combo value captured each time a drop-down list opens.
        /// </summary>
        private object oldSelectedValue { get; set; }
        /// <summary>
        /// True between a combo's DropDownOpened and DropDownClosed; isMovableKeyAssign reads it so
        /// Up and Down stay inside an open list instead of moving the cursor.
        /// </summary>
        private bool isDropDownOpend { get; set; }
        /// <summary>
        /// Grid position recorded each time an editing control is shown, not the live current
        /// position; SetDataSource restores focus to it after rebinding the list.
        /// </summary>
        private CellPosition CurrentCellPosition { get; set; }
        /// <summary>
        /// Set to MOUSE_CLICK when a list opens and to KEY_ENTER when the Enter branch of
        /// kFnGcMultiRow1_PreviewKeyDown runs, so gcCombo_DropDownClosed moves the cursor itself
        /// only for a mouse-closed list while the Enter path makes its own move.
        /// </summary>
        private CAUSE_CLOSE_DROP_DOWN causeCloseDropDow { get; set; }
        /// <summary>
        /// Colours copied from the view model's brushes by setRowCellState and SetFusenColor;
        /// getCellBackColor reads these cached values, so one of those two methods must run before
        /// any cell is coloured by category.
        /// </summary>
        private Color shiageKikakuColor { get; set; }
        private Color fuzokuColor { get; set; }
        private Color taniColor { get; set; }
        private Color readOnlyColor { get; set; }
        private Color editableColor { get; set; }
        private Color refColor { get; set; }
        /// <summary>
        /// セル背景色区分
        /// </summary>
        public enum CELL_BACKCOLOR_TYPE
        {
            /// <summary>
            /// Colour category chosen per cell by getCellBackColorType and mapped to a cached
            /// colour by getCellBackColor.
            /// </summary>
            BASHO,
            SHIAGE,
            KIKAKU,
            FUZOKU,
            TANI,
            READONLY,
            DEFAULT,
        }

        
        /// <summary>
        /// SetData and SetDataSource cast AllowEditLandania as 0 or 1 into this enum, so READONLY must
        /// stay first (0) and EDIT second (1); reordering the members would swap the two modes.
        /// </summary>
        internal enum CELL_SETTING_MODE
        {
            READONLY,
            EDIT,
        }
        /// <summary>
        /// Tells gcCombo_DropDownClosed whether a mouse click or the Enter key closed the list.
        /// </summary>
        private enum CAUSE_CLOSE_DROP_DOWN
         {
            MOUSE_CLICK,
            KEY_ENTER,
        }

        /// <summary>
        /// 付箋色設定モード
        /// </summary>
        public enum H100_SET_FUSEN_COLOR_MODE
        {
            /// <summary>
            /// Scope for SetFusenColor: SELECTED_ROWS works on the selected rows, or on the rows of
            /// the selected cells when no whole row is selected; ALL works on every visible row.
            /// </summary>
            SELECTED_ROWS,
            ALL
        }


        // 直前のIMEモード
        System.Nullable<ImeMode> imeMode = null;

        /// <summary>
        /// コントロールを初期化します。
        /// </summary>
        public H100_001_MeisaiGrid()
        {
            InitializeComponent();

            // The designer-created template is kept typed so column names can be compared;
            // CellParsing is hooked here once and is briefly detached by the parsing handler
            // itself around its commit.
            this.template = kFnGcMultiRow1.Template as H100_001_MeisaiGridTemplate;
            kFnGcMultiRow1.CellParsing += kFnGcMultiRow1_CellParsing;
            // Typing into a selected cell starts editing at once, so a keystroke replaces the cell
            // content without pressing F2 first.
            kFnGcMultiRow1.EditMode = EditMode.EditOnKeystroke;


            // The grid's own clipboard handling is off; cut, copy and paste go through the view
            // model's commands from kFnGcMultiRow1_PreviewKeyDown and the context menu.
            MultiRow.AllowClipboard = false;
            createContextMenu();

            // Enter, F2 and the last, next and previous cell actions are removed from the grid's
            // key map so kFnGcMultiRow1_PreviewKeyDown alone decides what those keys do and where
            // the cursor goes.
            MultiRow.ShortcutKeyManager.Unregister(Keys.Enter);
            MultiRow.ShortcutKeyManager.Unregister(Keys.F2);
            MultiRow.ShortcutKeyManager.Unregister(SelectionActions.MoveToLastCell);
            MultiRow.ShortcutKeyManager.Unregister(SelectionActions.MoveToNextCell);
            MultiRow.ShortcutKeyManager.Unregister(SelectionActions.MoveToPreviousCell);

            MultiRow.CellClickEditable = true;

            // Each editing control receives its key, menu and combo hooks when it is shown,
            // because while a cell is being edited the key events reach that control rather than
            // the grid.
            MultiRow.EditingControlShowing += MultiRow_EditingControlShowing;

            // Clicks on the control or the grid ask WPF's CommandManager to re-run CanExecute on
            // the view model's commands, so menu and toolbar states follow the current selection.
            this.Click += delegate { System.Windows.Input.CommandManager.InvalidateRequerySuggested(); };
            MultiRow.Click += delegate { System.Windows.Input.CommandManager.InvalidateRequerySuggested(); };

            MultiRow.CellContentClick += MultiRow_CellContentClick;
            MultiRow.CellContentDoubleClick += MultiRow_CellContentDoubleClick;
            MultiRow.CellEnter += MultiRow_CellEnter;
            MultiRow.CellValidating += MultiRow_CellValidating;
            MultiRow.CellValueChanged += MultiRow_CellValueChanged;

            MultiRow.DataError += MultiRow_DataError;

            // Rows come only from the view model's list; the grid shows no new-row line for the
            // user to type into.
            MultiRow.AllowUserToAddRows = false;
            MultiRow.CellMouseDown += MultiRow_CellMouseDown;
            MultiRow.KeyPress += MultiRow_KeyPress;


            // The same menu is attached here to the control and, in
            // MultiRow_EditingControlShowing, to each editing control, so right-clicking during
            // editing opens it as well.
            ContextMenuStrip = contextMenuStrip1;
            ContextMenuStrip.Opened += ContextMenuStrip_Opened;
            ContextMenuStrip.Closed += ContextMenuStrip_Closed;

            MultiRow.ZoomFactorChanged += MultiRow_ZoomFactorChanged;


        }
        /// <summary>
        /// With exactly Ctrl held (Keyboard.Modifiers equal to Control, not merely including it),
        /// every selected cell in every row is deselected; the scan visits all rows and cells, so
        /// its cost grows with the grid size.
        /// </summary>
        private void MultiRow_CellMouseDown(object sender, CellMouseEventArgs e)
        {
            //Ctrlキー＋クリック
            if (System.Windows.Input.ModifierKeys.Control == System.Windows.Input.Keyboard.Modifiers)
            {
                foreach (Row r in MultiRow.Rows)
                {
                    foreach (Cell c in r.Cells)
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
        /// Acts only on the Warimashi check box column while the sheet is editable; there every key
        /// press is marked handled so none reaches the check box, and Enter, '&amp;' and '(' move
        /// the cursor instead.
        /// </summary>
        private void MultiRow_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (viewModdel != null && viewModdel.AllowEditLandania &&  CurrentCell is CheckBoxCell && CurrentCell.Name == template.WarimashiColNm)
            {
                //遷移
                if (e.KeyChar == (char)Keys.Return) // keycode 13
                {
                    // Plain Enter moves forward and Shift+Enter backward through
                    // getMeisaiGridNextCell; Enter with any other modifier leaves the direction
                    // null and nothing moves.
                    System.Nullable<bool> keyDirection = null;
                    if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
                    {
                        keyDirection = false;
                    }
                    else if (Control.ModifierKeys == Keys.None)
                    {
                        keyDirection = true;
                    }

                    if (keyDirection != null)
                    {
                        Cell cell = getMeisaiGridNextCell((bool)keyDirection);
                        setNewMeisaiActiveCell(cell);
                    }
                }

                //上
                if (e.KeyChar == '&')
                {
                    // '&' moves to the same column in the row above and '(' to the row below; at
                    // the first or last row getActiveUpDownCell returns null and
                    // setNewMeisaiActiveCell does nothing.
                    Cell cell = getActiveUpDownCell(MultiRow, false);
                    this.setNewMeisaiActiveCell(cell);
                }
                //下
                if (e.KeyChar == '(')
                {
                    Cell cell = getActiveUpDownCell(MultiRow, true);
                    this.setNewMeisaiActiveCell(cell);
                }

                e.Handled = true;

            }


        }

        private void MultiRow_DataError(object sender, DataErrorEventArgs e)
        {

        }


        /// <summary>
        /// Double-clicking the TosoMark column sets IsTosoExpanded on the view model; any other
        /// double-click is handled as a single content click, so a quick double click on the
        /// Warimashi check box still writes its value to the record.
        /// </summary>
        private void MultiRow_CellContentDoubleClick(object sender, CellEventArgs e)
        {



            if (e.CellName == template.TosoMarkColNm)
            {
                viewModdel.IsTosoExpanded = true;
            }
            else
            {
                MultiRow_CellContentClick(sender, e);
            }

        }



        /// <summary>
        /// Tells the parent each time a row becomes current; it is subscribed in SetData rather
        /// than in the constructor.
        /// </summary>
        private void MultiRow_RowEnter(object sender, CellEventArgs e)
        {
            parent.meisaiActiveRowChanged();
        }
        /// <summary>
        /// A committed value change re-colours that one row in EDIT mode, since filling or clearing
        /// fields can move a Kikaku cell between the fuzoku colour and the normal colour, and then
        /// repaints the grid.
        /// </summary>
        private void MultiRow_CellValueChanged(object sender, CellEventArgs e)
        {

            setRowCellState(CELL_SETTING_MODE.EDIT, e.RowIndex);
            //コントロールを再表示
            MultiRow.Refresh();

        }

        /// <summary>
        /// 親コントロールを設定します
        /// </summary>
        /// <param name="parent"></param>
        internal void SetParentControl(H100_001_MokuzaiLandania parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Value the cell held when it was entered; MultiRow_CellValidating compares the value
        /// being validated against it.
        /// </summary>
        private object afterChangeValue { get; set; }
       
        private void MultiRow_CellEnter(object sender, CellEventArgs e)
        {

            afterChangeValue = MultiRow.Rows[e.RowIndex].Cells[e.CellIndex].Value;

        }

        /// <summary>
        /// Runs the parent's toso recalculation only when the cell value differs from the one
        /// captured on CellEnter: null against non-null counts as a change either way, and two
        /// non-null values are compared with Equals, so a boxed 5 and the string "5" count as
        /// different. The grid repaints in every case.
        /// </summary>
        private void MultiRow_CellValidating(object sender, CellValidatingEventArgs e)
        {
            if (MultiRow.Rows[e.RowIndex].Cells[e.CellIndex].Value == null &&afterChangeValue!= null ||
                MultiRow.Rows[e.RowIndex].Cells[e.CellIndex].Value != null && afterChangeValue == null ||
                (MultiRow.Rows[e.RowIndex].Cells[e.CellIndex].Value != null 
                && afterChangeValue != null && !MultiRow.Rows[e.RowIndex].Cells[e.CellIndex].Value.Equals(afterChangeValue)))
            {
                this.parent.meisaiGridMeisaiTosoCalc();
            }
            MultiRow.Refresh();

        }

        /// <summary>
        /// Writes the Warimashi check box straight to the bound record: EditedFormattedValue is
        /// read as bool?, stored in YOCHO_KASHO_FLG, and the parent's meisaiGridMeisaiCalc
        /// recomputes totals. A value that is not a bool leaves the record untouched.
        /// </summary>
        private void MultiRow_CellContentClick(object sender, CellEventArgs e)
        {
            if (viewModdel != null && viewModdel.AllowEditLandania && CurrentCell is CheckBoxCell && CurrentCell.Name == template.WarimashiColNm)
            {

                System.Nullable<bool> value = CurrentCell.EditedFormattedValue as System.Nullable<bool>;

                if (value != null)
                {
                    VmMokuzaiLandaniaMergeInf dataRecord =
                        MultiRow.Rows[e.RowIndex].DataBoundItem as VmMokuzaiLandaniaMergeInf;
                    dataRecord.YOCHO_KASHO_FLG = value;
                    this.parent.meisaiGridMeisaiCalc();
                }
            }
        }
        private void MultiRow_EditingControlShowing(object sender, EditingControlShowingEventArgs e)
        {

            // Remembers where editing started, for SetDataSource to restore later.
            CurrentCellPosition = kFnGcMultiRow1.CurrentCellPosition;


            // Combo editors are made editable, and the drop-down handlers are removed before being
            // added, so a control shown many times still carries exactly one subscription of each.
            var comboEdit = e.Control as GrapeCity.Win.MultiRow.InputMan.GcComboBoxEditingControl;
            if (comboEdit != null)
            {
                comboEdit.ReadOnly = false;

                comboEdit.DropDownOpened -= this.gcCombo_DropDownOpened;
                comboEdit.DropDownOpened += this.gcCombo_DropDownOpened;
                comboEdit.DropDownClosed -= this.gcCombo_DropDownClosed;
                comboEdit.DropDownClosed += this.gcCombo_DropDownClosed;
            }


            // The Tani name combo is locked when the Tani list has at most one entry; the column
            // is taken from the first selected cell in ascending order, and comboEdit is the combo
            // found above.
            Cell field = MultiRow.AscSelectedCellsRecords.FirstOrDefault<Cell>();
            if (viewModdel.TaniList.Count <= 1
                && field.Name == template.TaniNmColNm)
            {

                comboEdit.ReadOnly = true;
            }


            // Key handlers go on the editing control because key events reach it during editing;
            // the remove-then-add pattern keeps one subscription each however often the control is
            // reused.
            e.Control.PreviewKeyDown -= kFnGcMultiRow1_PreviewKeyDown;
            e.Control.PreviewKeyDown += kFnGcMultiRow1_PreviewKeyDown;

            e.Control.ContextMenuStrip = contextMenuStrip1;

            e.Control.KeyDown -= kFnGcMultiRow1_KeyDown;
            e.Control.KeyDown += kFnGcMultiRow1_KeyDown;

            // Copies every cell value of the current row into parent.meisaiEditStartValues by cell
            // index. kFnGcMultiRow1_CellParsing reads this snapshot as the pre-edit value and
            // passes it to landaniaRedoUndoBufferCreate, so it must be taken here, before the edit is
            // parsed.
            if (MultiRow.CurrentRow!= null)
            {
               CellCollection cells = MultiRow.CurrentRow.Cells;
                int cellCount = cells.Count;
                int i = 0;
                while (i < cellCount)
                {
                    parent.meisaiEditStartValues[i]
                        = cells[i++].Value;
                }
            }



            //IME
            if (e.Control.ImeMode == ImeMode.Off)
            {
                // An editor that opens with IME off is switched to the last IME mode the user left
                // an editor in, or to On when none has been saved yet.
                e.Control.ImeMode = imeMode ?? ImeMode.On;
            }
            
            // When the editor loses focus its IME mode is saved for the next editor; Off and
            // Disable are not saved, so imeMode keeps the last active mode.
            e.Control.LostFocus -= editingControl_LostFocus;
            e.Control.LostFocus += editingControl_LostFocus;


        }

        private void editingControl_LostFocus(object sender, EventArgs e)
        {
            Control control = (Control)sender;
            if (control.ImeMode != ImeMode.Off && control.ImeMode != ImeMode.Disable)
            {
                imeMode = control.ImeMode;
            }
        }

        /// <summary>
        /// DropDownを閉じます
        /// </summary>
        private void gcCombo_DropDownClosed(object sender, EventArgs e)
        {
            // The open flag is cleared first, so Up and Down move the cursor again once the list
            // is gone.
            isDropDownOpend = false;

            var editingControl = sender as GrapeCity.Win.MultiRow.InputMan.GcComboBoxEditingControl;

            var newSelectedValue = editingControl.SelectedValue;

            // A dirty cell whose list was closed by mouse is committed and the cursor moves to the
            // next movable cell; when Enter closed it, the Enter branch of
            // kFnGcMultiRow1_PreviewKeyDown makes the move instead.
            if (MultiRow.IsCurrentCellDirty)
            {
                if (causeCloseDropDow == CAUSE_CLOSE_DROP_DOWN.MOUSE_CLICK)
                {
                    if (MultiRow.EditingControl != null)
                    {
                        MultiRow.EndEdit();
                    }

                    Cell meisaiNextCell = getMeisaiGridNextCell(true);
                    if (meisaiNextCell != null)
                    {

                        this.setNewMeisaiActiveCell(meisaiNextCell);
                    }
                }

            }
            else
            {
                // When the cell is not dirty, the TaniCd column still compares the list's
                // SelectedValue, zero-padded to two characters, with the bound TANI_CD: choosing
                // "5" against a stored "05" is no change, while against "07" it writes "05" to the
                // record, ends editing and moves on.
                bool isChange = false;

                if (MultiRow.CurrentCell.Name == this.template.TaniCdColNm)
                {
                    var oldValue = (this.CurrentRow.DataBoundItem as VmMokuzaiLandaniaMergeInf).TANI_CD;
                    string tempVal = newSelectedValue as string;
                    if (tempVal != null)
                    {
                        tempVal = tempVal.PadLeft(2, '0');
                    }
                    if (oldValue != tempVal)
                    {
                        (this.CurrentRow.DataBoundItem as VmMokuzaiLandaniaMergeInf).TANI_CD = tempVal;
                        isChange = true;
                    }
                }
                if (isChange)
                {
                    if (MultiRow.EditingControl != null)
                    {
                        MultiRow.EndEdit();
                    }

                    Cell meisaiNextCell = getMeisaiGridNextCell(true);
                    if (meisaiNextCell != null)
                    {
                        this.setNewMeisaiActiveCell(meisaiNextCell);
                    }
                }
            }
        }

        /// <summary>
        /// DropDownを開きます
        /// </summary>
        private void gcCombo_DropDownOpened(object sender, EventArgs e)
        {
            // Marks the list open and assumes a mouse close until the Enter handler records
            // otherwise.
            isDropDownOpend = true;
            causeCloseDropDow = CAUSE_CLOSE_DROP_DOWN.MOUSE_CLICK;
            var editingControl = sender as GrapeCity.Win.MultiRow.InputMan.GcComboBoxEditingControl;
            oldSelectedValue = editingControl.SelectedValue;
        }

        /// <summary>
        /// Converts typed text into the value stored in the cell, column by column, and may fill
        /// related fields of the bound VmMokuzaiLandaniaMergeInf from master lists. After the column
        /// branch it commits, repaints and records an undo pair when landaniaRedoUndoBufferCreate
        /// reports one.
        /// </summary>
        private void kFnGcMultiRow1_CellParsing(object sender, CellParsingEventArgs e)
        {

            // Pre-edit value of this cell, taken from the snapshot made when editing began and
            // looked up by cell index.
            object orignalValue = parent.meisaiEditStartValues[e.CellIndex];
            var grid = sender as GcMultiRow;

            // Only row cells are parsed here; cells in other scopes keep the grid's default
            // parsing.
            if (e.Scope == CellScope.Row)
            {
                int ret;

                Cell cell = grid.Rows[e.RowIndex].Cells[e.CellIndex];

                // inputVal is null when the edited value is not a string; int.TryParse then fails
                // and the numeric branches treat it as non-numeric. TryParse accepts surrounding
                // spaces and a sign, so " 12" gives 12 and "-3" gives -3.
                string inputVal = e.Value as string;

                string cellName = grid.Rows[e.RowIndex].Cells[e.CellIndex].Name;
                bool showError = false;
                bool isNumber = false;
                // Both Tani columns resolve to a TANI_CD from viewModdel.TaniList. The row's
                // fuzoku Kikaku state is taken before the change, because a TANI_CD on the row
                // would make fuzokuKikakuCheck return false.
                if (cellName == template.TaniCdColNm || cellName == template.TaniNmColNm)
                {
                    bool isKikaku = fuzokuKikakuCheck(grid.Rows[e.RowIndex].DataBoundItem as VmMokuzaiLandaniaMergeInf);

                    UdtMstTaniInf taniData = null;
                    // For the name column the combo's SelectedValue wins, padded to two digits;
                    // otherwise numeric text is padded and matched as a code, so "3" finds "03",
                    // and any other text is matched against TANI_NM.
                    if (cellName ==template.TaniNmColNm)
                    {
                        var taniVal = (this.MultiRow.EditingControl as GrapeCity.Win.MultiRow.InputMan.GcComboBoxEditingControl).SelectedValue as string;
                        
                        if(taniVal!= null)
                        {
                            taniVal = taniVal.PadLeft(2, '0');
                            taniData = this.viewModdel.TaniList.FirstOrDefault<UdtMstTaniInf>(delegate (UdtMstTaniInf x)
                            {
                                return x.TANI_CD == taniVal;
                            });
                        }
                        else if (int.TryParse(inputVal, out ret))
                        {
                            inputVal = inputVal.PadLeft(2, '0');
                            taniData = this.viewModdel.TaniList.FirstOrDefault<UdtMstTaniInf>(delegate (UdtMstTaniInf x)
                            {
                                return x.TANI_CD == inputVal;
                            });
                      
                        }
                        else
                        {
                            taniData = this.viewModdel.TaniList.FirstOrDefault<UdtMstTaniInf>(delegate (UdtMstTaniInf x)
                            {
                                return x.TANI_NM == inputVal;
                            });
                        }

                    }
                    else if (cellName == template.TaniCdColNm)
                    {
                        // Typed codes are padded the same way: "7" looks up "07", while "123" is
                        // kept as it is and matches only a three-character code.
                        inputVal = inputVal == null ? null : inputVal.PadLeft(2, '0');
                        taniData = this.viewModdel.TaniList.FirstOrDefault<UdtMstTaniInf>(delegate (UdtMstTaniInf x)
                        {
                            return x.TANI_CD == inputVal;
                        });


                    }


                    // An unresolved entry stores null, so an unknown code or name clears the cell
                    // rather than keeping the text.
                    if (taniData != null)
                    {

                        e.Value = taniData.TANI_CD;
                    }
                    else
                    {
                        e.Value = null;
                    }

                    // When the row held only Kikaku data and a Tani now resolves, the row is
                    // replaced by a fresh record: a blank merge row for the parent's
                    // EditMokuzaiHeyaNo is built through AddBlankLandaniaMerge and
                    // MakeLandaniaTosoMerge, given the new TANI_CD and the four Kikaku fields of the
                    // old row, and stored at the same LandaniaList index.
                    if (isKikaku && e.Value != null)
                    {

                        List<VmMokuzaiLandaniaMergeInf> list = new List<VmMokuzaiLandaniaMergeInf>();
                        UdtMokuzaiHeyaInf heya = new UdtMokuzaiHeyaInf() { MOKUZAI_HEYA_NO = parent.EditMokuzaiHeyaNo };
                        MokuzaiLandaniaModeler.AddBlankLandaniaMerge(heya, list, 1);
                        MokuzaiLandaniaModeler.MakeLandaniaTosoMerge(list, null, Settings.Default.MOKUZAITOSO_MAX_LINES);
                        var data = list.FirstOrDefault<VmMokuzaiLandaniaMergeInf>();
                        if (data != null)
                        {
                            data.TANI_CD = taniData.TANI_CD;
                            data.KikakuInfo.KIKAKU_NM_JODAN = this.viewModdel.LandaniaList[e.RowIndex].KikakuInfo.KIKAKU_NM_JODAN;
                            data.KikakuInfo.KIKAKU_NM_GEDAN = this.viewModdel.LandaniaList[e.RowIndex].KikakuInfo.KIKAKU_NM_GEDAN;
                            data.KikakuInfo.KIKAKU_NM_CD_KBN_KIKAKU = this.viewModdel.LandaniaList[e.RowIndex].KikakuInfo.KIKAKU_NM_CD_KBN_KIKAKU;
                            data.KikakuInfo.KIKAKU_NM_CD_KBN_KAMOKU = this.viewModdel.LandaniaList[e.RowIndex].KikakuInfo.KIKAKU_NM_CD_KBN_KAMOKU;
                            this.viewModdel.LandaniaList[e.RowIndex] = data;

                        }

                    }

                }
                else if (cellName == template.BashoKbnColNm)
                {
                    // Numeric text becomes an int, and a match in BashoNameList also copies its
                    // BASHO_NM into the current row. Non-numeric text is left in e.Value unchanged
                    // and still goes through the commit below.
                    if (int.TryParse(inputVal, out ret))
                    {
                        UdtMstBashoNmInf tempBashoNm = this.viewModdel.BashoNameList.FirstOrDefault<UdtMstBashoNmInf>(delegate (UdtMstBashoNmInf x)
                        {
                            return x.BASHO_NM_CD_KBN == ret;
                        });
                        if (tempBashoNm != null)
                        {
                            VmMokuzaiLandaniaMergeInf data = this.CurrentRow.DataBoundItem as VmMokuzaiLandaniaMergeInf;
                            data.BASHO_NM = tempBashoNm.BASHO_NM;
                        }
                        e.Value = ret;

                    }
                }
                else if (cellName == template.ShiageCdKamokuColNm)
                {
                    // A numeric Kamoku code is paired with the row's existing
                    // SHIAGE_NM_CD_KBN_SHIAGE to find a ShiageNameList entry; when both keys
                    // match, the upper and lower names are copied, each cut by CutByteStrings to
                    // the view model's Jodan or Gedan length. Nothing is looked up while the other
                    // key is null.
                    if (int.TryParse(inputVal, out ret))
                    {
                        {
                            VmMokuzaiLandaniaMergeInf dataItem = this.CurrentRow.DataBoundItem as VmMokuzaiLandaniaMergeInf;

                            int? sHIAGE_NM_CD_KBN_SHIAGE = dataItem.SHIAGE_NM_CD_KBN_SHIAGE;
                            if (sHIAGE_NM_CD_KBN_SHIAGE != null)
                            {
                                UdtMstShiageNmInf tempShiageNm =
                                this.viewModdel.ShiageNameList.FirstOrDefault<UdtMstShiageNmInf>(delegate (UdtMstShiageNmInf x)
                                {
                                    return
                                    (   x.KAMOKU_CD_KBN == ret
                                     && x.SHIAGE_NM_CD_KBN == dataItem.SHIAGE_NM_CD_KBN_SHIAGE
                                     );
                                });
                                if (tempShiageNm != null)
                                {
                                    dataItem.SHIAGE_NM_JODAN = CopyAndPasteUtility.CutByteStrings(tempShiageNm.SHIAGE_NM_JODAN, this.viewModdel.ShiageJodanLength);
                                    dataItem.SHIAGE_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(tempShiageNm.SHIAGE_NM_GEDAN, this.viewModdel.ShiageGedanLength);
                                }

                            }
                        }
                        e.Value = ret;

                    }
                    else
                    {
                        // Non-numeric text marks parsing as applied and returns at once, so the
                        // commit, repaint and undo steps at the end of the handler are not reached
                        // for this cell.
                        e.ParsingApplied = true;
                        return;
                    }
                }
                else if (cellName == template.ShiageCdMeishoColNm)
                {
                    // Mirror of the Kamoku code branch: the typed number is the SHIAGE_NM_CD_KBN
                    // key and the row's SHIAGE_NM_CD_KBN_KAMOKU is the other key; names are copied
                    // and cut the same way.
                    if (int.TryParse(inputVal, out ret))
                    {
                        {
                            VmMokuzaiLandaniaMergeInf dataItem = this.CurrentRow.DataBoundItem as VmMokuzaiLandaniaMergeInf;

                            int? sHIAGE_NM_CD_KBN_KAMOKU = dataItem.SHIAGE_NM_CD_KBN_KAMOKU;
                            if (sHIAGE_NM_CD_KBN_KAMOKU != null)
                            {
                                UdtMstShiageNmInf tempShiageNm =
                                this.viewModdel.ShiageNameList.FirstOrDefault<UdtMstShiageNmInf>(delegate (UdtMstShiageNmInf x)
                                {
                                    return
                                    (   x.KAMOKU_CD_KBN == dataItem.SHIAGE_NM_CD_KBN_KAMOKU
                                     && x.SHIAGE_NM_CD_KBN == ret
                                     );
                                });
                                if (tempShiageNm != null)
                                {
                                    dataItem.SHIAGE_NM_JODAN = CopyAndPasteUtility.CutByteStrings(tempShiageNm.SHIAGE_NM_JODAN, this.viewModdel.ShiageJodanLength);
                                    dataItem.SHIAGE_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(tempShiageNm.SHIAGE_NM_GEDAN, this.viewModdel.ShiageGedanLength);
                                }
                            }
                        }
                        e.Value = ret;

                    }
                    else
                    {
                        // Same early return as the Shiage Kamoku column: non-numeric text skips
                        // the commit and undo steps.
                        e.ParsingApplied = true;
                        return;
                    }
                }
                else if (cellName == template.KikakuCdKamokuColNm)
                {
                    // Kikaku counterpart of the Shiage Kamoku branch: the typed number is matched
                    // as KAMOKU_CD_KBN together with the row's KIKAKU_NM_CD_KBN_KIKAKU in
                    // KikakuNameList, and the names are cut to the Kikaku Jodan and Gedan lengths.
                    if (int.TryParse(inputVal, out ret))
                    {
                        {
                            VmMokuzaiLandaniaMergeInf dataItem = this.CurrentRow.DataBoundItem as VmMokuzaiLandaniaMergeInf;

                            int? kIKAKU_NM_CD_KBN_KIKAKU = dataItem.KIKAKU_NM_CD_KBN_KIKAKU;
                            if (kIKAKU_NM_CD_KBN_KIKAKU != null)
                            {
                                UdtMstKikakuNmInf kikakuNameInf =
                                this.viewModdel.KikakuNameList.FirstOrDefault<UdtMstKikakuNmInf>(delegate (UdtMstKikakuNmInf x)
                                {
                                    return
                                    (   x.KAMOKU_CD_KBN == ret
                                     && x.KIKAKU_CD_KBN == dataItem.KIKAKU_NM_CD_KBN_KIKAKU
                                     );
                                });
                                if (kikakuNameInf != null)
                                {
                                    dataItem.KIKAKU_NM_JODAN = CopyAndPasteUtility.CutByteStrings(kikakuNameInf.KIKAKU_NM_JODAN, this.viewModdel.KikakuJodanLength);
                                    dataItem.KIKAKU_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(kikakuNameInf.KIKAKU_NM_GEDAN, this.viewModdel.KikakuGedanLength);
                                }
                            }
                        }
                        e.Value = ret;

                    }
                    else
                    {
                        // Non-numeric text returns early here too, before the commit and undo
                        // steps.
                        e.ParsingApplied = true;
                        return;
                    }
                }
                else if (cellName == template.KikakuCdMeishoColNm)
                {
                    // Mirror of the Kikaku Kamoku branch: the typed number is the KIKAKU_CD_KBN
                    // key and the row's KIKAKU_NM_CD_KBN_KAMOKU is the other key.
                    if (int.TryParse(inputVal, out ret))
                    {
                        {
                            VmMokuzaiLandaniaMergeInf dataItem = this.CurrentRow.DataBoundItem as VmMokuzaiLandaniaMergeInf;

                            int? kIKAKU_NM_CD_KBN_KAMOKU = dataItem.KIKAKU_NM_CD_KBN_KAMOKU;
                            if (kIKAKU_NM_CD_KBN_KAMOKU != null)
                            {
                                UdtMstKikakuNmInf tempKikakuNm =
                                this.viewModdel.KikakuNameList.FirstOrDefault<UdtMstKikakuNmInf>(delegate (UdtMstKikakuNmInf x)
                                {
                                    return
                                    (   x.KAMOKU_CD_KBN == dataItem.KIKAKU_NM_CD_KBN_KAMOKU
                                     && x.KIKAKU_CD_KBN == ret
                                     );
                                });
                                if (tempKikakuNm != null)
                                {
                                    dataItem.KIKAKU_NM_JODAN = CopyAndPasteUtility.CutByteStrings(tempKikakuNm.KIKAKU_NM_JODAN, this.viewModdel.KikakuJodanLength);
                                    dataItem.KIKAKU_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(tempKikakuNm.KIKAKU_NM_GEDAN, this.viewModdel.KikakuGedanLength);
                                }
                            }
                        }
                        e.Value = ret;

                    }
                    else
                    {
                        // Same early return for non-numeric text.
                        e.ParsingApplied = true;
                        return;
                    }
                }
                else if (cellName == template.ShiageNmJodanColNm)
                {
                    // A null entry clears the cell; otherwise cutJodanString keeps what fits the
                    // Jodan length and sends the overflow into the ShiageNmGedan cell of the same
                    // row if that cell is empty.
                    if (inputVal == null)
                    {
                        e.Value = null;

                    }
                    else
                    {
                        CellCollection cells = MultiRow.Rows[e.RowIndex].Cells;
                        Cell field
                            = cells.Where(delegate (Cell x)
                            {
                                return x.Name == template.ShiageNmGedanColNm;
                            }).FirstOrDefault();
                        e.Value = this.cutJodanString(inputVal, field, this.viewModdel.ShiageJodanLength, this.viewModdel.ShiageGedanLength);
                    }

                    VmMokuzaiLandaniaMergeInf data = this.CurrentRow.DataBoundItem as VmMokuzaiLandaniaMergeInf;
                    // With IsGakushuMasterTorokuAri on and the row's KAMOKU_CD_KBN either null or
                    // 999, GakushuList is searched for an entry whose upper and lower names equal
                    // e.Value and the cell at CellIndex + 1, nulls compared as empty strings; the
                    // first KAMOKU_CD_KBN found is written to the row. The CellIndex + 1 pairing
                    // depends on the template's column order.
                    if (this.parent.processMenu.VmMenu.IsGakushuMasterTorokuAri)
                    {
                        if (!data.KAMOKU_CD_KBN.HasValue
                         || data.KAMOKU_CD_KBN == 999)
                        {
                            int? gakushuKamokuCd = this.viewModdel.GakushuList.Where(delegate (UdtMstGakushuInf A)
                            {
                                return (A.SHIAGE_NM_JODAN ?? string.Empty) == (e.Value ?? string.Empty).ToString()
                                    && (A.SHIAGE_NM_GEDAN ?? string.Empty) == (MultiRow.Rows[e.RowIndex].Cells[e.CellIndex + 1].Value ?? string.Empty).ToString();
                            }).Select(A => A.KAMOKU_CD_KBN).FirstOrDefault<int?>();

                            if (gakushuKamokuCd.HasValue)
                            {
                                data.KAMOKU_CD_KBN = gakushuKamokuCd;
                                MultiRow.Refresh();
                            }
                        }
                    }

                }
                else if (cellName == template.ShiageNmGedanColNm)
                {

                    // Text longer than the Gedan length is cut with CutByteStrings; unlike the
                    // upper cell, no overflow is carried anywhere else.
                    if (inputVal == null)
                    {
                        e.Value = null;

                    }
                    else
                    {
                        e.Value = CopyAndPasteUtility.CutByteStrings(inputVal, this.viewModdel.ShiageGedanLength);
                    }

                    VmMokuzaiLandaniaMergeInf data = this.CurrentRow.DataBoundItem as VmMokuzaiLandaniaMergeInf;
                    // Runs the same GakushuList search as the Jodan branch, with e.Value as the
                    // lower name, the cell at CellIndex - 1 as the upper name, and the same
                    // null-or-999 condition.
                    if (this.parent.processMenu.VmMenu.IsGakushuMasterTorokuAri)
                    {
                        if (!data.KAMOKU_CD_KBN.HasValue 
                         || data.KAMOKU_CD_KBN == 999)
                        {
                            int? gakushuKamokuCd = this.viewModdel.GakushuList.Where(delegate (UdtMstGakushuInf A)
                            {
                                return (A.SHIAGE_NM_JODAN ?? string.Empty) == (MultiRow.Rows[e.RowIndex].Cells[e.CellIndex - 1].Value ?? string.Empty).ToString()
                                    && (A.SHIAGE_NM_GEDAN ?? string.Empty) == (e.Value ?? string.Empty).ToString();
                            }).Select(A => A.KAMOKU_CD_KBN).FirstOrDefault<int?>();

                            if (gakushuKamokuCd.HasValue)
                            {
                                data.KAMOKU_CD_KBN = gakushuKamokuCd;
                                MultiRow.Refresh();

                            }
                        }
                    }
                }
                else if (cellName == template.KikakuNmJodanColNm)
                {
                    // Same split as the Shiage upper name, using the Kikaku lengths and the
                    // KikakuNmGedan cell; no GakushuList search runs for Kikaku names.
                    if (inputVal == null)
                    {
                        e.Value = null;

                    }
                    else
                    {
                        CellCollection cells = MultiRow.Rows[e.RowIndex].Cells;
                        Cell field
                            = cells.Where(delegate (Cell x)
                            {
                                return x.Name == template.KikakuNmGedanColNm;
                            }).FirstOrDefault();
                        e.Value = this.cutJodanString(inputVal, field, this.viewModdel.KikakuJodanLength, this.viewModdel.KikakuGedanLength);
                    }
                }
                else if (cellName == template.KikakuNmGedanColNm)
                {
                    // Cut to the Kikaku Gedan length, with nothing carried elsewhere.
                    if (inputVal == null)
                    {
                        e.Value = null;

                    }
                    else
                    {
                        e.Value = CopyAndPasteUtility.CutByteStrings(inputVal, this.viewModdel.KikakuGedanLength);
                    }
                }
                else if (cellName == template.KamokuCdColNm)
                {
                    // Kamoku and Shukei codes are stored as int when numeric; other text is left
                    // in e.Value as typed and is still committed below.
                    if (int.TryParse(inputVal, out ret))
                    {
                        e.Value = ret;

                    }
                }
                else if (cellName == template.ShukeiCdColNm)
                {
                    if (int.TryParse(inputVal, out ret))
                    {
                        e.Value = ret;

                    }
                }
                else if (cellName == template.TateColNm ||
                    cellName == template.YokoColNm ||
                    cellName == template.ChoColNm ||
                    cellName == template.KashoColNm)
                {
                    // Tate, Yoko, Cho and Kasho take integers through this branch; a parsed number
                    // also flags the toso recalculation that runs after the commit.
                    if (int.TryParse(inputVal, out ret))
                    {
                        e.Value = ret;
                        showError = true;
                        isNumber = true;
                    }
                }

                // The handler detaches itself around CommitEdit so the commit cannot run this
                // parser a second time for the same edit, and re-attaches right after.
                this.kFnGcMultiRow1.CellParsing -= this.kFnGcMultiRow1_CellParsing;
                MultiRow.CommitEdit();
                // The recalculation runs only when the value is non-null and came from one of the
                // four numeric columns.
                if (e.Value != null)
                {
                    if (showError)
                    {
                        if (isNumber)
                        {
                            this.parent.meisaiGridMeisaiTosoCalc();
                            MultiRow.Refresh();
                        }
                    }
                }
                this.kFnGcMultiRow1.CellParsing += this.kFnGcMultiRow1_CellParsing;
                // ParsingApplied tells the grid that e.Value is final, so its own parsing is
                // skipped.
                e.ParsingApplied = true;
                MultiRow.Refresh();

                // landaniaRedoUndoBufferCreate receives the start snapshot and the row's current
                // cells; only when it returns true is the before/after pair pushed to the undo
                // buffer and the parent marked as changed.
                if (parent.landaniaRedoUndoBufferCreate(H100_LOGICAL_FOCUS.LANDANIA, 
                    H100_OPERATION.CELL_EDIT,
                    e.RowIndex, 
                    parent.meisaiEditStartValues, 
                    MultiRow.Rows[e.RowIndex].Cells, out DObjMokuzaiLandaniaRedoUndoItem before, out DObjMokuzaiLandaniaRedoUndoItem after))
                {
                    this.setRedoUndoBuffer(before, after);
                    parent.isChanged = true;

                }

            }

        }


        /// <summary>
        /// Set by kFnGcMultiRow1_PreviewKeyDown after it has already moved the cursor for an Up,
        /// Down or Enter key, and cleared by kFnGcMultiRow1_KeyDown once it swallows that same key,
        /// so the editor does not act on it a second time.
        /// </summary>
        private bool keyDownCancelFlg { get; set; }




        /// <summary>
        /// Central key router for the grid and its editing controls. Checks run in a fixed order:
        /// data-edit keys, Tab, F1, F2, F8, F9, Enter, Delete, cell-move keys and finally the user
        /// shortcut list; earlier matches return before later ones are tried, except that the F-key
        /// checks fall through.
        /// </summary>
        private void kFnGcMultiRow1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

            try
            {
                //cellにEnterキー押下のイベントがあるため、Enterが押されたら
                //kFnGcMultiRow1_KeyDownにキャンセルフラグで制御をかける
                keyDownCancelFlg = false;

                // A key mapped to a data-edit action runs the matching view-model command when
                // CanExecute allows, and returns; a mapped key whose command is disabled is still
                // consumed by that return.
                DATA_EDIT_KEY_ASSIGN assign = KeyOperationUtility.GetAssignDataEditKey(e.KeyData, System.Windows.Input.Keyboard.Modifiers);

                System.Windows.Input.ICommand command = null;
                switch (assign)
                {
                    case DATA_EDIT_KEY_ASSIGN.CUT:
                        {
                            command = viewModdel.EditCommandCut;
                            break;
                        }
                    case DATA_EDIT_KEY_ASSIGN.COPY:
                        {
                            command = viewModdel.EditCommandCopy;
                            break;
                        }
                    case DATA_EDIT_KEY_ASSIGN.PASTE:
                        {
                            command = viewModdel.EditCommandPaste;
                            break;
                        }
                    case DATA_EDIT_KEY_ASSIGN.CLEAR:
                        {
                            command = viewModdel.EditCommandClear;
                            break;
                        }
                    case DATA_EDIT_KEY_ASSIGN.APPEND_ROW:
                        {
                            command = viewModdel.EditCommandAppendRows;
                            break;
                        }
                    case DATA_EDIT_KEY_ASSIGN.INSERT_ROW_COPIED_ROW:
                        {
                            command = viewModdel.EditCommandInsertCopiedRows;
                            break;
                        }
                    case DATA_EDIT_KEY_ASSIGN.DELETE_ROW:
                        {
                            command = viewModdel.EditCommandDeleteRows;
                            break;
                        }
                    case DATA_EDIT_KEY_ASSIGN.OVER_WRITE:
                        {
                            command = viewModdel.KickCommandOverWrite;
                            break;
                        }
                    case DATA_EDIT_KEY_ASSIGN.RESET_GRID_FIELD_WIDTH:
                        {
                            command = viewModdel.ResetGridFieldWidthCommand;
                            break;
                        }
                    case DATA_EDIT_KEY_ASSIGN.UNDO:
                        {
                            command = viewModdel.EditCommandUndo;
                            break;
                        }
                    case DATA_EDIT_KEY_ASSIGN.REDO:
                        {
                            command = viewModdel.EditCommandRedo;
                            break;
                        }

                    default:
                        {
                            break;
                        }
                }

                if (command != null)
                {
                    if (command.CanExecute(null))
                    {
                        command.Execute(null);
                    }
                    return;
                }

                // Tab ends editing and asks the view model to move focus to the next control,
                // Shift+Tab to the previous one, so Tab never moves between cells.
                if (e.KeyCode == Keys.Tab)
                {

                    if (e.Shift)
                    {

                        MultiRow.EndEdit();


                        command = viewModdel.ToGoNextControlCommand;

                        command.Execute(H100_MOVE_DIRECTION.BACKWARD);

                    }
                    else
                    {
                        MultiRow.EndEdit();


                        command = viewModdel.ToGoNextControlCommand;

                        command.Execute(H100_MOVE_DIRECTION.FORWARD);

                    }
                    return;

                }
                if (e.KeyData == Keys.F1)
                {
                   
                    // F1 opens the master reference when the command allows it; no return follows,
                    // so the later checks still run for this key.
                    if (viewModdel.KickCommandMasterReference.CanExecute(null))
                    {
                        viewModdel.KickCommandMasterReference.Execute(null);
                    }
                }
                // F2 toggles edit mode on the current cell; the grid's own F2 binding was removed
                // in the constructor.
                if (e.KeyData == Keys.F2)
                {
                    if (MultiRow.IsCurrentCellInEditMode)
                    {

                        MultiRow.EndEdit();

                    }
                    else
                    {

                        MultiRow.BeginEdit(false);
                    }

                }
                if (e.KeyData == Keys.F8)
                {
                    // F8 switches to the MEISHO display mode and F9 to the CODE mode, each only
                    // when SwitchDisplayModeCommand allows it.
                    if (viewModdel.SwitchDisplayModeCommand.CanExecute(H100_DISPLAY_MODE.MEISHO))
                    {
                        viewModdel.SwitchDisplayModeCommand.Execute(H100_DISPLAY_MODE.MEISHO);

                    }
                }
                if (e.KeyData == Keys.F9)
                {
                    if (viewModdel.SwitchDisplayModeCommand.CanExecute(H100_DISPLAY_MODE.CODE))
                    {
                        viewModdel.SwitchDisplayModeCommand.Execute(H100_DISPLAY_MODE.CODE);

                    }
                }

                // For Shift+key the Shift bit is removed with XOR, so Shift+Enter (Enter | Shift)
                // compares as Enter; with Ctrl or Alt the bits stay and the Enter and Delete
                // checks below do not match.
                Keys keyCode;
                if (e.Modifiers == Keys.Shift)
                {
                    //プロパティが存在しないため
                    keyCode = e.KeyData ^ Keys.Shift;
                }
                else
                {
                    keyCode = e.KeyData;
                }

                if (keyCode == Keys.Enter && CurrentCell != null)
                {

                    // Enter does nothing when the parent will not start a process for the Landania
                    // focus, or when the sheet is not editable.
                    if (!parent.isKickableCoProcess(H100_LOGICAL_FOCUS.LANDANIA))
                    {
                        return;
                    }

                    if (!viewModdel.AllowEditLandania)
                    {
                        return;
                    }

                    // Recorded so a drop-down closed by this Enter does not also move the cursor
                    // in gcCombo_DropDownClosed.
                    causeCloseDropDow = CAUSE_CLOSE_DROP_DOWN.KEY_ENTER;
                    System.Nullable<bool> keyDirection = null;
                    if (e.Modifiers == Keys.None)
                    {
                        keyDirection = true;
                    }
                    else if (e.Modifiers == Keys.Shift)
                    {
                        keyDirection = false;
                    }


                    // In DEFAULT Enter mode the move runs along the row and wraps to the next or
                    // previous row; any other mode moves straight down or up in the same column.
                    bool needPTComboHandled = true;          // Enterキー押下アップダウンコンボの１項目目遷移修正
                    if (viewModdel.EnterMoveMode != H100_SWITCH_MOVE_ENTER_MODE.DEFAULT) { needPTComboHandled = false; }


                    if (needPTComboHandled == true)
                    {
                        if (keyDirection != null)
                        {
                            Cell cell = getMeisaiGridNextCell((bool)keyDirection);
                            {
                                // Shift+Enter on the first movable cell of the first row finds no
                                // cell, so editing ends and focus goes back to the previous
                                // control; plain Enter on the very last cell finds none and stays
                                // put.
                                if (cell == null)
                                {
                                    if (keyDirection == false)
                                    {
                                        MultiRow.EndEdit();


                                        command = viewModdel.ToGoNextControlCommand;

                                        command.Execute(H100_MOVE_DIRECTION.BACKWARD);

                                    }
                                }
                                else
                                {
                                    setNewMeisaiActiveCell(cell);

                                }
                            }
                        }

                    }
                    else
                    {
                        MOVE_CELL_KEY_ASSIGN tempDirection;
                        if ((bool)keyDirection)
                        {
                            tempDirection = MOVE_CELL_KEY_ASSIGN.DOWN_ARROW;
                        }
                        else
                        {
                            tempDirection = MOVE_CELL_KEY_ASSIGN.UP_ARROW;
                        }
                        // The vertical move is skipped while editing a cell whose list is open, so
                        // Enter can pick the list item; getActiveUpDownCellEnterKey wraps past the
                        // last or first row.
                        if (isMovableKeyAssign(MultiRow, tempDirection))
                        {
                            Cell cell = null;
                            if ((bool)keyDirection)
                            {
                                cell = getActiveUpDownCellEnterKey(MultiRow, true);
                                keyDownCancelFlg = true;
                            }
                            else
                            {
                                cell = getActiveUpDownCellEnterKey(MultiRow, false);
                                keyDownCancelFlg = true;

                            }
                            setNewMeisaiActiveCell(cell);

                        }
                    }
                    return;
                }
                // Delete outside edit mode runs the clear command on the selection; inside edit
                // mode it is left to the editor. The key returns either way.
                if (keyCode == Keys.Delete)
                {
                    //編集モードの時は実行しない
                    if (!MultiRow.CurrentCell.IsInEditMode)
                    {
                        this.viewModdel.EditCommandClear.Execute(null);
                    }
                    return;

                }
                //cell移動

                var directionAssign = KeyOperationUtility.GetAssignMoveCellKey(e.KeyData, System.Windows.Input.Keyboard.Modifiers);

                if (directionAssign != MOVE_CELL_KEY_ASSIGN.NONE)
                {
                    // Move keys also need the parent's permission for the Landania focus before
                    // anything happens.
                    if (!parent.isKickableCoProcess(H100_LOGICAL_FOCUS.LANDANIA))
                    {
                        return;
                    }

                    // In a read-only sheet only the key mapped to RIGHT_BOTTOM acts: it goes to
                    // the first non-header cell of the last live row (row 0 when
                    // QueryLastAlivedLandaniaRowIndex gives -1), selects that row and begins editing.
                    // Every other move key is consumed.
                    if (!viewModdel.AllowEditLandania)
                    {
                        switch (directionAssign)
                        {
                            case MOVE_CELL_KEY_ASSIGN.RIGHT_BOTTOM:
                                {
                                    var lastId = MokuzaiLandaniaModeler.QueryLastAlivedLandaniaRowIndex(viewModdel.LandaniaList);
                                    if (lastId == -1)
                                    {
                                        lastId = 0;
                                    }

                                    MultiRow.CurrentCell = MultiRow.Rows[lastId].Cells.Where(x => !(x is HeaderCell)).FirstOrDefault();
                                    CurrentRow.Selected = true;


                                    MultiRow.BeginEdit(false);

                                }
                                break;
                            case MOVE_CELL_KEY_ASSIGN.UP_ARROW:
                                {

                                    break;
                                }

                            case MOVE_CELL_KEY_ASSIGN.DOWN_ARROW:
                                {
                                    break;
                                }
                            case MOVE_CELL_KEY_ASSIGN.LEFT_TOP:
                                {

                                    break;
                                }

                        }
                        return;
                    }



                    // The move happens only when isMovableKeyAssign agrees; Up and Down then set
                    // keyDownCancelFlg so the editor's KeyDown does not also process the arrow.
                    if (isMovableKeyAssign(MultiRow, directionAssign))
                    {
                        Cell cell = null;

                        switch (directionAssign)
                        {
                            case MOVE_CELL_KEY_ASSIGN.UP_ARROW:
                                {
                                    cell = getActiveUpDownCell(MultiRow, false);
                                    keyDownCancelFlg = true;

                                    break;
                                }
                            case MOVE_CELL_KEY_ASSIGN.DOWN_ARROW:
                                {
                                    cell = getActiveUpDownCell(MultiRow, true);
                                    keyDownCancelFlg = true;
                                    break;
                                }
                            // Left and Right step through movable cells in order, crossing rows at
                            // the ends; Home and End go to the row's first or last movable cell;
                            // LEFT_TOP and RIGHT_BOTTOM go to the grid's first cell and the last
                            // movable cell of the last live row.
                            case MOVE_CELL_KEY_ASSIGN.LEFT:
                                {
                                    cell = getMeisaiGridNextCell(false);
                                    break;
                                }
                            case MOVE_CELL_KEY_ASSIGN.RIGHT:
                                {
                                    cell = getMeisaiGridNextCell(true);
                                    break;
                                }
                            case MOVE_CELL_KEY_ASSIGN.HOME:
                                {
                                    cell = getMeisaiGridLeftCell();
                                    break;
                                }
                            case MOVE_CELL_KEY_ASSIGN.END:
                                {
                                    cell = getMeisaiGridRightCell();
                                    break;
                                }
                            case MOVE_CELL_KEY_ASSIGN.LEFT_TOP:
                                {
                                    cell = getMeisaiGridSidesCell();
                                    break;
                                }
                            case MOVE_CELL_KEY_ASSIGN.RIGHT_BOTTOM:
                                {
                                    cell = getMeisaiGridLastCell();
                                    break;
                                }
                        }

                        // A null target, as at the grid edges, leaves the cursor where it is.
                        setNewMeisaiActiveCell(cell);
                        return;
                    }
                }


                // Remaining keys are matched against the user shortcut list, but only when the
                // parent grants shortcut access or the current cell is not being edited.
                var shortCutKeyAssign = KeyOperationUtility.GetAssignDataEditKey2(e.KeyData, System.Windows.Input.Keyboard.Modifiers);

                var hasFocus = parent.RequestShortCutAcess();
                if (hasFocus || (CurrentCell != null && !CurrentCell.IsInEditMode))
                {
                    if (shortCutKeyAssign != System.Windows.Input.Key.None)
                    {
                        // FindKeyDownMatchShortCutKeyList matches key and modifiers against
                        // parent.vmEditShortCutKeyList, and FindEditShortCutKeyCommmand maps that
                        // entry to a command in parent.editShortCutKeyCommandList; without a match
                        // nothing runs.
                        var data = KeyDownMatchShortCutListUtility.FindKeyDownMatchShortCutKeyList(
                            parent.vmEditShortCutKeyList,
                            shortCutKeyAssign, System.Windows.Input.Keyboard.Modifiers);


                        //フォーカスがある場合は、実行する
                        if (data != null)
                        {
                            var commInf
                                = KeyDownMatchShortCutListUtility.FindEditShortCutKeyCommmand
                                (
                                data,
                                parent.editShortCutKeyCommandList
                                );
                            if (commInf != null)
                            {
                                // The command argument depends on kinouNum: 8 passes true, 13 the
                                // parent's current TagColor, 15 and 16 the MEISHO and CODE display
                                // modes, 17 and 18 the DEFAULT and CELL_DWON Enter modes, and any
                                // other number null.
                                switch (commInf.kinouNum)
                                {

                                    case 8:
                                        {
                                            if (commInf.command.CanExecute(true))
                                            {
                                                commInf.command.Execute(true);
                                            }
                                            break;
                                        }
                                    case 13:
                                        {
                                            if (commInf.command.CanExecute(parent.handOverMokuzaiLandaniaInf().TagColor))
                                            {
                                                commInf.command.Execute(parent.handOverMokuzaiLandaniaInf().TagColor);
                                            }
                                            break;
                                        }
                                    case 15:
                                        {
                                            if (commInf.command.CanExecute(H100_DISPLAY_MODE.MEISHO))
                                            {
                                                commInf.command.Execute(H100_DISPLAY_MODE.MEISHO);
                                            }
                                            break;
                                        }

                                    case 16:
                                        {
                                            if (commInf.command.CanExecute(H100_DISPLAY_MODE.CODE))
                                            {
                                                commInf.command.Execute(H100_DISPLAY_MODE.CODE);
                                            }
                                            break;
                                        }
                                    case 17:
                                        {
                                            if (commInf.command.CanExecute(H100_SWITCH_MOVE_ENTER_MODE.DEFAULT))
                                            {
                                                commInf.command.Execute(H100_SWITCH_MOVE_ENTER_MODE.DEFAULT);
                                            }
                                            break;
                                        }
                                    case 18:
                                        {
                                            if (commInf.command.CanExecute(H100_SWITCH_MOVE_ENTER_MODE.CELL_DWON))
                                            {
                                                commInf.command.Execute(H100_SWITCH_MOVE_ENTER_MODE.CELL_DWON);
                                            }
                                            break;
                                        }
                                    default:
                                        {
                                            if (commInf.command.CanExecute(null))
                                            {
                                                commInf.command.Execute(null);
                                            }
                                            break;
                                        }

                                }
                            }

                        }

                    }

                }


            }
            finally
            {
                // Whatever path returned, CanExecute is re-queried so enabled states follow the
                // key just handled.
                System.Windows.Input.CommandManager.InvalidateRequerySuggested();
            }

        }

        private void kFnGcMultiRow1_KeyDown(object sender, KeyEventArgs e)
        {
            // Runs on the editing control after PreviewKeyDown. Ctrl+V is always swallowed here,
            // so the editor never pastes text on its own.
            if(e.KeyValue== (int)Keys.V && e.Modifiers == Keys.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                return;

            }
            // A key already acted on in PreviewKeyDown is swallowed once and the flag is reset for
            // the next key.
            if (this.keyDownCancelFlg)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                keyDownCancelFlg = false;
            }
        }

        /// <summary>
        /// Before showing, IME is turned off on the menu, each item is enabled from its command's
        /// CanExecute, and the display-mode item matching viewModdel.DisplayMode is checked while
        /// the others are cleared. Items are reached by index, so these indexes must match those in
        /// createContextMenu and the designer's item order; indexes 1, 10, 15 and 17 are not
        /// touched.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {


            (sender as ContextMenuStrip).ImeMode = ImeMode.Off;


            contextMenuStrip1.Items[0].Enabled = viewModdel.KickCommandMasterReference.CanExecute(null);

            contextMenuStrip1.Items[2].Enabled = viewModdel.EditCommandCut.CanExecute(null);
            contextMenuStrip1.Items[3].Enabled = viewModdel.EditCommandCopy.CanExecute(null);
            contextMenuStrip1.Items[4].Enabled = viewModdel.EditCommandPaste.CanExecute(null);

            contextMenuStrip1.Items[5].Enabled = viewModdel.EditCommandInsertBlankRow.CanExecute(null);
            contextMenuStrip1.Items[6].Enabled = viewModdel.EditCommandInsertCopiedRows.CanExecute(null);
            contextMenuStrip1.Items[7].Enabled = viewModdel.EditCommandClear.CanExecute(null);
            contextMenuStrip1.Items[8].Enabled = viewModdel.EditCommandDeleteRows.CanExecute(null);
            contextMenuStrip1.Items[9].Enabled = viewModdel.EditCommandAppendRows.CanExecute(null);

            contextMenuStrip1.Items[11].Enabled = viewModdel.SwitchDisplayModeCommand.CanExecute(H100_DISPLAY_MODE.MEISHO);
            contextMenuStrip1.Items[12].Enabled = viewModdel.SwitchDisplayModeCommand.CanExecute(H100_DISPLAY_MODE.CODE);
            contextMenuStrip1.Items[13].Enabled = viewModdel.SwitchDisplayModeCommand.CanExecute(H100_DISPLAY_MODE.CUSTOM1);
            contextMenuStrip1.Items[14].Enabled = viewModdel.SwitchDisplayModeCommand.CanExecute(H100_DISPLAY_MODE.CUSTOM2);

            contextMenuStrip1.Items[16].Enabled = viewModdel.KickCommandSetBashoMeisho.CanExecute(null);


            contextMenuStrip1.Items[18].Enabled = viewModdel.KickCommandSaimokuClear.CanExecute(null);


            // An unknown display mode leaves all four display-mode items unchecked.
            switch (viewModdel.DisplayMode)
            {
                case H100_DISPLAY_MODE.MEISHO:
                    {
                        (contextMenuStrip1.Items[11] as ToolStripMenuItem).Checked = true;
                        (contextMenuStrip1.Items[12] as ToolStripMenuItem).Checked = false;
                        (contextMenuStrip1.Items[13] as ToolStripMenuItem).Checked = false;
                        (contextMenuStrip1.Items[14] as ToolStripMenuItem).Checked = false;

                        break;
                    }
                case H100_DISPLAY_MODE.CODE:
                    {
                        (contextMenuStrip1.Items[11] as ToolStripMenuItem).Checked = false;
                        (contextMenuStrip1.Items[12] as ToolStripMenuItem).Checked = true;
                        (contextMenuStrip1.Items[13] as ToolStripMenuItem).Checked = false;
                        (contextMenuStrip1.Items[14] as ToolStripMenuItem).Checked = false;

                        break;
                    }
                case H100_DISPLAY_MODE.CUSTOM1:
                    {
                        (contextMenuStrip1.Items[11] as ToolStripMenuItem).Checked = false;
                        (contextMenuStrip1.Items[12] as ToolStripMenuItem).Checked = false;
                        (contextMenuStrip1.Items[13] as ToolStripMenuItem).Checked = true;
                        (contextMenuStrip1.Items[14] as ToolStripMenuItem).Checked = false;
                        break;
                    }
                case H100_DISPLAY_MODE.CUSTOM2:
                    {
                        (contextMenuStrip1.Items[11] as ToolStripMenuItem).Checked = false;
                        (contextMenuStrip1.Items[12] as ToolStripMenuItem).Checked = false;
                        (contextMenuStrip1.Items[13] as ToolStripMenuItem).Checked = false;
                        (contextMenuStrip1.Items[14] as ToolStripMenuItem).Checked = true;
                        break;
                    }
                default:
                    {
                        (contextMenuStrip1.Items[11] as ToolStripMenuItem).Checked = false;
                        (contextMenuStrip1.Items[12] as ToolStripMenuItem).Checked = false;
                        (contextMenuStrip1.Items[13] as ToolStripMenuItem).Checked = false;
                        (contextMenuStrip1.Items[14] as ToolStripMenuItem).Checked = false;

                        break;
                    }
            }
        }

        private void ContextMenuStrip_Opened(object sender, EventArgs e)
        {
            (sender as ContextMenuStrip).Focus();
        }

        /// <summary>
        /// IME goes back on when the menu closes, pairing with the Off set while it was opening.
        /// </summary>
        private void ContextMenuStrip_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            (sender as ContextMenuStrip).ImeMode = ImeMode.On;
        }

        private void createContextMenu()
        {
            // Gives each menu item its caption from the Display resources and a click handler that
            // runs the matching view-model command. Clicks call Execute without checking
            // CanExecute; contextMenuStrip1_Opening disables the items whose command cannot run
            // before the menu is shown.
            this.contextMenuStrip1.Items[0].Text = Display.MENU_SANSHO_MASTER_A_FORM;
            this.contextMenuStrip1.Items[0].Click += delegate (object s, EventArgs e)
            {
                viewModdel.KickCommandMasterReference.Execute(null);
            };

            this.contextMenuStrip1.Items[2].Text = Display.MENU_CUT_X_FORM;
            this.contextMenuStrip1.Items[2].Click += delegate (object s, EventArgs e)
            {
                viewModdel.EditCommandCut.Execute(null);
            };
            this.contextMenuStrip1.Items[3].Text = Display.MENU_COPY_C_FOMR;
            this.contextMenuStrip1.Items[3].Click += delegate (object s, EventArgs e)
            {
                viewModdel.EditCommandCopy.Execute(null);
            };
            this.contextMenuStrip1.Items[4].Text = Display.MENU_PASTE_V_FOMR;
            this.contextMenuStrip1.Items[4].Click += delegate (object s, EventArgs e)
            {
                viewModdel.EditCommandPaste.Execute(null);
            };

            this.contextMenuStrip1.Items[5].Text = Display.MENU_INS_SPACE_LINE_H_FOMR;
            this.contextMenuStrip1.Items[5].Click += delegate (object s, EventArgs e)
            {
                viewModdel.EditCommandInsertBlankRow.Execute(null);

            };
            this.contextMenuStrip1.Items[6].Text = Display.MENU_INS_COPY_LINE_I_FORM;
            this.contextMenuStrip1.Items[6].Click += delegate (object s, EventArgs e)
            {
                viewModdel.EditCommandInsertCopiedRows.Execute(null);

            };
            this.contextMenuStrip1.Items[7].Text = Display.MENU_CLEAR_K_CLEAR_FORM;
            this.contextMenuStrip1.Items[7].Click += delegate (object s, EventArgs e)
            {
                viewModdel.EditCommandClear.Execute(null);
            };
            this.contextMenuStrip1.Items[8].Text = Display.MENU_DEL_LINE_D_FOMR;
            this.contextMenuStrip1.Items[8].Click += delegate (object s, EventArgs e)
            {
                viewModdel.EditCommandDeleteRows.Execute(null);
            };
            this.contextMenuStrip1.Items[9].Text = Display.MENU_APPEND_LINE_R_FORM;
            this.contextMenuStrip1.Items[9].Click += delegate (object s, EventArgs e)
            {
                viewModdel.EditCommandAppendRows.Execute(null);
            };
            this.contextMenuStrip1.Items[11].Text = Display.MENU_DISP_MEISHO_N_FORM;
            this.contextMenuStrip1.Items[11].Click += delegate (object s, EventArgs e)
            {
                viewModdel.SwitchDisplayModeCommand.Execute(H100_DISPLAY_MODE.MEISHO);
            };
            this.contextMenuStrip1.Items[12].Text = Display.MENU_DISP_CODE_Z_FORM;
            this.contextMenuStrip1.Items[12].Click += delegate (object s, EventArgs e)
            {
                viewModdel.SwitchDisplayModeCommand.Execute(H100_DISPLAY_MODE.CODE);
            };
            this.contextMenuStrip1.Items[13].Text = Display.MENU_DISP_CUSTOM1;
            this.contextMenuStrip1.Items[13].Click += delegate (object s, EventArgs e)
            {
                viewModdel.SwitchDisplayModeCommand.Execute(H100_DISPLAY_MODE.CUSTOM1);
            };
            this.contextMenuStrip1.Items[14].Text = Display.MENU_DISP_CUSTOM2;
            this.contextMenuStrip1.Items[14].Click += delegate (object s, EventArgs e)
            {
                viewModdel.SwitchDisplayModeCommand.Execute(H100_DISPLAY_MODE.CUSTOM2);

            };

            this.contextMenuStrip1.Items[16].Text = Display.MENU_SET_BASHO_MEISHO_FORM;
            this.contextMenuStrip1.Items[16].Click += delegate (object s, EventArgs e)
            {
                viewModdel.KickCommandSetBashoMeisho.Execute(null);
            };

            this.contextMenuStrip1.Items[18].Text = Display.MENU_CLEAR_SAIMOKU_L_FORM;
            this.contextMenuStrip1.Items[18].Click += delegate (object s, EventArgs e){
                viewModdel.KickCommandSaimokuClear.Execute(null);
            };
        }

        /// <summary>
        /// グリッド上にボタンと外部からの入力を制限を含めて設定する
        /// </summary>
        /// <param name="mode">READONLY、EDIT</param>
        internal void setRowCellState(CELL_SETTING_MODE mode, int? rowIndex = null)
        {
            // Returns without effect before SetData has set viewModdel.
            if (this.viewModdel == null)
            {
                return;
            }

            // Colours are cached here because getCellBackColor reads these fields rather than the
            // view model.
            this.shiageKikakuColor = viewModdel.ShiageKikakuCellBackground.Color.ToDrawingColor();
            this.fuzokuColor = viewModdel.FuzokuKikakuCellBackground.Color.ToDrawingColor();
            this.taniColor = viewModdel.TaniCellBackground.Color.ToDrawingColor();
            this.readOnlyColor = viewModdel.ReadOnlyCellBackground.Color.ToDrawingColor();
            this.editableColor = viewModdel.EditableCellBackground.Color.ToDrawingColor();
            this.refColor = viewModdel.ReferenceCellBackground.Color.ToDrawingColor();

            // Nothing is coloured when the grid has no rows. backColor is the reference colour in
            // READONLY mode and the editable colour in EDIT mode; rowIndex limits the work to one
            // row, otherwise every row is coloured.
            var firstRow = kFnGcMultiRow1.Rows.FirstOrDefault<Row>();

            if (firstRow != null)
            {
                Color backColor = Color.Transparent;
                switch (mode)
                {
                    case CELL_SETTING_MODE.READONLY:
                        {
                            backColor = viewModdel.ReferenceCellBackground.Color.ToDrawingColor();
                            break;
                        }
                    case CELL_SETTING_MODE.EDIT:
                        {
                            backColor = viewModdel.EditableCellBackground.Color.ToDrawingColor();
                            break;
                        }
                }
                if (rowIndex!= null)
                {
                    setColor(mode, backColor, kFnGcMultiRow1.Rows[rowIndex.Value]);
                }
                else
                {
                    foreach (Row row in kFnGcMultiRow1.Rows)
                    {
                        setColor(mode, backColor, row);
                    }
                }
            }


        }


        /// <summary>
        /// Row colour is the record's SHITEI_COLOR converted by Int24ToColor when set, else the
        /// mode colour. In READONLY mode every non-header cell is made transparent so the row
        /// colour shows; in EDIT mode each cell gets its category colour, or transparent when the
        /// row has a SHITEI_COLOR so that colour shows through.
        /// </summary>
        private void setColor(CELL_SETTING_MODE mode, Color defaultColor, Row row)
        {
            VmMokuzaiLandaniaMergeInf dataItem =
              row.DataBoundItem as VmMokuzaiLandaniaMergeInf;
            if (dataItem != null)
            {
                row.BackColor =
                         dataItem.SHITEI_COLOR != null ?
                    WindowsFormUtility.Int24ToColor((int)dataItem.SHITEI_COLOR) :
                    defaultColor;
            }
            else
            {
                row.BackColor = defaultColor;
            }


            switch (mode)
            {
                case CELL_SETTING_MODE.READONLY:
                    {
                        foreach (Cell cell in row.Cells)
                        {
                            if (!(cell is RowHeaderCell))
                            {
                                cell.Style.BackColor =
                                    Color.Transparent;
                            }
                        }
                        break;
                    }
                case CELL_SETTING_MODE.EDIT:
                    {
                        //色設定(付箋付きであれば、)
                        foreach (Cell cell in row.Cells)
                        {
                            if (!(cell is RowHeaderCell))
                            {
                                var cellBackColorType
                                    = this.getCellBackColorType(cell);
                                var hasColor = (dataItem != null 
                                && dataItem.SHITEI_COLOR != null);
                                cell.Style.BackColor
                                    = getCellBackColor(cellBackColorType, hasColor, dataItem);

                            }
                        }
                        break;
                    }

            }



        }

        /// <summary>
        /// データソースからデータレコードを抽出します。
        /// </summary>
        /// <returns>抽出されたデータレコード一覧</returns>
        public IEnumerable<TDataObject> CollectSelectionData<TDataObject>() where TDataObject : class
        {
            return kFnGcMultiRow1.CollectSelectionData<TDataObject>();
        }

        public int GetInputtableMaxLength(string cellName)
        {
            return template.GetInputtableMaxLength(cellName);
        }

        /// <summary>
        /// カレントセルのデータレコードを取得する。
        /// </summary>
        /// <typeparam name="TDataObject"></typeparam>
        /// <returns></returns>
        public TDataObject QueryActiveRecordData<TDataObject>() where TDataObject : class
        {
            // Returns null when there is no current row or its bound item is not a TDataObject.
            var record = default(TDataObject);

            var currentRow = CurrentRow;
            if (currentRow != null)
            {
                record = currentRow.DataBoundItem as TDataObject;
            }

            return record;
        }
        public MASTER_SHUBETSU GetCellShubetsu(out bool isKamoku)
        {
            // Both master lookups go by CurrentCell.Name, so a current cell must exist when they
            // are called.
            return template.GetCellShubetsu(CurrentCell.Name, out isKamoku);
        }
        internal H100_MASTER_SHUBETSU? GetMasterMeshoKbn()
        {
            return template.GetMasterMeishoKbn(CurrentCell.Name);
        }


        private Cell getMeisaiGridSidesCell()
        {
            // First movable cell of row 0.
            return getMeisaiGridSidesCell(0, true);
        }

        private Cell getMeisaiGridLastCell()
        {
            // Last movable cell of the row QueryLastAlivedLandaniaRowIndex reports, falling back to
            // row 0 when it returns -1.
            var lastId = MokuzaiLandaniaModeler.QueryLastAlivedLandaniaRowIndex(viewModdel.LandaniaList);

            if (lastId == -1)
            {
                lastId = 0;
            }

            return getMeisaiGridSidesCell(lastId, false);

        }

        public Cell getMeisaiGridLeftCell(int? index = null)
        {
            // Uses the current row when there is one; the index argument is consulted only when no
            // row is current, and null comes back when neither is available.
            if (CurrentRow != null)
            {


                return getMeisaiGridSidesCell(CurrentRow.Index, true);
            }
            else
            {
                if (index != null)
                {
                    return getMeisaiGridSidesCell((int)index, true);
                }
            }

            return null;
        }
        private Cell getMeisaiGridRightCell()
        {
            if (CurrentRow != null)
                return getMeisaiGridSidesCell(CurrentRow.Index, false);
            else
                return null;
        }
        public Cell getMeisaiGridNextCell( bool direction)
        {
            // direction true finds the nearest movable cell after the current one, false the
            // nearest before it. Example: movable cells at 3, 5 and 9 with the cursor on 5 give 9
            // forwards and 3 backwards; from 9 forwards the search crosses to the first movable
            // cell of the next row, and null comes back past the end of the last row or the start
            // of the first. Needs a current cell and row.
            Cell result = null;

            Cell meisaiMoveTargetCell = this.CurrentCell;

            Row sampleRow = this.CurrentRow;

            IEnumerable<Cell> movableCells = this.queryMovableMeisaiCells(sampleRow);

            if (movableCells.Any<Cell>())
            {
                if (direction)
                {
                    result
                        = movableCells.ToList<Cell>().Where((x) =>
                        x.CellIndex > meisaiMoveTargetCell.CellIndex).OrderBy((x) =>
                        x.CellIndex).FirstOrDefault<Cell>();

                    if (result == null)
                    {
                        if (sampleRow.Index < MultiRow.Rows.Count - 1)
                        {
                            result = getMeisaiGridSidesCell(sampleRow.Index + 1, true);
                        }
                    }

                }
                else
                {
                    result
                        = movableCells.ToList<Cell>().Where((x) =>
                        x.CellIndex < meisaiMoveTargetCell.CellIndex).OrderBy((x) =>
                        x.CellIndex).LastOrDefault<Cell>();
                    if (result == null)
                    {
                        if (sampleRow.Index > 0)
                        {
                            result = this.getMeisaiGridSidesCell(sampleRow.Index - 1, false);
                        }
                    }

                }

            }

            return result;
        }

        public Cell getMeisaiGridSidesCell(int index, bool sides)
        {
            // sides true returns the first movable cell of row index, false the last; an index
            // outside 0 to Rows.Count - 1, or a row without movable cells, gives null.
            if (-1 < index && index < MultiRow.Rows.Count)
            {
                Row row = MultiRow.Rows[index];

                if (row != null)
                {
                    IEnumerable<Cell> movableCells = this.queryMovableMeisaiCells(row);

                    if (!sides)
                    {
                        return movableCells.LastOrDefault<Cell>();
                    }
                    else
                    {
                        return movableCells.FirstOrDefault<Cell>();
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// 検入力可能なセルを抽出します。
        /// </summary>
        /// <param name="dataRecord"></param>
        /// <returns>入力可能列の一</returns>
        private IEnumerable<Cell> queryMovableMeisaiCells(Row dataRecord)
        {
            // Cells the cursor may land on, in CellIndex order; the query is deferred, so it is
            // evaluated again each time it is enumerated and reflects the cells' state at that
            // moment.
            return
                from c in ((IEnumerable)dataRecord.Cells).Cast<Cell>()
                where this.isMovableMeisaiCell(c)
                orderby c.CellIndex
                select c;
        }

        private bool isMovableMeisaiCell(Cell field)
        {
            // Collapsed, unselectable and header cells are always skipped. Read-only cells are
            // skipped only in an editable sheet; in a read-only sheet they stay reachable so the
            // cursor can still move around.
            if (field.IsCollapsed == true)
            {
                return false;
            }

            if (field.Selectable == false)
            {
                return false;
            }

            if (field.Name == template.HeaderColNm)
            {
                return false;
            }


            if (viewModdel.AllowEditLandania&&field.ReadOnly)
            {
                return false;
            }

            return true;
        }

        public Cell getMostLeftMeisaiCell(Row dataRecord)
        {
            // Falls back to the first visible non-header cell when the row has no movable cell.
            var orderCell = (queryMovableMeisaiCells(dataRecord)).FirstOrDefault<Cell>();
            if (orderCell == null)
            {
                orderCell = (this.queryAlivedCells(dataRecord)).FirstOrDefault<Cell>();
            }

            return orderCell;
        }
        private IEnumerable<Cell> queryAlivedCells(Row dataRecord)
        {
            return from c in ((IEnumerable)dataRecord.Cells).Cast<Cell>()
                   where c.Visible && c.Name != template.HeaderColNm
                   orderby c.CellIndex
                   select c;
        }

        public void setNewMeisaiActiveCell(Cell cell)
        {

            // Every cursor move ends here. A null cell is ignored; an open editor must close first
            // and, when EndEdit returns false, the cursor stays where it was. The new cell then
            // opens in edit mode straight away.
            if (cell == null)
                return;

            if (this.CurrentCell != null && this.MultiRow.IsCurrentCellInEditMode)
            {
                if (!this.MultiRow.EndEdit())
                    return;
            }
            MultiRow.CurrentCellPosition
                = new CellPosition(cell.RowIndex, cell.CellIndex);

            MultiRow.BeginEdit(false);
        }

        private bool isMovableKeyAssign(GcMultiRow grid, MOVE_CELL_KEY_ASSIGN assign)
        {
            // Outside edit mode every move is allowed. While editing, only Up and Down move, and
            // only when no list is open; Left, Right, Home, End and the rest are left to the
            // editor.
            if (CurrentCell != null && MultiRow.IsCurrentCellInEditMode)
            {
                if (assign == MOVE_CELL_KEY_ASSIGN.UP_ARROW
                 || assign == MOVE_CELL_KEY_ASSIGN.DOWN_ARROW)
                {
                    if (this.isDropDownOpend)
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        private Cell getActiveUpDownCell(GcMultiRow grid, bool direction)
        {
            // Cell with the same CellIndex one row down (true) or up (false); null at the first or
            // last row, so plain arrows stop at the grid edges.
            if (grid.CurrentCell != null)
            {
                Row target = grid.CurrentRow;
                int dest = target.Index + (direction ? 1 : -1);
                if (-1 < dest && dest < grid.Rows.Count)
                {
                    target = grid.Rows[dest];
                    if (target != null)
                    {
                        CellCollection cells = target.Cells;

                        return cells.Where((x) =>
                                  x.CellIndex == this.CurrentCell.CellIndex).FirstOrDefault<Cell>();
                    }
                }
            }

            return null;
        }
        private Cell getActiveUpDownCellEnterKey(GcMultiRow grid, bool direction)
        {
            // Like getActiveUpDownCell, but past the edge it wraps: down from the last row lands
            // on row 0 at the first movable cell right of the current column, up from the first
            // row lands on the last row at the nearest movable cell to the left. Example: last
            // row, column 4, movable columns 2, 6 and 8: Down goes to column 6 of row 0. With
            // nothing on that side, null is returned.
            Cell result = null;
            if (grid.CurrentCell != null)
            {
                Row target = grid.CurrentRow;
                int dest = target.Index + (direction ? 1 : -1);
                if (-1 < dest && dest < grid.Rows.Count)
                {
                    target = grid.Rows[dest];
                    if (target != null)
                    {
                        CellCollection cells = target.Cells;

                        return cells.Where((x) =>
                                  x.CellIndex == this.CurrentCell.CellIndex).FirstOrDefault<Cell>();
                    }
                }
                else
                {
                    //最終行・最初行から逆の行をレイアウトで見た前後行の左端のセルを返す

                    {
                        Cell cell = this.CurrentCell;
                        if (direction)
                        {
                            target = grid.Rows[0];
                            IEnumerable<Cell> movableCells = this.queryMovableMeisaiCells(target);
                            result
                                = movableCells.ToList<Cell>().Where((c) =>
                                 c.CellIndex > cell.CellIndex).OrderBy((c) =>
                                    c.CellIndex).FirstOrDefault<Cell>();
                            if (target != null && result != null)
                            {
                                return result;
                            }
                        }
                        else
                        {
                            target = grid.Rows[MultiRow.Rows.Count - 1];
                            IEnumerable<Cell> movableCells = this.queryMovableMeisaiCells(target);
                            result
                                    = movableCells.ToList<Cell>().Where((c) =>
                                c.CellIndex < cell.CellIndex).OrderBy((c) =>
                                c.CellIndex).LastOrDefault<Cell>();
                            if (target != null && result != null)
                            {
                                return result;
                            }
                        }

                    }

                }

            }

            return null;
        }
        public Cell getMeisaiGridFirstCell()
        {
            // First movable cell of the grid, the same result as the private overload used for
            // LEFT_TOP.
            return getMeisaiGridSidesCell(0, true);
        }

        public void setNewCurrentVisibleCell(int rowIndex, int oldCellIndex)
        {
            // Moves the cursor to the nearest movable cell left of oldCellIndex in the given row,
            // or the nearest to its right when none lies left. Example: movable cells 2, 5 and 8
            // with oldCellIndex 6 give 5; oldCellIndex 1 gives 2. Unlike setNewMeisaiActiveCell it
            // does not begin editing.
            Row dataRecord = this.MultiRow.Rows[rowIndex];

            IEnumerable<Cell> movableCells = this.queryMovableMeisaiCells(dataRecord);

            if (movableCells.Any<Cell>())
            {
                Cell result
                    = movableCells.Where((x) =>
                    x.CellIndex < oldCellIndex).OrderBy((x) =>
                    x.CellIndex).LastOrDefault<Cell>();

                if (result == null)
                {
                    result
                        = movableCells.Where((x) =>
                        x.CellIndex > oldCellIndex).OrderBy((x) =>
                        x.CellIndex).FirstOrDefault<Cell>();
                }

                if (result != null)
                {
                    MultiRow.CurrentCellPosition
                        = new CellPosition(result.RowIndex, result.CellIndex);
                }
            }
        }

        /// <summary>
        /// 付箋色設定
        /// </summary>
        /// <param name="mode"></param>
        internal void SetFusenColor(H100_SET_FUSEN_COLOR_MODE mode)
        {
            // Does nothing before SetData; otherwise the colours are re-cached first, since
            // getCellBackColor reads the cached fields.
            if (this.viewModdel == null)
            {
                return;
            }

            this.shiageKikakuColor = viewModdel.ShiageKikakuCellBackground.Color.ToDrawingColor();
            this.fuzokuColor = viewModdel.FuzokuKikakuCellBackground.Color.ToDrawingColor();
            this.taniColor = viewModdel.TaniCellBackground.Color.ToDrawingColor();
            editableColor = viewModdel.EditableCellBackground.Color.ToDrawingColor();
            readOnlyColor = viewModdel.ReadOnlyCellBackground.Color.ToDrawingColor();
            refColor = viewModdel.ReferenceCellBackground.Color.ToDrawingColor();

            IEnumerable<Row> rows=null;
            switch (mode)
            {
                case H100_SET_FUSEN_COLOR_MODE.SELECTED_ROWS:
                    {
                        // With no whole rows selected, the rows of the selected cells are used,
                        // each once through Distinct.
                        if (this.SelectedRows.Any<Row>())
                        {
                            rows = this.SelectedRows;
                        }
                        else
                        {
                            rows = this.SelectedCells.Select(x => x.RowIndex).Select(x => MultiRow.Rows[x]).Distinct();
                        }
                        break;
                    }
                case H100_SET_FUSEN_COLOR_MODE.ALL:
                    {
                        // ALL covers only visible rows; hidden rows keep their previous colours.
                        rows = this.MultiRow.Rows.Where(x => x.Visible);

                            break;
                    }
            }

            // In an editable sheet a row with SHITEI_COLOR takes that colour with transparent
            // cells, and other rows get a transparent row colour with per-cell category colours.
            // In a read-only sheet rows take SHITEI_COLOR or the reference colour and every cell
            // is transparent. Each row is expected to be bound to a VmMokuzaiLandaniaMergeInf.
            if (viewModdel.AllowEditLandania)
            {
                foreach (var row in rows)
                {
                    //付箋表示
                    var dataItem = row.DataBoundItem as VmMokuzaiLandaniaMergeInf;
                    row.BackColor = dataItem.SHITEI_COLOR != null ?
                    WindowsFormUtility.Int24ToColor((int)dataItem.SHITEI_COLOR) : Color.Transparent;
                    if (dataItem.SHITEI_COLOR != null)
                    {
                        foreach (var cell in row.Cells)
                        {
                            cell.Style.BackColor = Color.Transparent;

                        }
                    }
                    else
                    {
                        foreach (var cell in row.Cells)
                        {
                            var cellBackColorType = this.getCellBackColorType(cell);
                            var hasColor = (dataItem != null && dataItem.SHITEI_COLOR != null);
                            cell.Style.BackColor
                                = getCellBackColor(cellBackColorType, hasColor, dataItem);

                        }

                    }

                }
            }
            else
            {
                foreach (var row in rows)
                {
                    //付箋表示
                    var dataItem = row.DataBoundItem as VmMokuzaiLandaniaMergeInf;
                    row.BackColor = dataItem.SHITEI_COLOR != null ?
                    WindowsFormUtility.Int24ToColor((int)dataItem.SHITEI_COLOR) : this.viewModdel.ReferenceCellBackground.Color.ToDrawingColor();
                    foreach (var cell in row.Cells)
                    {
                        cell.Style.BackColor = Color.Transparent;

                    }

                }
            }
        }

        private CELL_BACKCOLOR_TYPE getCellBackColorType(Cell cell)
        {
            // Read-only state is checked first, so a read-only Basho or name cell is coloured
            // READONLY; the columns named further down are READONLY by name even when the cell is
            // editable. Example: an editable TaniNm cell gives TANI, a read-only one READONLY.
            if (cell.ReadOnly && !(cell is RowHeaderCell))
            {
                return CELL_BACKCOLOR_TYPE.READONLY;
            }
            else if (cell.Name == template.BashoNmColNm)
            {
                return CELL_BACKCOLOR_TYPE.BASHO;
            }
            else if (cell.Name == template.ShiageNmJodanColNm 
                       || cell.Name == template.ShiageNmGedanColNm)
            {
                return CELL_BACKCOLOR_TYPE.SHIAGE;
            }
            else if (cell.Name == template.KikakuNmJodanColNm 
                       || cell.Name == template.KikakuNmGedanColNm)
            {
                return CELL_BACKCOLOR_TYPE.KIKAKU;
            }
            else if (cell.Name == template.TaniNmColNm)
            {
                return CELL_BACKCOLOR_TYPE.TANI;
            }
            else if (cell.Name == template.NagasaKeiColNm
                     || cell.Name == template.ZaisekiColNm
                     || cell.Name == template.MensekiColNm
                     || cell.Name == template.TosoMarkColNm
                     || cell.Name == template.SeqColNm)
            {
                return CELL_BACKCOLOR_TYPE.READONLY;
            }
            else
            {
                return CELL_BACKCOLOR_TYPE.DEFAULT;
            }

        }

        private Color getCellBackColor(CELL_BACKCOLOR_TYPE type, bool hasColor, VmMokuzaiLandaniaMergeInf dataItem)
        {

            // Every category turns transparent when the row has a tag colour. Basho and Shiage
            // cells share shiageKikakuColor; Kikaku cells use it too unless fuzokuKikakuCheck
            // marks the row, in which case fuzokuColor is used.
            Color color = Color.Transparent;
            switch (type)
            {
                case CELL_BACKCOLOR_TYPE.BASHO:
                    {
                        color = shiageKikakuColor;
                        color = hasColor ? Color.Transparent : (color);
                        break;
                    }
                case CELL_BACKCOLOR_TYPE.SHIAGE:
                    {
                        color = shiageKikakuColor;
                        color = hasColor ? Color.Transparent : (color);
                        break;
                    }
                case CELL_BACKCOLOR_TYPE.KIKAKU:
                    {
                       var col = shiageKikakuColor;
                        if (this.fuzokuKikakuCheck(dataItem))
                        {
                            col = this.fuzokuColor;
                        }
                        color = hasColor ? Color.Transparent : col;
                        break;
                    }
                case CELL_BACKCOLOR_TYPE.TANI:
                    {
                        color = hasColor ? Color.Transparent : taniColor;
                        break;
                    }
                case CELL_BACKCOLOR_TYPE.READONLY:
                    {
                        color = hasColor ? Color.Transparent : readOnlyColor;
                        break;
                    }
                case CELL_BACKCOLOR_TYPE.DEFAULT:
                    {
                        color = hasColor ? Color.Transparent : editableColor;
                        break;
                    }
            }
            return color;
        }



        private bool fuzokuKikakuCheck(VmMokuzaiLandaniaMergeInf data)
        {

            // True only for a row whose data lies entirely in the Kikaku fields: every BASHO,
            // SHIAGE, KAMOKU, SHUKEI, MEMO, TANI_CD, SUNPO and KASHO field must be empty,
            // YOCHO_KASHO_FLG must not be true, and at least one Kikaku code or name must be set.
            // Example: only KIKAKU_NM_JODAN filled gives true; adding TANI_CD "05" gives false; a
            // blank row gives false.
            if (data == null)
            {
                return false;
            }
            if (data.BASHO_NM_CD_KBN != null)
            {
                return false;
            }
            if (!string.IsNullOrEmpty(data.BASHO_NM))
            {
                return false;
            }
            if (data.SHIAGE_NM_CD_KBN_KAMOKU != null)
            {
                return false;
            }
            if (data.SHIAGE_NM_CD_KBN_SHIAGE != null)
            {
                return false;
            }
            if (!string.IsNullOrEmpty(data.SHIAGE_NM_JODAN))
            {
                return false;
            }
            if (!string.IsNullOrEmpty(data.SHIAGE_NM_GEDAN))
            {
                return false;
            }

            if (data.KAMOKU_CD_KBN != null)
            {
                return false;
            }
            if (data.SHUKEI_CD_KBN != null)
            {
                return false;
            }
            // MEMO and TANI_CD count whitespace-only text as empty, while the name fields above
            // need null or an empty string.
            if (!string.IsNullOrWhiteSpace(data.MEMO))
            {
                return false;
            }
            if (!string.IsNullOrWhiteSpace(data.TANI_CD))
            {
                return false;
            }

            if (data.SUNPO_TATE != null)
            {
                return false;
            }
            if (data.SUNPO_YOKO != null)
            {
                return false;
            }
            if (data.SUNPO_CHO != null)
            {
                return false;
            }
            if (data.KASHO != null)
            {
                return false;
            }
            // A false or null YOCHO_KASHO_FLG counts as empty.
            if (data.YOCHO_KASHO_FLG != null)
            {
                if (data.YOCHO_KASHO_FLG == true)
                {
                    return false;
                }
            }

            // A row with no Kikaku code or name at all is not a fuzoku Kikaku row, even when every
            // other field is empty.
            if (data.KIKAKU_NM_CD_KBN_KAMOKU == null &&
                data.KIKAKU_NM_CD_KBN_KIKAKU == null &&
                string.IsNullOrEmpty(data.KIKAKU_NM_JODAN) && string.IsNullOrEmpty(data.KIKAKU_NM_GEDAN))
            {
                return false;
            }

            return true;


        }
        private string cutJodanString(string inputVal, Cell gedanCell, int jodanLength, int gedanLength)
        {
            // Splits inputVal with CommonUtility.SplitString at jodanLength and returns the first
            // piece for the upper cell. When the input did not fit, the second piece is cut to
            // gedanLength and written into gedanCell only if that cell is null or empty, so
            // existing lower text is never overwritten. Returns null when the split yields no
            // pieces.
            string jodanVal = null;
            IList<string> jodanVals = CommonUtility.SplitString(inputVal, jodanLength);
            if (jodanVals.Count > 0)
            {
                jodanVal = jodanVals[0];

                if (inputVal != jodanVals[0])
                {
                    var gedanVal = CopyAndPasteUtility.CutByteStrings(jodanVals[1], gedanLength);
                    if (gedanCell.Value == null || (gedanCell.Value == string.Empty))
                    {
                        if (gedanVal != null)
                        {
                            gedanCell.Value = gedanVal;
                        }
                    }
                }
            }
            return jodanVal;
        }
        private void changeReadOnlyState(Cell cell, bool isReadOnly)
        {
            // Writes ReadOnly only when the requested state differs from the current one.
            if (cell.ReadOnly != isReadOnly)
            {
                cell.ReadOnly = isReadOnly;
            }

        }
        internal void SetFuzenColorInit()
        {
       
            // Resets each row colour to Empty and reapplies SHITEI_COLOR where set; cell colours
            // are left as they are. Every row must be bound to a record.
            foreach (Row row in kFnGcMultiRow1.Rows)
            {
                VmMokuzaiLandaniaMergeInf dataItem =
                  row.DataBoundItem as VmMokuzaiLandaniaMergeInf;
                row.BackColor = Color.Empty;
                if (dataItem.SHITEI_COLOR != null)
                {

                    row.BackColor = WindowsFormUtility.Int24ToColor((int)dataItem.SHITEI_COLOR);

                }

            }
        }

        /// <summary>
        /// Redo,Undoバッファーに設定する
        /// </summary>
        /// <param name="before"></param>
        /// <param name="after"></param>
        private void setRedoUndoBuffer(
            DObjMokuzaiLandaniaRedoUndoItem before,
            DObjMokuzaiLandaniaRedoUndoItem after)
        {
            // Both records start at the current cell's index with StartFieldIndex -1; the before
            // state is reserved on the parent's undo buffer and then the after state collected, in
            // that order. Needs a current cell.
            before.StartIndex = after.StartIndex = MultiRow.CurrentCell.CellIndex;
            before.StartFieldIndex = after.StartFieldIndex = -1;
            parent.mokuzaiRedoUndoBuffer.UndoPushReserve(new DObjMokuzaiLandaniaRedoUndoItem[] { before });
            parent.mokuzaiRedoUndoBuffer.UndoPushCollect(new DObjMokuzaiLandaniaRedoUndoItem[] { after });
        }


        /// <summary>
        /// データをコントロールにセットします
        /// </summary>
        /// <param name="vm"></param>
        public void SetData(VmMokuzaiLandania vm)
        {
            // Binds the view model and prepares the grid under suspended layout: data source, Tani
            // combo items and input lengths through the template, grid-wide ReadOnly, row and cell
            // colours and window background.
            this.MultiRow.SuspendLayout();
            viewModdel = vm;
            kFnGcMultiRow1.DataSource = viewModdel.LandaniaList;
            template.SetTaniCombo(viewModdel.TaniList);
            template.setMaxInputLength(viewModdel);

            // The cast maps AllowEditLandania false to READONLY (0) and true to EDIT (1).
            if ((CELL_SETTING_MODE)(viewModdel.AllowEditLandania ? 1 : 0) == CELL_SETTING_MODE.READONLY)
            {
                kFnGcMultiRow1.ReadOnly = true;
            }
            else
            {
                kFnGcMultiRow1.ReadOnly = false;
            }
            setRowCellState((CELL_SETTING_MODE)(viewModdel.AllowEditLandania ? 1 : 0));

            //背景色変更
            MultiRow.BackColor = viewModdel.WindowBackground.Color.ToDrawingColor();
            //フォーカス退避
            MultiRow.RowEnter -= MultiRow_RowEnter;
            // RowEnter is removed before being added, so calling SetData again leaves one
            // subscription.
            MultiRow.RowEnter += MultiRow_RowEnter;
            this.MultiRow.ResumeLayout();
        }




        /// <summary>
        /// 選択行を行番号順に返します。
        /// </summary>
        internal IEnumerable<Row> QuerySelectedRowData()
        {
            return kFnGcMultiRow1.SelectedRows.OrderBy(r => r.Index);
        }

        /// <summary>
        /// 選択行を明細リストから削除し、格子を再表示します。
        /// </summary>
        internal void DeleteCurrentRows()
        {
            var rows = QuerySelectedRowData().Select(r => viewModdel.LandaniaList[r.Index]).ToList();
            foreach (var row in rows)
            {
                viewModdel.LandaniaList.Remove(row);
            }
            SetDataSource();
        }

        /// <summary>
        /// 再度データが修正によりセットする必要があるか
        /// </summary>
        internal void SetDataSource()
        {
            // Rebinds LandaniaList after the list has changed while keeping the view: the first
            // displayed position and the position recorded when editing last started are saved,
            // the list is bound again and all tag colours are reapplied.
            this.MultiRow.SuspendLayout();
            //現在の先頭表示位置の取得
            var oldFirstDisplayedCellPosition = this.MultiRow.FirstDisplayedCellPosition;
            //現在のフォーカス位置の取得
            var oldCurrentCellPosition = this.CurrentCellPosition;

            MultiRow.DataSource = viewModdel.LandaniaList;

            //付箋色の更新
            SetFusenColor(H100_SET_FUSEN_COLOR_MODE.ALL);


            // ReadOnly is only switched on here; it is not switched back off for an editable
            // sheet.
            if ((CELL_SETTING_MODE)(viewModdel.AllowEditLandania ? 1 : 0) == CELL_SETTING_MODE.READONLY)
            {
                kFnGcMultiRow1.ReadOnly = true;
            }

            //先頭表示位置が見大軌の場合、設定する
            if (oldFirstDisplayedCellPosition.CellIndex >= 1 
                && oldFirstDisplayedCellPosition.RowIndex >= 0 
                && MultiRow.RowCount - 1 >= oldFirstDisplayedCellPosition.RowIndex
                && MultiRow.RowCount - 1 >= oldCurrentCellPosition.RowIndex)
            {
                // The scroll position is restored only when the saved first cell index is 1 or
                // more and its row and the cursor's row still exist. The cursor then returns to
                // its saved cell, or to the nearest movable cell when it was on column 0 or that
                // cell is now hidden.
                MultiRow.FirstDisplayedCellPosition = oldFirstDisplayedCellPosition;

                if (oldCurrentCellPosition.CellIndex == 0)
                {
                    this.setNewCurrentVisibleCell(oldCurrentCellPosition.RowIndex,
                        oldCurrentCellPosition.CellIndex);
                }
                else
                if (!MultiRow.Rows[oldCurrentCellPosition.RowIndex].Cells[
                    oldCurrentCellPosition.CellIndex].Visible)
                {
                    this.setNewCurrentVisibleCell(oldCurrentCellPosition.RowIndex,
                         oldCurrentCellPosition.CellIndex);
                }
                else
                {
                    MultiRow.CurrentCellPosition = oldCurrentCellPosition;
                }

            }

            this.Refresh();
            this.MultiRow.ResumeLayout();
        }



        #region 拡大縮小

        private void MultiRow_ZoomFactorChanged(object sender, EventArgs e)
        {
            // Acts only while Ctrl alone is held. The new factor is snapped to a 0.25 step between
            // 0.5 and 2.0 in the direction it moved and stored in LandaniaZoomPersent. These steps
            // are exact in binary floating point, so comparing the float factor with the stored
            // double is exact and returns early when nothing changed.
            if (Control.ModifierKeys == Keys.Control)
            {
                float current = (sender as GcMultiRow).ZoomFactor;
                var cu = viewModdel.LandaniaZoomPersent;
                bool changeUp = (current - viewModdel.LandaniaZoomPersent) > 0;

                if ((viewModdel.LandaniaZoomPersent - current) == 0)
                {
                    return;
                }

                // Zooming in rounds up to the next step: 1.1 becomes 1.25, 1.75 or more becomes
                // 2.0, and anything below 0.75 becomes 0.75.
                if (changeUp)
                {

                    if (current < 0.75)
                    {
                        viewModdel.LandaniaZoomPersent = 0.75;
                        MultiRow.ZoomFactor = 0.75f;
                    }
                    if (0.75 <= current && current < 1.00)
                    {
                        viewModdel.LandaniaZoomPersent = 1.00;
                        MultiRow.ZoomFactor = 1.0f;
                        return;
                    }
                    if (1.00 <= current && current < 1.25)
                    {
                        viewModdel.LandaniaZoomPersent = 1.25;
                        MultiRow.ZoomFactor = 1.25f;
                        return;
                    }
                    if (1.25 <= current && current < 1.50)
                    {
                        viewModdel.LandaniaZoomPersent = 1.50;
                        MultiRow.ZoomFactor = 1.5f;
                        return;
                    }
                    if (1.50 <= current && current < 1.75)
                    {
                        viewModdel.LandaniaZoomPersent = 1.75;
                        MultiRow.ZoomFactor = 1.75f;
                        return;
                    }
                    if (1.75 <= current)
                    {
                        viewModdel.LandaniaZoomPersent = 2.00;
                        MultiRow.ZoomFactor = 2f;
                        return;
                    }


                }
                else
                {
                    // Zooming out rounds down to the step at or below: 0.9 becomes 0.75, 1.1
                    // becomes 1.0, and anything below 0.75 becomes 0.5.
                    if (current < 0.75)
                    {
                        viewModdel.LandaniaZoomPersent = 0.50;
                        MultiRow.ZoomFactor = 0.50f;
                        return;
                    }
                    if (0.75 <= current && current < 1.00)
                    {
                        viewModdel.LandaniaZoomPersent = 0.75;
                        MultiRow.ZoomFactor = 0.75f;
                        return;
                    }
                    if (1.00 <= current && current < 1.25)
                    {
                        viewModdel.LandaniaZoomPersent = 1.0;
                        MultiRow.ZoomFactor = 1.0f;
                        return;
                    }
                    if (1.25 <= current && current < 1.50)
                    {
                        viewModdel.LandaniaZoomPersent = 1.25;
                        MultiRow.ZoomFactor = 1.25f;
                        return;
                    }
                    if (1.50 <= current && current < 1.75)
                    {
                        viewModdel.LandaniaZoomPersent = 1.50;
                        MultiRow.ZoomFactor = 1.5f;
                        return;
                    }
                    if (1.75 <= current)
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
            // Applies the factor as given, without snapping; LandaniaZoomPersent is not updated here.
            kFnGcMultiRow1.ZoomFactor = (float)persent;
        }



        #endregion

        private void kFnGcMultiRow1_CellMouseUp(object sender, CellMouseEventArgs e)
        {

            //マウスのシングルクリックでセルの編集状態を終了し、セルの編集確定する
            //（但しShift押下除外）
            if(e.CellIndex==0)
            {
                // Ends editing after a click on cell index 0 or any Shift+click, committing the
                // value being typed.
                MultiRow.EndEdit();
            }
            else     
            if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
            {
                MultiRow.EndEdit();
            }
        }
    }
}
