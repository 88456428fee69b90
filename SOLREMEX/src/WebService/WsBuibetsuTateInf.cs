/*
 * A request object that adds one list of entries, MoveTateList, to the shared query fields
 * inherited from WsQueryBukenBase.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    [DataContract()]
    public class WsBuibetsuTateInf : WsQueryBukenBase
    {
        /// <summary>
        /// 6.移行先建物工事コード配列情報
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtBuiShukeiTateInf> MoveTateList { get; set; }
    }
}
