/*
 * Holds one row of plate-related data as a serializable set of nullable values, with no
 * calculation of its own. Each field is exposed by a [DataMember] property whose setter stores a
 * new value and calls OnPropertyChanged with the property name only when it differs from the
 * stored one. CHO_MENSEKI, KASHO, BAISU and TOTAL_MENSEKI sit side by side, but nothing here
 * derives one from another, so whoever fills the row keeps them consistent.
 */
using System;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
    #region 小口プレート型
    /// <summary>
    /// 小口プレート型データ型
    /// </summary>
    [DataContract()]
    public class UdtKoguchiKatawaku : KUserDataTypeBase
    {
        private Nullable<int> _RENBAN;
        private Nullable<int> _SHUKEI_SAKI_BUI_CD;
        private Nullable<int> _BRIMENIX_SEQ;
        private Nullable<int> _JOIN_BUI_CD;
        private string _KATASHU_CD;
        private string _TORI_NM;
        private Nullable<int> _PROOF_SEQ;
        /// <summary>
        /// Decimal keeps area values exact in base ten, while KASHO and BAISU below are
        /// whole-number ints.
        /// </summary>
        private Nullable<decimal> _CHO_MENSEKI;
        private Nullable<int> _KASHO;
        private Nullable<int> _BAISU;
        /// <summary>
        /// Never recomputed here: changing CHO_MENSEKI, KASHO or BAISU leaves TOTAL_MENSEKI at
        /// whatever was last assigned to it.
        /// </summary>
        private Nullable<decimal> _TOTAL_MENSEKI;
        private string _KIGO;
        private Nullable<int> _KUTAI_KBN_CD;
        /// <summary>
        /// PC_KBN_CD and PC_KBN_CD_SUB are strings while KUTAI_KBN_CD is an int, so these codes
        /// compare as text and a leading zero is significant.
        /// </summary>
        private string _PC_KBN_CD;
        private string _PC_KBN_CD_SUB;
        private Nullable<int> _BUZAI_CD;
        /// <summary>
        /// ■長さ未入力部調書で「調書数量－長さ」を代入
        /// </summary>
        private string _CHO_MENSEKI_KEISANSHIKI;

        /// <summary>
        /// 連番
        /// </summary>
        [DataMember()]
        public Nullable<int> RENBAN
        {
            get { return this._RENBAN; }
            set { if (this._RENBAN != value) { this._RENBAN = value; this.OnPropertyChanged("RENBAN"); } }
        }

        [DataMember()]
        public Nullable<int> SHUKEI_SAKI_BUI_CD
        {
            get { return this._SHUKEI_SAKI_BUI_CD; }
            // Nullable equality means assigning null over null raises nothing, and null over a
            // number clears it and raises the change.
            set { if (this._SHUKEI_SAKI_BUI_CD != value) { this._SHUKEI_SAKI_BUI_CD = value; this.OnPropertyChanged("SHUKEI_SAKI_BUI_CD"); } }
        }

        [DataMember()]
        public Nullable<int> BRIMENIX_SEQ
        {
            get { return this._BRIMENIX_SEQ; }
            set { if (this._BRIMENIX_SEQ != value) { this._BRIMENIX_SEQ = value; this.OnPropertyChanged("BRIMENIX_SEQ"); } }
        }

        [DataMember()]
        public Nullable<int> JOIN_BUI_CD
        {
            get { return this._JOIN_BUI_CD; }
            set { if (this._JOIN_BUI_CD != value) { this._JOIN_BUI_CD = value; this.OnPropertyChanged("JOIN_BUI_CD"); } }
        }

        [DataMember()]
        public string KATASHU_CD
        {
            get { return this._KATASHU_CD; }
            set { if (this._KATASHU_CD != value) { this._KATASHU_CD = value; this.OnPropertyChanged("KATASHU_CD"); } }
        }

        [DataMember()]
        public string TORI_NM
        {
            get { return this._TORI_NM; }
            set { if (this._TORI_NM != value) { this._TORI_NM = value; this.OnPropertyChanged("TORI_NM"); } }
        }

        [DataMember()]
        public Nullable<int> PROOF_SEQ
        {
            get { return this._PROOF_SEQ; }
            set { if (this._PROOF_SEQ != value) { this._PROOF_SEQ = value; this.OnPropertyChanged("PROOF_SEQ"); } }
        }

        [DataMember()]
        public Nullable<decimal> CHO_MENSEKI
        {
            get { return this._CHO_MENSEKI; }
            // Decimal equality ignores scale, so assigning 2.50 when 2.5 is stored compares equal
            // and neither stores nor raises anything.
            set { if (this._CHO_MENSEKI != value) { this._CHO_MENSEKI = value; this.OnPropertyChanged("CHO_MENSEKI"); } }
        }

        [DataMember()]
        public Nullable<int> KASHO
        {
            get { return this._KASHO; }
            // No check rejects zero or negative counts; any int or null is stored as given.
            set { if (this._KASHO != value) { this._KASHO = value; this.OnPropertyChanged("KASHO"); } }
        }

        [DataMember()]
        public Nullable<int> BAISU
        {
            get { return this._BAISU; }
            set { if (this._BAISU != value) { this._BAISU = value; this.OnPropertyChanged("BAISU"); } }
        }

        [DataMember()]
        public Nullable<decimal> TOTAL_MENSEKI
        {
            get { return this._TOTAL_MENSEKI; }
            set { if (this._TOTAL_MENSEKI != value) { this._TOTAL_MENSEKI = value; this.OnPropertyChanged("TOTAL_MENSEKI"); } }
        }

        //--2013.11.20 材料表対応 追加--
        /// <summary>
        /// 記号
        /// </summary>
        [DataMember()]
        public string KIGO
        {
            get { return this._KIGO; }
            set { if (this._KIGO != value) { this._KIGO = value; this.OnPropertyChanged("KIGO"); } }
        }

        /// <summary>
        /// 躯体区分コード
        /// </summary>
        [DataMember()]
        public Nullable<int> KUTAI_KBN_CD
        {
            get { return this._KUTAI_KBN_CD; }
            // Independent of the string PC codes; setting one never alters the others.
            set { if (this._KUTAI_KBN_CD != value) { this._KUTAI_KBN_CD = value; this.OnPropertyChanged("KUTAI_KBN_CD"); } }
        }

        /// <summary>
        /// PC区分コード
        /// </summary>
        [DataMember()]
        public string PC_KBN_CD
        {
            get { return this._PC_KBN_CD; }
            set { if (this._PC_KBN_CD != value) { this._PC_KBN_CD = value; this.OnPropertyChanged("PC_KBN_CD"); } }
        }

        /// <summary>
        /// PC区分コード副
        /// </summary>
        [DataMember()]
        public string PC_KBN_CD_SUB
        {
            get { return this._PC_KBN_CD_SUB; }
            set { if (this._PC_KBN_CD_SUB != value) { this._PC_KBN_CD_SUB = value; this.OnPropertyChanged("PC_KBN_CD_SUB"); } }
        }
        //----ここまで----

        //【材料表対応】明細№("部材CD"でもある)
        [DataMember()]
        public Nullable<int> BUZAI_CD
        {
            get { return this._BUZAI_CD; }
            // Being a [DataMember] with no Name, the serialized element is named BUZAI_CD, so
            // renaming the property changes the contract.
            set { if (this._BUZAI_CD != value) { this._BUZAI_CD = value; this.OnPropertyChanged("BUZAI_CD"); } }
        }

        /// <summary>
        /// ■長さ未入力部調書で「調書数量－長さ」を代入
        /// </summary>
        [DataMember()]
        public string CHO_MENSEKI_KEISANSHIKI
        {
            get { return this._CHO_MENSEKI_KEISANSHIKI; }
            // Stored as plain text and never parsed, so it is not checked against the CHO_MENSEKI
            // value it sits beside.
            set { if (this._CHO_MENSEKI_KEISANSHIKI != value) { this._CHO_MENSEKI_KEISANSHIKI = value; this.OnPropertyChanged("CHO_MENSEKI_KEISANSHIKI"); } }
        }
    }
    #endregion
}
