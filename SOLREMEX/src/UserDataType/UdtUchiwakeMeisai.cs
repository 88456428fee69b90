using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// 内訳明細（COMPASS標準テキストの出力レコード：階層経路・名称・数量・単価・金額）のデータタイプを表します。
    /// </summary>
    [DataContract()]
    public class UdtUchiwakeMeisai : KUserDataTypeBase
    {
        [DataMember]
        public int? BANGO_CD { get; set; }

        [DataMember]
        public string BANNASHI_ZOKUSEI { get; set; }

        [DataMember]
        public string BASHO_NM { get; set; }

        [DataMember]
        public decimal? BESHI_BUNBO { get; set; }

        [DataMember]
        public int? BESHI_BUNBO_SHOSU { get; set; }

        [DataMember]
        public string BIKO { get; set; }

        [DataMember]
        public string BIKO_SHITA { get; set; }

        [DataMember]
        public string BIKO_UE { get; set; }

        [DataMember]
        public string BRIMENIX_PAGE_ZOKUSEI { get; set; }

        [DataMember]
        public string BUI_CD { get; set; }

        [DataMember]
        public string BUI_NM { get; set; }

        [DataMember]
        public string BUI_NM2 { get; set; }

        [DataMember]
        public int? D10_KAISO1 { get; set; }

        [DataMember]
        public int? D10_KAISO2 { get; set; }

        [DataMember]
        public int? D11_KAISO1 { get; set; }

        [DataMember]
        public int? D11_KAISO2 { get; set; }

        [DataMember]
        public int? D12_KAISO1 { get; set; }

        [DataMember]
        public int? D1_KAISO1 { get; set; }

        [DataMember]
        public int? D1_KAISO2 { get; set; }

        [DataMember]
        public int? D2_KAISO1 { get; set; }

        [DataMember]
        public int? D2_KAISO2 { get; set; }

        [DataMember]
        public int? D3_KAISO1 { get; set; }

        [DataMember]
        public int? D3_KAISO2 { get; set; }

        [DataMember]
        public int? D4_KAISO1 { get; set; }

        [DataMember]
        public int? D4_KAISO2 { get; set; }

        [DataMember]
        public int? D5_KAISO1 { get; set; }

        [DataMember]
        public int? D5_KAISO2 { get; set; }

        [DataMember]
        public int? D6_KAISO1 { get; set; }

        [DataMember]
        public int? D6_KAISO2 { get; set; }

        [DataMember]
        public int? D7_KAISO1 { get; set; }

        [DataMember]
        public int? D7_KAISO2 { get; set; }

        [DataMember]
        public int? D8_KAISO1 { get; set; }

        [DataMember]
        public int? D8_KAISO2 { get; set; }

        [DataMember]
        public int? D9_KAISO1 { get; set; }

        [DataMember]
        public int? D9_KAISO2 { get; set; }

        [DataMember]
        public string DATA_SHUBETSU { get; set; }

        [DataMember]
        public int? DATA_SHUBETSU_KBN { get; set; }

        [DataMember]
        public int? GYOSHA_CD1 { get; set; }

        [DataMember]
        public int? GYOSHA_CD2 { get; set; }

        [DataMember]
        public decimal? HENKANGO_SU { get; set; }

        [DataMember]
        public decimal? HENKAN_KEISU { get; set; }

        [DataMember]
        public int? JINKO_SURYO1 { get; set; }

        [DataMember]
        public int? JINKO_SURYO2 { get; set; }

        [DataMember]
        public int? JUZOKU_GYO { get; set; }

        [DataMember]
        public int? KAISO_CD1 { get; set; }

        [DataMember]
        public int? KAISO_CD2 { get; set; }

        [DataMember]
        public int? KAISO_OUTPUT_JUN { get; set; }

        [DataMember]
        public string KAMOKU_CD { get; set; }

        [DataMember]
        public string KEISAI_NENGETSU1 { get; set; }

        [DataMember]
        public string KEISAI_NENGETSU2 { get; set; }

        [DataMember]
        public string KEISAI_NENGETSU3 { get; set; }

        [DataMember]
        public string KEISAI_NENGETSU4 { get; set; }

        [DataMember]
        public string KEISAI_PAGE1 { get; set; }

        [DataMember]
        public string KEISAI_PAGE2 { get; set; }

        [DataMember]
        public string KEISAI_PAGE3 { get; set; }

        [DataMember]
        public string KEISAI_PAGE4 { get; set; }

        [DataMember]
        public string KEI_HYOGEN_ATO { get; set; }

        [DataMember]
        public string KEI_HYOGEN_MAE { get; set; }

        [DataMember]
        public string KIKAKU_NM_GEDAN { get; set; }

        [DataMember]
        public string KIKAKU_NM_JODAN { get; set; }

        [DataMember]
        public decimal? KINGAKU1 { get; set; }

        [DataMember]
        public decimal? KINGAKU2 { get; set; }

        [DataMember]
        public decimal? KINGAKU3 { get; set; }

        [DataMember]
        public decimal? KINGAKU4 { get; set; }

        [DataMember]
        public int? KINTO_WARI { get; set; }

        [DataMember]
        public string LIST_CD { get; set; }

        [DataMember]
        public int? MEISAI_TYPE { get; set; }

        [DataMember]
        public string MEISHO_SHITA { get; set; }

        [DataMember]
        public string MEISHO_UE { get; set; }

        [DataMember]
        public bool? MOKUZAI_HONTAI_SBT_FLG { get; set; }

        [DataMember]
        public bool? MOKUZAI_TOSO_SBT_FLG { get; set; }

        [DataMember]
        public string NAIGAI_KBN { get; set; }

        [DataMember]
        public string RECORD_ZOKUSEI { get; set; }

        [DataMember]
        public string SAIMOKU { get; set; }

        [DataMember]
        public int? SAIMOKU_KIKAKU_JUN { get; set; }

        [DataMember]
        public int? SAIYO_TAN_KBN1 { get; set; }

        [DataMember]
        public int? SAIYO_TAN_KBN2 { get; set; }

        [DataMember]
        public int? SAIYO_TAN_KBN3 { get; set; }

        [DataMember]
        public int? SAIYO_TAN_KBN4 { get; set; }

        [DataMember]
        public int? SEQ { get; set; }

        [DataMember]
        public string SHIAGE_LIST_CO { get; set; }

        [DataMember]
        public int? SHIAGE_NM_CD_KBN { get; set; }

        [DataMember]
        public string SHIAGE_NM_GEDAN { get; set; }

        [DataMember]
        public string SHIAGE_NM_JODAN { get; set; }

        [DataMember]
        public string SHITA_DATA_SHUBETSU { get; set; }

        [DataMember]
        public int? SHITA_KAISO { get; set; }

        [DataMember]
        public int? SHOSU_HYOGEN1 { get; set; }

        [DataMember]
        public int? SHOSU_HYOGEN2 { get; set; }

        [DataMember]
        public int? SHOSU_HYOGEN3 { get; set; }

        [DataMember]
        public int? SHOSU_HYOGEN4 { get; set; }

        [DataMember]
        public int? SHUKEI_CD_KBN { get; set; }

        [DataMember]
        public int? SHUMOKU_CD_KBN { get; set; }

        [DataMember]
        public decimal? SU { get; set; }

        [DataMember]
        public string TANI1 { get; set; }

        [DataMember]
        public string TANI2 { get; set; }

        [DataMember]
        public string TANI3 { get; set; }

        [DataMember]
        public string TANI4 { get; set; }

        [DataMember]
        public int? TANI_CD1 { get; set; }

        [DataMember]
        public int? TANI_CD2 { get; set; }

        [DataMember]
        public int? TANI_CD3 { get; set; }

        [DataMember]
        public int? TANI_CD4 { get; set; }

        [DataMember]
        public string TANI_NM { get; set; }

        [DataMember]
        public decimal? TANKA1 { get; set; }

        [DataMember]
        public decimal? TANKA2 { get; set; }

        [DataMember]
        public decimal? TANKA3 { get; set; }

        [DataMember]
        public decimal? TANKA4 { get; set; }

        [DataMember]
        public string TAN_BUI1 { get; set; }

        [DataMember]
        public string TAN_BUI2 { get; set; }

        [DataMember]
        public string TAN_BUI3 { get; set; }

        [DataMember]
        public string TAN_BUI4 { get; set; }

        [DataMember]
        public string TAN_KAMOKU1 { get; set; }

        [DataMember]
        public string TAN_KAMOKU2 { get; set; }

        [DataMember]
        public string TAN_KAMOKU3 { get; set; }

        [DataMember]
        public string TAN_KAMOKU4 { get; set; }

        [DataMember]
        public string TAN_SHUMOKU1 { get; set; }

        [DataMember]
        public string TAN_SHUMOKU2 { get; set; }

        [DataMember]
        public string TAN_SHUMOKU3 { get; set; }

        [DataMember]
        public string TAN_SHUMOKU4 { get; set; }

        [DataMember]
        public string TAN_TEKIYO1 { get; set; }

        [DataMember]
        public string TAN_TEKIYO2 { get; set; }

        [DataMember]
        public string TAN_TEKIYO3 { get; set; }

        [DataMember]
        public string TAN_TEKIYO4 { get; set; }

        [DataMember]
        public string TAN_ZAIRYO1 { get; set; }

        [DataMember]
        public string TAN_ZAIRYO2 { get; set; }

        [DataMember]
        public string TAN_ZAIRYO3 { get; set; }

        [DataMember]
        public string TAN_ZAIRYO4 { get; set; }

        [DataMember]
        public string TATEGU_KIGO { get; set; }

        [DataMember]
        public bool? TATEGU_MAWARI_SBT_FLG { get; set; }

        [DataMember]
        public string TATEGU_SUNPO_MAE { get; set; }

        [DataMember]
        public int? TEKIYO_CD_KBN { get; set; }

        [DataMember]
        public string TEKIYO_SHITA { get; set; }

        [DataMember]
        public string TEKIYO_UE { get; set; }

        [DataMember]
        public decimal? UCHI_SURYO1 { get; set; }

        [DataMember]
        public decimal? UCHI_SURYO2 { get; set; }

        [DataMember]
        public decimal? UCHI_SURYO3 { get; set; }

        [DataMember]
        public decimal? UCHI_SURYO4 { get; set; }

        [DataMember]
        public string U_CD1 { get; set; }

        [DataMember]
        public string U_CD2 { get; set; }

        [DataMember]
        public string U_CD3 { get; set; }
    }
}
