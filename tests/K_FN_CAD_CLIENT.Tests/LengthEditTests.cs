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

        [Fact]
        public void LengthEditContinuedFromTheGroupChoiceAndAbortedKeepsTheLengthsOwnElements()
        {
            // 長さ定義 twice along the same line; 長さ編集: a click on it, Enter (the first of the choice), 連続定義;
            // a new line, Enter, 中断: only the new line goes
            LengthCreate(0, 0, 4000, 0);
            LengthCreate(0, 0, 4000, 0);
            string[] before = Elements("R-0_L-1");
            CmdLengthEdit edit = new CmdLengthEdit(_ctrl, COMMAND_ID.CMD_LENGTHEDIT);
            Assert.False(edit.Execute(_window));
            Assert.False(Event(edit, EVENT.EVT_BUTTON_DOWN, 2000, 0));
            OnDialog<frmCmdLengthDefine>(() => Assert.False(Event(edit, EVENT.EVT_ENTER)), dlg => Press(dlg, "連続定義"));
            Clicks(edit, 0, 1000, 3000, 1000);
            OnDialog<frmCmdLengthDefine>(() => Assert.False(Event(edit, EVENT.EVT_ENTER)), dlg => dlg.CancelButton.PerformClick());

            Assert.Equal(before, Elements("R-0_L-1"));
        }

        /// <summary>a group's elements: number and type</summary>
        private string[] Elements(string group)
        {
            DrawElements elms = _ctrl.GroupElements(group);
            return Enumerable.Range(0, elms.Count).Select(i => elms[i].ElmNo + " " + elms[i].Type).ToArray();
        }
    }
}
