using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.DObject
{
    /// <summary>
    /// 概　要：部位別集計のコード範囲
    /// 説　明：部位別集計のコード範囲
    /// 
    /// </summary>
    public class DObjBuiShukeiCodeRange : KDataObjectBase
    {
        #region -----プロパティ-----

        /// <summary>
        /// 集計コードのCode1開始値
        /// </summary>
        public int? Code1Start { get; set; }
        /// <summary>
        /// 集計コードのCode1終了値
        /// </summary>
        public int? Code1End { get; set; }
        /// <summary>
        /// 集計コードのCode2開始値
        /// </summary>
        public int? Code2Start { get; set; }
        /// <summary>
        /// 集計コードのCode2終了値
        /// </summary>
        public int? Code2End { get; set; }
        /// <summary>
        /// 集計コードのCode3開始値
        /// </summary>
        public int? Code3Start { get; set; }
        /// <summary>
        /// 集計コードのCode3終了値
        /// </summary>
        public int? Code3End { get; set; }

        #endregion
    }
}
