using System.Linq;
using Xunit;
using static K_FN_CAD_CLIENT.Common.CommonConstant;

namespace K_FN_CAD_CLIENT.Tests
{
    /// <summary>
    /// 長さ編集: a length made by 長さ定義, edited with OK.
    /// </summary>
    partial class JobTests
    {
        [Fact]
        public void LengthEditOkTwiceLeavesEachLineOneLengthAndOneNumberText()
        {
            // 長さ定義: two lines, Enter, OK; then 長さ編集 of it by its first line, OK, twice
            LengthCreate(0, 0, 4000, 0, 4000, 3000);
            CmdLengthEdit edit = new CmdLengthEdit(_ctrl, COMMAND_ID.CMD_LENGTHEDIT);
            Assert.False(edit.Execute(_window));
            for (int i = 0; i < 2; i++)
            {
                OnDialog<frmCmdLengthDefine>(() => Assert.False(Event(edit, EVENT.EVT_BUTTON_DOWN, 2000, 0)), dlg => dlg.AcceptButton.PerformClick());
            }

            // the length and the number of line 1 and of line 2, once each
            DrawElements elms = Saved().GroupElements("R-0_L-1");
            Assert.Equal(new[] { "1/161/1", "4.00/162/1", "2/161/2", "3.00/162/2" }.OrderBy(t => t), Enumerable.Range(0, elms.Count)
                .Where(i => elms[i].Type == ELEMENT.TYPE_TEXTSTRING).Select(i =>
                {
                    int n = 0, color = 0, type = 0, width = 0, layer = 0;
                    double factor = 0;
                    string text = "";
                    elms[i].GetTextStringData(ref n, 1, new double[1], new double[1], ref text);
                    elms[i].GetAttr(ref color, ref type, ref width, ref factor, ref layer);
                    return text + "/" + layer + "/" + elms[i].GetTag();
                }).OrderBy(t => t));
        }
    }
}
