/*
 * Reads clipboard text into a tab-separated grid of rows and cells, then either pastes one value
 * into the open cell editor or ends editing and hands the whole block to squarePasteToso, marking
 * the window as changed when that succeeds.
 */
using System.Windows;
using System.Windows.Forms;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT;
using K_FN_CLIENT.Utility;
using GrapeCity.Win.Editors;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// H100_001_MokuzaiLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class H100_001_MokuzaiLandania : KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// Returns false without changing the grid when there is no current cell, the clipboard is
        /// empty, parsing yields no rows, or the block paste fails.
        /// </summary>
        private bool tosoEditCommandPaste()
        {
            if (this.tosoGrid.CurrentCell == null)
            {
                return false;
            }

            string cbStr = CopyAndPasteUtility.LoadClipboard();
            if (string.IsNullOrEmpty(cbStr))
            {
                return false;
            }

            var clipboardGridData = CopyAndPasteUtility.ConvertToTsvGrid(cbStr);
            if (clipboardGridData == null || clipboardGridData.Count == 0)
            {
                return false;
            }

            //1x1
            if (clipboardGridData.Count == 1 && clipboardGridData[0].Count == 1 && this.tosoGridCellValueEditorHelper.InEditing())
            {
                // This path returns before isChanged is set.
                this.tosoGridCellValueEditorHelper.Paste(clipboardGridData[0][0]);
                return true;
            }

            //quit edit mode
            if (this.tosoGridCellValueEditorHelper.InEditing())
            {
                // A single value with no editor open also reaches the block paste below.
                this.tosoGrid.MultiRow.EndEdit();
            }

            //Paste
            if (!this.squarePasteToso(clipboardGridData))
            {
                return false;
            }

            this.isChanged = true;
            return true;
        }
    }
}
