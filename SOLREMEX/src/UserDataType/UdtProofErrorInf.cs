using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtProofErrorInf
    /// </summary>
    [DataContract]
    public class UdtProofErrorInf : KUserDataTypeBase
    {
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

        private string _DATA_NM;
        [DataMember]
        public string DATA_NM
        {
            get { return _DATA_NM; }
            set
            {
                if (!Equals(_DATA_NM, value))
                {
                    _DATA_NM = value;
                    OnPropertyChanged("DATA_NM");
                }
            }
        }

        private int? _DATA_NO;
        [DataMember]
        public int? DATA_NO
        {
            get { return _DATA_NO; }
            set
            {
                if (!Equals(_DATA_NO, value))
                {
                    _DATA_NO = value;
                    OnPropertyChanged("DATA_NO");
                }
            }
        }

        private string _ERROE_KASHO_INF_1;
        [DataMember]
        public string ERROE_KASHO_INF_1
        {
            get { return _ERROE_KASHO_INF_1; }
            set
            {
                if (!Equals(_ERROE_KASHO_INF_1, value))
                {
                    _ERROE_KASHO_INF_1 = value;
                    OnPropertyChanged("ERROE_KASHO_INF_1");
                }
            }
        }

        private string _ERROE_KASHO_INF_2;
        [DataMember]
        public string ERROE_KASHO_INF_2
        {
            get { return _ERROE_KASHO_INF_2; }
            set
            {
                if (!Equals(_ERROE_KASHO_INF_2, value))
                {
                    _ERROE_KASHO_INF_2 = value;
                    OnPropertyChanged("ERROE_KASHO_INF_2");
                }
            }
        }

        private string _ERROE_KASHO_INF_3;
        [DataMember]
        public string ERROE_KASHO_INF_3
        {
            get { return _ERROE_KASHO_INF_3; }
            set
            {
                if (!Equals(_ERROE_KASHO_INF_3, value))
                {
                    _ERROE_KASHO_INF_3 = value;
                    OnPropertyChanged("ERROE_KASHO_INF_3");
                }
            }
        }

        private string _ERROE_KASHO_INF_4;
        [DataMember]
        public string ERROE_KASHO_INF_4
        {
            get { return _ERROE_KASHO_INF_4; }
            set
            {
                if (!Equals(_ERROE_KASHO_INF_4, value))
                {
                    _ERROE_KASHO_INF_4 = value;
                    OnPropertyChanged("ERROE_KASHO_INF_4");
                }
            }
        }

        private string _ERROR_CD;
        [DataMember]
        public string ERROR_CD
        {
            get { return _ERROR_CD; }
            set
            {
                if (!Equals(_ERROR_CD, value))
                {
                    _ERROR_CD = value;
                    OnPropertyChanged("ERROR_CD");
                }
            }
        }

        private string _ERROR_ITEM_NM;
        [DataMember]
        public string ERROR_ITEM_NM
        {
            get { return _ERROR_ITEM_NM; }
            set
            {
                if (!Equals(_ERROR_ITEM_NM, value))
                {
                    _ERROR_ITEM_NM = value;
                    OnPropertyChanged("ERROR_ITEM_NM");
                }
            }
        }

        private int? _ERROR_KEY_1;
        [DataMember]
        public int? ERROR_KEY_1
        {
            get { return _ERROR_KEY_1; }
            set
            {
                if (!Equals(_ERROR_KEY_1, value))
                {
                    _ERROR_KEY_1 = value;
                    OnPropertyChanged("ERROR_KEY_1");
                }
            }
        }

        private int? _ERROR_KEY_2;
        [DataMember]
        public int? ERROR_KEY_2
        {
            get { return _ERROR_KEY_2; }
            set
            {
                if (!Equals(_ERROR_KEY_2, value))
                {
                    _ERROR_KEY_2 = value;
                    OnPropertyChanged("ERROR_KEY_2");
                }
            }
        }

        private int? _ERROR_KEY_3;
        [DataMember]
        public int? ERROR_KEY_3
        {
            get { return _ERROR_KEY_3; }
            set
            {
                if (!Equals(_ERROR_KEY_3, value))
                {
                    _ERROR_KEY_3 = value;
                    OnPropertyChanged("ERROR_KEY_3");
                }
            }
        }

        private string _ERROR_LEVEL;
        [DataMember]
        public string ERROR_LEVEL
        {
            get { return _ERROR_LEVEL; }
            set
            {
                if (!Equals(_ERROR_LEVEL, value))
                {
                    _ERROR_LEVEL = value;
                    OnPropertyChanged("ERROR_LEVEL");
                }
            }
        }

        private bool? _ERROR_LIST_CHECK_FLG;
        [DataMember]
        public bool? ERROR_LIST_CHECK_FLG
        {
            get { return _ERROR_LIST_CHECK_FLG; }
            set
            {
                if (!Equals(_ERROR_LIST_CHECK_FLG, value))
                {
                    _ERROR_LIST_CHECK_FLG = value;
                    OnPropertyChanged("ERROR_LIST_CHECK_FLG");
                }
            }
        }

        private string _ERROR_NAIYO;
        [DataMember]
        public string ERROR_NAIYO
        {
            get { return _ERROR_NAIYO; }
            set
            {
                if (!Equals(_ERROR_NAIYO, value))
                {
                    _ERROR_NAIYO = value;
                    OnPropertyChanged("ERROR_NAIYO");
                }
            }
        }

        private int? _ERROR_SHIAGE_GYO_NO;
        [DataMember]
        public int? ERROR_SHIAGE_GYO_NO
        {
            get { return _ERROR_SHIAGE_GYO_NO; }
            set
            {
                if (!Equals(_ERROR_SHIAGE_GYO_NO, value))
                {
                    _ERROR_SHIAGE_GYO_NO = value;
                    OnPropertyChanged("ERROR_SHIAGE_GYO_NO");
                }
            }
        }

        private string _ERROR_TAISHO;
        [DataMember]
        public string ERROR_TAISHO
        {
            get { return _ERROR_TAISHO; }
            set
            {
                if (!Equals(_ERROR_TAISHO, value))
                {
                    _ERROR_TAISHO = value;
                    OnPropertyChanged("ERROR_TAISHO");
                }
            }
        }

        private int? _ERROR_ZOGEN_GYO_NO;
        [DataMember]
        public int? ERROR_ZOGEN_GYO_NO
        {
            get { return _ERROR_ZOGEN_GYO_NO; }
            set
            {
                if (!Equals(_ERROR_ZOGEN_GYO_NO, value))
                {
                    _ERROR_ZOGEN_GYO_NO = value;
                    OnPropertyChanged("ERROR_ZOGEN_GYO_NO");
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

        private int _KUBUN;
        [DataMember]
        public int KUBUN
        {
            get { return _KUBUN; }
            set
            {
                if (!Equals(_KUBUN, value))
                {
                    _KUBUN = value;
                    OnPropertyChanged("KUBUN");
                }
            }
        }

        private object _KoufukuErrFlg;
        [DataMember]
        public object KoufukuErrFlg
        {
            get { return _KoufukuErrFlg; }
            set
            {
                if (!Equals(_KoufukuErrFlg, value))
                {
                    _KoufukuErrFlg = value;
                    OnPropertyChanged("KoufukuErrFlg");
                }
            }
        }

        private string _ModuleNo;
        [DataMember]
        public string ModuleNo
        {
            get { return _ModuleNo; }
            set
            {
                if (!Equals(_ModuleNo, value))
                {
                    _ModuleNo = value;
                    OnPropertyChanged("ModuleNo");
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

        private int? _PAIR_GYO_NO;
        [DataMember]
        public int? PAIR_GYO_NO
        {
            get { return _PAIR_GYO_NO; }
            set
            {
                if (!Equals(_PAIR_GYO_NO, value))
                {
                    _PAIR_GYO_NO = value;
                    OnPropertyChanged("PAIR_GYO_NO");
                }
            }
        }

        private int? _ROW_NO;
        [DataMember]
        public int? ROW_NO
        {
            get { return _ROW_NO; }
            set
            {
                if (!Equals(_ROW_NO, value))
                {
                    _ROW_NO = value;
                    OnPropertyChanged("ROW_NO");
                }
            }
        }

        private int? _SHIAGE_GYO_SENTAKU_KBN;
        [DataMember]
        public int? SHIAGE_GYO_SENTAKU_KBN
        {
            get { return _SHIAGE_GYO_SENTAKU_KBN; }
            set
            {
                if (!Equals(_SHIAGE_GYO_SENTAKU_KBN, value))
                {
                    _SHIAGE_GYO_SENTAKU_KBN = value;
                    OnPropertyChanged("SHIAGE_GYO_SENTAKU_KBN");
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
