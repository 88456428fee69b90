using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtMstSugatazuHontaiInf
    /// </summary>
    [DataContract]
    public class UdtMstSugatazuHontaiInf : KUserDataTypeBase
    {
        private string _MEMO;
        [DataMember]
        public string MEMO
        {
            get { return _MEMO; }
            set
            {
                if (!Equals(_MEMO, value))
                {
                    _MEMO = value;
                    OnPropertyChanged("MEMO");
                }
            }
        }

        private string _MEN_SHIJI;
        [DataMember]
        public string MEN_SHIJI
        {
            get { return _MEN_SHIJI; }
            set
            {
                if (!Equals(_MEN_SHIJI, value))
                {
                    _MEN_SHIJI = value;
                    OnPropertyChanged("MEN_SHIJI");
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

        private int _SUGATAZU_NO;
        [DataMember]
        public int SUGATAZU_NO
        {
            get { return _SUGATAZU_NO; }
            set
            {
                if (!Equals(_SUGATAZU_NO, value))
                {
                    _SUGATAZU_NO = value;
                    OnPropertyChanged("SUGATAZU_NO");
                }
            }
        }

        private decimal _TATEGU_TOSO_KEISU;
        [DataMember]
        public decimal TATEGU_TOSO_KEISU
        {
            get { return _TATEGU_TOSO_KEISU; }
            set
            {
                if (!Equals(_TATEGU_TOSO_KEISU, value))
                {
                    _TATEGU_TOSO_KEISU = value;
                    OnPropertyChanged("TATEGU_TOSO_KEISU");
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
