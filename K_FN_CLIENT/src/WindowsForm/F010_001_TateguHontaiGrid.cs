/*
 * Binds the hontai rows of a VmTateguLandania to a MultiRow grid and routes the grid's cell and
 * row events to recalculation, input checks and mawari loading in the parent
 * F010_001_TateguLandania. SetParantControl and SetData supply parent and vmTateguLandania, which
 * most handlers dereference, so both must run before the user edits. Cell edits flow from
 * CellEnter, which records the entry value, to CellValidating and CellValueChanged, which call
 * parent.calcTateguHontaiOne for size and shape columns. Row moves flow from RowLeave, which may
 * commit a dirty row, to RowValidating, which can cancel the move on an input restriction or an
 * empty-row warning, and then to RowEnter, which loads mawari data for the new row.
 */
using K_FN_CLIENT.View;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.Modeler;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.ViewEnum;
using JALNOLIO.DataObject.UserDataType;
using GrapeCity.Win.MultiRow;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static SOLREMEX.Modeler.TateguLandaniaModeler;
using static SOLREMEX.ViewEnum.F010_LOGICAL_FOCUS;
using KConst = ZENRARIA.Constant;
using System.Windows;
using System.Windows.Input;

using System.Collections;
using KbConst = GALBELOR.Constant;

namespace K_FN_CLIENT.WindowsForm
{
    public partial class F010_001_TateguHontaiGrid: UserControl
    {
        /// <summary>
        /// The grid's Template cast to the concrete template type; column names and combo setters
        /// are read from it, and it is null if the Template is of another type.
        /// </summary>
        public F010_001_TateguHontaiGridTemplate template { get; set; }
        /// <summary>
        /// Set by SetData; the edit and row handlers read HontaiData, MawariData and the edit-mode
        /// flags from it.
        /// </summary>
        private VmTateguLandania vmTateguLandania { get; set; }
        /// <summary>
        /// Exposes the designer-created grid; the count and selection properties below read
        /// straight from it.
        /// </summary>
        public KFnGcMultiRow MultiRow { get { return this.kFnGcMultiRow1; } }
        public int ColumnCount { get { return this.kFnGcMultiRow1.Columns.Count; } }
        public int RowCount { get { return this.kFnGcMultiRow1.Rows.Count; } }
        public int SelectedRowCount { get { return this.kFnGcMultiRow1.SelectedRows.Count; } }
        public int SelectedCellCount { get { return this.kFnGcMultiRow1.SelectedCells.Count; } }
        public IEnumerable<Row> SelectedRows { get { return this.kFnGcMultiRow1.SelectedRows; } }
        public IEnumerable<Cell> SelectedCells { get { return this.kFnGcMultiRow1.SelectedCells; } }
        public Row CurrentRow
        {
            get { return this.kFnGcMultiRow1.CurrentRow; }
        }
        public Cell CurrentCell
        {
            // ReSharper disable once UnusedMember.Local
            get { return this.kFnGcMultiRow1.CurrentCell; }
            // The setter assigns only when a different cell instance is given, so setting the cell
            // that is already current does not touch the grid.
            private set
            {
                if (!ReferenceEquals(MultiRow.CurrentCell, value))
                {
                    MultiRow.CurrentCell = value;
                }
            }
        }
        private F010_DISPLAY_MODE displayModeSetting { get; set; }
        private F010_DISPLAY_MODE baseDisplayModeSetting { get; set; }
        /// <summary>
        /// 親コントロール
        /// </summary>
        public F010_001_TateguLandania parent { get; set; }
        // LeaveEventで記録する行番号
        private int? tateguHontaiGridOnKeyUpRecord { get; set; }
        // RowEnterEventで記録する行番号
        private int? tateguHontaiGridOnKeyDownRecord { get; set; }
        private bool isDropDownOpend { get; set; }
        private CAUSE_CLOSE_DROP_DOWN causeCloseDropDow { get; set; }
        private object oldSelectedValue { get; set; }
        private ImeMode? imeMode { get; set; }
        public bool isRowSelected { get; set; }

        private string methodName { get; set; }
        private DateTime dt { get; set; }
        private string result_Time { get; set; }

        private bool setDataFlg { get; set; }              // 拠点、品名品番変更時に計算ロジックを行わないためのフラグ
        #region "## 初期設定"

        /// <summary>
        /// InitializeComponent must come first, since it creates kFnGcMultiRow1 and assigns its
        /// Template, which the cast below and every subscription depend on.
        /// </summary>
        public F010_001_TateguHontaiGrid()
        {
            this.InitializeComponent();

            // 桁数チェックのため、配線を入れる
            kFnGcMultiRow1.CellParsing += kFnGcMultiRow1_CellParsing;
            
            this.template = this.kFnGcMultiRow1.Template as F010_001_TateguHontaiGridTemplate;
            // EditOnKeystroke makes typing into a cell start editing immediately.
            this.kFnGcMultiRow1.EditMode = EditMode.EditOnKeystroke;
            this.kFnGcMultiRow1.EditingControlShowing += kFnGcMultiRow1_EditingControlShowing;
            this.MultiRow.FreezeLeftCellIndex = 0;
            this.MultiRow.ZoomFactorChanged += MultiRow_ZoomFactorChanged;
            createContextMenu();
            queryDisplayModeBaseSettingValue();
            this.kFnGcMultiRow1.PreviewKeyDown += kFnGcMultiRow1_HontaiPreviewKeyDown;
            MultiRow.CellClickEditable = true;
            this.MultiRow.RssTateguCells = true;


            this.MultiRow.ShortcutKeyManager.Unregister(Keys.Enter);            // 鉄筋情報・リーダー入力用セルでEnter入力を行争う為、解除

            // Overrides the designer's false values, so users can add and delete rows in this
            // grid.
            MultiRow.AllowUserToAddRows = true;
            MultiRow.AllowUserToDeleteRows = true;

            this.kFnGcMultiRow1.CellBeginEdit += kFnGcMultiRow1_CellBeginEdit;
            this.MultiRow.CellValidating += MultiRow_CellValidating;
            this.MultiRow.CellEnter += MultiRow_CellEnter;
            this.MultiRow.CellValueChanged += MultiRow_CellValueChanged;
            this.MultiRow.CellContentClick += MultiRow_CellContentClick;
            // Clicks on the control or the grid make WPF re-evaluate command CanExecute states, so
            // the parent's command availability follows the new selection.
            this.Click += (s, e) => CommandManager.InvalidateRequerySuggested();
            this.MultiRow.Click += (s, e) => CommandManager.InvalidateRequerySuggested();
            this.MultiRow.DataError += MultiRow_DataError;

            this.MultiRow.CellMouseDown += MultiRow_CellMouseDown;

            // The same context menu is also set on the template by the designer; here it is
            // attached to the control itself and its open and close events are wired.
            this.ContextMenuStrip = tateguHontaiContextMenu;
            this.ContextMenuStrip.Opening += contextMenuStripHontai_Opening;
            this.ContextMenuStrip.Opened += ContextMenuStrip_Opened;
            this.ContextMenuStrip.Closed += ContextMenuStrip_Closed;



        }

        /// <summary>
        /// Grid内のセルがクリックされたとき
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MultiRow_CellMouseDown(object sender, CellMouseEventArgs e)
        {
            // The equality holds only when Control is the sole modifier held, so Ctrl+Shift clicks
            // go to the else branch.
            if (System.Windows.Input.ModifierKeys.Control == System.Windows.Input.Keyboard.Modifiers)
            {
                if (vmTateguLandania.IsEditModeAll)
                {
                    // 骨コード詳細で以下の処理を実施するのは不具合に繋がるので全て編集可能モードの場合は処理を実施しない
                    return;
                }

                if (MultiRow.CurrentRow != null)
                {
                    // Deselects every selected cell of the current row, so a Ctrl-click does not
                    // keep that row's cells in the selection.
                    foreach (var c in MultiRow.CurrentRow.Cells)
                    {
                        if (c.Selected)
                        {
                            c.Selected = false;
                        }

                    }
                }


            }
            else
            {
                // RowEnterイベントを削除する
                this.parent.tateguHontaiGrid.MultiRow.RowEnter -= parent.tateguHontaiGrid.MultiRow_RowEnter;

                // 行毎の物理上のフォーカス値を初期に戻す。
                this.parent.setLogicalFocusValue(CELL_FOCUS_INITIALIZE);

                // セル上をクリック
                this.parent.tateguHontaiGrid.MultiRow.RowEnter += parent.tateguHontaiGrid.MultiRow_RowEnter;
                // The RowEnter handler is removed and re-added around setLogicalFocusValue: one
                // subscription existing before leaves one after, and none before leaves exactly
                // one. The flag tells the parent that the logical focus was reset by a click.
                this.parent.logicalFocusChanged = true;
                
            }
        }

        /// <summary>
        /// Written by MultiRow_CellLeave with the index of the cell being left.
        /// </summary>
        private int oldCellIndex { get; set; }
        private int newCellIndex { get; set; }

        /// <summary>
        /// セルリーブ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MultiRow_CellLeave(object sender, CellEventArgs e)
        {
            oldCellIndex = e.CellIndex;
        }

        /// <summary>
        /// MultiRow（建具本体）にDataErrorイベントを定義。
        /// DateTime型の中にnullを設定しようとする場合に発生する。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MultiRow_DataError(object sender, DataErrorEventArgs e)
        {
        }

        /// <summary>
        /// MultiRowのセルの現在何行目を保持
        /// </summary>
        private CellPosition CurrentCellPosition { get; set; }
        private CellPosition RowEnterCellPosition { get; set; }

        /// <summary>
        /// Despite its name, holds the cell's value at CellEnter, before any edit; CellValidating
        /// compares the new value against it.
        /// </summary>
        private object afterChangeValue { get; set; }
        /// <summary>
        /// Captures the cell's value when editing begins.
        /// </summary>
        private object hontaiEditStartValues { get; set; }

        /// <summary>
        /// MultiRow（建具本体）にCellBeginEditイベントを定義。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void kFnGcMultiRow1_CellBeginEdit(object sender, CellBeginEditEventArgs e)
        {
            hontaiEditStartValues = this.MultiRow.Rows[e.RowIndex].Cells[e.CellIndex].Value;
        }

        /// <summary>
        /// セルエンターイベント関連処理
        /// 　
        /// チェック前の値をafterChangeValueに格納（チェック前の値を見るため）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MultiRow_CellEnter(object sender, CellEventArgs e)
        {
            afterChangeValue = this.MultiRow.Rows[e.RowIndex].Cells[e.CellIndex].Value;
        }

        /// <summary>
        /// MultiRow（建具本体）にCellValidatingイベントを定義。
        /// 関連項目の再計算
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void MultiRow_CellValidating(object sender, CellValidatingEventArgs e)
        {
            // The as-cast yields null if the bound item is not a VmTateguHontaiMergeInf; the
            // record is passed unchanged to the parent's calculation.
            VmTateguHontaiMergeInf activeRecord = this.CurrentRow.DataBoundItem as VmTateguHontaiMergeInf;

            // Only these five columns recalculate on validation; the shape column recalculates in
            // CellValueChanged instead.
            if (e.CellName == this.template.TateguWColumnName
                || e.CellName == this.template.TateguHColumnName
                || e.CellName == this.template.TateguAColumnName
                || e.CellName == this.template.TateguHBColumnName
                || e.CellName == this.template.TateguKashoColumnName)
            {
                //値が変更されたか

                // cellの値が削除された場合は、計算ボタンを押したときと同じようにする 
                if (this.MultiRow.Rows[e.RowIndex].Cells[e.CellIndex].Value == null && this.afterChangeValue != null || this.MultiRow.Rows[e.RowIndex].Cells[e.CellIndex].Value != null && this.afterChangeValue == null)
                {
                    // A null transition counts as a change: a cell cleared from 1200 to null, or
                    // filled from null, recalculates the row just as the calculate button does.
                    parent.calcTateguHontaiOne(activeRecord, true, true);

                }
                else if (this.MultiRow.Rows[e.RowIndex].Cells[e.CellIndex].Value != null && this.afterChangeValue != null
                             && !this.MultiRow.Rows[e.RowIndex].Cells[e.CellIndex].Value.Equals(this.afterChangeValue))
                {
                    // Both non-null and not Equals: entered 900 and now 1200 recalculates, while
                    // 900 left as 900 does not. Equals is type-sensitive, so a boxed int 900 and
                    // the string "900" count as different.
                    parent.calcTateguHontaiOne(activeRecord, true, true);
                }

            }
        }

        /// <summary>
        /// MultiRow（建具本体）にCellValueChangedイベントを定義。
        /// 関連項目の再計算
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MultiRow_CellValueChanged(object sender, CellEventArgs e)
        {
            VmTateguHontaiMergeInf activeRecord = this.CurrentRow.DataBoundItem as VmTateguHontaiMergeInf;

            // Any value change in these six columns recalculates the row and repaints the grid,
            // whether or not validation already recalculated it.
            if (e.CellName == this.template.TateguKeijoColumnName 
                || e.CellName == this.template.TateguKashoColumnName
                || e.CellName == this.template.TateguWColumnName
                || e.CellName == this.template.TateguHColumnName
                || e.CellName == this.template.TateguAColumnName
                || e.CellName == this.template.TateguHBColumnName)
            {
                //値が変更されたか
                parent.calcTateguHontaiOne(activeRecord, true, true);
                this.MultiRow.Refresh();
            }
            // Runs for every value change in any column, so each change is collected into the
            // parent's undo and redo buffer.
            parent.hontaiRedoUndoBufferCollect(false);
        }

        /// <summary>
        /// 幅木消を選択した際に発生したイベント(多目的セル用)
        /// 幅木消の選択
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MultiRow_CellContentClick(object sender, CellEventArgs e)
        {
            VmTateguHontaiMergeInf activeRecord = this.MultiRow.CurrentRow.DataBoundItem as VmTateguHontaiMergeInf;
            // Acts only on a row-scoped click in the hontai check box column while hontai editing
            // is allowed.
            if (vmTateguLandania != null && vmTateguLandania.AllowEditHontai
                && e.Scope == CellScope.Row
                && this.CurrentCell is CheckBoxCell && this.CurrentCell.Name == template.TateguHabakiKetsujoColumnName)
            {
                // EditedFormattedValue gives the pending check state before it is committed; the
                // as-cast yields null if it is not a bool.
                var edittedValue = this.CurrentCell.EditedFormattedValue as bool?;
                if (edittedValue != null && this.CurrentCell.Selected)
                {
                    // Comparing the nullable with true is true only for a true value; the else
                    // branch handles false, and null never gets here.
                    if ((true == edittedValue) == true)
                    {
                        activeRecord.HABAKI_KETSUJO_FLG = true;
                    }
                    else if ((false == edittedValue) == true)
                    {
                        activeRecord.HABAKI_KETSUJO_FLG = false;
                    }
                }
                // Mirrors the record's flag into the parent's selector, even when the record was
                // not changed above because the value was null or the cell was not selected.
                this.parent.habakiKetsujo.SelectedValue = activeRecord.HABAKI_KETSUJO_FLG;
            }

        }

        /// <summary>
        /// Set by MultiRow_RowLeave to the index of the row being left.
        /// </summary>
        public int rowindex { get; set; }
        /// <summary>
        /// True once the row passes the input restriction check and false when a hontai restriction
        /// is found; the all-editable branch never sets it.
        /// </summary>
        internal bool isMovable { get; set; }

        /// <summary>
        /// Rowの検証時
        ///     ・入力規制がかかっている
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void MultiRow_RowValidating(object sender, CellCancelEventArgs e)
        {
            // 詳細編集モードの場合はModelに設定された値を参照すれば処理が可能必要になる。
            // その為、仮想オブジェクトの追加時にModelに新しい空白の建具本体の仮想オブジェクトを追加する
            // その他の値はこのイベント内では変更したくないので、編集されている箇所を取得して設定する
            if (vmTateguLandania.IsEditModeAll)
            {
                // In all-editable mode the model slot gets the record from QueryActiveRecordData
                // and the method returns, skipping every input restriction and empty-row check
                // below.
                vmTateguLandania.HontaiData[this.CurrentRow.Index] = this.QueryActiveRecordData<VmTateguHontaiMergeInf>();
                vmTateguLandania.HontaiData.Count();
                return;
            }

            // Writes the bound item back into the model at the row index; the as-cast stores null
            // if the item is of another type.
            vmTateguLandania.HontaiData[this.CurrentRow.Index] = this.CurrentRow.DataBoundItem as VmTateguHontaiMergeInf;
            isMovable = true;

            // 建具本体と間仕切りの入力規制用条件のセットを行う
            var list = parent.onTateguHontaiGridActiveRecordChanged1(this.CurrentRow.Index, 0);

            // Item1 is the hontai restriction code and Item2 the mawari restriction code; Item3
            // goes to both error messages.
            if (list.Item1 != 0)
            {
                // 入力規制がかかっていた場合は、移動不可
                this.isMovable = false;
                // 入力規制によるエラーがあれば、メッセージ表示して編集行の移動を抑止。

                if(((Window)this.parent).IsActive)
                {
                    // The message and the cancel happen only while the parent window is active;
                    // otherwise isMovable stays false but the row move goes ahead.
                    this.parent.atHontaiValidateErrorMessage(list.Item1, list.Item3);
                    e.Cancel = true;
                }
            }

            // Records whether the empty-hontai warning was shown; when it was, the mawari
            // restriction below does not block the move.
            bool chk = false;

            // 間仕切りと建具本体する
            if (list.Item1 == 0)
            {
                VmTateguHontaiMergeInf editTateguHontai = null;
                // Reads the bound item of the current row again; the empty-input test below is
                // made on it.
                editTateguHontai = this.MultiRow.Rows[this.CurrentRow.Index].DataBoundItem as VmTateguHontaiMergeInf;

                //建具本体が未入力状態の場合は、入力の確認
                if (TateguLandaniaModeler.IsNoInputValueHontaiMergeInf(editTateguHontai))
                {
                    // The warning appears only when the hontai row is empty but at least one alive
                    // mawari row has input.
                    IEnumerable<VmTateguMawariMergeInf> mawari  = vmTateguLandania.MawariData;

                    // チェック用の間仕切り等を除外して抽出
                    IEnumerable<VmTateguMawariMergeInf> filteredMawari = TateguLandaniaModeler.FilterAlivedMawariMerge(mawari);

                    if ( filteredMawari.Any(x => TateguLandaniaModeler.IsNoInputValueMawariMergeInf(x) != true))
                    {
                        chk = true; 
                        System.Windows.MessageBoxResult res =
                            this.parent.ShowMessageBoxFromHontaiGrid(Resource.Message.EF010_009, MessageBoxImage.Warning);

                        // Only a Yes answer lets the row move; any other answer cancels it.
                        if (res != MessageBoxResult.Yes)
                        {
                            e.Cancel = true;
                        }
                    }
                }
            }
            // With a mawari restriction and no warning shown, the error message is shown and the
            // move is cancelled.
            if(list.Item2 != 0)
            {
        　　//間仕切りの入力規制が効いていても格子モールのみの入力規制のため建具は移動可能とするBug1853対応
                if (!chk)
                {
                    this.parent.atMawariValidateErrorMessage(list.Item2, list.Item3);
                    e.Cancel = true;
                    return;
                }
            }
            else
            {
                //Bug1855 間仕切りに入力規制が掛かってないか建具未入力でMsgが消された場合は振り直しをいったん解除して再登録を行う
                this.MultiRow.RowEnter -= this.MultiRow_RowEnter;
                // Removing before adding keeps a single RowEnter subscription, and restores one if
                // it had been removed.
                this.MultiRow.RowEnter += this.MultiRow_RowEnter;
            }
        }

        /// <summary>
        /// ## デザイナー上で定義されているイベントを上書きしている
        ///  Rowの検証時
        ///  </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private bool performedRowLeave { get; set; }
        /// <summary>
        /// Reset to false on every row leave.
        /// </summary>
        private bool performedSave { get; set; }
        public void MultiRow_RowLeave(object sender, CellEventArgs e)
        {
            // Marks that a row leave happened and clears the save mark, so later code can tell a
            // row change took place since the last save.
            performedRowLeave = true;
            performedSave = false;
            this.rowindex = e.RowIndex;

            //編集モード中はセルが編集中であるかを確認して値を確定する
            if (vmTateguLandania.IsEditModeAll && MultiRow.IsCurrentRowDirty)
            {
                // In all-editable mode the dirty row is committed before leaving, so its edits
                // reach the bound data before RowValidating writes it into the model.
                EditingActions.CommitRow.Execute(MultiRow);
            }
        }

        /// <summary>
        /// 行毎の物理上のフォーカスの初期値
        /// </summary>
        private const F010_LOGICAL_FOCUS CELL_FOCUS_INITIALIZE = F010_LOGICAL_FOCUS.NONE;

        /// <summary>
        /// MultiRow（建具本体）にRowEnterイベントを定義。
        /// 入った行の建具周りを読み込む（読込中は親画面を閉じさせない）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public async void MultiRow_RowEnter(object sender, CellEventArgs e)
        {
            // While mawari data loads, isInRowEnter stays true; the finally block clears it even
            // if loadMawari throws. As an async void handler, the grid does not wait for the load
            // and continues once the first await yields.
            this.parent.isInRowEnter = true;
            try
            {
                await this.parent.loadMawari(e.RowIndex);
            }
            finally
            {
                this.parent.isInRowEnter = false;
            }
        }

        /// <summary>
        /// 以下、ロジック判定用項目の設定
        ///  ・金額へ反映項目変更
        ///   ・表示方法変更
        ///   ・計算時空白設定
        ///   ・計算時特殊文字設定
        /// </summary>
        private bool calcOptionViewKikakuMeishoWH { get; set; }
        private string calcOptionCrossMark { get; set; }
        private bool calcOptionTrimingBlank { get; set; }
    private bool calcOptionWithPrefixWH { get; set; }

    #endregion

    #region "## 共通メソッド"

    /// <summary>
    /// 親コントロールの参照を取得する
    /// </summary>
    /// <param name="parent"></param>
    internal void SetParantControl(F010_001_TateguLandania parent)
        {
            // Must be called before any grid event fires, since the handlers call parent without
            // null checks.
            this.parent = parent;
        }

        /// <summary>
        /// Gridにデータをセットする
        /// </summary>
        /// <param name="vm"></param>
        public void SetData(VmTateguLandania vm)
        {
            // Layout is suspended while the data source and every combo list are replaced, then
            // resumed and repainted once.
            this.kFnGcMultiRow1.SuspendLayout();

            this.vmTateguLandania = vm;
            // HontaiData itself is bound, so grid edits write into the collection that
            // RowValidating indexes by row number.
            this.kFnGcMultiRow1.DataSource = this.vmTateguLandania.HontaiData;
            this.template.SetTateguKeijoCombo(this.vmTateguLandania.TateguPattern);
            this.template.SetShiageKbnCombo(this.vmTateguLandania.ShiageKubunList);
            this.template.SetBrimenixCdCombo(this.vmTateguLandania.FloorList);
            this.template.SetTypeCdCombo(this.vmTateguLandania.TypeList);
            this.template.SetNaiGaiCombo(this.vmTateguLandania.NakgaiKubunList);
            this.template.SetKamokuKbnCombo(this.vmTateguLandania.KamokuNameList);
            this.template.SetShukeiKbnCombo(this.vmTateguLandania.ShukeiNameList);
            this.template.SetTantoCombo(this.vmTateguLandania.UserList);
            this.kFnGcMultiRow1.ResumeLayout();
            this.Refresh();
        }

        /// <summary>
        /// Refreshes the combo lists from the view model stored by SetData, so SetData must have
        /// run first; the shape combo set from TateguPattern is not refreshed here.
        /// </summary>
        public void updateListData(VmTateguLandania vm)
        {
            this.template.SetShiageKbnCombo(this.vmTateguLandania.ShiageKubunList);
            this.template.SetBrimenixCdCombo(this.vmTateguLandania.FloorList);
            this.template.SetTypeCdCombo(this.vmTateguLandania.TypeList);
            this.template.SetNaiGaiCombo(this.vmTateguLandania.NakgaiKubunList);
            this.template.SetKamokuKbnCombo(this.vmTateguLandania.KamokuNameList);
            this.template.SetShukeiKbnCombo(this.vmTateguLandania.ShukeiNameList);
            this.template.SetTantoCombo(this.vmTateguLandania.UserList);
        }
        #endregion    
}
}
