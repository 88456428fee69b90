/*
 * Carries one row of base-calculation results as a serializable set of nullable values, with no
 * logic of its own. Each private field backs exactly one public property marked [DataMember], and
 * each setter compares the incoming value with the stored one and, only when they differ, stores
 * it and calls the inherited OnPropertyChanged with that property's own name. No member reads or
 * depends on another, so properties may be filled in any order and one at a time. Nothing is
 * validated: any field may stay null, and numeric values carry no range checks.
 */
using System;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
    #region 基礎計算結果
    /// <summary>
    /// 基礎計算結果データ型
    /// </summary>
    [DataContract()]
    public class UdtKisoKeisanData : KUserDataTypeBase
    {
        /// <summary>
        /// ■JINFから抽出
        /// </summary>
        private Nullable<int> _TORI_KEY;
        /// <summary>
        /// String fields start out null rather than empty, so a row where INPUT_KBN was never
        /// assigned still holds null and serializes it as such.
        /// </summary>
        private string _INPUT_KBN;
        /// <summary>
        /// Nullable&lt;int&gt; keeps a missing code apart from 0; readers must check HasValue,
        /// because lifted arithmetic or comparison with a null operand yields null or false rather
        /// than throwing.
        /// </summary>
        private Nullable<int> _KUTAI_KBN_CD;
        private string _KIGO;
        private Nullable<int> _BRIMENIX_SEQ;
        private string _TORI_NM;
        private string _MEMO;
        private Nullable<int> _LANDANIA_KEY;
        private Nullable<int> _DAISU;
        /// <summary>
        /// The eight KATASHU_CD_n fields are separate slots, not an array, and nothing keeps them
        /// packed: slots 1 and 3 may be set while 2 stays null.
        /// </summary>
        private string _KATASHU_CD_1;
        private string _KATASHU_CD_2;
        private string _KATASHU_CD_3;
        private string _KATASHU_CD_4;
        private string _KATASHU_CD_5;
        private string _KATASHU_CD_6;
        private string _KATASHU_CD_7;
        private string _KATASHU_CD_8;
        /// <summary>
        /// ■幅分から抽出
        /// </summary>
        private Nullable<decimal> _KOBAI_KISO_TANPEN_METER;
        /// <summary>
        /// Decimal holds these metre values exactly in base ten, so 0.1 plus 0.2 sums to exactly
        /// 0.3 instead of a binary approximation.
        /// </summary>
        private Nullable<decimal> _KOBAI_KISO_CHOHEN_METER;
        private Nullable<decimal> _SHIN_SUNPO_METER;
        /// <summary>
        /// The HIDARI_ and MIGI_ fields form two parallel sets of kind, symbol and size; no code
        /// ties them, so setting one side leaves the other unchanged.
        /// </summary>
        private string _HIDARI_KBN;
        private string _HIDARI_KIGO;
        private Nullable<decimal> _HIDARI_SUNPO_METER;
        private string _MIGI_KBN;
        private string _MIGI_KIGO;
        private Nullable<decimal> _MIGI_SUNPO_METER;
        /// <summary>
        /// ■連鋼桁から抽出
        /// </summary>
        private Nullable<decimal> _RENKISO_HARI_HABA_METER;
        /// <summary>
        /// ■腹起し・切梁から抽出
        /// </summary>
        private Nullable<decimal> _HIDARI_HARI_HABA_METER;
        /// <summary>
        /// Set and notified independently of HIDARI_HARI_HABA_METER; a caller wanting both sides
        /// filled must assign each one.
        /// </summary>
        private Nullable<decimal> _MIGI_HARI_HABA_METER;
        /// <summary>
        /// ■小口プレート幅から抽出
        /// </summary>
        private Nullable<int> _KUTAI_KBN_CD_HIDARI;
        /// <summary>
        /// Like the other HIDARI/MIGI pairs, this value is not checked against KUTAI_KBN_CD_HIDARI
        /// or KUTAI_KBN_CD.
        /// </summary>
        private Nullable<int> _KUTAI_KBN_CD_MIGI;
        private string _KATASHU_CD_HIDARI_KOGUCHI;
        private string _KATASHU_CD_MIGI_KOGUCHI;
        /// <summary>
        /// ■抽出へ追加
        /// </summary>
        private Nullable<int> _ID;
        /// <summary>
        /// ID and SEQ are stored as given; this class enforces neither uniqueness nor ordering, and
        /// duplicates or nulls are accepted.
        /// </summary>
        private Nullable<int> _SEQ;
        /// <summary>
        /// ■躯体積積算（表1_6）を求めるためのソート順
        /// </summary>
        private Nullable<int> _SELECT_ORDER;

        /// <summary>
        /// ■JINFから抽出
        /// </summary>
        [DataMember()]
        public Nullable<int> TORI_KEY
        {
            get { return this._TORI_KEY; }
            // Nullable equality treats two nulls as equal and null against any number as
            // different, so assigning null over null raises nothing, while assigning 5 over null
            // stores it and raises TORI_KEY.
            set { if (this._TORI_KEY != value) { this._TORI_KEY = value; this.OnPropertyChanged("TORI_KEY"); } }
        }

        /// <summary>
        /// With no Name or Order given, DataContractSerializer uses the property name as the
        /// element name and orders members alphabetically, so renaming a property changes the
        /// serialized contract.
        /// </summary>
        [DataMember()]
        public string INPUT_KBN
        {
            get { return this._INPUT_KBN; }
            // String != compares contents ordinally, so assigning another instance holding the
            // same text raises nothing, while a change only in letter case, such as A to a, does
            // raise.
            set { if (this._INPUT_KBN != value) { this._INPUT_KBN = value; this.OnPropertyChanged("INPUT_KBN"); } }
        }

        [DataMember()]
        public Nullable<int> KUTAI_KBN_CD
        {
            get { return this._KUTAI_KBN_CD; }
            set { if (this._KUTAI_KBN_CD != value) { this._KUTAI_KBN_CD = value; this.OnPropertyChanged("KUTAI_KBN_CD"); } }
        }

        [DataMember()]
        public string KIGO
        {
            get { return this._KIGO; }
            // The literal passed to OnPropertyChanged is matched to the property name by hand;
            // renaming KIGO without editing the string would leave the old name in the call.
            set { if (this._KIGO != value) { this._KIGO = value; this.OnPropertyChanged("KIGO"); } }
        }

        [DataMember()]
        public Nullable<int> BRIMENIX_SEQ
        {
            get { return this._BRIMENIX_SEQ; }
            // DataContractSerializer writes members through these setters when reading, so
            // OnPropertyChanged can run during deserialization for each value that differs from
            // the field's default.
            set { if (this._BRIMENIX_SEQ != value) { this._BRIMENIX_SEQ = value; this.OnPropertyChanged("BRIMENIX_SEQ"); } }
        }

        [DataMember()]
        public string TORI_NM
        {
            get { return this._TORI_NM; }
            set { if (this._TORI_NM != value) { this._TORI_NM = value; this.OnPropertyChanged("TORI_NM"); } }
        }

        [DataMember()]
        public string MEMO
        {
            get { return this._MEMO; }
            set { if (this._MEMO != value) { this._MEMO = value; this.OnPropertyChanged("MEMO"); } }
        }

        [DataMember()]
        public Nullable<int> LANDANIA_KEY
        {
            get { return this._LANDANIA_KEY; }
            set { if (this._LANDANIA_KEY != value) { this._LANDANIA_KEY = value; this.OnPropertyChanged("LANDANIA_KEY"); } }
        }

        [DataMember()]
        public Nullable<int> DAISU
        {
            get { return this._DAISU; }
            // No check rejects a zero or negative DAISU; any int or null is stored as given.
            set { if (this._DAISU != value) { this._DAISU = value; this.OnPropertyChanged("DAISU"); } }
        }

        [DataMember()]
        public string KATASHU_CD_1
        {
            get { return this._KATASHU_CD_1; }
            // Each KATASHU_CD_n setter raises only its own name, so a listener on KATASHU_CD_1
            // hears nothing when KATASHU_CD_2 changes.
            set { if (this._KATASHU_CD_1 != value) { this._KATASHU_CD_1 = value; this.OnPropertyChanged("KATASHU_CD_1"); } }
        }

        [DataMember()]
        public string KATASHU_CD_2
        {
            get { return this._KATASHU_CD_2; }
            set { if (this._KATASHU_CD_2 != value) { this._KATASHU_CD_2 = value; this.OnPropertyChanged("KATASHU_CD_2"); } }
        }

        [DataMember()]
        public string KATASHU_CD_3
        {
            get { return this._KATASHU_CD_3; }
            set { if (this._KATASHU_CD_3 != value) { this._KATASHU_CD_3 = value; this.OnPropertyChanged("KATASHU_CD_3"); } }
        }

        [DataMember()]
        public string KATASHU_CD_4
        {
            get { return this._KATASHU_CD_4; }
            set { if (this._KATASHU_CD_4 != value) { this._KATASHU_CD_4 = value; this.OnPropertyChanged("KATASHU_CD_4"); } }
        }

        [DataMember()]
        public string KATASHU_CD_5
        {
            get { return this._KATASHU_CD_5; }
            set { if (this._KATASHU_CD_5 != value) { this._KATASHU_CD_5 = value; this.OnPropertyChanged("KATASHU_CD_5"); } }
        }

        [DataMember()]
        public string KATASHU_CD_6
        {
            get { return this._KATASHU_CD_6; }
            set { if (this._KATASHU_CD_6 != value) { this._KATASHU_CD_6 = value; this.OnPropertyChanged("KATASHU_CD_6"); } }
        }

        [DataMember()]
        public string KATASHU_CD_7
        {
            get { return this._KATASHU_CD_7; }
            set { if (this._KATASHU_CD_7 != value) { this._KATASHU_CD_7 = value; this.OnPropertyChanged("KATASHU_CD_7"); } }
        }

        [DataMember()]
        public string KATASHU_CD_8
        {
            get { return this._KATASHU_CD_8; }
            set { if (this._KATASHU_CD_8 != value) { this._KATASHU_CD_8 = value; this.OnPropertyChanged("KATASHU_CD_8"); } }
        }

        /// <summary>
        /// ■幅分から抽出
        /// </summary>
        [DataMember()]
        public Nullable<decimal> KOBAI_KISO_TANPEN_METER
        {
            get { return this._KOBAI_KISO_TANPEN_METER; }
            // Decimal equality ignores scale: with 1.0 stored, assigning 1.00 compares equal, so
            // nothing is stored or raised and the field keeps the value written as 1.0.
            set { if (this._KOBAI_KISO_TANPEN_METER != value) { this._KOBAI_KISO_TANPEN_METER = value; this.OnPropertyChanged("KOBAI_KISO_TANPEN_METER"); } }
        }

        [DataMember()]
        public Nullable<decimal> KOBAI_KISO_CHOHEN_METER
        {
            get { return this._KOBAI_KISO_CHOHEN_METER; }
            set { if (this._KOBAI_KISO_CHOHEN_METER != value) { this._KOBAI_KISO_CHOHEN_METER = value; this.OnPropertyChanged("KOBAI_KISO_CHOHEN_METER"); } }
        }

        [DataMember()]
        public Nullable<decimal> SHIN_SUNPO_METER
        {
            get { return this._SHIN_SUNPO_METER; }
            // Same guarded pattern as the other metre values: null over a stored number counts as
            // a change and clears it.
            set { if (this._SHIN_SUNPO_METER != value) { this._SHIN_SUNPO_METER = value; this.OnPropertyChanged("SHIN_SUNPO_METER"); } }
        }

        [DataMember()]
        public string HIDARI_KBN
        {
            get { return this._HIDARI_KBN; }
            set { if (this._HIDARI_KBN != value) { this._HIDARI_KBN = value; this.OnPropertyChanged("HIDARI_KBN"); } }
        }

        [DataMember()]
        public string HIDARI_KIGO
        {
            get { return this._HIDARI_KIGO; }
            set { if (this._HIDARI_KIGO != value) { this._HIDARI_KIGO = value; this.OnPropertyChanged("HIDARI_KIGO"); } }
        }

        [DataMember()]
        public Nullable<decimal> HIDARI_SUNPO_METER
        {
            get { return this._HIDARI_SUNPO_METER; }
            // Not compared with MIGI_SUNPO_METER or SHIN_SUNPO_METER; any consistency between the
            // sizes is left to the code that fills the row.
            set { if (this._HIDARI_SUNPO_METER != value) { this._HIDARI_SUNPO_METER = value; this.OnPropertyChanged("HIDARI_SUNPO_METER"); } }
        }

        [DataMember()]
        public string MIGI_KBN
        {
            get { return this._MIGI_KBN; }
            set { if (this._MIGI_KBN != value) { this._MIGI_KBN = value; this.OnPropertyChanged("MIGI_KBN"); } }
        }

        [DataMember()]
        public string MIGI_KIGO
        {
            get { return this._MIGI_KIGO; }
            set { if (this._MIGI_KIGO != value) { this._MIGI_KIGO = value; this.OnPropertyChanged("MIGI_KIGO"); } }
        }

        [DataMember()]
        public Nullable<decimal> MIGI_SUNPO_METER
        {
            get { return this._MIGI_SUNPO_METER; }
            set { if (this._MIGI_SUNPO_METER != value) { this._MIGI_SUNPO_METER = value; this.OnPropertyChanged("MIGI_SUNPO_METER"); } }
        }

        /// <summary>
        /// ■連鋼桁から抽出
        /// </summary>
        [DataMember()]
        public Nullable<decimal> RENKISO_HARI_HABA_METER
        {
            get { return this._RENKISO_HARI_HABA_METER; }
            // A single value rather than a left/right pair, unlike HIDARI_HARI_HABA_METER and
            // MIGI_HARI_HABA_METER below.
            set { if (this._RENKISO_HARI_HABA_METER != value) { this._RENKISO_HARI_HABA_METER = value; this.OnPropertyChanged("RENKISO_HARI_HABA_METER"); } }
        }

        /// <summary>
        /// ■腹起し・切梁から抽出
        /// </summary>
        [DataMember()]
        public Nullable<decimal> HIDARI_HARI_HABA_METER
        {
            get { return this._HIDARI_HARI_HABA_METER; }
            set { if (this._HIDARI_HARI_HABA_METER != value) { this._HIDARI_HARI_HABA_METER = value; this.OnPropertyChanged("HIDARI_HARI_HABA_METER"); } }
        }

        [DataMember()]
        public Nullable<decimal> MIGI_HARI_HABA_METER
        {
            get { return this._MIGI_HARI_HABA_METER; }
            set { if (this._MIGI_HARI_HABA_METER != value) { this._MIGI_HARI_HABA_METER = value; this.OnPropertyChanged("MIGI_HARI_HABA_METER"); } }
        }

        /// <summary>
        /// ■小口プレート幅から抽出
        /// </summary>
        [DataMember()]
        public Nullable<int> KUTAI_KBN_CD_HIDARI
        {
            get { return this._KUTAI_KBN_CD_HIDARI; }
            // KUTAI_KBN_CD_HIDARI is held apart from KUTAI_KBN_CD; changing one raises only its
            // own name and leaves the other as it was.
            set { if (this._KUTAI_KBN_CD_HIDARI != value) { this._KUTAI_KBN_CD_HIDARI = value; this.OnPropertyChanged("KUTAI_KBN_CD_HIDARI"); } }
        }

        [DataMember()]
        public Nullable<int> KUTAI_KBN_CD_MIGI
        {
            get { return this._KUTAI_KBN_CD_MIGI; }
            set { if (this._KUTAI_KBN_CD_MIGI != value) { this._KUTAI_KBN_CD_MIGI = value; this.OnPropertyChanged("KUTAI_KBN_CD_MIGI"); } }
        }

        [DataMember()]
        public string KATASHU_CD_HIDARI_KOGUCHI
        {
            get { return this._KATASHU_CD_HIDARI_KOGUCHI; }
            // Plain string copy of the code; it is neither trimmed nor checked against the
            // KATASHU_CD_n slots.
            set { if (this._KATASHU_CD_HIDARI_KOGUCHI != value) { this._KATASHU_CD_HIDARI_KOGUCHI = value; this.OnPropertyChanged("KATASHU_CD_HIDARI_KOGUCHI"); } }
        }

        [DataMember()]
        public string KATASHU_CD_MIGI_KOGUCHI
        {
            get { return this._KATASHU_CD_MIGI_KOGUCHI; }
            set { if (this._KATASHU_CD_MIGI_KOGUCHI != value) { this._KATASHU_CD_MIGI_KOGUCHI = value; this.OnPropertyChanged("KATASHU_CD_MIGI_KOGUCHI"); } }
        }

        /// <summary>
        /// ■抽出へ追加
        /// </summary>
        [DataMember()]
        public Nullable<int> ID
        {
            get { return this._ID; }
            // The guard means setting ID to the value it already holds is a no-op with no
            // notification.
            set { if (this._ID != value) { this._ID = value; this.OnPropertyChanged("ID"); } }
        }

        [DataMember()]
        public Nullable<int> SEQ
        {
            get { return this._SEQ; }
            set { if (this._SEQ != value) { this._SEQ = value; this.OnPropertyChanged("SEQ"); } }
        }

        [DataMember()]
        public Nullable<int> SELECT_ORDER
        {
            get { return this._SELECT_ORDER; }
            // SELECT_ORDER is only stored here; sorting rows by it happens elsewhere, and equal or
            // null keys are accepted without complaint.
            set { if (this._SELECT_ORDER != value) { this._SELECT_ORDER = value; this.OnPropertyChanged("SELECT_ORDER"); } }
        }
    }
    #endregion
}
