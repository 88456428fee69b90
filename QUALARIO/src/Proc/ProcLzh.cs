/*
 * Extracts an LZH archive through the native unlha32 library's Unlha entry point and reduces its
 * integer result to a bool.
 */
using System.Runtime.InteropServices;

namespace QUALARIO.Proc
{
    public class ProcLzh
    {
        [DllImport("unlha32", EntryPoint = "Unlha", CharSet = CharSet.Ansi)]
        private static extern int Unlha(int hwnd, string szCmdLine, string szOutput, int dwSize);

        /// <summary>
        /// LZHをUnLHA.dllを使用して解凍する。
        /// </summary>
        /// <param name="path">LZHのパス</param>
        /// <param name="folder">解凍先フォルダパス</param>
        public bool ThawingLzh(string path,string folder)
        {
            var result = true;
            try
            {
                // For path a.lzh and folder out, the command is x "a.lzh" "out\" *, which extracts
                // every entry; only a return of 0 counts as success.
                result = Unlha(0, string.Format("x \"{0}\" \"{1}\\\" *", path,folder) , null, 0) == 0;
            }
            catch
            {
                // Exceptions from the native call, such as the library failing to load, also yield
                // false.
                result = false;
            }

            return result;
        }
    }
}
