using System;
using System.Linq;
using Xunit;
using static K_FN_CAD_CLIENT.Common.CommonConstant;

namespace K_FN_CAD_CLIENT.Tests
{
    /// <summary>
    /// 部屋コピー and 部屋貼付け: a room copied through the CAD control's clipboard and pasted as a room of its own.
    /// </summary>
    partial class JobTests
    {
        [Fact]
        public void RoomCopiedAndPastedKeepsItsAreaTextAndItsGathersOnThePastedRoom()
        {
            // a room of 15 ㎡ given its gathers by 拾い一括設定; 部屋コピー: the room by an edge, then the base point; 部屋貼付け at another point, OK
            RoomWithLumpSetGathers();
            CmdRoomCopy copy = new CmdRoomCopy(_ctrl, COMMAND_ID.CMD_ROOMCOPY);
            CmdRoomPaste paste = new CmdRoomPaste(_ctrl, COMMAND_ID.CMD_ROOMPASTE);
            Assert.False(copy.Execute(_window));
            Clicks(copy, 2500, 0);
            Assert.True(Event(copy, EVENT.EVT_BUTTON_DOWN, 0, 0));
            Assert.False(paste.Execute(_window));
            OnDialog<System.Windows.Forms.Form>(() => Assert.True(Event(paste, EVENT.EVT_BUTTON_DOWN, 0, 10000)), dlg => dlg.AcceptButton.PerformClick());

            // the pasted room R-2 keeps the area text as written, with two decimals
            Assert.Contains("(15.00㎡)", SavedTexts("R-2"));
            // its gathers' group elements stand on the floor, wall and ceiling layers (where 開口追加 and 梁拾い look for them), and its floor
            // and ceiling keep the copied room's hatch
            DrawObjController saved = Saved();
            Assert.Equal(new[] { 121, 130, 122 }, new[] { "R-2_A-1", "R-2_L-1", "R-2_A-2" }.Select(g => Layer(saved.GroupElement(g))));
            Func<string, string> hatch = g =>
            {
                AreaObject area = new AreaObject(saved);
                area.LoadData(ObjectGroup.GetGroupElmNo(saved, g));
                return area.HatchName + "/" + area.HatchScale;
            };
            Assert.Equal(new[] { hatch("R-1_A-1"), hatch("R-1_A-2") }, new[] { hatch("R-2_A-1"), hatch("R-2_A-2") });
        }

        [Fact]
        public void RoomPasteLeftWithEscapeLeavesNothingOfThePasteInTheDrawing()
        {
            // 部屋コピー of a room whose floor and ceiling are hatched; 部屋貼付け, then Esc before placing it
            RoomWithLumpSetGathers();
            CmdRoomCopy copy = new CmdRoomCopy(_ctrl, COMMAND_ID.CMD_ROOMCOPY);
            Assert.False(copy.Execute(_window));
            Clicks(copy, 2500, 0);
            Assert.True(Event(copy, EVENT.EVT_BUTTON_DOWN, 0, 0));
            int before = _ctrl.DrawElements().Count;
            CmdRoomPaste paste = new CmdRoomPaste(_ctrl, COMMAND_ID.CMD_ROOMPASTE);
            Assert.False(paste.Execute(_window));
            Assert.True(Event(paste, EVENT.EVT_ESCAPE));

            // the pasted elements are all gone, the hatches and paints with the rest
            Assert.Equal(before, _ctrl.DrawElements().Count);
        }
    }
}
