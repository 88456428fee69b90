/*
 * Holds rows of the SEK_ table as two serializable records: UdtZatsuShiryoLandania carries one
 * row's columns, and UdtZatsuShiryoLandaniaAll carries the columns of two tables side by side in
 * one object. Every property follows the same pattern. A private backing field is returned by the
 * getter. The setter stores a new value and calls OnPropertyChanged from KUserDataTypeBase with
 * the property's own name, but only when the value differs from the one held. Only members marked
 * [DataMember] take part in data contract serialization, and each of them here is a property, so a
 * DataContractSerializer reads and writes these objects through these accessors.
 */
using ZENRARIA.DataObject.Base;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// テーブル SEK_（雑資料表示貸出枚数）
    /// </summary>
    [DataContract]
    public class UdtZatsuShiryoLandania : KUserDataTypeBase
    {

        //UPDATE_CD
        private string _UPDATE_CD;
        /// <summary>
        /// Serialized under the default member name, which is the property name UPDATE_CD; renaming
        /// the property changes the serialized name unless a Name is given on the attribute.
        /// </summary>
        [DataMember]
        public string UPDATE_CD
        {
            get
            {
                return this._UPDATE_CD;
            }
            set
            {
                // String inequality compares contents, not references, so assigning an equal
                // string from another instance raises no notification; null to null also counts as
                // no change, while null to any non-null string counts as a change.
                if (value != this._UPDATE_CD)
                {
                    this._UPDATE_CD = value;
                    // The name passed is a literal that must match the property name exactly; if
                    // the property is renamed and this string is not, listeners keyed on the name
                    // will no longer see this property change. The notification is raised after
                    // the field is written, so a handler reading UPDATE_CD sees the new value.
                    this.OnPropertyChanged("UPDATE_CD");
                }
            }
        }

        //TORI_KEY
        private int? _TORI_KEY;
        [DataMember]
        public int? TORI_KEY
        {
            get
            {
                return this._TORI_KEY;
            }
            set
            {
                // Lifted comparison on int?: null against null is equal and skips the
                // notification, null against any number is unequal, and two numbers compare by
                // value, so setting 5 when 5 is held does nothing.
                if (value != this._TORI_KEY)
                {
                    this._TORI_KEY = value;
                    this.OnPropertyChanged("TORI_KEY");
                }
            }
        }

        //LANDANIA_KEY
        private int? _LANDANIA_KEY;
        [DataMember]
        public int? LANDANIA_KEY
        {
            get
            {
                return this._LANDANIA_KEY;
            }
            set
            {
                if (value != this._LANDANIA_KEY)
                {
                    this._LANDANIA_KEY = value;
                    this.OnPropertyChanged("LANDANIA_KEY");
                }
            }
        }

        //HYOJI_JUN
        private int? _HYOJI_JUN;
        [DataMember]
        public int? HYOJI_JUN
        {
            get
            {
                return this._HYOJI_JUN;
            }
            set
            {
                if (value != this._HYOJI_JUN)
                {
                    this._HYOJI_JUN = value;
                    this.OnPropertyChanged("HYOJI_JUN");
                }
            }
        }

        //INPUT_KBN
        private string _INPUT_KBN;
        [DataMember]
        public string INPUT_KBN
        {
            get
            {
                return this._INPUT_KBN;
            }
            set
            {
                if (value != this._INPUT_KBN)
                {
                    this._INPUT_KBN = value;
                    this.OnPropertyChanged("INPUT_KBN");
                }
            }
        }

        //ROW_COLOR
        private int? _ROW_COLOR;
        [DataMember]
        public int? ROW_COLOR
        {
            get
            {
                return this._ROW_COLOR;
            }
            set
            {
                if (value != this._ROW_COLOR)
                {
                    this._ROW_COLOR = value;
                    this.OnPropertyChanged("ROW_COLOR");
                }
            }
        }

        //MINUS_SHIJI
        private string _MINUS_SHIJI;
        [DataMember]
        public string MINUS_SHIJI
        {
            get
            {
                return this._MINUS_SHIJI;
            }
            set
            {
                if (value != this._MINUS_SHIJI)
                {
                    this._MINUS_SHIJI = value;
                    this.OnPropertyChanged("MINUS_SHIJI");
                }
            }
        }

		// LEN_1
		private decimal? _LEN_1;
		/// <summary>
		/// Stored as decimal? here, while the same-named LEN_1 and LEN_2 on
		/// UdtZatsuShiryoLandaniaAll are int?. Copying from this class into that one needs an
		/// explicit conversion, which drops the fractional part (2.7 becomes 2) and throws
		/// OverflowException outside the int range.
		/// </summary>
		[DataMember]
		public decimal? LEN_1
		{
			get
			{
				return this._LEN_1;
			}
			set
			{
				// Decimal equality ignores scale, so 1.0 and 1.00 compare equal. If 1.0 is held
				// and 1.00 is assigned, the field keeps 1.0 with its one decimal place and no
				// notification is raised, which matters wherever the value is later formatted as
				// text.
				if (value != this._LEN_1)
				{
					this._LEN_1 = value;
					this.OnPropertyChanged("LEN_1");
				}
			}
		}

		//LEN_2
		private decimal? _LEN_2;
		[DataMember]
		public decimal? LEN_2
		{
			get
			{
				return this._LEN_2;
			}
			set
			{
				if (value != this._LEN_2)
				{
					this._LEN_2 = value;
					this.OnPropertyChanged("LEN_2");
				}
			}
		}

        //KASHO
        private int? _KASHO;
        [DataMember]
        public int? KASHO
        {
            get
            {
                return this._KASHO;
            }
            set
            {
                if (value != this._KASHO)
                {
                    this._KASHO = value;
                    this.OnPropertyChanged("KASHO");
                }
            }
        }

        //BAISU
        private int? _BAISU;
        [DataMember]
        public int? BAISU
        {
            get
            {
                return this._BAISU;
            }
            set
            {
                if (value != this._BAISU)
                {
                    this._BAISU = value;
                    this.OnPropertyChanged("BAISU");
                }
            }
        }

        //SEQ
        private int? _SEQ;
        /// <summary>
        /// Any int is accepted as is, including zero and negative values; no ordering or uniqueness
        /// is enforced by this setter.
        /// </summary>
        [DataMember]
        public int? SEQ
        {
            get
            {
                return this._SEQ;
            }
            set
            {
                if (value != this._SEQ)
                {
                    this._SEQ = value;
                    this.OnPropertyChanged("SEQ");
                }
            }
        }

        //MEMO
        private string _MEMO;
        /// <summary>
        /// As with the other string properties, no length or content check is made; whatever the
        /// caller assigns, including null, is stored and serialized.
        /// </summary>
        [DataMember]
        public string MEMO
        {
            get
            {
                return this._MEMO;
            }
            set
            {
                if (value != this._MEMO)
                {
                    this._MEMO = value;
                    this.OnPropertyChanged("MEMO");
                }
            }
        }
    }
    
    /// <summary>
    /// テーブル SEK_（雑資料表示貸出枚数）
    /// </summary>
    [DataContract]
    public class UdtZatsuShiryoLandaniaAll : KUserDataTypeBase
    {

        #region テーブル1の項目

        // UPDATE_CD
        private string _UPDATE_CD;
        /// <summary>
        /// In UdtZatsuShiryoLandaniaAll the first region mirrors one table's columns by their plain
        /// names. The second region holds the other table's columns and adds an _H suffix wherever
        /// a name would otherwise clash with the first region.
        /// </summary>
        [DataMember]
        public string UPDATE_CD
        {
            get
            {
                return this._UPDATE_CD;
            }
            set
            {
                if (value != this._UPDATE_CD)
                {
                    this._UPDATE_CD = value;
                    this.OnPropertyChanged("UPDATE_CD");
                }
            }
        }

        //TORI_KEY
        private int? _TORI_KEY;
        [DataMember]
        public int? TORI_KEY
        {
            get
            {
                return this._TORI_KEY;
            }
            set
            {
                if (value != this._TORI_KEY)
                {
                    this._TORI_KEY = value;
                    this.OnPropertyChanged("TORI_KEY");
                }
            }
        }

        //HYOJI_JUN
        private int? _HYOJI_JUN;
        [DataMember]
        public int? HYOJI_JUN
        {
            get
            {
                return this._HYOJI_JUN;
            }
            set
            {
                if (value != this._HYOJI_JUN)
                {
                    this._HYOJI_JUN = value;
                    this.OnPropertyChanged("HYOJI_JUN");
                }
            }
        }

        //INPUT_KBN
        private string _INPUT_KBN;
        [DataMember]
        public string INPUT_KBN
        {
            get
            {
                return this._INPUT_KBN;
            }
            set
            {
                if (value != this._INPUT_KBN)
                {
                    this._INPUT_KBN = value;
                    this.OnPropertyChanged("INPUT_KBN");
                }
            }
        }

        //ROW_COLOR
        private int? _ROW_COLOR;
        [DataMember]
        public int? ROW_COLOR
        {
            get
            {
                return this._ROW_COLOR;
            }
            set
            {
                if (value != this._ROW_COLOR)
                {
                    this._ROW_COLOR = value;
                    this.OnPropertyChanged("ROW_COLOR");
                }
            }
        }

		//KUTAI_KBN_CD
		private int? _KUTAI_KBN_CD;
		/// <summary>
		/// KUTAI_KBN_CD, BUI_MOJI, KIGO, the BRIMENIX_CD pair and TORI_NM have no counterpart among
		/// the properties of UdtZatsuShiryoLandania.
		/// </summary>
		[DataMember]
		public int? KUTAI_KBN_CD
		{
			get
			{
				return this._KUTAI_KBN_CD;
			}
			set
			{
				if (value != this._KUTAI_KBN_CD)
				{
					this._KUTAI_KBN_CD = value;
					this.OnPropertyChanged("KUTAI_KBN_CD");
				}
			}
		}

		//BUI_MOJI
		private string _BUI_MOJI;
		[DataMember]
		public string BUI_MOJI
		{
			get
			{
				return this._BUI_MOJI;
			}
			set
			{
				if (value != this._BUI_MOJI)
				{
					this._BUI_MOJI = value;
					this.OnPropertyChanged("BUI_MOJI");
				}
			}
		}

		//KIGO
		private string _KIGO;
		[DataMember]
		public string KIGO
		{
			get
			{
				return this._KIGO;
			}
			set
			{
				if (value != this._KIGO)
				{
					this._KIGO = value;
					this.OnPropertyChanged("KIGO");
				}
			}
		}

		//BRIMENIX_CD_S
		private string _BRIMENIX_CD_S;
		/// <summary>
		/// The start and end codes are two independent strings; the setters do not check that one
		/// is set when the other is, or how the two compare.
		/// </summary>
		[DataMember]
		public string BRIMENIX_CD_S
		{
			get
			{
				return this._BRIMENIX_CD_S;
			}
			set
			{
				if (value != this._BRIMENIX_CD_S)
				{
					this._BRIMENIX_CD_S = value;
					this.OnPropertyChanged("BRIMENIX_CD_S");
				}
			}
		}

		//BRIMENIX_CD_E
		private string _BRIMENIX_CD_E;
		[DataMember]
		public string BRIMENIX_CD_E
		{
			get
			{
				return this._BRIMENIX_CD_E;
			}
			set
			{
				if (value != this._BRIMENIX_CD_E)
				{
					this._BRIMENIX_CD_E = value;
					this.OnPropertyChanged("BRIMENIX_CD_E");
				}
			}
		}

		//TORI_NM
		private string _TORI_NM;
		[DataMember]
		public string TORI_NM
		{
			get
			{
				return this._TORI_NM;
			}
			set
			{
				if (value != this._TORI_NM)
				{
					this._TORI_NM = value;
					this.OnPropertyChanged("TORI_NM");
				}
			}
		}

		//MEMO
		private string _MEMO;
		[DataMember]
		public string MEMO
		{
			get
			{
				return this._MEMO;
			}
			set
			{
				if (value != this._MEMO)
				{
					this._MEMO = value;
					this.OnPropertyChanged("MEMO");
				}
			}
		}

		//SEQ
		private int? _SEQ;
		[DataMember]
		public int? SEQ
		{
			get
			{
				return this._SEQ;
			}
			set
			{
				if (value != this._SEQ)
				{
					this._SEQ = value;
					this.OnPropertyChanged("SEQ");
				}
			}
		}
		#endregion

		#region テーブル2の項目

		// UPDATE_CD
		private string _UPDATE_CD_H;
		/// <summary>
		/// The distinct field and member name UPDATE_CD_H keeps this value apart from UPDATE_CD
		/// above; both appear in serialized data, and notifications for this one carry the suffixed
		/// name.
		/// </summary>
		[DataMember]
        public string UPDATE_CD_H
        {
            get
            {
                return this._UPDATE_CD_H;
            }
            set
            {
                if (value != this._UPDATE_CD_H)
                {
                    this._UPDATE_CD_H = value;
                    this.OnPropertyChanged("UPDATE_CD_H");
                }
            }
        }

        //TORI_KEY
        private int? _TORI_KEY_H;
        [DataMember]
        public int? TORI_KEY_H
        {
            get
            {
                return this._TORI_KEY_H;
            }
            set
            {
                if (value != this._TORI_KEY_H)
                {
                    this._TORI_KEY_H = value;
                    this.OnPropertyChanged("TORI_KEY_H");
                }
            }
        }

		//LANDANIA_KEY
		private int? _LANDANIA_KEY;
		/// <summary>
		/// LANDANIA_KEY, MINUS_SHIJI, LEN_1, LEN_2, KASHO and BAISU keep their plain names in this
		/// region because the first region has no members by those names, so their serialized names
		/// match the same properties on UdtZatsuShiryoLandania.
		/// </summary>
		[DataMember]
		public int? LANDANIA_KEY
		{
			get
			{
				return this._LANDANIA_KEY;
			}
			set
			{
				if (value != this._LANDANIA_KEY)
				{
					this._LANDANIA_KEY = value;
					this.OnPropertyChanged("LANDANIA_KEY");
				}
			}
		}

		//HYOJI_JUN
		private int? _HYOJI_JUN_H;
		[DataMember]
		public int? HYOJI_JUN_H
		{
			get
			{
				return this._HYOJI_JUN_H;
			}
			set
			{
				if (value != this._HYOJI_JUN_H)
				{
					this._HYOJI_JUN_H = value;
					this.OnPropertyChanged("HYOJI_JUN_H");
				}
			}
		}

		//INPUT_KBN
		private string _INPUT_KBN_H;
		[DataMember]
		public string INPUT_KBN_H
		{
			get
			{
				return this._INPUT_KBN_H;
			}
			set
			{
				if (value != this._INPUT_KBN_H)
				{
					this._INPUT_KBN_H = value;
					this.OnPropertyChanged("INPUT_KBN_H");
				}
			}
		}

		//ROW_COLOR
		private int? _ROW_COLOR_H;
		[DataMember]
		public int? ROW_COLOR_H
		{
			get
			{
				return this._ROW_COLOR_H;
			}
			set
			{
				if (value != this._ROW_COLOR_H)
				{
					this._ROW_COLOR_H = value;
					this.OnPropertyChanged("ROW_COLOR_H");
				}
			}
		}

        //MINUS_SHIJI
        private string _MINUS_SHIJI;
        [DataMember]
        public string MINUS_SHIJI
        {
            get
            {
                return this._MINUS_SHIJI;
            }
            set
            {
                if (value != this._MINUS_SHIJI)
                {
                    this._MINUS_SHIJI = value;
                    this.OnPropertyChanged("MINUS_SHIJI");
                }
            }
        }

		// LEN_1
		private int? _LEN_1;
		/// <summary>
		/// This is an integer here, unlike the decimal? LEN_1 on UdtZatsuShiryoLandania. A value
		/// with a fractional part cannot be held, and comparison is plain integer equality, so the
		/// scale point noted for the decimal setter does not apply.
		/// </summary>
		[DataMember]
		public int? LEN_1
		{
			get
			{
				return this._LEN_1;
			}
			set
			{
				if (value != this._LEN_1)
				{
					this._LEN_1 = value;
					this.OnPropertyChanged("LEN_1");
				}
			}
		}

		//LEN_2
		private int? _LEN_2;
		[DataMember]
		public int? LEN_2
		{
			get
			{
				return this._LEN_2;
			}
			set
			{
				if (value != this._LEN_2)
				{
					this._LEN_2 = value;
					this.OnPropertyChanged("LEN_2");
				}
			}
		}

		//KASHO
		private int? _KASHO;
		[DataMember]
		public int? KASHO
		{
			get
			{
				return this._KASHO;
			}
			set
			{
				if (value != this._KASHO)
				{
					this._KASHO = value;
					this.OnPropertyChanged("KASHO");
				}
			}
		}

		//BAISU
		private int? _BAISU;
		[DataMember]
		public int? BAISU
		{
			get
			{
				return this._BAISU;
			}
			set
			{
				if (value != this._BAISU)
				{
					this._BAISU = value;
					this.OnPropertyChanged("BAISU");
				}
			}
		}

		//SEQ
		private int? _SEQ_H;
		/// <summary>
		/// SEQ_H and SEQ are separate fields; setting one never changes the other or raises a
		/// notification for it.
		/// </summary>
		[DataMember]
		public int? SEQ_H
		{
			get
			{
				return this._SEQ_H;
			}
			set
			{
				if (value != this._SEQ_H)
				{
					this._SEQ_H = value;
					this.OnPropertyChanged("SEQ_H");
				}
			}
		}

		//MEMO
		private string _MEMO_H;
		[DataMember]
		public string MEMO_H
		{
			get
			{
				return this._MEMO_H;
			}
			set
			{
				// This setter uses the same change check as the others: equal strings are ignored,
				// so assigning the same memo text repeatedly raises the notification only once.
				if (value != this._MEMO_H)
				{
					this._MEMO_H = value;
					this.OnPropertyChanged("MEMO_H");
				}
			}
		}
		#endregion
	}
}
