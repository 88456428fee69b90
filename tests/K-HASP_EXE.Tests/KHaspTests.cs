using System;
using System.Diagnostics;
using System.IO;
using K_HASP_EXE;
using Xunit;

namespace K_HASP_EXE.Tests
{
    public class KHaspTests
    {
        /// <summary>鍵が応答したときの終了コード</summary>
        private const int KEY_FOUND = 341980065;

        [Fact]
        public void SilentCheckReportsTheMissingKeyThroughTheExitCode()
        {
            var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "K-HASP_EXE.exe");
            var info = new ProcessStartInfo("mono", "\"" + exe + "\" NOMSG") { UseShellExecute = false };
            using (var p = Process.Start(info))
            {
                p.WaitForExit();
                // -1 as the operating system hands it back (255 where exit codes are one byte).
                Assert.Contains(p.ExitCode, new[] { -1, 255 });
            }
        }

        [Fact]
        public void CheckRefusesWithoutAKey()
        {
            var result = new KHasp().HaspCheckNoMsg();
            Assert.NotEqual(KEY_FOUND, result);
            Assert.Equal(-1, result);
        }
    }
}
