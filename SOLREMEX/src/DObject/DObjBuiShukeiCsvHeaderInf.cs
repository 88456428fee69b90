/*
 * Represents one header row of the building-part aggregation CSV: part name, a list of names,
 * unit, total and a blank-row flag.
 */
using ZENRARIA.DataObject.Base;
using System.Collections.Generic;

namespace SOLREMEX.DataObject.DObject
{
    /// <summary>
    /// 概　要：部位別集計のCSV出力ヘッダ
    /// 説　明：部位別集計のCSV出力ヘッダ
    /// 
    /// </summary>
    public class DObjBuiShukeiCsvHeaderInf : KDataObjectBase
    {
        public DObjBuiShukeiCsvHeaderInf()
        {
            Meisho = new List<string>();
            // Pre-filling 38 null slots lets callers assign Meisho[i] directly for i from 0 to 37;
            // index 38 or above throws ArgumentOutOfRangeException.
            for (int i = 0; i < 38; i++)
            {
                Meisho.Add(null);
            }
        }
        #region --プロパティ--
        public string BuiNm { get; set; }
        public IList<string> Meisho { get; set; }
        public string Tani { get; set; }
        public string Gokei { get; set; }
        public bool isBlank { get; set; }
        #endregion
    }
}
