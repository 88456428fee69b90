using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtShotKonkyoInf
    /// </summary>
    [DataContract]
    public class UdtShotKonkyoInf : KUserDataTypeBase
    {
        private bool? _ABNORMAL_FLG;
        [DataMember]
        public bool? ABNORMAL_FLG
        {
            get { return _ABNORMAL_FLG; }
            set
            {
                if (!Equals(_ABNORMAL_FLG, value))
                {
                    _ABNORMAL_FLG = value;
                    OnPropertyChanged("ABNORMAL_FLG");
                }
            }
        }

        private decimal _CHUSHIN_ZAHYO_X;
        [DataMember]
        public decimal CHUSHIN_ZAHYO_X
        {
            get { return _CHUSHIN_ZAHYO_X; }
            set
            {
                if (!Equals(_CHUSHIN_ZAHYO_X, value))
                {
                    _CHUSHIN_ZAHYO_X = value;
                    OnPropertyChanged("CHUSHIN_ZAHYO_X");
                }
            }
        }

        private decimal _CHUSHIN_ZAHYO_Y;
        [DataMember]
        public decimal CHUSHIN_ZAHYO_Y
        {
            get { return _CHUSHIN_ZAHYO_Y; }
            set
            {
                if (!Equals(_CHUSHIN_ZAHYO_Y, value))
                {
                    _CHUSHIN_ZAHYO_Y = value;
                    OnPropertyChanged("CHUSHIN_ZAHYO_Y");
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

        private decimal _ENGEN;
        [DataMember]
        public decimal ENGEN
        {
            get { return _ENGEN; }
            set
            {
                if (!Equals(_ENGEN, value))
                {
                    _ENGEN = value;
                    OnPropertyChanged("ENGEN");
                }
            }
        }

        private decimal? _ENKO_CHO;
        [DataMember]
        public decimal? ENKO_CHO
        {
            get { return _ENKO_CHO; }
            set
            {
                if (!Equals(_ENKO_CHO, value))
                {
                    _ENKO_CHO = value;
                    OnPropertyChanged("ENKO_CHO");
                }
            }
        }

        private bool _ENKO_FLG;
        [DataMember]
        public bool ENKO_FLG
        {
            get { return _ENKO_FLG; }
            set
            {
                if (!Equals(_ENKO_FLG, value))
                {
                    _ENKO_FLG = value;
                    OnPropertyChanged("ENKO_FLG");
                }
            }
        }

        private decimal? _HANKEI;
        [DataMember]
        public decimal? HANKEI
        {
            get { return _HANKEI; }
            set
            {
                if (!Equals(_HANKEI, value))
                {
                    _HANKEI = value;
                    OnPropertyChanged("HANKEI");
                }
            }
        }

        private decimal? _HEN_CHO_1;
        [DataMember]
        public decimal? HEN_CHO_1
        {
            get { return _HEN_CHO_1; }
            set
            {
                if (!Equals(_HEN_CHO_1, value))
                {
                    _HEN_CHO_1 = value;
                    OnPropertyChanged("HEN_CHO_1");
                }
            }
        }

        private decimal? _HEN_CHO_2;
        [DataMember]
        public decimal? HEN_CHO_2
        {
            get { return _HEN_CHO_2; }
            set
            {
                if (!Equals(_HEN_CHO_2, value))
                {
                    _HEN_CHO_2 = value;
                    OnPropertyChanged("HEN_CHO_2");
                }
            }
        }

        private decimal? _HEN_CHO_3;
        [DataMember]
        public decimal? HEN_CHO_3
        {
            get { return _HEN_CHO_3; }
            set
            {
                if (!Equals(_HEN_CHO_3, value))
                {
                    _HEN_CHO_3 = value;
                    OnPropertyChanged("HEN_CHO_3");
                }
            }
        }

        private string _KEIJO_ID;
        [DataMember]
        public string KEIJO_ID
        {
            get { return _KEIJO_ID; }
            set
            {
                if (!Equals(_KEIJO_ID, value))
                {
                    _KEIJO_ID = value;
                    OnPropertyChanged("KEIJO_ID");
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

        private decimal _SHIKAKU;
        [DataMember]
        public decimal SHIKAKU
        {
            get { return _SHIKAKU; }
            set
            {
                if (!Equals(_SHIKAKU, value))
                {
                    _SHIKAKU = value;
                    OnPropertyChanged("SHIKAKU");
                }
            }
        }

        private int? _SHOT_NO;
        [DataMember]
        public int? SHOT_NO
        {
            get { return _SHOT_NO; }
            set
            {
                if (!Equals(_SHOT_NO, value))
                {
                    _SHOT_NO = value;
                    OnPropertyChanged("SHOT_NO");
                }
            }
        }

        private decimal _SHUKAKU;
        [DataMember]
        public decimal SHUKAKU
        {
            get { return _SHUKAKU; }
            set
            {
                if (!Equals(_SHUKAKU, value))
                {
                    _SHUKAKU = value;
                    OnPropertyChanged("SHUKAKU");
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

        private decimal _ZAHYO_X1;
        [DataMember]
        public decimal ZAHYO_X1
        {
            get { return _ZAHYO_X1; }
            set
            {
                if (!Equals(_ZAHYO_X1, value))
                {
                    _ZAHYO_X1 = value;
                    OnPropertyChanged("ZAHYO_X1");
                }
            }
        }

        private decimal _ZAHYO_X2;
        [DataMember]
        public decimal ZAHYO_X2
        {
            get { return _ZAHYO_X2; }
            set
            {
                if (!Equals(_ZAHYO_X2, value))
                {
                    _ZAHYO_X2 = value;
                    OnPropertyChanged("ZAHYO_X2");
                }
            }
        }

        private decimal _ZAHYO_X3;
        [DataMember]
        public decimal ZAHYO_X3
        {
            get { return _ZAHYO_X3; }
            set
            {
                if (!Equals(_ZAHYO_X3, value))
                {
                    _ZAHYO_X3 = value;
                    OnPropertyChanged("ZAHYO_X3");
                }
            }
        }

        private decimal _ZAHYO_X4;
        [DataMember]
        public decimal ZAHYO_X4
        {
            get { return _ZAHYO_X4; }
            set
            {
                if (!Equals(_ZAHYO_X4, value))
                {
                    _ZAHYO_X4 = value;
                    OnPropertyChanged("ZAHYO_X4");
                }
            }
        }

        private decimal _ZAHYO_Y1;
        [DataMember]
        public decimal ZAHYO_Y1
        {
            get { return _ZAHYO_Y1; }
            set
            {
                if (!Equals(_ZAHYO_Y1, value))
                {
                    _ZAHYO_Y1 = value;
                    OnPropertyChanged("ZAHYO_Y1");
                }
            }
        }

        private decimal _ZAHYO_Y2;
        [DataMember]
        public decimal ZAHYO_Y2
        {
            get { return _ZAHYO_Y2; }
            set
            {
                if (!Equals(_ZAHYO_Y2, value))
                {
                    _ZAHYO_Y2 = value;
                    OnPropertyChanged("ZAHYO_Y2");
                }
            }
        }

        private decimal _ZAHYO_Y3;
        [DataMember]
        public decimal ZAHYO_Y3
        {
            get { return _ZAHYO_Y3; }
            set
            {
                if (!Equals(_ZAHYO_Y3, value))
                {
                    _ZAHYO_Y3 = value;
                    OnPropertyChanged("ZAHYO_Y3");
                }
            }
        }

        private decimal _ZAHYO_Y4;
        [DataMember]
        public decimal ZAHYO_Y4
        {
            get { return _ZAHYO_Y4; }
            set
            {
                if (!Equals(_ZAHYO_Y4, value))
                {
                    _ZAHYO_Y4 = value;
                    OnPropertyChanged("ZAHYO_Y4");
                }
            }
        }
    }
}
