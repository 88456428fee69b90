using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtMemoryBukenInf
    /// </summary>
    [DataContract]
    public class UdtMemoryBukenInf : KUserDataTypeBase
    {
        private string _COMMENT;
        [DataMember]
        public string COMMENT
        {
            get { return _COMMENT; }
            set
            {
                if (!Equals(_COMMENT, value))
                {
                    _COMMENT = value;
                    OnPropertyChanged("COMMENT");
                }
            }
        }

        private string _DATA_ID;
        [DataMember]
        public string DATA_ID
        {
            get { return _DATA_ID; }
            set
            {
                if (!Equals(_DATA_ID, value))
                {
                    _DATA_ID = value;
                    OnPropertyChanged("DATA_ID");
                }
            }
        }

        private int? _EDA_NO;
        [DataMember]
        public int? EDA_NO
        {
            get { return _EDA_NO; }
            set
            {
                if (!Equals(_EDA_NO, value))
                {
                    _EDA_NO = value;
                    OnPropertyChanged("EDA_NO");
                }
            }
        }

        private object _ENZANSHI_DESCRIPTION;
        [DataMember]
        public object ENZANSHI_DESCRIPTION
        {
            get { return _ENZANSHI_DESCRIPTION; }
            set
            {
                if (!Equals(_ENZANSHI_DESCRIPTION, value))
                {
                    _ENZANSHI_DESCRIPTION = value;
                    OnPropertyChanged("ENZANSHI_DESCRIPTION");
                }
            }
        }

        private string _FUNC_NM;
        [DataMember]
        public string FUNC_NM
        {
            get { return _FUNC_NM; }
            set
            {
                if (!Equals(_FUNC_NM, value))
                {
                    _FUNC_NM = value;
                    OnPropertyChanged("FUNC_NM");
                }
            }
        }

        private int? _HYOKA_KAMOKU_NO;
        [DataMember]
        public int? HYOKA_KAMOKU_NO
        {
            get { return _HYOKA_KAMOKU_NO; }
            set
            {
                if (!Equals(_HYOKA_KAMOKU_NO, value))
                {
                    _HYOKA_KAMOKU_NO = value;
                    OnPropertyChanged("HYOKA_KAMOKU_NO");
                }
            }
        }

        private int? _KARI_SHIAGE_HEYA_NO;
        [DataMember]
        public int? KARI_SHIAGE_HEYA_NO
        {
            get { return _KARI_SHIAGE_HEYA_NO; }
            set
            {
                if (!Equals(_KARI_SHIAGE_HEYA_NO, value))
                {
                    _KARI_SHIAGE_HEYA_NO = value;
                    OnPropertyChanged("KARI_SHIAGE_HEYA_NO");
                }
            }
        }

        private decimal? _KEISAN_KEI;
        [DataMember]
        public decimal? KEISAN_KEI
        {
            get { return _KEISAN_KEI; }
            set
            {
                if (!Equals(_KEISAN_KEI, value))
                {
                    _KEISAN_KEI = value;
                    OnPropertyChanged("KEISAN_KEI");
                }
            }
        }

        private string _KEISAN_SHIKI;
        [DataMember]
        public string KEISAN_SHIKI
        {
            get { return _KEISAN_SHIKI; }
            set
            {
                if (!Equals(_KEISAN_SHIKI, value))
                {
                    _KEISAN_SHIKI = value;
                    OnPropertyChanged("KEISAN_SHIKI");
                }
            }
        }

        private string _MEMORY_KIGO;
        [DataMember]
        public string MEMORY_KIGO
        {
            get { return _MEMORY_KIGO; }
            set
            {
                if (!Equals(_MEMORY_KIGO, value))
                {
                    _MEMORY_KIGO = value;
                    OnPropertyChanged("MEMORY_KIGO");
                }
            }
        }

        private string _MEMORY_SHIKI_KIGO;
        [DataMember]
        public string MEMORY_SHIKI_KIGO
        {
            get { return _MEMORY_SHIKI_KIGO; }
            set
            {
                if (!Equals(_MEMORY_SHIKI_KIGO, value))
                {
                    _MEMORY_SHIKI_KIGO = value;
                    OnPropertyChanged("MEMORY_SHIKI_KIGO");
                }
            }
        }

        private object _SELECT_FLAG;
        [DataMember]
        public object SELECT_FLAG
        {
            get { return _SELECT_FLAG; }
            set
            {
                if (!Equals(_SELECT_FLAG, value))
                {
                    _SELECT_FLAG = value;
                    OnPropertyChanged("SELECT_FLAG");
                }
            }
        }

        private int? _SHIAGE_HEYA_NO;
        [DataMember]
        public int? SHIAGE_HEYA_NO
        {
            get { return _SHIAGE_HEYA_NO; }
            set
            {
                if (!Equals(_SHIAGE_HEYA_NO, value))
                {
                    _SHIAGE_HEYA_NO = value;
                    OnPropertyChanged("SHIAGE_HEYA_NO");
                }
            }
        }

        private string _TABLE_KBN_CD;
        [DataMember]
        public string TABLE_KBN_CD
        {
            get { return _TABLE_KBN_CD; }
            set
            {
                if (!Equals(_TABLE_KBN_CD, value))
                {
                    _TABLE_KBN_CD = value;
                    OnPropertyChanged("TABLE_KBN_CD");
                }
            }
        }

        private bool? _TYPE_BETSU_FLG;
        [DataMember]
        public bool? TYPE_BETSU_FLG
        {
            get { return _TYPE_BETSU_FLG; }
            set
            {
                if (!Equals(_TYPE_BETSU_FLG, value))
                {
                    _TYPE_BETSU_FLG = value;
                    OnPropertyChanged("TYPE_BETSU_FLG");
                }
            }
        }

        private string _UPDATE_CD;
        [DataMember]
        public string UPDATE_CD
        {
            get { return _UPDATE_CD; }
            set
            {
                if (!Equals(_UPDATE_CD, value))
                {
                    _UPDATE_CD = value;
                    OnPropertyChanged("UPDATE_CD");
                }
            }
        }
    }
}
