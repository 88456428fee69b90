using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtShotZahyoBimInf
    /// </summary>
    [DataContract]
    public class UdtShotZahyoBimInf : KUserDataTypeBase
    {
        private decimal _CENTER_X_ZAHYO;
        [DataMember]
        public decimal CENTER_X_ZAHYO
        {
            get { return _CENTER_X_ZAHYO; }
            set
            {
                if (!Equals(_CENTER_X_ZAHYO, value))
                {
                    _CENTER_X_ZAHYO = value;
                    OnPropertyChanged("CENTER_X_ZAHYO");
                }
            }
        }

        private decimal _CENTER_Y_ZAHYO;
        [DataMember]
        public decimal CENTER_Y_ZAHYO
        {
            get { return _CENTER_Y_ZAHYO; }
            set
            {
                if (!Equals(_CENTER_Y_ZAHYO, value))
                {
                    _CENTER_Y_ZAHYO = value;
                    OnPropertyChanged("CENTER_Y_ZAHYO");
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

        private decimal _HANKEI;
        [DataMember]
        public decimal HANKEI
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

        private bool _HENKO_FLG;
        [DataMember]
        public bool HENKO_FLG
        {
            get { return _HENKO_FLG; }
            set
            {
                if (!Equals(_HENKO_FLG, value))
                {
                    _HENKO_FLG = value;
                    OnPropertyChanged("HENKO_FLG");
                }
            }
        }

        private decimal _HEN_NAGASA;
        [DataMember]
        public decimal HEN_NAGASA
        {
            get { return _HEN_NAGASA; }
            set
            {
                if (!Equals(_HEN_NAGASA, value))
                {
                    _HEN_NAGASA = value;
                    OnPropertyChanged("HEN_NAGASA");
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

        private decimal _SHITEN_X_ZAHYO;
        [DataMember]
        public decimal SHITEN_X_ZAHYO
        {
            get { return _SHITEN_X_ZAHYO; }
            set
            {
                if (!Equals(_SHITEN_X_ZAHYO, value))
                {
                    _SHITEN_X_ZAHYO = value;
                    OnPropertyChanged("SHITEN_X_ZAHYO");
                }
            }
        }

        private decimal _SHITEN_Y_ZAHYO;
        [DataMember]
        public decimal SHITEN_Y_ZAHYO
        {
            get { return _SHITEN_Y_ZAHYO; }
            set
            {
                if (!Equals(_SHITEN_Y_ZAHYO, value))
                {
                    _SHITEN_Y_ZAHYO = value;
                    OnPropertyChanged("SHITEN_Y_ZAHYO");
                }
            }
        }

        private string _SHOT_HEN_KIGO;
        [DataMember]
        public string SHOT_HEN_KIGO
        {
            get { return _SHOT_HEN_KIGO; }
            set
            {
                if (!Equals(_SHOT_HEN_KIGO, value))
                {
                    _SHOT_HEN_KIGO = value;
                    OnPropertyChanged("SHOT_HEN_KIGO");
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

        private decimal _SHUTEN_X_ZAHYO;
        [DataMember]
        public decimal SHUTEN_X_ZAHYO
        {
            get { return _SHUTEN_X_ZAHYO; }
            set
            {
                if (!Equals(_SHUTEN_X_ZAHYO, value))
                {
                    _SHUTEN_X_ZAHYO = value;
                    OnPropertyChanged("SHUTEN_X_ZAHYO");
                }
            }
        }

        private decimal _SHUTEN_Y_ZAHYO;
        [DataMember]
        public decimal SHUTEN_Y_ZAHYO
        {
            get { return _SHUTEN_Y_ZAHYO; }
            set
            {
                if (!Equals(_SHUTEN_Y_ZAHYO, value))
                {
                    _SHUTEN_Y_ZAHYO = value;
                    OnPropertyChanged("SHUTEN_Y_ZAHYO");
                }
            }
        }
    }
}
