using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.DObject
{
    /// <summary>
    /// 概　要：部位別科目集計ページ指定情報
    /// 説　明：部位別科目集計ページ指定情報
    /// 
    /// </summary>
    public class DObjBuiKamokuShukeiInf : KDataObjectBase
    {

        #region -----プロパティ-----

        /// <summary>
        /// 外内区分
        /// </summary>
        public string Naigai { get; set; }

        /// <summary>
        /// 支上区分
        /// </summary>
        public int? ShiageKbn { get; set; }

        /// <summary>
        /// 部位CD区分
        /// </summary>
        public int? BuiCdKbn { get; set; }

        /// <summary>
        /// 支上CD
        /// </summary>
        public string ShiageCd { get; set; }

        /// <summary>
        /// 列
        /// </summary>
        public int ColumnPos { get; set; }

        /// <summary>
        /// ページ番号
        /// </summary>
        public int PageNo { get; set; }

        #endregion
    }
}
