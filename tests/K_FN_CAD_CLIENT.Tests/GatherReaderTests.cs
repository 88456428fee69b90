using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;
using static K_FN_CAD_CLIENT.Common.CommonConstant;

namespace K_FN_CAD_CLIENT.Tests
{
    /// <summary>
    /// The commands that read a room's gathers (拾い) and 測定一覧: the wall gather R-1_L-1 of room R-1 (Rooms, Gather), its part W01
    /// a 壁 in FNMst.dat with a 仕上 C01, or the gathers 拾い一括設定 makes (RoomWithLumpSetGathers); results read back from the saved drawing or the
    /// local shot folder.
    /// </summary>
    public partial class JobTests
    {
        [Fact]
        public void FitsAddOnAWallGatherPutsTheFitsIntoTheWallsGroup()
        {
            // 建具追加 in plan: the fitting in the wall's group, the wall it stands on (the lines over the fitting's extent) losing its face
            WallGather();
            Assert.Equal("R-1_L-1_F-1 2.00*2.40-0.90*2.00=3", FitsAdd(12000, 1000, "R-1_L-1"));

            DrawObjController saved = Saved();
            FitsObject fit = new FitsObject(saved);
            Assert.True(fit.LoadData(ObjectGroup.GetGroupElmNo(saved, "R-1_L-1_F-1")));
            Assert.Equal("900.00*2000.00", fit.FormulaSub);
        }

        [Fact]
        public void OpeningAddOnTheFloorGatherPutsTheOpeningUnderItAndTakesItOffTheFloor()
        {
            // 床ON (layer 121 on, 122 off, as the frame's status label sets them); 開口追加 on the floor 拾い一括設定 made:
            // 寸法指定 1000 x 500 mm, placed by a click, Enter
            RoomWithLumpSetGathers();
            _ctrl.SetLayerNoInfo(121, "121", false, true, true);
            _ctrl.SetLayerNoInfo(122, "122", false, false, false);
            CmdOpeningAdd cmd = new CmdOpeningAdd(_ctrl, COMMAND_ID.CMD_OPENINGADD);
            Assert.False(cmd.Execute(_window));
            OnDialog<frmCmdOpeningAdd>(() => Assert.False(Event(cmd, EVENT.EVT_BUTTON_DOWN, 2500, 1500)), dlg =>
            {
                Field<ComboBox>(dlg, "_putMode").SelectedItem = "寸法指定";
                Field<NumericUpDown>(dlg, "_width").Value = 1000;
                Field<NumericUpDown>(dlg, "_height").Value = 500;
                dlg.AcceptButton.PerformClick();
            });
            Assert.False(Event(cmd, EVENT.EVT_BUTTON_DOWN, 2500, 1500));
            Assert.False(Event(cmd, EVENT.EVT_ENTER));

            // the opening R-1_A-1_O-1 under the floor, whose formula and area lose it
            DrawObjController saved = Saved();
            string[] openings = null;
            ObjectGroup.GetGatherGroup(saved, "R-1_A-1", ref openings);
            Assert.Equal(new[] { "R-1_A-1_O-1" }, openings);
            AreaObject floor = new AreaObject(saved);
            floor.LoadData(ObjectGroup.GetGroupElmNo(saved, "R-1_A-1"));
            Assert.Equal("15.00-1.00*0.50=14.5", floor.FormulaArea + "=" + floor.AreaSize);
        }

        [Fact]
        public void GatherListShowsTheRoomsGathersAndWritesTheChosenRowsFormula()
        {
            // 拾い表示: the room by its edge; 計算式表示 on the wall's row, one click and Enter; then the list is closed
            WallGather();
            CmdGatherList cmd = new CmdGatherList(_ctrl, COMMAND_ID.CMD_GATHERLIST);
            Assert.False(cmd.Execute(_window));
            WriteFormula<frmCmdGatherList>(cmd, () => Assert.False(Event(cmd, EVENT.EVT_BUTTON_DOWN, 12000, 0)));

            // the part's name, the wall's area formula and its value
            Assert.Contains("壁\r\n2.00*2.40=4.80", SavedTexts("R-1_L-1"));

            // once more, 計算式表示 from the list Esc shows again and then from the one Enter shows, each with a click and Enter;
            // closed, the next click picks a room again
            OnDialog<frmCmdGatherList>(() => Assert.False(Event(cmd, EVENT.EVT_BUTTON_DOWN, 12000, 0)), dlg => Press(dlg, "計算式表示"));
            OnDialog<frmCmdGatherList>(() => Event(cmd, EVENT.EVT_ESCAPE), dlg => Press(dlg, "計算式表示"));
            WriteFormula<frmCmdGatherList>(cmd, () =>
            {
                Assert.False(Event(cmd, EVENT.EVT_BUTTON_DOWN, 12000, 1500));
                Event(cmd, EVENT.EVT_ENTER);
            });
            OnDialog<frmCmdGatherList>(() => Event(cmd, EVENT.EVT_BUTTON_DOWN, 12000, 0), dlg => dlg.CancelButton.PerformClick());
            Assert.Equal(3, SavedTexts("R-1_L-1").Count(t => t == "壁\r\n2.00*2.40=4.80"));
        }

        [Fact]
        public void GatherSearchFindsTheGathersOfThePartAndCover()
        {
            // 拾い検索: W01 / C01, 検索, then 閉じる
            WallGather();
            string[] found = null;
            OnDialog<frmCmdGatherSearch>(() => Assert.True(new CmdGatherSearch(_ctrl, COMMAND_ID.CMD_GATHERSEARCH).Execute(_window)), dlg =>
            {
                Assert.NotNull(dlg.CancelButton);
                Field<TextBox>(dlg, "_partCode").Text = "W01";
                Field<TextBox>(dlg, "_coverCode").Text = "C01";
                Press(dlg, "検索");
                found = Field<ListBox>(dlg, "_result").Items.Cast<string>().ToArray();
                dlg.CancelButton.PerformClick();
            });
            Assert.Equal(new[] { "W01 C01 R-1_L-1" }, found);
        }

        [Fact]
        public void MeasureListFormulaWritesTheRowsNameFormulaAndQuantity()
        {
            // 測定一覧: 計算式表示 on the room's row, one click and Enter; then the list is closed, and Esc ends the command
            MeasuredRoom();
            CmdMeasureList cmd = new CmdMeasureList(_ctrl, COMMAND_ID.CMD_MEASURELIST);
            WriteFormula<frmCmdMeasureList>(cmd, () => Assert.False(cmd.Execute(_window)));
            OnDialog<frmCmdMeasureList>(() => Assert.True(Event(cmd, EVENT.EVT_ESCAPE)));

            Assert.Contains("和室\r\n4.00*3.00=12.00", SavedTexts("R-1"));
        }

        [Fact]
        public void MeasureListGatherTakesTheRowsRoomThroughTheGatherStep()
        {
            // 測定一覧: 拾い表示 on the room's row, Enter past each step (床・巾木・壁・天井・見切: the last one ends the gather step); then the list is closed
            MeasuredRoom();
            _window.DrawFileInfo = new DrawFileInfo() { FileName = "A.FDR", Scale = 100 };
            CmdMeasureList cmd = new CmdMeasureList(_ctrl, COMMAND_ID.CMD_MEASURELIST);
            OnDialog<frmCmdMeasureList>(() => Assert.False(cmd.Execute(_window)), dlg => Press(dlg, "拾い表示"));
            for (int step = 0; step < 4; step++)
            {
                Event(cmd, EVENT.EVT_ENTER);
            }
            OnDialog<frmCmdMeasureList>(() => Event(cmd, EVENT.EVT_ENTER), dlg => dlg.CancelButton.PerformClick());

            // the room handed on to the FN client
            XElement heya = XElement.Load(Path.Combine(_localShot, "_HeyaInf.xml"));
            Assert.Equal("和室", heya.Descendants("HEYA_NM").Single().Value);
        }

        /// <summary>部屋 R-1 (Rooms) とその壁の拾い R-1_L-1 (Gather): 面積式 2.00*2.40。FNMst.dat に部位名・仕上リスト・壁の部位</summary>
        private void WallGather()
        {
            File.WriteAllLines(Path.Combine(_cad, "FNMst.dat"), new[] { "A\tW01\t壁", "B\tW01\tC01\t室内\tクロス\t\t\t\tm2\t1", "E\tW01\t壁" },
                Encoding.GetEncoding("Shift-JIS"));
            Rooms();
            Gather("R-1_L-1", "W01", "C01", 3);
            LengObject wall = new LengObject(_ctrl);
            wall.LoadData(ObjectGroup.GetGroupElmNo(_ctrl, "R-1_L-1"));
            wall.FormulaArea = "2.00*2.40";
            wall.SaveData();
        }

        /// <summary>建具追加 (平面): (x, y) の線で壁を選び、900 x 2000 (建具記号 mark) をそこに置いて Enter。保存した図面の壁の建具 (グループ) と面積式=面積</summary>
        private string FitsAdd(double x, double y, string wall, string mark = "")
        {
            CmdFitsAdd cmd = new CmdFitsAdd(_ctrl, COMMAND_ID.CMD_FITSADD);
            Assert.False(cmd.Execute(_window));
            OnDialog<frmCmdFitsAdd>(() => Assert.False(Event(cmd, EVENT.EVT_BUTTON_DOWN, x, y)), dlg =>
            {
                Field<TextBox>(dlg, "_fitsInf").Text = mark;
                Field<NumericUpDown>(dlg, "_width").Value = 900;
                Field<NumericUpDown>(dlg, "_height").Value = 2000;
                dlg.AcceptButton.PerformClick();
            });
            Assert.False(Event(cmd, EVENT.EVT_BUTTON_DOWN, x, y));
            Assert.False(Event(cmd, EVENT.EVT_ENTER));

            DrawObjController saved = Saved();
            string[] fits = null;
            ObjectGroup.GetGatherGroup(saved, wall, ref fits);
            LengObject leng = new LengObject(saved);
            leng.LoadData(ObjectGroup.GetGroupElmNo(saved, wall));
            return string.Join(",", fits) + " " + leng.FormulaArea + "=" + leng.AreaSize;
        }

        /// <summary>部屋 R-1 (Rooms) の部屋情報: 和室、面積式 4.00*3.00 = 12 ㎡</summary>
        private void MeasuredRoom()
        {
            Rooms();
            RoomObject room = new RoomObject(_ctrl);
            room.LoadData(ObjectGroup.GetGroupElmNo(_ctrl, "R-1"));
            room.RoomName = "和室";
            room.FormulaArea = "4.00*3.00";
            room.AreaSize = 12;
            room.SaveData();
        }

        /// <summary>計算式表示: open が一覧を開き、その行の計算式表示、1 点と Enter で書き、また開いた一覧を閉じる</summary>
        private void WriteFormula<T>(CmdBase cmd, Action open) where T : Form
        {
            OnDialog<T>(open, dlg => Press(dlg, "計算式表示"));
            Assert.False(Event(cmd, EVENT.EVT_BUTTON_DOWN, 12000, 1500));
            OnDialog<T>(() => Event(cmd, EVENT.EVT_ENTER), dlg => dlg.CancelButton.PerformClick());
        }

        /// <summary>ダイアログのボタンを押す (文字で探す)</summary>
        private static void Press(Control dlg, string text)
        {
            Button button = Controls(dlg).OfType<Button>().First(b => b.Text == text);
            button.PerformClick();
        }

        private static System.Collections.Generic.IEnumerable<Control> Controls(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c)));
        }
    }
}
