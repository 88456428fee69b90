/*
 * Carries the ten fields of UdtKanzashiKeisan plus KUTAI_COUNT as a data-contract object with
 * change notification, each under the same property name. Every setter compares against the stored
 * value, assigns, then passes OnPropertyChanged a string literal that has to be kept equal to the
 * property's name whenever a property is renamed.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;
namespace QUARIDOR.DataObject.UserDataType {
    /// <summary>
    /// かんざし筋計算書帳票データ
    /// </summary>
	[DataContract]
	public class UdtSRCKanzashikinKeisanshoChohyoData : KUserDataTypeBase {

		#region 項目宣言	
		private int? _RENBAN;
		private int? _BRIMENIX_SEQ;
		private int? _BUI_CD;
		private string _KIGO;
		private string _TORI_NM;
		private int? _HARI_HABA;
		private int? _HARI_SEI;
		private int? _KOSU;
		private int? _KUTAI_KBN_CD;
		private int? _BUZAI_CD;
		/// <summary>
		/// KUTAI_COUNT is the one field here that UdtKanzashiKeisan lacks. Like the rest, it is
		/// null until set, and nothing in this class computes it.
		/// </summary>
		private int? _KUTAI_COUNT;
		#endregion
		#region プロパティ

		/// <summary>
		/// Without an Order on the DataMember attributes, a data-contract serializer writes these
		/// members in alphabetical order by name, not in the order declared here.
		/// </summary>
		[DataMember]
		public int? RENBAN {
			get { return _RENBAN; }
			set {
				if (value != _RENBAN) {
					_RENBAN = value;
					OnPropertyChanged("RENBAN");
				}
			}
		}

		[DataMember]
		public int? BRIMENIX_SEQ {
			get { return _BRIMENIX_SEQ; }
			set {
				if (value != _BRIMENIX_SEQ) {
					_BRIMENIX_SEQ = value;
					OnPropertyChanged("BRIMENIX_SEQ");
				}
			}
		}

		[DataMember]
		public int? BUI_CD {
			get { return _BUI_CD; }
			set {
				if (value != _BUI_CD) {
					_BUI_CD = value;
					OnPropertyChanged("BUI_CD");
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
		public int? HARI_HABA {
			get { return _HARI_HABA; }
			set {
				if (value != _HARI_HABA) {
					_HARI_HABA = value;
					OnPropertyChanged("HARI_HABA");
				}
			}
		}

		[DataMember]
		public int? HARI_SEI {
			get { return _HARI_SEI; }
			set {
				if (value != _HARI_SEI) {
					_HARI_SEI = value;
					OnPropertyChanged("HARI_SEI");
				}
			}
		}

		[DataMember]
		public int? KOSU {
			get { return _KOSU; }
			set {
				if (value != _KOSU) {
					_KOSU = value;
					OnPropertyChanged("KOSU");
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
		public int? BUZAI_CD {
			get { return _BUZAI_CD; }
			set {
				if (value != _BUZAI_CD) {
					_BUZAI_CD = value;
					OnPropertyChanged("BUZAI_CD");
				}
			}
		}

		[DataMember]
		public int? KUTAI_COUNT {
			get { return _KUTAI_COUNT; }
			set {
				// Assigning the same count again, or null while already null, leaves the field
				// untouched and raises no notification.
				if (value != _KUTAI_COUNT) {
					_KUTAI_COUNT = value;
					OnPropertyChanged("KUTAI_COUNT");
				}
			}
		}
		#endregion
	}
}
