using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.DObject
{
    /// <summary>
    /// 
    /// 概　要：マスタデータ印刷情報のクラス
    /// 説　明：マスタデータ印刷情報のクラス
    /// 
    /// </summary>
    public class DObjMeishoMasterPrintInf : KDataObjectBase
    {
        #region -----プロパティ-----
        /// <summary>
        /// マスタ種別
        /// </summary>
        public int MasterShubetu { get; set; }

        /// <summary>
        /// マスタ名称
        /// </summary>
        public string MasterNm { get; set; }

        /// <summary>
        /// 種目コード区分
        /// </summary>
        public int ShumokuCdKbn { get; set; }

        /// <summary>
        /// 種目名称
        /// </summary>
        public string ShumokuNm { get; set; }

        /// <summary>
        /// 科目コード区分
        /// </summary>
        public int KamokuCdKbn { get; set; }

        /// <summary>
        /// 科目名称
        /// </summary>
        public string KamokuNm { get; set; }

        /// <summary>
        /// 条上下コード区分
        /// </summary>
        public int JogedanCdKbn { get; set; }

        /// <summary>
        /// 上段名称
        /// </summary>
        public string JodanNm { get; set; }

        /// <summary>
        /// 下段名称
        /// </summary>
        public string GedanNm { get; set; }

        #endregion
    }
}
