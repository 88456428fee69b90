using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 仕上表フォーム：室リストグリッドのスクロールビュー
    /// </summary>
    public partial class J010_001_ShiageHyo
    {
        /// <summary>
        /// 部屋明細グリッドのスクロールビューを取得し、仕上リストグリッドのスクロールと同期できるようにする
        /// （仕上リスト側のスクロールは SynchroScroll で部屋明細グリッドへ反映する）
        /// </summary>
        private void synchronizeScrollView()
        {
            this.heyaListGridScrollViewer = findScrollViewer(this.heyaListGrid);
        }

        /// <summary>
        /// ビジュアルツリーから最初のスクロールビューを探す
        /// </summary>
        /// <param name="element">探索開始要素</param>
        /// <returns>スクロールビュー（見つからない場合は null）</returns>
        private static ScrollViewer findScrollViewer(DependencyObject element)
        {
            if (element == null)
            {
                return null;
            }
            if (element is ScrollViewer scrollViewer)
            {
                return scrollViewer;
            }
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(element); i++)
            {
                ScrollViewer result = findScrollViewer(VisualTreeHelper.GetChild(element, i));
                if (result != null)
                {
                    return result;
                }
            }
            return null;
        }

        /// <summary>
        /// 室リストグリッドの最初の動的列（仕上チェック列）の位置（＝定義済み列の数）
        /// </summary>
        private int firstDynaIndex
        {
            get { return this.heyaListGridConstDefinedFields.Count; }
        }

        /// <summary>
        /// 室リストグリッドの選択セル変更時、仕上リストの選択行を連動させる
        /// </summary>
        private void heyaListGrid_CellChanged(object sender, System.EventArgs e)
        {
            DataGridColumn column = this.heyaListGrid.CurrentCell.Column;
            if (column == null)
            {
                return;
            }

            // 仕上チェック列は仕上リストの行と同じ順に並ぶ
            int index = column.DisplayIndex - this.firstDynaIndex;
            if (index < 0 || index >= this.shiageListGrid.MultiRow.RowCount)
            {
                return;
            }
            this.shiageListGrid.MultiRow.CurrentCellPosition = new GrapeCity.Win.MultiRow.CellPosition(index, 0);
        }
    }
}
