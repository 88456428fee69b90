/*
 * Represents one detail row of the building-part aggregation CSV: floor/type and room labels,
 * their sort keys, a Kasho value and eight quantity cells.
 */
using ZENRARIA.DataObject.Base;
using System.Collections.Generic;

namespace SOLREMEX.DataObject.DObject
{
    /// <summary>
    /// 概　要：部位別集計のCSV出力明細
    /// 説　明：部位別集計のCSV出力明細
    /// 
    /// </summary>
    public class DObjBuiShukeiCsvMeisaiInf : KDataObjectBase
    {
        public DObjBuiShukeiCsvMeisaiInf()
        {
            Suryo = new List<string>();
            // Suryo starts with 8 null strings, so indexes 0 to 7 can be set directly and an unset
            // cell stays null.
            for (int i = 0; i < 8; i++)
            {
                Suryo.Add(null);
            }
        }
        #region --プロパティ--
        public string BrimenixType { get; set; }
        public string BrimenixTypeSort { get; set; }
        public string HeyaNo { get; set; }
        /// <summary>
        /// HeyaNo is text but HeyaNoSort is an int, so sorting on HeyaNoSort puts 9 before 10,
        /// where string order would put "10" first.
        /// </summary>
        public int HeyaNoSort { get; set; }
        public string HeyaNm { get; set; }
        public string Kasho { get; set; }
        public IList<string> Suryo { get; set; }
        public int SidePageNo { get; set; }
        #endregion
    }
}
