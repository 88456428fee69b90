using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtRecordCount
    /// </summary>
    [DataContract]
    public class UdtRecordCount : KUserDataTypeBase
    {
        private int _RECORD_COUNT;
        [DataMember]
        public int RECORD_COUNT
        {
            get { return _RECORD_COUNT; }
            set
            {
                if (!Equals(_RECORD_COUNT, value))
                {
                    _RECORD_COUNT = value;
                    OnPropertyChanged("RECORD_COUNT");
                }
            }
        }
    }
}
