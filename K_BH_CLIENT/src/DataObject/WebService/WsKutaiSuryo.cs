using TELMETIA.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TELMETIA.DataObject.WebService
{
    #region WsKutaiSuryo

    /// <summary>
    /// [WEB SERVICE] DataContractクラス（躯体数量）
    /// </summary>
    [DataContract]
    public class WsKutaiSuryo : KWebServiceBase
    {
        #region メンバ変数

        private int? _BUKEN_NO;
        private IEnumerable<UdtKutaiBrimenixBetsuSuryoInf> _BrimenixBetsuSuryo;
        private IEnumerable<UdtBuiBetsuSuryoInf> _BuiBetsuSuryo;
        private IEnumerable<UdtKeiBetsuSuryoInf> _KeiBetsuSuryo;
        private IEnumerable<UdtBrimenixBuiBetsuInf> _BrimenixBuiBetsuSuryo;
        private IEnumerable<UdtTekotsuBrimenixBuiBetsuInf> _TekotsuBrimenixBuiBetsuSuryo;

        #endregion

        #region プロパティー

        // 物件番号
        [DataMember]
        public int? BUKEN_NO
        {
            set { this._BUKEN_NO = value; }
            get { return this._BUKEN_NO; }
        }

        // 階別躯体数量
        [DataMember]
        public IEnumerable<UdtKutaiBrimenixBetsuSuryoInf> BrimenixBetsuSuryo
        {
            set { this._BrimenixBetsuSuryo = value; }
            get { return this._BrimenixBetsuSuryo; }
        }

        // 部位別数量
        [DataMember]
        public IEnumerable<UdtBuiBetsuSuryoInf> BuiBetsuSuryo
        {
            set { this._BuiBetsuSuryo = value; }
            get { return this._BuiBetsuSuryo; }
        }

        // 径別数量
        [DataMember]
        public IEnumerable<UdtKeiBetsuSuryoInf> KeiBetsuSuryo
        {
            set { this._KeiBetsuSuryo = value; }
            get { return this._KeiBetsuSuryo; }
        }

        // 階部位別数量
        [DataMember]
        public IEnumerable<UdtBrimenixBuiBetsuInf> BrimenixBuiBetsuSuryo
        {
            set { this._BrimenixBuiBetsuSuryo = value; }
            get { return this._BrimenixBuiBetsuSuryo; }
        }

        // 鉄骨階部位別数量
        [DataMember]
        public IEnumerable<UdtTekotsuBrimenixBuiBetsuInf> TekotsuBrimenixBuiBetsuSuryo
        {
            set { this._TekotsuBrimenixBuiBetsuSuryo = value; }
            get { return this._TekotsuBrimenixBuiBetsuSuryo; }
        }

        #endregion
    }

    #endregion
}
