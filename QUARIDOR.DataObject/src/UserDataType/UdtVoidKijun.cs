/*
 * Holds one set of parameters under CALC_KIJUN_CD, arranged as repeated groups for the UWA and
 * SHITA sides. The TEI and TGT groups each have TYPE, KIGO, KBAI and LEN; the YOT_DB and YOT_RB
 * groups have TYPE, KBAI and LEN, with no KIGO. Every property follows one pattern: compare with
 * the backing field, and only on a difference store the value and pass the property's name to
 * OnPropertyChanged from KUserDataTypeBase. No code links the groups, so setting a TYPE neither
 * clears nor requires its KBAI or LEN.
 */
using System.Runtime.Serialization;

using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
	[DataContract()]
	public class UdtVoidKijun:KUserDataTypeBase
	{

		#region メンバ変数
	
		/// <summary>
		/// This code string is an ordinary property; nothing here makes it unique or non-empty.
		/// </summary>
		private string	_CALC_KIJUN_CD;
		/// <summary>
		/// Fields run side by side: UWA then SHITA for TEI, then for TGT, then the YOT_DB and
		/// YOT_RB pairs. The TEI and TGT groups have four fields each, and the YOT groups have
		/// three.
		/// </summary>
		private int?	_VOID_UWA_TEI_TYPE;
		private int?	_VOID_UWA_TEI_KIGO;
		private int?	_VOID_UWA_TEI_KBAI;
		private decimal?	_VOID_UWA_TEI_LEN;
		private int?	_VOID_SHITA_TEI_TYPE;
		private int?	_VOID_SHITA_TEI_KIGO;
		private int?	_VOID_SHITA_TEI_KBAI;
		private decimal?	_VOID_SHITA_TEI_LEN;
		private int?	_VOID_UWA_TGT_TYPE;
		private int?	_VOID_UWA_TGT_KIGO;
		private int?	_VOID_UWA_TGT_KBAI;
		private decimal?	_VOID_UWA_TGT_LEN;
		private int?	_VOID_SHITA_TGT_TYPE;
		private int?	_VOID_SHITA_TGT_KIGO;
		private int?	_VOID_SHITA_TGT_KBAI;
		private decimal?	_VOID_SHITA_TGT_LEN;
		/// <summary>
		/// The YOT groups start here and have no KIGO field, so a routine that walks the groups by
		/// name finds three members per group instead of four.
		/// </summary>
		private int?	_VOID_UWA_YOT_DB_TYPE;
		private int?	_VOID_UWA_YOT_DB_KBAI;
		private decimal?	_VOID_UWA_YOT_DB_LEN;
		private int?	_VOID_UWA_YOT_RB_TYPE;
		private int?	_VOID_UWA_YOT_RB_KBAI;
		private decimal?	_VOID_UWA_YOT_RB_LEN;
		private int?	_VOID_SHITA_YOT_DB_TYPE;
		private int?	_VOID_SHITA_YOT_DB_KBAI;
		private decimal?	_VOID_SHITA_YOT_DB_LEN;
		private int?	_VOID_SHITA_YOT_RB_TYPE;
		private int?	_VOID_SHITA_YOT_RB_KBAI;
		private decimal?	_VOID_SHITA_YOT_RB_LEN;

		#endregion

		#region プロパティ
		/// <summary>
		/// 【nvarchar(50)】計算基準
		/// </summary>
		[DataMember()]
		public string CALC_KIJUN_CD
		{
			get { return _CALC_KIJUN_CD; }
			set
			{
				// The comparison is by string content; setting null over a non-null code counts as
				// a change and notifies.
				if(value != _CALC_KIJUN_CD)
				{
					_CALC_KIJUN_CD = value;
					OnPropertyChanged("CALC_KIJUN_CD");                
				}
			}
		}

		/// <summary>
		/// 【int】上端部-天端-タイプ
		/// </summary>
		[DataMember()]
		public int? VOID_UWA_TEI_TYPE
		{
			get { return _VOID_UWA_TEI_TYPE; }
			set
			{
				// The lifted int? comparison treats null and 0 as different, so clearing a TYPE of
				// 0 to null notifies.
				if(value != _VOID_UWA_TEI_TYPE)
				{
					_VOID_UWA_TEI_TYPE = value;
					OnPropertyChanged("VOID_UWA_TEI_TYPE");                
				}
			}
		}

		/// <summary>
		/// 【int】上端部-天端-記号
		/// </summary>
		[DataMember()]
		public int? VOID_UWA_TEI_KIGO
		{
			get { return _VOID_UWA_TEI_KIGO; }
			set
			{
				if(value != _VOID_UWA_TEI_KIGO)
				{
					_VOID_UWA_TEI_KIGO = value;
					OnPropertyChanged("VOID_UWA_TEI_KIGO");                
				}
			}
		}

		/// <summary>
		/// 【int】上端部-天端-勾配
		/// </summary>
		[DataMember()]
		public int? VOID_UWA_TEI_KBAI
		{
			get { return _VOID_UWA_TEI_KBAI; }
			set
			{
				if(value != _VOID_UWA_TEI_KBAI)
				{
					_VOID_UWA_TEI_KBAI = value;
					OnPropertyChanged("VOID_UWA_TEI_KBAI");                
				}
			}
		}

		/// <summary>
		/// 【decimal(5, 2)】上端部-天端-長さ
		/// </summary>
		[DataMember()]
		public decimal? VOID_UWA_TEI_LEN
		{
			// Returns the stored value as it is, which is null until something assigns it.
			get { return _VOID_UWA_TEI_LEN; }
			set
			{
				// Decimal equality ignores scale. Assigning 1.50 when 1.5 is held compares equal,
				// so nothing is stored or raised, and the held value keeps scale 1.
				if(value != _VOID_UWA_TEI_LEN)
				{
					// The decimal(5, 2) column in the summary allows at most 999.99, but this
					// setter keeps any decimal; 1234.567, for example, is stored whole.
					_VOID_UWA_TEI_LEN = value;
					OnPropertyChanged("VOID_UWA_TEI_LEN");                
				}
			}
		}

		/// <summary>
		/// 【int】下端部-天端-タイプ
		/// </summary>
		[DataMember()]
		public int? VOID_SHITA_TEI_TYPE
		{
			get { return _VOID_SHITA_TEI_TYPE; }
			set
			{
				if(value != _VOID_SHITA_TEI_TYPE)
				{
					_VOID_SHITA_TEI_TYPE = value;
					OnPropertyChanged("VOID_SHITA_TEI_TYPE");                
				}
			}
		}

		/// <summary>
		/// 【int】下端部-天端-記号
		/// </summary>
		[DataMember()]
		public int? VOID_SHITA_TEI_KIGO
		{
			get { return _VOID_SHITA_TEI_KIGO; }
			set
			{
				if(value != _VOID_SHITA_TEI_KIGO)
				{
					_VOID_SHITA_TEI_KIGO = value;
					OnPropertyChanged("VOID_SHITA_TEI_KIGO");                
				}
			}
		}

		/// <summary>
		/// 【int】下端部-天端-勾配
		/// </summary>
		[DataMember()]
		public int? VOID_SHITA_TEI_KBAI
		{
			get { return _VOID_SHITA_TEI_KBAI; }
			set
			{
				// Assigning the same value twice notifies once: the second assignment finds the
				// value equal to the field and leaves without a call.
				if(value != _VOID_SHITA_TEI_KBAI)
				{
					_VOID_SHITA_TEI_KBAI = value;
					OnPropertyChanged("VOID_SHITA_TEI_KBAI");                
				}
			}
		}

		/// <summary>
		/// 【decimal(5, 2)】下端部-天端-長さ
		/// </summary>
		[DataMember()]
		public decimal? VOID_SHITA_TEI_LEN
		{
			get { return _VOID_SHITA_TEI_LEN; }
			set
			{
				if(value != _VOID_SHITA_TEI_LEN)
				{
					_VOID_SHITA_TEI_LEN = value;
					OnPropertyChanged("VOID_SHITA_TEI_LEN");                
				}
			}
		}

		/// <summary>
		/// 【int】上端部-かさ上げ-タイプ
		/// </summary>
		[DataMember()]
		public int? VOID_UWA_TGT_TYPE
		{
			get { return _VOID_UWA_TGT_TYPE; }
			set
			{
				// Changing a TYPE here leaves the matching KIGO, KBAI and LEN untouched; each
				// member changes and notifies on its own.
				if(value != _VOID_UWA_TGT_TYPE)
				{
					_VOID_UWA_TGT_TYPE = value;
					OnPropertyChanged("VOID_UWA_TGT_TYPE");                
				}
			}
		}

		/// <summary>
		/// 【int】上端部-かさ上げ-記号
		/// </summary>
		[DataMember()]
		public int? VOID_UWA_TGT_KIGO
		{
			get { return _VOID_UWA_TGT_KIGO; }
			set
			{
				if(value != _VOID_UWA_TGT_KIGO)
				{
					_VOID_UWA_TGT_KIGO = value;
					OnPropertyChanged("VOID_UWA_TGT_KIGO");                
				}
			}
		}

		/// <summary>
		/// 【int】上端部-かさ上げ-勾配
		/// </summary>
		[DataMember()]
		public int? VOID_UWA_TGT_KBAI
		{
			get { return _VOID_UWA_TGT_KBAI; }
			set
			{
				// A KBAI is an int?, unlike LEN, so a fractional value cannot be stored here;
				// callers converting from decimal decide the rounding.
				if(value != _VOID_UWA_TGT_KBAI)
				{
					_VOID_UWA_TGT_KBAI = value;
					OnPropertyChanged("VOID_UWA_TGT_KBAI");                
				}
			}
		}

		/// <summary>
		/// 【decimal(5, 2)】上端部-かさ上げ-長さ
		/// </summary>
		[DataMember()]
		public decimal? VOID_UWA_TGT_LEN
		{
			get { return _VOID_UWA_TGT_LEN; }
			set
			{
				if(value != _VOID_UWA_TGT_LEN)
				{
					_VOID_UWA_TGT_LEN = value;
					OnPropertyChanged("VOID_UWA_TGT_LEN");                
				}
			}
		}

		/// <summary>
		/// 【int】下端部-かさ上げ-タイプ
		/// </summary>
		[DataMember()]
		public int? VOID_SHITA_TGT_TYPE
		{
			get { return _VOID_SHITA_TGT_TYPE; }
			set
			{
				if(value != _VOID_SHITA_TGT_TYPE)
				{
					_VOID_SHITA_TGT_TYPE = value;
					OnPropertyChanged("VOID_SHITA_TGT_TYPE");                
				}
			}
		}

		/// <summary>
		/// 【int】下端部-かさ上げ-記号
		/// </summary>
		[DataMember()]
		public int? VOID_SHITA_TGT_KIGO
		{
			get { return _VOID_SHITA_TGT_KIGO; }
			set
			{
				if(value != _VOID_SHITA_TGT_KIGO)
				{
					_VOID_SHITA_TGT_KIGO = value;
					OnPropertyChanged("VOID_SHITA_TGT_KIGO");                
				}
			}
		}

		/// <summary>
		/// 【int】下端部-かさ上げ-勾配
		/// </summary>
		[DataMember()]
		public int? VOID_SHITA_TGT_KBAI
		{
			get { return _VOID_SHITA_TGT_KBAI; }
			set
			{
				// Each setter notifies only for its own property, so a caller that sets several
				// members gets one call per changed member, in the order it assigns them.
				if(value != _VOID_SHITA_TGT_KBAI)
				{
					_VOID_SHITA_TGT_KBAI = value;
					OnPropertyChanged("VOID_SHITA_TGT_KBAI");                
				}
			}
		}

		/// <summary>
		/// 【decimal(5, 2)】下端部-かさ上げ-長さ
		/// </summary>
		[DataMember()]
		public decimal? VOID_SHITA_TGT_LEN
		{
			get { return _VOID_SHITA_TGT_LEN; }
			set
			{
				if(value != _VOID_SHITA_TGT_LEN)
				{
					_VOID_SHITA_TGT_LEN = value;
					OnPropertyChanged("VOID_SHITA_TGT_LEN");                
				}
			}
		}

		/// <summary>
		/// 【int】上端部-余掘_法長-タイプ
		/// </summary>
		[DataMember()]
		public int? VOID_UWA_YOT_DB_TYPE
		{
			get { return _VOID_UWA_YOT_DB_TYPE; }
			set
			{
				// This group has TYPE, KBAI and LEN but no KIGO member, unlike the TEI and TGT
				// groups above.
				if(value != _VOID_UWA_YOT_DB_TYPE)
				{
					_VOID_UWA_YOT_DB_TYPE = value;
					OnPropertyChanged("VOID_UWA_YOT_DB_TYPE");                
				}
			}
		}

		/// <summary>
		/// 【int】上端部-余掘_法長-勾配
		/// </summary>
		[DataMember()]
		public int? VOID_UWA_YOT_DB_KBAI
		{
			get { return _VOID_UWA_YOT_DB_KBAI; }
			set
			{
				if(value != _VOID_UWA_YOT_DB_KBAI)
				{
					_VOID_UWA_YOT_DB_KBAI = value;
					OnPropertyChanged("VOID_UWA_YOT_DB_KBAI");                
				}
			}
		}

		/// <summary>
		/// 【decimal(5, 2)】上端部-余掘_法長-長さ
		/// </summary>
		[DataMember()]
		public decimal? VOID_UWA_YOT_DB_LEN
		{
			get { return _VOID_UWA_YOT_DB_LEN; }
			set
			{
				// Same scale rule as the other LEN members: 2.0 and 2.00 compare equal, so
				// reassigning one over the other does not notify.
				if(value != _VOID_UWA_YOT_DB_LEN)
				{
					_VOID_UWA_YOT_DB_LEN = value;
					OnPropertyChanged("VOID_UWA_YOT_DB_LEN");                
				}
			}
		}

		/// <summary>
		/// 【int】上端部-余掘_路肩長-タイプ
		/// </summary>
		[DataMember()]
		public int? VOID_UWA_YOT_RB_TYPE
		{
			get { return _VOID_UWA_YOT_RB_TYPE; }
			set
			{
				if(value != _VOID_UWA_YOT_RB_TYPE)
				{
					_VOID_UWA_YOT_RB_TYPE = value;
					OnPropertyChanged("VOID_UWA_YOT_RB_TYPE");                
				}
			}
		}

		/// <summary>
		/// 【int】上端部-余掘_路肩長-勾配
		/// </summary>
		[DataMember()]
		public int? VOID_UWA_YOT_RB_KBAI
		{
			get { return _VOID_UWA_YOT_RB_KBAI; }
			set
			{
				if(value != _VOID_UWA_YOT_RB_KBAI)
				{
					_VOID_UWA_YOT_RB_KBAI = value;
					OnPropertyChanged("VOID_UWA_YOT_RB_KBAI");                
				}
			}
		}

		/// <summary>
		/// 【decimal(5, 2)】上端部-余掘_路肩長-長さ
		/// </summary>
		[DataMember()]
		public decimal? VOID_UWA_YOT_RB_LEN
		{
			get { return _VOID_UWA_YOT_RB_LEN; }
			set
			{
				if(value != _VOID_UWA_YOT_RB_LEN)
				{
					_VOID_UWA_YOT_RB_LEN = value;
					OnPropertyChanged("VOID_UWA_YOT_RB_LEN");                
				}
			}
		}

		/// <summary>
		/// 【int】下端部-余掘_法長-タイプ
		/// </summary>
		[DataMember()]
		public int? VOID_SHITA_YOT_DB_TYPE
		{
			get { return _VOID_SHITA_YOT_DB_TYPE; }
			set
			{
				// The SHITA YOT_DB group repeats the UWA YOT_DB layout: three members, no KIGO.
				if(value != _VOID_SHITA_YOT_DB_TYPE)
				{
					_VOID_SHITA_YOT_DB_TYPE = value;
					OnPropertyChanged("VOID_SHITA_YOT_DB_TYPE");                
				}
			}
		}

		/// <summary>
		/// 【int】下端部-余掘_法長-勾配
		/// </summary>
		[DataMember()]
		public int? VOID_SHITA_YOT_DB_KBAI
		{
			get { return _VOID_SHITA_YOT_DB_KBAI; }
			set
			{
				if(value != _VOID_SHITA_YOT_DB_KBAI)
				{
					_VOID_SHITA_YOT_DB_KBAI = value;
					OnPropertyChanged("VOID_SHITA_YOT_DB_KBAI");                
				}
			}
		}

		/// <summary>
		/// 【decimal(5, 2)】下端部-余掘_法長-長さ
		/// </summary>
		[DataMember()]
		public decimal? VOID_SHITA_YOT_DB_LEN
		{
			get { return _VOID_SHITA_YOT_DB_LEN; }
			set
			{
				if(value != _VOID_SHITA_YOT_DB_LEN)
				{
					_VOID_SHITA_YOT_DB_LEN = value;
					OnPropertyChanged("VOID_SHITA_YOT_DB_LEN");                
				}
			}
		}

		/// <summary>
		/// 【int】下端部-余掘_路肩長-タイプ
		/// </summary>
		[DataMember()]
		public int? VOID_SHITA_YOT_RB_TYPE
		{
			get { return _VOID_SHITA_YOT_RB_TYPE; }
			set
			{
				// The SHITA YOT_RB group is the last of the eight groups and again has three
				// members.
				if(value != _VOID_SHITA_YOT_RB_TYPE)
				{
					_VOID_SHITA_YOT_RB_TYPE = value;
					OnPropertyChanged("VOID_SHITA_YOT_RB_TYPE");                
				}
			}
		}

		/// <summary>
		/// 【int】下端部-余掘_路肩長-勾配
		/// </summary>
		[DataMember()]
		public int? VOID_SHITA_YOT_RB_KBAI
		{
			get { return _VOID_SHITA_YOT_RB_KBAI; }
			set
			{
				if(value != _VOID_SHITA_YOT_RB_KBAI)
				{
					_VOID_SHITA_YOT_RB_KBAI = value;
					OnPropertyChanged("VOID_SHITA_YOT_RB_KBAI");                
				}
			}
		}

		/// <summary>
		/// 【decimal(5, 2)】下端部-余掘_路肩長-長さ
		/// </summary>
		[DataMember()]
		public decimal? VOID_SHITA_YOT_RB_LEN
		{
			get { return _VOID_SHITA_YOT_RB_LEN; }
			set
			{
				// The name passed to OnPropertyChanged is a string literal, so renaming this
				// property leaves the old name in the notification unless the literal is changed
				// too.
				if(value != _VOID_SHITA_YOT_RB_LEN)
				{
					_VOID_SHITA_YOT_RB_LEN = value;
					OnPropertyChanged("VOID_SHITA_YOT_RB_LEN");                
				}
			}
		}



		#endregion

		#region コンストラクタ

		/// <summary>
		/// Every field starts null, so a new instance reads null for all 29 properties until they
		/// are assigned.
		/// </summary>
		public UdtVoidKijun()
		{
		}

		#endregion

	}

}
