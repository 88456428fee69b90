/*
 * Holds one record's worth of values as a serializable, change-notifying data object built on
 * KUserDataTypeBase. Each private field stores one value, and its matching public property is the
 * only path that reads or writes it. A setter stores an incoming value only when it differs from
 * the current one, and then passes the property's name to the base class's OnPropertyChanged. The
 * data-contract attributes make the same properties the serialized shape of the object. No method
 * here calls another, so properties may be set in any order, and no value is checked against
 * another.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType {
    /// <summary>
    /// Data-contract serialization is opt-in: only members marked [DataMember] are written or read,
    /// and here that means only the public properties, never the private fields directly. No Name
    /// or Namespace is given, so the contract name comes from the class name and the default
    /// namespace comes from the CLR namespace. Renaming the class or moving it to another namespace
    /// changes the contract, and a peer that still expects the old name will no longer match it.
    /// </summary>
    [DataContract()]
    public class UdtKabeLandania : KUserDataTypeBase {

        #region 内部変数

        /// <summary>
        /// Backing fields have no initializers and the class declares no constructor, so every
        /// field starts out null. The fields are private and carry no [DataMember], so
        /// serialization, binding and callers can only reach them through the properties below.
        /// </summary>
        private string _UPDATE_CD;
        /// <summary>
        /// The int? fields keep null apart from 0. A value that was never set stays null, and it is
        /// not reported as zero; code that reads these properties must handle HasValue being false.
        /// </summary>
        private int? _TORI_KEY;
        private int? _LANDANIA_KEY;
        private int? _HYOJI_JUN;
        private string _INPUT_KBN;
        private int? _ROW_COLOR;
        private int? _UCHI_SUNPO;
        private int? _KAIDAKA;
        /// <summary>
        /// This string, string, int? trio repeats below with the suffixes _SHITA, _HIDARI and
        /// _MIGI. Every suffix has its own independent fields and properties, and setting one never
        /// touches another, so a caller that fills one suffix has to set the others itself.
        /// </summary>
        private string _JOIN_BUI_MOJI_UE;
        private string _JOIN_KIGO_UE;
        private int? _JOIN_SUNPO_UE;
        private string _JOIN_BUI_MOJI_SHITA;
        private string _JOIN_KIGO_SHITA;
        private int? _JOIN_SUNPO_SHITA;
        private string _JOIN_BUI_MOJI_HIDARI;
        private string _JOIN_KIGO_HIDARI;
        private int? _JOIN_SUNPO_HIDARI;
        private string _JOIN_BUI_MOJI_MIGI;
        private string _JOIN_KIGO_MIGI;
        private int? _JOIN_SUNPO_MIGI;
        /// <summary>
        /// KASHO and the other *_KASHO fields are plain nullable ints with no range check here.
        /// Negative values and zero are stored and reported just like any other number.
        /// </summary>
        private int? _KASHO;
        private string _KATASHU_CD_MEN_1;
        private string _KATASHU_CD_MEN_2;
        private string _TATEKIN_KBN;
        /// <summary>
        /// The SHUKIN_TEI_* fields come in KBN/LEN pairs for each suffix combination. Both halves
        /// are strings, including the LEN half, whereas SLIT_LEN_* further down is int?. Text is
        /// compared character by character, so changing "10" to "010" counts as a change and raises
        /// a notification, while the int? fields would treat those as the same number.
        /// </summary>
        private string _SHUKIN_TEI_KBN_UE_SOTO;
        private string _SHUKIN_TEI_LEN_UE_SOTO;
        private string _SHUKIN_TEI_KBN_UE_UCHI;
        private string _SHUKIN_TEI_LEN_UE_UCHI;
        private string _SHUKIN_TEI_KBN_SHITA_SOTO;
        private string _SHUKIN_TEI_LEN_SHITA_SOTO;
        private string _SHUKIN_TEI_KBN_SHITA_UCHI;
        private string _SHUKIN_TEI_LEN_SHITA_UCHI;
        private string _SHUKIN_TEI_KBN_HIDARI_SOTO;
        private string _SHUKIN_TEI_LEN_HIDARI_SOTO;
        private string _SHUKIN_TEI_KBN_HIDARI_UCHI;
        private string _SHUKIN_TEI_LEN_HIDARI_UCHI;
        private string _SHUKIN_TEI_KBN_MIGI_SOTO;
        private string _SHUKIN_TEI_LEN_MIGI_SOTO;
        private string _SHUKIN_TEI_KBN_MIGI_UCHI;
        private string _SHUKIN_TEI_LEN_MIGI_UCHI;
        private int? _CORNER_KASHO;
        /// <summary>
        /// These *_CALC_SHIJI_* values are free strings. Nothing in this class restricts them to a
        /// fixed set or ties them to the numeric fields nearby.
        /// </summary>
        private string _YUKA_HOKYO_CALC_SHIJI_UE;
        private string _YUKA_HOKYO_CALC_SHIJI_SHITA;
        private int? _SLIT_TTJIKU_HOKYO_KASHO;
        private int? _SLIT_YKJIKU_HOKYO_KASHO;
        private string _SLIT_HOKYO_CALC_SHIJI_HIDARI;
        private string _SLIT_HOKYO_CALC_SHIJI_MIGI;
        private string _SLIT_HOKYO_CALC_SHIJI_SHITA;
        private string _SLIT_NAIGAI_SHIJI;
        private string _SLIT_AUTO_CALC_SHIJI_HIDARI;
        /// <summary>
        /// Each SLIT_AUTO_CALC_SHIJI_* string is declared next to an int? LEN and ATSU pair for the
        /// same suffix. This class does not derive the pair from the string or clear it when the
        /// string changes, so all three have to be set by the caller.
        /// </summary>
        private int? _SLIT_LEN_HIDARI;
        private int? _SLIT_ATSU_HIDARI;
        private string _SLIT_AUTO_CALC_SHIJI_MIGI;
        private int? _SLIT_LEN_MIGI;
        private int? _SLIT_ATSU_MIGI;
        private string _SLIT_AUTO_CALC_SHIJI_SHITA;
        private int? _SLIT_LEN_SHITA;
        private int? _SLIT_ATSU_SHITA;
        private int? _KAIKO_MAWARI_SLIT_LEN_SUICHOKU;
        private int? _KAIKO_MAWARI_SLIT_ATSU_SUICHOKU;
        private int? _KAIKO_MAWARI_SLIT_LEN_SUIHEI;
        private int? _KAIKO_MAWARI_SLIT_ATSU_SUIHEI;
        /// <summary>
        /// JOIN_MASHI_ATSU_* covers all four suffixes. The JOIN_KUTAI_KBN_CD_* and
        /// JOIN_WAKU_SHUBETSU_CD_* groups below have only _UE, _HIDARI and _MIGI, so code that
        /// loops over four suffixes cannot assume a matching member exists for every group.
        /// </summary>
        private int? _JOIN_MASHI_ATSU_UE;
        private int? _JOIN_MASHI_ATSU_SHITA;
        private int? _JOIN_MASHI_ATSU_HIDARI;
        private int? _JOIN_MASHI_ATSU_MIGI;
        private int? _YOSETSU_KASHO_TATE;
        private int? _YOSETSU_KASHO_YOKO;
        /// <summary>
        /// The KUTAI codes are int? while the WAKU_SHUBETSU codes just below are strings. When
        /// moving values between the two groups, convert explicitly; do not assume they share a
        /// representation.
        /// </summary>
        private int? _JOIN_KUTAI_KBN_CD_UE;
        private int? _JOIN_KUTAI_KBN_CD_HIDARI;
        private int? _JOIN_KUTAI_KBN_CD_MIGI;
        private string _JOIN_WAKU_SHUBETSU_CD_UE;
        private string _JOIN_WAKU_SHUBETSU_CD_HIDARI;
        private string _JOIN_WAKU_SHUBETSU_CD_MIGI;
        private int? _KOSHO_BUN_TAKASA;
        /// <summary>
        /// ID and SEQ are ordinary nullable properties with no uniqueness or ordering rule enforced
        /// here. Two instances can hold the same ID, and a SEQ of null is allowed.
        /// </summary>
        private int? _ID;
        private int? _SEQ;
        private string _MEMO;

        #endregion

        #region プロパティ
        /// <summary>
        /// Each property in this class follows one pattern: [DataMember] with no arguments, a
        /// getter that returns the backing field, and a setter that compares, assigns and then
        /// notifies. On deserialization the serializer calls these setters; members without an
        /// Order are handled in alphabetical order of name after any base-class members. IsRequired
        /// defaults to false, so a missing element leaves its field null, and EmitDefaultValue
        /// defaults to true, so null values are still written out.
        /// </summary>
        [DataMember()]
        public string UPDATE_CD {
            get { return _UPDATE_CD; }
            // The store happens before OnPropertyChanged is called, so a handler that reads
            // UPDATE_CD back during the notification already sees the new value. Swapping the two
            // lines would hand the handler the old one.
            set {
                // For strings, != compares content, not references. Setting "A" when "A" is
                // already stored does nothing. Setting "" over null, or null over "", counts as a
                // change, because null and the empty string are distinct values here.
                if (value != _UPDATE_CD) {
                    _UPDATE_CD = value;
                    base.OnPropertyChanged("UPDATE_CD");
                }
            }
        }
        /// <summary>
        /// The inequality on int? is lifted. null != null is false, so assigning null twice raises
        /// nothing. null → 0 is true and raises. 0 → 0 is false and raises nothing. 5 → null is
        /// true and raises. The same rules hold for every int? property in the class.
        /// </summary>
        [DataMember()]
        public int? TORI_KEY {
            get { return _TORI_KEY; }
            set {
                if (value != _TORI_KEY) {
                    _TORI_KEY = value;
                    // The name passed on is a hand-written literal that the compiler does not
                    // check against the property. It must match the property name exactly, or
                    // listeners that filter by name will miss the change. Keep it in step if the
                    // property is renamed.
                    base.OnPropertyChanged("TORI_KEY");
                }
            }
        }
        [DataMember()]
        public int? LANDANIA_KEY {
            get { return _LANDANIA_KEY; }
            set {
                if (value != _LANDANIA_KEY) {
                    _LANDANIA_KEY = value;
                    base.OnPropertyChanged("LANDANIA_KEY");
                }
            }
        }
        [DataMember()]
        public int? HYOJI_JUN {
            get { return _HYOJI_JUN; }
            set {
                if (value != _HYOJI_JUN) {
                    _HYOJI_JUN = value;
                    base.OnPropertyChanged("HYOJI_JUN");
                }
            }
        }
        /// <summary>
        /// No trimming, case folding or length check is applied to strings. " 1" and "1" are stored
        /// as different values and each assignment between them raises a notification.
        /// </summary>
        [DataMember()]
        public string INPUT_KBN {
            get { return _INPUT_KBN; }
            set {
                if (value != _INPUT_KBN) {
                    _INPUT_KBN = value;
                    base.OnPropertyChanged("INPUT_KBN");
                }
            }
        }
        [DataMember()]
        public int? ROW_COLOR {
            get { return _ROW_COLOR; }
            set {
                if (value != _ROW_COLOR) {
                    _ROW_COLOR = value;
                    base.OnPropertyChanged("ROW_COLOR");
                }
            }
        }
        [DataMember()]
        public int? UCHI_SUNPO {
            get { return _UCHI_SUNPO; }
            set {
                if (value != _UCHI_SUNPO) {
                    _UCHI_SUNPO = value;
                    base.OnPropertyChanged("UCHI_SUNPO");
                }
            }
        }
        [DataMember()]
        public int? KAIDAKA {
            get { return _KAIDAKA; }
            set {
                if (value != _KAIDAKA) {
                    _KAIDAKA = value;
                    base.OnPropertyChanged("KAIDAKA");
                }
            }
        }
        /// <summary>
        /// The JOIN_*_UE trio is stored independently. Setting JOIN_SUNPO_UE does not require or
        /// update JOIN_BUI_MOJI_UE or JOIN_KIGO_UE, and each of the three raises its own
        /// notification.
        /// </summary>
        [DataMember()]
        public string JOIN_BUI_MOJI_UE {
            get { return _JOIN_BUI_MOJI_UE; }
            set {
                if (value != _JOIN_BUI_MOJI_UE) {
                    _JOIN_BUI_MOJI_UE = value;
                    base.OnPropertyChanged("JOIN_BUI_MOJI_UE");
                }
            }
        }
        [DataMember()]
        public string JOIN_KIGO_UE {
            get { return _JOIN_KIGO_UE; }
            set {
                if (value != _JOIN_KIGO_UE) {
                    _JOIN_KIGO_UE = value;
                    base.OnPropertyChanged("JOIN_KIGO_UE");
                }
            }
        }
        [DataMember()]
        public int? JOIN_SUNPO_UE {
            get { return _JOIN_SUNPO_UE; }
            set {
                if (value != _JOIN_SUNPO_UE) {
                    _JOIN_SUNPO_UE = value;
                    base.OnPropertyChanged("JOIN_SUNPO_UE");
                }
            }
        }
        [DataMember()]
        public string JOIN_BUI_MOJI_SHITA {
            get { return _JOIN_BUI_MOJI_SHITA; }
            set {
                if (value != _JOIN_BUI_MOJI_SHITA) {
                    _JOIN_BUI_MOJI_SHITA = value;
                    base.OnPropertyChanged("JOIN_BUI_MOJI_SHITA");
                }
            }
        }
        [DataMember()]
        public string JOIN_KIGO_SHITA {
            get { return _JOIN_KIGO_SHITA; }
            set {
                if (value != _JOIN_KIGO_SHITA) {
                    _JOIN_KIGO_SHITA = value;
                    base.OnPropertyChanged("JOIN_KIGO_SHITA");
                }
            }
        }
        /// <summary>
        /// JOIN_SUNPO_SHITA is the int? member of the _SHITA trio, so it follows the
        /// lifted-comparison rules: clearing it to null raises a change only if a number was
        /// stored.
        /// </summary>
        [DataMember()]
        public int? JOIN_SUNPO_SHITA {
            get { return _JOIN_SUNPO_SHITA; }
            set {
                if (value != _JOIN_SUNPO_SHITA) {
                    _JOIN_SUNPO_SHITA = value;
                    base.OnPropertyChanged("JOIN_SUNPO_SHITA");
                }
            }
        }
        [DataMember()]
        public string JOIN_BUI_MOJI_HIDARI {
            get { return _JOIN_BUI_MOJI_HIDARI; }
            set {
                if (value != _JOIN_BUI_MOJI_HIDARI) {
                    _JOIN_BUI_MOJI_HIDARI = value;
                    base.OnPropertyChanged("JOIN_BUI_MOJI_HIDARI");
                }
            }
        }
        [DataMember()]
        public string JOIN_KIGO_HIDARI {
            get { return _JOIN_KIGO_HIDARI; }
            set {
                if (value != _JOIN_KIGO_HIDARI) {
                    _JOIN_KIGO_HIDARI = value;
                    base.OnPropertyChanged("JOIN_KIGO_HIDARI");
                }
            }
        }
        [DataMember()]
        public int? JOIN_SUNPO_HIDARI {
            get { return _JOIN_SUNPO_HIDARI; }
            set {
                if (value != _JOIN_SUNPO_HIDARI) {
                    _JOIN_SUNPO_HIDARI = value;
                    base.OnPropertyChanged("JOIN_SUNPO_HIDARI");
                }
            }
        }
        [DataMember()]
        public string JOIN_BUI_MOJI_MIGI {
            get { return _JOIN_BUI_MOJI_MIGI; }
            set {
                if (value != _JOIN_BUI_MOJI_MIGI) {
                    _JOIN_BUI_MOJI_MIGI = value;
                    base.OnPropertyChanged("JOIN_BUI_MOJI_MIGI");
                }
            }
        }
        [DataMember()]
        public string JOIN_KIGO_MIGI {
            get { return _JOIN_KIGO_MIGI; }
            set {
                if (value != _JOIN_KIGO_MIGI) {
                    _JOIN_KIGO_MIGI = value;
                    base.OnPropertyChanged("JOIN_KIGO_MIGI");
                }
            }
        }
        [DataMember()]
        public int? JOIN_SUNPO_MIGI {
            get { return _JOIN_SUNPO_MIGI; }
            set {
                if (value != _JOIN_SUNPO_MIGI) {
                    _JOIN_SUNPO_MIGI = value;
                    base.OnPropertyChanged("JOIN_SUNPO_MIGI");
                }
            }
        }
        [DataMember()]
        public int? KASHO {
            get { return _KASHO; }
            set {
                if (value != _KASHO) {
                    _KASHO = value;
                    base.OnPropertyChanged("KASHO");
                }
            }
        }
        /// <summary>
        /// KATASHU_CD_MEN_1 and KATASHU_CD_MEN_2 are separate strings with no rule tying one to the
        /// other. Either can be null while the other is set.
        /// </summary>
        [DataMember()]
        public string KATASHU_CD_MEN_1 {
            get { return _KATASHU_CD_MEN_1; }
            set {
                if (value != _KATASHU_CD_MEN_1) {
                    _KATASHU_CD_MEN_1 = value;
                    base.OnPropertyChanged("KATASHU_CD_MEN_1");
                }
            }
        }
        [DataMember()]
        public string KATASHU_CD_MEN_2 {
            get { return _KATASHU_CD_MEN_2; }
            set {
                if (value != _KATASHU_CD_MEN_2) {
                    _KATASHU_CD_MEN_2 = value;
                    base.OnPropertyChanged("KATASHU_CD_MEN_2");
                }
            }
        }
        [DataMember()]
        public string TATEKIN_KBN {
            get { return _TATEKIN_KBN; }
            set {
                if (value != _TATEKIN_KBN) {
                    _TATEKIN_KBN = value;
                    base.OnPropertyChanged("TATEKIN_KBN");
                }
            }
        }
        [DataMember()]
        public string SHUKIN_TEI_KBN_UE_SOTO {
            get { return _SHUKIN_TEI_KBN_UE_SOTO; }
            set {
                if (value != _SHUKIN_TEI_KBN_UE_SOTO) {
                    _SHUKIN_TEI_KBN_UE_SOTO = value;
                    base.OnPropertyChanged("SHUKIN_TEI_KBN_UE_SOTO");
                }
            }
        }
        /// <summary>
        /// Even though the name contains LEN, the value is text. A caller computing with it has to
        /// parse it first and handle null, empty or non-numeric content itself, because this class
        /// accepts any string.
        /// </summary>
        [DataMember()]
        public string SHUKIN_TEI_LEN_UE_SOTO {
            get { return _SHUKIN_TEI_LEN_UE_SOTO; }
            set {
                if (value != _SHUKIN_TEI_LEN_UE_SOTO) {
                    _SHUKIN_TEI_LEN_UE_SOTO = value;
                    base.OnPropertyChanged("SHUKIN_TEI_LEN_UE_SOTO");
                }
            }
        }
        [DataMember()]
        public string SHUKIN_TEI_KBN_UE_UCHI {
            get { return _SHUKIN_TEI_KBN_UE_UCHI; }
            set {
                if (value != _SHUKIN_TEI_KBN_UE_UCHI) {
                    _SHUKIN_TEI_KBN_UE_UCHI = value;
                    base.OnPropertyChanged("SHUKIN_TEI_KBN_UE_UCHI");
                }
            }
        }
        [DataMember()]
        public string SHUKIN_TEI_LEN_UE_UCHI {
            get { return _SHUKIN_TEI_LEN_UE_UCHI; }
            set {
                if (value != _SHUKIN_TEI_LEN_UE_UCHI) {
                    _SHUKIN_TEI_LEN_UE_UCHI = value;
                    base.OnPropertyChanged("SHUKIN_TEI_LEN_UE_UCHI");
                }
            }
        }
        [DataMember()]
        public string SHUKIN_TEI_KBN_SHITA_SOTO {
            get { return _SHUKIN_TEI_KBN_SHITA_SOTO; }
            set {
                if (value != _SHUKIN_TEI_KBN_SHITA_SOTO) {
                    _SHUKIN_TEI_KBN_SHITA_SOTO = value;
                    base.OnPropertyChanged("SHUKIN_TEI_KBN_SHITA_SOTO");
                }
            }
        }
        [DataMember()]
        public string SHUKIN_TEI_LEN_SHITA_SOTO {
            get { return _SHUKIN_TEI_LEN_SHITA_SOTO; }
            set {
                if (value != _SHUKIN_TEI_LEN_SHITA_SOTO) {
                    _SHUKIN_TEI_LEN_SHITA_SOTO = value;
                    base.OnPropertyChanged("SHUKIN_TEI_LEN_SHITA_SOTO");
                }
            }
        }
        [DataMember()]
        public string SHUKIN_TEI_KBN_SHITA_UCHI {
            get { return _SHUKIN_TEI_KBN_SHITA_UCHI; }
            set {
                if (value != _SHUKIN_TEI_KBN_SHITA_UCHI) {
                    _SHUKIN_TEI_KBN_SHITA_UCHI = value;
                    base.OnPropertyChanged("SHUKIN_TEI_KBN_SHITA_UCHI");
                }
            }
        }
        /// <summary>
        /// The SHUKIN_TEI_* pairs run in the order _UE, _SHITA, _HIDARI, _MIGI, each with _SOTO
        /// then _UCHI, giving eight KBN/LEN pairs in total. Every pair is stored and notified
        /// independently.
        /// </summary>
        [DataMember()]
        public string SHUKIN_TEI_LEN_SHITA_UCHI {
            get { return _SHUKIN_TEI_LEN_SHITA_UCHI; }
            set {
                if (value != _SHUKIN_TEI_LEN_SHITA_UCHI) {
                    _SHUKIN_TEI_LEN_SHITA_UCHI = value;
                    base.OnPropertyChanged("SHUKIN_TEI_LEN_SHITA_UCHI");
                }
            }
        }
        [DataMember()]
        public string SHUKIN_TEI_KBN_HIDARI_SOTO {
            get { return _SHUKIN_TEI_KBN_HIDARI_SOTO; }
            set {
                if (value != _SHUKIN_TEI_KBN_HIDARI_SOTO) {
                    _SHUKIN_TEI_KBN_HIDARI_SOTO = value;
                    base.OnPropertyChanged("SHUKIN_TEI_KBN_HIDARI_SOTO");
                }
            }
        }
        [DataMember()]
        public string SHUKIN_TEI_LEN_HIDARI_SOTO {
            get { return _SHUKIN_TEI_LEN_HIDARI_SOTO; }
            set {
                if (value != _SHUKIN_TEI_LEN_HIDARI_SOTO) {
                    _SHUKIN_TEI_LEN_HIDARI_SOTO = value;
                    base.OnPropertyChanged("SHUKIN_TEI_LEN_HIDARI_SOTO");
                }
            }
        }
        [DataMember()]
        public string SHUKIN_TEI_KBN_HIDARI_UCHI {
            get { return _SHUKIN_TEI_KBN_HIDARI_UCHI; }
            set {
                if (value != _SHUKIN_TEI_KBN_HIDARI_UCHI) {
                    _SHUKIN_TEI_KBN_HIDARI_UCHI = value;
                    base.OnPropertyChanged("SHUKIN_TEI_KBN_HIDARI_UCHI");
                }
            }
        }
        [DataMember()]
        public string SHUKIN_TEI_LEN_HIDARI_UCHI {
            get { return _SHUKIN_TEI_LEN_HIDARI_UCHI; }
            set {
                if (value != _SHUKIN_TEI_LEN_HIDARI_UCHI) {
                    _SHUKIN_TEI_LEN_HIDARI_UCHI = value;
                    base.OnPropertyChanged("SHUKIN_TEI_LEN_HIDARI_UCHI");
                }
            }
        }
        [DataMember()]
        public string SHUKIN_TEI_KBN_MIGI_SOTO {
            get { return _SHUKIN_TEI_KBN_MIGI_SOTO; }
            set {
                if (value != _SHUKIN_TEI_KBN_MIGI_SOTO) {
                    _SHUKIN_TEI_KBN_MIGI_SOTO = value;
                    base.OnPropertyChanged("SHUKIN_TEI_KBN_MIGI_SOTO");
                }
            }
        }
        [DataMember()]
        public string SHUKIN_TEI_LEN_MIGI_SOTO {
            get { return _SHUKIN_TEI_LEN_MIGI_SOTO; }
            set {
                if (value != _SHUKIN_TEI_LEN_MIGI_SOTO) {
                    _SHUKIN_TEI_LEN_MIGI_SOTO = value;
                    base.OnPropertyChanged("SHUKIN_TEI_LEN_MIGI_SOTO");
                }
            }
        }
        [DataMember()]
        public string SHUKIN_TEI_KBN_MIGI_UCHI {
            get { return _SHUKIN_TEI_KBN_MIGI_UCHI; }
            set {
                if (value != _SHUKIN_TEI_KBN_MIGI_UCHI) {
                    _SHUKIN_TEI_KBN_MIGI_UCHI = value;
                    base.OnPropertyChanged("SHUKIN_TEI_KBN_MIGI_UCHI");
                }
            }
        }
        [DataMember()]
        public string SHUKIN_TEI_LEN_MIGI_UCHI {
            get { return _SHUKIN_TEI_LEN_MIGI_UCHI; }
            set {
                if (value != _SHUKIN_TEI_LEN_MIGI_UCHI) {
                    _SHUKIN_TEI_LEN_MIGI_UCHI = value;
                    base.OnPropertyChanged("SHUKIN_TEI_LEN_MIGI_UCHI");
                }
            }
        }
        /// <summary>
        /// CORNER_KASHO follows the same int? pattern. Assigning the stored value again is a no-op,
        /// so a caller that needs a notification regardless of the value cannot get one through
        /// this setter.
        /// </summary>
        [DataMember()]
        public int? CORNER_KASHO {
            get { return _CORNER_KASHO; }
            set {
                if (value != _CORNER_KASHO) {
                    _CORNER_KASHO = value;
                    base.OnPropertyChanged("CORNER_KASHO");
                }
            }
        }
        [DataMember()]
        public string YUKA_HOKYO_CALC_SHIJI_UE {
            get { return _YUKA_HOKYO_CALC_SHIJI_UE; }
            set {
                if (value != _YUKA_HOKYO_CALC_SHIJI_UE) {
                    _YUKA_HOKYO_CALC_SHIJI_UE = value;
                    base.OnPropertyChanged("YUKA_HOKYO_CALC_SHIJI_UE");
                }
            }
        }
        [DataMember()]
        public string YUKA_HOKYO_CALC_SHIJI_SHITA {
            get { return _YUKA_HOKYO_CALC_SHIJI_SHITA; }
            set {
                if (value != _YUKA_HOKYO_CALC_SHIJI_SHITA) {
                    _YUKA_HOKYO_CALC_SHIJI_SHITA = value;
                    base.OnPropertyChanged("YUKA_HOKYO_CALC_SHIJI_SHITA");
                }
            }
        }
        /// <summary>
        /// SLIT_TTJIKU_HOKYO_KASHO and SLIT_YKJIKU_HOKYO_KASHO are separate counts. This class
        /// never adds them together or checks one against the other.
        /// </summary>
        [DataMember()]
        public int? SLIT_TTJIKU_HOKYO_KASHO {
            get { return _SLIT_TTJIKU_HOKYO_KASHO; }
            set {
                if (value != _SLIT_TTJIKU_HOKYO_KASHO) {
                    _SLIT_TTJIKU_HOKYO_KASHO = value;
                    base.OnPropertyChanged("SLIT_TTJIKU_HOKYO_KASHO");
                }
            }
        }
        [DataMember()]
        public int? SLIT_YKJIKU_HOKYO_KASHO {
            get { return _SLIT_YKJIKU_HOKYO_KASHO; }
            set {
                if (value != _SLIT_YKJIKU_HOKYO_KASHO) {
                    _SLIT_YKJIKU_HOKYO_KASHO = value;
                    base.OnPropertyChanged("SLIT_YKJIKU_HOKYO_KASHO");
                }
            }
        }
        [DataMember()]
        public string SLIT_HOKYO_CALC_SHIJI_HIDARI {
            get { return _SLIT_HOKYO_CALC_SHIJI_HIDARI; }
            set {
                if (value != _SLIT_HOKYO_CALC_SHIJI_HIDARI) {
                    _SLIT_HOKYO_CALC_SHIJI_HIDARI = value;
                    base.OnPropertyChanged("SLIT_HOKYO_CALC_SHIJI_HIDARI");
                }
            }
        }
        [DataMember()]
        public string SLIT_HOKYO_CALC_SHIJI_MIGI {
            get { return _SLIT_HOKYO_CALC_SHIJI_MIGI; }
            set {
                if (value != _SLIT_HOKYO_CALC_SHIJI_MIGI) {
                    _SLIT_HOKYO_CALC_SHIJI_MIGI = value;
                    base.OnPropertyChanged("SLIT_HOKYO_CALC_SHIJI_MIGI");
                }
            }
        }
        [DataMember()]
        public string SLIT_HOKYO_CALC_SHIJI_SHITA {
            get { return _SLIT_HOKYO_CALC_SHIJI_SHITA; }
            set {
                if (value != _SLIT_HOKYO_CALC_SHIJI_SHITA) {
                    _SLIT_HOKYO_CALC_SHIJI_SHITA = value;
                    base.OnPropertyChanged("SLIT_HOKYO_CALC_SHIJI_SHITA");
                }
            }
        }
        /// <summary>
        /// SLIT_NAIGAI_SHIJI is a single string with no suffix, unlike the per-suffix SLIT_*
        /// members around it. Only one such value exists per instance.
        /// </summary>
        [DataMember()]
        public string SLIT_NAIGAI_SHIJI {
            get { return _SLIT_NAIGAI_SHIJI; }
            set {
                if (value != _SLIT_NAIGAI_SHIJI) {
                    _SLIT_NAIGAI_SHIJI = value;
                    base.OnPropertyChanged("SLIT_NAIGAI_SHIJI");
                }
            }
        }
        [DataMember()]
        public string SLIT_AUTO_CALC_SHIJI_HIDARI {
            get { return _SLIT_AUTO_CALC_SHIJI_HIDARI; }
            set {
                if (value != _SLIT_AUTO_CALC_SHIJI_HIDARI) {
                    _SLIT_AUTO_CALC_SHIJI_HIDARI = value;
                    base.OnPropertyChanged("SLIT_AUTO_CALC_SHIJI_HIDARI");
                }
            }
        }
        /// <summary>
        /// SLIT_LEN_HIDARI is an int?, so a cleared length (null) and a zero length raise different
        /// notifications: 0 → null raises, and so does null → 0.
        /// </summary>
        [DataMember()]
        public int? SLIT_LEN_HIDARI {
            get { return _SLIT_LEN_HIDARI; }
            set {
                if (value != _SLIT_LEN_HIDARI) {
                    _SLIT_LEN_HIDARI = value;
                    base.OnPropertyChanged("SLIT_LEN_HIDARI");
                }
            }
        }
        [DataMember()]
        public int? SLIT_ATSU_HIDARI {
            get { return _SLIT_ATSU_HIDARI; }
            set {
                if (value != _SLIT_ATSU_HIDARI) {
                    _SLIT_ATSU_HIDARI = value;
                    base.OnPropertyChanged("SLIT_ATSU_HIDARI");
                }
            }
        }
        [DataMember()]
        public string SLIT_AUTO_CALC_SHIJI_MIGI {
            get { return _SLIT_AUTO_CALC_SHIJI_MIGI; }
            set {
                if (value != _SLIT_AUTO_CALC_SHIJI_MIGI) {
                    _SLIT_AUTO_CALC_SHIJI_MIGI = value;
                    base.OnPropertyChanged("SLIT_AUTO_CALC_SHIJI_MIGI");
                }
            }
        }
        [DataMember()]
        public int? SLIT_LEN_MIGI {
            get { return _SLIT_LEN_MIGI; }
            set {
                if (value != _SLIT_LEN_MIGI) {
                    _SLIT_LEN_MIGI = value;
                    base.OnPropertyChanged("SLIT_LEN_MIGI");
                }
            }
        }
        [DataMember()]
        public int? SLIT_ATSU_MIGI {
            get { return _SLIT_ATSU_MIGI; }
            set {
                if (value != _SLIT_ATSU_MIGI) {
                    _SLIT_ATSU_MIGI = value;
                    base.OnPropertyChanged("SLIT_ATSU_MIGI");
                }
            }
        }
        [DataMember()]
        public string SLIT_AUTO_CALC_SHIJI_SHITA {
            get { return _SLIT_AUTO_CALC_SHIJI_SHITA; }
            set {
                if (value != _SLIT_AUTO_CALC_SHIJI_SHITA) {
                    _SLIT_AUTO_CALC_SHIJI_SHITA = value;
                    base.OnPropertyChanged("SLIT_AUTO_CALC_SHIJI_SHITA");
                }
            }
        }
        [DataMember()]
        public int? SLIT_LEN_SHITA {
            get { return _SLIT_LEN_SHITA; }
            set {
                if (value != _SLIT_LEN_SHITA) {
                    _SLIT_LEN_SHITA = value;
                    base.OnPropertyChanged("SLIT_LEN_SHITA");
                }
            }
        }
        [DataMember()]
        public int? SLIT_ATSU_SHITA {
            get { return _SLIT_ATSU_SHITA; }
            set {
                if (value != _SLIT_ATSU_SHITA) {
                    _SLIT_ATSU_SHITA = value;
                    base.OnPropertyChanged("SLIT_ATSU_SHITA");
                }
            }
        }
        /// <summary>
        /// The KAIKO_MAWARI_SLIT_* group uses the suffixes _SUICHOKU and _SUIHEI instead of the
        /// four used elsewhere. It is a LEN/ATSU pair per suffix, with all four members int?.
        /// </summary>
        [DataMember()]
        public int? KAIKO_MAWARI_SLIT_LEN_SUICHOKU {
            get { return _KAIKO_MAWARI_SLIT_LEN_SUICHOKU; }
            set {
                if (value != _KAIKO_MAWARI_SLIT_LEN_SUICHOKU) {
                    _KAIKO_MAWARI_SLIT_LEN_SUICHOKU = value;
                    base.OnPropertyChanged("KAIKO_MAWARI_SLIT_LEN_SUICHOKU");
                }
            }
        }
        [DataMember()]
        public int? KAIKO_MAWARI_SLIT_ATSU_SUICHOKU {
            get { return _KAIKO_MAWARI_SLIT_ATSU_SUICHOKU; }
            set {
                if (value != _KAIKO_MAWARI_SLIT_ATSU_SUICHOKU) {
                    _KAIKO_MAWARI_SLIT_ATSU_SUICHOKU = value;
                    base.OnPropertyChanged("KAIKO_MAWARI_SLIT_ATSU_SUICHOKU");
                }
            }
        }
        [DataMember()]
        public int? KAIKO_MAWARI_SLIT_LEN_SUIHEI {
            get { return _KAIKO_MAWARI_SLIT_LEN_SUIHEI; }
            set {
                if (value != _KAIKO_MAWARI_SLIT_LEN_SUIHEI) {
                    _KAIKO_MAWARI_SLIT_LEN_SUIHEI = value;
                    base.OnPropertyChanged("KAIKO_MAWARI_SLIT_LEN_SUIHEI");
                }
            }
        }
        [DataMember()]
        public int? KAIKO_MAWARI_SLIT_ATSU_SUIHEI {
            get { return _KAIKO_MAWARI_SLIT_ATSU_SUIHEI; }
            set {
                if (value != _KAIKO_MAWARI_SLIT_ATSU_SUIHEI) {
                    _KAIKO_MAWARI_SLIT_ATSU_SUIHEI = value;
                    base.OnPropertyChanged("KAIKO_MAWARI_SLIT_ATSU_SUIHEI");
                }
            }
        }
        /// <summary>
        /// JOIN_MASHI_ATSU_UE and its three siblings accept any int, including negatives. Any
        /// bounds must be enforced by the code that sets them.
        /// </summary>
        [DataMember()]
        public int? JOIN_MASHI_ATSU_UE {
            get { return _JOIN_MASHI_ATSU_UE; }
            set {
                if (value != _JOIN_MASHI_ATSU_UE) {
                    _JOIN_MASHI_ATSU_UE = value;
                    base.OnPropertyChanged("JOIN_MASHI_ATSU_UE");
                }
            }
        }
        [DataMember()]
        public int? JOIN_MASHI_ATSU_SHITA {
            get { return _JOIN_MASHI_ATSU_SHITA; }
            set {
                if (value != _JOIN_MASHI_ATSU_SHITA) {
                    _JOIN_MASHI_ATSU_SHITA = value;
                    base.OnPropertyChanged("JOIN_MASHI_ATSU_SHITA");
                }
            }
        }
        [DataMember()]
        public int? JOIN_MASHI_ATSU_HIDARI {
            get { return _JOIN_MASHI_ATSU_HIDARI; }
            set {
                if (value != _JOIN_MASHI_ATSU_HIDARI) {
                    _JOIN_MASHI_ATSU_HIDARI = value;
                    base.OnPropertyChanged("JOIN_MASHI_ATSU_HIDARI");
                }
            }
        }
        [DataMember()]
        public int? JOIN_MASHI_ATSU_MIGI {
            get { return _JOIN_MASHI_ATSU_MIGI; }
            set {
                if (value != _JOIN_MASHI_ATSU_MIGI) {
                    _JOIN_MASHI_ATSU_MIGI = value;
                    base.OnPropertyChanged("JOIN_MASHI_ATSU_MIGI");
                }
            }
        }
        /// <summary>
        /// YOSETSU_KASHO_TATE and YOSETSU_KASHO_YOKO are the only members with the _TATE and _YOKO
        /// suffixes. They are two independent int? values.
        /// </summary>
        [DataMember()]
        public int? YOSETSU_KASHO_TATE {
            get { return _YOSETSU_KASHO_TATE; }
            set {
                if (value != _YOSETSU_KASHO_TATE) {
                    _YOSETSU_KASHO_TATE = value;
                    base.OnPropertyChanged("YOSETSU_KASHO_TATE");
                }
            }
        }
        [DataMember()]
        public int? YOSETSU_KASHO_YOKO {
            get { return _YOSETSU_KASHO_YOKO; }
            set {
                if (value != _YOSETSU_KASHO_YOKO) {
                    _YOSETSU_KASHO_YOKO = value;
                    base.OnPropertyChanged("YOSETSU_KASHO_YOKO");
                }
            }
        }
        /// <summary>
        /// Because no JOIN_KUTAI_KBN_CD_SHITA exists, a value meant for that suffix has nowhere to
        /// be stored in this class.
        /// </summary>
        [DataMember()]
        public int? JOIN_KUTAI_KBN_CD_UE {
            get { return _JOIN_KUTAI_KBN_CD_UE; }
            set {
                if (value != _JOIN_KUTAI_KBN_CD_UE) {
                    _JOIN_KUTAI_KBN_CD_UE = value;
                    base.OnPropertyChanged("JOIN_KUTAI_KBN_CD_UE");
                }
            }
        }
        [DataMember()]
        public int? JOIN_KUTAI_KBN_CD_HIDARI {
            get { return _JOIN_KUTAI_KBN_CD_HIDARI; }
            set {
                if (value != _JOIN_KUTAI_KBN_CD_HIDARI) {
                    _JOIN_KUTAI_KBN_CD_HIDARI = value;
                    base.OnPropertyChanged("JOIN_KUTAI_KBN_CD_HIDARI");
                }
            }
        }
        [DataMember()]
        public int? JOIN_KUTAI_KBN_CD_MIGI {
            get { return _JOIN_KUTAI_KBN_CD_MIGI; }
            set {
                if (value != _JOIN_KUTAI_KBN_CD_MIGI) {
                    _JOIN_KUTAI_KBN_CD_MIGI = value;
                    base.OnPropertyChanged("JOIN_KUTAI_KBN_CD_MIGI");
                }
            }
        }
        /// <summary>
        /// The JOIN_WAKU_SHUBETSU_CD_* codes are strings. Comparing against them means exact text
        /// comparison, so "1" and "01" are different codes here.
        /// </summary>
        [DataMember()]
        public string JOIN_WAKU_SHUBETSU_CD_UE {
            get { return _JOIN_WAKU_SHUBETSU_CD_UE; }
            set {
                if (value != _JOIN_WAKU_SHUBETSU_CD_UE) {
                    _JOIN_WAKU_SHUBETSU_CD_UE = value;
                    base.OnPropertyChanged("JOIN_WAKU_SHUBETSU_CD_UE");
                }
            }
        }
        [DataMember()]
        public string JOIN_WAKU_SHUBETSU_CD_HIDARI {
            get { return _JOIN_WAKU_SHUBETSU_CD_HIDARI; }
            set {
                if (value != _JOIN_WAKU_SHUBETSU_CD_HIDARI) {
                    _JOIN_WAKU_SHUBETSU_CD_HIDARI = value;
                    base.OnPropertyChanged("JOIN_WAKU_SHUBETSU_CD_HIDARI");
                }
            }
        }
        [DataMember()]
        public string JOIN_WAKU_SHUBETSU_CD_MIGI {
            get { return _JOIN_WAKU_SHUBETSU_CD_MIGI; }
            set {
                if (value != _JOIN_WAKU_SHUBETSU_CD_MIGI) {
                    _JOIN_WAKU_SHUBETSU_CD_MIGI = value;
                    base.OnPropertyChanged("JOIN_WAKU_SHUBETSU_CD_MIGI");
                }
            }
        }
        /// <summary>
        /// KOSHO_BUN_TAKASA is a lone int? with the same change-only notification as the rest.
        /// </summary>
        [DataMember()]
        public int? KOSHO_BUN_TAKASA {
            get { return _KOSHO_BUN_TAKASA; }
            set {
                if (value != _KOSHO_BUN_TAKASA) {
                    _KOSHO_BUN_TAKASA = value;
                    base.OnPropertyChanged("KOSHO_BUN_TAKASA");
                }
            }
        }
        /// <summary>
        /// ID goes through the same setter pattern as every other member. Changing it raises a
        /// notification like any other field, and nothing here prevents it from changing after it
        /// was first set.
        /// </summary>
        [DataMember()]
        public int? ID {
            get { return _ID; }
            set {
                if (value != _ID) {
                    _ID = value;
                    base.OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// SEQ is independent of ID. Assigning one never adjusts the other, so a caller that keeps
        /// them in step has to set both.
        /// </summary>
        [DataMember()]
        public int? SEQ {
            get { return _SEQ; }
            set {
                if (value != _SEQ) {
                    _SEQ = value;
                    base.OnPropertyChanged("SEQ");
                }
            }
        }
        /// <summary>
        /// MEMO is an unbounded string; any length, including empty, is stored and serialized as
        /// given.
        /// </summary>
        [DataMember()]
        public string MEMO {
            get { return _MEMO; }
            set {
                // The same compare-assign-notify order applies here as in every setter above.
                // Assigning the current text again leaves the object untouched and raises nothing.
                if (value != _MEMO) {
                    _MEMO = value;
                    base.OnPropertyChanged("MEMO");
                }
            }
        }
        #endregion

    }
}
