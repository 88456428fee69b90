/*
 * Carries a code, a name, two decimal quantities and a selection flag as data-contract members.
 * Each setter stores a value only when it differs from the current one, then reports the property
 * name to the inherited OnPropertyChanged.
 */
namespace QUARIDOR.DataObject.UserDataTypeSS
{
	using System;
	using System.Runtime.Serialization;

	/// <summary>
	/// 区体区分名
	/// </summary>
	[DataContract]
	public class UdtKutaiKbnNm : ZENRARIA.DataObject.Base.KUserDataTypeBase
	{
		[DataMember]
		public System.Nullable< int > KUTAI_KBN_CD
		{
			get { return _KUTAI_KBN_CD; }

			set
			{
				// Equals is called on a nullable struct, so a null incoming value compares without
				// throwing. Null against null is equal and sends nothing, while null against 5
				// differs.
				if( !value.Equals( _KUTAI_KBN_CD ) )
				{
					_KUTAI_KBN_CD = value;
					OnPropertyChanged( "KUTAI_KBN_CD" );
				}
			}
		}
		private System.Nullable< int > _KUTAI_KBN_CD;


		[DataMember]
		public string KUTAI_KBN_NM
		{
			get { return _KUTAI_KBN_NM; }

			set
			{
				if( value != _KUTAI_KBN_NM )
				{
					_KUTAI_KBN_NM = value;
					OnPropertyChanged( "KUTAI_KBN_NM" );
				}
			}
		}
		private string _KUTAI_KBN_NM;


		[DataMember]
		public System.Nullable< decimal > KUTAI_KBN_MENSEKI
		{
			get { return _KUTAI_KBN_MENSEKI; }

			set
			{
				// Decimal equality ignores scale: setting 2.50 over a stored 2.5 is equal, so the
				// field keeps 2.5 and no notification is raised.
				if( !value.Equals( _KUTAI_KBN_MENSEKI ) )
				{
					_KUTAI_KBN_MENSEKI = value;
					OnPropertyChanged( "KUTAI_KBN_MENSEKI" );
				}
			}
		}
		private System.Nullable< decimal > _KUTAI_KBN_MENSEKI;


		[DataMember]
		public System.Nullable< decimal > KUTAI_KBN_YOSEKI
		{
			get { return _KUTAI_KBN_YOSEKI; }

			set
			{
				if( !value.Equals( _KUTAI_KBN_YOSEKI ) )
				{
					_KUTAI_KBN_YOSEKI = value;
					OnPropertyChanged( "KUTAI_KBN_YOSEKI" );
				}
			}
		}
		private System.Nullable< decimal > _KUTAI_KBN_YOSEKI;


		[DataMember]
		public System.Nullable< bool > SENTAKU_FLG
		{
			get { return _SENTAKU_FLG; }

			set
			{
				if( !value.Equals( _SENTAKU_FLG ) )
				{
					_SENTAKU_FLG = value;
					OnPropertyChanged( "SENTAKU_FLG" );
				}
			}
		}
		private System.Nullable< bool > _SENTAKU_FLG;

	}
}
