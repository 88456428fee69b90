/*
 * Holds a block of serializable values on a partial data class: item-name strings paired with
 * nullable decimal prices for several categories (slots 1 and 2), four slots of
 * heading/content/unit strings, nullable area values, and nullable quantity values. Each property
 * follows one pattern: the getter returns its backing field, and the setter stores a new value and
 * calls OnPropertyChanged only when that value differs from the one held. No property reads,
 * derives or clears another, so any order of assignment gives the same final state.
 */
using System.Runtime.Serialization;

namespace TELMETIA.DataObject.UserDataType
{
	/// <summary>
	/// 物件情報従変数関連
	/// </summary>
	public partial class UdtBukenInf : ZENRARIA.DataObject.Base.KUserDataTypeBase
	{
		/// <summary>具体_項目2</summary>
		[DataMember]
		public string SOKATSU_CONCRETE_KOMOKU_2
		{
			// Reading has no side effects and raises no notification. The result is whatever the
			// setter, or a serializer writing through the [DataMember] property, last stored.
			get { return _SOKATSU_CONCRETE_KOMOKU_2; }
			set
			{
				// String != compares contents ordinally and case-sensitively. Assigning an equal
				// string from another instance is therefore skipped, while "Abc" after "abc", or
				// "" after null, counts as a change and is stored.
				if(this._SOKATSU_CONCRETE_KOMOKU_2 != value)
				{
					this._SOKATSU_CONCRETE_KOMOKU_2 = value;
					// The notification is raised after the field is written, so a handler that
					// reads this property back sees the new value. Reversing these two lines would
					// give handlers the old value.
					OnPropertyChanged();
				}
			}
		}

		/// <summary>具体_単価2</summary>
		[DataMember]
		public decimal? SOKATSU_CONCRETE_TANKA_2
		{
			get { return _SOKATSU_CONCRETE_TANKA_2; }
			set
			{
				// The lifted decimal? comparison treats null and null as equal and null and 0 as
				// different. Numbers are compared by value, not by representation.
				if(this._SOKATSU_CONCRETE_TANKA_2 != value)
				{
					// Because equality is numeric, setting 1500.00m while 1500.0m is held is
					// skipped. The stored scale, and any text later formatted from it, stays at
					// one decimal place.
					this._SOKATSU_CONCRETE_TANKA_2 = value;
					OnPropertyChanged();
				}
			}
		}

		/// <summary>型枠_項目1</summary>
		[DataMember]
		public string SOKATSU_KATAWAKU_KOMOKU_1
		{
			get { return _SOKATSU_KATAWAKU_KOMOKU_1; }
			set
			{
				// Only a differing value passes this guard, so assigning the same text again
				// neither rewrites the field nor raises a notification.
				if(this._SOKATSU_KATAWAKU_KOMOKU_1 != value)
				{
					this._SOKATSU_KATAWAKU_KOMOKU_1 = value;
					OnPropertyChanged();
				}
			}
		}

		/// <summary>型枠_単価1</summary>
		[DataMember]
		public decimal? SOKATSU_KATAWAKU_TANKA_1
		{
			get { return _SOKATSU_KATAWAKU_TANKA_1; }
			set
			{
				// No range check is made: zero, negative and very large prices are stored as
				// given. Only equality with the current value decides whether the assignment
				// happens.
				if(this._SOKATSU_KATAWAKU_TANKA_1 != value)
				{
					this._SOKATSU_KATAWAKU_TANKA_1 = value;
					// Setting null clears the price and raises the notification, since null
					// differs from any number. Setting null a second time is then ignored.
					OnPropertyChanged();
				}
			}
		}

		/// <summary>型枠_項目2</summary>
		[DataMember]
		public string SOKATSU_KATAWAKU_KOMOKU_2
		{
			get { return _SOKATSU_KATAWAKU_KOMOKU_2; }
			set
			{
				// Slot 2 is guarded independently of slot 1. Changing SOKATSU_KATAWAKU_KOMOKU_1
				// has no effect on this value, and no notification is raised for it.
				if(this._SOKATSU_KATAWAKU_KOMOKU_2 != value)
				{
					this._SOKATSU_KATAWAKU_KOMOKU_2 = value;
					OnPropertyChanged();
				}
			}
		}

		/// <summary>型枠_単価2</summary>
		[DataMember]
		public decimal? SOKATSU_KATAWAKU_TANKA_2
		{
			get { return _SOKATSU_KATAWAKU_TANKA_2; }
			set
			{
				if(this._SOKATSU_KATAWAKU_TANKA_2 != value)
				{
					this._SOKATSU_KATAWAKU_TANKA_2 = value;
					// A caller that assigns several properties in turn gets one notification for
					// each property whose value actually changed, and none for the others.
					OnPropertyChanged();
				}
			}
		}

		/// <summary>鉄筋_項目1</summary>
		[DataMember]
		public string SOKATSU_TEKIN_KOMOKU_1
		{
			get { return _SOKATSU_TEKIN_KOMOKU_1; }
			set
			{
				// A null item name is kept as null, not turned into an empty string. Readers must
				// handle both null and "" as distinct stored states.
				if(this._SOKATSU_TEKIN_KOMOKU_1 != value)
				{
					this._SOKATSU_TEKIN_KOMOKU_1 = value;
					OnPropertyChanged();
				}
			}
		}

		/// <summary>鉄筋_単価1</summary>
		[DataMember]
		public decimal? SOKATSU_TEKIN_TANKA_1
		{
			get { return _SOKATSU_TEKIN_TANKA_1; }
			set
			{
				// Prices stay nullable, so "not entered" (null) is kept apart from an entered 0. A
				// change from null to 0 is reported like any other change.
				if(this._SOKATSU_TEKIN_TANKA_1 != value)
				{
					this._SOKATSU_TEKIN_TANKA_1 = value;
					OnPropertyChanged();
				}
			}
		}

		/// <summary>鉄筋_項目2</summary>
		[DataMember]
		public string SOKATSU_TEKIN_KOMOKU_2
		{
			get { return _SOKATSU_TEKIN_KOMOKU_2; }
			set
			{
				if(this._SOKATSU_TEKIN_KOMOKU_2 != value)
				{
					this._SOKATSU_TEKIN_KOMOKU_2 = value;
					OnPropertyChanged();
				}
			}
		}

		/// <summary>鉄筋_単価2</summary>
		[DataMember]
		public decimal? SOKATSU_TEKIN_TANKA_2
		{
			get { return _SOKATSU_TEKIN_TANKA_2; }
			set
			{
				if(this._SOKATSU_TEKIN_TANKA_2 != value)
				{
					this._SOKATSU_TEKIN_TANKA_2 = value;
					OnPropertyChanged();
				}
			}
		}

		/// <summary>鉄骨_項目1</summary>
		[DataMember]
		public string SOKATSU_TEKOTSU_KOMOKU_1
		{
			get { return _SOKATSU_TEKOTSU_KOMOKU_1; }
			set
			{
				// Each name/price pair is two independent properties. Setting the name to null
				// does not clear SOKATSU_TEKOTSU_TANKA_1, and a price may be held with no name.
				if(this._SOKATSU_TEKOTSU_KOMOKU_1 != value)
				{
					this._SOKATSU_TEKOTSU_KOMOKU_1 = value;
					OnPropertyChanged();
				}
			}
		}

		/// <summary>鉄骨_単価1</summary>
		[DataMember]
		public decimal? SOKATSU_TEKOTSU_TANKA_1
		{
			get { return _SOKATSU_TEKOTSU_TANKA_1; }
			set
			{
				if(this._SOKATSU_TEKOTSU_TANKA_1 != value)
				{
					this._SOKATSU_TEKOTSU_TANKA_1 = value;
					OnPropertyChanged();
				}
			}
		}

		/// <summary>鉄骨_項目2</summary>
		[DataMember]
		public string SOKATSU_TEKOTSU_KOMOKU_2
		{
			get { return _SOKATSU_TEKOTSU_KOMOKU_2; }
			set
			{
				if(this._SOKATSU_TEKOTSU_KOMOKU_2 != value)
				{
					this._SOKATSU_TEKOTSU_KOMOKU_2 = value;
					OnPropertyChanged();
				}
			}
		}

		/// <summary>鉄骨_単価2</summary>
		[DataMember]
		public decimal? SOKATSU_TEKOTSU_TANKA_2
		{
			get { return _SOKATSU_TEKOTSU_TANKA_2; }
			set
			{
				// Example: holding 2.5m and assigning 2.50m is skipped, while assigning 2.6m
				// stores the value and raises one notification.
				if(this._SOKATSU_TEKOTSU_TANKA_2 != value)
				{
					this._SOKATSU_TEKOTSU_TANKA_2 = value;
					OnPropertyChanged();
				}
			}
		}

		/// <summary>山留_項目1</summary>
		[DataMember]
		public string SOKATSU_YAMADOME_KOMOKU_1
		{
			get { return _SOKATSU_YAMADOME_KOMOKU_1; }
			set
			{
				// Whitespace counts as content, so "A " after "A" is a change. Nothing here trims
				// or normalises the text before comparing.
				if(this._SOKATSU_YAMADOME_KOMOKU_1 != value)
				{
					this._SOKATSU_YAMADOME_KOMOKU_1 = value;
					OnPropertyChanged();
				}
			}
		}

		/// <summary>山留_単価1</summary>
		[DataMember]
		public decimal? SOKATSU_YAMADOME_TANKA_1
		{
			get { return _SOKATSU_YAMADOME_TANKA_1; }
			set
			{
				// Repeating the guard pattern matters when adding properties: dropping the
				// comparison would raise a notification on every assignment, even when the value
				// is unchanged.
				if(this._SOKATSU_YAMADOME_TANKA_1 != value)
				{
					this._SOKATSU_YAMADOME_TANKA_1 = value;
					OnPropertyChanged();
				}
			}
		}

		/// <summary>山留_項目2</summary>
		[DataMember]
		public string SOKATSU_YAMADOME_KOMOKU_2
		{
			get { return _SOKATSU_YAMADOME_KOMOKU_2; }
			set
			{
				if(this._SOKATSU_YAMADOME_KOMOKU_2 != value)
				{
					this._SOKATSU_YAMADOME_KOMOKU_2 = value;
					OnPropertyChanged();
				}
			}
		}

		/// <summary>山留_単価2</summary>
		[DataMember]
		public decimal? SOKATSU_YAMADOME_TANKA_2
		{
			get { return _SOKATSU_YAMADOME_TANKA_2; }
			set
			{
				if(this._SOKATSU_YAMADOME_TANKA_2 != value)
				{
					this._SOKATSU_YAMADOME_TANKA_2 = value;
					OnPropertyChanged();
				}
			}
		}

		/// <summary>建具_項目1</summary>
		[DataMember]
		public string SOKATSU_TATEGU_KOMOKU_1
		{
			get { return _SOKATSU_TATEGU_KOMOKU_1; }
			set
			{
				// Value equality, not reference equality, is used even though string is a
				// reference type, because the string != operator compares characters.
				if(this._SOKATSU_TATEGU_KOMOKU_1 != value)
				{
					this._SOKATSU_TATEGU_KOMOKU_1 = value;
					OnPropertyChanged();
				}
			}
		}

		/// <summary>建具_単価1</summary>
		[DataMember]
		public decimal? SOKATSU_TATEGU_TANKA_1
		{
			get { return _SOKATSU_TATEGU_TANKA_1; }
			set
			{
				if(this._SOKATSU_TATEGU_TANKA_1 != value)
				{
					this._SOKATSU_TATEGU_TANKA_1 = value;
					OnPropertyChanged();
				}
			}
		}

		/// <summary>建具_項目2</summary>
		[DataMember]
		public string SOKATSU_TATEGU_KOMOKU_2
		{
			get { return _SOKATSU_TATEGU_KOMOKU_2; }
			set
			{
				if(this._SOKATSU_TATEGU_KOMOKU_2 != value)
				{
					this._SOKATSU_TATEGU_KOMOKU_2 = value;
					OnPropertyChanged();
				}
			}
		}

		/// <summary>建具_単価2</summary>
		[DataMember]
		public decimal? SOKATSU_TATEGU_TANKA_2
		{
			get { return _SOKATSU_TATEGU_TANKA_2; }
			set
			{
				// Decimal has no NaN, so every non-null price compares equal to itself, and
				// re-assigning a held value is always skipped.
				if(this._SOKATSU_TATEGU_TANKA_2 != value)
				{
					this._SOKATSU_TATEGU_TANKA_2 = value;
					OnPropertyChanged();
				}
			}
		}

		/// <summary>屋根_項目1</summary>
		[DataMember]
		public string SOKATSU_YANE_KOMOKU_1
		{
			get { return _SOKATSU_YANE_KOMOKU_1; }
			set
			{
				if(this._SOKATSU_YANE_KOMOKU_1 != value)
				{
					this._SOKATSU_YANE_KOMOKU_1 = value;
					OnPropertyChanged();
				}
			}
		}

		/// <summary>屋根_単価1</summary>
		[DataMember]
		public decimal? SOKATSU_YANE_TANKA_1
		{
			get { return _SOKATSU_YANE_TANKA_1; }
			set
			{
				// Like the other prices, this accepts any decimal? without rounding. Whatever
				// precision the caller passes is what later reads return.
				if(this._SOKATSU_YANE_TANKA_1 != value)
				{
					this._SOKATSU_YANE_TANKA_1 = value;
					OnPropertyChanged();
				}
			}
		}

		/// <summary>屋根_項目2</summary>
		[DataMember]
		public string SOKATSU_YANE_KOMOKU_2
		{
			get { return _SOKATSU_YANE_KOMOKU_2; }
			set
			{
				if(this._SOKATSU_YANE_KOMOKU_2 != value)
				{
					this._SOKATSU_YANE_KOMOKU_2 = value;
					OnPropertyChanged();
				}
			}
		}

		/// <summary>屋根_単価2</summary>
		[DataMember]
		public decimal? SOKATSU_YANE_TANKA_2
		{
			get { return _SOKATSU_YANE_TANKA_2; }
			set
			{
				if(this._SOKATSU_YANE_TANKA_2 != value)
				{
					this._SOKATSU_YANE_TANKA_2 = value;
					OnPropertyChanged();
				}
			}
		}

		/// <summary>外壁_項目1</summary>
		[DataMember]
		public string SOKATSU_GAIHEKI_KOMOKU_1
		{
			get { return _SOKATSU_GAIHEKI_KOMOKU_1; }
			set
			{
				// Any value, including null, differs from a held non-null string unless its
				// characters are equal. Clearing the name to null therefore always raises one
				// notification.
				if(this._SOKATSU_GAIHEKI_KOMOKU_1 != value)
				{
					this._SOKATSU_GAIHEKI_KOMOKU_1 = value;
					OnPropertyChanged();
				}
			}
		}

		/// <summary>外壁_単価1</summary>
		[DataMember]
		public decimal? SOKATSU_GAIHEKI_TANKA_1
		{
			get { return _SOKATSU_GAIHEKI_TANKA_1; }
			set
			{
				if(this._SOKATSU_GAIHEKI_TANKA_1 != value)
				{
					this._SOKATSU_GAIHEKI_TANKA_1 = value;
					OnPropertyChanged();
				}
			}
		}

		/// <summary>外壁_項目2</summary>
		[DataMember]
		public string SOKATSU_GAIHEKI_KOMOKU_2
		{
			get { return _SOKATSU_GAIHEKI_KOMOKU_2; }
			set
			{
				if(this._SOKATSU_GAIHEKI_KOMOKU_2 != value)
				{
					this._SOKATSU_GAIHEKI_KOMOKU_2 = value;
					OnPropertyChanged();
				}
			}
		}

		/// <summary>外壁_単価2</summary>
		[DataMember]
		public decimal? SOKATSU_GAIHEKI_TANKA_2
		{
			get { return _SOKATSU_GAIHEKI_TANKA_2; }
			set
			{
				if(this._SOKATSU_GAIHEKI_TANKA_2 != value)
				{
					this._SOKATSU_GAIHEKI_TANKA_2 = value;
					OnPropertyChanged();
				}
			}
		}

		/// <summary>建具予備_見出し1</summary>
		[DataMember]
		public string SOKATSU_TATEGUYOBI_MIDASHI_1
		{
			get { return _SOKATSU_TATEGUYOBI_MIDASHI_1; }
			set
			{
				// The heading, content and unit strings of each spare slot are stored separately.
				// Setting a heading neither fills nor clears the matching
				// SOKATSU_TATEGUYOBI_NAIYO_1 or SOKATSU_TATEGUYOBI_TANI_1.
				if(this._SOKATSU_TATEGUYOBI_MIDASHI_1 != value)
				{
					this._SOKATSU_TATEGUYOBI_MIDASHI_1 = value;
					OnPropertyChanged();
				}
			}
		}

		/// <summary>建具予備_内容1</summary>
		[DataMember]
		public string SOKATSU_TATEGUYOBI_NAIYO_1
		{
			get { return _SOKATSU_TATEGUYOBI_NAIYO_1; }
			set
			{
				if(this._SOKATSU_TATEGUYOBI_NAIYO_1 != value)
				{
					this._SOKATSU_TATEGUYOBI_NAIYO_1 = value;
					OnPropertyChanged();
				}
			}
		}

		/// <summary>建具予備_単位1</summary>
		[DataMember]
		public string SOKATSU_TATEGUYOBI_TANI_1
		{
			get { return _SOKATSU_TATEGUYOBI_TANI_1; }
			set
			{
				// The unit is free text with no check against a fixed list. Any string, including
				// an empty one, is stored if it differs from the current value.
				if(this._SOKATSU_TATEGUYOBI_TANI_1 != value)
				{
					this._SOKATSU_TATEGUYOBI_TANI_1 = value;
					OnPropertyChanged();
				}
			}
		}

		/// <summary>建具予備_見出し2</summary>
		[DataMember]
		public string SOKATSU_TATEGUYOBI_MIDASHI_2
		{
			get { return _SOKATSU_TATEGUYOBI_MIDASHI_2; }
			set
			{
				if(this._SOKATSU_TATEGUYOBI_MIDASHI_2 != value)
				{
					this._SOKATSU_TATEGUYOBI_MIDASHI_2 = value;
					OnPropertyChanged();
				}
			}
		}

		/// <summary>建具予備_内容2</summary>
		[DataMember]
		public string SOKATSU_TATEGUYOBI_NAIYO_2
		{
			get { return _SOKATSU_TATEGUYOBI_NAIYO_2; }
			set
			{
				if(this._SOKATSU_TATEGUYOBI_NAIYO_2 != value)
				{
					this._SOKATSU_TATEGUYOBI_NAIYO_2 = value;
					OnPropertyChanged();
				}
			}
		}

		/// <summary>建具予備_単位2</summary>
		[DataMember]
		public string SOKATSU_TATEGUYOBI_TANI_2
		{
			get { return _SOKATSU_TATEGUYOBI_TANI_2; }
			set
			{
				// Slots 1 to 4 share no state. Filling slot 2 while slot 1 stays null is allowed
				// and is stored as given.
				if(this._SOKATSU_TATEGUYOBI_TANI_2 != value)
				{
					this._SOKATSU_TATEGUYOBI_TANI_2 = value;
					OnPropertyChanged();
				}
			}
		}

		/// <summary>建具予備_見出し3</summary>
		[DataMember]
		public string SOKATSU_TATEGUYOBI_MIDASHI_3
		{
			get { return _SOKATSU_TATEGUYOBI_MIDASHI_3; }
			set
			{
				if(this._SOKATSU_TATEGUYOBI_MIDASHI_3 != value)
				{
					this._SOKATSU_TATEGUYOBI_MIDASHI_3 = value;
					OnPropertyChanged();
				}
			}
		}

		/// <summary>建具予備_内容3</summary>
		[DataMember]
		public string SOKATSU_TATEGUYOBI_NAIYO_3
		{
			get { return _SOKATSU_TATEGUYOBI_NAIYO_3; }
			set
			{
				if(this._SOKATSU_TATEGUYOBI_NAIYO_3 != value)
				{
					this._SOKATSU_TATEGUYOBI_NAIYO_3 = value;
					OnPropertyChanged();
				}
			}
		}

		/// <summary>建具予備_単位3</summary>
		[DataMember]
		public string SOKATSU_TATEGUYOBI_TANI_3
		{
			get { return _SOKATSU_TATEGUYOBI_TANI_3; }
			set
			{
				if(this._SOKATSU_TATEGUYOBI_TANI_3 != value)
				{
					this._SOKATSU_TATEGUYOBI_TANI_3 = value;
					OnPropertyChanged();
				}
			}
		}

		/// <summary>建具予備_見出し4</summary>
		[DataMember]
		public string SOKATSU_TATEGUYOBI_MIDASHI_4
		{
			get { return _SOKATSU_TATEGUYOBI_MIDASHI_4; }
			set
			{
				if(this._SOKATSU_TATEGUYOBI_MIDASHI_4 != value)
				{
					this._SOKATSU_TATEGUYOBI_MIDASHI_4 = value;
					OnPropertyChanged();
				}
			}
		}

		/// <summary>建具予備_内容4</summary>
		[DataMember]
		public string SOKATSU_TATEGUYOBI_NAIYO_4
		{
			get { return _SOKATSU_TATEGUYOBI_NAIYO_4; }
			set
			{
				if(this._SOKATSU_TATEGUYOBI_NAIYO_4 != value)
				{
					this._SOKATSU_TATEGUYOBI_NAIYO_4 = value;
					OnPropertyChanged();
				}
			}
		}

		/// <summary>建具予備_単位4</summary>
		[DataMember]
		public string SOKATSU_TATEGUYOBI_TANI_4
		{
			get { return _SOKATSU_TATEGUYOBI_TANI_4; }
			set
			{
				// The fourth slot's unit follows the same guard. An unchanged value causes no
				// write and no notification.
				if(this._SOKATSU_TATEGUYOBI_TANI_4 != value)
				{
					this._SOKATSU_TATEGUYOBI_TANI_4 = value;
					OnPropertyChanged();
				}
			}
		}

		/// <summary>計算面積2</summary>
		[DataMember]
		public decimal? SOKATSU_KEISANMENSEKI_2
		{
			get { return _SOKATSU_KEISANMENSEKI_2; }
			set
			{
				// This area is stored as given. Nothing here recomputes it from, or checks it
				// against, SOKATSU_KEISANCHIKAMENSEKI_2 and SOKATSU_KEISANCHIJOMENSEKI_2.
				if(this._SOKATSU_KEISANMENSEKI_2 != value)
				{
					this._SOKATSU_KEISANMENSEKI_2 = value;
					OnPropertyChanged();
				}
			}
		}

		/// <summary>計算地下面積2</summary>
		[DataMember]
		public decimal? SOKATSU_KEISANCHIKAMENSEKI_2
		{
			get { return _SOKATSU_KEISANCHIKAMENSEKI_2; }
			set
			{
				// No sum is enforced between the areas. With 200 held here and 800 in
				// SOKATSU_KEISANCHIJOMENSEKI_2, SOKATSU_KEISANMENSEKI_2 keeps whatever it was last
				// set to, such as 900.
				if(this._SOKATSU_KEISANCHIKAMENSEKI_2 != value)
				{
					this._SOKATSU_KEISANCHIKAMENSEKI_2 = value;
					OnPropertyChanged();
				}
			}
		}

		/// <summary>計算地上面積2</summary>
		[DataMember]
		public decimal? SOKATSU_KEISANCHIJOMENSEKI_2
		{
			get { return _SOKATSU_KEISANCHIJOMENSEKI_2; }
			set
			{
				if(this._SOKATSU_KEISANCHIJOMENSEKI_2 != value)
				{
					this._SOKATSU_KEISANCHIJOMENSEKI_2 = value;
					OnPropertyChanged();
				}
			}
		}

		/// <summary>計算予備面積_見出し2</summary>
		[DataMember]
		public string SOKATSU_KEISANYOBIMENSEKI_MIDASHI_2
		{
			get { return _SOKATSU_KEISANYOBIMENSEKI_MIDASHI_2; }
			set
			{
				if(this._SOKATSU_KEISANYOBIMENSEKI_MIDASHI_2 != value)
				{
					this._SOKATSU_KEISANYOBIMENSEKI_MIDASHI_2 = value;
					OnPropertyChanged();
				}
			}
		}

		/// <summary>計算予備面積_値2</summary>
		[DataMember]
		public decimal? SOKATSU_KEISANYOBIMENSEKI_VALUE_2
		{
			get { return _SOKATSU_KEISANYOBIMENSEKI_VALUE_2; }
			set
			{
				// The spare area's numeric value is kept apart from its heading and unit strings.
				// Changing only the number notifies only for this property.
				if(this._SOKATSU_KEISANYOBIMENSEKI_VALUE_2 != value)
				{
					this._SOKATSU_KEISANYOBIMENSEKI_VALUE_2 = value;
					OnPropertyChanged();
				}
			}
		}

		/// <summary>計算予備面積_単位2</summary>
		[DataMember]
		public string SOKATSU_KEISANYOBIMENSEKI_TANI_2
		{
			get { return _SOKATSU_KEISANYOBIMENSEKI_TANI_2; }
			set
			{
				// The unit is a plain string beside the value. No conversion is applied to
				// SOKATSU_KEISANYOBIMENSEKI_VALUE_2 when it changes.
				if(this._SOKATSU_KEISANYOBIMENSEKI_TANI_2 != value)
				{
					this._SOKATSU_KEISANYOBIMENSEKI_TANI_2 = value;
					OnPropertyChanged();
				}
			}
		}

		/// <summary>全体_数量_ねぎり2</summary>
		[DataMember]
		public decimal? SOKATSU_ZENTAI_SURYO_NEGIRI_2
		{
			get { return _SOKATSU_ZENTAI_SURYO_NEGIRI_2; }
			set
			{
				// The quantity is stored, not derived. Changing any price or area here leaves this
				// value as it was until a caller sets it.
				if(this._SOKATSU_ZENTAI_SURYO_NEGIRI_2 != value)
				{
					this._SOKATSU_ZENTAI_SURYO_NEGIRI_2 = value;
					OnPropertyChanged();
				}
			}
		}

		/// <summary>全体_数量_コンクリート2</summary>
		[DataMember]
		public decimal? SOKATSU_ZENTAI_SURYO_CONCRETE_2
		{
			get { return _SOKATSU_ZENTAI_SURYO_CONCRETE_2; }
			set
			{
				// Null means no quantity stored. Going from null to 0 raises a notification, while
				// going from 0 to 0.00 does not, because the comparison is numeric.
				if(this._SOKATSU_ZENTAI_SURYO_CONCRETE_2 != value)
				{
					this._SOKATSU_ZENTAI_SURYO_CONCRETE_2 = value;
					OnPropertyChanged();
				}
			}
		}

		/// <summary>全体_数量_型枠2</summary>
		[DataMember]
		public decimal? SOKATSU_ZENTAI_SURYO_KATAWAKU_2
		{
			get { return _SOKATSU_ZENTAI_SURYO_KATAWAKU_2; }
			set
			{
				if(this._SOKATSU_ZENTAI_SURYO_KATAWAKU_2 != value)
				{
					this._SOKATSU_ZENTAI_SURYO_KATAWAKU_2 = value;
					OnPropertyChanged();
				}
			}
		}

		/// <summary>全体_数量_鉄筋2</summary>
		[DataMember]
		public decimal? SOKATSU_ZENTAI_SURYO_TEKIN_2
		{
			get { return _SOKATSU_ZENTAI_SURYO_TEKIN_2; }
			set
			{
				if(this._SOKATSU_ZENTAI_SURYO_TEKIN_2 != value)
				{
					this._SOKATSU_ZENTAI_SURYO_TEKIN_2 = value;
					OnPropertyChanged();
				}
			}
		}

		/// <summary>全体_数量_鉄骨2</summary>
		[DataMember]
		public decimal? SOKATSU_ZENTAI_SURYO_TEKOTSU_2
		{
			get { return _SOKATSU_ZENTAI_SURYO_TEKOTSU_2; }
			set
			{
				if(this._SOKATSU_ZENTAI_SURYO_TEKOTSU_2 != value)
				{
					this._SOKATSU_ZENTAI_SURYO_TEKOTSU_2 = value;
					OnPropertyChanged();
				}
			}
		}

		/// <summary>全体_具体_面積当たり2</summary>
		[DataMember]
		public decimal? SOKATSU_ZENTAI_CONCRETE_PERMENSEKI_2
		{
			get { return _SOKATSU_ZENTAI_CONCRETE_PERMENSEKI_2; }
			set
			{
				// This value is not derived here from SOKATSU_ZENTAI_SURYO_CONCRETE_2 or
				// SOKATSU_KEISANMENSEKI_2. Keeping them consistent falls to whichever code sets
				// all three, since changing one leaves the others untouched.
				if(this._SOKATSU_ZENTAI_CONCRETE_PERMENSEKI_2 != value)
				{
					// As with every property here, the write and the notification happen together
					// inside the guard, so a skipped assignment leaves both the field and the
					// listeners untouched.
					this._SOKATSU_ZENTAI_CONCRETE_PERMENSEKI_2 = value;
					OnPropertyChanged();
				}
			}
		}
	}
}
