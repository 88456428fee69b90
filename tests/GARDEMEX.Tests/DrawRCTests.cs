using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using GARDEMEX;
using Xunit;

namespace GARDEMEX.Tests
{
    public class DrawRCTests
    {
        static string Data(string name)
        {
            return Path.Combine(Path.GetDirectoryName(typeof(DrawRCTests).Assembly.Location), "data", name);
        }

        [Fact]
        public void OutputRcDrawFile_WritesFloorAndSectionCsvAndSavesDrawing()
        {
            string dir = Path.Combine(Path.GetTempPath(), "gardemex_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string rc = Path.Combine(dir, "test.rc");

            // ST-Bridge から書き出したCSV（基礎階＋2階建て、独立基礎F1、柱C1・C2、大梁G1）を作図する
            var draw = new DrawRC();
            Assert.True(draw.OutputRcDrawFile(Data("sample.csv"), rc, dir + Path.DirectorySeparatorChar, new List<string>(),
                "", 2, false, false, new[] { 50, 150 }, new bool[6]));

            Encoding sjis = Encoding.GetEncoding("Shift_JIS");
            Assert.Equal(new[] { "F\tF\t800", "1\t2\t3500", "2\tR\t3500" }, File.ReadAllLines(Path.Combine(dir, "階情報.csv"), sjis));
            string[] list = File.ReadAllLines(Path.Combine(dir, "断面リスト.csv"), sjis);
            Assert.Contains(list, l => l.StartsWith("F\t1\tF\t1\t2000\t2400\t800\t")); // 独立基礎：符号・階・形状・寸法
            Assert.Contains(list, l => l.StartsWith("C\t1\t2\t1\t600\t700\t"));   // 柱：符号・階・形状・幅・せい
            Assert.Contains(list, l => l.StartsWith("G\t1\tR\t400\t800\t"));      // 大梁：中央断面

            // 保存した図面を読み直す：通り芯（タグ16）と基礎・柱のグループ（種別#番号#記号#符号）がある
            var cb = new drawCADBuilder().drawCB;
            Assert.True(cb.LoadFile(rc));
            Assert.Equal(3, ((CADBuilderLib.DrawElements)cb.TagsElements(16)).Count);   // 通り芯 X1・X2・Y1（梁・柱は通り芯に載り、線を足さない）
            Assert.True(((CADBuilderLib.DrawElements)cb.GroupElements("1#1#F#1")).Count > 0);
            Assert.True(((CADBuilderLib.DrawElements)cb.GroupElements("5#1#C#1")).Count > 0);
        }

        [Fact]
        public void OutputRcDrawFile_PutsMadeUpGridsOnTheOutermostColumns()
        {
            string dir = Path.Combine(Path.GetTempPath(), "gardemex_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string rc = Path.Combine(dir, "test.rc");

            // 通り芯のないCSV（柱・基礎・梁をX方向に1000ずらす）：作る通り芯X1は一番左の柱（X=1000）に置く
            Encoding sjis = Encoding.GetEncoding("Shift_JIS");
            string section = "";
            var lines = new List<string>();
            foreach (string line in File.ReadAllLines(Data("sample.csv"), sjis))
            {
                if (line.StartsWith("[")) section = line;
                string[] items = line.Split('\t');
                if (section == "[通芯情報]" && items.Length > 1) continue;
                if (items.Length > 1) foreach (int i in section == "[柱オブジェクト]" ? new[] { 30 } : section == "[基礎オブジェクト（独立基礎）]" ? new[] { 17 } : section == "[梁オブジェクト]" ? new[] { 8, 11 } : new int[0])
                    items[i] = (double.Parse(items[i]) + 1000).ToString();
                lines.Add(string.Join("\t", items));
            }
            string csv = Path.Combine(dir, "nogrid.csv");
            File.WriteAllLines(csv, lines, sjis);

            Assert.True(new DrawRC().OutputRcDrawFile(csv, rc, dir + Path.DirectorySeparatorChar, new List<string>(),
                "", 2, false, false, new[] { 50, 150 }, new bool[6]));
            var cb = new drawCADBuilder().drawCB;
            Assert.True(cb.LoadFile(rc));
            Assert.Equal(2, cb.GetUserAreaInt(0));          // X通り芯の本数
            Assert.Equal(1000.0, cb.GetUserAreaDouble(2));  // X1の位置
        }
    }
}
