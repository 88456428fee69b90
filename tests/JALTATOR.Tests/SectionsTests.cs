using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using JALTATOR;
using Xunit;

namespace JALTATOR.Tests
{
    public class SectionsTests
    {
        static string Data(string name)
        {
            return Path.Combine(Path.GetDirectoryName(typeof(SectionsTests).Assembly.Location), "data", name);
        }

        static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "jaltator_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir + Path.DirectorySeparatorChar;
        }

        static List<string[]> ReadSection(string csv, string header)
        {
            string[] lines = File.ReadAllLines(csv, Encoding.GetEncoding("shift_jis"));
            int i = Array.IndexOf(lines, header);
            Assert.True(i >= 0, header);
            return lines.Skip(i + 1).TakeWhile(l => !l.StartsWith("[")).Select(l => l.Split('\t')).ToList();
        }

        static string ReadAndWrite(string iniFolder, string stb = "sample.stb", string sysName = "")
        {
            bool bVer20 = false;
            var sections = new Sections();
            Assert.True(sections.readStbFile(Data(stb), iniFolder, ref bVer20));
            string csv = iniFolder + "out.csv";
            string msg = "";
            sections.OutputStbDataCsvFile(csv, new stbLoadData.OutputStbDataSetting(), new List<string>(), sysName, ref msg);
            return csv;
        }

        [Fact]
        public void ReadStbFile_FillsListsAndWritesSectionedCsv()
        {
            string csv = ReadAndWrite(NewFolder());

            Assert.Equal(3, stbLoadData._stbColumnObject.Count);
            var column = stbLoadData._stbColumnData.Single();
            Assert.Equal("C1", column._data[InitConst.column_sec_name]);
            Assert.Equal("8", column._data[InitConst.column_main_reinf_no_1]);   // (3+3)*2-4
            var beam = stbLoadData._stbBeamData.Single(b => b._data[(int)LibK.RC_BEAM_DATA.K_NAME] == "G1");
            Assert.Equal((int)LibK.PART_KIND.K_GIRDER, beam._partKind);

            string[] col = ReadSection(csv, "[断面情報（柱）]").Single();
            Assert.Equal(new[] { "C1", "Fc24", "1", "600", "700" }, col.Skip(4).Take(5));
            Assert.Equal("RC", col[56]);
            string[] bm = ReadSection(csv, "[断面情報（梁）]").Single(a => a[4] == "G1");
            Assert.Equal(new[] { "33", "2", "71", "G1" }, bm.Skip(1).Take(4));
            Assert.Equal(new[] { "400", "800" }, bm.Skip(9).Take(2));
            Assert.Equal("RC", bm[86]);
            string[] gd = ReadSection(csv, "[梁オブジェクト]").Single();
            Assert.Equal(new[] { "G1", "3", "4", "71", "0", "0", "0", "6000", "0", "0" }, gd.Skip(4).Take(10));
            Assert.Equal(new[] { "X1", "X2" }, ReadSection(csv, "[通芯情報]").Where(a => a[1] == "1").Select(a => a[3]));
        }

        [Fact]
        public void SteelBeam_TakesWidthAndDepthFromSteelSection()
        {
            string csv = ReadAndWrite(NewFolder());

            // H-400x200（A=400 せい、B=200 幅）：幅200・せい400（始端・中央・端部）、形状名と材料
            string[] bm = ReadSection(csv, "[断面情報（梁）]").Single(a => a[4] == "SG1");
            Assert.Equal(new[] { "200", "400", "200", "400", "200", "400" }, bm.Skip(7).Take(6));
            Assert.Equal("S", bm[86]);
            Assert.Equal("H-400x200x8x13", bm[88]);
            Assert.Equal("SN490B", bm[90]);
        }

        [Fact]
        public void Footing_AddsFoundationFloorBelowFirstStory()
        {
            string csv = ReadAndWrite(NewFolder(), "footing.stb");

            // 基礎があると最下階の下に基礎階（階属性4、階高＝基礎せい）が入る
            List<string[]> floors = ReadSection(csv, "[階構成]");
            Assert.Equal(new[] { "F", "800", "4" }, floors[0].Skip(2).Take(3));
            Assert.Equal(new[] { "1", "2" }, floors.Skip(1).Select(a => a[2]));
            string[] ft = ReadSection(csv, "[断面情報（独立基礎）]").Single();
            Assert.Equal(new[] { "F1", "Fc21", "", "1", "2000", "2400", "800" }, ft.Skip(3).Take(7));
            string[] fo = ReadSection(csv, "[基礎オブジェクト（独立基礎）]").Single();
            Assert.Equal(new[] { "F1", "1" }, fo.Skip(3).Take(2));
            Assert.Equal("-1500", fo[10]);
        }

        // ルートに既定の名前空間がある 1.x のファイルも、名前空間なしと同じく基礎と節点を読む
        [Fact]
        public void Footing_NamespacedPre20File_IsRead()
        {
            string dir = NewFolder();
            File.WriteAllText(dir + "ns.stb", File.ReadAllText(Data("footing.stb")).Replace("<ST_BRIDGE ", "<ST_BRIDGE xmlns=\"http://www.building-smart.or.jp/dl\" "));
            string csv = ReadAndWrite(dir, dir + "ns.stb");

            Assert.Equal("F1", ReadSection(csv, "[断面情報（独立基礎）]").Single()[3]);
            Assert.Equal(new[] { "F1", "1" }, ReadSection(csv, "[基礎オブジェクト（独立基礎）]").Single().Skip(3).Take(2));
        }

        [Fact]
        public void FloorModeFromIni_PutsColumnOnStoryAboveItsBottom()
        {
            // 節点の階（既定）：下端 z=1000 の柱は1階
            ReadAndWrite(NewFolder());
            Assert.Equal("1", stbLoadData._stbColumnObject.Single(o => o._Name == "C2")._Object[2]);

            // BIM.INI の [STB_FLOOR] MODE=1（レベル）：下端より上の最初の階（2階）
            string dir = NewFolder();
            File.WriteAllText(dir + "BIM.INI", "[STB_FLOOR]\r\nMODE=1\r\n", Encoding.ASCII);
            ReadAndWrite(dir);
            Assert.Equal("2", stbLoadData._stbColumnObject.Single(o => o._Name == "C2")._Object[2]);
        }

        // ST-Bridge 1.4 → レイアウトファイル(RCSS): 外周の壁4枚(4隅)と開口4つ。開口の中心は壁の向きに沿い、
        // 同じ断面の窓と戸は、大きさの違う戸が自分の名前 WD1 の建具になる
        [Fact]
        public void Rcss_WritesWallsOpeningsAndFittingsAsInTheFile()
        {
            string csv = ReadAndWrite(NewFolder(), "north.stb", "RCSS");

            Assert.Equal(new[] { "3500", "3500", "3500", "3500" }, ReadSection(csv, "[壁オブジェクト]").Select(w => w[7]));
            List<string[]> corners = ReadSection(csv, "[壁頂点座標]");
            Assert.Equal(16, corners.Count);
            Assert.Equal(new[] { "0", "6000", "0", "0", "0", "0" }, corners[12].Skip(4).Take(6));
            Assert.Equal(new[] { "1825\t0\t1800", "5825\t0\t1800", "4175\t6000\t1800", "0\t3100\t1000" },
                ReadSection(csv, "[壁開口]").Select(o => string.Join("\t", o.Skip(5).Take(3))));
            Assert.Equal(new[] { "AW1\t1650\t1800", "WD1\t800\t2000" }, ReadSection(csv, "[建具・開口]").Select(t => string.Join("\t", t.Skip(6).Take(3))));
            Assert.Equal(4, ReadSection(csv, "[床頂点座標]").Count);
        }

        // 1.x の壁で見つかる節点が1つだけでも、開口は位置コード "5" のまま読まれ、読込みは成功する
        [Fact]
        public void Pre20WallWithOneFoundNode_KeepsItsOpening()
        {
            string dir = NewFolder();
            File.WriteAllText(dir + "one.stb", File.ReadAllText(Data("north.stb"))
                .Replace("<StbNodeid id=\"4\" /><StbNodeid id=\"1\" /><StbNodeid id=\"5\" /><StbNodeid id=\"8\" />", "<StbNodeid id=\"4\" />"));
            ReadAndWrite(dir, dir + "one.stb", "RCSS");
            Assert.Equal("5", stbLoadData._stbWallOpen.Single(o => o._OpenName == "WD1")._Open[11]);
        }

        // 円形柱の柱頭・柱脚で違う配筋（StbSecCircle_Column_Not_Same）：柱頭12本、柱脚10本
        [Fact]
        public void CircleColumnNotSame_TakesHeadAndTailCounts()
        {
            ReadAndWrite(NewFolder(), "members.stb");
            var column = stbLoadData._stbColumnData.Single();
            Assert.Equal("12", column._data[InitConst.column_main_reinf_no_1]);
            Assert.Equal("10", column._data[InitConst.column_tail_main_reinf_no_1]);
        }

        // パラペットの終端高さは節点の階の FL からの高さ（2階 FL 3500 の節点 z=3500 は 0）
        [Fact]
        public void Parapet_EndHeightIsAboveItsStoryLevel()
        {
            string dir = NewFolder();
            File.WriteAllText(dir + "pp.stb", File.ReadAllText(Data("members.stb"))
                .Replace("<StbMembers>", "<StbMembers><StbParapets><StbParapet id=\"201\" name=\"P1\" idNode_start=\"3\" idNode_end=\"4\" id_section=\"202\" /></StbParapets>")
                .Replace("<StbSections>", "<StbSections><StbSecParapet_RC id=\"202\" name=\"P1\" depth_T=\"150\" depth_H=\"600\" />"));
            ReadAndWrite(dir, dir + "pp.stb");
            Assert.Equal("0", stbLoadData._stbParapetObject.Single()._Object[13]);
        }

        // StbBraces のブレースがブレースオブジェクト（1階）になる
        [Fact]
        public void Brace_IsReadFromBraces()
        {
            ReadAndWrite(NewFolder(), "members.stb");
            var brace = stbLoadData._stbBraceObject.Single();
            Assert.Equal(new[] { "1", "V1" }, new[] { brace._Floor, brace._Name });
        }

        // BIM.INI の HEIGHT（切断高さ）：最下階FL＋切断高さちょうどの梁は BOTTOM_FLOOR=True で最下階
        [Fact]
        public void CutHeight_BeamAtBottomFloorPlusCutHeight_GoesToBottomStory()
        {
            string dir = NewFolder();
            File.WriteAllText(dir + "BIM.INI", "[STB_FLOOR]\r\nMODE=1\r\nHEIGHT=1000\r\n", Encoding.ASCII);
            ReadAndWrite(dir, "members.stb");
            Assert.Equal("1", stbLoadData._stbBeamObject.Single(o => o._Name == "G2")._Floor);
        }
    }
}
