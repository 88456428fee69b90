using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtSystemLoginInf
    /// </summary>
    [DataContract]
    public class UdtSystemLoginInf : KUserDataTypeBase
    {
        private int _HAITA_KBN;
        [DataMember]
        public int HAITA_KBN
        {
            get { return _HAITA_KBN; }
            set
            {
                if (!Equals(_HAITA_KBN, value))
                {
                    _HAITA_KBN = value;
                    OnPropertyChanged("HAITA_KBN");
                }
            }
        }

        private string _HENSHU_KBN_NM;
        [DataMember]
        public string HENSHU_KBN_NM
        {
            get { return _HENSHU_KBN_NM; }
            set
            {
                if (!Equals(_HENSHU_KBN_NM, value))
                {
                    _HENSHU_KBN_NM = value;
                    OnPropertyChanged("HENSHU_KBN_NM");
                }
            }
        }
    }
}
