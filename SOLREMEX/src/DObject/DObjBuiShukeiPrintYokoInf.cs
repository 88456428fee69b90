using ZENRARIA.DataObject.Base;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.DObject
{
    /// <summary>
    /// 概　要：部位別集計　横印刷情報
    /// 説　明：部位別集計　横印刷情報
    /// 
    /// </summary>
    public class DObjBuiShukeiPrintYokoInf : KDataObjectBase
    {
        #region -----プロパティ-----

        /// <summary>
        /// 部位別集計横印刷情報
        /// </summary>
        public UdtBuiShukeiYokoPrintInf BuiShukeiYokoPrintInf { get; set; }

        /// <summary>
        /// 出力区分
        /// </summary>
        public int OutputKbn { get; set; }

        #endregion
    }
}
