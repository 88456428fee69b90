using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtMstYotoInf
    /// </summary>
    [DataContract]
    public class UdtMstYotoInf : KUserDataTypeBase
    {
        private string _YOTO_NM;
        [DataMember]
        public string YOTO_NM
        {
            get { return _YOTO_NM; }
            set
            {
                if (!Equals(_YOTO_NM, value))
                {
                    _YOTO_NM = value;
                    OnPropertyChanged("YOTO_NM");
                }
            }
        }

        private int? _YOTO_NO;
        [DataMember]
        public int? YOTO_NO
        {
            get { return _YOTO_NO; }
            set
            {
                if (!Equals(_YOTO_NO, value))
                {
                    _YOTO_NO = value;
                    OnPropertyChanged("YOTO_NO");
                }
            }
        }
    }
}
