using ZENRARIA.DataObject.Base;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.DObject
{
    /// <summary>
    /// 
    /// *** 項　目：保持する規格ｸﾗｽの項目     ***
    /// 
    /// 概　要：立ち型本体規格情報取り扱いデータ保持クラス
    /// 説　明：立ち型本体規格情報取り扱いデータ保持クラス
    /// 
    /// </summary>
    public class DObjTateguHontaiKikakuCareInf : KDataObjectBase
    {
        #region プロパティ

        /// <summary>
        /// 追加複写対象情報保持接続
        /// </summary>
        public UdtTateguHontaiKikakuInf KikakuCopy { get; set; }

        /// <summary>
        /// 立ち型本体規格情報
        /// </summary>
        public UdtTateguHontaiKikakuInf KikakuData { get; set; }

        #endregion
    }
}
