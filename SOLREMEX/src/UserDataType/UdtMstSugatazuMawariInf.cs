using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtMstSugatazuMawariInf
    /// </summary>
    [DataContract]
    public class UdtMstSugatazuMawariInf : KUserDataTypeBase
    {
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

        private int? _KARI_SUGATAZU_MAWARI_NO;
        [DataMember]
        public int? KARI_SUGATAZU_MAWARI_NO
        {
            get { return _KARI_SUGATAZU_MAWARI_NO; }
            set
            {
                if (!Equals(_KARI_SUGATAZU_MAWARI_NO, value))
                {
                    _KARI_SUGATAZU_MAWARI_NO = value;
                    OnPropertyChanged("KARI_SUGATAZU_MAWARI_NO");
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

        private int? _NARABI_JUN;
        [DataMember]
        public int? NARABI_JUN
        {
            get { return _NARABI_JUN; }
            set
            {
                if (!Equals(_NARABI_JUN, value))
                {
                    _NARABI_JUN = value;
                    OnPropertyChanged("NARABI_JUN");
                }
            }
        }

        private int? _SHIAGE_NM_CD_KBN_KAMOKU;
        [DataMember]
        public int? SHIAGE_NM_CD_KBN_KAMOKU
        {
            get { return _SHIAGE_NM_CD_KBN_KAMOKU; }
            set
            {
                if (!Equals(_SHIAGE_NM_CD_KBN_KAMOKU, value))
                {
                    _SHIAGE_NM_CD_KBN_KAMOKU = value;
                    OnPropertyChanged("SHIAGE_NM_CD_KBN_KAMOKU");
                }
            }
        }

        private int? _SHIAGE_NM_CD_KBN_SHIAGE;
        [DataMember]
        public int? SHIAGE_NM_CD_KBN_SHIAGE
        {
            get { return _SHIAGE_NM_CD_KBN_SHIAGE; }
            set
            {
                if (!Equals(_SHIAGE_NM_CD_KBN_SHIAGE, value))
                {
                    _SHIAGE_NM_CD_KBN_SHIAGE = value;
                    OnPropertyChanged("SHIAGE_NM_CD_KBN_SHIAGE");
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

        private string _SIZE_SHUBETSU;
        [DataMember]
        public string SIZE_SHUBETSU
        {
            get { return _SIZE_SHUBETSU; }
            set
            {
                if (!Equals(_SIZE_SHUBETSU, value))
                {
                    _SIZE_SHUBETSU = value;
                    OnPropertyChanged("SIZE_SHUBETSU");
                }
            }
        }

        private int? _SUGATAZU_MAWARI_NO;
        [DataMember]
        public int? SUGATAZU_MAWARI_NO
        {
            get { return _SUGATAZU_MAWARI_NO; }
            set
            {
                if (!Equals(_SUGATAZU_MAWARI_NO, value))
                {
                    _SUGATAZU_MAWARI_NO = value;
                    OnPropertyChanged("SUGATAZU_MAWARI_NO");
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

        private decimal? _TATEGU_BAISU;
        [DataMember]
        public decimal? TATEGU_BAISU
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

        private int? _ZAIRYO_KBN;
        [DataMember]
        public int? ZAIRYO_KBN
        {
            get { return _ZAIRYO_KBN; }
            set
            {
                if (!Equals(_ZAIRYO_KBN, value))
                {
                    _ZAIRYO_KBN = value;
                    OnPropertyChanged("ZAIRYO_KBN");
                }
            }
        }
    }
}
