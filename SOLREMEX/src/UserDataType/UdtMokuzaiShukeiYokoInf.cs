using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// UdtMokuzaiShukeiYokoInf（木材集計表（横）の印刷情報）のデータタイプを表します。
    /// </summary>
    [DataContract()]
    public class UdtMokuzaiShukeiYokoInf : KUserDataTypeBase
    {
        [DataMember]
        public string BASHO_NM { get; set; }

        [DataMember]
        public int? KASHO { get; set; }

        [DataMember]
        public int? MOKUZAI_HEYA_NO { get; set; }

        [DataMember]
        public int? MOKUZAI_KASHO { get; set; }

        [DataMember]
        public int? MOKUZAI_LOSS_RITSU { get; set; }

        [DataMember]
        public int? MOKUZAI_MEISAI_EDA_NO { get; set; }

        [DataMember]
        public decimal? NAGASA_KEI { get; set; }

        [DataMember]
        public int? NAIGAI_KBN { get; set; }

        [DataMember]
        public int? SHIAGE_KBN { get; set; }

        [DataMember]
        public string SHIAGE_NM_GEDAN { get; set; }

        [DataMember]
        public string SHIAGE_NM_JODAN { get; set; }

        [DataMember]
        public decimal? SUNPO_CHO { get; set; }

        [DataMember]
        public decimal? SUNPO_TATE { get; set; }

        [DataMember]
        public decimal? SUNPO_YOKO { get; set; }

        [DataMember]
        public string TANI_CD { get; set; }

        [DataMember]
        public string TANI_NM { get; set; }

        [DataMember]
        public decimal? ZAISEKI { get; set; }
    }
}
