using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtBuiBetsuHeyaShukeiInf
    /// </summary>
    [DataContract]
    public class UdtBuiBetsuHeyaShukeiInf : KUserDataTypeBase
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

        private string _BIKO;
        [DataMember]
        public string BIKO
        {
            get { return _BIKO; }
            set
            {
                if (!Equals(_BIKO, value))
                {
                    _BIKO = value;
                    OnPropertyChanged("BIKO");
                }
            }
        }

        private string _BRIMENIX_CD;
        [DataMember]
        public string BRIMENIX_CD
        {
            get { return _BRIMENIX_CD; }
            set
            {
                if (!Equals(_BRIMENIX_CD, value))
                {
                    _BRIMENIX_CD = value;
                    OnPropertyChanged("BRIMENIX_CD");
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

        private int? _CATEGORY_KBN;
        [DataMember]
        public int? CATEGORY_KBN
        {
            get { return _CATEGORY_KBN; }
            set
            {
                if (!Equals(_CATEGORY_KBN, value))
                {
                    _CATEGORY_KBN = value;
                    OnPropertyChanged("CATEGORY_KBN");
                }
            }
        }

        private int? _DAI_BUI_CD_KBN;
        [DataMember]
        public int? DAI_BUI_CD_KBN
        {
            get { return _DAI_BUI_CD_KBN; }
            set
            {
                if (!Equals(_DAI_BUI_CD_KBN, value))
                {
                    _DAI_BUI_CD_KBN = value;
                    OnPropertyChanged("DAI_BUI_CD_KBN");
                }
            }
        }

        private string _DAI_BUI_NM;
        [DataMember]
        public string DAI_BUI_NM
        {
            get { return _DAI_BUI_NM; }
            set
            {
                if (!Equals(_DAI_BUI_NM, value))
                {
                    _DAI_BUI_NM = value;
                    OnPropertyChanged("DAI_BUI_NM");
                }
            }
        }

        private int? _DATA_SHUBETSU_KBN;
        [DataMember]
        public int? DATA_SHUBETSU_KBN
        {
            get { return _DATA_SHUBETSU_KBN; }
            set
            {
                if (!Equals(_DATA_SHUBETSU_KBN, value))
                {
                    _DATA_SHUBETSU_KBN = value;
                    OnPropertyChanged("DATA_SHUBETSU_KBN");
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

        private bool? _GOSEI_FLG;
        [DataMember]
        public bool? GOSEI_FLG
        {
            get { return _GOSEI_FLG; }
            set
            {
                if (!Equals(_GOSEI_FLG, value))
                {
                    _GOSEI_FLG = value;
                    OnPropertyChanged("GOSEI_FLG");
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

        private int? _HASEI_JUN;
        [DataMember]
        public int? HASEI_JUN
        {
            get { return _HASEI_JUN; }
            set
            {
                if (!Equals(_HASEI_JUN, value))
                {
                    _HASEI_JUN = value;
                    OnPropertyChanged("HASEI_JUN");
                }
            }
        }

        private decimal? _HENKANGO_SU;
        [DataMember]
        public decimal? HENKANGO_SU
        {
            get { return _HENKANGO_SU; }
            set
            {
                if (!Equals(_HENKANGO_SU, value))
                {
                    _HENKANGO_SU = value;
                    OnPropertyChanged("HENKANGO_SU");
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

        private int? _HEYA_KASHO;
        [DataMember]
        public int? HEYA_KASHO
        {
            get { return _HEYA_KASHO; }
            set
            {
                if (!Equals(_HEYA_KASHO, value))
                {
                    _HEYA_KASHO = value;
                    OnPropertyChanged("HEYA_KASHO");
                }
            }
        }

        private string _HEYA_NM;
        [DataMember]
        public string HEYA_NM
        {
            get { return _HEYA_NM; }
            set
            {
                if (!Equals(_HEYA_NM, value))
                {
                    _HEYA_NM = value;
                    OnPropertyChanged("HEYA_NM");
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

        private string _HEYA_TYPE_NM;
        [DataMember]
        public string HEYA_TYPE_NM
        {
            get { return _HEYA_TYPE_NM; }
            set
            {
                if (!Equals(_HEYA_TYPE_NM, value))
                {
                    _HEYA_TYPE_NM = value;
                    OnPropertyChanged("HEYA_TYPE_NM");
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

        private int _LANDANIA_KBN;
        [DataMember]
        public int LANDANIA_KBN
        {
            get { return _LANDANIA_KBN; }
            set
            {
                if (!Equals(_LANDANIA_KBN, value))
                {
                    _LANDANIA_KBN = value;
                    OnPropertyChanged("LANDANIA_KBN");
                }
            }
        }

        private bool? _MOKUZAI_HONTAI_SBT_FLG;
        [DataMember]
        public bool? MOKUZAI_HONTAI_SBT_FLG
        {
            get { return _MOKUZAI_HONTAI_SBT_FLG; }
            set
            {
                if (!Equals(_MOKUZAI_HONTAI_SBT_FLG, value))
                {
                    _MOKUZAI_HONTAI_SBT_FLG = value;
                    OnPropertyChanged("MOKUZAI_HONTAI_SBT_FLG");
                }
            }
        }

        private bool? _MOKUZAI_TOSO_SBT_FLG;
        [DataMember]
        public bool? MOKUZAI_TOSO_SBT_FLG
        {
            get { return _MOKUZAI_TOSO_SBT_FLG; }
            set
            {
                if (!Equals(_MOKUZAI_TOSO_SBT_FLG, value))
                {
                    _MOKUZAI_TOSO_SBT_FLG = value;
                    OnPropertyChanged("MOKUZAI_TOSO_SBT_FLG");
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

        private string _SAIMOKU;
        [DataMember]
        public string SAIMOKU
        {
            get { return _SAIMOKU; }
            set
            {
                if (!Equals(_SAIMOKU, value))
                {
                    _SAIMOKU = value;
                    OnPropertyChanged("SAIMOKU");
                }
            }
        }

        private int _SAIMOKU_TATEGU_MOKUZAI;
        [DataMember]
        public int SAIMOKU_TATEGU_MOKUZAI
        {
            get { return _SAIMOKU_TATEGU_MOKUZAI; }
            set
            {
                if (!Equals(_SAIMOKU_TATEGU_MOKUZAI, value))
                {
                    _SAIMOKU_TATEGU_MOKUZAI = value;
                    OnPropertyChanged("SAIMOKU_TATEGU_MOKUZAI");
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

        private string _SHIAGE_KBN_NM;
        [DataMember]
        public string SHIAGE_KBN_NM
        {
            get { return _SHIAGE_KBN_NM; }
            set
            {
                if (!Equals(_SHIAGE_KBN_NM, value))
                {
                    _SHIAGE_KBN_NM = value;
                    OnPropertyChanged("SHIAGE_KBN_NM");
                }
            }
        }

        private string _SHIAGE_LIST_BUI_CD_KBN;
        [DataMember]
        public string SHIAGE_LIST_BUI_CD_KBN
        {
            get { return _SHIAGE_LIST_BUI_CD_KBN; }
            set
            {
                if (!Equals(_SHIAGE_LIST_BUI_CD_KBN, value))
                {
                    _SHIAGE_LIST_BUI_CD_KBN = value;
                    OnPropertyChanged("SHIAGE_LIST_BUI_CD_KBN");
                }
            }
        }

        private string _SHIAGE_LIST_CD;
        [DataMember]
        public string SHIAGE_LIST_CD
        {
            get { return _SHIAGE_LIST_CD; }
            set
            {
                if (!Equals(_SHIAGE_LIST_CD, value))
                {
                    _SHIAGE_LIST_CD = value;
                    OnPropertyChanged("SHIAGE_LIST_CD");
                }
            }
        }

        private string _SHIAGE_LIST_SHIAGE_CD;
        [DataMember]
        public string SHIAGE_LIST_SHIAGE_CD
        {
            get { return _SHIAGE_LIST_SHIAGE_CD; }
            set
            {
                if (!Equals(_SHIAGE_LIST_SHIAGE_CD, value))
                {
                    _SHIAGE_LIST_SHIAGE_CD = value;
                    OnPropertyChanged("SHIAGE_LIST_SHIAGE_CD");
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

        private string _SHIYO_SHINAI_FLAG;
        [DataMember]
        public string SHIYO_SHINAI_FLAG
        {
            get { return _SHIYO_SHINAI_FLAG; }
            set
            {
                if (!Equals(_SHIYO_SHINAI_FLAG, value))
                {
                    _SHIYO_SHINAI_FLAG = value;
                    OnPropertyChanged("SHIYO_SHINAI_FLAG");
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

        private int? _SHUMOKU_CD_KBN;
        [DataMember]
        public int? SHUMOKU_CD_KBN
        {
            get { return _SHUMOKU_CD_KBN; }
            set
            {
                if (!Equals(_SHUMOKU_CD_KBN, value))
                {
                    _SHUMOKU_CD_KBN = value;
                    OnPropertyChanged("SHUMOKU_CD_KBN");
                }
            }
        }

        private decimal? _SU;
        [DataMember]
        public decimal? SU
        {
            get { return _SU; }
            set
            {
                if (!Equals(_SU, value))
                {
                    _SU = value;
                    OnPropertyChanged("SU");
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

        private decimal? _TANKA;
        [DataMember]
        public decimal? TANKA
        {
            get { return _TANKA; }
            set
            {
                if (!Equals(_TANKA, value))
                {
                    _TANKA = value;
                    OnPropertyChanged("TANKA");
                }
            }
        }

        private string _TATEGU_KIGO_CD;
        [DataMember]
        public string TATEGU_KIGO_CD
        {
            get { return _TATEGU_KIGO_CD; }
            set
            {
                if (!Equals(_TATEGU_KIGO_CD, value))
                {
                    _TATEGU_KIGO_CD = value;
                    OnPropertyChanged("TATEGU_KIGO_CD");
                }
            }
        }

        private bool? _TATEGU_MAWARI_SBT_FLG;
        [DataMember]
        public bool? TATEGU_MAWARI_SBT_FLG
        {
            get { return _TATEGU_MAWARI_SBT_FLG; }
            set
            {
                if (!Equals(_TATEGU_MAWARI_SBT_FLG, value))
                {
                    _TATEGU_MAWARI_SBT_FLG = value;
                    OnPropertyChanged("TATEGU_MAWARI_SBT_FLG");
                }
            }
        }

        private string _TETEGU_SUNPO_MAE;
        [DataMember]
        public string TETEGU_SUNPO_MAE
        {
            get { return _TETEGU_SUNPO_MAE; }
            set
            {
                if (!Equals(_TETEGU_SUNPO_MAE, value))
                {
                    _TETEGU_SUNPO_MAE = value;
                    OnPropertyChanged("TETEGU_SUNPO_MAE");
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

        private int _TYPE_KASHO;
        [DataMember]
        public int TYPE_KASHO
        {
            get { return _TYPE_KASHO; }
            set
            {
                if (!Equals(_TYPE_KASHO, value))
                {
                    _TYPE_KASHO = value;
                    OnPropertyChanged("TYPE_KASHO");
                }
            }
        }
    }
}
