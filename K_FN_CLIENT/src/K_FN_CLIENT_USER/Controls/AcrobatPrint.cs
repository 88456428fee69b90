using System.Diagnostics;
using System.Windows.Forms;

namespace K_FN_CLIENT_USER.Controls
{
    /// <summary>
    /// PDFファイルを直接印刷する部品（PDFに関連付けられたアプリケーションの印刷動作を使う）
    /// </summary>
    public class AcrobatPrint : UserControl
    {
        /// <summary>
        /// 指定したPDFファイルを既定のプリンターへ印刷します。
        /// </summary>
        /// <param name="fileName">PDFファイルのパス</param>
        public void Print(string fileName)
        {
            var info = new ProcessStartInfo(fileName)
            {
                Verb = "print",
                UseShellExecute = true,
                CreateNoWindow = true,
                WindowStyle = ProcessWindowStyle.Hidden,
            };
            using (var process = Process.Start(info))
            {
                // 印刷の受付が終わるまで待つ（ファイルは呼び出し元で削除されるため）
                process?.WaitForExit();
            }
        }
    }
}
