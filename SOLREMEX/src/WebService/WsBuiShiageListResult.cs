using System.Collections.Generic;
using System.Runtime;
using System.Runtime.Serialization;

using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
	///-------------------------------------------------------------------------------<summary>
	/// <para>システム名　　 ：</para>
	///	<para>サブシステム名 ：</para>
	/// <para>クラス名　　　 ：WsBuiShiageListResult</para>
	/// <para>クラス書式　　 ：Public Class WsBuiShiageListResult : Inherits WsQueryBukenBase</para>
	///	<para>クラス概要　　 ：物件集計_仕上げリスト変更の仕上げ情報WebService情報クラス</para>
	///	<para>作　成　日　　 ：なし</para>
	///	<para>備　考　　　　 ：</para>
	///-------------------------------------------------------------------------------</summary>
	[DataContract()]
	public class WsBuiShiageListResult : WsQueryBukenBase
	{
		#region プロパティ

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：ShiageListInf</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property ShiageListInf() As IEnumerable(Of UdtShiageListInf)</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：IEnumerable(Of UdtShiageListInf)</para>
		///<para>機　能 ：仕上げリスト情報を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public IEnumerable<UdtShiageListInf> ShiageListInf { get; set; }

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：ShiageListKikakuInf</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property ShiageListKikakuInf() As IEnumerable(Of UdtShiageListKikakuInf)</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：IEnumerable(Of UdtShiageListKikakuInf)</para>
		///<para>機　能 ：仕上げリスト寸法情報を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public IEnumerable<UdtShiageListKikakuInf> ShiageListKikakuInf { get; set; }

		#endregion
	}
}
