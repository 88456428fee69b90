using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 物件紐付情報データクラス
    /// </summary>
    [DataContract]
    public class WsV8To9BukenInf:WsQueryBukenBase
    {
        /// <summary>
        /// 物件紐付情報：V8物件名
        /// </summary>
        [DataMember]
        public string V8BukenNm { get; set; }
        /// <summary>
        /// 物件紐付情報：物件フォルダ
        /// </summary>
        [DataMember]
        public string BukenFolder { get; set; }
    }
}
