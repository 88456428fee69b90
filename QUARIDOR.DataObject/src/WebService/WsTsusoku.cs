using System.Runtime.Serialization;

using QUARIDOR.DataObject.ViewModel;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// 通則データコントラクト
    /// </summary>
    [DataContract]
    public class WsTsusoku : RcWsBase
    {
        /// <summary>
        /// 通則クラス
        /// </summary>
        [DataMember]
        public UdtTsusoku Tsusoku { get; set; }
    }
}
