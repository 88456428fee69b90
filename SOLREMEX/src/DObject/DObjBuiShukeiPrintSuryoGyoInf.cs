/*
 * Holds one quantity row for the building-part aggregation printout: a floor name, a Kasho value
 * and eight quantity cells.
 */
using ZENRARIA.DataObject.Base;
using System.Collections.Generic;

namespace SOLREMEX.DataObject.DObject
{
    /// <summary>
    /// 概　要：部位別集計　数量行印刷情報
    /// 説　明：部位別集計　数量行印刷情報
    /// 
    /// </summary>
    public class DObjBuiShukeiPrintSuryoGyoInf : KDataObjectBase
    {
        public DObjBuiShukeiPrintSuryoGyoInf()
        {
            Suryo = new List<decimal?>();
            for (int i = 0; i < 8; i++)
            {
                // Cells start at 0 rather than null, so an untouched cell reads as 0; a null
                // appears only if a caller stores one.
                Suryo.Add(0);
            }
        }
        #region -----プロパティ-----

        /// <summary>
        /// 階名
        /// </summary>
        public string Brimenix { get; set; }

        /// <summary>
        /// 家囲い
        /// </summary>
        public decimal Kasho { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public IList<decimal?> Suryo { get; set; }

        #endregion
    }
}
