using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject
{
    /// <summary>
    /// 
    /// 項　目：階層設定の项目
    /// 
    /// 概　要：KJB050061_階層設定のクラス
    /// 説　明：KJB050061_階層設定のクラス
    /// 
    /// </summary>
    public class DObjBuiHeyaShukeiKagamiSeteiInf : KDataObjectBase
    {
        #region -----プロパティ-----
        /// <summary>
        /// 部位別階層設定の階層コード
        /// </summary>
        public int KaisoCode { get; set; }
        /// <summary>
        /// 部位別階層設定の階層設定
        /// </summary>
        public int[] Kaiso { get; set; }
        /// <summary>
        /// 部位別階層設定の部位別集計名称
        /// </summary>
        public string ShukeiNm { get; set; }
        #endregion
    }
}
