using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtTateguHontaiKikakuInf
    /// </summary>
    [DataContract]
    public class UdtTateguHontaiKikakuInf : KUserDataTypeBase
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

        private int? _KARI_TATEGU_HONTAI_NO;
        [DataMember]
        public int? KARI_TATEGU_HONTAI_NO
        {
            get { return _KARI_TATEGU_HONTAI_NO; }
            set
            {
                if (!Equals(_KARI_TATEGU_HONTAI_NO, value))
                {
                    _KARI_TATEGU_HONTAI_NO = value;
                    OnPropertyChanged("KARI_TATEGU_HONTAI_NO");
                }
            }
        }

        private string _KIKAKU_NM_GEDAN;
        [DataMember]
        public string KIKAKU_NM_GEDAN
        {
            get { return _KIKAKU_NM_GEDAN; }
            set
            {
                if (!Equals(_KIKAKU_NM_GEDAN, value))
                {
                    _KIKAKU_NM_GEDAN = value;
                    OnPropertyChanged("KIKAKU_NM_GEDAN");
                }
            }
        }

        private string _KIKAKU_NM_JODAN;
        [DataMember]
        public string KIKAKU_NM_JODAN
        {
            get { return _KIKAKU_NM_JODAN; }
            set
            {
                if (!Equals(_KIKAKU_NM_JODAN, value))
                {
                    _KIKAKU_NM_JODAN = value;
                    OnPropertyChanged("KIKAKU_NM_JODAN");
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
