/*
 * Binds a MultiRow grid to one TosoList of the view model's LandaniaList and turns its editing events
 * into model updates, undo and redo entries, and cursor moves. SetData or SetDataSource binds a
 * list, then reapplies the read-only rules (keijoChange, setFuzokuRowCell), the TaniNm combo
 * source, the max input lengths and the back colours. When an editor opens, EditingControlShowing
 * copies the row into parent.tosoEditStartValues and hooks the key handlers onto it. CellParsing
 * converts the typed text for each column, commits it and compares the row with that copy to push
 * a before/after pair onto the parent's undo buffer. PreviewKeyDown sends shortcuts to view-model
 * commands and picks the next cell itself through the getTosoGrid* helpers, and KeyDown swallows
 * the keys it has already acted on. SetParentControl and SetData have to run before the grid gets
 * input, because most handlers use parent and viewModdel without a null check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Input;
using GrapeCity.Win.MultiRow;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.View;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Modeler;
using SOLREMEX.ViewEnum;
using ZENRARIA.Utility;

namespace K_FN_CLIENT.WindowsForm
{
    public partial class H100_001_TosoGrid : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Last IME mode an editor had when it lost focus, other than Off or Disable. It stays null
        /// until the first such loss, and until then editors that open with IME Off are switched to
        /// On.
        /// </summary>
        System.Windows.Forms.ImeMode? imeMode = null;

        private System.ComponentModel.IContainer components = null;
        private KFnGcMultiRow kFnGcMultiRow1;
        private H100_001_TosoGridTemplate h100_001_TosoGridTemplate1;
        /// <summary>
        /// Items are addressed by position: 0 is master reference and 2 to 5 are cut, copy, paste
        /// and clear. Index 1 is never touched here. createContextMenu and
        /// contextMenuStrip1_Opening both depend on this order, so inserting an item shifts every
        /// binding.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem マスター参照AToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 切り取りToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem コピーToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 貼り付けToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem クリアToolStripMenuItem;

        public enum H100_SET_FUSEN_COLOR_MODE
        {
            SELECTED_ROWS,
            ALL,
        }

        /// <summary>
        /// EDIT when viewModdel.AllowEditLandania is true, READONLY otherwise. SetData also uses it to
        /// set the whole grid's ReadOnly flag.
        /// </summary>
        internal enum CELL_SETTING_MODE
        {
            READONLY,
            EDIT,
        }

        /// <summary>
        /// Result of getCellBackColorType. getCellBackColor maps each value to one of the cached
        /// colour properties below, unless editing is not allowed.
        /// </summary>
        public enum CELL_BACKCOLOR_TYPE
        {
            SHIAGEKIKAKU,
            FUZOKU,
            TANI,
            READONLY,
            DEFAULT
        }

        /// <summary>
        /// Set once in the constructor from the grid's Template. It supplies every column name the
        /// handlers compare against, so cells are recognised by Name and not by position.
        /// </summary>
        public H100_001_TosoGridTemplate template { get; set; }

        /// <summary>
        /// Assigned only in SetData. It holds the master lists, byte lengths, colours and commands
        /// the grid reads.
        /// </summary>
        private VmMokuzaiLandania viewModdel { get; set; }

        public KFnGcMultiRow MultiRow
        {
            get { return kFnGcMultiRow1; }
        }

        public int ColumnCount
        {
            get { return kFnGcMultiRow1.Columns.Count; }
        }

        public int RowCount
        {
            get { return kFnGcMultiRow1.Rows.Count; }
        }

        public int SelectedRowCount
        {
            get { return kFnGcMultiRow1.SelectedRows.Count; }
        }

        public int SelectedCellCount
        {
            get { return kFnGcMultiRow1.SelectedCells.Count; }
        }

        public IEnumerable<Row> SelectedRows
        {
            get { return kFnGcMultiRow1.SelectedRows; }
        }

        public IEnumerable<Cell> SelectedCells
        {
            get { return kFnGcMultiRow1.SelectedCells; }
        }

        public Row CurrentRow
        {
            get { return kFnGcMultiRow1.CurrentRow; }
        }

        public Cell CurrentCell
        {
            get { return kFnGcMultiRow1.CurrentCell; }
            private set
            {
                if (MultiRow.CurrentCell != value)
                {
                    MultiRow.CurrentCell = value;
                }
            }
        }

        /// <summary>
        /// Set to MOUSE_CLICK whenever a drop-down opens, and to KEY_ENTER when PreviewKeyDown
        /// handles Enter. gcCombo_DropDownClosed advances the cell itself only for MOUSE_CLICK, so
        /// Enter does not move the cursor twice.
        /// </summary>
        private CAUSE_CLOSE_DROP_DOWN causeCloseDropDow { get; set; }

        /// <summary>
        /// These colours are copied from the view model's brushes at the start of each
        /// setRowCellState call and read only by getCellBackColor.
        /// </summary>
        private Color ShiageKikakuColor { get; set; }
        private Color FuzokuColor { get; set; }
        private Color TaniColor { get; set; }
        private Color readOnlyColor { get; set; }
        private Color editableColor { get; set; }
        private Color refColor { get; set; }

        /// <summary>
        /// Index into viewModdel.LandaniaList of the entry whose TosoList is bound. keijoChange and
        /// getTosoGridLastCell read it, so it is updated together with the DataSource: 0 in
        /// SetData, the argument in SetDataSource.
        /// </summary>
        private int activeMeisaiRow { get; set; }

        /// <summary>
        /// Wires the grid events in the designer-built control and switches off MultiRow behaviour
        /// that would compete with the custom key handling. Input only works once SetParentControl
        /// and SetData have been called.
        /// </summary>
        public H100_001_TosoGrid()
        {
            InitializeComponent();
            template = MultiRow.Template as H100_001_TosoGridTemplate;
            // CellParsing is the one handler that later detaches and reattaches itself around its
            // own commits, so it is attached here with the same delegate form.
            kFnGcMultiRow1.CellParsing += new EventHandler<CellParsingEventArgs>(kFnGcMultiRow1_CellParsing);
            kFnGcMultiRow1.EditMode = EditMode.EditOnKeystroke;

            // The grid's own clipboard is off. Cut, copy and paste go through the view-model
            // commands from the context menu and the key handlers instead.
            MultiRow.AllowClipboard = false;
            createContextMenu();

            // Return, F2 and the move-to-next, previous and last actions are removed from
            // MultiRow's key manager, so kFnGcMultiRow1_PreviewKeyDown alone decides where those
            // keys take the cursor.
            MultiRow.ShortcutKeyManager.Unregister(Keys.Return);
            MultiRow.ShortcutKeyManager.Unregister(Keys.F2);
            MultiRow.ShortcutKeyManager.Unregister(SelectionActions.MoveToLastCell);
            MultiRow.ShortcutKeyManager.Unregister(SelectionActions.MoveToNextCell);
            MultiRow.ShortcutKeyManager.Unregister(SelectionActions.MoveToPreviousCell);

            MultiRow.CellClickEditable = true;
            MultiRow.EditingControlShowing += new EventHandler<EditingControlShowingEventArgs>(MultiRow_EditingControlShowing);
            // WPF commands re-evaluate CanExecute only when a requery is raised, so clicks on the
            // control or on the grid force bound command states to refresh.
            Click += (s, e) =>
            {
                System.Windows.Input.CommandManager.InvalidateRequerySuggested();
            };
            this.MultiRow.Click += (s, e) =>
            {
                System.Windows.Input.CommandManager.InvalidateRequerySuggested();
            };

            MultiRow.CellEnter += new EventHandler<CellEventArgs>(MultiRow_CellEnter);
            MultiRow.CellValidating += new EventHandler<CellValidatingEventArgs>(MultiRow_CellValidating);
            MultiRow.CellValueChanged += new EventHandler<CellEventArgs>(MultiRow_CellValueChanged);
            MultiRow.DataError += new EventHandler<DataErrorEventArgs>(MultiRow_DataError);

            // First throws if the template has no column named HeaderColNm. The collapsed column
            // is also skipped by isMovableTosoCell and queryAlivedCells.
            Column col =  MultiRow.Columns.Where(x => x.Name == template.HeaderColNm).First();
            col.Collapse();

            MultiRow.CellMouseDown += new EventHandler<CellMouseEventArgs>(MultiRow_CellMouseDown);

            // The same strip is also given to every editing control in EditingControlShowing, so
            // the menu is available while a cell is being edited.
            ContextMenuStrip = this.contextMenuStrip1;
            ContextMenuStrip.Opened += new EventHandler(ContextMenuStrip_Opened);
            ContextMenuStrip.Closed += new ToolStripDropDownClosedEventHandler(ContextMenuStrip_Closed);

        }

        /// <summary>
        /// グリッドのCellMouseDownイベント
        /// グリッド内の行クリック時にイベント発火
        /// グリッドのセルをクリックした際に、コントロールキーを押していれば、
        /// セルの選択状態を解除する
        /// </summary>
        private void MultiRow_CellMouseDown(object sender, CellMouseEventArgs e)
        {
            //コントロールキーが押されている場合にセルの選択状態を解除する
            if (System.Windows.Input.ModifierKeys.Control == Keyboard.Modifiers)
            {
                // With Control held, every selected cell in every row is deselected on mouse down.
                // The walk covers all rows and cells, so its cost grows with the size of the grid.
                foreach (Row row in MultiRow.Rows)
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
        //エラー発生時もエラーにしない
        private void MultiRow_DataError(object sender, DataErrorEventArgs e)
        {
        }
        
        /// <summary>
        /// Owning screen, set through SetParentControl. It owns tosoEditStartValues, the undo
        /// buffer, isChanged and the shortcut lists, and EditingControlShowing, CellParsing and
        /// PreviewKeyDown use it without a check.
        /// </summary>
        private View.H100_001_MokuzaiLandania parent;
        internal void SetParentControl(View.H100_001_MokuzaiLandania parent)
        {
            this.parent = parent;
            return;
        }
        private object afterChangeValue { get; set; }

        private void MultiRow_CellValueChanged(object sender, CellEventArgs e)
        {
        }

        private void MultiRow_CellEnter(object sender, CellEventArgs e)
        {
            afterChangeValue = MultiRow.Rows[e.RowIndex].Cells[e.CellIndex].Value;
        }

        /// <summary>
        /// Repaints the whole grid on every cell validation. The handler never sets Cancel, so
        /// validation always passes.
        /// </summary>
        private void MultiRow_CellValidating(object sender, CellValidatingEventArgs e)
        {
            MultiRow.Refresh();
        }
       

        /// <summary>
        /// Runs each time an editor is shown. It records the position, configures a combo editor,
        /// attaches the key handlers and snapshots the row for undo, all before the user types
        /// anything.
        /// </summary>
        private void MultiRow_EditingControlShowing(object sender, EditingControlShowingEventArgs e)
        {
            // 開始時点のareaPositionの保存
            CurrentCellPosition = MultiRow.CurrentCellPosition;

            var gcEdit = e.Control as GrapeCity.Win.MultiRow.InputMan.GcComboBoxEditingControl;
            if (gcEdit != null)
            {
                // The combo editor can be shown again for later cells, so ReadOnly is reset here
                // and set again below only for the TaniNm column. Removing each handler before
                // adding it keeps exactly one subscription per event.
                gcEdit.ReadOnly = false;
                gcEdit.DropDownOpened -= new EventHandler(gcCombo_DropDownOpened);
                gcEdit.DropDownOpened += new EventHandler(gcCombo_DropDownOpened);

                gcEdit.DropDownClosed -= new EventHandler(gcCombo_DropDownClosed);
                gcEdit.DropDownClosed += new EventHandler(gcCombo_DropDownClosed);
            }
            var cells = MultiRow.AscSelectedCellsRecords;
           


            var cell = cells.FirstOrDefault();
            // With at most one TaniList entry there is nothing to choose from, so the combo is
            // made read-only when the first selected cell is the TaniNm column.
            if (viewModdel.TaniList.Count <= 1 && cell.Name == template.TaniNmColNm)
            {
                gcEdit.ReadOnly = true;
            }

            // The editor gets the same PreviewKeyDown and KeyDown handlers as the grid, so
            // shortcuts and moves work identically inside and outside edit mode.
            e.Control.KeyDown -= new System.Windows.Forms.KeyEventHandler(kFnGcMultiRow1_KeyDown);
            e.Control.KeyDown += new System.Windows.Forms.KeyEventHandler(kFnGcMultiRow1_KeyDown);
            e.Control.PreviewKeyDown -= new PreviewKeyDownEventHandler(kFnGcMultiRow1_PreviewKeyDown);
            e.Control.PreviewKeyDown += new PreviewKeyDownEventHandler(kFnGcMultiRow1_PreviewKeyDown);

            e.Control.ContextMenuStrip = contextMenuStrip1;

            // Copies every cell value of the current row into parent.tosoEditStartValues before
            // any change. CellParsing later passes this array to landaniaRedoUndoBufferCreate as the
            // before state. The array must have at least as many slots as the row has cells.
            if (CurrentRow != null)
            {
                int cellCount = CurrentRow.Cells.Count;
                for (int i = 0; i < cellCount; ++i)
                {
                    parent.tosoEditStartValues[i] = CurrentRow.Cells[i].Value;
                }
            }
            // An editor that opens with IME Off gets the mode remembered in imeMode, or On the
            // first time. The LostFocus handler then records any mode other than Off or Disable,
            // so the input mode the user chose carries over from cell to cell.
            if (e.Control.ImeMode == ImeMode.Off)
            {
                e.Control.ImeMode = imeMode ?? System.Windows.Forms.ImeMode.On;
            }
            e.Control.LostFocus -= new EventHandler(editingControl_LostFocus);
            e.Control.LostFocus += new EventHandler(editingControl_LostFocus);

        }

        private void editingControl_LostFocus(object sender, EventArgs e)
        {
            var control = (System.Windows.Forms.Control)sender;
            if (control.ImeMode != ImeMode.Off
                && control.ImeMode != ImeMode.Disable)
            {
                imeMode = control.ImeMode;
            }
        }
        /// <summary>
        /// DropDown表示切替を防止するためのFlg.
        /// </summary>
        private enum CAUSE_CLOSE_DROP_DOWN
        {
            MOUSE_CLICK,
            KEY_ENTER
        }

        /// <summary>
        /// True between DropDownOpened and DropDownClosed. isMovableKeyAssign reads it to keep Up
        /// and Down inside an open list instead of moving the cursor.
        /// </summary>
        private bool isDropDownOpend { get; set; }
        /// <summary>
        /// Decides whether closing the list should commit and advance the cursor. It does so when a
        /// mouse pick dirtied the cell, or when a TaniNm pick changes the row's TANI_CD even though
        /// the grid saw no change.
        /// </summary>
        private void gcCombo_DropDownClosed(object sender, EventArgs e)
        {
            isDropDownOpend = false;
            // Read before any EndEdit, so this is the value left selected in the list when it
            // closed.
            var val = (sender as GrapeCity.Win.MultiRow.InputMan.GcComboBoxEditingControl).SelectedValue;
            // Dirty cell closed by a mouse pick: the edit is ended and the cursor moves to the
            // next movable cell on the right, wrapping to the next row as Enter would. A close by
            // Enter is left to PreviewKeyDown.
            if (MultiRow.IsCurrentCellDirty)
            {
                if (causeCloseDropDow == CAUSE_CLOSE_DROP_DOWN.MOUSE_CLICK)
                {
                    if (MultiRow.EditingControl != null)
                    {
                        MultiRow.EndEdit();
                    }
                    Cell cell = getTosoGridNextCell(true);
                    if (cell != null)
                    {
                        setNewTosoActiveCell(cell);
                    }
                }
            }
            else
            {
                // Clean cell: the list value is left-padded to two digits and compared with the
                // bound TANI_CD. For example, the row holds "05": picking "5" gives "05" and
                // nothing happens, while picking "3" writes "03" straight into the
                // VmMokuzaiTosoMergeInf, then ends the edit and advances.
                bool hasChanged = false;
                if (MultiRow.CurrentCell.Name == template.TaniNmColNm)
                {
                    string oldTaniCd = (CurrentRow.DataBoundItem as VmMokuzaiTosoMergeInf).TANI_CD;
                    string newTaniCd = val as string;
                    if (newTaniCd != null)
                    {
                        // PadLeft only lengthens shorter strings: "5" becomes "05" and "12" stays
                        // "12".
                        newTaniCd = newTaniCd.PadLeft(2, '0');
                    }
                    //DropDownList⇔Textboxの判定
                    //0と''と''と0の値が入れ替わるため
                    if (oldTaniCd != newTaniCd)
                    {
                        //値が返ってくるのはDropDownListの編集だけ
                        (CurrentRow.DataBoundItem as VmMokuzaiTosoMergeInf).TANI_CD = newTaniCd;
                        hasChanged = true;
                    }
                }
                if (hasChanged)
                {
                    if (MultiRow.EditingControl != null)
                    {
                        MultiRow.EndEdit();
                    }
                    Cell cell = getTosoGridNextCell(true);
                    if (cell != null)
                    {
                        setNewTosoActiveCell(cell);
                    }
                }
            }
        }
        /// <summary>
        /// Opening always resets the close cause to MOUSE_CLICK. Only an Enter handled while the
        /// list is open changes it before the close.
        /// </summary>
        private void gcCombo_DropDownOpened(object sender, EventArgs e)
        {
            isDropDownOpend = true;
            //gCombo_DropDownClosedのMouseUp判定を優先的に行うため
            causeCloseDropDow = CAUSE_CLOSE_DROP_DOWN.MOUSE_CLICK;
            oldSelectedValue = (MultiRow.EditingControl as GrapeCity.Win.MultiRow.InputMan.GcComboBoxEditingControl).SelectedValue;
        }
        private object oldSelectedValue { get; set; }


        /// <summary>
        /// Position taken when the last editor was shown, not the grid's live position.
        /// SetDataSource uses it to put the cursor back after rebinding.
        /// </summary>
        private GrapeCity.Win.MultiRow.CellPosition CurrentCellPosition { get; set; }

        /// <summary>
        /// Runs when an edited value is committed. Each branch turns the editor text into the
        /// stored value for its column (TaniList codes, ints, decimals or byte-cut texts) and may
        /// write other fields of the bound row. Then the edit is committed with this handler
        /// detached, an undo pair is pushed if the row differs from the snapshot, and finish rows
        /// get their mark refreshed. In the four code columns, non-numeric text returns early and
        /// skips all of that.
        /// </summary>
        private void kFnGcMultiRow1_CellParsing(object sender, GrapeCity.Win.MultiRow.CellParsingEventArgs e)
        {
            var test = parent.tosoEditStartValues[e.CellIndex];
            var gcm = sender as GrapeCity.Win.MultiRow.GcMultiRow;
            // Only cells in rows are handled. Parsing in any other scope gets no conversion,
            // commit or undo step here.
            if (e.Scope == CellScope.Row)
            {
                Cell cell = gcm.Rows[e.RowIndex].Cells[e.CellIndex];

                // Editor text. It is null when the cell was cleared or when the value is not a
                // string.
                string inputVal = (e as ConvertEventArgs).Value as string;
                string name = gcm.Rows[e.RowIndex].Cells[e.CellIndex].Name;

                // Cellの値が切り捨て等で変更された場合true
                bool valueChange = false;
                // GridのindexでListが特定できないので、Listをえるためにモジュールを用意する。
                // 各々編集された単位や出力言語に正しく対応できる
                UdtMstTaniInf taniInf = null;

                // Both Tani columns store a TANI_CD from TaniList, or null when nothing matches.
                // The TaniNm combo prefers its SelectedValue and otherwise treats numeric text as
                // a code and other text as a TANI_NM. For example, typing 3 stores the entry with
                // code "03", and an unknown name stores null. If the editor is not a combo, null
                // is stored.
                if (name == template.TaniCdColNm || name == template.TaniNmColNm)
                {
                    var gCover = MultiRow.EditingControl as GrapeCity.Win.MultiRow.InputMan.GcComboBoxEditingControl;
                    if (gCover != null)
                    {
                        if (name == template.TaniNmColNm)
                        {
                            string taniVal = (MultiRow.EditingControl as GrapeCity.Win.MultiRow.InputMan.GcComboBoxEditingControl).SelectedValue as string;
                            if (taniVal != null)
                            {
                                taniVal = taniVal.PadLeft(2, '0');
                                taniInf = viewModdel.TaniList.FirstOrDefault(x => x.TANI_CD == taniVal);
                            }
                            else
                            {
                                int n;
                                //数値が入力された時
                                if (int.TryParse(inputVal, out n))
                                {
                                    inputVal = inputVal.PadLeft(2, '0');
                                    taniInf = viewModdel.TaniList.FirstOrDefault(x => x.TANI_CD == inputVal);
                                }
                                //文字列が入力された時
                                else
                                {
                                    taniInf = viewModdel.TaniList.FirstOrDefault(x => x.TANI_NM == inputVal);
                                }
                            }
                        }
                        else if (name == template.TaniCdColNm)
                        {
                            // TaniCd column: the text is padded to two digits ("1" becomes "01")
                            // and looked up by code. Null text stays null and matches only an
                            // entry whose code is null.
                            inputVal = inputVal == null ? null : inputVal.PadLeft(2, '0');
                            taniInf = viewModdel.TaniList.FirstOrDefault(x => x.TANI_CD == inputVal);
                        }
                    }
                    if (taniInf != null)
                    {
                        (e as ConvertEventArgs).Value = taniInf.TANI_CD;
                    }
                    else
                    {
                        (e as ConvertEventArgs).Value = null;
                    }
                }
                else if (name == template.ShiageNmCdKamokuColNm)
                {
                    // Numeric text is stored as an int. If the row already has
                    // SHIAGE_NM_CD_KBN_SHIAGE, the ShiageNameList entry with this KAMOKU_CD_KBN
                    // and that code also overwrites both SHIAGE_NM texts, each cut to its byte
                    // length. With no match, or with the other key empty, the texts stay as they
                    // were.
                    int n;
                    if (int.TryParse(inputVal, out n))
                    {
                        var item = CurrentRow.DataBoundItem as VmMokuzaiTosoMergeInf;
                        if (item.SHIAGE_NM_CD_KBN_SHIAGE.HasValue)
                        {
                            UdtMstShiageNmInf shiageNm = viewModdel.ShiageNameList.FirstOrDefault(
                                x =>
                                x.KAMOKU_CD_KBN == n
                                && x.SHIAGE_NM_CD_KBN == item.SHIAGE_NM_CD_KBN_SHIAGE);
                            if (shiageNm != null)
                            {
                                item.SHIAGE_NM_JODAN = CopyAndPasteUtility.CutByteStrings(shiageNm.SHIAGE_NM_JODAN, viewModdel.ShiageJodanLength);
                                item.SHIAGE_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(shiageNm.SHIAGE_NM_GEDAN, viewModdel.ShiageGedanLength);
                            }
                        }
                        (e as ConvertEventArgs).Value = n;
                    }
                    else
                    {
                        // Non-numeric text: Value is left untouched and the method returns, so no
                        // commit, undo entry or mark update happens for this cell.
                        e.ParsingApplied = true;
                        return;
                    }
                }
                else if (name == template.ShiageNmCdNmColNm)
                {
                    // Mirror of the branch above: the typed number is the SHIAGE_NM_CD_KBN, and
                    // the row's SHIAGE_NM_CD_KBN_KAMOKU supplies the other key of the lookup.
                    int n;
                    if (int.TryParse(inputVal, out n))
                    {
                        var item = CurrentRow.DataBoundItem as VmMokuzaiTosoMergeInf;
                        if (item.SHIAGE_NM_CD_KBN_KAMOKU.HasValue)
                        {
                            UdtMstShiageNmInf shiageNm = viewModdel.ShiageNameList.FirstOrDefault(
                                x =>
                                x.KAMOKU_CD_KBN == item.SHIAGE_NM_CD_KBN_KAMOKU
                                && x.SHIAGE_NM_CD_KBN == n);
                            if (shiageNm != null)
                            {
                                item.SHIAGE_NM_JODAN = CopyAndPasteUtility.CutByteStrings(shiageNm.SHIAGE_NM_JODAN, viewModdel.ShiageJodanLength);
                                item.SHIAGE_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(shiageNm.SHIAGE_NM_GEDAN, viewModdel.ShiageGedanLength);
                            }
                        }
                        (e as ConvertEventArgs).Value = n;
                    }
                    else
                    {
                        e.ParsingApplied = true;
                        return;
                    }
                }
                else if (name == template.KikakuNmCdKamokuColNm)
                {
                    // Same pattern for the Kikaku codes. The typed number is the KAMOKU_CD_KBN and
                    // the row's KIKAKU_NM_CD_KBN_KIKAKU the other key. A match rewrites both
                    // KIKAKU_NM texts cut to KikakuJodanLength and KikakuGedanLength.
                    int n;
                    if (int.TryParse(inputVal, out n))
                    {
                        var item = CurrentRow.DataBoundItem as VmMokuzaiTosoMergeInf;
                        if (item.KIKAKU_NM_CD_KBN_KIKAKU.HasValue)
                        {
                            UdtMstKikakuNmInf kikakuNm = viewModdel.KikakuNameList.FirstOrDefault(
                                x =>
                                x.KAMOKU_CD_KBN == n
                                && x.KIKAKU_CD_KBN == item.KIKAKU_NM_CD_KBN_KIKAKU
                                );
                            if (kikakuNm != null)
                            {
                                item.KIKAKU_NM_JODAN = CopyAndPasteUtility.CutByteStrings(kikakuNm.KIKAKU_NM_JODAN, viewModdel.KikakuJodanLength);
                                item.KIKAKU_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(kikakuNm.KIKAKU_NM_GEDAN, viewModdel.KikakuGedanLength);
                            }
                        }
                        (e as ConvertEventArgs).Value = n;
                    }
                    else
                    {
                        e.ParsingApplied = true;
                        return;
                    }
                }
                else if (name == template.KikakuNmCdNmColNm)
                {
                    // Typed number as KIKAKU_CD_KBN, paired with the row's
                    // KIKAKU_NM_CD_KBN_KAMOKU. As in the other three code columns, non-numeric
                    // text returns early.
                    int n;
                    if (int.TryParse(inputVal, out n))
                    {
                        var item = CurrentRow.DataBoundItem as VmMokuzaiTosoMergeInf;
                        if (item.KIKAKU_NM_CD_KBN_KAMOKU != null)
                        {
                            UdtMstKikakuNmInf kikakuNm = viewModdel.KikakuNameList.FirstOrDefault(
                                x =>
                                x.KAMOKU_CD_KBN == item.KIKAKU_NM_CD_KBN_KAMOKU
                                && x.KIKAKU_CD_KBN == n);
                            if (kikakuNm != null)
                            {
                                item.KIKAKU_NM_JODAN = CopyAndPasteUtility.CutByteStrings(kikakuNm.KIKAKU_NM_JODAN, viewModdel.KikakuJodanLength);
                                item.KIKAKU_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(kikakuNm.KIKAKU_NM_GEDAN, viewModdel.KikakuGedanLength);
                            }
                        }
                        (e as ConvertEventArgs).Value = n;
                    }
                    else
                    {
                        e.ParsingApplied = true;
                        return;
                    }
                }
                else if (name == template.ShiageNmJodanColNm)
                {
                    // Jodan text longer than ShiageJodanLength is split by cutJodanString. Its
                    // overflow may be written into the same row's Gedan cell if that cell is
                    // empty.
                    if (inputVal == null)
                    {
                        (e as ConvertEventArgs).Value = null;
                    }
                    else
                    {
                        Cell gedanCell = gcm.Rows[e.RowIndex].Cells.Where(x => x.Name == template.ShiageNmGedanColNm).FirstOrDefault();
                        (e as ConvertEventArgs).Value = cutJodanString(inputVal, gedanCell, viewModdel.ShiageJodanLength, viewModdel.ShiageGedanLength);
                    }
                }
                else if (name == template.ShiageNmGedanColNm)
                {
                    // Gedan text is only cut to ShiageGedanLength bytes, and nothing that is cut
                    // off is carried anywhere.
                    if (inputVal == null)
                    {
                        (e as ConvertEventArgs).Value = null;
                    }
                    else
                    {
                        (e as ConvertEventArgs).Value = CopyAndPasteUtility.CutByteStrings(inputVal, viewModdel.ShiageGedanLength);
                    }
                }
                else if (name == template.KikakuNmJodanColNm)
                {
                    // Same overflow handling as the Shiage Jodan column, with the Kikaku lengths
                    // and the KikakuNm Gedan cell.
                    if (inputVal == null)
                    {
                        (e as ConvertEventArgs).Value = null;
                    }
                    else
                    {
                        Cell gedanCell = gcm.Rows[e.RowIndex].Cells.Where(x => x.Name == template.KikakuNmGedanColNm).FirstOrDefault();
                        (e as ConvertEventArgs).Value = cutJodanString(inputVal, gedanCell, viewModdel.KikakuJodanLength, viewModdel.KikakuGedanLength);
                    }
                }
                else if (name == template.KikakuNmGedanColNm)
                {
                    // Cut to KikakuGedanLength bytes; cleared text stays null.
                    if (inputVal == null)
                    {
                        (e as ConvertEventArgs).Value = null;
                    }
                    else
                    {
                        (e as ConvertEventArgs).Value = CopyAndPasteUtility.CutByteStrings(inputVal, viewModdel.KikakuGedanLength);
                    }
                }
                else if (name == template.KamokuCdColNm)
                {
                    // Numeric text becomes an int. Otherwise the typed string stays in Value, and
                    // ParsingApplied below keeps it from being converted further.
                    int val = 0;
                    if (int.TryParse(inputVal, out val))
                    {
                        (e as ConvertEventArgs).Value = val;
                    }
                }
                else if (name == template.ShukeiCdColNm)
                {
                    int val = 0;
                    if (int.TryParse(inputVal, out val))
                    {
                        (e as ConvertEventArgs).Value = val;
                    }
                }
                else if (name == template.HabaColNm || name == template.TakasaColNm)
                {
                    // The decimal is written straight into TosoInfo as TOSO_SUNPO_CHO or
                    // TOSO_SUNPO_TAKA. Text that does not parse, such as "" or "1.2.3", stores
                    // null. valueChange is set even when the row is not a VmMokuzaiTosoMergeInf.
                    VmMokuzaiTosoMergeInf item = CurrentRow.DataBoundItem as VmMokuzaiTosoMergeInf;
                    if (item != null)
                    {
                        decimal val;
                        decimal? num = decimal.TryParse(inputVal, out val) ? (decimal?)val : null;

                        if (name == template.HabaColNm)
                        {
                            item.TosoInfo.TOSO_SUNPO_CHO = num;
                        }
                        else
                        {
                            item.TosoInfo.TOSO_SUNPO_TAKA = num;
                        }
                    }
                    valueChange = true;
                }

                //登録し直し
                this.kFnGcMultiRow1.CellParsing -= new System.EventHandler<GrapeCity.Win.MultiRow.CellParsingEventArgs>(this.kFnGcMultiRow1_CellParsing);
                // While this handler is detached, CommitEdit does not run it again. After the
                // commit, parent.tosoGridTosoCalc recalculates from the sizes just stored, and the
                // repaint shows the result.
                if (valueChange)
                {
                    MultiRow.CommitEdit();
                    parent.tosoGridTosoCalc();
                    MultiRow.Refresh();
                }
                this.kFnGcMultiRow1.CellParsing += new System.EventHandler<GrapeCity.Win.MultiRow.CellParsingEventArgs>(this.kFnGcMultiRow1_CellParsing);


                // Marks the Value set above as final, so the grid does not apply its own
                // conversion to it.
                e.ParsingApplied = true;

                // 値修正強制適応
                MultiRow.CellParsing -= kFnGcMultiRow1_CellParsing;
                // Second detached commit, done for every column, so the bound row already holds
                // the converted value when its cells are compared with the snapshot.
                MultiRow.CommitEdit();
                MultiRow.CellParsing += kFnGcMultiRow1_CellParsing;


                // An undo step is pushed, and parent.isChanged is set, only when
                // landaniaRedoUndoBufferCreate returns true, building the before and after items from
                // tosoEditStartValues and the row's current cells.
                DObjMokuzaiLandaniaRedoUndoItem beforeItem = null;
                DObjMokuzaiLandaniaRedoUndoItem afterItem = null;

                // REDO・UNDOデータを登録する
                if (parent.landaniaRedoUndoBufferCreate(H100_LOGICAL_FOCUS.MOKUZAI_TOSO_GRID_FOCUS, H100_OPERATION.PARSE,
                    e.RowIndex, parent.tosoEditStartValues, gcm.Rows[e.RowIndex].Cells, out beforeItem, out afterItem))
                {
                    setRedoUndoBuffer(beforeItem, afterItem); //redoUndoバッファに登録

                    // ここの変更により必要がある場合のみ、DBへの更新を行うようにする
                    parent.isChanged = true;
                }

                // Finish rows (IsShiageRow) get parent.settingTosoMark after every parse that
                // reaches this point, whether or not an undo step was made.
                var record = MultiRow.Rows[e.RowIndex].DataBoundItem as VmMokuzaiTosoMergeInf;
                if (record != null)
                {
                    if (record.IsShiageRow)
                    {
                        parent.settingTosoMark(record);
                    }
                }
            }
        }

        /// <summary>
        /// Set in PreviewKeyDown when it has already moved the cursor for Up, Down or Enter. The
        /// next KeyDown swallows that key and clears the flag, so the grid does not move a second
        /// time. Every PreviewKeyDown starts by clearing it.
        /// </summary>
        private bool keyDownCancelFlg { get; set; }

        /// <summary>
        /// Handles every key pressed in the grid or its editors, in a fixed priority: mapped edit
        /// commands, Tab, F1/F8/F9, Enter and Delete, cursor-move keys, and finally the
        /// user-defined shortcut list. Each stage that acts returns, so later stages never see that
        /// key. F1, F8 and F9 do not return.
        /// </summary>
        private void kFnGcMultiRow1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

            keyDownCancelFlg = false;
            FnCommonConstant.DATA_EDIT_KEY_ASSIGN dataEditKeyAssign = KeyOperationUtility.GetAssignDataEditKey(e.KeyData, Keyboard.Modifiers);

            System.Windows.Input.ICommand command = null;
            switch (dataEditKeyAssign)
            {
                case FnCommonConstant.DATA_EDIT_KEY_ASSIGN.COMMAND_CUT:             // 切り取り       ：Ctrl + x
                    command = viewModdel.EditCommandCut;
                    break;
                case FnCommonConstant.DATA_EDIT_KEY_ASSIGN.COMMAND_COPY:            // コピー         ：Ctrl + c
                    command = viewModdel.EditCommandCopy;
                    break;
                case FnCommonConstant.DATA_EDIT_KEY_ASSIGN.COMMAND_PASTE:           // 貼付        ：Ctrl + v
                    command = viewModdel.EditCommandPaste;
                    break;
                case FnCommonConstant.DATA_EDIT_KEY_ASSIGN.COMMAND_CLEAR:           // クリア         ：Ctrl + l
                    command = viewModdel.EditCommandClear;
                    break;
                case FnCommonConstant.DATA_EDIT_KEY_ASSIGN.COMMAND_KICK_OVERWRITE:  // 上書き保存
                    command = viewModdel.KickCommandOverWrite;
                    break;
                case FnCommonConstant.DATA_EDIT_KEY_ASSIGN.RESET_GRIDFIELD_WIDTH:          // レイアウトのリセット
                    command = viewModdel.ResetGridFieldWidthCommand;
                    break;
                case FnCommonConstant.DATA_EDIT_KEY_ASSIGN.COMMAND_UNDO:  //Undo             ：Ctrl + z
                    command = viewModdel.EditCommandUndo;
                    break;
                case FnCommonConstant.DATA_EDIT_KEY_ASSIGN.COMMAND_REDO:  //Redo             ：Ctrl + y
                    command = viewModdel.EditCommandRedo;
                    break;
                default:
                    break;
            }

            // The method returns once a command is mapped, even when CanExecute was false, so that
            // key never reaches the move or shortcut stages.
            if (command != null)
            {
                if (command.CanExecute(null))
                {
                    command.Execute(null);
                }
                return;
            }

            // Tab and Shift+Tab always leave the grid. The edit is ended first, then
            // ToGoNextControlCommand moves FORWARD or BACK.
            if (e.KeyCode == Keys.Tab)
            {
                if (e.Shift)
                {
                    MultiRow.EndEdit();
                    command = viewModdel.ToGoNextControlCommand;
                    command.Execute(G100_MOVE_DIRECTION.BACK);
                    return;
                }
                else
                {
                    MultiRow.EndEdit();
                    command = viewModdel.ToGoNextControlCommand;
                    command.Execute(G100_MOVE_DIRECTION.FORWARD);
                    return;
                }
            }

            // F1 runs KickCommandMasterReference, and F8 and F9 run SwitchDisplayModeCommand with
            // NORMAL or MOKUZAI_LANDANIA. These checks do not return, so the key still passes through
            // the checks below.
            if (e.KeyData == Keys.F1)
            {
                if (viewModdel.KickCommandMasterReference.CanExecute(null))
                {
                    viewModdel.KickCommandMasterReference.Execute(null);
                }
            }

            if (e.KeyData == Keys.F8)
            {
                if (viewModdel.SwitchDisplayModeCommand.CanExecute(H100_DISPLAY_MODE.NORMAL))
                {
                    viewModdel.SwitchDisplayModeCommand.Execute(H100_DISPLAY_MODE.NORMAL);
                }
            }
            if (e.KeyData == Keys.F9)
            {
                if (viewModdel.SwitchDisplayModeCommand.CanExecute(H100_DISPLAY_MODE.MOKUZAI_LANDANIA))
                {
                    viewModdel.SwitchDisplayModeCommand.Execute(H100_DISPLAY_MODE.MOKUZAI_LANDANIA);
                }
            }

            // Shift is removed with XOR only when it is the sole modifier. Return|Shift becomes
            // Return, so Enter and Shift+Enter compare equal below, while Ctrl+Enter matches
            // neither.
            Keys tempKey;
            if (e.Modifiers == Keys.Shift)
            {
                tempKey = e.KeyData ^ Keys.Shift;
            }
            else
            {
                tempKey = e.KeyData;
            }

            // Enter does nothing here when parent.isKickableCoProcess refuses this grid's focus or
            // AllowEditLandania is false. Either way the method returns, so no later stage sees the
            // key.
            if (tempKey == Keys.Return && CurrentCell != null)
            {
                if (!parent.isKickableCoProcess(H100_LOGICAL_FOCUS.MOKUZAI_TOSO_GRID_FOCUS))
                {
                    return;
                }
                if (!viewModdel.AllowEditLandania)
                {
                    return;
                }
                // Marks Enter as the cause, so that if a list closes after this,
                // gcCombo_DropDownClosed does not advance the cursor again.
                causeCloseDropDow = CAUSE_CLOSE_DROP_DOWN.KEY_ENTER;

                bool? direction = null;
                if (e.Modifiers == 0)
                {
                    direction = true;
                }
                else if (e.Modifiers == Keys.Shift)
                {
                    direction = false;
                }

                bool nextColMoveFlg = true; // 次列へ移動フラグ

                // In COL_MOVE mode Enter walks across the row through getTosoGridNextCell and
                // wraps to the next or previous row. In any other mode it moves straight down
                // (Enter) or up (Shift+Enter), wrapping past the grid's ends through
                // getActiveUpDownCellEnterKey.
                if (viewModdel.EnterMoveMode != H100_SWITCH_MOVE_ENTER_MODE.COL_MOVE)
                {
                    nextColMoveFlg = false;
                }

                if (nextColMoveFlg)
                {
                    if (direction != null)
                    {
                        Cell newActiveCell = getTosoGridNextCell((bool)direction);
                        setNewTosoActiveCell(newActiveCell);
                    }
                }
                else if (direction != null)
                {
                    // 現在のフォーカスに応じて、上下のセルへ移動を行う。
                    FnCommonConstant.MOVE_CELL_KEY_ASSIGN moveCellKeyassign;
                    if ((bool)direction)
                    {
                        moveCellKeyassign = FnCommonConstant.MOVE_CELL_KEY_ASSIGN.DOWN;
                    }
                    else
                    {
                        moveCellKeyassign = FnCommonConstant.MOVE_CELL_KEY_ASSIGN.UP;
                    }

                    // In edit mode this vertical move is refused only while a drop-down is open.
                    // keyDownCancelFlg then makes KeyDown swallow the same keystroke.
                    if (isMovableKeyAssign(MultiRow, moveCellKeyassign))
                    {
                        Cell cellDownUp = null;
                        if ((bool)direction)
                        {
                            cellDownUp = getActiveUpDownCellEnterKey(MultiRow, true);
                            keyDownCancelFlg = true;
                        }
                        else
                        {
                            cellDownUp = getActiveUpDownCellEnterKey(MultiRow, false);
                            keyDownCancelFlg = true;
                        }
                        setNewTosoActiveCell(cellDownUp);
                    }
                }
                return;
            }
            else if (tempKey == Keys.Delete)
            {
                // 編集中以外ならDelキー押下時にデータ削除を行う
                if (!MultiRow.CurrentCell.IsInEditMode)
                {
                    //データ削除
                    viewModdel.EditCommandClear.Execute(null);
                }
                return;
            }



            FnCommonConstant.MOVE_CELL_KEY_ASSIGN moveCellKeyAssign = KeyOperationUtility.GetAssignMoveCellKey(e.KeyData, Keyboard.Modifiers);
            if (moveCellKeyAssign != FnCommonConstant.MOVE_CELL_KEY_ASSIGN.NONE)
            {
                if (!parent.isKickableCoProcess(H100_LOGICAL_FOCUS.MOKUZAI_TOSO_GRID_FOCUS))
                {
                    return;
                }

                // Without edit permission only P_DOWN acts. It goes to the first non-header cell
                // of row QueryLastAlivedTosoRowIndex(LandaniaList[activeMeisaiRow].TosoList, -1), or row 0 when that is -1,
                // selects the row and opens the cell without selecting its text. Every other move
                // key returns here without action.
                if (!viewModdel.AllowEditLandania)
                {
                    switch (moveCellKeyAssign)
                    {
                        case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.P_DOWN:
                            int actRow = MokuzaiLandaniaModeler.QueryLastAlivedTosoRowIndex(viewModdel.LandaniaList[activeMeisaiRow].TosoList, -1);
                            if (actRow == -1) actRow = 0;
                            MultiRow.CurrentCell = MultiRow.Rows[actRow].Cells.Cast<GrapeCity.Win.MultiRow.Cell>().Where(x => !(x is HeaderCell)).FirstOrDefault();
                            CurrentRow.Selected = true;
                            MultiRow.BeginEdit(false);
                            break;
                        default:
                            break;
                    }
                    return;
                }
                // UP and DOWN keep the column and land only on a non-read-only cell. RIGHT and
                // LEFT wrap between rows. TAB takes the first movable cell of the current row and
                // S_TAB the last. P_UP goes to row 0's first cell and P_DOWN to the last movable
                // cell of the last live row. A null target leaves the cursor in place.
                if (isMovableKeyAssign(MultiRow, moveCellKeyAssign))
                {
                    GrapeCity.Win.MultiRow.Cell newActiveCell = null;
                    switch (moveCellKeyAssign)
                    {
                        ///タテキ－移動
                        case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.UP:
                            newActiveCell = getActiveUpDownCell(MultiRow, false);
                            keyDownCancelFlg = true;
                            break;
                        case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.DOWN:
                            newActiveCell = getActiveUpDownCell(MultiRow, true);
                            keyDownCancelFlg = true;
                            break;
                        case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.RIGHT:
                            newActiveCell = getTosoGridNextCell(true);
                            break;
                        case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.LEFT:
                            newActiveCell = getTosoGridNextCell(false);
                            break;
                        ///ヨコキー移動
                        case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.TAB:
                            newActiveCell = getTosoGridLeftCell();
                            break;
                        case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.S_TAB:
                            newActiveCell = getTosoGridRightCell(); break;
                        case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.P_UP:
                            newActiveCell = getTosoGridFirstCell(); break;
                        case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.P_DOWN:
                            newActiveCell = getTosoGridLastCell(); break;
                    }
                    setNewTosoActiveCell(newActiveCell);
                    return;
                }
            }

            // User shortcuts apply when parent.RequestShortCutAcess() is true, or when the current
            // cell is not being edited, so otherwise keys typed into an editor do not trigger
            // them.
            var key = KeyOperationUtility.GetAssignDataEditKey2(e.KeyData, Keyboard.Modifiers);

            if (parent.RequestShortCutAcess()
                || (CurrentCell != null && !CurrentCell.IsInEditMode))
            {
                if (key != Key.None)
                {
                    // 編集ショートカット定義項目にマッチ
                    //  →対応する処理を実行する
                    var wkShortCutKeyMatch = KeyDownMatchShortCutListUtility.FindKeyDownMatchShortCutKeyList(parent.vmEditShortCutKeyList, key, Keyboard.Modifiers);
                    if (wkShortCutKeyMatch != null)
                    {
                        var wkcmd = KeyDownMatchShortCutListUtility.FindEditShortCutKeyCommmand(wkShortCutKeyMatch, parent.editShortCutKeyCommandList);
                        if (wkcmd != null)
                        {
                            // kinouNum chooses the argument passed to the matched command. Each
                            // numbered case passes a fixed value (true, the parent's current
                            // TagColor, a display mode or an Enter move mode) and returns. Any
                            // other number runs the command with null.
                            switch (wkcmd.kinouNum)
                            {
                                case 8:
                                    if (wkcmd.command.CanExecute(true))
                                    {
                                        wkcmd.command.Execute(true);
                                    }
                                    return;
                                case 13:
                                    if (wkcmd.command.CanExecute(parent.handOverMokuzaiLandaniaInf().TagColor))
                                    {
                                        wkcmd.command.Execute(parent.handOverMokuzaiLandaniaInf().TagColor);
                                    }
                                    return;
                                case 15:
                                    if (wkcmd.command.CanExecute(H100_DISPLAY_MODE.NORMAL))
                                    {
                                        wkcmd.command.Execute(H100_DISPLAY_MODE.NORMAL);
                                    }
                                    return;
                                case 16:
                                    if (wkcmd.command.CanExecute(H100_DISPLAY_MODE.MOKUZAI_LANDANIA))
                                    {
                                        wkcmd.command.Execute(H100_DISPLAY_MODE.MOKUZAI_LANDANIA);
                                    }
                                    return;
                                case 17:
                                    if (wkcmd.command.CanExecute(H100_SWITCH_MOVE_ENTER_MODE.COL_MOVE))
                                    {
                                        wkcmd.command.Execute(H100_SWITCH_MOVE_ENTER_MODE.COL_MOVE);
                                    }
                                    return;
                                case 18:
                                    if (wkcmd.command.CanExecute(H100_SWITCH_MOVE_ENTER_MODE.ROW_MOVE))
                                    {
                                        wkcmd.command.Execute(H100_SWITCH_MOVE_ENTER_MODE.ROW_MOVE);
                                    }
                                    return;
                                default:
                                    if (wkcmd.command.CanExecute(null))
                                    {
                                        wkcmd.command.Execute(null);
                                    }
                                    break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs on the grid and, through EditingControlShowing, on every editor. Key value 86 with
        /// Control alone is always suppressed. Otherwise a pending keyDownCancelFlg swallows one
        /// key and clears itself. Key values 40 and 38 are suppressed regardless. When the first
        /// case matches, the flag is left set for the next key.
        /// </summary>
        private void kFnGcMultiRow1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyValue == 86 &&
               e.Modifiers == Keys.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
            else if (keyDownCancelFlg == true)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                keyDownCancelFlg = false;
            }
            if (e.KeyValue == 40 || e.KeyValue == 38)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Splits inputVal with CommonUtility.SplitString at jodanLength and returns the first
        /// piece. If SplitString returns ["ABCDE","FGH"], Jodan gets "ABCDE", and "FGH", cut to
        /// gedanLength, goes into gedanCell only when that cell's value is null or the string.Empty
        /// instance itself, since object == compares references. Existing Gedan text is never
        /// overwritten, in which case the overflow is dropped. Pieces after the second are always
        /// dropped, and an empty split returns null.
        /// </summary>
        private string cutJodanString(string inputVal, Cell gedanCell, int jodanLength, int gedanLength)
        {
            string jodanResult = null;
            IList<string> _list = CommonUtility.SplitString(inputVal, jodanLength);
            if (_list.Count > 0)
            {
                jodanResult = _list[0];
                if (inputVal != _list[0])
                {
                    string shiageNmGedan = CopyAndPasteUtility.CutByteStrings(_list[1], gedanLength);
                    if (gedanCell.Value == null || gedanCell.Value == (object)string.Empty)
                    {
                        if (shiageNmGedan != null)
                        {
                            gedanCell.Value = shiageNmGedan;
                        }
                    }
                }
            }
            return jodanResult;
        }
        /// <summary>
        /// REDO・UNDO情報の差戻しスタック・進み単を設定する。
        /// </summary>
        /// <param name="before">差戻し情報（反映前保存データ）</param>
        /// <param name="after">進め情報（反映後保存データ）</param>
        private void setRedoUndoBuffer(DObjMokuzaiLandaniaRedoUndoItem before, DObjMokuzaiLandaniaRedoUndoItem after)
        {
            // Both items get the current cell index as StartIndex and -1 as StartFieldIndex. Then
            // before goes to UndoPushReserve and after to UndoPushCollect on the parent's
            // mokuzaiRedoUndoBuffer, always as this pair and in this order.
            before.StartIndex = after.StartIndex = MultiRow.CurrentCell.CellIndex;
            before.StartFieldIndex = after.StartFieldIndex = -1;

            parent.mokuzaiRedoUndoBuffer.UndoPushReserve(new DObjMokuzaiLandaniaRedoUndoItem[] { before });
            parent.mokuzaiRedoUndoBuffer.UndoPushCollect(new DObjMokuzaiLandaniaRedoUndoItem[] { after });
        }

        /// <summary>
        /// Enables items by position from the same commands' CanExecute results that the key
        /// handlers check. IME is switched Off while the menu is open and back On in
        /// ContextMenuStrip_Closed.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            (sender as ContextMenuStrip).ImeMode = ImeMode.Off;
            contextMenuStrip1.Items[0].Enabled = viewModdel.KickCommandMasterReference.CanExecute(null);
            contextMenuStrip1.Items[2].Enabled = viewModdel.EditCommandCut.CanExecute(null);
            contextMenuStrip1.Items[3].Enabled = viewModdel.EditCommandCopy.CanExecute(null);
            contextMenuStrip1.Items[4].Enabled = viewModdel.EditCommandPaste.CanExecute(null);
            contextMenuStrip1.Items[5].Enabled = viewModdel.EditCommandClear.CanExecute(null);
        }

        /// <summary>
        /// Focus moves to the strip so that keyboard input goes to the menu and not to an editor
        /// underneath it.
        /// </summary>
        private void ContextMenuStrip_Opened(object sender, EventArgs e)
        {
            (sender as ContextMenuStrip).Focus();
        }

        /// <summary>
        /// IME is set On when the menu closes, whatever it was before the menu opened.
        /// </summary>
        private void ContextMenuStrip_Closed(object sender, EventArgs e)
        {
            (sender as ContextMenuStrip).ImeMode = ImeMode.On;
        }

        /// <summary>
        /// Sets item captions from the Display resources and binds each item to a view-model
        /// command by position. The handlers read viewModdel only when clicked, so this can run in
        /// the constructor before SetData.
        /// </summary>
        private void createContextMenu()
        {
            contextMenuStrip1.Items[0].Text = Display.MENU_SANSHO_MASTER_A_FORM;
            contextMenuStrip1.Items[0].Click += (s, e) =>
            {
                viewModdel.KickCommandMasterReference.Execute(null);
            };
            contextMenuStrip1.Items[2].Text = Display.MENU_CUT;
            contextMenuStrip1.Items[2].Click += (s, e) =>
            {
                viewModdel.EditCommandCut.Execute(null);
            };
            contextMenuStrip1.Items[3].Text = Display.MENU_COPY;
            contextMenuStrip1.Items[3].Click += (s, e) =>
            {
                viewModdel.EditCommandCopy.Execute(null);
            };
            contextMenuStrip1.Items[4].Text = Display.MENU_PASTE;
            contextMenuStrip1.Items[4].Click += (s, e) =>
            {
                viewModdel.EditCommandPaste.Execute(null);
            };
            contextMenuStrip1.Items[5].Text = Display.MENU_CLEAR;
            contextMenuStrip1.Items[5].Click += (s, e) =>
            {
                viewModdel.EditCommandClear.Execute(null);
            };
        }

        /// <summary>
        /// Refreshes the cached colours from the view model's brushes, then paints every cell
        /// except row headers in every bound row with getCellBackColor(getCellBackColorType(...)).
        /// Returns early before SetData. It must run after the ReadOnly flags are set, because the
        /// colour type depends on cell.ReadOnly.
        /// </summary>
        internal void setRowCellState(CELL_SETTING_MODE mode)
        {
            if (viewModdel == null)
            {
                return;
            }

            ShiageKikakuColor = ColorUtility.ToDrawingColor(viewModdel.ShiageKikakuCellBackground.Color);
            FuzokuColor = ColorUtility.ToDrawingColor(viewModdel.FuzokuKikakuCellBackground.Color);
            TaniColor = ColorUtility.ToDrawingColor(viewModdel.TaniCellBackground.Color);
            readOnlyColor = ColorUtility.ToDrawingColor(viewModdel.ReadOnlyCellBackground.Color);
            editableColor = ColorUtility.ToDrawingColor(viewModdel.EditableCellBackground.Color);
            refColor = ColorUtility.ToDrawingColor(viewModdel.ReferenceCellBackground.Color);
            foreach (Row record in MultiRow.Rows)
            {
                var rowData = record.DataBoundItem as VmMokuzaiTosoMergeInf;
                foreach (Cell cell in record.Cells)
                {
                    if (!(cell is RowHeaderCell))
                    {
                        CELL_BACKCOLOR_TYPE type = getCellBackColorType(cell, rowData);
                        cell.Style.BackColor = getCellBackColor(type);
                    }
                }
            }
        }

        /// <summary>
        /// With AllowEditLandania false every cell gets refColor, whatever its type. Otherwise each
        /// type maps to its cached colour, and Transparent is left only for a value outside the
        /// enum.
        /// </summary>
        private Color getCellBackColor(CELL_BACKCOLOR_TYPE type)
        {
            System.Drawing.Color ret = System.Drawing.Color.Transparent;
            // 反映不可のためすべて薄黄色（参照モード）
            if (!viewModdel.AllowEditLandania)
            {
                ret = refColor;
            }
            else
            {
                switch (type)
                {
                    case CELL_BACKCOLOR_TYPE.SHIAGEKIKAKU: ret = ShiageKikakuColor; break;
                    case CELL_BACKCOLOR_TYPE.FUZOKU: ret = FuzokuColor; break;
                    case CELL_BACKCOLOR_TYPE.TANI: ret = TaniColor; break;
                    case CELL_BACKCOLOR_TYPE.READONLY: ret = readOnlyColor; break;
                    case CELL_BACKCOLOR_TYPE.DEFAULT: ret = editableColor; break;
                }
            }
            return ret;
        }

        /// <summary>
        /// ReadOnly wins in both kinds of row. On an IsShiageRow row the four name text columns are
        /// SHIAGEKIKAKU and TaniNm is TANI. On other rows only the two KikakuNm text columns are
        /// FUZOKU. Everything else is DEFAULT. For example, an editable KikakuNmJodan cell is
        /// SHIAGEKIKAKU on a finish row and FUZOKU on any other row.
        /// </summary>
        private CELL_BACKCOLOR_TYPE getCellBackColorType(Cell cell, VmMokuzaiTosoMergeInf dataItem)
        {
            if (dataItem.IsShiageRow)
            {
                if (cell.ReadOnly && !(cell is RowHeaderCell))
                {
                    return CELL_BACKCOLOR_TYPE.READONLY;
                }
                else if (cell.Name == template.ShiageNmJodanColNm
                    || cell.Name == template.ShiageNmGedanColNm
                    || cell.Name == template.KikakuNmJodanColNm
                    || cell.Name == template.KikakuNmGedanColNm)
                {
                    return CELL_BACKCOLOR_TYPE.SHIAGEKIKAKU;
                }
                else if (cell.Name == template.TaniNmColNm)
                {
                    return CELL_BACKCOLOR_TYPE.TANI;
                }
                else
                {
                    return CELL_BACKCOLOR_TYPE.DEFAULT;
                }
            }
            else
            {
                if (cell.ReadOnly && !(cell is RowHeaderCell))
                {
                    return CELL_BACKCOLOR_TYPE.READONLY;
                }
                else if (cell.Name == template.KikakuNmJodanColNm || cell.Name == template.KikakuNmGedanColNm)
                {
                    return CELL_BACKCOLOR_TYPE.FUZOKU;
                }
                else
                {
                    return CELL_BACKCOLOR_TYPE.DEFAULT;
                }
            }
        }
        // ！！以下、区界情報内のコードと共通！！

        public void SetData(VmMokuzaiLandania vm)
        {
            // Binds the first LandaniaList entry's TosoList, keeping the previous DataSource when
            // LandaniaList is null or empty. Then it applies the read-only rules, the combo list, the
            // max lengths, the grid-wide ReadOnly flag and the colours, with colours last because
            // they read the cell flags. Layout is suspended for the whole sequence.
            kFnGcMultiRow1.SuspendLayout();

            viewModdel = vm;
            if (viewModdel.LandaniaList != null && viewModdel.LandaniaList.Any())
            {
                kFnGcMultiRow1.DataSource = viewModdel.LandaniaList[0].TosoList;
            }

            activeMeisaiRow = 0;

            // 計上タイプコードにより、入力可能か決定する。
            keijoChange();
            // 付属区画の入力制御を行うため、付属区画の行を制御する。
            setFuzokuRowCell();

            // コンボボックスコンポーネントのデータソースを再設定する
            SetComboDataSource();

            //巾広グリッドのセルの最大入力文字数を設定
            template.setMaxInputLength(viewModdel);

            // 登録モードに応じて行セルの属性を設定
            CELL_SETTING_MODE mode = viewModdel.AllowEditLandania ?
                H100_001_TosoGrid.CELL_SETTING_MODE.EDIT : H100_001_TosoGrid.CELL_SETTING_MODE.READONLY;

            // The grid-wide ReadOnly follows AllowEditLandania, and the per-cell ReadOnly flags set
            // above are left as they are.
            if (mode == H100_001_TosoGrid.CELL_SETTING_MODE.READONLY)
            {
                kFnGcMultiRow1.ReadOnly = true;
            }
            else
            {
                kFnGcMultiRow1.ReadOnly = false;
            }

            setRowCellState(mode);


            MultiRow.BackColor = ColorUtility.ToDrawingColor(viewModdel.WindowBackground.Color);

            // グリッドを再描画する。
            this.Refresh();

            kFnGcMultiRow1.ResumeLayout();
        }

        // 付属区画部分かつ表題区画以外を、入力不可に設定する
        private void setFuzokuRowCell()
        {
            // Collects the index of every column except the header and the four Kikaku columns,
            // then makes those cells ReadOnly in every row but row 0, so later rows accept input
            // only in the Kikaku columns. For example, with columns [Header, ShiageNmJodan,
            // KikakuNmJodan], only index 1 is collected. It only ever sets ReadOnly to true.
            List<int> enableIndex = new List<int>();
            for (int i = 0, count = MultiRow.Columns.Count; i < count; i++)
            {
                var name = MultiRow.Columns[i].Name;
                if (name == template.HeaderColNm
                 || name == template.KikakuNmCdKamokuColNm
                 || name == template.KikakuNmCdNmColNm
                 || name == template.KikakuNmJodanColNm
                 || name == template.KikakuNmGedanColNm)
                {
                    continue;
                }

                enableIndex.Add(i);
            }

            foreach (var row in MultiRow.Rows)
            {
                if (row.Index == 0)
                {
                    continue;
                }

                foreach (var index in enableIndex)
                {
                    MultiRow[row.Index, index].ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// 選択行を行番号順に返します。
        /// </summary>
        internal IEnumerable<GrapeCity.Win.MultiRow.Row> QuerySelectedRowData()
        {
            return kFnGcMultiRow1.SelectedRows.OrderBy(r => r.Index);
        }

        /// <summary>
        /// 選択行をアクティブな明細の塗装リストから削除し、格子を再表示します。
        /// </summary>
        internal void DeleteCurrentRows()
        {
            var tosoList = viewModdel.LandaniaList[activeMeisaiRow].TosoList;
            var rows = QuerySelectedRowData().Select(r => tosoList[r.Index]).ToList();
            foreach (var row in rows)
            {
                tosoList.Remove(row);
            }
            SetDataSource(activeMeisaiRow);
        }

        /// <summary>
        /// Rebinds the grid to LandaniaList[activeLandaniaRowIndex].TosoList, reapplies the same rules as
        /// SetData, then tries to keep the scroll position and the cursor. DataSource is cleared
        /// first, so the previous binding is dropped before the new list is bound.
        /// </summary>
        internal void SetDataSource(int activeLandaniaRowIndex)
        {
            MultiRow.SuspendLayout();
            // Both positions are saved before the DataSource changes. The cursor comes from the
            // last editor shown, not from the grid's current cell.
            CellPosition saveFirstDisplayedCellPosition = MultiRow.FirstDisplayedCellPosition;
            CellPosition saveCurrentCellPosition = CurrentCellPosition;

            MultiRow.DataSource = null;
            MultiRow.DataSource = viewModdel.LandaniaList[activeLandaniaRowIndex].TosoList;

            // 現在アクティブな詳細行を記録しておく
            activeMeisaiRow = activeLandaniaRowIndex;

            // 計上タイプコードにより、入力可能か決定する。
            keijoChange();
            // 付属区画の入力制御を行うため、付属区画の行を制御する。
            setFuzokuRowCell();

            CELL_SETTING_MODE mode = viewModdel.AllowEditLandania ?
                H100_001_TosoGrid.CELL_SETTING_MODE.EDIT : H100_001_TosoGrid.CELL_SETTING_MODE.READONLY;

            setRowCellState(mode);

            // コンボボックスコンポーネントのデータソースを再設定する
            SetComboDataSource();

            //巾広グリッドのセルの最大文字数を再設定
            template.setMaxInputLength(viewModdel);

            // Displayされているセルの位置が同じならセルの位置を保つ
            if (saveFirstDisplayedCellPosition.CellIndex >= 1 &&
                saveFirstDisplayedCellPosition.RowIndex >= 0 &&
                saveCurrentCellPosition.CellIndex >= 1 &&
                (MultiRow.RowCount - 1) >= saveFirstDisplayedCellPosition.RowIndex &&
                (MultiRow.RowCount - 1) >= saveCurrentCellPosition.RowIndex)
            {
                // This runs only when the saved first visible cell and the saved cursor are both
                // past column 0 and the saved first row and cursor row still exist. If the saved cursor cell is
                // hidden in its new row, setNewCurrentVisibleCell moves to the nearest movable
                // cell, preferring one to its left.
                MultiRow.FirstDisplayedCellPosition = saveFirstDisplayedCellPosition;
                
                if (saveCurrentCellPosition.CellIndex == 0)
                {
                    setNewCurrentVisibleCell(saveCurrentCellPosition.RowIndex, saveCurrentCellPosition.CellIndex);
                }
                else if (!MultiRow.Rows[saveCurrentCellPosition.RowIndex].Cells[saveCurrentCellPosition.CellIndex].Visible)
                {
                    setNewCurrentVisibleCell(saveCurrentCellPosition.RowIndex, saveCurrentCellPosition.CellIndex);
                }
                else
                {
                    MultiRow.CurrentCellPosition = saveCurrentCellPosition;
                }
            }
            // グリッドを再描画する。
            this.Refresh();
            MultiRow.ResumeLayout();
        }

        /// <summary>
        /// Changes only row 0's Haba and Takasa cells: they are editable when the active LandaniaList
        /// entry's first TosoList item has an empty TOSO_KEIJO_TYPE_CD, and read-only otherwise.
        /// Both columns must exist, because First is used. isMovableTosoCell applies the same keijo
        /// rule to every finish row.
        /// </summary>
        public void keijoChange()
        {
            Cell habaCell = MultiRow.Rows[0].Cells.Where(x => x.Name == template.HabaColNm).First();
            Cell takasaCell = MultiRow.Rows[0].Cells.Where(x => x.Name == template.TakasaColNm).First();

            if (string.IsNullOrEmpty(viewModdel.LandaniaList[activeMeisaiRow].TosoList[0].TOSO_KEIJO_TYPE_CD))
            {
                habaCell.ReadOnly = false;
                takasaCell.ReadOnly = false;
            }
            else
            {
                habaCell.ReadOnly = true;
                takasaCell.ReadOnly = true;
            }
        }

        // コンボボックスコンポーネントのデータソースを再設定する
        private void SetComboDataSource()
        {
            //単位
            template.SetTaniNmCombo(viewModdel.TaniList);
        }

        public GrapeCity.Win.MultiRow.Cell getTosoGridFirstCell()
        {
            //先頭行の移動可能なセルを左端から探索する
            return getTosoGridSidesCell(0, true);
        }

        /// <summary>
        /// Last movable cell of the last row that QueryLastAlivedTosoRowIndex reports for the
        /// active list, falling back to row 0 when it returns -1.
        /// </summary>
        private GrapeCity.Win.MultiRow.Cell getTosoGridLastCell()
        {
            int lastIndex = MokuzaiLandaniaModeler.QueryLastAlivedTosoRowIndex(viewModdel.LandaniaList[activeMeisaiRow].TosoList, -1);
            if (lastIndex == -1)
            {
                lastIndex = 0;
            }
            return getTosoGridSidesCell(lastIndex, false);
        }

        /// <summary>
        /// Leftmost movable cell of the current row. index is used only when no row is current, and
        /// null is returned when neither is available.
        /// </summary>
        public GrapeCity.Win.MultiRow.Cell getTosoGridLeftCell(int? index = null)
        {
            if (CurrentRow != null)
            {
                return getTosoGridSidesCell(CurrentRow.Index, true);
            }
            else
            {
                if (index != null)
                {
                    return getTosoGridSidesCell((int)index, true);
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Rightmost movable cell of the current row, or null when no row is current.
        /// </summary>
        private GrapeCity.Win.MultiRow.Cell getTosoGridRightCell()
        {
            if (CurrentRow != null)
            {
                return getTosoGridSidesCell(CurrentRow.Index, false);
            }
            return null;
        }

        /// <summary>
        /// Moves one movable cell in reading order. Right (true) takes the lowest CellIndex above
        /// the current one and wraps to the next row's first movable cell. Left takes the highest
        /// below and wraps to the previous row's last one. For example, with movable {2,5,7} and
        /// the cursor at 5, right gives 7 and left gives 2. It returns null past the grid's ends or
        /// when the row has no movable cells.
        /// </summary>
        private GrapeCity.Win.MultiRow.Cell getTosoGridNextCell(bool direction)
        {
            //とりあえず初期値
            Cell nextCell = null;

            //カレントセル
            var field = CurrentCell;
            //カレント行
            var dataRecord = CurrentRow;

            //カレント行の移動可能なセル表題部の取得
            var bgnCells = queryMovableTosoCells(dataRecord);
            if (!bgnCells.Any())
            {
                return null;
            }

            if (direction)
            {
                //右への移動
                nextCell = bgnCells.ToList()
                    .Where(c => c.CellIndex > field.CellIndex)
                    .OrderBy(c => c.CellIndex)
                    .FirstOrDefault();
                if (nextCell == null
                && dataRecord.Index < MultiRow.Rows.Count - 1) //カレント行が表題部の最後の行でない
                {
                    //下の行の一番左の移動可能なセルへ
                    nextCell = getTosoGridSidesCell(dataRecord.Index + 1, true);
                }
            }
            else
            {
                //左への移動
                nextCell = bgnCells.ToList()
                    .Where(c => c.CellIndex < field.CellIndex)
                    .OrderBy(c => c.CellIndex)
                    .LastOrDefault();
                if (nextCell == null
                && dataRecord.Index > 0)
                {
                    //上の行の一番右の移動可能なセルへ
                    nextCell = getTosoGridSidesCell(dataRecord.Index - 1, false);
                }
            }
            return nextCell;
        }

        /// <summary>
        /// First (sideKind true) or last (false) movable cell of row index, or null for an index
        /// outside the grid or a row without movable cells.
        /// </summary>
        private GrapeCity.Win.MultiRow.Cell getTosoGridSidesCell(int index, bool sideKind)
        {
            //範囲外
            if (index < 0 || MultiRow.Rows.Count <= index) { return null; }

            var row = MultiRow.Rows[index];
            if (row != null)
            {
                //生存する移動可能なセル
                var cells = queryMovableTosoCells(row);
                if (sideKind == false)
                {
                    return cells.LastOrDefault();
                }
                else
                {
                    return cells.FirstOrDefault();
                }
            }
            return null;
        }

        /// <summary>
        /// Cells of the row that pass isMovableTosoCell, in CellIndex order, judged with that row's
        /// own TOSO_KEIJO_TYPE_CD and IsShiageRow. Returns null rather than an empty sequence when
        /// the row is not bound to a VmMokuzaiTosoMergeInf.
        /// </summary>
        private IEnumerable<GrapeCity.Win.MultiRow.Cell> queryMovableTosoCells(GrapeCity.Win.MultiRow.Row dataRecord)
        {
            var rowData = dataRecord.DataBoundItem as VmMokuzaiTosoMergeInf;
            if (rowData == null)
            {
                return null;
            }

            //とりあえずセルコレクション取得 で各各判断
            var cells = dataRecord.Cells.Cast<GrapeCity.Win.MultiRow.Cell>();
            return cells.Where(c => isMovableTosoCell(c, rowData.TOSO_KEIJO_TYPE_CD, rowData.IsShiageRow)).OrderBy(c => c.CellIndex);

        }

        /// <summary>
        /// Moves the cursor in rowIndex to the closest movable cell left of oldCellIndex, or else
        /// the closest one to its right. For example, with movable {1,4,6}, an old index of 5 gives
        /// 4 and an old index of 0 gives 1. A row with no movable cell leaves the cursor unchanged.
        /// </summary>
        public void setNewCurrentVisibleCell(int rowIndex, int oldCellIndex)
        {
            var dataRecord = MultiRow.Rows[rowIndex];
            var visibleCells = queryMovableTosoCells(dataRecord);

            if (visibleCells.Any())
            {
                var newCurrentCell = visibleCells.Where(x => x.CellIndex < oldCellIndex)
                                                 .OrderBy(x => x.CellIndex)
                                                 .LastOrDefault();
                if (newCurrentCell == null)
                {
                    newCurrentCell = visibleCells.Where(x => x.CellIndex > oldCellIndex).OrderBy(x => x.CellIndex).FirstOrDefault();
                }

                if (newCurrentCell != null)
                {
                    MultiRow.CurrentCellPosition = new CellPosition(newCurrentCell.RowIndex, newCurrentCell.CellIndex);
                }
            }
        }

        /// <summary>
        /// 直接移動可能な表題部セルかどうか照会する。
        /// </summary>
        /// <param name="field">対象のセルオブジェクト</param>
        /// <param name="keijoType">計上タイプコード</param>
        /// <param name="isShiage">仕上行ならばTrue</param>
        /// <returns>直接移動可能な表題部セルならばTrue、そうでなければFalseを返す</returns>
        private bool isMovableTosoCell(GrapeCity.Win.MultiRow.Cell field, string keijoType, bool isShiage)
        {
            //該当セルが非表示
            if (field.IsCollapsed) { return false; }
            //該当セルがSelectableでない
            if (!field.Selectable) { return false; }
            //該当セルが行ヘッダーならばFalse
            if (field.Name == template.HeaderColNm) { return false; }

            // Finish rows allow every remaining column except Haba and Takasa once keijoType is
            // filled in. Other rows allow only the four Kikaku columns. The ReadOnly test below
            // applies only when AllowEditLandania is true, so in reference mode read-only cells can
            // still be reached.
            if (isShiage)
            {
                //該当セルが行表題部 計上タイプコードが入力済みかつ計上部間巾、高さならばFalse
                if ((field.Name == template.HabaColNm || field.Name == template.TakasaColNm)
                    && !string.IsNullOrEmpty(keijoType)) { return false; }
            }
            else
            {
                //該当セルが付属部 固定の付属区画の内容欄のみ
                if (field.Name != template.KikakuNmCdKamokuColNm
                    && field.Name != template.KikakuNmCdNmColNm
                    && field.Name != template.KikakuNmJodanColNm
                    && field.Name != template.KikakuNmGedanColNm) { return false; }
            }
            //編集可能モードで該当セルがReadOnly
            if (viewModdel.AllowEditLandania && field.ReadOnly) { return false; }
            return true;
        }

        /// <summary>
        /// Falls back to the leftmost visible non-header cell when the row has no movable cell, so
        /// a bound row yields null only if nothing in it is visible.
        /// </summary>
        public GrapeCity.Win.MultiRow.Cell getMostLeftTosoCell(GrapeCity.Win.MultiRow.Row dataRecord)
        {
            //まず移動可能な行表題部の中で最左端の候補を探索
            Cell firstCell = queryMovableTosoCells(dataRecord).FirstOrDefault();
            //見つからないときは、表示されているセルから最左端の候補を探索
            if (firstCell == null)
            {
                firstCell = queryAlivedCells(dataRecord).FirstOrDefault();
            }
            return firstCell;
        }
        /// <summary>
        /// Unlike queryMovableTosoCells, it ignores ReadOnly, Selectable, collapsing and the kind
        /// of row. Only Visible and the header column matter.
        /// </summary>
        private IEnumerable<GrapeCity.Win.MultiRow.Cell> queryAlivedCells(GrapeCity.Win.MultiRow.Row dataRecord)
        {
            //セルのインデックス順にIEnumerableで取得
            return dataRecord.Cells.Cast<GrapeCity.Win.MultiRow.Cell>()
                            .Where(c => c.Visible && c.Name != template.HeaderColNm)
                            .OrderBy(c => c.CellIndex);
        }

        /// <summary>
        /// Commits any open edit first and gives up when EndEdit returns false, so a value the grid
        /// rejects keeps the cursor on its cell. Otherwise it moves to cell and reopens editing
        /// without selecting the text. A null cell is how callers say "no move".
        /// </summary>
        public void setNewTosoActiveCell(GrapeCity.Win.MultiRow.Cell cell)
        {
            if (cell == null) { return; }

            if (CurrentCell != null && MultiRow.IsCurrentCellInEditMode)
            {
                if (MultiRow.EndEdit() == false)
                {
                    return;
                }
            }
            MultiRow.CurrentCellPosition = new CellPosition(cell.RowIndex, cell.CellIndex);

            MultiRow.BeginEdit(false);
        }
        /// <summary>
        /// Cell with the same CellIndex one row down (true) or up (false). Returns null when that
        /// row is outside the grid or the cell there is read-only, and never wraps.
        /// </summary>
        private GrapeCity.Win.MultiRow.Cell getActiveUpDownCell(GrapeCity.Win.MultiRow.GcMultiRow grid, bool direction)
        {
            if (grid.CurrentCell != null)
            {
                var row = grid.CurrentRow;
                var index = row.Index + (direction ? 1 : -1); //上移動の場合は-1移動（1行上と)、下移動の場合は+1移動（1行下）
                if (0 <= index && index < grid.Rows.Count)
                {
                    row = grid.Rows[index];
                    if (row != null)
                    {
                        return row.Cells
                            .Where(x => x.CellIndex == CurrentCell.CellIndex && !x.ReadOnly) //編集可能な同じセルのインデックスが取得できた場合のみ生存セルを抽出
                            .FirstOrDefault();
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Like getActiveUpDownCell, but the target may be read-only, and it wraps at the ends.
        /// Past the last row, Enter goes to row 0 at the nearest movable cell right of the current
        /// column. Before row 0, Shift+Enter goes to the last row at the nearest movable cell to
        /// the left. For example, from the last row at column 3, with movable {1,4,6} in row 0,
        /// Enter lands on column 4.
        /// </summary>
        private GrapeCity.Win.MultiRow.Cell getActiveUpDownCellEnterKey(GrapeCity.Win.MultiRow.GcMultiRow grid, bool direction)
        {
            Cell tempCell = null;
            if (grid.CurrentCell != null)
            {
                var row = grid.CurrentRow;
                var index = row.Index + (direction ? 1 : -1); //上移動の場合は-1移動（1行上と)、下移動の場合は+1移動（1行下）
                if (0 <= index && index < grid.Rows.Count)
                {
                    row = grid.Rows[index];
                    if (row != null)
                    {
                        return row.Cells
                            .Where(x => x.CellIndex == CurrentCell.CellIndex) //同じセルのインデックスのセルを抽出
                            .FirstOrDefault();
                    }
                }
                else
                {
                    //次列

                    //カレントセル
                    var field = CurrentCell;

                    if (direction)
                    {
                        //下の方向への移動
                        row = grid.Rows[0];

                        //カレント行の移動可能なセル表題部の取得
                        var bgnCells = queryMovableTosoCells(row);
                        var ww = bgnCells.ToList();

                        //右への移動
                        tempCell = ww
                            .Where(c => c.CellIndex > field.CellIndex)
                            .OrderBy(c => c.CellIndex)
                            .FirstOrDefault();

                        if (row != null && tempCell != null)
                        {
                            return tempCell;
                        }
                    }
                    else
                    {
                        //上の方向への移動
                        row = grid.Rows[MultiRow.Rows.Count-1];

                        //カレント行の移動可能なセル表題部の取得
                        var bgnCells = queryMovableTosoCells(row);
                        var ww = bgnCells.ToList();

                        //左への移動
                        tempCell = ww
                            .Where(c => c.CellIndex < field.CellIndex)
                            .OrderBy(c => c.CellIndex)
                            .LastOrDefault();

                        if (row != null && tempCell != null)
                        {
                            return tempCell;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Outside edit mode every move is allowed. In edit mode only UP and DOWN are, and only
        /// while no drop-down is open, so all other move keys stay with the editor.
        /// </summary>
        private bool isMovableKeyAssign(GrapeCity.Win.MultiRow.GcMultiRow grid, FnCommonConstant.MOVE_CELL_KEY_ASSIGN assign)
        {
            //ドロップダウン使用時のみ、セル移動を行わないようにする
            if (CurrentCell != null && MultiRow.IsCurrentCellInEditMode)
            {
                if (assign == FnCommonConstant.MOVE_CELL_KEY_ASSIGN.UP
                    || assign == FnCommonConstant.MOVE_CELL_KEY_ASSIGN.DOWN)
                {
                    if (isDropDownOpend)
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

        /// <summary>
        /// Bound item of the current row as TDataObject, or null when no row is current or the item
        /// is of another type.
        /// </summary>
        public TDataObject QueryActiveRecordData<TDataObject>() where TDataObject : class
        {
            TDataObject item = null;
            GrapeCity.Win.MultiRow.Row row;
            if ((row = this.CurrentRow) != null)
            {
                item = row.DataBoundItem as TDataObject;
            }
            return item;
        }

        public IEnumerable<TDataObject> CollectSelectionData<TDataObject>() where TDataObject : class
        {
            return kFnGcMultiRow1.CollectSelectionData<TDataObject>();
        }

        /// <summary>
        /// 選択中のセルの表示表題部の種別を取得する。
        /// 種別は、表示名称区画の構造リンク名称から求める。コード・名称がどちらか一方でも選択された場合は、
        /// 双方とも同じ「表示名」区画として判定する。
        /// </summary>
        /// <param name="isKamoku">科目名称の場合True、それ以外ならばFalse</param>
        /// <returns>区画名称区分</returns>
        public FnCommonConstant.MASTER_SHUBETSU GetCellShubetsu(out bool isKamoku)
        {
            // Needs a current cell; the template decides from its column name.
            return template.GetCellShubetsu(CurrentCell.Name, out isKamoku);
        }

        internal H100_MASTER_SHUBETSU? GetMasterMeshoKbn()
        {
            return template.GetMasterMeishoKbn(CurrentCell.Name);
        }

        private void changeReadOnlyState(GrapeCity.Win.MultiRow.Cell cell, bool isReadOnly)
        {
            if (cell.ReadOnly != isReadOnly)
            {
                cell.ReadOnly = isReadOnly;
            }
        }

        /// <summary>
        /// Reapplies the ReadOnly rules and the colours whenever visibility changes.
        /// setFuzokuRowCell only touches rows after 0 and keijoChange only row 0, so their order
        /// does not matter. In reference mode the ReadOnly steps are skipped and every cell is
        /// painted refColor.
        /// </summary>
        private void H100_001_TosoGrid_VisibleChanged(object sender, EventArgs e)
        {
            if (viewModdel.AllowEditLandania)
            {
                // 付属区画の入力制御を行うため、付属区画の行を制御する。
                setFuzokuRowCell();
                keijoChange();
            }
            CELL_SETTING_MODE mode = viewModdel.AllowEditLandania ?
                H100_001_TosoGrid.CELL_SETTING_MODE.EDIT : H100_001_TosoGrid.CELL_SETTING_MODE.READONLY;

            setRowCellState(mode);
        }

        private void kFnGcMultiRow1_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// shiftキー移動用
        /// </summary>
        private void kFnGcMultiRow1_CellMouseUp(object sender, CellMouseEventArgs e)
        {
            // A Shift+click commits and closes any open edit, leaving the grid in selection mode
            // for the clicked range.
            if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
            {
                MultiRow.EndEdit();
            }
        }

        /// <summary>
        /// 使用されているリソースに、すべてのクリーンアップ処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
