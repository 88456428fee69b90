/*
 * Carries a flag, a string code, an integer and a second string code as data-contract members.
 * Each setter writes and notifies only when the value changes.
 */
namespace QUARIDOR.DataObject.UserDataTypeSS
{
	using System;
	using System.Runtime.Serialization;

	/// <summary>
	/// 適用継別材種_基準_共同
	/// </summary>
	[DataContract]
	public class UdtTekinKeiBetsuZaishu : ZENRARIA.DataObject.Base.KUserDataTypeBase
	{
		[DataMember]
		public System.Nullable< bool > KOKUSAI_FLG
		{
			get { return _KOKUSAI_FLG; }

			set
			{
				// A nullable bool has three states, so null, true and false are all distinct, and
				// moving from true to null is a reported change.
				if( !value.Equals( _KOKUSAI_FLG ) )
				{
					_KOKUSAI_FLG = value;
					OnPropertyChanged( "KOKUSAI_FLG" );
				}
			}
		}
		private System.Nullable< bool > _KOKUSAI_FLG;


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


		[DataMember]
		public System.Nullable< int > KEI
		{
			get { return _KEI; }

			set
			{
				if( !value.Equals( _KEI ) )
				{
					_KEI = value;
					OnPropertyChanged( "KEI" );
				}
			}
		}
		private System.Nullable< int > _KEI;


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

	}
}
