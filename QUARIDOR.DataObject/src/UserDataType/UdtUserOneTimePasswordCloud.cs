/*
 * Holds an integrated login ID paired with a one-time password as a data contract for
 * serialization. Each setter stores a differing value and then calls the base class's
 * OnPropertyChanged with the property's name.
 */
using System.Runtime.Serialization;

using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
	[DataContract()]
	public class UdtUserOneTimePasswordCloud:KUserDataTypeBase
	{

		#region メンバ変数
	
		private string	_TOGO_LOGIN_ID;
		private string	_ONETIME_PASSWORD;

		#endregion

		#region プロパティ
		/// <summary>
		/// 【nvarchar(50)】統合ログインID/プライマリキー
		/// </summary>
		[DataMember()]
		public string TOGO_LOGIN_ID
		{
			get { return _TOGO_LOGIN_ID; }
			set
			{
				// String inequality compares contents, so assigning an equal string, or null over
				// null, changes nothing and calls no notification.
				if(_TOGO_LOGIN_ID != value)
				{
					_TOGO_LOGIN_ID = value;
					OnPropertyChanged("TOGO_LOGIN_ID");                
				}
			}
		}

		/// <summary>
		/// 【nvarchar(50)】ワンタイムパスワード
		/// </summary>
		[DataMember()]
		public string ONETIME_PASSWORD
		{
			get { return _ONETIME_PASSWORD; }
			set
			{
				// The same value comparison applies here, so OnPropertyChanged runs only when the
				// password actually changes.
				if(_ONETIME_PASSWORD != value)
				{
					_ONETIME_PASSWORD = value;
					OnPropertyChanged("ONETIME_PASSWORD");                
				}
			}
		}



		#endregion

		#region コンストラクタ

		public UdtUserOneTimePasswordCloud()
		{
		}

		#endregion

	}

}
