using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtMokuzaiTosoInf
    /// </summary>
    [DataContract]
    public class UdtMokuzaiTosoInf : KUserDataTypeBase
    {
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

        private int? _KARI_MOKUZAI_MEISAI_EDA_NO;
        [DataMember]
        public int? KARI_MOKUZAI_MEISAI_EDA_NO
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

        private string _TOSO_KEIJO_TYPE_CD;
        [DataMember]
        public string TOSO_KEIJO_TYPE_CD
        {
            get { return _TOSO_KEIJO_TYPE_CD; }
            set
            {
                if (!Equals(_TOSO_KEIJO_TYPE_CD, value))
                {
                    _TOSO_KEIJO_TYPE_CD = value;
                    OnPropertyChanged("TOSO_KEIJO_TYPE_CD");
                }
            }
        }

        private decimal? _TOSO_SU;
        [DataMember]
        public decimal? TOSO_SU
        {
            get { return _TOSO_SU; }
            set
            {
                if (!Equals(_TOSO_SU, value))
                {
                    _TOSO_SU = value;
                    OnPropertyChanged("TOSO_SU");
                }
            }
        }

        private decimal? _TOSO_SUNPO_CHO;
        [DataMember]
        public decimal? TOSO_SUNPO_CHO
        {
            get { return _TOSO_SUNPO_CHO; }
            set
            {
                if (!Equals(_TOSO_SUNPO_CHO, value))
                {
                    _TOSO_SUNPO_CHO = value;
                    OnPropertyChanged("TOSO_SUNPO_CHO");
                }
            }
        }

        private decimal? _TOSO_SUNPO_TAKA;
        [DataMember]
        public decimal? TOSO_SUNPO_TAKA
        {
            get { return _TOSO_SUNPO_TAKA; }
            set
            {
                if (!Equals(_TOSO_SUNPO_TAKA, value))
                {
                    _TOSO_SUNPO_TAKA = value;
                    OnPropertyChanged("TOSO_SUNPO_TAKA");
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
