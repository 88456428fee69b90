/*
 * Holds one record of nullable integers, decimals and strings as a DataContract-serializable
 * object that announces each change through KUserDataTypeBase.OnPropertyChanged. Every property
 * wraps one private field. Its getter returns the field, and its setter stores and then reports
 * the new value only when it differs from the stored one under the type's own equality. TORI_KEY,
 * INPUT_KBN, YOSETSU_KASHO_TATE, YOSETSU_KASHO_YOKO and SEQ appear here with the same names and
 * types as in UdtKbshikiKeisanLandaniaData. No property is computed from another, so assignments
 * may come in any order.
 */
using ZENRARIA.DataObject.Base;
using System.Windows.Controls;
using ZENRARIA;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 壁式計算の通りデータ
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class UdtKbshikiKeisanToriData : KUserDataTypeBase
    {
        // *
        // * メンバ変数
        // *
        private int? _TORI_KEY;
        /// <summary>
        /// Fields start null, so code that reads a property before it is set, or after
        /// deserializing data that lacks the member, receives null rather than 0 or "".
        /// </summary>
        private string _INPUT_KBN;
        private int? _KUTAI_KBN_CD;
        private string _KIGO;
        private int? _BRIMENIX_SEQ;
        private string _TORI_NM;
        private int? _TORI_BAISU;
        private string _HIDARI_KBN;
        private decimal? _HIDARI_SUNPO_METER;
        private decimal? _SPAN_METER;
        private string _MIGI_KBN;
        private decimal? _MIGI_SUNPO_METER;
        private decimal? _KAIDAKA_METER;
        private string _JOIN_KBN_UE;
        private string _JOIN_BUI_MOJI_UE;
        private string _JOIN_KIGO_UE;
        private decimal? _JOIN_SUNPO_UE_METER;
        private string _JOIN_KATA_SHIJI_UE;
        private string _JOIN_BUI_MOJI_SHITA;
        private string _JOIN_KIGO_SHITA;
        private decimal? _JOIN_SUNPO_SHITA_METER;
        private int? _JOIN_KUTAI_KBN_CD_HIDARI;
        private int? _JOIN_KUTAI_KBN_CD_MIGI;
        private string _KATASHU_CD_HIDARI_KOGUCHI;
        private string _KATASHU_CD_MIGI_KOGUCHI;
        private int? _YOSETSU_KASHO_TATE;
        private int? _YOSETSU_KASHO_YOKO;
        private string _MEMO;
        /// <summary>
        /// ID and SEQ are both plain nullable integers. The class neither generates nor checks them
        /// for uniqueness.
        /// </summary>
        private int? _ID;
        private int? _SEQ;

        // *
        // * プロパティ
        // *
        [System.Runtime.Serialization.DataMember]
        public int? TORI_KEY
        {
            // Returns the stored value directly, so null passes straight through to callers and
            // bindings.
            get { return _TORI_KEY; }
            set
            {
                // The lifted int? comparison treats null and null as equal but null and 0 as
                // different. Going from null to 0 stores 0 and raises a change.
                if (value != this._TORI_KEY)
                {
                    _TORI_KEY = value;
                    // The field is updated first so handlers see the new TORI_KEY. The name string
                    // must stay identical to the property name, or name-based listeners will not
                    // match it.
                    OnPropertyChanged("TORI_KEY");
                }
            }
        }

        /// <summary>
        /// DataMember is on the property, so serialization reads the getter and deserialization
        /// runs this setter. The member name in the data is the property name, INPUT_KBN.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string INPUT_KBN
        {
            get { return _INPUT_KBN; }
            set
            {
                if (value != this._INPUT_KBN)
                {
                    _INPUT_KBN = value;
                    OnPropertyChanged("INPUT_KBN");
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public int? KUTAI_KBN_CD
        {
            get { return _KUTAI_KBN_CD; }
            set
            {
                // A code of 0 is stored and compared as a real value distinct from null. There is
                // no check that the code falls in any set.
                if (value != this._KUTAI_KBN_CD)
                {
                    _KUTAI_KBN_CD = value;
                    OnPropertyChanged("KUTAI_KBN_CD");
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public string KIGO
        {
            get { return _KIGO; }
            set
            {
                // Strings compare by content, ordinally and case-sensitively. Replacing "A" with
                // "a", or null with "", counts as a change.
                if (value != this._KIGO)
                {
                    _KIGO = value;
                    OnPropertyChanged("KIGO");
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public int? BRIMENIX_SEQ
        {
            get { return _BRIMENIX_SEQ; }
            set
            {
                if (value != this._BRIMENIX_SEQ)
                {
                    _BRIMENIX_SEQ = value;
                    OnPropertyChanged("BRIMENIX_SEQ");
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public string TORI_NM
        {
            get { return _TORI_NM; }
            set
            {
                // No trimming or length limit is applied, so TORI_NM is stored exactly as
                // assigned, including surrounding spaces.
                if (value != this._TORI_NM)
                {
                    _TORI_NM = value;
                    OnPropertyChanged("TORI_NM");
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public int? TORI_BAISU
        {
            get { return _TORI_BAISU; }
            set
            {
                // TORI_BAISU accepts any int, including zero and negatives, without a range check.
                if (value != this._TORI_BAISU)
                {
                    _TORI_BAISU = value;
                    OnPropertyChanged("TORI_BAISU");
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public string HIDARI_KBN
        {
            get { return _HIDARI_KBN; }
            set
            {
                if (value != this._HIDARI_KBN)
                {
                    _HIDARI_KBN = value;
                    OnPropertyChanged("HIDARI_KBN");
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public decimal? HIDARI_SUNPO_METER
        {
            get { return _HIDARI_SUNPO_METER; }
            set
            {
                // Setting HIDARI_SUNPO_METER does not touch SPAN_METER or MIGI_SUNPO_METER and
                // reports only its own name. Any total built from them must listen for each name
                // separately.
                if (value != this._HIDARI_SUNPO_METER)
                {
                    _HIDARI_SUNPO_METER = value;
                    OnPropertyChanged("HIDARI_SUNPO_METER");
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public decimal? SPAN_METER
        {
            get { return _SPAN_METER; }
            set
            {
                // Decimal comparison ignores scale. With 3 stored, assigning 3.000 is treated as
                // no change, so the field keeps 3 and no notification follows.
                if (value != this._SPAN_METER)
                {
                    _SPAN_METER = value;
                    OnPropertyChanged("SPAN_METER");
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public string MIGI_KBN
        {
            get { return _MIGI_KBN; }
            set
            {
                if (value != this._MIGI_KBN)
                {
                    _MIGI_KBN = value;
                    OnPropertyChanged("MIGI_KBN");
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public decimal? MIGI_SUNPO_METER
        {
            get { return _MIGI_SUNPO_METER; }
            set
            {
                if (value != this._MIGI_SUNPO_METER)
                {
                    _MIGI_SUNPO_METER = value;
                    OnPropertyChanged("MIGI_SUNPO_METER");
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public decimal? KAIDAKA_METER
        {
            get { return _KAIDAKA_METER; }
            set
            {
                // The decimal is stored as given, with no rounding, unit conversion or sign check.
                if (value != this._KAIDAKA_METER)
                {
                    _KAIDAKA_METER = value;
                    OnPropertyChanged("KAIDAKA_METER");
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public string JOIN_KBN_UE
        {
            get { return _JOIN_KBN_UE; }
            set
            {
                // Each JOIN_*_UE value is independent of its JOIN_*_SHITA counterpart. Changing
                // the upper one never alters or reports the lower.
                if (value != this._JOIN_KBN_UE)
                {
                    _JOIN_KBN_UE = value;
                    OnPropertyChanged("JOIN_KBN_UE");
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public string JOIN_BUI_MOJI_UE
        {
            get { return _JOIN_BUI_MOJI_UE; }
            set
            {
                if (value != this._JOIN_BUI_MOJI_UE)
                {
                    _JOIN_BUI_MOJI_UE = value;
                    OnPropertyChanged("JOIN_BUI_MOJI_UE");
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public string JOIN_KIGO_UE
        {
            get { return _JOIN_KIGO_UE; }
            set
            {
                if (value != this._JOIN_KIGO_UE)
                {
                    _JOIN_KIGO_UE = value;
                    OnPropertyChanged("JOIN_KIGO_UE");
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public decimal? JOIN_SUNPO_UE_METER
        {
            get { return _JOIN_SUNPO_UE_METER; }
            set
            {
                // The guard stops a binding that writes the current value back from raising a
                // second change for JOIN_SUNPO_UE_METER.
                if (value != this._JOIN_SUNPO_UE_METER)
                {
                    _JOIN_SUNPO_UE_METER = value;
                    OnPropertyChanged("JOIN_SUNPO_UE_METER");
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public string JOIN_KATA_SHIJI_UE
        {
            get { return _JOIN_KATA_SHIJI_UE; }
            set
            {
                if (value != this._JOIN_KATA_SHIJI_UE)
                {
                    _JOIN_KATA_SHIJI_UE = value;
                    OnPropertyChanged("JOIN_KATA_SHIJI_UE");
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public string JOIN_BUI_MOJI_SHITA
        {
            get { return _JOIN_BUI_MOJI_SHITA; }
            set
            {
                if (value != this._JOIN_BUI_MOJI_SHITA)
                {
                    _JOIN_BUI_MOJI_SHITA = value;
                    OnPropertyChanged("JOIN_BUI_MOJI_SHITA");
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public string JOIN_KIGO_SHITA
        {
            get { return _JOIN_KIGO_SHITA; }
            set
            {
                if (value != this._JOIN_KIGO_SHITA)
                {
                    _JOIN_KIGO_SHITA = value;
                    OnPropertyChanged("JOIN_KIGO_SHITA");
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public decimal? JOIN_SUNPO_SHITA_METER
        {
            get { return _JOIN_SUNPO_SHITA_METER; }
            set
            {
                if (value != this._JOIN_SUNPO_SHITA_METER)
                {
                    _JOIN_SUNPO_SHITA_METER = value;
                    OnPropertyChanged("JOIN_SUNPO_SHITA_METER");
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public int? JOIN_KUTAI_KBN_CD_HIDARI
        {
            get { return _JOIN_KUTAI_KBN_CD_HIDARI; }
            set
            {
                // JOIN_KUTAI_KBN_CD_HIDARI and JOIN_KUTAI_KBN_CD_MIGI are kept separately.
                // Assigning one never mirrors into the other.
                if (value != this._JOIN_KUTAI_KBN_CD_HIDARI)
                {
                    _JOIN_KUTAI_KBN_CD_HIDARI = value;
                    OnPropertyChanged("JOIN_KUTAI_KBN_CD_HIDARI");
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public int? JOIN_KUTAI_KBN_CD_MIGI
        {
            get { return _JOIN_KUTAI_KBN_CD_MIGI; }
            set
            {
                if (value != this._JOIN_KUTAI_KBN_CD_MIGI)
                {
                    _JOIN_KUTAI_KBN_CD_MIGI = value;
                    OnPropertyChanged("JOIN_KUTAI_KBN_CD_MIGI");
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public string KATASHU_CD_HIDARI_KOGUCHI
        {
            get { return _KATASHU_CD_HIDARI_KOGUCHI; }
            set
            {
                if (value != this._KATASHU_CD_HIDARI_KOGUCHI)
                {
                    _KATASHU_CD_HIDARI_KOGUCHI = value;
                    OnPropertyChanged("KATASHU_CD_HIDARI_KOGUCHI");
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public string KATASHU_CD_MIGI_KOGUCHI
        {
            get { return _KATASHU_CD_MIGI_KOGUCHI; }
            set
            {
                // The comparison is case-sensitive, so codes differing only in letter case count
                // as a change and are stored.
                if (value != this._KATASHU_CD_MIGI_KOGUCHI)
                {
                    _KATASHU_CD_MIGI_KOGUCHI = value;
                    OnPropertyChanged("KATASHU_CD_MIGI_KOGUCHI");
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
                // YOSETSU_KASHO_YOKO is stored and announced on its own. YOSETSU_KASHO_TATE is not
                // re-reported.
                if (value != this._YOSETSU_KASHO_YOKO)
                {
                    _YOSETSU_KASHO_YOKO = value;
                    OnPropertyChanged("YOSETSU_KASHO_YOKO");
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public string MEMO
        {
            get { return _MEMO; }
            set
            {
                // MEMO has no length limit here. Text differing only by trailing spaces counts as
                // a change and is stored whole.
                if (value != this._MEMO)
                {
                    _MEMO = value;
                    OnPropertyChanged("MEMO");
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public int? ID
        {
            get { return _ID; }
            set
            {
                // Clearing ID to null from a number raises a change like any other value. Nothing
                // here prevents an ID from being reassigned.
                if (value != this._ID)
                {
                    _ID = value;
                    OnPropertyChanged("ID");
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public int? SEQ
        {
            get { return _SEQ; }
            set
            {
                // Deserializing a record with SEQ present runs this setter, so SEQ's notification
                // fires while the object is still being filled.
                if (value != this._SEQ)
                {
                    _SEQ = value;
                    OnPropertyChanged("SEQ");
                }
            }
        }
    }
}
