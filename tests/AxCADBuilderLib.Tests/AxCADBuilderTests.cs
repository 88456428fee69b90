using System;
using System.IO;
using System.Windows.Forms;
using AxCADBuilderLib;
using CADBuilderLib;
using Xunit;

namespace AxCADBuilderLib.Tests
{
    public class AxCADBuilderTests
    {
        [Fact]
        public void FormHoldingTheControlShowsAndDrawingSurvivesSaveAndLoad()
        {
            using (var form = new Form())
            {
                var cb = new AxCADBuilder();
                ((System.ComponentModel.ISupportInitialize)cb).BeginInit();
                cb.Dock = DockStyle.Fill;
                form.Controls.Add(cb);
                ((System.ComponentModel.ISupportInitialize)cb).EndInit();
                form.Show();
                Application.DoEvents();
                Assert.True(cb.IsHandleCreated);
                Assert.True(cb.Visible);

                cb.SetLayerNoInfo(3, "通り芯層", true, true, true);
                cb.SetCurrentGroup("X1");
                int line = cb.AddLine(0, 0, 100, 0);
                cb.SetCurrentGroup("");
                int circle = cb.AddCircle(50, 50, 10);
                cb.DrawElement(circle).SetTag(16);
                cb.DrawElement(line).SetUserAreaStr(0, "通り芯");
                cb.SetUserAreaInt(0, 7);

                short no = 0; bool a = false, v = false, s = false;
                Assert.True(cb.GetLayerNameInfo("通り芯層", ref no, ref a, ref v, ref s));
                Assert.Equal(3, no);
                Assert.Equal(2, cb.LayerElements(3).Count);
                Assert.Equal(1, cb.Select(false, -1, -1, 101, 1));
                Assert.Equal(line, cb.SelectElements()[0].ElmNo);

                string path = Path.Combine(Path.GetTempPath(), "axcad-" + Guid.NewGuid().ToString("N") + ".cad");
                try
                {
                    Assert.True(cb.SaveFile(path));
                    Assert.True(cb.Clear());
                    Assert.Equal(0, cb.DrawElements().Count);
                    Assert.True(cb.LoadFile(path));
                }
                finally
                {
                    File.Delete(path);
                }

                DrawElement l = cb.GroupElements("X1")[0];
                double x1 = 0, y1 = 0, x2 = 0, y2 = 0;
                Assert.True(l.GetLineData(ref x1, ref y1, ref x2, ref y2));
                Assert.Equal(new[] { 0.0, 0, 100, 0 }, new[] { x1, y1, x2, y2 });
                Assert.Equal("通り芯", l.GetUserAreaStr(0));
                double cx = 0, cy = 0, r = 0;
                Assert.True(((DrawElement)cb.TagsElements(16)[0]).GetCircleData(ref cx, ref cy, ref r));
                Assert.Equal(10, r);
                Assert.Equal(7, cb.GetUserAreaInt(0));
                Assert.Equal(1, cb.GetGroupCount());
            }
        }
    }
}
