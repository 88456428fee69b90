/*
 * Holds one row of parapet data as a serializable object that notifies listeners when any property
 * changes. The row mixes string codes and nullable integer fields such as keys, display order,
 * dimensions and counts. Each setter compares the incoming value with its private field and, only
 * if they differ, writes it and then calls OnPropertyChanged from KUserDataTypeBase with the
 * property's name. Unlike the loss-rate row, no value is coerced here, so null can be both
 * assigned and read back for every property.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// Serialization covers only the DataMember properties, so their names form the contract and
    /// renaming one changes what a reader must expect.
    /// </summary>
    [DataContract]
    public class UdtParapetLandania : KUserDataTypeBase
    {


        /// <summary>
        /// The field starts null and keeps whatever string is assigned, including null or empty.
        /// </summary>
        private string _UPDATE_CD;
        [DataMember]
        public string UPDATE_CD
        {
            get { return this._UPDATE_CD; }
            set
            {
                if (value != this._UPDATE_CD)
                {
                    this._UPDATE_CD = value;
                    this.OnPropertyChanged("UPDATE_CD");
                }
            }
        }


        /// <summary>
        /// Nullable int keeps null as its own value here, so a key can be cleared back to null
        /// after being set.
        /// </summary>
        private int? _TORI_KEY;
        [DataMember]
        public int? TORI_KEY
        {
            get { return this._TORI_KEY; }
            set
            {
                // With a lifted comparison, null against 5 counts as a change, while null against
                // null and 5 against 5 do not, so only the first two kinds of assignment raise an
                // event.
                if (value != this._TORI_KEY)
                {
                    this._TORI_KEY = value;
                    this.OnPropertyChanged("TORI_KEY");
                }
            }
        }


        private int? _LANDANIA_KEY;
        [DataMember]
        public int? LANDANIA_KEY
        {
            get { return this._LANDANIA_KEY; }
            set
            {
                if (value != this._LANDANIA_KEY)
                {
                    this._LANDANIA_KEY = value;
                    this.OnPropertyChanged("LANDANIA_KEY");
                }
            }
        }


        /// <summary>
        /// HYOJI_JUN is stored as given. Nothing in this class checks that two rows have different
        /// values or that the value is positive.
        /// </summary>
        private int? _HYOJI_JUN;
        [DataMember]
        public int? HYOJI_JUN
        {
            get { return this._HYOJI_JUN; }
            set
            {
                if (value != this._HYOJI_JUN)
                {
                    this._HYOJI_JUN = value;
                    this.OnPropertyChanged("HYOJI_JUN");
                }
            }
        }


        private string _INPUT_KBN;
        [DataMember]
        public string INPUT_KBN
        {
            get { return this._INPUT_KBN; }
            set
            {
                if (value != this._INPUT_KBN)
                {
                    this._INPUT_KBN = value;
                    this.OnPropertyChanged("INPUT_KBN");
                }
            }
        }


        /// <summary>
        /// ROW_COLOR accepts any int or null, with no range check, so any interpretation of the
        /// number is left to the code that reads it.
        /// </summary>
        private int? _ROW_COLOR;
        [DataMember]
        public int? ROW_COLOR
        {
            get { return this._ROW_COLOR; }
            set
            {
                if (value != this._ROW_COLOR)
                {
                    this._ROW_COLOR = value;
                    this.OnPropertyChanged("ROW_COLOR");
                }
            }
        }


        private int? _SPAN;
        [DataMember]
        public int? SPAN
        {
            get { return this._SPAN; }
            set
            {
                // SPAN and TAKASA take zero and negative numbers unchecked; a change from null to
                // 0 raises an event, because null and 0 compare as different.
                if (value != this._SPAN)
                {
                    this._SPAN = value;
                    this.OnPropertyChanged("SPAN");
                }
            }
        }


        private int? _TAKASA;
        [DataMember]
        public int? TAKASA
        {
            get { return this._TAKASA; }
            set
            {
                if (value != this._TAKASA)
                {
                    this._TAKASA = value;
                    this.OnPropertyChanged("TAKASA");
                }
            }
        }


        private string _KATASHU_CD_MEN_1;
        [DataMember]
        public string KATASHU_CD_MEN_1
        {
            get { return this._KATASHU_CD_MEN_1; }
            set
            {
                // String != compares contents, so setting the same code again from another
                // instance raises no event.
                if (value != this._KATASHU_CD_MEN_1)
                {
                    this._KATASHU_CD_MEN_1 = value;
                    this.OnPropertyChanged("KATASHU_CD_MEN_1");
                }
            }
        }


        private string _KATASHU_CD_MEN_2;
        [DataMember]
        public string KATASHU_CD_MEN_2
        {
            get { return this._KATASHU_CD_MEN_2; }
            set
            {
                if (value != this._KATASHU_CD_MEN_2)
                {
                    this._KATASHU_CD_MEN_2 = value;
                    this.OnPropertyChanged("KATASHU_CD_MEN_2");
                }
            }
        }


        private string _JOIN_KIGO_HIDARI;
        [DataMember]
        public string JOIN_KIGO_HIDARI
        {
            get { return this._JOIN_KIGO_HIDARI; }
            set
            {
                // JOIN_KIGO_HIDARI and JOIN_KIGO_MIGI are separate fields, each with its own name
                // literal, and changing one never reports the other.
                if (value != this._JOIN_KIGO_HIDARI)
                {
                    this._JOIN_KIGO_HIDARI = value;
                    this.OnPropertyChanged("JOIN_KIGO_HIDARI");
                }
            }
        }


        private string _JOIN_KIGO_MIGI;
        [DataMember]
        public string JOIN_KIGO_MIGI
        {
            get { return this._JOIN_KIGO_MIGI; }
            set
            {
                if (value != this._JOIN_KIGO_MIGI)
                {
                    this._JOIN_KIGO_MIGI = value;
                    this.OnPropertyChanged("JOIN_KIGO_MIGI");
                }
            }
        }


        private int? _PR_KASHO;
        [DataMember]
        public int? PR_KASHO
        {
            get { return this._PR_KASHO; }
            set
            {
                if (value != this._PR_KASHO)
                {
                    this._PR_KASHO = value;
                    this.OnPropertyChanged("PR_KASHO");
                }
            }
        }


        private int? _CORNER_KASHO;
        [DataMember]
        public int? CORNER_KASHO
        {
            get { return this._CORNER_KASHO; }
            set
            {
                if (value != this._CORNER_KASHO)
                {
                    this._CORNER_KASHO = value;
                    this.OnPropertyChanged("CORNER_KASHO");
                }
            }
        }


        private int? _AGO_TOME_KASHO;
        [DataMember]
        public int? AGO_TOME_KASHO
        {
            get { return this._AGO_TOME_KASHO; }
            set
            {
                if (value != this._AGO_TOME_KASHO)
                {
                    this._AGO_TOME_KASHO = value;
                    this.OnPropertyChanged("AGO_TOME_KASHO");
                }
            }
        }


        /// <summary>
        /// ID and SEQ are plain nullable ints that carry no uniqueness rule in this class, and
        /// either can be null.
        /// </summary>
        private int? _ID;
        [DataMember]
        public int? ID
        {
            get { return this._ID; }
            set
            {
                if (value != this._ID)
                {
                    this._ID = value;
                    this.OnPropertyChanged("ID");
                }
            }
        }


        private int? _SEQ;
        [DataMember]
        public int? SEQ
        {
            get { return this._SEQ; }
            set
            {
                if (value != this._SEQ)
                {
                    this._SEQ = value;
                    this.OnPropertyChanged("SEQ");
                }
            }
        }


        /// <summary>
        /// MEMO has no length limit or trimming, so text is stored exactly as given.
        /// </summary>
        private string _MEMO;
        [DataMember]
        public string MEMO
        {
            get { return this._MEMO; }
            set
            {
                if (value != this._MEMO)
                {
                    this._MEMO = value;
                    // As in every setter here, the notification comes after the field is written,
                    // so a handler reading MEMO sees the new text.
                    this.OnPropertyChanged("MEMO");
                }
            }
        }


    }

}
