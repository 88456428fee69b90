using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// 処理区分、物件Noなどint型の値1つ送信時に利用するデータのWebサービス用データオブジェクト
    /// </summary>
    [DataContract]
    public class WsIntData : RcWsBase
    {
        /// <summary> int型データ </summary>
        [DataMember]
        public int data { get; set; }
    }
}
