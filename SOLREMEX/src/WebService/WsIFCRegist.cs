using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
	/// <summary>
	/// 建物情報取込結果
	/// </summary>
	[DataContract]
	public class WsIFCRegist : KWebServiceBase
	{

		/// <summary>
		/// 建物基本情報
		/// </summary>
		[DataMember]
		public UdtBukenKanri NewBukenKanri { get; set; }

		/// <summary>
		/// 概要1Inf
		/// </summary>
		[DataMember]
		public IList<UdtGaiyo1Inf> Gaiyo1Inf { get; set; }

		/// <summary>
		/// 建部材本体Inf
		/// </summary>
		[DataMember]
		public IList <UdtTateguHontaiInf> TateguHontaiInf { get; set; }

		/// <summary>
		/// 建部材本体企画Inf
		/// </summary>
		[DataMember]
		public IList<UdtTateguHontaiKikakuInf> TateguHontaiKikakuInf { get; set; }

		/// <summary>
		/// 建部材回りInf
		/// </summary>
		[DataMember]
		public IList <UdtTateguMawariInf> TateguMawariInf { get; set; }

		/// <summary>
		/// 建部材回り企画Inf
		/// </summary>
		[DataMember]
		public IList<UdtTateguMawariKikakuInf> TateguMawariKikakuInf { get; set; }

		/// <summary>
		/// 仕上リストInf
		/// </summary>
		[DataMember]
		public IList<UdtShiageListInf> ShiageListInf { get; set; }

		/// <summary>
		/// 仕上リスト企画Inf
		/// </summary>
		[DataMember]
		public IList<UdtShiageListKikakuInf> ShiageListKikakuInf { get; set; }

		/// <summary>
		/// 仕上部屋定型Inf
		/// </summary>
		[DataMember]
		public IList<UdtShiageHeyaTeikeiInf> ShiageHeyaTeikeiInf { get; set; }

		/// <summary>
		/// 仕上部屋Inf
		/// </summary>
		[DataMember]
		public IList<UdtShiageHeyaInf> ShiageHeyaInf { get; set; }

		/// <summary>
		/// 仕上ヒロイInf
		/// </summary>
		[DataMember]
		public IList<UdtShiageLandaniaInf> ShiageLandaniaInf { get; set; }

		/// <summary>
		/// ShotInf
		/// </summary>
		[DataMember]
		public IList<UdtShotInf> ShotInf { get; set; }

		/// <summary>
		/// ShotZahyoInf
		/// </summary>
		[DataMember]
		public IList<UdtShotZahyoInf> ShotZahyoInf { get; set; }

		/// <summary>
		/// ShotBimInf
		/// </summary>
		[DataMember]
		public IList<UdtShotBimInf> ShotBimInf { get; set; }

		/// <summary>
		/// ShotZahyoBimInf
		/// </summary>
		[DataMember]
		public IList<UdtShotZahyoBimInf> ShotZahyoBimInf { get; set; }

		/// <summary>
		/// TateguKaikoBimInf
		/// </summary>
		[DataMember]
		public IList<UdtTateguKaikoBimInf> TateguKaikoBimInf { get; set; }

		/// <summary>
		/// 読込対象建物情報
		/// </summary>
		[DataMember]
		public UdtBukenKanri TaishoBukenInf { get; set; }

		/// <summary>
		/// DB接続情報
		/// </summary>
		[DataMember]
		public DObjDBConnectionInfo DBConnection { get; set; }
	}
}
