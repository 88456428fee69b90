using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    ///     【共通】システムログインユーザー情報
    /// </summary>
    [DataContract]
    public class WsSystemLoginData : RcWsBase
    {
        /// <summary>
        ///     情報取得用セレクタオブジェクト
        /// </summary>
        [DataMember]
        public IEnumerable<UdtSystemLoginData> SystemLoginData { get; set; }
    }
}
