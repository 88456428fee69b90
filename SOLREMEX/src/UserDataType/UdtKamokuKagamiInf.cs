using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtKamokuKagamiInf
    /// </summary>
    [DataContract]
    public class UdtKamokuKagamiInf : KUserDataTypeBase
    {
        private bool? _CALC_GO_TSUIKA_FLG;
        [DataMember]
        public bool? CALC_GO_TSUIKA_FLG
        {
            get { return _CALC_GO_TSUIKA_FLG; }
            set
            {
                if (!Equals(_CALC_GO_TSUIKA_FLG, value))
                {
                    _CALC_GO_TSUIKA_FLG = value;
                    OnPropertyChanged("CALC_GO_TSUIKA_FLG");
                }
            }
        }

        private object _DATA_UPDATE_DATETIME;
        [DataMember]
        public object DATA_UPDATE_DATETIME
        {
            get { return _DATA_UPDATE_DATETIME; }
            set
            {
                if (!Equals(_DATA_UPDATE_DATETIME, value))
                {
                    _DATA_UPDATE_DATETIME = value;
                    OnPropertyChanged("DATA_UPDATE_DATETIME");
                }
            }
        }

        private string _HYOJI_KOSHU_NM;
        [DataMember]
        public string HYOJI_KOSHU_NM
        {
            get { return _HYOJI_KOSHU_NM; }
            set
            {
                if (!Equals(_HYOJI_KOSHU_NM, value))
                {
                    _HYOJI_KOSHU_NM = value;
                    OnPropertyChanged("HYOJI_KOSHU_NM");
                }
            }
        }

        private int? _KAISO_KBN;
        [DataMember]
        public int? KAISO_KBN
        {
            get { return _KAISO_KBN; }
            set
            {
                if (!Equals(_KAISO_KBN, value))
                {
                    _KAISO_KBN = value;
                    OnPropertyChanged("KAISO_KBN");
                }
            }
        }

        private int? _KAISO_OUTPUT_JUN;
        [DataMember]
        public int? KAISO_OUTPUT_JUN
        {
            get { return _KAISO_OUTPUT_JUN; }
            set
            {
                if (!Equals(_KAISO_OUTPUT_JUN, value))
                {
                    _KAISO_OUTPUT_JUN = value;
                    OnPropertyChanged("KAISO_OUTPUT_JUN");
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

        private int? _KAMOKU_KAGAMI_NO;
        [DataMember]
        public int? KAMOKU_KAGAMI_NO
        {
            get { return _KAMOKU_KAGAMI_NO; }
            set
            {
                if (!Equals(_KAMOKU_KAGAMI_NO, value))
                {
                    _KAMOKU_KAGAMI_NO = value;
                    OnPropertyChanged("KAMOKU_KAGAMI_NO");
                }
            }
        }

        private decimal _KENSHIN_FLG;
        [DataMember]
        public decimal KENSHIN_FLG
        {
            get { return _KENSHIN_FLG; }
            set
            {
                if (!Equals(_KENSHIN_FLG, value))
                {
                    _KENSHIN_FLG = value;
                    OnPropertyChanged("KENSHIN_FLG");
                }
            }
        }

        private bool? _MEISAI_FLG;
        [DataMember]
        public bool? MEISAI_FLG
        {
            get { return _MEISAI_FLG; }
            set
            {
                if (!Equals(_MEISAI_FLG, value))
                {
                    _MEISAI_FLG = value;
                    OnPropertyChanged("MEISAI_FLG");
                }
            }
        }

        private bool? _NAIGAI_SHUKEI_FLG;
        [DataMember]
        public bool? NAIGAI_SHUKEI_FLG
        {
            get { return _NAIGAI_SHUKEI_FLG; }
            set
            {
                if (!Equals(_NAIGAI_SHUKEI_FLG, value))
                {
                    _NAIGAI_SHUKEI_FLG = value;
                    OnPropertyChanged("NAIGAI_SHUKEI_FLG");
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

        private object _PGID;
        [DataMember]
        public object PGID
        {
            get { return _PGID; }
            set
            {
                if (!Equals(_PGID, value))
                {
                    _PGID = value;
                    OnPropertyChanged("PGID");
                }
            }
        }

        private bool? _SHIAGE_SHUKEI_FLG;
        [DataMember]
        public bool? SHIAGE_SHUKEI_FLG
        {
            get { return _SHIAGE_SHUKEI_FLG; }
            set
            {
                if (!Equals(_SHIAGE_SHUKEI_FLG, value))
                {
                    _SHIAGE_SHUKEI_FLG = value;
                    OnPropertyChanged("SHIAGE_SHUKEI_FLG");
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

        private object _SHUKEI_CD_KBN_ITEM_COUNT;
        [DataMember]
        public object SHUKEI_CD_KBN_ITEM_COUNT
        {
            get { return _SHUKEI_CD_KBN_ITEM_COUNT; }
            set
            {
                if (!Equals(_SHUKEI_CD_KBN_ITEM_COUNT, value))
                {
                    _SHUKEI_CD_KBN_ITEM_COUNT = value;
                    OnPropertyChanged("SHUKEI_CD_KBN_ITEM_COUNT");
                }
            }
        }

        private string _SHUKEI_SAIKASO_NM;
        [DataMember]
        public string SHUKEI_SAIKASO_NM
        {
            get { return _SHUKEI_SAIKASO_NM; }
            set
            {
                if (!Equals(_SHUKEI_SAIKASO_NM, value))
                {
                    _SHUKEI_SAIKASO_NM = value;
                    OnPropertyChanged("SHUKEI_SAIKASO_NM");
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

        private object _UPDATE_DATETIME;
        [DataMember]
        public object UPDATE_DATETIME
        {
            get { return _UPDATE_DATETIME; }
            set
            {
                if (!Equals(_UPDATE_DATETIME, value))
                {
                    _UPDATE_DATETIME = value;
                    OnPropertyChanged("UPDATE_DATETIME");
                }
            }
        }

        private string _USER_NM;
        [DataMember]
        public string USER_NM
        {
            get { return _USER_NM; }
            set
            {
                if (!Equals(_USER_NM, value))
                {
                    _USER_NM = value;
                    OnPropertyChanged("USER_NM");
                }
            }
        }
    }
}
