using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using AxCADBuilderLib;
using RALRARIX;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace KPdf.Tests
{
    /// <summary>
    /// K-PDF's commands, run through frmMain as the program starts it (PDF folder, category list,
    /// element list), on a PDF made here: a finish list table (header + 2 rows, 4 columns).
    /// </summary>
    public class KPdfTests : IDisposable
    {
        const double K = 25.4 / 72;                     // PDF point -> drawing mm
        static readonly double[] Xs = { 60, 170, 280, 390, 500 };
        static readonly string[][] Rows = { new[] { "Place", "Name", "Spec", "Note" }, new[] { "Room A", "Tile", "T-300", "wax" }, new[] { "Room B", "Oak", "F-12", "oil" } };

        readonly string app = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/');
        readonly string work = Path.Combine(Path.GetTempPath(), "kpdf-" + Guid.NewGuid().ToString("N"));
        readonly string pdfFolder;
        readonly string pdf;
        frmMain main;

        public KPdfTests()
        {
            foreach (string f in new[] { "DefineInfo.xml", "SnapSetting.xml" }) File.Delete(Path.Combine(app, f));
            foreach (string d in new[] { "TEMP_DRAW", "TEMP_READ" }) if (Directory.Exists(Path.Combine(app, d))) Directory.Delete(Path.Combine(app, d), true);
            // Mono's file dialog falls back to the desktop when its saved folder is gone, and warns when that is missing too
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            pdfFolder = Path.Combine(work, "pdf");
            Directory.CreateDirectory(pdfFolder);

            var page1 = new StringBuilder();
            for (int i = 0; i < Rows.Length; i++)
                for (int j = 0; j < 4; j++)
                    if (Rows[i][j] != "") page1.Append(TestPdf.Text(Xs[j] + 6, 760 - 30 * (i + 1) + 10, Rows[i][j]));
            page1.Append(TestPdf.Text(440, 680.5, "2x"));   // a second word on Room B's note line, half a point higher
            for (int i = 0; i <= Rows.Length; i++) page1.Append(TestPdf.Line(60, 760 - 30 * i, 500, 760 - 30 * i));
            pdf = Path.Combine(work, "finish.pdf");
            TestPdf.Write(pdf, page1.ToString(), TestPdf.Text(100, 400, "Page two"));

            Serialize(Path.Combine(work, "CategoryList.xml"), new List<CategoryList> {
                new CategoryList { nCategoryNo = 101, cCategoryName = "仕上リスト", nOrder = 1, nDefine = 2 },
                new CategoryList { nCategoryNo = 900, cCategoryName = "範囲", nOrder = 2, nDefine = 1 } });
            Serialize(Path.Combine(work, "ElementList.xml"), new List<ElementList> {
                new ElementList { nCategoryNo = 101, nElementNo = 1, cElementName = "場所", nOrder = 1 },
                new ElementList { nCategoryNo = 101, nElementNo = 2, cElementName = "名称", nOrder = 2 },
                new ElementList { nCategoryNo = 101, nElementNo = 3, cElementName = "規格", nOrder = 3 },
                new ElementList { nCategoryNo = 101, nElementNo = 4, cElementName = "備考", nOrder = 4 },
                new ElementList { nCategoryNo = 900, nElementNo = 1, cElementName = "場所", nOrder = 1 } });
        }

        public void Dispose()
        {
            if (main != null) Ui.Run(() => { main.Close(); main.Dispose(); });
            Directory.Delete(work, true);
        }

        // Starts frmMain the way Main does: the three arguments into clsGlobal, then the form.
        void Start()
        {
            Type global = typeof(frmMain).Assembly.GetType("RALRARIX.clsGlobal");
            global.GetField("g_cFolderPath").SetValue(null, pdfFolder);
            global.GetField("g_cCategoryPath").SetValue(null, Path.Combine(work, "CategoryList.xml"));
            global.GetField("g_cElemntPath").SetValue(null, Path.Combine(work, "ElementList.xml"));
            global.GetField("g_DefineInfo").SetValue(null, new List<DefineInfo>());
            ((List<System.Drawing.Bitmap>)global.GetField("g_BitmapList").GetValue(null)).Clear();
            Ui.Run(() => { main = new frmMain(); main.Show(); Application.DoEvents(); });
        }

        // Runs a command and the events after it, answering its dialogs.
        List<string> Command(COMMAND_ID id, Dialogs dialogs, params Action[] events)
        {
            Ui.Run(() =>
            {
                using (dialogs)
                {
                    dialogs.Start();
                    main.ExecCommand(id);
                    foreach (Action e in events) e();
                    Application.DoEvents();
                }
            });
            Assert.Equal(0, dialogs.Pending);
            return dialogs.Messages;
        }

        Action Click(double xPt, double yPt) { return () => main.EventAction(EVENT.EVT_BUTTON_DOWN, 1, 0, xPt * K, yPt * K); }
        Action Key(EVENT evt) { return () => main.EventAction(evt, 0, 0, 0, 0); }

        void OpenPdf(string pages = null)
        {
            var dialogs = new Dialogs().On("frmPdfRead", f =>
            {
                Dialogs.Find<TextBox>(f, "txtFilePath").Text = pdf;
                if (pages != null) { Dialogs.Find<RadioButton>(f, "rdoSelect").Checked = true; Dialogs.Find<TextBox>(f, "txtPage").Text = pages; }
                Dialogs.Click(f, "btnOK");
            });
            Command(COMMAND_ID.CMD_OPEN, dialogs);
        }

        // Shift+click picks an element for its grips; the grip is then dragged with the mouse on the drawing (view = 1 mm a pixel).
        Action Grip(double xPt, double yPt, double fromXPt, double fromYPt, double toXPt, double toYPt)
        {
            return () =>
            {
                main.EventAction(EVENT.EVT_BUTTON_DOWN, 1, (int)MOUSE.MOUSE_SHIFT_ON, xPt * K, yPt * K);
                int h = Cad.ClientSize.Height;
                Cad.SetViewArea(0, 0, Cad.ClientSize.Width, h);
                foreach (var m in new[] { Tuple.Create("OnMouseDown", fromXPt, fromYPt), Tuple.Create("OnMouseUp", toXPt, toYPt) })
                    typeof(Control).GetMethod(m.Item1, BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(Cad, new object[] { new MouseEventArgs(MouseButtons.Left, 1, (int)Math.Round(m.Item2 * K), h - (int)Math.Round(m.Item3 * K), 0) });
            };
        }

        // 範囲定義 新規 in the 範囲 category: each drawn area takes the first element, the definition is saved as 部屋.
        // Answers to questions asked before the save come after the areas.
        static Dialogs NewAreaDefinition(int areas, params DialogResult[] answers)
        {
            var dialogs = new Dialogs().On("frmDefine", f => { Dialogs.Find<ComboBox>(f, "cmbCategory").SelectedIndex = 1; Dialogs.Click(f, "btnNew"); });
            for (int i = 0; i < areas; i++) dialogs.On("frmElement", f => { Dialogs.Find<ListBox>(f, "lstElement").SelectedIndex = 0; Dialogs.Click(f, "btnOK"); });
            foreach (DialogResult answer in answers) dialogs.Answer(answer);
            return dialogs.On("frmSnapAreaSave", f => { Dialogs.Find<TextBox>(f, "txtDefineName").Text = "部屋"; Dialogs.Click(f, "btnOK"); });
        }

        // 範囲定義 編集 of the first definition, the given events, then Enter and save under its name.
        List<string> EditDefinition(params Action[] events)
        {
            var dialogs = new Dialogs()
                .On("frmDefine", f => { Dialogs.Find<ListBox>(f, "lstDefine").SelectedIndex = 0; Dialogs.Click(f, "btnEdit"); })
                .On("frmSnapAreaSave", f => Dialogs.Click(f, "btnOK"));
            return Command(COMMAND_ID.CMD_SNAPAREADEF, dialogs, events.Concat(new[] { Key(EVENT.EVT_ENTER) }).ToArray());
        }

        AxCADBuilder Cad { get { return (AxCADBuilder)main.Controls.Find("CADBuilder", true).Single(); } }
        DataGridView Pages { get { return (DataGridView)main.Controls.Find("dgPage", true).Single(); } }

        int Count(short layer, ELMTYPE type)
        {
            int count = 0;
            Ui.Run(() =>
            {
                var elms = Cad.LayerElements(layer);
                for (int i = 0; i < elms.Count; i++) if (elms[i].Type == (short)type) count++;
            });
            return count;
        }

        List<string> Texts(short layer)
        {
            var texts = new List<string>();
            Ui.Run(() =>
            {
                var elms = Cad.LayerElements(layer);
                for (int i = 0; i < elms.Count; i++)
                {
                    short n = 0; object x = null, y = null; string s = "";
                    if (elms[i].Type == (short)ELMTYPE.ELMTYPE_TEXT && elms[i].GetTextStringData(ref n, 1, ref x, ref y, ref s)) texts.Add(s);
                }
            });
            return texts;
        }

        // A finish-list table definition (category 101) over the given rows of the PDF's table.
        static DefineInfo Table(double top, double bottom, params double[] rowLines)
        {
            var d = new DefineInfo { nCategoryNo = 101, nDefineType = 2, cDefineName = "表", cCategoryName = "仕上リスト" };
            var flag = new List<int> { 1 }; var sx = new List<double> { 60 * K }; var sy = new List<double> { bottom * K };
            var ex = new List<double> { 500 * K }; var ey = new List<double> { top * K };
            var name = new List<string> { "" }; var no = new List<int> { -1 };
            string[] names = { "場所", "名称", "規格", "備考" };
            for (int j = 0; j < 4; j++) { flag.Add(2); sx.Add(Xs[j + 1] * K); ex.Add(Xs[j + 1] * K); sy.Add(bottom * K); ey.Add(top * K); name.Add(names[j]); no.Add(j + 1); }
            foreach (double y in rowLines) { flag.Add(2); sx.Add(60 * K); ex.Add(500 * K); sy.Add(y * K); ey.Add(y * K); name.Add(""); no.Add(-1); }
            d.nRectFlag = flag.ToArray(); d.dSX = sx.ToArray(); d.dSY = sy.ToArray(); d.dEX = ex.ToArray(); d.dEY = ey.ToArray();
            d.cElementName = name.ToArray(); d.nElementNo = no.ToArray();
            return d;
        }

        static void Serialize<T>(string path, T value)
        {
            using (var sw = new StreamWriter(path, false, new UTF8Encoding(false))) new XmlSerializer(typeof(T)).Serialize(sw, value);
        }

        static T Deserialize<T>(string path)
        {
            using (var sr = new StreamReader(path)) return (T)new XmlSerializer(typeof(T)).Deserialize(sr);
        }

        string SnapText()
        {
            string file = Directory.GetFiles(pdfFolder, "*-101.txt").Single();
            return File.ReadAllText(file, Encoding.GetEncoding("Shift_JIS"));
        }

        [Fact]
        public void PdfOpenTurnsEachPageIntoADrawingListedInThePageGrid()
        {
            Start();
            OpenPdf();

            Assert.Equal(2, Pages.Rows.Count);
            foreach (string f in new[] { "finish_page_1.kdr", "finish_page_1.jpg", "finish_page_2.kdr", "finish_page_2.jpg" })
                Assert.True(File.Exists(Path.Combine(app, "TEMP_DRAW", f)), f);
            Assert.Contains("Room A", Texts(LAYERNO.BASE_LAYER));
            Assert.Contains("T-300", Texts(LAYERNO.BASE_LAYER));
            Assert.Equal(4, Count(LAYERNO.BASE_LAYER, ELMTYPE.ELMTYPE_LINE));
        }

        [Fact]
        public void PdfOpenRejectsAPageRangeOutsideTheFileAndReadsTheCorrectedOne()
        {
            Start();
            var dialogs = new Dialogs()
                .On("frmPdfRead", f =>
                {
                    Dialogs.Find<TextBox>(f, "txtFilePath").Text = pdf;
                    Dialogs.Find<RadioButton>(f, "rdoSelect").Checked = true;
                    Dialogs.Find<TextBox>(f, "txtPage").Text = "2-3";
                    Dialogs.Click(f, "btnOK");
                })
                .On("frmPdfRead", f => { Dialogs.Find<TextBox>(f, "txtPage").Text = "2"; Dialogs.Click(f, "btnOK"); });
            var messages = Command(COMMAND_ID.CMD_OPEN, dialogs);

            Assert.Equal(MESSAGE.OPEN_3, messages.First());
            Assert.Equal(1, Pages.Rows.Count);
            Assert.Equal("2", Pages.Rows[0].Cells[1].Value);
            Assert.Equal(new[] { "Page two" }, Texts(LAYERNO.BASE_LAYER));
        }

        [Fact]
        public void SnapAreaDefWritesTheDrawnAreaWithItsElementToDefineInfoXml()
        {
            Start();
            var messages = Command(COMMAND_ID.CMD_SNAPAREADEF, NewAreaDefinition(1), Click(170, 730), Click(60, 700), Key(EVENT.EVT_ENTER));

            Assert.Contains(MESSAGE.AREADEF_MSG_2, messages);
            DefineInfo d = Deserialize<List<DefineInfo>>(Path.Combine(app, "DefineInfo.xml")).Single();
            Assert.Equal(new object[] { "部屋", 900, 1, "範囲" }, new object[] { d.cDefineName, d.nCategoryNo, d.nDefineType, d.cCategoryName });
            Assert.Equal(new[] { 1 }, d.nRectFlag);
            Assert.Equal(new[] { 60 * K, 700 * K, 170 * K, 730 * K }, new[] { d.dSX[0], d.dSY[0], d.dEX[0], d.dEY[0] }, new RoundedComparer());
            Assert.Equal(new object[] { "場所", 1 }, new object[] { d.cElementName[0], d.nElementNo[0] });
        }

        [Fact]
        public void SnapAreaDefPicksTheDrawnAreaAtThePointAndShiftClickDeleteRemovesIt()
        {
            Start();
            var dialogs = new Dialogs()
                .On("frmDefine", f => { Dialogs.Find<ComboBox>(f, "cmbCategory").SelectedIndex = 1; Dialogs.Click(f, "btnNew"); })
                .On("frmElement", f => { Dialogs.Find<ListBox>(f, "lstElement").SelectedIndex = 0; Dialogs.Click(f, "btnOK"); });
            Action shiftClickOnEdge = () => main.EventAction(EVENT.EVT_BUTTON_DOWN, 1, (int)MOUSE.MOUSE_SHIFT_ON, 60 * K, 715 * K);
            Command(COMMAND_ID.CMD_SNAPAREADEF, dialogs, Click(170, 730), Click(60, 700), shiftClickOnEdge, Key(EVENT.EVT_DELETE));

            Assert.Equal(0, Count(LAYERNO.DEFINE_LAYER, ELMTYPE.ELMTYPE_POLY));
            Assert.Empty(Texts(LAYERNO.DEFINE_LAYER));
        }

        [Fact]
        public void SwitchingCommandWithAnUnsavedDefinitionAndAnsweringNoKeepsDefining()
        {
            Start();
            Command(COMMAND_ID.CMD_SNAPAREADEF, NewAreaDefinition(1, DialogResult.No), Click(170, 730), Click(60, 700), () => main.ExecCommand(COMMAND_ID.CMD_COPY), Key(EVENT.EVT_ENTER));

            Assert.Equal(170 * K, Deserialize<List<DefineInfo>>(Path.Combine(app, "DefineInfo.xml")).Single().dEX[0], 6);
        }

        [Fact]
        public void UndoWithNoCommandRunningLeavesTheAreasASavedDefinitionCleared()
        {
            Start();
            Command(COMMAND_ID.CMD_SNAPAREADEF, NewAreaDefinition(2), Click(170, 730), Click(60, 700), Click(280, 730), Click(170, 700), Key(EVENT.EVT_ENTER));
            Command(COMMAND_ID.CMD_UNDO, new Dialogs());

            Assert.Equal(0, Count(LAYERNO.DEFINE_LAYER, ELMTYPE.ELMTYPE_POLY));
        }

        [Fact]
        public void GripMovesATableColumnLineSidewaysAndTheEditedDefinitionKeepsIt()
        {
            Serialize(Path.Combine(app, "DefineInfo.xml"), new List<DefineInfo> { Table(730, 670, 700) });
            Start();
            // the 場所 column line's top end, dragged 30 pt to the right and a little up
            EditDefinition(Grip(170, 715, 170, 730, 200, 735));

            DefineInfo d = Deserialize<List<DefineInfo>>(Path.Combine(app, "DefineInfo.xml")).Single();
            int i = Array.IndexOf(d.cElementName, "場所");
            Assert.Equal(new object[] { 1, d.dSX[i] }, new object[] { d.nElementNo[i], d.dEX[i] });
            Assert.Equal(Math.Round(200 * K), d.dSX[i], 6);
        }

        [Fact]
        public void ShiftClickOnATableRowLineAndDeleteRemovesThatRowOnly()
        {
            Serialize(Path.Combine(app, "DefineInfo.xml"), new List<DefineInfo> { Table(730, 640, 700, 670) });
            Start();
            // the 700 row line, left of the 場所 column line, whose name stands at its top
            EditDefinition(() => main.EventAction(EVENT.EVT_BUTTON_DOWN, 1, (int)MOUSE.MOUSE_SHIFT_ON, 100 * K, 700 * K), Key(EVENT.EVT_DELETE));

            DefineInfo d = Deserialize<List<DefineInfo>>(Path.Combine(app, "DefineInfo.xml")).Single();
            Assert.Equal(new[] { "場所", "名称", "規格", "備考" }, d.cElementName.Where(n => n != ""));
            Assert.Equal(new[] { 670 * K }, d.dSY.Where((y, i) => d.dSY[i] == d.dEY[i]), new RoundedComparer());
        }

        [Fact]
        public void ATableDefinitionEditedWithTheFrameGripImportsWhole()
        {
            Serialize(Path.Combine(app, "DefineInfo.xml"), new List<DefineInfo> { Table(730, 670, 700) });
            string p01 = Path.Combine(work, "defines.p01");
            Start();
            // the frame's bottom-left corner dragged 20 pt down
            EditDefinition(Grip(60, 715, 60, 670, 60, 650));
            using (var zip = ZipFile.Open(p01, ZipArchiveMode.Create)) zip.CreateEntryFromFile(Path.Combine(app, "DefineInfo.xml"), "DefineInfo.xml");

            var messages = Command(COMMAND_ID.CMD_IMPORT, new Dialogs()
                .On("frmDefineIO", f => Dialogs.Click(f, "btnOK"))
                .On("インポートするファイルを選択してください", f => Dialogs.ChooseFile(f, p01)));

            Assert.Equal(new[] { MESSAGE.IMPORT_MSG_1 }, messages);
            DefineInfo d = Deserialize<List<DefineInfo>>(Path.Combine(app, "DefineInfo.xml")).Single();
            Assert.Equal(650 * K, d.dSY.Min(), 0);
        }

        [Fact]
        public void SwitchingFromSnapToAnotherCommandRemovesTheSnapPreview()
        {
            Serialize(Path.Combine(app, "DefineInfo.xml"), new List<DefineInfo> { Table(730, 670, 700) });
            Start();
            OpenPdf();
            Command(COMMAND_ID.CMD_SNAPSTART, new Dialogs().On("frmSnapStart", f => { Dialogs.Find<ListBox>(f, "lstDefine").SelectedIndex = 0; Dialogs.Click(f, "btnOK"); }));
            Command(COMMAND_ID.CMD_COPY, new Dialogs());

            Assert.Equal(0, Count((short)AXLAYER_NO.AXLAYER_NO_SELECT, ELMTYPE.ELMTYPE_POLY));
        }

        [Fact]
        public void SnapStartWritesTheTableCellsAsOneShiftJisLinePerPlacement()
        {
            Serialize(Path.Combine(app, "DefineInfo.xml"), new List<DefineInfo> { Table(730, 670, 700) });
            Start();
            OpenPdf();
            var dialogs = new Dialogs().On("frmSnapStart", f => { Dialogs.Find<ListBox>(f, "lstDefine").SelectedIndex = 0; Dialogs.Click(f, "btnOK"); });
            Command(COMMAND_ID.CMD_SNAPSTART, dialogs, Click(60, 730), Key(EVENT.EVT_ESCAPE));

            Assert.Equal("Room A\\nRoom B\",\"Tile\\nOak\",\"T-300\\nF-12\",\"wax\\noil2x" + Environment.NewLine, SnapText());
        }

        [Fact]
        public void SnapStartReadsWhereTheDefinitionIsPlacedAndDropsTheRemoveChars()
        {
            // defined over the header row, placed one row lower; "-" is a remove char
            Serialize(Path.Combine(app, "DefineInfo.xml"), new List<DefineInfo> { Table(760, 730) });
            Serialize(Path.Combine(app, "SnapSetting.xml"), new SnapSetting { cRemoveStr = new[] { "-", "", "", "", "" } });
            Start();
            OpenPdf();
            var dialogs = new Dialogs().On("frmSnapStart", f => { Dialogs.Find<ListBox>(f, "lstDefine").SelectedIndex = 0; Dialogs.Click(f, "btnOK"); });
            Command(COMMAND_ID.CMD_SNAPSTART, dialogs, Click(60, 730), Key(EVENT.EVT_ESCAPE));

            Assert.Equal("Room A\",\"Tile\",\"T300\",\"wax" + Environment.NewLine, SnapText());
        }

        [Fact]
        public void SnapSettingWritesSnapSettingXml()
        {
            Start();
            var dialogs = new Dialogs().On("frmSetting", f =>
            {
                var grid = Dialogs.Find<DataGridView>(f, "dgSetting");
                grid.Rows[0].Cells[0].Value = "*";
                grid.Rows[5].Cells[1].Value = "@";
                Dialogs.Click(f, "btnOK");
            });
            Command(COMMAND_ID.CMD_SNAPSETTING, dialogs);

            SnapSetting s = Deserialize<SnapSetting>(Path.Combine(app, "SnapSetting.xml"));
            Assert.Equal("*", s.cRemoveStr[0]);
            Assert.Equal("@", s.cReinforceStr[1]);
        }

        [Fact]
        public void ExportAndImportRoundTripTheDefinitionsAndSettingsThroughAP01Zip()
        {
            Serialize(Path.Combine(app, "DefineInfo.xml"), new List<DefineInfo> { Table(730, 670, 700) });
            Serialize(Path.Combine(app, "SnapSetting.xml"), new SnapSetting { cRemoveStr = new[] { "-", "", "", "", "" } });
            string define = File.ReadAllText(Path.Combine(app, "DefineInfo.xml"));
            string p01 = Path.Combine(work, "defines.p01");
            Start();

            var messages = Command(COMMAND_ID.CMD_EXPORT, new Dialogs()
                .On("frmDefineIO", f => Dialogs.Click(f, "btnOK"))
                .On("保存先を指定してください", f => Dialogs.ChooseFile(f, p01)));
            Assert.Equal(new[] { MESSAGE.EXPORT_MSG_2 }, messages);
            using (var zip = ZipFile.OpenRead(p01))
                Assert.Equal(new[] { "DefineInfo.xml", "SnapSetting.xml" }, zip.Entries.Select(e => e.FullName).OrderBy(n => n).ToArray());

            File.Delete(Path.Combine(app, "DefineInfo.xml"));
            File.Delete(Path.Combine(app, "SnapSetting.xml"));
            messages = Command(COMMAND_ID.CMD_IMPORT, new Dialogs()
                .On("frmDefineIO", f => Dialogs.Click(f, "btnOK"))
                .On("インポートするファイルを選択してください", f => Dialogs.ChooseFile(f, p01)));
            Assert.Equal(new[] { MESSAGE.IMPORT_MSG_1 }, messages);
            Assert.Equal(define, File.ReadAllText(Path.Combine(app, "DefineInfo.xml")));
            Assert.Equal("-", Deserialize<SnapSetting>(Path.Combine(app, "SnapSetting.xml")).cRemoveStr[0]);
        }

        [Fact]
        public void ImportKeepsOnlyTheDefinitionsWhoseElementsAreInTheElementList()
        {
            DefineInfo bad = Table(730, 670);
            bad.cDefineName = "不明";
            bad.nElementNo[1] = 9;
            string p01 = Path.Combine(work, "defines.p01");
            string xml = Path.Combine(work, "DefineInfo.xml");
            Serialize(xml, new List<DefineInfo> { Table(730, 670), bad });
            using (var zip = ZipFile.Open(p01, ZipArchiveMode.Create)) zip.CreateEntryFromFile(xml, "DefineInfo.xml");
            Start();

            var messages = Command(COMMAND_ID.CMD_IMPORT, new Dialogs()
                .On("frmDefineIO", f => Dialogs.Click(f, "btnOK"))
                .On("インポートするファイルを選択してください", f => Dialogs.ChooseFile(f, p01))
                .Answer(DialogResult.No));

            Assert.Equal(new[] { MESSAGE.IMPORT_MSG_3, MESSAGE.IMPORT_MSG_1 }, messages);
            Assert.Equal(new[] { "表" }, Deserialize<List<DefineInfo>>(Path.Combine(app, "DefineInfo.xml")).Select(d => d.cDefineName));
        }

        [Fact]
        public void ImportAddingAnExportWithNoDefinitionsKeepsTheDefinitions()
        {
            // exported after every definition was deleted: an empty list beside the settings
            Serialize(Path.Combine(app, "DefineInfo.xml"), new List<DefineInfo> { Table(730, 670) });
            string p01 = Path.Combine(work, "defines.p01");
            string xml = Path.Combine(work, "DefineInfo.xml");
            Serialize(xml, new List<DefineInfo>());
            using (var zip = ZipFile.Open(p01, ZipArchiveMode.Create)) zip.CreateEntryFromFile(xml, "DefineInfo.xml");
            Start();

            var messages = Command(COMMAND_ID.CMD_IMPORT, new Dialogs()
                .On("frmDefineIO", f => { Dialogs.Find<RadioButton>(f, "rdoSetting1").Checked = true; Dialogs.Click(f, "btnOK"); })
                .On("インポートするファイルを選択してください", f => Dialogs.ChooseFile(f, p01)));

            Assert.Equal(new[] { MESSAGE.IMPORT_MSG_1 }, messages);
            Assert.Equal(new[] { "表" }, Deserialize<List<DefineInfo>>(Path.Combine(app, "DefineInfo.xml")).Select(d => d.cDefineName));
        }

        [Fact]
        public void CopyPutsTheTextOfTheIndicatedAreaOnTheClipboard()
        {
            Start();
            OpenPdf();
            var messages = Command(COMMAND_ID.CMD_COPY, new Dialogs(), Click(61, 701), Click(169, 729), Key(EVENT.EVT_ESCAPE));

            Assert.Equal(new[] { MESSAGE.COPY_1 }, messages);
            string text = null;
            Ui.Run(() => text = Clipboard.GetText());
            Assert.Equal("Room A", text);
        }

        class RoundedComparer : IEqualityComparer<double>
        {
            public bool Equals(double a, double b) { return Math.Abs(a - b) < 1e-6; }
            public int GetHashCode(double v) { return 0; }
        }
    }
}
