using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtShiageListPrintInf（仕上リストの印刷情報：UdtShiageListInf に帳票出力用の項目を加えたもの）
    /// </summary>
    [DataContract]
    public class UdtShiageListPrintInf : UdtShiageListInf
    {
        /// <summary>部位名称</summary>
        [DataMember]
        public string BUI_NM { get; set; }

        /// <summary>科目名称</summary>
        [DataMember]
        public string KAMOKU_NM { get; set; }

        /// <summary>集計先部位名称</summary>
        [DataMember]
        public string SHUKEISAKI_BUI_NM { get; set; }

    }
}
