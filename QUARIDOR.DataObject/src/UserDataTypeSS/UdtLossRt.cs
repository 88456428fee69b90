/*
 * Carries a flag, a string code, an integer and a decimal rate as data-contract members. Each
 * setter stores a changed value and then notifies through the inherited OnPropertyChanged.
 */
namespace QUARIDOR.DataObject.UserDataTypeSS
{
	using System;
	using System.Runtime.Serialization;

	/// <summary>
	/// Loss率
	/// </summary>
	[DataContract]
	public class UdtLossRt : ZENRARIA.DataObject.Base.KUserDataTypeBase
	{
		[DataMember]
		public System.Nullable< bool > KOKUSAI_FLG
		{
			get { return _KOKUSAI_FLG; }

			set
			{
				// A null flag replacing false counts as a change and is reported, while assigning
				// false again over false is not.
				if( !value.Equals( _KOKUSAI_FLG ) )
				{
					_KOKUSAI_FLG = value;
					OnPropertyChanged( "KOKUSAI_FLG" );
				}
			}
		}
		private System.Nullable< bool > _KOKUSAI_FLG;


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


		[DataMember]
		public System.Nullable< int > KEI
		{
			get { return _KEI; }

			set
			{
				if( !value.Equals( _KEI ) )
				{
					// The field is written before the call, so a handler that reads KEI sees the
					// new value.
					_KEI = value;
					OnPropertyChanged( "KEI" );
				}
			}
		}
		private System.Nullable< int > _KEI;


		[DataMember]
		public System.Nullable< decimal > LOSS_RT
		{
			get { return _LOSS_RT; }

			set
			{
				if( !value.Equals( _LOSS_RT ) )
				{
					_LOSS_RT = value;
					OnPropertyChanged( "LOSS_RT" );
				}
			}
		}
		private System.Nullable< decimal > _LOSS_RT;

	}
}
