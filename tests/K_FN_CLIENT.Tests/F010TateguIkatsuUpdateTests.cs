using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using GrapeCity.Win.MultiRow;
using GrapeCity.Win.MultiRow.InputMan;
using HarmonyLib;
using K_FN_CLIENT.WindowsForm;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.ViewEnum;
using Xunit;

namespace K_FN_CLIENT.Tests
{
    /// <summary>
    /// 建具一括更新（F010_005）の変更フラグ：保存の問合せを取り消したとき（updateMawariData）に、それまでの変更が残る
    /// （次に閉じる・分類を替えるときに問合せずに書き出さない）。画面は未初期化のオブジェクト（WindowUnderMono）
    /// </summary>
    public class F010TateguIkatsuUpdateTests : IDisposable
    {
        // 問合せの答え（null ならスタンドインのとおり最初のボタン）。WPF の型は xUnit が型を調べるときにはまだ読めないので object
        private static object answer;

        static F010TateguIkatsuUpdateTests()
        {
            // WindowUnderMono の用意（WPF スタンドインの読込）のあとで MessageBox を探す
            WindowUnderMono.New("K_FN_CLIENT.View.F010_005_TateguIkatsuUpdate");
            Type box = Type.GetType("System.Windows.MessageBox, PresentationFramework", true);
            Type window = Type.GetType("System.Windows.Window, PresentationFramework", true);
            Type button = Type.GetType("System.Windows.MessageBoxButton, PresentationFramework", true);
            Type image = Type.GetType("System.Windows.MessageBoxImage, PresentationFramework", true);
            var h = new Harmony("K_FN_CLIENT.Tests.F010TateguIkatsuUpdate");
            h.Patch(AccessTools.Method(box, "Show", new[] { window, typeof(string), typeof(string), button, image }), new HarmonyMethod(typeof(F010TateguIkatsuUpdateTests), nameof(Answer)));
        }

        private static bool Answer(ref object __result)
        {
            if (answer == null) return true;
            __result = answer;
            return false;
        }

        public void Dispose()
        {
            answer = null;
        }

        [Fact]
        public async Task CancellingTheSaveQuestionKeepsTheChanges()
        {
            object w = WindowUnderMono.New("K_FN_CLIENT.View.F010_005_TateguIkatsuUpdate");
            WindowUnderMono.Set(w, "isChanged", true);
            // 読込んだ回りが一行、一覧からは消した（書き出すデータがある）
            WindowUnderMono.Set(w, "mawariList", new ObservableCollection<VmTateguMawariMergeInf>());
            WindowUnderMono.Set(w, "tateguMawariMasterData", new WsQueryTateguMawariResult { MawariList = new[] { new UdtTateguMawariInf() }, MawariKikakuList = new UdtTateguMawariKikakuInf[0] });
            answer = Enum.Parse(Type.GetType("System.Windows.MessageBoxResult, PresentationFramework", true), "Cancel");

            Assert.False(await WindowUnderMono.Call<Task<bool>>(w, "updateMawariData", null));
            Assert.True((bool)WindowUnderMono.Get(w, "isChanged"));
        }

        [Fact]
        public void ClearingTheCountCellEmptiesIt()
        {
            // 一括更新（F010_005）・一括入力（F010_006）の回りグリッドで、個所（KASHO）のセルの文字を消して確定する
            foreach (var (gridType, field, scope) in new[]
            {
                ("K_FN_CLIENT.WindowsForm.F010_005_TateguMawariGrid", "kFnGcMultiRow1", CellScope.Cell),
                ("K_FN_CLIENT.WindowsForm.F010_006_TateguMawariGrid", "kFnGcMultiRow2", CellScope.Row),
            })
            {
                object grid = WindowUnderMono.New(gridType);
                var rows = new KFnGcMultiRow { Template = new Template() };
                rows.Template.Row.Cells.Add(new GcTextBoxCell { Name = "kashoTxt", DataField = "KASHO" });
                rows.DataSource = new[] { new VmTateguMawariMergeInf() };
                WindowUnderMono.Set(grid, field, rows);
                WindowUnderMono.Set(grid, "parent", null);
                var e = new CellParsingEventArgs(0, 0, "kashoTxt", "", typeof(int?)) { Scope = scope };

                WindowUnderMono.Call<object>(grid, "MultiRow1_CellParsing", null, rows, e);

                Assert.Null(e.Value);
            }
        }

        [Fact]
        public void SynchronizedWidthsStayWithTheirColumns()
        {
            // 一括入力（F010_006）の回りグリッド：行番号欄（列 0）と 2 列。列設定は行番号欄を除いた並び（0 が列 1）で当てる
            var rows = new KFnGcMultiRow { Template = new Template() };
            int left = 0;
            foreach (int width in new[] { 30, 80, 120 })
            {
                rows.Template.Row.Cells.Add(new TextBoxCell { Location = new Point(left, 0), Width = width });
                left += width;
            }
            object grid = WindowUnderMono.New("K_FN_CLIENT.WindowsForm.F010_006_TateguMawariGrid");
            WindowUnderMono.Set(grid, "kFnGcMultiRow2", rows);
            object w = WindowUnderMono.New("K_FN_CLIENT.View.F010_006_TateguIkatsuInput");
            WindowUnderMono.Set(w, "tateguMawariGrid", grid);
            var setting = Enumerable.Range(0, 3).ToDictionary(i => i, i => new DObjColumnSetting());
            WindowUnderMono.Set(w, "mawariColumnSetting", new Dictionary<F010_DISPLAY_MODE, Dictionary<int, DObjColumnSetting>> { { F010_DISPLAY_MODE.SHIAGEKIKAKU, setting } });

            WindowUnderMono.Call<object>(w, "synchronizedToColumnConfig", new[] { typeof(F010_DISPLAY_MODE) }, F010_DISPLAY_MODE.SHIAGEKIKAKU);

            Assert.Equal(new double?[] { 80, 120 }, new[] { setting[0].Width, setting[1].Width });
        }
    }
}
