using System;
using System.Linq;
using JALTATOR;
using Xunit;

namespace JALTATOR.Tests
{
    public class CADCalcTests
    {
        [Fact]
        public void GetCircleColumnPoly_FindsCentreOfRoundColumnOnly()
        {
            // 中心(100,200)、半径300の円周上の12頂点（閉じた多角形）
            double[] x = Enumerable.Range(0, 13).Select(i => 100 + 300 * Math.Cos(i * Math.PI / 6)).ToArray();
            double[] y = Enumerable.Range(0, 13).Select(i => 200 + 300 * Math.Sin(i * Math.PI / 6)).ToArray();
            double cx = 0, cy = 0, r = 0;
            Assert.True(CADCalc.GetCircleColumnPoly(13, x, y, ref cx, ref cy, ref r));
            Assert.Equal(100, cx, 6);
            Assert.Equal(200, cy, 6);
            Assert.Equal(300, r, 6);

            // 矩形（4頂点）は円形柱ではない
            Assert.False(CADCalc.GetCircleColumnPoly(4, new double[] { 0, 600, 600, 0 }, new double[] { 0, 0, 700, 700 }, ref cx, ref cy, ref r));
        }

        [Fact]
        public void MtPointInPoly_PointOnInnerEdgeIsInside()
        {
            // L字形：点(7,5)は外接矩形の縁ではない辺(10,5)-(5,5)の上
            double[] x = { 0, 10, 10, 5, 5, 0 };
            double[] y = { 0, 0, 5, 5, 10, 10 };
            Assert.True(CADCalc.MtPointInPoly(7, 5, 6, x, y));
        }
    }
}
