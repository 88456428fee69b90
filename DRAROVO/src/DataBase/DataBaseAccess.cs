/*
 * Wraps one open SqlConnection and one stored-procedure SqlCommand so that a procedure can be run
 * and its integer return code read. The constructor opens the connection, sets up the command and
 * registers a ReturnValue parameter. Callers then add inputs with SetParam and run one
 * ExecProcedure overload, which fills a DataSet, runs without results, or converts a filled
 * DataTable into a list of a user data type. Every overload calls setReturnValue afterwards, so
 * ReturnValue reflects the last run and stays FAIL before any run. Dispose releases the command
 * and closes the connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using SOLREMEX.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;
using ZENRARIA.Utility;
using ZENRARIA.DataObject.UserDataType;
using DRAROVO.Constant;

namespace DRAROVO.DataBase
{
    /// <summary>
    /// DB操作クラス
    /// </summary>
    public class DataBaseAccess : IDisposable
    {
        #region 定数
        /// <summary>
        /// Serves both as the name the return-code parameter is registered under and as the key
        /// setReturnValue reads it back by.
        /// </summary>
        private const String RETURN_VALUE_NAME = "ReturnValue";             // ストアド戻り値名
        #endregion

        #region プロテクトフィールド
        private SqlConnection _connection;
        private SqlCommand _command;
        #endregion

        #region コンストラクタ

        /// <summary>
        /// Private so that no instance can exist without an open connection and a command.
        /// </summary>
        private DataBaseAccess()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="connectionString">接続文字列</param>
        /// <param name="procedurName">プロシージャー名称</param>
        public DataBaseAccess(String connectionString, String procedurName)
        {
            _connection = new SqlConnection();
            _connection.ConnectionString = connectionString;
            // The connection is opened here and stays open across every ExecProcedure call until
            // Dispose; an open failure throws out of the constructor.
            _connection.Open();

            _command = new SqlCommand(procedurName, _connection);
            _command.CommandType = CommandType.StoredProcedure;
            // CommandTimeout is in seconds, so this allows 9000 s (two and a half hours) per
            // execution.
            _command.CommandTimeout = 9000;     // タイムアウト時間

            // 戻り値パラメータ定義
            _command.Parameters.Add(RETURN_VALUE_NAME, SqlDbType.Int);
            // The return-code parameter is added before any input, and SetParam only removes a
            // parameter with the same name, so it stays registered.
            _command.Parameters[RETURN_VALUE_NAME].Direction = ParameterDirection.ReturnValue;

            // デフォルト戻り値
            ReturnValue = SqlServerConstant.RETURN_VALUE.FAIL;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// プロシージャー戻り値
        /// </summary>
        public SqlServerConstant.RETURN_VALUE ReturnValue { get; private set; }
        #endregion

        #region パブリック関数
        /// <summary>
        /// SQLパラメータ設定
        /// </summary>
        /// <param name="prmName">パラメータ名（先頭に「@」をつける）</param>
        /// <param name="type">SqlDbType</param>
        /// <param name="value">値</param>
        public void SetParam(String prmName, SqlDbType type, Object value)
        {
            // ストアドのパラメータ設定
            if (_command.Parameters.Contains(prmName))
            {
                // Removing first lets the same parameter be set again with a new type or value
                // instead of raising a duplicate-name error.
                _command.Parameters.RemoveAt(prmName);
            }
            _command.Parameters.Add(prmName, type);
            _command.Parameters[prmName].Direction = ParameterDirection.Input;
            if (value == null)
            {
                // A null argument is sent as DBNull.Value, which the procedure sees as SQL NULL.
                _command.Parameters[prmName].Value = DBNull.Value;
            }
            else
            {
                _command.Parameters[prmName].Value = value;
            }
        }

        /// <summary>
        /// データセットに対応する必要がある場合（DB接続・データ取得処理）
        /// </summary>
        /// <param name="dataSet">パラメータクラス</param>
        public void ExecProcedure(DataSet dataSet)
        {
            SqlDataAdapter da = new SqlDataAdapter(_command);
            // Because the connection is already open, Fill uses it and leaves it open; the adapter
            // fills one table per result set the procedure returns.
            da.Fill(dataSet);

            // The return value is read only after Fill has finished and closed its reader, because
            // ADO.NET sets return parameters only then.
            setReturnValue();
        }

        /// <summary>
        /// データセットに対応する必要がある場合（DB接続・データ取得処理）
        /// </summary>
        /// <param name="dataSet">パラメータクラス</param>
        /// <param name="table">テーブル名</param>
        public void ExecProcedure(DataSet dataSet, String table)
        {
            SqlDataAdapter da = new SqlDataAdapter(_command);
            // Result sets are mapped under the given table name, so repeated calls with the same
            // name add rows to that table in the DataSet.
            da.Fill(dataSet, table);

            setReturnValue();
        }

        /// <summary>
        /// データの取得を行わない処理を実行（DB接続処理中心）
        /// </summary>
        public void ExecProcedure()
        {
            // ExecuteNonQuery discards any result sets; only the return code is kept.
            _command.ExecuteNonQuery();

            setReturnValue();
        }

        /// <summary>
        /// プロシージャを実行し引数で指定したユーザーデータ型のリストを返す
        /// </summary>
        /// <typeparam name="Type">ユーザーデータ型の型</typeparam>
        /// <returns>ユーザーデータ型のリスト</returns>
        public IEnumerable<Type> ExecProcedure<Type>() where Type : KUserDataTypeBase
        {
            SqlDataAdapter da = new SqlDataAdapter(_command);
            DataTable table = new DataTable();

            // A fresh DataTable is filled on each call, so results from earlier runs never mix in;
            // a procedure with no rows gives an empty table.
            da.Fill(table);

            setReturnValue();

            // The generic converter is used for any subclass of KUserDataTypeBase, while the named
            // methods below call each type's own static DataTable2List.
            return DataObjectUtility.DataTable2List<Type>(table);
        }

        /// <summary>
        /// プロシージャを実行し引数で指定したユーザーデータ型のリストを返す
        /// </summary>
        /// <returns>ユーザーデータ型のリスト</returns>
        public IEnumerable<UdtShiageListInf> ExecProcedureUdtShiageListInf()
        {
            // Same pattern as the generic overload: fill a new DataTable, record the return code,
            // then let the type convert the table.
            SqlDataAdapter da = new SqlDataAdapter(_command);
            DataTable table = new DataTable();

            da.Fill(table);

            setReturnValue();

            // The command object is reused, so calling the same method again reruns the procedure
            // with whatever parameters were last set.
            return UdtShiageListInf.DataTable2List(table);
        }

        /// <summary>
        /// プロシージャを実行し引数で指定したユーザーデータ型のリストを返す
        /// </summary>
        /// <returns>ユーザーデータ型のリスト</returns>
        public IEnumerable<UdtShiageListKikakuInf> ExecProcedureUdtShiageListKikakuInf()
        {
            SqlDataAdapter da = new SqlDataAdapter(_command);
            DataTable table = new DataTable();

            da.Fill(table);

            setReturnValue();

            return UdtShiageListKikakuInf.DataTable2List(table);
        }

        /// <summary>
        /// プロシージャを実行し引数で指定したユーザーデータ型のリストを返す
        /// </summary>
        /// <returns>ユーザーデータ型のリスト</returns>
        public IEnumerable<UdtShiageListSaimokuInf> ExecProcedureUdtShiageListSaimokuInf()
        {
            SqlDataAdapter da = new SqlDataAdapter(_command);
            DataTable table = new DataTable();

            da.Fill(table);

            setReturnValue();

            return UdtShiageListSaimokuInf.DataTable2List(table);
        }

        /// <summary>
        /// プロシージャを実行し引数で指定したユーザーデータ型のリストを返す
        /// </summary>
        /// <returns>ユーザーデータ型のリスト</returns>
        public IEnumerable<UdtTateguHontaiInf> ExecProcedureUdtTateguHontaiInf()
        {
            SqlDataAdapter da = new SqlDataAdapter(_command);
            DataTable table = new DataTable();

            da.Fill(table);

            setReturnValue();

            // If the procedure fails in SQL Server, Fill throws before setReturnValue runs, so
            // ReturnValue keeps its previous value.
            return UdtTateguHontaiInf.DataTable2List(table);
        }

        /// <summary>
        /// プロシージャを実行し引数で指定したユーザーデータ型のリストを返す
        /// </summary>
        /// <returns>ユーザーデータ型のリスト</returns>
        public IEnumerable<UdtMstErrInf> ExecProcedureUdtMstErrInf()
        {
            SqlDataAdapter da = new SqlDataAdapter(_command);
            DataTable table = new DataTable();

            da.Fill(table);

            setReturnValue();

            return UdtMstErrInf.DataTable2List(table);
        }

        /// <summary>
        /// プロシージャを実行し引数で指定したユーザーデータ型のリストを返す
        /// </summary>
        /// <returns>ユーザーデータ型のリスト</returns>
        public IEnumerable<UdtShiageHeyaInf> ExecProcedureUdtShiageHeyaInf()
        {
            SqlDataAdapter da = new SqlDataAdapter(_command);
            DataTable table = new DataTable();

            da.Fill(table);

            setReturnValue();

            return UdtShiageHeyaInf.DataTable2List(table);
        }

        /// <summary>
        /// プロシージャを実行し引数で指定したユーザーデータ型のリストを返す
        /// </summary>
        /// <returns>ユーザーデータ型のリスト</returns>
        public IEnumerable<UdtShotZahyoInf> ExecProcedureUdtShotZahyoInf()
        {
            SqlDataAdapter da = new SqlDataAdapter(_command);
            DataTable table = new DataTable();

            da.Fill(table);

            setReturnValue();

            return UdtShotZahyoInf.DataTable2List(table);
        }

        /// <summary>
        /// プロシージャを実行し引数で指定したユーザーデータ型のリストを返す
        /// </summary>
        /// <returns>ユーザーデータ型のリスト</returns>
        public IEnumerable<UdtShiageLandaniaInf> ExecProcedureUdtShiageLandaniaInf()
        {
            SqlDataAdapter da = new SqlDataAdapter(_command);
            DataTable table = new DataTable();

            da.Fill(table);

            setReturnValue();

            // The list is built from the table only after setReturnValue, so a caller should check
            // ReturnValue before trusting the rows.
            return UdtShiageLandaniaInf.DataTable2List(table);
        }

        /// <summary>
        /// プロシージャを実行し引数で指定したユーザーデータ型のリストを返す
        /// </summary>
        /// <returns>ユーザーデータ型のリスト</returns>
        public IEnumerable<UdtShotInf> ExecProcedureUdtShotInf()
        {
            SqlDataAdapter da = new SqlDataAdapter(_command);
            DataTable table = new DataTable();

            da.Fill(table);

            setReturnValue();

            return UdtShotInf.DataTable2List(table);
        }

        /// <summary>
        /// プロシージャを実行し引数で指定したユーザーデータ型のリストを返す
        /// </summary>
        /// <returns>ユーザーデータ型のリスト</returns>
        public IEnumerable<UdtBuiShukeiYokoInf> ExecProcedureUdtBuiShukeiYokoInf()
        {
            SqlDataAdapter da = new SqlDataAdapter(_command);
            DataTable table = new DataTable();

            da.Fill(table);

            setReturnValue();

            return UdtBuiShukeiYokoInf.DataTable2List(table);
        }

        /// <summary>
        /// プロシージャを実行し引数で指定したユーザーデータ型のリストを返す
        /// </summary>
        /// <returns>ユーザーデータ型のリスト</returns>
        public IEnumerable<UdtBuiShukeiTateInf> ExecProcedureUdtBuiShukeiTateInf()
        {
            SqlDataAdapter da = new SqlDataAdapter(_command);
            DataTable table = new DataTable();

            da.Fill(table);

            setReturnValue();

            return UdtBuiShukeiTateInf.DataTable2List(table);
        }

        /// <summary>
        /// プロシージャを実行し引数で指定したユーザーデータ型のリストを返す
        /// </summary>
        /// <returns>ユーザーデータ型のリスト</returns>
        public IEnumerable<UdtMstCalcOptionInf> ExecProcedureUdtMstCalcOptionInf()
        {
            SqlDataAdapter da = new SqlDataAdapter(_command);
            DataTable table = new DataTable();

            da.Fill(table);

            setReturnValue();

            return UdtMstCalcOptionInf.DataTable2List(table);
        }

        /// <summary>
        /// プロシージャを実行し引数で指定したユーザーデータ型のリストを返す
        /// </summary>
        /// <returns>ユーザーデータ型のリスト</returns>
        public IEnumerable<UdtMstHeyaNmInf> ExecProcedureUdtMstHeyaNmInf()
        {
            SqlDataAdapter da = new SqlDataAdapter(_command);
            DataTable table = new DataTable();

            da.Fill(table);

            setReturnValue();

            return UdtMstHeyaNmInf.DataTable2List(table);
        }

        /// <summary>
        /// プロシージャを実行し引数で指定したユーザーデータ型のリストを返す
        /// </summary>
        /// <returns>ユーザーデータ型のリスト</returns>
        public IEnumerable<UdtMstBashoNmInf> ExecProcedureUdtMstBashoNmInf()
        {
            SqlDataAdapter da = new SqlDataAdapter(_command);
            DataTable table = new DataTable();

            da.Fill(table);

            setReturnValue();

            // Each of these methods fixes its element type at compile time, unlike the generic
            // overload, which needs the caller to name the type.
            return UdtMstBashoNmInf.DataTable2List(table);
        }

        /// <summary>
        /// プロシージャを実行し引数で指定したユーザーデータ型のリストを返す
        /// </summary>
        /// <returns>ユーザーデータ型のリスト</returns>
        public IEnumerable<UdtMstShiageNmInf> ExecProcedureUdtMstShiageNmInf()
        {
            SqlDataAdapter da = new SqlDataAdapter(_command);
            DataTable table = new DataTable();

            da.Fill(table);

            setReturnValue();

            return UdtMstShiageNmInf.DataTable2List(table);
        }

        /// <summary>
        /// プロシージャを実行し引数で指定したユーザーデータ型のリストを返す
        /// </summary>
        /// <returns>ユーザーデータ型のリスト</returns>
        public IEnumerable<UdtMstKikakuNmInf> ExecProcedureUdtMstKikakuNmInf()
        {
            SqlDataAdapter da = new SqlDataAdapter(_command);
            DataTable table = new DataTable();

            da.Fill(table);

            setReturnValue();

            return UdtMstKikakuNmInf.DataTable2List(table);
        }

        /// <summary>
        /// プロシージャを実行し引数で指定したユーザーデータ型のリストを返す
        /// </summary>
        /// <returns>ユーザーデータ型のリスト</returns>
        public IEnumerable<UdtMstTaniInf> ExecProcedureUdtMstTaniInf()
        {
            SqlDataAdapter da = new SqlDataAdapter(_command);
            DataTable table = new DataTable();

            da.Fill(table);

            setReturnValue();

            return UdtMstTaniInf.DataTable2List(table);
        }

        /// <summary>
        /// プロシージャを実行し引数で指定したユーザーデータ型のリストを返す
        /// </summary>
        /// <returns>ユーザーデータ型のリスト</returns>
        public IEnumerable<UdtShiageKbnSeteiInf> ExecProcedureUdtShiageKbnSeteiInf()
        {
            SqlDataAdapter da = new SqlDataAdapter(_command);
            DataTable table = new DataTable();

            da.Fill(table);

            setReturnValue();

            return UdtShiageKbnSeteiInf.DataTable2List(table);
        }

        /// <summary>
        /// プロシージャを実行し引数で指定したユーザーデータ型のリストを返す
        /// </summary>
        /// <returns>ユーザーデータ型のリスト</returns>
        public IEnumerable<UdtMstUserInf> ExecProcedureUdtMstUserInf()
        {
            SqlDataAdapter da = new SqlDataAdapter(_command);
            DataTable table = new DataTable();

            da.Fill(table);

            setReturnValue();

            // UdtMstUserInf is converted by its own DataTable2List, in the same way as every other
            // named overload here.
            return UdtMstUserInf.DataTable2List(table);
        }
        #endregion

        #region プライベート関数
        /// <summary>
        /// プロシージャ戻り値設定
        /// </summary>
        private void setReturnValue()
        {
            // The boxed Int32 is unboxed to int and then cast to the enum; SQL Server reports 0
            // when a procedure ends without RETURN, which maps to SUCCESS.
            var ret = (SqlServerConstant.RETURN_VALUE)(int)_command.Parameters[RETURN_VALUE_NAME].Value;
            switch (ret)
            {
                case SqlServerConstant.RETURN_VALUE.SUCCESS:
                    ReturnValue = SqlServerConstant.RETURN_VALUE.SUCCESS;
                    break;
                // Any other code, e.g. 1, -1 or 5 (a value no enum member defines), is recorded as
                // FAIL.
                default:
                    ReturnValue = SqlServerConstant.RETURN_VALUE.FAIL;
                    break;
            }
        }
        #endregion

        #region IDisposableメンバ
        // オブジェクトリソースの解放
        public void Dispose()
        {
            // The command is disposed first because it refers to the connection that is closed
            // next.
            _command.Dispose();

            // 接続を確実に閉じて下さい
            _connection.Close();
            // Close before Dispose returns the connection to the pool; after this the object
            // cannot run procedures again.
            _connection.Dispose();
        }
        #endregion
    }
}
