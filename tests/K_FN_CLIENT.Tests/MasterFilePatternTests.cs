using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;
using static K_FN_CLIENT.Tests.ProcessArgumentTests;

namespace K_FN_CLIENT.Tests
{
    /// <summary>
    /// システムマスタの保存ファイル：S500 は「Files.PREFIX_ME＋Files.マスタ名＋.101」で書き、復元では
    /// 「Files.PREFIX_ME＋Display.TXT_ASTERISK＋.101」で探してチェックのないマスタを「Display.TXT_マスタ名」で外す。
    /// R550_002（FNSS 取込）は「F90_＋マスタ名＋.001」を「F90_＋TXT_ASTERISK＋.001」で探し、外すときは PREFIX_ME を使う。
    /// 保存・参照のダイアログは Files.R100_FILTER / R410_FILTER / R300_FILTER + ALL_OUT_FILTER を使う。
    /// </summary>
    public class MasterFilePatternTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "kfn-mst-" + Guid.NewGuid().ToString("N"));

        public MasterFilePatternTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        [Theory]
        [InlineData(".101")] // S500 システム保存／復元
        [InlineData(".001")] // R550_002 FNSS システムマスタ取込
        public void SavedMastersAreFoundAndAnUncheckedOneIsLeftOut(string extension)
        {
            string prefix = Res("Files", "PREFIX_ME");
            Assert.Equal("F90_", prefix); // R550_002 が書く・探す接頭辞と同じ
            foreach (var name in new[] { "TANI_MASTER", "YOTO_MASTER", "GAKUSHU_MASTER" })
            {
                File.WriteAllText(Path.Combine(dir, prefix + Res("Files", name) + extension), name);
            }
            File.WriteAllText(Path.Combine(dir, "F90_BUKEN1.txt"), "");

            var found = new List<string>(Directory.GetFiles(dir, prefix + Res("Display", "TXT_ASTERISK") + extension));
            Assert.Equal(3, found.Count);

            // 用途マスタのチェックを外した
            Assert.True(found.Remove(Path.Combine(dir, prefix + Res("Display", "TXT_YOTO_MASTER") + extension)));

            // 残りのファイル名から接頭辞を除くと一覧のマスタ名（ObjectName）に戻る
            var objectNames = found.Select(f => Path.GetFileNameWithoutExtension(f).Substring(prefix.Length)).OrderBy(n => n);
            Assert.Equal(new[] { Res("Files", "GAKUSHU_MASTER"), Res("Files", "TANI_MASTER") }.OrderBy(n => n), objectNames);
        }

        [Fact]
        public void SaveDialogsAcceptTheirFilters()
        {
            using (var dialog = new System.Windows.Forms.SaveFileDialog())
            {
                foreach (var key in new[] { "R100_FILTER", "R410_FILTER" })
                {
                    dialog.Filter = Res("Files", key);
                    Assert.Equal(Res("Files", key), dialog.Filter);
                }
                // R300 は CSV の組と「すべて」の組をつなぐ
                dialog.Filter = Res("Files", "R300_FILTER") + "|" + Res("Files", "ALL_OUT_FILTER");
                Assert.EndsWith("|*.csv|AllOutFilter|*.*", dialog.Filter);
            }
        }
    }
}
