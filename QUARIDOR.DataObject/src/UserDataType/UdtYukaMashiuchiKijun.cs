/*
 * Holds one record of nullable integers, strings and nullable booleans as a serializable object
 * derived from KUserDataTypeBase. Each value sits in a private field and is reached only through
 * the public property of the same name. Each setter writes its field and then calls the base
 * class's OnPropertyChanged with the property name, but only when the new value differs from the
 * stored one. No constructor or method links the fields, so properties can be set in any order and
 * each one stays null until it is assigned. Serialization goes through the properties, because
 * they carry the data member attributes and the fields do not.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;
namespace QUARIDOR.DataObject.UserDataType
{
	/// <summary>
	/// Opts the type into data contract serialization, which writes only members tagged as data
	/// members. A property added without that attribute is left out of the serialized form.
	/// Renaming a property also changes its serialized name, because that name defaults to the
	/// member name.
	/// </summary>
	[DataContractAttribute()]
	public class UdtYukaMashiuchiKijun
		: KUserDataTypeBase
	{
		#region フィールド

        #region KEY

        /// <summary>
        /// Backing field for KEY. Like every field in this class it has no initializer, so it holds
        /// null until the property setter writes it.
        /// </summary>
        private Nullable<Int32> _KEY;

        #endregion

        #region CON_KYODO_TYPE

        /// <summary>
        /// Nullable so that an unassigned value can be told apart from zero. Setting the property
        /// to 0 while this is null counts as a change, so it updates the field and raises the
        /// notification.
        /// </summary>
        private Nullable<Int32> _CON_KYODO_TYPE;

        #endregion

        #region CON_KYODO_CD

        /// <summary>
        /// Reference-typed, and its setter compares by string content rather than by reference.
        /// Assigning an equal string held in a different instance leaves the field as it is and
        /// raises nothing.
        /// </summary>
        private string _CON_KYODO_CD;

        #endregion

        #region TOSHI_NM

        private string _TOSHI_NM;

        #endregion

        #region TOSHI_KEI

        private Nullable<Int32> _TOSHI_KEI;

        #endregion

        #region TOSHI_TEI_LEN_SHIKI

        private string _TOSHI_TEI_LEN_SHIKI;

        #endregion

        #region TOSHI_TEI_LEN_KEISU

        private Nullable<Int32> _TOSHI_TEI_LEN_KEISU;

        #endregion

        #region TOSHI_TGT_LEN_SHIKI

        private string _TOSHI_TGT_LEN_SHIKI;

        #endregion

        #region TOSHI_CHUKAN_HON

        private Nullable<Int32> _TOSHI_CHUKAN_HON;

        #endregion

        #region TOSHI_TAN_HON

        private Nullable<Int32> _TOSHI_TAN_HON;

        #endregion

        #region UCHITSUGI_NM

        private string _UCHITSUGI_NM;

        #endregion

        #region UCHITSUGI_KEI_TYPE

        private Nullable<Int32> _UCHITSUGI_KEI_TYPE;

        #endregion

        #region UCHITSUGI_KOTEI_KEI

        private Nullable<Int32> _UCHITSUGI_KOTEI_KEI;

        #endregion

        #region UCHITSUGI_LEN_TYPE

        private Nullable<Int32> _UCHITSUGI_LEN_TYPE;

        #endregion

        #region UCHITSUGI_LEN_KEISU_1

        private Nullable<Int32> _UCHITSUGI_LEN_KEISU_1;

        #endregion

        #region UCHITSUGI_LEN_KEISU_2

        private Nullable<Int32> _UCHITSUGI_LEN_KEISU_2;

        #endregion

        #region UCHITSUGI_TAN_SINGLE_CALC_FLG

        private Nullable<bool> _UCHITSUGI_TAN_SINGLE_CALC_FLG;

        #endregion

        #region UCHITSUGI_YUKAATSU_KASAN_FLG

        private Nullable<bool> _UCHITSUGI_YUKAATSU_KASAN_FLG;

        #endregion

        #region UCHITSUGI_TEI_LEN_SHIKI

        private string _UCHITSUGI_TEI_LEN_SHIKI;

        #endregion

        #region UCHITSUGI_TEI_LEN_KEISU

        private Nullable<Int32> _UCHITSUGI_TEI_LEN_KEISU;

        #endregion

        #region UCHITSUGI_HON_TYPE

        private Nullable<Int32> _UCHITSUGI_HON_TYPE;

        #endregion

        #region UCHITSUGI_HON_KOTEI_PITCH

        private Nullable<Int32> _UCHITSUGI_HON_KOTEI_PITCH;

        #endregion

		#endregion

		#region プロパティ

        #region KEY

        /// <summary>
		/// KEY プロパティ
		/// </summary>
        [DataMemberAttribute()]
		public Nullable<Int32> KEY
		{
			// Returns the field as stored, with no default applied, so callers must handle null.
			get { return this._KEY; }
			set 
			{ 
				// Uses the lifted != of Nullable<Int32>. For example, with the field null,
				// assigning 7 differs, so the field becomes 7 and one notification fires.
				// Assigning 7 again compares equal and does nothing. Assigning null afterwards
				// differs again and notifies. Null against null is equal and skips the update.
				if (value != this._KEY)
				{
					// The field is written before the notification is raised, so code reacting to
					// the notification and reading KEY back sees the new value.
					this._KEY = value;
					// The name is passed as a literal that must match the property name exactly. A
					// rename that misses this string leaves OnPropertyChanged reporting a name
					// that no longer exists.
					this.OnPropertyChanged("KEY");
				}
			}
		}

		#endregion

        #region CON_KYODO_TYPE

        /// <summary>
		/// CON_KYODO_TYPE プロパティ
		/// </summary>
        [DataMemberAttribute()]
        public Nullable<Int32> CON_KYODO_TYPE
		{
			get { return this._CON_KYODO_TYPE; }
			set 
			{ 
				if (value != this._CON_KYODO_TYPE)
				{
					this._CON_KYODO_TYPE = value;
					this.OnPropertyChanged("CON_KYODO_TYPE");
				}
			}
		}

		#endregion

        #region CON_KYODO_CD

        /// <summary>
		/// CON_KYODO_CD プロパティ
		/// </summary>
        [DataMemberAttribute()]
		public string CON_KYODO_CD
		{
			get { return this._CON_KYODO_CD; }
			set 
			{ 
				// String != compares contents ordinally, and null equals only null. Example: with
				// "A" stored, assigning "A" again changes nothing, while assigning "a" differs by
				// case and updates the field.
				if (value != this._CON_KYODO_CD)
				{
					this._CON_KYODO_CD = value;
					this.OnPropertyChanged("CON_KYODO_CD");
				}
			}
		}

		#endregion

        #region TOSHI_NM

        /// <summary>
		/// TOSHI_NM プロパティ
		/// </summary>
        [DataMemberAttribute()]
        public string TOSHI_NM
		{
			get { return this._TOSHI_NM; }
			set 
			{ 
				if (value != this._TOSHI_NM)
				{
					this._TOSHI_NM = value;
					this.OnPropertyChanged("TOSHI_NM");
				}
			}
		}

		#endregion

        #region TOSHI_KEI

        /// <summary>
		/// TOSHI_KEI プロパティ
		/// </summary>
        [DataMemberAttribute()]
        public Nullable<Int32> TOSHI_KEI
		{
			get { return this._TOSHI_KEI; }
			set 
			{ 
				// Each setter touches only its own field. Assigning TOSHI_KEI never reads, checks
				// or changes TOSHI_TEI_LEN_KEISU or any other property.
				if (value != this._TOSHI_KEI)
				{
					this._TOSHI_KEI = value;
					this.OnPropertyChanged("TOSHI_KEI");
				}
			}
		}

		#endregion

        #region TOSHI_TEI_LEN_SHIKI

        /// <summary>
		/// TOSHI_TEI_LEN_SHIKI プロパティ
		/// </summary>
        [DataMemberAttribute()]
		public string TOSHI_TEI_LEN_SHIKI
		{
			get { return this._TOSHI_TEI_LEN_SHIKI; }
			set 
			{ 
				if (value != this._TOSHI_TEI_LEN_SHIKI)
				{
					this._TOSHI_TEI_LEN_SHIKI = value;
					this.OnPropertyChanged("TOSHI_TEI_LEN_SHIKI");
				}
			}
		}

		#endregion

        #region TOSHI_TEI_LEN_KEISU

        /// <summary>
		/// TOSHI_TEI_LEN_KEISU プロパティ
		/// </summary>
        [DataMemberAttribute()]
        public Nullable<Int32> TOSHI_TEI_LEN_KEISU
		{
			get { return this._TOSHI_TEI_LEN_KEISU; }
			set 
			{ 
				// No range check is applied, so negative numbers, zero and the Int32 extremes are
				// stored as given. Any bound must be enforced by the caller.
				if (value != this._TOSHI_TEI_LEN_KEISU)
				{
					this._TOSHI_TEI_LEN_KEISU = value;
					this.OnPropertyChanged("TOSHI_TEI_LEN_KEISU");
				}
			}
		}

		#endregion

        #region TOSHI_TGT_LEN_SHIKI

        /// <summary>
		/// TOSHI_TGT_LEN_SHIKI プロパティ
		/// </summary>
        [DataMemberAttribute()]
		public string TOSHI_TGT_LEN_SHIKI
		{
			get { return this._TOSHI_TGT_LEN_SHIKI; }
			set 
			{ 
				if (value != this._TOSHI_TGT_LEN_SHIKI)
				{
					this._TOSHI_TGT_LEN_SHIKI = value;
					this.OnPropertyChanged("TOSHI_TGT_LEN_SHIKI");
				}
			}
		}

		#endregion

        #region TOSHI_CHUKAN_HON

        /// <summary>
		/// TOSHI_CHUKAN_HON プロパティ
		/// </summary>
        [DataMemberAttribute()]
        public Nullable<Int32> TOSHI_CHUKAN_HON
		{
			get { return this._TOSHI_CHUKAN_HON; }
			set 
			{ 
				if (value != this._TOSHI_CHUKAN_HON)
				{
					this._TOSHI_CHUKAN_HON = value;
					this.OnPropertyChanged("TOSHI_CHUKAN_HON");
				}
			}
		}

		#endregion

        #region TOSHI_TAN_HON

        /// <summary>
		/// TOSHI_TAN_HON プロパティ
		/// </summary>
        [DataMemberAttribute()]
        public Nullable<Int32> TOSHI_TAN_HON
		{
			get { return this._TOSHI_TAN_HON; }
			set 
			{ 
				if (value != this._TOSHI_TAN_HON)
				{
					this._TOSHI_TAN_HON = value;
					this.OnPropertyChanged("TOSHI_TAN_HON");
				}
			}
		}

		#endregion

        #region UCHITSUGI_NM

        /// <summary>
		/// UCHITSUGI_NM プロパティ
		/// </summary>
        [DataMemberAttribute()]
        public string UCHITSUGI_NM
		{
			get { return this._UCHITSUGI_NM; }
			set 
			{ 
				if (value != this._UCHITSUGI_NM)
				{
					this._UCHITSUGI_NM = value;
					this.OnPropertyChanged("UCHITSUGI_NM");
				}
			}
		}

		#endregion

        #region UCHITSUGI_KEI_TYPE

        /// <summary>
		/// UCHITSUGI_KEI_TYPE プロパティ
		/// </summary>
        [DataMemberAttribute()]
        public Nullable<Int32> UCHITSUGI_KEI_TYPE
		{
			get { return this._UCHITSUGI_KEI_TYPE; }
			set 
			{ 
				if (value != this._UCHITSUGI_KEI_TYPE)
				{
					this._UCHITSUGI_KEI_TYPE = value;
					this.OnPropertyChanged("UCHITSUGI_KEI_TYPE");
				}
			}
		}

		#endregion

        #region UCHITSUGI_KOTEI_KEI

        /// <summary>
		/// UCHITSUGI_KOTEI_KEI プロパティ
		/// </summary>
        [DataMemberAttribute()]
        public Nullable<Int32> UCHITSUGI_KOTEI_KEI
		{
			get { return this._UCHITSUGI_KOTEI_KEI; }
			set 
			{ 
				if (value != this._UCHITSUGI_KOTEI_KEI)
				{
					this._UCHITSUGI_KOTEI_KEI = value;
					this.OnPropertyChanged("UCHITSUGI_KOTEI_KEI");
				}
			}
		}

		#endregion

        #region UCHITSUGI_LEN_TYPE

        /// <summary>
		/// UCHITSUGI_LEN_TYPE プロパティ
		/// </summary>
        [DataMemberAttribute()]
        public Nullable<Int32> UCHITSUGI_LEN_TYPE
		{
			get { return this._UCHITSUGI_LEN_TYPE; }
			set 
			{ 
				if (value != this._UCHITSUGI_LEN_TYPE)
				{
					this._UCHITSUGI_LEN_TYPE = value;
					this.OnPropertyChanged("UCHITSUGI_LEN_TYPE");
				}
			}
		}

		#endregion

        #region UCHITSUGI_LEN_KEISU_1

        /// <summary>
		/// UCHITSUGI_LEN_KEISU_1 プロパティ
		/// </summary>
        [DataMemberAttribute()]
        public Nullable<Int32> UCHITSUGI_LEN_KEISU_1
		{
			get { return this._UCHITSUGI_LEN_KEISU_1; }
			set 
			{ 
				// UCHITSUGI_LEN_KEISU_1 and UCHITSUGI_LEN_KEISU_2 are stored and compared
				// separately, and no rule in the class relates one to the other.
				if (value != this._UCHITSUGI_LEN_KEISU_1)
				{
					this._UCHITSUGI_LEN_KEISU_1 = value;
					this.OnPropertyChanged("UCHITSUGI_LEN_KEISU_1");
				}
			}
		}

		#endregion

        #region UCHITSUGI_LEN_KEISU_2

        /// <summary>
		/// UCHITSUGI_LEN_KEISU_2 プロパティ
		/// </summary>
        [DataMemberAttribute()]
        public Nullable<Int32> UCHITSUGI_LEN_KEISU_2
		{
			get { return this._UCHITSUGI_LEN_KEISU_2; }
			set 
			{ 
				if (value != this._UCHITSUGI_LEN_KEISU_2)
				{
					this._UCHITSUGI_LEN_KEISU_2 = value;
					this.OnPropertyChanged("UCHITSUGI_LEN_KEISU_2");
				}
			}
		}

		#endregion

        #region UCHITSUGI_TAN_SINGLE_CALC_FLG

        /// <summary>
		/// UCHITSUGI_TAN_SINGLE_CALC_FLG プロパティ
		/// </summary>
        [DataMemberAttribute()]
        public Nullable<bool> UCHITSUGI_TAN_SINGLE_CALC_FLG
		{
			get { return this._UCHITSUGI_TAN_SINGLE_CALC_FLG; }
			set 
			{ 
				// Nullable<bool> has three states, and the lifted != treats any two different
				// states as a change. Going from null to false, false to true, or true to null
				// each updates the field and notifies. Going from false to false does nothing.
				if (value != this._UCHITSUGI_TAN_SINGLE_CALC_FLG)
				{
					this._UCHITSUGI_TAN_SINGLE_CALC_FLG = value;
					this.OnPropertyChanged("UCHITSUGI_TAN_SINGLE_CALC_FLG");
				}
			}
		}

		#endregion

        #region UCHITSUGI_YUKAATSU_KASAN_FLG

        /// <summary>
		/// UCHITSUGI_YUKAATSU_KASAN_FLG プロパティ
		/// </summary>
        [DataMemberAttribute()]
        public Nullable<bool> UCHITSUGI_YUKAATSU_KASAN_FLG
		{
			get { return this._UCHITSUGI_YUKAATSU_KASAN_FLG; }
			set 
			{ 
				if (value != this._UCHITSUGI_YUKAATSU_KASAN_FLG)
				{
					this._UCHITSUGI_YUKAATSU_KASAN_FLG = value;
					this.OnPropertyChanged("UCHITSUGI_YUKAATSU_KASAN_FLG");
				}
			}
		}

		#endregion

        #region UCHITSUGI_TEI_LEN_SHIKI

        /// <summary>
		/// UCHITSUGI_TEI_LEN_SHIKI プロパティ
		/// </summary>
        [DataMemberAttribute()]
        public string UCHITSUGI_TEI_LEN_SHIKI
		{
			get { return this._UCHITSUGI_TEI_LEN_SHIKI; }
			set 
			{ 
				// Assigning null while a non-null string is stored counts as a change, so clearing
				// the value also raises the notification.
				if (value != this._UCHITSUGI_TEI_LEN_SHIKI)
				{
					this._UCHITSUGI_TEI_LEN_SHIKI = value;
					this.OnPropertyChanged("UCHITSUGI_TEI_LEN_SHIKI");
				}
			}
		}

		#endregion

        #region UCHITSUGI_TEI_LEN_KEISU

        /// <summary>
		/// UCHITSUGI_TEI_LEN_KEISU プロパティ
		/// </summary>
        [DataMemberAttribute()]
        public Nullable<Int32> UCHITSUGI_TEI_LEN_KEISU
		{
			get { return this._UCHITSUGI_TEI_LEN_KEISU; }
			set 
			{ 
				// A data contract serializer fills this property through this setter. Each
				// incoming non-null value therefore differs from the initial null and raises the
				// notification while an instance is being loaded.
				if (value != this._UCHITSUGI_TEI_LEN_KEISU)
				{
					this._UCHITSUGI_TEI_LEN_KEISU = value;
					this.OnPropertyChanged("UCHITSUGI_TEI_LEN_KEISU");
				}
			}
		}

		#endregion

        #region UCHITSUGI_HON_TYPE

        /// <summary>
		/// UCHITSUGI_HON_TYPE プロパティ
		/// </summary>
        [DataMemberAttribute()]
        public Nullable<Int32> UCHITSUGI_HON_TYPE
		{
			get { return this._UCHITSUGI_HON_TYPE; }
			set 
			{ 
				if (value != this._UCHITSUGI_HON_TYPE)
				{
					this._UCHITSUGI_HON_TYPE = value;
					this.OnPropertyChanged("UCHITSUGI_HON_TYPE");
				}
			}
		}

		#endregion

        #region UCHITSUGI_HON_KOTEI_PITCH

        /// <summary>
		/// UCHITSUGI_HON_KOTEI_PITCH プロパティ
		/// </summary>
        [DataMemberAttribute()]
        public Nullable<Int32> UCHITSUGI_HON_KOTEI_PITCH
		{
			get { return this._UCHITSUGI_HON_KOTEI_PITCH; }
			set 
			{ 
				// This is the last property in the class. A property added after it needs its own
				// field, the data member attribute, and a matching name literal to follow the same
				// pattern.
				if (value != this._UCHITSUGI_HON_KOTEI_PITCH)
				{
					this._UCHITSUGI_HON_KOTEI_PITCH = value;
					this.OnPropertyChanged("UCHITSUGI_HON_KOTEI_PITCH");
				}
			}
		}

		#endregion

		#endregion

	}
}
