using System.Collections.Generic;
using GrapeCity.Win.MultiRow;
using GrapeCity.Win.MultiRow.InputMan;
using K_FN_CLIENT.WindowsForm;
using SOLREMEX.DataObject.ViewModel;
using Xunit;

namespace K_FN_CLIENT.Tests
{
    /// <summary>
    /// 科目別集計（N010）の集計編集グリッド：細目（HYOJI_SAIMOKU）のセルに入った値の変換（MultiRow1_CellParsing）
    /// </summary>
    public class N010ShukeiEditGridTests
    {
        // WPF の型（行の VmKamokuBetsuShukeiInf）は WindowUnderMono の用意のあとで読む（部品はコンストラクタで作る）
        private readonly object grid = WindowUnderMono.New("K_FN_CLIENT.WindowsForm.N010_001_ShukeiEditGrid");

        [Fact]
        public void SaimokuCellTakesOnlyAWholeNumber()
        {
            var rows = new KFnGcMultiRow { Template = new Template() };
            rows.Template.Row.Cells.Add(new GcNumberCell { Name = "Saimoku", DataField = "HYOJI_SAIMOKU" });
            rows.DataSource = new[] { new VmKamokuBetsuShukeiInf() };
            WindowUnderMono.Set(this.grid, "kFnGcMultiRow1", rows);
            WindowUnderMono.Set(this.grid, "PastedRowIndecies", new List<KeyValuePair<string, int>>());

            // 貼り付けた文字（数字でない文字・数字）と、数値セルで打った値（decimal）
            foreach (var (input, expected) in new (object, int?)[] { ("abc", null), ("12", 12), (12m, 12) })
            {
                var e = new CellParsingEventArgs(0, 0, "Saimoku", input, typeof(int?)) { Scope = CellScope.Cell };

                WindowUnderMono.Call<object>(this.grid, "MultiRow1_CellParsing", null, rows, e);

                Assert.Equal(expected, e.Value);
            }
        }
    }
}
