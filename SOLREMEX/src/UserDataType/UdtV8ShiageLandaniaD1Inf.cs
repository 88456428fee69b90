/*
 * Holds one row of values as a data contract, with every value in a private field behind a public
 * property marked [DataMember], so DataContractSerializer reads and writes each value through that
 * property's get and set accessors. Every setter takes the same three steps. It compares the
 * incoming value with the stored one, stores it only when they differ, and then calls
 * OnPropertyChanged from KUserDataTypeBase with the property's own name. Setting an equal value
 * therefore changes nothing and raises nothing. No property reads or writes another, so members
 * can be set in any order, and each change produces its own separate notification.
 */
using ZENRARIA.DataObject.Base;
using System;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.UserDataType
{
	/// <summary>
	/// 仕上拾いD1情報を定義するデータオブジェクトです
	/// </summary>
    [DataContract]
    public class UdtV8ShiageLandaniaD1Inf : KUserDataTypeBase
    {

		/// <summary>
		/// プロパティBASHO_NM の取得および設定
		/// </summary>
		private string _BASHO_NM;
		/// <summary>
		/// The attribute has no Name, so the serialized member is called "BASHO_NM" and renaming
		/// the property stops earlier data from filling it. It also has no Order, so
		/// DataContractSerializer writes this type's members after the base type's and sorts them
		/// alphabetically, whatever their order in this file.
		/// </summary>
		[DataMember]
		public string BASHO_NM
		{
			// No field in this class has an initializer, so before any set a string property like
			// this returns null.
			get { return _BASHO_NM; }
			set 
			{
				// String != compares contents ordinally and case-sensitively. Changing "a" to "A"
				// counts as a change, and so does null to "" or "" to null, so each of these
				// raises a notification.
				if (_BASHO_NM != value)
				{
					// The field is written before the notification so that a handler reading
					// BASHO_NM inside the callback sees the new value. Swapping these two lines
					// would give listeners the old value.
					_BASHO_NM = value;
					// The name is a plain string literal and nothing checks it against the
					// property at compile time, so it must be kept equal to the property name by
					// hand when the property is renamed.
					OnPropertyChanged("BASHO_NM");
				}
			}
		}

		/// <summary>
		/// プロパティBASHO_NM_CD の取得および設定
		/// </summary>
		private string _BASHO_NM_CD;
		/// <summary>
		/// When the element is absent from the input, the serializer does not call this setter, so
		/// the field stays null and no notification is raised.
		/// </summary>
		[DataMember]
		public string BASHO_NM_CD
		{
			get { return _BASHO_NM_CD; }
			set 
			{
				if (_BASHO_NM_CD != value)
				{
					_BASHO_NM_CD = value;
					OnPropertyChanged("BASHO_NM_CD");
				}
			}
		}

		/// <summary>
		/// プロパティBIKO の取得および設定
		/// </summary>
		private string _BIKO;
		/// <summary>
		/// During deserialization the serializer calls this setter for each element present.
		/// Because the field starts as null, any non-null incoming text passes the check and raises
		/// a notification while loading.
		/// </summary>
		[DataMember]
		public string BIKO
		{
			get { return _BIKO; }
			set 
			{
				// Assigning null while the field is already null fails this check, so the call
				// does nothing.
				if (_BIKO != value)
				{
					_BIKO = value;
					OnPropertyChanged("BIKO");
				}
			}
		}

		/// <summary>
		/// プロパティBUBUN_BECHU_CD の取得および設定
		/// </summary>
		private string _BUBUN_BECHU_CD;
		[DataMember]
		public string BUBUN_BECHU_CD
		{
			get { return _BUBUN_BECHU_CD; }
			set 
			{
				if (_BUBUN_BECHU_CD != value)
				{
					_BUBUN_BECHU_CD = value;
					OnPropertyChanged("BUBUN_BECHU_CD");
				}
			}
		}

		/// <summary>
		/// プロパティBUI_SHUKEI_EDIT_FLG_1 の取得および設定
		/// </summary>
		private string _BUI_SHUKEI_EDIT_FLG_1;
		/// <summary>
		/// The flag is kept as free text. The setter accepts any string, and no code here limits it
		/// to particular values.
		/// </summary>
		[DataMember]
		public string BUI_SHUKEI_EDIT_FLG_1
		{
			get { return _BUI_SHUKEI_EDIT_FLG_1; }
			set 
			{
				// Assigning "1" twice in a row stores it once and notifies once; the second call
				// falls through.
				if (_BUI_SHUKEI_EDIT_FLG_1 != value)
				{
					_BUI_SHUKEI_EDIT_FLG_1 = value;
					OnPropertyChanged("BUI_SHUKEI_EDIT_FLG_1");
				}
			}
		}

		/// <summary>
		/// プロパティBUI_SHUKEI_EDIT_FLG_2 の取得および設定
		/// </summary>
		private string _BUI_SHUKEI_EDIT_FLG_2;
		[DataMember]
		public string BUI_SHUKEI_EDIT_FLG_2
		{
			get { return _BUI_SHUKEI_EDIT_FLG_2; }
			set 
			{
				if (_BUI_SHUKEI_EDIT_FLG_2 != value)
				{
					_BUI_SHUKEI_EDIT_FLG_2 = value;
					OnPropertyChanged("BUI_SHUKEI_EDIT_FLG_2");
				}
			}
		}

		/// <summary>
		/// プロパティBUI_SHUKEI_EDIT_KEY_1 の取得および設定
		/// </summary>
		private string _BUI_SHUKEI_EDIT_KEY_1;
		[DataMember]
		public string BUI_SHUKEI_EDIT_KEY_1
		{
			get { return _BUI_SHUKEI_EDIT_KEY_1; }
			set 
			{
				if (_BUI_SHUKEI_EDIT_KEY_1 != value)
				{
					_BUI_SHUKEI_EDIT_KEY_1 = value;
					OnPropertyChanged("BUI_SHUKEI_EDIT_KEY_1");
				}
			}
		}

		/// <summary>
		/// プロパティCATEGORY の取得および設定
		/// </summary>
		private Nullable<Int16> _CATEGORY;
		/// <summary>
		/// A nullable Int16 holds -32768 to 32767 or null. Null stays distinct from 0, unlike the
		/// plain decimal members.
		/// </summary>
		[DataMember]
		public Nullable<Int16> CATEGORY
		{
			get { return _CATEGORY; }
			set 
			{
				// The lifted != on Nullable<Int16> treats two nulls as equal and null against any
				// number as different. Setting 0 on a fresh object therefore raises "CATEGORY",
				// while setting null does nothing.
				if (_CATEGORY != value)
				{
					_CATEGORY = value;
					OnPropertyChanged("CATEGORY");
				}
			}
		}

		/// <summary>
		/// プロパティD_1_CHK の取得および設定
		/// </summary>
		private Nullable<byte> _D_1_CHK;
		/// <summary>
		/// Nullable&lt;byte&gt; limits the value to 0 through 255, or null.
		/// </summary>
		[DataMember]
		public Nullable<byte> D_1_CHK
		{
			get { return _D_1_CHK; }
			set 
			{
				// Suppose the field holds 1 and null is assigned. The values differ, so null is
				// stored and "D_1_CHK" is raised.
				if (_D_1_CHK != value)
				{
					_D_1_CHK = value;
					OnPropertyChanged("D_1_CHK");
				}
			}
		}

		/// <summary>
		/// プロパティEDA_NO の取得および設定
		/// </summary>
		private Nullable<int> _EDA_NO;
		/// <summary>
		/// Nullable&lt;int&gt; keeps null apart from 0, so a missing number reads back as null
		/// rather than 0.
		/// </summary>
		[DataMember]
		public Nullable<int> EDA_NO
		{
			get { return _EDA_NO; }
			set 
			{
				if (_EDA_NO != value)
				{
					_EDA_NO = value;
					OnPropertyChanged("EDA_NO");
				}
			}
		}

		/// <summary>
		/// プロパティHABAKI の取得および設定
		/// </summary>
		private string _HABAKI;
		/// <summary>
		/// Stored exactly as given, with no trimming or case change.
		/// </summary>
		[DataMember]
		public string HABAKI
		{
			get { return _HABAKI; }
			set 
			{
				if (_HABAKI != value)
				{
					_HABAKI = value;
					OnPropertyChanged("HABAKI");
				}
			}
		}

		/// <summary>
		/// プロパティHABAKI_SHUCHO_ATARI の取得および設定
		/// </summary>
		private decimal _HABAKI_SHUCHO_ATARI;
		/// <summary>
		/// A plain decimal starts at 0 and cannot be null. A member missing from the input and a
		/// stored 0 both read back as 0.
		/// </summary>
		[DataMember]
		public decimal HABAKI_SHUCHO_ATARI
		{
			get { return _HABAKI_SHUCHO_ATARI; }
			set 
			{
				// Decimal != compares numeric value and ignores scale. If the field holds 1.5m and
				// 1.50m is assigned, they are equal, so the field keeps 1.5m and no notification
				// is raised. The stored trailing zeros come from the last assignment that actually
				// changed the number.
				if (_HABAKI_SHUCHO_ATARI != value)
				{
					_HABAKI_SHUCHO_ATARI = value;
					OnPropertyChanged("HABAKI_SHUCHO_ATARI");
				}
			}
		}

		/// <summary>
		/// プロパティHABAKI_SU の取得および設定
		/// </summary>
		private decimal _HABAKI_SU;
		[DataMember]
		public decimal HABAKI_SU
		{
			get { return _HABAKI_SU; }
			set 
			{
				// On a fresh object, assigning 0 does nothing here because the default already
				// equals 0.
				if (_HABAKI_SU != value)
				{
					_HABAKI_SU = value;
					OnPropertyChanged("HABAKI_SU");
				}
			}
		}

		/// <summary>
		/// プロパティHAITA_KBN の取得および設定
		/// </summary>
		private Nullable<byte> _HAITA_KBN;
		/// <summary>
		/// Same 0 through 255 or null range as D_1_CHK. Equality works the same way, with null
		/// versus 0 counting as a change.
		/// </summary>
		[DataMember]
		public Nullable<byte> HAITA_KBN
		{
			get { return _HAITA_KBN; }
			set 
			{
				if (_HAITA_KBN != value)
				{
					_HAITA_KBN = value;
					OnPropertyChanged("HAITA_KBN");
				}
			}
		}

		/// <summary>
		/// プロパティHEYA_NM の取得および設定
		/// </summary>
		private string _HEYA_NM;
		/// <summary>
		/// Text is compared as is, so "1 " and "1" are different values and each raises its own
		/// notification.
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
		/// プロパティHEYA_NM_CD の取得および設定
		/// </summary>
		private string _HEYA_NM_CD;
		[DataMember]
		public string HEYA_NM_CD
		{
			get { return _HEYA_NM_CD; }
			set 
			{
				if (_HEYA_NM_CD != value)
				{
					_HEYA_NM_CD = value;
					OnPropertyChanged("HEYA_NM_CD");
				}
			}
		}

		/// <summary>
		/// プロパティHEYA_NO の取得および設定
		/// </summary>
		private string _HEYA_NO;
		[DataMember]
		public string HEYA_NO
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
		/// プロパティHENSHUSHA の取得および設定
		/// </summary>
		private string _HENSHUSHA;
		/// <summary>
		/// Holds whatever string the caller assigns; nothing here fills it in automatically.
		/// </summary>
		[DataMember]
		public string HENSHUSHA
		{
			get { return _HENSHUSHA; }
			set 
			{
				if (_HENSHUSHA != value)
				{
					_HENSHUSHA = value;
					OnPropertyChanged("HENSHUSHA");
				}
			}
		}

		/// <summary>
		/// プロパティHIDARI_NAKA_KEIJO の取得および設定
		/// </summary>
		private decimal _HIDARI_NAKA_KEIJO;
		[DataMember]
		public decimal HIDARI_NAKA_KEIJO
		{
			get { return _HIDARI_NAKA_KEIJO; }
			set 
			{
				if (_HIDARI_NAKA_KEIJO != value)
				{
					_HIDARI_NAKA_KEIJO = value;
					OnPropertyChanged("HIDARI_NAKA_KEIJO");
				}
			}
		}

		/// <summary>
		/// プロパティHIDARI_NAKA_X の取得および設定
		/// </summary>
		private decimal _HIDARI_NAKA_X;
		/// <summary>
		/// Each coordinate is a separate property with its own notification. Setting X and then Y
		/// raises two events, and a handler that runs after the first sees the new X alongside the
		/// old Y.
		/// </summary>
		[DataMember]
		public decimal HIDARI_NAKA_X
		{
			get { return _HIDARI_NAKA_X; }
			set 
			{
				// Same numeric comparison as the other decimals: 0m and 0.00m are equal, so no
				// event is raised.
				if (_HIDARI_NAKA_X != value)
				{
					_HIDARI_NAKA_X = value;
					OnPropertyChanged("HIDARI_NAKA_X");
				}
			}
		}

		/// <summary>
		/// プロパティHIDARI_NAKA_Y の取得および設定
		/// </summary>
		private decimal _HIDARI_NAKA_Y;
		[DataMember]
		public decimal HIDARI_NAKA_Y
		{
			get { return _HIDARI_NAKA_Y; }
			set 
			{
				if (_HIDARI_NAKA_Y != value)
				{
					_HIDARI_NAKA_Y = value;
					OnPropertyChanged("HIDARI_NAKA_Y");
				}
			}
		}

		/// <summary>
		/// プロパティHIDARI_SHITA_KEIJO の取得および設定
		/// </summary>
		private decimal _HIDARI_SHITA_KEIJO;
		[DataMember]
		public decimal HIDARI_SHITA_KEIJO
		{
			get { return _HIDARI_SHITA_KEIJO; }
			set 
			{
				if (_HIDARI_SHITA_KEIJO != value)
				{
					_HIDARI_SHITA_KEIJO = value;
					OnPropertyChanged("HIDARI_SHITA_KEIJO");
				}
			}
		}

		/// <summary>
		/// プロパティHIDARI_SHITA_X の取得および設定
		/// </summary>
		private decimal _HIDARI_SHITA_X;
		[DataMember]
		public decimal HIDARI_SHITA_X
		{
			get { return _HIDARI_SHITA_X; }
			set 
			{
				if (_HIDARI_SHITA_X != value)
				{
					_HIDARI_SHITA_X = value;
					OnPropertyChanged("HIDARI_SHITA_X");
				}
			}
		}

		/// <summary>
		/// プロパティHIDARI_SHITA_Y の取得および設定
		/// </summary>
		private decimal _HIDARI_SHITA_Y;
		[DataMember]
		public decimal HIDARI_SHITA_Y
		{
			get { return _HIDARI_SHITA_Y; }
			set 
			{
				if (_HIDARI_SHITA_Y != value)
				{
					_HIDARI_SHITA_Y = value;
					OnPropertyChanged("HIDARI_SHITA_Y");
				}
			}
		}

		/// <summary>
		/// プロパティHIDARI_SHITA_Z の取得および設定
		/// </summary>
		private decimal _HIDARI_SHITA_Z;
		/// <summary>
		/// The Z value is independent of the X and Y beside it. Nothing here requires the three to
		/// be set together or keeps them in step.
		/// </summary>
		[DataMember]
		public decimal HIDARI_SHITA_Z
		{
			get { return _HIDARI_SHITA_Z; }
			set 
			{
				if (_HIDARI_SHITA_Z != value)
				{
					_HIDARI_SHITA_Z = value;
					OnPropertyChanged("HIDARI_SHITA_Z");
				}
			}
		}

		/// <summary>
		/// プロパティHIDARI_UE_KEIJO の取得および設定
		/// </summary>
		private decimal _HIDARI_UE_KEIJO;
		[DataMember]
		public decimal HIDARI_UE_KEIJO
		{
			get { return _HIDARI_UE_KEIJO; }
			set 
			{
				if (_HIDARI_UE_KEIJO != value)
				{
					_HIDARI_UE_KEIJO = value;
					OnPropertyChanged("HIDARI_UE_KEIJO");
				}
			}
		}

		/// <summary>
		/// プロパティHIDARI_UE_X の取得および設定
		/// </summary>
		private decimal _HIDARI_UE_X;
		[DataMember]
		public decimal HIDARI_UE_X
		{
			get { return _HIDARI_UE_X; }
			set 
			{
				if (_HIDARI_UE_X != value)
				{
					_HIDARI_UE_X = value;
					OnPropertyChanged("HIDARI_UE_X");
				}
			}
		}

		/// <summary>
		/// プロパティHIDARI_UE_Y の取得および設定
		/// </summary>
		private decimal _HIDARI_UE_Y;
		[DataMember]
		public decimal HIDARI_UE_Y
		{
			get { return _HIDARI_UE_Y; }
			set 
			{
				if (_HIDARI_UE_Y != value)
				{
					_HIDARI_UE_Y = value;
					OnPropertyChanged("HIDARI_UE_Y");
				}
			}
		}

		/// <summary>
		/// プロパティHIDARI_UE_Z の取得および設定
		/// </summary>
		private decimal _HIDARI_UE_Z;
		[DataMember]
		public decimal HIDARI_UE_Z
		{
			get { return _HIDARI_UE_Z; }
			set 
			{
				if (_HIDARI_UE_Z != value)
				{
					_HIDARI_UE_Z = value;
					OnPropertyChanged("HIDARI_UE_Z");
				}
			}
		}

		/// <summary>
		/// プロパティKABE_HABAKI_EIKYO_NASHI の取得および設定
		/// </summary>
		private decimal _KABE_HABAKI_EIKYO_NASHI;
		/// <summary>
		/// Stored as given; no property in this class derives this value from others.
		/// </summary>
		[DataMember]
		public decimal KABE_HABAKI_EIKYO_NASHI
		{
			get { return _KABE_HABAKI_EIKYO_NASHI; }
			set 
			{
				if (_KABE_HABAKI_EIKYO_NASHI != value)
				{
					_KABE_HABAKI_EIKYO_NASHI = value;
					OnPropertyChanged("KABE_HABAKI_EIKYO_NASHI");
				}
			}
		}

		/// <summary>
		/// プロパティKABE_KABE_MENSEKI_ATARI の取得および設定
		/// </summary>
		private decimal _KABE_KABE_MENSEKI_ATARI;
		[DataMember]
		public decimal KABE_KABE_MENSEKI_ATARI
		{
			get { return _KABE_KABE_MENSEKI_ATARI; }
			set 
			{
				if (_KABE_KABE_MENSEKI_ATARI != value)
				{
					_KABE_KABE_MENSEKI_ATARI = value;
					OnPropertyChanged("KABE_KABE_MENSEKI_ATARI");
				}
			}
		}

		/// <summary>
		/// プロパティKABE_MENSEKI の取得および設定
		/// </summary>
		private decimal _KABE_MENSEKI;
		/// <summary>
		/// Nothing in this class computes this area from other members, so it only changes when a
		/// caller assigns it.
		/// </summary>
		[DataMember]
		public decimal KABE_MENSEKI
		{
			get { return _KABE_MENSEKI; }
			set 
			{
				if (_KABE_MENSEKI != value)
				{
					_KABE_MENSEKI = value;
					OnPropertyChanged("KABE_MENSEKI");
				}
			}
		}

		/// <summary>
		/// プロパティKABE_SU の取得および設定
		/// </summary>
		private decimal _KABE_SU;
		/// <summary>
		/// The setter has no range check, so a negative number is stored and notified like any
		/// other.
		/// </summary>
		[DataMember]
		public decimal KABE_SU
		{
			get { return _KABE_SU; }
			set 
			{
				if (_KABE_SU != value)
				{
					_KABE_SU = value;
					OnPropertyChanged("KABE_SU");
				}
			}
		}

		/// <summary>
		/// プロパティKABE_YUKA_MENSEKI_ATARI の取得および設定
		/// </summary>
		private decimal _KABE_YUKA_MENSEKI_ATARI;
		[DataMember]
		public decimal KABE_YUKA_MENSEKI_ATARI
		{
			get { return _KABE_YUKA_MENSEKI_ATARI; }
			set 
			{
				if (_KABE_YUKA_MENSEKI_ATARI != value)
				{
					_KABE_YUKA_MENSEKI_ATARI = value;
					OnPropertyChanged("KABE_YUKA_MENSEKI_ATARI");
				}
			}
		}

		/// <summary>
		/// プロパティKAI_CD_1 の取得および設定
		/// </summary>
		private string _BRIMENIX_CD_1;
		/// <summary>
		/// BRIMENIX_CD_1 and BRIMENIX_CD_2 are separate members with separate notifications, and setting one
		/// never touches the other.
		/// </summary>
		[DataMember]
		public string BRIMENIX_CD_1
		{
			get { return _BRIMENIX_CD_1; }
			set 
			{
				if (_BRIMENIX_CD_1 != value)
				{
					_BRIMENIX_CD_1 = value;
					OnPropertyChanged("BRIMENIX_CD_1");
				}
			}
		}

		/// <summary>
		/// プロパティKAI_CD_2 の取得および設定
		/// </summary>
		private string _BRIMENIX_CD_2;
		[DataMember]
		public string BRIMENIX_CD_2
		{
			get { return _BRIMENIX_CD_2; }
			set 
			{
				if (_BRIMENIX_CD_2 != value)
				{
					_BRIMENIX_CD_2 = value;
					OnPropertyChanged("BRIMENIX_CD_2");
				}
			}
		}

		/// <summary>
		/// プロパティKBN の取得および設定
		/// </summary>
		private string _KBN;
		/// <summary>
		/// Stored as text, so "01" and "1" count as different values.
		/// </summary>
		[DataMember]
		public string KBN
		{
			get { return _KBN; }
			set 
			{
				if (_KBN != value)
				{
					_KBN = value;
					OnPropertyChanged("KBN");
				}
			}
		}

		/// <summary>
		/// プロパティKEY_1 の取得および設定
		/// </summary>
		private Nullable<int> _KEY_1;
		/// <summary>
		/// KEY_1 and KEY_2 are nullable ints. Leaving one null is a value distinct from 0 and
		/// survives serialization as null.
		/// </summary>
		[DataMember]
		public Nullable<int> KEY_1
		{
			get { return _KEY_1; }
			set 
			{
				if (_KEY_1 != value)
				{
					_KEY_1 = value;
					OnPropertyChanged("KEY_1");
				}
			}
		}

		/// <summary>
		/// プロパティKEY_2 の取得および設定
		/// </summary>
		private Nullable<int> _KEY_2;
		[DataMember]
		public Nullable<int> KEY_2
		{
			get { return _KEY_2; }
			set 
			{
				if (_KEY_2 != value)
				{
					_KEY_2 = value;
					OnPropertyChanged("KEY_2");
				}
			}
		}

		/// <summary>
		/// プロパティKOJO_KBN の取得および設定
		/// </summary>
		private Nullable<int> _KOJO_KBN;
		/// <summary>
		/// The lifted comparison means changing null to 0 raises "KOJO_KBN", while assigning null
		/// to null does not.
		/// </summary>
		[DataMember]
		public Nullable<int> KOJO_KBN
		{
			get { return _KOJO_KBN; }
			set 
			{
				if (_KOJO_KBN != value)
				{
					_KOJO_KBN = value;
					OnPropertyChanged("KOJO_KBN");
				}
			}
		}

		/// <summary>
		/// プロパティKOSHO の取得および設定
		/// </summary>
		private string _KOSHO;
		[DataMember]
		public string KOSHO
		{
			get { return _KOSHO; }
			set 
			{
				if (_KOSHO != value)
				{
					_KOSHO = value;
					OnPropertyChanged("KOSHO");
				}
			}
		}

		/// <summary>
		/// プロパティLOGIN の取得および設定
		/// </summary>
		private string _LOGIN;
		/// <summary>
		/// Stored as given; nothing here validates it or ties it to HENSHUSHA.
		/// </summary>
		[DataMember]
		public string LOGIN
		{
			get { return _LOGIN; }
			set 
			{
				if (_LOGIN != value)
				{
					_LOGIN = value;
					OnPropertyChanged("LOGIN");
				}
			}
		}

		/// <summary>
		/// プロパティMAWARIBUCHI_SU の取得および設定
		/// </summary>
		private decimal _MAWARIBUCHI_SU;
		[DataMember]
		public decimal MAWARIBUCHI_SU
		{
			get { return _MAWARIBUCHI_SU; }
			set 
			{
				if (_MAWARIBUCHI_SU != value)
				{
					_MAWARIBUCHI_SU = value;
					OnPropertyChanged("MAWARIBUCHI_SU");
				}
			}
		}

		/// <summary>
		/// プロパティMAWARIBUCH_SHUCHO_ATARI の取得および設定
		/// </summary>
		private decimal _MAWARIBUCH_SHUCHO_ATARI;
		/// <summary>
		/// The serialized name and the notification string both follow this property name exactly
		/// as written, so changing the spelling in one place but not the other breaks either
		/// loading or notification.
		/// </summary>
		[DataMember]
		public decimal MAWARIBUCH_SHUCHO_ATARI
		{
			get { return _MAWARIBUCH_SHUCHO_ATARI; }
			set 
			{
				if (_MAWARIBUCH_SHUCHO_ATARI != value)
				{
					_MAWARIBUCH_SHUCHO_ATARI = value;
					OnPropertyChanged("MAWARIBUCH_SHUCHO_ATARI");
				}
			}
		}

		/// <summary>
		/// プロパティMAX_SUNPO_X の取得および設定
		/// </summary>
		private string _MAX_SUNPO_X;
		/// <summary>
		/// Held as a string, not a decimal, so "10" and "10.0" count as different and both trigger
		/// notifications, unlike the numeric members.
		/// </summary>
		[DataMember]
		public string MAX_SUNPO_X
		{
			get { return _MAX_SUNPO_X; }
			set 
			{
				if (_MAX_SUNPO_X != value)
				{
					_MAX_SUNPO_X = value;
					OnPropertyChanged("MAX_SUNPO_X");
				}
			}
		}

		/// <summary>
		/// プロパティMAX_SUNPO_Y の取得および設定
		/// </summary>
		private string _MAX_SUNPO_Y;
		[DataMember]
		public string MAX_SUNPO_Y
		{
			get { return _MAX_SUNPO_Y; }
			set 
			{
				if (_MAX_SUNPO_Y != value)
				{
					_MAX_SUNPO_Y = value;
					OnPropertyChanged("MAX_SUNPO_Y");
				}
			}
		}

		/// <summary>
		/// プロパティMIGI_NAKA_KEIJO の取得および設定
		/// </summary>
		private decimal _MIGI_NAKA_KEIJO;
		/// <summary>
		/// Same decimal rules as the other members: it defaults to 0, is never null, and
		/// differences in scale alone do not count as a change.
		/// </summary>
		[DataMember]
		public decimal MIGI_NAKA_KEIJO
		{
			get { return _MIGI_NAKA_KEIJO; }
			set 
			{
				if (_MIGI_NAKA_KEIJO != value)
				{
					_MIGI_NAKA_KEIJO = value;
					OnPropertyChanged("MIGI_NAKA_KEIJO");
				}
			}
		}

		/// <summary>
		/// プロパティMIGI_NAKA_X の取得および設定
		/// </summary>
		private decimal _MIGI_NAKA_X;
		[DataMember]
		public decimal MIGI_NAKA_X
		{
			get { return _MIGI_NAKA_X; }
			set 
			{
				if (_MIGI_NAKA_X != value)
				{
					_MIGI_NAKA_X = value;
					OnPropertyChanged("MIGI_NAKA_X");
				}
			}
		}

		/// <summary>
		/// プロパティMIGI_NAKA_Y の取得および設定
		/// </summary>
		private decimal _MIGI_NAKA_Y;
		[DataMember]
		public decimal MIGI_NAKA_Y
		{
			get { return _MIGI_NAKA_Y; }
			set 
			{
				if (_MIGI_NAKA_Y != value)
				{
					_MIGI_NAKA_Y = value;
					OnPropertyChanged("MIGI_NAKA_Y");
				}
			}
		}

		/// <summary>
		/// プロパティMIGI_SHITA_KEIJO の取得および設定
		/// </summary>
		private decimal _MIGI_SHITA_KEIJO;
		[DataMember]
		public decimal MIGI_SHITA_KEIJO
		{
			get { return _MIGI_SHITA_KEIJO; }
			set 
			{
				if (_MIGI_SHITA_KEIJO != value)
				{
					_MIGI_SHITA_KEIJO = value;
					OnPropertyChanged("MIGI_SHITA_KEIJO");
				}
			}
		}

		/// <summary>
		/// プロパティMIGI_SHITA_X の取得および設定
		/// </summary>
		private decimal _MIGI_SHITA_X;
		/// <summary>
		/// Part of an X, Y, Z triple whose parts are stored and notified separately.
		/// </summary>
		[DataMember]
		public decimal MIGI_SHITA_X
		{
			get { return _MIGI_SHITA_X; }
			set 
			{
				if (_MIGI_SHITA_X != value)
				{
					_MIGI_SHITA_X = value;
					OnPropertyChanged("MIGI_SHITA_X");
				}
			}
		}

		/// <summary>
		/// プロパティMIGI_SHITA_Y の取得および設定
		/// </summary>
		private decimal _MIGI_SHITA_Y;
		[DataMember]
		public decimal MIGI_SHITA_Y
		{
			get { return _MIGI_SHITA_Y; }
			set 
			{
				if (_MIGI_SHITA_Y != value)
				{
					_MIGI_SHITA_Y = value;
					OnPropertyChanged("MIGI_SHITA_Y");
				}
			}
		}

		/// <summary>
		/// プロパティMIGI_SHITA_Z の取得および設定
		/// </summary>
		private decimal _MIGI_SHITA_Z;
		[DataMember]
		public decimal MIGI_SHITA_Z
		{
			get { return _MIGI_SHITA_Z; }
			set 
			{
				if (_MIGI_SHITA_Z != value)
				{
					_MIGI_SHITA_Z = value;
					OnPropertyChanged("MIGI_SHITA_Z");
				}
			}
		}

		/// <summary>
		/// プロパティMIGI_UE_KEIJO の取得および設定
		/// </summary>
		private decimal _MIGI_UE_KEIJO;
		[DataMember]
		public decimal MIGI_UE_KEIJO
		{
			get { return _MIGI_UE_KEIJO; }
			set 
			{
				if (_MIGI_UE_KEIJO != value)
				{
					_MIGI_UE_KEIJO = value;
					OnPropertyChanged("MIGI_UE_KEIJO");
				}
			}
		}

		/// <summary>
		/// プロパティMIGI_UE_X の取得および設定
		/// </summary>
		private decimal _MIGI_UE_X;
		[DataMember]
		public decimal MIGI_UE_X
		{
			get { return _MIGI_UE_X; }
			set 
			{
				if (_MIGI_UE_X != value)
				{
					_MIGI_UE_X = value;
					OnPropertyChanged("MIGI_UE_X");
				}
			}
		}

		/// <summary>
		/// プロパティMIGI_UE_Y の取得および設定
		/// </summary>
		private decimal _MIGI_UE_Y;
		[DataMember]
		public decimal MIGI_UE_Y
		{
			get { return _MIGI_UE_Y; }
			set 
			{
				if (_MIGI_UE_Y != value)
				{
					_MIGI_UE_Y = value;
					OnPropertyChanged("MIGI_UE_Y");
				}
			}
		}

		/// <summary>
		/// プロパティMIGI_UE_Z の取得および設定
		/// </summary>
		private decimal _MIGI_UE_Z;
		[DataMember]
		public decimal MIGI_UE_Z
		{
			get { return _MIGI_UE_Z; }
			set 
			{
				if (_MIGI_UE_Z != value)
				{
					_MIGI_UE_Z = value;
					OnPropertyChanged("MIGI_UE_Z");
				}
			}
		}

		/// <summary>
		/// プロパティMOTO_HEYA_HEYA_NO の取得および設定
		/// </summary>
		private string _MOTO_HEYA_HEYA_NO;
		/// <summary>
		/// Text compared ordinally; null and "" are treated as different.
		/// </summary>
		[DataMember]
		public string MOTO_HEYA_HEYA_NO
		{
			get { return _MOTO_HEYA_HEYA_NO; }
			set 
			{
				if (_MOTO_HEYA_HEYA_NO != value)
				{
					_MOTO_HEYA_HEYA_NO = value;
					OnPropertyChanged("MOTO_HEYA_HEYA_NO");
				}
			}
		}

		/// <summary>
		/// プロパティMOTO_HEYA_BRIMENIX の取得および設定
		/// </summary>
		private string _MOTO_HEYA_BRIMENIX;
		[DataMember]
		public string MOTO_HEYA_BRIMENIX
		{
			get { return _MOTO_HEYA_BRIMENIX; }
			set 
			{
				if (_MOTO_HEYA_BRIMENIX != value)
				{
					_MOTO_HEYA_BRIMENIX = value;
					OnPropertyChanged("MOTO_HEYA_BRIMENIX");
				}
			}
		}

		/// <summary>
		/// プロパティNO の取得および設定
		/// </summary>
		private Nullable<int> _NO;
		/// <summary>
		/// NO and SEQ_NO are nullable ints, and the setters do not check them for order or
		/// uniqueness across rows.
		/// </summary>
		[DataMember]
		public Nullable<int> NO
		{
			get { return _NO; }
			set 
			{
				if (_NO != value)
				{
					_NO = value;
					OnPropertyChanged("NO");
				}
			}
		}

		/// <summary>
		/// プロパティSEQ_NO の取得および設定
		/// </summary>
		private Nullable<int> _SEQ_NO;
		[DataMember]
		public Nullable<int> SEQ_NO
		{
			get { return _SEQ_NO; }
			set 
			{
				if (_SEQ_NO != value)
				{
					_SEQ_NO = value;
					OnPropertyChanged("SEQ_NO");
				}
			}
		}

		/// <summary>
		/// プロパティSHIAGE_KBN_CD の取得および設定
		/// </summary>
		private Nullable<Int16> _SHIAGE_KBN_CD;
		/// <summary>
		/// Another Nullable&lt;Int16&gt;; a value outside -32768 to 32767 cannot be held.
		/// </summary>
		[DataMember]
		public Nullable<Int16> SHIAGE_KBN_CD
		{
			get { return _SHIAGE_KBN_CD; }
			set 
			{
				if (_SHIAGE_KBN_CD != value)
				{
					_SHIAGE_KBN_CD = value;
					OnPropertyChanged("SHIAGE_KBN_CD");
				}
			}
		}

		/// <summary>
		/// プロパティSHIN_KYU_FLG の取得および設定
		/// </summary>
		private Nullable<byte> _SHIN_KYU_FLG;
		/// <summary>
		/// Held as a nullable byte rather than a bool, so values other than 0 and 1 are accepted.
		/// </summary>
		[DataMember]
		public Nullable<byte> SHIN_KYU_FLG
		{
			get { return _SHIN_KYU_FLG; }
			set 
			{
				// Suppose the field holds 0 and 0 is assigned. The values are equal, so nothing
				// happens; assigning null instead raises "SHIN_KYU_FLG".
				if (_SHIN_KYU_FLG != value)
				{
					_SHIN_KYU_FLG = value;
					OnPropertyChanged("SHIN_KYU_FLG");
				}
			}
		}

		/// <summary>
		/// プロパティSHITA_NAKA_KEIJO の取得および設定
		/// </summary>
		private decimal _SHITA_NAKA_KEIJO;
		[DataMember]
		public decimal SHITA_NAKA_KEIJO
		{
			get { return _SHITA_NAKA_KEIJO; }
			set 
			{
				if (_SHITA_NAKA_KEIJO != value)
				{
					_SHITA_NAKA_KEIJO = value;
					OnPropertyChanged("SHITA_NAKA_KEIJO");
				}
			}
		}

		/// <summary>
		/// プロパティSHITA_NAKA_X の取得および設定
		/// </summary>
		private decimal _SHITA_NAKA_X;
		[DataMember]
		public decimal SHITA_NAKA_X
		{
			get { return _SHITA_NAKA_X; }
			set 
			{
				if (_SHITA_NAKA_X != value)
				{
					_SHITA_NAKA_X = value;
					OnPropertyChanged("SHITA_NAKA_X");
				}
			}
		}

		/// <summary>
		/// プロパティSHITA_NAKA_Y の取得および設定
		/// </summary>
		private decimal _SHITA_NAKA_Y;
		[DataMember]
		public decimal SHITA_NAKA_Y
		{
			get { return _SHITA_NAKA_Y; }
			set 
			{
				if (_SHITA_NAKA_Y != value)
				{
					_SHITA_NAKA_Y = value;
					OnPropertyChanged("SHITA_NAKA_Y");
				}
			}
		}

		/// <summary>
		/// プロパティSHOTO_CD の取得および設定
		/// </summary>
		private Nullable<int> _SHOTO_CD;
		/// <summary>
		/// Null and 0 stay distinct here because the type is nullable.
		/// </summary>
		[DataMember]
		public Nullable<int> SHOTO_CD
		{
			get { return _SHOTO_CD; }
			set 
			{
				if (_SHOTO_CD != value)
				{
					_SHOTO_CD = value;
					OnPropertyChanged("SHOTO_CD");
				}
			}
		}

		/// <summary>
		/// プロパティSHUCHO の取得および設定
		/// </summary>
		private decimal _SHUCHO;
		/// <summary>
		/// Stored as given; no property in this class recalculates it from the coordinate members.
		/// </summary>
		[DataMember]
		public decimal SHUCHO
		{
			get { return _SHUCHO; }
			set 
			{
				if (_SHUCHO != value)
				{
					_SHUCHO = value;
					OnPropertyChanged("SHUCHO");
				}
			}
		}

		/// <summary>
		/// プロパティTENJO の取得および設定
		/// </summary>
		private string _TENJO;
		/// <summary>
		/// Ordinal, case-sensitive comparison, so only an exact match counts as unchanged.
		/// </summary>
		[DataMember]
		public string TENJO
		{
			get { return _TENJO; }
			set 
			{
				if (_TENJO != value)
				{
					_TENJO = value;
					OnPropertyChanged("TENJO");
				}
			}
		}

		/// <summary>
		/// プロパティTENJO_SU の取得および設定
		/// </summary>
		private decimal _TENJO_SU;
		[DataMember]
		public decimal TENJO_SU
		{
			get { return _TENJO_SU; }
			set 
			{
				if (_TENJO_SU != value)
				{
					_TENJO_SU = value;
					OnPropertyChanged("TENJO_SU");
				}
			}
		}

		/// <summary>
		/// プロパティTENJO_YUKA_MENSEKI_ATARI の取得および設定
		/// </summary>
		private decimal _TENJO_YUKA_MENSEKI_ATARI;
		[DataMember]
		public decimal TENJO_YUKA_MENSEKI_ATARI
		{
			get { return _TENJO_YUKA_MENSEKI_ATARI; }
			set 
			{
				if (_TENJO_YUKA_MENSEKI_ATARI != value)
				{
					_TENJO_YUKA_MENSEKI_ATARI = value;
					OnPropertyChanged("TENJO_YUKA_MENSEKI_ATARI");
				}
			}
		}

		/// <summary>
		/// プロパティTYPE の取得および設定
		/// </summary>
		private string _TYPE;
		/// <summary>
		/// Plain text with no fixed set of values checked by this setter.
		/// </summary>
		[DataMember]
		public string TYPE
		{
			get { return _TYPE; }
			set 
			{
				if (_TYPE != value)
				{
					_TYPE = value;
					OnPropertyChanged("TYPE");
				}
			}
		}

		/// <summary>
		/// プロパティUE_NAKA_KEIJO の取得および設定
		/// </summary>
		private decimal _UE_NAKA_KEIJO;
		[DataMember]
		public decimal UE_NAKA_KEIJO
		{
			get { return _UE_NAKA_KEIJO; }
			set 
			{
				if (_UE_NAKA_KEIJO != value)
				{
					_UE_NAKA_KEIJO = value;
					OnPropertyChanged("UE_NAKA_KEIJO");
				}
			}
		}

		/// <summary>
		/// プロパティUE_NAKA_X の取得および設定
		/// </summary>
		private decimal _UE_NAKA_X;
		[DataMember]
		public decimal UE_NAKA_X
		{
			get { return _UE_NAKA_X; }
			set 
			{
				if (_UE_NAKA_X != value)
				{
					_UE_NAKA_X = value;
					OnPropertyChanged("UE_NAKA_X");
				}
			}
		}

		/// <summary>
		/// プロパティUE_NAKA_Y の取得および設定
		/// </summary>
		private decimal _UE_NAKA_Y;
		[DataMember]
		public decimal UE_NAKA_Y
		{
			get { return _UE_NAKA_Y; }
			set 
			{
				if (_UE_NAKA_Y != value)
				{
					_UE_NAKA_Y = value;
					OnPropertyChanged("UE_NAKA_Y");
				}
			}
		}

		/// <summary>
		/// プロパティYUKA_MENSEKI の取得および設定
		/// </summary>
		private decimal _YUKA_MENSEKI;
		/// <summary>
		/// Nothing in this class sums or recomputes this value, so it keeps whatever the caller
		/// last assigned.
		/// </summary>
		[DataMember]
		public decimal YUKA_MENSEKI
		{
			get { return _YUKA_MENSEKI; }
			set 
			{
				if (_YUKA_MENSEKI != value)
				{
					_YUKA_MENSEKI = value;
					OnPropertyChanged("YUKA_MENSEKI");
				}
			}
		}

		/// <summary>
		/// プロパティYUKA_SU の取得および設定
		/// </summary>
		private decimal _YUKA_SU;
		[DataMember]
		public decimal YUKA_SU
		{
			get { return _YUKA_SU; }
			set 
			{
				if (_YUKA_SU != value)
				{
					_YUKA_SU = value;
					OnPropertyChanged("YUKA_SU");
				}
			}
		}

		/// <summary>
		/// プロパティYUKA_YUKA_MENSEKI_ATARI の取得および設定
		/// </summary>
		private decimal _YUKA_YUKA_MENSEKI_ATARI;
		/// <summary>
		/// Decimal equality again: 2m and 2.000m are treated as the same value.
		/// </summary>
		[DataMember]
		public decimal YUKA_YUKA_MENSEKI_ATARI
		{
			get { return _YUKA_YUKA_MENSEKI_ATARI; }
			set 
			{
				if (_YUKA_YUKA_MENSEKI_ATARI != value)
				{
					_YUKA_YUKA_MENSEKI_ATARI = value;
					OnPropertyChanged("YUKA_YUKA_MENSEKI_ATARI");
				}
			}
		}

		/// <summary>
		/// プロパティZOUGEN_SUNPO_X の取得および設定
		/// </summary>
		private string _ZOUGEN_SUNPO_X;
		/// <summary>
		/// Kept as a string like MAX_SUNPO_X, so the comparison is on text rather than on numeric
		/// value.
		/// </summary>
		[DataMember]
		public string ZOUGEN_SUNPO_X
		{
			get { return _ZOUGEN_SUNPO_X; }
			set 
			{
				if (_ZOUGEN_SUNPO_X != value)
				{
					_ZOUGEN_SUNPO_X = value;
					OnPropertyChanged("ZOUGEN_SUNPO_X");
				}
			}
		}

		/// <summary>
		/// プロパティZOUGEN_SUNPO_Y の取得および設定
		/// </summary>
		private string _ZOUGEN_SUNPO_Y;
		[DataMember]
		public string ZOUGEN_SUNPO_Y
		{
			get { return _ZOUGEN_SUNPO_Y; }
			set 
			{
				if (_ZOUGEN_SUNPO_Y != value)
				{
					// As in every setter, the field is written before OnPropertyChanged so that
					// listeners read the new value.
					_ZOUGEN_SUNPO_Y = value;
					OnPropertyChanged("ZOUGEN_SUNPO_Y");
				}
			}
		}
	}
}
