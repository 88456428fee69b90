using System;
using System.IO;
using K_FN_CLIENT.Utility;
using Xunit;

namespace K_FN_CLIENT.Tests
{
    /// <summary>
    /// V8ファイル取込の前処理：LZHアーカイブを「接頭辞＋アーカイブ名」のフォルダへ解凍する（unlha32経由）
    /// </summary>
    public class BukenUtilityTests
    {
        [Fact]
        public void DecompressionLzhExtractsIntoPrefixedFolder()
        {
            var dir = Path.Combine(Path.GetTempPath(), "kfn-lzh-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "sample.lzh"), Path.Combine(dir, "sample.lzh"));

            Assert.True(BukenUtility.DecompressionLzh("sample.lzh", "F80_", dir, out string outDir));
            Assert.Equal(Path.Combine(dir, "F80_sample"), outDir);
            Assert.Equal("second file\r\n", File.ReadAllText(Path.Combine(outDir, "sub", "b.txt")));

            Assert.False(BukenUtility.DecompressionLzh("none.lzh", "F80_", dir, out _));
            Directory.Delete(dir, true);
        }
    }
}
