using System;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.WebService
{
	///-------------------------------------------------------------------------------<summary>
	/// <para>システム名　　 ：K-FN</para>
	///	<para>サブシステム名 ：</para>
	/// <para>クラス名　　　 ：WsBukenDataTreeInf</para>
	/// <para>クラス書式　　 ：Public Class WsBukenDataTreeInf : Inherits KWebServiceBase</para>
	///	<para>クラス概要　　 ：物件データツリー情報Web Service情報クラス</para>
	///	<para>作　成　日　　 ：2010/05/06</para>
	///	<para>備　考　　　　 ：</para>
	///-------------------------------------------------------------------------------</summary>
	[DataContract()]
	public class WsBukenDataTreeInf : ZENRARIA.DataObject.Base.KWebServiceBase
	{
		#region フィールド

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：LastTimeBukenFolder</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property LastTimeBukenFolder() As String</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：String</para>
		///<para>機　能 ：前回物件フォルダを取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public String LastTimeBukenFolder { get; set; }

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：InstanceName</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property InstanceName() As String</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：String</para>
		///<para>機　能 ：インスタンス名を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public String InstanceName { get; set; }

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：V8DataFolderPath</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property V8DataFolderPath() As String</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：String</para>
		///<para>機　能 ：V8データフォルダパスを取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public String V8DataFolderPath { get; set; }

		#endregion
	}
}
