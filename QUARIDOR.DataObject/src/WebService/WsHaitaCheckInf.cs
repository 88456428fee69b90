using System.Runtime.Serialization;
using QUARIDOR.DataObject.DObject;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// 排他確認のWebServiceデータオブジェクトクラス
    /// </summary>
    [DataContract]
    public class WsHaitaCheckInf : RcWsBase
    {
        /// <summary> 呼出画面のＩＤ </summary>
        [DataMember]
        public string FunctionID { get; set; }

        /// <summary> 呼出画面の名称 </summary>
        [DataMember]
        public string FunctionName { get; set; }

        /// <summary> ログイン情報 </summary>
        [DataMember]
        public DObjLoginInfo LoginInfo { get; set; }

        /// <summary> 物件名 </summary>
        [DataMember]
        public string BukenName { get; set; }
    }
}
