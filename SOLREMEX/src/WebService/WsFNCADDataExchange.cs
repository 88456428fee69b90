using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.WebService
{
	/// <summary>
	/// FNCAD連携クエリー
	/// </summary>
	[DataContract]
	public class WsFNCADDataExchange : KWebServiceBase
	{
		/// <summary>
		/// 仕上部屋Inf
		/// </summary>
		[DataMember]
		public IEnumerable<UdtShiageHeyaInf> shiageHeyaInf { get; set; }

		/// <summary>
		/// ショットInf
		/// </summary>
		[DataMember]
		public UdtShotInf shotInf { get; set; }

		/// <summary>
		/// ショット座標Inf
		/// </summary>
		[DataMember]
		public IEnumerable<UdtShotZahyoInf> shotZahyoInf { get; set; }

		/// <summary>
		/// ショット根拠Ｉｎｆ
		/// </summary>
		[DataMember]
		public IEnumerable<UdtShotKonkyoInf> shotKonkyoInf { get; set; }

	}

}
