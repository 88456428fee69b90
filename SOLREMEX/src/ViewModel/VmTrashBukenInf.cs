using System;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.ViewModel
{
	///-------------------------------------------------------------------------------<summary>
	/// <para>システム名　　 ：</para>
	///	<para>サブシステム名 ：</para>
	/// <para>クラス名　　　 ：VmTrashBukenInf</para>
	/// <para>クラス書式　　 ：Public Class VmTrashBukenInf : Inherits KViewModelBase</para>
	///	<para>クラス概要　　 ：TRASH物件情報ビューモデルクラス</para>
	///	<para>作　成　日　　 ：2010/05/10</para>
	///	<para>備　考　　　　 ：</para>
	///-------------------------------------------------------------------------------</summary>
	public class VmTrashBukenInf : ZENRARIA.DataObject.Base.KViewModelBase
	{
		#region フィールド宣言

		private String _FileName;
		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：FileName</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property FileName() As String</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：String</para>
		///<para>機　能 ：ファイル名を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public String FileName
		{
			get { return this._FileName; }
			set
			{
				if (this._FileName != value)
				{
					this._FileName = value;
					this.OnPropertyChanged("FileName");
				}
			}
		}

		private DateTime? _UpdateDate;
		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：UpdateDate</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property UpdateDate() As DateTime?</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：DateTime?</para>
		///<para>機　能 ：更新時刻を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public DateTime? UpdateDate
		{
			get { return this._UpdateDate; }
			set
			{
				if (this._UpdateDate != value)
				{
					this._UpdateDate = value;
					this.OnPropertyChanged("UpdateDate");
				}
			}
		}

		private String _BukenName;
		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：BukenName</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property BukenName() As String</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：String</para>
		///<para>機　能 ：物件名を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public String BukenName
		{
			get { return this._BukenName; }
			set
			{
				if (this._BukenName != value)
				{
					this._BukenName = value;
					this.OnPropertyChanged("BukenName");
				}
			}
		}

		private Boolean? _IsSelected;
		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：IsSelected</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property IsSelected() As Boolean?</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：Boolean?</para>
		///<para>機　能 ：選択の可否を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public Boolean? IsSelected
		{
			get { return this._IsSelected; }
			set
			{
				if (this._IsSelected != value)
				{
					this._IsSelected = value;
					this.OnPropertyChanged("IsSelected");
				}
			}
		}
		#endregion
	}
}
