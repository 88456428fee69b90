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
    }
}
