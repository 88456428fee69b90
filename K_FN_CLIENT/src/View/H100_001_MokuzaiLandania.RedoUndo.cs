using System.Linq;
using GrapeCity.Win.MultiRow;
using K_FN_CLIENT.Utility;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.ViewEnum;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 木材拾い画面：元に戻す／やり直し（mokuzaiRedoUndoBuffer の読み出し）
    /// </summary>
    public partial class H100_001_MokuzaiLandania
    {
        /// <summary>
        /// Undo Redoの実施可否を返却する（セル編集中はエディタのUndo Redoも対象）
        /// </summary>
        /// <param name="doRedo">true:やり直し、false:元に戻す</param>
        /// <returns>実施可能ならtrue</returns>
        private bool canRedoUndo(bool doRedo)
        {
            var helper = this.cellValueEditorHelperOf(this.vmMokuzaiLandania.LogicalFocus);
            if (helper != null && helper.InEditing() && helper.CanRedoUndo(doRedo))
            {
                return true;
            }
            return doRedo ? this.mokuzaiRedoUndoBuffer.CanRedoPop() : this.mokuzaiRedoUndoBuffer.CanUndoPop();
        }

        /// <summary>
        /// Undo Redoを実施する（セル編集中はエディタ、それ以外はバッファを取り出してグリッドに反映）
        /// </summary>
        /// <param name="doRedo">true:やり直し、false:元に戻す</param>
        private void mokuzaiEditCommandRedoUndo(bool doRedo)
        {
            var helper = this.cellValueEditorHelperOf(this.vmMokuzaiLandania.LogicalFocus);
            if (helper != null && helper.InEditing() && helper.CanRedoUndo(doRedo))
            {
                helper.RedoUndo(doRedo);
                return;
            }

            var buffer = this.mokuzaiRedoUndoBuffer;
            if (!(doRedo ? buffer.CanRedoPop() : buffer.CanUndoPop()))
            {
                return;
            }
            var items = doRedo ? buffer.RedoPop() : buffer.UndoPop();
            if (items == null)
            {
                return;
            }

            foreach (var item in items)
            {
                this.pickupMokuzaiRedoUndoItem(item, doRedo);
            }
            this.isChanged = true;
        }

        /// <summary>
        /// Undo Redoデータ1件をビューモデル・グリッドに戻す
        /// </summary>
        /// <param name="item">Undo Redoデータ</param>
        /// <param name="doRedo">true:やり直し、false:元に戻す</param>
        private void pickupMokuzaiRedoUndoItem(DObjMokuzaiLandaniaRedoUndoItem item, bool doRedo)
        {
            // 行単位の退避データ（明細・部屋）
            if (item.LandaniaList != null)
            {
                this.pickupRows(this.vmMokuzaiLandania.LandaniaList, item.LandaniaList.ToList(), item, doRedo);
                this.meisaiGrid.SetDataSource();
                return;
            }
            if (item.HeyaList != null)
            {
                this.pickupRows(this.vmMokuzaiLandania.HeyaList, item.HeyaList.ToList(), item, doRedo);
                this.heyaListGrid.SetDataSource();
                return;
            }

            if (item.TosoList != null && item.Parent != null)
            {
                this.pickupRows(item.Parent.TosoList, item.TosoList.ToList(), item, doRedo);
                this.tosoGrid.SetDataSource(this.vmMokuzaiLandania.LandaniaList.IndexOf(item.Parent));
                return;
            }

            // セル単位の退避データ
            var multiRow = this.multiRowOf(item.Provider);
            if (multiRow == null || item.FieldIndex == null || item.CellValue == null)
            {
                return;
            }
            multiRow.EndEdit();
            for (int i = 0; i < item.FieldIndex.Count && i < item.CellValue.Count; i++)
            {
                // 行Indexがセル毎にある（貼り付け）場合はセル毎、それ以外は1行
                int rowIndex = (item.RowIndex != null && item.RowIndex.Count == item.FieldIndex.Count) ? item.RowIndex[i]
                             : (item.RowIndex != null && item.RowIndex.Count > 0) ? item.RowIndex[0] : item.StartIndex;
                multiRow.Rows[rowIndex].Cells[item.FieldIndex[i]].Value = item.CellValue[i];
            }
            multiRow.Refresh();
        }

        /// <summary>
        /// 行の挿入・削除・置換を戻す
        /// 挿入系（空行挿入・貼り付け・行複写）は元に戻すで削除、やり直しで再挿入
        /// 削除系は元に戻すで再挿入、やり直しで削除、それ以外は行を置き換える
        /// </summary>
        private void pickupRows<T>(System.Collections.Generic.IList<T> target, System.Collections.Generic.IList<T> rows, DObjMokuzaiLandaniaRedoUndoItem item, bool doRedo)
        {
            bool inserted;
            switch (item.Operation)
            {
                case H100_OPERATION.INSERT_BLANK_ROWS:
                case H100_OPERATION.PASTE:
                case H100_OPERATION.COPY_HEYA_ROWS:
                case H100_OPERATION.COPY_LANDANIA_ROWS:
                    inserted = true;
                    break;
                case H100_OPERATION.DELETE_HEYA_ROWS:
                case H100_OPERATION.DELETE_LANDANIA_ROWS:
                case H100_OPERATION.DELETE_TOSO_ROWS:
                    inserted = false;
                    break;
                default:
                    for (int i = 0; i < rows.Count; i++)
                    {
                        target[item.StartIndex + i] = rows[i];
                    }
                    return;
            }

            if (inserted == doRedo)
            {
                for (int i = 0; i < rows.Count; i++)
                {
                    target.Insert(item.StartIndex + i, rows[i]);
                }
            }
            else
            {
                foreach (var row in rows)
                {
                    target.Remove(row);
                }
            }
        }

        /// <summary>
        /// 論理フォーカス位置のグリッドを返す
        /// </summary>
        private GcMultiRow multiRowOf(H100_LOGICAL_FOCUS focus)
        {
            switch (focus)
            {
                case H100_LOGICAL_FOCUS.HEYA_LIST:
                case H100_LOGICAL_FOCUS.HEYALIST:
                case H100_LOGICAL_FOCUS.Heya:
                case H100_LOGICAL_FOCUS.LIST:
                    return this.heyaListGrid.MultiRow;
                case H100_LOGICAL_FOCUS.HEYA:
                case H100_LOGICAL_FOCUS.HEYA_GRID:
                case H100_LOGICAL_FOCUS.HEYA_INF:
                case H100_LOGICAL_FOCUS.HEYA_INF_LIST:
                case H100_LOGICAL_FOCUS.HEYA_PANEL:
                    return this.heyaGrid.MultiRow;
                case H100_LOGICAL_FOCUS.TOSO:
                case H100_LOGICAL_FOCUS.TOSO_GRID:
                case H100_LOGICAL_FOCUS.TOSO_LIST:
                case H100_LOGICAL_FOCUS.Toso:
                case H100_LOGICAL_FOCUS.MOKUZAI_TOSO_GRID_FOCUS:
                case H100_LOGICAL_FOCUS.H100_002_MOKUZAI_TOSO:
                    return this.tosoGrid.MultiRow;
                case H100_LOGICAL_FOCUS.MEISAI:
                case H100_LOGICAL_FOCUS.MEISAI_GRID:
                case H100_LOGICAL_FOCUS.MEISAI_LIST:
                case H100_LOGICAL_FOCUS.Meisai:
                case H100_LOGICAL_FOCUS.LANDANIA:
                case H100_LOGICAL_FOCUS.LANDANIA_LIST:
                case H100_LOGICAL_FOCUS.Landania:
                case H100_LOGICAL_FOCUS.GRID_LANDANIA_MEISAI:
                    return this.meisaiGrid.MultiRow;
                default:
                    return null;
            }
        }

        /// <summary>
        /// 論理フォーカス位置のグリッドのセル値編集ヘルパーを返す
        /// </summary>
        private CellValueEditorUtility cellValueEditorHelperOf(H100_LOGICAL_FOCUS focus)
        {
            var multiRow = this.multiRowOf(focus);
            if (multiRow == null) return null;
            if (multiRow == this.heyaListGrid.MultiRow) return this.heyaListGridCellValueEditorHelper;
            if (multiRow == this.heyaGrid.MultiRow) return this.heyaGridCellValueEditorHelper;
            if (multiRow == this.tosoGrid.MultiRow) return this.tosoGridCellValueEditorHelper;
            return this.meisaiGridCellValueEditorHelper;
        }
    }
}
