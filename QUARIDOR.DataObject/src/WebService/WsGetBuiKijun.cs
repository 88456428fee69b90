using System.Runtime.Serialization;
using QUARIDOR.DataObject.DObject;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// 部位基準入力サービスのデータオブジェクト
    /// </summary>
    [DataContract]
    public class WsGetBuiKijun : RcWsBase
    {
        /// <summary> 画面をロードしたユーザの情報 </summary>
        [DataMember]
        public DObjLoginInfo LoginInfo { get; set; }
        /// <summary> 物件名 </summary>
        [DataMember]
        public string BukenName { get; set; }
        /// <summary> 入力情報 </summary>
        [DataMember]
        public int InputInf { get; set; }
        /// <summary> 算定基準 </summary>
        [DataMember]
        public string CalcKijun { get; set; }
    }
}
