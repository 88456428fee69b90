using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtMokuzaiHeyaTreeInf
    /// </summary>
    [DataContract]
    public class UdtMokuzaiHeyaTreeInf : KUserDataTypeBase
    {
        private int? _DATA_KAISO;
        [DataMember]
        public int? DATA_KAISO
        {
            get { return _DATA_KAISO; }
            set
            {
                if (!Equals(_DATA_KAISO, value))
                {
                    _DATA_KAISO = value;
                    OnPropertyChanged("DATA_KAISO");
                }
            }
        }

        private string _HYOJI_NM;
        [DataMember]
        public string HYOJI_NM
        {
            get { return _HYOJI_NM; }
            set
            {
                if (!Equals(_HYOJI_NM, value))
                {
                    _HYOJI_NM = value;
                    OnPropertyChanged("HYOJI_NM");
                }
            }
        }

        private bool _IsSelected;
        [DataMember]
        public bool IsSelected
        {
            get { return _IsSelected; }
            set
            {
                if (!Equals(_IsSelected, value))
                {
                    _IsSelected = value;
                    OnPropertyChanged("IsSelected");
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

        private int? _NO;
        [DataMember]
        public int? NO
        {
            get { return _NO; }
            set
            {
                if (!Equals(_NO, value))
                {
                    _NO = value;
                    OnPropertyChanged("NO");
                }
            }
        }

        private int? _OYA_NO;
        [DataMember]
        public int? OYA_NO
        {
            get { return _OYA_NO; }
            set
            {
                if (!Equals(_OYA_NO, value))
                {
                    _OYA_NO = value;
                    OnPropertyChanged("OYA_NO");
                }
            }
        }

        private string _USER_NM;
        [DataMember]
        public string USER_NM
        {
            get { return _USER_NM; }
            set
            {
                if (!Equals(_USER_NM, value))
                {
                    _USER_NM = value;
                    OnPropertyChanged("USER_NM");
                }
            }
        }

        private int? _MOKUZAI_HEYA_NO;
        [DataMember]
        public int? MOKUZAI_HEYA_NO
        {
            get { return _MOKUZAI_HEYA_NO; }
            set
            {
                if (!Equals(_MOKUZAI_HEYA_NO, value))
                {
                    _MOKUZAI_HEYA_NO = value;
                    OnPropertyChanged("MOKUZAI_HEYA_NO");
                }
            }
        }

        private int? _HEYA_NO;
        [DataMember]
        public int? HEYA_NO
        {
            get { return _HEYA_NO; }
            set
            {
                if (!Equals(_HEYA_NO, value))
                {
                    _HEYA_NO = value;
                    OnPropertyChanged("HEYA_NO");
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

        private string _BRIMENIX_CD_S;
        [DataMember]
        public string BRIMENIX_CD_S
        {
            get { return _BRIMENIX_CD_S; }
            set
            {
                if (!Equals(_BRIMENIX_CD_S, value))
                {
                    _BRIMENIX_CD_S = value;
                    OnPropertyChanged("BRIMENIX_CD_S");
                }
            }
        }

        private string _BRIMENIX_CD_E;
        [DataMember]
        public string BRIMENIX_CD_E
        {
            get { return _BRIMENIX_CD_E; }
            set
            {
                if (!Equals(_BRIMENIX_CD_E, value))
                {
                    _BRIMENIX_CD_E = value;
                    OnPropertyChanged("BRIMENIX_CD_E");
                }
            }
        }

        private string _HEYA_NM;
        [DataMember]
        public string HEYA_NM
        {
            get { return _HEYA_NM; }
            set
            {
                if (!Equals(_HEYA_NM, value))
                {
                    _HEYA_NM = value;
                    OnPropertyChanged("HEYA_NM");
                }
            }
        }
    }
}
