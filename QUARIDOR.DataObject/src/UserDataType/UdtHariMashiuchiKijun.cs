/*
 * Holds one record of values as a serializable, change-notifying object. Each value sits in a
 * private backing field behind a public property marked [DataMember], so DataContractSerializer
 * reads and writes it by property name. Each setter compares the incoming value with its field.
 * Only when they differ does it store the value and then call the inherited OnPropertyChanged with
 * the property's own name, so an unchanged assignment raises nothing. Apart from KEY, KIJUNCHI_FLG
 * and MIN_MASHI_ATSU, the members form three prefixed groups (SHUKIN_, ST_, HARA_) with a similar
 * set of members. No setter checks ranges or reads another member, so properties can be set in any
 * order.
 */
using ZENRARIA.DataObject.Base;
using System;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// [DataContract] makes serialization opt-in, so only members marked [DataMember] are written.
    /// None of them sets Name or Order, so DataContractSerializer writes each under its property
    /// name and orders them alphabetically after any base-class members, not in declaration order.
    /// Renaming a property therefore changes the serialized form.
    /// </summary>
    [DataContract]
    public class UdtHariMashiuchiKijun : KUserDataTypeBase
    {
        /// <summary>
        /// Every backing field starts null, so a new object has no values until a setter runs. Null
        /// here is kept distinct from 0.
        /// </summary>
        private Nullable<int> _KEY;

        [DataMember]
        public Nullable<int> KEY
        {
            get { return this._KEY; }
            set
            {
                // For Nullable<int> this is the lifted != operator. Null compared with null counts
                // as equal, so assigning null to an unset KEY raises nothing. Null against 5, or 5
                // against 6, differ and notify. Example: setting KEY to 5 twice stores it and
                // notifies once.
                if ((value != this._KEY))
                {
                    // The field is written before OnPropertyChanged, so a handler that reads KEY
                    // during the notification already sees the new value. Swapping the two lines
                    // would hand it the old one.
                    this._KEY = value;
                    // The string literal must match the property name exactly, and the compiler
                    // does not check it. A rename that misses this literal keeps sending
                    // notifications under the old name.
                    this.OnPropertyChanged("KEY");
                }
            }
        }

        /// <summary>
        /// Three states are possible here (true, false, null), and null is stored as itself rather
        /// than folded into false.
        /// </summary>
        private Nullable<bool> _KIJUNCHI_FLG;

        [DataMember]
        public Nullable<bool> KIJUNCHI_FLG
        {
            get { return this._KIJUNCHI_FLG; }
            set
            {
                // With lifted bool? comparison, changing false to null or null to false both count
                // as a change and notify.
                if ((value != this._KIJUNCHI_FLG))
                {
                    this._KIJUNCHI_FLG = value;
                    this.OnPropertyChanged("KIJUNCHI_FLG");
                }
            }
        }

        /// <summary>
        /// Every string member is stored as given, with no trimming, length limit or format check
        /// in this class.
        /// </summary>
        private string _SHUKIN_NM;

        [DataMember]
        public string SHUKIN_NM
        {
            get { return this._SHUKIN_NM; }
            set
            {
                // On strings, != compares contents rather than references, so assigning an equal
                // string built elsewhere raises nothing. Null and the empty string count as
                // different, so switching between them does notify.
                if ((value != this._SHUKIN_NM))
                {
                    this._SHUKIN_NM = value;
                    this.OnPropertyChanged("SHUKIN_NM");
                }
            }
        }

        /// <summary>
        /// This and the other *_TYPE members are plain nullable ints with no range check here. Any
        /// value, including 0 or a negative number, is stored and announced.
        /// </summary>
        private Nullable<int> _SHUKIN_KEI_TYPE;

        [DataMember]
        public Nullable<int> SHUKIN_KEI_TYPE
        {
            get { return this._SHUKIN_KEI_TYPE; }
            set
            {
                if ((value != this._SHUKIN_KEI_TYPE))
                {
                    this._SHUKIN_KEI_TYPE = value;
                    this.OnPropertyChanged("SHUKIN_KEI_TYPE");
                }
            }
        }

        private Nullable<int> _SHUKIN_KOTEI_KEI;

        [DataMember]
        public Nullable<int> SHUKIN_KOTEI_KEI
        {
            get { return this._SHUKIN_KOTEI_KEI; }
            set
            {
                if ((value != this._SHUKIN_KOTEI_KEI))
                {
                    this._SHUKIN_KOTEI_KEI = value;
                    this.OnPropertyChanged("SHUKIN_KOTEI_KEI");
                }
            }
        }

        /// <summary>
        /// The *_SHIKI members (TEI_LEN and TGT_LEN in each of the three groups) are kept as raw
        /// strings. Nothing in this class parses or validates them.
        /// </summary>
        private string _SHUKIN_TEI_LEN_SHIKI;

        [DataMember]
        public string SHUKIN_TEI_LEN_SHIKI
        {
            get { return this._SHUKIN_TEI_LEN_SHIKI; }
            set
            {
                if ((value != this._SHUKIN_TEI_LEN_SHIKI))
                {
                    this._SHUKIN_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("SHUKIN_TEI_LEN_SHIKI");
                }
            }
        }

        private string _SHUKIN_TGT_LEN_SHIKI;

        [DataMember]
        public string SHUKIN_TGT_LEN_SHIKI
        {
            get { return this._SHUKIN_TGT_LEN_SHIKI; }
            set
            {
                if ((value != this._SHUKIN_TGT_LEN_SHIKI))
                {
                    this._SHUKIN_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("SHUKIN_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// SHUKIN_ASETSU_FLG has no ST_ or HARA_ counterpart. It is the only member of its kind
        /// within the three groups.
        /// </summary>
        private Nullable<bool> _SHUKIN_ASETSU_FLG;

        [DataMember]
        public Nullable<bool> SHUKIN_ASETSU_FLG
        {
            get { return this._SHUKIN_ASETSU_FLG; }
            set
            {
                if ((value != this._SHUKIN_ASETSU_FLG))
                {
                    this._SHUKIN_ASETSU_FLG = value;
                    this.OnPropertyChanged("SHUKIN_ASETSU_FLG");
                }
            }
        }

        private Nullable<int> _SHUKIN_HON_TYPE;

        [DataMember]
        public Nullable<int> SHUKIN_HON_TYPE
        {
            get { return this._SHUKIN_HON_TYPE; }
            set
            {
                if ((value != this._SHUKIN_HON_TYPE))
                {
                    this._SHUKIN_HON_TYPE = value;
                    this.OnPropertyChanged("SHUKIN_HON_TYPE");
                }
            }
        }

        /// <summary>
        /// SHUKIN_KOTEI_HON has a HARA_ counterpart (HARA_KOTEI_HON) but none in the ST_ group.
        /// </summary>
        private Nullable<int> _SHUKIN_KOTEI_HON;

        [DataMember]
        public Nullable<int> SHUKIN_KOTEI_HON
        {
            get { return this._SHUKIN_KOTEI_HON; }
            set
            {
                if ((value != this._SHUKIN_KOTEI_HON))
                {
                    this._SHUKIN_KOTEI_HON = value;
                    this.OnPropertyChanged("SHUKIN_KOTEI_HON");
                }
            }
        }

        /// <summary>
        /// SHUKIN_HON_HARI_HABA, SHUKIN_SHO_HON and SHUKIN_DAI_HON appear only in the SHUKIN_
        /// group. This class keeps no relation between their values, and each is set and notified
        /// on its own.
        /// </summary>
        private Nullable<int> _SHUKIN_HON_HARI_HABA;

        [DataMember]
        public Nullable<int> SHUKIN_HON_HARI_HABA
        {
            get { return this._SHUKIN_HON_HARI_HABA; }
            set
            {
                if ((value != this._SHUKIN_HON_HARI_HABA))
                {
                    this._SHUKIN_HON_HARI_HABA = value;
                    this.OnPropertyChanged("SHUKIN_HON_HARI_HABA");
                }
            }
        }

        private Nullable<int> _SHUKIN_SHO_HON;

        [DataMember]
        public Nullable<int> SHUKIN_SHO_HON
        {
            get { return this._SHUKIN_SHO_HON; }
            set
            {
                if ((value != this._SHUKIN_SHO_HON))
                {
                    this._SHUKIN_SHO_HON = value;
                    this.OnPropertyChanged("SHUKIN_SHO_HON");
                }
            }
        }

        private Nullable<int> _SHUKIN_DAI_HON;

        [DataMember]
        public Nullable<int> SHUKIN_DAI_HON
        {
            get { return this._SHUKIN_DAI_HON; }
            set
            {
                if ((value != this._SHUKIN_DAI_HON))
                {
                    this._SHUKIN_DAI_HON = value;
                    this.OnPropertyChanged("SHUKIN_DAI_HON");
                }
            }
        }

        private Nullable<int> _SHUKIN_HON_PITCH;

        [DataMember]
        public Nullable<int> SHUKIN_HON_PITCH
        {
            get { return this._SHUKIN_HON_PITCH; }
            set
            {
                if ((value != this._SHUKIN_HON_PITCH))
                {
                    this._SHUKIN_HON_PITCH = value;
                    this.OnPropertyChanged("SHUKIN_HON_PITCH");
                }
            }
        }

        /// <summary>
        /// The ST_ group shares NM, KEI_TYPE, KOTEI_KEI, both *_SHIKI strings, HON_TYPE and
        /// HON_PITCH with SHUKIN_. In place of KOTEI_HON it carries LEN_TYPE, LEN_KEISU_1 and
        /// LEN_KEISU_2.
        /// </summary>
        private string _ST_NM;

        [DataMember]
        public string ST_NM
        {
            get { return this._ST_NM; }
            set
            {
                if ((value != this._ST_NM))
                {
                    this._ST_NM = value;
                    this.OnPropertyChanged("ST_NM");
                }
            }
        }

        private Nullable<int> _ST_KEI_TYPE;

        [DataMember]
        public Nullable<int> ST_KEI_TYPE
        {
            get { return this._ST_KEI_TYPE; }
            set
            {
                if ((value != this._ST_KEI_TYPE))
                {
                    this._ST_KEI_TYPE = value;
                    this.OnPropertyChanged("ST_KEI_TYPE");
                }
            }
        }

        private Nullable<int> _ST_KOTEI_KEI;

        [DataMember]
        public Nullable<int> ST_KOTEI_KEI
        {
            get { return this._ST_KOTEI_KEI; }
            set
            {
                if ((value != this._ST_KOTEI_KEI))
                {
                    this._ST_KOTEI_KEI = value;
                    this.OnPropertyChanged("ST_KOTEI_KEI");
                }
            }
        }

        private Nullable<int> _ST_LEN_TYPE;

        [DataMember]
        public Nullable<int> ST_LEN_TYPE
        {
            get { return this._ST_LEN_TYPE; }
            set
            {
                if ((value != this._ST_LEN_TYPE))
                {
                    this._ST_LEN_TYPE = value;
                    this.OnPropertyChanged("ST_LEN_TYPE");
                }
            }
        }

        /// <summary>
        /// ST_LEN_KEISU_1 and ST_LEN_KEISU_2 are separate nullable ints. Either can be set without
        /// the other, so a reader may find one filled and the other null.
        /// </summary>
        private Nullable<int> _ST_LEN_KEISU_1;

        [DataMember]
        public Nullable<int> ST_LEN_KEISU_1
        {
            get { return this._ST_LEN_KEISU_1; }
            set
            {
                if ((value != this._ST_LEN_KEISU_1))
                {
                    this._ST_LEN_KEISU_1 = value;
                    this.OnPropertyChanged("ST_LEN_KEISU_1");
                }
            }
        }

        private Nullable<int> _ST_LEN_KEISU_2;

        [DataMember]
        public Nullable<int> ST_LEN_KEISU_2
        {
            get { return this._ST_LEN_KEISU_2; }
            set
            {
                if ((value != this._ST_LEN_KEISU_2))
                {
                    this._ST_LEN_KEISU_2 = value;
                    this.OnPropertyChanged("ST_LEN_KEISU_2");
                }
            }
        }

        private string _ST_TEI_LEN_SHIKI;

        [DataMember]
        public string ST_TEI_LEN_SHIKI
        {
            get { return this._ST_TEI_LEN_SHIKI; }
            set
            {
                if ((value != this._ST_TEI_LEN_SHIKI))
                {
                    this._ST_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("ST_TEI_LEN_SHIKI");
                }
            }
        }

        private string _ST_TGT_LEN_SHIKI;

        [DataMember]
        public string ST_TGT_LEN_SHIKI
        {
            get { return this._ST_TGT_LEN_SHIKI; }
            set
            {
                if ((value != this._ST_TGT_LEN_SHIKI))
                {
                    this._ST_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("ST_TGT_LEN_SHIKI");
                }
            }
        }

        private Nullable<int> _ST_HON_TYPE;

        [DataMember]
        public Nullable<int> ST_HON_TYPE
        {
            get { return this._ST_HON_TYPE; }
            set
            {
                if ((value != this._ST_HON_TYPE))
                {
                    this._ST_HON_TYPE = value;
                    this.OnPropertyChanged("ST_HON_TYPE");
                }
            }
        }

        private Nullable<int> _ST_HON_PITCH;

        [DataMember]
        public Nullable<int> ST_HON_PITCH
        {
            get { return this._ST_HON_PITCH; }
            set
            {
                if ((value != this._ST_HON_PITCH))
                {
                    this._ST_HON_PITCH = value;
                    this.OnPropertyChanged("ST_HON_PITCH");
                }
            }
        }

        /// <summary>
        /// The HARA_ group has the SHUKIN_ layout minus ASETSU_FLG, HON_HARI_HABA, SHO_HON and
        /// DAI_HON. Unlike ST_, it keeps KOTEI_HON.
        /// </summary>
        private string _HARA_NM;

        [DataMember]
        public string HARA_NM
        {
            get { return this._HARA_NM; }
            set
            {
                if ((value != this._HARA_NM))
                {
                    this._HARA_NM = value;
                    this.OnPropertyChanged("HARA_NM");
                }
            }
        }

        private Nullable<int> _HARA_KEI_TYPE;

        [DataMember]
        public Nullable<int> HARA_KEI_TYPE
        {
            get { return this._HARA_KEI_TYPE; }
            set
            {
                if ((value != this._HARA_KEI_TYPE))
                {
                    this._HARA_KEI_TYPE = value;
                    this.OnPropertyChanged("HARA_KEI_TYPE");
                }
            }
        }

        private Nullable<int> _HARA_KOTEI_KEI;

        [DataMember]
        public Nullable<int> HARA_KOTEI_KEI
        {
            get { return this._HARA_KOTEI_KEI; }
            set
            {
                if ((value != this._HARA_KOTEI_KEI))
                {
                    this._HARA_KOTEI_KEI = value;
                    this.OnPropertyChanged("HARA_KOTEI_KEI");
                }
            }
        }

        private string _HARA_TEI_LEN_SHIKI;

        [DataMember]
        public string HARA_TEI_LEN_SHIKI
        {
            get { return this._HARA_TEI_LEN_SHIKI; }
            set
            {
                if ((value != this._HARA_TEI_LEN_SHIKI))
                {
                    this._HARA_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HARA_TEI_LEN_SHIKI");
                }
            }
        }

        private string _HARA_TGT_LEN_SHIKI;

        [DataMember]
        public string HARA_TGT_LEN_SHIKI
        {
            get { return this._HARA_TGT_LEN_SHIKI; }
            set
            {
                if ((value != this._HARA_TGT_LEN_SHIKI))
                {
                    this._HARA_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HARA_TGT_LEN_SHIKI");
                }
            }
        }

        private Nullable<int> _HARA_HON_TYPE;

        [DataMember]
        public Nullable<int> HARA_HON_TYPE
        {
            get { return this._HARA_HON_TYPE; }
            set
            {
                if ((value != this._HARA_HON_TYPE))
                {
                    this._HARA_HON_TYPE = value;
                    this.OnPropertyChanged("HARA_HON_TYPE");
                }
            }
        }

        private Nullable<int> _HARA_KOTEI_HON;

        [DataMember]
        public Nullable<int> HARA_KOTEI_HON
        {
            get { return this._HARA_KOTEI_HON; }
            set
            {
                if ((value != this._HARA_KOTEI_HON))
                {
                    this._HARA_KOTEI_HON = value;
                    this.OnPropertyChanged("HARA_KOTEI_HON");
                }
            }
        }

        private Nullable<int> _HARA_HON_PITCH;

        [DataMember]
        public Nullable<int> HARA_HON_PITCH
        {
            get { return this._HARA_HON_PITCH; }
            set
            {
                if ((value != this._HARA_HON_PITCH))
                {
                    this._HARA_HON_PITCH = value;
                    this.OnPropertyChanged("HARA_HON_PITCH");
                }
            }
        }

        /// <summary>
        /// MIN_MASHI_ATSU sits outside the three groups. It is declared last, but the serializer
        /// orders members alphabetically, so it is not written last.
        /// </summary>
        private Nullable<int> _MIN_MASHI_ATSU;

        [DataMember]
        public Nullable<int> MIN_MASHI_ATSU
        {
            get { return this._MIN_MASHI_ATSU; }
            set
            {
                if ((value != this._MIN_MASHI_ATSU))
                {
                    this._MIN_MASHI_ATSU = value;
                    this.OnPropertyChanged("MIN_MASHI_ATSU");
                }
            }
        }
    }
}
