using System;
using System.Runtime.Serialization;

using SOLREMEX.DataObject.DObject;


namespace SOLREMEX.DataObject.WebService
{
	///-------------------------------------------------------------------------------<summary>
	/// <para>システム名　　 ：K-FN</para>
	///	<para>サブシステム名 ：無</para>
	/// <para>クラス名　　　 ：WsBukenKanriInf</para>
	/// <para>クラス書式　　 ：Public Class WsBukenKanriInf : Inherits KWebServiceBase</para>
	///	<para>クラス概要　　 ：物件管理情報WebService情報クラス</para>
	///	<para>作　成　日　　 ：2014/07/17</para>
	///	<para>備　考　　　　 ：なし</para>
	///-------------------------------------------------------------------------------</summary>
	[DataContract()]
	public class WsBukenKanriInf : ZENRARIA.DataObject.Base.KWebServiceBase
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
		///<para>名　称 ：CheckTarget</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property CheckTarget() As Boolean</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：Boolean</para>
		///<para>機　能 ：作業対象外も検索するかどうかを取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public Boolean CheckTarget { get; set; }

		[DataMember()]
		public String SelectBukenFolder { get; set; }
		#endregion
	}
}
