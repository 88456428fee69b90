/*
 * Exports tables from a SQL Server instance into a temporary folder by running the bcp tool once
 * per table. RunBcpCommand builds eight arguments per table and passes them to bcpExec. bcpExec
 * locates bcp.exe through GetRegistryValue or a fallback folder, quotes each argument with
 * quoteArgument, and waits for the process to exit. Any exception is written by logOutputException
 * to a timestamped file in the same folder and then rethrown.
 */
using SOLREMEX.DataObject.WebService;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace K_FN_CLIENT.Utility
{
    public class DBOperationUtility
    {
        //const
        private const string OUT = "OUT";

        private const string IN = "IN";

        private const string COM_SPEC = "ComSpec";

        private const string UNDERSCORE = "_";

        private const string MASTER = "master";

        //bcpコマンドSP
        private const string SP_REMOVE_DB_REPLICATION = "sys.sp_removedbreplication";

        private const string DB_NAME = "dbname";

        //DB_SPIN
        private const string TYPE = "type";

        private const string BOTH = "both";

        //bcpコマンドSP
        private const string SP_DETACH_DB = "sys.sp_detach_db";

        private const string SKIP_CHECKS = "skipchecks";

        private const string KEEP_FULLTEXT_INDEX_FILE = "keepfulltextindexfile";
        private const string EVERY_ONE = "everyone";

        private const string WARNING = "警告";

        private const string SQL_STATE = "SQLState";
        //解凍プログラムunlhaのメソッドインポート
        [System.Runtime.InteropServices.DllImport("unlha32", EntryPoint = "Unlha")]
        extern internal static int Unlha(
             int hwnd,
             string szCmdLine,
             string szOutput,
             int dwSize);
        /// <summary>
        /// v8取り込みBcpコマンドの実行
        /// </summary>
        /// <param name="v8FetchInf">施主様DB接続情報</param>
        /// <param name="identifierID">識別子</param>
        /// <param name="strTempFolder">一時ファイル格納パス</param>
        /// <returns></returns>
        public static int RunBcpCommand(WsVer8TakingInf v8FetchInf, string identifierID, string strTempFolder)
        {
            //bcpコマンドを起動する。
            try
            {
                // A null or empty folder returns code 10 before any process starts. Code 11 means
                // a bcp run failed, and 0 means every table was exported.
                if (string.IsNullOrEmpty(strTempFolder))
                {
                    return 10;
                }
                //ローカルDB名にF80_を付与
                string localDBName = "F80_" + v8FetchInf.DbName;

                // One Process object is reused for every table. bcpExec starts it, waits for it
                // and closes it each time, so the runs are strictly sequential.
                Process proc = new Process();
                proc.StartInfo.UseShellExecute = false;
                proc.StartInfo.CreateNoWindow = true;

                //テーブル分のループ
                foreach (string selectTable in v8FetchInf.SelectTableName)
                {
                    //出力ファイル名
                    string dataName = identifierID + UNDERSCORE
                           + v8FetchInf.V8DBConnectionInfo.InstanceName.Replace("\\", "_") + UNDERSCORE + v8FetchInf.DbName + UNDERSCORE + selectTable;

                    //bcpコマンドパラメータに追加
                    IList<string> bcpParamList = new List<string>();
                    // These eight items must stay in the order of placeholders {0} to {7} in
                    // bcpExec: table, direction, data file, -S server, -d database, -o log file,
                    // -U user, -P password. For example, identifier A1, instance HOST\SQL, DbName
                    // X and table T give the data file A1_HOST_SQL_X_T.dat.
                    bcpParamList.Add(selectTable);
                    bcpParamList.Add(OUT);
                    bcpParamList.Add(strTempFolder + "\\" + dataName + ".dat");
                    bcpParamList.Add(v8FetchInf.V8DBConnectionInfo.InstanceName);
                    bcpParamList.Add(localDBName);
                    bcpParamList.Add(strTempFolder + "\\" + dataName + ".log");
                    bcpParamList.Add(v8FetchInf.V8DBConnectionInfo.UserName);
                    bcpParamList.Add(v8FetchInf.V8DBConnectionInfo.Password);


                    //bcpコマンド実行
                    if (bcpExec(proc, bcpParamList, Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "Microsoft SQL Server")) == false)
                    {
                        //bcpコマンドでエラー
                        return 11;
                    }
                    // The per-table log is removed only after a successful run. On failure the
                    // method returns 11 first, so that table's log file stays in the folder.
                    File.Delete(strTempFolder + "\\" + dataName + ".log");
                }   //テーブル分のループ
            }
            catch (Exception ex)
            {
                logOutputException(ex, v8FetchInf.V9DBConnectionInfo.InstanceName, strTempFolder);
                throw ex;
            }

            return 0;
        }
        /// <summary>
        /// bcpコマンドの実行
        /// </summary>
        /// <param name="proc">非同期操作用のプロパティ</param>
        /// <param name="bcpParam">引数</param>
        /// <param name="strSystemFolder">システムフォルダパス</param>
        /// <returns></returns>
        private static bool bcpExec(Process proc, IList<string> bcpParam, string strSystemFolder)
        {
            // The registry value is used as a directory prefix with bcp.exe appended directly, so
            // it has to end in a path separator. A missing key or value falls back to a folder
            // under strSystemFolder.
            string sqlServerBcpPath = GetRegistryValue(K_FN_CLIENT.Properties.Settings.Default.REG_SQLSERVER2014_INSTALL_KEY, K_FN_CLIENT.Properties.Settings.Default.REG_SQLSERVER2014_INSTALL_VALUE);
            if (string.IsNullOrWhiteSpace(sqlServerBcpPath))
            {
                sqlServerBcpPath = strSystemFolder + "\\110\\Tools\\Binn\\";
            }
            // bcpParam needs at least eight elements, or string.Format throws FormatException. The
            // -c switch asks bcp for character-format data.
            string arg = string.Format(
                "{0} {1} {2} -S {3} -d {4} -o {5} -U {6} -P {7} -c",
                bcpParam.Select(p => quoteArgument(p)).ToArray());
            proc.StartInfo.FileName = sqlServerBcpPath + "bcp.exe";
            proc.StartInfo.Arguments = arg;
            proc.Start();
            proc.WaitForExit();
            int result = proc.ExitCode;
            proc.Close();

            // Only exit code 0 counts as success. The exit code is read before Close releases the
            // process.
            if (result != 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// コマンドライン引数を1つの引数として引用符で囲む
        /// </summary>
        /// <param name="value">引数</param>
        /// <returns>引用符付きの引数</returns>
        private static string quoteArgument(string value)
        {
            if (value == null)
            {
                value = string.Empty;
            }
            // Backslashes directly before a double quote are doubled and the quote is escaped, so
            // the Windows argument parser keeps them literal. For example, ab"c becomes ab\"c.
            string escaped = Regex.Replace(value, @"(\\*)""", @"$1$1\""");
            // Trailing backslashes are doubled because the closing quote added next would
            // otherwise be escaped. For example, C:\tmp\ becomes "C:\tmp\\".
            escaped = Regex.Replace(escaped, @"(\\+)$", "$1$1");
            return "\"" + escaped + "\"";
        }

        /// <summary>
        /// 例外エラーログ出力
        /// </summary>
        /// <param name="ex">例外</param>
        /// <param name="instanceName">インスタンス名</param>
        /// <param name="strTempFolder">一時ファイル保存先フォルダパス</param>
        public static void logOutputException(Exception ex, string instanceName, string strTempFolder)
        {
            // The file name is the current time to the millisecond plus .log. Two calls within the
            // same millisecond write the same file, and the later one overwrites the earlier.
            string path = Path.Combine(strTempFolder, DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".log");
            using (StreamWriter sw = new StreamWriter(path))
            {
                sw.WriteLine(ex.Message);
                sw.WriteLine(ex.StackTrace);
            }
        }
        /// <summary>
        /// レジストリ値取得
        /// </summary>
        /// <param name="strKey">キー</param>
        /// <param name="strValue">バリュー</param>
        /// <returns></returns>
        public static string GetRegistryValue(string strKey, string strValue)
        {
            string ret;
            try
            {
                RegistryKey reg = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
                RegistryKey rKey = reg.OpenSubKey(strKey);
                // If the subkey is missing, OpenSubKey returns null and this line throws
                // NullReferenceException, which the handler turns into an empty string. A missing
                // value on an existing key gives null instead.
                ret = (string)rKey.GetValue(strValue);
                rKey.Close();
            }
            catch (NullReferenceException)
            {
                System.Console.WriteLine(@"レジストリ［" + strKey + @"］の［" + strValue + @"］がありません！");
                ret = @"";
            }
            return ret;
        }
    }
}
