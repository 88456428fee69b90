/*
 * Holds one entry of tree data. It combines the flag and number pair used by the key and order
 * types with classification codes, a floor code range, a type code, an order, room identifiers,
 * user and display names, a level value, and a node number with its parent number. Every setter
 * writes its backing field and calls OnPropertyChanged with the property name only when the value
 * actually changes, and all seventeen fields start as null. This class does not link entries
 * together, check that OYA_NO names an existing NO, or check that DATA_KAISO matches the depth.
 */
using System.Runtime.Serialization;

using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
	/// <summary>
	/// 仕上部屋ツリー用情報ユーザ定義型
	/// </summary>
	[DataContract()]
	public class UdtShiageHeyaTreeInf : KUserDataTypeBase
	{
		#region [public Const]

		#endregion

		#region [public static Const]

		#endregion

		#region [private Member]

		private int? _NAIGAI_KBN;
		private int? _SHIAGE_KBN;
		/// <summary>
		/// TYPE_BETSU_FLG and SHIAGE_HEYA_NO have the same names and types as on the key and order
		/// types, so values can be copied across without conversion.
		/// </summary>
		private bool? _TYPE_BETSU_FLG;
		private string _BRIMENIX_CD_S;
		private string _BRIMENIX_CD_E;
		private string _TYPE_CD;
		/// <summary>
		/// NARABI_JUN is only stored; the class does not sort or renumber anything when it changes.
		/// </summary>
		private int? _NARABI_JUN;
		private int? _HEYA_NO;
		private int? _HEYA_NM_CD_KBN;
		private string _HEYA_NM;
		private string _USER_NM;
		/// <summary>
		/// DATA_KAISO, NO and OYA_NO are independent values here. Changing OYA_NO does not update
		/// DATA_KAISO, so the two can disagree if only one is changed.
		/// </summary>
		private int? _DATA_KAISO;
		private int? _SHIAGE_HEYA_NO;
		private int? _TATEMONO_TYPE_NO;
		/// <summary>
		/// HYOJI_NM is stored apart from HEYA_NM and USER_NM and is not derived from them by this
		/// class.
		/// </summary>
		private string _HYOJI_NM;
		private int? _NO;
		private int? _OYA_NO;

		#endregion

		#region [public Property]

		/// <summary>
		/// 内外区分
		/// </summary>
		[DataMember]
		public int? NAIGAI_KBN
		{
			get { return _NAIGAI_KBN; }
			set
			{
				if (_NAIGAI_KBN != value)
				{
					_NAIGAI_KBN = value;
					OnPropertyChanged("NAIGAI_KBN");
				}
			}
		}

		/// <summary>
		/// 仕上区分
		/// </summary>
		[DataMember]
		public int? SHIAGE_KBN
		{
			get { return _SHIAGE_KBN; }
			set
			{
				if (_SHIAGE_KBN != value)
				{
					_SHIAGE_KBN = value;
					OnPropertyChanged("SHIAGE_KBN");
				}
			}
		}

		/// <summary>
		/// タイプ別フラグ
		/// </summary>
		[DataMember]
		public bool? TYPE_BETSU_FLG
		{
			get { return _TYPE_BETSU_FLG; }
			set
			{
				// With a bool? flag, moving from null to false is a real change and raises a
				// notification.
				if (_TYPE_BETSU_FLG != value)
				{
					_TYPE_BETSU_FLG = value;
					OnPropertyChanged("TYPE_BETSU_FLG");
				}
			}
		}

		/// <summary>
		/// 階コード（開始）
		/// </summary>
		[DataMember]
		public string BRIMENIX_CD_S
		{
			get { return _BRIMENIX_CD_S; }
			set
			{
				if (_BRIMENIX_CD_S != value)
				{
					_BRIMENIX_CD_S = value;
					OnPropertyChanged("BRIMENIX_CD_S");
				}
			}
		}

		/// <summary>
		/// 階コード（終了）
		/// </summary>
		[DataMember]
		public string BRIMENIX_CD_E
		{
			get { return _BRIMENIX_CD_E; }
			set
			{
				// The end code is not compared with the start code, so any pair is accepted,
				// including one with a null side.
				if (_BRIMENIX_CD_E != value)
				{
					_BRIMENIX_CD_E = value;
					OnPropertyChanged("BRIMENIX_CD_E");
				}
			}
		}

		/// <summary>
		/// タイプコード
		/// </summary>
		[DataMember]
		public string TYPE_CD
		{
			get { return _TYPE_CD; }
			set
			{
				if (_TYPE_CD != value)
				{
					_TYPE_CD = value;
					OnPropertyChanged("TYPE_CD");
				}
			}
		}

		/// <summary>
		/// 並び順
		/// </summary>
		[DataMember]
		public int? NARABI_JUN
		{
			get { return _NARABI_JUN; }
			set
			{
				if (_NARABI_JUN != value)
				{
					_NARABI_JUN = value;
					OnPropertyChanged("NARABI_JUN");
				}
			}
		}

		/// <summary>
		/// 部屋番号
		/// </summary>
		[DataMember]
		public int? HEYA_NO
		{
			get { return _HEYA_NO; }
			set
			{
				if (_HEYA_NO != value)
				{
					_HEYA_NO = value;
					OnPropertyChanged("HEYA_NO");
				}
			}
		}
		/// <summary>
		/// 部屋名コード区分
		/// </summary>
		[DataMember]
		public int? HEYA_NM_CD_KBN
		{
			get { return _HEYA_NM_CD_KBN; }
			set
			{
				if (_HEYA_NM_CD_KBN != value)
				{
					_HEYA_NM_CD_KBN = value;
					OnPropertyChanged("HEYA_NM_CD_KBN");
				}
			}
		}

		/// <summary>
		/// 部屋名
		/// </summary>
		[DataMember]
		public string HEYA_NM
		{
			get { return _HEYA_NM; }
			set
			{
				if (_HEYA_NM != value)
				{
					_HEYA_NM = value;
					OnPropertyChanged("HEYA_NM");
				}
			}
		}

		/// <summary>
		/// ユーザ名称
		/// </summary>
		[DataMember]
		public string USER_NM
		{
			get { return _USER_NM; }
			set
			{
				if (_USER_NM != value)
				{
					_USER_NM = value;
					OnPropertyChanged("USER_NM");
				}
			}
		}

		/// <summary>
		/// データ階層
		/// </summary>
		[DataMember]
		public int? DATA_KAISO
		{
			get { return _DATA_KAISO; }
			set
			{
				if (_DATA_KAISO != value)
				{
					_DATA_KAISO = value;
					OnPropertyChanged("DATA_KAISO");
				}
			}
		}

		/// <summary>
		/// 仕上部屋番号
		/// </summary>
		[DataMember]
		public int? SHIAGE_HEYA_NO
		{
			get { return _SHIAGE_HEYA_NO; }
			set
			{
				if (_SHIAGE_HEYA_NO != value)
				{
					_SHIAGE_HEYA_NO = value;
					OnPropertyChanged("SHIAGE_HEYA_NO");
				}
			}
		}

		/// <summary>
		/// 建物タイプNO
		/// </summary>
		[DataMember]
		public int? TATEMONO_TYPE_NO
		{
			get { return _TATEMONO_TYPE_NO; }
			set
			{
				if (_TATEMONO_TYPE_NO != value)
				{
					_TATEMONO_TYPE_NO = value;
					OnPropertyChanged("TATEMONO_TYPE_NO");
				}
			}
		}

		/// <summary>
		/// 表示名称
		/// </summary>
		[DataMember]
		public string HYOJI_NM
		{
			get { return _HYOJI_NM; }
			set
			{
				if (_HYOJI_NM != value)
				{
					_HYOJI_NM = value;
					OnPropertyChanged("HYOJI_NM");
				}
			}
		}

		/// <summary>
		/// NO
		/// </summary>
		[DataMember]
		public int? NO
		{
			get { return _NO; }
			set
			{
				// An entry whose NO equals its own OYA_NO is accepted, since the setters do not
				// look at each other.
				if (_NO != value)
				{
					_NO = value;
					OnPropertyChanged("NO");
				}
			}
		}

		/// <summary>
		/// 親NO
		/// </summary>
		[DataMember]
		public int? OYA_NO
		{
			get { return _OYA_NO; }
			set
			{
				if (_OYA_NO != value)
				{
					_OYA_NO = value;
					// The notification fires only after the field is updated, so any handler
					// reading OYA_NO during the call gets the new value.
					OnPropertyChanged("OYA_NO");
				}
			}
		}

		#endregion
	}
}
