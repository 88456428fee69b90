using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// 外項名称入力用データオブジェクト
    /// </summary>
    [DataContractAttribute]
    public class WsGaikoNm: RcWsBase
    {
        /// <summary>
        /// 外項名称
        /// </summary>
        [DataMember]
        public IEnumerable<UdtGaikoNm> GaikoNm { get; set; }
    }
}
