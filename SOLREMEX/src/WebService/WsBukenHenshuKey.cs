using System;
using System.Runtime.Serialization;

using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;


namespace SOLREMEX.DataObject.WebService
{
	///-------------------------------------------------------------------------------<summary>
	/// <para>システム名　　 ：</para>
	///	<para>サブシステム名 ：</para>
	/// <para>クラス名　　　 ：WsBukenHenshuKey</para>
	/// <para>クラス書式　　 ：Public Class WsBukenHenshuKey : Inherits KWebServiceBase</para>
	///	<para>クラス概要　　 ：物件編集キーWebService情報クラス</para>
	///	<para>作　成　日　　 ：2010/05/06</para>
	///	<para>備　考　　　　 ：</para>
	///-------------------------------------------------------------------------------</summary>
	[DataContract()]
	public class WsBukenHenshuKey : ZENRARIA.DataObject.Base.KWebServiceBase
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
		///<para>名　称 ：ShoriKubun</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property ShoriKubun() As Int32</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：Int32</para>
		///<para>機　能 ：処理区分を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public Int32 ShoriKubun { get; set; }

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：UdtMstBukenKanriInf</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property UdtMstBukenKanriInf() As UdtMstBukenKanriInf</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：UdtMstBukenKanriInf</para>
		///<para>機　能 ：物件管理情報を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public UdtMstBukenKanriInf UdtMstBukenKanriInf { get; set; }

		#endregion
	}
}
