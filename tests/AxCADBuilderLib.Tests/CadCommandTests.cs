using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using K_FN_CAD_CLIENT;
using Xunit;
using static K_FN_CAD_CLIENT.Common.CommonConstant;

namespace AxCADBuilderLib.Tests
{
    /// <summary>
    /// The CAD client's commands on the control's stand-in, run through their own Execute/EventAction with the events CmdManager
    /// hands them, on a draw window of a frame made without its constructor: Mono has no WPF, so stubs/WpfForMono answers for
    /// PresentationFramework/PresentationCore and ElementHost below for the ribbon's host. They run here and not in
    /// K_FN_CAD_CLIENT.Tests, whose gather test counts on the frame failing to load under Mono.
    /// </summary>
    public class CadCommandTests : IDisposable
    {
        private static readonly Assembly client = typeof(DrawObjController).Assembly;
        private readonly string _work = Path.Combine(Path.GetTempPath(), "cadcmd-" + Guid.NewGuid().ToString("N"));
        private Form _window;
        private DrawObjController _ctrl;

        static CadCommandTests()
        {
            AppDomain.CurrentDomain.AssemblyResolve += (sender, e) =>
            {
                string name = new AssemblyName(e.Name).Name;
                if (name == "WindowsFormsIntegration") return typeof(CadCommandTests).Assembly;
                return name == "PresentationFramework" || name == "PresentationCore"
                    ? Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WpfForMono.dll")) : null;
            };
        }

        public CadCommandTests()
        {
            GlobalVar.ProjectFolder = _work;
            GlobalVar.ProjectFolder2 = Path.Combine(_work, "P001");
            Directory.CreateDirectory(GlobalVar.ProjectFolder2);
            OpenWindow();
        }

        public void Dispose()
        {
            _window.Dispose();
            Directory.Delete(_work, true);
        }

        /// <summary>the frame's parts the commands use (guidance, input-mode box), its environment, a draw window</summary>
        private void OpenWindow()
        {
            frmMainFrame frame = (frmMainFrame)FormatterServices.GetUninitializedObject(typeof(frmMainFrame));
            GC.SuppressFinalize(frame);
            foreach (string name in new[] { "GuidMsg", "GuidPanel", "inputModeBox", "areaMode", "polyMode", "offsetMode", "arcFlg" })
            {
                FieldInfo f = typeof(frmMainFrame).GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                f.SetValue(frame, Activator.CreateInstance(f.FieldType));
            }
            frmMainFrame.SetEnvironmentSetting(new EnvironmentManager() { LengDimSize = 200, LengNumberSize = 200 });
            client.GetType("K_FN_CAD_CLIENT.CmdManager").GetProperty("MainFrame").SetValue(null, frame);
            frmDrawWindow window = new frmDrawWindow(frame);
            _window?.Dispose();
            _window = window;
            _ctrl = window.GetDrawObjControl();
        }

        private object Command(string name, COMMAND_ID id)
        {
            object cmd = Activator.CreateInstance(client.GetType("K_FN_CAD_CLIENT." + name), _ctrl, id);
            Assert.False((bool)cmd.GetType().GetMethod("Execute").Invoke(cmd, new object[] { _window }));
            return cmd;
        }

        private bool Event(object cmd, EVENT evt, double x = 0, double y = 0)
        {
            return (bool)cmd.GetType().GetMethod("EventAction").Invoke(cmd, new object[] { _window, evt, x, y, 0, 0.0, "", MOUSE_BTN.MOUSE_LEFT_BTN });
        }

        private void Clicks(object cmd, params double[] xy)
        {
            for (int i = 0; i < xy.Length; i += 2)
            {
                Assert.False(Event(cmd, EVENT.EVT_BUTTON_DOWN, xy[i], xy[i + 1]));
            }
        }

        /// <summary>Enter; the dialog it opens is looked at and answered with the button given</summary>
        private void EnterAndAnswer(object cmd, Func<Form, IButtonControl> button, Action<Form> look = null)
        {
            bool answered = false;
            using (Timer timer = new Timer() { Interval = 20 })
            {
                timer.Tick += (s, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                    if (dialog == null) return;
                    timer.Stop();
                    look?.Invoke(dialog);
                    button(dialog).PerformClick();
                    answered = true;
                };
                timer.Start();
                Assert.False(Event(cmd, EVENT.EVT_ENTER));
            }
            Assert.True(answered);
        }

        private static int[] Attr(DrawElement e)
        {
            int[] a = new int[4];
            double f = 0;
            e.GetAttr(ref a[0], ref a[1], ref a[2], ref f, ref a[3]);
            return a;
        }

        [Fact]
        public void ChangeLineInfPutsALengthsTextsBackAtTheirLinesKeepingLayerGroupAndTag()
        {
            // 長さ定義: two lines, Enter, OK; then the texts are dragged off their lines
            object length = Command("CmdLengthCreate", COMMAND_ID.CMD_LENGTHCREATE);
            Clicks(length, 0, 0, 4000, 0, 4000, 3000);
            EnterAndAnswer(length, f => f.AcceptButton);
            Assert.True(Event(length, EVENT.EVT_ESCAPE));
            string group = "R-0_L-1";
            DrawElements elms = _ctrl.GroupElements(group);
            DrawElement[] lines = Enumerable.Range(0, elms.Count).Select(i => elms[i]).Where(e => e.Type == ELEMENT.TYPE_LINE).ToArray();
            int[] texts = Enumerable.Range(0, elms.Count).Where(i => elms[i].Type == ELEMENT.TYPE_TEXTSTRING).Select(i => elms[i].ElmNo).ToArray();
            Assert.Equal(2, lines.Length);
            Assert.Equal(4, texts.Length);
            Assert.True(_ctrl.EditMove(texts.Length, texts, 0, 0, 0, 1, false, 500, 800));

            // 線情報変更: pick the length by its first line, Enter; then 保存
            object change = Command("CmdChangeLineInf", COMMAND_ID.CMD_CHANGELINEINF);
            Clicks(change, 2000, 0);
            Assert.False(Event(change, EVENT.EVT_ENTER));
            string fdr = Path.Combine(GlobalVar.ProjectFolder2, "A.FDR");
            Assert.True(_ctrl.SaveFile(fdr));

            OpenWindow();
            Assert.True(_ctrl.LoadFile(fdr));
            foreach (int no in texts)
            {
                DrawElement text = _ctrl.DrawElement(no);
                string g = "";
                text.GetGroup(ref g);
                Assert.Equal(group, g);
                int tag = text.GetTag();
                Assert.Contains(tag, new[] { 1, 2 });
                Assert.Contains(Attr(text)[3], new[] { 161, 162 });
                // its centre sits by the line its tag numbers, within the text's size
                double x1 = 0, y1 = 0, x2 = 0, y2 = 0, lx1 = 0, ly1 = 0, lx2 = 0, ly2 = 0;
                text.GetArea(ref x1, ref y1, ref x2, ref y2);
                _ctrl.DrawElement(lines[tag - 1].ElmNo).GetLineData(ref lx1, ref ly1, ref lx2, ref ly2);
                double off = lx1 == lx2 ? Math.Abs((x1 + x2) / 2 - lx1) : Math.Abs((y1 + y2) / 2 - ly1);
                Assert.InRange(off, 0, Math.Max(x2 - x1, y2 - y1));
            }
        }

        [Fact]
        public void RoomCreateAfterACancelledRoomAndEscapeDefinesTheNextRoom()
        {
            // 部屋定義: four clicks, Enter, キャンセル; Esc; 部屋定義 again: four clicks, Enter
            object room = Command("CmdRoomCreate", COMMAND_ID.CMD_ROOMCREATE);
            Clicks(room, 0, 0, 4000, 0, 4000, 3000, 0, 3000);
            EnterAndAnswer(room, f => f.CancelButton);
            Assert.True(Event(room, EVENT.EVT_ESCAPE));

            room = Command("CmdRoomCreate", COMMAND_ID.CMD_ROOMCREATE);
            Clicks(room, 0, 0, 5000, 0, 5000, 3000, 0, 3000);
            int edges = 0;
            bool hasGroup = false;
            EnterAndAnswer(room, f => f.CancelButton, f =>
            {
                hasGroup = _ctrl.GroupElement("R-1").ElementCtrl != null;
                DrawElements elms = _ctrl.GroupElements("R-1");
                edges = Enumerable.Range(0, elms.Count).Count(i => elms[i].Type == ELEMENT.TYPE_LINE);
            });
            Assert.True(hasGroup);
            Assert.Equal(4, edges);
        }
    }
}

namespace System.Windows.Forms.Integration
{
    /// <summary>The frame's ribbon host (WindowsFormsIntegration, which Mono has not), so that the frame's type loads</summary>
    public class ElementHost : Control { }
}
