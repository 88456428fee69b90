/*
 * Holds one data record as a serializable bag of nullable numbers, a decimal and strings, each
 * kept in a private field and exposed through a property marked [DataMember]. Every setter follows
 * the same pattern: it compares the incoming value with the stored one and, only when they differ,
 * stores it and calls OnPropertyChanged from the base class with the property's name. The class
 * does no calculation and no validation, and no member reads or updates another, so callers may
 * set properties in any order. Every field starts as null until a setter or the serializer assigns
 * it.
 */
namespace QUARIDOR.DataObject.UserDataType
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Because the class is marked [DataContract], serialization is opt-in: the private fields
    /// carry no attribute and are written only through their [DataMember] properties. With no Name
    /// or Order given, each member is serialized under its property name and in alphabetical order,
    /// so renaming a property changes the serialized form and breaks data written earlier. When the
    /// DataContractSerializer reads a record it assigns these properties, so the setters' change
    /// check runs then as well.
    /// </summary>
    [DataContract]
    public class UdtZatsuLandania : ZENRARIA.DataObject.Base.KUserDataTypeBase
    {
        #region private field
        /// <summary>
        /// String fields are compared with string's overloaded != operator, which compares
        /// contents. Assigning a different instance with the same text raises no notification.
        /// Changing null to an empty string does raise one, because null and "" are not equal.
        /// </summary>
        private string _UPDATE_CD;
        /// <summary>
        /// For int? fields, != is the lifted operator: null to null counts as equal and raises
        /// nothing, while null to 0 or 0 to null counts as a change. Each setter passes its
        /// property name to OnPropertyChanged as a literal, so renaming a property without also
        /// renaming that literal leaves notifications carrying the old name.
        /// </summary>
        private int? _TORI_KEY;
        /// <summary>
        /// Nothing in this class assigns a value here. The field stays null until a caller or the
        /// deserializer sets the property.
        /// </summary>
        private int? _LANDANIA_KEY;
        /// <summary>
        /// The setter accepts any int, including zero, negative values and values repeated on other
        /// records. Nothing here keeps these values unique or ordered across a set of records.
        /// </summary>
        private int? _HYOJI_JUN;
        /// <summary>
        /// Held as free text with no check of length or allowed values. The same holds for every
        /// other string field in the class.
        /// </summary>
        private string _INPUT_KBN;
        /// <summary>
        /// Stored exactly as given, with no conversion or range check.
        /// </summary>
        private int? _ROW_COLOR;
        /// <summary>
        /// Because string comparison is by value, setting this to the same text again raises no
        /// notification, for example when a bound view writes back an unchanged value.
        /// </summary>
        private string _MEMO;
        /// <summary>
        /// This string field and the one below are independent of the numeric fields that follow.
        /// Setting a code here neither fills in nor clears those numbers.
        /// </summary>
        private string _CON_KYODO_CD;
        private string _CON_MINUS_SHIJI;
        /// <summary>
        /// The four int? fields from here on are set separately. Setting three of them raises three
        /// separate notifications, one per property, in the order the caller assigns them.
        /// </summary>
        private int? _CON_TAKASA;
        private int? _CON_HABA;
        private int? _CON_LEN;
        private int? _CON_KASHO;
        /// <summary>
        /// This string and the following int? fields form another independent group. None of their
        /// setters touches the group above.
        /// </summary>
        private string _KATASHU_CD;
        private string _WAKU_MINUS_SHIJI;
        private int? _WAKU_HABA;
        private int? _WAKU_LEN;
        private int? _WAKU_KASHO;
        /// <summary>
        /// The field and its property are both typed string, so this value is stored and serialized
        /// as text.
        /// </summary>
        private string _BUZAI_SHUBETSU_KBN;
        private string _TEKIN_NM;
        private string _SPIRAL_KBN;
        private string _TEKIN_ZAI_CD;
        /// <summary>
        /// These two int? fields are separate values. Nothing here checks them against each other
        /// or requires either one to be set.
        /// </summary>
        private int? _TEKIN_KEI_1;
        private int? _TEKIN_KEI_2;
        private string _TEKIN_MINUS_SHIJI;
        private int? _TEKIN_LEN;
        /// <summary>
        /// The *_SHIKI string fields hold text alongside numeric fields, but the class never
        /// evaluates that text or derives a number from it. Changing a string leaves the matching
        /// int? value as it was, so the caller must keep the two consistent.
        /// </summary>
        private string _TEI_LEN_SHIKI;
        /// <summary>
        /// Like the other *_SHIKI strings, this is stored and serialized as plain text with no
        /// parsing.
        /// </summary>
        private string _TGT_LEN_SHIKI;
        /// <summary>
        /// This is the only decimal? field. Decimal equality ignores trailing zeros, so when 1.0m
        /// is stored, assigning 1.00m compares equal: the assignment is skipped, no notification is
        /// raised, and the stored value keeps its original scale, which then serializes as 1.0.
        /// Lifted comparison treats null to 0m as a change.
        /// </summary>
        private decimal? _TGT_KASHO;
        /// <summary>
        /// HON and the next two int? fields are plain stored values. The class computes none of
        /// them from the others or from HON_CALC_LEN_SHIKI.
        /// </summary>
        private int? _HON;
        private int? _HON_CALC_LEN;
        private int? _HON_CALC_PITCH;
        /// <summary>
        /// Independent of the other int? fields that end in KASHO. No setter copies one of them
        /// into another.
        /// </summary>
        private int? _KASHO;
        /// <summary>
        /// The ID property behind this field is not generated or incremented here. It stays null
        /// until it is assigned, and the setter accepts duplicates across records.
        /// </summary>
        private int? _ID;
        /// <summary>
        /// SEQ, like ID, has no sequencing logic in this class. Any int or null is accepted.
        /// </summary>
        private int? _SEQ;
        /// <summary>
        /// This string and the next three hold expression text for the matching numeric fields
        /// above. Only an exact text change raises a notification.
        /// </summary>
        private string _WAKU_HABA_SHIKI;
        private string _WAKU_LEN_SHIKI;
        private string _TEKIN_LEN_SHIKI;
        /// <summary>
        /// This is the last backing field. Any new field added here needs its own [DataMember]
        /// property with the same compare-then-notify setter, or it will be neither serialized nor
        /// reported to listeners.
        /// </summary>
        private string _HON_CALC_LEN_SHIKI;
        #endregion
        #region public proopety
        /// <summary>
        /// ８)最終更新者ＣＤ
        ///  
        /// Data Type : nvarchar
        /// </summary>
        [DataMember]
        public string UPDATE_CD { get { return this._UPDATE_CD; } set { if (value != this._UPDATE_CD) { this._UPDATE_CD = value; this.OnPropertyChanged("UPDATE_CD"); } } }
        /// <summary>
        /// ４)取引先Key
        ///  
        /// Data Type : int
        /// </summary>
        [DataMember]
        public int? TORI_KEY { get { return this._TORI_KEY; } set { if (value != this._TORI_KEY) { this._TORI_KEY = value; this.OnPropertyChanged("TORI_KEY"); } } }
        /// <summary>
        /// <para>39)比較試算ヘッダKey</para><para>　</para><para>→自動採番で</para>
        ///  
        /// Data Type : int
        /// </summary>
        [DataMember]
        public int? LANDANIA_KEY { get { return this._LANDANIA_KEY; } set { if (value != this._LANDANIA_KEY) { this._LANDANIA_KEY = value; this.OnPropertyChanged("LANDANIA_KEY"); } } }
        /// <summary>
        /// 28)表示順
        ///  
        /// Data Type : int
        /// </summary>
        [DataMember]
        public int? HYOJI_JUN { get { return this._HYOJI_JUN; } set { if (value != this._HYOJI_JUN) { this._HYOJI_JUN = value; this.OnPropertyChanged("HYOJI_JUN"); } } }
        /// <summary>
        /// 29)データ入力区分
        ///  
        /// Data Type : nvarchar
        /// </summary>
        [DataMember]
        public string INPUT_KBN { get { return this._INPUT_KBN; } set { if (value != this._INPUT_KBN) { this._INPUT_KBN = value; this.OnPropertyChanged("INPUT_KBN"); } } }
        /// <summary>
        /// 31)行色
        /// 
        /// Data Type : int
        /// </summary>
        [DataMember]
        public int? ROW_COLOR { get { return this._ROW_COLOR; } set { if (value != this._ROW_COLOR) { this._ROW_COLOR = value; this.OnPropertyChanged("ROW_COLOR"); } } }
        /// <summary>
        /// 32)メモ
        ///  
        /// Data Type : nvarchar
        /// </summary>
        [DataMember]
        public string MEMO { get { return this._MEMO; } set { if (value != this._MEMO) { this._MEMO = value; this.OnPropertyChanged("MEMO"); } } }
        /// <summary>
        /// 42)梱包共同仕様CD
        ///  
        /// Data Type : nvarchar
        /// </summary>
        [DataMember]
        public string CON_KYODO_CD { get { return this._CON_KYODO_CD; } set { if (value != this._CON_KYODO_CD) { this._CON_KYODO_CD = value; this.OnPropertyChanged("CON_KYODO_CD"); } } }
        /// <summary>
        /// 43)梱包_マイナス指示
        ///  
        /// Data Type : nvarchar
        /// </summary>
        [DataMember]
        public string CON_MINUS_SHIJI { get { return this._CON_MINUS_SHIJI; } set { if (value != this._CON_MINUS_SHIJI) { this._CON_MINUS_SHIJI = value; this.OnPropertyChanged("CON_MINUS_SHIJI"); } } }
        /// <summary>
        /// 44)梱包_高さ
        ///  
        /// Data Type : int
        /// </summary>
        [DataMember]
        public int? CON_TAKASA { get { return this._CON_TAKASA; } set { if (value != this._CON_TAKASA) { this._CON_TAKASA = value; this.OnPropertyChanged("CON_TAKASA"); } } }
        /// <summary>
        /// 45)梱包_幅
        ///  
        /// Data Type : int
        /// </summary>
        [DataMember]
        public int? CON_HABA { get { return this._CON_HABA; } set { if (value != this._CON_HABA) { this._CON_HABA = value; this.OnPropertyChanged("CON_HABA"); } } }
        /// <summary>
        /// 46)梱包_長さ
        ///  
        /// Data Type : int
        /// </summary>
        [DataMember]
        public int? CON_LEN { get { return this._CON_LEN; } set { if (value != this._CON_LEN) { this._CON_LEN = value; this.OnPropertyChanged("CON_LEN"); } } }
        /// <summary>
        /// 47)梱包経緯
        ///  
        /// Data Type : int
        /// </summary>
        [DataMember]
        public int? CON_KASHO { get { return this._CON_KASHO; } set { if (value != this._CON_KASHO) { this._CON_KASHO = value; this.OnPropertyChanged("CON_KASHO"); } } }
        /// <summary>
        /// 48)パレット仕様CD
        ///  
        /// Data Type : nvarchar
        /// </summary>
        [DataMember]
        public string KATASHU_CD { get { return this._KATASHU_CD; } set { if (value != this._KATASHU_CD) { this._KATASHU_CD = value; this.OnPropertyChanged("KATASHU_CD"); } } }
        /// <summary>
        /// 49)パレット_マイナス指示
        ///  
        /// Data Type : nvarchar
        /// </summary>
        [DataMember]
        public string WAKU_MINUS_SHIJI { get { return this._WAKU_MINUS_SHIJI; } set { if (value != this._WAKU_MINUS_SHIJI) { this._WAKU_MINUS_SHIJI = value; this.OnPropertyChanged("WAKU_MINUS_SHIJI"); } } }
        /// <summary>
        /// 50)パレット幅
        ///  
        /// Data Type : int
        /// </summary>
        [DataMember]
        public int? WAKU_HABA { get { return this._WAKU_HABA; } set { if (value != this._WAKU_HABA) { this._WAKU_HABA = value; this.OnPropertyChanged("WAKU_HABA"); } } }
        /// <summary>
        /// 51)パレット長さ
        ///  
        /// Data Type : int
        /// </summary>
        [DataMember]
        public int? WAKU_LEN { get { return this._WAKU_LEN; } set { if (value != this._WAKU_LEN) { this._WAKU_LEN = value; this.OnPropertyChanged("WAKU_LEN"); } } }
        /// <summary>
        /// 52)カバー経緯
        /// 
        /// Data Type : int
        /// </summary>
        [DataMember]
        public int? WAKU_KASHO { get { return this._WAKU_KASHO; } set { if (value != this._WAKU_KASHO) { this._WAKU_KASHO = value; this.OnPropertyChanged("WAKU_KASHO"); } } }
        /// <summary>
        /// 53)部材種別区分
        ///  
        /// Data Type : int
        /// </summary>
        [DataMember]
        public string BUZAI_SHUBETSU_KBN { get { return this._BUZAI_SHUBETSU_KBN; } set { if (value != this._BUZAI_SHUBETSU_KBN) { this._BUZAI_SHUBETSU_KBN = value; this.OnPropertyChanged("BUZAI_SHUBETSU_KBN"); } } }
        /// <summary>
        /// 54)テキン名
        ///  
        /// Data Type : nvarchar
        /// </summary>
        [DataMember]
        public string TEKIN_NM { get { return this._TEKIN_NM; } set { if (value != this._TEKIN_NM) { this._TEKIN_NM = value; this.OnPropertyChanged("TEKIN_NM"); } } }
        /// <summary>
        /// 55)スパイラル区分
        ///  
        /// Data Type : nvarchar
        /// </summary>
        [DataMember]
        public string SPIRAL_KBN { get { return this._SPIRAL_KBN; } set { if (value != this._SPIRAL_KBN) { this._SPIRAL_KBN = value; this.OnPropertyChanged("SPIRAL_KBN"); } } }
        /// <summary>
        /// 56)テキン材仕様CD
        ///  
        /// Data Type : nvarchar
        /// </summary>
        [DataMember]
        public string TEKIN_ZAI_CD { get { return this._TEKIN_ZAI_CD; } set { if (value != this._TEKIN_ZAI_CD) { this._TEKIN_ZAI_CD = value; this.OnPropertyChanged("TEKIN_ZAI_CD"); } } }
        /// <summary>
        /// 57)テキン径（上）
        ///  
        /// Data Type : int
        /// </summary>
        [DataMember]
        public int? TEKIN_KEI_1 { get { return this._TEKIN_KEI_1; } set { if (value != this._TEKIN_KEI_1) { this._TEKIN_KEI_1 = value; this.OnPropertyChanged("TEKIN_KEI_1"); } } }
        /// <summary>
        /// 58)テキン径（下）
        ///  
        /// Data Type : int
        /// </summary>
        [DataMember]
        public int? TEKIN_KEI_2 { get { return this._TEKIN_KEI_2; } set { if (value != this._TEKIN_KEI_2) { this._TEKIN_KEI_2 = value; this.OnPropertyChanged("TEKIN_KEI_2"); } } }
        /// <summary>
        /// 59)テキン_マイナス指示
        /// 
        /// Data Type : nvarchar
        /// </summary>
        [DataMember]
        public string TEKIN_MINUS_SHIJI { get { return this._TEKIN_MINUS_SHIJI; } set { if (value != this._TEKIN_MINUS_SHIJI) { this._TEKIN_MINUS_SHIJI = value; this.OnPropertyChanged("TEKIN_MINUS_SHIJI"); } } }
        /// <summary>
        /// 60)テキン長さ
        ///  
        /// Data Type : int
        /// </summary>
        [DataMember]
        public int? TEKIN_LEN { get { return this._TEKIN_LEN; } set { if (value != this._TEKIN_LEN) { this._TEKIN_LEN = value; this.OnPropertyChanged("TEKIN_LEN"); } } }
        /// <summary>
        /// 61)テキン長さ算出式
        ///  
        /// Data Type : nvarchar
        /// </summary>
        [DataMember]
        public string TEI_LEN_SHIKI { get { return this._TEI_LEN_SHIKI; } set { if (value != this._TEI_LEN_SHIKI) { this._TEI_LEN_SHIKI = value; this.OnPropertyChanged("TEI_LEN_SHIKI"); } } }
        /// <summary>
        /// 67)ターゲット長算出式
        ///  
        /// Data Type : nvarchar
        /// </summary>
        [DataMember]
        public string TGT_LEN_SHIKI { get { return this._TGT_LEN_SHIKI; } set { if (value != this._TGT_LEN_SHIKI) { this._TGT_LEN_SHIKI = value; this.OnPropertyChanged("TGT_LEN_SHIKI"); } } }
        /// <summary>
        /// 68)ターゲット経緯
        ///  
        /// Data Type : decimal
        /// </summary>
        [DataMember]
        public decimal? TGT_KASHO { get { return this._TGT_KASHO; } set { if (value != this._TGT_KASHO) { this._TGT_KASHO = value; this.OnPropertyChanged("TGT_KASHO"); } } }
        /// <summary>
        /// 69)本数
        ///  
        /// Data Type : int
        /// </summary>
        [DataMember]
        public int? HON { get { return this._HON; } set { if (value != this._HON) { this._HON = value; this.OnPropertyChanged("HON"); } } }
        /// <summary>
        /// 70)本線長
        ///  
        /// Data Type : int
        /// </summary>
        [DataMember]
        public int? HON_CALC_LEN { get { return this._HON_CALC_LEN; } set { if (value != this._HON_CALC_LEN) { this._HON_CALC_LEN = value; this.OnPropertyChanged("HON_CALC_LEN"); } } }
        /// <summary>
        /// 71)本ピッチ
        ///  
        /// Data Type : int
        /// </summary>
        [DataMember]
        public int? HON_CALC_PITCH { get { return this._HON_CALC_PITCH; } set { if (value != this._HON_CALC_PITCH) { this._HON_CALC_PITCH = value; this.OnPropertyChanged("HON_CALC_PITCH"); } } }
        /// <summary>
        /// 73)試算経緯
        ///  
        /// Data Type : int
        /// </summary>
        [DataMember]
        public int? KASHO { get { return this._KASHO; } set { if (value != this._KASHO) { this._KASHO = value; this.OnPropertyChanged("KASHO"); } } }
        /// <summary>
        /// 74)試算SEQ
        ///  
        /// Data Type : int
        /// </summary>
        [DataMember]
        public int? ID { get { return this._ID; } set { if (value != this._ID) { this._ID = value; this.OnPropertyChanged("ID"); } } }
        /// <summary>
        /// 75)retu_seq
        ///  
        /// Data Type : int
        /// </summary>
        [DataMember]
        public int? SEQ { get { return this._SEQ; } set { if (value != this._SEQ) { this._SEQ = value; this.OnPropertyChanged("SEQ"); } } }
        /// <summary>
        /// 76)パレット幅算出式
        ///  
        /// Data Type : nvarchar
        /// </summary>
        [DataMember]
        public string WAKU_HABA_SHIKI { get { return this._WAKU_HABA_SHIKI; } set { if (value != this._WAKU_HABA_SHIKI) { this._WAKU_HABA_SHIKI = value; this.OnPropertyChanged("WAKU_HABA_SHIKI"); } } }
        /// <summary>
        /// 77)パレット長さ算出式
        ///  
        /// Data Type : nvarchar
        /// </summary>
        [DataMember]
        public string WAKU_LEN_SHIKI { get { return this._WAKU_LEN_SHIKI; } set { if (value != this._WAKU_LEN_SHIKI) { this._WAKU_LEN_SHIKI = value; this.OnPropertyChanged("WAKU_LEN_SHIKI"); } } }
        /// <summary>
        /// 78)テキン長さ算出式
        ///  
        /// Data Type : nvarchar
        /// </summary>
        [DataMember]
        public string TEKIN_LEN_SHIKI { get { return this._TEKIN_LEN_SHIKI; } set { if (value != this._TEKIN_LEN_SHIKI) { this._TEKIN_LEN_SHIKI = value; this.OnPropertyChanged("TEKIN_LEN_SHIKI"); } } }
        /// <summary>
        /// 79)本線長算出式
        ///  
        /// Data Type : nvarchar
        /// </summary>
        [DataMember]
        public string HON_CALC_LEN_SHIKI { get { return this._HON_CALC_LEN_SHIKI; } set { if (value != this._HON_CALC_LEN_SHIKI) { this._HON_CALC_LEN_SHIKI = value; this.OnPropertyChanged("HON_CALC_LEN_SHIKI"); } } }
        #endregion
    }
}
