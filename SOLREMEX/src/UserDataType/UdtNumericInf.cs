using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtNumericInf
    /// </summary>
    [DataContract]
    public class UdtNumericInf : KUserDataTypeBase
    {
        private int? _SUCHI;
        [DataMember]
        public int? SUCHI
        {
            get { return _SUCHI; }
            set
            {
                if (!Equals(_SUCHI, value))
                {
                    _SUCHI = value;
                    OnPropertyChanged("SUCHI");
                }
            }
        }
    }
}
