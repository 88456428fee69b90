/*
 * Carries one nullable KokusaiTekinFlg, so true, false and unset reach the receiver as distinct
 * values.
 */
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.WebService
{
    [DataContract]
    public class WsKokusaiTekinFlg : RcWsBase
    {

        [DataMember]
        public bool? KokusaiTekinFlg { get; set; }
    }
}
