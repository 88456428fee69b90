using System;
using System.Runtime.Serialization;

using SOLREMEX.DataObject.DObject;


namespace SOLREMEX.DataObject.WebService
{
	///-------------------------------------------------------------------------------<summary>
	/// <para>システム名　　 ：</para>
	///	<para>サブシステム名 ：</para>
	/// <para>クラス名　　　 ：WsBukenListKey</para>
	/// <para>クラス書式　　 ：Public Class WsBukenListKey : Inherits KWebServiceBase</para>
	///	<para>クラス概要　　 ：物件一覧キー情報WebService情報クラス</para>
	///	<para>作　成　日　　 ：</para>
	///	<para>備　考　　　　 ：</para>
	///-------------------------------------------------------------------------------</summary>
	[DataContract()]
	public class WsBukenListKey : ZENRARIA.DataObject.Base.KWebServiceBase
	{
		#region プロパティ

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：DBConnection</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property DBConnection() As DObjDBConnectionInfo</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：DObjDBConnectionInfo</para>
		///<para>機　能 ：DB接続情報を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public DObjDBConnectionInfo DBConnection { get; set; }

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：UserName</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property UserName() As String</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：String</para>
		///<para>機　能 ：ユーザー名を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public String UserName { get; set; }

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：BukenFolder</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property BukenFolder() As String</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：String</para>
		///<para>機　能 ：物件フォルダを取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public String BukenFolder { get; set; }

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：BukenName</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property BukenName() As String</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：String</para>
		///<para>機　能 ：物件名を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public String BukenName { get; set; }
		#endregion
	}
}
