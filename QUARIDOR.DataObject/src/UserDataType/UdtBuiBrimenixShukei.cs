/*
 * Holds one row of flat values as a serializable data contract in which every property is a
 * nullable int, a nullable decimal or a string, each backed by its own private field. Each setter
 * compares the incoming value with its field, stores it only when the two differ, and then calls
 * OnPropertyChanged with the property's own name, so assigning an equal value is silent. Every
 * property carries DataMember with no Name or Order, so the serialized member names are the
 * property names. No property reads or writes another, and values can be assigned in any order.
 */
using System;
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// DataContract makes serialization opt-in: only the properties marked DataMember below take
    /// part, and because no Name is given, the contract name comes from the class name.
    /// </summary>
    [DataContract]
    public class UdtBuiBrimenixShukei : KUserDataTypeBase
    {
        /// <summary>
        /// Backing fields start as null, so a new instance returns null from every getter until a
        /// setter stores something else.
        /// </summary>
        private Nullable<int> _BUI_CD;
        /// <summary>
        /// DataMember sits on the property rather than on the field, so DataContractSerializer
        /// fills it through the setter, and OnPropertyChanged also fires during deserialization for
        /// each member that arrives with a non-null value.
        /// </summary>
        [DataMember]
        public Nullable<int> BUI_CD
        {
            set
            {
                // The comparison is lifted over Nullable<int>: null != null is false, null != 3 is
                // true and 3 != 3 is false, so a change between two numbers or to or from null
                // passes, while a repeat of the same value does not.
                if (value != this._BUI_CD)
                {
                    this._BUI_CD = value;
                    // The literal must match the property name exactly, because a listener learns
                    // which property changed only from this string; a block copied without
                    // updating the literal would report the wrong member.
                    OnPropertyChanged("BUI_CD");
                }
            }
            // The getter returns the field directly, with no conversion, default substitution or
            // notification.
            get { return this._BUI_CD; }
        }

        private Nullable<int> _BRIMENIX_SEQ;
        [DataMember]
        public Nullable<int> BRIMENIX_SEQ
        {
            set
            {
                if (value != this._BRIMENIX_SEQ)
                {
                    this._BRIMENIX_SEQ = value;
                    OnPropertyChanged("BRIMENIX_SEQ");
                }
            }
            get { return this._BRIMENIX_SEQ; }
        }

        private Nullable<int> _BUZAI_CD;
        [DataMember]
        public Nullable<int> BUZAI_CD
        {
            set
            {
                if (value != this._BUZAI_CD)
                {
                    this._BUZAI_CD = value;
                    OnPropertyChanged("BUZAI_CD");
                }
            }
            get { return this._BUZAI_CD; }
        }

        /// <summary>
        /// RENBAN follows the same store-then-notify pattern; nothing in this type checks that its
        /// values are unique or in sequence.
        /// </summary>
        private Nullable<int> _RENBAN;
        [DataMember]
        public Nullable<int> RENBAN
        {
            set
            {
                if (value != this._RENBAN)
                {
                    this._RENBAN = value;
                    OnPropertyChanged("RENBAN");
                }
            }
            get { return this._RENBAN; }
        }

        private string _CHIKA_CHIJO_KBN;
        [DataMember]
        public string CHIKA_CHIJO_KBN
        {
            set
            {
                // String != compares contents ordinally, so assigning a different string instance
                // with the same characters is silent, "abc" and "ABC" differ, and null and the
                // empty string count as different values, so switching between them notifies.
                if (value != this._CHIKA_CHIJO_KBN)
                {
                    this._CHIKA_CHIJO_KBN = value;
                    OnPropertyChanged("CHIKA_CHIJO_KBN");
                }
            }
            get { return this._CHIKA_CHIJO_KBN; }
        }

        private string _CON_KYODO_CD;
        [DataMember]
        public string CON_KYODO_CD
        {
            set
            {
                if (value != this._CON_KYODO_CD)
                {
                    this._CON_KYODO_CD = value;
                    OnPropertyChanged("CON_KYODO_CD");
                }
            }
            get { return this._CON_KYODO_CD; }
        }

        private string _KATASHU_CD;
        [DataMember]
        public string KATASHU_CD
        {
            set
            {
                if (value != this._KATASHU_CD)
                {
                    this._KATASHU_CD = value;
                    OnPropertyChanged("KATASHU_CD");
                }
            }
            get { return this._KATASHU_CD; }
        }

        private Nullable<int> _TEKIN_TYPE;
        [DataMember]
        public Nullable<int> TEKIN_TYPE
        {
            set
            {
                if (value != this._TEKIN_TYPE)
                {
                    this._TEKIN_TYPE = value;
                    OnPropertyChanged("TEKIN_TYPE");
                }
            }
            get { return this._TEKIN_TYPE; }
        }

        private string _ZAI_CD;
        [DataMember]
        public string ZAI_CD
        {
            set
            {
                if (value != this._ZAI_CD)
                {
                    this._ZAI_CD = value;
                    OnPropertyChanged("ZAI_CD");
                }
            }
            get { return this._ZAI_CD; }
        }

        /// <summary>
        /// TEKIN_KEI, like the other int members, accepts any int or null; the setter checks no
        /// range.
        /// </summary>
        private Nullable<int> _TEKIN_KEI;
        [DataMember]
        public Nullable<int> TEKIN_KEI
        {
            set
            {
                if (value != this._TEKIN_KEI)
                {
                    this._TEKIN_KEI = value;
                    OnPropertyChanged("TEKIN_KEI");
                }
            }
            get { return this._TEKIN_KEI; }
        }

        /// <summary>
        /// GASATSU_KEI_1 and GASATSU_KEI_2 are independent members; setting one neither reads nor
        /// changes the other.
        /// </summary>
        private Nullable<int> _GASATSU_KEI_1;
        [DataMember]
        public Nullable<int> GASATSU_KEI_1
        {
            set
            {
                if (value != this._GASATSU_KEI_1)
                {
                    this._GASATSU_KEI_1 = value;
                    OnPropertyChanged("GASATSU_KEI_1");
                }
            }
            get { return this._GASATSU_KEI_1; }
        }

        private Nullable<int> _GASATSU_KEI_2;
        [DataMember]
        public Nullable<int> GASATSU_KEI_2
        {
            set
            {
                if (value != this._GASATSU_KEI_2)
                {
                    this._GASATSU_KEI_2 = value;
                    OnPropertyChanged("GASATSU_KEI_2");
                }
            }
            get { return this._GASATSU_KEI_2; }
        }

        private string _YOSETSU_CD;
        [DataMember]
        public string YOSETSU_CD
        {
            set
            {
                if (value != this._YOSETSU_CD)
                {
                    this._YOSETSU_CD = value;
                    OnPropertyChanged("YOSETSU_CD");
                }
            }
            get { return this._YOSETSU_CD; }
        }

        private Nullable<int> _YOSETSU_KEI;
        [DataMember]
        public Nullable<int> YOSETSU_KEI
        {
            set
            {
                if (value != this._YOSETSU_KEI)
                {
                    this._YOSETSU_KEI = value;
                    OnPropertyChanged("YOSETSU_KEI");
                }
            }
            get { return this._YOSETSU_KEI; }
        }

        private string _WIRE_CD;
        [DataMember]
        public string WIRE_CD
        {
            set
            {
                if (value != this._WIRE_CD)
                {
                    this._WIRE_CD = value;
                    OnPropertyChanged("WIRE_CD");
                }
            }
            get { return this._WIRE_CD; }
        }

        /// <summary>
        /// Decimal equality ignores scale: with SURYO holding 1.5, assigning 1.50 compares equal,
        /// so the field keeps 1.5 with its original scale and no notification is raised.
        /// </summary>
        private Nullable<decimal> _SURYO;
        [DataMember]
        public Nullable<decimal> SURYO
        {
            set
            {
                if (value != this._SURYO)
                {
                    this._SURYO = value;
                    OnPropertyChanged("SURYO");
                }
            }
            get { return this._SURYO; }
        }

        /// <summary>
        /// The KIKAISHIKI_ members, and the YOSETSU_TGT_ members further down, repeat the
        /// TEKIN_TYPE, ZAI_CD, KEI_1 and KEI_2 shape, but no code here links them; each is stored
        /// and notified on its own.
        /// </summary>
        private Nullable<int> _KIKAISHIKI_TEKIN_TYPE;
        [DataMember]
        public Nullable<int> KIKAISHIKI_TEKIN_TYPE
        {
            set
            {
                if (value != this._KIKAISHIKI_TEKIN_TYPE)
                {
                    this._KIKAISHIKI_TEKIN_TYPE = value;
                    OnPropertyChanged("KIKAISHIKI_TEKIN_TYPE");
                }
            }
            get { return this._KIKAISHIKI_TEKIN_TYPE; }
        }

        private string _KIKAISHIKI_ZAI_CD;
        [DataMember]
        public string KIKAISHIKI_ZAI_CD
        {
            set
            {
                if (value != this._KIKAISHIKI_ZAI_CD)
                {
                    this._KIKAISHIKI_ZAI_CD = value;
                    OnPropertyChanged("KIKAISHIKI_ZAI_CD");
                }
            }
            get { return this._KIKAISHIKI_ZAI_CD; }
        }

        private Nullable<int> _KIKAISHIKI_KEI_1;
        [DataMember]
        public Nullable<int> KIKAISHIKI_KEI_1
        {
            set
            {
                if (value != this._KIKAISHIKI_KEI_1)
                {
                    this._KIKAISHIKI_KEI_1 = value;
                    OnPropertyChanged("KIKAISHIKI_KEI_1");
                }
            }
            get { return this._KIKAISHIKI_KEI_1; }
        }

        private Nullable<int> _KIKAISHIKI_KEI_2;
        [DataMember]
        public Nullable<int> KIKAISHIKI_KEI_2
        {
            set
            {
                if (value != this._KIKAISHIKI_KEI_2)
                {
                    this._KIKAISHIKI_KEI_2 = value;
                    OnPropertyChanged("KIKAISHIKI_KEI_2");
                }
            }
            get { return this._KIKAISHIKI_KEI_2; }
        }

        private Nullable<int> _YOSETSU_TGT_TEKIN_TYPE;
        [DataMember]
        public Nullable<int> YOSETSU_TGT_TEKIN_TYPE
        {
            set
            {
                if (value != this._YOSETSU_TGT_TEKIN_TYPE)
                {
                    this._YOSETSU_TGT_TEKIN_TYPE = value;
                    OnPropertyChanged("YOSETSU_TGT_TEKIN_TYPE");
                }
            }
            get { return this._YOSETSU_TGT_TEKIN_TYPE; }
        }

        private string _YOSETSU_TGT_ZAI_CD;
        [DataMember]
        public string YOSETSU_TGT_ZAI_CD
        {
            set
            {
                if (value != this._YOSETSU_TGT_ZAI_CD)
                {
                    this._YOSETSU_TGT_ZAI_CD = value;
                    OnPropertyChanged("YOSETSU_TGT_ZAI_CD");
                }
            }
            get { return this._YOSETSU_TGT_ZAI_CD; }
        }

        private Nullable<int> _YOSETSU_TGT_KEI_1;
        [DataMember]
        public Nullable<int> YOSETSU_TGT_KEI_1
        {
            set
            {
                if (value != this._YOSETSU_TGT_KEI_1)
                {
                    this._YOSETSU_TGT_KEI_1 = value;
                    OnPropertyChanged("YOSETSU_TGT_KEI_1");
                }
            }
            get { return this._YOSETSU_TGT_KEI_1; }
        }

        private Nullable<int> _YOSETSU_TGT_KEI_2;
        [DataMember]
        public Nullable<int> YOSETSU_TGT_KEI_2
        {
            set
            {
                if (value != this._YOSETSU_TGT_KEI_2)
                {
                    this._YOSETSU_TGT_KEI_2 = value;
                    OnPropertyChanged("YOSETSU_TGT_KEI_2");
                }
            }
            get { return this._YOSETSU_TGT_KEI_2; }
        }

        /// <summary>
        /// TEKIN_LEN uses the same scale-insensitive decimal comparison as SURYO, so a value that
        /// differs only in trailing zeros leaves the stored value unchanged.
        /// </summary>
        private Nullable<decimal> _TEKIN_LEN;
        [DataMember]
        public Nullable<decimal> TEKIN_LEN
        {
            set
            {
                if (value != this._TEKIN_LEN)
                {
                    this._TEKIN_LEN = value;
                    OnPropertyChanged("TEKIN_LEN");
                }
            }
            get { return this._TEKIN_LEN; }
        }

        private Nullable<int> _KUTAI_KBN_CD;
        [DataMember]
        public Nullable<int> KUTAI_KBN_CD
        {
            set
            {
                if (value != this._KUTAI_KBN_CD)
                {
                    this._KUTAI_KBN_CD = value;
                    OnPropertyChanged("KUTAI_KBN_CD");
                }
            }
            get { return this._KUTAI_KBN_CD; }
        }

        private string _PC_KBN_CD;
        [DataMember]
        public string PC_KBN_CD
        {
            set
            {
                if (value != this._PC_KBN_CD)
                {
                    this._PC_KBN_CD = value;
                    OnPropertyChanged("PC_KBN_CD");
                }
            }
            get { return this._PC_KBN_CD; }
        }

        /// <summary>
        /// int? is the same type as Nullable&lt;int&gt;, so BUKEN_NO compares, stores and
        /// serializes exactly like the other int members despite the different spelling.
        /// </summary>
        private int? _BUKEN_NO;
        [DataMember]
        public int? BUKEN_NO
        {
            set
            {
                if (value != this._BUKEN_NO)
                {
                    this._BUKEN_NO = value;
                    OnPropertyChanged("BUKEN_NO");
                }
            }
            get { return this._BUKEN_NO; }
        }

        /// <summary>
        /// Renaming this or any other property also renames its serialized member, because no
        /// DataMember carries an explicit Name, so serialized data written under the old name would
        /// no longer fill it.
        /// </summary>
        private string _SUICHOKU_BRIMENIX_CD;
        [DataMember]
        public string SUICHOKU_BRIMENIX_CD
        {
            set
            {
                if (value != this._SUICHOKU_BRIMENIX_CD)
                {
                    this._SUICHOKU_BRIMENIX_CD = value;
                    OnPropertyChanged("SUICHOKU_BRIMENIX_CD");
                }
            }
            // As the last member, SUICHOKU_BRIMENIX_CD behaves like every other string property
            // here: the getter hands back the stored reference, and null means it was never set or
            // was cleared.
            get { return this._SUICHOKU_BRIMENIX_CD; }
        }
    }
}
