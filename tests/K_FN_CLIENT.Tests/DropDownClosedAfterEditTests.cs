using System;
using GrapeCity.Win.MultiRow.InputMan;
using K_FN_CLIENT.WindowsForm;
using Xunit;

namespace K_FN_CLIENT.Tests
{
    /// <summary>
    /// 一覧のあるグリッドで、編集の終わった（グリッドに編集コントロールのない）あとに一覧が閉じたとき（gcCombo_DropDownClosed）
    /// （建具本体グリッドは F010TateguHontaiGridTests、Mono での走らせ方は G100ShiageLandaniaTests の WindowUnderMono）
    /// </summary>
    public class DropDownClosedAfterEditTests
    {
        // グリッド、カレントにするセル（一覧でない）、ハンドラが名を読むテンプレートの一覧のセル
        [Theory]
        [InlineData("H100_001_TosoGrid", "shiageNmCdKamokuField", "taniNmField")]
        [InlineData("F010_001_TateguMawariGrid", "mawariSeqField", "mawariBunruiComboBox")]
        [InlineData("G100_001_LandaniaMeisaiDataGrid", "shiageCdField", "buiNmField", "shukeisakiBuiNmField", "minusBuiNmField", "taniNmField", "jidoEnzanShikiField")]
        [InlineData("H100_001_HeyaListGrid", "heyaNoField", "shiageKbnField")]
        [InlineData("H100_001_MeisaiGrid", "taniNmField", "taniCdField")]
        public void ClosingAListAfterTheEditEndedKeepsTheCell(string gridName, params string[] cellNames)
        {
            object grid = WindowUnderMono.New("K_FN_CLIENT.WindowsForm." + gridName);
            WindowUnderMono.Set(grid, "template", null);
            var rows = (KFnGcMultiRow)WindowUnderMono.MultiRow(WindowUnderMono.Get(grid, "template"), cellNames);
            rows.DataSource = new[] { new object() };
            rows.CurrentCell = rows.Rows[0].Cells[0];
            WindowUnderMono.Set(grid, "kFnGcMultiRow1", rows);

            WindowUnderMono.Call<object>(grid, "gcCombo_DropDownClosed", null, new GcComboBoxEditingControl(), EventArgs.Empty);

            Assert.Equal(cellNames[0], rows.CurrentCell.Name);
        }
    }
}
