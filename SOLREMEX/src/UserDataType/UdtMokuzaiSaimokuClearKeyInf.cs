using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtMokuzaiSaimokuClearKeyInf
    /// </summary>
    [DataContract]
    public class UdtMokuzaiSaimokuClearKeyInf : KUserDataTypeBase
    {
        private int? _MOKUZAI_HEYA_NO;
        [DataMember]
        public int? MOKUZAI_HEYA_NO
        {
            get { return _MOKUZAI_HEYA_NO; }
            set
            {
                if (!Equals(_MOKUZAI_HEYA_NO, value))
                {
                    _MOKUZAI_HEYA_NO = value;
                    OnPropertyChanged("MOKUZAI_HEYA_NO");
                }
            }
        }

        private int? _MOKUZAI_MEISAI_EDA_NO;
        [DataMember]
        public int? MOKUZAI_MEISAI_EDA_NO
        {
            get { return _MOKUZAI_MEISAI_EDA_NO; }
            set
            {
                if (!Equals(_MOKUZAI_MEISAI_EDA_NO, value))
                {
                    _MOKUZAI_MEISAI_EDA_NO = value;
                    OnPropertyChanged("MOKUZAI_MEISAI_EDA_NO");
                }
            }
        }
    }
}
