using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace ZENSARA.Tests
{
    // north.ifc(1FL: 壁 #225/#237/#249/#261、床 #326)に部材を足した IFC をレイアウトファイルに変換して、変換の結果を確かめる
    public class ConvertRuleTests
    {
        static string[] Convert(string extra, out string err)
        {
            string dir = Path.Combine(Path.GetTempPath(), "zensara-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                string north = Path.Combine(Path.GetDirectoryName(typeof(ConvertRuleTests).Assembly.Location), "north.ifc");
                string[] data = File.ReadAllLines(north);
                string ifc = Path.Combine(dir, "rule.ifc");
                File.WriteAllLines(ifc, data.Take(data.Length - 2).Concat(extra.Trim().Split('\n').Select(l => l.Trim())).Concat(data.Skip(data.Length - 2)));
                var setting = new ReadIfcDataSetting
                {
                    JudgeStringFootingLine = "基礎梁", JudgeStringFootingFloor = "基礎スラブ", JudgeStringFootingPile = "杭", JudgeStringParapet = "パラペット",
                    UnReadStringSlab = new List<string>(), UnReadStringWall = new List<string>(), UnReadStringBeam = new List<string>(),
                    UnReadStringColumn = new List<string>(), UnReadStringFooting = new List<string>(), UnReadStringSpace = new List<string>(),
                    UnReadStringShiage = new List<string>(), UnReadSpaceStr = new List<string>(), UnReadSpaceCheck = new List<bool>(), UnReadPropStr = new List<string>(),
                };
                string csv = Path.Combine(dir, "BIMCONVERTFILE.tsv");
                err = "";
                new Elements(ifc, Path.GetTempPath(), setting).OutputIfcDataCsvFile(csv, new OutputIfcDataSetting { FnDataMode = 1 }, new List<string>(), ref err);
                return File.Exists(csv) ? File.ReadAllLines(csv, Encoding.GetEncoding("shift_jis")) : new string[0];
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        static string[][] Section(string[] lines, string title)
        {
            return lines.SkipWhile(l => l != title).Skip(1).TakeWhile(l => !l.StartsWith("[")).Select(l => l.Split('\t')).ToArray();
        }

        // 円形の開口(半径300)の窓: 面積は他の形と同じく m2
        [Fact]
        public void RoundOpeningAreaIsInSquareMetres()
        {
            string err;
            string[] lines = Convert(@"
                #1000=IFCCARTESIANPOINT((4000.0,100.0,1000.0));
                #1001=IFCAXIS2PLACEMENT3D(#1000,#11,#12);
                #1002=IFCLOCALPLACEMENT(#240,#1001);
                #1003=IFCCARTESIANPOINT((0.0,300.0));
                #1004=IFCAXIS2PLACEMENT2D(#1003,$);
                #1005=IFCCIRCLEPROFILEDEF(.AREA.,$,#1004,300.0);
                #1006=IFCDIRECTION((0.,-1.,0.));
                #1007=IFCAXIS2PLACEMENT3D(#10,#1006,#12);
                #1008=IFCEXTRUDEDAREASOLID(#1005,#1007,#11,200.0);
                #1009=IFCSHAPEREPRESENTATION(#9,'Body','SweptSolid',(#1008));
                #1010=IFCPRODUCTDEFINITIONSHAPE($,$,(#1009));
                #1011=IFCOPENINGELEMENT('OC1',$,'Opening',$,$,#1002,#1010,$);
                #1012=IFCRELVOIDSELEMENT('VC1',$,$,$,#249,#1011);
                #1013=IFCLOCALPLACEMENT(#1002,#13);
                #1014=IFCWINDOW('FC1',$,'MW-1',$,$,#1013,$,'MW-1',600.0,600.0);
                #1015=IFCRELFILLSELEMENT('RC1',$,$,$,#1011,#1014);
                #1016=IFCRELCONTAINEDINSPATIALSTRUCTURE('C10',$,$,$,(#1014),#204);", out err);

            Assert.Equal("", err);
            string[] window = Section(lines, "[建具・開口]").Single(o => o[6] == "MW-1");
            Assert.Equal(new[] { "2", "0.28" }, new[] { window[9], window[11] });   // 開口位置区分(円)・面積
        }

        // 断面を立てて横に押し出した壁(外形線を取れない): 他の部材のレイアウトはそのまま書かれる
        [Fact]
        public void WallExtrudedSidewaysLeavesTheLayoutWritten()
        {
            string err;
            string[] lines = Convert(@"
                #1000=IFCCARTESIANPOINT((0.0,3000.0,0.0));
                #1001=IFCAXIS2PLACEMENT3D(#1000,#11,#12);
                #1002=IFCLOCALPLACEMENT(#203,#1001);
                #1003=IFCCARTESIANPOINT((0.0,1600.0));
                #1004=IFCAXIS2PLACEMENT2D(#1003,$);
                #1005=IFCRECTANGLEPROFILEDEF(.AREA.,$,#1004,200.0,3200.0);
                #1006=IFCAXIS2PLACEMENT3D(#10,#12,#15);
                #1007=IFCEXTRUDEDAREASOLID(#1005,#1006,#11,8000.0);
                #1008=IFCSHAPEREPRESENTATION(#9,'Body','SweptSolid',(#1007));
                #1009=IFCPRODUCTDEFINITIONSHAPE($,$,(#1008));
                #1010=IFCWALLSTANDARDCASE('WX',$,'RC\X2\58C1\X0\ X',$,$,#1002,#1009,$);
                #1011=IFCRELCONTAINEDINSPATIALSTRUCTURE('C10',$,$,$,(#1010),#204);", out err);

            Assert.Equal("", err);
            Assert.Equal(new[] { "#326", "#400" }, Section(lines, "[床オブジェクト]").Select(s => s.Last()));
            Assert.Equal(2, Section(lines, "[部屋情報]").Length);
        }

        // 1つの形状に2つの押し出し(8000x3000 の上に 3000x3000 が接する L 形)の床: 外形は2つを合わせた L 形
        [Fact]
        public void SlabOfTwoTouchingPiecesIsWrittenAsTheirUnion()
        {
            string err;
            string[] lines = Convert(@"
                #1000=IFCLOCALPLACEMENT(#203,#13);
                #1001=IFCCARTESIANPOINT((0.0,6000.0));
                #1002=IFCCARTESIANPOINT((8000.0,6000.0));
                #1003=IFCCARTESIANPOINT((8000.0,9000.0));
                #1004=IFCCARTESIANPOINT((0.0,9000.0));
                #1005=IFCPOLYLINE((#1001,#1002,#1003,#1004,#1001));
                #1006=IFCARBITRARYCLOSEDPROFILEDEF(.AREA.,$,#1005);
                #1007=IFCCARTESIANPOINT((0.0,0.0,-150.0));
                #1008=IFCAXIS2PLACEMENT3D(#1007,#11,#12);
                #1009=IFCEXTRUDEDAREASOLID(#1006,#1008,#11,150.0);
                #1010=IFCCARTESIANPOINT((3000.0,9000.0));
                #1011=IFCCARTESIANPOINT((3000.0,12000.0));
                #1012=IFCCARTESIANPOINT((0.0,12000.0));
                #1013=IFCPOLYLINE((#1004,#1010,#1011,#1012,#1004));
                #1014=IFCARBITRARYCLOSEDPROFILEDEF(.AREA.,$,#1013);
                #1015=IFCEXTRUDEDAREASOLID(#1014,#1008,#11,150.0);
                #1016=IFCSHAPEREPRESENTATION(#9,'Body','SweptSolid',(#1009,#1015));
                #1017=IFCPRODUCTDEFINITIONSHAPE($,$,(#1016));
                #1018=IFCSLAB('SL9',$,'S15',$,$,#1000,#1017,$,.FLOOR.);
                #1019=IFCRELCONTAINEDINSPATIALSTRUCTURE('C10',$,$,$,(#1018),#204);", out err);

            Assert.Equal("", err);
            string[][] edges = Section(lines, "[床頂点座標]").Where(p => p.Last() == "#1018").ToArray();
            Assert.Equal(6, edges.Length);
            double area = edges.Sum(p => double.Parse(p[4]) * double.Parse(p[8]) - double.Parse(p[7]) * double.Parse(p[5])) / 2;
            Assert.Equal(33000000.0, Math.Abs(area));
        }

        // 形状の無い開口に入った戸と窓: 書かずに飛ばし、同じ階の他の部材と開口の行はそのまま
        [Fact]
        public void DoorAndWindowWithoutABodyAreLeftOut()
        {
            string err;
            string[] lines = Convert(@"
                #1000=IFCCARTESIANPOINT((3000.0,100.0,0.0));
                #1001=IFCAXIS2PLACEMENT3D(#1000,#11,#12);
                #1002=IFCLOCALPLACEMENT(#228,#1001);
                #1003=IFCLOCALPLACEMENT(#1002,#13);
                #1004=IFCOPENINGELEMENT('OD2',$,'Opening',$,$,#1002,$,$);
                #1005=IFCRELVOIDSELEMENT('VD2',$,$,$,#237,#1004);
                #1006=IFCDOOR('FD2',$,'SD-2',$,$,#1003,$,'SD-2',2000.0,800.0);
                #1007=IFCRELFILLSELEMENT('RD2',$,$,$,#1004,#1006);
                #1008=IFCOPENINGELEMENT('OW2',$,'Opening',$,$,#1002,$,$);
                #1009=IFCRELVOIDSELEMENT('VW2',$,$,$,#249,#1008);
                #1010=IFCWINDOW('FW2',$,'SW-2',$,$,#1003,$,'SW-2',1000.0,800.0);
                #1011=IFCRELFILLSELEMENT('RW2',$,$,$,#1008,#1010);
                #1012=IFCRELCONTAINEDINSPATIALSTRUCTURE('C10',$,$,$,(#1006,#1010),#204);", out err);

            Assert.Equal("", err);
            Assert.Equal(8, Section(lines, "[壁オブジェクト]").Length);
            Assert.Equal(new[] { "#273", "#299" }, Section(lines, "[壁開口]").Select(o => o.Last()));
            Assert.Equal(new[] { "AW-1", "WD-1" }, Section(lines, "[建具・開口]").Select(o => o[6]));
        }
    }
}
