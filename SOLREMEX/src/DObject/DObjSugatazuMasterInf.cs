using SOLREMEX.DataObject.UserDataType;
using System.Collections.Generic;

namespace SOLREMEX.DataObject.DObject
{
    /// <summary>
    /// 
    /// 項　目：姿図マスタ情報の項目
    /// 
    /// 概　要：姿図マスタ情報項目を保存する為使用するクラス
    /// 説　明：姿図マスタ情報クラス
    /// 
    /// </summary>
    public class DObjSugatazuMasterInf
    {
        #region -----プロパティ-----
        /// <summary>
        /// マスタに保持されている姿図本体情報
        /// </summary>
        public UdtMstSugatazuHontaiInf SugatazuHontaiInf { get; set; }

        /// <summary>
        /// マスタに保持されている姿図本体情報枝番リスト
        /// </summary>
        public IEnumerable<UdtMstSugatazuHontaiKikakuInf> SugatazuHontaiKikakuInf { get; set; }

        /// <summary>
        /// マスタに保持されている姿図回り情報
        /// </summary>
        public IEnumerable<UdtMstSugatazuMawariInf> SugatazuMawariInf { get; set; }

        /// <summary>
        /// マスタに保持されている姿図回り規格情報
        /// </summary>
        public IEnumerable<UdtMstSugatazuMawariKikakuInf> SugatazuMawariKikakuInf { get; set; }
        #endregion

    }
}
