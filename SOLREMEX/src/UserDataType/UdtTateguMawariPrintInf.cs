using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtTateguMawariPrintInf（建具廻りの印刷情報：UdtTateguMawariInf に帳票出力用の項目を加えたもの）
    /// </summary>
    [DataContract]
    public class UdtTateguMawariPrintInf : UdtTateguMawariInf
    {
        /// <summary>科目名称</summary>
        [DataMember]
        public string KAMOKU_NM { get; set; }

        /// <summary>集計名称</summary>
        [DataMember]
        public string SHUKEI_NM { get; set; }

        /// <summary>単位名称</summary>
        [DataMember]
        public string TANI_NM { get; set; }

    }
}
