using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtTateguHontaiKeyInf
    /// </summary>
    [DataContract]
    public class UdtTateguHontaiKeyInf : KUserDataTypeBase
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

        private object _TATEGU_KEIJO_HONTAI_INDEX;
        [DataMember]
        public object TATEGU_KEIJO_HONTAI_INDEX
        {
            get { return _TATEGU_KEIJO_HONTAI_INDEX; }
            set
            {
                if (!Equals(_TATEGU_KEIJO_HONTAI_INDEX, value))
                {
                    _TATEGU_KEIJO_HONTAI_INDEX = value;
                    OnPropertyChanged("TATEGU_KEIJO_HONTAI_INDEX");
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
