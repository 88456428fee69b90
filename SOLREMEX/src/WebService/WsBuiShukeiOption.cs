using System;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.WebService
{
	///-------------------------------------------------------------------------------<summary>
	/// <para>システム名　　 ：K-FN</para>
	///	<para>サブシステム名 ：無</para>
	/// <para>クラス名　　　 ：WsBuiShukeiOption</para>
	/// <para>クラス書式　　 ：Public Class WsBuiShukeiOption : Inherits KWebServiceBase</para>
	///	<para>クラス概要　　 ：物件集計_オプション情報WebService情報クラス</para>
	///	<para>作　成　日　　 ：なし</para>
	///	<para>備　考　　　　 ：なし</para>
	///-------------------------------------------------------------------------------</summary>
	[DataContract()]
	public class WsBuiShukeiOption : ZENRARIA.DataObject.Base.KWebServiceBase
	{
		#region プロパティ
		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：ShiageListOutColumns</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property ShiageListOutColumns() As Nullable(Of Int32)</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：Nullable(Of Int32)</para>
		///<para>機　能 ：仕上リスト引出列を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public Int32? ShiageListOutColumns { get; set; }

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：KuhakuColumFlg</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property KuhakuColumFlg() As Nullable(Of Boolean)</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：Nullable(Of Boolean)</para>
		///<para>機　能 ：空白列を出力するフラグを取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public Boolean? KuhakuColumFlg { get; set; }

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：ShiageListOutJun</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property ShiageListOutJun() As Nullable(Of Int32)</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：Nullable(Of Int32)</para>
		///<para>機　能 ：仕上リスト引出順を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public Int32? ShiageListOutJun { get; set; }

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：SuryoKuhakuGyoFlg</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property SuryoKuhakuGyoFlg() As Nullable(Of Boolean)</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：Nullable(Of Boolean)</para>
		///<para>機　能 ：数量空白出力行を出力するフラグを取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public Boolean? SuryoKuhakuGyoFlg { get; set; }

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：KikakuFukusuOutFlg</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property KikakuFukusuOutFlg() As Nullable(Of Boolean)</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：Nullable(Of Boolean)</para>
		///<para>機　能 ：規格複数表示フラグを取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public Boolean? KikakuFukusuOutFlg { get; set; }

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：BashoNmOut</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property BashoNmOut() As Nullable(Of Int32)</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：Nullable(Of Int32)</para>
		///<para>機　能 ：工事名出力を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public Int32? BashoNmOut { get; set; }

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：ShiageCdSort</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property ShiageCdSort() As Nullable(Of Int32)</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：Nullable(Of Int32)</para>
		///<para>機　能 ：仕上記号の並び順を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public Int32? ShiageCdSort { get; set; }

		#endregion
	}
}
