using System.Linq;
using Xunit;
using static K_FN_CAD_CLIENT.Common.CommonConstant;

namespace K_FN_CAD_CLIENT.Tests
{
    /// <summary>
    /// ハッチング編集 on a room made by 部屋定義, and 箇所定義 with the marks (parts) that ship beside the exe.
    /// </summary>
    partial class JobTests
    {
        [Fact]
        public void HatchEditMakesTheRoomsHatchPaintAndAHatchAgainAndTheRoomKeepsItsPatternAndScale()
        {
            // 部屋ハッチON (the frame's status label), 部屋定義 of a room, Enter, OK
            CmdManager.MainFrame.statusDispRoomHatch.Text = "部屋ハッチON";
            try
            {
                CmdRoomCreate room = new CmdRoomCreate(_ctrl, COMMAND_ID.CMD_ROOMCREATE);
                Assert.False(room.Execute(_window));
                Clicks(room, 0, 0, 5000, 0, 5000, 3000, 0, 3000);
                OnDialog<frmCmdRoomDefine>(() => Assert.False(Event(room, EVENT.EVT_ENTER)), dlg => dlg.AcceptButton.PerformClick());

                // ハッチング編集: a click inside the room, ペイント/3; then again, ANSI31/2
                foreach (object[] choice in new[] { new object[] { "ペイント", 3, ELEMENT.TYPE_PAINT }, new object[] { "ANSI31", 2, ELEMENT.TYPE_HATCH } })
                {
                    CmdHatchEdit edit = new CmdHatchEdit(_ctrl, COMMAND_ID.CMD_HATCHEDIT);
                    Assert.False(edit.Execute(_window));
                    OnDialog<frmSelHatchPattern>(() => Assert.False(Event(edit, EVENT.EVT_BUTTON_DOWN, 2500, 1500)), dlg =>
                    {
                        dlg.HatchPatternName = (string)choice[0];
                        dlg.HatchScale = (int)choice[1];
                        dlg.AcceptButton.PerformClick();
                    });

                    // the room's fill is the new one alone, over the room, and the room holds its pattern and scale
                    DrawObjController saved = Saved();
                    DrawElements elms = saved.GroupElements("R-1");
                    DrawElement fill = Assert.Single(Enumerable.Range(0, elms.Count).Select(i => elms[i]).Where(e => e.Type == ELEMENT.TYPE_HATCH || e.Type == ELEMENT.TYPE_PAINT));
                    Assert.Equal((ELEMENT)choice[2], fill.Type);
                    double x1 = 0, y1 = 0, x2 = 0, y2 = 0;
                    fill.GetArea(ref x1, ref y1, ref x2, ref y2);
                    Assert.Equal(new[] { 0.0, 0, 5000, 3000 }, new[] { x1, y1, x2, y2 });
                    RoomObject data = new RoomObject(saved);
                    Assert.True(data.LoadData(ObjectGroup.GetGroupElmNo(saved, "R-1")));
                    Assert.Equal(choice[0], data.HatchName);
                    Assert.Equal(choice[1], data.HatchScale);
                }
            }
            finally
            {
                CmdManager.MainFrame.statusDispRoomHatch.Text = "";
            }
        }

        [Fact]
        public void SpotDefinePutsTheChosenMarkAtEachClickInTheSpotsGroup()
        {
            // 箇所定義: two clicks, Enter, 形状 5 (バツ) in colour 4, OK
            CmdSpotDefine spot = new CmdSpotDefine(_ctrl, COMMAND_ID.CMD_SPOTDEFINE);
            Assert.False(spot.Execute(_window));
            Clicks(spot, 1000, 1000, 3000, 2000);
            OnDialog<frmCmdSpotDefine>(() => Assert.False(Event(spot, EVENT.EVT_ENTER)), dlg =>
            {
                Field<System.Windows.Forms.NumericUpDown>(dlg, "_colorNo").Value = 4;
                Field<System.Windows.Forms.NumericUpDown>(dlg, "_shapeType").Value = 5;
                dlg.AcceptButton.PerformClick();
            });

            // the spot R-0_S-1 holds the two marks, at the clicks, in that colour on the mark layer, and its data
            DrawObjController saved = Saved();
            DrawElements elms = saved.GroupElements("R-0_S-1");
            string[] parts = Enumerable.Range(0, elms.Count).Select(i => elms[i]).Select(e =>
            {
                string name = "";
                int pos = 0, count = 0, color = 0, type = 0, width = 0, layer = 0;
                double[] x = new double[1], y = new double[1];
                double scale = 0, angle = 0, factor = 0;
                bool rev = false;
                Assert.True(e.GetPartData(ref name, ref pos, ref count, x, y, ref scale, ref angle, ref rev));
                e.GetAttr(ref color, ref type, ref width, ref factor, ref layer);
                return string.Join(" ", name, x[0], y[0], color, layer);
            }).ToArray();
            Assert.Equal(new[] { "Cross 1000 1000 4 140", "Cross 3000 2000 4 140" }, parts);
            SpotObject data = new SpotObject(saved);
            Assert.True(data.LoadData(ObjectGroup.GetGroupElmNo(saved, "R-0_S-1")));
            Assert.Equal(new[] { 2, 4, 5 }, new[] { data.PartCount, data.ColorNo, data.ShapeType });
        }

        [Fact]
        public void SpotEditCancelledLeavesTheSpotAsItWas()
        {
            // 箇所定義 of one mark (形状 5, colour 4); 箇所編集: a click on the mark, 形状 3 in colour 7, Cancel
            CmdSpotDefine spot = new CmdSpotDefine(_ctrl, COMMAND_ID.CMD_SPOTDEFINE);
            Assert.False(spot.Execute(_window));
            Clicks(spot, 1000, 1000);
            OnDialog<frmCmdSpotDefine>(() => Assert.False(Event(spot, EVENT.EVT_ENTER)), dlg =>
            {
                Field<System.Windows.Forms.NumericUpDown>(dlg, "_colorNo").Value = 4;
                Field<System.Windows.Forms.NumericUpDown>(dlg, "_shapeType").Value = 5;
                dlg.AcceptButton.PerformClick();
            });
            CmdSpotEdit edit = new CmdSpotEdit(_ctrl, COMMAND_ID.CMD_SPOTEDIT);
            Assert.False(edit.Execute(_window));
            OnDialog<frmCmdSpotDefine>(() => Assert.False(Event(edit, EVENT.EVT_BUTTON_DOWN, 1000, 1000)), dlg =>
            {
                Field<System.Windows.Forms.NumericUpDown>(dlg, "_colorNo").Value = 7;
                Field<System.Windows.Forms.NumericUpDown>(dlg, "_shapeType").Value = 3;
                dlg.CancelButton.PerformClick();
            });

            // the spot keeps its colour and shape
            DrawObjController saved = Saved();
            SpotObject data = new SpotObject(saved);
            Assert.True(data.LoadData(ObjectGroup.GetGroupElmNo(saved, "R-0_S-1")));
            Assert.Equal(new[] { 4, 5 }, new[] { data.ColorNo, data.ShapeType });
        }
    }
}
