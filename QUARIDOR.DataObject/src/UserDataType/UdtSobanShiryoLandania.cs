/*
 * Holds one row of data as a data-contract object with twenty-four fields, a mix of strings and
 * nullable ints. Every property follows one pattern: the getter returns its private field, and the
 * setter assigns and calls OnPropertyChanged with the property's name only when the new value
 * differs. The class holds no logic tying fields together. Any relation between, for example,
 * X_SUNPO, Y_SUNPO and KASHO, or between BRIMENIX_CD and SHUKEI_BRIMENIX_CD, is kept by whatever
 * code fills it.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;
namespace QUARIDOR.DataObject.UserDataType {
    /// <summary>
    /// 拾い資料データの定義クラス
    /// </summary>
    [DataContract]
    public class UdtSobanShiryoLandania : KUserDataTypeBase {
		#region 項目宣言	
		/// <summary>
		/// String fields keep whatever text is assigned, including null or empty. Nothing here
		/// trims, validates or parses them, so LEVEL and MINUS_SHIJI stay strings rather than
		/// numbers.
		/// </summary>
		private string _UPDATE_CD;
		private int? _KEY;
		private int? _HYOJI_JUN;
		private string _INPUT_KBN;
		private string _KIGO;
		private string _BRIMENIX_CD;
		private string _TORI_NM;
		private string _LEVEL;
		private string _MINUS_SHIJI;
		/// <summary>
		/// The numeric fields are int?, so a missing value is null and differs from 0. Code reading
		/// X_SUNPO must check HasValue before arithmetic, because lifted operators turn a null plus
		/// 100 into null rather than 100.
		/// </summary>
		private int? _X_SUNPO;
		private int? _Y_SUNPO;
		private int? _KASHO;
		/// <summary>
		/// The values come in two parallel sets, KISO_TORIAI_* and KISO_TORIAI_2_*, each with
		/// SUNPO_X, SUNPO_Y and KASHO. They are separate fields, and setting one set never touches
		/// the other.
		/// </summary>
		private int? _KISO_TORIAI_SUNPO_X;
		private int? _KISO_TORIAI_SUNPO_Y;
		private int? _KISO_TORIAI_KASHO;
		private int? _KISO_TORIAI_2_SUNPO_X;
		private int? _KISO_TORIAI_2_SUNPO_Y;
		private int? _KISO_TORIAI_2_KASHO;
		/// <summary>
		/// ROW_COLOR is stored as a plain nullable int, and this class attaches no meaning to its
		/// values.
		/// </summary>
		private int? _ROW_COLOR;
		private string _SHUKEI_BRIMENIX_CD;
		private int? _ID;
		private int? _KUTAI_KBN_CD;
		private int? _SEQ;
		private string _MEMO;

		#endregion

		#region プロパティ
		
		/// <summary>
		/// The data-contract member name comes from the property name, so renaming UPDATE_CD or any
		/// other property here changes the serialized form. Any rename must be paired with a change
		/// to the matching OnPropertyChanged literal.
		/// </summary>
		[DataMember]
		public string UPDATE_CD {
			get { return _UPDATE_CD; }
			set {
				// String != compares contents, so reassigning an equal string is ignored. Null to
				// an empty string, or empty to null, counts as a change and raises a notification.
				if (value != _UPDATE_CD) {
					_UPDATE_CD = value;
					OnPropertyChanged("UPDATE_CD");
				}
			}
		}

		[DataMember]
		public int? KEY {
			get { return _KEY; }
			set {
				// For int?, the lifted != treats null as unequal to any number: setting KEY from
				// null to 0 assigns and notifies, but setting 0 again does nothing.
				if (value != _KEY) {
					_KEY = value;
					OnPropertyChanged("KEY");
				}
			}
		}

		[DataMember]
		public int? HYOJI_JUN {
			get { return _HYOJI_JUN; }
			set {
				if (value != _HYOJI_JUN) {
					_HYOJI_JUN = value;
					OnPropertyChanged("HYOJI_JUN");
				}
			}
		}

		[DataMember]
		public string INPUT_KBN {
			get { return _INPUT_KBN; }
			set {
				if (value != _INPUT_KBN) {
					_INPUT_KBN = value;
					OnPropertyChanged("INPUT_KBN");
				}
			}
		}

		[DataMember]
		public string KIGO {
			get { return _KIGO; }
			set {
				if (value != _KIGO) {
					_KIGO = value;
					OnPropertyChanged("KIGO");
				}
			}
		}

		[DataMember]
		public string BRIMENIX_CD {
			get { return _BRIMENIX_CD; }
			set {
				if (value != _BRIMENIX_CD) {
					_BRIMENIX_CD = value;
					OnPropertyChanged("BRIMENIX_CD");
				}
			}
		}

		[DataMember]
		public string TORI_NM {
			get { return _TORI_NM; }
			set {
				if (value != _TORI_NM) {
					_TORI_NM = value;
					OnPropertyChanged("TORI_NM");
				}
			}
		}

		[DataMember]
		public string LEVEL {
			get { return _LEVEL; }
			set {
				if (value != _LEVEL) {
					_LEVEL = value;
					OnPropertyChanged("LEVEL");
				}
			}
		}

		[DataMember]
		public string MINUS_SHIJI {
			get { return _MINUS_SHIJI; }
			set {
				if (value != _MINUS_SHIJI) {
					_MINUS_SHIJI = value;
					OnPropertyChanged("MINUS_SHIJI");
				}
			}
		}

		[DataMember]
		public int? X_SUNPO {
			get { return _X_SUNPO; }
			set {
				if (value != _X_SUNPO) {
					_X_SUNPO = value;
					OnPropertyChanged("X_SUNPO");
				}
			}
		}

		[DataMember]
		public int? Y_SUNPO {
			get { return _Y_SUNPO; }
			set {
				if (value != _Y_SUNPO) {
					_Y_SUNPO = value;
					OnPropertyChanged("Y_SUNPO");
				}
			}
		}

		[DataMember]
		public int? KASHO {
			get { return _KASHO; }
			set {
				if (value != _KASHO) {
					_KASHO = value;
					OnPropertyChanged("KASHO");
				}
			}
		}

		[DataMember]
		public int? KISO_TORIAI_SUNPO_X {
			get { return _KISO_TORIAI_SUNPO_X; }
			set {
				if (value != _KISO_TORIAI_SUNPO_X) {
					_KISO_TORIAI_SUNPO_X = value;
					OnPropertyChanged("KISO_TORIAI_SUNPO_X");
				}
			}
		}

		[DataMember]
		public int? KISO_TORIAI_SUNPO_Y {
			get { return _KISO_TORIAI_SUNPO_Y; }
			set {
				if (value != _KISO_TORIAI_SUNPO_Y) {
					_KISO_TORIAI_SUNPO_Y = value;
					OnPropertyChanged("KISO_TORIAI_SUNPO_Y");
				}
			}
		}

		[DataMember]
		public int? KISO_TORIAI_KASHO {
			get { return _KISO_TORIAI_KASHO; }
			set {
				if (value != _KISO_TORIAI_KASHO) {
					_KISO_TORIAI_KASHO = value;
					OnPropertyChanged("KISO_TORIAI_KASHO");
				}
			}
		}

		[DataMember]
		public int? KISO_TORIAI_2_SUNPO_X {
			get { return _KISO_TORIAI_2_SUNPO_X; }
			set {
				if (value != _KISO_TORIAI_2_SUNPO_X) {
					_KISO_TORIAI_2_SUNPO_X = value;
					OnPropertyChanged("KISO_TORIAI_2_SUNPO_X");
				}
			}
		}

		[DataMember]
		public int? KISO_TORIAI_2_SUNPO_Y {
			get { return _KISO_TORIAI_2_SUNPO_Y; }
			set {
				if (value != _KISO_TORIAI_2_SUNPO_Y) {
					_KISO_TORIAI_2_SUNPO_Y = value;
					OnPropertyChanged("KISO_TORIAI_2_SUNPO_Y");
				}
			}
		}

		[DataMember]
		public int? KISO_TORIAI_2_KASHO {
			get { return _KISO_TORIAI_2_KASHO; }
			set {
				if (value != _KISO_TORIAI_2_KASHO) {
					_KISO_TORIAI_2_KASHO = value;
					OnPropertyChanged("KISO_TORIAI_2_KASHO");
				}
			}
		}

		[DataMember]
		public int? ROW_COLOR {
			get { return _ROW_COLOR; }
			set {
				if (value != _ROW_COLOR) {
					_ROW_COLOR = value;
					OnPropertyChanged("ROW_COLOR");
				}
			}
		}

		[DataMember]
		public string SHUKEI_BRIMENIX_CD {
			get { return _SHUKEI_BRIMENIX_CD; }
			set {
				if (value != _SHUKEI_BRIMENIX_CD) {
					_SHUKEI_BRIMENIX_CD = value;
					OnPropertyChanged("SHUKEI_BRIMENIX_CD");
				}
			}
		}

		[DataMember]
		public int? ID {
			get { return _ID; }
			set {
				if (value != _ID) {
					_ID = value;
					OnPropertyChanged("ID");
				}
			}
		}

		[DataMember]
		public int? KUTAI_KBN_CD {
			get { return _KUTAI_KBN_CD; }
			set {
				if (value != _KUTAI_KBN_CD) {
					_KUTAI_KBN_CD = value;
					OnPropertyChanged("KUTAI_KBN_CD");
				}
			}
		}

		[DataMember]
		public int? SEQ {
			get { return _SEQ; }
			set {
				if (value != _SEQ) {
					_SEQ = value;
					OnPropertyChanged("SEQ");
				}
			}
		}

		/// <summary>
		/// A data-contract serializer orders members without an Order alphabetically, so MEMO being
		/// declared last has no effect on where it appears in the serialized form.
		/// </summary>
		[DataMember]
		public string MEMO {
			get { return _MEMO; }
			set {
				if (value != _MEMO) {
					_MEMO = value;
					OnPropertyChanged("MEMO");
				}
			}
		}

		#endregion
	}
}
