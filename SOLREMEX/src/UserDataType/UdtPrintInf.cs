using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtPrintInf
    /// </summary>
    [DataContract]
    public class UdtPrintInf : KUserDataTypeBase
    {
        private bool _AMIMONO_KEISAN_ZUMI_FLG;
        [DataMember]
        public bool AMIMONO_KEISAN_ZUMI_FLG
        {
            get { return _AMIMONO_KEISAN_ZUMI_FLG; }
            set
            {
                if (!Equals(_AMIMONO_KEISAN_ZUMI_FLG, value))
                {
                    _AMIMONO_KEISAN_ZUMI_FLG = value;
                    OnPropertyChanged("AMIMONO_KEISAN_ZUMI_FLG");
                }
            }
        }

        private string _BRIMENIX_SHU_CMP_BKN_INSTANCE;
        [DataMember]
        public string BRIMENIX_SHU_CMP_BKN_INSTANCE
        {
            get { return _BRIMENIX_SHU_CMP_BKN_INSTANCE; }
            set
            {
                if (!Equals(_BRIMENIX_SHU_CMP_BKN_INSTANCE, value))
                {
                    _BRIMENIX_SHU_CMP_BKN_INSTANCE = value;
                    OnPropertyChanged("BRIMENIX_SHU_CMP_BKN_INSTANCE");
                }
            }
        }

        private string _BRIMENIX_SHU_CMP_BKN_NM;
        [DataMember]
        public string BRIMENIX_SHU_CMP_BKN_NM
        {
            get { return _BRIMENIX_SHU_CMP_BKN_NM; }
            set
            {
                if (!Equals(_BRIMENIX_SHU_CMP_BKN_NM, value))
                {
                    _BRIMENIX_SHU_CMP_BKN_NM = value;
                    OnPropertyChanged("BRIMENIX_SHU_CMP_BKN_NM");
                }
            }
        }

        private string _BRIMENIX_SHU_CMP_BKN_PASSWORD;
        [DataMember]
        public string BRIMENIX_SHU_CMP_BKN_PASSWORD
        {
            get { return _BRIMENIX_SHU_CMP_BKN_PASSWORD; }
            set
            {
                if (!Equals(_BRIMENIX_SHU_CMP_BKN_PASSWORD, value))
                {
                    _BRIMENIX_SHU_CMP_BKN_PASSWORD = value;
                    OnPropertyChanged("BRIMENIX_SHU_CMP_BKN_PASSWORD");
                }
            }
        }

        private string _BRIMENIX_SHU_CMP_BKN_SQL_USER;
        [DataMember]
        public string BRIMENIX_SHU_CMP_BKN_SQL_USER
        {
            get { return _BRIMENIX_SHU_CMP_BKN_SQL_USER; }
            set
            {
                if (!Equals(_BRIMENIX_SHU_CMP_BKN_SQL_USER, value))
                {
                    _BRIMENIX_SHU_CMP_BKN_SQL_USER = value;
                    OnPropertyChanged("BRIMENIX_SHU_CMP_BKN_SQL_USER");
                }
            }
        }

        private bool _BRIMENIX_SHU_CMP_FLG;
        [DataMember]
        public bool BRIMENIX_SHU_CMP_FLG
        {
            get { return _BRIMENIX_SHU_CMP_FLG; }
            set
            {
                if (!Equals(_BRIMENIX_SHU_CMP_FLG, value))
                {
                    _BRIMENIX_SHU_CMP_FLG = value;
                    OnPropertyChanged("BRIMENIX_SHU_CMP_FLG");
                }
            }
        }

        private bool _BRIMENIX_SHU_FLG;
        [DataMember]
        public bool BRIMENIX_SHU_FLG
        {
            get { return _BRIMENIX_SHU_FLG; }
            set
            {
                if (!Equals(_BRIMENIX_SHU_FLG, value))
                {
                    _BRIMENIX_SHU_FLG = value;
                    OnPropertyChanged("BRIMENIX_SHU_FLG");
                }
            }
        }

        private int? _BRIMENIX_SHU_RG_E1;
        [DataMember]
        public int? BRIMENIX_SHU_RG_E1
        {
            get { return _BRIMENIX_SHU_RG_E1; }
            set
            {
                if (!Equals(_BRIMENIX_SHU_RG_E1, value))
                {
                    _BRIMENIX_SHU_RG_E1 = value;
                    OnPropertyChanged("BRIMENIX_SHU_RG_E1");
                }
            }
        }

        private int? _BRIMENIX_SHU_RG_E2;
        [DataMember]
        public int? BRIMENIX_SHU_RG_E2
        {
            get { return _BRIMENIX_SHU_RG_E2; }
            set
            {
                if (!Equals(_BRIMENIX_SHU_RG_E2, value))
                {
                    _BRIMENIX_SHU_RG_E2 = value;
                    OnPropertyChanged("BRIMENIX_SHU_RG_E2");
                }
            }
        }

        private int? _BRIMENIX_SHU_RG_E3;
        [DataMember]
        public int? BRIMENIX_SHU_RG_E3
        {
            get { return _BRIMENIX_SHU_RG_E3; }
            set
            {
                if (!Equals(_BRIMENIX_SHU_RG_E3, value))
                {
                    _BRIMENIX_SHU_RG_E3 = value;
                    OnPropertyChanged("BRIMENIX_SHU_RG_E3");
                }
            }
        }

        private int? _BRIMENIX_SHU_RG_E4;
        [DataMember]
        public int? BRIMENIX_SHU_RG_E4
        {
            get { return _BRIMENIX_SHU_RG_E4; }
            set
            {
                if (!Equals(_BRIMENIX_SHU_RG_E4, value))
                {
                    _BRIMENIX_SHU_RG_E4 = value;
                    OnPropertyChanged("BRIMENIX_SHU_RG_E4");
                }
            }
        }

        private int? _BRIMENIX_SHU_RG_E5;
        [DataMember]
        public int? BRIMENIX_SHU_RG_E5
        {
            get { return _BRIMENIX_SHU_RG_E5; }
            set
            {
                if (!Equals(_BRIMENIX_SHU_RG_E5, value))
                {
                    _BRIMENIX_SHU_RG_E5 = value;
                    OnPropertyChanged("BRIMENIX_SHU_RG_E5");
                }
            }
        }

        private int? _BRIMENIX_SHU_RG_E6;
        [DataMember]
        public int? BRIMENIX_SHU_RG_E6
        {
            get { return _BRIMENIX_SHU_RG_E6; }
            set
            {
                if (!Equals(_BRIMENIX_SHU_RG_E6, value))
                {
                    _BRIMENIX_SHU_RG_E6 = value;
                    OnPropertyChanged("BRIMENIX_SHU_RG_E6");
                }
            }
        }

        private bool? _BRIMENIX_SHU_RG_FLG;
        [DataMember]
        public bool? BRIMENIX_SHU_RG_FLG
        {
            get { return _BRIMENIX_SHU_RG_FLG; }
            set
            {
                if (!Equals(_BRIMENIX_SHU_RG_FLG, value))
                {
                    _BRIMENIX_SHU_RG_FLG = value;
                    OnPropertyChanged("BRIMENIX_SHU_RG_FLG");
                }
            }
        }

        private int? _BRIMENIX_SHU_RG_S1;
        [DataMember]
        public int? BRIMENIX_SHU_RG_S1
        {
            get { return _BRIMENIX_SHU_RG_S1; }
            set
            {
                if (!Equals(_BRIMENIX_SHU_RG_S1, value))
                {
                    _BRIMENIX_SHU_RG_S1 = value;
                    OnPropertyChanged("BRIMENIX_SHU_RG_S1");
                }
            }
        }

        private int? _BRIMENIX_SHU_RG_S2;
        [DataMember]
        public int? BRIMENIX_SHU_RG_S2
        {
            get { return _BRIMENIX_SHU_RG_S2; }
            set
            {
                if (!Equals(_BRIMENIX_SHU_RG_S2, value))
                {
                    _BRIMENIX_SHU_RG_S2 = value;
                    OnPropertyChanged("BRIMENIX_SHU_RG_S2");
                }
            }
        }

        private int? _BRIMENIX_SHU_RG_S3;
        [DataMember]
        public int? BRIMENIX_SHU_RG_S3
        {
            get { return _BRIMENIX_SHU_RG_S3; }
            set
            {
                if (!Equals(_BRIMENIX_SHU_RG_S3, value))
                {
                    _BRIMENIX_SHU_RG_S3 = value;
                    OnPropertyChanged("BRIMENIX_SHU_RG_S3");
                }
            }
        }

        private int? _BRIMENIX_SHU_RG_S4;
        [DataMember]
        public int? BRIMENIX_SHU_RG_S4
        {
            get { return _BRIMENIX_SHU_RG_S4; }
            set
            {
                if (!Equals(_BRIMENIX_SHU_RG_S4, value))
                {
                    _BRIMENIX_SHU_RG_S4 = value;
                    OnPropertyChanged("BRIMENIX_SHU_RG_S4");
                }
            }
        }

        private int? _BRIMENIX_SHU_RG_S5;
        [DataMember]
        public int? BRIMENIX_SHU_RG_S5
        {
            get { return _BRIMENIX_SHU_RG_S5; }
            set
            {
                if (!Equals(_BRIMENIX_SHU_RG_S5, value))
                {
                    _BRIMENIX_SHU_RG_S5 = value;
                    OnPropertyChanged("BRIMENIX_SHU_RG_S5");
                }
            }
        }

        private int? _BRIMENIX_SHU_RG_S6;
        [DataMember]
        public int? BRIMENIX_SHU_RG_S6
        {
            get { return _BRIMENIX_SHU_RG_S6; }
            set
            {
                if (!Equals(_BRIMENIX_SHU_RG_S6, value))
                {
                    _BRIMENIX_SHU_RG_S6 = value;
                    OnPropertyChanged("BRIMENIX_SHU_RG_S6");
                }
            }
        }

        private int? _BRIMENIX_SHU_S_PAGE;
        [DataMember]
        public int? BRIMENIX_SHU_S_PAGE
        {
            get { return _BRIMENIX_SHU_S_PAGE; }
            set
            {
                if (!Equals(_BRIMENIX_SHU_S_PAGE, value))
                {
                    _BRIMENIX_SHU_S_PAGE = value;
                    OnPropertyChanged("BRIMENIX_SHU_S_PAGE");
                }
            }
        }

        private bool? _BUIBETSU_SHUKEI_PAGE_FLG;
        [DataMember]
        public bool? BUIBETSU_SHUKEI_PAGE_FLG
        {
            get { return _BUIBETSU_SHUKEI_PAGE_FLG; }
            set
            {
                if (!Equals(_BUIBETSU_SHUKEI_PAGE_FLG, value))
                {
                    _BUIBETSU_SHUKEI_PAGE_FLG = value;
                    OnPropertyChanged("BUIBETSU_SHUKEI_PAGE_FLG");
                }
            }
        }

        private bool _BUI_HEYA_SHU_FLG;
        [DataMember]
        public bool BUI_HEYA_SHU_FLG
        {
            get { return _BUI_HEYA_SHU_FLG; }
            set
            {
                if (!Equals(_BUI_HEYA_SHU_FLG, value))
                {
                    _BUI_HEYA_SHU_FLG = value;
                    OnPropertyChanged("BUI_HEYA_SHU_FLG");
                }
            }
        }

        private int? _BUI_HEYA_SHU_OUTPUT_KBN;
        [DataMember]
        public int? BUI_HEYA_SHU_OUTPUT_KBN
        {
            get { return _BUI_HEYA_SHU_OUTPUT_KBN; }
            set
            {
                if (!Equals(_BUI_HEYA_SHU_OUTPUT_KBN, value))
                {
                    _BUI_HEYA_SHU_OUTPUT_KBN = value;
                    OnPropertyChanged("BUI_HEYA_SHU_OUTPUT_KBN");
                }
            }
        }

        private bool? _BUI_HEYA_SHU_SAG_KBN_SHIJI_FLG;
        [DataMember]
        public bool? BUI_HEYA_SHU_SAG_KBN_SHIJI_FLG
        {
            get { return _BUI_HEYA_SHU_SAG_KBN_SHIJI_FLG; }
            set
            {
                if (!Equals(_BUI_HEYA_SHU_SAG_KBN_SHIJI_FLG, value))
                {
                    _BUI_HEYA_SHU_SAG_KBN_SHIJI_FLG = value;
                    OnPropertyChanged("BUI_HEYA_SHU_SAG_KBN_SHIJI_FLG");
                }
            }
        }

        private int _BUI_HEYA_SHU_S_PAGE;
        [DataMember]
        public int BUI_HEYA_SHU_S_PAGE
        {
            get { return _BUI_HEYA_SHU_S_PAGE; }
            set
            {
                if (!Equals(_BUI_HEYA_SHU_S_PAGE, value))
                {
                    _BUI_HEYA_SHU_S_PAGE = value;
                    OnPropertyChanged("BUI_HEYA_SHU_S_PAGE");
                }
            }
        }

        private string _BUI_SHU_CMP_BKN_INSTANCE;
        [DataMember]
        public string BUI_SHU_CMP_BKN_INSTANCE
        {
            get { return _BUI_SHU_CMP_BKN_INSTANCE; }
            set
            {
                if (!Equals(_BUI_SHU_CMP_BKN_INSTANCE, value))
                {
                    _BUI_SHU_CMP_BKN_INSTANCE = value;
                    OnPropertyChanged("BUI_SHU_CMP_BKN_INSTANCE");
                }
            }
        }

        private string _BUI_SHU_CMP_BKN_NM;
        [DataMember]
        public string BUI_SHU_CMP_BKN_NM
        {
            get { return _BUI_SHU_CMP_BKN_NM; }
            set
            {
                if (!Equals(_BUI_SHU_CMP_BKN_NM, value))
                {
                    _BUI_SHU_CMP_BKN_NM = value;
                    OnPropertyChanged("BUI_SHU_CMP_BKN_NM");
                }
            }
        }

        private string _BUI_SHU_CMP_BKN_PASSWORD;
        [DataMember]
        public string BUI_SHU_CMP_BKN_PASSWORD
        {
            get { return _BUI_SHU_CMP_BKN_PASSWORD; }
            set
            {
                if (!Equals(_BUI_SHU_CMP_BKN_PASSWORD, value))
                {
                    _BUI_SHU_CMP_BKN_PASSWORD = value;
                    OnPropertyChanged("BUI_SHU_CMP_BKN_PASSWORD");
                }
            }
        }

        private string _BUI_SHU_CMP_BKN_SQL_USER;
        [DataMember]
        public string BUI_SHU_CMP_BKN_SQL_USER
        {
            get { return _BUI_SHU_CMP_BKN_SQL_USER; }
            set
            {
                if (!Equals(_BUI_SHU_CMP_BKN_SQL_USER, value))
                {
                    _BUI_SHU_CMP_BKN_SQL_USER = value;
                    OnPropertyChanged("BUI_SHU_CMP_BKN_SQL_USER");
                }
            }
        }

        private bool _BUI_SHU_CMP_FLG;
        [DataMember]
        public bool BUI_SHU_CMP_FLG
        {
            get { return _BUI_SHU_CMP_FLG; }
            set
            {
                if (!Equals(_BUI_SHU_CMP_FLG, value))
                {
                    _BUI_SHU_CMP_FLG = value;
                    OnPropertyChanged("BUI_SHU_CMP_FLG");
                }
            }
        }

        private bool _BUI_SHU_FLG;
        [DataMember]
        public bool BUI_SHU_FLG
        {
            get { return _BUI_SHU_FLG; }
            set
            {
                if (!Equals(_BUI_SHU_FLG, value))
                {
                    _BUI_SHU_FLG = value;
                    OnPropertyChanged("BUI_SHU_FLG");
                }
            }
        }

        private int? _BUI_SHU_RG_BUI_E;
        [DataMember]
        public int? BUI_SHU_RG_BUI_E
        {
            get { return _BUI_SHU_RG_BUI_E; }
            set
            {
                if (!Equals(_BUI_SHU_RG_BUI_E, value))
                {
                    _BUI_SHU_RG_BUI_E = value;
                    OnPropertyChanged("BUI_SHU_RG_BUI_E");
                }
            }
        }

        private int? _BUI_SHU_RG_BUI_S;
        [DataMember]
        public int? BUI_SHU_RG_BUI_S
        {
            get { return _BUI_SHU_RG_BUI_S; }
            set
            {
                if (!Equals(_BUI_SHU_RG_BUI_S, value))
                {
                    _BUI_SHU_RG_BUI_S = value;
                    OnPropertyChanged("BUI_SHU_RG_BUI_S");
                }
            }
        }

        private bool _BUI_SHU_RG_FLG;
        [DataMember]
        public bool BUI_SHU_RG_FLG
        {
            get { return _BUI_SHU_RG_FLG; }
            set
            {
                if (!Equals(_BUI_SHU_RG_FLG, value))
                {
                    _BUI_SHU_RG_FLG = value;
                    OnPropertyChanged("BUI_SHU_RG_FLG");
                }
            }
        }

        private int? _BUI_SHU_S_PAGE;
        [DataMember]
        public int? BUI_SHU_S_PAGE
        {
            get { return _BUI_SHU_S_PAGE; }
            set
            {
                if (!Equals(_BUI_SHU_S_PAGE, value))
                {
                    _BUI_SHU_S_PAGE = value;
                    OnPropertyChanged("BUI_SHU_S_PAGE");
                }
            }
        }

        private bool _BUI_SR_FLG;
        [DataMember]
        public bool BUI_SR_FLG
        {
            get { return _BUI_SR_FLG; }
            set
            {
                if (!Equals(_BUI_SR_FLG, value))
                {
                    _BUI_SR_FLG = value;
                    OnPropertyChanged("BUI_SR_FLG");
                }
            }
        }

        private bool _BUI_SR_RG_FLG;
        [DataMember]
        public bool BUI_SR_RG_FLG
        {
            get { return _BUI_SR_RG_FLG; }
            set
            {
                if (!Equals(_BUI_SR_RG_FLG, value))
                {
                    _BUI_SR_RG_FLG = value;
                    OnPropertyChanged("BUI_SR_RG_FLG");
                }
            }
        }

        private int _BUI_SR_S_PAGE;
        [DataMember]
        public int BUI_SR_S_PAGE
        {
            get { return _BUI_SR_S_PAGE; }
            set
            {
                if (!Equals(_BUI_SR_S_PAGE, value))
                {
                    _BUI_SR_S_PAGE = value;
                    OnPropertyChanged("BUI_SR_S_PAGE");
                }
            }
        }

        private object _ChouhyoKbn;
        [DataMember]
        public object ChouhyoKbn
        {
            get { return _ChouhyoKbn; }
            set
            {
                if (!Equals(_ChouhyoKbn, value))
                {
                    _ChouhyoKbn = value;
                    OnPropertyChanged("ChouhyoKbn");
                }
            }
        }

        private object _ConfigPath;
        [DataMember]
        public object ConfigPath
        {
            get { return _ConfigPath; }
            set
            {
                if (!Equals(_ConfigPath, value))
                {
                    _ConfigPath = value;
                    OnPropertyChanged("ConfigPath");
                }
            }
        }

        private object _DB_COMMON_PATH;
        [DataMember]
        public object DB_COMMON_PATH
        {
            get { return _DB_COMMON_PATH; }
            set
            {
                if (!Equals(_DB_COMMON_PATH, value))
                {
                    _DB_COMMON_PATH = value;
                    OnPropertyChanged("DB_COMMON_PATH");
                }
            }
        }

        private bool _ERR_LIST_FLG;
        [DataMember]
        public bool ERR_LIST_FLG
        {
            get { return _ERR_LIST_FLG; }
            set
            {
                if (!Equals(_ERR_LIST_FLG, value))
                {
                    _ERR_LIST_FLG = value;
                    OnPropertyChanged("ERR_LIST_FLG");
                }
            }
        }

        private object _GObjShokanInf;
        [DataMember]
        public object GObjShokanInf
        {
            get { return _GObjShokanInf; }
            set
            {
                if (!Equals(_GObjShokanInf, value))
                {
                    _GObjShokanInf = value;
                    OnPropertyChanged("GObjShokanInf");
                }
            }
        }

        private object _HIZUKE_FORMAT;
        [DataMember]
        public object HIZUKE_FORMAT
        {
            get { return _HIZUKE_FORMAT; }
            set
            {
                if (!Equals(_HIZUKE_FORMAT, value))
                {
                    _HIZUKE_FORMAT = value;
                    OnPropertyChanged("HIZUKE_FORMAT");
                }
            }
        }

        private bool? _HIZUKE_PRINT_FLG;
        [DataMember]
        public bool? HIZUKE_PRINT_FLG
        {
            get { return _HIZUKE_PRINT_FLG; }
            set
            {
                if (!Equals(_HIZUKE_PRINT_FLG, value))
                {
                    _HIZUKE_PRINT_FLG = value;
                    OnPropertyChanged("HIZUKE_PRINT_FLG");
                }
            }
        }

        private ObservableCollection<UdtPrintJunSeteiInf> _INSATSU_JUN_SETEI_INF;
        [DataMember]
        public ObservableCollection<UdtPrintJunSeteiInf> INSATSU_JUN_SETEI_INF
        {
            get { return _INSATSU_JUN_SETEI_INF; }
            set
            {
                if (!Equals(_INSATSU_JUN_SETEI_INF, value))
                {
                    _INSATSU_JUN_SETEI_INF = value;
                    OnPropertyChanged("INSATSU_JUN_SETEI_INF");
                }
            }
        }

        private int? _KMK_SHU_BIKO_SHIJI;
        [DataMember]
        public int? KMK_SHU_BIKO_SHIJI
        {
            get { return _KMK_SHU_BIKO_SHIJI; }
            set
            {
                if (!Equals(_KMK_SHU_BIKO_SHIJI, value))
                {
                    _KMK_SHU_BIKO_SHIJI = value;
                    OnPropertyChanged("KMK_SHU_BIKO_SHIJI");
                }
            }
        }

        private string _KMK_SHU_CMP_BKN_INSTANCE;
        [DataMember]
        public string KMK_SHU_CMP_BKN_INSTANCE
        {
            get { return _KMK_SHU_CMP_BKN_INSTANCE; }
            set
            {
                if (!Equals(_KMK_SHU_CMP_BKN_INSTANCE, value))
                {
                    _KMK_SHU_CMP_BKN_INSTANCE = value;
                    OnPropertyChanged("KMK_SHU_CMP_BKN_INSTANCE");
                }
            }
        }

        private string _KMK_SHU_CMP_BKN_NM;
        [DataMember]
        public string KMK_SHU_CMP_BKN_NM
        {
            get { return _KMK_SHU_CMP_BKN_NM; }
            set
            {
                if (!Equals(_KMK_SHU_CMP_BKN_NM, value))
                {
                    _KMK_SHU_CMP_BKN_NM = value;
                    OnPropertyChanged("KMK_SHU_CMP_BKN_NM");
                }
            }
        }

        private string _KMK_SHU_CMP_BKN_PASSWORD;
        [DataMember]
        public string KMK_SHU_CMP_BKN_PASSWORD
        {
            get { return _KMK_SHU_CMP_BKN_PASSWORD; }
            set
            {
                if (!Equals(_KMK_SHU_CMP_BKN_PASSWORD, value))
                {
                    _KMK_SHU_CMP_BKN_PASSWORD = value;
                    OnPropertyChanged("KMK_SHU_CMP_BKN_PASSWORD");
                }
            }
        }

        private string _KMK_SHU_CMP_BKN_SQL_USER;
        [DataMember]
        public string KMK_SHU_CMP_BKN_SQL_USER
        {
            get { return _KMK_SHU_CMP_BKN_SQL_USER; }
            set
            {
                if (!Equals(_KMK_SHU_CMP_BKN_SQL_USER, value))
                {
                    _KMK_SHU_CMP_BKN_SQL_USER = value;
                    OnPropertyChanged("KMK_SHU_CMP_BKN_SQL_USER");
                }
            }
        }

        private bool _KMK_SHU_CMP_FLG;
        [DataMember]
        public bool KMK_SHU_CMP_FLG
        {
            get { return _KMK_SHU_CMP_FLG; }
            set
            {
                if (!Equals(_KMK_SHU_CMP_FLG, value))
                {
                    _KMK_SHU_CMP_FLG = value;
                    OnPropertyChanged("KMK_SHU_CMP_FLG");
                }
            }
        }

        private bool _KMK_SHU_FLG;
        [DataMember]
        public bool KMK_SHU_FLG
        {
            get { return _KMK_SHU_FLG; }
            set
            {
                if (!Equals(_KMK_SHU_FLG, value))
                {
                    _KMK_SHU_FLG = value;
                    OnPropertyChanged("KMK_SHU_FLG");
                }
            }
        }

        private int? _KMK_SHU_OUT_SU_KBN;
        [DataMember]
        public int? KMK_SHU_OUT_SU_KBN
        {
            get { return _KMK_SHU_OUT_SU_KBN; }
            set
            {
                if (!Equals(_KMK_SHU_OUT_SU_KBN, value))
                {
                    _KMK_SHU_OUT_SU_KBN = value;
                    OnPropertyChanged("KMK_SHU_OUT_SU_KBN");
                }
            }
        }

        private int? _KMK_SHU_RG_E1;
        [DataMember]
        public int? KMK_SHU_RG_E1
        {
            get { return _KMK_SHU_RG_E1; }
            set
            {
                if (!Equals(_KMK_SHU_RG_E1, value))
                {
                    _KMK_SHU_RG_E1 = value;
                    OnPropertyChanged("KMK_SHU_RG_E1");
                }
            }
        }

        private int? _KMK_SHU_RG_E2;
        [DataMember]
        public int? KMK_SHU_RG_E2
        {
            get { return _KMK_SHU_RG_E2; }
            set
            {
                if (!Equals(_KMK_SHU_RG_E2, value))
                {
                    _KMK_SHU_RG_E2 = value;
                    OnPropertyChanged("KMK_SHU_RG_E2");
                }
            }
        }

        private int? _KMK_SHU_RG_E3;
        [DataMember]
        public int? KMK_SHU_RG_E3
        {
            get { return _KMK_SHU_RG_E3; }
            set
            {
                if (!Equals(_KMK_SHU_RG_E3, value))
                {
                    _KMK_SHU_RG_E3 = value;
                    OnPropertyChanged("KMK_SHU_RG_E3");
                }
            }
        }

        private int? _KMK_SHU_RG_E4;
        [DataMember]
        public int? KMK_SHU_RG_E4
        {
            get { return _KMK_SHU_RG_E4; }
            set
            {
                if (!Equals(_KMK_SHU_RG_E4, value))
                {
                    _KMK_SHU_RG_E4 = value;
                    OnPropertyChanged("KMK_SHU_RG_E4");
                }
            }
        }

        private int? _KMK_SHU_RG_E5;
        [DataMember]
        public int? KMK_SHU_RG_E5
        {
            get { return _KMK_SHU_RG_E5; }
            set
            {
                if (!Equals(_KMK_SHU_RG_E5, value))
                {
                    _KMK_SHU_RG_E5 = value;
                    OnPropertyChanged("KMK_SHU_RG_E5");
                }
            }
        }

        private bool? _KMK_SHU_RG_FLG;
        [DataMember]
        public bool? KMK_SHU_RG_FLG
        {
            get { return _KMK_SHU_RG_FLG; }
            set
            {
                if (!Equals(_KMK_SHU_RG_FLG, value))
                {
                    _KMK_SHU_RG_FLG = value;
                    OnPropertyChanged("KMK_SHU_RG_FLG");
                }
            }
        }

        private int? _KMK_SHU_RG_S1;
        [DataMember]
        public int? KMK_SHU_RG_S1
        {
            get { return _KMK_SHU_RG_S1; }
            set
            {
                if (!Equals(_KMK_SHU_RG_S1, value))
                {
                    _KMK_SHU_RG_S1 = value;
                    OnPropertyChanged("KMK_SHU_RG_S1");
                }
            }
        }

        private int? _KMK_SHU_RG_S2;
        [DataMember]
        public int? KMK_SHU_RG_S2
        {
            get { return _KMK_SHU_RG_S2; }
            set
            {
                if (!Equals(_KMK_SHU_RG_S2, value))
                {
                    _KMK_SHU_RG_S2 = value;
                    OnPropertyChanged("KMK_SHU_RG_S2");
                }
            }
        }

        private int? _KMK_SHU_RG_S3;
        [DataMember]
        public int? KMK_SHU_RG_S3
        {
            get { return _KMK_SHU_RG_S3; }
            set
            {
                if (!Equals(_KMK_SHU_RG_S3, value))
                {
                    _KMK_SHU_RG_S3 = value;
                    OnPropertyChanged("KMK_SHU_RG_S3");
                }
            }
        }

        private int? _KMK_SHU_RG_S4;
        [DataMember]
        public int? KMK_SHU_RG_S4
        {
            get { return _KMK_SHU_RG_S4; }
            set
            {
                if (!Equals(_KMK_SHU_RG_S4, value))
                {
                    _KMK_SHU_RG_S4 = value;
                    OnPropertyChanged("KMK_SHU_RG_S4");
                }
            }
        }

        private int? _KMK_SHU_RG_S5;
        [DataMember]
        public int? KMK_SHU_RG_S5
        {
            get { return _KMK_SHU_RG_S5; }
            set
            {
                if (!Equals(_KMK_SHU_RG_S5, value))
                {
                    _KMK_SHU_RG_S5 = value;
                    OnPropertyChanged("KMK_SHU_RG_S5");
                }
            }
        }

        private int? _KMK_SHU_S_PAGE;
        [DataMember]
        public int? KMK_SHU_S_PAGE
        {
            get { return _KMK_SHU_S_PAGE; }
            set
            {
                if (!Equals(_KMK_SHU_S_PAGE, value))
                {
                    _KMK_SHU_S_PAGE = value;
                    OnPropertyChanged("KMK_SHU_S_PAGE");
                }
            }
        }

        private bool _MOK_KEI_FLG;
        [DataMember]
        public bool MOK_KEI_FLG
        {
            get { return _MOK_KEI_FLG; }
            set
            {
                if (!Equals(_MOK_KEI_FLG, value))
                {
                    _MOK_KEI_FLG = value;
                    OnPropertyChanged("MOK_KEI_FLG");
                }
            }
        }

        private bool _MOK_KEI_RG_FLG;
        [DataMember]
        public bool MOK_KEI_RG_FLG
        {
            get { return _MOK_KEI_RG_FLG; }
            set
            {
                if (!Equals(_MOK_KEI_RG_FLG, value))
                {
                    _MOK_KEI_RG_FLG = value;
                    OnPropertyChanged("MOK_KEI_RG_FLG");
                }
            }
        }

        private int? _MOK_KEI_S_PAGE;
        [DataMember]
        public int? MOK_KEI_S_PAGE
        {
            get { return _MOK_KEI_S_PAGE; }
            set
            {
                if (!Equals(_MOK_KEI_S_PAGE, value))
                {
                    _MOK_KEI_S_PAGE = value;
                    OnPropertyChanged("MOK_KEI_S_PAGE");
                }
            }
        }

        private bool _MOK_SHU_FLG;
        [DataMember]
        public bool MOK_SHU_FLG
        {
            get { return _MOK_SHU_FLG; }
            set
            {
                if (!Equals(_MOK_SHU_FLG, value))
                {
                    _MOK_SHU_FLG = value;
                    OnPropertyChanged("MOK_SHU_FLG");
                }
            }
        }

        private bool _MOK_SHU_RG_FLG;
        [DataMember]
        public bool MOK_SHU_RG_FLG
        {
            get { return _MOK_SHU_RG_FLG; }
            set
            {
                if (!Equals(_MOK_SHU_RG_FLG, value))
                {
                    _MOK_SHU_RG_FLG = value;
                    OnPropertyChanged("MOK_SHU_RG_FLG");
                }
            }
        }

        private int? _MOK_SHU_S_PAGE;
        [DataMember]
        public int? MOK_SHU_S_PAGE
        {
            get { return _MOK_SHU_S_PAGE; }
            set
            {
                if (!Equals(_MOK_SHU_S_PAGE, value))
                {
                    _MOK_SHU_S_PAGE = value;
                    OnPropertyChanged("MOK_SHU_S_PAGE");
                }
            }
        }

        private string _OUTPUT_HIZUKE;
        [DataMember]
        public string OUTPUT_HIZUKE
        {
            get { return _OUTPUT_HIZUKE; }
            set
            {
                if (!Equals(_OUTPUT_HIZUKE, value))
                {
                    _OUTPUT_HIZUKE = value;
                    OnPropertyChanged("OUTPUT_HIZUKE");
                }
            }
        }

        private int _OUTPUT_KBN;
        [DataMember]
        public int OUTPUT_KBN
        {
            get { return _OUTPUT_KBN; }
            set
            {
                if (!Equals(_OUTPUT_KBN, value))
                {
                    _OUTPUT_KBN = value;
                    OnPropertyChanged("OUTPUT_KBN");
                }
            }
        }

        private int? _PAGE_POSITION;
        [DataMember]
        public int? PAGE_POSITION
        {
            get { return _PAGE_POSITION; }
            set
            {
                if (!Equals(_PAGE_POSITION, value))
                {
                    _PAGE_POSITION = value;
                    OnPropertyChanged("PAGE_POSITION");
                }
            }
        }

        private object _PAGE_SIZE;
        [DataMember]
        public object PAGE_SIZE
        {
            get { return _PAGE_SIZE; }
            set
            {
                if (!Equals(_PAGE_SIZE, value))
                {
                    _PAGE_SIZE = value;
                    OnPropertyChanged("PAGE_SIZE");
                }
            }
        }

        private object _PRINT_DATA_PATH;
        [DataMember]
        public object PRINT_DATA_PATH
        {
            get { return _PRINT_DATA_PATH; }
            set
            {
                if (!Equals(_PRINT_DATA_PATH, value))
                {
                    _PRINT_DATA_PATH = value;
                    OnPropertyChanged("PRINT_DATA_PATH");
                }
            }
        }

        private int _PRINT_TYPE_KBN;
        [DataMember]
        public int PRINT_TYPE_KBN
        {
            get { return _PRINT_TYPE_KBN; }
            set
            {
                if (!Equals(_PRINT_TYPE_KBN, value))
                {
                    _PRINT_TYPE_KBN = value;
                    OnPropertyChanged("PRINT_TYPE_KBN");
                }
            }
        }

        private bool _SAG_CMP_FLG;
        [DataMember]
        public bool SAG_CMP_FLG
        {
            get { return _SAG_CMP_FLG; }
            set
            {
                if (!Equals(_SAG_CMP_FLG, value))
                {
                    _SAG_CMP_FLG = value;
                    OnPropertyChanged("SAG_CMP_FLG");
                }
            }
        }

        private bool _SAG_CMP_RG_FLG;
        [DataMember]
        public bool SAG_CMP_RG_FLG
        {
            get { return _SAG_CMP_RG_FLG; }
            set
            {
                if (!Equals(_SAG_CMP_RG_FLG, value))
                {
                    _SAG_CMP_RG_FLG = value;
                    OnPropertyChanged("SAG_CMP_RG_FLG");
                }
            }
        }

        private int? _SAG_CMP_S_PAGE;
        [DataMember]
        public int? SAG_CMP_S_PAGE
        {
            get { return _SAG_CMP_S_PAGE; }
            set
            {
                if (!Equals(_SAG_CMP_S_PAGE, value))
                {
                    _SAG_CMP_S_PAGE = value;
                    OnPropertyChanged("SAG_CMP_S_PAGE");
                }
            }
        }

        private bool _SAG_HYO_RG_FLG;
        [DataMember]
        public bool SAG_HYO_RG_FLG
        {
            get { return _SAG_HYO_RG_FLG; }
            set
            {
                if (!Equals(_SAG_HYO_RG_FLG, value))
                {
                    _SAG_HYO_RG_FLG = value;
                    OnPropertyChanged("SAG_HYO_RG_FLG");
                }
            }
        }

        private int? _SAG_HYO_S_PAGE;
        [DataMember]
        public int? SAG_HYO_S_PAGE
        {
            get { return _SAG_HYO_S_PAGE; }
            set
            {
                if (!Equals(_SAG_HYO_S_PAGE, value))
                {
                    _SAG_HYO_S_PAGE = value;
                    OnPropertyChanged("SAG_HYO_S_PAGE");
                }
            }
        }

        private bool _SAG_KEI_FLG;
        [DataMember]
        public bool SAG_KEI_FLG
        {
            get { return _SAG_KEI_FLG; }
            set
            {
                if (!Equals(_SAG_KEI_FLG, value))
                {
                    _SAG_KEI_FLG = value;
                    OnPropertyChanged("SAG_KEI_FLG");
                }
            }
        }

        private bool _SAG_KEI_RG_FLG;
        [DataMember]
        public bool SAG_KEI_RG_FLG
        {
            get { return _SAG_KEI_RG_FLG; }
            set
            {
                if (!Equals(_SAG_KEI_RG_FLG, value))
                {
                    _SAG_KEI_RG_FLG = value;
                    OnPropertyChanged("SAG_KEI_RG_FLG");
                }
            }
        }

        private int? _SAG_KEI_S_PAGE;
        [DataMember]
        public int? SAG_KEI_S_PAGE
        {
            get { return _SAG_KEI_S_PAGE; }
            set
            {
                if (!Equals(_SAG_KEI_S_PAGE, value))
                {
                    _SAG_KEI_S_PAGE = value;
                    OnPropertyChanged("SAG_KEI_S_PAGE");
                }
            }
        }

        private bool _SAG_LIST_FLG;
        [DataMember]
        public bool SAG_LIST_FLG
        {
            get { return _SAG_LIST_FLG; }
            set
            {
                if (!Equals(_SAG_LIST_FLG, value))
                {
                    _SAG_LIST_FLG = value;
                    OnPropertyChanged("SAG_LIST_FLG");
                }
            }
        }

        private int _SAG_LIST_RG_BUI_E;
        [DataMember]
        public int SAG_LIST_RG_BUI_E
        {
            get { return _SAG_LIST_RG_BUI_E; }
            set
            {
                if (!Equals(_SAG_LIST_RG_BUI_E, value))
                {
                    _SAG_LIST_RG_BUI_E = value;
                    OnPropertyChanged("SAG_LIST_RG_BUI_E");
                }
            }
        }

        private int _SAG_LIST_RG_BUI_S;
        [DataMember]
        public int SAG_LIST_RG_BUI_S
        {
            get { return _SAG_LIST_RG_BUI_S; }
            set
            {
                if (!Equals(_SAG_LIST_RG_BUI_S, value))
                {
                    _SAG_LIST_RG_BUI_S = value;
                    OnPropertyChanged("SAG_LIST_RG_BUI_S");
                }
            }
        }

        private bool _SAG_LIST_RG_FLG;
        [DataMember]
        public bool SAG_LIST_RG_FLG
        {
            get { return _SAG_LIST_RG_FLG; }
            set
            {
                if (!Equals(_SAG_LIST_RG_FLG, value))
                {
                    _SAG_LIST_RG_FLG = value;
                    OnPropertyChanged("SAG_LIST_RG_FLG");
                }
            }
        }

        private int? _SAG_LIST_RG_S_PAGE;
        [DataMember]
        public int? SAG_LIST_RG_S_PAGE
        {
            get { return _SAG_LIST_RG_S_PAGE; }
            set
            {
                if (!Equals(_SAG_LIST_RG_S_PAGE, value))
                {
                    _SAG_LIST_RG_S_PAGE = value;
                    OnPropertyChanged("SAG_LIST_RG_S_PAGE");
                }
            }
        }

        private bool _SHIAGE_HYO_FLG;
        [DataMember]
        public bool SHIAGE_HYO_FLG
        {
            get { return _SHIAGE_HYO_FLG; }
            set
            {
                if (!Equals(_SHIAGE_HYO_FLG, value))
                {
                    _SHIAGE_HYO_FLG = value;
                    OnPropertyChanged("SHIAGE_HYO_FLG");
                }
            }
        }

        private bool _TAT_BRIMENIX_SHU_FLG;
        [DataMember]
        public bool TAT_BRIMENIX_SHU_FLG
        {
            get { return _TAT_BRIMENIX_SHU_FLG; }
            set
            {
                if (!Equals(_TAT_BRIMENIX_SHU_FLG, value))
                {
                    _TAT_BRIMENIX_SHU_FLG = value;
                    OnPropertyChanged("TAT_BRIMENIX_SHU_FLG");
                }
            }
        }

        private bool _TAT_BRIMENIX_SHU_RG_FLG;
        [DataMember]
        public bool TAT_BRIMENIX_SHU_RG_FLG
        {
            get { return _TAT_BRIMENIX_SHU_RG_FLG; }
            set
            {
                if (!Equals(_TAT_BRIMENIX_SHU_RG_FLG, value))
                {
                    _TAT_BRIMENIX_SHU_RG_FLG = value;
                    OnPropertyChanged("TAT_BRIMENIX_SHU_RG_FLG");
                }
            }
        }

        private int? _TAT_BRIMENIX_SHU_S_PAGE;
        [DataMember]
        public int? TAT_BRIMENIX_SHU_S_PAGE
        {
            get { return _TAT_BRIMENIX_SHU_S_PAGE; }
            set
            {
                if (!Equals(_TAT_BRIMENIX_SHU_S_PAGE, value))
                {
                    _TAT_BRIMENIX_SHU_S_PAGE = value;
                    OnPropertyChanged("TAT_BRIMENIX_SHU_S_PAGE");
                }
            }
        }

        private bool? _TAT_H_SHU_BRIMENIX_SHIJI;
        [DataMember]
        public bool? TAT_H_SHU_BRIMENIX_SHIJI
        {
            get { return _TAT_H_SHU_BRIMENIX_SHIJI; }
            set
            {
                if (!Equals(_TAT_H_SHU_BRIMENIX_SHIJI, value))
                {
                    _TAT_H_SHU_BRIMENIX_SHIJI = value;
                    OnPropertyChanged("TAT_H_SHU_BRIMENIX_SHIJI");
                }
            }
        }

        private bool _TAT_H_SHU_FLG;
        [DataMember]
        public bool TAT_H_SHU_FLG
        {
            get { return _TAT_H_SHU_FLG; }
            set
            {
                if (!Equals(_TAT_H_SHU_FLG, value))
                {
                    _TAT_H_SHU_FLG = value;
                    OnPropertyChanged("TAT_H_SHU_FLG");
                }
            }
        }

        private bool _TAT_H_SHU_RG_FLG;
        [DataMember]
        public bool TAT_H_SHU_RG_FLG
        {
            get { return _TAT_H_SHU_RG_FLG; }
            set
            {
                if (!Equals(_TAT_H_SHU_RG_FLG, value))
                {
                    _TAT_H_SHU_RG_FLG = value;
                    OnPropertyChanged("TAT_H_SHU_RG_FLG");
                }
            }
        }

        private int? _TAT_H_SHU_S_PAGE;
        [DataMember]
        public int? TAT_H_SHU_S_PAGE
        {
            get { return _TAT_H_SHU_S_PAGE; }
            set
            {
                if (!Equals(_TAT_H_SHU_S_PAGE, value))
                {
                    _TAT_H_SHU_S_PAGE = value;
                    OnPropertyChanged("TAT_H_SHU_S_PAGE");
                }
            }
        }

        private bool _TAT_KEI_FLG;
        [DataMember]
        public bool TAT_KEI_FLG
        {
            get { return _TAT_KEI_FLG; }
            set
            {
                if (!Equals(_TAT_KEI_FLG, value))
                {
                    _TAT_KEI_FLG = value;
                    OnPropertyChanged("TAT_KEI_FLG");
                }
            }
        }

        private bool _TAT_KEI_RG_FLG;
        [DataMember]
        public bool TAT_KEI_RG_FLG
        {
            get { return _TAT_KEI_RG_FLG; }
            set
            {
                if (!Equals(_TAT_KEI_RG_FLG, value))
                {
                    _TAT_KEI_RG_FLG = value;
                    OnPropertyChanged("TAT_KEI_RG_FLG");
                }
            }
        }

        private int? _TAT_KEI_S_PAGE;
        [DataMember]
        public int? TAT_KEI_S_PAGE
        {
            get { return _TAT_KEI_S_PAGE; }
            set
            {
                if (!Equals(_TAT_KEI_S_PAGE, value))
                {
                    _TAT_KEI_S_PAGE = value;
                    OnPropertyChanged("TAT_KEI_S_PAGE");
                }
            }
        }

        private bool? _TAT_SHU_BRIMENIX_SHIJI;
        [DataMember]
        public bool? TAT_SHU_BRIMENIX_SHIJI
        {
            get { return _TAT_SHU_BRIMENIX_SHIJI; }
            set
            {
                if (!Equals(_TAT_SHU_BRIMENIX_SHIJI, value))
                {
                    _TAT_SHU_BRIMENIX_SHIJI = value;
                    OnPropertyChanged("TAT_SHU_BRIMENIX_SHIJI");
                }
            }
        }

        private bool _TAT_SHU_FLG;
        [DataMember]
        public bool TAT_SHU_FLG
        {
            get { return _TAT_SHU_FLG; }
            set
            {
                if (!Equals(_TAT_SHU_FLG, value))
                {
                    _TAT_SHU_FLG = value;
                    OnPropertyChanged("TAT_SHU_FLG");
                }
            }
        }

        private bool _TAT_SHU_RG_FLG;
        [DataMember]
        public bool TAT_SHU_RG_FLG
        {
            get { return _TAT_SHU_RG_FLG; }
            set
            {
                if (!Equals(_TAT_SHU_RG_FLG, value))
                {
                    _TAT_SHU_RG_FLG = value;
                    OnPropertyChanged("TAT_SHU_RG_FLG");
                }
            }
        }

        private string _TAT_SHU_RG_BUN_KBN_S;
        [DataMember]
        public string TAT_SHU_RG_BUN_KBN_S
        {
            get { return _TAT_SHU_RG_BUN_KBN_S; }
            set
            {
                if (!Equals(_TAT_SHU_RG_BUN_KBN_S, value))
                {
                    _TAT_SHU_RG_BUN_KBN_S = value;
                    OnPropertyChanged("TAT_SHU_RG_BUN_KBN_S");
                }
            }
        }

        private int? _TAT_SHU_RG_BUN_KBN_E;
        [DataMember]
        public int? TAT_SHU_RG_BUN_KBN_E
        {
            get { return _TAT_SHU_RG_BUN_KBN_E; }
            set
            {
                if (!Equals(_TAT_SHU_RG_BUN_KBN_E, value))
                {
                    _TAT_SHU_RG_BUN_KBN_E = value;
                    OnPropertyChanged("TAT_SHU_RG_BUN_KBN_E");
                }
            }
        }

        private int? _TAT_SHU_S_PAGE;
        [DataMember]
        public int? TAT_SHU_S_PAGE
        {
            get { return _TAT_SHU_S_PAGE; }
            set
            {
                if (!Equals(_TAT_SHU_S_PAGE, value))
                {
                    _TAT_SHU_S_PAGE = value;
                    OnPropertyChanged("TAT_SHU_S_PAGE");
                }
            }
        }

        private string _TITLE_NM;
        [DataMember]
        public string TITLE_NM
        {
            get { return _TITLE_NM; }
            set
            {
                if (!Equals(_TITLE_NM, value))
                {
                    _TITLE_NM = value;
                    OnPropertyChanged("TITLE_NM");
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

        private object _commonData;
        [DataMember]
        public object commonData
        {
            get { return _commonData; }
            set
            {
                if (!Equals(_commonData, value))
                {
                    _commonData = value;
                    OnPropertyChanged("commonData");
                }
            }
        }

        private object _displayOut;
        [DataMember]
        public object displayOut
        {
            get { return _displayOut; }
            set
            {
                if (!Equals(_displayOut, value))
                {
                    _displayOut = value;
                    OnPropertyChanged("displayOut");
                }
            }
        }

        private object _outPutPdfPath;
        [DataMember]
        public object outPutPdfPath
        {
            get { return _outPutPdfPath; }
            set
            {
                if (!Equals(_outPutPdfPath, value))
                {
                    _outPutPdfPath = value;
                    OnPropertyChanged("outPutPdfPath");
                }
            }
        }
    }
}
