using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Metadata;
using System.Reflection.Metadata.Ecma335;
using System.Reflection.PortableExecutable;
using System.Runtime.Serialization;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;
using static K_FN_CAD_CLIENT.Common.CommonConstant;

namespace K_FN_CAD_CLIENT.Tests
{
    /// <summary>
    /// The CAD client's jobs as its start sets them up: a cad folder, a shot folder and a local shot
    /// folder given as this machine's '/'-rooted paths. Commands run through their own Execute/EventAction on a draw window
    /// of the frame, whose guidance and environment they use: the frame is made without its constructor, and as Mono has
    /// no WPF, stubs/WpfForMono answers for its ribbon and the ribbon's host.
    /// </summary>
    public partial class JobTests : IDisposable
    {
        private readonly string _work = Path.Combine(Path.GetTempPath(), "cadjob-" + Guid.NewGuid().ToString("N"));
        private readonly string _cad;
        private readonly string _localShot;
        private readonly frmDrawWindow _window;
        private readonly DrawObjController _ctrl;

        static JobTests()
        {
            // before any test reaches the frame: Mono keeps a type it once failed to load failed
            string[] wpf = { "PresentationFramework", "PresentationCore", "WindowsFormsIntegration", "System.Windows.Controls.Ribbon" };
            AppDomain.CurrentDomain.AssemblyResolve += (sender, e) => wpf.Contains(new AssemblyName(e.Name).Name)
                ? Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WpfForMono.dll")) : null;
        }

        public JobTests()
        {
            _cad = Path.Combine(_work, "cad", "P001");
            _localShot = Path.Combine(_work, "lshot");
            Directory.CreateDirectory(_cad);
            Directory.CreateDirectory(_localShot);
            // Program.Main: the project folder is the cad folder's parent, rebuilt from PathSplit
            string[] parts = CommonFunc.PathSplit(_cad);
            GlobalVar.ProjectFolder = string.Join("\\", parts.Take(parts.Length - 1));
            GlobalVar.ProjectFolder2 = _cad;
            GlobalVar.OutputXMLPath = _localShot;
            GlobalVar.OutputXMLPath2 = _localShot;
            GlobalVar.RefModeFlg = false;
            GlobalVar.cloudFlg = false;
            _window = OpenWindow();
            _ctrl = _window.GetDrawObjControl();
        }

        public void Dispose()
        {
            _window.Dispose();
            Directory.Delete(_work, true);
        }

        /// <summary>a draw window of the frame (made once, with the parts the commands use: guidance, input-mode box, environment)</summary>
        private static frmDrawWindow OpenWindow()
        {
            if (CmdManager.MainFrame == null)
            {
                frmMainFrame frame = (frmMainFrame)FormatterServices.GetUninitializedObject(typeof(frmMainFrame));
                GC.SuppressFinalize(frame);
                foreach (string name in new[] { "GuidMsg", "GuidPanel", "inputModeBox", "areaMode", "polyMode", "offsetMode", "arcFlg", "RibbonCtrl", "statusDispRoomHatch", "statusProc" })
                {
                    FieldInfo f = typeof(frmMainFrame).GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                    f.SetValue(frame, Activator.CreateInstance(f.FieldType));
                }
                frmMainFrame.SetEnvironmentSetting(new EnvironmentManager() { LengDimSize = 200, LengNumberSize = 200 });
                CmdManager.MainFrame = frame;
            }
            return new frmDrawWindow(CmdManager.MainFrame);
        }

        [Fact]
        public void StartWithASlashRootedCadFolderFindsItsFolderAndTheExeFolder()
        {
            Assert.Equal("/", GlobalVar.ProjectFolder.Substring(0, 1));
            Assert.True(CommonFunc.IsExistDirectory(GlobalVar.ProjectFolder + "\\P001"));
            Assert.Equal("P001", ProjectFolderManager.EditFolderName);
            string exeFolder = CommonFunc.GetApplicaitionExecutePath();
            Assert.True(File.Exists(exeFolder + "\\K_FN_CAD_CLIENT.exe"), exeFolder);
        }

        [Fact]
        public void NewDrawingFromAMultiPageImageMakesOneDrawingPerFrame()
        {
            string tif = Path.Combine(_cad, "floors.tif");
            File.WriteAllBytes(tif, TwoPageTiff());
            List<int> pages = new List<int>();
            List<string> names = new List<string>();

            Assert.True(new FileIO().LoadImageFile(DrawingObjectTests.NewDrawing(), tif, CommonFunc.DrawFilePath, "floors_", pages, names));

            Assert.Equal(new[] { 1, 2 }, pages);
            Assert.Equal(new[] { "floors_1", "floors_2" }, names);
            // each drawing holds its own page (the same file, another frame)
            Assert.NotEqual(File.ReadAllBytes(Path.Combine(_cad, "floors_1.FDR")), File.ReadAllBytes(Path.Combine(_cad, "floors_2.FDR")));
        }

        [Fact]
        public void FinishingARoomsGatherHandsTheRoomToTheFnClientInTheLocalShotFolder()
        {
            DrawObjController ctrl = DrawingObjectTests.NewDrawing();
            ctrl.SetCurrentGroup("R-1");
            ctrl.AddLine(0, 0, 4000, 0);
            ctrl.AddLine(4000, 0, 4000, 3000);
            ctrl.AddLine(4000, 3000, 0, 3000);
            ctrl.AddLine(0, 3000, 0, 0);
            ctrl.SetCurrentGroup("");
            RoomObject room = new RoomObject(ctrl);
            Assert.True(room.LoadData(ObjectGroup.GetGroupElmNo(ctrl, "R-1")));
            room.RoomName = "居間";
            room.AreaSize = 12;
            room.Length = 14;
            room.CeilingHeight = 2.4;
            Assert.True(room.SaveData());

            // Enter past each step (床・巾木・壁・天井・見切): the last one finishes
            Assert.False(GatherFunc.InitGatherEvent(ctrl, 0, 1, "R-1", false, false, null));
            for (int step = 0; step < 4; step++)
            {
                Assert.False(GatherFunc.EventAction(null, ctrl, EVENT.EVT_ENTER, 0, 0, 0, 0, "", MOUSE_BTN.MOUSE_LEFT_BTN));
            }
            Assert.True(GatherFunc.EventAction(null, ctrl, EVENT.EVT_ENTER, 0, 0, 0, 0, "", MOUSE_BTN.MOUSE_LEFT_BTN));

            XElement heya = XElement.Load(Path.Combine(_localShot, "_HeyaInf.xml"));
            Assert.Equal("居間", heya.Descendants("HEYA_NM").Single().Value);
            Assert.Equal("12", heya.Descendants("YUKA_MENSEKI").Single().Value);
            foreach (string name in new[] { "_ShotZahyoInf", "_ShotInf", "_ShotKonkyoInf" })
            {
                Assert.True(File.Exists(Path.Combine(_localShot, name + ".xml")), name);
            }
        }

        [Fact]
        public void TheCurrentDrawingsInfoIsTheOneNamedByTheWindowTitle()
        {
            // A1's window is active; A's name is also found in its title
            DrawFolderManager manager = new DrawFolderManager();
            manager.DrawFileInfoAry.Add(new DrawFileInfo() { FileName = "A.FDR" });
            manager.DrawFileInfoAry.Add(new DrawFileInfo() { FileName = "A1.FDR" });
            Assert.True(manager.SaveFile("P001"));
            ProjectFolderManager.CurrentDrawName = "A1 - 平面図モード";

            DrawFileInfo info = null;
            Assert.True(CommonFunc.GetCurrentDrawFileInfo(ref info));
            Assert.Equal("A1.FDR", info.FileName);
        }

        [Fact]
        public void RenamingADrawingsXmlFilesLeavesThoseOfADrawingWhoseNameStartsTheSame()
        {
            foreach (string name in new[] { "A_HeyaInf.xml", "A1_HeyaInf.xml" })
            {
                File.WriteAllText(Path.Combine(_localShot, name), "<x/>");
            }

            Assert.True(CommonFunc.RenameXMLFile("A", "B"));
            Assert.Equal(new[] { "A1_HeyaInf.xml", "B_HeyaInf.xml" }, Directory.GetFiles(_localShot).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal));
        }

        [Fact]
        public void UpInTheDrawingListStoresTheNewOrderInFolderInfo()
        {
            DrawFolderManager manager = new DrawFolderManager();
            foreach (string name in new[] { "A.FDR", "B.FDR" })
            {
                File.WriteAllText(Path.Combine(_cad, name), "");
                manager.DrawFileInfoAry.Add(new DrawFileInfo() { FileName = name });
            }
            Assert.True(manager.SaveFile("P001"));

            using (frmDrawFileList list = new frmDrawFileList())
            {
                list.Show();
                DataGridView grid = Field<DataGridView>(list, "FileList");
                for (int i = 0; i < 50 && grid.Rows.Count < 2; i++)
                {
                    Application.DoEvents();
                }
                grid.CurrentCell = grid[1, 1];
                Field<Button>(list, "Up").PerformClick();
                Application.DoEvents();
                list.Close();
            }

            XElement info = XElement.Load(Path.Combine(_cad, "FolderInfo.XML"));
            Assert.Equal(new[] { "B.FDR", "A.FDR" }, info.Descendants("FileName").Select(e => e.Value));
        }

        [Fact]
        public void RoomOffsetMakesTheRoomOutlineMovedInward()
        {
            DrawObjController ctrl = DrawingObjectTests.NewDrawing();
            ctrl.SetCurrentGroup("R-1");
            ctrl.AddLine(0, 0, 4000, 0);
            ctrl.AddLine(0, 3000, 4000, 3000);
            ctrl.AddLine(4000, 3000, 4000, 0);
            ctrl.AddLine(0, 0, 0, 3000);
            ctrl.SetCurrentGroup("");

            using (frmCmdRoomOffset dlg = new frmCmdRoomOffset(ctrl) { RoomGroup = "R-1", Offset = -100 })
            {
                dlg.Show();
                ((Button)dlg.AcceptButton).PerformClick();
                int[] made = dlg.NewRoomElm;
                Assert.Equal(4, made.Length);
                double x1 = 0, y1 = 0, x2 = 0, y2 = 0;
                CommonFunc.GetElmArea(ctrl, made, ref x1, ref y1, ref x2, ref y2, false);
                Assert.Equal(new[] { 100.0, 100, 3900, 2900 }, new[] { x1, y1, x2, y2 }.Select(v => Math.Round(v, 6)));
            }
        }

        [Fact]
        public void IfcOutputWritesTheDrawingsBaseLinesAsItsFloorsGrid()
        {
            // CmdIFCBaseSet's base lines and floor info of 1F and 2F, 名前を付けて保存, IFC出力
            string[] lines = IfcOutput(DrawingObjectTests.NewDrawing(), "1F", "2F");
            // 2F stands on 1F's 階高 (frmIFCFloorInfo's value)
            Assert.Equal(new[] { "0.", "3000.0" }, lines.Where(l => l.Contains("IFCBUILDINGSTOREY")).Select(l => l.Split(',').Last().TrimEnd(')', ';')));
            // each floor's grid holds its four base lines, X2 at x = 6000 (up to its end label's frame, 4500 - 1.5)
            Assert.Equal(8, lines.Count(l => l.Contains("IFCGRIDAXIS")));
            Assert.Contains(lines, l => l.EndsWith("IFCCARTESIANPOINT((6000.0,4498.5));"));
        }

        /// <summary>
        /// CmdIFCBaseSet: the base lines X1/X2 (0, 6000) and Y1/Y2 (0, 4000) placed for each floor (1F at the origin, 3000 high; 2F at x = 10000, 2800);
        /// then 名前を付けて保存 and IFC出力 (ifcOutput_Click's call for the drawing): the .ifc's lines
        /// </summary>
        private string[] IfcOutput(DrawObjController ctrl, params string[] floors)
        {
            IBsLine.CBaseLine cbs = new IBsLine.CBaseLine() { cXMark = "X", cYMark = "Y", nXnum = 2, nYnum = 2 };
            cbs.cXname.AddRange(new[] { "X1", "X2" });
            cbs.dSpanX.AddRange(new[] { 0.0, 6000 });
            cbs.cYname.AddRange(new[] { "Y1", "Y2" });
            cbs.dSpanY.AddRange(new[] { 0.0, 4000 });
            int[] drag = null;
            string group = "";
            for (int floor = 1; floor <= floors.Length; floor++)
            {
                Assert.True(CommonFunc.MakeIFCBaseLine(ctrl, cbs, true, ref drag, ref group));
                Assert.True(CommonFunc.SetIFCBaseUAData(ctrl, group, floor, floor == 1 ? 3000 : 2800, cbs, (floor - 1) * 10000, 0, floors[floor - 1]));
            }
            Assert.True(ctrl.SaveFile(CommonFunc.DrawFilePath + "\\A.FDR"));
            CommonFunc.Folder_Create(CommonFunc.GetIFCPath());
            Assert.Equal(0, FNfunc.IfcSave2(CommonFunc.DrawFilePath + "\\A.FDR", "", CommonFunc.GetIFCPath() + "\\A.ifc"));
            return File.ReadAllLines(Path.Combine(_work, "cad", "IFC", "A.ifc"));
        }

        [Fact]
        public void TheRibbonIssuesTheCommandsThatHadNoButton()
        {
            // RibbonCtrl is WPF, which Mono cannot load: its constructor's AddButton(group, id) calls are read from its IL
            using (PEReader pe = new PEReader(File.OpenRead(typeof(GlobalVar).Assembly.Location)))
            {
                MetadataReader md = pe.GetMetadataReader();
                TypeDefinition ribbon = md.TypeDefinitions.Select(md.GetTypeDefinition).Single(t => md.GetString(t.Name) == "RibbonCtrl");
                Func<string, MethodDefinitionHandle> method = name => ribbon.GetMethods().Single(h => md.GetString(md.GetMethodDefinition(h).Name) == name);
                int addButton = MetadataTokens.GetToken(method("AddButton"));
                byte[] il = pe.GetMethodBody(md.GetMethodDefinition(method(".ctor")).RelativeVirtualAddress).GetILBytes();
                // ldc.i4.s id; call AddButton
                IEnumerable<COMMAND_ID> issued = Enumerable.Range(2, il.Length - 6)
                    .Where(i => il[i] == 0x28 && BitConverter.ToInt32(il, i + 1) == addButton && il[i - 2] == 0x1F).Select(i => (COMMAND_ID)il[i - 1]);
                Assert.Subset(new HashSet<COMMAND_ID>(issued), new HashSet<COMMAND_ID>() { COMMAND_ID.CMD_IFCBASESET, COMMAND_ID.CMD_IFCBASEEDIT,
                    COMMAND_ID.CMD_IFCBASEDELETE, COMMAND_ID.CMD_IFCFLOORSET, COMMAND_ID.CMD_STRINGDELETE, COMMAND_ID.CMD_GATHERBATCHCOPY,
                    COMMAND_ID.CMD_GATHERCOLORBATCHSET, COMMAND_ID.CMD_CHANGELINEINF });
            }
        }

        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>2 頁の非圧縮 8bit グレーの TIFF (4x2 画素)</summary>
        private static byte[] TwoPageTiff()
        {
            List<byte> tiff = new List<byte>() { (byte)'I', (byte)'I', 42, 0, 8, 0, 0, 0 };
            int ifdSize = 2 + 9 * 12 + 4;
            for (int page = 0; page < 2; page++)
            {
                int ifd = tiff.Count, data = ifd + ifdSize, next = page == 0 ? data + 8 : 0;
                int[][] entries = { new[] { 256, 3, 4 }, new[] { 257, 3, 2 }, new[] { 258, 3, 8 }, new[] { 259, 3, 1 }, new[] { 262, 3, 1 },
                    new[] { 273, 4, data }, new[] { 277, 3, 1 }, new[] { 278, 3, 2 }, new[] { 279, 4, 8 } };
                tiff.AddRange(BitConverter.GetBytes((short)entries.Length));
                foreach (int[] e in entries)
                {
                    tiff.AddRange(BitConverter.GetBytes((short)e[0]));
                    tiff.AddRange(BitConverter.GetBytes((short)e[1]));
                    tiff.AddRange(BitConverter.GetBytes(1));
                    tiff.AddRange(BitConverter.GetBytes(e[2]));
                }
                tiff.AddRange(BitConverter.GetBytes(next));
                tiff.AddRange(Enumerable.Repeat((byte)(page == 0 ? 255 : 128), 8));
            }
            return tiff.ToArray();
        }
    }
}
