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
        public void RoomCopiedAndPastedKeepsItsAreaTextOnThePastedRoom()
        {
            // 部屋定義 of a room of 15 ㎡, Enter, OK; 部屋コピー: the room by an edge, then the base point; 部屋貼付け at another point, OK
            CmdRoomCreate room = new CmdRoomCreate(_ctrl, COMMAND_ID.CMD_ROOMCREATE);
            CmdRoomCopy copy = new CmdRoomCopy(_ctrl, COMMAND_ID.CMD_ROOMCOPY);
            CmdRoomPaste paste = new CmdRoomPaste(_ctrl, COMMAND_ID.CMD_ROOMPASTE);
            OnDialog<System.Windows.Forms.Form>(() =>
            {
                Assert.False(room.Execute(_window));
                Clicks(room, 0, 0, 5000, 0, 5000, 3000, 0, 3000);
                Assert.False(Event(room, EVENT.EVT_ENTER));
                Assert.False(copy.Execute(_window));
                Clicks(copy, 2500, 0);
                Assert.True(Event(copy, EVENT.EVT_BUTTON_DOWN, 0, 0));
                Assert.False(paste.Execute(_window));
                Assert.True(Event(paste, EVENT.EVT_BUTTON_DOWN, 0, 10000));
            }, dlg => dlg.AcceptButton.PerformClick(), dlg => dlg.AcceptButton.PerformClick());

            // the pasted room R-2 keeps the area text as written, with two decimals
            Assert.Contains("(15.00㎡)", SavedTexts("R-2"));
        }
    }
}
