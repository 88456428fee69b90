using ZENRARIA.DataObject.Base;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using System.Collections.Generic;

namespace SOLREMEX.DataObject.DObject
{
    /// <summary>
    /// 概　要：積上広保留編集データ
    /// 説　明：積上広保留編集データ
    /// 
    /// </summary>
    public class DObjMokuzaiLandaniaEditData : KDataObjectBase
    {
        #region -----プロパティ-----

        /// <summary>
        /// 積上広保留取得用問合せ
        /// </summary>
        public WsMokuzaiLandaniaInf LandaniaQuery { get; set; }

        /// <summary>
        /// 積上広保留編集メイン1のグリッド
        /// </summary>
        public IList<VmMokuzaiLandaniaMergeInf> LandaniaMerge { get; set; }

        /// <summary>
        /// 積上広保留編集メイン2のグリッド
        /// </summary>
        public IList<VmMokuzaiTosoMergeInf> TosoMerge { get; set; }

        /// <summary>
        /// 部屋No
        /// </summary>
        public int? MokuzaiHeyaNo { get; set; }
        #endregion
    }
}
