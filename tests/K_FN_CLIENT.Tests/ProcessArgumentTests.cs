using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using K_FN_CLIENT.Utility;
using Xunit;

namespace K_FN_CLIENT.Tests
{
    /// <summary>
    /// 外部プログラムへの引数：G100_001（.StartShotProcess）は CAD クライアント（K_FN_CAD_CLIENT）へ5つ、
    /// Z690_PdfUtility は K-PDF へ3つの値を Display.TXT_HALF_BLANK でつないだ1本の文字列で渡す
    /// （両画面は WPF のためここでは読めない：プログラムの資源の値でつなぎ、起動したプロセスが受け取る引数を数える）
    /// </summary>
    public class ProcessArgumentTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "kfn-args-" + Guid.NewGuid().ToString("N"));

        public ProcessArgumentTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        /// <summary>K_FN_CLIENT の資源クラス（internal）の値</summary>
        internal static string Res(string resourceClass, string key)
        {
            var type = typeof(PrintUtility).Assembly.GetType("K_FN_CLIENT.Resource." + resourceClass, true);
            return (string)type.GetProperty(key, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        }

        /// <summary>Process.StartInfo.Arguments に渡した文字列を、起動されたプロセスが受け取る引数に分けて返す</summary>
        private List<string> received(string arguments)
        {
            string script = Path.Combine(dir, "args.sh");
            File.WriteAllText(script, "for a in \"$@\"; do echo \"$a\"; done\n");
            var info = new ProcessStartInfo("/bin/sh", script + " " + arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            var args = new List<string>();
            using (var process = Process.Start(info))
            {
                string line;
                while ((line = process.StandardOutput.ReadLine()) != null)
                {
                    args.Add(line);
                }
                process.WaitForExit();
            }
            return args;
        }

        [Fact]
        public void CadClientReceivesFiveArguments()
        {
            string blank = Res("Display", "TXT_HALF_BLANK");
            // 物件の SHOT フォルダ（CAD フォルダと同じ）、端末の SHOT フォルダ、クラウド／参照モードのフラグ
            string shotFolder = Path.Combine(dir, "FNSHOT", "BUKEN1");
            string localShotFolder = Path.Combine(dir, "SHOT");
            string arguments = shotFolder + blank + shotFolder + blank + localShotFolder + blank + "false" + blank + "false";

            Assert.Equal(new[] { shotFolder, shotFolder, localShotFolder, "false", "false" }, received(arguments));
        }

        [Fact]
        public void KPdfReceivesFolderAndTwoDistinctListFiles()
        {
            string blank = Res("Display", "TXT_HALF_BLANK");
            string execFolder = Path.Combine(dir, "PDF", "LIST");
            string workPdfFolder = Path.Combine(dir, "PDF", "TEMP");
            // Z690 はカテゴリ一覧と要素一覧を別々の XML に書き、K-PDF は args[1]、args[2] から読む
            string categoryListPath = Path.Combine(execFolder, Res("PDF", "CATEGORY_LIST"));
            string elementListPath = Path.Combine(execFolder, Res("PDF", "ELEMENT_LIST"));
            Assert.NotEqual(categoryListPath, elementListPath);

            string arguments = workPdfFolder + blank + categoryListPath + blank + elementListPath;

            Assert.Equal(new[] { workPdfFolder, categoryListPath, elementListPath }, received(arguments));
        }
    }
}
