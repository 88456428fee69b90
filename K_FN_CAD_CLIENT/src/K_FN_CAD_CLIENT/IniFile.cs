/*
 * Reads and writes string values in one INI file by calling the Win32 functions
 * GetPrivateProfileString and WritePrivateProfileString from KERNEL32.DLL. The file name is fixed
 * when the object is created and is used by every later call.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace K_FN_CAD_CLIENT
{
    public class IniFile
    {
        /// <summary>
        /// 指定したセクション名とキー名に対して文字列を返します。
        /// </summary>
        [DllImport("KERNEL32.DLL", EntryPoint = "GetPrivateProfileString")]
        public static extern uint GetPrivateProfileString(
            string lpAppName,       // セクション名
            string lpKeyName,       // キー名
            string lpDefault,       // キーの値が見つからない場合に返す文字列
            System.Text.StringBuilder lpReturnedString, // SbrValueをこの文字列に格納する
            uint nSize,         // コピーするバッファサイズ
            string lpFileName       // イニシャルファイル名
            );

        /// <summary>
        /// 指定したセクション名にあるキー名に対して文字列を書き込みます。
        /// </summary>
        [DllImport("KERNEL32.DLL", EntryPoint = "WritePrivateProfileString")]
        public static extern uint WritePrivateProfileString(
            string lpAppName,   // セクション名
            string lpKeyName,   // キー名
            string lpString,    // キーの値
            string lpFileName   // イニシャルファイル名
            );
        private string _iniFileName = "";

        public IniFile(String IniFileName)
        {
            _iniFileName = IniFileName;
        }

        //
        // iniファイル読み込みメソッド
        public string ReadIniFile(string Section, string Key)
        {
            // A missing section or key returns the empty default. A longer value comes back cut to
            // 1023 characters, because the API copies at most nSize characters, including the
            // terminating null.
            StringBuilder retVal = new StringBuilder(1024);
            GetPrivateProfileString(Section,
                                                   Key,
                                                               "",
                                                   retVal,
                                            (uint)retVal.Capacity,
                                                   _iniFileName);
            return retVal.ToString();
        }

        //
        // iniファイル書き込みメソッド
        public void WriteIniFile(string Section, string Key, string Value)
        {
            // The API's return value is discarded, so callers never learn that a write failed.
            WritePrivateProfileString(Section, Key, Value, _iniFileName);
        }
    }
}
