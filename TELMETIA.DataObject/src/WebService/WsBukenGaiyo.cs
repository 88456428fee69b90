/*
 * A data-contract container that carries one UdtBukenInf, one UdtBukenDALRIVOInfBH and three
 * sequences of related records together in a single web-service payload. Its setters store values
 * without any change notification or check, so null is accepted for every member. The sequences
 * are typed IEnumerable, so a caller may assign a lazy query. Such a query is evaluated only when
 * it is enumerated, for example at serialization.
 */
using TELMETIA.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace TELMETIA.DataObject.WebService
{
    #region WsBukenGaiyo

    /// <summary>
    /// [WEB SERVICE] DataContractクラス
    /// </summary>
    [DataContract]
    public class WsBukenGaiyo : KWebServiceBase
    {
        #region メンバ変数

        private UdtBukenInf _BukenInf;
        private UdtBukenDALRIVOInfBH _BukenDALRIVOInf;
        /// <summary>
        /// Any of these sequences may be null or empty, and consumers need to handle both cases.
        /// </summary>
        private IEnumerable<UdtBrimenixKijunInf> _BrimenixKijun;
        private IEnumerable<UdtShiageSuryoInf> _ShiageSuryo;
        private IEnumerable<UdtTateguSuryoInf> _TateguSuryo;

        #endregion

        #region プロパティー

        // 件番情報
        [DataMember]
        public UdtBukenInf BukenInf
        {
            set { this._BukenInf = value; }
            get { return this._BukenInf; }
        }

        // 件番情報FJT
        [DataMember]
        public UdtBukenDALRIVOInfBH BukenDALRIVOInf
        {
            set { this._BukenDALRIVOInf = value; }
            get { return this._BukenDALRIVOInf; }
        }

        // 階層区分
        [DataMember]
        public IEnumerable<UdtBrimenixKijunInf> BrimenixKijun
        {
            set { this._BrimenixKijun = value; }
            get { return this._BrimenixKijun; }
        }

        /// <summary>
        /// Like the other members, it is included in the contract through its DataMember attribute.
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShiageSuryoInf> ShiageSuryo
        {
            set { this._ShiageSuryo = value; }
            get { return this._ShiageSuryo; }
        }

        [DataMember]
        public IEnumerable<UdtTateguSuryoInf> TateguSuryo
        {
            set { this._TateguSuryo = value; }
            get { return this._TateguSuryo; }
        }

        #endregion
    }
    #endregion
}
