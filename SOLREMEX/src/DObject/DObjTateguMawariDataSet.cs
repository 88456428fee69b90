using ZENRARIA.DataObject.Base;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.ViewEnum;
using System.Collections.Generic;

namespace SOLREMEX.DataObject.DObject
{
    /// <summary>
    /// *** 項　目：保持する立ち型データセットの項目     ***
    /// 
    /// 概　要：立ち型回りの取り扱いデータセット保持クラス
    /// 説　明：立ち型回りの取り扱いデータセット保持クラス
    /// 
    /// </summary>
    public class DObjTateguMawariDataSet : KDataObjectBase
    {
        #region プロパティ

        /// <summary>
        /// 立ち型回り情報
        /// </summary>
        public IEnumerable<UdtTateguMawariInf> MawariData { get; set; }

        /// <summary>
        /// 立ち型回り規格情報
        /// </summary>
        public IEnumerable<UdtTateguMawariKikakuInf> KikakuData { get; set; }
        #endregion
    }
}
