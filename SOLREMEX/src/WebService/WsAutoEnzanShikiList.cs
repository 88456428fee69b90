using System.Collections.Generic;
using System.Runtime.Serialization;

using SOLREMEX.DataObject.UserDataType;


namespace SOLREMEX.DataObject.WebService
{
	///-------------------------------------------------------------------------------<summary>
	/// <para>システム名　　 ：</para>
	///	<para>サブシステム名 ：</para>
	/// <para>クラス名　　　 ：WsAutoEnzanShikiList</para>
	/// <para>クラス書式　　 ：Public Class WsAutoEnzanShikiList : Inherits WsQueryBukenBase</para>
	///	<para>クラス概要　　 ：</para>
	///	<para>作　成　日　　 ：</para>
	///	<para>備　考　　　　 ：</para>
	///-------------------------------------------------------------------------------</summary>
	[DataContract()]
	public class WsAutoEnzanShikiList : WsQueryBukenBase
	{
		#region プロパティ

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：AutoEnzanInf</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property AutoEnzanInf() As IEnumerable(Of UdtMstAutoEnzanInf)</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：IEnumerable(Of UdtMstAutoEnzanInf)</para>
		///<para>機　能 ：実行する図面区分別情報（自動演算式）を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public IEnumerable<UdtMstAutoEnzanInf>AutoEnzanInf { get; set; }
		#endregion
	}
}
