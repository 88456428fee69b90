using System;

using System.Runtime.Serialization;

using ZENRARIA.DataObject.Base;

namespace JALNOLIO.DataObject.UserDataType.COMPASS.Revision2_0_1
{
    /// <summary>
    /// 内訳情報（COMPASS）
    /// </summary>
    [DataContract]
    public class UdtUchiwakeInf : KUserDataTypeBase
    {
        #region プロパティ定義
        [DataMember]
        public DateTime? CREATE_DT { get; set; }
        [DataMember]
        public string CREATE_LOGIN_ID { get; set; }
        [DataMember]
        public string CREATE_PG { get; set; }
        [DataMember]
        public int? DISP_NO { get; set; }
        [DataMember]
        public bool? GAICHU_FLG { get; set; }
        [DataMember]
        public long? GYO_ID_NO { get; set; }
        [DataMember]
        public bool? HOKYU_RT_UMU_FLG { get; set; }
        [DataMember]
        public bool? KAIPAGE_FLG { get; set; }
        [DataMember]
        public string KAMOKU_CD { get; set; }
        [DataMember]
        public bool? KARAGYO_FLG { get; set; }
        [DataMember]
        public int? KEISAN_KEIHI_KBN { get; set; }
        [DataMember]
        public string KEI_ATO_NM { get; set; }
        [DataMember]
        public string KEI_BIKO { get; set; }
        [DataMember]
        public int? KEI_KBN { get; set; }
        [DataMember]
        public string KEI_MAE_NM { get; set; }
        [DataMember]
        public decimal? KIJUN_SU { get; set; }
        [DataMember]
        public bool? KIJUN_SU_DISP_FLG { get; set; }
        [DataMember]
        public int? KIJUN_SU_KEISAN_KBN { get; set; }
        [DataMember]
        public string KIJUN_SU_TANI_CD { get; set; }
        [DataMember]
        public string KIJUN_SU_TANI_NM { get; set; }
        [DataMember]
        public string LOGIN_ID { get; set; }
        [DataMember]
        public decimal? NOBEYUKA_MENSEKI { get; set; }
        [DataMember]
        public long? OYA_UCHIWAKE_NO { get; set; }
        [DataMember]
        public bool? PRINT_AUTOKIGO_SKIP_FLG { get; set; }
        [DataMember]
        public int? PRT_KINTOWARI_KBN { get; set; }
        [DataMember]
        public decimal? ROMU_TANKA_RT { get; set; }
        [DataMember]
        public string SAIMOKU_CD { get; set; }
        [DataMember]
        public bool? SAI_HIHYOJI_FLG { get; set; }
        [DataMember]
        public DateTime? SETSUBI_IKATSU_DT { get; set; }
        [DataMember]
        public bool? SHOHIZEI_FLG { get; set; }
        [DataMember]
        public string SHUMOKU_CD { get; set; }
        [DataMember]
        public bool? SLEEVE_UMU_FLG { get; set; }
        [DataMember]
        public int? STATUS_KBN { get; set; }
        [DataMember]
        public decimal? SUCHI_1 { get; set; }
        [DataMember]
        public string SUCHI_1_NM { get; set; }
        [DataMember]
        public decimal? SUCHI_2 { get; set; }
        [DataMember]
        public string SUCHI_2_NM { get; set; }
        [DataMember]
        public decimal? SUCHI_3 { get; set; }
        [DataMember]
        public string SUCHI_3_NM { get; set; }
        [DataMember]
        public decimal? SUCHI_4 { get; set; }
        [DataMember]
        public string SUCHI_4_NM { get; set; }
        [DataMember]
        public decimal? SUCHI_5 { get; set; }
        [DataMember]
        public string SUCHI_5_NM { get; set; }
        [DataMember]
        public int? SURYO_KETA_KBN { get; set; }
        [DataMember]
        public string UCHIWAKE_COMMENT { get; set; }
        [DataMember]
        public string UCHIWAKE_COMMENT_2 { get; set; }
        [DataMember]
        public int? UCHIWAKE_COMMENT_COLOR { get; set; }
        [DataMember]
        public int? UCHIWAKE_COMMENT_COLOR_2 { get; set; }
        [DataMember]
        public int? UCHIWAKE_KIGO_KBN { get; set; }
        [DataMember]
        public string UCHIWAKE_KIN_HASU_CHOSEI_CD { get; set; }
        [DataMember]
        public long? UCHIWAKE_NO { get; set; }
        [DataMember]
        public string UCHIWAKE_SHIWAKE_1 { get; set; }
        [DataMember]
        public string UCHIWAKE_SHIWAKE_2 { get; set; }
        [DataMember]
        public int? UCHIWAKE_SHUBETSU_KBN { get; set; }
        [DataMember]
        public int? UCHIWAKE_SU_MARUME_KBN { get; set; }
        [DataMember]
        public int? UCHIWAKE_SU_MARUME_SHOSU_KETA_KBN { get; set; }
        [DataMember]
        public string UCHIWAKE_TN_HASU_CHOSEI_CD { get; set; }
        [DataMember]
        public int? UCHIWAKE_ZOKUSEI_KBN { get; set; }
        [DataMember]
        public DateTime? UPDATE_DT { get; set; }
        [DataMember]
        public string UPDATE_LOGIN_ID { get; set; }
        [DataMember]
        public string UPDATE_PG { get; set; }
        [DataMember]
        public string USER_CODE1_TXT { get; set; }
        [DataMember]
        public string USER_CODE2_TXT { get; set; }
        [DataMember]
        public string USER_CODE3_TXT { get; set; }
        [DataMember]
        public string USER_CODE4_TXT { get; set; }
        [DataMember]
        public string USER_CODE5_TXT { get; set; }
        [DataMember]
        public string YOBI_1 { get; set; }
        [DataMember]
        public string YOBI_10 { get; set; }
        [DataMember]
        public string YOBI_11 { get; set; }
        [DataMember]
        public string YOBI_12 { get; set; }
        [DataMember]
        public string YOBI_13 { get; set; }
        [DataMember]
        public string YOBI_14 { get; set; }
        [DataMember]
        public string YOBI_15 { get; set; }
        [DataMember]
        public string YOBI_16 { get; set; }
        [DataMember]
        public string YOBI_17 { get; set; }
        [DataMember]
        public string YOBI_18 { get; set; }
        [DataMember]
        public string YOBI_19 { get; set; }
        [DataMember]
        public string YOBI_2 { get; set; }
        [DataMember]
        public string YOBI_20 { get; set; }
        [DataMember]
        public string YOBI_3 { get; set; }
        [DataMember]
        public string YOBI_4 { get; set; }
        [DataMember]
        public string YOBI_5 { get; set; }
        [DataMember]
        public string YOBI_6 { get; set; }
        [DataMember]
        public string YOBI_7 { get; set; }
        [DataMember]
        public string YOBI_8 { get; set; }
        [DataMember]
        public string YOBI_9 { get; set; }
        #endregion
    }
}
