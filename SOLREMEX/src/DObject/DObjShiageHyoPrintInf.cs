using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.DObject
{
    /// <summary>
    /// 概　要：支上表印刷情報
    /// 説　明：支上表印刷情報
    /// 
    /// </summary>
    public class DObjShiageHyoPrintInf : KDataObjectBase
    {
        #region -----プロパティ-----

        /// <summary>
        /// 内外区分
        /// </summary>
        public int? NaigaiTypeKbn { get; set; }

        /// <summary>
        /// 部屋行番号
        /// </summary>
        public int? HeyaGyoNo { get; set; }

        /// <summary>
        /// 枝番
        /// </summary>
        public int? EdaNo { get; set; }

        /// <summary>
        /// 支上区分
        /// </summary>
        public int? ShiageKbn { get; set; }

        /// <summary>
        /// 支上名称
        /// </summary>
        public string ShiageKbnNm { get; set; }

        /// <summary>
        /// 階CD(開始)
        /// </summary>
        public string BrimenixCdS { get; set; }

        /// <summary>
        /// 階CD(終了)
        /// </summary>
        public string BrimenixCdE { get; set; }

        /// <summary>
        /// 部屋名称
        /// </summary>
        public string HeyaTypeNm { get; set; }

        /// <summary>
        /// 部屋No
        /// </summary>
        public int? HeyaNo { get; set; }

        /// <summary>
        /// 部屋名称CD区分
        /// </summary>
        public int? HeyaNmCdKbn { get; set; }

        /// <summary>
        /// 部屋名称
        /// </summary>
        public string HeyaNm { get; set; }

        /// <summary>
        /// 家囲い
        /// </summary>
        public int? Kasho { get; set; }

        /// <summary>
        /// 部位CD区分
        /// </summary>
        public int? BuiCdKbn { get; set; }

        /// <summary>
        /// 支上CD
        /// </summary>
        public string ShiageCd { get; set; }

        /// <summary>
        /// 展長
        /// </summary>
        public decimal? Tenjo { get; set; }

        /// <summary>
        /// 履内
        /// </summary>
        public decimal? Habaki { get; set; }

        /// <summary>
        /// 支上枝番
        /// </summary>
        public int? ShiageListEdaNo { get; set; }

        /// <summary>
        /// 支上名上段
        /// </summary>
        public string ShiageNmJodan { get; set; }

        /// <summary>
        /// 規格名上段
        /// </summary>
        public string KikakuNmJodan { get; set; }

        /// <summary>
        /// 合成フラグ
        /// </summary>
        public bool? GoseiFlg { get; set; }

        /// <summary>
        /// 結合フラグ
        /// </summary>
        public bool? KetsugoFlg { get; set; }

        /// <summary>
        /// 部位集計CD区分
        /// </summary>
        public int? BuiShukeiCdKbn { get; set; }

        /// <summary>
        /// 部位集計CD区分枝番
        /// </summary>
        public int? BuiShukeiCdKbnEdaNo { get; set; }

        #endregion
    }
}
