/*
 * Carries three string codes followed by repeated level values. Each of L1 to L4 has an integer
 * TYPE, an integer KBAI and a decimal LEN, and there is an extra L4_AND pair plus KBAI integers
 * for L1H, L2H, L3H, LA and LB. Every property follows one pattern: a private backing field, a
 * getter that returns it, and a setter that writes and notifies only when the incoming value
 * differs. No property reads or depends on another, so they can be set in any order.
 */
namespace QUARIDOR.DataObject.UserDataTypeSS
{
	using System;
	using System.Runtime.Serialization;

	/// <summary>
	/// 定着表
	/// </summary>
	[DataContract]
	public class UdtTeiChakuHyo : ZENRARIA.DataObject.Base.KUserDataTypeBase
	{
		/// <summary>
		/// Deserialization assigns DataMember properties through their setters, so loading an
		/// instance calls OnPropertyChanged for each value that differs from the field's default.
		/// </summary>
		[DataMember]
		public string CALC_KIJUN_CD
		{
			get { return _CALC_KIJUN_CD; }

			set
			{
				// Strings compare by content with !=, so assigning an equal but distinct string
				// instance keeps the old reference and sends nothing.
				if( value != _CALC_KIJUN_CD )
				{
					_CALC_KIJUN_CD = value;
					OnPropertyChanged( "CALC_KIJUN_CD" );
				}
			}
		}
		private string _CALC_KIJUN_CD;


		[DataMember]
		public string CON_KYODO_CD
		{
			get { return _CON_KYODO_CD; }

			set
			{
				if( value != _CON_KYODO_CD )
				{
					_CON_KYODO_CD = value;
					OnPropertyChanged( "CON_KYODO_CD" );
				}
			}
		}
		private string _CON_KYODO_CD;


		/// <summary>
		/// ZAI_CD, CON_KYODO_CD and KEI also appear in sibling classes, but each class keeps its
		/// own field, and nothing here links them.
		/// </summary>
		[DataMember]
		public string ZAI_CD
		{
			get { return _ZAI_CD; }

			set
			{
				if( value != _ZAI_CD )
				{
					_ZAI_CD = value;
					OnPropertyChanged( "ZAI_CD" );
				}
			}
		}
		private string _ZAI_CD;


		/// <summary>
		/// The L1 to L4 groups are independent fields. Nothing here ties a TYPE to its KBAI or LEN,
		/// or checks that a group is complete.
		/// </summary>
		[DataMember]
		public System.Nullable< int > L1_TYPE
		{
			get { return _L1_TYPE; }

			set
			{
				// For a nullable int, value.Equals boxes the stored field, and a stored null gives
				// equality only when value is also null.
				if( !value.Equals( _L1_TYPE ) )
				{
					_L1_TYPE = value;
					OnPropertyChanged( "L1_TYPE" );
				}
			}
		}
		private System.Nullable< int > _L1_TYPE;


		[DataMember]
		public System.Nullable< int > L1_KBAI
		{
			get { return _L1_KBAI; }

			set
			{
				if( !value.Equals( _L1_KBAI ) )
				{
					_L1_KBAI = value;
					OnPropertyChanged( "L1_KBAI" );
				}
			}
		}
		private System.Nullable< int > _L1_KBAI;


		[DataMember]
		public System.Nullable< decimal > L1_LEN
		{
			get { return _L1_LEN; }

			set
			{
				// Decimal equality ignores trailing zeros, so 12.0 set over a stored 12 is equal
				// and the field keeps 12.
				if( !value.Equals( _L1_LEN ) )
				{
					_L1_LEN = value;
					OnPropertyChanged( "L1_LEN" );
				}
			}
		}
		private System.Nullable< decimal > _L1_LEN;


		[DataMember]
		public System.Nullable< int > L2_TYPE
		{
			get { return _L2_TYPE; }

			set
			{
				if( !value.Equals( _L2_TYPE ) )
				{
					_L2_TYPE = value;
					OnPropertyChanged( "L2_TYPE" );
				}
			}
		}
		private System.Nullable< int > _L2_TYPE;


		[DataMember]
		public System.Nullable< int > L2_KBAI
		{
			get { return _L2_KBAI; }

			set
			{
				if( !value.Equals( _L2_KBAI ) )
				{
					_L2_KBAI = value;
					OnPropertyChanged( "L2_KBAI" );
				}
			}
		}
		private System.Nullable< int > _L2_KBAI;


		[DataMember]
		public System.Nullable< decimal > L2_LEN
		{
			get { return _L2_LEN; }

			set
			{
				if( !value.Equals( _L2_LEN ) )
				{
					_L2_LEN = value;
					OnPropertyChanged( "L2_LEN" );
				}
			}
		}
		private System.Nullable< decimal > _L2_LEN;


		[DataMember]
		public System.Nullable< int > L3_TYPE
		{
			get { return _L3_TYPE; }

			set
			{
				if( !value.Equals( _L3_TYPE ) )
				{
					_L3_TYPE = value;
					OnPropertyChanged( "L3_TYPE" );
				}
			}
		}
		private System.Nullable< int > _L3_TYPE;


		[DataMember]
		public System.Nullable< int > L3_KBAI
		{
			get { return _L3_KBAI; }

			set
			{
				if( !value.Equals( _L3_KBAI ) )
				{
					_L3_KBAI = value;
					OnPropertyChanged( "L3_KBAI" );
				}
			}
		}
		private System.Nullable< int > _L3_KBAI;


		[DataMember]
		public System.Nullable< decimal > L3_LEN
		{
			get { return _L3_LEN; }

			set
			{
				if( !value.Equals( _L3_LEN ) )
				{
					_L3_LEN = value;
					OnPropertyChanged( "L3_LEN" );
				}
			}
		}
		private System.Nullable< decimal > _L3_LEN;


		[DataMember]
		public System.Nullable< int > L4_TYPE
		{
			get { return _L4_TYPE; }

			set
			{
				if( !value.Equals( _L4_TYPE ) )
				{
					_L4_TYPE = value;
					OnPropertyChanged( "L4_TYPE" );
				}
			}
		}
		private System.Nullable< int > _L4_TYPE;


		[DataMember]
		public System.Nullable< int > L4_KBAI
		{
			get { return _L4_KBAI; }

			set
			{
				if( !value.Equals( _L4_KBAI ) )
				{
					_L4_KBAI = value;
					OnPropertyChanged( "L4_KBAI" );
				}
			}
		}
		private System.Nullable< int > _L4_KBAI;


		[DataMember]
		public System.Nullable< decimal > L4_LEN
		{
			get { return _L4_LEN; }

			set
			{
				if( !value.Equals( _L4_LEN ) )
				{
					_L4_LEN = value;
					OnPropertyChanged( "L4_LEN" );
				}
			}
		}
		private System.Nullable< decimal > _L4_LEN;


		/// <summary>
		/// L4_AND_KBAI and L4_AND_LEN are members separate from L4_KBAI and L4_LEN, so setting one
		/// pair leaves the other untouched.
		/// </summary>
		[DataMember]
		public System.Nullable< int > L4_AND_KBAI
		{
			get { return _L4_AND_KBAI; }

			set
			{
				if( !value.Equals( _L4_AND_KBAI ) )
				{
					_L4_AND_KBAI = value;
					OnPropertyChanged( "L4_AND_KBAI" );
				}
			}
		}
		private System.Nullable< int > _L4_AND_KBAI;


		[DataMember]
		public System.Nullable< decimal > L4_AND_LEN
		{
			get { return _L4_AND_LEN; }

			set
			{
				if( !value.Equals( _L4_AND_LEN ) )
				{
					_L4_AND_LEN = value;
					OnPropertyChanged( "L4_AND_LEN" );
				}
			}
		}
		private System.Nullable< decimal > _L4_AND_LEN;


		/// <summary>
		/// L1H, L2H and L3H carry only a KBAI value, with no TYPE or LEN counterpart in this class.
		/// </summary>
		[DataMember]
		public System.Nullable< int > L1H_KBAI
		{
			get { return _L1H_KBAI; }

			set
			{
				if( !value.Equals( _L1H_KBAI ) )
				{
					_L1H_KBAI = value;
					OnPropertyChanged( "L1H_KBAI" );
				}
			}
		}
		private System.Nullable< int > _L1H_KBAI;


		[DataMember]
		public System.Nullable< int > L2H_KBAI
		{
			get { return _L2H_KBAI; }

			set
			{
				if( !value.Equals( _L2H_KBAI ) )
				{
					_L2H_KBAI = value;
					OnPropertyChanged( "L2H_KBAI" );
				}
			}
		}
		private System.Nullable< int > _L2H_KBAI;


		[DataMember]
		public System.Nullable< int > L3H_KBAI
		{
			get { return _L3H_KBAI; }

			set
			{
				if( !value.Equals( _L3H_KBAI ) )
				{
					_L3H_KBAI = value;
					OnPropertyChanged( "L3H_KBAI" );
				}
			}
		}
		private System.Nullable< int > _L3H_KBAI;


		/// <summary>
		/// LA_KBAI and LB_KBAI follow the same nullable int pattern. Zero is a real value that
		/// differs from null, so 0 replacing null notifies.
		/// </summary>
		[DataMember]
		public System.Nullable< int > LA_KBAI
		{
			get { return _LA_KBAI; }

			set
			{
				if( !value.Equals( _LA_KBAI ) )
				{
					_LA_KBAI = value;
					OnPropertyChanged( "LA_KBAI" );
				}
			}
		}
		private System.Nullable< int > _LA_KBAI;


		[DataMember]
		public System.Nullable< int > LB_KBAI
		{
			get { return _LB_KBAI; }

			set
			{
				if( !value.Equals( _LB_KBAI ) )
				{
					_LB_KBAI = value;
					// Notification follows the assignment, so a listener that reads LB_KBAI sees
					// the new value.
					OnPropertyChanged( "LB_KBAI" );
				}
			}
		}
		private System.Nullable< int > _LB_KBAI;

	}
}
