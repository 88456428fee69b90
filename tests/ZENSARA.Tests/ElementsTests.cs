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

        static Elements Read(string name = "sample.ifc")
        {
            string ifc = Path.Combine(Path.GetDirectoryName(typeof(ElementsTests).Assembly.Location), name);
            return new Elements(ifc, Path.GetTempPath(), Setting());
        }

        static string[][] Section(string[] lines, string title)
        {
            return lines.SkipWhile(l => l != title).Skip(1).TakeWhile(l => !l.StartsWith("[")).Select(l => l.Split('\t')).ToArray();
        }

        // north.ifc: 8000x6000 の3階(1FL 0/2FL 3200/RFL 6200)、1FL・2FL に壁4・床1・部屋1、1FL の南壁に窓 AW-1、西壁に戸 WD-1。
        // 部屋と床は IfcArbitraryClosedProfileDef(IfcPolyline)、通芯は 1FL の2つ目の IfcRelContainedInSpatialStructure にある
        static string WriteNorth(string dir)
        {
            string csv = Path.Combine(dir, "BIMCONVERTFILE.tsv");
            string err = "";
            Read("north.ifc").OutputIfcDataCsvFile(csv, new OutputIfcDataSetting { FnDataMode = 1 }, new List<string>(), ref err);
            Assert.Equal("", err);
            return csv;
        }

        static string NewDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "zensara-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        // IFC → レイアウトファイル: ポリライン形状の部屋・床と、関連が2つある階の部材が入力どおりに書かれる
        [Fact]
        public void PolylineProfilesAndSplitContainmentAreWrittenAsTheLayoutFile()
        {
            string dir = NewDir();
            try
            {
                string[] lines = File.ReadAllLines(WriteNorth(dir), Encoding.GetEncoding("shift_jis"));

                Assert.Equal(new[] { "IFC2X3", "N-001", "北修" }, Section(lines, "[プロジェクト]")[0].Take(3));   // 種別・プロジェクトコード(Name)・名称(LongName)
                Assert.Equal(new[] { "0", "2", "0" }, Section(lines, "[建物概要]")[0].Skip(4).Take(3));       // 地下・地上・塔屋 (RFL は屋上: 数えない)
                Assert.Equal(new[] { "3200", "3000", "0" }, Section(lines, "[階構成]").Select(f => f[3]));
                Assert.Equal(new[] { "X1", "X2", "Y1", "Y2" }, Section(lines, "[通芯情報]").Select(g => g[3]));
                Assert.Equal(new[] { "1", "1", "1", "1", "2", "2", "2", "2" }, Section(lines, "[壁オブジェクト]").Select(w => w[4]));
                Assert.Equal(new[] { "0", "6000", "3200", "0", "0", "3200" }, Section(lines, "[壁頂点座標]")[3].Skip(4).Take(6));
                Assert.All(Section(lines, "[断面情報（壁）]"), w => Assert.Equal("200", w[7]));   // 壁厚 = 矩形形状の幅
                Assert.Equal(new[] { new[] { "2825", "0" }, new[] { "0", "3100" } }, Section(lines, "[壁開口]").Select(o => o.Skip(5).Take(2).ToArray()));
                Assert.Equal(new[] { "AW-1\t1650\t1800", "WD-1\t800\t2000" }, Section(lines, "[建具・開口]").Select(t => string.Join("\t", t.Skip(6).Take(3))));
                string[][] slab = Section(lines, "[床頂点座標]");
                Assert.Equal(8, slab.Length);
                Assert.Equal(new[] { "8000", "6000", "0", "0", "6000", "0" }, slab[2].Skip(4).Take(6));
                string[][] rooms = Section(lines, "[部屋情報]");
                Assert.Equal(new[] { "事務室[101]\t2800\t27200\t45.24", "事務室[201]\t2600\t27200\t45.24" }, rooms.Select(r => string.Join("\t", r.Skip(8).Take(4))));
                Assert.Equal(new[] { "100", "100", "0", "7900", "100", "0" }, Section(lines, "[部屋頂点座標]")[0].Skip(3).Take(6));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        // レイアウトファイル → 取込(025)の節一覧: 書いた行がそのまま読まれ、ログ(BIM.log)は隣に書かれてエラーが無い
        [Fact]
        public void LayoutFileIsReadBackIntoTheSectionList()
        {
            string dir = NewDir();
            try
            {
                string csv = WriteNorth(dir);
                long size = new FileInfo(csv).Length;
                var import = new K_BIM_IMPORT_IN_LIB.ImportInAct("FKSFN80", 0, csv, dir);
                Assert.Equal(0, import.ImportInActMain(true));
                GALBELOR.DataObject.SectionList list = import.IReadFile.getSectionList();

                Assert.Equal(size, new FileInfo(csv).Length);
                Assert.DoesNotContain(File.ReadAllLines(Path.Combine(dir, "BIM.log"), Encoding.GetEncoding("shift_jis")), l => l.Contains(" E "));
                Assert.Equal("N-001", list.lProject.Single().projectCd);
                Assert.Equal("北修", list.lProject.Single().projectNm);
                var gaiyo = list.lTatemonoGaiyo.Single();
                Assert.Equal(new[] { "0", "2", "0" }, new[] { gaiyo.tikaBrimenixCount, gaiyo.tijoBrimenixCount, gaiyo.tookuBrimenixCount });
                Assert.Equal(new[] { 3, 8, 8, 2, 2, 2, 2, 8 }, new[] { list.lBrimenixKosei.Count, list.lKabeObject.Count, list.lKabeChotenZahyo.Count, list.lKabeKaiko.Count,
                    list.lYukaDanmen.Count, list.lTateguKaiko.Count, list.lHeyaInfo.Count, list.lHeyaTyotenZahyo.Count });
                Assert.Equal("45.24", list.lHeyaInfo[0].yukaMenseki);
                // 窓も戸も建具(開口区分1): RC の建具開口リスト・FN の建具拾いが取り込む区分
                Assert.Equal(new[] { "1", "1" }, list.lTateguKaiko.Select(t => t.tateguKaikoKbn));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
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

                Assert.StartsWith("IFC2X3\tサンプル\tサンプル物件", section("[プロジェクト]")[0]);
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
            string dir = NewDir();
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

                string[][] bui = Section(lines, "[部位情報]");
                Assert.Equal(new[] { "床", "床", "壁", "天井" }, bui.Select(b => b[5]).ToArray());   // 床は部屋の形状と床版 #60
                Assert.Equal(new[] { "1", "1", "1" }, bui[0].Take(3).ToArray());
                Assert.Equal("1", bui[0][7]);
                Assert.Equal("24", bui[0][10]);
                Assert.Equal("", bui[2][7]);
                Assert.Equal(new[] { "1", "1", "1", "1", "#40" }, Section(lines, "[仕上リスト]")[0]);
                Assert.Equal(new[] { "1", "1", "1", "", "FL-1" }, Section(lines, "[部材仕様]")[0].Take(5).ToArray());
                Assert.Empty(Section(lines, "[建具・開口接続情報]"));

                // SpaceBoundaryで部屋に接する壁は、部屋の形状の壁に加えて接する範囲の壁の部位(入力区分1)になる
                string boundaryIfc = Path.Combine(dir, "boundary.ifc");
                File.WriteAllText(boundaryIfc, File.ReadAllText(ifc).Replace("ENDSEC;\r\nEND-ISO", "ENDSEC;\nEND-ISO").Replace("ENDSEC;\nEND-ISO",
                    "#120=IFCRELSPACEBOUNDARY('0120',$,$,$,#40,#50,#121,.PHYSICAL.,.INTERNAL.);\n#121=IFCCONNECTIONSURFACEGEOMETRY(#122,$);\n" +
                    "#122=IFCSURFACEOFLINEAREXTRUSION(#123,#13,#11,2700.);\n#123=IFCARBITRARYOPENPROFILEDEF(.CURVE.,$,#113);\nENDSEC;\nEND-ISO"));
                new Elements(boundaryIfc, dir, Setting()).OutputIfcDataCsvFile(csv, new OutputIfcDataSetting { FnDataMode = 1 }, new List<string>(), ref err);
                lines = File.ReadAllLines(csv, sjis);
                string[][] walls = Section(lines, "[部位情報]").Where(b => b[5] == "壁").ToArray();
                Assert.Equal(new[] { "2\t#40", "1\t#50" }, walls.Select(w => w[17] + "\t" + w.Last()));
                Assert.Equal("8000", walls[1][9]);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        // 壁に芯(Axis の Curve2D)がある IFC: 部屋に接する壁は形状の重なり(CAD の GetBoolPolyLine)で見つかり、壁ごとに長さ・面積の
        // 部位になり、その壁の窓・戸は建具・開口接続情報で壁の部位に紐付く。north.ifc の1FL の4壁に芯を足す(部屋は壁の内面 100 に接する)
        [Fact]
        public void WallsBesideARoomAndTheirDoorAreWrittenAsTheirOwnRows()
        {
            string dir = NewDir();
            try
            {
                string ifc = Path.Combine(dir, "axis.ifc");
                File.WriteAllText(ifc, File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(ElementsTests).Assembly.Location), "north.ifc"))
                    .Replace("(#223));", "(#503,#223));").Replace("(#235));", "(#506,#235));").Replace("(#247));", "(#503,#247));").Replace("(#259));", "(#506,#259));")
                    .Replace("ENDSEC;\r\nEND-ISO", "ENDSEC;\nEND-ISO").Replace("ENDSEC;\nEND-ISO",
                    "#500=IFCCARTESIANPOINT((0.,0.));\n#501=IFCCARTESIANPOINT((8000.,0.));\n#502=IFCPOLYLINE((#500,#501));\n#503=IFCSHAPEREPRESENTATION(#9,'Axis','Curve2D',(#502));\n" +
                    "#504=IFCCARTESIANPOINT((6000.,0.));\n#505=IFCPOLYLINE((#500,#504));\n#506=IFCSHAPEREPRESENTATION(#9,'Axis','Curve2D',(#505));\nENDSEC;\nEND-ISO"));
                string csv = Path.Combine(dir, "BIMCONVERTFILE.tsv");
                string err = "";
                new Elements(ifc, dir, Setting()).OutputIfcDataCsvFile(csv, new OutputIfcDataSetting { FnDataMode = 1 }, new List<string>(), ref err);
                string[] lines = File.ReadAllLines(csv, Encoding.GetEncoding("shift_jis"));

                Assert.Equal("", err);
                // 1FL の部屋: 床・壁・天井は部屋の形状(入力区分2)に加えて、床は床版 S15、壁は4枚それぞれ(接する部屋の辺の番号 南1・東2・北3・西4、
                // 内面の長さ × 天井高 2.8)の部位(入力区分1)
                string[][] bui = Section(lines, "[部位情報]").Where(b => b[1] == "1").ToArray();
                Assert.Equal(new[] { "2\t\t床\t\t45.24\t#337", "1\t\t床\t\t45.24\t#326", "2\t\t壁\t27200\t76.16\t#337", "1\t1\t壁\t7800\t21.84\t#225", "1\t2\t壁\t5800\t16.24\t#237",
                    "1\t3\t壁\t7800\t21.84\t#249", "1\t4\t壁\t5800\t16.24\t#261", "2\t\t天井\t27200\t45.24\t#337" },
                    bui.Select(b => string.Join("\t", b[17], b[3], b[5], b[9] != "" ? b[9] : b[8], b[10], b.Last())));
                // 窓 AW-1 (1650×1800) は南壁(部位4)、戸 WD-1 (800×2000) は西壁(部位7)に紐付く
                Assert.Equal(new[] { "1\t4\t1\t2.97", "1\t7\t2\t1.6" }, Section(lines, "[建具・開口接続情報]").Select(c => string.Join("\t", c[2], c[3], c[5], c[10])));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        // 部屋ごとに IfcRelAggregates で階に集約した IFC: 同じ階の関連が足されて、どの部屋もレイアウトファイルに書かれる
        [Fact]
        public void RoomsOfSeveralAggregatesOfOneStoreyAreAllWritten()
        {
            string dir = NewDir();
            try
            {
                string ifc = Path.Combine(dir, "rooms.ifc");
                File.WriteAllText(ifc, File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(ElementsTests).Assembly.Location), "sample.ifc")).Replace("ENDSEC;\r\nEND-ISO", "ENDSEC;\nEND-ISO").Replace("ENDSEC;\nEND-ISO",
                    "#140=IFCSPACE('0140',$,'102',$,$,#41,#44,'\\X2\\50095EAB\\X0\\',.ELEMENT.,.INTERNAL.,$);\n#141=IFCRELAGGREGATES('0141',$,$,$,#30,(#140));\nENDSEC;\nEND-ISO"));
                string csv = Path.Combine(dir, "BIMCONVERTFILE.tsv");
                string err = "";
                new Elements(ifc, dir, Setting()).OutputIfcDataCsvFile(csv, new OutputIfcDataSetting { FnDataMode = 1 }, new List<string>(), ref err);

                Assert.Equal("", err);
                Assert.Equal(new[] { "事務室[101]", "倉庫[102]" }, Section(File.ReadAllLines(csv, Encoding.GetEncoding("shift_jis")), "[部屋情報]").Select(r => r[8]));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        // 面(IfcFacetedBrep)で与えた部屋: 底の面を CAD の和(GetBoolPolyLine)で1つの外形にまとめる。shaft.ifc の底は 1×2m の竪穴を
        // 囲む4面で、和は竪穴の角 (9000,7000) を2度通るループになり、そこで切り出したループのうち大きい外側が部屋の形状になる
        [Fact]
        public void RoomGivenAsFacesIsOutlinedByMergingItsBottomFaces()
        {
            string dir = NewDir();
            try
            {
                string csv = Path.Combine(dir, "BIMCONVERTFILE.tsv");
                string err = "";
                Read("shaft.ifc").OutputIfcDataCsvFile(csv, new OutputIfcDataSetting { FnDataMode = 1 }, new List<string>(), ref err);
                string[] lines = File.ReadAllLines(csv, Encoding.GetEncoding("shift_jis"));

                Assert.Equal("", err);
                string[] room = Section(lines, "[部屋情報]").Single();
                Assert.Equal(new[] { "事務室[101]", "14000", "11" }, new[] { room[8], room[10], room[11] });   // 周長・面積
                Assert.Equal(new[] { "9000,7000", "10000,7000", "10000,10000", "7000,10000", "7000,6000", "9000,6000" },
                    Section(lines, "[部屋頂点座標]").Select(v => v[3] + "," + v[4]));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        // 階ごとに IfcRelAggregates で建物に集約した IFC: 建物の関連の階が足されて、どの階にも部屋と壁が読まれる
        [Fact]
        public void StoreysOfSeveralAggregatesOfTheBuildingAreAllRead()
        {
            string dir = NewDir();
            try
            {
                string ifc = Path.Combine(dir, "storeys.ifc");
                File.WriteAllText(ifc, File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(ElementsTests).Assembly.Location), "north.ifc")).Replace("(#204,#208,#212));",
                    "(#204));\n#441=IFCRELAGGREGATES('AGB1',$,$,$,#20,(#208));\n#442=IFCRELAGGREGATES('AGB2',$,$,$,#20,(#212));"));
                Elements elements = Read(ifc);
                IEnumerable<int> storeys = Enumerable.Range(0, elements.GetBuildingStoreyCount());

                Assert.Equal(new[] { "1FL", "2FL", "RFL" }, storeys.Select(i => elements.GetBuildingStorey(i).Name));
                Assert.Equal(new[] { 1, 1, 0 }, storeys.Select(elements.GetSpaceCount));
                Assert.Equal(new[] { 4, 4, 0 }, storeys.Select(elements.GetWallCount));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        // 変換の流れ(TELVOVIO の RC 系): IFC → 積算CSV → RC作図(GARDEMEX)。階情報と図面ができ、壁は IFC の通芯に載り
        // (壁ごとの通芯を足さない)、窓・戸の開口は符号付きのグループになる
        [Fact]
        public void CsvFromIfcIsDrawnAsTheRcDrawing()
        {
            Elements elements = Read("north.ifc");
            string dir = NewDir();
            try
            {
                string csv = Path.Combine(dir, "north.csv");
                string err = "";
                var underObjIDAry = new List<string>();
                elements.OutputIfcDataCsvFile(csv, new OutputIfcDataSetting(), underObjIDAry, ref err);

                string rc = Path.Combine(dir, "north.k9r");
                Assert.True(new GARDEMEX.DrawRC().OutputRcDrawFile(csv, rc, dir + Path.DirectorySeparatorChar, underObjIDAry,
                    "FKSRC90", 1, false, false, new[] { 50, 150 }, new bool[6]));
                string[] floors = File.ReadAllLines(Path.Combine(dir, "階情報.csv"), Encoding.GetEncoding("shift_jis"));
                Assert.Equal(new[] { "1\t2\t3200", "2\tR\t3000" }, floors.Skip(1));

                var cb = new GARDEMEX.drawCADBuilder().drawCB;
                Assert.True(cb.LoadFile(rc));
                Assert.Equal(4, ((CADBuilderLib.DrawElements)cb.TagsElements(16)).Count);
                var groups = new List<string>();
                for (int i = 0; i < cb.GetGroupCount(); i++)
                {
                    string g = "";
                    cb.GetGroup(i, ref g);
                    groups.Add(g);
                }
                Assert.Equal(8, groups.Count(g => g.StartsWith("8#")));
                Assert.Equal(new[] { "12#1#AW#AW1", "12#2#AW#WD1" }, groups.Where(g => g.StartsWith("12#")));
                // 床 (各階 8000×6000 の S15) は 0.9 内側へずらした外形と名前で描かれる
                string[] slabs = groups.Where(g => g.StartsWith("4#")).ToArray();
                Assert.Equal(2, slabs.Length);
                foreach (string slab in slabs)
                {
                    var elms = (CADBuilderLib.DrawElements)cb.GroupElements(slab);
                    var outline = Enumerable.Range(0, elms.Count).Select(i => (CADBuilderLib.IDrawElement)elms[i]).Single(e => e.Type == 5);
                    double x1 = 0, y1 = 0, x2 = 0, y2 = 0;
                    outline.GetArea(ref x1, ref y1, ref x2, ref y2);
                    Assert.Equal(new[] { 0.9, 0.9, 7999.1, 5999.1 }, new[] { x1, y1, x2, y2 }.Select(v => Math.Round(v, 6)));
                }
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

        static string[] WriteRc(string ifc, string dir, string section)
        {
            string csv = Path.Combine(dir, "rc.tsv");
            string err = "";
            new Elements(ifc, dir + Path.DirectorySeparatorChar, Setting()).OutputIfcDataCsvFile(csv, new OutputIfcDataSetting(), new List<string>(), ref err);
            Assert.Equal("", err);
            return Section(File.ReadAllLines(csv, Encoding.GetEncoding("shift_jis")), section).Select(r => string.Join("\t", r.Skip(1).Take(10))).ToArray();
        }

        static string SampleWith(string dir, string entities)
        {
            string ifc = Path.Combine(dir, "more.ifc");
            File.WriteAllText(ifc, File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(ElementsTests).Assembly.Location), "sample.ifc"))
                .Replace("ENDSEC;\r\nEND-ISO", "ENDSEC;\nEND-ISO").Replace("ENDSEC;\nEND-ISO", entities + "ENDSEC;\nEND-ISO"));
            return ifc;
        }

        // BIM.ini に柱分割の閾値(COLUMN_SPLIT)が無いときは既定値のまま: 階高どおりの柱 C1 は分割されず1本
        [Fact]
        public void ColumnIsNotSplitWhenBimIniHasNoSplitThresholds()
        {
            string dir = NewDir();
            try
            {
                File.WriteAllText(Path.Combine(dir, "BIM.ini"), "[INIPATH]\r\n");
                Assert.Equal(new[] { "22\t1\t1\tC1\t\t\t0\t1\t\t" }, WriteRc(SampleWith(dir, ""), dir, "[柱オブジェクト]"));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        // 2FL にも同じ位置の柱 C1 がある: 上下に柱が続く柱はどちらの階も部材種類 23
        [Fact]
        public void ColumnOnTheColumnOfTheLowestStoreyIsCode23()
        {
            string dir = NewDir();
            try
            {
                string ifc = SampleWith(dir, "#120=IFCCOLUMN('0120',$,'C1',$,$,#121,#75,$);\n#121=IFCLOCALPLACEMENT(#23,#13);\n" +
                    "#122=IFCRELCONTAINEDINSPATIALSTRUCTURE('0122',$,$,$,(#120),#31);\n");
                Assert.Equal(new[] { "23\t1", "23\t2" }, WriteRc(ifc, dir, "[柱オブジェクト]").Select(c => string.Join("\t", c.Split('\t').Take(2))));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        // 配置を90°回した布基礎(平面の 4000×500 を鉛直に押し出す): 基礎梁の線は配置の原点 (1000,0) から回した向き(Y)へ 4000
        [Fact]
        public void RotatedStripFootingLiesAlongItsPlacement()
        {
            string dir = NewDir();
            try
            {
                string ifc = SampleWith(dir, "#600=IFCCARTESIANPOINT((1000.,0.,0.));\n#601=IFCDIRECTION((0.,1.,0.));\n#602=IFCAXIS2PLACEMENT3D(#600,#11,#601);\n" +
                    "#603=IFCLOCALPLACEMENT(#14,#602);\n#604=IFCCARTESIANPOINT((2000.,0.));\n#605=IFCAXIS2PLACEMENT2D(#604,$);\n" +
                    "#606=IFCRECTANGLEPROFILEDEF(.AREA.,$,#605,4000.,500.);\n#607=IFCEXTRUDEDAREASOLID(#606,#13,#11,800.);\n" +
                    "#608=IFCSHAPEREPRESENTATION(#9,'Body','SweptSolid',(#607));\n#609=IFCPRODUCTDEFINITIONSHAPE($,$,(#608));\n" +
                    "#610=IFCFOOTING('0610',$,'\\X2\\57FA790E6881\\X0\\ FG1',$,$,#603,#609,$,.STRIP_FOOTING.);\n" +
                    "#611=IFCRELCONTAINEDINSPATIALSTRUCTURE('0611',$,$,$,(#610),#30);\n");
                Assert.Equal(new[] { "12\t1\t基礎梁 FG1\t1\t1000\t0\t0\t1000\t4000\t0" }, WriteRc(ifc, dir, "[基礎オブジェクト（布基礎）]"));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        // 梁配筋テキスト B0(76)・D0(77) がある梁も、無い梁(幅 Thick・せい Height)と同じく 幅・せい の順に3組書かれる
        [Fact]
        public void BeamListWidthAndDepthFromB0D0AreWrittenWidthFirst()
        {
            var elements = (Elements)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(Elements));
            var method = typeof(Elements).GetMethod("getCsvLinePropertyBeam", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            Func<string, string, string> sizes = (b0, d0) =>
            {
                var beam = new Beam { Thick = 300, Height = 600, Property = Enumerable.Range(0, 84).Select(i => new PropertyString { Value = "" }).ToArray() };
                beam.Property[0].Value = "G1";
                beam.Property[76].Value = b0;
                beam.Property[77].Value = d0;
                return string.Join("\t", ((string)method.Invoke(elements, new object[] { 1, 1, 1, beam })).Split('\t').Skip(7).Take(6));
            };

            Assert.Equal("300\t600\t300\t600\t300\t600", sizes("", ""));
            Assert.Equal("350\t700\t350\t700\t350\t700", sizes("350", "700"));
        }
    }
}
