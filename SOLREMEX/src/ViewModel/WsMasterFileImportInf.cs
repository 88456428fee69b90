using System;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.ViewModel
{
	///-------------------------------------------------------------------------------<summary>
	/// <para>システム名　　 ：K-FN</para>
	///	<para>サブシステム名 ：</para>
	/// <para>クラス名　　　 ：WsMasterFileImportInf</para>
	/// <para>クラス書式　　 ：Public Class WsMasterFileImportInf : Inherits WsQueryBukenBase</para>
	///	<para>クラス概要　　 ：マスター更新情報Web Service情報クラス</para>
	///	<para>作　成　日　　 ：2010/05/06</para>
	///	<para>備　考　　　　 ：</para>
	///-------------------------------------------------------------------------------</summary>
	[DataContract()]
	public class WsMasterFileImportInf :  SOLREMEX.DataObject.WebService.WsQueryBukenBase
	{
		#region プロパティ

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：MasterName</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property MasterName() As String</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：String</para>
		///<para>機　能 ：マスター名を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public String MasterName { get; set; }

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：FileType</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property FileType() As String</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：String</para>
		///<para>機　能 ：ファイル種別を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public String FileType { get; set; }

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：FolderType</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property FolderType() As Integer</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：Integer</para>
		///<para>機　能 ：フォルダタイプを取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public Int32 FolderType { get; set; }

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：FileInfo</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property FileInfo() As Byte()</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：Byte()</para>
		///<para>機　能 ：ファイル情報を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public Byte[] FileInfo { get; set; }

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：DeleteFolderPath</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property DeleteFolderPath() As String</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：String</para>
		///<para>機　能 ：削除フォルダパスを取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public String DeleteFolderPath { get; set; }

		[DataMember()]
		public Nullable<Int32> SplitCount { get; set; }
		#endregion
	}
}
