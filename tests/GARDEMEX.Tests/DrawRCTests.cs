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

        // 円弧壁（中心(0,0)・半径6000の1/4円）の45°の位置にある幅1000の開口：外形の円弧は開口の位置を中心に幅の分だけ開く
        [Fact]
        public void OutputRcDrawFile_DrawsOpeningOnArcWallAroundItsPosition()
        {
            string dir = Path.Combine(Path.GetTempPath(), "gardemex_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string rc = Path.Combine(dir, "test.rc");
            Encoding sjis = Encoding.GetEncoding("Shift_JIS");
            double q = 6000 * Math.Sqrt(0.5);
            var add = new Dictionary<string, string>
            {
                { "[壁オブジェクト]", "1\t51\t1\tW1\t2\t111\t\t3500\t#101" },
                { "[壁頂点座標]", "1\t51\t1\t1\t6000\t0\t0\t0\t6000\t0\t0\t0\t6000\t1\t#1" },
                { "[壁開口]", "1\t51\t1\t1\t301\t\t\t\t" + q + "\t" + q + "\t0\t5\t#301" },
                { "[断面情報（壁）]", "1\t51\t111\tW1\t\t\t\t200\t#111" },
                { "[建具・開口]", "1\t301\t1\t\t1\t\tAW1\t1000\t1800\t1\t\t\t\t\t#301" },
            };
            var lines = new List<string>();
            foreach (string line in File.ReadAllLines(Data("sample.csv"), sjis))
            {
                lines.Add(line);
                if (add.ContainsKey(line)) lines.Add(add[line]);
            }
            string csv = Path.Combine(dir, "arc.csv");
            File.WriteAllLines(csv, lines, sjis);

            Assert.True(new DrawRC().OutputRcDrawFile(csv, rc, dir + Path.DirectorySeparatorChar, new List<string>(),
                "", 1, false, false, new[] { 50, 150 }, new bool[6]));
            var cb = new drawCADBuilder().drawCB;
            Assert.True(cb.LoadFile(rc));
            var groups = Enumerable.Range(0, cb.GetGroupCount()).Select(i => { string g = ""; cb.GetGroup(i, ref g); return g; });
            var elms = (CADBuilderLib.DrawElements)cb.GroupElements(groups.Single(g => g.StartsWith("12#")));
            var arcs = Enumerable.Range(0, elms.Count).Select(i => (CADBuilderLib.IDrawElement)elms[i]).Where(e => e.Type == 4).ToList();
            Assert.Equal(2, arcs.Count);
            foreach (var arc in arcs)
            {
                double cx = 0, cy = 0, r = 0, sa = 0, ea = 0;
                arc.GetArcData(ref cx, ref cy, ref r, ref sa, ref ea);
                // 幅1000は半径6000で約9.55°、45°を挟む
                Assert.Equal(45 - 500 / 6000.0 * 180 / Math.PI, sa, 1);
                Assert.Equal(45 + 500 / 6000.0 * 180 / Math.PI, ea, 1);
            }
        }
    }
}
