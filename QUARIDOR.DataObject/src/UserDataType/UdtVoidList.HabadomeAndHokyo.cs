using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 幅止リストデータクラス
    /// </summary>
    public partial class UdtVoidList : ZENRARIA.DataObject.Base.KUserDataTypeBase
    {

        /// <summary>
        /// 単面幅止 対米ｄ_Ｈ
        /// </summary>
        [DataMember]
        public int? TANPEN_HABADOME_H_PITCH { get => _TANPEN_HABADOME_H_PITCH; set { if (value != _TANPEN_HABADOME_H_PITCH) { _TANPEN_HABADOME_H_PITCH = value; OnPropertyChanged("TANPEN_HABADOME_H_PITCH"); } } }
        /// <summary>
        /// 単面幅止 標準材_Ｈ
        /// </summary>
        [DataMember]
        public string TANPEN_HABADOME_I_ZAI_CD { get => _TANPEN_HABADOME_I_ZAI_CD; set { if (value != _TANPEN_HABADOME_I_ZAI_CD) { _TANPEN_HABADOME_I_ZAI_CD = value; OnPropertyChanged("TANPEN_HABADOME_I_ZAI_CD"); } } }
        /// <summary>
        /// 単面幅止 標準径_Ｈ
        /// </summary>
        [DataMember]
        public int? TANPEN_HABADOME_I_KEI { get => _TANPEN_HABADOME_I_KEI; set { if (value != _TANPEN_HABADOME_I_KEI) { _TANPEN_HABADOME_I_KEI = value; OnPropertyChanged("TANPEN_HABADOME_I_KEI"); } } }
        /// <summary>
        /// 単面幅止 対米ｄ_Ｈ
        /// </summary>
        [DataMember]
        public int? TANPEN_HABADOME_I_PITCH { get => _TANPEN_HABADOME_I_PITCH; set { if (value != _TANPEN_HABADOME_I_PITCH) { _TANPEN_HABADOME_I_PITCH = value; OnPropertyChanged("TANPEN_HABADOME_I_PITCH"); } } }
        /// <summary>
        /// 長辺幅止 材ｓｔＡ
        /// </summary>
        [DataMember]
        public string CHOHEN_HABADOME_A_ZAI_CD { get => _CHOHEN_HABADOME_A_ZAI_CD; set { if (value != _CHOHEN_HABADOME_A_ZAI_CD) { _CHOHEN_HABADOME_A_ZAI_CD = value; OnPropertyChanged("CHOHEN_HABADOME_A_ZAI_CD"); } } }
        /// <summary>
        /// 長辺幅止 径Ａ
        /// </summary>
        [DataMember]
        public int? CHOHEN_HABADOME_A_KEI { get => _CHOHEN_HABADOME_A_KEI; set { if (value != _CHOHEN_HABADOME_A_KEI) { _CHOHEN_HABADOME_A_KEI = value; OnPropertyChanged("CHOHEN_HABADOME_A_KEI"); } } }
        /// <summary>
        /// 長辺幅止 対米径Ａ
        /// </summary>
        [DataMember]
        public int? CHOHEN_HABADOME_A_PITCH { get => _CHOHEN_HABADOME_A_PITCH; set { if (value != _CHOHEN_HABADOME_A_PITCH) { _CHOHEN_HABADOME_A_PITCH = value; OnPropertyChanged("CHOHEN_HABADOME_A_PITCH"); } } }
        /// <summary>
        /// 長辺幅止 材ｓｔＢ
        /// </summary>
        [DataMember]
        public string CHOHEN_HABADOME_B_ZAI_CD { get => _CHOHEN_HABADOME_B_ZAI_CD; set { if (value != _CHOHEN_HABADOME_B_ZAI_CD) { _CHOHEN_HABADOME_B_ZAI_CD = value; OnPropertyChanged("CHOHEN_HABADOME_B_ZAI_CD"); } } }
        /// <summary>
        /// 長辺幅止 径Ｂ
        /// </summary>
        [DataMember]
        public int? CHOHEN_HABADOME_B_KEI { get => _CHOHEN_HABADOME_B_KEI; set { if (value != _CHOHEN_HABADOME_B_KEI) { _CHOHEN_HABADOME_B_KEI = value; OnPropertyChanged("CHOHEN_HABADOME_B_KEI"); } } }
        /// <summary>
        /// 長辺幅止 対米径Ｂ
        /// </summary>
        [DataMember]
        public int? CHOHEN_HABADOME_B_PITCH { get => _CHOHEN_HABADOME_B_PITCH; set { if (value != _CHOHEN_HABADOME_B_PITCH) { _CHOHEN_HABADOME_B_PITCH = value; OnPropertyChanged("CHOHEN_HABADOME_B_PITCH"); } } }
        /// <summary>
        /// 長辺幅止 材ｓｔＣ
        /// </summary>
        [DataMember]
        public string CHOHEN_HABADOME_C_ZAI_CD { get => _CHOHEN_HABADOME_C_ZAI_CD; set { if (value != _CHOHEN_HABADOME_C_ZAI_CD) { _CHOHEN_HABADOME_C_ZAI_CD = value; OnPropertyChanged("CHOHEN_HABADOME_C_ZAI_CD"); } } }
        /// <summary>
        /// 長辺幅止 径Ｃ
        /// </summary>
        [DataMember]
        public int? CHOHEN_HABADOME_C_KEI { get => _CHOHEN_HABADOME_C_KEI; set { if (value != _CHOHEN_HABADOME_C_KEI) { _CHOHEN_HABADOME_C_KEI = value; OnPropertyChanged("CHOHEN_HABADOME_C_KEI"); } } }
        /// <summary>
        /// 長辺幅止 対米径Ｃ
        /// </summary>
        [DataMember]
        public int? CHOHEN_HABADOME_C_PITCH { get => _CHOHEN_HABADOME_C_PITCH; set { if (value != _CHOHEN_HABADOME_C_PITCH) { _CHOHEN_HABADOME_C_PITCH = value; OnPropertyChanged("CHOHEN_HABADOME_C_PITCH"); } } }
        /// <summary>
        /// 長辺幅止 材ｓｔＤ
        /// </summary>
        [DataMember]
        public string CHOHEN_HABADOME_D_ZAI_CD { get => _CHOHEN_HABADOME_D_ZAI_CD; set { if (value != _CHOHEN_HABADOME_D_ZAI_CD) { _CHOHEN_HABADOME_D_ZAI_CD = value; OnPropertyChanged("CHOHEN_HABADOME_D_ZAI_CD"); } } }
        /// <summary>
        /// 長辺幅止 径Ｄ
        /// </summary>
        [DataMember]
        public int? CHOHEN_HABADOME_D_KEI { get => _CHOHEN_HABADOME_D_KEI; set { if (value != _CHOHEN_HABADOME_D_KEI) { _CHOHEN_HABADOME_D_KEI = value; OnPropertyChanged("CHOHEN_HABADOME_D_KEI"); } } }
        /// <summary>
        /// 長辺幅止 対米径Ｄ
        /// </summary>
        [DataMember]
        public int? CHOHEN_HABADOME_D_PITCH { get => _CHOHEN_HABADOME_D_PITCH; set { if (value != _CHOHEN_HABADOME_D_PITCH) { _CHOHEN_HABADOME_D_PITCH = value; OnPropertyChanged("CHOHEN_HABADOME_D_PITCH"); } } }
        /// <summary>
        /// 長辺幅止 材ｓｔＥ
        /// </summary>
        [DataMember]
        public string CHOHEN_HABADOME_E_ZAI_CD { get => _CHOHEN_HABADOME_E_ZAI_CD; set { if (value != _CHOHEN_HABADOME_E_ZAI_CD) { _CHOHEN_HABADOME_E_ZAI_CD = value; OnPropertyChanged("CHOHEN_HABADOME_E_ZAI_CD"); } } }
        /// <summary>
        /// 長辺幅止 径Ｅ
        /// </summary>
        [DataMember]
        public int? CHOHEN_HABADOME_E_KEI { get => _CHOHEN_HABADOME_E_KEI; set { if (value != _CHOHEN_HABADOME_E_KEI) { _CHOHEN_HABADOME_E_KEI = value; OnPropertyChanged("CHOHEN_HABADOME_E_KEI"); } } }
        /// <summary>
        /// 長辺幅止 対米径Ｅ
        /// </summary>
        [DataMember]
        public int? CHOHEN_HABADOME_E_PITCH { get => _CHOHEN_HABADOME_E_PITCH; set { if (value != _CHOHEN_HABADOME_E_PITCH) { _CHOHEN_HABADOME_E_PITCH = value; OnPropertyChanged("CHOHEN_HABADOME_E_PITCH"); } } }
        /// <summary>
        /// 長辺幅止 材ｓｔＦ
        /// </summary>
        [DataMember]
        public string CHOHEN_HABADOME_F_ZAI_CD { get => _CHOHEN_HABADOME_F_ZAI_CD; set { if (value != _CHOHEN_HABADOME_F_ZAI_CD) { _CHOHEN_HABADOME_F_ZAI_CD = value; OnPropertyChanged("CHOHEN_HABADOME_F_ZAI_CD"); } } }
        /// <summary>
        /// 長辺幅止 径Ｆ
        /// </summary>
        [DataMember]
        public int? CHOHEN_HABADOME_F_KEI { get => _CHOHEN_HABADOME_F_KEI; set { if (value != _CHOHEN_HABADOME_F_KEI) { _CHOHEN_HABADOME_F_KEI = value; OnPropertyChanged("CHOHEN_HABADOME_F_KEI"); } } }
        /// <summary>
        /// 長辺幅止 対米径Ｆ
        /// </summary>
        [DataMember]
        public int? CHOHEN_HABADOME_F_PITCH { get => _CHOHEN_HABADOME_F_PITCH; set { if (value != _CHOHEN_HABADOME_F_PITCH) { _CHOHEN_HABADOME_F_PITCH = value; OnPropertyChanged("CHOHEN_HABADOME_F_PITCH"); } } }
        /// <summary>
        /// 長辺幅止 材ｓｔＧ
        /// </summary>
        [DataMember]
        public string CHOHEN_HABADOME_G_ZAI_CD { get => _CHOHEN_HABADOME_G_ZAI_CD; set { if (value != _CHOHEN_HABADOME_G_ZAI_CD) { _CHOHEN_HABADOME_G_ZAI_CD = value; OnPropertyChanged("CHOHEN_HABADOME_G_ZAI_CD"); } } }
        /// <summary>
        /// 長辺幅止 径Ｇ
        /// </summary>
        [DataMember]
        public int? CHOHEN_HABADOME_G_KEI { get => _CHOHEN_HABADOME_G_KEI; set { if (value != _CHOHEN_HABADOME_G_KEI) { _CHOHEN_HABADOME_G_KEI = value; OnPropertyChanged("CHOHEN_HABADOME_G_KEI"); } } }
        /// <summary>
        /// 長辺幅止 対米径Ｇ
        /// </summary>
        [DataMember]
        public int? CHOHEN_HABADOME_G_PITCH { get => _CHOHEN_HABADOME_G_PITCH; set { if (value != _CHOHEN_HABADOME_G_PITCH) { _CHOHEN_HABADOME_G_PITCH = value; OnPropertyChanged("CHOHEN_HABADOME_G_PITCH"); } } }
        /// <summary>
        /// 長辺幅止 材ｓｔＨ
        /// </summary>
        [DataMember]
        public string CHOHEN_HABADOME_H_ZAI_CD { get => _CHOHEN_HABADOME_H_ZAI_CD; set { if (value != _CHOHEN_HABADOME_H_ZAI_CD) { _CHOHEN_HABADOME_H_ZAI_CD = value; OnPropertyChanged("CHOHEN_HABADOME_H_ZAI_CD"); } } }
        /// <summary>
        /// 長辺幅止 径Ｈ
        /// </summary>
        [DataMember]
        public int? CHOHEN_HABADOME_H_KEI { get => _CHOHEN_HABADOME_H_KEI; set { if (value != _CHOHEN_HABADOME_H_KEI) { _CHOHEN_HABADOME_H_KEI = value; OnPropertyChanged("CHOHEN_HABADOME_H_KEI"); } } }
        /// <summary>
        /// 長辺幅止 対米径Ｈ
        /// </summary>
        [DataMember]
        public int? CHOHEN_HABADOME_H_PITCH { get => _CHOHEN_HABADOME_H_PITCH; set { if (value != _CHOHEN_HABADOME_H_PITCH) { _CHOHEN_HABADOME_H_PITCH = value; OnPropertyChanged("CHOHEN_HABADOME_H_PITCH"); } } }
        /// <summary>
        /// 長辺幅止 標準材_Ｉ
        /// </summary>
        [DataMember]
        public string CHOHEN_HABADOME_I_ZAI_CD { get => _CHOHEN_HABADOME_I_ZAI_CD; set { if (value != _CHOHEN_HABADOME_I_ZAI_CD) { _CHOHEN_HABADOME_I_ZAI_CD = value; OnPropertyChanged("CHOHEN_HABADOME_I_ZAI_CD"); } } }
        /// <summary>
        /// 長辺幅止 標準径_Ｉ
        /// </summary>
        [DataMember]
        public int? CHOHEN_HABADOME_I_KEI { get => _CHOHEN_HABADOME_I_KEI; set { if (value != _CHOHEN_HABADOME_I_KEI) { _CHOHEN_HABADOME_I_KEI = value; OnPropertyChanged("CHOHEN_HABADOME_I_KEI"); } } }
        /// <summary>
        /// 長辺幅止 対米ｄ_Ｉ
        /// </summary>
        [DataMember]
        public int? CHOHEN_HABADOME_I_PITCH { get => _CHOHEN_HABADOME_I_PITCH; set { if (value != _CHOHEN_HABADOME_I_PITCH) { _CHOHEN_HABADOME_I_PITCH = value; OnPropertyChanged("CHOHEN_HABADOME_I_PITCH"); } } }
        /// <summary>
        /// D 材ｓｔ１
        /// </summary>
        [DataMember]
        public string L1_UWA_TAN_SUNPO { get => _L1_UWA_TAN_SUNPO; set { if (value != _L1_UWA_TAN_SUNPO) { _L1_UWA_TAN_SUNPO = value; OnPropertyChanged("L1_UWA_TAN_SUNPO"); } } }
        /// <summary>
        /// D 材ｓｔ２
        /// </summary>
        [DataMember]
        public string L2_UWA_TAN_SUNPO { get => _L2_UWA_TAN_SUNPO; set { if (value != _L2_UWA_TAN_SUNPO) { _L2_UWA_TAN_SUNPO = value; OnPropertyChanged("L2_UWA_TAN_SUNPO"); } } }
        /// <summary>
        /// D 材ｓｔ３
        /// </summary>
        [DataMember]
        public string L3_UWA_TAN_SUNPO { get => _L3_UWA_TAN_SUNPO; set { if (value != _L3_UWA_TAN_SUNPO) { _L3_UWA_TAN_SUNPO = value; OnPropertyChanged("L3_UWA_TAN_SUNPO"); } } }
        /// <summary>
        /// D 材ｓｔ４
        /// </summary>
        [DataMember]
        public string L4_UWA_TAN_SUNPO { get => _L4_UWA_TAN_SUNPO; set { if (value != _L4_UWA_TAN_SUNPO) { _L4_UWA_TAN_SUNPO = value; OnPropertyChanged("L4_UWA_TAN_SUNPO"); } } }
        /// <summary>
        /// B 材ｓｔ１
        /// </summary>
        [DataMember]
        public string L1_SHITA_TAN_SUNPO { get => _L1_SHITA_TAN_SUNPO; set { if (value != _L1_SHITA_TAN_SUNPO) { _L1_SHITA_TAN_SUNPO = value; OnPropertyChanged("L1_SHITA_TAN_SUNPO"); } } }
        /// <summary>
        /// B 材ｓｔ２
        /// </summary>
        [DataMember]
        public string L2_SHITA_TAN_SUNPO { get => _L2_SHITA_TAN_SUNPO; set { if (value != _L2_SHITA_TAN_SUNPO) { _L2_SHITA_TAN_SUNPO = value; OnPropertyChanged("L2_SHITA_TAN_SUNPO"); } } }
        /// <summary>
        /// B 材ｓｔ３
        /// </summary>
        [DataMember]
        public string L3_SHITA_TAN_SUNPO { get => _L3_SHITA_TAN_SUNPO; set { if (value != _L3_SHITA_TAN_SUNPO) { _L3_SHITA_TAN_SUNPO = value; OnPropertyChanged("L3_SHITA_TAN_SUNPO"); } } }
        /// <summary>
        /// B 材ｓｔ４
        /// </summary>
        [DataMember]
        public string L4_SHITA_TAN_SUNPO { get => _L4_SHITA_TAN_SUNPO; set { if (value != _L4_SHITA_TAN_SUNPO) { _L4_SHITA_TAN_SUNPO = value; OnPropertyChanged("L4_SHITA_TAN_SUNPO"); } } }
        /// <summary>
        /// 単面補強 標準材ｓｔ_Ｈ
        /// </summary>
        [DataMember]
        public string TANPEN_UWA_HOKYO_ZAI_CD { get => _TANPEN_UWA_HOKYO_ZAI_CD; set { if (value != _TANPEN_UWA_HOKYO_ZAI_CD) { _TANPEN_UWA_HOKYO_ZAI_CD = value; OnPropertyChanged("TANPEN_UWA_HOKYO_ZAI_CD"); } } }
        /// <summary>
        /// 単面補強 標準径_Ｈ
        /// </summary>
        [DataMember]
        public int? TANPEN_UWA_HOKYO_KEI { get => _TANPEN_UWA_HOKYO_KEI; set { if (value != _TANPEN_UWA_HOKYO_KEI) { _TANPEN_UWA_HOKYO_KEI = value; OnPropertyChanged("TANPEN_UWA_HOKYO_KEI"); } } }
        /// <summary>
        /// 単面補強 対米径_Ｈ
        /// </summary>
        [DataMember]
        public int? TANPEN_UWA_HOKYO_PITCH { get => _TANPEN_UWA_HOKYO_PITCH; set { if (value != _TANPEN_UWA_HOKYO_PITCH) { _TANPEN_UWA_HOKYO_PITCH = value; OnPropertyChanged("TANPEN_UWA_HOKYO_PITCH"); } } }
        /// <summary>
        /// 単面補強 標準材ｓｔ_Ｉ
        /// </summary>
        [DataMember]
        public string TANPEN_SHITA_HOKYO_ZAI_CD { get => _TANPEN_SHITA_HOKYO_ZAI_CD; set { if (value != _TANPEN_SHITA_HOKYO_ZAI_CD) { _TANPEN_SHITA_HOKYO_ZAI_CD = value; OnPropertyChanged("TANPEN_SHITA_HOKYO_ZAI_CD"); } } }
        /// <summary>
        /// 単面補強 標準径_Ｉ
        /// </summary>
        [DataMember]
        public int? TANPEN_SHITA_HOKYO_KEI { get => _TANPEN_SHITA_HOKYO_KEI; set { if (value != _TANPEN_SHITA_HOKYO_KEI) { _TANPEN_SHITA_HOKYO_KEI = value; OnPropertyChanged("TANPEN_SHITA_HOKYO_KEI"); } } }
        /// <summary>
        /// 単面補強 対米径_Ｉ
        /// </summary>
        [DataMember]
        public int? TANPEN_SHITA_HOKYO_PITCH { get => _TANPEN_SHITA_HOKYO_PITCH; set { if (value != _TANPEN_SHITA_HOKYO_PITCH) { _TANPEN_SHITA_HOKYO_PITCH = value; OnPropertyChanged("TANPEN_SHITA_HOKYO_PITCH"); } } }
        /// <summary>
        /// 長辺補強 標準材ｓｔＡ
        /// </summary>
        [DataMember]
        public string CHOHEN_UWA_HOKYO_ZAI_CD { get => _CHOHEN_UWA_HOKYO_ZAI_CD; set { if (value != _CHOHEN_UWA_HOKYO_ZAI_CD) { _CHOHEN_UWA_HOKYO_ZAI_CD = value; OnPropertyChanged("CHOHEN_UWA_HOKYO_ZAI_CD"); } } }
        /// <summary>
        /// 長辺補強 標準径Ａ
        /// </summary>
        [DataMember]
        public int? CHOHEN_UWA_HOKYO_KEI { get => _CHOHEN_UWA_HOKYO_KEI; set { if (value != _CHOHEN_UWA_HOKYO_KEI) { _CHOHEN_UWA_HOKYO_KEI = value; OnPropertyChanged("CHOHEN_UWA_HOKYO_KEI"); } } }
        /// <summary>
        /// 長辺補強 対米径Ａ
        /// </summary>
        [DataMember]
        public int? CHOHEN_UWA_HOKYO_PITCH { get => _CHOHEN_UWA_HOKYO_PITCH; set { if (value != _CHOHEN_UWA_HOKYO_PITCH) { _CHOHEN_UWA_HOKYO_PITCH = value; OnPropertyChanged("CHOHEN_UWA_HOKYO_PITCH"); } } }
        /// <summary>
        /// 長辺補強 標準材ｓｔＩ
        /// </summary>
        [DataMember]
        public string CHOHEN_SHITA_HOKYO_ZAI_CD { get => _CHOHEN_SHITA_HOKYO_ZAI_CD; set { if (value != _CHOHEN_SHITA_HOKYO_ZAI_CD) { _CHOHEN_SHITA_HOKYO_ZAI_CD = value; OnPropertyChanged("CHOHEN_SHITA_HOKYO_ZAI_CD"); } } }
        /// <summary>
        /// 長辺補強 標準径Ｉ
        /// </summary>
        [DataMember]
        public int? CHOHEN_SHITA_HOKYO_KEI { get => _CHOHEN_SHITA_HOKYO_KEI; set { if (value != _CHOHEN_SHITA_HOKYO_KEI) { _CHOHEN_SHITA_HOKYO_KEI = value; OnPropertyChanged("CHOHEN_SHITA_HOKYO_KEI"); } } }
        /// <summary>
        /// 長辺補強 対米径Ｉ
        /// </summary>
        [DataMember]
        public int? CHOHEN_SHITA_HOKYO_PITCH { get => _CHOHEN_SHITA_HOKYO_PITCH; set { if (value != _CHOHEN_SHITA_HOKYO_PITCH) { _CHOHEN_SHITA_HOKYO_PITCH = value; OnPropertyChanged("CHOHEN_SHITA_HOKYO_PITCH"); } } }
        /// <summary>
        /// 幅ドメ長
        /// </summary>
        [DataMember]
        public int? HABADOME_LEN { get => _HABADOME_LEN; set { if (value != _HABADOME_LEN) { _HABADOME_LEN = value; OnPropertyChanged("HABADOME_LEN"); } } }
        /// <summary>
        /// [共通]その他加工１：ﾌｨﾙﾀ・ｵｲﾙ種類
        /// </summary>
        [DataMember]
        public string HOKA_1_NM { get => _HOKA_1_NM; set { if (value != _HOKA_1_NM) { _HOKA_1_NM = value; OnPropertyChanged("HOKA_1_NM"); } } }
        /// <summary>
        /// [共通]その他加工１：ﾌｨﾙﾀ・ｵｲﾙ材質識別
        /// </summary>
        [DataMember]
        public string HOKA_1_ZAI_CD { get => _HOKA_1_ZAI_CD; set { if (value != _HOKA_1_ZAI_CD) { _HOKA_1_ZAI_CD = value; OnPropertyChanged("HOKA_1_ZAI_CD"); } } }
        /// <summary>
        /// [共通]その他加工１：ﾌｨﾙﾀ・ｵｲﾙ径
        /// </summary>
        [DataMember]
        public int? HOKA_1_KEI { get => _HOKA_1_KEI; set { if (value != _HOKA_1_KEI) { _HOKA_1_KEI = value; OnPropertyChanged("HOKA_1_KEI"); } } }
        /// <summary>
        /// [共通]その他加工１：ﾌｨﾙﾀｵｲﾙ有効寸法識別
        /// </summary>
        [DataMember]
        public string HOKA_1_LEN_SHIKI { get => _HOKA_1_LEN_SHIKI; set { if (value != _HOKA_1_LEN_SHIKI) { _HOKA_1_LEN_SHIKI = value; OnPropertyChanged("HOKA_1_LEN_SHIKI"); } } }
        /// <summary>
        /// [共通]その他加工１：ﾌｨﾙﾀ定寸識別
        /// </summary>
        [DataMember]
        public string HOKA_1_TEI_LEN_SHIKI { get => _HOKA_1_TEI_LEN_SHIKI; set { if (value != _HOKA_1_TEI_LEN_SHIKI) { _HOKA_1_TEI_LEN_SHIKI = value; OnPropertyChanged("HOKA_1_TEI_LEN_SHIKI"); } } }
        /// <summary>
        /// [共通]その他加工１：ﾌｨﾙﾀ目標寸法識別
        /// </summary>
        [DataMember]
        public string HOKA_1_TGT_LEN_SHIKI { get => _HOKA_1_TGT_LEN_SHIKI; set { if (value != _HOKA_1_TGT_LEN_SHIKI) { _HOKA_1_TGT_LEN_SHIKI = value; OnPropertyChanged("HOKA_1_TGT_LEN_SHIKI"); } } }



    }
}
