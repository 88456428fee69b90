/*
 * Carries a code, two names, a TEKIN_KBN string and two selection flags as data-contract members.
 * Each setter compares the incoming value with the backing field and, on a difference, stores it
 * before passing the property name to the inherited OnPropertyChanged.
 */
namespace QUARIDOR.DataObject.UserDataTypeSS
{
	using System;
	using System.Runtime.Serialization;

	/// <summary>
	/// 適用材種
	/// </summary>
	[DataContract]
	public class UdtTekinZaishu : ZENRARIA.DataObject.Base.KUserDataTypeBase
	{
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
		public string HYOJUN_NM
		{
			get { return _HYOJUN_NM; }

			set
			{
				if( value != _HYOJUN_NM )
				{
					_HYOJUN_NM = value;
					OnPropertyChanged( "HYOJUN_NM" );
				}
			}
		}
		private string _HYOJUN_NM;


		[DataMember]
		public string HENKO_NM
		{
			get { return _HENKO_NM; }

			set
			{
				if( value != _HENKO_NM )
				{
					_HENKO_NM = value;
					OnPropertyChanged( "HENKO_NM" );
				}
			}
		}
		private string _HENKO_NM;


		/// <summary>
		/// TEKIN_KBN is a string, not a number, so values compare by exact text: "1" and " 1"
		/// differ.
		/// </summary>
		[DataMember]
		public string TEKIN_KBN
		{
			get { return _TEKIN_KBN; }

			set
			{
				if( value != _TEKIN_KBN )
				{
					_TEKIN_KBN = value;
					OnPropertyChanged( "TEKIN_KBN" );
				}
			}
		}
		private string _TEKIN_KBN;


		[DataMember]
		public System.Nullable< bool > SENTAKU_FLG
		{
			get { return _SENTAKU_FLG; }

			set
			{
				// Equals on a nullable struct cannot throw on null, and false replacing null still
				// counts as a change.
				if( !value.Equals( _SENTAKU_FLG ) )
				{
					_SENTAKU_FLG = value;
					OnPropertyChanged( "SENTAKU_FLG" );
				}
			}
		}
		private System.Nullable< bool > _SENTAKU_FLG;


		[DataMember]
		public System.Nullable< bool > BUGAKARI_TAISHOGAI_FLG
		{
			get { return _BUGAKARI_TAISHOGAI_FLG; }

			set
			{
				if( !value.Equals( _BUGAKARI_TAISHOGAI_FLG ) )
				{
					_BUGAKARI_TAISHOGAI_FLG = value;
					// Renaming the property does not update this literal name.
					OnPropertyChanged( "BUGAKARI_TAISHOGAI_FLG" );
				}
			}
		}
		private System.Nullable< bool > _BUGAKARI_TAISHOGAI_FLG;

	}
}
