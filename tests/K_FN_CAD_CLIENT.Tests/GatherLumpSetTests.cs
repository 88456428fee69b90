using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;
using static K_FN_CAD_CLIENT.Common.CommonConstant;

namespace K_FN_CAD_CLIENT.Tests
{
    /// <summary>
    /// 拾い一括設定: a room's gathers made from a row of the まとめて設定一覧 (GatherLumpList.DAT) that マスタ再読込 writes beside FNMst.dat;
    /// 梁拾い (and the beam's IFC output), 建具追加 and 拾い一括複写 on these gathers (the ceiling R-1_A-2 on layer 122, the walls R-1_L-1 on 130).
    /// </summary>
    partial class JobTests
    {
        [Fact]
        public void GatherLumpSetMakesTheRoomsFloorWallAndCeilingGathersFromTheChosenRow()
        {
            RoomWithLumpSetGathers();

            // each gather: its group element's layer, its elements' layers, 部位/仕上, formula = quantity (walls: area, 天井幅 2.5 m)
            DrawObjController saved = Saved();
            string[] gathers = null;
            ObjectGroup.GetGatherGroup(saved, "R-1", ref gathers);
            string[] made = gathers.Select(g =>
            {
                DrawElements elms = saved.GroupElements(g);
                string layers = string.Join(",", Enumerable.Range(0, elms.Count).Select(i => elms[i].Type + ":" + Layer(elms[i])).Distinct());
                return string.Join(" ", g, Layer(saved.GroupElement(g)), layers, Quantity(saved, g));
            }).ToArray();
            Assert.Equal(new[] {
                "R-1_A-1 121 TYPE_LINE:121,TYPE_HATCH:121 10/F02 15.00=15",
                "R-1_L-1 130 TYPE_LINE:130 30/W02 (5.00+3.00+5.00+3.00)*2.50=40",
                "R-1_A-2 122 TYPE_LINE:122,TYPE_HATCH:122 40/C02 15.00=15" }, made);
        }

        [Fact]
        public void BeamAlongAWallOfLumpSetGathersIsDeductedFromTheCeilingAndTheWalls()
        {
            RoomWithLumpSetGathers();
            BeamAlongTheFirstWall();

            // the ceiling loses the beam's plan (5.00 long), the walls its face along the wall and its ends at the two end walls
            DrawObjController saved = Saved();
            AreaObject ceiling = new AreaObject(saved);
            ceiling.LoadData(ObjectGroup.GetGroupElmNo(saved, "R-1_A-2"));
            Assert.Equal("15.00-5.00*0.30", ceiling.FormulaArea);
            Assert.Equal(13.5, ceiling.AreaSize, 6);
            LengObject walls = new LengObject(saved);
            walls.LoadData(ObjectGroup.GetGroupElmNo(saved, "R-1_L-1"));
            Assert.Equal("(5.00+3.00+5.00+3.00)*2.50-5.00*0.60-0.30*0.60-0.30*0.60", walls.FormulaArea);
        }

        [Fact]
        public void IfcOutputWritesTheRoomsBeamAsItsWrapping()
        {
            // the room 拾い一括設定 gave its gathers, its beam (梁拾い); IFC階設定 1F for the room (its edge, Enter, the name, the message); 1F's base lines
            RoomWithLumpSetGathers();
            BeamAlongTheFirstWall();
            string[] lines = IfcOutputOfTheRoom();

            // the beam's covering, named by its 仕上 (B02 EP塗装), beside the floor, the walls and the ceiling
            Assert.Equal(new[] { ".FLOORING.", ".CLADDING.", ".CEILING.", ".WRAPPING." },
                lines.Where(l => l.Contains("IFCCOVERING(")).Select(l => l.Split(',').Last().TrimEnd(')', ';')).Distinct());
            Assert.Contains(lines, l => l.Contains("IFCCOVERING(") && l.Contains(@"'\X2\00450050585788C53000\X0\'") && l.EndsWith(".WRAPPING.);"));
        }

        [Fact]
        public void IfcOutputWritesTheWallsOfARoomWhoseFirstEdgeIsAnArc()
        {
            // the room's left side an arc bulging 500 out, drawn first; its gathers (with 巾木) by 拾い一括設定, IFC階設定 1F, 1F's base lines
            RoomWithLumpSetGathers(2, arc: true);
            string[] lines = IfcOutputOfTheRoom();

            // a wall and a 巾木 covering for each of the three straight sides and each of the 15 pieces of the arc (73.7°, cut every 5°)
            foreach (string type in new[] { ".CLADDING.", ".SKIRTINGBOARD." })
            {
                Assert.Equal(18, lines.Count(l => l.Contains("IFCCOVERING(") && l.EndsWith(type + ");")));
            }
        }

        /// <summary>IFC階設定 1F for the room (its edge, Enter, the name, the message); 1F's base lines; the .ifc's lines (IfcOutput)</summary>
        private string[] IfcOutputOfTheRoom()
        {
            CmdIFCFloorSet floor = new CmdIFCFloorSet(_ctrl, COMMAND_ID.CMD_IFCFLOORSET);
            Assert.False(floor.Execute(_window));
            Assert.False(Event(floor, EVENT.EVT_BUTTON_DOWN, 2500, 0));
            OnDialog<Form>(() => Event(floor, EVENT.EVT_ENTER), dlg =>
            {
                ((frmCmdIFCFloorSet)dlg).IFCFloorName = "1F";
                dlg.BeginInvoke((MethodInvoker)(() => dlg.AcceptButton.PerformClick()));
            }, dlg => dlg.AcceptButton.PerformClick());
            return IfcOutput(_ctrl, "1F");
        }

        [Fact]
        public void FitsAddPicksTheWallUnderTheSkirtOfLumpSetGathers()
        {
            // the row with a 巾木, whose lines lie over the walls' on layer 130; 建具追加 at their common line: the fitting stands in the wall
            // R-1_L-2 (the 巾木 is R-1_L-1), whose area loses it
            RoomWithLumpSetGathers(2);
            Assert.Equal("R-1_L-2_F-1 (5.00+3.00+5.00+3.00)*2.50-0.90*2.00=38.2", FitsAdd(2500, 0, "R-1_L-2"));
        }

        [Fact]
        public void FitsAddLeftWithEscapeDuringTheDragLeavesNoElementBehind()
        {
            // 建具追加: the wall's edge, the dialog's OK (a 900x2000 fitting to drag), then Esc instead of the placing click
            RoomWithLumpSetGathers();
            int before = _ctrl.DrawElements().Count;
            CmdFitsAdd cmd = new CmdFitsAdd(_ctrl, COMMAND_ID.CMD_FITSADD);
            Assert.False(cmd.Execute(_window));
            OnDialog<frmCmdFitsAdd>(() => Assert.False(Event(cmd, EVENT.EVT_BUTTON_DOWN, 2500, 0)), dlg =>
            {
                Field<NumericUpDown>(dlg, "_width").Value = 900;
                Field<NumericUpDown>(dlg, "_height").Value = 2000;
                dlg.AcceptButton.PerformClick();
            });
            Assert.True(Event(cmd, EVENT.EVT_ESCAPE));
            Assert.Equal(before, _ctrl.DrawElements().Count);
        }

        [Fact]
        public void FitsOfTheAiAnalysisTakeTheWidthOfTheirRow()
        {
            // AI部屋解析 hands each fitting as (名称, 幅, 高さ) of the FN master's F record (CmdAIAnalysis.cs), here SD1 800x2000 at the middle of a wall line
            RoomWithLumpSetGathers();
            int wallLine = _ctrl.GroupElements("R-1_L-1")[0].ElmNo;
            new CmdFitsAdd(_ctrl, COMMAND_ID.CMD_FITSADD).CreateFitFromAI(new List<int> { wallLine }, new List<string[]> { new[] { "SD1", "800", "2000" } }, new List<double> { 0.5 }, 1);
            FitsObject fits = new FitsObject(_ctrl);
            fits.LoadData(ObjectGroup.GetGroupElmNo(_ctrl, "R-1_L-1_F-1"));
            Assert.Equal("SD1 800.00*2000.00=1.6", fits.FitsMark + " " + fits.FormulaSub + "=" + fits.AreaSize);
        }

        [Fact]
        public void FitsDeleteOfAMarkedFittingPickedAloneGivesTheWallItsFormulaAndAreaBack()
        {
            // 建具追加 of the 建具記号 SD1 (no 建具 of the FN master) at the wall's end: the wall loses the part of the fitting it holds
            RoomWithLumpSetGathers();
            Assert.Equal("R-1_L-1_F-1 (5.00+3.00+5.00+3.00)*2.50-0.65*2.00=38.7", FitsAdd(200, 0, "R-1_L-1", "SD1"));

            // 床/天井 snapping off, so the click picks the fitting alone (no group choice); 建具削除, OK: the size to give back is the
            // overlap of the wall's and the fitting's elevation outlines (GetBoolPolyLine), the area is the formula's again
            _ctrl.SetLayerNoInfo(121, "121", false, false, false);
            _ctrl.SetLayerNoInfo(122, "122", false, false, false);
            CmdFitsDelete cmd = new CmdFitsDelete(_ctrl, COMMAND_ID.CMD_FITSDELETE);
            Assert.False(cmd.Execute(_window));
            OnDialog<Form>(() => Assert.False(Event(cmd, EVENT.EVT_BUTTON_DOWN, 200, 0)), dlg => dlg.AcceptButton.PerformClick());

            DrawObjController saved = Saved();
            string[] fits = null;
            ObjectGroup.GetGatherGroup(saved, "R-1_L-1", ref fits);
            Assert.Empty(fits);
            Assert.Equal("30/W02 (5.00+3.00+5.00+3.00)*2.50=40", Quantity(saved, "R-1_L-1"));
        }

        [Fact]
        public void BatchCopyOfLumpSetGathersKeepsEachCopyOnItsLayer()
        {
            // R-1 with its gathers, a beam along its first wall (deducted from the ceiling and the walls) and one across it between its long walls
            // (its group element on the ceiling's layer); R-2, a 2600x1500 room (3.9 ㎡, no 天井高)
            RoomWithLumpSetGathers();
            BeamAlongTheFirstWall();
            CmdBeam beam = new CmdBeam(_ctrl, COMMAND_ID.CMD_BEAM);
            beam.Execute(_window);
            OnDialog<Form>(() => Event(beam, EVENT.EVT_BUTTON_DOWN, 1000, 0), dlg =>
            {
                frmCmdBeam beamDialog = (frmCmdBeam)dlg;
                beamDialog.BeamWidth = 300;
                beamDialog.BeamHeight = 600;
                beamDialog.Count = 1;
                beamDialog.WallFlag = false;
                Field<TextBox>(dlg, "_partCode").Text = "50";
                Field<TextBox>(dlg, "_coverCode").Text = "B02";
                dlg.AcceptButton.PerformClick();
            });
            foreach (double y in new double[] { 0, 3000, 1500 })
            {
                Event(beam, EVENT.EVT_BUTTON_DOWN, 1000, y);
            }
            DefineRoom(10000, 2600, 1500);
            // 拾い一括複写: R-1, all the gathers its dialog offers (OK); R-2, the copy's message
            CmdGatherBatchCopy cmd = new CmdGatherBatchCopy(_ctrl, COMMAND_ID.CMD_GATHERBATCHCOPY);
            cmd.Execute(_window);
            OnDialog<Form>(() => Event(cmd, EVENT.EVT_BUTTON_DOWN, 2500, 0), dlg => dlg.AcceptButton.PerformClick());
            OnDialog<Form>(() => Event(cmd, EVENT.EVT_BUTTON_DOWN, 11300, 0), dlg => dlg.AcceptButton.PerformClick());

            // R-2's own floor, walls (R-1's 天井高 2.5) and ceiling, without R-1's beam or its deductions; the group elements stand on the floor,
            // wall and ceiling layers, where 開口追加 and 梁拾い look for them; the floor's outline is R-2's
            DrawObjController saved = Saved();
            string[] gathers = null;
            ObjectGroup.GetGatherGroup(saved, "R-2", ref gathers);
            Assert.Equal(new[] { "R-2_A-1 121 10/F02 3.90=3.9", "R-2_L-1 130 30/W02 (2.60+1.50+2.60+1.50)*2.50=20.5", "R-2_A-2 122 40/C02 3.90=3.9" },
                gathers.Select(g => string.Join(" ", g, Layer(saved.GroupElement(g)), Quantity(saved, g))));
            AreaObject floor = new AreaObject(saved);
            floor.LoadData(ObjectGroup.GetGroupElmNo(saved, "R-2_A-1"));
            Assert.Equal("10000,0 12600,0 12600,1500 10000,1500 10000,0", string.Join(" ", floor.PointXAry.Zip(floor.PointYAry, (x, y) => x + "," + y)));
        }

        /// <summary>梁拾い: the room's edge, the dialog (a beam 300 wide and 600 high along a wall; OK without 部位/仕上 is refused with a message, then 50/B02), the wall</summary>
        private void BeamAlongTheFirstWall()
        {
            CmdBeam beam = new CmdBeam(_ctrl, COMMAND_ID.CMD_BEAM);
            Assert.False(beam.Execute(_window));
            OnDialog<Form>(() => Assert.False(Event(beam, EVENT.EVT_BUTTON_DOWN, 2500, 0)), dlg =>
            {
                frmCmdBeam beamDialog = (frmCmdBeam)dlg;
                beamDialog.BeamWidth = 300;
                beamDialog.BeamHeight = 600;
                beamDialog.Count = 1;
                beamDialog.WallFlag = true;
                dlg.BeginInvoke((MethodInvoker)(() => dlg.AcceptButton.PerformClick()));
            }, dlg => dlg.AcceptButton.PerformClick(), dlg =>
            {
                Field<TextBox>(dlg, "_partCode").Text = "50";
                Field<TextBox>(dlg, "_coverCode").Text = "B02";
                dlg.AcceptButton.PerformClick();
            });
            Assert.False(Event(beam, EVENT.EVT_BUTTON_DOWN, 2500, 0));
        }

        /// <summary>
        /// a room R-1 (5000x3000 at the origin) given its gathers by 拾い一括設定 from a template row: the second (床 F02, 壁 W02, 天井 C02, 天井幅 2.5 m)
        /// or the third (the same and 巾木 S02); with arc, the room's left side an arc (DefineRoom)
        /// </summary>
        private void RoomWithLumpSetGathers(int row = 1, bool arc = false)
        {
            // FNMst.dat: the floor (I), 巾木 (G), wall (E) and ceiling (J) 部位 with a 仕上 each (B), and a 仕上 for beams (B 50);
            // three 屋内 (内壁) rows, 部位/仕上 ×5 and 天井幅・腰幅
            Encoding sjis = Encoding.GetEncoding("Shift-JIS");
            File.WriteAllLines(Path.Combine(_cad, "FNMst.dat"), new[] { "I\t10\t床", "G\t20\t巾木", "E\t30\t壁", "J\t40\t天井",
                "B\t10\tF02\t\t長尺シート\t\t\t\t㎡\t1", "B\t20\tS02\t\tソフト巾木\t\t\t\tm\t1", "B\t30\tW02\t\tビニルクロス\t\t\t\t㎡\t1",
                "B\t40\tC02\t\t岩綿吸音板\t\t\t\t㎡\t1", "B\t50\tB02\t\tEP塗装\t\t\t\t㎡\t1" }, sjis);
            File.WriteAllLines(Path.Combine(_cad, "GatherLumpList.DAT"), new[] {
                "1\t内部\t1\t3\t101\t事務室\t10\tF01\t\t\t30\tW01\t40\tC01\t\t\t2.7\t0",
                "1\t内部\t1\t3\t102\t廊下\t10\tF02\t\t\t30\tW02\t40\tC02\t\t\t2.5\t60",
                "1\t内部\t1\t3\t103\t会議室\t10\tF02\t20\tS02\t30\tW02\t40\tC02\t\t\t2.5\t60" }, sjis);

            // 部屋定義 of a 5000x3000 room (屋内); 拾い一括設定: the room's edge, the row, OK, the completion message
            DefineRoom(0, arc: arc);
            CmdGatherLumpSet lump = new CmdGatherLumpSet(_ctrl, COMMAND_ID.CMD_GATHERLUMPSET);
            Assert.False(lump.Execute(_window));
            OnDialog<Form>(() => Assert.False(Event(lump, EVENT.EVT_BUTTON_DOWN, 2500, 0)), dlg =>
            {
                // until a row is chosen, the room's own heights (none), not the first row's 2.7
                Assert.Equal(0, ((frmCmdGatherLumpSet)dlg).CeilingHeight);
                Field<DataGridView>(dlg, "_grid").Rows[row].Selected = true;
                // after this step: the timer does not tick again while a step runs, and the message shows over the dialog
                dlg.BeginInvoke((MethodInvoker)(() => dlg.AcceptButton.PerformClick()));
            }, dlg => dlg.AcceptButton.PerformClick());
        }

        /// <summary>
        /// 部屋定義: a room (屋内) of width x height, 5000x3000 unless given, with its lower left corner at (x, 0); with arc, its left side
        /// an arc through (x - 500, height / 2) (円弧 on for its middle and end point), drawn first
        /// </summary>
        private void DefineRoom(double x, double width = 5000, double height = 3000, bool arc = false)
        {
            CmdRoomCreate room = new CmdRoomCreate(_ctrl, COMMAND_ID.CMD_ROOMCREATE);
            Assert.False(room.Execute(_window));
            if (arc)
            {
                Clicks(room, x, height);
                CmdManager.MainFrame.SetArcFlg(true);
                Clicks(room, x - 500, height / 2, x, 0, x + width, 0, x + width, height);
            }
            else Clicks(room, x, 0, x + width, 0, x + width, height, x, height);
            OnDialog<frmCmdRoomDefine>(() => Assert.False(Event(room, EVENT.EVT_ENTER)), dlg => dlg.AcceptButton.PerformClick());
        }

        /// <summary>a gather's 部位/仕上 and area formula = area (AreaObject for "_A-", LengObject for "_L-")</summary>
        private static string Quantity(DrawObjController saved, string gather)
        {
            int elmNo = ObjectGroup.GetGroupElmNo(saved, gather);
            if (ObjectGroup.GetObjectType(gather) == 2)
            {
                AreaObject area = new AreaObject(saved);
                area.LoadData(elmNo);
                return area.PartCode + "/" + area.CoverCode + " " + area.FormulaArea + "=" + area.AreaSize;
            }
            LengObject leng = new LengObject(saved);
            leng.LoadData(elmNo);
            return leng.PartCode + "/" + leng.CoverCode + " " + leng.FormulaArea + "=" + leng.AreaSize;
        }

        private static int Layer(DrawElement elm)
        {
            int color = 0, type = 0, width = 0, layer = 0;
            double factor = 0;
            elm.GetAttr(ref color, ref type, ref width, ref factor, ref layer);
            return layer;
        }
    }
}
