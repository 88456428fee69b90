using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// UdtShiageHyoPrintInf（仕上表の印刷情報）のデータタイプを表します。
    /// </summary>
    [DataContract()]
    public class UdtShiageHyoPrintInf : KUserDataTypeBase
    {
        [DataMember]
        public string BRIMENIX_CD_E { get; set; }

        [DataMember]
        public string BRIMENIX_CD_S { get; set; }

        [DataMember]
        public int? BUI_CD_KBN { get; set; }

        [DataMember]
        public int? EDA_NO { get; set; }

        [DataMember]
        public bool? GOSEI_FLG { get; set; }

        [DataMember]
        public decimal? HABAKI { get; set; }

        [DataMember]
        public int? HEYA_GYO_NO { get; set; }

        [DataMember]
        public string HEYA_NM { get; set; }

        [DataMember]
        public int? HEYA_NM_CD_KBN { get; set; }

        [DataMember]
        public int? HEYA_NO { get; set; }

        [DataMember]
        public string HEYA_TYPE_NM { get; set; }

        [DataMember]
        public int? KASHO { get; set; }

        [DataMember]
        public bool? KETSUGO_FLG { get; set; }

        [DataMember]
        public string KIKAKU_NM_JODAN { get; set; }

        [DataMember]
        public int? NAIGAI_TYPE_KBN { get; set; }

        [DataMember]
        public string SHIAGE_CD { get; set; }

        [DataMember]
        public int? SHIAGE_KBN { get; set; }

        [DataMember]
        public string SHIAGE_KBN_NM { get; set; }

        [DataMember]
        public int? SHIAGE_LIST_EDA_NO { get; set; }

        [DataMember]
        public string SHIAGE_NM_JODAN { get; set; }

        [DataMember]
        public decimal? TENJO { get; set; }
    }
}
