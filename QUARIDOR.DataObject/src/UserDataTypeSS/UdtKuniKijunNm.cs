/*
 * Carries two string values under data contract; setters store a differing value, then pass the
 * property name to the inherited OnPropertyChanged.
 */
namespace QUARIDOR.DataObject.UserDataTypeSS
{
	using System.Runtime.Serialization;

	/// <summary>
	/// 国一覧（基準）
	/// </summary>
	[DataContract]
	public class UdtKuniKijunNm : ZENRARIA.DataObject.Base.KUserDataTypeBase
	{
		[DataMember]
		public string KUNI_CD
		{
			get { return _KUNI_CD; }

			set
			{
				// String != compares by content, so null and an empty string count as different.
				if( value != _KUNI_CD )
				{
					_KUNI_CD = value;
					OnPropertyChanged( "KUNI_CD" );
				}
			}
		}
		private string _KUNI_CD;


		[DataMember]
		public string KUNI_NM
		{
			get { return _KUNI_NM; }

			set
			{
				if( value != _KUNI_NM )
				{
					_KUNI_NM = value;
					OnPropertyChanged( "KUNI_NM" );
				}
			}
		}
		private string _KUNI_NM;


	}
}
