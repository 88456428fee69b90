using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;
using ZENSARA;

namespace ZENSARA.Tests
{
    public class ElementsTests
    {
        static ReadIfcDataSetting Setting()
        {
            return new ReadIfcDataSetting
            {
                JudgeStringFootingLine = "基礎梁",
                JudgeStringFootingFloor = "基礎スラブ",
                JudgeStringFootingPile = "杭",
                JudgeStringParapet = "パラペット",
                UnReadStringSlab = new List<string>(),
                UnReadStringWall = new List<string>(),
                UnReadStringBeam = new List<string>(),
                UnReadStringColumn = new List<string>(),
                UnReadStringFooting = new List<string>(),
                UnReadStringSpace = new List<string>(),
                UnReadStringShiage = new List<string>(),
                UnReadSpaceStr = new List<string>(),
                UnReadSpaceCheck = new List<bool>(),
                UnReadPropStr = new List<string>(),
            };
        }

        static Elements Read()
        {
            string ifc = Path.Combine(Path.GetDirectoryName(typeof(ElementsTests).Assembly.Location), "sample.ifc");
            return new Elements(ifc, Path.GetTempPath(), Setting());
        }

        // IFC(STEP)を読み、階・部屋・壁・床・柱・通芯を世界座標で取り出す。\X2\ の日本語も読む
        [Fact]
        public void IfcFileIsReadIntoStoreysSpacesAndMembers()
        {
            Elements elements = Read();

            Assert.Equal("IFC2X3", elements.GetFileSchema());
            Assert.Equal((int)ApplicationType.Revit, elements.GetApplicationData().Type);
            Assert.Equal(2, elements.GetBuildingStoreyCount());
            Assert.Equal("1FL", elements.GetBuildingStorey(0).Name);
            Assert.Equal(3000.0, elements.GetBuildingStorey(1).Elevation);

            Assert.Equal(1, elements.GetSpaceCount(0));
            Space space = elements.GetSpace(0, 0);
            Assert.Equal("#40", space.ID);
            Assert.Equal(2, space.InOutCode);
            Assert.Contains(space.CordinatesPoly.PointAry, p => p.X == 6000 && p.Y == 4000);
            Assert.Equal(24000000.0, ZENSARA.CADCalc.GetAreaSize(space.CordinatesPoly), 3);

            Assert.Equal("RC壁 200", elements.GetWall(0, 0).Name);
            Assert.Equal(1, elements.GetSlabCount(0));
            Assert.Equal(1, elements.GetColumnCount(0));
            Assert.Equal(0, elements.GetWallCount(1));

            Grid grid = elements.GetGrid(0);
            Assert.Equal(new[] { "X1", "X2", "Y1" }, grid.GridAxisAry.Select(a => a.Name).OrderBy(n => n).ToArray());
        }

        // CSV(Shift_JIS)に節ごとに書き出す: 階構成、通芯(次の通芯までの距離)、床の各辺、部屋(名称[番号])
        [Fact]
        public void ElementsAreWrittenAsTheCsvForTakeOff()
        {
            Elements elements = Read();
            string csv = Path.Combine(Path.GetTempPath(), "zensara-" + Guid.NewGuid().ToString("N") + ".csv");
            try
            {
                string err = "";
                elements.OutputIfcDataCsvFile(csv, new OutputIfcDataSetting { FnDataMode = 1 }, new List<string>(), ref err);
                Assert.Equal("", err);
                string[] lines = File.ReadAllLines(csv, Encoding.GetEncoding("shift_jis"));
                Func<string, string[]> section = title => lines.SkipWhile(l => l != title).Skip(1).TakeWhile(l => !l.StartsWith("[")).ToArray();

                Assert.StartsWith("IFC2X3\tサンプル\tsample.ifc", section("[プロジェクト]")[0]);
                Assert.Equal(new[] { "1", "1", "1FL", "3000" }, section("[階構成]")[0].Split('\t').Take(4).ToArray());
                Assert.Equal(new[] { "1", "1", "1", "X1", "6000" }, section("[通芯情報]")[0].Split('\t').Take(5).ToArray());
                Assert.Equal(new[] { "1", "2", "3", "Y1", "0" }, section("[通芯情報]")[2].Split('\t').Take(5).ToArray());

                string[] slabEdges = section("[床頂点座標]");
                Assert.Equal(4, slabEdges.Length);
                Assert.Equal(new[] { "1", "41", "1", "2", "6000", "0", "0", "6000", "4000", "0" }, slabEdges[1].Split('\t').Take(10).ToArray());
                Assert.Equal("#50", section("[壁オブジェクト]")[0].Split('\t').Last());
                Assert.Contains("事務室[101]", section("[部屋情報]")[0]);
                Assert.Equal(4, section("[部屋頂点座標]").Length);
            }
            finally
            {
                File.Delete(csv);
            }
        }

        // FN用の節: 部屋の部位(床・壁・天井)、属性の床仕上を仕上リストと部材仕様へ(部材コードで結ぶ)
        [Fact]
        public void SpaceFinishesAreWrittenAsBuiShiageAndBuzaiSections()
        {
            string dir = Path.Combine(Path.GetTempPath(), "zensara-fn-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                Encoding sjis = Encoding.GetEncoding("shift_jis");
                string propertyIni = Path.Combine(dir, "REVITPROPERTY.ini");
                File.WriteAllText(Path.Combine(dir, "BIM.INI"), "[INIPATH]\r\nREVITPROPERTY=" + propertyIni + "\r\n", sjis);
                File.WriteAllText(propertyIni, "[部材仕様]\r\n床仕上_品名・名称1=FloorFinish\r\n", sjis);
                string ifc = Path.Combine(Path.GetDirectoryName(typeof(ElementsTests).Assembly.Location), "sample.ifc");
                Elements elements = new Elements(ifc, dir, Setting());

                string csv = Path.Combine(dir, "fn.csv");
                string err = "";
                elements.OutputIfcDataCsvFile(csv, new OutputIfcDataSetting { FnDataMode = 1 }, new List<string>(), ref err);
                string[] lines = File.ReadAllLines(csv, sjis);
                Func<string, string[][]> section = title => lines.SkipWhile(l => l != title).Skip(1).TakeWhile(l => !l.StartsWith("["))
                    .Select(l => l.Split('\t')).ToArray();

                string[][] bui = section("[部位情報]");
                Assert.Equal(new[] { "床", "壁", "天井" }, bui.Select(b => b[5]).ToArray());
                Assert.Equal(new[] { "1", "1", "1" }, bui[0].Take(3).ToArray());
                Assert.Equal("1", bui[0][7]);
                Assert.Equal("24", bui[0][10]);
                Assert.Equal("", bui[1][7]);
                Assert.Equal(new[] { "1", "1", "1", "1", "#40" }, section("[仕上リスト]")[0]);
                Assert.Equal(new[] { "1", "1", "1", "", "FL-1" }, section("[部材仕様]")[0].Take(5).ToArray());
                Assert.Empty(section("[建具・開口接続情報]"));

                // SpaceBoundaryで部屋に接する壁は、部屋の形状の代わりに接する範囲の壁の部位になる
                string boundaryIfc = Path.Combine(dir, "boundary.ifc");
                File.WriteAllText(boundaryIfc, File.ReadAllText(ifc).Replace("ENDSEC;\r\nEND-ISO", "ENDSEC;\nEND-ISO").Replace("ENDSEC;\nEND-ISO",
                    "#120=IFCRELSPACEBOUNDARY('0120',$,$,$,#40,#50,#121,.PHYSICAL.,.INTERNAL.);\n#121=IFCCONNECTIONSURFACEGEOMETRY(#122,$);\n" +
                    "#122=IFCSURFACEOFLINEAREXTRUSION(#123,#13,#11,2700.);\n#123=IFCARBITRARYOPENPROFILEDEF(.CURVE.,$,#113);\nENDSEC;\nEND-ISO"));
                new Elements(boundaryIfc, dir, Setting()).OutputIfcDataCsvFile(csv, new OutputIfcDataSetting { FnDataMode = 1 }, new List<string>(), ref err);
                lines = File.ReadAllLines(csv, sjis);
                string[] wall = section("[部位情報]").Single(b => b[5] == "壁");
                Assert.Equal("8000", wall[9]);
                Assert.Equal("#50", wall.Last());
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        // 変換の流れ(TELVOVIO の RC 系): IFC → 積算CSV → RC作図(GARDEMEX)。階情報と図面ができる
        [Fact]
        public void CsvFromIfcIsDrawnAsTheRcDrawing()
        {
            Elements elements = Read();
            string dir = Path.Combine(Path.GetTempPath(), "zensara-rc-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                string csv = Path.Combine(dir, "sample.csv");
                string err = "";
                var underObjIDAry = new List<string>();
                elements.OutputIfcDataCsvFile(csv, new OutputIfcDataSetting(), underObjIDAry, ref err);

                string rc = Path.Combine(dir, "sample.k9r");
                Assert.True(new GARDEMEX.DrawRC().OutputRcDrawFile(csv, rc, dir + Path.DirectorySeparatorChar, underObjIDAry,
                    "FKSRC90", 1, false, false, new[] { 50, 150 }, new bool[6]));
                string[] floors = File.ReadAllLines(Path.Combine(dir, "階情報.csv"), Encoding.GetEncoding("shift_jis"));
                Assert.Equal(2, floors.Length);
                Assert.True(File.Exists(rc));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        // 床に絡めて出力: 最下階の床はその階のまま書き、IDを作図へ渡す一覧に入れる
        [Fact]
        public void SlabUnderFloorModeHandsLowestFloorSlabToTheDrawing()
        {
            Elements elements = Read();
            string csv = Path.Combine(Path.GetTempPath(), "zensara-" + Guid.NewGuid().ToString("N") + ".csv");
            try
            {
                string err = "";
                var underObjIDAry = new List<string>();
                elements.OutputIfcDataCsvFile(csv, new OutputIfcDataSetting { SlabUnderFloorMode = 1 }, underObjIDAry, ref err);
                Assert.Equal(new[] { "#60" }, underObjIDAry.ToArray());
            }
            finally
            {
                File.Delete(csv);
            }
        }
    }
}
