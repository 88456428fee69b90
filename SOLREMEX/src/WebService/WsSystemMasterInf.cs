/*
 * Carries one system master row of each kind, extending WsQueryBukenBase: tani, yoto, kozo, the
 * four sugatazu variants, tategu kanren, gakushu and three option sets, plus a shori kubun.
 */
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// Each member here is a single row, whereas WsSugatazuMasterInf and WsTaniMasterInf carry
    /// sequences. ShoriKubun is a non-nullable int, so it reads 0 when omitted. Each row property
    /// has the same name as its own type, which C# allows. Inside this class, a bare name such as
    /// UdtMstTaniInf can bind to the property rather than the type, depending on the member
    /// accessed through it.
    /// </summary>
    [DataContract]
    public class WsSystemMasterInf : WsQueryBukenBase
    {

        #region [プロパティ]

        #region [int]
        /// <summary>
        /// 処理区分
        /// </summary>
        [DataMember]
        public int ShoriKubun { get; set; }
        #endregion

        #region [一次元引数]
        /// <summary>
        /// 適用単位情報
        /// </summary>
        [DataMember]
        public UdtMstTaniInf UdtMstTaniInf { get; set; }

        /// <summary>
        /// 用途情報
        /// </summary>
        [DataMember]
        public UdtMstYotoInf UdtMstYotoInf { get; set; }

        /// <summary>
        /// 構造情報
        /// </summary>
        [DataMember]
        public UdtMstKozoInf UdtMstKozoInf { get; set; }

        /// <summary>
        /// 姿図本体
        /// </summary>
        [DataMember]
        public UdtMstSugatazuHontaiInf UdtMstSugatazuHontaiInf { get; set; }

        /// <summary>
        /// 姿図回り
        /// </summary>
        [DataMember]
        public UdtMstSugatazuMawariInf UdtMstSugatazuMawariInf { get; set; }

        /// <summary>
        /// 姿図企画本体
        /// </summary>
        [DataMember]
        public UdtMstSugatazuHontaiKikakuInf UdtMstSugatazuHontaiKikakuInf { get; set; }

        /// <summary>
        /// 姿図企画回り
        /// </summary>
        [DataMember]
        public UdtMstSugatazuMawariKikakuInf UdtMstSugatazuMawariKikakuInf { get; set; }

        /// <summary>
        /// 建具関連付け
        /// </summary>
        [DataMember]
        public UdtMstTateguKanrenInf UdtMstTateguKanrenInf { get; set; }

        /// <summary>
        /// 学習情報
        /// </summary>
        [DataMember]
        public UdtMstGakushuInf UdtMstGakushuInf { get; set; }

        /// <summary>
        /// 共通オプション
        /// </summary>
        [DataMember]
        public UdtMstComOptionInf UdtMstComOptionInf { get; set; }

        /// <summary>
        /// 計算オプション
        /// </summary>
        [DataMember]
        public UdtMstCalcOptionInf UdtMstCalcOptionInf { get; set; }

        /// <summary>
        /// コンパスオプション
        /// </summary>
        [DataMember]
        public UdtMstCompassOptionInf UdtMstCompassOptionInf { get; set; }

        #endregion

        #endregion
    }
}
