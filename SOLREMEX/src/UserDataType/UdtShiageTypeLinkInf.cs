using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtShiageTypeLinkInf
    /// </summary>
    [DataContract]
    public class UdtShiageTypeLinkInf : KUserDataTypeBase
    {
        private int? _TYPE_LINK_BUKEN_NO;
        [DataMember]
        public int? TYPE_LINK_BUKEN_NO
        {
            get { return _TYPE_LINK_BUKEN_NO; }
            set
            {
                if (!Equals(_TYPE_LINK_BUKEN_NO, value))
                {
                    _TYPE_LINK_BUKEN_NO = value;
                    OnPropertyChanged("TYPE_LINK_BUKEN_NO");
                }
            }
        }
    }
}
