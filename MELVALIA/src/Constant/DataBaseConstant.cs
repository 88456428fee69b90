/*
 * Holds SQL prefixes that DataBaseAccess completes by appending a table name.
 */
namespace MELVALIA.Constant
{
	public class DataBaseConstant
	{
		/// <summary>全件取得用SQL文</summary>
		public const string ALL_SELECT_SQL = "select * from ";

		/// <summary>全件削除用SQL文</summary>
		public const string ALL_DELETE_SQL = "delete from ";
		public DataBaseConstant()
		{
		}
	}
}
