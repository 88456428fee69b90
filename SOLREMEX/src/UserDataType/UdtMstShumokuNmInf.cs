using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtMstShumokuNmInf
    /// </summary>
    [DataContract]
    public class UdtMstShumokuNmInf : KUserDataTypeBase
    {
        private int? _SHUMOKU_CD_KBN;
        [DataMember]
        public int? SHUMOKU_CD_KBN
        {
            get { return _SHUMOKU_CD_KBN; }
            set
            {
                if (!Equals(_SHUMOKU_CD_KBN, value))
                {
                    _SHUMOKU_CD_KBN = value;
                    OnPropertyChanged("SHUMOKU_CD_KBN");
                }
            }
        }

        private string _SHUMOKU_NM;
        [DataMember]
        public string SHUMOKU_NM
        {
            get { return _SHUMOKU_NM; }
            set
            {
                if (!Equals(_SHUMOKU_NM, value))
                {
                    _SHUMOKU_NM = value;
                    OnPropertyChanged("SHUMOKU_NM");
                }
            }
        }
    }
}
