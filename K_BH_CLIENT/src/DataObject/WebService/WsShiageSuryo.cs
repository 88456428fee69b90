using TELMETIA.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TELMETIA.DataObject.WebService
{
    #region WsShiageSuryo

    /// <summary>
    /// [WEB SERVICE] DataContractクラス（仕上数量・建具数量）
    /// </summary>
    [DataContract]
    public class WsShiageSuryo : KWebServiceBase
    {
        #region メンバ変数

        private int? _BUKEN_NO;
        private IEnumerable<UdtShiageSuryoInf> _ShiageSuryo;
        private IEnumerable<UdtTateguSuryoInf> _TateguSuryo;

        #endregion

        #region プロパティー

        // 物件番号
        [DataMember]
        public int? BUKEN_NO
        {
            set { this._BUKEN_NO = value; }
            get { return this._BUKEN_NO; }
        }

        // 仕上数量
        [DataMember]
        public IEnumerable<UdtShiageSuryoInf> ShiageSuryo
        {
            set { this._ShiageSuryo = value; }
            get { return this._ShiageSuryo; }
        }

        // 建具数量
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
