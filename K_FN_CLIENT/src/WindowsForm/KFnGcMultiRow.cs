/*
 * Extends the GrapeCity MultiRow grid with helpers for selections and the current row, and with an
 * option to start editing on a single click. The constructor turns on shift-select and hooks the
 * mouse-down and mouse-up cell events. Those two handlers share one stopwatch: mouse-down restarts
 * it, and mouse-up starts an edit only when the press was shorter than 200 ms. The selection
 * helpers turn selected rows or cells into their bound data objects, or into sorted snapshots.
 */
using GrapeCity.Win.MultiRow;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace K_FN_CLIENT.WindowsForm {
    /// <summary>
    /// 1.8.5 マルチレイアウトで作成する画面に対応した機能を拡張するためのクラスです。
    /// クリックして項目編集を開始することができます。
    /// </summary>
    public class KFnGcMultiRow : GcMultiRow {

        public KFnGcMultiRow() {
            this.AllowUserToShiftSelect = true;
            // Both handlers must stay attached together, because mouse-up depends on the stopwatch
            // that mouse-down creates and restarts.
            base.CellMouseDown += new EventHandler<CellMouseEventArgs>(KFnGcMultiRow_CellMouseDown);
            base.CellMouseUp += new EventHandler<CellMouseEventArgs>(KFnGcMultiRow_CellMouseUp);
        }

        /// <summary>
        /// true: 項目クリック時に編集可能状態に遷移する。(ダブルクリックなしでOK)
        /// </summary>
        bool _CellClickEditable = false;
        public bool CellClickEditable {
            get {
                return _CellClickEditable;
            }
            set {
                _CellClickEditable = value;
            }
        }

        /// <summary>
        /// true: 塗装項目でクリック編集を有効にします
        /// </summary>
        bool _RssTateguCells = false;
        public bool RssTateguCells {
            get {
                return _RssTateguCells;
            }
            set {
                _RssTateguCells = value;
            }
        }

        /// <summary>
        /// マルチレイアウトの行選択もしくはセル選択から、データを収集し取得します。
        /// </summary>
        /// <typeparam name="TDataObject">取得データオブジェクトの型</typeparam>
        /// <returns>選択した行のデータのリスト</returns>
        public IEnumerable<TDataObject> CollectSelectionData<TDataObject>() where TDataObject: class {
            IList<TDataObject> result = new List<TDataObject>();
            // 行選択
            if (base.SelectedRows.Count > 0) {
                // Row selection takes priority, so selected cells are ignored whenever any whole
                // row is selected. Rows whose bound item is not a TDataObject are skipped.
                foreach (Row selectedRow in base.SelectedRows.OrderBy(x=>x.Index)) {
                    if(selectedRow.DataBoundItem is TDataObject target) {
                        result.Add(target);
                    }
                }
            }
            else if (base.SelectedCells.Count > 0) {
                // Keeps the grid's row order and takes every row that holds at least one selected
                // cell. Two selected cells in one row would add its item twice without the
                // Contains check.
                var selectedRows = base.Rows.Where(x => x.Cells.Intersect(base.SelectedCells).Any());
                foreach (Row selectedRow in selectedRows) {
                    if(selectedRow.DataBoundItem is TDataObject target && !result.Contains(target)) {
                        result.Add(target);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// マルチレイアウトの選択されたセルを返す (昇順ソート)
        /// </summary>
        public IEnumerable<Cell> AscSelectedCellsRecords {
            get {
                // ToArray returns a sorted snapshot. For example, cells at (row 2, cell 0), (0, 3)
                // and (0, 1) come back as (0, 1), (0, 3), (2, 0).
                return base.SelectedCells
                   .Cast<Cell>()
                   .OrderBy(x => x.RowIndex)
                   .ThenBy(x => x.CellIndex)
                   .ToArray();
            }
        }

        /// <summary>
        /// マルチレイアウトの選択された行を返す(昇順ソート)
        /// </summary>
        public IEnumerable<Row> AscSelectedRowsRecords {
            get {
                return base.SelectedRows
                    .Cast<Row>()
                    .OrderBy(x => x.Index)
                    .ToArray();
            }
        }
        /// <summary>
        /// Created lazily on the first mouse-down and reused for every later click.
        /// </summary>
        System.Diagnostics.Stopwatch timer { get; set; }
        /// <summary>
        /// クリックマウスを押した時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KFnGcMultiRow_CellMouseDown(Object sender, CellMouseEventArgs e) {
            if (timer == null) {
                timer = new System.Diagnostics.Stopwatch();
            }
            timer.Restart();
        }

        /// <summary>
        /// クリックマウスを離した時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KFnGcMultiRow_CellMouseUp(Object sender, CellMouseEventArgs e) {
            // Nothing happens unless click editing is turned on, and right-clicks never start an
            // edit.
            if (this.CellClickEditable == false || e.Button == MouseButtons.Right) {
                //未設定か右クリックは無視
                return;
            }
            // A mouse-up with no earlier mouse-down has no press time to measure.
            if (timer == null) return;
            // 塗装項目で急激な移動を行うとクリック認識せず　2020.12.23
            if (base.SelectedCells.Count > 1 && this.RssTateguCells) {
                // With several cells selected on a paint-item grid, this returns without stopping
                // the stopwatch. The next mouse-down restarts it anyway.
                return;
            }
            //移動中はクリック編集をしない
            timer.Stop();
            // A press released after 150 ms counts as a click and starts editing. One held for 250
            // ms, as in a drag, does not.
            if (timer.ElapsedMilliseconds < 200) {
                base.BeginEdit(false);
            }
        }

        /// <summary>
        /// 現在表示中の行(Y軸)の中で、一番左にあるセルを返す
        /// </summary>
        /// <returns></returns>
        public Cell GetTopCell() {
            // 現在行の中で表示しているセルを抽出
            return this.CurrentRow
                ?.Cells
                .Cast<Cell>()
                .FirstOrDefault(x=>x.Visible && x.IsDataBound && x as HeaderCell == null);
        }

        /// <summary>
        /// アクティブなレコードのデータを返す
        /// </summary>
        public TDataObject QueryActiveRecordData<TDataObject>() where TDataObject : class {
            TDataObject result = default(TDataObject);
            if (this.CurrentRow != null) {
                // Gives null when the bound item is not a TDataObject.
                return this.CurrentRow.DataBoundItem as TDataObject;
            }
            // Reached only when there is no current row, and the value is then null.
            return result;
        }
    }
}
