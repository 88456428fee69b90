using System.Runtime.Serialization;

namespace TELMETIA.DataObject.UserDataType
{
    /// <summary>
    /// プロジェクト物件入出力情報
    /// </summary>
    [DataContract]
    public class UdtIOProjectBukenInf
    {
        /// <summary>
        /// プロジェクト番号
        /// </summary>
        [DataMember]
        public int? PROJECT_NO { get; set; }

        /// <summary>
        /// 物件番号
        /// </summary>
        [DataMember]
        public int? BUKEN_NO { get; set; }
    }
}
