/*
 * Carries one row of codes, integer values, decimal quantities, counts and a flag, including three
 * similar groups that each hold a type, a ZAI_CD code and integer values, one unprefixed, one
 * prefixed KIKAISHIKI_ and one prefixed YOSETSU_TGT_. Every property stores its value in a private
 * nullable field. It calls the inherited OnPropertyChanged with its own name only when the new
 * value differs, using the lifted int?, bool? and decimal? comparisons and ordinal string
 * comparison. All properties are [DataMember], so the serialized form mirrors them one to one. No
 * setter reads or adjusts any other property.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 開記号別集計表のデータを定義するクラス
    /// </summary>
    [DataContract]
    public class UdtKaikigobetsuShukeihyoChohyoData : KUserDataTypeBase
    {
        #region プロパティ

        /// <summary>
        /// BUI_CD, BUZAI_CD and KUTAI_KBN_CD are int? codes, while CON_KYODO_CD, KATASHU_CD, ZAI_CD
        /// and PC_KBN_CD are strings, so copying values between these two kinds needs an explicit
        /// conversion.
        /// </summary>
        [DataMember]
        public int? BUI_CD
        {
            get { return _BUI_CD; }
            set { if (value != _BUI_CD) { _BUI_CD = value; OnPropertyChanged("BUI_CD"); } }
        }
        private int? _BUI_CD;

        /// <summary>
        /// BRIMENIX_SEQ, KIGO, TORI_NM and KUTAI_KBN_CD share their names and types with properties
        /// of UdtBrimenixKijun or UdtKaidanToriInfo, but nothing here copies between those objects
        /// or keeps them in step.
        /// </summary>
        [DataMember]
        public int? BRIMENIX_SEQ
        {
            get { return _BRIMENIX_SEQ; }
            set { if (value != _BRIMENIX_SEQ) { _BRIMENIX_SEQ = value; OnPropertyChanged("BRIMENIX_SEQ"); } }
        }
        private int? _BRIMENIX_SEQ;

        [DataMember]
        public string KIGO
        {
            get { return _KIGO; }
            set { if (value != _KIGO) { _KIGO = value; OnPropertyChanged("KIGO"); } }
        }
        private string _KIGO;

        [DataMember]
        public int? BUZAI_CD
        {
            get { return _BUZAI_CD; }
            set { if (value != _BUZAI_CD) { _BUZAI_CD = value; OnPropertyChanged("BUZAI_CD"); } }
        }
        private int? _BUZAI_CD;

        [DataMember]
        public string CON_KYODO_CD
        {
            get { return _CON_KYODO_CD; }
            set { if (value != _CON_KYODO_CD) { _CON_KYODO_CD = value; OnPropertyChanged("CON_KYODO_CD"); } }
        }
        private string _CON_KYODO_CD;

        [DataMember]
        public string KATASHU_CD
        {
            get { return _KATASHU_CD; }
            set { if (value != _KATASHU_CD) { _KATASHU_CD = value; OnPropertyChanged("KATASHU_CD"); } }
        }
        private string _KATASHU_CD;

        /// <summary>
        /// TEKIN_TYPE, ZAI_CD, TEKIN_KEI and the two GASATSU_KEI values are stored independently.
        /// Setting one never clears or recalculates another, so a caller changing the group must
        /// set each member.
        /// </summary>
        [DataMember]
        public int? TEKIN_TYPE
        {
            get { return _TEKIN_TYPE; }
            set { if (value != _TEKIN_TYPE) { _TEKIN_TYPE = value; OnPropertyChanged("TEKIN_TYPE"); } }
        }
        private int? _TEKIN_TYPE;

        [DataMember]
        public string ZAI_CD
        {
            get { return _ZAI_CD; }
            set { if (value != _ZAI_CD) { _ZAI_CD = value; OnPropertyChanged("ZAI_CD"); } }
        }
        private string _ZAI_CD;

        [DataMember]
        public int? TEKIN_KEI
        {
            get { return _TEKIN_KEI; }
            set { if (value != _TEKIN_KEI) { _TEKIN_KEI = value; OnPropertyChanged("TEKIN_KEI"); } }
        }
        private int? _TEKIN_KEI;

        [DataMember]
        public int? GASATSU_KEI_1
        {
            get { return _GASATSU_KEI_1; }
            set { if (value != _GASATSU_KEI_1) { _GASATSU_KEI_1 = value; OnPropertyChanged("GASATSU_KEI_1"); } }
        }
        private int? _GASATSU_KEI_1;

        [DataMember]
        public int? GASATSU_KEI_2
        {
            get { return _GASATSU_KEI_2; }
            set { if (value != _GASATSU_KEI_2) { _GASATSU_KEI_2 = value; OnPropertyChanged("GASATSU_KEI_2"); } }
        }
        private int? _GASATSU_KEI_2;

        /// <summary>
        /// decimal? equality compares the numeric value and ignores scale. With 1.0 stored,
        /// assigning 1.00 raises no notification and the field keeps 1.0, while changing 1.0 to
        /// 1.01 notifies and stores 1.01.
        /// </summary>
        [DataMember]
        public decimal? SURYO
        {
            get { return _SURYO; }
            set { if (value != _SURYO) { _SURYO = value; OnPropertyChanged("SURYO"); } }
        }
        private decimal? _SURYO;

        /// <summary>
        /// The KIKAISHIKI_ group mirrors the unprefixed type, ZAI_CD and two-value fields but is
        /// held separately, so both groups can hold different values at once.
        /// </summary>
        [DataMember]
        public int? KIKAISHIKI_TEKIN_TYPE
        {
            get { return _KIKAISHIKI_TEKIN_TYPE; }
            set { if (value != _KIKAISHIKI_TEKIN_TYPE) { _KIKAISHIKI_TEKIN_TYPE = value; OnPropertyChanged("KIKAISHIKI_TEKIN_TYPE"); } }
        }
        private int? _KIKAISHIKI_TEKIN_TYPE;

        [DataMember]
        public string KIKAISHIKI_ZAI_CD
        {
            get { return _KIKAISHIKI_ZAI_CD; }
            set { if (value != _KIKAISHIKI_ZAI_CD) { _KIKAISHIKI_ZAI_CD = value; OnPropertyChanged("KIKAISHIKI_ZAI_CD"); } }
        }
        private string _KIKAISHIKI_ZAI_CD;

        [DataMember]
        public int? KIKAISHIKI_KEI_1
        {
            get { return _KIKAISHIKI_KEI_1; }
            set { if (value != _KIKAISHIKI_KEI_1) { _KIKAISHIKI_KEI_1 = value; OnPropertyChanged("KIKAISHIKI_KEI_1"); } }
        }
        private int? _KIKAISHIKI_KEI_1;

        [DataMember]
        public int? KIKAISHIKI_KEI_2
        {
            get { return _KIKAISHIKI_KEI_2; }
            set { if (value != _KIKAISHIKI_KEI_2) { _KIKAISHIKI_KEI_2 = value; OnPropertyChanged("KIKAISHIKI_KEI_2"); } }
        }
        private int? _KIKAISHIKI_KEI_2;

        /// <summary>
        /// The YOSETSU_TGT_ group follows the same layout as the KIKAISHIKI_ group and is likewise
        /// independent of it.
        /// </summary>
        [DataMember]
        public int? YOSETSU_TGT_TEKIN_TYPE
        {
            get { return _YOSETSU_TGT_TEKIN_TYPE; }
            set { if (value != _YOSETSU_TGT_TEKIN_TYPE) { _YOSETSU_TGT_TEKIN_TYPE = value; OnPropertyChanged("YOSETSU_TGT_TEKIN_TYPE"); } }
        }
        private int? _YOSETSU_TGT_TEKIN_TYPE;

        [DataMember]
        public string YOSETSU_TGT_ZAI_CD
        {
            get { return _YOSETSU_TGT_ZAI_CD; }
            set { if (value != _YOSETSU_TGT_ZAI_CD) { _YOSETSU_TGT_ZAI_CD = value; OnPropertyChanged("YOSETSU_TGT_ZAI_CD"); } }
        }
        private string _YOSETSU_TGT_ZAI_CD;

        [DataMember]
        public int? YOSETSU_TGT_KEI_1
        {
            get { return _YOSETSU_TGT_KEI_1; }
            set { if (value != _YOSETSU_TGT_KEI_1) { _YOSETSU_TGT_KEI_1 = value; OnPropertyChanged("YOSETSU_TGT_KEI_1"); } }
        }
        private int? _YOSETSU_TGT_KEI_1;

        [DataMember]
        public int? YOSETSU_TGT_KEI_2
        {
            get { return _YOSETSU_TGT_KEI_2; }
            set { if (value != _YOSETSU_TGT_KEI_2) { _YOSETSU_TGT_KEI_2 = value; OnPropertyChanged("YOSETSU_TGT_KEI_2"); } }
        }
        private int? _YOSETSU_TGT_KEI_2;

        /// <summary>
        /// TEKIN_LEN is the second decimal? here and follows the same rule as SURYO: values that
        /// are equal up to trailing zeros, such as 2.5 and 2.50, count as unchanged.
        /// </summary>
        [DataMember]
        public decimal? TEKIN_LEN
        {
            get { return _TEKIN_LEN; }
            set { if (value != _TEKIN_LEN) { _TEKIN_LEN = value; OnPropertyChanged("TEKIN_LEN"); } }
        }
        private decimal? _TEKIN_LEN;

        [DataMember]
        public int? KUTAI_KBN_CD
        {
            get { return _KUTAI_KBN_CD; }
            set { if (value != _KUTAI_KBN_CD) { _KUTAI_KBN_CD = value; OnPropertyChanged("KUTAI_KBN_CD"); } }
        }
        private int? _KUTAI_KBN_CD;

        [DataMember]
        public string PC_KBN_CD
        {
            get { return _PC_KBN_CD; }
            set { if (value != _PC_KBN_CD) { _PC_KBN_CD = value; OnPropertyChanged("PC_KBN_CD"); } }
        }
        private string _PC_KBN_CD;

        /// <summary>
        /// BUZAI_CD_SHUKEI_JUN, SORT_BUI_SEQ and PROOF_SEQ are plain stored int? values, and
        /// nothing in this class reads them.
        /// </summary>
        [DataMember]
        public int? BUZAI_CD_SHUKEI_JUN
        {
            get { return _BUZAI_CD_SHUKEI_JUN; }
            set { if (value != _BUZAI_CD_SHUKEI_JUN) { _BUZAI_CD_SHUKEI_JUN = value; OnPropertyChanged("BUZAI_CD_SHUKEI_JUN"); } }
        }
        private int? _BUZAI_CD_SHUKEI_JUN;

        /// <summary>
        /// For these counts, null and 0 are different values. Changing null to 0 notifies, and a
        /// count that was never set stays null, not 0.
        /// </summary>
        [DataMember]
        public int? KUTAI_COUNT
        {
            get { return _KUTAI_COUNT; }
            set { if (value != _KUTAI_COUNT) { _KUTAI_COUNT = value; OnPropertyChanged("KUTAI_COUNT"); } }
        }
        private int? _KUTAI_COUNT;

        [DataMember]
        public int? RCPC_COUNT
        {
            get { return _RCPC_COUNT; }
            set { if (value != _RCPC_COUNT) { _RCPC_COUNT = value; OnPropertyChanged("RCPC_COUNT"); } }
        }
        private int? _RCPC_COUNT;

        [DataMember]
        public int? SORT_BUI_SEQ
        {
            get { return _SORT_BUI_SEQ; }
            set { if (value != _SORT_BUI_SEQ) { _SORT_BUI_SEQ = value; OnPropertyChanged("SORT_BUI_SEQ"); } }
        }
        private int? _SORT_BUI_SEQ;

        [DataMember]
        public int? PROOF_SEQ
        {
            get { return _PROOF_SEQ; }
            set { if (value != _PROOF_SEQ) { _PROOF_SEQ = value; OnPropertyChanged("PROOF_SEQ"); } }
        }
        private int? _PROOF_SEQ;

        [DataMember]
        public string TORI_NM
        {
            get { return _TORI_NM; }
            set { if (value != _TORI_NM) { _TORI_NM = value; OnPropertyChanged("TORI_NM"); } }
        }
        private string _TORI_NM;

        /// <summary>
        /// TORI_BAISU is stored as given, with no range check and no tie to TORI_NM or to the
        /// counts above.
        /// </summary>
        [DataMember]
        public int? TORI_BAISU
        {
            get { return _TORI_BAISU; }
            set { if (value != _TORI_BAISU) { _TORI_BAISU = value; OnPropertyChanged("TORI_BAISU"); } }
        }
        private int? _TORI_BAISU;

        /// <summary>
        /// YOSETSU_CD and YOSETSU_KEI are separate from the YOSETSU_TGT_ group, and nothing keeps
        /// their values in step.
        /// </summary>
        [DataMember]
        public string YOSETSU_CD
        {
            get { return _YOSETSU_CD; }
            set { if (value != _YOSETSU_CD) { _YOSETSU_CD = value; OnPropertyChanged("YOSETSU_CD"); } }
        }
        private string _YOSETSU_CD;

        [DataMember]
        public int? YOSETSU_KEI
        {
            get { return _YOSETSU_KEI; }
            set { if (value != _YOSETSU_KEI) { _YOSETSU_KEI = value; OnPropertyChanged("YOSETSU_KEI"); } }
        }
        private int? _YOSETSU_KEI;

        [DataMember]
        public string WIRE_CD
        {
            get { return _WIRE_CD; }
            set { if (value != _WIRE_CD) { _WIRE_CD = value; OnPropertyChanged("WIRE_CD"); } }
        }
        private string _WIRE_CD;

        /// <summary>
        /// KIGO_PRINT_FLG has three states. Null to false and true to null both notify, while false
        /// to false does not, so code reading it must treat null as a case of its own.
        /// </summary>
        [DataMember]
        public bool? KIGO_PRINT_FLG
        {
            get { return _KIGO_PRINT_FLG; }
            set { if (value != _KIGO_PRINT_FLG) { _KIGO_PRINT_FLG = value; OnPropertyChanged("KIGO_PRINT_FLG"); } }
        }
        private bool? _KIGO_PRINT_FLG;

        /// <summary>
        /// Without an Order on [DataMember], DataContractSerializer writes members alphabetically
        /// after base-class members, so this last declared property is not last on the wire and new
        /// properties can be added anywhere in the class.
        /// </summary>
        [DataMember]
        public int? LANDANIA_YOSHI_NO
        {
            get { return _LANDANIA_YOSHI_NO; }
            set { if (value != _LANDANIA_YOSHI_NO) { _LANDANIA_YOSHI_NO = value; OnPropertyChanged("LANDANIA_YOSHI_NO"); } }
        }
        private int? _LANDANIA_YOSHI_NO;


        #endregion
    }
}
