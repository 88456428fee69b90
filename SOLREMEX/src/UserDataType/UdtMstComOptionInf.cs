using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtMstComOptionInf
    /// </summary>
    [DataContract]
    public class UdtMstComOptionInf : KUserDataTypeBase
    {
        private bool? _BUICD_ZERO_FLG;
        [DataMember]
        public bool? BUICD_ZERO_FLG
        {
            get { return _BUICD_ZERO_FLG; }
            set
            {
                if (!Equals(_BUICD_ZERO_FLG, value))
                {
                    _BUICD_ZERO_FLG = value;
                    OnPropertyChanged("BUICD_ZERO_FLG");
                }
            }
        }

        private int? _BUKEN_NO;
        [DataMember]
        public int? BUKEN_NO
        {
            get { return _BUKEN_NO; }
            set
            {
                if (!Equals(_BUKEN_NO, value))
                {
                    _BUKEN_NO = value;
                    OnPropertyChanged("BUKEN_NO");
                }
            }
        }

        private int? _COM_BRIMENIX_KMK_GET_PATTERN_KBN;
        [DataMember]
        public int? COM_BRIMENIX_KMK_GET_PATTERN_KBN
        {
            get { return _COM_BRIMENIX_KMK_GET_PATTERN_KBN; }
            set
            {
                if (!Equals(_COM_BRIMENIX_KMK_GET_PATTERN_KBN, value))
                {
                    _COM_BRIMENIX_KMK_GET_PATTERN_KBN = value;
                    OnPropertyChanged("COM_BRIMENIX_KMK_GET_PATTERN_KBN");
                }
            }
        }

        private int? _COM_BRIMENIX_KMK_SHU_TYPE_KBN;
        [DataMember]
        public int? COM_BRIMENIX_KMK_SHU_TYPE_KBN
        {
            get { return _COM_BRIMENIX_KMK_SHU_TYPE_KBN; }
            set
            {
                if (!Equals(_COM_BRIMENIX_KMK_SHU_TYPE_KBN, value))
                {
                    _COM_BRIMENIX_KMK_SHU_TYPE_KBN = value;
                    OnPropertyChanged("COM_BRIMENIX_KMK_SHU_TYPE_KBN");
                }
            }
        }

        private bool? _COM_BRIMENIX_KMK_SHU_UMU_FLG;
        [DataMember]
        public bool? COM_BRIMENIX_KMK_SHU_UMU_FLG
        {
            get { return _COM_BRIMENIX_KMK_SHU_UMU_FLG; }
            set
            {
                if (!Equals(_COM_BRIMENIX_KMK_SHU_UMU_FLG, value))
                {
                    _COM_BRIMENIX_KMK_SHU_UMU_FLG = value;
                    OnPropertyChanged("COM_BRIMENIX_KMK_SHU_UMU_FLG");
                }
            }
        }

        private bool? _COM_BRIMENIX_SHIJI_FLG;
        [DataMember]
        public bool? COM_BRIMENIX_SHIJI_FLG
        {
            get { return _COM_BRIMENIX_SHIJI_FLG; }
            set
            {
                if (!Equals(_COM_BRIMENIX_SHIJI_FLG, value))
                {
                    _COM_BRIMENIX_SHIJI_FLG = value;
                    OnPropertyChanged("COM_BRIMENIX_SHIJI_FLG");
                }
            }
        }

        private int _COM_ERRORLIST_SHUTSURYOKU_UMU_KBN;
        [DataMember]
        public int COM_ERRORLIST_SHUTSURYOKU_UMU_KBN
        {
            get { return _COM_ERRORLIST_SHUTSURYOKU_UMU_KBN; }
            set
            {
                if (!Equals(_COM_ERRORLIST_SHUTSURYOKU_UMU_KBN, value))
                {
                    _COM_ERRORLIST_SHUTSURYOKU_UMU_KBN = value;
                    OnPropertyChanged("COM_ERRORLIST_SHUTSURYOKU_UMU_KBN");
                }
            }
        }

        private int? _COM_GAIBU_SHIAGE_SHUKEI_KBN;
        [DataMember]
        public int? COM_GAIBU_SHIAGE_SHUKEI_KBN
        {
            get { return _COM_GAIBU_SHIAGE_SHUKEI_KBN; }
            set
            {
                if (!Equals(_COM_GAIBU_SHIAGE_SHUKEI_KBN, value))
                {
                    _COM_GAIBU_SHIAGE_SHUKEI_KBN = value;
                    OnPropertyChanged("COM_GAIBU_SHIAGE_SHUKEI_KBN");
                }
            }
        }

        private string _COM_GAIYO_COMMENT_1;
        [DataMember]
        public string COM_GAIYO_COMMENT_1
        {
            get { return _COM_GAIYO_COMMENT_1; }
            set
            {
                if (!Equals(_COM_GAIYO_COMMENT_1, value))
                {
                    _COM_GAIYO_COMMENT_1 = value;
                    OnPropertyChanged("COM_GAIYO_COMMENT_1");
                }
            }
        }

        private string _COM_GAIYO_COMMENT_2;
        [DataMember]
        public string COM_GAIYO_COMMENT_2
        {
            get { return _COM_GAIYO_COMMENT_2; }
            set
            {
                if (!Equals(_COM_GAIYO_COMMENT_2, value))
                {
                    _COM_GAIYO_COMMENT_2 = value;
                    OnPropertyChanged("COM_GAIYO_COMMENT_2");
                }
            }
        }

        private string _COM_GAIYO_COMMENT_3;
        [DataMember]
        public string COM_GAIYO_COMMENT_3
        {
            get { return _COM_GAIYO_COMMENT_3; }
            set
            {
                if (!Equals(_COM_GAIYO_COMMENT_3, value))
                {
                    _COM_GAIYO_COMMENT_3 = value;
                    OnPropertyChanged("COM_GAIYO_COMMENT_3");
                }
            }
        }

        private string _COM_GAIYO_COMMENT_4;
        [DataMember]
        public string COM_GAIYO_COMMENT_4
        {
            get { return _COM_GAIYO_COMMENT_4; }
            set
            {
                if (!Equals(_COM_GAIYO_COMMENT_4, value))
                {
                    _COM_GAIYO_COMMENT_4 = value;
                    OnPropertyChanged("COM_GAIYO_COMMENT_4");
                }
            }
        }

        private string _COM_GAIYO_COMMENT_5;
        [DataMember]
        public string COM_GAIYO_COMMENT_5
        {
            get { return _COM_GAIYO_COMMENT_5; }
            set
            {
                if (!Equals(_COM_GAIYO_COMMENT_5, value))
                {
                    _COM_GAIYO_COMMENT_5 = value;
                    OnPropertyChanged("COM_GAIYO_COMMENT_5");
                }
            }
        }

        private string _COM_GAIYO_TITLE_1;
        [DataMember]
        public string COM_GAIYO_TITLE_1
        {
            get { return _COM_GAIYO_TITLE_1; }
            set
            {
                if (!Equals(_COM_GAIYO_TITLE_1, value))
                {
                    _COM_GAIYO_TITLE_1 = value;
                    OnPropertyChanged("COM_GAIYO_TITLE_1");
                }
            }
        }

        private string _COM_GAIYO_TITLE_2;
        [DataMember]
        public string COM_GAIYO_TITLE_2
        {
            get { return _COM_GAIYO_TITLE_2; }
            set
            {
                if (!Equals(_COM_GAIYO_TITLE_2, value))
                {
                    _COM_GAIYO_TITLE_2 = value;
                    OnPropertyChanged("COM_GAIYO_TITLE_2");
                }
            }
        }

        private string _COM_GAIYO_TITLE_3;
        [DataMember]
        public string COM_GAIYO_TITLE_3
        {
            get { return _COM_GAIYO_TITLE_3; }
            set
            {
                if (!Equals(_COM_GAIYO_TITLE_3, value))
                {
                    _COM_GAIYO_TITLE_3 = value;
                    OnPropertyChanged("COM_GAIYO_TITLE_3");
                }
            }
        }

        private string _COM_GAIYO_TITLE_4;
        [DataMember]
        public string COM_GAIYO_TITLE_4
        {
            get { return _COM_GAIYO_TITLE_4; }
            set
            {
                if (!Equals(_COM_GAIYO_TITLE_4, value))
                {
                    _COM_GAIYO_TITLE_4 = value;
                    OnPropertyChanged("COM_GAIYO_TITLE_4");
                }
            }
        }

        private string _COM_GAIYO_TITLE_5;
        [DataMember]
        public string COM_GAIYO_TITLE_5
        {
            get { return _COM_GAIYO_TITLE_5; }
            set
            {
                if (!Equals(_COM_GAIYO_TITLE_5, value))
                {
                    _COM_GAIYO_TITLE_5 = value;
                    OnPropertyChanged("COM_GAIYO_TITLE_5");
                }
            }
        }

        private int? _COM_HAT_TANI_KBN;
        [DataMember]
        public int? COM_HAT_TANI_KBN
        {
            get { return _COM_HAT_TANI_KBN; }
            set
            {
                if (!Equals(_COM_HAT_TANI_KBN, value))
                {
                    _COM_HAT_TANI_KBN = value;
                    OnPropertyChanged("COM_HAT_TANI_KBN");
                }
            }
        }

        private bool _COM_HEYANO_AUTO_FLG;
        [DataMember]
        public bool COM_HEYANO_AUTO_FLG
        {
            get { return _COM_HEYANO_AUTO_FLG; }
            set
            {
                if (!Equals(_COM_HEYANO_AUTO_FLG, value))
                {
                    _COM_HEYANO_AUTO_FLG = value;
                    OnPropertyChanged("COM_HEYANO_AUTO_FLG");
                }
            }
        }

        private int? _COM_HEYANO_INIT;
        [DataMember]
        public int? COM_HEYANO_INIT
        {
            get { return _COM_HEYANO_INIT; }
            set
            {
                if (!Equals(_COM_HEYANO_INIT, value))
                {
                    _COM_HEYANO_INIT = value;
                    OnPropertyChanged("COM_HEYANO_INIT");
                }
            }
        }

        private bool? _COM_HEYA_NM_CD_FLG;
        [DataMember]
        public bool? COM_HEYA_NM_CD_FLG
        {
            get { return _COM_HEYA_NM_CD_FLG; }
            set
            {
                if (!Equals(_COM_HEYA_NM_CD_FLG, value))
                {
                    _COM_HEYA_NM_CD_FLG = value;
                    OnPropertyChanged("COM_HEYA_NM_CD_FLG");
                }
            }
        }

        private string _COM_KIHON_INF_DB;
        [DataMember]
        public string COM_KIHON_INF_DB
        {
            get { return _COM_KIHON_INF_DB; }
            set
            {
                if (!Equals(_COM_KIHON_INF_DB, value))
                {
                    _COM_KIHON_INF_DB = value;
                    OnPropertyChanged("COM_KIHON_INF_DB");
                }
            }
        }

        private int? _COM_KMK_SHU_TYPE_KBN;
        [DataMember]
        public int? COM_KMK_SHU_TYPE_KBN
        {
            get { return _COM_KMK_SHU_TYPE_KBN; }
            set
            {
                if (!Equals(_COM_KMK_SHU_TYPE_KBN, value))
                {
                    _COM_KMK_SHU_TYPE_KBN = value;
                    OnPropertyChanged("COM_KMK_SHU_TYPE_KBN");
                }
            }
        }

        private string _COM_KMK_SHU_YOSO_MEISHO_ID_1;
        [DataMember]
        public string COM_KMK_SHU_YOSO_MEISHO_ID_1
        {
            get { return _COM_KMK_SHU_YOSO_MEISHO_ID_1; }
            set
            {
                if (!Equals(_COM_KMK_SHU_YOSO_MEISHO_ID_1, value))
                {
                    _COM_KMK_SHU_YOSO_MEISHO_ID_1 = value;
                    OnPropertyChanged("COM_KMK_SHU_YOSO_MEISHO_ID_1");
                }
            }
        }

        private string _COM_KMK_SHU_YOSO_MEISHO_ID_2;
        [DataMember]
        public string COM_KMK_SHU_YOSO_MEISHO_ID_2
        {
            get { return _COM_KMK_SHU_YOSO_MEISHO_ID_2; }
            set
            {
                if (!Equals(_COM_KMK_SHU_YOSO_MEISHO_ID_2, value))
                {
                    _COM_KMK_SHU_YOSO_MEISHO_ID_2 = value;
                    OnPropertyChanged("COM_KMK_SHU_YOSO_MEISHO_ID_2");
                }
            }
        }

        private string _COM_KMK_SHU_YOSO_MEISHO_ID_3;
        [DataMember]
        public string COM_KMK_SHU_YOSO_MEISHO_ID_3
        {
            get { return _COM_KMK_SHU_YOSO_MEISHO_ID_3; }
            set
            {
                if (!Equals(_COM_KMK_SHU_YOSO_MEISHO_ID_3, value))
                {
                    _COM_KMK_SHU_YOSO_MEISHO_ID_3 = value;
                    OnPropertyChanged("COM_KMK_SHU_YOSO_MEISHO_ID_3");
                }
            }
        }

        private string _COM_KMK_SHU_YOSO_MEISHO_ID_4;
        [DataMember]
        public string COM_KMK_SHU_YOSO_MEISHO_ID_4
        {
            get { return _COM_KMK_SHU_YOSO_MEISHO_ID_4; }
            set
            {
                if (!Equals(_COM_KMK_SHU_YOSO_MEISHO_ID_4, value))
                {
                    _COM_KMK_SHU_YOSO_MEISHO_ID_4 = value;
                    OnPropertyChanged("COM_KMK_SHU_YOSO_MEISHO_ID_4");
                }
            }
        }

        private string _COM_KMK_SHU_YOSO_MEISHO_ID_5;
        [DataMember]
        public string COM_KMK_SHU_YOSO_MEISHO_ID_5
        {
            get { return _COM_KMK_SHU_YOSO_MEISHO_ID_5; }
            set
            {
                if (!Equals(_COM_KMK_SHU_YOSO_MEISHO_ID_5, value))
                {
                    _COM_KMK_SHU_YOSO_MEISHO_ID_5 = value;
                    OnPropertyChanged("COM_KMK_SHU_YOSO_MEISHO_ID_5");
                }
            }
        }

        private string _COM_KMK_SHU_YOSO_MEISHO_ID_6;
        [DataMember]
        public string COM_KMK_SHU_YOSO_MEISHO_ID_6
        {
            get { return _COM_KMK_SHU_YOSO_MEISHO_ID_6; }
            set
            {
                if (!Equals(_COM_KMK_SHU_YOSO_MEISHO_ID_6, value))
                {
                    _COM_KMK_SHU_YOSO_MEISHO_ID_6 = value;
                    OnPropertyChanged("COM_KMK_SHU_YOSO_MEISHO_ID_6");
                }
            }
        }

        private string _COM_KMK_BRIMENIX_SHU_YOSO_MEISHO_ID_1;
        [DataMember]
        public string COM_KMK_BRIMENIX_SHU_YOSO_MEISHO_ID_1
        {
            get { return _COM_KMK_BRIMENIX_SHU_YOSO_MEISHO_ID_1; }
            set
            {
                if (!Equals(_COM_KMK_BRIMENIX_SHU_YOSO_MEISHO_ID_1, value))
                {
                    _COM_KMK_BRIMENIX_SHU_YOSO_MEISHO_ID_1 = value;
                    OnPropertyChanged("COM_KMK_BRIMENIX_SHU_YOSO_MEISHO_ID_1");
                }
            }
        }

        private string _COM_KMK_BRIMENIX_SHU_YOSO_MEISHO_ID_2;
        [DataMember]
        public string COM_KMK_BRIMENIX_SHU_YOSO_MEISHO_ID_2
        {
            get { return _COM_KMK_BRIMENIX_SHU_YOSO_MEISHO_ID_2; }
            set
            {
                if (!Equals(_COM_KMK_BRIMENIX_SHU_YOSO_MEISHO_ID_2, value))
                {
                    _COM_KMK_BRIMENIX_SHU_YOSO_MEISHO_ID_2 = value;
                    OnPropertyChanged("COM_KMK_BRIMENIX_SHU_YOSO_MEISHO_ID_2");
                }
            }
        }

        private string _COM_KMK_BRIMENIX_SHU_YOSO_MEISHO_ID_3;
        [DataMember]
        public string COM_KMK_BRIMENIX_SHU_YOSO_MEISHO_ID_3
        {
            get { return _COM_KMK_BRIMENIX_SHU_YOSO_MEISHO_ID_3; }
            set
            {
                if (!Equals(_COM_KMK_BRIMENIX_SHU_YOSO_MEISHO_ID_3, value))
                {
                    _COM_KMK_BRIMENIX_SHU_YOSO_MEISHO_ID_3 = value;
                    OnPropertyChanged("COM_KMK_BRIMENIX_SHU_YOSO_MEISHO_ID_3");
                }
            }
        }

        private string _COM_KMK_BRIMENIX_SHU_YOSO_MEISHO_ID_4;
        [DataMember]
        public string COM_KMK_BRIMENIX_SHU_YOSO_MEISHO_ID_4
        {
            get { return _COM_KMK_BRIMENIX_SHU_YOSO_MEISHO_ID_4; }
            set
            {
                if (!Equals(_COM_KMK_BRIMENIX_SHU_YOSO_MEISHO_ID_4, value))
                {
                    _COM_KMK_BRIMENIX_SHU_YOSO_MEISHO_ID_4 = value;
                    OnPropertyChanged("COM_KMK_BRIMENIX_SHU_YOSO_MEISHO_ID_4");
                }
            }
        }

        private string _COM_KMK_BRIMENIX_SHU_YOSO_MEISHO_ID_5;
        [DataMember]
        public string COM_KMK_BRIMENIX_SHU_YOSO_MEISHO_ID_5
        {
            get { return _COM_KMK_BRIMENIX_SHU_YOSO_MEISHO_ID_5; }
            set
            {
                if (!Equals(_COM_KMK_BRIMENIX_SHU_YOSO_MEISHO_ID_5, value))
                {
                    _COM_KMK_BRIMENIX_SHU_YOSO_MEISHO_ID_5 = value;
                    OnPropertyChanged("COM_KMK_BRIMENIX_SHU_YOSO_MEISHO_ID_5");
                }
            }
        }

        private string _COM_KMK_BRIMENIX_SHU_YOSO_MEISHO_ID_6;
        [DataMember]
        public string COM_KMK_BRIMENIX_SHU_YOSO_MEISHO_ID_6
        {
            get { return _COM_KMK_BRIMENIX_SHU_YOSO_MEISHO_ID_6; }
            set
            {
                if (!Equals(_COM_KMK_BRIMENIX_SHU_YOSO_MEISHO_ID_6, value))
                {
                    _COM_KMK_BRIMENIX_SHU_YOSO_MEISHO_ID_6 = value;
                    OnPropertyChanged("COM_KMK_BRIMENIX_SHU_YOSO_MEISHO_ID_6");
                }
            }
        }

        private bool? _COM_KMK_SHU_UMU_FLG;
        [DataMember]
        public bool? COM_KMK_SHU_UMU_FLG
        {
            get { return _COM_KMK_SHU_UMU_FLG; }
            set
            {
                if (!Equals(_COM_KMK_SHU_UMU_FLG, value))
                {
                    _COM_KMK_SHU_UMU_FLG = value;
                    OnPropertyChanged("COM_KMK_SHU_UMU_FLG");
                }
            }
        }

        private string _COM_MEISHO_MST_DB;
        [DataMember]
        public string COM_MEISHO_MST_DB
        {
            get { return _COM_MEISHO_MST_DB; }
            set
            {
                if (!Equals(_COM_MEISHO_MST_DB, value))
                {
                    _COM_MEISHO_MST_DB = value;
                    OnPropertyChanged("COM_MEISHO_MST_DB");
                }
            }
        }

        private int? _COM_MOK_HONTAI_KMK_CD_KBN;
        [DataMember]
        public int? COM_MOK_HONTAI_KMK_CD_KBN
        {
            get { return _COM_MOK_HONTAI_KMK_CD_KBN; }
            set
            {
                if (!Equals(_COM_MOK_HONTAI_KMK_CD_KBN, value))
                {
                    _COM_MOK_HONTAI_KMK_CD_KBN = value;
                    OnPropertyChanged("COM_MOK_HONTAI_KMK_CD_KBN");
                }
            }
        }

        private int? _COM_MOK_TOSO_KMK_CD_KBN;
        [DataMember]
        public int? COM_MOK_TOSO_KMK_CD_KBN
        {
            get { return _COM_MOK_TOSO_KMK_CD_KBN; }
            set
            {
                if (!Equals(_COM_MOK_TOSO_KMK_CD_KBN, value))
                {
                    _COM_MOK_TOSO_KMK_CD_KBN = value;
                    OnPropertyChanged("COM_MOK_TOSO_KMK_CD_KBN");
                }
            }
        }

        private int? _COM_NAIBU_SHIAGE_SHUKEI_KBN;
        [DataMember]
        public int? COM_NAIBU_SHIAGE_SHUKEI_KBN
        {
            get { return _COM_NAIBU_SHIAGE_SHUKEI_KBN; }
            set
            {
                if (!Equals(_COM_NAIBU_SHIAGE_SHUKEI_KBN, value))
                {
                    _COM_NAIBU_SHIAGE_SHUKEI_KBN = value;
                    OnPropertyChanged("COM_NAIBU_SHIAGE_SHUKEI_KBN");
                }
            }
        }

        private object _COM_SEKKEI_MST_DB;
        [DataMember]
        public object COM_SEKKEI_MST_DB
        {
            get { return _COM_SEKKEI_MST_DB; }
            set
            {
                if (!Equals(_COM_SEKKEI_MST_DB, value))
                {
                    _COM_SEKKEI_MST_DB = value;
                    OnPropertyChanged("COM_SEKKEI_MST_DB");
                }
            }
        }

        private bool _COM_SHIAGE_AUTO_FLG;
        [DataMember]
        public bool COM_SHIAGE_AUTO_FLG
        {
            get { return _COM_SHIAGE_AUTO_FLG; }
            set
            {
                if (!Equals(_COM_SHIAGE_AUTO_FLG, value))
                {
                    _COM_SHIAGE_AUTO_FLG = value;
                    OnPropertyChanged("COM_SHIAGE_AUTO_FLG");
                }
            }
        }

        private int? _COM_SHIAGE_DEF_GAIBU;
        [DataMember]
        public int? COM_SHIAGE_DEF_GAIBU
        {
            get { return _COM_SHIAGE_DEF_GAIBU; }
            set
            {
                if (!Equals(_COM_SHIAGE_DEF_GAIBU, value))
                {
                    _COM_SHIAGE_DEF_GAIBU = value;
                    OnPropertyChanged("COM_SHIAGE_DEF_GAIBU");
                }
            }
        }

        private int? _COM_SHIAGE_DEF_NAIBU;
        [DataMember]
        public int? COM_SHIAGE_DEF_NAIBU
        {
            get { return _COM_SHIAGE_DEF_NAIBU; }
            set
            {
                if (!Equals(_COM_SHIAGE_DEF_NAIBU, value))
                {
                    _COM_SHIAGE_DEF_NAIBU = value;
                    OnPropertyChanged("COM_SHIAGE_DEF_NAIBU");
                }
            }
        }

        private int? _COM_SHIAGE_DEF_ZATSU;
        [DataMember]
        public int? COM_SHIAGE_DEF_ZATSU
        {
            get { return _COM_SHIAGE_DEF_ZATSU; }
            set
            {
                if (!Equals(_COM_SHIAGE_DEF_ZATSU, value))
                {
                    _COM_SHIAGE_DEF_ZATSU = value;
                    OnPropertyChanged("COM_SHIAGE_DEF_ZATSU");
                }
            }
        }

        private string _COM_SHIAGE_INIT;
        [DataMember]
        public string COM_SHIAGE_INIT
        {
            get { return _COM_SHIAGE_INIT; }
            set
            {
                if (!Equals(_COM_SHIAGE_INIT, value))
                {
                    _COM_SHIAGE_INIT = value;
                    OnPropertyChanged("COM_SHIAGE_INIT");
                }
            }
        }

        private int? _COM_SHIAGE_LANDANIA_KMK_CD_KBN;
        [DataMember]
        public int? COM_SHIAGE_LANDANIA_KMK_CD_KBN
        {
            get { return _COM_SHIAGE_LANDANIA_KMK_CD_KBN; }
            set
            {
                if (!Equals(_COM_SHIAGE_LANDANIA_KMK_CD_KBN, value))
                {
                    _COM_SHIAGE_LANDANIA_KMK_CD_KBN = value;
                    OnPropertyChanged("COM_SHIAGE_LANDANIA_KMK_CD_KBN");
                }
            }
        }

        private int? _COM_SHIAGE_LANDANIA_KMK_DIC_UPDATE_FLG;
        [DataMember]
        public int? COM_SHIAGE_LANDANIA_KMK_DIC_UPDATE_FLG
        {
            get { return _COM_SHIAGE_LANDANIA_KMK_DIC_UPDATE_FLG; }
            set
            {
                if (!Equals(_COM_SHIAGE_LANDANIA_KMK_DIC_UPDATE_FLG, value))
                {
                    _COM_SHIAGE_LANDANIA_KMK_DIC_UPDATE_FLG = value;
                    OnPropertyChanged("COM_SHIAGE_LANDANIA_KMK_DIC_UPDATE_FLG");
                }
            }
        }

        private string _COM_SHIAGE_LIST_DB;
        [DataMember]
        public string COM_SHIAGE_LIST_DB
        {
            get { return _COM_SHIAGE_LIST_DB; }
            set
            {
                if (!Equals(_COM_SHIAGE_LIST_DB, value))
                {
                    _COM_SHIAGE_LIST_DB = value;
                    OnPropertyChanged("COM_SHIAGE_LIST_DB");
                }
            }
        }

        private int? _COM_SHIAGE_SAIBAN_KBN;
        [DataMember]
        public int? COM_SHIAGE_SAIBAN_KBN
        {
            get { return _COM_SHIAGE_SAIBAN_KBN; }
            set
            {
                if (!Equals(_COM_SHIAGE_SAIBAN_KBN, value))
                {
                    _COM_SHIAGE_SAIBAN_KBN = value;
                    OnPropertyChanged("COM_SHIAGE_SAIBAN_KBN");
                }
            }
        }

        private string _COM_SHIAKE_LANDANIA_KMK_NM;
        [DataMember]
        public string COM_SHIAKE_LANDANIA_KMK_NM
        {
            get { return _COM_SHIAKE_LANDANIA_KMK_NM; }
            set
            {
                if (!Equals(_COM_SHIAKE_LANDANIA_KMK_NM, value))
                {
                    _COM_SHIAKE_LANDANIA_KMK_NM = value;
                    OnPropertyChanged("COM_SHIAKE_LANDANIA_KMK_NM");
                }
            }
        }

        private bool _COM_SHIRYO_UMU_SHIJI;
        [DataMember]
        public bool COM_SHIRYO_UMU_SHIJI
        {
            get { return _COM_SHIRYO_UMU_SHIJI; }
            set
            {
                if (!Equals(_COM_SHIRYO_UMU_SHIJI, value))
                {
                    _COM_SHIRYO_UMU_SHIJI = value;
                    OnPropertyChanged("COM_SHIRYO_UMU_SHIJI");
                }
            }
        }

        private int? _COM_SHUKEI_CD_1;
        [DataMember]
        public int? COM_SHUKEI_CD_1
        {
            get { return _COM_SHUKEI_CD_1; }
            set
            {
                if (!Equals(_COM_SHUKEI_CD_1, value))
                {
                    _COM_SHUKEI_CD_1 = value;
                    OnPropertyChanged("COM_SHUKEI_CD_1");
                }
            }
        }

        private int? _COM_SHUKEI_KAMOKU_CD_KBN_1;
        [DataMember]
        public int? COM_SHUKEI_KAMOKU_CD_KBN_1
        {
            get { return _COM_SHUKEI_KAMOKU_CD_KBN_1; }
            set
            {
                if (!Equals(_COM_SHUKEI_KAMOKU_CD_KBN_1, value))
                {
                    _COM_SHUKEI_KAMOKU_CD_KBN_1 = value;
                    OnPropertyChanged("COM_SHUKEI_KAMOKU_CD_KBN_1");
                }
            }
        }

        private int? _COM_SHUKEI_KAMOKU_CD_KBN_2;
        [DataMember]
        public int? COM_SHUKEI_KAMOKU_CD_KBN_2
        {
            get { return _COM_SHUKEI_KAMOKU_CD_KBN_2; }
            set
            {
                if (!Equals(_COM_SHUKEI_KAMOKU_CD_KBN_2, value))
                {
                    _COM_SHUKEI_KAMOKU_CD_KBN_2 = value;
                    OnPropertyChanged("COM_SHUKEI_KAMOKU_CD_KBN_2");
                }
            }
        }

        private int? _COM_TAT_CAULKING_KMK_CD_KBN;
        [DataMember]
        public int? COM_TAT_CAULKING_KMK_CD_KBN
        {
            get { return _COM_TAT_CAULKING_KMK_CD_KBN; }
            set
            {
                if (!Equals(_COM_TAT_CAULKING_KMK_CD_KBN, value))
                {
                    _COM_TAT_CAULKING_KMK_CD_KBN = value;
                    OnPropertyChanged("COM_TAT_CAULKING_KMK_CD_KBN");
                }
            }
        }

        private int? _COM_TAT_GARASU_KMK_CD_KBN;
        [DataMember]
        public int? COM_TAT_GARASU_KMK_CD_KBN
        {
            get { return _COM_TAT_GARASU_KMK_CD_KBN; }
            set
            {
                if (!Equals(_COM_TAT_GARASU_KMK_CD_KBN, value))
                {
                    _COM_TAT_GARASU_KMK_CD_KBN = value;
                    OnPropertyChanged("COM_TAT_GARASU_KMK_CD_KBN");
                }
            }
        }

        private int? _COM_TAT_HONTAI_KMK_CD_KBN;
        [DataMember]
        public int? COM_TAT_HONTAI_KMK_CD_KBN
        {
            get { return _COM_TAT_HONTAI_KMK_CD_KBN; }
            set
            {
                if (!Equals(_COM_TAT_HONTAI_KMK_CD_KBN, value))
                {
                    _COM_TAT_HONTAI_KMK_CD_KBN = value;
                    OnPropertyChanged("COM_TAT_HONTAI_KMK_CD_KBN");
                }
            }
        }

        private int? _COM_TAT_KANAMONO_KMK_CD_KBN;
        [DataMember]
        public int? COM_TAT_KANAMONO_KMK_CD_KBN
        {
            get { return _COM_TAT_KANAMONO_KMK_CD_KBN; }
            set
            {
                if (!Equals(_COM_TAT_KANAMONO_KMK_CD_KBN, value))
                {
                    _COM_TAT_KANAMONO_KMK_CD_KBN = value;
                    OnPropertyChanged("COM_TAT_KANAMONO_KMK_CD_KBN");
                }
            }
        }

        private int? _COM_TAT_MORUTARU_KMK_CD_KBN;
        [DataMember]
        public int? COM_TAT_MORUTARU_KMK_CD_KBN
        {
            get { return _COM_TAT_MORUTARU_KMK_CD_KBN; }
            set
            {
                if (!Equals(_COM_TAT_MORUTARU_KMK_CD_KBN, value))
                {
                    _COM_TAT_MORUTARU_KMK_CD_KBN = value;
                    OnPropertyChanged("COM_TAT_MORUTARU_KMK_CD_KBN");
                }
            }
        }

        private int? _COM_TAT_NAIOSO_KMK_CD_KBN;
        [DataMember]
        public int? COM_TAT_NAIOSO_KMK_CD_KBN
        {
            get { return _COM_TAT_NAIOSO_KMK_CD_KBN; }
            set
            {
                if (!Equals(_COM_TAT_NAIOSO_KMK_CD_KBN, value))
                {
                    _COM_TAT_NAIOSO_KMK_CD_KBN = value;
                    OnPropertyChanged("COM_TAT_NAIOSO_KMK_CD_KBN");
                }
            }
        }

        private int? _COM_TAT_NARABIJUN_AUTO_FLG;
        [DataMember]
        public int? COM_TAT_NARABIJUN_AUTO_FLG
        {
            get { return _COM_TAT_NARABIJUN_AUTO_FLG; }
            set
            {
                if (!Equals(_COM_TAT_NARABIJUN_AUTO_FLG, value))
                {
                    _COM_TAT_NARABIJUN_AUTO_FLG = value;
                    OnPropertyChanged("COM_TAT_NARABIJUN_AUTO_FLG");
                }
            }
        }

        private int? _COM_TAT_SONOTA_KMK_CD_KBN;
        [DataMember]
        public int? COM_TAT_SONOTA_KMK_CD_KBN
        {
            get { return _COM_TAT_SONOTA_KMK_CD_KBN; }
            set
            {
                if (!Equals(_COM_TAT_SONOTA_KMK_CD_KBN, value))
                {
                    _COM_TAT_SONOTA_KMK_CD_KBN = value;
                    OnPropertyChanged("COM_TAT_SONOTA_KMK_CD_KBN");
                }
            }
        }

        private int? _COM_TAT_TOSO_KMK_CD_KBN;
        [DataMember]
        public int? COM_TAT_TOSO_KMK_CD_KBN
        {
            get { return _COM_TAT_TOSO_KMK_CD_KBN; }
            set
            {
                if (!Equals(_COM_TAT_TOSO_KMK_CD_KBN, value))
                {
                    _COM_TAT_TOSO_KMK_CD_KBN = value;
                    OnPropertyChanged("COM_TAT_TOSO_KMK_CD_KBN");
                }
            }
        }

        private int _COM_TTG_SHU_TYPE_KBN;
        [DataMember]
        public int COM_TTG_SHU_TYPE_KBN
        {
            get { return _COM_TTG_SHU_TYPE_KBN; }
            set
            {
                if (!Equals(_COM_TTG_SHU_TYPE_KBN, value))
                {
                    _COM_TTG_SHU_TYPE_KBN = value;
                    OnPropertyChanged("COM_TTG_SHU_TYPE_KBN");
                }
            }
        }

        private int? _COM_ZATSU_SHIAGE_SHUKEI_KBN;
        [DataMember]
        public int? COM_ZATSU_SHIAGE_SHUKEI_KBN
        {
            get { return _COM_ZATSU_SHIAGE_SHUKEI_KBN; }
            set
            {
                if (!Equals(_COM_ZATSU_SHIAGE_SHUKEI_KBN, value))
                {
                    _COM_ZATSU_SHIAGE_SHUKEI_KBN = value;
                    OnPropertyChanged("COM_ZATSU_SHIAGE_SHUKEI_KBN");
                }
            }
        }

        private int _Env;
        [DataMember]
        public int Env
        {
            get { return _Env; }
            set
            {
                if (!Equals(_Env, value))
                {
                    _Env = value;
                    OnPropertyChanged("Env");
                }
            }
        }

        private object _Font;
        [DataMember]
        public object Font
        {
            get { return _Font; }
            set
            {
                if (!Equals(_Font, value))
                {
                    _Font = value;
                    OnPropertyChanged("Font");
                }
            }
        }

        private string _HEYA_SHUKEI_PRINT_KBN;
        [DataMember]
        public string HEYA_SHUKEI_PRINT_KBN
        {
            get { return _HEYA_SHUKEI_PRINT_KBN; }
            set
            {
                if (!Equals(_HEYA_SHUKEI_PRINT_KBN, value))
                {
                    _HEYA_SHUKEI_PRINT_KBN = value;
                    OnPropertyChanged("HEYA_SHUKEI_PRINT_KBN");
                }
            }
        }

        private bool _IS_HEIGAI;
        [DataMember]
        public bool IS_HEIGAI
        {
            get { return _IS_HEIGAI; }
            set
            {
                if (!Equals(_IS_HEIGAI, value))
                {
                    _IS_HEIGAI = value;
                    OnPropertyChanged("IS_HEIGAI");
                }
            }
        }

        private object _MST_UPD_BLK_SIZE;
        [DataMember]
        public object MST_UPD_BLK_SIZE
        {
            get { return _MST_UPD_BLK_SIZE; }
            set
            {
                if (!Equals(_MST_UPD_BLK_SIZE, value))
                {
                    _MST_UPD_BLK_SIZE = value;
                    OnPropertyChanged("MST_UPD_BLK_SIZE");
                }
            }
        }

        private string _SAKUSEI_TANTO_CD;
        [DataMember]
        public string SAKUSEI_TANTO_CD
        {
            get { return _SAKUSEI_TANTO_CD; }
            set
            {
                if (!Equals(_SAKUSEI_TANTO_CD, value))
                {
                    _SAKUSEI_TANTO_CD = value;
                    OnPropertyChanged("SAKUSEI_TANTO_CD");
                }
            }
        }

        private int? _SENSHU_KOUTOUKAKU_KBN;
        [DataMember]
        public int? SENSHU_KOUTOUKAKU_KBN
        {
            get { return _SENSHU_KOUTOUKAKU_KBN; }
            set
            {
                if (!Equals(_SENSHU_KOUTOUKAKU_KBN, value))
                {
                    _SENSHU_KOUTOUKAKU_KBN = value;
                    OnPropertyChanged("SENSHU_KOUTOUKAKU_KBN");
                }
            }
        }

        private object _SENSHU_KOUTOUKAKU_TATEGU;
        [DataMember]
        public object SENSHU_KOUTOUKAKU_TATEGU
        {
            get { return _SENSHU_KOUTOUKAKU_TATEGU; }
            set
            {
                if (!Equals(_SENSHU_KOUTOUKAKU_TATEGU, value))
                {
                    _SENSHU_KOUTOUKAKU_TATEGU = value;
                    OnPropertyChanged("SENSHU_KOUTOUKAKU_TATEGU");
                }
            }
        }

        private int? _SHAIN_NO;
        [DataMember]
        public int? SHAIN_NO
        {
            get { return _SHAIN_NO; }
            set
            {
                if (!Equals(_SHAIN_NO, value))
                {
                    _SHAIN_NO = value;
                    OnPropertyChanged("SHAIN_NO");
                }
            }
        }
    }
}
