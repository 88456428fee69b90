using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtMokuzaiHontaiInf
    /// </summary>
    [DataContract]
    public class UdtMokuzaiHontaiInf : KUserDataTypeBase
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

        private int? _BASHO_NM_CD_KBN;
        [DataMember]
        public int? BASHO_NM_CD_KBN
        {
            get { return _BASHO_NM_CD_KBN; }
            set
            {
                if (!Equals(_BASHO_NM_CD_KBN, value))
                {
                    _BASHO_NM_CD_KBN = value;
                    OnPropertyChanged("BASHO_NM_CD_KBN");
                }
            }
        }

        private int? _GYO_NO;
        [DataMember]
        public int? GYO_NO
        {
            get { return _GYO_NO; }
            set
            {
                if (!Equals(_GYO_NO, value))
                {
                    _GYO_NO = value;
                    OnPropertyChanged("GYO_NO");
                }
            }
        }

        private int? _KAMOKU_CD_KBN;
        [DataMember]
        public int? KAMOKU_CD_KBN
        {
            get { return _KAMOKU_CD_KBN; }
            set
            {
                if (!Equals(_KAMOKU_CD_KBN, value))
                {
                    _KAMOKU_CD_KBN = value;
                    OnPropertyChanged("KAMOKU_CD_KBN");
                }
            }
        }

        private int? _KARI_MOKUZAI_HEYA_NO;
        [DataMember]
        public int? KARI_MOKUZAI_HEYA_NO
        {
            get { return _KARI_MOKUZAI_HEYA_NO; }
            set
            {
                if (!Equals(_KARI_MOKUZAI_HEYA_NO, value))
                {
                    _KARI_MOKUZAI_HEYA_NO = value;
                    OnPropertyChanged("KARI_MOKUZAI_HEYA_NO");
                }
            }
        }

        private int _KARI_MOKUZAI_MEISAI_EDA_NO;
        [DataMember]
        public int KARI_MOKUZAI_MEISAI_EDA_NO
        {
            get { return _KARI_MOKUZAI_MEISAI_EDA_NO; }
            set
            {
                if (!Equals(_KARI_MOKUZAI_MEISAI_EDA_NO, value))
                {
                    _KARI_MOKUZAI_MEISAI_EDA_NO = value;
                    OnPropertyChanged("KARI_MOKUZAI_MEISAI_EDA_NO");
                }
            }
        }

        private int? _KASHO;
        [DataMember]
        public int? KASHO
        {
            get { return _KASHO; }
            set
            {
                if (!Equals(_KASHO, value))
                {
                    _KASHO = value;
                    OnPropertyChanged("KASHO");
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

        private decimal? _MENSEKI;
        [DataMember]
        public decimal? MENSEKI
        {
            get { return _MENSEKI; }
            set
            {
                if (!Equals(_MENSEKI, value))
                {
                    _MENSEKI = value;
                    OnPropertyChanged("MENSEKI");
                }
            }
        }

        private int? _MOKUZAI_HEYA_NO;
        [DataMember]
        public int? MOKUZAI_HEYA_NO
        {
            get { return _MOKUZAI_HEYA_NO; }
            set
            {
                if (!Equals(_MOKUZAI_HEYA_NO, value))
                {
                    _MOKUZAI_HEYA_NO = value;
                    OnPropertyChanged("MOKUZAI_HEYA_NO");
                }
            }
        }

        private int? _MOKUZAI_MEISAI_EDA_NO;
        [DataMember]
        public int? MOKUZAI_MEISAI_EDA_NO
        {
            get { return _MOKUZAI_MEISAI_EDA_NO; }
            set
            {
                if (!Equals(_MOKUZAI_MEISAI_EDA_NO, value))
                {
                    _MOKUZAI_MEISAI_EDA_NO = value;
                    OnPropertyChanged("MOKUZAI_MEISAI_EDA_NO");
                }
            }
        }

        private decimal? _NAGASA_KEI;
        [DataMember]
        public decimal? NAGASA_KEI
        {
            get { return _NAGASA_KEI; }
            set
            {
                if (!Equals(_NAGASA_KEI, value))
                {
                    _NAGASA_KEI = value;
                    OnPropertyChanged("NAGASA_KEI");
                }
            }
        }

        private int? _NARABI_JUN;
        [DataMember]
        public int? NARABI_JUN
        {
            get { return _NARABI_JUN; }
            set
            {
                if (!Equals(_NARABI_JUN, value))
                {
                    _NARABI_JUN = value;
                    OnPropertyChanged("NARABI_JUN");
                }
            }
        }

        private int? _SHIAGE_NM_CD_KBN_KAMOKU;
        [DataMember]
        public int? SHIAGE_NM_CD_KBN_KAMOKU
        {
            get { return _SHIAGE_NM_CD_KBN_KAMOKU; }
            set
            {
                if (!Equals(_SHIAGE_NM_CD_KBN_KAMOKU, value))
                {
                    _SHIAGE_NM_CD_KBN_KAMOKU = value;
                    OnPropertyChanged("SHIAGE_NM_CD_KBN_KAMOKU");
                }
            }
        }

        private int? _SHIAGE_NM_CD_KBN_SHIAGE;
        [DataMember]
        public int? SHIAGE_NM_CD_KBN_SHIAGE
        {
            get { return _SHIAGE_NM_CD_KBN_SHIAGE; }
            set
            {
                if (!Equals(_SHIAGE_NM_CD_KBN_SHIAGE, value))
                {
                    _SHIAGE_NM_CD_KBN_SHIAGE = value;
                    OnPropertyChanged("SHIAGE_NM_CD_KBN_SHIAGE");
                }
            }
        }

        private string _SHIAGE_NM_GEDAN;
        [DataMember]
        public string SHIAGE_NM_GEDAN
        {
            get { return _SHIAGE_NM_GEDAN; }
            set
            {
                if (!Equals(_SHIAGE_NM_GEDAN, value))
                {
                    _SHIAGE_NM_GEDAN = value;
                    OnPropertyChanged("SHIAGE_NM_GEDAN");
                }
            }
        }

        private string _SHIAGE_NM_JODAN;
        [DataMember]
        public string SHIAGE_NM_JODAN
        {
            get { return _SHIAGE_NM_JODAN; }
            set
            {
                if (!Equals(_SHIAGE_NM_JODAN, value))
                {
                    _SHIAGE_NM_JODAN = value;
                    OnPropertyChanged("SHIAGE_NM_JODAN");
                }
            }
        }

        private int? _SHITEI_COLOR;
        [DataMember]
        public int? SHITEI_COLOR
        {
            get { return _SHITEI_COLOR; }
            set
            {
                if (!Equals(_SHITEI_COLOR, value))
                {
                    _SHITEI_COLOR = value;
                    OnPropertyChanged("SHITEI_COLOR");
                }
            }
        }

        private int? _SHUKEI_CD_KBN;
        [DataMember]
        public int? SHUKEI_CD_KBN
        {
            get { return _SHUKEI_CD_KBN; }
            set
            {
                if (!Equals(_SHUKEI_CD_KBN, value))
                {
                    _SHUKEI_CD_KBN = value;
                    OnPropertyChanged("SHUKEI_CD_KBN");
                }
            }
        }

        private decimal? _SUNPO_CHO;
        [DataMember]
        public decimal? SUNPO_CHO
        {
            get { return _SUNPO_CHO; }
            set
            {
                if (!Equals(_SUNPO_CHO, value))
                {
                    _SUNPO_CHO = value;
                    OnPropertyChanged("SUNPO_CHO");
                }
            }
        }

        private decimal? _SUNPO_TATE;
        [DataMember]
        public decimal? SUNPO_TATE
        {
            get { return _SUNPO_TATE; }
            set
            {
                if (!Equals(_SUNPO_TATE, value))
                {
                    _SUNPO_TATE = value;
                    OnPropertyChanged("SUNPO_TATE");
                }
            }
        }

        private decimal? _SUNPO_YOKO;
        [DataMember]
        public decimal? SUNPO_YOKO
        {
            get { return _SUNPO_YOKO; }
            set
            {
                if (!Equals(_SUNPO_YOKO, value))
                {
                    _SUNPO_YOKO = value;
                    OnPropertyChanged("SUNPO_YOKO");
                }
            }
        }

        private string _TANI_CD;
        [DataMember]
        public string TANI_CD
        {
            get { return _TANI_CD; }
            set
            {
                if (!Equals(_TANI_CD, value))
                {
                    _TANI_CD = value;
                    OnPropertyChanged("TANI_CD");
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

        private bool? _YOCHO_KASHO_FLG;
        [DataMember]
        public bool? YOCHO_KASHO_FLG
        {
            get { return _YOCHO_KASHO_FLG; }
            set
            {
                if (!Equals(_YOCHO_KASHO_FLG, value))
                {
                    _YOCHO_KASHO_FLG = value;
                    OnPropertyChanged("YOCHO_KASHO_FLG");
                }
            }
        }

        private decimal? _ZAISEKI;
        [DataMember]
        public decimal? ZAISEKI
        {
            get { return _ZAISEKI; }
            set
            {
                if (!Equals(_ZAISEKI, value))
                {
                    _ZAISEKI = value;
                    OnPropertyChanged("ZAISEKI");
                }
            }
        }
    }
}
