using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using Microsoft.CSharp;
using Xunit;

namespace K_BIM_ACT.Tests
{
    public class BimActTests
    {
        // モード0: 同じフォルダの K-BIM_MAIN.exe を引数「モード フォルダ ログ」で起動し、その終了コードを返す
        [Fact]
        public void Mode0StartsKBimMainBesideItAndReturnsItsExitCode()
        {
            string[] received;
            Assert.Equal(43, RunMode0("K-BIM_ACT.exe 0 FKSFN80 /data/bukken log.txt", out received));
            Assert.Equal(new[] { "FKSFN80", "/data/bukken", "log.txt" }, received);
        }

        // 空白を含むパス（レイアウトファイル・RC図面フォルダ・INIフォルダ）は、それぞれ1つの引数として K-BIM_MAIN に渡る
        [Fact]
        public void Mode0HandsOnPathsWithSpacesWhole()
        {
            string[] received;
            Assert.Equal(44, RunMode0("K-BIM_ACT.exe 0 FKSRC80 \"/data/my job/BIMCONVERTFILE.tsv\" \"/data/rc drawing\" \"/data/ini files/\"", out received));
            Assert.Equal(new[] { "FKSRC80", "/data/my job/BIMCONVERTFILE.tsv", "/data/rc drawing", "/data/ini files/" }, received);
        }

        // K-BIM_ACT を一時フォルダで起動し、K-BIM_MAIN の代わりが受け取った引数と終了コードを返す
        private static int RunMode0(string arguments, out string[] received)
        {
            string dir = Path.Combine(Path.GetTempPath(), "kbimact-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                string actExe = typeof(BimAct).Assembly.Location;
                File.Copy(actExe, Path.Combine(dir, "K-BIM_ACT.exe"));
                foreach (string dll in Directory.GetFiles(Path.GetDirectoryName(actExe), "*.dll"))
                {
                    File.Copy(dll, Path.Combine(dir, Path.GetFileName(dll)), true);
                }

                // 子プロセスの代わり: 受け取った引数を1行ずつファイルに書き、引数の数+40を終了コードにする
                string argsFile = Path.Combine(dir, "args.txt");
                var options = new CompilerParameters { GenerateExecutable = true, OutputAssembly = Path.Combine(dir, "K-BIM_MAIN.exe") };
                CompilerResults compiled = new CSharpCodeProvider().CompileAssemblyFromSource(options,
                    "class P { static int Main(string[] a) { System.IO.File.WriteAllLines(@\"" + argsFile + "\", a); return 40 + a.Length; } }");
                Assert.False(compiled.Errors.HasErrors);

                // 呼び出し元はプログラムのフォルダをカレントにして起動する
                var start = new ProcessStartInfo("mono", arguments)
                {
                    WorkingDirectory = dir,
                    UseShellExecute = false,
                };
                using (Process act = Process.Start(start))
                {
                    Assert.True(act.WaitForExit(60000));
                    received = File.ReadAllLines(argsFile);
                    return act.ExitCode;
                }
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
