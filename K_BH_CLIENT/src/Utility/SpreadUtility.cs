/*
 * Static helpers for a KSpreadGrid. One pairs a data collection with grid rows by position and
 * keeps the items whose check column holds true. The other tells whether a mouse event lands on a
 * body cell or a row header.
 */
using GC_CLIENT_CUSTOM;
using GrapeCity.Windows.SpreadGrid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;

namespace K_BH_CLIENT.Utility
{
    public static class SpreadUtility
    {
        /// <summary>
        /// スプレッド データコレクションから指定したスプレッド行にある
        /// オブジェクトを取り出して列挙したものを返却する
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="collection"></param>
        /// <param name="spread"></param>
        /// <param name="selectionRowIndex"></param>
        /// <returns></returns>
        public static IEnumerable<T> getSelectedRecords<T>(IEnumerable<T> collection,KSpreadGrid spread, int selectionRowIndex)
        {
            // Item i is joined to the row whose Index is i, so items with no row, and rows with no
            // item, drop out; ToArray returns a fixed snapshot.
            return collection.Select((obj, index) => new { obj, index })
                             .Join(spread.Rows.AsEnumerable(),
                                    item => item.index,
                                    row => row.Index,
                                    (item, row) => new { item, row })
                             .Where(e => {
                                 // A null cell value becomes null, and a value that isn't a bool
                                 // throws InvalidCastException.
                                 bool? isChecked = (bool?)e.row.Cells[selectionRowIndex].Value;
                                 // Only true selects the item; false and null are both rejected.
                                 return isChecked.GetValueOrDefault() && isChecked != null;
                             })
                             .Select(e => e.item.obj)
                             .ToArray();
        }

        /// <summary>
        /// マウスカーソルが指す位置がスプレッドのセル内か否かを
        /// 確認して結果を返却
        /// </summary>
        /// <param name="spread"></param>
        /// <param name="e"></param>
        /// <returns>マウスカーソル位置がセル内 = true, セル外 = false</returns>
        public static bool checkSpreadArea(KSpreadGrid spread, MouseButtonEventArgs e)
        {
            // An empty grid returns false without running a hit test.
            if (spread.RowCount > 0)
            {
                HitTestInfo hit = spread.HitTest(e.GetPosition(spread));
                // Hits that aren't on a cell fall through to false.
                if (hit is CellHitTestInfo)
                {
                    CellHitTestInfo cellInfo = (CellHitTestInfo)hit;
                    switch (cellInfo.Area)
                    {
                        // レギュラーボディ
                        case SpreadArea.Cells:
                        // ロウヘッダー
                        case SpreadArea.RowHeader:
                            // Any other cell area, such as a column header, also falls through to
                            // false.
                            return true;
                    }
                }
            }
            return false;
        }
    }
}
