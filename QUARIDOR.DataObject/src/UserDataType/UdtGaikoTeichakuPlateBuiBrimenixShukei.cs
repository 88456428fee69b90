/*
 * Holds one row of summary data as a data contract, with every member nullable and exposed through
 * a [DataMember] property. It shares most members and the same store-only-on-change setter pattern
 * with UdtGaikoShukeihyoChohyoData, but adds RENBAN, CHIKA_CHIJO_KBN, YOSETSU_CD, YOSETSU_KEI and
 * WIRE_CD. It has no TEKIN_LEN, YOSETSU_TGT or count members. Each setter passes its own property
 * name to the base class OnPropertyChanged only after the field has changed, and no property
 * depends on another.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
	/// <summary>
	/// 外個定着板部位回集計用のデータを挙げるユーザーデータ型
	/// </summary>
	[DataContract]
	public class UdtGaikoTeichakuPlateBuiBrimenixShukei : KUserDataTypeBase
	{
		/// <summary>
		/// 外個CD
		/// </summary>
		private int? _GAIKO_CD = null;
		/// <summary>
		/// 回シーケンス
		/// </summary>
		private int? _BRIMENIX_SEQ;
		/// <summary>
		/// 部材CD
		/// </summary>
		private int? _BUZAI_CD = null;
		/// <summary>
		/// 連番
		/// </summary>
		private int? _RENBAN = null;
		/// <summary>
		/// 地下地上区分
		/// </summary>
		private string _CHIKA_CHIJO_KBN = null;
		/// <summary>
		/// 建物共同CD
		/// </summary>
		private string _CON_KYODO_CD = null;
		/// <summary>
		/// The undocumented fields from here on follow the same rule: each starts null and is
		/// reached only through the property of the same name.
		/// </summary>
		private string _KATASHU_CD = null;
		private int? _TEKIN_TYPE = null;
		private string _ZAI_CD = null;
		/// <summary>
		/// 径
		/// </summary>
		private int? _TEKIN_KEI = null;
		private int? _GASATSU_KEI_1 = null;
		private int? _GASATSU_KEI_2 = null;
		private int? _KIKAISHIKI_TEKIN_TYPE = null;
		private string _KIKAISHIKI_ZAI_CD = null;
		private int? _KIKAISHIKI_KEI_1 = null;
		private int? _KIKAISHIKI_KEI_2 = null;
		private string _YOSETSU_CD = null;
		private int? _YOSETSU_KEI = null;
		private string _WIRE_CD = null;
		/// <summary>
		/// _SURYO is the only decimal? member here; every other value is an int? or a string.
		/// </summary>
		private decimal? _SURYO = null;
		private int? _KUTAI_KBN_CD = null;
		private string _PC_KBN_CD = null;
		#region プロパティ
		/// <summary>
		/// 外個CD
		/// </summary>
		[DataMember]
		public int? GAIKO_CD
		{
			get { return this._GAIKO_CD; }
			set
			{
				// Lifted int? comparison: null against null is equal and does nothing, while going
				// from null to 0 is a change and notifies.
				if (value != this._GAIKO_CD)
				{
					this._GAIKO_CD = value;
					// The name passed is a literal string and must be kept equal to the property
					// name by hand when the property is renamed.
					base.OnPropertyChanged("GAIKO_CD");
				}
			}
		}
		/// <summary>
		/// 回シーケンス
		/// </summary>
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
		/// <summary>
		/// 部材CD
		/// </summary>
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
		/// <summary>
		/// 連番
		/// </summary>
		[DataMember]
		public int? RENBAN
		{
			get { return this._RENBAN; }
			set
			{
				if (value != this._RENBAN)
				{
					this._RENBAN = value;
					base.OnPropertyChanged("RENBAN");
				}
			}
		}
		/// <summary>
		/// 地下地上区分
		/// </summary>
		[DataMember]
		public string CHIKA_CHIJO_KBN
		{
			get { return this._CHIKA_CHIJO_KBN; }
			set
			{
				// Strings compare by text, so re-assigning an equal string is ignored; null and
				// empty differ, and switching between them notifies.
				if (value != this._CHIKA_CHIJO_KBN)
				{
					this._CHIKA_CHIJO_KBN = value;
					base.OnPropertyChanged("CHIKA_CHIJO_KBN");
				}
			}
		}
		/// <summary>
		/// 建物共同CD
		/// </summary>
		[DataMember]
		public string CON_KYODO_CD
		{
			get { return this._CON_KYODO_CD; }
			set
			{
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
		/// <summary>
		/// 径
		/// </summary>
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
		public string YOSETSU_CD
		{
			get { return this._YOSETSU_CD; }
			set
			{
				// YOSETSU_CD is a string while YOSETSU_KEI is int?, so the first compares by text
				// and the second by value, with null distinct from empty or 0 in each.
				if (value != this._YOSETSU_CD)
				{
					this._YOSETSU_CD = value;
					base.OnPropertyChanged("YOSETSU_CD");
				}
			}
		}
		[DataMember]
		public int? YOSETSU_KEI
		{
			get { return this._YOSETSU_KEI; }
			set
			{
				if (value != this._YOSETSU_KEI)
				{
					this._YOSETSU_KEI = value;
					base.OnPropertyChanged("YOSETSU_KEI");
				}
			}
		}
		[DataMember]
		public string WIRE_CD
		{
			get { return this._WIRE_CD; }
			set
			{
				if (value != this._WIRE_CD)
				{
					this._WIRE_CD = value;
					base.OnPropertyChanged("WIRE_CD");
				}
			}
		}
		[DataMember]
		public decimal? SURYO
		{
			get { return this._SURYO; }
			set
			{
				// decimal? compares numerically, so setting 2.50 while 2.5 is stored is no change:
				// nothing is raised and the stored scale stays as it was.
				if (value != this._SURYO)
				{
					this._SURYO = value;
					base.OnPropertyChanged("SURYO");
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
				// As in every setter here, the field is written before OnPropertyChanged runs, so
				// any handler that reads PC_KBN_CD already sees the new value.
				if (value != this._PC_KBN_CD)
				{
					this._PC_KBN_CD = value;
					base.OnPropertyChanged("PC_KBN_CD");
				}
			}
		}
		#endregion

	}
}
