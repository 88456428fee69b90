/*
 * Carries three strings and two nullable integers as a serializable data object. Each property
 * setter replaces its field and calls OnPropertyChanged with the property's name only when the new
 * value differs, so assigning the same value again raises no notification.
 */
using System.Runtime.Serialization;
using System.Runtime.ExceptionServices;



using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    #region 排他制御情報ユーザーデータ型クラス
    /// <summary>
    /// 排他制御ユーザーデータ型
    /// </summary>
    [DataContract]
    public class UdtHaitaSeigyoInf : KUserDataTypeBase
    {
        #region private変数
	    private string _UPDATE_CD;
		private string _USER_NM;
        private string _DB_NM;
		private int? _HAITA_KBN;
		private int? _MEISHO_TABLE_KBN;
        #endregion

        #region public変数
		[DataMember]
		public string UPDATE_CD
		{
			set
			{
				// Comparison is by string contents: assigning "A" over "A" is skipped, while null
				// over "" counts as a change and notifies.
				if (_UPDATE_CD != value)
				{
					_UPDATE_CD = value;
					OnPropertyChanged("UPDATE_CD");
				}
			}
			get
			{
				return _UPDATE_CD;
			}
		}
		[DataMember]
		public string USER_NM
		{
			set
			{
				if (_USER_NM != value)
				{
					_USER_NM = value;
					OnPropertyChanged("USER_NM");
				}
			}
			get
			{
				return _USER_NM;
			}
		}
		[DataMember]
		public string DB_NM
		{
			set
			{
				if (_DB_NM != value)
				{
					_DB_NM = value;
					OnPropertyChanged("DB_NM");
				}
			}
			get
			{
				return _DB_NM;
			}
		}
		[DataMember]
		public int? HAITA_KBN
		{
			set
			{
				// Under nullable comparison, replacing null with 0 is a change and notifies.
				if (_HAITA_KBN != value)
				{
					_HAITA_KBN = value;
					OnPropertyChanged("HAITA_KBN");
				}
			}
			get
			{
				return _HAITA_KBN;
			}
		}
		[DataMember]
		public int? MEISHO_TABLE_KBN
		{
			set
			{
				if (_MEISHO_TABLE_KBN != value)
				{
					_MEISHO_TABLE_KBN = value;
					OnPropertyChanged("MEISHO_TABLE_KBN");
				}
			}
			get
			{
				return _MEISHO_TABLE_KBN;
			}
		}
        #endregion
    }
    #endregion
}
