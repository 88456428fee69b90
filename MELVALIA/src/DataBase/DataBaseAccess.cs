/*
 * Wraps one SQL Server connection and one reusable command for whole-table delete, select and bulk
 * insert. The constructor opens the connection at once, so a bad connection string or an
 * unreachable server fails during construction. Every method shares that open connection until
 * Dispose closes it.
 */
using System.Data;
using System.Data.SqlClient;
using MELVALIA.Constant;

namespace MELVALIA.DataBase
{
	/// <summary>
	/// DB接続共通クラス
	/// </summary>
	public class DataBaseAccess : System.IDisposable
	{
		/// <summary>DB接続</summary>
		SqlConnection _connection;
		/// <summary>SQL発行用</summary>
		SqlCommand _command;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="connectionString">DB接続文字列</param>
		public DataBaseAccess(string connectionString)
		{
			_connection = new SqlConnection();
			_connection.ConnectionString = connectionString;
			_connection.Open();
			_command = new SqlCommand();
			_command.Connection = _connection;
		}

		/// <summary>
		/// テーブルの全データを削除
		/// </summary>
		/// <param name="tableName">テーブル名</param>
		public void deleteData(string tableName)
		{
			// The single command object is reused, so each call overwrites the previous
			// CommandText.
			_command.CommandText = DataBaseConstant.ALL_DELETE_SQL + tableName;
			_command.ExecuteNonQuery();
		}

		/// <summary>
		/// テーブルの全データをDataTableへ出力
		/// </summary>
		/// <param name="tableName">テーブル名</param>
		/// <returns>DataTable</returns>
		public DataTable getDataTableAll(string tableName)
		{
			SqlDataAdapter adaprter = new SqlDataAdapter(DataBaseConstant.ALL_SELECT_SQL + tableName, _connection);
			DataSet dataSet = new DataSet(tableName);
			// Fill uses the already open connection and names the result table after tableName,
			// which is why the next line can look it up by that name.
			adaprter.Fill(dataSet, tableName);
			DataTable dataTable = dataSet.Tables[tableName];
			return dataTable;
		}

		/// <summary>
		/// DataTableのデータをテーブルへ入力
		/// </summary>
		/// <param name="tableName">テーブル名</param>
		/// <param name="data">データ</param>
		public void insertDataTable(string tableName, DataTable data)
		{
			SqlBulkCopy bulkCopy = new SqlBulkCopy(_connection);
			bulkCopy.DestinationTableName = tableName;
			// With no column mappings set, columns are matched by ordinal position, so the
			// DataTable's column order must match the destination table.
			bulkCopy.WriteToServer(data);
		}

		/// <summary>
		/// disposeメソッド実装
		/// </summary>
		public void Dispose()
		{
			_command.Dispose();
			_connection.Close();
			_connection.Dispose();
		}
	}
}
