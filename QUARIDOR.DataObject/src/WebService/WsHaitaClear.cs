using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// 排他解除のWebServiceデータオブジェクトクラス
    /// </summary>
    [DataContract]
    public class WsHaitaClear : RcWsBase
    {
        /// <summary> 処理区分 </summary>
        [DataMember]
        public int ShoriKubun { get; set; }

        /// <summary> ユーザ名 </summary>
        [DataMember]
        public string UserName { get; set; }

        /// <summary> 物件番号 </summary>
        [DataMember]
        public int BukenNo { get; set; }

        /// <summary> 物件排他解除フラグ </summary>
        [DataMember]
        public bool BukenHaitaClearFlg { get; set; }

        /// <summary> 物件名 </summary>
        [DataMember]
        public string BukenName { get; set; }
    }
}
