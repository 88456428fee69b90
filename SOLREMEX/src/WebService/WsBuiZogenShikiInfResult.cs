using System.Collections.Generic;
using System.Runtime.Serialization;

using SOLREMEX.DataObject.UserDataType;


namespace SOLREMEX.DataObject.WebService
{
	///-------------------------------------------------------------------------------<summary>
	/// <para>システム名　　 ：K-FN</para>
	///	<para>サブシステム名 ：無</para>
	/// <para>クラス名　　　 ：WsBuiZogenShikiInfResult</para>
	/// <para>クラス書式　　 ：Public Class WsBuiZogenShikiInfResult : Inherits WsQueryBukenBase</para>
	///	<para>クラス概要　　 ：物件増減分情報WebService情報クラス</para>
	///	<para>作　成　日　　 ：なし</para>
	///	<para>備　考　　　　 ：なし</para>
	///-------------------------------------------------------------------------------</summary>
	[DataContract()]
	public class WsBuiZogenShikiInfResult : WsQueryBukenBase
	{
		#region プロパティ

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：ShiageHeyaInf</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property ShiageHeyaInf() As IEnumerable(Of UdtShiageHeyaInf)</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：IEnumerable(Of UdtShiageHeyaInf)</para>
		///<para>機　能 ：仕上部屋情報を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public IEnumerable<UdtShiageHeyaInf> ShiageHeyaInf { get; set; }

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：ShiageLandaniaInf</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property ShiageLandaniaInf() As IEnumerable(Of UdtShiageLandaniaInf)</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：IEnumerable(Of UdtShiageLandaniaInf)</para>
		///<para>機　能 ：仕上区間情報を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public IEnumerable<UdtShiageLandaniaInf> ShiageLandaniaInf { get; set; }

		#endregion
	}
}
