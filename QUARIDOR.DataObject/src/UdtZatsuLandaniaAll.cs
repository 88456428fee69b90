/*
 * Holds one flat record of 54 values: strings, nullable 32-bit integers and a single nullable
 * decimal. Each value sits in a private backing field and is exposed through a property marked
 * [DataMember]. Every setter compares the incoming value with the stored one. Only when they
 * differ does it store the value and call OnPropertyChanged, inherited from KUserDataTypeBase,
 * with that property's own name. No property reads or writes another, so values can be assigned in
 * any order, and no setter validates, converts or trims what it receives.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base; namespace QUARIDOR.DataObject.UserDataType {
    /// <summary>
    /// No constructor is declared, so a new instance starts with every field null, and nothing is
    /// raised until a setter receives a value that differs from null.
    /// </summary>
    public class UdtZatsuLandaniaAll : KUserDataTypeBase {
        /// <summary>
        /// Each backing field is private and is written only by its matching setter, after the
        /// change test, so a field and its property always report the same value.
        /// </summary>
        private String _UPDATE_CD;
        private Nullable<Int32> _TORI_KEY;
        private Nullable<Int32> _HYOJI_JUN;
        private String _INPUT_KBN;
        private Nullable<Int32> _ROW_COLOR;
        private Nullable<Int32> _KUTAI_KBN_CD;
        private String _BUI_MOJI;
        private String _KIGO;
        private String _BRIMENIX_CD_S;
        private String _BRIMENIX_CD_E;
        private String _TORI_NM;
        private String _PC_KBN;
        private Nullable<Int32> _TORI_BAISU;
        private String _MEMO;
        private Nullable<Int32> _SEQ;
        /// <summary>
        /// Fields ending in _H have counterparts of the same name without the suffix: UPDATE_CD,
        /// TORI_KEY, HYOJI_JUN, INPUT_KBN, ROW_COLOR, MEMO and SEQ. Each of the two is stored and
        /// notified on its own, and nothing in this class copies one into the other or keeps them
        /// in step.
        /// </summary>
        private String _UPDATE_CD_H;
        private Nullable<Int32> _TORI_KEY_H;
        private Nullable<Int32> _LANDANIA_KEY;
        private Nullable<Int32> _HYOJI_JUN_H;
        private String _INPUT_KBN_H;
        private Nullable<Int32> _ROW_COLOR_H;
        private String _MEMO_H;
        private String _CON_KYODO_CD;
        private String _CON_MINUS_SHIJI;
        private Nullable<Int32> _CON_TAKASA;
        private Nullable<Int32> _CON_HABA;
        private Nullable<Int32> _CON_LEN;
        private Nullable<Int32> _CON_KASHO;
        private String _KATASHU_CD;
        private String _WAKU_MINUS_SHIJI;
        private Nullable<Int32> _WAKU_HABA;
        private Nullable<Int32> _WAKU_LEN;
        private Nullable<Int32> _WAKU_KASHO;
        private String _BUZAI_SHUBETSU_KBN;
        private String _TEKIN_NM;
        private String _SPIRAL_KBN;
        private String _TEKIN_ZAI_CD;
        private Nullable<Int32> _TEKIN_KEI_1;
        private Nullable<Int32> _TEKIN_KEI_2;
        private String _TEKIN_MINUS_SHIJI;
        private Nullable<Int32> _TEKIN_LEN;
        private String _TEI_LEN_SHIKI;
        private String _TGT_LEN_SHIKI;
        /// <summary>
        /// The only decimal field. Unlike the Int32 fields around it, it can hold fractional values
        /// such as 0.5.
        /// </summary>
        private Nullable<decimal> _TGT_KASHO;
        private Nullable<Int32> _HON;
        private Nullable<Int32> _HON_CALC_LEN;
        private Nullable<Int32> _HON_CALC_PITCH;
        private Nullable<Int32> _KASHO;
        private Nullable<Int32> _ID;
        private Nullable<Int32> _SEQ_H;
        /// <summary>
        /// The four string fields at the end sit beside the integers WAKU_HABA, WAKU_LEN, TEKIN_LEN
        /// and HON_CALC_LEN, but are separate storage with no parsing between them.
        /// </summary>
        private String _WAKU_HABA_SHIKI;
        private String _WAKU_LEN_SHIKI;
        private String _TEKIN_LEN_SHIKI;
        private String _HON_CALC_LEN_SHIKI;

        /// <summary>
        /// Every property below follows this shape. The getter returns the backing field unchanged.
        /// The setter guards with an inequality test, so assigning the current value again is a
        /// no-op that raises nothing. For example, setting UPDATE_CD to "A" twice stores "A" once
        /// and notifies once.
        /// </summary>
        [DataMember]
        public String UPDATE_CD {
            get { return _UPDATE_CD; }
            set {
                // String inequality compares characters ordinally, not references, so a different
                // instance holding the same text is ignored. Null and the empty string are
                // different, so replacing null with "" stores it and notifies.
                if (value != _UPDATE_CD) {
                    // The field is written before OnPropertyChanged runs, so any code reached from
                    // that call that reads UPDATE_CD already sees the new value; reversing the two
                    // lines would expose the old one.
                    _UPDATE_CD = value;
                    OnPropertyChanged(nameof(UPDATE_CD)); //プロパティ名が変わった際にでも安全なように、nameofを使用すること。
                }
            }

        }
        [DataMember]
        public Nullable<Int32> TORI_KEY {
            get { return _TORI_KEY; }
            set {
                // Nullable<Int32> uses lifted comparison, so null equals null and clearing an
                // already null TORI_KEY raises nothing. Null and 0 differ, so null to 5 notifies,
                // 5 to 5 does not, and 5 to null notifies again.
                if (value != _TORI_KEY) {
                    _TORI_KEY = value;
                    OnPropertyChanged(nameof(TORI_KEY));  //プロパティ名が変わった際にでも安全なように、nameofを使用すること。
                }
            }

        }
        [DataMember]
        public Nullable<Int32> HYOJI_JUN {
            get { return _HYOJI_JUN; }
            set {
                // Any Int32 or null is accepted with no range check, so negative values, or the
                // same value on several instances, are stored as given.
                if (value != _HYOJI_JUN) {
                    _HYOJI_JUN = value;
                    OnPropertyChanged(nameof(HYOJI_JUN));  //プロパティ名が変わった際にでも安全なように、nameofを使用すること。
                }
            }

        }
        /// <summary>
        /// Case and whitespace count in the comparison, so "a" to "A" or "a" to "a " is a change
        /// that stores and notifies.
        /// </summary>
        [DataMember]
        public String INPUT_KBN {
            get { return _INPUT_KBN; }
            set {
                if (value != _INPUT_KBN) {
                    _INPUT_KBN = value;
                    OnPropertyChanged(nameof(INPUT_KBN)); //プロパティ名が変わった際にでも安全なように、nameofを使用すること。
                }
            }

        }
        [DataMember]
        public Nullable<Int32> ROW_COLOR {
            get { return _ROW_COLOR; }
            set {
                if (value != _ROW_COLOR) {
                    _ROW_COLOR = value;
                    OnPropertyChanged(nameof(ROW_COLOR)); //プロパティ名が変わった際にでも安全なように、nameofを使用すること。
                }
            }

        }
        /// <summary>
        /// Unlike the string-typed code properties, KUTAI_KBN_CD is a nullable integer, so its
        /// change test compares numbers rather than characters.
        /// </summary>
        [DataMember]
        public Nullable<Int32> KUTAI_KBN_CD {
            get { return _KUTAI_KBN_CD; }
            set {
                if (value != _KUTAI_KBN_CD) {
                    _KUTAI_KBN_CD = value;
                    OnPropertyChanged(nameof(KUTAI_KBN_CD)); //プロパティ名が変わった際にでも安全なように、nameofを使用すること。
                }
            }

        }
        [DataMember]
        public String BUI_MOJI {
            get { return _BUI_MOJI; }
            set {
                if (value != _BUI_MOJI) {
                    _BUI_MOJI = value;
                    OnPropertyChanged(nameof(BUI_MOJI)); //プロパティ名が変わった際にでも安全なように、nameofを使用すること。
                }
            }

        }
        [DataMember]
        public String KIGO {
            get { return _KIGO; }
            set {
                if (value != _KIGO) {
                    _KIGO = value;
                    OnPropertyChanged(nameof(KIGO)); //プロパティ名が変わった際にでも安全なように、nameofを使用すること。
                }
            }

        }
        /// <summary>
        /// BRIMENIX_CD_S and BRIMENIX_CD_E are stored independently. The class does not compare
        /// them with each other or require both to be set.
        /// </summary>
        [DataMember]
        public String BRIMENIX_CD_S {
            get { return _BRIMENIX_CD_S; }
            set {
                if (value != _BRIMENIX_CD_S) {
                    _BRIMENIX_CD_S = value;
                    OnPropertyChanged(nameof(BRIMENIX_CD_S)); //プロパティ名が変わった際にでも安全なように、nameofを使用すること。
                }
            }

        }
        [DataMember]
        public String BRIMENIX_CD_E {
            get { return _BRIMENIX_CD_E; }
            set {
                if (value != _BRIMENIX_CD_E) {
                    _BRIMENIX_CD_E = value;
                    OnPropertyChanged(nameof(BRIMENIX_CD_E)); //プロパティ名が変わった際にでも安全なように、nameofを使用すること。
                }
            }

        }
        [DataMember]
        public String TORI_NM {
            get { return _TORI_NM; }
            set {
                if (value != _TORI_NM) {
                    _TORI_NM = value;
                    OnPropertyChanged(nameof(TORI_NM)); //プロパティ名が変わった際にでも安全なように、nameofを使用すること。
                }
            }

        }
        [DataMember]
        public String PC_KBN {
            get { return _PC_KBN; }
            set {
                if (value != _PC_KBN) {
                    _PC_KBN = value;
                    OnPropertyChanged(nameof(PC_KBN)); //プロパティ名が変わった際にでも安全なように、nameofを使用すること。
                }
            }

        }
        /// <summary>
        /// Zero and negative integers pass straight through; the setter only filters out an
        /// unchanged value.
        /// </summary>
        [DataMember]
        public Nullable<Int32> TORI_BAISU {
            get { return _TORI_BAISU; }
            set {
                if (value != _TORI_BAISU) {
                    _TORI_BAISU = value;
                    OnPropertyChanged(nameof(TORI_BAISU)); //プロパティ名が変わった際にでも安全なように、nameofを使用すること。
                }
            }

        }
        [DataMember]
        public String MEMO {
            get { return _MEMO; }
            set {
                if (value != _MEMO) {
                    _MEMO = value;
                    OnPropertyChanged(nameof(MEMO)); //プロパティ名が変わった際にでも安全なように、nameofを使用すること。
                }
            }

        }
        /// <summary>
        /// SEQ and SEQ_H are separate; setting SEQ never raises a notification named SEQ_H, and the
        /// reverse holds too.
        /// </summary>
        [DataMember]
        public Nullable<Int32> SEQ {
            get { return _SEQ; }
            set {
                if (value != _SEQ) {
                    _SEQ = value;
                    OnPropertyChanged(nameof(SEQ)); //プロパティ名が変わった際にでも安全なように、nameofを使用すること。
                }
            }

        }
        /// <summary>
        /// Assigning UPDATE_CD_H leaves UPDATE_CD untouched. A caller wanting both updated must set
        /// each one, which gives two notifications.
        /// </summary>
        [DataMember]
        public String UPDATE_CD_H {
            get { return _UPDATE_CD_H; }
            set {
                if (value != _UPDATE_CD_H) {
                    _UPDATE_CD_H = value;
                    OnPropertyChanged(nameof(UPDATE_CD_H)); //プロパティ名が変わった際にでも安全なように、nameofを使用すること。
                }
            }

        }
        [DataMember]
        public Nullable<Int32> TORI_KEY_H {
            get { return _TORI_KEY_H; }
            set {
                if (value != _TORI_KEY_H) {
                    _TORI_KEY_H = value;
                    OnPropertyChanged(nameof(TORI_KEY_H)); //プロパティ名が変わった際にでも安全なように、nameofを使用すること。
                }
            }

        }
        /// <summary>
        /// LANDANIA_KEY has no _H partner in this class and, like the other keys, is stored without
        /// any check that it is set or unique.
        /// </summary>
        [DataMember]
        public Nullable<Int32> LANDANIA_KEY {
            get { return _LANDANIA_KEY; }
            set {
                if (value != _LANDANIA_KEY) {
                    _LANDANIA_KEY = value;
                    OnPropertyChanged(nameof(LANDANIA_KEY)); //プロパティ名が変わった際にでも安全なように、nameofを使用すること。
                }
            }

        }
        [DataMember]
        public Nullable<Int32> HYOJI_JUN_H {
            get { return _HYOJI_JUN_H; }
            set {
                if (value != _HYOJI_JUN_H) {
                    _HYOJI_JUN_H = value;
                    OnPropertyChanged(nameof(HYOJI_JUN_H)); //プロパティ名が変わった際にでも安全なように、nameofを使用すること。
                }
            }

        }
        [DataMember]
        public String INPUT_KBN_H {
            get { return _INPUT_KBN_H; }
            set {
                if (value != _INPUT_KBN_H) {
                    _INPUT_KBN_H = value;
                    OnPropertyChanged(nameof(INPUT_KBN_H)); //プロパティ名が変わった際にでも安全なように、nameofを使用すること。
                }
            }

        }
        /// <summary>
        /// ROW_COLOR_H uses the same lifted nullable comparison as ROW_COLOR, so null to 0 is a
        /// change here as well.
        /// </summary>
        [DataMember]
        public Nullable<Int32> ROW_COLOR_H {
            get { return _ROW_COLOR_H; }
            set {
                if (value != _ROW_COLOR_H) {
                    _ROW_COLOR_H = value;
                    OnPropertyChanged(nameof(ROW_COLOR_H)); //プロパティ名が変わった際にでも安全なように、nameofを使用すること。
                }
            }

        }
        [DataMember]
        public String MEMO_H {
            get { return _MEMO_H; }
            set {
                if (value != _MEMO_H) {
                    _MEMO_H = value;
                    OnPropertyChanged(nameof(MEMO_H)); //プロパティ名が変わった際にでも安全なように、nameofを使用すること。
                }
            }

        }
        /// <summary>
        /// A null code and an empty code are different values to this setter, so switching between
        /// them notifies each time.
        /// </summary>
        [DataMember]
        public String CON_KYODO_CD {
            get { return _CON_KYODO_CD; }
            set {
                if (value != _CON_KYODO_CD) {
                    _CON_KYODO_CD = value;
                    OnPropertyChanged(nameof(CON_KYODO_CD)); //プロパティ名が変わった際にでも安全なように、nameofを使用すること。
                }
            }

        }
        [DataMember]
        public String CON_MINUS_SHIJI {
            get { return _CON_MINUS_SHIJI; }
            set {
                if (value != _CON_MINUS_SHIJI) {
                    _CON_MINUS_SHIJI = value;
                    OnPropertyChanged(nameof(CON_MINUS_SHIJI)); //プロパティ名が変わった際にでも安全なように、nameofを使用すること。
                }
            }

        }
        /// <summary>
        /// CON_TAKASA, CON_HABA, CON_LEN and CON_KASHO are four unrelated integers to this class.
        /// None is recomputed when another changes.
        /// </summary>
        [DataMember]
        public Nullable<Int32> CON_TAKASA {
            get { return _CON_TAKASA; }
            set {
                if (value != _CON_TAKASA) {
                    _CON_TAKASA = value;
                    OnPropertyChanged(nameof(CON_TAKASA)); //プロパティ名が変わった際にでも安全なように、nameofを使用すること。
                }
            }

        }
        [DataMember]
        public Nullable<Int32> CON_HABA {
            get { return _CON_HABA; }
            set {
                if (value != _CON_HABA) {
                    _CON_HABA = value;
                    OnPropertyChanged(nameof(CON_HABA)); //プロパティ名が変わった際にでも安全なように、nameofを使用すること。
                }
            }

        }
        [DataMember]
        public Nullable<Int32> CON_LEN {
            get { return _CON_LEN; }
            set {
                if (value != _CON_LEN) {
                    _CON_LEN = value;
                    OnPropertyChanged(nameof(CON_LEN)); //プロパティ名が変わった際にでも安全なように、nameofを使用すること。
                }
            }

        }
        [DataMember]
        public Nullable<Int32> CON_KASHO {
            get { return _CON_KASHO; }
            set {
                if (value != _CON_KASHO) {
                    _CON_KASHO = value;
                    OnPropertyChanged(nameof(CON_KASHO)); //プロパティ名が変わった際にでも安全なように、nameofを使用すること。
                }
            }

        }
        /// <summary>
        /// Stored exactly as assigned; no padding or case folding happens here, so " 1" and "1" are
        /// different codes.
        /// </summary>
        [DataMember]
        public String KATASHU_CD {
            get { return _KATASHU_CD; }
            set {
                if (value != _KATASHU_CD) {
                    _KATASHU_CD = value;
                    OnPropertyChanged(nameof(KATASHU_CD)); //プロパティ名が変わった際にでも安全なように、nameofを使用すること。
                }
            }

        }
        [DataMember]
        public String WAKU_MINUS_SHIJI {
            get { return _WAKU_MINUS_SHIJI; }
            set {
                if (value != _WAKU_MINUS_SHIJI) {
                    _WAKU_MINUS_SHIJI = value;
                    OnPropertyChanged(nameof(WAKU_MINUS_SHIJI)); //プロパティ名が変わった際にでも安全なように、nameofを使用すること。
                }
            }

        }
        /// <summary>
        /// Setting WAKU_HABA does not touch WAKU_HABA_SHIKI, and setting that string does not parse
        /// into this integer.
        /// </summary>
        [DataMember]
        public Nullable<Int32> WAKU_HABA {
            get { return _WAKU_HABA; }
            set {
                if (value != _WAKU_HABA) {
                    _WAKU_HABA = value;
                    OnPropertyChanged(nameof(WAKU_HABA)); //プロパティ名が変わった際にでも安全なように、nameofを使用すること。
                }
            }

        }
        [DataMember]
        public Nullable<Int32> WAKU_LEN {
            get { return _WAKU_LEN; }
            set {
                if (value != _WAKU_LEN) {
                    _WAKU_LEN = value;
                    OnPropertyChanged(nameof(WAKU_LEN)); //プロパティ名が変わった際にでも安全なように、nameofを使用すること。
                }
            }

        }
        [DataMember]
        public Nullable<Int32> WAKU_KASHO {
            get { return _WAKU_KASHO; }
            set {
                if (value != _WAKU_KASHO) {
                    _WAKU_KASHO = value;
                    OnPropertyChanged(nameof(WAKU_KASHO)); //プロパティ名が変わった際にでも安全なように、nameofを使用すること。
                }
            }

        }
        /// <summary>
        /// Each string property, including this one, keeps null as a valid stored state distinct
        /// from "", and the getter returns null rather than a default.
        /// </summary>
        [DataMember]
        public String BUZAI_SHUBETSU_KBN {
            get { return _BUZAI_SHUBETSU_KBN; }
            set {
                if (value != _BUZAI_SHUBETSU_KBN) {
                    _BUZAI_SHUBETSU_KBN = value;
                    OnPropertyChanged(nameof(BUZAI_SHUBETSU_KBN)); //プロパティ名が変わった際にでも安全なように、nameofを使用すること。
                }
            }

        }
        [DataMember]
        public String TEKIN_NM {
            get { return _TEKIN_NM; }
            set {
                if (value != _TEKIN_NM) {
                    _TEKIN_NM = value;
                    OnPropertyChanged(nameof(TEKIN_NM)); //プロパティ名が変わった際にでも安全なように、nameofを使用すること。
                }
            }

        }
        [DataMember]
        public String SPIRAL_KBN {
            get { return _SPIRAL_KBN; }
            set {
                if (value != _SPIRAL_KBN) {
                    _SPIRAL_KBN = value;
                    OnPropertyChanged(nameof(SPIRAL_KBN)); //プロパティ名が変わった際にでも安全なように、nameofを使用すること。
                }
            }

        }
        [DataMember]
        public String TEKIN_ZAI_CD {
            get { return _TEKIN_ZAI_CD; }
            set {
                if (value != _TEKIN_ZAI_CD) {
                    _TEKIN_ZAI_CD = value;
                    OnPropertyChanged(nameof(TEKIN_ZAI_CD)); //プロパティ名が変わった際にでも安全なように、nameofを使用すること。
                }
            }

        }
        /// <summary>
        /// TEKIN_KEI_1 and TEKIN_KEI_2 are independent; setting one to the other's value notifies
        /// only for the one assigned.
        /// </summary>
        [DataMember]
        public Nullable<Int32> TEKIN_KEI_1 {
            get { return _TEKIN_KEI_1; }
            set {
                if (value != _TEKIN_KEI_1) {
                    _TEKIN_KEI_1 = value;
                    OnPropertyChanged(nameof(TEKIN_KEI_1)); //プロパティ名が変わった際にでも安全なように、nameofを使用すること。
                }
            }

        }
        [DataMember]
        public Nullable<Int32> TEKIN_KEI_2 {
            get { return _TEKIN_KEI_2; }
            set {
                if (value != _TEKIN_KEI_2) {
                    _TEKIN_KEI_2 = value;
                    OnPropertyChanged(nameof(TEKIN_KEI_2)); //プロパティ名が変わった際にでも安全なように、nameofを使用すること。
                }
            }

        }
        [DataMember]
        public String TEKIN_MINUS_SHIJI {
            get { return _TEKIN_MINUS_SHIJI; }
            set {
                if (value != _TEKIN_MINUS_SHIJI) {
                    _TEKIN_MINUS_SHIJI = value;
                    OnPropertyChanged(nameof(TEKIN_MINUS_SHIJI)); //プロパティ名が変わった際にでも安全なように、nameofを使用すること。
                }
            }

        }
        [DataMember]
        public Nullable<Int32> TEKIN_LEN {
            get { return _TEKIN_LEN; }
            set {
                if (value != _TEKIN_LEN) {
                    _TEKIN_LEN = value;
                    OnPropertyChanged(nameof(TEKIN_LEN)); //プロパティ名が変わった際にでも安全なように、nameofを使用すること。
                }
            }

        }
        /// <summary>
        /// TEI_LEN_SHIKI and TGT_LEN_SHIKI are plain strings. Nothing in this class evaluates or
        /// checks their content.
        /// </summary>
        [DataMember]
        public String TEI_LEN_SHIKI {
            get { return _TEI_LEN_SHIKI; }
            set {
                if (value != _TEI_LEN_SHIKI) {
                    _TEI_LEN_SHIKI = value;
                    OnPropertyChanged(nameof(TEI_LEN_SHIKI)); //プロパティ名が変わった際にでも安全なように、nameofを使用すること。
                }
            }

        }
        [DataMember]
        public String TGT_LEN_SHIKI {
            get { return _TGT_LEN_SHIKI; }
            set {
                if (value != _TGT_LEN_SHIKI) {
                    _TGT_LEN_SHIKI = value;
                    OnPropertyChanged(nameof(TGT_LEN_SHIKI)); //プロパティ名が変わった際にでも安全なように、nameofを使用すること。
                }
            }

        }
        /// <summary>
        /// Decimal equality ignores scale. If 2.5m is stored and 2.50m is assigned, the values
        /// compare equal, so the field keeps 2.5m and no notification is raised. Whichever scale
        /// was first stored for a value therefore survives later equal assignments.
        /// </summary>
        [DataMember]
        public Nullable<decimal> TGT_KASHO {
            get { return _TGT_KASHO; }
            set {
                if (value != _TGT_KASHO) {
                    _TGT_KASHO = value;
                    OnPropertyChanged(nameof(TGT_KASHO)); //プロパティ名が変わった際にでも安全なように、nameofを使用すること。
                }
            }

        }
        /// <summary>
        /// HON, HON_CALC_LEN and HON_CALC_PITCH are set separately. Changing the length or pitch
        /// here leaves HON as it was, and each raises only its own name.
        /// </summary>
        [DataMember]
        public Nullable<Int32> HON {
            get { return _HON; }
            set {
                if (value != _HON) {
                    _HON = value;
                    OnPropertyChanged(nameof(HON)); //プロパティ名が変わった際にでも安全なように、nameofを使用すること。
                }
            }

        }
        [DataMember]
        public Nullable<Int32> HON_CALC_LEN {
            get { return _HON_CALC_LEN; }
            set {
                if (value != _HON_CALC_LEN) {
                    _HON_CALC_LEN = value;
                    OnPropertyChanged(nameof(HON_CALC_LEN)); //プロパティ名が変わった際にでも安全なように、nameofを使用すること。
                }
            }

        }
        [DataMember]
        public Nullable<Int32> HON_CALC_PITCH {
            get { return _HON_CALC_PITCH; }
            set {
                if (value != _HON_CALC_PITCH) {
                    _HON_CALC_PITCH = value;
                    OnPropertyChanged(nameof(HON_CALC_PITCH)); //プロパティ名が変わった際にでも安全なように、nameofを使用すること。
                }
            }

        }
        /// <summary>
        /// KASHO is distinct from CON_KASHO and WAKU_KASHO; each has its own field and its own
        /// notification name.
        /// </summary>
        [DataMember]
        public Nullable<Int32> KASHO {
            get { return _KASHO; }
            set {
                if (value != _KASHO) {
                    _KASHO = value;
                    OnPropertyChanged(nameof(KASHO)); //プロパティ名が変わった際にでも安全なように、nameofを使用すること。
                }
            }

        }
        /// <summary>
        /// ID may be null and may repeat across instances; the setter applies only the change test.
        /// </summary>
        [DataMember]
        public Nullable<Int32> ID {
            get { return _ID; }
            set {
                if (value != _ID) {
                    _ID = value;
                    OnPropertyChanged(nameof(ID)); //プロパティ名が変わった際にでも安全なように、nameofを使用すること。
                }
            }

        }
        /// <summary>
        /// SEQ_H follows the same nullable comparison as SEQ. Null to 0 notifies, and 0 to 0 does
        /// not.
        /// </summary>
        [DataMember]
        public Nullable<Int32> SEQ_H {
            get { return _SEQ_H; }
            set {
                if (value != _SEQ_H) {
                    _SEQ_H = value;
                    OnPropertyChanged(nameof(SEQ_H)); //プロパティ名が変わった際にでも安全なように、nameofを使用すること。
                }
            }

        }
        /// <summary>
        /// WAKU_HABA_SHIKI is kept apart from the integer WAKU_HABA. The two can hold unrelated
        /// values unless the caller sets both.
        /// </summary>
        [DataMember]
        public String WAKU_HABA_SHIKI {
            get { return _WAKU_HABA_SHIKI; }
            set {
                if (value != _WAKU_HABA_SHIKI) {
                    _WAKU_HABA_SHIKI = value;
                    OnPropertyChanged(nameof(WAKU_HABA_SHIKI)); //プロパティ名が変わった際にでも安全なように、nameofを使用すること。
                }
            }

        }
        [DataMember]
        public String WAKU_LEN_SHIKI {
            get { return _WAKU_LEN_SHIKI; }
            set {
                if (value != _WAKU_LEN_SHIKI) {
                    _WAKU_LEN_SHIKI = value;
                    OnPropertyChanged(nameof(WAKU_LEN_SHIKI)); //プロパティ名が変わった際にでも安全なように、nameofを使用すること。
                }
            }

        }
        /// <summary>
        /// TEKIN_LEN_SHIKI and the integer TEKIN_LEN are likewise independent; assigning text here
        /// never changes TEKIN_LEN.
        /// </summary>
        [DataMember]
        public String TEKIN_LEN_SHIKI {
            get { return _TEKIN_LEN_SHIKI; }
            set {
                if (value != _TEKIN_LEN_SHIKI) {
                    _TEKIN_LEN_SHIKI = value;
                    OnPropertyChanged(nameof(TEKIN_LEN_SHIKI)); //プロパティ名が変わった際にでも安全なように、nameofを使用すること。
                }
            }

        }
        /// <summary>
        /// Like every property above, this one notifies only under its own name. Code that tracks
        /// HON_CALC_LEN must watch that property separately, because changes here raise nothing for
        /// it.
        /// </summary>
        [DataMember]
        public String HON_CALC_LEN_SHIKI {
            get { return _HON_CALC_LEN_SHIKI; }
            set {
                if (value != _HON_CALC_LEN_SHIKI) {
                    _HON_CALC_LEN_SHIKI = value;
                    OnPropertyChanged(nameof(HON_CALC_LEN_SHIKI)); //プロパティ名が変わった際にでも安全なように、nameofを使用すること。
                }
            }

        }

    }

}
