/*
 * Holds one user record as nine nullable properties that report changes. Each setter compares the
 * incoming value with its backing field. Only when they differ does it store the value and pass
 * the property's name to OnPropertyChanged, inherited from KUserDataTypeBase. Every property
 * carries DataMember, so a data contract serializer reads and writes through these properties
 * rather than the private fields, and the setters run during deserialization. Nothing here
 * validates or links the values, so callers may fill them in any order.
 */
using System;

using System.Runtime.Serialization;

using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
	/// <summary>
	/// Serializable lets field-based serializers handle the type, while DataContract governs
	/// serializers that honour data contracts; both paths cover the same nine fields.
	/// </summary>
	[Serializable]
	[DataContract()]
	public class UdtUserInf:KUserDataTypeBase
	{

		#region メンバ変数
	
		private string	_UPDATE_CD;
		private int?	_LOGIN_ID;
		private string	_USER_NM;
		private string	_PASSWORD;
		private bool?	_KENGEN_FLG_1;
		private bool?	_KENGEN_FLG_2;
		private bool?	_KENGEN_FLG_3;
		private bool?	_KENGEN_FLG_4;
		private string	_BUKEN_FOLDER;

		#endregion

		#region プロパティ
		/// <summary>
		/// 【nvarchar(50)】更新プラグラムID
		/// </summary>
		[DataMember()]
		public string UPDATE_CD
		{
			get { return _UPDATE_CD; }
			set
			{
				// String != compares contents, so assigning an equal but separate string instance
				// sends no notification.
				if(value != _UPDATE_CD)
				{
					_UPDATE_CD = value;
					OnPropertyChanged("UPDATE_CD");                
				}
			}
		}

		/// <summary>
		/// 【int】ログインID/プライマリキー
		/// </summary>
		[DataMember()]
		public int? LOGIN_ID
		{
			get { return _LOGIN_ID; }
			set
			{
				// The comparison is lifted: null against null counts as no change, while null
				// against 0 counts as a change and notifies.
				if(value != _LOGIN_ID)
				{
					_LOGIN_ID = value;
					OnPropertyChanged("LOGIN_ID");                
				}
			}
		}

		/// <summary>
		/// 【nvarchar(20)】ユーザー名
		/// </summary>
		[DataMember()]
		public string USER_NM
		{
			get { return _USER_NM; }
			set
			{
				if(value != _USER_NM)
				{
					_USER_NM = value;
					OnPropertyChanged("USER_NM");                
				}
			}
		}

		/// <summary>
		/// 【nvarchar(10)】パスワード
		/// </summary>
		[DataMember()]
		public string PASSWORD
		{
			get { return _PASSWORD; }
			set
			{
				// The setter stores a string of any length; the nvarchar(10) size in the summary
				// is not checked here.
				if(value != _PASSWORD)
				{
					_PASSWORD = value;
					OnPropertyChanged("PASSWORD");                
				}
			}
		}

		/// <summary>
		/// 【bit】計算実行機能権限フラグ
		/// </summary>
		[DataMember()]
		public bool? KENGEN_FLG_1
		{
			get { return _KENGEN_FLG_1; }
			set
			{
				// A bool? has three states, so going from null to false notifies, even though both
				// fail a test such as == true.
				if(value != _KENGEN_FLG_1)
				{
					_KENGEN_FLG_1 = value;
					OnPropertyChanged("KENGEN_FLG_1");                
				}
			}
		}

		/// <summary>
		/// 【bit】登録情報修正権限フラグ
		/// </summary>
		[DataMember()]
		public bool? KENGEN_FLG_2
		{
			get { return _KENGEN_FLG_2; }
			set
			{
				if(value != _KENGEN_FLG_2)
				{
					_KENGEN_FLG_2 = value;
					OnPropertyChanged("KENGEN_FLG_2");                
				}
			}
		}

		/// <summary>
		/// 【bit】ユーザ管理機能権限フラグ
		/// </summary>
		[DataMember()]
		public bool? KENGEN_FLG_3
		{
			get { return _KENGEN_FLG_3; }
			set
			{
				if(value != _KENGEN_FLG_3)
				{
					_KENGEN_FLG_3 = value;
					OnPropertyChanged("KENGEN_FLG_3");                
				}
			}
		}

		/// <summary>
		/// 【bit】出力機能権限フラグ
		/// </summary>
		[DataMember()]
		public bool? KENGEN_FLG_4
		{
			get { return _KENGEN_FLG_4; }
			set
			{
				if(value != _KENGEN_FLG_4)
				{
					_KENGEN_FLG_4 = value;
					OnPropertyChanged("KENGEN_FLG_4");                
				}
			}
		}

		/// <summary>
		/// 【nvarchar(MAX)】物件レコードフォルダ
		/// </summary>
		[DataMember()]
		public string BUKEN_FOLDER
		{
			get { return _BUKEN_FOLDER; }
			set
			{
				if(value != _BUKEN_FOLDER)
				{
					_BUKEN_FOLDER = value;
					OnPropertyChanged("BUKEN_FOLDER");                
				}
			}
		}



		#endregion

		#region コンストラクタ

		/// <summary>
		/// Leaves every field null; a data contract serializer does not run this constructor when
		/// it deserializes.
		/// </summary>
		public UdtUserInf()
		{
		}

		#endregion

	}

}
