using QUARIDOR.DataObject.DObject;
using QUARIDOR.DataObject.UserDataType;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// 計算規準
    /// </summary>
    [DataContract]
    public class WsCalcKijunNm : RcWsBase
    {
        /// <summary>
        /// 計算規準名
        /// </summary>
        [DataMember]
        public IEnumerable<UdtCalcKijunNm> CalcKijunNm { get; set; }

    }
}
