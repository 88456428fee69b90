/*
 * Shows a takeoff screen's room list in a GrapeCity MultiRow grid bound to the view model's
 * LandaniaRoomList, and turns keys, mouse clicks, menu picks and header sort clicks into view-model
 * commands or cursor moves. SetData binds the list and fills the template's combo lists, then
 * calls ChangeColumnsVisibility. That call collapses or expands columns for the exterior, interior
 * or miscellaneous mode, rebuilds the cached column index groups and repaints cells through
 * setRowCellState. Finished edits pass through gcMultiRow1_CellParsing, which turns typed input
 * into stored codes and pushes before/after snapshots into the parent screen's undo buffer.
 * SetParantControl must run before any editing, sorting or key handling, because those paths read
 * the parent's start values, undo buffer, shortcut tables and sort flags.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PRINELIX.Sort;
using GrapeCity.Win.MultiRow;
using ZENRARIA.DataObject.Base;
using ZENRARIA.Utility;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.View;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Modeler;
using SOLREMEX.ViewEnum;
using CommandManager = System.Windows.Input.CommandManager;
using ICommand = System.Windows.Input.ICommand;
using Keyboard = System.Windows.Input.Keyboard;
using KeyMoveCellAssign = SOLREMEX.Constant.FnCommonConstant.MOVE_CELL_KEY_ASSIGN;

namespace K_FN_CLIENT.WindowsForm
{
    public partial class G100_001_HeyaListDataGrid : UserControl
    {
        #region 変数/定数

        private bool _IsFiltered;
        /// <summary>
        /// IME mode the last editing control had when it lost focus, kept only when it was neither
        /// Off nor Disable. The next editing control that opens with IME Off gets this mode back.
        /// Null until the first such focus loss, in which case On is used instead.
        /// </summary>
        private ImeMode? imeMode;
        /// <summary>
        /// Set only by rebuildCellPaintCache. While it is false, ensureCellPaintCache rebuilds the
        /// index arrays before any painting reads them.
        /// </summary>
        private bool cellPaintCacheInitialized;

        private System.ComponentModel.IContainer components;
        private KFnGcMultiRow gcMultiRow1;
        private G100_001_HeyaListDataGridTemplate g100_001_HeyaListDataGridTemplate1;
        private ToolStripMenuItem マスター参照ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem 切り取りToolStripMenuItem;
        private ToolStripMenuItem ｺﾋﾟｰToolStripMenuItem;
        private ToolStripMenuItem 貼り付けToolStripMenuItem;
        private ToolStripMenuItem 行挿入空白ToolStripMenuItem;
        private ToolStripMenuItem 行挿入コピーToolStripMenuItem;
        private ToolStripMenuItem クリアToolStripMenuItem;
        private ToolStripMenuItem 行削除ToolStripMenuItem;
        private ToolStripMenuItem 行追加ToolStripMenuItem;
        /// <summary>
        /// Items are addressed by position (index 0 and 2 to 9) in createContextMenu and
        /// contextMenuStrip1_Opening. Reordering or inserting items in the menu shifts every
        /// handler and enable check to another item.
        /// </summary>
        private ContextMenuStrip ctxMenu;

        /// <summary>
        /// Set in the constructor by casting the grid's template to the concrete template type. It
        /// supplies column names, combo setup, sort hooks, maximum input lengths and master lookup
        /// kinds. The cast gives null when the grid holds a template of another type.
        /// </summary>
        public G100_001_HeyaListDataGridTemplate template { get; set; }
        /// <summary>View側キャッシュ</summary>
        private VmShiageLandania viewModdel { get; set; }
        /// <summary>フィルター時の昇順ソート</summary>
        private IComparer strAscCmp = new StringAscendingNullComparer();
        /// <summary>フィルター時の降順ソート</summary>
        private IComparer strDescCmp = new StringDescendingNullComparer();
        /// <summary>
        /// Numeric counterparts of the two string comparers above. Each sort handler picks the
        /// numeric or the string pair according to the column it sorts.
        /// </summary>
        private IComparer numAscCmp = new NumelicAscendingNullComparer();
        private IComparer numDescCmp = new NumelicDescendingNullComparer();

        /// <summary>
        /// Column index groups filled by rebuildCellPaintCache from the columns that are neither
        /// collapsed nor named RowHeader. allPaintCellIndexes holds every such index, and each
        /// index also appears in exactly one of the four group arrays below. The arrays start
        /// empty, so painting before the first rebuild loops over nothing.
        /// </summary>
        private int[] allPaintCellIndexes = Array.Empty<int>();
        private int[] readOnlyCellIndexes = Array.Empty<int>();
        private int[] meshoCellIndexes = Array.Empty<int>();
        private int[] sunpoCellIndexes = Array.Empty<int>();
        private int[] defaultCellIndexes = Array.Empty<int>();
        /// <summary>
        /// Cell index of the HABAKI column while that column is painted. It is -1 when the column
        /// is collapsed or absent, so no cell index matches it and no number format is applied.
        /// </summary>
        private int habakiCellIndex = -1;

        #endregion

        #region 表示用：参照プロパティ

        /// <summary>GcMultiRowコントロールのインスタンスです。</summary>
        public KFnGcMultiRow MultiRow
        {
            get
            {
                return this.gcMultiRow1;
            }
        }

        /// <summary>グリッドの列の数です。</summary>
        public int ColumnCount
        {
            get
            {
                return this.gcMultiRow1.Columns.Count;
            }
        }

        /// <summary>グリッドの行の数です。</summary>
        public int RowCount
        {
            get
            {
                return this.gcMultiRow1.Rows.Count;
            }
        }

        /// <summary>選択されているセルを格納する行の数です。</summary>
        public int SelectedRowCount
        {
            get
            {
                return this.gcMultiRow1.SelectedRows.Count;
            }
        }

        /// <summary>選択されている未選択でないセルの数を取得します。</summary>
        public int SelectedCellCount
        {
            get
            {
                return this.gcMultiRow1.SelectedCells.Count;
            }
        }

        /// <summary>
        /// <para>On返却： <see cref="IEnumerable{T}"/> of <see cref="Row"/> </para>
        /// <para>選択中の行一覧のコレクションを取得します。</para>
        /// </summary>
        public IEnumerable<Row> SelectedRows
        {
            get
            {
                return this.gcMultiRow1.SelectedRows;
            }
        }

        /// <summary>
        /// <para>On返却： <see cref="IEnumerable{T}"/> of <see cref="Cell"/> </para>
        /// 選択中のセル一覧のコレクションを取得します。
        /// </summary>
        public IEnumerable<Cell> SelectedCells
        {
            get
            {
                return this.gcMultiRow1.SelectedCells;
            }
        }

        /// <summary>アクティブな行オブジェクトを取得または設定します。</summary>
        public Row CurrentRow
        {
            get
            {
                return this.gcMultiRow1.CurrentRow;
            }
        }

        /// <summary>アクティブなセルを取得・設定する</summary>
        public Cell CurrentCell
        {
            get
            {
                return MultiRow.CurrentCell;
            }
            // Assigns only when the target differs from the current cell, so setting the same cell
            // again does not raise the grid's current-cell change a second time.
            private set
            {
                if (MultiRow.CurrentCell != value)
                {
                    MultiRow.CurrentCell = value;
                }
            }
        }

        /// <summary>
        /// <para >On返却： <see cref="bool"/> </para>
        /// <para>非表示の行があるかどうかを取得します。</para>
        /// </summary>
        public bool IsFiltered
        {
            get
            {
                // A row counts as filtered when it is hidden. Example: 10 rows with 7 visible
                // gives true. An empty grid gives false because 0 equals 0.
                var visibleRowCount = MultiRow.Rows.Count((x) => x.Visible);
                var rowCount = MultiRow.Rows.Count;

                return !(visibleRowCount == rowCount);
            }
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// Current cell position taken by saveCurrentPosition before a rebind or state change.
        /// loadCurrentCellPosition puts it back only if the range checks there pass.
        /// </summary>
        private CellPosition tempCurrentCellPos { get; set; }

        /// <summary>
        /// First displayed (top-left scrolled) cell position, saved together with
        /// tempCurrentCellPos. It is used to restore the scroll position after the data source is
        /// reset.
        /// </summary>
        private CellPosition leftUpPosition { get; set; }

        /// <summary>
        /// Owning screen, set by SetParantControl and null until then. CellParsing, key handling,
        /// sorting and mouse handlers dereference it without a null check.
        /// </summary>
        private G100_001_ShiageLandania parant { get; set; }

        #endregion

        /// <summary>
        /// Builds the grid in view-only form: read-only, edit on F2, grid clipboard off and the
        /// context menu wired. Return, F2 and move-to-last-cell are removed from the grid's own
        /// shortcut keys. The template then receives one handler per column for ascending and one
        /// for descending header sorts.
        /// </summary>
        public G100_001_HeyaListDataGrid()
        {
            this.InitializeComponent();
            // Starts read-only. ChangeColumnsVisibility or TransitionToEditableState lift this
            // when the view model allows room editing.
            this.gcMultiRow1.ReadOnly = true;
            this.gcMultiRow1.CellParsing += new EventHandler<CellParsingEventArgs>(this.gcMultiRow1_CellParsing);
            this.template = this.gcMultiRow1.Template as G100_001_HeyaListDataGridTemplate;

            // Builds the index groups from the template's initial column state.
            // ChangeColumnsVisibility rebuilds them after each mode's collapse/expand pass.
            this.rebuildCellPaintCache();

            // SetAttr
            this.gcMultiRow1.EditMode = EditMode.EditOnF2;
            this.gcMultiRow1.EditingControlShowing += new EventHandler<EditingControlShowingEventArgs>(gcMultiRow1_EditingControlShowing);
            // Copy, cut and paste go through view-model commands instead. gcMultiRow1_KeyDown also
            // swallows Ctrl+V and Ctrl+X so the editing control does not act on them itself.
            this.MultiRow.AllowClipboard = false;
            this.createContextMenu();

            this.MultiRow.FreezeLeftCellIndex = 0;

            // Without these removals the grid would act on Return and F2 itself, and the Enter
            // movement and F2 edit toggle in gcMultiRow1_PreviewKeyDown would not be the only
            // behaviour.
            MultiRow.ShortcutKeyManager.Unregister(Keys.Return);
            MultiRow.ShortcutKeyManager.Unregister(Keys.F2);
            MultiRow.ShortcutKeyManager.Unregister(SelectionActions.MoveToLastCell);

            // WPF commands re-evaluate CanExecute only when asked to. Clicks on this control and
            // on the grid ask for that, so command-bound controls follow the new selection.
            this.Click += delegate
            {
                //コマンドマネージャーに変更したことを通知
                CommandManager.InvalidateRequerySuggested();
            };

            this.gcMultiRow1.Click += delegate
            {
                //コマンドマネージャーに変更したことを通知
                CommandManager.InvalidateRequerySuggested();
            };

            // ソート処理
            template.SetShiageKbnAscSort(SetShiageKbnAscSort);
            // The method group conversion picks the private (object, MouseEventArgs) overloads,
            // not the public parameterless ones. Header clicks therefore also set the parent's
            // sort flag and sort column number.
            template.SetBrimenixSAscSort(SetBrimenixSAscSort);
            template.SetBrimenixEAscSort(SetBrimenixEAscSort);
            template.SetTypeAscSort(SetTypeAscSort);
            template.SetHeyaNoAscSort(SetHeyaNoAscSort);
            template.SetHeyaNmAscSort(SetHeyaNmAscSort);
            template.SetHeyaNmKbnAscSort(SetHeyaNmKbnAscSort);
            template.SetKashoAscSort(SetKashoAscSort);
            template.SetGaibuKeijoAscSort(SetGaibuKeijoAscSort);
            template.SetXsunpoAscSort(SetXsunpoAscSort);
            template.SetYsunpoAscSort(SetYsunpoAscSort);
            template.SetXzougenAscSort(SetXzougenAscSort);
            template.SetYzougenAscSort(SetYzougenAscSort);
            template.SetTenjoAscSort(SetTenjoAscSort);
            template.SetHabakiAscSort(SetHabakiAscSort);
            template.SetBashoNmAscSort(SetBashoNmAscSort);
            template.SetBashoNmKbnAscSort(SetBashoNmKbnAscSort);
            template.SetBikoAscSort(SetBikoAscSort);
            template.SetTantoshaAscSort(SetTantoshaAscSort);
            template.SetSeqAscSort(SetSeqAscSort);
            template.SetUserAscSort(SetUserAscSort);

            template.SetShiageKbnDescSort(SetShiageKbnDescSort);
            template.SetBrimenixSDescSort(SetBrimenixSDescSort);
            template.SetBrimenixEDescSort(SetBrimenixEDescSort);
            template.SetTypeDescSort(SetTypeDescSort);
            template.SetHeyaNoDescSort(SetHeyaNoDescSort);
            template.SetHeyaNmDescSort(SetHeyaNmDescSort);
            template.SetHeyaNmKbnDescSort(SetHeyaNmKbnDescSort);
            template.SetKashoDescSort(SetKashoDescSort);
            template.SetGaibuKeijoDescSort(SetGaibuKeijoDescSort);
            template.SetXsunpoDescSort(SetXsunpoDescSort);
            template.SetYsunpoDescSort(SetYsunpoDescSort);
            template.SetXzougenDescSort(SetXzougenDescSort);
            template.SetYzougenDescSort(SetYzougenDescSort);
            template.SetTenjoDescSort(SetTenjoDescSort);
            template.SetHabakiDescSort(SetHabakiDescSort);
            template.SetBashoNmDescSort(SetBashoNmDescSort);
            template.SetBashoNmKbnDescSort(SetBashoNmKbnDescSort);
            template.SetBikoDescSort(SetBikoDescSort);
            template.SetTantoshaDescSort(SetTantoshaDescSort);
            template.SetSeqDescSort(SetSeqDescSort);
            template.SetUserDescSort(SetUserDescSort);

            this.MultiRow.CellMouseDown += MultiRow_CellMouseDown;


            // The same menu is assigned to this control here and to every editing control in
            // gcMultiRow1_EditingControlShowing. Opened gives the menu focus and Closed turns the
            // IME back on.
            ContextMenuStrip = ctxMenu;
            ContextMenuStrip.Opened += ContextMenuStrip_Opened;
            ContextMenuStrip.Closed += ContextMenuStrip_Closed;
        }
        /// <summary>
        /// With Ctrl held and room editing allowed, a mouse down first clears the Selected flag of
        /// every cell in every row, so a Ctrl-click starts from an empty selection. Without Ctrl,
        /// or when editing is not allowed, the grid's own selection handling is left unchanged.
        /// </summary>
        private void MultiRow_CellMouseDown(object sender, CellMouseEventArgs e)
        {
            // Equality with WPF Keyboard.Modifiers means Ctrl must be the only modifier.
            // Ctrl+Shift or Ctrl+Alt does not take this path.
            if (System.Windows.Input.ModifierKeys.Control == Keyboard.Modifiers
                && viewModdel.AllowEditHeya)
            {
                //行選択解除（全カラム）
                foreach (var rit in MultiRow.Rows)
                {
                    foreach(var cellit in rit.Cells)
                    {
                        if (cellit.Selected)
                        {
                            cellit.Selected = false;
                        }
                    }
                }
            }
        }
        #region コールバック
        /// <summary>GcMultiRowコントロールがセル編集状態の制御の時（80エディットコントロールの時）に発生する</summary> 
        private void gcMultiRow1_EditingControlShowing(object sender, EditingControlShowingEventArgs e)
        {
            // Removing before adding leaves exactly one subscription of each handler, even when
            // the grid hands the same editing control to many cells in turn.
            e.Control.PreviewKeyDown -= new PreviewKeyDownEventHandler(gcMultiRow1_PreviewKeyDown);
            e.Control.PreviewKeyDown += new PreviewKeyDownEventHandler(gcMultiRow1_PreviewKeyDown);
            e.Control.KeyDown -= new KeyEventHandler(gcMultiRow1_KeyDown);
            e.Control.KeyDown += new KeyEventHandler(gcMultiRow1_KeyDown);
            // Right-clicking inside an editing control shows this grid's menu instead of the
            // control's own menu.
            e.Control.ContextMenuStrip = ctxMenu;

            // An editing control that opens with IME Off gets the last remembered mode, or On when
            // none has been remembered yet. Controls opening in any other mode keep it.
            if (e.Control.ImeMode == ImeMode.Off)
            {
                e.Control.ImeMode = imeMode ?? ImeMode.On;
            }

            //追加前にRemoveし、同じ編集コントロールへの登録を常に一つにする。
            //see: https://stackoverflow.com/questions/15186431/event-handlers-and-garbage-collection
            e.Control.LostFocus -= editingControl_LostFocus;
            e.Control.LostFocus += editingControl_LostFocus;
        }

        private void editingControl_LostFocus(object sender, EventArgs e)
        {
            var control = (Control)sender;
            // Only modes other than Off and Disable are remembered, so imeMode always holds
            // the last mode in which the user could type through the IME.
            if (control.ImeMode != ImeMode.Off && control.ImeMode != ImeMode.Disable)
            {
                imeMode = control.ImeMode;
            }
        }

        /// <summary>
        /// Must be called before the grid is edited, sorted or receives keys, since those paths use
        /// the parent's start values, undo buffer, shortcut tables and sort flags.
        /// </summary>
        internal void SetParantControl(G100_001_ShiageLandania parant)
        {
            this.parant = parant;
        }

        /// <summary>
        /// Converts the edited value of a row cell into what is stored for its column. For every
        /// row-scope edit that reaches the end, it marks parsing as applied and asks the parent to
        /// compare the row's start values with its cells. When the parent reports a change, the
        /// before/after pair is pushed to the undo buffer and the parent's change flag is set.
        /// Edits in other scopes are left untouched.
        /// </summary>
        private void gcMultiRow1_CellParsing(object sender, CellParsingEventArgs e)
        {
            // 編集前の値を、保持コレクションから取得する。
            var befv = this.parant.heyaGridDataStartValues[e.CellIndex];

            // 値変換
            GcMultiRow grid = sender as GcMultiRow;

            // セル情報を取得しUPDATE。
            var celldef = grid.Rows[e.RowIndex].Cells[e.CellIndex];

            // Old shape type, read from the cell only when the edited column is GAIBU_KEIJO_TYPE.
            // Every other column keeps 0, which is outside the 6/8/9 set tested below.
            int? gaikeitype = 0;
            if (celldef.DataField == "GAIBU_KEIJO_TYPE")
            {
                if (celldef.Value != null)
                {
                    gaikeitype = (int)celldef.Value;
                }
            }
            if (e.Scope == CellScope.Row)
            {
                string inputedVal = e.Value as string;

                // Looked up the same way as celldef, so both refer to the edited cell.
                var celldefField = grid.Rows[e.RowIndex].Cells[e.CellIndex];

                UdtShiageKbnSeteiInf wkshiage;

                switch (celldef.DataField)
                {
                    // 一括区分だけ 例外的に名称一致で取ってくる
                    case "SHIAGE_KBN":
                        // A numeric entry is matched against the division code, anything else
                        // against the division name. Example: "3" finds SHIAGE_KBN 3, and a typed
                        // name must equal SHIAGE_KBN_NM exactly. Either way the code is stored,
                        // and no match stores null.
                        int num;
                        if (int.TryParse(inputedVal, out num))
                        {
                            wkshiage = viewModdel.ShiageKubunList.FirstOrDefault(x => x.SHIAGE_KBN == num);

                            if (wkshiage != null)
                            {
                                e.Value = wkshiage.SHIAGE_KBN;
                            }
                            else
                            {
                                e.Value = null;
                            }
                        }
                        else
                        {
                            wkshiage = viewModdel.ShiageKubunList.FirstOrDefault(x => x.SHIAGE_KBN_NM == inputedVal);

                            if (wkshiage != null)
                            {
                                e.Value = wkshiage.SHIAGE_KBN;
                            }
                            else
                            {
                                e.Value = null;
                            }
                        }
                        break;
                    case "HEYA_NO":
                    case "KASHO":
                        // Numeric cells deliver decimal, which is truncated toward zero into int,
                        // so 12.7 becomes 12. A null value marks parsing as applied and returns
                        // before any undo record is built.
                        if (e.Value != null)
                        {
                            e.Value = (int)(decimal)e.Value;
                        }
                        else
                        {
                            e.ParsingApplied = true;
                            return;
                        }
                        break;
                    // The code is truncated to int and looked up in the room name list. On a match
                    // the bound row's HEYA_NM is overwritten with the list name; without a match
                    // the name is left as it was. The code itself is stored whether or not it
                    // matched.
                    case "HEYA_NM_CD_KBN":

                        // intにせよ。
                        int? intVal = e.Value != null ? (int?)(decimal)e.Value : null;

                        var wkhnmf = viewModdel.HeyaNameList.FirstOrDefault(x => x.HEYA_NM_CD_KBN == intVal);

                        if (wkhnmf != null)
                        {
                            // The row written to is the grid's current row, which is the row whose
                            // cell is being edited.
                            VmShiageRoomInf wkmod = CurrentRow.DataBoundItem as VmShiageRoomInf;

                            // 名称ｾｯﾄ
                            wkmod.HEYA_NM = wkhnmf.HEYA_NM;
                        }

                        e.Value = intVal;

                        break;
                    // Same pattern as the room name code: truncate to int, copy BASHO_NM from the
                    // matching list entry when there is one, and store the code either way.
                    case "BASHO_NM_CD_KBN":

                        // intにせよ。
                        int? val = e.Value != null ? (int?)(decimal)e.Value : null;

                        var wkf = viewModdel.BashoNmList.FirstOrDefault(x => x.BASHO_NM_CD_KBN == val);

                        if (wkf != null)
                        {
                            VmShiageRoomInf wkmod = CurrentRow.DataBoundItem as VmShiageRoomInf;

                            // 名称ｾｯﾄ
                            wkmod.BASHO_NM = wkf.BASHO_NM;
                        }

                        e.Value = val;

                        break;
                    // Handled only when the value parses as int, and a code missing from GaibuRoom
                    // is stored as null. In exterior mode, moving the type from outside {6, 8, 9}
                    // into it multiplies HABAKI by 100, so 12 becomes 1200. Moving out of the set
                    // divides by 100 and floors, so 1234 becomes 12. Input that does not parse
                    // leaves both e.Value and HABAKI unchanged.
                    case "GAIBU_KEIJO_TYPE":

                        if (int.TryParse((e.Value as string), out int ret))
                        {
                            // 範囲内じゃない場合はﾅﾙ
                            if (!viewModdel.GaibuRoom.Any(x => x.Code == ret))
                            {
                                e.Value = null;
                            }
                            else
                            {
                                e.Value = ret;
                            }

                            var dm = CurrentRow.DataBoundItem as VmShiageRoomInf;

                            // Entering the set from outside: gaikeitype is the old value and ret
                            // the new one, so a change within the set (6 to 8) scales nothing.
                            if (gaikeitype != 6 && gaikeitype != 8 && gaikeitype != 9)
                            {
                                if (e.Value != null && (ret == 6 || ret == 8 || ret == 9))
                                {
                                    if (this.viewModdel.NaigaiKbn == G100_NAIGAI_KBN.G100_GAIBU_TYPE)
                                    {
                                        dm.Room.HABAKI = dm.Room.HABAKI * 100;
                                    }
                                }
                            }

                            // Leaving the set also covers a new value that became null because it
                            // was not found in GaibuRoom.
                            if (gaikeitype == 6 || gaikeitype == 8 || gaikeitype == 9)
                            {
                                if (e.Value == null || (ret != 6 && ret != 8 && ret != 9))
                                {
                                    if (this.viewModdel.NaigaiKbn == G100_NAIGAI_KBN.G100_GAIBU_TYPE)
                                    {
                                        // Floor drops the fraction after the division, so 1250
                                        // becomes 12 and not 12.5. A null HABAKI stays null.
                                        dm.Room.HABAKI = dm.Room.HABAKI != null ? Math.Floor((decimal)(dm.Room.HABAKI / 100)) : (decimal?)null;
                                    }
                                }
                            }

                            // Raises change notification for HABAKI on the bound row so the grid
                            // shows the scaled value.
                            dm.OnPropertyChanged(CommonUtility.GetPropertyName<decimal?>(() => dm.Room.HABAKI));
                        }
                        break;
                    // A single typed character is padded with a leading space, so "5" is stored as
                    // " 5". Any other input, including null, goes through
                    // ItemEditorUtility.TrimBrimenixCode.
                    case "BRIMENIX_CD_S":
                    case "BRIMENIX_CD_E":

                        if (inputedVal != null && inputedVal.Length == 1)
                        {
                            e.Value = " " + inputedVal;
                        }
                        else
                        {
                            e.Value = ItemEditorUtility.TrimBrimenixCode(e.Value as string);
                        }

                        break;
                    // Input is accepted only if some TypeList code equals it once both sides pass
                    // through TrimTypeCode; otherwise null is stored. Accepted one-character input
                    // gets the same leading-space padding as floor codes, and longer input is
                    // stored as typed.
                    case "TYPE_CD":

                        // 範囲内じゃない場合はﾅﾙ
                        if (!viewModdel.TypeList.Any(x => ItemEditorUtility.TrimTypeCode(x.TYPE_CD) == ItemEditorUtility.TrimTypeCode(inputedVal)))
                        {
                            e.Value = null;
                        }
                        else if (inputedVal != null && inputedVal.Length == 1)
                        {
                            e.Value = " " + inputedVal;
                        }
                        else
                        {
                            e.Value = inputedVal;
                        }

                        break;
                    default:
                        break;
                }

                // Set for every row-scope value that reaches this point, including values turned
                // into null, so the grid does not convert the raw input again.
                e.ParsingApplied = true;

                // 編集履歴に追加する。
                if (parant.landaniaRedoUndoBufferCreate(G100_FOCUS_POSITION.HEYALIST, G100_OPERATION.VALUE_CHANGE, e.RowIndex, this.parant.heyaGridDataStartValues, this.MultiRow.Rows[e.RowIndex].Cells, out DObjShiageLandaniaRedoUndoItem beforeObj, out DObjShiageLandaniaRedoUndoItem afterObj))
                {
                    // Only reached when the parent found a difference, so an edit that leaves the
                    // row unchanged adds no undo step and does not mark the screen as changed.
                    setRedoUndoBuffer(beforeObj, afterObj);
                    this.parant.isChanged = true;
                }
            }
        }

        /// <summary>
        /// Gives both snapshots the current cell index as start index and -1 as field index, so
        /// undo and redo return the cursor to the edited cell. The before snapshot is reserved
        /// first and the after snapshot collected second, pairing them as one step in the parent's
        /// buffer.
        /// </summary>
        private void setRedoUndoBuffer(DObjShiageLandaniaRedoUndoItem before, DObjShiageLandaniaRedoUndoItem after)
        {
            //前後のカーソル位置を合わせる
            before.StartIndex = after.StartIndex = MultiRow.CurrentCell.CellIndex;
            before.StartFieldIndex = after.StartFieldIndex = -1;

            //Undo情報の格納
            this.parant.shiageRedoUndoBuffer.UndoPushReserve(new DObjShiageLandaniaRedoUndoItem[] { before });
            this.parant.shiageRedoUndoBuffer.UndoPushCollect(new DObjShiageLandaniaRedoUndoItem[] { after });
        }
        #endregion コールバック

        #region publicメソッド群

        /// <summary>
        /// Rebinds the grid to vm within one suspended layout. It saves scroll and cursor, swaps
        /// the data source and fills the combos, then applies the mode's column set and cell state
        /// and restores the position. DataSource is cleared first so the list is bound afresh even
        /// when the same list object is assigned again.
        /// </summary>
        public void SetData(VmShiageLandania vm)
        {
            gcMultiRow1.SuspendLayout();

            // Saved from the previous binding before viewModdel changes. loadCurrentCellPosition
            // restores it only if it is still in range for the new rows.
            saveCurrentPosition();

            this.viewModdel = vm;

            this.BackColor = ColorUtility.ToDrawingColor(viewModdel.ReferenceCellBackground.Color);
            gcMultiRow1.DataSource = null;

            // データソースの許可
            viewModdel.LandaniaRoomList.AllowNew = false;

            // AllowNew is turned off before binding, so the grid shows no new-record row for the
            // list.
            gcMultiRow1.DataSource = viewModdel.LandaniaRoomList;

            // 各種コンボボックス設定
            template.SetShiageKbnCombo(this.viewModdel.ShiageKubunList);

            // 内部の時だけFloorを設定
            if (vm.NaigaiKbn == G100_NAIGAI_KBN.G100_NAIKB_TYPE)
            {
                // The floor combo is filled only in interior mode, the one mode whose column set
                // shows the floor columns.
                template.SetBrimenixCdCombo(this.viewModdel.FloorList);
            }
            template.SetTypeCdCombo(this.viewModdel.TypeList);
            template.SetGaibuKejoCombo(this.viewModdel.GaibuRoom);
            template.SetTantoCombo(viewModdel.TantoList);

            // 状態系　画面区分によって切り替え
            ChangeColumnsVisibility(vm.NaigaiKbn, true);

            loadCurrentCellPosition();

            gcMultiRow1.ResumeLayout();
        }

        /// <summary>
        /// Restores the scroll position only when the saved top-left cell index is 1 or more and
        /// its row still exists. Inside that, it restores the cursor when the saved row is not -1
        /// and the saved cell index is above 0. Example: a saved top-left of row 40 with 30 rows
        /// now restores neither scroll nor cursor.
        /// </summary>
        private void loadCurrentCellPosition()
        {
            if (leftUpPosition.CellIndex >= 1)
            {
                if (leftUpPosition.RowIndex >= 0)
                {
                    if (this.MultiRow.RowCount - 1 >= leftUpPosition.RowIndex)
                    {
                        this.MultiRow.FirstDisplayedCellPosition = leftUpPosition;

                        if (tempCurrentCellPos.RowIndex > -1)
                        {
                            if (tempCurrentCellPos.CellIndex > 0)
                            {
                                // setNewCurrentVisibleCell falls back to a nearby movable cell
                                // when the saved cell has since become collapsed or read-only.
                                this.setNewCurrentVisibleCell(tempCurrentCellPos.RowIndex, tempCurrentCellPos.CellIndex);
                            }
                        }
                    }
                }
            }
        }

        private void saveCurrentPosition()
        {
            leftUpPosition = MultiRow.FirstDisplayedCellPosition;
            tempCurrentCellPos = MultiRow.CurrentCellPosition;
        }

        /// <summary>
        /// Puts each painted column into one group by name, checking size columns (X and Y sizes
        /// and their adjustments) first, then name columns, then user/sequence columns, then
        /// everything else. Collapsed columns and RowHeader are kept out of every array, so
        /// repainting never touches hidden columns. Must run again after any collapse or expand, as
        /// ChangeColumnsVisibility does.
        /// </summary>
        private void rebuildCellPaintCache()
        {
            var allPaintIndexes = new List<int>();
            var readOnlyIndexes = new List<int>();
            var meshoIndexes = new List<int>();
            var sunpoIndexes = new List<int>();
            var defaultIndexes = new List<int>();
            this.habakiCellIndex = -1;

            foreach (Column column in MultiRow.Columns)
            {
                if (column == null)
                    continue;

                if (column.Name == "RowHeader" || column.IsCollapsed)
                    continue;

                int idx = column.Index;
                allPaintIndexes.Add(idx);
                // HABAKI is recorded here and still falls through the checks below. It matches
                // none of the named groups, so it also lands in defaultIndexes.
                if (column.Name == this.template.HabakiColumnName)
                {
                    this.habakiCellIndex = idx;
                }

                // The continue statements keep each index in only one group, so size columns win
                // over any later group.
                if (column.Name == this.template.XSunpoColumnName
                    || column.Name == this.template.YSunpoColumnName
                    || column.Name == this.template.XZogenColumnName
                    || column.Name == this.template.YZogenColumnName)
                {
                    sunpoIndexes.Add(idx);
                    continue;
                }

                if (column.Name == this.template.HeyaNmColumnName || column.Name == this.template.BashoNmColumnName)
                {
                    meshoIndexes.Add(idx);
                    continue;
                }

                if (column.Name == this.template.UserColumnName || column.Name == this.template.SeqColumnName)
                {
                    readOnlyIndexes.Add(idx);
                    continue;
                }

                defaultIndexes.Add(idx);
            }

            this.allPaintCellIndexes = allPaintIndexes.ToArray();
            this.readOnlyCellIndexes = readOnlyIndexes.ToArray();
            this.meshoCellIndexes = meshoIndexes.ToArray();
            this.sunpoCellIndexes = sunpoIndexes.ToArray();
            this.defaultCellIndexes = defaultIndexes.ToArray();
            // Marks the cache as built, so ensureCellPaintCache will not rebuild it again.
            this.cellPaintCacheInitialized = true;
        }

        /// <summary>
        /// Builds the cache once if no rebuild has happened yet. After that, only an explicit
        /// rebuildCellPaintCache refreshes the arrays.
        /// </summary>
        private void ensureCellPaintCache()
        {
            if (!this.cellPaintCacheInitialized)
            {
                this.rebuildCellPaintCache();
            }
        }

        /// <summary>
        /// Assigns only on change, so rows whose colors are already right trigger no style update
        /// or repaint. The fore color and read-only helpers below follow the same rule.
        /// </summary>
        private void setBackColorIfNeeded(Cell cell, Color color)
        {
            if (cell.Style.BackColor != color)
            {
                cell.Style.BackColor = color;
            }
        }

        private void setForeColorIfNeeded(Cell cell, Color color)
        {
            if (cell.Style.ForeColor != color)
            {
                cell.Style.ForeColor = color;
            }
        }

        private void setFormatIfNeeded(Cell cell, string format)
        {
            // Formats are compared as strings with null counted as empty, so null and an empty
            // string are treated as equal and cause no reassignment.
            string currentFormat = cell.Style.Format == null ? string.Empty : cell.Style.Format.ToString();
            string nextFormat = format ?? string.Empty;
            if (currentFormat != nextFormat)
            {
                cell.Style.Format = format;
            }
        }

        /// <summary>
        /// 内外区分で表示に関わる切り替え
        /// </summary>
        /// <param name="setRowCellStateFlg">
        /// <para>セルの状態切替を行う場合</para>
        /// <para 　  />true ：セルの状態切替を行う場合</para>
        /// <para 　  />false：セルの状態切替を行わない場合</para>
        /// </param>
        public void ChangeColumnsVisibility(G100_NAIGAI_KBN naigaiKbn, bool setRowCellStateFlg)
        {
            // Any value other than exterior or interior is treated as miscellaneous.
            if (naigaiKbn == G100_NAIGAI_KBN.G100_GAIBU_TYPE)
            {
                changeGaibuColumnsVisibility();
            }
            else if (naigaiKbn == G100_NAIGAI_KBN.G100_NAIKB_TYPE)
            {
                changeNaibuColumnsVisibility();
            }
            else
            {
                changeZatsuColumnsVisibility();
            }

            // Rebuilt after the collapse/expand pass so the paint groups match the columns that
            // are now shown.
            this.rebuildCellPaintCache();

            // Without room-editing permission the grid becomes read-only with list-box view. With
            // permission it becomes editable with the default view. Cell colors and read-only
            // flags follow only when setRowCellStateFlg is true.
            if (!viewModdel.AllowEditHeya)
            {
                gcMultiRow1.ReadOnly = true;
                gcMultiRow1.ViewMode = ViewMode.ListBox;

                if (setRowCellStateFlg)
                {
                    setRowCellState(CELL_SETTING_MODE.READONLY);
                }
            }
            else
            {
                if (viewModdel.AllowEditHeya)
                {
                    gcMultiRow1.ReadOnly = false;
                    gcMultiRow1.ViewMode = ViewMode.Default;

                    if (setRowCellStateFlg)
                    {
                        setRowCellState(CELL_SETTING_MODE.EDIT);
                    }
                }
            }
        }

        /// <summary>
        /// Part shared by all three modes. The GaibuLandania, ZatsuLandania and Blank columns are always
        /// collapsed, and the division, number, place, name, code, note, person and sequence
        /// columns are always shown. Columns not named here keep their state until the
        /// mode-specific code handles them.
        /// </summary>
        private void commonChangeColumnVisibitilty(Column item)
        {
            if (item.Name == template.GaibuLandaniaColumnName
                         || item.Name == template.ZatsuLandaniaColumnName
                         || item.Name == template.BlankColumnName)
            {
                changeToCollapsed(item);
                return;
            }

            if (item.Name == template.ShiageKbnColumnName
                         || item.Name == template.HeyaNoColumnName
                         || item.Name == template.KashoColumnName
                         || item.Name == template.BashoNmColumnName
                         || item.Name == template.HeyaNmColumnName
                         || item.Name == template.BikoColumnName
                         || item.Name == template.TantoColumnName
                         || item.Name == template.SeqColumnName
                         || item.Name == template.BashoNmKbnColumnName
                         || item.Name == template.HeyaNmKbnColumnName)
            {
                changeToVisible(item);
                return;
            }
        }

        /// <summary>
        /// Exterior mode collapses the floor and type columns and shows the GiabuKejo, size, zogen,
        /// Tenjo and Habaki columns.
        /// </summary>
        private void changeGaibuColumnsVisibility()
        {
            foreach (var item in gcMultiRow1.Columns)
            {
                commonChangeColumnVisibitilty(item);

                if (item.Name == template.BrimenixCdSColumnName
                    || item.Name == template.BrimenixCdEColumnName
                    || item.Name == template.TypeCdColumnName)
                {
                    changeToCollapsed(item);
                }
                else if (item.Name == template.GiabuKejoColumnName
                         || item.Name == template.XSunpoColumnName
                         || item.Name == template.YSunpoColumnName
                         || item.Name == template.XZogenColumnName
                         || item.Name == template.YZogenColumnName
                         || item.Name == template.TenjoColumnName
                         || item.Name == template.HabakiColumnName)
                {
                    changeToVisible(item);
                }
            }
        }

        /// <summary>
        /// Interior mode shows the floor, type, size, zogen, Tenjo and Habaki columns and collapses
        /// GiabuKejo.
        /// </summary>
        private void changeNaibuColumnsVisibility()
        {
            foreach (var item in gcMultiRow1.Columns)
            {
                commonChangeColumnVisibitilty(item);

                if (item.Name == template.BrimenixCdSColumnName
                    || item.Name == template.BrimenixCdEColumnName
                    || item.Name == template.TypeCdColumnName
                    || item.Name == template.XSunpoColumnName
                    || item.Name == template.YSunpoColumnName
                    || item.Name == template.XZogenColumnName
                    || item.Name == template.YZogenColumnName
                    || item.Name == template.TenjoColumnName
                    || item.Name == template.HabakiColumnName)
                {
                    changeToVisible(item);
                }
                else if (item.Name == template.GiabuKejoColumnName)
                {
                    changeToCollapsed(item);
                }
            }
        }

        /// <summary>
        /// Miscellaneous mode collapses every mode-specific column and keeps only the shared
        /// identifying columns.
        /// </summary>
        private void changeZatsuColumnsVisibility()
        {
            foreach (var item in gcMultiRow1.Columns)
            {
                commonChangeColumnVisibitilty(item);

                if (item.Name == template.BrimenixCdSColumnName
                    || item.Name == template.BrimenixCdEColumnName
                    || item.Name == template.TypeCdColumnName
                    || item.Name == template.XSunpoColumnName
                    || item.Name == template.YSunpoColumnName
                    || item.Name == template.XZogenColumnName
                    || item.Name == template.YZogenColumnName
                    || item.Name == template.TenjoColumnName
                    || item.Name == template.HabakiColumnName
                    || item.Name == template.GaibuLandaniaColumnName
                    || item.Name == template.GiabuKejoColumnName)
                {
                    changeToCollapsed(item);
                }
            }
        }

        /// <summary>
        /// Collapse and Expand run only when the state differs, so repeated mode switches cause no
        /// extra layout work.
        /// </summary>
        private void changeToCollapsed(Column column)
        {
            if (column.IsCollapsed == false)
            {
                column.Collapse();
            }
        }

        private void changeToVisible(Column column)
        {
            if (column.IsCollapsed == true)
            {
                column.Expand();
            }
        }

        /// <summary>
        /// 内外区分で色に関わる切り替え
        /// </summary>
        private void setRowCellState(CELL_SETTING_MODE mode)
        {
            // Returns at once for an empty grid. For each row, the row background is the row's
            // SHITEI_COLOR tag or else the editable color, and text is blue when SHOT_NO is above
            // 0, black otherwise. Then, per group: user/sequence cells read-only, name cells
            // editable, size cells read-only only for rows with SHOT_NO above 0, and all other
            // cells editable.
            Row firstRow = this.gcMultiRow1.Rows.FirstOrDefault();
            if (firstRow == null)
            {
                return;
            }

            this.ensureCellPaintCache();

            var editable = ColorUtility.ToDrawingColor(viewModdel.EditableCellBackground.Color);
            var readOnly = ColorUtility.ToDrawingColor(viewModdel.ReadOnlyCellBackground.Color);
            var plan = ColorUtility.ToDrawingColor(viewModdel.ShiageKikakuCellBackground.Color);
            var rowBackDefault = editable;
            // editableMode is true in READONLY mode. In that mode untagged name cells get a
            // transparent background; in EDIT mode they get the plan color.
            bool editableMode = mode == CELL_SETTING_MODE.READONLY;

            foreach (var row in this.gcMultiRow1.Rows)
            {
                var val = row.DataBoundItem as VmShiageRoomInf;

                // A row not bound to a VmShiageRoomInf counts as untagged and without a shot
                // number, so it gets the editable color and black text.
                bool isShitei = (val?.SHITEI_COLOR != null);
                bool isShotSu = (val?.SHOT_NO > 0);

                // SHITEI_COLOR is turned into a Color by WindowsFormUtility.Int24ToColor.
                var rowBackColor = isShitei ? WindowsFormUtility.Int24ToColor(val.SHITEI_COLOR.Value) : rowBackDefault;
                if (row.BackColor != rowBackColor)
                {
                    row.BackColor = rowBackColor;
                }

                var fontColor = isShotSu ? Color.Blue : Color.Black;
                // HABAKI normally shows no decimals. Only rows with BRIMENIX_CD_S equal to "GG" and
                // GAIBU_KEIJO_TYPE 6 get two decimals, so 12.5 shows as 12.50.
                string habakiFormat = "N0";

                if (val != null && val.BRIMENIX_CD_S == "GG")
                {
                    if (val.GAIBU_KEIJO_TYPE == 6)
                    {
                        habakiFormat = "N2";
                    }
                }

                foreach (int columnIndex in this.allPaintCellIndexes)
                {
                    var cell = row.Cells[columnIndex];
                    // The row header cell keeps its own colors.
                    if (cell is RowHeaderCell)
                    {
                        continue;
                    }

                    setForeColorIfNeeded(cell, fontColor);
                    if (columnIndex == this.habakiCellIndex)
                    {
                        setFormatIfNeeded(cell, habakiFormat);
                    }
                }

                foreach (int columnIndex in this.readOnlyCellIndexes)
                {
                    var cell = row.Cells[columnIndex];
                    // Tagged rows get transparent cells so the row's tag color shows through the
                    // read-only columns as well.
                    setBackColorIfNeeded(cell, isShitei ? Color.Transparent : readOnly);
                    changeReadOnlyState(cell, true);
                }

                foreach (int columnIndex in this.meshoCellIndexes)
                {
                    var cell = row.Cells[columnIndex];
                    setBackColorIfNeeded(cell, isShitei ? Color.Transparent : (editableMode) ? Color.Transparent : plan);
                    changeReadOnlyState(cell, false);
                }

                foreach (int columnIndex in this.sunpoCellIndexes)
                {
                    var cell = row.Cells[columnIndex];
                    // Rows with a shot number lock the size cells and give them the read-only
                    // color. Other rows keep them editable and transparent.
                    if (isShotSu)
                    {
                        setBackColorIfNeeded(cell, isShitei ? Color.Transparent : readOnly);
                        changeReadOnlyState(cell, true);
                    }
                    else
                    {
                        setBackColorIfNeeded(cell, Color.Transparent);
                        changeReadOnlyState(cell, false);
                    }
                }

                // Other columns are only made editable; their background is left to the row color.
                foreach (int columnIndex in this.defaultCellIndexes)
                {
                    var cell = row.Cells[columnIndex];
                    changeReadOnlyState(cell, false);
                }
            }
        }

        /// <summary>
        /// Classifies one cell by its name using the same name sets and the same precedence as
        /// rebuildCellPaintCache, with size columns checked first and DEFAULT for everything else.
        /// </summary>
        private G100_001_HeyaListDataGrid.CELL_BACKCOLOR_TYPE getCellBackColor(Cell cell)
        {
            if (cell.Name == this.template.XSunpoColumnName || cell.Name == this.template.YSunpoColumnName
                || cell.Name == this.template.XZogenColumnName || cell.Name == this.template.YZogenColumnName)
            {
                return G100_001_HeyaListDataGrid.CELL_BACKCOLOR_TYPE.SUNPO;
            }
            else
            {
                if (cell.Name == this.template.HeyaNmColumnName || cell.Name == this.template.BashoNmColumnName)
                {
                    return G100_001_HeyaListDataGrid.CELL_BACKCOLOR_TYPE.MESHO;
                }
                else
                {
                    if (cell.Name == this.template.UserColumnName || cell.Name == this.template.SeqColumnName)
                    {
                        return G100_001_HeyaListDataGrid.CELL_BACKCOLOR_TYPE.READONLY;
                    }
                    else
                    {
                        return G100_001_HeyaListDataGrid.CELL_BACKCOLOR_TYPE.DEFAULT;
                    }
                }
            }
        }

        /// <summary>
        /// Assigns only on change, like the color helpers above.
        /// </summary>
        private void changeReadOnlyState(Cell cell, bool isReadOnly)
        {
            if (cell.ReadOnly != isReadOnly)
            {
                cell.ReadOnly = isReadOnly;
            }
        }

        /// <summary>
        /// 編集可能状態に遷移する
        /// </summary>
        public void TransitionToEditableState()
        {
            // Switches the grid to editing: editable default view, EDIT cell state, all filters
            // cleared, and the cursor placed on row 0's division column. loadCurrentCellPosition
            // then moves it back to the saved position when that passes its range checks;
            // otherwise it stays on row 0. Commands are re-queried afterwards so edit-only
            // commands become available.
            gcMultiRow1.SuspendLayout();

            saveCurrentPosition();

            //編集可能フラグがあるかどうかで遷移を行うか否かの制御点となる。
            gcMultiRow1.ReadOnly = false;
            gcMultiRow1.ViewMode = ViewMode.Default;

            setRowCellState(CELL_SETTING_MODE.EDIT);
            // Clearing filters shows every row again, which loadCurrentCellPosition relies on when
            // it checks the saved row against the row count.
            this.gcMultiRow1.ClearAllFilters();

            // 一括移動
            this.gcMultiRow1.CurrentCellPosition = new CellPosition(0, template.ShiageKbnColumnName);

            loadCurrentCellPosition();
            gcMultiRow1.ResumeLayout(true);
            //コマンドマネージャーに変更したことを通知
            CommandManager.InvalidateRequerySuggested();
        }


        /// <summary>
        /// 参照状態に遷移する
        /// </summary>
        public void TransitionToReferenceState()
        {
            // Always makes the grid read-only with list-box view and clears filters. Cell colors
            // and read-only flags are reset only when the view model forbids room editing;
            // otherwise the cells keep their EDIT painting.
            gcMultiRow1.SuspendLayout();

            gcMultiRow1.ReadOnly = true;
            gcMultiRow1.ViewMode = ViewMode.ListBox;

            if (!viewModdel.AllowEditHeya)
            {
                gcMultiRow1.ReadOnly = true;
                setRowCellState(CELL_SETTING_MODE.READONLY);
            }

            gcMultiRow1.ClearAllFilters();

            gcMultiRow1.ResumeLayout(true);
            //コマンドマネージャーに変更したことを通知
            CommandManager.InvalidateRequerySuggested();
        }

        /// <summary>
        /// <para>引数： <paramref name="TDataObject"/>- グリッド上のDataBoundItemデータ型を返却（セルで選択されているレイヤー分繰り返す）</para>
        /// <para>
        ///   <see cref="MultiRow.SelectedRows"/>をラップして、Cast操作を行い、返却する処理としています。
        ///   これは呼び出し元のデータ型として、<paramref name="TDataObject"/>型で返却するための処理。
        ///   異なるデータ型に変換する場合はCastが落ちますので、要注意してください。
        /// </para>
        /// </summary>
        /// <typeparam name="TDataObject"></typeparam>
        /// <returns>選択されているDataBoundItemオブジェクト</returns>
        public IEnumerable<TDataObject> CollectSelectionData<TDataObject>() where TDataObject : class
        {
            // Delegates to the grid's own CollectSelectionData.
            return gcMultiRow1.CollectSelectionData<TDataObject>();
        }

        public int GetInputtableMaxLength(string cellName)
        {
            // Maximum input length for the named cell, taken from the template.
            return template.GetInputtableMaxLength(cellName);
        }

        /// <summary>
        /// Returns the current row's bound item as TDataObject. The result is null when there is no
        /// current row or the item is of another type.
        /// </summary>
        public TDataObject QueryActiveRecordData<TDataObject>() where TDataObject : class
        {
            TDataObject ret = default(TDataObject);

            Row row;
            if ((row = CurrentRow) != null)
            {
                ret = row.DataBoundItem as TDataObject;
            }

            return ret;
        }

        /// <summary>
        /// マスターサーチ画面の起動時、マスター設定すべきマスター種別を取得する
        /// </summary>
        /// <returns></returns>
        public FnCommonConstant.MASTER_SHUBETSU GetCellShubetsu()
        {
            // Needs a current cell; the template decides the master kind from that cell's name.
            return this.template.GetCellShubetsu(this.CurrentCell.Name);
        }

        internal G100_REF_MST_SYUBETU? GetMasterMeshoKbn()
        {
            // Same lookup by current cell name for the name-master kind. Null comes back when the
            // template has no kind for the cell.
            return template.GetMasterMeshoKbn(this.CurrentCell.Name);
        }
        #endregion publicメソッド群

        #region 入力制御

        /// <summary>
        /// キーダウンでのキャンセルを制御するフラグ。
        /// </summary>
        private bool keyDownCancelFlg
        {
            // Set by PreviewKeyDown after it moved the cursor on an arrow or Enter key. The
            // KeyDown for the same key is then swallowed so the editing control does not act on
            // it, and KeyDown clears the flag after one use.
            get;
            set;
        }

        /// <summary>
        /// GcMultiRowコントロールに関連付けられているショートカットキーが押されたが、<br />
        /// 何らかの処理が実行される前に、コントロールレベルで特殊なキー押下を処理できるように<br />
        /// するGcMultiRowコントロールのPreviewKeyDownイベントをオーバーライドします。
        /// </summary> 
        private void gcMultiRow1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Checks the key against, in order: edit commands (cut, copy, paste, clear, add,
            // insert copy, delete, overwrite), Tab, F1 and F2, Enter, cursor-movement keys, and
            // user-defined shortcuts. Most steps return once they match, and every path ends by
            // asking WPF to re-query command states.
            try
            {
                // Cleared for every key, so a flag left from an earlier key cannot swallow this
                // one.
                keyDownCancelFlg = false;

                FnCommonConstant.DATA_EDIT_KEY_ASSIGN dataKeyAssign = KeyOperationUtility.GetAssignDataEditKey(e.KeyData, Keyboard.Modifiers);
                ICommand command = null;

                switch (dataKeyAssign)
                {
                    case FnCommonConstant.DATA_EDIT_KEY_ASSIGN.Cut:
                        command = viewModdel.EditCommandCut;

                        break;
                    case FnCommonConstant.DATA_EDIT_KEY_ASSIGN.Copy:
                        command = viewModdel.EditCommandCopy;

                        break;
                    case FnCommonConstant.DATA_EDIT_KEY_ASSIGN.Paste:
                        command = viewModdel.EditCommandPaste;

                        break;
                    case FnCommonConstant.DATA_EDIT_KEY_ASSIGN.Clear:
                        command = viewModdel.EditCommandClear;

                        break;
                    case FnCommonConstant.DATA_EDIT_KEY_ASSIGN.Add:
                        command = viewModdel.EditCommandAppendRows;

                        break;
                    case FnCommonConstant.DATA_EDIT_KEY_ASSIGN.InsertCopy:
                        command = viewModdel.EditCommandInsertCopiedRows;

                        break;
                    case FnCommonConstant.DATA_EDIT_KEY_ASSIGN.DeleteRows:
                        command = viewModdel.EditCommandDeleteRows;

                        break;
                    case FnCommonConstant.DATA_EDIT_KEY_ASSIGN.Overwrite:
                        command = viewModdel.KickCommandOverWrite;

                        break;

                    default:
                        break;
                }

                // A mapped edit key returns even when its command cannot run, so it never falls
                // through to the movement handling below.
                if (command != null)
                {
                    if (command.CanExecute(null))
                        command.Execute(null);

                    return;
                }

                // Tab 移動。TABキーはグリッドでうまく動かないから、ここでやる。
                if (e.KeyCode == Keys.Tab)
                {
                    // Tab and Shift+Tab move focus to the next or previous control through the
                    // view model, not to another cell in the grid.
                    if (e.Shift == true)
                    {
                        command = viewModdel.ToGoNextControlCommand;
                        command.Execute(G100_MOVE_DIRECTION.BEFOR);
                    }
                    else
                    {
                        command = viewModdel.ToGoNextControlCommand;
                        command.Execute(G100_MOVE_DIRECTION.AFTER);
                    }
                    return;
                }

                // F1 opens the master reference when allowed. No return follows, so the later
                // checks still see the key.
                if (e.KeyData == Keys.F1)
                {
                    if (this.viewModdel.KickCommandMasterReference.CanExecute(null))
                        this.viewModdel.KickCommandMasterReference.Execute(null);
                }

                // F2 toggles editing of the current cell: it ends an edit in progress or begins a
                // new one.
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

                Keys modifiedKey;
                // Removes Shift from the key data so Shift+Enter compares equal to Return.
                // Example: Keys.Return | Keys.Shift XOR Keys.Shift gives Keys.Return. Ctrl or Alt
                // stay in the value and make the comparison fail.
                if (e.Modifiers == Keys.Shift)
                {
                    modifiedKey = e.KeyData ^ Keys.Shift;
                }
                else
                {
                    modifiedKey = e.KeyData;
                }

                if (modifiedKey == Keys.Return && CurrentCell != null)
                {
                    // Enter does nothing while the parent refuses co-processing for the room list,
                    // or while room editing is not allowed.
                    if (!parant.isKickableCoProcess(G100_FOCUS_POSITION.HEYALIST))
                    {
                        return;
                    }

                    if (!viewModdel.AllowEditHeya)
                    {
                        return;
                    }

                    // forWord stays null for Enter combined with modifiers other than Shift alone.
                    // In MULTRIROE mode null moves nowhere; in the other mode it is treated as
                    // upward.
                    bool? forWord = null;

                    // shift無の場合はｾﾞﾛ、ﾃﾞﾌｫのenumは0
                    if (e.Modifiers == 0)
                    {
                        forWord = true;
                    }
                    else if (e.Modifiers == Keys.Shift)
                    {
                        forWord = false;
                    }

                    bool isTabual = true;
                    // In MULTRIROE mode Enter moves along the row and wraps to the next or
                    // previous row. In any other mode it moves up or down in the same column.
                    if (viewModdel.EnterMoveMode != G100_SWITCH_MOVE_ENTER_MODE.MULTRIROE)
                    {
                        isTabual = false;
                    }

                    if (isTabual)
                    {
                        if (forWord != null)
                        {
                            var caret = getheyaListDataNextCell((bool)forWord);
                            this.SetNewHeyaListActiveCell(caret);
                        }
                    }
                    else
                    {
                        KeyMoveCellAssign moveAssign = forWord == true ? KeyMoveCellAssign.DOWN : KeyMoveCellAssign.UPPER;

                        // isMovableKeyAssign refuses Up/Down outside editing, so in the vertical
                        // mode Enter moves only while a cell is being edited. It also refuses
                        // while a combo list is dropped down.
                        if (isMovableKeyAssign(MultiRow, moveAssign))
                        {
                            Cell caret = null;
                            if (forWord == true)
                            {
                                caret = getActiveUpDownCellEnterKey(MultiRow, true);
                                // Makes the matching KeyDown be swallowed so the editing control
                                // does not act on the Enter itself.
                                keyDownCancelFlg = true;
                            }
                            else
                            {
                                caret = getActiveUpDownCellEnterKey(MultiRow, false);
                                keyDownCancelFlg = true;
                            }
                            this.SetNewHeyaListActiveCell(caret);
                        }
                    }
                    return;
                }

                // Movement keys are checked only after Enter, so an Enter that reached this point
                // has already returned.
                FnCommonConstant.MOVE_CELL_KEY_ASSIGN moveKeyAssign = KeyOperationUtility.GetAssignMoveCellKey(e.KeyData, Keyboard.Modifiers);

                if (moveKeyAssign != KeyMoveCellAssign.NA)
                {
                    if (!parant.isKickableCoProcess(G100_FOCUS_POSITION.HEYALIST))
                    {
                        return;
                    }

                    // Without editing permission only End acts. It jumps to the first non-header
                    // cell of the row given by QueryLastAlivedHeyaListRowIndex (row 0 when that
                    // returns -1), selects that row and begins edit. Other movement keys are
                    // consumed without moving.
                    if (!viewModdel.AllowEditHeya)
                    {
                        switch (moveKeyAssign)
                        {
                            case KeyMoveCellAssign.END:
                                int rowIndex = ShiageLandaniaModeler.QueryLastAlivedHeyaListRowIndex(viewModdel.LandaniaRoomList, viewModdel.NaigaiKbnSave, -1);
                                if (rowIndex == -1)
                                {
                                    rowIndex = 0;
                                }
                                this.MultiRow.CurrentCell = this.MultiRow.Rows[rowIndex].Cells.FirstOrDefault(x => !(x is HeaderCell));
                                this.CurrentRow.Selected = true;

                                this.MultiRow.BeginEdit(false);

                                break;
                            case KeyMoveCellAssign.UPPER:
                                break;
                            case KeyMoveCellAssign.DOWN:
                                break;
                            case KeyMoveCellAssign.HOME:
                                break;
                            default:
                                break;
                        }
                        return;
                    }

                    // Keys refused by isMovableKeyAssign fall through to the shortcut handling
                    // below.
                    if (isMovableKeyAssign(MultiRow, moveKeyAssign))
                    {
                        Cell caret = null;
                        switch (moveKeyAssign)
                        {
                            case KeyMoveCellAssign.UPPER:
                                // Up and Down use the adjacent row by index and set the cancel
                                // flag so the editor does not also handle the arrow.
                                caret = getActiveUpDownCell(MultiRow, false);
                                keyDownCancelFlg = true;
                                break;
                            case KeyMoveCellAssign.DOWN:
                                caret = getActiveUpDownCell(MultiRow, true);
                                keyDownCancelFlg = true;
                                break;
                            case KeyMoveCellAssign.TAB:
                                // getheyaListDataNextCell(false) looks to the left and wraps to
                                // the end of an earlier row; true looks to the right and wraps to
                                // the start of a later row.
                                caret = getheyaListDataNextCell(false);
                                break;
                            case KeyMoveCellAssign.BACKTAB:
                                caret = getheyaListDataNextCell(true);
                                break;
                            case KeyMoveCellAssign.LEFT:
                                caret = getheyaListDataLeftCell();
                                break;
                            case KeyMoveCellAssign.RIGHT:
                                caret = getheyaListDataRightCell();
                                break;
                            case KeyMoveCellAssign.HOME:
                                caret = getheyaListDataFirstCell();
                                break;
                            case KeyMoveCellAssign.END:
                                caret = getheyaListDataLastCell();
                                break;
                            default:
                                break;
                        }
                        // A null result, for example at the edge of the list, leaves the cursor
                        // where it is.
                        this.SetNewHeyaListActiveCell(caret);
                        return;
                    }
                }

                // User-defined shortcuts run only when whole rows are selected or the current cell
                // is not being edited, so ordinary typing inside a cell is not taken over.
                System.Windows.Input.Key editDataKeyAssign = KeyOperationUtility.GetAssignDataEditKey2(e.KeyData, Keyboard.Modifiers);

                if ((SelectedRowCount > 0 || (this.CurrentCell != null && !this.CurrentCell.IsInEditMode)) && editDataKeyAssign != System.Windows.Input.Key.None)
                {
                    VmEditShortCutKeyInf achedKeyShortCutMod = KeyDownMatchShortCutListUtility.FindKeyDownMatchShortCutKeyList(parant.vmEditShortCutKeyList, editDataKeyAssign, Keyboard.Modifiers);
                    if (achedKeyShortCutMod != null)
                    {
                        VmEditShortCutKeyCommand achedKeyShortCutCommand = KeyDownMatchShortCutListUtility.FindEditShortCutKeyCommmand(achedKeyShortCutMod, parant.editShortCutKeyCommandList);
                        if (achedKeyShortCutCommand != null)
                        {
                            // kinouNum picks the argument passed to the matched command. 21 passes
                            // the parent's current tag color, 28 to 31 pass a column display kind,
                            // and 32 and 33 pass an Enter movement mode. Any other number passes
                            // null.
                            switch (achedKeyShortCutCommand.kinouNum)
                            {
                                case 21:
                                    if (achedKeyShortCutCommand.command.CanExecute(parant.handOverLandaniaInf().TagColor))
                                        achedKeyShortCutCommand.command.Execute(parant.handOverLandaniaInf().TagColor);

                                    break;
                                case 28:
                                    if (achedKeyShortCutCommand.command.CanExecute(G100_COL_DISP.GAIBU))
                                        achedKeyShortCutCommand.command.Execute(G100_COL_DISP.GAIBU);

                                    break;
                                case 29:
                                    if (achedKeyShortCutCommand.command.CanExecute(G100_COL_DISP.NAIKB))
                                        achedKeyShortCutCommand.command.Execute(G100_COL_DISP.NAIKB);

                                    break;
                                case 30:
                                    if (achedKeyShortCutCommand.command.CanExecute(G100_COL_DISP.ZATSU))
                                        achedKeyShortCutCommand.command.Execute(G100_COL_DISP.ZATSU);

                                    break;
                                case 31:
                                    if (achedKeyShortCutCommand.command.CanExecute(G100_COL_DISP.SERCH))
                                        achedKeyShortCutCommand.command.Execute(G100_COL_DISP.SERCH);

                                    break;
                                case 32:
                                    if (achedKeyShortCutCommand.command.CanExecute(G100_SWITCH_MOVE_ENTER_MODE.MULTRIROE))
                                        achedKeyShortCutCommand.command.Execute(G100_SWITCH_MOVE_ENTER_MODE.MULTRIROE);

                                    break;
                                case 33:
                                    if (achedKeyShortCutCommand.command.CanExecute(G100_SWITCH_MOVE_ENTER_MODE.TABUAL))
                                        achedKeyShortCutCommand.command.Execute(G100_SWITCH_MOVE_ENTER_MODE.TABUAL);

                                    break;
                                default:
                                    if (achedKeyShortCutCommand.command.CanExecute(null))
                                        achedKeyShortCutCommand.command.Execute(null);

                                    break;
                            }
                        }
                    }
                }
            }
            finally
            {
                //コマンドマネージャーに変更したことを通知
                System.Windows.Input.CommandManager.InvalidateRequerySuggested();
            }
        }

        /// <summary>
        /// Ctrl+V and Ctrl+X are swallowed so the editing control does not paste or cut by itself;
        /// Modifiers must equal Control exactly. After that, a key already handled by
        /// PreviewKeyDown movement is swallowed once and the flag is cleared.
        /// </summary>
        private void gcMultiRow1_KeyDown(object sender, KeyEventArgs e)
        {
            //貼り付け、切り取りをHandle
            if (e.KeyValue == 86 // Vキー
                || e.KeyValue == 88) // Xキー
            {
                if (e.Modifiers == Keys.Control)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    return;
                }
            }

            if (keyDownCancelFlg == true)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                keyDownCancelFlg = false;
            }
        } 
        #endregion

        #region セル移動

        /// <summary>行の先頭の移動可能セルを取得する</summary>
        private Cell getheyaListDataFirstCell()
        {
            // Leftmost movable cell of row 0, which can be null when row 0 has none.
            return getheyaListDataSidesCell(0, true);
        }

        /// <summary>最終有効行の末尾の移動可能セルを取得する</summary>
        private Cell getheyaListDataLastCell()
        {
            // Row of the last live room as found by QueryLastAlivedHeyaListRowIndex. A result of
            // -1 becomes row 0, so End still has a target.
            int rowIndex = ShiageLandaniaModeler.QueryLastAlivedHeyaListRowIndex(viewModdel.LandaniaRoomList, viewModdel.NaigaiKbnSave, -1);
            if (rowIndex == -1)
            {
                rowIndex = 0;
            }

            return getheyaListDataSidesCell(rowIndex, false);
        }

        /// <summary>現在行の先頭の移動可能セルを取得する</summary>
        public Cell getheyaListDataLeftCell()
        {
            // Null without a current row, which SetNewHeyaListActiveCell ignores.
            if (CurrentRow != null)
            {
                return getheyaListDataSidesCell(CurrentRow.Index, true);
            }

            return null;
        }

        /// <summary>現在行の末尾の移動可能セルを取得する</summary>
        private Cell getheyaListDataRightCell()
        {
            if (CurrentRow != null)
            {
                return getheyaListDataSidesCell(CurrentRow.Index, false);
            }

            return null;
        }

        /// <summary>指定行の端の移動可能セルを取得する</summary>
        /// <param name="index">行位置</param>
        /// <param name="sideKind">true：先頭、false：末尾</param>
        private Cell getheyaListDataSidesCell(int index, bool sideKind)
        {
            // Out-of-range indexes, including -1, give null. A row with no movable cells also
            // gives null.
            if (-1 < index && index < MultiRow.Rows.Count)
            {
                Row dataRecord = MultiRow.Rows[index];

                if (dataRecord != null)
                {
                    var cells = queryMovableHeyaListCells(dataRecord);

                    if (!sideKind)
                    {
                        return cells.LastOrDefault();
                    }

                    return cells.FirstOrDefault();
                }
            }

            return null;
        }

        /// <summary>行内の移動可能セルをセル位置順で取得する</summary>
        private IEnumerable<Cell> queryMovableHeyaListCells(Row dataRecord)
        {
            // Visible cells that pass isMovableHeyaListCell, ordered by cell index so First and
            // Last mean leftmost and rightmost. The query is lazy and is evaluated again on each
            // enumeration.
            return dataRecord.Cells
                .Where(x => x.Visible)
                .Where(c => isMovableHeyaListCell(c))
                .OrderBy(c => c.CellIndex);
        }

        /// <summary>
        /// Collapsed and header cells are never movable. Read-only cells are skipped only while
        /// room editing is allowed, so in view mode the cursor may land on them.
        /// </summary>
        private bool isMovableHeyaListCell(Cell field)
        {
            if (field.IsCollapsed)
            {
                return false;
            }

            if (viewModdel.AllowEditHeya && field.ReadOnly)
            {
                return false;
            }

            if (field is HeaderCell)
            {
                return false;
            }

            return true;
        }

        /// <summary>指定セルをアクティブにして編集を開始する</summary>
        public void SetNewHeyaListActiveCell(Cell cell)
        {
            if (cell == null)
            {
                return;
            }

            // An edit in progress is committed first. If EndEdit returns false the cursor stays
            // where it is.
            if (CurrentCell != null && MultiRow.IsCurrentCellInEditMode && !MultiRow.EndEdit())
            {
                return;
            }

            if (!cell.Visible)
            {
                return;
            }

            if (!cell.Selectable)
            {
                return;
            }

            // Editing starts at once in the new cell, so keyboard movement always leaves the user
            // ready to type.
            MultiRow.CurrentCellPosition = new CellPosition(cell.RowIndex, cell.CellIndex);
            MultiRow.BeginEdit(false);
        }

        /// <summary>前後の移動可能セルを取得する（行末・行頭では隣の行へ）</summary>
        private Cell getheyaListDataNextCell(bool direction)
        {
            // Looks in the current row for the nearest movable cell after the current cell index
            // (direction true) or before it (false). If there is none, it scans later rows for
            // their first movable cell or earlier rows for their last. A current row with no
            // movable cells gives null without looking at other rows.
            Cell caret = null;
            Cell field = CurrentCell;
            Row dataRecord = CurrentRow;

            var cells = queryMovableHeyaListCells(dataRecord);

            if (cells.Any())
            {
                if (direction)
                {
                    caret = cells.ToList()
                                 .Where(c => c.CellIndex > field.CellIndex)
                                 .OrderBy(c => c.CellIndex)
                                 .FirstOrDefault();

                    if (caret == null && dataRecord.Index < MultiRow.Rows.Count - 1)
                    {
                        // Stops at the first following row that has a movable cell.
                        for (int i = dataRecord.Index + 1; i < MultiRow.Rows.Count; i++)
                        {
                            caret = getheyaListDataSidesCell(i, true);
                            if (caret != null)
                            {
                                break;
                            }
                        }
                    }
                }
                else
                {
                    caret = cells.ToList()
                                 .Where(c => c.CellIndex < field.CellIndex)
                                 .OrderBy(c => c.CellIndex)
                                 .LastOrDefault();

                    if (caret == null && dataRecord.Index > 0)
                    {
                        // Walks upward to row 0 and takes the rightmost movable cell of the first
                        // row that has one.
                        for (int i = dataRecord.Index - 1; i >= 0; i--)
                        {
                            caret = getheyaListDataSidesCell(i, false);
                            if (caret != null)
                            {
                                break;
                            }
                        }
                    }
                }
            }

            return caret;
        }

        /// <summary>キー割当てによるセル移動が可能かどうか</summary>
        private bool isMovableKeyAssign(GcMultiRow grid, KeyMoveCellAssign assign)
        {
            // While editing, only Up/Down may move the cursor, and not while a combo list is
            // dropped down, so the arrows can pick list items. Other keys stay with the editor.
            // Outside editing, Up/Down are refused and left to the grid while other keys move.
            // With no current cell everything is allowed.
            if (CurrentCell != null && MultiRow.IsCurrentCellInEditMode)
            {
                if (assign == KeyMoveCellAssign.UPPER || assign == KeyMoveCellAssign.DOWN)
                {
                    // コンボボックスのドロップダウン中は移動しない
                    var comboControl = MultiRow.EditingControl as GrapeCity.Win.MultiRow.InputMan.GcComboBoxEditingControl;
                    if (comboControl != null && comboControl.DroppedDown)
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else if (CurrentCell != null && !MultiRow.IsCurrentCellInEditMode)
            {
                if (assign == KeyMoveCellAssign.UPPER || assign == KeyMoveCellAssign.DOWN)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>上下の行の同じ位置のセルを取得する</summary>
        private Cell getActiveUpDownCell(GcMultiRow grid, bool direction)
        {
            // Returns the cell with the same cell index in the row directly above or below by
            // index, hidden rows included. The result is null at the first or last row.
            if (grid.CurrentCell != null)
            {
                Row dataRecord = grid.CurrentRow;
                int index = dataRecord.Index + (direction ? 1 : -1);

                if (-1 < index && index < grid.Rows.Count)
                {
                    dataRecord = grid.Rows[index];
                    if (dataRecord != null)
                    {
                        return dataRecord.Cells.Where(x => x.CellIndex == CurrentCell.CellIndex).FirstOrDefault();
                    }
                }
            }

            return null;
        }

        /// <summary>Enterキーでの上下移動先セルを取得する（端では隣の列へ折り返す）</summary>
        private Cell getActiveUpDownCellEnterKey(GcMultiRow grid, bool direction)
        {
            // Moves to the same cell index in the next or previous visible row. Past the last
            // visible row it wraps to the first visible row and takes the next movable cell to the
            // right; before the first visible row it wraps to the last visible row and takes the
            // previous movable cell to the left. Example: Enter on the last row at cell 3 goes to
            // the first row's nearest movable cell after 3, or null if there is none.
            Cell caret = null;

            if (grid.CurrentCell != null)
            {
                Row dataRecord = grid.CurrentRow;
                int currentIndex = dataRecord.Index;
                int index;

                if (direction)
                {
                    Row nextRow = MultiRow.Rows.Where(x => x.Visible && x.Index > currentIndex).FirstOrDefault();
                    // Count, or -1 in the upward case, marks that no visible row lies beyond. It
                    // fails the range test and so takes the wrap branch.
                    index = nextRow == null ? grid.Rows.Count : nextRow.Index;
                }
                else
                {
                    Row prevRow = MultiRow.Rows.Where(x => x.Visible && x.Index < currentIndex).LastOrDefault();
                    index = prevRow == null ? -1 : prevRow.Index;
                }

                if (-1 < index && index < grid.Rows.Count)
                {
                    dataRecord = grid.Rows[index];
                    if (dataRecord != null)
                    {
                        return dataRecord.Cells.Where(x => x.CellIndex == CurrentCell.CellIndex).FirstOrDefault();
                    }
                }
                else
                {
                    Cell field = CurrentCell;

                    if (direction)
                    {
                        // The wrap target is the first visible row, not row 0, so rows hidden by a
                        // filter are skipped.
                        dataRecord = grid.Rows.FirstOrDefault(x => x.Visible);
                        caret = queryMovableHeyaListCells(dataRecord).ToList()
                                    .Where(c => c.CellIndex > field.CellIndex)
                                    .OrderBy(c => c.CellIndex)
                                    .FirstOrDefault();
                    }
                    else
                    {
                        dataRecord = grid.Rows.LastOrDefault(x => x.Visible);
                        caret = queryMovableHeyaListCells(dataRecord).ToList()
                                    .Where(c => c.CellIndex < field.CellIndex)
                                    .OrderBy(c => c.CellIndex)
                                    .LastOrDefault();
                    }

                    if (dataRecord != null && caret != null)
                    {
                        return caret;
                    }
                }
            }

            return null;
        }

        #endregion

        #region コンテキストメニュー

        /// <summary>
        /// Runs when the menu opens: turns the IME off and enables each item by its command's
        /// CanExecute. Index 1 is left alone.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            (sender as ContextMenuStrip).ImeMode = ImeMode.Off;

            ctxMenu.Items[0].Enabled = viewModdel.KickCommandMasterReference.CanExecute(null);
            ctxMenu.Items[2].Enabled = viewModdel.EditCommandCut.CanExecute(null);
            ctxMenu.Items[3].Enabled = viewModdel.EditCommandCopy.CanExecute(null);
            ctxMenu.Items[4].Enabled = viewModdel.EditCommandPaste.CanExecute(null);
            ctxMenu.Items[5].Enabled = viewModdel.EditCommandInsertBlankRow.CanExecute(null);
            ctxMenu.Items[6].Enabled = viewModdel.EditCommandInsertCopiedRows.CanExecute(null);
            ctxMenu.Items[7].Enabled = viewModdel.EditCommandClear.CanExecute(null);
            ctxMenu.Items[8].Enabled = viewModdel.EditCommandDeleteRows.CanExecute(null);
            ctxMenu.Items[9].Enabled = viewModdel.EditCommandAppendRows.CanExecute(null);
        }

        /// <summary>
        /// Gives the menu focus when it opens.
        /// </summary>
        private void ContextMenuStrip_Opened(object sender, EventArgs e)
        {
            (sender as ContextMenuStrip).Focus();
        }

        /// <summary>
        /// The IME is turned back on after the menu closes, mirroring the Off set while it opens.
        /// </summary>
        private void ContextMenuStrip_Closed(object sender, EventArgs e)
        {
            (sender as ContextMenuStrip).ImeMode = ImeMode.On;
        }

        /// <summary>
        /// Sets the text and click handler of each item by position, leaving index 1 untouched.
        /// Clicks call Execute without checking CanExecute; disabled menu items raise no Click, and
        /// items are disabled on opening when their command cannot run.
        /// </summary>
        private void createContextMenu()
        {
            ctxMenu.Items[0].Text = Resource.Display.MENU_SANSHO_MASTER_A_FORM;
            ctxMenu.Items[0].Click += delegate { viewModdel.KickCommandMasterReference.Execute(null); };

            ctxMenu.Items[2].Text = Resource.Display.MENU_CUT_X_FORM;
            ctxMenu.Items[2].Click += delegate { viewModdel.EditCommandCut.Execute(null); };

            ctxMenu.Items[3].Text = Resource.Display.MENU_COPY_C_FOMR;
            ctxMenu.Items[3].Click += delegate { viewModdel.EditCommandCopy.Execute(null); };

            ctxMenu.Items[4].Text = Resource.Display.MENU_PASTE_V_FOMR;
            ctxMenu.Items[4].Click += delegate { viewModdel.EditCommandPaste.Execute(null); };

            ctxMenu.Items[5].Text = Resource.Display.MENU_INS_SPACE_LINE_H_FOMR;
            ctxMenu.Items[5].Click += delegate { viewModdel.EditCommandInsertBlankRow.Execute(null); };

            ctxMenu.Items[6].Text = Resource.Display.MENU_INS_COPY_LINE_I_FORM;
            ctxMenu.Items[6].Click += delegate { viewModdel.EditCommandInsertCopiedRows.Execute(null); };

            ctxMenu.Items[7].Text = Resource.Display.MENU_CLEAR_K_CLEAR_FORM;
            ctxMenu.Items[7].Click += delegate { viewModdel.EditCommandClear.Execute(null); };

            ctxMenu.Items[8].Text = Resource.Display.MENU_DEL_LINE_D_FOMR;
            ctxMenu.Items[8].Click += delegate { viewModdel.EditCommandDeleteRows.Execute(null); };

            ctxMenu.Items[9].Text = Resource.Display.MENU_APPEND_LINE_R_FORM;
            ctxMenu.Items[9].Click += delegate { viewModdel.EditCommandAppendRows.Execute(null); };
        }

        #endregion

        #region 付箋色

        /// <summary>
        /// 付箋色（指定色）を行に反映する
        /// </summary>
        internal void SetFusenColor(G100_SET_FUSEN_COLOR_MODE mode)
        {
            // Repaints background colors only, without touching read-only flags or text color.
            // SELECTED_ROWS uses the selected rows, or, when none are selected, the distinct rows
            // of the selected cells; ALL uses the visible rows. Tagged rows get their tag color
            // with every painted cell transparent. Untagged rows get the editable color back, with
            // group colors as in setRowCellState.
            this.ensureCellPaintCache();

            IEnumerable<Row> targetRows = null;

            switch (mode)
            {
                case G100_SET_FUSEN_COLOR_MODE.SELECTED_ROWS:
                    if (SelectedRows.Any())
                    {
                        targetRows = SelectedRows;
                    }
                    else
                    {
                        // Distinct removes duplicates, so a row with several selected cells is
                        // painted once.
                        targetRows = MultiRow.SelectedCells
                                             .Select(x => x.RowIndex)
                                             .Select(x => MultiRow.Rows[x])
                                             .Distinct();
                    }
                    break;
                case G100_SET_FUSEN_COLOR_MODE.ALL:
                    targetRows = MultiRow.Rows.Where(x => x.Visible);
                    break;
            }

            // Any mode other than the two handled leaves targetRows null, which becomes an empty
            // sequence so nothing is repainted.
            targetRows = targetRows ?? Enumerable.Empty<Row>();

            var editable = ColorUtility.ToDrawingColor(viewModdel.EditableCellBackground.Color);
            var readOnly = ColorUtility.ToDrawingColor(viewModdel.ReadOnlyCellBackground.Color);
            var plan = ColorUtility.ToDrawingColor(viewModdel.ShiageKikakuCellBackground.Color);

            foreach (var row in targetRows)
            {
                var val = row.DataBoundItem as VmShiageRoomInf;

                bool isShitei = (val?.SHITEI_COLOR != null);

                var rowBackColor = isShitei ? WindowsFormUtility.Int24ToColor(val.SHITEI_COLOR.Value) : editable;
                if (row.BackColor != rowBackColor)
                {
                    row.BackColor = rowBackColor;
                }

                if (isShitei)
                {
                    foreach (int columnIndex in this.allPaintCellIndexes)
                    {
                        var cell = row.Cells[columnIndex];
                        if (cell is RowHeaderCell)
                        {
                            continue;
                        }

                        setBackColorIfNeeded(cell, Color.Transparent);
                    }
                }
                else
                {
                    foreach (int columnIndex in this.readOnlyCellIndexes)
                    {
                        setBackColorIfNeeded(row.Cells[columnIndex], readOnly);
                    }

                    foreach (int columnIndex in this.meshoCellIndexes)
                    {
                        // Name cells get the plan color while room editing is allowed and are
                        // transparent otherwise, the same result setRowCellState gives.
                        setBackColorIfNeeded(row.Cells[columnIndex], viewModdel.AllowEditHeya ? plan : Color.Transparent);
                    }

                    foreach (int columnIndex in this.sunpoCellIndexes)
                    {
                        // Size cells of rows with a shot number get the read-only color, the same
                        // rule setRowCellState applies.
                        if (val?.SHOT_NO > 0)
                        {
                            setBackColorIfNeeded(row.Cells[columnIndex], readOnly);
                            continue;
                        }

                        setBackColorIfNeeded(row.Cells[columnIndex], Color.Transparent);
                    }
                }
            }
        }

        internal void SetFuzenColorInit()
        {
            // Full repaint, including read-only flags, for the current editing permission.
            setRowCellState(viewModdel.AllowEditHeya ? CELL_SETTING_MODE.EDIT : CELL_SETTING_MODE.READONLY);
        }

        #endregion

        /// <summary>
        /// データソースを再設定する
        /// </summary>
        internal void SetDataSource()
        {
            // Rebinds the same list after it has changed. It repaints tag colors for all visible
            // rows, but not read-only flags, and restores scroll and cursor.
            MultiRow.SuspendLayout();

            saveCurrentPosition();

            MultiRow.DataSource = null;
            viewModdel.LandaniaRoomList.AllowNew = false;
            MultiRow.DataSource = viewModdel.LandaniaRoomList;

            SetFusenColor(G100_SET_FUSEN_COLOR_MODE.ALL);

            loadCurrentCellPosition();

            MultiRow.ResumeLayout();
        }

        /// <summary>
        /// セルのダブルクリックで対象の部屋をツリー上で選択（なければ作成）する
        /// </summary>
        private async void gcMultiRow1_CellDoubleClick(object sender, CellEventArgs e)
        {
            // async void so the parent's tree selection can be awaited on the UI thread.
            // Double-clicks on column headers and on rows not bound to a room are ignored.
            int rowIndex = e.RowIndex;

            if (e.Scope == CellScope.ColumnHeader)
            {
                return;
            }

            var room = MultiRow.Rows[rowIndex].DataBoundItem as VmShiageRoomInf;
            if (room == null)
            {
                return;
            }

            await parant.selectRoomTreeNode(room.Room);
        }

        /// <summary>アクティブセル設定(選択行が表示項目以外の場合は、次のセルを設定)</summary>
        /// <param name="rowIndex">行位置</param>
        /// <param name="oldCellIndex">列位置</param>
        public void setNewCurrentVisibleCell(int rowIndex, int oldCellIndex)
        {
            // A row index past the end is clamped to the last row. The method then picks the
            // movable cell at or left of oldCellIndex, or else the first one to its right.
            // Example: old index 5 with movable cells 2, 4 and 7 gives 4; with 6 and 7 it gives 6.
            if (MultiRow.Rows.Count - 1 < rowIndex)
            {
                rowIndex = MultiRow.Rows.Count - 1;
            }

            Row dataRecord = MultiRow.Rows[rowIndex];

            var cell = queryMovableHeyaListCells(dataRecord);

            if (cell.Any())
            {
                var caret = cell.Where(x => x.CellIndex <= oldCellIndex)
                                .OrderBy(x => x.CellIndex)
                                .LastOrDefault();

                if (caret == null)
                {
                    caret = cell.Where(x => x.CellIndex > oldCellIndex)
                                .OrderBy(x => x.CellIndex)
                                .FirstOrDefault();
                }

                if (caret != null)
                {
                    // When the row has no movable cells the current cell stays as it was.
                    MultiRow.CurrentCellPosition = new CellPosition(caret.RowIndex, caret.CellIndex);
                }
            }
        }

        #region ソート・フィルター処理系

        /// <summary>
        /// Header-click handler: sorts its column with the comparer for the column's kind and
        /// direction, then records in the parent that an ascending sort is active and which column
        /// it was. Columns are numbered 1 to 21 in the order of these handlers, and each descending
        /// handler below uses the same number for the same column.
        /// </summary>
        private void SetShiageKbnAscSort(object sender, MouseEventArgs e)
        {
            this.MultiRow.Sort(template.ShiageKbnColumnName, SortOrder.Ascending, numAscCmp);
            parant.ascFilter = true;
            // The number goes into the parent's filterNoAsc, and the same number is used for the
            // same column in filterNoDesc.
            parant.filterNoAsc = 1;
        }
        private void SetBrimenixSAscSort(object sender, MouseEventArgs e)
        {
            this.MultiRow.Sort(template.BrimenixCdSColumnName, SortOrder.Ascending, strAscCmp);
            parant.ascFilter = true;
            parant.filterNoAsc = 2;
        }
        private void SetBrimenixEAscSort(object sender, MouseEventArgs e)
        {
            MultiRow.Sort(template.BrimenixCdEColumnName, SortOrder.Ascending, strAscCmp);
            parant.ascFilter = true;
            parant.filterNoAsc = 3;
        }
        private void SetTypeAscSort(object sender, MouseEventArgs e)
        {
            //ソート
            MultiRow.Sort(template.TypeCdColumnName, SortOrder.Ascending, strAscCmp);
            parant.ascFilter = true;
            parant.filterNoAsc = 4;
        }
        private void SetHeyaNoAscSort(object sender, MouseEventArgs e)
        {
            //ソート
            MultiRow.Sort(template.HeyaNoColumnName, SortOrder.Ascending, numAscCmp);
            parant.ascFilter = true;
            parant.filterNoAsc = 5;
        }
        private void SetHeyaNmAscSort(object sender, MouseEventArgs e)
        {
            //ソート
            MultiRow.Sort(template.HeyaNmColumnName, SortOrder.Ascending, strAscCmp);
            parant.ascFilter = true;
            parant.filterNoAsc = 6;
        }
        private void SetHeyaNmKbnAscSort(object sender, MouseEventArgs e)
        {
            //ソート
            MultiRow.Sort(template.HeyaNmKbnColumnName, SortOrder.Ascending, numAscCmp);
            parant.ascFilter = true;
            parant.filterNoAsc = 7;
        }
        private void SetKashoAscSort(object sender, MouseEventArgs e)
        {
            //ソート
            MultiRow.Sort(template.KashoColumnName, SortOrder.Ascending, numAscCmp);
            parant.ascFilter = true;
            parant.filterNoAsc = 8;
        }
        private void SetGaibuKeijoAscSort(object sender, MouseEventArgs e)
        {
            //ソート
            MultiRow.Sort(template.GiabuKejoColumnName, SortOrder.Ascending, numAscCmp);
            parant.ascFilter = true;
            parant.filterNoAsc = 9;
        }
        private void SetXsunpoAscSort(object sender, MouseEventArgs e)
        {
            //ソート
            MultiRow.Sort(template.XSunpoColumnName, SortOrder.Ascending, numAscCmp);
            parant.ascFilter = true;
            parant.filterNoAsc = 10;
        }
        private void SetYsunpoAscSort(object sender, MouseEventArgs e)
        {
            //ソート
            MultiRow.Sort(template.YSunpoColumnName, SortOrder.Ascending, numAscCmp);
            parant.ascFilter = true;
            parant.filterNoAsc = 11;
        }
        private void SetXzougenAscSort(object sender, MouseEventArgs e)
        {
            //ソート
            MultiRow.Sort(template.XZogenColumnName, SortOrder.Ascending, numAscCmp);
            parant.ascFilter = true;
            parant.filterNoAsc = 12;
        }
        private void SetYzougenAscSort(object sender, MouseEventArgs e)
        {
            //ソート
            MultiRow.Sort(template.YZogenColumnName, SortOrder.Ascending, numAscCmp);
            parant.ascFilter = true;
            parant.filterNoAsc = 13;
        }
        private void SetTenjoAscSort(object sender, MouseEventArgs e)
        {
            //ソート
            MultiRow.Sort(template.TenjoColumnName, SortOrder.Ascending, numAscCmp);
            parant.ascFilter = true;
            parant.filterNoAsc = 14;
        }
        private void SetHabakiAscSort(object sender, MouseEventArgs e)
        {
            //ソート
            MultiRow.Sort(template.HabakiColumnName, SortOrder.Ascending, numAscCmp);
            parant.ascFilter = true;
            parant.filterNoAsc = 15;
        }
        private void SetBashoNmAscSort(object sender, MouseEventArgs e)
        {
            //ソート
            MultiRow.Sort(template.BashoNmColumnName, SortOrder.Ascending, strAscCmp);
            parant.ascFilter = true;
            parant.filterNoAsc = 16;
        }
        private void SetBashoNmKbnAscSort(object sender, MouseEventArgs e)
        {
            //ソート
            MultiRow.Sort(template.BashoNmKbnColumnName, SortOrder.Ascending, numAscCmp);
            parant.ascFilter = true;
            parant.filterNoAsc = 17;
        }
        private void SetBikoAscSort(object sender, MouseEventArgs e)
        {
            //ソート
            MultiRow.Sort(template.BikoColumnName, SortOrder.Ascending, strAscCmp);
            parant.ascFilter = true;
            parant.filterNoAsc = 18;
        }
        private void SetTantoshaAscSort(object sender, MouseEventArgs e)
        {
            //ソート
            MultiRow.Sort(template.TantoColumnName, SortOrder.Ascending, strAscCmp);
            parant.ascFilter = true;
            parant.filterNoAsc = 19;
        }
        private void SetSeqAscSort(object sender, MouseEventArgs e)
        {
            //ソート
            MultiRow.Sort(template.SeqColumnName, SortOrder.Ascending, numAscCmp);
            parant.ascFilter = true;
            parant.filterNoAsc = 20;
        }
        private void SetUserAscSort(object sender, MouseEventArgs e)
        {
            //ソート
            MultiRow.Sort(template.UserColumnName, SortOrder.Ascending, strAscCmp);
            parant.ascFilter = true;
            parant.filterNoAsc = 21;
        }

        /// <summary>
        /// Descending counterpart: same column and number as the matching ascending handler, but it
        /// sets the parent's descFilter and filterNoDesc.
        /// </summary>
        private void SetShiageKbnDescSort(object sender, MouseEventArgs e)
        {
            MultiRow.Sort(template.ShiageKbnColumnName, SortOrder.Descending, numDescCmp);
            parant.descFilter = true;
            parant.filterNoDesc = 1;
        }
        private void SetBrimenixSDescSort(object sender, MouseEventArgs e)
        {
            MultiRow.Sort(template.BrimenixCdSColumnName, SortOrder.Descending, strDescCmp);
            parant.descFilter = true;
            parant.filterNoDesc = 2;
        }
        private void SetBrimenixEDescSort(object sender, MouseEventArgs e)
        {
            MultiRow.Sort(template.BrimenixCdEColumnName, SortOrder.Descending, strDescCmp);
            parant.descFilter = true;
            parant.filterNoDesc = 3;
        }
        private void SetTypeDescSort(object sender, MouseEventArgs e)
        {
            MultiRow.Sort(template.TypeCdColumnName, SortOrder.Descending, strDescCmp);
            parant.descFilter = true;
            parant.filterNoDesc = 4;
        }
        private void SetHeyaNoDescSort(object sender, MouseEventArgs e)
        {
            MultiRow.Sort(template.HeyaNoColumnName, SortOrder.Descending, numDescCmp);
            parant.descFilter = true;
            parant.filterNoDesc = 5;
        }
        private void SetHeyaNmDescSort(object sender, MouseEventArgs e)
        {
            MultiRow.Sort(template.HeyaNmColumnName, SortOrder.Descending, strDescCmp);
            parant.descFilter = true;
            parant.filterNoDesc = 6;
        }
        private void SetHeyaNmKbnDescSort(object sender, MouseEventArgs e)
        {
            MultiRow.Sort(template.HeyaNmKbnColumnName, SortOrder.Descending, numDescCmp);
            parant.descFilter = true;
            parant.filterNoDesc = 7;
        }
        private void SetKashoDescSort(object sender, MouseEventArgs e)
        {
            MultiRow.Sort(template.KashoColumnName, SortOrder.Descending, numDescCmp);
            parant.descFilter = true;
            parant.filterNoDesc = 8;
        }
        private void SetGaibuKeijoDescSort(object sender, MouseEventArgs e)
        {
            MultiRow.Sort(template.GiabuKejoColumnName, SortOrder.Descending, numDescCmp);
            parant.descFilter = true;
            parant.filterNoDesc = 9;
        }
        private void SetXsunpoDescSort(object sender, MouseEventArgs e)
        {
            MultiRow.Sort(template.XSunpoColumnName, SortOrder.Descending, numDescCmp);
            parant.descFilter = true;
            parant.filterNoDesc = 10;
        }
        private void SetYsunpoDescSort(object sender, MouseEventArgs e)
        {
            MultiRow.Sort(template.YSunpoColumnName, SortOrder.Descending, numDescCmp);
            parant.descFilter = true;
            parant.filterNoDesc = 11;
        }
        private void SetXzougenDescSort(object sender, MouseEventArgs e)
        {
            MultiRow.Sort(template.XZogenColumnName, SortOrder.Descending, numDescCmp);
            parant.descFilter = true;
            parant.filterNoDesc = 12;
        }
        private void SetYzougenDescSort(object sender, MouseEventArgs e)
        {
            MultiRow.Sort(template.YZogenColumnName, SortOrder.Descending, numDescCmp);
            parant.descFilter = true;
            parant.filterNoDesc = 13;
        }
        private void SetTenjoDescSort(object sender, MouseEventArgs e)
        {
            MultiRow.Sort(template.TenjoColumnName, SortOrder.Descending, numDescCmp);
            parant.descFilter = true;
            parant.filterNoDesc = 14;
        }
        private void SetHabakiDescSort(object sender, MouseEventArgs e)
        {
            MultiRow.Sort(template.HabakiColumnName, SortOrder.Descending, numDescCmp);
            parant.descFilter = true;
            parant.filterNoDesc = 15;
        }
        private void SetBashoNmDescSort(object sender, MouseEventArgs e)
        {
            MultiRow.Sort(template.BashoNmColumnName, SortOrder.Descending, strDescCmp);
            parant.descFilter = true;
            parant.filterNoDesc = 16;
        }
        private void SetBashoNmKbnDescSort(object sender, MouseEventArgs e)
        {
            MultiRow.Sort(template.BashoNmKbnColumnName, SortOrder.Descending, numDescCmp);
            parant.descFilter = true;
            parant.filterNoDesc = 17;
        }
        private void SetBikoDescSort(object sender, MouseEventArgs e)
        {
            MultiRow.Sort(template.BikoColumnName, SortOrder.Descending, strDescCmp);
            parant.descFilter = true;
            parant.filterNoDesc = 18;
        }
        private void SetTantoshaDescSort(object sender, MouseEventArgs e)
        {
            MultiRow.Sort(template.TantoColumnName, SortOrder.Descending, strDescCmp);
            parant.descFilter = true;
            parant.filterNoDesc = 19;
        }
        private void SetSeqDescSort(object sender, MouseEventArgs e)
        {
            MultiRow.Sort(template.SeqColumnName, SortOrder.Descending, numDescCmp);
            parant.descFilter = true;
            parant.filterNoDesc = 20;
        }
        private void SetUserDescSort(object sender, MouseEventArgs e)
        {
            MultiRow.Sort(template.UserColumnName, SortOrder.Descending, strDescCmp);
            parant.descFilter = true;
            parant.filterNoDesc = 21;
        }

        /// <summary>
        /// Parameterless sorts with the same column and comparer as the header handlers. They leave
        /// the parent's sort flags and numbers untouched.
        /// </summary>
        public void SetShiageKbnAscSort() { MultiRow.Sort(template.ShiageKbnColumnName, SortOrder.Ascending, numAscCmp); }
        public void SetBrimenixSAscSort() { MultiRow.Sort(template.BrimenixCdSColumnName, SortOrder.Ascending, strAscCmp); }
        public void SetBrimenixEAscSort() { MultiRow.Sort(template.BrimenixCdEColumnName, SortOrder.Ascending, strAscCmp); }
        public void SetTypeAscSort() { MultiRow.Sort(template.TypeCdColumnName, SortOrder.Ascending, strAscCmp); }
        public void SetHeyaNoAscSort() { MultiRow.Sort(template.HeyaNoColumnName, SortOrder.Ascending, numAscCmp); }
        public void SetHeyaNmAscSort() { MultiRow.Sort(template.HeyaNmColumnName, SortOrder.Ascending, strAscCmp); }
        public void SetHeyaNmKbnAscSort() { MultiRow.Sort(template.HeyaNmKbnColumnName, SortOrder.Ascending, numAscCmp); }
        public void SetKashoAscSort() { MultiRow.Sort(template.KashoColumnName, SortOrder.Ascending, numAscCmp); }
        public void SetGaibuKeijoAscSort() { MultiRow.Sort(template.GiabuKejoColumnName, SortOrder.Ascending, numAscCmp); }
        public void SetXsunpoAscSort() { MultiRow.Sort(template.XSunpoColumnName, SortOrder.Ascending, numAscCmp); }
        public void SetYsunpoAscSort() { MultiRow.Sort(template.YSunpoColumnName, SortOrder.Ascending, numAscCmp); }
        public void SetXzougenAscSort() { MultiRow.Sort(template.XZogenColumnName, SortOrder.Ascending, numAscCmp); }
        public void SetYzougenAscSort() { MultiRow.Sort(template.YZogenColumnName, SortOrder.Ascending, numAscCmp); }
        public void SetTenjoAscSort() { MultiRow.Sort(template.TenjoColumnName, SortOrder.Ascending, numAscCmp); }
        public void SetHabakiAscSort() { MultiRow.Sort(template.HabakiColumnName, SortOrder.Ascending, numAscCmp); }
        public void SetBashoNmAscSort() { MultiRow.Sort(template.BashoNmColumnName, SortOrder.Ascending, strAscCmp); }
        public void SetBashoNmKbnAscSort() { MultiRow.Sort(template.BashoNmKbnColumnName, SortOrder.Ascending, numAscCmp); }
        public void SetBikoAscSort() { MultiRow.Sort(template.BikoColumnName, SortOrder.Ascending, strAscCmp); }
        public void SetTantoshaAscSort() { MultiRow.Sort(template.TantoColumnName, SortOrder.Ascending, strAscCmp); }
        public void SetSeqAscSort() { MultiRow.Sort(template.SeqColumnName, SortOrder.Ascending, numAscCmp); }
        public void SetUserAscSort() { MultiRow.Sort(template.UserColumnName, SortOrder.Ascending, strAscCmp); }

        /// <summary>
        /// Descending parameterless sorts, likewise without touching the parent's flags.
        /// </summary>
        public void SetShiageKbnDescSort() { MultiRow.Sort(template.ShiageKbnColumnName, SortOrder.Descending, numDescCmp); }
        public void SetBrimenixSDescSort() { MultiRow.Sort(template.BrimenixCdSColumnName, SortOrder.Descending, strDescCmp); }
        public void SetBrimenixEDescSort() { MultiRow.Sort(template.BrimenixCdEColumnName, SortOrder.Descending, strDescCmp); }
        public void SetTypeDescSort() { MultiRow.Sort(template.TypeCdColumnName, SortOrder.Descending, strDescCmp); }
        public void SetHeyaNoDescSort() { MultiRow.Sort(template.HeyaNoColumnName, SortOrder.Descending, numDescCmp); }
        public void SetHeyaNmDescSort() { MultiRow.Sort(template.HeyaNmColumnName, SortOrder.Descending, strDescCmp); }
        public void SetHeyaNmKbnDescSort() { MultiRow.Sort(template.HeyaNmKbnColumnName, SortOrder.Descending, numDescCmp); }
        public void SetKashoDescSort() { MultiRow.Sort(template.KashoColumnName, SortOrder.Descending, numDescCmp); }
        public void SetGaibuKeijoDescSort() { MultiRow.Sort(template.GiabuKejoColumnName, SortOrder.Descending, numDescCmp); }
        public void SetXsunpoDescSort() { MultiRow.Sort(template.XSunpoColumnName, SortOrder.Descending, numDescCmp); }
        public void SetYsunpoDescSort() { MultiRow.Sort(template.YSunpoColumnName, SortOrder.Descending, numDescCmp); }
        public void SetXzougenDescSort() { MultiRow.Sort(template.XZogenColumnName, SortOrder.Descending, numDescCmp); }
        public void SetYzougenDescSort() { MultiRow.Sort(template.YZogenColumnName, SortOrder.Descending, numDescCmp); }
        public void SetTenjoDescSort() { MultiRow.Sort(template.TenjoColumnName, SortOrder.Descending, numDescCmp); }
        public void SetHabakiDescSort() { MultiRow.Sort(template.HabakiColumnName, SortOrder.Descending, numDescCmp); }
        public void SetBashoNmDescSort() { MultiRow.Sort(template.BashoNmColumnName, SortOrder.Descending, strDescCmp); }
        public void SetBashoNmKbnDescSort() { MultiRow.Sort(template.BashoNmKbnColumnName, SortOrder.Descending, numDescCmp); }
        public void SetBikoDescSort() { MultiRow.Sort(template.BikoColumnName, SortOrder.Descending, strDescCmp); }
        public void SetTantoshaDescSort() { MultiRow.Sort(template.TantoColumnName, SortOrder.Descending, strDescCmp); }
        public void SetSeqDescSort() { MultiRow.Sort(template.SeqColumnName, SortOrder.Descending, numDescCmp); }
        public void SetUserDescSort() { MultiRow.Sort(template.UserColumnName, SortOrder.Descending, strDescCmp); }

        #endregion

        #region クリックイベント系

        /// <summary>
        /// MouseDownイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gcMultiRow1_MouseDown(object sender, MouseEventArgs e)
        {
            // Any mouse press on the grid tells the parent that the room list now has focus.
            parant.setFocusHeyaList();
        }

        #endregion

        /// <summary>
        /// セルのMouseUpイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gcMultiRow1_CellMouseUp(object sender, CellMouseEventArgs e)
        {
            // Releasing the mouse on cell index 0 always ends editing. On other cells editing ends
            // only while Shift is held.
            if (e.CellIndex == 0)
            {
                // 室名ｾﾙはユーザーが欄を普通に動かす時の予防策
                MultiRow.EndEdit();
            }
            else
            {
                // Shift押下中に押下した場合はEndEditをする
                if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
                {
                    MultiRow.EndEdit();
                }
            }
        }

        /// <summary>
        /// シートズームパーセント設定時操作
        /// </summary>
        /// <param name="persent">ズーム率</param>
        internal void SetZoomPersent(double persent)
        {
            // Sets the zoom directly. ZoomFactorChanged snaps only while Ctrl alone is held, so a
            // value set here without Ctrl is kept as given.
            MultiRow.ZoomFactor = (float)persent;
        }

        /// <summary>
        /// ズーム率が変更されたとき
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gcMultiRow1_ZoomFactorChanged(object sender, EventArgs e)
        {
            // Only Ctrl-driven zoom is snapped to steps, and Ctrl must be the only modifier key
            // held.
            if (System.Windows.Forms.Control.ModifierKeys == System.Windows.Forms.Keys.Control)
            {
                changeZoomPercent(sender);
            }
        }

        /// <summary>
        /// パーセントの値を新しいのに変える
        /// </summary>
        /// <param name="sender"></param>
        private void changeZoomPercent(object sender)
        {
            // Snaps a Ctrl zoom to 25% steps between 0.50 and 2.00, moving one step in the
            // direction of the change from the stored value. Example: stored 1.00 and wheel result
            // 1.10 means zooming in, and since 1 <= 1.10 < 1.25 it becomes 1.25. Stored 1.00 and
            // 0.90 means zooming out, and it becomes 0.75.
            float zoomFactor = (sender as GcMultiRow).ZoomFactor;
            
            //拡大か縮小
            double sub = zoomFactor - this.viewModdel.HeyaZoomPersent;
            bool expandOut = sub > 0;

            //例外の場合
            if(this.viewModdel.HeyaZoomPersent - zoomFactor == 0 )
            {
                // A factor equal to the stored value means there is no direction to snap in, so
                // nothing changes.
                return;
            }

            if (expandOut)
            {
                // A zoom-in that still lands below 0.75 is raised to 0.75.
                if(zoomFactor < 0.75)
                {
                    viewModdel.HeyaZoomPersent = 0.75;
                    MultiRow.ZoomFactor = 0.75f;
                }
                if (0.75 <= zoomFactor && zoomFactor < 1)
                {
                    viewModdel.HeyaZoomPersent = 1.0;
                    MultiRow.ZoomFactor = 1.0f;
                    return;
                }
                if (1 <= zoomFactor && zoomFactor < 1.25)
                {
                    viewModdel.HeyaZoomPersent = 1.25;
                    MultiRow.ZoomFactor = 1.25f;
                    return;
                }
                if (1.25 <= zoomFactor && zoomFactor < 1.50)
                {
                    viewModdel.HeyaZoomPersent = 1.50;
                    MultiRow.ZoomFactor = 1.50f;
                    return;
                }
                if (1.50 <= zoomFactor && zoomFactor < 1.75)
                {
                    viewModdel.HeyaZoomPersent = 1.75;
                    MultiRow.ZoomFactor = 1.75f;
                    return;
                }
                // Zooming in from 1.75 or above stops at 2.00, the largest step.
                if (1.75 <= zoomFactor)
                {
                    viewModdel.HeyaZoomPersent = 2.00;
                    MultiRow.ZoomFactor = 2.00f;
                    return;
                }
            }
            else
            {
                // A zoom-out below 0.75 drops to 0.50, the smallest step.
                if (zoomFactor < 0.75)
                {
                    viewModdel.HeyaZoomPersent = 0.50;
                    MultiRow.ZoomFactor = 0.50f;
                    return;
                }
                if (0.75 <= zoomFactor && zoomFactor < 1)
                {
                    viewModdel.HeyaZoomPersent = 0.75;
                    MultiRow.ZoomFactor = 0.75f;
                    return;
                }
                if (1 <= zoomFactor && zoomFactor < 1.25)
                {
                    viewModdel.HeyaZoomPersent = 1.0;
                    MultiRow.ZoomFactor = 1.0f;
                    return;
                }
                if (1.25 <= zoomFactor && zoomFactor < 1.50)
                {
                    viewModdel.HeyaZoomPersent = 1.25;
                    MultiRow.ZoomFactor = 1.25f;
                    return;
                }
                if (1.50 <= zoomFactor && zoomFactor < 1.75)
                {
                    viewModdel.HeyaZoomPersent = 1.50;
                    MultiRow.ZoomFactor = 1.50f;
                    return;
                }
                // Zooming out from 1.75 or above comes down to 1.75.
                if (1.75 <= zoomFactor)
                {
                    viewModdel.HeyaZoomPersent = 1.75;
                    MultiRow.ZoomFactor = 1.75f;
                    return;
                }
            }
        }

        /// <summary>
        /// Disposes the designer container when disposing; the base class handles the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Groups returned by getCellBackColor, one per name set of rebuildCellPaintCache.
        /// </summary>
        public enum CELL_BACKCOLOR_TYPE
        {
            READONLY = 0,
            MESHO = 1,
            SUNPO = 2,
            DEFAULT = 3,
        }

        /// <summary>
        /// Mode passed to setRowCellState. It also decides the background of untagged name cells.
        /// </summary>
        private enum CELL_SETTING_MODE
        {
            READONLY = 0,
            EDIT = 1,
        }

        /// <summary>
        /// Which rows SetFusenColor repaints: the selection, or every visible row.
        /// </summary>
        public enum G100_SET_FUSEN_COLOR_MODE
        {
            SELECTED_ROWS = 0,
            ALL = 1,
        }
    }
}
