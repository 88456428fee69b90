/*
 * Carries an integer code and a string name as data-contract members whose setters notify only on
 * change.
 */
namespace QUARIDOR.DataObject.UserDataTypeSS
{
	using System;
	using System.Runtime.Serialization;

	/// <summary>
	/// 単位名
	/// </summary>
	[DataContract]
	public class UdtTaniNm : ZENRARIA.DataObject.Base.KUserDataTypeBase
	{
		[DataMember]
		public System.Nullable< int > TANI_CD
		{
			get { return _TANI_CD; }

			set
			{
				if( !value.Equals( _TANI_CD ) )
				{
					_TANI_CD = value;
					// The name is passed as a literal, so renaming the property leaves this string
					// unchanged.
					OnPropertyChanged( "TANI_CD" );
				}
			}
		}
		private System.Nullable< int > _TANI_CD;


		[DataMember]
		public string TANI_NM
		{
			get { return _TANI_NM; }

			set
			{
				if( value != _TANI_NM )
				{
					_TANI_NM = value;
					OnPropertyChanged( "TANI_NM" );
				}
			}
		}
		private string _TANI_NM;


	}
}
