using System.Collections.Generic;
using System.Runtime.Serialization;
using TELMETIA.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;

namespace TELMETIA.DataObject.WebService
{
    /// <summary>
    /// [WEB SERVICE] プロジェクト物件入出力 DataContractクラス
    /// </summary>
    [DataContract]
    public class WsIOProjectBuken : KWebServiceBase
    {
        /// <summary>
        /// 対象プロジェクト物件情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtIOProjectBukenInf> ProjectBukenInfo { get; set; }

        /// <summary>
        /// オプションコード
        /// </summary>
        [DataMember]
        public int OptionCode { get; set; }
    }
}
