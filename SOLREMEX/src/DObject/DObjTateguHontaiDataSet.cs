using ZENRARIA.DataObject.Base;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.ViewEnum;
using System.Collections.Generic;

namespace SOLREMEX.DataObject.DObject
{
    /// <summary>
    /// *** 項　目：保持する立ち型データセットの項目     ***
    /// 
    /// 概　要：立ち型本体の取り扱いデータセット保持クラス
    /// 説　明：立ち型本体の取り扱いデータセット保持クラス
    /// 
    /// </summary>
    public class DObjTateguHontaiDataSet : KDataObjectBase
    {
        #region プロパティ

        /// <summary>
        /// 立ち型本体情報
        /// </summary>
        public IEnumerable<UdtTateguHontaiInf> HontaiData { get; set; }

        /// <summary>
        /// 立ち型本体規格情報
        /// </summary>
        public IEnumerable<UdtTateguHontaiKikakuInf> KikakuData { get; set; }

        /// <summary>
        /// 立ち型回りデータセット
        /// </summary>
        public DObjTateguMawariDataSet MawariDataSet { get; set; }
        
        #endregion
    }
}
