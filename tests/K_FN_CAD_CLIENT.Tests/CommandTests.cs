using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static K_FN_CAD_CLIENT.Common.CommonConstant;

namespace K_FN_CAD_CLIENT.Tests
{
    /// <summary>
    /// The CAD client's commands through their own Execute/EventAction on the draw window, their dialogs answered; results read
    /// back from the saved drawing or the .ifc.
    /// </summary>
    public partial class JobTests
    {
        [Fact]
        public void IfcBaseSetRefusesAnEmptyGridAndPutsTheAxesAtTheEnteredPositions()
        {
            // IFC通り芯設定: OK on the empty grid, then X1-X3 at 0/6000/9000 and Y1/Y2 at 0/4000; placed at the origin as 1F
            CmdIFCBaseSet cmd = new CmdIFCBaseSet(_ctrl, COMMAND_ID.CMD_IFCBASESET);
            OnDialog<frmCmdIFCBaseSet>(() => Assert.False(cmd.Execute(_window)), dlg => dlg.AcceptButton.PerformClick(), dlg =>
            {
                foreach (string[] row in new[] { new[] { "X1", "0" }, new[] { "X2", "6000" }, new[] { "X3", "9000" } }) Field<DataGridView>(dlg, "_gridX").Rows.Add(row);
                foreach (string[] row in new[] { new[] { "Y1", "0" }, new[] { "Y2", "4000" } }) Field<DataGridView>(dlg, "_gridY").Rows.Add(row);
                dlg.AcceptButton.PerformClick();
            });
            OnDialog<frmIFCFloorInfo>(() => Assert.True(Event(cmd, EVENT.EVT_BUTTON_DOWN)),
                dlg => { dlg.Floor = 1; dlg.FloorHeight = 3000; dlg.FloorName = "1F"; dlg.AcceptButton.PerformClick(); });
            Assert.True(_ctrl.SaveFile(CommonFunc.DrawFilePath + "\\A.FDR"));
            CommonFunc.Folder_Create(CommonFunc.GetIFCPath());
            Assert.Equal(0, FNfunc.IfcSave2(CommonFunc.DrawFilePath + "\\A.FDR", "", CommonFunc.GetIFCPath() + "\\A.ifc"));

            // the axes' polylines, each line drawn 500 past the grid and cut at its end labels' frames (text 3 high, 6 wide, left end at the line's end):
            // X1-X3 from y = -498.5 at x = each position, Y1/Y2 from x = -494
            string[] points = File.ReadAllLines(Path.Combine(_work, "cad", "IFC", "A.ifc")).Where(l => l.Contains("IFCCARTESIANPOINT((")).Select(l => l.Split('(')[2]).ToArray();
            Assert.Equal(new[] { "0.0", "6000.0", "9000.0" }, points.Where(p => p.EndsWith(",-498.5));")).Select(p => p.Split(',')[0]));
            Assert.Equal(new[] { "0.0));", "4000.0));" }, points.Where(p => p.StartsWith("-494.0,") && p.Split(',').Length == 2).Select(p => p.Split(',')[1]));
        }

        [Fact]
        public void ElevationViewEntersTheModeInTheTitleAndOnTheDrawingsInfoTheNextPressReads()
        {
            // A.FDR, whose window was closed in elevation mode (FolderInfo keeps it), opened: its window starts in plan mode
            DrawFolderManager manager = new DrawFolderManager();
            manager.DrawFileInfoAry.Add(new DrawFileInfo() { FileName = "A.FDR", ElevViewMode = true });
            Assert.True(manager.SaveFile("P001"));
            Assert.True(_ctrl.SaveFile(CommonFunc.DrawFilePath + "\\A.FDR"));
            ProjectFolderManager.GetFolderManager(ProjectFolderManager.EditFolderName, ref manager);
            Assert.True(_window.LoadFile(CommonFunc.DrawFilePath, manager.DrawFileInfoAry[0]));

            // 立面表示 reads the drawing's mode from the edit folder's manager (:47/:62) and enters it
            Assert.False(new CmdChangeElevationView(_ctrl, COMMAND_ID.CMD_ELEVATIONVIEW).Execute(_window));
            Assert.Equal("A - 立面図モード", _window.Text);
            // the frame's gather list finds the window by CurrentDrawName, its drawing list by the name before " - "
            Assert.Equal(_window.Text, ProjectFolderManager.CurrentDrawName);
            Assert.Equal(new[] { "A", "- 立面図モード" }, CommonFunc.SplitDrawTitleName(_window.Text, "A".Length).Select(p => p.Trim()));
            // the next press reads the mode from the manager and leaves it (:147; the rest of that path needs the WPF ribbon)
            DrawFolderManager next = null;
            ProjectFolderManager.GetFolderManager(ProjectFolderManager.EditFolderName, ref next);
            Assert.True(next.DrawFileInfoAry[0].ElevViewMode);
            _window.DrawElevViewMode = false;
            Assert.Equal("A - 平面図モード", _window.Text);
        }

        [Fact]
        public void ChangeLineInfPutsALengthsTextsBackAtTheirLinesKeepingLayerGroupAndTag()
        {
            // 長さ定義: two lines, Enter, OK; then the texts are dragged off their lines
            LengthCreate(0, 0, 4000, 0, 4000, 3000);
            string group = "R-0_L-1";
            DrawElements elms = _ctrl.GroupElements(group);
            DrawElement[] lines = Enumerable.Range(0, elms.Count).Select(i => elms[i]).Where(e => e.Type == ELEMENT.TYPE_LINE).ToArray();
            int[] texts = Enumerable.Range(0, elms.Count).Where(i => elms[i].Type == ELEMENT.TYPE_TEXTSTRING).Select(i => elms[i].ElmNo).ToArray();
            Assert.Equal(2, lines.Length);
            Assert.Equal(4, texts.Length);
            Assert.True(_ctrl.EditMove(texts.Length, texts, 0, 0, 0, 1, false, 500, 800));

            // 線情報変更: pick the length by its first line, Enter
            CmdChangeLineInf change = new CmdChangeLineInf(_ctrl, COMMAND_ID.CMD_CHANGELINEINF);
            Assert.False(change.Execute(_window));
            Clicks(change, 2000, 0);
            Assert.False(Event(change, EVENT.EVT_ENTER));

            DrawObjController saved = Saved();
            foreach (int no in texts)
            {
                DrawElement text = saved.DrawElement(no);
                string g = "";
                text.GetGroup(ref g);
                Assert.Equal(group, g);
                int tag = text.GetTag();
                Assert.Contains(tag, new[] { 1, 2 });
                int color = 0, type = 0, width = 0, layer = 0;
                double factor = 0;
                text.GetAttr(ref color, ref type, ref width, ref factor, ref layer);
                Assert.Contains(layer, new[] { 161, 162 });
                // its centre sits by the line its tag numbers, within the text's size
                double x1 = 0, y1 = 0, x2 = 0, y2 = 0, lx1 = 0, ly1 = 0, lx2 = 0, ly2 = 0;
                text.GetArea(ref x1, ref y1, ref x2, ref y2);
                saved.DrawElement(lines[tag - 1].ElmNo).GetLineData(ref lx1, ref ly1, ref lx2, ref ly2);
                double off = lx1 == lx2 ? Math.Abs((x1 + x2) / 2 - lx1) : Math.Abs((y1 + y2) / 2 - ly1);
                Assert.InRange(off, 0, Math.Max(x2 - x1, y2 - y1));
            }
        }

        [Fact]
        public void RoomCreateAfterACancelledRoomAndEscapeDefinesTheNextRoomWithItsAreaTextThatRoomEditKeeps()
        {
            // 部屋定義: four clicks, Enter, キャンセル; Esc; 部屋定義 again: a room of 15 ㎡, Enter, OK; then 部屋編集 of it
            CmdRoomCreate room = new CmdRoomCreate(_ctrl, COMMAND_ID.CMD_ROOMCREATE);
            Assert.False(room.Execute(_window));
            Clicks(room, 0, 0, 4000, 0, 4000, 3000, 0, 3000);
            OnDialog<frmCmdRoomDefine>(() => Assert.False(Event(room, EVENT.EVT_ENTER)), dlg => dlg.CancelButton.PerformClick());
            Assert.True(Event(room, EVENT.EVT_ESCAPE));

            room = new CmdRoomCreate(_ctrl, COMMAND_ID.CMD_ROOMCREATE);
            Assert.False(room.Execute(_window));
            Clicks(room, 0, 0, 5000, 0, 5000, 3000, 0, 3000);
            int edges = 0;
            bool hasGroup = false;
            OnDialog<frmCmdRoomDefine>(() => Assert.False(Event(room, EVENT.EVT_ENTER)), dlg =>
            {
                hasGroup = _ctrl.GroupElement("R-1").ElementCtrl != null;
                DrawElements elms = _ctrl.GroupElements("R-1");
                edges = Enumerable.Range(0, elms.Count).Count(i => elms[i].Type == ELEMENT.TYPE_LINE);
                dlg.AcceptButton.PerformClick();
            });
            Assert.True(hasGroup);
            Assert.Equal(4, edges);
            // 部屋編集: the room's edge, OK
            CmdRoomEdit edit = new CmdRoomEdit(_ctrl, COMMAND_ID.CMD_ROOMEDIT);
            Assert.False(edit.Execute(_window));
            OnDialog<frmCmdRoomDefine>(() => Assert.True(Event(edit, EVENT.EVT_BUTTON_DOWN, 2500, 0)), dlg => dlg.AcceptButton.PerformClick());
            // the area text is kept as written, with two decimals
            Assert.Contains("(15.00㎡)", SavedTexts("R-1"));
        }

        [Fact]
        public void PillarDeleteAfterAGroupChoiceKeepsARoomFormulaWithoutThePillarsTerm()
        {
            // R-1's formula has no pillar term; two 600x400 pillars side by side in it; 柱削除: a click on their shared edge, Enter (the first), OK
            Rooms();
            RoomObject room = new RoomObject(_ctrl);
            room.LoadData(ObjectGroup.GetGroupElmNo(_ctrl, "R-1"));
            room.FormulaArea = "4.00*3.00";
            room.SaveData();
            _ctrl.SetLayerNoInfo(101, "101", true, true, true);
            foreach (double x in new[] { 11000.0, 11600.0 })
            {
                string group = ObjectGroup.GetNewGroup(_ctrl, 7, "R-1");
                _ctrl.SetCurrentGroup(group);
                _ctrl.AddLine(x, 1000, x + 600, 1000);
                _ctrl.AddLine(x + 600, 1000, x + 600, 1400);
                _ctrl.AddLine(x + 600, 1400, x, 1400);
                _ctrl.AddLine(x, 1400, x, 1000);
                _ctrl.SetCurrentGroup("");
                PillarObject pillar = new PillarObject(_ctrl);
                pillar.LoadData(ObjectGroup.GetGroupElmNo(_ctrl, group));
                pillar.FormulaArea = "0.60*0.40";
                pillar.SaveData();
            }
            CmdPillarDelete cmd = new CmdPillarDelete(_ctrl, COMMAND_ID.CMD_PILLARDELETE);
            Assert.False(cmd.Execute(_window));
            Assert.False(Event(cmd, EVENT.EVT_BUTTON_DOWN, 11600, 1200));
            OnDialog<Form>(() => Event(cmd, EVENT.EVT_ENTER), dlg => dlg.AcceptButton.PerformClick());

            room.LoadData(ObjectGroup.GetGroupElmNo(_ctrl, "R-1"));
            Assert.Equal("4.00*3.00", room.FormulaArea);
        }

        // 拾い一括複写 / 拾い色一括設定: rooms R-1..R-3 of the same shape 10000 apart, each room's gathers read back from the saved drawing

        [Fact]
        public void BatchCopyPutsTheChosenGathersOfTheRoomOnceOnEachRoomClicked()
        {
            Rooms();
            Gather("R-1_L-1", "W01", "C01", 3);
            Gather("R-1_L-2", "F01", "C02", 4);
            CmdGatherBatchCopy cmd = new CmdGatherBatchCopy(_ctrl, COMMAND_ID.CMD_GATHERBATCHCOPY);
            cmd.Execute(_window);
            foreach (int room in new[] { 1, 2, 3 })
            {
                // its gathers to copy, OK: the copy's message
                OnDialog<Form>(() => Event(cmd, EVENT.EVT_BUTTON_DOWN, room * 10000 + 2000), dlg => dlg.AcceptButton.PerformClick());
            }

            string[][] rooms = SavedGathers();
            Assert.Equal(new[] { "_L-1 W01/C01 3 3 1 3 1000", "_L-2 F01/C02 4 4 1 4 1000" }, rooms[0]);
            Assert.Equal(rooms[0], rooms[1]);
            Assert.Equal(rooms[0], rooms[2]);
        }

        [Fact]
        public void ColorBatchSetRecoloursTheGathersOfTheChangedCodeInTheClickedRoomsOnly()
        {
            Rooms();
            Gather("R-1_L-1", "W01", "C01", 3);
            Gather("R-1_L-2", "F01", "C02", 4);
            Gather("R-2_L-1", "W01", "C01", 3);
            Gather("R-3_L-1", "W01", "C01", 3);
            CmdGatherColorBatchSet cmd = new CmdGatherColorBatchSet(_ctrl, COMMAND_ID.CMD_GATHERCOLORBATCHSET);
            cmd.Execute(_window);
            Event(cmd, EVENT.EVT_BUTTON_DOWN, 12000);
            Event(cmd, EVENT.EVT_BUTTON_DOWN, 22000);
            OnDialog<frmCmdGatherColorBatchSet>(() => Event(cmd, EVENT.EVT_ENTER), dlg =>
            {
                Field<DataGridView>(dlg, "_grid").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "W01").Cells[2].Value = 5;
                dlg.AcceptButton.PerformClick();
            });

            string[][] rooms = SavedGathers();
            Assert.Equal(new[] { "_L-1 W01/C01 5 5 1 5 1000", "_L-2 F01/C02 4 4 1 4 1000" }, rooms[0]);
            Assert.Equal(new[] { "_L-1 W01/C01 5 5 1 5 1000" }, rooms[1]);
            Assert.Equal(new[] { "_L-1 W01/C01 3 3 1 3 1000" }, rooms[2]);
        }

        [Fact]
        public void BaseRotateWithTheSecondPointOnTheBaseLeavesTheBaseDrawingAsItWas()
        {
            // 基準点回転: the base layer's line, then the base point clicked twice
            _ctrl.SetLayerNoInfo(1, "LAYER_BASE", true, true, true);
            _ctrl.AddLine(0, 0, 4000, 0);
            CmdBaseRotate cmd = new CmdBaseRotate(_ctrl, COMMAND_ID.CMD_BASEROTATE);
            Assert.False(cmd.Execute(_window));
            Clicks(cmd, 1000, 1000, 1000, 1000);

            DrawElements elms = _ctrl.LayerElements(1);
            double x1 = 0, y1 = 0, x2 = 0, y2 = 0;
            elms[0].GetLineData(ref x1, ref y1, ref x2, ref y2);
            Assert.Equal(new[] { 0.0, 0, 4000, 0 }, new[] { x1, y1, x2, y2 });
        }

        [Fact]
        public void LengthCreateContinuedKeepsTheFormulaOfAllItsLines()
        {
            // 長さ定義: a line, Enter, 連続定義; another line, Enter, OK
            CmdLengthCreate length = new CmdLengthCreate(_ctrl, COMMAND_ID.CMD_LENGTHCREATE);
            Assert.False(length.Execute(_window));
            Clicks(length, 0, 0, 4000, 0);
            OnDialog<frmCmdLengthDefine>(() => Assert.False(Event(length, EVENT.EVT_ENTER)), dlg => Press(dlg, "連続定義"));
            Clicks(length, 0, 1000, 3000, 1000);
            OnDialog<frmCmdLengthDefine>(() => Assert.False(Event(length, EVENT.EVT_ENTER)), dlg => dlg.AcceptButton.PerformClick());

            LengObject leng = new LengObject(_ctrl);
            Assert.True(leng.LoadData(ObjectGroup.GetGroupElmNo(_ctrl, "R-0_L-1")));
            Assert.Equal(7.0, leng.Length);
            Assert.Equal("4.00+3.00", leng.FormulaLength);
        }

        [Fact]
        public void BatchCopyClickOnALineOfNoGroupKeepsTheCommand()
        {
            // 拾い一括複写: a room-layer line of no group clicked
            _ctrl.SetLayerNoInfo(100, "100", true, true, true);
            _ctrl.AddLine(0, 0, 4000, 0);
            CmdGatherBatchCopy cmd = new CmdGatherBatchCopy(_ctrl, COMMAND_ID.CMD_GATHERBATCHCOPY);
            cmd.Execute(_window);
            Assert.False(Event(cmd, EVENT.EVT_BUTTON_DOWN, 2000, 0));
        }

        [Fact]
        public void BeamClickWhereTwoRoomLayerLinesOfNoGroupCrossKeepsTheCommand()
        {
            // 梁: a click where two room-layer lines of no group cross
            _ctrl.SetLayerNoInfo(100, "100", true, true, true);
            _ctrl.AddLine(0, 0, 4000, 0);
            _ctrl.AddLine(2000, -1000, 2000, 1000);
            CmdBeam cmd = new CmdBeam(_ctrl, COMMAND_ID.CMD_BEAM);
            cmd.Execute(_window);
            Assert.False(Event(cmd, EVENT.EVT_BUTTON_DOWN, 2000, 0));
        }

        private bool Event(CmdBase cmd, EVENT evt, double x = 0, double y = 0)
        {
            return cmd.EventAction(_window, evt, x, y, 0, 0, "", MOUSE_BTN.MOUSE_LEFT_BTN);
        }

        private void Clicks(CmdBase cmd, params double[] xy)
        {
            for (int i = 0; i < xy.Length; i += 2)
            {
                Assert.False(Event(cmd, EVENT.EVT_BUTTON_DOWN, xy[i], xy[i + 1]));
            }
        }

        /// <summary>長さ定義: the points clicked, Enter, OK, Esc</summary>
        private void LengthCreate(params double[] xy)
        {
            CmdLengthCreate length = new CmdLengthCreate(_ctrl, COMMAND_ID.CMD_LENGTHCREATE);
            Assert.False(length.Execute(_window));
            Clicks(length, xy);
            OnDialog<frmCmdLengthDefine>(() => Assert.False(Event(length, EVENT.EVT_ENTER)), dlg => dlg.AcceptButton.PerformClick());
            Assert.True(Event(length, EVENT.EVT_ESCAPE));
        }

        /// <summary>the drawing saved and read back</summary>
        private DrawObjController Saved()
        {
            string fdr = CommonFunc.DrawFilePath + "\\A.FDR";
            Assert.True(_ctrl.SaveFile(fdr));
            DrawObjController saved = DrawingObjectTests.NewDrawing();
            Assert.True(saved.LoadFile(fdr));
            return saved;
        }

        /// <summary>the texts of a group of the drawing saved and read back</summary>
        private string[] SavedTexts(string group)
        {
            DrawElements elms = Saved().GroupElements(group);
            return Enumerable.Range(0, elms.Count).Select(i =>
            {
                int n = 0;
                string text = "";
                elms[i].GetTextStringData(ref n, 1, new double[1], new double[1], ref text);
                return text;
            }).ToArray();
        }

        /// <summary>部屋 R-n: 4000x3000 の矩形の線 (部屋レイヤ 100)、左下 (n*10000, 0)</summary>
        private void Rooms()
        {
            _ctrl.SetLayerNoInfo(100, "100", true, true, true);
            for (int n = 1; n <= 3; n++)
            {
                double x = n * 10000;
                _ctrl.SetCurrentGroup("R-" + n);
                _ctrl.AddLine(x, 0, x + 4000, 0);
                _ctrl.AddLine(x + 4000, 0, x + 4000, 3000);
                _ctrl.AddLine(x + 4000, 3000, x, 3000);
                _ctrl.AddLine(x, 3000, x, 0);
            }
            _ctrl.SetCurrentGroup("");
        }

        /// <summary>長さの拾い (CmdLengthCreate の形): 色を決めてグループを作り、線を引いて LengObject を保存する</summary>
        private void Gather(string group, string part, string cover, int color)
        {
            double x = int.Parse(group.Substring(2, 1)) * 10000;
            _ctrl.SetLayerNoInfo(130, "130", true, true, true);
            _ctrl.LineColor = color;
            _ctrl.SetCurrentGroup(group);
            _ctrl.AddLine(x + 1000, 1000, x + 3000, 1000);
            _ctrl.SetCurrentGroup("");
            LengObject leng = new LengObject(_ctrl);
            leng.LoadData(ObjectGroup.GetGroupElmNo(_ctrl, group));
            leng.PartCode = part;
            leng.CoverCode = cover;
            leng.ColorNo = color;
            leng.SaveData();
        }

        /// <summary>保存した図面の部屋 R-1..R-3 の拾い: 番号、部位/仕上、色番号 (オブジェクト・グループ)、要素数、線の色番号と始点 (部屋から)</summary>
        private string[][] SavedGathers()
        {
            DrawObjController ctrl = Saved();
            return new[] { 1, 2, 3 }.Select(room =>
            {
                string[] groups = null;
                ObjectGroup.GetGatherGroup(ctrl, "R-" + room, ref groups);
                return groups.Select(g =>
                {
                    LengObject leng = new LengObject(ctrl);
                    leng.LoadData(ObjectGroup.GetGroupElmNo(ctrl, g));
                    int count = 0, color = 0, type = 0, width = 0, layer = 0;
                    int[] elms = null;
                    double factor = 0, x1 = 0, y1 = 0, x2 = 0, y2 = 0;
                    ObjectGroup.GetGroupElm(ctrl, g, ref count, ref elms);
                    if (count > 0)
                    {
                        ctrl.DrawElement(elms[0]).GetAttr(ref color, ref type, ref width, ref factor, ref layer);
                        ctrl.DrawElement(elms[0]).GetLineData(ref x1, ref y1, ref x2, ref y2);
                    }
                    return string.Join(" ", g.Substring(g.IndexOf('_')), leng.PartCode + "/" + leng.CoverCode, leng.ColorNo,
                        ObjectGroup.GetGroupColor(ctrl, g), count, color, x1 - room * 10000);
                }).ToArray();
            }).ToArray();
        }

        /// <summary>
        /// Runs act, doing one step a timer tick on the dialog T it shows modally (the last one opened, as a message over a dialog); every step must run. A dialog a step fails
        /// on, or still open after the steps, is closed and fails the test (rather than leaving it waiting).
        /// </summary>
        private static void OnDialog<T>(Action act, params Action<T>[] steps) where T : Form
        {
            int next = 0;
            Exception failure = null;
            using (Timer timer = new Timer() { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    T dlg = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible);
                    if (dlg == null) return;
                    try
                    {
                        Assert.True(next < steps.Length, dlg.Text + " left open");
                        steps[next++](dlg);
                    }
                    catch (Exception ex)
                    {
                        failure = failure ?? ex;
                        dlg.Close();
                    }
                };
                timer.Start();
                act();
            }
            Assert.Null(failure);
            Assert.Equal(steps.Length, next);
        }
    }
}
