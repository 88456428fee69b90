using System;
using System.Reflection;
using System.Text.RegularExpressions;
using K_FN_CAD_CLIENT;
using Xunit;

namespace K_FN_CAD_CLIENT.Tests
{
    public class MathLibTests
    {
        [Fact]
        public void Mt3pArc_GivesCentreRadiusAndCounterClockwiseAngles()
        {
            double cx = 0, cy = 0, r = 0, sa = 0, ea = 0;
            // (10,0) → (0,10) → (-10,0): 反時計回りの半円
            Assert.True(MathLib.Mt3pArc(10, 0, 0, 10, -10, 0, ref cx, ref cy, ref r, ref sa, ref ea));
            Assert.Equal(0, cx, 6);
            Assert.Equal(0, cy, 6);
            Assert.Equal(10, r, 6);
            Assert.Equal(0, sa, 6);
            Assert.Equal(180, ea, 6);

            // 同じ３点を逆順 (時計回り) に与えると開始角と終了角が入れ替わる
            Assert.True(MathLib.Mt3pArc(-10, 0, 0, 10, 10, 0, ref cx, ref cy, ref r, ref sa, ref ea));
            Assert.Equal(0, sa, 6);
            Assert.Equal(180, ea, 6);
        }

        [Fact]
        public void Mt3pArc_RejectsCollinearPoints()
        {
            double cx = 0, cy = 0, r = 0, sa = 0, ea = 0;
            Assert.False(MathLib.Mt3pArc(0, 0, 5, 5, 10, 10, ref cx, ref cy, ref r, ref sa, ref ea));
        }

        [Fact]
        public void MtBezierLine_StartsAndEndsOnTheEndPoints()
        {
            double[] pos = new double[(4 + 1) * 2];
            Assert.True(MathLib.MtBezierLine(0, 0, 0, 10, 10, 10, 10, 0, 4, pos));
            Assert.Equal(new[] { 0.0, 0.0 }, new[] { pos[0], pos[1] });
            Assert.Equal(new[] { 10.0, 0.0 }, new[] { pos[8], pos[9] });
            Assert.Equal(5, pos[4], 6);         // t=0.5 は対称軸上
            Assert.Equal(7.5, pos[5], 6);
            Assert.False(MathLib.MtBezierLine(0, 0, 0, 10, 10, 10, 10, 0, 4, new double[3]));
        }

        [Fact]
        public void MtFootLine_DropsPerpendicularOntoTheLine()
        {
            double fx = 0, fy = 0;
            Assert.True(MathLib.MtFootLine(0, 0, 10, 0, 3, 7, ref fx, ref fy));
            Assert.Equal(3, fx, 6);
            Assert.Equal(0, fy, 6);
        }
    }

    public class CommonFuncTests
    {
        [Fact]
        public void FormatNumberString_RoundsToTheGivenDigits()
        {
            Assert.Equal("1.50", CommonFunc.FormatNumberString(1.5, 2));
            Assert.Equal("2.35", CommonFunc.FormatNumberString(2.346, 2));
            Assert.Equal("3", CommonFunc.FormatNumberString(3.2, 0));
        }

        [Fact]
        public void PathSplit_SplitsWindowsPathsIntoFolders()
        {
            Assert.Equal(new[] { "C:", "proj", "2369-EB-70_0000" }, CommonFunc.PathSplit(@"C:\proj\2369-EB-70_0000"));
        }

        [Fact]
        public void GetCalcValue_EvaluatesAreaFormulasWithPrecedenceAndParentheses()
        {
            double result = 0;
            Assert.True(CommonCalc.GetCalcValue(null, "1.5*2+3", 0, 0, "", ref result));
            Assert.Equal(6, result, 6);
            Assert.True(CommonCalc.GetCalcValue(null, "(1+2)*3-0.5", 0, 0, "", ref result));
            Assert.Equal(8.5, result, 6);
        }

        [Fact]
        public void GetCalcValue_RejectsUnbalancedOrEmptyFormulas()
        {
            double result = 0;
            Assert.False(CommonCalc.GetCalcValue(null, "(1+2*3", 0, 0, "", ref result));
            Assert.False(CommonCalc.GetCalcValue(null, "", 0, 0, "", ref result));
        }
    }

    public class ConverterIFCTests
    {
        [Fact]
        public void ConvertIfcText_EncodesUtf16AndKeepsQuotesSingle()
        {
            ConverterIFC converter = new ConverterIFC(new DrawObjController());
            Assert.Equal("\\X2\\90E85C4B\\X0\\", converter.ConvertIfcText("部屋"));
            // ' も16進で符号化されるので '' に重ねない (\X2\0027 が ' 1 文字)
            Assert.Equal("\\X2\\00410027\\X0\\", converter.ConvertIfcText("A'"));
        }

        [Fact]
        public void SweptAreaOfAPolylineWithAnArcIsBuilt()
        {
            // 小梁などの外形: (0,0) から (1000,500) を通る円弧で (2000,0)、そこから四角に閉じる
            DrawObjController ctrl = DrawingObjectTests.NewDrawing();
            int elm = ctrl.AddPolyEx(5, new double[] { 0, 1000, 2000, 2000, 0 }, new double[] { 0, 500, 0, -1000, -1000 }, new[] { 0, 1, 0, 0, 0 });
            MethodInfo sweptArea = typeof(ConverterIFC).GetMethod("getSweptAreaData2pSpart", BindingFlags.NonPublic | BindingFlags.Instance);
            Assert.NotNull(sweptArea.Invoke(new ConverterIFC(ctrl), new object[] { elm }));
        }

        [Fact]
        public void CreateCompressedGuidString_Gives22CharacterIfcGuids()
        {
            ConverterIFC converter = new ConverterIFC(new DrawObjController());
            string a = converter.CreateCompressedGuidString();
            string b = converter.CreateCompressedGuidString();
            Assert.Matches(new Regex("^[0-9A-Za-z_$]{22}$"), a);
            Assert.NotEqual(a, b);
        }
    }
}
