using System;
using System.IO;
using System.Text;
using K_FN_CLIENT.Utility;
using SOLREMEX.DataObject.DObject;
using Xunit;

namespace K_FN_CLIENT.Tests
{
    /// <summary>
    /// CSV出力（R300系）の行書込：全項目を""で囲み、"は""へ変換してカンマで繋ぐ
    /// （R410～R440 はサーバーの返すファイルをそのまま書く WPF の Window で、Mono では読めない。
    ///   CsvUtility.OpenCsvFile は WPF 型の設定値を持つ Settings を読むため、書込先はここで開く）
    /// </summary>
    public class CsvOutputTests
    {
        [Fact]
        public void WriteCsvFileQuotesEveryField()
        {
            var path = Path.Combine(Path.GetTempPath(), "kfn-csv-" + Guid.NewGuid().ToString("N") + ".csv");

            var writer = new StreamWriter(path, false, Encoding.GetEncoding("shift_jis"));
            Assert.True(CsvUtility.WriteCsvFile(new DObjCsvExportLineOutInf { CsvExportStrInf = new[] { "部位", "", "12.5" } }, writer));
            Assert.True(CsvUtility.WriteCsvFile(new DObjCsvExportLineOutInf { CsvExportStrInf = new[] { "床 \"A\"" } }, writer));
            Assert.True(CsvUtility.CloseCsvFile(writer));

            Assert.Equal("\"部位\",\"\",\"12.5\"" + Environment.NewLine + "\"床 \"\"A\"\"\"" + Environment.NewLine,
                         File.ReadAllText(path, Encoding.GetEncoding("shift_jis")));
            File.Delete(path);

            // 行の文字列が無い（null）ときは書けない
            using (var w = new StreamWriter(new MemoryStream()))
            {
                Assert.False(CsvUtility.WriteCsvFile(new DObjCsvExportLineOutInf(), w));
            }
        }
    }
}
