using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtTateguSaimokuClearKeyInf
    /// </summary>
    [DataContract]
    public class UdtTateguSaimokuClearKeyInf : KUserDataTypeBase
    {
        private int? _TATEGU_HONTAI_NO;
        [DataMember]
        public int? TATEGU_HONTAI_NO
        {
            get { return _TATEGU_HONTAI_NO; }
            set
            {
                if (!Equals(_TATEGU_HONTAI_NO, value))
                {
                    _TATEGU_HONTAI_NO = value;
                    OnPropertyChanged("TATEGU_HONTAI_NO");
                }
            }
        }

        private int? _TATEGU_MAWARI_EDA_NO;
        [DataMember]
        public int? TATEGU_MAWARI_EDA_NO
        {
            get { return _TATEGU_MAWARI_EDA_NO; }
            set
            {
                if (!Equals(_TATEGU_MAWARI_EDA_NO, value))
                {
                    _TATEGU_MAWARI_EDA_NO = value;
                    OnPropertyChanged("TATEGU_MAWARI_EDA_NO");
                }
            }
        }

        private bool? _TYPE_BETSU_FLG;
        [DataMember]
        public bool? TYPE_BETSU_FLG
        {
            get { return _TYPE_BETSU_FLG; }
            set
            {
                if (!Equals(_TYPE_BETSU_FLG, value))
                {
                    _TYPE_BETSU_FLG = value;
                    OnPropertyChanged("TYPE_BETSU_FLG");
                }
            }
        }
    }
}
