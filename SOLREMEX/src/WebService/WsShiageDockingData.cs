using SOLREMEX.DataObject.UserDataType;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.WebService
{
	/// <summary>
	/// 仕上結合用情報セット
	/// </summary>
	public class WsShiageDockingData
	{
		#region プロパティ

		/// <summary>
		/// 元仕上建物DB情報
		/// </summary>
		[DataMember]
		public WsDockingFromToDBInf baseMotoSaki { get; set; }


		#region 仕上概要チェックボックス

		/// <summary>
		/// 仕上概要チェック欄
		/// </summary>
		public bool checkOutline { get; set; }

		/// <summary>
		/// 仕上表チェック欄
		/// </summary>
		public bool checkShiageHyou { get; set; }

		/// <summary>
		/// 仕上区分チェック欄
		/// </summary>
		public bool checkShiageKbn { get; set; }

		/// <summary>
		/// 仕上ヒロイチェック欄
		/// </summary>
		public bool checkShiageLandania { get; set; }

		/// <summary>
		/// 集計ﾊﾟﾀｰﾝﾁｪｯｸ欄
		/// </summary>
		public bool checkSyukeiPettern { get; set; }

		/// <summary>
		/// 木材ヒロイチェック欄
		/// </summary>
		public bool checkMokuzaiLandania { get; set; }

		/// <summary>
		/// 概要型チェック欄
		/// </summary>
		public bool checkOutlineType { get; set; }

		/// <summary>
		/// 仕上リストチェック欄
		/// </summary>
		public bool checkShiageList { get; set; }

		/// <summary>
		/// 建部材ヒロイチェック欄
		/// </summary>
		public bool checkTateguLandania { get; set; }

		/// <summary>
		/// 名称マスタチェック欄
		/// </summary>
		public bool checkAppendMeishou { get; set; }

		/// <summary>
		/// 材料情報チェック欄
		/// </summary>
		public bool checkSaimoku { get; set; }

		/// <summary>
		/// 仕上結合共通情報
		/// </summary>
		public bool checkCommon { get; set; }

		/// <summary>
		/// 計算条件情報
		/// </summary>
		public bool checkCalcCondision { get; set; }

		/// <summary>
		/// コンパス情報
		/// </summary>
		public bool checkCompass { get; set; }

		#endregion

		#region マスタ
		/// <summary>
		/// 全体オプション
		/// </summary>
		[DataMember]
		public IEnumerable<UdtMstComOptionInf> comInf { get; set; }

		/// <summary>
		/// 計算オプション
		/// </summary>
		[DataMember]
		public IEnumerable<UdtMstCalcOptionInf> calcInf { get; set; }

		/// <summary>
		/// マイナス分情報
		/// </summary>
		[DataMember]
		public IEnumerable<UdtMstMinusBuiInf> minusInf { get; set; }

		/// <summary>
		/// 自動部位情報
		/// </summary>
		[DataMember]
		public IEnumerable<UdtMstAutoBuiInf> autoInf { get; set; }

		/// <summary>
		/// 大所タイプ別部位情報
		/// </summary>
		[DataMember]
		public IEnumerable<UdtMstDaiShoBuiInf> daishoInf { get; set; }

		/// <summary>
		/// ショット部位情報
		/// </summary>
		[DataMember]
		public IEnumerable<UdtMstShotBuiInf> shotBuiInf { get; set; }

		/// <summary>
		/// コンパスオプション情報
		/// </summary>
		[DataMember]
		public IEnumerable<UdtMstCompassOptionInf> compassInf { get; set; }
		#endregion

		#region 受信対象Seg
		/// <summary>
		/// 概要1情報受信対象
		/// </summary>
		[DataMember]
		public IEnumerable<UdtGaiyo1Inf> gaiyo1Inf { get; set; }

		/// <summary>
		/// 仕上区分設定情報受信対象
		/// </summary>
		[DataMember]
		public IEnumerable<UdtShiageKbnSeteiInf> shiageKbnInf { get; set; }

		/// <summary>
		/// 全体ｵﾌﾟｼｮﾝ
		/// </summary>
		[DataMember]
		public IEnumerable<UdtMstComOptionInf> comInfMoto { get; set; }

		/// <summary>
		/// 全体マスタ情報
		/// </summary>
		[DataMember]
		public IEnumerable<UdtMstComOptionInf> comInfSaki { get; set; }

		/// <summary>
		/// 概要3種別科目情報
		/// </summary>
		[DataMember]
		public IEnumerable<UdtGaiyo3KamokuInf> gaiyo3KamokuInf { get; set; }

		/// <summary>
		/// 概要3種別情報
		/// </summary>
		[DataMember]
		public IEnumerable<UdtGaiyo3TypeInf> gaiyo3TypeInf { get; set; }

		/// <summary>
		/// 材料情報
		/// </summary>
		[DataMember]
		public IEnumerable<UdtSaimokuInf> saimokuInf { get; set; }

		/// <summary>
		/// 建部材本体情報
		/// </summary>
		[DataMember]
		public IEnumerable<UdtTateguHontaiInf> tateguHontaiInf { get; set; }

		/// <summary>
		/// 建部材本体企画情報
		/// </summary>
		[DataMember]
		public IEnumerable<UdtTateguHontaiKikakuInf> tateguHontaiKikakuInf { get; set; }

		/// <summary>
		/// 建部材回り情報
		/// </summary>
		[DataMember]
		public IEnumerable<UdtTateguMawariInf> mawariInf { get; set; }

		/// <summary>
		/// 建部材回り企画情報
		/// </summary>
		[DataMember]
		public IEnumerable<UdtTateguMawariKikakuInf> mawariKikakuInf { get; set; }

		/// <summary>
		/// 仕上リスト情報
		/// </summary>
		[DataMember]
		public IEnumerable<UdtShiageListInf> shiageListInf { get; set; }

		/// <summary>
		/// 仕上リスト企画情報
		/// </summary>
		[DataMember]
		public IEnumerable<UdtShiageListKikakuInf> shiageKikakuInf { get; set; }

		/// <summary>
		/// 仕上部屋情報
		/// </summary>
		[DataMember]
		public IEnumerable<UdtShiageHeyaInf> shiageHeyaInf { get; set; }

		/// <summary>
		/// 仕上ヒロイ情報
		/// </summary>
		[DataMember]
		public IEnumerable<UdtShiageLandaniaInf> shiageLandaniaInf { get; set; }

		/// <summary>
		/// ショット情報
		/// </summary>
		[DataMember]
		public IEnumerable<UdtShotInf> shotInf { get; set; }

		/// <summary>
		/// ショット座標情報
		/// </summary>
		[DataMember]
		public IEnumerable<UdtShotZahyoInf> shotZahyoInf { get; set; }

		/// <summary>
		/// 部屋形状情報
		/// </summary>
		[DataMember]
		public IEnumerable<UdtHeyaKeijoInf> heyaKeijoInf { get; set; }

		/// <summary>
		/// 仕上タイプリンク情報
		/// </summary>
		[DataMember]
		public IEnumerable<UdtShiageTypeLinkInf> typeLinkInf { get; set; }

		/// <summary>
		/// 柱形情報
		/// </summary>
		[DataMember]
		public IEnumerable<UdtHashiraGataInf> hashiraInf { get; set; }

		/// <summary>
		/// ショット根拠情報
		/// </summary>
		[DataMember]
		public IEnumerable<UdtShotKonkyoInf> shotKonkyoInf { get; set; }

		/// <summary>
		/// 計算過程メモリ値情報
		/// </summary>
		[DataMember]
		public IEnumerable<UdtMemoryBukenInf> memoryBukenInf { get; set; }

		/// <summary>
		/// 自動演算情報
		/// </summary>
		[DataMember]
		public IEnumerable<UdtMstAutoEnzanInf> enzanInf { get; set; }

		/// <summary>
		/// 木材本体企画　
		/// </summary>
		[DataMember]
		public IEnumerable<UdtMokuzaiHontaiKikakuInf> mokuzaiHontaiKikakuInf { get; set; }

		/// <summary>
		/// 木材塔屋企画
		/// </summary>	
		[DataMember]
		public IEnumerable<UdtMokuzaiTosoKikakuInf> tosoKikakuInf { get; set; }

		/// <summary>
		/// 木材部屋
		/// </summary>	
		[DataMember]
		public IEnumerable<UdtMokuzaiHeyaInf> heyaInf { get; set; }

		/// <summary>
		/// 木材本体
		/// </summary>	
		[DataMember]
		public IEnumerable<UdtMokuzaiHontaiInf> mokuzaiHontaiInf { get; set; }

		/// <summary>
		/// 木材塔屋
		/// </summary>
		[DataMember]
		public IEnumerable<UdtMokuzaiTosoInf> tosoInf { get; set; }

		/// <summary>
		/// 仕上部屋定型情報
		/// </summary>	
		[DataMember]
		public IEnumerable<UdtShiageHeyaTeikeiInf> heyaTeikeiInf { get; set; }

		/// <summary>
		/// 種目名称マスタ
		/// </summary>	
		[DataMember]
		public IEnumerable<UdtMstShumokuNmInf> shumokuNmInf { get; set; }

		/// <summary>
		/// 科目名称マスタ
		/// </summary>	
		[DataMember]
		public IEnumerable<UdtMstKamokuNmInf> kamokuNmInf { get; set; }

		/// <summary>
		/// 部位名称マスタ
		/// </summary>	
		[DataMember]
		public IEnumerable<UdtMstBuiNmInf> buiNmInf { get; set; }

		/// <summary>
		/// 集計名称マスタ
		/// </summary>	
		[DataMember]
		public IEnumerable<UdtMstShukeiNmInf> shukeiNmInf { get; set; }

		/// <summary>
		/// 内外名称マスタ
		/// </summary>	
		[DataMember]
		public IEnumerable<UdtMstNaigaiNmInf> naigaiNmInf { get; set; }

		/// <summary>
		/// 仕上区分名称マスタ
		/// </summary>	
		[DataMember]
		public IEnumerable<UdtMstShiageKbnNmInf> shiageKbnNmInf { get; set; }

		/// <summary>
		/// 部屋タイプ名称マスタ
		/// </summary>	
		[DataMember]
		public IEnumerable<UdtMstHeyaTypeNmInf> heyaTypeNmInf { get; set; }

		/// <summary>
		/// 部屋名称マスタ
		/// </summary>	
		[DataMember]
		public IEnumerable<UdtMstHeyaNmInf> heyaNmInf { get; set; }

		/// <summary>
		/// 場所名称マスタ
		/// </summary>	
		[DataMember]
		public IEnumerable<UdtMstBashoNmInf> bashoNmInf { get; set; }

		/// <summary>
		/// 仕上名称マスタ
		/// </summary>	
		[DataMember]
		public IEnumerable<UdtMstShiageNmInf> shiageNmInf { get; set; }
		/// <summary>
		/// 企画名称マスタ
		/// </summary>	
		[DataMember]
		public IEnumerable<UdtMstKikakuNmInf> kikakuNmInf { get; set; }

		/// <summary>
		///単位マスタ
		/// </summary>
		[DataMember]
		public IEnumerable<UdtMstTaniInf> taniInf { get; set; }

		#endregion

		#endregion
	}
}
