using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtKamokuBetsuShukeiInf
    /// </summary>
    [DataContract]
    public class UdtKamokuBetsuShukeiInf : KUserDataTypeBase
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

        private string _BUI_TATEGU_NM;
        [DataMember]
        public string BUI_TATEGU_NM
        {
            get { return _BUI_TATEGU_NM; }
            set
            {
                if (!Equals(_BUI_TATEGU_NM, value))
                {
                    _BUI_TATEGU_NM = value;
                    OnPropertyChanged("BUI_TATEGU_NM");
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

        private decimal? _HENKANGO_SU_2;
        [DataMember]
        public decimal? HENKANGO_SU_2
        {
            get { return _HENKANGO_SU_2; }
            set
            {
                if (!Equals(_HENKANGO_SU_2, value))
                {
                    _HENKANGO_SU_2 = value;
                    OnPropertyChanged("HENKANGO_SU_2");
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

        private object _HENKAN_KEISU_2;
        [DataMember]
        public object HENKAN_KEISU_2
        {
            get { return _HENKAN_KEISU_2; }
            set
            {
                if (!Equals(_HENKAN_KEISU_2, value))
                {
                    _HENKAN_KEISU_2 = value;
                    OnPropertyChanged("HENKAN_KEISU_2");
                }
            }
        }

        private object _HID;
        [DataMember]
        public object HID
        {
            get { return _HID; }
            set
            {
                if (!Equals(_HID, value))
                {
                    _HID = value;
                    OnPropertyChanged("HID");
                }
            }
        }

        private string _HYOJI_BUI_CD;
        [DataMember]
        public string HYOJI_BUI_CD
        {
            get { return _HYOJI_BUI_CD; }
            set
            {
                if (!Equals(_HYOJI_BUI_CD, value))
                {
                    _HYOJI_BUI_CD = value;
                    OnPropertyChanged("HYOJI_BUI_CD");
                }
            }
        }

        private string _HYOJI_KIKAKU_LIST_KIKAKU_CD;
        [DataMember]
        public string HYOJI_KIKAKU_LIST_KIKAKU_CD
        {
            get { return _HYOJI_KIKAKU_LIST_KIKAKU_CD; }
            set
            {
                if (!Equals(_HYOJI_KIKAKU_LIST_KIKAKU_CD, value))
                {
                    _HYOJI_KIKAKU_LIST_KIKAKU_CD = value;
                    OnPropertyChanged("HYOJI_KIKAKU_LIST_KIKAKU_CD");
                }
            }
        }

        private int? _HYOJI_SAIMOKU;
        [DataMember]
        public int? HYOJI_SAIMOKU
        {
            get { return _HYOJI_SAIMOKU; }
            set
            {
                if (!Equals(_HYOJI_SAIMOKU, value))
                {
                    _HYOJI_SAIMOKU = value;
                    OnPropertyChanged("HYOJI_SAIMOKU");
                }
            }
        }

        private string _HYOJI_SHIAGE_LIST_SHIAGE_CD;
        [DataMember]
        public string HYOJI_SHIAGE_LIST_SHIAGE_CD
        {
            get { return _HYOJI_SHIAGE_LIST_SHIAGE_CD; }
            set
            {
                if (!Equals(_HYOJI_SHIAGE_LIST_SHIAGE_CD, value))
                {
                    _HYOJI_SHIAGE_LIST_SHIAGE_CD = value;
                    OnPropertyChanged("HYOJI_SHIAGE_LIST_SHIAGE_CD");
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

        private decimal? _KEI_1;
        [DataMember]
        public decimal? KEI_1
        {
            get { return _KEI_1; }
            set
            {
                if (!Equals(_KEI_1, value))
                {
                    _KEI_1 = value;
                    OnPropertyChanged("KEI_1");
                }
            }
        }

        private decimal? _KEI_2;
        [DataMember]
        public decimal? KEI_2
        {
            get { return _KEI_2; }
            set
            {
                if (!Equals(_KEI_2, value))
                {
                    _KEI_2 = value;
                    OnPropertyChanged("KEI_2");
                }
            }
        }

        private bool? _KETSUGO_FLG;
        [DataMember]
        public bool? KETSUGO_FLG
        {
            get { return _KETSUGO_FLG; }
            set
            {
                if (!Equals(_KETSUGO_FLG, value))
                {
                    _KETSUGO_FLG = value;
                    OnPropertyChanged("KETSUGO_FLG");
                }
            }
        }

        private int? _KIKAKU_NM_CD_KBN_KAMOKU;
        [DataMember]
        public int? KIKAKU_NM_CD_KBN_KAMOKU
        {
            get { return _KIKAKU_NM_CD_KBN_KAMOKU; }
            set
            {
                if (!Equals(_KIKAKU_NM_CD_KBN_KAMOKU, value))
                {
                    _KIKAKU_NM_CD_KBN_KAMOKU = value;
                    OnPropertyChanged("KIKAKU_NM_CD_KBN_KAMOKU");
                }
            }
        }

        private int? _KIKAKU_NM_CD_KBN_KIKAKU;
        [DataMember]
        public int? KIKAKU_NM_CD_KBN_KIKAKU
        {
            get { return _KIKAKU_NM_CD_KBN_KIKAKU; }
            set
            {
                if (!Equals(_KIKAKU_NM_CD_KBN_KIKAKU, value))
                {
                    _KIKAKU_NM_CD_KBN_KIKAKU = value;
                    OnPropertyChanged("KIKAKU_NM_CD_KBN_KIKAKU");
                }
            }
        }

        private string _KIKAKU_NM_GEDAN;
        [DataMember]
        public string KIKAKU_NM_GEDAN
        {
            get { return _KIKAKU_NM_GEDAN; }
            set
            {
                if (!Equals(_KIKAKU_NM_GEDAN, value))
                {
                    _KIKAKU_NM_GEDAN = value;
                    OnPropertyChanged("KIKAKU_NM_GEDAN");
                }
            }
        }

        private string _KIKAKU_NM_JODAN;
        [DataMember]
        public string KIKAKU_NM_JODAN
        {
            get { return _KIKAKU_NM_JODAN; }
            set
            {
                if (!Equals(_KIKAKU_NM_JODAN, value))
                {
                    _KIKAKU_NM_JODAN = value;
                    OnPropertyChanged("KIKAKU_NM_JODAN");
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

        private string _NAIGAI_KBN_NM;
        [DataMember]
        public string NAIGAI_KBN_NM
        {
            get { return _NAIGAI_KBN_NM; }
            set
            {
                if (!Equals(_NAIGAI_KBN_NM, value))
                {
                    _NAIGAI_KBN_NM = value;
                    OnPropertyChanged("NAIGAI_KBN_NM");
                }
            }
        }

        private int? _NAIGAI_KBN_SHUKEI;
        [DataMember]
        public int? NAIGAI_KBN_SHUKEI
        {
            get { return _NAIGAI_KBN_SHUKEI; }
            set
            {
                if (!Equals(_NAIGAI_KBN_SHUKEI, value))
                {
                    _NAIGAI_KBN_SHUKEI = value;
                    OnPropertyChanged("NAIGAI_KBN_SHUKEI");
                }
            }
        }

        private int? _OUTPUT_JUN;
        [DataMember]
        public int? OUTPUT_JUN
        {
            get { return _OUTPUT_JUN; }
            set
            {
                if (!Equals(_OUTPUT_JUN, value))
                {
                    _OUTPUT_JUN = value;
                    OnPropertyChanged("OUTPUT_JUN");
                }
            }
        }

        private int? _RENBAN;
        [DataMember]
        public int? RENBAN
        {
            get { return _RENBAN; }
            set
            {
                if (!Equals(_RENBAN, value))
                {
                    _RENBAN = value;
                    OnPropertyChanged("RENBAN");
                }
            }
        }

        private int? _SAIMOKU;
        [DataMember]
        public int? SAIMOKU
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

        private string _SAIMOKU_BUI_CD;
        [DataMember]
        public string SAIMOKU_BUI_CD
        {
            get { return _SAIMOKU_BUI_CD; }
            set
            {
                if (!Equals(_SAIMOKU_BUI_CD, value))
                {
                    _SAIMOKU_BUI_CD = value;
                    OnPropertyChanged("SAIMOKU_BUI_CD");
                }
            }
        }

        private int? _SAIMOKU_EDA_NO;
        [DataMember]
        public int? SAIMOKU_EDA_NO
        {
            get { return _SAIMOKU_EDA_NO; }
            set
            {
                if (!Equals(_SAIMOKU_EDA_NO, value))
                {
                    _SAIMOKU_EDA_NO = value;
                    OnPropertyChanged("SAIMOKU_EDA_NO");
                }
            }
        }

        private string _SAIMOKU_KAMOKU_CD;
        [DataMember]
        public string SAIMOKU_KAMOKU_CD
        {
            get { return _SAIMOKU_KAMOKU_CD; }
            set
            {
                if (!Equals(_SAIMOKU_KAMOKU_CD, value))
                {
                    _SAIMOKU_KAMOKU_CD = value;
                    OnPropertyChanged("SAIMOKU_KAMOKU_CD");
                }
            }
        }

        private string _SAIMOKU_KIKAKU_CD;
        [DataMember]
        public string SAIMOKU_KIKAKU_CD
        {
            get { return _SAIMOKU_KIKAKU_CD; }
            set
            {
                if (!Equals(_SAIMOKU_KIKAKU_CD, value))
                {
                    _SAIMOKU_KIKAKU_CD = value;
                    OnPropertyChanged("SAIMOKU_KIKAKU_CD");
                }
            }
        }

        private int? _SAIMOKU_KIKAKU_JUN;
        [DataMember]
        public int? SAIMOKU_KIKAKU_JUN
        {
            get { return _SAIMOKU_KIKAKU_JUN; }
            set
            {
                if (!Equals(_SAIMOKU_KIKAKU_JUN, value))
                {
                    _SAIMOKU_KIKAKU_JUN = value;
                    OnPropertyChanged("SAIMOKU_KIKAKU_JUN");
                }
            }
        }

        private int? _SAIMOKU_KIKAKU_JUN_COPY;
        [DataMember]
        public int? SAIMOKU_KIKAKU_JUN_COPY
        {
            get { return _SAIMOKU_KIKAKU_JUN_COPY; }
            set
            {
                if (!Equals(_SAIMOKU_KIKAKU_JUN_COPY, value))
                {
                    _SAIMOKU_KIKAKU_JUN_COPY = value;
                    OnPropertyChanged("SAIMOKU_KIKAKU_JUN_COPY");
                }
            }
        }

        private string _SAIMOKU_SHIAGE_LIST_CD;
        [DataMember]
        public string SAIMOKU_SHIAGE_LIST_CD
        {
            get { return _SAIMOKU_SHIAGE_LIST_CD; }
            set
            {
                if (!Equals(_SAIMOKU_SHIAGE_LIST_CD, value))
                {
                    _SAIMOKU_SHIAGE_LIST_CD = value;
                    OnPropertyChanged("SAIMOKU_SHIAGE_LIST_CD");
                }
            }
        }

        private string _SAIMOKU_SHUKEI_CD;
        [DataMember]
        public string SAIMOKU_SHUKEI_CD
        {
            get { return _SAIMOKU_SHUKEI_CD; }
            set
            {
                if (!Equals(_SAIMOKU_SHUKEI_CD, value))
                {
                    _SAIMOKU_SHUKEI_CD = value;
                    OnPropertyChanged("SAIMOKU_SHUKEI_CD");
                }
            }
        }

        private object _SAIMOKU_TATEGU_MOKUZAI;
        [DataMember]
        public object SAIMOKU_TATEGU_MOKUZAI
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

        private int _SAIMO_JUN_SORT;
        [DataMember]
        public int SAIMO_JUN_SORT
        {
            get { return _SAIMO_JUN_SORT; }
            set
            {
                if (!Equals(_SAIMO_JUN_SORT, value))
                {
                    _SAIMO_JUN_SORT = value;
                    OnPropertyChanged("SAIMO_JUN_SORT");
                }
            }
        }

        private object _SAKUJO_KBN_CURRNET;
        [DataMember]
        public object SAKUJO_KBN_CURRNET
        {
            get { return _SAKUJO_KBN_CURRNET; }
            set
            {
                if (!Equals(_SAKUJO_KBN_CURRNET, value))
                {
                    _SAKUJO_KBN_CURRNET = value;
                    OnPropertyChanged("SAKUJO_KBN_CURRNET");
                }
            }
        }

        private int? _SEQ_NO;
        [DataMember]
        public int? SEQ_NO
        {
            get { return _SEQ_NO; }
            set
            {
                if (!Equals(_SEQ_NO, value))
                {
                    _SEQ_NO = value;
                    OnPropertyChanged("SEQ_NO");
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

        private int? _SHIAGE_KBN_SHUKEI;
        [DataMember]
        public int? SHIAGE_KBN_SHUKEI
        {
            get { return _SHIAGE_KBN_SHUKEI; }
            set
            {
                if (!Equals(_SHIAGE_KBN_SHUKEI, value))
                {
                    _SHIAGE_KBN_SHUKEI = value;
                    OnPropertyChanged("SHIAGE_KBN_SHUKEI");
                }
            }
        }

        private string _SHIAGE_LIST_BUI_CD;
        [DataMember]
        public string SHIAGE_LIST_BUI_CD
        {
            get { return _SHIAGE_LIST_BUI_CD; }
            set
            {
                if (!Equals(_SHIAGE_LIST_BUI_CD, value))
                {
                    _SHIAGE_LIST_BUI_CD = value;
                    OnPropertyChanged("SHIAGE_LIST_BUI_CD");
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

        private int _SHIAGE_LIST_EDA_NO;
        [DataMember]
        public int SHIAGE_LIST_EDA_NO
        {
            get { return _SHIAGE_LIST_EDA_NO; }
            set
            {
                if (!Equals(_SHIAGE_LIST_EDA_NO, value))
                {
                    _SHIAGE_LIST_EDA_NO = value;
                    OnPropertyChanged("SHIAGE_LIST_EDA_NO");
                }
            }
        }

        private int? _SHIAGE_LIST_LANDANIA_FLG;
        [DataMember]
        public int? SHIAGE_LIST_LANDANIA_FLG
        {
            get { return _SHIAGE_LIST_LANDANIA_FLG; }
            set
            {
                if (!Equals(_SHIAGE_LIST_LANDANIA_FLG, value))
                {
                    _SHIAGE_LIST_LANDANIA_FLG = value;
                    OnPropertyChanged("SHIAGE_LIST_LANDANIA_FLG");
                }
            }
        }

        private string _SHIAGE_LIST_SELECTED_BUI_CD;
        [DataMember]
        public string SHIAGE_LIST_SELECTED_BUI_CD
        {
            get { return _SHIAGE_LIST_SELECTED_BUI_CD; }
            set
            {
                if (!Equals(_SHIAGE_LIST_SELECTED_BUI_CD, value))
                {
                    _SHIAGE_LIST_SELECTED_BUI_CD = value;
                    OnPropertyChanged("SHIAGE_LIST_SELECTED_BUI_CD");
                }
            }
        }

        private string _SHIAGE_LIST_SELECTED_SHIAGE_CD;
        [DataMember]
        public string SHIAGE_LIST_SELECTED_SHIAGE_CD
        {
            get { return _SHIAGE_LIST_SELECTED_SHIAGE_CD; }
            set
            {
                if (!Equals(_SHIAGE_LIST_SELECTED_SHIAGE_CD, value))
                {
                    _SHIAGE_LIST_SELECTED_SHIAGE_CD = value;
                    OnPropertyChanged("SHIAGE_LIST_SELECTED_SHIAGE_CD");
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

        private int? _SHUKEI_CD_KBN_1;
        [DataMember]
        public int? SHUKEI_CD_KBN_1
        {
            get { return _SHUKEI_CD_KBN_1; }
            set
            {
                if (!Equals(_SHUKEI_CD_KBN_1, value))
                {
                    _SHUKEI_CD_KBN_1 = value;
                    OnPropertyChanged("SHUKEI_CD_KBN_1");
                }
            }
        }

        private int? _SHUKEI_CD_KBN_2;
        [DataMember]
        public int? SHUKEI_CD_KBN_2
        {
            get { return _SHUKEI_CD_KBN_2; }
            set
            {
                if (!Equals(_SHUKEI_CD_KBN_2, value))
                {
                    _SHUKEI_CD_KBN_2 = value;
                    OnPropertyChanged("SHUKEI_CD_KBN_2");
                }
            }
        }

        private int? _SHUKEI_CD_KBN_3;
        [DataMember]
        public int? SHUKEI_CD_KBN_3
        {
            get { return _SHUKEI_CD_KBN_3; }
            set
            {
                if (!Equals(_SHUKEI_CD_KBN_3, value))
                {
                    _SHUKEI_CD_KBN_3 = value;
                    OnPropertyChanged("SHUKEI_CD_KBN_3");
                }
            }
        }

        private int? _SHUKEI_CD_KBN_4;
        [DataMember]
        public int? SHUKEI_CD_KBN_4
        {
            get { return _SHUKEI_CD_KBN_4; }
            set
            {
                if (!Equals(_SHUKEI_CD_KBN_4, value))
                {
                    _SHUKEI_CD_KBN_4 = value;
                    OnPropertyChanged("SHUKEI_CD_KBN_4");
                }
            }
        }

        private int? _SHUKEI_CD_KBN_5;
        [DataMember]
        public int? SHUKEI_CD_KBN_5
        {
            get { return _SHUKEI_CD_KBN_5; }
            set
            {
                if (!Equals(_SHUKEI_CD_KBN_5, value))
                {
                    _SHUKEI_CD_KBN_5 = value;
                    OnPropertyChanged("SHUKEI_CD_KBN_5");
                }
            }
        }

        private int? _SHUKEI_CD_KBN_6;
        [DataMember]
        public int? SHUKEI_CD_KBN_6
        {
            get { return _SHUKEI_CD_KBN_6; }
            set
            {
                if (!Equals(_SHUKEI_CD_KBN_6, value))
                {
                    _SHUKEI_CD_KBN_6 = value;
                    OnPropertyChanged("SHUKEI_CD_KBN_6");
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

        private decimal? _SU_2;
        [DataMember]
        public decimal? SU_2
        {
            get { return _SU_2; }
            set
            {
                if (!Equals(_SU_2, value))
                {
                    _SU_2 = value;
                    OnPropertyChanged("SU_2");
                }
            }
        }

        private int? _TANCHO_SETTEI_FLG;
        [DataMember]
        public int? TANCHO_SETTEI_FLG
        {
            get { return _TANCHO_SETTEI_FLG; }
            set
            {
                if (!Equals(_TANCHO_SETTEI_FLG, value))
                {
                    _TANCHO_SETTEI_FLG = value;
                    OnPropertyChanged("TANCHO_SETTEI_FLG");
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

        private string _TATEGU_HONTAI;
        [DataMember]
        public string TATEGU_HONTAI
        {
            get { return _TATEGU_HONTAI; }
            set
            {
                if (!Equals(_TATEGU_HONTAI, value))
                {
                    _TATEGU_HONTAI = value;
                    OnPropertyChanged("TATEGU_HONTAI");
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

        private int? _TATEGU_MOKUZAI_LINK_EDA_NO;
        [DataMember]
        public int? TATEGU_MOKUZAI_LINK_EDA_NO
        {
            get { return _TATEGU_MOKUZAI_LINK_EDA_NO; }
            set
            {
                if (!Equals(_TATEGU_MOKUZAI_LINK_EDA_NO, value))
                {
                    _TATEGU_MOKUZAI_LINK_EDA_NO = value;
                    OnPropertyChanged("TATEGU_MOKUZAI_LINK_EDA_NO");
                }
            }
        }

        private int? _TATEGU_MOKUZAI_LINK_NO;
        [DataMember]
        public int? TATEGU_MOKUZAI_LINK_NO
        {
            get { return _TATEGU_MOKUZAI_LINK_NO; }
            set
            {
                if (!Equals(_TATEGU_MOKUZAI_LINK_NO, value))
                {
                    _TATEGU_MOKUZAI_LINK_NO = value;
                    OnPropertyChanged("TATEGU_MOKUZAI_LINK_NO");
                }
            }
        }

        private string _TETEGU_SUNPO_ATO;
        [DataMember]
        public string TETEGU_SUNPO_ATO
        {
            get { return _TETEGU_SUNPO_ATO; }
            set
            {
                if (!Equals(_TETEGU_SUNPO_ATO, value))
                {
                    _TETEGU_SUNPO_ATO = value;
                    OnPropertyChanged("TETEGU_SUNPO_ATO");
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

        private int? _SHIAGE_ID;
        /// <summary>
        /// 仕上ID
        /// </summary>
        [DataMember]
        public int? SHIAGE_ID
        {
            get { return _SHIAGE_ID; }
            set
            {
                if (!Equals(_SHIAGE_ID, value))
                {
                    _SHIAGE_ID = value;
                    OnPropertyChanged("SHIAGE_ID");
                }
            }
        }

        private int? _TEKIYO_KBN;
        /// <summary>
        /// 摘要区分
        /// </summary>
        [DataMember]
        public int? TEKIYO_KBN
        {
            get { return _TEKIYO_KBN; }
            set
            {
                if (!Equals(_TEKIYO_KBN, value))
                {
                    _TEKIYO_KBN = value;
                    OnPropertyChanged("TEKIYO_KBN");
                }
            }
        }

        private string _TEKIYO_CD;
        /// <summary>
        /// 摘要コード
        /// </summary>
        [DataMember]
        public string TEKIYO_CD
        {
            get { return _TEKIYO_CD; }
            set
            {
                if (!Equals(_TEKIYO_CD, value))
                {
                    _TEKIYO_CD = value;
                    OnPropertyChanged("TEKIYO_CD");
                }
            }
        }

        private int? _EDI_ROW_POS;
        /// <summary>
        /// 編集行位置
        /// </summary>
        [DataMember]
        public int? EDI_ROW_POS
        {
            get { return _EDI_ROW_POS; }
            set
            {
                if (!Equals(_EDI_ROW_POS, value))
                {
                    _EDI_ROW_POS = value;
                    OnPropertyChanged("EDI_ROW_POS");
                }
            }
        }

        private int? _EDI_ROW_POS_KBN;
        /// <summary>
        /// 編集行位置区分（0:下部）
        /// </summary>
        [DataMember]
        public int? EDI_ROW_POS_KBN
        {
            get { return _EDI_ROW_POS_KBN; }
            set
            {
                if (!Equals(_EDI_ROW_POS_KBN, value))
                {
                    _EDI_ROW_POS_KBN = value;
                    OnPropertyChanged("EDI_ROW_POS_KBN");
                }
            }
        }

    }
}
