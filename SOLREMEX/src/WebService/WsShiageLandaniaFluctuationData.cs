using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
	/// <summary>
	/// 仕上ヒロイ変動共用データクエリ
	/// </summary>
	[DataContract]
	public class WsShiageLandaniaFluctuationData : WsQueryBukenBase
	{



		/// <summary>
		/// 全体オプション
		/// </summary>
		[DataMember]
		public UdtMstComOptionInf ComOption { get; set; }

		/// <summary>
		/// 計算オプション
		/// </summary>
		[DataMember]
		public IEnumerable<UdtMstCalcOptionInf> CalcOption { get; set; }

		/// <summary>
		/// 計算オプションキー情報
		/// </summary>
		[DataMember]
		public WsCalcOptionKeyInf CalcOptionKeyInf { get; set; }

		/// <summary>
		/// 仕上区分設定マスタリスト
		/// </summary>
		[DataMember]
		public IEnumerable<UdtShiageKbnSeteiInf> ShiageKubunList { get; set; }

		/// <summary>
		/// 概要1マスタリスト
		/// </summary>
		[DataMember]
		public IEnumerable<UdtGaiyo1Inf> Gaiyo1 {get; set;}

		/// <summary>
		/// タイプマスタ情報リスト
		/// </summary>
		[DataMember]
		public IEnumerable<UdtGaiyo3TypeInf> TypeList { get; set; }
		
		/// <summary>
		/// 部屋名情報リスト
		/// </summary>
		[DataMember]
		public IEnumerable<UdtMstHeyaNmInf> HeyaNameList { get; set; }

		/// <summary>
		///場所名マスタ
		/// </summary>
		[DataMember]
		public IEnumerable<UdtMstBashoNmInf> BashoNmList { get; set; }


		/// <summary>
		///部位名マスタ
		/// </summary>
		[DataMember]
		public IEnumerable<UdtMstBuiNmInf> BuiNmList { get; set; }

		/// <summary>
		/// 仕上名マスタ
		/// </summary>
		[DataMember]
		public IEnumerable<UdtMstShiageNmInf> ShiageNameList { get; set; }

		/// <summary>
		///名称マスタ
		/// </summary>
		[DataMember]
		public WsMeishoMasterInf MeishoMasterInf { get; set; }

		/// <summary>
		/// 企画名マスタ
		/// </summary>
		[DataMember]
		public IEnumerable<UdtMstKikakuNmInf> KikakuNameList { get; set; }

		/// <summary>
		///単位マスタ
		/// </summary>
		[DataMember]
		public IEnumerable<UdtMstTaniInf> TaniList { get; set; }

		/// <summary>
		///自動演算マスタ
		/// </summary>
		[DataMember]
		public IEnumerable<UdtMstAutoEnzanInf> AutoEnzanList { get; set; }

		/// <summary>
		///ユーザリスト
		/// </summary>
		[DataMember]
		public IEnumerable<string> UserList { get; set; }

		/// <summary>
		///学習マスタリスト
		/// </summary>
		[DataMember]
		public IEnumerable<UdtMstGakushuInf> GakushuList { get; set; }

		/// <summary>
		/// 学習ＤＢ接続情報
		/// </summary>
		[DataMember]
		public DObjDBConnectionInfo GakushuDBConnectionInfo { get; set; }

		/// <summary>
		/// 計算メモリ値式情報
		/// </summary>
		[DataMember]
		public IEnumerable<UdtMstMemoryShikiInf> MemoryShikiList { get; set; }

		/// <summary>
		/// タイプリンク情報
		/// </summary>
		[DataMember]
		public IEnumerable<UdtShiageTypeLinkInf> TypeLinkInf { get; set; }

		/// <summary>
		/// 自動部位設定情報
		/// </summary>
		[DataMember]
		public WsQueryShiageLandaniaAutoBuiSettingResult AutoBuiSetting { get; set; }




	}

}
