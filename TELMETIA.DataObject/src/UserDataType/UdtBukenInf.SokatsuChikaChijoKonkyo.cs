/*
 * Holds one block of nullable decimal quantities and their string companions for UdtBukenInf, each
 * exposed as a serializable property whose setter stores the value and raises a change
 * notification through the base class. Every setter follows the same path: compare the incoming
 * value with its backing field, do nothing when they are equal, otherwise assign first and then
 * call OnPropertyChanged with the property's own name as a literal. The decimals come in parallel
 * sets named ZENTAI, CHIKA and CHIJO, where the CHIKA and CHIJO sets mirror each other member for
 * member. Ten TOMEI strings close the region. No property reads or writes another, so callers can
 * set them in any order.
 */
using ZENRARIA.DataObject.Base;
using JALNOLIO;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace TELMETIA.DataObject.UserDataType
{
	public partial class UdtBukenInf : KUserDataTypeBase
	{
		
		#region プロパティ
		
		/// <summary>
		/// DataMember is given no Name, so the serialized member name is the property name itself.
		/// Renaming this or any sibling property changes the data contract that stored or
		/// transmitted copies must match.
		/// </summary>
		[DataMember]
		public decimal? SOKATSU_ZENTAI_KATAWAKU_PERMENSEKI_2
		{
			get { return _SOKATSU_ZENTAI_KATAWAKU_PERMENSEKI_2; }
			set
			{
				// The lifted != on decimal? treats two nulls as equal and null against any number
				// as different, so clearing an already-null value raises nothing, while going from
				// 0 to null does notify. Decimal equality ignores scale: with 1.0 stored,
				// assigning 1.00 compares equal, the branch is skipped, and the field keeps 1.0
				// with its single decimal digit.
				if( _SOKATSU_ZENTAI_KATAWAKU_PERMENSEKI_2 != value )
				{
					_SOKATSU_ZENTAI_KATAWAKU_PERMENSEKI_2 = value;
					// The notification comes after the assignment so that a handler reading the
					// getter sees the new value. The literal must match the property name exactly,
					// because a misspelling still compiles and leaves listeners bound to this name
					// without updates.
					base.OnPropertyChanged("SOKATSU_ZENTAI_KATAWAKU_PERMENSEKI_2");
				}
			}
		}

		/// <summary>
		/// Each of the three ZENTAI PERMENSEKI decimals has its own field and its own notification.
		/// Nothing in this class derives one of them from another or from the CHIKA and CHIJO sets
		/// below.
		/// </summary>
		[DataMember]
		public decimal? SOKATSU_ZENTAI_TEKIN_PERMENSEKI_2
		{
			get { return _SOKATSU_ZENTAI_TEKIN_PERMENSEKI_2; }
			set
			{
				if( _SOKATSU_ZENTAI_TEKIN_PERMENSEKI_2 != value )
				{
					_SOKATSU_ZENTAI_TEKIN_PERMENSEKI_2 = value;
					base.OnPropertyChanged("SOKATSU_ZENTAI_TEKIN_PERMENSEKI_2");
				}
			}
		}

		[DataMember]
		public decimal? SOKATSU_ZENTAI_TEKOTSU_PERMENSEKI_2
		{
			get { return _SOKATSU_ZENTAI_TEKOTSU_PERMENSEKI_2; }
			set
			{
				if( _SOKATSU_ZENTAI_TEKOTSU_PERMENSEKI_2 != value )
				{
					_SOKATSU_ZENTAI_TEKOTSU_PERMENSEKI_2 = value;
					base.OnPropertyChanged("SOKATSU_ZENTAI_TEKOTSU_PERMENSEKI_2");
				}
			}
		}

		/// <summary>
		/// The three ZENTAI PERCONCRETE members repeat the type and setter shape of the PERMENSEKI
		/// members above. Any consistency between the two sets is left to the code that assigns
		/// them, because neither setter touches the other.
		/// </summary>
		[DataMember]
		public decimal? SOKATSU_ZENTAI_KATAWAKU_PERCONCRETE_2
		{
			get { return _SOKATSU_ZENTAI_KATAWAKU_PERCONCRETE_2; }
			set
			{
				if( _SOKATSU_ZENTAI_KATAWAKU_PERCONCRETE_2 != value )
				{
					_SOKATSU_ZENTAI_KATAWAKU_PERCONCRETE_2 = value;
					base.OnPropertyChanged("SOKATSU_ZENTAI_KATAWAKU_PERCONCRETE_2");
				}
			}
		}

		[DataMember]
		public decimal? SOKATSU_ZENTAI_TEKIN_PERCONCRETE_2
		{
			get { return _SOKATSU_ZENTAI_TEKIN_PERCONCRETE_2; }
			set
			{
				if( _SOKATSU_ZENTAI_TEKIN_PERCONCRETE_2 != value )
				{
					_SOKATSU_ZENTAI_TEKIN_PERCONCRETE_2 = value;
					base.OnPropertyChanged("SOKATSU_ZENTAI_TEKIN_PERCONCRETE_2");
				}
			}
		}

		[DataMember]
		public decimal? SOKATSU_ZENTAI_TEKOTSU_PERCONCRETE_2
		{
			get { return _SOKATSU_ZENTAI_TEKOTSU_PERCONCRETE_2; }
			set
			{
				if( _SOKATSU_ZENTAI_TEKOTSU_PERCONCRETE_2 != value )
				{
					_SOKATSU_ZENTAI_TEKOTSU_PERCONCRETE_2 = value;
					base.OnPropertyChanged("SOKATSU_ZENTAI_TEKOTSU_PERCONCRETE_2");
				}
			}
		}

		/// <summary>
		/// The CHIKA SURYO set starts here. The same six members, in the same order and with the
		/// same types, appear again under CHIJO SURYO, so an edit to one set has a counterpart to
		/// update in the other if the two are to stay parallel.
		/// </summary>
		[DataMember]
		public decimal? SOKATSU_CHIKA_SURYO_CONCRETE_2
		{
			get { return _SOKATSU_CHIKA_SURYO_CONCRETE_2; }
			set
			{
				if( _SOKATSU_CHIKA_SURYO_CONCRETE_2 != value )
				{
					_SOKATSU_CHIKA_SURYO_CONCRETE_2 = value;
					base.OnPropertyChanged("SOKATSU_CHIKA_SURYO_CONCRETE_2");
				}
			}
		}

		[DataMember]
		public decimal? SOKATSU_CHIKA_SURYO_KATAWAKU_2
		{
			get { return _SOKATSU_CHIKA_SURYO_KATAWAKU_2; }
			set
			{
				if( _SOKATSU_CHIKA_SURYO_KATAWAKU_2 != value )
				{
					_SOKATSU_CHIKA_SURYO_KATAWAKU_2 = value;
					base.OnPropertyChanged("SOKATSU_CHIKA_SURYO_KATAWAKU_2");
				}
			}
		}

		[DataMember]
		public decimal? SOKATSU_CHIKA_SURYO_TEKIN_2
		{
			get { return _SOKATSU_CHIKA_SURYO_TEKIN_2; }
			set
			{
				if( _SOKATSU_CHIKA_SURYO_TEKIN_2 != value )
				{
					_SOKATSU_CHIKA_SURYO_TEKIN_2 = value;
					base.OnPropertyChanged("SOKATSU_CHIKA_SURYO_TEKIN_2");
				}
			}
		}

		/// <summary>
		/// String != compares contents ordinally and case-sensitively. Replacing null with an empty
		/// string therefore counts as a change and notifies, and so does a value that differs only
		/// in letter case.
		/// </summary>
		[DataMember]
		public string SOKATSU_CHIKA_SURYO_TEKOTSU_MIDASHI_2
		{
			get { return _SOKATSU_CHIKA_SURYO_TEKOTSU_MIDASHI_2; }
			set
			{
				if( _SOKATSU_CHIKA_SURYO_TEKOTSU_MIDASHI_2 != value )
				{
					_SOKATSU_CHIKA_SURYO_TEKOTSU_MIDASHI_2 = value;
					base.OnPropertyChanged("SOKATSU_CHIKA_SURYO_TEKOTSU_MIDASHI_2");
				}
			}
		}

		[DataMember]
		public decimal? SOKATSU_CHIKA_SURYO_TEKOTSU_2
		{
			get { return _SOKATSU_CHIKA_SURYO_TEKOTSU_2; }
			set
			{
				if( _SOKATSU_CHIKA_SURYO_TEKOTSU_2 != value )
				{
					_SOKATSU_CHIKA_SURYO_TEKOTSU_2 = value;
					base.OnPropertyChanged("SOKATSU_CHIKA_SURYO_TEKOTSU_2");
				}
			}
		}

		/// <summary>
		/// This TANI string pairs by prefix with SOKATSU_CHIKA_SURYO_TEKOTSU_2 but is stored on its
		/// own. Setting that decimal never changes this string, and setting this string never
		/// changes the decimal.
		/// </summary>
		[DataMember]
		public string SOKATSU_CHIKA_SURYO_TEKOTSU_TANI_2
		{
			get { return _SOKATSU_CHIKA_SURYO_TEKOTSU_TANI_2; }
			set
			{
				if( _SOKATSU_CHIKA_SURYO_TEKOTSU_TANI_2 != value )
				{
					_SOKATSU_CHIKA_SURYO_TEKOTSU_TANI_2 = value;
					base.OnPropertyChanged("SOKATSU_CHIKA_SURYO_TEKOTSU_TANI_2");
				}
			}
		}

		/// <summary>
		/// The CHIKA PERMENSEKI set has four decimals, CONCRETE through TEKOTSU, plus a TANI string
		/// tied to TEKOTSU only. The ZENTAI set has no CONCRETE entry and no TANI string.
		/// </summary>
		[DataMember]
		public decimal? SOKATSU_CHIKA_CONCRETE_PERMENSEKI_2
		{
			get { return _SOKATSU_CHIKA_CONCRETE_PERMENSEKI_2; }
			set
			{
				if( _SOKATSU_CHIKA_CONCRETE_PERMENSEKI_2 != value )
				{
					_SOKATSU_CHIKA_CONCRETE_PERMENSEKI_2 = value;
					base.OnPropertyChanged("SOKATSU_CHIKA_CONCRETE_PERMENSEKI_2");
				}
			}
		}

		[DataMember]
		public decimal? SOKATSU_CHIKA_KATAWAKU_PERMENSEKI_2
		{
			get { return _SOKATSU_CHIKA_KATAWAKU_PERMENSEKI_2; }
			set
			{
				if( _SOKATSU_CHIKA_KATAWAKU_PERMENSEKI_2 != value )
				{
					_SOKATSU_CHIKA_KATAWAKU_PERMENSEKI_2 = value;
					base.OnPropertyChanged("SOKATSU_CHIKA_KATAWAKU_PERMENSEKI_2");
				}
			}
		}

		[DataMember]
		public decimal? SOKATSU_CHIKA_TEKIN_PERMENSEKI_2
		{
			get { return _SOKATSU_CHIKA_TEKIN_PERMENSEKI_2; }
			set
			{
				if( _SOKATSU_CHIKA_TEKIN_PERMENSEKI_2 != value )
				{
					_SOKATSU_CHIKA_TEKIN_PERMENSEKI_2 = value;
					base.OnPropertyChanged("SOKATSU_CHIKA_TEKIN_PERMENSEKI_2");
				}
			}
		}

		[DataMember]
		public decimal? SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_2
		{
			get { return _SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_2; }
			set
			{
				if( _SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_2 != value )
				{
					_SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_2 = value;
					base.OnPropertyChanged("SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_2");
				}
			}
		}

		[DataMember]
		public string SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_TANI_2
		{
			get { return _SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_TANI_2; }
			set
			{
				if( _SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_TANI_2 != value )
				{
					_SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_TANI_2 = value;
					base.OnPropertyChanged("SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_TANI_2");
				}
			}
		}

		/// <summary>
		/// Like ZENTAI PERCONCRETE, the CHIKA PERCONCRETE set has no CONCRETE member of its own. It
		/// ends with a TANI string attached to the TEKOTSU value.
		/// </summary>
		[DataMember]
		public decimal? SOKATSU_CHIKA_KATAWAKU_PERCONCRETE_2
		{
			get { return _SOKATSU_CHIKA_KATAWAKU_PERCONCRETE_2; }
			set
			{
				if( _SOKATSU_CHIKA_KATAWAKU_PERCONCRETE_2 != value )
				{
					_SOKATSU_CHIKA_KATAWAKU_PERCONCRETE_2 = value;
					base.OnPropertyChanged("SOKATSU_CHIKA_KATAWAKU_PERCONCRETE_2");
				}
			}
		}

		[DataMember]
		public decimal? SOKATSU_CHIKA_TEKIN_PERCONCRETE_2
		{
			get { return _SOKATSU_CHIKA_TEKIN_PERCONCRETE_2; }
			set
			{
				if( _SOKATSU_CHIKA_TEKIN_PERCONCRETE_2 != value )
				{
					_SOKATSU_CHIKA_TEKIN_PERCONCRETE_2 = value;
					base.OnPropertyChanged("SOKATSU_CHIKA_TEKIN_PERCONCRETE_2");
				}
			}
		}

		[DataMember]
		public decimal? SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_2
		{
			get { return _SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_2; }
			set
			{
				if( _SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_2 != value )
				{
					_SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_2 = value;
					base.OnPropertyChanged("SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_2");
				}
			}
		}

		[DataMember]
		public string SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_TANI_2
		{
			get { return _SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_TANI_2; }
			set
			{
				if( _SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_TANI_2 != value )
				{
					_SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_TANI_2 = value;
					base.OnPropertyChanged("SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_TANI_2");
				}
			}
		}

		/// <summary>
		/// CHIJO SURYO mirrors CHIKA SURYO member for member, but the two families share no fields.
		/// Updating a CHIKA value leaves its CHIJO counterpart and that counterpart's notification
		/// untouched.
		/// </summary>
		[DataMember]
		public decimal? SOKATSU_CHIJO_SURYO_CONCRETE_2
		{
			get { return _SOKATSU_CHIJO_SURYO_CONCRETE_2; }
			set
			{
				if( _SOKATSU_CHIJO_SURYO_CONCRETE_2 != value )
				{
					_SOKATSU_CHIJO_SURYO_CONCRETE_2 = value;
					base.OnPropertyChanged("SOKATSU_CHIJO_SURYO_CONCRETE_2");
				}
			}
		}

		[DataMember]
		public decimal? SOKATSU_CHIJO_SURYO_KATAWAKU_2
		{
			get { return _SOKATSU_CHIJO_SURYO_KATAWAKU_2; }
			set
			{
				if( _SOKATSU_CHIJO_SURYO_KATAWAKU_2 != value )
				{
					_SOKATSU_CHIJO_SURYO_KATAWAKU_2 = value;
					base.OnPropertyChanged("SOKATSU_CHIJO_SURYO_KATAWAKU_2");
				}
			}
		}

		[DataMember]
		public decimal? SOKATSU_CHIJO_SURYO_TEKIN_2
		{
			get { return _SOKATSU_CHIJO_SURYO_TEKIN_2; }
			set
			{
				if( _SOKATSU_CHIJO_SURYO_TEKIN_2 != value )
				{
					_SOKATSU_CHIJO_SURYO_TEKIN_2 = value;
					base.OnPropertyChanged("SOKATSU_CHIJO_SURYO_TEKIN_2");
				}
			}
		}

		/// <summary>
		/// This is the CHIJO counterpart of SOKATSU_CHIKA_SURYO_TEKOTSU_MIDASHI_2, with the same
		/// string-equality rule: null and empty are distinct values.
		/// </summary>
		[DataMember]
		public string SOKATSU_CHIJO_SURYO_TEKOTSU_MIDASHI_2
		{
			get { return _SOKATSU_CHIJO_SURYO_TEKOTSU_MIDASHI_2; }
			set
			{
				if( _SOKATSU_CHIJO_SURYO_TEKOTSU_MIDASHI_2 != value )
				{
					_SOKATSU_CHIJO_SURYO_TEKOTSU_MIDASHI_2 = value;
					base.OnPropertyChanged("SOKATSU_CHIJO_SURYO_TEKOTSU_MIDASHI_2");
				}
			}
		}

		[DataMember]
		public decimal? SOKATSU_CHIJO_SURYO_TEKOTSU_2
		{
			get { return _SOKATSU_CHIJO_SURYO_TEKOTSU_2; }
			set
			{
				if( _SOKATSU_CHIJO_SURYO_TEKOTSU_2 != value )
				{
					_SOKATSU_CHIJO_SURYO_TEKOTSU_2 = value;
					base.OnPropertyChanged("SOKATSU_CHIJO_SURYO_TEKOTSU_2");
				}
			}
		}

		[DataMember]
		public string SOKATSU_CHIJO_SURYO_TEKOTSU_TANI_2
		{
			get { return _SOKATSU_CHIJO_SURYO_TEKOTSU_TANI_2; }
			set
			{
				if( _SOKATSU_CHIJO_SURYO_TEKOTSU_TANI_2 != value )
				{
					_SOKATSU_CHIJO_SURYO_TEKOTSU_TANI_2 = value;
					base.OnPropertyChanged("SOKATSU_CHIJO_SURYO_TEKOTSU_TANI_2");
				}
			}
		}

		/// <summary>
		/// The CHIJO PERMENSEKI set repeats the CHIKA layout: four decimals and one TANI string for
		/// TEKOTSU.
		/// </summary>
		[DataMember]
		public decimal? SOKATSU_CHIJO_CONCRETE_PERMENSEKI_2
		{
			get { return _SOKATSU_CHIJO_CONCRETE_PERMENSEKI_2; }
			set
			{
				if( _SOKATSU_CHIJO_CONCRETE_PERMENSEKI_2 != value )
				{
					_SOKATSU_CHIJO_CONCRETE_PERMENSEKI_2 = value;
					base.OnPropertyChanged("SOKATSU_CHIJO_CONCRETE_PERMENSEKI_2");
				}
			}
		}

		[DataMember]
		public decimal? SOKATSU_CHIJO_KATAWAKU_PERMENSEKI_2
		{
			get { return _SOKATSU_CHIJO_KATAWAKU_PERMENSEKI_2; }
			set
			{
				if( _SOKATSU_CHIJO_KATAWAKU_PERMENSEKI_2 != value )
				{
					_SOKATSU_CHIJO_KATAWAKU_PERMENSEKI_2 = value;
					base.OnPropertyChanged("SOKATSU_CHIJO_KATAWAKU_PERMENSEKI_2");
				}
			}
		}

		[DataMember]
		public decimal? SOKATSU_CHIJO_TEKIN_PERMENSEKI_2
		{
			get { return _SOKATSU_CHIJO_TEKIN_PERMENSEKI_2; }
			set
			{
				// A change handler that assigns the same value back reaches this equality check
				// and stops, so it cannot loop through the setter again.
				if( _SOKATSU_CHIJO_TEKIN_PERMENSEKI_2 != value )
				{
					_SOKATSU_CHIJO_TEKIN_PERMENSEKI_2 = value;
					base.OnPropertyChanged("SOKATSU_CHIJO_TEKIN_PERMENSEKI_2");
				}
			}
		}

		[DataMember]
		public decimal? SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_2
		{
			get { return _SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_2; }
			set
			{
				if( _SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_2 != value )
				{
					_SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_2 = value;
					base.OnPropertyChanged("SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_2");
				}
			}
		}

		[DataMember]
		public string SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_TANI_2
		{
			get { return _SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_TANI_2; }
			set
			{
				if( _SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_TANI_2 != value )
				{
					_SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_TANI_2 = value;
					base.OnPropertyChanged("SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_TANI_2");
				}
			}
		}

		/// <summary>
		/// The CHIJO PERCONCRETE set closes the decimal properties and keeps the CHIKA pattern of
		/// three decimals followed by a TANI string.
		/// </summary>
		[DataMember]
		public decimal? SOKATSU_CHIJO_KATAWAKU_PERCONCRETE_2
		{
			get { return _SOKATSU_CHIJO_KATAWAKU_PERCONCRETE_2; }
			set
			{
				if( _SOKATSU_CHIJO_KATAWAKU_PERCONCRETE_2 != value )
				{
					_SOKATSU_CHIJO_KATAWAKU_PERCONCRETE_2 = value;
					base.OnPropertyChanged("SOKATSU_CHIJO_KATAWAKU_PERCONCRETE_2");
				}
			}
		}

		[DataMember]
		public decimal? SOKATSU_CHIJO_TEKIN_PERCONCRETE_2
		{
			get { return _SOKATSU_CHIJO_TEKIN_PERCONCRETE_2; }
			set
			{
				if( _SOKATSU_CHIJO_TEKIN_PERCONCRETE_2 != value )
				{
					_SOKATSU_CHIJO_TEKIN_PERCONCRETE_2 = value;
					base.OnPropertyChanged("SOKATSU_CHIJO_TEKIN_PERCONCRETE_2");
				}
			}
		}

		[DataMember]
		public decimal? SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_2
		{
			get { return _SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_2; }
			set
			{
				if( _SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_2 != value )
				{
					_SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_2 = value;
					base.OnPropertyChanged("SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_2");
				}
			}
		}

		[DataMember]
		public string SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_TANI_2
		{
			get { return _SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_TANI_2; }
			set
			{
				if( _SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_TANI_2 != value )
				{
					_SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_TANI_2 = value;
					base.OnPropertyChanged("SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_TANI_2");
				}
			}
		}

		/// <summary>
		/// TOMEI_1 to TOMEI_10 are ten separate string properties, with no array or indexer over
		/// them. Code that walks them must name each property, and a null in one slot does not
		/// shift the others.
		/// </summary>
		[DataMember]
		public string SOKATSU_TOBETSU_TOMEI_1
		{
			get { return _SOKATSU_TOBETSU_TOMEI_1; }
			set
			{
				// When a DataContract serializer fills this object through the setters, a
				// deserialized value that differs from the field's starting value passes this
				// check. Loading data therefore raises a notification for each such value.
				if( _SOKATSU_TOBETSU_TOMEI_1 != value )
				{
					_SOKATSU_TOBETSU_TOMEI_1 = value;
					base.OnPropertyChanged("SOKATSU_TOBETSU_TOMEI_1");
				}
			}
		}

		[DataMember]
		public string SOKATSU_TOBETSU_TOMEI_2
		{
			get { return _SOKATSU_TOBETSU_TOMEI_2; }
			set
			{
				if( _SOKATSU_TOBETSU_TOMEI_2 != value )
				{
					_SOKATSU_TOBETSU_TOMEI_2 = value;
					base.OnPropertyChanged("SOKATSU_TOBETSU_TOMEI_2");
				}
			}
		}

		[DataMember]
		public string SOKATSU_TOBETSU_TOMEI_3
		{
			get { return _SOKATSU_TOBETSU_TOMEI_3; }
			set
			{
				if( _SOKATSU_TOBETSU_TOMEI_3 != value )
				{
					_SOKATSU_TOBETSU_TOMEI_3 = value;
					base.OnPropertyChanged("SOKATSU_TOBETSU_TOMEI_3");
				}
			}
		}

		[DataMember]
		public string SOKATSU_TOBETSU_TOMEI_4
		{
			get { return _SOKATSU_TOBETSU_TOMEI_4; }
			set
			{
				if( _SOKATSU_TOBETSU_TOMEI_4 != value )
				{
					_SOKATSU_TOBETSU_TOMEI_4 = value;
					base.OnPropertyChanged("SOKATSU_TOBETSU_TOMEI_4");
				}
			}
		}

		[DataMember]
		public string SOKATSU_TOBETSU_TOMEI_5
		{
			get { return _SOKATSU_TOBETSU_TOMEI_5; }
			set
			{
				if( _SOKATSU_TOBETSU_TOMEI_5 != value )
				{
					_SOKATSU_TOBETSU_TOMEI_5 = value;
					base.OnPropertyChanged("SOKATSU_TOBETSU_TOMEI_5");
				}
			}
		}

		[DataMember]
		public string SOKATSU_TOBETSU_TOMEI_6
		{
			get { return _SOKATSU_TOBETSU_TOMEI_6; }
			set
			{
				if( _SOKATSU_TOBETSU_TOMEI_6 != value )
				{
					// Setting one TOMEI property notifies only under its own name. A listener
					// watching the whole set must subscribe to all ten names.
					_SOKATSU_TOBETSU_TOMEI_6 = value;
					base.OnPropertyChanged("SOKATSU_TOBETSU_TOMEI_6");
				}
			}
		}

		[DataMember]
		public string SOKATSU_TOBETSU_TOMEI_7
		{
			get { return _SOKATSU_TOBETSU_TOMEI_7; }
			set
			{
				if( _SOKATSU_TOBETSU_TOMEI_7 != value )
				{
					_SOKATSU_TOBETSU_TOMEI_7 = value;
					base.OnPropertyChanged("SOKATSU_TOBETSU_TOMEI_7");
				}
			}
		}

		[DataMember]
		public string SOKATSU_TOBETSU_TOMEI_8
		{
			get { return _SOKATSU_TOBETSU_TOMEI_8; }
			set
			{
				if( _SOKATSU_TOBETSU_TOMEI_8 != value )
				{
					_SOKATSU_TOBETSU_TOMEI_8 = value;
					base.OnPropertyChanged("SOKATSU_TOBETSU_TOMEI_8");
				}
			}
		}

		[DataMember]
		public string SOKATSU_TOBETSU_TOMEI_9
		{
			get { return _SOKATSU_TOBETSU_TOMEI_9; }
			set
			{
				if( _SOKATSU_TOBETSU_TOMEI_9 != value )
				{
					_SOKATSU_TOBETSU_TOMEI_9 = value;
					base.OnPropertyChanged("SOKATSU_TOBETSU_TOMEI_9");
				}
			}
		}

		[DataMember]
		public string SOKATSU_TOBETSU_TOMEI_10
		{
			get { return _SOKATSU_TOBETSU_TOMEI_10; }
			set
			{
				// If OnPropertyChanged throws, the field has already been assigned two lines
				// earlier. The new value stays stored even though the setter call fails.
				if( _SOKATSU_TOBETSU_TOMEI_10 != value )
				{
					_SOKATSU_TOBETSU_TOMEI_10 = value;
					base.OnPropertyChanged("SOKATSU_TOBETSU_TOMEI_10");
				}
			}
		}
        #endregion 
    }
}
