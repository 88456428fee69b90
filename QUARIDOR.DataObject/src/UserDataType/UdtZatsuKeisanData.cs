/*
 * Holds one flat record of nullable numbers and strings that is serialized through the
 * data-contract serializer. Each public property reads its private backing field directly. Its
 * setter writes the field and calls the inherited OnPropertyChanged with the property's own name,
 * but only when the new value differs from the stored one. No property reads or updates another,
 * so every value is set on its own, in any order. Because the serializer assigns values through
 * these setters, loading an instance also raises a notification for each value that differs from
 * null.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// Only members marked DataMember are serialized, and here those are the properties, not the
    /// underscore fields. With no Name or Order given, the wire names are the property names and
    /// members are written in alphabetical order after the base class's members. Renaming a
    /// property therefore changes the serialized contract.
    /// </summary>
    [DataContract]
    public class UdtZatsuKeisanData : KUserDataTypeBase
    {
		/// <summary>
		/// Backing fields start as null, and the serializer does not run constructors, so a member
		/// missing from incoming data stays null. Setting null onto a null field compares equal and
		/// raises nothing.
		/// </summary>
		private int? _TORI_KEY;
		private string _INPUT_KBN;
		private int? _KUTAI_KBN_CD;
		private string _BUI_MOJI;
		private string _KIGO;
		private int? _BRIMENIX_SEQ;
		private string _TORI_NM;
		private string _PC_KBN;
		private int? _TORI_BAISU;
		private string _MEMO;
		private int? _SEQ;
		private int? _LANDANIA_KEY;
		private string _LANDANIA_MEMO;
		private string _CON_KYODO_CD;
		private string _CON_MINUS_SHIJI;
		private decimal? _CON_TAKASA_METER;
		private decimal? _CON_HABA_METER;
		private decimal? _CON_LEN_METER;
		private int? _CON_KASHO;
		private string _KATASHU_CD;
		private string _WAKU_MINUS_SHIJI;
		private decimal? _WAKU_HABA_METER;
		private decimal? _WAKU_LEN_METER;
		private int? _WAKU_KASHO;
		private string _BUZAI_SHUBETSU_KBN;
		private string _TEKIN_NM;
		private string _SPIRAL_KBN;
		private string _TEKIN_ZAI_CD;
		private int? _TEKIN_KEI_1;
		private int? _TEKIN_KEI_2;
		private string _TEKIN_MINUS_SHIJI;
		private decimal? _TEKIN_LEN_METER;
		private string _TEI_LEN_SHIKI;
		private string _TGT_LEN_SHIKI;
		private decimal? _TGT_KASHO;
		private int? _HON;
		private decimal? _HON_CALC_LEN_METER;
		private decimal? _HON_CALC_PITCH_METER;
		private int? _KASHO;
		private int? _ID;
		private int? _SELECT_ORDER;
		private string _WAKU_HABA_SHIKI;
		private string _WAKU_LEN_SHIKI;
		private string _TEKIN_LEN_SHIKI;
		private string _HON_CALC_LEN_SHIKI;

    	/// <summary>
    	/// Every property follows the same pattern: compare, store, then notify with a string
    	/// literal that must match the property name exactly. Because the name is not taken with
    	/// nameof, renaming a property without editing its literal leaves listeners hearing the old
    	/// name.
    	/// </summary>
    	[DataMember]
		public int? TORI_KEY
		{
			get { return _TORI_KEY; }
			set
			{
				// For nullable int the lifted != treats two nulls as equal and null versus any
				// number as different. Changing 5 to null, or null to 0, stores the value and
				// notifies, while setting 5 again over 5 does nothing.
				if(value != _TORI_KEY)
				{
					_TORI_KEY = value;
					OnPropertyChanged("TORI_KEY");
				}
			}
		}

    	[DataMember]
		public string INPUT_KBN
		{
			get { return _INPUT_KBN; }
			set
			{
				// String != compares contents ordinally and is case-sensitive, so "a" to "A"
				// counts as a change. Null and the empty string are not equal, so switching
				// between them also stores and notifies.
				if(value != _INPUT_KBN)
				{
					_INPUT_KBN = value;
					OnPropertyChanged("INPUT_KBN");
				}
			}
		}

    	[DataMember]
		public int? KUTAI_KBN_CD
		{
			get { return _KUTAI_KBN_CD; }
			set
			{
				if(value != _KUTAI_KBN_CD)
				{
					_KUTAI_KBN_CD = value;
					OnPropertyChanged("KUTAI_KBN_CD");
				}
			}
		}

    	[DataMember]
		public string BUI_MOJI
		{
			get { return _BUI_MOJI; }
			set
			{
				if(value != _BUI_MOJI)
				{
					_BUI_MOJI = value;
					OnPropertyChanged("BUI_MOJI");
				}
			}
		}

    	[DataMember]
		public string KIGO
		{
			get { return _KIGO; }
			set
			{
				if(value != _KIGO)
				{
					_KIGO = value;
					OnPropertyChanged("KIGO");
				}
			}
		}

    	[DataMember]
		public int? BRIMENIX_SEQ
		{
			get { return _BRIMENIX_SEQ; }
			set
			{
				if(value != _BRIMENIX_SEQ)
				{
					_BRIMENIX_SEQ = value;
					OnPropertyChanged("BRIMENIX_SEQ");
				}
			}
		}

    	[DataMember]
		public string TORI_NM
		{
			get { return _TORI_NM; }
			set
			{
				if(value != _TORI_NM)
				{
					_TORI_NM = value;
					OnPropertyChanged("TORI_NM");
				}
			}
		}

    	[DataMember]
		public string PC_KBN
		{
			get { return _PC_KBN; }
			set
			{
				if(value != _PC_KBN)
				{
					_PC_KBN = value;
					OnPropertyChanged("PC_KBN");
				}
			}
		}

    	[DataMember]
		public int? TORI_BAISU
		{
			get { return _TORI_BAISU; }
			set
			{
				if(value != _TORI_BAISU)
				{
					_TORI_BAISU = value;
					OnPropertyChanged("TORI_BAISU");
				}
			}
		}

    	/// <summary>
    	/// The same equality gate applies, so writing identical text back raises no notification
    	/// and cannot be used to force a refresh.
    	/// </summary>
    	[DataMember]
		public string MEMO
		{
			get { return _MEMO; }
			set
			{
				if(value != _MEMO)
				{
					_MEMO = value;
					OnPropertyChanged("MEMO");
				}
			}
		}

    	[DataMember]
		public int? SEQ
		{
			get { return _SEQ; }
			set
			{
				if(value != _SEQ)
				{
					_SEQ = value;
					OnPropertyChanged("SEQ");
				}
			}
		}

    	[DataMember]
		public int? LANDANIA_KEY
		{
			get { return _LANDANIA_KEY; }
			set
			{
				if(value != _LANDANIA_KEY)
				{
					_LANDANIA_KEY = value;
					OnPropertyChanged("LANDANIA_KEY");
				}
			}
		}

    	[DataMember]
		public string LANDANIA_MEMO
		{
			get { return _LANDANIA_MEMO; }
			set
			{
				if(value != _LANDANIA_MEMO)
				{
					_LANDANIA_MEMO = value;
					OnPropertyChanged("LANDANIA_MEMO");
				}
			}
		}

    	[DataMember]
		public string CON_KYODO_CD
		{
			get { return _CON_KYODO_CD; }
			set
			{
				if(value != _CON_KYODO_CD)
				{
					_CON_KYODO_CD = value;
					OnPropertyChanged("CON_KYODO_CD");
				}
			}
		}

    	[DataMember]
		public string CON_MINUS_SHIJI
		{
			get { return _CON_MINUS_SHIJI; }
			set
			{
				if(value != _CON_MINUS_SHIJI)
				{
					_CON_MINUS_SHIJI = value;
					OnPropertyChanged("CON_MINUS_SHIJI");
				}
			}
		}

    	/// <summary>
    	/// Decimal equality ignores scale, so 1.0m and 1.00m compare equal. If 1.0m is stored and
    	/// 1.00m is assigned, the check is false, the field keeps 1.0m and nothing is raised, and
    	/// later serialization still writes the old scale.
    	/// </summary>
    	[DataMember]
		public decimal? CON_TAKASA_METER
		{
			get { return _CON_TAKASA_METER; }
			set
			{
				if(value != _CON_TAKASA_METER)
				{
					_CON_TAKASA_METER = value;
					OnPropertyChanged("CON_TAKASA_METER");
				}
			}
		}

    	[DataMember]
		public decimal? CON_HABA_METER
		{
			get { return _CON_HABA_METER; }
			set
			{
				if(value != _CON_HABA_METER)
				{
					_CON_HABA_METER = value;
					OnPropertyChanged("CON_HABA_METER");
				}
			}
		}

    	[DataMember]
		public decimal? CON_LEN_METER
		{
			get { return _CON_LEN_METER; }
			set
			{
				if(value != _CON_LEN_METER)
				{
					_CON_LEN_METER = value;
					OnPropertyChanged("CON_LEN_METER");
				}
			}
		}

    	/// <summary>
    	/// This is a nullable int, so a fractional value cannot be held here; it must be converted
    	/// before it is assigned.
    	/// </summary>
    	[DataMember]
		public int? CON_KASHO
		{
			get { return _CON_KASHO; }
			set
			{
				if(value != _CON_KASHO)
				{
					_CON_KASHO = value;
					OnPropertyChanged("CON_KASHO");
				}
			}
		}

    	[DataMember]
		public string KATASHU_CD
		{
			get { return _KATASHU_CD; }
			set
			{
				if(value != _KATASHU_CD)
				{
					_KATASHU_CD = value;
					OnPropertyChanged("KATASHU_CD");
				}
			}
		}

    	[DataMember]
		public string WAKU_MINUS_SHIJI
		{
			get { return _WAKU_MINUS_SHIJI; }
			set
			{
				if(value != _WAKU_MINUS_SHIJI)
				{
					_WAKU_MINUS_SHIJI = value;
					OnPropertyChanged("WAKU_MINUS_SHIJI");
				}
			}
		}

    	[DataMember]
		public decimal? WAKU_HABA_METER
		{
			get { return _WAKU_HABA_METER; }
			set
			{
				if(value != _WAKU_HABA_METER)
				{
					_WAKU_HABA_METER = value;
					OnPropertyChanged("WAKU_HABA_METER");
				}
			}
		}

    	[DataMember]
		public decimal? WAKU_LEN_METER
		{
			get { return _WAKU_LEN_METER; }
			set
			{
				if(value != _WAKU_LEN_METER)
				{
					_WAKU_LEN_METER = value;
					OnPropertyChanged("WAKU_LEN_METER");
				}
			}
		}

    	[DataMember]
		public int? WAKU_KASHO
		{
			get { return _WAKU_KASHO; }
			set
			{
				if(value != _WAKU_KASHO)
				{
					_WAKU_KASHO = value;
					OnPropertyChanged("WAKU_KASHO");
				}
			}
		}

    	[DataMember]
		public string BUZAI_SHUBETSU_KBN
		{
			get { return _BUZAI_SHUBETSU_KBN; }
			set
			{
				if(value != _BUZAI_SHUBETSU_KBN)
				{
					_BUZAI_SHUBETSU_KBN = value;
					OnPropertyChanged("BUZAI_SHUBETSU_KBN");
				}
			}
		}

    	[DataMember]
		public string TEKIN_NM
		{
			get { return _TEKIN_NM; }
			set
			{
				if(value != _TEKIN_NM)
				{
					_TEKIN_NM = value;
					OnPropertyChanged("TEKIN_NM");
				}
			}
		}

    	[DataMember]
		public string SPIRAL_KBN
		{
			get { return _SPIRAL_KBN; }
			set
			{
				if(value != _SPIRAL_KBN)
				{
					_SPIRAL_KBN = value;
					OnPropertyChanged("SPIRAL_KBN");
				}
			}
		}

    	[DataMember]
		public string TEKIN_ZAI_CD
		{
			get { return _TEKIN_ZAI_CD; }
			set
			{
				if(value != _TEKIN_ZAI_CD)
				{
					_TEKIN_ZAI_CD = value;
					OnPropertyChanged("TEKIN_ZAI_CD");
				}
			}
		}

    	/// <summary>
    	/// Each of these two nullable ints is set and notified independently, and nothing in this
    	/// class relates one to the other.
    	/// </summary>
    	[DataMember]
		public int? TEKIN_KEI_1
		{
			get { return _TEKIN_KEI_1; }
			set
			{
				if(value != _TEKIN_KEI_1)
				{
					_TEKIN_KEI_1 = value;
					OnPropertyChanged("TEKIN_KEI_1");
				}
			}
		}

    	[DataMember]
		public int? TEKIN_KEI_2
		{
			get { return _TEKIN_KEI_2; }
			set
			{
				if(value != _TEKIN_KEI_2)
				{
					_TEKIN_KEI_2 = value;
					OnPropertyChanged("TEKIN_KEI_2");
				}
			}
		}

    	[DataMember]
		public string TEKIN_MINUS_SHIJI
		{
			get { return _TEKIN_MINUS_SHIJI; }
			set
			{
				if(value != _TEKIN_MINUS_SHIJI)
				{
					_TEKIN_MINUS_SHIJI = value;
					OnPropertyChanged("TEKIN_MINUS_SHIJI");
				}
			}
		}

    	[DataMember]
		public decimal? TEKIN_LEN_METER
		{
			get { return _TEKIN_LEN_METER; }
			set
			{
				if(value != _TEKIN_LEN_METER)
				{
					_TEKIN_LEN_METER = value;
					OnPropertyChanged("TEKIN_LEN_METER");
				}
			}
		}

    	/// <summary>
    	/// Several string members ending in _SHIKI sit beside decimal members with similar stems.
    	/// No code in this class connects them, so setting a string never changes a decimal, and
    	/// any agreement between them has to be kept by the caller.
    	/// </summary>
    	[DataMember]
		public string TEI_LEN_SHIKI
		{
			get { return _TEI_LEN_SHIKI; }
			set
			{
				if(value != _TEI_LEN_SHIKI)
				{
					_TEI_LEN_SHIKI = value;
					OnPropertyChanged("TEI_LEN_SHIKI");
				}
			}
		}

    	[DataMember]
		public string TGT_LEN_SHIKI
		{
			get { return _TGT_LEN_SHIKI; }
			set
			{
				if(value != _TGT_LEN_SHIKI)
				{
					_TGT_LEN_SHIKI = value;
					OnPropertyChanged("TGT_LEN_SHIKI");
				}
			}
		}

    	/// <summary>
    	/// Unlike KASHO, CON_KASHO and WAKU_KASHO, which are nullable ints, this member is a
    	/// nullable decimal, so fractional values are kept, and the scale rule above applies to its
    	/// change check.
    	/// </summary>
    	[DataMember]
		public decimal? TGT_KASHO
		{
			get { return _TGT_KASHO; }
			set
			{
				if(value != _TGT_KASHO)
				{
					_TGT_KASHO = value;
					OnPropertyChanged("TGT_KASHO");
				}
			}
		}

    	[DataMember]
		public int? HON
		{
			get { return _HON; }
			set
			{
				if(value != _HON)
				{
					_HON = value;
					OnPropertyChanged("HON");
				}
			}
		}

    	/// <summary>
    	/// This is a decimal gate like the others: reassigning a value that differs only in
    	/// trailing zeros keeps the old value and raises nothing.
    	/// </summary>
    	[DataMember]
		public decimal? HON_CALC_LEN_METER
		{
			get { return _HON_CALC_LEN_METER; }
			set
			{
				if(value != _HON_CALC_LEN_METER)
				{
					_HON_CALC_LEN_METER = value;
					OnPropertyChanged("HON_CALC_LEN_METER");
				}
			}
		}

    	[DataMember]
		public decimal? HON_CALC_PITCH_METER
		{
			get { return _HON_CALC_PITCH_METER; }
			set
			{
				if(value != _HON_CALC_PITCH_METER)
				{
					_HON_CALC_PITCH_METER = value;
					OnPropertyChanged("HON_CALC_PITCH_METER");
				}
			}
		}

    	[DataMember]
		public int? KASHO
		{
			get { return _KASHO; }
			set
			{
				if(value != _KASHO)
				{
					_KASHO = value;
					OnPropertyChanged("KASHO");
				}
			}
		}

    	/// <summary>
    	/// This is an ordinary nullable member with the same change check. The class itself does
    	/// not enforce uniqueness or non-null, so any identity rule has to be enforced outside it.
    	/// </summary>
    	[DataMember]
		public int? ID
		{
			get { return _ID; }
			set
			{
				if(value != _ID)
				{
					_ID = value;
					OnPropertyChanged("ID");
				}
			}
		}

    	/// <summary>
    	/// Nothing here sorts or validates by this value. Duplicate or null values are stored as
    	/// given.
    	/// </summary>
    	[DataMember]
		public int? SELECT_ORDER
		{
			get { return _SELECT_ORDER; }
			set
			{
				if(value != _SELECT_ORDER)
				{
					_SELECT_ORDER = value;
					OnPropertyChanged("SELECT_ORDER");
				}
			}
		}

    	[DataMember]
		public string WAKU_HABA_SHIKI
		{
			get { return _WAKU_HABA_SHIKI; }
			set
			{
				if(value != _WAKU_HABA_SHIKI)
				{
					_WAKU_HABA_SHIKI = value;
					OnPropertyChanged("WAKU_HABA_SHIKI");
				}
			}
		}

    	[DataMember]
		public string WAKU_LEN_SHIKI
		{
			get { return _WAKU_LEN_SHIKI; }
			set
			{
				if(value != _WAKU_LEN_SHIKI)
				{
					_WAKU_LEN_SHIKI = value;
					OnPropertyChanged("WAKU_LEN_SHIKI");
				}
			}
		}

    	[DataMember]
		public string TEKIN_LEN_SHIKI
		{
			get { return _TEKIN_LEN_SHIKI; }
			set
			{
				if(value != _TEKIN_LEN_SHIKI)
				{
					_TEKIN_LEN_SHIKI = value;
					OnPropertyChanged("TEKIN_LEN_SHIKI");
				}
			}
		}

    	/// <summary>
    	/// This is the last serialized member. Adding a new one means a backing field, a DataMember
    	/// property with the same compare-store-notify steps, and a literal that matches the new
    	/// name.
    	/// </summary>
    	[DataMember]
		public string HON_CALC_LEN_SHIKI
		{
			get { return _HON_CALC_LEN_SHIKI; }
			set
			{
				if(value != _HON_CALC_LEN_SHIKI)
				{
					_HON_CALC_LEN_SHIKI = value;
					OnPropertyChanged("HON_CALC_LEN_SHIKI");
				}
			}
		}
	}
}
