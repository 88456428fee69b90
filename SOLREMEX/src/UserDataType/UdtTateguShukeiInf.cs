using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtTateguShukeiInf
    /// </summary>
    [DataContract]
    public class UdtTateguShukeiInf : KUserDataTypeBase
    {
        private int? _BRIMENIX_KOSEI_NO;
        [DataMember]
        public int? BRIMENIX_KOSEI_NO
        {
            get { return _BRIMENIX_KOSEI_NO; }
            set
            {
                if (!Equals(_BRIMENIX_KOSEI_NO, value))
                {
                    _BRIMENIX_KOSEI_NO = value;
                    OnPropertyChanged("BRIMENIX_KOSEI_NO");
                }
            }
        }

        private int _BUNRUI_KBN;
        [DataMember]
        public int BUNRUI_KBN
        {
            get { return _BUNRUI_KBN; }
            set
            {
                if (!Equals(_BUNRUI_KBN, value))
                {
                    _BUNRUI_KBN = value;
                    OnPropertyChanged("BUNRUI_KBN");
                }
            }
        }

        private string _GYOSHU_CD;
        [DataMember]
        public string GYOSHU_CD
        {
            get { return _GYOSHU_CD; }
            set
            {
                if (!Equals(_GYOSHU_CD, value))
                {
                    _GYOSHU_CD = value;
                    OnPropertyChanged("GYOSHU_CD");
                }
            }
        }

        private int? _HABA;
        [DataMember]
        public int? HABA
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

        private string _HYOJI_KEISAN_SHIKI;
        [DataMember]
        public string HYOJI_KEISAN_SHIKI
        {
            get { return _HYOJI_KEISAN_SHIKI; }
            set
            {
                if (!Equals(_HYOJI_KEISAN_SHIKI, value))
                {
                    _HYOJI_KEISAN_SHIKI = value;
                    OnPropertyChanged("HYOJI_KEISAN_SHIKI");
                }
            }
        }

        private int? _KASHO;
        [DataMember]
        public int? KASHO
        {
            get { return _KASHO; }
            set
            {
                if (!Equals(_KASHO, value))
                {
                    _KASHO = value;
                    OnPropertyChanged("KASHO");
                }
            }
        }

        private string _KEISAN_SHIKI;
        [DataMember]
        public string KEISAN_SHIKI
        {
            get { return _KEISAN_SHIKI; }
            set
            {
                if (!Equals(_KEISAN_SHIKI, value))
                {
                    _KEISAN_SHIKI = value;
                    OnPropertyChanged("KEISAN_SHIKI");
                }
            }
        }

        private object _KIKAKU_KETSUGO;
        [DataMember]
        public object KIKAKU_KETSUGO
        {
            get { return _KIKAKU_KETSUGO; }
            set
            {
                if (!Equals(_KIKAKU_KETSUGO, value))
                {
                    _KIKAKU_KETSUGO = value;
                    OnPropertyChanged("KIKAKU_KETSUGO");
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

        private int? _PATTERN_NO;
        [DataMember]
        public int? PATTERN_NO
        {
            get { return _PATTERN_NO; }
            set
            {
                if (!Equals(_PATTERN_NO, value))
                {
                    _PATTERN_NO = value;
                    OnPropertyChanged("PATTERN_NO");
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

        private string _SHIAGE_KBN_NM;
        [DataMember]
        public string SHIAGE_KBN_NM
        {
            get { return _SHIAGE_KBN_NM; }
            set
            {
                if (!Equals(_SHIAGE_KBN_NM, value))
                {
                    _SHIAGE_KBN_NM = value;
                    OnPropertyChanged("SHIAGE_KBN_NM");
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

        private int? _TAKASA;
        [DataMember]
        public int? TAKASA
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

        private string _TANI_CD;
        [DataMember]
        public string TANI_CD
        {
            get { return _TANI_CD; }
            set
            {
                if (!Equals(_TANI_CD, value))
                {
                    _TANI_CD = value;
                    OnPropertyChanged("TANI_CD");
                }
            }
        }

        private int? _TATEGU_BAISU;
        [DataMember]
        public int? TATEGU_BAISU
        {
            get { return _TATEGU_BAISU; }
            set
            {
                if (!Equals(_TATEGU_BAISU, value))
                {
                    _TATEGU_BAISU = value;
                    OnPropertyChanged("TATEGU_BAISU");
                }
            }
        }

        private int? _TATEGU_HONTAI_NO;
        [DataMember]
        public int? TATEGU_HONTAI_NO
        {
            get { return _TATEGU_HONTAI_NO; }
            set
            {
                if (!Equals(_TATEGU_HONTAI_NO, value))
                {
                    _TATEGU_HONTAI_NO = value;
                    OnPropertyChanged("TATEGU_HONTAI_NO");
                }
            }
        }

        private int? _TATEGU_KEIJO_TYPE_CD;
        [DataMember]
        public int? TATEGU_KEIJO_TYPE_CD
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

        private int? _TATEGU_MAWARI_EDA_NO;
        [DataMember]
        public int? TATEGU_MAWARI_EDA_NO
        {
            get { return _TATEGU_MAWARI_EDA_NO; }
            set
            {
                if (!Equals(_TATEGU_MAWARI_EDA_NO, value))
                {
                    _TATEGU_MAWARI_EDA_NO = value;
                    OnPropertyChanged("TATEGU_MAWARI_EDA_NO");
                }
            }
        }

        private int? _TATEGU_MAWARI_KASHO;
        [DataMember]
        public int? TATEGU_MAWARI_KASHO
        {
            get { return _TATEGU_MAWARI_KASHO; }
            set
            {
                if (!Equals(_TATEGU_MAWARI_KASHO, value))
                {
                    _TATEGU_MAWARI_KASHO = value;
                    OnPropertyChanged("TATEGU_MAWARI_KASHO");
                }
            }
        }

        private string _TATEGU_MAWARI_KEISAN_SHIKI;
        [DataMember]
        public string TATEGU_MAWARI_KEISAN_SHIKI
        {
            get { return _TATEGU_MAWARI_KEISAN_SHIKI; }
            set
            {
                if (!Equals(_TATEGU_MAWARI_KEISAN_SHIKI, value))
                {
                    _TATEGU_MAWARI_KEISAN_SHIKI = value;
                    OnPropertyChanged("TATEGU_MAWARI_KEISAN_SHIKI");
                }
            }
        }

        private decimal? _TATEGU_MENSEKI;
        [DataMember]
        public decimal? TATEGU_MENSEKI
        {
            get { return _TATEGU_MENSEKI; }
            set
            {
                if (!Equals(_TATEGU_MENSEKI, value))
                {
                    _TATEGU_MENSEKI = value;
                    OnPropertyChanged("TATEGU_MENSEKI");
                }
            }
        }

        private string _TYPE_CD;
        [DataMember]
        public string TYPE_CD
        {
            get { return _TYPE_CD; }
            set
            {
                if (!Equals(_TYPE_CD, value))
                {
                    _TYPE_CD = value;
                    OnPropertyChanged("TYPE_CD");
                }
            }
        }

        private int? _ZOGEN_HABA;
        [DataMember]
        public int? ZOGEN_HABA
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

        private int? _ZOGEN_TAKASA;
        [DataMember]
        public int? ZOGEN_TAKASA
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
