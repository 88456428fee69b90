/*
 * Describes one type entry as a serializable data object of nullable integer and string values.
 * Each value has a property that stores a new value and calls OnPropertyChanged only when it
 * differs from the stored one. Two public constants hold the names of the HEYA_TYPE_NM and TYPE_CD
 * properties, and those two setters pass the constants instead of literals, so outside code can
 * use the same names the notifications carry.
 */
using System.Runtime.Serialization;

#region using IGLibByInfragistics

#endregion

using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    #region 概要入力3タイプ情報ユーザーデータ型クラス
    /// <summary>
    /// 概要入力3タイプ情報ユーザーデータ型
    /// </summary>
    [DataContract]
    public class UdtGaiyo3TypeInf : KUserDataTypeBase
    {
        /// <summary>
        /// タイプ
        /// </summary>
        public const string DISPLAY_MEMBER_PATH_NAME = "HEYA_TYPE_NM";
        /// <summary>
        /// タイプＣＤ
        /// </summary>
        public const string SELECTED_VALUE_PATH_NAME = "TYPE_CD";
        #region private変数
        private int? _TATEMONO_TYPE_NO;
        private int? _NARABI_JUN;
        private string _DATA_ID;
        private string _TYPE_CD;
        private int? _HEYA_TYPE_CD_KBN;
        private int? _TYPE_KOSU;
        private int? _GYO_NO;
        private string _HEYA_TYPE_NM;
        #endregion

        #region public変数
		[DataMember]
		public int? TATEMONO_TYPE_NO
		{
			set
			{
				if (_TATEMONO_TYPE_NO != value)
				{
					_TATEMONO_TYPE_NO = value;
					OnPropertyChanged("TATEMONO_TYPE_NO");
				}
			}
			get
			{
				return _TATEMONO_TYPE_NO;
			}
		}
		[DataMember]
		public int? NARABI_JUN
		{
			set
			{
				if (_NARABI_JUN != value)
				{
					_NARABI_JUN = value;
					OnPropertyChanged("NARABI_JUN");
				}
			}
			get
			{
				return _NARABI_JUN;
			}
		}
		[DataMember]
		public string DATA_ID
		{
			set
			{
				// String != compares contents, not references, so assigning an equal string held
				// in a different instance raises no notification; null and an empty string count
				// as different.
				if (_DATA_ID != value)
				{
					_DATA_ID = value;
					OnPropertyChanged("DATA_ID");
				}
			}
			get
			{
				return _DATA_ID;
			}
		}
		[DataMember]
		public string TYPE_CD
		{
			set
			{
				if (_TYPE_CD != value)
				{
					_TYPE_CD = value;
					// SELECTED_VALUE_PATH_NAME holds "TYPE_CD", so the raised name matches this
					// property; renaming the property or the constant alone would make the
					// notification name a property that no longer exists.
					OnPropertyChanged(SELECTED_VALUE_PATH_NAME);
				}
			}
			get
			{
				return _TYPE_CD;
			}
		}
		[DataMember]
		public int? HEYA_TYPE_CD_KBN
		{
			set
			{
				if (_HEYA_TYPE_CD_KBN != value)
				{
					_HEYA_TYPE_CD_KBN = value;
					OnPropertyChanged("HEYA_TYPE_CD_KBN");
				}
			}
			get
			{
				return _HEYA_TYPE_CD_KBN;
			}
		}
		[DataMember]
		public int? TYPE_KOSU
		{
			set
			{
				if (_TYPE_KOSU != value)
				{
					_TYPE_KOSU = value;
					OnPropertyChanged("TYPE_KOSU");
				}
			}
			get
			{
				return _TYPE_KOSU;
			}
		}
		[DataMember]
		public int? GYO_NO
		{
			set
			{
				if (_GYO_NO != value)
				{
					_GYO_NO = value;
					OnPropertyChanged("GYO_NO");
				}
			}
			get
			{
				return _GYO_NO;
			}
		}
		[DataMember]
		public string HEYA_TYPE_NM
		{
			set
			{
				if (_HEYA_TYPE_NM != value)
				{
					_HEYA_TYPE_NM = value;
					// DISPLAY_MEMBER_PATH_NAME holds "HEYA_TYPE_NM", this property's own name, and
					// must stay equal to it for the notification to name the right property.
					OnPropertyChanged(DISPLAY_MEMBER_PATH_NAME);
				}
			}
			get
			{
				return _HEYA_TYPE_NM;
			}
		}
        #endregion
    }
    #endregion
}
