using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtMstGakushuInf
    /// </summary>
    [DataContract]
    public class UdtMstGakushuInf : KUserDataTypeBase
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
    }
}
