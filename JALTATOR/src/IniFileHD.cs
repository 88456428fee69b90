/*
 * Declares Win32 kernel32 profile functions for reading and writing INI-file values, called
 * directly as static methods with a section, a key, a default and the INI file path. The read
 * variants differ only in how the result buffer is marshalled: a StringBuilder, raw ANSI bytes or
 * a char array.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace TELVOVIO
{
    /// <summary>
    /// Return values are Win32 results: GetPrivateProfileString gives the number of characters
    /// copied without the terminating null, so a result of nSize - 1 means the value was cut short.
    /// GetPrivateProfileInt gives nDefault when the key is missing. WritePrivateProfileString
    /// returns zero on failure; a null key deletes the whole section and a null value deletes the
    /// key. The byte-array variant returns bytes in the system ANSI code page, which the caller
    /// must decode itself.
    /// </summary>
    public class IniFileHD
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
        public static extern UInt32 GetPrivateProfileString(
            string lpAppName,
            string lpKeyName,
            string lpDefault,
            System.Text.StringBuilder lpReturnedString,
            UInt32 nSize,
            string lpFileName);

        /// <summary>
        /// バイト配列で取得する場合
        /// </summary>
        [DllImport("KERNEL32.DLL", EntryPoint = "GetPrivateProfileStringA")]
        public static extern UInt32 GetPrivateProfileStringByByteArray(
            string lpAppName,
            string lpKeyName,
            string lpDefault,
            byte[] lpReturnedString,
            UInt32 nSize,
            string lpFileName);

        /// <summary>
        /// 特定の名前の値を数値で取得するAPI関数の宣言
        /// </summary>
        /// <param name="lpAppName">取得するキーのある「セクション」の名前</param>
        /// <param name="lpKeyName">取得する値の「キー」の名前</param>
        /// <param name="nDefault">見つからなかった時に返す数値</param>
        /// <param name="lpFileName">取得するINIファイルのファイル名</param>
        /// <returns>取得した値となる数値</returns>
        [DllImport("KERNEL32.DLL")]
        public static extern UInt32 GetPrivateProfileInt(
            string lpAppName,
            string lpKeyName,
            Int32 nDefault,
            string lpFileName);

        /// <summary>
        /// 特定の名前の値を書き込むAPI関数の宣言
        /// </summary>
        /// <param name="lpAppName">書き込むキーのある「セクション」の名前</param>
        /// <param name="lpKeyName">書き込む値の「キー」の名前</param>
        /// <param name="lpString">書き込む値の文字列</param>
        /// <param name="lpFileName">書き込むINIファイルのファイル名</param>
        /// <returns>成功すると０以外</returns>
        [DllImport("KERNEL32.DLL")]
        public static extern UInt32 WritePrivateProfileString(
            string lpAppName,
            string lpKeyName,
            string lpString,
            string lpFileName);

        /// <summary>
        /// Overloads the first GetPrivateProfileString by buffer type. It binds to the Unicode
        /// export (GetPrivateProfileStringW), while the StringBuilder declaration uses the C#
        /// default ANSI marshalling, so the two can return different text for characters outside
        /// the system code page. CharSet.Unicode (what CharSet.Auto meant on Windows NT) also
        /// keeps the char[] buffer shared with the callee under Mono, where Auto means ANSI.
        /// </summary>
        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString", CharSet = CharSet.Unicode)]
        public static extern int GetPrivateProfileString(
          string section,
          string key,
          string def,
          char[] retVal,
          int size,
          string filePath
        );
    }
}
