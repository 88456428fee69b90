/*
 * Pairs a nullable integer with a string in a serializable data object whose setters call
 * OnPropertyChanged with the property name only after the stored value actually changes.
 */
using System.Runtime.Serialization;
using System.Runtime.ExceptionServices;


using ZENRARIA.DataObject.Base;


namespace SOLREMEX.DataObject.UserDataType
{
    #region 排他ステータスユーザーデータ型クラス
    /// <summary>
    /// 排他ステータスユーザーデータ型
    /// </summary>
    [DataContract]
    public class UdtHaitaStatus : KUserDataTypeBase
    {
        #region private変数
        private int? _Status;
		private string _UserName;
        #endregion

        #region public変数
		[DataMember]
		public int? Status
		{
			set
			{
				// The field starts null, so the first assignment of any number, including 0,
				// notifies.
				if (_Status != value)
				{
					_Status = value;
					OnPropertyChanged("Status");
				}
			}
			get
			{
				return _Status;
			}
		}			
		[DataMember]
		public string UserName
		{
			set
			{
				if (_UserName != value)
				{
					_UserName = value;
					OnPropertyChanged("UserName");
				}
			}
			get
			{
				return _UserName;
			}
		}	
        #endregion
    }
    #endregion
}
