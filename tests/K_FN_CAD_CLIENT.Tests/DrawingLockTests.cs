using System.Linq;
using Xunit;

namespace K_FN_CAD_CLIENT.Tests
{
    /// <summary>
    /// The drawing list's lock on the drawings it opens, as the draw windows hold it.
    /// </summary>
    public partial class JobTests
    {
        [Fact]
        public void ADrawingWhoseWindowClosedOpensAgainAndOneStillOpenStaysLocked()
        {
            // 開く of A and B as the list does it (frmDrawFileList.OpenAndNew.cs:149-153): the window loads it, then the drawing is locked
            DrawFileInfo[] infos = { new DrawFileInfo() { FileName = "A.FDR" }, new DrawFileInfo() { FileName = "B.FDR" } };
            frmDrawWindow[] windows = infos.Select(info =>
            {
                Assert.True(_ctrl.SaveFile(CommonFunc.DrawFilePath + "\\" + info.FileName));
                frmDrawWindow window = new frmDrawWindow(null);
                Assert.True(window.LoadFile(CommonFunc.DrawFilePath, info));
                Assert.True(info.ExclusionLock(CommonFunc.DrawFilePath));
                window.Show();
                return window;
            }).ToArray();

            windows[0].Close();

            Assert.False(infos[0].IsExclusionLock(CommonFunc.DrawFilePath));
            Assert.True(infos[1].IsExclusionLock(CommonFunc.DrawFilePath));
            windows[1].Close();
        }
    }
}
