using System;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.ViewModel
{
	///-------------------------------------------------------------------------------<summary>
	/// <para>システム名　　 ：K-FN</para>
	///	<para>サブシステム名 ：</para>
	/// <para>クラス名　　　 ：VmTreeData</para>
	/// <para>クラス書式　　 ：Public Class VmTreeData : Inherits KViewModelBase</para>
	///	<para>クラス概要　　 ：物件Treeデータビューモデルクラス</para>
	///	<para>作　成　日　　 ：2010/05/07</para>
	///	<para>備　考　　　　 ：</para>
	///-------------------------------------------------------------------------------</summary>
	[DataContract()]
	public class VmTreeData : ZENRARIA.DataObject.Base.KViewModelBase
	{
		#region フィールド

		private String _Name;
		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：Name</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property Name() As String</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：String</para>
		///<para>機　能 ：名前を取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public String Name
		{
			get { return this._Name; }
			set
			{
				if (this._Name != value)
				{
					this._Name = value;
					this.OnPropertyChanged("Name");
				}
			}
		}

		private String _FolderPath;
		///-------------------------------------------------------------------------------<summary>
		///<para>名　称 ：FolderPath</para>
		///<para>書　式 ：[DataMember()]</para>
		///<para>書　式 ：Public Property FolderPath() As String</para>
		///<para>属　性 ：R/W</para>
		///<para>型　　 ：String</para>
		///<para>機　能 ：フォルダパスを取得／設定します。</para>
		///-------------------------------------------------------------------------------</summary>
		[DataMember()]
		public String FolderPath
		{
			get { return this._FolderPath; }
			set
			{
				if (this._FolderPath != value)
				{
					this._FolderPath = value;
					this.OnPropertyChanged("FolderPath");
				}
			}
		}
		#endregion
	}
}
