using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtTateguKigoInfo
    /// </summary>
    [DataContract]
    public class UdtTateguKigoInfo : KUserDataTypeBase
    {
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
