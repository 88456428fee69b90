/*
 * Builds SQL Server connection strings from the protected server, user and password fields plus a
 * database name, and turns a whole table into a key-to-value string lookup. A caller can open a
 * DataBaseAccess with the string from createConnectionString and pass it to getDic or
 * getDicKeyConvHalf. Each of these reads every row through getDataTableAll and keeps the first
 * value seen for each key. The second variant first normalizes keys with StringUtility.StrConvHalf
 * and trailing-space trimming, so rows whose keys differ only in that way become one entry.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using GALBELOR.Utility;
using MELVALIA.DataBase;

namespace MELVALIA.Base
{
    /// <summary>
	/// 出力基底クラス
	/// </summary>

    public class OutputBase
    {
        /// <summary>DBサーバ名</summary>
        protected string _dbServerName;
        /// <summary>DBサーバ認証用ID</summary>
        protected string _dbUserId;
        /// <summary>DBサーバ認証用パスワード</summary>
        protected string _dbPassword;

        /// <summary>
        /// DB接続文作成
        /// </summary>
        /// <param name="dbName">DB名</param>
        /// <returns>DB接続文</returns>
        protected string createConnectionString(string dbName)
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            // Null fields are replaced with empty strings because the builder's string properties
            // do not accept null.
            builder.Password = _dbPassword ?? string.Empty;
            builder.UserID = _dbUserId ?? string.Empty;
            builder.InitialCatalog = dbName ?? string.Empty;
            builder.DataSource = _dbServerName ?? string.Empty;
            // The builder quotes or escapes values where needed, so a password containing a
            // semicolon does not break the resulting string.
            string connectionString = builder.ConnectionString;

            return connectionString;
        }

        /// <summary>
        /// テーブルからDIC作成
        /// </summary>
        /// <param name="dba">DB接続クラス</param>
        /// <param name="table">テーブル名</param>
        /// <param name="key">Key値のカラム名</param>
        /// <param name="value">Valueのカラム名</param>
        /// <returns>DIC</returns>
        protected Dictionary<string, string> getDic(DataBaseAccess dba, string table, string key, string value)
        {
            //出力DICを作る
            Dictionary<string, string> returnDic = new Dictionary<string, string>();
            //Key,Value値のカラム名を入れたテーブルを取得する
            using (var dt = dba.getDataTableAll(table))
            {
                //テーブルから読み込んでDICを作成する
                foreach (System.Data.DataRow dr in dt.Rows)
                {
                    // Duplicate keys keep the first row's value, and later rows are skipped
                    // instead of making Add throw; a DBNull key becomes the empty-string key.
                    if (!returnDic.ContainsKey(dr[key].ToString()))
                    {
                        returnDic.Add(dr[key].ToString(), dr[value].ToString());
                    }
                }
            }
            // The DataTable has been disposed by now, but the dictionary holds only copied
            // strings, so it stays usable.
            return returnDic;
        }

        /// <summary>
        /// テーブルからDIC作成(KEY値半角変換有り)
        /// </summary>
        /// <param name="dba">DB接続クラス</param>
        /// <param name="table">テーブル名</param>
        /// <param name="key">Key値のカラム名</param>
        /// <param name="value">Valueのカラム名</param>
        /// <returns>DIC</returns>
        protected Dictionary<string, string> getDicKeyConvHalf(DataBaseAccess dba, string table, string key, string value)
        {
            //出力DICを作る
            Dictionary<string, string> returnDic = new Dictionary<string, string>();
            //Key,Value値のカラム名を入れたテーブルを取得する
            using (var dt = dba.getDataTableAll(table))
            {
                //テーブルから読み込んでDICを作成する
                foreach (System.Data.DataRow dr in dt.Rows)
                {
                    // "(ﾌｨｰﾄ,FEET)"等、全角/半角半角/全角が混在するためユニットは複数存在する。
                    string dicKey = StringUtility.StrConvHalf(dr[key].ToString()).TrimEnd();
                    // Trimming happens after conversion, so keys "FEET " and "FEET" both become
                    // "FEET" and only the first row's value survives; values are never converted.
                    if ( !returnDic.ContainsKey(dicKey) )
                    {
                        returnDic.Add(dicKey, dr[value].ToString());
                    }
                }
            }
            return returnDic;
        }
    }
}
