using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtTateguKaikoBimInf
    /// </summary>
    [DataContract]
    public class UdtTateguKaikoBimInf : KUserDataTypeBase
    {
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

        private decimal? _HABA;
        [DataMember]
        public decimal? HABA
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

        private decimal? _TAKASA;
        [DataMember]
        public decimal? TAKASA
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

        private decimal _TATEGU_BUNKATSU_MENSEKI;
        [DataMember]
        public decimal TATEGU_BUNKATSU_MENSEKI
        {
            get { return _TATEGU_BUNKATSU_MENSEKI; }
            set
            {
                if (!Equals(_TATEGU_BUNKATSU_MENSEKI, value))
                {
                    _TATEGU_BUNKATSU_MENSEKI = value;
                    OnPropertyChanged("TATEGU_BUNKATSU_MENSEKI");
                }
            }
        }

        private int _TATEGU_ICHI_KBN;
        [DataMember]
        public int TATEGU_ICHI_KBN
        {
            get { return _TATEGU_ICHI_KBN; }
            set
            {
                if (!Equals(_TATEGU_ICHI_KBN, value))
                {
                    _TATEGU_ICHI_KBN = value;
                    OnPropertyChanged("TATEGU_ICHI_KBN");
                }
            }
        }

        private int _TATEGU_KAIKO_KBN;
        [DataMember]
        public int TATEGU_KAIKO_KBN
        {
            get { return _TATEGU_KAIKO_KBN; }
            set
            {
                if (!Equals(_TATEGU_KAIKO_KBN, value))
                {
                    _TATEGU_KAIKO_KBN = value;
                    OnPropertyChanged("TATEGU_KAIKO_KBN");
                }
            }
        }

        private int _TATEGU_KEIJO_KBN;
        [DataMember]
        public int TATEGU_KEIJO_KBN
        {
            get { return _TATEGU_KEIJO_KBN; }
            set
            {
                if (!Equals(_TATEGU_KEIJO_KBN, value))
                {
                    _TATEGU_KEIJO_KBN = value;
                    OnPropertyChanged("TATEGU_KEIJO_KBN");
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

        private decimal? _ZOGEN_HABA;
        [DataMember]
        public decimal? ZOGEN_HABA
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

        private decimal? _ZOGEN_TAKASA;
        [DataMember]
        public decimal? ZOGEN_TAKASA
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
