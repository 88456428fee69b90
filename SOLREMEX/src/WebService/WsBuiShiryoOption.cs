using System;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.WebService
{
	///-------------------------------------------------------------------------------<summary>
	/// <para>システム名　　 ：K-FN</para>
	///	<para>サブシステム名 ：物件集計</para>
	/// <para>クラス名　　　 ：WsBuiShiryoOption</para>
	/// <para>クラス書式　　 ：Public Class WsBuiShiryoOption : Inherits KWebServiceBase</para>
	///	<para>クラス概要　　 ：仕上表　オプションデータWebService情報クラス</para>
	///	<para>作　成　日　　 ：2010/05/16</para>
	///	<para>備　考　　　　 ：</para>
	///-------------------------------------------------------------------------------</summary>
	[DataContract()]
	public class WsBuiShiryoOption : ZENRARIA.DataObject.Base.KWebServiceBase
	{
		#region プロパティ

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：TateguGarasuSuryo</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property TateguGarasuSuryo() As Int32?</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：Int32?</para>
		///<para>機　能 ：立具がらす数量を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public Int32? TateguGarasuSuryo { get; set; }

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：GaibuBugakeMenseki</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property GaibuBugakeMenseki() As Int32?</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：Int32?</para>
		///<para>機　能 ：外部物掛面積を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public Int32? GaibuBugakeMenseki { get; set; }

		#endregion
	}
}
