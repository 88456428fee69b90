using System.Windows.Forms;
using Xunit;
using static K_FN_CAD_CLIENT.Common.CommonConstant;

namespace K_FN_CAD_CLIENT.Tests
{
    /// <summary>
    /// The dialogs DlgLayout lays out, as their commands open them.
    /// </summary>
    partial class JobTests
    {
        [Fact]
        public void IfcBaseSetOpensWithItsGridAndButtonsInTheForm()
        {
            // IFC通り芯設定: a dialog of only grids and OK/キャンセル, each spanning the layout's two columns
            OnDialog<frmCmdIFCBaseSet>(() => Assert.True(new CmdIFCBaseSet(_ctrl, COMMAND_ID.CMD_IFCBASESET).Execute(_window)), dlg =>
            {
                Assert.True(Field<DataGridView>(dlg, "_gridX").Width > 0);
                foreach (Button button in new[] { dlg.AcceptButton, dlg.CancelButton })
                {
                    Assert.True(dlg.ClientRectangle.Contains(dlg.RectangleToClient(button.RectangleToScreen(button.ClientRectangle))), button.Text);
                }
                dlg.CancelButton.PerformClick();
            });
        }
    }
}
