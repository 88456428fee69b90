/*
 * Keeps one log context for the whole process in a static property that any screen can read or
 * replace.
 */
using SOLREMEX.DataObject;
using DObject = SOLREMEX.DataObject.DObject;
using System.Runtime.CompilerServices; 

namespace K_FN_CLIENT.Utility
{
    public static class LogUtility
    {
        #region プロパティ

        public static DObject.DObjLogInfo LogInfo { get; set; }
        
        #endregion

        /// <summary>
        /// When the caller leaves out callerName, CallerMemberName fills it with the calling
        /// member's name.
        /// </summary>
        public static void InitializeLogInfo(string className, [CallerMemberName] string callerName = "")
        {
        }

        /// <summary>
        /// エラーログを出力する（例外があればその内容も出力する）
        /// </summary>
        public static void Error(string message, System.Exception ex = null)
        {
            write("ERROR", ex == null ? message : message + System.Environment.NewLine + ex.ToString());
        }

        /// <summary>
        /// デバッグログを出力する
        /// </summary>
        public static void Debug(string message)
        {
            write("DEBUG", message);
        }

        /// <summary>
        /// 実行フォルダのLog\K_FN_CLIENT.logへタイムスタンプ付きで追記する
        /// </summary>
        private static void write(string level, string message)
        {
            try
            {
                string dir = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Log");
                System.IO.Directory.CreateDirectory(dir);
                System.IO.File.AppendAllText(System.IO.Path.Combine(dir, "K_FN_CLIENT.log"),
                    System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff") + " " + level + " " + message + System.Environment.NewLine);
            }
            catch (System.IO.IOException)
            {
                // ログ出力の失敗で処理を止めない
            }
        }
    }
}
