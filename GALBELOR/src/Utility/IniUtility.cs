using System.Runtime.InteropServices;
using System.Text;

namespace GALBELOR.Utility
{
    /// <summary>
    /// iniファイル読込用ユーティリティクラス
    /// </summary>
    public static class IniUtility
    {
        /// <summary>
        /// 特定の名前の値を取得するAPI関数の宣言
        /// </summary>
        /// <param name="lpAppName">取得するキーのある「セクション」の名前</param>
        /// <param name="lpKeyName">取得する値の「キー」の名前</param>
        /// <param name="lpDefault">見つからなかった時に返す文字列</param>
        /// <param name="lpReturnedString">取得した値が入る文字列型の変数</param>
        /// <param name="nSize">取得する文字列の長さ</param>
        /// <param name="lpFileName">取得するINIファイルのファイル名</param>
        /// <returns>取得した値の長さ</returns>
        [DllImport("KERNEL32.DLL")]
        public static extern uint GetPrivateProfileString(
            string lpAppName,
            string lpKeyName,
            string lpDefault,
            StringBuilder lpReturnedString,
            uint nSize,
            string lpFileName);

        /// <summary>
        /// バイト配列で取得する場合
        /// </summary>
        [DllImport("KERNEL32.DLL", EntryPoint = "GetPrivateProfileStringA")]
        private static extern uint GetPrivateProfileStringByByteArray(
            string lpAppName,
            string lpKeyName,
            string lpDefault,
            byte[] lpReturnedString,
            uint nSize,
            string lpFileName);

        /// <summary>
        /// セクション内のキー名の一覧を取得
        /// </summary>
        /// <param name="section">セクション名</param>
        /// <param name="iniFileFullName">iniファイルのフルパス</param>
        /// <returns>キー名の一覧</returns>
        public static string[] getKeyList(string section, string iniFileFullName)
        {
            byte[] buffer = new byte[32768];
            uint ret = GetPrivateProfileStringByByteArray(section, null, "", buffer, (uint)buffer.Length, iniFileFullName);
            if (ret == 0)
            {
                return new string[0];
            }

            //キーにはNULLをセパレータにしたキー名が含まれる
            string data = Encoding.Default.GetString(buffer, 0, (int)ret - 1);
            return data.Split('\0');
        }
    }
}
