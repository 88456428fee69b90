using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using Xunit;

namespace QUALARIO.Tests
{
    public class ProgramTests
    {
        private static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;

        private static int Run(params string[] args)
        {
            var info = new ProcessStartInfo("mono", "\"" + Path.Combine(Dir, "QUALARIO.exe") + "\" " + string.Join(" ", args))
            {
                UseShellExecute = false,
                WorkingDirectory = Dir,
            };
            using (var p = Process.Start(info))
            {
                p.WaitForExit();
                return p.ExitCode;
            }
        }

        [Fact]
        public void PltExtractsTheArchiveIntoTheFolder()
        {
            var folder = Path.Combine(Path.GetTempPath(), "qualario-" + Guid.NewGuid().ToString("N"));
            var archive = Path.Combine(Dir, "data", "sample.lzh");

            Assert.Equal(0, Run("PLT", "\"" + archive + "\"", "\"" + folder + "\""));

            var sjis = Encoding.GetEncoding(932);
            Assert.Equal("図面データ\r\n", File.ReadAllText(Path.Combine(folder, "a.txt"), sjis));
            Assert.Equal("second file\r\n", File.ReadAllText(Path.Combine(folder, "sub", "b.txt")));
            Directory.Delete(folder, true);
        }

        [Fact]
        public void PltOfAMissingArchiveExitsWithFailure()
        {
            var folder = Path.Combine(Path.GetTempPath(), "qualario-" + Guid.NewGuid().ToString("N"));
            var archive = Path.Combine(Dir, "data", "missing.lzh");

            Assert.Equal(1, Run("PLT", "\"" + archive + "\"", "\"" + folder + "\""));
        }

        [Fact]
        public void UnknownModeExitsWithFailure()
        {
            Assert.Equal(1, Run("XYZ", "a.lzh", "out"));
        }
    }
}
