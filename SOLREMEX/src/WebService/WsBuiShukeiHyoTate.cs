using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
	///-------------------------------------------------------------------------------<summary>
	/// <para>システム名　　 ：K-FN</para>
	///	<para>サブシステム名 ：無</para>
	/// <para>クラス名　　　 ：WsBuiShukeiHyoTate</para>
	/// <para>クラス書式　　 ：Public Class WsBuiShukeiHyoTate : Inherits WsQueryBukenBase</para>
	///	<para>クラス概要　　 ：物件集計_立表Web Service情報クラス</para>
	///	<para>作　成　日　　 ：なし</para>
	///	<para>備　考　　　　 ：なし</para>
	///-------------------------------------------------------------------------------</summary>
	[DataContract()]
	public class WsBuiShukeiHyoTate : WsQueryBukenBase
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
		///<para>名　称 ：SuryoKuhakuGyoFlg</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property SuryoKuhakuGyoFlg() As Boolean</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：Boolean</para>
		///<para>機　能 ：数量空白出力行を出力するフラグを取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public Boolean SuryoKuhakuGyoFlg { get; set; }

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：BuiShiageInf</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property BuiShiageInf() As IEnumerable(Of UdtBuiShiage)</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：IEnumerable(Of UdtBuiShiage)</para>
		///<para>機　能 ：物件仕上情報を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public IEnumerable<UdtBuiShiage> BuiShiageInf { get; set; }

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

		#endregion
	}
}
