using System;
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace SOLREMEX.DataObject.ViewModel
{
	///-------------------------------------------------------------------------------<summary>
	/// <para>システム名　　 ：K-FN</para>
	///	<para>サブシステム名 ：</para>
	/// <para>クラス名　　　 ：VmTree(Of Type)</para>
	/// <para>クラス書式　　 ：Public Class VmTree(Of Type) : Inherits KViewModelBase</para>
	///	<para>クラス概要　　 ：階層構造をサポートしたビューモデルクラス(Common用)</para>
	///	<para>作　成　日　　 ：</para>
	///	<para>備　考　　　　 ：</para>
	///-------------------------------------------------------------------------------</summary>
	[DataContract()]
	public class VmTree<T> : ZENRARIA.DataObject.Base.KViewModelBase
	{
		#region コンストラクタ

		public VmTree()
		{
		}

		public VmTree(T type)
		{
			this.Tree = type;
		}

		#endregion

		#region フィールド宣言

		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：Tree</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property Tree() As Type</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：Type</para>
		///<para>機　能 ：T型情報を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public T Tree { get; set; }

		private Boolean _IsExpanded;
		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：IsExpanded</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property IsExpanded() As Boolean</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：Boolean</para>
		///<para>機　能 ：開閉状態を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public Boolean IsExpanded
		{
			get { return this._IsExpanded; }
			set
			{
				if (this._IsExpanded != value)
				{
					this._IsExpanded = value;
					this.OnPropertyChanged("IsExpanded");
				}
			}
		}

		private Boolean _IsSelected;
		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：IsSelected</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property IsSelected() As Boolean</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：Boolean</para>
		///<para>機　能 ：選択状態を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public Boolean IsSelected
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

		private IEnumerable<VmTree<T>> _Children;
		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：Children</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property Children() As IEnumerable(Of VmTree(Of Type))</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：IEnumerable(Of VmTree(Of Type))</para>
		///<para>機　能 ：子情報を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public IEnumerable<VmTree<T>> Children
		{
			get { return this._Children; }
			set
			{
				if (this._Children != value)
				{
					this._Children = value;
					this.OnPropertyChanged("Children");
				}
			}
		}

		#endregion
	}
}
