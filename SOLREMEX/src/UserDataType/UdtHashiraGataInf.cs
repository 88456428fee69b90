using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtHashiraGataInf
    /// </summary>
    [DataContract]
    public class UdtHashiraGataInf : KUserDataTypeBase
    {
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

        private string _HASHIRA_KATA_KIGO;
        [DataMember]
        public string HASHIRA_KATA_KIGO
        {
            get { return _HASHIRA_KATA_KIGO; }
            set
            {
                if (!Equals(_HASHIRA_KATA_KIGO, value))
                {
                    _HASHIRA_KATA_KIGO = value;
                    OnPropertyChanged("HASHIRA_KATA_KIGO");
                }
            }
        }

        private int? _KARI_SHIAGE_HEYA_NO;
        [DataMember]
        public int? KARI_SHIAGE_HEYA_NO
        {
            get { return _KARI_SHIAGE_HEYA_NO; }
            set
            {
                if (!Equals(_KARI_SHIAGE_HEYA_NO, value))
                {
                    _KARI_SHIAGE_HEYA_NO = value;
                    OnPropertyChanged("KARI_SHIAGE_HEYA_NO");
                }
            }
        }

        private decimal? _MAX_SUNPO_X;
        [DataMember]
        public decimal? MAX_SUNPO_X
        {
            get { return _MAX_SUNPO_X; }
            set
            {
                if (!Equals(_MAX_SUNPO_X, value))
                {
                    _MAX_SUNPO_X = value;
                    OnPropertyChanged("MAX_SUNPO_X");
                }
            }
        }

        private decimal? _MAX_SUNPO_Y;
        [DataMember]
        public decimal? MAX_SUNPO_Y
        {
            get { return _MAX_SUNPO_Y; }
            set
            {
                if (!Equals(_MAX_SUNPO_Y, value))
                {
                    _MAX_SUNPO_Y = value;
                    OnPropertyChanged("MAX_SUNPO_Y");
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

        private int? _SHIAGE_HEYA_NO;
        [DataMember]
        public int? SHIAGE_HEYA_NO
        {
            get { return _SHIAGE_HEYA_NO; }
            set
            {
                if (!Equals(_SHIAGE_HEYA_NO, value))
                {
                    _SHIAGE_HEYA_NO = value;
                    OnPropertyChanged("SHIAGE_HEYA_NO");
                }
            }
        }

        private decimal? _SHUCHO;
        [DataMember]
        public decimal? SHUCHO
        {
            get { return _SHUCHO; }
            set
            {
                if (!Equals(_SHUCHO, value))
                {
                    _SHUCHO = value;
                    OnPropertyChanged("SHUCHO");
                }
            }
        }

        private string _SHUCHO_KIGO;
        [DataMember]
        public string SHUCHO_KIGO
        {
            get { return _SHUCHO_KIGO; }
            set
            {
                if (!Equals(_SHUCHO_KIGO, value))
                {
                    _SHUCHO_KIGO = value;
                    OnPropertyChanged("SHUCHO_KIGO");
                }
            }
        }

        private string _TABLE_KBN_CD;
        [DataMember]
        public string TABLE_KBN_CD
        {
            get { return _TABLE_KBN_CD; }
            set
            {
                if (!Equals(_TABLE_KBN_CD, value))
                {
                    _TABLE_KBN_CD = value;
                    OnPropertyChanged("TABLE_KBN_CD");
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
