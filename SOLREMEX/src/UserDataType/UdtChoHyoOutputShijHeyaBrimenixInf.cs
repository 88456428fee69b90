using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// UdtChoHyoOutputShijHeyaBrimenixInf（帳票出力指示の部屋・ブリメニクス情報）のデータタイプを表します。
    /// </summary>
    [DataContract()]
    public class UdtChoHyoOutputShijHeyaBrimenixInf : KUserDataTypeBase
    {
        [DataMember]
        public bool? TYPE_BETSU_FLG { get; set; }

        [DataMember]
        public int? SAIMOKU_LANDANIA_KBN { get; set; }

        [DataMember]
        public int? NAIGAI_KBN { get; set; }

        [DataMember]
        public int? SHIAGE_KBN { get; set; }

        [DataMember]
        public int? HEYA_NO { get; set; }

        [DataMember]
        public string TYPE_CD { get; set; }

        [DataMember]
        public string HEYA_TYPE_NM { get; set; }

        [DataMember]
        public string BRIMENIX_CD_S { get; set; }

        [DataMember]
        public int? BRIMENIX_KOSEI_NO { get; set; }
    }
}
