using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtBuiShiage
    /// </summary>
    [DataContract]
    public class UdtBuiShiage : KUserDataTypeBase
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

        private object _BUI_DAN;
        [DataMember]
        public object BUI_DAN
        {
            get { return _BUI_DAN; }
            set
            {
                if (!Equals(_BUI_DAN, value))
                {
                    _BUI_DAN = value;
                    OnPropertyChanged("BUI_DAN");
                }
            }
        }

        private object _BUI_IDO;
        [DataMember]
        public object BUI_IDO
        {
            get { return _BUI_IDO; }
            set
            {
                if (!Equals(_BUI_IDO, value))
                {
                    _BUI_IDO = value;
                    OnPropertyChanged("BUI_IDO");
                }
            }
        }

        private object _BUI_RETU;
        [DataMember]
        public object BUI_RETU
        {
            get { return _BUI_RETU; }
            set
            {
                if (!Equals(_BUI_RETU, value))
                {
                    _BUI_RETU = value;
                    OnPropertyChanged("BUI_RETU");
                }
            }
        }

        private object _ID_HEYA;
        [DataMember]
        public object ID_HEYA
        {
            get { return _ID_HEYA; }
            set
            {
                if (!Equals(_ID_HEYA, value))
                {
                    _ID_HEYA = value;
                    OnPropertyChanged("ID_HEYA");
                }
            }
        }

        private int _RETSU_NO;
        [DataMember]
        public int RETSU_NO
        {
            get { return _RETSU_NO; }
            set
            {
                if (!Equals(_RETSU_NO, value))
                {
                    _RETSU_NO = value;
                    OnPropertyChanged("RETSU_NO");
                }
            }
        }

        private int? _SETSU_BRA_NO;
        [DataMember]
        public int? SETSU_BRA_NO
        {
            get { return _SETSU_BRA_NO; }
            set
            {
                if (!Equals(_SETSU_BRA_NO, value))
                {
                    _SETSU_BRA_NO = value;
                    OnPropertyChanged("SETSU_BRA_NO");
                }
            }
        }

        private string _SETSU_CD;
        [DataMember]
        public string SETSU_CD
        {
            get { return _SETSU_CD; }
            set
            {
                if (!Equals(_SETSU_CD, value))
                {
                    _SETSU_CD = value;
                    OnPropertyChanged("SETSU_CD");
                }
            }
        }

        private string _SHIAGE_CD;
        [DataMember]
        public string SHIAGE_CD
        {
            get { return _SHIAGE_CD; }
            set
            {
                if (!Equals(_SHIAGE_CD, value))
                {
                    _SHIAGE_CD = value;
                    OnPropertyChanged("SHIAGE_CD");
                }
            }
        }

        private int? _SHIAGE_CD_KBN;
        [DataMember]
        public int? SHIAGE_CD_KBN
        {
            get { return _SHIAGE_CD_KBN; }
            set
            {
                if (!Equals(_SHIAGE_CD_KBN, value))
                {
                    _SHIAGE_CD_KBN = value;
                    OnPropertyChanged("SHIAGE_CD_KBN");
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
