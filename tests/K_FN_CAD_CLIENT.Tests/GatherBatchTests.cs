using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Windows.Forms;
using Xunit;
using static K_FN_CAD_CLIENT.Common.CommonConstant;

namespace K_FN_CAD_CLIENT.Tests
{
    /// <summary>
    /// 拾い一括複写 and 拾い色一括設定 driven through their commands' own clicks, their dialogs answered with OK;
    /// rooms R-1..R-3 of the same shape 10000 apart, each room's gathers read back from the saved drawing.
    /// The commands' guidance goes through CmdManager to the frame, whose ElementHost and WPF ribbon Mono cannot load: they run
    /// in their own AppDomain, where those two field types are empty classes, on shadow copies of the assemblies, as Mono shares
    /// a loaded assembly's types between domains and the other tests expect the frame not to load.
    /// </summary>
    public class GatherBatchTests
    {
        [Fact]
        public void BatchCopyPutsTheChosenGathersOfTheRoomOnceOnEachRoomClicked()
        {
            string[][] rooms = InFrameDomain(() =>
            {
                DrawObjController ctrl = Rooms();
                Gather(ctrl, "R-1_L-1", "W01", "C01", 3);
                Gather(ctrl, "R-1_L-2", "F01", "C02", 4);
                CmdGatherBatchCopy cmd = new CmdGatherBatchCopy(ctrl, COMMAND_ID.CMD_GATHERBATCHCOPY);
                cmd.Execute(null);
                foreach (int room in new[] { 1, 2, 3 })
                {
                    Answer(null, () => Click(cmd, room, EVENT.EVT_BUTTON_DOWN));
                }
                return ctrl;
            });

            Assert.Equal(new[] { "_L-1 W01/C01 3 3 1 3 1000", "_L-2 F01/C02 4 4 1 4 1000" }, rooms[0]);
            Assert.Equal(rooms[0], rooms[1]);
            Assert.Equal(rooms[0], rooms[2]);
        }

        [Fact]
        public void ColorBatchSetRecoloursTheGathersOfTheChangedCodeInTheClickedRoomsOnly()
        {
            string[][] rooms = InFrameDomain(() =>
            {
                DrawObjController ctrl = Rooms();
                Gather(ctrl, "R-1_L-1", "W01", "C01", 3);
                Gather(ctrl, "R-1_L-2", "F01", "C02", 4);
                Gather(ctrl, "R-2_L-1", "W01", "C01", 3);
                Gather(ctrl, "R-3_L-1", "W01", "C01", 3);
                CmdGatherColorBatchSet cmd = new CmdGatherColorBatchSet(ctrl, COMMAND_ID.CMD_GATHERCOLORBATCHSET);
                cmd.Execute(null);
                Click(cmd, 1, EVENT.EVT_BUTTON_DOWN);
                Click(cmd, 2, EVENT.EVT_BUTTON_DOWN);
                Answer(dlg => ((DataGridView)dlg.GetType().GetField("_grid", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dlg))
                    .Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "W01").Cells[2].Value = 5, () => Click(cmd, 0, EVENT.EVT_ENTER));
                return ctrl;
            });

            Assert.Equal(new[] { "_L-1 W01/C01 5 5 1 5 1000", "_L-2 F01/C02 4 4 1 4 1000" }, rooms[0]);
            Assert.Equal(new[] { "_L-1 W01/C01 5 5 1 5 1000" }, rooms[1]);
            Assert.Equal(new[] { "_L-1 W01/C01 3 3 1 3 1000" }, rooms[2]);
        }

        /// <summary>図面を作って操作する job を別の AppDomain で走らせ、保存した図面の部屋ごとの拾い (Gathers) を返す</summary>
        private static string[][] InFrameDomain(Func<DrawObjController> job)
        {
            AppDomainSetup setup = AppDomain.CurrentDomain.SetupInformation;
            setup.ShadowCopyFiles = "true";
            setup.CachePath = Path.Combine(Path.GetTempPath(), "frame-" + Guid.NewGuid().ToString("N"));
            AppDomain domain = AppDomain.CreateDomain("frame", null, setup);
            try
            {
                domain.SetData("job", job);
                domain.DoCallBack(RunJob);
                return (string[][])domain.GetData("rooms");
            }
            finally
            {
                AppDomain.Unload(domain);
                Directory.Delete(setup.CachePath, true);
            }
        }

        private static void RunJob()
        {
            AppDomain.CurrentDomain.AssemblyResolve += (s, e) =>
            {
                string name = new AssemblyName(e.Name).Name;
                if (name != "WindowsFormsIntegration" && name != "PresentationFramework") return null;
                AssemblyBuilder wpf = AssemblyBuilder.DefineDynamicAssembly(new AssemblyName(name), AssemblyBuilderAccess.Run);
                bool host = name == "WindowsFormsIntegration";
                wpf.DefineDynamicModule(name).DefineType(host ? "System.Windows.Forms.Integration.ElementHost" : "System.Windows.Controls.UserControl",
                    TypeAttributes.Public, host ? typeof(Control) : typeof(object)).CreateType();
                return wpf;
            };
            DrawObjController ctrl = ((Func<DrawObjController>)AppDomain.CurrentDomain.GetData("job"))();
            string fdr = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".FDR");
            ctrl.SaveFile(fdr);
            DrawObjController saved = DrawingObjectTests.NewDrawing();
            saved.LoadFile(fdr);
            File.Delete(fdr);
            AppDomain.CurrentDomain.SetData("rooms", new[] { 1, 2, 3 }.Select(n => Gathers(saved, n)).ToArray());
        }

        /// <summary>部屋 R-n: 4000x3000 の矩形の線 (部屋レイヤ 100)、左下 (n*10000, 0)</summary>
        private static DrawObjController Rooms()
        {
            DrawObjController ctrl = DrawingObjectTests.NewDrawing();
            ctrl.SetLayerNoInfo(100, "100", true, true, true);
            for (int n = 1; n <= 3; n++)
            {
                double x = n * 10000;
                ctrl.SetCurrentGroup("R-" + n);
                ctrl.AddLine(x, 0, x + 4000, 0);
                ctrl.AddLine(x + 4000, 0, x + 4000, 3000);
                ctrl.AddLine(x + 4000, 3000, x, 3000);
                ctrl.AddLine(x, 3000, x, 0);
            }
            ctrl.SetCurrentGroup("");
            return ctrl;
        }

        /// <summary>長さの拾い (CmdLengthCreate の形): 色を決めてグループを作り、線を引いて LengObject を保存する</summary>
        private static void Gather(DrawObjController ctrl, string group, string part, string cover, int color)
        {
            double x = int.Parse(group.Substring(2, 1)) * 10000;
            ctrl.SetLayerNoInfo(130, "130", true, true, true);
            ctrl.LineColor = color;
            ctrl.SetCurrentGroup(group);
            ctrl.AddLine(x + 1000, 1000, x + 3000, 1000);
            ctrl.SetCurrentGroup("");
            LengObject leng = new LengObject(ctrl);
            leng.LoadData(ObjectGroup.GetGroupElmNo(ctrl, group));
            leng.PartCode = part;
            leng.CoverCode = cover;
            leng.ColorNo = color;
            leng.SaveData();
        }

        /// <summary>部屋 R-n の拾い: 番号、部位/仕上、色番号 (オブジェクト・グループ)、要素数、線の色番号と始点 (部屋から)</summary>
        private static string[] Gathers(DrawObjController ctrl, int room)
        {
            string[] groups = null;
            ObjectGroup.GetGatherGroup(ctrl, "R-" + room, ref groups);
            return groups.Select(g =>
            {
                LengObject leng = new LengObject(ctrl);
                leng.LoadData(ObjectGroup.GetGroupElmNo(ctrl, g));
                int count = 0, color = 0, type = 0, width = 0, layer = 0;
                int[] elms = null;
                double factor = 0, x1 = 0, y1 = 0, x2 = 0, y2 = 0;
                ObjectGroup.GetGroupElm(ctrl, g, ref count, ref elms);
                if (count > 0)
                {
                    ctrl.DrawElement(elms[0]).GetAttr(ref color, ref type, ref width, ref factor, ref layer);
                    ctrl.DrawElement(elms[0]).GetLineData(ref x1, ref y1, ref x2, ref y2);
                }
                return string.Join(" ", g.Substring(g.IndexOf('_')), leng.PartCode + "/" + leng.CoverCode, leng.ColorNo,
                    ObjectGroup.GetGroupColor(ctrl, g), count, color, x1 - room * 10000);
            }).ToArray();
        }

        private static void Click(CmdBase cmd, int room, EVENT evt)
        {
            cmd.EventAction(null, evt, room * 10000 + 2000, 0, 0, 0, "", MOUSE_BTN.MOUSE_LEFT_BTN);
        }

        /// <summary>act の間に開いたダイアログ・メッセージを (fill で入力して) OK で閉じる</summary>
        private static void Answer(Action<Form> fill, Action act)
        {
            using (Timer timer = new Timer() { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        fill?.Invoke(f);
                        f.AcceptButton.PerformClick();
                    }
                };
                timer.Start();
                act();
            }
        }
    }
}
