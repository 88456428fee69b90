using System.Collections.Generic;
using SOLREMEX.DataObject.DObject;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 計算オプションWebServiceクラス
    /// </summary>
    [DataContract()]
    public class WsCalcOption : WsQueryBukenBase
    {
        #region パブリックプロパティ
        /// <summary>
        /// 計算オプション(マスタ)情報UdtMstCalcOptionList
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtMstCalcOptionInf> MstCalcOptionInf { get; set; }

        /// <summary>
        /// 自重係数(マスタ)情報
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtMstAutoBuiInf> MstAutoBuiInf { get; set; }

        /// <summary>
        /// 積載荷重係数(マスタ)情報
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtMstShotBuiInf> MstShotBuiInf { get; set; }

        /// <summary>
        /// マイナス部位(マスタ)情報
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtMstMinusBuiInf> MstMinusBuiInf { get; set; }

        /// <summary>
        /// 第大小梁切り替え(マスタ)情報
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtMstDaiShoBuiInf> MstDaiShoBuiInf { get; set; }

        /// <summary>
        /// 単位(マスタ)情報
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtMstTaniInf> MstTaniInf { get; set; }
        #endregion
    }
}
