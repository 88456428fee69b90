using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtShiageKeisanMeisaiInf
    /// </summary>
    [DataContract]
    public class UdtShiageKeisanMeisaiInf : KUserDataTypeBase
    {
        private string _BASHO_NM;
        [DataMember]
        public string BASHO_NM
        {
            get { return _BASHO_NM; }
            set
            {
                if (!Equals(_BASHO_NM, value))
                {
                    _BASHO_NM = value;
                    OnPropertyChanged("BASHO_NM");
                }
            }
        }

        private string _BRIMENIX_CD_E;
        [DataMember]
        public string BRIMENIX_CD_E
        {
            get { return _BRIMENIX_CD_E; }
            set
            {
                if (!Equals(_BRIMENIX_CD_E, value))
                {
                    _BRIMENIX_CD_E = value;
                    OnPropertyChanged("BRIMENIX_CD_E");
                }
            }
        }

        private string _BRIMENIX_CD_S;
        [DataMember]
        public string BRIMENIX_CD_S
        {
            get { return _BRIMENIX_CD_S; }
            set
            {
                if (!Equals(_BRIMENIX_CD_S, value))
                {
                    _BRIMENIX_CD_S = value;
                    OnPropertyChanged("BRIMENIX_CD_S");
                }
            }
        }

        private int? _BRIMENIX_KOSEI_NO;
        [DataMember]
        public int? BRIMENIX_KOSEI_NO
        {
            get { return _BRIMENIX_KOSEI_NO; }
            set
            {
                if (!Equals(_BRIMENIX_KOSEI_NO, value))
                {
                    _BRIMENIX_KOSEI_NO = value;
                    OnPropertyChanged("BRIMENIX_KOSEI_NO");
                }
            }
        }

        private int? _BUI_CD_KBN;
        [DataMember]
        public int? BUI_CD_KBN
        {
            get { return _BUI_CD_KBN; }
            set
            {
                if (!Equals(_BUI_CD_KBN, value))
                {
                    _BUI_CD_KBN = value;
                    OnPropertyChanged("BUI_CD_KBN");
                }
            }
        }

        private string _BUI_NM;
        [DataMember]
        public string BUI_NM
        {
            get { return _BUI_NM; }
            set
            {
                if (!Equals(_BUI_NM, value))
                {
                    _BUI_NM = value;
                    OnPropertyChanged("BUI_NM");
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

        private decimal? _HENKAN_KEISU;
        [DataMember]
        public decimal? HENKAN_KEISU
        {
            get { return _HENKAN_KEISU; }
            set
            {
                if (!Equals(_HENKAN_KEISU, value))
                {
                    _HENKAN_KEISU = value;
                    OnPropertyChanged("HENKAN_KEISU");
                }
            }
        }

        private int? _HEYA_NO;
        [DataMember]
        public int? HEYA_NO
        {
            get { return _HEYA_NO; }
            set
            {
                if (!Equals(_HEYA_NO, value))
                {
                    _HEYA_NO = value;
                    OnPropertyChanged("HEYA_NO");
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

        private string _KIKAKU_NM;
        [DataMember]
        public string KIKAKU_NM
        {
            get { return _KIKAKU_NM; }
            set
            {
                if (!Equals(_KIKAKU_NM, value))
                {
                    _KIKAKU_NM = value;
                    OnPropertyChanged("KIKAKU_NM");
                }
            }
        }

        private int? _LIST_NARABI_JUN;
        [DataMember]
        public int? LIST_NARABI_JUN
        {
            get { return _LIST_NARABI_JUN; }
            set
            {
                if (!Equals(_LIST_NARABI_JUN, value))
                {
                    _LIST_NARABI_JUN = value;
                    OnPropertyChanged("LIST_NARABI_JUN");
                }
            }
        }

        private int? _MEISAI_NARABI_JUN;
        [DataMember]
        public int? MEISAI_NARABI_JUN
        {
            get { return _MEISAI_NARABI_JUN; }
            set
            {
                if (!Equals(_MEISAI_NARABI_JUN, value))
                {
                    _MEISAI_NARABI_JUN = value;
                    OnPropertyChanged("MEISAI_NARABI_JUN");
                }
            }
        }

        private string _MEMO;
        [DataMember]
        public string MEMO
        {
            get { return _MEMO; }
            set
            {
                if (!Equals(_MEMO, value))
                {
                    _MEMO = value;
                    OnPropertyChanged("MEMO");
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

        private string _MINUS_BUI_NM;
        [DataMember]
        public string MINUS_BUI_NM
        {
            get { return _MINUS_BUI_NM; }
            set
            {
                if (!Equals(_MINUS_BUI_NM, value))
                {
                    _MINUS_BUI_NM = value;
                    OnPropertyChanged("MINUS_BUI_NM");
                }
            }
        }

        private string _MINUS_SHIAGE_CD;
        [DataMember]
        public string MINUS_SHIAGE_CD
        {
            get { return _MINUS_SHIAGE_CD; }
            set
            {
                if (!Equals(_MINUS_SHIAGE_CD, value))
                {
                    _MINUS_SHIAGE_CD = value;
                    OnPropertyChanged("MINUS_SHIAGE_CD");
                }
            }
        }

        private decimal? _MINUS_SHIAGE_KEI;
        [DataMember]
        public decimal? MINUS_SHIAGE_KEI
        {
            get { return _MINUS_SHIAGE_KEI; }
            set
            {
                if (!Equals(_MINUS_SHIAGE_KEI, value))
                {
                    _MINUS_SHIAGE_KEI = value;
                    OnPropertyChanged("MINUS_SHIAGE_KEI");
                }
            }
        }

        private int? _NAIGAI_KBN;
        [DataMember]
        public int? NAIGAI_KBN
        {
            get { return _NAIGAI_KBN; }
            set
            {
                if (!Equals(_NAIGAI_KBN, value))
                {
                    _NAIGAI_KBN = value;
                    OnPropertyChanged("NAIGAI_KBN");
                }
            }
        }

        private string _SHIAGE_CD;
        [DataMember]
        public string SHIAGE_CD
        {
            get { return _SHIAGE_CD; }
            set
            {
                if (!Equals(_SHIAGE_CD, value))
                {
                    _SHIAGE_CD = value;
                    OnPropertyChanged("SHIAGE_CD");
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

        private int? _SHIAGE_KBN;
        [DataMember]
        public int? SHIAGE_KBN
        {
            get { return _SHIAGE_KBN; }
            set
            {
                if (!Equals(_SHIAGE_KBN, value))
                {
                    _SHIAGE_KBN = value;
                    OnPropertyChanged("SHIAGE_KBN");
                }
            }
        }

        private string _SHIAGE_NM;
        [DataMember]
        public string SHIAGE_NM
        {
            get { return _SHIAGE_NM; }
            set
            {
                if (!Equals(_SHIAGE_NM, value))
                {
                    _SHIAGE_NM = value;
                    OnPropertyChanged("SHIAGE_NM");
                }
            }
        }

        private int? _SHIAGE_SEQ;
        [DataMember]
        public int? SHIAGE_SEQ
        {
            get { return _SHIAGE_SEQ; }
            set
            {
                if (!Equals(_SHIAGE_SEQ, value))
                {
                    _SHIAGE_SEQ = value;
                    OnPropertyChanged("SHIAGE_SEQ");
                }
            }
        }

        private bool? _SHIRYO_UMU_FLG;
        [DataMember]
        public bool? SHIRYO_UMU_FLG
        {
            get { return _SHIRYO_UMU_FLG; }
            set
            {
                if (!Equals(_SHIRYO_UMU_FLG, value))
                {
                    _SHIRYO_UMU_FLG = value;
                    OnPropertyChanged("SHIRYO_UMU_FLG");
                }
            }
        }

        private decimal? _SURYO;
        [DataMember]
        public decimal? SURYO
        {
            get { return _SURYO; }
            set
            {
                if (!Equals(_SURYO, value))
                {
                    _SURYO = value;
                    OnPropertyChanged("SURYO");
                }
            }
        }

        private string _TANI_NM;
        [DataMember]
        public string TANI_NM
        {
            get { return _TANI_NM; }
            set
            {
                if (!Equals(_TANI_NM, value))
                {
                    _TANI_NM = value;
                    OnPropertyChanged("TANI_NM");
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

        private string _TYPE_CD;
        [DataMember]
        public string TYPE_CD
        {
            get { return _TYPE_CD; }
            set
            {
                if (!Equals(_TYPE_CD, value))
                {
                    _TYPE_CD = value;
                    OnPropertyChanged("TYPE_CD");
                }
            }
        }
    }
}
