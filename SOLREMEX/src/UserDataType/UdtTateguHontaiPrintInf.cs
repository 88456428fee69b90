using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtTateguHontaiPrintInf（建具本体の印刷情報：UdtTateguHontaiInf に帳票出力用の項目を加えたもの）
    /// </summary>
    [DataContract]
    public class UdtTateguHontaiPrintInf : UdtTateguHontaiInf
    {
        /// <summary>科目名称</summary>
        [DataMember]
        public string KAMOKU_NM { get; set; }

        /// <summary>仕上区分名称</summary>
        [DataMember]
        public string SHIAGE_KBN_NM { get; set; }

        /// <summary>集計名称</summary>
        [DataMember]
        public string SHUKEI_NM { get; set; }

    }
}
