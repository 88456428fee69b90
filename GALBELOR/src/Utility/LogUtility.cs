/*
 * Writes timestamped, leveled lines to a Shift_JIS log file beside the input file, either at once
 * or after buffering them. SetLogFileFullName must run first, because WriteLog opens the stored
 * path. MakeMsgList creates the warning and error lists, AddMsgList fills them, and WriteLogList
 * appends them to the file and then discards both lists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using GALBELOR.Utility;

namespace GALBELOR.Utility
{
    /// <summary>
    /// ログ出力用ユーティリティクラス
    /// </summary>
    public static class LogUtility
    {
        //ログに出力するファイルのパス
        public static string _logFileFullName;

        //ワーニングメッセージリスト
        public static List<string> _wMsgList;

        //エラーメッセージリスト
        public static List<string> _eMsgList;

        /// <summary>
        /// ログファイルフルパスを更新
        /// </summary>
        /// <param name="inFileFullName"></param>
        public static void SetLogFileFullName(string inFileFullName)
        {
            // For example, "C:\in\BIMCONVERTFILE.tsv" becomes "C:\in\BIM.log"; the match is
            // case-sensitive, so any other name is left unchanged.
            _logFileFullName = inFileFullName.Replace("BIMCONVERTFILE.tsv", "BIM.log");
            //別の名前の入力ファイルでも、ログで上書きせず同じフォルダの BIM.log に書く
            if (_logFileFullName == inFileFullName)
            {
                _logFileFullName = Path.Combine(Path.GetDirectoryName(inFileFullName), Constant.CommonConstant.LOG_FILE_NAME);
            }
        }

        /// <summary>
        /// ログをファイルに書き込む
        /// </summary>
        /// <param name="message"></param>
        public static void WriteLog(string level ,string message, bool wflg)
        {
            Encoding sjisEnc = Encoding.GetEncoding("shift_jis");

            // When wflg is true the line is appended, and when false the file is overwritten; the
            // file is opened and closed on each call.
            using (StreamWriter outputFile = new StreamWriter(_logFileFullName, wflg, sjisEnc))
            {
                // タイムスタンプを付けて書く
                outputFile.WriteLine(DateTime.Now.ToString() + " " + level + " " + message);
            }
        }

        /// <summary>
        /// ログ用リストを作成
        /// </summary>
        public static void MakeMsgList()
        {
            _wMsgList = new List<string>();
            _eMsgList = new List<string>();
        }

        /// <summary>
        /// ログ用リストに追加
        /// </summary>
        public static void AddMsgList(string level, string message)
        {
            // Only "W" and "E" are kept, and any other level is dropped; MakeMsgList must run
            // first, since the lists otherwise stay null.
            switch (level)
            {
                case "W":
                    _wMsgList.Add(message);
                    break;
                case "E":
                    _eMsgList.Add(message);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// ログ用リストのログを反映
        /// </summary>
        public static void WriteLogList()
        {
            // All warnings are written before all errors, whatever order they were added in, each
            // stamped with the time it is written.
            foreach (string msg in _wMsgList)
            {
                WriteLog("W", msg, true);
            }
            foreach (string msg in _eMsgList)
            {
                WriteLog("E", msg, true);
            }

            _wMsgList.Clear();
            // Once the lists are null, AddMsgList and WriteLogList need another MakeMsgList call
            // before the next batch.
            _wMsgList = null;
            _eMsgList.Clear();
            _eMsgList = null;
        }
    }
}
