/*
 * Holds another row of fourteen serializable properties on KUserDataTypeBase, nine of type string
 * and five of type int?, using the same compare-then-store-then-notify setter as the other row
 * types. Seven names and types coincide with UdtKabeTategu: UPDATE_CD, TORI_KEY, HYOJI_JUN,
 * INPUT_KBN, ROW_COLOR, MEMO and SEQ. Each property is independent, and none derives from or
 * validates another. A setter given the value already stored returns without calling
 * OnPropertyChanged.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// Only [DataMember] properties are serialized, and the serializer orders them alphabetically.
    /// Adding a member can therefore shift where existing ones appear in the output, while their
    /// element names stay the same.
    /// </summary>
    [DataContract]
    public class UdtKabeToriInfo : KUserDataTypeBase
    {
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

        private int? _TORI_KEY;
        
        [DataMember]
        public int? TORI_KEY
        {
            get { return this._TORI_KEY; }
            set
            {
                if (value != this._TORI_KEY)
                {
                    this._TORI_KEY = value;
                    this.OnPropertyChanged("TORI_KEY");
                }
            }
        }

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

        /// <summary>
        /// The explicit null matches the default for int?. DataContractSerializer does not run
        /// field initializers when it creates an instance, so a deserialized object missing this
        /// member ends with null either way.
        /// </summary>
        private int? _KUTAI_KBN_CD = null;
        [DataMember]
        public int? KUTAI_KBN_CD
        {
            get { return this._KUTAI_KBN_CD; }
            set
            {
                // Null and 0 are distinct here, so assigning 0 over null counts as a change: the 0
                // is stored and notified rather than treated as empty.
                if (value != this._KUTAI_KBN_CD)
                {
                    this._KUTAI_KBN_CD = value;
                    this.OnPropertyChanged("KUTAI_KBN_CD");
                }
            }
        }

        private string _BUI_MOJI;
        [DataMember]
        public string BUI_MOJI
        {
            get { return this._BUI_MOJI; }
            set
            {
                if (value != this._BUI_MOJI)
                {
                    this._BUI_MOJI = value;
                    this.OnPropertyChanged("BUI_MOJI");
                }
            }
        }

        private string _KIGO;
        [DataMember]
        public string KIGO
        {
            get { return this._KIGO; }
            set
            {
                if (value != this._KIGO)
                {
                    this._KIGO = value;
                    this.OnPropertyChanged("KIGO");
                }
            }
        }

        /// <summary>
        /// BRIMENIX_CD_S and BRIMENIX_CD_E are separate members with no check between them; either
        /// can be set, left null or hold any text without affecting the other.
        /// </summary>
        private string _BRIMENIX_CD_S;
        [DataMember]
        public string BRIMENIX_CD_S
        {
            get { return this._BRIMENIX_CD_S; }
            set
            {
                if (value != this._BRIMENIX_CD_S)
                {
                    this._BRIMENIX_CD_S = value;
                    this.OnPropertyChanged("BRIMENIX_CD_S");
                }
            }
        }

        private string _BRIMENIX_CD_E;
        [DataMember]
        public string BRIMENIX_CD_E
        {
            get { return this._BRIMENIX_CD_E; }
            set
            {
                if (value != this._BRIMENIX_CD_E)
                {
                    this._BRIMENIX_CD_E = value;
                    this.OnPropertyChanged("BRIMENIX_CD_E");
                }
            }
        }

        private string _TORI_NM;
        [DataMember]
        public string TORI_NM
        {
            get { return this._TORI_NM; }
            set
            {
                // Text is neither trimmed nor rejected, so "  " over null is a change and is
                // stored exactly as given.
                if (value != this._TORI_NM)
                {
                    this._TORI_NM = value;
                    this.OnPropertyChanged("TORI_NM");
                }
            }
        }

        private string _SHUKEI_BRIMENIX_CD;
        [DataMember]
        public string SHUKEI_BRIMENIX_CD
        {
            get { return this._SHUKEI_BRIMENIX_CD; }
            set
            {
                if (value != this._SHUKEI_BRIMENIX_CD)
                {
                    this._SHUKEI_BRIMENIX_CD = value;
                    this.OnPropertyChanged("SHUKEI_BRIMENIX_CD");
                }
            }
        }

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
                    this.OnPropertyChanged("MEMO");
                }
            }
        }

        /// <summary>
        /// SEQ comes last in declaration order but not in serialized order, which the serializer
        /// sorts by name.
        /// </summary>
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

    }
}
