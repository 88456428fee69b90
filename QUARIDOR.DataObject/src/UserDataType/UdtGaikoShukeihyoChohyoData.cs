/*
 * Holds one row of report-output data as a data contract in which every value is nullable, so null
 * stays distinct from 0 or an empty string. Every property is marked [DataMember] and shares one
 * setter pattern: compare the incoming value with the backing field, and only when they differ
 * store it and pass the property's name to the base class OnPropertyChanged. No property reads or
 * changes another, so values can be assigned in any order.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
	/// <summary>
	/// 外個集計表帳票出力用のデータを挙げるユーザーデータ型
	/// </summary>
	[DataContract]
	public class UdtGaikoShukeihyoChohyoData : KUserDataTypeBase
	{
		/// <summary>
		/// 外個CD
		/// </summary>
		private int? _GAIKO_CD = null;
		/// <summary>
		/// 回シーケンス
		/// </summary>
		private int? _BRIMENIX_SEQ = null;
		/// <summary>
		/// 部材CD
		/// </summary>
		private int? _BUZAI_CD = null;
		/// <summary>
		/// 建物共同CD
		/// </summary>
		private string _CON_KYODO_CD = null;
		/// <summary>
		/// 型種CD
		/// </summary>
		private string _KATASHU_CD = null;
		/// <summary>
		/// These undocumented fields work like the documented ones above: each starts null and is
		/// read and written only through the property of the same name below.
		/// </summary>
		private int? _TEKIN_TYPE = null;
		private string _ZAI_CD = null;
		/// <summary>
		/// 径
		/// </summary>
		private int? _TEKIN_KEI = null;
		/// <summary>
		/// GASATSU_KEI_1 and GASATSU_KEI_2 are stored and compared independently, so setting one
		/// never touches or notifies for the other.
		/// </summary>
		private int? _GASATSU_KEI_1 = null;
		private int? _GASATSU_KEI_2 = null;
		private decimal? _SURYO = null;
		private int? _KIKAISHIKI_TEKIN_TYPE = null;
		private string _KIKAISHIKI_ZAI_CD = null;
		private int? _KIKAISHIKI_KEI_1 = null;
		private int? _KIKAISHIKI_KEI_2 = null;
		private int? _YOSETSU_TGT_TEKIN_TYPE = null;
		private string _YOSETSU_TGT_ZAI_CD = null;
		private int? _YOSETSU_TGT_KEI_1 = null;
		private int? _YOSETSU_TGT_KEI_2 = null;
		private decimal? _TEKIN_LEN = null;
		private int? _KUTAI_KBN_CD = null;
		private string _PC_KBN_CD = null;
		private int? _GAIKO_BUZAI_CD_SHUKEI_JUN = null;
		private int? _KUTAI_COUNT = null;
		private int? _RCPC_COUNT = null;
		#region プロパティ
		/// <summary>
		/// Because [DataMember] sits on the property rather than the field, the data contract
		/// serializer reads through this getter and writes through this setter, so deserializing
		/// raises a notification for each non-null incoming value and none for members absent from
		/// the data.
		/// </summary>
		[DataMember]
		public int? GAIKO_CD
		{
			get { return this._GAIKO_CD; }
			set
			{
				// int? uses lifted comparison: null against null counts as equal and raises
				// nothing, while changing null to 0, or 0 to null, counts as a change and
				// notifies.
				if (value != this._GAIKO_CD)
				{
					this._GAIKO_CD = value;
					// The name is a literal string, so renaming the property without updating it
					// would send notifications under the old name, and nothing here checks that
					// the two match.
					base.OnPropertyChanged("GAIKO_CD");
				}
			}
		}
		[DataMember]
		public int? BRIMENIX_SEQ
		{
			get { return this._BRIMENIX_SEQ; }
			set
			{
				if (value != this._BRIMENIX_SEQ)
				{
					this._BRIMENIX_SEQ = value;
					base.OnPropertyChanged("BRIMENIX_SEQ");
				}
			}
		}
		[DataMember]
		public int? BUZAI_CD
		{
			get { return this._BUZAI_CD; }
			set
			{
				if (value != this._BUZAI_CD)
				{
					this._BUZAI_CD = value;
					base.OnPropertyChanged("BUZAI_CD");
				}
			}
		}
		[DataMember]
		public string CON_KYODO_CD
		{
			get { return this._CON_KYODO_CD; }
			set
			{
				// String != compares text, not references, so an equal string from another
				// instance is ignored; null and the empty string differ, so switching between them
				// does notify.
				if (value != this._CON_KYODO_CD)
				{
					this._CON_KYODO_CD = value;
					base.OnPropertyChanged("CON_KYODO_CD");
				}
			}
		}
		[DataMember]
		public string KATASHU_CD
		{
			get { return this._KATASHU_CD; }
			set
			{
				if (value != this._KATASHU_CD)
				{
					this._KATASHU_CD = value;
					base.OnPropertyChanged("KATASHU_CD");
				}
			}
		}
		[DataMember]
		public int? TEKIN_TYPE
		{
			get { return this._TEKIN_TYPE; }
			set
			{
				if (value != this._TEKIN_TYPE)
				{
					this._TEKIN_TYPE = value;
					base.OnPropertyChanged("TEKIN_TYPE");
				}
			}
		}
		[DataMember]
		public string ZAI_CD
		{
			get { return this._ZAI_CD; }
			set
			{
				if (value != this._ZAI_CD)
				{
					this._ZAI_CD = value;
					base.OnPropertyChanged("ZAI_CD");
				}
			}
		}
		[DataMember]
		public int? TEKIN_KEI
		{
			get { return this._TEKIN_KEI; }
			set
			{
				if (value != this._TEKIN_KEI)
				{
					this._TEKIN_KEI = value;
					base.OnPropertyChanged("TEKIN_KEI");
				}
			}
		}
		[DataMember]
		public int? GASATSU_KEI_1
		{
			get { return this._GASATSU_KEI_1; }
			set
			{
				if (value != this._GASATSU_KEI_1)
				{
					this._GASATSU_KEI_1 = value;
					base.OnPropertyChanged("GASATSU_KEI_1");
				}

			}
		}
		[DataMember]
		public int? GASATSU_KEI_2
		{
			get { return this._GASATSU_KEI_2; }
			set
			{
				if (value != this._GASATSU_KEI_2)
				{
					this._GASATSU_KEI_2 = value;
					base.OnPropertyChanged("GASATSU_KEI_2");
				}
			}
		}
		[DataMember]
		public decimal? SURYO
		{
			get { return this._SURYO; }
			set
			{
				// decimal? equality is numeric, so assigning 1.00 while 1.0 is stored counts as no
				// change: no notification fires and the field keeps 1.0 with its original scale.
				if (value != this._SURYO)
				{
					this._SURYO = value;
					base.OnPropertyChanged("SURYO");
				}
			}
		}
		[DataMember]
		public int? KIKAISHIKI_TEKIN_TYPE
		{
			get { return this._KIKAISHIKI_TEKIN_TYPE; }
			set
			{
				if (value != this._KIKAISHIKI_TEKIN_TYPE)
				{
					this._KIKAISHIKI_TEKIN_TYPE = value;
					base.OnPropertyChanged("KIKAISHIKI_TEKIN_TYPE");
				}
			}
		}
		[DataMember]
		public string KIKAISHIKI_ZAI_CD
		{
			get { return this._KIKAISHIKI_ZAI_CD; }
			set
			{
				if (value != this._KIKAISHIKI_ZAI_CD)
				{
					this._KIKAISHIKI_ZAI_CD = value;
					base.OnPropertyChanged("KIKAISHIKI_ZAI_CD");
				}
			}
		}
		[DataMember]
		public int? KIKAISHIKI_KEI_1
		{
			get { return this._KIKAISHIKI_KEI_1; }
			set
			{
				if (value != this._KIKAISHIKI_KEI_1)
				{
					this._KIKAISHIKI_KEI_1 = value;
					base.OnPropertyChanged("KIKAISHIKI_KEI_1");
				}
			}
		}
		[DataMember]
		public int? KIKAISHIKI_KEI_2
		{
			get { return this._KIKAISHIKI_KEI_2; }
			set
			{
				if (value != this._KIKAISHIKI_KEI_2)
				{
					this._KIKAISHIKI_KEI_2 = value;
					base.OnPropertyChanged("KIKAISHIKI_KEI_2");
				}
			}
		}
		[DataMember]
		public int? YOSETSU_TGT_TEKIN_TYPE
		{
			get { return this._YOSETSU_TGT_TEKIN_TYPE; }
			set
			{
				if (value != this._YOSETSU_TGT_TEKIN_TYPE)
				{
					this._YOSETSU_TGT_TEKIN_TYPE = value;
					base.OnPropertyChanged("YOSETSU_TGT_TEKIN_TYPE");
				}
			}
		}
		[DataMember]
		public string YOSETSU_TGT_ZAI_CD
		{
			get { return this._YOSETSU_TGT_ZAI_CD; }
			set
			{
				if (value != this._YOSETSU_TGT_ZAI_CD)
				{
					this._YOSETSU_TGT_ZAI_CD = value;
					base.OnPropertyChanged("YOSETSU_TGT_ZAI_CD");
				}
			}
		}
		[DataMember]
		public int? YOSETSU_TGT_KEI_1
		{
			get { return this._YOSETSU_TGT_KEI_1; }
			set
			{
				if (value != this._YOSETSU_TGT_KEI_1)
				{
					this._YOSETSU_TGT_KEI_1 = value;
					base.OnPropertyChanged("YOSETSU_TGT_KEI_1");
				}
			}
		}
		[DataMember]
		public int? YOSETSU_TGT_KEI_2
		{
			get { return this._YOSETSU_TGT_KEI_2; }
			set
			{
				if (value != this._YOSETSU_TGT_KEI_2)
				{
					this._YOSETSU_TGT_KEI_2 = value;
					base.OnPropertyChanged("YOSETSU_TGT_KEI_2");
				}
			}
		}
		[DataMember]
		public decimal? TEKIN_LEN
		{
			get { return this._TEKIN_LEN; }
			set
			{
				// Same numeric decimal comparison as SURYO: a value that differs only in trailing
				// zeros leaves the stored length and its scale untouched.
				if (value != this._TEKIN_LEN)
				{
					this._TEKIN_LEN = value;
					base.OnPropertyChanged("TEKIN_LEN");
				}
			}
		}
		[DataMember]
		public int? KUTAI_KBN_CD
		{
			get { return this._KUTAI_KBN_CD; }
			set
			{
				if (value != this._KUTAI_KBN_CD)
				{
					this._KUTAI_KBN_CD = value;
					base.OnPropertyChanged("KUTAI_KBN_CD");
				}
			}
		}
		[DataMember]
		public string PC_KBN_CD
		{
			get { return this._PC_KBN_CD; }
			set
			{
				if (value != this._PC_KBN_CD)
				{
					this._PC_KBN_CD = value;
					base.OnPropertyChanged("PC_KBN_CD");
				}
			}
		}
		[DataMember]
		public int? GAIKO_BUZAI_CD_SHUKEI_JUN
		{
			get { return this._GAIKO_BUZAI_CD_SHUKEI_JUN; }
			set
			{
				if (value != this._GAIKO_BUZAI_CD_SHUKEI_JUN)
				{
					this._GAIKO_BUZAI_CD_SHUKEI_JUN = value;
					base.OnPropertyChanged("GAIKO_BUZAI_CD_SHUKEI_JUN");
				}
			}
		}
		/// <summary>
		/// The counts are int? like the codes, so a null count stays distinct from 0, and a setter
		/// call going from null to 0 notifies.
		/// </summary>
		[DataMember]
		public int? KUTAI_COUNT
		{
			get { return this._KUTAI_COUNT; }
			set
			{
				if (value != this._KUTAI_COUNT)
				{
					this._KUTAI_COUNT = value;
					base.OnPropertyChanged("KUTAI_COUNT");
				}
			}
		}
		[DataMember]
		public int? RCPC_COUNT
		{
			get { return this._RCPC_COUNT; }
			set
			{
				// As with every setter in this class, an assignment equal to the stored value does
				// nothing, so setting the same value twice raises at most one notification.
				if (value != this._RCPC_COUNT)
				{
					this._RCPC_COUNT = value;
					base.OnPropertyChanged("RCPC_COUNT");
				}
			}
		}
		#endregion
	}
}
