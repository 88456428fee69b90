/*
 * Shows a list of rooms in a MultiRow grid bound to a VmBuibetsuShukei view model: fixed room
 * columns up to Su1, then 125 more quantity cells that are built at runtime. The expected order is
 * AddColumn to rebuild the template, SetParent to give the owning view and call kind, then SetData
 * to bind rows, copy quantities into the dynamic cells and apply colours and read-only rules.
 * ChangeOutPutOrderCellVisibility applies those rules again for the output-order mode. Edits go
 * back through CellParsing and a custom paste handler, both of which write to the bound row
 * objects, while context-menu items and Ctrl shortcuts run the view model's commands. The parent
 * view receives double-clicks, scrolls and room-number checks, and drives the highlight methods
 * near the end.
 */
using GrapeCity.Win.MultiRow;
using GrapeCity.Win.MultiRow.InputMan;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.View;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace K_FN_CLIENT.WindowsForm
{
    public partial class M010_001_HeyaListGrid : UserControl
    {
        /// <summary>
        /// Width that CorrectColumnWidth gives every column from Su1 onward at runtime. It is 20
        /// pixels wider than the design width of the generated cells.
        /// </summary>
        public const int RUNTIME_COLUMN_WIDTH = 141;
        /// <summary>
        /// Design width of each cell and header cell that AddColumn generates. With 125 of them the
        /// template grows by 125 × 121 = 15,125 pixels.
        /// </summary>
        private const int CODING_COLUMN_WIDTH = 121;
        /// <summary>
        /// Height of the generated row and header cells, the same as the grid's DefaultRowHeight of
        /// 14.
        /// </summary>
        private const int CODING_COLUMN_HEIGHT = 14;
        /// <summary>
        /// Base template width that AddColumn resets to before it adds cells, so repeated calls
        /// don't keep widening the template; after one call the width is 390 + 15,125 = 15,515.
        /// </summary>
        private const int DEFAULT_MULTIROW_WIDTH = 390;

        /// <summary>
        /// Set by SetData. The menu click lambdas, key shortcuts and paste handler read it, and
        /// ctxMenu_Opening disables every menu item while it is still null.
        /// </summary>
        private VmBuibetsuShukei vmBuibetsuShukei { get; set; }

        /// <summary>
        /// 部別集計データ一覧エリアのマルチロウ（CrclTkhnBuibetsuListMultiRow）
        /// </summary>
        public KFnGcMultiRow MultiRow
        {
            get
            {
                return this.kFnGcMultiRow1;
            }
        }

        /// <summary>
        /// CrclTkhnBuibetsuListMultiRowのテンプレートを返します。
        /// </summary>
        public M010_001_HeyaListGridTemplate Template
        {
            get
            {
                // The cast gives null if the grid holds some other template, and almost every
                // member below reads Template.Su1, so the grid must carry an
                // M010_001_HeyaListGridTemplate.
                return this.MultiRow.Template as M010_001_HeyaListGridTemplate;
            }
        }

        /// <summary>
        /// VmBuibetsuHeyaListGridのアクティブ行取得プロパティ
        /// </summary>
        public Cell CurrentCell
        {
            get { return this.MultiRow.CurrentCell; }
        }

        public Row CurrentRow
        {
            get { return this.MultiRow.CurrentRow; }
        }

        /// <summary>
        /// 処理区分 true:出力順変更 false：通常の処理
        /// </summary>
        private bool isOutPutOrderChangeMode { get; set; }

        /// <summary>
        /// 呼出区分
        /// </summary>
        private View.M010_001_BuibetsuShukei.CALL_KBN callKbn { get; set; }

        private enum CAUSE_CLOSE_DROP_DOWN
        {
            MOUSE_CLICK,
            KEY_ENTER
        };

        private CAUSE_CLOSE_DROP_DOWN causeCloseDropDown { get; set; }
        private bool isDropDownOpend { get; set; }

        /// <summary>
        /// Owning view, set by SetParent. Double-click, room-number checks in parsing and paste,
        /// and scrolling all call into it.
        /// </summary>
        private M010_001_BuibetsuShukei parent { get; set; }

        /// <summary>
        /// suCellColor fills ordinary rows and keiCellColor fills rows with a negative
        /// SHIAGE_MEISAI_NO and the BrimenixCd column. standardCellColor and selectedCellColr are used
        /// swapped (white text on black) for inverted highlighting.
        /// </summary>
        System.Drawing.Color suCellColor = System.Drawing.Color.LightCyan;
        System.Drawing.Color keiCellColor = System.Drawing.Color.LightYellow;
        System.Drawing.Color standardCellColor = System.Drawing.Color.White;
        System.Drawing.Color selectedCellColr = System.Drawing.Color.Black;

        private VmBuibetsuHeyaList selectedItem { get; set; }

        /// <summary>
        /// Last active IME mode an editing control had when it lost focus, used to start the next
        /// editor; while it is null, On is used.
        /// </summary>
        private System.Nullable<ImeMode> imeMode = null;

        public M010_001_HeyaListGrid()
        {
            // The designer must run first so that the menu items exist before createContextMenu
            // attaches their Click handlers.
            InitializeComponent();
            this.createContextMenu();

            // Clicks on the control or the grid ask WPF's CommandManager to raise
            // RequerySuggested, so WPF command sources re-check CanExecute after the selection
            // changes.
            this.Click += (s, e) => { System.Windows.Input.CommandManager.InvalidateRequerySuggested(); };
            kFnGcMultiRow1.Click += (s, e) => { System.Windows.Input.CommandManager.InvalidateRequerySuggested(); };

            // The grid stays hidden until SetData binds data to it.
            kFnGcMultiRow1.Visible = false;


            // Ctrl-click handling runs on mouse down, before the grid acts on the press.
            this.kFnGcMultiRow1.CellMouseDown += MultiRow_CellMouseDown;
            // The menu is attached to the user control here. EditingControlShowing separately
            // attaches it to, or removes it from, each editing control.
            this.ContextMenuStrip = this.ctxMenu;
            // Opened moves focus to the menu. Closed sets IME back On after ctxMenu_Opening set it
            // Off.
            this.ContextMenuStrip.Opened += new EventHandler(ContextMenuStrip_Opened);
            this.ContextMenuStrip.Closed += new ToolStripDropDownClosedEventHandler(ContextMenuStrip_Closed);
        }

        /// <summary>
        /// With exactly Ctrl held, clears the selection of every cell in every row, so the press
        /// starts from a grid with no cells selected. The loop visits rows × cells, which means
        /// more than 125 cells per row.
        /// </summary>
        private void MultiRow_CellMouseDown(object sender, CellMouseEventArgs e)
        {
            // Exact equality, so Ctrl combined with Shift or Alt does not clear anything.
            if (System.Windows.Input.ModifierKeys.Control == System.Windows.Input.Keyboard.Modifiers)
            {                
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
        /// Needs AddColumn to have run first, because setDataToDynamicColumns fills the 125 cells
        /// from Su1 onward in each row.
        /// </summary>
        public void SetData(VmBuibetsuShukei viewModel)
        {
            this.SuspendLayout();

            kFnGcMultiRow1.Visible = true;

            // Stored for the menu commands, shortcuts, paste and the context-menu checks.
            this.vmBuibetsuShukei = viewModel;

            //いったん紐づけをくずすKASHOの番号の変更時かくえポップアップアイテムが表示されなくなるのを防ぐ
            //紐づけをとくとその問題は発生しない
            this.kFnGcMultiRow1.DataSource = null;

            //ここでボンと設定する
            this.kFnGcMultiRow1.DataSource = viewModel.BuibetsuHeyaList;

            // Quantities are not data-bound; they are copied per cell after the rows exist, so
            // this must follow the DataSource assignment.
            setDataToDynamicColumns(viewModel);
            // Colouring reads each row's DataBoundItem, so it must also follow the binding.
            setCellBackColorAndReadOnly();

            // Sets the header to the type label when SwitchLandaniaMode is true; false or null gives
            // the floor label.
            if (viewModel.SwitchLandaniaMode == true && viewModel.SwitchLandaniaMode.HasValue)
            {
                ((HeaderCell)Template.brimenixHeaderCell).Value = Display.TXT_TYPE;
            }
            else
            {
                ((HeaderCell)Template.brimenixHeaderCell).Value = Display.TXT_BRIMENIX;
            }

            this.ResumeLayout();
        }

        /// <summary>
        /// 動的カラムにデータをBind
        /// </summary>
        /// <param name="viewModel"></param>
        private void setDataToDynamicColumns(VmBuibetsuShukei viewModel)
        {
            // row and column are positional counters. Grid row n is filled from
            // BuibetsuHeyaList[n], so the grid's row order must match the list's order. Example:
            // the third quantity cell of row 2 receives BuibetsuHeyaList[2].SuInf[2].SuRec.SU.
            int row = 0;
            int column = 0;
            foreach (Row item in this.kFnGcMultiRow1.Rows)
            {
                // Skip up to Su1 and take 125 cells, which covers Su1 through Su125 by name. Each
                // row's SuInf needs at least 125 entries.
                foreach (Cell cell in item.Cells.Skip(this.Template.Su1.CellIndex).Take(125))
                {
                    cell.Value = viewModel.BuibetsuHeyaList[row].SuInf[column++].SuRec.SU;
                    // Quantity cells are always read-only here. EditingControlShowing also keeps
                    // them locked, and quantity changes go through the menu commands.
                    cell.ReadOnly = true;
                }
                // The column counter restarts for each row, so every row reads SuInf from index 0.
                column = 0;
                row++;
            }
        }

        /// <summary>
        /// セルの背景色設定
        /// </summary>
        private void setCellBackColorAndReadOnly()
        {
            // Two modes. In normal mode, rows with a negative SHIAGE_MEISAI_NO are yellow and
            // locked, and other rows get per-column colours and Kasho editing rules. In
            // output-order mode every row is locked and yellow.
            VmBuibetsuHeyaList data;
            //処理分岐追加
            if (isOutPutOrderChangeMode == false)
            {
                foreach (Row item in this.kFnGcMultiRow1.Rows)
                {
                    data = item.DataBoundItem as VmBuibetsuHeyaList;

                    // A negative SHIAGE_MEISAI_NO is the same test that the menu, editing and
                    // paste code use to refuse changes to a row.
                    if (data.HeyaInf.SHIAGE_MEISAI_NO < 0)
                    {
                        //背景色変更
                        item.BackColor = this.keiCellColor;
                        //行単位で入力を不可能にする
                        item.ReadOnly = true;

                        // The assignment sits inside Select and only runs when ToList enumerates
                        // it; without ToList the Kasho cell would keep its previous MaxDigits.
                        item.Cells.Where(x => x.Name == Template.KashoCell.Name).Select(x => (x as GcNumberCell).Fields.IntegerPart.MaxDigits = 28).ToList();
                    }
                    else
                    {
                        //通常のセル背景色
                        item.BackColor = this.suCellColor;
                        item.ReadOnly = false;

                        //KBN列を黄色に変更。
                        foreach (var cell in item.Cells.Where(x => x.Name == Template.BrimenixCdCell.Name).ToList())
                        {
                            // A per-cell style colour is used instead of the row's BackColor, so
                            // the BrimenixCd column stays yellow inside a cyan row.
                            cell.Style.BackColor = this.keiCellColor;
                        }

                        //面積記入欄を白色に変更する
                        foreach (var cell in item.Cells.Where(x => x.Name == Template.KashoCell.Name).ToList())
                        {
                            // The Kasho cell is white and limited to 3 integer digits (0 to 999),
                            // the same limit the paste handler uses.
                            cell.Style.BackColor = System.Drawing.Color.White;

                            (cell as GcNumberCell).Fields.IntegerPart.MaxDigits = 3;

                            // Kasho is editable only when TYPE_BETSU_FLG is false. A true flag
                            // keeps it read-only even in an ordinary row.
                            if (data.HeyaInf.TYPE_BETSU_FLG == false)
                            {
                                cell.ReadOnly = false;
                            }
                            else
                            {
                                cell.ReadOnly = true;

                            }
                        }

                        // The other fixed columns before Su1 turn white. Quantity cells have no
                        // cell colour set here, so they show the row's suCellColor.
                        foreach (var cell in item.Cells.Where(x => x.CellIndex < Template.Su1.CellIndex && x.Name != Template.BrimenixCdCell.Name && x.Name != Template.KashoCell.Name).ToList())
                        {
                            cell.Style.BackColor = System.Drawing.Color.White;
                        }
                    }
                }
            }
            else
            {
                // In output-order mode the row data is not read at all; every row becomes yellow
                // and read-only.
                foreach (var item in this.kFnGcMultiRow1.Rows)
                {
                    item.BackColor = this.keiCellColor;
                    item.ReadOnly = true;
                }
            }
        }


        /// <summary>
        /// ContextMenuを作成する。
        /// </summary>
        private void createContextMenu()
        {
            // Each lambda reads vmBuibetsuShukei when it is clicked, not when it is attached, so
            // it uses the model from the latest SetData.
            this.SelectSuryoToolStripMenuItem.Click += (s, e) => this.vmBuibetsuShukei.SelectSuryoCommand.Execute(null);
            this.DeSelectSuryoToolStripMenuItem.Click += (s, e) => this.vmBuibetsuShukei.DeSelectSuryoCommand.Execute(null);
            this.MoveSuryoToolStripMenuItem.Click += (s, e) => this.vmBuibetsuShukei.MoveSuryoCommand.Execute(null);
            this.EditSuryoToolStripMenuItem.Click += (s, e) => this.vmBuibetsuShukei.EditSuryoCommand.Execute(null);
            this.MasterReferenceToolStripMenuItem.Click += (s, e) => this.vmBuibetsuShukei.KickCommandMasterReference.Execute(null);
            this.EditShiageRoomToolStripMenuItem.Click += (s, e) => this.vmBuibetsuShukei.EditShiageRoomCommand.Execute(null);
        }

        /// <summary>
        /// 右クリックメニューの表示を行う前のイベントです。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctxMenu_Opening(object sender, CancelEventArgs e)
        {
            // Cancels the menu when no cell is current, on rows with a negative SHIAGE_MEISAI_NO,
            // or when called with KAMOKU. The short-circuit || skips QueryActiveRecordData when
            // there is no current cell. EditingControlShowing repeats this test.
            if (this.CurrentCell == null
                || this.MultiRow.QueryActiveRecordData<VmBuibetsuHeyaList>().HeyaInf.SHIAGE_MEISAI_NO < 0
                || this.callKbn == View.M010_001_BuibetsuShukei.CALL_KBN.KAMOKU)
            {
                e.Cancel = true;
                return;
            }

            // Before SetData the menu still opens, but every item is disabled.
            if (this.vmBuibetsuShukei == null)
            {
                this.SelectSuryoToolStripMenuItem.Enabled = false;
                this.DeSelectSuryoToolStripMenuItem.Enabled = false;
                this.MoveSuryoToolStripMenuItem.Enabled = false;
                this.EditSuryoToolStripMenuItem.Enabled = false;
                this.MasterReferenceToolStripMenuItem.Enabled = false;
                this.EditShiageRoomToolStripMenuItem.Enabled = false;

                return;
            }

            //列幅や面積表記エリアが選択された場合は面積のメニュー項目は表示しない
            if (this.CurrentCell.CellIndex < this.Template.Su1.CellIndex)
            {
                this.SelectSuryoToolStripMenuItem.Visible = false;
                this.DeSelectSuryoToolStripMenuItem.Visible = false;
                this.MoveSuryoToolStripMenuItem.Visible = false;
                this.EditSuryoToolStripMenuItem.Visible = false;
                this.MasterReferenceToolStripMenuItem.Visible = true;
                this.EditShiageRoomToolStripMenuItem.Visible = true;
            }
            else
            {
                this.SelectSuryoToolStripMenuItem.Visible = true;
                this.DeSelectSuryoToolStripMenuItem.Visible = true;
                this.MoveSuryoToolStripMenuItem.Visible = true;
                this.EditSuryoToolStripMenuItem.Visible = true;
                this.MasterReferenceToolStripMenuItem.Visible = false;
                this.EditShiageRoomToolStripMenuItem.Visible = false;
            }

            (sender as ContextMenuStrip).ImeMode = System.Windows.Forms.ImeMode.Off;
            // Enabled states are taken from CanExecute each time the menu opens, so they follow
            // the view model's current state.
            this.SelectSuryoToolStripMenuItem.Enabled = this.vmBuibetsuShukei.SelectSuryoCommand.CanExecute(null);
            this.DeSelectSuryoToolStripMenuItem.Enabled = this.vmBuibetsuShukei.DeSelectSuryoCommand.CanExecute(null);
            this.MoveSuryoToolStripMenuItem.Enabled = this.vmBuibetsuShukei.MoveSuryoCommand.CanExecute(null);
            this.EditSuryoToolStripMenuItem.Enabled = this.vmBuibetsuShukei.EditSuryoCommand.CanExecute(null);
            this.MasterReferenceToolStripMenuItem.Enabled = this.vmBuibetsuShukei.KickCommandMasterReference.CanExecute(null);
            this.EditShiageRoomToolStripMenuItem.Enabled = this.vmBuibetsuShukei.EditShiageRoomCommand.CanExecute(null);
        }

        /// <summary>
        /// Focus moves to the menu once it is shown.
        /// </summary>
        private void ContextMenuStrip_Opened(System.Object sender, System.EventArgs e)
        {
            (sender as ContextMenuStrip).Focus();
        }

        /// <summary>
        /// Sets IME back On after the menu closes; Opening set it Off.
        /// </summary>
        private void ContextMenuStrip_Closed(System.Object sender, System.EventArgs e)
        {
            (sender as ContextMenuStrip).ImeMode = System.Windows.Forms.ImeMode.On;
        }

        /// <summary>
        /// Runs each time an editor is shown. Removing each handler before adding it keeps a single
        /// subscription when the same editing control is shown again.
        /// </summary>
        private void kFnGcMultiRow1_EditingControlShowing(object sender, EditingControlShowingEventArgs e)
        {
            // The row's bound object, used below to lock rows with a negative SHIAGE_MEISAI_NO.
            VmBuibetsuHeyaList selectedRowData = this.CurrentRow.DataBoundItem as VmBuibetsuHeyaList;

            var cell = this.CurrentCell;

            //PreviewKeyDownのイベント紐づけ
            e.Control.PreviewKeyDown -= this.kFnGcMultiRow1_PreviewKeyDown;
            e.Control.PreviewKeyDown += this.kFnGcMultiRow1_PreviewKeyDown;

            e.Control.KeyDown -= this.kFnGcMultiRow1_KeyDown;
            e.Control.KeyDown += this.kFnGcMultiRow1_KeyDown;

            //出力順変更モードの場合はReadOnlyを解除する。
            //addcolumnでreadonlyを解除すると、連続で画面を開いた時に、Readonlyが効いていない場合があるので、解除処理は必ず記載する必要あり
            if ((selectedRowData.HeyaInf.SHIAGE_MEISAI_NO < 0) || (cell.CellIndex == 
                this.Template.BrimenixCdCell.CellIndex) || cell.CellIndex >= this.Template.Su1.CellIndex)
            {
                // Editing is allowed only on rows with a non-negative SHIAGE_MEISAI_NO, in columns
                // before Su1, and not in BrimenixCd. Every other cell is locked again here on each
                // edit.
                cell.ReadOnly = true;
            }
            else
            {
                cell.ReadOnly = false;
            }

            //コンテキストメニューを非表示にする条件を満たすならContextMenuを外す
            if (this.CurrentCell == null
                || this.MultiRow.QueryActiveRecordData<VmBuibetsuHeyaList>().HeyaInf.SHIAGE_MEISAI_NO < 0
                || this.callKbn == View.M010_001_BuibetsuShukei.CALL_KBN.KAMOKU)
            {
                // The editor's own menu follows the same conditions as ctxMenu_Opening, so
                // right-clicking inside an editor on a locked row shows no menu.
                e.Control.ContextMenuStrip = null;
            }
            else
            {
                e.Control.ContextMenuStrip = this.ctxMenu;
            }

            // An editor that starts with IME Off gets the last remembered mode, or On if none has
            // been recorded.
            if (e.Control.ImeMode == ImeMode.Off)
            {
                e.Control.ImeMode = this.imeMode ?? ImeMode.On;
            }

            //IMEをHiraganaで固定しようとすると、方向キーが効かないので、
            //移動の際は記憶しておいて後で戻す。
            e.Control.LostFocus -= this.editingControl_LostFocus;
            e.Control.LostFocus += this.editingControl_LostFocus;
        }

        private void editingControl_LostFocus(object sender, EventArgs ee)
        {
            var control = (Control)sender;
            // Off and Disable are never stored, so imeMode only remembers an active input
            // mode, which is then restored on the next edit.
            if (control.ImeMode != ImeMode.Off && control.ImeMode != ImeMode.Disable)
            {
                this.imeMode = control.ImeMode;
            }
        }

        /// <summary>
        /// 列を追加する
        /// </summary>
        /// <param name="tateColumnInf"></param>
        internal void AddColumn(IList<VmBuibetsuHeyaSuryoList> tateColumnInf)
        {
            // Rebuilds the quantity area of the template: removes every row and header cell after
            // Su1's index, then lays out 125 new number cells and header cells from left to right,
            // and then sets the template on the grid again.
            M010_001_HeyaListGridTemplate template = this.Template;

            // RemoveAt is called at the same index repeatedly, because the later cells shift down
            // after each removal; the loop ends when only the cells up to Su1 remain.
            int i = this.Template.Su1.CellIndex + 1;
            while (i < this.Template.Row.Cells.Count)
            {
                this.Template.Row.Cells.RemoveAt(i);
            }

            // The header section is cut at the same index, Su1.CellIndex + 1.
            int z = this.Template.Su1.CellIndex + 1;
            while (z < this.Template.ColumnHeaders[0].Cells.Count)
            {
                this.Template.ColumnHeaders[0].Cells.RemoveAt(z);
            }

            // Width is reset before the loop adds 121 per generated cell.
            this.Template.Width = M010_001_HeyaListGrid.DEFAULT_MULTIROW_WIDTH;

            // After the removals this is the last remaining row cell, whose TabIndex the new cells
            // follow.
            GcNumberCell lastCell = (GcNumberCell)template.Row.Cells.Last();
            // Row cells are chained from Su1's right edge and header cells from
            // columnHeaderCell1's right edge, both at the same top.
            Point previousLocation = new Point(this.Template.Su1.Right, this.Template.Su1.Top);

            Point prevLocation = new Point(this.Template.columnHeaderCell1.Right, this.Template.columnHeaderCell1.Top);

            for (int index = 0; index < 125; index++)
            {
                GcNumberCell cell = new GcNumberCell(false);
                CellStyle style = new CellStyle();

                // Quantity format: up to 28 integer digits and 0 to 2 decimals, with no spin or
                // pop-up calculator and deleting to null allowed.
                cell.AllowDeleteToNull = true;
                cell.DropDown.AllowDrop = false;
                cell.Fields.DecimalPart.MaxDigits = 2;
                cell.Fields.DecimalPart.MinDigits = 0;
                cell.Fields.IntegerPart.MaxDigits = 28;
                cell.Fields.IntegerPart.MinDigits = 1;
                cell.FlatStyle = FlatStyle.Flat;
                cell.Location = previousLocation;
                cell.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.Keep;
                // The names run from Su2 to Su126, continuing after Su1.
                cell.Name = "Su" + (index + 2);
                cell.PopUpCalculator.AllowPopUp = false;
                cell.ResizeMode = ResizeMode.Horizontal;
                cell.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
                new ShortcutDictionaryEntry(((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Subtract)), "SwitchSign"),
                new ShortcutDictionaryEntry(((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.OemMinus)), "SwitchSign"),
                new ShortcutDictionaryEntry(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton)
                            | System.Windows.Forms.Keys.Control)
                            | System.Windows.Forms.Keys.Back)), "ApplyRecommendedValue")});
                cell.Size = new Size(M010_001_HeyaListGrid.CODING_COLUMN_WIDTH, M010_001_HeyaListGrid.CODING_COLUMN_HEIGHT);
                cell.Spin.AllowSpin = false;
                style.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
                style.Format = "";
                cell.Style = style;
                // Tab order continues after the last cell, at +1, +2, and so on per generated
                // cell.
                cell.TabIndex = lastCell.TabIndex + index + 1;
                // IME is disabled because the cell only takes numbers.
                cell.Style.ImeMode = ImeMode.Disable;

                // Each cell starts where the previous one ended. Example: if Su1 ends at x, then
                // Su2 sits at x and Su3 at x + 121.
                previousLocation = new Point(cell.Right, cell.Top);

                this.Template.Row.Cells.Add(cell);
                this.Template.Width += cell.Width;

                var columnHeaderCell = new ColumnHeaderCell();
                columnHeaderCell.FlatStyle = FlatStyle.Flat;
                // Header cells can't be selected and, with ResizeMode None, can't be resized.
                columnHeaderCell.SelectionMode = MultiRowSelectionMode.None;
                var border = new Border();
                border.Left = new Line(LineStyle.Thin, Color.LightGray);
                border.Right = new Line(LineStyle.Thin, Color.LightGray);
                border.Top = new Line(LineStyle.Thin, Color.LightGray);
                border.Bottom = new Line(LineStyle.Thin, Color.LightGray);
                columnHeaderCell.Style.Border = border;
                columnHeaderCell.Location = prevLocation;
                columnHeaderCell.Size = new Size(M010_001_HeyaListGrid.CODING_COLUMN_WIDTH, M010_001_HeyaListGrid.CODING_COLUMN_HEIGHT);
                columnHeaderCell.ResizeMode = ResizeMode.None;
                prevLocation = new Point(columnHeaderCell.Right, columnHeaderCell.Top);

                this.Template.ColumnHeaders[0].Cells.Add(columnHeaderCell);
            }

            // Setting the edited template on the grid again rebuilds the rows with the new cells.
            this.kFnGcMultiRow1.Template = template;
        }

        /// <summary>
        /// 出力順変更時の場合は読み取り専用になる。
        /// </summary>
        /// <param name="mode"></param>
        internal void ChangeOutPutOrderCellVisibility(bool mode, VmBuibetsuShukei viewModel)
        {
            // Stores the mode that setCellBackColorAndReadOnly reads, and turns the whole context
            // menu off while the mode is on.
            this.isOutPutOrderChangeMode = mode;
            //右クリックメニューを使えなくする
            if (mode)
            {
                this.ctxMenu.Enabled = false;

                //読み取り専用に遷移
            }
            else
            {
                this.ctxMenu.Enabled = true;

                //通常状態に遷移
            }

            // Colours and read-only states are applied again at once, so switching the mode takes
            // effect without another SetData.
            setCellBackColorAndReadOnly();
        }

        private void kFnGcMultiRow1_CellDoubleClick(object sender, CellEventArgs e)
        {
            // Passes the current row's bound object to the parent, so SetParent must have been
            // called.
            VmBuibetsuHeyaList data = this.CurrentRow.DataBoundItem as VmBuibetsuHeyaList;

            this.parent.heyaListGrid_MouseDoubleClick(data);
        }


        private void kFnGcMultiRow1_SelectionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// MultiRowのCellValidatedイベント（値はCellParsingで反映済みのため処理なし）
        /// </summary>
        private void kFnGcMultiRow1_CellValidated(object sender, CellEventArgs e)
        {
        }

        /// <summary>
        /// MultiRowのCellParsingイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void kFnGcMultiRow1_CellParsing(object sender, CellParsingEventArgs e)
        {
            // Changes each parsed value before the grid stores it, and writes Kasho and room name
            // directly to the bound row.
            Cell cell = this.MultiRow.Rows[e.RowIndex].Cells[e.CellIndex];
            VmBuibetsuHeyaList data = this.MultiRow.Rows[e.RowIndex].DataBoundItem as VmBuibetsuHeyaList;


            //データ端 e.valueはobjectになっているので、intにキャストできる（decimalingでできない）
            if (cell.Name == this.Template.HeyaNoCell.Name)
            {
                // If the parent rejects the room number, the old HEYA_NO is put back and marked as
                // applied, so the edit has no effect.
                if (!this.parent.HeyaNoCheck(data, (decimal?)e.Value))
                {
                    //セットせず、元の値を戻す。
                    e.Value = data.HEYA_NO;
                    e.ParsingApplied = true;
                    return;
                }

                //値をViewModelに変換。（処理対象行の同じColumnのプロパティに値をセット）
                e.Value = (int)(decimal)e.Value;

            }


            //値が未入力または0の場合は「1」にする

            if (cell.Name == this.Template.KashoCell.Name)
            {
                // A null or 0 Kasho becomes 1, and other values are kept. Examples: a cleared cell
                // gives 1, 0 gives 1, and 5 stays 5. The result is also written to data.KASHO.
                int? val = (int?)(decimal?)e.Value;

                if (val == null) { val = 1; }

                //0の場合は1に戻すという処理
                if (val == 0 && val != null) { val = 1; }

                e.Value = val;

                data.KASHO = (int)e.Value;

            }
            else if (cell.Name == this.Template.HeyaCell.Name)
            {
                //部屋名の設定
                data.HEYA_NM = e.Value as string;
            }

            // Marked as applied for every cell, so the grid uses e.Value as this handler left it.
            e.ParsingApplied = true;
        }


        /// <summary>
        /// Copy and cut use the grid's default handling. Paste is handled fully here: tab-separated
        /// clipboard text is written field by field to the bound row objects, and only room number,
        /// Kasho and room name are changed.
        /// </summary>
        private void kFnGcMultiRow1_ClipboardOperating(object sender, ClipboardOperationEventArgs e)
        {
            switch (e.ClipboardOperation)
            {
                case ClipboardOperation.Copy:
                    break;
                case ClipboardOperation.Cut:
                    break;
                case ClipboardOperation.Paste:
                    string clipBoardText = CopyAndPasteUtility.LoadClipboard();
                    // With an empty clipboard the handler returns before setting e.Handled, so
                    // this handler pastes nothing.
                    if (string.IsNullOrEmpty(clipBoardText)) { return; }

                    //列毎もしくは行毎のListを持ったもの
                    var clipDataGrid = CopyAndPasteUtility.ConvertToTsvGrid(clipBoardText);
                    var preCell = this.CurrentCell;
                    var preRow = this.CurrentRow;
                    //Columnは列の始まりを気にしない必要がある（列固定と人為的に表示制御の違い）
                    var updateTergetColumns = preRow.Cells
                                                .Where(x => x.Visible == true && x.CellIndex >= preCell.CellIndex)
                                                .OrderBy(x => x.CellIndex)
                                                .ToList();

                    // Clipboard line n goes to grid row currentRowIndex + n.
                    var currentRowIndex = this.CurrentCell.RowIndex;

                    for (int rowIndx = 0; rowIndx < clipDataGrid.Count; rowIndx++)
                    {
                        for (int cellIndx = 0; cellIndx < clipDataGrid[rowIndx].Count; cellIndx++)
                        {
                            // This only ends the inner loop; once past the last grid row, each
                            // later clipboard line also stops at once, so the extra lines are
                            // dropped.
                            if (currentRowIndex + rowIndx >= this.MultiRow.Rows.Count) { break; }
                            if (cellIndx >= updateTergetColumns.Count) { break; }
                            var pastBaseColumn = updateTergetColumns[cellIndx];
                            var pastTargetCell = this.MultiRow.Rows[currentRowIndex + rowIndx].Cells[pastBaseColumn.CellIndex];

                            //タブレイアウト区分は非編集
                            if (pastTargetCell.Name == Template.BrimenixCdCell.Name) { continue; }

                            //数量の列は非編集
                            if (pastTargetCell.CellIndex > this.Template.Su1.CellIndex) { continue; }

                            // The row object is found by grid row index, so the list order must
                            // match the grid's row order.
                            var viewModel = this.vmBuibetsuShukei.BuibetsuHeyaList[pastTargetCell.RowIndex];

                            // Rows with a negative SHIAGE_MEISAI_NO refuse paste, in line with the
                            // read-only rule.
                            if (viewModel.HeyaInf.SHIAGE_MEISAI_NO < 0) { continue; }

                            // Length limit per target: 3 for Kasho, integer plus decimal digits
                            // for number cells (28 + 2 = 30 for a quantity-style cell), and
                            // MaxLength for combo and text cells.
                            int maxLength = 0;

                            if (pastTargetCell.Name == this.Template.KashoCell.Name)
                            {
                                maxLength = 3;
                            }
                            else
                            {
                                if (pastTargetCell is GrapeCity.Win.MultiRow.InputMan.GcNumberCell)
                                {
                                    var fields = (pastTargetCell as GrapeCity.Win.MultiRow.InputMan.GcNumberCell).Fields;
                                    maxLength = (fields.IntegerPart.MaxDigits + fields.DecimalPart.MaxDigits);
                                }
                                else if (pastTargetCell is GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell)
                                {
                                    maxLength = (pastTargetCell as GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell).MaxLength;
                                }
                                else
                                {
                                    //文字列
                                    maxLength = (pastTargetCell as GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell).MaxLength;

                                }
                            }

                            //ペーストデータの中から制約を超える場合は切り捨てて使用する
                            var tempSplit = ZENRARIA.Utility.CommonUtility.SplitString(clipDataGrid[rowIndx][cellIndx], maxLength);

                            // If the split gives more than one piece, only the first piece is
                            // kept, so an overlong field is cut short instead of rejected.
                            if (tempSplit.Count() > 1)
                            {
                                clipDataGrid[rowIndx][cellIndx] = tempSplit[0];
                            }

                            if (pastTargetCell.Name == this.Template.KashoCell.Name)
                            {
                                int temp;
                                //面積記入欄場合0であるなら1を入れる、数値に変換できない場合は
                                if (int.TryParse(clipDataGrid[rowIndx][cellIndx], out temp))
                                {
                                    //0であるなら1を入れる
                                    if (temp == 0)
                                    {
                                        // 0 becomes 1, as in CellParsing. Text that is not an
                                        // integer leaves Kasho unchanged.
                                        temp = 1;
                                    }

                                    // Kasho and UPDATE_CD are written only when the value differs
                                    // from BEFORE_HENKO_KASHO; a value equal to it changes
                                    // nothing.
                                    if (temp != viewModel.HeyaInf.BEFORE_HENKO_KASHO)
                                    {
                                        viewModel.HeyaInf.UPDATE_CD = "!";
                                        viewModel.HeyaInf.KASHO = temp;
                                    }
                                }
                                // Kasho is done at this point and never reaches the room-number or
                                // name branches.
                                continue;
                            }

                            if (pastTargetCell.Name == this.Template.HeyaNoCell.Name)
                            {
                                int cellValue;
                                // A field that is not an integer leaves the room number as it was.
                                if (!int.TryParse(clipDataGrid[rowIndx][cellIndx], out cellValue)) { continue; }

                                var oldHeyaNo = viewModel.HeyaInf.HEYA_NO;

                                // The new number is written before HeyaNoCheck and put back if the
                                // check fails, so a rejected number is never kept.
                                viewModel.HeyaInf.HEYA_NO = cellValue;

                                if (!this.parent.HeyaNoCheck(viewModel, cellValue))
                                {
                                    viewModel.HeyaInf.HEYA_NO = oldHeyaNo;
                                    continue;
                                }
                            }

                            if (pastTargetCell.Name == this.Template.HeyaCell.Name)
                            {
                                // The room name is written as pasted, after the length cut above.
                                viewModel.HeyaInf.HEYA_NM = clipDataGrid[rowIndx][cellIndx];
                            }

                        }//for cellIndx
                    }//for rowIndx

                    // Marking the paste handled stops the grid's own paste; changes exist only on
                    // the bound row objects.
                    e.Handled = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Must be called before the double-click, parsing, paste or scroll handlers run, because
        /// they all use parent.
        /// </summary>
        internal void SetParent(View.M010_001_BuibetsuShukei parent, View.M010_001_BuibetsuShukei.CALL_KBN kbn)
        {
            this.parent = parent;
            this.callKbn = kbn;
        }

        /// <summary>
        /// Attached to each editing control. With exactly Ctrl held, the key values below run the
        /// view model's copy, cut, clear and paste commands if CanExecute allows. F1 on its own
        /// runs master reference.
        /// </summary>
        private void kFnGcMultiRow1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            //copy pasteを監視する。v->pasteのみ可能 altでメニュー選択するようなものは流用できない。
            if (e.Modifiers == Keys.Control)
            {
                System.Windows.Input.ICommand targetCommand = null;
                switch (e.KeyValue)
                {
                    //copy
                    case (char)67: targetCommand = this.vmBuibetsuShukei.EditCommandCopy;
                        break;
                    //cut
                    case (char)88: targetCommand = this.vmBuibetsuShukei.EditCommandCut;
                        break;
                    //delete
                    case (char)75: targetCommand = this.vmBuibetsuShukei.EditCommandClear;
                        break;
                    case (char)86:
                        targetCommand = this.vmBuibetsuShukei.EditCommandPaste;
                        break;
                    // This key value is listed but sets no command, so Ctrl with it does nothing
                    // here.
                    case (char)87:
                        break;
                }

                if (null != targetCommand)
                {
                    if (targetCommand.CanExecute(null))
                    {
                        targetCommand.Execute(null);
                    }
                }
            }
            else if ((e.KeyData == Keys.F1) && vmBuibetsuShukei.KickCommandMasterReference.CanExecute(null))
            {
                vmBuibetsuShukei.KickCommandMasterReference.Execute(null);
            }
        }

        /// <summary>
        /// With Ctrl held, this stops the editing control from processing the two key values that
        /// PreviewKeyDown maps to paste and cut, after the matching command has already run.
        /// </summary>
        private void kFnGcMultiRow1_KeyDown(object sender, KeyEventArgs e)
        {
            //非編集ペーストをするとWindowsの音がなるので、それを防ぐため
            if (e.KeyValue == (char)86 || e.KeyValue == (char)88)
            {
                if (e.Modifiers == Keys.Control)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                }
            }
        }

        //スクロールされる時の動き
        internal void CorrectColumnWidth()
        {
            // Every column from Su1 onward gets the runtime width of 141, and the room-name column
            // gets 170. The room-name lookup expects a column named like HeyaCell.
            foreach (var cell in this.MultiRow.Columns.Where(x => x.Index >= this.Template.Su1.CellIndex))
            {
                cell.Width = M010_001_HeyaListGrid.RUNTIME_COLUMN_WIDTH;
            }

            this.MultiRow.Columns.FirstOrDefault(x => x.Name == this.Template.HeyaCell.Name).Width = 170;
        }

        /// <summary>
        /// 反転表示をキャンセルします。
        /// </summary>
        internal void CancelInvertedSelected(int yokoNo)
        {
            // yokoNo is an offset from Su1; for example, 0 targets Su1 and 3 targets the fourth
            // quantity cell. The background goes back to yellow or cyan depending on the row's
            // SHIAGE_MEISAI_NO, and the text to black.
            int snashoNo = yokoNo + this.Template.Su1.CellIndex;
            foreach (Row item in this.MultiRow.Rows)
            {
                var viewModel = item.DataBoundItem as VmBuibetsuHeyaList;
                if (viewModel.HeyaInf.SHIAGE_MEISAI_NO < 0)
                {
                    item.Cells[snashoNo].Style.BackColor = this.keiCellColor;

                }
                else
                {
                    item.Cells[snashoNo].Style.BackColor = this.suCellColor;
                }
                item.Cells[snashoNo].Style.ForeColor = this.selectedCellColr;
            }
        }

        /// <summary>
        /// 反転表示を行います。
        /// </summary>
        internal void InvertedSelected(int rowIndex)
        {
            //データ範囲以外は操作しないようにしている
            int snashoNo = this.Template.Su1.CellIndex + rowIndex;

            // Every row's cell at Su1 + rowIndex gets white text on black. Despite its name,
            // rowIndex is a column offset, the same as yokoNo above.
            foreach (Row item in this.MultiRow.Rows)
            {
                item.Cells[snashoNo].Style.ForeColor = this.standardCellColor;
                item.Cells[snashoNo].Style.BackColor = this.selectedCellColr;
            }
        }

        /// <summary>
        /// Highlights a single cell. column is an offset from Su1; for example, (2, 0) inverts Su1
        /// in row 2.
        /// </summary>
        internal void InvertedCellSelected(int row, int column)
        {
            column = column + this.Template.Su1.CellIndex;
            this.MultiRow[row, column].Style.ForeColor = this.standardCellColor;
            this.MultiRow[row, column].Style.BackColor = this.selectedCellColr;
        }

        /// <summary>
        /// Returns the cell to black text on suCellColor; the row's SHIAGE_MEISAI_NO is not read
        /// here.
        /// </summary>
        internal void CancelInvertedCellSelected(int row, int column)
        {
            column = column + this.Template.Su1.CellIndex;
            this.MultiRow[row, column].Style.ForeColor = this.selectedCellColr;
            this.MultiRow[row, column].Style.BackColor = this.suCellColor;
        }

        /// <summary>
        /// Passes each scroll to the parent under the HEYA grid kind, so the parent can keep its
        /// other grids in line with this one; layout is suspended during the call.
        /// </summary>
        private void kFnGcMultiRow1_Scroll(object sender, ScrollEventArgs e)
        {
            //位置合わせを行う処理
            //データベースＧｒｉｄのスクロールのイベント
            this.SuspendLayout();
            this.parent.SynchroScroll(View.J010_001_ShiageHyo.CALL_GRID_KBN.HEYA, e);

            this.ResumeLayout();
        }
    }
}
