using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtRcTateguKaikoV9Inf
    /// </summary>
    [DataContract]
    public class UdtRcTateguKaikoV9Inf : KUserDataTypeBase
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

        private string _HABA;
        [DataMember]
        public string HABA
        {
            get { return _HABA; }
            set
            {
                if (!Equals(_HABA, value))
                {
                    _HABA = value;
                    OnPropertyChanged("HABA");
                }
            }
        }

        private decimal? _KEY;
        [DataMember]
        public decimal? KEY
        {
            get { return _KEY; }
            set
            {
                if (!Equals(_KEY, value))
                {
                    _KEY = value;
                    OnPropertyChanged("KEY");
                }
            }
        }

        private string _SEQ;
        [DataMember]
        public string SEQ
        {
            get { return _SEQ; }
            set
            {
                if (!Equals(_SEQ, value))
                {
                    _SEQ = value;
                    OnPropertyChanged("SEQ");
                }
            }
        }

        private int? _SHITEI_COLOR;
        [DataMember]
        public int? SHITEI_COLOR
        {
            get { return _SHITEI_COLOR; }
            set
            {
                if (!Equals(_SHITEI_COLOR, value))
                {
                    _SHITEI_COLOR = value;
                    OnPropertyChanged("SHITEI_COLOR");
                }
            }
        }

        private string _TAKASA;
        [DataMember]
        public string TAKASA
        {
            get { return _TAKASA; }
            set
            {
                if (!Equals(_TAKASA, value))
                {
                    _TAKASA = value;
                    OnPropertyChanged("TAKASA");
                }
            }
        }

        private string _TATEGU_KEIJO_TYPE_CD;
        [DataMember]
        public string TATEGU_KEIJO_TYPE_CD
        {
            get { return _TATEGU_KEIJO_TYPE_CD; }
            set
            {
                if (!Equals(_TATEGU_KEIJO_TYPE_CD, value))
                {
                    _TATEGU_KEIJO_TYPE_CD = value;
                    OnPropertyChanged("TATEGU_KEIJO_TYPE_CD");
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

        private string _ZOGEN_HABA;
        [DataMember]
        public string ZOGEN_HABA
        {
            get { return _ZOGEN_HABA; }
            set
            {
                if (!Equals(_ZOGEN_HABA, value))
                {
                    _ZOGEN_HABA = value;
                    OnPropertyChanged("ZOGEN_HABA");
                }
            }
        }

        private string _ZOGEN_TAKASA;
        [DataMember]
        public string ZOGEN_TAKASA
        {
            get { return _ZOGEN_TAKASA; }
            set
            {
                if (!Equals(_ZOGEN_TAKASA, value))
                {
                    _ZOGEN_TAKASA = value;
                    OnPropertyChanged("ZOGEN_TAKASA");
                }
            }
        }
    }
}
