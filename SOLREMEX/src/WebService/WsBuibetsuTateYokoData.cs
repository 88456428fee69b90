using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using SOLREMEX.DataObject.UserDataType;


namespace SOLREMEX.DataObject.WebService
{
	///-------------------------------------------------------------------------------<summary>
	/// <para>システム名　　 ：</para>
	///	<para>サブシステム名 ：</para>
	/// <para>クラス名　　　 ：WsBuibetsuTateYokoData</para>
	/// <para>クラス書式　　 ：Public Class WsBuibetsuTateYokoData : Inherits WsQueryBukenBase</para>
	///	<para>クラス概要　　 ：物件別立横データWebService情報クラス</para>
	///	<para>作　成　日　　 ：</para>
	///	<para>備　考　　　　 ：</para>
	///-------------------------------------------------------------------------------</summary>
	[DataContract()]
	public class WsBuibetsuTateYokoData : WsQueryBukenBase
	{
		#region プロパティ

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：TYPE_BETSU_FLG</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property TYPE_BETSU_FLG() As Boolean?</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：Boolean?</para>
		///<para>機　能 ：TYPE別分類フラグを取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public Boolean? TYPE_BETSU_FLG { get; set; }

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：NAIGAI_KBN</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property NAIGAI_KBN() As Int32?</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：Int32?</para>
		///<para>機　能 ：内外区分を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public Int32? NAIGAI_KBN { get; set; }

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：SHIAGE_KBN</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property SHIAGE_KBN() As Int32?</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：Int32?</para>
		///<para>機　能 ：仕上区分を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public Int32? SHIAGE_KBN { get; set; }

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：TateList</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property TateList() As IEnumerable(Of UdtBuiShukeiTateInf)</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：IEnumerable(Of UdtBuiShukeiTateInf)</para>
		///<para>機　能 ：物件集計(立)情報を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public IEnumerable<UdtBuiShukeiTateInf> TateList { get; set; }

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：YokoList</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property YokoList() As IEnumerable(Of UdtBuiShukeiYokoInf)</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：IEnumerable(Of UdtBuiShukeiYokoInf)</para>
		///<para>機　能 ：物件集計(横)情報を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public IEnumerable<UdtBuiShukeiYokoInf> YokoList { get; set; }

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：UpdateUpdateOrderFlg</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property UpdateUpdateOrderFlg() As Boolean?</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：Boolean?</para>
		///<para>機　能 ：仕様変更の際必ず並び順を更新するフラグを取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public Boolean? UpdateUpdateOrderFlg { get; set; }

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：BUI_CD_KBN</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property BUI_CD_KBN() As Int32?</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：Int32?</para>
		///<para>機　能 ：部位コード区分を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public Int32? BUI_CD_KBN { get; set; }

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：SHIAGE_LIST_SHIAGE_CD</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property SHIAGE_LIST_SHIAGE_CD() As String</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：String</para>
		///<para>機　能 ：仕上げリストの仕上記号を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public String SHIAGE_LIST_SHIAGE_CD { get; set; }

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：YokojikuNoInf</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property YokojikuNoInf() As IEnumerable(Of UdtNumericInf)</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：IEnumerable(Of UdtNumericInf)</para>
		///<para>機　能 ：横軸No情報を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public IEnumerable<UdtNumericInf> YokojikuNoInf { get; set; }

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：IDO_HOKO_KBN</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property IDO_HOKO_KBN() As String</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：String</para>
		///<para>機　能 ：移動方向区分を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public String IDO_HOKO_KBN { get; set; }

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：BrimenixKoseiInf</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property BrimenixKoseiInf() As IEnumerable(Of UdtBrimenixKoseiInf)</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：IEnumerable(Of UdtBrimenixKoseiInf)</para>
		///<para>機　能 ：階構成情報を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public IEnumerable<UdtBrimenixKoseiInf> BrimenixKoseiInf { get; set; }
		#endregion
	}
}
