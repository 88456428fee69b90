/*
 * Holds one row of nullable integers, decimals and strings. Each value is exposed through a
 * property whose setter stores the value and then calls the base class's OnPropertyChanged with
 * the property's name, but only when the new value differs from the stored one. Every property
 * carries DataMember inside a DataContract class, so the data contract serializer reads and writes
 * the properties by name. The private backing fields carry no attribute and are never serialized
 * directly. No property reads or changes another, so they can be set in any order, and any of them
 * may be left null.
 */
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// With DataContract applied, only members marked DataMember are serialized. Without an
    /// explicit Order, the serializer writes base class members first and then these in
    /// alphabetical order of name, not in the order declared here.
    /// </summary>
    [DataContract]
    public class UdtBrimenixShukei : ZENRARIA.DataObject.Base.KUserDataTypeBase
    {
        /// <summary>
        /// Starts as null, and stays null after deserialization if the incoming data omits the
        /// member, since this DataMember does not set IsRequired.
        /// </summary>
        private int? _BRIMENIX_SEQ;
        /// <summary>
        /// The data member name defaults to the property name, so renaming this property also
        /// changes the name expected in serialized data.
        /// </summary>
        [DataMember]
        public int? BRIMENIX_SEQ
        {
            get { return this._BRIMENIX_SEQ; }
            set
            {
                // The lifted != on int? treats two nulls as equal and treats null against any
                // number as different. So assigning null over null raises nothing, while assigning
                // 0 over null stores it and notifies.
                if (value != this._BRIMENIX_SEQ)
                {
                    this._BRIMENIX_SEQ = value;
                    // The name is a string literal that the compiler does not tie to the property,
                    // so a rename leaves this text unchanged unless it is edited too.
                    this.OnPropertyChanged("BRIMENIX_SEQ");
                }
            }
        }
        private int? _BUZAI_CD;
        [DataMember]
        public int? BUZAI_CD
        {
            get { return this._BUZAI_CD; }
            set
            {
                if (value != this._BUZAI_CD)
                {
                    this._BUZAI_CD = value;
                    this.OnPropertyChanged("BUZAI_CD");
                }
            }
        }
        private int? _RENBAN;
        [DataMember]
        public int? RENBAN
        {
            get { return this._RENBAN; }
            set
            {
                if (value != this._RENBAN)
                {
                    this._RENBAN = value;
                    this.OnPropertyChanged("RENBAN");
                }
            }
        }
        /// <summary>
        /// String != compares by value, so assigning an equal but distinct instance keeps the old
        /// reference and raises nothing. Null and the empty string count as different.
        /// </summary>
        private string _CHIKA_CHIJO_KBN;
        [DataMember]
        public string CHIKA_CHIJO_KBN
        {
            get { return this._CHIKA_CHIJO_KBN; }
            set
            {
                if (value != this._CHIKA_CHIJO_KBN)
                {
                    this._CHIKA_CHIJO_KBN = value;
                    this.OnPropertyChanged("CHIKA_CHIJO_KBN");
                }
            }
        }
        private string _CON_KYODO_CD;
        [DataMember]
        public string CON_KYODO_CD
        {
            get { return this._CON_KYODO_CD; }
            set
            {
                if (value != this._CON_KYODO_CD)
                {
                    this._CON_KYODO_CD = value;
                    this.OnPropertyChanged("CON_KYODO_CD");
                }
            }
        }
        private string _KATASHU_CD;
        [DataMember]
        public string KATASHU_CD
        {
            get { return this._KATASHU_CD; }
            set
            {
                if (value != this._KATASHU_CD)
                {
                    this._KATASHU_CD = value;
                    this.OnPropertyChanged("KATASHU_CD");
                }
            }
        }
        /// <summary>
        /// The TEKIN_ properties each have their own backing field and setter, so setting
        /// TEKIN_TYPE has no effect on TEKIN_KEI or on the GASATSU_KEI pair.
        /// </summary>
        private int? _TEKIN_TYPE;
        [DataMember]
        public int? TEKIN_TYPE
        {
            get { return this._TEKIN_TYPE; }
            set
            {
                if (value != this._TEKIN_TYPE)
                {
                    this._TEKIN_TYPE = value;
                    this.OnPropertyChanged("TEKIN_TYPE");
                }
            }
        }
        private string _ZAI_CD;
        [DataMember]
        public string ZAI_CD
        {
            get { return this._ZAI_CD; }
            set
            {
                if (value != this._ZAI_CD)
                {
                    this._ZAI_CD = value;
                    this.OnPropertyChanged("ZAI_CD");
                }
            }
        }
        private int? _TEKIN_KEI;
        [DataMember]
        public int? TEKIN_KEI
        {
            get { return this._TEKIN_KEI; }
            set
            {
                if (value != this._TEKIN_KEI)
                {
                    this._TEKIN_KEI = value;
                    this.OnPropertyChanged("TEKIN_KEI");
                }
            }
        }
        /// <summary>
        /// GASATSU_KEI_1 and GASATSU_KEI_2 are stored independently, and nothing here requires both
        /// to be set or checks one against the other.
        /// </summary>
        private int? _GASATSU_KEI_1;
        [DataMember]
        public int? GASATSU_KEI_1
        {
            get { return this._GASATSU_KEI_1; }
            set
            {
                if (value != this._GASATSU_KEI_1)
                {
                    this._GASATSU_KEI_1 = value;
                    this.OnPropertyChanged("GASATSU_KEI_1");
                }
            }
        }
        private int? _GASATSU_KEI_2;
        [DataMember]
        public int? GASATSU_KEI_2
        {
            get { return this._GASATSU_KEI_2; }
            set
            {
                if (value != this._GASATSU_KEI_2)
                {
                    this._GASATSU_KEI_2 = value;
                    this.OnPropertyChanged("GASATSU_KEI_2");
                }
            }
        }
        private string _YOSETSU_CD;
        [DataMember]
        public string YOSETSU_CD
        {
            get { return this._YOSETSU_CD; }
            set
            {
                if (value != this._YOSETSU_CD)
                {
                    this._YOSETSU_CD = value;
                    this.OnPropertyChanged("YOSETSU_CD");
                }
            }
        }
        private int? _YOSETSU_KEI;
        [DataMember]
        public int? YOSETSU_KEI
        {
            get { return this._YOSETSU_KEI; }
            set
            {
                if (value != this._YOSETSU_KEI)
                {
                    this._YOSETSU_KEI = value;
                    this.OnPropertyChanged("YOSETSU_KEI");
                }
            }
        }
        private string _WIRE_CD;
        [DataMember]
        public string WIRE_CD
        {
            get { return this._WIRE_CD; }
            set
            {
                if (value != this._WIRE_CD)
                {
                    this._WIRE_CD = value;
                    this.OnPropertyChanged("WIRE_CD");
                }
            }
        }
        private decimal? _SURYO;
        [DataMember]
        public decimal? SURYO
        {
            get { return this._SURYO; }
            set
            {
                // Decimal equality ignores scale. For example, with 1.0 stored, assigning 1.00
                // compares equal, so the field keeps 1.0 with one decimal place and no
                // notification is raised. Code that formats this value by its scale sees the old
                // form.
                if (value != this._SURYO)
                {
                    this._SURYO = value;
                    this.OnPropertyChanged("SURYO");
                }
            }
        }
        /// <summary>
        /// Stored exactly as given: the setter neither rounds nor limits the value, so zero,
        /// negatives and values above one are all kept.
        /// </summary>
        private decimal? _LOSS_RT;
        [DataMember]
        public decimal? LOSS_RT
        {
            get { return this._LOSS_RT; }
            set
            {
                if (value != this._LOSS_RT)
                {
                    this._LOSS_RT = value;
                    this.OnPropertyChanged("LOSS_RT");
                }
            }
        }
        /// <summary>
        /// The KIKAISHIKI_ and YOSETSU_TGT_ groups each repeat the shape int?, string, int?, int?.
        /// Every member has its own field, so writing one group never alters another.
        /// </summary>
        private int? _KIKAISHIKI_TEKIN_TYPE;
        [DataMember]
        public int? KIKAISHIKI_TEKIN_TYPE
        {
            get { return this._KIKAISHIKI_TEKIN_TYPE; }
            set
            {
                if (value != this._KIKAISHIKI_TEKIN_TYPE)
                {
                    this._KIKAISHIKI_TEKIN_TYPE = value;
                    this.OnPropertyChanged("KIKAISHIKI_TEKIN_TYPE");
                }
            }
        }
        private string _KIKAISHIKI_ZAI_CD;
        [DataMember]
        public string KIKAISHIKI_ZAI_CD
        {
            get { return this._KIKAISHIKI_ZAI_CD; }
            set
            {
                if (value != this._KIKAISHIKI_ZAI_CD)
                {
                    this._KIKAISHIKI_ZAI_CD = value;
                    this.OnPropertyChanged("KIKAISHIKI_ZAI_CD");
                }
            }
        }
        private int? _KIKAISHIKI_KEI_1;
        [DataMember]
        public int? KIKAISHIKI_KEI_1
        {
            get { return this._KIKAISHIKI_KEI_1; }
            set
            {
                if (value != this._KIKAISHIKI_KEI_1)
                {
                    this._KIKAISHIKI_KEI_1 = value;
                    this.OnPropertyChanged("KIKAISHIKI_KEI_1");
                }
            }
        }
        private int? _KIKAISHIKI_KEI_2;
        [DataMember]
        public int? KIKAISHIKI_KEI_2
        {
            get { return this._KIKAISHIKI_KEI_2; }
            set
            {
                if (value != this._KIKAISHIKI_KEI_2)
                {
                    this._KIKAISHIKI_KEI_2 = value;
                    this.OnPropertyChanged("KIKAISHIKI_KEI_2");
                }
            }
        }
        private int? _YOSETSU_TGT_TEKIN_TYPE;
        [DataMember]
        public int? YOSETSU_TGT_TEKIN_TYPE
        {
            get { return this._YOSETSU_TGT_TEKIN_TYPE; }
            set
            {
                if (value != this._YOSETSU_TGT_TEKIN_TYPE)
                {
                    this._YOSETSU_TGT_TEKIN_TYPE = value;
                    this.OnPropertyChanged("YOSETSU_TGT_TEKIN_TYPE");
                }
            }
        }
        private string _YOSETSU_TGT_ZAI_CD;
        [DataMember]
        public string YOSETSU_TGT_ZAI_CD
        {
            get { return this._YOSETSU_TGT_ZAI_CD; }
            set
            {
                if (value != this._YOSETSU_TGT_ZAI_CD)
                {
                    this._YOSETSU_TGT_ZAI_CD = value;
                    this.OnPropertyChanged("YOSETSU_TGT_ZAI_CD");
                }
            }
        }
        private int? _YOSETSU_TGT_KEI_1;
        [DataMember]
        public int? YOSETSU_TGT_KEI_1
        {
            get { return this._YOSETSU_TGT_KEI_1; }
            set
            {
                if (value != this._YOSETSU_TGT_KEI_1)
                {
                    this._YOSETSU_TGT_KEI_1 = value;
                    this.OnPropertyChanged("YOSETSU_TGT_KEI_1");
                }
            }
        }
        private int? _YOSETSU_TGT_KEI_2;
        [DataMember]
        public int? YOSETSU_TGT_KEI_2
        {
            get { return this._YOSETSU_TGT_KEI_2; }
            set
            {
                if (value != this._YOSETSU_TGT_KEI_2)
                {
                    this._YOSETSU_TGT_KEI_2 = value;
                    this.OnPropertyChanged("YOSETSU_TGT_KEI_2");
                }
            }
        }
        /// <summary>
        /// Like SURYO and LOSS_RT, this is a decimal?, so its setter follows the same
        /// scale-ignoring comparison: 5.0 and 5.00 count as equal.
        /// </summary>
        private decimal? _TEKIN_LEN;
        [DataMember]
        public decimal? TEKIN_LEN
        {
            get { return this._TEKIN_LEN; }
            set
            {
                if (value != this._TEKIN_LEN)
                {
                    this._TEKIN_LEN = value;
                    this.OnPropertyChanged("TEKIN_LEN");
                }
            }
        }
        /// <summary>
        /// This code is an int?, while PC_KBN_CD beside it is a string. So an empty code can exist
        /// only for PC_KBN_CD, and here only null marks an absent value.
        /// </summary>
        private int? _KUTAI_KBN_CD;
        [DataMember]
        public int? KUTAI_KBN_CD
        {
            get { return this._KUTAI_KBN_CD; }
            set
            {
                if (value != this._KUTAI_KBN_CD)
                {
                    this._KUTAI_KBN_CD = value;
                    this.OnPropertyChanged("KUTAI_KBN_CD");
                }
            }
        }
        private string _PC_KBN_CD;
        [DataMember]
        public string PC_KBN_CD
        {
            get { return this._PC_KBN_CD; }
            set
            {
                // The check runs before the write, so assigning the same text leaves both the
                // field and any listeners untouched. Without it, every assignment would notify,
                // including those the serializer makes through this setter during deserialization.
                if (value != this._PC_KBN_CD)
                {
                    this._PC_KBN_CD = value;
                    this.OnPropertyChanged("PC_KBN_CD");
                }
            }
        }
    }
}
