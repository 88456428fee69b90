using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtTateguKaibetsuSuryoInf
    /// </summary>
    [DataContract]
    public class UdtTateguKaibetsuSuryoInf : KUserDataTypeBase
    {
        private string _BRIMENIX_CD;
        [DataMember]
        public string BRIMENIX_CD
        {
            get { return _BRIMENIX_CD; }
            set
            {
                if (!Equals(_BRIMENIX_CD, value))
                {
                    _BRIMENIX_CD = value;
                    OnPropertyChanged("BRIMENIX_CD");
                }
            }
        }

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
    }
}
