using ZENRARIA.DataObject.Base;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using System.Collections.Generic;

namespace SOLREMEX.DataObject.DObject
{
    /// <summary>
    /// 概　要：立ち型編集データ
    /// 説　明：立ち型編集データ
    /// 
    /// </summary>
    public class DObjTateguLandaniaEditData : KDataObjectBase
    {
        #region -----プロパティ-----

        /// <summary>
        /// 立ち型本体取得用問合せ
        /// </summary>
        public WsQueryTateguHontaiResult HontaiQuery { get; set; }

        /// <summary>
        /// 立ち型本体編集メイン1のグリッド
        /// </summary>
        public IList<VmTateguHontaiMergeInf> HontaiMerge { get; set; }

        /// <summary>
        /// 立ち型回り取得用問合せ
        /// </summary>
        public WsQueryTateguMawariResult MawariQuery { get; set; }

        /// <summary>
        /// 立ち型回り編集メイン2のグリッド
        /// </summary>
        public IList<VmTateguMawariMergeInf> MawariMerge { get; set; }

        /// <summary>
        /// 回りの編集制御フラグ
        /// </summary>
        public bool? MawariEditable { get; set; }

        /// <summary>
        /// 選択インデックス
        /// </summary>
        public int HontaiIndex { get; set; }

        /// <summary>
        /// 立ち型本体抽出キー
        /// </summary>
        public UdtTateguHontaiKeyInf HontaiKey { get; set; }
        #endregion
    }
}
