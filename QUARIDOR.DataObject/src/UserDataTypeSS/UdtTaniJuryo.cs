/*
 * Carries two string codes, an integer and a decimal weight as data-contract members. Setters
 * store and report only values that differ from the current ones.
 */
namespace QUARIDOR.DataObject.UserDataTypeSS
{
	using System;
	using System.Runtime.Serialization;

	/// <summary>
	/// 単位重量
	/// </summary>
	[DataContract]
	public class UdtTaniJuryo : ZENRARIA.DataObject.Base.KUserDataTypeBase
	{
		/// <summary>
		/// DataMember has no Name or Order here, so the contract uses the property names and lists
		/// members alphabetically. Renaming a property therefore changes the serialized form.
		/// </summary>
		[DataMember]
		public string KIJUN_CD
		{
			get { return _KIJUN_CD; }

			set
			{
				if( value != _KIJUN_CD )
				{
					_KIJUN_CD = value;
					OnPropertyChanged( "KIJUN_CD" );
				}
			}
		}
		private string _KIJUN_CD;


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
					_KEI = value;
					OnPropertyChanged( "KEI" );
				}
			}
		}
		private System.Nullable< int > _KEI;


		[DataMember]
		public System.Nullable< decimal > JURYO
		{
			get { return _JURYO; }

			set
			{
				if( !value.Equals( _JURYO ) )
				{
					_JURYO = value;
					OnPropertyChanged( "JURYO" );
				}
			}
		}
		private System.Nullable< decimal > _JURYO;

	}
}
