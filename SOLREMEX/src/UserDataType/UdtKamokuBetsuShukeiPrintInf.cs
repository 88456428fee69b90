using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtKamokuBetsuShukeiPrintInf（科目別集計表の印刷情報：UdtKamokuBetsuShukeiInf に帳票出力用の項目を加えたもの）
    /// </summary>
    [DataContract]
    public class UdtKamokuBetsuShukeiPrintInf : UdtKamokuBetsuShukeiInf
    {
        /// <summary>ブリメニクスコード</summary>
        [DataMember]
        public string BRIMENIX_CD { get; set; }

        /// <summary>差分フラグ（差分として出力済み）</summary>
        [DataMember]
        public bool? DIFFED_FLG { get; set; }

        /// <summary>木材本体種別フラグ</summary>
        [DataMember]
        public bool? MOKUZAI_HONTAI_SBT_FLG { get; set; }

        /// <summary>木材塗装種別フラグ</summary>
        [DataMember]
        public bool? MOKUZAI_TOSO_SBT_FLG { get; set; }

        /// <summary>内外集計フラグ</summary>
        [DataMember]
        public bool? NAIGAI_SHUKEI_FLG { get; set; }

        /// <summary>仕上集計フラグ</summary>
        [DataMember]
        public bool? SHIAGE_SHUKEI_FLG { get; set; }

        /// <summary>集計最下層名称</summary>
        [DataMember]
        public string SHUKEI_SAIKASO_NM { get; set; }

        /// <summary>建具廻り種別フラグ</summary>
        [DataMember]
        public bool? TATEGU_MAWARI_SBT_FLG { get; set; }

    }
}
