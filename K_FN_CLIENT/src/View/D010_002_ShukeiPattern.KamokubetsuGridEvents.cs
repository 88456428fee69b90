using System.Text;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using K_FN_CLIENT.Utility;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 科目別グリッドのイベント（InitializeComponentで登録）
    /// </summary>
    public partial class D010_002_ShukeiPattern
    {
        private void kamokubetsuGrid_CellMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.kamokubetsuGrid.CellMouseLeftButtonDownHandler(sender, e);
        }

        private void kamokubetsuGrid_ClipboardCopying(object sender, ClipboardCopyingEventArgs e)
        {
            e.Cancel = true;

            var builder = new StringBuilder();
            for (int r = 0; r < e.RecordCount; r++)
            {
                for (int f = 0; f < e.FieldCount; f++)
                {
                    if (f > 0)
                    {
                        builder.Append("\t");
                    }

                    CellValueHolder holder = e.Values[r, f];
                    if (holder.Value == null)
                    {
                        continue;
                    }

                    if (holder.IsDisplayText)
                    {
                        builder.Append(holder.Value.ToString());
                    }
                    else
                    {
                        if (holder.Value is int)
                        {
                            builder.Append(((int)holder.Value).ToString("0"));
                        }
                        if (holder.Value is string)
                        {
                            builder.Append((string)holder.Value);
                        }
                    }
                }
                builder.Append("\r\n");
            }

            CopyAndPasteUtility.SaveClipboard(builder.ToString());
        }

        private void kamokubetsuGrid_ClipboardOperationError(object sender, ClipboardOperationErrorEventArgs e)
        {
            e.DisplayErrorMessage = false;
        }

        private void kamokubetsuGrid_CellChanged(object sender, CellChangedEventArgs e)
        {
            e.Cell.Record.SetCellValue(e.Cell.Field, e.Editor.Value, true);
        }
    }
}
