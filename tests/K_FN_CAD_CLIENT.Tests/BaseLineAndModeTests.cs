using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Xunit;
using static K_FN_CAD_CLIENT.Common.CommonConstant;

namespace K_FN_CAD_CLIENT.Tests
{
    public partial class JobTests
    {
        static JobTests()
        {
            // Mono cannot load frmMainFrame (its WPF ribbon host); once a test has reached it, Mono fails every class not yet
            // laid out with a field of its type, frmDrawWindow among them: lay the window out first
            RuntimeHelpers.RunClassConstructor(typeof(frmDrawWindow).TypeHandle);
        }

        [Fact]
        public void IfcBaseSetRefusesAnEmptyGridAndPutsTheAxesAtTheEnteredPositions()
        {
            // IFC通り芯設定: OK on the empty grid, then X1-X3 at 0/6000/9000 and Y1/Y2 at 0/4000; placed at the origin as 1F
            DrawObjController ctrl = DrawingObjectTests.NewDrawing();
            CmdIFCBaseSet cmd = new CmdIFCBaseSet(ctrl, COMMAND_ID.CMD_IFCBASESET);
            bool filled = false;
            using (OnDialog<frmCmdIFCBaseSet>(dlg => ((Button)dlg.AcceptButton).PerformClick(), dlg =>
            {
                foreach (string[] row in new[] { new[] { "X1", "0" }, new[] { "X2", "6000" }, new[] { "X3", "9000" } }) Field<DataGridView>(dlg, "_gridX").Rows.Add(row);
                foreach (string[] row in new[] { new[] { "Y1", "0" }, new[] { "Y2", "4000" } }) Field<DataGridView>(dlg, "_gridY").Rows.Add(row);
                filled = true;
                ((Button)dlg.AcceptButton).PerformClick();
            }))
            {
                try
                {
                    Assert.False(cmd.Execute(null));
                }
                catch (Exception e) when (e is TypeLoadException || e is BadImageFormatException)
                {
                    // Mono: the guidance goes through CmdManager, whose frame (WPF ribbon host) Mono cannot load; the lines are made before it
                }
            }
            Assert.True(filled);
            using (OnDialog<frmIFCFloorInfo>(dlg => { dlg.Floor = 1; dlg.FloorHeight = 3000; dlg.FloorName = "1F"; ((Button)dlg.AcceptButton).PerformClick(); }))
            {
                Assert.True(cmd.EventAction(null, EVENT.EVT_BUTTON_DOWN, 0, 0, 0, 0, "", MOUSE_BTN.MOUSE_LEFT_BTN));
            }
            Assert.True(ctrl.SaveFile(CommonFunc.DrawFilePath + "\\A.FDR"));
            CommonFunc.Folder_Create(CommonFunc.GetIFCPath());
            Assert.Equal(0, FNfunc.IfcSave2(CommonFunc.DrawFilePath + "\\A.FDR", "", CommonFunc.GetIFCPath() + "\\A.ifc"));

            // the axes' polylines: X1-X3 run from y = -500 at x = each position, Y1/Y2 from x = -500
            string[] points = File.ReadAllLines(Path.Combine(_work, "cad", "IFC", "A.ifc")).Where(l => l.Contains("IFCCARTESIANPOINT((")).Select(l => l.Split('(')[2]).ToArray();
            Assert.Equal(new[] { "0.0", "6000.0", "9000.0" }, points.Where(p => p.EndsWith(",-500.0));")).Select(p => p.Split(',')[0]));
            Assert.Equal(new[] { "0.0));", "4000.0));" }, points.Where(p => p.StartsWith("-500.0,") && p.Split(',').Length == 2).Select(p => p.Split(',')[1]));
        }

        [Fact]
        public void TheDrawWindowsTitleFollowsTheElevationMode()
        {
            // LoadFile's title; CmdChangeElevationView switches the mode through DrawElevViewMode (both read frmMainFrame)
            using (frmDrawWindow window = new frmDrawWindow(null) { Text = "A - 平面図モード" })
            {
                window.DrawElevViewMode = true;
                Assert.Equal("A - 立面図モード", window.Text);
                // the frame's gather list finds the window by CurrentDrawName, its drawing list by the name before " - "
                Assert.Equal(window.Text, ProjectFolderManager.CurrentDrawName);
                string[] parts = CommonFunc.SplitDrawTitleName(window.Text, "A".Length);
                Assert.Equal(new[] { "A", "- 立面図モード" }, parts.Select(p => p.Trim()));
                window.DrawElevViewMode = false;
                Assert.Equal("A - 平面図モード", window.Text);
            }
        }

        [Fact]
        public void TheElevationModeTheCommandSetsHoldsForItsNextPress()
        {
            // CmdChangeElevationView reads the drawing's mode from the edit folder's manager (:47/:62) and sets it there (:82/:149);
            // under Mono its Execute does not load (frmMainFrame), so its two GetFolderManager calls stand for two presses
            DrawFolderManager saved = new DrawFolderManager();
            saved.DrawFileInfoAry.Add(new DrawFileInfo() { FileName = "A.FDR" });
            Assert.True(saved.SaveFile("P001"));
            DrawFolderManager first = null, next = null;
            ProjectFolderManager.GetFolderManager(ProjectFolderManager.EditFolderName, ref first);
            first.DrawFileInfoAry[0].ElevViewMode = true;
            ProjectFolderManager.GetFolderManager(ProjectFolderManager.EditFolderName, ref next);
            Assert.True(next.DrawFileInfoAry[0].ElevViewMode);
        }

        /// <summary>Does one step a timer tick on the open dialog T (shown modally by the code under test).</summary>
        private static Timer OnDialog<T>(params Action<T>[] steps) where T : Form
        {
            Timer timer = new Timer() { Interval = 100 };
            int next = 0;
            timer.Tick += (s, e) =>
            {
                T dlg = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dlg != null && next < steps.Length) steps[next++](dlg);
            };
            timer.Start();
            return timer;
        }
    }
}
