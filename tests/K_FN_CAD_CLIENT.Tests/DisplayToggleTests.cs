using System.Linq;
using System.Windows.Forms;
using Xunit;
using static K_FN_CAD_CLIENT.Common.CommonConstant;

namespace K_FN_CAD_CLIENT.Tests
{
    /// <summary>
    /// The display toggles: the frame keeps each one's state on its ribbon button, and the commands read it back.
    /// </summary>
    partial class JobTests
    {
        [Fact]
        public void RoomEditLeavesTheRoomNameShownOrHiddenAsTheRoomNameToggleHasIt()
        {
            // 部屋定義 of a room named 居間, Enter, OK
            CmdRoomCreate room = new CmdRoomCreate(_ctrl, COMMAND_ID.CMD_ROOMCREATE);
            OnDialog<frmCmdRoomDefine>(() =>
            {
                Assert.False(room.Execute(_window));
                Clicks(room, 0, 0, 5000, 0, 5000, 3000, 0, 3000);
                Assert.False(Event(room, EVENT.EVT_ENTER));
            }, dlg => { Field<TextBox>(dlg, "_roomName").Text = "居間"; dlg.AcceptButton.PerformClick(); });

            for (int press = 0; press < 2; press++)
            {
                // 部屋名表示 flips the name and the toggle; 部屋編集 of the room by an edge, OK (CmdRoomEdit.cs:475 reads the toggle)
                Assert.True(new CmdDispRoomName(_ctrl, COMMAND_ID.CMD_DISPROOMNAME).Execute(_window));
                bool shown = CmdManager.MainFrame.GetCmdDispCheck((int)MACRO_ID.MACRO_ID_DISP_ROOM_NAME);
                CmdRoomEdit edit = new CmdRoomEdit(_ctrl, COMMAND_ID.CMD_ROOMEDIT);
                Assert.False(edit.Execute(_window));
                OnDialog<frmCmdRoomDefine>(() => Assert.True(Event(edit, EVENT.EVT_BUTTON_DOWN, 2500, 0)), dlg => dlg.AcceptButton.PerformClick());

                // the room's name text in the saved drawing
                DrawElements elms = Saved().GroupElements("R-1");
                DrawElement name = Enumerable.Range(0, elms.Count).Select(i => elms[i]).Single(e =>
                {
                    int n = 0;
                    string text = "";
                    e.GetTextStringData(ref n, 1, new double[1], new double[1], ref text);
                    return e.Type == ELEMENT.TYPE_TEXTSTRING && text == "居間";
                });
                Assert.Equal(shown, name.Visible);
            }
        }
    }
}
