/*
 * Reports the state of a SQL Server instance named by a connection string. The Windows service
 * name is derived from the server part, and the method returns STOP if that service is stopped. It
 * then tries one connection per catalog, returning RESTORATION on the first failure and otherwise
 * NORMAL; FAIL is never returned here. The server entry must come first and the catalog entry
 * second, because both are located by semicolon position rather than by key.
 */
using System;
using System.Data.SqlClient;
using System.ServiceProcess;

using DRAROVO.Constant;

namespace DRAROVO.DataBase
{
    /// <summary>
    /// データベースのステータス確認
    /// </summary>
    public class CheckDataBaseStatus
    {
        #region 定数
        //初期データベース
        private const string INITIAL_STR = "Initial Catalog=";
        private const string SEMICOLON_STR = ";";
        private const string EN_STR = "\\";

        //パスワードディフォルト設定
        private const string SQL_SERVER_PASS = ";Password=YOUR_PASSWORD";
        #endregion

        /// <summary>
        /// データベースのステータス確認
        /// </summary>
        /// <param name="connectionString">接続文字列</param>
        /// <param name="catalog">接続する初期カタログ</param>
        /// <returns>接続文字列の情報（0:正常/1:復元中/2:停止中/3:接続できない）</returns>
        public static SqlServerConstant.RETURN_SERVICE_VALUE getDataBaseStatus(string connectionString,
                                                                                System.Collections.Specialized.StringCollection catalog)
        {
            String dbserverName = SqlServerConstant.DBM_DEF_INSTANCE;

            //データベースサービスの実体化
            int first = connectionString.IndexOf(SEMICOLON_STR);
            // cnn is the text before the first semicolon, e.g. "Data Source=HOST\INST;Initial
            // Catalog=A;User ID=u" gives "Data Source=HOST\INST"; with no semicolon, first is -1
            // and Substring throws.
            string cnn = connectionString.Substring(0, (connectionString.Length - connectionString.Substring(first).Length));
            int firstSan = cnn.IndexOf(EN_STR);
            if (firstSan >= 0)
            {
                // In the example "INST" becomes the service name MSSQL$INST; without a backslash
                // the default MSSQLSERVER is kept.
                string serverLast = cnn.Substring(firstSan + 1);
                dbserverName = string.Format(SqlServerConstant.DBM_FMT_INSTANCE, serverLast);
            }

            //データベースサービスの停止状態確認
            using (ServiceController sc = new ServiceController())
            {
                sc.ServiceName = dbserverName;
                if (sc.Status == ServiceControllerStatus.Stopped)
                {
                    return SqlServerConstant.RETURN_SERVICE_VALUE.STOP;
                }
            }

            //復元中確認用
            var cn = new SqlConnection();

            //接続文字列を初期化コード抜きに設定
            String connectionEnd = connectionString.Substring(first + 1);
            first = connectionEnd.IndexOf(SEMICOLON_STR);
            // This drops the second entry, so in the example connectionEnd is "User ID=u" and each
            // catalog item supplies its own Initial Catalog.
            connectionEnd = connectionEnd.Substring(first + 1);

            foreach (string item in catalog)
            {
                cn.ConnectionString = cnn + SEMICOLON_STR + INITIAL_STR + item + SEMICOLON_STR + connectionEnd + SQL_SERVER_PASS;
                try
                {
                    //SQLサーバーに接続できるか確認
                    cn.Open();
                }
                catch
                {
                    // Any open failure, bad credentials included, is reported as RESTORATION; an
                    // empty catalog collection skips the loop and yields NORMAL.
                    return SqlServerConstant.RETURN_SERVICE_VALUE.RESTORATION;
                }
                finally
                {
                    cn.Close();
                    cn.Dispose();
                }
            }
           
            return SqlServerConstant.RETURN_SERVICE_VALUE.NORMAL;
        }
    }
}
