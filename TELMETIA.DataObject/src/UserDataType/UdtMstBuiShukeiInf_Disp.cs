/*
 * Holds one flat, serializable record of ten blocks of settings: five with the suffix NAIBU_1 to
 * NAIBU_5 and five with the suffix GAIBU_1 to GAIBU_5. Each block has the same eight members: a
 * SEQ value, a NAIGAI_KBN value, a SHUKEI_BUI_NM name, two FROM/TO code pairs and a BUGAKARI_BUNBO
 * value. Every member is a nullable int except the string name, and each is a [DataMember]
 * property over its own private field. Each setter compares the new value with the stored one,
 * stores it only when they differ, and then calls the inherited OnPropertyChanged with the
 * property's name. No member reads another, and the constructor does nothing.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;
using System.ComponentModel.DataAnnotations;

namespace TELMETIA.DataObject.UserDataType
{
	/// <summary>
	/// The contract name is fixed here, so renaming the class does not change the serialized type
	/// name. No DataMember sets Name, so each member's wire name is its property name, and renaming
	/// a property breaks exchange with peers that use the old name. With no Order given,
	/// DataContractSerializer writes base-class members first and then these members in
	/// alphabetical order, not in declaration order.
	/// </summary>
	[DataContract(Name="UdtMstBuiShukeiInf_Disp")]

	public class UdtMstBuiShukeiInf_Disp : KUserDataTypeBase
	{
		#region DataMembers

		#region SEQ_NAIBU_1

		/// <summary>
		///	内部集計区分１
		/// </summary>
		private int?		_SEQ_NAIBU_1;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	SEQ_NAIBU_1
		{
			get
			{
				// Returns the stored value as is. It stays null until a setter or the deserializer
				// assigns it, because neither the field nor the empty constructor gives it a
				// starting value.
				return _SEQ_NAIBU_1;
			}
			set
			{
				// The lifted != on int? treats two nulls as equal and treats null as different
				// from any number. So null→null and 3→3 skip the block, while null→0 or 3→4 enter
				// it, and reassigning the current value raises nothing.
				if(_SEQ_NAIBU_1!=value)
				{
					// The value is stored before the notification, so a listener that reads
					// SEQ_NAIBU_1 inside its handler sees the new value. A handler that sets the
					// same value again fails the check above and does not recurse.
					_SEQ_NAIBU_1 = value;
					// The name is a hand-written literal, not derived from the property, so it
					// must be edited along with any rename. Otherwise the notification carries a
					// name that no property has.
					OnPropertyChanged( "SEQ_NAIBU_1" );
				}
			}
		}

		#endregion
		#region NAIGAI_KBN_NAIBU_1

		/// <summary>
		///	内部集計内外区分１
		/// </summary>
		private int?		_NAIGAI_KBN_NAIBU_1;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	NAIGAI_KBN_NAIBU_1
		{
			get
			{
				return _NAIGAI_KBN_NAIBU_1;
			}
			set
			{
				// Same lifted comparison as SEQ_NAIBU_1: clearing a value, for example 2→null,
				// counts as a change and notifies, but null→null does not.
				if(_NAIGAI_KBN_NAIBU_1!=value)
				{
					_NAIGAI_KBN_NAIBU_1 = value;
					OnPropertyChanged( "NAIGAI_KBN_NAIBU_1" );
				}
			}
		}

		#endregion
		#region SHUKEI_BUI_NM_NAIBU_1

		/// <summary>
		///	内部集計部位名１
		/// </summary>
		private string		_SHUKEI_BUI_NM_NAIBU_1;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public string	SHUKEI_BUI_NM_NAIBU_1
		{
			get
			{
				// Null and the empty string stay distinct, and the name is not trimmed or
				// normalised on the way in or out.
				return _SHUKEI_BUI_NM_NAIBU_1;
			}
			set
			{
				// For strings, != compares contents with ordinal, case-sensitive rules, not
				// references. A different instance holding the same text raises nothing, while
				// "a"→"A" or null→"" both count as changes.
				if(_SHUKEI_BUI_NM_NAIBU_1!=value)
				{
					_SHUKEI_BUI_NM_NAIBU_1 = value;
					OnPropertyChanged( "SHUKEI_BUI_NM_NAIBU_1" );
				}
			}
		}

		#endregion
		#region SHUKEI_BUI_CD_FROM_1_NAIBU_1

		/// <summary>
		///	内部集計部位１ＣＤ｛ＦＲＯＭ１｝
		/// </summary>
		private int?		_SHUKEI_BUI_CD_FROM_1_NAIBU_1;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	SHUKEI_BUI_CD_FROM_1_NAIBU_1
		{
			get
			{
				return _SHUKEI_BUI_CD_FROM_1_NAIBU_1;
			}
			set
			{
				// No range or ordering is checked between this FROM_1 value and
				// SHUKEI_BUI_CD_TO_1_NAIBU_1. Each half of the pair is stored and notified on its
				// own, so setting both gives two separate notifications.
				if(_SHUKEI_BUI_CD_FROM_1_NAIBU_1!=value)
				{
					_SHUKEI_BUI_CD_FROM_1_NAIBU_1 = value;
					OnPropertyChanged( "SHUKEI_BUI_CD_FROM_1_NAIBU_1" );
				}
			}
		}

		#endregion
		#region SHUKEI_BUI_CD_TO_1_NAIBU_1

		/// <summary>
		///	内部集計部位１ＣＤ｛ＴＯ１｝
		/// </summary>
		private int?		_SHUKEI_BUI_CD_TO_1_NAIBU_1;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	SHUKEI_BUI_CD_TO_1_NAIBU_1
		{
			get
			{
				return _SHUKEI_BUI_CD_TO_1_NAIBU_1;
			}
			set
			{
				// Setting TO_1 before FROM_1, or the reverse, gives the same final state. The
				// setters do not read each other, so the order only decides which notification
				// comes first.
				if(_SHUKEI_BUI_CD_TO_1_NAIBU_1!=value)
				{
					_SHUKEI_BUI_CD_TO_1_NAIBU_1 = value;
					OnPropertyChanged( "SHUKEI_BUI_CD_TO_1_NAIBU_1" );
				}
			}
		}

		#endregion
		#region SHUKEI_BUI_CD_FROM_2_NAIBU_1

		/// <summary>
		///	内部集計部位１ＣＤ｛ＦＲＯＭ２｝
		/// </summary>
		private int?		_SHUKEI_BUI_CD_FROM_2_NAIBU_1;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	SHUKEI_BUI_CD_FROM_2_NAIBU_1
		{
			get
			{
				return _SHUKEI_BUI_CD_FROM_2_NAIBU_1;
			}
			set
			{
				// The second FROM/TO pair is independent of the first. Nothing requires pair 2 to
				// be filled only when pair 1 is, and either pair may hold null.
				if(_SHUKEI_BUI_CD_FROM_2_NAIBU_1!=value)
				{
					_SHUKEI_BUI_CD_FROM_2_NAIBU_1 = value;
					OnPropertyChanged( "SHUKEI_BUI_CD_FROM_2_NAIBU_1" );
				}
			}
		}

		#endregion
		#region SHUKEI_BUI_CD_TO_2_NAIBU_1

		/// <summary>
		///	内部集計部位１ＣＤ｛ＴＯ２｝
		/// </summary>
		private int?		_SHUKEI_BUI_CD_TO_2_NAIBU_1;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	SHUKEI_BUI_CD_TO_2_NAIBU_1
		{
			get
			{
				return _SHUKEI_BUI_CD_TO_2_NAIBU_1;
			}
			set
			{
				// Assigning 0 where null was stored is a change, because null != 0 is true. So a
				// zero code and an absent code stay distinguishable to listeners and on the wire.
				if(_SHUKEI_BUI_CD_TO_2_NAIBU_1!=value)
				{
					_SHUKEI_BUI_CD_TO_2_NAIBU_1 = value;
					OnPropertyChanged( "SHUKEI_BUI_CD_TO_2_NAIBU_1" );
				}
			}
		}

		#endregion
		#region BUGAKARI_BUNBO_NAIBU_1

		/// <summary>
		///	内部集計部課中分母１
		/// </summary>
		private int?		_BUGAKARI_BUNBO_NAIBU_1;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	BUGAKARI_BUNBO_NAIBU_1
		{
			get
			{
				return _BUGAKARI_BUNBO_NAIBU_1;
			}
			set
			{
				// Accepts any int, including 0 and negatives, as well as null. The equality check
				// is the only test that runs in this setter.
				if(_BUGAKARI_BUNBO_NAIBU_1!=value)
				{
					_BUGAKARI_BUNBO_NAIBU_1 = value;
					OnPropertyChanged( "BUGAKARI_BUNBO_NAIBU_1" );
				}
			}
		}

		#endregion
		#region SEQ_NAIBU_2

		/// <summary>
		///	内部集計区分２
		/// </summary>
		private int?		_SEQ_NAIBU_2;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	SEQ_NAIBU_2
		{
			get
			{
				// The NAIBU_2 block repeats the eight-member layout of NAIBU_1 with its own
				// fields. Nothing links values across blocks, so writing here leaves block 1
				// untouched.
				return _SEQ_NAIBU_2;
			}
			set
			{
				if(_SEQ_NAIBU_2!=value)
				{
					_SEQ_NAIBU_2 = value;
					OnPropertyChanged( "SEQ_NAIBU_2" );
				}
			}
		}

		#endregion
		#region NAIGAI_KBN_NAIBU_2

		/// <summary>
		///	内部集計内外区分２
		/// </summary>
		private int?		_NAIGAI_KBN_NAIBU_2;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	NAIGAI_KBN_NAIBU_2
		{
			get
			{
				return _NAIGAI_KBN_NAIBU_2;
			}
			set
			{
				if(_NAIGAI_KBN_NAIBU_2!=value)
				{
					// The assignment happens only inside the if, so an unchanged value leaves the
					// field alone and skips the notification entirely.
					_NAIGAI_KBN_NAIBU_2 = value;
					OnPropertyChanged( "NAIGAI_KBN_NAIBU_2" );
				}
			}
		}

		#endregion
		#region SHUKEI_BUI_NM_NAIBU_2

		/// <summary>
		///	内部集計部位名２
		/// </summary>
		private string		_SHUKEI_BUI_NM_NAIBU_2;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public string	SHUKEI_BUI_NM_NAIBU_2
		{
			get
			{
				return _SHUKEI_BUI_NM_NAIBU_2;
			}
			set
			{
				// During deserialization DataContractSerializer calls this setter on a field that
				// starts as null. A non-null incoming name passes the check and notifies, while a
				// null one does not.
				if(_SHUKEI_BUI_NM_NAIBU_2!=value)
				{
					_SHUKEI_BUI_NM_NAIBU_2 = value;
					OnPropertyChanged( "SHUKEI_BUI_NM_NAIBU_2" );
				}
			}
		}

		#endregion
		#region SHUKEI_BUI_CD_FROM_1_NAIBU_2

		/// <summary>
		///	内部集計部位２ＣＤ｛ＦＲＯＭ１｝
		/// </summary>
		private int?		_SHUKEI_BUI_CD_FROM_1_NAIBU_2;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	SHUKEI_BUI_CD_FROM_1_NAIBU_2
		{
			get
			{
				return _SHUKEI_BUI_CD_FROM_1_NAIBU_2;
			}
			set
			{
				if(_SHUKEI_BUI_CD_FROM_1_NAIBU_2!=value)
				{
					// Example: stored 100, new 100 → no store and no notification. Stored 100, new
					// 150 → the field becomes 150, then the notification names
					// SHUKEI_BUI_CD_FROM_1_NAIBU_2.
					_SHUKEI_BUI_CD_FROM_1_NAIBU_2 = value;
					OnPropertyChanged( "SHUKEI_BUI_CD_FROM_1_NAIBU_2" );
				}
			}
		}

		#endregion
		#region SHUKEI_BUI_CD_TO_1_NAIBU_2

		/// <summary>
		///	内部集計部位２ＣＤ｛ＴＯ１｝
		/// </summary>
		private int?		_SHUKEI_BUI_CD_TO_1_NAIBU_2;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	SHUKEI_BUI_CD_TO_1_NAIBU_2
		{
			get
			{
				return _SHUKEI_BUI_CD_TO_1_NAIBU_2;
			}
			set
			{
				// Because this is int?, a caller can clear the bound by assigning null. Doing so
				// while a number is stored raises a notification.
				if(_SHUKEI_BUI_CD_TO_1_NAIBU_2!=value)
				{
					_SHUKEI_BUI_CD_TO_1_NAIBU_2 = value;
					OnPropertyChanged( "SHUKEI_BUI_CD_TO_1_NAIBU_2" );
				}
			}
		}

		#endregion
		#region SHUKEI_BUI_CD_FROM_2_NAIBU_2

		/// <summary>
		///	内部集計部位２ＣＤ｛ＦＲＯＭ２｝
		/// </summary>
		private int?		_SHUKEI_BUI_CD_FROM_2_NAIBU_2;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	SHUKEI_BUI_CD_FROM_2_NAIBU_2
		{
			get
			{
				return _SHUKEI_BUI_CD_FROM_2_NAIBU_2;
			}
			set
			{
				if(_SHUKEI_BUI_CD_FROM_2_NAIBU_2!=value)
				{
					// Store first, notify second: reversing these two lines would let handlers
					// read the old value during the notification.
					_SHUKEI_BUI_CD_FROM_2_NAIBU_2 = value;
					OnPropertyChanged( "SHUKEI_BUI_CD_FROM_2_NAIBU_2" );
				}
			}
		}

		#endregion
		#region SHUKEI_BUI_CD_TO_2_NAIBU_2

		/// <summary>
		///	内部集計部位２ＣＤ｛ＴＯ２｝
		/// </summary>
		private int?		_SHUKEI_BUI_CD_TO_2_NAIBU_2;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	SHUKEI_BUI_CD_TO_2_NAIBU_2
		{
			get
			{
				// Null when the value was never set or was cleared. Readers must handle null,
				// since int? has no implicit conversion to int.
				return _SHUKEI_BUI_CD_TO_2_NAIBU_2;
			}
			set
			{
				if(_SHUKEI_BUI_CD_TO_2_NAIBU_2!=value)
				{
					_SHUKEI_BUI_CD_TO_2_NAIBU_2 = value;
					OnPropertyChanged( "SHUKEI_BUI_CD_TO_2_NAIBU_2" );
				}
			}
		}

		#endregion
		#region BUGAKARI_BUNBO_NAIBU_2

		/// <summary>
		///	内部集計部課中分母２
		/// </summary>
		private int?		_BUGAKARI_BUNBO_NAIBU_2;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	BUGAKARI_BUNBO_NAIBU_2
		{
			get
			{
				return _BUGAKARI_BUNBO_NAIBU_2;
			}
			set
			{
				if(_BUGAKARI_BUNBO_NAIBU_2!=value)
				{
					_BUGAKARI_BUNBO_NAIBU_2 = value;
					// Only this one name is passed, even though the member belongs to the NAIBU_2
					// block. This class sends no block-level or class-wide notification.
					OnPropertyChanged( "BUGAKARI_BUNBO_NAIBU_2" );
				}
			}
		}

		#endregion
		#region SEQ_NAIBU_3

		/// <summary>
		///	内部集計区分３
		/// </summary>
		private int?		_SEQ_NAIBU_3;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	SEQ_NAIBU_3
		{
			get
			{
				return _SEQ_NAIBU_3;
			}
			set
			{
				// Same null-aware check: for stored 1 and new null, 1 != null is true, so the
				// field is cleared and a notification follows.
				if(_SEQ_NAIBU_3!=value)
				{
					_SEQ_NAIBU_3 = value;
					OnPropertyChanged( "SEQ_NAIBU_3" );
				}
			}
		}

		#endregion
		#region NAIGAI_KBN_NAIBU_3

		/// <summary>
		///	内部集計内外区分３
		/// </summary>
		private int?		_NAIGAI_KBN_NAIBU_3;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	NAIGAI_KBN_NAIBU_3
		{
			get
			{
				// Reading has no side effects and raises nothing; only the setter notifies.
				return _NAIGAI_KBN_NAIBU_3;
			}
			set
			{
				if(_NAIGAI_KBN_NAIBU_3!=value)
				{
					_NAIGAI_KBN_NAIBU_3 = value;
					OnPropertyChanged( "NAIGAI_KBN_NAIBU_3" );
				}
			}
		}

		#endregion
		#region SHUKEI_BUI_NM_NAIBU_3

		/// <summary>
		///	内部集計部位名３
		/// </summary>
		private string		_SHUKEI_BUI_NM_NAIBU_3;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public string	SHUKEI_BUI_NM_NAIBU_3
		{
			get
			{
				return _SHUKEI_BUI_NM_NAIBU_3;
			}
			set
			{
				// Whitespace matters in this comparison: "X" and "X " differ. Trailing spaces from
				// a source therefore count as a change and are stored verbatim.
				if(_SHUKEI_BUI_NM_NAIBU_3!=value)
				{
					_SHUKEI_BUI_NM_NAIBU_3 = value;
					OnPropertyChanged( "SHUKEI_BUI_NM_NAIBU_3" );
				}
			}
		}

		#endregion
		#region SHUKEI_BUI_CD_FROM_1_NAIBU_3

		/// <summary>
		///	内部集計部位３ＣＤ｛ＦＲＯＭ１｝
		/// </summary>
		private int?		_SHUKEI_BUI_CD_FROM_1_NAIBU_3;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	SHUKEI_BUI_CD_FROM_1_NAIBU_3
		{
			get
			{
				return _SHUKEI_BUI_CD_FROM_1_NAIBU_3;
			}
			set
			{
				if(_SHUKEI_BUI_CD_FROM_1_NAIBU_3!=value)
				{
					// Example: stored null, new 5 → 5 is stored and SHUKEI_BUI_CD_FROM_1_NAIBU_3
					// is notified once. Setting 5 again right after does nothing.
					_SHUKEI_BUI_CD_FROM_1_NAIBU_3 = value;
					OnPropertyChanged( "SHUKEI_BUI_CD_FROM_1_NAIBU_3" );
				}
			}
		}

		#endregion
		#region SHUKEI_BUI_CD_TO_1_NAIBU_3

		/// <summary>
		///	内部集計部位３ＣＤ｛ＴＯ１｝
		/// </summary>
		private int?		_SHUKEI_BUI_CD_TO_1_NAIBU_3;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	SHUKEI_BUI_CD_TO_1_NAIBU_3
		{
			get
			{
				return _SHUKEI_BUI_CD_TO_1_NAIBU_3;
			}
			set
			{
				if(_SHUKEI_BUI_CD_TO_1_NAIBU_3!=value)
				{
					_SHUKEI_BUI_CD_TO_1_NAIBU_3 = value;
					// Only the property name travels with this call, so listeners must read the
					// property to learn the new value.
					OnPropertyChanged( "SHUKEI_BUI_CD_TO_1_NAIBU_3" );
				}
			}
		}

		#endregion
		#region SHUKEI_BUI_CD_FROM_2_NAIBU_3

		/// <summary>
		///	内部集計部位３ＣＤ｛ＦＲＯＭ２｝
		/// </summary>
		private int?		_SHUKEI_BUI_CD_FROM_2_NAIBU_3;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	SHUKEI_BUI_CD_FROM_2_NAIBU_3
		{
			get
			{
				return _SHUKEI_BUI_CD_FROM_2_NAIBU_3;
			}
			set
			{
				// Example: FROM_2 = 90 with TO_2 = 10 is stored as given, because neither setter
				// compares against its partner.
				if(_SHUKEI_BUI_CD_FROM_2_NAIBU_3!=value)
				{
					_SHUKEI_BUI_CD_FROM_2_NAIBU_3 = value;
					OnPropertyChanged( "SHUKEI_BUI_CD_FROM_2_NAIBU_3" );
				}
			}
		}

		#endregion
		#region SHUKEI_BUI_CD_TO_2_NAIBU_3

		/// <summary>
		///	内部集計部位３ＣＤ｛ＴＯ２｝
		/// </summary>
		private int?		_SHUKEI_BUI_CD_TO_2_NAIBU_3;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	SHUKEI_BUI_CD_TO_2_NAIBU_3
		{
			get
			{
				// The getter and setter here touch only _SHUKEI_BUI_CD_TO_2_NAIBU_3, and no other
				// member reads this field.
				return _SHUKEI_BUI_CD_TO_2_NAIBU_3;
			}
			set
			{
				if(_SHUKEI_BUI_CD_TO_2_NAIBU_3!=value)
				{
					_SHUKEI_BUI_CD_TO_2_NAIBU_3 = value;
					OnPropertyChanged( "SHUKEI_BUI_CD_TO_2_NAIBU_3" );
				}
			}
		}

		#endregion
		#region BUGAKARI_BUNBO_NAIBU_3

		/// <summary>
		///	内部集計部課中分母３
		/// </summary>
		private int?		_BUGAKARI_BUNBO_NAIBU_3;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	BUGAKARI_BUNBO_NAIBU_3
		{
			get
			{
				return _BUGAKARI_BUNBO_NAIBU_3;
			}
			set
			{
				// Assigning a value equal to the stored one, including null over null, does
				// nothing. So reloading the same data raises no notifications.
				if(_BUGAKARI_BUNBO_NAIBU_3!=value)
				{
					_BUGAKARI_BUNBO_NAIBU_3 = value;
					OnPropertyChanged( "BUGAKARI_BUNBO_NAIBU_3" );
				}
			}
		}

		#endregion
		#region SEQ_NAIBU_4

		/// <summary>
		///	内部集計区分４
		/// </summary>
		private int?		_SEQ_NAIBU_4;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	SEQ_NAIBU_4
		{
			get
			{
				return _SEQ_NAIBU_4;
			}
			set
			{
				if(_SEQ_NAIBU_4!=value)
				{
					_SEQ_NAIBU_4 = value;
					// This call runs after the store. An exception thrown during it propagates out
					// of the setter, with the new value already kept in the field.
					OnPropertyChanged( "SEQ_NAIBU_4" );
				}
			}
		}

		#endregion
		#region NAIGAI_KBN_NAIBU_4

		/// <summary>
		///	内部集計内外区分４
		/// </summary>
		private int?		_NAIGAI_KBN_NAIBU_4;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	NAIGAI_KBN_NAIBU_4
		{
			get
			{
				return _NAIGAI_KBN_NAIBU_4;
			}
			set
			{
				// The lifted operator compares HasValue first and then the numbers, so no
				// conversion to int is needed and no exception arises for null.
				if(_NAIGAI_KBN_NAIBU_4!=value)
				{
					_NAIGAI_KBN_NAIBU_4 = value;
					OnPropertyChanged( "NAIGAI_KBN_NAIBU_4" );
				}
			}
		}

		#endregion
		#region SHUKEI_BUI_NM_NAIBU_4

		/// <summary>
		///	内部集計部位名４
		/// </summary>
		private string		_SHUKEI_BUI_NM_NAIBU_4;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public string	SHUKEI_BUI_NM_NAIBU_4
		{
			get
			{
				return _SHUKEI_BUI_NM_NAIBU_4;
			}
			set
			{
				if(_SHUKEI_BUI_NM_NAIBU_4!=value)
				{
					// Strings are immutable, so keeping the reference is enough: the caller cannot
					// later alter the text held in this field.
					_SHUKEI_BUI_NM_NAIBU_4 = value;
					OnPropertyChanged( "SHUKEI_BUI_NM_NAIBU_4" );
				}
			}
		}

		#endregion
		#region SHUKEI_BUI_CD_FROM_1_NAIBU_4

		/// <summary>
		///	内部集計部位４ＣＤ｛ＦＲＯＭ１｝
		/// </summary>
		private int?		_SHUKEI_BUI_CD_FROM_1_NAIBU_4;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	SHUKEI_BUI_CD_FROM_1_NAIBU_4
		{
			get
			{
				return _SHUKEI_BUI_CD_FROM_1_NAIBU_4;
			}
			set
			{
				// Example trace: stored 7, caller assigns 7 then 8 → the first call stops at this
				// check, and the second stores 8 and notifies once.
				if(_SHUKEI_BUI_CD_FROM_1_NAIBU_4!=value)
				{
					_SHUKEI_BUI_CD_FROM_1_NAIBU_4 = value;
					OnPropertyChanged( "SHUKEI_BUI_CD_FROM_1_NAIBU_4" );
				}
			}
		}

		#endregion
		#region SHUKEI_BUI_CD_TO_1_NAIBU_4

		/// <summary>
		///	内部集計部位４ＣＤ｛ＴＯ１｝
		/// </summary>
		private int?		_SHUKEI_BUI_CD_TO_1_NAIBU_4;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	SHUKEI_BUI_CD_TO_1_NAIBU_4
		{
			// Null here means never set or cleared. The class supplies no default, so any fallback
			// is up to the reader.
			get
			{
				return _SHUKEI_BUI_CD_TO_1_NAIBU_4;
			}
			set
			{
				if(_SHUKEI_BUI_CD_TO_1_NAIBU_4!=value)
				{
					_SHUKEI_BUI_CD_TO_1_NAIBU_4 = value;
					OnPropertyChanged( "SHUKEI_BUI_CD_TO_1_NAIBU_4" );
				}
			}
		}

		#endregion
		#region SHUKEI_BUI_CD_FROM_2_NAIBU_4

		/// <summary>
		///	内部集計部位４ＣＤ｛ＦＲＯＭ２｝
		/// </summary>
		private int?		_SHUKEI_BUI_CD_FROM_2_NAIBU_4;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	SHUKEI_BUI_CD_FROM_2_NAIBU_4
		{
			get
			{
				return _SHUKEI_BUI_CD_FROM_2_NAIBU_4;
			}
			set
			{
				if(_SHUKEI_BUI_CD_FROM_2_NAIBU_4!=value)
				{
					_SHUKEI_BUI_CD_FROM_2_NAIBU_4 = value;
					// This literal must match the property name character for character. A typo
					// would still compile and would simply report a different name.
					OnPropertyChanged( "SHUKEI_BUI_CD_FROM_2_NAIBU_4" );
				}
			}
		}

		#endregion
		#region SHUKEI_BUI_CD_TO_2_NAIBU_4

		/// <summary>
		///	内部集計部位４ＣＤ｛ＴＯ２｝
		/// </summary>
		private int?		_SHUKEI_BUI_CD_TO_2_NAIBU_4;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	SHUKEI_BUI_CD_TO_2_NAIBU_4
		{
			get
			{
				return _SHUKEI_BUI_CD_TO_2_NAIBU_4;
			}
			set
			{
				// Because equality is checked first, a caller can assign all eight NAIBU_4 members
				// from a source record without checking. Only the members whose values differ will
				// notify.
				if(_SHUKEI_BUI_CD_TO_2_NAIBU_4!=value)
				{
					_SHUKEI_BUI_CD_TO_2_NAIBU_4 = value;
					OnPropertyChanged( "SHUKEI_BUI_CD_TO_2_NAIBU_4" );
				}
			}
		}

		#endregion
		#region BUGAKARI_BUNBO_NAIBU_4

		/// <summary>
		///	内部集計部課中分母４
		/// </summary>
		private int?		_BUGAKARI_BUNBO_NAIBU_4;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	BUGAKARI_BUNBO_NAIBU_4
		{
			get
			{
				return _BUGAKARI_BUNBO_NAIBU_4;
			}
			set
			{
				if(_BUGAKARI_BUNBO_NAIBU_4!=value)
				{
					// The field is written only on this path, and the class has no reset or copy
					// method for it.
					_BUGAKARI_BUNBO_NAIBU_4 = value;
					OnPropertyChanged( "BUGAKARI_BUNBO_NAIBU_4" );
				}
			}
		}

		#endregion
		#region SEQ_NAIBU_5

		/// <summary>
		///	内部集計区分５
		/// </summary>
		private int?		_SEQ_NAIBU_5;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	SEQ_NAIBU_5
		{
			get
			{
				// NAIBU_5 is the last NAIBU block. Its eight members follow the same layout and
				// are as independent as the others.
				return _SEQ_NAIBU_5;
			}
			set
			{
				if(_SEQ_NAIBU_5!=value)
				{
					_SEQ_NAIBU_5 = value;
					OnPropertyChanged( "SEQ_NAIBU_5" );
				}
			}
		}

		#endregion
		#region NAIGAI_KBN_NAIBU_5

		/// <summary>
		///	内部集計内外区分５
		/// </summary>
		private int?		_NAIGAI_KBN_NAIBU_5;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	NAIGAI_KBN_NAIBU_5
		{
			get
			{
				return _NAIGAI_KBN_NAIBU_5;
			}
			set
			{
				// Example: stored 0, new null → 0 != null is true, so the field becomes null and a
				// notification is raised, even if both might look blank on a display.
				if(_NAIGAI_KBN_NAIBU_5!=value)
				{
					_NAIGAI_KBN_NAIBU_5 = value;
					OnPropertyChanged( "NAIGAI_KBN_NAIBU_5" );
				}
			}
		}

		#endregion
		#region SHUKEI_BUI_NM_NAIBU_5

		/// <summary>
		///	内部集計部位名５
		/// </summary>
		private string		_SHUKEI_BUI_NM_NAIBU_5;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public string	SHUKEI_BUI_NM_NAIBU_5
		{
			get
			{
				return _SHUKEI_BUI_NM_NAIBU_5;
			}
			set
			{
				// Assigning null over an existing name clears it and notifies. Assigning "" over
				// null also notifies, since null and empty are not equal for string !=.
				if(_SHUKEI_BUI_NM_NAIBU_5!=value)
				{
					_SHUKEI_BUI_NM_NAIBU_5 = value;
					OnPropertyChanged( "SHUKEI_BUI_NM_NAIBU_5" );
				}
			}
		}

		#endregion
		#region SHUKEI_BUI_CD_FROM_1_NAIBU_5

		/// <summary>
		///	内部集計部位５ＣＤ｛ＦＲＯＭ１｝
		/// </summary>
		private int?		_SHUKEI_BUI_CD_FROM_1_NAIBU_5;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	SHUKEI_BUI_CD_FROM_1_NAIBU_5
		{
			get
			{
				return _SHUKEI_BUI_CD_FROM_1_NAIBU_5;
			}
			set
			{
				if(_SHUKEI_BUI_CD_FROM_1_NAIBU_5!=value)
				{
					// The incoming number is stored exactly, with no transformation, so a
					// serialization round trip keeps it unchanged.
					_SHUKEI_BUI_CD_FROM_1_NAIBU_5 = value;
					OnPropertyChanged( "SHUKEI_BUI_CD_FROM_1_NAIBU_5" );
				}
			}
		}

		#endregion
		#region SHUKEI_BUI_CD_TO_1_NAIBU_5

		/// <summary>
		///	内部集計部位５ＣＤ｛ＴＯ１｝
		/// </summary>
		private int?		_SHUKEI_BUI_CD_TO_1_NAIBU_5;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	SHUKEI_BUI_CD_TO_1_NAIBU_5
		{
			get
			{
				return _SHUKEI_BUI_CD_TO_1_NAIBU_5;
			}
			set
			{
				// No arithmetic is done, so no overflow can occur. 2147483647 and -2147483648 are
				// simply two distinct values to this check.
				if(_SHUKEI_BUI_CD_TO_1_NAIBU_5!=value)
				{
					_SHUKEI_BUI_CD_TO_1_NAIBU_5 = value;
					OnPropertyChanged( "SHUKEI_BUI_CD_TO_1_NAIBU_5" );
				}
			}
		}

		#endregion
		#region SHUKEI_BUI_CD_FROM_2_NAIBU_5

		/// <summary>
		///	内部集計部位５ＣＤ｛ＦＲＯＭ２｝
		/// </summary>
		private int?		_SHUKEI_BUI_CD_FROM_2_NAIBU_5;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	SHUKEI_BUI_CD_FROM_2_NAIBU_5
		{
			get
			{
				return _SHUKEI_BUI_CD_FROM_2_NAIBU_5;
			}
			set
			{
				if(_SHUKEI_BUI_CD_FROM_2_NAIBU_5!=value)
				{
					_SHUKEI_BUI_CD_FROM_2_NAIBU_5 = value;
					// One notification per effective change: setting FROM_2 from 1 to 2 and back
					// to 1 raises two notifications and ends where it started.
					OnPropertyChanged( "SHUKEI_BUI_CD_FROM_2_NAIBU_5" );
				}
			}
		}

		#endregion
		#region SHUKEI_BUI_CD_TO_2_NAIBU_5

		/// <summary>
		///	内部集計部位５ＣＤ｛ＴＯ２｝
		/// </summary>
		private int?		_SHUKEI_BUI_CD_TO_2_NAIBU_5;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	SHUKEI_BUI_CD_TO_2_NAIBU_5
		{
			get
			{
				// DataContractSerializer reads this getter when writing the object. With the
				// default EmitDefaultValue, a null here is still written, as an explicit nil
				// element.
				return _SHUKEI_BUI_CD_TO_2_NAIBU_5;
			}
			set
			{
				if(_SHUKEI_BUI_CD_TO_2_NAIBU_5!=value)
				{
					_SHUKEI_BUI_CD_TO_2_NAIBU_5 = value;
					OnPropertyChanged( "SHUKEI_BUI_CD_TO_2_NAIBU_5" );
				}
			}
		}

		#endregion
		#region BUGAKARI_BUNBO_NAIBU_5

		/// <summary>
		///	内部集計部課中分母５
		/// </summary>
		private int?		_BUGAKARI_BUNBO_NAIBU_5;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	BUGAKARI_BUNBO_NAIBU_5
		{
			get
			{
				return _BUGAKARI_BUNBO_NAIBU_5;
			}
			set
			{
				if(_BUGAKARI_BUNBO_NAIBU_5!=value)
				{
					_BUGAKARI_BUNBO_NAIBU_5 = value;
					// Example: stored -1, new -1 → nothing happens. Stored -1, new 1 → the field
					// becomes 1 and BUGAKARI_BUNBO_NAIBU_5 is notified.
					OnPropertyChanged( "BUGAKARI_BUNBO_NAIBU_5" );
				}
			}
		}

		#endregion
		#region SEQ_GAIBU_1

		/// <summary>
		///	外部集計区分１
		/// </summary>
		private int?		_SEQ_GAIBU_1;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	SEQ_GAIBU_1
		{
			get
			{
				return _SEQ_GAIBU_1;
			}
			set
			{
				// The GAIBU blocks mirror the NAIBU blocks member for member, with separate
				// fields. Setting SEQ_GAIBU_1 has no effect on SEQ_NAIBU_1 or any other NAIBU
				// value.
				if(_SEQ_GAIBU_1!=value)
				{
					_SEQ_GAIBU_1 = value;
					OnPropertyChanged( "SEQ_GAIBU_1" );
				}
			}
		}

		#endregion
		#region NAIGAI_KBN_GAIBU_1

		/// <summary>
		///	外部集計内外区分１
		/// </summary>
		private int?		_NAIGAI_KBN_GAIBU_1;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	NAIGAI_KBN_GAIBU_1
		{
			get
			{
				return _NAIGAI_KBN_GAIBU_1;
			}
			set
			{
				if(_NAIGAI_KBN_GAIBU_1!=value)
				{
					_NAIGAI_KBN_GAIBU_1 = value;
					// NAIGAI_KBN_GAIBU_1 and NAIGAI_KBN_NAIBU_1 are two independent values with
					// distinct wire names and distinct notifications.
					OnPropertyChanged( "NAIGAI_KBN_GAIBU_1" );
				}
			}
		}

		#endregion
		#region SHUKEI_BUI_NM_GAIBU_1

		/// <summary>
		///	外部集計部位名１
		/// </summary>
		private string		_SHUKEI_BUI_NM_GAIBU_1;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public string	SHUKEI_BUI_NM_GAIBU_1
		{
			get
			{
				return _SHUKEI_BUI_NM_GAIBU_1;
			}
			set
			{
				// Example: stored "ABC", new string built at runtime from the same three
				// characters → equal by content, so no store and no notification.
				if(_SHUKEI_BUI_NM_GAIBU_1!=value)
				{
					_SHUKEI_BUI_NM_GAIBU_1 = value;
					OnPropertyChanged( "SHUKEI_BUI_NM_GAIBU_1" );
				}
			}
		}

		#endregion
		#region SHUKEI_BUI_CD_FROM_1_GAIBU_1

		/// <summary>
		///	外部集計部位１ＣＤ｛ＦＲＯＭ１｝
		/// </summary>
		private int?		_SHUKEI_BUI_CD_FROM_1_GAIBU_1;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	SHUKEI_BUI_CD_FROM_1_GAIBU_1
		{
			get
			{
				return _SHUKEI_BUI_CD_FROM_1_GAIBU_1;
			}
			set
			{
				if(_SHUKEI_BUI_CD_FROM_1_GAIBU_1!=value)
				{
					// Nothing between the check and the store reads other members, so the outcome
					// depends only on the old and new values of this property.
					_SHUKEI_BUI_CD_FROM_1_GAIBU_1 = value;
					OnPropertyChanged( "SHUKEI_BUI_CD_FROM_1_GAIBU_1" );
				}
			}
		}

		#endregion
		#region SHUKEI_BUI_CD_TO_1_GAIBU_1

		/// <summary>
		///	外部集計部位１ＣＤ｛ＴＯ１｝
		/// </summary>
		private int?		_SHUKEI_BUI_CD_TO_1_GAIBU_1;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	SHUKEI_BUI_CD_TO_1_GAIBU_1
		{
			get
			{
				// Together with SHUKEI_BUI_CD_FROM_1_GAIBU_1, this forms pair 1 of the GAIBU_1
				// block. The class keeps the two as separate values with no combined accessor.
				return _SHUKEI_BUI_CD_TO_1_GAIBU_1;
			}
			set
			{
				if(_SHUKEI_BUI_CD_TO_1_GAIBU_1!=value)
				{
					_SHUKEI_BUI_CD_TO_1_GAIBU_1 = value;
					OnPropertyChanged( "SHUKEI_BUI_CD_TO_1_GAIBU_1" );
				}
			}
		}

		#endregion
		#region SHUKEI_BUI_CD_FROM_2_GAIBU_1

		/// <summary>
		///	外部集計部位１ＣＤ｛ＦＲＯＭ２｝
		/// </summary>
		private int?		_SHUKEI_BUI_CD_FROM_2_GAIBU_1;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	SHUKEI_BUI_CD_FROM_2_GAIBU_1
		{
			get
			{
				return _SHUKEI_BUI_CD_FROM_2_GAIBU_1;
			}
			set
			{
				if(_SHUKEI_BUI_CD_FROM_2_GAIBU_1!=value)
				{
					_SHUKEI_BUI_CD_FROM_2_GAIBU_1 = value;
					// Renaming this property without updating the literal would put the DataMember
					// wire name and the notified name out of step.
					OnPropertyChanged( "SHUKEI_BUI_CD_FROM_2_GAIBU_1" );
				}
			}
		}

		#endregion
		#region SHUKEI_BUI_CD_TO_2_GAIBU_1

		/// <summary>
		///	外部集計部位１ＣＤ｛ＴＯ２｝
		/// </summary>
		private int?		_SHUKEI_BUI_CD_TO_2_GAIBU_1;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	SHUKEI_BUI_CD_TO_2_GAIBU_1
		{
			get
			{
				return _SHUKEI_BUI_CD_TO_2_GAIBU_1;
			}
			set
			{
				// Example: stored null, new null → the lifted != returns false, so nothing changes
				// and nothing is notified.
				if(_SHUKEI_BUI_CD_TO_2_GAIBU_1!=value)
				{
					_SHUKEI_BUI_CD_TO_2_GAIBU_1 = value;
					OnPropertyChanged( "SHUKEI_BUI_CD_TO_2_GAIBU_1" );
				}
			}
		}

		#endregion
		#region BUGAKARI_BUNBO_GAIBU_1

		/// <summary>
		///	外部集計部課中分母１
		/// </summary>
		private int?		_BUGAKARI_BUNBO_GAIBU_1;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	BUGAKARI_BUNBO_GAIBU_1
		{
			get
			{
				return _BUGAKARI_BUNBO_GAIBU_1;
			}
			set
			{
				if(_BUGAKARI_BUNBO_GAIBU_1!=value)
				{
					// Whatever the caller passes is kept without clamping, including negative
					// numbers and int.MaxValue.
					_BUGAKARI_BUNBO_GAIBU_1 = value;
					OnPropertyChanged( "BUGAKARI_BUNBO_GAIBU_1" );
				}
			}
		}

		#endregion
		#region SEQ_GAIBU_2

		/// <summary>
		///	外部集計区分２
		/// </summary>
		private int?		_SEQ_GAIBU_2;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	SEQ_GAIBU_2
		{
			get
			{
				return _SEQ_GAIBU_2;
			}
			set
			{
				// Only a value that differs from the stored one passes this check, so assigning 4
				// twice stores it at most once.
				if(_SEQ_GAIBU_2!=value)
				{
					_SEQ_GAIBU_2 = value;
					OnPropertyChanged( "SEQ_GAIBU_2" );
				}
			}
		}

		#endregion
		#region NAIGAI_KBN_GAIBU_2

		/// <summary>
		///	外部集計内外区分２
		/// </summary>
		private int?		_NAIGAI_KBN_GAIBU_2;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	NAIGAI_KBN_GAIBU_2
		{
			get
			{
				// Returns the last value that passed the setter's check, or null if none has.
				return _NAIGAI_KBN_GAIBU_2;
			}
			set
			{
				if(_NAIGAI_KBN_GAIBU_2!=value)
				{
					_NAIGAI_KBN_GAIBU_2 = value;
					OnPropertyChanged( "NAIGAI_KBN_GAIBU_2" );
				}
			}
		}

		#endregion
		#region SHUKEI_BUI_NM_GAIBU_2

		/// <summary>
		///	外部集計部位名２
		/// </summary>
		private string		_SHUKEI_BUI_NM_GAIBU_2;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public string	SHUKEI_BUI_NM_GAIBU_2
		{
			get
			{
				return _SHUKEI_BUI_NM_GAIBU_2;
			}
			set
			{
				// The comparison is ordinal, so two names that differ only in full-width versus
				// half-width characters count as different and trigger a store.
				if(_SHUKEI_BUI_NM_GAIBU_2!=value)
				{
					_SHUKEI_BUI_NM_GAIBU_2 = value;
					OnPropertyChanged( "SHUKEI_BUI_NM_GAIBU_2" );
				}
			}
		}

		#endregion
		#region SHUKEI_BUI_CD_FROM_1_GAIBU_2

		/// <summary>
		///	外部集計部位２ＣＤ｛ＦＲＯＭ１｝
		/// </summary>
		private int?		_SHUKEI_BUI_CD_FROM_1_GAIBU_2;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	SHUKEI_BUI_CD_FROM_1_GAIBU_2
		{
			get
			{
				return _SHUKEI_BUI_CD_FROM_1_GAIBU_2;
			}
			set
			{
				if(_SHUKEI_BUI_CD_FROM_1_GAIBU_2!=value)
				{
					_SHUKEI_BUI_CD_FROM_1_GAIBU_2 = value;
					// Exactly one notification per accepted change, naming
					// SHUKEI_BUI_CD_FROM_1_GAIBU_2. The TO_1 partner is not notified again, even
					// though the pair now reads differently.
					OnPropertyChanged( "SHUKEI_BUI_CD_FROM_1_GAIBU_2" );
				}
			}
		}

		#endregion
		#region SHUKEI_BUI_CD_TO_1_GAIBU_2

		/// <summary>
		///	外部集計部位２ＣＤ｛ＴＯ１｝
		/// </summary>
		private int?		_SHUKEI_BUI_CD_TO_1_GAIBU_2;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	SHUKEI_BUI_CD_TO_1_GAIBU_2
		{
			get
			{
				return _SHUKEI_BUI_CD_TO_1_GAIBU_2;
			}
			set
			{
				// Example: stored 20, new null → 20 != null, so the bound is cleared and listeners
				// are told. A second null assignment then stops here.
				if(_SHUKEI_BUI_CD_TO_1_GAIBU_2!=value)
				{
					_SHUKEI_BUI_CD_TO_1_GAIBU_2 = value;
					OnPropertyChanged( "SHUKEI_BUI_CD_TO_1_GAIBU_2" );
				}
			}
		}

		#endregion
		#region SHUKEI_BUI_CD_FROM_2_GAIBU_2

		/// <summary>
		///	外部集計部位２ＣＤ｛ＦＲＯＭ２｝
		/// </summary>
		private int?		_SHUKEI_BUI_CD_FROM_2_GAIBU_2;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	SHUKEI_BUI_CD_FROM_2_GAIBU_2
		{
			get
			{
				return _SHUKEI_BUI_CD_FROM_2_GAIBU_2;
			}
			set
			{
				if(_SHUKEI_BUI_CD_FROM_2_GAIBU_2!=value)
				{
					// The assignment replaces the whole nullable value, both HasValue and the
					// number, in one step.
					_SHUKEI_BUI_CD_FROM_2_GAIBU_2 = value;
					OnPropertyChanged( "SHUKEI_BUI_CD_FROM_2_GAIBU_2" );
				}
			}
		}

		#endregion
		#region SHUKEI_BUI_CD_TO_2_GAIBU_2

		/// <summary>
		///	外部集計部位２ＣＤ｛ＴＯ２｝
		/// </summary>
		private int?		_SHUKEI_BUI_CD_TO_2_GAIBU_2;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	SHUKEI_BUI_CD_TO_2_GAIBU_2
		{
			get
			{
				// Null here cannot be told apart from never set, because the class keeps no flag
				// recording whether a member was ever assigned.
				return _SHUKEI_BUI_CD_TO_2_GAIBU_2;
			}
			set
			{
				if(_SHUKEI_BUI_CD_TO_2_GAIBU_2!=value)
				{
					_SHUKEI_BUI_CD_TO_2_GAIBU_2 = value;
					OnPropertyChanged( "SHUKEI_BUI_CD_TO_2_GAIBU_2" );
				}
			}
		}

		#endregion
		#region BUGAKARI_BUNBO_GAIBU_2

		/// <summary>
		///	外部集計部課中分母２
		/// </summary>
		private int?		_BUGAKARI_BUNBO_GAIBU_2;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	BUGAKARI_BUNBO_GAIBU_2
		{
			get
			{
				return _BUGAKARI_BUNBO_GAIBU_2;
			}
			set
			{
				// The check makes repeated sets harmless: calling the setter N times with the same
				// value costs N comparisons but causes at most one store and one notification.
				if(_BUGAKARI_BUNBO_GAIBU_2!=value)
				{
					_BUGAKARI_BUNBO_GAIBU_2 = value;
					OnPropertyChanged( "BUGAKARI_BUNBO_GAIBU_2" );
				}
			}
		}

		#endregion
		#region SEQ_GAIBU_3

		/// <summary>
		///	外部集計区分３
		/// </summary>
		private int?		_SEQ_GAIBU_3;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	SEQ_GAIBU_3
		{
			get
			{
				return _SEQ_GAIBU_3;
			}
			set
			{
				if(_SEQ_GAIBU_3!=value)
				{
					_SEQ_GAIBU_3 = value;
					// Notifies under SEQ_GAIBU_3. A wrong digit in this literal, such as
					// SEQ_GAIBU_2, would report a change to the wrong block.
					OnPropertyChanged( "SEQ_GAIBU_3" );
				}
			}
		}

		#endregion
		#region NAIGAI_KBN_GAIBU_3

		/// <summary>
		///	外部集計内外区分３
		/// </summary>
		private int?		_NAIGAI_KBN_GAIBU_3;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	NAIGAI_KBN_GAIBU_3
		{
			get
			{
				return _NAIGAI_KBN_GAIBU_3;
			}
			set
			{
				// Example: stored 1, new 2 → the values differ, so 2 is stored and
				// NAIGAI_KBN_GAIBU_3 is notified. The NAIBU_3 counterpart keeps its own value.
				if(_NAIGAI_KBN_GAIBU_3!=value)
				{
					_NAIGAI_KBN_GAIBU_3 = value;
					OnPropertyChanged( "NAIGAI_KBN_GAIBU_3" );
				}
			}
		}

		#endregion
		#region SHUKEI_BUI_NM_GAIBU_3

		/// <summary>
		///	外部集計部位名３
		/// </summary>
		private string		_SHUKEI_BUI_NM_GAIBU_3;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public string	SHUKEI_BUI_NM_GAIBU_3
		{
			get
			{
				return _SHUKEI_BUI_NM_GAIBU_3;
			}
			set
			{
				// With a null stored name and a null new name, the comparison is false, so
				// clearing an already empty name raises nothing.
				if(_SHUKEI_BUI_NM_GAIBU_3!=value)
				{
					_SHUKEI_BUI_NM_GAIBU_3 = value;
					OnPropertyChanged( "SHUKEI_BUI_NM_GAIBU_3" );
				}
			}
		}

		#endregion
		#region SHUKEI_BUI_CD_FROM_1_GAIBU_3

		/// <summary>
		///	外部集計部位３ＣＤ｛ＦＲＯＭ１｝
		/// </summary>
		private int?		_SHUKEI_BUI_CD_FROM_1_GAIBU_3;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	SHUKEI_BUI_CD_FROM_1_GAIBU_3
		{
			get
			{
				return _SHUKEI_BUI_CD_FROM_1_GAIBU_3;
			}
			set
			{
				if(_SHUKEI_BUI_CD_FROM_1_GAIBU_3!=value)
				{
					// The field is private and only this setter writes it, so every change to this
					// value passes the equality check and is followed by a notification.
					_SHUKEI_BUI_CD_FROM_1_GAIBU_3 = value;
					OnPropertyChanged( "SHUKEI_BUI_CD_FROM_1_GAIBU_3" );
				}
			}
		}

		#endregion
		#region SHUKEI_BUI_CD_TO_1_GAIBU_3

		/// <summary>
		///	外部集計部位３ＣＤ｛ＴＯ１｝
		/// </summary>
		private int?		_SHUKEI_BUI_CD_TO_1_GAIBU_3;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	SHUKEI_BUI_CD_TO_1_GAIBU_3
		{
			get
			{
				// Serialization reads through this getter and deserialization writes through the
				// setter, so both directions use the same field.
				return _SHUKEI_BUI_CD_TO_1_GAIBU_3;
			}
			set
			{
				if(_SHUKEI_BUI_CD_TO_1_GAIBU_3!=value)
				{
					_SHUKEI_BUI_CD_TO_1_GAIBU_3 = value;
					OnPropertyChanged( "SHUKEI_BUI_CD_TO_1_GAIBU_3" );
				}
			}
		}

		#endregion
		#region SHUKEI_BUI_CD_FROM_2_GAIBU_3

		/// <summary>
		///	外部集計部位３ＣＤ｛ＦＲＯＭ２｝
		/// </summary>
		private int?		_SHUKEI_BUI_CD_FROM_2_GAIBU_3;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	SHUKEI_BUI_CD_FROM_2_GAIBU_3
		{
			get
			{
				return _SHUKEI_BUI_CD_FROM_2_GAIBU_3;
			}
			set
			{
				// Example: FROM_2 set to 12 while TO_2 stays null → both are kept as they are. A
				// half-filled pair is an accepted state for this class.
				if(_SHUKEI_BUI_CD_FROM_2_GAIBU_3!=value)
				{
					_SHUKEI_BUI_CD_FROM_2_GAIBU_3 = value;
					OnPropertyChanged( "SHUKEI_BUI_CD_FROM_2_GAIBU_3" );
				}
			}
		}

		#endregion
		#region SHUKEI_BUI_CD_TO_2_GAIBU_3

		/// <summary>
		///	外部集計部位３ＣＤ｛ＴＯ２｝
		/// </summary>
		private int?		_SHUKEI_BUI_CD_TO_2_GAIBU_3;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	SHUKEI_BUI_CD_TO_2_GAIBU_3
		{
			get
			{
				return _SHUKEI_BUI_CD_TO_2_GAIBU_3;
			}
			set
			{
				if(_SHUKEI_BUI_CD_TO_2_GAIBU_3!=value)
				{
					_SHUKEI_BUI_CD_TO_2_GAIBU_3 = value;
					// Reported under its exact property name, so a listener can tell TO_2 from
					// TO_1 in the same block.
					OnPropertyChanged( "SHUKEI_BUI_CD_TO_2_GAIBU_3" );
				}
			}
		}

		#endregion
		#region BUGAKARI_BUNBO_GAIBU_3

		/// <summary>
		///	外部集計部課中分母３
		/// </summary>
		private int?		_BUGAKARI_BUNBO_GAIBU_3;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	BUGAKARI_BUNBO_GAIBU_3
		{
			get
			{
				return _BUGAKARI_BUNBO_GAIBU_3;
			}
			set
			{
				// The check, store and notification are the whole setter. Neither the check nor
				// the store throws for any int? input, and an equal value triggers no
				// notification.
				if(_BUGAKARI_BUNBO_GAIBU_3!=value)
				{
					_BUGAKARI_BUNBO_GAIBU_3 = value;
					OnPropertyChanged( "BUGAKARI_BUNBO_GAIBU_3" );
				}
			}
		}

		#endregion
		#region SEQ_GAIBU_4

		/// <summary>
		///	外部集計区分４
		/// </summary>
		private int?		_SEQ_GAIBU_4;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	SEQ_GAIBU_4
		{
			get
			{
				// Reading is a plain field access and never raises a notification.
				return _SEQ_GAIBU_4;
			}
			set
			{
				if(_SEQ_GAIBU_4!=value)
				{
					_SEQ_GAIBU_4 = value;
					OnPropertyChanged( "SEQ_GAIBU_4" );
				}
			}
		}

		#endregion
		#region NAIGAI_KBN_GAIBU_4

		/// <summary>
		///	外部集計内外区分４
		/// </summary>
		private int?		_NAIGAI_KBN_GAIBU_4;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	NAIGAI_KBN_GAIBU_4
		{
			get
			{
				return _NAIGAI_KBN_GAIBU_4;
			}
			set
			{
				// Example: three assignments 5, 5, 6 → the first changes null to 5 and notifies,
				// the second stops here, and the third stores 6 and notifies.
				if(_NAIGAI_KBN_GAIBU_4!=value)
				{
					_NAIGAI_KBN_GAIBU_4 = value;
					OnPropertyChanged( "NAIGAI_KBN_GAIBU_4" );
				}
			}
		}

		#endregion
		#region SHUKEI_BUI_NM_GAIBU_4

		/// <summary>
		///	外部集計部位名４
		/// </summary>
		private string		_SHUKEI_BUI_NM_GAIBU_4;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public string	SHUKEI_BUI_NM_GAIBU_4
		{
			get
			{
				return _SHUKEI_BUI_NM_GAIBU_4;
			}
			set
			{
				if(_SHUKEI_BUI_NM_GAIBU_4!=value)
				{
					// The reference is kept, not a copy, which is enough for an immutable string.
					// Null is accepted and stored like any other value.
					_SHUKEI_BUI_NM_GAIBU_4 = value;
					OnPropertyChanged( "SHUKEI_BUI_NM_GAIBU_4" );
				}
			}
		}

		#endregion
		#region SHUKEI_BUI_CD_FROM_1_GAIBU_4

		/// <summary>
		///	外部集計部位４ＣＤ｛ＦＲＯＭ１｝
		/// </summary>
		private int?		_SHUKEI_BUI_CD_FROM_1_GAIBU_4;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	SHUKEI_BUI_CD_FROM_1_GAIBU_4
		{
			get
			{
				return _SHUKEI_BUI_CD_FROM_1_GAIBU_4;
			}
			set
			{
				// Compares against the field rather than the getter, so the check uses exactly
				// what was last stored.
				if(_SHUKEI_BUI_CD_FROM_1_GAIBU_4!=value)
				{
					_SHUKEI_BUI_CD_FROM_1_GAIBU_4 = value;
					OnPropertyChanged( "SHUKEI_BUI_CD_FROM_1_GAIBU_4" );
				}
			}
		}

		#endregion
		#region SHUKEI_BUI_CD_TO_1_GAIBU_4

		/// <summary>
		///	外部集計部位４ＣＤ｛ＴＯ１｝
		/// </summary>
		private int?		_SHUKEI_BUI_CD_TO_1_GAIBU_4;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	SHUKEI_BUI_CD_TO_1_GAIBU_4
		{
			get
			{
				return _SHUKEI_BUI_CD_TO_1_GAIBU_4;
			}
			set
			{
				if(_SHUKEI_BUI_CD_TO_1_GAIBU_4!=value)
				{
					_SHUKEI_BUI_CD_TO_1_GAIBU_4 = value;
					// The name is a fixed literal, so renaming the property does not update it
					// unless the literal is changed too.
					OnPropertyChanged( "SHUKEI_BUI_CD_TO_1_GAIBU_4" );
				}
			}
		}

		#endregion
		#region SHUKEI_BUI_CD_FROM_2_GAIBU_4

		/// <summary>
		///	外部集計部位４ＣＤ｛ＦＲＯＭ２｝
		/// </summary>
		private int?		_SHUKEI_BUI_CD_FROM_2_GAIBU_4;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	SHUKEI_BUI_CD_FROM_2_GAIBU_4
		{
			get
			{
				return _SHUKEI_BUI_CD_FROM_2_GAIBU_4;
			}
			set
			{
				if(_SHUKEI_BUI_CD_FROM_2_GAIBU_4!=value)
				{
					// Example: stored 40, new 41 → 41 is kept. The partner TO_2 value is not read,
					// adjusted or notified.
					_SHUKEI_BUI_CD_FROM_2_GAIBU_4 = value;
					OnPropertyChanged( "SHUKEI_BUI_CD_FROM_2_GAIBU_4" );
				}
			}
		}

		#endregion
		#region SHUKEI_BUI_CD_TO_2_GAIBU_4

		/// <summary>
		///	外部集計部位４ＣＤ｛ＴＯ２｝
		/// </summary>
		private int?		_SHUKEI_BUI_CD_TO_2_GAIBU_4;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	SHUKEI_BUI_CD_TO_2_GAIBU_4
		{
			get
			{
				// Null until set. During deserialization, a member missing from the input leaves
				// it null, since the DataMember is not marked IsRequired.
				return _SHUKEI_BUI_CD_TO_2_GAIBU_4;
			}
			set
			{
				if(_SHUKEI_BUI_CD_TO_2_GAIBU_4!=value)
				{
					_SHUKEI_BUI_CD_TO_2_GAIBU_4 = value;
					OnPropertyChanged( "SHUKEI_BUI_CD_TO_2_GAIBU_4" );
				}
			}
		}

		#endregion
		#region BUGAKARI_BUNBO_GAIBU_4

		/// <summary>
		///	外部集計部課中分母４
		/// </summary>
		private int?		_BUGAKARI_BUNBO_GAIBU_4;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	BUGAKARI_BUNBO_GAIBU_4
		{
			get
			{
				return _BUGAKARI_BUNBO_GAIBU_4;
			}
			set
			{
				// As with the other BUGAKARI_BUNBO members, any int or null is accepted. Only
				// equality with the stored value decides whether anything happens.
				if(_BUGAKARI_BUNBO_GAIBU_4!=value)
				{
					_BUGAKARI_BUNBO_GAIBU_4 = value;
					OnPropertyChanged( "BUGAKARI_BUNBO_GAIBU_4" );
				}
			}
		}

		#endregion
		#region SEQ_GAIBU_5

		/// <summary>
		///	外部集計区分５
		/// </summary>
		private int?		_SEQ_GAIBU_5;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	SEQ_GAIBU_5
		{
			get
			{
				return _SEQ_GAIBU_5;
			}
			set
			{
				// Example: stored 9, new 10 → enters, stores 10 and notifies SEQ_GAIBU_5. Stored
				// 10, new 10 → the setter returns at once.
				if(_SEQ_GAIBU_5!=value)
				{
					_SEQ_GAIBU_5 = value;
					OnPropertyChanged( "SEQ_GAIBU_5" );
				}
			}
		}

		#endregion
		#region NAIGAI_KBN_GAIBU_5

		/// <summary>
		///	外部集計内外区分５
		/// </summary>
		private int?		_NAIGAI_KBN_GAIBU_5;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	NAIGAI_KBN_GAIBU_5
		{
			get
			{
				// Returns the stored nullable as is. Callers that need an int must test HasValue
				// or call GetValueOrDefault themselves.
				return _NAIGAI_KBN_GAIBU_5;
			}
			set
			{
				if(_NAIGAI_KBN_GAIBU_5!=value)
				{
					_NAIGAI_KBN_GAIBU_5 = value;
					OnPropertyChanged( "NAIGAI_KBN_GAIBU_5" );
				}
			}
		}

		#endregion
		#region SHUKEI_BUI_NM_GAIBU_5

		/// <summary>
		///	外部集計部位名５
		/// </summary>
		private string		_SHUKEI_BUI_NM_GAIBU_5;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public string	SHUKEI_BUI_NM_GAIBU_5
		{
			get
			{
				return _SHUKEI_BUI_NM_GAIBU_5;
			}
			set
			{
				// Culture never affects this check: string != is ordinal, so the result is the
				// same on every locale.
				if(_SHUKEI_BUI_NM_GAIBU_5!=value)
				{
					_SHUKEI_BUI_NM_GAIBU_5 = value;
					OnPropertyChanged( "SHUKEI_BUI_NM_GAIBU_5" );
				}
			}
		}

		#endregion
		#region SHUKEI_BUI_CD_FROM_1_GAIBU_5

		/// <summary>
		///	外部集計部位５ＣＤ｛ＦＲＯＭ１｝
		/// </summary>
		private int?		_SHUKEI_BUI_CD_FROM_1_GAIBU_5;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	SHUKEI_BUI_CD_FROM_1_GAIBU_5
		{
			get
			{
				return _SHUKEI_BUI_CD_FROM_1_GAIBU_5;
			}
			set
			{
				if(_SHUKEI_BUI_CD_FROM_1_GAIBU_5!=value)
				{
					// A value that passes the check replaces the old one outright. No previous
					// value is kept for listeners.
					_SHUKEI_BUI_CD_FROM_1_GAIBU_5 = value;
					OnPropertyChanged( "SHUKEI_BUI_CD_FROM_1_GAIBU_5" );
				}
			}
		}

		#endregion
		#region SHUKEI_BUI_CD_TO_1_GAIBU_5

		/// <summary>
		///	外部集計部位５ＣＤ｛ＴＯ１｝
		/// </summary>
		private int?		_SHUKEI_BUI_CD_TO_1_GAIBU_5;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	SHUKEI_BUI_CD_TO_1_GAIBU_5
		{
			get
			{
				return _SHUKEI_BUI_CD_TO_1_GAIBU_5;
			}
			set
			{
				if(_SHUKEI_BUI_CD_TO_1_GAIBU_5!=value)
				{
					// Keep this literal equal to the property name, which is also the DataMember
					// wire name.
					_SHUKEI_BUI_CD_TO_1_GAIBU_5 = value;
					OnPropertyChanged( "SHUKEI_BUI_CD_TO_1_GAIBU_5" );
				}
			}
		}

		#endregion
		#region SHUKEI_BUI_CD_FROM_2_GAIBU_5

		/// <summary>
		///	外部集計部位５ＣＤ｛ＦＲＯＭ２｝
		/// </summary>
		private int?		_SHUKEI_BUI_CD_FROM_2_GAIBU_5;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	SHUKEI_BUI_CD_FROM_2_GAIBU_5
		{
			get
			{
				return _SHUKEI_BUI_CD_FROM_2_GAIBU_5;
			}
			set
			{
				if(_SHUKEI_BUI_CD_FROM_2_GAIBU_5!=value)
				{
					// Example: stored null, new -1 → null != -1 is true, so -1 is stored and
					// notified. A negative code is not rejected.
					_SHUKEI_BUI_CD_FROM_2_GAIBU_5 = value;
					OnPropertyChanged( "SHUKEI_BUI_CD_FROM_2_GAIBU_5" );
				}
			}
		}

		#endregion
		#region SHUKEI_BUI_CD_TO_2_GAIBU_5

		/// <summary>
		///	外部集計部位５ＣＤ｛ＴＯ２｝
		/// </summary>
		private int?		_SHUKEI_BUI_CD_TO_2_GAIBU_5;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	SHUKEI_BUI_CD_TO_2_GAIBU_5
		{
			get
			{
				return _SHUKEI_BUI_CD_TO_2_GAIBU_5;
			}
			set
			{
				// This is the last FROM/TO member in the class. Like the others, it is set and
				// notified on its own, with no check across the pair.
				if(_SHUKEI_BUI_CD_TO_2_GAIBU_5!=value)
				{
					_SHUKEI_BUI_CD_TO_2_GAIBU_5 = value;
					OnPropertyChanged( "SHUKEI_BUI_CD_TO_2_GAIBU_5" );
				}
			}
		}

		#endregion
		#region BUGAKARI_BUNBO_GAIBU_5

		/// <summary>
		///	外部集計部課中分母５
		/// </summary>
		private int?		_BUGAKARI_BUNBO_GAIBU_5;
	
		/// <summary>
		///	セット
		/// </summary>
		[DataMember]
		public int?	BUGAKARI_BUNBO_GAIBU_5
		{
			get
			{
				return _BUGAKARI_BUNBO_GAIBU_5;
			}
			set
			{
				if(_BUGAKARI_BUNBO_GAIBU_5!=value)
				{
					// Final member of the GAIBU_5 block and of the class. After this store and the
					// notification below, the setter returns with no further work.
					_BUGAKARI_BUNBO_GAIBU_5 = value;
					OnPropertyChanged( "BUGAKARI_BUNBO_GAIBU_5" );
				}
			}
		}

		#endregion
	#endregion
	/// <summary>
	/// コンストラクタ
	/// </summary>
	public UdtMstBuiShukeiInf_Disp()
	{
	}
}

// end of file
}
