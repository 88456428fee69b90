using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtMstAutoEnzanInf
    /// </summary>
    [DataContract]
    public class UdtMstAutoEnzanInf : KUserDataTypeBase
    {
        private string _AUTO_ENZAN_BRIMENIX_CD;
        [DataMember]
        public string AUTO_ENZAN_BRIMENIX_CD
        {
            get { return _AUTO_ENZAN_BRIMENIX_CD; }
            set
            {
                if (!Equals(_AUTO_ENZAN_BRIMENIX_CD, value))
                {
                    _AUTO_ENZAN_BRIMENIX_CD = value;
                    OnPropertyChanged("AUTO_ENZAN_BRIMENIX_CD");
                }
            }
        }

        private int? _AUTO_ENZAN_NO;
        [DataMember]
        public int? AUTO_ENZAN_NO
        {
            get { return _AUTO_ENZAN_NO; }
            set
            {
                if (!Equals(_AUTO_ENZAN_NO, value))
                {
                    _AUTO_ENZAN_NO = value;
                    OnPropertyChanged("AUTO_ENZAN_NO");
                }
            }
        }

        private string _BIKO;
        [DataMember]
        public string BIKO
        {
            get { return _BIKO; }
            set
            {
                if (!Equals(_BIKO, value))
                {
                    _BIKO = value;
                    OnPropertyChanged("BIKO");
                }
            }
        }

        private string _ENZAN_SHIKI;
        [DataMember]
        public string ENZAN_SHIKI
        {
            get { return _ENZAN_SHIKI; }
            set
            {
                if (!Equals(_ENZAN_SHIKI, value))
                {
                    _ENZAN_SHIKI = value;
                    OnPropertyChanged("ENZAN_SHIKI");
                }
            }
        }

        private int? _GAIBU_KEIJO_TYPE;
        [DataMember]
        public int? GAIBU_KEIJO_TYPE
        {
            get { return _GAIBU_KEIJO_TYPE; }
            set
            {
                if (!Equals(_GAIBU_KEIJO_TYPE, value))
                {
                    _GAIBU_KEIJO_TYPE = value;
                    OnPropertyChanged("GAIBU_KEIJO_TYPE");
                }
            }
        }
    }
}
