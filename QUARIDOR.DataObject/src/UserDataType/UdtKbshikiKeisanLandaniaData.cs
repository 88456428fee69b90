/*
 * Holds one record of nullable integers, decimals and strings as a DataContract-serializable
 * object that reports changes. Each private field backs one public DataMember property. The getter
 * returns the field. The setter compares the incoming value with the stored one and, only when
 * they differ, stores it and then calls OnPropertyChanged from KUserDataTypeBase with the
 * property's name. No property reads or writes any other, so values can be assigned in any order,
 * and every field starts as null because no constructor or initializer sets it.
 */
using ZENRARIA.DataObject.Base;
using System.Windows.Controls;
using ZENRARIA;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 壁式計算の拾いデータ
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class UdtKbshikiKeisanLandaniaData : KUserDataTypeBase
    {
        // *
        // * メンバ変数
        // *
        private int? _TORI_KEY;
        /// <summary>
        /// All fields are nullable, so null means "never set" both after construction and after
        /// DataContractSerializer deserialization. That serializer skips constructors and leaves a
        /// field null when its member is absent from the data.
        /// </summary>
        private int? _LANDANIA_KEY;
        private string _INPUT_KBN;
        private string _TATEGU_KIGO;
        private int? _TATEGU_KASHO;
        private decimal? _KAIKO_HABA_METER;
        private decimal? _KAIKO_TAKASA_METER;
        private string _SHITA_JOIN_SHIJI;
        private string _HOKYO_HOSEI_KBN;
        private string _HOKYO_KEIJO_KBN;
        private string _HOKYO_CALC_KBN;
        private string _HOKYO_ZAI_CD;
        private int? _HOKYO_KEI;
        private decimal? _HOKYO_LEN_METER;
        private string _HOKYO_TEI_LEN_SHIKI;
        private string _HOKYO_TGT_LEN_SHIKI;
        private int? _HOKYO_TGT_KASHO;
        private decimal? _HOKYO_PITCH_METER;
        private int? _HOKYO_HON;
        private string _WIRE_CD_1;
        private int? _WIRE_KASHO_1;
        private string _WIRE_CD_2;
        private int? _WIRE_KASHO_2;
        private int? _YOSETSU_KASHO_TATE;
        private int? _YOSETSU_KASHO_YOKO;
        private int? _SEQ;

        // *
        // * プロパティ
        // *
        [System.Runtime.Serialization.DataMember]
        public int? TORI_KEY
        {
            // Returns the backing field as is, with no default substituted, so a reader must
            // handle null itself.
            get { return _TORI_KEY; }
            set
            {
                // int? inequality is lifted: null against null counts as equal and is skipped.
                // Null against 0 counts as different. Changing 5 to null therefore stores null and
                // raises a change.
                if (value != this._TORI_KEY)
                {
                    _TORI_KEY = value;
                    // The field is assigned before the notification, so a handler that reads
                    // TORI_KEY already sees the new value. The literal must match the property
                    // name exactly or listeners keyed on that name miss the change.
                    OnPropertyChanged("TORI_KEY");
                }
            }
        }

        /// <summary>
        /// The attribute is on the property, not the field, so the serialized member is named
        /// LANDANIA_KEY and deserialization writes through this setter. Renaming the property
        /// changes the data contract.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? LANDANIA_KEY
        {
            get { return _LANDANIA_KEY; }
            set
            {
                if (value != this._LANDANIA_KEY)
                {
                    _LANDANIA_KEY = value;
                    OnPropertyChanged("LANDANIA_KEY");
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public string INPUT_KBN
        {
            get { return _INPUT_KBN; }
            set
            {
                // String != compares contents ordinally, so assigning an equal string held in a
                // different instance does nothing. "" against null, or "a" against "A", counts as
                // a change and is stored.
                if (value != this._INPUT_KBN)
                {
                    _INPUT_KBN = value;
                    OnPropertyChanged("INPUT_KBN");
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public string TATEGU_KIGO
        {
            get { return _TATEGU_KIGO; }
            set
            {
                if (value != this._TATEGU_KIGO)
                {
                    _TATEGU_KIGO = value;
                    OnPropertyChanged("TATEGU_KIGO");
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public int? TATEGU_KASHO
        {
            get { return _TATEGU_KASHO; }
            set
            {
                if (value != this._TATEGU_KASHO)
                {
                    _TATEGU_KASHO = value;
                    OnPropertyChanged("TATEGU_KASHO");
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public decimal? KAIKO_HABA_METER
        {
            get { return _KAIKO_HABA_METER; }
            set
            {
                // Decimal equality ignores trailing zeros. With 1.5 stored, assigning 1.50 fails
                // this test, so the field keeps 1.5 and no notification is raised.
                if (value != this._KAIKO_HABA_METER)
                {
                    _KAIKO_HABA_METER = value;
                    OnPropertyChanged("KAIKO_HABA_METER");
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public decimal? KAIKO_TAKASA_METER
        {
            get { return _KAIKO_TAKASA_METER; }
            set
            {
                if (value != this._KAIKO_TAKASA_METER)
                {
                    _KAIKO_TAKASA_METER = value;
                    OnPropertyChanged("KAIKO_TAKASA_METER");
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public string SHITA_JOIN_SHIJI
        {
            get { return _SHITA_JOIN_SHIJI; }
            set
            {
                // Without this guard every write, including one that echoes the current value
                // back, would raise a change for SHITA_JOIN_SHIJI.
                if (value != this._SHITA_JOIN_SHIJI)
                {
                    _SHITA_JOIN_SHIJI = value;
                    OnPropertyChanged("SHITA_JOIN_SHIJI");
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public string HOKYO_HOSEI_KBN
        {
            get { return _HOKYO_HOSEI_KBN; }
            set
            {
                if (value != this._HOKYO_HOSEI_KBN)
                {
                    _HOKYO_HOSEI_KBN = value;
                    // Only the name HOKYO_HOSEI_KBN is reported. Nothing in this class
                    // recalculates or re-announces other properties when it changes.
                    OnPropertyChanged("HOKYO_HOSEI_KBN");
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public string HOKYO_KEIJO_KBN
        {
            get { return _HOKYO_KEIJO_KBN; }
            set
            {
                if (value != this._HOKYO_KEIJO_KBN)
                {
                    _HOKYO_KEIJO_KBN = value;
                    OnPropertyChanged("HOKYO_KEIJO_KBN");
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public string HOKYO_CALC_KBN
        {
            get { return _HOKYO_CALC_KBN; }
            set
            {
                if (value != this._HOKYO_CALC_KBN)
                {
                    _HOKYO_CALC_KBN = value;
                    OnPropertyChanged("HOKYO_CALC_KBN");
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public string HOKYO_ZAI_CD
        {
            get { return _HOKYO_ZAI_CD; }
            set
            {
                if (value != this._HOKYO_ZAI_CD)
                {
                    _HOKYO_ZAI_CD = value;
                    OnPropertyChanged("HOKYO_ZAI_CD");
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public int? HOKYO_KEI
        {
            get { return _HOKYO_KEI; }
            set
            {
                // During deserialization the fields start null, so any member arriving with a
                // non-null value passes this test and raises its notification while the object is
                // still being filled.
                if (value != this._HOKYO_KEI)
                {
                    _HOKYO_KEI = value;
                    OnPropertyChanged("HOKYO_KEI");
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public decimal? HOKYO_LEN_METER
        {
            get { return _HOKYO_LEN_METER; }
            set
            {
                if (value != this._HOKYO_LEN_METER)
                {
                    // Any decimal is accepted as given. No rounding, unit conversion or sign check
                    // is applied before storing.
                    _HOKYO_LEN_METER = value;
                    OnPropertyChanged("HOKYO_LEN_METER");
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public string HOKYO_TEI_LEN_SHIKI
        {
            get { return _HOKYO_TEI_LEN_SHIKI; }
            set
            {
                if (value != this._HOKYO_TEI_LEN_SHIKI)
                {
                    _HOKYO_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKYO_TEI_LEN_SHIKI");
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public string HOKYO_TGT_LEN_SHIKI
        {
            get { return _HOKYO_TGT_LEN_SHIKI; }
            set
            {
                if (value != this._HOKYO_TGT_LEN_SHIKI)
                {
                    _HOKYO_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("HOKYO_TGT_LEN_SHIKI");
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public int? HOKYO_TGT_KASHO
        {
            get { return _HOKYO_TGT_KASHO; }
            set
            {
                if (value != this._HOKYO_TGT_KASHO)
                {
                    _HOKYO_TGT_KASHO = value;
                    OnPropertyChanged("HOKYO_TGT_KASHO");
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public decimal? HOKYO_PITCH_METER
        {
            get { return _HOKYO_PITCH_METER; }
            set
            {
                if (value != this._HOKYO_PITCH_METER)
                {
                    _HOKYO_PITCH_METER = value;
                    OnPropertyChanged("HOKYO_PITCH_METER");
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public int? HOKYO_HON
        {
            get { return _HOKYO_HON; }
            set
            {
                // No range check is made, so zero or negative counts are stored and announced like
                // any other value.
                if (value != this._HOKYO_HON)
                {
                    _HOKYO_HON = value;
                    OnPropertyChanged("HOKYO_HON");
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public string WIRE_CD_1
        {
            get { return _WIRE_CD_1; }
            set
            {
                if (value != this._WIRE_CD_1)
                {
                    _WIRE_CD_1 = value;
                    OnPropertyChanged("WIRE_CD_1");
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public int? WIRE_KASHO_1
        {
            get { return _WIRE_KASHO_1; }
            set
            {
                if (value != this._WIRE_KASHO_1)
                {
                    _WIRE_KASHO_1 = value;
                    OnPropertyChanged("WIRE_KASHO_1");
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public string WIRE_CD_2
        {
            get { return _WIRE_CD_2; }
            set
            {
                // The WIRE_*_1 and WIRE_*_2 properties are independent. Setting one never clears
                // or copies into the other.
                if (value != this._WIRE_CD_2)
                {
                    _WIRE_CD_2 = value;
                    OnPropertyChanged("WIRE_CD_2");
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public int? WIRE_KASHO_2
        {
            get { return _WIRE_KASHO_2; }
            set
            {
                if (value != this._WIRE_KASHO_2)
                {
                    _WIRE_KASHO_2 = value;
                    OnPropertyChanged("WIRE_KASHO_2");
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public int? YOSETSU_KASHO_TATE
        {
            get { return _YOSETSU_KASHO_TATE; }
            set
            {
                if (value != this._YOSETSU_KASHO_TATE)
                {
                    _YOSETSU_KASHO_TATE = value;
                    OnPropertyChanged("YOSETSU_KASHO_TATE");
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public int? YOSETSU_KASHO_YOKO
        {
            get { return _YOSETSU_KASHO_YOKO; }
            set
            {
                // YOSETSU_KASHO_TATE and YOSETSU_KASHO_YOKO are set and reported separately.
                // Changing one leaves the other untouched.
                if (value != this._YOSETSU_KASHO_YOKO)
                {
                    _YOSETSU_KASHO_YOKO = value;
                    OnPropertyChanged("YOSETSU_KASHO_YOKO");
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public int? SEQ
        {
            get { return _SEQ; }
            set
            {
                // Nothing in this class assigns, increments or validates SEQ, so any ordering or
                // uniqueness must be kept by the code that sets it.
                if (value != this._SEQ)
                {
                    _SEQ = value;
                    OnPropertyChanged("SEQ");
                }
            }
        }
    }
}
