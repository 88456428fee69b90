using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtMstShukeiNmInf
    /// </summary>
    [DataContract]
    public class UdtMstShukeiNmInf : KUserDataTypeBase
    {
        private int? _SHUKEI_CD;
        [DataMember]
        public int? SHUKEI_CD
        {
            get { return _SHUKEI_CD; }
            set
            {
                if (!Equals(_SHUKEI_CD, value))
                {
                    _SHUKEI_CD = value;
                    OnPropertyChanged("SHUKEI_CD");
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

        private string _SHUKEI_NM;
        [DataMember]
        public string SHUKEI_NM
        {
            get { return _SHUKEI_NM; }
            set
            {
                if (!Equals(_SHUKEI_NM, value))
                {
                    _SHUKEI_NM = value;
                    OnPropertyChanged("SHUKEI_NM");
                }
            }
        }
    }
}
