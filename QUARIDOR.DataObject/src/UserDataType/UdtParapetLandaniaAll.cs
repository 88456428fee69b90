/*
 * Holds one flat record of string and nullable integer columns for data-contract serialization,
 * with a second set of _H columns (UPDATE_CD_H, TORI_KEY_H, HYOJI_JUN_H, INPUT_KBN_H, ROW_COLOR_H,
 * SEQ_H, MEMO_H) beside unsuffixed counterparts of the same type. Every property pairs a private
 * backing field with a setter that skips equal values, assigns, and then calls OnPropertyChanged
 * from KUserDataTypeBase with the property's name as a literal. No property reads or writes
 * another, so the two sets stay independent and callers may set them in any order.
 */
using System.Runtime.Serialization;

using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType {
    /// <summary>
    /// パラペット拡幅指示情報（玄関区表示以前の過去データを移行するために使用する）
    /// </summary>
    [DataContract]
    public class UdtParapetLandaniaAll : KUserDataTypeBase {
        #region プロパティ
        #region [登録者コード]
        /// <summary>
        /// [DataMember] without a Name uses the property name as the contract member name, so
        /// renaming UPDATE_CD also changes its serialized name and data written under the old name
        /// no longer binds.
        /// </summary>
        private string _UPDATE_CD;
        /// <summary>
        /// 登録者コード（工場用）
        /// </summary>
        [DataMember]
        public string UPDATE_CD {
            // Returns null until a value is set, since the string field starts null and nothing in
            // the class assigns it beforehand.
            get { return this._UPDATE_CD; }
            set {
                // String != compares contents ordinally and case-sensitively, so a new instance
                // with the same text raises nothing, while "A" versus "a" or null versus an empty
                // string counts as a change.
                if (value != this._UPDATE_CD) {
                    this._UPDATE_CD = value;
                    // The assignment comes before the notification so a handler that reads
                    // UPDATE_CD back sees the new value; the literal must match the property name,
                    // so a rename needs both changed.
                    this.OnPropertyChanged("UPDATE_CD");
                }
            }
        }
        #endregion

        #region [売上先キー]
        /// <summary>
        /// Writing a backing field directly would skip OnPropertyChanged, so code in this class
        /// goes through the setter; like every int? here, the field starts null, so a
        /// default-constructed object reports no value rather than zero.
        /// </summary>
        private int? _TORI_KEY;
        /// <summary>
        /// 売上先キー（工場用）
        /// </summary>
        [DataMember]
        public int? TORI_KEY {
            get { return this._TORI_KEY; }
            set {
                // Worked case: null to 12 passes the lifted != and notifies "TORI_KEY"; 12 to 12
                // is skipped; 12 back to null notifies again, since null != 12 is true.
                if (value != this._TORI_KEY) {
                    this._TORI_KEY = value;
                    this.OnPropertyChanged("TORI_KEY");
                }
            }
        }
        #endregion

        #region [並び順]
        /// <summary>
        /// HYOJI_JUN has the same type as HYOJI_JUN_H further down, but the two fields are separate
        /// and setting one leaves the other unchanged.
        /// </summary>
        private int? _HYOJI_JUN;
        /// <summary>
        /// 並び順（工場用）
        /// </summary>
        [DataMember]
        public int? HYOJI_JUN {
            get { return this._HYOJI_JUN; }
            set {
                if (value != this._HYOJI_JUN) {
                    this._HYOJI_JUN = value;
                    this.OnPropertyChanged("HYOJI_JUN");
                }
            }
        }
        #endregion

        #region [入力区分]
        /// <summary>
        /// The setter accepts any string, including null and empty, with no trimming or validation
        /// before it is stored.
        /// </summary>
        private string _INPUT_KBN;
        /// <summary>
        /// 入力区分（工場用）
        /// </summary>
        [DataMember]
        public string INPUT_KBN {
            get { return this._INPUT_KBN; }
            set {
                if (value != this._INPUT_KBN) {
                    this._INPUT_KBN = value;
                    this.OnPropertyChanged("INPUT_KBN");
                }
            }
        }
        #endregion

        #region [行色]
        /// <summary>
        /// ROW_COLOR is stored as a plain nullable integer; no conversion to or from any color type
        /// happens in this class.
        /// </summary>
        private int? _ROW_COLOR;
        /// <summary>
        /// 行色（工場用）
        /// </summary>
        [DataMember]
        public int? ROW_COLOR {
            get { return this._ROW_COLOR; }
            set {
                if (value != this._ROW_COLOR) {
                    this._ROW_COLOR = value;
                    this.OnPropertyChanged("ROW_COLOR");
                }
            }
        }
        #endregion

        #region [空コード区分]
        /// <summary>
        /// KUTAI_KBN_CD is a nullable integer unlike the string codes around it, so null, zero and
        /// negative values are all stored as given.
        /// </summary>
        private int? _KUTAI_KBN_CD;
        /// <summary>
        /// 空コード区分（工場用）
        /// </summary>
        [DataMember]
        public int? KUTAI_KBN_CD {
            get { return this._KUTAI_KBN_CD; }
            set {
                if (value != this._KUTAI_KBN_CD) {
                    this._KUTAI_KBN_CD = value;
                    this.OnPropertyChanged("KUTAI_KBN_CD");
                }
            }
        }
        #endregion

        #region [記号]
        private string _KIGO;
        /// <summary>
        /// 記号（工場用）
        /// </summary>
        [DataMember]
        public string KIGO {
            get { return this._KIGO; }
            set {
                if (value != this._KIGO) {
                    this._KIGO = value;
                    this.OnPropertyChanged("KIGO");
                }
            }
        }
        #endregion

        #region [改コード使用範囲（開始）]
        /// <summary>
        /// BRIMENIX_CD_S and BRIMENIX_CD_E are set independently with no check that they form a
        /// range, so either end may be null or set alone; each change raises only its own property
        /// name.
        /// </summary>
        private string _BRIMENIX_CD_S;
        /// <summary>
        /// 改コード使用範囲（開始）（工場用）
        /// </summary>
        [DataMember]
        public string BRIMENIX_CD_S {
            get { return this._BRIMENIX_CD_S; }
            set {
                if (value != this._BRIMENIX_CD_S) {
                    this._BRIMENIX_CD_S = value;
                    this.OnPropertyChanged("BRIMENIX_CD_S");
                }
            }
        }
        #endregion

        #region [改コード使用範囲（終了）]
        private string _BRIMENIX_CD_E;
        /// <summary>
        /// 改コード使用範囲（終了）（工場用）
        /// </summary>
        [DataMember]
        public string BRIMENIX_CD_E {
            get { return this._BRIMENIX_CD_E; }
            set {
                if (value != this._BRIMENIX_CD_E) {
                    this._BRIMENIX_CD_E = value;
                    this.OnPropertyChanged("BRIMENIX_CD_E");
                }
            }
        }
        #endregion

        #region [受注先名]
        /// <summary>
        /// TORI_NM is not kept in step with TORI_KEY; assigning a key neither looks up nor clears
        /// the name, so each must be set on its own.
        /// </summary>
        private string _TORI_NM;
        /// <summary>
        /// 受注先名（工場用）
        /// </summary>
        [DataMember]
        public string TORI_NM {
            get { return this._TORI_NM; }
            set {
                if (value != this._TORI_NM) {
                    this._TORI_NM = value;
                    this.OnPropertyChanged("TORI_NM");
                }
            }
        }
        #endregion

        #region [集計用の改コード]
        /// <summary>
        /// SHUKEI_BRIMENIX_CD is a separate string from the BRIMENIX_CD_S and BRIMENIX_CD_E pair;
        /// nothing in this class derives it from them.
        /// </summary>
        private string _SHUKEI_BRIMENIX_CD;
        /// <summary>
        /// 集計用の改コード（工場用）
        /// </summary>
        [DataMember]
        public string SHUKEI_BRIMENIX_CD {
            get { return this._SHUKEI_BRIMENIX_CD; }
            set {
                if (value != this._SHUKEI_BRIMENIX_CD) {
                    this._SHUKEI_BRIMENIX_CD = value;
                    this.OnPropertyChanged("SHUKEI_BRIMENIX_CD");
                }
            }
        }
        #endregion

        #region [備考]
        /// <summary>
        /// MEMO and MEMO_H are separate fields; writing one leaves the other untouched and raises
        /// only its own name.
        /// </summary>
        private string _MEMO;
        /// <summary>
        /// 備考（工場用）
        /// </summary>
        [DataMember]
        public string MEMO {
            get { return this._MEMO; }
            set {
                if (value != this._MEMO) {
                    this._MEMO = value;
                    this.OnPropertyChanged("MEMO");
                }
            }
        }
        #endregion

        #region [SHITEI_SEQ]
        /// <summary>
        /// The contract member name here is SEQ, taken from the property and not from its summary
        /// text, so serialized data under another member name will not bind to this property.
        /// </summary>
        private int? _SEQ;
        /// <summary>
        /// SHITEI_SEQ
        /// </summary>
        [DataMember]
        public int? SEQ {
            get { return this._SEQ; }
            set {
                if (value != this._SEQ) {
                    this._SEQ = value;
                    this.OnPropertyChanged("SEQ");
                }
            }
        }
        #endregion

        #region [登録者コード（パラペット）]
        /// <summary>
        /// UPDATE_CD_H opens the _H set; it can be set before or after UPDATE_CD without affecting
        /// it.
        /// </summary>
        private string _UPDATE_CD_H;
        /// <summary>
        /// 登録者コード（パラペット）（工場用）
        /// </summary>
        [DataMember]
        public string UPDATE_CD_H {
            get { return this._UPDATE_CD_H; }
            set {
                if (value != this._UPDATE_CD_H) {
                    this._UPDATE_CD_H = value;
                    this.OnPropertyChanged("UPDATE_CD_H");
                }
            }
        }
        #endregion

        #region [売上先キー（パラペット）]
        /// <summary>
        /// TORI_KEY_H and TORI_KEY may hold different values; no property compares or copies one
        /// into the other.
        /// </summary>
        private int? _TORI_KEY_H;
        /// <summary>
        /// 売上先キー（パラペット）（工場用）
        /// </summary>
        [DataMember]
        public int? TORI_KEY_H {
            get { return this._TORI_KEY_H; }
            set {
                if (value != this._TORI_KEY_H) {
                    this._TORI_KEY_H = value;
                    this.OnPropertyChanged("TORI_KEY_H");
                }
            }
        }
        #endregion

        #region [パラペット拡幅指示キー]
        /// <summary>
        /// LANDANIA_KEY gets no value from the class itself, so a record built without setting it
        /// serializes the member as null under the serializer's default handling of nulls.
        /// </summary>
        private int? _LANDANIA_KEY;
        /// <summary>
        /// パラペット拡幅指示キー（工場用）
        /// </summary>
        [DataMember]
        public int? LANDANIA_KEY {
            get { return this._LANDANIA_KEY; }
            set {
                if (value != this._LANDANIA_KEY) {
                    this._LANDANIA_KEY = value;
                    this.OnPropertyChanged("LANDANIA_KEY");
                }
            }
        }
        #endregion

        #region [並び順（パラペット）]
        private int? _HYOJI_JUN_H;
        /// <summary>
        /// 並び順（パラペット）（工場用）
        /// </summary>
        [DataMember]
        public int? HYOJI_JUN_H {
            get { return this._HYOJI_JUN_H; }
            set {
                if (value != this._HYOJI_JUN_H) {
                    this._HYOJI_JUN_H = value;
                    this.OnPropertyChanged("HYOJI_JUN_H");
                }
            }
        }
        #endregion

        #region [入力区分（パラペット）]
        private string _INPUT_KBN_H;
        /// <summary>
        /// 入力区分（パラペット）（工場用）
        /// </summary>
        [DataMember]
        public string INPUT_KBN_H {
            get { return this._INPUT_KBN_H; }
            set {
                if (value != this._INPUT_KBN_H) {
                    this._INPUT_KBN_H = value;
                    this.OnPropertyChanged("INPUT_KBN_H");
                }
            }
        }
        #endregion

        #region [行色（パラペット）]
        private int? _ROW_COLOR_H;
        /// <summary>
        /// 行色（パラペット）（工場用）
        /// </summary>
        [DataMember]
        public int? ROW_COLOR_H {
            get { return this._ROW_COLOR_H; }
            set {
                if (value != this._ROW_COLOR_H) {
                    this._ROW_COLOR_H = value;
                    this.OnPropertyChanged("ROW_COLOR_H");
                }
            }
        }
        #endregion

        #region [スパン]
        /// <summary>
        /// SPAN and TAKASA are whole numbers with no unit conversion, bounds or relation enforced
        /// between them; zero or a negative number is stored as given.
        /// </summary>
        private int? _SPAN;
        /// <summary>
        /// スパン（工場用）
        /// </summary>
        [DataMember]
        public int? SPAN {
            get { return this._SPAN; }
            set {
                if (value != this._SPAN) {
                    this._SPAN = value;
                    this.OnPropertyChanged("SPAN");
                }
            }
        }
        #endregion

        #region [高さ]
        private int? _TAKASA;
        /// <summary>
        /// 高さ（工場用）
        /// </summary>
        [DataMember]
        public int? TAKASA {
            get { return this._TAKASA; }
            set {
                if (value != this._TAKASA) {
                    this._TAKASA = value;
                    this.OnPropertyChanged("TAKASA");
                }
            }
        }
        #endregion

        #region [型種類コード（面材１）]
        /// <summary>
        /// KATASHU_CD_MEN_1 and KATASHU_CD_MEN_2 are independent strings; setting both to the same
        /// text raises one notification each, since each setter compares only with its own field.
        /// </summary>
        private string _KATASHU_CD_MEN_1;
        /// <summary>
        /// 型種類コード（面材１）（工場用）
        /// </summary>
        [DataMember]
        public string KATASHU_CD_MEN_1 {
            get { return this._KATASHU_CD_MEN_1; }
            set {
                if (value != this._KATASHU_CD_MEN_1) {
                    this._KATASHU_CD_MEN_1 = value;
                    this.OnPropertyChanged("KATASHU_CD_MEN_1");
                }
            }
        }
        #endregion

        #region [型種類コード（面材２）]
        private string _KATASHU_CD_MEN_2;
        /// <summary>
        /// 型種類コード（面材２）（工場用）
        /// </summary>
        [DataMember]
        public string KATASHU_CD_MEN_2 {
            get { return this._KATASHU_CD_MEN_2; }
            set {
                if (value != this._KATASHU_CD_MEN_2) {
                    this._KATASHU_CD_MEN_2 = value;
                    this.OnPropertyChanged("KATASHU_CD_MEN_2");
                }
            }
        }
        #endregion

        #region [継ぎ記号（左）]
        /// <summary>
        /// JOIN_KIGO_HIDARI and JOIN_KIGO_MIGI follow the same rule: each compares with its own
        /// field, so swapping their two values notifies both names.
        /// </summary>
        private string _JOIN_KIGO_HIDARI;
        /// <summary>
        /// 継ぎ記号（左）（工場用）
        /// </summary>
        [DataMember]
        public string JOIN_KIGO_HIDARI {
            get { return this._JOIN_KIGO_HIDARI; }
            set {
                if (value != this._JOIN_KIGO_HIDARI) {
                    this._JOIN_KIGO_HIDARI = value;
                    this.OnPropertyChanged("JOIN_KIGO_HIDARI");
                }
            }
        }
        #endregion

        #region [継ぎ記号（右）]
        private string _JOIN_KIGO_MIGI;
        /// <summary>
        /// 継ぎ記号（右）（工場用）
        /// </summary>
        [DataMember]
        public string JOIN_KIGO_MIGI {
            get { return this._JOIN_KIGO_MIGI; }
            set {
                if (value != this._JOIN_KIGO_MIGI) {
                    this._JOIN_KIGO_MIGI = value;
                    this.OnPropertyChanged("JOIN_KIGO_MIGI");
                }
            }
        }
        #endregion

        #region [プラス加工箇所]
        /// <summary>
        /// PR_KASHO, CORNER_KASHO and AGO_TOME_KASHO are nullable integers stored as given; the
        /// class neither totals nor checks them.
        /// </summary>
        private int? _PR_KASHO;
        /// <summary>
        /// プラス加工箇所（工場用）
        /// </summary>
        [DataMember]
        public int? PR_KASHO {
            get { return this._PR_KASHO; }
            set {
                if (value != this._PR_KASHO) {
                    this._PR_KASHO = value;
                    this.OnPropertyChanged("PR_KASHO");
                }
            }
        }
        #endregion

        #region [コーナー加工箇所]
        private int? _CORNER_KASHO;
        /// <summary>
        /// コーナー加工箇所（工場用）
        /// </summary>
        [DataMember]
        public int? CORNER_KASHO {
            get { return this._CORNER_KASHO; }
            set {
                if (value != this._CORNER_KASHO) {
                    this._CORNER_KASHO = value;
                    this.OnPropertyChanged("CORNER_KASHO");
                }
            }
        }
        #endregion

        #region [工場前止め加工箇所]
        private int? _AGO_TOME_KASHO;
        /// <summary>
        /// 工場前止め加工箇所（工場用）
        /// </summary>
        [DataMember]
        public int? AGO_TOME_KASHO {
            get { return this._AGO_TOME_KASHO; }
            set {
                if (value != this._AGO_TOME_KASHO) {
                    this._AGO_TOME_KASHO = value;
                    this.OnPropertyChanged("AGO_TOME_KASHO");
                }
            }
        }
        #endregion

        #region [ID]
        /// <summary>
        /// ID, like LANDANIA_KEY and TORI_KEY, is never generated in this class, so it stays null
        /// until a caller or the serializer sets it.
        /// </summary>
        private int? _ID;
        /// <summary>
        /// ID（工場用）
        /// </summary>
        [DataMember]
        public int? ID {
            get { return this._ID; }
            set {
                if (value != this._ID) {
                    this._ID = value;
                    this.OnPropertyChanged("ID");
                }
            }
        }
        #endregion

        #region [SEQ（パラペット）]
        /// <summary>
        /// SEQ_H and SEQ are independent; giving SEQ_H the same number as SEQ still raises "SEQ_H"
        /// whenever it differs from SEQ_H's own prior value.
        /// </summary>
        private int? _SEQ_H;
        /// <summary>
        /// SEQ（パラペット）（工場用）
        /// </summary>
        [DataMember]
        public int? SEQ_H {
            get { return this._SEQ_H; }
            set {
                if (value != this._SEQ_H) {
                    this._SEQ_H = value;
                    this.OnPropertyChanged("SEQ_H");
                }
            }
        }
        #endregion

        #region [備考（パラペット）]
        private string _MEMO_H;
        /// <summary>
        /// 備考（パラペット）（工場用）
        /// </summary>
        [DataMember]
        public string MEMO_H {
            get { return this._MEMO_H; }
            set {
                if (value != this._MEMO_H) {
                    this._MEMO_H = value;
                    // Reaching this call means the value changed: setting MEMO_H twice to the same
                    // text notifies once, and setting it to null after text notifies again.
                    this.OnPropertyChanged("MEMO_H");
                }
            }
        }
        #endregion
        #endregion
    }
}
