using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
	///-------------------------------------------------------------------------------<summary>
	/// <para>システム名　　 ：K-FN</para>
	///	<para>サブシステム名 ：無</para>
	/// <para>クラス名　　　 ：WsBuiShukeiHyoYoko</para>
	/// <para>クラス書式　　 ：Public Class WsBuiShukeiHyoYoko : Inherits WsQueryBukenBase</para>
	///	<para>クラス概要　　 ：物件集計_横表Web Service情報クラス</para>
	///	<para>作　成　日　　 ：2010/06/16</para>
	///	<para>備　考　　　　 ：なし</para>
	///-------------------------------------------------------------------------------</summary>
	[DataContract()]
	public class WsBuiShukeiHyoYoko : WsQueryBukenBase
	{
		#region プロパティ

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：TypeBetsuFlg</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property TypeBetsuFlg() As Boolean</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：Boolean</para>
		///<para>機　能 ：TYPE別分類するフラグを取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public Boolean TypeBetsuFlg { get; set; }

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：ShiageListOutJun</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property ShiageListOutJun() As Int32</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：Int32</para>
		///<para>機　能 ：仕上リスト引出順を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public Int32 ShiageListOutJun { get; set; }

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：PrintInf</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property PrintInf() As UdtPrintInf</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：UdtPrintInf</para>
		///<para>機　能 ：印刷情報を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public UdtPrintInf PrintInf { get; set; }

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：HikakuSakiInf</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property HikakuSakiInf() As WsBuiShukeiHyoYoko</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：WsBuiShukeiHyoYoko</para>
		///<para>機　能 ：比較先情報を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public WsBuiShukeiHyoYoko HikakuSakiInf { get; set; }

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：HikakusakiDataInf</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property HikakusakiDataInf() As IEnumerable(Of UdtBuiShukeiYokoPrintInf)</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：IEnumerable(Of UdtBuiShukeiYokoPrintInf)</para>
		///<para>機　能 ：比較先データ情報を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public IEnumerable<UdtBuiShukeiYokoPrintInf> HikakusakiDataInf { get; set; }

		#endregion
	}
}
