using QUARIDOR.DataObject.DObject;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// 排他ステータスの取得のWebServiceデータオブジェクトクラス
    /// </summary>
    [DataContract]
    public class WsHaitaStatus : RcWsBase
    {
        /// <summary> ログイン情報 </summary>
        [DataMember]
        public DObjLoginInfo LoginInfo { get; set; }

        /// <summary> 物件名 </summary>
        [DataMember]
        public string BukenName { get; set; }

        /// <summary> 物件排他状況 </summary>
        [DataMember]
        public UdtBukenHaita HaitaStatsus { get; set;}
    }
}
