using Xunit;
using static K_FN_CAD_CLIENT.Common.CommonConstant;

namespace K_FN_CAD_CLIENT.Tests
{
    /// <summary>
    /// The drawing's scale across its save and reopening.
    /// </summary>
    partial class JobTests
    {
        [Fact]
        public void ScaleAdjustedDrawingSavedAndReopenedKeepsItsScale()
        {
            // 縮尺調整 to 1:100 sets the draw area so (CmdScale.cs:129; its OK goes on to the WPF ribbon, which Mono has not);
            // then 保存 and the drawing opened in a new window, where the next 縮尺調整 reads the old scale (:124)
            DrawFileInfo info = new DrawFileInfo() { FileName = "A.FDR" };
            Assert.True(_ctrl.SaveFile(CommonFunc.DrawFilePath + "\\A.FDR"));
            Assert.True(_window.LoadFile(CommonFunc.DrawFilePath, info));
            _ctrl.SetDrawArea(0, 0, 841 * 100, 594 * 100, 1 / 100.0);
            Assert.True(new CmdSaveAs(_ctrl, COMMAND_ID.CMD_SAVEAS).DrawFileSave(_window, false).Result);

            using (frmDrawWindow reopened = OpenWindow())
            {
                Assert.True(reopened.LoadFile(CommonFunc.DrawFilePath, info));
                double x1 = 0, y1 = 0, x2 = 0, y2 = 0, scale = 0;
                Assert.True(reopened.GetDrawObjControl().GetDrawArea(ref x1, ref y1, ref x2, ref y2, ref scale));
                Assert.Equal(0.01, scale, 9);
            }
        }
    }
}
