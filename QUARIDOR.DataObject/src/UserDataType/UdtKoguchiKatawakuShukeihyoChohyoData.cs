/*
 * Carries one record as twenty nullable properties, each backed by a private field that starts as
 * null and stays null until a caller or a deserializer sets it. Every setter compares the incoming
 * value with the stored one. Only when they differ does it store the value and then call the
 * inherited OnPropertyChanged with the property's name, so assigning the current value again is
 * silent. The class computes nothing: areas, counts, codes and sort keys are kept exactly as
 * supplied, and no property reads or checks another. DataContract and DataMember mark the public
 * properties, not the fields, as what a serializer moves.
 */
namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// UDTクラス 小口・型枠集計表（帳票データ）
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class UdtKoguchiKatawakuShukeihyoChohyoData : ZENRARIA.DataObject.Base.KUserDataTypeBase
    {
        /// <summary>
        /// These backing fields hold all the state the properties expose. None is initialised, so
        /// each int?, decimal? or string field reads as null until set, and only a caller assigning
        /// null puts one back to null.
        /// </summary>
        private System.Nullable<int> _RENBAN;

        private System.Nullable<int> _SHUKEI_SAKI_BUI_CD;
        
        private System.Nullable<int> _BRIMENIX_SEQ;

        private System.Nullable<int> _JOIN_BUI_CD;

        private string _KATASHU_CD;

        private string _TORI_NM;

        private System.Nullable<int> _PROOF_SEQ;

        private System.Nullable<decimal> _CHO_MENSEKI;

        private System.Nullable<int> _KASHO;

        private System.Nullable<int> _BAISU;

        private System.Nullable<decimal> _TOTAL_MENSEKI;

        private string _KIGO;

        private System.Nullable<int> _KUTAI_KBN_CD;

        private string _PC_KBN_CD;

        private string _PC_KBN_CD_SUB;

        private System.Nullable<int> _BUZAI_CD;

        private System.Nullable<int> _KUTAI_COUNT;

        private System.Nullable<int> _RCPC_COUNT;

        private System.Nullable<int> _SORT_BUI_SEQ;

        private string _CHO_MENSEKI_KEISANSHIKI;

        /// <summary>
        /// DataMember without a Name makes the serialized member name the property name itself, so
        /// renaming RENBAN or any sibling property changes the data contract that other code reads
        /// and writes.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> RENBAN
        {
            get
            {
                return this._RENBAN;
            }
            set
            {
                // For int? the lifted != treats two nulls as equal and null against any number as
                // different, so going from null to 0 raises a notification while setting 3 over a
                // stored 3 does not.
                if ((value != this._RENBAN))
                {
                    // The field is written before the notification, so code reached through
                    // OnPropertyChanged that reads RENBAN back sees the new value; swapping these
                    // two lines would expose the old one.
                    this._RENBAN = value;
                    // The name is a plain string literal that the compiler does not check, so a
                    // renamed property keeps the old name here unless it is edited too.
                    this.OnPropertyChanged("RENBAN");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SHUKEI_SAKI_BUI_CD
        {
            get
            {
                return this._SHUKEI_SAKI_BUI_CD;
            }
            set
            {
                if ((value != this._SHUKEI_SAKI_BUI_CD))
                {
                    this._SHUKEI_SAKI_BUI_CD = value;
                    this.OnPropertyChanged("SHUKEI_SAKI_BUI_CD");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BRIMENIX_SEQ
        {
            get
            {
                return this._BRIMENIX_SEQ;
            }
            set
            {
                if ((value != this._BRIMENIX_SEQ))
                {
                    this._BRIMENIX_SEQ = value;
                    this.OnPropertyChanged("BRIMENIX_SEQ");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> JOIN_BUI_CD
        {
            get
            {
                return this._JOIN_BUI_CD;
            }
            set
            {
                if ((value != this._JOIN_BUI_CD))
                {
                    this._JOIN_BUI_CD = value;
                    this.OnPropertyChanged("JOIN_BUI_CD");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KATASHU_CD
        {
            get
            {
                return this._KATASHU_CD;
            }
            set
            {
                // String != compares contents, not references, so assigning an equal string built
                // elsewhere raises nothing, while null and any non-null string count as different.
                if ((value != this._KATASHU_CD))
                {
                    this._KATASHU_CD = value;
                    this.OnPropertyChanged("KATASHU_CD");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TORI_NM
        {
            get
            {
                return this._TORI_NM;
            }
            set
            {
                if ((value != this._TORI_NM))
                {
                    this._TORI_NM = value;
                    this.OnPropertyChanged("TORI_NM");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PROOF_SEQ
        {
            get
            {
                return this._PROOF_SEQ;
            }
            set
            {
                if ((value != this._PROOF_SEQ))
                {
                    this._PROOF_SEQ = value;
                    this.OnPropertyChanged("PROOF_SEQ");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> CHO_MENSEKI
        {
            get
            {
                return this._CHO_MENSEKI;
            }
            set
            {
                // Decimal equality ignores scale: with 1.5 stored, assigning 1.50 compares equal,
                // so the field keeps 1.5 with its one-digit scale and no notification is raised.
                if ((value != this._CHO_MENSEKI))
                {
                    this._CHO_MENSEKI = value;
                    this.OnPropertyChanged("CHO_MENSEKI");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> KASHO
        {
            get
            {
                return this._KASHO;
            }
            set
            {
                if ((value != this._KASHO))
                {
                    this._KASHO = value;
                    this.OnPropertyChanged("KASHO");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BAISU
        {
            get
            {
                return this._BAISU;
            }
            set
            {
                if ((value != this._BAISU))
                {
                    this._BAISU = value;
                    this.OnPropertyChanged("BAISU");
                }
            }
        }

        /// <summary>
        /// TOTAL_MENSEKI is independent storage: nothing here derives it from CHO_MENSEKI, KASHO or
        /// BAISU, and changing any of those leaves this value as it was.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TOTAL_MENSEKI
        {
            get
            {
                return this._TOTAL_MENSEKI;
            }
            set
            {
                if ((value != this._TOTAL_MENSEKI))
                {
                    this._TOTAL_MENSEKI = value;
                    this.OnPropertyChanged("TOTAL_MENSEKI");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KIGO
        {
            get
            {
                return this._KIGO;
            }
            set
            {
                if ((value != this._KIGO))
                {
                    this._KIGO = value;
                    this.OnPropertyChanged("KIGO");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> KUTAI_KBN_CD
        {
            get
            {
                return this._KUTAI_KBN_CD;
            }
            set
            {
                if ((value != this._KUTAI_KBN_CD))
                {
                    this._KUTAI_KBN_CD = value;
                    this.OnPropertyChanged("KUTAI_KBN_CD");
                }
            }
        }

        /// <summary>
        /// Unlike the int? code properties above, PC_KBN_CD holds text, so leading zeros or letters
        /// survive as given and equality is by string content.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PC_KBN_CD
        {
            get
            {
                return this._PC_KBN_CD;
            }
            set
            {
                if ((value != this._PC_KBN_CD))
                {
                    this._PC_KBN_CD = value;
                    this.OnPropertyChanged("PC_KBN_CD");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PC_KBN_CD_SUB
        {
            get
            {
                return this._PC_KBN_CD_SUB;
            }
            set
            {
                // PC_KBN_CD_SUB is stored and notified on its own; setting it never clears or
                // checks PC_KBN_CD, and the reverse holds too.
                if ((value != this._PC_KBN_CD_SUB))
                {
                    this._PC_KBN_CD_SUB = value;
                    this.OnPropertyChanged("PC_KBN_CD_SUB");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BUZAI_CD
        {
            get
            {
                return this._BUZAI_CD;
            }
            set
            {
                if ((value != this._BUZAI_CD))
                {
                    this._BUZAI_CD = value;
                    this.OnPropertyChanged("BUZAI_CD");
                }
            }
        }

        /// <summary>
        /// No range check is applied to KUTAI_COUNT or RCPC_COUNT, so zero and negative values are
        /// stored and notified like any other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> KUTAI_COUNT
        {
            get
            {
                return this._KUTAI_COUNT;
            }
            set
            {
                if ((value != this._KUTAI_COUNT))
                {
                    this._KUTAI_COUNT = value;
                    this.OnPropertyChanged("KUTAI_COUNT");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> RCPC_COUNT
        {
            get
            {
                return this._RCPC_COUNT;
            }
            set
            {
                if ((value != this._RCPC_COUNT))
                {
                    this._RCPC_COUNT = value;
                    this.OnPropertyChanged("RCPC_COUNT");
                }
            }
        }

        /// <summary>
        /// SORT_BUI_SEQ is only carried here; this class does not sort, and two records may hold
        /// the same value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SORT_BUI_SEQ
        {
            get
            {
                return this._SORT_BUI_SEQ;
            }
            set
            {
                if ((value != this._SORT_BUI_SEQ))
                {
                    this._SORT_BUI_SEQ = value;
                    this.OnPropertyChanged("SORT_BUI_SEQ");
                }
            }
        }

        /// <summary>
        /// CHO_MENSEKI_KEISANSHIKI is text kept beside CHO_MENSEKI, and nothing here parses it or
        /// checks that it agrees with the stored CHO_MENSEKI value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CHO_MENSEKI_KEISANSHIKI
        {
            get
            {
                return this._CHO_MENSEKI_KEISANSHIKI;
            }
            set
            {
                if ((value != this._CHO_MENSEKI_KEISANSHIKI))
                {
                    this._CHO_MENSEKI_KEISANSHIKI = value;
                    this.OnPropertyChanged("CHO_MENSEKI_KEISANSHIKI");
                }
            }
        }
        
        /// <summary>
        /// The constructor adds nothing beyond the implicit base call, leaving every property null.
        /// DataContractSerializer does not run it when reading a record, which changes nothing here
        /// because no field depends on it.
        /// </summary>
        public UdtKoguchiKatawakuShukeihyoChohyoData()
        {
        }
    }
}
